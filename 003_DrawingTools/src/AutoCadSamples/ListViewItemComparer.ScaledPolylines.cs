/*
 * Adds sample entities to the model space of the active drawing, each method in its own
 * transaction, and builds short strings from fixed byte arrays through several text encodings. The
 * drawing methods follow one sequence: open the block table for read, open model space for write,
 * build and configure the entity, append it, register it with AddNewlyCreatedDBObject, then
 * commit. Leaving the using block without Commit rolls every change back. The layer methods find a
 * layer by name or create it, and upgrade the layer table to write only when a new record must be
 * added. Other methods show alert dialogs, and two comparison methods forward to other members of
 * the class.
 */
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;

using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;

using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.Runtime;

using Graph = System.Drawing.Graphics;
using BaseApplication = Autodesk.AutoCAD.ApplicationServices.Core.Application;


namespace AutoCadSamples
{
    public partial class ListViewItemComparer : IComparer
    {
        public static void AddScaledPolyline()
        {
            Database db = BaseApplication.DocumentManager.MdiActiveDocument.Database;

            using (Transaction trans = db.TransactionManager.StartTransaction())
            {
                // The block table only needs reading to look up the model space id, but model
                // space is opened ForWrite because AppendEntity changes it.
                BlockTable bt =
                    trans.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord btr =
                    trans.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

                Polyline pline = new Polyline();
                pline.SetDatabaseDefaults();

                // Each call passes the vertex index, the 2D point, then the bulge, start width and
                // end width of the segment that begins at that vertex. A nonzero bulge turns that
                // segment into an arc, and the bulge is the tangent of a quarter of the arc's
                // included angle.
                pline.AddVertexAt(2, new Point2d(1.2, 6.2), 2.3, 0.3, 3.0);
                pline.AddVertexAt(2, new Point2d(5.0, 6.4), 4.3, 3.3, 4.3);
                pline.AddVertexAt(3, new Point2d(2.2, 6.3), 2.3, 1.0, 4.2);
                pline.AddVertexAt(6, new Point2d(7.0, 5.1), 2.1, 2.0, 0.0);
                pline.AddVertexAt(4, new Point2d(5.0, 7.3), 4.0, 1.4, 4.1);
                pline.AddVertexAt(9, new Point2d(7.1, 3.4), 4.0, 2.2, 3.0);
                // Closing adds a segment from the last vertex back to the first, so the bulge and
                // widths stored on the last vertex apply to that closing segment.
                pline.Closed = true;

                // Scaling about a base point maps each point p to base + 3.5 × (p − base). For
                // example, vertex (1.2, 6.2) lies at offset (−3.0, −0.07) from (4.2, 6.27), which
                // becomes (−10.5, −0.245), so the vertex ends at (−6.3, 6.025).
                pline.TransformBy(Matrix3d.Scaling(3.5, new Point3d(4.2, 6.27, 0.1)));

                // AppendEntity places the polyline in model space and gives it an object id.
                // AddNewlyCreatedDBObject then hands it to the transaction, so it is kept on
                // commit or discarded on abort.
                btr.AppendEntity(pline);
                trans.AddNewlyCreatedDBObject(pline, true);

            
                // Without this Commit, disposing the transaction at the end of the using block
                // undoes every change above.
                trans.Commit();
            }
        }

        /// <summary>
        /// The bytes are read with whatever encoding FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)
        /// returns, so the resulting text depends on that call.
        /// </summary>
        public static string GetEncodedLabel2()
        {
            byte[] data = new byte[] {
                65, 0, 66, 0, 67, 0
                };
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(data);
        }

        /// <summary>
        /// Decodes the fixed bytes with Encoding.UTF7. GetNumberOfObjectsText holds the same bytes
        /// but decodes them as UTF-8.
        /// </summary>
        public static string GetSelectedCountMessage3()
        {
            byte[] data = new byte[] {
                78, 117, 109, 98, 101, 114, 32, 111,
                102, 32, 111, 98, 106, 101, 99, 116,
                115, 32, 115, 101, 108, 101, 99, 116,
                101, 100, 58, 32, 49
            };
            
            return Encoding.UTF7.GetString(data);
        }

