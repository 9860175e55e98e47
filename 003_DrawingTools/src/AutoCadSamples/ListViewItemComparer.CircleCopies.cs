/*
 * Builds sample drawing geometry in the model space of the active document's database, and turns
 * fixed byte arrays into text with various encodings. Each drawing method follows the same
 * sequence: start a transaction, open the block table for reading and model space for writing,
 * create and configure an entity, append it to model space, register it with the transaction, then
 * commit. Most methods first ask FeatureFlags.Hum3LrZcNfp with a numeric key whether to run. Some
 * methods take the body when the call returns true and others return early when it does. The Run*
 * methods only forward to other static methods of this class.
 */
using System.Collections;
using System.Text;
using Autodesk.AutoCAD.ApplicationServices.Core;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Geometry;

namespace AutoCadSamples
{
	public partial class ListViewItemComparer : IComparer
	{
		/// <summary>
		/// Draws two circles centred on the origin with radii 5 and 7, then adds a copy of each
		/// moved 15 units along X, so the copies are centred at (15,0,0). The whole body runs only
		/// when Hum3LrZcNfp(40792) returns true.
		/// </summary>
		public static void DrawConcentricCirclesWithCopies()
		{
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(40792))
			{
				Database database = Application.DocumentManager.MdiActiveDocument.Database;
				// Nothing reaches the drawing unless Commit is called; leaving the using block
				// without it discards every entity added here.
				using (Transaction transaction = database.TransactionManager.StartTransaction())
				{
					BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead, false) as BlockTable;
					BlockTableRecord record = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite, false) as BlockTableRecord;
					Circle circle = new Circle();
					// SetDatabaseDefaults gives the new entity the database's current layer,
					// colour, linetype and similar settings before its geometry is set.
					circle.SetDatabaseDefaults();
					circle.Center = new Point3d(0.0, 0.0, 0.0);
					circle.Radius = 5.0;
					record.AppendEntity(circle);
					// AppendEntity puts the circle into model space, and AddNewlyCreatedDBObject
					// then lets the transaction track it; both calls are needed for each new
					// entity.
					transaction.AddNewlyCreatedDBObject(circle, true);
					Circle circle2 = new Circle();
					circle2.SetDatabaseDefaults();
					circle2.Center = new Point3d(0.0, 0.0, 0.0);
					circle2.Radius = 7.0;
					record.AppendEntity(circle2);
					transaction.AddNewlyCreatedDBObject(circle2, true);
					// The collection only groups the two originals so that one loop can copy them;
					// it owns nothing and is never added to the database.
					DBObjectCollection collection = new DBObjectCollection();
					collection.Add(circle);
					collection.Add(circle2);
					foreach (Entity entity in collection)
					{
						// Clone makes a separate copy that is not yet in any database, so it needs
						// its own AppendEntity and AddNewlyCreatedDBObject calls. The originals
						// stay where they are.
						Entity e = entity.Clone() as Entity;
						// Colour index 1 is red in the AutoCAD Color Index, which sets the copies
						// apart from the originals drawn with default colours.
						e.ColorIndex = 1;
						e.TransformBy(Matrix3d.Displacement(new Vector3d(15.0, 0.0, 0.0)));
						record.AppendEntity(e);
						transaction.AddNewlyCreatedDBObject(e, true);
					}
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// Adds a closed lightweight polyline and a magenta copy reflected across a line. It
		/// returns early, drawing nothing, when Hum3LrZcNfp(40796) returns true.
		/// </summary>
		public static void DrawClosedPolylineWithMirror()
		{
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(40796))
			{
				return;
			}
			Database database = Application.DocumentManager.MdiActiveDocument.Database;
			using (Transaction transaction = database.TransactionManager.StartTransaction())
			{
				BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead, false) as BlockTable;
				BlockTableRecord record = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite, false) as BlockTableRecord;
				Polyline polyline = new Polyline();
				polyline.SetDatabaseDefaults();
				// The three numbers after the point are the bulge, start width and end width of
				// the segment that begins at that vertex.
				polyline.AddVertexAt(3, new Point2d(5.2, 1.1), 2.0, 2.4, 0.0);
				polyline.AddVertexAt(1, new Point2d(3.2, 3.3), 2.3, 0.0, 3.4);
				polyline.AddVertexAt(2, new Point2d(2.3, 3.3), 3.3, 4.1, 4.0);
				polyline.AddVertexAt(3, new Point2d(7.4, 3.0), 3.0, 3.0, 3.3);
				polyline.AddVertexAt(8, new Point2d(5.4, 7.0), 4.4, 1.1, 1.1);
				polyline.AddVertexAt(9, new Point2d(7.2, 2.4), 4.1, 4.4, 3.1);
				// A negative bulge makes the arc on segment 1 turn clockwise.
				polyline.SetBulgeAt(1, -3.2);
				polyline.Closed = true;
				record.AppendEntity(polyline);
				transaction.AddNewlyCreatedDBObject(polyline, true);
				// The copy keeps the vertices, bulge and Closed setting of the original, so only
				// its colour and position change.
				Polyline polyline2 = polyline.Clone() as Polyline;
				polyline2.ColorIndex = 6;
				Point3d point3d = new Point3d(1.1, 8.29, 2.3);
				Point3d point3d2 = new Point3d(5.2, 4.27, 2.0);
				Line3d mirrorLine = new Line3d(point3d, point3d2);
				// Matrix3d.Mirroring with a Line3d reflects the copy about the 3D line through
				// point3d and point3d2. The original polyline is left as it is.
				polyline2.TransformBy(Matrix3d.Mirroring(mirrorLine));
				record.AppendEntity(polyline2);
				transaction.AddNewlyCreatedDBObject(polyline2, true);
				transaction.Commit();
			}
		}

		/// <summary>
		/// Returns null when Hum3LrZcNfp(40800) is true. Otherwise it decodes the bytes with the
		/// encoding whose name or code page comes from FeatureFlags.aBX3LmO8o8Q(0), so the result
		/// depends on that lookup.
		/// </summary>
		public static string GetSelectedCountMessageOne2()
		{
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(40800))
			{
				return default;
			}
			byte[] bytes = new byte[]
			{
				78,
				117,
				109,
				98,
				101,
				114,
				32,
				111,
				102,
				32,
				111,
				98,
				106,
				101,
				99,
				116,
				115,
				32,
				115,
				101,
				108,
				101,
				99,
				116,
				101,
				100,
				58,
				32,
				49
			};
			return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(bytes);
		}

		/// <summary>
		/// Forwards to DrawOffsetCirclesWithCopies and adds no checks of its own.
		/// </summary>
		public static void RunOffsetCircleSampleEntry()
		{
			DrawOffsetCirclesWithCopies();
		}

		/// <summary>
		/// Forwards to CreateLayerAndCircle2 and adds no checks of its own.
		/// </summary>
		public static void RunDimensionSampleEntry()
		{
			CreateLayerAndCircle2();
		}

		/// <summary>
		/// Works like DrawConcentricCirclesWithCopies but with offset centres and a 3D move, and it
		/// returns early when Hum3LrZcNfp(40804) is true. With the shift (16.1, 0, 2.2), the green
		/// copy of the circle at (2.1,0.2,2.2) ends up at (18.2,0.2,4.4), and the copy of the
		/// circle at (4.3,0.3,0.1) ends up at (20.4,0.3,2.3).
		/// </summary>
		public static void DrawOffsetCirclesWithCopies()
		{
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(40804))
			{
				return;
			}
			Database database = Application.DocumentManager.MdiActiveDocument.Database;
			using (Transaction transaction = database.TransactionManager.StartTransaction())
			{
				BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead, false) as BlockTable;
				BlockTableRecord record = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite, false) as BlockTableRecord;
				Circle circle = new Circle();
				circle.SetDatabaseDefaults();
				circle.Center = new Point3d(2.1, 0.2, 2.2);
				circle.Radius = 7.0;
				record.AppendEntity(circle);
				transaction.AddNewlyCreatedDBObject(circle, true);
				Circle circle2 = new Circle();
				circle2.SetDatabaseDefaults();
				circle2.Center = new Point3d(4.3, 0.3, 0.1);
				circle2.Radius = 10.4;
				record.AppendEntity(circle2);
				transaction.AddNewlyCreatedDBObject(circle2, true);
				DBObjectCollection collection = new DBObjectCollection();
				collection.Add(circle);
				collection.Add(circle2);
				foreach (Entity entity in collection)
				{
					Entity e = entity.Clone() as Entity;
					e.ColorIndex = 3;
					e.TransformBy(Matrix3d.Displacement(new Vector3d(16.1, 0.0, 2.2)));
					record.AppendEntity(e);
					transaction.AddNewlyCreatedDBObject(e, true);
				}
				transaction.Commit();
			}
		}

		/// <summary>
		/// Has no flag check, so it always decodes. Every second byte is zero, and the encoding
		/// returned for key 16 decides how the pairs are read.
		/// </summary>
		public static string GetStarredTheText()
		{
			byte[] bytes = new byte[]
			{
				42,
				0,
				84,
				0,
				104,
				0,
				101,
				0,
				42,
				0
			};
			return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(bytes);
		}

		/// <summary>
		/// Returns null when Hum3LrZcNfp(40808) is true; otherwise the bytes are read as UTF-7.
		/// </summary>
		public static string GetEncodedLabelText()
		{
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(40808))
			{
				return default;
			}
			byte[] bytes = new byte[]
			{
				43,
				65,
				67,
				111,
				45,
				84,
				104,
				101,
				43,
				65,
				67,
				111,
				45
			};
			return Encoding.UTF7.GetString(bytes);
		}

		/// <summary>
		/// Adds a three-vertex leader with an arrowhead drawn at its first vertex, (4.1,0,2). It
		/// returns early when Hum3LrZcNfp(40812) is true.
		/// </summary>
		public static void AddLeaderWithArrow()
		{
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(40812))
			{
				return;
			}
			Database database = Application.DocumentManager.MdiActiveDocument.Database;
			using (Transaction transaction = database.TransactionManager.StartTransaction())
			{
				BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead, false) as BlockTable;
				BlockTableRecord record = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite, false) as BlockTableRecord;
				Leader leader = new Leader();
				leader.SetDatabaseDefaults();
				leader.AppendVertex(new Point3d(4.1, 0.0, 2.0));
				leader.AppendVertex(new Point3d(8.2, 4.0, 0.1));
				leader.AppendVertex(new Point3d(7.2, 9.2, 2.1));
				leader.HasArrowHead = true;
				record.AppendEntity(leader);
				transaction.AddNewlyCreatedDBObject(leader, true);
				transaction.Commit();
			}
		}

		/// <summary>
		/// Forwards to AddRotatedPolyline, which is a different method from the leader one above.
		/// </summary>
		public static void RunLeaderSampleAlias()
		{
			AddRotatedPolyline();
		}

		/// <summary>
		/// Builds a closed polyline and scales it by 2.7 about (8.2,7.28,0.2) before adding it. For
		/// example, the vertex (4.3,4.3) moves to (8.2+2.7·(4.3−8.2), 7.28+2.7·(4.3−7.28)) =
		/// (−2.33, −0.766). The body runs only when Hum3LrZcNfp(40816) returns true.
		/// </summary>
		public static void AddScaledPolyline3()
		{
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(40816))
			{
				Database database = Application.DocumentManager.MdiActiveDocument.Database;
				using (Transaction transaction = database.TransactionManager.StartTransaction())
				{
					BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead, false) as BlockTable;
					BlockTableRecord record = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite, false) as BlockTableRecord;
					Polyline polyline = new Polyline();
					polyline.SetDatabaseDefaults();
					polyline.AddVertexAt(0, new Point2d(4.3, 4.3), 1.1, 2.2, 4.2);
					polyline.AddVertexAt(2, new Point2d(3.0, 7.2), 1.0, 0.1, 0.2);
					polyline.AddVertexAt(4, new Point2d(5.3, 5.3), 4.1, 4.1, 0.4);
					polyline.AddVertexAt(3, new Point2d(3.2, 6.2), 4.2, 1.2, 1.1);
					polyline.AddVertexAt(8, new Point2d(5.4, 5.0), 2.3, 1.0, 3.1);
					polyline.AddVertexAt(7, new Point2d(4.0, 6.1), 2.2, 0.2, 2.1);
					polyline.Closed = true;
					// Scaling is applied before AppendEntity, so only the scaled shape is ever
					// stored.
					polyline.TransformBy(Matrix3d.Scaling(2.7, new Point3d(8.2, 7.28, 0.2)));
					record.AppendEntity(polyline);
					transaction.AddNewlyCreatedDBObject(polyline, true);
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// Uses the same bytes and encoding lookup as GetSelectedCountMessageOne2 except for the
		/// final byte, and returns null when Hum3LrZcNfp(40820) is true.
		/// </summary>
		public static string GetSelectedCountMessageTwo()
		{
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(40820))
			{
				return default;
			}
			byte[] bytes = new byte[]
			{
				78,
				117,
				109,
				98,
				101,
				114,
				32,
				111,
				102,
				32,
				111,
				98,
				106,
				101,
				99,
				116,
				115,
				32,
				115,
				101,
				108,
				101,
				99,
				116,
				101,
				100,
				58,
				32,
				50
			};
			return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(bytes);
		}

		/// <summary>
		/// Encoding.UTF32 is little-endian, so each group of four bytes (low byte first) becomes
		/// one character. Returns null when Hum3LrZcNfp(40824) is true.
		/// </summary>
		public static string GetUtf32EncodedText()
		{
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(40824))
			{
				return default;
			}
			byte[] bytes = new byte[]
			{
				123,
				0,
				0,
				0,
				92,
				0,
				0,
				0,
				70,
				0,
				0,
				0,
				103,
				0,
				0,
				0,
				100,
				0,
				0,
				0,
				116,
				0,
				0,
				0,
				59,
				0,
				0,
				0,
				106,
				0,
				0,
				0,
				125,
				0,
				0,
				0,
				37,
				0,
				0,
				0,
				37,
				0,
				0,
				0,
				118,
				0,
				0,
				0,
				123,
				0,
				0,
				0,
				92,
				0,
				0,
				0,
				70,
				0,
				0,
				0,
				103,
				0,
				0,
				0,
				100,
				0,
				0,
				0,
				116,
				0,
				0,
				0,
				59,
				0,
				0,
				0,
				110,
				0,
				0,
				0,
				125,
				0,
				0,
				0,
				48,
				0,
				0,
				0,
				46,
				0,
				0,
				0,
				51,
				0,
				0,
				0,
				37,
				0,
				0,
				0,
				37,
				0,
				0,
				0,
				118,
				0,
				0,
				0,
				37,
				0,
				0,
				0,
				37,
				0,
				0,
				0,
				118,
				0,
				0,
				0,
				37,
				0,
				0,
				0,
				37,
				0,
				0,
				0,
				118,
				0,
				0,
				0,
				37,
				0,
				0,
				0,
				37,
				0,
				0,
				0,
				118,
				0,
				0,
				0
			};
			return Encoding.UTF32.GetString(bytes);
		}

		/// <summary>
		/// Forwards to AddPointAndSetPdMode and adds no checks of its own.
		/// </summary>
		public static void RunOutlineSampleCall()
		{
			AddPointAndSetPdMode();
		}

		/// <summary>
		/// Builds a closed six-vertex outline with zero bulge and width, then halves it about
		/// (4,4.25,0). For example, the vertex (1,2) becomes (4+0.5·(1−4), 4.25+0.5·(2−4.25)) =
		/// (2.5, 3.125). It returns early when Hum3LrZcNfp(40828) is true.
		/// </summary>
		public static void AddScaledOutlinePolyline()
		{
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(40828))
			{
				return;
			}
			Database database = Application.DocumentManager.MdiActiveDocument.Database;
			using (Transaction transaction = database.TransactionManager.StartTransaction())
			{
				BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead, false) as BlockTable;
				BlockTableRecord record = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite, false) as BlockTableRecord;
				Polyline polyline = new Polyline();
				polyline.SetDatabaseDefaults();
				polyline.AddVertexAt(0, new Point2d(1.0, 2.0), 0.0, 0.0, 0.0);
				polyline.AddVertexAt(1, new Point2d(1.0, 3.0), 0.0, 0.0, 0.0);
				polyline.AddVertexAt(2, new Point2d(2.0, 3.0), 0.0, 0.0, 0.0);
				polyline.AddVertexAt(3, new Point2d(3.0, 3.0), 0.0, 0.0, 0.0);
				polyline.AddVertexAt(4, new Point2d(4.0, 4.0), 0.0, 0.0, 0.0);
				polyline.AddVertexAt(5, new Point2d(4.0, 2.0), 0.0, 0.0, 0.0);
				polyline.Closed = true;
				polyline.TransformBy(Matrix3d.Scaling(0.5, new Point3d(4.0, 4.25, 0.0)));
				record.AppendEntity(polyline);
				transaction.AddNewlyCreatedDBObject(polyline, true);
				transaction.Commit();
			}
		}

		/// <summary>
		/// Returns null when Hum3LrZcNfp(40832) is true; otherwise it decodes the bytes as UTF-7.
		/// </summary>
		public static string GetAngleFromXAxisLabel()
		{
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(40832))
			{
				return default;
			}
			byte[] bytes = new byte[]
			{
				65,
				110,
				103,
				108,
				101,
				32,
				102,
				114,
				111,
				109,
				32,
				88,
				65,
				120,
				105,
				115,
				58,
				32
			};
			return Encoding.UTF7.GetString(bytes);
		}

		/// <summary>
		/// Adds a two-line angular dimension and runs only when Hum3LrZcNfp(40836) is true. Both
		/// lines start at (0,5,0) and run in directions (1,2) and (1,−2), each about 63.43° from
		/// the X axis, so they enclose about 126.87°. ArcPoint (3,5,0) lies on their bisector,
		/// which places the arc in that opening rather than in the reflex angle.
		/// </summary>
		public static void AddAngularDimension2()
		{
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(40836))
			{
				Database database = Application.DocumentManager.MdiActiveDocument.Database;
				using (Transaction transaction = database.TransactionManager.StartTransaction())
				{
					BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead, false) as BlockTable;
					BlockTableRecord record = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite, false) as BlockTableRecord;
					LineAngularDimension2 dimension = new LineAngularDimension2();
					dimension.SetDatabaseDefaults();
					dimension.XLine1Start = new Point3d(0.0, 5.0, 0.0);
					dimension.XLine1End = new Point3d(1.0, 7.0, 0.0);
					dimension.XLine2Start = new Point3d(0.0, 5.0, 0.0);
					dimension.XLine2End = new Point3d(1.0, 3.0, 0.0);
					dimension.ArcPoint = new Point3d(3.0, 5.0, 0.0);
					// Uses the database's current dimension style, so the arrows and text follow
					// whatever style is active.
					dimension.DimensionStyle = database.Dimstyle;
					record.AppendEntity(dimension);
					transaction.AddNewlyCreatedDBObject(dimension, true);
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// Forwards to RunEleventhCommand and adds no checks of its own.
		/// </summary>
		public static void RunAngularSampleCall()
		{
			RunEleventhCommand();
		}

		/// <summary>
		/// Has no flag check and always decodes its five bytes as UTF-7.
		/// </summary>
		public static string GetMTextTypeName2()
		{
			byte[] bytes = new byte[]
			{
				77,
				84,
				69,
				88,
				84
			};
			return Encoding.UTF7.GetString(bytes);
		}
	}
}
