/*
 * Builds and edits AutoCAD drawing content in the active document and supplies the strings that
 * content and its alert dialogs use. The drawing methods each open a transaction on the active
 * database, get model space or the current text style, change it, and commit. The selection
 * methods prompt the user and report counts through alert dialogs. The string helpers turn byte
 * arrays into text with a fixed or looked-up Encoding. Several methods run their main body only
 * when a FeatureFlags.FeatureFlags.Hum3LrZcNfp check with a fixed number returns false, or, for
 * AddOffsetCircle2, true.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using System.Windows.Forms;
using System.Text;


namespace DrawingTools
{
	public partial class MainForm : global::System.Windows.Forms.Form
	{
		/// <summary>
		/// Appends one circle to model space in the active drawing; it does nothing when the
		/// Hum3LrZcNfp check for 39448 returns true.
		/// </summary>
		public static void AddCircleToModelSpace()
		{
			if (!global::FeatureFlags.FeatureFlags.Hum3LrZcNfp(39448))
			{
				global::Autodesk.AutoCAD.DatabaseServices.Database database;
				database = global::Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;

				using (global::Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
				{
					global::Autodesk.AutoCAD.DatabaseServices.BlockTable value;
					// The block table is only read to look up the model space record, so read mode
					// is enough; model space itself is opened for write because the circle is
					// appended to it.
					value = (transaction.GetObject(database.BlockTableId, global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as global::Autodesk.AutoCAD.DatabaseServices.BlockTable);
					global::Autodesk.AutoCAD.DatabaseServices.BlockTableRecord value2;
					value2 = (transaction.GetObject(value[global::Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as global::Autodesk.AutoCAD.DatabaseServices.BlockTableRecord);
					global::Autodesk.AutoCAD.DatabaseServices.Circle result;
					result = new global::Autodesk.AutoCAD.DatabaseServices.Circle();
					// Defaults such as layer and color come from the database before the geometry
					// is set, so the explicit center and radius below are not overwritten.
					result.SetDatabaseDefaults();
					result.Center = new global::Autodesk.AutoCAD.Geometry.Point3d(5.0, 4.2, 4.3);
					result.Radius = 3.7;
					global::Autodesk.AutoCAD.Geometry.Vector3d vector3d;
					// The vector runs from (3.2, 3.0, 3.4) to (5.4, 1.2, 4.1), giving (2.2, -1.8,
					// 0.7).
					vector3d = new global::Autodesk.AutoCAD.Geometry.Point3d(3.2, 3.0, 3.4).GetVectorTo(new global::Autodesk.AutoCAD.Geometry.Point3d(5.4, 1.2, 4.1));
					// The displacement moves the center from (5.0, 4.2, 4.3) to (7.2, 2.4, 5.0); a
					// pure translation leaves the radius at 3.7.
					result.TransformBy(global::Autodesk.AutoCAD.Geometry.Matrix3d.Displacement(vector3d));
					value2.AppendEntity(result);
					// Registering the new entity with the transaction is what lets Commit keep it;
					// if the using block is left without Commit, the transaction is disposed and
					// its changes are not kept.
					transaction.AddNewlyCreatedDBObject(result, true);
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// Builds a 27-byte array and decodes it as UTF-7.
		/// </summary>
		public static global::System.String GetFontFilePath2()
		{
			byte[] array = null;
			// Bytes 0 to 13 are written only when the Hum3LrZcNfp check for 39452 returns false;
			// bytes 14 to 26 are written after this branch on every call.
			if (!global::FeatureFlags.FeatureFlags.Hum3LrZcNfp(39452))
			{
				array = new byte[27];
				array[0] = 67;
				array[1] = 58;
				array[2] = 47;
				array[3] = 65;
				array[4] = 117;
				array[5] = 116;
				array[6] = 111;
				array[7] = 67;
				array[8] = 65;
				array[9] = 68;
				array[10] = 47;
				array[11] = 70;
				array[12] = 111;
				array[13] = 110;
			}

			array[14] = 116;
			array[15] = 115;
			array[16] = 47;
			array[17] = 105;
			array[18] = 116;
			array[19] = 97;
			array[20] = 108;
			array[21] = 105;
			array[22] = 99;
			array[23] = 46;
			array[24] = 115;
			array[25] = 104;
			array[26] = 120;
			return global::System.Text.Encoding.UTF7.GetString(array);
		}

		/// <summary>
		/// Sets up the dialog's buttons when the form loads, and copies the text box's current text
		/// into shared settings.
		/// </summary>
		public void OnFormLoad2(object sender, global::System.EventArgs e)
		{
			base.AcceptButton = this.OkButton;
			base.CancelButton = this.CancelButton;
			// Pressing Cancel then does not trigger validation of the control that has focus, so
			// the dialog can still be dismissed when that control holds invalid input.
			this.CancelButton.CausesValidation = false;
			// Giving the buttons a DialogResult makes a click close a modal dialog with that
			// result, without a separate click handler.
			this.OkButton.DialogResult = global::System.Windows.Forms.DialogResult.OK;
			this.CancelButton.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
			// This copies only the text present at load time; edits made later in the box do not
			// reach SharedSettings.InputText through this method.
			global::AppState.SharedSettings.InputText = this.InputTextBox.Text;
		}

		/// <summary>
		/// Decodes the single byte 92 with the encoding whose identifier comes from
		/// FeatureFlags.aBX3LmO8o8Q(0).
		/// </summary>
		public static global::System.String GetPathSeparator()
		{
			byte[] array;
			array = new byte[1] { 92 };
			global::System.Text.Encoding encoding;
			encoding = global::System.Text.Encoding.GetEncoding(global::FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0));
			return encoding.GetString(array);
		}

		/// <summary>
		/// Changes the font file names of the drawing's current text style, which
		/// database.Textstyle identifies, and commits the change.
		/// </summary>
		public static void SetTextStyleFonts2()
		{
			global::Autodesk.AutoCAD.DatabaseServices.Database database;
			database = global::Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;

			using (global::Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
			{
				global::Autodesk.AutoCAD.DatabaseServices.TextStyleTableRecord value;
				value = (transaction.GetObject(database.Textstyle, global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as global::Autodesk.AutoCAD.DatabaseServices.TextStyleTableRecord);
				// The big font file name comes from GetFontFilePathUtf7 and the main font file
				// name from DecodePathText; both are set inside the same transaction, so they are
				// committed together.
				value.BigFontFileName = GetFontFilePathUtf7();
				value.FileName = DecodePathText();
				transaction.Commit();
			}
		}

		/// <summary>
		/// Decodes five fixed bytes as UTF-8; with every byte below 128, each byte becomes one
		/// character.
		/// </summary>
		public static global::System.String GetPaperSpaceName()
		{
			byte[] array;
			array = new byte[5] { 80, 97, 112, 101, 114 };

			return global::System.Text.Encoding.UTF8.GetString(array);
		}

		/// <summary>
		/// Prompts the user to select objects, keeping only those that pass a one-entry filter, and
		/// shows either a label with the count or a separate message.
		/// </summary>
		public static void CountSelectedEntities()
		{
			global::Autodesk.AutoCAD.EditorInput.Editor editor;
			editor = global::Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
			global::Autodesk.AutoCAD.DatabaseServices.TypedValue[] array;
			array = new global::Autodesk.AutoCAD.DatabaseServices.TypedValue[1];
			// The filter uses DXF group code 3 and compares it with the string returned by
			// GetUtf7Literal.
			array[0] = new global::Autodesk.AutoCAD.DatabaseServices.TypedValue(3, GetUtf7Literal());
			global::Autodesk.AutoCAD.EditorInput.SelectionFilter filter;
			filter = new global::Autodesk.AutoCAD.EditorInput.SelectionFilter(array);
			global::Autodesk.AutoCAD.EditorInput.PromptSelectionResult selection;
			selection = editor.GetSelection(filter);

			// Any status other than OK, such as the user cancelling the prompt, leads to the
			// LoadEncodingLabel message below.
			if (selection.Status == global::Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
			{
				global::Autodesk.AutoCAD.EditorInput.SelectionSet value;
				value = selection.Value;
				// The dialog text is the GetWideLabelB label followed directly by the count, with
				// no separator added here.
				global::Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetWideLabelB() + value.Count.ToString());
				return;
			}

			global::Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(LoadEncodingLabel());
		}

		/// <summary>
		/// Decodes the single byte 50 as UTF-7.
		/// </summary>
		public static global::System.String GetDigitText2()
		{
			byte[] array;
			array = new byte[1] { 50 };

			return global::System.Text.Encoding.UTF7.GetString(array);
		}

		/// <summary>
		/// Builds a 12-byte array and decodes it with the encoding whose identifier comes from
		/// FeatureFlags.aBX3LmO8o8Q(16).
		/// </summary>
		public static global::System.String GetUnicodeCenterLabel()
		{
			byte[] array = null;
			// Bytes 0 to 5 are written only when the Hum3LrZcNfp check for 39456 returns false;
			// bytes 6 to 11 are written after the branch.
			if (!global::FeatureFlags.FeatureFlags.Hum3LrZcNfp(39456))
			{
				array = new byte[12];
				array[0] = 67;
				array[1] = 0;
				array[2] = 101;
				array[3] = 0;
				array[4] = 110;
				array[5] = 0;
			}

			array[6] = 116;
			array[7] = 0;
			array[8] = 101;
			array[9] = 0;
			array[10] = 114;
			array[11] = 0;
			global::System.Text.Encoding encoding;
			encoding = global::System.Text.Encoding.GetEncoding(global::FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16));
			return encoding.GetString(array);
		}

		/// <summary>
		/// Appends a line from (7.2, 8.3, 4.4) to (8.4, 11.0, 2.0) to model space, regenerates the
		/// view and shows an alert, unless the Hum3LrZcNfp check for 39460 returns true.
		/// </summary>
		public static void AddLineToModelSpace()
		{
			if (!global::FeatureFlags.FeatureFlags.Hum3LrZcNfp(39460))
			{
				global::Autodesk.AutoCAD.ApplicationServices.Document mdiActiveDocument;
				mdiActiveDocument = global::Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
				global::Autodesk.AutoCAD.DatabaseServices.Database database;
				database = mdiActiveDocument.Database;

				using (global::Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
				{
					global::Autodesk.AutoCAD.DatabaseServices.BlockTable value;
					value = (transaction.GetObject(database.BlockTableId, global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as global::Autodesk.AutoCAD.DatabaseServices.BlockTable);
					global::Autodesk.AutoCAD.DatabaseServices.BlockTableRecord value2;
					value2 = (transaction.GetObject(value[global::Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as global::Autodesk.AutoCAD.DatabaseServices.BlockTableRecord);
					global::Autodesk.AutoCAD.DatabaseServices.Line line;
					line = new global::Autodesk.AutoCAD.DatabaseServices.Line(new global::Autodesk.AutoCAD.Geometry.Point3d(7.2, 8.3, 4.4), new global::Autodesk.AutoCAD.Geometry.Point3d(8.4, 11.0, 2.0));
					line.SetDatabaseDefaults();
					value2.AppendEntity(line);
					transaction.AddNewlyCreatedDBObject(line, true);
					// The regeneration and the alert happen while the transaction is still open,
					// so Commit runs only after the user closes the GetWideText dialog.
					mdiActiveDocument.Editor.Regen();
					global::Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetWideText());
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// Works like AddCircleToModelSpace, but the circle is added only when the Hum3LrZcNfp
		/// check for 39464 returns true.
		/// </summary>
		public static void AddOffsetCircle2()
		{
			if (global::FeatureFlags.FeatureFlags.Hum3LrZcNfp(39464))
			{
				global::Autodesk.AutoCAD.DatabaseServices.Database database;
				database = global::Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;

				using (global::Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
				{
					global::Autodesk.AutoCAD.DatabaseServices.BlockTable value;
					value = (transaction.GetObject(database.BlockTableId, global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as global::Autodesk.AutoCAD.DatabaseServices.BlockTable);
					global::Autodesk.AutoCAD.DatabaseServices.BlockTableRecord value2;
					value2 = (transaction.GetObject(value[global::Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as global::Autodesk.AutoCAD.DatabaseServices.BlockTableRecord);
					global::Autodesk.AutoCAD.DatabaseServices.Circle result;
					result = new global::Autodesk.AutoCAD.DatabaseServices.Circle();
					result.SetDatabaseDefaults();
					result.Center = new global::Autodesk.AutoCAD.Geometry.Point3d(6.4, 3.3, 3.4);
					result.Radius = 0.9;
					global::Autodesk.AutoCAD.Geometry.Vector3d vector3d;
					// The vector runs from (0.2, 2.2, 2.1) to (3.1, 2.4, 0.1), giving (2.9, 0.2,
					// -2.0), so the center moves from (6.4, 3.3, 3.4) to (9.3, 3.5, 1.4) and the
					// radius stays 0.9.
					vector3d = new global::Autodesk.AutoCAD.Geometry.Point3d(0.2, 2.2, 2.1).GetVectorTo(new global::Autodesk.AutoCAD.Geometry.Point3d(3.1, 2.4, 0.1));
					result.TransformBy(global::Autodesk.AutoCAD.Geometry.Matrix3d.Displacement(vector3d));
					value2.AppendEntity(result);
					transaction.AddNewlyCreatedDBObject(result, true);
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// Same steps as SetTextStyleFonts2, except that the big font file name comes from
		/// GetFilePathText.
		/// </summary>
		public static void ConfigureTextStyle()
		{
			global::Autodesk.AutoCAD.DatabaseServices.Database database;
			database = global::Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;

			using (global::Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
			{
				global::Autodesk.AutoCAD.DatabaseServices.TextStyleTableRecord value;
				value = (transaction.GetObject(database.Textstyle, global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as global::Autodesk.AutoCAD.DatabaseServices.TextStyleTableRecord);
				value.BigFontFileName = GetFilePathText();
				value.FileName = DecodePathText();
				transaction.Commit();
			}
		}

		/// <summary>
		/// Decodes the byte 50 with the encoding identified by FeatureFlags.aBX3LmO8o8Q(0), the
		/// same lookup that GetPathSeparator uses.
		/// </summary>
		public static global::System.String GetDigitTwoText()
		{
			byte[] array;
			array = new byte[1] { 50 };
			global::System.Text.Encoding encoding;
			encoding = global::System.Text.Encoding.GetEncoding(global::FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0));
			return encoding.GetString(array);
		}

		/// <summary>
		/// Same flow as CountSelectedEntities, but the filter uses DXF group code 1 with
		/// GetCircleCommandName's string, and the count is prefixed with GetErrorPrefix.
		/// </summary>
		public static void CountSelectedTexts()
		{
			global::Autodesk.AutoCAD.EditorInput.Editor editor;
			editor = global::Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
			global::Autodesk.AutoCAD.DatabaseServices.TypedValue[] array;
			array = new global::Autodesk.AutoCAD.DatabaseServices.TypedValue[1];
			array[0] = new global::Autodesk.AutoCAD.DatabaseServices.TypedValue(1, GetCircleCommandName());
			global::Autodesk.AutoCAD.EditorInput.SelectionFilter filter;
			filter = new global::Autodesk.AutoCAD.EditorInput.SelectionFilter(array);
			global::Autodesk.AutoCAD.EditorInput.PromptSelectionResult selection;
			selection = editor.GetSelection(filter);

			if (selection.Status == global::Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
			{
				global::Autodesk.AutoCAD.EditorInput.SelectionSet value;
				value = selection.Value;
				global::Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetErrorPrefix() + value.Count.ToString());
				return;
			}

			global::Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(LoadEncodingLabel());
		}

		/// <summary>
		/// Clears Cancel so this handler never blocks the form from closing; another FormClosing
		/// handler that runs later can still set it.
		/// </summary>
		public void AllowFormClose3(object sender, global::System.Windows.Forms.FormClosingEventArgs e)
		{
			e.Cancel = false;
		}

		/// <summary>
		/// Decodes six fixed bytes as UTF-8, one character per byte.
		/// </summary>
		public static global::System.String GetCenterLabel()
		{
			byte[] array;
			array = new byte[6] { 67, 101, 110, 116, 101, 114 };

			return global::System.Text.Encoding.UTF8.GetString(array);
		}

		/// <summary>
		/// Builds a 36-byte array and decodes it as UTF-8.
		/// </summary>
		public static global::System.String GetFormatTemplate()
		{
			byte[] array = null;
			// Bytes 0 to 17 are filled only when the Hum3LrZcNfp check for 39476 returns false;
			// bytes 18 to 35 are filled on every call.
			if (!global::FeatureFlags.FeatureFlags.Hum3LrZcNfp(39476))
			{
				array = new byte[36];
				array[0] = 123;
				array[1] = 92;
				array[2] = 70;
				array[3] = 103;
				array[4] = 100;
				array[5] = 116;
				array[6] = 59;
				array[7] = 106;
				array[8] = 125;
				array[9] = 37;
				array[10] = 37;
				array[11] = 118;
				array[12] = 123;
				array[13] = 92;
				array[14] = 70;
				array[15] = 103;
				array[16] = 100;
				array[17] = 116;
			}

			array[18] = 59;
			array[19] = 110;
			array[20] = 125;
			array[21] = 49;
			array[22] = 46;
			array[23] = 53;
			array[24] = 37;
			array[25] = 37;
			array[26] = 118;
			array[27] = 37;
			array[28] = 37;
			array[29] = 118;
			array[30] = 37;
			array[31] = 37;
			array[32] = 118;
			array[33] = 37;
			array[34] = 37;
			array[35] = 118;
			return global::System.Text.Encoding.UTF8.GetString(array);
		}

		/// <summary>
		/// Passes the load event straight to OnFormLoaded with the same sender and arguments.
		/// </summary>
		public void OnLoadHandler(object sender, global::System.EventArgs e)
		{
			OnFormLoaded(sender, e);
		}

		/// <summary>
		/// Clears Cancel, as AllowFormClose3 does.
		/// </summary>
		public void PermitFormClose(object sender, global::System.Windows.Forms.FormClosingEventArgs e)
		{
			e.Cancel = false;
		}

		/// <summary>
		/// Same bytes and encoding lookup as GetPathSeparator, so both return the same string.
		/// </summary>
		public static global::System.String GetBackslashText()
		{
			byte[] array;
			array = new byte[1] { 92 };
			global::System.Text.Encoding encoding;
			encoding = global::System.Text.Encoding.GetEncoding(global::FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0));
			return encoding.GetString(array);
		}

		/// <summary>
		/// Same steps as AddCircleToModelSpace, gated by the Hum3LrZcNfp check for 39480.
		/// </summary>
		public static void AddCircleAtOrigin()
		{
			if (!global::FeatureFlags.FeatureFlags.Hum3LrZcNfp(39480))
			{
				global::Autodesk.AutoCAD.DatabaseServices.Database database;
				database = global::Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;

				using (global::Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
				{
					global::Autodesk.AutoCAD.DatabaseServices.BlockTable value;
					value = (transaction.GetObject(database.BlockTableId, global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as global::Autodesk.AutoCAD.DatabaseServices.BlockTable);
					global::Autodesk.AutoCAD.DatabaseServices.BlockTableRecord value2;
					value2 = (transaction.GetObject(value[global::Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as global::Autodesk.AutoCAD.DatabaseServices.BlockTableRecord);
					global::Autodesk.AutoCAD.DatabaseServices.Circle result;
					result = new global::Autodesk.AutoCAD.DatabaseServices.Circle();
					result.SetDatabaseDefaults();
					result.Center = new global::Autodesk.AutoCAD.Geometry.Point3d(4.1, 6.2, 3.0);
					result.Radius = 0.9;
					global::Autodesk.AutoCAD.Geometry.Vector3d vector3d;
					// The vector from (1.1, 2.1, 4.0) to (4.4, 0.0, 2.0) is (3.3, -2.1, -2.0), so
					// the center moves from (4.1, 6.2, 3.0) to (7.4, 4.1, 1.0) and the radius
					// stays 0.9.
					vector3d = new global::Autodesk.AutoCAD.Geometry.Point3d(1.1, 2.1, 4.0).GetVectorTo(new global::Autodesk.AutoCAD.Geometry.Point3d(4.4, 0.0, 2.0));
					result.TransformBy(global::Autodesk.AutoCAD.Geometry.Matrix3d.Displacement(vector3d));
					value2.AppendEntity(result);
					transaction.AddNewlyCreatedDBObject(result, true);
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// Decodes five fixed bytes as UTF-7.
		/// </summary>
		public static global::System.String GetPlusText()
		{
			byte[] array;
			array = new byte[5] { 43, 65, 70, 119, 45 };

			return global::System.Text.Encoding.UTF7.GetString(array);
		}

		/// <summary>
		/// Same bytes and encoding as GetCenterLabel, so both return equal strings.
		/// </summary>
		public static global::System.String GetCenterLabelUtf8()
		{
			byte[] array;
			array = new byte[6] { 67, 101, 110, 116, 101, 114 };

			return global::System.Text.Encoding.UTF8.GetString(array);
		}

		/// <summary>
		/// Decodes the byte 92 as UTF-8; unlike GetBackslashText, this does not depend on the
		/// encoding lookup.
		/// </summary>
		public static global::System.String GetBackslashUtf8()
		{
			byte[] array;
			array = new byte[1] { 92 };

			return global::System.Text.Encoding.UTF8.GetString(array);
		}

		/// <summary>
		/// Passes the event straight to OnConfirmClicked2.
		/// </summary>
		public void OnAuxEvent(object sender, global::System.EventArgs e)
		{
			OnConfirmClicked2(sender, e);
		}

		/// <summary>
		/// Decodes ten fixed bytes with the encoding identified by FeatureFlags.aBX3LmO8o8Q(16),
		/// the lookup that GetUnicodeCenterLabel also uses.
		/// </summary>
		public static global::System.String GetPaperNameUtf16()
		{
			byte[] array;
			array = new byte[10]
			{
				80,
				0,
				97,
				0,
				112,
				0,
				101,
				0,
				114,
				0
			};

			global::System.Text.Encoding encoding;
			encoding = global::System.Text.Encoding.GetEncoding(global::FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16));
			return encoding.GetString(array);
		}

		/// <summary>
		/// Decodes six fixed bytes as UTF-8; CountSelectedTexts uses the result as its filter
		/// value.
		/// </summary>
		public static global::System.String GetCircleCommandName()
		{
			byte[] array;
			array = new byte[6] { 67, 73, 82, 67, 76, 69 };

			return global::System.Text.Encoding.UTF8.GetString(array);
		}

		/// <summary>
		/// Builds a 28-byte array and decodes it as UTF-32, which uses four bytes per character, so
		/// a full array gives 7 characters.
		/// </summary>
		public static global::System.String GetCurrentLabel3()
		{
			byte[] array = null;
			// Bytes 0 to 13 are written only when the Hum3LrZcNfp check for 39484 returns false;
			// bytes 14 to 27 are written after the branch.
			if (!global::FeatureFlags.FeatureFlags.Hum3LrZcNfp(39484))
			{
				array = new byte[28];
				array[0] = 67;
				array[1] = 0;
				array[2] = 0;
				array[3] = 0;
				array[4] = 117;
				array[5] = 0;
				array[6] = 0;
				array[7] = 0;
				array[8] = 114;
				array[9] = 0;
				array[10] = 0;
				array[11] = 0;
				array[12] = 114;
				array[13] = 0;
			}

			array[14] = 0;
			array[15] = 0;
			array[16] = 101;
			array[17] = 0;
			array[18] = 0;
			array[19] = 0;
			array[20] = 110;
			array[21] = 0;
			array[22] = 0;
			array[23] = 0;
			array[24] = 116;
			array[25] = 0;
			array[26] = 0;
			array[27] = 0;
			return global::System.Text.Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Builds a 29-byte array and decodes it with the encoding identified by
		/// FeatureFlags.aBX3LmO8o8Q(0).
		/// </summary>
		public static global::System.String GetSelectionMessage()
		{
			byte[] array = null;
			// Bytes 0 to 14 are written only when the Hum3LrZcNfp check for 39488 returns false;
			// bytes 15 to 28 are written after the branch.
			if (!global::FeatureFlags.FeatureFlags.Hum3LrZcNfp(39488))
			{
				array = new byte[29];
				array[0] = 78;
				array[1] = 117;
				array[2] = 109;
				array[3] = 98;
				array[4] = 101;
				array[5] = 114;
				array[6] = 32;
				array[7] = 111;
				array[8] = 102;
				array[9] = 32;
				array[10] = 111;
				array[11] = 98;
				array[12] = 106;
				array[13] = 101;
				array[14] = 99;
			}

			array[15] = 116;
			array[16] = 115;
			array[17] = 32;
			array[18] = 115;
			array[19] = 101;
			array[20] = 108;
			array[21] = 101;
			array[22] = 99;
			array[23] = 116;
			array[24] = 101;
			array[25] = 100;
			array[26] = 58;
			array[27] = 32;
			array[28] = 51;
			global::System.Text.Encoding encoding;
			encoding = global::System.Text.Encoding.GetEncoding(global::FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0));
			return encoding.GetString(array);
		}

		/// <summary>
		/// Reports the size of any pickfirst selection, clears it, then asks for a new selection
		/// and reports that; the whole body is skipped when the Hum3LrZcNfp check for 39492 returns
		/// true.
		/// </summary>
		public static void RunSelectionDemo2()
		{
			if (!global::FeatureFlags.FeatureFlags.Hum3LrZcNfp(39492))
			{
				global::Autodesk.AutoCAD.EditorInput.SelectionSet value;
				global::Autodesk.AutoCAD.EditorInput.Editor editor;
				editor = global::Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
				global::Autodesk.AutoCAD.EditorInput.PromptSelectionResult selection;
				// SelectImplied returns the objects already selected before this code ran, without
				// prompting; if there are none, the status is not OK and the alternate message is
				// shown.
				selection = editor.SelectImplied();

				if (selection.Status == global::Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
				{
					value = selection.Value;
					global::Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectionPromptUtf32() + value.Count.ToString());
				}
				else
					global::Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(DecodeUtf32TextTwo());

				global::Autodesk.AutoCAD.DatabaseServices.ObjectId[] array;
				// Setting an empty implied selection clears the pickfirst set, so the GetSelection
				// call below starts from nothing rather than reusing the earlier objects.
				array = new global::Autodesk.AutoCAD.DatabaseServices.ObjectId[0];
				editor.SetImpliedSelection(array);
				selection = editor.GetSelection();

				if (selection.Status == global::Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
				{
					value = selection.Value;
					global::Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetMessageFour() + value.Count.ToString());
					return;
				}

				// Shown when the second prompt ends with a status other than OK, for example when
				// the user cancels it.
				global::Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectedObjectsMessage2());
			}
		}
	}
}