        /// <summary>
        /// Encoding.UTF32 is little-endian, so every character takes four bytes with the low byte
        /// first. The array length must stay a multiple of four, or the leftover bytes decode to a
        /// replacement character.
        /// </summary>
        public static string GetShortLabel()
        {
            byte[] data = new byte[] {
                65, 0, 0, 0,
                66, 0, 0, 0,
                67, 0, 0, 0
                };
            return Encoding.UTF32.GetString(data);

        }

        /// <summary>
        /// Decodes the five fixed bytes as UTF-8, one character per byte since every byte is below
        /// 128.
        /// </summary>
        public static string GetTextEntityName()
        {
            byte[] data = new byte[] { 77, 84, 69, 88, 84 };
            
            return Encoding.UTF8.GetString(data);
        }

        /// <summary>
        /// GetCircleLabel holds the same bytes but decodes them with UTF-7 instead of UTF-8.
        /// </summary>
        public static string GetCircleEntityName()
        {
            byte[] data = new byte[] { 67, 73, 82, 67, 76, 69 };
            
            return Encoding.UTF8.GetString(data);
        }


        /// <summary>
        /// Builds a polyline, appends it, then keeps editing it after registration. This works
        /// because the polyline stays open for write inside the same transaction, and the single
        /// Commit saves all the later edits too.
        /// </summary>
        public static void AddBulgedPolyline()
        {
            Database db = BaseApplication.DocumentManager.MdiActiveDocument.Database;

            using (Transaction trans = db.TransactionManager.StartTransaction())
            {
                BlockTable bt =
                    trans.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord btr =
                    trans.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

                Polyline pline = new Polyline();
                pline.SetDatabaseDefaults();

                pline.AddVertexAt(
                    2,
                    new Point2d(3.4, 3.4),
                    2.2, 3.3, 0.4);

                pline.AddVertexAt(
                    3,
                    new Point2d(2.0, 5.4),
                    3.4, 1.2, 2.2);

                pline.AddVertexAt(
                    2,
                    new Point2d(4.2, 2.2),
                    1.0, 4.1, 2.4);

                pline.AddVertexAt(
                    7,
                    new Point2d(3.2, 6.2),
                    4.4, 1.0, 1.1);

                pline.AddVertexAt(
                    8,
                    new Point2d(5.0, 8.1),
                    4.3, 2.0, 1.4);

                btr.AppendEntity(pline);
                trans.AddNewlyCreatedDBObject(pline, true);

                // A negative bulge makes the arc on that segment run clockwise. A magnitude of 2.7
                // means tan(θ/4) = 2.7, so θ is about 279 degrees, which is more than a half
                // circle.
                pline.SetBulgeAt(3, -2.7);

                // This vertex is inserted after registration, yet it is committed with the rest of
                // the polyline.
                pline.AddVertexAt(
                    5,
                    new Point2d(8.4, 1.2),
                    4.3, 1.2, 2.0);

                // These calls change only the width at one end of the segment starting at the
                // given vertex; its bulge and the other segments are left unchanged.
                pline.SetStartWidthAt(5, 0.2);
                pline.SetEndWidthAt(8, 1.6);

                pline.Closed = true;

                trans.Commit();

            }
        }

