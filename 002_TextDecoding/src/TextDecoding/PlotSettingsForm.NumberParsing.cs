/*
 * Backs a settings form with event handlers, field validators, number parsing, registry cleanup
 * and a per-machine key check. Most handlers pass their arguments unchanged to another handler on
 * the same form. The validators set e.Cancel and attach an error message from Support.StringTable
 * to the ValidationErrors provider. The parsing helpers return NaN instead of throwing.
 * MatchesKeyPart derives a code from a WMI property through two MD5 rounds and compares it with
 * one space-separated token of a stored setting.
 */
using System;
using System.ComponentModel;
using System.Management;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace TextDecoding {
	public partial class PlotSettingsForm : System.Windows.Forms.Form {

		/// <summary>
		/// Does nothing when feature 1984 is enabled. The key path is cut after the first separator
		/// string and opened under HKEY_CURRENT_USER for writing. For example, "root|sub" with "|"
		/// gives index 4 and Substring(5, 3) = "sub". If the separator is absent, IndexOf returns
		/// -1 and the whole path is kept.
		/// </summary>
		public void DeleteRegistryValues() {
			if (!Support.StringTable.IsFeatureEnabled(1984)) {
				string keyPath = App.Registry.PlotSettings2.SettingsKeyPath;
				int separator = keyPath.IndexOf(Support.StringTable.GetCodePage(1976));
				keyPath = keyPath.Substring(separator + 1, keyPath.Length - separator - 1);
				Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(keyPath, true);
				// A missing subkey means there is nothing to delete.
				if (key == null) {
					return;
				}
				string[] valueNames = key.GetValueNames();
				for (int i = 0; i <= valueNames.Length - 1; i++) {
					// Four value names from the string table are kept and every other value is
					// deleted. Each deletion's failure is swallowed, so one locked value does not
					// stop the rest.
					if (valueNames[i] != Support.StringTable.GetCodePage(1272) && valueNames[i] != Support.StringTable.GetCodePage(1982) && valueNames[i] != Support.StringTable.GetCodePage(1996) && valueNames[i] != Support.StringTable.GetCodePage(2016)) {
						try {
							key.DeleteValue(valueNames[i]);
						} catch (Exception) {
						}
					}
				}
			}
		}

		public void HandleSaveClick4(object sender, EventArgs e) {
			HandleDefaultsClick(sender, e);
		}

		public void HandleDeleteClick6(object sender, EventArgs e) {
			OnSortClick3(sender, e);
		}

		public void HandleAddClick5(object sender, EventArgs e) {
			HandleFilesDropped(sender, e);
		}

		public void HandleEditClick3(object sender, EventArgs e) {
			UpdateListState(sender, e);
		}

		public void HandleListKeyDown4(object sender, System.Windows.Forms.KeyEventArgs e) {
			// Ctrl+A selects every row. Delete removes the selection only when Ctrl is not held,
			// so Ctrl+Delete does nothing.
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

		public void HandleSelectionChanged8(object sender, EventArgs e) {
			UpdateListState(sender, e);
		}

		public void ValidateAmountField(object sender, CancelEventArgs e) {
			// ParseAmount2's result is rejected when it is NaN or not above zero. Cancelling keeps
			// focus in AmountBox, and SelectAll lets the user type over the bad text.
			double amount = ParseAmount2(AmountBox.Text);
			if (double.IsNaN(amount) || amount <= 0d) {
				e.Cancel = true;
				AmountBox.SelectAll();
				ValidationErrors.SetError(AmountBox, Support.StringTable.GetCodePage(2038));
			}
		}

		public static double ParseInvariantNumber(string text) {
			return ParseDouble(text);
		}

		public void HandleFieldKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			OnListKeyShortcut(sender, e);
		}

		public void HandleOpenClick(object sender, EventArgs e) {
			OnPreviewClick3(sender, e);
		}

		public void HandleSearchChanged(object sender, EventArgs e) {
			HandleIndexChanged(sender, e);
		}

		public void ValidateTargetName(object sender, CancelEventArgs e) {
			HandleNameValidating(sender, e);
		}

		public void HandleFilterChanged6(object sender, EventArgs e) {
			HandleTimerTick4(sender, e);
		}

		public void ValidateLabelText(object sender, CancelEventArgs e) {
			ValidateNumericText(sender, e);
		}

		public void ValidateSourceName(object sender, CancelEventArgs e) {
			ValidateProfileName(sender, e);
		}

		public void ValidateSelection4(object sender, CancelEventArgs e) {
			ValidateRequiredFields(sender, e);
		}

		public void HandleSearchKeyDown3(object sender, System.Windows.Forms.KeyEventArgs e) {
			OnListKeyShortcut(sender, e);
		}

		public void HandleColumnClick(object sender, ColumnClickEventArgs e) {
			OnColumnHeaderClicked(sender, e);
		}

		public void ReloadList() {
			LoadSettings();
		}

		public void ClearTargetError(object sender, EventArgs e) {
			ValidationErrors.SetError(CategoryComboBox, "");
		}

		/// <summary>
		/// Checks token 3 with salt 1947977136. IsKeyPartThreeConfirmed performs the identical
		/// check.
		/// </summary>
		public bool IsKeyPartThreeValid() {
			return MatchesKeyPart(1947977136, 3);
		}

		public void HandleBackClick(object sender, EventArgs e) {
			OnTimeoutChanged(sender, e);
		}

		public void ValidateRatioField2(object sender, CancelEventArgs e) {
			bool valid = true;
			try {
				double ratio = Convert.ToDouble(RatioBox.Text);
				if (ratio <= 0d || ratio > 1d) {
					valid = false;
				}
			} catch (Exception) {
				valid = false;
			}
			if (!valid) {
				e.Cancel = true;
				RatioBox.SelectAll();
				ValidationErrors.SetError(RatioBox, Support.StringTable.GetCodePage(2232));
			}
		}

		public void HandleFormClosing4(object sender, FormClosingEventArgs e) {
			AllowFormClosing(sender, e);
		}

		public void HandleHelpClick2(object sender, EventArgs e) {
			OnPaintRelay(sender, e);
		}

		public void HandleFormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			OnListKeyShortcut(sender, e);
		}

		public void HandleRedoClick3(object sender, EventArgs e) {
			UpdatePreviewThumbnail(sender, e);
		}

		public void ClearLabelError2(object sender, EventArgs e) {
			ValidationErrors.SetError(AmountTextBox, "");
		}

		public void RelayHelpClick9(object sender, EventArgs e) {
			OnOpenHelpFolderClicked(sender, e);
		}

		public void HandleBackgroundWork(object sender, EventArgs e) {
			HandleStartClick2(sender, e);
		}

		/// <summary>
		/// Checks token 0 with salt 1351762074.
		/// </summary>
		public bool IsKeyPartZeroValid() {
			return MatchesKeyPart(1351762074, 0);
		}

		public void SelectItemAt(ListView listView, int index) {
			RemoveDuplicateItems(listView, index);
		}

		public static double ParseAmountText(string text) {
			return TryParseDouble(text);
		}

		public void HandleStatusTick(object sender, EventArgs e) {
			OnEnterRelay(sender, e);
		}

		public void ValidateOptionalText(object sender, CancelEventArgs e) {
			ValidateSortEntry(sender, e);
		}

		public void AllowFormClosing2(object sender, FormClosingEventArgs e) {
			// Always allows the close to proceed, whatever the close reason.
			e.Cancel = false;
		}

		public void HandleNewClick(object sender, EventArgs e) {
			OnRemoveClick7(sender, e);
		}

		public bool IsKeyPartThreeConfirmed() {
			return MatchesKeyPart(1947977136, 3);
		}

		public static void SetControlTextSafe(Control control, string text, string hint) {
			ShowFieldHint(control, text, hint);
		}

		/// <summary>
		/// Checks token 1 with salt 863896478.
		/// </summary>
		public bool IsKeyPartOneValid() {
			return MatchesKeyPart(863896478, 1);
		}

		public void HandleRowAdded(object sender, EventArgs e) {
			UpdateListState(sender, e);
		}

		public bool IsRegistryAccessible() {
			return HasLicenseRelay();
		}

		public void HandleClosingConfirm(object sender, FormClosingEventArgs e) {
			OnFormClosingRelay(sender, e);
		}

		public void ValidateAmountField2(object sender, CancelEventArgs e) {
			// Applies the same rule as ValidateAmountField to the same AmountBox.
			double amount = ParseAmount2(AmountBox.Text);
			if (double.IsNaN(amount) || amount <= 0d) {
				e.Cancel = true;
				AmountBox.SelectAll();
				ValidationErrors.SetError(AmountBox, Support.StringTable.GetCodePage(2038));
			}
		}

		public void SelectFirstItem4(object sender, EventArgs e) {
			// Sorts ItemsListView by its first column. HandleSelectAllClick3 performs the same
			// call.
			SortResultsByColumn(ItemsListView, 0);
		}

		public void HandleFilterKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			OnKeyDownRelay(sender, e);
		}

		public void HandleEditorKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			HandleKeyDown2(sender, e);
		}

		public bool HasLicenseRelay() {
			return HasValidLicense2();
		}

		public void HandleTabChanged2(object sender, EventArgs e) {
			HandleFormShown2(sender, e);
		}

		public void ValidateDefaultsChange(object sender, CancelEventArgs e) {
			ValidateOwner(sender, e);
		}

		public void HandleColumnHeaderClick(object sender, ColumnClickEventArgs e) {
			ItemsListView_ColumnClick(sender, e);
		}

		public bool IsSortAscending() {
			return IsValidLicense();
		}

		public void ScrollToItem(ListView listView, int index) {
			MarkRowsDirty(listView, index);
		}

		public void HandleSelectAllClick3(object sender, EventArgs e) {
			SortResultsByColumn(ItemsListView, 0);
		}

		public void ClearSourceError(object sender, EventArgs e) {
			ValidationErrors.SetError(TypeComboBox, "");
		}

		public void ValidateSourceNotEmpty(object sender, CancelEventArgs e) {
			// Rejects the entry only when the combo text exactly equals one string from the table.
			// Any other text, including an empty one, passes.
			if (TypeComboBox.Text == Support.StringTable.GetCodePage(2264)) {
				e.Cancel = true;
				ValidationErrors.SetError(TypeComboBox, Support.StringTable.GetCodePage(2270));
			}
		}

		public static double ParseDoubleLenient(string text) {
			double value = Double.NaN;
			try {
				value = Convert.ToDouble(text);
			}
			catch (Exception) {
			}
			return value;
		}

		public void HandleNoOpEvent(object sender, EventArgs e) {
		}

		public void HandleEditorLeave(object sender, EventArgs e) {
			OnEditClick5(sender, e);
		}

		public void ReloadDefaultsRelay() {
			ReloadDefaults();
		}

		public void RelayLayoutChanged(object sender, EventArgs e) {
			RefreshLayerCheckList();
		}

		public void HandleWindowClosing(object sender, FormClosingEventArgs e) {
			HandleFormClosingConfirm(sender, e);
		}

		public static double ParseRatioValue(string text) {
			return TryParseDouble(text);
		}

		public bool IsConnectionOpen() {
			return IsCustomSelected();
		}

		public bool IsFormDirty5() {
			return HasSavedProfiles();
		}

		public void HandleActivated3(object sender, EventArgs e) {
			OnListSelectionChanged2(sender, e);
		}

		public void HandleHeaderSorting(object sender, ColumnClickEventArgs e) {
			HandleEntriesColumnClick(sender, e);
		}

		public static double TryParseDouble(string text) {
			// Same behaviour as ParseDoubleLenient: NaN on a parse failure, 0 for null, and
			// current-culture parsing.
			double value = Double.NaN;
			try {
				value = Convert.ToDouble(text);
			}
			catch (Exception) {
			}
			return value;
		}

		public void HandleGridKeyDown2(object sender, System.Windows.Forms.KeyEventArgs e) {
			HandleListKeyDown3(sender, e);
		}

		public bool IsPanelVisible() {
			return IsMachineLicensed();
		}

		/// <summary>
		/// Every failure, such as a WMI error, a missing setting or too few tokens, lands in the
		/// empty catch and yields false.
		/// </summary>
		private bool MatchesKeyPart(int salt, int partIndex) {
			try {
				string code = "";
				ManagementObjectSearcher searcher = new ManagementObjectSearcher(Support.StringTable.GetCodePage(2062));
				// The first result whose flag property converts to true supplies the code. If no
				// result matches, code stays empty and the hashing still runs.
				foreach (ManagementObject adapter in searcher.Get()) {
					if (Convert.ToBoolean(adapter[Support.StringTable.GetCodePage(2160)])) {
						code = adapter[Support.StringTable.GetCodePage(2182)].ToString();
						break;
					}
				}
				MD5 firstHasher = MD5.Create();
				byte[] firstHash = firstHasher.ComputeHash(Encoding.UTF8.GetBytes(code));
				StringBuilder hexBuilder = new StringBuilder();
				for (int i = 0; i <= firstHash.Length - 1; i++) {
					// Each digest byte is formatted with a format string from the table, and the
					// pieces are joined.
					hexBuilder.Append(firstHash[i].ToString(Support.StringTable.GetCodePage(2206)));
				}
				// Takes characters 16 to 19 of the joined text and uppercases them. If the text is
				// shorter than 20 characters, Substring throws and the check returns false.
				code = hexBuilder.ToString().Substring(16, 4).ToUpper();
				MD5 secondHasher = MD5.Create();
				// The salt is appended as decimal text, so each key part gets a different second
				// digest from the same machine code.
				byte[] secondHash = secondHasher.ComputeHash(Encoding.UTF8.GetBytes(code + salt.ToString()));
				StringBuilder digitBuilder = new StringBuilder();
				for (int i = 0; i <= secondHash.Length - 1; i++) {
					// Bytes are appended as unpadded decimal numbers, 1 to 3 digits each. The 16
					// digest bytes therefore give at least 16 digits, so taking four always
					// succeeds.
					digitBuilder.Append(secondHash[i]);
				}
				code = digitBuilder.ToString().Substring(0, 4);
				// The first four digits pick one of two table strings. For example, bytes 12, 200,
				// 7 give "122007…", whose prefix 1220 is below 2200 and selects the first string.
				if (Convert.ToInt32(code) < 2200) {
					code = Support.StringTable.GetCodePage(2214);
				} else {
					code = Support.StringTable.GetCodePage(2220);
				}
				string licenseText = (string)Management2.SystemInfoProvider.GetInstance().GetSettings()[(object)Support.StringTable.GetCodePage(2226)];
				// The setting is split on single spaces, so a doubled space creates an empty token
				// and shifts every later index by one.
				string[] parts = licenseText.Split(new char[] { ' ' });
				if (code == parts[partIndex]) {
					return true;
				}
			} catch {
			}
			return false;
		}
	}
}
