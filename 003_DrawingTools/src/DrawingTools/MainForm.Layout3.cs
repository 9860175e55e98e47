/*
 * Demo drawing commands for the active AutoCAD document, plus one dialog layout routine and
 * helpers that turn fixed byte arrays into strings. Each drawing command starts a transaction on
 * the document's database and opens the target block table record for write. It then builds an
 * entity, appends it and registers it with the transaction before committing. The selection
 * commands build a three-condition filter and show either the selection count or a message in an
 * alert box. The text helpers decode their bytes with UTF-8, UTF-7, UTF-32 or an encoding named by
 * Flags.GetString, and each Run...Demo method forwards to a single other command.
 */
using System;
using System.Text;
using System.ServiceModel;
using Microsoft.Win32;
using System.Runtime.CompilerServices;
using System.Management;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.EditorInput;
using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;
using Flags = FeatureFlags.FeatureFlags;


namespace DrawingTools
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Asks which space to draw into, then adds one fixed line there.
		/// </summary>
		public static void AddLineToChosenSpace2()
		{
			Document doc = Application.DocumentManager.MdiActiveDocument;
			Database db = doc.Database;
			using (Transaction tr = db.TransactionManager.StartTransaction())
			{
				BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
				// The prompt text comes from Flags.GetString(550). Because AppendKeywordsToMessage
				// is true, the three keywords are shown after it. With AllowNone false, a bare
				// Enter is not accepted as an answer.
				PromptKeywordOptions kwPrompt = new PromptKeywordOptions(Flags.GetString(550));
				kwPrompt.Keywords.Add(GetResourceLabelE());
				kwPrompt.Keywords.Add(GetPaperLabel4());
				kwPrompt.Keywords.Add(GetLayerLabel());
				kwPrompt.AllowNone = false;
				kwPrompt.AppendKeywordsToMessage = true;
				PromptResult res = doc.Editor.GetKeywords(kwPrompt);
				// Returning here leaves the using block without Commit, so disposing the
				// transaction aborts it and the database is left unchanged.
				if (res.Status == PromptStatus.Cancel)
					return;
				BlockTableRecord btr;
				// The reply is compared with two helper strings. A reply equal to neither, such as
				// the third keyword, falls through to db.CurrentSpaceId, the space currently
				// active.
				if (res.StringResult == GetModelNameUnicode())
					btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
				else if (res.StringResult == GetPaperSpaceName())
					btr = tr.GetObject(bt[BlockTableRecord.PaperSpace], OpenMode.ForWrite) as BlockTableRecord;
				else
					btr = tr.GetObject(db.CurrentSpaceId, OpenMode.ForWrite) as BlockTableRecord;
				// The endpoints (3.3, 6.4, 3) and (12, 8.2, 1.1) have different Z values, so the
				// line does not lie flat in the XY plane.
				Line line = new Line(new Point3d(3.3, 6.4, 3d), new Point3d(12d, 8.2, 1.1));
				// SetDatabaseDefaults gives the entity the database's current layer, color,
				// linetype and similar settings.
				line.SetDatabaseDefaults();
				btr.AppendEntity(line);
				// Registering the new object with the transaction makes Commit keep it and an
				// abort undo it.
				tr.AddNewlyCreatedDBObject(line, true);
				tr.Commit();
			}
		}
 
		/// <summary>
		/// Standard form disposal: the designer components are released only on an explicit dispose
		/// (disposing true), while the base call always runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
 
		public static void AddArcDimension()
		{
			Document doc = Application.DocumentManager.MdiActiveDocument;
			Database db = doc.Database;
			using (Transaction tr = db.TransactionManager.StartTransaction())
			{
				BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
				BlockTableRecord btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
				// The arguments are the center point, the two extension-line points, the arc
				// point, the dimension text and the style. db.Dimstyle is the database's current
				// dimension style.
				ArcDimension arcDim = new ArcDimension(new Autodesk.AutoCAD.Geometry.Point3d(4.6, 4.9, 3d), new Autodesk.AutoCAD.Geometry.Point3d(12.3, 8.25, 4.2), new Autodesk.AutoCAD.Geometry.Point3d(2.3, 3.2, 1.3), new Autodesk.AutoCAD.Geometry.Point3d(7.1, 11.2, 3.1), GetEncodedTagText(), db.Dimstyle);
				arcDim.SetDatabaseDefaults();
				btr.AppendEntity(arcDim);
				tr.AddNewlyCreatedDBObject(arcDim, true);
				tr.Commit();
			}
		}
 
		public static void RunSecondDemo()
		{
			RunZoomCommand();
		}
 
		public static void CountFilteredObjects()
		{
			Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;
			// The filter has no -4 grouping codes, so an entity must match all three pairs to be
			// selected. Group code 0 matches the entity type name.
			TypedValue[] filList = new TypedValue[3];
			filList.SetValue(new TypedValue(0, GetCircleTypeName2()), 0);
			filList.SetValue(new TypedValue(-5, GetUtf7Text5()), 1);
			filList.SetValue(new TypedValue(41, 9), 2);
			SelectionFilter filter = new SelectionFilter(filList);
			PromptSelectionResult selRes = ed.GetSelection(filter);
			// Any status other than OK, such as a cancel or an empty selection, shows the fallback
			// message instead of a count.
			if (selRes.Status == PromptStatus.OK)
			{
				SelectionSet selSet = selRes.Value;
				Application.ShowAlertDialog(GetSelectedObjectsText() + selSet.Count.ToString());
			}
			else
			{
				Application.ShowAlertDialog(GetUtf8Message3());
			}
		}
 
		public static void AddOffsetPolyline()
		{
			Document doc = Application.DocumentManager.MdiActiveDocument;
			Database db = doc.Database;
			using (Transaction tr = db.TransactionManager.StartTransaction())
			{
				BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
				BlockTableRecord btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
				// AddVertexAt takes (index, point, bulge, startWidth, endWidth). Bulge is the
				// tangent of a quarter of a segment's included angle: vertex 3 has bulge 0, so its
				// segment is straight, and a bulge of 4 gives an arc sweeping more than a half
				// circle.
				Autodesk.AutoCAD.DatabaseServices.Polyline polyline = new Autodesk.AutoCAD.DatabaseServices.Polyline();
				polyline.SetDatabaseDefaults();
				polyline.AddVertexAt(0, new Autodesk.AutoCAD.Geometry.Point2d(2.1, 2.4), 4d, 1.3, 0.4);
				polyline.AddVertexAt(1, new Autodesk.AutoCAD.Geometry.Point2d(3d, 4d), 4.3, 3.1, 2.2);
				polyline.AddVertexAt(2, new Autodesk.AutoCAD.Geometry.Point2d(5.1, 3.4), 4.4, 2.3, 4d);
				polyline.AddVertexAt(3, new Autodesk.AutoCAD.Geometry.Point2d(4.4, 6d), 0d, 3.4, 2.3);
				polyline.AddVertexAt(4, new Autodesk.AutoCAD.Geometry.Point2d(8.3, 7d), 4d, 4.4, 0.2);
				polyline.AddVertexAt(5, new Autodesk.AutoCAD.Geometry.Point2d(7.2, 1.3), 4d, 1d, 2d);
				btr.AppendEntity(polyline);
				tr.AddNewlyCreatedDBObject(polyline, true);
				// GetOffsetCurves returns new entities that are not yet in any database, offset by
				// 2.28 drawing units. The loop appends and registers each one in the same space,
				// so the original and its offsets are committed together.
				DBObjectCollection objCol = polyline.GetOffsetCurves(2.28);
				foreach (Autodesk.AutoCAD.DatabaseServices.Entity en in objCol)
				{
					btr.AppendEntity(en);
					tr.AddNewlyCreatedDBObject(en, true);
				}
				tr.Commit();
			}
		}
 
		public static string BuildUtf32Text()
		{
			// UTF-32 uses four bytes per character, so these 60 bytes give 15 characters.
			byte[] bytes = new byte[60]
			{
				76, 0, 0, 0, 79, 0, 0, 0, 67, 0, 0, 0, 65, 0, 0, 0,
				76, 0, 0, 0, 82, 0, 0, 0, 79, 0, 0, 0, 79, 0, 0, 0,
				84, 0, 0, 0, 80, 0, 0, 0, 82, 0, 0, 0, 69, 0, 0, 0,
				70, 0, 0, 0, 73, 0, 0, 0, 88, 0, 0, 0
			};
			// Encoding.UTF32 is little-endian, so the first byte of each group of four is the low
			// byte.
			return Encoding.UTF32.GetString(bytes);
		}
 
		public static string GetEncodedText2()
		{
			byte[] bytes = new byte[8] { 200, 161, 207, 251, 40, 38, 67, 41 };
			// The number of characters depends on the encoding named by Flags.GetString(0), since
			// a multi-byte encoding may join byte pairs.
			return Encoding.GetEncoding(Flags.GetString(0)).GetString(bytes);
		}
 
		public static string GetFontPathUtf7()
		{
			byte[] bytes = new byte[28]
			{
				67, 58, 47, 65, 117, 116, 111, 67, 65, 68, 47, 70, 111, 110,
				116, 115, 47, 98, 105, 103, 102, 111, 110, 116, 46, 115, 104, 120
			};
			return Encoding.UTF7.GetString(bytes);
		}
 
		public static string GetCurrentLabel2()
		{
			// Uses the same bytes and the same encoding index as GetCurrentLabelEncoded.
			byte[] bytes = new byte[14] { 67, 0, 117, 0, 114, 0, 114, 0, 101, 0, 110, 0, 116, 0 };
			return Encoding.GetEncoding(Flags.GetString(16)).GetString(bytes);
		}
 
		public void InitializeComponent3()
		{
			// The resource manager looks up resources keyed by the MainForm type and is used only
			// for OutputTextBox's initial text.
			System.ComponentModel.ComponentResourceManager a = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			OkButton = new Button();
			CancelButton = new Button();
			OutputTextBox = new TextBox();
			InputTextBox = new TextBox();
			// Layout is suspended while many properties are set, then applied once by
			// ResumeLayout(false) and PerformLayout at the end.
			base.SuspendLayout();
			OkButton.Location = new Point(338, 171);
			OkButton.Name = Flags.GetString(183866);
			OkButton.Size = new Size(76, 27);
			OkButton.TabIndex = 6;
			OkButton.Text = BuildUtf32TextI();
			OkButton.UseVisualStyleBackColor = true;
			// A click on OK goes to HandleControlEvent, and a click on Cancel goes to
			// OnSecondaryButtonClick.
			OkButton.Click += new EventHandler(HandleControlEvent);
			CancelButton.Location = new Point(420, 172);
			CancelButton.Name = Flags.GetString(183888);
			CancelButton.Size = new Size(78, 23);
			CancelButton.TabIndex = 6;
			CancelButton.Text = GetUtf32Prefix();
			CancelButton.UseVisualStyleBackColor = true;
			CancelButton.Click += new EventHandler(OnSecondaryButtonClick);
			OutputTextBox.Location = new Point(14, 45);
			// Multiline, read-only and vertically scrollable, so this box only displays output.
			OutputTextBox.Multiline = true;
			OutputTextBox.Name = Flags.GetString(183910);
			OutputTextBox.ReadOnly = true;
			OutputTextBox.ScrollBars = ScrollBars.Vertical;
			OutputTextBox.Size = new Size(483, 122);
			OutputTextBox.TabIndex = 4;
			OutputTextBox.Text = a.GetString(GetTextStyleName());
			InputTextBox.Location = new Point(16, 12);
			InputTextBox.Name = Flags.GetString(183932);
			InputTextBox.Size = new Size(484, 21);
			InputTextBox.TabIndex = 1;
			InputTextBox.Text = GetUtf32Label2();
			// With font scaling, a 6x12 design-time font size lets the controls scale when the
			// runtime font is a different size.
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(507, 207);
			// With no control box the title bar has no close button. The form closes through code
			// or its buttons, and OnFormClosingSave runs on every close.
			base.ControlBox = false;
			base.Controls.Add(InputTextBox);
			base.Controls.Add(OutputTextBox);
			base.Controls.Add(CancelButton);
			base.Controls.Add(OkButton);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Name = Flags.GetString(183954);
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = GetUtf7Token();
			FormClosing += new FormClosingEventHandler(OnFormClosingSave);
			base.Load += new EventHandler(OnLoadHandler);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
 
		public static void CountSelectedBlocks()
		{
			Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;
			TypedValue[] filList = new TypedValue[3];
			filList.SetValue(new TypedValue(2, GetCircleText()), 0);
			filList.SetValue(new TypedValue(-7, GetFirstLiteral()), 1);
			// As in CountFilteredObjects, all three pairs must match. Group code 2 matches a name,
			// such as the block name of an insert.
			filList.SetValue(new TypedValue(44, 7), 2);
			SelectionFilter filter = new SelectionFilter(filList);
			PromptSelectionResult selRes = ed.GetSelection(filter);
			if (selRes.Status == PromptStatus.OK)
			{
				SelectionSet selSet = selRes.Value;
				// For a selection of 3 objects, the alert shows the prefix followed by "3".
				Application.ShowAlertDialog(GetSelectedCountPrefixAnsi() + selSet.Count.ToString());
			}
			else
			{
				Application.ShowAlertDialog(GetTwoObjectsSelectedMessage());
			}
		}
 
		public static void RunTwelfthDemo()
		{
			RunPanCommand();
		}
 
		public static string GetMtextName()
		{
			byte[] bytes = new byte[5] { 77, 84, 69, 88, 84 };
			return Encoding.UTF8.GetString(bytes);
		}
 
		public static string GetCurrentLabelEncoded()
		{
			byte[] bytes = new byte[14] { 67, 0, 117, 0, 114, 0, 114, 0, 101, 0, 110, 0, 116, 0 };
			return Encoding.GetEncoding(Flags.GetString(16)).GetString(bytes);
		}
 
		public static void AddRotatedPolyline()
		{
			Document doc = Application.DocumentManager.MdiActiveDocument;
			Database db = doc.Database;
			using (Transaction tr = db.TransactionManager.StartTransaction())
			{
				BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
				BlockTableRecord btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
				Autodesk.AutoCAD.DatabaseServices.Polyline polyline = new Autodesk.AutoCAD.DatabaseServices.Polyline();
				polyline.SetDatabaseDefaults();
				polyline.AddVertexAt(0, new Autodesk.AutoCAD.Geometry.Point2d(1.4, 3.3), 3.4, 0.4, 3.2);
				polyline.AddVertexAt(1, new Autodesk.AutoCAD.Geometry.Point2d(2d, 3.3), 4.3, 3.1, 1.1);
				polyline.AddVertexAt(2, new Autodesk.AutoCAD.Geometry.Point2d(6.1, 3.1), 2.2, 0.1, 4.1);
				polyline.AddVertexAt(3, new Autodesk.AutoCAD.Geometry.Point2d(6.4, 3.4), 2.2, 4.3, 4.4);
				polyline.AddVertexAt(4, new Autodesk.AutoCAD.Geometry.Point2d(7.2, 6d), 1.2, 2.4, 3d);
				polyline.AddVertexAt(5, new Autodesk.AutoCAD.Geometry.Point2d(4.4, 2.3), 1.2, 3.3, 1.3);
				// Closing adds a segment from vertex 5 back to vertex 0. That segment uses vertex
				// 5's bulge of 1.2, so it is an arc.
				polyline.Closed = true;
				// The axis is the current UCS Z axis, not world Z, so the result depends on the
				// user's current UCS.
				CoordinateSystem3d ucs = doc.Editor.CurrentUserCoordinateSystem.CoordinateSystem3d;
				// 2.7854 radians is about 159.6 degrees, counter-clockwise about the axis through
				// (6, 6.25, 0.1). The polyline is transformed before it is appended.
				polyline.TransformBy(Matrix3d.Rotation(2.7854, ucs.Zaxis, new Autodesk.AutoCAD.Geometry.Point3d(6d, 6.25, 0.1)));
				btr.AppendEntity(polyline);
				tr.AddNewlyCreatedDBObject(polyline, true);
				tr.Commit();
			}
		}
 
		public static void RunSeventeenthDemo()
		{
			LabelCommand();
		}
 
		/// <summary>
		/// Decoded with the same encoding index 0 as GetEncodedText2.
		/// </summary>
		public static string GetSelectedCountPrefixAnsi()
		{
			byte[] bytes = new byte[28]
			{
				78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101,
				99, 116, 115, 32, 115, 101, 108, 101, 99, 116, 101, 100, 58, 32
			};
			return Encoding.GetEncoding(Flags.GetString(0)).GetString(bytes);
		}
 
		public static string GetGreaterEqualText()
		{
			byte[] bytes = new byte[2] { 62, 61 };
			return Encoding.UTF8.GetString(bytes);
		}
 
		/// <summary>
		/// 24 bytes at four bytes per character give 6 characters.
		/// </summary>
		public static string GetHatchPatternName3()
		{
			byte[] bytes = new byte[24]
			{
				65, 0, 0, 0, 78, 0, 0, 0, 83, 0, 0, 0,
				73, 0, 0, 0, 51, 0, 0, 0, 49, 0, 0, 0
			};
			return Encoding.UTF32.GetString(bytes);
		}
 
		public static string GetPaperTextUtf7()
		{
			byte[] bytes = new byte[5] { 80, 97, 112, 101, 114 };
			return Encoding.UTF7.GetString(bytes);
		}
 
		public static string GetAreaLabel()
		{
			byte[] bytes = new byte[18]
			{
				65, 114, 101, 97, 32, 111, 102, 32, 112,
				111, 108, 121, 108, 105, 110, 101, 58, 32
			};
			return Encoding.UTF7.GetString(bytes);
		}
 
		public static void ShowVectorAngle3()
		{
			Point2d p1 = new Point2d(6.2, 5d);
			Point2d p2 = new Point2d(5.2, 5d);
			// The vector from p1 to p2 is (-1, 0). Angle is measured counter-clockwise from +X in
			// the range 0 to 2π, so the dialog shows π, about 3.14159.
			Application.ShowAlertDialog(GetPromptLabelA() + p1.GetVectorTo(p2).Angle.ToString());
		}
 
		public static void RunTwentySecondDemo()
		{
			SetTextStyleFonts();
		}
	}
}
