/*
 * Bundles AutoCAD helpers for the form: static getters that turn fixed byte arrays into text,
 * routines that draw circles or a hatch in the active drawing or report selection counts, and
 * one-line forwarders to other MainForm methods. Most getters fill their array only when
 * FeatureFlags.ConfigHelper.Hum3LrZcNfp returns false for their argument, then decode it with
 * UTF8, UTF7, UTF32 or an encoding picked by ConfigHelper.aBX3LmO8o8Q. The drawing routines each
 * use their own transactions on the active document's database and commit before returning, so
 * they share no state beyond the document manager.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Autodesk.AutoCAD;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Runtime;
using System.Windows.Forms.VisualStyles;
using TextBox = System.Windows.Forms.TextBox;
using Exception = Autodesk.AutoCAD.Runtime.Exception;

namespace DrawingTools
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Decodes with the encoding picked by aBX3LmO8o8Q(0); when Hum3LrZcNfp(37456) is true the
		/// array stays null, and Encoding.GetString throws ArgumentNullException on a null array.
		/// </summary>
		public static string GetSelectedObjectsMessage5()
		{
			byte[] array = null;
			if (!FeatureFlags.ConfigHelper.Hum3LrZcNfp(37456))
			{
				array = new byte[29]
				{
					78, 117, 109, 98, 101, 114, 32, 111, 102, 32,
					111, 98, 106, 101, 99, 116, 115, 32, 115, 101,
					108, 101, 99, 116, 101, 100, 58, 32, 52
				};
			}
			return Encoding.GetEncoding(FeatureFlags.ConfigHelper.aBX3LmO8o8Q(0)).GetString(array);
		}

		/// <summary>
		/// Forwards straight to InvokeArcHatchDrawing with no checks of its own.
		/// </summary>
		public static void RunCircleStep()
		{
			InvokeArcHatchDrawing();
		}

		/// <summary>
		/// Follows the same gated pattern, but always decodes as UTF8 rather than through
		/// aBX3LmO8o8Q.
		/// </summary>
		public static string GetNoticeTextName()
		{
			byte[] array = null;
			if (!FeatureFlags.ConfigHelper.Hum3LrZcNfp(37460))
			{
				array = new byte[14]
				{
					116, 120, 116, 78, 111, 116, 105, 99, 101, 46,
					84, 101, 120, 116
				};
			}
			return Encoding.UTF8.GetString(array);
		}

		public static string GetDrawingNameTemplate()
		{
			byte[] array = null;
			if (!FeatureFlags.ConfigHelper.Hum3LrZcNfp(37464))
			{
				array = new byte[20]
				{
					92, 60, 68, 114, 97, 119, 105, 110, 103, 78,
					97, 109, 101, 62, 95, 60, 35, 35, 35, 62
				};
			}
			return Encoding.GetEncoding(FeatureFlags.ConfigHelper.aBX3LmO8o8Q(0)).GetString(array);
		}

		/// <summary>
		/// Unlike most gated methods here, it runs its body only when the check returns true. It
		/// draws two circles in the active drawing, opens a new document, clones the circles into
		/// it and makes that document current.
		/// </summary>
		public static void CreateCirclesAndCopyToNewDocument()
		{
			if (FeatureFlags.ConfigHelper.Hum3LrZcNfp(37468))
			{
				ObjectIdCollection objectIdCollection = new ObjectIdCollection();
				Autodesk.AutoCAD.ApplicationServices.Document mdiActiveDocument = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
				Database database = mdiActiveDocument.Database;
				// The document is locked because the database is changed from outside a command
				// context, such as a form event.
				using (mdiActiveDocument.LockDocument())
				{
					using (Transaction transaction = database.TransactionManager.StartTransaction())
					{
						BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
						// Model space is opened ForWrite because entities are appended to it.
						BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
						Circle circle = new Circle();
						circle.SetDatabaseDefaults();
						circle.Center = new Point3d(1.1, 2.1, 0.0);
						circle.Radius = 6.4;
						blockTableRecord.AppendEntity(circle);
						transaction.AddNewlyCreatedDBObject(circle, true);
						Circle circle2 = new Circle();
						circle2.SetDatabaseDefaults();
						// This center has a Z of 2.4, so the second circle lies off the XY plane,
						// unlike the first.
						circle2.Center = new Point3d(2.1, 4.1, 2.4);
						circle2.Radius = 7.1;
						blockTableRecord.AppendEntity(circle2);
						transaction.AddNewlyCreatedDBObject(circle2, true);
						// The ids are read after AppendEntity, since a circle has no valid
						// ObjectId until it is in the database.
						objectIdCollection = new ObjectIdCollection();
						objectIdCollection.Add(circle.ObjectId);
						objectIdCollection.Add(circle2.ObjectId);
						// Committing before the second document is opened means the clone reads
						// entities that are already saved in the source database.
						transaction.Commit();
					}
				}
				// The system variable is read as object; "as string" gives null for any other
				// type, and null + suffix yields just the suffix as the template path.
				string text = Autodesk.AutoCAD.ApplicationServices.Core.Application.GetSystemVariable(GetLocalRootPrefix2()) as string;
				string fileName = text + DecodeByteStringOne();
				DocumentCollection documents = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager;
				// documents.Add opens a new drawing based on the template path built above.
				Autodesk.AutoCAD.ApplicationServices.Document document = documents.Add(fileName);
				Database database2 = document.Database;
				using (document.LockDocument())
				{
					using (Transaction transaction2 = database2.TransactionManager.StartTransaction())
					{
						BlockTable blockTable2 = transaction2.GetObject(database2.BlockTableId, OpenMode.ForRead) as BlockTable;
						// ForRead is enough here because WblockCloneObjects only needs model
						// space's id as the owner of the clones.
						BlockTableRecord blockTableRecord2 = transaction2.GetObject(blockTable2[BlockTableRecord.ModelSpace], OpenMode.ForRead) as BlockTableRecord;
						IdMapping idMapping = new IdMapping();
						// DuplicateRecordCloning.Ignore keeps any same-named records already in
						// the new drawing; idMapping receives source-to-clone id pairs but is not
						// read afterwards.
						database.WblockCloneObjects(objectIdCollection, blockTableRecord2.ObjectId, idMapping, DuplicateRecordCloning.Ignore, false);
						transaction2.Commit();
					}
				}
				// The new document is activated only after its lock has been released at the end
				// of the using block.
				documents.MdiActiveDocument = document;
			}
		}

		public static string GetCurrentLabel4()
		{
			// Not gated: the array is always filled and decoded as UTF8.
			byte[] array = new byte[7] { 67, 117, 114, 114, 101, 110, 116 };
			return Encoding.UTF8.GetString(array);
		}

		public static string GetSelectedCountMessageUtf16()
		{
			byte[] array = null;
			if (!FeatureFlags.ConfigHelper.Hum3LrZcNfp(37472))
			{
				array = new byte[58]
				{
					78, 0, 117, 0, 109, 0, 98, 0, 101, 0,
					114, 0, 32, 0, 111, 0, 102, 0, 32, 0,
					111, 0, 98, 0, 106, 0, 101, 0, 99, 0,
					116, 0, 115, 0, 32, 0, 115, 0, 101, 0,
					108, 0, 101, 0, 99, 0, 116, 0, 101, 0,
					100, 0, 58, 0, 32, 0, 52, 0
				};
			}
			// Uses aBX3LmO8o8Q(16) as the encoding selector, in contrast to the 0 used by the
			// single-byte arrays.
			return Encoding.GetEncoding(FeatureFlags.ConfigHelper.aBX3LmO8o8Q(16)).GetString(array);
		}

		/// <summary>
		/// Returns at once when the check is true; otherwise it draws a circle in model space and
		/// fills it with an associative predefined hatch.
		/// </summary>
		public static void CreateHatchedCircle()
		{
			if (FeatureFlags.ConfigHelper.Hum3LrZcNfp(37476))
			{
				return;
			}
			Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
			using (Transaction transaction = database.TransactionManager.StartTransaction())
			{
				BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
				BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
				Circle circle = new Circle();
				circle.SetDatabaseDefaults();
				circle.Center = new Point3d(6.0, 5.1, 0.0);
				circle.Radius = 3.4;
				blockTableRecord.AppendEntity(circle);
				transaction.AddNewlyCreatedDBObject(circle, true);
				ObjectIdCollection objectIdCollection = new ObjectIdCollection();
				objectIdCollection.Add(circle.ObjectId);
				Hatch hatch = new Hatch();
				// The hatch is added to model space and the transaction before Associative and
				// AppendLoop, since an associative loop built from object ids needs a
				// database-resident hatch.
				blockTableRecord.AppendEntity(hatch);
				transaction.AddNewlyCreatedDBObject(hatch, true);
				hatch.SetDatabaseDefaults();
				hatch.SetHatchPattern(HatchPatternType.PreDefined, GetAnsiLabel());
				hatch.Associative = true;
				// The circle's id forms the outermost loop; with Associative set, the hatch
				// follows later edits to the circle.
				hatch.AppendLoop(HatchLoopTypes.Outermost, objectIdCollection);
				hatch.EvaluateHatch(true);
				// The scale is raised relative to its current value, so a scale of 1.0 becomes
				// 5.4.
				hatch.PatternScale += 4.4;
				// Reapplying the same pattern type and name makes the new scale take effect, and
				// the second EvaluateHatch rebuilds the fill with it.
				hatch.SetHatchPattern(hatch.PatternType, hatch.PatternName);
				hatch.EvaluateHatch(true);
				transaction.Commit();
			}
		}

		/// <summary>
		/// Same body as GetSelectedCountMessageUtf16; only the check argument differs.
		/// </summary>
		public static string GetSelectedCountText()
		{
			byte[] array = null;
			if (!FeatureFlags.ConfigHelper.Hum3LrZcNfp(37480))
			{
				array = new byte[58]
				{
					78, 0, 117, 0, 109, 0, 98, 0, 101, 0,
					114, 0, 32, 0, 111, 0, 102, 0, 32, 0,
					111, 0, 98, 0, 106, 0, 101, 0, 99, 0,
					116, 0, 115, 0, 32, 0, 115, 0, 101, 0,
					108, 0, 101, 0, 99, 0, 116, 0, 101, 0,
					100, 0, 58, 0, 32, 0, 52, 0
				};
			}
			return Encoding.GetEncoding(FeatureFlags.ConfigHelper.aBX3LmO8o8Q(16)).GetString(array);
		}

		public static string GetModelLabel2()
		{
			byte[] array = new byte[5] { 77, 111, 100, 101, 108 };
			return Encoding.UTF8.GetString(array);
		}

		/// <summary>
		/// GetPlayBillName2 and GetPlayBillNameAlt share a byte array and encoding selector and
		/// differ only in the check argument.
		/// </summary>
		public static string GetPlayBillName2()
		{
			byte[] array = null;
			if (!FeatureFlags.ConfigHelper.Hum3LrZcNfp(37484))
			{
				array = new byte[16]
				{
					80, 0, 108, 0, 97, 0, 121, 0, 66, 0,
					105, 0, 108, 0, 108, 0
				};
			}
			return Encoding.GetEncoding(FeatureFlags.ConfigHelper.aBX3LmO8o8Q(16)).GetString(array);
		}

		public static string GetPlayBillNameAlt()
		{
			byte[] array = null;
			if (!FeatureFlags.ConfigHelper.Hum3LrZcNfp(37488))
			{
				array = new byte[16]
				{
					80, 0, 108, 0, 97, 0, 121, 0, 66, 0,
					105, 0, 108, 0, 108, 0
				};
			}
			return Encoding.GetEncoding(FeatureFlags.ConfigHelper.aBX3LmO8o8Q(16)).GetString(array);
		}

		/// <summary>
		/// Ungated, unlike most getters, and decoded through aBX3LmO8o8Q(0) rather than UTF8.
		/// </summary>
		public static string GetModelName2()
		{
			byte[] array = new byte[5] { 77, 111, 100, 101, 108 };
			return Encoding.GetEncoding(FeatureFlags.ConfigHelper.aBX3LmO8o8Q(0)).GetString(array);
		}

		/// <summary>
		/// UTF32 reads four bytes per character, so these 24 bytes give six characters.
		/// </summary>
		public static string GetCircleEntityName()
		{
			byte[] array = null;
			if (!FeatureFlags.ConfigHelper.Hum3LrZcNfp(37492))
			{
				array = new byte[24]
				{
					67, 0, 0, 0, 73, 0, 0, 0, 82, 0,
					0, 0, 67, 0, 0, 0, 76, 0, 0, 0,
					69, 0, 0, 0
				};
			}
			return Encoding.UTF32.GetString(array);
		}

		public static string GetObjectCountPrefix2()
		{
			byte[] array = null;
			if (!FeatureFlags.ConfigHelper.Hum3LrZcNfp(37496))
			{
				array = new byte[28]
				{
					78, 117, 109, 98, 101, 114, 32, 111, 102, 32,
					111, 98, 106, 101, 99, 116, 115, 32, 115, 101,
					108, 101, 99, 116, 101, 100, 58, 32
				};
			}
			// Decoded with UTF7 rather than the selector-based encoding used by
			// GetSelectedCountMessageUtf16.
			return Encoding.UTF7.GetString(array);
		}

		/// <summary>
		/// Forwards to RunLineCommand2 unchanged.
		/// </summary>
		public static void RunBlockStep2()
		{
			RunLineCommand2();
		}

		/// <summary>
		/// Ungated; the two-bytes-per-character array is decoded through aBX3LmO8o8Q(16).
		/// </summary>
		public static string GetModelTabName3()
		{
			byte[] array = new byte[10]
			{
				77, 0, 111, 0, 100, 0, 101, 0, 108, 0
			};
			return Encoding.GetEncoding(FeatureFlags.ConfigHelper.aBX3LmO8o8Q(16)).GetString(array);
		}

		public static string GetObjectCountLabel()
		{
			byte[] array = null;
			if (!FeatureFlags.ConfigHelper.Hum3LrZcNfp(37500))
			{
				array = new byte[112]
				{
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
			}
			// 112 bytes at four bytes per character gives 28 characters.
			return Encoding.UTF32.GetString(array);
		}

		public static string GetSelectedCountMessageTwo()
		{
			byte[] array = null;
			if (!FeatureFlags.ConfigHelper.Hum3LrZcNfp(37504))
			{
				array = new byte[58]
				{
					78, 0, 117, 0, 109, 0, 98, 0, 101, 0,
					114, 0, 32, 0, 111, 0, 102, 0, 32, 0,
					111, 0, 98, 0, 106, 0, 101, 0, 99, 0,
					116, 0, 115, 0, 32, 0, 115, 0, 101, 0,
					108, 0, 101, 0, 99, 0, 116, 0, 101, 0,
					100, 0, 58, 0, 32, 0, 50, 0
				};
			}
			return Encoding.GetEncoding(FeatureFlags.ConfigHelper.aBX3LmO8o8Q(16)).GetString(array);
		}

		public static string GetAnsiName()
		{
			byte[] array = new byte[6] { 65, 78, 83, 73, 51, 49 };
			return Encoding.UTF8.GetString(array);
		}

		/// <summary>
		/// Forwards to RunTwelfthAction unchanged.
		/// </summary>
		public static void RunLayerStep()
		{
			RunTwelfthAction();
		}

		public static string GetLocalRootPrefix()
		{
			byte[] array = null;
			if (!FeatureFlags.ConfigHelper.Hum3LrZcNfp(37508))
			{
				array = new byte[15]
				{
					76, 79, 67, 65, 76, 82, 79, 79, 84, 80,
					82, 69, 70, 73, 88
				};
			}
			// Decoded with UTF7; like the other gated getters it passes a null array on when the
			// check is true.
			return Encoding.UTF7.GetString(array);
		}

		/// <summary>
		/// Returns early when the check is true; otherwise it reports the pickfirst set size,
		/// clears it, then asks the user to select and reports that count.
		/// </summary>
		public static void ShowSelectionCounts()
		{
			if (FeatureFlags.ConfigHelper.Hum3LrZcNfp(37512))
			{
				return;
			}
			Editor editor = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
			// SelectImplied returns objects already selected before the call; with three selected,
			// the alert shows the GetPickfirstMessage text followed by 3.
			PromptSelectionResult selection = editor.SelectImplied();
			if (selection.Status == PromptStatus.OK)
			{
				SelectionSet value = selection.Value;
				Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetPickfirstMessage() + value.Count);
			}
			else
			{
				Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetPickfirstPrompt());
			}
			ObjectId[] ids = new ObjectId[0];
			// Passing an empty id array clears the pickfirst set, so the following GetSelection
			// prompts for a fresh selection instead of reusing it.
			editor.SetImpliedSelection(ids);
			selection = editor.GetSelection();
			if (selection.Status == PromptStatus.OK)
			{
				SelectionSet value2 = selection.Value;
				Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(DecodeWideTextFour() + value2.Count);
			}
			else
			{
				Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectedCountMessage());
			}
		}

		public static string GetAngleBracketsText()
		{
			byte[] array = new byte[8] { 60, 0, 0, 0, 62, 0, 0, 0 };
			// Eight bytes at four bytes per character decode to two characters.
			return Encoding.UTF32.GetString(array);
		}

	}
}
