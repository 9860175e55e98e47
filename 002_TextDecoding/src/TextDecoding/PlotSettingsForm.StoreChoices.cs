using System;
using System.Diagnostics;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.PlottingServices;
using Autodesk.AutoCAD.EditorInput;
using Microsoft.Win32;
using App.Registry;
using Support;

namespace TextDecoding {

    public partial class PlotSettingsForm : System.Windows.Forms.Form {

        public void SavePlotSettings()
        {
            if (StringTable.IsFeatureEnabled(1328)) return;
            PlotSettings2.PlotDescription = TypeComboBox.Text;
            // SelectedIndex must be valid here; -1 would throw. PopulatePlotDevices forces index 0
            // when nothing matches.
            PlotSettings2.PaperSizeName = PlotSettings2.PlotJobs[CategoryComboBox.SelectedIndex].CanonicalName;
            PlotSettings2.LayoutName = LanguageCombo.Text;
            // Indexes 0 to 2 map directly onto PlotDeviceInfo values; any later entry, including
            // the file names listed from index 4, is stored as Custom.
            if (ModeComboBox.SelectedIndex < 3)
                PlotSettings2.PlotDeviceDetails = (PlotSettings2.PlotDeviceInfo)ModeComboBox.SelectedIndex;
            else
                PlotSettings2.PlotDeviceDetails = PlotSettings2.PlotDeviceInfo.Custom;
            PlotSettings2.CustomPlotScale = new CustomScale(Convert.ToDouble(ScaleNumeratorTextBox.Text), Convert.ToDouble(AmountTextBox.Text));
            PlotSettings2.DrawingUnits = (PlotPaperUnit)PaperUnitsCombo.SelectedIndex;
            // ModeComboBox item count minus 4 entries, copied from index 4 onward; with 7 items
            // the list gets 3 names (items 4, 5, 6). Fewer than 4 items makes the length negative
            // and throws.
            PlotSettings2.PlotFileList = new string[(ModeComboBox.Items.Count - 5) + 1];
            for (int i = 0; i < PlotSettings2.PlotFileList.Length; i++)
                PlotSettings2.PlotFileList[i] = ModeComboBox.Items[i + 4].ToString();
            PlotSettings2.PlotOrientation = (PlotSettings2.OrientationSettings)ModeCombo.SelectedIndex;
            PlotSettings2.ViewportScale = Convert.ToDouble(NameTextBox2.Text);
            PlotSettings2.PaperWidth = Convert.ToDouble(LabelTextBox.Text);
            PlotSettings2.ShowPlotStyles = AllowCustomCheck.Checked;
            PlotSettings2.PlotDeviceConfig = (PlotSettings2.DeviceConfig)ShadePlotCombo.SelectedIndex;
            PlotSettings2.PlotStyleSheet = (PlotSettings2.PlotStyleSettings)LocationComboBox.SelectedIndex;
            PlotSettings2.OutputFileName = StatusLabel2.Text;
            PlotSettings2.IsValidated = PlotToFileCheckBox.Checked;
            // Centered is derived from the description text containing a fixed string table entry,
            // not from a separate control.
            PlotSettings2.IsCentered = !(TypeComboBox.Text.IndexOf(StringTable.GetCodePage(1326)) == -1);
            if (ModelSpaceRadio.Checked)
                PlotSettings2.CurrentLayout = PlotSettings2.LayoutState.ModelSpace;
            else if (CurrentLayoutRadio.Checked)
                PlotSettings2.CurrentLayout = PlotSettings2.LayoutState.Selected;
            else
                PlotSettings2.CurrentLayout = PlotSettings2.LayoutState.All;
            PlotSettings2.PlotAreaType = (MultiFrameCheck.Checked == true) ? PlotSettings2.PlotAreaKind.MultiFrame : PlotSettings2.PlotAreaKind.SingleFrame;
            PlotSettings2.PlotMode = (DefaultModeRadio.Checked == true) ? PlotSettings2.PlotModeKind.Default : PlotSettings2.PlotModeKind.None;
            if (ViewCombo.SelectedIndex == 0)
            {
                // Index 0 sets both Wireframe and Shaded on top of Default or None chosen by the
                // radio button; indexes beyond 2 add nothing.
                PlotSettings2.PlotMode |= PlotSettings2.PlotModeKind.Wireframe;
                PlotSettings2.PlotMode |= PlotSettings2.PlotModeKind.Shaded;
            }
            else if (ViewCombo.SelectedIndex == 1)
            {
                PlotSettings2.PlotMode |= PlotSettings2.PlotModeKind.Wireframe;
            }
            else if (ViewCombo.SelectedIndex == 2)
            {
                PlotSettings2.PlotMode |= PlotSettings2.PlotModeKind.Shaded;
            }
            PlotSettings2.PlotWindow = (PlotSettings2.PlotWindowSettings)TipIndex;
            PlotSettings2.MediaMode = (DefaultMediaRadio.Checked == true) ? PlotSettings2.MediaSettings.Enabled : PlotSettings2.MediaSettings.Disabled;
            PlotSettings2.CopyCount = (int)CopiesNumeric.Value;
            PlotSettings2.IsInitialized = AutoSaveCheck.Checked;
            PlotSettings2.ShouldPlotInBackground = ApplyScaleCheck.Checked;
            PlotSettings2.PlotRotationMode = PlotSettings2.RotationSettings.None;
            if (ApplyPlotOptionsCheck.Checked)
                PlotSettings2.PlotRotationMode = PlotSettings2.RotationSettings.ApplyOptions;
            if (PlotTransparencyCheck.Checked)
                PlotSettings2.PlotRotationMode |= PlotSettings2.RotationSettings.Transparency;
            if (PlotLineweightsCheck.Checked)
                PlotSettings2.PlotRotationMode |= PlotSettings2.RotationSettings.Lineweights;
            if (AutoCheckBox.Checked)
                PlotSettings2.PlotRotationMode |= PlotSettings2.RotationSettings.Automatic;
            if (AlternateSourceCheck.Checked)
                PlotSettings2.PlotRotationMode |= PlotSettings2.RotationSettings.AlternateSource;
            if (RotationFlag32Check.Checked)
                PlotSettings2.PlotRotationMode |= PlotSettings2.RotationSettings.Extra1;
            if (HideObjectsCheck.Checked)
                PlotSettings2.PlotRotationMode |= PlotSettings2.RotationSettings.HideObjects;
            if (RotationFlag128Check.Checked)
                PlotSettings2.PlotRotationMode |= PlotSettings2.RotationSettings.Extra2;
            // When no option box is checked the mode would be zero, so it falls back to Default
            // instead of None.
            if (PlotSettings2.PlotRotationMode == 0)
                PlotSettings2.PlotRotationMode = PlotSettings2.RotationSettings.Default;
            PlotSettings2.UseLastSettings = PlotPaperSpaceCheck.Checked;
            PlotSettings2.FileExtension = BlockNameTextBox.Text;
            PlotSettings2.PlotOptions = PlotSettings2.PlotOptionSet.None;
            if (AllowRemote.Checked)
                PlotSettings2.PlotOptions = PlotSettings2.PlotOptionSet.Remote;
            if (AllowTelemetry.Checked)
                PlotSettings2.PlotOptions |= PlotSettings2.PlotOptionSet.Telemetry;
            if (PlotOption4Check.Checked)
                PlotSettings2.PlotOptions |= PlotSettings2.PlotOptionSet.Extra;
            if (ConfirmCheck.Checked)
                PlotSettings2.PlotOptions |= PlotSettings2.PlotOptionSet.Confirm;
            string[] styleNames = GetLayoutItems();
            // A null result from GetLayoutItems is kept as null rather than turned into an empty
            // array.
            if (styleNames != null)
            {
                PlotSettings2.PlotStyleNames = new string[(styleNames.Length - 1) + 1];
                PlotSettings2.PlotStyleNames = styleNames;
            }
            else
                PlotSettings2.PlotStyleNames = null;
            if (ModeOneRadio.Checked)
                PlotSettings2.PlotRegion = PlotSettings2.RegionSettings.ModeOne;
            else if (ModeFourRadio.Checked)
                PlotSettings2.PlotRegion = PlotSettings2.RegionSettings.ModeFour;
            else
                PlotSettings2.PlotRegion = PlotSettings2.RegionSettings.ModeTwo;
            PlotSettings2.TopMargin = Convert.ToDouble(RatioBox.Text);
            PlotSettings2.LeftMargin = Convert.ToDouble(NameTextBox.Text);
            PlotSettings2.IsPreviewEnabled = MinimizeOnCloseCheck.Checked;
            PlotSettings2.IsSelectionActive = MinimizeToTrayCheck.Checked;
            PlotSettings2.StandardScale = Convert.ToDouble(AmountBox.Text);
            // Numeric values are held as percentages; 150 becomes 1.5.
            PlotSettings2.Offset = (double)(ScaleFactorNumeric.Value / 100m);
            PlotSettings2.PaperHeight = (double)(OffsetYNumeric.Value / 100m);
            PlotSettings2.IsLandscape = EnableScale.Checked;
            PlotSettings2.Rotation = (double)ScaleNumeric.Value;
            string[] layoutNames = new string[0];
            string[] deviceEntries = new string[0];
            // Each list row yields its second column as a layout name and all four columns joined
            // by one string table separator as a device entry. A row with fewer than four subitems
            // throws.
            for (int i = 0; i <= (ItemsListView.Items.Count - 1); i++)
            {
                Array.Resize(ref layoutNames, i + 1);
                layoutNames[i] = ItemsListView.Items[i].SubItems[1].Text;
                Array.Resize(ref deviceEntries, i + 1);
                deviceEntries[i] = ItemsListView.Items[i].SubItems[0].Text + StringTable.GetCodePage(1358) + ItemsListView.Items[i].SubItems[1].Text + StringTable.GetCodePage(1358) + ItemsListView.Items[i].SubItems[2].Text + StringTable.GetCodePage(1358) + ItemsListView.Items[i].SubItems[3].Text;
            }
            // In background mode the layout list is repeated once per copy, so 3 layouts with 2
            // copies give 6 names in order A, B, C, A, B, C. A copy count of zero gives an empty
            // list.
            if (PlotSettings2.ShouldPlotInBackground)
            {
                int count = layoutNames.Length;
                PlotSettings2.LayoutNames = new string[count * PlotSettings2.CopyCount];
                for (int copy = 0; copy < PlotSettings2.CopyCount; copy++)
                    Array.Copy(layoutNames, 0, PlotSettings2.LayoutNames, copy * count, count);
            }
            else
            {
                // The freshly allocated array is replaced by the next assignment; the stored list
                // is the same array built above.
                PlotSettings2.LayoutNames = new string[layoutNames.Length];
                PlotSettings2.LayoutNames = layoutNames;
            }
            PlotSettings2.PlotDeviceNames = new string[deviceEntries.Length];
            PlotSettings2.PlotDeviceNames = deviceEntries;
            double[] margins = new double[1];
            // Only a single value is stored, computed from the saved description and paper size,
            // so those two must be assigned before this.
            margins[0] = PlotPaperSizes.PlotPaperCatalog.PaperRatioRoute20(PlotSettings2.PlotDescription, PlotSettings2.PaperSizeName);
            PlotSettings2.MarginValues = margins;
        }

