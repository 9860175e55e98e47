/*
 * Builds AutoCAD drawing content and sets up the text-entry dialog for MainForm. Each drawing
 * method reads the active document's database, opens a transaction, and changes model space or the
 * layer table. Each change takes effect only when Commit runs before the using block disposes the
 * transaction. The string getters turn fixed byte arrays into text, with UTF-32, UTF-8, or an
 * encoding named by FeatureFlags.ConfigHelper.GetString. The dialog handlers wire the OK and
 * Cancel buttons and write the entered text to AppState.SharedSettings.InputText, which other code
 * reads after the form closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.ApplicationServices;

namespace DrawingTools
{
	public partial class MainForm : Form
	{
		public static string GetPromptText()
		{
			Byte[] byteArray = null;
			{
				// Encoding.UTF32 reads little-endian groups of four bytes, so each character here
				// takes four entries and the array length must stay a multiple of four.
				byteArray = new Byte[]{
				78
				,
				0
				,
				0
				,
				0
				,
				117
				,
				0
				,
				0
				,
				0
				,
				109
				,
				0
				,
				0
				,
				0
				,
				98
				,
				0
				,
				0
				,
				0
				,
				101
				,
				0
				,
				0
				,
				0
				,
				114
				,
				0
				,
				0
				,
				0
				,
				32
				,
				0
				,
				0
				,
				0
				,
				111
				,
				0
				,
				0
				,
				0
				,
				102
				,
				0
				,
				0
				,
				0
				,
				32
				,
				0
				,
				0
				,
				0
				,
				111
				,
				0
				,
				0
				,
				0
				,
				98
				,
				0
				,
				0
				,
				0
				,
				106
				,
				0
				,
				0
				,
				0
				,
				101
				,
				0
				,
				0
				,
				0
				,
				99
				,
				0
				,
				0
				,
				0
				,
				116
				,
				0
				,
				0
				,
				0
				,
				115
				,
				0
				,
				0
				,
				0
				,
				32
				,
				0
				,
				0
				,
				0
				,
				105
				,
				0
				,
				0
				,
				0
				,
				110
				,
				0
				,
				0
				,
				0
				,
				32
				,
				0
				,
				0
				,
				0
				,
				80
				,
				0
				,
				0
				,
				0
				,
				105
				,
				0
				,
				0
				,
				0
				,
				99
				,
				0
				,
				0
				,
				0
				,
				107
				,
				0
				,
				0
				,
				0
				,
				102
				,
				0
				,
				0
				,
				0
				,
				105
				,
				0
				,
				0
				,
				0
				,
				114
				,
				0
				,
				0
				,
				0
				,
				115
				,
				0
				,
				0
				,
				0
				,
				116
				,
				0
				,
				0
				,
				0
				,
				32
				,
				0
				,
				0
				,
				0
				,
				115
				,
				0
				,
				0
				,
				0
				,
				101
				,
				0
				,
				0
				,
				0
				,
				108
				,
				0
				,
				0
				,
				0
				,
				101
				,
				0
				,
				0
				,
				0
				,
				99
				,
				0
				,
				0
				,
				0
				,
				116
				,
				0
				,
				0
				,
				0
				,
				105
				,
				0
				,
				0
				,
				0
				,
				111
				,
				0
				,
				0
				,
				0
				,
				110
				,
				0
				,
				0
				,
				0
				,
				58
				,
				0
				,
				0
				,
				0
				,
				32
				,
				0
				,
				0
				,
				0
				};
			}
			return System.Text.Encoding.UTF32.GetString(byteArray);
		}
		
		/// <summary>
		/// Adds two four-cornered Solid entities to model space in a single transaction, so either
		/// both are saved or neither is.
		/// </summary>
		public static void AddSolidsToModelSpace3()
		{
			Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
			using (Transaction tr = db.TransactionManager.StartTransaction())
			{
				BlockTable blockTable = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
				BlockTableRecord modelSpace = tr.GetObject(blockTable[BlockTableRecord.ModelSpace],
				                                          OpenMode.ForWrite) as BlockTableRecord;
				
				Solid sld = new Solid(new Point3d(0.3, 3.1, 3), new Point3d(6.4, 2.4, 3.4), new Point3d(2.1, 11.4, 3.4), new Point3d(8.4, 11.4, 3.4));
				
				// SetDatabaseDefaults gives the entity the database's current defaults, such as
				// layer and color, before it is appended.
				sld.SetDatabaseDefaults();
				
				modelSpace.AppendEntity(sld);
				
				// AppendEntity puts the entity in model space, and AddNewlyCreatedDBObject hands
				// it to the transaction. Without the second call, the new object is not managed by
				// the commit or abort.
				tr.AddNewlyCreatedDBObject(sld, true);
				
				// The variable is reused for the second solid. The first one is already owned by
				// the database and the transaction.
				sld = new Solid(new Point3d(11.2, 4, 3.2), new Point3d(17.2, 4, 3.1), new Point3d(14.4, 9.3, 1.1), new Point3d(19, 9.3, 4.3));
				
				sld.SetDatabaseDefaults();
				
				modelSpace.AppendEntity(sld);
				
				tr.AddNewlyCreatedDBObject(sld, true);
				
				tr.Commit();
			}
		}
		
		public static void AddLineAndAlert2()
		{
			Autodesk.AutoCAD.ApplicationServices.Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
			Database db = doc.Database;
			using (Transaction tr = db.TransactionManager.StartTransaction())
			{
				BlockTable blockTable = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
				BlockTableRecord modelSpace = tr.GetObject(blockTable[BlockTableRecord.ModelSpace],
				                                          OpenMode.ForWrite) as BlockTableRecord;
				
				Line line = new Line(new Point3d(5, 6.3, 2), new Point3d(9.2, 11.3, 4.1));
				line.SetDatabaseDefaults();
				modelSpace.AppendEntity(line);
				tr.AddNewlyCreatedDBObject(line, true);
				
				// Regen runs while the transaction is still open, and the modal alert then blocks
				// before Commit. The line is saved only after the user dismisses the alert.
				doc.Editor.Regen();
				
				Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetPrefixText());
				
				tr.Commit();
			}
		}
		
		public static string GetStatusText()
		{
			Byte[] byteArray = null;
			{
				// Each character takes two entries here. The result depends on the encoding named
				// by ConfigHelper.GetString(16), and GetEncoding throws if that name is not
				// recognized.
				byteArray = new Byte[]{
				78
				,
				0
				,
				117
				,
				0
				,
				109
				,
				0
				,
				98
				,
				0
				,
				101
				,
				0
				,
				114
				,
				0
				,
				32
				,
				0
				,
				111
				,
				0
				,
				102
				,
				0
				,
				32
				,
				0
				,
				111
				,
				0
				,
				98
				,
				0
				,
				106
				,
				0
				,
				101
				,
				0
				,
				99
				,
				0
				,
				116
				,
				0
				,
				115
				,
				0
				,
				32
				,
				0
				,
				115
				,
				0
				,
				101
				,
				0
				,
				108
				,
				0
				,
				101
				,
				0
				,
				99
				,
				0
				,
				116
				,
				0
				,
				101
				,
				0
				,
				100
				,
				0
				,
				58
				,
				0
				,
				32
				,
				0
				,
				52
				,
				0
				};
			}
			return System.Text.Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetString(16)).GetString(byteArray);
		}
		
		public static void AddFeatureControlFrame2()
		{
			Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
			using (Transaction tr = db.TransactionManager.StartTransaction())
			{
				BlockTable blockTable = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
				BlockTableRecord modelSpace = tr.GetObject(blockTable[BlockTableRecord.ModelSpace],
				                                          OpenMode.ForWrite) as BlockTableRecord;
				// The frame's text comes from BuildFormatTemplate, and it is placed at (8, 5,
				// 2.3). Defaults are applied before the text is set, so they do not overwrite it.
				FeatureControlFrame frame = new FeatureControlFrame();
				frame.SetDatabaseDefaults();
				frame.Text = BuildFormatTemplate();
				frame.Location = new Point3d(8, 5, 2.3);
				modelSpace.AppendEntity(frame);
				tr.AddNewlyCreatedDBObject(frame, true);
				tr.Commit();
			}
		}
		
		/// <summary>
		/// Stores the typed text in the shared settings and then closes the form. Text that does
		/// not already start with the GetSeparatorText2 value gets the GetUtf32Backslash value
		/// added in front, so the stored value starts with a prefix either way.
		/// </summary>
		public void OkButton_Click(object a, EventArgs b)
		{
			string sText = InputTextBox.Text;
			
			if (sText.StartsWith(GetSeparatorText2())) {
				AppState.SharedSettings.InputText = sText;
			} else {
				AppState.SharedSettings.InputText = GetUtf32Backslash() + sText;
			}
			
			Close();
		}
		
		public static void CreateLayerCopy3()
		{
			Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
			using (Transaction tr = db.TransactionManager.StartTransaction())
			{
				// The layer table is opened for write because Add changes it. The source record
				// needs only read access because it is cloned rather than edited.
				LayerTable layerTable = tr.GetObject(db.LayerTableId, OpenMode.ForWrite) as LayerTable;
				// Clone returns a new record that is not yet in the database. It must be renamed
				// before Add, because Add rejects a name the table already holds.
				LayerTableRecord layerCopy = tr.GetObject(layerTable[BuildUtf32Digit()], OpenMode.ForRead).Clone() as LayerTableRecord;
				layerCopy.Name = FeatureFlags.ConfigHelper.GetString(176);
				layerTable.Add(layerCopy);
				tr.AddNewlyCreatedDBObject(layerCopy, true);
				tr.Commit();
			}
		}
		
		public static string GetLabelText2()
		{
			Byte[] byteArray = null;
			{
				byteArray = new Byte[]{
				80
				,
				0
				,
				97
				,
				0
				,
				112
				,
				0
				,
				101
				,
				0
				,
				114
				,
				0
				};
			}
			return System.Text.Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetString(16)).GetString(byteArray);
		}
		
		public static string GetErrorPrefix()
		{
			Byte[] byteArray = null;
			{
				byteArray = new Byte[]{
				78
				,
				117
				,
				109
				,
				98
				,
				101
				,
				114
				,
				32
				,
				111
				,
				102
				,
				32
				,
				111
				,
				98
				,
				106
				,
				101
				,
				99
				,
				116
				,
				115
				,
				32
				,
				115
				,
				101
				,
				108
				,
				101
				,
				99
				,
				116
				,
				101
				,
				100
				,
				58
				,
				32
				};
			}
			return System.Text.Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetString(0)).GetString(byteArray);
		}
		
		/// <summary>
		/// Makes a layer current only if a layer with the GetCenterLabel2 name exists. Otherwise
		/// Commit is skipped, and disposing the transaction aborts it with nothing changed.
		/// </summary>
		public static void SetCurrentLayer2()
		{
			Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
			using (Transaction tr = db.TransactionManager.StartTransaction())
			{
				LayerTable layerTable = tr.GetObject(db.LayerTableId, OpenMode.ForRead) as LayerTable;
				string layer = GetCenterLabel2();
				
				// Has is checked first so that a missing name never reaches the table indexer.
				if (layerTable.Has(layer)) {
					db.Clayer = layerTable[layer];
					tr.Commit();
				}
				
			}
		}
		
		public static void AddSpline()
		{
			Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
			using (Transaction tr = db.TransactionManager.StartTransaction())
			{
				BlockTable blockTable = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
				BlockTableRecord modelSpace = tr.GetObject(blockTable[BlockTableRecord.ModelSpace],
				                                          OpenMode.ForWrite) as BlockTableRecord;
				Point3dCollection fitPoints = new Point3dCollection();
				fitPoints.Add(new Point3d(1, 1, 0));
				fitPoints.Add(new Point3d(5, 5, 0));
				fitPoints.Add(new Point3d(10, 0, 0));
				Vector3d startTangent = new Vector3d(0.5, 0.5, 0);
				Vector3d endTangent = new Vector3d(0.5, 0.5, 0);
				// Builds the spline through three fit points with matching start and end tangents,
				// order 4, and a fit tolerance of 0.0.
				Spline spline = new Spline(fitPoints, startTangent, endTangent, 4, 0.0);
				spline.SetDatabaseDefaults();
				// Overrides the first control point after construction, moving it to (0, 3, 0).
				// The curve therefore no longer starts exactly at the fit point (1, 1, 0).
				spline.SetControlPointAt(0, new Point3d(0, 3, 0));
				modelSpace.AppendEntity(spline);
				tr.AddNewlyCreatedDBObject(spline, true);
				tr.Commit();
			}
		}
		
		/// <summary>
		/// Forwards the load event, with its sender and arguments unchanged, to OnFormLoad5.
		/// </summary>
		public void HandleLoad(object a, EventArgs b)
		{
			OnFormLoad5(a, b);
		}
		
		public static string GetTypeLabel()
		{
			Byte[] byteArray = null;
			{
				byteArray = new Byte[]{
				67
				,
				101
				,
				110
				,
				116
				,
				101
				,
				114
				};
			}
			return System.Text.Encoding.UTF8.GetString(byteArray);
		}
		
		public static void AddPolyline()
		{
			Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
			using (Transaction tr = db.TransactionManager.StartTransaction())
			{
				BlockTable blockTable = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
				BlockTableRecord modelSpace = tr.GetObject(blockTable[BlockTableRecord.ModelSpace],
				                                          OpenMode.ForWrite) as BlockTableRecord;
				Polyline pline = new Polyline();
				pline.SetDatabaseDefaults();
				// AddVertexAt takes the index, the 2D point, the bulge, the start width and the
				// end width. Indexes 0 to 4 are filled in order, so each new vertex goes at the
				// end.
				pline.AddVertexAt(0, new Point2d(5.2, 4.1), 0.4, 4.3, 4.1);
				pline.AddVertexAt(1, new Point2d(1.1, 4.2), 4, 3.1, 3.2);
				pline.AddVertexAt(2, new Point2d(3.3, 4.2), 0.3, 3.4, 2.4);
				pline.AddVertexAt(3, new Point2d(4.4, 2.3), 4.4, 1.2, 2.1);
				pline.AddVertexAt(4, new Point2d(8.3, 6.3), 3.2, 0, 4.0);
				modelSpace.AppendEntity(pline);
				tr.AddNewlyCreatedDBObject(pline, true);
				// These edits happen after the polyline is added to the database but before
				// Commit, so they are saved with it. Bulge -0.5 on vertex 4 curves the segment
				// that leaves that vertex.
				pline.SetBulgeAt(4, -0.5);
				pline.AddVertexAt(5, new Point2d(7.2, 4.1), 0.4, 4.2, 0.4);
				// The width setters replace values given earlier: vertex 5's start width changes
				// from 4.2 to 2.1, and vertex 4's end width changes from 4.0 to 3.9.
				pline.SetStartWidthAt(5, 2.1);
				pline.SetEndWidthAt(4, 3.9);
				// Closing adds a segment from vertex 5 back to vertex 0. That segment uses vertex
				// 5's bulge (0.4) and widths.
				pline.Closed = true;
				tr.Commit();
			}
		}
		
		public static string GetDigitText()
		{
			Byte[] byteArray = null;
			{
				// A single byte, decoded with the encoding named by ConfigHelper.GetString(0),
				// which may differ from the key 16 used by other getters.
				byteArray = new Byte[]{
				52
				};
			}
			return System.Text.Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetString(0)).GetString(byteArray);
		}
		
		public static string GetSplitMessage()
		{
			Byte[] byteArray = null;
			{
				byteArray = new Byte[]{
				78
				,
				0
				,
				0
				,
				0
				,
				117
				,
				0
				,
				0
				,
				0
				,
				109
				,
				0
				,
				0
				,
				0
				,
				98
				,
				0
				,
				0
				,
				0
				,
				101
				,
				0
				,
				0
				,
				0
				,
				114
				,
				0
				,
				0
				,
				0
				,
				32
				,
				0
				,
				0
				,
				0
				,
				111
				,
				0
				,
				0
				,
				0
				,
				102
				,
				0
				,
				0
				,
				0
				,
				32
				,
				0
				,
				0
				,
				0
				,
				111
				,
				0
				,
				0
				,
				0
				,
				98
				,
				0
				,
				0
				,
				0
				,
				106
				,
				0
				,
				0
				,
				0
				,
				101
				,
				0
				,
				0
				,
				0
				,
				99
				,
				0
				,
				0
				,
				0
				,
				116
				,
				0
				,
				0
				,
				0
				,
				115
				,
				0
				,
				0
				,
				0
				,
				32
				,
				0
				,
				0
				,
				0
				,
				115
				,
				0
				,
				0
				,
				0
				,
				101
				,
				0
				,
				0
				,
				0
				,
				108
				,
				0
				,
				0
				,
				0
				,
				101
				,
				0
				,
				0
				,
				0
				,
				99
				,
				0
				,
				0
				,
				0
				,
				116
				,
				0
				,
				0
				,
				0
				,
				101
				,
				0
				,
				0
				,
				0
				,
				100
				,
				0
				,
				0
				,
				0
				,
				58
				,
				0
				,
				0
				,
				0
				,
				32
				,
				0
				,
				0
				,
				0
				};
			}
			return System.Text.Encoding.UTF32.GetString(byteArray);
		}
		
		/// <summary>
		/// Configures the buttons and copies the current text box contents into the shared
		/// settings. This runs the same steps as SetupDialogControls.
		/// </summary>
		public void InitializeDialog2(object a, EventArgs b)
		{
			// AcceptButton makes Enter press OkButton, and the DialogResult values below make a
			// modal dialog close with OK or Cancel when the matching button is clicked.
			AcceptButton = OkButton;
			// The form has a control named CancelButton that hides the Form property of the same
			// name, so base is needed to set the property.
			base.CancelButton = CancelButton;
			// With CausesValidation false, Cancel can close the form without running validation on
			// the other controls.
			CancelButton.CausesValidation = false;
			OkButton.DialogResult = DialogResult.OK;
			CancelButton.DialogResult = DialogResult.Cancel;
			// Seeds the shared setting with the text box's starting value, so it holds a value
			// even if the dialog is cancelled.
			AppState.SharedSettings.InputText = InputTextBox.Text;
		}
		public void SetupDialogControls(object a, EventArgs b)
		{
			AcceptButton = OkButton;
			base.CancelButton = CancelButton;
			CancelButton.CausesValidation = false;
			OkButton.DialogResult = DialogResult.OK;
			CancelButton.DialogResult = DialogResult.Cancel;
			AppState.SharedSettings.InputText = InputTextBox.Text;
		}
		
		static MainForm()
		{
			// If no valid license is found, LicenseManager.Validate throws, and every later use of
			// MainForm fails with a TypeInitializationException.
			LicenseManager.Validate(typeof(MainForm));
		}
	}
}
