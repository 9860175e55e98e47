using System;
using System.Windows.Forms;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Support;
using App.Registry;
using PlotPaperSizes;

namespace TextDecoding
{
	public partial class PlotSettingsForm : Form
	{
		public void ApplyPlotSettings4()
		{
			// When this feature check is true the method stores nothing, so the shared settings
			// keep whatever they held before.
			if (StringTable.IsFeatureEnabled(1792))
			{
				return;
			}
			PlotSettings2.PlotDescription = TypeComboBox.Text;
			// The selected category index also indexes PlotJobs, so the two lists must stay in the
			// same order. With no selection the index is -1 and this throws.
			PlotSettings2.CanonicalMediaName = PlotSettings2.PlotJobs[CategoryComboBox.SelectedIndex].CanonicalName;
			PlotSettings2.LayoutName = LanguageCombo.Text;
			// Indices 0 to 2 map straight onto the device kind, and any later index is stored as
			// 3. A SelectedIndex of -1 also passes this test and is cast as is.
			if (ModeComboBox.SelectedIndex < 3)
			{
				PlotSettings2.PlotDeviceDetails = (PlotSettings2.PlotDeviceInfo)(ModeComboBox.SelectedIndex);
			}
			else
			{
				PlotSettings2.PlotDeviceDetails = (PlotSettings2.PlotDeviceInfo)(3);
			}
			PlotSettings2.CustomPlotScale = new CustomScale(Convert.ToDouble(CustomScaleTextBox.Text), System.Convert.ToDouble(AmountTextBox.Text));
			PlotSettings2.DrawingUnits = (PlotPaperUnit)(PaperUnitsCombo.SelectedIndex);
			// The file list takes every ModeComboBox item from index 4 onward. For example, 7
			// items give 7-5+1 = 3 entries, copied from items 4, 5 and 6. With fewer than 4 items
			// the array size is negative and this throws.
			PlotSettings2.PlotFileList = new string[ModeComboBox.Items.Count - 5 + 1];
			for (int i = 0; i < PlotSettings2.PlotFileList.Length; i++)
			{
				PlotSettings2.PlotFileList[i] = ModeComboBox.Items[i + 4].ToString();
			}
			PlotSettings2.PlotOrientation = (PlotSettings2.OrientationSettings)(ModeCombo.SelectedIndex);
			PlotSettings2.ViewportScale = System.Convert.ToDouble(NameTextBox2.Text);
			PlotSettings2.PaperWidth = System.Convert.ToDouble(LabelTextBox.Text);
			PlotSettings2.ShowPlotStyles = AllowCustomCheck.Checked;
			PlotSettings2.PlotDeviceConfig = (PlotSettings2.DeviceConfig)(ShadePlotCombo.SelectedIndex);
			PlotSettings2.PlotStyleSheet = (PlotSettings2.PlotStyleSettings)(LocationComboBox.SelectedIndex);
			PlotSettings2.OutputFileName = StatusLabel2.Text;
			PlotSettings2.IsValidated = PlotToFileCheckBox.Checked;
			PlotSettings2.IsCentered = !(TypeComboBox.Text.IndexOf(StringTable.GetCodePage((1326))) == -1);
			if (ModelSpaceRadio.Checked)
			{
				PlotSettings2.CurrentLayout = (PlotSettings2.LayoutState)(1);
			}
			else
			{
				if (LayoutTwoRadio.Checked)
				{
					PlotSettings2.CurrentLayout = (PlotSettings2.LayoutState)(2);
				}
				else
				{
					PlotSettings2.CurrentLayout = (PlotSettings2.LayoutState)(3);
				}
			}
			if (MultiFrameCheck.Checked)
			{
				PlotSettings2.PlotAreaType = (PlotSettings2.PlotAreaKind)(0);
			}
			else
			{
				PlotSettings2.PlotAreaType = (PlotSettings2.PlotAreaKind)(1);
			}
			if (DefaultModeRadio.Checked)
			{
				PlotSettings2.PlotMode = (PlotSettings2.PlotModeKind)(1);
			}
			else
			{
				PlotSettings2.PlotMode = (PlotSettings2.PlotModeKind)(0);
			}
			// Index 0 sets both flags 2 and 4, index 1 sets only 2, and index 2 sets only 4. Any
			// other index leaves the mode as chosen above.
			if (ViewCombo.SelectedIndex == 0)
			{
				PlotSettings2.PlotMode |= (PlotSettings2.PlotModeKind)(2);
				PlotSettings2.PlotMode |= (PlotSettings2.PlotModeKind)(4);
			}
			else if (ViewCombo.SelectedIndex == 1)
			{
				PlotSettings2.PlotMode |= (PlotSettings2.PlotModeKind)(2);
			}
			else if (ViewCombo.SelectedIndex == (2))
			{
				PlotSettings2.PlotMode |= (PlotSettings2.PlotModeKind)(4);
			}
			PlotSettings2.PlotWindow = (PlotSettings2.PlotWindowSettings)(TipIndex);
			if (MediaRadio.Checked)
			{
				PlotSettings2.MediaOption = (PlotSettings2.MediaSettings)(-1);
			}
			else
			{
				PlotSettings2.MediaOption = (PlotSettings2.MediaSettings)(0);
			}
			PlotSettings2.CopyCount = (int)(CopiesNumeric.Value);
			PlotSettings2.IsInitialized = AutoSaveCheck.Checked;
			PlotSettings2.ShouldPlotInBackground = ApplyScaleCheck.Checked;
			PlotSettings2.PlotRotationMode = (PlotSettings2.RotationSettings)(0);
			if (ApplyPlotOptionsCheck.Checked)
			{
				PlotSettings2.PlotRotationMode = (PlotSettings2.RotationSettings)(1);
			}
			if (PlotTransparencyCheck.Checked)
			{
				PlotSettings2.PlotRotationMode |= (PlotSettings2.RotationSettings)(2);
			}
			if (PlotLineweightsCheck.Checked)
			{
				PlotSettings2.PlotRotationMode |= (PlotSettings2.RotationSettings)(4);
			}
			if (AutoCheckBox.Checked)
			{
				PlotSettings2.PlotRotationMode |= (PlotSettings2.RotationSettings)(8);
			}
			if (AlternateSourceCheck.Checked)
			{
				PlotSettings2.PlotRotationMode |= (PlotSettings2.RotationSettings)(16);
			}
			if (RotationFlag32Check.Checked)
			{
				PlotSettings2.PlotRotationMode |= (PlotSettings2.RotationSettings)(32);
			}
			if (HideObjectsCheck.Checked)
			{
				PlotSettings2.PlotRotationMode |= (PlotSettings2.RotationSettings)(64);
			}
			if (RotationFlag128Check.Checked)
			{
				PlotSettings2.PlotRotationMode |= (PlotSettings2.RotationSettings)(128);
			}
			// If no option box is checked, the mode falls back to 239, which is every flag except
			// 16 (1+2+4+8+32+64+128). So an empty choice never stores zero, and it also never
			// turns on the AlternateSourceCheck flag.
			if ((int)(PlotSettings2.PlotRotationMode) == (0))
			{
				PlotSettings2.PlotRotationMode = (PlotSettings2.RotationSettings)(239);
			}
			PlotSettings2.UseLastSettings = PlotPaperSpaceCheck.Checked;
			PlotSettings2.FileExtension = BlockNameTextBox.Text;
			PlotSettings2.PlotOptions = (PlotSettings2.PlotOptionSet)(0);
			if (AllowRemote.Checked)
			{
				PlotSettings2.PlotOptions = (PlotSettings2.PlotOptionSet)(1);
			}
			if (AllowTelemetry.Checked)
			{
				PlotSettings2.PlotOptions |= (PlotSettings2.PlotOptionSet)(2);
			}
			if (OptionFlag4Check.Checked)
			{
				PlotSettings2.PlotOptions |= (PlotSettings2.PlotOptionSet)(4);
			}
			if (ConfirmCheck.Checked)
			{
				PlotSettings2.PlotOptions |= (PlotSettings2.PlotOptionSet)(8);
			}
			// A null result means no layouts, and it is stored as null, not as an empty array.
			string[] styleNames = GetLayoutItems();
			if (styleNames != null)
			{
				// Only the array assigned on the next line is kept.
				PlotSettings2.PlotStyleNames = new string[styleNames.Length - 1 + 1];
				PlotSettings2.PlotStyleNames = styleNames;
			}
			else
			{
				PlotSettings2.PlotStyleNames = null;
			}
			if (ModeOneRadio.Checked)
			{
				PlotSettings2.PlotRegion = (PlotSettings2.RegionSettings)(1);
			}
			else if (ModeFourRadio.Checked)
			{
				PlotSettings2.PlotRegion = (PlotSettings2.RegionSettings)(4);
			}
			else
			{
				PlotSettings2.PlotRegion = (PlotSettings2.RegionSettings)(2);
			}
			PlotSettings2.TopMargin = System.Convert.ToDouble(RatioBox.Text);
			PlotSettings2.LeftMargin = System.Convert.ToDouble(NameTextBox.Text);
			PlotSettings2.IsPreviewEnabled = MinimizeOnCloseCheck.Checked;
			PlotSettings2.IsSelectionActive = MinimizeToTrayCheck.Checked;
			PlotSettings2.StandardScale = System.Convert.ToDouble(AmountBox.Text);
			// The numeric boxes hold percentages, so dividing by 100 stores a fraction. For
			// example, 25 is stored as 0.25.
			PlotSettings2.Offset = (double)((double)(ScaleFactorNumeric.Value / (decimal)(100.0)));
			PlotSettings2.PaperHeight = (double)((double)(OffsetYNumeric.Value / (decimal)(100.0)));
			PlotSettings2.IsLandscape = EnableScale.Checked;
			PlotSettings2.Rotation = (double)(ScaleNumeric.Value);
			string[] layoutNames = new string[0];
			string[] deviceNames = new string[0];
			for (int i = 0; i <= ItemsListView.Items.Count - 1; i++)
			{
				System.Array.Resize<string>(ref layoutNames, i + 1);
				layoutNames[i] = ItemsListView.Items[i].SubItems[1].Text;
				System.Array.Resize<string>(ref deviceNames, i + 1);
				// Each device entry joins the four list-view columns in order, with the same
				// separator string between them. Every row must have at least four subitems or
				// this throws.
				deviceNames[i] = ItemsListView.Items[i].SubItems[0].Text + StringTable.GetCodePage((1358)) + ItemsListView.Items[i].SubItems[1].Text + StringTable.GetCodePage((1358)) + ItemsListView.Items[i].SubItems[2].Text + StringTable.GetCodePage((1358)) + ItemsListView.Items[i].SubItems[3].Text;
			}
			// For background plotting the whole layout list is repeated once per copy. For
			// example, layouts A,B,C with 2 copies give A,B,C,A,B,C. A copy count of 0 leaves the
			// list empty.
			if (PlotSettings2.ShouldPlotInBackground)
			{
				int count = layoutNames.Length;
				PlotSettings2.LayoutNames = new string[count * PlotSettings2.CopyCount];
				for (int copy = 0; copy < PlotSettings2.CopyCount; copy++)
				{
					System.Array.Copy(layoutNames, 0, PlotSettings2.LayoutNames, copy * count, count);
				}
			}
			else
			{
				PlotSettings2.LayoutNames = new string[layoutNames.Length];
				PlotSettings2.LayoutNames = layoutNames;
			}
			PlotSettings2.PlotDeviceNames = new string[deviceNames.Length];
			PlotSettings2.PlotDeviceNames = deviceNames;
			// The margin list always holds exactly one value, computed from the description and
			// media name stored above. Those two must therefore be set before this line.
			double[] margins = { PlotPaperCatalog.PaperRatioRoute20(PlotSettings2.PlotDescription, PlotSettings2.CanonicalMediaName) };
			PlotSettings2.MarginValues = margins;
		}

