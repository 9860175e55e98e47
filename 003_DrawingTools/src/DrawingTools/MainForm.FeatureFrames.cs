/*
 * Builds short strings from byte arrays and adds entities (feature control frames, 2D solids, a
 * spline, a lightweight polyline) or a copied layer record to the drawing in the active document.
 * Each drawing method opens a transaction on that document's database, opens the block table for
 * read and model space for write, creates the entity, applies SetDatabaseDefaults, appends it,
 * registers it with the transaction and commits. Many methods check a numeric key with
 * FeatureFlags.IsSet first: most do their work only when the flag is clear, and two do it only
 * when it is set. The string helpers decode bytes with an encoding picked by FeatureFlags.GetText,
 * or with UTF-32 or UTF-7. The remaining handlers close the form, pass on a closing event, or let
 * a close go ahead.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace DrawingTools
{
public partial class MainForm : Form
{
    /// <summary>
    /// Fills an 84-byte buffer in two stages and decodes it with the encoding picked by
    /// FeatureFlags.GetText(16), so the length of the result depends on that encoding.
    /// </summary>
    public static string GetPromptMessage()
    {
            // Only the else branch allocates the buffer. It copies the 42-byte literal into
            // indices 0 to 41, and the writes that follow fill indices 42 to 83, so together the
            // two stages cover all 84 bytes.
            byte[] numArray = null;
            if (FeatureFlags.FeatureFlags.IsSet(39128))
            {
            }
            else
            {
                numArray = new byte[84];
                new byte[]
                {
                    78,
                    0,
                    117,
                    0,
                    109,
                    0,
                    98,
                    0,
                    101,
                    0,
                    114,
                    0,
                    32,
                    0,
                    111,
                    0,
                    102,
                    0,
                    32,
                    0,
                    111,
                    0,
                    98,
                    0,
                    106,
                    0,
                    101,
                    0,
                    99,
                    0,
                    116,
                    0,
                    115,
                    0,
                    32,
                    0,
                    105,
                    0,
                    110,
                    0,
                    32,
                    0
                }.CopyTo(numArray, 0);
            }
            // Each assignment writes one fixed byte at a fixed position. Adding a byte past index
            // 83 would need a larger buffer, and leaving a gap would leave zero bytes inside the
            // decoded text.
            numArray[42] = 80;
            numArray[43] = 0;
            numArray[44] = 105;
            numArray[45] = 0;
            numArray[46] = 99;
            numArray[47] = 0;
            numArray[48] = 107;
            numArray[49] = 0;
            numArray[50] = 102;
            numArray[51] = 0;
            numArray[52] = 105;
            numArray[53] = 0;
            numArray[54] = 114;
            numArray[55] = 0;
            numArray[56] = 115;
            numArray[57] = 0;
            numArray[58] = 116;
            numArray[59] = 0;
            numArray[60] = 32;
            numArray[61] = 0;
            numArray[62] = 115;
            numArray[63] = 0;
            numArray[64] = 101;
            numArray[65] = 0;
            numArray[66] = 108;
            numArray[67] = 0;
            numArray[68] = 101;
            numArray[69] = 0;
            numArray[70] = 99;
            numArray[71] = 0;
            numArray[72] = 116;
            numArray[73] = 0;
            numArray[74] = 105;
            numArray[75] = 0;
            numArray[76] = 111;
            numArray[77] = 0;
            numArray[78] = 110;
            numArray[79] = 0;
            numArray[80] = 58;
            numArray[81] = 0;
            numArray[82] = 32;
            numArray[83] = 0;
            // The whole buffer is decoded, so the string also contains any bytes that were never
            // assigned.
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetText(16)).GetString(numArray);
        }

        /// <summary>
        /// Adds a single feature control frame to model space, but only when flag 39132 is clear.
        /// </summary>
        public static void AddFeatureControlFrame5()
        {
            if (FeatureFlags.FeatureFlags.IsSet(39132))
            {
            }
            else
            {
                Database mdiActiveDocument = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = mdiActiveDocument.TransactionManager.StartTransaction())
                {
                    BlockTable blockTable = transaction.GetObject(mdiActiveDocument.BlockTableId, OpenMode.ForRead) as BlockTable;
                    // Model space is opened for write because AppendEntity changes that record.
                    // The block table only has to be read to look up the model space id.
                    BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    FeatureControlFrame featureControlFrame = new FeatureControlFrame();
                    // SetDatabaseDefaults runs before Text and Location are set, so the explicit
                    // values below replace the defaults and are not overwritten by them.
                    featureControlFrame.SetDatabaseDefaults();
                    featureControlFrame.Text = GetMessageTwo2();
                    featureControlFrame.Location = new Point3d(9.3, 6.0, 3.4);
                    blockTableRecord.AppendEntity(featureControlFrame);
                    // AddNewlyCreatedDBObject passes the new entity to the transaction. When the
                    // using block ends without Commit, the transaction is aborted and the entity
                    // is dropped.
                    transaction.AddNewlyCreatedDBObject(featureControlFrame, true);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Builds its string the same two-stage way as GetPromptMessage, but with one byte per
        /// position. The 21-byte literal fills indices 0 to 20, the writes fill 21 to 41, and the
        /// 42 bytes are decoded with the FeatureFlags.GetText(0) encoding.
        /// </summary>
        public static string GetSelectionPromptText()
        {
            byte[] numArray = null;
            if (FeatureFlags.FeatureFlags.IsSet(39136))
            {
            }
            else
            {
                numArray = new byte[42];
                new byte[]
                {
                    78,
                    117,
                    109,
                    98,
                    101,
                    114,
                    32,
                    111,
                    102,
                    32,
                    111,
                    98,
                    106,
                    101,
                    99,
                    116,
                    115,
                    32,
                    105,
                    110,
                    32
                }.CopyTo(numArray, 0);
            }
            numArray[21] = 80;
            numArray[22] = 105;
            numArray[23] = 99;
            numArray[24] = 107;
            numArray[25] = 102;
            numArray[26] = 105;
            numArray[27] = 114;
            numArray[28] = 115;
            numArray[29] = 116;
            numArray[30] = 32;
            numArray[31] = 115;
            numArray[32] = 101;
            numArray[33] = 108;
            numArray[34] = 101;
            numArray[35] = 99;
            numArray[36] = 116;
            numArray[37] = 105;
            numArray[38] = 111;
            numArray[39] = 110;
            numArray[40] = 58;
            numArray[41] = 32;
            // The buffer length of 42 and the last written index of 41 must stay in step; writing
            // index 42 would throw IndexOutOfRangeException.
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetText(0)).GetString(numArray);
        }

        /// <summary>
        /// Decodes a fixed five-byte array with the same GetText(0) encoding and has no flag check.
        /// </summary>
        public static string GetModelSpaceName2()
        {
            byte[] bytes = new byte[]
            {
                77,
                111,
                100,
                101,
                108
            };
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetText(0)).GetString(bytes);
        }

        /// <summary>
        /// Adds two separate four-corner Solid entities to model space in one transaction when flag
        /// 39140 is clear. Because both share one Commit, either both are saved or neither is.
        /// </summary>
        public static void AddTwoSolidsToModelSpace()
        {
            if (FeatureFlags.FeatureFlags.IsSet(39140))
            {
            }
            else
            {
                Database mdiActiveDocument = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = mdiActiveDocument.TransactionManager.StartTransaction())
                {
                    BlockTable blockTable = transaction.GetObject(mdiActiveDocument.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    // The four points are passed in the order the Solid constructor takes its
                    // corners. Swapping the third and fourth changes how the outline is joined.
                    Solid solid = new Solid(new Point3d(2.3, 4.0, 2.4), new Point3d(9.0, 3.2, 3.1), new Point3d(7.3, 11.1, 3.4), new Point3d(0.0, 9.3, 0.0));
                    solid.SetDatabaseDefaults();
                    blockTableRecord.AppendEntity(solid);
                    transaction.AddNewlyCreatedDBObject(solid, true);
                    Solid solid2 = new Solid(new Point3d(12.1, 4.4, 3.3), new Point3d(18.4, 1.0, 3.4), new Point3d(13.4, 11.3, 4.2), new Point3d(18.2, 8.3, 2.1));
                    solid2.SetDatabaseDefaults();
                    blockTableRecord.AppendEntity(solid2);
                    // A second entity in the same open model space record needs its own
                    // AppendEntity and AddNewlyCreatedDBObject calls; appending alone would not
                    // register it with the transaction.
                    transaction.AddNewlyCreatedDBObject(solid2, true);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Decodes two bytes with the GetText(16) encoding. GetSeparatorLiteral has the same body.
        /// </summary>
        public static string GetBackslashText3()
        {
            byte[] bytes = { 92, 0 };
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetText(16)).GetString(bytes);
        }

        ///

        public static void AddSolidsWithOffsets()
        {
            if (FeatureFlags.FeatureFlags.IsSet(39144))
            {
            }
            else
            {
                Database mdiActiveDocument = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = mdiActiveDocument.TransactionManager.StartTransaction())
                {
                    BlockTable blockTable = transaction.GetObject(mdiActiveDocument.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Solid solid = new Solid(new Point3d(0.4, 4.1, 2.0), new Point3d(7.4, 1.3, 3.1), new Point3d(6.4, 9.2, 0.2), new Point3d(2.0, 11.4, 4.0));
                    solid.SetDatabaseDefaults();
                    blockTableRecord.AppendEntity(solid);
                    transaction.AddNewlyCreatedDBObject(solid, true);
                    Solid solid2 = new Solid(new Point3d(13.2, 4.3, 0.4), new Point3d(19.2, 1.4, 1.4), new Point3d(13.1, 12.2, 2.3), new Point3d(15.2, 10.0, 1.4));
                    solid2.SetDatabaseDefaults();
                    blockTableRecord.AppendEntity(solid2);
                    transaction.AddNewlyCreatedDBObject(solid2, true);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Decodes one byte with the GetText(0) encoding. The result depends on that encoding, in
        /// contrast with the two-byte GetText(16) helpers.
        /// </summary>
        public static string GetSeparatorText3()
        {
            byte[] bytes = { 92 };
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetText(0)).GetString(bytes);
        }

        /// <summary>
        /// Event handler whose sender and arguments are ignored. Close starts the form's normal
        /// closing sequence, so FormClosing handlers such as the ones below still run and can
        /// cancel it.
        /// </summary>
        public void CloseForm2(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Adds one spline to model space when flag 39148 is clear. The spline is fitted through
        /// three points, with set tangents at its start and end.
        /// </summary>
        public static void AddSplineToModelSpace3()
        {
            if (FeatureFlags.FeatureFlags.IsSet(39148))
            {
            }
            else
            {
                Database mdiActiveDocument = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = mdiActiveDocument.TransactionManager.StartTransaction())
                {
                    BlockTable blockTable = transaction.GetObject(mdiActiveDocument.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Point3dCollection point3dCollection = new Point3dCollection();
                    point3dCollection.Add(new Point3d(2.3, 4.0, 1.1));
                    point3dCollection.Add(new Point3d(9.1, 9.4, 3.1));
                    point3dCollection.Add(new Point3d(10.0, 4.1, 2.1));
                    Vector3d tangentAtStart = new Vector3d(4.5, 3.7, 0.1);
                    Vector3d tangentAtEnd = new Vector3d(4.7, 2.9, 1.2);
                    // The arguments are the fit points, the start and end tangent vectors, the
                    // order (8) and the fit tolerance (3.2). The curve is built from these before
                    // any control point is edited.
                    Spline spline = new Spline(point3dCollection, tangentAtStart, tangentAtEnd, 8, 3.2);
                    spline.SetDatabaseDefaults();
                    // Replaces the control point at index 2 of the spline computed from the fit
                    // data. This happens after construction, so the fit points and tangents above
                    // no longer fully fix the curve's shape.
                    spline.SetControlPointAt(2, new Point3d(3.1, 5.1, 3.4));
                    blockTableRecord.AppendEntity(spline);
                    transaction.AddNewlyCreatedDBObject(spline, true);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Copies an existing layer under a new name, with no flag check. The source layer is
        /// looked up by the name GetThreeText returns, and the new name comes from
        /// FeatureFlags.GetText(176).
        /// </summary>
        public static void CreateLayerCopy2()
        {
            Database mdiActiveDocument = Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction transaction = mdiActiveDocument.TransactionManager.StartTransaction())
            {
                // The layer table is opened for write because Add inserts into it.
                LayerTable layerTable = transaction.GetObject(mdiActiveDocument.LayerTableId, OpenMode.ForWrite) as LayerTable;
                // The clone takes the source layer's properties but is not yet in the database.
                // The source record itself is only opened for read and stays unchanged.
                LayerTableRecord layerTableRecord = (transaction.GetObject(layerTable[GetThreeText()], OpenMode.ForRead).Clone() as LayerTableRecord);
                layerTableRecord.Name = FeatureFlags.FeatureFlags.GetText(176);
                // The name is set before Add so the table stores the record under its new name. If
                // the name already exists, Add fails and the exception leaves the block before
                // Commit, so nothing is saved.
                layerTable.Add(layerTableRecord);
                transaction.AddNewlyCreatedDBObject(layerTableRecord, true);
                transaction.Commit();
            }
        }

        /// <summary>
        /// Encoding.UTF32 is little-endian with four bytes per code unit, so these four bytes, low
        /// byte first, decode to exactly one character.
        /// </summary>
        public static string GetUtf32Backslash()
        {
            byte[] bytes = { 92, 0, 0, 0 };
            return Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Decodes six fixed bytes with UTF-7, one byte per step with no shift sequence in between.
        /// </summary>
        public static string GetUtf7Literal()
        {
            byte[] bytes = { 67, 73, 82, 67, 76, 69 };
            return Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Builds a 28-byte buffer in two stages and decodes it with the GetText(0) encoding. The
        /// 14-byte literal fills indices 0 to 13 when flag 39152 is clear, and the writes fill 14
        /// to 27.
        /// </summary>
        public static string GetFontFilePath3()
        {
            byte[] numArray = null;
            if (FeatureFlags.FeatureFlags.IsSet(39152))
            {
            }
            else
            {
                numArray = new byte[28];
                new byte[]
                {
                    67,
                    58,
                    47,
                    65,
                    117,
                    116,
                    111,
                    67,
                    65,
                    68,
                    47,
                    70,
                    111,
                    110
                }.CopyTo(numArray, 0);
            }
            numArray[14] = 116;
            numArray[15] = 115;
            numArray[16] = 47;
            numArray[17] = 98;
            numArray[18] = 105;
            numArray[19] = 103;
            numArray[20] = 102;
            numArray[21] = 111;
            numArray[22] = 110;
            numArray[23] = 116;
            numArray[24] = 46;
            numArray[25] = 115;
            numArray[26] = 104;
            numArray[27] = 120;
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetText(0)).GetString(numArray);
        }

        /// <summary>
        /// Same bytes and encoding as GetBackslashText3, so the two always return equal strings.
        /// </summary>
        public static string GetSeparatorLiteral()
        {
            byte[] bytes = { 92, 0 };
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetText(16)).GetString(bytes);
        }

        /// <summary>
        /// Passes the sender and event args on unchanged, so whatever HandleFormClosing2 sets on e,
        /// such as Cancel, applies to this close.
        /// </summary>
        public void ForwardFormClosing2(object sender, FormClosingEventArgs e)
        {
            HandleFormClosing2(sender, e);
        }

        /// <summary>
        /// Sets Cancel back to false so the form closes, unless a handler that runs later sets it
        /// to true again.
        /// </summary>
        public void AllowFormClose2(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;
        }

        /// <summary>
        /// Adds a closed lightweight polyline to model space when flag 39156 is clear. Vertices and
        /// widths are edited both before and after the entity is appended.
        /// </summary>
        public static void AddPolylineToModelSpace5()
        {
            if (FeatureFlags.FeatureFlags.IsSet(39156))
            {
            }
            else
            {
                Database mdiActiveDocument = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = mdiActiveDocument.TransactionManager.StartTransaction())
                {
                    BlockTable blockTable = transaction.GetObject(mdiActiveDocument.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Polyline polyline = new Polyline();
                    polyline.SetDatabaseDefaults();
                    // The AddVertexAt arguments are the vertex index, the 2D point, the bulge, the
                    // start width and the end width of the segment that begins at that vertex.
                    polyline.AddVertexAt(3, new Point2d(4.1, 4.1), 3.2, 0.3, 4.4);
                    polyline.AddVertexAt(1, new Point2d(2.0, 6.1), 2.3, 3.0, 3.0);
                    polyline.AddVertexAt(6, new Point2d(6.0, 6.2), 3.1, 1.1, 0.0);
                    polyline.AddVertexAt(5, new Point2d(6.3, 5.0), 4.4, 3.4, 1.4);
                    polyline.AddVertexAt(6, new Point2d(7.0, 5.4), 4.1, 3.1, 2.3);
                    // Edits made after appending, while the polyline is still open inside the
                    // transaction, are saved with it at Commit.
                    blockTableRecord.AppendEntity(polyline);
                    transaction.AddNewlyCreatedDBObject(polyline, true);
                    polyline.SetBulgeAt(6, -4.7);
                    polyline.AddVertexAt(7, new Point2d(6.1, 5.3), 2.2, 3.4, 4.2);
                    polyline.SetStartWidthAt(5, 2.3);
                    polyline.SetEndWidthAt(7, 4.7);
                    // Closed adds a segment from the last vertex back to the first. The bulge and
                    // widths stored on the last vertex then apply to that segment.
                    polyline.Closed = true;
                    transaction.Commit();
                }
            }
        }

        ///

        public static string GetUtf32Digit()
        {
            byte[] bytes = { 52, 0, 0, 0 };
            return Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Adds two Solid entities like AddTwoSolidsToModelSpace, but only when flag 39160 is set,
        /// so its work runs on the opposite flag state to the methods above.
        /// </summary>
        public static void AddSolidPairDemo()
        {
            if (FeatureFlags.FeatureFlags.IsSet(39160))
            {
                Database mdiActiveDocument = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = mdiActiveDocument.TransactionManager.StartTransaction())
                {
                    BlockTable blockTable = transaction.GetObject(mdiActiveDocument.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Solid solid = new Solid(new Point3d(0.3, 2.0, 1.1), new Point3d(7.1, 4.1, 4.4), new Point3d(5.2, 9.0, 4.1), new Point3d(3.0, 8.1, 0.0));
                    solid.SetDatabaseDefaults();
                    blockTableRecord.AppendEntity(solid);
                    transaction.AddNewlyCreatedDBObject(solid, true);
                    Solid solid2 = new Solid(new Point3d(10.1, 2.4, 1.3), new Point3d(19.3, 0.0, 0.2), new Point3d(12.2, 12.4, 3.0), new Point3d(15.0, 12.4, 2.0));
                    solid2.SetDatabaseDefaults();
                    blockTableRecord.AppendEntity(solid2);
                    transaction.AddNewlyCreatedDBObject(solid2, true);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Adds a feature control frame at (5, 5, 0) only when flag 39164 is set. Its text comes
        /// from GetFieldTemplate, and it is otherwise built the same way as in
        /// AddFeatureControlFrame5.
        /// </summary>
        public static void AddFeatureFrameAtOrigin()
        {
            if (FeatureFlags.FeatureFlags.IsSet(39164))
            {
                Database mdiActiveDocument = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = mdiActiveDocument.TransactionManager.StartTransaction())
                {
                    BlockTable blockTable = transaction.GetObject(mdiActiveDocument.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    FeatureControlFrame featureControlFrame = new FeatureControlFrame();
                    featureControlFrame.SetDatabaseDefaults();
                    featureControlFrame.Text = GetFieldTemplate();
                    featureControlFrame.Location = new Point3d(5.0, 5.0, 0.0);
                    blockTableRecord.AppendEntity(featureControlFrame);
                    transaction.AddNewlyCreatedDBObject(featureControlFrame, true);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Builds the same 28 bytes as GetFontFilePath3 under flag 39168 but decodes them with
        /// UTF-7. The two results can differ only where the two encodings read the bytes
        /// differently.
        /// </summary>
        public static string GetFontFilePathUtf7()
        {
            byte[] numArray = null;
            if (FeatureFlags.FeatureFlags.IsSet(39168))
            {
            }
            else
            {
                numArray = new byte[28];
                new byte[]
                {
                    67,
                    58,
                    47,
                    65,
                    117,
                    116,
                    111,
                    67,
                    65,
                    68,
                    47,
                    70,
                    111,
                    110
                }.CopyTo(numArray, 0);
            }
            numArray[14] = 116;
            numArray[15] = 115;
            numArray[16] = 47;
            numArray[17] = 98;
            numArray[18] = 105;
            numArray[19] = 103;
            numArray[20] = 102;
            numArray[21] = 111;
            numArray[22] = 110;
            numArray[23] = 116;
            numArray[24] = 46;
            numArray[25] = 115;
            numArray[26] = 104;
            numArray[27] = 120;
            return Encoding.UTF7.GetString(numArray);
        }

        /// <summary>
        /// Builds a 58-byte buffer: the 29-byte literal fills indices 0 to 28, and the writes start
        /// at 29, so the byte pattern carries on across the seam. It is decoded with the
        /// GetText(16) encoding.
        /// </summary>
        public static string GetSelectionErrorText()
        {
            byte[] numArray = null;
            if (FeatureFlags.FeatureFlags.IsSet(39172))
            {
            }
            else
            {
                numArray = new byte[58];
                new byte[]
                {
                    78,
                    0,
                    117,
                    0,
                    109,
                    0,
                    98,
                    0,
                    101,
                    0,
                    114,
                    0,
                    32,
                    0,
                    111,
                    0,
                    102,
                    0,
                    32,
                    0,
                    111,
                    0,
                    98,
                    0,
                    106,
                    0,
                    101,
                    0,
                    99
                }.CopyTo(numArray, 0);
            }
            // This write continues directly after the copied block. Starting at 30 instead would
            // leave index 29 as zero and shift every later byte pair.
            numArray[29] = 0;
            numArray[30] = 116;
            numArray[31] = 0;
            numArray[32] = 115;
            numArray[33] = 0;
            numArray[34] = 32;
            numArray[35] = 0;
            numArray[36] = 115;
            numArray[37] = 0;
            numArray[38] = 101;
            numArray[39] = 0;
            numArray[40] = 108;
            numArray[41] = 0;
            numArray[42] = 101;
            numArray[43] = 0;
            numArray[44] = 99;
            numArray[45] = 0;
            numArray[46] = 116;
            numArray[47] = 0;
            numArray[48] = 101;
            numArray[49] = 0;
            numArray[50] = 100;
            numArray[51] = 0;
            numArray[52] = 58;
            numArray[53] = 0;
            numArray[54] = 32;
            numArray[55] = 0;
            numArray[56] = 50;
            numArray[57] = 0;
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetText(16)).GetString(numArray);
        }
    }
}
