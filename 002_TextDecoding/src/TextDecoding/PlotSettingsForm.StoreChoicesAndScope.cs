using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Autodesk.AutoCAD.DatabaseServices;
using App.Registry;
using ImageResources;
using ListViewReordering;
using PlotPaperSizes;
using Support;

using csFunction = HelpSupport.HelpLocator;




namespace TextDecoding
{
	public partial class PlotSettingsForm : Form
	{
		/// <summary>
		/// This does nothing when feature 1336 is off, so the shared settings keep whatever values
		/// they had before.
		/// </summary>
		public void CollectSettings2()
		{
		    if (!StringTable.IsFeatureEnabled(1336)) {
		        return;
		    }
		    PlotSettings2.PlotDescription       = TypeComboBox.Text;
		    // CategoryComboBox.SelectedIndex is -1 when nothing is selected, and indexing PlotJobs
		    // with it throws.
		    PlotSettings2.PlotJobKey       = PlotSettings2.PlotJobs[CategoryComboBox.SelectedIndex].Key;
		    PlotSettings2.LayoutName       = LanguageCombo.Text;
		    if (ModeComboBox.SelectedIndex < 3)
		    {
		        // Indices 0 to 2 map directly onto the enum values. Every higher index is treated
		        // as a custom entry.
		        PlotSettings2.PlotDeviceDetails = (PlotSettings2.PlotDeviceInfo) ModeComboBox.SelectedIndex;
		    }
		    else
		    {
		        PlotSettings2.PlotDeviceDetails = PlotSettings2.PlotDeviceInfo.Custom;
		    }
		    PlotSettings2.CustomPlotScale       = new CustomScale(Convert.ToDouble(txtCustomWidth.Text), Convert.ToDouble(AmountTextBox.Text));
		    PlotSettings2.DrawingUnits       = (PlotPaperUnit) PaperUnitsCombo.SelectedIndex;
		    // The length is Items.Count - 4 while copying starts at index 4, so entries 4 through
		    // the last item are copied. With 7 items the array holds 3 names, taken from items 4,
		    // 5 and 6. Fewer than 4 items gives a negative length and an OverflowException.
		    PlotSettings2.PlotFileList       = new string[ModeComboBox.Items.Count - 5 + 1];
		    for (var i = 0; i < PlotSettings2.PlotFileList.Length; i++)
		    {
		        PlotSettings2.PlotFileList[i] = ModeComboBox.Items[i + 4].ToString();
		    }
		    PlotSettings2.PlotOrientation    = (PlotSettings2.OrientationSettings) ModeCombo.SelectedIndex;
		    PlotSettings2.ViewportScale   = Convert.ToDouble(NameTextBox2.Text);
		    PlotSettings2.PaperWidth  = Convert.ToDouble(LabelTextBox.Text);
		    PlotSettings2.ShowPlotStyles      = AllowCustomCheck.Checked;
		    PlotSettings2.PlotDeviceConfig      = (PlotSettings2.DeviceConfig) ShadePlotCombo.SelectedIndex;
		    PlotSettings2.PlotStyleSheet   = (PlotSettings2.PlotStyleSettings) LocationComboBox.SelectedIndex;
		    PlotSettings2.OutputFileName        = StatusLabel2.Text;
		    PlotSettings2.IsValidated = PlotToFileCheckBox.Checked;
		    // This is true whenever the description text contains the looked-up marker string
		    // anywhere in it.
		    PlotSettings2.IsCentered    = TypeComboBox.Text.IndexOf(StringTable.GetCodePage(1326)) != -1;
		    if (ModelSpaceRadio.Checked)
		    {
		        PlotSettings2.CurrentLayout = PlotSettings2.LayoutState.Model;
		    }
		    else if (optLayout.Checked)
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
		    if (ViewCombo.SelectedIndex == 0)
		    {
		        // These layer flags are ORed onto the mode chosen just above, so the Default/None
		        // assignment has to come first. Index 0 adds both flags, 1 adds frozen only, 2
		        // adds off only, and any other index adds neither.
		        PlotSettings2.PlotMode |= PlotSettings2.PlotModeKind.FrozenLayers;
		        PlotSettings2.PlotMode |= PlotSettings2.PlotModeKind.OffLayers;
		    }
		    else if (ViewCombo.SelectedIndex == 1)
		    {
		        PlotSettings2.PlotMode |= PlotSettings2.PlotModeKind.FrozenLayers;
		    }
		    else if (ViewCombo.SelectedIndex == 2)
		    {
		        PlotSettings2.PlotMode |= PlotSettings2.PlotModeKind.OffLayers;
		    }

		    PlotSettings2.PlotWindow = (PlotSettings2.PlotWindowSettings) TipIndex;
            if (chkSilent.Checked)
            {
                PlotSettings2.MediaMode = PlotSettings2.MediaSettings.All;
            }
            else
            {
                PlotSettings2.MediaMode = PlotSettings2.MediaSettings.None;
            }

            PlotSettings2.CopyCount      = (int) CopiesNumeric.Value;
            PlotSettings2.IsInitialized= AutoSaveCheck.Checked;
            PlotSettings2.ShouldPlotInBackground           = ApplyScaleCheck.Checked;
            PlotSettings2.PlotRotationMode           = PlotSettings2.RotationSettings.None;
            if (ApplyPlotOptionsCheck.Checked)
            {
                PlotSettings2.PlotRotationMode = PlotSettings2.RotationSettings.ApplyPlotOptions;
            }

            if (PlotTransparencyCheck.Checked)
            {
                PlotSettings2.PlotRotationMode |= PlotSettings2.RotationSettings.Transparency;
            }

            if (PlotLineweightsCheck.Checked)
            {
                PlotSettings2.PlotRotationMode |= PlotSettings2.RotationSettings.Lineweights;
            }

            if (AutoCheckBox.Checked)
            {
                PlotSettings2.PlotRotationMode |= PlotSettings2.RotationSettings.Auto;
            }

            if (AlternateSourceCheck.Checked)
            {
                PlotSettings2.PlotRotationMode |= PlotSettings2.RotationSettings.AlternateSource;
            }

            if (chkWindow.Checked)
            {
                PlotSettings2.PlotRotationMode |= PlotSettings2.RotationSettings.Window;
            }

            if (HideObjectsCheck.Checked)
            {
                PlotSettings2.PlotRotationMode |= PlotSettings2.RotationSettings.HideObjects;
            }

            if (chkPublishLog.Checked)
            {
                PlotSettings2.PlotRotationMode |= PlotSettings2.RotationSettings.PublishLog;
            }

            // If no option box is ticked, the mask falls back to every flag except
            // AlternateSource, so an empty selection never reaches the settings as zero.
            if (PlotSettings2.PlotRotationMode == 0)
            {
                PlotSettings2.PlotRotationMode = PlotSettings2.RotationSettings.ApplyPlotOptions
                                                 | PlotSettings2.RotationSettings.Transparency
                                                 | PlotSettings2.RotationSettings.Lineweights
                                                 | PlotSettings2.RotationSettings.Auto
                                                 | PlotSettings2.RotationSettings.Window
                                                 | PlotSettings2.RotationSettings.HideObjects
                                                 | PlotSettings2.RotationSettings.PublishLog;
            }

            PlotSettings2.UseLastSettings =   PlotPaperSpaceCheck.Checked;
		    PlotSettings2.FileExtension     =   BlockNameTextBox.Text;
		    PlotSettings2.PlotOptions     =   0;
		    if (AllowRemote.Checked)
		    {
		        PlotSettings2.PlotOptions = PlotSettings2.PlotOptionSet.ArchiveSelf;
		    }
		    if (AllowTelemetry.Checked)
		    {
		        PlotSettings2.PlotOptions |= PlotSettings2.PlotOptionSet.ArchiveDrawing;
		    }
		    if (chkArchiveLayer.Checked)
		    {
		        PlotSettings2.PlotOptions |= PlotSettings2.PlotOptionSet.ArchiveLayers;
		    }
		    if (ConfirmCheck.Checked)
		    {
		        PlotSettings2.PlotOptions |= PlotSettings2.PlotOptionSet.ArchiveSecure;
		    }

		    var layoutItems = GetLayoutItems();

		    if (layoutItems != null)
		    {
		        // This array is replaced on the next line by the reference returned from
		        // GetLayoutItems, so the settings share that array instead of keeping a copy.
		        PlotSettings2.PlotStyleNames = new string[layoutItems.Length - 1 + 1];
		        PlotSettings2.PlotStyleNames = layoutItems;
		    }
		    else
		    {
		        PlotSettings2.PlotStyleNames = null;
		    }

		    if (ModeOneRadio.Checked)
		    {
		        PlotSettings2.PlotRegion = PlotSettings2.RegionSettings.CurrentSheet;
		    }
		    else if (ModeFourRadio.Checked)
		    {
		        PlotSettings2.PlotRegion = PlotSettings2.RegionSettings.ActiveSheetSet;
		    }
		    else
		    {
		        PlotSettings2.PlotRegion = PlotSettings2.RegionSettings.AllSheets;
		    }
		    PlotSettings2.TopMargin        = Convert.ToDouble(RatioBox.Text);
		    PlotSettings2.LeftMargin       = Convert.ToDouble(NameTextBox.Text);
		    PlotSettings2.IsPreviewEnabled     = MinimizeOnCloseCheck.Checked;
		    PlotSettings2.IsSelectionActive   = MinimizeToTrayCheck.Checked;
		    PlotSettings2.StandardScale     = Convert.ToDouble(AmountBox.Text);
		    // The numeric controls hold percentages, so they are divided by 100. A value of 150 is
		    // stored as 1.5.
		    PlotSettings2.Offset   = (double) (ScaleFactorNumeric.Value / new decimal(100));
		    PlotSettings2.PaperHeight   = (double) (OffsetYNumeric.Value / new decimal(100));
		    PlotSettings2.IsLandscape    = EnableScale.Checked;
            PlotSettings2.Rotation     = (double) ScaleNumeric.Value;

            var filePaths = new string[0];
		    var deviceEntries = new string[0];
		    // Both arrays grow by one element for each row. An empty list view leaves both as
		    // zero-length arrays, not null.
		    for (var s = 0; s <= ItemsListView.Items.Count - 1; s++)
		    {
		        Array.Resize(ref filePaths, s + 1);
		        filePaths[s] = ItemsListView.Items[s].SubItems[1].Text;
		        Array.Resize(ref deviceEntries, s + 1);
		        // The four sub-item texts are joined with the same separator string in column
		        // order 0, 1, 2, 3. Any code that splits these entries depends on that order and
		        // on the column count.
		        deviceEntries[s] = ItemsListView.Items[s].SubItems[0].Text + StringTable.GetCodePage(1358) + ItemsListView.Items[s]
		              .SubItems[1].Text + StringTable.GetCodePage(1358) + ItemsListView.Items[s].SubItems[2].Text +
		                                  StringTable.GetCodePage(1358) + ItemsListView.Items[s].SubItems[3].Text;
		    }
		    if (PlotSettings2.ShouldPlotInBackground)
		    {
		        int fileCount;
		        fileCount = filePaths.Length;
		        // With background plotting on, the file list is repeated once per copy. For
		        // example, 3 files and CopyCount 2 give 6 entries: files 0, 1, 2, then 0, 1, 2
		        // again. A CopyCount of 0 leaves the array empty.
		        PlotSettings2.LayoutNames = new string[fileCount * PlotSettings2.CopyCount - 1 + 1];
		        for (var copy = 0; copy < PlotSettings2.CopyCount; copy++)
		        {
		            // Each pass writes one full block of fileCount names at offset copy *
		            // fileCount, so the blocks never overlap.
		            Array.Copy(filePaths, 0, PlotSettings2.LayoutNames, copy * fileCount, fileCount);
		        }
		    }
		    else
		    {
		        // The stored array is the local filePaths itself, so the list ends up with exactly
		        // one entry per row in the list view.
		        PlotSettings2.LayoutNames = new string[filePaths.Length - 1 + 1];
		        PlotSettings2.LayoutNames = filePaths;
		    }
		    PlotSettings2.PlotDeviceNames = new string[deviceEntries.Length - 1 + 1];
		    PlotSettings2.PlotDeviceNames = deviceEntries;
		    double[] margins;
            // Only one margin value is produced, taken from the paper catalog for the chosen
            // description and job key.
            margins = new double[0 + 1];
		    margins[0] = PlotPaperCatalog.PaperRatioRoute20(PlotSettings2.PlotDescription,
		        PlotSettings2.PlotJobKey);
		    PlotSettings2.MarginValues = margins;
		}

