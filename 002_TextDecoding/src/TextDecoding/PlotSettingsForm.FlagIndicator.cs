using System;
using System.Drawing;
using System.Windows.Forms;

using Autodesk.AutoCAD.ApplicationServices;
namespace TextDecoding
{
  public partial class PlotSettingsForm : Form
  {
  /// <summary>
  /// Both layouts are fixed pixel sizes: 497 by 319 with the side groups shown, and 708 by 319 with
  /// them hidden. The button position and column widths are set with each one so the list still
  /// fits. isExpanded is flipped before the controls change, so it always names the layout now on
  /// screen. This method is identical to ToggleSummaryPanel except that it checks feature 1388.
  /// </summary>
  public void ToggleExpandPanel(object e, EventArgs z) {if (!Support.StringTable.IsFeatureEnabled(1388)) {if (isExpanded) {isExpanded = false;ItemsListView.Size = new Size(497, 319);expandButton.Location = new Point(506, 328);ItemsListView.Columns[0].Width = 80;ItemsListView.Columns[1].Width = 180;expandButton.Image = QuickPlot.Properties.Resources.ExpandTrue;detailsGroup.Visible = true;optionsGroup.Visible = true;} else {isExpanded = true;ItemsListView.Size = new Size(708, 319);expandButton.Location = new Point(682, 328);ItemsListView.Columns[0].Width = 150;ItemsListView.Columns[1].Width = 320;expandButton.Image = QuickPlot.Properties.Resources.ExpandFalse;detailsGroup.Visible = false;optionsGroup.Visible = false;}}}
  public void OnDeleteClick3(object e,EventArgs z){RelayCommit(e, z);}
 public void OnMoveUpClick2(object e, EventArgs z) { HandleFortiethClick(e, z);}
  public void OnMoveDownClick8(object e, EventArgs z){HandleSelectionChanged10(e, z);}
  /// <summary>
  /// Both combo boxes are filled inside BeginUpdate and EndUpdate so the list is not redrawn for
  /// every item. Items are appended and never cleared, so calling this twice lists every entry
  /// twice.
  /// </summary>
  public void PopulateComboBoxes() {if (!Support.StringTable.IsFeatureEnabled(1392)) {TypeComboBox.BeginUpdate();foreach (string e in PlotPaperSizes.PlotPaperCatalog.PlotOptionRoute81()) {TypeComboBox.Items.Add(e);}TypeComboBox.EndUpdate();LanguageCombo.BeginUpdate();foreach (string z in PlotPaperSizes.PlotPaperCatalog.PlotOptionRoute42()) {LanguageCombo.Items.Add(z);}LanguageCombo.EndUpdate();}}
  public void RefreshFileList2() { ClearOutputFolders(); }
  /// <summary>
  /// This whole refresh runs only when feature 1396 is enabled, so with that feature off the count
  /// label and buttons stay as they were.
  /// </summary>
  public void UpdateButtonStates(object e, EventArgs z) {if (Support.StringTable.IsFeatureEnabled(1396)) {CountLabel.Text = Support.StringTable.GetCodePage(1540) + Convert.ToString(ItemsListView.Items.Count) + Support.StringTable.GetCodePage(1548);if (ItemsListView.SelectedItems.Count > 0 && ItemsListView.SelectedIndices[0] >= 0) {string aa = ItemsListView.SelectedItems[0].SubItems[1].Text;if (aa.ToUpper().EndsWith(Support.StringTable.GetCodePage(1560))) {ColorSwatch.Image = ImageResources.ThumbnailLoader.LoadThumbnail(aa);} else {ColorSwatch.Image = null;}}if (ItemsListView.Items.Count > 0) {DefaultMediaRadio.Checked = true;AutoSaveCheck.Checked = false;}if (ItemsListView.SelectedItems.Count > 0 && ItemsListView.SelectedIndices[0] > 0) {MoveUpButton.Enabled = true;} else {MoveUpButton.Enabled = false;}if (ItemsListView.SelectedItems.Count > 0 && ItemsListView.SelectedIndices[ItemsListView.SelectedItems.Count - 1] != ItemsListView.Items.Count - 1) {MoveDownButton2.Enabled = true;} else {MoveDownButton2.Enabled = false;}if (ItemsListView.SelectedItems.Count > 0) {RemoveButton.Enabled = true;} else {RemoveButton.Enabled = false;}}}
  public void ReloadPreview4() {RedrawLayers(); }
  public void OnRowActivated(object e, EventArgs z) {UpdateListState(e, z); }
  /// <summary>
  /// The running flag is cleared before the settings are saved, and the stored entity selection is
  /// dropped afterwards.
  /// </summary>
  public void ResetSessionAndClose(object e, EventArgs z) {App.Registry.PlotSettings2.IsPlotRunning = false;SaveSettings6();App.Registry.PlotSettings2.SelectedEntities = null;}
 public void OnHelpLinkClicked14(object e, LinkLabelLinkClickedEventArgs z) {HandleSupportLinkClick(e, z);}
  public void OnSettingsClick3(object e, EventArgs z) {HandleMoveUpClicked(e, z);}
 public void OnWebLinkClicked2(object e, LinkLabelLinkClickedEventArgs z) {OnLinkActivated(e, z);}
  public void OnBrowseClick9(object e, EventArgs z) {UpdateOutputLocation(e, z);}
  public void OnRefreshClick3(object e, EventArgs z) {OnSheetSetChanged(e, z);}
  public void LoadDefaults() {ResetPlotState2(); }
  public void SaveSettings5() { ReloadDefaults3(); }
  public void OnCheckChanged2(object e, EventArgs z) {OnRotationChanged3(e, z);}
 public void OnFilesDragEnter(object e, DragEventArgs z) { OnFilesDragDrop(e, z); }
  public void OnFilesDropped4(object e, DragEventArgs z) {OnPreviewDragDrop(e, z);}
  public void OnBrowseLayoutClick(object e, EventArgs z) {OnLayoutSettingsReset(e, z);}
  public void OnSelectAllClick9(object e, EventArgs z) { RefreshLayerCheckList();}
 public void OnIdleTick(object e, EventArgs z){}
  public void UpdateOutputSuffix(bool e, bool z, bool aa) { UpdatePlotOptions(e, z, aa);}
 public void OnStartClick2(object e, EventArgs z) {HandleSecondClick(e, z); }
 public void OnClosedCleanup2(object e, FormClosedEventArgs z) {HandleFormClosedCleanup(e, z);}
  public void OnCancelClick2(object e, EventArgs z) { HandleLoadClick2(e, z);}
  public void OnPanelDragOver(object e, DragEventArgs z) { }
  public void OnPanelDrop(object e, DragEventArgs z) { OnFileDragDrop2(e, z); }
  public string[] GetSelectedLayouts2() { return GetSourceNames(); }
  public void UpdateSheetFlags(bool e, bool z, bool aa) {UpdateToggleState(e,z,aa); }
  public void OnSaveClick7(object e, EventArgs z) {HandleOkClicked(e, z);}
  /// <summary>
  /// When the form is TopMost it is minimized first, because otherwise it would stay in front of
  /// the drawing window while the command runs. The command string is queued on the active
  /// document, so it runs after this handler returns. With no active document the call has nothing
  /// to act on.
  /// </summary>
  public void OnLaunchAutoCadClick(object e, EventArgs z) {if (TopMost == true) {WindowState = FormWindowState.Minimized;}Document aa = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;if (aa == null) {return;}aa.SendStringToExecute(Support.StringTable.GetCodePage(1726), true, false, false);}
 public void OnListChanged(object e, EventArgs z){HandlePanClick(e, z);}
  public void OnItemsDragEnter(object e, DragEventArgs z) {OnDragEnterFile(e, z);}
  public void OnItemsDragDrop2(object e, DragEventArgs z) {OnDragDrop(e, z);}
  public void OnSupportLinkClicked8(object e, LinkLabelLinkClickedEventArgs z) {OnTutorialLinkClicked2(e, z);}
  public void OnSheetDragDrop(object e, DragEventArgs z) {OnFileDragDrop3(e, z);}
  public void OnAddFolderClick(object e, EventArgs z) {RelayTick(e, z);}
  public void OnSortChanged4(object e, EventArgs z) {OnFormLoaded3(e, z);}
  public string[] GetOutputFormats() { return GetPlotDevices(); }
  public void OnPlotClick2(object e, EventArgs z) {OnMoveUpClick(e, z);}
  public void OnPreviewPaint7(object e, PaintEventArgs z) {OnPaintPreview2(e, z);}
  public void ClearPreview() { ReloadLayerSettings(); }
  public void OnPlotTypeChanged(object e, EventArgs z) {HandleFormatChanged(e, z);}
  public string[] GetPlotStyles() { return GetFileList(); }
  public void OnPageSetupClick3(object e, EventArgs z) {HandleAddClick3(e, z);}
  public void OnPaperSizeChanged11(object e, EventArgs z) {RefreshDeviceList(e, z);}
  public void OnOrientationChanged8(object e, EventArgs z) {OnBrowseClicked7(e, z);}
 public void OnScaleChanged9(object e, EventArgs z) {OnPlotStyleChanged5(e, z);}
 public void OnRemoveAllRequested(object e, EventArgs z) {OnSortClick3(e, z);}
 public void OnDeviceChanged8(object e, EventArgs z) {RefreshDeviceList(e, z);}
  public void OnMediaChanged(object e, EventArgs z) {OnScaleChanged4(e, z);}
  public void OnPlotAreaSelected(object e, EventArgs z) {OnPlotAreaChanged(e, z);}
  public void ApplyOptionsState(bool e, bool z, bool aa) { UpdateOptionsState(e, z, aa);}
  public void OnPenTableChanged7(object e, EventArgs z) { OnTrayIconClick(e, z);}
  public void OnQualityChanged(object e, EventArgs z) {OnDocumentDeactivated(e, z);}
  public void ReloadLayoutList() {LoadSettings(); }
  public void ResetFields() {ResetLayoutDefaults(); }
  public void RefreshSummary() {LoadSettings(); }
  public void ValidateInputs() {ResetPreview2(); }
  public void RebuildTree2() {RestoreWindowState(); }
  public void OnSheetSetDrop(object e, DragEventArgs z) {OnDeviceDrop(e, z);}
  public void ResetPreview3() { ClearPreview();}
  public void OnOpenFolderClick2(object e, EventArgs z) {OnLayoutChanged4(e, z);}
  public void OnFolderDrop3(object e, DragEventArgs z) {OnDropPlotFile(e, z);}
  public void OnCopyClick8(object e, EventArgs z) {OnCopyClick2(e, z);}
 /// <summary>
 /// This is the same toggle as ToggleExpandPanel but checks feature 1400, and both methods share
 /// isExpanded. Whichever one runs, it flips the same state.
 /// </summary>
 public void ToggleSummaryPanel(object e, EventArgs z){if (!Support.StringTable.IsFeatureEnabled(1400)) {if (isExpanded) {isExpanded = false;ItemsListView.Size = new Size(497, 319);expandButton.Location = new Point(506, 328);ItemsListView.Columns[0].Width = 80;ItemsListView.Columns[1].Width = 180;expandButton.Image = QuickPlot.Properties.Resources.ExpandTrue;detailsGroup.Visible = true;optionsGroup.Visible = true;} else {isExpanded = true;ItemsListView.Size = new Size(708, 319);expandButton.Location = new Point(682, 328);ItemsListView.Columns[0].Width = 150;ItemsListView.Columns[1].Width = 320;expandButton.Image = QuickPlot.Properties.Resources.ExpandFalse;detailsGroup.Visible = false;optionsGroup.Visible = false;}}}
  public void OnRemoveAllClick(object e, EventArgs z) {OnRemoveAllRequested(e, z);}
 public void OnPathDragDrop(object e, DragEventArgs z) {OnSelectionDragDrop(e, z);}
 public void OnStatusTick(object e, EventArgs z) {OnNameChanged3(e, z); }
  public string[] GetPlotDevices() { return GetFavoriteItems(); }
  public void OnRenameClick(object e, EventArgs z) {OnOrientationChanged(e, z);}
  public void OnSwatchPaint(object e, PaintEventArgs z) {RelayPaint(e, z);}
  public void OnApplyClick15(object e, EventArgs z) {OnApplyClick3(e, z);}
  public void OnLicenseLinkClicked(object e, LinkLabelLinkClickedEventArgs z) {OnSampleLinkClicked(e, z);}
  public void OnDocsLinkClicked5(object e, LinkLabelLinkClickedEventArgs z) {OnHelpLinkClicked8(e, z);}
  public void OnOpenClick5(object e, EventArgs z) {OnFinishClick(e, z);}
  public void SetFlags(bool e, bool z, bool aa) { ApplyFlags(e,z,aa);}
 /// <summary>
 /// The mouse position is turned into panel coordinates and checked against five 15-pixel squares:
 /// bottom-left (TipIndex 0), bottom-right (1), top-left (2), top-right (3) and centre (4). The
 /// bounds are exclusive, so a point on an edge, such as x = 15, matches no square. When no square
 /// matches, TipIndex keeps its last value, but the preview is redrawn either way.
 /// </summary>
 public void UpdateHoverZone(object e, EventArgs z) {if (Support.StringTable.IsFeatureEnabled(1404)) {Point aa = PreviewPanel.PointToClient(Control.MousePosition);if (aa.X > 0 && aa.X < 15 && aa.Y > 48 && aa.Y < 63) {TipIndex = 0;} else if (aa.X > 48 && aa.X < 63 && aa.Y > 48 && aa.Y < 63) {TipIndex = 1;} else if (aa.X > 0 && aa.X < 15 && aa.Y > 0 && aa.Y < 15) {TipIndex = 2;} else if (aa.X > 48 && aa.X < 63 && aa.Y > 0 && aa.Y < 15) {TipIndex = 3;} else if (aa.X > 24 && aa.X < 39 && aa.Y > 24 && aa.Y < 39) {TipIndex = 4;}RefreshPreview7();}}
  public void ClearSelection() { RefreshLayout3(); }
  public void RefreshDisplay2() { ApplyOptions(); }
 public void OnSampleLinkClicked(object e, LinkLabelLinkClickedEventArgs z) {HandleContactLinkClick2(e, z);}
 public void OnDroppedPaths(object e, DragEventArgs z) { HandleFilesDropped(e, z);}
 /// <summary>
 /// When feature 1408 is on, the title gets an extra suffix and every direct child control of both
 /// tabs is disabled. Controls nested inside groups are reached only through their disabled parent.
 /// </summary>
 public void OnLockUI(object e, EventArgs z) { if (Support.StringTable.IsFeatureEnabled(1408)) {this.Text += Support.StringTable.GetCodePage(1150);StatusLabel.Text = Support.StringTable.GetCodePage(1166);foreach (Control aa in OptionsTab.Controls) {aa.Enabled = false;}foreach (Control ab in MainTab.Controls) {ab.Enabled = false;}ClearSelection6();LoadSupportedFormats();RefreshFrameState();DisableLockedFeatures();OnLockedStateChanged(e, z);}}
  public void OnFormShown7(object e, EventArgs z) {HandleFiftyFourthClick(e, z); }
 /// <summary>
 /// Every layout's check state is flipped item by item. An empty list does nothing, because the
 /// loop bound is then -1.
 /// </summary>
 public void OnInvertSelectionClick(object e, EventArgs z) {for (int aa = 0; aa <= LayoutsCheckedList.Items.Count - 1; aa++) {if (LayoutsCheckedList.GetItemChecked(aa)) {LayoutsCheckedList.SetItemCheckState(aa, CheckState.Unchecked);} else {LayoutsCheckedList.SetItemCheckState(aa, CheckState.Checked);}}}
 public void OnOkClick3(object e, EventArgs z) {OnRefreshClick6(e, z);}
  public void ReloadCatalog() { ClearLayoutList(); }
  public void SaveCatalog() { SaveSettings6(); }
 /// <summary>
 /// The frame preview image depends on two choices: the multi-frame checkbox and the space radio
 /// (Model, CurrentLayoutRadio, or neither, which is treated as all). Any choice other than
 /// Model space forces the first checkbox on and AutoSaveCheck off, the same pairing that
 /// UpdateButtonStates uses.
 /// </summary>
 public void UpdatePreviewImage3(object e, EventArgs z) {if (!Support.StringTable.IsFeatureEnabled(1412)) {if (MultiFrameCheck.Checked) {if (ModelSpaceRadio.Checked) {FramePreview.Image = QuickPlot.Properties.Resources.SpaceModelMultiFrame;} else if (CurrentLayoutRadio.Checked) {FramePreview.Image = QuickPlot.Properties.Resources.SpaceLayoutMultiFrame;} else {FramePreview.Image = QuickPlot.Properties.Resources.SpaceAllMultiFrame;}} else {if (ModelSpaceRadio.Checked) {FramePreview.Image = QuickPlot.Properties.Resources.SpaceModelOneFrame;} else if (CurrentLayoutRadio.Checked) {FramePreview.Image = QuickPlot.Properties.Resources.SpaceLayoutOneFrame;} else {FramePreview.Image = QuickPlot.Properties.Resources.SpaceAllOneFrame;}}if (ModelSpaceRadio.Checked == false) {DefaultMediaRadio.Checked = true;AutoSaveCheck.Checked = false;}}}
  /// <summary>
  /// The browse button works only while the custom option is selected.
  /// </summary>
  public void OnRadioChanged(object e, EventArgs z) {BrowseButton3.Enabled = CustomRadio.Checked; }
 /// <summary>
 /// Unchecking the auto-default option always turns the primary checkbox back on. Checking it
 /// changes nothing.
 /// </summary>
 public void OnCheckAllChanged(object e, EventArgs z){if (AutoDefaultCheck.Checked != true) {PrimaryCheckBox.Checked = true;}}
  public void RedrawFrames() { DrawModelFrames(); }
 public void OnInputChanged(object e, EventArgs z) {OnHelpRequested6(e, z);}
  public string[] GetRecentFiles3() {return GetSelectedNames2();}
 public void OnRecentDrop(object e, DragEventArgs z) { OnPathDragDrop(e, z);}
 public void OnRecentClick(object e, EventArgs z) {OnListItemActivated(e, z); }
  public void OnValidateClick(object e, EventArgs z) {OnValidateInput(e, z);}
  public void OnHelpClick4(object e, EventArgs z) {OnOpenHelpFolderClicked(e, z);}
  public void OnTimerEmpty(object e, EventArgs z) {}
  public void OnTabSelected2(object e, EventArgs z) {OnLayoutsRefresh2(e, z);}
  public string[] GetFontNames() {return GetStyleNames3();}
  public void RefreshFonts() { OnCancelRequested(); }
  public void OnFontChanged7(object e, EventArgs z) {OnOpenClick(e, z); }
 /// <summary>
 /// Each of the eight true/false combinations of the three flags picks its own text, and the first
 /// nine characters of that text are drawn into a three-by-three grid of 15-pixel boxes. The boxes
 /// start at x = 10, 30 and 50 and at y = 0, 20 and 40, and each character sits 2 pixels right of
 /// its box's left edge. Drawing goes straight onto the panel through CreateGraphics, so the next
 /// repaint of that panel covers it. The two small arrows near the bottom-left corner are drawn
 /// last, each with its own label text.
 /// </summary>
 public void DrawFlagIndicator(bool e, bool z, bool aa) { if (Support.StringTable.IsFeatureEnabled(1416)) {} else {string ab = Support.StringTable.GetCodePage(49);if (e && z != false && aa != false) {ab = Support.StringTable.GetCodePage(624);} else if (e && z != false && aa == false) {ab = Support.StringTable.GetCodePage(646);} else if (e && z == false && aa != false) {ab = Support.StringTable.GetCodePage(668);} else if (e && z == false && aa == false) {ab = Support.StringTable.GetCodePage(690);} else if (e == false && z != false && aa != false) {ab = Support.StringTable.GetCodePage(712);} else if (e == false && z != false && aa == false) {ab = Support.StringTable.GetCodePage(734);} else if (e == false && z == false && aa != false) {ab = Support.StringTable.GetCodePage(756);} else if (e == false && z == false && aa == false) {ab = Support.StringTable.GetCodePage(778);}Graphics ac = PreviewPanel2.CreateGraphics();ac.Clear(BackColor);Font ad = new Font(Support.StringTable.GetCodePage(800), 9);float ae = 2;ac.DrawString(ab[0].ToString(), ad, Brushes.Black, 10f + ae, 0);ac.DrawString(ab[1].ToString(), ad, Brushes.Black, 30f + ae, 0);ac.DrawString(ab[2].ToString(), ad, Brushes.Black, 50f + ae, 0);ac.DrawString(ab[3].ToString(), ad, Brushes.Black, 10f + ae, 20f);ac.DrawString(ab[4].ToString(), ad, Brushes.Black, 30f + ae, 20f);ac.DrawString(ab[5].ToString(), ad, Brushes.Black, 50f + ae, 20f);ac.DrawString(ab[6].ToString(), ad, Brushes.Black, 10f + ae, 40f);ac.DrawString(ab[7].ToString(), ad, Brushes.Black, 30f + ae, 40f);ac.DrawString(ab[8].ToString(), ad, Brushes.Black, 50f + ae, 40f);ac.DrawRectangle(Pens.Black, new Rectangle(10, 0, 15, 15));ac.DrawRectangle(Pens.Black, new Rectangle(30, 0, 15, 15));ac.DrawRectangle(Pens.Black, new Rectangle(50, 0, 15, 15));ac.DrawRectangle(Pens.Black, new Rectangle(10, 20, 15, 15));ac.DrawRectangle(Pens.Black, new Rectangle(30, 20, 15, 15));ac.DrawRectangle(Pens.Black, new Rectangle(50, 20, 15, 15));ac.DrawRectangle(Pens.Black, new Rectangle(10, 40, 15, 15));ac.DrawRectangle(Pens.Black, new Rectangle(30, 40, 15, 15));ac.DrawRectangle(Pens.Black, new Rectangle(50, 40, 15, 15));ac.DrawLine(Pens.Black, 5, 60, 5, 45);ac.DrawLine(Pens.Black, 5, 45, 6, 47);ac.DrawLine(Pens.Black, 5, 45, 4, 47);ac.DrawString(Support.StringTable.GetCodePage(814), ad, Brushes.Black, 0, 30);ac.DrawLine(Pens.Black, 5, 60, 20, 60);ac.DrawLine(Pens.Black, 20, 60, 18, 59);ac.DrawLine(Pens.Black, 20, 60, 18, 61);ac.DrawString(Support.StringTable.GetCodePage(820), ad, Brushes.Black, 20f, 52);}}
  /// <summary>
  /// Selections 0, 1 and 2 lock both entry fields, and any other selection unlocks them. Only
  /// selections above 3 fill the fields, by splitting the combo text at ':' into the part before
  /// and the part after. For example, "1:50" gives "1" and "50". Selection 3 unlocks the fields but
  /// leaves their text as it was.
  /// </summary>
  public void OnRangeChanged(object e, EventArgs z) { if (Support.StringTable.IsFeatureEnabled(1420)) {} else {bool aa = ModeComboBox.SelectedIndex != 0 && ModeComboBox.SelectedIndex != 1 && ModeComboBox.SelectedIndex != 2;ScaleNumeratorTextBox.Enabled = aa;AmountTextBox.Enabled = aa;if (ModeComboBox.SelectedIndex > 3) {string[] ab;char[] ac = new char[1];ac[0] = ':';ab = ModeComboBox.Text.Split(ac);ScaleNumeratorTextBox.Text = ab[0];AmountTextBox.Text = ab[1];}}}
 public void OnLegendPaint(object e, PaintEventArgs z) { PaintThirdPreview(e, z); }
  public string[] GetTemplateNames2() {return GetCheckedLayouts3();}
  public void OnTemplateSelected(object e, EventArgs z) {OnResetLayoutClicked(e, z);}
 public void OnFormatSelected(object e, EventArgs z) {OnFormatChanged(e, z);}
}
}
