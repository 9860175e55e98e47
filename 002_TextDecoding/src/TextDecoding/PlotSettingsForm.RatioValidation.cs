/*
 * Handles a settings form's list sorting, input validation, registry cleanup and a hash-based code
 * check, with many small handlers that only forward an event to another handler of the same form.
 * The two column-click handlers share the SortOrder and SortedColumn fields. SortOrder flips
 * between 0 and 1 on each click and picks the header arrow and the sort direction. SortedColumn
 * remembers the last shaded column so the next click can unshade it and strip its marker. Each
 * validator sets e.Cancel and an error on ValidationErrors, which keeps focus on the control;
 * matching handlers clear that error with an empty string.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Management;

namespace TextDecoding
{
	public partial class PlotSettingsForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Re-sorts ItemsListView by the clicked column and toggles direction. It first trims any
		/// old arrow and trailing spaces from the header, so repeated clicks never stack markers.
		/// Then it sorts once and shades the new column's cells WhiteSmoke after resetting the
		/// previous one to White. BeginUpdate and EndUpdate bracket the work so the list redraws
		/// once.
		/// </summary>
		public void OnColumnHeaderClickSort(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			// Returning here, before BeginUpdate, means no EndUpdate is owed.
			if (Support.StringTable.IsFeatureEnabled(2128)) return;
			ItemsListView.BeginUpdate();
			string headerText = "";

			char upArrow = '∧';
			char downArrow = '∨';
			int padding = 0;
			string upMarker, downMarker;
			int itemCount, i, j;
			// If SortOrder is neither 0 nor 1, the header is left alone, but the sorter below is
			// still built with ToBoolean(SortOrder), which is true for any nonzero value.
			if (SortOrder == 0) {
				SortOrder = 1;

				headerText = ItemsListView.Columns[e.Column].Text;
				headerText = headerText.TrimEnd(new char[]{upArrow, downArrow, ' '});
				// Padding is column width divided by 17 in integer division, minus the trimmed
				// title length, minus 1. For width 170 and title "Name": 10 - 4 - 1 = 5, so the
				// arrow is left-padded to 5 characters (4 spaces plus the arrow).
				padding = System.Convert.ToInt32(System.Convert.ToInt32(ItemsListView.Columns[e.Column].Width / 17) - headerText.Length - 1);
				upMarker = System.Convert.ToString(upArrow);
				// With zero or negative padding, the bare arrow is appended straight after the
				// title.
				if (padding > 0) {
					upMarker = upMarker.PadLeft(padding, ' ');
				}
				ItemsListView.Columns[e.Column].Text = headerText + upMarker;

			}
			else if (SortOrder == 1) {
				SortOrder = 0;

				headerText = ItemsListView.Columns[e.Column].Text;
				headerText = headerText.TrimEnd(new char[]{upArrow, downArrow, ' '});
				padding = System.Convert.ToInt32(System.Convert.ToInt32(ItemsListView.Columns[e.Column].Width / 17) - headerText.Length - 1);
				downMarker = System.Convert.ToString(downArrow);
				if (padding > 0) {
					downMarker = downMarker.PadLeft(padding, ' ');
				}
				ItemsListView.Columns[e.Column].Text = headerText + downMarker;

			}

			// The new SortOrder goes to the sorter as a bool: 1 becomes true and 0 becomes false,
			// so the arrow just written and the sort direction always come from the same value.
			ItemsListView.ListViewItemSorter = new ListSorting.ListViewColumnSorter(e.Column, System.Convert.ToBoolean(SortOrder));
			ItemsListView.Sort();

			itemCount = ItemsListView.Items.Count;
			// -1 means no column has been shaded yet. The reset runs per item, so with an empty
			// list the previous column keeps its marker.
			if (SortedColumn != -1) {

				for (i = 0; i < itemCount; i++) {
					// BackColor on a single subitem only shows once UseItemStyleForSubItems is
					// false.
					ItemsListView.Items[i].UseItemStyleForSubItems = false;
					ItemsListView.Items[i].SubItems[SortedColumn].BackColor = System.Drawing.Color.White;
					if (e.Column != SortedColumn) {
						ItemsListView.Columns[SortedColumn].Text = System.Convert.ToString(ItemsListView.Columns[SortedColumn].Text.TrimEnd(new char[]{upArrow, downArrow, ' '}));
					}

				}
			}
			// SortedColumn is only updated inside this loop, so with no items it keeps its old
			// value.
			for (j = 0; j < itemCount; j++) {
				ItemsListView.Items[j].UseItemStyleForSubItems = false;
				ItemsListView.Items[j].SubItems[e.Column].BackColor = System.Drawing.Color.WhiteSmoke;
				SortedColumn = e.Column;
			}
			ItemsListView.EndUpdate();
		}


		public void ClearRatioError(object sender, System.EventArgs e)
		{
			ValidationErrors.SetError(RatioBox, "");
		}


		/// <summary>
		/// Runs only when feature 2132 is on. The path keeps the text after the first separator
		/// from the table. If the separator is missing, IndexOf gives -1 and the whole path is
		/// kept. The result is opened under HKEY_CURRENT_USER with write access.
		/// </summary>
		public void ClearRegistryValues()
		{
			if (Support.StringTable.IsFeatureEnabled(2132)) {
				string keyPath = App.Registry.PlotSettings2.SettingsKeyPath;
				int separatorIndex = keyPath.IndexOf(Support.StringTable.GetCodePage(1976));
				keyPath = keyPath.Substring(separatorIndex + 1, keyPath.Length - separatorIndex - 1);
				Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(keyPath, true);
				// A missing key means there is nothing to delete.
				if (key == null) return;
				string[] valueNames = key.GetValueNames();
				for (int i = 0; i < valueNames.Length; i++) {
					// Every value except these four names is deleted. A failed delete is swallowed
					// so the remaining values are still processed.
					if (valueNames[i] != Support.StringTable.GetCodePage(1272) && valueNames[i] != Support.StringTable.GetCodePage(1982) && valueNames[i] != Support.StringTable.GetCodePage(1996) && valueNames[i] != Support.StringTable.GetCodePage(2016)) {
						try {
							key.DeleteValue(valueNames[i]);
						} catch (System.Exception ){
						}

					}
				}
			}
		}


		public void OnKeyDownRelay(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			OnListKeyDown(sender, e);
		}


		/// <summary>
		/// Rejects input when ParseAmount2 yields NaN or a value of zero or less, and selects the
		/// text so the user can retype it.
		/// </summary>
		public void ValidateValueBox2(object sender, System.ComponentModel.CancelEventArgs e)
		{
			double value = ParseAmount2(AmountTextBox.Text);
			if (double.IsNaN(value) || value <= 0d) {

				e.Cancel = true;
				AmountTextBox.SelectAll();
				ValidationErrors.SetError(AmountTextBox, Support.StringTable.GetCodePage(2038));
			}
		}


		public void OnShownRelay(object sender, System.EventArgs e)
		{
			OnMoveUpClick5(sender, e);
		}


		/// <summary>
		/// Same logic as OnColumnHeaderClickSort, but gated by feature 2136. Because it shares
		/// SortOrder and SortedColumn, clicks through either handler toggle the same direction.
		/// </summary>
		public void ToggleColumnSortSecond(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			if (Support.StringTable.IsFeatureEnabled(2136)) return;
			ItemsListView.BeginUpdate();
			string headerText = "";

			char upArrow = '∧';
			char downArrow = '∨';
			int padding = 0;
			string upMarker, downMarker;
			int itemCount, i, j;
			if (SortOrder == 0) {
				SortOrder = 1;

				headerText = ItemsListView.Columns[e.Column].Text;
				headerText = headerText.TrimEnd(new char[]{upArrow, downArrow, ' '});
				padding = System.Convert.ToInt32(System.Convert.ToInt32(ItemsListView.Columns[e.Column].Width / 17) - headerText.Length - 1);
				upMarker = System.Convert.ToString(upArrow);
				if (padding > 0) {
					upMarker = upMarker.PadLeft(padding, ' ');
				}
				ItemsListView.Columns[e.Column].Text = headerText + upMarker;

			}
			else if (SortOrder == 1) {
				SortOrder = 0;

				headerText = ItemsListView.Columns[e.Column].Text;
				headerText = headerText.TrimEnd(new char[]{upArrow, downArrow, ' '});
				padding = System.Convert.ToInt32(System.Convert.ToInt32(ItemsListView.Columns[e.Column].Width / 17) - headerText.Length - 1);
				downMarker = System.Convert.ToString(downArrow);
				if (padding > 0) {
					downMarker = downMarker.PadLeft(padding, ' ');
				}
				ItemsListView.Columns[e.Column].Text = headerText + downMarker;

			}

			ItemsListView.ListViewItemSorter = new ListSorting.ListViewColumnSorter(e.Column, System.Convert.ToBoolean(SortOrder));
			ItemsListView.Sort();

			itemCount = ItemsListView.Items.Count;
			if (SortedColumn != -1) {

				for (i = 0; i < itemCount; i++) {
					ItemsListView.Items[i].UseItemStyleForSubItems = false;
					ItemsListView.Items[i].SubItems[SortedColumn].BackColor = System.Drawing.Color.White;
					if (e.Column != SortedColumn) {
						ItemsListView.Columns[SortedColumn].Text = System.Convert.ToString(ItemsListView.Columns[SortedColumn].Text.TrimEnd(new char[]{upArrow, downArrow, ' '}));
					}

				}
			}
			for (j = 0; j < itemCount; j++) {
				ItemsListView.Items[j].UseItemStyleForSubItems = false;
				ItemsListView.Items[j].SubItems[e.Column].BackColor = System.Drawing.Color.WhiteSmoke;
				SortedColumn = e.Column;
			}
			ItemsListView.EndUpdate();
		}


		public void OnEnterRelay(object sender, System.EventArgs e)
		{
			OnCloseClicked(sender, e);
		}


		public void OnLoadRelayB(object sender, System.EventArgs e)
		{
			LoadSettings();
		}


		public void ValidateFirstAmount(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try {
				System.Convert.ToDouble(NameTextBox2.Text);
			} catch (System.Exception ) {
				e.Cancel = true;
				NameTextBox2.SelectAll();
				ValidationErrors.SetError(NameTextBox2, Support.StringTable.GetCodePage(4032));
			}
		}


		/// <summary>
		/// Only an exactly empty text fails; whitespace passes.
		/// </summary>
		public void ValidateCategorySelected2(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (CategoryComboBox.Text == "") {

				e.Cancel = true;
				ValidationErrors.SetError(CategoryComboBox, Support.StringTable.GetCodePage(4012));
			}
		}


		public void ApplyColumnSortRelay(System.Windows.Forms.ListView listView, int column)
		{
			RemoveDuplicateItems(listView, column);
		}


		public bool CanProceed()
		{
			return HasPendingEdits2();
		}


		public void ReloadItems2()
		{
			LoadSettings();
		}


		public void ResetState2()
		{
			ReloadSettings9();
		}


		public void OnActivatedRelay(object sender, System.EventArgs e)
		{
			OnDetailsOpened(sender, e);
		}


		public void ClearNoteError4(object sender, System.EventArgs e)
		{
			ValidationErrors.SetError(NameTextBox, "");
		}


		public static void SetControlMessage(System.Windows.Forms.Control control, string caption, string message)
		{
			SetControlValue(control, caption, message);
		}


		public bool CheckLicenseState2()
		{
			return IsMachineLicensed();
		}


		public void OnFormClosingRelay(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			AllowFormClosing(sender, e);
		}


		/// <summary>
		/// Same rule and message as ValidateValueBox2, applied to ScaleNumeratorTextBox.
		/// </summary>
		public void ValidateSecondValue(object sender, System.ComponentModel.CancelEventArgs e)
		{
			double value = ParseAmount2(ScaleNumeratorTextBox.Text);
			if (double.IsNaN(value) || value <= 0d) {

				e.Cancel = true;
				ScaleNumeratorTextBox.SelectAll();
				ValidationErrors.SetError(ScaleNumeratorTextBox, Support.StringTable.GetCodePage(2038));
			}
		}


		/// <summary>
		/// The ratio must lie in the range (0, 1]. For example, 0.5 and 1 pass, while 0, -2 and 1.5
		/// fail. Text that does not parse throws, which also counts as invalid.
		/// </summary>
		public void ValidateRatioBox(object sender, System.ComponentModel.CancelEventArgs e)
		{
			bool isValid = true;
			try {
				double ratio = System.Convert.ToDouble(RatioBox.Text);
				if (ratio <= 0d || ratio > 1d) {
					isValid = false;
				}
			} catch (System.Exception ) {

				isValid = false;
			}
			if (! isValid) {
				e.Cancel = true;
				RatioBox.SelectAll();
				ValidationErrors.SetError(RatioBox, Support.StringTable.GetCodePage(2232));
			}
		}


		public bool IsRegistrationActive()
		{
			return IsMachineLicensed();
		}


		public void OnPaintRelay(object sender, System.EventArgs e)
		{
			UpdatePreviewThumbnail(sender, e);
		}


		public void RefreshPreview8()
		{
			RefreshPreview7();
		}


		/// <summary>
		/// Identical check to ValidateFirstAmount on the same box.
		/// </summary>
		public void ValidateFirstAmountOnLeave(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try {
				System.Convert.ToDouble(NameTextBox2.Text);
			} catch (System.Exception ) {
				e.Cancel = true;
				NameTextBox2.SelectAll();
				ValidationErrors.SetError(NameTextBox2, Support.StringTable.GetCodePage(4032));
			}
		}


		/// <summary>
		/// Runs a WMI query from the table and takes one property of the first result whose flag
		/// property is true. If none matches, code stays empty and is still hashed.
		/// </summary>
		public bool VerifyLicenseSlotThree()
		{
			try {
				string code = "";
				System.Management.ManagementObjectSearcher searcher = new System.Management.ManagementObjectSearcher(Support.StringTable.GetCodePage(2062));

				foreach (ManagementObject item in searcher.Get()) {
					if (System.Convert.ToBoolean(item[Support.StringTable.GetCodePage(2160)])) {
						code = item[Support.StringTable.GetCodePage(2182)].ToString();
						break;
					}
				}
				// The MD5 bytes are formatted with a table format string and concatenated.
				// Characters 16 to 19 are kept and uppercased; a string shorter than 20 throws,
				// which the catch below turns into false.
				System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
				byte[] hash = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(code));
				System.Text.StringBuilder builder = new System.Text.StringBuilder();

				int i = 0;
				for(i = 0; i < hash.Length; i++) {builder.Append(hash[i].ToString(Support.StringTable.GetCodePage(2206)));
				}
				code = builder.ToString().Substring(16, 4).ToUpper();
				System.Security.Cryptography.MD5 md5Second = System.Security.Cryptography.MD5.Create();
				// The four characters are hashed again with this constant's decimal digits
				// appended.
				byte[] hashSecond = md5Second.ComputeHash(System.Text.Encoding.UTF8.GetBytes(code + 1947977136.ToString()));
				System.Text.StringBuilder digits = new System.Text.StringBuilder();

				int j = 0;
				// Bytes are appended as plain decimal numbers of 1 to 3 digits each. Sixteen bytes
				// always give at least 16 digits, so Substring(0, 4) cannot fail.
				for(j = 0; j < hashSecond.Length; j++) {digits.Append(hashSecond[j]);
				}
				code = digits.ToString().Substring(0, 4);
				// The first four digits form a number from 0 to 9999. Below 2200 selects one table
				// string, otherwise the other.
				if (System.Convert.ToInt32(code) < 2200) {
					code = Support.StringTable.GetCodePage(2214);
				} else {
					code = Support.StringTable.GetCodePage(2220);
				}
				// The chosen string must equal the fourth space-separated field, index 3, of the
				// stored value. Fewer fields throw and end in false.
				string[] parts = ((string)Management2.SystemInfoProvider.tdbYHOwSGLV().NRdYxkYD3Rh()[Support.StringTable.GetCodePage(2226)]).Split(new char[]{' '});
				if ((System.Convert.ToBoolean(code == parts[3]))) {
					return System.Convert.ToBoolean(true);
				}
			} catch {
			}
			return System.Convert.ToBoolean(false);
		}


		/// <summary>
		/// Sets the label's tooltip to the label text as it is when the event fires.
		/// </summary>
		public void ShowHelpTip(object sender, System.EventArgs e)
		{
			ToolTips.SetToolTip(StatusLabel2, StatusLabel2.Text);
		}


		/// <summary>
		/// Creates a new ToolTip each call. It appears after 1000 ms, stays for 5000 ms, reshows
		/// after 500 ms, and shows even when the form is inactive.
		/// </summary>
		public static void ShowTooltipMessage(System.Windows.Forms.Control control, string caption, string message)
		{
			System.Windows.Forms.ToolTip tip = new System.Windows.Forms.ToolTip();
			tip.AutoPopDelay = 5000;
			tip.InitialDelay = 1000;
			tip.ReshowDelay = 500;
			tip.ShowAlways = true;
			tip.ToolTipTitle = caption;
			tip.SetToolTip(control, message);
		}


		public void OnTextChangedRelayB(object sender, System.EventArgs e)
		{
			HandleCloseClick(sender, e);
		}


		public void ClearSecondValueError(object sender, System.EventArgs e)
		{
			ValidationErrors.SetError(ScaleNumeratorTextBox, "");
		}


		public void ClearChoiceError(object sender, System.EventArgs e)
		{
			ValidationErrors.SetError(TypeComboBox, "");
		}


		/// <summary>
		/// Same steps as VerifyLicenseSlotThree, but with constant 863896478 and comparison against
		/// field index 1.
		/// </summary>
		public bool VerifyLicenseSlotTwo()
		{
			try {
				string code = "";
				System.Management.ManagementObjectSearcher searcher = new System.Management.ManagementObjectSearcher(Support.StringTable.GetCodePage(2062));

				foreach (ManagementObject item in searcher.Get()) {
					if (System.Convert.ToBoolean(item[Support.StringTable.GetCodePage(2160)])) {
						code = item[Support.StringTable.GetCodePage(2182)].ToString();
						break;
					}
				}
				System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
				byte[] hash = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(code));
				System.Text.StringBuilder builder = new System.Text.StringBuilder();

				int i = 0;
				for(i = 0; i < hash.Length; i++) {builder.Append(hash[i].ToString(Support.StringTable.GetCodePage(2206)));
				}
				code = builder.ToString().Substring(16, 4).ToUpper();
				System.Security.Cryptography.MD5 md5Second = System.Security.Cryptography.MD5.Create();
				byte[] hashSecond = md5Second.ComputeHash(System.Text.Encoding.UTF8.GetBytes(code + 863896478.ToString()));
				System.Text.StringBuilder digits = new System.Text.StringBuilder();

				int j = 0;
				for(j = 0; j < hashSecond.Length; j++) {digits.Append(hashSecond[j]);
				}
				code = digits.ToString().Substring(0, 4);
				if (System.Convert.ToInt32(code) < 2200) {
					code = Support.StringTable.GetCodePage(2214);
				} else {
					code = Support.StringTable.GetCodePage(2220);
				}
				string[] parts = ((string)Management2.SystemInfoProvider.tdbYHOwSGLV().NRdYxkYD3Rh()[Support.StringTable.GetCodePage(2226)]).Split(new char[]{' '});
				if ((System.Convert.ToBoolean(code == parts[1]))) {
					return System.Convert.ToBoolean(true);
				}
			} catch {
			}
			return System.Convert.ToBoolean(false);
		}


		public static void ShowControlMessage(System.Windows.Forms.Control control, string caption, string message)
		{
			ShowHint(control, caption, message);
		}


		/// <summary>
		/// Same empty-text rule and message as ValidateCategorySelected2.
		/// </summary>
		public void ValidateCategoryOnClose(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (CategoryComboBox.Text == "") {

				e.Cancel = true;
				ValidationErrors.SetError(CategoryComboBox, Support.StringTable.GetCodePage(4012));
			}
		}


		public void OnLeaveRelay(object sender, System.EventArgs e)
		{
			OnBrowseClick3(sender, e);
		}


		public void OnEnterRelayB(object sender, System.EventArgs e)
		{
			HandleRefreshClick(sender, e);
		}


		/// <summary>
		/// Repeats VerifyLicenseSlotTwo exactly, with the same constant and field index 1, so both
		/// always return the same result for the same machine state.
		/// </summary>
		public bool VerifyLicenseSecondSlot()
		{
			try {
				string code = "";
				System.Management.ManagementObjectSearcher searcher = new System.Management.ManagementObjectSearcher(Support.StringTable.GetCodePage(2062));

				foreach (ManagementObject item in searcher.Get()) {
					if (System.Convert.ToBoolean(item[Support.StringTable.GetCodePage(2160)])) {
						code = item[Support.StringTable.GetCodePage(2182)].ToString();
						break;
					}
				}
				System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
				byte[] hash = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(code));
				System.Text.StringBuilder builder = new System.Text.StringBuilder();

				int i = 0;
				for(i = 0; i < hash.Length; i++) {builder.Append(hash[i].ToString(Support.StringTable.GetCodePage(2206)));
				}
				code = builder.ToString().Substring(16, 4).ToUpper();
				System.Security.Cryptography.MD5 md5Second = System.Security.Cryptography.MD5.Create();
				byte[] hashSecond = md5Second.ComputeHash(System.Text.Encoding.UTF8.GetBytes(code + 863896478.ToString()));
				System.Text.StringBuilder digits = new System.Text.StringBuilder();

				int j = 0;
				for(j = 0; j < hashSecond.Length; j++) {digits.Append(hashSecond[j]);
				}
				code = digits.ToString().Substring(0, 4);
				if (System.Convert.ToInt32(code) < 2200) {
					code = Support.StringTable.GetCodePage(2214);
				} else {
					code = Support.StringTable.GetCodePage(2220);
				}
				string[] parts = ((string)Management2.SystemInfoProvider.tdbYHOwSGLV().NRdYxkYD3Rh()[Support.StringTable.GetCodePage(2226)]).Split(new char[]{' '});
				if ((System.Convert.ToBoolean(code == parts[1]))) {
					return System.Convert.ToBoolean(true);
				}
			} catch {
			}
			return System.Convert.ToBoolean(false);
		}


		public void OnColumnClickRelay(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			ItemsListView_ColumnClick(sender, e);
		}


		public void OnAboutRelay(object sender, System.EventArgs e)
		{
			HandleMenuAbout(sender, e);
		}


		public void OnLoadRelayD(object sender, System.EventArgs e)
		{
			LoadSettings();
		}


		public void OnLoadRelayE(object sender, System.EventArgs e)
		{
			HandleCancelClick(sender, e);
		}


		public void OnLoadRelayG(object sender, System.EventArgs e)
		{
			LoadSettings();
		}


		/// <summary>
		/// Forwards validation, including the e.Cancel decision, to HandleValidatingProfile.
		/// </summary>
		public void OnValidatingRelayJ(object sender, System.ComponentModel.CancelEventArgs e)
		{
			HandleValidatingProfile(sender, e);
		}


		public void OnLoadRelayH(object sender, System.EventArgs e)
		{
			OnHintRefresh(sender, e);
		}
	}
}
