using System;
using System.Drawing;
using System.Management;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using ListSorting;
using App.Registry;
using Management2;

namespace TextDecoding
{
	public partial class PlotSettingsForm : System.Windows.Forms.Form
	{

		public void OnLoadData()
		{
		    LoadSettings();
		}

		public void ClearValueError(object sender, System.EventArgs e)
		{
		    // An empty message clears the error icon on the control.
		    ValidationErrors.SetError(this.ValueTextBox, "");
		}

		public void OnDefaultsRelay(object sender, System.EventArgs e)
		{
		    InitializeDefaults2(sender, e);
		}

		public void OnFormClosedRelay(object sender, System.EventArgs e)
		{
		    OnFormClosed(sender, e);
		}

		public static void SetControlTextB(Control control, string text, string caption)
		{
		    StoreControlSetting(control, text, caption);
		}

		public void OnOptionClick(object sender, System.EventArgs e)
		{
		    HandleOptionClick(sender, e);
		}

		public void OnRedoClick(object sender, System.EventArgs e)
		{
		    HandleRedoClick2(sender, e);
		}

		/// <summary>
		/// Binds the licence to this machine: reads a property from the first WMI object whose flag
		/// property is true and hashes it. Any failure, including a missing settings entry or too
		/// few key parts, ends in the catch and returns false.
		/// </summary>
		public bool IsLicenseKeyValidA()
		{
		    try
		    {
		        // Stays empty if no WMI object has the flag set. The empty string is still hashed,
		        // so the method still runs to the comparison.
		        string serial = "";
		        ManagementObjectSearcher searcher = new ManagementObjectSearcher(Support.StringTable.GetCodePage(2062));
		        foreach (ManagementObject item in searcher.Get())
		        {
		            if (Convert.ToBoolean(item[Support.StringTable.GetCodePage(2160)]))
		            {
		                serial = item[Support.StringTable.GetCodePage(2182)].ToString();
		                break;
		            }
		        }
		
		        MD5 md5 = MD5.Create();
		        byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(serial));
		        StringBuilder hex = new StringBuilder();
		        for (int i = 0; i <= hash.Length - 1; i++)
		        {
		            hex.Append(hash[i].ToString(Support.StringTable.GetCodePage(2206)));
		        }
		        // Takes four characters from offset 16 of the hex string. This throws, and so
		        // returns false, if the formatted hash is shorter than 20 characters.
		        serial = hex.ToString().Substring(16, 4).ToUpper();
		        MD5 keyMd5 = MD5.Create();
		        // The appended number is what sets this variant apart. B and C use other numbers,
		        // so each variant yields a different key part.
		        byte[] keyHash = keyMd5.ComputeHash(Encoding.UTF8.GetBytes(serial + 1061902908.ToString()));
		        StringBuilder digits = new StringBuilder();
		        for (int j = 0; j <= keyHash.Length - 1; j++)
		        {
		            // Appends each byte as unpadded decimal (0 to 255), so the string's length
		            // varies. Example: bytes 12, 250, 7 give "122507…", whose first four
		            // characters are "1225".
		            digits.Append(keyHash[j]);
		        }
		        serial = digits.ToString().Substring(0, 4);
		        // Four decimal digits give a value from 0 to 9999. The 2200 threshold only chooses
		        // which of two stored strings is the expected part.
		        if (Convert.ToInt32(serial) < 2200)
		        {
		            serial = Support.StringTable.GetCodePage(2214);
		        }
		        else
		        {
		            serial = Support.StringTable.GetCodePage(2220);
		        }

		        // The stored value is split on single spaces. This variant checks part 4, B checks
		        // part 1 and C checks part 0, so one stored value holds the parts for several
		        // variants.
		        string[] parts = ((string)SystemInfoProvider.GetInstance().ReadSettings()[Support.StringTable.GetCodePage(2226)]).Split(' ');
		        if (serial == parts[4]) return true;
		    }
		    catch
			{
		    }
		    
		    return false;
		}

