namespace TextDecoding {
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Management;
    using System.Security.Cryptography;
    using System.Text;
    using System.Windows.Forms;
    using Microsoft.Win32;

    public partial class PlotSettingsForm : Form {
        public void ClearTitleError(object sender, EventArgs e) {
            ValidationErrors.SetError(RatioBox, "");
        }

        public void ClearStatusError2(object sender, EventArgs e) {
            ValidationErrors.SetError(CategoryComboBox, "");
        }

        public void HandleFormClosing7(object sender, FormClosingEventArgs e) {
            AllowFormClosing(sender, e);
        }

        public bool VerifyLicenseFirst() {
            try {
                string code = "";
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(Support.StringTable.GetCodePage(2062));
                foreach (ManagementObject item in searcher.Get()) {
                    if (Convert.ToBoolean(item[Support.StringTable.GetCodePage(2160)])) {
                        code = item[Support.StringTable.GetCodePage(2182)].ToString();
                        break;
                    }
                }
                MD5 firstHasher = MD5.Create();
                byte[] firstHash = firstHasher.ComputeHash(Encoding.UTF8.GetBytes(code));
                StringBuilder firstBuilder = new StringBuilder();
                for (int i = 0; i <= firstHash.Length - 1; i++) {
                    firstBuilder.Append(firstHash[i].ToString(Support.StringTable.GetCodePage(2206)));
                }
                code = firstBuilder.ToString().Substring(16, 4).ToUpper();
                MD5 secondHasher = MD5.Create();
                byte[] secondHash = secondHasher.ComputeHash(Encoding.UTF8.GetBytes(code + 1351762074.ToString()));
                StringBuilder secondBuilder = new StringBuilder();
                for (int i = 0; i <= secondHash.Length - 1; i++) {
                    secondBuilder.Append(secondHash[i]);
                }
                code = secondBuilder.ToString().Substring(0, 4);
                if (Convert.ToInt32(code) < 2200) {
                    code = Support.StringTable.GetCodePage(2214);
                } else {
                    code = Support.StringTable.GetCodePage(2220);
                }
                string licenseText = (string)Management2.SystemInfoProvider.GetInstance().GetLicenseData()[(object)Support.StringTable.GetCodePage(2226)];
                string[] parts = licenseText.Split(new char[] { ' ' });
                if (code == parts[0]) {
                    return true;
                }
            }
            catch {
            }
            return false;
        }

        public void ValidateStatus(object sender, CancelEventArgs e) {
            if (CategoryComboBox.Text == "") {
                e.Cancel = true;
                ValidationErrors.SetError(CategoryComboBox, Support.StringTable.GetCodePage(4012));
            }
        }

        public void HandleColumnClick5(object sender, ColumnClickEventArgs e) {
            OnColumnSortCompleted(sender, e);
        }

        public bool CheckActivation() {
            return IsMachineLicensed();
        }

        public static void ApplyControlText(Control control, string text, string caption) {
            ShowControlCaption(control, text, caption);
        }

        public void HandleListKeyDown2(object sender, KeyEventArgs e) {
            if (e.Control) {
                if (e.KeyCode == Keys.A) {
                    foreach (ListViewItem item in ItemsListView.Items) {
                        item.Selected = true;
                    }
                }
            } else if (e.KeyCode == Keys.Delete) {
                ListViewReordering.ListViewItemMover.RelayToRemoveSelectionAF(ItemsListView);
            }
        }

        public void HandleAddClick2(object sender, EventArgs e) {
            RefreshLayerCheckList();
        }

        public void HandleSaveClick6(object sender, EventArgs e) {
            OnPreviewChanged(sender, e);
        }

        public static void SetControlText(Control control, string text, string caption) {
            SetControlText2(control, text, caption);
        }

        public bool CheckInstallDate() {
            return IsDataComplete();
        }

        public void HandleTitleChanged(object sender, EventArgs e) {
            ClearTitleError(sender, e);
        }

        public void LoadRecentItems(object sender, EventArgs e) {
            if (Support.StringTable.IsFeatureEnabled(2012)) {
                return;
            }
            string[] entries = null;
            try {
                entries = (string[])Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(1834), (object)"");
            }
            catch (Exception) {
            }
            if (entries == null) {
                return;
            }
            foreach (string entry in entries) {
                string[] fields = entry.Split(new char[] { ',' });
                ListViewItem item = ItemsListView.Items.Add(fields[0]);
                item.SubItems.Add(fields[1]);
                item.SubItems.Add(fields[2]);
                item.SubItems.Add(fields[3]);
            }
        }

        public bool IsStartupAllowed() {
            return HasRows();
        }

        public void HandleSearchChanged2(object sender, EventArgs e) {
            HandleNextClick4(sender, e);
        }

