/*
 * Adds entities to the model space of the active AutoCAD drawing, asks the user for points and
 * selections, and builds message strings from byte arrays. The drawing methods open the block
 * table and model space in a transaction, add one or two objects, and commit. The prompt methods
 * read labels from FeatureFlags.ConfigHelper.GetText or from the string helpers, then show the
 * result with ShowAlertDialog. Each public method is guarded by FeatureFlags.ConfigHelper.IsSet
 * with its own key; some run when the flag is set and others when it is clear. No state is shared
 * between the methods.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;

using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.ApplicationServices.Core;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.EditorInput;

using System.Security.Cryptography;
using System.Web.Services;
using System.Xml.Serialization;
using System.ServiceModel;

namespace DrawingTools
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Draws a fixed circle and an associative hatch that uses the circle as its outer
		/// boundary, all in one transaction. It runs only when flag 38512 is set.
		/// </summary>
		public static void AddCircleWithHatch()
		{
			if (FeatureFlags.ConfigHelper.IsSet(38512))
			{
				Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;

				using (Transaction transaction = database.TransactionManager.StartTransaction())
				{
					BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
					// Model space is opened for write because both new entities are appended to
					// it, while the block table is only read to look up its id.
					BlockTableRecord modelSpace = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;


					// Create a circle with a given center and radius.
					Circle circle = new Circle();
					circle.SetDatabaseDefaults();
					circle.Center = new Point3d(8.1, 4.2, 4.1);
					circle.Radius = 7.3;

					// Add the new object to the drawing
					modelSpace.AppendEntity(circle);
					// The circle must be in the database before its ObjectId is put in the loop
					// collection, because a newly created entity has no valid id until it is
					// appended.
					transaction.AddNewlyCreatedDBObject(circle, true);

					// Add the objects to a collection for the loop
					ObjectIdCollection loopIds = new ObjectIdCollection();

					loopIds.Add(circle.ObjectId);


					// The hatch is appended and registered with the transaction before it gets its
					// pattern, associativity and loop. This keeps it in the database when it is
					// linked to the circle's ObjectId as a boundary.
					Hatch hatch1 = new Hatch();
					modelSpace.AppendEntity(hatch1);
					transaction.AddNewlyCreatedDBObject(hatch1, true);

					// Set the properties of the hatch
					hatch1.SetDatabaseDefaults();
					// The pattern name comes from GetResourceLabelF.
					hatch1.SetHatchPattern(HatchPatternType.PreDefined, GetResourceLabelF());
					hatch1.Associative = true;
					// Outermost marks the circle as the outer boundary. With Associative set, the
					// hatch stays linked to the circle's ObjectId.
					hatch1.AppendLoop(HatchLoopTypes.Outermost, loopIds);
					hatch1.EvaluateHatch(true);

					// Increment the scale by 4 and re-evaluate
					hatch1.PatternScale = hatch1.PatternScale + 4;
					// The pattern is set again with its own type and name so that the new
					// PatternScale applies to the pattern definition. EvaluateHatch then rebuilds
					// the fill at the larger scale.
					hatch1.SetHatchPattern(hatch1.PatternType, hatch1.PatternName);
					hatch1.EvaluateHatch(true);

					// Without Commit, disposing the transaction at the end of the using block
					// rolls back both new entities.
					transaction.Commit();
				}
			}
		}
		/// <summary>
		/// Builds a 17-byte buffer and decodes it with the encoding whose name GetText(0) returns.
		/// Indexes 0 to 8 are written only in the branch where flag 38516 is clear. Indexes 9 to 16
		/// are written after the branch in either case.
		/// </summary>
		public static string DecodeByteStringOne()
		{
			byte[] bytes = null;
			if (FeatureFlags.ConfigHelper.IsSet(38516))
			{}
			else
			{
				bytes = new byte[17];
				bytes[0] = 84;
				bytes[1] = 101;
				bytes[2] = 109;
				bytes[3] = 112;
				bytes[4] = 108;
				bytes[5] = 97;
				bytes[6] = 116;
				bytes[7] = 101;
				bytes[8] = 92;
			}
			bytes[9] = 97;
			bytes[10] = 99;
			bytes[11] = 97;
			bytes[12] = 100;
			bytes[13] = 46;
			bytes[14] = 100;
			bytes[15] = 119;
			bytes[16] = 116;

			// GetEncoding throws if GetText(0) does not name an encoding the runtime knows.
			return Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetText(0)).GetString(bytes);
		}
		/// <summary>
		/// Builds a 56-byte buffer the same way and decodes it with the encoding named by
		/// GetText(16). Indexes 0 to 27 are filled only when flag 38520 is clear, and indexes 28 to
		/// 55 always.
		/// </summary>
		public static string DecodeWideTextOne()
		{
			byte[] bytes = null;
			if (FeatureFlags.ConfigHelper.IsSet(38520))
			{}
			else
			{
				bytes = new byte[56];
				bytes[0] = 78;
				bytes[1] = 0;
				bytes[2] = 117;
				bytes[3] = 0;
				bytes[4] = 109;
				bytes[5] = 0;
				bytes[6] = 98;
				bytes[7] = 0;
				bytes[8] = 101;
				bytes[9] = 0;
				bytes[10] = 114;
				bytes[11] = 0;
				bytes[12] = 32;
				bytes[13] = 0;
				bytes[14] = 111;
				bytes[15] = 0;
				bytes[16] = 102;
				bytes[17] = 0;
				bytes[18] = 32;
				bytes[19] = 0;
				bytes[20] = 111;
				bytes[21] = 0;
				bytes[22] = 98;
				bytes[23] = 0;
				bytes[24] = 106;
				bytes[25] = 0;
				bytes[26] = 101;
				bytes[27] = 0;
			}
			bytes[28] = 99;
			bytes[29] = 0;
			bytes[30] = 116;
			bytes[31] = 0;
			bytes[32] = 115;
			bytes[33] = 0;
			bytes[34] = 32;
			bytes[35] = 0;
			bytes[36] = 115;
			bytes[37] = 0;
			bytes[38] = 101;
			bytes[39] = 0;
			bytes[40] = 108;
			bytes[41] = 0;
			bytes[42] = 101;
			bytes[43] = 0;
			bytes[44] = 99;
			bytes[45] = 0;
			bytes[46] = 116;
			bytes[47] = 0;
			bytes[48] = 101;
			bytes[49] = 0;
			bytes[50] = 100;
			bytes[51] = 0;
			bytes[52] = 58;
			bytes[53] = 0;
			bytes[54] = 32;
			bytes[55] = 0;

			return Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetText(16)).GetString(bytes);
		}
		/// <summary>
		/// Has no flag check. It fills all 8 bytes and decodes them with the encoding named by
		/// GetText(0), so the result depends only on that configured name.
		/// </summary>
		public static string DecodeByteStringTwo()
		{
			byte[] bytes = new byte[8];
			bytes[0] = 200;
			bytes[1] = 161;
			bytes[2] = 207;
			bytes[3] = 251;
			bytes[4] = 40;
			bytes[5] = 38;
			bytes[6] = 67;
			bytes[7] = 41;

			return Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetText(0)).GetString(bytes);
		}
		/// <summary>
		/// Fills an 18-byte buffer, with indexes 0 to 8 only when flag 38524 is clear, and decodes
		/// it with the fixed UTF-7 encoding instead of a configured one.
		/// </summary>
		public static string DecodeUtf7Text()
		{
			byte[] bytes = null;
			if (FeatureFlags.ConfigHelper.IsSet(38524))
			{}
			else
			{
				bytes = new byte[18];
				bytes[0] = 65;
				bytes[1] = 114;
				bytes[2] = 101;
				bytes[3] = 97;
				bytes[4] = 32;
				bytes[5] = 111;
				bytes[6] = 102;
				bytes[7] = 32;
				bytes[8] = 112;
			}
			bytes[9] = 111;
			bytes[10] = 108;
			bytes[11] = 121;
			bytes[12] = 108;
			bytes[13] = 105;
			bytes[14] = 110;
			bytes[15] = 101;
			bytes[16] = 58;
			bytes[17] = 32;

			return Encoding.UTF7.GetString(bytes);
		}
		/// <summary>
		/// Collects five points from the user, each one shown as a rubber band from the previous
		/// point. It builds a closed polyline from them and shows its area. It runs only when flag
		/// 38528 is clear.
		/// </summary>
		public static void PromptPolylineFromPoints()
		{
			if (FeatureFlags.ConfigHelper.IsSet(38528) == false)
			{
				Document document = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;

				// Create a point collection
				Point2dCollection points = new Point2dCollection();

				// Prompt for the first point
				PromptPointOptions pointOptions = new PromptPointOptions("");

				// Each prompt text comes from GetText. The first uses key 1002, and the loop uses
				// keys 1050, 1100, 1148 and 1198 for points two to five.
				pointOptions.Message = FeatureFlags.ConfigHelper.GetText(1002);

				// The point is added before its status is checked, so a cancelled prompt still
				// adds a point built from the result's Value.
				PromptPointResult pointResult = document.Editor.GetPoint(pointOptions);

				// Add the first point
				points.Add(new Point2d(pointResult.Value.X, pointResult.Value.Y));

				// Proceed only if the first point was selected
				if (pointResult.Status != PromptStatus.Cancel)
				{
					// The loop runs four times after the first point, so a run that is not
					// cancelled leaves exactly five entries. These are indexes 0 to 4, which the
					// AddVertexAt calls below read.
					for (int index = 1; index <= 4; index++)
					{
						int step = index;
						switch (step)
						{
							case 1:

								pointOptions.Message = FeatureFlags.ConfigHelper.GetText(1050);

								break;
							case 2:

								pointOptions.Message = FeatureFlags.ConfigHelper.GetText(1100);

								break;
							case 3:

								pointOptions.Message = FeatureFlags.ConfigHelper.GetText(1148);

								break;
							case 4:

								pointOptions.Message = FeatureFlags.ConfigHelper.GetText(1198);

								break;
						}

						// Use the previous point as the base this time
						pointOptions.UseBasePoint = true;

						// BasePoint is taken from the previous result before pointResult is
						// overwritten, so each prompt draws its rubber band from the point just
						// picked.
						pointOptions.BasePoint = pointResult.Value;

						// Ask for the next point
						pointResult = document.Editor.GetPoint(pointOptions);

						// Add the point
						points.Add(new Point2d(pointResult.Value.X, pointResult.Value.Y));

						// End if cancelled
						if (pointResult.Status == PromptStatus.Cancel)
						{
							// Only PromptStatus.Cancel stops the method here. The point from the
							// cancelled prompt was already added, but the collection is dropped
							// with no polyline built.
							return;
						}
					}
					// Use the final collection of points to create a polyline
					Polyline polyline = new Polyline();
					// The polyline is never appended to a database. It exists only to compute its
					// area and is disposed in the finally block, even if ShowAlertDialog or a
					// vertex call throws.
					try
					{
						// The three numbers after each point are the bulge, start width and end
						// width of the segment that starts at that vertex. A non-zero bulge makes
						// that segment an arc, which changes the area.
						polyline.AddVertexAt(0, points[0], 1.4, 3.3, 0.3);
						polyline.AddVertexAt(1, points[1], 2.3, 2.1, 4.1);
						polyline.AddVertexAt(2, points[2], 1.1, 2.3, 0.4);
						polyline.AddVertexAt(3, points[3], 2.2, 3.1, 3.3);
						polyline.AddVertexAt(4, points[4], 0.4, 3.1, 4.3);
						// Closed adds the segment from vertex 4 back to vertex 0, using vertex 4's
						// bulge, so the area is that of the full closed shape.
						polyline.Closed = true;
						// The message is the text from GetAreaLabel followed by the area in the
						// current culture's number format.
						Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetAreaLabel() + polyline.Area.ToString());
					}
					finally
					{
						if (polyline != null)
						{
							((IDisposable)polyline).Dispose();
						}
					}
				}
			}
		}
		/// <summary>
		/// Creates a named view, makes it current and commits, but only when flag 38532 is set and
		/// the view table has no entry named by GetViewLabel.
		/// </summary>
		public static void CreateNamedView3()
		{
			if (FeatureFlags.ConfigHelper.IsSet(38532))
			{
				Document document = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;

				Database database = document.Database;

				using (Transaction transaction = database.TransactionManager.StartTransaction())
				{

					// The view table is first opened for read and upgraded to write only on the
					// path that adds a record.
					ViewTable viewTable = transaction.GetObject(database.ViewTableId, OpenMode.ForRead) as ViewTable;

					// Check and see if the view already exists
					if (!viewTable.Has(GetViewLabel()))
					{

						// Switch to write mode
						viewTable.UpgradeOpen();

						// Since it doesn't, create a new named view
						ViewTableRecord viewRecord = new ViewTableRecord();

						// The name assigned here comes from LoadCodePageText, while the existence
						// check above uses GetViewLabel.
						viewRecord.Name = LoadCodePageText();

						// Add the new named view to the view table
						viewTable.Add(viewRecord);

						// The new record must be registered with the transaction before
						// SetCurrentView, so that the editor works with a database-resident view.
						transaction.AddNewlyCreatedDBObject(viewRecord, true);

						// And set it current
						document.Editor.SetCurrentView(viewRecord);

						// Commit happens only inside the if. When the view already exists, the
						// transaction is disposed without committing, and nothing was changed.
						transaction.Commit();
					}
				}
			}
		}
		/// <summary>
		/// Fills a 20-byte buffer, with indexes 0 to 9 only when flag 38536 is clear, and decodes
		/// it with Encoding.UTF32. That encoding is little-endian with 4 bytes per character, so 20
		/// bytes give 5 characters.
		/// </summary>
		public static string DecodeUtf32Text2()
		{
			byte[] bytes = null;
			if (FeatureFlags.ConfigHelper.IsSet(38536))
			{}
			else
			{
				bytes = new byte[20];
				bytes[0] = 77;
				bytes[1] = 0;
				bytes[2] = 0;
				bytes[3] = 0;
				bytes[4] = 84;
				bytes[5] = 0;
				bytes[6] = 0;
				bytes[7] = 0;
				bytes[8] = 69;
				bytes[9] = 0;
			}
			bytes[10] = 0;
			bytes[11] = 0;
			bytes[12] = 88;
			bytes[13] = 0;
			bytes[14] = 0;
			bytes[15] = 0;
			bytes[16] = 84;
			bytes[17] = 0;
			bytes[18] = 0;
			bytes[19] = 0;

			return Encoding.UTF32.GetString(bytes);
		}
		/// <summary>
		/// Draws a circle at (5.4, 6, 4.3) and moves it by the vector between two fixed points
		/// before appending it. It runs only when flag 38540 is set.
		/// </summary>
		public static void AddDisplacedCircle5()
		{
			if (FeatureFlags.ConfigHelper.IsSet(38540))
			{
				Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;

				using (Transaction transaction = database.TransactionManager.StartTransaction())
				{
					BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
					BlockTableRecord modelSpace = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

					Circle circle = new Circle();
					circle.SetDatabaseDefaults();
					circle.Center = new Point3d(5.4, 6d, 4.3);
					circle.Radius = 2.9;

					// The offset is end minus start: (3.4-0.3, 0.1-1.2, 0.3-1.4) = (3.1, -1.1,
					// -1.1).
					Vector3d offset = new Point3d(0.3, 1.2, 1.4).GetVectorTo(new Point3d(3.4, 0.1, 0.3));

					// The displacement moves the center to about (8.5, 4.9, 3.2). The radius stays
					// 2.9.
					circle.TransformBy(Matrix3d.Displacement(offset));

					modelSpace.AppendEntity(circle);
					transaction.AddNewlyCreatedDBObject(circle, true);

					transaction.Commit();
				}
			}
		}
		/// <summary>
		/// Forwards to RunArcCommand2 and has no flag check of its own.
		/// </summary>
		public static void RunPendingStep()
		{
			RunArcCommand2();
		}
		/// <summary>
		/// Builds a 58-byte buffer, with indexes 0 to 28 only when flag 38544 is clear and indexes
		/// 29 to 57 always. It decodes the buffer with the encoding named by GetText(16).
		/// </summary>
		public static string DecodeWideTextThree()
		{
			byte[] bytes = null;
			if (FeatureFlags.ConfigHelper.IsSet(38544))
			{}
			else
			{
				bytes = new byte[58];
				bytes[0] = 78;
				bytes[1] = 0;
				bytes[2] = 117;
				bytes[3] = 0;
				bytes[4] = 109;
				bytes[5] = 0;
				bytes[6] = 98;
				bytes[7] = 0;
				bytes[8] = 101;
				bytes[9] = 0;
				bytes[10] = 114;
				bytes[11] = 0;
				bytes[12] = 32;
				bytes[13] = 0;
				bytes[14] = 111;
				bytes[15] = 0;
				bytes[16] = 102;
				bytes[17] = 0;
				bytes[18] = 32;
				bytes[19] = 0;
				bytes[20] = 111;
				bytes[21] = 0;
				bytes[22] = 98;
				bytes[23] = 0;
				bytes[24] = 106;
				bytes[25] = 0;
				bytes[26] = 101;
				bytes[27] = 0;
				bytes[28] = 99;
			}
			bytes[29] = 0;
			bytes[30] = 116;
			bytes[31] = 0;
			bytes[32] = 115;
			bytes[33] = 0;
			bytes[34] = 32;
			bytes[35] = 0;
			bytes[36] = 115;
			bytes[37] = 0;
			bytes[38] = 101;
			bytes[39] = 0;
			bytes[40] = 108;
			bytes[41] = 0;
			bytes[42] = 101;
			bytes[43] = 0;
			bytes[44] = 99;
			bytes[45] = 0;
			bytes[46] = 116;
			bytes[47] = 0;
			bytes[48] = 101;
			bytes[49] = 0;
			bytes[50] = 100;
			bytes[51] = 0;
			bytes[52] = 58;
			bytes[53] = 0;
			bytes[54] = 32;
			bytes[55] = 0;
			bytes[56] = 48;
			bytes[57] = 0;

			return Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetText(16)).GetString(bytes);
		}
		/// <summary>
		/// Reports how many objects were already selected, clears that selection, and then asks for
		/// a new selection and reports its count. It runs only when flag 38548 is clear.
		/// </summary>
		public static void ShowSelectionCount()
		{
			if (FeatureFlags.ConfigHelper.IsSet(38548) == false)
			{
				Editor editor = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;

				// Let's get the current implied (i.e. pre-selected) selection, if any
				PromptSelectionResult selectionResult = editor.SelectImplied();

				// SelectImplied returns the selection made before the command started. Any status
				// other than OK, including an empty pickfirst set, shows the text from
				// LoadUtf32Message instead.
				if (selectionResult.Status == PromptStatus.OK)
				{
					SelectionSet selectionSet = selectionResult.Value;

					Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetPickFirstPrompt() + selectionSet.Count.ToString());
				}
				else
				{
					Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(LoadUtf32Message());
				}

				// Clear the selection list and ask the user to select something
				ObjectId[] emptyIds = new ObjectId[0];

				// Passing an empty array clears the pickfirst set, so the GetSelection prompt
				// below starts with nothing highlighted.
				editor.SetImpliedSelection(emptyIds);

				// The prompt runs whatever the first result was. A cancelled or empty pick takes
				// the else branch and shows BuildUnicodeText.
				selectionResult = editor.GetSelection();

				if (selectionResult.Status == PromptStatus.OK)
				{
					SelectionSet selectionSet = selectionResult.Value;

					Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetObjectCountPrefix2() + selectionSet.Count.ToString());
				}
				else
				{
					Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(BuildUnicodeText());
				}
			}
		}
		/// <summary>
		/// Same steps as AddDisplacedCircle5, but it runs when flag 38552 is clear. It uses the
		/// offset (4.2-4.3, 2.2-1.2, 4.2-4.1) = (-0.1, 1.0, 0.1), which moves the center from (6.4,
		/// 3.1, 2.3) to about (6.3, 4.1, 2.4).
		/// </summary>
		public static void AddMovedCircle()
		{
			if (FeatureFlags.ConfigHelper.IsSet(38552) == false)
			{
				Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;

				using (Transaction transaction = database.TransactionManager.StartTransaction())
				{
					BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
					BlockTableRecord modelSpace = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

					Circle circle = new Circle();
					circle.SetDatabaseDefaults();
					circle.Center = new Point3d(6.4, 3.1, 2.3);
					circle.Radius = 4.8;

					Vector3d offset = new Point3d(4.3, 1.2, 4.1).GetVectorTo(new Point3d(4.2, 2.2, 4.2));

					circle.TransformBy(Matrix3d.Displacement(offset));

					modelSpace.AppendEntity(circle);
					transaction.AddNewlyCreatedDBObject(circle, true);

					transaction.Commit();
				}
			}
		}
		/// <summary>
		/// Fills a 172-byte buffer, with indexes 0 to 85 only when flag 38556 is clear and indexes
		/// 86 to 171 always. It decodes the buffer with Encoding.UTF32, which gives 172 / 4 = 43
		/// characters.
		/// </summary>
		public static string DecodeUtf32TextTwo()
		{
			byte[] bytes = null;
			if (FeatureFlags.ConfigHelper.IsSet(38556))
			{}
			else
			{
				bytes = new byte[172];
				bytes[0] = 78;
				bytes[1] = 0;
				bytes[2] = 0;
				bytes[3] = 0;
				bytes[4] = 117;
				bytes[5] = 0;
				bytes[6] = 0;
				bytes[7] = 0;
				bytes[8] = 109;
				bytes[9] = 0;
				bytes[10] = 0;
				bytes[11] = 0;
				bytes[12] = 98;
				bytes[13] = 0;
				bytes[14] = 0;
				bytes[15] = 0;
				bytes[16] = 101;
				bytes[17] = 0;
				bytes[18] = 0;
				bytes[19] = 0;
				bytes[20] = 114;
				bytes[21] = 0;
				bytes[22] = 0;
				bytes[23] = 0;
				bytes[24] = 32;
				bytes[25] = 0;
				bytes[26] = 0;
				bytes[27] = 0;
				bytes[28] = 111;
				bytes[29] = 0;
				bytes[30] = 0;
				bytes[31] = 0;
				bytes[32] = 102;
				bytes[33] = 0;
				bytes[34] = 0;
				bytes[35] = 0;
				bytes[36] = 32;
				bytes[37] = 0;
				bytes[38] = 0;
				bytes[39] = 0;
				bytes[40] = 111;
				bytes[41] = 0;
				bytes[42] = 0;
				bytes[43] = 0;
				bytes[44] = 98;
				bytes[45] = 0;
				bytes[46] = 0;
				bytes[47] = 0;
				bytes[48] = 106;
				bytes[49] = 0;
				bytes[50] = 0;
				bytes[51] = 0;
				bytes[52] = 101;
				bytes[53] = 0;
				bytes[54] = 0;
				bytes[55] = 0;
				bytes[56] = 99;
				bytes[57] = 0;
				bytes[58] = 0;
				bytes[59] = 0;
				bytes[60] = 116;
				bytes[61] = 0;
				bytes[62] = 0;
				bytes[63] = 0;
				bytes[64] = 115;
				bytes[65] = 0;
				bytes[66] = 0;
				bytes[67] = 0;
				bytes[68] = 32;
				bytes[69] = 0;
				bytes[70] = 0;
				bytes[71] = 0;
				bytes[72] = 105;
				bytes[73] = 0;
				bytes[74] = 0;
				bytes[75] = 0;
				bytes[76] = 110;
				bytes[77] = 0;
				bytes[78] = 0;
				bytes[79] = 0;
				bytes[80] = 32;
				bytes[81] = 0;
				bytes[82] = 0;
				bytes[83] = 0;
				bytes[84] = 80;
				bytes[85] = 0;
			}
			bytes[86] = 0;
			bytes[87] = 0;
			bytes[88] = 105;
			bytes[89] = 0;
			bytes[90] = 0;
			bytes[91] = 0;
			bytes[92] = 99;
			bytes[93] = 0;
			bytes[94] = 0;
			bytes[95] = 0;
			bytes[96] = 107;
			bytes[97] = 0;
			bytes[98] = 0;
			bytes[99] = 0;
			bytes[100] = 102;
			bytes[101] = 0;
			bytes[102] = 0;
			bytes[103] = 0;
			bytes[104] = 105;
			bytes[105] = 0;
			bytes[106] = 0;
			bytes[107] = 0;
			bytes[108] = 114;
			bytes[109] = 0;
			bytes[110] = 0;
			bytes[111] = 0;
			bytes[112] = 115;
			bytes[113] = 0;
			bytes[114] = 0;
			bytes[115] = 0;
			bytes[116] = 116;
			bytes[117] = 0;
			bytes[118] = 0;
			bytes[119] = 0;
			bytes[120] = 32;
			bytes[121] = 0;
			bytes[122] = 0;
			bytes[123] = 0;
			bytes[124] = 115;
			bytes[125] = 0;
			bytes[126] = 0;
			bytes[127] = 0;
			bytes[128] = 101;
			bytes[129] = 0;
			bytes[130] = 0;
			bytes[131] = 0;
			bytes[132] = 108;
			bytes[133] = 0;
			bytes[134] = 0;
			bytes[135] = 0;
			bytes[136] = 101;
			bytes[137] = 0;
			bytes[138] = 0;
			bytes[139] = 0;
			bytes[140] = 99;
			bytes[141] = 0;
			bytes[142] = 0;
			bytes[143] = 0;
			bytes[144] = 116;
			bytes[145] = 0;
			bytes[146] = 0;
			bytes[147] = 0;
			bytes[148] = 105;
			bytes[149] = 0;
			bytes[150] = 0;
			bytes[151] = 0;
			bytes[152] = 111;
			bytes[153] = 0;
			bytes[154] = 0;
			bytes[155] = 0;
			bytes[156] = 110;
			bytes[157] = 0;
			bytes[158] = 0;
			bytes[159] = 0;
			bytes[160] = 58;
			bytes[161] = 0;
			bytes[162] = 0;
			bytes[163] = 0;
			bytes[164] = 32;
			bytes[165] = 0;
			bytes[166] = 0;
			bytes[167] = 0;
			bytes[168] = 48;
			bytes[169] = 0;
			bytes[170] = 0;
			bytes[171] = 0;

			return Encoding.UTF32.GetString(bytes);
		}
		/// <summary>
		/// Same layout as DecodeWideTextOne: 56 bytes, indexes 0 to 27 under flag 38560 being
		/// clear, and decoding with the encoding named by GetText(16).
		/// </summary>
		public static string DecodeWideTextFour()
		{
			byte[] bytes = null;
			if (FeatureFlags.ConfigHelper.IsSet(38560))
			{}
			else
			{
				bytes = new byte[56];
				bytes[0] = 78;
				bytes[1] = 0;
				bytes[2] = 117;
				bytes[3] = 0;
				bytes[4] = 109;
				bytes[5] = 0;
				bytes[6] = 98;
				bytes[7] = 0;
				bytes[8] = 101;
				bytes[9] = 0;
				bytes[10] = 114;
				bytes[11] = 0;
				bytes[12] = 32;
				bytes[13] = 0;
				bytes[14] = 111;
				bytes[15] = 0;
				bytes[16] = 102;
				bytes[17] = 0;
				bytes[18] = 32;
				bytes[19] = 0;
				bytes[20] = 111;
				bytes[21] = 0;
				bytes[22] = 98;
				bytes[23] = 0;
				bytes[24] = 106;
				bytes[25] = 0;
				bytes[26] = 101;
				bytes[27] = 0;
			}
			bytes[28] = 99;
			bytes[29] = 0;
			bytes[30] = 116;
			bytes[31] = 0;
			bytes[32] = 115;
			bytes[33] = 0;
			bytes[34] = 32;
			bytes[35] = 0;
			bytes[36] = 115;
			bytes[37] = 0;
			bytes[38] = 101;
			bytes[39] = 0;
			bytes[40] = 108;
			bytes[41] = 0;
			bytes[42] = 101;
			bytes[43] = 0;
			bytes[44] = 99;
			bytes[45] = 0;
			bytes[46] = 116;
			bytes[47] = 0;
			bytes[48] = 101;
			bytes[49] = 0;
			bytes[50] = 100;
			bytes[51] = 0;
			bytes[52] = 58;
			bytes[53] = 0;
			bytes[54] = 32;
			bytes[55] = 0;

			return Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetText(16)).GetString(bytes);
		}
		/// <summary>
		/// Forwards to DrawDisplacedCircle2 and has no flag check of its own.
		/// </summary>
		public static void RunPendingCleanup()
		{
			DrawDisplacedCircle2();
		}
		/// <summary>
		/// Adds a jogged radial dimension with fixed geometry to model space when flag 38564 is
		/// clear.
		/// </summary>
		public static void AddRadialDimension5()
		{
			if (FeatureFlags.ConfigHelper.IsSet(38564) == false)
			{
				Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;

				using (Transaction transaction = database.TransactionManager.StartTransaction())
				{
					BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
					BlockTableRecord modelSpace = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

					RadialDimensionLarge dimension = new RadialDimensionLarge();
					dimension.SetDatabaseDefaults();
					// Center and ChordPoint set the measured radius, which is the distance between
					// them. OverrideCenter and JogPoint place the shortened leader and its jog.
					dimension.Center = new Point3d(-4d, -5.2, 4.4);
					dimension.ChordPoint = new Point3d(5.2, 9d, 3.3);
					dimension.OverrideCenter = new Point3d(1.2, 2.1, 0d);
					dimension.JogPoint = new Point3d(2.3, 7.7, 4.4);
					// JogAngle is in radians, so 2.711 is about 155.3 degrees.
					dimension.JogAngle = 2.711;

					// Uses the drawing's current dimension style, so how the dimension looks
					// depends on the open drawing.
					dimension.DimensionStyle = database.Dimstyle;

					modelSpace.AppendEntity(dimension);
					transaction.AddNewlyCreatedDBObject(dimension, true);

					transaction.Commit();
				}
			}
		}
	}
}
