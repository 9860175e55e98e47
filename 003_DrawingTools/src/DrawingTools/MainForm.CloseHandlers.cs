/*
 * Adds fixed-geometry entities to the active drawing: a feature control frame, pairs of 2D solids,
 * a spline, displaced circles and a line. It also builds short strings by decoding fixed byte
 * arrays through several encodings, reports selection counts and handles closing of the form. Each
 * drawing method first checks a boolean from FeatureFlags.Hum3LrZcNfp, some acting on true and
 * some on false. Each then opens the active document's database in one transaction, reads the
 * block table, opens a space record for write, appends the entity, registers it with the
 * transaction and commits. Some of the string builders supply the frame text and the alert
 * prefixes, and ApplyPrefixAndClose passes the text box value on through AppState.SharedSettings.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.EditorInput;

namespace DrawingTools
{
    public partial class MainForm : System.Windows.Forms.Form
    {
		/// <summary>
		/// Builds one feature control frame whose text comes from BuildUtf32Template and places it
		/// at (8.0, 8.3, 0.4) in model space; the body runs only when flag 39544 reads true.
		/// </summary>
		public static void AddFeatureControlFrame()
		{
			if ((bool)FeatureFlags.FeatureFlags.Hum3LrZcNfp(39544))
			{
				// The target is the active MDI document's database, so the frame lands in
				// whichever drawing is current when the method runs.
				Autodesk.AutoCAD.DatabaseServices.Database database = ((Document)Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument).Database;
				using (Transaction transaction = database.TransactionManager.StartTransaction())
				{
					BlockTable blockTable = transaction.GetObject(((Autodesk.AutoCAD.DatabaseServices.Database)database).BlockTableId, OpenMode.ForRead) as BlockTable;
					// Model space is opened ForWrite because AppendEntity changes it; the block
					// table is only read to look up that record's id.
					BlockTableRecord blockTableRecord = transaction.GetObject(((SymbolTable)blockTable)[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
					FeatureControlFrame frame = new FeatureControlFrame();
					((Entity)frame).SetDatabaseDefaults();
					((FeatureControlFrame)frame).Text = BuildUtf32Template();
					((FeatureControlFrame)frame).Location = new Autodesk.AutoCAD.Geometry.Point3d(8.0, 8.3, 0.4);
					((BlockTableRecord)blockTableRecord).AppendEntity((Entity)frame);
					// Passing true lets the transaction take ownership of the new object, so it is
					// kept on Commit and dropped if the transaction is disposed uncommitted.
					transaction.AddNewlyCreatedDBObject((DBObject)frame, true);
					// Without Commit, disposing the transaction at the end of the using block
					// aborts it, and the frame would not stay in the drawing.
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// When flag 39548 is false, decodes 28 bytes as UTF-32 at four bytes per character, giving
		/// a seven-character string.
		/// </summary>
		public static string BuildUtf32Label()
		{
			byte[] bytes = default(byte[]);
			if (!(bool)FeatureFlags.FeatureFlags.Hum3LrZcNfp(39548))
			{
				bytes = new byte[28]
				{
					67, 0, 0, 0, 117, 0, 0, 0, 114, 0,
					0, 0, 114, 0, 0, 0, 101, 0, 0, 0,
					110, 0, 0, 0, 116, 0, 0, 0
				};
			}
			return Encoding.UTF32.GetString(bytes);
		}

		/// <summary>
		/// Adds two four-corner 2D solids to model space in one transaction, so a single Commit
		/// keeps both; runs only when flag 39552 reads true.
		/// </summary>
		public static void AddTwoSolids2()
		{
			if ((bool)FeatureFlags.FeatureFlags.Hum3LrZcNfp(39552))
			{
				Autodesk.AutoCAD.DatabaseServices.Database database = ((Document)Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument).Database;
				using (Transaction transaction = database.TransactionManager.StartTransaction())
				{
					BlockTable blockTable = transaction.GetObject(((Autodesk.AutoCAD.DatabaseServices.Database)database).BlockTableId, OpenMode.ForRead) as BlockTable;
					BlockTableRecord blockTableRecord = transaction.GetObject(((SymbolTable)blockTable)[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
					Solid firstSolid = new Solid(new Autodesk.AutoCAD.Geometry.Point3d(0.1, 0.0, 3.3), new Autodesk.AutoCAD.Geometry.Point3d(6.4, 0.0, 4.3), new Autodesk.AutoCAD.Geometry.Point3d(8.0, 10.3, 1.4), new Autodesk.AutoCAD.Geometry.Point3d(2.3, 8.4, 3.0));
					((Entity)firstSolid).SetDatabaseDefaults();
					((BlockTableRecord)blockTableRecord).AppendEntity((Entity)firstSolid);
					transaction.AddNewlyCreatedDBObject((DBObject)firstSolid, true);
					Solid secondSolid = new Solid(new Autodesk.AutoCAD.Geometry.Point3d(12.3, 3.1, 3.0), new Autodesk.AutoCAD.Geometry.Point3d(19.1, 4.2, 4.2), new Autodesk.AutoCAD.Geometry.Point3d(14.4, 8.2, 0.4), new Autodesk.AutoCAD.Geometry.Point3d(16.4, 10.2, 2.0));
					((Entity)secondSolid).SetDatabaseDefaults();
					((BlockTableRecord)blockTableRecord).AppendEntity((Entity)secondSolid);
					transaction.AddNewlyCreatedDBObject((DBObject)secondSolid, true);
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// Decodes five fixed bytes as UTF-8 with no flag check, so every call returns the same
		/// string.
		/// </summary>
		public static string BuildUtf8Label()
		{
			byte[] bytes = new byte[5] { 80, 97, 112, 101, 114 };
			return Encoding.UTF8.GetString(bytes);
		}

		/// <summary>
		/// Decodes one byte using the code page returned by FeatureFlags.aBX3LmO8o8Q(0), so the
		/// resulting text depends on that looked-up value.
		/// </summary>
		public static string BuildCodePageLabel()
		{
			byte[] bytes = new byte[1] { 51 };
			return Encoding.GetEncoding((int)FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(bytes);
		}

		/// <summary>
		/// When flag 39556 is false, decodes 28 bytes through UTF-7; BuildUtf7Prompt2 holds the
		/// same bytes under flag 39584.
		/// </summary>
		public static string BuildUtf7Message()
		{
			byte[] bytes = default(byte[]);
			if (!(bool)FeatureFlags.FeatureFlags.Hum3LrZcNfp(39556))
			{
				bytes = new byte[28]
				{
					78, 117, 109, 98, 101, 114, 32, 111, 102, 32,
					111, 98, 106, 101, 99, 116, 115, 32, 115, 101,
					108, 101, 99, 116, 101, 100, 58, 32
				};
			}
			return Encoding.UTF7.GetString(bytes);
		}

		/// <summary>
		/// Leaves Cancel false, so the close that raised FormClosing goes ahead.
		/// </summary>
		public void AllowFormClosing3(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			e.Cancel = false;
		}

		/// <summary>
		/// When flag 39560 reads true, adds one spline built from three fit points and fixed start
		/// and end tangents to model space.
		/// </summary>
		public static void AddSpline2()
		{
			if ((bool)FeatureFlags.FeatureFlags.Hum3LrZcNfp(39560))
			{
				Autodesk.AutoCAD.DatabaseServices.Database database = ((Document)Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument).Database;
				using (Transaction transaction = database.TransactionManager.StartTransaction())
				{
					BlockTable blockTable = transaction.GetObject(((Autodesk.AutoCAD.DatabaseServices.Database)database).BlockTableId, OpenMode.ForRead) as BlockTable;
					BlockTableRecord blockTableRecord = transaction.GetObject(((SymbolTable)blockTable)[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
					Autodesk.AutoCAD.Geometry.Point3dCollection fitPoints = new Autodesk.AutoCAD.Geometry.Point3dCollection();
					((Point3dCollection)fitPoints).Add(new Autodesk.AutoCAD.Geometry.Point3d(1.1, 1.2, 1.4));
					((Point3dCollection)fitPoints).Add(new Autodesk.AutoCAD.Geometry.Point3d(6.0, 8.0, 2.2));
					((Point3dCollection)fitPoints).Add(new Autodesk.AutoCAD.Geometry.Point3d(14.4, 1.3, 1.1));
					Autodesk.AutoCAD.Geometry.Vector3d startTangent = new Autodesk.AutoCAD.Geometry.Vector3d(1.7, 3.5, 2.0);
					Autodesk.AutoCAD.Geometry.Vector3d endTangent = new Autodesk.AutoCAD.Geometry.Vector3d(0.7, 0.9, 0.3);
					// The arguments are the fit points, both tangents, order 6 and fit tolerance
					// 3.0, so the curve only has to pass within 3.0 of each fit point.
					Spline spline = new Spline(fitPoints, startTangent, endTangent, 6, 3.0);
					((Entity)spline).SetDatabaseDefaults();
					// After construction, control point index 4 (the fifth, counting from zero) is
					// moved to (2.4, 3.4, 2.3); this needs the spline to have at least five
					// control points.
					spline.SetControlPointAt(4, new Autodesk.AutoCAD.Geometry.Point3d(2.4, 3.4, 2.3));
					((BlockTableRecord)blockTableRecord).AppendEntity((Entity)spline);
					transaction.AddNewlyCreatedDBObject((DBObject)spline, true);
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// When flag 39564 reads false, adds a circle of radius 0.5 to model space and shifts it by
		/// a displacement after its centre is set.
		/// </summary>
		public static void AddDisplacedCircle3()
		{
			if (!(bool)FeatureFlags.FeatureFlags.Hum3LrZcNfp(39564))
			{
				Autodesk.AutoCAD.DatabaseServices.Database database = ((Document)Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument).Database;
				using (Transaction transaction = database.TransactionManager.StartTransaction())
				{
					BlockTable blockTable = transaction.GetObject(((Autodesk.AutoCAD.DatabaseServices.Database)database).BlockTableId, OpenMode.ForRead) as BlockTable;
					BlockTableRecord blockTableRecord = transaction.GetObject(((SymbolTable)blockTable)[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
					Circle circle = new Circle();
					((Entity)circle).SetDatabaseDefaults();
					circle.Center = new Autodesk.AutoCAD.Geometry.Point3d(5.3, 6.2, 3.2);
					circle.Radius = 0.5;
					// The vector from (2.3, 4.2, 2.4) to (5.3, 2.1, 4.0) is (3.0, -2.1, 1.6). It
					// moves the centre from (5.3, 6.2, 3.2) to (8.3, 4.1, 4.8) and leaves the
					// radius unchanged.
					Autodesk.AutoCAD.Geometry.Vector3d vectorTo = new Autodesk.AutoCAD.Geometry.Point3d(2.3, 4.2, 2.4).GetVectorTo(new Autodesk.AutoCAD.Geometry.Point3d(5.3, 2.1, 4.0));
					((Entity)circle).TransformBy(Autodesk.AutoCAD.Geometry.Matrix3d.Displacement(vectorTo));
					((BlockTableRecord)blockTableRecord).AppendEntity((Entity)circle);
					transaction.AddNewlyCreatedDBObject((DBObject)circle, true);
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// Like AllowFormClosing3, this only sets Cancel to false, so this handler never blocks
		/// closing.
		/// </summary>
		public void KeepFormOpen(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			e.Cancel = false;
		}

		/// <summary>
		/// When flag 39568 reads false, asks for one of three keywords and draws a fixed line in
		/// model space, paper space or the current space according to the answer.
		/// </summary>
		public static void AddKeywordPromptLine()
		{
			if (!(bool)FeatureFlags.FeatureFlags.Hum3LrZcNfp(39568))
			{
				Document mdiActiveDocument = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
				Autodesk.AutoCAD.DatabaseServices.Database database = ((Document)mdiActiveDocument).Database;
				using (Transaction transaction = database.TransactionManager.StartTransaction())
				{
					BlockTable blockTable = transaction.GetObject(((Autodesk.AutoCAD.DatabaseServices.Database)database).BlockTableId, OpenMode.ForRead) as BlockTable;
					// The message text comes from FeatureFlags.aBX3LmO8o8Q(550); because
					// AppendKeywordsToMessage is true, the three keywords are shown after it.
					PromptKeywordOptions keywordOptions = new PromptKeywordOptions((string)FeatureFlags.FeatureFlags.aBX3LmO8o8Q(550));
					((PromptOptions)keywordOptions).Keywords.Add(ReadModelLabel());
					((PromptOptions)keywordOptions).Keywords.Add(GetPaperLabel3());
					((PromptOptions)keywordOptions).Keywords.Add(GetCurrentLabel3());
					// With AllowNone false, a bare Enter is not accepted, so the user must give a
					// keyword or cancel.
					keywordOptions.AllowNone = false;
					((PromptOptions)keywordOptions).AppendKeywordsToMessage = true;
					PromptResult keywordResult = ((Editor)mdiActiveDocument.Editor).GetKeywords(keywordOptions);
					// Returning here leaves the using block without Commit, so the transaction
					// aborts and nothing is drawn; any other status continues to the space choice.
					if (keywordResult.Status == PromptStatus.Cancel) return;
					BlockTableRecord blockTableRecord;
					// The answer is compared with GetModelTabName and GetPaperKeyword3 rather than
					// the methods that supplied the keywords; an answer matching neither falls
					// through to the current space.
					if (keywordResult.StringResult == GetModelTabName())
					{
						blockTableRecord = transaction.GetObject(((SymbolTable)blockTable)[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
					}
					else if (keywordResult.StringResult == GetPaperKeyword3())
					{
						blockTableRecord = transaction.GetObject(((SymbolTable)blockTable)[BlockTableRecord.PaperSpace], OpenMode.ForWrite) as BlockTableRecord;
					}
					else
					{
						// CurrentSpaceId is whichever space, model or paper, is active in the
						// drawing when this line runs.
						blockTableRecord = transaction.GetObject(database.CurrentSpaceId, OpenMode.ForWrite) as BlockTableRecord;
					}
					Line line = new Line(new Autodesk.AutoCAD.Geometry.Point3d(5.2, 6.2, 1.2), new Autodesk.AutoCAD.Geometry.Point3d(14.3, 8.0, 0.1));
					((Entity)line).SetDatabaseDefaults();
					((BlockTableRecord)blockTableRecord).AppendEntity((Entity)line);
					transaction.AddNewlyCreatedDBObject((DBObject)line, true);
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// When flag 39572 reads false, adds a circle of radius 4.8 to model space and moves it by
		/// a fixed displacement.
		/// </summary>
		public static void AddOffsetCircle3()
		{
			if (!(bool)FeatureFlags.FeatureFlags.Hum3LrZcNfp(39572))
			{
				Autodesk.AutoCAD.DatabaseServices.Database database = ((Document)Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument).Database;
				using (Transaction transaction = database.TransactionManager.StartTransaction())
				{
					BlockTable blockTable = transaction.GetObject(((Autodesk.AutoCAD.DatabaseServices.Database)database).BlockTableId, OpenMode.ForRead) as BlockTable;
					BlockTableRecord blockTableRecord = transaction.GetObject(((SymbolTable)blockTable)[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
					Circle circle = new Circle();
					((Entity)circle).SetDatabaseDefaults();
					circle.Center = new Autodesk.AutoCAD.Geometry.Point3d(5.1, 2.0, 3.4);
					circle.Radius = 4.8;
					// The vector from (2.0, 3.3, 2.3) to (5.1, 3.0, 3.2) is (3.1, -0.3, 0.9), so
					// the centre moves from (5.1, 2.0, 3.4) to (8.2, 1.7, 4.3).
					Autodesk.AutoCAD.Geometry.Vector3d vectorTo = new Autodesk.AutoCAD.Geometry.Point3d(2.0, 3.3, 2.3).GetVectorTo(new Autodesk.AutoCAD.Geometry.Point3d(5.1, 3.0, 3.2));
					((Entity)circle).TransformBy(Autodesk.AutoCAD.Geometry.Matrix3d.Displacement(vectorTo));
					((BlockTableRecord)blockTableRecord).AppendEntity((Entity)circle);
					transaction.AddNewlyCreatedDBObject((DBObject)circle, true);
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// Decodes ten bytes using the code page returned by FeatureFlags.aBX3LmO8o8Q(16).
		/// </summary>
		public static string BuildUnicodeLabel()
		{
			byte[] bytes = new byte[10] { 80, 0, 97, 0, 112, 0, 101, 0, 114, 0 };
			return Encoding.GetEncoding((int)FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(bytes);
		}

		/// <summary>
		/// When flag 39576 reads false, adds two 2D solids to model space and commits them
		/// together.
		/// </summary>
		public static void AddSolidPair3()
		{
			if (!(bool)FeatureFlags.FeatureFlags.Hum3LrZcNfp(39576))
			{
				Autodesk.AutoCAD.DatabaseServices.Database database = ((Document)Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument).Database;
				using (Transaction transaction = database.TransactionManager.StartTransaction())
				{
					BlockTable blockTable = transaction.GetObject(((Autodesk.AutoCAD.DatabaseServices.Database)database).BlockTableId, OpenMode.ForRead) as BlockTable;
					BlockTableRecord blockTableRecord = transaction.GetObject(((SymbolTable)blockTable)[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
					Solid firstSolid = new Solid(new Autodesk.AutoCAD.Geometry.Point3d(3.1, 2.0, 2.4), new Autodesk.AutoCAD.Geometry.Point3d(9.4, 2.2, 4.4), new Autodesk.AutoCAD.Geometry.Point3d(9.1, 11.1, 2.2), new Autodesk.AutoCAD.Geometry.Point3d(4.3, 10.2, 1.3));
					((Entity)firstSolid).SetDatabaseDefaults();
					((BlockTableRecord)blockTableRecord).AppendEntity((Entity)firstSolid);
					transaction.AddNewlyCreatedDBObject((DBObject)firstSolid, true);
					Solid secondSolid = new Solid(new Autodesk.AutoCAD.Geometry.Point3d(14.3, 0.0, 4.1), new Autodesk.AutoCAD.Geometry.Point3d(18.2, 2.4, 4.2), new Autodesk.AutoCAD.Geometry.Point3d(10.4, 9.3, 3.1), new Autodesk.AutoCAD.Geometry.Point3d(19.3, 11.3, 0.1));
					((Entity)secondSolid).SetDatabaseDefaults();
					((BlockTableRecord)blockTableRecord).AppendEntity((Entity)secondSolid);
					transaction.AddNewlyCreatedDBObject((DBObject)secondSolid, true);
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// Decodes one fixed byte as UTF-8 with no flag check, so every call returns the same
		/// result.
		/// </summary>
		public static string BuildUtf8BackslashText()
		{
			byte[] bytes = new byte[1] { 92 };
			return Encoding.UTF8.GetString(bytes);
		}

		/// <summary>
		/// When flag 39580 reads true, reports how many objects were preselected. It then clears
		/// that set, prompts for a new selection and reports the size of that one too.
		/// </summary>
		public static void ReportSelectionCounts3()
		{
			if ((bool)FeatureFlags.FeatureFlags.Hum3LrZcNfp(39580))
			{
				Editor editor = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
				// SelectImplied returns the selection made before the command started; any status
				// other than OK shows GetPickfirstCountMessage instead of a count.
				PromptSelectionResult selectionResult = editor.SelectImplied();
				if (selectionResult.Status == PromptStatus.OK)
				{
					Autodesk.AutoCAD.EditorInput.SelectionSet impliedSet = selectionResult.Value;
					// The count is appended to the prefix from GetUtf8PrefixText; for example,
					// three preselected objects show that prefix followed by "3".
					Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetUtf8PrefixText() + impliedSet.Count.ToString());
				}
				else
				{
					Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetPickfirstCountMessage());
				}
				// The implied selection is cleared with this empty array before the interactive
				// prompt.
				ObjectId[] impliedIds = new ObjectId[0];
				editor.SetImpliedSelection(impliedIds);
				// GetSelection prompts the user, and any non-OK result, such as a cancel, shows
				// GetSelectionNotice instead of a count.
				selectionResult = editor.GetSelection();
				if (selectionResult.Status == PromptStatus.OK)
				{
					Autodesk.AutoCAD.EditorInput.SelectionSet selectedSet = selectionResult.Value;
					// The prefix comes from BuildUtf7Prompt2, so this message also depends on flag
					// 39584.
					Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(BuildUtf7Prompt2() + selectedSet.Count.ToString());
				}
				else
				{
					Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectionNotice());
				}
			}
		}

		/// <summary>
		/// Four bytes of UTF-32 decode to exactly one character; BuildUtf32Digits uses the same
		/// bytes and returns an equal string.
		/// </summary>
		public static string BuildUtf32Digit()
		{
			byte[] bytes = new byte[4] { 50, 0, 0, 0 };
			return Encoding.UTF32.GetString(bytes);
		}

		public static string BuildUtf32Digits()
		{
			byte[] bytes = new byte[4] { 50, 0, 0, 0 };
			return Encoding.UTF32.GetString(bytes);
		}

		/// <summary>
		/// When flag 39584 is false, decodes the same 28 bytes as BuildUtf7Message through UTF-7;
		/// ReportSelectionCounts3 puts this string before the selection count.
		/// </summary>
		public static string BuildUtf7Prompt2()
		{
			byte[] bytes = default(byte[]);
			if (!(bool)FeatureFlags.FeatureFlags.Hum3LrZcNfp(39584))
			{
				bytes = new byte[28]
				{
					78, 117, 109, 98, 101, 114, 32, 111, 102, 32,
					111, 98, 106, 101, 99, 116, 115, 32, 115, 101,
					108, 101, 99, 116, 101, 100, 58, 32
				};
			}
			return Encoding.UTF7.GetString(bytes);
		}

		/// <summary>
		/// Close raises FormClosing before the form goes away, so a handler that sets Cancel to
		/// true could still keep it open.
		/// </summary>
		public void CloseForm(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Passes straight through to DrawLineInModelSpace and does nothing else.
		/// </summary>
		public static void RunCloseFormSample()
		{
			DrawLineInModelSpace();
		}

		/// <summary>
		/// Reads the text box, makes sure the text starts with the GetBackslashText2 prefix, stores
		/// the result and then closes the form.
		/// </summary>
		public void ApplyPrefixAndClose(object sender, EventArgs e)
		{
			string text = ((Control)InputTextBox).Text;
			if (!text.StartsWith(GetBackslashText2()))
			{
				// The prepended text comes from GetUtf32Backslash, which is a different source
				// from the prefix being checked.
				text = GetUtf32Backslash() + text;
			}
			// Storing the value in AppState.SharedSettings before Close keeps it available after
			// the form and its text box have closed.
			AppState.SharedSettings.InputText = text;
			Close();
		}

		/// <summary>
		/// When flag 39588 is false, decodes 156 bytes as UTF-32 at four bytes per character into a
		/// 39-character string, which AddFeatureControlFrame uses as the frame text.
		/// </summary>
		public static string BuildUtf32Template()
		{
			byte[] bytes = default(byte[]);
			if (!(bool)FeatureFlags.FeatureFlags.Hum3LrZcNfp(39588))
			{
				bytes = new byte[156]
				{
					123, 0, 0, 0, 92, 0, 0, 0, 70, 0,
					0, 0, 103, 0, 0, 0, 100, 0, 0, 0,
					116, 0, 0, 0, 59, 0, 0, 0, 106, 0,
					0, 0, 125, 0, 0, 0, 37, 0, 0, 0,
					37, 0, 0, 0, 118, 0, 0, 0, 123, 0,
					0, 0, 92, 0, 0, 0, 70, 0, 0, 0,
					103, 0, 0, 0, 100, 0, 0, 0, 116, 0,
					0, 0, 59, 0, 0, 0, 110, 0, 0, 0,
					125, 0, 0, 0, 50, 0, 0, 0, 46, 0,
					0, 0, 49, 0, 0, 0, 37, 0, 0, 0,
					37, 0, 0, 0, 118, 0, 0, 0, 37, 0,
					0, 0, 37, 0, 0, 0, 118, 0, 0, 0,
					37, 0, 0, 0, 37, 0, 0, 0, 118, 0,
					0, 0, 37, 0, 0, 0, 37, 0, 0, 0,
					118, 0, 0, 0, 37, 0, 0, 0, 37, 0,
					0, 0, 118, 0, 0, 0
				};
			}
			return Encoding.UTF32.GetString(bytes);
		}
	}
}
