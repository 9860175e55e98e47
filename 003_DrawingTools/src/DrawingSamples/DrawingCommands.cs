/*
 * Runs drawing and layer commands against the active document's database, with helpers that turn
 * fixed byte arrays into strings. Each drawing command works inside one transaction: it opens the
 * block table for read and model space for write, builds an entity, applies SetDatabaseDefaults,
 * appends it and registers it with AddNewlyCreatedDBObject. Nothing persists unless Commit runs
 * before the transaction is disposed. Most methods are gated by FeatureFlags.Hum3LrZcNfp with a
 * numeric id; some run only when it returns true and others return early when it does. Label,
 * pattern and layer names come from helper calls rather than literals.
 */
using System.Text;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using acApp = Autodesk.AutoCAD.ApplicationServices.Core.Application;
namespace DrawingSamples
{
	public partial class DrawingCommands
	{
		/// <summary>
		/// Builds one string of every layer name in the active drawing and shows it in an alert
		/// dialog.
		/// </summary>
		public static void ListLayerNames()
		{
			// The whole command runs only when Hum3LrZcNfp(4232) returns true; otherwise it does
			// nothing.
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(4232))
			{
				Database database = acApp.DocumentManager.MdiActiveDocument.Database;
				// The transaction only reads, so it is never committed, and disposing it leaves
				// the database unchanged.
				using (Transaction transaction = database.TransactionManager.StartTransaction())
				{
					LayerTable layerTable = transaction.GetObject(database.LayerTableId, OpenMode.ForRead) as LayerTable;
					string layerNames = "";
					LayerTableRecord layerRecord;
					foreach (ObjectId layerId in layerTable)
					{
						layerRecord = transaction.GetObject(layerId, OpenMode.ForRead) as LayerTableRecord;
						// Each name is preceded by the string aBX3LmO8o8Q(34) returns, so a table
						// with three layers gives prefix+name three times, with a prefix before
						// even the first name.
						layerNames += FeatureFlags.FeatureFlags.aBX3LmO8o8Q(34) + layerRecord.Name;
					}

					// The header from GetLayerListHeader goes in front of the accumulated names,
					// and the dialog blocks until the user dismisses it.
					acApp.ShowAlertDialog(GetLayerListHeader() + layerNames);
				}
			}
		}

		/// <summary>
		/// Decodes ten fixed bytes with the encoding whose name aBX3LmO8o8Q(16) returns;
		/// GetEncoding throws for a name it does not know.
		/// </summary>
		public static string GetEncodedViewLabel()
		{
			byte[] bytes = new byte[10]
			                      {
			                      	0x56,
			                      	0x00,
			                      	0x69,
			                      	0x00,
			                      	0x65,
			                      	0x00,
			                      	0x77,
			                      	0x00,
			                      	0x31,
			                      	0x00
			                      };
			return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(bytes);
		}

