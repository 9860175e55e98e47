using System;
using System.Web.Services.Protocols;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.ServiceModel;
using System.Management;

using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Windows;
using Autodesk.AutoCAD.GraphicsInterface;
using Autodesk.AutoCAD.PlottingServices;

namespace TextDecoding
{
    public partial class PlotSettingsForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Loads every saved plot choice from the settings key into the dialog controls. A missing
        /// value falls back to the default passed to each GetValue call. Nothing is read while
        /// feature 2020 is switched off, so the controls keep their designer state.
        /// </summary>
        public void LoadSettings10()
        {
            if (Support.StringTable.IsFeatureEnabled(2020))
            {
                object e = null;
                int z = -1;
                // The saved type is tried first, then two fallback names, then the first item, so
                // SelectedIndex is never left at -1.
                z = TypeComboBox.Items.IndexOf((string)Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2292), Support.StringTable.GetCodePage(1402)));
                if (z == (-1))
                {
                    z = TypeComboBox.Items.IndexOf(Support.StringTable.GetCodePage(1326));
                }
                if (z == (-1))
                {
                    z = TypeComboBox.Items.IndexOf(Support.StringTable.GetCodePage(1466));
                }
                if (z == (-1))
                {
                    z = 0;
                }
                TypeComboBox.SelectedIndex = z;
                CategoryComboBox.Text = (string)Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2322), Support.StringTable.GetCodePage(2348));
                LanguageCombo.Text = (string)Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2356), Support.StringTable.GetCodePage(2384));
                string[] aa, ab;
                int ac;
                App.Registry.PlotSettings2.PlotModeKind ad;
                int ae;
                App.Registry.PlotSettings2.RotationSettings af;
                App.Registry.PlotSettings2.PlotOptionSet ag;
                App.Registry.PlotSettings2.RegionSettings ah;
                aa = new string[] { Support.StringTable.GetCodePage(2404), Support.StringTable.GetCodePage(2414), Support.StringTable.GetCodePage(2424), Support.StringTable.GetCodePage(2434), Support.StringTable.GetCodePage(2444), Support.StringTable.GetCodePage(2454), Support.StringTable.GetCodePage(2466), Support.StringTable.GetCodePage(2478), Support.StringTable.GetCodePage(2490), Support.StringTable.GetCodePage(2502), Support.StringTable.GetCodePage(2514), Support.StringTable.GetCodePage(2526), Support.StringTable.GetCodePage(2540), Support.StringTable.GetCodePage(2550), Support.StringTable.GetCodePage(2560), Support.StringTable.GetCodePage(2570), Support.StringTable.GetCodePage(2582) };
                ab = (string[])Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2596), aa);
                ModeComboBox.BeginUpdate();
                // The first four mode entries are fixed items. Everything after index 3 is
                // replaced by the saved list, or by the built-in list aa when nothing is saved, so
                // reloading never duplicates entries.
                while (ModeComboBox.Items.Count > 4)
                {
                    ModeComboBox.Items.RemoveAt(4);
                }
                // The cast to object[] assumes the stored value is a multi-string. A value of
                // another type makes the string[] cast above throw.
                ModeComboBox.Items.AddRange((object[])(ab ?? aa));
                ModeComboBox.EndUpdate();
                // This index refers to the rebuilt list, so it has to be set after AddRange. An
                // index beyond the item count throws.
                ModeComboBox.SelectedIndex = System.Convert.ToInt32(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2628), (App.Registry.PlotSettings2.PlotDeviceInfo)(0)));
                // Only mode 3 takes a custom value, so the two related text boxes are enabled for
                // that index alone.
                if (ModeComboBox.SelectedIndex == 3)
                {
                    CustomTextBox.Enabled = true;
                    AmountTextBox.Enabled = true;
                }
                else
                {
                    CustomTextBox.Enabled = false;
                    AmountTextBox.Enabled = false;
                }
                // ToString is called directly, so a stored value that is present is expected to be
                // non-null.
                CustomTextBox.Text = (Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2664), Support.StringTable.GetCodePage(2220)) ?? Support.StringTable.GetCodePage(2220)).ToString();
                PaperUnitsCombo.SelectedIndex = System.Convert.ToInt32(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2720), PlotPaperUnit.Millimeters));
                AmountTextBox.Text = (Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2754), Support.StringTable.GetCodePage(2808)) ?? Support.StringTable.GetCodePage(2808)).ToString();
                ModeCombo.SelectedIndex = System.Convert.ToInt32(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2816), (App.Registry.PlotSettings2.OrientationSettings)(0)));
                NameTextBox2.Text = (string)Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2854), Support.StringTable.GetCodePage(2214));
                LabelTextBox.Text = (string)Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2886), Support.StringTable.GetCodePage(2214));
                // The null check guards against GetValue returning null, which happens when the
                // key itself does not exist. A missing value name already returns the default
                // passed here.
                e = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2918), true);
                if (e == null)
                {
                    AllowCustomCheck.Checked = true;
                }
                else
                {
                    AllowCustomCheck.Checked = System.Convert.ToBoolean(e);
                }
                ShadePlotCombo.SelectedIndex = System.Convert.ToInt32(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2952), (App.Registry.PlotSettings2.DeviceConfig)(0)));
                LocationComboBox.SelectedIndex = System.Convert.ToInt32(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2990), (App.Registry.PlotSettings2.PlotStyleSettings)(0)));
                StatusLabel2.Text = (Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3036), "") ?? "").ToString();
                // Runs the viewport toggle handler once so the controls that depend on it match
                // the values loaded above. The string argument only stands in as the sender.
                OnViewportToggled(Support.StringTable.GetCodePage(1124), null);
                e = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(1498), false);
                if (e == null)
                {
                    PlotToFileCheckBox.Checked = false;
                }
                else
                {
                    PlotToFileCheckBox.Checked = System.Convert.ToBoolean(e);
                }
                // 1 selects model space, 2 selects layout, and any other stored value falls
                // through to all layers.
                ac = System.Convert.ToInt32(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3074), (App.Registry.PlotSettings2.LayoutState)(1)));
                if (ac == 1)
                {
                    ModelSpaceRadio.Checked = true;
                    LayoutRadio.Checked = false;
                    AllLayersRadio.Checked = false;
                }
                else if (ac == 2)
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
                // Unboxes straight to the enum, so the stored value must be a DWORD. A value of
                // another registry type throws InvalidCastException.
                if ((App.Registry.PlotSettings2.PlotAreaKind)(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3102), (App.Registry.PlotSettings2.PlotAreaKind)(0)) ?? (App.Registry.PlotSettings2.PlotAreaKind)(0)) == (App.Registry.PlotSettings2.PlotAreaKind)0)
                {
                    MultiFrameCheck.Checked = true;
                }
                else
                {
                    MultiFrameCheck.Checked = false;
                }
                // This is a bit mask. Bit 1 picks between the two orientation radios, and bits 2
                // and 4 together choose one of four view entries. With the default 3, bit 1 is
                // set, bit 2 is set and bit 4 is clear, so DefaultModeRadio is checked and
                // ViewCombo gets index 1.
                ad = (App.Registry.PlotSettings2.PlotModeKind)System.Convert.ToInt32(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3140), 3));
                DefaultModeRadio.Checked = 1 == ((int)ad & 1);
                LandscapeRadio.Checked = !DefaultModeRadio.Checked;
                // The four branches cover every combination of bits 2 and 4, so ViewCombo always
                // receives an index from 0 to 3.
                if (2 == ((int)ad & 2) && 4 == ((int)ad & 4))
                {
                    ViewCombo.SelectedIndex = 0;
                }
                else if (2 == ((int)ad & 2) && 4 != ((int)ad & 4))
                {
                    ViewCombo.SelectedIndex = 1;
                }
                else if (2 != ((int)ad & 2) && 4 == ((int)ad & 4))
                {
                    ViewCombo.SelectedIndex = 2;
                }
                else if (2 != ((int)ad & 2) && 4 != ((int)ad & 4))
                {
                    ViewCombo.SelectedIndex = 3;
                }
                ae = System.Convert.ToInt32(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3168), 0));
                // TipIndex has to be set before RefreshPreview7 runs so that the preview uses the
                // loaded value.
                TipIndex = ae;
                RefreshPreview7();
                e = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3202), (App.Registry.PlotSettings2.MediaSettings)(-1));
                // -1 means no custom media. In that case the browse button is disabled and the
                // standard radio is selected.
                if (e == null || System.Convert.ToInt32(e) == -1)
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
                e = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3230), true);
                if (e == null)
                {
                    ApplyScaleCheck.Checked = true;
                }
                else
                {
                    ApplyScaleCheck.Checked = System.Convert.ToBoolean(e);
                }
                e = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3256), false);
                if (e == null)
                {
                    AutoSaveCheck.Checked = false;
                }
                else
                {
                    AutoSaveCheck.Checked = System.Convert.ToBoolean(e);
                }
                // Each of the eight low bits drives one checkbox. The default 239 is 11101111 in
                // binary, so every option is on except bit 16, AlternateSourceCheck.
                af = (App.Registry.PlotSettings2.RotationSettings)System.Convert.ToInt32(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3290), 239));
                ApplyPlotOptionsCheck.Checked = 1 == ((int)af & 1);
                PlotTransparencyCheck.Checked = 2 == ((int)af & 2);
                PlotLineweightsCheck.Checked = 4 == ((int)af & 4);
                AutoCheckBox.Checked = 8 == ((int)af & 8);
                AlternateSourceCheck.Checked = 16 == ((int)af & 16);
                ExtraOption32Check.Checked = 32 == ((int)af & 32);
                HideObjectsCheck.Checked = 64 == ((int)af & 64);
                ExtraOption128Check.Checked = 128 == ((int)af & 128);
                // The bits are read in the order 1, 4, 2, 8. Each bit maps to its own checkbox,
                // not to the line order. With the default 3, AllowRemote and AllowTelemetry are
                // checked and the other two are not.
                ag = (App.Registry.PlotSettings2.PlotOptionSet)System.Convert.ToInt32(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3318), 3));
                AllowRemote.Checked = 1 == ((int)ag & 1);
                ExtraOption4Check.Checked = 4 == ((int)ag & 4);
                AllowTelemetry.Checked = 2 == ((int)ag & 2);
                ConfirmCheck.Checked = 8 == ((int)ag & 8);
                // This is also a direct unbox, so a DWORD is expected. 1 and 4 each select their
                // own radio, and any other value selects ColorAsGrayRadio.
                ah = (App.Registry.PlotSettings2.RegionSettings)(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3358), (App.Registry.PlotSettings2.RegionSettings)(1)) ?? (App.Registry.PlotSettings2.RegionSettings)(1));
                if (ah == (App.Registry.PlotSettings2.RegionSettings)1)
                {
                    ModeOneRadio.Checked = true;
                    ModeFourRadio.Checked = false;
                    ColorAsGrayRadio.Checked = false;
                }
                else if (ah == (App.Registry.PlotSettings2.RegionSettings)4)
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
                RatioBox.Text = (string)Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3400), Support.StringTable.GetCodePage(3488));
                NameTextBox.Text = (string)Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3500), Support.StringTable.GetCodePage(3584));
                e = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3596), false);
                if (e == null)
                {
                    MinimizeOnCloseCheck.Checked = false;
                }
                else
                {
                    MinimizeOnCloseCheck.Checked = System.Convert.ToBoolean(e);
                }
                e = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3634), false);
                if (e == null)
                {
                    MinimizeToTrayCheck.Checked = false;
                }
                else
                {
                    MinimizeToTrayCheck.Checked = System.Convert.ToBoolean(e);
                }
                AmountBox.Text = (string)Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3668), Support.StringTable.GetCodePage(2220));
                // Setting a NumericUpDown Value outside its Minimum and Maximum throws
                // ArgumentOutOfRangeException, so stored values must stay within the designer
                // range.
                ScaleFactorNumeric.Value = System.Convert.ToDecimal(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3702), 1));
                OffsetYNumeric.Value = System.Convert.ToDecimal(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3748), 1));
                e = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3794), false);
                if (e == null)
                {
                    EnableScale.Checked = false;
                    ScaleNumeric.Enabled = false;
                    ScaleLabel.Enabled = false;
                }
                else
                {
                    // The same stored flag also enables the scale input and its label, which keeps
                    // them in step with the checkbox.
                    EnableScale.Checked = System.Convert.ToBoolean(e);
                    ScaleNumeric.Enabled = System.Convert.ToBoolean(e);
                    ScaleLabel.Enabled = System.Convert.ToBoolean(e);
                }
                // The value is assigned even while ScaleNumeric is disabled, so it is kept for
                // when scaling is switched on again.
                ScaleNumeric.Value = System.Convert.ToDecimal(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3834), 50));
                e = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3872), false);
                if (e == null)
                {
                    ShowTrayIconCheck.Checked = false;
                }
                else
                {
                    ShowTrayIconCheck.Checked = System.Convert.ToBoolean(e);
                }
                e = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3910), true);
                if (e == null)
                {
                    AutoDefaultCheck.Checked = true;
                }
                else
                {
                    AutoDefaultCheck.Checked = System.Convert.ToBoolean(e);
                }
                e = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3944), true);
                if (e == null)
                {
                    PrimaryCheckBox.Checked = true;
                }
                else
                {
                    PrimaryCheckBox.Checked = System.Convert.ToBoolean(e);
                }
                e = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3978), false);
                if (e == null)
                {
                    TopMostCheck.Checked = false;
                    // The form's TopMost is applied immediately, not only the checkbox, so the
                    // window takes on the saved stacking right away.
                    TopMost = false;
                }
                else
                {
                    TopMostCheck.Checked = System.Convert.ToBoolean(e);
                    TopMost = System.Convert.ToBoolean(e);
                }
            }
        }

        /// <summary>
        /// Ctrl+A selects every list item. Delete without Ctrl removes the selection through the
        /// item mover. A Ctrl+Delete press does nothing here.
        /// </summary>
        public void HandleListKeyDown5(object e, System.Windows.Forms.KeyEventArgs z)
        {
            if (z.Control)
            {
                if (z.KeyCode == System.Windows.Forms.Keys.A)
                {
                    foreach (System.Windows.Forms.ListViewItem aa in ItemsListView.Items)
                    {
                        aa.Selected = true;
                    }
                }
            }
            else if (z.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                ListViewReordering.ListViewItemMover.RelayToRemoveSelectionAF(ItemsListView);
            }
        }

        public void ClearCustomTextError(object e, System.EventArgs z)
        {
            // An empty string clears the error icon that ValidationErrors shows for this control.
            ValidationErrors.SetError((System.Windows.Forms.Control)CustomTextBox, "");
        }

        public void ClearSecondaryControlError(object e, System.EventArgs z)
        {
            ValidationErrors.SetError((System.Windows.Forms.Control)CategoryComboBox, "");
        }

        public static void ShowControlNote(System.Windows.Forms.Control e, string z, string aa)
        {
            ApplyToolTipText(e, z, aa);
        }

        public static void ShowControlCaption(System.Windows.Forms.Control e, string z, string aa)
        {
            SetControlTextE(e, z, aa);
        }

        public void ValidateBeforeClose2(object e, System.ComponentModel.CancelEventArgs z)
        {
            ValidateBeforeClose(e, z);
        }

        public void OnApplyClicked4(object e, System.EventArgs z)
        {
            OnApplyClicked(e, z);
        }

        public void OnCancelClicked6(object e, System.EventArgs z)
        {
            RefreshDeviceList(e, z);
        }

        public void OnPreviewChanged(object e, System.EventArgs z)
        {
            HandleDeactivate(e, z);
        }

        public void OnKeyDownForward(object e, System.Windows.Forms.KeyEventArgs z)
        {
            OnListKeyShortcut(e, z);
        }

        /// <summary>
        /// A new ToolTip is created on every call and is not stored, so calling this again for the
        /// same control adds another tooltip instead of replacing the old one. The delays are in
        /// milliseconds: show after 1 s, hide after 5 s, and 0.5 s between controls. ShowAlways
        /// lets the tip appear even when the form is inactive.
        /// </summary>
        public static void CreateTooltip(System.Windows.Forms.Control e, string z, string aa)
        {
            System.Windows.Forms.ToolTip ab = new System.Windows.Forms.ToolTip();
            ab.AutoPopDelay = 5000;
            ab.InitialDelay = 1000;
            ab.ReshowDelay = 500;
            ab.ShowAlways = true;
            ab.ToolTipTitle = z;
            ab.SetToolTip(e, aa);
        }

        public void ClearTextControlError(object e, System.EventArgs z)
        {
            ValidationErrors.SetError((System.Windows.Forms.Control)RatioBox, "");
        }

        public void OnPaperSizeChanged8(object e, System.EventArgs z)
        {
            HandleApplyClick6(e, z);
        }

        public void OnOrientationChanged6(object e, System.EventArgs z)
        {
            OnDetailsChanged(e, z);
        }

        /// <summary>
        /// This clears the same CustomTextBox error as ClearCustomTextError.
        /// </summary>
        public void ClearLatControlErrorOnLoad(object e, System.EventArgs z)
        {
            ValidationErrors.SetError((System.Windows.Forms.Control)CustomTextBox, "");
        }

        public void OnScaleChanged6(object e, System.EventArgs z)
        {
            OnScaleChanged(e, z);
        }

        public void OnViewChanged7(object e, System.EventArgs z)
        {
            HandleFilesDropped(e, z);
        }

        public void OnEditorLeave(object e, System.EventArgs z)
        {
            HandleEditorLeave(e, z);
        }
    }
}