		public void OnPlotButtonClick(object sender, EventArgs e)
		{
            OnDeleteClick3(sender, e);
        }

		public void OnListItemActivated(object sender, EventArgs e)
		{
			UpdateListState(sender, e);
		}

		public void OnPreviewClick6(object sender, EventArgs e)
		{
		    OnSaveClick11(sender,e);
        }

		public void OnOkClick2(object sender, EventArgs e)
		{
		    OnPreviewRequested(sender, e);
        }

		public void OnOpenHelpClick(object sender, EventArgs e)
		{
		    Process.Start(csFunction.GetHelpPath() + StringTable.GetCodePage(1214));
		}

		public void OnListDragDrop(object sender, DragEventArgs e)
		{
		    OnFileDropped6(sender, e);
        }

		public void OnCloseClick2(object sender, EventArgs e)
		{
		    OnSettingsClick2(sender, e);
        }

		public void OnPaperSizeChanged(object sender, EventArgs e)
		{
		    if (StringTable.IsFeatureEnabled(1340))
		    {
		        return;
		    }
		    // Only indices 0 to 2 are fixed sizes. Any other index, including -1, enables the
		    // custom width and height boxes.
		    var customEnabled = ModeComboBox.SelectedIndex != 0 && ModeComboBox.SelectedIndex != 1 &&
		                             ModeComboBox.SelectedIndex != 2;
		    txtCustomWidth.Enabled = customEnabled;
		    AmountTextBox.Enabled = customEnabled;
		    // Index 3 enables editing without filling the boxes. Entries above 3 are expected to
		    // read "width:height", and text with no ':' makes parts[1] throw.
		    if (ModeComboBox.SelectedIndex <= 3)
		    {
		        return;
		    }
		    var sizeText = ModeComboBox.Text;
		    var parts = sizeText.Split(':');
		    txtCustomWidth.Text = parts[0];
		    AmountTextBox.Text = parts[1];
		}

