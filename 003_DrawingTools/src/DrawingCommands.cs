/*
 * Adds objects to the active AutoCAD drawing, or changes them, behind FeatureFlags.IsEnabled
 * checks, and turns fixed byte arrays into strings through .NET Encoding classes. Each drawing
 * routine gets the active document's database and starts a transaction. It then opens a symbol
 * table or the model space record, adds or changes objects, and commits. A transaction disposed
 * without Commit discards its changes. Most byte helpers fill one buffer with WriteBytes in two
 * pieces: the first piece only when a flag is off, the second every time.
 */
using System.IO;
using System.Text;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;

using static FeatureFlags.FeatureFlags;

public partial class DrawingCommands
{
    /// <summary>
    /// Copies source into target from offset onward, one byte at a time; target must hold offset
    /// plus source.Length bytes or the indexer throws IndexOutOfRangeException.
    /// </summary>
    private static void WriteBytes(byte[] target, int offset, byte[] source) {

        for (int i = 0; i < source.Length; i++)
            target[offset + i] = source[i];
    }

    public static string DecodeUtf16Label() { byte[] r1 = default(byte[]); 

        // Allocation and bytes 0 to 15 happen only when flag 4376 is off.
        if (!IsEnabled(4376)) {
            r1 = new byte[32];
            WriteBytes(r1, 0, new byte[]{
0x4F, 0x00, 0x6C, 0x00, 0x64, 0x00, 0x43, 0x00, 0x6F, 0x00, 0x6C, 0x00, 0x6F, 0x00, 0x72, 0x00});
        }
        // The second 16 bytes start at offset 16, right after the first piece, so together they
        // fill all 32 bytes.
        WriteBytes(r1, 16, new byte[]{
0x4C, 0x00, 0x69, 0x00, 0x6E, 0x00, 0x65, 0x00, 0x74, 0x00, 0x79, 0x00, 0x70, 0x00, 0x65, 0x00});

        // Encoding.GetEncoding looks the encoding up by the name GetText(16) returns and throws
        // ArgumentException for a name it does not know.
        return Encoding.GetEncoding(GetText(16)).GetString(r1);
    }

    public static string DecodeUtf32Label() { 
        // Encoding.UTF32 is little-endian with four bytes per character, so these eight bytes
        // decode to two characters.
        byte[] a = new byte[] {
            0x78, 0x00, 0x00, 0x00, 0x32, 0x00, 0x00, 0x00
        };

        return Encoding.UTF32.GetString(a);
    }

    public static string DecodeShortEncodedLabel() {  
        byte[] a = new byte[] {
            0x78, 0x00, 0x32, 0x00
        };

        // Decoded with the encoding named by GetText(16), as in the other helpers.
        return Encoding.GetEncoding(GetText(16)).GetString(a);
    }

    public static string GetUtf7ViewName() {

        // Every byte is below 0x80 and none is 0x2B, the UTF-7 shift character, so each byte
        // decodes to exactly one character.
        return Encoding.UTF7.GetString(new byte[] {
            0x56, 0x69, 0x65, 0x77, 0x31
        });
    }

    /// <summary>
    /// The Has check and the indexer use the same name, so the indexer finds a record whenever the
    /// check succeeds.
    /// </summary>
    public static void DeleteNamedView() {

        Database a = Application.DocumentManager.MdiActiveDocument.Database;

        using (Transaction b = a.TransactionManager.StartTransaction()) {

            ViewTable c = (ViewTable)b.GetObject(a.ViewTableId, OpenMode.ForRead);

            // When the view is absent, nothing is opened for write and the transaction is disposed
            // without Commit, which aborts it.
            if (c.Has(GetViewName())) {
                // The table was opened ForRead; UpgradeOpen raises it to write within the same
                // transaction without reopening it.
                c.UpgradeOpen();

                ((ViewTableRecord)b.GetObject(c[GetViewName()], OpenMode.ForWrite)).Erase();

                b.Commit();
            }
        }
    }

