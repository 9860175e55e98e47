/*
 * Backs part of a plot settings form: most members are thin event handlers or wrappers that
 * forward straight to other members of the same partial class. Two validators check numeric text
 * boxes, and when a value fails they cancel validation, select the text and show a message from
 * the string table through the ValidationErrors provider. Matching handlers later clear that
 * message by passing an empty string. ApplyDefaultValues restores defaults across the form, writes
 * one registry value and calls OnSettingsReset partway through, so the values set after that call
 * are the ones that remain.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;

namespace TextDecoding
{
    public partial class PlotSettingsForm : Form
    {
        public void ClearHostError(object e, EventArgs z)
        {
            // An empty message removes the error indicator that a failed validation left on this
            // box.
            ValidationErrors.SetError(LabelTextBox, "");
        }

        /// <summary>
        /// Handlers like this pass the sender and event args through unchanged, so the target sees
        /// the original event.
        /// </summary>
        public void HandleHostKeyDown(object e, KeyEventArgs z)
        {
            OnListKeyShortcut(e, z);
        }

        public void HandleSearchKeyDown2(object e, KeyEventArgs z)
        {
            OnSearchKeyDown(e, z);
        }

        public void RefreshState()
        {
            OnResetRequested2();
        }

        public static void ApplyControlValue(Control e, string z, string aa)
        {
            SetControlValue(e, z, aa);
        }

        public void HandleFormShown2(object e, EventArgs z)
        {
            OnCloseClicked(e, z);
        }

        /// <summary>
        /// These static parse wrappers use no form state, so they can be called without a form
        /// instance.
        /// </summary>
        public static double ParseNumber(string e)
        {
            return ParseLimitValue(e);
        }

        public void HandleModeChanged2(object e, EventArgs z)
        {
            OnModeChanged(e, z);
        }

        public void ValidateMaxWidth(object e, CancelEventArgs z)
        {
            // The parsed amount must be a positive number: NaN, 0 or -3 fail, while 2.5 passes.
            double aa = ParseAmount2(AmountBox.Text);
            if (double.IsNaN(aa) || aa <= 0)
            {
                // Cancelling validation keeps focus on the box, and selecting its text lets the
                // user type over the bad value at once.
                z.Cancel = true;
                AmountBox.SelectAll();
                ValidationErrors.SetError(AmountBox, Support.StringTable.GetCodePage(2038));
            }
        }

        public static void SetControlLabel(Control e, string z, string aa)
        {
            SetControlText(e, z, aa);
        }

        public void HandleEnableToggle(object e, EventArgs z)
        {
            HandleSaveClick2(e, z);
        }

        public void HandleThemeChanged(object e, EventArgs z)
        {
            HandleDeleteClick2(e, z);
        }

        public bool IsSettingsComplete()
        {
            return IsFormDirty4();
        }

        public void ClearProxyError(object e, EventArgs z)
        {
            ValidationErrors.SetError(NameTextBox2, "");
        }

        public void ValidateScaleFactor(object e, CancelEventArgs z)
        {
            // The flag starts true and either a range failure or a parse exception clears it, so
            // both failures lead to the one error branch below.
            bool aa = true;

            try
            {
                double ab = Convert.ToDouble(RatioBox.Text);
                // Only values in the range (0, 1] pass: 0.5 and 1 are accepted, while 0, -0.2 and
                // 1.5 are rejected.
                if (ab <= 0 || ab > 1)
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
                RatioBox.SelectAll();
                ValidationErrors.SetError(RatioBox, Support.StringTable.GetCodePage(2232));
            }
        }

        public void HandleRefreshClick3(object e, EventArgs z)
        {
            OnRefreshClick(e, z);
        }

        public void SelectListRow(object e, EventArgs z)
        {
            // Passes column index 1 of ItemsListView to SortResultsByColumn;
            // HandleListSelectionChanged makes the same call.
            SortResultsByColumn(ItemsListView, 1);
        }

        public void RefreshPreview4()
        {
            RefreshLayout5();
        }


        public void ValidateSearchTerm(object e, CancelEventArgs z)
        {
            OnClosingConfirm2(e, z);
        }

        public void HandleFilterChanged2(object e, EventArgs z)
        {
            LoadSettings();
        }

        public static double ParseRatio3(string e)
        {
            return ParseRatio(e);
        }

        public void HandleSaveClick7(object e, EventArgs z)
        {
            SaveSettings6();
        }

        public void AllowFormClose2(object e, FormClosingEventArgs z)
        {
            // Sets Cancel to false, which overrides any earlier FormClosing handler that set it to
            // true.
            z.Cancel = false;
        }

        public void ResetToDefaults2()
        {
            RebuildLayout();
        }

        public void HandleApplyAll(object e, EventArgs z)
        {
            OnTimerElapsed(e, z);
        }

        public void HandleCancelClick11(object e, EventArgs z)
        {
            OnCancelClick(e, z);
        }

        public void OnRegisterClick(object e, EventArgs z)
        {
            HandleRegisterClick(e, z);
        }

        public void ValidateCompressionLevel(object e, CancelEventArgs z)
        {
            ValidateCodeEntry(e, z);
        }

        public void HandleAutoSaveToggle(object e, EventArgs z)
        {
            HandleDoubleClick(e, z);
        }

        /// <summary>
        /// Reaches ValidateCodeEntry through two forwarding steps, first through
        /// ValidateCompressionLevel.
        /// </summary>
        public void ValidateOnLeave2(object e, CancelEventArgs z)
        {
            ValidateCompressionLevel(e, z);
        }


        public bool HasValidPort()
        {
            return IsFirstValueValid();
        }



        public void ClearPathError2(object e, EventArgs z)
        {
            ValidationErrors.SetError(PathTextBox, "");
        }

        public void SaveAndReload()
        {
            SaveSettings6();
        }


        public void HandleDefaultsClick(object e, EventArgs z)
        {
            OnDefaultsClick(e, z);
        }


        public void ValidateEndpoint(object e, CancelEventArgs z)
        {
            ValidateCloseRequest(e, z);
        }

        public void HandleListSelectionChanged(object e, EventArgs z)
        {
            SortResultsByColumn(ItemsListView, 1);
        }

        public void ApplyDefaultValues(object e, EventArgs z)
        {
            // The whole reset runs only when the string table reports entry 2028 enabled;
            // otherwise no control changes.
            if (Support.StringTable.IsFeatureEnabled(2028))
            {
                int aa = -1;

                // Tries three entries in order and selects the first one found. For example, if
                // the first is missing and the second is at index 3, index 3 is selected; if none
                // is found, index 0 is used, which needs the list to hold at least one item.
                aa = TypeComboBox.Items.IndexOf(Support.StringTable.GetCodePage(1402));
                if (aa == -1) aa = TypeComboBox.Items.IndexOf(Support.StringTable.GetCodePage(1326));
                if (aa == -1) aa = TypeComboBox.Items.IndexOf(Support.StringTable.GetCodePage(1466));
                if (aa == -1) aa = 0;
                TypeComboBox.SelectedIndex = aa;

                CategoryComboBox.Text = Support.StringTable.GetCodePage(2348);
                LanguageCombo.Text = Support.StringTable.GetCodePage(2384);
                ModeComboBox.SelectedIndex = 0;
                PathTextBox.Text = Support.StringTable.GetCodePage(2220);
                PaperUnitsCombo.SelectedIndex = 1;
                AmountTextBox.Text = Support.StringTable.GetCodePage(2808);
                ModeCombo.SelectedIndex = 0;
                NameTextBox2.Text = Support.StringTable.GetCodePage(2214);
                LabelTextBox.Text = Support.StringTable.GetCodePage(2214);
                AllowCustomCheck.Checked = true;
                ShadePlotCombo.SelectedIndex = 0;
                LocationComboBox.SelectedIndex = 0;

                // Registry.SetValue creates the key if it does not exist, but it needs
                // SettingsKeyPath to begin with a valid root hive name.
                Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(1498), Support.StringTable.GetCodePage(4080));

                // Called after the combo boxes, text boxes and registry value are reset but before
                // the radio buttons and check boxes, so any change it makes to those later
                // controls is overwritten below.
                OnSettingsReset(e, z);

                StatusLabel2.Text = "";

                ModelSpaceRadio.Checked = true;

                CurrentLayoutRadio.Checked = false;

                AllLayersRadio.Checked = false;

                MultiFrameCheck.Checked = true;

                DefaultModeRadio.Checked = true;

                LandscapeRadio.Checked = false;

                ViewCombo.SelectedIndex = 1;

                // TipIndex is reset first so that RefreshPreview7 works from index 0.
                TipIndex = 0;
                RefreshPreview7();

                DefaultOutputRadio.Checked = true;

                CustomRadio.Checked = false;

                // A NumericUpDown throws if the value is outside its Minimum to Maximum range, so
                // these defaults of 1, 1 and 50 must fit each control's range.
                CopiesNumeric.Value = new decimal(1);

                ApplyScaleCheck.Checked = true;
                AutoSaveCheck.Checked = false;
                ApplyPlotOptionsCheck.Checked = true;

                PlotTransparencyCheck.Checked = true;

                PlotLineweightsCheck.Checked = true;

                AutoCheckBox.Checked = true;

                AlternateSourceCheck.Checked = false;

                ExtraOutputCheck.Checked = true;

                HideObjectsCheck.Checked = true;

                OutputOptionCheck.Checked = true;

                BlockNameTextBox.Text = "";
                // The enabled states are worked out from the boxes just set. With AutoCheckBox
                // true, PlotPaperSpaceCheck is enabled, but the block name box and Browse button
                // follow PlotPaperSpaceCheck.Checked, which this method leaves as it was.
                PlotPaperSpaceCheck.Enabled = AutoCheckBox.Checked || AlternateSourceCheck.Checked;
                BlockNameTextBox.Enabled = (AutoCheckBox.Checked || AlternateSourceCheck.Checked) && PlotPaperSpaceCheck.Checked;
                BrowseButton.Enabled = (AutoCheckBox.Checked || AlternateSourceCheck.Checked) && PlotPaperSpaceCheck.Checked;

                AllowRemote.Checked = true;

                AdvancedOptionCheck.Checked = false;

                AllowTelemetry.Checked = true;

                ConfirmCheck.Checked = false;

                ModeOneRadio.Checked = true;

                RatioBox.Text = Support.StringTable.GetCodePage(3488);

                NameTextBox.Text = Support.StringTable.GetCodePage(3584);

                MinimizeOnCloseCheck.Checked = false;

                MinimizeToTrayCheck.Checked = false;

                AmountBox.Text = Support.StringTable.GetCodePage(2220);

                ScaleFactorNumeric.Value = new decimal(1);

                OffsetYNumeric.Value = new decimal(1);

                EnableScale.Checked = false;

                ScaleNumeric.Value = new decimal(50);

                ShowTrayIconCheck.Checked = false;

                AutoDefaultCheck.Checked = true;

                PrimaryCheckBox.Checked = true;

                TopMostCheck.Checked = false;

                // The form's own TopMost is set as well as the check box, so the window stops
                // staying on top right away.
                TopMost = false;
            }
        }

        public static double ParseCount(string e)
        {
            return TryParseDouble(e);
        }

        public static double ParseSize(string e)
        {
            return ParseRatioValue(e);
        }

        public void HandleHelpClick4(object e, EventArgs z)
        {
            OnOpenHelpFolderClicked(e, z);
        }

        /// <summary>
        /// Forwards to the same OnCloseClicked routine as HandleFormShown2.
        /// </summary>
        public void HandleExitClick(object e, EventArgs z)
        {
            OnCloseClicked(e, z);
        }

        public void RefreshStatusBar()
        {
            UpdateStatusBar();
        }

        public void HandleFormClosing(object e, FormClosingEventArgs z)
        {
            // Passing the FormClosingEventArgs on lets the called method cancel the close.
            OnFormClosingConfirm(e, z);
        }
    }
}
