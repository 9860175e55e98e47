/*
 * Adds AutoCAD drawing commands to the partial DrawingCommands class. They copy a layer, change
 * the current text style's typeface, add a polyline, MText and circles to model space, and report
 * filtered selection counts in alert dialogs. Each database change runs in one transaction that is
 * committed as its last step, so an exception leaving the using block disposes the transaction
 * uncommitted and the changes are rolled back. Many methods run only on one outcome of
 * FeatureFlags.FeatureFlags.Hum3LrZcNfp, some on true and some on false. Several methods here
 * build names and messages by decoding fixed byte arrays with a chosen Encoding.
 */
using System;
using System.Text;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;
using FontDescriptor = Autodesk.AutoCAD.GraphicsInterface.FontDescriptor;

namespace CadSamples
{
    public partial class DrawingCommands : System.IComparable<DrawingCommands>
    {
        /// <summary>
        /// Copies every property of the layer named by GetZeroText() into a new record and renames
        /// it. The clone is not yet database-resident, so it must be added to the table and
        /// registered with the transaction before commit. The table is opened ForWrite because Add
        /// needs write access, and Add rejects a name already in the table.
        /// </summary>
        public static void CreateLayer()
        {
            Database database = Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                LayerTable layerTable = transaction.GetObject(database.LayerTableId, OpenMode.ForWrite) as LayerTable;
                LayerTableRecord layer = transaction.GetObject(layerTable[GetZeroText()], OpenMode.ForRead).Clone() as LayerTableRecord;
                layer.Name = FeatureFlags.FeatureFlags.aBX3LmO8o8Q(176);
                layerTable.Add(layer);
                transaction.AddNewlyCreatedDBObject(layer, true);
                transaction.Commit();
            }
        }

