/*
 * Adds sample content to the drawing of whichever document is active: a spline, aligned
 * dimensions, circles, and locked or frozen layers. Each drawing method is gated on
 * FeatureFlags.Hum3LrZcNfp with its own number; some run only when it returns true, others only
 * when it returns false. Every drawing method follows the same order: start a transaction, open
 * the needed symbol table, create or fetch the object, apply database defaults, append it,
 * register it with the transaction, then commit. Dimension text and layer and linetype names come
 * from helpers that build byte arrays and decode them with UTF-8, UTF-7, UTF-32 or an encoding
 * chosen through FeatureFlags.aBX3LmO8o8Q. The methods share no fields; the active drawing's
 * database is the only common state.
 */
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using GeometryExtents;
using System;
using Autodesk.AutoCAD.DatabaseServices;

namespace CadSamples
{
    public partial class DrawingCommands : IComparable<DrawingCommands>
    {
        /// <summary>
        /// Adds one spline to model space only when flag 41956 is true; otherwise it returns
        /// without opening a transaction.
        /// </summary>
        public static void AddSplineToModelSpace()
        {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(41956))
            {

                // Resolved at call time, so the spline goes into whatever drawing is active when
                // the method runs.
                Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                // Disposing a transaction that was never committed rolls its changes back, so the
                // Commit at the end of the block is what keeps the new spline.
                using (Transaction tr = database.TransactionManager.StartTransaction())
                {
                    BlockTable bt;
                    // The block table is opened only for reading because it is used just to look
                    // up the model space record.
                    bt = tr.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;

                    BlockTableRecord btr;
                    // Model space must be open for write, or the AppendEntity call below fails.
                    btr = tr.GetObject(bt[BlockTableRecord.ModelSpace],
                                               OpenMode.ForWrite) as BlockTableRecord;

                    // The three fit points lie in the XY plane at z = 0, and the spline is
                    // interpolated through them.
                    Point3dCollection fitPoints = new Point3dCollection();
                    fitPoints.Add(new Point3d(1, 1, 0));
                    fitPoints.Add(new Point3d(5, 5, 0));
                    fitPoints.Add(new Point3d(10, 0, 0));

                    // Both ends get the same 45-degree direction in the XY plane.
                    Vector3d startTangent = new Vector3d(0.5, 0.5, 0.0);
                    Vector3d endTangent = new Vector3d(0.5, 0.5, 0.0);

                    // Order 4 makes the curve cubic, and a fit tolerance of 0.0 requires it to
                    // pass exactly through each fit point.
                    Spline spl = new Spline(fitPoints, startTangent, endTangent,
                                                4, 0.0);
                    // Takes the database's current layer, colour and linetype settings before the
                    // entity is appended.
                    spl.SetDatabaseDefaults();

                    // Moving control point 0 to (0,3,0) after construction reshapes the curve near
                    // its start, so it is no longer defined only by the fit points above.
                    spl.SetControlPointAt(0, new Point3d(0, 3, 0));

                    // AppendEntity puts the spline into model space. AddNewlyCreatedDBObject then
                    // registers it with the transaction, so it is committed with the transaction
                    // or dropped if the transaction aborts. Both calls are needed, in this order.
                    btr.AppendEntity(spl);
                    tr.AddNewlyCreatedDBObject(spl, true);

                    tr.Commit();
                }
            }
        }

        /// <summary>
        /// Builds a 28-byte array and decodes it with the encoding from aBX3LmO8o8Q(0). Bytes 0–13
        /// are filled only when flag 41960 is false; bytes 14–27 are always set.
        /// </summary>
        public static string GetSelectionMessage()
        {
            byte[] bytes = default;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(41960))
            {
            }
            else
            {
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
            // The encoding is looked up from whatever aBX3LmO8o8Q(0) returns, so the resulting
            // characters depend on that encoding as well as on the bytes.
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(bytes);
        }

