/*
 * Fills the plot settings form's controls from values stored under a single registry key, but only
 * when a string-table feature check passes. Each value is read with Registry.GetValue and a
 * fallback that is used when the value name is absent. A null result, which the API returns when
 * the key itself is missing, is handled per control. Several stored integers are bit sets or small
 * codes that are spread across groups of checkboxes or radio buttons. The closing and cancel
 * handlers only hand their arguments on to other methods of the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TextDecoding
{
	public partial class PlotSettingsForm : System.Windows.Forms.Form
	{
		#region event
		public void LoadSettings11()
		{
			// When this check fails the method does nothing, so every control keeps whatever value
			// it already had.
			if (Support.StringTable.IsFeatureEnabled(2064))
			{
				object value;
				int index;
				// The type selection falls back step by step: first the stored name, then two
				// fixed item names, and finally the first item. This ensures SelectedIndex is
				// always set to an index that exists.
				index = TypeComboBox.Items.IndexOf((string) Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2292), Support.StringTable.GetCodePage(1402)));
				if (index == -1)
				{
					index = TypeComboBox.Items.IndexOf(Support.StringTable.GetCodePage(1326));
				}
				if (index == -1)
				{
					index = TypeComboBox.Items.IndexOf(Support.StringTable.GetCodePage(1466));
				}
				if (index == -1)
				{
					index = 0;
				}
				TypeComboBox.SelectedIndex = index;
				CategoryComboBox.Text = ((string) (Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2322), Support.StringTable.GetCodePage(2348))));
				LanguageCombo.Text = ((string) (Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2356), Support.StringTable.GetCodePage(2384))));
				string[] strings;
				string[] fixedStrings;
				// These seventeen entries are the default list for ModeComboBox, used when the
				// stored multi-string value is absent or its key is missing.
				fixedStrings = (new string[]
				               	{Support.StringTable.GetCodePage(2404), Support.StringTable.GetCodePage(2414),
				                	Support.StringTable.GetCodePage(2424), Support.StringTable.GetCodePage(2434),
				                	Support.StringTable.GetCodePage(2444), Support.StringTable.GetCodePage(2454),
				                	Support.StringTable.GetCodePage(2466), Support.StringTable.GetCodePage(2478),
				                	Support.StringTable.GetCodePage(2490), Support.StringTable.GetCodePage(2502),
				                	Support.StringTable.GetCodePage(2514), Support.StringTable.GetCodePage(2526),
				                	Support.StringTable.GetCodePage(2540), Support.StringTable.GetCodePage(2550),
				                	Support.StringTable.GetCodePage(2560), Support.StringTable.GetCodePage(2570),
				                	Support.StringTable.GetCodePage(2582)});
				strings = (string[]) (Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2596), fixedStrings)) ?? fixedStrings;
				// The first four items of ModeComboBox are fixed and are kept. Only the items
				// after them are replaced, so a repeated load does not add the stored list twice.
				// BeginUpdate/EndUpdate stop the list from repainting after each item.
				ModeComboBox.BeginUpdate();
				while (ModeComboBox.Items.Count > 4)
				{
					ModeComboBox.Items.RemoveAt(4);
				}
				ModeComboBox.Items.AddRange((object[]) (strings));
				ModeComboBox.EndUpdate();
				// This runs after the list is rebuilt, so a stored index past the first four can
				// point at a loaded entry. When the key is missing, Convert.ToInt32(null) gives 0.
				ModeComboBox.SelectedIndex = System.Convert.ToInt32((Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2628), default(App.Registry.PlotSettings2.PlotDeviceInfo))));
				// Index 3 is the only mode that enables the two custom value boxes. Any other
				// selection disables them.
				if (ModeComboBox.SelectedIndex == 3)
				{
					CustomValueTextBox.Enabled = true;
					AmountTextBox.Enabled = true;
				}
				else
				{
					CustomValueTextBox.Enabled = false;
					AmountTextBox.Enabled = false;
				}
				// The null-coalescing fallback covers a missing key. ToString also shows a
				// non-string stored value, such as a DWORD, as text.
				CustomValueTextBox.Text = (Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath,
					Support.StringTable.GetCodePage(2664), Support.StringTable.GetCodePage(2220)) ?? Support.StringTable.GetCodePage(2220)).ToString();
				PaperUnitsCombo.SelectedIndex = System.Convert.ToInt32((Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath,
					Support.StringTable.GetCodePage(2720), Autodesk.AutoCAD.DatabaseServices.PlotPaperUnit.Millimeters)));
				AmountTextBox.Text = (Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath,
					Support.StringTable.GetCodePage(2754), Support.StringTable.GetCodePage(2808)) ?? Support.StringTable.GetCodePage(2808)).ToString();
				ModeCombo.SelectedIndex = System.Convert.ToInt32((Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath,
					Support.StringTable.GetCodePage(2816), default(App.Registry.PlotSettings2.OrientationSettings))));
				NameTextBox2.Text = ((string) (Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2854), Support.StringTable.GetCodePage(2214))));
				LabelTextBox.Text = ((string) (Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2886), Support.StringTable.GetCodePage(2214))));
				value = (Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2918), true));
				if (value == null)
				{
					AllowCustomCheck.Checked = true;
				}
				else
				{
					AllowCustomCheck.Checked = System.Convert.ToBoolean(value);
				}
				ShadePlotCombo.SelectedIndex = System.Convert.ToInt32((Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath,
					Support.StringTable.GetCodePage(2952), default(App.Registry.PlotSettings2.DeviceConfig))));
				LocationComboBox.SelectedIndex = System.Convert.ToInt32((Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath,
					Support.StringTable.GetCodePage(2990), default(App.Registry.PlotSettings2.PlotStyleSettings))));
				StatusLabel2.Text = (Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3036),
					"") ?? "").ToString();
				// This is called directly with a string-table sender and null event args, after
				// the controls above have been filled, so it sees the values loaded so far.
				OnViewportToggled(Support.StringTable.GetCodePage(1124), null);
				value = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(1498), false);
				if (value == null)
				{
					PlotToFileCheckBox.Checked = false;
				}
				else
				{
					PlotToFileCheckBox.Checked = System.Convert.ToBoolean(value);
				}
				// The stored code chooses one of three radio buttons: 1 picks ModelSpaceRadio and
				// 2 picks LayoutRadio. Any other value picks AllLayersRadio, including 0 from a
				// missing key.
				index = System.Convert.ToInt32(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath,
					Support.StringTable.GetCodePage(3074), (App.Registry.PlotSettings2.LayoutState) 1));
				if (index == 1)
				{
					ModelSpaceRadio.Checked = true;
					LayoutRadio.Checked = false;
					AllLayersRadio.Checked = false;
				}
				else
				{
					if (index == 2)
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
				}
				// MultiFrameCheck is checked only when the stored kind equals the enum's default
				// (zero). A null result is first replaced by that default, so a missing key also
				// checks it.
				if (((App.Registry.PlotSettings2.PlotAreaKind) (Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath,
					Support.StringTable.GetCodePage(3102), default(App.Registry.PlotSettings2.PlotAreaKind)) ?? default(App.Registry.PlotSettings2.PlotAreaKind))) == default(App.Registry.PlotSettings2.PlotAreaKind))
				{
					MultiFrameCheck.Checked = true;
				}
				else
				{
					MultiFrameCheck.Checked = false;
				}
				App.Registry.PlotSettings2.PlotModeKind plotMode;
				// This is a bit set with a default of 3. Bit 1 chooses between DefaultModeRadio
				// and LandscapeRadio, and bits 2 and 4 together choose the ViewCombo entry. For
				// example, 3 sets bits 1 and 2 but clears bit 4, which gives DefaultModeRadio and
				// ViewCombo index 1.
				plotMode =
					(App.Registry.PlotSettings2.PlotModeKind)
					(System.Convert.ToInt32(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath,
						Support.StringTable.GetCodePage(3140), 3)));
				DefaultModeRadio.Checked = 1 == ((int) plotMode & 1);
				LandscapeRadio.Checked = ! DefaultModeRadio.Checked;
				// The four branches cover every combination of bits 2 and 4. Both set gives 0,
				// only 2 gives 1, only 4 gives 2, and neither gives 3.
				if (2 == ((int) plotMode & 2) &&
					4 == ((int) plotMode & 4))
				{
					ViewCombo.SelectedIndex = 0;
				}
				else
				{
					if (2 == ((int) plotMode & 2) &&
					    4 != ((int) plotMode & 4))
					{
						ViewCombo.SelectedIndex = 1;
					}
					else
					{
						if (2 != ((int) plotMode & 2) &&
						    4 == ((int) plotMode & 4))
						{
							ViewCombo.SelectedIndex = 2;
						}
						else
						{
							if (2 != ((int) plotMode & 2) &&
							    4 != ((int) plotMode & 4))
							{
								ViewCombo.SelectedIndex = 3;
							}
						}
					}
				}
				index = System.Convert.ToInt32(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath,
					Support.StringTable.GetCodePage(3168), 0));
				// TipIndex is assigned before RefreshPreview7 runs, so the refresh sees the loaded
				// index.
				TipIndex = index;
				RefreshPreview7();
				// -1 means no custom entry, and so does a missing key. Either case selects
				// StandardRadio and disables BrowseButton3. Any other stored value selects
				// CustomRadio and enables the button.
				value = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3202),
					(App.Registry.PlotSettings2.MediaSettings) (-1));
				if (value == null || System.Convert.ToInt32(value) == -1)
				{
					BrowseButton3.Enabled = false;
					StandardRadio.Checked = true;
					CustomRadio.Checked = false;
				}
				else
				{
					BrowseButton3.Enabled = true;
					StandardRadio.Checked = false;
					CustomRadio.Checked = true;
				}
				value = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3230), true);
				if (value == null)
				{
					ApplyScaleCheck.Checked = true;
				}
				else
				{
					
					ApplyScaleCheck.Checked = System.Convert.ToBoolean(value);
				}
				value = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3256), false);
				if (value == null)
				{
					AutoSaveCheck.Checked = false;
				}
				else
				{
					AutoSaveCheck.Checked = System.Convert.ToBoolean(value);
				}
				App.Registry.PlotSettings2.RotationSettings rotation;
				// Each of the eight bits drives one checkbox. The default 239 is
				// 128+64+32+8+4+2+1, so every box except AlternateSourceCheck (bit 16) starts
				// checked.
				rotation =
					(App.Registry.PlotSettings2.RotationSettings)
					(System.Convert.ToInt32(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath,
						Support.StringTable.GetCodePage(3290), 239)));
				ApplyPlotOptionsCheck.Checked = 1 == ((int) rotation & 1);
				PlotTransparencyCheck.Checked = 2 == ((int) rotation & 2);
				PlotLineweightsCheck.Checked = 4 == ((int) rotation & 4);
				AutoCheckBox.Checked = 8 == ((int) rotation & 8);
				AlternateSourceCheck.Checked = 16 == ((int) rotation & 16);
				OptionFlag32Check.Checked = 32 == ((int) rotation & 32);
				HideObjectsCheck.Checked = 64 == ((int) rotation & 64);
				OptionFlag128Check.Checked = 128 == ((int) rotation & 128);
				App.Registry.PlotSettings2.PlotOptionSet optionSet;
				// With the default of 3 only bits 1 and 2 are set, so AllowRemote and
				// AllowTelemetry are checked while the bit 4 and bit 8 boxes are cleared.
				optionSet =
					(App.Registry.PlotSettings2.PlotOptionSet)
					(System.Convert.ToInt32(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath,
						Support.StringTable.GetCodePage(3318), 3)));
				AllowRemote.Checked = 1 == ((int) optionSet & 1);
				OptionSetFlag4Check.Checked = 4 == ((int) optionSet & 4);
				AllowTelemetry.Checked = 2 == ((int) optionSet & 2);
				ConfirmCheck.Checked = 8 == ((int) optionSet & 8);
				App.Registry.PlotSettings2.RegionSettings region;
				// The boxed registry value is cast straight to the enum, and a null from a missing
				// key becomes 1. A stored 1 selects ModeOneRadio, 4 selects ModeFourRadio, and
				// anything else selects ColorAsGrayRadio.
				region =
					(App.Registry.PlotSettings2.RegionSettings)
					(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3358),
						1) ?? 1);
				if (region == (App.Registry.PlotSettings2.RegionSettings) 1)
				{
					ModeOneRadio.Checked = true;
					ModeFourRadio.Checked = false;
					ColorAsGrayRadio.Checked = false;
				}
				else
				{
					if (region == (App.Registry.PlotSettings2.RegionSettings) 4)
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
				}
				RatioBox.Text = ((string)(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3400), Support.StringTable.GetCodePage(3488))));
				NameTextBox.Text = ((string)(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3500), Support.StringTable.GetCodePage(3584))));
				value = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3596), false);
				if (value == null)
				{
					MinimizeOnCloseCheck.Checked = false;
				}
				else
				{
					
					MinimizeOnCloseCheck.Checked = System.Convert.ToBoolean(value);
				}
				value = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3634), false);
				if (value == null)
				{
					MinimizeToTrayCheck.Checked = false;
				}
				else
				{
					MinimizeToTrayCheck.Checked = System.Convert.ToBoolean(value);
				}
				AmountBox.Text = ((string)(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3668), Support.StringTable.GetCodePage(2220))));
				// NumericUpDown.Value throws if the number is outside the control's Minimum and
				// Maximum, so the stored values must lie within those limits.
				ScaleFactorNumeric.Value = System.Convert.ToDecimal(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3702), 1));
				OffsetYNumeric.Value = System.Convert.ToDecimal(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3748), 1));
				// The same stored flag sets EnableScale and also enables or disables ScaleNumeric
				// and its label. This keeps the scale input usable only while the box is checked.
				value = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3794), false);
				if (value == null)
				{
					EnableScale.Checked = false;
					ScaleNumeric.Enabled = false;
					ScaleLabel.Enabled = false;
				}
				else
				{
					
					EnableScale.Checked = System.Convert.ToBoolean(value);
					ScaleNumeric.Enabled = System.Convert.ToBoolean(value);
					ScaleLabel.Enabled = System.Convert.ToBoolean(value);
				}
				// ScaleNumeric gets its value even while it is disabled, so a saved scale survives
				// while the option is off.
				ScaleNumeric.Value = System.Convert.ToDecimal(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3834), 50));
				value = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3872), false);
				if (value == null)
				{
					ShowTrayIconCheck.Checked = false;
				}
				else
				{
					
					ShowTrayIconCheck.Checked = System.Convert.ToBoolean(value);
				}
				value = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3910), true);
				if (value == null)
				{
					AutoDefaultCheck.Checked = true;
				}
				else
				{
					
					AutoDefaultCheck.Checked = System.Convert.ToBoolean(value);
				}
				value = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3944), true);
				if (value == null)
				{
					PrimaryCheckBox.Checked = true;
				}
				else
				{
					PrimaryCheckBox.Checked = System.Convert.ToBoolean(value);
				}
				// This flag sets both the checkbox and the form's own TopMost property, so the
				// window's stacking changes as soon as the settings are loaded.
				value = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3978), false);
				if (value == null)
				{
					TopMostCheck.Checked = false;
					this.TopMost = false;
				}
				else
				{
					
					TopMostCheck.Checked = System.Convert.ToBoolean(value);
					this.TopMost = System.Convert.ToBoolean(value);
				}
			}
		}
		/// <summary>
		/// The closing event is passed on unchanged, with the same sender and args, to the method
		/// that does the work.
		/// </summary>
		public void HandleFormClosing5(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			HandleFormClosingSaveState(sender, e);
		}
		/// <summary>
		/// The cancel click is forwarded as it is to ForwardStartupEvent, with no handling of its
		/// own.
		/// </summary>
		public void HandleCancelClick4(object sender, System.EventArgs e)
		{
			ForwardStartupEvent(sender, e);
		}
		#endregion
	}
}
