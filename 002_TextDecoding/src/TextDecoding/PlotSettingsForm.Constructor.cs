using System;
using System.Windows.Forms;

using AcDb = Autodesk.AutoCAD.DatabaseServices;

namespace TextDecoding
{
    public partial class PlotSettingsForm : System.Windows.Forms.Form
    {
        public void OnOpenStyleFileClick(object e, EventArgs z)
        {
            OnRemoveClick2(e, z);
        }

        public void OnBrowseOutputClick2(object e, EventArgs z)
        {
            UpdateOutputLocation(e, z);
        }

        public void OnHelpLinkClicked9(object e, LinkLabelLinkClickedEventArgs z)
        {
            OnHelpLinkClicked4(e, z);
        }

        public System.Windows.Forms.OpenFileDialog SourceFileDialog = new System.Windows.Forms.OpenFileDialog();
        public System.Windows.Forms.FolderBrowserDialog FolderBrowser = new System.Windows.Forms.FolderBrowserDialog();
        public System.Windows.Forms.FolderBrowserDialog LogFolderDialog = new System.Windows.Forms.FolderBrowserDialog();
        public System.Windows.Forms.ErrorProvider ValidationErrors = new System.Windows.Forms.ErrorProvider();
        public System.Windows.Forms.ToolTip ToolTips = new System.Windows.Forms.ToolTip();
        /// <summary>
        /// -1 means no column is sorted.
        /// </summary>
        public int SortedColumn = -1;

        /// <summary>
        /// The handler is attached after ApplyDefaults4, so setting defaults does not fire
        /// OnCancelClicked6.
        /// </summary>
        public PlotSettingsForm()
        {
            InitializeComponent2();
            ApplyDefaults4();
            TypeComboBox.SelectedIndexChanged += new System.EventHandler(OnCancelClicked6);
        }

        public void InitializeLayouts()
        {
            RefreshLayerCheckList();
        }

        public void OnPreviewClick15(object e, EventArgs z)
        {
            OnColumnResize(e, z);
        }

        public void OnBrowseLogClick(object e, EventArgs z)
        {
            OnSelectAllLayouts(e, z);
        }

        public void OnCancelClick15(object e, EventArgs z)
        {
            HandleLayoutChanged5(e, z);
        }

        public void ResetForm5()
        {
            RefreshTreeView();
        }

        /// <summary>
        /// Clears the stored selection when the dialog closes, so it does not carry over to the
        /// next session.
        /// </summary>
        public void OnFormClosed2(object e, FormClosedEventArgs z)
        {
            App.Registry.PlotSettings2.SelectedEntities = null;
        }

        public void OnOkClick6(object e, EventArgs z)
        {
            OnFormatRequested(e, z);
        }

        public void OnStyleSheetChanged6(object e, EventArgs z)
        {
            OnViewChanged4(e, z);
        }

        public void OnDeviceChanged4(object e, EventArgs z)
        {
            OnPaperSizeChanged5(e, z);
        }

        /// <summary>
        /// Rebuilds the list from scratch, so any existing checks are lost. The items are added in
        /// the order GetTemplateNames returns them.
        /// </summary>
        public void LoadLayoutList()
        {
            LayoutsCheckedList.Items.Clear();
            string[] e = GetTemplateNames();
            for (int index = 0; index <= e.Length - 1; index++)
            {
                LayoutsCheckedList.Items.Add(e[index]);
            }
        }

        public void OnLayoutCheckedChanged(object e, EventArgs z)
        {
            OnImportClicked(e, z);
        }

        /// <summary>
        /// Checking AllowCustomCheck disables the orientation and custom scale inputs. Unchecking
        /// it enables them again.
        /// </summary>
        public void OnAutoOffsetChanged(object e, EventArgs z)
        {
            bool enabled = !AllowCustomCheck.Checked;
            ModeCombo.Enabled = enabled;
            NameTextBox2.Enabled = enabled;
            LabelTextBox.Enabled = enabled;
            CustomScaleLabel.Enabled = enabled;
            CaptionLabel.Enabled = enabled;
        }