        /// <summary>
        /// Replaces only the typeface of the current text style (database.Textstyle). Bold, italic,
        /// character set and pitch-and-family are carried over from the old FontDescriptor, so the
        /// rest of the style stays unchanged. The style is opened ForWrite so that its Font
        /// property can be set.
        /// </summary>
        public static void ChangeTextStyleFont()
        {
            Document document = Application.DocumentManager.MdiActiveDocument;
            Database database = document.Database;
            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                TextStyleTableRecord textStyle = transaction.GetObject(database.Textstyle, OpenMode.ForWrite) as TextStyleTableRecord;
                FontDescriptor oldFont = textStyle.Font;
                FontDescriptor newFont = new FontDescriptor(GetCodePageText(), oldFont.Bold, oldFont.Italic, oldFont.CharacterSet, oldFont.PitchAndFamily);
                textStyle.Font = newFont;
                // The regeneration is requested before Commit, inside the still-open transaction.
                document.Editor.Regen();
                transaction.Commit();
            }
        }

        /// <summary>
        /// Runs only when Hum3LrZcNfp(41908) returns false. Each AddVertexAt call takes an index, a
        /// point, a bulge, a start width and an end width. A bulge of 1 gives a half circle, and a
        /// negative bulge bends the segment clockwise.
        /// </summary>
        public static void CreatePolyline()
        {
            if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(41908))
            {
                Database database = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord modelSpace = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Polyline polyline = new Polyline();
                    polyline.SetDatabaseDefaults();
                    polyline.AddVertexAt(0, new Point2d(3.2, 4.3), 1.1, 2.2, 2.4);
                    polyline.AddVertexAt(1, new Point2d(3, 5), 4.1, 4.4, 2.4);
                    polyline.AddVertexAt(2, new Point2d(2.1, 5.4), 1.1, 4.3, 0.1);
                    polyline.AddVertexAt(3, new Point2d(6.4, 2.2), 4, 0.4, 1.2);
                    polyline.AddVertexAt(4, new Point2d(5.3, 6), 1.2, 0.4, 2);
                    // The polyline is still open for write after being appended, so the edits
                    // below apply to it before Commit.
                    modelSpace.AppendEntity(polyline);
                    transaction.AddNewlyCreatedDBObject(polyline, true);
                    // Overwrites vertex 3's bulge of 4 with -4.6, so that segment bends clockwise
                    // instead. Its magnitude is above 1, so the arc is more than a half circle.
                    polyline.SetBulgeAt(3, -4.6);
                    polyline.AddVertexAt(5, new Point2d(4.2, 1.1), 2.4, 3, 0.2);
                    // Vertex 4 was added with widths 0.4 and 2. These two calls replace them with
                    // 4.3 and 3.9, which taper the segment from vertex 4 to vertex 5.
                    polyline.SetStartWidthAt(4, 4.3);
                    polyline.SetEndWidthAt(4, 3.9);
                    // Closing adds a segment from vertex 5 back to vertex 0. That segment uses
                    // vertex 5's bulge of 2.4 and its widths, 3 and 0.2.
                    polyline.Closed = true;
                    transaction.Commit();
                }
            }
        }

        public int CompareTo7(DrawingCommands other) { return CompareWith2(other); }

        /// <summary>
        /// Group code 0 tests the entity type and group code 1 tests the primary text value.
        /// Entries without operators are combined with AND, so only entities matching both values
        /// are selected. Any status other than OK, such as a cancelled prompt, shows the alternate
        /// message.
        /// </summary>
        public static void ShowSelectionCount4()
        {
            Editor editor = Application.DocumentManager.MdiActiveDocument.Editor;
            TypedValue[] filterValues = new TypedValue[2];
            filterValues.SetValue(new TypedValue(0, GetMTextTagWide()), 0);
            filterValues.SetValue(new TypedValue(1, GetPrefixText()), 1);
            SelectionFilter filter = new SelectionFilter(filterValues);
            PromptSelectionResult result = editor.GetSelection(filter);
            if (result.Status == PromptStatus.OK)
            {
                SelectionSet selection = result.Value;
                Application.ShowAlertDialog(GetSelectedCountLabel() + selection.Count.ToString());
            }
            else Application.ShowAlertDialog(GetUtf7SelectedMessage());
        }

        public static string GetUtf7Label() { return Encoding.UTF7.GetString(new byte[] { 111, 114, 43, 65, 68, 52, 45 }); }

        /// <summary>
        /// The array is assigned only when Hum3LrZcNfp(41912) returns false. Otherwise it stays
        /// null, and Encoding.GetString throws ArgumentNullException for a null array. The same
        /// pattern recurs in GetUnicodeMessage, GetUnicodeLabel, GetErrorMessage, GetUtf32Label2
        /// and GetUtf7Message.
        /// </summary>
        public static string GetSelectionWarning()
        {
            byte[] bytes = default(byte[]);
            if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(41912))
            {
                bytes = new byte[] { 78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99, 116, 115, 32, 115, 101, 108, 101, 99, 116, 101, 100, 58, 32, 50 };
            }
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Runs only when Hum3LrZcNfp(41916) returns true, the opposite sense of most creation
        /// methods here. Width 6.4 sets the wrapping width of the text box anchored at Location.
        /// </summary>
        public static void CreateMText()
        {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(41916))
            {
                Database database = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord modelSpace = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    MText text = new MText();
                    text.SetDatabaseDefaults();
                    text.Location = new Point3d(4, 2.1, 2.4);
                    text.Width = 6.4;
                    text.Contents = GetDescriptionText();
                    modelSpace.AppendEntity(text);
                    transaction.AddNewlyCreatedDBObject(text, true);
                    transaction.Commit();
                }
            }
        }

        public static string GetUnicodeMessage()
        {
            byte[] bytes = default(byte[]);
            if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(41920))
            {
                bytes = new byte[] { 78, 0, 117, 0, 109, 0, 98, 0, 101, 0, 114, 0, 32, 0, 111, 0, 102, 0, 32, 0, 111, 0, 98, 0, 106, 0, 101, 0, 99, 0, 116, 0, 115, 0, 32, 0, 115, 0, 101, 0, 108, 0, 101, 0, 99, 0, 116, 0, 101, 0, 100, 0, 58, 0, 32, 0, 48, 0 };
            }
            // The encoding is chosen at run time by FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16), so
            // the result depends on what that call returns.
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(bytes);
        }

        public static string GetBlockLabel()
        {
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(new byte[] { 80, 108, 97, 121, 66, 105, 108, 108 });
        }

        public static string GetTextTypeLabel() { return Encoding.UTF7.GetString(new byte[] { 77, 84, 69, 88, 84 }); }

        /// <summary>
        /// Subtracts the Y of GetPosition2() from the Y of GetPosition(). For example, Ys of 5 and
        /// 2 give 3, and the result is negative when the first point lies lower.
        /// </summary>
        public double GetVerticalOffset3()
        {
            Point2d position = GetPosition();
            return position.Y - GetPosition2().Y;
        }

        public static string GetAbcLabel2() { return Encoding.UTF7.GetString(new byte[] { 65, 66, 67 }); }

        /// <summary>
        /// The copy is cloned after the original is appended, so it carries the original's center
        /// (6, 5, 2) and properties. Only its radius is changed to 1, giving two concentric
        /// circles. Being new, the clone must be appended and registered like any other entity.
        /// </summary>
        public static void CreateClonedCircles()
        {
            if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(41924))
            {
                Database database = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord modelSpace = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Circle circle = new Circle();
                    circle.SetDatabaseDefaults();
                    circle.Center = new Point3d(6, 5, 2);
                    circle.Radius = 6.28;
                    modelSpace.AppendEntity(circle);
                    transaction.AddNewlyCreatedDBObject(circle, true);
                    Circle copy = circle.Clone() as Circle;
                    copy.Radius = 1;
                    modelSpace.AppendEntity(copy);
                    transaction.AddNewlyCreatedDBObject(copy, true);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Makes the named linetype current so that SetDatabaseDefaults gives both circles that
        /// linetype. The previous Celtype is saved first and restored before Commit, so later
        /// entities return to the earlier linetype.
        /// </summary>
        public static void CreateDashedCircles()
        {
            if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(41928))
            {
                Database database = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    ObjectId previousLinetype = database.Celtype;
                    // Sets the drawing-wide linetype scale. It is not restored, so it stays 6.4
                    // after the command and affects every entity in the drawing.
                    database.Ltscale = 6.4;
                    LinetypeTable linetypeTable = transaction.GetObject(database.LinetypeTableId, OpenMode.ForRead) as LinetypeTable;
                    string linetypeName = GetUtf8Name();
                    // Loads from the file only when the table lacks the name. The indexer lookup
                    // below then finds either the existing record or the newly loaded one.
                    if (!linetypeTable.Has(linetypeName))
                    {
                        database.LoadLineTypeFile(linetypeName, LinetypeFileName());
                    }
                    database.Celtype = linetypeTable[linetypeName];
                    BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord modelSpace = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Circle firstCircle = new Circle();
                    firstCircle.SetDatabaseDefaults();
                    firstCircle.Center = new Point3d(2.3, 4.4, 1.1);
                    firstCircle.Radius = 4.2;
                    // Dash length scales by the global factor times the entity factor, so this
                    // circle uses 6.4 × 2.7 = 17.28. The second circle keeps the default entity
                    // scale from SetDatabaseDefaults.
                    firstCircle.LinetypeScale = 2.7;
                    modelSpace.AppendEntity(firstCircle);
                    transaction.AddNewlyCreatedDBObject(firstCircle, true);
                    Circle secondCircle = new Circle();
                    secondCircle.SetDatabaseDefaults();
                    secondCircle.Center = new Point3d(14.3, 4.1, 0.4);
                    secondCircle.Radius = 8.1;
                    modelSpace.AppendEntity(secondCircle);
                    transaction.AddNewlyCreatedDBObject(secondCircle, true);
                    database.Celtype = previousLinetype;
                    transaction.Commit();
                }
            }
        }

        public static string GetUnicodeLabel()
        {
            byte[] bytes = default(byte[]);
            if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(41932))
            {
                bytes = new byte[] { 78, 0, 117, 0, 109, 0, 98, 0, 101, 0, 114, 0, 32, 0, 111, 0, 102, 0, 32, 0, 111, 0, 98, 0, 106, 0, 101, 0, 99, 0, 116, 0, 115, 0, 32, 0, 115, 0, 101, 0, 108, 0, 101, 0, 99, 0, 116, 0, 101, 0, 100, 0, 58, 0, 32, 0, 52, 0 };
            }
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(bytes);
        }

        /// <summary>
        /// Group code -4 marks conditional operators. The entries at indexes 0 and 3 bracket the
        /// two type tests (group code 0), so together they must form a matching opening and closing
        /// pair. The whole body runs only when Hum3LrZcNfp(41936) returns true.
        /// </summary>
        public static void ShowFilteredSelectionCount2()
        {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(41936))
            {
                Editor editor = Application.DocumentManager.MdiActiveDocument.Editor;
                TypedValue[] filterValues = new TypedValue[4];
                filterValues.SetValue(new TypedValue(-4, GetAngleBracketText()), 0);
                filterValues.SetValue(new TypedValue(0, BuildTextLabel()), 1);
                filterValues.SetValue(new TypedValue(0, GetMtextEncodedLabel()), 2);
                filterValues.SetValue(new TypedValue(-4, GetCloseOrTag()), 3);
                SelectionFilter filter = new SelectionFilter(filterValues);
                PromptSelectionResult result = editor.GetSelection(filter);
                if (result.Status == PromptStatus.OK)
                {
                    SelectionSet selection = result.Value;
                    Application.ShowAlertDialog(GetTextSelectionCountPrefix() + selection.Count.ToString());
                }
                else Application.ShowAlertDialog(GetEncodedCountMessage());
            }
        }

        /// <summary>
        /// Orders instances by comparing their GetScale() values. A null other throws
        /// NullReferenceException, because GetScale is called on it.
        /// </summary>
        public int CompareByMeasure(DrawingCommands other) { return GetScale().CompareTo(other.GetScale()); }

        public static string GetCircleTypeName()
        {
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(new byte[] { 67, 73, 82, 67, 76, 69 });
        }

        public int CompareOrder(DrawingCommands other) { return CompareToOther2(other); }

        public static string GetErrorMessage()
        {
            byte[] bytes = default(byte[]);
            if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(41940))
            {
                bytes = new byte[] { 78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99, 116, 115, 32, 115, 101, 108, 101, 99, 116, 101, 100, 58, 32, 50 };
            }
            return Encoding.UTF8.GetString(bytes);
        }

        public static string GetUtf32Label2()
        {
            byte[] bytes = default(byte[]);
            if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(41944))
            {
                // UTF-32 spends four bytes on each character, so these 12 bytes decode to three
                // characters.
                bytes = new byte[] { 60, 0, 0, 0, 111, 0, 0, 0, 114, 0, 0, 0 };
            }
            return Encoding.UTF32.GetString(bytes);
        }

        public static string GetUtf7Message()
        {
            byte[] bytes = default(byte[]);
            if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(41948))
            {
                // This array equals GetSelectionWarning's array without its last byte.
                bytes = new byte[] { 78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99, 116, 115, 32, 115, 101, 108, 101, 99, 116, 101, 100, 58, 32 };
            }
            return Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Same steps as CreateDashedCircles, but it runs when Hum3LrZcNfp(41952) returns true and
        /// uses another linetype name and file. The global scale is 4.2 and also stays set after
        /// the command. The first circle's dashes scale by 4.2 × 3.5 = 14.7.
        /// </summary>
        public static void CreateScaledDashedCircles()
        {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(41952))
            {
                Database database = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    ObjectId previousLinetype = database.Celtype;
                    database.Ltscale = 4.2;
                    LinetypeTable linetypeTable = transaction.GetObject(database.LinetypeTableId, OpenMode.ForRead) as LinetypeTable;
                    string linetypeName = GetBorderTextEncoded();
                    if (!linetypeTable.Has(linetypeName))
                    {
                        database.LoadLineTypeFile(linetypeName, GetBorderLinetypeFile());
                    }
                    database.Celtype = linetypeTable[linetypeName];
                    BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord modelSpace = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Circle firstCircle = new Circle();
                    firstCircle.SetDatabaseDefaults();
                    firstCircle.Center = new Point3d(5.3, 2, 3.4);
                    firstCircle.Radius = 5.2;
                    firstCircle.LinetypeScale = 3.5;
                    modelSpace.AppendEntity(firstCircle);
                    transaction.AddNewlyCreatedDBObject(firstCircle, true);
                    Circle secondCircle = new Circle();
                    secondCircle.SetDatabaseDefaults();
                    secondCircle.Center = new Point3d(15.1, 5.1, 4);
                    secondCircle.Radius = 5.3;
                    modelSpace.AppendEntity(secondCircle);
                    transaction.AddNewlyCreatedDBObject(secondCircle, true);
                    // Restoring Celtype after both circles exist leaves their linetype in place,
                    // because each entity stores its own linetype reference.
                    database.Celtype = previousLinetype;
                    transaction.Commit();
                }
            }
        }
    }
}
