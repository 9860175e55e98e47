using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.PlottingServices;
using Autodesk.AutoCAD.Runtime;
using Support;
using App.Registry;

namespace TextDecoding
{
	public partial class PlotSettingsForm : Form
	{
		/// <summary>
		/// Copies every dialog control into PlotSettings2 when feature 1448 is off. It assumes a
		/// category is selected, because a SelectedIndex of -1 makes the PlotJobs index throw.
		/// </summary>
		public void CollectSettings()
		{
			if (!StringTable.IsFeatureEnabled(1448))
			{
				PlotSettings2.PlotDescription = TypeComboBox.Text;
				PlotSettings2.MediaName = PlotSettings2.PlotJobs[CategoryComboBox.SelectedIndex].CanonicalName;
				PlotSettings2.LayoutName = LanguageCombo.Text;

				// Only the first three mode entries map straight onto PlotDeviceInfo values. Every
				// later entry is a plotter name and is collapsed to Other.
				if (ModeComboBox.SelectedIndex < 3)
				{
					PlotSettings2.PlotDeviceDetails = (PlotSettings2.PlotDeviceInfo)ModeComboBox.SelectedIndex;
				}
				else
				{
					PlotSettings2.PlotDeviceDetails = PlotSettings2.PlotDeviceInfo.Other;
				}

				PlotSettings2.CustomPlotScale = new CustomScale(Convert.ToDouble(ScaleTextBox.Text), Convert.ToDouble(AmountTextBox.Text));

				PlotSettings2.DrawingUnits = (PlotPaperUnit)PaperUnitsCombo.SelectedIndex;
				PlotSettings2.PlotFileList = new string[ModeComboBox.Items.Count - 5 + 1];
				int i;
				for (i = 0; i < PlotSettings2.PlotFileList.Length; i++)
				{
					// Copies every mode entry from index 4 onward into the plotter list. With 9
					// items the array holds 9 - 5 + 1 = 5 names, taken from items 4 through 8.
					// With fewer than 4 items the length goes negative and allocation throws.
					PlotSettings2.PlotFileList[i] = ModeComboBox.Items[i + 4].ToString();
				}

				PlotSettings2.PlotOrientation = (PlotSettings2.OrientationSettings)ModeCombo.SelectedIndex;
				PlotSettings2.ViewportScale = Convert.ToDouble(NameTextBox2.Text);
				PlotSettings2.PaperWidth = Convert.ToDouble(LabelTextBox.Text);
				PlotSettings2.ShowPlotStyles = AllowCustomCheck.Checked;
				PlotSettings2.PlotDeviceConfig = (PlotSettings2.DeviceConfig)ShadePlotCombo.SelectedIndex;
				PlotSettings2.PlotStyleSheet = (PlotSettings2.PlotStyleSettings)LocationComboBox.SelectedIndex;
				PlotSettings2.OutputFileName = StatusLabel2.Text;
				PlotSettings2.IsValidated = PlotToFileCheckBox.Checked;
				// The centered flag is derived from whether the description contains that string.
				// The test is an ordinal substring match, not an exact match on the name.
				PlotSettings2.IsCentered = TypeComboBox.Text.IndexOf(StringTable.GetCodePage(1326)) != -1;

				if (ModelSpaceRadio.Checked)
				{
					PlotSettings2.CurrentLayout = PlotSettings2.LayoutState.ModelSpace;
				}
				else if (LayoutSpaceRadio.Checked)
				{
					PlotSettings2.CurrentLayout = PlotSettings2.LayoutState.Layout;
				}
				else
				{
					PlotSettings2.CurrentLayout = PlotSettings2.LayoutState.All;
				}

				if (MultiFrameCheck.Checked)
				{
					PlotSettings2.PlotAreaType = PlotSettings2.PlotAreaKind.MultiFrame;
				}
				else
				{
					PlotSettings2.PlotAreaType = PlotSettings2.PlotAreaKind.SingleFrame;
				}

				if (DefaultModeRadio.Checked)
				{
					PlotSettings2.PlotMode = PlotSettings2.PlotModeKind.Default;
				}
				else
				{
					PlotSettings2.PlotMode = PlotSettings2.PlotModeKind.None;
				}

				// This runs after PlotMode has been set to Default or None, so the vector and
				// raster flags are OR-ed onto that base. Any index above 2 adds neither flag.
				if (ViewCombo.SelectedIndex == 0)
				{
					PlotSettings2.PlotMode |= PlotSettings2.PlotModeKind.Vectors;
					PlotSettings2.PlotMode |= PlotSettings2.PlotModeKind.Raster;
				}
				else if (ViewCombo.SelectedIndex == 1)
				{
					PlotSettings2.PlotMode |= PlotSettings2.PlotModeKind.Vectors;
				}
				else if (ViewCombo.SelectedIndex == 2)
				{
					PlotSettings2.PlotMode |= PlotSettings2.PlotModeKind.Raster;
				}

				PlotSettings2.PlotWindow = (PlotSettings2.PlotWindowSettings)TipIndex;
				if (MediaOptionCheck.Checked)
				{
					PlotSettings2.MediaOption = PlotSettings2.MediaSettings.Enabled;
				}
				else
				{
					PlotSettings2.MediaOption = PlotSettings2.MediaSettings.Disabled;
				}
				PlotSettings2.CopyCount = (int)CopiesNumeric.Value;
				PlotSettings2.IsInitialized = AutoSaveCheck.Checked;
				PlotSettings2.ShouldPlotInBackground = ApplyScaleCheck.Checked;
				// This is reset to zero before the checks, so flags from an earlier call cannot
				// carry over. The first checked flag assigns and the later ones OR onto it.
				PlotSettings2.PlotRotationMode = 0;
				if (ApplyPlotOptionsCheck.Checked)
				{
					PlotSettings2.PlotRotationMode = PlotSettings2.RotationSettings.PSO_EDIT_ABOVE;
				}
				if (PlotTransparencyCheck.Checked)
				{
					PlotSettings2.PlotRotationMode |= PlotSettings2.RotationSettings.PSO_EDIT_TOP;
				}
				if (PlotLineweightsCheck.Checked)
				{
					PlotSettings2.PlotRotationMode |= PlotSettings2.RotationSettings.PSO_EDIT_RIGHT;
				}
				if (AutoCheckBox.Checked)
				{
					PlotSettings2.PlotRotationMode |= PlotSettings2.RotationSettings.PSO_EDIT_BELOW;
				}
				if (AlternateSourceCheck.Checked)
				{
					PlotSettings2.PlotRotationMode |= PlotSettings2.RotationSettings.PSO_EDIT_BOTTOM;
				}
				if (RotationFlag32Check.Checked)
				{
					PlotSettings2.PlotRotationMode |= PlotSettings2.RotationSettings.PSO_EDIT_LEFT;
				}
				if (HideObjectsCheck.Checked)
				{
					PlotSettings2.PlotRotationMode |= PlotSettings2.RotationSettings.PSO_EDIT_FRONT;
				}
				if (RotationFlag128Check.Checked)
				{
					PlotSettings2.PlotRotationMode |= PlotSettings2.RotationSettings.PSO_EDIT_BACK;
				}

				// When no rotation box is ticked, the mode is set to a preset combination rather
				// than left at zero. That combination leaves out PSO_EDIT_BOTTOM, so nothing after
				// this point ever sees an empty mode.
				if (PlotSettings2.PlotRotationMode == 0)
				{
					PlotSettings2.PlotRotationMode = PlotSettings2.RotationSettings.PSO_EDIT_ABOVE | PlotSettings2.RotationSettings.PSO_EDIT_TOP | PlotSettings2.RotationSettings.PSO_EDIT_RIGHT | PlotSettings2.RotationSettings.PSO_EDIT_BELOW | PlotSettings2.RotationSettings.PSO_EDIT_LEFT | PlotSettings2.RotationSettings.PSO_EDIT_FRONT | PlotSettings2.RotationSettings.PSO_EDIT_BACK;
				}


				PlotSettings2.UseLastSettings = PlotPaperSpaceCheck.Checked;
				PlotSettings2.FileExtension = BlockNameTextBox.Text;
				// Same pattern as the rotation flags, but with no fallback here. If no option is
				// ticked, PlotOptions stays zero.
				PlotSettings2.PlotOptions = 0;
				if (AllowRemote.Checked)
				{
					PlotSettings2.PlotOptions = PlotSettings2.PlotOptionSet.Remote;
				}
				if (AllowTelemetry.Checked)
				{
					PlotSettings2.PlotOptions |= PlotSettings2.PlotOptionSet.Telemetry;
				}
				if (PlotOption4Check.Checked)
				{
					PlotSettings2.PlotOptions |= PlotSettings2.PlotOptionSet.Extra;
				}
				if (ConfirmCheck.Checked)
				{
					PlotSettings2.PlotOptions |= PlotSettings2.PlotOptionSet.Confirm;
				}
				string[] layoutItems = GetLayoutItems();
				if (layoutItems != null)
				{
					PlotSettings2.PlotStyleNames = new string[layoutItems.Length - 1 + 1];
					PlotSettings2.PlotStyleNames = layoutItems;
				}
				else
				{
					PlotSettings2.PlotStyleNames = null;
				}

				if (ModeOneRadio.Checked)
				{
					PlotSettings2.PlotRegion = PlotSettings2.RegionSettings.ModeOne;
				}
				else if (ModeFourRadio.Checked)
				{
					PlotSettings2.PlotRegion = PlotSettings2.RegionSettings.ModeFour;
				}
				else
				{
					PlotSettings2.PlotRegion = PlotSettings2.RegionSettings.ModeTwo;
				}

				PlotSettings2.TopMargin = Convert.ToDouble(RatioBox.Text);
				PlotSettings2.LeftMargin = Convert.ToDouble(NameTextBox.Text);
				PlotSettings2.IsPreviewEnabled = MinimizeOnCloseCheck.Checked;
				PlotSettings2.IsSelectionActive = MinimizeToTrayCheck.Checked;
				PlotSettings2.StandardScale = Convert.ToDouble(AmountBox.Text);
				// The numeric controls hold percentages, so dividing by 100 gives a fraction. For
				// example, 25 becomes 0.25.
				PlotSettings2.Offset = (double)(ScaleFactorNumeric.Value / new decimal(100));
				PlotSettings2.PaperHeight = (double)(OffsetYNumeric.Value / new decimal(100));
				PlotSettings2.IsLandscape = EnableScale.Checked;
				PlotSettings2.Rotation = (double)ScaleNumeric.Value;



				string[] names = new string[0];
				string[] entries = new string[0];

				for (i = 0; i <= ItemsListView.Items.Count - 1; i++)
				{
					Array.Resize(ref names, i + 1);
					names[i] = ItemsListView.Items[i].SubItems[1].Text;
					Array.Resize(ref entries, i + 1);
					// Each entry joins the four sub-items of a row with the same separator. Every
					// row must therefore carry at least four sub-items, or indexing throws.
					entries[i] = ItemsListView.Items[i].SubItems[0].Text + StringTable.GetCodePage(1358) + ItemsListView.Items[i].SubItems[1].Text + StringTable.GetCodePage(1358) + ItemsListView.Items[i].SubItems[2].Text + StringTable.GetCodePage(1358) + ItemsListView.Items[i].SubItems[3].Text;
				}
				int r = default(int);
				int robj = default(int);
				// Background plotting repeats the whole name list once per copy. For example, 3
				// names and 2 copies give 6 entries, in the order a,b,c,a,b,c. CopyCount must
				// already be set from CopiesNumeric before this block runs.
				if (PlotSettings2.ShouldPlotInBackground)
				{
					r = names.Length;
					PlotSettings2.LayoutNames = new string[r * PlotSettings2.CopyCount];
					for (robj = 0; robj < PlotSettings2.CopyCount; robj++)
					{
						Array.Copy(names, 0, PlotSettings2.LayoutNames, robj * r, r);
					}
				}
				else
				{
					PlotSettings2.LayoutNames = new string[names.Length];
					PlotSettings2.LayoutNames = names;
				}
				PlotSettings2.PlotDeviceNames = new string[entries.Length];
				PlotSettings2.PlotDeviceNames = entries;


				// Holds a single value, the ratio for the chosen description and media pair.
				double[] defwidthAndheight = new double[1];
				defwidthAndheight[0] = PlotPaperSizes.PlotPaperCatalog.PaperRatioRoute20(PlotSettings2.PlotDescription, PlotSettings2.MediaName);
				PlotSettings2.MarginValues = defwidthAndheight;
			}

		}

