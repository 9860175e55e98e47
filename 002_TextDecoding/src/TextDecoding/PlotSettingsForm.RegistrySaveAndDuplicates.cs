namespace TextDecoding
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Microsoft.Win32;

    public partial class PlotSettingsForm : Form
    {
        /// <summary>
        /// Returns IsReadyToSubmit unchanged. Closing is allowed only when that check passes.
        /// </summary>
        public bool CanClose()
        {
            return IsReadyToSubmit();
        }

        public void RequestProfileReload()
        {
            ReloadProfiles();
        }

        /// <summary>
        /// Writes every plot option and form value under SettingsKeyPath. If the feature check
        /// fails, nothing is written and the registry keeps its last values. Registry.SetValue
        /// creates the key when it is missing. An earlier write is not undone if a later one
        /// throws.
        /// </summary>
        public void SaveSettings10()
        {
            if (Support.StringTable.IsFeatureEnabled(0x89c))
            {
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0x8f4), App.Registry.PlotSettings2.PlotDescription, RegistryValueKind.String);
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0x912), this.CategoryComboBox.Text, RegistryValueKind.String);
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0x934), App.Registry.PlotSettings2.LayoutName, RegistryValueKind.String);
                // SelectedIndex is -1 when nothing is chosen, and that value is stored as the
                // DWord.
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0xa44), this.ModeComboBox.SelectedIndex, RegistryValueKind.DWord);
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0xa24), App.Registry.PlotSettings2.PlotFileList, RegistryValueKind.MultiString);
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0xa68), this.NotesTextBox.Text, RegistryValueKind.String);
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0xaa0), App.Registry.PlotSettings2.DrawingUnits, RegistryValueKind.DWord);
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0xac2), this.AmountTextBox.Text, RegistryValueKind.String);
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0xb00), App.Registry.PlotSettings2.PlotOrientation, RegistryValueKind.DWord);
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0xb26), this.NameTextBox2.Text, RegistryValueKind.String);
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0xb46), this.LabelTextBox.Text, RegistryValueKind.String);
                // Booleans are stored as "True"/"False" strings, not DWords, so readers must parse
                // the text.
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0xb66), App.Registry.PlotSettings2.ShowPlotStyles.ToString(), RegistryValueKind.String);
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0xb88), App.Registry.PlotSettings2.PlotDeviceConfig, RegistryValueKind.DWord);
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0xbae), App.Registry.PlotSettings2.PlotStyleSheet, RegistryValueKind.DWord);
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0xbdc), App.Registry.PlotSettings2.OutputFileName, RegistryValueKind.String);
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0x5da), App.Registry.PlotSettings2.IsValidated.ToString(), RegistryValueKind.String);
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0xc02), App.Registry.PlotSettings2.CurrentLayout, RegistryValueKind.DWord);
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0xc1e), App.Registry.PlotSettings2.PlotAreaType, RegistryValueKind.DWord);
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0xc44), App.Registry.PlotSettings2.PlotMode, RegistryValueKind.DWord);
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0xc60), App.Registry.PlotSettings2.PlotWindow, RegistryValueKind.DWord);
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0xc82), App.Registry.PlotSettings2.PlotScaleType, RegistryValueKind.DWord);
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0xc9e), App.Registry.PlotSettings2.ShouldPlotInBackground.ToString(), RegistryValueKind.String);
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0xcb8), App.Registry.PlotSettings2.IsInitialized.ToString(), RegistryValueKind.String);
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0xcda), App.Registry.PlotSettings2.PlotRotationMode, RegistryValueKind.DWord);
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0xcf6), App.Registry.PlotSettings2.PlotOptions, RegistryValueKind.DWord);
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0xd1e), App.Registry.PlotSettings2.PlotRegion, RegistryValueKind.DWord);
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0xd48), App.Registry.PlotSettings2.TopMargin, RegistryValueKind.String);
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0xdac), App.Registry.PlotSettings2.LeftMargin, RegistryValueKind.String);
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0xe0c), this.MinimizeOnCloseCheck.Checked.ToString(), RegistryValueKind.String);
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0xf20), this.ShowTrayIconCheck.Checked.ToString(), RegistryValueKind.String);
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0xf46), this.AutoDefaultCheck.Checked.ToString(), RegistryValueKind.String);
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0xf68), this.PrimaryCheckBox.Checked.ToString(), RegistryValueKind.String);
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0xe32), this.MinimizeToTrayCheck.Checked.ToString(), RegistryValueKind.String);
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0xe54), this.AmountBox.Text, RegistryValueKind.String);
                // A decimal from a NumericUpDown cannot be a DWord, so it is written with String
                // kind and SetValue stores its text form.
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0xe76), this.ScaleFactorNumeric.Value, RegistryValueKind.String);
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0xea4), this.OffsetYNumeric.Value, RegistryValueKind.String);
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0xed2), this.EnableScale.Checked.ToString(), RegistryValueKind.String);
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0xefa), this.ScaleNumeric.Value, RegistryValueKind.String);
                // With an empty list view, an empty device name list is written, so the list
                // stored earlier does not come back.
                if (this.ItemsListView.Items.Count != 0)
                {
                    Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0x72a), App.Registry.PlotSettings2.PlotDeviceNames, RegistryValueKind.MultiString);
                }
                else
                {
                    Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0x72a), new string[0], RegistryValueKind.MultiString);
                }
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(0xf8a), this.TopMostCheck.Checked.ToString(), RegistryValueKind.String);
            }
        }

        public void HandleSave(object e, EventArgs z)
        {
            OnLoadRelayG(e, z);
        }

        public void HandleKeyDown2(object e, KeyEventArgs z)
        {
            OnKeyDownRelay(e, z);
        }

        /// <summary>
        /// Removes rows whose column z text matches an earlier row. The first occurrence stays in
        /// place and takes column 1 from whichever duplicate has the newest column 4 date. Matching
        /// is exact and case-sensitive string equality. If the feature check fails, the list is
        /// left untouched.
        /// </summary>
        public void RemoveDuplicateItems(ListView e, int z)
        {
            if (Support.StringTable.IsFeatureEnabled(0x8a0))
            {
                // aa starts at -1 so the first pass of the do loop compares from row 0.
                int aa = -1;
                int ab = 0;
                // With keys A, B, A, C, the first pass removes row 2 and leaves three rows. The
                // loop goes on while aa < 1, so aa takes the values 0 and 1, and row 1 is still
                // compared with row 2.
                do
                {
                    aa++;
                    ab = aa;
                    while (true)
                    {
                        ab++;
                        if (ab > (e.Items.Count - 1))
                        {
                            // ab has run past the last row, so every row after aa has been
                            // compared.
                            break;
                        }
                        if (e.Items[aa].SubItems[z].Text == e.Items[ab].SubItems[z].Text)
                        {
                            // Convert.ToDateTime reads column 4 with the current culture and
                            // throws if the text is not a date, so every row must carry a parsable
                            // date there.
                            if (Convert.ToDateTime(e.Items[aa].SubItems[4].Text) < Convert.ToDateTime(e.Items[ab].SubItems[4].Text))
                            {
                                // The later duplicate carries the newer date, so its column 1
                                // value and column 4 date are copied into the row that stays; the
                                // kept row keeps its earlier position.
                                e.Items[aa].SubItems[1].Text = e.Items[ab].SubItems[1].Text;
                                e.Items[aa].SubItems[4].Text = e.Items[ab].SubItems[4].Text;
                            }
                            e.Items.RemoveAt(ab);
                            // RemoveAt shifts the next row down into index ab, so stepping back
                            // makes the next ab++ test that row instead of skipping it.
                            ab--;
                        }
                    }
                }
                while (aa < (e.Items.Count - 2));
            }
        }

        /// <summary>
        /// Setting an empty error string removes the ErrorProvider icon from LabelTextBox. This is
        /// the counterpart to the message set in ValidatePort.
        /// </summary>
        public void ClearPortError(object e, EventArgs z)
        {
            this.ValidationErrors.SetError(this.LabelTextBox, "");
        }

        public void HandleFieldValidating(object e, CancelEventArgs z)
        {
            OnFieldValidating(e, z);
        }

        public void HandleRefreshClick2(object e, EventArgs z)
        {
            OnCheckedChanged3(e, z);
        }

        public void HandleLimitValidating(object e, CancelEventArgs z)
        {
            ValidateEntries(e, z);
        }

        public void HandleStartupChanged(object e, EventArgs z)
        {
            OnLoadCompleted(e, z);
        }

        /// <summary>
        /// Works row for row like RemoveDuplicateItems but is guarded by its own feature check.
        /// Both methods need column 4 to hold a date and column 1 to exist.
        /// </summary>
        public void RemoveDuplicateEntries2(ListView e, int z)
        {
            if (Support.StringTable.IsFeatureEnabled(0x8a4))
            {
                int aa = -1;
                int ab = 0;
                do
                {
                    aa++;
                    ab = aa;
                    while (true)
                    {
                        ab++;
                        if (ab > (e.Items.Count - 1))
                        {
                            break;
                        }
                        if (e.Items[aa].SubItems[z].Text == e.Items[ab].SubItems[z].Text)
                        {
                            // A date that does not parse throws here and stops the pass, which
                            // leaves rows removed up to that point already gone.
                            if (Convert.ToDateTime(e.Items[aa].SubItems[4].Text) < Convert.ToDateTime(e.Items[ab].SubItems[4].Text))
                            {
                                e.Items[aa].SubItems[1].Text = e.Items[ab].SubItems[1].Text;
                                e.Items[aa].SubItems[4].Text = e.Items[ab].SubItems[4].Text;
                            }
                            e.Items.RemoveAt(ab);
                            ab--;
                        }
                    }
                }
                while (aa < (e.Items.Count - 2));
            }
        }

        /// <summary>
        /// Clears any error shown on NameTextBox by setting an empty message.
        /// </summary>
        public void ClearNameError(object e, EventArgs z)
        {
            this.ValidationErrors.SetError(this.NameTextBox, "");
        }

        public void HandleThemeChanged2(object e, EventArgs z)
        {
            HandleActivated4(e, z);
        }

        public bool IsSettingsChanged2()
        {
            return IsHttpEnabled();
        }

        public void HandleCancelClick2(object e, EventArgs z)
        {
            HandleResetClick2(e, z);
        }

        /// <summary>
        /// Cancels validation while LabelTextBox does not parse as a double under the current
        /// culture. Empty text fails too. Keeping focus in the field forces the user to correct it
        /// before leaving.
        /// </summary>
        public void ValidatePort(object e, CancelEventArgs z)
        {
            try
            {
                // The parsed result is discarded. The call exists only for the exception it throws
                // on bad input.
                Convert.ToDouble(this.LabelTextBox.Text);
            }
            catch (Exception)
            {
                z.Cancel = true;
                // Selecting the text lets the user type over the bad value right away.
                this.LabelTextBox.SelectAll();
                this.ValidationErrors.SetError(this.LabelTextBox, Support.StringTable.GetCodePage(0xfc0));
            }
        }

        /// <summary>
        /// Clears any error shown on RatioBox by setting an empty message.
        /// </summary>
        public void ClearServerError(object e, EventArgs z)
        {
            this.ValidationErrors.SetError(this.RatioBox, "");
        }
    }
}