    public static void AddTextToModelSpace() {

        // Returns before touching the database when flag 4380 is on.
        if (IsEnabled(4380))
            return;

        Database a = Application.DocumentManager.MdiActiveDocument.Database;

        using (Transaction b = a.TransactionManager.StartTransaction()) {

            BlockTable c = (BlockTable)b.GetObject(a.BlockTableId, OpenMode.ForRead);

            // Model space is opened ForWrite because AppendEntity changes its contents.
            BlockTableRecord d = (BlockTableRecord)b.GetObject(c[BlockTableRecord.ModelSpace], OpenMode.ForWrite);

            MText e = new MText();
            // SetDatabaseDefaults takes layer, color, linetype and similar settings from the
            // database before the lines below set position, width and text.
            e.SetDatabaseDefaults();
            e.Location = new Point3d(6.4, 4.4, 1);
            // Width is the wrap width in drawing units; longer lines of text wrap to fit 7.6
            // units.
            e.Width = 7.6;
            e.Contents = GetMTextContents();
            
            // AppendEntity gives the MText an ObjectId in model space, and AddNewlyCreatedDBObject
            // ties it to the transaction so Commit keeps it and an abort drops it; both calls are
            // needed.
            d.AppendEntity(e);
            b.AddNewlyCreatedDBObject(e, true);

            b.Commit();
        }
    }

    /// <summary>
    /// Delegates to AddTextToModelSpace, so the flag 4380 check there still applies.
    /// </summary>
    public static void RunAddTextStep() {

        AddTextToModelSpace();
    }

    public static void CreateNamedView2() {

        if (IsEnabled(4384))
            return;

        Document d = Application.DocumentManager.MdiActiveDocument;

        Database a = d.Database;

        using (Transaction b = a.TransactionManager.StartTransaction()) {

            ViewTable c = (ViewTable)b.GetObject(a.ViewTableId, OpenMode.ForRead);

            // The presence test uses GetEncodedBlockName while the new record is named by
            // GetNewViewName, so the add runs whenever the first name is missing.
            if (!c.Has(GetEncodedBlockName())) {
                c.UpgradeOpen();

                ViewTableRecord e = new ViewTableRecord();
                e.Name = GetNewViewName();

                c.Add(e);
                b.AddNewlyCreatedDBObject(e, true);

                // Makes the new view current in the editor before the transaction commits.
                d.Editor.SetCurrentView(e);

                b.Commit();
            }
        }
    }

    public static void AddHatchedCircle() {

        // Unlike the MText routines, this body runs only when flag 4388 is on.
        if (IsEnabled(4388)) {

            Database a = Application.DocumentManager.MdiActiveDocument.Database;

            using (Transaction b = a.TransactionManager.StartTransaction()) {

                BlockTable c = (BlockTable)b.GetObject(a.BlockTableId, OpenMode.ForRead);

                BlockTableRecord d = (BlockTableRecord)b.GetObject(c[BlockTableRecord.ModelSpace], OpenMode.ForWrite);

                Circle e = new Circle();

                e.SetDatabaseDefaults();
                e.Center = new Point3d(7.4, 3.3, 3.1);
                e.Radius = 5;
                
                d.AppendEntity(e);
                b.AddNewlyCreatedDBObject(e, true);

                // The hatch boundary is given by ObjectId, so the circle must be appended and
                // registered first; before AppendEntity its ObjectId is null.
                ObjectIdCollection f = new ObjectIdCollection();
                f.Add(e.ObjectId);

                Hatch g = new Hatch();

                // The hatch joins the database before its pattern, associativity and loop are set,
                // so the associative link to the circle can be recorded.
                d.AppendEntity(g);
                b.AddNewlyCreatedDBObject(g, true);

                g.SetDatabaseDefaults();

                g.SetHatchPattern(HatchPatternType.PreDefined, GetHatchPatternName());
                g.Associative = true;
                g.AppendLoop(HatchLoopTypes.Outermost, f);
                // EvaluateHatch computes the fill from the outermost loop, here the single circle
                // of radius 5.
                g.EvaluateHatch(true);

                b.Commit();
            }
        }
    }

    public static void RenameLayerStateIfFree3() { 

        LayerStateManager d = Application.DocumentManager.MdiActiveDocument.Database.LayerStateManager;

        string a = GetEncodedTypeNote();
        string b = GetNewLayerStateName();

        // Renames only when the source state exists and the target name is free; after one rename
        // the source is gone, so later calls change nothing.
        if (d.HasLayerState(a) && !d.HasLayerState(b))
            d.RenameLayerState(a, b);
    }
    
