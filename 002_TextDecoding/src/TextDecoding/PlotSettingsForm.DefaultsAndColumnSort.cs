/*
 * Checks whether the current machine is licensed, validates and resets the plot settings form, and
 * sorts the results list by a clicked column. Both machine checks build a short code from a
 * management query and two MD5 hashes, then compare it with one token of a text property from
 * `Management2.SystemInfoProvider`. Any failure inside a check makes it return false. Column
 * sorting keeps its state in `SortOrder` and `SortedColumn` across clicks, so it toggles direction
 * and moves the highlight from the old column to the new one. Most other members only forward the
 * event arguments to handlers defined elsewhere in the partial class.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Management;
using System.Security.Cryptography;

namespace TextDecoding
{
    public partial class PlotSettingsForm : Form
    {
        /// <summary>
        /// Derives a short code from the first matching management object, in two hashing steps,
        /// and returns true only when that code equals the fourth space-separated token of a
        /// system-info property. Any exception returns false: a null property value, fewer than
        /// four tokens, or a failed cast.
        /// </summary>
        public bool IsPrimaryMachineAuthorized()
        {
            string machineCode;
            ManagementObjectSearcher searcher;
            MD5 firstHasher;
            byte[] firstHash;
            StringBuilder hexBuilder;
            MD5 secondHasher;
            byte[] secondHash;
            StringBuilder digitBuilder;
            string[] specificationParts;
            try
            {
                // The code starts empty so that, when no object passes the boolean test below, the
                // first hash runs over empty input rather than throwing.
                machineCode = "";
                searcher = new ManagementObjectSearcher(Support.StringTable.GetCodePage(2062));
                // Only the first object whose flag property converts to true is used. The loop
                // stops at that object, so later matches never affect the code.
                foreach (ManagementObject adapter in searcher.Get())
                {
                    if (System.Convert.ToBoolean(adapter[Support.StringTable.GetCodePage(2160)]))
                    {
                        machineCode = adapter[Support.StringTable.GetCodePage(2182)].ToString();
                        break;
                    }
                }
                firstHasher = MD5.Create();
                firstHash = firstHasher.ComputeHash(Encoding.UTF8.GetBytes(machineCode));
                hexBuilder = new StringBuilder();
                for (int index = 0; index < firstHash.Length; index++)
                {
                    // Every hash byte is formatted with the same string-table format, and the
                    // pieces are joined. The next step takes characters 16 to 19 of the joined
                    // text, so the formatted text must be at least 20 characters long or
                    // `Substring` throws.
                    hexBuilder.Append(firstHash[index].ToString(Support.StringTable.GetCodePage(2206)));
                }
                machineCode = hexBuilder.ToString().Substring(16, 4).ToUpper();
                secondHasher = MD5.Create();
                // The four upper-case characters have a fixed decimal salt appended before the
                // second hash. `IsSecondaryMachineAuthorized` uses a different salt, so the two
                // checks give independent codes for the same machine.
                secondHash = secondHasher.ComputeHash(Encoding.UTF8.GetBytes(machineCode + 1947977136.ToString()));
                digitBuilder = new StringBuilder();
                for (int index = 0; index < secondHash.Length; index++)
                {
                    // Bytes are appended as plain decimal numbers without padding, so each byte
                    // adds one to three digits. Sixteen bytes give at least 16 characters, so
                    // taking four characters below is always in range.
                    digitBuilder.Append(secondHash[index]);
                }
                // Example: bytes 7, 200 and 13 give "720013…", and the first four digits are
                // "7200". A leading zero byte gives text such as "0153", which converts to 153.
                machineCode = digitBuilder.ToString().Substring(0, 4);
                // The four digits reduce to one of two string-table values, split at 2200. For
                // example, 7200 selects entry 2220 and 153 selects entry 2214.
                if (System.Convert.ToInt32(machineCode) < 2200)
                {
                    machineCode = Support.StringTable.GetCodePage(2214);
                }
                else
                {
                    machineCode = Support.StringTable.GetCodePage(2220);
                }
                // The property is cast to string and split on single spaces, so repeated spaces
                // produce empty tokens that still count as positions.
                specificationParts = ((string)Management2.SystemInfoProvider.GetInstance().GetProperties()[Support.StringTable.GetCodePage(2226)]).Split(' ');
                if (machineCode == specificationParts[3])
                {
                    return true;
                }
            }
            catch { }
            return false;
        }
        /// <summary>
        /// Like most one-line members here, this relays to another method in the partial class and
        /// adds no logic of its own.
        /// </summary>
        public bool HasValidLicense3() { return IsMachineLicensed(); }
        public static void SetControlProperty(Control e, string z, string aa) { ShowHint(e, z, aa); }
        public void OnSelectionChanged6(object e, EventArgs z) { OnClearClicked(e, z); }
        /// <summary>
        /// This and `OnResetListView` both sort `ItemsListView` by column index 1, whichever
        /// control raised the event.
        /// </summary>
        public void OnResetListState(object e, EventArgs z) { SortResultsByColumn(ItemsListView, 1); }
        public void ApplyListViewStyle(ListView e, int z) { FitColumnWidth(e, z); }
        public void OnResetRequested2() { RequestPreviewRefresh(); }
        public bool IsTimeLimitValid() { return CheckLicenseState2(); }
        public void OnColumnHeaderClicked(object e, ColumnClickEventArgs z) { OnColumnClickRelay(e, z); }
        public static void SetControlCaption(Control e, string z, string aa) { ApplyControlText(e, z, aa); }
        public void OnClosingConfirm2(object e, CancelEventArgs z) { OnClosingConfirm(e, z); }
        public void ReloadDefaults() { ResetForm8(); }
        public void ShowTooltipForControl(object e, EventArgs z)
        {
            // Puts the label's current text into its tooltip, so long status text can still be
            // read in full. `UpdateTooltipOnChange` does the same.
            MainToolTip.SetToolTip(StatusLabel2, StatusLabel2.Text);
        }
        public void ValidateFractionInput(object e, CancelEventArgs z)
        {
            bool isValid = true;
            // "0.5" passes. "1" and "-0.1" fail the range test, and "abc" or "" throw, so the
            // catch below marks them invalid.
            try { double value = System.Convert.ToDouble(NameTextBox.Text); if (value < 0 || value >= 1) isValid = false; }
            catch (Exception) { isValid = false; }
            if (!isValid)
            {
                // Setting `Cancel` keeps focus in the box. The text is then selected so the user
                // can retype it at once.
                z.Cancel = true;
                NameTextBox.SelectAll();
                ValidationErrors.SetError(NameTextBox, Support.StringTable.GetCodePage(4048));
            }
        }
        public void UpdateTooltipOnChange(object e, EventArgs z)
        {
            MainToolTip.SetToolTip(StatusLabel2, StatusLabel2.Text);
        }
        public static void SetControlHint(Control e, string z, string aa) { MarkControlInvalid(e, z, aa); }
        /// <summary>
        /// Sets the preview panel's tooltip from `TipIndex`. Values 0 to 4 pick their own
        /// string-table entries, and any other value sets an empty tooltip.
        /// </summary>
        public void UpdateModeTooltip(object e, EventArgs z)
        {
            string tip = "";
            if (TipIndex == 0) tip = Support.StringTable.GetCodePage(1858);
            else if (TipIndex == 1) tip = Support.StringTable.GetCodePage(1882);
            else if (TipIndex == 2) tip = Support.StringTable.GetCodePage(1906);
            else if (TipIndex == 3) tip = Support.StringTable.GetCodePage(1930);
            else if (TipIndex == 4) tip = Support.StringTable.GetCodePage(1954);
            MainToolTip.SetToolTip(PreviewPanel, tip);
        }
        public void OnModeChanged(object e, EventArgs z) { HandleItemSelected(e, z); }
        public void OnSelectedIndexChanged(object e, EventArgs z) { UpdateListState(e, z); }
        public static double ParseDecimalText(string e) { return ParseAmountSafe(e); }
        public bool IsAutoStartEnabled() { return IsMachineLicensed(); }
        public void OnListColumnSorted(object e, ColumnClickEventArgs z) { ItemsListView_ColumnClick(e, z); }
        public void OnFormClosingSave3(object e, FormClosingEventArgs z) { HandleFormClosingLog(e, z); }
        public void OnResetListView(object e, EventArgs z) { SortResultsByColumn(ItemsListView, 1); }
        public void OnColumnClickHighlight(object e, ColumnClickEventArgs z) { ItemsListView_ColumnClick(e, z); }
        /// <summary>
        /// Toggles the sort direction on each header click, marks the clicked header with an arrow,
        /// re-sorts the list and shades the sorted column. The method does nothing unless feature
        /// 2276 is enabled.
        /// </summary>
        public void SortListViewByColumn(object e, ColumnClickEventArgs z)
        {
            if (Support.StringTable.IsFeatureEnabled(2276))
            {
                // `BeginUpdate`/`EndUpdate` stop the list from redrawing while headers, order and
                // sub-item colours all change.
                ItemsListView.BeginUpdate();
                char ascendingMark = '∧';
                char descendingMark = '∨';
                // Trimming these characters removes any earlier arrow and its padding spaces, so
                // repeated clicks don't pile up marks. It also removes trailing spaces that were
                // part of the header text.
                char[] markChars = new char[] { ascendingMark, descendingMark, ' ' };
                string header;
                string mark;
                int padding;
                // `SortOrder` flips between 0 and 1, and the new value chooses the arrow. The
                // first click from 0 sets 1 and shows ∧. Any other value leaves the header
                // unchanged but still sorts.
                if (SortOrder == 0)
                {
                    SortOrder = 1;
                    header = ItemsListView.Columns[z.Column].Text.TrimEnd(markChars);
                    // This estimates how many characters fit, at 17 pixels each, so the arrow sits
                    // near the right edge. Example: width 170 and header "Name" give 10 − 4 − 1 =
                    // 5, so the mark becomes four spaces followed by ∧. At zero or below, the
                    // arrow is added without spaces.
                    padding = (int)(ItemsListView.Columns[z.Column].Width / 17d) - header.Length - 1;
                    mark = ascendingMark.ToString();
                    if (padding > 0) mark = mark.PadLeft(padding, ' ');
                    ItemsListView.Columns[z.Column].Text = header + mark;
                }
                else if (SortOrder == 1)
                {
                    SortOrder = 0;
                    header = ItemsListView.Columns[z.Column].Text.TrimEnd(markChars);
                    padding = (int)(ItemsListView.Columns[z.Column].Width / 17d) - header.Length - 1;
                    mark = descendingMark.ToString();
                    if (padding > 0) mark = mark.PadLeft(padding, ' ');
                    ItemsListView.Columns[z.Column].Text = header + mark;
                }
                // The sorter receives the new `SortOrder` as a boolean, so 1 passes true and 0
                // passes false.
                ItemsListView.ListViewItemSorter = new ListSorting.ListViewColumnSorter(z.Column, System.Convert.ToBoolean(SortOrder));
                ItemsListView.Sort();
                int itemCount = ItemsListView.Items.Count;
                // `SortedColumn` is −1 until the first sort, so there is no earlier highlight to
                // clear then. Afterwards, every item must have a sub-item at that index.
                if (SortedColumn != -1)
                {
                    for (int index = 0; index < itemCount; index++)
                    {
                        // `UseItemStyleForSubItems` must be false for a sub-item's own `BackColor`
                        // to show instead of the item's style.
                        ItemsListView.Items[index].UseItemStyleForSubItems = false;
                        ItemsListView.Items[index].SubItems[SortedColumn].BackColor = Color.White;
                        if (z.Column != SortedColumn)
                        {
                            // When a different column was clicked, the old header loses its arrow
                            // so that only the current sort column shows one.
                            ItemsListView.Columns[SortedColumn].Text = ItemsListView.Columns[SortedColumn].Text.TrimEnd(markChars);
                        }
                    }
                }
                // Shades the clicked column in every item and records it as `SortedColumn` for the
                // next click. With no items, `SortedColumn` keeps its previous value.
                for (int index = 0; index < itemCount; index++)
                {
                    ItemsListView.Items[index].UseItemStyleForSubItems = false;
                    ItemsListView.Items[index].SubItems[z.Column].BackColor = Color.WhiteSmoke;
                    SortedColumn = z.Column;
                }
                ItemsListView.EndUpdate();
            }
        }
        public void ResizeColumnToContent(ListView e, int z) { FilterDuplicateItems(e, z); }
        public void ValidateNumericField(object e, CancelEventArgs z)
        {
            try { System.Convert.ToDouble(LabelTextBox.Text); }
            catch (Exception) { z.Cancel = true; LabelTextBox.SelectAll(); ValidationErrors.SetError(LabelTextBox, Support.StringTable.GetCodePage(4032)); }
        }
        public void OnValidatingInterval(object e, CancelEventArgs z) { ValidateIntervalInput(e, z); }
        public void OnNoOpClick2(object e, EventArgs z) { }
        public void OnClearLabelError(object e, EventArgs z) { ClearLabelError(e, z); }
        public void OnSearchTextChanged6(object e, EventArgs z) { HandleRowActivate(e, z); }
        public void ClearErrorOnName(object e, EventArgs z) { ValidationErrors.SetError(CategoryComboBox, ""); }
        public void RefreshStatusLabels() { ResetSort(); }
        public void ClearErrorOnLabel(object e, EventArgs z) { ValidationErrors.SetError(OffsetXTextBox, ""); }
        public void OnSearchClick(object e, EventArgs z) { HandleStartup2(e, z); }
        public void OnValidatingFilePath(object e, CancelEventArgs z) { ValidateCategory2(e, z); }
        public void OnIdleTick2(object e, EventArgs z) { }
        public void OnValidatingEmail(object e, CancelEventArgs z) { HandleValidatingNumber(e, z); }
        /// <summary>
        /// Runs the defaults routine with a null sender and null arguments. `ResetTemporaryState`
        /// does the same, so that routine must not rely on either argument.
        /// </summary>
        public void ApplyDefaultProfile() { InitializeDefaults2(null, null); }
        public void OnLinkClick(object e, EventArgs z) { OnHelpClicked(e, z); }
        public void ClearErrorOnPath(object e, EventArgs z)
        {
            ValidationErrors.SetError(LabelTextBox, "");
        }
        public void OnFormClosingCleanup(object e, FormClosingEventArgs z) { HandleFormClosing4(e, z); }
        public bool IsRegistryWritable() { return IsUserAuthorized(); }
        public void OnStopClick(object e, EventArgs z) { OnCloseClicked(e, z); }
        public void RequestPreviewRefresh() { RefreshPreview8(); }
        public void RebuildLayout() { RefreshLayerCheckList(); }
        /// <summary>
        /// Puts every control back to its default value and writes one registry value. The method
        /// does nothing unless feature 2280 is enabled.
        /// </summary>
        public void ResetFormToDefaults(object e, EventArgs z)
        {
            if (Support.StringTable.IsFeatureEnabled(2280))
            {
                int selectedIndex = -1;
                // Tries three string-table entries in priority order and falls back to index 0.
                // The combo box must hold at least one item, or setting index 0 throws.
                selectedIndex = TypeComboBox.Items.IndexOf(Support.StringTable.GetCodePage(1402));
                if (selectedIndex == -1) selectedIndex = TypeComboBox.Items.IndexOf(Support.StringTable.GetCodePage(1326));
                if (selectedIndex == -1) selectedIndex = TypeComboBox.Items.IndexOf(Support.StringTable.GetCodePage(1466));
                if (selectedIndex == -1) selectedIndex = 0;
                TypeComboBox.SelectedIndex = selectedIndex;
                CategoryComboBox.Text = Support.StringTable.GetCodePage(2348);
                LanguageCombo.Text = Support.StringTable.GetCodePage(2384);
                ModeComboBox.SelectedIndex = 0;
                OffsetXTextBox.Text = Support.StringTable.GetCodePage(2220);
                PaperUnitsCombo.SelectedIndex = 1;
                AmountTextBox.Text = Support.StringTable.GetCodePage(2808);
                ModeCombo.SelectedIndex = 0;
                NameTextBox2.Text = Support.StringTable.GetCodePage(2214);
                LabelTextBox.Text = Support.StringTable.GetCodePage(2214);
                AllowCustomCheck.Checked = true;
                ShadePlotCombo.SelectedIndex = 0;
                LocationComboBox.SelectedIndex = 0;
                // The registry value is written before `UpdateOutputLocation` runs.
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(1498), Support.StringTable.GetCodePage(4080));
                UpdateOutputLocation(e, z);
                StatusLabel2.Text = "";
                ModelSpaceRadio.Checked = true;
                ExtentsRadio.Checked = false;
                AllLayersRadio.Checked = false;
                MultiFrameCheck.Checked = true;
                DefaultModeRadio.Checked = true;
                LandscapeRadio.Checked = false;
                ViewCombo.SelectedIndex = 1;
                // `TipIndex` is reset before `RefreshPreview7`, so the refresh runs with the first
                // mode.
                TipIndex = 0;
                RefreshPreview7();
                PlotterOutputRadio.Checked = true;
                CustomRadio.Checked = false;
                CopiesNumeric.Value = 1;
                ApplyScaleCheck.Checked = true;
                AutoSaveCheck.Checked = false;
                ApplyPlotOptionsCheck.Checked = true;
                PlotTransparencyCheck.Checked = true;
                PlotLineweightsCheck.Checked = true;
                AutoCheckBox.Checked = true;
                AlternateSourceCheck.Checked = false;
                PlotStylesCheck.Checked = true;
                HideObjectsCheck.Checked = true;
                CenterPlotCheck.Checked = true;
                BlockNameTextBox.Text = "";
                // These enabled states are computed from check boxes that were just set.
                // `AutoCheckBox` is now checked, so `PlotPaperSpaceCheck` is enabled.
                // `PlotPaperSpaceCheck.Checked` is not reset, so the block-name box and the browse
                // button keep whatever state it has.
                PlotPaperSpaceCheck.Enabled = AutoCheckBox.Checked || AlternateSourceCheck.Checked;
                BlockNameTextBox.Enabled = (AutoCheckBox.Checked || AlternateSourceCheck.Checked) && PlotPaperSpaceCheck.Checked;
                BrowseButton.Enabled = (AutoCheckBox.Checked || AlternateSourceCheck.Checked) && PlotPaperSpaceCheck.Checked;
                AllowRemote.Checked = true;
                AllowLocalCheck.Checked = false;
                AllowTelemetry.Checked = true;
                ConfirmCheck.Checked = false;
                ModeOneRadio.Checked = true;
                RatioBox.Text = Support.StringTable.GetCodePage(3488);
                NameTextBox.Text = Support.StringTable.GetCodePage(3584);
                MinimizeOnCloseCheck.Checked = false;
                MinimizeToTrayCheck.Checked = false;
                AmountBox.Text = Support.StringTable.GetCodePage(2220);
                // Assigning a `NumericUpDown.Value` outside the control's `Minimum`/`Maximum`
                // throws. The values 1, 1 and 50 must therefore lie within each control's range.
                ScaleFactorNumeric.Value = 1;
                OffsetYNumeric.Value = 1;
                EnableScale.Checked = false;
                ScaleNumeric.Value = 50;
                ShowTrayIconCheck.Checked = false;
                AutoDefaultCheck.Checked = true;
                PrimaryCheckBox.Checked = true;
                TopMostCheck.Checked = false;
                // Clears the form's own `TopMost` to match the check box that was just unchecked.
                TopMost = false;
            }
        }
        public void ReloadConfiguration() { RefreshCatalog(); }
        public void OnValidatingSecret(object e, CancelEventArgs z) { ValidateAmount(e, z); }
        /// <summary>
        /// Rejects only empty text. A value made of spaces passes.
        /// </summary>
        public void ValidateRequiredName(object e, CancelEventArgs z) { if (CategoryComboBox.Text == "") { z.Cancel = true; ValidationErrors.SetError(CategoryComboBox, Support.StringTable.GetCodePage(4012)); } }
        public void ClearErrorOnNameBox(object e, EventArgs z) { ValidationErrors.SetError(RatioBox, ""); }
        public void UpdateStatusBar2() { ResetState(); }
        public void ClearErrorOnUser(object e, EventArgs z) { ValidationErrors.SetError(AmountTextBox, ""); }
        public void OnRefreshTick2(object e, EventArgs z) { RefreshPreview7(); }
        public void OnHostKeyDownRelay(object e, KeyEventArgs z) { OnHostKeyDown(e, z); }
        public void OnKeyUpInput2(object e, KeyEventArgs z) { HandleFilterKeyDown(e, z); }
        public void OnValidatingTimeoutField(object e, CancelEventArgs z) { ValidateTimeoutInput(e, z); }
        public void ResetTemporaryState() { InitializeDefaults2(null, null); }
        public static double ParseFractionText(string e) { return ParseNumericValue(e); }
        public void OnTimerElapsed(object e, EventArgs z) { SaveSettings6(); }
        public void OnLoadCompleted(object e, EventArgs z) { LoadSettings(); }
        public void OnKeyHandled(object e, KeyEventArgs z) { HandleGlobalKey(e, z); }
        public static double ParseIntervalText(string e) { return ParseDouble2(e); }
        public void OnFormClosingConfirm(object e, FormClosingEventArgs z) { OnFormClosing2(e, z); }
        public static double ParseTimeoutText(string e) { return TryParseDouble(e); }
        public void OnShownEvent(object e, EventArgs z) { HandleDeleteClick6(e, z); }
        public void OnValidatingCacheSize(object e, CancelEventArgs z) { ValidateNumericText(e, z); }
        /// <summary>
        /// Works like `IsPrimaryMachineAuthorized`, but it uses a different decimal salt in the
        /// second hash and compares against the third token (index 2) of the same property. Any
        /// exception returns false.
        /// </summary>
        public bool IsSecondaryMachineAuthorized()
        {
            string machineCode;
            ManagementObjectSearcher searcher;
            MD5 firstHasher;
            byte[] firstHash;
            StringBuilder hexBuilder;
            MD5 secondHasher;
            byte[] secondHash;
            StringBuilder digitBuilder;
            string[] specificationParts;
            try
            {
                machineCode = "";
                searcher = new ManagementObjectSearcher(Support.StringTable.GetCodePage(2062));
                foreach (ManagementObject adapter in searcher.Get())
                {
                    if (System.Convert.ToBoolean(adapter[Support.StringTable.GetCodePage(2160)]))
                    {
                        machineCode = adapter[Support.StringTable.GetCodePage(2182)].ToString();
                        break;
                    }
                }
                firstHasher = MD5.Create();
                firstHash = firstHasher.ComputeHash(Encoding.UTF8.GetBytes(machineCode));
                hexBuilder = new StringBuilder();
                for (int index = 0; index < firstHash.Length; index++)
                {
                    hexBuilder.Append(firstHash[index].ToString(Support.StringTable.GetCodePage(2206)));
                }
                machineCode = hexBuilder.ToString().Substring(16, 4).ToUpper();
                secondHasher = MD5.Create();
                // Because the salt differs, the four-digit code, and so the chosen string-table
                // value, can differ from the primary check's result on the same machine.
                secondHash = secondHasher.ComputeHash(Encoding.UTF8.GetBytes(machineCode + 666563895.ToString()));
                digitBuilder = new StringBuilder();
                for (int index = 0; index < secondHash.Length; index++)
                {
                    digitBuilder.Append(secondHash[index]);
                }
                machineCode = digitBuilder.ToString().Substring(0, 4);
                if (System.Convert.ToInt32(machineCode) < 2200)
                {
                    machineCode = Support.StringTable.GetCodePage(2214);
                }
                else
                {
                    machineCode = Support.StringTable.GetCodePage(2220);
                }
                specificationParts = ((string)Management2.SystemInfoProvider.GetInstance().GetProperties()[Support.StringTable.GetCodePage(2226)]).Split(' ');
                // A property with fewer than three tokens makes this index throw, and the catch
                // then returns false.
                if (machineCode == specificationParts[2])
                {
                    return true;
                }
            }
            catch { }
            return false;
        }
        public void ShrinkColumnWidth(ListView e, int z) { RemoveDuplicateItems(e, z); }
        public void OnLayoutChanged(object e, EventArgs z) { OnApplyClick9(e, z); }
    }
}
