/*
 * Adds drawing objects to the model space of the active document's database and changes layer
 * states, each inside its own transaction that is committed at the end. It also builds short
 * strings by decoding fixed byte arrays with UTF-8, UTF-7, UTF-32 or an encoding chosen by
 * FeatureFlags.FeatureFlags.aBX3LmO8o8Q. Each method that opens a transaction first calls
 * FeatureFlags.FeatureFlags.Hum3LrZcNfp with its own integer. Depending on the method, its body
 * then runs either when that call returns true or when it returns false. Linetype and layer names
 * come from the class's other string helpers (GetBorderLayerName, GetCodePrefix, GetAbcUtf32Text).
 * The only state the methods share is the drawing database itself.
 */
using System;
using System.Data;
using System.Text;
using Autodesk.AutoCAD.ApplicationServices.Core;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Internal;
using Autodesk.AutoCAD.Runtime;

namespace CadSamples
{
    public partial class DrawingCommands : IComparable<DrawingCommands>
    {

        /// <summary>
        /// Decodes the same six bytes as GetBorderTextEncoded, but with UTF-7 instead of the
        /// encoding returned by aBX3LmO8o8Q(0); the two results agree only where both encodings map
        /// these bytes alike.
        /// </summary>
        public static string GetBorderText()
        {
            byte[] bytes = new byte[6];
            bytes[0] = 66; bytes[1] = 111; bytes[2] = 114; bytes[3] = 100; bytes[4] = 101; bytes[5] = 114;
            return Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Draws two circles of radius 4 with centres 10 units apart on y = 2, leaving a 2-unit gap
        /// (right edge 2 + 4 = 6, left edge 12 − 4 = 8). Both use the linetype named by
        /// GetBorderLayerName, so their dash patterns can be compared at different per-object
        /// scales.
        /// </summary>
        public static void DrawScaledCircles()
        {
            if (global::FeatureFlags.FeatureFlags.Hum3LrZcNfp(41556))
            {
                Database database = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    // The current linetype is saved so it can be put back before commit, and later
                    // entities do not inherit the temporary one.
                    ObjectId previousLinetype = database.Celtype;
                    // The global linetype scale is set to 3 and is not reset afterwards. Effective
                    // dash scale is global times per-object: 3 × 0.5 = 1.5 for the first circle,
                    // and 3 × 1.0 = 3 for the second, which keeps the object scale from the
                    // database defaults (1.0 unless CELTSCALE has been changed).
                    database.Ltscale = 3;
                    LinetypeTable linetypeTable = (LinetypeTable)transaction.GetObject(database.LinetypeTableId, OpenMode.ForRead);
                    string linetypeName = GetBorderLayerName();
                    // The linetype is loaded from the file named by GetEncodedLinkName only when
                    // the table lacks it, because the indexer used next needs the entry to exist.
                    if (!linetypeTable.Has(linetypeName))
                    {
                        database.LoadLineTypeFile(linetypeName, GetEncodedLinkName());
                    }
                    // This must be set before the circles call SetDatabaseDefaults, because that
                    // call copies the current linetype onto each new entity.
                    database.Celtype = linetypeTable[linetypeName];
                    BlockTable blockTable = (BlockTable)transaction.GetObject(database.BlockTableId, OpenMode.ForRead);
                    // Model space is opened for write because AppendEntity modifies it; the block
                    // table itself only needs reading.
                    BlockTableRecord modelSpace = (BlockTableRecord)transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite);
                    Circle scaledCircle = new Circle();
                    scaledCircle.SetDatabaseDefaults();
                    scaledCircle.Center = new Point3d(2, 2, 0);
                    scaledCircle.Radius = 4;
                    scaledCircle.LinetypeScale = 0.5;
                    modelSpace.AppendEntity(scaledCircle);
                    // Registers the new circle with the transaction so it is committed with it, or
                    // discarded if the transaction is disposed without Commit.
                    transaction.AddNewlyCreatedDBObject(scaledCircle, true);
                    Circle plainCircle = new Circle();
                    plainCircle.SetDatabaseDefaults();
                    plainCircle.Center = new Point3d(12, 2, 0);
                    plainCircle.Radius = 4;
                    modelSpace.AppendEntity(plainCircle);
                    transaction.AddNewlyCreatedDBObject(plainCircle, true);
                    // Restored inside the same transaction before Commit, so the drawing keeps its
                    // former current linetype while the circles keep the one they were given.
                    database.Celtype = previousLinetype;
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Builds a 28-byte array identical to those in GetSelectionMessageAnsi,
        /// GetSelectionMessageUtf8 and GetSelectionMessageUtf7, and decodes it as UTF-8.
        /// </summary>
        public static string GetSelectionMessage2()
        {
            byte[] bytes = null;
            if (global::FeatureFlags.FeatureFlags.Hum3LrZcNfp(41560)) { }
            else
            {
                // The array is allocated and indices 0 to 13 are set only on the branch taken when
                // Hum3LrZcNfp(41560) returns false; the assignments after the branch fill indices
                // 14 to 27.
                bytes = new byte[28];
                bytes[0] = 78; bytes[1] = 117; bytes[2] = 109; bytes[3] = 98; bytes[4] = 101; bytes[5] = 114; bytes[6] = 32;
                bytes[7] = 111; bytes[8] = 102; bytes[9] = 32; bytes[10] = 111; bytes[11] = 98; bytes[12] = 106; bytes[13] = 101;
            }
            bytes[14] = 99; bytes[15] = 116; bytes[16] = 115; bytes[17] = 32; bytes[18] = 115; bytes[19] = 101; bytes[20] = 108;
            bytes[21] = 101; bytes[22] = 99; bytes[23] = 116; bytes[24] = 101; bytes[25] = 100; bytes[26] = 58; bytes[27] = 32;
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Decodes three bytes with the encoding named by aBX3LmO8o8Q(0). That result goes straight
        /// to Encoding.GetEncoding, which throws if it names no known encoding.
        /// </summary>
        public static string GetOpeningFragment()
        {
            byte[] bytes = new byte[3];
            bytes[0] = 60; bytes[1] = 111; bytes[2] = 114;
            return Encoding.GetEncoding(global::FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(bytes);
        }

        /// <summary>
        /// Decodes a 43-byte array with UTF-7. Indices 0 to 21 are set on the branch where
        /// Hum3LrZcNfp(41564) returns false, and indices 22 to 42 after it.
        /// </summary>
        public static string GetMTextDescription()
        {
            byte[] bytes = null;
            if (global::FeatureFlags.FeatureFlags.Hum3LrZcNfp(41564)) { }
            else
            {
                bytes = new byte[43];
                bytes[0] = 84; bytes[1] = 104; bytes[2] = 105; bytes[3] = 115; bytes[4] = 32; bytes[5] = 105; bytes[6] = 115;
                bytes[7] = 32; bytes[8] = 97; bytes[9] = 32; bytes[10] = 116; bytes[11] = 101; bytes[12] = 120; bytes[13] = 116;
                bytes[14] = 32; bytes[15] = 115; bytes[16] = 116; bytes[17] = 114; bytes[18] = 105; bytes[19] = 110; bytes[20] = 103;
                bytes[21] = 32;
            }
            bytes[22] = 102; bytes[23] = 111; bytes[24] = 114; bytes[25] = 32; bytes[26] = 116; bytes[27] = 104; bytes[28] = 101;
            bytes[29] = 32; bytes[30] = 77; bytes[31] = 84; bytes[32] = 101; bytes[33] = 120; bytes[34] = 116; bytes[35] = 32;
            bytes[36] = 111; bytes[37] = 98; bytes[38] = 106; bytes[39] = 101; bytes[40] = 99; bytes[41] = 116; bytes[42] = 46;
            return Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// The result's length depends on the encoding named by aBX3LmO8o8Q(16): a two-byte
        /// encoding reads these six bytes as three units, while a one-byte encoding reads them as
        /// six characters.
        /// </summary>
        public static string GetUnicodeSample()
        {
            byte[] bytes = new byte[6];
            bytes[0] = 65; bytes[1] = 0; bytes[2] = 66; bytes[3] = 0; bytes[4] = 67; bytes[5] = 0;
            return Encoding.GetEncoding(global::FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(bytes);
        }

        /// <summary>
        /// Same leading 28 bytes as GetSelectionMessageAnsi plus one more at index 28, decoded with
        /// the encoding from aBX3LmO8o8Q(0). Here the split falls after index 14, which is still
        /// set on the branch where Hum3LrZcNfp(41568) returns false.
        /// </summary>
        public static string GetEmptySelectionMessage()
        {
            byte[] bytes = null;
            if (global::FeatureFlags.FeatureFlags.Hum3LrZcNfp(41568)) { }
            else
            {
                bytes = new byte[29];
                bytes[0] = 78; bytes[1] = 117; bytes[2] = 109; bytes[3] = 98; bytes[4] = 101; bytes[5] = 114; bytes[6] = 32;
                bytes[7] = 111; bytes[8] = 102; bytes[9] = 32; bytes[10] = 111; bytes[11] = 98; bytes[12] = 106; bytes[13] = 101;
                bytes[14] = 99;
            }
            bytes[15] = 116; bytes[16] = 115; bytes[17] = 32; bytes[18] = 115; bytes[19] = 101; bytes[20] = 108; bytes[21] = 101;
            bytes[22] = 99; bytes[23] = 116; bytes[24] = 101; bytes[25] = 100; bytes[26] = 58; bytes[27] = 32; bytes[28] = 48;
            return Encoding.GetEncoding(global::FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(bytes);
        }

        /// <summary>
        /// Decodes the shared 28-byte array with the encoding named by aBX3LmO8o8Q(0), so it
        /// differs from GetSelectionMessageUtf8 only where that encoding maps these bytes
        /// differently from UTF-8.
        /// </summary>
        public static string GetSelectionMessageAnsi()
        {
            byte[] bytes = null;
            if (global::FeatureFlags.FeatureFlags.Hum3LrZcNfp(41572)) { }
            else
            {
                bytes = new byte[28];
                bytes[0] = 78; bytes[1] = 117; bytes[2] = 109; bytes[3] = 98; bytes[4] = 101; bytes[5] = 114; bytes[6] = 32;
                bytes[7] = 111; bytes[8] = 102; bytes[9] = 32; bytes[10] = 111; bytes[11] = 98; bytes[12] = 106; bytes[13] = 101;
            }
            bytes[14] = 99; bytes[15] = 116; bytes[16] = 115; bytes[17] = 32; bytes[18] = 115; bytes[19] = 101; bytes[20] = 108;
            bytes[21] = 101; bytes[22] = 99; bytes[23] = 116; bytes[24] = 101; bytes[25] = 100; bytes[26] = 58; bytes[27] = 32;
            return Encoding.GetEncoding(global::FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(bytes);
        }

        /// <summary>
        /// Same bytes and UTF-8 decoding as GetSelectionMessage2; only the integer passed to
        /// Hum3LrZcNfp differs (41576 versus 41560).
        /// </summary>
        public static string GetSelectionMessageUtf8()
        {
            byte[] bytes = null;
            if (global::FeatureFlags.FeatureFlags.Hum3LrZcNfp(41576)) { }
            else
            {
                bytes = new byte[28];
                bytes[0] = 78; bytes[1] = 117; bytes[2] = 109; bytes[3] = 98; bytes[4] = 101; bytes[5] = 114; bytes[6] = 32;
                bytes[7] = 111; bytes[8] = 102; bytes[9] = 32; bytes[10] = 111; bytes[11] = 98; bytes[12] = 106; bytes[13] = 101;
            }
            bytes[14] = 99; bytes[15] = 116; bytes[16] = 115; bytes[17] = 32; bytes[18] = 115; bytes[19] = 101; bytes[20] = 108;
            bytes[21] = 101; bytes[22] = 99; bytes[23] = 116; bytes[24] = 101; bytes[25] = 100; bytes[26] = 58; bytes[27] = 32;
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Delegates to CompareToByKey, so its ordering is exactly that method's result for the
        /// same argument.
        /// </summary>
        public int CompareTo15(DrawingCommands other)
        {
            return CompareToByKey(other);
        }

        /// <summary>
        /// Same 28 bytes as the other selection-message builders, decoded with UTF-7; the split
        /// between branch and trailing assignments again falls at index 14.
        /// </summary>
        public static string GetSelectionMessageUtf7()
        {
            byte[] bytes = null;
            if (global::FeatureFlags.FeatureFlags.Hum3LrZcNfp(41580)) { }
            else
            {
                bytes = new byte[28];
                bytes[0] = 78; bytes[1] = 117; bytes[2] = 109; bytes[3] = 98; bytes[4] = 101; bytes[5] = 114; bytes[6] = 32;
                bytes[7] = 111; bytes[8] = 102; bytes[9] = 32; bytes[10] = 111; bytes[11] = 98; bytes[12] = 106; bytes[13] = 101;
            }
            bytes[14] = 99; bytes[15] = 116; bytes[16] = 115; bytes[17] = 32; bytes[18] = 115; bytes[19] = 101; bytes[20] = 108;
            bytes[21] = 101; bytes[22] = 99; bytes[23] = 116; bytes[24] = 101; bytes[25] = 100; bytes[26] = 58; bytes[27] = 32;
            return Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Adds one open, three-vertex lightweight polyline with arc segments and tapering widths
        /// to model space when Hum3LrZcNfp(41584) returns true.
        /// </summary>
        public static void DrawOffsetPolyline()
        {
            if (global::FeatureFlags.FeatureFlags.Hum3LrZcNfp(41584))
            {
                Database database = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    BlockTable blockTable = (BlockTable)transaction.GetObject(database.BlockTableId, OpenMode.ForRead);
                    BlockTableRecord modelSpace = (BlockTableRecord)transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite);
                    Polyline polyline = new Polyline();
                    polyline.SetDatabaseDefaults();
                    // AddVertexAt takes index, point, bulge, start width and end width. A bulge b
                    // is tan(θ/4) of the segment's arc angle θ, so 4.3 gives θ = 4 × atan(4.3) ≈ 4
                    // × 1.342 ≈ 5.37 rad ≈ 308°: a large arc from (6.1, 6.1) to (6.2, 4) whose
                    // width grows from 1.2 to 1.3.
                    polyline.AddVertexAt(0, new Point2d(6.1, 6.1), 4.3, 1.2, 1.3);
                    // The second segment runs to (7.3, 5) with the same bulge and widens from 1 to
                    // 3.
                    polyline.AddVertexAt(1, new Point2d(6.2, 4), 4.3, 1, 3);
                    // Indices must run 0, 1, 2 in order because each call inserts at the given
                    // position. The polyline stays open, so this vertex's bulge of 1 (a half
                    // circle) and widths 4.4 and 2.4 describe a segment back to the first vertex
                    // that is drawn only if Closed is set.
                    polyline.AddVertexAt(2, new Point2d(7.3, 5), 1, 4.4, 2.4);
                    modelSpace.AppendEntity(polyline);
                    transaction.AddNewlyCreatedDBObject(polyline, true);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Calls DrawOffsetPolyline directly, so the same Hum3LrZcNfp(41584) check governs whether
        /// anything is drawn.
        /// </summary>
        public static void RunOffsetPolylineDemo()
        {
            DrawOffsetPolyline();
        }

        /// <summary>
        /// UTF-32 here is little-endian with four bytes per character, so the 20 bytes decode to 5
        /// characters. GetMTextTagWide builds the identical array.
        /// </summary>
        public static string GetMTextTag2()
        {
            byte[] bytes = null;
            if (global::FeatureFlags.FeatureFlags.Hum3LrZcNfp(41588)) { }
            else
            {
                // Indices 0 to 9 are set on the branch where Hum3LrZcNfp(41588) returns false. The
                // rest are set after it, starting mid-character at index 10.
                bytes = new byte[20];
                bytes[0] = 77; bytes[1] = 0; bytes[2] = 0; bytes[3] = 0; bytes[4] = 84; bytes[5] = 0; bytes[6] = 0; bytes[7] = 0;
                bytes[8] = 69; bytes[9] = 0;
            }
            bytes[10] = 0; bytes[11] = 0; bytes[12] = 88; bytes[13] = 0; bytes[14] = 0; bytes[15] = 0;
            bytes[16] = 84; bytes[17] = 0; bytes[18] = 0; bytes[19] = 0;
            return Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Creates an ordinate dimension in model space; runs only when Hum3LrZcNfp(41592) returns
        /// false.
        /// </summary>
        public static void DrawOrdinateDimension()
        {
            if (global::FeatureFlags.FeatureFlags.Hum3LrZcNfp(41592)) { }
            else
            {
                Database database = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    BlockTable blockTable = (BlockTable)transaction.GetObject(database.BlockTableId, OpenMode.ForRead);
                    BlockTableRecord modelSpace = (BlockTableRecord)transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite);
                    OrdinateDimension dimension = new OrdinateDimension();
                    dimension.SetDatabaseDefaults();
                    // With UsingXAxis true, the dimension reports the X coordinate of
                    // DefiningPoint (7 here), measured from the dimension's Origin, and its leader
                    // ends at (12.2, 6, 0.4).
                    dimension.UsingXAxis = true;
                    dimension.DefiningPoint = new Point3d(7, 8.4, 1.3);
                    dimension.LeaderEndPoint = new Point3d(12.2, 6, 0.4);
                    // Dimstyle is the ObjectId of the current dimension style, so the new
                    // dimension follows whatever style is current when the method runs.
                    dimension.DimensionStyle = database.Dimstyle;
                    modelSpace.AppendEntity(dimension);
                    transaction.AddNewlyCreatedDBObject(dimension, true);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Finds or creates the layer named by GetCodePrefix and locks it, when Hum3LrZcNfp(41596)
        /// returns true.
        /// </summary>
        public static void LockLayer3()
        {
            if (global::FeatureFlags.FeatureFlags.Hum3LrZcNfp(41596))
            {
                Database database = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    LayerTableRecord layer;
                    LayerTable layerTable = (LayerTable)transaction.GetObject(database.LayerTableId, OpenMode.ForRead);
                    string layerName = GetCodePrefix();
                    if (!layerTable.Has(layerName))
                    {
                        layer = new LayerTableRecord();
                        layer.Name = layerName;
                        // The layer table was opened for read, but Add needs write access, so the
                        // table is upgraded only on this path; it stays read-only when the layer
                        // already exists.
                        layerTable.UpgradeOpen();
                        layerTable.Add(layer);
                        transaction.AddNewlyCreatedDBObject(layer, true);
                    }
                    else
                    {
                        // An existing layer must be opened for write before IsLocked can be set on
                        // it.
                        layer = (LayerTableRecord)transaction.GetObject(layerTable[layerName], OpenMode.ForWrite);
                    }
                    // Applied to new and existing records alike, so repeated runs leave the layer
                    // locked.
                    layer.IsLocked = true;
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Same find-or-create steps as LockLayer3 for the layer named by GetAbcUtf32Text, but it
        /// freezes the layer and runs when Hum3LrZcNfp(41600) returns false.
        /// </summary>
        public static void FreezeLayer()
        {
            if (global::FeatureFlags.FeatureFlags.Hum3LrZcNfp(41600)) { }
            else
            {
                Database database = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    LayerTableRecord layer;
                    LayerTable layerTable = (LayerTable)transaction.GetObject(database.LayerTableId, OpenMode.ForRead);
                    string layerName = GetAbcUtf32Text();
                    if (!layerTable.Has(layerName))
                    {
                        layer = new LayerTableRecord();
                        layer.Name = layerName;
                        layerTable.UpgradeOpen();
                        layerTable.Add(layer);
                        transaction.AddNewlyCreatedDBObject(layer, true);
                    }
                    else
                    {
                        layer = (LayerTableRecord)transaction.GetObject(layerTable[layerName], OpenMode.ForWrite);
                    }
                    // Set in the same transaction as the creation, so a new layer is committed
                    // already frozen.
                    layer.IsFrozen = true;
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Identical bytes and UTF-32 decoding to GetMTextTag2; only the flag argument (41604)
        /// differs.
        /// </summary>
        public static string GetMTextTagWide()
        {
            byte[] bytes = null;
            if (global::FeatureFlags.FeatureFlags.Hum3LrZcNfp(41604)) { }
            else
            {
                bytes = new byte[20];
                bytes[0] = 77; bytes[1] = 0; bytes[2] = 0; bytes[3] = 0; bytes[4] = 84; bytes[5] = 0; bytes[6] = 0; bytes[7] = 0;
                bytes[8] = 69; bytes[9] = 0;
            }
            bytes[10] = 0; bytes[11] = 0; bytes[12] = 88; bytes[13] = 0; bytes[14] = 0; bytes[15] = 0;
            bytes[16] = 84; bytes[17] = 0; bytes[18] = 0; bytes[19] = 0;
            return Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Builds a spline from three 3D fit points with given start and end tangents, then moves
        /// one of its control points.
        /// </summary>
        public static void DrawSpline()
        {
            if (global::FeatureFlags.FeatureFlags.Hum3LrZcNfp(41608)) { }
            else
            {
                Database database = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    BlockTable blockTable = (BlockTable)transaction.GetObject(database.BlockTableId, OpenMode.ForRead);
                    BlockTableRecord modelSpace = (BlockTableRecord)transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite);
                    Point3dCollection fitPoints = new Point3dCollection();
                    fitPoints.Add(new Point3d(1.3, 4, 1));
                    fitPoints.Add(new Point3d(6.4, 5.1, 0.1));
                    fitPoints.Add(new Point3d(11.2, 0, 0));
                    Vector3d startTangent = new Vector3d(2.7, 0.9, 1.3);
                    Vector3d endTangent = new Vector3d(1.6, 1.5, 0.3);
                    // The arguments after the tangents are the order, 5, and the fit tolerance,
                    // 3.2. With a nonzero tolerance the curve only has to pass within 3.2 units of
                    // each fit point rather than through it.
                    Spline spline = new Spline(fitPoints, startTangent, endTangent, 5, 3.2);
                    // Called after construction, so layer, colour and linetype come from the
                    // database's current settings.
                    spline.SetDatabaseDefaults();
                    // Index 4 is the fifth control point, so the spline built above must have at
                    // least five control points for this call to succeed.
                    spline.SetControlPointAt(4, new Point3d(1.1, 3.1, 4));
                    modelSpace.AppendEntity(spline);
                    transaction.AddNewlyCreatedDBObject(spline, true);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Same six bytes as GetBorderText, decoded with the encoding named by aBX3LmO8o8Q(0)
        /// rather than UTF-7.
        /// </summary>
        public static string GetBorderTextEncoded()
        {
            byte[] bytes = new byte[6];
            bytes[0] = 66; bytes[1] = 111; bytes[2] = 114; bytes[3] = 100; bytes[4] = 101; bytes[5] = 114;
            return Encoding.GetEncoding(global::FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(bytes);
        }

        /// <summary>
        /// Each of these bytes is below 128, so UTF-8 yields one character per byte, three in all.
        /// </summary>
        public static string GetAbcText3()
        {
            byte[] bytes = new byte[3];
            bytes[0] = 65; bytes[1] = 66; bytes[2] = 67;
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Builds 116 bytes, four per character in little-endian UTF-32, so the result has 29
        /// characters, as many as the 29-byte single-byte messages.
        /// </summary>
        public static string GetSelectionCountTwoMessage()
        {
            byte[] bytes = null;
            if (global::FeatureFlags.FeatureFlags.Hum3LrZcNfp(41612)) { }
            else
            {
                // Indices 0 to 57 are set on the branch where Hum3LrZcNfp(41612) returns false.
                // The split falls inside the fifteenth character, whose last two bytes are written
                // after the branch at indices 58 and 59.
                bytes = new byte[116];
                bytes[0] = 78; bytes[1] = 0; bytes[2] = 0; bytes[3] = 0;
                bytes[4] = 117; bytes[5] = 0; bytes[6] = 0; bytes[7] = 0;
                bytes[8] = 109; bytes[9] = 0; bytes[10] = 0; bytes[11] = 0;
                bytes[12] = 98; bytes[13] = 0; bytes[14] = 0; bytes[15] = 0;
                bytes[16] = 101; bytes[17] = 0; bytes[18] = 0; bytes[19] = 0;
                bytes[20] = 114; bytes[21] = 0; bytes[22] = 0; bytes[23] = 0;
                bytes[24] = 32; bytes[25] = 0; bytes[26] = 0; bytes[27] = 0;
                bytes[28] = 111; bytes[29] = 0; bytes[30] = 0; bytes[31] = 0;
                bytes[32] = 102; bytes[33] = 0; bytes[34] = 0; bytes[35] = 0;
                bytes[36] = 32; bytes[37] = 0; bytes[38] = 0; bytes[39] = 0;
                bytes[40] = 111; bytes[41] = 0; bytes[42] = 0; bytes[43] = 0;
                bytes[44] = 98; bytes[45] = 0; bytes[46] = 0; bytes[47] = 0;
                bytes[48] = 106; bytes[49] = 0; bytes[50] = 0; bytes[51] = 0;
                bytes[52] = 101; bytes[53] = 0; bytes[54] = 0; bytes[55] = 0;
                bytes[56] = 99; bytes[57] = 0;
            }
            bytes[58] = 0; bytes[59] = 0;
            bytes[60] = 116; bytes[61] = 0; bytes[62] = 0; bytes[63] = 0;
            bytes[64] = 115; bytes[65] = 0; bytes[66] = 0; bytes[67] = 0;
            bytes[68] = 32; bytes[69] = 0; bytes[70] = 0; bytes[71] = 0;
            bytes[72] = 115; bytes[73] = 0; bytes[74] = 0; bytes[75] = 0;
            bytes[76] = 101; bytes[77] = 0; bytes[78] = 0; bytes[79] = 0;
            bytes[80] = 108; bytes[81] = 0; bytes[82] = 0; bytes[83] = 0;
            bytes[84] = 101; bytes[85] = 0; bytes[86] = 0; bytes[87] = 0;
            bytes[88] = 99; bytes[89] = 0; bytes[90] = 0; bytes[91] = 0;
            bytes[92] = 116; bytes[93] = 0; bytes[94] = 0; bytes[95] = 0;
            bytes[96] = 101; bytes[97] = 0; bytes[98] = 0; bytes[99] = 0;
            bytes[100] = 100; bytes[101] = 0; bytes[102] = 0; bytes[103] = 0;
            bytes[104] = 58; bytes[105] = 0; bytes[106] = 0; bytes[107] = 0;
            bytes[108] = 32; bytes[109] = 0; bytes[110] = 0; bytes[111] = 0;
            bytes[112] = 50; bytes[113] = 0; bytes[114] = 0; bytes[115] = 0;
            return Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Matches GetEmptySelectionMessage byte for byte except the final byte at index 28, and
        /// decodes with the same encoding from aBX3LmO8o8Q(0).
        /// </summary>
        public static string GetSelectionCountThreeMessage()
        {
            byte[] bytes = null;
            if (global::FeatureFlags.FeatureFlags.Hum3LrZcNfp(41616)) { }
            else
            {
                bytes = new byte[29];
                bytes[0] = 78; bytes[1] = 117; bytes[2] = 109; bytes[3] = 98; bytes[4] = 101; bytes[5] = 114; bytes[6] = 32;
                bytes[7] = 111; bytes[8] = 102; bytes[9] = 32; bytes[10] = 111; bytes[11] = 98; bytes[12] = 106; bytes[13] = 101;
                bytes[14] = 99;
            }
            bytes[15] = 116; bytes[16] = 115; bytes[17] = 32; bytes[18] = 115; bytes[19] = 101; bytes[20] = 108; bytes[21] = 101;
            bytes[22] = 99; bytes[23] = 116; bytes[24] = 101; bytes[25] = 100; bytes[26] = 58; bytes[27] = 32; bytes[28] = 51;
            return Encoding.GetEncoding(global::FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(bytes);
        }

    }
}
