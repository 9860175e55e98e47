/*
 * Restores the form's controls from values stored under PlotSettings2.SettingsKeyPath, then adds
 * small handlers that pass their work to other members of the partial class. LoadSettings2 reads
 * each value with Registry.GetValue and a default, and maps it onto combo boxes, text boxes, check
 * boxes, radio groups and numeric fields. Integer flag words are split bit by bit across several
 * controls. Value names and most defaults come from Support.StringTable.GetCodePage. Some steps
 * depend on earlier ones: Enabled states follow ModeComboBox and EnableScale, and TipIndex is set
 * before RefreshPreview7 runs.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using App.Registry;

namespace TextDecoding
{
	public partial class PlotSettingsForm : System.Windows.Forms.Form
	{
		public void LoadSettings2()
		{
			// When the feature check returns true, the method exits before touching any control,
			// so every control keeps its current state.
			if (Support.StringTable.IsFeatureEnabled(2088))
			{
				return;
			}
			// Reused for each boolean read below, so that a null result can be told apart from a
			// stored value.
			object value = null;
			int index = -1;
			// Falls back in four steps: the stored item text, then two alternative item texts,
			// then index 0. IndexOf returns -1 when no item matches, which moves on to the next
			// step.
			index = TypeComboBox.Items.IndexOf((object)(string)Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2292), Support.StringTable.GetCodePage(1402)));
			if (index == -1)
			{
				index = TypeComboBox.Items.IndexOf((object)(Support.StringTable.GetCodePage(1326)));
			}
			if (index == -1)
			{
				index = TypeComboBox.Items.IndexOf((object)(Support.StringTable.GetCodePage(1466)));
			}
			if (index == -1)
			{
				index = 0;
			}
			TypeComboBox.SelectedIndex = index;
			CategoryComboBox.Text = (string)Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2322), Support.StringTable.GetCodePage(2348));
			LanguageCombo.Text = (string)Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2356), Support.StringTable.GetCodePage(2384));
			// These 17 strings serve both as the GetValue default and as the fallback when the
			// read yields null.
			string[] defaultItems = new string[17]
			{
				Support.StringTable.GetCodePage(2404), Support.StringTable.GetCodePage(2414), Support.StringTable.GetCodePage(2424), Support.StringTable.GetCodePage(2434), Support.StringTable.GetCodePage(2444), Support.StringTable.GetCodePage(2454), Support.StringTable.GetCodePage(2466),
				Support.StringTable.GetCodePage(2478), Support.StringTable.GetCodePage(2490), Support.StringTable.GetCodePage(2502), Support.StringTable.GetCodePage(2514), Support.StringTable.GetCodePage(2526), Support.StringTable.GetCodePage(2540),
				Support.StringTable.GetCodePage(2550), Support.StringTable.GetCodePage(2560), Support.StringTable.GetCodePage(2570), Support.StringTable.GetCodePage(2582)
			};
			string[] items = (string[])Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2596), (object)defaultItems) ?? defaultItems;
			ModeComboBox.BeginUpdate();
			// The first four items are fixed. Trimming everything after them before AddRange keeps
			// repeated loads from appending the list twice. With the defaults, the added items sit
			// at indexes 4 to 20.
			while (ModeComboBox.Items.Count > 4)
			{
				ModeComboBox.Items.RemoveAt(4);
			}
			ModeComboBox.Items.AddRange((object[])items);
			ModeComboBox.EndUpdate();
			// The stored number is used directly as an item index, so it must fall within
			// ModeComboBox's item range. The default 0 selects the first fixed item.
			ModeComboBox.SelectedIndex = Convert.ToInt32(Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2628), (object)(PlotSettings2.PlotDeviceInfo)0));
			// Only the fourth fixed item (index 3) enables the two dependent text boxes. Any other
			// selection disables them.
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
			// ToString turns a non-string stored value into its text. The ?? gives the same
			// default when GetValue returns null.
			ModeValueTextBox.Text = (Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2664), Support.StringTable.GetCodePage(2220)) ?? Support.StringTable.GetCodePage(2220)).ToString();
			// Convert.ToInt32 turns the stored value, or the Millimeters enum default, into an
			// item index.
			PaperUnitsCombo.SelectedIndex = Convert.ToInt32(Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2720), (object)Autodesk.AutoCAD.DatabaseServices.PlotPaperUnit.Millimeters));
			AmountTextBox.Text = (Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2754), Support.StringTable.GetCodePage(2808)) ?? Support.StringTable.GetCodePage(2808)).ToString();
			ModeCombo.SelectedIndex = Convert.ToInt32(Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2816), (object)(PlotSettings2.OrientationSettings)0));
			NameTextBox2.Text = (string)Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2854), Support.StringTable.GetCodePage(2214));
			LabelTextBox.Text = (string)Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2886), Support.StringTable.GetCodePage(2214));
			// The default is true, and a null result is also treated as true, so the box starts
			// checked unless false is stored.
			value = Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2918), (object)true);
			if (value == null)
			{
				AllowCustomCheck.Checked = true;
			}
			else
			{
				AllowCustomCheck.Checked = Convert.ToBoolean(value);
			}
			ShadePlotCombo.SelectedIndex = Convert.ToInt32(Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2952), (object)(PlotSettings2.DeviceConfig)0));
			LocationComboBox.SelectedIndex = Convert.ToInt32(Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2990), (object)(PlotSettings2.PlotStyleSettings)0));
			StatusLabel2.Text = (Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3036), (object)"") ?? (object)"").ToString();
			// Called directly with a string as sender and null as the event args, after the
			// controls above are set.
			OnViewportToggled(Support.StringTable.GetCodePage(1124), null);
			value = Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(1498), (object)false);
			if (value == null)
			{
				PlotToFileCheckBox.Checked = false;
			}
			else
			{
				PlotToFileCheckBox.Checked = Convert.ToBoolean(value);
			}
			// 1 checks ModelSpaceRadio, 2 checks CurrentLayoutRadio, and any other value checks
			// AllLayersRadio. All three are set explicitly, so exactly one ends up checked.
			int layoutScope = Convert.ToInt32(Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3074), (object)(PlotSettings2.LayoutState)1));
			if (layoutScope == 1)
			{
				ModelSpaceRadio.Checked = true;
				CurrentLayoutRadio.Checked = false;
				AllLayersRadio.Checked = false;
			}
			else if (layoutScope == 2)
			{
				ModelSpaceRadio.Checked = false;
				CurrentLayoutRadio.Checked = true;
				AllLayersRadio.Checked = false;
			}
			else
			{
				ModelSpaceRadio.Checked = false;
				CurrentLayoutRadio.Checked = false;
				AllLayersRadio.Checked = true;
			}
			// A stored 0, a missing value (default 0) or a null result checks MultiFrameCheck. Any
			// other number unchecks it.
			if ((int)(PlotSettings2.PlotAreaKind)(Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3102), (object)(PlotSettings2.PlotAreaKind)0) ?? (object)(PlotSettings2.PlotAreaKind)0) == 0)
			{
				MultiFrameCheck.Checked = true;
			}
			else
			{
				MultiFrameCheck.Checked = false;
			}
			// Bit 1 picks DefaultModeRadio over LandscapeRadio. Bits 2 and 4 pick ViewCombo: both
			// set gives 0, only 2 gives 1, only 4 gives 2, neither gives 3. With the default 3,
			// DefaultModeRadio is checked and ViewCombo gets index 1.
			PlotSettings2.PlotModeKind modeFlags = (PlotSettings2.PlotModeKind)Convert.ToInt32(Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3140), (object)3));
			DefaultModeRadio.Checked = 1 == ((int)modeFlags & 1);
			LandscapeRadio.Checked = !DefaultModeRadio.Checked;
			if (2 == ((int)modeFlags & 2) && 4 == ((int)modeFlags & 4))
			{
				ViewCombo.SelectedIndex = 0;
			}
			else if (2 == ((int)modeFlags & 2) && 4 != ((int)modeFlags & 4))
			{
				ViewCombo.SelectedIndex = 1;
			}
			else if (2 != ((int)modeFlags & 2) && 4 == ((int)modeFlags & 4))
			{
				ViewCombo.SelectedIndex = 2;
			}
			else if (2 != ((int)modeFlags & 2) && 4 != ((int)modeFlags & 4))
			{
				ViewCombo.SelectedIndex = 3;
			}
			int tipIndex = Convert.ToInt32(Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3168), (object)0));
			// TipIndex is assigned before RefreshPreview7 is called.
			TipIndex = tipIndex;
			RefreshPreview7();
			// A null result or -1 (the default) selects DefaultSourceRadio and disables
			// BrowseButton3. Any other number selects CustomRadio and enables the button.
			value = Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3202), (object)(PlotSettings2.MediaSettings)(-1));
			if (value == null)
			{
				BrowseButton3.Enabled = false;
				DefaultSourceRadio.Checked = true;
				CustomRadio.Checked = false;
			}
			else if (Convert.ToInt32(value) == -1)
			{
				BrowseButton3.Enabled = false;
				DefaultSourceRadio.Checked = true;
				CustomRadio.Checked = false;
			}
			else
			{
				BrowseButton3.Enabled = true;
				DefaultSourceRadio.Checked = false;
				CustomRadio.Checked = true;
			}
			value = Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3230), (object)true);
			if (value == null)
			{
				ApplyScaleCheck.Checked = true;
			}
			else
			{
				ApplyScaleCheck.Checked = Convert.ToBoolean(value);
			}
			value = Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3256), (object)false);
			if (value == null)
			{
				AutoSaveCheck.Checked = false;
			}
			else
			{
				AutoSaveCheck.Checked = Convert.ToBoolean(value);
			}
			// Each of the eight check boxes takes one bit. The default 239 is 128+64+32+8+4+2+1,
			// so every box except AlternateSourceCheck (bit 16) starts checked.
			PlotSettings2.RotationSettings rotationFlags = (PlotSettings2.RotationSettings)Convert.ToInt32(Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3290), (object)239));
			ApplyPlotOptionsCheck.Checked = 1 == ((int)rotationFlags & 1);
			PlotTransparencyCheck.Checked = 2 == ((int)rotationFlags & 2);
			PlotLineweightsCheck.Checked = 4 == ((int)rotationFlags & 4);
			AutoCheckBox.Checked = 8 == ((int)rotationFlags & 8);
			AlternateSourceCheck.Checked = 16 == ((int)rotationFlags & 16);
			PlotOptionBit32Check.Checked = 32 == ((int)rotationFlags & 32);
			HideObjectsCheck.Checked = 64 == ((int)rotationFlags & 64);
			PlotOptionBit128Check.Checked = 128 == ((int)rotationFlags & 128);
			// The default 3 sets bits 1 and 2, so AllowRemote and AllowTelemetry start checked
			// while OptionBit4Check and ConfirmCheck start unchecked.
			PlotSettings2.PlotOptionSet optionFlags = (PlotSettings2.PlotOptionSet)Convert.ToInt32(Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3318), (object)3));
			AllowRemote.Checked = 1 == ((int)optionFlags & 1);
			OptionBit4Check.Checked = 4 == ((int)optionFlags & 4);
			AllowTelemetry.Checked = 2 == ((int)optionFlags & 2);
			ConfirmCheck.Checked = 8 == ((int)optionFlags & 8);
			// 1 checks ModeOneRadio, 4 checks ModeFourRadio, and any other value, such as 2,
			// checks ColorAsGrayRadio. A null result becomes 1.
			PlotSettings2.RegionSettings region = (PlotSettings2.RegionSettings)(Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3358), (object)1) ?? (object)1);
			if (region == (PlotSettings2.RegionSettings)1)
			{
				ModeOneRadio.Checked = true;
				ModeFourRadio.Checked = false;
				ColorAsGrayRadio.Checked = false;
			}
			else if (region == (PlotSettings2.RegionSettings)4)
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
			RatioBox.Text = (string)Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3400), Support.StringTable.GetCodePage(3488));
			NameTextBox.Text = (string)Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3500), Support.StringTable.GetCodePage(3584));
			value = Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3596), (object)false);
			if (value == null)
			{
				MinimizeOnCloseCheck.Checked = false;
			}
			else
			{
				MinimizeOnCloseCheck.Checked = Convert.ToBoolean(value);
			}
			value = Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3634), (object)false);
			if (value == null)
			{
				MinimizeToTrayCheck.Checked = false;
			}
			else
			{
				MinimizeToTrayCheck.Checked = Convert.ToBoolean(value);
			}
			AmountBox.Text = (string)Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3668), Support.StringTable.GetCodePage(2220));
			// NumericUpDown.Value rejects numbers outside the control's Minimum and Maximum, so
			// the stored value, or the default 1, must fall in that range.
			ScaleFactorNumeric.Value = Convert.ToDecimal(Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3702), (object)1));
			OffsetYNumeric.Value = Convert.ToDecimal(Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3748), (object)1));
			// The same flag also enables ScaleNumeric and ScaleLabel. A null result turns all
			// three off.
			value = Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3794), (object)false);
			if (value == null)
			{
				EnableScale.Checked = false;
				ScaleNumeric.Enabled = false;
				ScaleLabel.Enabled = false;
			}
			else
			{
				EnableScale.Checked = Convert.ToBoolean(value);
				ScaleNumeric.Enabled = Convert.ToBoolean(value);
				ScaleLabel.Enabled = Convert.ToBoolean(value);
			}
			// Loaded after EnableScale, so the value is set even while the control is disabled.
			// The default is 50.
			ScaleNumeric.Value = Convert.ToDecimal(Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3834), (object)50));
			value = Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3872), (object)false);
			if (value == null)
			{
				ShowTrayIconCheck.Checked = false;
			}
			else
			{
				ShowTrayIconCheck.Checked = Convert.ToBoolean(value);
			}
			value = Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3910), (object)true);
			if (value == null)
			{
				AutoDefaultCheck.Checked = true;
			}
			else
			{
				AutoDefaultCheck.Checked = Convert.ToBoolean(value);
			}
			value = Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3944), (object)true);
			if (value == null)
			{
				PrimaryCheckBox.Checked = true;
			}
			else
			{
				PrimaryCheckBox.Checked = Convert.ToBoolean(value);
			}
			// Sets the form's own TopMost as well as the check box, so the window takes the
			// setting at once.
			value = Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3978), (object)false);
			if (value == null)
			{
				TopMostCheck.Checked = false;
				TopMost = false;
			}
			else
			{
				TopMostCheck.Checked = Convert.ToBoolean(value);
				TopMost = Convert.ToBoolean(value);
			}
		}

		/// <summary>
		/// Only an exactly empty string fails, so whitespace passes. Setting Cancel keeps focus in
		/// CategoryComboBox, and ValidationErrors shows the message beside it.
		/// </summary>
		public void ValidateNameField2(object sender, System.ComponentModel.CancelEventArgs args)
		{
			if (CategoryComboBox.Text == "")
			{
				args.Cancel = true;
				ValidationErrors.SetError(CategoryComboBox, Support.StringTable.GetCodePage(4012));
			}
		}

		public void OnFormLoaded(object sender, System.EventArgs args)
		{
			// Passes sender and args unchanged to HandleFormLoaded.
			HandleFormLoaded(sender, args);
		}

		public void OnApplyClick5(object sender, System.EventArgs args)
		{
			// Passes sender and args unchanged to HandleApplyClick.
			HandleApplyClick(sender, args);
		}

		public void OnCancelClick7(object sender, System.EventArgs args)
		{
			// The cancel click goes through OnCloseClicked with the same sender and args.
			OnCloseClicked(sender, args);
		}

		public void OnBrowseClick10(object sender, System.EventArgs args)
		{
			// Passes sender and args unchanged to UpdateOutputLocation.
			UpdateOutputLocation(sender, args);
		}

		public void OnFormClosing2(object sender, System.ComponentModel.CancelEventArgs args)
		{
			// The same CancelEventArgs object is passed on, so a Cancel set by
			// ValidateOptionalText reaches this event's caller.
			ValidateOptionalText(sender, args);
		}

		public void OnCheckedChanged2(object sender, System.EventArgs args)
		{
			// Passes sender and args unchanged to HandleCheckedChanged.
			HandleCheckedChanged(sender, args);
		}

		public static void SetControlValue(System.Windows.Forms.Control control, string name, string value)
		{
			// Because this method is static, SetControlProperty must be static too. The control,
			// name and value are passed through unchanged.
			SetControlProperty(control, name, value);
		}

		/// <summary>
		/// Has no body, so wiring it to an event has no effect.
		/// </summary>
		public void OnNoActionClick(object sender, System.EventArgs args)
		{
		}

		public void OnSelectionChanged5(object sender, System.EventArgs args)
		{
			// Passes sender and args unchanged to HandleSelectionChanged.
			HandleSelectionChanged(sender, args);
		}

		public void SelectListViewItem2(System.Windows.Forms.ListView listView, int column)
		{
			// Passes listView and column unchanged to ResizeColumnWidth and does nothing else.
			ResizeColumnWidth(listView, column);
		}

		public void OnClosingConfirm(object sender, System.ComponentModel.CancelEventArgs args)
		{
			// The CancelEventArgs object is shared with OnValidatingFilePath, so a Cancel set
			// there applies to this event.
			OnValidatingFilePath(sender, args);
		}
	}
}