		public void OnRefreshClick9(object sender, EventArgs e)
		{
		    HandleFilterChanged(sender, e);
        }

		public void OnSupportLinkClicked7(object sender, LinkLabelLinkClickedEventArgs e)
		{
		    OnWebsiteLinkClicked3(sender, e);
        }

		public void OnAddClick3(object sender, EventArgs e)
		{
		    HandleAddClick(sender, e);
        }

		public void OnRemoveClick8(object sender, EventArgs e)
		{
		    OnOptionCheckChanged(sender, e);
        }

		public void OnMoveUpClick3(object sender, EventArgs e)
		{
		    OnCancelSelection(sender, e);
        }

		public void OnClearClick4(object sender, EventArgs e)
		{
		    OnScaleChanged14(sender, e);
        }

		public void OnSelectAllClick6(object sender, EventArgs e)
		{
		    HandleExportClick3(sender, e);
        }

		public void OnScopeChanged(object sender, EventArgs e)
		{
		    if (!StringTable.IsFeatureEnabled(1344))
		    {
		        return;
		    }
		    if (MultiFrameCheck.Checked)
		    {
		        if (ModelSpaceRadio.Checked)
		        {
		            FramePreview.Image = QuickPlot.Properties.Resources.SpaceModelMultiFrame;
		        }
		        else if (optLayout.Checked)
		        {
		            FramePreview.Image = QuickPlot.Properties.Resources.SpaceLayoutMultiFrame;
		        }
		        else
		        {
		            FramePreview.Image = QuickPlot.Properties.Resources.SpaceAllMultiFrame;
		        }
		    }
		    else
		    {
		        if (ModelSpaceRadio.Checked)
		        {
		            FramePreview.Image = QuickPlot.Properties.Resources.SpaceModelOneFrame;
		        }
		        else if (optLayout.Checked)
		        {
		            FramePreview.Image = QuickPlot.Properties.Resources.SpaceLayoutOneFrame;
		        }
		        else
		        {
		            FramePreview.Image = QuickPlot.Properties.Resources.SpaceAllOneFrame;
		        }
		    }
		    // Any scope other than model space forces chkSilent on and AutoSaveCheck off. Ticking
		    // model space again does not restore them.
		    if (!ModelSpaceRadio.Checked)
		    {
		        chkSilent.Checked = true;
		        AutoSaveCheck.Checked = false;
		    }
		}

