namespace TextDecoding
{
    using System;

    public partial class PlotSettingsForm : System.Windows.Forms.Form
    {
        public void RelayLoad(object sender, EventArgs e) { HandleTabChanged3(sender, e); }
        public void RelayLinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) { OnLinkClicked4(sender, e); }
        public void RelayCheckChanged(object sender, EventArgs e) { OnFrameSelectionChanged(sender, e); }
        public void RelayResize(object sender, EventArgs e) { OnRemoveClick(sender, e); }
        public void RelayTextChanged(object sender, EventArgs e) { OnDeviceDoubleClick(sender, e); }
        public void RelayCheckedChanged(object sender, EventArgs e) { OnCheckedChanged4(sender, e); }
        public void RelayNavigation(object sender, EventArgs e) { OnPreviewToggle(sender, e); }
        public void RelayToggle(object sender, EventArgs e) { CopyOutputTextToLabels(sender, e); }
        public void RelayOpen(object sender, EventArgs e) { OnSearchTextChanged4(sender, e); }
        public void RelayDragDrop(object sender, System.Windows.Forms.DragEventArgs e) { HandleFileDrop3(sender, e); }
        public void RelayCloseRequest(object sender, EventArgs e) { ResetSessionAndClose(sender, e); }
        public void RelayFileSelected(object sender, EventArgs e) { HandleFileSelected(sender, e); }
        public void PopulateItemList() { LayoutsCheckedList.Items.Clear(); string[] layouts = GetTemplateNames(); for (int i = 0; i <= layouts.Length - 1; i++) { LayoutsCheckedList.Items.Add(layouts[i]); } }
        public void RelayMenuOne(object sender, EventArgs e) { OnLayoutsRefresh(sender, e); }
        public void RelayUpdate(object sender, EventArgs e) { OnSelectAllClick6(sender, e); }
        public void RelayPaint(object sender, System.Windows.Forms.PaintEventArgs e) { DrawPreviewPanel(sender, e); }
        public void RelayEnter(object sender, EventArgs e) { OnPaletteChanged(sender, e); }
        public void UpdatePreviewImage4(object sender, EventArgs e)
        {
            if (Support.StringTable.IsFeatureEnabled(1460) == true)
            {
                if (MultiFrameCheck.Checked == true)
                {
                    if (ModelSpaceRadio.Checked == true)
                    {
                        FramePreview.Image = global::QuickPlot.Properties.Resources.SpaceModelMultiFrame;
                    }
                    else if (LayoutSpaceRadio.Checked == true)
                    {
                        FramePreview.Image = global::QuickPlot.Properties.Resources.SpaceLayoutMultiFrame;
                    }
                    else
                    {
                        FramePreview.Image = global::QuickPlot.Properties.Resources.SpaceAllMultiFrame;
                    }
                }
                else if (ModelSpaceRadio.Checked == true)
                {
                    FramePreview.Image = global::QuickPlot.Properties.Resources.SpaceModelOneFrame;
                }
                else if (LayoutSpaceRadio.Checked == true)
                {
                    FramePreview.Image = global::QuickPlot.Properties.Resources.SpaceLayoutOneFrame;
                }
                else
                {
                    FramePreview.Image = global::QuickPlot.Properties.Resources.SpaceAllOneFrame;
                }
                if (ModelSpaceRadio.Checked == false)
                {
                    AlternateModeRadio.Checked = true;
                    AutoSaveCheck.Checked = false;
                }
            }
        }
        public void RelayStartup(object sender, EventArgs e) { HandleRedoClick4(sender, e); }
        public void RelayValidate(object sender, EventArgs e) { OnValidate(sender, e); }
        public void RelayFormat(object sender, EventArgs e) { UpdateScaleControlsState(sender, e); }
        public void RelayFileDropTarget(object sender, System.Windows.Forms.DragEventArgs e) { OnFileDropTarget(sender, e); }
        public void RelayExport(object sender, EventArgs e) { OnRotationChanged4(sender, e); }
        public void RelayImport(object sender, EventArgs e) { OnImportClick(sender, e); }
        public void RelayBrowse(object sender, EventArgs e) { OnReloadClick(sender, e); }
        public void RelayFilter(object sender, EventArgs e) { OnPrintClick5(sender, e); }
        public void InvertAllItemChecks(object sender, EventArgs e) { for (int i = 0; i <= LayoutsCheckedList.Items.Count - 1; i++) { if (LayoutsCheckedList.GetItemChecked(i)) { LayoutsCheckedList.SetItemCheckState(i, System.Windows.Forms.CheckState.Unchecked); } else { LayoutsCheckedList.SetItemCheckState(i, System.Windows.Forms.CheckState.Checked); } } }
        public void SelectMatchingPresetItem(object sender, EventArgs e)
        {
            if (Support.StringTable.IsFeatureEnabled(1464) == true)
            {
                double d1 = ParseAmount2(UnitsTextBox.Text);
                double d2 = ParseAmount2(AmountTextBox.Text);
                string s = d1.ToString() + Support.StringTable.GetCodePage(1572) + d2.ToString();
                if ((double.IsNaN(d1) == false) && (d1 > 0) && (double.IsNaN(d2) == false) && (d2 > 0))
                {
                    for (int i = 0; i <= ModeComboBox.Items.Count - 1; i++)
                    {
                        if (s == ModeComboBox.Items[i].ToString())
                        {
                            ModeComboBox.SelectedIndex = i;
                            return;
                        }
                    }
                    if (ModeComboBox.Items.Count - 1 >= 3)
                    {
                        ModeComboBox.SelectedIndex = 3;
                    }
                }
            }
        }
        public void ResetListSorting2(object sender, EventArgs e) { ItemsListView.ListViewItemSorter = null; ListViewReordering.ListViewItemMover.MoveSelectionUp(ItemsListView); }
        public void RelayClear(object sender, EventArgs e) { OnUseFolderClick(sender, e); }
        public void OpenLinkHomepage(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) { HelpLinkLabel.LinkVisited = false; System.Diagnostics.Process.Start(HelpLinkLabel.Text); }
        public void MinimizeAndOpenHelp(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) { WindowState = System.Windows.Forms.FormWindowState.Minimized; HelpLinkLabel.LinkVisited = false; System.Diagnostics.Process.Start(Support.StringTable.GetCodePage(826)); }
        public void UpdateStatusAndButtons(object sender, EventArgs e) { if (Support.StringTable.IsFeatureEnabled(1468) == true) { return; } CountLabel.Text = Support.StringTable.GetCodePage(1540) + Convert.ToString(ItemsListView.Items.Count) + Support.StringTable.GetCodePage(1548); if (ItemsListView.SelectedItems.Count > 0 && ItemsListView.SelectedIndices[0] >= 0) { string str_filename = ItemsListView.SelectedItems[0].SubItems[1].Text; if (str_filename.ToUpper().EndsWith(Support.StringTable.GetCodePage(1560))) { ColorSwatch.Image = ImageResources.ThumbnailLoader.LoadThumbnail(str_filename); } else { ColorSwatch.Image = null; } } if (ItemsListView.Items.Count > 0) { AlternateModeRadio.Checked = true; AutoSaveCheck.Checked = false; } if (ItemsListView.SelectedItems.Count > 0 && ItemsListView.SelectedIndices[0] > 0) { MoveUpButton.Enabled = true; } else { MoveUpButton.Enabled = false; } if (ItemsListView.SelectedItems.Count > 0 && ItemsListView.SelectedIndices[ItemsListView.SelectedItems.Count - 1] != ItemsListView.Items.Count - 1) { MoveDownButton2.Enabled = true; } else { MoveDownButton2.Enabled = false; } if (ItemsListView.SelectedItems.Count > 0) { RemoveButton.Enabled = true; } else { RemoveButton.Enabled = false; } }
        public void ToggleExpandedLayout(object sender, EventArgs e)
        {
            if (Support.StringTable.IsFeatureEnabled(1472) == true)
            {
                return;
            }
            if (isExpanded == true)
            {
                isExpanded = false;
                ItemsListView.Size = new System.Drawing.Size(497, 319);
                expandButton.Location = new System.Drawing.Point(506, 328);
                ItemsListView.Columns[0].Width = 80;
                ItemsListView.Columns[1].Width = 180;
                expandButton.Image = global::QuickPlot.Properties.Resources.ExpandTrue;
                detailsGroup.Visible = true;
                optionsGroup.Visible = true;
            }
            else
            {
                isExpanded = true;
                ItemsListView.Size = new System.Drawing.Size(708, 319);
                expandButton.Location = new System.Drawing.Point(682, 328);
                ItemsListView.Columns[0].Width = 150;
                ItemsListView.Columns[1].Width = 320;
                expandButton.Image = global::QuickPlot.Properties.Resources.ExpandFalse;
                detailsGroup.Visible = false;
                optionsGroup.Visible = false;
            }
        }
        public void RunPlotInDocument() { using (Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument.LockDocument()) { DocumentActions.PlotJob dvo1 = new DocumentActions.PlotJob(); dvo1.Execute(); } }
        public void RelayCancel(object sender, EventArgs e) { OnScaleChanged2(sender, e); }
        public void RelayAccept(object sender, EventArgs e) { OnAcceptClick(sender, e); }
        public void RelayDrop(object sender, System.Windows.Forms.DragEventArgs e) { HandleFilesDropped(sender, e); }
        public void RelayNext(object sender, EventArgs e) { OnClearListClick(sender, e); }
        public void RelaySave(object sender, EventArgs e) { OnSaveClick(sender, e); }
        public void RelayHide(object sender, EventArgs e) { HandleItemAction(sender, e); }
        public void RelayDelete(object sender, EventArgs e) { OnDeleteClick(sender, e); }
        public void RelayLinkVisit(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) { HandleSupportLinkClicked(sender, e); }
        public void ClearSessionAndReset(object sender, EventArgs e) { App.Registry.PlotSettings2.IsPlotRunning = false; SaveSettings6(); App.Registry.PlotSettings2.SelectedEntities = null; }
        public void RelayFormClosing(object sender, System.Windows.Forms.FormClosedEventArgs e) { HandleFormClosing(sender, e); }
        public void RelayShown(object sender, EventArgs e) { OnPreviewUpdated(sender, e); }
        public void RelayDragOver(object sender, System.Windows.Forms.DragEventArgs e) { OnStagedFilesDropped(sender, e); }
        public string[] GetItemNames() { return GetSelectedItems2(); }
        public void RelayMove(object sender, EventArgs e) { OnStopClick3(sender, e); }
        public void RebuildItemList() { LayoutsCheckedList.Items.Clear(); string[] layouts = GetTemplateNames(); for (var i = 0; i <= layouts.Length - 1; i++) { LayoutsCheckedList.Items.Add(layouts[i]); } }
        public void RunStartupTask() { RefreshPaperList(); }
        public void RelayBeforeClose(object sender, EventArgs e) { OnCloseClicked(sender, e); }
        public void RelayColumnClick(object sender, EventArgs e) { OnAddClick9(sender, e); }
        public void RelayEditEnd(object sender, EventArgs e) { OnPasteClick2(sender, e); }
        public void RelayZoom(object sender, EventArgs e) { OnDpiChanged(sender, e); }
        public void RelayPaintHeader(object sender, System.Windows.Forms.PaintEventArgs e) { PaintPreview(sender, e); }
        public void RelayMouseUp(object sender, EventArgs e) { OnBrowseClick15(sender, e); }
        public void DrawFlagIndicator2(bool first, bool second, bool third)
        {
            if (Support.StringTable.IsFeatureEnabled(1476) == true)
            {
                string s1 = "";
                if (first == true && second == true && third == true)
                {
                    s1 = Support.StringTable.GetCodePage(624);
                }
                else if (first == true && second == true && third == false)
                {
                    s1 = Support.StringTable.GetCodePage(646);
                }
                else if (first == true && second == false && third == true)
                {
                    s1 = Support.StringTable.GetCodePage(668);
                }
                else if (first == true && second == false && third == false)
                {
                    s1 = Support.StringTable.GetCodePage(690);
                }
                else if (first == false && second == true && third == true)
                {
                    s1 = Support.StringTable.GetCodePage(712);
                }
                else if (first == false && second == true && third == false)
                {
                    s1 = Support.StringTable.GetCodePage(734);
                }
                else if (first == false && second == false && third == true)
                {
                    s1 = Support.StringTable.GetCodePage(756);
                }
                else if (first == false && second == false && third == false)
                {
                    s1 = Support.StringTable.GetCodePage(778);
                }
                System.Drawing.Graphics g1 = PreviewPanel2.CreateGraphics();
                g1.Clear(BackColor);
                System.Drawing.Font font1 = new System.Drawing.Font(Support.StringTable.GetCodePage(800), 9);
                float d1 = 2;
                g1.DrawString(s1[0].ToString(), font1, System.Drawing.Brushes.Black, 10 + d1, 0);
                g1.DrawString(s1[1].ToString(), font1, System.Drawing.Brushes.Black, 30 + d1, 0);
                g1.DrawString(s1[2].ToString(), font1, System.Drawing.Brushes.Black, 50 + d1, 0);
                g1.DrawString(s1[3].ToString(), font1, System.Drawing.Brushes.Black, 10 + d1, 20);
                g1.DrawString(s1[4].ToString(), font1, System.Drawing.Brushes.Black, 30 + d1, 20);
                g1.DrawString(s1[5].ToString(), font1, System.Drawing.Brushes.Black, 50 + d1, 20);
                g1.DrawString(s1[6].ToString(), font1, System.Drawing.Brushes.Black, 10 + d1, 40);
                g1.DrawString(s1[7].ToString(), font1, System.Drawing.Brushes.Black, 30 + d1, 40);
                g1.DrawString(s1[8].ToString(), font1, System.Drawing.Brushes.Black, 50 + d1, 40);
                g1.DrawRectangle(System.Drawing.Pens.Black, new System.Drawing.Rectangle(10, 0, 15, 15));
                g1.DrawRectangle(System.Drawing.Pens.Black, new System.Drawing.Rectangle(30, 0, 15, 15));
                g1.DrawRectangle(System.Drawing.Pens.Black, new System.Drawing.Rectangle(50, 0, 15, 15));
                g1.DrawRectangle(System.Drawing.Pens.Black, new System.Drawing.Rectangle(10, 20, 15, 15));
                g1.DrawRectangle(System.Drawing.Pens.Black, new System.Drawing.Rectangle(30, 20, 15, 15));
                g1.DrawRectangle(System.Drawing.Pens.Black, new System.Drawing.Rectangle(50, 20, 15, 15));
                g1.DrawRectangle(System.Drawing.Pens.Black, new System.Drawing.Rectangle(10, 40, 15, 15));
                g1.DrawRectangle(System.Drawing.Pens.Black, new System.Drawing.Rectangle(30, 40, 15, 15));
                g1.DrawRectangle(System.Drawing.Pens.Black, new System.Drawing.Rectangle(50, 40, 15, 15));
                g1.DrawLine(System.Drawing.Pens.Black, 5, 60, 5, 45);
                g1.DrawLine(System.Drawing.Pens.Black, 5, 45, 6, 47);
                g1.DrawLine(System.Drawing.Pens.Black, 5, 45, 4, 47);
                g1.DrawString(Support.StringTable.GetCodePage(814), font1, System.Drawing.Brushes.Black, 0, 30);
                g1.DrawLine(System.Drawing.Pens.Black, 5, 60, 20, 60);
                g1.DrawLine(System.Drawing.Pens.Black, 20, 60, 18, 59);
                g1.DrawLine(System.Drawing.Pens.Black, 20, 60, 18, 61);
                g1.DrawString(Support.StringTable.GetCodePage(820), font1, System.Drawing.Brushes.Black, 20, 52);
            }
        }
        public void OnScalePresetChanged(object sender, EventArgs e)
        {
            if (Support.StringTable.IsFeatureEnabled(1480) == true)
            {
                bool enabled = (ModeComboBox.SelectedIndex != 0) && (ModeComboBox.SelectedIndex != 1) && (ModeComboBox.SelectedIndex != 2);
                UnitsTextBox.Enabled = enabled;
                AmountTextBox.Enabled = enabled;
                if (ModeComboBox.SelectedIndex > 3)
                {
                    string[] sa1 = ModeComboBox.Text.Split(':');
                    UnitsTextBox.Text = sa1[0];
                    AmountTextBox.Text = sa1[1];
                }
            }
        }
        public void RelayHelp(object sender, EventArgs e) { HandleDragLeave(sender, e); }
        public void RelayWizardNext(object sender, EventArgs e) { OnSortChanged3(sender, e); }
        public string[] GetSelectedNames() { return GetDeviceNames3(); }
        public void RelayCommit(object sender, EventArgs e) { OnPanClick(sender, e); }
        public void RelaySearch(object sender, EventArgs e) { OnDuplicateClick3(sender, e); }
        public void RelayTick(object sender, EventArgs e) { OnGroupChanged2(sender, e); }
        public void RelayToggleAlias(object sender, EventArgs e) { RelayToggle(sender, e); }
        public void RelayLinkAction(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) { OnAboutLinkClicked(sender, e); }
        public void RelayPaintFooter(object sender, System.Windows.Forms.PaintEventArgs e) { OnBorderPaint(sender, e); }
        public void SortListView(object sender, EventArgs e) { ListViewReordering.ListViewItemMover.RelayToRemoveSelectionAF(ItemsListView); }
        public void RelayLinkMenu(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) { OpenLinkedPage(sender, e); }
        public void RelayClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) { HandleFormClosed4(sender, e); }
        public void ResetSessionState(object sender, EventArgs e) { App.Registry.PlotSettings2.SelectedEntities = null; App.Registry.PlotSettings2.IsPlotRunning = true; SaveSettings6(); }
        public void RelayApplyChanges(object sender, EventArgs e) { HandleVisibilityChanged(sender, e); }
        public void RelayRemove(object sender, EventArgs e) { OnAddClicked3(sender, e); }
        public void RelayEdit(object sender, EventArgs e) { OnSizeChanged(sender, e); }
        public void SyncSecondCheckbox(object sender, EventArgs e) { if (PrimaryCheckBox.Checked == false) { AutoDefaultCheck.Checked = true; } }
        public void RelayFinish(object sender, EventArgs e) { OnValidateClick(sender, e); }
        public void RelayReport(object sender, EventArgs e) { OnPageSetupClick2(sender, e); }
        public void RelayLinkFollow(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) { HandleDocsLinkClicked(sender, e); }
        public void RelayLinkLaunch(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) { OnHelpLinkClicked2(sender, e); }
        public void RelayOption(object sender, EventArgs e) { HandleDeleteClick8(sender, e); }
        public void ToggleAllItemsAgain(object sender, EventArgs e) { for (int i = 0; i <= LayoutsCheckedList.Items.Count - 1; i++) { if (LayoutsCheckedList.GetItemChecked(i)) { LayoutsCheckedList.SetItemCheckState(i, System.Windows.Forms.CheckState.Unchecked); } else { LayoutsCheckedList.SetItemCheckState(i, System.Windows.Forms.CheckState.Checked); } } }
        public void RelayPreview(object sender, EventArgs e) { OnBeforeSave(sender, e); }
        public void RelayClosing(object sender, System.Windows.Forms.FormClosedEventArgs e) { HandleClosingCleanup(sender, e); }
        public void RelayAdvance(object sender, EventArgs e) { OnTabChanged2(sender, e); }
        public void RelayFinalize(object sender, EventArgs e) { OnFinishClick(sender, e); }
        public void DrawPreviewPanel(object sender, System.Windows.Forms.PaintEventArgs e) { OnPaintRedraw(sender, e); }
        public void SendPlotCommandToAutoCad(object sender, EventArgs e) { if (TopMost) { WindowState = System.Windows.Forms.FormWindowState.Minimized; } Autodesk.AutoCAD.ApplicationServices.Document acDoc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument; acDoc.SendStringToExecute(Support.StringTable.GetCodePage(1726), true, false, false); }
        public void RelayCommandBar(object sender, EventArgs e) { HandlePrinterChanged(sender, e); }
        public void RelayLinkNavigate(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) { OnPreviewLinkClicked(sender, e); }
        public void SyncFirstCheckbox(object sender, EventArgs e) { if (AutoDefaultCheck.Checked == false) { PrimaryCheckBox.Checked = true; } }
        public void ApplyFilterFlags(object sender, EventArgs e) { UpdateDiagram(DefaultModeRadio.Checked, ViewCombo.SelectedIndex == 0 || ViewCombo.SelectedIndex == 1, ViewCombo.SelectedIndex == 0 || ViewCombo.SelectedIndex == 2); }
        public void RelayNavigateBack(object sender, EventArgs e) { OnSelectAllClick11(sender, e); }
        public bool TrySetSessionFile(string path) { try { App.Registry.PlotSettings2.PlotJobs = PlotPaperSizes.PlotPaperCatalog.MediaNameRoute33(path); return true; } catch (System.Exception) { return false; } }
        public void ClearCache() { RefreshLayoutTree(); }
        public void DrawCustomLabel(object sender, System.Windows.Forms.PaintEventArgs e) { OnLogoPaint(sender, e); }
        public void RelayTitleBar(object sender, EventArgs e) { OnPlotAreaClick(sender, e); }
        public void SetEnabledFromCheckbox(object sender, EventArgs e) { MinimizeOnCloseCheck.Enabled = !ModeOneRadio.Checked; }
        public void RelayWindowOpen(object sender, EventArgs e) { OnPreviewChanged2(sender, e); }
    }
}