		public void OnPreviewChanged2(object sender, EventArgs e)
		{
			OnStyleChanged4(sender, e);
		}

		/// <summary>
		/// Inverts every item's check state rather than checking all of them.
		/// </summary>
		public void ToggleAllItems(object sender, EventArgs e)
		{
			for (int i = 0; i <= LayoutsCheckedList.Items.Count - 1; i++)
			{
				if (LayoutsCheckedList.GetItemChecked(i))
				{
					LayoutsCheckedList.SetItemCheckState(i, CheckState.Unchecked);
				}
				else
				{
					LayoutsCheckedList.SetItemCheckState(i, CheckState.Checked);
				}
			}
		}

		public void OnFormatChanged(object sender, EventArgs e)
		{
			OnOpacityChanged2(sender, e);
		}

		public void OnPaperSizeChanged13(object sender, EventArgs e)
		{
			OnMediaChanged(sender, e);
		}

		public void OnScaleChanged7(object sender, EventArgs e)
		{
			HandleShadeChanged(sender, e);
		}

		public void OnUnitsChanged10(object sender, EventArgs e)
		{
			OnPaperSizeChanged13(sender, e);
		}

		public void OnStyleChanged2(object sender, EventArgs e)
		{
			OnUnitChanged2(sender, e);
		}

