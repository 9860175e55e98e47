/*
 * Derives an offline key from a WMI property and compares it with a stored token, and also holds
 * the form's registry, tooltip and validation handlers. The two key checks read a property from
 * the first WMI result whose flag property is true, hash it twice with MD5 into a four-digit
 * number, map that number to one of two table strings and compare it with one token of a
 * SystemInfoProvider value. The registry helpers either delete stored values under the settings
 * key or load comma-separated rows from it into ItemsListView. Validating handlers cancel the
 * focus change and set a message on ValidationErrors, and most other members just forward to other
 * methods of the form.
 */
using App.Registry;
using Management2;
using Microsoft.Win32;
using Support;
using System;
using System.ComponentModel;
using System.IO;
using System.Management;
using System.Resources;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using System.Web.Services.Description;
using System.Windows.Forms;

namespace TextDecoding
{
	public partial class PlotSettingsForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Returns true only when the derived code equals the fourth space-separated token (index
		/// 3) of the SystemInfoProvider value. Any exception, such as a missing dictionary key,
		/// fewer than four tokens or a hex string too short for the substring, is caught and gives
		/// false.
		/// </summary>
		public bool IsOfflineKeyValid()
		{
			string text = "";
			try
			{
				text = "";
				ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher(StringTable.GetCodePage(2062));
				// Stops at the first object whose flag converts to true. If none does, text stays
				// empty and the hash below is taken of the empty string.
				foreach (ManagementObject managementObject in managementObjectSearcher.Get())
				{
					if (Convert.ToBoolean(managementObject[StringTable.GetCodePage(2160)]))
					{
						text = managementObject[StringTable.GetCodePage(2182)].ToString();
						break;
					}
				}
				byte[] array = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(text));
				StringBuilder stringBuilder = new StringBuilder();
				int num = 0;
				for (num = 0; num <= array.Length - 1; num++)
				{
					stringBuilder.Append(array[num].ToString(StringTable.GetCodePage(2206)));
				}
				// Takes characters 16 to 19 of the joined byte strings and uppercases them, so the
				// per-byte format must give at least 20 characters in total, or Substring throws.
				text = stringBuilder.ToString().Substring(16, 4).ToUpper();
				// The four characters are joined with the decimal digits of the constant before
				// hashing again, which makes this check differ from IsMachineLicensedCheck.
				byte[] array2 = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(new StringBuilder().Append(text).Append(1947977136).ToString()));
				StringBuilder stringBuilder2 = new StringBuilder();
				for (int i = 0; i <= array2.Length - 1; i++)
				{
					// Bytes are appended in plain decimal with no padding, so each one adds one to
					// three digits. For example, leading bytes 12, 7 and 250 give "127250…".
					stringBuilder2.Append(array2[i]);
				}
				// With the example above, the first four digits are "1272". That is below 2200, so
				// entry 2214 is chosen; "2301" would choose entry 2220.
				text = stringBuilder2.ToString().Substring(0, 4);
				if (Convert.ToInt32(text) < 2200)
				{
					text = StringTable.GetCodePage(2214);
				}
				else
				{
					text = StringTable.GetCodePage(2220);
				}
				if (text == ((string)SystemInfoProvider.GetInstance().GetValues()[StringTable.GetCodePage(2226)]).Split(new char[]
				{
					' '
				})[3])
				{
					return true;
				}
			}
			catch
			{
			}
			return false;
		}
		
		public void HandleMainFormClosing(object sender, FormClosingEventArgs e)
		{
			AllowFormClosing(sender, e);
		}
		
		public void HandleFormLoad4(object sender, EventArgs e)
		{
			LoadSettings();
		}
		
		public void HandleFormClosingSaveState(object sender, FormClosingEventArgs e)
		{
			AllowFormClosing(sender, e);
		}
		
		public void HandleEntriesColumnClick(object sender, ColumnClickEventArgs e)
		{
			ItemsListView_ColumnClick(sender, e);
		}
		
		public static double ParseNumber2(string text)
		{
			return PlotSettingsForm.ParseAmount3(text);
		}
		
		/// <summary>
		/// Does nothing when feature 1988 is enabled. Otherwise it deletes every value under the
		/// settings key except the four kept names.
		/// </summary>
		public void DeleteRegistryValues2()
		{
			if (StringTable.IsFeatureEnabled(1988))
			{
				return;
			}
			string keyPath = PlotSettings2.SettingsKeyPath;
			// Strips the path up to and including the first occurrence of table string 1976,
			// leaving a path relative to HKEY_CURRENT_USER. If that string is absent, IndexOf
			// returns -1 and the whole path is kept.
			int num = keyPath.IndexOf(StringTable.GetCodePage(1976));
			keyPath = keyPath.Substring(num + 1, keyPath.Length - num - 1);
			// Opened writable because DeleteValue needs write access; a missing key returns null
			// and the method exits.
			RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(keyPath, true);
			if (registryKey == null)
			{
				return;
			}
			string[] valueNames = registryKey.GetValueNames();
			for (int i = 0; i <= valueNames.Length - 1; i++)
			{
				if (valueNames[i] != StringTable.GetCodePage(1272) && valueNames[i] != StringTable.GetCodePage(1982) && valueNames[i] != StringTable.GetCodePage(1996) && valueNames[i] != StringTable.GetCodePage(2016))
				{
					// A value that fails to delete is skipped, so the loop goes on with the
					// remaining names.
					try
					{
						registryKey.DeleteValue(valueNames[i]);
					}
					catch (Exception)
					{
					}
				}
			}
		}
		
		/// <summary>
		/// Clears the message set on LabelTextBox.
		/// </summary>
		public void ClearOwnerError(object sender, EventArgs e)
		{
			this.ValidationErrors.SetError(this.LabelTextBox, "");
		}
		
		public void HandleSecondaryClick(object sender, EventArgs e)
		{
			this.OnStatusChanged4(sender, e);
		}
		
		public void HandleNameValidating(object sender, CancelEventArgs e)
		{
			this.ValidateOwnerEntry(sender, e);
		}
		
		/// <summary>
		/// The negation of IsMachineLicensed; IsRegistrationComplete, IsFormComplete and IsLicensed
		/// return it unchanged.
		/// </summary>
		public bool IsActivationPending()
		{
			return !IsMachineLicensed();
		}
		
		public void HandleItemSelected(object sender, EventArgs e)
		{
			this.OnDeleteClick9(sender, e);
		}
		
		public void HandleAddEntryClick(object sender, EventArgs e)
		{
			this.ClearPortError(sender, e);
		}
		
		public void HandleLoadRelay(object sender, EventArgs e)
		{
			LoadSettings();
		}
		
		public void HandleEditEntryClick(object sender, EventArgs e)
		{
			OnOpenHelpFolderClicked(sender, e);
		}
		
		public bool IsRegistrationComplete()
		{
			return IsMachineLicensed();
		}
		
		public void HandleFormClosingConfirm(object sender, FormClosingEventArgs e)
		{
			this.HandleFormClosing2(sender, e);
		}
		
		/// <summary>
		/// Returns IsFormDirty2 unchanged.
		/// </summary>
		public bool IsKeyFormatValid()
		{
			return this.IsFormDirty2();
		}
		
		public void HandleOwnerValidating(object sender, CancelEventArgs e)
		{
			this.ValidateDefaultsChange(sender, e);
		}
		
		public void HandleConfirmClick(object sender, EventArgs e)
		{
			this.OnScaleChanged6(sender, e);
		}
		
		public void ClearNameError5(object sender, EventArgs e)
		{
			this.ValidationErrors.SetError(this.NameTextBox, "");
		}
		
		/// <summary>
		/// TipIndex values 0 to 4 each pick a table string; any other value sets an empty tooltip
		/// on PreviewPanel.
		/// </summary>
		public void UpdatePlanTooltip(object sender, EventArgs e)
		{
			string text = "";
			if (this.TipIndex == 0)
			{
				text = StringTable.GetCodePage(1858);
			}
			else if (this.TipIndex == 1)
			{
				text = StringTable.GetCodePage(1882);
			}
			else if (this.TipIndex == 2)
			{
				text = StringTable.GetCodePage(1906);
			}
			else if (this.TipIndex == 3)
			{
				text = StringTable.GetCodePage(1930);
			}
			else if (this.TipIndex == 4)
			{
				text = StringTable.GetCodePage(1954);
			}
			this.InfoToolTip.SetToolTip(this.PreviewPanel, text);
		}
		
		public static void ApplyControlDefaults(Control control, string title, string text)
		{
			PlotSettingsForm.SetControlDefaults(control, title, text);
		}
		
		/// <summary>
		/// Same call as ResetState, with null sender and arguments.
		/// </summary>
		public void ResetForm8()
		{
			InitializeDefaults2(null, null);
		}
		
		public void HandleFormClosingPrompt(object sender, FormClosingEventArgs e)
		{
			AllowFormClosing(sender, e);
		}
		
		public void HandleFormClosingLog(object sender, FormClosingEventArgs e)
		{
			this.HandleFormClosing3(sender, e);
		}
		
		/// <summary>
		/// Builds a new ToolTip on each call. It shows after one second, stays for five seconds,
		/// reshows after half a second and appears even when the form is inactive.
		/// </summary>
		public static void ShowTooltip(Control control, string title, string text)
		{
			System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
			toolTip.AutoPopDelay = 5000;
			toolTip.InitialDelay = 1000;
			toolTip.ReshowDelay = 500;
			toolTip.ShowAlways = true;
			toolTip.ToolTipTitle = title;
			toolTip.SetToolTip(control, text);
		}
		
		public void HandleStartupLoad(object sender, EventArgs e)
		{
			this.OnGroupChanged3(sender, e);
		}
		
		/// <summary>
		/// Ignores the event arguments and always sorts ItemsListView by its first column.
		/// </summary>
		public void SelectFirstEntry2(object sender, EventArgs e)
		{
			this.SortResultsByColumn(this.ItemsListView, 0);
		}
		
		/// <summary>
		/// Runs only when feature 1992 is disabled; HandleLoadRegistryEntries2 runs under the
		/// opposite kind of test on feature 1996.
		/// </summary>
		public void HandleLoadRegistryEntries(object sender, EventArgs e)
		{
			if (StringTable.IsFeatureEnabled(1992))
			{
				return;
			}
			string[] array = null;
			try
			{
				// If the key is missing, GetValue returns null and the cast keeps array null. If
				// only the value is missing, the default "" fails the cast, which is caught, so
				// array stays null and nothing is added.
				array = (string[])Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(1834), "");
			}
			catch (Exception)
			{
			}
			if (array != null)
			{
				string[] array2 = array;
				for (int i = 0; i < array2.Length; i++)
				{
					// Each stored string must hold at least four comma-separated fields: the first
					// becomes the item text and the next three its subitems, and any further
					// fields are ignored.
					string[] array3 = ((string)array2[i]).Split(new char[]
					{
						','
					});
					System.Windows.Forms.ListViewItem listViewItem = this.ItemsListView.Items.Add(array3[0]);
					listViewItem.SubItems.Add(array3[1]);
					listViewItem.SubItems.Add(array3[2]);
					listViewItem.SubItems.Add(array3[3]);
				}
			}
		}
		
		public void HandleCommandClick(object sender, EventArgs e)
		{
			HandleSendCommand(sender, e);
		}
		
		public void HandleCancelClick6(object sender, EventArgs e)
		{
			this.OnFilterChanged12(sender, e);
		}
		
		/// <summary>
		/// Accepts only numbers in the range above 0 up to and including 1, parsed with the current
		/// culture. For example, 0.5 and 1 pass, while 0, 1.2 and empty or non-numeric text fail.
		/// </summary>
		public void HandleRatioValidating(object sender, CancelEventArgs e)
		{
			bool flag = true;
			try
			{
				double num = Convert.ToDouble(this.RatioBox.Text);
				if (num <= 0.0 || num > 1.0)
				{
					flag = false;
				}
			}
			catch (Exception)
			{
				flag = false;
			}
			if (!flag)
			{
				// Cancelling keeps focus in RatioBox, and SelectAll highlights the bad text so the
				// user can retype it.
				e.Cancel = true;
				this.RatioBox.SelectAll();
				this.ValidationErrors.SetError(this.RatioBox, StringTable.GetCodePage(2232));
			}
		}
		
		/// <summary>
		/// Intentionally does nothing, like HandleEmptyEvent.
		/// </summary>
		public void HandlePlaceholderEvent(object sender, EventArgs e)
		{
		}
		
		public void HandleActivateClick(object sender, EventArgs e)
		{
			this.HandleNewClick(sender, e);
		}
		
		public void HandleSortColumn(object sender, ColumnClickEventArgs e)
		{
			this.SortByClickedColumn(sender, e);
		}
		
		public void HandleHelpClick3(object sender, EventArgs e)
		{
			OnOpenHelpFolderClicked(sender, e);
		}
		
		public void UpdateInfoTooltip(object sender, EventArgs e)
		{
			this.InfoToolTip.SetToolTip(this.StatusLabel2, this.StatusLabel2.Text);
		}
		
		/// <summary>
		/// Same derivation as IsOfflineKeyValid but with a different constant, and it compares
		/// against the first space-separated token (index 0) of the same SystemInfoProvider value.
		/// Any exception again gives false.
		/// </summary>
		public bool IsMachineLicensedCheck()
		{
			string text = "";
			try
			{
				text = "";
				ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher(StringTable.GetCodePage(2062));
				foreach (ManagementObject managementObject in managementObjectSearcher.Get())
				{
					if (Convert.ToBoolean(managementObject[StringTable.GetCodePage(2160)]))
					{
						text = managementObject[StringTable.GetCodePage(2182)].ToString();
						break;
					}
				}
				byte[] array = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(text));
				StringBuilder stringBuilder = new StringBuilder();
				int num = 0;
				for (num = 0; num <= array.Length - 1; num++)
				{
					stringBuilder.Append(array[num].ToString(StringTable.GetCodePage(2206)));
				}
				text = stringBuilder.ToString().Substring(16, 4).ToUpper();
				byte[] array2 = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(new StringBuilder().Append(text).Append(1351762074).ToString()));
				StringBuilder stringBuilder2 = new StringBuilder();
				for (int i = 0; i <= array2.Length - 1; i++)
				{
					stringBuilder2.Append(array2[i]);
				}
				text = stringBuilder2.ToString().Substring(0, 4);
				if (Convert.ToInt32(text) < 2200)
				{
					text = StringTable.GetCodePage(2214);
				}
				else
				{
					text = StringTable.GetCodePage(2220);
				}
				// Index 0 always exists after Split, so a failure here comes only from a missing
				// key or a non-string value.
				if (text == ((string)SystemInfoProvider.GetInstance().GetValues()[StringTable.GetCodePage(2226)]).Split(new char[]
				{
					' '
				})[0])
				{
					return true;
				}
			}
			catch
			{
			}
			return false;
		}
		
		public void HandleDeleteClick2(object sender, EventArgs e)
		{
			OnSortClick3(sender, e);
		}
		
		public void HandleExitClick2(object sender, EventArgs e)
		{
			this.OnSaveClicked6(sender, e);
		}
		
		public void SaveSettings13()
		{
			SaveSettingsToRegistry();
		}
		
		public void ApplyChanges()
		{
			this.SaveAndReload();
		}
		
		public static double ParseDecimal(string text)
		{
			return PlotSettingsForm.ParseTimeoutText(text);
		}
		
		public bool IsAscendingSort()
		{
			return this.IsSortAscending();
		}
		
		/// <summary>
		/// Same as SelectFirstEntry2: sorts ItemsListView by column 0 whatever the event.
		/// </summary>
		public void SelectFirstEntryOnLoad(object sender, EventArgs e)
		{
			this.SortResultsByColumn(this.ItemsListView, 0);
		}
		
		public void HandleRowActivated(object sender, EventArgs e)
		{
			this.ActivateRow(sender, e);
		}
		
		public static double ParseCurrency(string text)
		{
			return TryParseDouble(text);
		}
		
		/// <summary>
		/// Forwards to RemoveDuplicateItems with the same list view and column.
		/// </summary>
		public void SelectEntryAt(System.Windows.Forms.ListView listView, int column)
		{
			RemoveDuplicateItems(listView, column);
		}
		
		/// <summary>
		/// Loads the same registry rows as HandleLoadRegistryEntries, but only when feature 1996 is
		/// enabled.
		/// </summary>
		public void HandleLoadRegistryEntries2(object sender, EventArgs e)
		{
			if (!StringTable.IsFeatureEnabled(1996))
			{
				return;
			}
			string[] array = null;
			try
			{
				array = (string[])Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(1834), "");
			}
			catch (Exception)
			{
			}
			if (array != null)
			{
				string[] array2 = array;
				for (int i = 0; i < array2.Length; i++)
				{
					string[] array3 = ((string)array2[i]).Split(new char[]
					{
						','
					});
					System.Windows.Forms.ListViewItem listViewItem = this.ItemsListView.Items.Add(array3[0]);
					listViewItem.SubItems.Add(array3[1]);
					listViewItem.SubItems.Add(array3[2]);
					listViewItem.SubItems.Add(array3[3]);
				}
			}
		}
		
		public void RefreshView()
		{
			this.RebuildView();
		}
		
		public bool IsFormComplete()
		{
			return IsMachineLicensed();
		}
		
		public void HandleSelectionChanged6(object sender, EventArgs e)
		{
			this.HandleDeleteClick7(sender, e);
		}
		
		/// <summary>
		/// Forwards to ApplyListViewStyle.
		/// </summary>
		public void RemoveEntryAt(System.Windows.Forms.ListView listView, int column)
		{
			this.ApplyListViewStyle(listView, column);
		}
		
		public void LoadSettings6()
		{
			this.RefreshItems();
		}
		
		public void HandleTimerTick8(object sender, EventArgs e)
		{
			this.HandleHelpClick9(sender, e);
		}
		
		public bool CheckTrialValid()
		{
			return this.IsTrialValid();
		}
		
		public void UpdateStatusBar()
		{
			this.RefreshStatusBar();
		}
		
		public bool IsActivated2()
		{
			return this.CheckActivated();
		}
		
		public void HandleRegisterClick(object sender, EventArgs e)
		{
			this.HandleBackgroundWork(sender, e);
		}
		
		/// <summary>
		/// Rejects when ParseAmount2 gives NaN or a value of zero or less, so a NaN result is
		/// treated as unparseable input.
		/// </summary>
		public void HandleAmountValidating(object sender, CancelEventArgs e)
		{
			double num = ParseAmount2(this.AmountTextBox.Text);
			if (double.IsNaN(num) || num <= 0.0)
			{
				e.Cancel = true;
				this.AmountTextBox.SelectAll();
				this.ValidationErrors.SetError(this.AmountTextBox, StringTable.GetCodePage(2038));
			}
		}
		
		public void ClearTypeError(object sender, EventArgs e)
		{
			this.ValidationErrors.SetError(this.TypeComboBox, "");
		}
		
		public void HandleNewClick2(object sender, EventArgs e)
		{
			this.OnSaveClick9(sender, e);
		}
		
		public void HandleTypeValidating(object sender, CancelEventArgs e)
		{
			// Only the exact table entry 2264 is rejected; any other text in TypeComboBox passes.
			if (this.TypeComboBox.Text == StringTable.GetCodePage(2264))
			{
				e.Cancel = true;
				this.ValidationErrors.SetError(this.TypeComboBox, StringTable.GetCodePage(2270));
			}
		}
		
		public void HandleCommitCancelled(object sender, EventArgs e)
		{
			this.OnCommitCancelled(sender, e);
		}
		
		public void HandleEmptyEvent(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Passes null sender and arguments because this call isn't driven by an event.
		/// </summary>
		public void ResetState()
		{
			InitializeDefaults2(null, null);
		}
		
		public void HandleNextClick4(object sender, EventArgs e)
		{
			this.HandleShown2(sender, e);
		}
		
		public void HandlePreviousClick(object sender, EventArgs e)
		{
			UpdateOutputLocation(sender, e);
		}
		
		public bool IsLicensed()
		{
			return IsMachineLicensed();
		}
		
		/// <summary>
		/// Despite its name, this only calls ResetState2.
		/// </summary>
		public void RefreshLicenseStatus()
		{
			this.ResetState2();
		}
		
		/// <summary>
		/// Clears the error on AmountBox, not on a notes control; an empty message removes the
		/// error shown for that control.
		/// </summary>
		public void ClearNotesError(object sender, EventArgs e)
		{
			this.ValidationErrors.SetError(this.AmountBox, "");
		}
	}
}
