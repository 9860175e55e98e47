/*
 * Holds static AutoCAD helpers for the active drawing, an instance method that lays out the form's
 * controls, and many small getters that decode fixed byte arrays into strings. The helpers compute
 * the area of a picked polyline, add arc and jogged radius dimensions to model space, count
 * filtered selections, and change the font of the current text style. The methods that write to
 * the drawing share one sequence: start a transaction on the active database, open model space for
 * write, append the entity, register it with the transaction, then commit. The getters decode with
 * UTF-8, UTF-7, UTF-32, or an encoding whose name comes from FeatureFlags.GetString. The only
 * state shared across the static methods is the active document.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.ApplicationServices.Core;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Runtime;
namespace DrawingTools
{
public partial class MainForm : System.Windows.Forms.Form
{
	/// <summary>
	/// Prompts for five points in turn, then shows the area of a closed polyline through them in an
	/// alert.
	/// </summary>
	public static void CreatePolylineInteractive()
	{
		Document mdiActiveDocument = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
		Point2dCollection point2dCollection = new Point2dCollection();
		PromptPointOptions promptPointOptions = new PromptPointOptions("");
		// Later prompts reuse this options object, changing only its message and base point.
		promptPointOptions.Message = FeatureFlags.FeatureFlags.GetString(1002);
		PromptPointResult promptPointResult = mdiActiveDocument.Editor.GetPoint(promptPointOptions);
		// The point is stored before its status is checked, and Z is dropped because lightweight
		// polyline vertices are 2D; on Cancel the method returns before any polyline exists.
		point2dCollection.Add(new Point2d(promptPointResult.Value.X, promptPointResult.Value.Y));
		// Only PromptStatus.Cancel ends the method here; every other status carries on.
		if (promptPointResult.Status == PromptStatus.Cancel)
		{
			return;
		}
		// i runs from 1 to 4, so after the first point there are four more prompts, each with its
		// own message.
		for (int i = 1; i <= 4; i++)
		{
			// Each pass picks its own message key: 1 uses 1050, 2 uses 1100, 3 uses 1148 and 4
			// uses 1198; no other index occurs in this loop.
			int num5 = i;
			if (num5 != 1)
			{
				if (num5 != 2)
				{
					if (num5 != 3)
					{
						if (num5 == 4)
						{
							promptPointOptions.Message = FeatureFlags.FeatureFlags.GetString(1198);
						}
					}
					else
					{
						promptPointOptions.Message = FeatureFlags.FeatureFlags.GetString(1148);
					}
				}
				else
				{
					promptPointOptions.Message = FeatureFlags.FeatureFlags.GetString(1100);
				}
			}
			else
			{
				promptPointOptions.Message = FeatureFlags.FeatureFlags.GetString(1050);
			}
			// With UseBasePoint on and BasePoint set to the previous result, AutoCAD draws a
			// rubber-band line from the last picked point while the next one is chosen.
			promptPointOptions.UseBasePoint = true;
			promptPointOptions.BasePoint = promptPointResult.Value;
			promptPointResult = mdiActiveDocument.Editor.GetPoint(promptPointOptions);
			// After all four passes the collection holds exactly five points, which the fixed
			// indexes 0 to 4 below rely on.
			point2dCollection.Add(new Point2d(promptPointResult.Value.X, promptPointResult.Value.Y));
			if (promptPointResult.Status == PromptStatus.Cancel)
			{
				return;
			}
		}
		// The polyline is never added to a database; it exists only to compute Area and is
		// disposed when the using block ends.
		using (Polyline polyline = new Polyline())
		{
			// The arguments are index, point, bulge, start width and end width; a bulge of 1.0
			// makes the segment to the next vertex a semicircle and 0.0 makes it straight, so
			// these arcs change the area reported.
			polyline.AddVertexAt(0, point2dCollection[0], 1.0, 0.2, 3.4);
			polyline.AddVertexAt(1, point2dCollection[1], 0.0, 3.0, 0.4);
			polyline.AddVertexAt(2, point2dCollection[2], 4.3, 4.3, 3.0);
			polyline.AddVertexAt(3, point2dCollection[3], 3.2, 3.0, 4.4);
			polyline.AddVertexAt(4, point2dCollection[4], 3.0, 4.1, 3.1);
			// Closing adds a segment from vertex 4 back to vertex 0 that uses vertex 4's bulge, so
			// Area covers five segments.
			polyline.Closed = true;
			// The area is appended using the current culture's number format.
			Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(DecodeUtf7Text() + polyline.Area.ToString());
		}
	}

	public static string GetHatchPatternName()
	{
		byte[] bytes = new byte[]
		{
			65,
			0,
			78,
			0,
			83,
			0,
			73,
			0,
			51,
			0,
			49,
			0
		};
		// The encoding name is looked up with key 16 and resolved by Encoding.GetEncoding, which
		// throws if the runtime does not know that name.
		return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetString(16)).GetString(bytes);
	}

	public static string GetViewName2()
	{
		byte[] bytes = new byte[]
		{
			86,
			105,
			101,
			119,
			49
		};
		// Key 0 selects the encoding here, so the text depends on what that name resolves to.
		return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetString(0)).GetString(bytes);
	}

	public static string GetPlayBillLabel()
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
		// GetPlayBillLabelUtf8 decodes the same bytes, but with UTF-8 instead of this looked-up
		// encoding.
		return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetString(0)).GetString(bytes);
	}

	/// <summary>
	/// Adds one arc dimension at fixed coordinates to model space, using the drawing's current
	/// dimension style.
	/// </summary>
	public static void AddArcDimension3()
	{
		Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
		using (Transaction transaction = database.TransactionManager.StartTransaction())
		{
			// The block table is only read; model space is opened for write because AppendEntity
			// changes it.
			BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
			BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
			// Constructor order is center, first and second extension line points, arc point,
			// dimension text and style id.
			ArcDimension arcDimension = new ArcDimension(new Point3d(7.9, 4.9, 4.1), new Point3d(12.2, 6.26, 2.4), new Point3d(0.2, 3.0, 1.1), new Point3d(7.2, 9.4, 4.1), GetAngleBracketsText2(), database.Dimstyle);
			// SetDatabaseDefaults gives the new entity the database's current layer, color,
			// linetype and similar settings.
			arcDimension.SetDatabaseDefaults();
			blockTableRecord.AppendEntity(arcDimension);
			// Registering with the transaction lets Commit keep the entity; disposing the
			// transaction without Commit would discard it.
			transaction.AddNewlyCreatedDBObject(arcDimension, true);
			transaction.Commit();
		}
	}

	/// <summary>
	/// Forwards straight to PromptAndDrawLineInSpace, as RunSixthAction, RunTenthAction and
	/// RunTwelfthAction do to their own targets.
	/// </summary>
	public static void RunFifthAction()
	{
		PromptAndDrawLineInSpace();
	}

	public static string GetModelLabel()
	{
		byte[] bytes = new byte[]
		{
			77,
			111,
			100,
			101,
			108
		};
		return Encoding.UTF8.GetString(bytes);
	}

	public static string GetSelectedCountMessage()
	{
		byte[] bytes = new byte[]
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
			48
		};
		return Encoding.UTF8.GetString(bytes);
	}

	public static void RunSixthAction()
	{
		RunSecondaryAction3();
	}

	public static string GetModelLabelUtf7()
	{
		byte[] bytes = new byte[]
		{
			77,
			111,
			100,
			101,
			108
		};
		// These are the same bytes as in GetModelLabel, but read with UTF-7 instead of UTF-8.
		return Encoding.UTF7.GetString(bytes);
	}

	public static string GetGreaterEqualSymbol()
	{
		byte[] bytes = new byte[]
		{
			62,
			61
		};
		return Encoding.UTF8.GetString(bytes);
	}

	public static string GetTemplatePath2()
	{
		byte[] bytes = new byte[]
		{
			84,
			101,
			109,
			112,
			108,
			97,
			116,
			101,
			92,
			97,
			99,
			97,
			100,
			46,
			100,
			119,
			116
		};
		return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetString(0)).GetString(bytes);
	}

	public static string GetPlayBillLabelUtf8()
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
		return Encoding.UTF8.GetString(bytes);
	}

	public static string GetAreaMessagePrefix()
	{
		byte[] bytes = new byte[]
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
		return Encoding.UTF8.GetString(bytes);
	}

	public static string GetHatchPatternNameUtf32()
	{
		byte[] bytes = new byte[]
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
			0,
			73,
			0,
			0,
			0,
			51,
			0,
			0,
			0,
			49,
			0,
			0,
			0
		};
		// UTF-32 uses four bytes per character, so these 24 bytes give a six-character string.
		return Encoding.UTF32.GetString(bytes);
	}

	public static void RunTenthAction()
	{
		RunTextStyleUpdate();
	}

	public static string GetCircleTypeName2()
	{
		return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetString(16)).GetString(new byte[]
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
		});
	}

	public static string GetUtf7Marker2()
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
		// The bytes are read with UTF-7.
		return Encoding.UTF7.GetString(bytes);
	}

	/// <summary>
	/// Adds a jogged radius dimension at fixed coordinates to model space and commits it.
	/// </summary>
	public static void AddRadialDimension3()
	{
		Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
		using (Transaction transaction = database.TransactionManager.StartTransaction())
		{
			BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
			BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
			RadialDimensionLarge radialDimensionLarge = new RadialDimensionLarge();
			// Defaults are applied first, so the geometry and style set afterwards are not
			// replaced by them.
			radialDimensionLarge.SetDatabaseDefaults();
			radialDimensionLarge.Center = new Point3d(-5.0, -6.3, 2.2);
			radialDimensionLarge.ChordPoint = new Point3d(4.0, 10.1, 3.2);
			radialDimensionLarge.OverrideCenter = new Point3d(0.4, 2.3, 0.3);
			radialDimensionLarge.JogPoint = new Point3d(5.1, 8.8, 4.2);
			// JogAngle is in radians.
			radialDimensionLarge.JogAngle = 2.707;
			radialDimensionLarge.DimensionStyle = database.Dimstyle;
			blockTableRecord.AppendEntity(radialDimensionLarge);
			transaction.AddNewlyCreatedDBObject(radialDimensionLarge, true);
			transaction.Commit();
		}
	}

	public static string GetHatchPatternNameUnicode()
	{
		byte[] bytes = new byte[]
		{
			65,
			0,
			78,
			0,
			83,
			0,
			73,
			0,
			51,
			0,
			49,
			0
		};
		// The bytes and the key-16 lookup match GetHatchPatternName, so both methods return the
		// same string.
		return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetString(16)).GetString(bytes);
	}

	public static string GetTextNoticeName2()
	{
		byte[] bytes = new byte[]
		{
			116,
			120,
			116,
			78,
			111,
			116,
			105,
			99,
			101,
			46,
			84,
			101,
			120,
			116
		};
		return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetString(0)).GetString(bytes);
	}

	public static void CountSelectedEntities4()
	{
		Editor editor = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
		TypedValue[] filterList = new TypedValue[1];
		// DXF group code 0 filters on entity type name, so only entities whose type equals
		// GetCircleTypeNameUtf8() can be picked.
		filterList[0] = new TypedValue(0, GetCircleTypeNameUtf8());
		SelectionFilter filter = new SelectionFilter(filterList);
		PromptSelectionResult selection = editor.GetSelection(filter);
		// Any status other than OK, including a cancelled prompt, shows the LoadEncodingLabel()
		// text instead of a count.
		if (selection.Status == PromptStatus.OK)
		{
			SelectionSet value = selection.Value;
			Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetObjectCountLabel() + value.Count.ToString());
			return;
		}
		Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(LoadEncodingLabel());
	}

	public static void RunTwelfthAction()
	{
		RunMtextCommand();
	}

	public static string GetSingleSelectedMessage()
	{
		byte[] bytes = new byte[]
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
			49
		};
		return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetString(0)).GetString(bytes);
	}

	public static string GetSelectedCountPrefix6()
	{
		byte[] bytes = new byte[]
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
		// These 28 bytes equal the first 28 of GetSelectedCountMessage and
		// GetSingleSelectedMessage, which differ from each other only in their last byte.
		return Encoding.UTF8.GetString(bytes);
	}

	public static string GetEncodedText()
	{
		byte[] bytes = new byte[]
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
		// Four of these eight bytes are above 127, so the result depends on the code page named by
		// key 0.
		return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetString(0)).GetString(bytes);
	}

	/// <summary>
	/// Replaces the typeface of the drawing's current text style and regenerates the display.
	/// </summary>
	public static void ReapplyTextStyleFont()
	{
		Document mdiActiveDocument = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
		Database database = mdiActiveDocument.Database;
		using (Transaction transaction = database.TransactionManager.StartTransaction())
		{
			// database.Textstyle is the id of the current text style; it is opened for write
			// because its Font is replaced.
			TextStyleTableRecord textStyleTableRecord = transaction.GetObject(database.Textstyle, OpenMode.ForWrite) as TextStyleTableRecord;
			Autodesk.AutoCAD.GraphicsInterface.FontDescriptor font = textStyleTableRecord.Font;
			// Only the typeface name changes, to GetFirstLabel(); bold, italic, character set and
			// pitch-and-family are copied from the existing descriptor.
			Autodesk.AutoCAD.GraphicsInterface.FontDescriptor font2 = new Autodesk.AutoCAD.GraphicsInterface.FontDescriptor(GetFirstLabel(), font.Bold, font.Italic, font.CharacterSet, font.PitchAndFamily);
			textStyleTableRecord.Font = font2;
			// Regen runs inside the open transaction, before Commit.
			mdiActiveDocument.Editor.Regen();
			transaction.Commit();
		}
	}

	public static string GetItalicFontPath()
	{
		byte[] bytes = new byte[]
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
			105,
			116,
			97,
			108,
			105,
			99,
			46,
			115,
			104,
			120
		};
		// These bytes are decoded with UTF-7.
		return Encoding.UTF7.GetString(bytes);
	}

	/// <summary>
	/// Creates and places the form's two buttons and two text boxes and wires their events, in the
	/// designer's order.
	/// </summary>
	public void InitializeComponent8()
	{
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(MainForm));
		this.OkButton = new Button();
		this.CancelButton = new Button();
		this.OutputTextBox = new TextBox();
		this.InputTextBox = new TextBox();
		// Layout is suspended here and resumed with ResumeLayout(false) then PerformLayout at the
		// end, so it runs once after every property is set.
		base.SuspendLayout();
		this.OkButton.Location = new System.Drawing.Point(336, 171);
		this.OkButton.Name = FeatureFlags.FeatureFlags.GetString(183866);
		this.OkButton.Size = new System.Drawing.Size(75, 25);
		this.OkButton.TabIndex = 6;
		this.OkButton.Text = GetUtf32Label5();
		this.OkButton.UseVisualStyleBackColor = true;
		// Clicking OK runs HandleControlEvent, and Cancel's click is wired to
		// OnSecondaryButtonClick below.
		this.OkButton.Click += this.HandleControlEvent;
		this.CancelButton.Location = new System.Drawing.Point(420, 171);
		this.CancelButton.Name = FeatureFlags.FeatureFlags.GetString(183888);
		this.CancelButton.Size = new System.Drawing.Size(79, 27);
		this.CancelButton.TabIndex = 3;
		this.CancelButton.Text = GetEncodedText2();
		this.CancelButton.UseVisualStyleBackColor = true;
		this.CancelButton.Click += this.OnSecondaryButtonClick;
		this.OutputTextBox.Location = new System.Drawing.Point(12, 44);
		this.OutputTextBox.Multiline = true;
		this.OutputTextBox.Name = FeatureFlags.FeatureFlags.GetString(183910);
		this.OutputTextBox.ReadOnly = true;
		this.OutputTextBox.ScrollBars = ScrollBars.Vertical;
		this.OutputTextBox.Size = new System.Drawing.Size(484, 122);
		this.OutputTextBox.TabIndex = 3;
		// The text comes from the form's resources under the key BuildUtf32TextG() returns; if the
		// key is missing, GetString returns null.
		this.OutputTextBox.Text = componentResourceManager.GetString(BuildUtf32TextG());
		this.InputTextBox.Location = new System.Drawing.Point(14, 13);
		this.InputTextBox.Name = FeatureFlags.FeatureFlags.GetString(183932);
		this.InputTextBox.Size = new System.Drawing.Size(483, 23);
		this.InputTextBox.TabIndex = 4;
		this.InputTextBox.Text = GetNamespacePrefixText();
		// With font scaling, controls are resized at run time by the ratio of the actual font size
		// to this 6 by 12 design size.
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(506, 205);
		// This removes the title-bar control box; OnFormClosingSave, attached below, still runs on
		// every close.
		base.ControlBox = false;
		base.Controls.Add(this.InputTextBox);
		base.Controls.Add(this.OutputTextBox);
		base.Controls.Add(this.CancelButton);
		base.Controls.Add(this.OkButton);
		base.FormBorderStyle = FormBorderStyle.FixedSingle;
		base.Name = FeatureFlags.FeatureFlags.GetString(183954);
		base.StartPosition = FormStartPosition.CenterParent;
		this.Text = GetLayerNameText();
		base.FormClosing += this.OnFormClosingSave;
		base.Load += this.OnLoadHandler;
		base.ResumeLayout(false);
		base.PerformLayout();
	}

	/// <summary>
	/// Asks for a selection filtered on a type name and a text pattern and reports the count. A
	/// non-OK result shows a separate message.
	/// </summary>
	public static void CountSelectionByNames()
	{
		Editor editor = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
		// Both filter entries must match; group code 1 compares each entity's primary text with
		// GetStarTheStarUtf16(), which the filter reads as a wildcard pattern.
		TypedValue[] filterList = new TypedValue[2];
		filterList[0] = new TypedValue(0, GetEncodedTypeNameUtf8());
		filterList[1] = new TypedValue(1, GetStarTheStarUtf16());
		SelectionFilter filter = new SelectionFilter(filterList);
		PromptSelectionResult selection = editor.GetSelection(filter);
		if (selection.Status == PromptStatus.OK)
		{
			SelectionSet value = selection.Value;
			Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectedCountPrefix() + value.Count.ToString());
			return;
		}
		Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetEncodedSelectedText());
	}
}
}