		public void OnCheckBoxChanged(object sender, EventArgs e)
		{
			OnColorChanged6(sender, e);
		}

		public void OnTextChanged3(object sender, EventArgs e)
		{
			HandleSheetChanged(sender, e);
		}

		public void DrawPreview()
		{
			if (StringTable.IsFeatureEnabled(1452))
			{
				// The preview is drawn on a Graphics created on demand rather than in Paint, so it
				// is erased whenever the panel repaints. This Graphics is not disposed here.
				Graphics g = this.PreviewPanel.CreateGraphics();
				g.Clear(this.BackColor);
				Brush[] brushes = new Brush[5];
				for (int i = 0; i <= 4; i++)
				{
					brushes[i] = Brushes.LightSteelBlue;
				}
				// TipIndex must be between 0 and 4, or this index throws. The same value also
				// selects PlotWindow when settings are collected.
				brushes[TipIndex] = Brushes.DeepSkyBlue;
				g.FillRectangle(brushes[0], new Rectangle(0, 48, 15, 15));
				g.FillRectangle(brushes[1], new Rectangle(48, 48, 15, 15));
				g.FillRectangle(brushes[2], new Rectangle(0, 0, 15, 15));
				g.FillRectangle(brushes[3], new Rectangle(48, 0, 15, 15));
				g.FillRectangle(brushes[4], new Rectangle(24, 24, 15, 15));
				g.DrawRectangle(Pens.Green, new Rectangle(7, 7, 50, 50));
			}
		}