        public void OnPreviewClick12 (object sender, EventArgs e) {
            OnTreeViewAfterSelect(sender, e);
        }

        public void SelectPlotWindow (object sender, EventArgs e)
        {
            // The form is hidden so the user can pick objects in the drawing, and shown again
            // afterwards. If GetSelection throws, the form stays hidden.
            this.Visible = false;
            PromptSelectionOptions options = new PromptSelectionOptions();
            options.MessageForAdding = StringTable.GetCodePage(1176);
            // The filter is built from the current layout, so only objects there can be selected.
            SelectionFilter filter = Filtering.LayerFilterTools.RelayFilterBuild11(LayoutManager.Current.CurrentLayout);
            Editor editor = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Editor;
            PlotSettings2.SelectedEntities = editor.GetSelection(options, filter);
            this.Visible = true;
        }

        public void OnResetClick11 (object sender, EventArgs e) {
            HandleHelpClick10(sender, e);
        }

        public void OnHelpLinkClicked2 (object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string url = HelpLinks.HelpUrlProvider.GetHelpUrl();
                // A URL with the expected prefix is opened in the default handler; anything else
                // is shown as text. Empty or failing lookups show a fixed message.
                if (url != "")
                {
                    if (url.StartsWith(StringTable.GetCodePage(1364))) Process.Start(url);
                    else MessageBox.Show(url, StringTable.GetCodePage(1376));
                }
                else
                    MessageBox.Show(StringTable.GetCodePage(1384), StringTable.GetCodePage(1376));
            }
            catch (Exception)
            {
                MessageBox.Show(StringTable.GetCodePage(1384), StringTable.GetCodePage(1376));
            }
        }

