/*
 * Copies the plot form's controls into the members of PlotSettings2, reads the active drawing's
 * layer names, and selects the scale combo entry that matches the typed scale. Most of the
 * remaining handlers only forward to handlers defined elsewhere in the partial class.
 * SaveFormToSettings writes one field at a time, builds several flag values with |=, and derives a
 * margin from the description and media it stored first. ItemsListView links the file:
 * LoadSavedItemsFromRegistry fills it with four-column rows, and SaveFormToSettings turns those
 * rows back into layout and device name arrays. Both scale matchers run the same match, but under
 * opposite outcomes of IsFeatureEnabled with different ids.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Microsoft.Win32;
using App.Registry;
using PlotPaperSizes;

namespace TextDecoding
{
    public partial class PlotSettingsForm : System.Windows.Forms.Form
    {
        public void SaveFormToSettings()
        {
            if (Support.StringTable.IsFeatureEnabled(1968))
                return;
            
            PlotSettings2.PlotDescription = TypeComboBox.Text;
            // The category selection indexes PlotJobs directly, so a category must be selected; an
            // index of -1 fails here.
            PlotSettings2.MediaName = PlotSettings2.PlotJobs[CategoryComboBox.SelectedIndex].CanonicalMediaName;
            PlotSettings2.LayoutName = LanguageCombo.Text;
            // Indices 0 to 2 map onto PlotDeviceInfo by number, and every higher index becomes
            // UserDefined. For example, index 1 gives (PlotDeviceInfo)1 and index 5 gives
            // UserDefined.
            if (ModeComboBox.SelectedIndex < 3)
                PlotSettings2.PlotDeviceDetails = (PlotSettings2.PlotDeviceInfo)ModeComboBox.SelectedIndex;
            else
                PlotSettings2.PlotDeviceDetails = PlotSettings2.PlotDeviceInfo.UserDefined;
            PlotSettings2.CustomPlotScale = new Autodesk.AutoCAD.DatabaseServices.CustomScale(System.Convert.ToDouble(ScaleNumeratorTextBox.Text), System.Convert.ToDouble(AmountTextBox.Text));
            PlotSettings2.DrawingUnits = (Autodesk.AutoCAD.DatabaseServices.PlotPaperUnit)PaperUnitsCombo.SelectedIndex;
            // Count - 5 + 1 equals Count - 4, and the loop starts at item 4, so the first four
            // combo entries are left out. With 7 items, the list holds items 4, 5 and 6. With
            // exactly 4 items it is empty, and with fewer than 4 the negative size throws.
            PlotSettings2.PlotFileList = new string[ModeComboBox.Items.Count - 5 + 1];
            int index;
            for (index = 0; index < PlotSettings2.PlotFileList.Length; index++)
                PlotSettings2.PlotFileList[index] = ModeComboBox.Items[index + 4].ToString();
            // ModeCombo is a separate control from ModeComboBox; its index is cast straight to
            // OrientationSettings.
            PlotSettings2.PlotOrientation = (PlotSettings2.OrientationSettings)ModeCombo.SelectedIndex;
            PlotSettings2.ViewportScale = System.Convert.ToDouble(NameTextBox2.Text);
            PlotSettings2.PaperWidth = System.Convert.ToDouble(LabelTextBox.Text);
            PlotSettings2.ShowPlotStyles = AllowCustomCheck.Checked;
            PlotSettings2.PlotDeviceConfig = (PlotSettings2.DeviceConfig)ShadePlotCombo.SelectedIndex;
            PlotSettings2.PlotStyleSheet = (PlotSettings2.PlotStyleSettings)LocationComboBox.SelectedIndex;
            PlotSettings2.OutputFileName = StatusLabel2.Text;
            PlotSettings2.IsValidated = PlotToFileCheckBox.Checked;
            // String.IndexOf(string) compares using the current culture. The flag is set when the
            // type text contains string-table entry 1326 anywhere.
            PlotSettings2.IsCentered = TypeComboBox.Text.IndexOf(Support.StringTable.GetCodePage(1326)) != -1;
            if (ModelSpaceRadio.Checked)
                PlotSettings2.CurrentLayout = PlotSettings2.LayoutState.ModelSpace;
            else if (LayoutRadio.Checked)
                PlotSettings2.CurrentLayout = PlotSettings2.LayoutState.PaperSpace;
            else
                PlotSettings2.CurrentLayout = PlotSettings2.LayoutState.None;
            if (MultiFrameCheck.Checked)
                PlotSettings2.PlotAreaType = PlotSettings2.PlotAreaKind.Maximize;
            else
                PlotSettings2.PlotAreaType = PlotSettings2.PlotAreaKind.CustomMargin;
            if (DefaultModeRadio.Checked)
                PlotSettings2.PlotMode = PlotSettings2.PlotModeKind.Default;
            else
                PlotSettings2.PlotMode = PlotSettings2.PlotModeKind.None;
            // PlotMode starts as Default or None, and this choice then adds drawing flags. Index 0
            // adds Lines and Fills, 1 adds Lines, 2 adds Fills, and any other index adds nothing.
            if (ViewCombo.SelectedIndex == 0)
            {
                PlotSettings2.PlotMode |= PlotSettings2.PlotModeKind.Lines;
                PlotSettings2.PlotMode |= PlotSettings2.PlotModeKind.Fills;
            }
            else if (ViewCombo.SelectedIndex == 1)
                PlotSettings2.PlotMode |= PlotSettings2.PlotModeKind.Lines;
            else if (ViewCombo.SelectedIndex == 2)
                PlotSettings2.PlotMode |= PlotSettings2.PlotModeKind.Fills;
            // TipIndex is also the value UpdateTooltip reads to choose the preview tooltip.
            PlotSettings2.PlotWindow = (PlotSettings2.PlotWindowSettings)TipIndex;
            if (UseDefaultMediaCheck.Checked)
                PlotSettings2.MediaSetting = PlotSettings2.MediaSettings.UseDefault;
            else
                PlotSettings2.MediaSetting = PlotSettings2.MediaSettings.None;
            PlotSettings2.CopyCount = (int)CopiesNumeric.Value;
            PlotSettings2.IsInitialized = AutoSaveCheck.Checked;
            PlotSettings2.ShouldPlotInBackground = ApplyScaleCheck.Checked;
            // Starts from None, so the first check can assign rather than OR. The later checks add
            // their flags.
            PlotSettings2.PlotRotationMode = PlotSettings2.RotationSettings.None;
            if (ApplyPlotOptionsCheck.Checked)
                PlotSettings2.PlotRotationMode = PlotSettings2.RotationSettings.ApplyOptions;
            if (PlotTransparencyCheck.Checked)
                PlotSettings2.PlotRotationMode |= PlotSettings2.RotationSettings.Transparency;
            if (PlotLineweightsCheck.Checked)
                PlotSettings2.PlotRotationMode |= PlotSettings2.RotationSettings.Lineweights;
            if (AutoCheckBox.Checked)
                PlotSettings2.PlotRotationMode |= PlotSettings2.RotationSettings.Auto;
            if (AlternateSourceCheck.Checked)
                PlotSettings2.PlotRotationMode |= PlotSettings2.RotationSettings.AlternateSource;
            if (PlotStylesCheck.Checked)
                PlotSettings2.PlotRotationMode |= PlotSettings2.RotationSettings.Styles;
            if (HideObjectsCheck.Checked)
                PlotSettings2.PlotRotationMode |= PlotSettings2.RotationSettings.HideObjects;
            if (ScaleLineweightsCheck.Checked)
                PlotSettings2.PlotRotationMode |= PlotSettings2.RotationSettings.ScaleLineweights;
            // When no box is checked, the stored value becomes every flag except AlternateSource,
            // so a saved value is never zero.
            if ((int)PlotSettings2.PlotRotationMode == 0)
                PlotSettings2.PlotRotationMode = PlotSettings2.RotationSettings.ApplyOptions | PlotSettings2.RotationSettings.Transparency | PlotSettings2.RotationSettings.Lineweights | PlotSettings2.RotationSettings.Auto | PlotSettings2.RotationSettings.Styles | PlotSettings2.RotationSettings.HideObjects | PlotSettings2.RotationSettings.ScaleLineweights;
            PlotSettings2.UseLastSettings = PlotPaperSpaceCheck.Checked;
            PlotSettings2.FileExtension = BlockNameTextBox.Text;
            // Unlike PlotRotationMode, these options have no fallback and stay None when no box is
            // checked.
            PlotSettings2.PlotOptions = PlotSettings2.PlotOptionSet.None;
            if (AllowRemote.Checked)
                PlotSettings2.PlotOptions = PlotSettings2.PlotOptionSet.Remote;
            if (AllowTelemetry.Checked)
                PlotSettings2.PlotOptions |= PlotSettings2.PlotOptionSet.Telemetry;
            if (AllowSharingCheck.Checked)
                PlotSettings2.PlotOptions |= PlotSettings2.PlotOptionSet.Sharing;
            if (ConfirmCheck.Checked)
                PlotSettings2.PlotOptions |= PlotSettings2.PlotOptionSet.Confirm;
            string[] layoutItems = GetLayoutItems();
            // A null from GetLayoutItems stores null. Otherwise PlotStyleNames holds the returned
            // array itself.
            if (layoutItems != null)
            {
                PlotSettings2.PlotStyleNames = new string[layoutItems.Length - 1 + 1];
                PlotSettings2.PlotStyleNames = layoutItems;
            }
            else
                PlotSettings2.PlotStyleNames = null;
            // When neither radio is checked, the region falls back to ModeTwo.
            if (ModeOneRadio.Checked)
                PlotSettings2.PlotRegion = PlotSettings2.RegionSettings.ModeOne;
            else if (ModeFourRadio.Checked)
                PlotSettings2.PlotRegion = PlotSettings2.RegionSettings.ModeFour;
            else
                PlotSettings2.PlotRegion = PlotSettings2.RegionSettings.ModeTwo;
            PlotSettings2.TopMargin = System.Convert.ToDouble(RatioBox.Text);
            PlotSettings2.LeftMargin = System.Convert.ToDouble(NameTextBox.Text);
            PlotSettings2.IsPreviewEnabled = MinimizeOnCloseCheck.Checked;
            PlotSettings2.IsSelectionActive = MinimizeToTrayCheck.Checked;
            PlotSettings2.StandardScale = System.Convert.ToDouble(AmountBox.Text);
            // NumericUpDown.Value is a decimal, and dividing by 100 turns a percentage into a
            // factor. For example, 150 becomes 1.5. Rotation below is stored without this scaling.
            PlotSettings2.Offset = (double)(ScaleFactorNumeric.Value / 100);
            PlotSettings2.PaperHeight = (double)(OffsetYNumeric.Value / 100);
            PlotSettings2.IsLandscape = EnableScale.Checked;
            PlotSettings2.Rotation = (double)ScaleNumeric.Value;
            string[] layoutNames = new string[0];
            string[] deviceNames = new string[0];
            int row, copy, count;
            double[] margins;
            // Builds two parallel arrays, growing each by one element per row. Each row needs at
            // least four subitems. For a row "A","B","C","D", layoutNames gets "B", and
            // deviceNames gets A, B, C and D joined by string-table entry 1358.
            for (row = 0; row <= ItemsListView.Items.Count - 1; row++)
            {
                Array.Resize(ref layoutNames, row + 1);
                layoutNames[row] = ItemsListView.Items[row].SubItems[1].Text;
                Array.Resize(ref deviceNames, row + 1);
                deviceNames[row] = ItemsListView.Items[row].SubItems[0].Text + Support.StringTable.GetCodePage(1358) + ItemsListView.Items[row].SubItems[1].Text + Support.StringTable.GetCodePage(1358) + ItemsListView.Items[row].SubItems[2].Text + Support.StringTable.GetCodePage(1358) + ItemsListView.Items[row].SubItems[3].Text;
            }
            // In background mode the layout list is repeated CopyCount times, end to end. For
            // example, [L1,L2] with 3 copies becomes [L1,L2,L1,L2,L1,L2], and 0 copies gives an
            // empty array.
            if (PlotSettings2.ShouldPlotInBackground)
            {
                count = layoutNames.Length;
                PlotSettings2.LayoutNames = new string[count * PlotSettings2.CopyCount];
                for (copy = 0; copy < PlotSettings2.CopyCount; copy++)
                    Array.Copy(layoutNames, 0, PlotSettings2.LayoutNames, copy * count, count);
            }
            else
            {
                PlotSettings2.LayoutNames = new string[layoutNames.Length];
                PlotSettings2.LayoutNames = layoutNames;
            }
            PlotSettings2.PlotDeviceNames = new string[deviceNames.Length];
            PlotSettings2.PlotDeviceNames = deviceNames;
            // This relies on PlotDescription and MediaName having been set at the start of the
            // method. The result is a one-element array.
            margins = new double[1];
            margins[0] = PlotPaperCatalog.PaperRatioRoute20(PlotSettings2.PlotDescription, PlotSettings2.MediaName);
            PlotSettings2.MarginValues = margins;
        }
        /// <summary>
        /// Opens the active document's layer table and each layer record for read inside one
        /// transaction, appending each name by resizing the array. Disposing the transaction
        /// without Commit aborts it, which changes nothing because nothing was opened for write.
        /// The result stays null if the table yields no records. An active document is required.
        /// </summary>
        public string[] GetLayerNames4()
        {
            string[] names = null;
            int index = -1;
            Document document = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database database = document.Database;
            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                LayerTable layerTable = (LayerTable)transaction.GetObject(database.LayerTableId, OpenMode.ForRead);
                foreach (ObjectId layerId in layerTable)
                {
                    LayerTableRecord layer = (LayerTableRecord)transaction.GetObject(layerId, OpenMode.ForRead);
                    index++;
                    Array.Resize(ref names, index + 1);
                    names[index] = layer.Name;
                }
            }
            return names;
        }
        public void OnPaperSizeChanged16(object sender, System.EventArgs e)
        {
            OnPlotStampClick(sender, e);
        }
        /// <summary>
        /// Skipped when IsFeatureEnabled(1972) is true. The numerator and denominator are formatted
        /// with double.ToString in the current culture and joined by string-table entry 1572. The
        /// result must equal a combo item's text exactly, and the first equal item is selected. If
        /// nothing matches and the list has at least four items, index 3 is selected, which
        /// SaveFormToSettings stores as UserDefined. A NaN or non-positive value leaves the
        /// selection unchanged.
        /// </summary>
        public void SelectMatchingScale2(object sender, System.EventArgs e)
        {
            if (Support.StringTable.IsFeatureEnabled(1972))
                return;
            double numerator = ParseAmount2(ScaleNumeratorTextBox.Text);
            double denominator = ParseAmount2(AmountTextBox.Text);
            string scaleText = numerator.ToString() + Support.StringTable.GetCodePage(1572) + denominator.ToString();
            if (!double.IsNaN(numerator) && numerator > 0 && !double.IsNaN(denominator) && denominator > 0)
            {
                for (int index = 0; index <= ModeComboBox.Items.Count - 1; index++)
                    if (scaleText == ModeComboBox.Items[index].ToString())
                    {
                        ModeComboBox.SelectedIndex = index;
                        return;
                    }
                if (ModeComboBox.Items.Count - 1 >= 3)
                    ModeComboBox.SelectedIndex = 3;
            }
        }
        /// <summary>
        /// A topmost form is minimized before the command is queued. SendStringToExecute runs
        /// string-table entry 1726 in the active document after this handler returns, activating
        /// the document and without echoing the command.
        /// </summary>
        public void RunPlotCommand(object sender, System.EventArgs e)
        {
            if (TopMost)
                WindowState = FormWindowState.Minimized;
            Document document = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            document.SendStringToExecute(Support.StringTable.GetCodePage(1726), true, false, false);
        }
        public void OnAddClicked4(object sender, System.EventArgs e)
        {
            OnCustomizeClicked3(sender, e);
        }
        public void OnFileListSelectionChanged(object sender, EventArgs e)
        {
            OnFileSelectionChanged(sender, e);
        }
        public void OnLayoutItemClicked(object sender, System.EventArgs e)
        {
            OnLayoutItemClick(sender, e);
        }
        public void OnMoveDownClicked4(object sender, EventArgs e)
        {
            HandleMoveDown(sender, e);
        }
        public void OnCloseClicked(object sender, System.EventArgs e)
        {
            Close();
        }
        public void OnPreviewClicked2(object sender, EventArgs e)
        {
            HandleInvertClick(sender, e);
        }
        public void OnPenWidthTextChanged(object sender, EventArgs e)
        {
            OnPenWidthChanged(sender, e);
        }
        public void RefreshLists()
        {
            RefreshLayerCheckList();
        }
        public void OnSelectionChanged7(object sender, System.EventArgs e)
        {
            OnAddClick4(sender, e);
        }
        /// <summary>
        /// Only file-drop data gets the Copy effect. Anything else shows as not droppable.
        /// </summary>
        public void OnFormDragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
                e.Effect = System.Windows.Forms.DragDropEffects.Copy;
            else
                e.Effect = System.Windows.Forms.DragDropEffects.None;
        }
        public string[] GetFileList()
        {
            return GetFileNames();
        }
        /// <summary>
        /// Runs the same match as SelectMatchingScale2, but only when IsFeatureEnabled(1976) is
        /// true, and that uses a different id. The numbers and the fallback to index 3 behave the
        /// same way.
        /// </summary>
        public void MatchScaleToList(object sender, System.EventArgs e)
        {
            if (Support.StringTable.IsFeatureEnabled(1976))
            {
                double numerator = ParseAmount2(ScaleNumeratorTextBox.Text);
                double denominator = ParseAmount2(AmountTextBox.Text);
                string scaleText = numerator.ToString() + Support.StringTable.GetCodePage(1572) + denominator.ToString();
                if (!double.IsNaN(numerator) && numerator > 0 && !double.IsNaN(denominator) && denominator > 0)
                {
                    for (int index = 0; index <= ModeComboBox.Items.Count - 1; index++)
                        if (scaleText == ModeComboBox.Items[index].ToString())
                        {
                            ModeComboBox.SelectedIndex = index;
                            return;
                        }
                    if (ModeComboBox.Items.Count - 1 >= 3)
                        ModeComboBox.SelectedIndex = 3;
                }
            }
        }
        public void OnFormLoad7(object sender, EventArgs e)
        {
            // OnCalibrationChanged below also calls LoadSettings, so changing the calibration
            // reloads the form as a load does.
            LoadSettings();
        }
        public void OnFormClosing2(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            OnFormClosingSave6(sender, e);
        }
        public void OnListViewDrawn(System.Windows.Forms.ListView listView, int columnIndex)
        {
            RemoveDuplicateItems(listView, columnIndex);
        }
        public void OnTextChanged(object sender, System.EventArgs e)
        {
            HandleTextChanged(sender, e);
        }
        public void OnValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            HandleValidating(sender, e);
        }
        /// <summary>
        /// Runs only when IsFeatureEnabled(1980) is true. Registry.GetValue returns null for a
        /// missing key and the "" default for a missing value. Casting "" to string[] throws, and
        /// the empty catch leaves savedRows null, so nothing is added.
        /// </summary>
        public void LoadSavedItemsFromRegistry(object sender, EventArgs e)
        {
            if (Support.StringTable.IsFeatureEnabled(1980))
            {
                string[] savedRows = null;
                try
                {
                    savedRows = (string[])Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(1834), "");
                }
                catch (System.Exception)
                { }
                if (savedRows != null)
                    foreach (string savedRow in savedRows)
                    {
                        // Each row must split on commas into at least four parts. A shorter row
                        // throws here, outside the try. Rows are appended without clearing the
                        // list, so repeated calls add the same rows again. The four columns match
                        // what SaveFormToSettings reads back.
                        string[] parts = savedRow.Split(',');
                        System.Windows.Forms.ListViewItem item = ItemsListView.Items.Add(parts[0]);
                        item.SubItems.Add(parts[1]);
                        item.SubItems.Add(parts[2]);
                        item.SubItems.Add(parts[3]);
                    }
            }
        }
        public void OnKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            HandleSearchKeyDown3(sender, e);
        }
        public void OnHelpClicked2(object sender, EventArgs e)
        {
            OnOpenHelpFolderClicked(sender, e);
        }
        public void OnCalibrationChanged(object sender, System.EventArgs e)
        {
            LoadSettings();
        }
        public void OnMarginChanged(object sender, System.EventArgs e)
        {
            OnIndexChanged(sender, e);
        }
        public void OnScaleChanged13(object sender, System.EventArgs e)
        {
            HandleDefaultsClick2(sender, e);
        }
        public void ClearSizeError(object sender, System.EventArgs e)
        {
            // Setting an empty message removes the ErrorProvider mark from the amount box.
            ValidationErrors.SetError(AmountTextBox, "");
        }
        public bool CanClose2()
        {
            // Returns true only when IsMachineLicensed reports false.
            return !IsMachineLicensed();
        }
        public void OnSettingsChanged10(object sender, System.EventArgs e)
        {
            OnRowsRefreshed(sender, e);
        }
        public void UpdateTooltip(object sender, System.EventArgs e)
        {
            string tipText = "";
            // TipIndex values 0 to 4 each pick a string-table entry. Any other value leaves the
            // text empty, which shows no tooltip on the preview panel.
            if (TipIndex == 0)
                tipText = Support.StringTable.GetCodePage(1858);
            else if (TipIndex == 1)
                tipText = Support.StringTable.GetCodePage(1882);
            else if (TipIndex == 2)
                tipText = Support.StringTable.GetCodePage(1906);
            else if (TipIndex == 3)
                tipText = Support.StringTable.GetCodePage(1930);
            else if (TipIndex == 4)
                tipText = Support.StringTable.GetCodePage(1954);
            PreviewToolTip.SetToolTip(PreviewPanel, tipText);
        }
    }
}
