/*
 * Static helpers on MainForm act on the active AutoCAD document. They draw a polyline with its
 * offsets, a jogged radius dimension, and two circles that are copied into a new drawing. They
 * also add a named view, run a filtered selection that reports a count, and change the current
 * text style's font files. Most of these first call FeatureFlags.Hum3LrZcNfp with a fixed number:
 * some return when it is true, others run only when it is true. Each database change uses its own
 * transaction and is saved only by Commit. The other methods build strings from fixed byte arrays
 * or forward to Run methods.
 */
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.EditorInput;
using System.Windows.Forms;

namespace DrawingTools
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Returns at once when FeatureFlags.Hum3LrZcNfp(37636) is true. Otherwise it adds a fixed
        /// open polyline to model space, plus every curve GetOffsetCurves yields at distance 0.25,
        /// all in one transaction so nothing is kept unless Commit is reached.
        /// </summary>
        public static void DrawOffsetPolyline()
        {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(37636)) { return; }
            Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application .DocumentManager.MdiActiveDocument.Database ;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                // The block table is only read, to look up the model space id; model space itself
                // is opened for write because entities are appended to it.
                BlockTable bt = (BlockTable) tr.GetObject (db.BlockTableId, OpenMode.ForRead) ;
                BlockTableRecord btr = (BlockTableRecord) tr.GetObject (bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) ;
                Polyline line = new Polyline () ;
                // Gives the polyline the database's current layer, color, linetype and similar
                // settings before any vertex is added.
                line.SetDatabaseDefaults () ;
                // Vertices go in at indexes 0 to 5 with bulge 0 and both widths 0, giving straight
                // zero-width segments from (1,1) up to (1,2), across to (3,2), up to (4,4) and
                // down to (4,1). Closed is never set, so (4,1) does not join back to (1,1).
                line.AddVertexAt (0, new Point2d (1, 1), 0, 0, 0);
                line.AddVertexAt (1, new Point2d (1, 2), 0, 0, 0);
                line.AddVertexAt (2, new Point2d (2, 2), 0, 0, 0);
                line.AddVertexAt (3, new Point2d (3, 2), 0, 0, 0);
                line.AddVertexAt (4, new Point2d (4, 4), 0, 0, 0);
                line.AddVertexAt (5, new Point2d (4, 1), 0, 0, 0);
                // The polyline is appended to its owner first and then registered with the
                // transaction, which then manages it and saves it on Commit.
                btr.AppendEntity (line) ;
                tr.AddNewlyCreatedDBObject (line, true) ;
                // The offset curves come back as new objects that belong to no database yet, and
                // the collection can hold more than one curve; none of them are stored until the
                // loop below.
                DBObjectCollection dbobjcoll = line.GetOffsetCurves (0.25) ;
                // Each returned object is cast to Entity, appended to the same model space and
                // registered, so the original and its offsets are committed together.
                foreach (Entity ent in dbobjcoll)
                {
                    btr.AppendEntity (ent) ;
                    tr.AddNewlyCreatedDBObject (ent, true);
                }
                // Commit saves the polyline and its offsets together; leaving the using block
                // without it would roll back every addition.
                tr.Commit();
            }
        }
        /// <summary>
        /// Returns when FeatureFlags.Hum3LrZcNfp(37640) is true. Otherwise it adds a view record
        /// and makes it the editor's current view, but only when the view table has no entry under
        /// the name GetViewName returns.
        /// </summary>
        public static void CreateCurrentView()
        {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(37640)) { return; }
            Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction trans = db.TransactionManager.StartTransaction())
            {
                // The view table is opened for read first, so when the name already exists nothing
                // is opened for write.
                ViewTable vt = (ViewTable) trans.GetObject(db.ViewTableId, OpenMode.ForRead);
                // When the name is present, the transaction is disposed without Commit, so it ends
                // aborted and the drawing is unchanged.
                if (!vt.Has(GetViewName()))
                {
                    // Add needs write access, so the table already open for read is upgraded in
                    // place rather than fetched again.
                    vt.UpgradeOpen();
                    ViewTableRecord vtr = new ViewTableRecord();
                    // The record's name comes from LoadCodePageText; its other view properties
                    // keep their constructor defaults.
                    vtr.Name = LoadCodePageText();
                    vt.Add(vtr);
                    trans.AddNewlyCreatedDBObject(vtr, true);
                    // The record is made current while still inside the transaction, after it has
                    // been added to the table and registered.
                    doc.Editor.SetCurrentView(vtr);
                    // Commit sits inside the branch, so only the path that adds a view saves
                    // anything.
                    trans.Commit();
                }
            }
        }

        /// <summary>
        /// Returns when FeatureFlags.Hum3LrZcNfp(37644) is true. Otherwise it asks the user to
        /// select objects under a selection filter and reports the result in an alert dialog,
        /// without opening a transaction or changing the drawing.
        /// </summary>
        public static void CountSelectedEntities3()
        {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(37644)) { return; }
            Editor ed = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
            // The filter array has seven slots. Slot 1 pairs DxfCode.Text with GetCircleKeyword,
            // slot 2 pairs DxfCode.XDictionary with BuildEncodingText, and slot 6 pairs
            // DxfCode.Real with 7.
            TypedValue[] tvs = new TypedValue[7];
            tvs[1] = new TypedValue((int)DxfCode.Text, GetCircleKeyword());
            tvs[2] = new TypedValue((int)DxfCode.XDictionary, BuildEncodingText());
            tvs[6] = new TypedValue((int)DxfCode.Real, 7);
            SelectionFilter filter = new SelectionFilter(tvs);
            // GetSelection is interactive: the editor prompts the user to pick objects and accepts
            // only entities that match the filter.
            PromptSelectionResult psr = ed.GetSelection(filter);
            // Any status other than OK, such as a cancelled prompt, takes the else branch and
            // shows the GetSelectedMessageC text instead of a count.
            if (psr.Status == PromptStatus.OK)
            {
                SelectionSet ss = psr.Value;
                // The count is appended right after GetSelectedMessageUnicode's text with no
                // separator, so any spacing must come from that string; a set of 3 objects ends
                // the message with 3.
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectedMessageUnicode() + ss.Count.ToString());
            }
            else
            {
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectedMessageC());
            }
        }

        /// <summary>
        /// Decodes a fixed ten-byte array as UTF-8; because UTF-8 can use several bytes for one
        /// character, the string may have fewer than ten characters.
        /// </summary>
        public static string GetUtf8Label()
        {
            byte[] data = new byte[10];
            data[0] = 231;
            data[1] = 161;
            data[2] = 174;
            data[3] = 229;
            data[4] = 174;
            data[5] = 154;
            data[6] = 40;
            data[7] = 38;
            data[8] = 69;
            data[9] = 41;
            return System.Text.Encoding.UTF8.GetString(data);
        }

        /// <summary>
        /// Unlike the other methods here that change the database, this one checks no feature flag.
        /// It rewrites the big font file and the font file of the current text style, whose id
        /// comes from db.Textstyle, then commits at once.
        /// </summary>
        public static void ApplyTextStyleFonts6()
        {
            Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction trans = db.TransactionManager.StartTransaction())
            {
                // The record is opened for write directly because both properties are set on it;
                // no other text style record is opened.
                TextStyleTableRecord ttr = (TextStyleTableRecord) trans.GetObject(db.Textstyle, OpenMode.ForWrite);
                ttr.BigFontFileName = LoadBigFontPath();
                ttr.FileName = GetItalicFontFilePath();
                trans.Commit();
            }
        }
        /// <summary>
        /// Fills a twelve-byte array in two runs of six bytes, the first inside the
        /// Hum3LrZcNfp(37648) branch. It decodes the array with the encoding that
        /// FeatureFlags.aBX3LmO8o8Q(16) names, the same lookup GetCircleLabel uses.
        /// </summary>
        public static string GetCodePageLabelA2()
        {
            byte[] data = null;
            if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(37648))
            {
                data = new byte[12];
                data[0] = 65;
                data[1] = 0;
                data[2] = 78;
                data[3] = 0;
                data[4] = 83;
                data[5] = 0;
            }
            data[6] = 73;
            data[7] = 0;
            data[8] = 51;
            data[9] = 0;
            data[10] = 49;
            data[11] = 0;
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(data);
        }

        /// <summary>
        /// The test is the reverse of DrawOffsetPolyline's: the dimension is created only when
        /// FeatureFlags.Hum3LrZcNfp(37652) returns true, and nothing happens otherwise.
        /// </summary>
        public static void AddRadialDimension4()
        {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(37652)) 
            {
                Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction trans = db.TransactionManager.StartTransaction())
                {
                    BlockTable bt = (BlockTable) trans.GetObject(db.BlockTableId, OpenMode.ForRead);
                    BlockTableRecord btr = (BlockTableRecord) trans.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite);
                    // A jogged radius dimension needs a center, a chord point on the curve, an
                    // override center the dimension line starts from, and a jog point and jog
                    // angle for its bend.
                    RadialDimensionLarge rdl = new RadialDimensionLarge();
                    rdl.SetDatabaseDefaults();
                    rdl.Center = new Point3d(-5.1, -8.4, 0.4);
                    rdl.ChordPoint = new Point3d(3.2, 11.2, 4.4);
                    rdl.OverrideCenter = new Point3d(0.3, 3.3, 1.1);
                    rdl.JogPoint = new Point3d(1.1, 4.5, 0);
                    // JogAngle is in radians, the unit AutoCAD's .NET API uses for angles.
                    rdl.JogAngle = 3.711;
                    // Uses the database's current dimension style id, so the result looks like
                    // whatever style is current when this runs.
                    rdl.DimensionStyle = db.Dimstyle;
                    btr.AppendEntity(rdl);
                    trans.AddNewlyCreatedDBObject(rdl, true);
                    trans.Commit();
                }
            }
        }

        /// <summary>
        /// Decodes the same five bytes as GetViewName, but as UTF-8 rather than UTF-7.
        /// </summary>
        public static string GetViewLabel3()
        {
            byte[] data = new byte[5];
            data[0] = 86;
            data[1] = 105;
            data[2] = 101;
            data[3] = 119;
            data[4] = 49;
            return System.Text.Encoding.UTF8.GetString(data);
        }
        /// <summary>
        /// Forwards to RunSeventeenthDemo with no checks or arguments of its own.
        /// RunRefreshCommand, RunLayerCommand6, RunZoomCommand, RunPanCommand, RunLeaderCommand2,
        /// RunGroupCommand and RunStretchCommand follow the same one-call pattern with other
        /// targets.
        /// </summary>
        public static void RunResetCommand()
        {
            RunSeventeenthDemo ();
        }
        /// <summary>
        /// Builds 72 bytes and decodes them as UTF-32, which Encoding.UTF32 reads as little-endian
        /// four-byte units, giving 18 characters. Bytes 0 to 35 are written inside the
        /// Hum3LrZcNfp(37656) branch and bytes 36 to 71 after it.
        /// </summary>
        public static string GetPromptLabelA()
        {
            byte[] data = null;
            if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(37656))
            {
                data = new byte[72];
                data[0] = 65;
                data[1] = 0;
                data[2] = 0;
                data[3] = 0;
                data[4] = 110;
                data[5] = 0;
                data[6] = 0;
                data[7] = 0;
                data[8] = 103;
                data[9] = 0;
                data[10] = 0;
                data[11] = 0;
                data[12] = 108;
                data[13] = 0;
                data[14] = 0;
                data[15] = 0;
                data[16] = 101;
                data[17] = 0;
                data[18] = 0;
                data[19] = 0;
                data[20] = 32;
                data[21] = 0;
                data[22] = 0;
                data[23] = 0;
                data[24] = 102;
                data[25] = 0;
                data[26] = 0;
                data[27] = 0;
                data[28] = 114;
                data[29] = 0;
                data[30] = 0;
                data[31] = 0;
                data[32] = 111;
                data[33] = 0;
                data[34] = 0;
                data[35] = 0;
            }
            data[36] = 109;
            data[37] = 0;
            data[38] = 0;
            data[39] = 0;
            data[40] = 32;
            data[41] = 0;
            data[42] = 0;
            data[43] = 0;
            data[44] = 88;
            data[45] = 0;
            data[46] = 0;
            data[47] = 0;
            data[48] = 65;
            data[49] = 0;
            data[50] = 0;
            data[51] = 0;
            data[52] = 120;
            data[53] = 0;
            data[54] = 0;
            data[55] = 0;
            data[56] = 105;
            data[57] = 0;
            data[58] = 0;
            data[59] = 0;
            data[60] = 115;
            data[61] = 0;
            data[62] = 0;
            data[63] = 0;
            data[64] = 58;
            data[65] = 0;
            data[66] = 0;
            data[67] = 0;
            data[68] = 32;
            data[69] = 0;
            data[70] = 0;
            data[71] = 0;
            return System.Text.Encoding.UTF32.GetString(data);
        }
        public static void RunRefreshCommand()
        {
            RunPolylineAndCircleDemo ();
        }
        public static void RunLayerCommand6()
        {
            RunTextNoteDemo ();
        }
        /// <summary>
        /// Byte for byte the same as GetPromptLabelA and GetPromptLabelC, with only the Hum3LrZcNfp
        /// argument, 37660, differing, so all three decode to the same text.
        /// </summary>
        public static string GetPromptLabelB()
        {
            byte[] data = null;
            if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(37660))
            {
                data = new byte[72];
                data[0] = 65;
                data[1] = 0;
                data[2] = 0;
                data[3] = 0;
                data[4] = 110;
                data[5] = 0;
                data[6] = 0;
                data[7] = 0;
                data[8] = 103;
                data[9] = 0;
                data[10] = 0;
                data[11] = 0;
                data[12] = 108;
                data[13] = 0;
                data[14] = 0;
                data[15] = 0;
                data[16] = 101;
                data[17] = 0;
                data[18] = 0;
                data[19] = 0;
                data[20] = 32;
                data[21] = 0;
                data[22] = 0;
                data[23] = 0;
                data[24] = 102;
                data[25] = 0;
                data[26] = 0;
                data[27] = 0;
                data[28] = 114;
                data[29] = 0;
                data[30] = 0;
                data[31] = 0;
                data[32] = 111;
                data[33] = 0;
                data[34] = 0;
                data[35] = 0;
            }
            data[36] = 109;
            data[37] = 0;
            data[38] = 0;
            data[39] = 0;
            data[40] = 32;
            data[41] = 0;
            data[42] = 0;
            data[43] = 0;
            data[44] = 88;
            data[45] = 0;
            data[46] = 0;
            data[47] = 0;
            data[48] = 65;
            data[49] = 0;
            data[50] = 0;
            data[51] = 0;
            data[52] = 120;
            data[53] = 0;
            data[54] = 0;
            data[55] = 0;
            data[56] = 105;
            data[57] = 0;
            data[58] = 0;
            data[59] = 0;
            data[60] = 115;
            data[61] = 0;
            data[62] = 0;
            data[63] = 0;
            data[64] = 58;
            data[65] = 0;
            data[66] = 0;
            data[67] = 0;
            data[68] = 32;
            data[69] = 0;
            data[70] = 0;
            data[71] = 0;
            return System.Text.Encoding.UTF32.GetString(data);
        }

        /// <summary>
        /// Laid out like GetCodePageLabelA2: twelve bytes, with the first six set inside the
        /// Hum3LrZcNfp(37664) branch, decoded with the encoding from FeatureFlags.aBX3LmO8o8Q(16).
        /// </summary>
        public static string GetCircleLabel()
        {
            byte[] data = null;
            if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(37664))
            {
                data = new byte[12];
                data[0] = 67;
                data[1] = 0;
                data[2] = 73;
                data[3] = 0;
                data[4] = 82;
                data[5] = 0;
            }
            data[6] = 67;
            data[7] = 0;
            data[8] = 76;
            data[9] = 0;
            data[10] = 69;
            data[11] = 0;
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(data);
        }

        /// <summary>
        /// Twenty-four bytes read as UTF-32 give six characters of four bytes each; the first three
        /// units are written inside the Hum3LrZcNfp(37668) branch and the last three after it.
        /// </summary>
        public static string GetUtf32Label4()
        {
            byte[] data = null;
            if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(37668))
            {
                data = new byte[24];
                data[0] = 214;
                data[1] = 83;
                data[2] = 0;
                data[3] = 0;
                data[4] = 136;
                data[5] = 109;
                data[6] = 0;
                data[7] = 0;
                data[8] = 40;
                data[9] = 0;
                data[10] = 0;
                data[11] = 0;
            }
            data[12] = 38;
            data[13] = 0;
            data[14] = 0;
            data[15] = 0;
            data[16] = 67;
            data[17] = 0;
            data[18] = 0;
            data[19] = 0;
            data[20] = 41;
            data[21] = 0;
            data[22] = 0;
            data[23] = 0;
            return System.Text.Encoding.UTF32.GetString(data);
        }
        /// <summary>
        /// Decodes as UTF-7 the same five bytes that GetModelLabelB decodes with the encoding from
        /// FeatureFlags.aBX3LmO8o8Q(0).
        /// </summary>
        public static string GetModelLabel4()
        {
            byte[] data = new byte[5];
            data[0] = 77;
            data[1] = 111;
            data[2] = 100;
            data[3] = 101;
            data[4] = 108;
            return System.Text.Encoding.UTF7.GetString(data);
        }

        public static void RunZoomCommand()
        {
            RunSelectionDemo8 ();
        }

        public static void RunPanCommand()
        {
            RunFilterDemo ();
        }
    
        /// <summary>
        /// Decodes five fixed bytes with the encoding that FeatureFlags.aBX3LmO8o8Q(0) names, the
        /// same lookup GetModelLabelB uses; it checks no feature flag.
        /// </summary>
        public static string GetPaperLabel2()
        {
            byte[] data = new byte[5];
            data[0] = 80;
            data[1] = 97;
            data[2] = 112;
            data[3] = 101;
            data[4] = 114;
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(data);
        }
        /// <summary>
        /// Has the same bytes and decoder as GetUtf8Label, so both return equal strings.
        /// </summary>
        public static string GetUtf8LabelB()
        {
            byte[] data = new byte[10];
            data[0] = 231;
            data[1] = 161;
            data[2] = 174;
            data[3] = 229;
            data[4] = 174;
            data[5] = 154;
            data[6] = 40;
            data[7] = 38;
            data[8] = 69;
            data[9] = 41;
            return System.Text.Encoding.UTF8.GetString(data);
        }

        /// <summary>
        /// Runs only when FeatureFlags.Hum3LrZcNfp(37672) returns true. It draws two circles in the
        /// active drawing, opens a new document from a template path, copies the circles into that
        /// document's model space with WblockCloneObjects, then makes the new document active.
        /// </summary>
        public static void CopyCirclesToNewDocument2()
        {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(37672)) 
            {
                // Carries the circles' object ids between the two phases: it is filled in the
                // first transaction and read by the clone after that transaction has committed.
                ObjectIdCollection objid = new ObjectIdCollection();
                Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
                Database db = doc.Database;
                // A document lock is taken around each transaction so the database can be changed
                // even when the caller is not a command that already holds the lock.
                using (DocumentLock dl = doc.LockDocument())
                {
                    using (Transaction trans = db.TransactionManager.StartTransaction())
                    {
                        BlockTable bt = (BlockTable)trans.GetObject(db.BlockTableId, OpenMode.ForRead);
                        BlockTableRecord btr = (BlockTableRecord)trans.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite);
                        // Circle 1 has radius 9 around (1.4, 0.3, 1.2) and circle 2 has radius 9.2
                        // around (1.2, 4.3, 2.3); both take the database defaults before their
                        // geometry is set.
                        Circle ci1 = new Circle();
                        ci1.SetDatabaseDefaults();
                        ci1.Center = new Point3d(1.4, 0.3, 1.2);
                        ci1.Radius = 9;
                        btr.AppendEntity(ci1);
                        trans.AddNewlyCreatedDBObject(ci1, true);
                        Circle ci2 = new Circle();
                        ci2.SetDatabaseDefaults();
                        ci2.Center = new Point3d(1.2, 4.3, 2.3);
                        ci2.Radius = 9.2;
                        btr.AppendEntity(ci2);
                        trans.AddNewlyCreatedDBObject(ci2, true);
                        objid = new ObjectIdCollection();
                        // ObjectId is valid here because AppendEntity has already given each
                        // circle an id in the source database.
                        objid.Add(ci1.ObjectId);
                        objid.Add(ci2.ObjectId);
                        // Committing before the clone ensures the circles are stored in the source
                        // database when WblockCloneObjects reads them.
                        trans.Commit();
                    }
                }
                // Reads the system variable whose name GetLocalRootText returns. The as cast gives
                // null for a non-string value, and C# concatenation treats null as empty, so the
                // path would then be just the GetTemplatePath4 text.
                string dwgpath = Autodesk.AutoCAD.ApplicationServices.Core.Application.GetSystemVariable(GetLocalRootText()) as string;
                string filename = dwgpath + GetTemplatePath4();
                DocumentCollection dm = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager;
                Document docnew = dm.Add(filename);
                Database dbnew = docnew.Database;
                using (DocumentLock dlnew = docnew.LockDocument())
                {
                    using (Transaction trans = dbnew.TransactionManager.StartTransaction())
                    {
                        BlockTable bt = (BlockTable)trans.GetObject(dbnew.BlockTableId, OpenMode.ForRead);
                        // Model space is only read here; its id is the owner that
                        // WblockCloneObjects clones into.
                        BlockTableRecord btr = (BlockTableRecord)trans.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForRead);
                        IdMapping map = new IdMapping();
                        // The ids belong to db, so the clone is called on db with the owner from
                        // dbnew. DuplicateRecordCloning.Ignore keeps records already in the new
                        // drawing with the same name instead of replacing them, and false turns
                        // off deferTranslation.
                        db.WblockCloneObjects(objid, btr.ObjectId, map, DuplicateRecordCloning.Ignore, false);
                        trans.Commit();
                    }
                }
                // The new drawing becomes active only after the circles have been cloned and that
                // transaction committed.
                dm.MdiActiveDocument = docnew;
            }
        }
        /// <summary>
        /// Writes 28 bytes, the first fourteen inside the Hum3LrZcNfp(37676) branch. It decodes
        /// them with the FeatureFlags.aBX3LmO8o8Q(16) encoding shared with GetCodePageLabelA2,
        /// GetCircleLabel and GetWildcardLabel.
        /// </summary>
        public static string GetTextStyleName()
        {
            byte[] data = null;
            if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(37676))
            {
                data = new byte[28];
                data[0] = 116;
                data[1] = 0;
                data[2] = 120;
                data[3] = 0;
                data[4] = 116;
                data[5] = 0;
                data[6] = 78;
                data[7] = 0;
                data[8] = 111;
                data[9] = 0;
                data[10] = 116;
                data[11] = 0;
                data[12] = 105;
                data[13] = 0;
            }
            data[14] = 99;
            data[15] = 0;
            data[16] = 101;
            data[17] = 0;
            data[18] = 46;
            data[19] = 0;
            data[20] = 84;
            data[21] = 0;
            data[22] = 101;
            data[23] = 0;
            data[24] = 120;
            data[25] = 0;
            data[26] = 116;
            data[27] = 0;
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(data);
        }
        public static void RunLeaderCommand2()
        {
            RunSnapAction ();
        }
        /// <summary>
        /// Twenty-four bytes read as UTF-32 give six characters; each four-byte unit holds its
        /// value in the first byte with zeros after it.
        /// </summary>
        public static string GetAnsiLabel()
        {
            byte[] data = null;
            if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(37680))
            {
                data = new byte[24];
                data[0] = 65;
                data[1] = 0;
                data[2] = 0;
                data[3] = 0;
                data[4] = 78;
                data[5] = 0;
                data[6] = 0;
                data[7] = 0;
                data[8] = 83;
                data[9] = 0;
                data[10] = 0;
                data[11] = 0;
            }
            data[12] = 73;
            data[13] = 0;
            data[14] = 0;
            data[15] = 0;
            data[16] = 51;
            data[17] = 0;
            data[18] = 0;
            data[19] = 0;
            data[20] = 49;
            data[21] = 0;
            data[22] = 0;
            data[23] = 0;
            return System.Text.Encoding.UTF32.GetString(data);
        }
        /// <summary>
        /// Supplies the name CreateCurrentView looks up in the view table, decoding five fixed
        /// bytes as UTF-7.
        /// </summary>
        public static string GetViewName()
        {
            byte[] data = new byte[5];
            data[0] = 86;
            data[1] = 105;
            data[2] = 101;
            data[3] = 119;
            data[4] = 49;
            return System.Text.Encoding.UTF7.GetString(data);
        }

        /// <summary>
        /// Decodes ten fixed bytes with the FeatureFlags.aBX3LmO8o8Q(16) encoding. Unlike the other
        /// methods that use that encoding, it has no Hum3LrZcNfp branch.
        /// </summary>
        public static string GetWildcardLabel()
        {
            byte[] data = new byte[10];
            data[0] = 42;
            data[1] = 0;
            data[2] = 84;
            data[3] = 0;
            data[4] = 104;
            data[5] = 0;
            data[6] = 101;
            data[7] = 0;
            data[8] = 42;
            data[9] = 0;
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(data);
        }
        /// <summary>
        /// A third copy of the GetPromptLabelA bytes, with the first 36 bytes written inside the
        /// Hum3LrZcNfp(37684) branch.
        /// </summary>
        public static string GetPromptLabelC()
        {
            byte[] data = null;
            if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(37684))
            {
                data = new byte[72];
                data[0] = 65;
                data[1] = 0;
                data[2] = 0;
                data[3] = 0;
                data[4] = 110;
                data[5] = 0;
                data[6] = 0;
                data[7] = 0;
                data[8] = 103;
                data[9] = 0;
                data[10] = 0;
                data[11] = 0;
                data[12] = 108;
                data[13] = 0;
                data[14] = 0;
                data[15] = 0;
                data[16] = 101;
                data[17] = 0;
                data[18] = 0;
                data[19] = 0;
                data[20] = 32;
                data[21] = 0;
                data[22] = 0;
                data[23] = 0;
                data[24] = 102;
                data[25] = 0;
                data[26] = 0;
                data[27] = 0;
                data[28] = 114;
                data[29] = 0;
                data[30] = 0;
                data[31] = 0;
                data[32] = 111;
                data[33] = 0;
                data[34] = 0;
                data[35] = 0;
            }
            data[36] = 109;
            data[37] = 0;
            data[38] = 0;
            data[39] = 0;
            data[40] = 32;
            data[41] = 0;
            data[42] = 0;
            data[43] = 0;
            data[44] = 88;
            data[45] = 0;
            data[46] = 0;
            data[47] = 0;
            data[48] = 65;
            data[49] = 0;
            data[50] = 0;
            data[51] = 0;
            data[52] = 120;
            data[53] = 0;
            data[54] = 0;
            data[55] = 0;
            data[56] = 105;
            data[57] = 0;
            data[58] = 0;
            data[59] = 0;
            data[60] = 115;
            data[61] = 0;
            data[62] = 0;
            data[63] = 0;
            data[64] = 58;
            data[65] = 0;
            data[66] = 0;
            data[67] = 0;
            data[68] = 32;
            data[69] = 0;
            data[70] = 0;
            data[71] = 0;
            return System.Text.Encoding.UTF32.GetString(data);
        }
        public static string GetModelLabelB()
        {
            byte[] data = new byte[5];
            data[0] = 77;
            data[1] = 111;
            data[2] = 100;
            data[3] = 101;
            data[4] = 108;
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(data);
        }
        public static void RunGroupCommand()
        {
            RunSixthAction ();
        }

        public static void RunStretchCommand()
        {
            RunSelectionReport2 ();
        }

        /// <summary>
        /// Twenty bytes read as UTF-32 give five characters. The first ten bytes are written inside
        /// the Hum3LrZcNfp(37688) branch, so the split falls inside the third four-byte unit, whose
        /// last two bytes are set afterwards.
        /// </summary>
        public static string GetModelLabelC()
        {
            byte[] data = null;
            if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(37688))
            {
                data = new byte[20];
                data[0] = 77;
                data[1] = 0;
                data[2] = 0;
                data[3] = 0;
                data[4] = 111;
                data[5] = 0;
                data[6] = 0;
                data[7] = 0;
                data[8] = 100;
                data[9] = 0;
            }
            data[10] = 0;
            data[11] = 0;
            data[12] = 101;
            data[13] = 0;
            data[14] = 0;
            data[15] = 0;
            data[16] = 108;
            data[17] = 0;
            data[18] = 0;
            data[19] = 0;
            return System.Text.Encoding.UTF32.GetString(data);
        }
    }


}
