/*
 * Lays out a dialog with two text boxes and two buttons, builds label, keyword and path strings
 * from byte buffers, and adds or measures entities in the active AutoCAD drawing. Most string
 * getters build their buffer in two stages: a literal prefix is copied on one feature-flag branch,
 * then indexed writes fill the rest, and a named encoding decodes the whole buffer. Each method
 * that changes the drawing opens one transaction, opens a block table record for write, appends
 * new entities and registers them with the transaction, so they are kept only if Commit is
 * reached. Most members are gated by FeatureFlags.IsEnabled with their own id. Two of them,
 * AddArcDimension5 and DrawPolylineFromPicks, do their work on the enabled branch; the rest work
 * on the disabled one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Text;
using System.Security.Cryptography;
using System.Management;
using Autodesk.AutoCAD.ApplicationServices;
using Core = Autodesk.AutoCAD.ApplicationServices.Core;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

namespace DrawingTools
{
	public partial class MainForm : Form
	{
		public static string GetSelectedCountText3()
		{
			byte[] bytes = null;
			// The 28-byte literal prefix is copied into the 56-byte buffer only when flag 38568 is
			// off.
			if (FeatureFlags.FeatureFlags.IsEnabled(38568))
			{
			}
			else
			{
				bytes = new byte[56];
				new byte[]
				{
					78,
					0,
					117,
					0,
					109,
					0,
					98,
					0,
					101,
					0,
					114,
					0,
					32,
					0,
					111,
					0,
					102,
					0,
					32,
					0,
					111,
					0,
					98,
					0,
					106,
					0,
					101,
					0
				}.CopyTo(bytes, 0);
			}
			// These writes fill bytes 28 to 55, the second half of the buffer, on top of the
			// copied prefix.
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
			// The encoding is looked up by the name returned from GetString(16), so the decoded
			// text depends on that name as well as on the bytes.
			return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetString(16)).GetString(bytes);
		}

		public static void AddArcDimension5()
		{
			// The dimension is added only when flag 38572 is enabled, which is the reverse of the
			// gating in most other members.
			if (FeatureFlags.FeatureFlags.IsEnabled(38572))
			{
				Database database = Core.Application.DocumentManager.MdiActiveDocument.Database;
				using (Transaction transaction = database.TransactionManager.StartTransaction())
				{
					// The block table only needs read access to look up the model space id; model
					// space itself is opened for write so entities can be appended.
					BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
					BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
					// The ArcDimension constructor takes the arc centre, the two extension line
					// points, a point on the dimension arc, the text and a style. Here the text
					// comes from GetAngleBracketsText2 and the style is the database's current
					// dimension style.
					ArcDimension arcDimension = new ArcDimension(new Point3d(5.6, 3.5, 1.3), new Point3d(11.3, 6.29, 1.0), new Point3d(1.2, 4.0, 3.2), new Point3d(5.0, 8.0, 4.1), GetAngleBracketsText2(), database.Dimstyle);
					arcDimension.SetDatabaseDefaults();
					// AppendEntity adds the dimension to model space. AddNewlyCreatedDBObject then
					// registers it with the transaction, so Commit keeps it and disposing the
					// transaction without Commit discards it.
					blockTableRecord.AppendEntity(arcDimension);
					transaction.AddNewlyCreatedDBObject(arcDimension, true);
					transaction.Commit();
				}
			}
		}

		public static void RunBlockCommand2()
		{
			// Forwards to RunResetCommand and adds no behaviour of its own.
			RunResetCommand();
		}

		public static string GetUtf7Text5()
		{
			byte[] bytes = new byte[]
			{
				43,
				65,
				68,
				52,
				65,
				80,
				81,
				45
			};
			// The whole eight-byte literal is decoded by Encoding.UTF7 in one call, with no
			// feature flag involved.
			return Encoding.UTF7.GetString(bytes);
		}

		public static string GetLocalRootText()
		{
			byte[] bytes = null;
			if (FeatureFlags.FeatureFlags.IsEnabled(38576))
			{
			}
			else
			{
				// This is a 15-byte buffer. The first 8 bytes are copied only when flag 38576 is
				// off, and bytes 8 to 14 are written afterwards.
				bytes = new byte[15];
				new byte[]
				{
					76,
					79,
					67,
					65,
					76,
					82,
					79,
					79
				}.CopyTo(bytes, 0);
			}
			bytes[8] = 84;
			bytes[9] = 80;
			bytes[10] = 82;
			bytes[11] = 69;
			bytes[12] = 70;
			bytes[13] = 73;
			bytes[14] = 88;
			return Encoding.UTF7.GetString(bytes);
		}

		public static string GetViewNameText()
		{
			byte[] bytes = new byte[]
			{
				86,
				105,
				101,
				119,
				49
			};
			// Encoding name index 0 is used here, unlike index 16 in the other named-encoding
			// getters.
			return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetString(0)).GetString(bytes);
		}

		public static void AddPolylineToModelSpace4()
		{
			if (FeatureFlags.FeatureFlags.IsEnabled(38580))
			{
			}
			else
			{
				Document mdiActiveDocument = Core.Application.DocumentManager.MdiActiveDocument;
				Database database = mdiActiveDocument.Database;
				using (Transaction transaction = database.TransactionManager.StartTransaction())
				{
					BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
					BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
					Polyline polyline = new Polyline();
					polyline.SetDatabaseDefaults();
					// AddVertexAt takes the index, the point, the bulge of the segment that starts
					// at this vertex, and the start and end widths. With non-zero bulges, every
					// segment becomes an arc.
					polyline.AddVertexAt(0, new Point2d(3.1, 6.1), 4.0, 0.1, 0.3);
					polyline.AddVertexAt(1, new Point2d(1.0, 7.3), 1.2, 4.1, 1.1);
					polyline.AddVertexAt(2, new Point2d(5.1, 6.2), 1.0, 0.1, 1.2);
					polyline.AddVertexAt(3, new Point2d(7.3, 4.1), 1.3, 4.3, 1.0);
					polyline.AddVertexAt(4, new Point2d(8.1, 8.0), 0.1, 0.2, 2.2);
					polyline.AddVertexAt(5, new Point2d(5.2, 4.2), 1.4, 0.1, 3.2);
					// Closing the polyline adds a sixth segment from vertex 5 back to vertex 0,
					// and that segment uses vertex 5's bulge of 1.4.
					polyline.Closed = true;
					CoordinateSystem3d coordinateSystem3d = mdiActiveDocument.Editor.CurrentUserCoordinateSystem.CoordinateSystem3d;
					// The rotation angle is in radians. 1.7857 rad × 57.2958 ≈ 102.3°, about the
					// current UCS Z axis through (4.0, 6.25, 0.1). It is applied before the
					// polyline is appended, so the stored entity is already rotated.
					polyline.TransformBy(Matrix3d.Rotation(1.7857, coordinateSystem3d.Zaxis, new Point3d(4.0, 6.25, 0.1)));
					blockTableRecord.AppendEntity(polyline);
					transaction.AddNewlyCreatedDBObject(polyline, true);
					transaction.Commit();
				}
			}
		}

		public static string GetAnsiText()
		{
			byte[] bytes = null;
			if (FeatureFlags.FeatureFlags.IsEnabled(38584))
			{
			}
			else
			{
				// UTF32 uses four bytes per character. The 24-byte buffer therefore decodes to 6
				// characters: 3 come from the 12-byte prefix and 3 from the writes at bytes 12 to
				// 23.
				bytes = new byte[24];
				new byte[]
				{
					65,
					0,
					0,
					0,
					78,
					0,
					0,
					0,
					83,
					0,
					0,
					0
				}.CopyTo(bytes, 0);
			}
			bytes[12] = 73;
			bytes[13] = 0;
			bytes[14] = 0;
			bytes[15] = 0;
			bytes[16] = 51;
			bytes[17] = 0;
			bytes[18] = 0;
			bytes[19] = 0;
			bytes[20] = 49;
			bytes[21] = 0;
			bytes[22] = 0;
			bytes[23] = 0;
			// Encoding.UTF32 without a BOM reads little-endian, so each value sits in the first
			// byte of its group of four.
			return Encoding.UTF32.GetString(bytes);
		}

		public static string GetSelectedObjectsText()
		{
			byte[] bytes = null;
			// This has the same buffer layout and encoding lookup as GetSelectedCountText3, but is
			// gated by flag 38588.
			if (FeatureFlags.FeatureFlags.IsEnabled(38588))
			{
			}
			else
			{
				bytes = new byte[56];
				new byte[]
				{
					78,
					0,
					117,
					0,
					109,
					0,
					98,
					0,
					101,
					0,
					114,
					0,
					32,
					0,
					111,
					0,
					102,
					0,
					32,
					0,
					111,
					0,
					98,
					0,
					106,
					0,
					101,
					0
				}.CopyTo(bytes, 0);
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
			return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetString(16)).GetString(bytes);
		}

		public static void RunLineCommand2()
		{
			// Forwards to DrawOffsetPolyline.
			DrawOffsetPolyline();
		}

		public static string GetBigFontPath2()
		{
			byte[] bytes = null;
			if (FeatureFlags.FeatureFlags.IsEnabled(38592))
			{
			}
			else
			{
				// This is a 28-byte buffer. The first 14 bytes are copied only when flag 38592 is
				// off, bytes 14 to 27 are written afterwards, and the result is decoded as UTF-8.
				bytes = new byte[28];
				new byte[]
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
					110
				}.CopyTo(bytes, 0);
			}
			bytes[14] = 116;
			bytes[15] = 115;
			bytes[16] = 47;
			bytes[17] = 98;
			bytes[18] = 105;
			bytes[19] = 103;
			bytes[20] = 102;
			bytes[21] = 111;
			bytes[22] = 110;
			bytes[23] = 116;
			bytes[24] = 46;
			bytes[25] = 115;
			bytes[26] = 104;
			bytes[27] = 120;
			return Encoding.UTF8.GetString(bytes);
		}

		public static string GetPaperSpaceName2()
		{
			byte[] bytes = null;
			if (FeatureFlags.FeatureFlags.IsEnabled(38596))
			{
			}
			else
			{
				// A 20-byte UTF32 buffer decodes to 5 characters. The zero writes at bytes 10 and
				// 11 complete the character whose first two bytes come from the 10-byte prefix.
				bytes = new byte[20];
				new byte[]
				{
					80,
					0,
					0,
					0,
					97,
					0,
					0,
					0,
					112,
					0
				}.CopyTo(bytes, 0);
			}
			bytes[10] = 0;
			bytes[11] = 0;
			bytes[12] = 101;
			bytes[13] = 0;
			bytes[14] = 0;
			bytes[15] = 0;
			bytes[16] = 114;
			bytes[17] = 0;
			bytes[18] = 0;
			bytes[19] = 0;
			return Encoding.UTF32.GetString(bytes);
		}

		public void InitializeComponent7()
		{
			if (FeatureFlags.FeatureFlags.IsEnabled(38600))
			{
			}
			else
			{
				// The resource manager is keyed to MainForm and is used only to load
				// OutputTextBox's initial text.
				ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(MainForm));
				this.OkButton = new Button();
				this.CancelButton = new Button();
				this.OutputTextBox = new TextBox();
				this.InputTextBox = new TextBox();
				// SuspendLayout holds back layout while the four controls are positioned and
				// sized, and ResumeLayout(false) plus PerformLayout at the end lay them out once.
				base.SuspendLayout();
				this.OkButton.Location = new Point(338, 174);
				this.OkButton.Name = FeatureFlags.FeatureFlags.GetString(183866);
				this.OkButton.Size = new Size(75, 27);
				// The tab order is OutputTextBox (1), OkButton (2), InputTextBox (3), then
				// CancelButton (6).
				this.OkButton.TabIndex = 2;
				this.OkButton.Text = GetUtf8Label();
				this.OkButton.UseVisualStyleBackColor = true;
				this.OkButton.Click += new EventHandler(this.HandleControlEvent);
				this.CancelButton.Location = new Point(417, 173);
				this.CancelButton.Name = FeatureFlags.FeatureFlags.GetString(183888);
				this.CancelButton.Size = new Size(77, 24);
				this.CancelButton.TabIndex = 6;
				this.CancelButton.Text = GetCaptionText();
				this.CancelButton.UseVisualStyleBackColor = true;
				this.CancelButton.Click += new EventHandler(this.OnSecondaryButtonClick);
				this.OutputTextBox.Location = new Point(15, 47);
				this.OutputTextBox.Multiline = true;
				this.OutputTextBox.Name = FeatureFlags.FeatureFlags.GetString(183910);
				// The output box is read-only and multiline with a vertical scroll bar, so the
				// user can only read and scroll the resource text.
				this.OutputTextBox.ReadOnly = true;
				this.OutputTextBox.ScrollBars = ScrollBars.Vertical;
				this.OutputTextBox.Size = new Size(481, 121);
				this.OutputTextBox.TabIndex = 1;
				this.OutputTextBox.Text = componentResourceManager.GetString(GetNoticeTextName());
				this.InputTextBox.Location = new Point(15, 13);
				this.InputTextBox.Name = FeatureFlags.FeatureFlags.GetString(183932);
				this.InputTextBox.Size = new Size(480, 22);
				this.InputTextBox.TabIndex = 3;
				this.InputTextBox.Text = GetCdataTagText();
				// With AutoScaleMode.Font, the pixel positions and sizes here are scaled when the
				// runtime font differs from the 6×12 design font.
				base.AutoScaleDimensions = new SizeF(6f, 12f);
				base.AutoScaleMode = AutoScaleMode.Font;
				base.ClientSize = new Size(506, 206);
				// ControlBox is false, so the title bar shows no system menu or close button.
				base.ControlBox = false;
				base.Controls.Add(this.InputTextBox);
				base.Controls.Add(this.OutputTextBox);
				base.Controls.Add(this.CancelButton);
				base.Controls.Add(this.OkButton);
				base.FormBorderStyle = FormBorderStyle.FixedSingle;
				base.Name = FeatureFlags.FeatureFlags.GetString(183954);
				base.StartPosition = FormStartPosition.CenterParent;
				this.Text = GetLocalizedSelectionLabel();
				// Closing and loading behaviour is wired to OnFormClosingSave and OnLoadHandler.
				base.FormClosing += new FormClosingEventHandler(this.OnFormClosingSave);
				base.Load += new EventHandler(this.OnLoadHandler);
				base.ResumeLayout(false);
				base.PerformLayout();
			}
		}

		public static string GetPaperText3()
		{
			byte[] bytes = new byte[]
			{
				80,
				97,
				112,
				101,
				114
			};
			return Encoding.UTF8.GetString(bytes);
		}

		public static void RunHatchCommand4()
		{
			// Forwards to CountFilteredSelection.
			CountFilteredSelection();
		}

		public static string GetPaperSpaceKeyword()
		{
			byte[] bytes = null;
			// This has the same 20-byte UTF32 layout as GetPaperSpaceName2, gated by flag 38604.
			if (FeatureFlags.FeatureFlags.IsEnabled(38604))
			{
			}
			else
			{
				bytes = new byte[20];
				new byte[]
				{
					80,
					0,
					0,
					0,
					97,
					0,
					0,
					0,
					112,
					0
				}.CopyTo(bytes, 0);
			}
			bytes[10] = 0;
			bytes[11] = 0;
			bytes[12] = 101;
			bytes[13] = 0;
			bytes[14] = 0;
			bytes[15] = 0;
			bytes[16] = 114;
			bytes[17] = 0;
			bytes[18] = 0;
			bytes[19] = 0;
			return Encoding.UTF32.GetString(bytes);
		}

		public static string GetTemplateFilePath()
		{
			byte[] bytes = null;
			if (FeatureFlags.FeatureFlags.IsEnabled(38608))
			{
			}
			else
			{
				// This is a 17-byte buffer. 9 bytes are copied when flag 38612's neighbour flag
				// 38608 is off, then 8 are written, and the buffer is decoded as UTF-8.
				bytes = new byte[17];
				new byte[]
				{
					84,
					101,
					109,
					112,
					108,
					97,
					116,
					101,
					92
				}.CopyTo(bytes, 0);
			}
			bytes[9] = 97;
			bytes[10] = 99;
			bytes[11] = 97;
			bytes[12] = 100;
			bytes[13] = 46;
			bytes[14] = 100;
			bytes[15] = 119;
			bytes[16] = 116;
			return Encoding.UTF8.GetString(bytes);
		}

		public static void DrawLineWithKeywordPrompt()
		{
			if (FeatureFlags.FeatureFlags.IsEnabled(38612))
			{
			}
			else
			{
				Document mdiActiveDocument = Core.Application.DocumentManager.MdiActiveDocument;
				Database database = mdiActiveDocument.Database;
				using (Transaction transaction = database.TransactionManager.StartTransaction())
				{
					BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
					BlockTableRecord blockTableRecord;
					PromptKeywordOptions promptKeywordOptions;
					PromptResult keywords;
					Line line;
					promptKeywordOptions = new PromptKeywordOptions("");
					promptKeywordOptions.Message = FeatureFlags.FeatureFlags.GetString(550);
					promptKeywordOptions.Keywords.Add(GetModelName());
					promptKeywordOptions.Keywords.Add(BuildUtf8TextA());
					promptKeywordOptions.Keywords.Add(GetCurrentLabel4());
					// AllowNone false means an empty Enter is not accepted, and
					// AppendKeywordsToMessage shows the three keywords after the message.
					promptKeywordOptions.AllowNone = false;
					promptKeywordOptions.AppendKeywordsToMessage = true;
					keywords = mdiActiveDocument.Editor.GetKeywords(promptKeywordOptions);
					// Returning inside the using block disposes the transaction without Commit, so
					// nothing is written.
					if (keywords.Status == PromptStatus.Cancel) return;
					// The result is compared with GetModelSpaceName3 and GetPaperSpaceName, not
					// with the getters used to add the keywords. Any result that matches neither,
					// including a non-Cancel status, falls to database.CurrentSpaceId.
					if (keywords.StringResult == GetModelSpaceName3())
					{
						blockTableRecord = (transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord);
					}
					else if (keywords.StringResult == GetPaperSpaceName())
					{
						blockTableRecord = (transaction.GetObject(blockTable[BlockTableRecord.PaperSpace], OpenMode.ForWrite) as BlockTableRecord);
					}
					else
					{
						blockTableRecord = (transaction.GetObject(database.CurrentSpaceId, OpenMode.ForWrite) as BlockTableRecord);
					}
					// The line runs from (3.1, 8.0, 0.0) to (10.3, 8.3, 1.3), so it is not flat in
					// the XY plane.
					line = new Line(new Point3d(3.1, 8.0, 0.0), new Point3d(10.3, 8.3, 1.3));
					line.SetDatabaseDefaults();
					blockTableRecord.AppendEntity(line);
					transaction.AddNewlyCreatedDBObject(line, true);
					transaction.Commit();
				}
			}
		}

		public static string GetCircleKeywordText()
		{
			byte[] bytes = null;
			if (FeatureFlags.FeatureFlags.IsEnabled(38616))
			{
			}
			else
			{
				// The 12-byte literal is the whole buffer here; there are no later indexed writes.
				bytes = new byte[]
				{
					67,
					0,
					73,
					0,
					82,
					0,
					67,
					0,
					76,
					0,
					69,
					0
				};
			}
			return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetString(16)).GetString(bytes);
		}

		public static void DrawPolylineFromPicks()
		{
			if (FeatureFlags.FeatureFlags.IsEnabled(38620))
			{
				Document mdiActiveDocument = Core.Application.DocumentManager.MdiActiveDocument;
				Point2dCollection point2dCollection = new Point2dCollection();
				PromptPointOptions promptPointOptions = new PromptPointOptions(FeatureFlags.FeatureFlags.GetString(1002));
				PromptPointResult promptPointResult = mdiActiveDocument.Editor.GetPoint(promptPointOptions);
				// The picked point's Z is dropped because only X and Y go into the 2D collection.
				point2dCollection.Add(new Point2d(promptPointResult.Value.X, promptPointResult.Value.Y));
				if (promptPointResult.Status != PromptStatus.Cancel)
				{
					// Four more picks follow, each with its own message. Each uses the previous
					// pick as a base point for rubber-band feedback, giving 5 points in total.
					for (int i = 1; i <= 4; i++)
					{
						int num = i;
						switch (num)
						{
						case 1:
							promptPointOptions.Message = FeatureFlags.FeatureFlags.GetString(1050);
							break;
						case 2:
							promptPointOptions.Message = FeatureFlags.FeatureFlags.GetString(1100);
							break;
						case 3:
							promptPointOptions.Message = FeatureFlags.FeatureFlags.GetString(1148);
							break;
						case 4:
							promptPointOptions.Message = FeatureFlags.FeatureFlags.GetString(1198);
							break;
						}
						promptPointOptions.UseBasePoint = true;
						promptPointOptions.BasePoint = promptPointResult.Value;
						promptPointResult = mdiActiveDocument.Editor.GetPoint(promptPointOptions);
						point2dCollection.Add(new Point2d(promptPointResult.Value.X, promptPointResult.Value.Y));
						// The point is added before the status is checked, but a cancel returns
						// before the polyline is built, so that extra entry is never used.
						if (promptPointResult.Status == PromptStatus.Cancel)
						{
							return;
						}
					}
					// The polyline is never appended to a database. It exists only to compute Area
					// for the alert and is disposed in finally.
					Polyline polyline = new Polyline();
					try
					{
						polyline.AddVertexAt(0, point2dCollection[0], 1.1, 3.4, 0.1);
						polyline.AddVertexAt(1, point2dCollection[1], 3.4, 4.1, 4.0);
						polyline.AddVertexAt(2, point2dCollection[2], 2.3, 2.1, 4.1);
						polyline.AddVertexAt(3, point2dCollection[3], 4.2, 2.4, 1.2);
						polyline.AddVertexAt(4, point2dCollection[4], 3.2, 2.0, 2.2);
						polyline.Closed = true;
						// The area of the closed five-vertex shape includes its bulged arc
						// segments.
						Core.Application.ShowAlertDialog(GetEncodedMessageE() + polyline.Area.ToString());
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

		public static void AddPolylineWithOffsetCurves()
		{
			if (FeatureFlags.FeatureFlags.IsEnabled(38624))
			{
			}
			else
			{
				Database database = Core.Application.DocumentManager.MdiActiveDocument.Database;
				using (Transaction transaction = database.TransactionManager.StartTransaction())
				{
					BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
					BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
					Polyline polyline = new Polyline();
					polyline.SetDatabaseDefaults();
					polyline.AddVertexAt(0, new Point2d(4.0, 2.4), 0.1, 3.3, 1.0);
					polyline.AddVertexAt(1, new Point2d(2.4, 3.0), 4.2, 1.2, 4.4);
					polyline.AddVertexAt(2, new Point2d(3.2, 6.1), 4.1, 3.4, 3.4);
					polyline.AddVertexAt(3, new Point2d(4.4, 2.1), 4.2, 1.4, 2.4);
					polyline.AddVertexAt(4, new Point2d(8.0, 4.2), 3.1, 1.1, 3.3);
					polyline.AddVertexAt(5, new Point2d(7.4, 4.4), 3.2, 1.4, 2.1);
					blockTableRecord.AppendEntity(polyline);
					// The polyline is registered before GetOffsetCurves is called. The offset
					// curves it returns are new objects outside the database.
					transaction.AddNewlyCreatedDBObject(polyline, true);
					// GetOffsetCurves(2.26) may return several curves for this self-crossing open
					// shape. Each one is appended and registered with the same transaction.
					DBObjectCollection offsetCurves = polyline.GetOffsetCurves(2.26);
					foreach (DBObject obj in offsetCurves)
					{
						Entity entity = (Entity)obj;
						blockTableRecord.AppendEntity(entity);
						transaction.AddNewlyCreatedDBObject(entity, true);
					}
					transaction.Commit();
				}
			}
		}
	}
}
