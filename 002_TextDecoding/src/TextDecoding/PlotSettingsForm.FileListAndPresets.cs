/*
 * Event handlers and helpers for a plot settings form that drive a preset combo box, a file list
 * view, a frame-preview picture and several dependent checkboxes. Most handlers are one-line
 * relays to other members of the same partial form class. The handlers that hold logic change
 * shared controls: `UpdatePreviewImage`, `RefreshPreviewImage` and `UpdateFileListState` can all
 * force `LayoutOptionCheck` on and `AutoSaveCheck` off, so the order in which they fire can
 * overwrite a user's choice. The `HandleHoverHitTest` handlers set `TipIndex`, and
 * `RefreshPreview7` then redraws the preview from it. Many steps are gated by
 * `Support.StringTable.IsFeatureEnabled`, some running only when the flag is on and others only
 * when it is off.
 */
using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Collections.Generic;
using ItemPicker;
using DocumentActions;
using ListViewReordering;
using Autodesk.AutoCAD.ApplicationServices;
namespace TextDecoding
{
    public partial class PlotSettingsForm : Form
    {
        /// <summary>
        /// Runs only when flag 1560 is on. It picks one of six images: multi-frame or one-frame
        /// from `MultiFrameCheck`, crossed with model, layout or neither from the radio buttons.
        /// When neither model nor layout radio is checked, the third "All" image is shown.
        /// </summary>
        public void UpdatePreviewImage(object sender, EventArgs e)
		{
            if (Support.StringTable.IsFeatureEnabled(1560))
            {
                if (MultiFrameCheck.Checked)
                {
                    if (ModelSpaceRadio.Checked)
                    {
                        FramePreview.Image = (global::System.Drawing.Image)QuickPlot.Properties.Resources.SpaceModelMultiFrame;
                    }
                    else if (LayoutSpaceRadio.Checked)
                    {
                        FramePreview.Image = (global::System.Drawing.Image)QuickPlot.Properties.Resources.SpaceLayoutMultiFrame;
                    }
                    else
                    {
                        FramePreview.Image = (global::System.Drawing.Image)QuickPlot.Properties.Resources.SpaceAllMultiFrame;
                    }
                }
                else
                {
                    if (ModelSpaceRadio.Checked)
                    {
                        FramePreview.Image = (global::System.Drawing.Image)QuickPlot.Properties.Resources.SpaceModelOneFrame;
                    }
                    else if (LayoutSpaceRadio.Checked)
                    {
                        FramePreview.Image = (global::System.Drawing.Image)QuickPlot.Properties.Resources.SpaceLayoutOneFrame;
                    }
                    else
                    {
                        FramePreview.Image = (global::System.Drawing.Image)QuickPlot.Properties.Resources.SpaceAllOneFrame;
                    }
                }
                // Any choice other than model space forces the layout option on and auto-save off.
                // The user cannot keep auto-save checked while layout or all spaces is selected.
                if (!ModelSpaceRadio.Checked)
                {
                    LayoutOptionCheck.Checked = true;
                    AutoSaveCheck.Checked = false;
                }
            }
        }
        /// <summary>
        /// The handlers from here on mostly pass their sender and arguments straight through to
        /// another member of this form. The name of each handler does not match the member it
        /// calls, so follow the call, not the name.
        /// </summary>
        public void HandleLayoutChanged3(object sender, EventArgs e)
        {
            OnPlottableToggled(sender, e);
        }
        public void RefreshSelectionState()
        {
            OnResetRequested();
        }
        public void HandleSelectionStart(object sender, EventArgs e)
		{
            OnPenTableChanged2(sender, e);
        }
        public void HandleFormClosedCleanup(object sender, FormClosedEventArgs e)
        {
            OnSelectionFormClosed(sender, e);
        }
        public void HandleSettingsChanged4(object sender, EventArgs e)
		{
            OnPreviewPainted(sender, e);
        }
        public void HandleListUpdate(object sender, EventArgs e)
        {
            HandleSelectAll(sender, e);
        }
        public void HandleFilterChanged5(object sender, EventArgs e)
        {
            UpdateListState(sender, e);
        }
        public void HandleItemAction(object sender, EventArgs e)
        {
            OnPreviewClicked2(sender, e);
        }
        public void HandleRefreshRequest(object sender, EventArgs e)
        {
            RelayWindowOpen(sender, e);
        }
        public void HandleCloseSave(object sender, FormClosedEventArgs e)
        {
            HandleFormClosed2(sender, e);
        }
        public void ResetPageList()
        {
            ReloadSettings7();
        }
        public void ReloadCaches()
        {
            ResetState3();
        }
        public void HandleExportClick6(object sender, EventArgs e)
        {
            RelayToggleAlias(sender, e);
        }
        public void HandleImportClick(object sender, EventArgs e)
        {
            OnSelectionMade(sender, e);
        }
        public void HandleLinkClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnLinkClicked(sender, e);
        }
        public void HandleMoveUp(object sender, EventArgs e)
		{
            OnScaleToggled(sender, e);
        }
        public void HandleMoveDown(object sender, EventArgs e)
        {
            ResetListSorter(sender, e);
        }
        public void HandleDeleteClick4(object sender, EventArgs e)
        {
            OnSortClick3(sender, e);
        }
        /// <summary>
        /// Passes null for both sender and event args, so `OnSelectionFormClosed` must accept nulls
        /// when it is reached this way.
        /// </summary>
        public void ClearSelection6()
        {
            OnSelectionFormClosed(null, null);
        }
        public void HandleClosedRelay(object sender, FormClosedEventArgs e)
        {
            RelayClosed(sender, e);
        }
        public void HandleExitCleanup(object sender, FormClosedEventArgs e)
        {
            OnClosedCleanup2(sender, e);
        }
        /// <summary>
        /// Returns at once when flag 1564 is on. Otherwise it runs the same steps as
        /// `HandleAddPresetList`, which are described there.
        /// </summary>
        public void HandleEditPresetList(object sender, EventArgs e)
        {
            if (Support.StringTable.IsFeatureEnabled(1564))
            {
                return;
            }
            ModeComboBox.BeginUpdate();
            String selectedText = ModeComboBox.SelectedItem.ToString();
            App.Registry.PlotSettings2.PlotFileList = new String[ModeComboBox.Items.Count-5+1];
            for (int index = 0; index <= App.Registry.PlotSettings2.PlotFileList.Length - 1; index++)
                App.Registry.PlotSettings2.PlotFileList[index] = ModeComboBox.Items[index + 4].ToString();
            Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(new SelectionDialog());
            while (ModeComboBox.Items.Count > 4)
            { ModeComboBox.Items.RemoveAt(4); }
            ModeComboBox.Items.AddRange(App.Registry.PlotSettings2.PlotFileList);
            foreach (String item in ModeComboBox.Items)
            { if (item == selectedText)
                {
                    ModeComboBox.Text = selectedText;
                    ModeComboBox.EndUpdate();
                    return;
                }
            }
            ModeComboBox.SelectedIndex = 3;
            ModeComboBox.EndUpdate();
        }
        public void HandleApplyClick7(object sender, EventArgs e)
        {
            OnSelectionMade2(sender, e);
        }
        public void HandleResetClick3(object sender, EventArgs e)
        {
            OnResetClicked3(sender, e);
        }
       
