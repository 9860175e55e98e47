/*
 * Builds AutoCAD drawing content and short strings as static members of MainForm. Each entity
 * method takes the active document's database, starts a transaction, opens the block table for
 * read and model space for write, builds one entity (a spline, circle, lightweight polyline or
 * feature control frame), appends it, registers it with the transaction and commits. The string
 * methods fill fixed byte arrays and decode them with UTF-8, UTF-7, UTF-32 or an encoding picked
 * through FeatureFlags.ConfigHelper.aBX3LmO8o8Q. Most methods first call
 * FeatureFlags.ConfigHelper.Hum3LrZcNfp with their own integer, and its result decides whether a
 * body runs or whether a buffer's first part gets filled. GetFeatureFrameText supplies the text
 * for AddFeatureFrameToModelSpace, and the text style and layer methods rely on GetFontPathUtf7,
 * GetItalicFontPath and GetUtf32Keyword.
 */
namespace DrawingTools
{
    using Autodesk.AutoCAD.DatabaseServices;
    using Autodesk.AutoCAD.Geometry;
    using Autodesk.AutoCAD.ApplicationServices.Core;

    public partial class MainForm : System.Windows.Forms.Form
    {
        public static string GetBigFontFilePath()
        {
            byte[] bytes = null;
            // The buffer is built only on the false branch, where it is allocated and given its
            // first part.
            if (FeatureFlags.ConfigHelper.Hum3LrZcNfp(39216))
            {
            }
            else
            {
                // 112 bytes at 4 bytes per UTF-32 code unit decode to 28 characters, and each of
                // the two parts supplies 14 of them.
                bytes = new byte[112];
                new byte[] { 67, 0, 0, 0, 58, 0, 0, 0, 47, 0, 0, 0, 65, 0, 0, 0, 117, 0, 0, 0, 116, 0, 0, 0, 111, 0, 0, 0, 67, 0, 0, 0, 65, 0, 0, 0, 68, 0, 0, 0, 47, 0, 0, 0, 70, 0, 0, 0, 111, 0, 0, 0, 110, 0, 0, 0 }.CopyTo(bytes, 0);
            }
            // The first part is 56 bytes long, so the second part starts at offset 56 and ends
            // exactly at the buffer's end.
            new byte[] { 116, 0, 0, 0, 115, 0, 0, 0, 47, 0, 0, 0, 98, 0, 0, 0, 105, 0, 0, 0, 103, 0, 0, 0, 102, 0, 0, 0, 111, 0, 0, 0, 110, 0, 0, 0, 116, 0, 0, 0, 46, 0, 0, 0, 115, 0, 0, 0, 104, 0, 0, 0, 120, 0, 0, 0 }.CopyTo(bytes, 56);
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        public static string GetModelNameUtf72()
        {
            // All five bytes are below 128 and none is the UTF-7 shift byte '+', so UTF-7 decodes
            // them one to one into five characters, the same result as GetModelNameUtf8.
            byte[] bytes = new byte[] { 77, 111, 100, 101, 108 };
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        public static void ConfigureTextStyle3()
        {
            // Works on the current text style of the active drawing.
            Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                // db.Textstyle is the id of the current text style, opened for write so that both
                // font file names can be replaced.
                var textStyle = tr.GetObject(db.Textstyle, OpenMode.ForWrite) as TextStyleTableRecord;
                textStyle.BigFontFileName = GetFontPathUtf7();
                textStyle.FileName = GetItalicFontPath();
                // Without Commit, disposing the transaction rolls both font changes back.
                tr.Commit();
            }
        }

        public static void RunTextStyleSetup()
        {
            RunCommandS();
        }

        public static void AddSplineToModelSpace4()
        {
            // The spline is created only when this check returns true; otherwise the method does
            // nothing.
            if (FeatureFlags.ConfigHelper.Hum3LrZcNfp(39220))
            {
                Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction tr = db.TransactionManager.StartTransaction())
                {
                    var bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                    var btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Point3dCollection pts = new Point3dCollection();
                    pts.Add(new Point3d(4.4, 1.4, 4.2));
                    pts.Add(new Point3d(8.2, 6, 0.4));
                    pts.Add(new Point3d(12, 3.3, 2.1));
                    Vector3d startDeriv = new Vector3d(0.8, 3.5, 0.2);
                    Vector3d endDeriv = new Vector3d(0.5, 4.8, 2.3);
                    // The spline is fitted through the three points, with the given start and end
                    // tangent vectors, order 8 and fit tolerance 0.2.
                    var spl = new Spline(pts, startDeriv, endDeriv, 8, 0.2);
                    spl.SetDatabaseDefaults();
                    // Replaces the first control point (index 0) after fitting, so the curve no
                    // longer follows the original start of the fit data.
                    spl.SetControlPointAt(0, new Point3d(1.3, 5, 2.1));
                    btr.AppendEntity(spl);
                    // AddNewlyCreatedDBObject must follow AppendEntity so that the transaction
                    // owns the new spline and commits or discards it with everything else.
                    tr.AddNewlyCreatedDBObject(spl, true);
                    tr.Commit();
                }
            }
        }

