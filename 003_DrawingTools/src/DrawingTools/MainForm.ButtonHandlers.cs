/*
 * Static helpers each check a FeatureFlags value, open the active document's database in a
 * transaction, append hard-coded entities (a line, a spline, two solids, a polyline, a feature
 * control frame) to model space or to a space picked by keyword prompt, and commit. Some builders
 * run only when their flag is set, others return early when it is set. The form handlers set up
 * the dialog buttons and copy the text box into AppState.SharedSettings.SelectedPath, in some
 * cases with a prefix added first. The remaining methods build strings by filling byte arrays and
 * decoding them, or are one-line forwards to other commands.
 */
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace DrawingTools
{
	public partial class MainForm : Form
	{
		public static void AddLineViaKeywordPrompt()
		{
			if (FeatureFlags.ConfigHelper.IsFlagSet(38896))
			{
				Document mdiActiveDocument = Application.DocumentManager.MdiActiveDocument;
				Database database = mdiActiveDocument.Database;
				Transaction transaction = database.TransactionManager.StartTransaction();
				// The using block disposes the transaction on every exit, so an early return or an
				// exception before Commit discards everything opened or added in it.
				using (transaction)
				{
					BlockTableRecord blockTableRecord;
					BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
					// The options start with an empty prompt, and the message is then set from
					// configuration text 550.
					PromptKeywordOptions promptKeywordOptions = new PromptKeywordOptions("")
					{
						Message = FeatureFlags.ConfigHelper.GetText(550)
					};
					promptKeywordOptions.Keywords.Add(GetLabelOne());
					promptKeywordOptions.Keywords.Add(GetPaperNameUtf16());
					promptKeywordOptions.Keywords.Add(ReadCodePageLabelC());
					// AllowNone false means pressing Enter alone is not accepted; the user must
					// type a keyword or cancel, and AppendKeywordsToMessage shows the three
					// keywords after the message.
					promptKeywordOptions.AllowNone = false;
					promptKeywordOptions.AppendKeywordsToMessage = true;
					PromptResult keywords = mdiActiveDocument.Editor.GetKeywords(promptKeywordOptions);
					if (keywords.Status == PromptStatus.Cancel)
					{
						// Returning here leaves the using block without Commit, so no line is
						// added.
						return;
					}
					// The keywords came from other helpers, and the result is compared with
					// GetModelSpaceName2 and GetPaperSpaceLabel; any keyword matching neither
					// takes the else branch and draws into the current space.
					if (keywords.StringResult == GetModelSpaceName2())
					{
						blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
					}
					else if (keywords.StringResult == GetPaperSpaceLabel())
					{
						blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.PaperSpace], OpenMode.ForWrite) as BlockTableRecord;
					}
					else
					{
						blockTableRecord = transaction.GetObject(database.CurrentSpaceId, OpenMode.ForWrite) as BlockTableRecord;
					}
					// SetDatabaseDefaults gives the new line the database's current layer, color
					// and linetype; AddNewlyCreatedDBObject must follow AppendEntity so that the
					// transaction owns the new object.
					Line line = new Line(new Point3d(6.2, 9.3, 1.3), new Point3d(12.1, 11.1, 2.4));
					line.SetDatabaseDefaults();
					blockTableRecord.AppendEntity(line);
					transaction.AddNewlyCreatedDBObject(line, true);
					transaction.Commit();
				}
			}
		}

		public static string GetBackslash()
		{
			byte[] numArray = new byte[] { 92, 0, 0, 0 };
			// UTF-32 takes four bytes per character, so this four-byte array decodes to one
			// character.
			return Encoding.UTF32.GetString(numArray);
		}

		public static void AddSplineToModelSpace2()
		{
			if (FeatureFlags.ConfigHelper.IsFlagSet(38900))
			{
				Database database = Application.DocumentManager.MdiActiveDocument.Database;
				Transaction transaction = database.TransactionManager.StartTransaction();
				using (transaction)
				{
					BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
					BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
					Point3dCollection point3dCollection = new Point3dCollection();
					point3dCollection.Add(new Point3d(1.4, 1, 0.1));
					point3dCollection.Add(new Point3d(5.1, 5.1, 3.2));
					point3dCollection.Add(new Point3d(12.4, 3, 4.1));
					Vector3d vector3d = new Vector3d(4.7, 2.7, 3.3);
					Vector3d vector3d1 = new Vector3d(1.8, 3.7, 4.3);
					// The three points are fit points and the two vectors are the start and end
					// tangents; 7 is passed as the order and 3 as the fit tolerance.
					Spline spline = new Spline(point3dCollection, vector3d, vector3d1, 7, 3);
					spline.SetDatabaseDefaults();
					// Control point index 4 is moved after the spline is built from its fit
					// points, so the curve no longer passes exactly through the fit geometry near
					// that point.
					spline.SetControlPointAt(4, new Point3d(0.3, 6.2, 2.2));
					blockTableRecord.AppendEntity(spline);
					transaction.AddNewlyCreatedDBObject(spline, true);
					transaction.Commit();
				}
			}
		}

		public static void AddTwoSolidsToModelSpace3()
		{
			if (FeatureFlags.ConfigHelper.IsFlagSet(38904))
			{
				Database database = Application.DocumentManager.MdiActiveDocument.Database;
				Transaction transaction = database.TransactionManager.StartTransaction();
				using (transaction)
				{
					BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
					BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
					// Each Solid is a four-corner filled shape, appended and registered with the
					// transaction one at a time; both are committed together or not at all.
					Solid solid = new Solid(new Point3d(1.3, 0, 2.2), new Point3d(9.1, 0.3, 0.3), new Point3d(9.4, 12.1, 4.2), new Point3d(1, 10.1, 0.2));
					solid.SetDatabaseDefaults();
					blockTableRecord.AppendEntity(solid);
					transaction.AddNewlyCreatedDBObject(solid, true);
					Solid solid1 = new Solid(new Point3d(11, 0, 2.3), new Point3d(15.1, 3.3, 3.1), new Point3d(10.3, 12, 0.2), new Point3d(17.1, 11.2, 4.4));
					solid1.SetDatabaseDefaults();
					blockTableRecord.AppendEntity(solid1);
					transaction.AddNewlyCreatedDBObject(solid1, true);
					transaction.Commit();
				}
			}
		}

		public static void AddPolylineToModelSpace3()
		{
			// This flag check is inverted compared with the line and spline builders: a set flag
			// skips the drawing.
			if (FeatureFlags.ConfigHelper.IsFlagSet(38908))
			{
				return;
			}
			Database database = Application.DocumentManager.MdiActiveDocument.Database;
			Transaction transaction = database.TransactionManager.StartTransaction();
			using (transaction)
			{
				BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
				BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
				Polyline polyline = new Polyline();
				polyline.SetDatabaseDefaults();
				// AddVertexAt takes the index, the 2D point, the bulge and the start and end
				// widths of the segment that leaves that vertex.
				polyline.AddVertexAt(0, new Point2d(4, 5.4), 2.1, 3.1, 1.3);
				polyline.AddVertexAt(1, new Point2d(5.1, 4.4), 2.1, 4.4, 4.1);
				polyline.AddVertexAt(2, new Point2d(4.2, 4.1), 2.3, 3.4, 4);
				polyline.AddVertexAt(3, new Point2d(4.1, 3.4), 1.1, 2, 2.1);
				polyline.AddVertexAt(4, new Point2d(4.3, 7.2), 0.4, 0.4, 3.2);
				blockTableRecord.AppendEntity(polyline);
				transaction.AddNewlyCreatedDBObject(polyline, true);
				// Setting a bulge of -0.8 at vertex 4 replaces the 3.2 given when the vertex was
				// added; a negative bulge makes that segment a clockwise arc.
				polyline.SetBulgeAt(4, -0.8);
				polyline.AddVertexAt(5, new Point2d(6.1, 5), 3.1, 3.1, 1.4);
				// Vertex 5 was added with widths 3.1 and 3.1; these calls replace them with 3.3
				// and 3.6. Because Closed is set next, vertex 5's segment is the closing one back
				// to vertex 0.
				polyline.SetStartWidthAt(5, 3.3);
				polyline.SetEndWidthAt(5, 3.6);
				// These edits come after AppendEntity; they are still saved because the polyline
				// is open for write in the same transaction until Commit.
				polyline.Closed = true;
				transaction.Commit();
			}
		}

		public void OnSecondaryButtonClick(object a, EventArgs b)
		{
			// The secondary button reuses the cancel handler, so both buttons behave the same way.
			HandleCancelClick(a, b);
		}

		public void OnFormLoad4(object a, EventArgs b)
		{
			// AcceptButton lets Enter click OK. The form's CancelButton member shadows
			// Form.CancelButton, so base is used to assign the property, which lets Esc click
			// cancel.
			AcceptButton = OkButton;
			base.CancelButton = CancelButton;
			// With CausesValidation off, cancel can close the form even when a control fails
			// validation.
			CancelButton.CausesValidation = false;
			OkButton.DialogResult = DialogResult.OK;
			CancelButton.DialogResult = DialogResult.Cancel;
			// SelectedPath is written at load as well as on OK, so it holds the initial text box
			// value even if the dialog is cancelled.
			AppState.SharedSettings.SelectedPath = InputTextBox.Text;
		}

		public static void AddFeatureControlFrame3()
		{
			if (FeatureFlags.ConfigHelper.IsFlagSet(38916))
			{
				return;
			}
			Database database = Application.DocumentManager.MdiActiveDocument.Database;
			Transaction transaction = database.TransactionManager.StartTransaction();
			using (transaction)
			{
				BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
				BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
				FeatureControlFrame featureControlFrame = new FeatureControlFrame();
				featureControlFrame.SetDatabaseDefaults();
				// The frame text comes from GetFieldTemplate and is set before Location and before
				// the frame is appended.
				featureControlFrame.Text = GetFieldTemplate();
				featureControlFrame.Location = new Point3d(9, 6.4, 1);
				blockTableRecord.AppendEntity(featureControlFrame);
				transaction.AddNewlyCreatedDBObject(featureControlFrame, true);
				transaction.Commit();
			}
		}

		public static void AddLineViaKeywordPromptB()
		{
			if (FeatureFlags.ConfigHelper.IsFlagSet(38920))
			{
				Document mdiActiveDocument = Application.DocumentManager.MdiActiveDocument;
				Database database = mdiActiveDocument.Database;
				Transaction transaction = database.TransactionManager.StartTransaction();
				using (transaction)
				{
					BlockTableRecord blockTableRecord;
					BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
					PromptKeywordOptions promptKeywordOptions = new PromptKeywordOptions("")
					{
						Message = FeatureFlags.ConfigHelper.GetText(550)
					};
					// This is the same flow as AddLineViaKeywordPrompt, but the first keyword
					// comes from GetLabelTwo, the comparisons use GetModelKeyword and
					// GetUtf32PaperKeyword, and the line coordinates differ.
					promptKeywordOptions.Keywords.Add(GetLabelTwo());
					promptKeywordOptions.Keywords.Add(GetPaperNameUtf16());
					promptKeywordOptions.Keywords.Add(ReadCodePageLabelC());
					promptKeywordOptions.AllowNone = false;
					promptKeywordOptions.AppendKeywordsToMessage = true;
					PromptResult keywords = mdiActiveDocument.Editor.GetKeywords(promptKeywordOptions);
					if (keywords.Status == PromptStatus.Cancel)
					{
						return;
					}
					if (keywords.StringResult == GetModelKeyword())
					{
						blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
					}
					else if (keywords.StringResult == GetUtf32PaperKeyword())
					{
						blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.PaperSpace], OpenMode.ForWrite) as BlockTableRecord;
					}
					else
					{
						blockTableRecord = transaction.GetObject(database.CurrentSpaceId, OpenMode.ForWrite) as BlockTableRecord;
					}
					Line line = new Line(new Point3d(4.2, 8.4, 0.3), new Point3d(12.3, 9.1, 1.2));
					line.SetDatabaseDefaults();
					blockTableRecord.AppendEntity(line);
					transaction.AddNewlyCreatedDBObject(line, true);
					transaction.Commit();
				}
			}
		}

		public void OnOkButtonClick(object a, EventArgs b)
		{
			string text = InputTextBox.Text;
			// The text is tested against GetUtf7Marker3 but prefixed with GetSeparatorText3. Text
			// that already starts with the marker is stored unchanged; any other text gets the
			// prefix once.
			if (!text.StartsWith(GetUtf7Marker3()))
			{
				text = string.Concat(GetSeparatorText3(), text);
			}
			AppState.SharedSettings.SelectedPath = text;
			// Close runs after the path is stored, so the settings value is ready before any
			// FormClosing handler runs.
			Close();
		}

		/// <summary>
		/// RunCommandK through RunCommandS forward to other commands and add no logic of their own.
		/// </summary>
		public static void RunCommandK()
		{
			InvokeDeferredAction2();
		}

		public static void RunCommandL()
		{
			RunAuditTask();
		}

		public static void RunCommandM()
		{
			RunSecondDemo();
		}

		public static string GetPickfirstCountMessage()
		{
			byte[] numArray = null;
			if (!FeatureFlags.ConfigHelper.IsFlagSet(38924))
			{
				// The array is allocated at its full length and its leading bytes are copied from
				// the literal. The fixed index writes that follow fill the rest, so every position
				// is written before decoding.
				numArray = new byte[43];
				new byte[] { 78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99, 116, 115, 32, 105, 110, 32, 80 }.CopyTo(numArray, 0);
			}
			numArray[22] = 105;
			numArray[23] = 99;
			numArray[24] = 107;
			numArray[25] = 102;
			numArray[26] = 105;
			numArray[27] = 114;
			numArray[28] = 115;
			numArray[29] = 116;
			numArray[30] = 32;
			numArray[31] = 115;
			numArray[32] = 101;
			numArray[33] = 108;
			numArray[34] = 101;
			numArray[35] = 99;
			numArray[36] = 116;
			numArray[37] = 105;
			numArray[38] = 111;
			numArray[39] = 110;
			numArray[40] = 58;
			numArray[41] = 32;
			numArray[42] = 50;
			// The bytes are decoded with the encoding named by configuration text 0, so the
			// resulting characters depend on that setting.
			return Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetText(0)).GetString(numArray);
		}

		public void OnCancelButtonClick(object a, EventArgs b)
		{
			// Close alone leaves DialogResult as set on the button in OnFormLoad4 and does not
			// touch SelectedPath.
			Close();
		}

		public static string GetSelectedCountMessageOne()
		{
			byte[] numArray = null;
			if (!FeatureFlags.ConfigHelper.IsFlagSet(38928))
			{
				// Fifteen bytes come from the literal, and indexes 15 through 28 are then set one
				// by one to complete the 29-byte buffer.
				numArray = new byte[29];
				new byte[] { 78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99 }.CopyTo(numArray, 0);
			}
			numArray[15] = 116;
			numArray[16] = 115;
			numArray[17] = 32;
			numArray[18] = 115;
			numArray[19] = 101;
			numArray[20] = 108;
			numArray[21] = 101;
			numArray[22] = 99;
			numArray[23] = 116;
			numArray[24] = 101;
			numArray[25] = 100;
			numArray[26] = 58;
			numArray[27] = 32;
			numArray[28] = 49;
			return Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetText(0)).GetString(numArray);
		}

		public static void RunCommandR()
		{
			AddPolylineToModelSpace2();
		}

		public static string GetSelectedCountMessageThree()
		{
			byte[] numArray = null;
			if (!FeatureFlags.ConfigHelper.IsFlagSet(38932))
			{
				numArray = new byte[29];
				new byte[] { 78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99 }.CopyTo(numArray, 0);
			}
			numArray[15] = 116;
			numArray[16] = 115;
			numArray[17] = 32;
			numArray[18] = 115;
			numArray[19] = 101;
			numArray[20] = 108;
			numArray[21] = 101;
			numArray[22] = 99;
			numArray[23] = 116;
			numArray[24] = 101;
			numArray[25] = 100;
			numArray[26] = 58;
			numArray[27] = 32;
			numArray[28] = 51;
			// This builder uses the same bytes as GetSelectedCountMessageOne except for the last
			// one, but it decodes with UTF-8 rather than the configured encoding.
			return Encoding.UTF8.GetString(numArray);
		}

		public static void RunCommandS()
		{
			AddCircleWithDisplacement2();
		}

		public static string GetPaperLabel3()
		{
			byte[] numArray = null;
			if (!FeatureFlags.ConfigHelper.IsFlagSet(38936))
			{
				numArray = new byte[20];
				// The buffer is 20 bytes, so the UTF-32 decode yields five characters; the literal
				// covers the first ten bytes and the writes below set the rest.
				new byte[] { 80, 0, 0, 0, 97, 0, 0, 0, 112, 0 }.CopyTo(numArray, 0);
			}
			numArray[10] = 0;
			numArray[11] = 0;
			numArray[12] = 101;
			numArray[13] = 0;
			numArray[14] = 0;
			numArray[15] = 0;
			numArray[16] = 114;
			numArray[17] = 0;
			numArray[18] = 0;
			numArray[19] = 0;
			return Encoding.UTF32.GetString(numArray);
		}

		public void OnOkButtonClickPrefixed(object a, EventArgs b)
		{
			string text = InputTextBox.Text;
			// The test uses GetPathSeparator and the prefix uses GetBackslashText. Unlike
			// OnOkButtonClick, the helpers used here are different ones.
			if (!text.StartsWith(GetPathSeparator()))
			{
				text = string.Concat(GetBackslashText(), text);
			}
			AppState.SharedSettings.SelectedPath = text;
			Close();
		}

		public static string GetThreeText()
		{
			byte[] numArray = new byte[] { 51, 0, 0, 0 };
			// These four bytes form one little-endian UTF-32 code unit, so the result is a single
			// character.
			return Encoding.UTF32.GetString(numArray);
		}

		public static string GetBeforeExtendText()
		{
			byte[] numArray = null;
			if (!FeatureFlags.ConfigHelper.IsFlagSet(38940))
			{
				// 52 bytes at four per UTF-32 character decode to 13 characters. Bytes 0 to 25
				// come from the literal and 26 to 51 are written below.
				numArray = new byte[52];
				new byte[] { 66, 0, 0, 0, 101, 0, 0, 0, 102, 0, 0, 0, 111, 0, 0, 0, 114, 0, 0, 0, 101, 0, 0, 0, 32, 0 }.CopyTo(numArray, 0);
			}
			numArray[26] = 0;
			numArray[27] = 0;
			numArray[28] = 101;
			numArray[29] = 0;
			numArray[30] = 0;
			numArray[31] = 0;
			numArray[32] = 120;
			numArray[33] = 0;
			numArray[34] = 0;
			numArray[35] = 0;
			numArray[36] = 116;
			numArray[37] = 0;
			numArray[38] = 0;
			numArray[39] = 0;
			numArray[40] = 101;
			numArray[41] = 0;
			numArray[42] = 0;
			numArray[43] = 0;
			numArray[44] = 110;
			numArray[45] = 0;
			numArray[46] = 0;
			numArray[47] = 0;
			numArray[48] = 100;
			numArray[49] = 0;
			numArray[50] = 0;
			numArray[51] = 0;
			return Encoding.UTF32.GetString(numArray);
		}

		public void OnFormClosingAllow(object a, FormClosingEventArgs b)
		{
			// FormClosingEventArgs is shared by every FormClosing handler, so setting Cancel to
			// false here overrides a cancel set by a handler that ran earlier.
			b.Cancel = false;
		}
	}
}
