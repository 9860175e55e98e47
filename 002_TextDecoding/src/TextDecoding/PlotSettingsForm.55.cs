namespace TextDecoding
{
    using Autodesk.AutoCAD.DatabaseServices;
    using System;
    using System.Windows.Forms;

    public partial class PlotSettingsForm : Form
    {
        private static string LookupText(int textId)
        {
            return Support.StringTable.GetCodePage(textId);
        }

        private static object ReadPlotSetting(int nameId, object defaultValue)
        {
            return Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, LookupText(nameId), defaultValue);
        }

        private static bool ReadPlotFlag(int nameId, bool defaultValue)
        {
            object value = ReadPlotSetting(nameId, defaultValue);
            // Registry.GetValue returns null when the key itself is missing, and not the default.
            // This check turns that null back into the default.
            return value == null ? defaultValue : Convert.ToBoolean(value);
        }

        public void LoadSettings()
        {
            // While this feature check passes, nothing is loaded and every control keeps its
            // designer value.
            if (Support.StringTable.IsFeatureEnabled(2252))
            {
                return;
            }

            // If the stored type is not in the list, two fallback names are tried in turn, and the
            // first item is used only when neither is present. SelectedIndex is never set to -1.
            int index = TypeComboBox.Items.IndexOf((string)ReadPlotSetting(2292, LookupText(1402)));
            if (index == -1)
            {
                index = TypeComboBox.Items.IndexOf(LookupText(1326));
            }
            if (index == -1)
            {
                index = TypeComboBox.Items.IndexOf(LookupText(1466));
            }
            if (index == -1)
            {
                index = 0;
            }
            TypeComboBox.SelectedIndex = index;
            CategoryComboBox.Text = (string)ReadPlotSetting(2322, LookupText(2348));
            LanguageCombo.Text = (string)ReadPlotSetting(2356, LookupText(2384));

            string[] defaultModes = new string[]
            {
                LookupText(2404), LookupText(2414), LookupText(2424), LookupText(2434),
                LookupText(2444), LookupText(2454), LookupText(2466), LookupText(2478),
                LookupText(2490), LookupText(2502), LookupText(2514), LookupText(2526),
                LookupText(2540), LookupText(2550), LookupText(2560), LookupText(2570),
                LookupText(2582)
            };
            // The cast assumes the stored value is a multi-string registry value. Any other stored
            // type throws InvalidCastException.
            string[] modes = (string[])ReadPlotSetting(2596, defaultModes);
            ModeComboBox.BeginUpdate();
            // The first four mode entries are fixed items. Everything from index 4 onward is
            // removed and rebuilt from the stored list, so calling this method again does not add
            // duplicates.
            while (ModeComboBox.Items.Count > 4)
            {
                ModeComboBox.Items.RemoveAt(4);
            }
            ModeComboBox.Items.AddRange(modes);
            ModeComboBox.EndUpdate();
            // This index counts the four fixed entries, so index 3 is the last fixed item. Only
            // that entry enables the two custom-value fields below it.
            ModeComboBox.SelectedIndex = Convert.ToInt32(ReadPlotSetting(2628, 0));
            bool customMode = ModeComboBox.SelectedIndex == 3;
            lat3F2XrnKo.Enabled = customMode;
            AmountTextBox.Enabled = customMode;
            lat3F2XrnKo.Text = ReadPlotSetting(2664, LookupText(2220)).ToString();
            PaperUnitsCombo.SelectedIndex = Convert.ToInt32(ReadPlotSetting(2720, PlotPaperUnit.Millimeters));
            AmountTextBox.Text = ReadPlotSetting(2754, LookupText(2808)).ToString();
            ModeCombo.SelectedIndex = Convert.ToInt32(ReadPlotSetting(2816, 0));
            NameTextBox2.Text = (string)ReadPlotSetting(2854, LookupText(2214));
            LabelTextBox.Text = (string)ReadPlotSetting(2886, LookupText(2214));
            AllowCustomCheck.Checked = ReadPlotFlag(2918, true);
            ShadePlotCombo.SelectedIndex = Convert.ToInt32(ReadPlotSetting(2952, 0));
            LocationComboBox.SelectedIndex = Convert.ToInt32(ReadPlotSetting(2990, 0));
            StatusLabel2.Text = ReadPlotSetting(3036, "").ToString();
            OnViewportToggled(LookupText(1124), null);
            PlotToFileCheckBox.Checked = ReadPlotFlag(1498, false);

            // ModelSpaceRadio is checked for 1 and TBJ3HQ0PGOW for 2. Every other value checks
            // AllLayersRadio, so exactly one radio is always checked.
            int layoutState = Convert.ToInt32(ReadPlotSetting(3074, 1));
            ModelSpaceRadio.Checked = layoutState == 1;
            TBJ3HQ0PGOW.Checked = layoutState == 2;
            AllLayersRadio.Checked = layoutState != 1 && layoutState != 2;

            // Unlike the other integer reads, this is a direct unboxing cast, so a stored value
            // that is not a boxed int throws InvalidCastException. The box is checked while it
            // holds 0.
            MultiFrameCheck.Checked = (int)ReadPlotSetting(3102, 0) == 0;

            // Bit 1 chooses DefaultModeRadio over LandscapeRadio, and bits 2 and 4 pick the
            // ViewCombo index. For example, the default 3 sets bits 1 and 2 but not 4, so
            // DefaultModeRadio is checked and ViewCombo gets index 1.
            int plotMode = Convert.ToInt32(ReadPlotSetting(3140, 3));
            DefaultModeRadio.Checked = (plotMode & 1) == 1;
            LandscapeRadio.Checked = !DefaultModeRadio.Checked;
            bool hasFlag2 = (plotMode & 2) == 2;
            bool hasFlag4 = (plotMode & 4) == 4;
            if (hasFlag2 && hasFlag4)
            {
                ViewCombo.SelectedIndex = 0;
            }
            else if (hasFlag2)
            {
                ViewCombo.SelectedIndex = 1;
            }
            else if (hasFlag4)
            {
                ViewCombo.SelectedIndex = 2;
            }
            else
            {
                ViewCombo.SelectedIndex = 3;
            }

            TipIndex = Convert.ToInt32(ReadPlotSetting(3168, 0));
            RefreshPreview7();

            object media = ReadPlotSetting(3202, -1);
            // A null read (missing key) or -1 both mean standard media. Any other value enables
            // the Browse button and selects CustomRadio.
            bool standardMedia = media == null || Convert.ToInt32(media) == -1;
            BrowseButton3.Enabled = !standardMedia;
            Nen3Havi4d5.Checked = standardMedia;
            CustomRadio.Checked = !standardMedia;

            ApplyScaleCheck.Checked = ReadPlotFlag(3230, true);
            AutoSaveCheck.Checked = ReadPlotFlag(3256, false);

            // Each bit from 1 to 128 drives one checkbox. The default 239 is 11101111 in binary,
            // so every box is checked except AlternateSourceCheck (bit 16).
            int rotation = Convert.ToInt32(ReadPlotSetting(3290, 239));
            ApplyPlotOptionsCheck.Checked = (rotation & 1) == 1;
            PlotTransparencyCheck.Checked = (rotation & 2) == 2;
            PlotLineweightsCheck.Checked = (rotation & 4) == 4;
            AutoCheckBox.Checked = (rotation & 8) == 8;
            AlternateSourceCheck.Checked = (rotation & 16) == 16;
            ndR3Hiqr30r.Checked = (rotation & 32) == 32;
            HideObjectsCheck.Checked = (rotation & 64) == 64;
            Buf3F1EuMw8.Checked = (rotation & 128) == 128;

            // The default 3 checks AllowRemote and AllowTelemetry and leaves the boxes for bits 4
            // and 8 clear.
            int options = Convert.ToInt32(ReadPlotSetting(3318, 3));
            AllowRemote.Checked = (options & 1) == 1;
            tvc3FvoLebf.Checked = (options & 4) == 4;
            AllowTelemetry.Checked = (options & 2) == 2;
            ConfirmCheck.Checked = (options & 8) == 8;

            // This is also a direct cast to int, so it throws for any other stored type.
            // ModeOneRadio is set for 1 and ModeFourRadio for 4, and every other value, including
            // 2 and 3, falls through to ColorAsGrayRadio.
            int region = (int)ReadPlotSetting(3358, 1);
            ModeOneRadio.Checked = region == 1;
            ModeFourRadio.Checked = region == 4;
            ColorAsGrayRadio.Checked = region != 1 && region != 4;

            RatioBox.Text = (string)ReadPlotSetting(3400, LookupText(3488));
            NameTextBox.Text = (string)ReadPlotSetting(3500, LookupText(3584));
            MinimizeOnCloseCheck.Checked = ReadPlotFlag(3596, false);
            MinimizeToTrayCheck.Checked = ReadPlotFlag(3634, false);
            AmountBox.Text = (string)ReadPlotSetting(3668, LookupText(2220));
            // Setting NumericUpDown.Value throws ArgumentOutOfRangeException when the stored value
            // lies outside that control's Minimum to Maximum range.
            ScaleFactorNumeric.Value = Convert.ToDecimal(ReadPlotSetting(3702, 1));
            OffsetYNumeric.Value = Convert.ToDecimal(ReadPlotSetting(3748, 1));

            bool scaleEnabled = ReadPlotFlag(3794, false);
            EnableScale.Checked = scaleEnabled;
            ScaleNumeric.Enabled = scaleEnabled;
            ScaleLabel.Enabled = scaleEnabled;
            ScaleNumeric.Value = Convert.ToDecimal(ReadPlotSetting(3834, 50));

            ShowTrayIconCheck.Checked = ReadPlotFlag(3872, false);
            AutoDefaultCheck.Checked = ReadPlotFlag(3910, true);
            PrimaryCheckBox.Checked = ReadPlotFlag(3944, true);

            // This sets the form's own TopMost property as well as the checkbox, so the window
            // takes on the saved behaviour as it loads.
            bool topMost = ReadPlotFlag(3978, false);
            TopMostCheck.Checked = topMost;
            TopMost = topMost;
        }

        public bool QueryEvaluationExpired()
        {
            return IsEvaluationExpired();
        }

        public bool QueryReadyToPlot()
        {
            return IsReadyToPlot();
        }

        public void InvokeSettingsChanged(object e, EventArgs z)
        {
            HandleSettingsChanged5(e, z);
        }

        public bool QueryValidPlotSettings()
        {
            return HasValidPlotSettings();
        }

        public void InvokeRefreshDisplay()
        {
            RefreshDisplay7();
        }

        public void InvokeEditClick(object e, EventArgs z)
        {
            OnEditClick2(e, z);
        }

        public bool QueryUnsavedChanges()
        {
            return HasUnsavedChanges4();
        }

        public void InvokeCheckedChanged(object e, EventArgs z)
        {
            HandleCheckedChanged(e, z);
        }

        public void InvokePaperChanged(object e, EventArgs z)
        {
            OnPaperChanged(e, z);
        }

        public void InvokeSaveClick(object e, EventArgs z)
        {
            HandleSaveClick4(e, z);
        }

        public void InvokeResetClick(object e, EventArgs z)
        {
            HandleResetClick8(e, z);
        }
    }
}
