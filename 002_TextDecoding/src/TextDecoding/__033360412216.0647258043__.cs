using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Services;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Publishing;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.EditorInput;
using Microsoft.Win32;
using Autodesk.AutoCAD.Runtime;
using App.Registry;

namespace TextDecoding
{
	public partial class PlotSettingsForm : System.Windows.Forms.Form
	{
		public void ItemsListView_ColumnClick(object e, ColumnClickEventArgs z)
		{
            // When this feature is on, clicks neither sort nor change headers. The return comes
            // before BeginUpdate, so the update calls stay paired.
            if (Support.StringTable.IsFeatureEnabled(2048))
                return;

            // Paired with EndUpdate at the end, so the header, sort and colour changes repaint
            // once.
            ItemsListView.BeginUpdate();

            string strSortHeaderArrow = "";
            char chrDownArrow = '∧', chrUpArrow = '∨';
            int intSpanSpaces = 0;

            // SortOrder toggles between 0 and 1 on each click. Any other value leaves the header
            // unchanged but still sorts, using whatever Convert.ToBoolean makes of that value.
            if (0 == SortOrder)
            {
                SortOrder = 1;
                strSortHeaderArrow = ItemsListView.Columns[z.Column].Text;  // remove arrow indicators
                // Strips any arrow and padding left by an earlier click, so repeated clicks never
                // add more than one arrow.
                strSortHeaderArrow = strSortHeaderArrow.TrimEnd(new char[] { chrDownArrow, chrUpArrow, ' ' });
                // Estimates how many characters fit in the column at roughly 17 pixels each, minus
                // the title and one slot for the arrow. For example, a 170-pixel column titled
                // "Name" gives 10 - 4 - 1 = 5, so the arrow is padded to 5 characters: four spaces
                // and the arrow, which pushes it to the right edge.
                intSpanSpaces = Convert.ToInt32(Convert.ToInt32((Int32)(ItemsListView.Columns[z.Column].Width / 17.0)) - strSortHeaderArrow.Length - 1);
                string strDownArrow = chrDownArrow.ToString();
                // A narrow column or a long title gives zero or less, so the arrow is then
                // appended without padding.
                if (0 < intSpanSpaces)
                    strDownArrow = strDownArrow.PadLeft(intSpanSpaces, ' ');
                ItemsListView.Columns[z.Column].Text = strSortHeaderArrow + strDownArrow;
            }
            else if (1 == SortOrder)
            {
                SortOrder = 0;
                strSortHeaderArrow = ItemsListView.Columns[z.Column].Text;  // remove arrow indicators
                strSortHeaderArrow = strSortHeaderArrow.TrimEnd(new char[] { chrDownArrow, chrUpArrow, ' ' });
                intSpanSpaces = Convert.ToInt32(Convert.ToInt32((Int32)(ItemsListView.Columns[z.Column].Width / 17.0)) - strSortHeaderArrow.Length - 1);
                string strUpArrow = chrUpArrow.ToString();
                if (0 < intSpanSpaces)
                    strUpArrow = strUpArrow.PadLeft(intSpanSpaces, ' ');
                ItemsListView.Columns[z.Column].Text = strSortHeaderArrow + strUpArrow;
            }

            // SortOrder has already been toggled above, so 1 becomes true and 0 becomes false for
            // the direction passed to the sorter.
            ItemsListView.ListViewItemSorter = new ListSorting.ListViewColumnSorter(z.Column, Convert.ToBoolean(SortOrder));
            ItemsListView.Sort();
            Int32 intItems = ItemsListView.Items.Count;

            // The previous column's shading is cleared before the clicked column is shaded. When
            // the same column is clicked again, the second loop re-shades it.
            if (-1 != SortedColumn)
            {
                for (Int32 intLoop = 0; intLoop <= intItems - 1; intLoop++)
                {
                    // Without this, each item's own style overrides sub-item colours and the
                    // BackColor below would not show.
                    ItemsListView.Items[intLoop].UseItemStyleForSubItems = false;
                    ItemsListView.Items[intLoop].SubItems[SortedColumn].BackColor = System.Drawing.Color.White;

                    if (z.Column != SortedColumn)  // different column clicked, clear previous sort indicators
                    {
                        ItemsListView.Columns[SortedColumn].Text = Convert.ToString(ItemsListView.Columns[SortedColumn].Text.TrimEnd(new char[] { chrDownArrow, chrUpArrow, ' ' }));
                    }
                }
            }

            for (Int32 intLoop = 0; intLoop <= intItems - 1; intLoop++)
            {
                ItemsListView.Items[intLoop].UseItemStyleForSubItems = false;
                ItemsListView.Items[intLoop].SubItems[z.Column].BackColor = System.Drawing.Color.WhiteSmoke;
                // SortedColumn is assigned only inside the loop, so with an empty list it keeps
                // its earlier value.
                SortedColumn = z.Column;
            }

            ItemsListView.EndUpdate();
        }
		public void HandleFormClosed(object e, CancelEventArgs z)
		{
			OnFormClosed(e, z);
		}
		