        public void HandleColumnWidthChanged(ListView listView, int column) {
            RemoveDuplicateItems(listView, column);
        }

        public void HandleItemActivated2(object sender, EventArgs e) {
            UpdateListState(sender, e);
        }

        public void HandleOptionClick(object sender, EventArgs e) {
            OnOptionClick(sender, e);
        }

        public void HandleGridKeyDown(object sender, KeyEventArgs e) {
            OnListKeyDown2(sender, e);
        }

        public void HandleValidatingEmail(object sender, CancelEventArgs e) {
            ValidateEndpoint(sender, e);
        }

        public void HandleReportClick(object sender, EventArgs e) {
            HandleOpenLogClick(sender, e);
        }

        public void ClearNameError2(object sender, EventArgs e) {
            ValidationErrors.SetError(NameTextBox, "");
        }

        public void HandleColumnSort(object sender, ColumnClickEventArgs e) {
            if (Support.StringTable.IsFeatureEnabled(2016)) {
                ItemsListView.BeginUpdate();
                string text = "";
                char ascendingMark = '∧';
                char descendingMark = '∨';
                int padding = 0;
                if (SortOrder == 0) {
                    SortOrder = 1;
                    text = ItemsListView.Columns[e.Column].Text;
                    text = text.TrimEnd(new char[] { ascendingMark, descendingMark, ' ' });
                    padding = (int)(ItemsListView.Columns[e.Column].Width / 17d) - text.Length - 1;
                    string marker = ascendingMark.ToString();
                    if (padding > 0) {
                        marker = marker.PadLeft(padding, ' ');
                    }
                    ItemsListView.Columns[e.Column].Text = text + marker;
                } else if (SortOrder == 1) {
                    SortOrder = 0;
                    text = ItemsListView.Columns[e.Column].Text;
                    text = text.TrimEnd(new char[] { ascendingMark, descendingMark, ' ' });
                    padding = (int)(ItemsListView.Columns[e.Column].Width / 17d) - text.Length - 1;
                    string marker = descendingMark.ToString();
                    if (padding > 0) {
                        marker = marker.PadLeft(padding, ' ');
                    }
                    ItemsListView.Columns[e.Column].Text = text + marker;
                }
                ItemsListView.ListViewItemSorter = (IComparer)new ListSorting.ListViewColumnSorter(e.Column, Convert.ToBoolean(SortOrder));
                ItemsListView.Sort();
                int count = ItemsListView.Items.Count;
                if (SortedColumn != -1) {
                    for (int i = 0; i <= count - 1; i++) {
                        ItemsListView.Items[i].UseItemStyleForSubItems = false;
                        ItemsListView.Items[i].SubItems[SortedColumn].BackColor = Color.White;
                        if (e.Column != SortedColumn) {
                            ColumnHeader header = ItemsListView.Columns[SortedColumn];
                            header.Text = Convert.ToString(ItemsListView.Columns[SortedColumn].Text.TrimEnd(new char[] { ascendingMark, descendingMark, ' ' }));
                        }
                    }
                }
                for (int i = 0; i <= count - 1; i++) {
                    ItemsListView.Items[i].UseItemStyleForSubItems = false;
                    ItemsListView.Items[i].SubItems[e.Column].BackColor = Color.WhiteSmoke;
                    SortedColumn = e.Column;
                }
                ItemsListView.EndUpdate();
            }
        }

        public void HandleFormActivated(object sender, EventArgs e) {
            InitializeDefaults2(sender, e);
        }

        public bool CanEditRecords() {
            return IsFilterEnabled();
        }

        public void ResetForm3() {
            UpdateStatusBar2();
        }

        public void ValidateNumericText(object sender, CancelEventArgs e) {
            try {
                Convert.ToDouble(LabelTextBox.Text);
            }
            catch (Exception) {
                e.Cancel = true;
                LabelTextBox.SelectAll();
                ValidationErrors.SetError(LabelTextBox, Support.StringTable.GetCodePage(4032));
            }
        }

        public bool IsTrialValid() {
            return IsMachineLicensed();
        }

        public void HandleDeleteClick7(object sender, EventArgs e) {
            OnSortClick3(sender, e);
        }

        public void HandleAddNewClick(object sender, EventArgs e) {
            HandleFilesDropped(sender, e);
        }

        public void ClearNumberError(object sender, EventArgs e) {
            ValidationErrors.SetError(LabelTextBox, "");
        }

        public void UpdateInfoTooltip2(object sender, EventArgs e) {
            InfoToolTip.SetToolTip(StatusLabel2, StatusLabel2.Text);
        }

        public void HandleCloseClick(object sender, EventArgs e) {
            OnCloseClicked(sender, e);
        }

        public void HandleEditClick2(object sender, EventArgs e) {
            OnModeChanged(sender, e);
        }

