using System;
using Autodesk.AutoCAD;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Windows;
using Autodesk.AutoCAD.Runtime;
using System.Windows.Forms;
using System.ComponentModel;
using Autodesk.AutoCAD.DatabaseServices;
using System.ServiceModel;
using System.Collections.Generic;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace TextDecoding
{
    public partial class PlotSettingsForm : System.Windows.Forms.Form
    {

        public void HandlePaperSizeChanged2(object sender, System.EventArgs e)
        {
            LoadSavedItemsFromRegistry(sender, e);
        }

        public void HandleCheckedChanged(object sender, System.EventArgs e)
        {
            OnCollapseDone(sender, e);
        }

        public static void SetControlText3(System.Windows.Forms.Control control, string caption, string message)
        {
            ShowTooltipMessage(control, caption, message);
        }

        public void SelectListViewItem(System.Windows.Forms.ListView listView, int column)
        {
            HandleColumnReorder(listView, column);
        }

        public void HandleColumnClick2(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            OnColumnResize(sender, e);
        }

        /// <summary>
        /// Always sorts ItemsListView by column 1, whichever control raised the change.
        /// </summary>
        public void HandleViewChanged2(object sender, System.EventArgs e)
        {
            SortResultsByColumn(ItemsListView, 1);
        }

        public void HandleStyleChanged3(object sender, System.EventArgs e)
        {
            RefreshDeviceList(sender, e);
        }

        public void HandleOrientationChanged2(object sender, System.EventArgs e)
        {
            UpdateFormatOptions(sender, e);
        }

        public void HandleValidating5(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ValidateOnLeave2(sender, e);
        }

        public void LoadSettingsFromRegistry()
        {
            // When feature 2200 is off, the method leaves every control untouched, so the designer
            // defaults stay in place.
            if (Support.StringTable.IsFeatureEnabled(2200))
            {
                // Every read below uses Registry.GetValue, which returns the supplied default when
                // the value name is absent but null when the key itself is absent. That is why the
                // boolean reads below test for null before calling Convert.ToBoolean.
                object value = null;
                int index = -1;
                // The type selection falls back through the stored name, then two fixed names,
                // then index 0. TypeComboBox must therefore hold at least one item, or setting
                // SelectedIndex to 0 throws.
                index = TypeComboBox.Items.IndexOf((object)(string)Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2292), (object)Support.StringTable.GetCodePage(1402)));
                if (index == -1)
                {
                    index = TypeComboBox.Items.IndexOf((object)Support.StringTable.GetCodePage(1326));
                }
                if (index == -1)
                {
                    index = TypeComboBox.Items.IndexOf((object)Support.StringTable.GetCodePage(1466));
                }
                if (index == -1)
                {
                    index = 0;
                }
                TypeComboBox.SelectedIndex = index;
                CategoryComboBox.Text = (string)Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2322), (object)Support.StringTable.GetCodePage(2348));
                LanguageCombo.Text = (string)Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2356), (object)Support.StringTable.GetCodePage(2384));
                string[] defaultItems, items;
                int layoutState;
                App.Registry.PlotSettings2.PlotModeKind plotMode;
                int tipIndex;
                App.Registry.PlotSettings2.RotationSettings rotation;
                App.Registry.PlotSettings2.PlotOptionSet options;
                App.Registry.PlotSettings2.RegionSettings region;
                // These are the default entries for ModeComboBox, used only when no list is
                // stored. The stored value must be a REG_MULTI_SZ, because it is cast straight to
                // string[].
                defaultItems = new string[] { Support.StringTable.GetCodePage(2404), Support.StringTable.GetCodePage(2414), Support.StringTable.GetCodePage(2424), Support.StringTable.GetCodePage(2434), Support.StringTable.GetCodePage(2444), Support.StringTable.GetCodePage(2454), Support.StringTable.GetCodePage(2466), Support.StringTable.GetCodePage(2478), Support.StringTable.GetCodePage(2490), Support.StringTable.GetCodePage(2502), Support.StringTable.GetCodePage(2514), Support.StringTable.GetCodePage(2526), Support.StringTable.GetCodePage(2540), Support.StringTable.GetCodePage(2550), Support.StringTable.GetCodePage(2560), Support.StringTable.GetCodePage(2570), Support.StringTable.GetCodePage(2582) };
                items = (string[])Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2596), (object)defaultItems) ?? defaultItems;
                ModeComboBox.BeginUpdate();
                // The first four ModeComboBox items are fixed and always kept. Only the entries
                // after them are replaced, so repeated loads do not pile up duplicates.
                while (ModeComboBox.Items.Count > 4)
                {
                    ModeComboBox.Items.RemoveAt(4);
                }
                // Items are appended inside BeginUpdate/EndUpdate so the list repaints once rather
                // than once per item.
                ModeComboBox.Items.AddRange((object[])items);
                ModeComboBox.EndUpdate();
                // The stored index must fall within the combined item count (four fixed items plus
                // the loaded list). Otherwise SelectedIndex throws ArgumentOutOfRangeException.
                // The default is 0.
                ModeComboBox.SelectedIndex = System.Convert.ToInt32(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2628), (object)(App.Registry.PlotSettings2.PlotDeviceInfo)0));
                // Only the fourth fixed entry (index 3) enables the path and amount boxes. This
                // must run after SelectedIndex is set, since it reads that index back.
                if (ModeComboBox.SelectedIndex == 3)
                {
                    PathTextBox.Enabled = true;
                    AmountTextBox.Enabled = true;
                }
                else
                {
                    PathTextBox.Enabled = false;
                    AmountTextBox.Enabled = false;
                }
                PathTextBox.Text = (Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2664), (object)Support.StringTable.GetCodePage(2220)) ?? (object)Support.StringTable.GetCodePage(2220)).ToString();
                PaperUnitsCombo.SelectedIndex = System.Convert.ToInt32(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2720), (object)Autodesk.AutoCAD.DatabaseServices.PlotPaperUnit.Millimeters));
                AmountTextBox.Text = (Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2754), (object)Support.StringTable.GetCodePage(2808)) ?? (object)Support.StringTable.GetCodePage(2808)).ToString();
                ModeCombo.SelectedIndex = System.Convert.ToInt32(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2816), (object)(App.Registry.PlotSettings2.OrientationSettings)0));
                NameTextBox2.Text = (string)Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2854), (object)Support.StringTable.GetCodePage(2214));
                LabelTextBox.Text = (string)Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2886), (object)Support.StringTable.GetCodePage(2214));
                // A null here means the settings key itself is missing. In that case the checkbox
                // takes the same default as a missing value.
                value = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2918), (object)true);
                if (value == null)
                {
                    AllowCustomCheck.Checked = true;
                }
                else
                {
                    AllowCustomCheck.Checked = System.Convert.ToBoolean(value);
                }
                ShadePlotCombo.SelectedIndex = System.Convert.ToInt32(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2952), (object)(App.Registry.PlotSettings2.DeviceConfig)0));
                LocationComboBox.SelectedIndex = System.Convert.ToInt32(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2990), (object)(App.Registry.PlotSettings2.PlotStyleSettings)0));
                StatusLabel2.Text = (Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3036), (object)"") ?? (object)"").ToString();
                OnViewportToggled(Support.StringTable.GetCodePage(1124), null);
                value = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(1498), (object)false);
                if (value == null)
                {
                    PlotToFileCheckBox.Checked = false;
                }
                else
                {
                    PlotToFileCheckBox.Checked = System.Convert.ToBoolean(value);
                }
                // A value of 1 selects model space and 2 selects the current layout. Any other
                // number, including 0 or a corrupt value, falls through to AllLayersRadio, so
                // exactly one radio is always checked.
                layoutState = System.Convert.ToInt32(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3074), (object)(App.Registry.PlotSettings2.LayoutState)1));
                if (layoutState == 1)
                {
                    ModelSpaceRadio.Checked = true;
                    CurrentLayoutRadio.Checked = false;
                    AllLayersRadio.Checked = false;
                }
                else if (layoutState == 2)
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
                // This is a direct unboxing cast, not Convert, so the stored value must be a
                // REG_DWORD. Only 0 checks MultiFrameCheck.
                if ((int)(App.Registry.PlotSettings2.PlotAreaKind)(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3102), (object)(App.Registry.PlotSettings2.PlotAreaKind)0) ?? (object)(App.Registry.PlotSettings2.PlotAreaKind)0) == 0)
                {
                    MultiFrameCheck.Checked = true;
                }
                else
                {
                    MultiFrameCheck.Checked = false;
                }
                // The plot mode is a bit set. Bit 1 picks DefaultModeRadio versus LandscapeRadio.
                // Bits 2 and 4 together pick the ViewCombo row. The default 3 sets bits 1 and 2,
                // giving DefaultModeRadio checked and ViewCombo index 1.
                plotMode = (App.Registry.PlotSettings2.PlotModeKind)System.Convert.ToInt32(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3140), (object)3));
                DefaultModeRadio.Checked = (App.Registry.PlotSettings2.PlotModeKind)1 == (plotMode & (App.Registry.PlotSettings2.PlotModeKind)1);
                LandscapeRadio.Checked = !DefaultModeRadio.Checked;
                // The four branches map bits 2 and 4 as follows: both set gives 0, only 2 gives 1,
                // only 4 gives 2, neither gives 3. Together they cover every case, so one index is
                // always chosen.
                if ((App.Registry.PlotSettings2.PlotModeKind)2 == (plotMode & (App.Registry.PlotSettings2.PlotModeKind)2) && (App.Registry.PlotSettings2.PlotModeKind)4 == (plotMode & (App.Registry.PlotSettings2.PlotModeKind)4))
                {
                    ViewCombo.SelectedIndex = 0;
                }
                else if ((App.Registry.PlotSettings2.PlotModeKind)2 == (plotMode & (App.Registry.PlotSettings2.PlotModeKind)2) && (App.Registry.PlotSettings2.PlotModeKind)4 != (plotMode & (App.Registry.PlotSettings2.PlotModeKind)4))
                {
                    ViewCombo.SelectedIndex = 1;
                }
                else if ((App.Registry.PlotSettings2.PlotModeKind)2 != (plotMode & (App.Registry.PlotSettings2.PlotModeKind)2) && (App.Registry.PlotSettings2.PlotModeKind)4 == (plotMode & (App.Registry.PlotSettings2.PlotModeKind)4))
                {
                    ViewCombo.SelectedIndex = 2;
                }
                else if ((App.Registry.PlotSettings2.PlotModeKind)2 != (plotMode & (App.Registry.PlotSettings2.PlotModeKind)2) && (App.Registry.PlotSettings2.PlotModeKind)4 != (plotMode & (App.Registry.PlotSettings2.PlotModeKind)4))
                {
                    ViewCombo.SelectedIndex = 3;
                }
                // TipIndex is assigned before RefreshPreview7 runs, so the refresh sees the stored
                // index rather than the previous one.
                tipIndex = System.Convert.ToInt32(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3168), (object)0));
                TipIndex = tipIndex;
                RefreshPreview7();
                // -1, or a missing key, means no custom media. It checks DefaultMediaRadio and
                // disables BrowseButton3. Any other number selects CustomRadio.
                value = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3202), (object)(App.Registry.PlotSettings2.MediaSettings)(-1));
                if (value == null || System.Convert.ToInt32(value) == -1)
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
                value = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3230), (object)true);
                if (value == null)
                {
                    ApplyScaleCheck.Checked = true;
                }
                else
                {
                    ApplyScaleCheck.Checked = System.Convert.ToBoolean(value);
                }
                value = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3256), (object)false);
                if (value == null)
                {
                    AutoSaveCheck.Checked = false;
                }
                else
                {
                    AutoSaveCheck.Checked = System.Convert.ToBoolean(value);
                }
                // Each bit drives one checkbox. The default 239 is 128+64+32+8+4+2+1, so every box
                // except AlternateSourceCheck (bit 16) starts checked.
                rotation = (App.Registry.PlotSettings2.RotationSettings)System.Convert.ToInt32(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3290), (object)239));
                ApplyPlotOptionsCheck.Checked = (App.Registry.PlotSettings2.RotationSettings)1 == (rotation & (App.Registry.PlotSettings2.RotationSettings)1);
                PlotTransparencyCheck.Checked = (App.Registry.PlotSettings2.RotationSettings)2 == (rotation & (App.Registry.PlotSettings2.RotationSettings)2);
                PlotLineweightsCheck.Checked = (App.Registry.PlotSettings2.RotationSettings)4 == (rotation & (App.Registry.PlotSettings2.RotationSettings)4);
                AutoCheckBox.Checked = (App.Registry.PlotSettings2.RotationSettings)8 == (rotation & (App.Registry.PlotSettings2.RotationSettings)8);
                AlternateSourceCheck.Checked = (App.Registry.PlotSettings2.RotationSettings)16 == (rotation & (App.Registry.PlotSettings2.RotationSettings)16);
                RotationFlag32Check.Checked = (App.Registry.PlotSettings2.RotationSettings)32 == (rotation & (App.Registry.PlotSettings2.RotationSettings)32);
                HideObjectsCheck.Checked = (App.Registry.PlotSettings2.RotationSettings)64 == (rotation & (App.Registry.PlotSettings2.RotationSettings)64);
                RotationFlag128Check.Checked = (App.Registry.PlotSettings2.RotationSettings)128 == (rotation & (App.Registry.PlotSettings2.RotationSettings)128);
                // Each bit drives one option checkbox. The default 3 checks AllowRemote (bit 1)
                // and AllowTelemetry (bit 2) and leaves bits 4 and 8 clear.
                options = (App.Registry.PlotSettings2.PlotOptionSet)System.Convert.ToInt32(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3318), (object)3));
                AllowRemote.Checked = (App.Registry.PlotSettings2.PlotOptionSet)1 == (options & (App.Registry.PlotSettings2.PlotOptionSet)1);
                OptionFlag4Check.Checked = (App.Registry.PlotSettings2.PlotOptionSet)4 == (options & (App.Registry.PlotSettings2.PlotOptionSet)4);
                AllowTelemetry.Checked = (App.Registry.PlotSettings2.PlotOptionSet)2 == (options & (App.Registry.PlotSettings2.PlotOptionSet)2);
                ConfirmCheck.Checked = (App.Registry.PlotSettings2.PlotOptionSet)8 == (options & (App.Registry.PlotSettings2.PlotOptionSet)8);
                // This is another direct unboxing cast, so the value must be a REG_DWORD. A value
                // of 1 or 4 selects its own radio. Anything else checks ColorAsGrayRadio.
                region = (App.Registry.PlotSettings2.RegionSettings)(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3358), (object)1) ?? (object)1);
                if (region == (App.Registry.PlotSettings2.RegionSettings)1)
                {
                    ModeOneRadio.Checked = true;
                    ModeFourRadio.Checked = false;
                    ColorAsGrayRadio.Checked = false;
                }
                else if (region == (App.Registry.PlotSettings2.RegionSettings)4)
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
                RatioBox.Text = (string)Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3400), (object)Support.StringTable.GetCodePage(3488));
                NameTextBox.Text = (string)Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3500), (object)Support.StringTable.GetCodePage(3584));
                value = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3596), (object)false);
                if (value == null)
                {
                    MinimizeOnCloseCheck.Checked = false;
                }
                else
                {
                    MinimizeOnCloseCheck.Checked = System.Convert.ToBoolean(value);
                }
                value = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3634), (object)false);
                if (value == null)
                {
                    MinimizeToTrayCheck.Checked = false;
                }
                else
                {
                    MinimizeToTrayCheck.Checked = System.Convert.ToBoolean(value);
                }
                AmountBox.Text = (string)Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3668), (object)Support.StringTable.GetCodePage(2220));
                // NumericUpDown.Value throws ArgumentOutOfRangeException when the stored number is
                // outside the control's Minimum and Maximum. The same applies to the two numeric
                // reads below.
                ScaleFactorNumeric.Value = System.Convert.ToDecimal(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3702), (object)1));
                OffsetYNumeric.Value = System.Convert.ToDecimal(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3748), (object)1));
                // The stored flag sets both the checkbox and the enabled state of the scale
                // controls, so those controls match the checkbox without waiting for its event.
                value = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3794), (object)false);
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
                // The scale value is loaded even when the scale controls are disabled, so turning
                // them on later shows the saved number. The default is 50.
                ScaleNumeric.Value = System.Convert.ToDecimal(Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3834), (object)50));
                value = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3872), (object)false);
                if (value == null)
                {
                    ShowTrayIconCheck.Checked = false;
                }
                else
                {
                    ShowTrayIconCheck.Checked = System.Convert.ToBoolean(value);
                }
                value = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3910), (object)true);
                if (value == null)
                {
                    AutoDefaultCheck.Checked = true;
                }
                else
                {
                    AutoDefaultCheck.Checked = System.Convert.ToBoolean(value);
                }
                value = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3944), (object)true);
                if (value == null)
                {
                    PrimaryCheckBox.Checked = true;
                }
                else
                {
                    PrimaryCheckBox.Checked = System.Convert.ToBoolean(value);
                }
                // The checkbox and the form's TopMost are set together from the same value, so the
                // window state matches the option on load.
                value = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3978), (object)false);
                if (value == null)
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
        }

        public void RefreshLayouts3()
        {
            ReloadConfiguration();
        }

        public void HandlePrintAreaChanged(object sender, System.EventArgs e)
        {
            PlotAndClose();
        }

        /// <summary>
        /// Called from a Validating event. An empty category cancels the event, which keeps focus
        /// on the control, and shows the error beside CategoryComboBox.
        /// </summary>
        public void ValidateNameField(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only the exact empty string is rejected. Whitespace-only text passes.
            if (CategoryComboBox.Text == "")
            {
                e.Cancel = true;
                ValidationErrors.SetError((System.Windows.Forms.Control)CategoryComboBox, Support.StringTable.GetCodePage(4012));
            }
        }
    }
}
