/*
 * Static AutoCAD helpers that either return short strings decoded from fixed byte arrays or change
 * the active drawing's database: they add feature control frames and polylines to model space, add
 * or erase named views, list layers in an alert, rename a layer state, and open a new document
 * holding a circle. Most methods first check a FeatureFlags id; some run only when their flag is
 * enabled and others only when it is disabled. Each database change happens inside a transaction
 * that is committed only on the path that edits. Text, names and encodings come from the
 * FeatureFlags.GetText and Get… helpers rather than literals. HashToHex turns a string into a hex
 * MD5 digest.
 */
using System.Security.Cryptography;
using System.Text;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace QuickPlot
{
    public partial class DrawingCommands
    {
        /// <summary>
        /// Fills the byte array only when flag 3956 is disabled, then decodes it with the encoding
        /// whose name FeatureFlags.GetText(16) returns; the bytes come in pairs with a zero second
        /// byte, one pair per character.
        /// </summary>
        public static string LoadFirstLabel()
        {
            byte[] a = null;
            if (!FeatureFlags.FeatureFlags.IsEnabled(3956))
            {
                a = new byte[] { 67, 0, 111, 0, 108, 0, 111, 0, 114, 0, 76, 0, 105, 0, 110, 0, 101, 0, 116, 0, 121, 0, 112, 0, 101, 0 };
            }
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetText(16)).GetString(a);
        }

        /// <summary>
        /// Uses UTF-32, so every four bytes make one character: the 64 bytes here give 16
        /// characters. The array is set only when flag 3960 is disabled.
        /// </summary>
        public static string LoadSecondLabel()
        {
            byte[] a = null;
            if (!FeatureFlags.FeatureFlags.IsEnabled(3960))
            {
                a = new byte[]
                {
                    79, 0, 0, 0, 108, 0, 0, 0, 100, 0, 0, 0, 67, 0, 0, 0,
                    111, 0, 0, 0, 108, 0, 0, 0, 111, 0, 0, 0, 114, 0, 0, 0,
                    76, 0, 0, 0, 105, 0, 0, 0, 110, 0, 0, 0, 101, 0, 0, 0,
                    116, 0, 0, 0, 121, 0, 0, 0, 112, 0, 0, 0, 101, 0, 0, 0
                };
            }
            return Encoding.UTF32.GetString(a);
        }

        /// <summary>
        /// Returns the UTF-7 decoding of a 13-byte array that is set only when flag 3964 is
        /// disabled.
        /// </summary>
        public static string LoadThirdLabel()
        {
            byte[] a = null;
            if (!FeatureFlags.FeatureFlags.IsEnabled(3964))
            {
                a = new byte[] { 67, 111, 108, 111, 114, 76, 105, 110, 101, 116, 121, 112, 101 };
            }
            return Encoding.UTF7.GetString(a);
        }

        /// <summary>
        /// Runs only when flag 3968 is disabled; the frame's text comes from GetUtf7Text2.
        /// </summary>
        public static void AddFeatureControlFrame3()
        {
            if (FeatureFlags.FeatureFlags.IsEnabled(3968))
            {
                return;
            }
            Database curDb = Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction curTrans = curDb.TransactionManager.StartTransaction())
            {
                BlockTable blkTbl = curTrans.GetObject(curDb.BlockTableId, OpenMode.ForRead) as BlockTable;
                // Model space is opened for write because AppendEntity changes it; the block table
                // itself stays read-only.
                BlockTableRecord blkTblRec = curTrans.GetObject(blkTbl[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                Autodesk.AutoCAD.DatabaseServices.FeatureControlFrame featControl = new Autodesk.AutoCAD.DatabaseServices.FeatureControlFrame();
                // Defaults are applied before the text and location are set, so those explicit
                // values are not replaced by the database defaults.
                featControl.SetDatabaseDefaults();
                featControl.Text = GetUtf7Text2();
                featControl.Location = new Point3d(5.1, 5.3, 0.4);
                // The entity is appended to model space first and then registered with the
                // transaction; Commit saves both, and disposing the transaction without it would
                // discard the new frame.
                blkTblRec.AppendEntity(featControl);
                curTrans.AddNewlyCreatedDBObject(featControl, true);
                curTrans.Commit();
            }
        }

        /// <summary>
        /// Has no feature-flag gate. It looks the view up with GetRemovedViewName but opens the
        /// record by GetEncodedVersionName, so both names must refer to the same entry for the
        /// erase to happen.
        /// </summary>
        public static void RemoveNamedView()
        {
            Database curDb = Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction curTrans = curDb.TransactionManager.StartTransaction())
            {
                Autodesk.AutoCAD.DatabaseServices.ViewTable viewTbl = curTrans.GetObject(curDb.ViewTableId, OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.ViewTable;
                if (viewTbl.Has(GetRemovedViewName()))
                {
                    // The table is switched from read to write only once a match is known, so a
                    // drawing without the view is never opened for write.
                    viewTbl.UpgradeOpen();
                    Autodesk.AutoCAD.DatabaseServices.ViewTableRecord viewTblRec = curTrans.GetObject(viewTbl[GetEncodedVersionName()], OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.ViewTableRecord;
                    viewTblRec.Erase();
                    // Commit runs only inside the branch; when the view is absent the transaction
                    // is disposed uncommitted and the drawing is left unchanged.
                    curTrans.Commit();
                }
            }
        }

        /// <summary>
        /// Same scheme as LoadFirstLabel, gated by flag 3972: two bytes per character decoded with
        /// the encoding named by GetText(16), giving 14 characters from 28 bytes.
        /// </summary>
        public static string LoadFourthLabel()
        {
            byte[] a = null;
            if (!FeatureFlags.FeatureFlags.IsEnabled(3972))
            {
                a = new byte[] { 72, 0, 101, 0, 108, 0, 108, 0, 111, 0, 44, 0, 32, 0, 87, 0, 111, 0, 114, 0, 108, 0, 100, 0, 46, 0 };
            }
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetText(16)).GetString(a);
        }

        /// <summary>
        /// UTF-32 decoding gated by flag 3976; its 56 bytes yield 14 characters.
        /// </summary>
        public static string LoadFifthLabel()
        {
            byte[] a = null;
            if (!FeatureFlags.FeatureFlags.IsEnabled(3976))
            {
                a = new byte[]
                {
                    84, 0, 0, 0, 104, 0, 0, 0, 101, 0, 0, 0, 32, 0, 0, 0,
                    118, 0, 0, 0, 97, 0, 0, 0, 108, 0, 0, 0, 117, 0, 0, 0,
                    101, 0, 0, 0, 32, 0, 0, 0, 105, 0, 0, 0, 115, 0, 0, 0,
                    32, 0, 0, 0, 60, 0, 0, 0, 62, 0, 0, 0
                };
            }
            return Encoding.UTF32.GetString(a);
        }

        /// <summary>
        /// Runs only when flag 3980 is enabled and only reads the database, so the transaction is
        /// never committed.
        /// </summary>
        public static void ShowLayerNamesAlert()
        {
            if (!FeatureFlags.FeatureFlags.IsEnabled(3980))
            {
                return;
            }
            Database curDb = Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction curTrans = curDb.TransactionManager.StartTransaction())
            {
                Autodesk.AutoCAD.DatabaseServices.LayerTable layerTbl = curTrans.GetObject(curDb.LayerTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.LayerTable;
                string layerList = string.Empty;
                foreach (Autodesk.AutoCAD.DatabaseServices.ObjectId layerId in layerTbl)
                {
                    Autodesk.AutoCAD.DatabaseServices.LayerTableRecord layerTbRec = curTrans.GetObject(layerId, OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.LayerTableRecord;
                    // The separator from GetText(34) goes before each name, so a non-empty list
                    // starts with it; with layers A and B the result is sep+A+sep+B.
                    layerList += FeatureFlags.FeatureFlags.GetText(34) + layerTbRec.Name;
                }
                // The header from GetLayerListHeaderText is prepended and the whole text shown in
                // one modal alert.
                Application.ShowAlertDialog(GetLayerListHeaderText() + layerList);
            }
        }

        /// <summary>
        /// Runs only when flag 3984 is enabled; it tests for the view with GetEncodedViewLabel but
        /// names the new record with GetCreatedViewName3.
        /// </summary>
        public static void CreateNamedView3()
        {
            if (!FeatureFlags.FeatureFlags.IsEnabled(3984))
            {
                return;
            }
            Document curDoc = Application.DocumentManager.MdiActiveDocument;
            Database curDb = curDoc.Database;
            using (Transaction curTrans = curDb.TransactionManager.StartTransaction())
            {
                Autodesk.AutoCAD.DatabaseServices.ViewTable viewTbl = curTrans.GetObject(curDb.ViewTableId, OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.ViewTable;
                if (!viewTbl.Has(GetEncodedViewLabel()))
                {
                    // The upgrade to write is needed because Add changes the view table.
                    viewTbl.UpgradeOpen();
                    Autodesk.AutoCAD.DatabaseServices.ViewTableRecord viewTblRec = new Autodesk.AutoCAD.DatabaseServices.ViewTableRecord();
                    viewTblRec.Name = GetCreatedViewName3();
                    viewTbl.Add(viewTblRec);
                    curTrans.AddNewlyCreatedDBObject(viewTblRec, true);
                    // The new view becomes the editor's current view before Commit, while the
                    // record is still open in this transaction.
                    curDoc.Editor.SetCurrentView(viewTblRec);
                    curTrans.Commit();
                }
            }
        }

        /// <summary>
        /// Runs only when flag 3988 is disabled. Each AddVertexAt passes index, point, bulge, start
        /// width and end width, so each segment here is an arc with its own taper.
        /// </summary>
        public static void AddClosedPolyline2()
        {
            if (FeatureFlags.FeatureFlags.IsEnabled(3988))
            {
                return;
            }
            Document curDoc = Application.DocumentManager.MdiActiveDocument;
            Database curDb = curDoc.Database;
            using (Transaction curTrans = curDb.TransactionManager.StartTransaction())
            {
                BlockTable blkTbl = curTrans.GetObject(curDb.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord blkTblRec = curTrans.GetObject(blkTbl[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                Autodesk.AutoCAD.DatabaseServices.Polyline polyLine = new Autodesk.AutoCAD.DatabaseServices.Polyline();
                polyLine.SetDatabaseDefaults();
                polyLine.AddVertexAt(0, new Autodesk.AutoCAD.Geometry.Point2d(5.4, 4.4), 3.3, 2.1, 4.2);
                polyLine.AddVertexAt(1, new Autodesk.AutoCAD.Geometry.Point2d(3.3, 3.2), 2.1, 2.2, 3.3);
                polyLine.AddVertexAt(2, new Autodesk.AutoCAD.Geometry.Point2d(6.2, 3.1), 4.2, 2.4, 1.3);
                polyLine.AddVertexAt(3, new Autodesk.AutoCAD.Geometry.Point2d(3.3, 4), 2.3, 0, 0.3);
                polyLine.AddVertexAt(4, new Autodesk.AutoCAD.Geometry.Point2d(8, 7.1), 0.1, 4.3, 2.3);
                polyLine.AddVertexAt(5, new Autodesk.AutoCAD.Geometry.Point2d(6.4, 6.4), 1.3, 4.4, 0);
                // Closing adds a final segment from vertex 5 back to vertex 0, using vertex 5's
                // bulge and widths.
                polyLine.Closed = true;
                CoordinateSystem3d userCoordSystem = curDoc.Editor.CurrentUserCoordinateSystem.CoordinateSystem3d;
                // Rotates the shape by 0.7856 radians, about 45 degrees, around the current UCS Z
                // axis through (6.1, 5.26, 4.4); the transform is applied before the polyline is
                // added to the database.
                polyLine.TransformBy(Autodesk.AutoCAD.Geometry.Matrix3d.Rotation(0.7856, userCoordSystem.Zaxis, new Autodesk.AutoCAD.Geometry.Point3d(6.1, 5.26, 4.4)));
                blkTblRec.AppendEntity(polyLine);
                curTrans.AddNewlyCreatedDBObject(polyLine, true);
                curTrans.Commit();
            }
        }

        /// <summary>
        /// Has no flag check: it always decodes the same six bytes with UTF-7.
        /// </summary>
        public static string LoadAnsiCodeName()
        {
            byte[] a = new byte[] { 65, 78, 83, 73, 51, 49 };
            return Encoding.UTF7.GetString(a);
        }

        /// <summary>
        /// Uses the same byte array as LoadThirdLabel but decodes it with UTF-8, gated by flag
        /// 3992.
        /// </summary>
        public static string LoadEighthLabel()
        {
            byte[] a = null;
            if (!FeatureFlags.FeatureFlags.IsEnabled(3992))
            {
                a = new byte[] { 67, 111, 108, 111, 114, 76, 105, 110, 101, 116, 121, 112, 101 };
            }
            return Encoding.UTF8.GetString(a);
        }

        /// <summary>
        /// Hashes the UTF-8 bytes from GetUtf8Bytes with MD5, which always yields 16 bytes, and
        /// formats each byte in order with GetHexFormat; with a two-digit format the result is 32
        /// characters.
        /// </summary>
        public static string HashToHex(string text)
        {
            MD5 mdHasher = MD5.Create();
            byte[] cInBytes = GetUtf8Bytes(text);
            byte[] hsInBytes = mdHasher.ComputeHash(cInBytes);
            StringBuilder strBldr = new StringBuilder();
            for (int i = 0; i <= (hsInBytes.Length - 1); i++) {
              strBldr.Append(hsInBytes[i].ToString(GetHexFormat()));
            }
            return strBldr.ToString();
        }

        /// <summary>
        /// Runs only when flag 3996 is enabled; it creates a document from the name returned by
        /// DecodeSuffixedFileName and draws a circle of radius 6.4 centred at (8, 8.1, 0.1) in it.
        /// </summary>
        public static void CreateDocumentWithCircle3()
        {
            if (!FeatureFlags.FeatureFlags.IsEnabled(3996))
            {
                return;
            }
            DocumentCollection documentMgr = Application.DocumentManager;
            Document curDoc = documentMgr.Add(DecodeSuffixedFileName());
            Database curDb = curDoc.Database;
            // The new document is not the one the command started in, so it is locked before its
            // database is changed.
            using (curDoc.LockDocument())
            {
                using (Autodesk.AutoCAD.DatabaseServices.Transaction curTrans = curDb.TransactionManager.StartTransaction())
                {
                    BlockTable blkTbl = curTrans.GetObject(curDb.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord blkTblRec = curTrans.GetObject(blkTbl[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Autodesk.AutoCAD.DatabaseServices.Circle newCirc = new Autodesk.AutoCAD.DatabaseServices.Circle();
                    newCirc.SetDatabaseDefaults();
                    newCirc.Center = new Autodesk.AutoCAD.Geometry.Point3d(8, 8.1, 0.1);
                    newCirc.Radius = 6.4;
                    blkTblRec.AppendEntity(newCirc);
                    curTrans.AddNewlyCreatedDBObject(newCirc, true);
                    curTrans.Commit();
                }
            }
            // The new document is activated only after the lock and transaction are disposed, so
            // the circle is already committed when it appears.
            documentMgr.MdiActiveDocument = curDoc;
        }

        /// <summary>
        /// Runs only when flag 4000 is enabled and adds two polylines: a closed outline and a
        /// mirrored copy in colour 5.
        /// </summary>
        public static void AddMirroredPolyline()
        {
            if (!FeatureFlags.FeatureFlags.IsEnabled(4000))
            {
                return;
            }
            Autodesk.AutoCAD.DatabaseServices.Database curDb = Application.DocumentManager.MdiActiveDocument.Database;
            using (Autodesk.AutoCAD.DatabaseServices.Transaction curTrans = curDb.TransactionManager.StartTransaction())
            {
                BlockTable blkTbl = curTrans.GetObject(curDb.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord blkTblRec = curTrans.GetObject(blkTbl[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                Autodesk.AutoCAD.DatabaseServices.Polyline originalPoly = new Autodesk.AutoCAD.DatabaseServices.Polyline();
                originalPoly.SetDatabaseDefaults();
                originalPoly.AddVertexAt(0, new Autodesk.AutoCAD.Geometry.Point2d(1, 1), 0.0, 0.0, 0.0);
                originalPoly.AddVertexAt(1, new Autodesk.AutoCAD.Geometry.Point2d(1, 2), 0.0, 0.0, 0.0);
                originalPoly.AddVertexAt(2, new Autodesk.AutoCAD.Geometry.Point2d(2, 2), 0.0, 0.0, 0.0);
                originalPoly.AddVertexAt(3, new Autodesk.AutoCAD.Geometry.Point2d(3, 2), 0.0, 0.0, 0.0);
                originalPoly.AddVertexAt(4, new Autodesk.AutoCAD.Geometry.Point2d(4, 4), 0.0, 0.0, 0.0);
                originalPoly.AddVertexAt(5, new Autodesk.AutoCAD.Geometry.Point2d(4, 1), 0.0, 0.0, 0.0);
                // A bulge of -2 turns the segment from (1,2) to (2,2) into a clockwise arc; bulge
                // is tan of a quarter of the included angle, so the arc spans 4·atan(2), about 254
                // degrees.
                originalPoly.SetBulgeAt(1, -2.0);
                originalPoly.Closed = true;
                blkTblRec.AppendEntity(originalPoly);
                curTrans.AddNewlyCreatedDBObject(originalPoly, true);
                // The clone is a new object outside the database, so it must be appended and
                // registered just like the original.
                Autodesk.AutoCAD.DatabaseServices.Polyline mirroredPoly = originalPoly.Clone() as Autodesk.AutoCAD.DatabaseServices.Polyline;
                mirroredPoly.ColorIndex = 5;
                Autodesk.AutoCAD.Geometry.Point3d pt1 = new Autodesk.AutoCAD.Geometry.Point3d(0, 4.25, 0);
                Autodesk.AutoCAD.Geometry.Point3d pt2 = new Autodesk.AutoCAD.Geometry.Point3d(4, 4.25, 0);
                Autodesk.AutoCAD.Geometry.Line3d mirrorLine = new Autodesk.AutoCAD.Geometry.Line3d(pt1, pt2);
                // Mirroring across the horizontal line y = 4.25 keeps x and maps y to 8.5 - y, so
                // vertex (1,1) goes to (1,7.5).
                mirroredPoly.TransformBy(Autodesk.AutoCAD.Geometry.Matrix3d.Mirroring(mirrorLine));
                blkTblRec.AppendEntity(mirroredPoly);
                curTrans.AddNewlyCreatedDBObject(mirroredPoly, true);
                curTrans.Commit();
            }
        }

        /// <summary>
        /// Same steps as CreateNamedView3 but runs only when flag 4004 is disabled; the name
        /// checked comes from GetCheckedViewName and the name given from GetAddedViewName.
        /// </summary>
        public static void AddViewIfAbsent()
        {
            if (FeatureFlags.FeatureFlags.IsEnabled(4004))
            {
                return;
            }
            Document curDoc = Application.DocumentManager.MdiActiveDocument;
            Database curDb = curDoc.Database;
            using (Transaction curTrans = curDb.TransactionManager.StartTransaction())
            {
                Autodesk.AutoCAD.DatabaseServices.ViewTable viewTbl = curTrans.GetObject(curDb.ViewTableId, OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.ViewTable;
                if (!viewTbl.Has(GetCheckedViewName()))
                {
                    viewTbl.UpgradeOpen();
                    Autodesk.AutoCAD.DatabaseServices.ViewTableRecord viewTblRec = new Autodesk.AutoCAD.DatabaseServices.ViewTableRecord();
                    viewTblRec.Name = GetAddedViewName();
                    viewTbl.Add(viewTblRec);
                    curTrans.AddNewlyCreatedDBObject(viewTblRec, true);
                    curDoc.Editor.SetCurrentView(viewTblRec);
                    curTrans.Commit();
                }
            }
        }

        /// <summary>
        /// Two bytes per character decoded with the encoding named by GetText(16), gated by flag
        /// 4008; 32 bytes give 16 characters.
        /// </summary>
        public static string LoadSixthLabel()
        {
            byte[] a = null;
            if (!FeatureFlags.FeatureFlags.IsEnabled(4008))
            {
                a = new byte[]
                {
                    79, 0, 108, 0, 100, 0, 67, 0, 111, 0, 108, 0, 111, 0, 114, 0,
                    76, 0, 105, 0, 110, 0, 101, 0, 116, 0, 121, 0, 112, 0, 101, 0
                };
            }
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetText(16)).GetString(a);
        }

        /// <summary>
        /// Has no flag gate and no transaction; it works through the database's LayerStateManager.
        /// </summary>
        public static void RenameLayerStateIfPresent()
        {
            Autodesk.AutoCAD.DatabaseServices.LayerStateManager layerStateMan = Application.DocumentManager.MdiActiveDocument.Database.LayerStateManager;
            string oldName = GetOldLayerStateName();
            string newName = GetNewLayerStateName();
            // Renames only when the old state exists and the new name is free, so an existing
            // state is never overwritten and a second call does nothing.
            if (layerStateMan.HasLayerState(oldName) && (!layerStateMan.HasLayerState(newName)))
            {
                layerStateMan.RenameLayerState(oldName, newName);
            }
        }

        /// <summary>
        /// UTF-8 decoding of 36 bytes, gated by flag 4012.
        /// </summary>
        public static string LoadSeventhLabel()
        {
            byte[] a = null;
            if (!FeatureFlags.FeatureFlags.IsEnabled(4012))
            {
                a = new byte[]
                {
                    123, 92, 70, 103, 100, 116, 59, 106, 125, 37, 37, 118,
                    123, 92, 70, 103, 100, 116, 59, 110, 125, 52, 46, 52,
                    37, 37, 118, 37, 37, 118, 37, 37, 118, 37, 37, 118
                };
            }
            return Encoding.UTF8.GetString(a);
        }

        /// <summary>
        /// Same steps as AddFeatureControlFrame3 but runs only when flag 4016 is enabled, takes its
        /// text from GetSecondFrameText and places the frame at (7.1, 6.2, 3).
        /// </summary>
        public static void AddSecondFeatureControlFrame()
        {
            if (!FeatureFlags.FeatureFlags.IsEnabled(4016))
            {
                return;
            }
            Autodesk.AutoCAD.DatabaseServices.Database curDb = Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction curTrans = curDb.TransactionManager.StartTransaction())
            {
                BlockTable blkTbl = curTrans.GetObject(curDb.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord blkTblRec = curTrans.GetObject(blkTbl[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                Autodesk.AutoCAD.DatabaseServices.FeatureControlFrame featControl = new Autodesk.AutoCAD.DatabaseServices.FeatureControlFrame();
                featControl.SetDatabaseDefaults();
                featControl.Text = GetSecondFrameText();
                featControl.Location = new Point3d(7.1, 6.2, 3);
                blkTblRec.AppendEntity(featControl);
                curTrans.AddNewlyCreatedDBObject(featControl, true);
                curTrans.Commit();
            }
        }
    }
}
