using System;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Management;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Text;
using System.IO;
using System.Drawing.Imaging;

using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;

using Support;
using App.Registry;

namespace TextDecoding
{
	public partial class PlotSettingsForm : System.Windows.Forms.Form
	{
		#region FormControl

		public void LoadSettings()
		{
			// When this feature is enabled, the form keeps its designer defaults and nothing is
			// read from the registry.
			if (StringTable.IsFeatureEnabled(2032))
			{
				return;
			}

			object lm = null;
			Int32 mm = -1;
			// Tries the stored type first, then two fixed fallbacks, then index 0, so
			// SelectedIndex is never set to -1.
			mm = TypeComboBox.Items.IndexOf((string)Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(2292), StringTable.GetCodePage(1402)));
			if (mm == -1) mm = TypeComboBox.Items.IndexOf(StringTable.GetCodePage(1326));
			if (mm == -1) mm = TypeComboBox.Items.IndexOf(StringTable.GetCodePage(1466));
			if (mm == -1) mm = 0;
			TypeComboBox.SelectedIndex = mm;
			CategoryComboBox.Text = (string)Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(2322), StringTable.GetCodePage(2348));
			LanguageCombo.Text = (string)Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(2356), StringTable.GetCodePage(2384));

			string[] export1 = new string[] { StringTable.GetCodePage(2404),
                                              StringTable.GetCodePage(2414),
                                              StringTable.GetCodePage(2424),
                                              StringTable.GetCodePage(2434),
                                              StringTable.GetCodePage(2444),
                                              StringTable.GetCodePage(2454),
                                              StringTable.GetCodePage(2466),
                                              StringTable.GetCodePage(2478),
                                              StringTable.GetCodePage(2490),
                                              StringTable.GetCodePage(2502),
                                              StringTable.GetCodePage(2514),
                                              StringTable.GetCodePage(2526),
                                              StringTable.GetCodePage(2540),
                                              StringTable.GetCodePage(2550),
                                              StringTable.GetCodePage(2560),
                                              StringTable.GetCodePage(2570),
                                              StringTable.GetCodePage(2582) };
			string[] export2 = (string[])(Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(2596), export1) ?? export1);
			ModeComboBox.BeginUpdate();
			// The first four mode entries are fixed items. Everything after them is replaced by
			// the stored or default list, so repeated loads do not duplicate entries.
			while (ModeComboBox.Items.Count > 4)
				ModeComboBox.Items.RemoveAt(4);
			ModeComboBox.Items.AddRange(export2);
			ModeComboBox.EndUpdate();
			// The stored index must fall inside the rebuilt item list, or setting SelectedIndex
			// throws ArgumentOutOfRangeException.
			ModeComboBox.SelectedIndex = Convert.ToInt32(Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(2628), PlotSettings2.PlotDeviceInfo.Default));
			// Only mode index 3 takes a custom value and amount.
			if (ModeComboBox.SelectedIndex == 3)
			{
				ModeValueTextBox.Enabled = true;
				AmountTextBox.Enabled = true;
			}
			else
			{
				ModeValueTextBox.Enabled = false;
				AmountTextBox.Enabled = false;
			}

			// Registry.GetValue returns null when the key itself is missing, not just the value.
			// The default is then applied before ToString.
			ModeValueTextBox.Text = (Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(2664), StringTable.GetCodePage(2220)) ?? StringTable.GetCodePage(2220)).ToString();
			PaperUnitsCombo.SelectedIndex = Convert.ToInt32(Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(2720), PlotPaperUnit.Millimeters));

			AmountTextBox.Text = (Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(2754), StringTable.GetCodePage(2808)) ?? StringTable.GetCodePage(2808)).ToString();

			ModeCombo.SelectedIndex = Convert.ToInt32(Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(2816), PlotSettings2.OrientationSettings.Default));

			NameTextBox2.Text = (string)Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(2854), StringTable.GetCodePage(2214));
			LabelTextBox.Text = (string)Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(2886), StringTable.GetCodePage(2214));

			// A null result means the key is absent, so the same default passed to GetValue is
			// applied by hand. The same pattern is repeated for each flag below.
			lm = Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(2918), true);
			if (lm == null)
			{
				AllowCustomCheck.Checked = true;
			}
			else
			{
				AllowCustomCheck.Checked = Convert.ToBoolean(lm);
			}

			ShadePlotCombo.SelectedIndex = Convert.ToInt32(Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(2952), PlotSettings2.DeviceConfig.Default));

			LocationComboBox.SelectedIndex = Convert.ToInt32(Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(2990), PlotSettings2.PlotStyleSettings.Default));

			StatusLabel2.Text = (Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(3036), "") ?? "").ToString();

			OnViewportToggled(StringTable.GetCodePage(1124), null);

			lm = Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(1498), false);

			if (lm == null)
			{
				PlotToFileCheckBox.Checked = false;
			}
			else
			{
				PlotToFileCheckBox.Checked = Convert.ToBoolean(lm);
			}

			Int32 iCheck = Convert.ToInt32(Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(3074), PlotSettings2.LayoutState.ModelSpace));
			// 1 means model space and 2 means layout. Any other stored value falls through to all
			// layers.
			if (iCheck == 1)
			{
				ModelSpaceRadio.Checked = true;
				LayoutRadio.Checked = false;
				AllLayersRadio.Checked = false;
			}
			else if (iCheck == 2)
			{
				ModelSpaceRadio.Checked = false;
				LayoutRadio.Checked = true;
				AllLayersRadio.Checked = false;
			}
			else
			{
				ModelSpaceRadio.Checked = false;
				LayoutRadio.Checked = false;
				AllLayersRadio.Checked = true;
			}

			// The stored value is converted to int. A missing key gives null, and the default is
			// used instead.
			if (Convert.ToInt32(Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(3102), PlotSettings2.PlotAreaKind.Default) ?? PlotSettings2.PlotAreaKind.Default) == 0)
			{
				MultiFrameCheck.Checked = true;
			}
			else
			{
				MultiFrameCheck.Checked = false;
			}

			// Bit 1 selects the default mode over landscape. Bits 2 and 4 together choose one of
			// four view entries. The default 3 gives default mode with view index 1, since bit 2
			// is set and bit 4 is clear.
			PlotSettings2.PlotModeKind CW1 = (PlotSettings2.PlotModeKind)Convert.ToInt32(Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(3140), 3));
			DefaultModeRadio.Checked = 1 == ((int)CW1 & 1);
			LandscapeRadio.Checked = !DefaultModeRadio.Checked;
			if (2 == ((int)CW1 & 2) && 4 == ((int)CW1 & 4))
			{
				ViewCombo.SelectedIndex = 0;
			}
			else if (2 == ((int)CW1 & 2) && 4 != ((int)CW1 & 4))
			{
				ViewCombo.SelectedIndex = 1;
			}
			else if (2 != ((int)CW1 & 2) && 4 == ((int)CW1 & 4))
			{
				ViewCombo.SelectedIndex = 2;
			}
			else if (2 != ((int)CW1 & 2) && 4 != ((int)CW1 & 4))
			{
				ViewCombo.SelectedIndex = 3;
			}


			Int32 masterU = Convert.ToInt32(Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(3168), 0));
			TipIndex = masterU;

			RefreshPreview7();

			lm = Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(3202), -1);
			// A missing value and -1 both mean no custom media, so the browse button stays
			// disabled.
			if (lm == null || Convert.ToInt32(lm) == -1)
			{
				BrowseButton3.Enabled = false;
				DefaultMediaRadio.Checked = true;
				CustomRadio.Checked = false;
			}
			else
			{
				BrowseButton3.Enabled = true;
				DefaultMediaRadio.Checked = false;
				CustomRadio.Checked = true;
			}

			lm = Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(3230), true);
			if (lm == null)
			{
				ApplyScaleCheck.Checked = true;
			}
			else
			{
				ApplyScaleCheck.Checked = Convert.ToBoolean(lm);
			}

			lm = Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(3256), false);
			if (lm == null)
			{
				AutoSaveCheck.Checked = false;
			}
			else
			{
				AutoSaveCheck.Checked = Convert.ToBoolean(lm);
			}

			// Each bit drives one checkbox. The default 0xEF sets every bit except 0x10, so only
			// AlternateSourceCheck starts unchecked.
			PlotSettings2.RotationSettings OA1 = (PlotSettings2.RotationSettings)Convert.ToInt32(Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(3290), 0xEF));
			ApplyPlotOptionsCheck.Checked = 1 == ((int)OA1 & 1);
			PlotTransparencyCheck.Checked = 2 == ((int)OA1 & 2);
			PlotLineweightsCheck.Checked = 4 == ((int)OA1 & 4);
			AutoCheckBox.Checked = 8 == ((int)OA1 & 8);
			AlternateSourceCheck.Checked = 0x10 == ((int)OA1 & 0x10);
			OptionFlag32Check.Checked = 0x20 == ((int)OA1 & 0x20);
			HideObjectsCheck.Checked = 0x40 == ((int)OA1 & 0x40);
			OptionFlag128Check.Checked = 0x80 == ((int)OA1 & 0x80);

			// The bits are checked out of numeric order. The default 3 enables AllowRemote and
			// AllowTelemetry only.
			PlotSettings2.PlotOptionSet QH1 = (PlotSettings2.PlotOptionSet)Convert.ToInt32(Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(3318), 3));
			AllowRemote.Checked = 1 == ((int)QH1 & 1);
			PlotOption4Check.Checked = 4 == ((int)QH1 & 4);
			AllowTelemetry.Checked = 2 == ((int)QH1 & 2);
			ConfirmCheck.Checked = 8 == ((int)QH1 & 8);

			// The value is converted to int and then cast to the enum. A missing key falls back
			// to the default.
			PlotSettings2.RegionSettings FS1 = (PlotSettings2.RegionSettings)Convert.ToInt32(Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(3358), 1) ?? 1);
			// Values other than FitOne and ShowPageOnly, including unknown ones, all select the
			// third radio.
			if (FS1 == PlotSettings2.RegionSettings.FitOne)
			{
				ModeOneRadio.Checked = true;
				ModeFourRadio.Checked = false;
				ColorAsGrayRadio.Checked = false;
			}
			else if (FS1 == PlotSettings2.RegionSettings.ShowPageOnly)
			{
				ModeOneRadio.Checked = false;
				ModeFourRadio.Checked = true;
				ColorAsGrayRadio.Checked = false;
			}
			else
			{
				ModeOneRadio.Checked = false;
				ModeFourRadio.Checked = false;
				ColorAsGrayRadio.Checked = true;
			}

			RatioBox.Text = (string)Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(3400), StringTable.GetCodePage(3488));
			NameTextBox.Text = (string)Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(3500), StringTable.GetCodePage(3584));

			lm = Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(3596), false);
			if (lm == null)
			{
				MinimizeOnCloseCheck.Checked = false;
			}
			else
			{
				MinimizeOnCloseCheck.Checked = Convert.ToBoolean(lm);
			}

			lm = Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(3634), false);
			if (lm == null)
			{
				MinimizeToTrayCheck.Checked = false;
			}
			else
			{
				MinimizeToTrayCheck.Checked = Convert.ToBoolean(lm);
			}

			AmountBox.Text = (string)Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(3668), StringTable.GetCodePage(2220));
			// NumericUpDown throws ArgumentOutOfRangeException if the stored value is outside its
			// Minimum to Maximum range.
			ScaleFactorNumeric.Value = Convert.ToDecimal(Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(3702), 1));
			OffsetYNumeric.Value = Convert.ToDecimal(Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(3748), 1));

			lm = Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(3794), false);
			if (lm == null)
			{
				EnableScale.Checked = false;
				ScaleNumeric.Enabled = false;
				ScaleLabel.Enabled = false;
			}
			else
			{
				// The numeric box and its label are enabled only while the checkbox is set,
				// keeping the three controls in step.
				EnableScale.Checked = Convert.ToBoolean(lm);
				ScaleNumeric.Enabled = Convert.ToBoolean(lm);
				ScaleLabel.Enabled = Convert.ToBoolean(lm);
			}
			// The value is applied even when the control is disabled, so it is kept for when
			// scaling is turned back on.
			ScaleNumeric.Value = Convert.ToDecimal(Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(3834), 50));

			lm = Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(3872), false);
			if (lm == null)
			{
				ShowTrayIconCheck.Checked = false;
			}
			else
			{
				ShowTrayIconCheck.Checked = Convert.ToBoolean(lm);
			}

			lm = Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(3910), true);
			if (lm == null)
			{
				AutoDefaultCheck.Checked = true;
			}
			else
			{
				AutoDefaultCheck.Checked = Convert.ToBoolean(lm);
			}

			lm = Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(3944), true);
			if (lm == null)
			{
				PrimaryCheckBox.Checked = true;
			}
			else
			{
				PrimaryCheckBox.Checked = Convert.ToBoolean(lm);
			}

			lm = Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(3978), false);
			if (lm == null)
			{
				TopMostCheck.Checked = false;
				TopMost = false;
			}
			else
			{
				TopMostCheck.Checked = Convert.ToBoolean(lm);
				// The form's TopMost takes effect immediately, not only when the settings are
				// saved.
				TopMost = Convert.ToBoolean(lm);
			}
		}
        public void HandleCancelClick10(object e, System.EventArgs z)
        {
            OnRefreshTick2(e, z);
        }
        public void HandleSelectionChanged4(object e, System.EventArgs z)
        {
            HandleEnableToggle(e, z);
        }
		#endregion OtherFunction

		#region SysOP

		/// <summary>
		/// Derives a short code from a system identifier through two MD5 rounds and checks it
		/// against a value reported by the system provider. Returns true only on an exact match.
		/// </summary>
		public bool ValidateMachineKey()
		{

			try
			{
				String sRegCode = "";

				ManagementObjectSearcher manBIOS = new ManagementObjectSearcher(StringTable.GetCodePage(2062));
				foreach (ManagementObject mo1 in manBIOS.Get())
				{
					// Uses the first result whose flag converts to true. If none does, the empty
					// string is hashed, so the result is still deterministic.
					if (System.Convert.ToBoolean(mo1[StringTable.GetCodePage(2160)]))
					{
						sRegCode = mo1[StringTable.GetCodePage(2182)].ToString();
						break;
					}
				}

				MD5 md5C1 = MD5.Create();
				Byte[] hash = md5C1.ComputeHash(System.Text.Encoding.UTF8.GetBytes(sRegCode));
				StringBuilder sb = new StringBuilder();
				for (Int32 x = 0; x <= hash.Length - 1; x++)
				{
					sb.Append(hash[x].ToString(StringTable.GetCodePage(2206)));
				}

				// Takes four characters starting at index 16 of the joined hash text and
				// upper-cases them. This needs at least 20 characters, or Substring throws and the
				// method returns false.
				sRegCode = sb.ToString().Substring(16, 4).ToUpper();

				MD5 md5C2 = MD5.Create();
				Byte[] hash2 = md5C2.ComputeHash(System.Text.Encoding.UTF8.GetBytes(sRegCode + 1351762074.ToString()));
				StringBuilder sb2 = new StringBuilder();
				for (Int32 x = 0; x <= hash2.Length - 1; x++)
				{
					// Bytes are appended in plain decimal with no padding, so each adds one to
					// three digits and the text length varies. For example, bytes 7, 200, 45 give
					// "720045", and the next step keeps "7200".
					sb2.Append(hash2[x].ToString());
				}
				// The first four digits are always digits, so the Convert.ToInt32 below parses a
				// value from 0 to 9999. A hash shorter than four digits cannot occur, since 16
				// bytes give at least 16 digits.
				sRegCode = sb2.ToString().Substring(0, 4);

				// This threshold maps the derived number onto one of two string-table codes. Only
				// that code is compared, never the number itself.
				if (System.Convert.ToInt32(sRegCode) < 2200)
				{
					sRegCode = StringTable.GetCodePage(2214);
				}
				else
				{
					sRegCode = StringTable.GetCodePage(2220);
				}

				string systemValue = (string)Management2.SystemInfoProvider.Current().GetProperties()[StringTable.GetCodePage(2226)];
				// Only the text before the first space of the system value is compared. A null
				// property throws here, the catch swallows it, and the method returns false.
				if (sRegCode == systemValue.Split(new Char[] { ' ' })[0])
				{
					return true;
				}
			}
			catch
			{ }

			return false;
		}

		#endregion SysOP

	}
}