		public void ValidateAmount(object sender, System.ComponentModel.CancelEventArgs e)
		{
		    // NaN from parsing and any value of zero or less are both rejected.
		    double value = ParseAmount2(AmountTextBox.Text);
		    if (double.IsNaN(value) || value <= 0)
		    {
		        // Cancelling keeps focus in the box. SelectAll lets the user type over the bad
		        // entry.
		        e.Cancel = true;
		        AmountTextBox.SelectAll();
		        ValidationErrors.SetError(AmountTextBox, Support.StringTable.GetCodePage(2038));
		    }
		}

		public void OnColumnClickRelay2(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
		    HandleColumnClick(sender, e);
		}

		public static void SetControlTextA(Control control, string text, string caption)
		{
		    ApplyControlText(control, text, caption);
		}

		public void ColumnHighlightChanged(System.Windows.Forms.ListView listView, int column)
		{
		    HighlightColumn(listView, column);
		}

		public bool CheckIndexBuilt()
		{
		    return IsIndexBuilt();
		}

		public bool CheckActivated()
		{
		    return IsMachineLicensed();
		}

		public void LoadResults()
		{
		    RefreshPreview4();
		}

		public void SaveResults()
		{
		    SaveSettings6();
		}

		public void OnClosingRelay(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
		    HandleFormClosing(sender, e);
		}

		public void ClearFilters()
		{
		    InitializeDefaults2(null, null);
		}

		public void OnFormClosedRelay2(object sender, System.EventArgs e)
		{
		    OnFormClosedRelay(sender, e);
		}

		public void OnColumnClickRelay3(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
		    HandleColumnClick3(sender, e);
		}