        public void HandleUndoClick(object sender, EventArgs e)
        {
            OnThumbnailClick(sender, e);
        }
        public void HandleRedoClick4(object sender, EventArgs e)
        {
            OnShowAllToggle(sender, e);
        }
        public void HandleZoomInClick(object sender, EventArgs e)
		{
            OnLayoutSelected(sender, e);
        }
        public void HandlePanClick(object sender, EventArgs e)
        {
            OnLayoutRenamed(sender, e);
        }
        /// <summary>
        /// Ignores the paint arguments and redraws the whole preview through `DrawPreview`.
        /// </summary>
        public void HandlePaintPreview(object sender, PaintEventArgs e)
        {
            RefreshPreview7();
        }
        /// <summary>
        /// Runs only when flag 1568 is on. Entries are appended without clearing, so a second call
        /// lists each catalog entry twice.
        /// </summary>
        public void PopulateListBoxes()
        {
            if (Support.StringTable.IsFeatureEnabled(1568))
            {
                // `BeginUpdate`/`EndUpdate` around each loop stop the combo box from repainting
                // after every single `Add`.
                TypeComboBox.BeginUpdate();
                foreach (String item in PlotPaperSizes.PlotPaperCatalog.PlotOptionRoute81())
                {
                    TypeComboBox.Items.Add(item);
                }
                TypeComboBox.EndUpdate();
                LanguageCombo.BeginUpdate();
                foreach (String item in PlotPaperSizes.PlotPaperCatalog.PlotOptionRoute42())
                {
                    LanguageCombo.Items.Add(item);
                }
                LanguageCombo.EndUpdate();
            }
        }
        /// <summary>
        /// Returns at once when flag 1572 is on. The first four `ModeComboBox` entries are fixed;
        /// every entry after them is a user preset file.
        /// </summary>
        public void HandleAddPresetList(object sender, EventArgs e)
        {
            if (Support.StringTable.IsFeatureEnabled(1572))
            {
                return;
            }
            ModeComboBox.BeginUpdate();
            // Needs a selected item: with `SelectedItem` null this line throws before any change
            // is made.
            String selectedText = ModeComboBox.SelectedItem.ToString();
            // `Count - 5 + 1` equals `Count - 4`, the number of preset entries after the four
            // fixed ones. For example, 7 items gives an array of 3, filled from indices 4, 5 and
            // 6. With fewer than 4 items the length is negative and array creation throws.
            App.Registry.PlotSettings2.PlotFileList = new String[ModeComboBox.Items.Count - 5 + 1];
            for (int index = 0; index <= App.Registry.PlotSettings2.PlotFileList.Length - 1; index++)
                App.Registry.PlotSettings2.PlotFileList[index] = ModeComboBox.Items[index + 4].ToString();
            // The modal dialog is expected to edit `PlotFileList` in place; the combo box is
            // rebuilt from whatever the array holds afterwards.
            Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(new SelectionDialog());
            // Removing at index 4 until only 4 items remain strips all old presets and leaves the
            // fixed entries untouched.
            while (ModeComboBox.Items.Count > 4)
            { ModeComboBox.Items.RemoveAt(4); }
            ModeComboBox.Items.AddRange(App.Registry.PlotSettings2.PlotFileList);
            // Restores the previous selection if that text is still present after the edit.
            // `EndUpdate` is called before the early return so the control is never left
            // suspended.
            foreach (String item in ModeComboBox.Items)
            {
                if (item == selectedText)
                {
                    ModeComboBox.Text = selectedText;
                    ModeComboBox.EndUpdate();
                    return;
                }
            }
            // The old selection was removed by the edit, so it falls back to index 3, the last
            // fixed entry.
            ModeComboBox.SelectedIndex = 3;
            ModeComboBox.EndUpdate();
        }
        public void HandleSaveClick(object sender, EventArgs e)
        {
            SaveSettings6();
        }
        public void HandleSaveAsClick(object sender, EventArgs e)
        {
            OnRenameClick2(sender, e);
        }
        public void HandleNewClick3(object sender, EventArgs e)
        {
            OnPlotterComboChanged(sender, e);
        }
        /// <summary>
        /// A top-most form is minimized before the command is sent.
        /// </summary>
        public void HandleRunCommandClick(object sender, EventArgs e)
        {
            if (this.TopMost)
            {
                this.WindowState = FormWindowState.Minimized;
            }

            Autodesk.AutoCAD.ApplicationServices.Document document = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            // Uses AutoCAD's `SendStringToExecute`(command, activate, wrapUpInactiveDoc,
            // echoCommand) to queue the command string in the active document. It activates that
            // document and does not echo the command. With no active document, the
            // null-conditional call sends nothing.
            document?.SendStringToExecute(Support.StringTable.GetCodePage(1726), true, false, false);
        }
        public void HandleAboutLinkClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnAboutLinkClicked(sender, e);
        }
        /// <summary>
        /// Forwards all three flags in the same order to `SetControlsEnabled`.
        /// </summary>
        public void SetControlsEnabled2(bool first, bool second, bool third)
        {
            SetControlsEnabled(first, second, third);
        }
        public void HandleDuplicateClick(object sender, EventArgs e)
        {
            RefreshDeviceList(sender, e);
        }
        
        /// <summary>
        /// Performs the same steps as `HandleRunCommandClick`: it minimizes a top-most form, then
        /// queues the same command string.
        /// </summary>
        public void HandleStartCommandClick(object sender, EventArgs e)
        {
            if (this.TopMost)
            {
                this.WindowState = FormWindowState.Minimized;
            }

            Autodesk.AutoCAD.ApplicationServices.Document document = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            document?.SendStringToExecute(Support.StringTable.GetCodePage(1726), true, false, false);
        }
        public void HandleLoadPreviewClick(object sender, EventArgs e)
        {
            OnWindowSetChanged(sender, e);
        }
        public void HandleStepClick(object sender, EventArgs e)
        {
            HandleSettingsChanged(sender, e);
        }
        /// <summary>
        /// Shares its target with `LoadSettings12`; both end in `LoadSettings`.
        /// </summary>
        public void HandleCheckClick(object sender, EventArgs e)
        {
            LoadSettings();
        }
        public void HandleSwitchClick(object sender, EventArgs e)
        {
            UpdatePreviewImage2(sender, e);
        }
        /// <summary>
        /// Returns at once when flag 1576 is on. Otherwise it refreshes the count label, the
        /// thumbnail and the button states from the current list view contents and selection.
        /// </summary>
        public void UpdateFileListState(object sender, EventArgs e)
        {
            if (Support.StringTable.IsFeatureEnabled(1576))
            {
                return;
            }
            CountLabel.Text = Support.StringTable.GetCodePage(1540) + System.Convert.ToString(ItemsListView.Items.Count) + Support.StringTable.GetCodePage(1548);
            if (ItemsListView.SelectedItems.Count > 0 && ItemsListView.SelectedIndices[0] >= 0)
            {
                // The second column of the first selected row holds a file path. A thumbnail is
                // loaded only when the upper-cased path ends with the table suffix, so the match
                // ignores case. Any other path clears the image.
                String filePath = ItemsListView.SelectedItems[0].SubItems[1].Text;
                if (filePath.ToUpper().EndsWith(Support.StringTable.GetCodePage(1560)))
                {
                    ColorSwatch.Image = ImageResources.ThumbnailLoader.LoadThumbnail(filePath);
                }
                else
                {
                    ColorSwatch.Image = null;
                }
            }
            // Any non-empty list forces the layout option on and auto-save off, the same coupling
            // as in the preview-image handlers.
            if (ItemsListView.Items.Count > 0)
            {
                LayoutOptionCheck.Checked = true;
                AutoSaveCheck.Checked = false;
            }
            // Move up needs a selection whose first selected index is above row 0. With row 0
            // selected the button is disabled.
            if (ItemsListView.SelectedItems.Count > 0 && ItemsListView.SelectedIndices[0] > 0)
            {
                MoveUpButton.Enabled = true;
            }
            else
            {
                MoveUpButton.Enabled = false;
            }
            // Move down checks the last entry of `SelectedIndices` against the final row. For
            // example, with 5 items and row 4 selected, 4 equals `5 - 1`, so the button is
            // disabled.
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
        public void HandleRevertClick(object sender, EventArgs e)
        {
            OnRevertClicked(sender, e);
        }
        public void HandleBackClick2(object sender, EventArgs e)
        {
            OnPenTableChanged3(sender, e);
        }
        /// <summary>
        /// The paper-space checkbox is usable when either source checkbox is ticked. The block name
        /// box and browse button also need the paper-space checkbox itself to be ticked.
        /// </summary>
        public void UpdateDependentControls3(object sender, EventArgs e)
        {
            PlotPaperSpaceCheck.Enabled = AutoCheckBox.Checked || AlternateSourceCheck.Checked;
            BlockNameTextBox.Enabled = System.Convert.ToBoolean((AutoCheckBox.Checked || AlternateSourceCheck.Checked) && PlotPaperSpaceCheck.Checked);
            BrowseButton.Enabled = System.Convert.ToBoolean((AutoCheckBox.Checked || AlternateSourceCheck.Checked) && PlotPaperSpaceCheck.Checked);
        }
        /// <summary>
        /// Returns at once when flag 1580 is on. The cursor is converted to `PreviewPanel` client
        /// coordinates, where Y grows downward. Each test uses strict bounds, so a hot spot covers
        /// pixels 1–14, 25–38 or 49–62 on each axis.
        /// </summary>
        public void HandleHoverHitTest(object sender, EventArgs e)
        {
            if (Support.StringTable.IsFeatureEnabled(1580))
            {
                return;
            }
            System.Drawing.Point cursor = PreviewPanel.PointToClient(System.Windows.Forms.Control.MousePosition);
            // Bottom-left square (X 1–14, Y 49–62) gives tip 0. Then bottom-right gives 1,
            // top-left gives 2, top-right gives 3, and the centre square (25–38) gives 4. For
            // example, cursor (10, 55) gives 0 and (30, 30) gives 4.
            if (cursor.X > 0 && cursor.X < 15 && cursor.Y > 48 && cursor.Y < 63)
            {
                TipIndex = 0;
            }
            else if (cursor.X > 48 && cursor.X < 63 && cursor.Y > 48 && cursor.Y < 63)
            {
                TipIndex = 1;
            }
            else if (cursor.X > 0 && cursor.X < 15 && cursor.Y > 0 && cursor.Y < 15)
            {
                TipIndex = 2;
            }
            else if (cursor.X > 48 && cursor.X < 63 && cursor.Y > 0 && cursor.Y < 15)
            {
                TipIndex = 3;
            }
            else if (cursor.X > 24 && cursor.X < 39 && cursor.Y > 24 && cursor.Y < 39)
            {
                TipIndex = 4;
            }
            // The preview is redrawn on every call. When the cursor is outside all five squares,
            // `TipIndex` keeps its previous value and that tip stays shown.
            RefreshPreview7();
        }
        /// <summary>
        /// Relays through `HandleHomepageLinkClick`, which in turn calls `OnHyperlinkClick`.
        /// </summary>
        public void HandleVersionLinkClick(object sender, LinkLabelLinkClickedEventArgs e)
		{
            HandleHomepageLinkClick(sender, e);
        }
        public void HandleCloseDialogClick(object sender, EventArgs e)
        {
            OnAutoScaleChanged(sender, e);
        }
        /// <summary>
        /// Accepts the event and does nothing.
        /// </summary>
        public void HandleNoOpClick2(object sender, EventArgs e) 
		{
		}
		public void RefreshFromSource()
        {
            CollectPlotSettings2();
        }
        public void HandleSupportLinkClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnDocsLinkClicked3(sender, e);
        }
        /// <summary>
        /// Keeps the form's top-most state in step with `TopMostCheck`. That state also decides
        /// whether the command buttons minimize the form.
        /// </summary>
        public void HandleTopMostChanged2(object sender, EventArgs e)
        {
            TopMost = TopMostCheck.Checked;
        }
        public void HandleHelpClick10(object sender, EventArgs e)
        {
            OnExportClick5(sender, e);
        }
        /// <summary>
        /// Returns at once when flag 1584 is on. `ShowTooltipsIfNeeded` runs the same body under
        /// the opposite condition, flag 1592 on.
        /// </summary>
        public void InitializeToolTips()
        {
            if (Support.StringTable.IsFeatureEnabled(1584))
            {
                return;
            }
            StatusLabel2.Text = "";
            TipIndex = 0;
            // `ToolTip` delays are in milliseconds: a tip stays 5 s, first appears after 1 s, and
            // reappears 0.5 s after moving between controls.
            HelpToolTip.AutoPopDelay = 5000;
            HelpToolTip.InitialDelay = 1000;
            HelpToolTip.ReshowDelay = 500;
            HelpToolTip.ShowAlways = false;
            // The list view gets its own `ToolTip` instance, separate from `HelpToolTip`, so the
            // timings above do not apply to it.
            ToolTip listToolTip = new ToolTip();
            listToolTip.SetToolTip((Control)ItemsListView, Support.StringTable.GetCodePage(1254));
            String version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // `Registry.GetValue` returns null when the key is missing, which never equals the
            // version string. A first run therefore always triggers `RunDeferredSetup`.
            if ((String)Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(1272), "") != version)
            {
                RunDeferredSetup();
                // Storing the running assembly version means the deferred setup runs once per
                // version. It runs again only after the assembly version changes.
                Microsoft.Win32.Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(1272), version, Microsoft.Win32.RegistryValueKind.String);
            }
        }
        public void RefreshPreview7()
        {
            DrawPreview();
        }
        public void HandleActivated2(object sender, EventArgs e)
        {
            OnActivated2(sender, e);
        }
        public void HandleDragDrop2(object sender, DragEventArgs e)
        {
            OnItemsDragDrop2(sender, e);
        }
        public void HandleBrowseFolderClick(object sender, EventArgs e)
        {
            OnDeviceChanged4(sender, e);
        }
        /// <summary>
        /// `RestoreDirectory` puts the process's current directory back after the dialog closes.
        /// `Multiselect` lets several files be chosen in one pass.
        /// </summary>
        public void ConfigureSourceFileDialog(object sender, EventArgs e)
        {
            SourceFileDialog.InitialDirectory = "";
            SourceFileDialog.Filter = Support.StringTable.GetCodePage(1578);
            SourceFileDialog.FilterIndex = 0;
            SourceFileDialog.RestoreDirectory = true;
            SourceFileDialog.Multiselect = true;
        }
        public void HandleFileOpenClick(object sender, EventArgs e)
        {
            OnLogToggle(sender, e);
        }
        public void LoadSettings12()
        {
            LoadSettings();
        }
        public String[] GetSelectedNames2()
        {
            return GetLayoutNames3();
        }
        public void HandleRefreshListClick(object sender, EventArgs e)
        {
            OnMoveDownClicked3(sender, e);
        }
        public void HandleDocsLinkClick2(object sender, LinkLabelLinkClickedEventArgs e)
		{
            OnHelpLinkClicked11(sender, e);
		}
        public void HandleFilterClick2(object sender, EventArgs e)
        {
            OnSettingsLoaded(sender, e);
        }
        public void HandleReportLinkClick(object sender, LinkLabelLinkClickedEventArgs e)
		{
            OnReportLinkClicked(sender, e);
        }
        /// <summary>
        /// Returns at once when flag 1588 is on. Otherwise it chooses the same six images and
        /// applies the same layout/auto-save coupling as `UpdatePreviewImage`.
        /// </summary>
        public void RefreshPreviewImage(object sender, EventArgs e)
        {
            if (Support.StringTable.IsFeatureEnabled(1588))
            {
                return;
            }
            if (MultiFrameCheck.Checked)
            {
                if (ModelSpaceRadio.Checked)
                {
                    FramePreview.Image = (global::System.Drawing.Image)QuickPlot.Properties.Resources.SpaceModelMultiFrame;
                }
                else if (LayoutSpaceRadio.Checked)
                {
                    FramePreview.Image = (global::System.Drawing.Image)QuickPlot.Properties.Resources.SpaceLayoutMultiFrame;
                }
                else
                {
                    FramePreview.Image = (global::System.Drawing.Image)QuickPlot.Properties.Resources.SpaceAllMultiFrame;
                }
            }
            else
            {
                if (ModelSpaceRadio.Checked)
                {
                    FramePreview.Image = (global::System.Drawing.Image)QuickPlot.Properties.Resources.SpaceModelOneFrame;
                }
                else if (LayoutSpaceRadio.Checked)
                {
                    FramePreview.Image = (global::System.Drawing.Image)QuickPlot.Properties.Resources.SpaceLayoutOneFrame;
                }
                else
                {
                    FramePreview.Image = (global::System.Drawing.Image)QuickPlot.Properties.Resources.SpaceAllOneFrame;
                }
            }
            if (!ModelSpaceRadio.Checked)
            {
                LayoutOptionCheck.Checked = true;
                AutoSaveCheck.Checked = false;
            }
        }
        /// <summary>
        /// Needs an active document, since `LockDocument` is called on it directly. The `using`
        /// block holds the lock for all of `PlotJob.Run` and releases it even if the job throws.
        /// </summary>
        public void RunLockedDocumentAction()
        {
            using (DocumentLock documentLock = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument.LockDocument())
            {
                PlotJob job = new PlotJob();
                job.Run();
            }
        }
        /// <summary>
        /// Setting `ListViewItemSorter` to null stops the list view from re-sorting by comparer.
        /// Items then stay in whatever order they are placed in, so the selection shift that
        /// follows keeps its result.
        /// </summary>
        public void HandleSortReset(object sender, EventArgs e)
        {
            ItemsListView.ListViewItemSorter = null;
            ListViewItemMover.RelayToShiftSelectionC(ItemsListView);
        }
        public void HandleFormClosing2(object sender, FormClosedEventArgs e)
        {
            OnFormClosedSave(sender, e);
        }
        public void HandleLoadClick3(object sender, EventArgs e)
        {
            OnPlotAreaChanged3(sender, e);
        }
        public void HandleHomepageLinkClick(object sender, LinkLabelLinkClickedEventArgs e)
		{
            OnHyperlinkClick(sender, e);
		}
        public void HandleDownloadLinkClick(object sender, LinkLabelLinkClickedEventArgs e)
		{
            OnFolderLinkClicked(sender, e);
		}
        public void HandleTimerTick5(object sender, EventArgs e)
        {
            OnDebugToggled(sender, e);
        }
        public void HandleContactLinkClick2(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnFeedbackLinkClicked(sender, e);
        }
        public void HandleValidateClick2(object sender, EventArgs e)
        {
            OnApplyClicked2(sender, e);
        }
        public void HandlePaintThumbnail(object sender, PaintEventArgs e)
        {
            PaintPreviewBorder(sender, e);
        }
        /// <summary>
        /// The shade-plot and location combo boxes are usable only while plot-to-file is ticked.
        /// </summary>
        public void HandleEnableCheckChanged2(object sender, EventArgs e)
        {
            ShadePlotCombo.Enabled = PlotToFileCheckBox.Checked;
            LocationComboBox.Enabled = PlotToFileCheckBox.Checked;
        }
        /// <summary>
        /// Despite its name, this method saves settings: it calls `SavePlotSettings`.
        /// </summary>
        public void ReloadSettings8() 
		{
            SavePlotSettings();
        }
        public void HandleApplyDefaults(object sender, EventArgs e)
        {
            OnWindowSelectionChanged(sender, e);
        }
        /// <summary>
        /// Runs only when flag 1592 is on. The body is the same as `InitializeToolTips`, including
        /// the once-per-version registry check.
        /// </summary>
        public void ShowTooltipsIfNeeded()
        {
            if (Support.StringTable.IsFeatureEnabled(1592))
            {
                StatusLabel2.Text = "";
                TipIndex = 0;
                HelpToolTip.AutoPopDelay = 5000;
                HelpToolTip.InitialDelay = 1000;
                HelpToolTip.ReshowDelay = 500;
                HelpToolTip.ShowAlways = false;
                ToolTip listToolTip = new ToolTip();
                listToolTip.SetToolTip((Control)ItemsListView, Support.StringTable.GetCodePage(1254));
                String version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                if ((String)Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(1272), "") != version)
                {
                    RunDeferredSetup();
                    Microsoft.Win32.Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(1272), version, Microsoft.Win32.RegistryValueKind.String);
                }
            }
        }
        public void HandleDropFiles(object sender, DragEventArgs e)
        {
            OnFilesDropped(sender, e);
		}
        /// <summary>
        /// The minimize-on-close option is disabled while `ModeOneRadio` is selected.
        /// </summary>
        public void HandleFilterToggle(object sender, EventArgs e)
        {
            MinimizeOnCloseCheck.Enabled = !ModeOneRadio.Checked;
        }
        public void HandleCommitClick(object sender, EventArgs e)
        {
            OnCloseRequested2(sender, e);
        }
        /// <summary>
        /// Reaches `OnHyperlinkClick` through three relays: `HandleVersionLinkClick`, then
        /// `HandleHomepageLinkClick`.
        /// </summary>
        public void HandleVersionInfoLinkClick(object sender, LinkLabelLinkClickedEventArgs e)
		{
            HandleVersionLinkClick(sender, e);
        }
        /// <summary>
        /// Returns the same catalog list that `PopulateListBoxes` loads into `TypeComboBox`.
        /// </summary>
        public String[] GetRecentFiles2()
        {
            return PlotPaperSizes.PlotPaperCatalog.PlotOptionRoute81();
        }
        /// <summary>
        /// Clears the checked list first, so repeated calls do not stack entries. It then adds the
        /// template names in the order they are returned.
        /// </summary>
        public void PopulateOutputList()
        {
            LayoutsCheckedList.Items.Clear();
            String[] templateNames = GetTemplateNames();
            for (int index = 0; index <= templateNames.Length - 1; index++)
            {
                LayoutsCheckedList.Items.Add(templateNames[index]);
            }
        }
        public void HandleClosingSave(object sender, FormClosedEventArgs e)
        {
            OnFormClosedCleanup(sender, e);
        }
        public void HandleFocusChanged(object sender, EventArgs e)
        {
            OnSelectLayerClick(sender, e);
        }
        public void HandleSelectAllClick4(object sender, EventArgs e)
		{
            OnDetailsClick4(sender, e);
        }
        public void HandleInvertClick(object sender, EventArgs e)
        {
            OnRenameClick(sender, e);
        }
        public void HandleDragEnter(object sender, DragEventArgs e)
        {
            RelayDrop(sender, e);
        }
        public void HandleExitClick4(object sender, EventArgs e)
        {
            OnPrintClick(sender, e);
        }
        public void HandleWebsiteLinkClick2(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnAboutLinkClicked3(sender, e);
        }    
		public void ResetDialogState()
		{
            ResetDialogState2();
        }
        public void HandleSelectionChanged9(object sender, EventArgs e)
        {
            OnSwatchClicked(sender, e);
        }
        public void HandleCellEdit(object sender, EventArgs e)
        {
            OnItemsReordered(sender, e);
        }
        /// <summary>
        /// Returns at once when flag 1596 is on. Otherwise it maps the cursor to the same five
        /// hot-spot squares and `TipIndex` values as `HandleHoverHitTest`, then redraws the
        /// preview.
        /// </summary>
        public void HandleHoverHitTest2(object sender, EventArgs e)
        {
            if (Support.StringTable.IsFeatureEnabled(1596))
            {
                return;
            }
            System.Drawing.Point cursor = PreviewPanel.PointToClient(System.Windows.Forms.Control.MousePosition);
            if (cursor.X > 0 && cursor.X < 15 && cursor.Y > 48 && cursor.Y < 63)
            {
                TipIndex = 0;
            }
            else if (cursor.X > 48 && cursor.X < 63 && cursor.Y > 48 && cursor.Y < 63)
            {
                TipIndex = 1;
            }
            else if (cursor.X > 0 && cursor.X < 15 && cursor.Y > 0 && cursor.Y < 15)
            {
                TipIndex = 2;
            }
            else if (cursor.X > 48 && cursor.X < 63 && cursor.Y > 0 && cursor.Y < 15)
            {
                TipIndex = 3;
            }
            else if (cursor.X > 24 && cursor.X < 39 && cursor.Y > 24 && cursor.Y < 39)
            {
                TipIndex = 4;
            }
            RefreshPreview7();
        }
        public void HandleMailLinkClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnDocsLinkClicked2(sender, e);
        }
    }
}
