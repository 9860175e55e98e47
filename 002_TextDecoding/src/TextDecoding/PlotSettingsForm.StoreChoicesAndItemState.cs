using Autodesk.AutoCAD.DatabaseServices;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace TextDecoding
{
  public partial class PlotSettingsForm : Form
  {
    /// <summary>
    /// Copies every dialog control into App.Registry.PlotSettings2. This does nothing unless
    /// feature 1528 is enabled. Fields are written in order, so if a later conversion throws, the
    /// fields written before it keep their new values.
    /// </summary>
    public void SaveSettings7()
    {
      if (!Support.StringTable.IsFeatureEnabled(1528))
        return;
      App.Registry.PlotSettings2.PlotDescription = this.TypeComboBox.Text;
      // CategoryComboBox.SelectedIndex indexes PlotJobs directly. With no selection the index is
      // -1, and a combo longer than PlotJobs gives an index past its end; either throws.
      App.Registry.PlotSettings2.SelectedMedia = App.Registry.PlotSettings2.PlotJobs[this.CategoryComboBox.SelectedIndex].MediaName;
      App.Registry.PlotSettings2.LayoutName = this.LanguageCombo.Text;
      // Only the first three entries map one-to-one onto PlotDeviceInfo values 0 to 2. Any later
      // entry is stored as Other.
      if (this.ModeComboBox.SelectedIndex < 3)
        App.Registry.PlotSettings2.PlotDeviceDetails = (App.Registry.PlotSettings2.PlotDeviceInfo) this.ModeComboBox.SelectedIndex;
      else
        App.Registry.PlotSettings2.PlotDeviceDetails = App.Registry.PlotSettings2.PlotDeviceInfo.Other;
      App.Registry.PlotSettings2.CustomPlotScale = new CustomScale(Convert.ToDouble(this.ScaleNumeratorTextBox.Text), Convert.ToDouble(this.AmountTextBox.Text));
      App.Registry.PlotSettings2.DrawingUnits = (PlotPaperUnit) this.PaperUnitsCombo.SelectedIndex;
      // The list holds ModeComboBox items from index 4 to the end, so its length is Count - 4. For
      // example, 7 items give 3 entries, taken from items 4, 5 and 6. With fewer than 4 items the
      // length is negative and the array cannot be created.
      App.Registry.PlotSettings2.PlotFileList = new string[this.ModeComboBox.Items.Count - 5 + 1];
      int index;
      for (index = 0; index < App.Registry.PlotSettings2.PlotFileList.Length; ++index)
        App.Registry.PlotSettings2.PlotFileList[index] = this.ModeComboBox.Items[index + 4].ToString();
      App.Registry.PlotSettings2.PlotOrientation = (App.Registry.PlotSettings2.OrientationSettings) this.ModeCombo.SelectedIndex;
      App.Registry.PlotSettings2.ViewportScale = Convert.ToDouble(this.NameTextBox2.Text);
      App.Registry.PlotSettings2.PaperWidth = Convert.ToDouble(this.LabelTextBox.Text);
      App.Registry.PlotSettings2.ShowPlotStyles = this.AllowCustomCheck.Checked;
      App.Registry.PlotSettings2.PlotDeviceConfig = (App.Registry.PlotSettings2.DeviceConfig) this.ShadePlotCombo.SelectedIndex;
      App.Registry.PlotSettings2.PlotStyleSheet = (App.Registry.PlotSettings2.PlotStyleSettings) this.LocationComboBox.SelectedIndex;
      App.Registry.PlotSettings2.OutputFileName = this.StatusLabel2.Text;
      App.Registry.PlotSettings2.IsValidated = this.PlotToFileCheckBox.Checked;
      // IsCentered is true only when the description text contains string 1326 from the string
      // table.
      App.Registry.PlotSettings2.IsCentered = this.TypeComboBox.Text.IndexOf(Support.StringTable.GetCodePage(1326)) != -1;
      // Neither radio checked means Both.
      if (this.ModelSpaceRadio.Checked)
        App.Registry.PlotSettings2.CurrentLayout = App.Registry.PlotSettings2.LayoutState.ModelSpace;
      else if (this.LayoutSpaceRadio.Checked)
        App.Registry.PlotSettings2.CurrentLayout = App.Registry.PlotSettings2.LayoutState.PaperSpace;
      else
        App.Registry.PlotSettings2.CurrentLayout = App.Registry.PlotSettings2.LayoutState.Both;
      if (this.MultiFrameCheck.Checked)
        App.Registry.PlotSettings2.PlotAreaType = App.Registry.PlotSettings2.PlotAreaKind.Multiple;
      else
        App.Registry.PlotSettings2.PlotAreaType = App.Registry.PlotSettings2.PlotAreaKind.Single;
      if (this.DefaultModeRadio.Checked)
        App.Registry.PlotSettings2.PlotMode = App.Registry.PlotSettings2.PlotModeKind.Default;
      else
        App.Registry.PlotSettings2.PlotMode = App.Registry.PlotSettings2.PlotModeKind.None;
      // Index 0 adds both Primary and Secondary, 1 adds Primary only, and 2 adds Secondary only.
      // Any other index, including -1, adds nothing, so PlotMode stays at Default or None from the
      // step above.
      if (this.ViewCombo.SelectedIndex == 0)
        App.Registry.PlotSettings2.PlotMode |= App.Registry.PlotSettings2.PlotModeKind.Primary | App.Registry.PlotSettings2.PlotModeKind.Secondary;
      else if (this.ViewCombo.SelectedIndex == 1)
        App.Registry.PlotSettings2.PlotMode |= App.Registry.PlotSettings2.PlotModeKind.Primary;
      else if (this.ViewCombo.SelectedIndex == 2)
      {
        App.Registry.PlotSettings2.PlotMode |= App.Registry.PlotSettings2.PlotModeKind.Secondary;
      }
      // TipIndex is cast straight to the enum with no range check.
      App.Registry.PlotSettings2.PlotWindow = (App.Registry.PlotSettings2.PlotWindowSettings) this.TipIndex;
      if (this.BatchModeCheck.Checked)
        App.Registry.PlotSettings2.MediaOption = App.Registry.PlotSettings2.MediaSettings.All;
      else
        App.Registry.PlotSettings2.MediaOption = App.Registry.PlotSettings2.MediaSettings.None;
      App.Registry.PlotSettings2.CopyCount = (int) this.CopiesNumeric.Value;
      App.Registry.PlotSettings2.IsInitialized = this.AutoSaveCheck.Checked;
      App.Registry.PlotSettings2.ShouldPlotInBackground = this.ApplyScaleCheck.Checked;
      App.Registry.PlotSettings2.PlotRotationMode = App.Registry.PlotSettings2.RotationSettings.None;
      // This first flag assigns rather than ORs. That is harmless only because PlotRotationMode
      // was reset to None just above; the flags after it accumulate with |=.
      if (this.ApplyPlotOptionsCheck.Checked)
        App.Registry.PlotSettings2.PlotRotationMode = App.Registry.PlotSettings2.RotationSettings.Option1;
      if (this.PlotTransparencyCheck.Checked)
        App.Registry.PlotSettings2.PlotRotationMode |= App.Registry.PlotSettings2.RotationSettings.Option2;
      if (this.PlotLineweightsCheck.Checked)
        App.Registry.PlotSettings2.PlotRotationMode |= App.Registry.PlotSettings2.RotationSettings.Option4;
      if (this.AutoCheckBox.Checked)
        App.Registry.PlotSettings2.PlotRotationMode |= App.Registry.PlotSettings2.RotationSettings.Option8;
      if (this.AlternateSourceCheck.Checked)
        App.Registry.PlotSettings2.PlotRotationMode |= App.Registry.PlotSettings2.RotationSettings.Option16;
      if (this.RotationOption32Check.Checked)
        App.Registry.PlotSettings2.PlotRotationMode |= App.Registry.PlotSettings2.RotationSettings.Option32;
      if (this.HideObjectsCheck.Checked)
        App.Registry.PlotSettings2.PlotRotationMode |= App.Registry.PlotSettings2.RotationSettings.Option64;
      if (this.RotationOption128Check.Checked)
        App.Registry.PlotSettings2.PlotRotationMode |= App.Registry.PlotSettings2.RotationSettings.Option128;
      // With no rotation option checked the value would be 0. That case is stored as Default
      // instead. For example, no boxes checked gives Default, while Option1 and Option4 checked
      // gives their combined value.
      if ((int) App.Registry.PlotSettings2.PlotRotationMode == 0)
        App.Registry.PlotSettings2.PlotRotationMode = App.Registry.PlotSettings2.RotationSettings.Default;
      App.Registry.PlotSettings2.UseLastSettings = this.PlotPaperSpaceCheck.Checked;
      App.Registry.PlotSettings2.FileExtension = this.BlockNameTextBox.Text;
      App.Registry.PlotSettings2.PlotOptions = App.Registry.PlotSettings2.PlotOptionSet.None;
      // As with the rotation flags, the first option assigns and the rest OR onto it, so the reset
      // to None above must stay first.
      if (this.AllowRemote.Checked)
        App.Registry.PlotSettings2.PlotOptions = App.Registry.PlotSettings2.PlotOptionSet.Option1;
      if (this.AllowTelemetry.Checked)
        App.Registry.PlotSettings2.PlotOptions |= App.Registry.PlotSettings2.PlotOptionSet.Option2;
      if (this.PlotOption4Check.Checked)
        App.Registry.PlotSettings2.PlotOptions |= App.Registry.PlotSettings2.PlotOptionSet.Option4;
      if (this.ConfirmCheck.Checked)
        App.Registry.PlotSettings2.PlotOptions |= App.Registry.PlotSettings2.PlotOptionSet.Option8;
      // A null list is stored as null, not as an empty array.
      string[] layoutItems = this.GetLayoutItems();
      if (layoutItems != null)
      {
        App.Registry.PlotSettings2.PlotStyleNames = layoutItems;
      }
      else
        App.Registry.PlotSettings2.PlotStyleNames = (string[]) null;
      if (this.ModeOneRadio.Checked)
        App.Registry.PlotSettings2.PlotRegion = App.Registry.PlotSettings2.RegionSettings.Extents;
      else if (this.ModeFourRadio.Checked)
        App.Registry.PlotSettings2.PlotRegion = App.Registry.PlotSettings2.RegionSettings.Window;
      else
        App.Registry.PlotSettings2.PlotRegion = App.Registry.PlotSettings2.RegionSettings.Limits;
      App.Registry.PlotSettings2.TopMargin = Convert.ToDouble(this.RatioBox.Text);
      App.Registry.PlotSettings2.LeftMargin = Convert.ToDouble(this.NameTextBox.Text);
      App.Registry.PlotSettings2.IsPreviewEnabled = this.MinimizeOnCloseCheck.Checked;
      App.Registry.PlotSettings2.IsSelectionActive = this.MinimizeToTrayCheck.Checked;
      App.Registry.PlotSettings2.StandardScale = Convert.ToDouble(this.AmountBox.Text);
      // The numeric controls hold percentages and are stored as fractions. For example, 150 is
      // stored as 1.5.
      App.Registry.PlotSettings2.Offset = (double) this.ScaleFactorNumeric.Value / 100.0;
      App.Registry.PlotSettings2.PaperHeight = (double) this.OffsetYNumeric.Value / 100.0;
      App.Registry.PlotSettings2.IsLandscape = this.EnableScale.Checked;
      // Rotation is stored as entered, with no scaling by 100.
      App.Registry.PlotSettings2.Rotation = (double) this.ScaleNumeric.Value;
      string[] fileNames = new string[0];
      string[] fileEntries = new string[0];
      // Builds two parallel arrays with one slot per list row. fileNames holds column 1.
      // fileEntries holds columns 0 to 3 joined by separator string 1358. An empty list leaves
      // both arrays empty.
      for (int i = 0; i <= this.ItemsListView.Items.Count - 1; ++i)
      {
        Array.Resize<string>(ref fileNames, i + 1);
        fileNames[i] = this.ItemsListView.Items[i].SubItems[1].Text;
        Array.Resize<string>(ref fileEntries, i + 1);
        string[] target = fileEntries;
        int targetIndex = i;
        string[] parts = new string[7];
        parts[0] = this.ItemsListView.Items[i].SubItems[0].Text;
        parts[1] = Support.StringTable.GetCodePage(1358);
        parts[2] = this.ItemsListView.Items[i].SubItems[1].Text;
        parts[3] = Support.StringTable.GetCodePage(1358);
        parts[4] = this.ItemsListView.Items[i].SubItems[2].Text;
        parts[5] = Support.StringTable.GetCodePage(1358);
        parts[6] = this.ItemsListView.Items[i].SubItems[3].Text;
        string entry = string.Concat(parts);
        target[targetIndex] = entry;
      }
      // For background plotting, the whole file list is repeated once per copy, in list order. For
      // example, files a, b, c with 2 copies give a, b, c, a, b, c. A CopyCount of 0 gives an
      // empty array.
      if (App.Registry.PlotSettings2.ShouldPlotInBackground)
      {
        int length = fileNames.Length;
        App.Registry.PlotSettings2.LayoutNames = new string[length * App.Registry.PlotSettings2.CopyCount];
        for (int copy = 0; copy < App.Registry.PlotSettings2.CopyCount; ++copy)
          Array.Copy((Array) fileNames, 0, (Array) App.Registry.PlotSettings2.LayoutNames, copy * length, length);
      }
      else
      {
        // Here LayoutNames shares the same array as fileNames rather than a copy.
        App.Registry.PlotSettings2.LayoutNames = fileNames;
      }
      App.Registry.PlotSettings2.PlotDeviceNames = fileEntries;
      // This depends on PlotDescription and SelectedMedia, so it must run after both are saved
      // above. The array always has exactly one element.
      double[] margins = new double[1]
      {
        PlotPaperSizes.PlotPaperCatalog.PaperRatioRoute20(App.Registry.PlotSettings2.PlotDescription, App.Registry.PlotSettings2.SelectedMedia)
      };
      App.Registry.PlotSettings2.MarginValues = margins;
    }

    public void RefreshLayout4()
    {
      this.ResetDialogState();
    }

    public void OnPaperChanged2(object sender, EventArgs e)
    {
      this.OnDeviceComboChanged(sender, e);
    }

    public void OnOrientationChanged3(object sender, EventArgs e)
    {
      this.OnPrintClick7(sender, e);
    }

    public void OnMarginChanged4(object sender, EventArgs e)
    {
      this.OnRemoveClick4(sender, e);
    }

    public void OnViewportChanged4(object sender, EventArgs e)
    {
      this.OnPreviewSizeChanged2(sender, e);
    }

    public void ApplyDefaults3()
    {
      this.CommitChanges();
    }

    public void OnFormClosed5(object sender, FormClosedEventArgs e)
    {
      // Drops the shared reference to this form once it closes, so later code does not reach a
      // disposed dialog.
      App.Registry.PlotSettings2.SelectedEntities = null;
    }

    public void OnShadeChanged4(object sender, EventArgs e)
    {
      this.HandleMediaChanged(sender, e);
    }

    /// <summary>
    /// Refreshes the count label, the thumbnail and the move/remove buttons. It returns early when
    /// feature 1532 is enabled. RefreshItemStatus has the same body but runs only when feature 1536
    /// is enabled.
    /// </summary>
    public void UpdateItemState(object sender, EventArgs e)
    {
      if (Support.StringTable.IsFeatureEnabled(1532))
        return;
      this.CountLabel.Text = Support.StringTable.GetCodePage(1540) + Convert.ToString(this.ItemsListView.Items.Count) + Support.StringTable.GetCodePage(1548);
      // SelectedIndices[0] is read only after confirming a selection exists. With no selection the
      // thumbnail keeps its last image.
      if (this.ItemsListView.SelectedItems.Count > 0 && this.ItemsListView.SelectedIndices[0] >= 0)
      {
        string fileName = this.ItemsListView.SelectedItems[0].SubItems[1].Text;
        // Only file names ending with string 1560 get a thumbnail, compared in upper case so the
        // case of the extension does not matter. Any other selected file clears the image.
        if (fileName.ToUpper().EndsWith(Support.StringTable.GetCodePage(1560)))
          this.ColorSwatch.Image = ImageResources.ThumbnailLoader.LoadThumbnail(fileName);
        else
          this.ColorSwatch.Image = (Image) null;
      }
      // A non-empty list forces BatchModeCheck on and AutoSaveCheck off. An empty list leaves both
      // unchanged.
      if (this.ItemsListView.Items.Count > 0)
      {
        this.BatchModeCheck.Checked = true;
        this.AutoSaveCheck.Checked = false;
      }
      // The && short-circuits, so SelectedIndices is read only when something is selected. Move up
      // is disabled when the first selected row is already at the top.
      this.MoveUpButton.Enabled = this.ItemsListView.SelectedItems.Count > 0 && this.ItemsListView.SelectedIndices[0] > 0;
      // Move down looks at the last selected index. It is disabled when that row is the final
      // item, even if earlier selected rows could still move.
      this.MoveDownButton2.Enabled = this.ItemsListView.SelectedItems.Count > 0 && this.ItemsListView.SelectedIndices[this.ItemsListView.SelectedItems.Count - 1] != this.ItemsListView.Items.Count - 1;
      this.RemoveButton.Enabled = this.ItemsListView.SelectedItems.Count > 0;
    }

    public void ResetState3()
    {
      this.ResetFilters2();
    }

    public void OnLayoutToggled(object sender, EventArgs e)
    {
      this.OnSelectAllClick5(sender, e);
    }

    public void OnDrawingListChanged(object sender, EventArgs e)
    {
      this.OnColorPickClick(sender, e);
    }

    public void OnPreviewPaint4(object sender, PaintEventArgs e)
    {
      this.RelayPaintHeader(sender, e);
    }

    public void ReloadPreview2()
    {
      this.RefreshFromSource();
    }

    public void OnHelpLinkClicked15(object sender, LinkLabelLinkClickedEventArgs e)
    {
      this.OnReleaseNotesLinkClicked(sender, e);
    }

    /// <summary>
    /// The scale box and its label follow EnableScale, which SaveSettings7 stores as IsLandscape.
    /// </summary>
    public void UpdateCustomScaleEnabled(object sender, EventArgs e)
    {
      this.ScaleNumeric.Enabled = this.EnableScale.Checked;
      this.ScaleLabel.Enabled = this.EnableScale.Checked;
    }

    public void OnOptionUnchecked(object sender, EventArgs e)
    {
      if (this.PrimaryCheckBox.Checked)
        return;
      // Unchecking PrimaryCheckBox forces AutoDefaultCheck on, so one of the two choices always
      // stays active.
      this.AutoDefaultCheck.Checked = true;
    }

    public void OnFileListChanged(object sender, EventArgs e)
    {
      this.OnAutoSizeChanged(sender, e);
    }

    public void OnBrowseClicked4(object sender, EventArgs e)
    {
      UpdateOutputLocation(sender, e);
    }

    public void OnSaveLocationChanged(object sender, EventArgs e)
    {
      this.RelayClear(sender, e);
    }

    public void ApplyFlags(bool first, bool second, bool third)
    {
      this.SetControlStates2(first, second, third);
    }

    public void OnMoveUpClicked(object sender, EventArgs e)
    {
      this.OnHatchChanged(sender, e);
    }

    public void OnClearClicked2(object sender, EventArgs e)
    {
      this.HandleSelectAllClick4(sender, e);
    }

    public void OnSelectAllClicked(object sender, EventArgs e)
    {
      this.HandleSeventySecondClick(sender, e);
    }

    public void RelayZoomClick(object sender, EventArgs e)
    {
      this.HandleZoomClick2(sender, e);
    }

    public void RefreshItemStatus(object sender, EventArgs e)
    {
      // Same as UpdateItemState, but gated the other way: this runs only when feature 1536 is
      // enabled.
      if (!Support.StringTable.IsFeatureEnabled(1536))
        return;
      this.CountLabel.Text = Support.StringTable.GetCodePage(1540) + Convert.ToString(this.ItemsListView.Items.Count) + Support.StringTable.GetCodePage(1548);
      if (this.ItemsListView.SelectedItems.Count > 0 && this.ItemsListView.SelectedIndices[0] >= 0)
      {
        string fileName = this.ItemsListView.SelectedItems[0].SubItems[1].Text;
        if (fileName.ToUpper().EndsWith(Support.StringTable.GetCodePage(1560)))
          this.ColorSwatch.Image = ImageResources.ThumbnailLoader.LoadThumbnail(fileName);
        else
          this.ColorSwatch.Image = (Image) null;
      }
      if (this.ItemsListView.Items.Count > 0)
      {
        this.BatchModeCheck.Checked = true;
        this.AutoSaveCheck.Checked = false;
      }
      this.MoveUpButton.Enabled = this.ItemsListView.SelectedItems.Count > 0 && this.ItemsListView.SelectedIndices[0] > 0;
      this.MoveDownButton2.Enabled = this.ItemsListView.SelectedItems.Count > 0 && this.ItemsListView.SelectedIndices[this.ItemsListView.SelectedItems.Count - 1] != this.ItemsListView.Items.Count - 1;
      this.RemoveButton.Enabled = this.ItemsListView.SelectedItems.Count > 0;
    }

    public void OnFolderLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      this.OnSupportLinkClicked10(sender, e);
    }

    public void UpdateAuxiliaryControlsEnabled(object sender, EventArgs e)
    {
      this.ScaleNumeric.Enabled = this.EnableScale.Checked;
      this.ScaleLabel.Enabled = this.EnableScale.Checked;
    }

    public void OnDensityChanged2(object sender, EventArgs e)
    {
      this.HandleFiftyFirstClick(sender, e);
    }

    public void OnPenTableChanged3(object sender, EventArgs e)
    {
      this.OnScaleChanged15(sender, e);
    }

    public void OnViewportForward(object sender, EventArgs e)
    {
      this.OnViewportChanged4(sender, e);
    }

    public void OnAutoSizeColumns(object sender, EventArgs e)
    {
      ListViewReordering.ListViewItemMover.RelayToRemoveSelectionAF(this.ItemsListView);
    }

    public void OpenHelpLink(object sender, EventArgs e)
    {
      // Opens the help folder path joined with string 1214, using the shell's default handler for
      // that file.
      Process.Start(HelpSupport.HelpLocator.GetHelpFolder() + Support.StringTable.GetCodePage(1214));
    }
  }
}
