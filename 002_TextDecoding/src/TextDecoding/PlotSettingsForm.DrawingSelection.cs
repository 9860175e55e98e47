/*
 * Event handlers and helpers for the plot settings form; most of them are one-line relays into
 * other members of the same partial class. The handlers that do their own work keep controls in
 * step: they enable inputs from check boxes and radio buttons, keep two check boxes from both
 * being cleared, map a location choice to a folder path, and match typed width and height values
 * to a combo entry. Two handlers hide the form, prompt the user in the active AutoCAD drawing, and
 * show the form again, putting the outcome in a text box or in PlotSettings2.SelectedEntities.
 * PlotSettings2 is the state shared with other code, and SelectedEntities, IsPlotRunning and
 * OutputFileName are written here. Database reads open a transaction, open objects ForRead and
 * dispose the transaction without committing.
 */
using System;
using System.Windows.Forms;
using ListViewReordering;
using Dialogs2;
using Filtering;
using PlotPaperSizes;
using App.Registry;
using System.ComponentModel;
namespace TextDecoding
{
    public partial class PlotSettingsForm : Form
    {
        public void HandleFormDragDrop(object sender, DragEventArgs args)
        {
            OnFilesDropped4(sender, args);
        }
        /// <summary>
        /// DragEnter goes through HandleItemDrop, so whatever OnDroppedPaths does runs when a drag
        /// enters, not only when it is dropped.
        /// </summary>
        public void HandleFormDragEnter(object sender, DragEventArgs args)
        {
            HandleItemDrop(sender, args);
        }
        public void HandleFormShown(object sender, EventArgs args)
        {
            OnOutputFolderChanged2(sender, args);
        }
        public void HandleFormClosed2(object sender, FormClosedEventArgs args)
        {
            HandleDialogClosed(sender, args);
        }
        public void HandleBrowseClick7(object sender, EventArgs args)
        {
            OnPlotFailed(sender, args);
        }
        public void OpenLinkTarget(object sender, LinkLabelLinkClickedEventArgs args)
        {
            // Resetting LinkVisited before the start keeps the link in its unvisited colour after
            // each click.
            HelpLinkLabel.LinkVisited = false;
            // The label's displayed text is what gets started, so changing HelpLinkLabel.Text
            // changes the target as well.
            System.Diagnostics.Process.Start(HelpLinkLabel.Text);
        }
        public void HandleSelectLayersClick(object sender, EventArgs args)
        {
            RefreshLayerCheckList();
        }
        public void HandleCopyClick8(object sender, EventArgs args)
        {
            OnCancelClick2(sender, args);
        }
        public void HandlePurgeClick(object sender, EventArgs args)
        {
            OnAboutClick2(sender, args);
        }
        /// <summary>
        /// This goes through two relays, SetLayerVisibility and then ApplyPrintOptions, and the
        /// three flags are passed on in the same order.
        /// </summary>
        public void ApplyCheckStates2(bool first, bool second, bool third)
        {
            SetLayerVisibility(first, second, third);
        }
        public void ApplyFilterStates(bool first, bool second, bool third)
        {
            ApplyCheckStates4(first, second, third);
        }
        public void ReloadSettings5()
        {
            RunStartupTask();
        }
        public void HandleExportClick3(object sender, EventArgs args)
        {
            OnBrowseClicked6(sender, args);
        }
        /// <summary>
        /// This goes through SetFlagsState to SetViewFlags, and the flag order is kept.
        /// </summary>
        public void UpdateToggleState(bool first, bool second, bool third)
        {
            SetFlagsState(first, second, third);
        }
        public void HandleSelectLayoutsClick(object sender, EventArgs args)
        {
            OnSelectLayoutsClick(sender, args);
        }
        public void HandleMoveClick(object sender, EventArgs args)
        {
            OnSaveClick(sender, args);
        }
        /// <summary>
        /// The five controls are enabled only while AllowCustomCheck is cleared, so checking it
        /// locks them all. HandleEnableCheckChanged applies the same five-control rule, so a change
        /// to one should match the other.
        /// </summary>
        public void UpdateControlsEnabled3(object sender, EventArgs args)
        {
            bool enabled = !AllowCustomCheck.Checked;
            ModeCombo.Enabled = enabled;
            NameTextBox2.Enabled = enabled;
            LabelTextBox.Enabled = enabled;
            CustomScaleLabel.Enabled = enabled;
            CaptionLabel.Enabled = enabled;
        }
        public void HandleDeleteClick8(object sender, EventArgs args)
        {
            OnSortClick3(sender, args);
        }
        public void HandleMergeClick(object sender, EventArgs args)
        {
            HandleFiftiethClick(sender, args);
        }
        public void HandleRefreshClick6(object sender, EventArgs args)
        {
            RelayOption(sender, args);
        }
        /// <summary>
        /// When IsFeatureEnabled(1716) is true, nothing changes. Otherwise the title and status are
        /// updated and every direct child of both tabs is disabled before the four follow-up calls
        /// and the relay run.
        /// </summary>
        public void ApplyRestrictedMode(object sender, EventArgs args)
        {
            if (Support.StringTable.IsFeatureEnabled(1716)) { return; }
            // The text is appended with +=, so running this twice appends the string twice.
            this.Text += Support.StringTable.GetCodePage(1150);
            StatusLabel.Text = Support.StringTable.GetCodePage(1166);
            // Only direct children are visited; controls nested inside a disabled container become
            // unusable through their parent in WinForms.
            foreach (Control control in OptionsTab.Controls)
            {
                control.Enabled = false;
            }
            foreach (Control control in MainTab.Controls)
            {
                control.Enabled = false;
            }
            ClearSelection6();
            LoadSupportedFormats();
            RefreshFrameState();
            DisableLockedFeatures();
            OnLockedStateChanged(sender, args);
        }
        public void ResetView()
        {
            ResetCheckedItems();
        }
        public void HandleFilterClick(object sender, EventArgs args)
        {
            OnSelectionFinished(sender, args);
        }
        /// <summary>
        /// This handler and HandleSyncCheckbox form a pair: clearing PrimaryCheckBox forces
        /// AutoDefaultCheck on, and clearing AutoDefaultCheck forces PrimaryCheckBox on. Each
        /// handler acts only when its own box is cleared, and it only ever sets the other box to
        /// true, so the pair cannot bounce back and forth.
        /// </summary>
        public void HandlePrimaryCheckChanged(object sender, EventArgs args)
        {
            if (!PrimaryCheckBox.Checked)
            {
                AutoDefaultCheck.Checked = true;
            }
        }
        public void HandleOpenFolderClick(object sender, EventArgs args)
        {
            OnTestClick(sender, args);
        }
        public void HandleEnableToggled(object sender, EventArgs args)
        {
            // RatioBox is editable only while the fourth mode radio is selected.
            RatioBox.Enabled = ModeFourRadio.Checked;
        }
        public void LoadDefaults3()
        {
            SaveLayerSelection();
        }
        public void HandleFormLoad6(object sender, EventArgs args)
        {
            OnFormLoad6(sender, args);
        }
        public void HandleClosingCleanup(object sender, FormClosedEventArgs args)
        {
            OnSettingsClosed(sender, args);
        }
        public void HandleImportClick5(object sender, EventArgs args)
        {
            OnPlotCompleted2(sender, args);
        }
        public void HandleAboutLinkClicked(object sender, LinkLabelLinkClickedEventArgs args)
        {
            OnLicenseLinkClicked(sender, args);
        }
        public void HandleContactLinkClicked2(object sender, LinkLabelLinkClickedEventArgs args)
        {
            OnFeedbackLinkClicked2(sender, args);
        }
        public void RefreshFileList()
        {
            CollectPlotOptions();
        }
        public void HandleColumnSortReset(object sender, EventArgs args)
        {
            // The comparer is removed first, so the list is no longer ordered by a sorter when
            // ListViewItemMover repositions items. HandleItemsSortReset and HandleListSortCleared
            // repeat these same two steps.
            ItemsListView.ListViewItemSorter = null;
            ListViewItemMover.RelayToShiftSelectionC(ItemsListView);
        }
        public void HandleZoomClick(object sender, EventArgs args)
        {
            OnWizardNext(sender, args);
        }
        public void HandleSearchClick(object sender, EventArgs args)
        {

            OnConfigLoad(sender, args);
        }

