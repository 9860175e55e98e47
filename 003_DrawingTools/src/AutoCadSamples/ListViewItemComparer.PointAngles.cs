/*
 * Static AutoCAD routines that each open a transaction on the active document's database, add or
 * change objects and then commit. They draw a closed polyline with a mirrored copy, a closed
 * polyline with a bulge and varying widths, and a leader with an arrowhead. They also lock a
 * layer, creating it if needed, and set the current linetype's description. Other methods build
 * strings by decoding fixed byte arrays with a chosen encoding, show the angle of a vector between
 * two points, or just forward to another method. Each transaction is committed before its using
 * block disposes it; without the commit, every change made inside it is discarded.
 */
using Autodesk.AutoCAD.Geometry;
using System.Collections;
using Autodesk.AutoCAD.ApplicationServices.Core;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.ApplicationServices;

namespace AutoCadSamples
{
    public partial class ListViewItemComparer : IComparer
    {
        /// <summary>
        /// Builds a closed polyline in model space, then clones it and reflects the clone about a
        /// 3D line. The original is added to the database first, and the clone is transformed
        /// before it is appended, so the two entities stay independent.
        /// </summary>
        public static void DrawMirroredPolyline()
        {
            Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                BlockTable blockTable =
                    tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord curSpace =
                    tr.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                // Each vertex call passes a point, a bulge, a start width and an end width, in
                // that order. SetDatabaseDefaults takes layer, color and linetype from the
                // drawing's current settings.
                Polyline poly = new Polyline();
                poly.SetDatabaseDefaults();
                poly.AddVertexAt(2, new Point2d(1.1, 5.3), 3.1, 2.3, 2.2);
                poly.AddVertexAt(5, new Point2d(2.3, 5.4), 1.3, 3.2, 0.1);
                poly.AddVertexAt(6, new Point2d(4.0, 6.0), 2.4, 4.1, 1.1);
                poly.AddVertexAt(7, new Point2d(4.1, 3.4), 1.4, 3.1, 2.0);
                poly.AddVertexAt(5, new Point2d(5.1, 4.0), 0.2, 3.0, 3.1);
                poly.AddVertexAt(5, new Point2d(5.3, 4.3), 2.3, 3.4, 1.0);
                // A bulge is the tangent of a quarter of the arc's included angle, and a negative
                // value runs the arc clockwise. Here 4 × atan(4.2) ≈ 5.35 rad, about 306°, so the
                // segment starting at vertex 3 becomes a large clockwise arc.
                poly.SetBulgeAt(3, -4.2);
                poly.Closed = true;

                curSpace.AppendEntity(poly);
                // Registering the new entity with the transaction is what makes the commit save
                // it. Calling this only after AppendEntity gives the object a database owner
                // first.
                tr.AddNewlyCreatedDBObject(poly, true);

                // The clone has no database identity yet. It only becomes part of the drawing
                // through the AppendEntity and AddNewlyCreatedDBObject calls below.
                Polyline poly2 = poly.Clone() as Polyline;
                // Color index 7 shows as white or black depending on the background, which sets
                // the copy apart from the original's default color.
                poly2.ColorIndex = 7;
                Point3d p1 = new Point3d(2.1, 6.28, 4.3);
                Point3d p2 = new Point3d(7.3, 5.29, 2);
                Line3d mirrorLine = new Line3d(p1, p2);
                poly2.TransformBy(Matrix3d.Mirroring(mirrorLine));

                curSpace.AppendEntity(poly2);
                tr.AddNewlyCreatedDBObject(poly2, true);

                tr.Commit();
            }
        }

        /// <summary>
        /// Forwards to DrawConcentricCirclesWithCopies.
        /// </summary>
        public static void RunFirstStep2()
        {
            DrawConcentricCirclesWithCopies();
        }

