using System;
using System.Windows.Forms;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.ApplicationServices;
using System.Resources;
using System.Drawing.Text;
using System.Collections;
using Microsoft.Win32;
using System.Management;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Xml.XPath;
using Autodesk.AutoCAD.DatabaseServices.Filters;
using App.Registry;
namespace TextDecoding
{
	public partial class PlotSettingsForm : System.Windows.Forms.Form
	{
		public void SavePlotSettings2()
		{
			// The whole save runs only when feature 1672 is enabled. Otherwise PlotSettings2 keeps
			// whatever values it already had.
			if (Support.StringTable.IsFeatureEnabled(1672))
			{
				PlotSettings2.PlotDescription = TypeComboBox.Text;
				// CategoryComboBox needs a selection here. Its index is used directly as the
				// position in PlotJobs, so the two lists must stay in the same order.
				PlotSettings2.MediaName = PlotSettings2.PlotJobs[CategoryComboBox.SelectedIndex].MediaName;
				PlotSettings2.LayoutName = LanguageCombo.Text;
				// Indexes 0 to 2 are cast straight onto the enum. Index 3 and every file entry
				// from index 4 on all map to Named.
				if (ModeComboBox.SelectedIndex < 3)
				{
					PlotSettings2.PlotDeviceDetails = (PlotSettings2.PlotDeviceInfo) ModeComboBox.SelectedIndex;
				}
				else
				{
					PlotSettings2.PlotDeviceDetails = PlotSettings2.PlotDeviceInfo.Named;
				}
				PlotSettings2.CustomPlotScale = new CustomScale(System.Convert.ToDouble(ScaleNumeratorTextBox.Text), System.Convert.ToDouble(AmountTextBox.Text));
				PlotSettings2.DrawingUnits = (Autodesk.AutoCAD.DatabaseServices.PlotPaperUnit) PaperUnitsCombo.SelectedIndex;
				// Only items from index 4 on are file names, because the first four are fixed
				// choices. The array length is Items.Count - 4, so seven items give three names
				// taken from indexes 4 to 6, and exactly four items give an empty array.
				PlotSettings2.PlotFileList = new string[ModeComboBox.Items.Count - 5 + 1];
				int index;
				for (index = 0; index <= PlotSettings2.PlotFileList.Length - 1; index++)
				{
					PlotSettings2.PlotFileList[index] = ModeComboBox.Items[index + 4].ToString();
				}
				PlotSettings2.PlotOrientation = (PlotSettings2.OrientationSettings) ModeCombo.SelectedIndex;
				PlotSettings2.ViewportScale = System.Convert.ToDouble(NameTextBox2.Text);
				PlotSettings2.PaperWidth = System.Convert.ToDouble(LabelTextBox.Text);
				PlotSettings2.ShowPlotStyles = AllowCustomCheck.Checked;
				PlotSettings2.PlotDeviceConfig = (PlotSettings2.DeviceConfig) ShadePlotCombo.SelectedIndex;
				PlotSettings2.PlotStyleSheet = (PlotSettings2.PlotStyleSettings) LocationComboBox.SelectedIndex;
				PlotSettings2.OutputFileName = StatusLabel2.Text;
				PlotSettings2.IsValidated = PlotToFileCheckBox.Checked;
				// IsCentered is true when the description contains string 1326 from the string
				// table.
				PlotSettings2.IsCentered = TypeComboBox.Text.IndexOf(Support.StringTable.GetCodePage(1326)) != - 1;
				if (ModelSpaceRadio.Checked)
				{
					PlotSettings2.CurrentLayout = PlotSettings2.LayoutState.ModelSpace;
				}
				else if (CurrentLayoutRadio.Checked)
				{
					PlotSettings2.CurrentLayout = PlotSettings2.LayoutState.CurrentLayout;
				}
				else
				{
					PlotSettings2.CurrentLayout = PlotSettings2.LayoutState.AllLayouts;
				}
				if (MultiFrameCheck.Checked)
				{
					PlotSettings2.PlotAreaType = PlotSettings2.PlotAreaKind.MultiFrame;
				}
				else
				{
					PlotSettings2.PlotAreaType = PlotSettings2.PlotAreaKind.SingleFrame;
				}
				// The Default or None base is set first so that the view bits below are ORed onto
				// it rather than replacing it.
				if (DefaultModeRadio.Checked)
				{
					PlotSettings2.PlotMode = PlotSettings2.PlotModeKind.Default;
				}
				else
				{
					PlotSettings2.PlotMode = PlotSettings2.PlotModeKind.None;
				}
				// Index 0 adds both Horizontal and Vertical, 1 adds only Horizontal and 2 adds
				// only Vertical. Any other index leaves the mode as it was set just above.
				if (ViewCombo.SelectedIndex == 0)
				{
					PlotSettings2.PlotMode = PlotSettings2.PlotMode | PlotSettings2.PlotModeKind.Horizontal;
					PlotSettings2.PlotMode = PlotSettings2.PlotMode | PlotSettings2.PlotModeKind.Vertical;
				}
				else if (ViewCombo.SelectedIndex == 1)
				{
					PlotSettings2.PlotMode = PlotSettings2.PlotMode | PlotSettings2.PlotModeKind.Horizontal;
				}
				else if (ViewCombo.SelectedIndex == 2)
				{
					PlotSettings2.PlotMode = PlotSettings2.PlotMode | PlotSettings2.PlotModeKind.Vertical;
				}
				PlotSettings2.PlotWindow = (PlotSettings2.PlotWindowSettings) TipIndex;
				if (ApplyMediaCheck.Checked)
				{
					PlotSettings2.MediaMode = PlotSettings2.MediaSettings.All;
				}
				else
				{
					PlotSettings2.MediaMode = PlotSettings2.MediaSettings.None;
				}
				// The cast from decimal drops any fractional part.
				PlotSettings2.CopyCount = (int) CopiesNumeric.Value;
				PlotSettings2.IsInitialized = AutoSaveCheck.Checked;
				PlotSettings2.ShouldPlotInBackground = ApplyScaleCheck.Checked;
				// Starts from None so that each ticked box ORs in its own flag.
				PlotSettings2.PlotRotationMode = PlotSettings2.RotationSettings.None;
				if (ApplyPlotOptionsCheck.Checked)
				{
					PlotSettings2.PlotRotationMode = PlotSettings2.RotationSettings.PlotOptions;
				}
				if (PlotTransparencyCheck.Checked)
				{
					PlotSettings2.PlotRotationMode = PlotSettings2.PlotRotationMode | PlotSettings2.RotationSettings.Transparency;
				}
				if (PlotLineweightsCheck.Checked)
				{
					PlotSettings2.PlotRotationMode = PlotSettings2.PlotRotationMode | PlotSettings2.RotationSettings.Lineweights;
				}
				if (AutoCheckBox.Checked)
				{
					PlotSettings2.PlotRotationMode = PlotSettings2.PlotRotationMode | PlotSettings2.RotationSettings.Auto;
				}
				if (AlternateSourceCheck.Checked)
				{
					PlotSettings2.PlotRotationMode = PlotSettings2.PlotRotationMode | PlotSettings2.RotationSettings.AlternateSource;
				}
				if (PlotOptionSixCheck.Checked)
				{
					PlotSettings2.PlotRotationMode = PlotSettings2.PlotRotationMode | PlotSettings2.RotationSettings.OptionSix;
				}
				if (HideObjectsCheck.Checked)
				{
					PlotSettings2.PlotRotationMode = PlotSettings2.PlotRotationMode | PlotSettings2.RotationSettings.HideObjects;
				}
				if (PlotOptionEightCheck.Checked)
				{
					PlotSettings2.PlotRotationMode = PlotSettings2.PlotRotationMode | PlotSettings2.RotationSettings.OptionEight;
				}
				// When no option box is ticked, the mode becomes every flag except AlternateSource
				// rather than staying None.
				if (PlotSettings2.PlotRotationMode == PlotSettings2.RotationSettings.None)
				{
					PlotSettings2.PlotRotationMode = PlotSettings2.RotationSettings.PlotOptions | PlotSettings2.RotationSettings.Transparency | PlotSettings2.RotationSettings.Lineweights | PlotSettings2.RotationSettings.Auto | PlotSettings2.RotationSettings.OptionSix | PlotSettings2.RotationSettings.HideObjects | PlotSettings2.RotationSettings.OptionEight;
				}
				PlotSettings2.UseLastSettings = PlotPaperSpaceCheck.Checked;
				PlotSettings2.FileExtension = BlockNameTextBox.Text;
				// Remote assigns instead of ORing, which is safe only because it comes first after
				// the reset to None.
				PlotSettings2.PlotOptions = PlotSettings2.PlotOptionSet.None;
				if (AllowRemote.Checked)
				{
					PlotSettings2.PlotOptions = PlotSettings2.PlotOptionSet.Remote;
				}
				if (AllowTelemetry.Checked)
				{
					PlotSettings2.PlotOptions = PlotSettings2.PlotOptions | PlotSettings2.PlotOptionSet.Telemetry;
				}
				if (PlotOptionThreeCheck.Checked)
				{
					PlotSettings2.PlotOptions = PlotSettings2.PlotOptions | PlotSettings2.PlotOptionSet.OptionThree;
				}
				if (ConfirmCheck.Checked)
				{
					PlotSettings2.PlotOptions = PlotSettings2.PlotOptions | PlotSettings2.PlotOptionSet.Confirm;
				}
				string[] styleNames = GetLayoutItems();
				if (styleNames != null)
				{
					PlotSettings2.PlotStyleNames = new string[((int) ((int) styleNames.LongLength - 1) + 1)];
					PlotSettings2.PlotStyleNames = styleNames;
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
				PlotSettings2.TopMargin = System.Convert.ToDouble(RatioBox.Text);
				PlotSettings2.LeftMargin = System.Convert.ToDouble(NameTextBox.Text);
				PlotSettings2.IsPreviewEnabled = MinimizeOnCloseCheck.Checked;
				PlotSettings2.IsSelectionActive = MinimizeToTrayCheck.Checked;
				PlotSettings2.StandardScale = System.Convert.ToDouble(AmountBox.Text);
				// These up-down controls hold hundredths, so a value of 150 becomes 1.5.
				PlotSettings2.Offset = (double) ((double) ScaleFactorNumeric.Value / 100);
				PlotSettings2.PaperHeight = (double) ((double) OffsetYNumeric.Value / 100);
				PlotSettings2.IsLandscape = EnableScale.Checked;
				PlotSettings2.Rotation = (double) ScaleNumeric.Value;
				string[] layoutNames = new string[0];
				string[] deviceEntries = new string[0];
				int i;
				int layoutCount;
				int copy;
				double[] margins;
				// Both arrays grow by one slot per row. An empty list leaves them empty rather
				// than null.
				for (i = 0; i <= ItemsListView.Items.Count - 1; i++)
				{
					System.Array.Resize(ref layoutNames, i + 1);
					layoutNames[i] = ItemsListView.Items[i].SubItems[1].Text;
					System.Array.Resize(ref deviceEntries, i + 1);
					string[] entries = deviceEntries;
					int slot = i;
					// Each device entry joins the four subitem columns with string 1358 from the
					// string table between them: col0, separator, col1, separator, col2,
					// separator, col3.
					string[] parts = new string[7]{ItemsListView.Items[i].SubItems[0].Text, Support.StringTable.GetCodePage(1358), ItemsListView.Items[i].SubItems[1].Text, Support.StringTable.GetCodePage(1358), ItemsListView.Items[i].SubItems[2].Text, Support.StringTable.GetCodePage(1358), ItemsListView.Items[i].SubItems[3].Text};
					entries[slot] = string.Concat(parts);
				}
				// For background plotting, the whole layout list is repeated once per copy. Two
				// layouts A and B with three copies give A,B,A,B,A,B, and a copy count of 0 gives
				// an empty list.
				if (PlotSettings2.ShouldPlotInBackground)
				{
					layoutCount = (int) layoutNames.LongLength;
					PlotSettings2.LayoutNames = new string[layoutCount * PlotSettings2.CopyCount];
					for (copy = 0; copy <= PlotSettings2.CopyCount - 1; copy++)
					{
						System.Array.Copy(layoutNames, 0, PlotSettings2.LayoutNames, copy * layoutCount, layoutCount);
					}
				}
				else
				{
					PlotSettings2.LayoutNames = new string[layoutNames.Length - 1 + 1];
					PlotSettings2.LayoutNames = layoutNames;
				}
				PlotSettings2.PlotDeviceNames = new string[deviceEntries.Length - 1 + 1];
				PlotSettings2.PlotDeviceNames = deviceEntries;
				margins = new double[1];
				// This reads PlotDescription and MediaName as stored above, so it must stay after
				// those assignments. The result is a one-element array.
				margins[0] = PlotPaperSizes.PlotPaperCatalog.PaperRatioRoute20(PlotSettings2.PlotDescription, PlotSettings2.MediaName);
				PlotSettings2.MarginValues = margins;
			}
		}
		public void OnApplyClick6(object sender, System.EventArgs e)
		{
			RelayDoubleClick(sender, e);
		}
		public void RefreshPreview5()
		{
			ClearPlotterCache();
		}
		public void OnPaperSizeChanged5(object sender, System.EventArgs e)
		{
			OnEnterPressed(sender, e);
		}
		public void UpdateEnabledFromCheckbox(object sender, System.EventArgs e)
		{
			BrowseButton3.Enabled = CustomRadio.Checked;
		}
		public void OnBrowseClick5(object sender, System.EventArgs e)
		{
			OnRowSelected3(sender, e);
		}
		public void OnFileDragEnter2(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Only file drops are accepted. Any other data gets no drop effect.
			if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
			{
				e.Effect = System.Windows.Forms.DragDropEffects.Copy;
			}
			else
			{
				e.Effect = System.Windows.Forms.DragDropEffects.None;
			}
		}
		public void OnHelpLinkClicked12(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			OnHelpLinkClicked2(sender, e);
		}
		public void OnScaleChanged16(object sender, System.EventArgs e)
		{
			OnOutputChanged(sender, e);
		}
		public void OnOrientationChanged10(object sender, System.EventArgs e)
		{
			OnBrowseClick9(sender, e);
		}
		public void OnMarginChanged5(object sender, System.EventArgs e)
		{
			OnTileChanged(sender, e);
		}
		public string[] GetStyleNames()
		{
			return GetLayoutNames5();
		}
		public void OnFileDrop3(object sender, System.Windows.Forms.DragEventArgs e)
		{
			OnFilesDropped2(sender, e);
		}
		public void OnLinkClicked2(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			OnHelpLinkClicked13(sender, e);
		}
		public void OnFolderDrop2(object sender, System.Windows.Forms.DragEventArgs e)
		{
			OnLayoutDragOver(sender, e);
		}
		public void OnBlockNameTextChanged(object sender, System.EventArgs e)
		{
			OnBlockNameChanged(sender, e);
		}
		public void OnPenTableChanged6(object sender, System.EventArgs e)
		{
			HandleClipboardCopy(sender, e);
		}
		public void OnSortColumnClick(object sender, System.EventArgs e)
		{
			OnOffsetChanged3(sender, e);
		}
		public void RefreshListAfterEditing(object sender, System.EventArgs e)
		{
			// The list refresh is skipped entirely unless feature 1676 is enabled.
			if (Support.StringTable.IsFeatureEnabled(1676))
			{
				ModeComboBox.BeginUpdate();
				// SelectedItem must not be null here. Its text is captured before the rebuild so
				// the same entry can be selected again afterwards.
				string selectedText = ModeComboBox.SelectedItem.ToString();
				// The current file entries are copied into PlotFileList before the modal dialog
				// opens. The combo box is then rebuilt from PlotFileList after the dialog closes.
				PlotSettings2.PlotFileList = new string[ModeComboBox.Items.Count - 5 + 1];
				for (int i = 0; i <= PlotSettings2.PlotFileList.Length - 1; i++)
				{
					PlotSettings2.PlotFileList[i] = ModeComboBox.Items[i + 4].ToString();
				}
				Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(new ItemPicker.SelectionDialog());
				// Removes everything from index 4 on and keeps the four fixed entries at the top.
				while (ModeComboBox.Items.Count > 4)
				{
					ModeComboBox.Items.RemoveAt(4);
				}
				ModeComboBox.Items.AddRange(PlotSettings2.PlotFileList);
				foreach (string item in ModeComboBox.Items)
				{
					if (item == selectedText)
					{
						ModeComboBox.Text = selectedText;
						// EndUpdate has to be called on every exit path to match the BeginUpdate
						// above, including this early return.
						ModeComboBox.EndUpdate();
						return;
					}
				}
				// If the previous selection is no longer in the list, selection falls back to
				// index 3.
				ModeComboBox.SelectedIndex = 3;
				ModeComboBox.EndUpdate();
			}
		}
		public void RelayDoubleClick(object sender, System.EventArgs e)
		{
			OnDoubleClick(sender, e);
		}
		public void OnDocumentChanged(object sender, System.EventArgs e)
		{
			HandleStyleChanged2(sender, e);
		}
		public void HandleNoOp2(object sender, System.EventArgs e)
		{
		}
		public void OnPlotStyleChanged10(object sender, System.EventArgs e)
		{
			OnDrawOrderClick(sender, e);
		}
		public void OnPreviewChanged5(object sender, System.EventArgs e)
		{
			OnFormShown7(sender, e);
		}
		public void OnTimestampChanged(object sender, System.EventArgs e)
		{
			OnSheetSetChanged3(sender, e);
		}
		public void LoadSavedSettings()
		{
			RefreshListItems();
		}
		public void PersistWindowState()
		{
			SaveWindowState();
		}
		public void OnLinkLabelOpened(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Clears the visited state so the link does not stay marked after it is opened.
			HelpLinkLabel.LinkVisited = false;
			// Process.Start hands the label text to the shell, which opens it with whatever
			// program handles it.
			System.Diagnostics.Process.Start(HelpLinkLabel.Text);
		}
		public void OnRemoveClick2(object sender, System.EventArgs e)
		{
			OnOrientationChanged8(sender, e);
		}
		public void OnAddClick5(object sender, System.EventArgs e)
		{
			OnLoadItems(sender, e);
		}
		public void OnWebsiteLinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The form is minimized before the site is opened.
			WindowState = System.Windows.Forms.FormWindowState.Minimized;
			HelpLinkLabel.LinkVisited = false;
			System.Diagnostics.Process.Start(Support.StringTable.GetCodePage(826));
		}
		public void UpdateButtonStates()
		{
			SaveWindowLayout();
		}
		public void OnCloseRequested(object sender, System.EventArgs e)
		{
			OnFormClosed2(sender, e);
		}
		public void OnOkClick(object sender, System.EventArgs e)
		{
			OnExtraChanged(sender, e);
		}
		public void OnMoveUpClick10(object sender, System.EventArgs e)
		{
			HandleSortReset2(sender, e);
		}
		public void OnMoveDownClick2(object sender, System.EventArgs e)
		{
			ResetListSorter(sender, e);
		}
		public void ResetListSorting(object sender, System.EventArgs e)
		{
			// The sorter is removed first so the list view stops re-sorting. RestoreOrder then
			// puts the items back in their stored order.
			ItemsListView.ListViewItemSorter = (System.Collections.IComparer) null;
			ListViewReordering.ListViewItemMover.RestoreOrder(ItemsListView);
		}
		public void OnFormClosed4(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Clears the selected entities when the form closes.
			PlotSettings2.SelectedEntities = null;
		}
		public void OnDropBitmap(object sender, System.Windows.Forms.DragEventArgs e)
		{
			HandleFilesDropped(sender, e);
		}
		public void OnSaveClick11(object sender, System.EventArgs e)
		{
			HandleCloseDialogClick(sender, e);
		}
		public void OnLoadClick2(object sender, System.EventArgs e)
		{
			LoadSettings();
		}
		public void OnCopyClick7(object sender, System.EventArgs e)
		{
			OnValidate(sender, e);
		}
		public void OnClosedCleanup(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			OnWindowClosed(sender, e);
		}
		public void OnDragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
			OnDragEnterFiles(sender, e);
		}
		public void OnUnitChanged2(object sender, System.EventArgs e)
		{
			SyncTargetLabels(sender, e);
		}
		public void OnPaperChanged(object sender, System.EventArgs e)
		{
			RefreshDeviceList(sender, e);
		}
		public void OnPlotAreaChanged2(object sender, System.EventArgs e)
		{
			OnCenterClick(sender, e);
		}
		public void ClearPreview3()
		{
			UpdateDisplay();
		}
		public void OnQualityChanged4(object sender, System.EventArgs e)
		{
			HandleSixtyNinthClick(sender, e);
		}
		public void RefreshStyleList()
		{
			LoadSettings();
		}
		public string[] GetPlotterNames4()
		{
			return PlotPaperSizes.PlotPaperCatalog.PlotOptionRoute81();
		}
		public void OnFilterChanged6(object sender, System.EventArgs e)
		{
			HandleFilterChanged(sender, e);
		}
	}
}
