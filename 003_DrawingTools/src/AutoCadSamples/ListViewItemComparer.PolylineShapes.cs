/*
 * Static helpers that edit the active document's drawing or build short strings from byte arrays.
 * Most drawing methods run only when a numeric feature flag is on. Each one opens the block table
 * for read and model space for write, builds an entity, applies SetDatabaseDefaults, appends it,
 * registers it with the transaction and commits. The string methods fill a byte array, sometimes
 * splitting the writes around a feature-flag branch, and decode it with UTF-8, UTF-7 or a code
 * page returned by FeatureFlags.GetCodePage. The methods share no fields; each call stands alone,
 * and several Run methods just forward to another routine.
 */
using AcDb = Autodesk.AutoCAD.DatabaseServices;
using AcCore = Autodesk.AutoCAD.ApplicationServices.Core;
using AcApp = Autodesk.AutoCAD.ApplicationServices;

using System.Text;
namespace AutoCadSamples
{
	public partial class ListViewItemComparer : System.Collections.IComparer
	{
		/// <summary>
		/// Makes sure a layer named by GetAbcTextAlt exists, switches that layer off and draws a
		/// circle on it, so the new circle is in the drawing but not displayed while the layer
		/// stays off.
		/// </summary>
		public static void CreateHiddenLayerCircle2()
		{
			// When flag 40544 is off the whole body is skipped, so the method makes no change and
			// returns normally.
			if (FeatureFlags.FeatureFlags.IsEnabled(40544))
			{
				AcDb.Database database = AcCore.Application.DocumentManager.MdiActiveDocument.Database;
				// Disposing the transaction without Commit rolls back every change made inside it,
				// so Commit must stay the last step in this block.
				using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
				{
					Autodesk.AutoCAD.DatabaseServices.LayerTableRecord layerDef;
					// The layer table is opened for read and only upgraded at the add step, so a
					// run that finds an existing layer never needs write access to the table.
					Autodesk.AutoCAD.DatabaseServices.LayerTable lt = transaction.GetObject(database.LayerTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.LayerTable;
					string layerName = GetAbcTextAlt();
					Autodesk.AutoCAD.DatabaseServices.LayerTableRecord newLayer;
					if (!lt.Has(layerName))
					{
						newLayer = new Autodesk.AutoCAD.DatabaseServices.LayerTableRecord();
						newLayer.Name = layerName;
						layerDef = newLayer;
						lt.UpgradeOpen();
						lt.Add(layerDef);
						// Registering the new record ties it to the transaction, so it is saved on
						// commit or discarded on rollback together with the circle.
						transaction.AddNewlyCreatedDBObject(layerDef, true);
					}
					else
					{
						// An existing layer is opened for write rather than read because its IsOff
						// flag is changed below.
						layerDef = transaction.GetObject(lt[layerName], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.LayerTableRecord;
					}
					// This runs on both branches, so an existing layer that was visible is also
					// turned off.
					layerDef.IsOff = true;
					Autodesk.AutoCAD.DatabaseServices.BlockTable bt = transaction.GetObject(database.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
					// Model space is opened for write because AppendEntity changes it; the block
					// table itself is only read to look up the model space id.
					Autodesk.AutoCAD.DatabaseServices.BlockTableRecord btr = transaction.GetObject(bt[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
					Autodesk.AutoCAD.DatabaseServices.Circle circle = new Autodesk.AutoCAD.DatabaseServices.Circle();
					// SetDatabaseDefaults copies the current layer, color, linetype and similar
					// settings onto the entity, so the Layer assignment must come after it or the
					// default would replace it.
					circle.SetDatabaseDefaults();
					circle.Center = new Autodesk.AutoCAD.Geometry.Point3d(5.1, 3.1, 2.3);
					circle.Radius = 4.1;
					// Assigning a layer by name needs that layer to be in the layer table, which
					// the steps above guarantee in both branches.
					circle.Layer = layerName;
					btr.AppendEntity(circle);
					transaction.AddNewlyCreatedDBObject(circle, true);
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// Adds one point to model space and changes the database point-display settings, which
		/// affect how every point in the drawing is shown, not just this one.
		/// </summary>
		public static void AddPointEntity2()
		{
			if (FeatureFlags.FeatureFlags.IsEnabled(40548))
			{
				AcDb.Database database = AcCore.Application.DocumentManager.MdiActiveDocument.Database;
				using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
				{
					Autodesk.AutoCAD.DatabaseServices.BlockTable bt = transaction.GetObject(database.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
					Autodesk.AutoCAD.DatabaseServices.BlockTableRecord btr = transaction.GetObject(bt[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
					Autodesk.AutoCAD.DatabaseServices.DBPoint dbPoint = new Autodesk.AutoCAD.DatabaseServices.DBPoint(new Autodesk.AutoCAD.Geometry.Point3d(4.1, 6.3, 3.4));
					dbPoint.SetDatabaseDefaults();
					btr.AppendEntity(dbPoint);
					transaction.AddNewlyCreatedDBObject(dbPoint, true);
					// Pdmode and Pdsize are drawing-wide header values, so setting them here also
					// changes points that already exist.
					database.Pdmode = 34;
					database.Pdsize = 2;
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// Forwards straight to RunStatusDelegateSample with no flag check of its own.
		/// </summary>
		public static void RunStartupCommand()
		{
			RunStatusDelegateSample();
		}

		/// <summary>
		/// Allocates the 13-byte array and writes its first seven bytes only on the branch where
		/// flag 40552 is off. Bytes 7 to 12 are written after the branch.
		/// </summary>
		public static string GetHelloWorldText4()
		{
			byte[] rawBytes = null;
			if (FeatureFlags.FeatureFlags.IsEnabled(40552))
			{
			}
			else
			{
				rawBytes = new byte[13];
				rawBytes[0] = 72;
				rawBytes[1] = 101;
				rawBytes[2] = 108;
				rawBytes[3] = 108;
				rawBytes[4] = 111;
				rawBytes[5] = 44;
				rawBytes[6] = 32;
			}
			rawBytes[7] = 87;
			rawBytes[8] = 111;
			rawBytes[9] = 114;
			rawBytes[10] = 108;
			rawBytes[11] = 100;
			rawBytes[12] = 46;
			// Every byte here is below 128, so UTF-8 maps each byte to one character and the
			// result has 13 characters.
			return Encoding.UTF8.GetString(rawBytes);
		}

		/// <summary>
		/// Builds a closed six-vertex polyline with one bulge changed and adds it to the drawing.
		/// It then adds a mirrored copy with its own color.
		/// </summary>
		public static void DrawPolylineShapes()
		{
			if (FeatureFlags.FeatureFlags.IsEnabled(40556))
			{
				AcDb.Database database = AcCore.Application.DocumentManager.MdiActiveDocument.Database;
				using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
				{
					Autodesk.AutoCAD.DatabaseServices.BlockTable bt = transaction.GetObject(database.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
					Autodesk.AutoCAD.DatabaseServices.BlockTableRecord btr = transaction.GetObject(bt[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
					Autodesk.AutoCAD.DatabaseServices.Polyline pl = new Autodesk.AutoCAD.DatabaseServices.Polyline();
					pl.SetDatabaseDefaults();
					// The arguments are the insert index, the 2D point, the bulge, the start width
					// and the end width. A bulge is the tangent of one quarter of the arc's
					// included angle, so 0 gives a straight segment and 2.2 gives about 4 ×
					// atan(2.2) ≈ 4.58 rad, roughly 262 degrees.
					pl.AddVertexAt(3, new Autodesk.AutoCAD.Geometry.Point2d(5, 2.1), 0, 4.2, 4.2);
					pl.AddVertexAt(5, new Autodesk.AutoCAD.Geometry.Point2d(3.2, 3.1), 2.2, 0.4, 1);
					pl.AddVertexAt(2, new Autodesk.AutoCAD.Geometry.Point2d(6.1, 2), 3.3, 2.1, 0.2);
					pl.AddVertexAt(4, new Autodesk.AutoCAD.Geometry.Point2d(5.4, 3.4), 1.4, 3.4, 4.3);
					pl.AddVertexAt(4, new Autodesk.AutoCAD.Geometry.Point2d(7.1, 7.3), 0.3, 1.4, 4.2);
					pl.AddVertexAt(8, new Autodesk.AutoCAD.Geometry.Point2d(8, 5.1), 0.1, 0, 2.2);
					// SetBulgeAt replaces whatever bulge the vertex at index 2 received earlier.
					// The negative sign turns the arc clockwise, and |−2.4| gives about 4 ×
					// atan(2.4) ≈ 4.70 rad, roughly 270 degrees.
					pl.SetBulgeAt(2, -2.4);
					// Closing adds a segment from the last vertex back to the first, drawn with
					// the last vertex's bulge and widths.
					pl.Closed = true;
					btr.AppendEntity(pl);
					transaction.AddNewlyCreatedDBObject(pl, true);
					// Clone returns a separate object that is not yet in the database, so the copy
					// needs its own AppendEntity and AddNewlyCreatedDBObject calls below.
					Autodesk.AutoCAD.DatabaseServices.Polyline plClone = pl.Clone() as Autodesk.AutoCAD.DatabaseServices.Polyline;
					// Only the copy's color changes; the original keeps the color set by
					// SetDatabaseDefaults.
					plClone.ColorIndex = 7;
					Autodesk.AutoCAD.Geometry.Point3d pt1 = new Autodesk.AutoCAD.Geometry.Point3d(0.2, 5.26, 1.1);
					Autodesk.AutoCAD.Geometry.Point3d pt2 = new Autodesk.AutoCAD.Geometry.Point3d(5.1, 8.28, 4.1);
					Autodesk.AutoCAD.Geometry.Line3d ln = new Autodesk.AutoCAD.Geometry.Line3d(pt1, pt2);
					// The mirror line runs from Z 1.1 to Z 4.1, so it is not parallel to the XY
					// plane. The reflected copy therefore lies in a plane tilted relative to the
					// original.
					plClone.TransformBy(Autodesk.AutoCAD.Geometry.Matrix3d.Mirroring(ln));
					btr.AppendEntity(plClone);
					transaction.AddNewlyCreatedDBObject(plClone, true);
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// Forwards straight to RunPolylineSample.
		/// </summary>
		public static void RunPolylineCommand()
		{
			RunPolylineSample();
		}

		/// <summary>
		/// Changes the font of the current text style (database.Textstyle holds its id) to the name
		/// from GetEncodedNameAscii. This method has no feature-flag check, unlike most of its
		/// neighbours.
		/// </summary>
		public static void ChangeTextStyleFont()
		{
			AcApp.Document doc = AcCore.Application.DocumentManager.MdiActiveDocument;
			AcDb.Database database = doc.Database;
			using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
			{
				Autodesk.AutoCAD.DatabaseServices.TextStyleTableRecord txtStyle = transaction.GetObject(database.Textstyle, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.TextStyleTableRecord;
				Autodesk.AutoCAD.GraphicsInterface.FontDescriptor ftDescriptor = txtStyle.Font;
				// The new descriptor copies bold, italic, character set and pitch-and-family from
				// the old one, so only the typeface name changes.
				Autodesk.AutoCAD.GraphicsInterface.FontDescriptor ftDescriptorNew = new Autodesk.AutoCAD.GraphicsInterface.FontDescriptor(GetEncodedNameAscii(), ftDescriptor.Bold, ftDescriptor.Italic, ftDescriptor.CharacterSet, ftDescriptor.PitchAndFamily);
				txtStyle.Font = ftDescriptorNew;
				// The regen redraws the display so that existing text in this style is drawn again
				// with the new font.
				doc.Editor.Regen();
				transaction.Commit();
			}
		}

		/// <summary>
		/// Follows the same split-write pattern as GetHelloWorldText4 under flag 40560, with seven
		/// bytes written inside the branch and six after it. No byte is 43, the value that starts a
		/// shifted run in UTF-7, so each of the 13 bytes decodes to one character.
		/// </summary>
		public static string GetExteriorWallLabel4()
		{
			byte[] rawBytes = null;
			if (FeatureFlags.FeatureFlags.IsEnabled(40560))
			{
			}
			else
			{
				rawBytes = new byte[13];
				rawBytes[0] = 69;
				rawBytes[1] = 120;
				rawBytes[2] = 116;
				rawBytes[3] = 101;
				rawBytes[4] = 114;
				rawBytes[5] = 105;
				rawBytes[6] = 111;
			}
			rawBytes[7] = 114;
			rawBytes[8] = 32;
			rawBytes[9] = 87;
			rawBytes[10] = 97;
			rawBytes[11] = 108;
			rawBytes[12] = 108;
			return Encoding.UTF7.GetString(rawBytes);
		}

		/// <summary>
		/// Writes the first 14 of 28 bytes only when flag 40564 is off and the other 14 after the
		/// branch. The text therefore depends on the code page that GetCodePage(0) returns.
		/// </summary>
		public static string GetSelectedObjectCountMessage()
		{
			byte[] rawBytes = null;
			if (FeatureFlags.FeatureFlags.IsEnabled(40564))
			{
			}
			else
			{
				rawBytes = new byte[28];
				rawBytes[0] = 78;
				rawBytes[1] = 117;
				rawBytes[2] = 109;
				rawBytes[3] = 98;
				rawBytes[4] = 101;
				rawBytes[5] = 114;
				rawBytes[6] = 32;
				rawBytes[7] = 111;
				rawBytes[8] = 102;
				rawBytes[9] = 32;
				rawBytes[10] = 111;
				rawBytes[11] = 98;
				rawBytes[12] = 106;
				rawBytes[13] = 101;
			}
			rawBytes[14] = 99;
			rawBytes[15] = 116;
			rawBytes[16] = 115;
			rawBytes[17] = 32;
			rawBytes[18] = 115;
			rawBytes[19] = 101;
			rawBytes[20] = 108;
			rawBytes[21] = 101;
			rawBytes[22] = 99;
			rawBytes[23] = 116;
			rawBytes[24] = 101;
			rawBytes[25] = 100;
			rawBytes[26] = 58;
			rawBytes[27] = 32;
			return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(0)).GetString(rawBytes);
		}

		/// <summary>
		/// Matches GetSelectedObjectCountMessage except that the array is 29 bytes, and the branch
		/// fills indices 0 to 14. Index 28 carries one extra byte at the end.
		/// </summary>
		public static string GetSelectedCountMessageOne()
		{
			byte[] rawBytes = null;
			if (FeatureFlags.FeatureFlags.IsEnabled(40568))
			{
			}
			else
			{
				rawBytes = new byte[29];
				rawBytes[0] = 78;
				rawBytes[1] = 117;
				rawBytes[2] = 109;
				rawBytes[3] = 98;
				rawBytes[4] = 101;
				rawBytes[5] = 114;
				rawBytes[6] = 32;
				rawBytes[7] = 111;
				rawBytes[8] = 102;
				rawBytes[9] = 32;
				rawBytes[10] = 111;
				rawBytes[11] = 98;
				rawBytes[12] = 106;
				rawBytes[13] = 101;
				rawBytes[14] = 99;
			}
			rawBytes[15] = 116;
			rawBytes[16] = 115;
			rawBytes[17] = 32;
			rawBytes[18] = 115;
			rawBytes[19] = 101;
			rawBytes[20] = 108;
			rawBytes[21] = 101;
			rawBytes[22] = 99;
			rawBytes[23] = 116;
			rawBytes[24] = 101;
			rawBytes[25] = 100;
			rawBytes[26] = 58;
			rawBytes[27] = 32;
			rawBytes[28] = 49;
			return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(0)).GetString(rawBytes);
		}

		/// <summary>
		/// Builds a closed six-vertex polyline and rotates it before adding it. The angle is 0.7858
		/// rad (about 45.02 degrees), the axis is the current UCS Z axis and the base point is
		/// (5.3, 5.29, 1.1).
		/// </summary>
		public static void DrawRotatedPolyline5()
		{
			if (FeatureFlags.FeatureFlags.IsEnabled(40572))
			{
				AcApp.Document doc = AcCore.Application.DocumentManager.MdiActiveDocument;
				AcDb.Database database = doc.Database;
				using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
				{
					Autodesk.AutoCAD.DatabaseServices.BlockTable bt = transaction.GetObject(database.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
					Autodesk.AutoCAD.DatabaseServices.BlockTableRecord btr = transaction.GetObject(bt[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
					Autodesk.AutoCAD.DatabaseServices.Polyline pl = new Autodesk.AutoCAD.DatabaseServices.Polyline();
					pl.SetDatabaseDefaults();
					pl.AddVertexAt(3, new Autodesk.AutoCAD.Geometry.Point2d(5.3, 6.3), 2.3, 1.1, 3.2);
					pl.AddVertexAt(4, new Autodesk.AutoCAD.Geometry.Point2d(2.4, 5.2), 1, 2, 1);
					pl.AddVertexAt(4, new Autodesk.AutoCAD.Geometry.Point2d(4.1, 4.2), 4.3, 4.4, 4.3);
					pl.AddVertexAt(5, new Autodesk.AutoCAD.Geometry.Point2d(6.4, 3.2), 3.1, 0.2, 1);
					pl.AddVertexAt(6, new Autodesk.AutoCAD.Geometry.Point2d(6.2, 8.3), 1.3, 3.3, 4.4);
					pl.AddVertexAt(8, new Autodesk.AutoCAD.Geometry.Point2d(6.1, 4.1), 0.4, 3.2, 4.3);
					pl.Closed = true;
					// The axis comes from the user's UCS at run time, so the same call produces a
					// different result under a tilted UCS. In the world system the axis is (0, 0,
					// 1).
					Autodesk.AutoCAD.Geometry.CoordinateSystem3d curCoordinateSystem3d = doc.Editor.CurrentUserCoordinateSystem.CoordinateSystem3d;
					pl.TransformBy(Autodesk.AutoCAD.Geometry.Matrix3d.Rotation(0.7858, curCoordinateSystem3d.Zaxis, new Autodesk.AutoCAD.Geometry.Point3d(5.3, 5.29, 1.1)));
					btr.AppendEntity(pl);
					transaction.AddNewlyCreatedDBObject(pl, true);
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// Forwards to RunCircleLayerSample, not to a coordinate routine.
		/// </summary>
		public static void RunCoordinateCommand()
		{
			RunCircleLayerSample();
		}

		/// <summary>
		/// Decodes six fixed bytes as UTF-7 with no flag check. All are below 128 and none is 43,
		/// so each byte becomes one character.
		/// </summary>
		public static string GetCircleLabel2()
		{
			byte[] rawBytes = new byte[6];
			rawBytes[0] = 67;
			rawBytes[1] = 73;
			rawBytes[2] = 82;
			rawBytes[3] = 67;
			rawBytes[4] = 76;
			rawBytes[5] = 69;
			return Encoding.UTF7.GetString(rawBytes);
		}

		/// <summary>
		/// Uses the same six bytes as GetCircleLabel2 but decodes them with UTF-8. For these values
		/// both decoders give the same string.
		/// </summary>
		public static string GetCircleTypeName5()
		{
			byte[] rawBytes = new byte[6];
			rawBytes[0] = 67;
			rawBytes[1] = 73;
			rawBytes[2] = 82;
			rawBytes[3] = 67;
			rawBytes[4] = 76;
			rawBytes[5] = 69;
			return Encoding.UTF8.GetString(rawBytes);
		}

		/// <summary>
		/// Decodes three fixed bytes with the code page from GetCodePage(0), so the result depends
		/// on that mapping.
		/// </summary>
		public static string GetAbcText2()
		{
			byte[] rawBytes = new byte[3];
			rawBytes[0] = 65;
			rawBytes[1] = 66;
			rawBytes[2] = 67;
			return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(0)).GetString(rawBytes);
		}

		/// <summary>
		/// Builds a closed six-vertex polyline and scales it by 0.6 about (4, 7.29, 0.4) before
		/// adding it. A point p maps to base + 0.6 × (p − base).
		/// </summary>
		public static void DrawScaledPolyline2()
		{
			if (FeatureFlags.FeatureFlags.IsEnabled(40576))
			{
				AcDb.Database database = AcCore.Application.DocumentManager.MdiActiveDocument.Database;
				using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
				{
					Autodesk.AutoCAD.DatabaseServices.BlockTable bt = transaction.GetObject(database.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
					Autodesk.AutoCAD.DatabaseServices.BlockTableRecord btr = transaction.GetObject(bt[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
					Autodesk.AutoCAD.DatabaseServices.Polyline pl = new Autodesk.AutoCAD.DatabaseServices.Polyline();
					pl.SetDatabaseDefaults();
					pl.AddVertexAt(0, new Autodesk.AutoCAD.Geometry.Point2d(3.3, 3.3), 3.1, 2.1, 2);
					pl.AddVertexAt(4, new Autodesk.AutoCAD.Geometry.Point2d(1.1, 4.3), 1.2, 2.2, 4.3);
					pl.AddVertexAt(6, new Autodesk.AutoCAD.Geometry.Point2d(4.2, 7.1), 0.2, 1.1, 1.3);
					pl.AddVertexAt(7, new Autodesk.AutoCAD.Geometry.Point2d(3, 7.1), 2.3, 2.4, 1.4);
					pl.AddVertexAt(7, new Autodesk.AutoCAD.Geometry.Point2d(6.4, 5.4), 4.4, 3.1, 1.2);
					pl.AddVertexAt(6, new Autodesk.AutoCAD.Geometry.Point2d(7.1, 6.3), 1, 4.4, 1.4);
					pl.Closed = true;
					// Worked example for the vertex at (3.3, 3.3, 0): x = 4 + 0.6 × (−0.7) = 3.58,
					// y = 7.29 + 0.6 × (−3.99) = 4.896, and z = 0.4 + 0.6 × (−0.4) = 0.16. The
					// polyline's elevation therefore moves as well.
					pl.TransformBy(Autodesk.AutoCAD.Geometry.Matrix3d.Scaling(0.6, new Autodesk.AutoCAD.Geometry.Point3d(4, 7.29, 0.4)));
					btr.AppendEntity(pl);
					transaction.AddNewlyCreatedDBObject(pl, true);
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// Adds two circles, then adds a copy of each in color 4 shifted by (15.2, 1.4, 2.3).
		/// Circle1's copy is centered at (17.6, 4.7, 5.5) and circle2's at (15.3, 4.7, 3.5), and
		/// the radii stay 8.1 and 7.
		/// </summary>
		public static void DrawCirclesAndCopies()
		{
			if (FeatureFlags.FeatureFlags.IsEnabled(40580))
			{
				AcDb.Database database = AcCore.Application.DocumentManager.MdiActiveDocument.Database;
				using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
				{
					Autodesk.AutoCAD.DatabaseServices.BlockTable bt = transaction.GetObject(database.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
					Autodesk.AutoCAD.DatabaseServices.BlockTableRecord btr = transaction.GetObject(bt[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
					Autodesk.AutoCAD.DatabaseServices.Circle circle1 = new Autodesk.AutoCAD.DatabaseServices.Circle();
					circle1.SetDatabaseDefaults();
					circle1.Center = new Autodesk.AutoCAD.Geometry.Point3d(2.4, 3.3, 3.2);
					circle1.Radius = 8.1;
					btr.AppendEntity(circle1);
					transaction.AddNewlyCreatedDBObject(circle1, true);
					Autodesk.AutoCAD.DatabaseServices.Circle circle2 = new Autodesk.AutoCAD.DatabaseServices.Circle();
					circle2.SetDatabaseDefaults();
					circle2.Center = new Autodesk.AutoCAD.Geometry.Point3d(0.1, 3.3, 1.2);
					circle2.Radius = 7;
					btr.AppendEntity(circle2);
					transaction.AddNewlyCreatedDBObject(circle2, true);
					// The collection only gathers the two circles so that one loop can copy both.
					// The loop casts each item to Entity.
					Autodesk.AutoCAD.DatabaseServices.DBObjectCollection objs = new Autodesk.AutoCAD.DatabaseServices.DBObjectCollection();
					objs.Add(circle1);
					objs.Add(circle2);
					foreach (Autodesk.AutoCAD.DatabaseServices.Entity ent in objs)
					{
						// Each clone is a new object outside the database, so it must be appended
						// and registered like the originals. Moving it does not move the source
						// circle.
						Autodesk.AutoCAD.DatabaseServices.Entity entClone = ent.Clone() as Autodesk.AutoCAD.DatabaseServices.Entity;
						entClone.ColorIndex = 4;
						entClone.TransformBy(Autodesk.AutoCAD.Geometry.Matrix3d.Displacement(new Autodesk.AutoCAD.Geometry.Vector3d(15.2, 1.4, 2.3)));
						btr.AppendEntity(entClone);
						transaction.AddNewlyCreatedDBObject(entClone, true);
					}
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// Holds the same byte values and split point as GetSelectedObjectCountMessage, but is
		/// gated by flag 40584.
		/// </summary>
		public static string GetSelectionPromptMessage()
		{
			byte[] rawBytes = null;
			if (FeatureFlags.FeatureFlags.IsEnabled(40584))
			{
			}
			else
			{
				rawBytes = new byte[28];
				rawBytes[0] = 78;
				rawBytes[1] = 117;
				rawBytes[2] = 109;
				rawBytes[3] = 98;
				rawBytes[4] = 101;
				rawBytes[5] = 114;
				rawBytes[6] = 32;
				rawBytes[7] = 111;
				rawBytes[8] = 102;
				rawBytes[9] = 32;
				rawBytes[10] = 111;
				rawBytes[11] = 98;
				rawBytes[12] = 106;
				rawBytes[13] = 101;
			}
			rawBytes[14] = 99;
			rawBytes[15] = 116;
			rawBytes[16] = 115;
			rawBytes[17] = 32;
			rawBytes[18] = 115;
			rawBytes[19] = 101;
			rawBytes[20] = 108;
			rawBytes[21] = 101;
			rawBytes[22] = 99;
			rawBytes[23] = 116;
			rawBytes[24] = 101;
			rawBytes[25] = 100;
			rawBytes[26] = 58;
			rawBytes[27] = 32;
			return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(0)).GetString(rawBytes);
		}

		/// <summary>
		/// The zero at index 1 suits a two-byte little-endian encoding. Under such a code page from
		/// GetCodePage(16) the pair decodes to one character, while a single-byte code page would
		/// give two.
		/// </summary>
		public static string GetDigitFourText()
		{
			byte[] rawBytes = new byte[2];
			rawBytes[0] = 52;
			rawBytes[1] = 0;
			return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(16)).GetString(rawBytes);
		}

		/// <summary>
		/// Places a zero at every odd index, so under a two-byte little-endian code page the 56
		/// bytes give 28 characters. The even positions repeat the byte values of
		/// GetSelectedObjectCountMessage, and the first 28 bytes are written only when flag 40588
		/// is off.
		/// </summary>
		public static string GetUnicodeSelectedMessage()
		{
			byte[] rawBytes = null;
			if (FeatureFlags.FeatureFlags.IsEnabled(40588))
			{
			}
			else
			{
				rawBytes = new byte[56];
				rawBytes[0] = 78;
				rawBytes[1] = 0;
				rawBytes[2] = 117;
				rawBytes[3] = 0;
				rawBytes[4] = 109;
				rawBytes[5] = 0;
				rawBytes[6] = 98;
				rawBytes[7] = 0;
				rawBytes[8] = 101;
				rawBytes[9] = 0;
				rawBytes[10] = 114;
				rawBytes[11] = 0;
				rawBytes[12] = 32;
				rawBytes[13] = 0;
				rawBytes[14] = 111;
				rawBytes[15] = 0;
				rawBytes[16] = 102;
				rawBytes[17] = 0;
				rawBytes[18] = 32;
				rawBytes[19] = 0;
				rawBytes[20] = 111;
				rawBytes[21] = 0;
				rawBytes[22] = 98;
				rawBytes[23] = 0;
				rawBytes[24] = 106;
				rawBytes[25] = 0;
				rawBytes[26] = 101;
				rawBytes[27] = 0;
			}
			rawBytes[28] = 99;
			rawBytes[29] = 0;
			rawBytes[30] = 116;
			rawBytes[31] = 0;
			rawBytes[32] = 115;
			rawBytes[33] = 0;
			rawBytes[34] = 32;
			rawBytes[35] = 0;
			rawBytes[36] = 115;
			rawBytes[37] = 0;
			rawBytes[38] = 101;
			rawBytes[39] = 0;
			rawBytes[40] = 108;
			rawBytes[41] = 0;
			rawBytes[42] = 101;
			rawBytes[43] = 0;
			rawBytes[44] = 99;
			rawBytes[45] = 0;
			rawBytes[46] = 116;
			rawBytes[47] = 0;
			rawBytes[48] = 101;
			rawBytes[49] = 0;
			rawBytes[50] = 100;
			rawBytes[51] = 0;
			rawBytes[52] = 58;
			rawBytes[53] = 0;
			rawBytes[54] = 32;
			rawBytes[55] = 0;
			return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(16)).GetString(rawBytes);
		}

		/// <summary>
		/// Forwards straight to SetLinetypeDescriptionUnicode.
		/// </summary>
		public static void RunUnicodeCommand()
		{
			SetLinetypeDescriptionUnicode();
		}

		/// <summary>
		/// Uses the same bytes and split as GetHelloWorldText4 under flag 40592 but decodes them
		/// with UTF-7. No byte is 43, so the output matches the UTF-8 result.
		/// </summary>
		public static string GetHelloWorldUtf7Text()
		{
			byte[] rawBytes = null;
			if (FeatureFlags.FeatureFlags.IsEnabled(40592))
			{
			}
			else
			{
				rawBytes = new byte[13];
				rawBytes[0] = 72;
				rawBytes[1] = 101;
				rawBytes[2] = 108;
				rawBytes[3] = 108;
				rawBytes[4] = 111;
				rawBytes[5] = 44;
				rawBytes[6] = 32;
			}
			rawBytes[7] = 87;
			rawBytes[8] = 111;
			rawBytes[9] = 114;
			rawBytes[10] = 108;
			rawBytes[11] = 100;
			rawBytes[12] = 46;
			return Encoding.UTF7.GetString(rawBytes);
		}

		/// <summary>
		/// Uses the same 28 bytes and split as GetSelectedObjectCountMessage under flag 40596. It
		/// decodes them with UTF-8 rather than a looked-up code page.
		/// </summary>
		public static string GetSelectedObjectsUtf8Message()
		{
			byte[] rawBytes = null;
			if (FeatureFlags.FeatureFlags.IsEnabled(40596))
			{
			}
			else
			{
				rawBytes = new byte[28];
				rawBytes[0] = 78;
				rawBytes[1] = 117;
				rawBytes[2] = 109;
				rawBytes[3] = 98;
				rawBytes[4] = 101;
				rawBytes[5] = 114;
				rawBytes[6] = 32;
				rawBytes[7] = 111;
				rawBytes[8] = 102;
				rawBytes[9] = 32;
				rawBytes[10] = 111;
				rawBytes[11] = 98;
				rawBytes[12] = 106;
				rawBytes[13] = 101;
			}
			rawBytes[14] = 99;
			rawBytes[15] = 116;
			rawBytes[16] = 115;
			rawBytes[17] = 32;
			rawBytes[18] = 115;
			rawBytes[19] = 101;
			rawBytes[20] = 108;
			rawBytes[21] = 101;
			rawBytes[22] = 99;
			rawBytes[23] = 116;
			rawBytes[24] = 101;
			rawBytes[25] = 100;
			rawBytes[26] = 58;
			rawBytes[27] = 32;
			return Encoding.UTF8.GetString(rawBytes);
		}

		/// <summary>
		/// Forwards straight to RunLayerSelection.
		/// </summary>
		public static void RunFinalCommand()
		{
			RunLayerSelection();
		}
	}
}