        /// <summary>
        /// Decodes three bytes as UTF-8. Each value is below 128, so each byte becomes one
        /// character and the result is three characters long.
        /// </summary>
        public static string GetPromptTail()
        {
            byte[] bytes = new byte[3];
            bytes[0] = 111;
            bytes[1] = 114;
            bytes[2] = 62;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Adds one aligned dimension to model space only when flag 41964 is true.
        /// </summary>
        public static void AddAlignedDimension()
        {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(41964))
            {

                Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction tr = database.TransactionManager.StartTransaction())
                {
                    BlockTable bt;
                    bt = tr.GetObject(database.BlockTableId,
                                                    OpenMode.ForRead)
                            as BlockTable;

                    BlockTableRecord btr;
                    btr = tr.GetObject(bt[BlockTableRecord.ModelSpace],
                                                    OpenMode.ForWrite)
                            as BlockTableRecord;

                    AlignedDimension acDim = new AlignedDimension();

                    acDim.SetDatabaseDefaults();

                    // The two extension-line origins define the measured segment, and DimLinePoint
                    // places the dimension line; the three points have different Z values.
                    acDim.XLine1Point = new Point3d(8.4, 4.4, 2.3);
                    acDim.XLine2Point = new Point3d(14.4, 7.2, 4.3);
                    acDim.DimLinePoint = new Point3d(7.5, 8.4, 4.1);
                    // Uses the drawing's current dimension style, so the dimension's appearance
                    // follows whatever style is current when the method runs.
                    acDim.DimensionStyle = database.Dimstyle;
                    // Overrides the displayed text with the string built by GetDimensionLabel, so
                    // any change there changes the label this dimension shows.
                    acDim.DimensionText = GetDimensionLabel();

                    btr.AppendEntity(acDim);
                    tr.AddNewlyCreatedDBObject(acDim, true);

                    tr.Commit();
                }
            }
        }

        /// <summary>
        /// Runs only when flag 41968 is false. It adds a circle and then a second circle copied
        /// from it.
        /// </summary>
        public static void AddCircleWithClone()
        {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(41968))
            {
            }
            else
            {

                Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction tr = database.TransactionManager.StartTransaction())
                {
                    BlockTable bt;
                    bt = tr.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;

                    BlockTableRecord btr;
                    btr = tr.GetObject(bt[BlockTableRecord.ModelSpace],
                                                OpenMode.ForWrite) as BlockTableRecord;

                    Circle circle = new Circle();
                    circle.SetDatabaseDefaults();

                    // The first circle is centred at (6.4, 5.4, 1.3) with radius 6.26.
                    circle.Center = new Point3d(6.4, 5.4, 1.3);
                    circle.Radius = 6.26;

                    btr.AppendEntity(circle);
                    tr.AddNewlyCreatedDBObject(circle, true);

                    // Clone makes an in-memory copy that carries the original's properties,
                    // including its centre, but the copy is not yet part of the database.
                    Circle increasedCircle = circle.Clone() as Circle;


                    // Only the radius is changed, from 6.26 to 1.0, so the result is a smaller
                    // circle on the same centre.
                    increasedCircle.Radius = 1.0;



                    // The copy must be appended and registered in its own right; cloning a circle
                    // that is already in model space does not add the copy.
                    btr.AppendEntity(increasedCircle);
                    tr.AddNewlyCreatedDBObject(increasedCircle, true);

                    tr.Commit();
                }
            }
        }

        /// <summary>
        /// Decodes five bytes with UTF-7 into the returned string.
        /// </summary>
        public static string GetTextTag()
        {
            byte[] bytes = new byte[5];
            bytes[0] = 77;
            bytes[1] = 84;
            bytes[2] = 69;
            bytes[3] = 88;
            bytes[4] = 84;
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Builds a 43-byte array decoded as UTF-8. Bytes 0–21 are filled only when flag 41972 is
        /// false; bytes 22–42 are always set.
        /// </summary>
        public static string GetTextDescription()
        {
            byte[] bytes = default;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(41972))
            {
            }
            else
            {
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
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Decodes three bytes with UTF-7 into the returned string.
        /// </summary>
        public static string GetAbcLabel4()
        {
            byte[] bytes = new byte[3];
            bytes[0] = 65;
            bytes[1] = 66;
            bytes[2] = 67;
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Only when flag 41976 is true, makes sure a layer with the name from BuildAbcText exists
        /// and then locks it.
        /// </summary>
        public static void AddLockedLayer2()
        {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(41976))
            {

                Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction tr = database.TransactionManager.StartTransaction())
                {
                    LayerTable lt = tr.GetObject(database.LayerTableId,
                                                 OpenMode.ForRead) as LayerTable;

                    String sLayerName = BuildAbcText();

                    LayerTableRecord ltr;
                    // A new record is created only if the name is missing; otherwise the existing
                    // layer is reused, so repeated calls never add a duplicate and simply lock it
                    // again. Add needs the table open for write, which is why UpgradeOpen comes
                    // before it.
                    if (!lt.Has(sLayerName))
                    {
                        ltr = new LayerTableRecord();
                        ltr.Name = sLayerName;

                        // Upgrade the Layer table for write
                        lt.UpgradeOpen();
                        lt.Add(ltr);
                        tr.AddNewlyCreatedDBObject(ltr, true);
                    }
                    else
                    {
                        // The existing record is opened for write because setting IsLocked changes
                        // it.
                        ltr = tr.GetObject(lt[sLayerName], OpenMode.ForWrite)
                                        as LayerTableRecord;
                    }

                    // Now lock the target layer
                    ltr.IsLocked = true;
                    // Commits the new record, if one was created, together with the lock; entities
                    // on a locked layer stay visible but cannot be edited.
                    tr.Commit();
                }
            }
        }

        /// <summary>
        /// Only when flag 41980 is false, ensures a layer named by GetLetterSequence exists and
        /// freezes it, using the same get-or-create steps as AddLockedLayer2.
        /// </summary>
        public static void AddFrozenLayer()
        {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(41980))
            {
            }
            else
            {

                Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction tr = database.TransactionManager.StartTransaction())
                {
                    LayerTable lt = tr.GetObject(database.LayerTableId,
                                                 OpenMode.ForRead) as LayerTable;

                    String sLayerName = GetLetterSequence();

                    LayerTableRecord ltr;
                    // The same Has check as in AddLockedLayer2 keeps a second call from creating a
                    // duplicate layer.
                    if (!lt.Has(sLayerName))
                    {
                        ltr = new LayerTableRecord();
                        ltr.Name = sLayerName;

                        // Upgrade the Layer table for write
                        lt.UpgradeOpen();
                        lt.Add(ltr);
                        tr.AddNewlyCreatedDBObject(ltr, true);
                    }
                    else
                    {
                        // Opened for write so the IsFrozen setter can change the record.
                        ltr = tr.GetObject(lt[sLayerName], OpenMode.ForWrite) as
                                                           LayerTableRecord;
                    }

                    // Now freeze the target layer
                    ltr.IsFrozen = true;
                    // Commits the freeze; entities on a frozen layer are neither displayed nor
                    // regenerated.
                    tr.Commit();
                }
            }
        }

        /// <summary>
        /// Decodes 32 bytes as UTF-32, which uses four bytes per character, so the result has 8
        /// characters. Bytes 0–15, the first four characters, are set only when flag 41984 is
        /// false.
        /// </summary>
        public static string GetTitleText()
        {
            byte[] bytes = default;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(41984))
            {
            }
            else
            {
                bytes = new byte[32];
                bytes[0] = 80;
                bytes[1] = 0;
                bytes[2] = 0;
                bytes[3] = 0;
                bytes[4] = 108;
                bytes[5] = 0;
                bytes[6] = 0;
                bytes[7] = 0;
                bytes[8] = 97;
                bytes[9] = 0;
                bytes[10] = 0;
                bytes[11] = 0;
                bytes[12] = 121;
                bytes[13] = 0;
                bytes[14] = 0;
                bytes[15] = 0;
            }
            bytes[16] = 66;
            bytes[17] = 0;
            bytes[18] = 0;
            bytes[19] = 0;
            bytes[20] = 105;
            bytes[21] = 0;
            bytes[22] = 0;
            bytes[23] = 0;
            bytes[24] = 108;
            bytes[25] = 0;
            bytes[26] = 0;
            bytes[27] = 0;
            bytes[28] = 108;
            bytes[29] = 0;
            bytes[30] = 0;
            bytes[31] = 0;
            // Encoding.UTF32 is little-endian, so the lowest byte of each four-byte group comes
            // first.
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Decodes a single byte with UTF-7.
        /// </summary>
        public static string GetZeroText2()
        {
            byte[] bytes = new byte[1];
            bytes[0] = 48;
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Uses the same byte layout and values as GetTitleText, under flag 41988, so both methods
        /// return the same string when their flags are false.
        /// </summary>
        public static string GetHeaderText()
        {
            byte[] bytes = default;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(41988))
            {
            }
            else
            {
                bytes = new byte[32];
                bytes[0] = 80;
                bytes[1] = 0;
                bytes[2] = 0;
                bytes[3] = 0;
                bytes[4] = 108;
                bytes[5] = 0;
                bytes[6] = 0;
                bytes[7] = 0;
                bytes[8] = 97;
                bytes[9] = 0;
                bytes[10] = 0;
                bytes[11] = 0;
                bytes[12] = 121;
                bytes[13] = 0;
                bytes[14] = 0;
                bytes[15] = 0;
            }
            bytes[16] = 66;
            bytes[17] = 0;
            bytes[18] = 0;
            bytes[19] = 0;
            bytes[20] = 105;
            bytes[21] = 0;
            bytes[22] = 0;
            bytes[23] = 0;
            bytes[24] = 108;
            bytes[25] = 0;
            bytes[26] = 0;
            bytes[27] = 0;
            bytes[28] = 108;
            bytes[29] = 0;
            bytes[30] = 0;
            bytes[31] = 0;
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Uses the same bytes as GetSelectionMessage under flag 41992, but decodes them with UTF-7
        /// instead of the encoding from aBX3LmO8o8Q(0).
        /// </summary>
        public static string GetSelectedCountText()
        {
            byte[] bytes = default;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(41992))
            {
            }
            else
            {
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
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Supplies AddAlignedDimension's text. The 60 bytes are decoded as UTF-32, giving 15
        /// characters. Bytes 0–29 are set only when flag 41996 is false. The split at byte 30 falls
        /// inside the character stored in bytes 28–31, so that character needs both parts.
        /// </summary>
        public static string GetDimensionLabel()
        {
            byte[] bytes = default;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(41996))
            {
            }
            else
            {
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
        /// Decodes ten bytes with the encoding from aBX3LmO8o8Q(16); how many characters result
        /// depends on that encoding.
        /// </summary>
        public static string GetMTextTag()
        {
            byte[] bytes = new byte[10];
            bytes[0] = 77;
            bytes[1] = 0;
            bytes[2] = 84;
            bytes[3] = 0;
            bytes[4] = 69;
            bytes[5] = 0;
            bytes[6] = 88;
            bytes[7] = 0;
            bytes[8] = 84;
            bytes[9] = 0;
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(bytes);
        }

        /// <summary>
        /// Decodes four bytes with the same encoding lookup as GetSelectionMessage, aBX3LmO8o8Q(0).
        /// </summary>
        public static string GetTextLiteral()
        {
            byte[] bytes = new byte[4];
            bytes[0] = 84;
            bytes[1] = 69;
            bytes[2] = 88;
            bytes[3] = 84;
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(bytes);
        }

        /// <summary>
        /// Only when flag 42000 is false, repeats the get-or-create-and-lock steps of
        /// AddLockedLayer2, with the name taken from AbcTextUtf32Variant.
        /// </summary>
        public static void EnsureLockedLayer2()
        {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(42000))
            {
            }
            else
            {

                Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction tr = database.TransactionManager.StartTransaction())
                {
                    LayerTable lt = tr.GetObject(database.LayerTableId,
                                                 OpenMode.ForRead) as LayerTable;

                    string sLayerName = AbcTextUtf32Variant();

                    LayerTableRecord ltr;
                    // Creates the layer only when absent; an existing layer with that name is
                    // opened for write and locked again.
                    if (!lt.Has(sLayerName))
                    {
                        ltr = new LayerTableRecord();
                        ltr.Name = sLayerName;

                        // Upgrade the Layer table for write
                        lt.UpgradeOpen();
                        lt.Add(ltr);
                        tr.AddNewlyCreatedDBObject(ltr, true);
                    }
                    else
                    {
                        ltr = tr.GetObject(lt[sLayerName], OpenMode.ForWrite) as
                                                           LayerTableRecord;
                    }

                    // Now lock the target layer
                    ltr.IsLocked = true;
                    // Commits the new record, if any, together with the lock.
                    tr.Commit();
                }
            }
        }

        /// <summary>
        /// Decodes 12 bytes as UTF-32 into 3 characters. Bytes 0–5 are set only when flag 42004 is
        /// false; the split at byte 6 falls inside the second character, which spans bytes 4–7.
        /// </summary>
        public static string GetAbcUtf32Text()
        {
            byte[] bytes = default;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(42004))
            {
            }
            else
            {
                bytes = new byte[12];
                bytes[0] = 65;
                bytes[1] = 0;
                bytes[2] = 0;
                bytes[3] = 0;
                bytes[4] = 66;
                bytes[5] = 0;
            }
            bytes[6] = 0;
            bytes[7] = 0;
            bytes[8] = 67;
            bytes[9] = 0;
            bytes[10] = 0;
            bytes[11] = 0;
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Only when flag 42008 is true, adds an aligned dimension with the same steps as
        /// AddAlignedDimension, using other points and text from BuildUtf32Text2.
        /// </summary>
        public static void AddAlignedDimensionAlt()
        {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(42008))
            {
                Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction tr = database.TransactionManager.StartTransaction())
                {
                    BlockTable bt;
                    bt = tr.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;

                    BlockTableRecord btr;
                    btr = tr.GetObject(bt[BlockTableRecord.ModelSpace],
                                                OpenMode.ForWrite) as BlockTableRecord;

                    AlignedDimension acDim = new AlignedDimension();

                    acDim.SetDatabaseDefaults();

                    acDim.XLine1Point = new Point3d(5.2, 7.2, 3.2);
                    acDim.XLine2Point = new Point3d(12.1, 3.3, 4.4);
                    acDim.DimLinePoint = new Point3d(9.7, 7.4, 1.3);
                    acDim.DimensionStyle = database.Dimstyle;
                    acDim.DimensionText = BuildUtf32Text2();

                    btr.AppendEntity(acDim);
                    tr.AddNewlyCreatedDBObject(acDim, true);

                    tr.Commit();
                }
            }
        }

        /// <summary>
        /// Only when flag 42012 is false, loads a linetype if the drawing lacks it, makes it
        /// current while two circles are created, then restores the previous current linetype.
        /// </summary>
        public static void AddCirclesWithLinetype()
        {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(42012))
            {
            }
            else
            {
                Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction tr = database.TransactionManager.StartTransaction())
                {
                    // Despite the variable name, this saves the current linetype id (Celtype),
                    // which is put back before commit.
                    ObjectId originalLayer = database.Celtype;

                    // Ltscale is a drawing-wide setting and stays 6.0 after this method, because
                    // only Celtype is restored.
                    database.Ltscale = 6.0;

                    LinetypeTable lt;
                    lt = tr.GetObject(database.LinetypeTableId,
                                     OpenMode.ForRead) as LinetypeTable;

                    string sLinetypeName = GetLinetypeName();

                    // Loads from file only when the name is missing; the file argument comes from
                    // GetEncodedUnicodeName.
                    if (!lt.Has(sLinetypeName))
                    {
                        database.LoadLineTypeFile(sLinetypeName, GetEncodedUnicodeName());
                    }

                    // Making this linetype current is what lets SetDatabaseDefaults give each new
                    // circle this linetype.
                    database.Celtype = lt[sLinetypeName];

                    BlockTable bt;
                    bt = tr.GetObject(database.BlockTableId,
                                                  OpenMode.ForRead) as BlockTable;

                    BlockTableRecord btr;
                    btr = tr.GetObject(bt[BlockTableRecord.ModelSpace],
                                                  OpenMode.ForWrite) as BlockTableRecord;

                    Circle c1 = new Circle();

                    c1.SetDatabaseDefaults();

                    c1.Center = new Point3d(2.1, 4.1, 2.3);
                    c1.Radius = 7.3;
                    // The dash pattern is scaled by the global and entity scales together: 6.0 ×
                    // 1.7 = 10.2 for this circle.
                    c1.LinetypeScale = 1.7;

                    btr.AppendEntity(c1);
                    tr.AddNewlyCreatedDBObject(c1, true);

                    // This circle keeps the linetype scale that SetDatabaseDefaults gave it, so
                    // its pattern is scaled by 6.0 times that value.
                    Circle c2 = new Circle();
                    c2.SetDatabaseDefaults();
                    c2.Center = new Point3d(16.3, 3.4, 4.1);
                    c2.Radius = 7.2;

                    btr.AppendEntity(c2);
                    tr.AddNewlyCreatedDBObject(c2, true);

                    // Restored before commit so later entities use the old linetype; both circles
                    // keep the linetype stored on each of them.
                    database.Celtype = originalLayer;

                    tr.Commit();
                }
            }
        }

        /// <summary>
        /// Decodes 16 bytes with the encoding from aBX3LmO8o8Q(16). Bytes 0–7 are set only when
        /// flag 42016 is false; bytes 8–15 are always set.
        /// </summary>
        public static string GetLinetypeFileName()
        {
            byte[] bytes = default;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(42016))
            {
            }
            else
            {
                bytes = new byte[16];
                bytes[0] = 97;
                bytes[1] = 0;
                bytes[2] = 99;
                bytes[3] = 0;
                bytes[4] = 97;
                bytes[5] = 0;
                bytes[6] = 100;
                bytes[7] = 0;
            }
            bytes[8] = 46;
            bytes[9] = 0;
            bytes[10] = 108;
            bytes[11] = 0;
            bytes[12] = 105;
            bytes[13] = 0;
            bytes[14] = 110;
            bytes[15] = 0;
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(bytes);
        }

        /// <summary>
        /// The only instance member in this file; it returns whatever GetHeight returns, unchanged.
        /// </summary>
        public double GetScale()
        {
            return GetHeight();
        }

    }
}