		/// <summary>
		/// Draws a closed polyline with arcs and widths, then adds a recolored mirror copy of it,
		/// committing both together.
		/// </summary>
		public static void DrawMirroredPolyline()
		{
			// Returns early when Hum3LrZcNfp(4236) is true, so the drawing happens only when it is
			// false.
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(4236))
			{
				return;
			}
			Database database = acApp.DocumentManager.MdiActiveDocument.Database;
			using (Transaction transaction = database.TransactionManager.StartTransaction())
			{
				BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
				// Model space must be open for write because AppendEntity changes it.
				BlockTableRecord modelSpace = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
				Polyline polyline = new Polyline();
				// Takes layer, color, linetype and similar properties from the database defaults
				// before the geometry is set.
				polyline.SetDatabaseDefaults();
				// Arguments are index, point, bulge, start width and end width; a bulge of 2 is
				// tan(angle/4), so that segment sweeps 4·atan(2) ≈ 253.7 degrees.
				polyline.AddVertexAt(2, new Point2d(5.4, 3d), 2d, 0d, 4.3);
				polyline.AddVertexAt(1, new Point2d(5.2, 5.2), 2.3, 1.3, 4.2);
				polyline.AddVertexAt(5, new Point2d(2d, 5d), 2.2, 0.2, 2.1);
				polyline.AddVertexAt(3, new Point2d(5.4, 5.3), 1.3, 4d, 3.2);
				polyline.AddVertexAt(8, new Point2d(5.4, 4.2), 0.2, 3d, 0.4);
				polyline.AddVertexAt(9, new Point2d(4.3, 3.1), 1.2, 3.4, 2d);
				// A negative bulge turns the arc clockwise; -6 gives 4·atan(6) ≈ 322.2 degrees for
				// the segment starting at vertex 4.
				polyline.SetBulgeAt(4, -6d);
				// Closing adds a final segment from the last vertex back to the first, which also
				// carries a bulge and widths.
				polyline.Closed = true;
				modelSpace.AppendEntity(polyline);
				// Registering the new entity lets the transaction close it at Commit; without this
				// step the object would stay open.
				transaction.AddNewlyCreatedDBObject(polyline, true);
				// The clone is taken after the original is in the database, but the copy itself is
				// not resident until it is appended below.
				Polyline mirrored = polyline.Clone() as Polyline;
				// Color index 8 replaces the color the clone inherited from the original.
				mirrored.ColorIndex = 8;
				Point3d mirrorStart = new Point3d(4.3, 6.28, 4.3);
				Point3d mirrorEnd = new Point3d(8d, 5.28, 4.4);
				Line3d mirrorLine = new Line3d(mirrorStart, mirrorEnd);
				// The two mirror points differ in Z, so the line is slanted and the reflected copy
				// need not stay in the original's plane.
				mirrored.TransformBy(Matrix3d.Mirroring(mirrorLine));
				modelSpace.AppendEntity(mirrored);
				transaction.AddNewlyCreatedDBObject(mirrored, true);
				transaction.Commit();
			}
		}

		/// <summary>
		/// Fills the array only when Hum3LrZcNfp(4240) is false; UTF-32 uses four bytes per
		/// character, so the 60 bytes decode to 15 characters.
		/// </summary>
		public static string GetEncodedNoteText()
		{
			byte[] bytes = default(byte[]);
			if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(4240))
			{
				bytes = new byte[60]
				        {
				         0x54, 0x00, 0x00, 0x00, 0x68, 0x00, 0x00, 0x00, 0x65, 0x00,
				         0x00, 0x00, 0x20, 0x00, 0x00, 0x00, 0x76, 0x00, 0x00, 0x00,
				         0x61, 0x00, 0x00, 0x00, 0x6C, 0x00, 0x00, 0x00, 0x75, 0x00,
				         0x00, 0x00, 0x65, 0x00, 0x00, 0x00, 0x20, 0x00, 0x00, 0x00,
				         0x69, 0x00, 0x00, 0x00, 0x73, 0x00, 0x00, 0x00, 0x20, 0x00,
				         0x00, 0x00, 0x3C, 0x00, 0x00, 0x00, 0x3E, 0x00, 0x00, 0x00
				        };
			}
			return System.Text.Encoding.UTF32.GetString(bytes);
		}

		/// <summary>
		/// Places multiline text in model space and attaches an arrowed leader to it, only when
		/// Hum3LrZcNfp(4244) returns true.
		/// </summary>
		public static void DrawAnnotationLeader()
		{
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(4244))
			{
				Database database = acApp.DocumentManager.MdiActiveDocument.Database;
				using (Transaction transaction = database.TransactionManager.StartTransaction())
				{
					BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
					BlockTableRecord modelSpace = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
					MText note = new MText();
					note.SetDatabaseDefaults();
					note.Contents = GetWelcomeText();
					note.Location = new Point3d(5.4, 9.3, 1.1);
					// Lines longer than 4.2 drawing units wrap inside this width.
					note.Width = 4.2;
					modelSpace.AppendEntity(note);
					transaction.AddNewlyCreatedDBObject(note, true);
					// The leader's three vertices are appended in order, and the arrowhead sits at
					// the first one.
					Leader leader = new Leader();
					leader.SetDatabaseDefaults();
					leader.AppendVertex(new Point3d(4.4, 2.1, 4.3));
					leader.AppendVertex(new Point3d(7.2, 5.3, 1.3));
					leader.AppendVertex(new Point3d(7.2, 7d, 2.3));
					leader.HasArrowHead = true;
					modelSpace.AppendEntity(leader);
					transaction.AddNewlyCreatedDBObject(leader, true);
					// The association needs the note's ObjectId, which is valid only because the
					// note was appended and registered first; the leader must also already be in
					// the database.
					leader.Annotation = note.ObjectId;
					// Recomputes the leader's geometry so that its end connects to the attached
					// note.
					leader.EvaluateLeader();
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// Decodes five fixed bytes with the encoding named by aBX3LmO8o8Q(0), the same lookup
		/// GetEncodedCode uses.
		/// </summary>
		public static string GetEncodedBlockName()
		{
			byte[] bytes = new byte[5]
			                      {
			                      	0x56,
			                      	0x69,
			                      	0x65,
			                      	0x77,
			                      	0x31
			                      };
			return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(bytes);
		}

		/// <summary>
		/// The array is set only when Hum3LrZcNfp(4248) is false.
		/// </summary>
		public static string GetUtf7Text2()
		{
			byte[] bytes = default(byte[]);
			if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(4248))
			{
				bytes = new byte[91]
				             {
				             	0x2B,
				             	0x41,
				             	0x48,
				             	0x73,
				             	0x41,
				             	0x58,
				             	0x41,
				             	0x2D,
				             	0x46,
				             	0x67,
				             	0x64,
				             	0x74,
				             	0x2B,
				             	0x41,
				             	0x44,
				             	0x73,
				             	0x2D,
				             	0x6A,
				             	0x2B,
				             	0x41,
				             	0x48,
				             	0x30,
				             	0x41,
				             	0x4A,
				             	0x51,
				             	0x41,
				             	0x6C,
				             	0x2D,
				             	0x76,
				             	0x2B,
				             	0x41,
				             	0x48,
				             	0x73,
				             	0x41,
				             	0x58,
				             	0x41,
				             	0x2D,
				             	0x46,
				             	0x67,
				             	0x64,
				             	0x74,
				             	0x2B,
				             	0x41,
				             	0x44,
				             	0x73,
				             	0x2D,
				             	0x6E,
				             	0x2B,
				             	0x41,
				             	0x48,
				             	0x30,
				             	0x2D,
				             	0x32,
				             	0x2E,
				             	0x35,
				             	0x2B,
				             	0x41,
				             	0x43,
				             	0x55,
				             	0x41,
				             	0x4A,
				             	0x51,
				             	0x2D,
				             	0x76,
				             	0x2B,
				             	0x41,
				             	0x43,
				             	0x55,
				             	0x41,
				             	0x4A,
				             	0x51,
				             	0x2D,
				             	0x76,
				             	0x2B,
				             	0x41,
				             	0x43,
				             	0x55,
				             	0x41,
				             	0x4A,
				             	0x51,
				             	0x2D,
				             	0x76,
				             	0x2B,
				             	0x41,
				             	0x43,
				             	0x55,
				             	0x41,
				             	0x4A,
				             	0x51,
				             	0x2D,
				             	0x76
				             };
			}
			// In UTF-7, a '+' opens a base64-shifted run and a '-' closes it, so the 91 bytes do
			// not map one-to-one to characters.
			return System.Text.Encoding.UTF7.GetString(bytes);
		}

		/// <summary>
		/// Filled only when Hum3LrZcNfp(4252) is false; the 20 bytes decode to five UTF-32
		/// characters.
		/// </summary>
		public static string GetEncodedVersionName()
		{
			byte[] bytes = default(byte[]);
			if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(4252))
			{
				bytes = new byte[20]
				             {
				             	0x56,
				             	0x00,
				             	0x00,
				             	0x00,
				             	0x69,
				             	0x00,
				             	0x00,
				             	0x00,
				             	0x65,
				             	0x00,
				             	0x00,
				             	0x00,
				             	0x77,
				             	0x00,
				             	0x00,
				             	0x00,
				             	0x31,
				             	0x00,
				             	0x00,
				             	0x00
				             };
			}
			return System.Text.Encoding.UTF32.GetString(bytes);
		}

		/// <summary>
		/// Filled only when Hum3LrZcNfp(4256) is false, then decoded with the same encoding name as
		/// GetEncodedViewLabel.
		/// </summary>
		public static string GetEncodedTemplateName()
		{
			byte[] bytes = default(byte[]);
			if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(4256))
			{
				bytes = new byte[16]
				             {
				             	0x61,
				             	0x00,
				             	0x63,
				             	0x00,
				             	0x61,
				             	0x00,
				             	0x64,
				             	0x00,
				             	0x2E,
				             	0x00,
				             	0x64,
				             	0x00,
				             	0x77,
				             	0x00,
				             	0x74,
				             	0x00
				             };
			}
			return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(bytes);
		}

		/// <summary>
		/// Builds a closed six-vertex polyline, scales it, and adds it to model space, only when
		/// Hum3LrZcNfp(4260) is false.
		/// </summary>
		public static void DrawScaledPolyline2()
		{
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(4260))
			{
				return;
			}
			Database database = acApp.DocumentManager.MdiActiveDocument.Database;
			using (Transaction transaction = database.TransactionManager.StartTransaction())
			{
				BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
				BlockTableRecord modelSpace = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
				Polyline polyline = new Polyline();
				polyline.SetDatabaseDefaults();
				polyline.AddVertexAt(4, new Point2d(5d, 3.1), 3.4, 1.1, 3d);
				polyline.AddVertexAt(1, new Point2d(3.1, 5.2), 2d, 2.3, 1d);
				polyline.AddVertexAt(4, new Point2d(6.4, 6d), 0.1, 3d, 0.1);
				polyline.AddVertexAt(5, new Point2d(3d, 7.4), 2.3, 1.1, 2.1);
				polyline.AddVertexAt(4, new Point2d(4.4, 5d), 3d, 2.3, 3.4);
				polyline.AddVertexAt(9, new Point2d(6d, 4.3), 3.3, 4.2, 3.4);
				// The polyline is closed before it is transformed, so the scaling also applies to
				// the closing segment.
				polyline.Closed = true;
				// Uniform scaling about a base point moves each point to base + 3.9·(point −
				// base); in XY, vertex (5, 3.1) ends at (5.2 + 3.9·(−0.2), 6.28 + 3.9·(−3.18)) =
				// (4.42, −6.122).
				polyline.TransformBy(Matrix3d.Scaling(3.9, new Point3d(5.2, 6.28, 2.3)));
				modelSpace.AppendEntity(polyline);
				transaction.AddNewlyCreatedDBObject(polyline, true);
				transaction.Commit();
			}
		}

		/// <summary>
		/// Draws a circle and fills it with an associative hatch, unless Hum3LrZcNfp(4264) returns
		/// true.
		/// </summary>
		public static void DrawHatchedCircle()
		{
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(4264))
			{
				return;
			}
			Database database = acApp.DocumentManager.MdiActiveDocument.Database;
			using (Transaction transaction = database.TransactionManager.StartTransaction())
			{
				BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
				BlockTableRecord modelSpace = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
				Circle circle = new Circle();
				circle.SetDatabaseDefaults();
				circle.Center = new Point3d(6.2, 3.3, 2.3);
				// The radius of 4 around a center at Z 2.3 puts the circle, and so the hatch
				// boundary, at elevation 2.3.
				circle.Radius = 4d;
				modelSpace.AppendEntity(circle);
				transaction.AddNewlyCreatedDBObject(circle, true);
				ObjectIdCollection loopIds = new ObjectIdCollection();
				// The loop refers to the circle by ObjectId, which exists only after the circle is
				// appended.
				loopIds.Add(circle.ObjectId);
				Hatch hatch = new Hatch();
				// The hatch is appended and registered before its pattern and associativity are
				// set, because linking it to its boundary object needs a database-resident hatch.
				modelSpace.AppendEntity(hatch);
				transaction.AddNewlyCreatedDBObject(hatch, true);
				hatch.SetDatabaseDefaults();
				// The name from GetHatchPatternName must match a predefined pattern, because the
				// type is PreDefined.
				hatch.SetHatchPattern(HatchPatternType.PreDefined, GetHatchPatternName());
				hatch.Associative = true;
				// Associative is set before the loop is appended, so the hatch follows later edits
				// to the circle.
				hatch.AppendLoop(HatchLoopTypes.Outermost, loopIds);
				// Computes the fill from the loop just added; without this call the hatch has no
				// evaluated geometry.
				hatch.EvaluateHatch(true);
				transaction.Commit();
			}
		}

		/// <summary>
		/// Holds the same 20 bytes as GetEncodedVersionName but is gated by flag id 4268, giving
		/// five UTF-32 characters when filled.
		/// </summary>
		public static string GetEncodedVersionLabel()
		{
			byte[] bytes = default(byte[]);
			if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(4268))
			{
				bytes = new byte[20]
				             {
				             	0x56,
				             	0x00,
				             	0x00,
				             	0x00,
				             	0x69,
				             	0x00,
				             	0x00,
				             	0x00,
				             	0x65,
				             	0x00,
				             	0x00,
				             	0x00,
				             	0x77,
				             	0x00,
				             	0x00,
				             	0x00,
				             	0x31,
				             	0x00,
				             	0x00,
				             	0x00
				             };
			}
			return System.Text.Encoding.UTF32.GetString(bytes);
		}

		/// <summary>
		/// Filled only when Hum3LrZcNfp(4272) is false; every byte is below 0x80, so UTF-8 gives
		/// one character per byte, 13 in all.
		/// </summary>
		public static string GetEncodedTypeName2()
		{
			byte[] bytes = default(byte[]);
			if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(4272))
			{
				bytes = new byte[13]
				             {
				             	0x43,
				             	0x6F,
				             	0x6C,
				             	0x6F,
				             	0x72,
				             	0x4C,
				             	0x69,
				             	0x6E,
				             	0x65,
				             	0x74,
				             	0x79,
				             	0x70,
				             	0x65
				             };
			}
			return System.Text.Encoding.UTF8.GetString(bytes);
		}

		/// <summary>
		/// Filled only when Hum3LrZcNfp(4276) is false; 52 bytes at four per character decode to 13
		/// UTF-32 characters.
		/// </summary>
		public static string GetEncodedTypeNote()
		{
			byte[] bytes = default(byte[]);
			if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(4276))
			{
				bytes = new byte[52]
				             {
				             	0x43,
				             	0x00,
				             	0x00,
				             	0x00,
				             	0x6F,
				             	0x00,
				             	0x00,
				             	0x00,
				             	0x6C,
				             	0x00,
				             	0x00,
				             	0x00,
				             	0x6F,
				             	0x00,
				             	0x00,
				             	0x00,
				             	0x72,
				             	0x00,
				             	0x00,
				             	0x00,
				             	0x4C,
				             	0x00,
				             	0x00,
				             	0x00,
				             	0x69,
				             	0x00,
				             	0x00,
				             	0x00,
				             	0x6E,
				             	0x00,
				             	0x00,
				             	0x00,
				             	0x65,
				             	0x00,
				             	0x00,
				             	0x00,
				             	0x74,
				             	0x00,
				             	0x00,
				             	0x00,
				             	0x79,
				             	0x00,
				             	0x00,
				             	0x00,
				             	0x70,
				             	0x00,
				             	0x00,
				             	0x00,
				             	0x65,
				             	0x00,
				             	0x00,
				             	0x00
				             };
			}
			return System.Text.Encoding.UTF32.GetString(bytes);
		}

		/// <summary>
		/// Decodes two fixed bytes with the encoding named by aBX3LmO8o8Q(0).
		/// </summary>
		public static string GetEncodedCode()
		{
			byte[] bytes = new byte[2]
			                      {
			                      	0x78,
			                      	0x32
			                      };
			return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(bytes);
		}

		/// <summary>
		/// Adds a feature control frame whose text comes from GetFormatString, only when
		/// Hum3LrZcNfp(4280) returns true.
		/// </summary>
		public static void DrawFeatureFrame()
		{
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(4280))
			{
				Database database = acApp.DocumentManager.MdiActiveDocument.Database;
				using (Transaction transaction = database.TransactionManager.StartTransaction())
				{
					BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
					BlockTableRecord modelSpace = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
					FeatureControlFrame frame = new FeatureControlFrame();
					frame.SetDatabaseDefaults();
					frame.Text = GetFormatString();
					frame.Location = new Point3d(7.3, 7.1, 3.2);
					modelSpace.AppendEntity(frame);
					transaction.AddNewlyCreatedDBObject(frame, true);
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// Renames a layer state from the name LoadFirstLabel returns to the name
		/// GetNewLayerStateName returns, with no feature-flag gate.
		/// </summary>
		public static void RenameLayerState()
		{
			LayerStateManager layerStateManager = acApp.DocumentManager.MdiActiveDocument.Database.LayerStateManager;
			string oldName = LoadFirstLabel();
			string newName = GetNewLayerStateName();
			// Renaming happens only if the old state exists and the new name is free; in any other
			// case the method silently does nothing.
			if (layerStateManager.HasLayerState(oldName) && !layerStateManager.HasLayerState(newName))
			{
				layerStateManager.RenameLayerState(oldName, newName);
			}
		}

		/// <summary>
		/// Copies an existing layer's properties into a new layer under another name.
		/// </summary>
		public static void CloneLayer()
		{
			Database database = acApp.DocumentManager.MdiActiveDocument.Database;
			using (Transaction transaction = database.TransactionManager.StartTransaction())
			{
				// The layer table is opened for write because Add changes it.
				LayerTable layerTable = transaction.GetObject(database.LayerTableId, OpenMode.ForWrite) as LayerTable;
				// The indexer throws if no layer has the name GetSourceLayerName returns; Clone
				// gives a copy that is not yet in the database.
				LayerTableRecord layerCopy = transaction.GetObject(layerTable[GetSourceLayerName()], OpenMode.ForRead).Clone() as LayerTableRecord;
				layerCopy.Name = FeatureFlags.FeatureFlags.aBX3LmO8o8Q(176);
				// Add throws if a layer named aBX3LmO8o8Q(176) already exists, so a second run
				// fails, and disposing the uncommitted transaction discards the work.
				layerTable.Add(layerCopy);
				transaction.AddNewlyCreatedDBObject(layerCopy, true);
				transaction.Commit();
			}
		}

	}
}