        public void ApplyCheckStates(bool e, bool z, bool aa)
        {
            SetSheetFlags(e, z, aa);
        }

        public void OnApplyClick12(object e, EventArgs z)
        {
            OnOpacityChanged(e, z);
        }

        /// <summary>
        /// Flips the check state of every layout item. OnInvertLayoutChecks does exactly the same.
        /// </summary>
        public void OnToggleLayoutChecks(object e, EventArgs z)
        {
            for (int index = 0; index <= LayoutsCheckedList.Items.Count - 1; index++)
            {
                if (LayoutsCheckedList.GetItemChecked(index))
                {
                    LayoutsCheckedList.SetItemCheckState(index, CheckState.Unchecked);
                }
                else
                {
                    LayoutsCheckedList.SetItemCheckState(index, CheckState.Checked);
                }
            }
        }

        public void OnInvertLayoutChecks(object e, EventArgs z)
        {
            for (int index = 0; index <= LayoutsCheckedList.Items.Count - 1; index++)
            {
                if (LayoutsCheckedList.GetItemChecked(index))
                {
                    LayoutsCheckedList.SetItemCheckState(index, CheckState.Unchecked);
                }
                else
                {
                    LayoutsCheckedList.SetItemCheckState(index, CheckState.Checked);
                }
            }
        }

        public void ApplyStartupFlags(bool e, bool z, bool aa)
        {
            DrawStatusIcon(e, z, aa);
        }

