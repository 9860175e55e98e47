/*
 * Provides commands that ask the user for a filtered selection and report how many objects
 * matched, a command that adds two circles to model space, checks on this instance's two positions
 * and scale, and helpers that build message strings by decoding fixed byte arrays. Each counting
 * command takes the Editor of the active document, builds an array of TypedValue conditions, calls
 * GetSelection and shows an alert. On an OK result the alert is a prefix string followed by the
 * count; on any other result it is a fixed message. The instance methods read EndPoint,
 * GetPosition2, GetScale and Elevation.
 */
using System;
using System.Text;
using Autodesk.AutoCAD.ApplicationServices.Core;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.EditorInput;
using System.Windows.Forms;

namespace CadSamples
{
    public partial class DrawingCommands : IComparable<DrawingCommands>
    {
        /// <summary>
        /// Decodes a fixed byte array with UTF-8. The other string helpers below work the same way
        /// with different encodings, and each call builds a new string.
        /// </summary>
        public static string GetTextEntityName2()
        {
            return Encoding.UTF8.GetString(new byte[] { 77, 84, 69, 88, 84 });
        }
        public static string GetZeroObjectsSelectedMessage()
        {
            return Encoding.UTF8.GetString(new byte[] { 78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99, 116, 115, 32, 115, 101, 108, 101, 99, 116, 101, 100, 58, 32, 48 });
        }
        public static string GetMtextHintMessage()
        {
            // The encoding is looked up by the name FeatureFlags.GetEncodingName(16) returns when
            // the method is called, so the text depends on that encoding. GetEncoding throws if
            // the name is not recognized.
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetEncodingName(16)).GetString(new byte[] { 84, 0, 104, 0, 105, 0, 115, 0, 32, 0, 105, 0, 115, 0, 32, 0, 97, 0, 32, 0, 116, 0, 101, 0, 120, 0, 116, 0, 32, 0, 115, 0, 116, 0, 114, 0, 105, 0, 110, 0, 103, 0, 32, 0, 102, 0, 111, 0, 114, 0, 32, 0, 116, 0, 104, 0, 101, 0, 32, 0, 77, 0, 84, 0, 101, 0, 120, 0, 116, 0, 32, 0, 111, 0, 98, 0, 106, 0, 101, 0, 99, 0, 116, 0, 46, 0 });
        }
        public static void CountSelectedTexts()
        {
            // MdiActiveDocument is read on each call, so the prompt appears in whichever drawing
            // is active when the command runs.
            Autodesk.AutoCAD.EditorInput.Editor ed = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
            // The array has one slot, and it holds the only condition passed to the filter.
            TypedValue[] values = new TypedValue[1];
            // DxfCode.Start is group code 0, the object type name, so only objects whose type
            // matches GetCircleTypeName2 can enter the selection set.
            values[0] = new TypedValue((int)DxfCode.Start, GetCircleTypeName2());
            Autodesk.AutoCAD.EditorInput.SelectionFilter filter = new Autodesk.AutoCAD.EditorInput.SelectionFilter(values);
            // GetSelection prompts the user and applies the filter while picking, so objects that
            // don't match are left out of the set rather than reported.
            Autodesk.AutoCAD.EditorInput.PromptSelectionResult rs = ed.GetSelection(filter);
            // Any other status, such as a cancelled prompt, takes the else branch and shows a
            // fixed message instead of a count.
            if (rs.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
            {
                Autodesk.AutoCAD.EditorInput.SelectionSet sset = rs.Value;
                // The count is appended after the prefix with no separator, so 3 matching objects
                // show the prefix text followed directly by "3".
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectionMessage3() + sset.Count.ToString());
            }
            else
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetMessageOne());
        }
        public static void RunSplineDemo2()
        {
            RunSplineBatch();
        }
        public static string GetShortTextName()
        {
            return Encoding.UTF32.GetString(new byte[] { 84, 0, 0, 0, 69, 0, 0, 0, 88, 0, 0, 0, 84, 0, 0, 0 });
        }
        public Int32 CompareTo14(DrawingCommands other)
        {
            return GetScale().CompareTo(other.GetScale());
        }
        public static void RunTextDemo()
        {
            CountSelectedEntities2();
        }
        public static string GetAbcLabel3()
        {
            return Encoding.UTF32.GetString(new byte[] { 65, 0, 0, 0, 66, 0, 0, 0, 67, 0, 0, 0 });
        }
        public static string GetObjectsSelectedMessage3()
        {
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetEncodingName(0)).GetString(new byte[] { 78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99, 116, 115, 32, 115, 101, 108, 101, 99, 116, 101, 100, 58, 32, 52 });
        }
        public static void CountSelectedNamedText()
        {
            Autodesk.AutoCAD.EditorInput.Editor ed = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
            TypedValue[] values = new TypedValue[2];
            values[0] = new TypedValue((int)DxfCode.Start, GetMTextTag());
            // With no grouping operators the two conditions are combined with AND. An object is
            // counted only if its type name matches GetMTextTag and its group 1 text matches
            // GetDecodedTokenA.
            values[1] = new TypedValue((int)DxfCode.Text, GetDecodedTokenA());
            Autodesk.AutoCAD.EditorInput.SelectionFilter filter = new Autodesk.AutoCAD.EditorInput.SelectionFilter(values);
            Autodesk.AutoCAD.EditorInput.PromptSelectionResult rs = ed.GetSelection(filter);
            if (rs.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
            {
                Autodesk.AutoCAD.EditorInput.SelectionSet sset = rs.Value;
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(BuildEncodedText() + sset.Count.ToString());
            }
            else
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetObjectsSelectedMessage3());
        }
        public static string GetSelectedOneMessage()
        {
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetEncodingName(16)).GetString(new byte[] { 78, 0, 117, 0, 109, 0, 98, 0, 101, 0, 114, 0, 32, 0, 111, 0, 102, 0, 32, 0, 111, 0, 98, 0, 106, 0, 101, 0, 99, 0, 116, 0, 115, 0, 32, 0, 115, 0, 101, 0, 108, 0, 101, 0, 99, 0, 116, 0, 101, 0, 100, 0, 58, 0, 32, 0, 49, 0 });
        }
        /// <summary>
        /// Subtracts the Y of GetPosition2 from the Y of EndPoint. For example, Y values of 5 and 2
        /// give 3, and the result is negative when EndPoint lies lower.
        /// </summary>
        public Double GetVerticalOffset5()
        {
            Point2d p = GetPosition();
            return p.Y - GetPosition2().Y;
        }
        public static void AddCirclePair3()
        {
        }
        public static void AddScaledCirclePair()
        {
            Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                BlockTable blockTable = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord modelSpace = tr.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                Circle circle = new Circle();
                // SetDatabaseDefaults applies the database's current layer, color, linetype and
                // similar settings. It runs before the geometry is set, so the explicit center and
                // radius are kept.
                circle.SetDatabaseDefaults();
                circle.Center = new Point3d(2.1, 3.0, 3.4);
                circle.Radius = 8.26;
                modelSpace.AppendEntity(circle);
                // AppendEntity places the circle in model space, and AddNewlyCreatedDBObject then
                // registers it with the transaction so that Commit keeps it. Each new entity needs
                // both calls, in this order.
                tr.AddNewlyCreatedDBObject(circle, true);
                // Clone gives a copy that is not yet in any database and shares the center (2.1,
                // 3.0, 3.4). Only the radius changes, so the result is two concentric circles with
                // radii 8.26 and 5.3.
                Circle copy = circle.Clone() as Circle;
                {
                    copy.Radius = 5.3;
                };
                modelSpace.AppendEntity(copy);
                tr.AddNewlyCreatedDBObject(copy, true);
                // Without Commit, disposing the transaction at the end of the using block aborts
                // it, and neither circle stays in the drawing.
                tr.Commit();
            }
        }
        /// <summary>
        /// Delegates to RunSetupStepTwelve. RunSplineDemo2 reaches the same call through this
        /// method.
        /// </summary>
        public static void RunSplineBatch()
        {
            RunSetupStepTwelve();
        }
        public Boolean IsInsideRectangle(GeometryExtents.ViewExtents extents)
        {
            // The margin scales with GetScale. A scale of 2 gives a margin of 3, so with extents
            // from (0,0) to (10,10) each point needs X and Y strictly between 3 and 7.
            Double margin = GetScale() * 1.5;
            // GetPosition2 is checked first. If it falls outside the shrunken rectangle the method
            // returns false without checking GetPosition.
            if (!(GetPosition2().X > extents.GetMinPoint().X + margin && GetPosition2().X < extents.GetMaxPoint().X - margin && GetPosition2().Y > extents.GetMinPoint().Y + margin && GetPosition2().Y < extents.GetMaxPoint().Y - margin))
                return false;
            // The comparisons are strict, so a point lying exactly on the shrunken edge counts as
            // outside. True is returned only when both positions pass.
            if (GetPosition().X > extents.GetMinPoint().X + margin && GetPosition().X < extents.GetMaxPoint().X - margin && GetPosition().Y > extents.GetMinPoint().Y + margin && GetPosition().Y < extents.GetMaxPoint().Y - margin)
                return true;
            return false;
        }
        public static void CountSelectedBlocks()
        {
            Autodesk.AutoCAD.EditorInput.Editor ed = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
            // Group code 2 carries a block name, so only objects whose name matches
            // GetUtf8CircleName are counted.
            Autodesk.AutoCAD.EditorInput.SelectionFilter filter = new Autodesk.AutoCAD.EditorInput.SelectionFilter(new TypedValue[] {new TypedValue((int) DxfCode.BlockName, GetUtf8CircleName()) });
            Autodesk.AutoCAD.EditorInput.PromptSelectionResult rs = ed.GetSelection(filter);
            if (rs.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
            {
                Autodesk.AutoCAD.EditorInput.SelectionSet sset = rs.Value;
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetUnicodeNotice() + sset.Count.ToString());
            }
            else
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectionMessage4());
        }
        public static void AddLinetypedCircles()
        {
        }
        /// <summary>
        /// GetVerticalOffset5 and IsInsideRectangle use this as the second of the instance's two
        /// positions.
        /// </summary>
        public Point2d GetPosition()
        {
            return EndPoint;
        }
        public static void AddSpline3()
        {
        }
        public static void CountSelectedFiltered()
        {
            Autodesk.AutoCAD.EditorInput.Editor ed = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
            TypedValue[] values = new TypedValue[2];
            values[0] = new TypedValue((int)DxfCode.Start, MtextNameDefault());
            // The text condition is ANDed with the type condition from MtextNameDefault, so an
            // object of the right type whose text differs is left out.
            values[1] = new TypedValue((int)DxfCode.Text, BuildUtf32Text());
            Autodesk.AutoCAD.EditorInput.SelectionFilter filter = new Autodesk.AutoCAD.EditorInput.SelectionFilter(values);
            Autodesk.AutoCAD.EditorInput.PromptSelectionResult rs = ed.GetSelection(filter);
            if (rs.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
            {
                Autodesk.AutoCAD.EditorInput.SelectionSet sset = rs.Value;
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetUtf32Text3() + sset.Count.ToString());
            }
            else
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetZeroObjectsSelectedMessage());
        }
        public static string GetClosingTagText()
        {
            // The bytes are decoded with the encoding named by GetEncodingName(16), as in
            // GetMtextHintMessage, so both results change if that name changes.
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetEncodingName(16)).GetString(new byte[] { 111, 0, 114, 0, 62, 0 });
        }
        public static void RunAlertDemo()
        {
            RunAlertSample();
        }
        public static string GetSelectedCountHeader()
        {
            // The byte array ends in a space byte, and callers that append a count use this kind
            // of prefix.
            return Encoding.UTF7.GetString(new byte[] { 78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99, 116, 115, 32, 115, 101, 108, 101, 99, 116, 101, 100, 58, 32 });
        }
        /// <summary>
        /// Returns Elevation unchanged; no transform or unit conversion is applied.
        /// </summary>
        public Double GetElevation()
        {
            return Elevation;
        }
    }
}
