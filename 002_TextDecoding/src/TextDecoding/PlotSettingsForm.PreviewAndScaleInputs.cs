/*
 * Event handlers and helpers for a plot-settings dialog form that runs inside AutoCAD. They keep
 * the scale combo box and its two number boxes in step, switch controls on and off from check
 * boxes and radio buttons, and refresh list counts, button states and preview images. Most
 * handlers do nothing but pass their sender and event data to another member of the same partial
 * class, so several controls end up on one shared routine. The form's own state here is the
 * isExpanded flag and TipIndex; settings live in App.Registry.PlotSettings2 and the Windows
 * registry. Many handlers first call Support.StringTable.IsFeatureEnabled, and that result decides
 * whether they run at all.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TextDecoding
{
    public partial class PlotSettingsForm : Form
    {
        public void SelectMatchingScaleItem(object sender, EventArgs e)
        {

            // Returns before anything is parsed when the feature check is true. That leaves the
            // combo box and both number boxes as they were.
            if (Support.StringTable.IsFeatureEnabled(1356)) return;
            // The two boxes hold the two sides of a ratio, and each is parsed into a double. The
            // result is only used further down if it is not NaN and is greater than zero.
            double numerator = ParseAmount2(ScaleTextBox.Text);
            double denominator = ParseAmount2(AmountTextBox.Text);
            // Builds the ratio text the same way the combo items are written: the first number, a
            // joining string from the string table, then the second number. double.ToString
            // follows the current culture, so for the inputs 1 and 50 the numbers become "1" and
            // "50".
            string scaleText = numerator.ToString() + Support.StringTable.GetCodePage(1572) + denominator.ToString();
            // A zero, negative or NaN value on either side skips the search, so the combo keeps
            // whatever it had selected.
            if (!double.IsNaN(numerator) && numerator > 0 && (!double.IsNaN(denominator) && denominator > 0))
            {
                // The comparison is an exact, case-sensitive string match against each item's
                // ToString, so "1" and "1.0" count as different.
                for (int index = 0; index <= ModeComboBox.Items.Count - 1; index++)
                {
                    // Returns on the first match, so if two items have the same text, the lower
                    // index wins.
                    if (scaleText == ModeComboBox.Items[index].ToString())
                    {
                        ModeComboBox.SelectedIndex = index;
                        return;
                    }
                }

                // No listed item matched, so it falls back to index 3 when the list has at least
                // four items. UpdateScaleInputs keeps the number boxes editable at index 3 and
                // does not overwrite them.
                if ((ModeComboBox.Items.Count - 1) >= 3)
                {
                    ModeComboBox.SelectedIndex = 3;
                }
            }
        }

        /// <summary>
        /// The handlers from here on pass sender and event data straight through. Two names
        /// pointing at one target means those controls behave the same.
        /// </summary>
        public void OnSettingsClick(object sender, EventArgs e)
        {
            OnDetailsChanged2(sender, e);
        }

        public void OnTemplateClick(object sender, EventArgs e)
        {
            HandleNameChanged(sender, e);
        }

        public void OnPrintClick7(object sender, EventArgs e)
        {
            RelayResize(sender, e);
        }

        public void OnHelpLinkClicked4(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnDocLinkClicked(sender, e);
        }

        /// <summary>
        /// Resets the source-file dialog before it is shown. An empty InitialDirectory leaves the
        /// start folder to the dialog. RestoreDirectory puts the process's current directory back
        /// after the dialog closes. Multiselect lets the user pick several files at once.
        /// </summary>
        public void ConfigureFileDialog(object sender, EventArgs e)
        {
            SourceFileDialog.InitialDirectory = "";
            // The filter string comes from the string table, so the list of file types is not
            // written in this code.
            SourceFileDialog.Filter = Support.StringTable.GetCodePage(1578);
            SourceFileDialog.FilterIndex = 0;
            SourceFileDialog.RestoreDirectory = true;
            SourceFileDialog.Multiselect = true;
        }

        public void OnFilesDragDrop(object sender, DragEventArgs e)
        {
            OnRecentDrop(sender, e);
        }

        /// <summary>
        /// Returns the display text of each checked layout, in the order of the CheckedItems
        /// collection. When nothing is checked the loop never runs, and the method returns null,
        /// not an empty array. Callers have to handle that.
        /// </summary>
        public string[] GetCheckedItemNames()
        {

            string[] names = null;
            int lastIndex = -1;
            for (int index = 0; index <= LayoutsCheckedList.CheckedItems.Count - 1; index++)
            {
                // lastIndex ends up equal to the loop index. The array grows by one slot on every
                // pass, so three checked items lead to three Array.Resize calls, giving lengths 1,
                // 2 and 3.
                lastIndex = lastIndex + 1;
                Array.Resize(ref names, lastIndex + 1);
                names[lastIndex] = LayoutsCheckedList.CheckedItems[index].ToString();
            }

            return names;
        }

        /// <summary>
        /// Only does anything when the feature check is true. It resets the tip state, sets the
        /// hint tooltip's timing, and runs RunDeferredSetup once for each new assembly version.
        /// </summary>
        public void ShowFirstRunTip()
        {

            if (Support.StringTable.IsFeatureEnabled(1360))
            {
                StatusLabel2.Text = "";
                TipIndex = 0;
                // The delays are in milliseconds: a tip stays up for 5 seconds, appears after 1
                // second, and reappears 0.5 seconds after moving to another control.
                HintToolTip.AutoPopDelay = 5000;
                HintToolTip.InitialDelay = 1000;
                HintToolTip.ReshowDelay = 500;
                HintToolTip.ShowAlways = false;
                // A separate ToolTip instance is used here, apart from HintToolTip, for the list
                // view's text.
                var toolTip = new ToolTip();
                toolTip.SetToolTip(ItemsListView, Support.StringTable.GetCodePage(1254));
                string version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                // Registry.GetValue returns the given default "" when the value name is missing,
                // and null when the key itself is missing. Either way it differs from the version
                // string, so a first run counts as a new version.
                if ((string)Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(1272), "") != version)
                {
                    // The setup runs before the version is written. If RunDeferredSetup throws,
                    // the version is never stored and the setup runs again next time.
                    RunDeferredSetup();
                    Microsoft.Win32.Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(1272), version, Microsoft.Win32.RegistryValueKind.String);
                }
            }
        }

        /// <summary>
        /// Several FormClosed handlers are in this file, and each hands off to a different routine.
        /// </summary>
        public void OnFormClosedSaveSettings(object sender, FormClosedEventArgs e)
        {
            OnFormClosedRestore(sender, e);
        }

        public void OnAboutLinkClicked2(object sender, LinkLabelLinkClickedEventArgs e)
        {
            RelayLinkNavigate(sender, e);
        }

        public void OnCatalogClick(object sender, EventArgs e)
        {
            OnSelectionCommitted(sender, e);
        }

        /// <summary>
        /// The parameterless members from here on forward to other routines with no event data.
        /// </summary>
        public void RefreshLayouts2()
        {
            ReloadLayers3();
        }

        /// <summary>
        /// Copies the paper-units combo's visible text into both labels. They therefore always show
        /// the same text as the combo after it changes.
        /// </summary>
        public void CopyNameToLabels(object sender, EventArgs e)
        {

            CustomScaleLabel.Text = PaperUnitsCombo.Text;
            CaptionLabel.Text = PaperUnitsCombo.Text;
        }

        public void ResetDisplay()
        {

            CloseDocument();
        }

        public void OnBrowseLayoutsClick(object sender, EventArgs e)
        {
            OnEditClick3(sender, e);
        }

        public void OnPlotStyleChanged9(object sender, EventArgs e)
        {
            OnSpacingChanged(sender, e);
        }

        public void OnOutputChanged(object sender, EventArgs e)
        {
            ToggleSummaryPanel(sender, e);
        }

        /// <summary>
        /// The parameterless overload. OnPlotStyleTableChanged calls a different, two-argument
        /// RefreshDeviceList.
        /// </summary>
        public void RefreshDeviceList()
        {

            RunWithLockedDocument();
        }

        /// <summary>
        /// One of several handlers that all end in TogglePreviewPanelSize, so each click switches
        /// between the two panel layouts.
        /// </summary>
        public void OnDetailsButtonClick(object sender, EventArgs e)
        {
            TogglePreviewPanelSize(sender, e);
        }

        public void OnScaleChanged2(object sender, EventArgs e)
        {
            OnBrowseClick5(sender, e);
        }

        public void OnCancelClick17(object sender, EventArgs e)
        {
            HandleResetClick6(sender, e);
        }

        /// <summary>
        /// Locks the dialog once plotting starts. It changes the window title and status text,
        /// disables the controls on both tabs, then calls the follow-up routines in a fixed order.
        /// </summary>
        public void OnStartPlotting(object sender, EventArgs e)
        {

            if (Support.StringTable.IsFeatureEnabled(1364)) return;
            // Appends to the current title rather than replacing it. Running this twice adds the
            // suffix twice.
            Text += Support.StringTable.GetCodePage(1150);
            StatusLabel.Text = Support.StringTable.GetCodePage(1166);
            // Only the direct children of each tab are visited. Controls nested inside a disabled
            // container also show as disabled, because WinForms passes the parent's disabled state
            // down.
            foreach (Control optionControl in OptionsTab.Controls)
            {
                optionControl.Enabled = false;
            }

            foreach (Control mainControl in MainTab.Controls)
            {
                mainControl.Enabled = false;
            }

            ClearSelection6();
            LoadSupportedFormats();
            RefreshFrameState();
            DisableLockedFeatures();
            OnLockedStateChanged(sender, e);
        }

        public void OnPreviewPaint(object sender, PaintEventArgs e)
        {
            OnButtonPaint(sender, e);
        }

        public void OnSupportLinkClicked12(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnSupportLinkClicked(sender, e);
        }

        public void OnExitClick2(object sender, EventArgs e)
        {
            HandleThirtyNinthClick(sender, e);
        }

        public void OnAddClick4(object sender, EventArgs e)
        {
            OnSheetSetChanged2(sender, e);
        }

        public void OnRemoveClick5(object sender, EventArgs e)
        {
            OnPreviewRequested3(sender, e);
        }

        /// <summary>
        /// PlotPaperSpaceCheck can be used when either source check is on. The block-name box and
        /// its browse button also need PlotPaperSpaceCheck itself to be checked. The either-source
        /// test is repeated because PlotPaperSpaceCheck keeps its checked state while disabled.
        /// </summary>
        public void UpdateWindowOptionState(object sender, EventArgs e)
        {

            PlotPaperSpaceCheck.Enabled = AutoCheckBox.Checked || AlternateSourceCheck.Checked;
            // Convert.ToBoolean on a bool returns the same value. For example, Auto on, Alternate
            // off and PaperSpace checked enables both. Turning Auto off then disables all three.
            BlockNameTextBox.Enabled = Convert.ToBoolean((AutoCheckBox.Checked || AlternateSourceCheck.Checked) && PlotPaperSpaceCheck.Checked);
            BrowseButton.Enabled = Convert.ToBoolean((AutoCheckBox.Checked || AlternateSourceCheck.Checked) && PlotPaperSpaceCheck.Checked);
        }

        public void OnMoveDownClick(object sender, EventArgs e)
        {
            ResetListSorter(sender, e);
        }

        public void OnClearListClick(object sender, EventArgs e)
        {
            OnDeleteClick(sender, e);
        }

        public void OnFormClosedCleanup2(object sender, FormClosedEventArgs e)
        {
            HandleExitCleanup(sender, e);
        }

        /// <summary>
        /// Inverts each item's check instead of checking them all. For example, [checked,
        /// unchecked, checked] becomes [unchecked, checked, checked→unchecked] item by item.
        /// </summary>
        public void OnToggleAllChecked(object sender, EventArgs e)
        {

            for (int index = 0; index <= LayoutsCheckedList.Items.Count - 1; index++)
            {
                // GetItemChecked is true for both Checked and Indeterminate, so an indeterminate
                // item also becomes Unchecked.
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

        public void OnFormClosedRelease(object sender, FormClosedEventArgs e)
        {
            RelayFormClosed(sender, e);
        }

        /// <summary>
        /// Passes null for both sender and event data, so the callee runs with neither.
        /// </summary>
        public void ResetCheckedItems()
        {

            InitializeDefaults2(null, null);
        }

        public void OnRefreshClick8(object sender, EventArgs e)
        {

            OnPageSetupClick3(sender, e);
        }

        public void OnListDragDrop3(object sender, DragEventArgs e)
        {

            HandleFilesDropped(sender, e);
        }

        public void OnLayoutPreviewClick(object sender, EventArgs e)
        {
            HandleThirtyFourthClick(sender, e);
        }

        public void OnSheetSetClick(object sender, EventArgs e)
        {
            OnPresetEditClicked(sender, e);
        }

        public void OnThumbnailPaint2(object sender, PaintEventArgs e)
        {

            RefreshPreview7();
        }

        public void OnOpenLayoutClick(object sender, EventArgs e)
        {
            OnDeleteLayoutClick(sender, e);
        }

        public void OnRenameClick5(object sender, EventArgs e)
        {
            HandleCheckChanged3(sender, e);
        }

        public void OnDuplicateClick(object sender, EventArgs e)
        {
            OnFrameSelected(sender, e);
        }

        /// <summary>
        /// Also passes null for sender and event data.
        /// </summary>
        public void RefreshOutputOptions()
        {

            UpdateOutputLocation(null, null);
        }

        public void OnDocsLinkClicked4(object sender, LinkLabelLinkClickedEventArgs e)
        {
            HandleReportLinkClick2(sender, e);
        }

        /// <summary>
        /// The five scale and name controls can be edited only while AllowCustomCheck is unchecked.
        /// OnDefaultsCheckedChanged holds exactly the same body.
        /// </summary>
        public void OnOverrideCheckedChanged(object sender, EventArgs e)
        {

            bool enabled = AllowCustomCheck.Checked == false;
            ModeCombo.Enabled = enabled;
            NameTextBox2.Enabled = enabled;
            LabelTextBox.Enabled = enabled;
            CustomScaleLabel.Enabled = enabled;
            CaptionLabel.Enabled = enabled;
        }

        public void OnUseFolderClick(object sender, EventArgs e)
        {
            HandlePaperSizeChanged3(sender, e);
        }

        public void OnBrowseFolderClick2(object sender, EventArgs e)
        {
            OnExpandClick(sender, e);
        }

        public void OnStampClick(object sender, EventArgs e)
        {
            OnButtonOkClick(sender, e);
        }

        public void OnPdfOptionClick(object sender, EventArgs e)
        {
            OnDiagnosticsClick(sender, e);
        }

        /// <summary>
        /// Refreshes everything tied to the items list: the count label, the thumbnail, the output
        /// option check boxes and the move and remove buttons. All of it happens only when the
        /// feature check is true.
        /// </summary>
        public void UpdateLayoutListStatus(object sender, EventArgs e)
        {

            if (Support.StringTable.IsFeatureEnabled(1368))
            {
                // The count is placed between two strings from the string table. It counts all
                // items, not just the selected ones.
                CountLabel.Text = Support.StringTable.GetCodePage(1540) + Convert.ToString(ItemsListView.Items.Count) + Support.StringTable.GetCodePage(1548);
                if (ItemsListView.SelectedItems.Count > 0 && ItemsListView.SelectedIndices[0] >= 0)
                {
                    // Takes the path from the second column (SubItems[1]) of the first selected
                    // row, so every row must have at least two subitems.
                    string path = ItemsListView.SelectedItems[0].SubItems[1].Text;
                    // The ending is checked on the upper-cased path, so any letter case counts.
                    // Rows that do not match clear the thumbnail. With nothing selected, the
                    // thumbnail is left as it was.
                    if (path.ToUpper().EndsWith(Support.StringTable.GetCodePage(1560)))
                    {
                        ColorSwatch.Image = ImageResources.ThumbnailLoader.LoadThumbnail(path);
                    }
                    else
                    {
                        ColorSwatch.Image = null;
                    }
                }

                // A non-empty list forces the file-list option on and auto-save off. The same pair
                // is set in UpdatePreviewThumbnail.
                if (ItemsListView.Items.Count > 0)
                {
                    FileListOption.Checked = true;
                    AutoSaveCheck.Checked = false;
                }

                // Move up needs a selection whose first index is above 0. With 5 items and only
                // item 0 selected, it stays disabled.
                if (ItemsListView.SelectedItems.Count > 0 && ItemsListView.SelectedIndices[0] > 0)
                {
                    MoveUpButton.Enabled = true;
                }
                else
                {
                    MoveUpButton.Enabled = false;
                }

                // Move down reads the last entry in SelectedIndices and needs it to be below the
                // final item. With 5 items and only item 4 selected, it stays disabled while move
                // up is enabled.
                if (ItemsListView.SelectedItems.Count > 0 && ItemsListView.SelectedIndices[ItemsListView.SelectedItems.Count - 1] != ItemsListView.Items.Count - 1)
                {
                    MoveDownButton2.Enabled = true;
                }
                else
                {
                    MoveDownButton2.Enabled = false;
                }

                if (ItemsListView.SelectedItems.Count > 0)
                {
                    RemoveButton.Enabled = true;
                }
                else
                {
                    RemoveButton.Enabled = false;
                }
            }
        }

        public void OnLayoutListSelectionChanged(object sender, EventArgs e)
        {
            RelayBeforeClose(sender, e);
        }

        public void OnPanelDetailsClick(object sender, EventArgs e)
        {
            TogglePreviewPanelSize(sender, e);
        }

        /// <summary>
        /// Switches between two fixed layouts and flips isExpanded on each call. The collapsed
        /// layout uses a 497-pixel list with 80/180 columns and shows the details and options
        /// groups. The expanded layout uses a 708-pixel list with 150/320 columns and hides both
        /// groups.
        /// </summary>
        public void TogglePreviewPanelSize(object sender, EventArgs e)
        {

            if (Support.StringTable.IsFeatureEnabled(1372))
            {
                // isExpanded is the only record of the current layout. Changing the list size
                // anywhere else would leave it out of step with the screen.
                if (isExpanded)
                {
                    isExpanded = false;
                    ItemsListView.Size = new Size(497, 319);
                    expandButton.Location = new Point(506, 328);
                    ItemsListView.Columns[0].Width = 80;
                    ItemsListView.Columns[1].Width = 180;
                    // The button image is set opposite to the new state: ExpandTrue while
                    // collapsed and ExpandFalse while expanded.
                    expandButton.Image = QuickPlot.Properties.Resources.ExpandTrue;
                    detailsGroup.Visible = true;
                    optionsGroup.Visible = true;
                }
                else
                {
                    isExpanded = true;
                    ItemsListView.Size = new Size(708, 319);
                    expandButton.Location = new Point(682, 328);
                    ItemsListView.Columns[0].Width = 150;
                    ItemsListView.Columns[1].Width = 320;
                    expandButton.Image = QuickPlot.Properties.Resources.ExpandFalse;
                    detailsGroup.Visible = false;
                    optionsGroup.Visible = false;
                }
            }
        }

        public void OnSavePresetClick(object sender, EventArgs e)
        {
            HandleTemplateChanged(sender, e);
        }

        /// <summary>
        /// Builds the path from the install folder plus a string-table suffix, then starts it with
        /// Process.Start.
        /// </summary>
        public void OnOpenHelpFileClick(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(HelpSupport.HelpLocator.GetInstallFolder() + Support.StringTable.GetCodePage(1214));
        }

        public void OnReportClick(object sender, EventArgs e)
        {
            HandleOpenFolderClick(sender, e);
        }

        public void OnCopyClick10(object sender, EventArgs e)
        {
            OnPenTableChanged7(sender, e);
        }

        public void OnMoveToTopClick(object sender, EventArgs e)
        {
            HandleKeyDown2(sender, e);
        }

        public void OnMoveToBottomClick(object sender, EventArgs e)
        {
            OnSortColumnClick(sender, e);
        }

        public void OnSortClick2(object sender, EventArgs e)
        {
            HandleThirtySixthClick(sender, e);
        }

        public void OnFilterClick3(object sender, EventArgs e)
        {
            OnCommitClick(sender, e);
        }

        public void OnStampOptionChanged(object sender, EventArgs e)
        {
            OnStampChanged2(sender, e);
        }

        public void OnApplyClick13(object sender, EventArgs e)
        {
            OnApplyChanges(sender, e);
        }

        public void ReloadPlotterSettings()
        {

            ClearLog();
        }

        /// <summary>
        /// Same enabling rule as OnOverrideCheckedChanged: the controls unlock only while
        /// AllowCustomCheck is unchecked.
        /// </summary>
        public void OnDefaultsCheckedChanged(object sender, EventArgs e)
        {

            bool enabled = AllowCustomCheck.Checked == false;
            ModeCombo.Enabled = enabled;
            NameTextBox2.Enabled = enabled;
            LabelTextBox.Enabled = enabled;
            CustomScaleLabel.Enabled = enabled;
            CaptionLabel.Enabled = enabled;
        }

        public void OnExpandAllClick(object sender, EventArgs e)
        {
            OnBlockInsertClick(sender, e);
        }

        public void OnCollapseAllClick(object sender, EventArgs e)
        {
            TogglePreviewPanelSize(sender, e);
        }

        public void OnSelectNoneClick(object sender, EventArgs e)
        {
            HandleNextClick2(sender, e);
        }

        public void OnResetDefaultsClick(object sender, EventArgs e)
        {
            OnApplyClicked6(sender, e);
        }

        /// <summary>
        /// Minimizes the dialog before launching the string-table target. It resets the visited
        /// state of HelpLinkLabel, which may not be the label that was clicked.
        /// </summary>
        public void OnVendorLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            WindowState = FormWindowState.Minimized;
            HelpLinkLabel.LinkVisited = false;
            System.Diagnostics.Process.Start(Support.StringTable.GetCodePage(826));
        }

        /// <summary>
        /// Chooses one of six preview images from two inputs: whether multi-frame is checked, and
        /// which space radio is on. Model space wins first, then layout. If neither is checked, the
        /// "All" image is used.
        /// </summary>
        public void UpdatePreviewThumbnail(object sender, EventArgs e)
        {

            if (Support.StringTable.IsFeatureEnabled(1376))
            {
                if (MultiFrameCheck.Checked)
                {
                    if (ModelSpaceRadio.Checked)
                    {
                        FramePreview.Image = QuickPlot.Properties.Resources.SpaceModelMultiFrame;
                    }
                    else if (LayoutSpaceRadio.Checked)
                    {
                        FramePreview.Image = QuickPlot.Properties.Resources.SpaceLayoutMultiFrame;
                    }
                    else
                    {
                        FramePreview.Image = QuickPlot.Properties.Resources.SpaceAllMultiFrame;
                    }
                }
                else
                {
                    if (ModelSpaceRadio.Checked)
                    {
                        FramePreview.Image = QuickPlot.Properties.Resources.SpaceModelOneFrame;
                    }
                    else if (LayoutSpaceRadio.Checked)
                    {
                        FramePreview.Image = QuickPlot.Properties.Resources.SpaceLayoutOneFrame;
                    }
                    else
                    {
                        FramePreview.Image = QuickPlot.Properties.Resources.SpaceAllOneFrame;
                    }
                }

                // Any choice other than model space forces the file-list option on and auto-save
                // off.
                if (!ModelSpaceRadio.Checked)
                {
                    FileListOption.Checked = true;
                    AutoSaveCheck.Checked = false;
                }
            }
        }

        /// <summary>
        /// Indices 0 to 2 lock both number boxes. Index 3 unlocks them and leaves their text alone.
        /// Any higher index unlocks them and fills them from the item's text.
        /// </summary>
        public void UpdateScaleInputs(object sender, EventArgs e)
        {

            if (Support.StringTable.IsFeatureEnabled(1380)) return;
            bool enabled = ModeComboBox.SelectedIndex != 0 && ModeComboBox.SelectedIndex != 1 && ModeComboBox.SelectedIndex != 2;
            ScaleTextBox.Enabled = enabled;
            AmountTextBox.Enabled = enabled;
            if (ModeComboBox.SelectedIndex > 3)
            {
                string scaleText = ModeComboBox.Text;
                string[] parts;
                char[] separators = new char[1];
                separators[0] = ':';
                // The item text is split on ':', so "1:50" puts "1" in the first box and "50" in
                // the second. Anything after a second colon is dropped.
                parts = scaleText.Split(separators);
                ScaleTextBox.Text = parts[0];
                AmountTextBox.Text = parts[1];
            }
        }

        public void OnCustomScaleClick(object sender, EventArgs e)
        {
            OnHelpClick4(sender, e);
        }

        public void OnUnitsChanged6(object sender, EventArgs e)
        {
            OnCheckChanged2(sender, e);
        }

        public void OnOrientationChanged2(object sender, EventArgs e)
        {
            OnLayoutComboChanged(sender, e);
        }

        public void OnOffsetChanged3(object sender, EventArgs e)
        {
            OnPrevPageClick(sender, e);
        }

        public void OnSaveButtonClick(object sender, EventArgs e)
        {
            OnSaveClicked5(sender, e);
        }

        public void OnSiteLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnSecondaryLinkClicked2(sender, e);
        }

        public void OnOptionButtonClick(object sender, EventArgs e)
        {
            HandleOptionClick(sender, e);
        }

        public void RefreshPenTable()
        {
            ApplyDefaults3();
        }

        public void SetSheetFlags(bool first, bool second, bool third)
        {
            ApplyCheckStates2(first, second, third);
        }

        public void OnPlotAreaChanged(object sender, EventArgs e)
        {
            OnPlotAreaSelected(sender, e);
        }

        /// <summary>
        /// Resolves to the two-argument RefreshDeviceList overload, not the parameterless one
        /// above.
        /// </summary>
        public void OnPlotStyleTableChanged(object sender, EventArgs e)
        {
            RefreshDeviceList(sender, e);
        }

        /// <summary>
        /// Clears the stored entity selection and sets the running flag before saving. The saved
        /// settings therefore hold the new values.
        /// </summary>
        public void OnResetSettingsClick(object sender, EventArgs e)
        {
            App.Registry.PlotSettings2.SelectedEntities = null;
            App.Registry.PlotSettings2.IsPlotRunning = true;
            SaveSettings6();
        }

        public void OnThumbnailClick(object sender, EventArgs e)
        {
            OnLoadCompleted3(sender, e);
        }

        public void OnBackgroundChanged(object sender, EventArgs e)
        {
            OnPlotAreaChanged7(sender, e);
        }

        public void OnTransparencyChanged(object sender, EventArgs e)
        {
            OnPreviewToggle2(sender, e);
        }

        public void OnShadeChanged3(object sender, EventArgs e)
        {
            OnScaleFitClick(sender, e);
        }

        public string[] GetDocumentNames()
        {
            return GetPlotDeviceNames();
        }

        public void OnSaveAsClick2(object sender, EventArgs e)
        {
            HandleDetailView(sender, e);
        }

        public void OnOpenClick2(object sender, EventArgs e)
        {
            RelayMove(sender, e);
        }

        public void OnDeleteLayoutClick(object sender, EventArgs e)
        {
            OnFileNameChanged(sender, e);
        }

        public void RefreshViewports()
        {
            ResetFields();
        }

        public void ClearPreview6()
        {
            ApplyLayerFilter();
        }

        public void OnFitToPageClick(object sender, EventArgs e)
        {
            OnUndoClick3(sender, e);
        }

        /// <summary>
        /// Hides the dialog so the user can pick in the drawing, then writes the picked block's
        /// name into the block-name box. The early return for the feature check comes before the
        /// dialog is hidden.
        /// </summary>
        public void OnPickBlockClick2(object sender, EventArgs e)
        {

            if (Support.StringTable.IsFeatureEnabled(1384)) return;
            Visible = false;
            var document = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            var database = document.Database;
            using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
            {
                var o = new Autodesk.AutoCAD.DatabaseServices.TypedValue[1];
                // The filter has a single entry on the DXF start code (the entity type), and its
                // value comes from the string table, so the prompt accepts only entities of that
                // type.
                o.SetValue(new Autodesk.AutoCAD.DatabaseServices.TypedValue(Convert.ToInt16(Autodesk.AutoCAD.DatabaseServices.DxfCode.Start), Support.StringTable.GetCodePage(1198)), 0);
                var ssfilter = new Autodesk.AutoCAD.EditorInput.SelectionFilter(o);
                var selPrompt = document.Editor.GetSelection(ssfilter);
                // A cancelled or failed prompt skips the loop. The text box keeps its old value
                // and the dialog is shown again.
                if (selPrompt.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
                {
                    var selSet = selPrompt.Value;
                    // When several objects are picked, each one overwrites the text box, so the
                    // last one in the selection set wins.
                    foreach (Autodesk.AutoCAD.EditorInput.SelectedObject selectedObject in selSet)
                    {
                        if (!ReferenceEquals(selectedObject, null))
                        {
                            var blockReference = (Autodesk.AutoCAD.DatabaseServices.BlockReference)transaction.GetObject(selectedObject.ObjectId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead, false);
                            if (!ReferenceEquals(blockReference, null))
                            {
                                // The block reference holds the id of its definition, and the name
                                // is read from that BlockTableRecord. Both objects are opened for
                                // read only.
                                var blockRecord = (Autodesk.AutoCAD.DatabaseServices.BlockTableRecord)transaction.GetObject(blockReference.BlockTableRecord, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead, false);
                                BlockNameTextBox.Text = blockRecord.Name;
                            }
                        }
                    }
                }
            }

            // The dialog is shown again after the transaction is disposed, whatever the prompt
            // returned.
            Visible = true;
        }

        public void OnTutorialLinkClicked2(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnHelpLinkClicked2(sender, e);
        }

        public void OnLayerListLoaded(object sender, EventArgs e)
        {
            LoadSettings();
        }

        /// <summary>
        /// Reads the active drawing's layer table and returns each layer name in the order the
        /// table lists them. It returns null if there are no records.
        /// </summary>
        public string[] GetLayerNames8()
        {

            string[] names = null;
            int lastIndex = -1;
            var document = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            var database = document.Database;
            using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
            {
                var layerTable = (Autodesk.AutoCAD.DatabaseServices.LayerTable)transaction.GetObject(database.LayerTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead, false);
                // Every layer record is opened for read only inside one transaction. The array
                // grows by one slot per layer, the same way as in GetCheckedItemNames.
                foreach (Autodesk.AutoCAD.DatabaseServices.ObjectId oid in layerTable)
                {
                    var layerRecord = (Autodesk.AutoCAD.DatabaseServices.LayerTableRecord)transaction.GetObject(oid, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead, false);
                    lastIndex = lastIndex + 1;
                    Array.Resize(ref names, lastIndex + 1);
                    names[lastIndex] = layerRecord.Name;
                }
            }

            return names;
        }

        public void OnDiagnosticsClick(object sender, EventArgs e)
        {
            OnAboutClick3(sender, e);
        }

        public void OnAutoSaveChanged2(object sender, EventArgs e)
        {
            OnInvertSelection(sender, e);
        }

        public void OnRecentFileClick2(object sender, EventArgs e)
        {
            OnViewportSelected(sender, e);
        }

        /// <summary>
        /// Leads through OnPanelDetailsClick to TogglePreviewPanelSize. OnPreviewRefreshClick calls
        /// this too, so it also toggles the panel size.
        /// </summary>
        public void OnPanelRefreshRequested(object sender, EventArgs e)
        {
            OnPanelDetailsClick(sender, e);
        }

        public void OnLanguageChanged2(object sender, EventArgs e)
        {
            OnSaveClick4(sender, e);
        }

        public void OnDrawOrderClick(object sender, EventArgs e)
        {
            OnPlotStatusUpdate(sender, e);
        }

        public void OnFolderDragDrop(object sender, DragEventArgs e)
        {
            OnItemsDragDrop(sender, e);
        }

        public void OnFeedbackLinkClicked2(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnSupportLinkClicked10(sender, e);
        }

        public void OnTestPlotClick(object sender, EventArgs e)
        {
            PlotAndClose();
        }

        /// <summary>
        /// Only one direction is handled: unchecking the primary box forces the default box on, and
        /// checking it leaves the default box as it is.
        /// </summary>
        public void OnCheckedSyncChanged(object sender, EventArgs e)
        {
            if (PrimaryCheckBox.Checked == false)
            {
                AutoDefaultCheck.Checked = true;
            }
        }

        public void OnPreviewRefreshClick(object sender, EventArgs e)
        {
            OnPanelRefreshRequested(sender, e);
        }
    }
}
