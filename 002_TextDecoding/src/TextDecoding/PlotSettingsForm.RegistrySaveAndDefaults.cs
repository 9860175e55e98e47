/*
 * Saves and resets the plot settings form's state in the Windows registry. SaveSettings11 writes
 * control values and PlotSettings2 fields as named values under PlotSettings2.SettingsKeyPath.
 * ClearRegistryValues5 deletes the values under that same key, except four kept names.
 * ResetToDefaults3 puts the controls back to fixed defaults and rewrites one registry value. Two
 * Validating handlers check the type combo and the ratio box and cancel the focus change on bad
 * input, while the other event handlers only forward to other methods of the form; value names and
 * default texts come from StringTable.GetCodePage, and saving, clearing and resetting are each
 * gated by a StringTable.IsFeatureEnabled check.
 */
namespace TextDecoding
{
    using App.Registry;
    using Support;
    using Microsoft.Win32;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class PlotSettingsForm : Form
    {
        /// <summary>
        /// Writes one named value per setting with Registry.SetValue, which takes the full key path
        /// including its root and creates the key when it is missing. Nothing is written unless
        /// feature check 0x884 passes. Check box states and several PlotSettings2 flags are stored
        /// as text through ToString, so they read back as "True" or "False". Integer fields use
        /// DWord, and the file and device lists use MultiString.
        /// </summary>
        public void SaveSettings11()
        {
            if (StringTable.IsFeatureEnabled(0x884))
            {
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0x8f4), PlotSettings2.PlotDescription, RegistryValueKind.String);
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0x912), this.CategoryComboBox.Text, RegistryValueKind.String);
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0x934), PlotSettings2.LayoutName, RegistryValueKind.String);
                // The selected index is stored rather than the combo text; with nothing selected
                // this writes -1.
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0xa44), this.ModeComboBox.SelectedIndex, RegistryValueKind.DWord);
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0xa24), PlotSettings2.PlotFileList, RegistryValueKind.MultiString);
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0xa68), this.ScaleTextBox.Text, RegistryValueKind.String);
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0xaa0), PlotSettings2.DrawingUnits, RegistryValueKind.DWord);
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0xac2), this.AmountTextBox.Text, RegistryValueKind.String);
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0xb00), PlotSettings2.PlotOrientation, RegistryValueKind.DWord);
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0xb26), this.NameTextBox2.Text, RegistryValueKind.String);
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0xb46), this.LabelTextBox.Text, RegistryValueKind.String);
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0xb66), PlotSettings2.ShowPlotStyles.ToString(), RegistryValueKind.String);
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0xb88), PlotSettings2.PlotDeviceConfig, RegistryValueKind.DWord);
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0xbae), PlotSettings2.PlotStyleSheet, RegistryValueKind.DWord);
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0xbdc), PlotSettings2.OutputFileName, RegistryValueKind.String);
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0x5da), PlotSettings2.IsValidated.ToString(), RegistryValueKind.String);
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0xc02), PlotSettings2.CurrentLayout, RegistryValueKind.DWord);
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0xc1e), PlotSettings2.PlotAreaType, RegistryValueKind.DWord);
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0xc44), PlotSettings2.PlotMode, RegistryValueKind.DWord);
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0xc60), PlotSettings2.PlotWindow, RegistryValueKind.DWord);
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0xc82), PlotSettings2.PlotScaleMode, RegistryValueKind.DWord);
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0xc9e), PlotSettings2.ShouldPlotInBackground.ToString(), RegistryValueKind.String);
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0xcb8), PlotSettings2.IsInitialized.ToString(), RegistryValueKind.String);
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0xcda), PlotSettings2.PlotRotationMode, RegistryValueKind.DWord);
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0xcf6), PlotSettings2.PlotOptions, RegistryValueKind.DWord);
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0xd1e), PlotSettings2.PlotRegion, RegistryValueKind.DWord);
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0xd48), PlotSettings2.TopMargin, RegistryValueKind.String);
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0xdac), PlotSettings2.LeftMargin, RegistryValueKind.String);
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0xe0c), this.MinimizeOnCloseCheck.Checked.ToString(), RegistryValueKind.String);
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0xf20), this.ShowTrayIconCheck.Checked.ToString(), RegistryValueKind.String);
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0xf46), this.AutoDefaultCheck.Checked.ToString(), RegistryValueKind.String);
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0xf68), this.PrimaryCheckBox.Checked.ToString(), RegistryValueKind.String);
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0xe32), this.MinimizeToTrayCheck.Checked.ToString(), RegistryValueKind.String);
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0xe54), this.AmountBox.Text, RegistryValueKind.String);
                // The numeric up-down Value is a decimal handed over with the String kind, so the
                // key holds its text form rather than a number.
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0xe76), this.ScaleFactorNumeric.Value, RegistryValueKind.String);
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0xea4), this.OffsetYNumeric.Value, RegistryValueKind.String);
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0xed2), this.EnableScale.Checked.ToString(), RegistryValueKind.String);
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0xefa), this.ScaleNumeric.Value, RegistryValueKind.String);
                // With an empty list, an empty device names value is written, so an earlier saved
                // list does not survive.
                if (this.ItemsListView.Items.Count != 0)
                {
                    // The count is taken from the list view, but the names stored come from
                    // PlotSettings2.PlotDeviceNames.
                    Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0x72a), PlotSettings2.PlotDeviceNames, RegistryValueKind.MultiString);
                }
                else
                {
                    Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0x72a), new string[0], RegistryValueKind.MultiString);
                }
                // The top-most setting is written last, after the device names, and is also stored
                // as "True" or "False" text.
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0xf8a), this.TopMostCheck.Checked.ToString(), RegistryValueKind.String);
            }
        }

        /// <summary>
        /// Forwards the text unchanged to ParseNumber2 and returns its result.
        /// </summary>
        public static double ParseDouble2(string e)
        {
            return ParseNumber2(e);
        }

        /// <summary>
        /// Removes saved values from the settings key under HKEY_CURRENT_USER, and runs only when
        /// feature check 0x888 fails.
        /// </summary>
        public void ClearRegistryValues5()
        {
            if (!StringTable.IsFeatureEnabled(0x888))
            {
                string e = PlotSettings2.SettingsKeyPath;
                // OpenSubKey needs a path relative to HKEY_CURRENT_USER, so the text up to and
                // including the first character of the first separator match is cut off. With no
                // match, IndexOf gives -1, so Substring(0, Length) keeps the whole path.
                int z = e.IndexOf(StringTable.GetCodePage(0x7b8));
                e = e.Substring(z + 1, (e.Length - z) - 1);
                RegistryKey aa = Registry.CurrentUser.OpenSubKey(e, true);
                // A missing key gives null, and then nothing is deleted.
                if (aa != null)
                {
                    string[] ab = aa.GetValueNames();
                    for (int ac = 0; ac <= (ab.Length - 1); ac++)
                    {
                        // Four value names looked up from the string table are kept; every other
                        // value under the key is deleted.
                        if ((((ab[ac] != StringTable.GetCodePage(0x4f8)) && (ab[ac] != StringTable.GetCodePage(0x7be))) && (ab[ac] != StringTable.GetCodePage(0x7cc))) && (ab[ac] != StringTable.GetCodePage(0x7e0)))
                        {
                            // A failing delete is swallowed, so the remaining values are still
                            // tried.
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
            }
        }
        /// <summary>
        /// Rejects one specific type combo text. Setting Cancel keeps focus on the combo, and the
        /// error text is attached next to it.
        /// </summary>
        public void ValidateSelection2(object e, CancelEventArgs z)
        {
            if (this.TypeComboBox.Text == StringTable.GetCodePage(0x8d8))
            {
                z.Cancel = true;
                this.ValidationErrors.SetError(this.TypeComboBox, StringTable.GetCodePage(0x8de));
            }
        }
        /// <summary>
        /// Forwards the load event to LoadSettings.
        /// </summary>
        public void HandleSelectionLoad(object e, EventArgs z)
        {
            LoadSettings();
        }
        /// <summary>
        /// Passes the sender and arguments on to UpdateListState.
        /// </summary>
        public void HandleSelectionChanged3(object e, EventArgs z)
        {
            UpdateListState(e, z);
        }
        /// <summary>
        /// Passes the click on to InitializeDefaults2.
        /// </summary>
        public void HandleDefaultsClick2(object e, EventArgs z)
        {
            InitializeDefaults2(e, z);
        }
        /// <summary>
        /// Passes the click on to OnOpenHelpFolderClicked.
        /// </summary>
        public void HandleApplyClick6(object e, EventArgs z)
        {
            OnOpenHelpFolderClicked(e, z);
        }
        /// <summary>
        /// Hands the Validating arguments to HandleFormClosing, so that method can cancel the focus
        /// change.
        /// </summary>
        public void HandleValidatingNumber(object e, CancelEventArgs z)
        {
            this.HandleFormClosing(e, z);
        }
        /// <summary>
        /// Restores the form's controls to fixed defaults, and runs only when feature check 0x88c
        /// passes.
        /// </summary>
        public void ResetToDefaults3(object e, EventArgs z)
        {
            if (StringTable.IsFeatureEnabled(0x88c))
            {
                int aa = -1;
                // Picks the first of three looked-up entries that the type combo contains, falling
                // back to index 0. For example, if the first text is absent and the second sits at
                // index 2, index 2 is selected. The fallback needs the combo to hold at least one
                // item.
                aa = this.TypeComboBox.Items.IndexOf(StringTable.GetCodePage(0x57a));
                if (aa == -1)
                {
                    aa = this.TypeComboBox.Items.IndexOf(StringTable.GetCodePage(0x52e));
                }
                if (aa == -1)
                {
                    aa = this.TypeComboBox.Items.IndexOf(StringTable.GetCodePage(0x5ba));
                }
                if (aa == -1)
                {
                    aa = 0;
                }
                this.TypeComboBox.SelectedIndex = aa;
                this.CategoryComboBox.Text = StringTable.GetCodePage(0x92c);
                this.LanguageCombo.Text = StringTable.GetCodePage(0x950);
                this.ModeComboBox.SelectedIndex = 0;
                this.ScaleTextBox.Text = StringTable.GetCodePage(0x8ac);
                // PaperUnitsCombo here and ViewCombo below default to index 1, so each needs at
                // least two items.
                this.PaperUnitsCombo.SelectedIndex = 1;
                this.AmountTextBox.Text = StringTable.GetCodePage(0xaf8);
                this.ModeCombo.SelectedIndex = 0;
                this.NameTextBox2.Text = StringTable.GetCodePage(0x8a6);
                this.LabelTextBox.Text = StringTable.GetCodePage(0x8a6);
                this.AllowCustomCheck.Checked = true;
                this.ShadePlotCombo.SelectedIndex = 0;
                this.LocationComboBox.SelectedIndex = 0;
                // The validated flag is rewritten before UpdateOutputLocation runs, so it runs
                // after the registry already holds the reset value.
                Registry.SetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(0x5da), StringTable.GetCodePage(0xff0));
                this.UpdateOutputLocation(e, z);
                // The status text is cleared after it, so any text it leaves is not shown.
                this.StatusLabel2.Text = "";
                this.ModelSpaceRadio.Checked = true;
                this.LayoutRadio.Checked = false;
                this.AllLayersRadio.Checked = false;
                this.MultiFrameCheck.Checked = true;
                this.DefaultModeRadio.Checked = true;
                this.LandscapeRadio.Checked = false;
                this.ViewCombo.SelectedIndex = 1;
                this.TipIndex = 0;
                // TipIndex is reset before RefreshPreview7 runs, so the refresh sees index 0.
                this.RefreshPreview7();
                this.StandardRadio.Checked = true;
                this.CustomRadio.Checked = false;
                this.CopiesNumeric.Value = 1;
                this.ApplyScaleCheck.Checked = true;
                this.AutoSaveCheck.Checked = false;
                this.ApplyPlotOptionsCheck.Checked = true;
                this.PlotTransparencyCheck.Checked = true;
                this.PlotLineweightsCheck.Checked = true;
                this.AutoCheckBox.Checked = true;
                this.AlternateSourceCheck.Checked = false;
                this.ShowHeaderCheck.Checked = true;
                this.HideObjectsCheck.Checked = true;
                this.ShowFooterCheck.Checked = true;
                this.BlockNameTextBox.Text = "";
                // Enabled states are derived from the checks just set. With AutoCheckBox on,
                // PlotPaperSpaceCheck is enabled. BlockNameTextBox and BrowseButton are enabled
                // only if PlotPaperSpaceCheck is also checked, and this method leaves that check
                // as it was.
                this.PlotPaperSpaceCheck.Enabled = this.AutoCheckBox.Checked || this.AlternateSourceCheck.Checked;
                this.BlockNameTextBox.Enabled = (this.AutoCheckBox.Checked || this.AlternateSourceCheck.Checked) && this.PlotPaperSpaceCheck.Checked;
                this.BrowseButton.Enabled = (this.AutoCheckBox.Checked || this.AlternateSourceCheck.Checked) && this.PlotPaperSpaceCheck.Checked;
                this.AllowRemote.Checked = true;
                this.AllowLocal.Checked = false;
                this.AllowTelemetry.Checked = true;
                this.ConfirmCheck.Checked = false;
                this.ModeOneRadio.Checked = true;
                this.RatioBox.Text = StringTable.GetCodePage(0xda0);
                this.NameTextBox.Text = StringTable.GetCodePage(0xe00);
                this.MinimizeOnCloseCheck.Checked = false;
                this.MinimizeToTrayCheck.Checked = false;
                this.AmountBox.Text = StringTable.GetCodePage(0x8ac);
                this.ScaleFactorNumeric.Value = 1;
                this.OffsetYNumeric.Value = 1;
                this.EnableScale.Checked = false;
                this.ScaleNumeric.Value = 50;
                this.ShowTrayIconCheck.Checked = false;
                this.AutoDefaultCheck.Checked = true;
                this.PrimaryCheckBox.Checked = true;
                this.TopMostCheck.Checked = false;
                // The form's own TopMost property is cleared directly, as well as its check box.
                this.TopMost = false;
            }
        }
        /// <summary>
        /// Passes the text change on to HandleAddClick5.
        /// </summary>
        public void HandleTextChangedAction(object e, EventArgs z)
        {
            this.HandleAddClick5(e, z);
        }
        /// <summary>
        /// Passes the cancel click on to OnCloseClicked.
        /// </summary>
        public void HandleCancelClick(object e, EventArgs z)
        {
            OnCloseClicked(e, z);
        }
        public void ValidateRatioField(object e, CancelEventArgs z)
        {
            bool aa = true;
            try
            {
                double ab = Convert.ToDouble(this.RatioBox.Text);
                if ((ab <= 0f) || (ab > 1f))
                {
                    aa = false;
                }
            }
            catch (Exception)
            {
                aa = false;
            }
            if (!aa)
            {
                z.Cancel = true;
                // Selecting all the text lets the user type over the rejected value while focus
                // stays on the box.
                this.RatioBox.SelectAll();
                this.ValidationErrors.SetError(this.RatioBox, StringTable.GetCodePage(0x8b8));
            }
        }
        /// <summary>
        /// Passes the column click on to ItemsListView_ColumnClick.
        /// </summary>
        public void HandleColumnClick3(object e, ColumnClickEventArgs z)
        {
            ItemsListView_ColumnClick(e, z);
        }
        /// <summary>
        /// Passes the closing arguments on to OnFormClosingSave5, which can still cancel the close
        /// through them.
        /// </summary>
        public void HandleFormClosing3(object e, FormClosingEventArgs z)
        {
            this.OnFormClosingSave5(e, z);
        }
    }
}