		public void OnPreviewClick8(object sender, EventArgs e)
		{
			OnLayoutDrawingsChanged(sender, e);
		}

		public void OnBrowseClick15(object sender, EventArgs e)
		{
			HandleLayoutOrder(sender, e);
		}

		public void OnDeleteClick5(object sender, EventArgs e)
		{
			OnCancelClicked2(sender, e);
		}

		public void OnAddClick(object sender, EventArgs e)
		{
			OnCommandFinished(sender, e);
		}

		/// <summary>
		/// The device config and style sheet choices apply only to file output, so they follow the
		/// plot-to-file checkbox.
		/// </summary>
		public void UpdateControlsEnabled2(object sender, EventArgs e)
		{
			ShadePlotCombo.Enabled = PlotToFileCheckBox.Checked;
			LocationComboBox.Enabled = PlotToFileCheckBox.Checked;
		}

		/// <summary>
		/// Unchecking the primary box forces the auto-default box on. Checking it again changes
		/// nothing here.
		/// </summary>
		public void OnDefaultCheckChanged(object sender, EventArgs e)
		{
			if (!PrimaryCheckBox.Checked)
			{
				AutoDefaultCheck.Checked = true;
			}
		}

		public void RefreshLayout3()
		{
			RebuildLayoutItems();
		}

		public void OnRenameClick4(object sender, EventArgs e)
		{
			OnLanguageChanged2(sender, e);
		}

		public void OnMoveUpClick9(object sender, EventArgs e)
		{
			OnCloseClicked(sender, e);
		}

		public void OnMoveDownClick7(object sender, EventArgs e)
		{
			OnPreviewClick11(sender, e);
		}

		public void OnImportClick7(object sender, EventArgs e)
		{
			OnWhitespaceChanged(sender, e);
		}