		public void OnFieldValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
		    HandleFieldValidating(sender, e);
		}

		public void OnThemeChanged(object sender, System.EventArgs e)
		{
		    HandleThemeChanged2(sender, e);
		}

		public void OnLeadValueRelay(object sender, System.EventArgs e)
		{
		    OnLeadValueChanged(sender, e);
		}

		public void OnEnterRelayA(object sender, System.EventArgs e)
		{
		    OnEnterRelayB(sender, e);
		}

		public void OnEntryValidatingRelay(object sender, System.ComponentModel.CancelEventArgs e)
		{
		    OnEntryValidating(sender, e);
		}

		public void RefreshResultsColumn(object sender, System.EventArgs e)
		{
		    SortResultsByColumn(ItemsListView, 1);
		}

		/// <summary>
		/// Same steps as IsLicenseKeyValidA. Only the appended number and the compared part index
		/// (1) differ.
		/// </summary>
		public bool IsLicenseKeyValidB()
		{
		    try
		    {
		        string serial = "";
		        ManagementObjectSearcher searcher = new ManagementObjectSearcher(Support.StringTable.GetCodePage(2062));
		        foreach (ManagementObject item in searcher.Get())
		        {
		            if (Convert.ToBoolean(item[Support.StringTable.GetCodePage(2160)]))
		            {
		                serial = item[Support.StringTable.GetCodePage(2182)].ToString();
		                break;
		            }
		        }
		
		        MD5 md5 = MD5.Create();
		        byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(serial));
		        StringBuilder hex = new StringBuilder();
		        for (int i = 0; i <= hash.Length - 1; i++)
		        {
		            hex.Append(hash[i].ToString(Support.StringTable.GetCodePage(2206)));
		        }
		        serial = hex.ToString().Substring(16, 4).ToUpper();
		        MD5 keyMd5 = MD5.Create();
		        byte[] keyHash = keyMd5.ComputeHash(Encoding.UTF8.GetBytes(serial + 863896478.ToString()));
		        StringBuilder digits = new StringBuilder();
		        for (int j = 0; j <= keyHash.Length - 1; j++)
		        {
		            digits.Append(keyHash[j]);
		        }
		        serial = digits.ToString().Substring(0, 4);
		        if (Convert.ToInt32(serial) < 2200)
		        {
		            serial = Support.StringTable.GetCodePage(2214);
		        }
		        else
		        {
		            serial = Support.StringTable.GetCodePage(2220);
		        }

		        string[] parts = ((string)SystemInfoProvider.GetInstance().ReadSettings()[Support.StringTable.GetCodePage(2226)]).Split(' ');
		        if (serial == parts[1]) return true;
		    }
		    catch
			{
		    }
		    
		    return false;
		}

		public void OnSelectionUpdate(object sender, System.EventArgs e)
		{
		    HandleSelectionChange(sender, e);
		}

		public void OnClosingHandled(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
		    HandleFormClosed(sender, e);
		}

		public void OnTooltipRelay(object sender, System.EventArgs e)
		{
		    UpdateTooltip(sender, e);
		}

		public bool CheckLicensed()
		{
		    return IsLicensed();
		}

		public void ClearAmountError(object sender, System.EventArgs e)
		{
		    ValidationErrors.SetError(this.AmountBox, "");
		}

		public void RefreshCategories()
		{
		    ReloadGroups();
		}

		public static void SetControlTextD(Control control, string text, string caption)
		{
		    ShowControlNote(control, text, caption);
		}

		public static void SetControlTextC(System.Windows.Forms.Control control, string text, string caption)
		{
		    ShowControlMessage(control, text, caption);
		}

		public void GroupByColumn(System.Windows.Forms.ListView listView, int column)
		{
		    GroupItemsByColumn(listView, column);
		}

		public void OnHoverRelay(object sender, System.EventArgs e)
		{
		    ForwardHoverEvent(sender, e);
		}

		/// <summary>
		/// Runs only when the feature flag is off. Deletes every value under the settings key
		/// except four kept names.
		/// </summary>
		public void ClearRegistryValues4()
		{
		    if (Support.StringTable.IsFeatureEnabled(2268))
		    {
		    }
		    else
		    {
		        string keyPath = PlotSettings2.SettingsKeyPath;
		        // Drops everything up to and including the first separator, leaving a path
		        // relative to HKEY_CURRENT_USER. If the separator is absent, IndexOf returns −1
		        // and the whole path is kept.
		        int index = keyPath.IndexOf(Support.StringTable.GetCodePage(1976));
		        keyPath = keyPath.Substring(index + 1, keyPath.Length - index - 1);
		        // Opened writable so values can be deleted. A missing key ends the method with
		        // nothing changed.
		        RegistryKey key = Registry.CurrentUser.OpenSubKey(keyPath, true);
		        if (key == null) return;
		        string[] names = key.GetValueNames();
		        for (int i = 0; i <= names.Length - 1; i++)
		        {
		            if (names[i] != Support.StringTable.GetCodePage(1272) && names[i] != Support.StringTable.GetCodePage(1982) && names[i] != Support.StringTable.GetCodePage(1996) && names[i] != Support.StringTable.GetCodePage(2016))
		            {
		                try
		                {
		                    // A value that cannot be deleted is skipped, and the loop goes on with
		                    // the rest.
		                    key.DeleteValue(names[i]);
		                }
		                catch (Exception)
		                {
		                }
		            }
		        }
		    }
		}

		/// <summary>
		/// Does nothing unless the feature flag is on. Each click flips SortOrder between 0 and 1
		/// and marks the clicked header with an arrow.
		/// </summary>
		public void SortByClickedColumn(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
		    if (Support.StringTable.IsFeatureEnabled(2272))
		    {
		        // Matched by EndUpdate at the end. An exception in between would leave redrawing
		        // suspended.
		        ItemsListView.BeginUpdate();
		        string header = "";
		        char upArrow = '∧', downArrow = '∨';
		        int padding = 0;
		        if (SortOrder == 0)
		        {
		            SortOrder = 1;
		            // Trims any earlier arrow and padding first, so repeated clicks don't pile up
		            // marks.
		            header = ItemsListView.Columns[e.Column].Text.TrimEnd(upArrow, downArrow, ' ');
		            // Pads the arrow toward the right edge at about 17 pixels per character.
		            // Example: width 170 with header "Name" gives 10 − 4 − 1 = 5, so the mark
		            // becomes four spaces plus the arrow. A result of zero or less leaves no
		            // padding.
		            padding = Convert.ToInt32((int)(ItemsListView.Columns[e.Column].Width / 17d) - header.Length - 1);
		            string ascendingMark = upArrow.ToString();
		            if (padding > 0) ascendingMark = ascendingMark.PadLeft(padding, ' ');
		            ItemsListView.Columns[e.Column].Text = header + ascendingMark;
		        }
		        else if (SortOrder == 1)
		        {
		            SortOrder = 0;
		            header = ItemsListView.Columns[e.Column].Text.TrimEnd(upArrow, downArrow, ' ');
		            padding = Convert.ToInt32((int)(ItemsListView.Columns[e.Column].Width / 17d) - header.Length - 1);
		
		            string descendingMark = downArrow.ToString();
		            if (padding > 0) descendingMark = descendingMark.PadLeft(padding, ' ');
		            ItemsListView.Columns[e.Column].Text = header + descendingMark;
		        }
		
		        // If SortOrder was neither 0 nor 1, neither branch ran and the header is
		        // unchanged. A nonzero value still converts to true here.
		        ItemsListView.ListViewItemSorter = new ListViewColumnSorter(e.Column, Convert.ToBoolean(SortOrder));
		        ItemsListView.Sort();
		
		        int count = ItemsListView.Items.Count;
		
		        if (SortedColumn != -1)
		        {
		            for (int i = 0; i <= count - 1; i++)
		            {
		                // Needed so that a sub-item's BackColor is drawn instead of the item's
		                // style.
		                ItemsListView.Items[i].UseItemStyleForSubItems = false;
		                ItemsListView.Items[i].SubItems[SortedColumn].BackColor = Color.White;
		                if (e.Column != SortedColumn)
		                {
		                    // Clears the arrow from the previously sorted column when another
		                    // column is clicked. This sits inside the item loop, so with no items
		                    // the old arrow stays.
		                    ItemsListView.Columns[SortedColumn].Text = Convert.ToString(ItemsListView.Columns[SortedColumn].Text.TrimEnd(upArrow, downArrow, ' '));
		                }
		            }
		        }
		        for (int j = 0; j <= count - 1; j++)
		        {
		            ItemsListView.Items[j].UseItemStyleForSubItems = false;
		            ItemsListView.Items[j].SubItems[e.Column].BackColor = Color.WhiteSmoke;
		            // Set inside the loop, so an empty list leaves SortedColumn at its previous
		            // value.
		            SortedColumn = e.Column;
		        }
		
		        ItemsListView.EndUpdate();
		    }
		}

		public void OnFormClosingSave5(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
		    OnFormClosingRequested(sender, e);
		}

		public void OnSelectionChangedRelay(object sender, System.EventArgs e)
		{
		    UpdateListState(sender, e);
		}

		public void ResetForm4()
		{
		    InitializeDefaults2(null, null);
		}

		public void OnFontChangedRelay(object sender, System.EventArgs e)
		{
		    OnFontChanged4(sender, e);
		}

		public void OnClosingConfirm(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
		    HandleClosingConfirm(sender, e);
		}

		public void AllowFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
		    // Overrides any cancel set earlier in the closing chain, so the form closes.
		    e.Cancel = false;
		}

		/// <summary>
		/// Same steps as IsLicenseKeyValidA. Only the appended number and the compared part index
		/// (0) differ.
		/// </summary>
		public bool IsLicenseKeyValidC()
		{
		    try
		    {
		        string serial = "";
		        ManagementObjectSearcher searcher = new ManagementObjectSearcher(Support.StringTable.GetCodePage(2062));
		        foreach (ManagementObject item in searcher.Get())
		        {
		            if (Convert.ToBoolean(item[Support.StringTable.GetCodePage(2160)]))
		            {
		                serial = item[Support.StringTable.GetCodePage(2182)].ToString();
		                break;
		            }
		        }
		
		        MD5 md5 = MD5.Create();
		        byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(serial));
		        StringBuilder hex = new StringBuilder();
		        for (int i = 0; i <= hash.Length - 1; i++)
		        {
		            hex.Append(hash[i].ToString(Support.StringTable.GetCodePage(2206)));
		        }
		        serial = hex.ToString().Substring(16, 4).ToUpper();
		        MD5 keyMd5 = MD5.Create();
		        byte[] keyHash = keyMd5.ComputeHash(Encoding.UTF8.GetBytes(serial + 1351762074.ToString()));
		        StringBuilder digits = new StringBuilder();
		        for (int j = 0; j <= keyHash.Length - 1; j++)
		        {
		            digits.Append(keyHash[j]);
		        }
		        serial = digits.ToString().Substring(0, 4);
		        if (Convert.ToInt32(serial) < 2200)
		        {
		            serial = Support.StringTable.GetCodePage(2214);
		        }
		        else
		        {
		            serial = Support.StringTable.GetCodePage(2220);
		        }

		        string[] parts = ((string)SystemInfoProvider.GetInstance().ReadSettings()[Support.StringTable.GetCodePage(2226)]).Split(' ');
		        if (serial == parts[0]) return true;
		    }
		    catch
			{
		    }
		    
		    return false;
		}

		public void ValidateCategory2(object sender, System.ComponentModel.CancelEventArgs e)
		{
		    // Only completely empty text is rejected. Whitespace passes.
		    if (CategoryComboBox.Text == "")
		    {
		        e.Cancel = true;
		        ValidationErrors.SetError(CategoryComboBox, Support.StringTable.GetCodePage(4012));
		    }
		}

		public void OnEmailValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
		    HandleValidatingEmail(sender, e);
		}

		public void OnSaveRelay(object sender, System.EventArgs e)
		{
		    OnSaveClicked7(sender, e);
		}

		public void OnStartupChanged(object sender, System.EventArgs e)
		{
		    HandleStartupChanged(sender, e);
		}

		public static void SetControlTextE(Control control, string text, string caption)
		{
		    SetControlTextB(control, text, caption);
		}

		public void OnQuantityValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
		    ValidateQuantityEntry(sender, e);
		}

		public static double ParseAmount3(string text)
		{
		    return ParseRatio3(text);
		}

		public void UpdateHelpTooltip(object sender, System.EventArgs e)
		{
		    // A TipIndex outside 0 to 4 leaves the tip empty.
		    string tip = "";
		    if (TipIndex == 0) tip = Support.StringTable.GetCodePage(1858);
		    else if (TipIndex == 1) tip = Support.StringTable.GetCodePage(1882);
		    else if (TipIndex == 2) tip = Support.StringTable.GetCodePage(1906);
		    else if (TipIndex == 3) tip = Support.StringTable.GetCodePage(1930);
		    else if (TipIndex == 4) tip = Support.StringTable.GetCodePage(1954);
		    HelpToolTip.SetToolTip(PreviewPanel, tip);
		}
		
		public void OnAutoSaveRelay(object sender, System.EventArgs e)
		{
		    OnAutoSaveChanged(sender, e);
		}
		
		public void OnResetClick(object sender, System.EventArgs e)
		{
		    OnResetClick3(sender, e);
		}
		
		public void ValidateRate(object sender, System.ComponentModel.CancelEventArgs e)
		{
		    bool valid = true;
		    
		    try {
		        // Parses with the current culture. Empty or non-numeric text throws and is treated
		        // as invalid.
		        double rate = Convert.ToDouble(NameTextBox.Text);
		        // Accepts rates in [0, 1). Exactly 1 is rejected.
		        if (rate < 0 || rate >= 1) valid = false;
		    } catch (Exception) {
		        valid = false;
		    }
		    
		    if (valid == false) {
		        e.Cancel = true;
		        NameTextBox.SelectAll();
		        ValidationErrors.SetError(NameTextBox, Support.StringTable.GetCodePage(4048));
		    }
		}
		
		public void OnRateValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
		    OnCertificateValidating(sender, e);
		}
		
		public void OnEmailValidatingRelay(object sender, System.ComponentModel.CancelEventArgs e)
		{
		    OnEmailValidating(sender, e);
		}
		
		/// <summary>
		/// Same rule as ValidateRate, wired to a different validating event.
		/// </summary>
		public void ValidateRateOnClosing(object sender, System.ComponentModel.CancelEventArgs e)
		{
		    bool valid = true;

		    try
		    {
		        double rate = Convert.ToDouble(NameTextBox.Text);
		        if (rate < 0 || rate >= 1) valid = false;
		    }
		    catch (Exception)
			{
		        valid = false;
		    }

		    if (valid == false)
		    {
		        e.Cancel = true;
		        NameTextBox.SelectAll();
		        ValidationErrors.SetError(NameTextBox, Support.StringTable.GetCodePage(4048));
		    }
		}

		public static double ParseRate(string text)
		{
		    return ParseNumber(text);
		}
		
		public void OnFormClosing(object sender, System.ComponentModel.CancelEventArgs e)
		{
		    HandleLimitValidating(sender, e);
		}
	}
}