    public static string DecodeUtf32Text() {  byte[] r1 = default(byte[]); 

        // Writes bytes 0 to 57 only when flag 4392 is off.
        if (!IsEnabled(4392)) {
            r1 = new byte[116];
            WriteBytes(r1, 0, new byte[]{
0x4E, 0x00, 0x00, 0x00, 0x75, 0x00, 0x00, 0x00, 0x6D, 0x00, 0x00, 0x00, 0x62, 0x00, 0x00, 0x00,
0x65, 0x00, 0x00, 0x00, 0x72, 0x00, 0x00, 0x00, 0x20, 0x00, 0x00, 0x00, 0x6F, 0x00, 0x00, 0x00,
0x66, 0x00, 0x00, 0x00, 0x20, 0x00, 0x00, 0x00, 0x6F, 0x00, 0x00, 0x00, 0x62, 0x00, 0x00, 0x00,
0x6A, 0x00, 0x00, 0x00, 0x65, 0x00, 0x00, 0x00, 0x63, 0x00});
        }
        // Offset 58 falls halfway through a four-byte UTF-32 character, so the two pieces form
        // valid characters only together; 116 bytes give 29 characters.
        WriteBytes(r1, 58, new byte[]{
0x00, 0x00, 0x74, 0x00, 0x00, 0x00, 0x73, 0x00, 0x00, 0x00, 0x20, 0x00, 0x00, 0x00, 0x73, 0x00,
0x00, 0x00, 0x65, 0x00, 0x00, 0x00, 0x6C, 0x00, 0x00, 0x00, 0x65, 0x00, 0x00, 0x00, 0x63, 0x00,
0x00, 0x00, 0x74, 0x00, 0x00, 0x00, 0x65, 0x00, 0x00, 0x00, 0x64, 0x00, 0x00, 0x00, 0x3A, 0x00,
0x00, 0x00, 0x20, 0x00, 0x00, 0x00, 0x32, 0x00, 0x00, 0x00});
        return Encoding.UTF32.GetString(r1);
    }

    public static void CloneLayerRecord3() {

        Database b = Application.DocumentManager.MdiActiveDocument.Database;

        using (Transaction a = b.TransactionManager.StartTransaction()) {

            LayerTable c = (LayerTable)a.GetObject(b.LayerTableId, OpenMode.ForWrite);
            // Clone returns a copy that is not yet in the database; the table indexer throws if
            // GetSourceLayerName names no layer.
            LayerTableRecord d = ((LayerTableRecord)a.GetObject(c[GetSourceLayerName()], OpenMode.ForRead)).Clone() as LayerTableRecord;
            // The copy needs a name no other layer has, because LayerTable.Add throws on a
            // duplicate name.
            d.Name = GetText(176);

            c.Add(d);

            a.AddNewlyCreatedDBObject(d, true);
            a.Commit();
        }
    }

    public static string DecodeUtf32Short() {  byte[] r1 = default(byte[]); 

        if (!IsEnabled(4396)) {
            r1 = new byte[20];
            WriteBytes(r1, 0, new byte[]{
0x56, 0x00, 0x00, 0x00, 0x69, 0x00, 0x00, 0x00, 0x65, 0x00});
        }
        // The two 10-byte pieces make 20 bytes, which decode as five UTF-32 characters.
        WriteBytes(r1, 10, new byte[]{
0x00, 0x00, 0x77, 0x00, 0x00, 0x00, 0x31, 0x00, 0x00, 0x00});
        return Encoding.UTF32.GetString(r1);
    }

    public static void AddFeatureControlFrame() {

        // Runs only when flag 4400 is on, the same sense as AddHatchedCircle.
        if (IsEnabled(4400))
        {
            Database a = Application.DocumentManager.MdiActiveDocument.Database;

            using (Transaction b = a.TransactionManager.StartTransaction()) {

                BlockTable c = (BlockTable)b.GetObject(a.BlockTableId, OpenMode.ForRead);

                BlockTableRecord d = (BlockTableRecord)b.GetObject(c[BlockTableRecord.ModelSpace], OpenMode.ForWrite);

                FeatureControlFrame e = new FeatureControlFrame();

                e.SetDatabaseDefaults();
                e.Text = GetUtf7Text();
                e.Location = new Point3d(9.4, 9.4, 4);
                
                d.AppendEntity(e);
                b.AddNewlyCreatedDBObject(e, true);

                b.Commit();
            }
        }
    }

