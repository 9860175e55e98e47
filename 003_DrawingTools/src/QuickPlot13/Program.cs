/*
 * Builds drawing content in the active AutoCAD document and supplies the strings it shows. The
 * entity methods share one pattern: start a transaction on a database, open the block table for
 * reading and model space for writing, set up a new entity, append it, register it with
 * AddNewlyCreatedDBObject, and commit. Along that pattern a Leader is tied to an MText, a Polyline
 * is rotated about the current UCS Z axis, and a Circle is drawn in a newly added, locked document
 * that then becomes active. Other commands select with a crossing window and report the count, or
 * rename a layer state only when the target name is free. The string helpers fill a byte array and
 * decode it with a fixed or looked-up Encoding, and most method bodies are gated by
 * FeatureFlags.FeatureFlags.Hum3LrZcNfp with a distinct integer key, some running when it returns
 * true and others when it returns false.
 */
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using System;
using System.Text;
using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace QuickPlot13
{
    public partial class DrawingCommands
    {
        public static void AddMTextWithLeader2() {
// The drawing work sits only in the else branch, so the entities are created only when
// Hum3LrZcNfp(4532) returns false; a true result makes the method return without touching the
// drawing.
if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(4532))
		{
		}
		else
		{
			// Uses whichever document is active when the method runs, so a drawing must be open.
			Database workingDatabase = Application.DocumentManager.MdiActiveDocument.Database;
			// Disposing the transaction without a Commit discards every change made in it, so an
			// exception before the Commit leaves the drawing unchanged.
			using (Transaction transaction = workingDatabase.TransactionManager.StartTransaction())
			{
				// The block table is only read to look up model space, so it is opened ForRead.
				BlockTable blockTable = transaction.GetObject(workingDatabase.BlockTableId, OpenMode.ForRead) as BlockTable;
				// Model space is opened ForWrite because both new entities are appended to it.
				BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
				MText mText = new MText();
				// Gives the MText the current layer, color, linetype and similar settings of the
				// working database before its own properties are set, so the explicit values below
				// are not overwritten.
				mText.SetDatabaseDefaults();
				mText.Contents = GetSampleMessage();
				// Location is the insertion point of the text block; a Width of 6.2 drawing units
				// sets the column width at which the contents wrap.
				mText.Location = new Point3d(8.2, 5.0, 2.3);
				mText.Width = 6.2;
				blockTableRecord.AppendEntity(mText);
				// Registering the new object with the transaction is what lets the Commit keep it
				// and an abort remove it; appending alone does not do that.
				transaction.AddNewlyCreatedDBObject(mText, addToOwner: true);
				Leader leader = new Leader();
				leader.SetDatabaseDefaults();
				// Vertices are kept in the order appended, and with HasArrowHead set the arrowhead
				// is drawn at this first vertex, so the leader runs from here to the last vertex
				// at (8.4, 7.3, 3.1).
				leader.AppendVertex(new Point3d(4.0, 1.4, 4.3));
				leader.AppendVertex(new Point3d(6.1, 7.3, 1.0));
				leader.AppendVertex(new Point3d(8.4, 7.3, 3.1));
				leader.HasArrowHead = true;
				blockTableRecord.AppendEntity(leader);
				transaction.AddNewlyCreatedDBObject(leader, addToOwner: true);
				// The annotation is linked by ObjectId, which the MText only has after
				// AppendEntity, so this assignment has to come after both entities are in model
				// space.
				leader.Annotation = mText.ObjectId;
				// Recomputes the leader geometry from its vertices and the linked annotation, so
				// the association set just above is reflected before the Commit.
				leader.EvaluateLeader();
				// Commit keeps both entities and the leader's link to the text; without it the
				// disposal at the end of the using block discards them.
				transaction.Commit();
			}
		}}
        /// <summary>
        /// Entry point that only forwards to AddMTextWithLeader2, so the flag check there decides
        /// whether anything is drawn.
        /// </summary>
        public static void RunAddMTextWithLeader()
        {
            AddMTextWithLeader2();
        }
        /// <summary>
        /// Returns text decoded as UTF-32; Encoding.UTF32 reads little-endian four-byte units, so
        /// the 52 bytes give 13 characters.
        /// </summary>
        public static string GetLinetypeNameUtf32()
        {
            byte[] data = default(byte[]);
            // The array is allocated and bytes 0 to 25 are written in the else branch, when
            // Hum3LrZcNfp(4536) returns false; bytes 26 to 51 are written after the branch.
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(4536))
            {
            }
            else
            {
                data = new byte[52];
                data[0] = 67;
                data[1] = 0;
                data[2] = 0;
                data[3] = 0;
                data[4] = 111;
                data[5] = 0;
                data[6] = 0;
                data[7] = 0;
                data[8] = 108;
                data[9] = 0;
                data[10] = 0;
                data[11] = 0;
                data[12] = 111;
                data[13] = 0;
                data[14] = 0;
                data[15] = 0;
                data[16] = 114;
                data[17] = 0;
                data[18] = 0;
                data[19] = 0;
                data[20] = 76;
                data[21] = 0;
                data[22] = 0;
                data[23] = 0;
                data[24] = 105;
                data[25] = 0;
            }
            // This write completes the four-byte unit that begins at index 24 inside the else
            // branch, so the two halves of the array have to be edited together.
            data[26] = 0;
            data[27] = 0;
            data[28] = 110;
            data[29] = 0;
            data[30] = 0;
            data[31] = 0;
            data[32] = 101;
            data[33] = 0;
            data[34] = 0;
            data[35] = 0;
            data[36] = 116;
            data[37] = 0;
            data[38] = 0;
            data[39] = 0;
            data[40] = 121;
            data[41] = 0;
            data[42] = 0;
            data[43] = 0;
            data[44] = 112;
            data[45] = 0;
            data[46] = 0;
            data[47] = 0;
            data[48] = 101;
            data[49] = 0;
            data[50] = 0;
            data[51] = 0;
            // A length that is not a multiple of four would leave a partial unit at the end, which
            // the decoder turns into a replacement character.
            return Encoding.UTF32.GetString(data);
        }
        /// <summary>
        /// Returns text decoded from 32 bytes with the Encoding that Encoding.GetEncoding gives for
        /// the value returned by aBX3LmO8o8Q(0); bytes 0 to 15 are set in the else branch of the
        /// Hum3LrZcNfp(4540) check and bytes 16 to 31 after it.
        /// </summary>
        public static string GetLayerListHeader()
        {
            byte[] data = default(byte[]);
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(4540))
            {
            }
            else
            {
                data = new byte[32];
                data[0] = 84;
                data[1] = 104;
                data[2] = 101;
                data[3] = 32;
                data[4] = 108;
                data[5] = 97;
                data[6] = 121;
                data[7] = 101;
                data[8] = 114;
                data[9] = 115;
                data[10] = 32;
                data[11] = 105;
                data[12] = 110;
                data[13] = 32;
                data[14] = 116;
                data[15] = 104;
            }
            data[16] = 105;
            data[17] = 115;
            data[18] = 32;
            data[19] = 100;
            data[20] = 114;
            data[21] = 97;
            data[22] = 119;
            data[23] = 105;
            data[24] = 110;
            data[25] = 103;
            data[26] = 32;
            data[27] = 97;
            data[28] = 114;
            data[29] = 101;
            data[30] = 58;
            data[31] = 32;
            // How many characters the 32 bytes yield depends on that Encoding, so changing the
            // argument to aBX3LmO8o8Q changes how the same bytes are read.
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(data);
        }
        /// <summary>
        /// Builds a 26-byte array, splitting the writes at index 13 around the Hum3LrZcNfp(4544)
        /// check, and decodes it with the Encoding for aBX3LmO8o8Q(16).
        /// </summary>
        public static string GetLinetypeNameUnicode()
        {
            byte[] data = default(byte[]);
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(4544))
            {
            }
            else
            {
                data = new byte[26];
                data[0] = 67;
                data[1] = 0;
                data[2] = 111;
                data[3] = 0;
                data[4] = 108;
                data[5] = 0;
                data[6] = 111;
                data[7] = 0;
                data[8] = 114;
                data[9] = 0;
                data[10] = 76;
                data[11] = 0;
                data[12] = 105;
            }
            data[13] = 0;
            data[14] = 110;
            data[15] = 0;
            data[16] = 101;
            data[17] = 0;
            data[18] = 116;
            data[19] = 0;
            data[20] = 121;
            data[21] = 0;
            data[22] = 112;
            data[23] = 0;
            data[24] = 101;
            data[25] = 0;
            // Same decode call as GetViewName, GetTemplateFileName, GetLinetypeClassName and
            // GetLinetypeTypeName, which all pass 16 to aBX3LmO8o8Q.
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(data);
        }
        /// <summary>
        /// Decodes 116 bytes as UTF-32, which gives 29 characters at four bytes each; the else
        /// branch of the Hum3LrZcNfp(4548) check writes bytes 0 to 57 and the rest follow.
        /// </summary>
        public static string GetSelectionCountMessage()
        {
            byte[] data = default(byte[]);
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(4548))
            {
            }
            else
            {
                data = new byte[116];
                data[0] = 78;
                data[1] = 0;
                data[2] = 0;
                data[3] = 0;
                data[4] = 117;
                data[5] = 0;
                data[6] = 0;
                data[7] = 0;
                data[8] = 109;
                data[9] = 0;
                data[10] = 0;
                data[11] = 0;
                data[12] = 98;
                data[13] = 0;
                data[14] = 0;
                data[15] = 0;
                data[16] = 101;
                data[17] = 0;
                data[18] = 0;
                data[19] = 0;
                data[20] = 114;
                data[21] = 0;
                data[22] = 0;
                data[23] = 0;
                data[24] = 32;
                data[25] = 0;
                data[26] = 0;
                data[27] = 0;
                data[28] = 111;
                data[29] = 0;
                data[30] = 0;
                data[31] = 0;
                data[32] = 102;
                data[33] = 0;
                data[34] = 0;
                data[35] = 0;
                data[36] = 32;
                data[37] = 0;
                data[38] = 0;
                data[39] = 0;
                data[40] = 111;
                data[41] = 0;
                data[42] = 0;
                data[43] = 0;
                data[44] = 98;
                data[45] = 0;
                data[46] = 0;
                data[47] = 0;
                data[48] = 106;
                data[49] = 0;
                data[50] = 0;
                data[51] = 0;
                data[52] = 101;
                data[53] = 0;
                data[54] = 0;
                data[55] = 0;
                data[56] = 99;
                data[57] = 0;
            }
            // The split falls inside a four-byte unit, so the unit starting at index 56 is only
            // completed by these lines.
            data[58] = 0;
            data[59] = 0;
            data[60] = 116;
            data[61] = 0;
            data[62] = 0;
            data[63] = 0;
            data[64] = 115;
            data[65] = 0;
            data[66] = 0;
            data[67] = 0;
            data[68] = 32;
            data[69] = 0;
            data[70] = 0;
            data[71] = 0;
            data[72] = 115;
            data[73] = 0;
            data[74] = 0;
            data[75] = 0;
            data[76] = 101;
            data[77] = 0;
            data[78] = 0;
            data[79] = 0;
            data[80] = 108;
            data[81] = 0;
            data[82] = 0;
            data[83] = 0;
            data[84] = 101;
            data[85] = 0;
            data[86] = 0;
            data[87] = 0;
            data[88] = 99;
            data[89] = 0;
            data[90] = 0;
            data[91] = 0;
            data[92] = 116;
            data[93] = 0;
            data[94] = 0;
            data[95] = 0;
            data[96] = 101;
            data[97] = 0;
            data[98] = 0;
            data[99] = 0;
            data[100] = 100;
            data[101] = 0;
            data[102] = 0;
            data[103] = 0;
            data[104] = 58;
            data[105] = 0;
            data[106] = 0;
            data[107] = 0;
            data[108] = 32;
            data[109] = 0;
            data[110] = 0;
            data[111] = 0;
            data[112] = 49;
            data[113] = 0;
            data[114] = 0;
            data[115] = 0;
            return Encoding.UTF32.GetString(data);
        }
        /// <summary>
        /// Decodes 13 bytes with Encoding.UTF7; the else branch of the Hum3LrZcNfp(4552) check
        /// writes bytes 0 to 6 and the remaining six follow.
        /// </summary>
        public static string GetLinetypeNameUtf7()
        {
            byte[] data = default(byte[]);
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(4552))
            {
            }
            else
            {
                data = new byte[13];
                data[0] = 67;
                data[1] = 111;
                data[2] = 108;
                data[3] = 111;
                data[4] = 114;
                data[5] = 76;
                data[6] = 105;
            }
            data[7] = 110;
            data[8] = 101;
            data[9] = 116;
            data[10] = 121;
            data[11] = 112;
            data[12] = 101;
            return Encoding.UTF7.GetString(data);
        }
        /// <summary>
        /// Entry point that forwards to RenameLayerStateIfFree4 with no check of its own.
        /// </summary>
        public static void RunLayerStateCommand()
        {
            RenameLayerStateIfFree4();
        }
        /// <summary>
        /// Adds one aligned dimension to model space when Hum3LrZcNfp(4556) returns false, using
        /// the database's current dimension style and text from GetUtf32Label.
        /// </summary>
        public static void AddAlignedDimension()
        {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(4556))
            {
            }
            else
            {
                Database workingDatabase = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = workingDatabase.TransactionManager.StartTransaction())
                {
                    BlockTable blockTable = transaction.GetObject(workingDatabase.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    AlignedDimension alignedDimension = new AlignedDimension();
                    alignedDimension.SetDatabaseDefaults();
                    // The two extension-line origins are the points being measured; DimLinePoint
                    // only fixes where the dimension line is drawn, offset from them.
                    alignedDimension.XLine1Point = new Point3d(6.2, 4.0, 1.1);
                    alignedDimension.XLine2Point = new Point3d(11.3, 7.2, 0.4);
                    alignedDimension.DimLinePoint = new Point3d(7.9, 8.0, 0.3);
                    // Dimstyle is the ObjectId of the current dimension style, so the dimension
                    // follows whatever style is current at run time.
                    alignedDimension.DimensionStyle = workingDatabase.Dimstyle;
                    // Setting DimensionText replaces the measured-distance text shown on the
                    // dimension with the string from GetUtf32Label.
                    alignedDimension.DimensionText = GetUtf32Label();
                    blockTableRecord.AppendEntity(alignedDimension);
                    transaction.AddNewlyCreatedDBObject(alignedDimension, addToOwner: true);
                    transaction.Commit();
                }
            }
        }
        /// <summary>
        /// Selects with a crossing window spanned by the two corners, picking up objects inside it
        /// or crossing its edges, and reports the outcome in an alert dialog.
        /// </summary>
        public static void SelectAndReportCrossing()
        {
            PromptSelectionResult promptSelectionResult = Application.DocumentManager.MdiActiveDocument.Editor.SelectCrossingWindow(new Point3d(5.1, 4.0, 0.3), new Point3d(11.4, 10.4, 3.1));
            // Any status other than OK goes to the else branch, so Value is read only after a
            // successful selection.
            if (promptSelectionResult.Status == PromptStatus.OK)
            {
                SelectionSet value = promptSelectionResult.Value;
                // Count is an int that string concatenation turns into decimal text, so three
                // selected objects show the prefix followed by 3.
                Application.ShowAlertDialog(GetSelectionCountPrefix() + value.Count);
            }
            else
            {
                // Only the fixed message from DecodeStatusText is shown; the actual status value
                // is not included.
                Application.ShowAlertDialog(DecodeStatusText());
            }
        }
        /// <summary>
        /// Decodes 52 bytes as UTF-32, giving 13 characters; bytes 0 to 25 are set in the else
        /// branch of the Hum3LrZcNfp(4560) check and the unit starting at index 24 is finished by
        /// the lines after it.
        /// </summary>
        public static string GetHelloWorldText2()
        {
            byte[] data = default(byte[]);
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(4560))
            {
            }
            else
            {
                data = new byte[52];
                data[0] = 72;
                data[1] = 0;
                data[2] = 0;
                data[3] = 0;
                data[4] = 101;
                data[5] = 0;
                data[6] = 0;
                data[7] = 0;
                data[8] = 108;
                data[9] = 0;
                data[10] = 0;
                data[11] = 0;
                data[12] = 108;
                data[13] = 0;
                data[14] = 0;
                data[15] = 0;
                data[16] = 111;
                data[17] = 0;
                data[18] = 0;
                data[19] = 0;
                data[20] = 44;
                data[21] = 0;
                data[22] = 0;
                data[23] = 0;
                data[24] = 32;
                data[25] = 0;
            }
            data[26] = 0;
            data[27] = 0;
            data[28] = 87;
            data[29] = 0;
            data[30] = 0;
            data[31] = 0;
            data[32] = 111;
            data[33] = 0;
            data[34] = 0;
            data[35] = 0;
            data[36] = 114;
            data[37] = 0;
            data[38] = 0;
            data[39] = 0;
            data[40] = 108;
            data[41] = 0;
            data[42] = 0;
            data[43] = 0;
            data[44] = 100;
            data[45] = 0;
            data[46] = 0;
            data[47] = 0;
            data[48] = 46;
            data[49] = 0;
            data[50] = 0;
            data[51] = 0;
            return Encoding.UTF32.GetString(data);
        }
        /// <summary>
        /// Unlike AddAlignedDimension and AddMTextWithLeader2, the work runs only when
        /// Hum3LrZcNfp(4564) returns true; it builds a closed lightweight polyline in memory,
        /// rotates it, then appends it to model space.
        /// </summary>
        public static void AddTransformedPolyline()
        {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(4564))
            {
                Document mdiActiveDocument = Application.DocumentManager.MdiActiveDocument;
                Database database = mdiActiveDocument.Database;
                using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
                    Autodesk.AutoCAD.DatabaseServices.BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
                    Autodesk.AutoCAD.DatabaseServices.Polyline polyline = new Autodesk.AutoCAD.DatabaseServices.Polyline();
                    polyline.SetDatabaseDefaults();
                    // The arguments after the point are bulge, start width and end width; a bulge
                    // is the tangent of a quarter of the segment's arc angle, so 2.1 gives 4 ×
                    // atan(2.1) ≈ 4.51 radians of arc, and an end width of 0.0, as on a later
                    // vertex, tapers that segment to a point.
                    polyline.AddVertexAt(4, new Autodesk.AutoCAD.Geometry.Point2d(4.1, 5.3), 2.1, 3.3, 2.3);
                    polyline.AddVertexAt(4, new Autodesk.AutoCAD.Geometry.Point2d(5.4, 4.2), 3.2, 4.4, 3.2);
                    polyline.AddVertexAt(2, new Autodesk.AutoCAD.Geometry.Point2d(3.4, 4.1), 3.1, 3.2, 4.4);
                    polyline.AddVertexAt(4, new Autodesk.AutoCAD.Geometry.Point2d(4.3, 5.2), 2.1, 3.4, 3.0);
                    polyline.AddVertexAt(4, new Autodesk.AutoCAD.Geometry.Point2d(8.2, 4.2), 2.2, 3.2, 0.0);
                    polyline.AddVertexAt(6, new Autodesk.AutoCAD.Geometry.Point2d(6.0, 6.1), 1.3, 2.4, 4.3);
                    // Closed adds a final segment from the last vertex back to the first, using
                    // the last vertex's bulge and widths.
                    polyline.Closed = true;
                    // Reads the current UCS so the rotation axis follows the user's coordinate
                    // system rather than the world Z axis.
                    Autodesk.AutoCAD.Geometry.CoordinateSystem3d coordinateSystem3d = mdiActiveDocument.Editor.CurrentUserCoordinateSystem.CoordinateSystem3d;
                    // The angle is in radians, so 4.7856 is about 274.2 degrees, turning about an
                    // axis parallel to the UCS Z axis through (6.2, 8.26, 4.2); transforming
                    // before AppendEntity means only the rotated geometry is stored.
                    polyline.TransformBy(Autodesk.AutoCAD.Geometry.Matrix3d.Rotation(4.7856, coordinateSystem3d.Zaxis, new Autodesk.AutoCAD.Geometry.Point3d(6.2, 8.26, 4.2)));
                    blockTableRecord.AppendEntity(polyline);
                    transaction.AddNewlyCreatedDBObject(polyline, addToOwner: true);
                    transaction.Commit();
                }
            }
        }
        /// <summary>
        /// Uses the same 26 bytes, split point and decode call as GetLinetypeNameUnicode and
        /// GetLinetypeTypeName, so the three return equal strings; only the flag key, 4568 here,
        /// differs.
        /// </summary>
        public static string GetLinetypeClassName()
        {
            byte[] data = default(byte[]);
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(4568))
            {
            }
            else
            {
                data = new byte[26];
                data[0] = 67;
                data[1] = 0;
                data[2] = 111;
                data[3] = 0;
                data[4] = 108;
                data[5] = 0;
                data[6] = 111;
                data[7] = 0;
                data[8] = 114;
                data[9] = 0;
                data[10] = 76;
                data[11] = 0;
                data[12] = 105;
            }
            data[13] = 0;
            data[14] = 110;
            data[15] = 0;
            data[16] = 101;
            data[17] = 0;
            data[18] = 116;
            data[19] = 0;
            data[20] = 121;
            data[21] = 0;
            data[22] = 112;
            data[23] = 0;
            data[24] = 101;
            data[25] = 0;
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(data);
        }
        /// <summary>
        /// Has no flag check and fills all 8 bytes on every call; as UTF-32 they decode to two
        /// characters.
        /// </summary>
        public static string GetXSuffix()
        {
            byte[] data = new byte[8];
            data[0] = 120;
            data[1] = 0;
            data[2] = 0;
            data[3] = 0;
            data[4] = 50;
            data[5] = 0;
            data[6] = 0;
            data[7] = 0;
            return Encoding.UTF32.GetString(data);
        }
        /// <summary>
        /// Renames, in the active database, the layer state named by GetColorLinetypeName2 to the
        /// name from DecodeUtf16Label.
        /// </summary>
        public static void RenameLayerStateIfFree4()
        {
            LayerStateManager layerStateManager = Application.DocumentManager.MdiActiveDocument.Database.LayerStateManager;
            string value = GetColorLinetypeName2();
            string value2 = DecodeUtf16Label();
            // Renames only when the source state exists and the target name is not taken, so an
            // existing state is never overwritten and a missing source leads to no call.
            if (layerStateManager.HasLayerState(value) && !layerStateManager.HasLayerState(value2))
            {
                layerStateManager.RenameLayerState(value, value2);
            }
        }
        /// <summary>
        /// Decodes 10 fixed bytes with the Encoding for aBX3LmO8o8Q(16); unlike
        /// GetTemplateFileName, which uses the same call, there is no flag check.
        /// </summary>
        public static string GetViewName()
        {
            byte[] data = new byte[10];
            data[0] = 86;
            data[1] = 0;
            data[2] = 105;
            data[3] = 0;
            data[4] = 101;
            data[5] = 0;
            data[6] = 119;
            data[7] = 0;
            data[8] = 49;
            data[9] = 0;
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(data);
        }
        /// <summary>
        /// Decodes 5 fixed bytes as UTF-8 with no flag check, so the result does not depend on
        /// aBX3LmO8o8Q.
        /// </summary>
        public static string GetDefaultViewName()
        {
            byte[] data = new byte[5];
            data[0] = 86;
            data[1] = 105;
            data[2] = 101;
            data[3] = 119;
            data[4] = 49;
            return Encoding.UTF8.GetString(data);
        }
        /// <summary>
        /// Decodes 16 bytes with the Encoding for aBX3LmO8o8Q(16); the else branch of the
        /// Hum3LrZcNfp(4572) check writes bytes 0 to 7 and the rest follow.
        /// </summary>
        public static string GetTemplateFileName()
        {
            byte[] data = default(byte[]);
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(4572))
            {
            }
            else
            {
                data = new byte[16];
                data[0] = 97;
                data[1] = 0;
                data[2] = 99;
                data[3] = 0;
                data[4] = 97;
                data[5] = 0;
                data[6] = 100;
                data[7] = 0;
            }
            data[8] = 46;
            data[9] = 0;
            data[10] = 100;
            data[11] = 0;
            data[12] = 119;
            data[13] = 0;
            data[14] = 116;
            data[15] = 0;
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(data);
        }
        /// <summary>
        /// Runs only when Hum3LrZcNfp(4576) returns true; it adds a document from the template name
        /// given by GetDictionaryName, draws a circle in its model space and then makes it the
        /// active document.
        /// </summary>
        public static void CreateDocumentWithCircle()
        {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(4576))
            {
                DocumentCollection documentManager = Application.DocumentManager;
                // DocumentCollection.Add creates the drawing from the named template, so the
                // circle is added on top of whatever that template already holds.
                Document document = documentManager.Add(GetDictionaryName());
                Database database = document.Database;
                // The new document is not the one the calling code runs in, so its database is
                // locked before the transaction writes to it; the lock is released when the using
                // block ends.
                using (DocumentLock documentLock = document.LockDocument())
                {
                    using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
                    {
                        Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
                        Autodesk.AutoCAD.DatabaseServices.BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
                        Autodesk.AutoCAD.DatabaseServices.Circle circle = new Autodesk.AutoCAD.DatabaseServices.Circle();
                        circle.SetDatabaseDefaults();
                        // Center and Radius are set before appending; with a radius of 7.3 the
                        // circle spans 14.6 units across, from x = -2.0 to x = 12.6.
                        circle.Center = new Autodesk.AutoCAD.Geometry.Point3d(5.3, 9.0, 4.4);
                        circle.Radius = 7.3;
                        blockTableRecord.AppendEntity(circle);
                        transaction.AddNewlyCreatedDBObject(circle, addToOwner: true);
                        transaction.Commit();
                    }
                }
                // Activation comes after the transaction has committed and the lock is released,
                // so the document is switched to with the circle already in it.
                documentManager.MdiActiveDocument = document;
            }
        }
        /// <summary>
        /// Adds a fixed aligned dimension like AddAlignedDimension, with different points and text
        /// from GetAlignedDimensionText.
        /// </summary>
        public static void AddAlignedDimensionWithText()
        {
            // The body runs only when Hum3LrZcNfp(4580) returns true, the reverse of the condition
            // in AddAlignedDimension.
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(4580))
            {
                Database database = Application.DocumentManager.MdiActiveDocument.Database;
                using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
                    Autodesk.AutoCAD.DatabaseServices.BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
                    Autodesk.AutoCAD.DatabaseServices.AlignedDimension alignedDimension = new Autodesk.AutoCAD.DatabaseServices.AlignedDimension();
                    alignedDimension.SetDatabaseDefaults();
                    alignedDimension.XLine1Point = new Autodesk.AutoCAD.Geometry.Point3d(5.0, 5.2, 3.0);
                    alignedDimension.XLine2Point = new Autodesk.AutoCAD.Geometry.Point3d(12.4, 6.0, 1.3);
                    alignedDimension.DimLinePoint = new Autodesk.AutoCAD.Geometry.Point3d(9.8, 9.3, 2.1);
                    alignedDimension.DimensionStyle = database.Dimstyle;
                    // As in AddAlignedDimension, this text replaces the measured value shown on
                    // the dimension.
                    alignedDimension.DimensionText = GetAlignedDimensionText();
                    blockTableRecord.AppendEntity(alignedDimension);
                    transaction.AddNewlyCreatedDBObject(alignedDimension, addToOwner: true);
                    transaction.Commit();
                }
            }
        }
        /// <summary>
        /// Supplies the text that SelectAndReportCrossing puts in front of the selection count; 28
        /// bytes decoded with the Encoding for aBX3LmO8o8Q(0), split at index 14 around the
        /// Hum3LrZcNfp(4584) check.
        /// </summary>
        public static string GetSelectionCountPrefix()
        {
            byte[] data = default(byte[]);
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(4584))
            {
            }
            else
            {
                data = new byte[28];
                data[0] = 78;
                data[1] = 117;
                data[2] = 109;
                data[3] = 98;
                data[4] = 101;
                data[5] = 114;
                data[6] = 32;
                data[7] = 111;
                data[8] = 102;
                data[9] = 32;
                data[10] = 111;
                data[11] = 98;
                data[12] = 106;
                data[13] = 101;
            }
            data[14] = 99;
            data[15] = 116;
            data[16] = 115;
            data[17] = 32;
            data[18] = 115;
            data[19] = 101;
            data[20] = 108;
            data[21] = 101;
            data[22] = 99;
            data[23] = 116;
            data[24] = 101;
            data[25] = 100;
            data[26] = 58;
            data[27] = 32;
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(data);
        }
        /// <summary>
        /// Same bytes, split and decode call as GetLinetypeNameUnicode; only the flag key 4588
        /// differs.
        /// </summary>
        public static string GetLinetypeTypeName()
        {
            byte[] data = default(byte[]);
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(4588))
            {
            }
            else
            {
                data = new byte[26];
                data[0] = 67;
                data[1] = 0;
                data[2] = 111;
                data[3] = 0;
                data[4] = 108;
                data[5] = 0;
                data[6] = 111;
                data[7] = 0;
                data[8] = 114;
                data[9] = 0;
                data[10] = 76;
                data[11] = 0;
                data[12] = 105;
            }
            data[13] = 0;
            data[14] = 110;
            data[15] = 0;
            data[16] = 101;
            data[17] = 0;
            data[18] = 116;
            data[19] = 0;
            data[20] = 121;
            data[21] = 0;
            data[22] = 112;
            data[23] = 0;
            data[24] = 101;
            data[25] = 0;
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(data);
        }
    }
}