		/// <summary>
		/// Returns null, not an empty array, when nothing is checked. Callers must test for null.
		/// </summary>
		public string[] GetCheckedStyles()
		{
			string[] result = null;
			int index = -1;
			for (int i = 0; i <= LayoutsCheckedList.CheckedItems.Count - 1; i++)
			{
				index = index + 1;
				// The array grows by one for each checked item, so its length always equals the
				// checked count.
				System.Array.Resize<string>(ref result, index + 1);
				result[index] = LayoutsCheckedList.CheckedItems[i].ToString();
			}
			return result;
		}

		public void OnApplyClicked2(object sender, EventArgs e)
		{
			HandleApplyClicked(sender, e);
		}

		public void OnCancelClicked2(object sender, EventArgs e)
		{
			OnDrawingChanged(sender, e);
		}

		public void OnHelpLinkClicked18(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OnManualLinkClicked(sender, e);
		}

		/// <summary>
		/// Unchecking the automatic default forces the primary box on, so at least one of the two
		/// stays checked.
		/// </summary>
		public void OnAutoDefaultChanged(object sender, EventArgs e)
		{
			if (!AutoDefaultCheck.Checked)
			{
				PrimaryCheckBox.Checked = true;
			}
		}

		public void RefreshLayoutList()
		{
			RefreshPlotStyles2();
		}

		public void OnPreviewLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OnHelpLinkClicked2(sender, e);
		}

		public void OnResetClicked(object sender, EventArgs e)
		{
			RelayDelete(sender, e);
		}

		public void OnOkClicked(object sender, EventArgs e)
		{
			OnModeChanged2(sender, e);
		}
	}
}
