/*
 * Adds entities to the model space of AutoCAD drawings (circles, associative hatches, closed
 * polylines, multiline text with a leader) and turns fixed byte arrays into strings through a
 * chosen text encoding. Each drawing method repeats one transaction pattern: open the block table
 * for read and model space for write, build an entity, apply database defaults, append it,
 * register it with the transaction, then commit. Most drawing and decoding methods run their main
 * work only on a given result of Flags.IsEnabled with a per-method number. The static methods
 * share no fields, so none depends on another having run first.
 */
using System;
using System.IO;
using System.Text;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using AcadApp = Autodesk.AutoCAD.ApplicationServices.Core.Application;
using Flags = FeatureFlags.FeatureFlags;

namespace QuickPlot13.Drawing
{
    public partial class DrawingCommands {
        /// <summary>
        /// Creates a new document from the template named by GetTemplateFileName, draws one circle
        /// in its model space and then makes that document the active one.
        /// </summary>
        public static void CreateDocumentWithCircle() {
            if (Flags.IsEnabled(4792)) {
                DocumentCollection dm = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager;
                Document doc = dm.Add(GetTemplateFileName());
                Database db = doc.Database;
                // The document lock is held around the whole transaction so the new document's
                // database can be written while it is not yet the active document.
                using (DocumentLock dl = doc.LockDocument())
                {
                    using (Transaction tr = db.TransactionManager.StartTransaction())
                    {
                        BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                        // Only model space is opened for write, because AppendEntity changes it;
                        // the block table is only used to look up the model space id.
                        BlockTableRecord ms = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                        Circle circle = new Circle();
                        // Defaults such as layer, color and linetype come from the database's
                        // current settings; the centre and radius set next then override the
                        // geometry.
                        circle.SetDatabaseDefaults();
                        circle.Center = new Point3d(7.4, 8, 0.3);
                        circle.Radius = 7.1;

                        //add circle to drawing
                        ms.AppendEntity(circle);
                        // Without this registration the transaction would not manage the new
                        // circle; without Commit, disposing the transaction aborts and discards
                        // it.
                        tr.AddNewlyCreatedDBObject(circle, true);
                        tr.Commit();
                    }
                }
                // The switch runs after the lock and transaction are disposed, so the circle is
                // already committed when the document becomes active.
                dm.MdiActiveDocument = doc;
            }
        }
        /// <summary>
        /// Decodes two bytes with the encoding whose name Flags.GetString(0) returns;
        /// Encoding.GetEncoding throws ArgumentException if that name is not a known encoding.
        /// </summary>
        public static string DecodeShortText() {
            var bytes = new byte[2] {120, 50};
            return Encoding.GetEncoding(Flags.GetString(0)).GetString(bytes);
        }
        /// <summary>
        /// Each code byte is followed by a zero byte, the layout of little-endian UTF-16, so the 26
        /// bytes form 13 two-byte units. The array is only allocated inside the check, and the
        /// later bytes are written after it.
        /// </summary>
        public static string DecodeUtf16Text() {
          byte[] data = default;
          if (!Flags.IsEnabled(4796)) {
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
            // How many characters come out depends on the encoding named by Flags.GetString(16):
            // 13 for a little-endian two-byte encoding.
            return Encoding.GetEncoding(Flags.GetString(16)).GetString(data);
        }
       /// <summary>
       /// Draws a circle in the active document and fills it with an associative hatch whose
       /// boundary is that circle.
       /// </summary>
       public static void AddCircleWithHatch() {
           if (Flags.IsEnabled(4800)) {
               Database db = AcadApp.DocumentManager.MdiActiveDocument.Database;
               using (Transaction tr = db.TransactionManager.StartTransaction()) {
                   BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                   BlockTableRecord ms = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                   Circle circle = new Circle();
                   circle.SetDatabaseDefaults();
                   circle.Center = new Point3d(4, 5.1, 0);
                   circle.Radius = 4.1;
                   ms.AppendEntity(circle);
                   tr.AddNewlyCreatedDBObject(circle, true);
                   // The circle gets its ObjectId only once it is appended, so the boundary id
                   // collection can only be built after AppendEntity.
                   ObjectIdCollection ids = new ObjectIdCollection();
                   ids.Add(circle.ObjectId);
                   Hatch hatch = new Hatch();
                   // The hatch is made database-resident before Associative is set and the loop is
                   // added by object id, since associativity links database objects.
                   ms.AppendEntity(hatch);
                   tr.AddNewlyCreatedDBObject(hatch, true);
                   hatch.SetDatabaseDefaults();
                   hatch.SetHatchPattern(HatchPatternType.PreDefined, LoadAnsiCodeName());
                   hatch.Associative = true;
                   // The circle's id becomes the outermost loop; because the hatch is associative,
                   // later edits to the circle reshape the fill.
                   hatch.AppendLoop(HatchLoopTypes.Outermost, ids);
                   // EvaluateHatch computes the pattern lines inside the boundary; without it the
                   // hatch would have a loop but no drawn fill.
                   hatch.EvaluateHatch(true);
                   tr.Commit();
               }
           }
        }
        /// <summary>
        /// Draws a closed six-vertex polyline, then rotates it 0.7854 radians (about 45 degrees,
        /// π/4) about the current UCS Z axis through the point (4, 4.25, 0).
        /// </summary>
        public static void DrawRotatedPolyline() {
            if (Flags.IsEnabled(4804)) {
                Document doc = AcadApp.DocumentManager.MdiActiveDocument;
                Database db = doc.Database;
                using (Transaction tr = db.TransactionManager.StartTransaction()) {
                    BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord ms = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Polyline pline = new Polyline();
                    pline.SetDatabaseDefaults();
                    // Arguments are index, point, bulge, start width and end width; all zeros give
                    // straight segments of zero width.
                    pline.AddVertexAt(0, new Point2d(1, 2), 0, 0, 0);
                    pline.AddVertexAt(1, new Point2d(1, 3), 0, 0, 0);
                    pline.AddVertexAt(2, new Point2d(2, 3), 0, 0, 0);
                    pline.AddVertexAt(3, new Point2d(3, 3), 0, 0, 0);
                    pline.AddVertexAt(4, new Point2d(4, 4), 0, 0, 0);
                    pline.AddVertexAt(5, new Point2d(4, 2), 0, 0, 0);
                    // Closing adds the segment from the last vertex (4, 2) back to the first (1,
                    // 2).
                    pline.Closed = true;
                    // Taking the Z axis from the editor's current UCS rotates the shape in the
                    // user's working plane; with the world UCS this is (0, 0, 1).
                    CoordinateSystem3d cs3d = doc.Editor.CurrentUserCoordinateSystem.CoordinateSystem3d;
                    pline.TransformBy(Matrix3d.Rotation(0.7854, cs3d.Zaxis, new Point3d(4, 4.25, 0)));

                    //add polyline to drawing
                    ms.AppendEntity(pline);
                    tr.AddNewlyCreatedDBObject(pline, true);
                    tr.Commit();
                }
            }
        }
        /// <summary>
        /// Every byte is below 128 and none is 43, the UTF-7 shift character, so each byte decodes
        /// to one character: 29 characters in all.
        /// </summary>
        public static string DecodeUtf7Message() {
          byte[] data = default;
          if (!Flags.IsEnabled(4808)) {
            data = new byte[29];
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
            data[14] = 99;
          }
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
            data[28] = 52;
            return Encoding.UTF7.GetString(data);
        }
        /// <summary>
        /// All five bytes are below 128, so UTF-8 decodes each as a single character and the result
        /// has length 5.
        /// </summary>
        public static string DecodeUtf8Label() {
            var bytes = new byte[5] {86, 105, 101, 119, 49};
            return Encoding.UTF8.GetString(bytes);
        }
        /// <summary>
        /// Unlike the drawing methods above, this one returns early when Flags.IsEnabled(4812) is
        /// true and draws only when it is false.
        /// </summary>
        public static void AddVariantPolyline() {
            if (Flags.IsEnabled(4812)) return;
            Document doc = AcadApp.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction()) {
                BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord ms = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                Polyline pline = new Polyline();
                pline.SetDatabaseDefaults();
                // The third to fifth arguments are bulge, start width and end width. Bulge is the
                // tangent of a quarter of the arc's included angle, so 0.3 here gives 4·atan(0.3)
                // ≈ 66.8 degrees of arc from this vertex to the next, widening from 0.3 to 2.
                pline.AddVertexAt(0, new Point2d(3.1, 3), 0.3, 0.3, 2);
                pline.AddVertexAt(1, new Point2d(5.3, 5.4), 4, 0.3, 4.1);
                pline.AddVertexAt(2, new Point2d(4.3, 7.4), 4.3, 0.1, 2.1);
                pline.AddVertexAt(3, new Point2d(7.3, 5.3), 2.4, 3.1, 0.1);
                pline.AddVertexAt(4, new Point2d(7.4, 4.1), 1, 1.2, 3.2);
                pline.AddVertexAt(5,new Point2d(7.4, 4.1), 0.3, 2.3,0.2);
                pline.Closed = true;
                CoordinateSystem3d cs3d = doc.Editor.CurrentUserCoordinateSystem.CoordinateSystem3d;
                // Rotation of 2.7858 radians is about 159.6 degrees. The axis is parallel to the
                // UCS Z axis through (8.4, 6.26, 2.1), so the 2.1 offset does not change the
                // planar result.
                pline.TransformBy(Matrix3d.Rotation(2.7858, cs3d.Zaxis, new Point3d(8.4, 6.26,  2.1)));

                ms.AppendEntity(pline);
                tr.AddNewlyCreatedDBObject(pline, true);
                tr.Commit();
            }
        }
        /// <summary>
        /// Holds 106 bytes, that is 53 two-byte units whose second byte is zero, decoded with the
        /// encoding named by Flags.GetString(16).
        /// </summary>
        public static string DecodeLongText() {
          byte[] data = default;
          if (!Flags.IsEnabled(4816)) {
            data = new byte[106];
            data[0] = 123;
            data[1] = 0;
            data[2] = 123;
            data[3] = 0;
            data[4] = 92;
            data[5] = 0;
            data[6] = 72;
            data[7] = 0;
            data[8] = 49;
            data[9] = 0;
            data[10] = 46;
            data[11] = 0;
            data[12] = 53;
            data[13] = 0;
            data[14] = 120;
            data[15] = 0;
            data[16] = 59;
            data[17] = 0;
            data[18] = 32;
            data[19] = 0;
            data[20] = 66;
            data[21] = 0;
            data[22] = 105;
            data[23] = 0;
            data[24] = 103;
            data[25] = 0;
            data[26] = 32;
            data[27] = 0;
            data[28] = 116;
            data[29] = 0;
            data[30] = 101;
            data[31] = 0;
            data[32] = 120;
            data[33] = 0;
            data[34] = 116;
            data[35] = 0;
            data[36] = 125;
            data[37] = 0;
            data[38] = 92;
            data[39] = 0;
            data[40] = 65;
            data[41] = 0;
            data[42] = 50;
            data[43] = 0;
            data[44] = 59;
            data[45] = 0;
            data[46] = 32;
            data[47] = 0;
            data[48] = 111;
            data[49] = 0;
            data[50] = 118;
            data[51] = 0;
            data[52] = 101;
          }
            data[53] = 0;
            data[54] = 114;
            data[55] = 0;
            data[56] = 32;
            data[57] = 0;
            data[58] = 116;
            data[59] = 0;
            data[60] = 101;
            data[61] = 0;
            data[62] = 120;
            data[63] = 0;
            data[64] = 116;
            data[65] = 0;
            data[66] = 92;
            data[67] = 0;
            data[68] = 65;
            data[69] = 0;
            data[70] = 49;
            data[71] = 0;
            data[72] = 59;
            data[73] = 0;
            data[74] = 47;
            data[75] = 0;
            data[76] = 92;
            data[77] = 0;
            data[78] = 65;
            data[79] = 0;
            data[80] = 48;
            data[81] = 0;
            data[82] = 59;
            data[83] = 0;
            data[84] = 117;
            data[85] = 0;
            data[86] = 110;
            data[87] = 0;
            data[88] = 100;
            data[89] = 0;
            data[90] = 101;
            data[91] = 0;
            data[92] = 114;
            data[93] = 0;
            data[94] = 32;
            data[95] = 0;
            data[96] = 116;
            data[97] = 0;
            data[98] = 101;
            data[99] = 0;
            data[100] = 120;
            data[101] = 0;
            data[102] = 116;
            data[103] = 0;
            data[104] = 125;
            data[105] = 0;
            return Encoding.GetEncoding(Flags.GetString(16)).GetString(data);
        }
        /// <summary>
        /// Same five bytes as DecodeUtf8Label, but decoded with the encoding named by
        /// Flags.GetString(0). The result matches that method only if this encoding maps these
        /// bytes as UTF-8 does.
        /// </summary>
        public static string DecodeEncodedText() {
            var bytes = new byte[5] {86, 105, 101, 119, 49};
            return Encoding.GetEncoding(Flags.GetString(0)).GetString(bytes);
        }
        /// <summary>
        /// Copies the layer named by GetSourceLayerName into a new layer named by
        /// Flags.GetString(176). The indexer throws if the source name is absent, and Add throws if
        /// the new name already exists.
        /// </summary>
        public static void CloneLayerRecord2() {
            Document doc = AcadApp.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
    
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                // The layer table is opened for write because Add inserts a record into it.
                LayerTable lt = tr.GetObject(db.LayerTableId, OpenMode.ForWrite) as LayerTable;
                // Clone yields a new record that is not yet in the database and carries the
                // source's properties; the source is only read, so it stays unchanged.
                LayerTableRecord ltr = tr.GetObject(lt[GetSourceLayerName()], OpenMode.ForRead).Clone() as LayerTableRecord;
                // The name is set before Add because the table keys its records by name.
                ltr.Name = Flags.GetString(176);
                lt.Add(ltr);
                tr.AddNewlyCreatedDBObject(ltr, true);
                tr.Commit();
            }
        }
        /// <summary>
        /// Restores the layer state named by GetLinetypeClassName only if the database has it,
        /// which avoids an exception for a missing state.
        /// </summary>
        public static void RestoreNamedLayerState() {
            LayerStateManager lsm = AcadApp.DocumentManager.MdiActiveDocument.Database.LayerStateManager;
            string layerState = GetLinetypeClassName();
            if (lsm.HasLayerState(layerState))
            {
                // ObjectId.Null means no viewport is targeted. The masks limit restoring to color
                // and linetype, so other saved layer properties keep their current values.
                lsm.RestoreLayerState(layerState, ObjectId.Null, 5, LayerStateMasks.Color | LayerStateMasks.LineType);
            }
        }
        /// <summary>
        /// Has 52 bytes, that is 13 four-byte units with the code in the first byte. Encoding.UTF32
        /// is little-endian, so each unit becomes one character.
        /// </summary>
        public static string DecodeUtf32Text2() {
          byte[] data = default;
          if (!Flags.IsEnabled(4820)) {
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
            return Encoding.UTF32.GetString(data);
        }
        /// <summary>
        /// Adds multiline text with contents from GetUtf32Text3 and a three-vertex leader with an
        /// arrowhead, then attaches the text to the leader.
        /// </summary>
        public static void AddMTextWithLeader3() {
            if (Flags.IsEnabled(4824)) {
                Database db = AcadApp.DocumentManager.MdiActiveDocument.Database;
                using (Transaction tr = db.TransactionManager.StartTransaction()) {
                    BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord ms = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    MText mtext = new MText();
                    mtext.SetDatabaseDefaults();
                    mtext.Contents = GetUtf32Text3();
                    mtext.Location = new Point3d(8.2, 8, 1.2);
                    // Width is the wrap width in drawing units, so lines of text break at 2 units.
                    mtext.Width = 2;
                    ms.AppendEntity(mtext);
                    tr.AddNewlyCreatedDBObject(mtext, true);
                    Leader leader = new Leader();
                    leader.SetDatabaseDefaults();
                    leader.AppendVertex(new Point3d(4.1, 3.4, 4));
                    leader.AppendVertex(new Point3d(7.2, 7.3, 3));
                    leader.AppendVertex(new Point3d(8.3, 5.1, 2.2));
                    leader.HasArrowHead = true;
                    ms.AppendEntity(leader);
                    tr.AddNewlyCreatedDBObject(leader, true);
                    // The annotation is set only after both objects are in the database, since it
                    // takes the text's ObjectId. EvaluateLeader then recomputes the leader
                    // geometry to meet the attached text.
                    leader.Annotation = mtext.ObjectId;
                    leader.EvaluateLeader();
                    tr.Commit();
                }
            }
        }
        /// <summary>
        /// Adds one multiline text in model space, wrapped at a width of 5.8 units, with contents
        /// from GetUtf32Text2.
        /// </summary>
        public static void AddMText() {
            if (Flags.IsEnabled(4828)) {
                Database db = AcadApp.DocumentManager.MdiActiveDocument.Database;
                using (Transaction tr = db.TransactionManager.StartTransaction()) {
                    BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord ms = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    MText mtext = new MText();
                    mtext.SetDatabaseDefaults();
                    mtext.Location = new Point3d(6, 2.2, 4.3);
                    mtext.Width = 5.8;
                    mtext.Contents = GetUtf32Text2();
                    //add mtext to drawing
                    ms.AppendEntity(mtext);
                    tr.AddNewlyCreatedDBObject(mtext, true);
                    tr.Commit();
                }
            }
        }
        public static string DecodeEncodedLabel() {
            var bytes = new byte[5] {86, 105, 101, 119, 49};
            return Encoding.GetEncoding(Flags.GetString(0)).GetString(bytes);
        }
        /// <summary>
        /// Reads a whole file into a byte array. The file opens read-only, but sharing is ReadWrite
        /// so a file already open elsewhere can still be read.
        /// </summary>
        public static byte[] ReadFileBytes2(string path) {
            byte[] data = null;
            // A missing path throws from the FileStream constructor before any array is created.
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) {
                int pointer = 0;
                // An empty file gives length 0, the loop is skipped, and an empty array is
                // returned.
                int length = (int)fs.Length;
                data = new Byte[length];
                while (length > 0) {
                    // Read may return fewer bytes than asked for. For a 10-byte file, a first read
                    // of 6 moves pointer to 6 and leaves length 4, and the next read fills bytes 6
                    // to 9.
                    int read = fs.Read(data, pointer, length);
                    // A zero return means end of stream; the loop stops and any unfilled tail of
                    // the array stays zero.
                    if (read <= 0) break;
                    pointer += read;
                    length -= read;
                }
            }
            return data;
        }
        /// <summary>
        /// Same circle-and-associative-hatch sequence as AddCircleWithHatch, with a circle of
        /// radius 2.2 at (6.4, 5.1, 2) and the pattern named by GetHatchPatternName.
        /// </summary>
        public static void AddHatchedCircle3() {
            if (Flags.IsEnabled(4832)) {
                Database db = AcadApp.DocumentManager.MdiActiveDocument.Database;
                using (Transaction tr = db.TransactionManager.StartTransaction()) {
                    BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord ms = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Circle circle = new Circle();
                    circle.SetDatabaseDefaults();
                    circle.Center = new Point3d(6.4, 5.1, 2);
                    circle.Radius = 2.2;
                    ms.AppendEntity(circle);
                    tr.AddNewlyCreatedDBObject(circle, true);
                    ObjectIdCollection ids = new ObjectIdCollection();
                    ids.Add(circle.ObjectId);
                    Hatch hatch = new Hatch();
                    ms.AppendEntity(hatch);
                    tr.AddNewlyCreatedDBObject(hatch, true);
                    hatch.SetDatabaseDefaults();
                    hatch.SetHatchPattern(HatchPatternType.PreDefined, GetHatchPatternName());
                    hatch.Associative = true;
                    hatch.AppendLoop(HatchLoopTypes.Outermost, ids);
                    hatch.EvaluateHatch(true);
                    tr.Commit();
                }
            }
        }
        /// <summary>
        /// A single byte below 128 decodes under UTF-8 to a one-character string.
        /// </summary>
        public static string DecodeUtf8Short() {
            var bytes = new byte[1] {52};
            return Encoding.UTF8.GetString(bytes);
        }
        /// <summary>
        /// Decodes six bytes with the encoding named by Flags.GetString(0); an unknown name makes
        /// GetEncoding throw ArgumentException.
        /// </summary>
        public static string DecodeAsciiText() {
            var bytes = new byte[6] {65, 78, 83, 73, 51, 49};
            return Encoding.GetEncoding(Flags.GetString(0)).GetString(bytes);
        }
    }
}