		public void OnPageSetupClick2(object sender, EventArgs e)
		{
		   OnFinishClicked(sender, e);
		}

		public void OnPreviewPaneClick(object sender, EventArgs e)
		{
		   UpdatePreviewThumbnail(sender, e);
		}

		public void OnPreviewDragDrop(object sender, DragEventArgs e)
		{
		    OnDragEnter(sender, e);
        }

		public void UpdateControlStates(bool first, bool second, bool third)
		{
		    ApplyControlStates(first, second, third);
        }

        public void OnWebsiteLinkClicked3(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnAboutLinkClicked2(sender, e);
        }

        public void OnUncheckAllClick2(object sender, EventArgs e)
        {
            HandleUncheckAllClick(sender, e);
        }

        public void OnSortClick4(object sender, EventArgs e)
        {
            ListViewItemMover.RelayToRemoveSelectionAF(ItemsListView);
        }

        public void OnFormClosed7(object sender, FormClosedEventArgs e)
        {
            HandleSettingsClosed(sender, e);
        }

        public void OnScaleCheckChanged2(object sender, EventArgs e) {
            // The scale field and its label follow the checkbox so they cannot be edited while
            // scaling is off.
            ScaleNumeric.Enabled = EnableScale.Checked;
            ScaleLabel.Enabled = EnableScale.Checked;
        }