		public void OnFormLoad5(object sender, EventArgs e)
		{
			if (!StringTable.IsFeatureEnabled(1456))
			{
				// Updates are suspended while the category list is rebuilt. EndUpdate is reached
				// only if nothing in between throws.
				CategoryComboBox.BeginUpdate();


				object regRet = null;

				string devcurt = CategoryComboBox.Text;

				// Falls back through two known descriptions before the last default. Each fallback
				// is taken only if it differs from the current text and passes ValidateName.
				if (!ValidateName(TypeComboBox.Text))
				{
					if (TypeComboBox.Text != StringTable.GetCodePage(1402) && (ValidateName(StringTable.GetCodePage(1402))))
					{
						TypeComboBox.Text = StringTable.GetCodePage(1402);
					}

					else if (TypeComboBox.Text != StringTable.GetCodePage(1326) && (ValidateName(StringTable.GetCodePage(1326))))
					{
						TypeComboBox.Text = StringTable.GetCodePage(1326);
					}

					else
					{
						TypeComboBox.Text = StringTable.GetCodePage(1466);
						// The result is ignored. The call is made only for its side effects on the
						// device state.
						ValidateName(StringTable.GetCodePage(1466));
					}

				}

				CategoryComboBox.Items.Clear();
				for (int i = 0; i <= PlotSettings2.PlotJobs.Count - 1; i++)
				{
					CategoryComboBox.Items.Add(PlotSettings2.PlotJobs[i].DisplayName);
					if (devcurt == PlotSettings2.PlotJobs[i].DisplayName)
					{
						CategoryComboBox.SelectedIndex = i;
					}
				}
				// If the previous category is no longer in PlotJobs, the first job is selected.
				// This index is out of range when PlotJobs is empty.
				if (CategoryComboBox.SelectedIndex == -1)
				{
					CategoryComboBox.SelectedIndex = 0;
				}

				// Device capability overrides the stored setting. The checkbox is forced on or off
				// and locked, and only a device that allows either choice reads the registry.
				if (PlotSettings2.PlotToFileSupport == PlotToFileCapability.MustPlotToFile)
				{
					PlotToFileCheckBox.Checked = true;
					PlotToFileCheckBox.Enabled = false;
				}
				else if (PlotSettings2.PlotToFileSupport == PlotToFileCapability.NoPlotToFile)
				{
					PlotToFileCheckBox.Checked = false;
					PlotToFileCheckBox.Enabled = false;
				}
				else
				{
					// Registry.GetValue returns null when the key or value is missing, which maps
					// to unchecked. Any stored value that is not boolean-convertible makes
					// Convert.ToBoolean throw.
					regRet = Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(1498), null);
					if (regRet == null)
					{
						PlotToFileCheckBox.Checked = false;
					}
					else
					{
						PlotToFileCheckBox.Checked = Convert.ToBoolean(regRet);
					}
					PlotToFileCheckBox.Enabled = true;
				}

				// Pixel units add a third entry and lock the combo on it. Otherwise that entry is
				// removed, and Remove does nothing if it is absent, so repeated loads don't
				// duplicate it.
				if (PlotSettings2.PaperUnits == PlotPaperUnit.Pixels)
				{
					PaperUnitsCombo.Items.Add(StringTable.GetCodePage(1532));
					PaperUnitsCombo.SelectedIndex = 2;
					PaperUnitsCombo.Enabled = false;
				}
				else
				{
					PaperUnitsCombo.Items.Remove(StringTable.GetCodePage(1532));
					PaperUnitsCombo.SelectedIndex = 1;
					PaperUnitsCombo.Enabled = true;
				}
				CategoryComboBox.EndUpdate();
			}
		}

		public void ResetDefaults5()
		{
			ResetDefaults();
		}

		public void OnCustomScaleChanged2(object sender, EventArgs e)
		{
			// The ratio box is enabled only when ModeFour is chosen.
			RatioBox.Enabled = ModeFourRadio.Checked;
		}

		public void OnPaintPreview(object sender, PaintEventArgs e)
		{
			OnPreviewPaint8(sender, e);
		}

		public void OnHelpClick7(object sender, EventArgs e)
		{
			OnEnterKey(sender, e);
		}

		public void OnCancelClick(object sender, EventArgs e)
		{
			OnShadeChanged(sender, e);
		}
	}
}