        public void HandleFilterChanged(object sender, EventArgs args)
        {

            OnRemoveClick6(sender, args);
        }
        public void HandleTopMostChanged3(object sender, EventArgs args)
        {
            // The form's TopMost simply mirrors the check box, so unchecking it releases the form
            // back to normal z-order.
            TopMost = TopMostCheck.Checked;
        }
        public void HandleSelectionApply(object sender, EventArgs args)
        {
            OnStatusChanged3(sender, args);
        }
        public void RelayFormDragDrop(object sender, DragEventArgs args)
        {
            HandleFormDragDrop(sender, args);
        }
        public void HandleLayerPick(object sender, EventArgs args)
        {
            OnPickBlockClick(sender, args);
        }
        /// <summary>
        /// The form is hidden so the user can pick objects in the drawing window, and it is shown
        /// again once GetSelection returns.
        /// </summary>
        public void HandleSelectEntitiesClick(object sender, EventArgs args)
        {
            Visible = false;
            Autodesk.AutoCAD.EditorInput.PromptSelectionOptions options = new Autodesk.AutoCAD.EditorInput.PromptSelectionOptions();
            options.MessageForAdding = Support.StringTable.GetCodePage(1176);
            // The filter is built from the layout that is current at the moment of the click, so
            // the selection is limited by that layout.
            Autodesk.AutoCAD.EditorInput.SelectionFilter filter = LayerFilterTools.RelayFilterBuild11(Autodesk.AutoCAD.DatabaseServices.LayoutManager.Current.CurrentLayout);
            Autodesk.AutoCAD.EditorInput.Editor editor = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Editor;
            // The whole prompt result is stored whatever its Status, so a cancelled prompt still
            // replaces the previous value, and readers of SelectedEntities must check Status
            // before using Value.
            PlotSettings2.SelectedEntities = editor.GetSelection(options, filter);
            Visible = true;
        }
        public void HandleCreateClick(object sender, EventArgs args)
        {
            OnFormLoad(sender, args);
        }
        /// <summary>
        /// When IsFeatureEnabled(1720) is true, nothing changes. Otherwise the label shows a path
        /// for indexes 1 to 4 and is hidden for index 0. An index of -1 or above 4 only makes the
        /// label visible and leaves its text as it was.
        /// </summary>
        public void HandleFolderChoiceChanged(object sender, EventArgs args)
        {
            if (Support.StringTable.IsFeatureEnabled(1720)) { return; }
            StatusLabel2.Visible = !(LocationComboBox.SelectedIndex == 0);
            // Both folders are resolved on every call, because index 3 compares the browsed path
            // against them.
            string documentsPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            string desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            if (LocationComboBox.SelectedIndex == 0)
            {
                StatusLabel2.Text = ""; return;
            }
            else if (LocationComboBox.SelectedIndex == 1)
            {
                StatusLabel2.Text = documentsPath; return;
            }
            else if (LocationComboBox.SelectedIndex == 2)
            {
                StatusLabel2.Text = desktopPath; return;
            }
            else if (LocationComboBox.SelectedIndex == 3)
            {
                // The folder dialog is skipped when the sender's string form equals table entry
                // 1124, so such a call keeps the current label text.
                if (sender.ToString() != Support.StringTable.GetCodePage(1124))
                {
                    if (FolderBrowser.ShowDialog() == DialogResult.OK)
                    {
                        // Trailing backslashes are trimmed, so a selection of "C:\Plots\" is shown
                        // as "C:\Plots". If the dialog is cancelled, the label keeps its earlier
                        // text, and the checks below run against that text.
                        StatusLabel2.Text = FolderBrowser.SelectedPath.TrimEnd(new char[] { '\\' });
                    }

                    // The browsed path is compared exactly and case-sensitively, and a match moves
                    // the combo back to Documents (1), Desktop (2), empty (0), or index 4 when the
                    // path contains entry 1144. Setting SelectedIndex to a different value raises
                    // SelectedIndexChanged again.
                    if (StatusLabel2.Text == documentsPath)
                    {
                        LocationComboBox.SelectedIndex = 1;
                    }
                    else if (StatusLabel2.Text == desktopPath)
                    {
                        LocationComboBox.SelectedIndex = 2;
                    }
                    else if (StatusLabel2.Text == "")
                    {
                        LocationComboBox.SelectedIndex = 0;
                    }
                    else if (StatusLabel2.Text.IndexOf(Support.StringTable.GetCodePage(1144)) != -1)
                    {
                        LocationComboBox.SelectedIndex = 4;
                    }
                }
            }
            else if (LocationComboBox.SelectedIndex == 4)
            {
                if (sender.ToString() != Support.StringTable.GetCodePage(1124))
                {
                    // The label is read from OutputFileName both before and after the modal
                    // picker, so it ends up showing whatever the picker left in
                    // PlotSettings2.OutputFileName.
                    StatusLabel2.Text = PlotSettings2.OutputFileName;
                    PathPickerForm pickerForm = new PathPickerForm();
                    Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(pickerForm);
                    StatusLabel2.Text = PlotSettings2.OutputFileName;
                }
            }
        }
        public void HandleNewLayerClick(object sender, EventArgs args)
        {
            OnStatusTick(sender, args);
        }
        public void HandleRowActivated2(object sender, EventArgs args)
        {
            UpdateListState(sender, args);
        }
        public void HandleDetailView(object sender, EventArgs args)
        {
            UpdatePreviewThumbnail(sender, args);
        }
        public void LoadLayersAndBlocks()
        {
            // Unlike the early-return checks elsewhere, a true result here is what allows the
            // lists to be filled.
            if (Support.StringTable.IsFeatureEnabled(1724))
            {
                // BeginUpdate and EndUpdate suspend redrawing while the items are added in bulk.
                // Items are appended without clearing first, so a second call lists every entry
                // twice.
                TypeComboBox.BeginUpdate();
                foreach (string deviceName in PlotPaperCatalog.PlotOptionRoute81())
                {
                    TypeComboBox.Items.Add(deviceName);
                }
                TypeComboBox.EndUpdate();
                LanguageCombo.BeginUpdate();
                foreach (string paperName in PlotPaperCatalog.PlotOptionRoute42())
                {
                    LanguageCombo.Items.Add(paperName);
                }
                LanguageCombo.EndUpdate();
            }
        }
        public void HandleWindowExtentsChanged(object sender, EventArgs args)
        {
            OnWindowExtentsChanged(sender, args);
        }
        public void HandleFilterChanged3(object sender, EventArgs args)
        {
            OnFilterChanged3(sender, args);
        }
        /// <summary>
        /// The selection is dropped and IsPlotRunning is set before SaveSettings6 runs, so that
        /// call sees both new values. ClearSelectionState does exactly the same.
        /// </summary>
        public void HandleResetSelection(object sender, EventArgs args)
        {
            PlotSettings2.SelectedEntities = null;
            PlotSettings2.IsPlotRunning = true;
            SaveSettings6();
        }
        public void HandleShowClick(object sender, EventArgs args)
        {
            // This chains through HandleFormShown to OnOutputFolderChanged2.
            HandleFormShown(sender, args);
        }
        public void HandleSelectAllClick(object sender, EventArgs args)
        {
            // This chains through HandleSelectLayersClick to RefreshLayerCheckList;
            // HandleLayerSelected reaches the same method.
            HandleSelectLayersClick(sender, args);
        }
        public void ReloadDrawingData()
        {
            RefreshLayout4();
        }
        public void HandleBackClick5(object sender, EventArgs args)
        {
            OnLineTypeChanged2(sender, args);
        }
        public void SetLayerVisibility(bool first, bool second, bool third)
        {
            ApplyPrintOptions(first, second, third);
        }
        public void HandleItemDrop(object sender, DragEventArgs args)
        {
            OnDroppedPaths(sender, args);
        }
        public void HandleBorderPaint(object sender, EventArgs args)
        {
            OnBorderPaint(sender, args);
        }
        /// <summary>
        /// Index 0 gets one title and description pair. Every other index, including -1 when
        /// nothing is selected, gets the second pair.
        /// </summary>
        public void UpdateDescriptionText(object sender, EventArgs args)
        {
            if (ModeCombo.SelectedIndex == 0)
            {
                TitleLabel.Text = Support.StringTable.GetCodePage(1786);
                DescriptionLabel.Text = Support.StringTable.GetCodePage(1800);
            }
            else
            {
                TitleLabel.Text = Support.StringTable.GetCodePage(1814);
                DescriptionLabel.Text = Support.StringTable.GetCodePage(1824);
            }
        }
        public void HandleDrawingSelectClick(object sender, EventArgs args)
        {
            // The block pick runs only when IsFeatureEnabled(1728) is true; otherwise the click
            // does nothing.
            if (Support.StringTable.IsFeatureEnabled(1728))
            {
                Visible = false;
                Autodesk.AutoCAD.ApplicationServices.Document doc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument; Autodesk.AutoCAD.DatabaseServices.Database db = doc.Database;
                using (Autodesk.AutoCAD.DatabaseServices.Transaction acTrans = db.TransactionManager.StartTransaction())
                {
                    // Group code 0 filters on entity type, so the prompt accepts only objects of
                    // the type named by entry 1198.
                    Autodesk.AutoCAD.DatabaseServices.TypedValue[] acTypValAr = new Autodesk.AutoCAD.DatabaseServices.TypedValue[] { new Autodesk.AutoCAD.DatabaseServices.TypedValue(0, Support.StringTable.GetCodePage(1198)) };
                    var acSelFtr = new Autodesk.AutoCAD.EditorInput.SelectionFilter(acTypValAr);
                    var acPos1 = doc.Editor.GetSelection(acSelFtr);
                    // On a cancelled or failed prompt, BlockNameTextBox keeps its previous text.
                    if (acPos1.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
                    {
                        Autodesk.AutoCAD.EditorInput.SelectionSet acSSet = acPos1.Value;
                        foreach (Autodesk.AutoCAD.EditorInput.SelectedObject acSSObj in acSSet)
                        {
                            if (acSSObj != null)
                            {
                                // Objects that do not open as a BlockReference are skipped. When
                                // several blocks are picked, the one processed last sets the text
                                // box.
                                var acEnt = acTrans.GetObject(acSSObj.ObjectId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockReference;
                                if (acEnt != null)
                                {
                                    var blockRecord = acTrans.GetObject(acEnt.BlockTableRecord, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
                                    BlockNameTextBox.Text = blockRecord.Name;
                                }
                            }
                        }
                    }
                } Visible = true;
            }
        }
        public void HandleFormClosing3(object sender, FormClosedEventArgs args)
        {
            OnSelectionFormClosed(sender, args);
        }
        public void HandleHideClick(object sender, EventArgs args)
        {
            OnBrowseClick4(sender, args);
        }
        public void HandleShowHelp(object sender, EventArgs args)
        {
            OnOpenHelpFolderClicked(sender, args);
        }
        public void SetFlagsState(bool first, bool second, bool third)
        {
            SetViewFlags(first, second, third);
        }
        public void RefreshTreeView()
        {
            ClearPreview7();
        }
        public void HandleSyncCheckbox(object sender, EventArgs args)
        {
            if (!AutoDefaultCheck.Checked)
            {
                PrimaryCheckBox.Checked = true;
            }
        }
        public void HandleUncheckAllClick(object sender, EventArgs args)
        {
            // The loop runs from 0 to Count - 1, so an empty list does no work.
            // HandleClearAllChecks repeats the same loop.
            for (int index = 0; index <= LayoutsCheckedList.Items.Count - 1; index++)
            {
                LayoutsCheckedList.SetItemCheckState(index, CheckState.Unchecked);
            }
        }
        public void HandleExpandAllClick(object sender, EventArgs args)
        {
            OnDefaultsClicked2(sender, args);
        }
        public void HandleClearAllChecks(object sender, EventArgs args)
        {
            for (int index = 0; index <= LayoutsCheckedList.Items.Count - 1; index++)
            {
                LayoutsCheckedList.SetItemCheckState(index, CheckState.Unchecked);
            }
        }
        public void HandleClearAllClicked(object sender, EventArgs args)
        {
            OnClearAllClicked(sender, args);
        }
        public void HandleGridDrop(object sender, DragEventArgs args)
        {
            OnFileDrop3(sender, args);
        }
        public void HandleApplyFilter(object sender, EventArgs args)
        {
            OnLayoutSelectionChanged3(sender, args);
        }
        public void ResetFilters2()
        {
            ResetLayout();
        }
        public void HandleItemsSortReset(object sender, EventArgs args)
        {
            ItemsListView.ListViewItemSorter = null;
            ListViewItemMover.RelayToShiftSelectionC(ItemsListView);
        }
        public void HandleResizeEnd2(object sender, EventArgs args)
        {
            OnResizeEnd2(sender, args);
        }
        public void HandleRunClick(object sender, EventArgs args)
        {
            OnFormatChanged4(sender, args);
        }
        public void HandleLogClick(object sender, EventArgs args)
        {
            HandleSeventyFifthClick(sender, args);
        }
        public void RelayLayerSelected(object sender, EventArgs args)
        {
            HandleLayerSelected(sender, args);
        }
        public void HandleUndoClick3(object sender, EventArgs args)
        {
            HandleRemoveClick3(sender, args);
        }
        public void HandleEnableCheckChanged(object sender, EventArgs args)
        {
            bool enabled = !AllowCustomCheck.Checked;
            ModeCombo.Enabled = enabled;
            NameTextBox2.Enabled = enabled;
            LabelTextBox.Enabled = enabled;
            CustomScaleLabel.Enabled = enabled;
            CaptionLabel.Enabled = enabled;
        }
        public void ClearSelectionState(object sender, EventArgs args)
        {
            PlotSettings2.SelectedEntities = null;
            PlotSettings2.IsPlotRunning = true;
            SaveSettings6();
        }
        public void HandleFilterEnableToggle(object sender, EventArgs args)
        {
            // MinimizeOnCloseCheck is usable for every mode except the one selected by
            // ModeOneRadio.
            MinimizeOnCloseCheck.Enabled = !ModeOneRadio.Checked;
        }
        public void HandleUnitsChanged6(object sender, EventArgs args)
        {
            OnUnitsChanged6(sender, args);
        }
        public void HandleSyncCheckChanged(object sender, EventArgs args)
        {
            if (!AutoDefaultCheck.Checked)
            {
                PrimaryCheckBox.Checked = true;
            }
        }
        /// <summary>
        /// When IsFeatureEnabled(1732) is true, nothing changes. Otherwise both text boxes are
        /// parsed, joined into a key with entry 1572 between them, and matched against ModeComboBox
        /// items as exact strings.
        /// </summary>
        public void HandleCoordinatesApply(object sender, EventArgs args)
        {
            if (Support.StringTable.IsFeatureEnabled(1732)) { return; }
            double width = ParseAmount2(ScaleNumeratorTextBox.Text);
            double height = ParseAmount2(AmountTextBox.Text);
            // The key uses double.ToString in the current culture. For example, 420 and 297 give
            // "420", then the separator, then "297", while 0.5 becomes "0,5" in a culture that
            // uses a decimal comma, and that key will not match an item written with a point.
            string sizeKey = width.ToString() + Support.StringTable.GetCodePage(1572) + height.ToString();
            // A zero, negative or NaN value on either side leaves the combo unchanged.
            if (!double.IsNaN(width) && width > 0 && !double.IsNaN(height) && height > 0)
            {
                for (int index = 0; index <= ModeComboBox.Items.Count - 1; index++)
                {
                    if (sizeKey == (ModeComboBox.Items[index].ToString()))
                    {
                        // The first matching item wins and the method returns, so a duplicate item
                        // further down is never selected.
                        ModeComboBox.SelectedIndex = index;
                        return;
                    }
                }
                // With no match, index 3 is selected only if the combo holds at least four items;
                // otherwise the selection stays as it was.
                if ((ModeComboBox.Items.Count - 1) >= 3)
                {
                    ModeComboBox.SelectedIndex = 3;
                }
            }
        }
        /// <summary>
        /// This chains through HandleRunClick to OnFormatChanged4.
        /// </summary>
        public void RelayRunClick(object sender, EventArgs args)
        {
            HandleRunClick(sender, args);
        }
        public void HandleExportAll(object sender, EventArgs args)
        {
            OnPreviewRefreshClick(sender, args);
        }
        public void HandleLayerSelected(object sender, EventArgs args)
        {
            RefreshLayerCheckList();
        }
        public void HandleSaveLayout(object sender, EventArgs args)
        {
            OnStartClick3(sender, args);
        }
        public void HandlePreviewPaint(object sender, PaintEventArgs args)
        {
            DrawPreview(sender, args);
        }
        /// <summary>
        /// The layer names are collected into an array that starts as null and grows by one slot
        /// per record.
        /// </summary>
        public string[] GetLayerNames2()
        {
            string[] result = null;
            int index = -1; var doc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument; Autodesk.AutoCAD.DatabaseServices.Database db = doc.Database;
            using (Autodesk.AutoCAD.DatabaseServices.Transaction acTrans = db.TransactionManager.StartTransaction())
            {
                Autodesk.AutoCAD.DatabaseServices.LayerTable layerTable = acTrans.GetObject(db.LayerTableId,
                                    Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.LayerTable;
                foreach (Autodesk.AutoCAD.DatabaseServices.ObjectId dId in layerTable)
                {
                    Autodesk.AutoCAD.DatabaseServices.LayerTableRecord layer = acTrans.GetObject(dId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.LayerTableRecord;
                    index = index + 1;
                    // Array.Resize on a null array creates one, so three layers resize to lengths
                    // 1, 2 and 3 with index going 0, 1, 2. If the table yields no records, the
                    // method returns null rather than an empty array.
                    Array.Resize(ref result, index + 1); result[index] = layer.Name;
                }
            }
            return result;
        }
        public void HandleDoubleClickRow(object sender, EventArgs args)
        {
            HandlePlotConfigChanged(sender, args);
        }
        /// <summary>
        /// This chains through HandleClearAllClicked to OnClearAllClicked.
        /// </summary>
        public void HandleListDoubleClick(object sender, EventArgs args)
        {
            HandleClearAllClicked(sender, args);
        }
        public void HandleSearchTextChanged(object sender, EventArgs args)
        {
            OnApplyClicked7(sender, args);
        }
        public string[] GetViewNames()
        {
            return GetSelectedLayers();
        }
        public void HandleBackgroundChanged4(object sender, EventArgs args)
        {
            OnBackgroundChanged4(sender, args);
        }
        public void HandleKeyDown2(object sender, EventArgs args)
        {
            OnPreviewClick10(sender, args);
        }
        public void HandleScrollChanged(object sender, EventArgs args)
        {
            OnSortChanged6(sender, args);
        }
        public void HandleListSortCleared(object sender, EventArgs args)
        {
            ItemsListView.ListViewItemSorter = null;
            ListViewItemMover.RelayToShiftSelectionC(ItemsListView);
        }
        public void HandleSendCommandClick(object sender, EventArgs args)
        {
            Autodesk.AutoCAD.ApplicationServices.Document doc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            // SendStringToExecute queues the command string for the active document instead of
            // running it inside this handler. The flags activate the document, do not wrap up an
            // inactive one, and keep the command from being echoed.
            doc.SendStringToExecute(Support.StringTable.GetCodePage(1290), true, false, false);
        }
        public void HandlePaintGrid(object sender, PaintEventArgs args)
        {
            OnPreviewPaint6(sender, args);
        }
        public string[] GetDrawingNames()
        {
            return GetPlotDeviceNames2();
        }
        public void HandleTimerTick6(object sender, EventArgs args)
        {
            RelayCustomize(sender, args);
        }
        public void HandleDragLeave(object sender, EventArgs args)
        {
            OnImportListClick(sender, args);
        }
        public void UpdateOptionStates(object sender, EventArgs args)
        {
            // The last two flags follow ViewCombo: index 0 gives true and true, 1 gives true and
            // false, 2 gives false and true, and any other index, including -1, gives false and
            // false.
            UpdateDiagram(DefaultModeRadio.Checked, ViewCombo.SelectedIndex == 0 || ViewCombo.SelectedIndex == 1, ViewCombo.SelectedIndex == 0 || ViewCombo.SelectedIndex == 2);
        }
        public void HandleWizardNext(object sender, EventArgs args)
        {
            OnSearchTextChanged3(sender, args);
        }

        /// <summary>
        /// The body is empty, so an event wired here has no effect.
        /// </summary>
        public void OnNoOpClick4(object sender, EventArgs args)
        {
        }
        public void HandleClipboardCopy(object sender, EventArgs args)
        {
            OnFormShown6(sender, args);
        }
        public void HandleFontChanged(object sender, EventArgs args)
        {
            OnPaperChanged4(sender, args);
        }
        public void HandleDocsLinkClicked(object sender, LinkLabelLinkClickedEventArgs args)
        {
            OnForumLinkClicked(sender, args);
        }
        public void ResetOptions2()
        {
            ApplyDefaultStyles();
        }
        public void ResetPreview4()
        {
            ResetViewport();
        }
        public void HandleToolbarClick2(object sender, EventArgs args)
        {
            OnOffsetClick(sender, args);
        }
        public void HandleAutoCheckChanged(object sender, EventArgs args)
        {
            // BrowseButton3 is usable only while CustomRadio is selected.
            BrowseButton3.Enabled = CustomRadio.Checked;
        }
        public void HandleScaleChanged(object sender, EventArgs args)
        {
            OnLayerChanged2(sender, args);
        }
        public string[] GetRecentNames()
        {
            return GetSelectedFileNames();
        }
        public void HandleRemoveClick2(object sender, EventArgs args)
        {
            OnThemeChanged(sender, args);
        }
        public void HandleMoveUpClick4(object sender, EventArgs args)
        {
            OnFocusLeave(sender, args);
        }
        public void HandleHelpClick(object sender, EventArgs args)
        {
            OnRedoClick2(sender, args);
        }
        public void HandleResetClick5(object sender, EventArgs args)
        {
            OnStartClick2(sender, args);
        }
    }
}