        /// <summary>
        /// Decodes the fixed bytes with UTF-7. Encoding.GetString does not throw on malformed
        /// input; it substitutes a replacement character instead.
        /// </summary>
        public static string GetSelectionCountLabelUtf7()
        {
            byte[] bytes = new byte[] { (byte)78, (byte)117, (byte)109, (byte)98, (byte)101, (byte)114, (byte)32, (byte)111, (byte)102, (byte)32, (byte)111, (byte)98, (byte)106, (byte)101, (byte)99, (byte)116, (byte)115, (byte)32, (byte)115, (byte)101, (byte)108, (byte)101, (byte)99, (byte)116, (byte)101, (byte)100, (byte)58, (byte)32 };
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// The encoding name comes from FeatureFlags.FeatureFlags.GetEncodingName(16).
        /// Encoding.GetEncoding throws ArgumentException if that name is not a supported encoding.
        /// </summary>
        public static string GetMTextEntityNameUnicode()
        {
            byte[] bytes = new byte[] { (byte)77, (byte)0, (byte)84, (byte)0, (byte)69, (byte)0, (byte)88, (byte)0, (byte)84, (byte)0 };
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetEncodingName(16)).GetString(bytes);
        }

        public static string GetSelectionCountLabelUtf8()
        {
            byte[] bytes = new byte[] { (byte)78, (byte)117, (byte)109, (byte)98, (byte)101, (byte)114, (byte)32, (byte)111, (byte)102, (byte)32, (byte)111, (byte)98, (byte)106, (byte)101, (byte)99, (byte)116, (byte)115, (byte)32, (byte)115, (byte)101, (byte)108, (byte)101, (byte)99, (byte)116, (byte)101, (byte)100, (byte)58, (byte)32 };
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Writes a description onto whatever linetype record db.Celtype points to, which is the
        /// drawing's current linetype. The description text comes from GetExteriorWallLabel.
        /// </summary>
        public static void SetLinetypeDescription5()
        {
            Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                // Opening the record for write is required before its AsciiDescription can be
                // changed.
                LinetypeTableRecord curLt =
                    tr.GetObject(db.Celtype, OpenMode.ForWrite) as LinetypeTableRecord;
                curLt.AsciiDescription = GetExteriorWallLabel();
                tr.Commit();
            }
        }

        public static string GetEmptySelectionLabel()
        {
            byte[] bytes = new byte[] { (byte)78, (byte)117, (byte)109, (byte)98, (byte)101, (byte)114, (byte)32, (byte)111, (byte)102, (byte)32, (byte)111, (byte)98, (byte)106, (byte)101, (byte)99, (byte)116, (byte)115, (byte)32, (byte)115, (byte)101, (byte)108, (byte)101, (byte)99, (byte)116, (byte)101, (byte)100, (byte)58, (byte)32, (byte)48 };
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Ensures a layer named by GetAbcText4 exists and is locked. If the layer is missing it is
        /// created; if it exists, its record is reused rather than duplicated.
        /// </summary>
        public static void CreateLockedLayer()
        {
            Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction tr =
                db.TransactionManager.StartTransaction())
            {
                // The layer table is opened read-only so that the common case of an existing layer
                // does not need write access to the table.
                LayerTable lt =
                    tr.GetObject(db.LayerTableId, OpenMode.ForRead) as LayerTable;

                LayerTableRecord ltr;
                string layerName = GetAbcText4();
                if (!lt.Has(layerName))
                {
                    ltr = new LayerTableRecord();
                    ltr.Name = layerName;
                    // Write access to the table is taken only here, just before adding the record,
                    // because Add requires it.
                    lt.UpgradeOpen();
                    lt.Add(ltr);
                    tr.AddNewlyCreatedDBObject(ltr, true);
                }
                else
                {
                    // An existing record is opened for write so that the IsLocked assignment below
                    // is allowed.
                    ltr = tr.GetObject(lt[layerName], OpenMode.ForWrite) as LayerTableRecord;
                }
                // Reached on both branches, so the layer ends up locked whether it was new or
                // already present.
                ltr.IsLocked = true;
                tr.Commit();
            }
        }