        public void CollectPlotSettings2()
        {
            if (Support.StringTable.IsFeatureEnabled(1524))
            {
                return;
            }
            App.Registry.PlotSettings2.PlotDescription = TypeComboBox.Text;
            // Throws if CategoryComboBox has no selection (index -1) or more items than PlotJobs,
            // so the combo and PlotJobs must stay in step.
            App.Registry.PlotSettings2.PlotJobId = App.Registry.PlotSettings2.PlotJobs[CategoryComboBox.SelectedIndex].Id;
            App.Registry.PlotSettings2.LayoutName = LanguageCombo.Text;
            // Mode indices 0, 1 and 2 map straight onto PlotDeviceInfo values. Any higher index is
            // stored as Other, so that enum's first three members must stay in the same order as
            // the combo items.
            if (ModeComboBox.SelectedIndex < 3)
            {
                App.Registry.PlotSettings2.PlotDeviceDetails = (App.Registry.PlotSettings2.PlotDeviceInfo)ModeComboBox.SelectedIndex;
            }
            else
            {
                App.Registry.PlotSettings2.PlotDeviceDetails = App.Registry.PlotSettings2.PlotDeviceInfo.Other;
            }
            App.Registry.PlotSettings2.CustomPlotScale = new AcDb.CustomScale(Convert.ToDouble(ScaleTextBox.Text), Convert.ToDouble(AmountTextBox.Text));
            App.Registry.PlotSettings2.DrawingUnits = (AcDb.PlotPaperUnit)PaperUnitsCombo.SelectedIndex;
            // The size is Items.Count - 4 and the copy starts at item index 4, so the first four
            // mode entries are left out. With 6 items, entries 4 and 5 are copied into a 2-element
            // array. With fewer than 4 items the array size is negative and this throws.
            App.Registry.PlotSettings2.PlotFileList = new string[ModeComboBox.Items.Count - 5 + 1];
            int index;
            for (index = 0; index < App.Registry.PlotSettings2.PlotFileList.Length; ++index)
            {
                App.Registry.PlotSettings2.PlotFileList[index] = ModeComboBox.Items[index + 4].ToString();
            }
            App.Registry.PlotSettings2.PlotOrientation = (App.Registry.PlotSettings2.OrientationSettings)ModeCombo.SelectedIndex;
            App.Registry.PlotSettings2.ViewportScale = Convert.ToDouble(NameTextBox2.Text);
            App.Registry.PlotSettings2.PaperWidth = Convert.ToDouble(LabelTextBox.Text);
            App.Registry.PlotSettings2.ShowPlotStyles = AllowCustomCheck.Checked;
            App.Registry.PlotSettings2.PlotDeviceConfig = (App.Registry.PlotSettings2.DeviceConfig)ShadePlotCombo.SelectedIndex;
            App.Registry.PlotSettings2.PlotStyleSheet = (App.Registry.PlotSettings2.PlotStyleSettings)LocationComboBox.SelectedIndex;
            App.Registry.PlotSettings2.OutputFileName = StatusLabel2.Text;
            App.Registry.PlotSettings2.IsValidated = PlotToFileCheckBox.Checked;
            // Centering is set whenever the description text contains string 1326.
            App.Registry.PlotSettings2.IsCentered = TypeComboBox.Text.IndexOf(Support.StringTable.GetCodePage(1326)) != -1;
            // Neither of the first two radios checked means Both.
            if (ModelSpaceRadio.Checked)
            {
                App.Registry.PlotSettings2.CurrentLayout = App.Registry.PlotSettings2.LayoutState.Model;
            }
            else if (LandscapeButton.Checked)
            {
                App.Registry.PlotSettings2.CurrentLayout = App.Registry.PlotSettings2.LayoutState.Layout;
            }
            else
            {
                App.Registry.PlotSettings2.CurrentLayout = App.Registry.PlotSettings2.LayoutState.Both;
            }
            if (MultiFrameCheck.Checked)
            {
                App.Registry.PlotSettings2.PlotAreaType = App.Registry.PlotSettings2.PlotAreaKind.Multiple;
            }
            else
            {
                App.Registry.PlotSettings2.PlotAreaType = App.Registry.PlotSettings2.PlotAreaKind.Single;
            }
            if (DefaultModeRadio.Checked)
            {
                App.Registry.PlotSettings2.PlotMode = App.Registry.PlotSettings2.PlotModeKind.Default;
            }
            else
            {
                App.Registry.PlotSettings2.PlotMode = App.Registry.PlotSettings2.PlotModeKind.None;
            }
            // This adds to the PlotMode set just above, so it must run after it. Index 0 adds both
            // Lines and Fills, 1 adds Lines only, 2 adds Fills only, and any other index adds
            // nothing.
            switch (ViewCombo.SelectedIndex)
            {
                case 0:
                    App.Registry.PlotSettings2.PlotMode |= App.Registry.PlotSettings2.PlotModeKind.Lines;
                    App.Registry.PlotSettings2.PlotMode |= App.Registry.PlotSettings2.PlotModeKind.Fills;
                    break;
                case 1:
                    App.Registry.PlotSettings2.PlotMode |= App.Registry.PlotSettings2.PlotModeKind.Lines;
                    break;
                case 2:
                    App.Registry.PlotSettings2.PlotMode |= App.Registry.PlotSettings2.PlotModeKind.Fills;
                    break;
            }
            App.Registry.PlotSettings2.PlotWindow = (App.Registry.PlotSettings2.PlotWindowSettings)TipIndex;
            if (ReversePrintingButton.Checked)
            {
                App.Registry.PlotSettings2.MediaMode = App.Registry.PlotSettings2.MediaSettings.Reverse;
            }
            else
            {
                App.Registry.PlotSettings2.MediaMode = App.Registry.PlotSettings2.MediaSettings.Normal;
            }
            App.Registry.PlotSettings2.CopyCount = (int)CopiesNumeric.Value;
            App.Registry.PlotSettings2.IsInitialized = AutoSaveCheck.Checked;
            App.Registry.PlotSettings2.ShouldPlotInBackground = ApplyScaleCheck.Checked;
            // The rotation flags start at None, and the first flag plain-assigns, then the rest OR
            // into it. If no box is checked, the value falls back to Default further down.
            App.Registry.PlotSettings2.PlotRotationMode = App.Registry.PlotSettings2.RotationSettings.None;
            if (ApplyPlotOptionsCheck.Checked)
            {
                App.Registry.PlotSettings2.PlotRotationMode = App.Registry.PlotSettings2.RotationSettings.PlotOptions;
            }
            if (PlotTransparencyCheck.Checked)
            {
                App.Registry.PlotSettings2.PlotRotationMode |= App.Registry.PlotSettings2.RotationSettings.Transparency;
            }
            if (PlotLineweightsCheck.Checked)
            {
                App.Registry.PlotSettings2.PlotRotationMode |= App.Registry.PlotSettings2.RotationSettings.Lineweights;
            }
            if (AutoCheckBox.Checked)
            {
                App.Registry.PlotSettings2.PlotRotationMode |= App.Registry.PlotSettings2.RotationSettings.Auto;
            }
            if (AlternateSourceCheck.Checked)
            {
                App.Registry.PlotSettings2.PlotRotationMode |= App.Registry.PlotSettings2.RotationSettings.AlternateSource;
            }
            if (RecalculateTextCheckBox.Checked)
            {
                App.Registry.PlotSettings2.PlotRotationMode |= App.Registry.PlotSettings2.RotationSettings.Recalculate;
            }
            if (HideObjectsCheck.Checked)
            {
                App.Registry.PlotSettings2.PlotRotationMode |= App.Registry.PlotSettings2.RotationSettings.HideObjects;
            }
            if (LinebreakForTextCheckBox.Checked)
            {
                App.Registry.PlotSettings2.PlotRotationMode |= App.Registry.PlotSettings2.RotationSettings.Linebreak;
            }
            // Default is stored only when no rotation checkbox is set, so None is never stored.
            if (App.Registry.PlotSettings2.PlotRotationMode == App.Registry.PlotSettings2.RotationSettings.None)
            {
                App.Registry.PlotSettings2.PlotRotationMode = App.Registry.PlotSettings2.RotationSettings.Default;
            }
            App.Registry.PlotSettings2.UseLastSettings = PlotPaperSpaceCheck.Checked;
            App.Registry.PlotSettings2.FileExtension = BlockNameTextBox.Text;
            // Same pattern as the rotation flags, except here None stays None when nothing is
            // checked.
            App.Registry.PlotSettings2.PlotOptions = App.Registry.PlotSettings2.PlotOptionSet.None;
            if (AllowRemote.Checked)
            {
                App.Registry.PlotSettings2.PlotOptions = App.Registry.PlotSettings2.PlotOptionSet.Remote;
            }
            if (AllowTelemetry.Checked)
            {
                App.Registry.PlotSettings2.PlotOptions |= App.Registry.PlotSettings2.PlotOptionSet.Telemetry;
            }
            if (Bold9CheckBox.Checked)
            {
                App.Registry.PlotSettings2.PlotOptions |= App.Registry.PlotSettings2.PlotOptionSet.Extra;
            }
            if (ConfirmCheck.Checked)
            {
                App.Registry.PlotSettings2.PlotOptions |= App.Registry.PlotSettings2.PlotOptionSet.Confirm;
            }
            string[] z = GetLayoutItems();
            if (z != null)
            {
                App.Registry.PlotSettings2.PlotStyleNames = new string[z.Length - 1 + 1];
                App.Registry.PlotSettings2.PlotStyleNames = z;
            }
            else
            {
                App.Registry.PlotSettings2.PlotStyleNames = null;
            }
            // Neither Display nor Window checked means the region falls back to Extents.
            if (ModeOneRadio.Checked)
            {
                App.Registry.PlotSettings2.PlotRegion = App.Registry.PlotSettings2.RegionSettings.Display;
            }
            else if (ModeFourRadio.Checked)
            {
                App.Registry.PlotSettings2.PlotRegion = App.Registry.PlotSettings2.RegionSettings.Window;
            }
            else
            {
                App.Registry.PlotSettings2.PlotRegion = App.Registry.PlotSettings2.RegionSettings.Extents;
            }
            App.Registry.PlotSettings2.TopMargin = Convert.ToDouble(RatioBox.Text);
            App.Registry.PlotSettings2.LeftMargin = Convert.ToDouble(NameTextBox.Text);
            App.Registry.PlotSettings2.IsPreviewEnabled = MinimizeOnCloseCheck.Checked;
            App.Registry.PlotSettings2.IsSelectionActive = MinimizeToTrayCheck.Checked;
            App.Registry.PlotSettings2.StandardScale = Convert.ToDouble(AmountBox.Text);
            // The numeric controls hold percentages, so a value of 150 is stored as 1.5.
            App.Registry.PlotSettings2.Offset = (double)(ScaleFactorNumeric.Value / 100m);
            App.Registry.PlotSettings2.PaperHeight = (double)(OffsetYNumeric.Value / 100m);
            App.Registry.PlotSettings2.IsLandscape = EnableScale.Checked;
            App.Registry.PlotSettings2.Rotation = (double)ScaleNumeric.Value;
            string[] names = new string[0];
            string[] entries = new string[0];
            int row;
            // Each row adds its column 1 text to the name list and joins columns 0 to 3 into one
            // string, with string 1358 between them. Both arrays grow by one per row, so row i
            // always sits at index i in each.
            for (row = 0; row <= ItemsListView.Items.Count - 1; ++row)
            {
                Array.Resize<string>(ref names, row + 1);
                names[row] = ItemsListView.Items[row].SubItems[1].Text;
                Array.Resize<string>(ref entries, row + 1);
                string[] array = entries;
                int index2 = row;
                string[] parts = new string[7];
                parts[0] = ItemsListView.Items[row].SubItems[0].Text;
                parts[1] = Support.StringTable.GetCodePage(1358);
                parts[2] = ItemsListView.Items[row].SubItems[1].Text;
                parts[3] = Support.StringTable.GetCodePage(1358);
                parts[4] = ItemsListView.Items[row].SubItems[2].Text;
                parts[5] = Support.StringTable.GetCodePage(1358);
                parts[6] = ItemsListView.Items[row].SubItems[3].Text;
                array[index2] = string.Concat(parts);
            }
            // In background mode the whole name list repeats once per copy. For example, 3 names
            // with CopyCount 2 give 6 entries: n0 n1 n2 n0 n1 n2. A CopyCount of 0 gives an empty
            // array.
            if (App.Registry.PlotSettings2.ShouldPlotInBackground)
            {
                int length = names.Length;
                App.Registry.PlotSettings2.LayoutNames = new string[length * App.Registry.PlotSettings2.CopyCount];
                for (int copy = 0; copy < App.Registry.PlotSettings2.CopyCount; ++copy)
                {
                    Array.Copy(names, 0, App.Registry.PlotSettings2.LayoutNames, copy * length, length);
                }
            }
            else
            {
                App.Registry.PlotSettings2.LayoutNames = new string[names.Length];
                App.Registry.PlotSettings2.LayoutNames = names;
            }
            App.Registry.PlotSettings2.PlotDeviceNames = new string[entries.Length];
            App.Registry.PlotSettings2.PlotDeviceNames = entries;
            // MarginValues always holds exactly one element: the paper ratio for the description
            // and job id stored earlier in this method. That means it must run after those two are
            // set.
            double[] numArray = new double[1];
            int index3 = 0;
            double paperRatio = PlotPaperSizes.PlotPaperCatalog.PaperRatioRoute20(App.Registry.PlotSettings2.PlotDescription, App.Registry.PlotSettings2.PlotJobId);
            numArray[index3] = paperRatio;
            App.Registry.PlotSettings2.MarginValues = numArray;
        }

        public void OnHelpClick3(object e, EventArgs z)
        {
            RelayTitleBar(e, z);
        }

        public void OnRefreshClick4(object e, EventArgs z)
        {
            OnSortClick3(e, z);
        }

        public void OnDefaultsClick(object e, EventArgs z)
        {
            OnPlotStyleChanged6(e, z);
        }
    }
}
