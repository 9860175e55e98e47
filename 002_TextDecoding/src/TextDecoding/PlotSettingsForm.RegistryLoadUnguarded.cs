namespace TextDecoding
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Autodesk.AutoCAD.ApplicationServices;
	using Autodesk.AutoCAD.DatabaseServices;
	using Autodesk.AutoCAD.EditorInput;
	using Autodesk.AutoCAD.Geometry;
	using Autodesk.AutoCAD.GraphicsInterface;
	using Autodesk.AutoCAD.Runtime;
	using App.Registry;
	using Microsoft.Win32;
	using System.ServiceModel;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;
	using System.Web.Services;
	using System.Collections.Generic;
	public partial class PlotSettingsForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Reads every plot preference from PlotSettings2.SettingsKeyPath into the dialog's
		/// controls. When a value is missing, a fixed default is used instead. The order matters
		/// wherever a control's list or state is used by a later step.
		/// </summary>
		public void LoadSettings9()
		{
			object value = null;
			int index = -1;
			// This is a fallback chain. The stored type is tried first, then two fixed names. If
			// none of them is in TypeComboBox, index 0 is used, so SelectedIndex is never set to
			// -1.
			index = TypeComboBox.Items.IndexOf(((string)Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2292), Support.StringTable.GetCodePage(1402))));
			if ((index == (0 - 1)))
			{
				index = TypeComboBox.Items.IndexOf(Support.StringTable.GetCodePage(1326));
			}
			if ((index == (0 - 1)))
			{
				index = TypeComboBox.Items.IndexOf(Support.StringTable.GetCodePage(1466));
			}
			if ((index == (0 - 1)))
			{
				index = 0;
			}
			TypeComboBox.SelectedIndex = index;
			// A direct cast to string throws InvalidCastException if the registry holds a value of
			// another kind under this name. This applies to every string read in this method.
			CategoryComboBox.Text = ((string)Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2322), Support.StringTable.GetCodePage(2348)));
			LanguageCombo.Text = ((string)Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2356), Support.StringTable.GetCodePage(2384)));
			string[] defaultEntries = new string[17];
			defaultEntries[0] = Support.StringTable.GetCodePage(2404);
			defaultEntries[1] = Support.StringTable.GetCodePage(2414);
			defaultEntries[2] = Support.StringTable.GetCodePage(2424);
			defaultEntries[3] = Support.StringTable.GetCodePage(2434);
			defaultEntries[4] = Support.StringTable.GetCodePage(2444);
			defaultEntries[5] = Support.StringTable.GetCodePage(2454);
			defaultEntries[6] = Support.StringTable.GetCodePage(2466);
			defaultEntries[7] = Support.StringTable.GetCodePage(2478);
			defaultEntries[8] = Support.StringTable.GetCodePage(2490);
			defaultEntries[9] = Support.StringTable.GetCodePage(2502);
			defaultEntries[10] = Support.StringTable.GetCodePage(2514);
			defaultEntries[11] = Support.StringTable.GetCodePage(2526);
			defaultEntries[12] = Support.StringTable.GetCodePage(2540);
			defaultEntries[13] = Support.StringTable.GetCodePage(2550);
			defaultEntries[14] = Support.StringTable.GetCodePage(2560);
			defaultEntries[15] = Support.StringTable.GetCodePage(2570);
			defaultEntries[16] = Support.StringTable.GetCodePage(2582);
			// If the key is present but the value is missing, the seventeen defaults above fill
			// the list. A stored multi-string value replaces them completely.
			string[] entries = ((string[])Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2596), defaultEntries)) ?? defaultEntries;
			ModeComboBox.BeginUpdate();
			// The first four entries of ModeComboBox are fixed and stay in place. Only the entries
			// after them are removed and replaced by the stored list, so calling this again does
			// not duplicate them.
			while ((ModeComboBox.Items.Count > 4))
			{
				ModeComboBox.Items.RemoveAt(4);
			}
			ModeComboBox.Items.AddRange(((object[])(entries)));
			ModeComboBox.EndUpdate();
			// SelectedIndex throws if the stored number is not a valid index for the combo. This
			// is why the mode list has to be rebuilt before this line runs.
			ModeComboBox.SelectedIndex = System.Convert.ToInt32(Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2628), PlotSettings2.PlotDeviceInfo.Default));
			// Only the fourth mode entry (index 3) enables ScaleNumeratorTextBox and AmountTextBox. Their
			// text is still loaded below even when they are disabled.
			if ((ModeComboBox.SelectedIndex == (0 + 3)))
			{
				ScaleNumeratorTextBox.Enabled = true;
				AmountTextBox.Enabled = true;
			}
			else
			{
				ScaleNumeratorTextBox.Enabled = false;
				AmountTextBox.Enabled = false;
			}
			ScaleNumeratorTextBox.Text = (Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2664), Support.StringTable.GetCodePage(2220)) ?? Support.StringTable.GetCodePage(2220)).ToString();
			PaperUnitsCombo.SelectedIndex = System.Convert.ToInt32(Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2720), Autodesk.AutoCAD.DatabaseServices.PlotPaperUnit.Millimeters));
			AmountTextBox.Text = (Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2754), Support.StringTable.GetCodePage(2808)) ?? Support.StringTable.GetCodePage(2808)).ToString();
			ModeCombo.SelectedIndex = System.Convert.ToInt32(Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2816), PlotSettings2.OrientationSettings.Default));
			NameTextBox2.Text = ((string)Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2854), Support.StringTable.GetCodePage(2214)));
			LabelTextBox.Text = ((string)Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2886), Support.StringTable.GetCodePage(2214)));
			// Registry.GetValue returns null when the key itself does not exist and the supplied
			// default only when the value is missing. Because of this, each boolean read below
			// needs its own null check. The null branch repeats the same default.
			value = Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2918), true);
			if ((value == null))
			{
				AllowCustomCheck.Checked = true;
			}
			else
			{
				AllowCustomCheck.Checked = System.Convert.ToBoolean(value);
			}
			ShadePlotCombo.SelectedIndex = System.Convert.ToInt32(Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2952), PlotSettings2.DeviceConfig.Default));
			LocationComboBox.SelectedIndex = System.Convert.ToInt32(Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2990), PlotSettings2.PlotStyleSettings.Default));
			// GetValue returns null if the key is missing, so the empty default is applied before
			// ToString.
			StatusLabel2.Text = (Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3036), "") ?? "").ToString();
			// The handler is invoked directly with a string as sender and null event args, so it
			// must not rely on either being a real control or event.
			OnViewportToggled(Support.StringTable.GetCodePage(1124), null);
			value = Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(1498), false);
			if ((value == null))
			{
				PlotToFileCheckBox.Checked = false;
			}
			else
			{
				PlotToFileCheckBox.Checked = System.Convert.ToBoolean(value);
			}
			int layoutState = System.Convert.ToInt32(Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3074), PlotSettings2.LayoutState.ModelSpace));
			// Only 1 and 2 map to their own radio buttons. Any other stored number falls through
			// to AllLayersRadio.
			if ((layoutState == (0 + 1)))
			{
				ModelSpaceRadio.Checked = true;
				CurrentLayoutRadio.Checked = false;
				AllLayersRadio.Checked = false;
			}
			else
			{
				if ((layoutState == (0 + 2)))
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
			}
			// The boxed registry value is cast straight to the enum. This only works when the
			// value is stored as a DWORD, because a string value cannot be unboxed this way.
			if ((((PlotSettings2.PlotAreaKind)(Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3102), PlotSettings2.PlotAreaKind.MultiFrame) ?? PlotSettings2.PlotAreaKind.MultiFrame)) == PlotSettings2.PlotAreaKind.MultiFrame))
			{
				MultiFrameCheck.Checked = true;
			}
			else
			{
				MultiFrameCheck.Checked = false;
			}
			// The default 3 sets bits 1 and 2 and clears bit 4. With no stored value,
			// DefaultModeRadio is checked and ViewCombo gets index 1.
			PlotSettings2.PlotModeKind plotMode = ((PlotSettings2.PlotModeKind)System.Convert.ToInt32(Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3140), ((Int32)(3)))));
			DefaultModeRadio.Checked = (1 == (((int)(plotMode) & (0 + 1))));
			LandscapeRadio.Checked = !DefaultModeRadio.Checked;

			// Bits 2 and 4 together choose one of four ViewCombo entries. Both set gives 0, only 2
			// gives 1, only 4 gives 2, neither gives 3. The four cases cover every combination, so
			// an index is always assigned.
			if (((2 == (((int)(plotMode) & (0 + 2)))) && (4 == (((int)(plotMode) & (0 + 4))))))
			{
				ViewCombo.SelectedIndex = (0 + 0);
			}
			else
			{
				if (((2 == (((int)(plotMode) & (0 + 2)))) && (4 != (((int)(plotMode) & (0 + 4))))))
				{
					ViewCombo.SelectedIndex = (0 + 1);
				}
				else
				{
					if (((2 != (((int)(plotMode) & (0 + 2)))) && (4 == (((int)(plotMode) & (0 + 4))))))
					{
						ViewCombo.SelectedIndex = (0 + 2);
					}
					else
					{
						if (((2 != (((int)(plotMode) & (0 + 2)))) && (4 != (((int)(plotMode) & (0 + 4))))))
						{
							ViewCombo.SelectedIndex = (0 + 3);
						}
					}
				}
			}

			int tipIndex = System.Convert.ToInt32(Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3168), ((Int32)(0 + 0))));
			// TipIndex is assigned before RefreshPreview7 so that the refresh sees the stored
			// value.
			TipIndex = tipIndex;
			RefreshPreview7();
			// A missing value or -1 both mean no custom choice. In that case BrowseButton3 is
			// disabled and DefaultMediaRadio is selected instead of CustomRadio.
			value = Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3202), (0 - 1));
			if (((value == null) || (System.Convert.ToInt32(value) == (0 - 1))))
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
			value = Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3230), true);
			if ((value == null))
			{
				ApplyScaleCheck.Checked = true;
			}
			else
			{
				ApplyScaleCheck.Checked = System.Convert.ToBoolean(value);
			}
			value = Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3256), false);
			if ((value == null))
			{
				AutoSaveCheck.Checked = false;
			}
			else
			{
				AutoSaveCheck.Checked = System.Convert.ToBoolean(value);
			}
			// The default 239 is binary 11101111, so every option below is checked except
			// AlternateSourceCheck (bit 16).
			PlotSettings2.RotationSettings rotation = ((PlotSettings2.RotationSettings)System.Convert.ToInt32(Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3290), ((Int32)(239)))));
			ApplyPlotOptionsCheck.Checked = (1 == (((int)(rotation) & (0 + 1))));
			PlotTransparencyCheck.Checked = (2 == (((int)(rotation) & (0 + 2))));
			PlotLineweightsCheck.Checked = (4 == (((int)(rotation) & (0 + 4))));
			AutoCheckBox.Checked = (8 == (((int)(rotation) & (0 + 8))));
			AlternateSourceCheck.Checked = (16 == (((int)(rotation) & (0 + 16))));
			RotationFlag32Check.Checked = (32 == (((int)(rotation) & (0 + 32))));
			HideObjectsCheck.Checked = (64 == (((int)(rotation) & (0 + 64))));
			RotationFlag128Check.Checked = (128 == (((int)(rotation) & (0 + 128))));
			// The default 3 checks AllowRemote and AllowTelemetry and leaves the other two options
			// unchecked. Bits are tested out of order here: 1, 4, 2, then 8.
			PlotSettings2.PlotOptionSet options = ((PlotSettings2.PlotOptionSet)System.Convert.ToInt32(Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3318), ((Int32)(3)))));
			AllowRemote.Checked = (1 == (((int)(options) & (0 + 1))));
			PlotOption4Check.Checked = (4 == (((int)(options) & (0 + 4))));
			AllowTelemetry.Checked = (2 == (((int)(options) & (0 + 2))));
			ConfirmCheck.Checked = (8 == (((int)(options) & (0 + 8))));
			PlotSettings2.RegionSettings region = ((PlotSettings2.RegionSettings)(Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3358), ((Int32)(0 + 1))) ?? ((Int32)(0 + 1))));
			// Values other than ModeOne and ModeFour, including unknown numbers, select
			// ColorAsGrayRadio.
			if ((region == PlotSettings2.RegionSettings.ModeOne))
			{
				ModeOneRadio.Checked = true;
				ModeFourRadio.Checked = false;
				ColorAsGrayRadio.Checked = false;
			}
			else
			{
				if ((region == PlotSettings2.RegionSettings.ModeFour))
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
			RatioBox.Text = ((string)Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3400), Support.StringTable.GetCodePage(3488)));
			NameTextBox.Text = ((string)Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3500), Support.StringTable.GetCodePage(3584)));
			value = Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3596), false);
			if ((value == null))
			{
				MinimizeOnCloseCheck.Checked = false;
			}
			else
			{
				MinimizeOnCloseCheck.Checked = System.Convert.ToBoolean(value);
			}
			value = Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3634), false);
			if ((value == null))
			{
				MinimizeToTrayCheck.Checked = false;
			}
			else
			{
				MinimizeToTrayCheck.Checked = System.Convert.ToBoolean(value);
			}
			AmountBox.Text = ((string)Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3668), Support.StringTable.GetCodePage(2220)));
			// Convert.ToDecimal with a null provider parses text values using the current culture.
			// Assigning Value throws if the number lies outside the control's Minimum and Maximum.
			ScaleFactorNumeric.Value = System.Convert.ToDecimal(Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3702), 1), null);
			OffsetYNumeric.Value = System.Convert.ToDecimal(Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3748), 1), null);
			// The checkbox, the numeric control and its label all share one flag, so the scale
			// input is only editable when EnableScale is checked.
			value = Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3794), false);
			if ((value == null))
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
			// The value is assigned even when ScaleNumeric is disabled, so the stored number is
			// kept for when the option is turned on.
			ScaleNumeric.Value = System.Convert.ToDecimal(Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3834), 50), null);
			value = Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3872), false);
			if ((value == null))
			{
				ShowTrayIconCheck.Checked = false;
			}
			else
			{
				ShowTrayIconCheck.Checked = System.Convert.ToBoolean(value);
			}
			value = Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3910), true);
			if ((value == null))
			{
				AutoDefaultCheck.Checked = true;
			}
			else
			{
				AutoDefaultCheck.Checked = System.Convert.ToBoolean(value);
			}
			value = Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3944), true);
			if ((value == null))
			{
				PrimaryCheckBox.Checked = true;
			}
			else
			{
				PrimaryCheckBox.Checked = System.Convert.ToBoolean(value);
			}
			// The stored flag sets both the checkbox and the form's own TopMost, so it takes
			// effect as soon as settings are loaded.
			value = Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3978), false);
			if ((value == null))
			{
				TopMostCheck.Checked = false;
				TopMost = false;
			}
			else
			{
				TopMostCheck.Checked = System.Convert.ToBoolean(value);
				TopMost = System.Convert.ToBoolean(value);
			}
		}
		public void HandleShown2(object e, System.EventArgs z)
		{
			OnSelectionRefresh(e, z);
		}
		public void ClearLabelError(object e, System.EventArgs z)
		{
			// An empty string clears any error ValidationErrors shows next to NameTextBox2.
			ValidationErrors.SetError(NameTextBox2, "");
		}
		public void HandleValidatingName2(object e, System.ComponentModel.CancelEventArgs z)
		{
			ValidateSourceName(e, z);
		}
		public void HandleLoad3(object e, System.EventArgs z)
		{
			HandleFormLoad4(e, z);
		}
		public void HandleValidatingProfile(object e, System.ComponentModel.CancelEventArgs z)
		{
			HandleClosing(e, z);
		}
		public void ClearNameError6(object e, System.EventArgs z)
		{
			ValidationErrors.SetError(NameTextBox2, "");
		}
		/// <summary>
		/// Parsing is delegated unchanged, and the result comes straight from TryParseDouble.
		/// </summary>
		public static double ParseDouble(string e)
		{
			return TryParseDouble(e);
		}
		public void HandleValueChanged2(object e, System.EventArgs z)
		{
			OnSortCompleted(e, z);
		}
	}
}