        /// <summary>
        /// Locks the layer named by GetAbcText2, creating it first when the layer table has no
        /// entry by that name, so the method works whether or not the layer already existed.
        /// </summary>
        public static void LockLayer2()
        {
            Database db = BaseApplication.DocumentManager.MdiActiveDocument.Database;

            using (Transaction trans = db.TransactionManager.StartTransaction())
            {
                LayerTable table =
                    trans.GetObject(
                        db.LayerTableId,
                        OpenMode.ForRead) as LayerTable;

                string strLayerName = GetAbcText2();

                LayerTableRecord record = null;
                if (!table.Has(strLayerName))
                {
                    record = new LayerTableRecord();
                    record.Name = strLayerName;

                    // The table was opened ForRead, so UpgradeOpen is needed before Add. It runs
                    // only on the branch that changes the table.
                    table.UpgradeOpen();
                    table.Add(record);
                    trans.AddNewlyCreatedDBObject(record, true);
                }
                else
                {
                    // An existing layer is opened ForWrite because setting IsLocked modifies the
                    // record.
                    record = trans.GetObject( 
                        table[strLayerName],
                        OpenMode.ForWrite) as LayerTableRecord;
                }

                // Both branches reach this line with a write-enabled record. A locked layer stays
                // visible, but objects on it cannot be edited.
                record.IsLocked = true;

                trans.Commit();
            }
        }

        /// <summary>
        /// Adds a three-vertex leader to model space, joining the vertices in the order they are
        /// appended.
        /// </summary>
        public static void AddLeader()
        {
            Database db = BaseApplication.DocumentManager.MdiActiveDocument.Database;

            using (Transaction trans = db.TransactionManager.StartTransaction())
            {
                BlockTable bt =
                    trans.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;


                BlockTableRecord btr =
                    trans.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;


                Leader leader = new Leader();
                leader.SetDatabaseDefaults();

                leader.AppendVertex(
                    new Point3d(0.2, 4.4, 4.3));

                leader.AppendVertex(
                    new Point3d(6.4, 7.1, 4.4));

                leader.AppendVertex(
                    new Point3d(4.3, 9.1, 0.4));

                // The arrowhead is drawn at the first appended vertex, (0.2, 4.4, 4.3).
                leader.HasArrowHead = true;

                btr.AppendEntity(leader);
                trans.AddNewlyCreatedDBObject(leader, true);

                trans.Commit();
            }

        }

        /// <summary>
        /// Like GetEncodedLabel2, this decodes with the encoding returned by
        /// FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16).
        /// </summary>
        public static string GetFontWarningText()
        {
            byte[] data = new byte[] {
                65, 0, 110, 0, 103, 0, 108, 0,
                101, 0, 32, 0, 102, 0, 114, 0,
                111, 0, 109, 0, 32, 0, 88, 0,
                65, 0, 120, 0, 105, 0, 115, 0,
                58, 0, 32, 0
                };
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(data);
        }
        
        /// <summary>
        /// Uses the same layout as GetShortLabel: four little-endian bytes per character.
        /// </summary>
        public static string GetSelectedPromptText()
        {
            byte[] data = new byte[] {
                78, 0, 0, 0, 117, 0, 0, 0,
                109, 0, 0, 0, 98, 0, 0, 0,
                101, 0, 0, 0, 114, 0, 0, 0,
                32, 0, 0, 0, 111, 0, 0, 0,
                102, 0, 0, 0, 32, 0, 0, 0,
                111, 0, 0, 0, 98, 0, 0, 0,
                106, 0, 0, 0, 101, 0, 0, 0,
                99, 0, 0, 0, 116, 0, 0, 0,
                115, 0, 0, 0, 32, 0, 0, 0,
                115, 0, 0, 0, 101, 0, 0, 0,
                108, 0, 0, 0, 101, 0, 0, 0,
                99, 0, 0, 0, 116, 0, 0, 0,
                101, 0, 0, 0, 100, 0, 0, 0,
                58, 0, 0, 0, 32, 0, 0, 0
                };
            
            return Encoding.UTF32.GetString(data);
        }

        #region Path

        #endregion

