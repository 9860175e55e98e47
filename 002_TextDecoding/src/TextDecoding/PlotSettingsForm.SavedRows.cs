/*
 * Partial form class code for a list view of saved rows. It sorts the list by a clicked column and
 * marks the header, loads rows from a registry multi-string value, merges rows with equal keys,
 * clears registry values, and validates text boxes. Most public members are one-line relays that
 * pass their arguments to handlers in other parts of the class. Two checks derive a short code
 * through two MD5 rounds from a WMI property and compare it with one field of a space-separated
 * system property. SortOrder and SortedColumn hold sort state between header clicks.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ServiceModel;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using System.Collections;
using System.Management;
using System.Security.Cryptography;


namespace TextDecoding
{
    public partial class PlotSettingsForm : Form
    {
        /// <summary>
        /// Runs only when feature 2092 is enabled. Each click flips SortOrder between 0 and 1,
        /// rewrites the clicked header with a direction marker, sorts, and shades the sorted
        /// column. The sorter gets Convert.ToBoolean(SortOrder), so it gets true right after the 0
        /// to 1 step and false after the 1 to 0 step.
        /// </summary>
        public void SortByColumn2(object e, System.Windows.Forms.ColumnClickEventArgs z)
        {
            if (Support.StringTable.IsFeatureEnabled(2092))
            {
                ItemsListView.BeginUpdate();
                string aa = "";
                // ab and ac are the two markers. TrimEnd strips both of them and spaces before a
                // marker is added, so repeated clicks replace the marker instead of stacking them.
                char ab = '∧';
                char ac = '∨';
                int ad = 0;
                string ae;
                string af;
                int ag = 0;
                int ah = 0;
                int ai = 0;
                // If SortOrder holds anything other than 0 or 1, no header text changes, but the
                // sort still runs, with true for any nonzero value.
                if (SortOrder == 0)
                {
                    SortOrder = 1;
                    aa = Convert.ToString(ItemsListView.Columns[z.Column].Text).TrimEnd(ab, ac, ' ');
                    // Padding is the header width divided by 17 and truncated, minus the title
                    // length, minus 1. For width 170 and a four-letter title this is 10 - 4 - 1 =
                    // 5, and PadLeft(5) on the one-character marker puts four spaces before it. If
                    // the result is 0 or less, the marker is added with no spaces.
                    ad = Convert.ToInt32(Convert.ToInt32((int)((double)ItemsListView.Columns[z.Column].Width / System.Convert.ToDouble(17))) - aa.Length - 1);
                    ae = Convert.ToString(ab);
                    if (ad > 0)
                    {
                        ae = Convert.ToString(ae.PadLeft(ad, ' '));
                    }
                    ItemsListView.Columns[z.Column].Text = Convert.ToString(aa + ae);
                }
                else if (SortOrder == 1)
                {
                    SortOrder = 0;
                    aa = Convert.ToString(ItemsListView.Columns[z.Column].Text).TrimEnd(ab, ac, ' ');
                    ad = Convert.ToInt32(Convert.ToInt32((int)((double)ItemsListView.Columns[z.Column].Width / System.Convert.ToDouble(17))) - aa.Length - 1);
                    af = Convert.ToString(ac);
                    if (ad > 0)
                    {
                        af = Convert.ToString(af.PadLeft(ad, ' '));
                    }
                    ItemsListView.Columns[z.Column].Text = Convert.ToString(aa + af);
                }
                // The sorter must be assigned before Sort(), which uses it to order the items.
                ItemsListView.ListViewItemSorter = (System.Collections.IComparer)(new ListSorting.ListViewColumnSorter(z.Column, Convert.ToBoolean(SortOrder)));
                ItemsListView.Sort();
                ag = ItemsListView.Items.Count;
                // -1 means no column has been shaded yet. Otherwise the previous column goes back
                // to white, and its header marker is removed when a different column was clicked.
                if (SortedColumn != -1)
                {
                    for (ah = 0; ah <= ag - 1; ah++)
                    {
                        // Sub-item BackColor only shows when UseItemStyleForSubItems is false.
                        ItemsListView.Items[ah].UseItemStyleForSubItems = false;
                        ItemsListView.Items[ah].SubItems[SortedColumn].BackColor = System.Drawing.Color.White;
                        if (z.Column != SortedColumn)
                        {
                            ItemsListView.Columns[SortedColumn].Text = Convert.ToString(Convert.ToString(ItemsListView.Columns[SortedColumn].Text).TrimEnd(ab, ac, ' '));
                        }
                    }
                }
                // SortedColumn is set inside this loop, so it keeps its old value when the list
                // has no items.
                for (ai = 0; ai <= ag - 1; ai++)
                {
                    ItemsListView.Items[ai].UseItemStyleForSubItems = false;
                    ItemsListView.Items[ai].SubItems[z.Column].BackColor = System.Drawing.Color.WhiteSmoke;
                    SortedColumn = z.Column;
                }
                // Pairs with BeginUpdate above, so the list repaints once after all header, sort
                // and color changes.
                ItemsListView.EndUpdate();
            }
        }

        /// <summary>
        /// Picks the preview panel tooltip for TipIndex 0 to 4. Any other index leaves the text
        /// empty, and that empty text is still passed to SetToolTip.
        /// </summary>
        public void UpdatePanelTip(object e, System.EventArgs z)
        {
            string aa = "";
            if (TipIndex == 0)
            {
                aa = Support.StringTable.GetCodePage(1858);
            }
            else if (TipIndex == 1)
            {
                aa = Support.StringTable.GetCodePage(1882);
            }
            else if (TipIndex == 2)
            {
                aa = Support.StringTable.GetCodePage(1906);
            }
            else if (TipIndex == 3)
            {
                aa = Support.StringTable.GetCodePage(1930);
            }
            else if (TipIndex == 4)
            {
                aa = Support.StringTable.GetCodePage(1954);
            }
            FormToolTip.SetToolTip(PreviewPanel, aa);
        }

        public void OnTipRefresh(object e, System.EventArgs z)
        {
            HandleSelectionLoad(e, z);
        }

        /// <summary>
        /// ParseAmountSafe calls this method, which passes the text on to TryParseDouble.
        /// ParseAmountText2 and ParseAmountInvariant form a separate chain that ends in
        /// ParseIntervalText.
        /// </summary>
        public static double ParseAmount(string e)
        {
            return TryParseDouble(e);
        }

        public void HandleListKey(object e, System.Windows.Forms.KeyEventArgs z)
        {
            OnListKeyShortcut(e, z);
        }

        /// <summary>
        /// Each call creates a new ToolTip. The tip stays 5 s, appears after 1 s, and takes 0.5 s
        /// to move between controls. ShowAlways lets it show while the form is inactive.
        /// </summary>
        public static void ShowHint(System.Windows.Forms.Control e, string z, string aa)
        {
            System.Windows.Forms.ToolTip ab = new System.Windows.Forms.ToolTip();
            ab.AutoPopDelay = 5000;
            ab.InitialDelay = 1000;
            ab.ReshowDelay = 500;
            ab.ShowAlways = true;
            ab.ToolTipTitle = z;
            ab.SetToolTip(e, aa);
        }

        public void HandleFormResize2(object e, System.EventArgs z)
        {
            OnFormResized(e, z);
        }

        /// <summary>
        /// CheckLicenseState, IsRegistered2 and IsFirstRun return IsMachineLicensed as is.
        /// HasPendingEdits2 and HasSavedProfiles return its negation.
        /// </summary>
        public bool CheckLicenseState()
        {
            return IsMachineLicensed();
        }

        public void FilterDuplicateItems(System.Windows.Forms.ListView e, int z)
        {
            RemoveDuplicateRows(e, z);
        }

        public bool HasPendingEdits2()
        {
            return !IsMachineLicensed();
        }

        public void ValidateNameRelay(object e, CancelEventArgs z)
        {
            HandleValidatingName2(e, z);
        }

        public bool CanEditRecords2()
        {
            return IsKeyPartThreeConfirmed();
        }

        public void HandleSelectionChange(object e, System.EventArgs z)
        {
            OnSelectionChanged(e, z);
        }

        public void ValidateOnLeave3(object e, CancelEventArgs z)
        {
            OnRateValidating(e, z);
        }

        public void HandleDeleteClick3(object e, EventArgs z)
        {
            OnSortClick3(e, z);
        }

        /// <summary>
        /// Takes the value of property 2182 from the first WMI result (query 2062) whose property
        /// 2160 converts to true. If no result qualifies, the empty string is hashed. The derived
        /// code is compared with the first field of system property 2226. Any exception, such as a
        /// missing property or a string that is too short, makes the method return false.
        /// </summary>
        public bool VerifyLicenseKey()
        {
            string e = "";
            try
            {
                ManagementObjectSearcher z = new ManagementObjectSearcher(Support.StringTable.GetCodePage(2062));
                foreach (ManagementObject aa in z.Get())
                {
                    if (System.Convert.ToBoolean(aa[Support.StringTable.GetCodePage(2160)]))
                    {
                        e = aa[Support.StringTable.GetCodePage(2182)].ToString();
                        break;
                    }
                }
                System.Security.Cryptography.MD5 ab = System.Security.Cryptography.MD5.Create();
                byte[] ac = ab.ComputeHash(System.Text.Encoding.UTF8.GetBytes(e));
                System.Text.StringBuilder ad = new System.Text.StringBuilder();
                int ae = 0;
                for (ae = 0; ae <= ac.Length - 1; ae++)
                {
                    ad.Append(ac[ae].ToString(Support.StringTable.GetCodePage(2206)));
                }
                // Takes four characters from position 16 of the string built with per-byte format
                // 2206 and uppercases them. If the string is shorter than 20 characters this
                // throws, and the method returns false.
                e = Convert.ToString(ad.ToString().Substring(16, 4).ToUpper());
                ab = System.Security.Cryptography.MD5.Create();
                // The second round hashes the four characters followed by the decimal text of the
                // constant.
                ac = ab.ComputeHash(System.Text.Encoding.UTF8.GetBytes(Convert.ToString(e + (1351762074).ToString())));
                ad = new System.Text.StringBuilder();
                int af = 0;
                for (af = 0; af <= ac.Length - 1; af++)
                {
                    // Bytes are appended as plain decimal numbers with no separator. For example,
                    // bytes 12, 200 and 5 give "122005", the first four digits "1220" are parsed,
                    // and 1220 < 2200 selects string 2214.
                    ad.Append(ac[af]);
                }
                e = Convert.ToString(ad.ToString().Substring(0, 4));
                if (System.Convert.ToInt32(e) < 2200)
                {
                    e = Support.StringTable.GetCodePage(2214);
                }
                else
                {
                    e = Support.StringTable.GetCodePage(2220);
                }
                string[] ag = ((string)Management2.SystemInfoProvider.GetInstance().GetProperties()[Support.StringTable.GetCodePage(2226)]).Split(' ');
                // Only field 0 is compared here. The third-part check uses field 2 instead.
                if (e == ag[0])
                {
                    return true;
                }
            }
            catch
            {
            }
            return false;
        }

        public bool HasSavedProfiles()
        {
            return !IsMachineLicensed();
        }

        public void HandleRowActivate(object e, System.EventArgs z)
        {
            OnRowActivated(e, z);
        }

        public void RefreshItemsView()
        {
            InitializeDefaults2(null, null);
        }

        /// <summary>
        /// Returns at once when feature 2096 is enabled. Rows are added after any items already in
        /// the list, so a second call adds them again.
        /// </summary>
        public void LoadEntriesFromRegistry(object e, System.EventArgs z)
        {
            if (Support.StringTable.IsFeatureEnabled(2096))
            {
                return;
            }
            string[] aa = null;
            try
            {
                // If the key is missing, GetValue returns null. If only the value is missing, it
                // returns the default "", and the cast to string[] throws. The catch leaves aa
                // null in both cases, so nothing is loaded.
                aa = (string[])Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(1834), "");
            }
            catch (Exception)
            {
            }
            if (aa != null)
            {
                foreach (string ab in aa)
                {
                    // Each entry must hold at least four fields, joined by string 1358 as the list is
                    // saved, first one as the item text and the next three as sub-items. A shorter
                    // entry throws here, because this part is not inside the try.
                    string[] ac = ab.Split(new[] { Support.StringTable.GetCodePage(1358) }, System.StringSplitOptions.None);
                    System.Windows.Forms.ListViewItem ad = ItemsListView.Items.Add(ac[0]);
                    ad.SubItems.Add(ac[1]);
                    ad.SubItems.Add(ac[2]);
                    ad.SubItems.Add(ac[3]);
                }
            }
        }

        public void HandleFilterKey(object e, System.Windows.Forms.KeyEventArgs z)
        {
            OnListKeyShortcut(e, z);
        }

        public void ReloadItemList()
        {
            RefreshItemsView();
        }

        public void HandleSaveClick2(object e, System.EventArgs z)
        {
            OnSaveRequested(e, z);
        }

        /// <summary>
        /// Sorts the list by column 0 through SortResultsByColumn.
        /// </summary>
        public void ResetColumnSort(object e, EventArgs z)
        {
            SortResultsByColumn(ItemsListView, 0);
        }

        /// <summary>
        /// An empty message clears the ErrorProvider icon for that box. The other Clear*Error
        /// methods do the same for their own controls.
        /// </summary>
        public void ClearAmountError3(object e, EventArgs z)
        {
            ValidationErrors.SetError(AmountBox, "");
        }

        public static double ParseAmountText2(string e)
        {
            return ParseAmountInvariant(e);
        }

        public bool HasTypeSelection()
        {
            return IsTypeSelected();
        }

        public void HandleCalibrationChange(object e, System.EventArgs z)
        {
            OnCalibrationChanged(e, z);
        }

        public void HandleMenuAbout(object e, System.EventArgs z)
        {
            OnOpenHelpFolderClicked(e, z);
        }

        public void HandleStartupRelay(object e, System.EventArgs z)
        {
            HandleStartupLoad(e, z);
        }

        public bool IsRegistered2()
        {
            return IsMachineLicensed();
        }

        /// <summary>
        /// Runs only when feature 2100 is enabled. For each item aa, it scans every later item ab
        /// with the same text in key column z. If aa's date in sub-item 4 is earlier, ab's sub-item
        /// 1 is copied into aa. Then ab is removed, and only sub-item 1 of the kept row changes.
        /// Example: row 0 (A, 01-Jan, x) and row 2 (A, 05-Jan, y) leave row 0 with y, and row 2 is
        /// removed.
        /// </summary>
        public void RemoveDuplicateRows(System.Windows.Forms.ListView e, int z)
        {
            if (Support.StringTable.IsFeatureEnabled(2100))
            {
                int aa = -1;
                int ab = 0;
                do
                {
                    aa = Convert.ToInt32(aa + 1);
                    ab = aa;
                    do
                    {
                        ab = Convert.ToInt32(ab + 1);
                        // The inner loop ends when ab passes the last index. With zero or one item
                        // this happens on the first check, so no item is read.
                        if (ab > e.Items.Count - 1)
                        {
                            break;
                        }
                        if (e.Items[aa].SubItems[z].Text == e.Items[ab].SubItems[z].Text)
                        {
                            // Sub-item 4 must be text that Convert.ToDateTime accepts. Otherwise
                            // the exception leaves this method, because nothing here catches it.
                            if (Convert.ToDateTime(e.Items[aa].SubItems[4].Text) < Convert.ToDateTime(e.Items[ab].SubItems[4].Text))
                            {
                                e.Items[aa].SubItems[1].Text = Convert.ToString(e.Items[ab].SubItems[1].Text);
                            }
                            e.Items.RemoveAt(ab);
                            // Steps ab back after RemoveAt, so the item that moved into the
                            // removed slot is compared next.
                            ab = Convert.ToInt32(ab - 1);
                        }
                    }
                    while (true);
                }
                while (aa < e.Items.Count - 2);
            }
        }

        public static double ParseAmountInvariant(string e)
        {
            return ParseIntervalText(e);
        }

        public static double ParseAmountSafe(string e)
        {
            return ParseAmount(e);
        }

        public bool IsRegisteredState()
        {
            return IsRegistered2();
        }

        public void HandleActivated4(object e, System.EventArgs z)
        {
            OnOpenHelpFolderClicked(e, z);
        }

        public void HandleDeactivate(object e, System.EventArgs z)
        {

            OnRefreshClicked2(e, z);
        }

        /// <summary>
        /// Passes its arguments to RemoveDuplicateItems, not to RemoveDuplicateRows.
        /// </summary>
        public void RenumberRows(System.Windows.Forms.ListView e, int z)
        {
            RemoveDuplicateItems(e, z);
        }

        public void ValidateExitRequest(object e, CancelEventArgs z)
        {
            OnPathValidating4(e, z);
        }

        public void ClearNameError7(object e, EventArgs z)
        {
            ValidationErrors.SetError(RatioBox, "");
        }

        /// <summary>
        /// Treats NaN, zero and negative results the same way. Cancel keeps focus in the box,
        /// SelectAll highlights the text for retyping, and message 2038 is set on the
        /// ErrorProvider.
        /// </summary>
        public void ValidatePositiveValue2(object e, CancelEventArgs z)
        {
            double aa = ParseAmount2(Convert.ToString(ValueTextBox.Text));
            if (double.IsNaN(aa) || aa <= 0)
            {
                z.Cancel = true;
                ValueTextBox.SelectAll();
                ValidationErrors.SetError(ValueTextBox, Support.StringTable.GetCodePage(2038));
            }
        }

        public void HandleRefreshRelay(object e, EventArgs z)
        {
            HandleRefreshRequest2(e, z);
        }

        public void HandleNoteTextChanged(object e, System.EventArgs z)
        {
            OnNoteTextChanged(e, z);
        }

        public bool IsValidLicense()
        {
            return HasValidLicense3();
        }

        public void HandleAddEntryRelay(object e, EventArgs z)
        {
            HandleAddEntryClick(e, z);
        }

        public void HandlePlaceholder(object e, System.EventArgs z)
        {
        }

        public void ClearCategoryError3(object e, EventArgs z)
        {
            ValidationErrors.SetError(TypeComboBox, "");
        }

        public bool IsFirstRun()
        {
            return IsMachineLicensed();
        }

        public void ClearNoteError(object e, EventArgs z)
        {
            ValidationErrors.SetError(AmountTextBox, "");
        }

        public void HandleListResize(object e, System.EventArgs z)
        {
            OnListResized(e, z);
        }

        public void HandleGlobalKey(object e, System.Windows.Forms.KeyEventArgs z)
        {
            HandleFieldKeyDown(e, z);
        }

        public void HandleStatusTick2(object e, EventArgs z)
        {
            OnPaperSizeChanged8(e, z);
        }

        /// <summary>
        /// Returns at once when feature 2104 is enabled. Otherwise it deletes every value under the
        /// settings key except four named ones, and ignores any single deletion that fails.
        /// </summary>
        public void ClearRegistryEntries()
        {
            if (Support.StringTable.IsFeatureEnabled(2104))
            {
                return;
            }
            string e = App.Registry.PlotSettings2.SettingsKeyPath;
            int z = e.IndexOf(Support.StringTable.GetCodePage(1976));
            // Drops everything up to and including the first separator 1976, so the rest is a
            // subkey path under CurrentUser. If the separator is absent, IndexOf gives -1, and
            // Substring(0, Length) keeps the whole path.
            e = e.Substring(z + 1, e.Length - z - 1);
            // Opened writable because DeleteValue needs write access. A null key means the path
            // does not exist, and nothing is deleted.
            Microsoft.Win32.RegistryKey aa = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(e, true);
            if (aa == null)
            {
                return;
            }

            string[] ab = aa.GetValueNames();
            for (int ac = 0; ac <= ab.Length - 1; ac++)
            {
                // Values named by strings 1272, 1982, 1996 and 2016 are kept. Every other value is
                // deleted.
                if (ab[ac] != Support.StringTable.GetCodePage(1272) && ab[ac] != Support.StringTable.GetCodePage(1982) && ab[ac] != Support.StringTable.GetCodePage(1996) && ab[ac] != Support.StringTable.GetCodePage(2016))
                {
                    try
                    {
                        aa.DeleteValue(ab[ac]);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Same derivation as VerifyLicenseKey, with a different constant in the second hash round.
        /// The result is compared with field 2 of property 2226, and a property with fewer than
        /// three fields throws inside the try, which returns false.
        /// </summary>
        public bool VerifyLicenseKeyThirdPart()
        {
            string e = "";
            try
            {
                ManagementObjectSearcher z = new ManagementObjectSearcher(Support.StringTable.GetCodePage(2062));
                foreach (ManagementObject aa in z.Get())
                {
                    if (System.Convert.ToBoolean(aa[Support.StringTable.GetCodePage(2160)]))
                    {
                        e = aa[Support.StringTable.GetCodePage(2182)].ToString();
                        break;
                    }
                }
                System.Security.Cryptography.MD5 ab = System.Security.Cryptography.MD5.Create();
                byte[] ac = ab.ComputeHash(System.Text.Encoding.UTF8.GetBytes(e));
                System.Text.StringBuilder ad = new System.Text.StringBuilder();
                int ae = 0;
                for (ae = 0; ae <= ac.Length - 1; ae++)
                {
                    ad.Append(ac[ae].ToString(Support.StringTable.GetCodePage(2206)));
                }
                e = Convert.ToString(ad.ToString().Substring(16, 4).ToUpper());
                ab = System.Security.Cryptography.MD5.Create();
                ac = ab.ComputeHash(System.Text.Encoding.UTF8.GetBytes(Convert.ToString(e + (666563895).ToString())));
                ad = new System.Text.StringBuilder();
                int af = 0;
                for (af = 0; af <= ac.Length - 1; af++)
                {
                    ad.Append(ac[af]);
                }
                e = Convert.ToString(ad.ToString().Substring(0, 4));
                if (System.Convert.ToInt32(e) < 2200)
                {
                    e = Support.StringTable.GetCodePage(2214);
                }
                else
                {
                    e = Support.StringTable.GetCodePage(2220);
                }
                string[] ag = ((string)Management2.SystemInfoProvider.GetInstance().GetProperties()[Support.StringTable.GetCodePage(2226)]).Split(' ');
                if (e == ag[2])
                {
                    return true;
                }
            }
            catch
            {
            }
            return false;
        }

    }

}
