/*
 * Partial MainForm members that add content to the active AutoCAD drawing, lay out a small dialog,
 * and turn fixed byte arrays into strings for names, prompts and messages. Most members first call
 * FeatureFlags.Hum3LrZcNfp with a number and run their body for only one result of that call: some
 * on true, some on false. Most drawing methods follow one pattern: start a transaction on the
 * active database, open model space for write, create entities, call SetDatabaseDefaults, append
 * each entity, register it with the transaction, then commit. Other members use the string getters
 * for control captions, selection filter values and alert text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace DrawingTools
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Adds one jogged radial dimension to model space. Its body runs only when
		/// Hum3LrZcNfp(38400) returns false, unlike most drawing methods here.
		/// </summary>
		public static void AddRadialDimension()
		{
			bool enabled = FeatureFlags.FeatureFlags.Hum3LrZcNfp(38400);
			if (!enabled)
			{
				Database database = Application.DocumentManager.MdiActiveDocument.Database;
				using (Transaction transaction = database.TransactionManager.StartTransaction())
				{
					BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
					BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
					RadialDimensionLarge radialDimensionLarge = new RadialDimensionLarge();
					// Applies the database's current layer, color and similar defaults first, so
					// the explicit values set below are not overwritten.
					radialDimensionLarge.SetDatabaseDefaults();
					// Center and ChordPoint set the measured radius. OverrideCenter and JogPoint
					// place the shortened leader and its jog, and JogAngle 4.71 is in radians,
					// like other AutoCAD angles.
					radialDimensionLarge.Center = new Point3d(-4.4, -6.2, 0.1);
					radialDimensionLarge.ChordPoint = new Point3d(4.0, 9.4, 2.4);
					radialDimensionLarge.OverrideCenter = new Point3d(3.3, 4.1, 0.3);
					radialDimensionLarge.JogPoint = new Point3d(5.0, 8.7, 1.4);
					radialDimensionLarge.JogAngle = 4.71;
					// Takes the database's current dimension style, so the text and arrow look
					// follow whatever style is current when this runs.
					radialDimensionLarge.DimensionStyle = database.Dimstyle;
					blockTableRecord.AppendEntity(radialDimensionLarge);
					transaction.AddNewlyCreatedDBObject(radialDimensionLarge, true);
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// The 13-byte buffer is filled in two steps: the literal copies indices 0–6, then indices
		/// 7–12 are assigned one by one. Every byte is therefore set before the buffer is decoded
		/// as UTF-7.
		/// </summary>
		public static string GetUtf7Text4()
		{
			bool enabled = FeatureFlags.FeatureFlags.Hum3LrZcNfp(38404);
			byte[] bytes;
			if (enabled)
			{
				bytes = null;
			}
			else
			{
				bytes = new byte[13];
				new byte[]
				{
					43,
					65,
					67,
					111,
					45,
					84,
					104
				}.CopyTo(bytes, 0);
			}
			bytes[7] = 101;
			bytes[8] = 43;
			bytes[9] = 65;
			bytes[10] = 67;
			bytes[11] = 111;
			bytes[12] = 45;
			return Encoding.UTF7.GetString(bytes);
		}

		/// <summary>
		/// Builds a closed boundary from an arc and the chord joining its ends, and hatches it with
		/// a predefined pattern named by GetHatchPatternName3. A circle is then added as a second
		/// loop. The body runs when Hum3LrZcNfp(38408) returns true.
		/// </summary>
		public static void AddHatchedShapes()
		{
			bool enabled = FeatureFlags.FeatureFlags.Hum3LrZcNfp(38408);
			if (enabled)
			{
				Database database = Application.DocumentManager.MdiActiveDocument.Database;
				using (Transaction transaction = database.TransactionManager.StartTransaction())
				{
					BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
					BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
					// Arc takes a centre, a radius and start and end angles in radians; here the
					// angles are 3.1 to 4.141594, about one radian of sweep.
					Arc arc = new Arc(new Point3d(9.4, 7.1, 1.3), 7.0, 3.1, 4.141594);
					arc.SetDatabaseDefaults();
					blockTableRecord.AppendEntity(arc);
					transaction.AddNewlyCreatedDBObject(arc, true);
					// The line joins the arc's start and end points, so the two curves together
					// form a closed loop.
					Line line = new Line(arc.StartPoint, arc.EndPoint);
					line.SetDatabaseDefaults();
					blockTableRecord.AppendEntity(line);
					transaction.AddNewlyCreatedDBObject(line, true);
					// Hatch loops are given by object ids, so the arc and the line must already be
					// appended and registered before their ids are taken here.
					ObjectIdCollection objectIdCollection = new ObjectIdCollection();
					objectIdCollection.Add(arc.ObjectId);
					objectIdCollection.Add(line.ObjectId);
					Hatch hatch = new Hatch();
					// The hatch goes into the database before its pattern, associativity and loops
					// are set, because associative loops link to boundary objects by id in the
					// same database.
					blockTableRecord.AppendEntity(hatch);
					transaction.AddNewlyCreatedDBObject(hatch, true);
					hatch.SetDatabaseDefaults();
					hatch.SetHatchPattern(HatchPatternType.PreDefined, GetHatchPatternName3());
					hatch.Associative = true;
					// Outermost marks the arc-and-chord loop as the outer boundary.
					hatch.AppendLoop(HatchLoopTypes.Outermost, objectIdCollection);
					Circle circle = new Circle();
					circle.SetDatabaseDefaults();
					circle.Center = new Point3d(9.4, 4.6, 4.4);
					circle.Radius = 3.3;
					blockTableRecord.AppendEntity(circle);
					transaction.AddNewlyCreatedDBObject(circle, true);
					// The same collection is reused; clearing it leaves only the circle's id for
					// the next loop.
					objectIdCollection.Clear();
					objectIdCollection.Add(circle.ObjectId);
					hatch.AppendLoop(HatchLoopTypes.Default, objectIdCollection);
					// Computes the fill from every loop appended so far, so it must come after the
					// last AppendLoop.
					hatch.EvaluateHatch(true);
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// Creates and positions the dialog's four controls in designer style when
		/// Hum3LrZcNfp(38412) returns true. Otherwise the form gets none of them.
		/// </summary>
		public void InitializeComponent2()
		{
			bool enabled = FeatureFlags.FeatureFlags.Hum3LrZcNfp(38412);
			if (enabled)
			{
				ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
				this.OkButton = new Button();
				this.CancelButton = new Button();
				this.OutputTextBox = new TextBox();
				this.InputTextBox = new TextBox();
				// SuspendLayout holds layout until ResumeLayout(false) and PerformLayout at the
				// end, so all positions and sizes set in between are applied in one pass.
				this.SuspendLayout();
				this.OkButton.Location = new Point(336, 173);
				// Control names come from FeatureFlags.aBX3LmO8o8Q, with a different number for
				// each control; button captions come from other string getters.
				this.OkButton.Name = FeatureFlags.FeatureFlags.aBX3LmO8o8Q(183866);
				this.OkButton.Size = new Size(77, 27);
				this.OkButton.TabIndex = 5;
				this.OkButton.Text = GetUtf8LabelB();
				this.OkButton.UseVisualStyleBackColor = true;
				// The Ok and Cancel clicks are routed to separate handlers, HandleControlEvent and
				// OnSecondaryButtonClick.
				this.OkButton.Click += this.HandleControlEvent;
				this.CancelButton.Location = new Point(421, 172);
				this.CancelButton.Name = FeatureFlags.FeatureFlags.aBX3LmO8o8Q(183888);
				this.CancelButton.Size = new Size(77, 27);
				this.CancelButton.TabIndex = 4;
				this.CancelButton.Text = GetEncodedLabel();
				this.CancelButton.UseVisualStyleBackColor = true;
				this.CancelButton.Click += this.OnSecondaryButtonClick;
				this.OutputTextBox.Location = new Point(12, 48);
				this.OutputTextBox.Multiline = true;
				this.OutputTextBox.Name = FeatureFlags.FeatureFlags.aBX3LmO8o8Q(183910);
				this.OutputTextBox.ReadOnly = true;
				this.OutputTextBox.ScrollBars = ScrollBars.Vertical;
				this.OutputTextBox.Size = new Size(480, 121);
				this.OutputTextBox.TabIndex = 5;
				// The output box's starting text is read from the form's resources under the key
				// that GetTextNoticeName2 returns. The box is read-only, multiline and scrolls
				// vertically.
				this.OutputTextBox.Text = resources.GetString(MainForm.GetTextNoticeName2());
				this.InputTextBox.Location = new Point(16, 16);
				this.InputTextBox.Name = FeatureFlags.FeatureFlags.aBX3LmO8o8Q(183932);
				this.InputTextBox.Size = new Size(483, 22);
				this.InputTextBox.TabIndex = 0;
				this.InputTextBox.Text = MainForm.GetEncodedTemplateText();
				// With AutoScaleMode.Font, the 6 by 12 base dimensions let WinForms rescale the
				// pixel sizes above when the runtime font differs.
				base.AutoScaleDimensions = new SizeF(6f, 12f);
				base.AutoScaleMode = AutoScaleMode.Font;
				base.ClientSize = new Size(505, 206);
				// Removes the title-bar buttons; with the fixed single border below, the dialog
				// also cannot be resized.
				base.ControlBox = false;
				base.Controls.Add(this.InputTextBox);
				base.Controls.Add(this.OutputTextBox);
				base.Controls.Add(this.CancelButton);
				base.Controls.Add(this.OkButton);
				base.FormBorderStyle = FormBorderStyle.FixedSingle;
				base.Name = FeatureFlags.FeatureFlags.aBX3LmO8o8Q(183954);
				base.StartPosition = FormStartPosition.CenterParent;
				base.Text = BuildUtf7TextB();
				// OnFormClosingSave runs whenever the form closes, and OnLoadHandler runs before
				// the form is first shown.
				base.FormClosing += this.OnFormClosingSave;
				base.Load += this.OnLoadHandler;
				this.ResumeLayout(false);
				this.PerformLayout();
			}
		}

		/// <summary>
		/// Decodes fixed bytes with the encoding whose name FeatureFlags.aBX3LmO8o8Q(0) returns, so
		/// the resulting text depends on that name.
		/// </summary>
		public static string GetCodePageText()
		{
			byte[] bytes = new byte[]
			{
				80,
				108,
				97,
				121,
				66,
				105,
				108,
				108
			};
			return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(bytes);
		}

		/// <summary>
		/// Command entry that only forwards to RunHelperF.
		/// </summary>
		public static void LabelCommand()
		{
			RunHelperF();
		}

		/// <summary>
		/// Decodes six fixed bytes as UTF-7, with no flag check.
		/// </summary>
		public static string GetUtf7Code()
		{
			byte[] bytes = new byte[]
			{
				65,
				78,
				83,
				73,
				51,
				49
			};
			return Encoding.UTF7.GetString(bytes);
		}

		/// <summary>
		/// Builds its bytes in the branch where Hum3LrZcNfp(38416) returns false, then decodes them
		/// with the encoding named by aBX3LmO8o8Q(0), as GetCodePageText does.
		/// </summary>
		public static string GetCodePageMessage()
		{
			bool enabled = FeatureFlags.FeatureFlags.Hum3LrZcNfp(38416);
			byte[] bytes;
			if (enabled)
			{
				bytes = null;
			}
			else
			{
				bytes = new byte[]
				{
					78,
					117,
					109,
					98,
					101,
					114,
					32,
					111,
					102,
					32,
					111,
					98,
					106,
					101,
					99,
					116,
					115,
					32,
					115,
					101,
					108,
					101,
					99,
					116,
					101,
					100,
					58,
					32
				};
			}
			return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(bytes);
		}

		/// <summary>
		/// Creates a named view and makes it current, but only when Hum3LrZcNfp(38420) returns true
		/// and the view table lacks the name from GetViewLabel.
		/// </summary>
		public static void CreateNamedView()
		{
			bool enabled = FeatureFlags.FeatureFlags.Hum3LrZcNfp(38420);
			if (enabled)
			{
				Document mdiActiveDocument = Application.DocumentManager.MdiActiveDocument;
				Database database = mdiActiveDocument.Database;
				using (Transaction transaction = database.TransactionManager.StartTransaction())
				{
					// The table is opened for read so the Has check needs no write access;
					// UpgradeOpen switches it to write only when a record will be added.
					ViewTable viewTable = transaction.GetObject(database.ViewTableId, OpenMode.ForRead) as ViewTable;
					bool viewMissing = !viewTable.Has(GetViewLabel());
					if (viewMissing)
					{
						viewTable.UpgradeOpen();
						ViewTableRecord viewTableRecord = new ViewTableRecord
						{
							Name = GetResourceLabelA()
						};
						// Adding the record to the table and then to the transaction makes it
						// database-resident before SetCurrentView uses it.
						viewTable.Add(viewTableRecord);
						transaction.AddNewlyCreatedDBObject(viewTableRecord, true);
						mdiActiveDocument.Editor.SetCurrentView(viewTableRecord);
						// Commit happens only on this branch. When the view already exists, the
						// transaction is disposed without committing, which leaves the drawing
						// unchanged.
						transaction.Commit();
					}
				}
			}
		}

		/// <summary>
		/// Prompts for a selection filtered by DXF group codes: code 0 matches the entity type from
		/// GetMtextName and code 1 matches the text value from BuildUtf8TextE. It then reports how
		/// many objects matched.
		/// </summary>
		public static void CountSelectedEntities7()
		{
			Editor editor = Application.DocumentManager.MdiActiveDocument.Editor;
			TypedValue[] values = new TypedValue[2];
			values[0] = new TypedValue(0, GetMtextName());
			values[1] = new TypedValue(1, BuildUtf8TextE());
			SelectionFilter filter = new SelectionFilter(values);
			PromptSelectionResult selection = editor.GetSelection(filter);
			// Any status other than OK, such as a cancelled prompt, shows the GetEncodedMessageD
			// text instead of a count.
			bool hasSelection = selection.Status == PromptStatus.OK;
			if (hasSelection)
			{
				SelectionSet selectionSet = selection.Value;
				// The count is appended to the GetEncodedMessageF text; for example, three matches
				// give that text followed by "3".
				Application.ShowAlertDialog(GetEncodedMessageF() + selectionSet.Count.ToString());
			}
			else
			{
				Application.ShowAlertDialog(GetEncodedMessageD());
			}
		}

		/// <summary>
		/// Follows the same gated pattern as GetCodePageMessage, with flag 38424, but decodes 29
		/// bytes as UTF-8.
		/// </summary>
		public static string GetUtf8Message3()
		{
			bool enabled = FeatureFlags.FeatureFlags.Hum3LrZcNfp(38424);
			byte[] bytes;
			if (enabled)
			{
				bytes = null;
			}
			else
			{
				bytes = new byte[]
				{
					78,
					117,
					109,
					98,
					101,
					114,
					32,
					111,
					102,
					32,
					111,
					98,
					106,
					101,
					99,
					116,
					115,
					32,
					115,
					101,
					108,
					101,
					99,
					116,
					101,
					100,
					58,
					32,
					51
				};
			}
			return Encoding.UTF8.GetString(bytes);
		}

		/// <summary>
		/// Draws a closed six-vertex lightweight polyline, rotated about the current UCS Z axis,
		/// when Hum3LrZcNfp(38428) returns true.
		/// </summary>
		public static void DrawPolyline2()
		{
			bool enabled = FeatureFlags.FeatureFlags.Hum3LrZcNfp(38428);
			if (enabled)
			{
				Document mdiActiveDocument = Application.DocumentManager.MdiActiveDocument;
				Database database = mdiActiveDocument.Database;
				using (Transaction transaction = database.TransactionManager.StartTransaction())
				{
					BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
					BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
					Polyline polyline = new Polyline();
					polyline.SetDatabaseDefaults();
					// AddVertexAt takes an index, a point, a bulge, a start width and an end
					// width. The bulge is the tangent of a quarter of the arc angle to the next
					// vertex, and 0 gives a straight segment.
					polyline.AddVertexAt(0, new Point2d(1.0, 2.0), 2.4, 3.3, 2.2);
					polyline.AddVertexAt(1, new Point2d(1.1, 5.1), 2.4, 1.1, 3.1);
					polyline.AddVertexAt(2, new Point2d(5.4, 5.2), 1.0, 0.0, 3.0);
					polyline.AddVertexAt(3, new Point2d(5.0, 3.4), 4.0, 4.2, 2.3);
					polyline.AddVertexAt(4, new Point2d(4.2, 5.2), 2.2, 1.2, 0.0);
					polyline.AddVertexAt(5, new Point2d(4.1, 2.3), 4.3, 2.3, 2.4);
					// Closing adds a segment from vertex 5 back to vertex 0; that segment uses
					// vertex 5's bulge and widths.
					polyline.Closed = true;
					// The rotation of 3.7854 radians about the UCS Z axis through (8.1, 5.28, 4.1)
					// is applied before appending, so the stored entity already holds the rotated
					// coordinates.
					CoordinateSystem3d coordinateSystem3d = mdiActiveDocument.Editor.CurrentUserCoordinateSystem.CoordinateSystem3d;
					polyline.TransformBy(Matrix3d.Rotation(3.7854, coordinateSystem3d.Zaxis, new Point3d(8.1, 5.28, 4.1)));
					blockTableRecord.AppendEntity(polyline);
					transaction.AddNewlyCreatedDBObject(polyline, true);
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// Fills an 84-byte buffer in two halves: indices 0–41 come from the literal and 42–83 are
		/// assigned one by one. The buffer is then decoded with the encoding named by
		/// aBX3LmO8o8Q(16).
		/// </summary>
		public static string GetUnicodeMessage()
		{
			bool enabled = FeatureFlags.FeatureFlags.Hum3LrZcNfp(38432);
			byte[] bytes;
			if (enabled)
			{
				bytes = null;
			}
			else
			{
				bytes = new byte[84];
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
					0,
					99,
					0,
					116,
					0,
					115,
					0,
					32,
					0,
					105,
					0,
					110,
					0,
					32,
					0
				}.CopyTo(bytes, 0);
			}
			bytes[42] = 80;
			bytes[43] = 0;
			bytes[44] = 105;
			bytes[45] = 0;
			bytes[46] = 99;
			bytes[47] = 0;
			bytes[48] = 107;
			bytes[49] = 0;
			bytes[50] = 102;
			bytes[51] = 0;
			bytes[52] = 105;
			bytes[53] = 0;
			bytes[54] = 114;
			bytes[55] = 0;
			bytes[56] = 115;
			bytes[57] = 0;
			bytes[58] = 116;
			bytes[59] = 0;
			bytes[60] = 32;
			bytes[61] = 0;
			bytes[62] = 115;
			bytes[63] = 0;
			bytes[64] = 101;
			bytes[65] = 0;
			bytes[66] = 108;
			bytes[67] = 0;
			bytes[68] = 101;
			bytes[69] = 0;
			bytes[70] = 99;
			bytes[71] = 0;
			bytes[72] = 116;
			bytes[73] = 0;
			bytes[74] = 105;
			bytes[75] = 0;
			bytes[76] = 111;
			bytes[77] = 0;
			bytes[78] = 110;
			bytes[79] = 0;
			bytes[80] = 58;
			bytes[81] = 0;
			bytes[82] = 32;
			bytes[83] = 0;
			return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(bytes);
		}

		/// <summary>
		/// Command entry that only forwards to RunBlockStep2.
		/// </summary>
		public static void RunBlockStepCommand()
		{
			RunBlockStep2();
		}

		/// <summary>
		/// UTF-32 uses four bytes per character, so these 32 bytes decode to an 8-character string.
		/// </summary>
		public static string GetUtf32Text()
		{
			bool enabled = FeatureFlags.FeatureFlags.Hum3LrZcNfp(38436);
			byte[] bytes;
			if (enabled)
			{
				bytes = null;
			}
			else
			{
				bytes = new byte[]
				{
					80,
					0,
					0,
					0,
					108,
					0,
					0,
					0,
					97,
					0,
					0,
					0,
					121,
					0,
					0,
					0,
					66,
					0,
					0,
					0,
					105,
					0,
					0,
					0,
					108,
					0,
					0,
					0,
					108,
					0,
					0,
					0
				};
			}
			return Encoding.UTF32.GetString(bytes);
		}

		/// <summary>
		/// Decodes its 12 bytes with the encoding named by aBX3LmO8o8Q(16), the same lookup
		/// GetUnicodeMessage uses.
		/// </summary>
		public static string GetCircleName()
		{
			bool enabled = FeatureFlags.FeatureFlags.Hum3LrZcNfp(38440);
			byte[] bytes;
			if (enabled)
			{
				bytes = null;
			}
			else
			{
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
			return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(bytes);
		}

		/// <summary>
		/// Decodes 18 bytes as UTF-8 in the branch where Hum3LrZcNfp(38444) returns false.
		/// </summary>
		public static string GetUtf8Prompt()
		{
			bool enabled = FeatureFlags.FeatureFlags.Hum3LrZcNfp(38444);
			byte[] bytes;
			if (enabled)
			{
				bytes = null;
			}
			else
			{
				bytes = new byte[]
				{
					65,
					114,
					101,
					97,
					32,
					111,
					102,
					32,
					112,
					111,
					108,
					121,
					108,
					105,
					110,
					101,
					58,
					32
				};
			}
			return Encoding.UTF8.GetString(bytes);
		}

		/// <summary>
		/// Prompts for five points, builds an in-memory closed polyline through them and shows its
		/// area. It runs only when Hum3LrZcNfp(38448) returns false.
		/// </summary>
		public static void PickPolylineArea()
		{
			bool enabled = FeatureFlags.FeatureFlags.Hum3LrZcNfp(38448);
			if (!enabled)
			{
				Document mdiActiveDocument = Application.DocumentManager.MdiActiveDocument;
				Point2dCollection point2dCollection = new Point2dCollection();
				// Prompt texts come from aBX3LmO8o8Q, with a different number for each of the five
				// points.
				PromptPointOptions promptPointOptions = new PromptPointOptions("")
				{
					Message = FeatureFlags.FeatureFlags.aBX3LmO8o8Q(1002)
				};
				PromptPointResult point = mdiActiveDocument.Editor.GetPoint(promptPointOptions);
				// The point is stored before its status is checked; on cancel the method ends, so
				// the stored value is never used.
				point2dCollection.Add(new Point2d(point.Value.X, point.Value.Y));
				bool firstPicked = point.Status != PromptStatus.Cancel;
				if (firstPicked)
				{
					// Prompts for points 2 to 5. Each prompt uses the previous pick as its base
					// point, so a rubber-band line is drawn from it.
					for (int i = 1; i <= 4; i++)
					{
						switch (i)
						{
						case 1:
							promptPointOptions.Message = FeatureFlags.FeatureFlags.aBX3LmO8o8Q(1050);
							break;
						case 2:
							promptPointOptions.Message = FeatureFlags.FeatureFlags.aBX3LmO8o8Q(1100);
							break;
						case 3:
							promptPointOptions.Message = FeatureFlags.FeatureFlags.aBX3LmO8o8Q(1148);
							break;
						case 4:
							promptPointOptions.Message = FeatureFlags.FeatureFlags.aBX3LmO8o8Q(1198);
							break;
						}
						promptPointOptions.UseBasePoint = true;
						promptPointOptions.BasePoint = point.Value;
						point = mdiActiveDocument.Editor.GetPoint(promptPointOptions);
						point2dCollection.Add(new Point2d(point.Value.X, point.Value.Y));
						// Only Cancel ends the command early; any other status continues with the
						// returned point value.
						bool cancelled = point.Status == PromptStatus.Cancel;
						if (cancelled)
						{
							return;
						}
					}
					// The polyline is never appended to a database; it only serves to compute
					// Area. The finally block disposes it even if a vertex call throws.
					Polyline polyline = new Polyline();
					try
					{
						// Indices 0–4 match the five stored picks. The nonzero bulges make every
						// segment an arc, so the area differs from that of the straight polygon
						// through the picks.
						polyline.AddVertexAt(0, point2dCollection[0], 0.1, 2.2, 2.4);
						polyline.AddVertexAt(1, point2dCollection[1], 0.1, 2.0, 0.1);
						polyline.AddVertexAt(2, point2dCollection[2], 3.1, 2.0, 4.3);
						polyline.AddVertexAt(3, point2dCollection[3], 1.1, 1.3, 2.2);
						polyline.AddVertexAt(4, point2dCollection[4], 3.1, 3.1, 3.3);
						polyline.Closed = true;
						// Shows the GetPolylineAreaLabel text followed by the area, in square
						// drawing units.
						Application.ShowAlertDialog(GetPolylineAreaLabel() + polyline.Area.ToString());
					}
					finally
					{
						Polyline polyline2 = polyline;
						if (polyline2 != null)
						{
							polyline2.Dispose();
						}
					}
				}
			}
		}

	}
}
