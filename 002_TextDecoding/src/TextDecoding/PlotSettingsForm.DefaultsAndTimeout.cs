/*
 * Holds the settings form's two license checks, its reset-to-defaults routine, a few field
 * validators and many event handlers that forward straight to other members of the form. Both
 * license checks hash a disk volume serial twice, reduce the result to one of two four-digit codes
 * and compare it with one space-separated part of the LicenseWin17 environment variable. They
 * differ only in the salt added before the second hash and in which part they compare.
 * LoadDefaultValues writes fixed values into the controls and a registry version value, then
 * refreshes dependent state. Validators cancel the Validating event and post a message on the
 * shared ValidationErrors provider, and edit handlers clear it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TextDecoding
{
    public partial class PlotSettingsForm: Form
    {
        /// <summary>
        /// Returns true only when the code derived from this machine equals the second
        /// space-separated part of LicenseWin17. Any exception along the way, such as a missing
        /// variable, too few parts or non-numeric digits, lands in the catch and returns false.
        /// </summary>
        public bool CheckLicenseFirstKey()
        {
            try
            {
                string sHDDSerial = "";
                System.Management.ManagementObjectSearcher moSearcherHD = new System.Management.ManagementObjectSearcher("SELECT * FROM Win32_LogicalDisk");
                // Takes the VolumeSerialNumber of the first logical disk whose DeviceID converts
                // to true, then stops. If none qualifies, the serial stays empty and the empty
                // string is what gets hashed.
                foreach (System.Management.ManagementObject wmi_HD in moSearcherHD.Get())
                {
                    if (System.Convert.ToBoolean(wmi_HD["DeviceID"]))
                    {
                        sHDDSerial = wmi_HD["VolumeSerialNumber"].ToString();
                        break;
                    }
                }

                System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
                byte[] data = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(sHDDSerial));
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // MD5 gives 16 bytes, and "x2" turns each into two lowercase hex digits, so the
                // string has 32 characters. Substring(16, 4) then takes the hex of bytes 8 and 9,
                // uppercased.
                for (int i = 0; i <= data.Length - 1; i++)
                {
                    sb.Append(data[i].ToString("x2"));
                }

                sHDDSerial = sb.ToString().Substring(16, 4).ToUpper();

                System.Security.Cryptography.MD5 md6 = System.Security.Cryptography.MD5.Create();
                // The salt appended here is the only input difference from CheckLicenseSecondKey.
                byte[] data6 = md6.ComputeHash(System.Text.Encoding.UTF8.GetBytes(sHDDSerial + "863896478"));
                System.Text.StringBuilder sb6 = new System.Text.StringBuilder();
                // Bytes are appended as unpadded decimal numbers of one to three digits each, so
                // the first four digits may span several bytes. For example, bytes 7, 200 and 13
                // give "720013…", and Substring(0, 4) yields "7200".
                for (int i1 = 0; i1 <= data6.Length - 1; i1++)
                {
                    sb6.Append(data6[i1]);
                }
                sHDDSerial = sb6.ToString().Substring(0, 4);

                // Only two outcomes are possible. In the example above, 7200 is not below 2200, so
                // the code becomes "1784", while bytes 1, 5 and 90 give "1590", which becomes
                // "5322".
                if (System.Convert.ToInt32(sHDDSerial) < 2200)
                {
                    sHDDSerial = "5322";
                }
                else
                {
                    sHDDSerial = "1784";
                }

                var s = System.Environment.GetEnvironmentVariables();
                // Splitting on single spaces means doubled spaces create empty parts and shift the
                // indexes. A missing variable makes ToString throw, which returns false.
                string[] sArray = s["LicenseWin17"].ToString().Split(' ');
                if (sHDDSerial == sArray[1])
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        public void RefreshProxyState()
        {
            ApplyFilters();
        }

        /// <summary>
        /// ParseNumericValue calls this method, which in turn hands the text to ParseNumber4, so
        /// all three return the same value.
        /// </summary>
        public static double ParseNumericText(string e)
        {
            return ParseNumber4( e);
        }

        public void OnPortValidating2(object e, System.ComponentModel.CancelEventArgs z)
        {
            ValidateSelection4( e,  z);
        }

        public void OnTimeoutChanged(object e, System.EventArgs z)
        {
            LoadSettings();
        }

        public void OnCertificateValidating(object e, System.ComponentModel.CancelEventArgs z)
        {
            ValidateRatioField2( e,  z);
        }

        public void OnCredentialsChanged(object e, System.EventArgs z)
        {
            HandleHelpClick2( e,  z);
        }

        public void ValidateLanguageSelection(object e, System.ComponentModel.CancelEventArgs z)
        {
            if (TypeComboBox.Text == "")
            {
                // Cancelling keeps focus on the empty combo box until the user supplies a value.
                z.Cancel = true;
                ValidationErrors.SetError(TypeComboBox, "Please input a file name");
            }
        }

        public void ClearErrorOnUserNameEdit(object e, System.EventArgs z)
        {
            // Clears the error on RatioBox, the same control that ClearErrorOnPasswordEdit clears.
            ValidationErrors.SetError(RatioBox, "");
        }

        public void OnResetClick3(object e, System.EventArgs z)
        {
            InitializeDefaults2(e, z);
        }

        public void OnPathValidating4(object e, System.ComponentModel.CancelEventArgs z)
        {
            OnClosingRequested( e,  z);
        }

        public void LoadDefaultValues(object e, System.EventArgs z)
        {
            // The whole reset is gated by this feature check. When it is off, the method changes
            // nothing.
            if (Support.StringTable.IsFeatureEnabled(2192))
            {
                int n = -1;
                // Items are matched by exact text, with two fallbacks tried in order. If none
                // matches, the first item is selected.
                n = TypeComboBox.Items.IndexOf("Output Win17 [16x12.0759-24b-4p 1920x1440 900dpi]");
                if ( n == -1)
                {
                    n = TypeComboBox.Items.IndexOf("Output DYM [16x12.0759-24b-4p 1920x1440 900dpi]");
                }
                if ( n == -1)
                {
                    n = TypeComboBox.Items.IndexOf("Output PDF [16x12.0759-24b-4p 1920x1440 900dpi]");
                }
                if (n == -1)
                {
                    n = 0;
                }
                TypeComboBox.SelectedIndex = n;
                CategoryComboBox.Text = "1024x768@60";
                LanguageCombo.Text = "10.0";
                ModeComboBox.SelectedIndex = 0;
                DiameterTextBox.Text = "1784";
                PaperUnitsCombo.SelectedIndex = 1;
                AmountTextBox.Text = "17.8";
                ModeCombo.SelectedIndex = 0;
                NameTextBox2.Text = "0";
                LabelTextBox.Text = "0";
                AllowCustomCheck.Checked = true;
                ShadePlotCombo.SelectedIndex = 0;
                LocationComboBox.SelectedIndex = 0;
                Microsoft.Win32.Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, "ver", "7.0.0.0");
                UpdateOutputLocation( e,  z);
                StatusLabel2.Text = "";
                ModelSpaceRadio.Checked = true;
                LayoutRadio.Checked = false;
                AllLayersRadio.Checked = false;
                MultiFrameCheck.Checked = true;
                DefaultModeRadio.Checked = true;
                LandscapeRadio.Checked = false;
                ViewCombo.SelectedIndex = 1;
                // TipIndex is reset before RefreshPreview7, so the refresh starts from the first
                // tip.
                TipIndex = 0;
                RefreshPreview7();
                StandardRadio.Checked = true;
                CustomRadio.Checked = false;
                CopiesNumeric.Value = new decimal(1);
                ApplyScaleCheck.Checked = true;
                AutoSaveCheck.Checked = false;
                ApplyPlotOptionsCheck.Checked = true;
                PlotTransparencyCheck.Checked = true;
                PlotLineweightsCheck.Checked = true;
                AutoCheckBox.Checked = true;
                AlternateSourceCheck.Checked = false;
                PlotObjectsCheck.Checked = true;
                HideObjectsCheck.Checked = true;
                PlotStylesCheck.Checked = true;
                BlockNameTextBox.Text = "";
                // These enabled states are computed from the check boxes set just above, so these
                // lines must stay after them. PlotPaperSpaceCheck.Checked itself is not reset
                // here, so the block name box and browse button follow whatever state it already
                // has.
                PlotPaperSpaceCheck.Enabled = AutoCheckBox.Checked || AlternateSourceCheck.Checked;
                BlockNameTextBox.Enabled = (AutoCheckBox.Checked || AlternateSourceCheck.Checked) && PlotPaperSpaceCheck.Checked;
                BrowseButton.Enabled = (AutoCheckBox.Checked || AlternateSourceCheck.Checked) && PlotPaperSpaceCheck.Checked;
                AllowRemote.Checked = true;
                RestrictRemoteCheck.Checked = false;
                AllowTelemetry.Checked = true;
                ConfirmCheck.Checked = false;
                ModeOneRadio.Checked = true;
                RatioBox.Text = "";
                NameTextBox.Text = "";
                MinimizeOnCloseCheck.Checked = false;
                MinimizeToTrayCheck.Checked = false;
                AmountBox.Text = "1784";
                ScaleFactorNumeric.Value = new decimal(1);
                OffsetYNumeric.Value = new decimal(1);
                EnableScale.Checked = false;
                ScaleNumeric.Value = new decimal(50);
                ShowTrayIconCheck.Checked = false;
                AutoDefaultCheck.Checked = true;
                PrimaryCheckBox.Checked = true;
                TopMostCheck.Checked = false;
                // Sets the form's own TopMost property as well as the check box.
                TopMost = false;
            }
        }

        public void OnHardwareModeToggled(object e, System.EventArgs z)
        {
            OnModeIndexChanged(e, z);
        }

        public void OnAdvancedClick(object e, System.EventArgs z)
        {
            HandleEditClick3( e,  z);
        }

        public void OnHelpClick13(object e, System.EventArgs z)
        {
            OnBrowseClicked9( e,  z);
        }

        public void OnBrowseClick7(object e, System.EventArgs z)
        {
            HandleCancelClick6( e,  z);
        }

        public void OnColumnResized(System.Windows.Forms.ListView e, int z)
        {
            ResizeListColumns( e,  z);
        }

        public static double ParseNumericValue(string e)
        {
            return ParseNumericText( e);
        }

        /// <summary>
        /// Returns whatever IsMachineLicensedCheck reports. Nothing here reads a selection.
        /// </summary>
        public bool IsCustomSelected()
        {
            return IsMachineLicensedCheck();
        }

        public void OnListResized(object e, System.EventArgs z)
        {
            HandleListResize(e, z);
        }

        public void OnFormClosing3(object e, System.Windows.Forms.FormClosingEventArgs z)
        {
            // Resets Cancel to false so the form closes, even if an earlier step in the closing
            // sequence had set it.
            z.Cancel = false;
        }

        public void ClearErrorOnPasswordEdit(object e, System.EventArgs z)
        {
            // Clears the same RatioBox error as ClearErrorOnUserNameEdit.
            ValidationErrors.SetError(RatioBox, "");
        }

        public void OnDirectoryChanged(object e, System.EventArgs z)
        {
            UpdateOutputLocation(e, z);
        }
        public void ValidateTimeoutInput(object e, System.ComponentModel.CancelEventArgs z)
        {
            // Rejects NaN, zero and negative values from ParseAmount2. Any positive number passes.
            double innerDiameter = ParseAmount2(DiameterTextBox.Text);

            //Validating
            if (double.IsNaN(innerDiameter) || innerDiameter <= 0)
            {
                //Cancel the event and select the text to be corrected by the user.
                z.Cancel = true;
                // Selecting all the text lets the user overwrite the bad value directly.
                DiameterTextBox.SelectAll();
                //Set the ErrorProvider error with the text to display.
                ValidationErrors.SetError(DiameterTextBox, "Please input a valid diameter");
            }
        }

        public void RefreshCertificateList()
        {
            // Does the same work as OnTimeoutChanged and OnRefreshClick2.
            LoadSettings();
        }

        public void OnRefreshClick2(object e, System.EventArgs z)
        {
            LoadSettings();
        }
       
        public void OnDeleteClick9(object e, System.EventArgs z)
        {
           HandleEditClick5(e, z);
        }

        public bool HasUnsavedChanges2()
        {
            return HasPendingChanges2();
        }

        public void OnMoveUpClick5(object e, System.EventArgs z)
        {
            HandleMoveUp( e,  z);
        }

        public void ReloadProfiles()
        {
            // Despite its name, this only calls ResetTotals.
            ResetTotals();
        }

        /// <summary>
        /// Mirrors CheckLicenseFirstKey but compares against the third part of LicenseWin17. A
        /// valid variable therefore needs at least three space-separated parts for both checks to
        /// be able to pass.
        /// </summary>
        public bool CheckLicenseSecondKey()
        {
            try
            {
                string sHDDSerial = "";
                System.Management.ManagementObjectSearcher moSearcherHD = new System.Management.ManagementObjectSearcher("SELECT * FROM Win32_LogicalDisk");
                foreach (System.Management.ManagementObject wmi_HD in moSearcherHD.Get())
                {
                    if (System.Convert.ToBoolean(wmi_HD["DeviceID"]))
                    {
                        sHDDSerial = wmi_HD["VolumeSerialNumber"].ToString();
                        break;
                    }
                }

                System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
                byte[] data = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(sHDDSerial));
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                for (int i = 0; i <= data.Length - 1; i++)
                {
                    sb.Append(data[i].ToString("x2"));
                }

                sHDDSerial = sb.ToString().Substring(16, 4).ToUpper();

                System.Security.Cryptography.MD5 md6 = System.Security.Cryptography.MD5.Create();
                // This salt differs from the first check's, so the two checks can yield different
                // codes on the same machine.
                byte[] data6 = md6.ComputeHash(System.Text.Encoding.UTF8.GetBytes(sHDDSerial + "666563895"));
                System.Text.StringBuilder sb6 = new System.Text.StringBuilder();
                for (int i1 = 0; i1 <= data6.Length - 1; i1++)
                {
                    sb6.Append(data6[i1]);
                }
                sHDDSerial = sb6.ToString().Substring(0, 4);

                if (System.Convert.ToInt32(sHDDSerial) < 2200)
                {
                    sHDDSerial = "5322";
                }
                else
                {
                    sHDDSerial = "1784";
                }

                var s = System.Environment.GetEnvironmentVariables();
                string[] sArray = s["LicenseWin17"].ToString().Split(' ');
                // Index 2 makes this check read the third part. A shorter value throws, and the
                // catch returns false.
                if (sHDDSerial == sArray[2])
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        public void OnMoveDownClick4(object e, System.EventArgs z)
        {
            HandleMoveDown(e, z); 
        }
    }
}
