/*
 * Handles events and helper calls for a plot-settings form inside AutoCAD. Most public members are
 * one-line relays that pass their arguments, or nothing, to another member of the class. A few do
 * their own work: locking the form's tabs when it is shown, hit-testing the mouse over the preview
 * panel to set TipIndex, keeping an output-location combo box and its path label in step, opening
 * an update link, and enabling or disabling option controls from check-box states. Several of
 * these paths run only when, or only unless, a numbered Support.StringTable feature flag is
 * enabled. Settings are read from and written to App.Registry.PlotSettings2.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using System.Diagnostics.CodeAnalysis;
using System.Management;
using System.ServiceModel;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.EditorInput;
using System.Runtime.CompilerServices;
using System.Security;
namespace TextDecoding
{
public partial class PlotSettingsForm : System.Windows.Forms.Form
{
/// <summary>
/// Like most handlers in this class, this adds no logic and forwards sender and args unchanged, so
/// the real behavior lives in the target; some targets are relays themselves, for example
/// OnDownloadButtonClick to OnDownloadClick to OnSaveClicked8.
/// </summary>
public void OnPageOneLoad(object sender, EventArgs args)
{
OnRemoveItemClicked(sender, args);
}
public void OnPageTwoLoad(object sender, EventArgs args)
{
OnSettingsShown(sender, args);
}
public void OnBackClick2(object sender, EventArgs args)
{
OnFormLoad2(sender, args);
}
public void OnLinkClicked(object sender, LinkLabelLinkClickedEventArgs args)
{
OnManualLinkClicked2(sender, args);
}
public void OnValidateInput2(object sender, EventArgs args)
{
OnSecondarySourceToggled(sender, args);
}
public void OnSelectionChanged10(object sender, EventArgs args)
{
OnPlotterListChanged(sender, args);
}
public void OnRefreshRequest(object sender, EventArgs args)
{
OnPreviewPaneClick(sender, args);
}
public void OnButtonPaint(object sender, PaintEventArgs args)
{
OnPaintHeader(sender, args);
}
public void OnConfigLoad(object sender, EventArgs args)
{
HandleCheckClick(sender, args);
}
public void OnFormShown(object sender, EventArgs args)
{
// When feature 1888 is enabled the handler returns at once and nothing below runs;
// OnSecondFormShown holds the same steps behind the opposite test on a different flag.
if(Support.StringTable.IsFeatureEnabled(1888))
{return;}
// Uses += on the caption, so each run appends the string-table entry again.
this.Text += Support.StringTable.GetCodePage(1150);
StatusLabel.Text = Support.StringTable.GetCodePage(1166);
// Disables only the direct children of both tabs; WinForms also treats controls nested inside a
// disabled container as disabled.
foreach(Control control in OptionsTab.Controls)
{
control.Enabled = false;
}
foreach(Control control in MainTab.Controls)
{
control.Enabled = false;
}
// These calls run after the blanket disable, so any control they enable again stays enabled.
ClearSelection6();
LoadSupportedFormats();
RefreshFrameState();
DisableLockedFeatures();
OnLockedStateChanged(sender, args);
}
public void OnApplyClick14(object sender, EventArgs args)
{
OnLayoutRequested(sender, args);
}
public void OnResetClick6(object sender, EventArgs args)
{
OnDeleteClick5(sender, args);
}
public void OnToggleClick(object sender, EventArgs args)
{
HandleSearchTextChanged(sender, args);
}
public void OnTimerTick7(object sender, EventArgs args)
{
OnNameChanged2(sender, args);
}
public void OnCheckedChanged4(object sender, EventArgs args)
{
HandleLayoutChanged2(sender, args);
}
public void OnDownloadClick(object sender, EventArgs args)
{
OnSaveClicked8(sender, args);
}
public void OnStartClick3(object sender, EventArgs args)
{
HandleStartClick(sender, args);
}
public void OnOpenClick(object sender, EventArgs args)
{
RelayOpen(sender, args);
}
public void OnRefreshView(object sender, EventArgs args)
{
OnRefreshAllClicked(sender, args);
}
public bool TryApplyKey(string key)
{
try
{
App.Registry.PlotSettings2.PlotJobs = PlotPaperSizes.PlotPaperCatalog.MediaNameRoute33(key);
return true;
}
catch(System.Exception)
{
}return false;
}
public void ReloadState()
{
RebuildItemList();
}
public void OnDeleteClick(object sender, EventArgs args)
{
OnSortByDateClick(sender, args);
}
public void OnPanelMouseMove(object sender, EventArgs args)
{
if(Support.StringTable.IsFeatureEnabled(1892))
{
// Control.MousePosition is in screen coordinates, so it is converted to the panel's client area
// before testing regions.
Point position = PreviewPanel.PointToClient(Control.MousePosition);
// All bounds are exclusive, giving five 14×14 pixel zones: bottom-left 0, bottom-right 1, top-left
// 2, top-right 3, centre 4 (client Y grows downward). Example: (5, 55) gives 0 and (30, 30) gives
// 4, while (15, 55) matches nothing.
if(position.X > 0 && position.X < 15 && position.Y > 48 && position.Y < 63)
{
TipIndex = 0;
}
else if(position.X > 48 && position.X < 63 && position.Y > 48 && position.Y < 63)
{
TipIndex = 1;
}
else if(position.X > 0 && position.X < 15 && position.Y > 0 && position.Y < 15)
{
TipIndex = 2;
}
else if(position.X > 48 && position.X < 63 && position.Y > 0 && position.Y < 15)
{
TipIndex = 3;
}
else if(position.X > 24 && position.X < 39 && position.Y > 24 && position.Y < 39)
{
TipIndex = 4;
}
// Runs on every move while the flag is on, even when no zone matched; TipIndex then keeps its
// previous value.
RefreshPreview7();
}
}
public void OnConfirmCheckChanged(object sender, EventArgs args)
{
// Only unchecking AutoDefaultCheck forces PrimaryCheckBox on; checking it leaves PrimaryCheckBox
// as it is.
if(!AutoDefaultCheck.Checked)
{
PrimaryCheckBox.Checked = true;
}
}
public void OnLayerToggleClick(object sender, EventArgs args)
{
OnLayerToggle(sender, args);
}
public void OnOpenFileClick(object sender, EventArgs args)
{
OnPaperSizeChanged4(sender, args);
}
public void OnFilterChanged7(object sender, EventArgs args)
{
HandleFilterChanged(sender, args);
}
public void OnColumnClick2(object sender, EventArgs args)
{
RelayColumnClick(sender, args);
}
public void OnLoadItems(object sender, EventArgs args)
{
OnCloseClick2(sender, args);
}
public void OnDoubleClick(object sender, EventArgs args)
{
OnScaleChanged7(sender, args);
}
public void OnPanelPaint2(object sender, PaintEventArgs args)
{
OnSwatchPaint(sender, args);
}
public void OnFormClosed8(object sender, FormClosedEventArgs args)
{
OnFormClosing(sender, args);
}
public void OnEnterPressed(object sender, EventArgs args)
{
RelayLoad(sender, args);
}
public void OnCloseClick6(object sender, EventArgs args)
{
OnApplyClick11(sender, args);
}
public void OnFileDragDrop(object sender, DragEventArgs args)
{
OnFilesDropped3(sender, args);
}
public void OnPreviewClick2(object sender, EventArgs args)
{
OnMappingChanged(sender, args);
}
public void OnDownloadButtonClick(object sender, EventArgs args)
{
OnDownloadClick(sender, args);
}
public void ResetLayout()
{
LoadDefaultPlotSettings();
}
public void OnSettingsClick2(object sender, EventArgs args)
{
OnSheetFilterChanged(sender, args);
}
public void OnUndoClick5(object sender, EventArgs args)
{
OnDetailsClick2(sender, args);
}
public void OnRedoClick2(object sender, EventArgs args)
{
OnMoveUpClick7(sender, args);
}
public void OnModeChanged6(object sender, EventArgs args)
{
// SelectedIndex 0 passes true for both view flags, 1 only the first, 2 only the second, and any
// other index, including -1, neither.
UpdateDiagram(DefaultModeRadio.Checked, ViewCombo.SelectedIndex == 0 || ViewCombo.SelectedIndex == 1, ViewCombo.SelectedIndex == 0 || ViewCombo.SelectedIndex == 2);
}
public void OnMoveUpClick11(object sender, EventArgs args)
{
HandleUseDefaultChanged(sender, args);
}
public void OnPreviewRequested(object sender, EventArgs args)
{
RelayPreview(sender, args);
}
public void OnPlotOptionClick(object sender, EventArgs args)
{
PlotAndClose();
}
public void OnInsertClick(object sender, EventArgs args)
{
OnPresetSelected(sender, args);
}
public void OnRemoveClick(object sender, EventArgs args)
{
HandleRemoveClick(sender, args);
}
public void OnResetButtonClick(object sender, EventArgs args)
{
OnResetClick10(sender, args);
}
public void PersistState()
{
SaveState();
}
public void OnTopMostChanged3(object sender, EventArgs args)
{
TopMost = TopMostCheck.Checked;
}
public string[] GetRecentFiles()
{
return GetLayerNames();
}
public void OnListViewLoad(object sender, EventArgs args)
{
// Clearing the sorter stops the ListView from re-sorting items, so the order set by the attached
// mover is kept.
ItemsListView.ListViewItemSorter = null;
ListViewReordering.ListViewItemMover.Attach(ItemsListView);
}
public void OnUnitsSelected(object sender, EventArgs args)
{
OnUnitsChanged10(sender, args);
}
public void ApplyControlStates(bool first, bool second, bool third)
{
SetControlStates(first, second, third);
}
public void OnSaveAsClick4(object sender, EventArgs args)
{
OnBrowseClick16(sender, args);
}
public void OnPrintClick4(object sender, EventArgs args)
{
OnPrintClicked2(sender, args);
}
public void OnFormClosing(object sender, FormClosedEventArgs args)
{
HandleFormClosing2(sender, args);
}
public void OnExitClick(object sender, EventArgs args)
{
HandleExitClick(sender, args);
}
public void OnWebsiteLinkClicked4(object sender, LinkLabelLinkClickedEventArgs args)
{
HelpLinkLabel.LinkVisited = false;
// Clears the visited state before launching, so the link keeps its unvisited colour; the label's
// own text is passed to Process.Start.
System.Diagnostics.Process.Start(HelpLinkLabel.Text);
}
public void OnHelpLinkClick2(object sender, EventArgs args)
{
HandleTimerTick6(sender, args);
}
public void OnWebsiteLinkActivated(object sender, LinkLabelLinkClickedEventArgs args)
{
OnWebsiteLinkClicked(sender, args);
}
public void ReloadConfig()
{
SaveSettings2();
}
public void OnBorderPaint(object sender, PaintEventArgs args)
{
DrawPreview(sender, args);
}
public void OnUpdateClick(object sender, EventArgs args)
{
OnPreviewChanged5(sender, args);
}
public void OnAllowCustomChanged(object sender, EventArgs args)
{
// Checking AllowCustomCheck disables these five controls and unchecking enables them again.
bool enabled = !AllowCustomCheck.Checked;
ModeCombo.Enabled = enabled;
NameTextBox2.Enabled = enabled;
LabelTextBox.Enabled = enabled;
CustomScaleLabel.Enabled = enabled;
CaptionLabel.Enabled = enabled;
}
public void SetPlotFlags(bool first, bool second, bool third)
{
ApplyPlotFlags(first, second, third);
}
public void OnKeyChanged(object sender, EventArgs args)
{
OnMoveUpClick3(sender, args);
}
public void RelayThirtyEighthClick(object sender, EventArgs args)
{
HandleThirtyEighthClick(sender, args);
}
public void ResetDefaults8()
{
UpdateButtons();
}
public void OnOptionsChanged8(object sender, EventArgs args)
{
// The paper-space check is usable when either source check is on; the block name box and browse
// button also need the paper-space check itself to be checked.
PlotPaperSpaceCheck.Enabled = AutoCheckBox.Checked || AlternateSourceCheck.Checked;
BlockNameTextBox.Enabled = System.Convert.ToBoolean((AutoCheckBox.Checked || AlternateSourceCheck.Checked) && PlotPaperSpaceCheck.Checked);
BrowseButton.Enabled = System.Convert.ToBoolean((AutoCheckBox.Checked || AlternateSourceCheck.Checked) && PlotPaperSpaceCheck.Checked);
}
public void ClearLog()
{
ResetCatalog();
}
public void OnResetAllClick(object sender, EventArgs args)
{
OnResetClick11(sender, args);
}
public void OnFolderDrop(object sender, DragEventArgs args)
{
OnDropGroup(sender, args);
}
public void OnItemDrop(object sender, DragEventArgs args)
{
OnFileDropped4(sender, args);
}
public void OnSelectAllClick5(object sender, EventArgs args)
{
OnSelectAllClicked2(sender, args);
}
public void OnInvertSelection(object sender, EventArgs args)
{
OnApplyClick10(sender, args);
}
/// <summary>
/// Does nothing when raised.
/// </summary>
public void OnIdleTick4(object sender, EventArgs args)
{
}
public void OnScrollChanged2(object sender, EventArgs args)
{
OnOptionsChanged4(sender, args);
}
public void OnResizeEnd2(object sender, EventArgs args)
{
HandleFiftySecondClick(sender, args);
}
public void OnDragEnter2(object sender, DragEventArgs args)
{
}
public void OnUpdateLinkClicked3(object sender, LinkLabelLinkClickedEventArgs args)
{
try
{
// Three outcomes: an empty result shows the fallback message, a result starting with the
// string-table prefix is launched, and any other text is shown as the message body.
string url = HelpLinks.HelpUrlProvider.GetUpdateUrl();
if(url != "")
{
if(url.StartsWith(Support.StringTable.GetCodePage(1364)))
{
System.Diagnostics.Process.Start(url);
}
else
{
MessageBox.Show(url, Support.StringTable.GetCodePage(1376));
}
}
else
{
MessageBox.Show(Support.StringTable.GetCodePage(1384), Support.StringTable.GetCodePage(1376));
}
}
catch(System.Exception)
{
// Any exception, from fetching the URL or starting the process, falls back to the same message as
// an empty URL.
MessageBox.Show(Support.StringTable.GetCodePage(1384), Support.StringTable.GetCodePage(1376));
}
}
public void OnInputTextChanged(object sender, EventArgs args)
{
HandleTextChanged2(sender, args);
}
public void OnHeaderClick(object sender, EventArgs args)
{
OnDocumentChanged2(sender, args);
}
public void OnStatusUpdate(object sender, EventArgs args)
{
OnPlotTypeChanged2(sender, args);
}
public void OnTemplateChosen(object sender, EventArgs args)
{
OnTemplateSelected(sender, args);
}
public void OnPenTablePaint(object sender, PaintEventArgs args)
{
OnPaintPenTable(sender, args);
}
public void OnLanguageChanged4(object sender, EventArgs args)
{
OnPreviewSizeChanged(sender, args);
}
public void OnAutoSaveTick(object sender, EventArgs args)
{
SaveSettings6();
}
public void OnSecondFormShown(object sender, EventArgs args)
{
// Runs the same locking steps as OnFormShown, but only when feature 1896 is enabled instead of
// returning early.
if(Support.StringTable.IsFeatureEnabled(1896))
{
this.Text += Support.StringTable.GetCodePage(1150);
StatusLabel.Text = Support.StringTable.GetCodePage(1166);
foreach(Control control in OptionsTab.Controls)
{
control.Enabled = false;
}
foreach(Control control in MainTab.Controls)
{
control.Enabled = false;
}
ClearSelection6();
LoadSupportedFormats();
RefreshFrameState();
DisableLockedFeatures();
OnLockedStateChanged(sender, args);
}
}
public void OnRefreshClick14(object sender, EventArgs args)
{
OnUpdateClick(sender, args);
}
public void OnCollapseClick(object sender, EventArgs args)
{
HandlePurgeClick(sender, args);
}
public void OnSetupClosed(object sender, FormClosedEventArgs args)
{
HandleCloseSave(sender, args);
}
public void ResetView4()
{
ResetPaperDefaults();
}
public void OnLocationSelected(object sender, EventArgs args)
{
// OnLocationRefresh has the same body, but it returns early when feature 1904 is enabled, while
// this handler runs only when feature 1900 is enabled.
if(Support.StringTable.IsFeatureEnabled(1900))
{
// The path label is hidden only for index 0, whose text is also cleared below.
StatusLabel2.Visible = !(LocationComboBox.SelectedIndex == 0);
string documentsPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
string desktopPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory);
if(LocationComboBox.SelectedIndex == 0)
{
StatusLabel2.Text = "";
}
else if(LocationComboBox.SelectedIndex == 1)
{
StatusLabel2.Text = documentsPath;
}
else if(LocationComboBox.SelectedIndex == 2)
{
StatusLabel2.Text = desktopPath;
}
else {
if(LocationComboBox.SelectedIndex == 3)
{
// When the sender's text equals this string-table entry, no dialog opens, so indexes 3 and 4 leave
// the label unchanged.
if(sender.ToString() != Support.StringTable.GetCodePage(1124))
{
if(FolderBrowser.ShowDialog() == DialogResult.OK)
{
// Trailing backslashes are removed so the path can match GetFolderPath results, which have none;
// for example "C:\Users\x\Desktop\" becomes "C:\Users\x\Desktop". If the dialog is cancelled, the
// label keeps its earlier text.
StatusLabel2.Text = FolderBrowser.SelectedPath.TrimEnd('\\');
}
// Sets the combo to whichever preset matches the path just chosen; if none matches, index 3 stays
// selected.
if(StatusLabel2.Text == documentsPath)
{
LocationComboBox.SelectedIndex = 1;
}
else if(StatusLabel2.Text == desktopPath)
{
LocationComboBox.SelectedIndex = 2;
}
else if(StatusLabel2.Text == "")
{
LocationComboBox.SelectedIndex = 0;
}
else if(StatusLabel2.Text.IndexOf(Support.StringTable.GetCodePage(1144)) != -1)
{
LocationComboBox.SelectedIndex = 4;
}
}
}
else if(LocationComboBox.SelectedIndex == 4)
{
if(sender.ToString() != Support.StringTable.GetCodePage(1124))
{
// OutputFileName is read before and after the modal picker, so the label shows the stored value as
// it stands once the dialog closes.
StatusLabel2.Text = App.Registry.PlotSettings2.OutputFileName;
Dialogs2.PathPickerForm picker = new Dialogs2.PathPickerForm();
Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(picker);
StatusLabel2.Text = App.Registry.PlotSettings2.OutputFileName;
}
}
}
}
}
public void OnFileDropped2(object sender, DragEventArgs args)
{
OnFileDragOver(sender, args);
}
public void OnVersionClick(object sender, EventArgs args)
{
HandleUndoClick3(sender, args);
}
public void OnAboutClick2(object sender, EventArgs args)
{
RelayLoadSettings(sender, args);
}
public void OnLocationRefresh(object sender, EventArgs args)
{
if(Support.StringTable.IsFeatureEnabled(1904))
{return;}
// Body is identical to OnLocationSelected; see the notes there for the index cases and the sender
// check.
StatusLabel2.Visible = !(LocationComboBox.SelectedIndex == 0);
string documentsPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
string desktopPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory);
if(LocationComboBox.SelectedIndex == 0)
{
StatusLabel2.Text = "";
}
else if(LocationComboBox.SelectedIndex == 1)
{
StatusLabel2.Text = documentsPath;
}
else if(LocationComboBox.SelectedIndex == 2)
{
StatusLabel2.Text = desktopPath;
}
else {
if(LocationComboBox.SelectedIndex == 3)
{
if(sender.ToString() != Support.StringTable.GetCodePage(1124))
{
if(FolderBrowser.ShowDialog() == DialogResult.OK)
{
StatusLabel2.Text = FolderBrowser.SelectedPath.TrimEnd('\\');
}
if(StatusLabel2.Text == documentsPath)
{
LocationComboBox.SelectedIndex = 1;
}
else if(StatusLabel2.Text == desktopPath)
{
LocationComboBox.SelectedIndex = 2;
}
else if(StatusLabel2.Text == "")
{
LocationComboBox.SelectedIndex = 0;
}
else if(StatusLabel2.Text.IndexOf(Support.StringTable.GetCodePage(1144)) != -1)
{
LocationComboBox.SelectedIndex = 4;
}
}
}
else if(LocationComboBox.SelectedIndex == 4)
{
if(sender.ToString() != Support.StringTable.GetCodePage(1124))
{
StatusLabel2.Text = App.Registry.PlotSettings2.OutputFileName;
Dialogs2.PathPickerForm picker = new Dialogs2.PathPickerForm();
Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(picker);
StatusLabel2.Text = App.Registry.PlotSettings2.OutputFileName;
}
}
}
}
public void OnDetailsClick6(object sender, EventArgs args)
{
OnStyleTableChanged(sender, args);
}
public string[] GetFavoriteItems()
{
return GetDocumentNames();
}
public void OnNewTabClick(object sender, EventArgs args)
{
HandleThirtySeventhClick(sender, args);
}
public void OnDuplicateClick2(object sender, EventArgs args)
{
OnMoveDownClick2(sender, args);
}
public void OnPrevPageClick(object sender, EventArgs args)
{
OnStartClick(sender, args);
}
public void OnNextPageClick(object sender, EventArgs args)
{
OnCustomScaleClick(sender, args);
}
public void ConfigureOpenDialog2(object sender, EventArgs args)
{
// Multiselect lets several files be picked at once, and RestoreDirectory puts the process's
// current directory back after the dialog closes.
SourceFileDialog.InitialDirectory = "";
SourceFileDialog.Filter = Support.StringTable.GetCodePage(1578);
SourceFileDialog.FilterIndex = 0;
SourceFileDialog.RestoreDirectory = true;
SourceFileDialog.Multiselect = true;
}
public void OnDragOverPanel(object sender, DragEventArgs args)
{
HandleDragDrop(sender, args);
}
}
}
