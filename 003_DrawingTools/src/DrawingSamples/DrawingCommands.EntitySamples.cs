namespace DrawingSamples {
    using Autodesk.AutoCAD.Geometry;
    using Autodesk.AutoCAD.ApplicationServices.Core;
    using Autodesk.AutoCAD.DatabaseServices;
    using System.Text;
    
    public partial class DrawingCommands {
        
        public static void ShowLayerNames() {
            // The whole command runs only when this flag check is true; otherwise it does nothing.
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(4332)) {
                Database _1 = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction _2 = _1.TransactionManager.StartTransaction()) {
                    LayerTable _3 = _2.GetObject(_1.LayerTableId, OpenMode.ForRead) as LayerTable;
                    // The list starts empty and grows by one separator plus one name for each
                    // layer record, in table order.
                    string _4 = "";
                    foreach (ObjectId _5 in _3) {
                        LayerTableRecord _6 = _2.GetObject(_5, OpenMode.ForRead) as LayerTableRecord;
                        _4 = (_4 + (FeatureFlags.FeatureFlags.aBX3LmO8o8Q(34) + _6.Name));
                    }
                    // Nothing is written, so leaving the transaction uncommitted lets disposal
                    // abort it harmlessly.
                    Application.ShowAlertDialog((GetLayerNamesPrefix()+_4));
                }
            }
        }
        
        public static void AddHatchedCircle() {
            // This check is inverted: the drawing code runs only when the flag check is false.
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(4336)) {
            }
            else {
                Database _1 = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction _2 = _1.TransactionManager.StartTransaction()) {
                    BlockTable _3 = _2.GetObject(_1.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord _4 = _2.GetObject(_3[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Circle _5 = new Circle();
                    _5.SetDatabaseDefaults();
                    _5.Center = new Point3d(4.3, 7.3, 0.2);
                    _5.Radius = 4.3;
                    // The circle is appended and registered first so that its ObjectId is valid
                    // when the hatch loop below refers to it.
                    _4.AppendEntity(_5);
                    _2.AddNewlyCreatedDBObject(_5, true);
                    ObjectIdCollection _6 = new ObjectIdCollection();
                    _6.Add(_5.ObjectId);
                    Hatch _7 = new Hatch();
                    // The hatch is added to model space and the transaction before it is made
                    // associative and given a loop, because associative hatches must already be in
                    // the database when loops are attached.
                    _4.AppendEntity(_7);
                    _2.AddNewlyCreatedDBObject(_7, true);
                    _7.SetDatabaseDefaults();
                    _7.SetHatchPattern(HatchPatternType.PreDefined, DecodeAsciiText());
                    _7.Associative = true;
                    _7.AppendLoop(HatchLoopTypes.Outermost, _6);
                    // Computes the hatch fill from the loop; without this call the hatch has a
                    // boundary but no pattern lines.
                    _7.EvaluateHatch(true);
                    // Commit is what keeps the circle and the hatch; if any call above throws,
                    // disposal aborts both.
                    _2.Commit();
                }
            }
        }
        
        public static void AddMirroredPolyline() {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(4340)) {
                Database _1 = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction _2 = _1.TransactionManager.StartTransaction()) {
                    BlockTable _3 = _2.GetObject(_1.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord _4 = _2.GetObject(_3[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Polyline _5 = new Polyline();
                    _5.SetDatabaseDefaults();
                    // The three numbers after each point are the bulge, the start width and the
                    // end width of the segment that starts at that vertex.
                    _5.AddVertexAt(1, new Point2d(5.2, 5.3), 4.4, 0.3, 3.3);
                    _5.AddVertexAt(2, new Point2d(5.0, 3.4), 3.2, 0.2, 2.2);
                    _5.AddVertexAt(3, new Point2d(4.2, 5.2), 2.3, 1.1, 1.3);
                    _5.AddVertexAt(5, new Point2d(6.4, 5.2), 0.1, 3.2, 4.1);
                    _5.AddVertexAt(7, new Point2d(7.3, 5.0), 4.2, 4.4, 0.2);
                    _5.AddVertexAt(8, new Point2d(7.0, 2.4), 1.2, 1.1, 2.2);
                    _5.SetBulgeAt(4, -3.1);
                    _5.Closed = true;
                    _4.AppendEntity(_5);
                    _2.AddNewlyCreatedDBObject(_5, true);
                    // The copy is not yet in the database, so it has to be appended and registered
                    // separately below; the original keeps its own color.
                    Polyline _6 = (_5.Clone() as Polyline);
                    _6.ColorIndex = 6;
                    Point3d _7 = new Point3d(1.1, 6.29, 4.4);
                    Point3d _8 = new Point3d(7.4, 8.29, 0.1);
                    Line3d _9 = new Line3d(_7, _8);
                    // Reflects the copy across the 3D line through the two points above.
                    _6.TransformBy(Matrix3d.Mirroring(_9));
                    _4.AppendEntity(_6);
                    _2.AddNewlyCreatedDBObject(_6, true);
                    _2.Commit();
                }
            }
        }
        
        public static void RunMTextWithLeader() {
            AddMTextWithLeader();
        }
        
        public static string GetColorLinetypeText() {
            // The flag decides whether there is a byte array to decode; the bytes are read as
            // UTF-8.
            byte[] _1 = FeatureFlags.FeatureFlags.Hum3LrZcNfp(4344) ? null : new byte[]{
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
            return Encoding.UTF8.GetString(_1);
        }
        
        public static void AddScaledPolyline() {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(4348)) {
                Database _1 = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction _2 = _1.TransactionManager.StartTransaction()) {
                    BlockTable _3 = _2.GetObject(_1.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord _4 = _2.GetObject(_3[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Polyline _5 = new Polyline();
                    _5.SetDatabaseDefaults();
                    _5.AddVertexAt(2, new Point2d(5.3, 4.3), 3.4, 3.1, 0.0);
                    _5.AddVertexAt(1, new Point2d(2.4, 7.4), 4.3, 3.0, 2.1);
                    _5.AddVertexAt(3, new Point2d(4.3, 3.4), 4.2, 4.3, 1.1);
                    _5.AddVertexAt(4, new Point2d(3.3, 3.1), 2.0, 0.0, 2.4);
                    _5.AddVertexAt(4, new Point2d(8.4, 6.3), 1.0, 0.1, 1.2);
                    _5.AddVertexAt(5, new Point2d(6.1, 5.3), 4.0, 1.1, 2.3);
                    _5.Closed = true;
                    // Scales about the given base point, so each offset from the base grows by
                    // 3.5. For example, (5.3, 4.3) lies at (-1.7, -2.98) from (7.0, 7.28), which
                    // becomes (-5.95, -10.43), so the vertex moves to (1.05, -3.15).
                    _5.TransformBy(Matrix3d.Scaling(3.5, new Point3d(7.0, 7.28, 1.3)));
                    _4.AppendEntity(_5);
                    _2.AddNewlyCreatedDBObject(_5, true);
                    _2.Commit();
                }
            }
        }
        
        public static string GetOldColorLinetypeText() {
            byte[] _1 = FeatureFlags.FeatureFlags.Hum3LrZcNfp(4352) ? null : new byte[]{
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
            // These bytes are decoded as UTF-7, not UTF-8.
            return Encoding.UTF7.GetString(_1);
        }
        
        public static void AddMirroredPolylineVariant() {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(4356)) {
                Database _1 = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction _2 = _1.TransactionManager.StartTransaction()) {
                    BlockTable _3 = _2.GetObject(_1.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord _4 = _2.GetObject(_3[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Polyline _5 = new Polyline();
                    _5.SetDatabaseDefaults();
                    _5.AddVertexAt(0, new Point2d(3.3, 1.0), 1.1, 3.2, 2.3);
                    _5.AddVertexAt(3, new Point2d(3.2, 2.4), 2.0, 4.4, 3.4);
                    _5.AddVertexAt(5, new Point2d(6.3, 4.3), 1.3, 4.1, 2.0);
                    _5.AddVertexAt(5, new Point2d(7.1, 5.3), 0.4, 2.4, 4.2);
                    _5.AddVertexAt(7, new Point2d(5.3, 7.2), 0.1, 0.3, 1.0);
                    _5.AddVertexAt(5, new Point2d(7.3, 3.3), 3.4, 0.3, 0.1);
                    _5.SetBulgeAt(2, -2.3);
                    _5.Closed = true;
                    _4.AppendEntity(_5);
                    _2.AddNewlyCreatedDBObject(_5, true);
                    Polyline _6 = (_5.Clone() as Polyline);
                    _6.ColorIndex = 8;
                    Point3d _7 = new Point3d(1.4, 8.29, 2.4);
                    Point3d _8 = new Point3d(4.0, 4.26, 3.0);
                    Line3d _9 = new Line3d(_7, _8);
                    _6.TransformBy(Matrix3d.Mirroring(_9));
                    _4.AppendEntity(_6);
                    _2.AddNewlyCreatedDBObject(_6, true);
                    _2.Commit();
                }
            }
        }
        
        public static string GetShortLabel() {
            byte[] _1 = new byte[]{
                    120,
                    0,
                    50,
                    0};
            // The code page comes from the flag helper, so the resulting text depends on the
            // encoding it names.
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(_1);
        }
        
        public static void DeleteNamedView() {
            Database _1 = Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction _2 = _1.TransactionManager.StartTransaction()) {
                ViewTable _3 = _2.GetObject(_1.ViewTableId, OpenMode.ForRead) as ViewTable;
                // The table is opened for read only, and is upgraded just before a record is
                // erased.
                if (_3.Has(GetErasedViewName())) {
                    _3.UpgradeOpen();
                    (_2.GetObject(_3[GetErasedViewRecordName()], OpenMode.ForWrite) as ViewTableRecord).Erase();
                    // The transaction is committed only inside this branch; if the view is absent,
                    // disposal aborts it with nothing changed.
                    _2.Commit();
                }
            }
        }
        
        public static string GetLayerListCaption() {
            byte[] _1 = FeatureFlags.FeatureFlags.Hum3LrZcNfp(4360) ? null : new byte[]{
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
            // UTF-32 uses four little-endian bytes per character, so this array must stay a
            // multiple of four bytes long.
            return Encoding.UTF32.GetString(_1);
        }
        
        public static void AddMText() {
            // As above, the text is added only when the flag check is false.
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(4364)) {
            }
            else {
                Database _1 = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction _2 = _1.TransactionManager.StartTransaction()) {
                    BlockTable _3 = _2.GetObject(_1.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord _4 = _2.GetObject(_3[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    MText _5 = new MText();
                    _5.SetDatabaseDefaults();
                    _5.Location = new Point3d(2.0, 2.0, 0.0);
                    _5.Width = 4.5;
                    _5.Contents = GetMTextContents();
                    _4.AppendEntity(_5);
                    _2.AddNewlyCreatedDBObject(_5, true);
                    _2.Commit();
                }
            }
        }
        
        public static void AddRotatedPolyline() {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(4368)) {
                Autodesk.AutoCAD.ApplicationServices.Document _1 = Application.DocumentManager.MdiActiveDocument;
                Database _2 = _1.Database;
                using (Transaction _3 = _2.TransactionManager.StartTransaction()) {
                    BlockTable _4 = _3.GetObject(_2.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord _5 = _3.GetObject(_4[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Polyline _6 = new Polyline();
                    _6.SetDatabaseDefaults();
                    _6.AddVertexAt(1, new Point2d(3.2, 5.4), 2.4, 3.3, 2.1);
                    _6.AddVertexAt(5, new Point2d(4.0, 5.4), 0.1, 0.3, 1.1);
                    _6.AddVertexAt(3, new Point2d(3.3, 7.4), 3.0, 4.3, 4.0);
                    _6.AddVertexAt(7, new Point2d(4.0, 6.4), 0.2, 4.3, 0.2);
                    _6.AddVertexAt(7, new Point2d(4.2, 4.0), 3.1, 0.0, 0.2);
                    _6.AddVertexAt(9, new Point2d(5.1, 6.0), 3.1, 2.4, 3.1);
                    _6.Closed = true;
                    CoordinateSystem3d _7 = _1.Editor.CurrentUserCoordinateSystem.CoordinateSystem3d;
                    // Rotates 4.7858 radians (about 274.2 degrees) around the current UCS Z axis
                    // through the given point, so the result depends on the user's active
                    // coordinate system.
                    _6.TransformBy(Matrix3d.Rotation(4.7858, _7.Zaxis, new Point3d(8.1, 4.26, 0.3)));
                    _5.AppendEntity(_6);
                    _3.AddNewlyCreatedDBObject(_6, true);
                    _3.Commit();
                }
            }
        }
        
        public static void AddMTextWithLeader() {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(4372)) {
                Database _1 = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction _2 = _1.TransactionManager.StartTransaction()) {
                    BlockTable _3 = _2.GetObject(_1.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord _4 = _2.GetObject(_3[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    MText _5 = new MText();
                    _5.SetDatabaseDefaults();
                    _5.Contents = GetMTextContents2();
                    _5.Location = new Point3d(5.0, 5.0, 0.3);
                    _5.Width = 6.1;
                    _4.AppendEntity(_5);
                    _2.AddNewlyCreatedDBObject(_5, true);
                    Leader _6 = new Leader();
                    _6.SetDatabaseDefaults();
                    _6.AppendVertex(new Point3d(3.4, 4.3, 1.1));
                    _6.AppendVertex(new Point3d(7.2, 8.2, 1.3));
                    _6.AppendVertex(new Point3d(7.1, 8.3, 4.1));
                    _6.HasArrowHead = true;
                    _4.AppendEntity(_6);
                    _2.AddNewlyCreatedDBObject(_6, true);
                    // The annotation is linked only after both the text and the leader are
                    // database-resident, since the link is made by ObjectId.
                    _6.Annotation = _5.ObjectId;
                    // Recomputes the leader's geometry so that it reflects the attached
                    // annotation.
                    _6.EvaluateLeader();
                    _2.Commit();
                }
            }
        }
    }
}