        /// <summary>
        /// Forwards to RunFifthStep2, which in turn calls RunUnicodeCommand.
        /// </summary>
        public static void RunFourthStep2()
        {
            RunFifthStep2();
        }

        /// <summary>
        /// Vector2d.Angle gives radians measured counterclockwise from the positive X axis, in the
        /// range 0 to 2π. For (4.0, 5.2) to (9.2, 6.1) the vector is (5.2, 0.9), so the angle is
        /// atan(0.9 / 5.2) ≈ 0.171 rad. Concatenating a double formats it with the current culture.
        /// </summary>
        public static void ShowAngleToFirstPoint()
        {
            Point2d p1 = new Point2d(4.0, 5.2);
            Point2d p2 = new Point2d(9.2, 6.1);
            Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(
                GetAngleFromXAxisLabel2() + p1.GetVectorTo(p2).Angle);
        }

        /// <summary>
        /// The vector is (2.8, −4.3), which points below the X axis. The angle is therefore 2π −
        /// atan(4.3 / 2.8) ≈ 6.283 − 0.993 ≈ 5.290 rad, not a negative value.
        /// </summary>
        public static void ShowAngleToSecondPoint()
        {
            Point2d p1 = new Point2d(3.3, 8.3);
            Point2d p2 = new Point2d(6.1, 4.0);
            Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(
                GetAngleFromXAxisLabel() + p1.GetVectorTo(p2).Angle);
        }