    public static void RunTextCreationAlias() {

        RunAddTextStep();
    }

    public static string DecodeSuffixedFileName() {  byte[] r1 = default(byte[]); 

        if (!IsEnabled(4404)) {
            r1 = new byte[16];
            WriteBytes(r1, 0, new byte[]{
0x61, 0x00, 0x63, 0x00, 0x61, 0x00, 0x64, 0x00});
        }
        // Second 8 bytes follow the first 8 at offset 8, filling the 16-byte buffer.
        WriteBytes(r1, 8, new byte[]{
0x2E, 0x00, 0x64, 0x00, 0x77, 0x00, 0x74, 0x00});
        return Encoding.GetEncoding(GetText(16)).GetString(r1);
    }

    public static void AddMirroredPolyline2() {

        if (IsEnabled(4408))
            return;

        Database d = Application.DocumentManager.MdiActiveDocument.Database;

        using (Transaction a = d.TransactionManager.StartTransaction()) {

            BlockTable e = (BlockTable)a.GetObject(d.BlockTableId, OpenMode.ForRead);

            BlockTableRecord t = (BlockTableRecord)a.GetObject(e[BlockTableRecord.ModelSpace], OpenMode.ForWrite);

            Polyline b = new Polyline();

            b.SetDatabaseDefaults();

            // After the point come bulge, start width and end width; indices 0 to 5 in order
            // append each vertex at the end.
            b.AddVertexAt(0, new Point2d(1.2, 3.1), 3.2, 1.3, 3.2);
            b.AddVertexAt(1, new Point2d(2.1, 5.3), 2.3, 3.3, 2);
            b.AddVertexAt(2, new Point2d(5.1, 6), 2.1, 2.1, 4.3);
            b.AddVertexAt(3, new Point2d(6.1, 4), 3.1, 1, 1);
            b.AddVertexAt(4, new Point2d(5.1, 4), 2.4, 2.1, 4.3);
            b.AddVertexAt(5, new Point2d(6.3, 2.1), 2, 4.1, 2.3);
            // Replaces vertex 1's bulge of 2.3 with -5.3; the negative sign makes the arc from
            // vertex 1 to vertex 2 run clockwise.
            b.SetBulgeAt(1, -5.3);
            // Closing adds a segment from vertex 5 back to vertex 0 that uses vertex 5's bulge of
            // 2.
            b.Closed = true;

            t.AppendEntity(b);
            a.AddNewlyCreatedDBObject(b, true);

            // Clone copies the finished polyline; the copy stays outside the database until
            // appended below.
            Polyline c = b.Clone() as Polyline;
            c.ColorIndex = 7;

            Point3d m = new Point3d(0.1, 8.27, 2.1);
            Point3d n = new Point3d(8.1, 6.25, 3.4);
            Line3d o = new Line3d(m, n);

            // Matrix3d.Mirroring with a Line3d reflects each point through the line from m to n,
            // which is not parallel to the XY plane because m and n differ in Z.
            c.TransformBy(Matrix3d.Mirroring(o));

            t.AppendEntity(c);
            a.AddNewlyCreatedDBObject(c, true);

            a.Commit();
        }
    }

    public static string DecodeLegacyLabel() { 

        // Decoded with the encoding named by GetText(0) rather than GetText(16).
        return Encoding.GetEncoding(GetText(0)).GetString(new byte[] {
0x56, 0x69, 0x65, 0x77, 0x31
});
    }

