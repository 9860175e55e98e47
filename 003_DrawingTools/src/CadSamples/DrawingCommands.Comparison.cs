/*
 * Holds AutoCAD sample commands and helpers for one partial class. Each command takes the active
 * document and either prompts for a filtered selection and reports the count in an alert dialog,
 * or opens model space or a symbol table in a transaction, adds or edits records, and commits.
 * Many helpers build their text by decoding fixed byte arrays, and most steps are gated by
 * numbered FeatureFlags checks. Three SampleInsideExtents variants test two positions against view
 * extents that are shrunk by a scale-based margin. The comparison methods only forward to other
 * comparers.
 */
using System;
using System.Drawing;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

namespace CadSamples
{
    public partial class DrawingCommands : IComparable<DrawingCommands>
    {
        /// <summary>
        /// UTF-32 uses four bytes per character, so this array's length must stay a multiple of
        /// four. The bytes are only assigned when flag 41796 is off.
        /// </summary>
        public static string GetNoticeText()
        {
            byte[] bytes = null;
            if (FeatureFlags.FeatureFlags.IsEnabled(41796)) { }
            else
              bytes = new byte[] { 84, 0, 0, 0, 104, 0, 0, 0, 105, 0, 0, 0, 115, 0, 0, 0, 32, 0, 0, 0, 105, 0, 0, 0, 115, 0, 0, 0, 32, 0, 0, 0, 97, 0, 0, 0, 32, 0, 0, 0, 116, 0, 0, 0, 101, 0, 0, 0, 120, 0, 0, 0, 116, 0, 0, 0, 32, 0, 0, 0, 115, 0, 0, 0, 116, 0, 0, 0, 114, 0, 0, 0, 105, 0, 0, 0, 110, 0, 0, 0, 103, 0, 0, 0, 32, 0, 0, 0, 102, 0, 0, 0, 111, 0, 0, 0, 114, 0, 0, 0, 32, 0, 0, 0, 116, 0, 0, 0, 104, 0, 0, 0, 101, 0, 0, 0, 32, 0, 0, 0, 77, 0, 0, 0, 84, 0, 0, 0, 101, 0, 0, 0, 120, 0, 0, 0, 116, 0, 0, 0, 32, 0, 0, 0, 111, 0, 0, 0, 98, 0, 0, 0, 106, 0, 0, 0, 101, 0, 0, 0, 99, 0, 0, 0, 116, 0, 0, 0, 46, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(bytes);
        }
        /// <summary>
        /// Same pattern as GetNoticeText, but the array is decoded as UTF-7, one byte per ASCII
        /// character.
        /// </summary>
        public static string GetSelectionLabel()
        {
            byte[] bytes = null;
            if (FeatureFlags.FeatureFlags.IsEnabled(41800)) { }
            else
              bytes = new byte[] { 78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99, 116, 115, 32, 115, 101, 108, 101, 99, 116, 101, 100, 58, 32, 51 };
            return System.Text.Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Shares its bytes with GetSelectionLabel except the last one, so the two labels differ
        /// only in their final character.
        /// </summary>
        public static string GetSelectionLabelAlt()
        {
            byte[] bytes = null;
            if (FeatureFlags.FeatureFlags.IsEnabled(41804)) { }
            else
              bytes = new byte[] { 78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99, 116, 115, 32, 115, 101, 108, 101, 99, 116, 101, 100, 58, 32, 52 };
            return System.Text.Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Prompts with a filter that pairs an entity type (group 0) with a text value (group 1).
        /// Filter entries with no operator between them must all match.
        /// </summary>
        public static void ShowBlockSelectionCount()
        {
            Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;
            TypedValue[] tvs = new TypedValue[2];
            tvs.SetValue(new TypedValue((int)DxfCode.Start, GetTextTag()), 0);
            tvs.SetValue(new TypedValue((int)DxfCode.Text, GetUnicodeStarText()), 1);
            SelectionFilter filter = new SelectionFilter(tvs);
            // Cancelling, or selecting nothing, gives a status other than OK, so the else branch
            // shows a fixed label instead of a count.
            PromptSelectionResult selRes = ed.GetSelection(filter);
            if (selRes.Status == PromptStatus.OK)
            {
                SelectionSet selSet = selRes.Value;
                Application.ShowAlertDialog(GetSelectedCountMessage() + selSet.Count.ToString());
            }
            else
            {
                Application.ShowAlertDialog(GetSelectionLabelAlt());
            }
        }
        /// <summary>
        /// Twelve UTF-32 bytes give exactly three characters.
        /// </summary>
        public static string GetCodeLabel2()
        {
            byte[] bytes = null;
            if (FeatureFlags.FeatureFlags.IsEnabled(41808)) { }
            else
              bytes = new byte[] { 65, 0, 0, 0, 66, 0, 0, 0, 67, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(bytes);
        }
        /// <summary>
        /// This reaches CompareToSorted through CompareInstances, while CompareTo goes to
        /// CompareTo7, so the two entry points can order instances differently.
        /// </summary>
        public int CompareWith(DrawingCommands other)
        {
            return CompareInstances(other);
        }
        /// <summary>
        /// With flag 41812 off, the margin t is 4.6 times GetScale(). GetPosition2 and GetPosition
        /// must then both lie strictly inside the extents shrunk by t on every side. With the flag
        /// on, t stays 0 and only GetPosition is tested, against the raw extents.
        /// </summary>
        public bool SampleInsideExtentsWide(GeometryExtents.ViewExtents extents)
        {
            double t = 0.0;
            if (FeatureFlags.FeatureFlags.IsEnabled(41812)) { }
            else
            {
                t = GetScale() * 4.6;
                // Example: with a scale of 2, t is 9.2. For extents X from 0 to 100, X must fall
                // in the open range (9.2, 90.8).
                if (!(GetPosition2().X > (extents.GetMinPoint().X + t))) return false;
                if (!(GetPosition2().X < (extents.GetMaxPoint().X - t))) return false;
                if (!(GetPosition2().Y > (extents.GetMinPoint().Y + t))) return false;
                if (!(GetPosition2().Y < (extents.GetMaxPoint().Y - t))) return false;
            }
            // The nested ifs act as one AND. Because the comparisons are strict, a point lying
            // exactly on a shrunken edge returns false.
            if (GetPosition().X > (extents.GetMinPoint().X + t))
                if (GetPosition().X < (extents.GetMaxPoint().X - t))
                    if (GetPosition().Y > (extents.GetMinPoint().Y + t))
                        if (GetPosition().Y < (extents.GetMaxPoint().Y - t)) return true;
            return false;
        }
        public static string GetSelectionLabelWide()
        {
            byte[] bytes = null;
            if (FeatureFlags.FeatureFlags.IsEnabled(41816)) { }
            else
              bytes = new byte[] { 78, 0, 117, 0, 109, 0, 98, 0, 101, 0, 114, 0, 32, 0, 111, 0, 102, 0, 32, 0, 111, 0, 98, 0, 106, 0, 101, 0, 99, 0, 116, 0, 115, 0, 32, 0, 115, 0, 101, 0, 108, 0, 101, 0, 99, 0, 116, 0, 101, 0, 100, 0, 58, 0, 32, 0, 50, 0 };
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetText(16)).GetString(bytes);
        }
        /// <summary>
        /// Nothing is drawn when flag 41820 is on.
        /// </summary>
        public static void DrawPolyline()
        {
            if (FeatureFlags.FeatureFlags.IsEnabled(41820)) { }
            else
            {
                Database db = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction trans = db.TransactionManager.StartTransaction())
                {
                    // The block table only needs to be read to find the model space id, but model
                    // space must be opened for write before an entity can be appended.
                    BlockTable bt = trans.GetObject(db.BlockTableId, OpenMode.ForRead, false) as BlockTable;
                    BlockTableRecord btr = trans.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite, false) as BlockTableRecord;
                    Polyline pl = new Polyline();
                    pl.SetDatabaseDefaults();
                    // Vertex indexes run 0 to 4 in insertion order. The three zeros are the bulge
                    // (a straight segment), the start width and the end width.
                    pl.AddVertexAt(0, new Point2d(1.0, 1.0), 0.0, 0.0, 0.0);
                    pl.AddVertexAt(1, new Point2d(1.0, 2.0), 0.0, 0.0, 0.0);
                    pl.AddVertexAt(2, new Point2d(2.0, 2.0), 0.0, 0.0, 0.0);
                    pl.AddVertexAt(3, new Point2d(3.0, 2.0), 0.0, 0.0, 0.0);
                    pl.AddVertexAt(4, new Point2d(4.0, 4.0), 0.0, 0.0, 0.0);
                    // The entity is appended to the block first and then registered with the
                    // transaction, so it is committed with the transaction and disposed with it.
                    btr.AppendEntity(pl);
                    trans.AddNewlyCreatedDBObject(pl, true);

                    // A bulge is the tangent of a quarter of the arc's included angle, and a
                    // negative value bends clockwise. Here the segment from (3,2) to (4,4) becomes
                    // an arc of about 106 degrees.
                    pl.SetBulgeAt(3, -0.5);
                    // The polyline is still open for write through the transaction, so a sixth
                    // vertex can be added after it has been appended.
                    pl.AddVertexAt(5, new Point2d(4.0, 1.0), 0.0, 0.0, 0.0);
                    // Segment 4 runs from (4,4) to (4,1) and tapers in width from 0.1 to 0.5.
                    pl.SetStartWidthAt(4, 0.1);
                    pl.SetEndWidthAt(4, 0.5);
                    // Closing the polyline adds a final straight segment from (4,1) back to (1,1),
                    // giving six segments in all.
                    pl.Closed = true;

                    trans.Commit();
                }
            }
        }
        /// <summary>
        /// Same test as SampleInsideExtentsWide, with a margin of 0.8 times the scale and flag
        /// 41824. A scale of 1 gives t = 0.8.
        /// </summary>
        public bool SampleInsideExtentsTight(GeometryExtents.ViewExtents extents)
        {
            double t = 0.0;
            if (FeatureFlags.FeatureFlags.IsEnabled(41824)) { }
            else
            {
                t = GetScale() * 0.8;
                if (!(GetPosition2().X > (extents.GetMinPoint().X + t))) return false;
                if (!(GetPosition2().X < (extents.GetMaxPoint().X - t))) return false;
                if (!(GetPosition2().Y > (extents.GetMinPoint().Y + t))) return false;
                if (!(GetPosition2().Y < (extents.GetMaxPoint().Y - t))) return false;
            }
            if (GetPosition().X > (extents.GetMinPoint().X + t))
                if (GetPosition().X < (extents.GetMaxPoint().X - t))
                    if (GetPosition().Y > (extents.GetMinPoint().Y + t))
                        if (GetPosition().Y < (extents.GetMaxPoint().Y - t)) return true;
            return false;
        }
        public int CompareInstances(DrawingCommands other)
        {
            return CompareToSorted(other);
        }
        public static string GetLabelText()
        {
            return System.Text.Encoding.UTF7.GetString(new byte[] { 80, 108, 97, 121, 66, 105, 108, 108 });
        }
        /// <summary>
        /// Unlike most commands here, this one runs only when its flag (41828) is enabled.
        /// </summary>
        public static void ShowFilteredSelectionCount()
        {
            if (FeatureFlags.FeatureFlags.IsEnabled(41828))
            {
                Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;
                // Entries 0 and 3 are group -4 (DxfCode.Operator) operator entries that bracket
                // the two entity-type conditions. The strings for all four entries come from
                // helper methods.
                TypedValue[] tvs = new TypedValue[4];
                tvs.SetValue(new TypedValue((int)DxfCode.Operator, GetUtf32Tag()), 0);
                tvs.SetValue(new TypedValue((int)DxfCode.Start, GetTextLabelUtf8()), 1);
                tvs.SetValue(new TypedValue((int)DxfCode.Start, GetTypeNameText2()), 2);
                tvs.SetValue(new TypedValue(-4, GetPromptText()), 3);
                SelectionFilter filter = new SelectionFilter(tvs);
                PromptSelectionResult selRes = ed.GetSelection(filter);
                if (selRes.Status == PromptStatus.OK)
                {
                    SelectionSet selSet = selRes.Value;
                    Application.ShowAlertDialog(GetSelectionMessage() + selSet.Count.ToString());
                }
                else
                {
                    Application.ShowAlertDialog(GetSelectedOneMessage());
                }
            }
        }
        public int CompareTo(DrawingCommands other)
        {
            return CompareTo7(other);
        }
        public static string GetSeparatorText()
        {
            return System.Text.Encoding.UTF8.GetString(new byte[] { 111, 114, 62 });
        }
        /// <summary>
        /// Nothing is added when flag 41832 is on.
        /// </summary>
        public static void AddAlignedDimension2()
        {
            if (FeatureFlags.FeatureFlags.IsEnabled(41832)) { }
            else
            {
                Database db = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction trans = db.TransactionManager.StartTransaction())
                {
                    BlockTable bt = trans.GetObject(db.BlockTableId, OpenMode.ForRead, false) as BlockTable;
                    BlockTableRecord btr = trans.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite, false) as BlockTableRecord;
                    AlignedDimension ald = new AlignedDimension();
                    ald.SetDatabaseDefaults();

                    // XLine1Point and XLine2Point are the two measured points. DimLinePoint places
                    // the dimension line, and the aligned dimension measures the true distance
                    // between the two points.
                    ald.XLine1Point = new Point3d(8.4, 4.4, 0.1);
                    ald.XLine2Point = new Point3d(13.1, 7.1, 0.3);
                    ald.DimLinePoint = new Point3d(11.9, 7.0, 1.4);
                    // The dimension uses the drawing's current dimension style. Setting
                    // DimensionText replaces the default text with the decoded string.
                    ald.DimensionStyle = db.Dimstyle;
                    ald.DimensionText = GetDimensionText();

                    btr.AppendEntity(ald);
                    trans.AddNewlyCreatedDBObject(ald, true);
                    trans.Commit();
                }
            }
        }
        public static string GetAbcText2()
        {
            return System.Text.Encoding.UTF8.GetString(new byte[] { 65, 66, 67 });
        }
        /// <summary>
        /// Opens the current text style (db.Textstyle) for write. It keeps the old font's bold,
        /// italic, character set and pitch-and-family values and swaps only the typeface name.
        /// </summary>
        public static void ReplaceTextStyleFont()
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction trans = db.TransactionManager.StartTransaction())
            {
                TextStyleTableRecord textStyle = trans.GetObject(db.Textstyle, OpenMode.ForWrite) as TextStyleTableRecord;
                Autodesk.AutoCAD.GraphicsInterface.FontDescriptor fd = textStyle.Font;
                Autodesk.AutoCAD.GraphicsInterface.FontDescriptor newFD = new Autodesk.AutoCAD.GraphicsInterface.FontDescriptor
                (GetHeaderText(), fd.Bold, fd.Italic, fd.CharacterSet, fd.PitchAndFamily
                );
                textStyle.Font = newFD;
                // Regen redraws the text that uses this style. It runs before Commit, inside the
                // open transaction.
                doc.Editor.Regen();
                trans.Commit();
            }
        }
        public static string GetDimensionText()
        {
            byte[] bytes = null;
            if (FeatureFlags.FeatureFlags.IsEnabled(41836)) { }
            else
              bytes = new byte[] { 84, 104, 101, 32, 118, 97, 108, 117, 101, 32, 105, 115, 32, 43, 65, 68, 119, 65, 80, 103, 45 };
            return System.Text.Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Clone makes an in-memory copy of the existing layer record that is not yet in the
        /// database. It is renamed, added to the layer table (opened for write for this reason),
        /// and then registered with the transaction.
        /// </summary>
        public static void CloneLayerRecord()
        {
            Database db = Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction trans = db.TransactionManager.StartTransaction())
            {
                LayerTable lt = trans.GetObject(db.LayerTableId, OpenMode.ForWrite) as LayerTable;
                // The name lookup needs a layer with that name to exist. Adding the clone fails if
                // a layer already carries the new name.
                LayerTableRecord ltr1 = (trans.GetObject(lt[GetUtf32Code()], OpenMode.ForRead)).Clone() as LayerTableRecord;
                ltr1.Name = FeatureFlags.FeatureFlags.GetText(176);
                lt.Add(ltr1);
                trans.AddNewlyCreatedDBObject(ltr1, true);
                trans.Commit();
            }
        }
        public double GetTolerance()
        {
            return ReadPrimaryValue();
        }
        /// <summary>
        /// Same prompt-and-report flow as ShowBlockSelectionCount, filtering on entity type alone.
        /// </summary>
        public static void ShowSelectionCount2()
        {
            Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;
            TypedValue[] tvs = new TypedValue[1];
            tvs.SetValue(new TypedValue((int)DxfCode.Start, GetDecodedTypeName()), 0);
            SelectionFilter filter = new SelectionFilter(tvs);
            PromptSelectionResult selRes = ed.GetSelection(filter);
            if (selRes.Status == PromptStatus.OK)
            {
                SelectionSet selSet = selRes.Value;
                Application.ShowAlertDialog(GetUtf7Message() + selSet.Count.ToString());
            }
            else
            {
                Application.ShowAlertDialog(GetSelectionLabelWide());
            }
        }
        public static string GetMarkerText()
        {
            // The bytes are decoded with whatever encoding GetText(16) names, as
            // GetSelectionLabelWide also does, so both depend on that name.
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetText(16)).GetString(new byte[] { 42, 0, 84, 0, 104, 0, 101, 0, 42, 0 });
        }
        /// <summary>
        /// Same as ReplaceTextStyleFont, but the new typeface name comes from GetUtf32Title.
        /// </summary>
        public static void ReplaceTextStyleFontAlt()
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction trans = db.TransactionManager.StartTransaction())
            {
                TextStyleTableRecord textStyle = trans.GetObject(db.Textstyle, OpenMode.ForWrite) as TextStyleTableRecord;
                Autodesk.AutoCAD.GraphicsInterface.FontDescriptor fd = textStyle.Font;
                Autodesk.AutoCAD.GraphicsInterface.FontDescriptor newFD = new Autodesk.AutoCAD.GraphicsInterface.FontDescriptor
                (GetUtf32Title(), fd.Bold, fd.Italic, fd.CharacterSet, fd.PitchAndFamily
                );
                textStyle.Font = newFD;
                doc.Editor.Regen();
                trans.Commit();
            }
        }
        /// <summary>
        /// Same test as SampleInsideExtentsWide, with a margin of 3.5 times the scale and flag
        /// 41840. For example, a scale of 2 gives t = 7.
        /// </summary>
        public bool SampleInsideExtentsMedium(GeometryExtents.ViewExtents extents)
        {
            double t = 0.0;
            if (FeatureFlags.FeatureFlags.IsEnabled(41840)) { }
            else
            {
                t = GetScale() * 3.5;
                if (!(GetPosition2().X > (extents.GetMinPoint().X + t))) return false;
                if (!(GetPosition2().X < (extents.GetMaxPoint().X - t))) return false;
                if (!(GetPosition2().Y > (extents.GetMinPoint().Y + t))) return false;
                if (!(GetPosition2().Y < (extents.GetMaxPoint().Y - t))) return false;
            }
            if (GetPosition().X > (extents.GetMinPoint().X + t))
                if (GetPosition().X < (extents.GetMaxPoint().X - t))
                    if (GetPosition().Y > (extents.GetMinPoint().Y + t))
                        if (GetPosition().Y < (extents.GetMaxPoint().Y - t)) return true;
            return false;
        }
    }
}