        /// <summary>
        /// Refills the paper list and unit choices for the device in TypeComboBox. BeginUpdate and
        /// EndUpdate bracket the rebuild; an exception in between leaves updates suspended.
        /// </summary>
        public void PopulatePlotDevices (object sender, EventArgs e) {
            if (StringTable.IsFeatureEnabled(1332)) return;
            CategoryComboBox.BeginUpdate();
            object plotToFile = null;
            string selectedText = CategoryComboBox.Text;
            // If the device name fails validation, two fallback names are tried in turn, skipping
            // one equal to the current text; the last fallback is set without checking its result.
            if (!ValidateName(TypeComboBox.Text))
            {
                if ((TypeComboBox.Text != StringTable.GetCodePage(1402)) && (ValidateName(StringTable.GetCodePage(1402))))
                    TypeComboBox.Text = StringTable.GetCodePage(1402);
                else if ((TypeComboBox.Text != StringTable.GetCodePage(1326)) && (ValidateName(StringTable.GetCodePage(1326))))
                    TypeComboBox.Text = StringTable.GetCodePage(1326);
                else
                {
                    TypeComboBox.Text = StringTable.GetCodePage(1466);
                    ValidateName(StringTable.GetCodePage(1466));
                }
            }
            CategoryComboBox.Items.Clear();
            for (int i = 0; i <= (PlotSettings2.PlotJobs.Count - 1); i++)
            {
                CategoryComboBox.Items.Add(PlotSettings2.PlotJobs[i].LocalName);
                // The earlier paper choice is kept by matching its local name; otherwise the first
                // entry is selected, which throws if the job list is empty.
                if (selectedText == PlotSettings2.PlotJobs[i].LocalName) CategoryComboBox.SelectedIndex = i;
            }
            if (CategoryComboBox.SelectedIndex == -1) CategoryComboBox.SelectedIndex = 0;
            // Devices that must or cannot plot to file lock the check box; only otherwise is the
            // stored registry value used, defaulting to unchecked when absent.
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
                plotToFile = Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(1498), plotToFile);
                if (plotToFile == null) PlotToFileCheckBox.Checked = false;
                else PlotToFileCheckBox.Checked = Convert.ToBoolean(plotToFile);
                PlotToFileCheckBox.Enabled = true;
            }
            // The pixel unit entry exists only for pixel-based devices and is then index 2 and
            // locked. For other devices it is removed and index 1 is selected, so at least two
            // other entries must always be present.
            if (PlotSettings2.PaperUnits == PlotPaperUnit.Pixels)
            {
                if (!PaperUnitsCombo.Items.Contains(StringTable.GetCodePage(1532)))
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

        public void OnStyleDragDrop (object sender, DragEventArgs e) {
            OnDragDropPath(sender, e);
        }

        public void OnLayoutSelectionChanged (object sender, EventArgs e) {
            OnCopyClick10(sender, e);
        }

        /// <summary>
        /// Returns null, not an empty array, when nothing is checked; callers must test for null.
        /// </summary>
        public string[] GetCheckedLayouts3()
        {
            string[] layouts = null;
            int index = -1;
            for (int i = 0; i <= LayoutsCheckedList.CheckedItems.Count - 1; i++)
            {
                index = index + 1;
                Array.Resize(ref layouts, index + 1);
                layouts[index] = LayoutsCheckedList.CheckedItems[i].ToString();
            }
            return layouts;
        }

        public void ResetLayoutFields () {
            RefreshPreview5();
        }

        public void OnApplyClick16 (object sender, EventArgs e) {
            RelayZoom(sender, e);
        }

        public void OnFormClosed2 (object sender, EventArgs e) {
            HandleOrientationChanged(sender, e);
        }
    }
}
