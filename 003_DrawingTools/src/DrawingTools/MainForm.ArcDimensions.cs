/*
 * Holds static AutoCAD helpers for the form of two kinds: getters that turn fixed byte arrays into
 * strings through a fixed or configured encoding, and commands that act on the active drawing.
 * Commands that change the database open the objects they need inside one transaction and commit
 * at the end. If an exception skips the commit, disposing the transaction discards the change. The
 * polyline command is interactive and prompts through the editor, while the dimension, font and
 * angle commands need no input. Several Run methods only forward to commands elsewhere in the
 * class.
 */
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.GraphicsInterface;
using Autodesk.AutoCAD.EditorInput;

using acad = Autodesk.AutoCAD.ApplicationServices.Application;
using Encoding = System.Text.Encoding;
using Polyline = Autodesk.AutoCAD.DatabaseServices.Polyline;

namespace DrawingTools
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region Methods

        /// <summary>
        /// Decodes with UTF-32 little-endian, so each group of four bytes becomes one character;
        /// the array length must stay a multiple of four.
        /// </summary>
        public static string GetUtf32Label2()
        {
            byte[] bytes = new byte[]
            {
                92, 0, 0, 0, 60, 0, 0, 0, 68, 0, 0, 0, 114, 0, 0, 0, 97, 0, 0, 0,
                119, 0, 0, 0, 105, 0, 0, 0, 110, 0, 0, 0, 103, 0, 0, 0, 78, 0, 0, 0,
                97, 0, 0, 0, 109, 0, 0, 0, 101, 0, 0, 0, 62, 0, 0, 0, 95, 0, 0, 0,
                60, 0, 0, 0, 35, 0, 0, 0, 35, 0, 0, 0, 35, 0, 0, 0, 62, 0, 0, 0
            };
            return Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Under UTF-7, plain ASCII bytes outside a '+' shift sequence map one-to-one to
        /// characters, so each byte here gives one character.
        /// </summary>
        public static string GetUtf7Prompt()
        {
            byte[] bytes = new byte[]
            {
                78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99, 116, 115, 32, 105, 110, 32,
                80, 105, 99, 107, 102, 105, 114, 115, 116, 32, 115, 101, 108, 101, 99, 116, 105, 111, 110, 58, 32
            };
            return Encoding.UTF7.GetString(bytes);
        }

        public static void ReplaceTextStyleFont2()
        {
            Document document = acad.DocumentManager.MdiActiveDocument;
            Database database = document.Database;

            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                // database.Textstyle is the current text style, so only that style changes; it is
                // opened for write because its Font is replaced.
                TextStyleTableRecord textStyle = transaction.GetObject(database.Textstyle, OpenMode.ForWrite) as TextStyleTableRecord;
                FontDescriptor font = textStyle.Font;
                // Only the typeface comes from GetUtf32Text; bold, italic, character set and
                // pitch-and-family are copied from the old descriptor.
                FontDescriptor newFont = new FontDescriptor(GetUtf32Text(), font.Bold, font.Italic, font.CharacterSet, font.PitchAndFamily);
                textStyle.Font = newFont;

                // The regen is requested before Commit, while the style change is still inside the
                // open transaction.
                document.Editor.Regen();
                transaction.Commit();
            }
        }

        /// <summary>
        /// UTF-8 decodes ASCII bytes one byte per character.
        /// </summary>
        public static string GetUtf8Message2()
        {
            byte[] bytes = new byte[]
            {
                78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101,
                99, 116, 115, 32, 115, 101, 108, 101, 99, 116, 101, 100, 58, 32
            };
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Only forwards to InvokePolylineStep.
        /// </summary>
        public static void RunSecondaryAction3()
        {
            InvokePolylineStep();
        }

        /// <summary>
        /// Uses the same bytes as GetUtf7Prompt plus one trailing byte, so the result is that text
        /// with one extra character.
        /// </summary>
        public static string GetUtf7Status2()
        {
            byte[] bytes = new byte[]
            {
                78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99, 116, 115, 32, 105, 110, 32,
                80, 105, 99, 107, 102, 105, 114, 115, 116, 32, 115, 101, 108, 101, 99, 116, 105, 111, 110, 58, 32, 48
            };
            return Encoding.UTF7.GetString(bytes);
        }

        public static void RunSelectionAction()
        {
            // RunSnapAction reaches RunHelperB through this method too.
            RunHelperB();
        }

        public static void DrawPolylineFromPoints2()
        {
            Document document = acad.DocumentManager.MdiActiveDocument;

            // <позиция угла, выпуклость> из Autodesk.AutoCAD.DatabaseServices.Polyline
            Point2dCollection points = new Point2dCollection(); //точки вершин
            PromptPointOptions ppo = new PromptPointOptions(""); //точка указания
            // Each prompt text comes from ConfigHelper by a numeric id, here 1002 for the first
            // vertex.
            ppo.Message = FeatureFlags.ConfigHelper.GetText(1002);

            PromptPointResult ppr = document.Editor.GetPoint(ppo); //пользователь указывает точку
            points.Add(new Point2d(ppr.Value.X, ppr.Value.Y));

            // A cancel at the first prompt ends the command without drawing anything.
            if (ppr.Status != PromptStatus.Cancel)
            {
                // The loop asks for four more points, so a full run collects five.
                for (int i = 1; i <= 4; i++)
                {
                    // Each pass takes its prompt from its own text id, one per remaining vertex.
                    switch (i)
                    {
                        case 1:
                            ppo.Message = FeatureFlags.ConfigHelper.GetText(1050);
                            break;
                        case 2:
                            ppo.Message = FeatureFlags.ConfigHelper.GetText(1100);
                            break;
                        case 3:
                            ppo.Message = FeatureFlags.ConfigHelper.GetText(1148);
                            break;
                        case 4:
                            ppo.Message = FeatureFlags.ConfigHelper.GetText(1198);
                            break;
                    }
                    // Setting the base point to the last result makes the editor draw a
                    // rubber-band line from the vertex just picked.
                    ppo.UseBasePoint = true;
                    ppo.BasePoint = ppr.Value;

                    ppr = document.Editor.GetPoint(ppo); //пользователь указывает точку
                    points.Add(new Point2d(ppr.Value.X, ppr.Value.Y));
                    // A cancel at any later prompt returns before the polyline is built, so a
                    // shape needs all five picks.
                    if (ppr.Status == PromptStatus.Cancel) { return; }
                }

                // The polyline is never added to the database; it exists only to compute the area
                // and is disposed when the using block ends.
                using (Polyline p = new Polyline())
                {
                    // AddVertexAt takes index, point, bulge, start width and end width; a bulge of
                    // 0 keeps segment 0→1 straight, and a bulge is the tangent of a quarter of the
                    // arc angle, so 1.0 on vertex 3 makes segment 3→4 a half circle.
                    p.AddVertexAt(0, points[0], 0, 3.1, 3.1);
                    p.AddVertexAt(1, points[1], 4.3, 2, 1.2);
                    p.AddVertexAt(2, points[2], 1.2, 0.1, 2.4);
                    p.AddVertexAt(3, points[3], 1.0, 3.3, 2.2);
                    p.AddVertexAt(4, points[4], 3.4, 4.1, 2.1);
                    // Closing adds a segment from vertex 4 back to vertex 0 that uses vertex 4's
                    // bulge of 3.4, so Area covers the whole outline including arcs.
                    p.Closed = true;
                    acad.ShowAlertDialog(GetResourceLabelC() + p.Area.ToString());
                }
            }
        }

        /// <summary>
        /// The bytes come in pairs with a zero second byte; the result depends on the encoding name
        /// ConfigHelper returns for id 16, and GetEncoding throws if that name is unknown.
        /// </summary>
        public static string GetEncodedTagText()
        {
            byte[] bytes = new byte[] { 60, 0, 62, 0 };
            return Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetText(16)).GetString(bytes);
        }

        /// <summary>
        /// Uses the same two-byte layout and id 16 encoding as GetEncodedTagText.
        /// </summary>
        public static string GetEncodedTemplateText()
        {
            byte[] bytes = new byte[]
            {
                92, 0, 60, 0, 68, 0, 114, 0, 97, 0, 119, 0, 105, 0, 110, 0, 103, 0, 78, 0,
                97, 0, 109, 0, 101, 0, 62, 0, 95, 0, 60, 0, 35, 0, 35, 0, 35, 0, 62, 0
            };
            return Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetText(16)).GetString(bytes);
        }

        public static void AddArcDimensionA()
        {
            Database database = acad.DocumentManager.MdiActiveDocument.Database;
            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                // The block table is only read to find model space, which is opened for write so
                // the dimension can be appended.
                BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord modelSpace = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

                // Constructor order is centre point, first and second extension-line points, a
                // point on the dimension arc, the dimension text, then the current dimension style
                // id.
                ArcDimension arcDimension = new ArcDimension(
                    new Point3d(5.9, 2.9, 0),
                    new Point3d(11.3, 7.27, 0.2),
                    new Point3d(4.0, 6.1, 1),
                    new Point3d(6.0, 7.4, 2),
                    GetAngleBracketsPair(),
                    database.Dimstyle
                    );
                // Applies the database's current layer, colour, linetype and similar settings to
                // the new entity.
                arcDimension.SetDatabaseDefaults();
                modelSpace.AppendEntity(arcDimension);
                // Registering the appended entity with the transaction lets Commit write it and
                // close it; the append must come first.
                transaction.AddNewlyCreatedDBObject(arcDimension, true);
                transaction.Commit();
            }
        }

        public static string GetUtf7Token()
        {
            // A '+' starts a UTF-7 shift sequence of base64-coded UTF-16 that a '-' ends, so these
            // bytes yield fewer characters than their count.
            byte[] bytes = new byte[]
            {
                43, 103, 101, 112, 98, 109, 107, 53, 74, 84, 57,
                49, 98, 87, 69, 57, 78, 102, 50, 52, 45
            };
            return Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Follows the same steps as AddArcDimensionA with different points.
        /// </summary>
        public static void AddArcDimensionB()
        {
            Database database = acad.DocumentManager.MdiActiveDocument.Database;
            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord modelSpace = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                ArcDimension arcDimension = new ArcDimension(
                    new Point3d(6.7, 2.9, 0),
                    new Point3d(9.3, 6.29, 0.3),
                    new Point3d(3.3, 3.3, 4.1),
                    new Point3d(8.3, 8.3, 4.3),
                    GetAngleBracketsPair(),
                    database.Dimstyle
                    );
                arcDimension.SetDatabaseDefaults();
                modelSpace.AppendEntity(arcDimension);
                transaction.AddNewlyCreatedDBObject(arcDimension, true);
                transaction.Commit();
            }
        }

        /// <summary>
        /// Differs from A and B in its points and in taking the dimension text from
        /// GetAngleBracketsText instead of GetAngleBracketsPair.
        /// </summary>
        public static void AddArcDimensionC()
        {
            Database database = acad.DocumentManager.MdiActiveDocument.Database;
            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord modelSpace = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                ArcDimension arcDimension = new ArcDimension(
                    new Point3d(4.5, 4.6, 0.3),
                    new Point3d(12.2, 8.28, 2.2),
                    new Point3d(4.1, 5.3, 2),
                    new Point3d(7.1, 8.0, 4),
                    GetAngleBracketsText(),
                    database.Dimstyle
                    );
                arcDimension.SetDatabaseDefaults();
                modelSpace.AppendEntity(arcDimension);
                transaction.AddNewlyCreatedDBObject(arcDimension, true);
                transaction.Commit();
            }
        }

        public static string GetEncodedAniText()
        {
            // Uses the two-byte layout and the encoding named by id 16.
            byte[] bytes = new byte[] { 65, 0, 78, 0, 83, 0, 73, 0, 51, 0, 49, 0 };
            return Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetText(16)).GetString(bytes);
        }

        /// <summary>
        /// Forwards through RunSelectionAction, so it ends in RunHelperB.
        /// </summary>
        public static void RunSnapAction()
        {
            RunSelectionAction();
        }

        /// <summary>
        /// Unlike GetUtf32Label2, the first two four-byte groups carry a non-zero second byte,
        /// giving characters above the single-byte range.
        /// </summary>
        public static string GetUtf32Token()
        {
            byte[] bytes = new byte[]
            {
                110, 120, 0, 0, 154, 91, 0, 0, 40, 0, 0, 0,
                38, 0, 0, 0, 69, 0, 0, 0, 41, 0, 0, 0
            };
            return Encoding.UTF32.GetString(bytes);
        }

        public static string GetEncodedFileText()
        {
            // Uses one byte per character and the encoding named by id 0, not id 16.
            byte[] bytes = new byte[]
            {
                67, 58, 47, 65, 117, 116, 111, 67, 65, 68, 47, 70, 111, 110,
                116, 115, 47, 98, 105, 103, 102, 111, 110, 116, 46, 115, 104, 120
            };
            return Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetText(0)).GetString(bytes);
        }

        public static string GetEncodedShortText()
        {
            // Uses the two-byte layout and the id 16 encoding, like GetEncodedTagText.
            byte[] bytes = new byte[] { 80, 0, 97, 0, 112, 0, 101, 0, 114, 0 };
            return Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetText(16)).GetString(bytes);
        }

        public static void ShowAngleBetweenPoints4()
        {
            Autodesk.AutoCAD.Geometry.Point2d origin = new Point2d(5.3, 7.2); //исходная точка
            Autodesk.AutoCAD.Geometry.Point2d end = new Point2d(9, 5); //целевая точка
            // The vector from origin to end is (9 − 5.3, 5 − 7.2) = (3.7, −2.2), pointing right
            // and down by about 0.54 radians from the X axis; the value shown is the library's
            // angle for that direction, in radians.
            acad.ShowAlertDialog(GetAngleFromXAxisPrompt() + origin.GetVectorTo(end).Angle.ToString());
        }

        public static string GetEncodedPromptText()
        {
            // Holds the same bytes as GetUtf7Prompt but decodes them with the encoding named by id
            // 0.
            byte[] bytes = new byte[]
            {
                78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99, 116, 115, 32, 105, 110, 32,
                80, 105, 99, 107, 102, 105, 114, 115, 116, 32, 115, 101, 108, 101, 99, 116, 105, 111, 110, 58, 32
            };
            return Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetText(0)).GetString(bytes);
        }

        public static string GetUtf7CodeName()
        {
            byte[] bytes = new byte[] { 65, 78, 83, 73, 51, 49 };
            return Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Only forwards to RunHatchDemo2.
        /// </summary>
        public static void RunCopyAction()
        {
            RunHatchDemo2();
        }

        public static string GetUtf7KeyText()
        {
            // The whole array is one UTF-7 shift sequence from '+' to '-', so no byte maps
            // directly to a character.
            byte[] bytes = new byte[] { 43, 65, 68, 119, 65, 80, 103, 45 };
            return Encoding.UTF7.GetString(bytes);
        }

        public static void SetTextStyleFontFiles()
        {
            Database database = acad.DocumentManager.MdiActiveDocument.Database;

            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                // Changes only the current text style, opened for write so both font file names
                // can be set.
                TextStyleTableRecord text = transaction.GetObject(database.Textstyle, OpenMode.ForWrite) as TextStyleTableRecord;
                text.BigFontFileName = GetBlockFontPathText(); //определяет специальный шрифт текста
                text.FileName = GetItalicFontPath3(); //определяет имя файла для данного стиля текста
                transaction.Commit();
            }
        }

        public static string GetEncodedSelectedText()
        {
            // Holds GetUtf8Message2's bytes plus one trailing byte, decoded with the encoding
            // named by id 0.
            byte[] bytes = new byte[]
            {
                78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99,
                116, 115, 32, 115, 101, 108, 101, 99, 116, 101, 100, 58, 32, 49
            };
            return Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetText(0)).GetString(bytes);
        }

        public static string GetUtf32Prefix()
        {
            // As in GetUtf32Token, the first two groups carry non-zero second bytes and the rest
            // are single-byte characters.
            byte[] bytes = new byte[]
            {
                214, 83, 0, 0, 136, 109, 0, 0, 40, 0, 0, 0,
                38, 0, 0, 0, 67, 0, 0, 0, 41, 0, 0, 0
            };
            return Encoding.UTF32.GetString(bytes);
        }
        #endregion
    }
}