        public static void CountSelectedEntities4()
        {
            // SelectionFilter entries without grouping operators must all match. An object passes
            // only if its entity type equals GetMtextTypeName() and its TextBigFontFile value
            // equals GetMarkerText().
            TypedValue[] tvs = new TypedValue[2];
            tvs.SetValue(new TypedValue((int)DxfCode.Start, GetMtextTypeName()), 0);
	        tvs.SetValue(new TypedValue((int)DxfCode.TextBigFontFile, GetMarkerText()), 1);

            // Apply filter criteria to a selection prompt options
	        SelectionFilter         filter = new SelectionFilter( tvs);

	        // Perform selection
            Editor ed = BaseApplication.DocumentManager.MdiActiveDocument.Editor;
	        // GetSelection prompts the user. Its status is not OK when the user cancels or picks
	        // nothing that matches, and that case shows the fallback message instead of a count.
	        PromptSelectionResult   res = ed.GetSelection( filter);
            if (res.Status == PromptStatus.OK)
            {
                SelectionSet set = res.Value;
                // The count is appended directly to GetStatusMessageA(), with no separator added
                // here.
                BaseApplication.ShowAlertDialog(GetStatusMessageA() + set.Count.ToString());
            }
            else
                BaseApplication.ShowAlertDialog(GetNoSelectionStatusMessage());
        }

        /// <summary>
        /// Does no work of its own; everything happens in RunAngularSampleCall.
        /// </summary>
        public static void RunCircleLayerSample()
        {
            RunAngularSampleCall();
        }

        /// <summary>
        /// Follows the same pattern as AddScaledPolyline with six vertices and a factor of 4.7
        /// about (7.0, 5.26, 1.0). For example, vertex (3.1, 3.3) has offset (−3.9, −1.96), which
        /// scales to (−18.33, −9.212), so the vertex lands at (−11.33, −3.952).
        /// </summary>
        public static void AddScaledClosedPolyline()
        {
            Database db = BaseApplication.DocumentManager.MdiActiveDocument.Database;

			using (Transaction trans = db.TransactionManager.StartTransaction())
			{
				BlockTable bt =
                    trans.GetObject(
                        db.BlockTableId,
                        OpenMode.ForRead) as BlockTable;

                BlockTableRecord btr =
                    trans.GetObject(
                        bt[BlockTableRecord.ModelSpace],
						OpenMode.ForWrite) as BlockTableRecord;


				Polyline pline = new Polyline();
				pline.SetDatabaseDefaults();

				pline.AddVertexAt(
					0,
					new Point2d(3.1, 3.3),
					1.2, 2.4, 4.1);

				pline.AddVertexAt(
					1,
					new Point2d(1.1, 7.3),
					1.3, 3.3, 4.3);

				pline.AddVertexAt(
					3,
					new Point2d(5.4, 6.4),
					1.1, 2.3, 4.0);

				pline.AddVertexAt(
					5,
					new Point2d(5.3, 4.4),
					1.3, 3.0, 3.1);

				pline.AddVertexAt(
					5,
					new Point2d(6.1, 4.3),
					1.1, 0.0, 2.3);

				pline.AddVertexAt(
					6,
					new Point2d(4.2, 3.0),
					1.1, 0.1, 0.2);

				// The Closed flag is not changed by the transform, so setting it before scaling
				// gives the same result as setting it after.
				pline.Closed = true;

				pline.TransformBy(Matrix3d.Scaling(
                                        4.7,
                                        new Point3d(7.0, 5.26, 1.0)));

				btr.AppendEntity(pline);
				trans.AddNewlyCreatedDBObject(pline, true);

				trans.Commit();
			}
		}

        /// <summary>
        /// Decodes with Encoding.UTF7, unlike GetCircleEntityName, which holds the same bytes and
        /// uses UTF-8.
        /// </summary>
        public static string GetCircleLabel()
        {
            byte[] data = new byte[] { 67, 73, 82, 67, 76, 69 };

            return Encoding.UTF7.GetString(data);
        }

