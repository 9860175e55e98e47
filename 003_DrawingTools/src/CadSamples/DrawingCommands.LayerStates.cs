/*
 * Adds drawing commands and helpers to the DrawingCommands class. Each static command takes the
 * active document's database, opens a transaction, and reads the layer, linetype or block table.
 * It then creates or changes records or entities and commits; if Commit does not run before the
 * using block disposes the transaction, nothing is saved. Many members run their body on only one
 * result of FeatureFlags.FeatureFlags.Hum3LrZcNfp, some on true and some on false. Layer names and
 * alert messages come from static helpers that fill a byte array and decode it with a fixed or
 * looked-up Encoding, while the instance members measure and compare through GetScale, GetPosition
 * and GetPosition2.
 */
namespace CadSamples {
    using Autodesk.AutoCAD.DatabaseServices;
    using Autodesk.AutoCAD.EditorInput;
    using Autodesk.AutoCAD.ApplicationServices.Core;
    using Autodesk.AutoCAD.Geometry;
    using Autodesk.AutoCAD.Runtime;
    using System;
    
    
    public partial class DrawingCommands : IComparable<DrawingCommands> {
        
        /// <summary>
        /// Builds an 8-byte array and decodes it with the encoding whose name
        /// FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0) returns; Encoding.GetEncoding throws if that
        /// name is not a known encoding, so the result depends on that lookup as well as on the
        /// bytes.
        /// </summary>
        public static string DecodeLabelA() {
            byte[] bytes = new byte[8];
            bytes[0] = 80;
            bytes[1] = 108;
            bytes[2] = 97;
            bytes[3] = 121;
            bytes[4] = 66;
            bytes[5] = 105;
            bytes[6] = 108;
            bytes[7] = 108;
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(bytes);
        }
        
        /// <summary>
        /// Decodes the same eight bytes as GetDecodedNameB with the encoding named by
        /// aBX3LmO8o8Q(16); every second byte is zero, so the character count depends on whether
        /// that encoding reads one or two bytes per unit.
        /// </summary>
        public static string DecodeTextB() {
            byte[] bytes = new byte[8];
            bytes[0] = 84;
            bytes[1] = 0;
            bytes[2] = 69;
            bytes[3] = 0;
            bytes[4] = 88;
            bytes[5] = 0;
            bytes[6] = 84;
            bytes[7] = 0;
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(bytes);
        }
        
        /// <summary>
        /// Returns how far GetPosition lies above GetPosition2 along Y: with Y values 10 and 4 the
        /// result is 6, and it turns negative when the second point is higher.
        /// </summary>
        public double GetVerticalGap() {
            Point2d position = GetPosition();
            return position.Y - GetPosition2().Y;
        }
        
        /// <summary>
        /// Assembles a 43-byte array in two stages and decodes it with the encoding named by
        /// aBX3LmO8o8Q(0).
        /// </summary>
        public static string GetPromptText2() {
            byte[] bytes = null;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(41448)) {
            }
            else {
                // The array is allocated and bytes 0 to 21 are set only in this branch; bytes 22
                // to 42 are filled after it.
                bytes = new byte[43];
                bytes[0] = 84;
                bytes[1] = 104;
                bytes[2] = 105;
                bytes[3] = 115;
                bytes[4] = 32;
                bytes[5] = 105;
                bytes[6] = 115;
                bytes[7] = 32;
                bytes[8] = 97;
                bytes[9] = 32;
                bytes[10] = 116;
                bytes[11] = 101;
                bytes[12] = 120;
                bytes[13] = 116;
                bytes[14] = 32;
                bytes[15] = 115;
                bytes[16] = 116;
                bytes[17] = 114;
                bytes[18] = 105;
                bytes[19] = 110;
                bytes[20] = 103;
                bytes[21] = 32;
            }
            bytes[22] = 102;
            bytes[23] = 111;
            bytes[24] = 114;
            bytes[25] = 32;
            bytes[26] = 116;
            bytes[27] = 104;
            bytes[28] = 101;
            bytes[29] = 32;
            bytes[30] = 77;
            bytes[31] = 84;
            bytes[32] = 101;
            bytes[33] = 120;
            bytes[34] = 116;
            bytes[35] = 32;
            bytes[36] = 111;
            bytes[37] = 98;
            bytes[38] = 106;
            bytes[39] = 101;
            bytes[40] = 99;
            bytes[41] = 116;
            bytes[42] = 46;
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(bytes);
        }
        