        /// <summary>
        /// Decodes with the encoding whose name FeatureFlags.FeatureFlags.GetEncodingName(0)
        /// returns.
        /// </summary>
        public static string GetMTextNameAscii()
        {
            byte[] bytes = new byte[] { (byte)77, (byte)84, (byte)69, (byte)88, (byte)84 };
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetEncodingName(0)).GetString(bytes);
        }

        /// <summary>
        /// Forwards to RunUnicodeCommand.
        /// </summary>
        public static void RunFifthStep2()
        {
            RunUnicodeCommand();
        }

        /// <summary>
        /// Forwards to RunSixthStep.
        /// </summary>
        public static void RunSixthStep2()
        {
            RunSixthStep();
        }

        public static string GetEmptySelectionLabelAlt()
        {
            byte[] bytes = new byte[] { (byte)78, (byte)117, (byte)109, (byte)98, (byte)101, (byte)114, (byte)32, (byte)111, (byte)102, (byte)32, (byte)111, (byte)98, (byte)106, (byte)101, (byte)99, (byte)116, (byte)115, (byte)32, (byte)115, (byte)101, (byte)108, (byte)101, (byte)99, (byte)116, (byte)101, (byte)100, (byte)58, (byte)32, (byte)48 };
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// UTF32 in .NET is little-endian, so every 4 bytes form one character with the low byte
        /// first. The array length must be a multiple of 4; otherwise the trailing bytes decode to
        /// a replacement character.
        /// </summary>
        public static string GetFormattedTextValue()
        {
            byte[] bytes = new byte[] { (byte)123, (byte)0, (byte)0, (byte)0, (byte)92, (byte)0, (byte)0, (byte)0, (byte)70, (byte)0, (byte)0, (byte)0, (byte)103, (byte)0, (byte)0, (byte)0, (byte)100, (byte)0, (byte)0, (byte)0, (byte)116, (byte)0, (byte)0, (byte)0, (byte)59, (byte)0, (byte)0, (byte)0, (byte)106, (byte)0, (byte)0, (byte)0, (byte)125, (byte)0, (byte)0, (byte)0, (byte)37, (byte)0, (byte)0, (byte)0, (byte)37, (byte)0, (byte)0, (byte)0, (byte)118, (byte)0, (byte)0, (byte)0, (byte)123, (byte)0, (byte)0, (byte)0, (byte)92, (byte)0, (byte)0, (byte)0, (byte)70, (byte)0, (byte)0, (byte)0, (byte)103, (byte)0, (byte)0, (byte)0, (byte)100, (byte)0, (byte)0, (byte)0, (byte)116, (byte)0, (byte)0, (byte)0, (byte)59, (byte)0, (byte)0, (byte)0, (byte)110, (byte)0, (byte)0, (byte)0, (byte)125, (byte)0, (byte)0, (byte)0, (byte)51, (byte)0, (byte)0, (byte)0, (byte)46, (byte)0, (byte)0, (byte)0, (byte)51, (byte)0, (byte)0, (byte)0, (byte)37, (byte)0, (byte)0, (byte)0, (byte)37, (byte)0, (byte)0, (byte)0, (byte)118, (byte)0, (byte)0, (byte)0, (byte)37, (byte)0, (byte)0, (byte)0, (byte)37, (byte)0, (byte)0, (byte)0, (byte)118, (byte)0, (byte)0, (byte)0, (byte)37, (byte)0, (byte)0, (byte)0, (byte)37, (byte)0, (byte)0, (byte)0, (byte)118, (byte)0, (byte)0, (byte)0, (byte)37, (byte)0, (byte)0, (byte)0, (byte)37, (byte)0, (byte)0, (byte)0, (byte)118, (byte)0, (byte)0, (byte)0 };
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Forwards to ChangeTextStyleFontA.
        /// </summary>
        public static void RunEighthStep2()
        {
            ChangeTextStyleFontA();
        }

        /// <summary>
        /// Uses the same bytes as the UTF-7 and UTF-8 variants, but decodes them with the encoding
        /// named by GetEncodingName(0).
        /// </summary>
        public static string GetSelectionCountLabelAscii()
        {
            byte[] bytes = new byte[] { (byte)78, (byte)117, (byte)109, (byte)98, (byte)101, (byte)114, (byte)32, (byte)111, (byte)102, (byte)32, (byte)111, (byte)98, (byte)106, (byte)101, (byte)99, (byte)116, (byte)115, (byte)32, (byte)115, (byte)101, (byte)108, (byte)101, (byte)99, (byte)116, (byte)101, (byte)100, (byte)58, (byte)32 };
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetEncodingName(0)).GetString(bytes);
        }
        
        /// <summary>
        /// Adds a three-vertex leader to model space. The arrowhead is drawn at the first appended
        /// vertex, (0, 2.2, 1.0).
        /// </summary>
        public static void AddLeaderWithArrow2()
        {
            Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                BlockTable blockTable =
                    tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord curSpace =
                    tr.GetObject(blockTable[BlockTableRecord.ModelSpace],
                    OpenMode.ForWrite) as BlockTableRecord;

                Leader l = new Leader();
                l.SetDatabaseDefaults();
                // Vertices are appended in order, so the leader runs from the arrowhead to the
                // last point.
                l.AppendVertex(new Point3d(0,2.2,1.0));
                l.AppendVertex(new Point3d(8.2,4.2,3.1));
                l.AppendVertex(new Point3d(4.0,9.0,3.3));
                l.HasArrowHead = true;
    
                curSpace.AppendEntity(l);
                tr.AddNewlyCreatedDBObject(l, true);
                tr.Commit();
            }
        }

        /// <summary>
        /// Decodes with the encoding named by GetEncodingName(16). The bytes are arranged two per
        /// character, so the result is only meaningful for a two-byte encoding.
        /// </summary>
        public static string GetSelectionCountFourLabel()
        {
            byte[] bytes = new byte[] { (byte)78, (byte)0, (byte)117, (byte)0, (byte)109, (byte)0, (byte)98, (byte)0, (byte)101, (byte)0, (byte)114, (byte)0, (byte)32, (byte)0, (byte)111, (byte)0, (byte)102, (byte)0, (byte)32, (byte)0, (byte)111, (byte)0, (byte)98, (byte)0, (byte)106, (byte)0, (byte)101, (byte)0, (byte)99, (byte)0, (byte)116, (byte)0, (byte)115, (byte)0, (byte)32, (byte)0, (byte)115, (byte)0, (byte)101, (byte)0, (byte)108, (byte)0, (byte)101, (byte)0, (byte)99, (byte)0, (byte)116, (byte)0, (byte)101, (byte)0, (byte)100, (byte)0, (byte)58, (byte)0, (byte)32, (byte)0, (byte)52, (byte)0 };
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetEncodingName(16)).GetString(bytes);
        }

        public static string GetStarredTheLabel()
        {
            byte[] bytes = new byte[] { (byte)42, (byte)0, (byte)84, (byte)0, (byte)104, (byte)0, (byte)101, (byte)0, (byte)42, (byte)0 };
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetEncodingName(16)).GetString(bytes);
        }

        public static string GetExteriorWallLabel3()
        {
            byte[] bytes = new byte[] { (byte)69, (byte)0, (byte)120, (byte)0, (byte)116, (byte)0, (byte)101, (byte)0, (byte)114, (byte)0, (byte)105, (byte)0, (byte)111, (byte)0, (byte)114, (byte)0, (byte)32, (byte)0, (byte)87, (byte)0, (byte)97, (byte)0, (byte)108, (byte)0, (byte)108, (byte)0 };
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetEncodingName(16)).GetString(bytes);
        }

        /// <summary>
        /// Builds a five-vertex polyline, adds it to model space, and then keeps editing it through
        /// the same open reference. The later edits are still saved, because the entity stays open
        /// for write until the transaction commits.
        /// </summary>
        public static void DrawBulgedPolyline()
        {
            Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                BlockTable blockTable =
                    tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord curSpace =
                    tr.GetObject(blockTable[BlockTableRecord.ModelSpace],
                    OpenMode.ForWrite) as BlockTableRecord;

                Polyline poly = new Polyline();
                poly.SetDatabaseDefaults();
                poly.AddVertexAt(0, new Point2d(3.2, 5.4), 2.3, 3.4, 3.3);
                poly.AddVertexAt(1, new Point2d(4.1, 3.4), 4.3, 4.2, 4.4);
                poly.AddVertexAt(2, new Point2d(2.0, 6.3), 1.1, 2.0, 1.0);
                poly.AddVertexAt(3, new Point2d(5.0, 5.2), 0.1, 1.4, 4.3);
                poly.AddVertexAt(4, new Point2d(8.1, 5.0), 3.2, 3.0, 0.2);

                curSpace.AppendEntity(poly);
                tr.AddNewlyCreatedDBObject(poly, true);
                // Bulge −2.7 gives an included angle of 4 × atan(2.7) ≈ 4.87 rad, about 279°. That
                // makes a clockwise arc from vertex 3 to vertex 4.
                poly.SetBulgeAt(3, -2.7);
                // Index 5 equals the current vertex count, so this appends a sixth vertex at the
                // end.
                poly.AddVertexAt(5, new Point2d(8.3, 2.2), 1.3, 2.0, 0.4);
                // These calls overwrite the widths passed to AddVertexAt for vertex 5: the start
                // width stays 1.3 and the end width changes from 2.0 to 3.5. The segment from
                // vertex 5 only exists once Closed is set, when it becomes the closing segment
                // back to vertex 0.
                poly.SetStartWidthAt(5, 1.3);
                poly.SetEndWidthAt(5, 3.5);
                poly.Closed = true;

                tr.Commit();
            }
        }

        /// <summary>
        /// Decodes with UTF-7, which for these bytes is the same path as GetSelectionCountLabelUtf7
        /// with one extra byte at the end.
        /// </summary>
        public static string GetSelectionCountThreeLabel()
        {
            byte[] bytes = new byte[] { (byte)78, (byte)117, (byte)109, (byte)98, (byte)101, (byte)114, (byte)32, (byte)111, (byte)102, (byte)32, (byte)111, (byte)98, (byte)106, (byte)101, (byte)99, (byte)116, (byte)115, (byte)32, (byte)115, (byte)101, (byte)108, (byte)101, (byte)99, (byte)116, (byte)101, (byte)100, (byte)58, (byte)32, (byte)51 };
            return System.Text.Encoding.UTF7.GetString(bytes);
        }
    }
}
