/*
 * Static helpers on the main form that act on the active AutoCAD document. Two of them ask the
 * user for a filtered selection and show the count in an alert. Others use a transaction to add a
 * named view, change the typeface of the current text style, or draw a hatched circle and an
 * offset polyline in model space. Many of the rest return fixed strings by decoding byte arrays,
 * and the other methods use those strings for filter values, pattern and style names, and
 * messages. Each database change runs in a single transaction per call and is saved only when
 * Commit is reached.
 */
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;
using FontDescriptor = Autodesk.AutoCAD.GraphicsInterface.FontDescriptor;

namespace DrawingTools
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Asks for a selection filtered by the value from GetCircleTypeName and reports how many
        /// entities passed. For example, picking four matching objects shows the prefix from
        /// GetSelectedCountPrefix2 followed by "4".
        /// </summary>
        public static void SelectCirclesAndReportCount()
        {
            Editor editor = Application.DocumentManager.MdiActiveDocument.Editor;
            // DxfCode.Start is group code 0, which matches the entity type name, so objects of any
            // other type are removed from the selection before it comes back.
            TypedValue[] filter = new TypedValue[] { new TypedValue((int)DxfCode.Start, GetCircleTypeName()) };
            SelectionFilter selectionFilter = new SelectionFilter(filter);
            PromptSelectionResult psr = editor.GetSelection(selectionFilter);
            // Any status other than OK, including the user pressing Escape, falls through to the
            // failure message instead of showing a count.
            if (psr.Status == PromptStatus.OK)
            {
                SelectionSet selectionSet = psr.Value;
                Application.ShowAlertDialog(GetSelectedCountPrefix2() + selectionSet.Count.ToString());
            }
            else
                Application.ShowAlertDialog(GetSelectionFailedMessage());
        }

        /// <summary>
        /// Decodes a fixed byte array using the code page that FeatureFlags.GetCodePage(0) returns,
        /// so the resulting string depends on that code page.
        /// </summary>
        public static string GetFontFilePath()
        {
            byte[] array = new byte[] { 67, 58, 47, 65, 117, 116, 111, 67, 65, 68, 47, 70, 111, 110, 116, 115, 47, 98, 105, 103, 102, 111, 110, 116, 46, 115, 104, 120 };
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(0)).GetString(array);
        }

        public static void CreateViewIfMissing()
        {
            Document document = Application.DocumentManager.MdiActiveDocument;
            Database database = document.Database;
            // The view table is first opened for read, and it is upgraded to write only when the
            // name lookup finds nothing.
            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                ViewTable viewTable = transaction.GetObject(database.ViewTableId, OpenMode.ForRead) as ViewTable;
                // Existence is checked by the name from GetViewTitle. If that name is found,
                // nothing is written, and disposing the transaction without Commit leaves the
                // database unchanged.
                if (!viewTable.Has(GetViewTitle()))
                {
                    // UpgradeOpen switches the table from read to write mode, which Add needs;
                    // calling Add on a table opened only for read throws.
                    viewTable.UpgradeOpen();
                    ViewTableRecord viewRecord = new ViewTableRecord { Name = GetViewName() };
                    viewTable.Add(viewRecord);
                    // Registering the new record with the transaction means it is saved on Commit
                    // and discarded if the block exits before Commit runs.
                    transaction.AddNewlyCreatedDBObject(viewRecord, true);
                    // The new view is made current inside the same transaction, before the record
                    // is committed.
                    document.Editor.SetCurrentView(viewRecord);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Keeps the bold, italic, character set and pitch-and-family values of the current text
        /// style and replaces only the typeface name, using the one from GetPlayBillLabel.
        /// </summary>
        public static void ReplaceTextStyleFont3()
        {
            Document document = Application.DocumentManager.MdiActiveDocument;
            Database database = document.Database;
            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                // database.Textstyle is the id of the drawing's current text style, so only that
                // one style changes, not every entry in the text style table.
                TextStyleTableRecord textStyleTableRecord = transaction.GetObject(database.Textstyle, OpenMode.ForWrite) as TextStyleTableRecord;
                FontDescriptor fontDescriptor = textStyleTableRecord.Font;
                FontDescriptor newFont = new FontDescriptor(GetPlayBillLabel(), fontDescriptor.Bold, fontDescriptor.Italic, fontDescriptor.CharacterSet, fontDescriptor.PitchAndFamily);
                textStyleTableRecord.Font = newFont;
                // Regen redraws the drawing so that text using this style shows the new font, and
                // Commit then saves the change.
                document.Editor.Regen();
                transaction.Commit();
            }
        }

        /// <summary>
        /// This helper and those like it turn a fixed byte array into a string. Each uses either a
        /// named encoding (UTF7, UTF8, UTF32) or the code page that FeatureFlags.GetCodePage
        /// returns for its argument, so changing the encoding changes the text returned.
        /// </summary>
        public static string GetSelectedObjectsMessage()
        {
            byte[] array = new byte[] { 78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99, 116, 115, 32, 115, 101, 108, 101, 99, 116, 101, 100, 58, 32 };
            return Encoding.UTF7.GetString(array);
        }

        public static string GetPickfirstCountPrefix()
        {
            byte[] array = new byte[] { 78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99, 116, 115, 32, 105, 110, 32, 80, 105, 99, 107, 102, 105, 114, 115, 116, 32, 115, 101, 108, 101, 99, 116, 105, 111, 110, 58, 32 };
            return Encoding.UTF8.GetString(array);
        }

        public static string GetAngleFromXAxisLabel()
        {
            byte[] array = new byte[] { 65, 110, 103, 108, 101, 32, 102, 114, 111, 109, 32, 88, 65, 120, 105, 115, 58, 32 };
            return Encoding.UTF7.GetString(array);
        }

        public static string GetAnsi31Name()
        {
            byte[] array = new byte[] { 65, 78, 83, 73, 51, 49 };
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(0)).GetString(array);
        }

        public static string GetPaperLabel4()
        {
            byte[] array = new byte[] { 80, 0, 97, 0, 112, 0, 101, 0, 114, 0 };
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(16)).GetString(array);
        }

        public static string GetBytesCaption()
        {
            byte[] array = new byte[] { 200, 183, 182, 168, 40, 38, 69, 41 };
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(0)).GetString(array);
        }

        /// <summary>
        /// Forwards to RunDeferredCommandThree and does no work of its own.
        /// </summary>
        public static void InvokeLayerStep()
        {
            RunDeferredCommandThree();
        }

        public static string GetModelLabel3()
        {
            byte[] array = new byte[] { 77, 0, 0, 0, 111, 0, 0, 0, 100, 0, 0, 0, 101, 0, 0, 0, 108, 0, 0, 0 };
            // UTF32 reads four bytes per character, so this 20-byte array decodes to a
            // five-character string.
            return Encoding.UTF32.GetString(array);
        }

        public static string GetViewLabel()
        {
            byte[] array = new byte[] { 86, 0, 105, 0, 101, 0, 119, 0, 49, 0 };
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(16)).GetString(array);
        }

        public static string GetSelectionFailedMessage()
        {
            // The array is the same as the one in GetSelectedObjectsMessage plus one trailing
            // byte, but it is decoded with a different encoding source.
            byte[] array = new byte[] { 78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99, 116, 115, 32, 115, 101, 108, 101, 99, 116, 101, 100, 58, 32, 48 };
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(0)).GetString(array);
        }

        public static string GetAngleBracketsText2()
        {
            byte[] array = new byte[] { 60, 0, 0, 0, 62, 0, 0, 0 };
            // Eight bytes at four bytes per character in UTF32 give a two-character string.
            return Encoding.UTF32.GetString(array);
        }

        public static string GetPickfirstPromptFormat()
        {
            byte[] array = new byte[] { 78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99, 116, 115, 32, 105, 110, 32, 80, 105, 99, 107, 102, 105, 114, 115, 116, 32, 115, 101, 108, 101, 99, 116, 105, 111, 110, 58, 32, 52 };
            return Encoding.UTF8.GetString(array);
        }

        /// <summary>
        /// Runs only when feature flag 37908 is enabled; otherwise it returns without opening a
        /// transaction.
        /// </summary>
        public static void CreateCircleWithHatch()
        {
            if (FeatureFlags.FeatureFlags.IsEnabled(37908))
            {
                Database database = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    // Model space is opened for write because both new entities are appended to
                    // it.
                    BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Circle circle = new Circle();
                    circle.SetDatabaseDefaults();
                    circle.Center = new Point3d(6.3, 3.1, 0.4);
                    circle.Radius = 4.3;
                    // The circle is appended and added to the transaction before its ObjectId is
                    // read, because a new entity has no valid id until it is in the database.
                    blockTableRecord.AppendEntity(circle);
                    transaction.AddNewlyCreatedDBObject(circle, true);
                    ObjectIdCollection objectIdCollection = new ObjectIdCollection();
                    objectIdCollection.Add(circle.ObjectId);
                    Hatch hatch = new Hatch();
                    // The hatch is also put into the database before it is configured, because an
                    // associative hatch must be in the database to link to its boundary objects.
                    blockTableRecord.AppendEntity(hatch);
                    transaction.AddNewlyCreatedDBObject(hatch, true);
                    hatch.SetDatabaseDefaults();
                    // The predefined pattern name comes from GetCodePageLabelA2.
                    hatch.SetHatchPattern(HatchPatternType.PreDefined, GetCodePageLabelA2());
                    hatch.Associative = true;
                    // The circle becomes the single outermost boundary loop. With Associative set,
                    // the hatch stays tied to that circle.
                    hatch.AppendLoop(HatchLoopTypes.Outermost, objectIdCollection);
                    hatch.EvaluateHatch(true);
                    // Adds 4.3 to the current scale, so a scale of 1.0 becomes 5.3. Setting the
                    // same pattern type and name again makes the new scale take effect, and the
                    // second evaluation rebuilds the fill.
                    hatch.PatternScale += 4.3;
                    hatch.SetHatchPattern(hatch.PatternType, hatch.PatternName);
                    hatch.EvaluateHatch(true);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Runs only when feature flag 37912 is enabled; otherwise it returns without touching the
        /// database.
        /// </summary>
        public static void CreatePolylineWithOffset()
        {
            if (FeatureFlags.FeatureFlags.IsEnabled(37912))
            {
                Database database = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Polyline polyline = new Polyline();
                    polyline.SetDatabaseDefaults();
                    // Each call passes the vertex index, point, bulge, start width and end width.
                    // A bulge of 0 gives a straight segment, and any other value curves the
                    // segment toward the next vertex. Closed is never set, so the sixth vertex's
                    // bulge and widths shape no segment.
                    polyline.AddVertexAt(0, new Point2d(1.0, 4.3), 4.3, 4.4, 1.0);
                    polyline.AddVertexAt(1, new Point2d(5.2, 5.1), 0.2, 4.2, 3.3);
                    polyline.AddVertexAt(2, new Point2d(6.2, 2.1), 1.0, 4.0, 0.4);
                    polyline.AddVertexAt(3, new Point2d(4.0, 3.3), 1.1, 1.0, 4.3);
                    polyline.AddVertexAt(4, new Point2d(6.3, 7.2), 0.4, 0.0, 3.1);
                    polyline.AddVertexAt(5, new Point2d(8.1, 2.3), 2.2, 3.4, 0.0);
                    blockTableRecord.AppendEntity(polyline);
                    transaction.AddNewlyCreatedDBObject(polyline, true);
                    // The sign of 2.29 chooses which side the offset goes. The returned curves are
                    // new objects outside any database, so each is appended to model space and
                    // registered below to be saved on Commit.
                    DBObjectCollection dbObjectCollection = polyline.GetOffsetCurves(2.29);
                    foreach (Entity entity in dbObjectCollection)
                    {
                        blockTableRecord.AppendEntity(entity);
                        transaction.AddNewlyCreatedDBObject(entity, true);
                    }
                    transaction.Commit();
                }
            }
        }

        public static string GetUnicodeSelectedText()
        {
            byte[] array = new byte[] { 78, 0, 117, 0, 109, 0, 98, 0, 101, 0, 114, 0, 32, 0, 111, 0, 102, 0, 32, 0, 111, 0, 98, 0, 106, 0, 101, 0, 99, 0, 116, 0, 115, 0, 32, 0, 115, 0, 101, 0, 108, 0, 101, 0, 99, 0, 116, 0, 101, 0, 100, 0, 58, 0, 32, 0, 50, 0 };
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(16)).GetString(array);
        }

        public static string GetWildcardPattern()
        {
            byte[] array = new byte[] { 42, 84, 104, 101, 42 };
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(0)).GetString(array);
        }

        public static string GetSelectedNumberMessage()
        {
            byte[] array = new byte[] { 78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99, 116, 115, 32, 115, 101, 108, 101, 99, 116, 101, 100, 58, 32, 52 };
            return Encoding.UTF7.GetString(array);
        }

        /// <summary>
        /// Forwards to ShowSelectionCounts and does no work of its own.
        /// </summary>
        public static void InvokePolylineStep()
        {
            ShowSelectionCounts();
        }

        public static string GetPaperText()
        {
            byte[] array = new byte[] { 80, 97, 112, 101, 114 };
            return Encoding.UTF7.GetString(array);
        }

        public static string GetNamespacePrefixText()
        {
            byte[] array = new byte[] { 92, 0, 60, 0, 68, 0, 114, 0, 97, 0, 119, 0, 105, 0, 110, 0, 103, 0, 78, 0, 97, 0, 109, 0, 101, 0, 62, 0, 95, 0, 60, 0, 35, 0, 35, 0, 35, 0, 62, 0 };
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(16)).GetString(array);
        }

        public static string GetCircleTypeName()
        {
            byte[] array = new byte[] { 67, 73, 82, 67, 76, 69 };
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(0)).GetString(array);
        }

        public static string GetPaperUtf32Label()
        {
            byte[] array = new byte[] { 80, 0, 0, 0, 97, 0, 0, 0, 112, 0, 0, 0, 101, 0, 0, 0, 114, 0, 0, 0 };
            return Encoding.UTF32.GetString(array);
        }

        public static string GetFixedAsciiLabel()
        {
            byte[] array = new byte[] { 80, 108, 97, 121, 66, 105, 108, 108 };
            return Encoding.UTF8.GetString(array);
        }

        /// <summary>
        /// Follows the same flow as SelectCirclesAndReportCount, but the filter uses DxfCode.Text
        /// (group code 1, the text value) against the result of GetCircleEntityName, so objects are
        /// kept by their text content rather than their type.
        /// </summary>
        public static void SelectTextAndReportCount()
        {
            Editor editor = Application.DocumentManager.MdiActiveDocument.Editor;
            TypedValue[] filter = new TypedValue[] { new TypedValue((int)DxfCode.Text, GetCircleEntityName()) };
            SelectionFilter selectionFilter = new SelectionFilter(filter);
            PromptSelectionResult psr = editor.GetSelection(selectionFilter);
            if (psr.Status == PromptStatus.OK)
            {
                SelectionSet selectionSet = psr.Value;
                Application.ShowAlertDialog(GetSelectedCountPrefix2() + selectionSet.Count.ToString());
            }
            else
                Application.ShowAlertDialog(GetSelectionFailedMessage());
        }

        public static string GetEncodedCancelMessage()
        {
            byte[] array = new byte[] { 215, 212, 182, 168, 210, 229, 177, 163, 180, 230, 206, 187, 214, 195 };
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(0)).GetString(array);
        }

        public static string GetPickfirstPromptWithOne()
        {
            byte[] array = new byte[] { 78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99, 116, 115, 32, 105, 110, 32, 80, 105, 99, 107, 102, 105, 114, 115, 116, 32, 115, 101, 108, 101, 99, 116, 105, 111, 110, 58, 32, 49 };
            return Encoding.UTF7.GetString(array);
        }

        /// <summary>
        /// Uses the same bytes and the same code page argument as GetViewLabel, so both methods
        /// return the same string.
        /// </summary>
        public static string GetViewOneLabel()
        {
            byte[] array = new byte[] { 86, 0, 105, 0, 101, 0, 119, 0, 49, 0 };
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(16)).GetString(array);
        }

    }
}
