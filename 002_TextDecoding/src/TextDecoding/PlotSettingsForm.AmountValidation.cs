/*
 * Event handlers and checks for the settings form: field validators, error-clearing routines on
 * the shared ValidationErrors provider, a sort toggle for ItemsListView, a list keyboard handler
 * and a hardware-derived key check. Most public members only forward their arguments to another
 * member of the form, so their behavior lives in the target. The validators set Cancel on the
 * CancelEventArgs to keep focus in the bad field and attach a message to ValidationErrors, and the
 * clear routines remove it again by setting an empty message. ToggleColumnSort keeps SortOrder and
 * SortedColumn between clicks, so each click flips the direction and moves the highlight.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace TextDecoding {
    public partial class PlotSettingsForm : System.Windows.Forms.Form {
        /// <summary>
        /// Builds a four-character fingerprint from the first management object whose flag property
        /// is true, hashes it again with a fixed suffix, maps the result to one of two string-table
        /// values and compares that value with the fifth space-separated word of a system property.
        /// Any exception on the way ends in false.
        /// </summary>
        public bool IsLicenseValid2() {
            try {
                // If no object has its flag set, the fingerprint stays at this initial value and
                // the remaining steps still run on it.
                string fingerprint = "";
                System.Management.ManagementObjectSearcher searcher = new System.Management.ManagementObjectSearcher(Support.StringTable.GetCodePage(2062));
                foreach (System.Management.ManagementObject adapter in searcher.Get()) {
                    // Only the first matching object is used; a null property converts to false,
                    // and text that Convert.ToBoolean cannot read throws into the catch.
                    if (System.Convert.ToBoolean(adapter[Support.StringTable.GetCodePage(2160)])) {
                        fingerprint = adapter[Support.StringTable.GetCodePage(2182)].ToString();
                        break;
                    }
                }
                System.Security.Cryptography.MD5 firstHasher = System.Security.Cryptography.MD5.Create();
                byte[] firstHash = firstHasher.ComputeHash(System.Text.Encoding.UTF8.GetBytes(fingerprint));
                System.Text.StringBuilder hexText = new System.Text.StringBuilder();
                for (int index = 0; index < firstHash.Length; index++) {
                    // Each hash byte is formatted with a string-table format string and appended
                    // in order.
                    hexText.Append(firstHash[index].ToString(Support.StringTable.GetCodePage(2206)));
                }
                // Takes four characters starting at offset 16 and upper-cases them; if the
                // formatted text were shorter than 20 characters, Substring would throw and the
                // method returns false.
                fingerprint = hexText.ToString().Substring(16, 4).ToUpper();
                System.Security.Cryptography.MD5 secondHasher = System.Security.Cryptography.MD5.Create();
                // The fingerprint is joined with the decimal text of a fixed integer before the
                // second hash.
                byte[] secondHash = secondHasher.ComputeHash(System.Text.Encoding.UTF8.GetBytes(fingerprint + 1061902908.ToString()));
                System.Text.StringBuilder digitText = new System.Text.StringBuilder();
                for (int index = 0; index < secondHash.Length; index++) {
                    // Bytes are appended as unpadded decimal numbers, so each adds one to three
                    // digits; bytes 7, 200 and 15 give "720015".
                    digitText.Append(secondHash[index]);
                }
                // Sixteen bytes always yield at least sixteen digits, so taking the first four
                // cannot run past the end; "720015…" gives "7200".
                fingerprint = digitText.ToString().Substring(0, 4);
                // "7200" is not below 2200 and selects the second entry; a leading zero byte gives
                // text such as "0720", which parses as 720 and selects the first.
                if (System.Convert.ToInt32(fingerprint) < 2200) {
                    fingerprint = Support.StringTable.GetCodePage(2214);
                } else {
                    fingerprint = Support.StringTable.GetCodePage(2220);
                }
                // A null property makes Split throw, and fewer than five words makes parts[4]
                // throw; both end in false.
                string systemText = (string)Management2.SystemInfoProvider.GetDefault().GetProperties()[Support.StringTable.GetCodePage(2226)];
                string[] parts = systemText.Split(new char[] { ' ' });
                if (fingerprint == parts[4]) {
                    return true;
                }
            } catch {
            }
            return false;
        }
        public static void MarkControlInvalid(System.Windows.Forms.Control e, string z, string aa) {
            ShowHint(e, z, aa);
        }
        /// <summary>
        /// An empty message removes the error icon set on NameTextBox2 by the numeric validators.
        /// </summary>
        public void ClearAmountError2(object e, System.EventArgs z) {
            ValidationErrors.SetError(NameTextBox2, "");
        }
        public static void ReportControlError(System.Windows.Forms.Control e, string z, string aa) {
            ShowControlHint(e, z, aa);
        }
        public void HandleKeyInput(object e, System.Windows.Forms.KeyEventArgs z) {
            OnListKeyShortcut(e, z);
        }
        public void HandleColumnResize(System.Windows.Forms.ListView e, int z) {
            ResizeColumn(e, z);
        }
        public void ValidateCategoryLeaving(object e, System.ComponentModel.CancelEventArgs z) {
            ValidateCategory2(e, z);
        }
        public void RefreshItems() {
            RefreshPreview7();
        }
        public void HandleColumnClick4(object e, System.Windows.Forms.ColumnClickEventArgs z) {
            ItemsListView_ColumnClick(e, z);
        }
        public void HandleFormLoad(object e, System.EventArgs z) {
            LoadSettings();
        }
        public void SortByColumn(object e, System.Windows.Forms.ColumnClickEventArgs z) {
            ItemsListView_ColumnClick(e, z);
        }
        /// <summary>
        /// Forwards through SortByColumn to ItemsListView_ColumnClick.
        /// </summary>
        public void RequestColumnSort(object e, System.Windows.Forms.ColumnClickEventArgs z) {
            SortByColumn(e, z);
        }
        public void HandleSaveClick5(object e, System.EventArgs z) {
            SaveSettings6();
        }
        public void HandleFormClosing2(object e, System.Windows.Forms.FormClosingEventArgs z) {
            AllowFormClosing(e, z);
        }
        public void ValidateCategoryRequired2(object e, System.ComponentModel.CancelEventArgs z) {
            // Only an exactly empty text fails, so text made only of spaces passes.
            if (CategoryComboBox.Text == "") {
                z.Cancel = true;
                ValidationErrors.SetError(CategoryComboBox, Support.StringTable.GetCodePage(4012));
            }
        }
        public void ValidateOwnerEntry(object e, System.ComponentModel.CancelEventArgs z) {
            ValidateProfileName(e, z);
        }
        public void ValidateCodeEntry(object e, System.ComponentModel.CancelEventArgs z) {
            HandleValidating(e, z);
        }
        public bool IsDataComplete() {
            return IsPanelVisible();
        }
        public void ValidateAmountNumeric(object e, System.ComponentModel.CancelEventArgs z) {
            try {
                System.Convert.ToDouble(NameTextBox2.Text);
            } catch (System.Exception) {
                z.Cancel = true;
                NameTextBox2.SelectAll();
                ValidationErrors.SetError(NameTextBox2, Support.StringTable.GetCodePage(4032));
            }
        }
        public void HandleColumnReorder(System.Windows.Forms.ListView e, int z) {
            ColumnHighlightChanged(e, z);
        }
        /// <summary>
        /// Goes on to HandleApplyClick9 and from there to OnCheckedChanged2.
        /// </summary>
        public void HandleRefresh2(object e, System.EventArgs z) {
            HandleApplyClick9(e, z);
        }
        public void ClearNameError3(object e, System.EventArgs z) {
            ValidationErrors.SetError(NameTextBox, "");
        }
        public void HandleColumnDoubleClick(object e, System.Windows.Forms.ColumnClickEventArgs z) {
            ItemsListView_ColumnClick(e, z);
        }
        public static double ParseAmount4(string e) {
            return ParseCount(e);
        }
        public static void ShowFieldMessage(System.Windows.Forms.Control e, string z, string aa) {
            ShowHint(e, z, aa);
        }
        public static double TryParseDouble2(string e) {
            double z = double.NaN;
            try {
                z = System.Convert.ToDouble(e);
            } catch (System.Exception) {
            }
            return z;
        }
        public void HandleDetailsOpen(object e, System.EventArgs z) {
            HandleExitClick(e, z);
        }
        public void HandleDetailsClose(object e, System.EventArgs z) {
            HandleApplyClick10(e, z);
        }
        public void HandleSelectionChanged7(object e, System.EventArgs z) {
            UpdateListState(e, z);
        }
        public void ValidateAmountPositive(object e, System.ComponentModel.CancelEventArgs z) {
            double aa = ParseAmount2(AmountTextBox.Text);
            // A NaN result or any value at or below zero cancels; a parsed 0 or -3 is rejected,
            // while 2.5 passes.
            if (double.IsNaN(aa) || aa <= 0d) {
                z.Cancel = true;
                AmountTextBox.SelectAll();
                ValidationErrors.SetError(AmountTextBox, Support.StringTable.GetCodePage(2038));
            }
        }
        public void HandleCloseClick2(object e, System.EventArgs z) {
            HandleTextChangedAction(e, z);
        }
        public void ClearNoteError5(object e, System.EventArgs z) {
            ClearNoteError4(e, z);
        }
        public void ToggleColumnSort(object e, System.Windows.Forms.ColumnClickEventArgs z) {
            // The whole method does nothing unless the string-table feature check returns true.
            if (Support.StringTable.IsFeatureEnabled(2036)) {
                // BeginUpdate and EndUpdate bracket the header, sort and color changes so the list
                // repaints once.
                ItemsListView.BeginUpdate();
                char ascending = '∧';
                char descending = '∨';
                // These characters are trimmed from the header end to strip an earlier arrow and
                // its padding before a new one is added.
                char[] markers = new char[] { ascending, descending, ' ' };
                System.Windows.Forms.ColumnHeader header = ItemsListView.Columns[z.Column];
                string marker = null;
                // SortOrder flips between 0 and 1; any other value leaves marker null, so the
                // header text is left unchanged while the sort below still runs.
                if (SortOrder == 0) {
                    SortOrder = 1;
                    marker = ascending.ToString();
                } else if (SortOrder == 1) {
                    SortOrder = 0;
                    marker = descending.ToString();
                }
                if (marker != null) {
                    string title = header.Text.TrimEnd(markers);
                    // Estimates the header's width in characters at 17 pixels each; a 170-pixel
                    // header titled "Name" gives 10 - 4 - 1 = 5, so the arrow is left-padded to
                    // five characters and the header becomes "Name" followed by four spaces and
                    // the arrow.
                    int padding = (int)(header.Width / 17d) - title.Length - 1;
                    if (padding > 0) {
                        marker = marker.PadLeft(padding, ' ');
                    }
                    header.Text = title + marker;
                }
                // Convert.ToBoolean passes true for SortOrder 1 and false for 0, reflecting the
                // value just flipped.
                ItemsListView.ListViewItemSorter = new ListSorting.ListViewColumnSorter(z.Column, System.Convert.ToBoolean(SortOrder));
                ItemsListView.Sort();
                int itemCount = ItemsListView.Items.Count;
                // A value of -1 means no column has been highlighted yet.
                if (SortedColumn != -1) {
                    for (int index = 0; index < itemCount; index++) {
                        // UseItemStyleForSubItems must be false, or each sub-item's BackColor is
                        // ignored in favor of the item's style.
                        ItemsListView.Items[index].UseItemStyleForSubItems = false;
                        ItemsListView.Items[index].SubItems[SortedColumn].BackColor = System.Drawing.Color.White;
                        if (z.Column != SortedColumn) {
                            System.Windows.Forms.ColumnHeader previous = ItemsListView.Columns[SortedColumn];
                            previous.Text = previous.Text.TrimEnd(markers);
                        }
                    }
                }
                for (int index = 0; index < itemCount; index++) {
                    ItemsListView.Items[index].UseItemStyleForSubItems = false;
                    ItemsListView.Items[index].SubItems[z.Column].BackColor = System.Drawing.Color.WhiteSmoke;
                    // SortedColumn is only recorded inside this loop, so it changes only when the
                    // list holds items.
                    SortedColumn = z.Column;
                }
                ItemsListView.EndUpdate();
            }
        }
        public bool IsFormDirty2() {
            return IsConnectionOpen();
        }
        public void HandleApplyClick9(object e, System.EventArgs z) {
            OnCheckedChanged2(e, z);
        }
        public void ValidateTotalNumeric(object e, System.ComponentModel.CancelEventArgs z) {
            try {
                System.Convert.ToDouble(NameTextBox2.Text);
            } catch (System.Exception) {
                z.Cancel = true;
                NameTextBox2.SelectAll();
                ValidationErrors.SetError(NameTextBox2, Support.StringTable.GetCodePage(4032));
            }
        }
        public void ValidateEndDate(object e, System.ComponentModel.CancelEventArgs z) {
            OnValidatingInterval(e, z);
        }
        public void HandleResetClick8(object e, System.EventArgs z) {
            InitializeDefaults2(e, z);
        }
        public bool IsSearchActive() {
            return IsFirstRun();
        }
        public void SelectFirstItem(object e, System.EventArgs z) {
            SortResultsByColumn(ItemsListView, 0);
        }
        /// <summary>
        /// Forwards through HandleSelectionChanged7 to UpdateListState.
        /// </summary>
        public void HandleRefreshRequest2(object e, System.EventArgs z) {
            HandleSelectionChanged7(e, z);
        }
        public void HandleFormShutdown(object e, System.Windows.Forms.FormClosingEventArgs z) {
            HandleFormClosingPrompt(e, z);
        }
        public void ClearCityError(object e, System.EventArgs z) {
            ValidationErrors.SetError(RatioBox, "");
        }
        /// <summary>
        /// Clears the message that ValidateAmountPositive attaches to AmountTextBox.
        /// </summary>
        public void ClearQuantityError(object e, System.EventArgs z) {
            ValidationErrors.SetError(AmountTextBox, "");
        }
        public bool IsReadyToSubmit() {
            return CheckActivation();
        }
        public void HandleColumnWidthChange(System.Windows.Forms.ListView e, int z) {
            RemoveDuplicateItems(e, z);
        }
        public bool IsUserAuthorized() {
            return IsLicenseKeyValidA();
        }
        public void HandleHeaderClick(object e, System.Windows.Forms.ColumnClickEventArgs z) {
            HandleColumnClick2(e, z);
        }
        public void ValidateRequiredFields(object e, System.ComponentModel.CancelEventArgs z) {
            ValidateTargetName(e, z);
        }
        /// <summary>
        /// Forwards through ValidateExit to OnEmailValidating.
        /// </summary>
        public void ValidateCloseRequest(object e, System.ComponentModel.CancelEventArgs z) {
            ValidateExit(e, z);
        }
        public void HandleHelpClick5(object e, System.EventArgs z) {
            HandleSelectionChanged8(e, z);
        }
        public void HandleUndoClick2(object e, System.EventArgs z) {
            ShowTooltipForControl(e, z);
        }
        public void HandleRedoClick2(object e, System.EventArgs z) {
            HandleSearchChanged(e, z);
        }
        public void HandleCopyClick5(object e, System.EventArgs z) {
            HandlePlaceholder(e, z);
        }
        public void ReloadData3() {
            LoadSettings();
        }
        public void HandleTimerTick4(object e, System.EventArgs z) {
            OnSearchClick(e, z);
        }
        public void HandleListKeyDown(object e, System.Windows.Forms.KeyEventArgs z) {
            // Ctrl+A selects every item; Delete without Ctrl removes the selection, and
            // Ctrl+Delete does nothing here.
            if (z.Control) {
                if (z.KeyCode == System.Windows.Forms.Keys.A) {
                    foreach (System.Windows.Forms.ListViewItem aa in ItemsListView.Items) {
                        aa.Selected = true;
                    }
                }
            } else if (z.KeyCode == System.Windows.Forms.Keys.Delete) {
                // Removal of the selected items is handed to ListViewItemMover, which receives the
                // list itself.
                ListViewReordering.ListViewItemMover.RelayToRemoveSelectionAF(ItemsListView);
            }
        }
        public void ValidateExit(object e, System.ComponentModel.CancelEventArgs z) {
            OnEmailValidating(e, z);
        }
    }
}
