/*
 * Static AutoCAD sample routines that act on the active document. Some edit the current linetype's
 * description, or add a text, point or leader entity to model space inside a transaction. Others
 * prompt the user for a filtered selection and show the count of picked objects in an alert
 * dialog. Several bodies are gated by FeatureFlags.FeatureFlags.Hum3LrZcNfp with a fixed number.
 * The rest build strings from fixed byte arrays, decoded with UTF-8, UTF-7, UTF-32 or an encoding
 * picked through FeatureFlags.FeatureFlags.aBX3LmO8o8Q, or are thin aliases that forward to other
 * routines; the methods share no state beyond the active document each one looks up.
 */
using System.Text;
using System.Collections;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace AutoCadSamples
{
    public partial class ListViewItemComparer : IComparer
    {
        /// <summary>
        /// Writes the result of GetExteriorText into the description of the linetype current for
        /// new entities (db.Celtype), then commits. The change is kept only if Commit runs before
        /// the using block disposes the transaction.
        /// </summary>
        public static void SetLinetypeDescriptionExterior()
        {
            Database db = Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                // ForWrite is needed because AsciiDescription is assigned below; setting a
                // property on an object opened only for read throws.
                LinetypeTableRecord linetype = tr.GetObject(db.Celtype, OpenMode.ForWrite) as LinetypeTableRecord;
                linetype.AsciiDescription = GetExteriorText();
                tr.Commit();
            }
        }

        /// <summary>
        /// Runs only when the check on 40480 returns true. It prompts for objects through a
        /// three-condition filter, then alerts a prefix plus the count on success or a separate
        /// message otherwise. A false check does nothing.
        /// </summary>
        public static void RunColoredCircleSelection()
        {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(40480))
            {
                Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;
                TypedValue[] values = new TypedValue[3];
                // Group code 62 is the color number, 0 the entity type and 8 the layer name.
                // Entries in one SelectionFilter array must all match, so a picked object has to
                // meet the color, type and layer tests together.
                values.SetValue(new TypedValue(62, 5), 0);
                values.SetValue(new TypedValue(0, GetCircleTypeName5()), 1);
                values.SetValue(new TypedValue(8, GetZeroText()), 2);
                SelectionFilter filter = new SelectionFilter(values);
                // GetSelection prompts interactively. Any status other than OK, such as a
                // cancelled or empty pick, falls through to the second alert.
                PromptSelectionResult result = ed.GetSelection(filter);
                if (result.Status == PromptStatus.OK)
                {
                    SelectionSet set = result.Value;
                    // set.Count is the number of picked objects that passed the filter, appended
                    // as text to the prefix.
                    Application.ShowAlertDialog(GetSelectionStatusMessage() + set.Count.ToString());
                    return;
                }
                Application.ShowAlertDialog(GetEmptySelectionLabelAlt());
            }
        }

        /// <summary>
        /// Same prompt-and-report flow as RunColoredCircleSelection, but it runs unconditionally
        /// and uses two filter entries. These are the entity type from GetMtextTypeNameUtf7 and a
        /// group 3 value from GetMtextFilterText.
        /// </summary>
        public static void RunMtextSelection()
        {
            Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;
            TypedValue[] values = new TypedValue[2];
            values.SetValue(new TypedValue(0, GetMtextTypeNameUtf7()), 0);
            values.SetValue(new TypedValue(3, GetMtextFilterText()), 1);
            SelectionFilter filter = new SelectionFilter(values);
            PromptSelectionResult result = ed.GetSelection(filter);
            if (result.Status == PromptStatus.OK)
            {
                SelectionSet set = result.Value;
                Application.ShowAlertDialog(GetSelectedObjectsUtf8Message() + set.Count.ToString());
                return;
            }
            Application.ShowAlertDialog(GetSelectionStatusMessage2());
        }

        /// <summary>
        /// Forwarding wrapper that calls RunStartupCommand and adds nothing.
        /// </summary>
        public static void RunStartupCommandAlias()
        {
            RunStartupCommand();
        }

        /// <summary>
        /// Matches SetLinetypeDescriptionExterior except that the text comes from GetUnicodeText.
        /// Both overwrite the description of the same current-linetype record, so whichever runs
        /// last decides the stored value.
        /// </summary>
        public static void SetLinetypeDescriptionUnicode()
        {
            Database db = Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                LinetypeTableRecord linetype = tr.GetObject(db.Celtype, OpenMode.ForWrite) as LinetypeTableRecord;
                linetype.AsciiDescription = GetUnicodeText();
                tr.Commit();
            }
        }

        /// <summary>
        /// When the check on 40492 returns true, adds one single-line text entity to model space at
        /// (6, 3.1, 3.4) with height 3.7.
        /// </summary>
        public static void AddTextSample()
        {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(40492))
            {
                Database db = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction tr = db.TransactionManager.StartTransaction())
                {
                    BlockTable blockTable = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                    // The block table needs only read access to look up the model space id. Model
                    // space itself is opened for write because AppendEntity changes it.
                    BlockTableRecord modelSpace = tr.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    DBText text = new DBText();
                    // SetDatabaseDefaults copies the database's current layer, color, linetype and
                    // similar settings onto the entity. It runs before Position and Height are
                    // set, so those explicit values are the ones kept.
                    text.SetDatabaseDefaults();
                    text.Position = new Point3d(6d, 3.1, 3.4);
                    text.Height = 3.7;
                    text.TextString = GetUtf7Text();
                    // AppendEntity gives the entity an id in model space. AddNewlyCreatedDBObject
                    // then hands it to the transaction, so it is saved with Commit or discarded if
                    // Commit is never reached.
                    modelSpace.AppendEntity(text);
                    tr.AddNewlyCreatedDBObject(text, true);
                    tr.Commit();
                }
            }
        }

        /// <summary>
        /// When the check on 40496 returns true, adds a point at (7, 3.4, 1.1) to model space and
        /// changes how points are drawn.
        /// </summary>
        public static void AddPointSample()
        {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(40496))
            {
                Database db = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction tr = db.TransactionManager.StartTransaction())
                {
                    BlockTable blockTable = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord modelSpace = tr.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    DBPoint point = new DBPoint(new Point3d(7d, 3.4, 1.1));
                    point.SetDatabaseDefaults();
                    modelSpace.AppendEntity(point);
                    tr.AddNewlyCreatedDBObject(point, true);
                    // Pdmode and Pdsize are drawing-wide header values, so they change the display
                    // of every point in the drawing, not only the one just added.
                    db.Pdmode = 34;
                    db.Pdsize = 5.3;
                    tr.Commit();
                }
            }
        }

        /// <summary>
        /// Forwarding wrapper that calls RunLinkedCommand and adds nothing.
        /// </summary>
        public static void RunLinkedCommandAlias()
        {
            RunLinkedCommand();
        }

        /// <summary>
        /// Forwarding wrapper that calls RunViewportSample and adds nothing.
        /// </summary>
        public static void RunViewportSampleAlias()
        {
            RunViewportSample();
        }

        /// <summary>
        /// When the check on 40516 returns true, runs the same prompt-and-count flow with color 9,
        /// a group 3 text value and a group 12 value. It shows GetSelectionMessage plus the count
        /// on success, or GetNumberOfObjectsText otherwise.
        /// </summary>
        public static void RunFilteredSelection()
        {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(40516))
            {
                Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;
                // The array has three slots, and each one is set here. Each slot is passed to
                // SelectionFilter as an element.
                TypedValue[] values = new TypedValue[3];
                values.SetValue(new TypedValue(62, 9), 0);
                values.SetValue(new TypedValue(3, GetUtf7LabelText()), 1);
                values.SetValue(new TypedValue(12, GetDigitOne()), 2);
                SelectionFilter filter = new SelectionFilter(values);
                PromptSelectionResult result = ed.GetSelection(filter);
                if (result.Status == PromptStatus.OK)
                {
                    SelectionSet set = result.Value;
                    Application.ShowAlertDialog(GetSelectionMessage() + set.Count.ToString());
                    return;
                }
                Application.ShowAlertDialog(GetNumberOfObjectsText());
            }
        }

        /// <summary>
        /// Adds a three-vertex leader to model space only when the check on 40536 returns false. A
        /// true result leaves the method with no effect.
        /// </summary>
        public static void AddLeaderSample()
        {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(40536))
            {
            }
            else
            {
                Database db = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction tr = db.TransactionManager.StartTransaction())
                {
                    BlockTable blockTable = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord modelSpace = tr.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Leader leader = new Leader();
                    leader.SetDatabaseDefaults();
                    // Vertices are kept in append order, so the arrowhead enabled below is drawn
                    // at the first point, (1.2, 4.3, 1).
                    leader.AppendVertex(new Point3d(1.2, 4.3, 1d));
                    leader.AppendVertex(new Point3d(5.2, 6d, 4.2));
                    leader.AppendVertex(new Point3d(5d, 7.4, 4.4));
                    leader.HasArrowHead = true;
                    modelSpace.AppendEntity(leader);
                    tr.AddNewlyCreatedDBObject(leader, true);
                    tr.Commit();
                }
            }
        }

        /// <summary>
        /// Alerts GetFontWarningText followed by the angle of the vector from (2, 5) to (5, 2).
        /// That vector is (3, -3), and Vector2d.Angle measures from the positive X axis in radians
        /// within 0 to 2π. The value shown is therefore 7π/4, about 5.4978.
        /// </summary>
        public static void ShowVectorAngle()
        {
            Point2d start = new Point2d(2d, 5d);
            Point2d end = new Point2d(5d, 2d);
            Application.ShowAlertDialog(GetFontWarningText() + start.GetVectorTo(end).Angle.ToString());
        }

        /// <summary>
        /// Forwarding wrapper that calls RunLeaderSampleAlias and adds nothing.
        /// </summary>
        public static void RunLeaderSampleAlias2()
        {
            RunLeaderSampleAlias();
        }

        /// <summary>
        /// Builds an 18-byte array and decodes it as UTF-8. The array is allocated and bytes 0–8
        /// are set only in the else branch; indices 9–17 are written after the branch, so both
        /// parts together fill every slot.
        /// </summary>
        public static string GetAngleFromXAxisText()
        {
            byte[] g = null;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(40488))
            {
                
            }
            else
            {
                g = new byte[18];
                g[0] = 65;
                g[1] = 110;
                g[2] = 103;
                g[3] = 108;
                g[4] = 101;
                g[5] = 32;
                g[6] = 102;
                g[7] = 114;
                g[8] = 111;
            }
            g[9] = 109;
            g[10] = 32;
            g[11] = 88;
            g[12] = 65;
            g[13] = 120;
            g[14] = 105;
            g[15] = 115;
            g[16] = 58;
            g[17] = 32;
            // Each byte here is below 128, so UTF-8 yields one character per byte: 18 characters
            // in all.
            return Encoding.UTF8.GetString(g);
        }

        /// <summary>
        /// UTF-32 here reads four bytes per character in little-endian order, so the 32 bytes give
        /// 8 characters. Bytes 0–15 come from the else branch and 16–31 are set afterwards, keeping
        /// each four-byte group whole.
        /// </summary>
        public static string GetPlayBillUtf32()
        {
            byte[] g = null;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(40520))
            {
                
            }
            else
            {
                g = new byte[32];
                g[0] = 80;
                g[1] = 0;
                g[2] = 0;
                g[3] = 0;
                g[4] = 108;
                g[5] = 0;
                g[6] = 0;
                g[7] = 0;
                g[8] = 97;
                g[9] = 0;
                g[10] = 0;
                g[11] = 0;
                g[12] = 121;
                g[13] = 0;
                g[14] = 0;
                g[15] = 0;
            }
            g[16] = 66;
            g[17] = 0;
            g[18] = 0;
            g[19] = 0;
            g[20] = 105;
            g[21] = 0;
            g[22] = 0;
            g[23] = 0;
            g[24] = 108;
            g[25] = 0;
            g[26] = 0;
            g[27] = 0;
            g[28] = 108;
            g[29] = 0;
            g[30] = 0;
            g[31] = 0;
            return Encoding.UTF32.GetString(g);
        }

        /// <summary>
        /// Decodes six bytes with the encoding returned by
        /// FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16). The number of characters depends on that
        /// encoding, so changing the argument can change the text.
        /// </summary>
        public static string GetAbcUnicodeText()
        {
            byte[] g = new byte[6];
            g[0] = 65;
            g[1] = 0;
            g[2] = 66;
            g[3] = 0;
            g[4] = 67;
            g[5] = 0;
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(g);
        }

        /// <summary>
        /// Holds the same eight bytes as GetPlayBillUtf8, but decodes them with the encoding chosen
        /// by aBX3LmO8o8Q(0). The two methods return equal strings only if that encoding reads
        /// these bytes as UTF-8 does.
        /// </summary>
        public static string PlayBill()
        {
            byte[] g = new byte[8];
            g[0] = 80;
            g[1] = 108;
            g[2] = 97;
            g[3] = 121;
            g[4] = 66;
            g[5] = 105;
            g[6] = 108;
            g[7] = 108;
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(g);
        }

        /// <summary>
        /// Decodes eight bytes as UTF-8, giving eight characters because each byte is below 128.
        /// </summary>
        public static string GetPlayBillUtf8()
        {
            byte[] g = new byte[8];
            g[0] = 80;
            g[1] = 108;
            g[2] = 97;
            g[3] = 121;
            g[4] = 66;
            g[5] = 105;
            g[6] = 108;
            g[7] = 108;
            return Encoding.UTF8.GetString(g);
        }

        /// <summary>
        /// Has the same body as GetAbcUtf7Text, so both return the same UTF-7 decoding of the same
        /// three bytes; editing one does not change the other.
        /// </summary>
        public static string GetAbcUtf7Text2()
        {
            byte[] g = new byte[3];
            g[0] = 65;
            g[1] = 66;
            g[2] = 67;
            return Encoding.UTF7.GetString(g);
        }

        public static string GetAbcUtf7Text()
        {
            byte[] g = new byte[3];
            g[0] = 65;
            g[1] = 66;
            g[2] = 67;
            return Encoding.UTF7.GetString(g);
        }

        /// <summary>
        /// Builds a 58-byte array for the encoding from aBX3LmO8o8Q(16). Bytes 0–28 are set in the
        /// else branch and 29–57 afterwards, so the split falls inside a byte pair and both halves
        /// must stay contiguous when edited.
        /// </summary>
        public static string GetObjectsSelectedTwoText()
        {
            byte[] g = null;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(40540))
            {
                
            }
            else
            {
                g = new byte[58];
                g[0] = 78;
                g[1] = 0;
                g[2] = 117;
                g[3] = 0;
                g[4] = 109;
                g[5] = 0;
                g[6] = 98;
                g[7] = 0;
                g[8] = 101;
                g[9] = 0;
                g[10] = 114;
                g[11] = 0;
                g[12] = 32;
                g[13] = 0;
                g[14] = 111;
                g[15] = 0;
                g[16] = 102;
                g[17] = 0;
                g[18] = 32;
                g[19] = 0;
                g[20] = 111;
                g[21] = 0;
                g[22] = 98;
                g[23] = 0;
                g[24] = 106;
                g[25] = 0;
                g[26] = 101;
                g[27] = 0;
                g[28] = 99;
            }
            g[29] = 0;
            g[30] = 116;
            g[31] = 0;
            g[32] = 115;
            g[33] = 0;
            g[34] = 32;
            g[35] = 0;
            g[36] = 115;
            g[37] = 0;
            g[38] = 101;
            g[39] = 0;
            g[40] = 108;
            g[41] = 0;
            g[42] = 101;
            g[43] = 0;
            g[44] = 99;
            g[45] = 0;
            g[46] = 116;
            g[47] = 0;
            g[48] = 101;
            g[49] = 0;
            g[50] = 100;
            g[51] = 0;
            g[52] = 58;
            g[53] = 0;
            g[54] = 32;
            g[55] = 0;
            g[56] = 50;
            g[57] = 0;
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(g);
        }

        /// <summary>
        /// Decodes 13 bytes as UTF-7, with bytes 0–6 set in the else branch and 7–12 afterwards.
        /// GetUtf7PatternText2 holds the same bytes and the same split, so the two return the same
        /// string.
        /// </summary>
        public static string GetUtf7PatternText()
        {
            byte[] g = null;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(40504))
            {
                
            }
            else
            {
                g = new byte[13];
                g[0] = 43;
                g[1] = 65;
                g[2] = 67;
                g[3] = 111;
                g[4] = 45;
                g[5] = 84;
                g[6] = 104;
            }
            g[7] = 101;
            g[8] = 43;
            g[9] = 65;
            g[10] = 67;
            g[11] = 111;
            g[12] = 45;
            return Encoding.UTF7.GetString(g);
        }

        /// <summary>
        /// Decodes 28 bytes as UTF-7. Bytes 0–13 are set in the else branch and 14–27 after it.
        /// </summary>
        public static string GetObjectsSelectedUtf7Text()
        {
            byte[] g = null;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(40512))
            {
                
            }
            else
            {
                g = new byte[28];
                g[0] = 78;
                g[1] = 117;
                g[2] = 109;
                g[3] = 98;
                g[4] = 101;
                g[5] = 114;
                g[6] = 32;
                g[7] = 111;
                g[8] = 102;
                g[9] = 32;
                g[10] = 111;
                g[11] = 98;
                g[12] = 106;
                g[13] = 101;
            }
            g[14] = 99;
            g[15] = 116;
            g[16] = 115;
            g[17] = 32;
            g[18] = 115;
            g[19] = 101;
            g[20] = 108;
            g[21] = 101;
            g[22] = 99;
            g[23] = 116;
            g[24] = 101;
            g[25] = 100;
            g[26] = 58;
            g[27] = 32;
            return Encoding.UTF7.GetString(g);
        }

        /// <summary>
        /// Holds the same first 28 bytes as GetObjectsSelectedUtf7Text plus one extra byte at index
        /// 28. The branch split moves to index 15.
        /// </summary>
        public static string GetObjectsSelectedOneText()
        {
            byte[] g = null;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(40500))
            {
                
            }
            else
            {
                g = new byte[29];
                g[0] = 78;
                g[1] = 117;
                g[2] = 109;
                g[3] = 98;
                g[4] = 101;
                g[5] = 114;
                g[6] = 32;
                g[7] = 111;
                g[8] = 102;
                g[9] = 32;
                g[10] = 111;
                g[11] = 98;
                g[12] = 106;
                g[13] = 101;
                g[14] = 99;
            }
            g[15] = 116;
            g[16] = 115;
            g[17] = 32;
            g[18] = 115;
            g[19] = 101;
            g[20] = 108;
            g[21] = 101;
            g[22] = 99;
            g[23] = 116;
            g[24] = 101;
            g[25] = 100;
            g[26] = 58;
            g[27] = 32;
            g[28] = 49;
            return Encoding.UTF7.GetString(g);
        }

        /// <summary>
        /// Decodes a single byte as UTF-8, producing a one-character string.
        /// </summary>
        public static string GetZeroUtf8Text()
        {
            byte[] g = new byte[1];
            g[0] = 48;
            return Encoding.UTF8.GetString(g);
        }

        /// <summary>
        /// Uses the same encoding as GetObjectsSelectedTwoText, and its 56 bytes equal the first 56
        /// of that method, which appends two more. Here bytes 0–27 come from the else branch and
        /// 28–55 follow it.
        /// </summary>
        public static string GetObjectsSelectedUnicodeText()
        {
            byte[] g = null;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(40508))
            {
                
            }
            else
            {
                g = new byte[56];
                g[0] = 78;
                g[1] = 0;
                g[2] = 117;
                g[3] = 0;
                g[4] = 109;
                g[5] = 0;
                g[6] = 98;
                g[7] = 0;
                g[8] = 101;
                g[9] = 0;
                g[10] = 114;
                g[11] = 0;
                g[12] = 32;
                g[13] = 0;
                g[14] = 111;
                g[15] = 0;
                g[16] = 102;
                g[17] = 0;
                g[18] = 32;
                g[19] = 0;
                g[20] = 111;
                g[21] = 0;
                g[22] = 98;
                g[23] = 0;
                g[24] = 106;
                g[25] = 0;
                g[26] = 101;
                g[27] = 0;
            }
            g[28] = 99;
            g[29] = 0;
            g[30] = 116;
            g[31] = 0;
            g[32] = 115;
            g[33] = 0;
            g[34] = 32;
            g[35] = 0;
            g[36] = 115;
            g[37] = 0;
            g[38] = 101;
            g[39] = 0;
            g[40] = 108;
            g[41] = 0;
            g[42] = 101;
            g[43] = 0;
            g[44] = 99;
            g[45] = 0;
            g[46] = 116;
            g[47] = 0;
            g[48] = 101;
            g[49] = 0;
            g[50] = 100;
            g[51] = 0;
            g[52] = 58;
            g[53] = 0;
            g[54] = 32;
            g[55] = 0;
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(g);
        }

        /// <summary>
        /// Four bytes make exactly one UTF-32 character, read little-endian from bytes 0–3.
        /// </summary>
        public static string GetThreeUtf32Text()
        {
            byte[] g = new byte[4];
            g[0] = 51;
            g[1] = 0;
            g[2] = 0;
            g[3] = 0;
            return Encoding.UTF32.GetString(g);
        }

        /// <summary>
        /// Decodes 13 bytes as UTF-7. Bytes 0–6 are set in the else branch and 7–12 after it.
        /// </summary>
        public static string GetExteriorWallText()
        {
            byte[] g = null;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(40524))
            {
                
            }
            else
            {
                g = new byte[13];
                g[0] = 69;
                g[1] = 120;
                g[2] = 116;
                g[3] = 101;
                g[4] = 114;
                g[5] = 105;
                g[6] = 111;
            }
            g[7] = 114;
            g[8] = 32;
            g[9] = 87;
            g[10] = 97;
            g[11] = 108;
            g[12] = 108;
            return Encoding.UTF7.GetString(g);
        }

        /// <summary>
        /// Duplicates GetUtf7PatternText, gated on 40528 instead of 40504. A change to the bytes of
        /// one has to be copied to the other if the two must stay equal.
        /// </summary>
        public static string GetUtf7PatternText2()
        {
            byte[] g = null;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(40528))
            {
                
            }
            else
            {
                g = new byte[13];
                g[0] = 43;
                g[1] = 65;
                g[2] = 67;
                g[3] = 111;
                g[4] = 45;
                g[5] = 84;
                g[6] = 104;
            }
            g[7] = 101;
            g[8] = 43;
            g[9] = 65;
            g[10] = 67;
            g[11] = 111;
            g[12] = 45;
            return Encoding.UTF7.GetString(g);
        }
    }
}