        public void HandleColumnReorder2(ListView listView, int column) {
            HandleColumnResize(listView, column);
        }

        public void ValidateStatusSelection(object sender, CancelEventArgs e) {
            if (CategoryComboBox.Text == "") {
                e.Cancel = true;
                ValidationErrors.SetError(CategoryComboBox, Support.StringTable.GetCodePage(4012));
            }
        }

        public bool VerifyLicenseSecond() {
            try {
                string code = "";
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(Support.StringTable.GetCodePage(2062));
                foreach (ManagementObject item in searcher.Get()) {
                    if (Convert.ToBoolean(item[Support.StringTable.GetCodePage(2160)])) {
                        code = item[Support.StringTable.GetCodePage(2182)].ToString();
                        break;
                    }
                }
                MD5 firstHasher = MD5.Create();
                byte[] firstHash = firstHasher.ComputeHash(Encoding.UTF8.GetBytes(code));
                StringBuilder firstBuilder = new StringBuilder();
                for (int i = 0; i <= firstHash.Length - 1; i++) {
                    firstBuilder.Append(firstHash[i].ToString(Support.StringTable.GetCodePage(2206)));
                }
                code = firstBuilder.ToString().Substring(16, 4).ToUpper();
                MD5 secondHasher = MD5.Create();
                byte[] secondHash = secondHasher.ComputeHash(Encoding.UTF8.GetBytes(code + 1061902908.ToString()));
                StringBuilder secondBuilder = new StringBuilder();
                for (int i = 0; i <= secondHash.Length - 1; i++) {
                    secondBuilder.Append(secondHash[i]);
                }
                code = secondBuilder.ToString().Substring(0, 4);
                if (Convert.ToInt32(code) < 2200) {
                    code = Support.StringTable.GetCodePage(2214);
                } else {
                    code = Support.StringTable.GetCodePage(2220);
                }
                string licenseText = (string)Management2.SystemInfoProvider.GetInstance().GetLicenseData()[(object)Support.StringTable.GetCodePage(2226)];
                string[] parts = licenseText.Split(new char[] { ' ' });
                if (code == parts[4]) {
                    return true;
                }
            }
            catch {
            }
            return false;
        }

        public void HandleStartup2(object sender, EventArgs e) {
            HandleSelectionChanged3(sender, e);
        }

        public void HandleFormClosed(object sender, FormClosingEventArgs e) {
            AllowFormClosing(sender, e);
        }

        public void HandleListKeyForward(object sender, KeyEventArgs e) {
            HandleGridKeyDown(sender, e);
        }

        public bool IsFilterEnabled() {
            return IsRegistryWritable();
        }

        public void ClearTypeError3(object sender, EventArgs e) {
            ValidationErrors.SetError(TypeComboBox, "");
        }

        public void HandleSelectionChanged(object sender, EventArgs e) {
            UpdateListState(sender, e);
        }

        public void HandleIndexChanged(object sender, EventArgs e) {
            UpdateListState(sender, e);
        }

        public void ValidateQuantity(object sender, CancelEventArgs e) {
            double value = ParseAmount2(AmountBox.Text);
            if (double.IsNaN(value) || value <= 0d) {
                e.Cancel = true;
                AmountBox.SelectAll();
                ValidationErrors.SetError(AmountBox, Support.StringTable.GetCodePage(2038));
            }
        }

        public static double ParseNumber4(string text) {
            return ParseRatio2(text);
        }

        public void HandleFormLoaded(object sender, EventArgs e) {
            LoadSettings();
        }

        public void HandleFormClosingRelay(object sender, FormClosingEventArgs e) {
            AllowFormClosing(sender, e);
        }

        public void HandleTimerTick3(object sender, EventArgs e) {
            HandleHelpClick3(sender, e);
        }

        public void HandleValidatingComplete(object sender, CancelEventArgs e) {
            ValidateNumericField(sender, e);
        }

        public void HandleApplyClick10(object sender, EventArgs e) {
            InitializeDefaults2(sender, e);
        }

        public void HandleResetClick2(object sender, EventArgs e) {
            InitializeDefaults2(sender, e);
        }

        public void UpdatePanelTooltip(object sender, EventArgs e) {
            string tip = "";
            if (TipIndex == 0) {
                tip = Support.StringTable.GetCodePage(1858);
            } else if (TipIndex == 1) {
                tip = Support.StringTable.GetCodePage(1882);
            } else if (TipIndex == 2) {
                tip = Support.StringTable.GetCodePage(1906);
            } else if (TipIndex == 3) {
                tip = Support.StringTable.GetCodePage(1930);
            } else if (TipIndex == 4) {
                tip = Support.StringTable.GetCodePage(1954);
            }
            InfoToolTip.SetToolTip(PreviewPanel, tip);
        }
    }
}