        public void LoadFormData()
        {
            LoadSettings();
        }

        public void OnFormShown5(object sender, EventArgs e)
        {
            HandleHelpClick6(sender, e);
        }

        public void OnSelectionChanged2(object sender, EventArgs e)
        {
		    if (StringTable.IsFeatureEnabled(1348))
		    {
		        return;
		    }
            CountLabel.Text = StringTable.GetCodePage(1540) + 
                                  Convert.ToString(ItemsListView.Items.Count) + StringTable.GetCodePage(1548);
            // The thumbnail is only reloaded when there is a selection. With nothing selected, the
            // previous image stays in place.
            if (ItemsListView.SelectedItems.Count > 0 && ItemsListView.SelectedIndices[0] >= 0) {
                var filePath = ItemsListView.SelectedItems[0].SubItems[1].Text;

                // The comparison is done on the upper-cased path, so the looked-up suffix only
                // matches if it is written in upper case.
                if (filePath.ToUpper().EndsWith(StringTable.GetCodePage(1560))) {
                    ColorSwatch.Image = ThumbnailLoader.LoadThumbnail(filePath);
                } else {
                    ColorSwatch.Image = null;
                }

            }

            // Any queued file forces the same option state that a non-model scope does.
            if (ItemsListView.Items.Count > 0) {
                chkSilent.Checked = true;
                AutoSaveCheck.Checked = false;
            }

		    // Move up is disabled when the first selected index is 0, because that item is already
		    // at the top.
		    if (ItemsListView.SelectedItems.Count > 0 && ItemsListView.SelectedIndices[0] > 0) {
		        MoveUpButton.Enabled = true;
		    } else {
		        MoveUpButton.Enabled = false;
		    }

		    // The last selected index is checked against the last row, so a selection that ends at
		    // the bottom disables move down.
		    if (ItemsListView.SelectedItems.Count > 0 &&
		        ItemsListView.SelectedIndices[ItemsListView.SelectedItems.Count - 1] != ItemsListView.Items.Count - 1) {
		        MoveDownButton2.Enabled = true;
		    } else {
		        MoveDownButton2.Enabled = false;
		    }

		    if (ItemsListView.SelectedItems.Count > 0) {
		        RemoveButton.Enabled = true;
		    } else {
		        RemoveButton.Enabled = false;
		    }
		}

		public void OnToggleExpandClick(object sender, EventArgs e)
		{
		    if (!StringTable.IsFeatureEnabled(1352)) {
		        return;
		    }
		    // These sizes, positions and column widths are fixed pixel values for the two layouts.
		    // The expanded layout hides both groups to make room for the wider list.
		    if (isExpanded)
		    {
		        isExpanded = false;
		        ItemsListView.Size = new Size(497, 319);
		        expandButton.Location = new Point(506, 328);
		        ItemsListView.Columns[0].Width = 80;
                ItemsListView.Columns[1].Width = 180;
                expandButton.Image = QuickPlot.Properties.Resources.ExpandTrue;
		        detailsGroup.Visible = true;
		        optionsGroup.Visible = true;
            }
            else
		    {
		        isExpanded = true;
		        ItemsListView.Size = new Size(708, 319);
		        expandButton.Location = new Point(682, 328);
		        ItemsListView.Columns[0].Width = 150;
		        ItemsListView.Columns[1].Width = 320;
		        expandButton.Image = QuickPlot.Properties.Resources.ExpandFalse;
		        detailsGroup.Visible = false;
		        optionsGroup.Visible = false;
            }
        }
    }
}