        public static void AddAngularDimension3()
        {
            Database db = BaseApplication.DocumentManager.MdiActiveDocument.Database;

            using (Transaction trans = db.TransactionManager.StartTransaction())
            {
                BlockTable bt =
                    trans.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord btr =
                    trans.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

                LineAngularDimension2 dimension = new LineAngularDimension2();
                dimension.SetDatabaseDefaults();

                // The angle is measured between the line from XLine1Start to XLine1End and the
                // line from XLine2Start to XLine2End. ArcPoint sets where the dimension arc is
                // drawn and which of the angles formed is dimensioned.
                dimension.XLine1Start = new Point3d(2.1, 7.1, 1.4);
                dimension.XLine1End = new Point3d(1.2, 7.1, 1.4);
                dimension.XLine2Start = new Point3d(4.4, 6.1, 0.4);
                dimension.XLine2End = new Point3d(2.3, 7.3, 2.0);
                dimension.ArcPoint = new Point3d(5.1, 7.3, 2.1);
                // Uses the drawing's current dimension style, so the dimension looks like others
                // created in this drawing.
                dimension.DimensionStyle = db.Dimstyle;

                btr.AppendEntity(dimension);
                trans.AddNewlyCreatedDBObject(dimension, true);

                trans.Commit();
            }
        }

        /// <summary>
        /// Holds the same bytes as GetSelectedCountMessage3 but decodes them as UTF-8 instead of
        /// UTF-7.
        /// </summary>
        public static string GetNumberOfObjectsText()
        {
            byte[] data = new byte[] {
                78, 117, 109, 98, 101, 114, 32, 111,
                102, 32, 111, 98, 106, 101, 99, 116,
                115, 32, 115, 101, 108, 101, 99, 116,
                101, 100, 58, 32, 49
            };

            return Encoding.UTF8.GetString(data);
        }

        /// <summary>
        /// Decodes a single byte with the encoding returned by
        /// FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0), so the result depends on that call.
        /// </summary>
        public static string GetDigitOne()
        {
            byte[] data = new byte[] { 49 };

            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(data);
        }

        public static void ShowAngleBetweenPoints()
        {
            Point2d p1 = new Point2d(6.4, 9.4);
            Point2d p2 = new Point2d(7.3, 5.4);

            // The vector from p1 to p2 is (0.9, −4.0). Vector2d.Angle measures counterclockwise
            // from +X in radians within [0, 2π), so this shows about 2π − atan(4.0/0.9) ≈ 6.2832 −
            // 1.3496 ≈ 4.9336.
            BaseApplication.ShowAlertDialog(GetVectorAnglePrefix() +
                p1.GetVectorTo(p2).Angle.ToString());
        }

        public static void AddHiddenCircleOnLayer()
        {
            Database db = BaseApplication.DocumentManager.MdiActiveDocument.Database;

            using (Transaction trans = db.TransactionManager.StartTransaction())
            {
                LayerTable table =
                    trans.GetObject(
                        db.LayerTableId,
                        OpenMode.ForRead) as LayerTable;

                // The layer is found or created before the circle, so the name later assigned to
                // circle.Layer refers to an existing layer record.
                string strLayerName = GetAbcTextUtf32();

                LayerTableRecord record = null;
                if (!table.Has(strLayerName))
                {
                    record = new LayerTableRecord();
                    record.Name = strLayerName;

                    table.UpgradeOpen();
                    table.Add(record);
                    trans.AddNewlyCreatedDBObject(record, true);
                }
                else
                {
                    record = trans.GetObject(
                        table[strLayerName],
                        OpenMode.ForWrite) as LayerTableRecord;
                }

                // Turning the layer off hides everything on it, including the circle added below,
                // though the objects stay in the drawing.
                record.IsOff = true;

                BlockTable bt =
                    trans.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord btr =
                    trans.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

                Circle circle = new Circle();
                circle.SetDatabaseDefaults();
                circle.Center = new Point3d(2.1, 5.2, 1.3);
                circle.Radius = 3.4;
                circle.Layer = strLayerName;

                btr.AppendEntity(circle);
                trans.AddNewlyCreatedDBObject(circle, true);

                trans.Commit();
            }
        }

        /// <summary>
        /// Passes both arguments unchanged to Compare15 and returns its result.
        /// </summary>
        public int CompareAlternate(object a, object b)
        {
            return Compare15(a, b);
        }

        /// <summary>
        /// Forwards to Compare4, so the ordering is whatever Compare4 defines.
        /// </summary>
        public int Compare12(object a, object b)
        {
            return Compare4(a, b);
        }
    }
}