        public static string GetModelNameUtf8()
        {
            byte[] bytes = new byte[] { 77, 111, 100, 101, 108 };
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        public static string GetSelectionPromptText2()
        {
            byte[] bytes = null;
            // As in GetBigFontFilePath, only the false branch allocates the buffer and fills its
            // first part.
            if (FeatureFlags.ConfigHelper.Hum3LrZcNfp(39224))
            {
            }
            else
            {
                // 84 bytes, split into two 42-byte parts that are both laid out in two-byte units.
                bytes = new byte[84];
                new byte[] { 78, 0, 117, 0, 109, 0, 98, 0, 101, 0, 114, 0, 32, 0, 111, 0, 102, 0, 32, 0, 111, 0, 98, 0, 106, 0, 101, 0, 99, 0, 116, 0, 115, 0, 32, 0, 105, 0, 110, 0, 32, 0 }.CopyTo(bytes, 0);
            }
            // The second 42-byte part starts at offset 42, right after the first, and fills the
            // buffer to its end.
            new byte[] { 80, 0, 105, 0, 99, 0, 107, 0, 102, 0, 105, 0, 114, 0, 115, 0, 116, 0, 32, 0, 115, 0, 101, 0, 108, 0, 101, 0, 99, 0, 116, 0, 105, 0, 111, 0, 110, 0, 58, 0, 32, 0 }.CopyTo(bytes, 42);
            // The encoding comes from aBX3LmO8o8Q(16), so the characters produced depend on what
            // that call returns.
            return System.Text.Encoding.GetEncoding(FeatureFlags.ConfigHelper.aBX3LmO8o8Q(16)).GetString(bytes);
        }

        public static string GetSelectionPromptUtf32()
        {
            byte[] bytes = null;
            if (FeatureFlags.ConfigHelper.Hum3LrZcNfp(39228))
            {
            }
            else
            {
                // 168 bytes hold 42 UTF-32 characters, with 21 in each 84-byte part.
                bytes = new byte[168];
                new byte[] { 78, 0, 0, 0, 117, 0, 0, 0, 109, 0, 0, 0, 98, 0, 0, 0, 101, 0, 0, 0, 114, 0, 0, 0, 32, 0, 0, 0, 111, 0, 0, 0, 102, 0, 0, 0, 32, 0, 0, 0, 111, 0, 0, 0, 98, 0, 0, 0, 106, 0, 0, 0, 101, 0, 0, 0, 99, 0, 0, 0, 116, 0, 0, 0, 115, 0, 0, 0, 32, 0, 0, 0, 105, 0, 0, 0, 110, 0, 0, 0, 32, 0, 0, 0 }.CopyTo(bytes, 0);
            }
            // Offset 84 is the length of the first part, so the two parts join without a gap.
            new byte[] { 80, 0, 0, 0, 105, 0, 0, 0, 99, 0, 0, 0, 107, 0, 0, 0, 102, 0, 0, 0, 105, 0, 0, 0, 114, 0, 0, 0, 115, 0, 0, 0, 116, 0, 0, 0, 32, 0, 0, 0, 115, 0, 0, 0, 101, 0, 0, 0, 108, 0, 0, 0, 101, 0, 0, 0, 99, 0, 0, 0, 116, 0, 0, 0, 105, 0, 0, 0, 111, 0, 0, 0, 110, 0, 0, 0, 58, 0, 0, 0, 32, 0, 0, 0 }.CopyTo(bytes, 84);
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        public static string GetFeatureFrameText()
        {
            byte[] bytes = null;
            // The buffer is filled only when this check returns false, and the result is used as
            // the feature control frame text in AddFeatureFrameToModelSpace.
            if (FeatureFlags.ConfigHelper.Hum3LrZcNfp(39232))
            {
            }
            else
            {
                bytes = new byte[144];
                new byte[] { 123, 0, 0, 0, 92, 0, 0, 0, 70, 0, 0, 0, 103, 0, 0, 0, 100, 0, 0, 0, 116, 0, 0, 0, 59, 0, 0, 0, 106, 0, 0, 0, 125, 0, 0, 0, 37, 0, 0, 0, 37, 0, 0, 0, 118, 0, 0, 0, 123, 0, 0, 0, 92, 0, 0, 0, 70, 0, 0, 0, 103, 0, 0, 0, 100, 0, 0, 0, 116, 0, 0, 0 }.CopyTo(bytes, 0);
            }
            new byte[] { 59, 0, 0, 0, 110, 0, 0, 0, 125, 0, 0, 0, 52, 0, 0, 0, 46, 0, 0, 0, 53, 0, 0, 0, 37, 0, 0, 0, 37, 0, 0, 0, 118, 0, 0, 0, 37, 0, 0, 0, 37, 0, 0, 0, 118, 0, 0, 0, 37, 0, 0, 0, 37, 0, 0, 0, 118, 0, 0, 0, 37, 0, 0, 0, 37, 0, 0, 0, 118, 0, 0, 0, 37, 0, 0, 0, 37, 0, 0, 0, 118, 0, 0, 0 }.CopyTo(bytes, 72);
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        public static void AddCircleToModelSpace3()
        {
            // The circle is added only when this check returns true.
            if (FeatureFlags.ConfigHelper.Hum3LrZcNfp(39236))
            {
                Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction tr = db.TransactionManager.StartTransaction())
                {
                    var bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                    var btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Autodesk.AutoCAD.DatabaseServices.Circle c = new Autodesk.AutoCAD.DatabaseServices.Circle();
                    c.SetDatabaseDefaults();
                    c.Center = new Point3d(2, 6.2, 4.2);
                    c.Radius = 4.7;
                    // The vector from (4.2, 1.3, 4) to (4.3, 3.2, 3.4) is (0.1, 1.9, -0.6).
                    var vec = (new Point3d(4.2, 1.3, 4)).GetVectorTo(new Point3d(4.3, 3.2, 3.4));
                    // The displacement moves the center from (2, 6.2, 4.2) to (2.1, 8.1, 3.6) and
                    // leaves the radius of 4.7 unchanged.
                    c.TransformBy(Matrix3d.Displacement(vec));
                    btr.AppendEntity(c);
                    tr.AddNewlyCreatedDBObject(c, true);
                    tr.Commit();
                }
            }
        }

        public static void AddPolylineToModelSpace()
        {
            // The polyline is built only when this check returns false.
            if (FeatureFlags.ConfigHelper.Hum3LrZcNfp(39240))
            {
            }
            else
            {
                Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction tr = db.TransactionManager.StartTransaction())
                {
                    var bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                    var btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Autodesk.AutoCAD.DatabaseServices.Polyline poly = new Autodesk.AutoCAD.DatabaseServices.Polyline();
                    poly.SetDatabaseDefaults();
                    // Each AddVertexAt call gives the index, the 2D point, the bulge of the
                    // segment that starts there, and that segment's start and end widths.
                    poly.AddVertexAt(0, new Point2d(2.4, 3.4), 2.4, 0.3, 3);
                    poly.AddVertexAt(1, new Point2d(2.4, 4.1), 1.4, 3.3, 3.3);
                    poly.AddVertexAt(2, new Point2d(4, 3.3), 0.2, 0, 3.3);
                    poly.AddVertexAt(3, new Point2d(4.4, 6.4), 4.3, 3.3, 2.2);
                    poly.AddVertexAt(4, new Point2d(7.2, 7.1), 3, 0.3, 4.1);
                    btr.AppendEntity(poly);
                    // The polyline is still open for write after being added, so the edits below
                    // reach the committed entity.
                    tr.AddNewlyCreatedDBObject(poly, true);
                    // Replaces vertex 4's bulge of 3 with -0.7; a negative bulge makes that
                    // segment an arc that turns clockwise.
                    poly.SetBulgeAt(4, -0.7);
                    // Adds a sixth vertex at the end of the polyline.
                    poly.AddVertexAt(5, new Point2d(6.4, 5.3), 3.2, 2, 4.2);
                    // These two calls overwrite the widths of 2 and 4.2 just given to vertex 5
                    // with 2.2 and 4.5.
                    poly.SetStartWidthAt(5, 2.2);
                    poly.SetEndWidthAt(5, 4.5);
                    // Closing the polyline adds a segment from vertex 5 back to vertex 0, and
                    // vertex 5's bulge and widths apply to that segment.
                    poly.Closed = true;
                    tr.Commit();
                }
            }
        }

        public static void RunPolylineDemo2()
        {
            AddSolidQuads();
        }

        public static string GetBackslashText4()
        {
            // A single byte below 128 decodes in UTF-8 to one character.
            byte[] bytes = new byte[] { 92 };
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        public static string GetBeforeExtendLabel()
        {
            byte[] bytes = null;
            // Only the false branch creates the 13-byte buffer and writes its first 7 bytes.
            if (FeatureFlags.ConfigHelper.Hum3LrZcNfp(39244))
            {
            }
            else
            {
                bytes = new byte[13];
                new byte[] { 66, 101, 102, 111, 114, 101, 32 }.CopyTo(bytes, 0);
            }
            // The 6-byte second part fills offsets 7 to 12, which completes the buffer.
            new byte[] { 101, 120, 116, 101, 110, 100 }.CopyTo(bytes, 7);
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        public static void SetCurrentLayer()
        {
            // The current layer changes only if a layer with the name from GetUtf32Keyword exists.
            Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                var layers = tr.GetObject(db.LayerTableId, OpenMode.ForRead) as LayerTable;
                string layName = GetUtf32Keyword();
                // When the name is missing, the transaction is disposed without Commit and Clayer
                // stays as it was.
                if (layers.Has(layName))
                {
                    // The LayerTable indexer returns the ObjectId of the named layer, which
                    // becomes the database's current layer.
                    db.Clayer = layers[layName];
                    tr.Commit();
                }
            }
        }

        public static string GetCenterLabel2()
        {
            byte[] bytes = new byte[] { 67, 101, 110, 116, 101, 114 };
            // The six bytes are decoded with the encoding returned by aBX3LmO8o8Q(0), the same
            // lookup GetModelNameByCodePage uses.
            return System.Text.Encoding.GetEncoding(FeatureFlags.ConfigHelper.aBX3LmO8o8Q(0)).GetString(bytes);
        }

        public static void AddSecondSplineToModelSpace2()
        {
            // Unlike AddSplineToModelSpace4, the spline here is built only when the check returns
            // false.
            if (FeatureFlags.ConfigHelper.Hum3LrZcNfp(39248))
            {
            }
            else
            {
                Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction tr = db.TransactionManager.StartTransaction())
                {
                    var bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                    var btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Point3dCollection pts = new Point3dCollection();
                    pts.Add(new Point3d(1.2, 2.1, 3));
                    pts.Add(new Point3d(9.4, 6.1, 3.1));
                    pts.Add(new Point3d(12.3, 3.3, 4.1));
                    Vector3d startDeriv = new Vector3d(3.8, 1.8, 4.4);
                    Vector3d endDeriv = new Vector3d(1.9, 4.9, 2.3);
                    // The spline is fitted through three points, with order 7 and fit tolerance 3.
                    var spl = new Spline(pts, startDeriv, endDeriv, 7, 3);
                    spl.SetDatabaseDefaults();
                    // Replaces the control point at index 4, which is the fifth one, counting from
                    // zero.
                    spl.SetControlPointAt(4, new Point3d(2, 7, 2.1));
                    btr.AppendEntity(spl);
                    tr.AddNewlyCreatedDBObject(spl, true);
                    tr.Commit();
                }
            }
        }

        public static string GetDigitOne()
        {
            byte[] bytes = new byte[] { 49 };
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        public static void AddFeatureFrameToModelSpace()
        {
            // The feature control frame is added only when this check returns true.
            if (FeatureFlags.ConfigHelper.Hum3LrZcNfp(39252))
            {
                Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction tr = db.TransactionManager.StartTransaction())
                {
                    var bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                    var btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    var fcf = new Autodesk.AutoCAD.DatabaseServices.FeatureControlFrame();
                    fcf.SetDatabaseDefaults();
                    // The frame's content comes from GetFeatureFrameText, so a change there
                    // changes what this frame shows.
                    fcf.Text = GetFeatureFrameText();
                    // Places the frame at (7, 7.1, 1.3) in model space.
                    fcf.Location = new Point3d(7, 7.1, 1.3);
                    btr.AppendEntity(fcf);
                    tr.AddNewlyCreatedDBObject(fcf, true);
                    tr.Commit();
                }
            }
        }

        public static string GetDigitThree()
        {
            // One byte decoded as UTF-7; a byte below 128 other than '+' maps to a single
            // character.
            byte[] bytes = new byte[] { 51 };
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        public static string GetModelNameByCodePage()
        {
            byte[] bytes = new byte[] { 77, 111, 100, 101, 108 };
            // The same five bytes as GetModelNameUtf8, but decoded with the encoding from
            // aBX3LmO8o8Q(0), so the result depends on that encoding.
            return System.Text.Encoding.GetEncoding(FeatureFlags.ConfigHelper.aBX3LmO8o8Q(0)).GetString(bytes);
        }
    }
}