		public void LoadDefaultSettings()
		{
            // All loading depends on this feature check. When it is off, every control keeps its
            // designer value.
            if (Support.StringTable.IsFeatureEnabled(2052))
            {
                object e = null;
                Int32 counter = -1;

                // Uses the saved entry, then two fallback entries in turn, and finally the first
                // item when none of them is in the list.
                counter = TypeComboBox.Items.IndexOf((string)Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2292), Support.StringTable.GetCodePage(1402)));

                if (counter == -1)
                    counter = TypeComboBox.Items.IndexOf(Support.StringTable.GetCodePage(1326));

                if (counter == -1)
                    counter = TypeComboBox.Items.IndexOf(Support.StringTable.GetCodePage(1466));

                if (counter == -1)
                    counter = 0;

                TypeComboBox.SelectedIndex = counter;

                CategoryComboBox.Text = (string)Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2322), Support.StringTable.GetCodePage(2348));
                LanguageCombo.Text = (string)Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2356), Support.StringTable.GetCodePage(2384));

                string[] plotStyles = { Support.StringTable.GetCodePage(2404), Support.StringTable.GetCodePage(2414), Support.StringTable.GetCodePage(2424), Support.StringTable.GetCodePage(2434), Support.StringTable.GetCodePage(2444), Support.StringTable.GetCodePage(2454), Support.StringTable.GetCodePage(2466), Support.StringTable.GetCodePage(2478), Support.StringTable.GetCodePage(2490), Support.StringTable.GetCodePage(2502), Support.StringTable.GetCodePage(2514), Support.StringTable.GetCodePage(2526), Support.StringTable.GetCodePage(2540), Support.StringTable.GetCodePage(2550), Support.StringTable.GetCodePage(2560), Support.StringTable.GetCodePage(2570), Support.StringTable.GetCodePage(2582) };
                string[] cnamestyle = (string[])Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2596), plotStyles);

                ModeComboBox.BeginUpdate();
                // The first four entries are fixed. Entries appended by an earlier load are
                // removed before the saved names are added, so reloading does not duplicate them.
                while (this.ModeComboBox.Items.Count > 4)
                    ModeComboBox.Items.RemoveAt(4);
                ModeComboBox.Items.AddRange((object[])cnamestyle);
                ModeComboBox.EndUpdate();

                ModeComboBox.SelectedIndex = Convert.ToInt32(Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2628), (int)PlotSettings2.PlotDeviceInfo.Use_Named_Plot_Styles));

                // Only the fourth mode (index 3) enables the file and amount boxes.
                if (3 == ModeComboBox.SelectedIndex)
                {
                    StyleFileTextBox.Enabled = true;
                    AmountTextBox.Enabled = true;
                }
                else
                {
                    StyleFileTextBox.Enabled = false;
                    AmountTextBox.Enabled = false;
                }

                StyleFileTextBox.Text = Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2664), Support.StringTable.GetCodePage(2220)).ToString();

                PaperUnitsCombo.SelectedIndex = Convert.ToInt32(Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2720), PlotPaperUnit.Millimeters));

                AmountTextBox.Text = Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2754), Support.StringTable.GetCodePage(2808)).ToString();

                ModeCombo.SelectedIndex = Convert.ToInt32(Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2816), PlotSettings2.OrientationSettings.E1_16_In_1_0_Ft));

                NameTextBox2.Text = (string)Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2854), Support.StringTable.GetCodePage(2214));

                LabelTextBox.Text = (string)Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2886), Support.StringTable.GetCodePage(2214));

                e = Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2918), true);
                // Registry.GetValue returns null when the key itself is missing. That case gets
                // the same default as a missing value name.
                if (e == null)
                    AllowCustomCheck.Checked = true;
                else
                    AllowCustomCheck.Checked = Convert.ToBoolean(e);

                ShadePlotCombo.SelectedIndex = Convert.ToInt32(Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2952), PlotSettings2.DeviceConfig.Millimeters));

                LocationComboBox.SelectedIndex = Convert.ToInt32(Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(2990), PlotSettings2.PlotStyleSettings.X270_Degrees));

                StatusLabel2.Text = Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3036), "").ToString();

                OnViewportToggled(Support.StringTable.GetCodePage(1124), null);

                e = Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(1498), false);
                if (e == null)
                    PlotToFileCheckBox.Checked = false;
                else
                    PlotToFileCheckBox.Checked = Convert.ToBoolean(e);

                // A saved value of 1 or 2 picks the first or second radio. Any other value picks
                // the last one.
                Int32 intPreview = Convert.ToInt32(Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3074), (int)PlotSettings2.LayoutState.PreviewDialog));
                if (1 == intPreview)
                {
                    ModelSpaceRadio.Checked = true;
                    LayoutRadio.Checked = false;
                    AllLayersRadio.Checked = false;
                }
                else if (2 == intPreview)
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

                if ((int)PlotSettings2.PlotAreaKind.Standard == (Int32)Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3102), (int)PlotSettings2.PlotAreaKind.Standard))
                    MultiFrameCheck.Checked = true;
                else
                    MultiFrameCheck.Checked = false;

                Int32 intPlot = Convert.ToInt32(Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3140), 3));

                // The saved value is a bit set. Bit 1 picks this radio over LandscapeRadio, and
                // bits 2 and 4 together pick the view. With the default of 3, bits 1 and 2 are set
                // and bit 4 is clear, which gives DefaultModeRadio and view index 1.
                DefaultModeRadio.Checked = 1 == ((int)intPlot & 1);
                LandscapeRadio.Checked = !DefaultModeRadio.Checked;

                if (2 == ((int)intPlot & 2) && 4 == ((int)intPlot & 4))
                    ViewCombo.SelectedIndex = 0;
                else if (2 == ((int)intPlot & 2) && 4 != ((int)intPlot & 4))
                    ViewCombo.SelectedIndex = 1;
                else if (2 != ((int)intPlot & 2) && 4 == ((int)intPlot & 4))
                    ViewCombo.SelectedIndex = 2;
                else if (2 != ((int)intPlot & 2) && 4 != ((int)intPlot & 4))
                    ViewCombo.SelectedIndex = 3;

                Int32 x = Convert.ToInt32(Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3168), (int)0));
                TipIndex = x;
                RefreshPreview7();

                e = Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3202), (int)PlotSettings2.MediaSettings.Rotation_Negative);
                // A missing value or -1 selects the standard option and disables the browse
                // button. Any other value selects the custom option.
                if (e == null || Convert.ToInt32(e) == -1)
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

                e = Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3230), true);
                if (e == null)
                    ApplyScaleCheck.Checked = true;
                else
                    ApplyScaleCheck.Checked = Convert.ToBoolean(e);
                e = Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3256), false);
                if (e == null)
                    AutoSaveCheck.Checked = false;
                else
                    AutoSaveCheck.Checked = Convert.ToBoolean(e);

                // The default 239 = 128 + 64 + 32 + 8 + 4 + 2 + 1 turns on every box below except
                // the one for bit 16.
                Int32 xt = Convert.ToInt32(Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3290), 239));

                ApplyPlotOptionsCheck.Checked = 1 == (xt & 1);
                PlotTransparencyCheck.Checked = 2 == (xt & 2);
                PlotLineweightsCheck.Checked = 4 == (xt & 4);
                AutoCheckBox.Checked = 8 == (xt & 8);
                AlternateSourceCheck.Checked = 16 == (xt & 16);
                UpdateDrawingCheck.Checked = 32 == (xt & 32);
                HideObjectsCheck.Checked = 64 == (xt & 64);
                HidePaperObjectsCheck.Checked = 128 == (xt & 128);

                // The default of 3 sets bits 1 and 2, which turns on AllowRemote and
                // AllowTelemetry only.
                Int32 xtPlot = Convert.ToInt32(Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3318), 3));

                AllowRemote.Checked = 1 == (xtPlot & 1);
                StampOptionCheck.Checked = 4 == (xtPlot & 4);
                AllowTelemetry.Checked = 2 == (xtPlot & 2);
                ConfirmCheck.Checked = 8 == (xtPlot & 8);

                Int32 intShading = Convert.ToInt32(Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3358), (int)PlotSettings2.RegionSettings.As_Displayed));
                // Values other than the two named settings fall through to the gray option.
                if (intShading == (int)PlotSettings2.RegionSettings.As_Displayed)
                {
                    ModeOneRadio.Checked = true;
                    ModeFourRadio.Checked = false;
                    ColorAsGrayRadio.Checked = false;
                }
                else if (intShading == (int)PlotSettings2.RegionSettings.Wireframe)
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

                e = Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3596), false);
                if (e == null)
                    MinimizeOnCloseCheck.Checked = false;
                else
                    MinimizeOnCloseCheck.Checked = Convert.ToBoolean(e);

                e = Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3634), false);
                if (e == null)
                    MinimizeToTrayCheck.Checked = false;
                else
                    MinimizeToTrayCheck.Checked = Convert.ToBoolean(e);

                AmountBox.Text = (string)Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3668), Support.StringTable.GetCodePage(2220));
                ScaleFactorNumeric.Value = Convert.ToDecimal(Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3702), 1));
                OffsetYNumeric.Value = Convert.ToDecimal(Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3748), 1));
                e = Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3794), false);
                // The scale input and its label are enabled exactly when the check box is set.
                if (e == null)
                {
                    EnableScale.Checked = false;
                    ScaleNumeric.Enabled = false;
                    ScaleLabel.Enabled = false;
                }
                else
                {
                    EnableScale.Checked = Convert.ToBoolean(e);
                    ScaleNumeric.Enabled = Convert.ToBoolean(e);
                    ScaleLabel.Enabled = Convert.ToBoolean(e);
                }
                ScaleNumeric.Value = Convert.ToDecimal(Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3834), 50));
                e = Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3872), false);
                if (e == null)
                    ShowTrayIconCheck.Checked = false;
                else
                    ShowTrayIconCheck.Checked = Convert.ToBoolean(e);
                e = Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3910), true);
                if (e == null)
                    AutoDefaultCheck.Checked = true;
                else
                    AutoDefaultCheck.Checked = Convert.ToBoolean(e);
                e = Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3944), true);
                if (e == null)
                    PrimaryCheckBox.Checked = true;
                else
                    PrimaryCheckBox.Checked = Convert.ToBoolean(e);
                e = Registry.GetValue(PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(3978), false);
                if (e == null)
                {
                    TopMostCheck.Checked = false;
                    // The form's TopMost is applied immediately, not only stored in the check box.
                    this.TopMost = false;
                }
                else
                {
                    TopMostCheck.Checked = Convert.ToBoolean(e);
                    this.TopMost = Convert.ToBoolean(e);
                }
            }
		}
		
		public void HandleFormClosing(object e, CancelEventArgs z)
		{
			OnFormClosing(e, z);
		}
	}
}
