/*
 * Defines static AutoCAD commands that work on the active document, plus static helpers that turn
 * fixed byte arrays into strings. The drawing commands each open their own transaction. They build
 * an entity or edit the current text style, add any new entity to model space and the transaction,
 * and then commit. The selection commands build a filter from TypedValue pairs and prompt the user
 * to pick objects. They then show an alert with a helper string followed by the count, or another
 * helper string if the prompt does not return OK. The byte helpers decode with UTF-32, UTF-8 or a
 * code page returned by FeatureFlags.ConfigHelper.GetCodePage.
 */
using System.ComponentModel;
using System.Data;
using System.Text;
namespace DrawingTools
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Encoding.UTF32 reads little-endian four-byte units, so each character here is one low
        /// byte followed by three zero bytes. The array length must stay a multiple of four, or the
        /// trailing bytes decode to a replacement character.
        /// </summary>
        public static string LoadUtf32Label()
        {
            byte[] bytes = { 78, 0, 0, 0, 117, 0, 0, 0, 109, 0, 0, 0, 98, 0, 0, 0, 101, 0, 0, 0, 114, 0, 0, 0, 32, 0, 0, 0, 111, 0, 0, 0, 102, 0, 0, 0, 32, 0, 0, 0, 111, 0, 0, 0, 98, 0, 0, 0, 106, 0, 0, 0, 101, 0, 0, 0, 99, 0, 0, 0, 116, 0, 0, 0, 115, 0, 0, 0, 32, 0, 0, 0, 115, 0, 0, 0, 101, 0, 0, 0, 108, 0, 0, 0, 101, 0, 0, 0, 99, 0, 0, 0, 116, 0, 0, 0, 101, 0, 0, 0, 100, 0, 0, 0, 58, 0, 0, 0, 32, 0, 0, 0, 52, 0, 0, 0 };
            return Encoding.UTF32.GetString(bytes);
        }
        /// <summary>
        /// Example: the vector from (2.1, 9.3) to (8.3, 6.3) is (6.2, -3.0). Vector2d.Angle
        /// measures counterclockwise from the X axis in the range 0 to 2π, so the result is about
        /// 2π - 0.4506 = 5.8326 radians.
        /// </summary>
        public static void ShowAngleBetweenPoints2()
        {
            Autodesk.AutoCAD.Geometry.Point2d start = new Autodesk.AutoCAD.Geometry.Point2d(2.1, 9.3);
            Autodesk.AutoCAD.Geometry.Point2d end = new Autodesk.AutoCAD.Geometry.Point2d(8.3, 6.3);
            // The angle is appended in radians with default ToString formatting, directly after
            // the text from GetAngleLabel.
            Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetAngleLabel() + start.GetVectorTo(end).Angle.ToString());
        }
        public static void ShowSelectionCount3()
        {
            Autodesk.AutoCAD.EditorInput.Editor editor = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
            // Both slots are filled, and both entries go into the SelectionFilter in array order.
            Autodesk.AutoCAD.DatabaseServices.TypedValue[] filterValues = new Autodesk.AutoCAD.DatabaseServices.TypedValue[2];
            // Group code 0 and group code 2 each pair a DXF code with the text returned by the
            // helper method. The filter matches entities against these pairs.
            filterValues.SetValue(new Autodesk.AutoCAD.DatabaseServices.TypedValue(0, GetMTextTypeName()), 1);
            // The index passed to SetValue decides the filter order, not the order of the calls.
            // This entry is written second but lands at index 0, so the filter sees the code 2
            // pair before the code 0 pair.
            filterValues.SetValue(new Autodesk.AutoCAD.DatabaseServices.TypedValue(2, GetWildcardLabel()), 0);
            Autodesk.AutoCAD.EditorInput.SelectionFilter filter = new Autodesk.AutoCAD.EditorInput.SelectionFilter(filterValues);
            // GetSelection waits for the user. Any status other than OK, such as a cancel, goes to
            // the else branch, where no selection set is read.
            Autodesk.AutoCAD.EditorInput.PromptSelectionResult result = editor.GetSelection(filter);
            if (result.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
            {
                // если объект получен
                Autodesk.AutoCAD.EditorInput.SelectionSet selection = result.Value;
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectedPromptUtf16() + selection.Count.ToString());
            }
            else
            {
                // если объект не получен.
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetRejectedEntityMessage());
            }
        }
        /// <summary>
        /// The bytes are laid out as two-byte little-endian units with a zero high byte. The text
        /// comes out as written only if the code page returned for argument 16 reads that layout.
        /// </summary>
        public static string LoadEncodingLabel()
        {
            byte[] bytes = { 78, 0, 117, 0, 109, 0, 98, 0, 101, 0, 114, 0, 32, 0, 111, 0, 102, 0, 32, 0, 111, 0, 98, 0, 106, 0, 101, 0, 99, 0, 116, 0, 115, 0, 32, 0, 115, 0, 101, 0, 108, 0, 101, 0, 99, 0, 116, 0, 101, 0, 100, 0, 58, 0, 32, 0, 48, 0 };
            return Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetCodePage(16)).GetString(bytes);
        }
        /// <summary>
        /// Uses the same four-byte UTF-32 layout as LoadUtf32Label.
        /// </summary>
        public static string LoadUtf32Path()
        {
            byte[] bytes = { 67, 0, 0, 0, 58, 0, 0, 0, 47, 0, 0, 0, 65, 0, 0, 0, 117, 0, 0, 0, 116, 0, 0, 0, 111, 0, 0, 0, 67, 0, 0, 0, 65, 0, 0, 0, 68, 0, 0, 0, 47, 0, 0, 0, 70, 0, 0, 0, 111, 0, 0, 0, 110, 0, 0, 0, 116, 0, 0, 0, 115, 0, 0, 0, 47, 0, 0, 0, 105, 0, 0, 0, 116, 0, 0, 0, 97, 0, 0, 0, 108, 0, 0, 0, 105, 0, 0, 0, 99, 0, 0, 0, 46, 0, 0, 0, 115, 0, 0, 0, 104, 0, 0, 0, 120, 0, 0, 0 };
            return Encoding.UTF32.GetString(bytes);
        }
        /// <summary>
        /// Ten bytes form five two-byte units under the code page from GetCodePage(16).
        /// </summary>
        public static string LoadCodePageText()
        {
            byte[] bytes = { 86, 0, 105, 0, 101, 0, 119, 0, 49, 0 };
            return Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetCodePage(16)).GetString(bytes);
        }
        /// <summary>
        /// Uses the same four-byte UTF-32 layout as LoadUtf32Label.
        /// </summary>
        public static string LoadUtf32Message()
        {
            byte[] bytes = { 78, 0, 0, 0, 117, 0, 0, 0, 109, 0, 0, 0, 98, 0, 0, 0, 101, 0, 0, 0, 114, 0, 0, 0, 32, 0, 0, 0, 111, 0, 0, 0, 102, 0, 0, 0, 32, 0, 0, 0, 111, 0, 0, 0, 98, 0, 0, 0, 106, 0, 0, 0, 101, 0, 0, 0, 99, 0, 0, 0, 116, 0, 0, 0, 115, 0, 0, 0, 32, 0, 0, 0, 105, 0, 0, 0, 110, 0, 0, 0, 32, 0, 0, 0, 80, 0, 0, 0, 105, 0, 0, 0, 99, 0, 0, 0, 107, 0, 0, 0, 102, 0, 0, 0, 105, 0, 0, 0, 114, 0, 0, 0, 115, 0, 0, 0, 116, 0, 0, 0, 32, 0, 0, 0, 115, 0, 0, 0, 101, 0, 0, 0, 108, 0, 0, 0, 101, 0, 0, 0, 99, 0, 0, 0, 116, 0, 0, 0, 105, 0, 0, 0, 111, 0, 0, 0, 110, 0, 0, 0, 58, 0, 0, 0, 32, 0, 0, 0, 48, 0, 0, 0 };
            return Encoding.UTF32.GetString(bytes);
        }
        /// <summary>
        /// Adds no work of its own; every effect comes from RunTwentySecondDemo.
        /// </summary>
        public static void RunLayerStep3()
        {
            RunTwentySecondDemo();
        }
        /// <summary>
        /// Builds a closed six-vertex lightweight polyline with arc segments and varying widths,
        /// rotates it about the current UCS Z axis, and adds it to model space in one transaction.
        /// </summary>
        public static void DrawRotatedPolyline()
        {
            Autodesk.AutoCAD.ApplicationServices.Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Autodesk.AutoCAD.DatabaseServices.Database db = doc.Database;
            using (Autodesk.AutoCAD.DatabaseServices.Transaction trans = db.TransactionManager.StartTransaction())
            {
                // The block table is only read to look up model space; only the model space record
                // is opened ForWrite, because it is the only object changed.
                Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable = trans.GetObject(db.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
                Autodesk.AutoCAD.DatabaseServices.BlockTableRecord tableRecord = trans.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace],
                                                                              Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
                Autodesk.AutoCAD.DatabaseServices.Polyline polyline = new Autodesk.AutoCAD.DatabaseServices.Polyline();
                polyline.SetDatabaseDefaults();
                // The arguments after the point are bulge, start width and end width for the
                // segment leaving this vertex. A bulge above 1, such as 2.3, gives an arc sweeping
                // more than 180 degrees.
                polyline.AddVertexAt(0, new Autodesk.AutoCAD.Geometry.Point2d(3.1, 2.4), 2.3, 4.1, 1.3);
                polyline.AddVertexAt(1, new Autodesk.AutoCAD.Geometry.Point2d(5.2, 3.2), 4d, 4.4, 0.1);
                polyline.AddVertexAt(2, new Autodesk.AutoCAD.Geometry.Point2d(2.2, 4d), 1.4, 4.3, 1.2);
                polyline.AddVertexAt(3, new Autodesk.AutoCAD.Geometry.Point2d(4.2, 7.4), 0.2, 4.2, 0.2);
                polyline.AddVertexAt(4, new Autodesk.AutoCAD.Geometry.Point2d(7.4, 4d), 0.1, 2.1, 0.1);
                polyline.AddVertexAt(5, new Autodesk.AutoCAD.Geometry.Point2d(6.1, 5.2), 2.1, 4.2, 2.1);
                // Closing adds a segment from vertex 5 back to vertex 0, drawn with vertex 5's
                // bulge 2.1 and widths 2.1 to 2.1.
                polyline.Closed = true;
                Autodesk.AutoCAD.Geometry.CoordinateSystem3d userCoordinateSystem = doc.Editor.CurrentUserCoordinateSystem.CoordinateSystem3d;
                // 1.7855 radians is about 102.3 degrees, counterclockwise about an axis parallel
                // to the UCS Z axis through (4.2, 7.29, 0.1). The transform is applied before the
                // entity joins the database.
                polyline.TransformBy(Autodesk.AutoCAD.Geometry.Matrix3d.Rotation(1.7855, userCoordinateSystem.Zaxis, new Autodesk.AutoCAD.Geometry.Point3d(4.2, 7.29, 0.1)));
                // AppendEntity gives the polyline an owner and an id. AddNewlyCreatedDBObject then
                // lets the transaction track it, and both must run before Commit.
                tableRecord.AppendEntity(polyline);
                trans.AddNewlyCreatedDBObject(polyline, true);
                // Without Commit, disposing the transaction at the end of the using block would
                // undo the append.
                trans.Commit();
            }
        }
        /// <summary>
        /// One byte per character, decoded with the code page returned for argument 0 rather than
        /// the one used for the two-byte helpers.
        /// </summary>
        public static string LoadEncodedMessage()
        {
            byte[] bytes = { 78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99, 116, 115, 32, 105, 110, 32, 80, 105, 99, 107, 102, 105, 114, 115, 116, 32, 115, 101, 108, 101, 99, 116, 105, 111, 110, 58, 32, 50 };
            return Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetCodePage(0)).GetString(bytes);
        }
        /// <summary>
        /// Delegates entirely to ApplyTextStyleFont2.
        /// </summary>
        public static void RunTextStep()
        {
            ApplyTextStyleFont2();
        }
        /// <summary>
        /// Example: the circle starts at center (6.4, 2, 1.2) with radius 1.6 and ends at (5.2,
        /// 0.2, 4.5) after the displacement. A displacement leaves the radius unchanged.
        /// </summary>
        public static void DrawCircleInModelSpace()
        {
            Autodesk.AutoCAD.DatabaseServices.Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (Autodesk.AutoCAD.DatabaseServices.Transaction trans = db.TransactionManager.StartTransaction())
            {
                Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable = trans.GetObject(db.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
                Autodesk.AutoCAD.DatabaseServices.BlockTableRecord tableRecord = trans.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace],
                                                                              Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
                Autodesk.AutoCAD.DatabaseServices.Circle circle = new Autodesk.AutoCAD.DatabaseServices.Circle();
                circle.SetDatabaseDefaults();
                circle.Center = new Autodesk.AutoCAD.Geometry.Point3d(6.4, 2d, 1.2);
                circle.Radius = 1.6;
                // The vector from (4.2, 3.1, 0.1) to (3, 1.3, 3.4) is (-1.2, -1.8, 3.3); only this
                // difference matters, not either point itself.
                Autodesk.AutoCAD.Geometry.Vector3d moveVector = new Autodesk.AutoCAD.Geometry.Point3d(4.2, 3.1, 0.1).GetVectorTo(new Autodesk.AutoCAD.Geometry.Point3d(3d, 1.3, 3.4));
                circle.TransformBy(Autodesk.AutoCAD.Geometry.Matrix3d.Displacement(moveVector));
                tableRecord.AppendEntity(circle);
                trans.AddNewlyCreatedDBObject(circle, true);
                trans.Commit();
            }
        }
        /// <summary>
        /// db.Textstyle is the id of the current text style, so this changes the style that new
        /// text uses. It is opened ForWrite because both file names are set before Commit.
        /// </summary>
        public static void ApplyTextStyleFonts5()
        {
            Autodesk.AutoCAD.DatabaseServices.Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (Autodesk.AutoCAD.DatabaseServices.Transaction trans = db.TransactionManager.StartTransaction())
            {
                Autodesk.AutoCAD.DatabaseServices.TextStyleTableRecord textStyle = trans.GetObject(db.Textstyle, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.TextStyleTableRecord;
                textStyle.BigFontFileName = GetBigFontPath2();
                textStyle.FileName = GetItalicFontPath3();
                trans.Commit();
            }
        }
        /// <summary>
        /// Two bytes decoded as UTF-8; SelectTextEntities uses the result as the value of its group
        /// code -4 filter entry.
        /// </summary>
        public static string LoadPromptLiteral()
        {
            byte[] bytes = { 62, 61 };
            return Encoding.UTF8.GetString(bytes);
        }
        /// <summary>
        /// Replaces only the typeface name of the current text style. Bold, italic, character set
        /// and pitch-and-family are copied from the existing FontDescriptor, so only the name
        /// changes.
        /// </summary>
        public static void SetTextStyleFont()
        {
            Autodesk.AutoCAD.ApplicationServices.Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Autodesk.AutoCAD.DatabaseServices.Database db = doc.Database;
            using (Autodesk.AutoCAD.DatabaseServices.Transaction trans = db.TransactionManager.StartTransaction())
            {
                Autodesk.AutoCAD.DatabaseServices.TextStyleTableRecord tstr = trans.GetObject(db.Textstyle, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.TextStyleTableRecord;
                Autodesk.AutoCAD.GraphicsInterface.FontDescriptor tstrFont = tstr.Font;
                Autodesk.AutoCAD.GraphicsInterface.FontDescriptor newFont = new Autodesk.AutoCAD.GraphicsInterface.FontDescriptor(GetPlayBillLabelUtf8(), tstrFont.Bold, tstrFont.Italic, tstrFont.CharacterSet, tstrFont.PitchAndFamily);
                tstr.Font = newFont;
                // Regen runs while the transaction is still open, before Commit.
                doc.Editor.Regen();
                trans.Commit();
            }
        }
        /// <summary>
        /// Prompts for a selection limited by a three-entry filter, then reports the count or a
        /// status message in the same way as ShowSelectionCount3.
        /// </summary>
        public static void SelectTextEntities()
        {
            Autodesk.AutoCAD.EditorInput.Editor editor = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
            // The array has three slots, and all of them are set and passed to the filter.
            Autodesk.AutoCAD.DatabaseServices.TypedValue[] filterValues = new Autodesk.AutoCAD.DatabaseServices.TypedValue[3];
            filterValues.SetValue(new Autodesk.AutoCAD.DatabaseServices.TypedValue(0, GetCircleTypeName2()), 0);
            // Group code -4 pairs with the short literal from LoadPromptLiteral. This entry sits
            // at index 1, before the code 41 entry at index 2.
            filterValues.SetValue(new Autodesk.AutoCAD.DatabaseServices.TypedValue(-4, LoadPromptLiteral()), 1);
            // Code 41 is given the integer 7 as its value. In the filter it comes after the code 0
            // entry at index 0.
            filterValues.SetValue(new Autodesk.AutoCAD.DatabaseServices.TypedValue(41, 7), 2);
            // In selection filters, code -4 marks an operator entry, so its string applies to the
            // code 41 entry after it. Swapping indices 1 and 2 would change what the filter tests.
            Autodesk.AutoCAD.EditorInput.SelectionFilter filter = new Autodesk.AutoCAD.EditorInput.SelectionFilter(filterValues);
            Autodesk.AutoCAD.EditorInput.PromptSelectionResult result = editor.GetSelection(filter);
            if (result.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
            {
                // если объект получен
                Autodesk.AutoCAD.EditorInput.SelectionSet selection = result.Value;
                // Count is the number of objects in the set that the filter let through.
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectedObjectsText() + selection.Count.ToString());
            }
            else
            {
                // если объект не получен.
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetStatusMessageText());
            }
        }
        /// <summary>
        /// Uses the same two-byte layout and GetCodePage(16) code page as LoadEncodingLabel.
        /// </summary>
        public static string LoadBigFontPath()
        {
            byte[] bytes = { 67, 0, 58, 0, 47, 0, 65, 0, 117, 0, 116, 0, 111, 0, 67, 0, 65, 0, 68, 0, 47, 0, 70, 0, 111, 0, 110, 0, 116, 0, 115, 0, 47, 0, 98, 0, 105, 0, 103, 0, 102, 0, 111, 0, 110, 0, 116, 0, 46, 0, 115, 0, 104, 0, 120, 0 };
            return Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetCodePage(16)).GetString(bytes);
        }
        /// <summary>
        /// Delegates entirely to RunCloseCommand.
        /// </summary>
        public static void RunBlockStep()
        {
            RunCloseCommand();
        }
    }
}
