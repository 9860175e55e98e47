/*
 * Static helpers that act on the active drawing's database through short transactions. They copy a
 * layer record under a new name, append sample polyline, solid, circle and line entities to model
 * space, change the current text style's fonts, and set the current layer when it exists. Each
 * database method fetches MdiActiveDocument itself and commits only at the end of its using block,
 * so an exception before Commit leaves the drawing unchanged. Other members turn fixed byte arrays
 * into strings with a chosen encoding. Several steps run only when
 * FeatureFlags.ConfigHelper.Hum3LrZcNfp returns the value the branch expects for its numeric key.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;
namespace DrawingTools
{
    public partial class MainForm : Form
    {

        /// <summary>
        /// Shows two counts in alert dialogs: first the objects already selected before the command
        /// (the implied or pickfirst set), then the objects the user picks at a fresh prompt.
        /// Nothing runs when Hum3LrZcNfp(39176) returns true.
        /// </summary>
        public static void CountSelections()
        {
            if (!FeatureFlags.ConfigHelper.Hum3LrZcNfp(39176))
            {
                Autodesk.AutoCAD.EditorInput.SelectionSet selectionSet;
                Editor editor = Application.DocumentManager.MdiActiveDocument.Editor;
                // SelectImplied returns OK only when objects were selected before the call; any
                // other status leads to the else branch's message instead of a count.
                PromptSelectionResult selectionSet1 = editor.SelectImplied();
                if (selectionSet1.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
                {
                    selectionSet = selectionSet1.Value;
                    Application.ShowAlertDialog(GetMessageSeven() + selectionSet.Count.ToString());
                }
                else
                {
                    Application.ShowAlertDialog(GetPickfirstPromptFormat());
                }
                // The implied selection is replaced with this empty array before
                // GetSelection prompts the user.
                ObjectId[] objectIds = new ObjectId[0];
                editor.SetImpliedSelection(objectIds);
                // The status is not OK when the user cancels or ends the prompt without picking,
                // which gives the second else message instead of a count.
                selectionSet1 = editor.GetSelection();
                if (selectionSet1.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
                {
                    selectionSet = selectionSet1.Value;
                    Application.ShowAlertDialog(GetObjectCountPrefix2() + selectionSet.Count.ToString());
                }
                else
                {
                    Application.ShowAlertDialog(GetUtf8ErrorText2());
                }
            }
        }

        /// <summary>
        /// Adds a new layer copied from an existing one. The source is found by the name
        /// GetDigitThree returns, cloned in memory, renamed to aBX3LmO8o8Q(176) and added.
        /// CloneLayerRecord has the same body. CopyLayerRecord and DuplicateLayerRecord differ only
        /// in the helper that names the source layer.
        /// </summary>
        public static void CreateLayerRecord()
        {
            Document document = Application.DocumentManager.MdiActiveDocument;
            Database database = document.Database;
            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                // Opened for write because Add changes the table; the indexer throws if no layer
                // has the source name.
                LayerTable layerTable = transaction.GetObject(database.LayerTableId, OpenMode.ForWrite) as LayerTable;
                // Clone gives a copy outside the database that carries the source layer's
                // properties, so the source record itself is only read.
                LayerTableRecord layerTableRecord = (transaction.GetObject(layerTable[GetDigitThree()], OpenMode.ForRead) as LayerTableRecord).Clone() as LayerTableRecord;
                layerTableRecord.Name = FeatureFlags.ConfigHelper.aBX3LmO8o8Q(176);
                // The rename has to come before Add, since the table keys records by name. A name
                // already in the table makes Add throw, and the transaction then ends uncommitted.
                layerTable.Add(layerTableRecord);
                // Registers the new record with the transaction so it is committed or rolled back
                // together with the table change.
                transaction.AddNewlyCreatedDBObject(layerTableRecord, true);
                transaction.Commit();
            }
        }

        /// <summary>
        /// Same steps and the same source and target names as CreateLayerRecord, so running both in
        /// one drawing tries to add the same name twice.
        /// </summary>
        public static void CloneLayerRecord()
        {
            Document document = Application.DocumentManager.MdiActiveDocument;
            Database database = document.Database;
            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                LayerTable layerTable = transaction.GetObject(database.LayerTableId, OpenMode.ForWrite) as LayerTable;
                LayerTableRecord layerTableRecord = (transaction.GetObject(layerTable[GetDigitThree()], OpenMode.ForRead) as LayerTableRecord).Clone() as LayerTableRecord;
                layerTableRecord.Name = FeatureFlags.ConfigHelper.aBX3LmO8o8Q(176);
                layerTable.Add(layerTableRecord);
                transaction.AddNewlyCreatedDBObject(layerTableRecord, true);
                transaction.Commit();
            }
        }

        /// <summary>
        /// Decodes a fixed 43-byte array as UTF-8; the array is only filled when Hum3LrZcNfp(39180)
        /// returns false.
        /// </summary>
        public static String BuildSelectionMessage2()
        {
            byte[] bytes = null;
            if (!FeatureFlags.ConfigHelper.Hum3LrZcNfp(39180))
            {
                bytes = new byte[43] { 78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99, 116, 115, 32, 105, 110, 32, 80, 105, 99, 107, 102, 105, 114, 115, 116, 32, 115, 101, 108, 101, 99, 116, 105, 111, 110, 58, 32, 52 };
            }
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Copies the layer named by GetDigitLabel instead of GetDigitThree; the new name is the
        /// same aBX3LmO8o8Q(176) value used in CreateLayerRecord.
        /// </summary>
        public static void CopyLayerRecord()
        {
            Document document = Application.DocumentManager.MdiActiveDocument;
            Database database = document.Database;
            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                LayerTable layerTable = transaction.GetObject(database.LayerTableId, OpenMode.ForWrite) as LayerTable;
                LayerTableRecord layerTableRecord = (transaction.GetObject(layerTable[GetDigitLabel()], OpenMode.ForRead) as LayerTableRecord).Clone() as LayerTableRecord;
                layerTableRecord.Name = FeatureFlags.ConfigHelper.aBX3LmO8o8Q(176);
                layerTable.Add(layerTableRecord);
                transaction.AddNewlyCreatedDBObject(layerTableRecord, true);
                transaction.Commit();
            }
        }

        /// <summary>
        /// Takes the source layer name from GetUtf32Digit; otherwise identical to CopyLayerRecord.
        /// </summary>
        public static void DuplicateLayerRecord()
        {
            Document document = Application.DocumentManager.MdiActiveDocument;
            Database database = document.Database;
            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                LayerTable layerTable = transaction.GetObject(database.LayerTableId, OpenMode.ForWrite) as LayerTable;
                LayerTableRecord layerTableRecord = (transaction.GetObject(layerTable[GetUtf32Digit()], OpenMode.ForRead) as LayerTableRecord).Clone() as LayerTableRecord;
                layerTableRecord.Name = FeatureFlags.ConfigHelper.aBX3LmO8o8Q(176);
                layerTable.Add(layerTableRecord);
                transaction.AddNewlyCreatedDBObject(layerTableRecord, true);
                transaction.Commit();
            }
        }

        public static String ReadUnicodeLabel()
        {
            byte[] bytes = new byte[10] { 80, 0, 97, 0, 112, 0, 101, 0, 114, 0 };
            // The encoding comes from the name aBX3LmO8o8Q(16) returns rather than a fixed
            // Encoding property, so the decoded text depends on that lookup.
            return Encoding.GetEncoding(FeatureFlags.ConfigHelper.aBX3LmO8o8Q(16)).GetString(bytes);
        }

        /// <summary>
        /// UTF-32 uses four bytes per character, so the 20 bytes decode to five characters; the
        /// array is filled only when Hum3LrZcNfp(39184) is false.
        /// </summary>
        public static String ReadUtf32Label()
        {
            byte[] bytes = null;
            if (!FeatureFlags.ConfigHelper.Hum3LrZcNfp(39184))
            {
                bytes = new byte[20]
                {
                    77, 0, 0, 0, 111, 0, 0, 0, 100, 0
                    , 0, 0, 101, 0, 0, 0, 108, 0, 0, 0
                };
            }
            return Encoding.UTF32.GetString(bytes);
        }

        public static String ReadCodePageLabelA()
        {
            byte[] bytes = new byte[5] { 80, 97, 112, 101, 114 };
            // Decodes five bytes with the encoding named by aBX3LmO8o8Q(0); ReadCodePageLabelB
            // holds the same bytes and lookup.
            return Encoding.GetEncoding(FeatureFlags.ConfigHelper.aBX3LmO8o8Q(0)).GetString(bytes);
        }

        /// <summary>
        /// Unlike the other drawing methods, this one runs only when Hum3LrZcNfp(39188) returns
        /// true. It builds a closed, six-vertex lightweight polyline in model space.
        /// </summary>
        public static void DrawPolylineSample()
        {
            if (FeatureFlags.ConfigHelper.Hum3LrZcNfp(39188))
            {
                Document document = Application.DocumentManager.MdiActiveDocument;
                Database database = document.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Polyline polyline = new Polyline();
                    polyline.SetDatabaseDefaults();
                    // AddVertexAt takes index, point, bulge, start width and end width. The bulge
                    // is the tangent of a quarter of the arc's included angle, so 0.3 makes the
                    // segment from this vertex an arc of about 4*atan(0.3) = 66.8 degrees; a
                    // positive bulge turns counterclockwise.
                    polyline.AddVertexAt(0, new Point2d(4.4,3.2),3.1,4.1,0.3);
                    polyline.AddVertexAt(1, new Point2d(4.3, 2.3), 1.2, 2.2, 4.0);
                    polyline.AddVertexAt(2, new Point2d(4.3,5.1), 3.2, 2.3, 4.2);
                    polyline.AddVertexAt(3, new Point2d(7.4,6.4), 4.3, 0.4, 2.2);
                    polyline.AddVertexAt(4, new Point2d(8.1, 4.1), 2.1, 4.1, 1.2);
                    blockTableRecord.AppendEntity(polyline);
                    transaction.AddNewlyCreatedDBObject(polyline, true);
                    // Vertex 4 now gets a negative bulge, so its segment turns clockwise, and the
                    // 1.2 given at AddVertexAt is replaced. This and the following edits act on
                    // the entity already appended, and the open transaction still records them.
                    polyline.SetBulgeAt(4, -4.7);
                    // Vertex 5 goes after the last index with bulge 4.1. The widths 3.1 and 2.3
                    // given here are overwritten by the next two calls to 3.2 and 3.7.
                    polyline.AddVertexAt(5, new Point2d(8.2, 3.1), 4.1, 3.1, 2.3);
                    polyline.SetStartWidthAt(5, 3.2);
                    polyline.SetEndWidthAt(5, 3.7);
                    // Closing adds a segment from vertex 5 back to vertex 0, and that segment uses
                    // vertex 5's bulge 4.1 and its widths 3.2 to 3.7.
                    polyline.Closed = true;
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Adds two filled 2D solids to model space when Hum3LrZcNfp(39192) is false.
        /// </summary>
        public static void DrawSolidPair()
        {
            if (!FeatureFlags.ConfigHelper.Hum3LrZcNfp(39192))
            {
                Document document = Application.DocumentManager.MdiActiveDocument;
                Database database = document.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    // A Solid joins its corners in the order first, second, fourth, third. Listing
                    // the rectangle's corners around its edge, as here, therefore gives two
                    // crossing triangles in a bow-tie shape.
                    Solid solid = new Solid(new Point3d(0, 0, 0), new Point3d(5, 0, 0), new Point3d(5, 8, 0), new Point3d(0, 8, 0));
                    solid.SetDatabaseDefaults();
                    blockTableRecord.AppendEntity(solid);
                    transaction.AddNewlyCreatedDBObject(solid, true);
                    // The third and fourth points are swapped compared with the first solid, which
                    // with that corner order fills a plain 5 by 8 rectangle from x 10 to 15.
                    Solid solid1 = new Solid(new Point3d(10, 0, 0), new Point3d(15, 0, 0), new Point3d(10, 8, 0), new Point3d(15, 8, 0));
                    solid1.SetDatabaseDefaults();
                    blockTableRecord.AppendEntity(solid1);
                    transaction.AddNewlyCreatedDBObject(solid1, true);
                    transaction.Commit();
                }
            }
        }

        public static String BuildFormatTemplate()
        {
            byte[] bytes = null;
            if (!FeatureFlags.ConfigHelper.Hum3LrZcNfp(39196))
            {
                // The 36 bytes are decoded with the encoding named by aBX3LmO8o8Q(0); the array is
                // filled only when Hum3LrZcNfp(39196) is false.
                bytes = new byte[36]
                {
                    123, 92, 70, 103, 100, 116, 59, 106, 125, 37,
                    37, 118, 123, 92, 70, 103, 100, 116, 59, 110, 125, 50,
                    46, 53, 37, 37, 118, 37, 37, 118, 37, 37,
                    118, 37, 37, 118
                };
            }
            return Encoding.GetEncoding(FeatureFlags.ConfigHelper.aBX3LmO8o8Q(0)).GetString(bytes);
        }

        public static String ReadSeparatorLabel()
        {
            // Four bytes make one UTF-32 character, so the result is a one-character string.
            byte[] bytes = new byte[4] { 92, 0, 0, 0 };
            return Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Event handler that passes its sender and arguments unchanged to OnOkClicked2.
        /// </summary>
        public void HandleControlEvent(object sender, EventArgs eventArgs)
        {
            OnOkClicked2(sender, eventArgs);
        }

        public static void RunDrawingStepA()
        {
            RunCloseFormSample();
        }

        public static void DrawDisplacedCircle()
        {
            if (!FeatureFlags.ConfigHelper.Hum3LrZcNfp(39200))
            {
                Document document = Application.DocumentManager.MdiActiveDocument;
                Database database = document.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Circle circle = new Circle();
                    circle.SetDatabaseDefaults();
                    circle.Center = new Point3d(5.4,6.0,0.1);
                    circle.Radius = 0.5;
                    // The vector from (0.4, 0, 4.2) to (2.1, 4.1, 3.3) is (1.7, 4.1, -0.9). The
                    // displacement therefore moves the centre from (5.4, 6.0, 0.1) to (7.1, 10.1,
                    // -0.8), and the radius stays 0.5.
                    Vector3d displacement = new Point3d(0.4,0.0,4.2).GetVectorTo(new Point3d(2.1,4.1,3.3));
                    // The transform is applied before AppendEntity, so the circle enters the
                    // database already at its displaced position.
                    circle.TransformBy(Matrix3d.Displacement(displacement));
                    blockTableRecord.AppendEntity(circle);
                    transaction.AddNewlyCreatedDBObject(circle, true);
                    transaction.Commit();
                }
            }
        }

        public static String ReadCenterLabel()
        {
            byte[] bytes = new byte[6] { 67, 101, 110, 116, 101, 114 };
            // Decodes six bytes with the encoding named by aBX3LmO8o8Q(0).
            return Encoding.GetEncoding(FeatureFlags.ConfigHelper.aBX3LmO8o8Q(0)).GetString(bytes);
        }

        public static void DrawLineAndRegen()
        {
            if (!FeatureFlags.ConfigHelper.Hum3LrZcNfp(39204))
            {
                Document document = Application.DocumentManager.MdiActiveDocument;
                Database database = document.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Line line = new Line(new Point3d(6.3,8.3, 0.3), new Point3d(8.1,9.1, 1.1));
                    line.SetDatabaseDefaults();
                    blockTableRecord.AppendEntity(line);
                    transaction.AddNewlyCreatedDBObject(line, true);
                    // Regen and the alert run before Commit, so the modal dialog blocks until it
                    // is dismissed and only then is the line committed. An exception at this point
                    // rolls the line back.
                    document.Editor.Regen();
                    Application.ShowAlertDialog(GetUnicodeTextOne());
                    transaction.Commit();
                }
            }
        }

        public static void ApplyTextStyleFonts3()
        {
            Document document = Application.DocumentManager.MdiActiveDocument;
            Database database = document.Database;
            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                // Database.Textstyle holds the id of the current text style, so the fonts change
                // on whichever style is current; the new names come from GetEncodedFileText and
                // GetFontPath.
                TextStyleTableRecord textStyleTableRecord = transaction.GetObject(database.Textstyle, OpenMode.ForWrite) as TextStyleTableRecord;
                textStyleTableRecord.BigFontFileName = GetEncodedFileText();
                textStyleTableRecord.FileName = GetFontPath();
                transaction.Commit();
            }
        }

        public static String ReadPromptLabel()
        {
            byte[] bytes = null;
            if (!FeatureFlags.ConfigHelper.Hum3LrZcNfp(39212))
            {
                // The 42 bytes are decoded with UTF-7, and the array is filled only when
                // Hum3LrZcNfp(39212) is false.
                bytes = new byte[42] { 78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99, 116, 115, 32, 105, 110, 32, 80, 105, 99, 107, 102, 105, 114, 115, 116, 32, 115, 101, 108, 101, 99, 116, 105, 111, 110, 58, 32 };
            }
            return Encoding.UTF7.GetString(bytes);
        }

        public static String ReadCodePageLabelB()
        {
            byte[] bytes = new byte[5] { 80, 97, 112, 101, 114 };
            // Same bytes and encoding lookup as ReadCodePageLabelA, so both return the same
            // string.
            return Encoding.GetEncoding(FeatureFlags.ConfigHelper.aBX3LmO8o8Q(0)).GetString(bytes);
        }

        public static String ReadCodePageLabelC()
        {
            byte[] bytes = new byte[7] { 67, 117, 114, 114, 101, 110, 116 };
            // Decodes seven bytes with the encoding named by aBX3LmO8o8Q(0).
            return Encoding.GetEncoding(FeatureFlags.ConfigHelper.aBX3LmO8o8Q(0)).GetString(bytes);
        }

        public static String ReadModelLabel()
        {
            byte[] bytes = new byte[5] { 77, 111, 100, 101, 108 };
            // Decodes five bytes with UTF-7 instead of a code page lookup.
            return Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Makes the layer named by GetUnicodeCenterLabel the current layer if the layer table
        /// contains it.
        /// </summary>
        public static void SetCurrentLayerIfExists2()
        {
            Document document = Application.DocumentManager.MdiActiveDocument;
            Database database = document.Database;
            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                LayerTable layerTable = transaction.GetObject(database.LayerTableId, OpenMode.ForRead) as LayerTable;
                string text = GetUnicodeCenterLabel();
                // Has is checked first because the indexer throws on a missing name. When the
                // layer is absent nothing changes, and disposing the transaction without Commit
                // aborts it.
                if (layerTable.Has(text))
                {
                    // Clayer takes the layer's ObjectId from the indexer, not the name string.
                    database.Clayer = layerTable[text];
                    transaction.Commit();
                }
            }
        }
    }
}
