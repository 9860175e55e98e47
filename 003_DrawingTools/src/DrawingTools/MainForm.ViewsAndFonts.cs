/*
 * Static AutoCAD routines on the main form: adding a named view and making it current, drawing two
 * circles and copying them into a new drawing made from a template, setting font files on the
 * current text style, building a hatch from an arc, a line and a circle, and reporting selection
 * counts. The remaining methods build names, paths and messages by decoding fixed byte tables with
 * UTF-8, UTF-7, UTF-32 or a code page from FeatureFlags.aBX3LmO8o8Q. Many methods first call
 * FeatureFlags.Hum3LrZcNfp, some acting on true and some on false. The routines share no fields
 * and each database change goes through its own transaction on the active document.
 */
using System.Windows.Forms;

namespace DrawingTools
{
	public partial class MainForm : global::System.Windows.Forms.Form
	{
		public static void CreateAndSetCurrentView()
		{
			// Unlike most gates in this class, the body runs only when Hum3LrZcNfp returns true;
			// otherwise the method does nothing.
			if (global::FeatureFlags.FeatureFlags.Hum3LrZcNfp(37940))
			{
				global::Autodesk.AutoCAD.ApplicationServices.Document document = global::Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
				global::Autodesk.AutoCAD.DatabaseServices.Database database = document.Database;

				using (global::Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
				{
					global::Autodesk.AutoCAD.DatabaseServices.ViewTable viewTable = transaction.GetObject(database.ViewTableId, global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as global::Autodesk.AutoCAD.DatabaseServices.ViewTable;

					// Returning inside the using block disposes the uncommitted transaction, which
					// aborts it; only reads have happened, so nothing is lost.
					if (viewTable.Has(GetViewNameText()))
					{
						return;
					}

					// The table is opened for read first so it is upgraded to write only when a
					// record must be added; Add fails on a table opened only for read.
					viewTable.UpgradeOpen();
					global::Autodesk.AutoCAD.DatabaseServices.ViewTableRecord viewRecord;
					global::Autodesk.AutoCAD.DatabaseServices.ViewTableRecord newRecord = new global::Autodesk.AutoCAD.DatabaseServices.ViewTableRecord();
					newRecord.Name = GetViewName3();
					viewRecord = newRecord;
					viewTable.Add(viewRecord);
					// Registering the new record hands it to the transaction, so it is committed
					// or rolled back together with the table change.
					transaction.AddNewlyCreatedDBObject(viewRecord, true);
					// The record is made current while still inside the transaction, before
					// Commit.
					document.Editor.SetCurrentView(viewRecord);
					transaction.Commit();
				}
			}
		}
		/// <summary>
		/// Runs the decode only when Hum3LrZcNfp(37944) is false. UTF-32 here is little-endian with
		/// four bytes per character, so the 24-byte table yields 6 characters.
		/// </summary>
		public static string GetUtf32Text3()
		{
			byte[] textBytes = null;
			if (!global::FeatureFlags.FeatureFlags.Hum3LrZcNfp(37944))
			{
				textBytes = new byte[]
				{
					110,
					120,
					0,
					0,
					154,
					91,
					0,
					0,
					40,
					0,
					0,
					0,
					38,
					0,
					0,
					0,
					69,
					0,
					0,
					0,
					41,
					0,
					0,
					0
				};
			}

			return global::System.Text.Encoding.UTF32.GetString(textBytes);
		}
		/// <summary>
		/// The code page comes from aBX3LmO8o8Q(16) at call time; GetEncoding throws if that number
		/// names no available encoding.
		/// </summary>
		public static string GetCodePageTextOne()
		{
			byte[] textBytes = null;
			if (!global::FeatureFlags.FeatureFlags.Hum3LrZcNfp(37948))
			{
				textBytes = new byte[]
				{
					116,
					0,
					120,
					0,
					116,
					0,
					78,
					0,
					111,
					0,
					116,
					0,
					105,
					0,
					99,
					0,
					101,
					0,
					46,
					0,
					84,
					0,
					101,
					0,
					120,
					0,
					116,
					0
				};
			}

			return global::System.Text.Encoding.GetEncoding(global::FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(textBytes);
		}
		/// <summary>
		/// Works in two phases: add two circles to the active drawing's model space and keep their
		/// ids, then open a new drawing from a template and copy those circles into its model
		/// space. The body runs only when Hum3LrZcNfp(37952) is false.
		/// </summary>
		public static void CloneCirclesToNewDocument3()
		{
			if (!global::FeatureFlags.FeatureFlags.Hum3LrZcNfp(37952))
			{
				global::Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection circleIds = new global::Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection();
				global::Autodesk.AutoCAD.ApplicationServices.Document sourceDocument = global::Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
				global::Autodesk.AutoCAD.DatabaseServices.Database sourceDatabase = sourceDocument.Database;
				// The document is locked before writing, because AutoCAD rejects database writes
				// outside a command context unless the document is locked.
				using (global::Autodesk.AutoCAD.ApplicationServices.DocumentLock documentLock = sourceDocument.LockDocument())
				{
					using (global::Autodesk.AutoCAD.DatabaseServices.Transaction transaction = sourceDatabase.TransactionManager.StartTransaction())
					{
						global::Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable = transaction.GetObject(sourceDatabase.BlockTableId, global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as global::Autodesk.AutoCAD.DatabaseServices.BlockTable;

						// Model space is opened for write because AppendEntity changes it.
						global::Autodesk.AutoCAD.DatabaseServices.BlockTableRecord modelSpace = transaction.GetObject(blockTable[global::Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as global::Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
						global::Autodesk.AutoCAD.DatabaseServices.Circle firstCircle = new global::Autodesk.AutoCAD.DatabaseServices.Circle();
						firstCircle.SetDatabaseDefaults();
						global::Autodesk.AutoCAD.Geometry.Point3d point3d = new global::Autodesk.AutoCAD.Geometry.Point3d(3.0, 0.3, 1.1);
						firstCircle.Center = point3d;
						double num = 5.0;
						firstCircle.Radius = num;
						modelSpace.AppendEntity(firstCircle);
						transaction.AddNewlyCreatedDBObject(firstCircle, true);
						global::Autodesk.AutoCAD.DatabaseServices.Circle secondCircle = new global::Autodesk.AutoCAD.DatabaseServices.Circle();
						secondCircle.SetDatabaseDefaults();
						global::Autodesk.AutoCAD.Geometry.Point3d point3d_2 = new global::Autodesk.AutoCAD.Geometry.Point3d(4.3, 4.2, 0.2);
						secondCircle.Center = point3d_2;
						double num_2 = 11.3;
						secondCircle.Radius = num_2;
						modelSpace.AppendEntity(secondCircle);
						transaction.AddNewlyCreatedDBObject(secondCircle, true);
						// Ids are read only after AppendEntity, since an entity gets a valid
						// ObjectId only once it is in the database.
						circleIds = new global::Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection();
						circleIds.Add(firstCircle.ObjectId);
						circleIds.Add(secondCircle.ObjectId);
						// Committing here ensures the circles exist in the source database before
						// the target drawing is created and they are cloned from it.
						transaction.Commit();
					}
				}
				// Reading the system variable through "as string" gives null for a non-string
				// value, and concatenating null adds nothing. The template name is the two strings
				// joined directly with no separator inserted, so any separator must be part of one
				// of them.
				string value = global::Autodesk.AutoCAD.ApplicationServices.Core.Application.GetSystemVariable(BuildUtf32Text()) as string;
				string name = value + GetTemplatePath3();
				global::Autodesk.AutoCAD.ApplicationServices.DocumentCollection documentManager = global::Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager;

				// The extension method is called in its static form; it opens a new drawing based
				// on the named template and returns its Document.
				global::Autodesk.AutoCAD.ApplicationServices.Document document = global::Autodesk.AutoCAD.ApplicationServices.DocumentCollectionExtension.Add(documentManager, name);

				global::Autodesk.AutoCAD.DatabaseServices.Database database = document.Database;

				using (global::Autodesk.AutoCAD.ApplicationServices.DocumentLock documentLock = document.LockDocument())
				{
					using (global::Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
					{
						global::Autodesk.AutoCAD.DatabaseServices.BlockTable targetBlockTable = transaction.GetObject(database.BlockTableId, global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as global::Autodesk.AutoCAD.DatabaseServices.BlockTable;

						// Read access is enough because only this record's ObjectId is used, as
						// the owner for the clones.
						global::Autodesk.AutoCAD.DatabaseServices.BlockTableRecord targetModelSpace = transaction.GetObject(targetBlockTable[global::Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as global::Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
						global::Autodesk.AutoCAD.DatabaseServices.IdMapping idMapping = new global::Autodesk.AutoCAD.DatabaseServices.IdMapping();
						// Copies the circles across databases into the target model space, with
						// IdMapping receiving the source-to-clone id pairs. Ignore keeps the
						// target's own symbol-table records when names collide, and false asks for
						// translation at once rather than deferred.
						sourceDatabase.WblockCloneObjects(circleIds, targetModelSpace.ObjectId, idMapping, global::Autodesk.AutoCAD.DatabaseServices.DuplicateRecordCloning.Ignore, false);
						transaction.Commit();
					}
				}
				// The new drawing is made active only after its lock and transaction have been
				// released.
				documentManager.MdiActiveDocument = document;
			}
		}
		/// <summary>
		/// No flag check: the 8 bytes are always decoded with the code page from aBX3LmO8o8Q(0).
		/// </summary>
		public static string GetCodePageText2()
		{
			global::System.Text.Encoding encoding = global::System.Text.Encoding.GetEncoding(global::FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0));

			byte[] textBytes = new byte[]
			{
				200,
				161,
				207,
				251,
				40,
				38,
				67,
				41
			};

			return encoding.GetString(textBytes);
		}
		/// <summary>
		/// Same pattern as GetCodePageTextOne: gated on Hum3LrZcNfp(37956) being false, decoded
		/// with the code page from aBX3LmO8o8Q(16).
		/// </summary>
		public static string GetFontPathText()
		{
			byte[] pathBytes = null;
			if (!global::FeatureFlags.FeatureFlags.Hum3LrZcNfp(37956))
			{
				pathBytes = new byte[]
				{
					67,
					0,
					58,
					0,
					47,
					0,
					65,
					0,
					117,
					0,
					116,
					0,
					111,
					0,
					67,
					0,
					65,
					0,
					68,
					0,
					47,
					0,
					70,
					0,
					111,
					0,
					110,
					0,
					116,
					0,
					115,
					0,
					47,
					0,
					105,
					0,
					116,
					0,
					97,
					0,
					108,
					0,
					105,
					0,
					99,
					0,
					46,
					0,
					115,
					0,
					104,
					0,
					120,
					0
				};
			}

			return global::System.Text.Encoding.GetEncoding(global::FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(pathBytes);
		}
		/// <summary>
		/// No flag check; the same six bytes are always decoded with UTF-7.
		/// </summary>
		public static string GetUtf7Label5()
		{
			byte[] labelBytes = new byte[]
			{
				67,
				73,
				82,
				67,
				76,
				69
			};

			return global::System.Text.Encoding.UTF7.GetString(labelBytes);
		}
		/// <summary>
		/// No flag check; two bytes decoded as UTF-8.
		/// </summary>
		public static string GetUtf8Text2()
		{
			global::System.Text.Encoding uTF = global::System.Text.Encoding.UTF8;

			byte[] textBytes = new byte[]
			{
				60,
				62
			};

			return uTF.GetString(textBytes);
		}
		/// <summary>
		/// UTF-8 uses multi-byte sequences, so the returned string can hold fewer characters than
		/// the 10 bytes in the table.
		/// </summary>
		public static string GetUtf8TextTwo()
		{
			global::System.Text.Encoding uTF = global::System.Text.Encoding.UTF8;

			byte[] textBytes = new byte[]
			{
				229,
				143,
				150,
				230,
				182,
				136,
				40,
				38,
				67,
				41
			};

			return uTF.GetString(textBytes);
		}
		/// <summary>
		/// Opens the database's current text style (Database.Textstyle) for write and sets its
		/// big-font and main font file names from the helpers. No flag gate and no document lock
		/// are used here.
		/// </summary>
		public static void UpdateTextStyleFonts()
		{
			global::Autodesk.AutoCAD.DatabaseServices.Database database = global::Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
			
			using (global::Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
			{
				global::Autodesk.AutoCAD.DatabaseServices.TextStyleTableRecord textStyle = transaction.GetObject(database.Textstyle, global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as global::Autodesk.AutoCAD.DatabaseServices.TextStyleTableRecord;
				textStyle.BigFontFileName = GetFontPathUtf7();
				textStyle.FileName = GetItalicFontPath3();
				transaction.Commit();
			}
		}
		/// <summary>
		/// Builds an associative hatch whose outer boundary is an arc closed by a line between its
		/// ends, plus a second loop made from a circle. The body runs only when Hum3LrZcNfp(37960)
		/// is false.
		/// </summary>
		public static void CreateArcLineHatch2()
		{
			if (!global::FeatureFlags.FeatureFlags.Hum3LrZcNfp(37960))
			{
				global::Autodesk.AutoCAD.DatabaseServices.Database database = global::Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;

				using (global::Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
				{
					global::Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable = transaction.GetObject(database.BlockTableId, global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as global::Autodesk.AutoCAD.DatabaseServices.BlockTable;

					global::Autodesk.AutoCAD.DatabaseServices.BlockTableRecord modelSpace = transaction.GetObject(blockTable[global::Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as global::Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
					// Angles are radians measured counter-clockwise: from 0.4 to 5.141595 the arc
					// sweeps 4.741595 rad, about 271.7 degrees, with radius 7.1.
					global::Autodesk.AutoCAD.DatabaseServices.Arc arc = new global::Autodesk.AutoCAD.DatabaseServices.Arc(new global::Autodesk.AutoCAD.Geometry.Point3d(7.1, 6.3, 1.1), 7.1, 0.4, 5.141595);
					arc.SetDatabaseDefaults();
					modelSpace.AppendEntity(arc);
					transaction.AddNewlyCreatedDBObject(arc, true);
					// Joining the arc's end points with a line closes the arc into one boundary
					// loop.
					global::Autodesk.AutoCAD.DatabaseServices.Line line = new global::Autodesk.AutoCAD.DatabaseServices.Line(arc.StartPoint, arc.EndPoint);
					line.SetDatabaseDefaults();
					modelSpace.AppendEntity(line);
					transaction.AddNewlyCreatedDBObject(line, true);
					global::Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection idsLine = new global::Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection();
					idsLine.Add(arc.ObjectId);
					idsLine.Add(line.ObjectId);
					global::Autodesk.AutoCAD.DatabaseServices.Hatch hatch = new global::Autodesk.AutoCAD.DatabaseServices.Hatch();
					// The hatch is put in the database before it is made associative and given
					// loops, because associative loops link to boundary objects by ObjectId.
					modelSpace.AppendEntity(hatch);
					transaction.AddNewlyCreatedDBObject(hatch, true);
					hatch.SetDatabaseDefaults();
					// Predefined patterns are looked up by name; the name comes from
					// GetAnsiLabel2.
					hatch.SetHatchPattern(global::Autodesk.AutoCAD.DatabaseServices.HatchPatternType.PreDefined, GetAnsiLabel2());
					hatch.Associative = true;
					hatch.AppendLoop(global::Autodesk.AutoCAD.DatabaseServices.HatchLoopTypes.Outermost, idsLine);
					global::Autodesk.AutoCAD.DatabaseServices.Circle circle = new global::Autodesk.AutoCAD.DatabaseServices.Circle();
					circle.SetDatabaseDefaults();
					circle.Center = new global::Autodesk.AutoCAD.Geometry.Point3d(6.1, 5.7, 4.4);
					circle.Radius = 5.3;
					modelSpace.AppendEntity(circle);
					transaction.AddNewlyCreatedDBObject(circle, true);
					// The id collection is reused: once cleared it holds only the circle's id, so
					// the next loop is built from the circle alone.
					idsLine.Clear();
					idsLine.Add(circle.ObjectId);
					hatch.AppendLoop(global::Autodesk.AutoCAD.DatabaseServices.HatchLoopTypes.Default, idsLine);
					// Evaluation computes the fill from all loops, so it must follow the last
					// AppendLoop call.
					hatch.EvaluateHatch(true);
					transaction.Commit();
				}
			}
		}
		/// <summary>
		/// No flag check; five bytes decoded as UTF-8.
		/// </summary>
		public static string GetModelSpaceName4()
		{
			global::System.Text.Encoding uTF = global::System.Text.Encoding.UTF8;

			byte[] nameBytes = new byte[]
			{
				77,
				111,
				100,
				101,
				108
			};

			return uTF.GetString(nameBytes);
		}
		/// <summary>
		/// Delegates entirely to RunHelperJ and does no work of its own.
		/// </summary>
		public static void RunCircleDemo3()
		{
			RunHelperJ();
		}
		/// <summary>
		/// Gated on Hum3LrZcNfp(37964) being false; decoded with the code page from aBX3LmO8o8Q(0).
		/// </summary>
		public static string GetBigFontPath3()
		{
			byte[] pathBytes = null;
			if (!global::FeatureFlags.FeatureFlags.Hum3LrZcNfp(37964))
			{
				pathBytes = new byte[]
				{
					67,
					58,
					47,
					65,
					117,
					116,
					111,
					67,
					65,
					68,
					47,
					70,
					111,
					110,
					116,
					115,
					47,
					98,
					105,
					103,
					102,
					111,
					110,
					116,
					46,
					115,
					104,
					120
				};
			}

			return global::System.Text.Encoding.GetEncoding(global::FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(pathBytes);
		}
		/// <summary>
		/// Holds the same five bytes as GetViewName3 but decodes them with UTF-7 instead of UTF-8.
		/// </summary>
		public static string GetViewNameUtf7()
		{
			byte[] nameBytes = new byte[]
			{
				86,
				105,
				101,
				119,
				49
			};

			return global::System.Text.Encoding.UTF7.GetString(nameBytes);
		}
		/// <summary>
		/// Gated on Hum3LrZcNfp(37968) being false; 120 bytes of UTF-32 give 30 characters.
		/// </summary>
		public static string GetStatusMessage2()
		{
			byte[] messageBytes = null;
			if (!global::FeatureFlags.FeatureFlags.Hum3LrZcNfp(37968))
			{
				messageBytes = new byte[]
				{
					78,
					0,
					0,
					0,
					117,
					0,
					0,
					0,
					109,
					0,
					0,
					0,
					98,
					0,
					0,
					0,
					101,
					0,
					0,
					0,
					114,
					0,
					0,
					0,
					32,
					0,
					0,
					0,
					111,
					0,
					0,
					0,
					102,
					0,
					0,
					0,
					32,
					0,
					0,
					0,
					111,
					0,
					0,
					0,
					98,
					0,
					0,
					0,
					106,
					0,
					0,
					0,
					101,
					0,
					0,
					0,
					99,
					0,
					0,
					0,
					116,
					0,
					0,
					0,
					115,
					0,
					0,
					0,
					32,
					0,
					0,
					0,
					115,
					0,
					0,
					0,
					101,
					0,
					0,
					0,
					108,
					0,
					0,
					0,
					101,
					0,
					0,
					0,
					99,
					0,
					0,
					0,
					116,
					0,
					0,
					0,
					101,
					0,
					0,
					0,
					100,
					0,
					0,
					0,
					58,
					0,
					0,
					0,
					32,
					0,
					0,
					0,
					52,
					0,
					0,
					0
				};
			}

			return global::System.Text.Encoding.UTF32.GetString(messageBytes);
		}
		/// <summary>
		/// Gated on Hum3LrZcNfp(37972) being false; 15 bytes decoded with the code page from
		/// aBX3LmO8o8Q(0).
		/// </summary>
		public static string GetLocalRootVariableName()
		{
			byte[] nameBytes = null;
			if (!global::FeatureFlags.FeatureFlags.Hum3LrZcNfp(37972))
			{
				nameBytes = new byte[]
				{
					76,
					79,
					67,
					65,
					76,
					82,
					79,
					79,
					84,
					80,
					82,
					69,
					70,
					73,
					88
				};
			}

			return global::System.Text.Encoding.GetEncoding(global::FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(nameBytes);
		}
		/// <summary>
		/// Gated on Hum3LrZcNfp(37976) being false; 24 bytes of UTF-32 give 6 characters.
		/// </summary>
		public static string GetCircleTypeName5()
		{
			byte[] nameBytes = null;
			if (!global::FeatureFlags.FeatureFlags.Hum3LrZcNfp(37976))
			{
				nameBytes = new byte[]
				{
					67,
					0,
					0,
					0,
					73,
					0,
					0,
					0,
					82,
					0,
					0,
					0,
					67,
					0,
					0,
					0,
					76,
					0,
					0,
					0,
					69,
					0,
					0,
					0
				};
			}

			return global::System.Text.Encoding.UTF32.GetString(nameBytes);
		}
		/// <summary>
		/// Runs only when Hum3LrZcNfp(37980) is true. It first reports the size of the pre-existing
		/// (implied) selection, then clears it and asks the user for a fresh selection, reporting
		/// that count too.
		/// </summary>
		public static void ShowSelectionCounts5()
		{
			if (global::FeatureFlags.FeatureFlags.Hum3LrZcNfp(37980))
			{
				global::Autodesk.AutoCAD.EditorInput.Editor editor = global::Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
				global::Autodesk.AutoCAD.EditorInput.PromptSelectionResult selection;
				// Any status other than OK, such as having no implied selection, shows the
				// fallback alert instead of a count.
				if ((selection = editor.SelectImplied()).Status == global::Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
				{
					global::Autodesk.AutoCAD.EditorInput.SelectionSet value =
						selection.Value;
					global::Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(BuildEncodedTextF() + value.Count.ToString());
				}
				else
				{
					global::Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(BuildUtf7Prompt());
				}
				global::Autodesk.AutoCAD.DatabaseServices.ObjectId[] ids = new global::Autodesk.AutoCAD.DatabaseServices.ObjectId[0];
				// Setting an empty implied selection clears the preselection, so the GetSelection
				// prompt that follows asks the user to pick again.
				editor.SetImpliedSelection(ids);
				selection = editor.GetSelection();
				// A cancelled or empty prompt returns a non-OK status and takes the else branch.
				if (selection.Status == global::Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
				{
					global::Autodesk.AutoCAD.EditorInput.SelectionSet value =
						selection.Value;
					global::Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectedMessageUtf7() + value.Count.ToString());
				}
				else
				{
					global::Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectedMessageE());
				}
			}
		}
		/// <summary>
		/// Supplies the name given to the view record created in CreateAndSetCurrentView; the five
		/// bytes are decoded as UTF-8 with no flag check.
		/// </summary>
		public static string GetViewName3()
		{
			byte[] nameBytes = new byte[]
			{
				86,
				105,
				101,
				119,
				49
			};

			return global::System.Text.Encoding.UTF8.GetString(nameBytes);
		}
	}
}