        /// <summary>
        /// Draws two circles in model space with a linetype that is loaded on demand, then puts the
        /// current linetype back.
        /// </summary>
        public static void CreateLinetypedCircles() {
            // The drawing work runs only when Hum3LrZcNfp(41452) returns false.
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(41452)) {
            }
            else {
                Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction()) {
                    // The current linetype is saved so that the Celtype change below affects only
                    // entities created in this method; it is restored before Commit.
                    ObjectId previousLinetype = database.Celtype;
                    // LTSCALE is a drawing-wide factor and is not set back, so after the command
                    // every linetyped entity in the drawing uses 3.4 as its global scale.
                    database.Ltscale = 3.4;
                    LinetypeTable linetypes = ((LinetypeTable)(transaction.GetObject(database.LinetypeTableId, OpenMode.ForRead)));
                    string linetypeName = GetUtf7Label2();
                    // A linetype missing from the table is loaded from the file given by
                    // GetDefaultLinetypeFileName; the indexer on the next line throws for a name
                    // that is still absent.
                    if ((linetypes.Has(linetypeName) == false)) {
                        database.LoadLineTypeFile(linetypeName, GetDefaultLinetypeFileName());
                    }
                    // Setting CELTYPE before the circles are created lets SetDatabaseDefaults give
                    // them this linetype without setting it on each entity.
                    database.Celtype = linetypes[linetypeName];
                    BlockTable blocks = ((BlockTable)(transaction.GetObject(database.BlockTableId, OpenMode.ForRead)));
                    // Model space is opened ForWrite because AppendEntity changes the block
                    // record.
                    BlockTableRecord modelSpace = ((BlockTableRecord)(transaction.GetObject(blocks[BlockTableRecord.ModelSpace], OpenMode.ForWrite)));
                    Circle firstCircle = new Circle();
                    // SetDatabaseDefaults copies the current layer, linetype, linetype scale and
                    // other defaults from the database, so it has to run after Celtype is changed.
                    firstCircle.SetDatabaseDefaults();
                    firstCircle.Center = new Point3d(4.2, 4.1, 3.4);
                    firstCircle.Radius = 5.4;
                    // The entity factor multiplies the global one: dashes on this circle are
                    // scaled by 3.4 × 0.8 = 2.72, while the second circle keeps the default entity
                    // scale taken from the database.
                    firstCircle.LinetypeScale = 0.8;
                    // AppendEntity places the circle in model space and AddNewlyCreatedDBObject
                    // lets the transaction commit and dispose it; both steps are needed for each
                    // new entity.
                    modelSpace.AppendEntity(firstCircle);
                    transaction.AddNewlyCreatedDBObject(firstCircle, true);
                    Circle secondCircle = new Circle();
                    secondCircle.SetDatabaseDefaults();
                    secondCircle.Center = new Point3d(15.2, 4.2, 1.4);
                    secondCircle.Radius = 6.2;
                    modelSpace.AppendEntity(secondCircle);
                    transaction.AddNewlyCreatedDBObject(secondCircle, true);
                    // Restoring CELTYPE here leaves the circles unchanged, since each already
                    // holds the linetype id.
                    database.Celtype = previousLinetype;
                    transaction.Commit();
                }
            }
        }
        
        /// <summary>
        /// Locks a layer, creating it first when the table has no record of that name; the body
        /// runs only when Hum3LrZcNfp(41456) returns true.
        /// </summary>
        public static void LockLayer() {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(41456)) {
                Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction()) {
                    LayerTableRecord layer;
                    LayerTable layers = ((LayerTable)(transaction.GetObject(database.LayerTableId, OpenMode.ForRead)));
                    string layerName = GetAbcTextUtf32();
                    // A new record is not yet in the database, so it is added to the table and
                    // registered with the transaction; UpgradeOpen is needed because the table was
                    // opened ForRead.
                    if ((layers.Has(layerName) == false)) {
                        LayerTableRecord newLayer = new LayerTableRecord();
                        newLayer.Name = layerName;
                        layer = newLayer;
                        layers.UpgradeOpen();
                        layers.Add(layer);
                        transaction.AddNewlyCreatedDBObject(layer, true);
                    }
                    else {
                        // An existing record is opened ForWrite so that IsLocked can be set; the
                        // lock is saved only by the Commit that follows.
                        layer = ((LayerTableRecord)(transaction.GetObject(layers[layerName], OpenMode.ForWrite)));
                    }
                    layer.IsLocked = true;
                    transaction.Commit();
                }
            }
        }
        
        /// <summary>
        /// Decodes 60 bytes with Encoding.UTF32, which reads four little-endian bytes per
        /// character, so the result has 15 characters.
        /// </summary>
        public static string GetUtf32Text2() {
            byte[] bytes = null;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(41460)) {
            }
            else {
                // Only this branch allocates the array and sets bytes 0 to 29; the remaining bytes
                // are set after it.
                bytes = new byte[60];
                bytes[0] = 84;
                bytes[1] = 0;
                bytes[2] = 0;
                bytes[3] = 0;
                bytes[4] = 104;
                bytes[5] = 0;
                bytes[6] = 0;
                bytes[7] = 0;
                bytes[8] = 101;
                bytes[9] = 0;
                bytes[10] = 0;
                bytes[11] = 0;
                bytes[12] = 32;
                bytes[13] = 0;
                bytes[14] = 0;
                bytes[15] = 0;
                bytes[16] = 118;
                bytes[17] = 0;
                bytes[18] = 0;
                bytes[19] = 0;
                bytes[20] = 97;
                bytes[21] = 0;
                bytes[22] = 0;
                bytes[23] = 0;
                bytes[24] = 108;
                bytes[25] = 0;
                bytes[26] = 0;
                bytes[27] = 0;
                bytes[28] = 117;
                bytes[29] = 0;
            }
            bytes[30] = 0;
            bytes[31] = 0;
            bytes[32] = 101;
            bytes[33] = 0;
            bytes[34] = 0;
            bytes[35] = 0;
            bytes[36] = 32;
            bytes[37] = 0;
            bytes[38] = 0;
            bytes[39] = 0;
            bytes[40] = 105;
            bytes[41] = 0;
            bytes[42] = 0;
            bytes[43] = 0;
            bytes[44] = 115;
            bytes[45] = 0;
            bytes[46] = 0;
            bytes[47] = 0;
            bytes[48] = 32;
            bytes[49] = 0;
            bytes[50] = 0;
            bytes[51] = 0;
            bytes[52] = 60;
            bytes[53] = 0;
            bytes[54] = 0;
            bytes[55] = 0;
            bytes[56] = 62;
            bytes[57] = 0;
            bytes[58] = 0;
            bytes[59] = 0;
            return System.Text.Encoding.UTF32.GetString(bytes);
        }
        
        /// <summary>
        /// Computes the same value as GetVerticalGap: the Y of GetPosition minus the Y of
        /// GetPosition2.
        /// </summary>
        public double GetVerticalOffset() {
            Point2d position = GetPosition();
            return position.Y - GetPosition2().Y;
        }
        
        /// <summary>
        /// Decodes 29 bytes as UTF-8. GetMessageOne, GetMessageTwo and GetMessageThree fill
        /// identical arrays except the last byte, and here that byte differs from the other two.
        /// </summary>
        public static string GetMessageOne() {
            byte[] bytes = null;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(41464)) {
            }
            else {
                bytes = new byte[29];
                bytes[0] = 78;
                bytes[1] = 117;
                bytes[2] = 109;
                bytes[3] = 98;
                bytes[4] = 101;
                bytes[5] = 114;
                bytes[6] = 32;
                bytes[7] = 111;
                bytes[8] = 102;
                bytes[9] = 32;
                bytes[10] = 111;
                bytes[11] = 98;
                bytes[12] = 106;
                bytes[13] = 101;
                bytes[14] = 99;
            }
            bytes[15] = 116;
            bytes[16] = 115;
            bytes[17] = 32;
            bytes[18] = 115;
            bytes[19] = 101;
            bytes[20] = 108;
            bytes[21] = 101;
            bytes[22] = 99;
            bytes[23] = 116;
            bytes[24] = 101;
            bytes[25] = 100;
            bytes[26] = 58;
            bytes[27] = 32;
            bytes[28] = 49;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }
        
        /// <summary>
        /// Decodes five fixed bytes with the encoding named by aBX3LmO8o8Q(0).
        /// </summary>
        public static string GetDecodedTokenA() {
            byte[] bytes = new byte[5];
            bytes[0] = 42;
            bytes[1] = 84;
            bytes[2] = 104;
            bytes[3] = 101;
            bytes[4] = 42;
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(bytes);
        }
        
        /// <summary>
        /// Fills the same bytes as GetMessageThree but decodes them with Encoding.UTF7 instead of
        /// UTF-8.
        /// </summary>
        public static string GetMessageTwo() {
            byte[] bytes = null;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(41468)) {
            }
            else {
                bytes = new byte[29];
                bytes[0] = 78;
                bytes[1] = 117;
                bytes[2] = 109;
                bytes[3] = 98;
                bytes[4] = 101;
                bytes[5] = 114;
                bytes[6] = 32;
                bytes[7] = 111;
                bytes[8] = 102;
                bytes[9] = 32;
                bytes[10] = 111;
                bytes[11] = 98;
                bytes[12] = 106;
                bytes[13] = 101;
                bytes[14] = 99;
            }
            bytes[15] = 116;
            bytes[16] = 115;
            bytes[17] = 32;
            bytes[18] = 115;
            bytes[19] = 101;
            bytes[20] = 108;
            bytes[21] = 101;
            bytes[22] = 99;
            bytes[23] = 116;
            bytes[24] = 101;
            bytes[25] = 100;
            bytes[26] = 58;
            bytes[27] = 32;
            bytes[28] = 50;
            return System.Text.Encoding.UTF7.GetString(bytes);
        }
        
        /// <summary>
        /// Returns true only when the point from GetPosition lies strictly inside the extents
        /// shrunk by a margin on every side; on the path where Hum3LrZcNfp(41472) is false, the
        /// point from GetPosition2 must pass the same test first.
        /// </summary>
        public bool IsPointInsideRegion(GeometryExtents.ViewExtents extents) {
            double margin = 0;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(41472)) {
            }
            else {
                // The margin is 3.5 times GetScale. With scale 2 and extents from (0,0) to
                // (100,50) the margin is 7, so a point needs X between 7 and 93 and Y between 7
                // and 43, with the bounds excluded; if the margin exceeds half the width or
                // height, no point passes.
                margin = GetScale() * 3.5;
                Point2d startLeft = GetPosition2();
                // Each side is tested on its own and the first failure returns; a point lying
                // exactly on a shrunk edge counts as outside.
                if (!(startLeft.X > (extents.GetMinPoint().X + margin))) {
                    return false;
                }
                Point2d startRight = GetPosition2();
                if (!(startRight.X < (extents.GetMaxPoint().X - margin))) {
                    return false;
                }
                Point2d startBottom = GetPosition2();
                if (!(startBottom.Y > (extents.GetMinPoint().Y + margin))) {
                    return false;
                }
                Point2d startTop = GetPosition2();
                if (!(startTop.Y < (extents.GetMaxPoint().Y - margin))) {
                    return false;
                }
            }
            // When Hum3LrZcNfp(41472) is true, margin is still 0 here, so the point is tested
            // against the unshrunk extents.
            Point2d position = GetPosition();
            if ((position.X > (extents.GetMinPoint().X + margin))) {
                Point2d positionRight = GetPosition();
                if ((positionRight.X < (extents.GetMaxPoint().X - margin))) {
                    Point2d positionBottom = GetPosition();
                    if ((positionBottom.Y > (extents.GetMinPoint().Y + margin))) {
                        Point2d positionTop = GetPosition();
                        if ((positionTop.Y < (extents.GetMaxPoint().Y - margin))) {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        
        /// <summary>
        /// Decodes the same 29 bytes as GetMessageTwo, but with UTF-8.
        /// </summary>
        public static string GetMessageThree() {
            byte[] bytes = null;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(41476)) {
            }
            else {
                bytes = new byte[29];
                bytes[0] = 78;
                bytes[1] = 117;
                bytes[2] = 109;
                bytes[3] = 98;
                bytes[4] = 101;
                bytes[5] = 114;
                bytes[6] = 32;
                bytes[7] = 111;
                bytes[8] = 102;
                bytes[9] = 32;
                bytes[10] = 111;
                bytes[11] = 98;
                bytes[12] = 106;
                bytes[13] = 101;
                bytes[14] = 99;
            }
            bytes[15] = 116;
            bytes[16] = 115;
            bytes[17] = 32;
            bytes[18] = 115;
            bytes[19] = 101;
            bytes[20] = 108;
            bytes[21] = 101;
            bytes[22] = 99;
            bytes[23] = 116;
            bytes[24] = 101;
            bytes[25] = 100;
            bytes[26] = 58;
            bytes[27] = 32;
            bytes[28] = 50;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }
        
        /// <summary>
        /// Orders objects by GetScale through double.CompareTo: negative when this scale is
        /// smaller, zero when equal, positive when larger, and a NaN scale sorts before every
        /// number. other must not be null.
        /// </summary>
        public int CompareByHeight(DrawingCommands other) {
            return GetScale().CompareTo(other.GetScale());
        }
        
        /// <summary>
        /// Decodes six fixed bytes with Encoding.UTF7.
        /// </summary>
        public static string GetDecodedTypeName() {
            byte[] bytes = new byte[6];
            bytes[0] = 67;
            bytes[1] = 73;
            bytes[2] = 82;
            bytes[3] = 67;
            bytes[4] = 76;
            bytes[5] = 69;
            return System.Text.Encoding.UTF7.GetString(bytes);
        }
        
        /// <summary>
        /// Performs the same create-or-open-and-lock steps as LockLayer for the name from
        /// GetUtf32Name, but runs only when Hum3LrZcNfp(41480) returns false.
        /// </summary>
        public static void LockLayerByName() {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(41480)) {
            }
            else {
                Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction()) {
                    LayerTableRecord layer;
                    LayerTable layers = ((LayerTable)(transaction.GetObject(database.LayerTableId, OpenMode.ForRead)));
                    string layerName = GetUtf32Name();
                    if ((layers.Has(layerName) == false)) {
                        LayerTableRecord newLayer = new LayerTableRecord();
                        newLayer.Name = layerName;
                        layer = newLayer;
                        layers.UpgradeOpen();
                        layers.Add(layer);
                        transaction.AddNewlyCreatedDBObject(layer, true);
                    }
                    else {
                        layer = ((LayerTableRecord)(transaction.GetObject(layers[layerName], OpenMode.ForWrite)));
                    }
                    layer.IsLocked = true;
                    transaction.Commit();
                }
            }
        }
        
        /// <summary>
        /// Freezes the layer named by AbcLabelUtf32, creating it first when absent; the body runs
        /// only when Hum3LrZcNfp(41484) returns true.
        /// </summary>
        public static void FreezeLayer2() {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(41484)) {
                Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction()) {
                    LayerTableRecord layer;
                    LayerTable layers = ((LayerTable)(transaction.GetObject(database.LayerTableId, OpenMode.ForRead)));
                    string layerName = AbcLabelUtf32();
                    if ((layers.Has(layerName) == false)) {
                        LayerTableRecord newLayer = new LayerTableRecord();
                        newLayer.Name = layerName;
                        layer = newLayer;
                        layers.UpgradeOpen();
                        layers.Add(layer);
                        transaction.AddNewlyCreatedDBObject(layer, true);
                    }
                    else {
                        layer = ((LayerTableRecord)(transaction.GetObject(layers[layerName], OpenMode.ForWrite)));
                    }
                    // Entities on a frozen layer are neither shown nor regenerated; the change is
                    // saved only by the Commit below.
                    layer.IsFrozen = true;
                    transaction.Commit();
                }
            }
        }
        
        /// <summary>
        /// Asks the user for a selection limited by an entity-type filter and reports the count in
        /// an alert dialog.
        /// </summary>
        public static void ShowSelectionCount3() {
            Editor editor = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
            TypedValue[] filterValues = new TypedValue[1];
            // Group code 0 filters on an object's entity type. The value is stored at index 0 of the
            // array.
            filterValues.SetValue(new TypedValue(0, GetCircleKeyword()), 0);
            // GetSelection keeps only objects matching every TypedValue in the filter, so with
            // this single entry the count covers one entity type.
            SelectionFilter filter = new SelectionFilter(filterValues);
            PromptSelectionResult result = editor.GetSelection(filter);
            // Any status other than OK, such as a cancelled prompt or an empty selection, shows
            // the fallback note instead of a count.
            if ((result.Status == PromptStatus.OK)) {
                SelectionSet selection = result.Value;
                // The int count is appended by string concatenation; a count of 3, for example,
                // appends the digit 3 to the message.
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog((GetUtf7MessageA() + selection.Count));
            }
            else {
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectionCountNote());
            }
        }
        
        /// <summary>
        /// Decodes 20 bytes as UTF-32 at four bytes per character, which gives five characters.
        /// </summary>
        public static string GetUtf32Label() {
            byte[] bytes = null;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(41488)) {
            }
            else {
                bytes = new byte[20];
                bytes[0] = 77;
                bytes[1] = 0;
                bytes[2] = 0;
                bytes[3] = 0;
                bytes[4] = 84;
                bytes[5] = 0;
                bytes[6] = 0;
                bytes[7] = 0;
                bytes[8] = 69;
                bytes[9] = 0;
            }
            bytes[10] = 0;
            bytes[11] = 0;
            bytes[12] = 88;
            bytes[13] = 0;
            bytes[14] = 0;
            bytes[15] = 0;
            bytes[16] = 84;
            bytes[17] = 0;
            bytes[18] = 0;
            bytes[19] = 0;
            return System.Text.Encoding.UTF32.GetString(bytes);
        }
        
        /// <summary>
        /// Adds one spline built from three fit points to model space; the body runs only when
        /// Hum3LrZcNfp(41492) returns true.
        /// </summary>
        public static void CreateSpline() {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(41492)) {
                Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction()) {
                    BlockTable blocks = ((BlockTable)(transaction.GetObject(database.BlockTableId, OpenMode.ForRead)));
                    BlockTableRecord modelSpace = ((BlockTableRecord)(transaction.GetObject(blocks[BlockTableRecord.ModelSpace], OpenMode.ForWrite)));
                    Point3dCollection points = new Point3dCollection();
                    points.Add(new Point3d(5.2, 2.3, 2.2));
                    points.Add(new Point3d(5.2, 8.4, 1));
                    points.Add(new Point3d(12.2, 1.3, 0.2));
                    Vector3d startTangent = new Vector3d(0.6, 0.8, 2.1);
                    Vector3d endTangent = new Vector3d(1.9, 2.6, 0);
                    // The constructor takes the fit points, the start and end tangents, order 7
                    // and fit tolerance 0.4, and computes the control points from them.
                    Spline spline = new Spline(points, startTangent, endTangent, 7, 0.4);
                    spline.SetDatabaseDefaults();
                    // Index 1 is the second control point; it is moved before the spline is
                    // appended, so the stored entity carries the moved point rather than the
                    // computed one.
                    spline.SetControlPointAt(1, new Point3d(1.3, 4.1, 4));
                    modelSpace.AppendEntity(spline);
                    transaction.AddNewlyCreatedDBObject(spline, true);
                    transaction.Commit();
                }
            }
        }
        
        /// <summary>
        /// Copies an existing layer record under a new name.
        /// </summary>
        public static void CloneLayer() {
            Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction transaction = database.TransactionManager.StartTransaction()) {
                // The table is opened ForWrite at once because Add follows; the source name from
                // GetEncodedDigitText2 must exist, or the indexer throws.
                LayerTable layers = ((LayerTable)(transaction.GetObject(database.LayerTableId, OpenMode.ForWrite)));
                // Clone returns a copy that belongs to no database, so it must be renamed, added
                // and registered like a new record.
                LayerTableRecord layerCopy = ((LayerTableRecord)(((RXObject)(transaction.GetObject(layers[GetEncodedDigitText2()], OpenMode.ForRead))).Clone()));
                // The name from aBX3LmO8o8Q(176) must not already be in the table, or Add fails.
                layerCopy.Name = FeatureFlags.FeatureFlags.aBX3LmO8o8Q(176);
                layers.Add(layerCopy);
                transaction.AddNewlyCreatedDBObject(layerCopy, true);
                transaction.Commit();
            }
        }
        
        /// <summary>
        /// Gives the same result as CompareByHeight, since both compare GetScale values.
        /// </summary>
        public int CompareByScale(DrawingCommands other) {
            return GetScale().CompareTo(other.GetScale());
        }
        
        /// <summary>
        /// Uses the same bytes and encoding lookup as DecodeTextB, so both return the same string.
        /// </summary>
        public static string GetDecodedNameB() {
            byte[] bytes = new byte[8];
            bytes[0] = 84;
            bytes[1] = 0;
            bytes[2] = 69;
            bytes[3] = 0;
            bytes[4] = 88;
            bytes[5] = 0;
            bytes[6] = 84;
            bytes[7] = 0;
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(bytes);
        }
        
        /// <summary>
        /// Gives the same result as CompareByScale.
        /// </summary>
        public int CompareByYValue(DrawingCommands other) {
            return GetScale().CompareTo(other.GetScale());
        }
        
        /// <summary>
        /// Decodes 28 bytes as UTF-8; the array matches the first 28 bytes of GetMessageOne and
        /// lacks its last byte.
        /// </summary>
        public static string GetMessageFour() {
            byte[] bytes = null;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(41496)) {
            }
            else {
                bytes = new byte[28];
                bytes[0] = 78;
                bytes[1] = 117;
                bytes[2] = 109;
                bytes[3] = 98;
                bytes[4] = 101;
                bytes[5] = 114;
                bytes[6] = 32;
                bytes[7] = 111;
                bytes[8] = 102;
                bytes[9] = 32;
                bytes[10] = 111;
                bytes[11] = 98;
                bytes[12] = 106;
                bytes[13] = 101;
            }
            // Bytes 14 to 27 are set after the branch, and only the branch allocates the array.
            bytes[14] = 99;
            bytes[15] = 116;
            bytes[16] = 115;
            bytes[17] = 32;
            bytes[18] = 115;
            bytes[19] = 101;
            bytes[20] = 108;
            bytes[21] = 101;
            bytes[22] = 99;
            bytes[23] = 116;
            bytes[24] = 101;
            bytes[25] = 100;
            bytes[26] = 58;
            bytes[27] = 32;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }
    }
}