    public static string DecodeStatusText() { byte[] r1 = default(byte[]); 

        if (!IsEnabled(4412)) {
            r1 = new byte[58];
            WriteBytes(r1, 0, new byte[]{
0x4E, 0x00, 0x75, 0x00, 0x6D, 0x00, 0x62, 0x00, 0x65, 0x00, 0x72, 0x00, 0x20, 0x00, 0x6F, 0x00,
0x66, 0x00, 0x20, 0x00, 0x6F, 0x00, 0x62, 0x00, 0x6A, 0x00, 0x65, 0x00, 0x63});
        }
        // The second piece starts at odd offset 29, so one two-byte pair spans the join; 29 bytes
        // per piece fill all 58.
        WriteBytes(r1, 29, new byte[]{
0x00, 0x74, 0x00, 0x73, 0x00, 0x20, 0x00, 0x73, 0x00, 0x65, 0x00, 0x6C, 0x00, 0x65, 0x00, 0x63,
0x00, 0x74, 0x00, 0x65, 0x00, 0x64, 0x00, 0x3A, 0x00, 0x20, 0x00, 0x30, 0x00});

        return Encoding.GetEncoding(GetText(16)).GetString(r1);
    }

    public static void AddContentsTextEntity() {

        // Same steps as AddTextToModelSpace, with its own flag, location, width and
        // GetContentsText for the contents.
        if (IsEnabled(4416))
            return;
            
        Database a = Application.DocumentManager.MdiActiveDocument.Database;

        using (Transaction b = a.TransactionManager.StartTransaction()) {

            BlockTable c = (BlockTable)b.GetObject(a.BlockTableId, OpenMode.ForRead);

            BlockTableRecord d = (BlockTableRecord)b.GetObject(c[BlockTableRecord.ModelSpace], OpenMode.ForWrite);

            MText e = new MText();
            e.SetDatabaseDefaults();
            e.Location = new Point3d(5.4, 4, 4);
            e.Width = 5.5;
            e.Contents = GetContentsText();
        
            d.AppendEntity(e);
            b.AddNewlyCreatedDBObject(e, true);

            b.Commit();
        }
    }

    public static byte[] ReadFileBytes(string a) {

        byte[] e = null;

        // FileShare.ReadWrite lets other handles keep the file open for reading or writing while
        // it is read here.
        using (FileStream b = new FileStream(a, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) {

            int t = 0;
            int c = (int)b.Length;

            e = new byte[c];

            // Read may return fewer bytes than asked for, so t advances and c shrinks by each
            // count until the whole length is read.
            while (c > 0) {

                int d = b.Read(e, t, c);

                t += d;
                c -= d;
            }
        }

        return e;
    }

    public static string DecodeFormulaText() {  byte[] r1 = default(byte[]); 

        if (!IsEnabled(4420)) {
            r1 = new byte[106];
            WriteBytes(r1, 0, new byte[]{
0x7B, 0x00, 0x7B, 0x00, 0x5C, 0x00, 0x48, 0x00, 0x31, 0x00, 0x2E, 0x00, 0x35, 0x00, 0x78, 0x00,
0x3B, 0x00, 0x20, 0x00, 0x42, 0x00, 0x69, 0x00, 0x67, 0x00, 0x20, 0x00, 0x74, 0x00, 0x65, 0x00,
0x78, 0x00, 0x74, 0x00, 0x7D, 0x00, 0x5C, 0x00, 0x41, 0x00, 0x32, 0x00, 0x3B, 0x00, 0x20, 0x00,
0x6F, 0x00, 0x76, 0x00, 0x65});
        }
        // Second piece begins at offset 53, right after the first 53 bytes, completing the
        // 106-byte buffer.
        WriteBytes(r1, 53, new byte[]{
0x00, 0x72, 0x00, 0x20, 0x00, 0x74, 0x00, 0x65, 0x00, 0x78, 0x00, 0x74, 0x00, 0x5C, 0x00, 0x41,
0x00, 0x31, 0x00, 0x3B, 0x00, 0x2F, 0x00, 0x5C, 0x00, 0x41, 0x00, 0x30, 0x00, 0x3B, 0x00, 0x75,
0x00, 0x6E, 0x00, 0x64, 0x00, 0x65, 0x00, 0x72, 0x00, 0x20, 0x00, 0x74, 0x00, 0x65, 0x00, 0x78,
0x00, 0x74, 0x00, 0x7D, 0x00});
        return Encoding.GetEncoding(GetText(16)).GetString(r1);
    }

}
