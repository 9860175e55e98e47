/*
 * Adds sample entities to the active drawing's model space, and reports or removes table entries.
 * Most commands run only on one outcome of the boolean check
 * FeatureFlags.FeatureFlags.Hum3LrZcNfp, each with its own integer argument. Every drawing command
 * follows the same path: take the active document's Database, start a Transaction, open the block
 * table read-only and model space for write, build an entity, append it, register it with
 * AddNewlyCreatedDBObject, then Commit. The string getters turn fixed byte arrays into text
 * through different System.Text encodings. Text for dialogs, hatch patterns and MText comes from
 * helper calls. No method here keeps state between calls; each command opens and disposes its own
 * transaction.
 */
namespace DrawingSamples {
    using Autodesk.AutoCAD.Geometry;
    using Autodesk.AutoCAD.ApplicationServices.Core;
    using Autodesk.AutoCAD.DatabaseServices;
    using System.Text;
    
    public partial class DrawingCommands {
        
        /// <summary>
        /// Shows the name of every layer in the active drawing in one alert, but only when the
        /// check for 4332 is true. The transaction is only read from and is never committed, so
        /// disposing it leaves the drawing unchanged.
        /// </summary>
        public static void ShowLayerNames() {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(4332)) {
                Database database = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction()) {
                    LayerTable layerTable = transaction.GetObject(database.LayerTableId, OpenMode.ForRead) as LayerTable;
                    string layerNames = "";
                    foreach (ObjectId layerId in layerTable) {
                        LayerTableRecord layerRecord = transaction.GetObject(layerId, OpenMode.ForRead) as LayerTableRecord;
                        // The separator from aBX3LmO8o8Q(34) goes before each name, including the
                        // first. With layers named 0 and Walls, the result is
                        // separator+0+separator+Walls.
                        layerNames = (layerNames + (FeatureFlags.FeatureFlags.aBX3LmO8o8Q(34) + layerRecord.Name));
                    }
                    // The prefix from GetLayerNamesPrefix is placed in front of the joined names.
                    // The dialog appears while the transaction is still open.
                    Application.ShowAlertDialog((GetLayerNamesPrefix()+layerNames));
                }
            }
        }
        
        /// <summary>
        /// The body runs only when the check for 4336 is false; the true branch does nothing.
        /// </summary>
        public static void AddHatchedCircle() {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(4336)) {
            }
            else {
                Database database = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction()) {
                    BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord modelSpace = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Circle circle = new Circle();
                    circle.SetDatabaseDefaults();
                    // The circle centred at (4.3, 7.3, 0.2) with radius 4.3 becomes the hatch
                    // boundary below.
                    circle.Center = new Point3d(4.3, 7.3, 0.2);
                    circle.Radius = 4.3;
                    // The circle has to be appended and registered before its ObjectId is read for
                    // the loop. A circle that is not in the database has no usable id to serve as
                    // a hatch boundary.
                    modelSpace.AppendEntity(circle);
                    transaction.AddNewlyCreatedDBObject(circle, true);
                    ObjectIdCollection loopIds = new ObjectIdCollection();
                    loopIds.Add(circle.ObjectId);
                    Hatch hatch = new Hatch();
                    // The hatch joins model space before its pattern, associativity and loop are
                    // set. An associative hatch must already be database-resident when Associative
                    // is set and when AppendLoop receives object ids, so moving these two lines
                    // later would break the link to the circle.
                    modelSpace.AppendEntity(hatch);
                    transaction.AddNewlyCreatedDBObject(hatch, true);
                    hatch.SetDatabaseDefaults();
                    // PreDefined means the pattern name returned by DecodeAsciiText is looked up
                    // among the standard hatch patterns.
                    hatch.SetHatchPattern(HatchPatternType.PreDefined, DecodeAsciiText());
                    hatch.Associative = true;
                    // The circle is the single outermost loop. Because Associative is true, the
                    // hatch follows later edits to the circle.
                    hatch.AppendLoop(HatchLoopTypes.Outermost, loopIds);
                    // EvaluateHatch computes the fill geometry from the loop and pattern. Without
                    // it, the hatch would hold a boundary but no computed pattern lines.
                    hatch.EvaluateHatch(true);
                    transaction.Commit();
                }
            }
        }
        
        /// <summary>
        /// Runs when the check for 4340 is true, and draws a closed polyline plus a mirrored copy
        /// in colour 6.
        /// </summary>
        public static void AddMirroredPolyline() {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(4340)) {
                Database database = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction()) {
                    BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord modelSpace = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Polyline polyline = new Polyline();
                    polyline.SetDatabaseDefaults();
                    // AddVertexAt takes the index, the 2D point, the bulge of the segment starting
                    // there, and that segment's start and end widths.
                    polyline.AddVertexAt(1, new Point2d(5.2, 5.3), 4.4, 0.3, 3.3);
                    polyline.AddVertexAt(2, new Point2d(5.0, 3.4), 3.2, 0.2, 2.2);
                    polyline.AddVertexAt(3, new Point2d(4.2, 5.2), 2.3, 1.1, 1.3);
                    polyline.AddVertexAt(5, new Point2d(6.4, 5.2), 0.1, 3.2, 4.1);
                    polyline.AddVertexAt(7, new Point2d(7.3, 5.0), 4.2, 4.4, 0.2);
                    polyline.AddVertexAt(8, new Point2d(7.0, 2.4), 1.2, 1.1, 2.2);
                    // SetBulgeAt replaces the bulge of the segment that starts at vertex 4. A
                    // bulge is the tangent of a quarter of the arc angle, so |-3.1| > 1 gives an
                    // arc longer than a semicircle. The negative sign makes it turn clockwise.
                    polyline.SetBulgeAt(4, -3.1);
                    // Closed adds the segment from the last vertex back to the first, and that
                    // segment also uses the last vertex's bulge and widths.
                    polyline.Closed = true;
                    modelSpace.AppendEntity(polyline);
                    transaction.AddNewlyCreatedDBObject(polyline, true);
                    // Clone returns a new Polyline that is not yet in the database, so it is
                    // appended and registered separately below. Only the copy gets ColorIndex 6
                    // and the mirror transform; the original stays where it was drawn.
                    Polyline mirrored = (polyline.Clone() as Polyline);
                    mirrored.ColorIndex = 6;
                    Point3d mirrorStart = new Point3d(1.1, 6.29, 4.4);
                    Point3d mirrorEnd = new Point3d(7.4, 8.29, 0.1);
                    Line3d mirrorLine = new Line3d(mirrorStart, mirrorEnd);
                    // Matrix3d.Mirroring with a Line3d reflects the copy across the line through
                    // mirrorStart and mirrorEnd.
                    mirrored.TransformBy(Matrix3d.Mirroring(mirrorLine));
                    modelSpace.AppendEntity(mirrored);
                    transaction.AddNewlyCreatedDBObject(mirrored, true);
                    transaction.Commit();
                }
            }
        }
        
        /// <summary>
        /// Simply delegates, so the check for 4372 inside AddMTextWithLeader still decides whether
        /// anything is drawn.
        /// </summary>
        public static void RunMTextWithLeader() {
            AddMTextWithLeader();
        }
        
        public static string GetColorLinetypeText() {
            // The fixed byte table is used only when the check for 4344 is false.
            byte[] bytes = FeatureFlags.FeatureFlags.Hum3LrZcNfp(4344) ? null : new byte[]{
                    67,
                    111,
                    108,
                    111,
                    114,
                    76,
                    105,
                    110,
                    101,
                    116,
                    121,
                    112,
                    101};
            // In UTF-8, each byte below 128 maps to one character, so the thirteen bytes give
            // thirteen characters.
            return Encoding.UTF8.GetString(bytes);
        }
        
        /// <summary>
        /// Runs when the check for 4348 is true: it builds a closed polyline and scales it by 3.5
        /// before adding it.
        /// </summary>
        public static void AddScaledPolyline() {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(4348)) {
                Database database = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction()) {
                    BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord modelSpace = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Polyline polyline = new Polyline();
                    polyline.SetDatabaseDefaults();
                    polyline.AddVertexAt(2, new Point2d(5.3, 4.3), 3.4, 3.1, 0.0);
                    polyline.AddVertexAt(1, new Point2d(2.4, 7.4), 4.3, 3.0, 2.1);
                    polyline.AddVertexAt(3, new Point2d(4.3, 3.4), 4.2, 4.3, 1.1);
                    polyline.AddVertexAt(4, new Point2d(3.3, 3.1), 2.0, 0.0, 2.4);
                    polyline.AddVertexAt(4, new Point2d(8.4, 6.3), 1.0, 0.1, 1.2);
                    polyline.AddVertexAt(5, new Point2d(6.1, 5.3), 4.0, 1.1, 2.3);
                    polyline.Closed = true;
                    // Scaling moves each point away from the base point by a factor of 3.5 and
                    // scales the widths too. For example, (5.3, 4.3) becomes x = 7.0 +
                    // 3.5*(5.3-7.0) = 1.05 and y = 7.28 + 3.5*(4.3-7.28) = -3.15.
                    polyline.TransformBy(Matrix3d.Scaling(3.5, new Point3d(7.0, 7.28, 1.3)));
                    modelSpace.AppendEntity(polyline);
                    transaction.AddNewlyCreatedDBObject(polyline, true);
                    transaction.Commit();
                }
            }
        }
        
        public static string GetOldColorLinetypeText() {
            // The byte table is used only when the check for 4352 is false.
            byte[] bytes = FeatureFlags.FeatureFlags.Hum3LrZcNfp(4352) ? null : new byte[]{
                    79,
                    108,
                    100,
                    67,
                    111,
                    108,
                    111,
                    114,
                    76,
                    105,
                    110,
                    101,
                    116,
                    121,
                    112,
                    101};
            // Decoded with Encoding.UTF7 rather than UTF-8, so the meaning of each byte follows
            // UTF-7 rules.
            return Encoding.UTF7.GetString(bytes);
        }
        
        /// <summary>
        /// Same steps as AddMirroredPolyline, gated by 4356, with its own vertices, a bulge on
        /// segment 2, colour 8 for the copy, and a different mirror line.
        /// </summary>
        public static void AddMirroredPolylineVariant() {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(4356)) {
                Database database = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction()) {
                    BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord modelSpace = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Polyline polyline = new Polyline();
                    polyline.SetDatabaseDefaults();
                    polyline.AddVertexAt(0, new Point2d(3.3, 1.0), 1.1, 3.2, 2.3);
                    polyline.AddVertexAt(3, new Point2d(3.2, 2.4), 2.0, 4.4, 3.4);
                    polyline.AddVertexAt(5, new Point2d(6.3, 4.3), 1.3, 4.1, 2.0);
                    polyline.AddVertexAt(5, new Point2d(7.1, 5.3), 0.4, 2.4, 4.2);
                    polyline.AddVertexAt(7, new Point2d(5.3, 7.2), 0.1, 0.3, 1.0);
                    polyline.AddVertexAt(5, new Point2d(7.3, 3.3), 3.4, 0.3, 0.1);
                    // A bulge of -2.3 has magnitude above 1, so the segment from vertex 2 becomes
                    // a clockwise arc longer than a semicircle.
                    polyline.SetBulgeAt(2, -2.3);
                    polyline.Closed = true;
                    modelSpace.AppendEntity(polyline);
                    transaction.AddNewlyCreatedDBObject(polyline, true);
                    // The clone is a separate, non-resident polyline, so it needs its own
                    // AppendEntity and AddNewlyCreatedDBObject before Commit.
                    Polyline mirrored = (polyline.Clone() as Polyline);
                    mirrored.ColorIndex = 8;
                    Point3d mirrorStart = new Point3d(1.4, 8.29, 2.4);
                    Point3d mirrorEnd = new Point3d(4.0, 4.26, 3.0);
                    Line3d mirrorLine = new Line3d(mirrorStart, mirrorEnd);
                    mirrored.TransformBy(Matrix3d.Mirroring(mirrorLine));
                    modelSpace.AppendEntity(mirrored);
                    transaction.AddNewlyCreatedDBObject(mirrored, true);
                    transaction.Commit();
                }
            }
        }
        
        public static string GetShortLabel() {
            byte[] bytes = new byte[]{
                    120,
                    0,
                    50,
                    0};
            // The four bytes are read with whatever encoding Encoding.GetEncoding returns for
            // aBX3LmO8o8Q(16), so the resulting text depends entirely on that encoding. No flag
            // gates this getter.
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(bytes);
        }
        
        /// <summary>
        /// Erases one named view if it exists. Unlike most commands here, it has no flag check.
        /// </summary>
        public static void DeleteNamedView() {
            Database database = Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction transaction = database.TransactionManager.StartTransaction()) {
                ViewTable viewTable = transaction.GetObject(database.ViewTableId, OpenMode.ForRead) as ViewTable;
                // The Has check guards the indexer lookup, so only a view that is present is
                // opened and erased.
                if (viewTable.Has(GetErasedViewName())) {
                    // The table was opened read-only for the Has check and is switched to write
                    // only once an erase is certain.
                    viewTable.UpgradeOpen();
                    (transaction.GetObject(viewTable[GetErasedViewRecordName()], OpenMode.ForWrite) as ViewTableRecord).Erase();
                    // Commit happens only inside the branch. When the view is absent, disposing
                    // the transaction ends it with nothing changed.
                    transaction.Commit();
                }
            }
        }
        
        public static string GetLayerListCaption() {
            // The byte table is used only when the check for 4360 is false.
            byte[] bytes = FeatureFlags.FeatureFlags.Hum3LrZcNfp(4360) ? null : new byte[]{
                    84,
                    0,
                    0,
                    0,
                    104,
                    0,
                    0,
                    0,
                    101,
                    0,
                    0,
                    0,
                    32,
                    0,
                    0,
                    0,
                    108,
                    0,
                    0,
                    0,
                    97,
                    0,
                    0,
                    0,
                    121,
                    0,
                    0,
                    0,
                    101,
                    0,
                    0,
                    0,
                    114,
                    0,
                    0,
                    0,
                    115,
                    0,
                    0,
                    0,
                    32,
                    0,
                    0,
                    0,
                    105,
                    0,
                    0,
                    0,
                    110,
                    0,
                    0,
                    0,
                    32,
                    0,
                    0,
                    0,
                    116,
                    0,
                    0,
                    0,
                    104,
                    0,
                    0,
                    0,
                    105,
                    0,
                    0,
                    0,
                    115,
                    0,
                    0,
                    0,
                    32,
                    0,
                    0,
                    0,
                    100,
                    0,
                    0,
                    0,
                    114,
                    0,
                    0,
                    0,
                    97,
                    0,
                    0,
                    0,
                    119,
                    0,
                    0,
                    0,
                    105,
                    0,
                    0,
                    0,
                    110,
                    0,
                    0,
                    0,
                    103,
                    0,
                    0,
                    0,
                    32,
                    0,
                    0,
                    0,
                    97,
                    0,
                    0,
                    0,
                    114,
                    0,
                    0,
                    0,
                    101,
                    0,
                    0,
                    0,
                    58,
                    0,
                    0,
                    0,
                    32,
                    0,
                    0,
                    0};
            // Encoding.UTF32 reads the bytes in little-endian groups of four, one character per
            // group, so the 128 bytes give 32 characters.
            return Encoding.UTF32.GetString(bytes);
        }
        
        /// <summary>
        /// Adds MText only when the check for 4364 is false; the true branch does nothing.
        /// </summary>
        public static void AddMText() {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(4364)) {
            }
            else {
                Database database = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction()) {
                    BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord modelSpace = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    MText mtext = new MText();
                    mtext.SetDatabaseDefaults();
                    // Location is the insertion point. Width 4.5 is the wrapping width in drawing
                    // units, and the text content comes from GetMTextContents.
                    mtext.Location = new Point3d(2.0, 2.0, 0.0);
                    mtext.Width = 4.5;
                    mtext.Contents = GetMTextContents();
                    modelSpace.AppendEntity(mtext);
                    transaction.AddNewlyCreatedDBObject(mtext, true);
                    transaction.Commit();
                }
            }
        }
        
        /// <summary>
        /// Runs when the check for 4368 is true. It needs the Document as well as its Database,
        /// because the rotation axis comes from the editor's current UCS.
        /// </summary>
        public static void AddRotatedPolyline() {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(4368)) {
                Autodesk.AutoCAD.ApplicationServices.Document document = Application.DocumentManager.MdiActiveDocument;
                Database database = document.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction()) {
                    BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord modelSpace = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Polyline polyline = new Polyline();
                    polyline.SetDatabaseDefaults();
                    polyline.AddVertexAt(1, new Point2d(3.2, 5.4), 2.4, 3.3, 2.1);
                    polyline.AddVertexAt(5, new Point2d(4.0, 5.4), 0.1, 0.3, 1.1);
                    polyline.AddVertexAt(3, new Point2d(3.3, 7.4), 3.0, 4.3, 4.0);
                    polyline.AddVertexAt(7, new Point2d(4.0, 6.4), 0.2, 4.3, 0.2);
                    polyline.AddVertexAt(7, new Point2d(4.2, 4.0), 3.1, 0.0, 0.2);
                    polyline.AddVertexAt(9, new Point2d(5.1, 6.0), 3.1, 2.4, 3.1);
                    polyline.Closed = true;
                    // Taking the UCS Z axis makes the rotation turn within the plane the user is
                    // currently working in, rather than in the world XY plane.
                    CoordinateSystem3d ucs = document.Editor.CurrentUserCoordinateSystem.CoordinateSystem3d;
                    // Matrix3d.Rotation takes radians: 4.7858 radians is about 274.2 degrees
                    // counterclockwise about the UCS Z axis, through the point (8.1, 4.26, 0.3).
                    polyline.TransformBy(Matrix3d.Rotation(4.7858, ucs.Zaxis, new Point3d(8.1, 4.26, 0.3)));
                    modelSpace.AppendEntity(polyline);
                    transaction.AddNewlyCreatedDBObject(polyline, true);
                    transaction.Commit();
                }
            }
        }
        
        /// <summary>
        /// Runs when the check for 4372 is true: it adds MText and a leader that points at it.
        /// </summary>
        public static void AddMTextWithLeader() {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(4372)) {
                Database database = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction()) {
                    BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord modelSpace = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    MText mtext = new MText();
                    mtext.SetDatabaseDefaults();
                    // The contents come from GetMTextContents2. The text sits at (5.0, 5.0, 0.3)
                    // and wraps at width 6.1.
                    mtext.Contents = GetMTextContents2();
                    mtext.Location = new Point3d(5.0, 5.0, 0.3);
                    mtext.Width = 6.1;
                    modelSpace.AppendEntity(mtext);
                    transaction.AddNewlyCreatedDBObject(mtext, true);
                    Leader leader = new Leader();
                    leader.SetDatabaseDefaults();
                    // The leader runs through these three vertices in order; with HasArrowHead
                    // true, the arrowhead is drawn at the first vertex.
                    leader.AppendVertex(new Point3d(3.4, 4.3, 1.1));
                    leader.AppendVertex(new Point3d(7.2, 8.2, 1.3));
                    leader.AppendVertex(new Point3d(7.1, 8.3, 4.1));
                    leader.HasArrowHead = true;
                    modelSpace.AppendEntity(leader);
                    transaction.AddNewlyCreatedDBObject(leader, true);
                    // Annotation is set only after both objects are in the database.
                    // EvaluateLeader then recomputes the leader's geometry against the attached
                    // MText before Commit.
                    leader.Annotation = mtext.ObjectId;
                    leader.EvaluateLeader();
                    transaction.Commit();
                }
            }
        }
    }
}
