/*
 * Partial WinForms dialog code that wires event handlers for a plot settings form. Most handlers
 * forward the same sender and arguments to another member of the form. A few methods do real work:
 * they fill combo boxes from PlotPaperCatalog, rebuild a mode list around a modal SelectionDialog
 * through PlotSettings2.PlotFileList, pick a block in the active AutoCAD drawing, draw a
 * three-flag grid preview, keep list buttons in step with the selection, and refresh the category,
 * plot-to-file and paper-unit controls. Much of this work is gated by
 * StringTable.IsFeatureEnabled: some bodies run only when a feature is enabled, others only when
 * it is not.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.PlottingServices;
using Microsoft.Win32;
using Support;
using PlotPaperSizes;
using App.Registry;
using ItemPicker;
using ImageResources;
using ListViewReordering;
namespace TextDecoding
{
    public partial class PlotSettingsForm : Form
    {

		public void OnPresetChanged3(object e,EventArgs z)
{UpdateScaleInputs(e, z);}

		public void OnDeviceChanged10(object e,EventArgs z)
{OnItemActivated(e,z);}

		/// <summary>
		/// Several handlers share a target: this one and OnStyleSheetChanged5 both go to
		/// RefreshDeviceList, and other pairs below share LoadSettings, PlotAndClose or
		/// OnHelpLinkClicked2.
		/// </summary>
		public void OnStyleChanged(object e,EventArgs z)
{RefreshDeviceList(e, z);}

		public void RefreshPlotStyles2()
{ClearPreview3();}

		public void OnLayoutDragDrop(object e,EventArgs z)
{OnLayoutChecked2(e,z);}

		public void OnBlockPicked(object e,EventArgs z)
{HandleSixtySeventhClick(e,z);}

		public void OnScopeChanged2(object e,EventArgs z)
{UpdateFormatOptions(e, z);}

		public void OnMoveUpClicked3(object e,EventArgs z)
{OnPlotStyleChanged10(e,z);}

		public void OnMoveDownClicked2(object e,EventArgs z)
{OnRefreshClick8(e,z);}

		public void OnAddClicked2(object e,EventArgs z)
{HandleFilesDropped(e, z);}

		public string[]GetFileNames3()
{return GetPlotStyles();}

		public void OnPreviewChanged6(object e,EventArgs z)
{OnRowSelected2(e,z);}

		public void OnSheetFilterChanged(object e,EventArgs z)
{OnClearClick4(e,z);}

		public string[]GetLayoutNames4()
{return GetCheckedItems3();}

		/// <summary>
		/// The form's TopMost property simply mirrors the checkbox on every change.
		/// </summary>
		public void OnTopMostToggled(object e,EventArgs z)
{TopMost=TopMostCheck.Checked;}

		/// <summary>
		/// SaveSettings6 runs after IsPlotRunning is already false but while SelectedEntities still
		/// holds its value, and that value is cleared only afterwards.
		/// </summary>
		public void OnResetClicked3(object e,EventArgs z)
{PlotSettings2.IsPlotRunning=false;SaveSettings6();PlotSettings2.SelectedEntities=null;}

		/// <summary>
		/// The lists are filled only when feature 1860 is not enabled. Items are appended without
		/// clearing, so each call adds the catalog entries again.
		/// </summary>
		public void LoadDeviceLists()
{if(StringTable.IsFeatureEnabled(1860))
{}

else
{

// BeginUpdate/EndUpdate suspend repainting while the entries are added one at a time.
TypeComboBox.BeginUpdate();

foreach(string deviceName in PlotPaperCatalog.PlotOptionRoute81())
{TypeComboBox.Items.Add(deviceName);}

TypeComboBox.EndUpdate();

LanguageCombo.BeginUpdate();

foreach(string optionName in PlotPaperCatalog.PlotOptionRoute42())
{LanguageCombo.Items.Add(optionName);}

LanguageCombo.EndUpdate();}
}

		public void RebuildPreviewImage2()
{RefreshLayerSet();}

		public void OnPreviewClicked(object e,EventArgs z)
{OnBlockChosen(e,z);}

		public void OnSettingsLoaded4(object e,EventArgs z)
{OnFilterChanged2(e,z);}

		public void OnFileSelectionChanged(object e,EventArgs z)
{UpdateListState(e, z);}

		public void OnSaveClicked4(object e,EventArgs z)
{OnScaleChanged16(e,z);}

		public void OnCancelClicked(object e,EventArgs z)
{OnCloseClicked(e, z);}

		/// <summary>
		/// Several handlers (here and at 117, 155, 617, 650) run the same ItemsListView relay.
		/// </summary>
		public void OnListViewRefresh(object e,EventArgs z)
{ListViewItemMover.RelayToRemoveSelectionAF(ItemsListView);}

		/// <summary>
		/// Only unchecking AutoDefaultCheck has an effect: it forces PrimaryCheckBox on. Checking
		/// it leaves PrimaryCheckBox as it is.
		/// </summary>
		public void OnAutoFillToggled(object e,EventArgs z)
{if(!AutoDefaultCheck.Checked)
{PrimaryCheckBox.Checked=true;}
}

		public void OnListRefreshRequested(object e,EventArgs z)
{ListViewItemMover.RelayToRemoveSelectionAF(ItemsListView);}

		public void OnHelpLinkClicked8(object e,LinkLabelLinkClickedEventArgs z)
{OnSupportLinkClicked6(e,z);}

		public void OnApplyClicked3(object e,EventArgs z)
{OnInsertClick(e,z);}

		public void OnFormClosed6(object e,FormClosedEventArgs z)
{ClearSelectionOnClose(e,z);}

		public void OnSelectAllLayoutsClicked(object e,EventArgs z)
{
// Every item in LayoutsCheckedList is set to Unchecked. On an empty list the loop body never runs.
for(int i = 0;i<=LayoutsCheckedList.Items.Count-1;i++)
{

LayoutsCheckedList.SetItemCheckState(i,CheckState.Unchecked);}
}

		public void ClearPreviewState()
{ClearLayouts();}

		public void OnFilesDragEnter2(object e,DragEventArgs z)
{OnSheetDragDrop(e,z);}

		/// <summary>
		/// An intentionally empty handler.
		/// </summary>
		public void OnNoOpClicked(object e,EventArgs z)
{}

		public void OnFilesDragDrop2(object e,DragEventArgs z)
{OnFileDropped2(e,z);}

		public void CollectPlotOptions()
{PlotAndClose();}

		public void OnLayoutDragOver(object e,DragEventArgs z)
{OnDropCompleted(e,z);}

		public void OnSortClicked(object e,EventArgs z)
{ListViewItemMover.RelayToRemoveSelectionAF(ItemsListView);}

		public void OnSearchTextChanged(object e,EventArgs z)
{OnDeleteClick2(e,z);}

		public void OnPresetEditClicked(object e,EventArgs z)
{if(StringTable.IsFeatureEnabled(1864))
{}

else
{

ModeComboBox.BeginUpdate();

// This requires an item to be selected, because SelectedItem.ToString() is called without a null
// check.
string selectedText=ModeComboBox.SelectedItem.ToString();

// The first four items stay fixed, and the entries from index 4 on are copied out. The length is
// Count-4, so 7 items give an array of 3 holding items 4, 5 and 6. With fewer than four items the
// length would be negative.
PlotSettings2.PlotFileList=new string[ModeComboBox.Items.Count-5+1];

for(int i = 0;i<=PlotSettings2.PlotFileList.Length-1;i++)
{

PlotSettings2.PlotFileList[i]=ModeComboBox.Items[i+4].ToString();}

// After the modal SelectionDialog returns, whatever PlotSettings2.PlotFileList holds becomes the
// new tail of the list.
Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(new SelectionDialog());

// Everything past the four fixed entries is removed before the array is appended back.
while(ModeComboBox.Items.Count>4)
{

ModeComboBox.Items.RemoveAt(4);}

ModeComboBox.Items.AddRange(PlotSettings2.PlotFileList);

foreach(string item in ModeComboBox.Items)
{

// If the earlier selection still exists, its text is restored. EndUpdate must be called on this
// early-return path too, or the combo would stay frozen.
if(item==selectedText)
{

ModeComboBox.Text=selectedText;
ModeComboBox.EndUpdate();
return;}

}





// When the earlier selection was dropped, the index falls back to 3, which is the last fixed
// entry.
ModeComboBox.SelectedIndex=3;

ModeComboBox.EndUpdate();}
}

		public void OnPresetsLoaded(object e,EventArgs z)
{OnNoteChanged2(e,z);}

		public void OnDialogClosed(object e,FormClosedEventArgs z)
{PlotSettings2.SelectedEntities=null;}

		public void OnLoadClicked(object e,EventArgs z)
{LoadSettings();}

		public void OnDownloadClicked(object e,EventArgs z)
{OnResizeForm(e,z);}

		public void OnPickBlockClicked(object e,EventArgs z)
{if(StringTable.IsFeatureEnabled(1868))
{}

else
{

// The form is hidden so the user can select objects in the drawing, and it is shown again once the
// selection ends.
this.Visible=false;

Document doc=Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
Database db=doc.Database;

using(Transaction tr=db.TransactionManager.StartTransaction())
{

TypedValue[]filList=new TypedValue[1];

// The filter tests the DXF start (entity type) code against a value taken from StringTable.
filList.SetValue(new TypedValue((int)DxfCode.Start,StringTable.GetCodePage(1198)),0);

SelectionFilter filter=new SelectionFilter(filList);

PromptSelectionResult selectionResult=doc.Editor.GetSelection(filter);

if(selectionResult.Status==PromptStatus.OK)
{

SelectionSet selectionSet=selectionResult.Value;

foreach(SelectedObject selectedObject in selectionSet)
{

if(selectedObject!=null)
{

// Each selected object's block definition name is written into BlockNameTextBox, so when several
// objects are picked, the last one processed wins. If the prompt is cancelled, the text stays
// unchanged.
BlockReference blockReference=(BlockReference)tr.GetObject(selectedObject.ObjectId,OpenMode.ForRead);

if(blockReference!=null)
{

BlockTableRecord blockRecord=(BlockTableRecord)tr.GetObject(blockReference.BlockTableRecord,OpenMode.ForRead);

BlockNameTextBox.Text=blockRecord.Name;}

}
}



}

}

// The transaction is only read from and is disposed without Commit.
this.Visible=true;}
}

		public void OnBrowseClicked7(object e,EventArgs z)
{UpdateOutputLocation(e, z);}

		public void OnStyleSheetChanged5(object e,EventArgs z)
{RefreshDeviceList(e, z);}

		public void ApplyPlotFlags(bool e,bool z, bool aa)
{SetOptionStates(e,z,aa);}

		public void OnFinishClicked(object e,EventArgs z)
{OnExitClick(e,z);}

		public void OnOpenFileClicked(object e,EventArgs z)
{OnDeviceSelected(e,z);}

		public string[]GetPaperSizes()
{return GetDeviceNames5();}

		public string[]GetStyleNames3()
{return GetStyleNames();}

		public void OnResetLayoutClicked(object e,EventArgs z)
{OnOkClicked(e,z);}

		/// <summary>
		/// This runs only when feature 1872 is enabled. The eight branches cover every combination
		/// of the three flags, and each picks one of eight StringTable strings. Indices 0–8 are
		/// read, so the chosen string needs at least nine characters.
		/// </summary>
		public void DrawFlagsPreview(bool e,bool z, bool aa)
{if(StringTable.IsFeatureEnabled(1872))
{string pattern="";


if(e==true&&z==true&&aa==true)
{pattern=StringTable.GetCodePage(624);}

else

if(e==true&&z==true&&aa==false)
{pattern=StringTable.GetCodePage(646);}

else

if(e==true&&z==false&&aa==true)
{pattern=StringTable.GetCodePage(668);}

else

if(e==true&&z==false&&aa==false)
{pattern=StringTable.GetCodePage(690);}

else

if(e==false&&z==true&&aa==true)
{pattern=StringTable.GetCodePage(712);}

else

if(e==false&&z==true&&aa==false)
{pattern=StringTable.GetCodePage(734);}

else

if(e==false&&z==false&&aa==true)
{pattern=StringTable.GetCodePage(756);}

else

if(e==false&&z==false&&aa==false)
{pattern=StringTable.GetCodePage(778);}


// Drawing goes straight onto the panel's Graphics rather than through a Paint handler, so the next
// repaint of PreviewPanel2 can erase it.
Graphics graphics=PreviewPanel2.CreateGraphics();
graphics.Clear(BackColor);
Font font=new System.Drawing.Font(StringTable.GetCodePage(800),9);
float offset=2;


// The characters fill a 3x3 grid row by row, with columns at x=10/30/50 and rows at y=0/20/40,
// each shifted 2 px right. For example, pattern[4] lands at (32,20), in the centre cell.
graphics.DrawString(pattern[0].ToString(),font,Brushes.Black,10+offset,0);
graphics.DrawString(pattern[1].ToString(),font,Brushes.Black,30+offset,0);
graphics.DrawString(pattern[2].ToString(),font,Brushes.Black,50+offset,0);
graphics.DrawString(pattern[3].ToString(),font,Brushes.Black,10+offset,20);
graphics.DrawString(pattern[4].ToString(),font,Brushes.Black,30+offset,20);
graphics.DrawString(pattern[5].ToString(),font,Brushes.Black,50+offset,20);
graphics.DrawString(pattern[6].ToString(),font,Brushes.Black,10+offset,40);
graphics.DrawString(pattern[7].ToString(),font,Brushes.Black,30+offset,40);
graphics.DrawString(pattern[8].ToString(),font,Brushes.Black,50+offset,40);

// Each character gets a 15x15 box outline at its cell origin.
graphics.DrawRectangle(Pens.Black,new Rectangle(10,0,15,15));
graphics.DrawRectangle(Pens.Black,new Rectangle(30,0,15,15));
graphics.DrawRectangle(Pens.Black,new Rectangle(50,0,15,15));
graphics.DrawRectangle(Pens.Black,new Rectangle(10,20,15,15));
graphics.DrawRectangle(Pens.Black,new Rectangle(30,20,15,15));
graphics.DrawRectangle(Pens.Black,new Rectangle(50,20,15,15));
graphics.DrawRectangle(Pens.Black,new Rectangle(10,40,15,15));
graphics.DrawRectangle(Pens.Black,new Rectangle(30,40,15,15));
graphics.DrawRectangle(Pens.Black,new Rectangle(50,40,15,15));


// A vertical arrow runs from (5,60) up to (5,45), with two short barb lines and a label at (0,30).
graphics.DrawLine(Pens.Black,5,60,5,45);
graphics.DrawLine(Pens.Black,5,45,6,47);
graphics.DrawLine(Pens.Black,5,45,4,47);
graphics.DrawString(StringTable.GetCodePage(814),font,Brushes.Black,0,30);

// A horizontal arrow runs from (5,60) to (20,60), with barbs and a label at (20,52).
graphics.DrawLine(Pens.Black,5,60,20,60);
graphics.DrawLine(Pens.Black,20,60,18,59);
graphics.DrawLine(Pens.Black,20,60,18,61);
graphics.DrawString(StringTable.GetCodePage(820),font,Brushes.Black,20,52);}
}

		public void OnItemsDragDrop(object e,DragEventArgs z)
{OnDropBlock(e,z);}

		/// <summary>
		/// This returns the same catalog list that LoadDeviceLists puts into TypeComboBox.
		/// </summary>
		public string[]GetPlotDeviceNames2()
{return PlotPaperSizes.PlotPaperCatalog.PlotOptionRoute81();}

		public void OnDetailsRequested(object e,EventArgs z)
{OnStyleChanged3(e,z);}

		public void UpdateButtonStates2(object e,EventArgs z)
{if(StringTable.IsFeatureEnabled(1876))
{}

else
{

// The label is a prefix, the item count and a suffix, all joined into one string.
CountLabel.Text=StringTable.GetCodePage(1540)+System.Convert.ToString(ItemsListView.Items.Count)+StringTable.GetCodePage(1548);


if(ItemsListView.SelectedItems.Count>0&&ItemsListView.SelectedIndices[0]>=0)
{

// The second column of the first selected row is read as a path, so each row needs at least two
// subitems. Only paths whose upper-cased text ends with the given suffix get a thumbnail, and any
// other path clears the image.
string filePath=ItemsListView.SelectedItems[0].SubItems[1].Text;

if(filePath.ToUpper().EndsWith(StringTable.GetCodePage(1560)))
{

ColorSwatch.Image=ThumbnailLoader.LoadThumbnail(filePath);}

else
{

ColorSwatch.Image=null;}

}

// A non-empty list forces FileListRadio on and AutoSaveCheck off. An empty list leaves both alone.
if(ItemsListView.Items.Count>0)
{

FileListRadio.Checked=true;

AutoSaveCheck.Checked=false;}



// Move-up is enabled when the first selected index is above 0. Move-down is enabled when the last
// selected index is not the final row. With 5 items and rows {1,2} selected, both are enabled;
// with rows {3,4} selected, only move-up is.
if(ItemsListView.SelectedItems.Count>0&&ItemsListView.SelectedIndices[0]>0)
{

MoveUpButton.Enabled=true;}

else
{

MoveUpButton.Enabled=false;}

if(ItemsListView.SelectedItems.Count>0&&ItemsListView.SelectedIndices[ItemsListView.SelectedItems.Count-1]!=ItemsListView.Items.Count-1)
{

MoveDownButton2.Enabled=true;}

else
{

MoveDownButton2.Enabled=false;}



if(ItemsListView.SelectedItems.Count>0)
{

RemoveButton.Enabled=true;}

else
{

RemoveButton.Enabled=false;}

}
}

		public void ReloadFileList2()
{OnCleanupRequested();}

		public string[]GetTemplateNames()
{return GetLayerNames();}

		public void OnFlagsRequested(bool e,bool z, bool aa)
{UpdateOutputSuffix(e,z,aa);}

		public void OnLinkClicked4(object e,LinkLabelLinkClickedEventArgs z)
{HandleLinkClicked(e,z);}

		public void RefreshLayoutTree()
{RefreshLayerCheckList();}

		public void OnOffsetChanged5(object e,EventArgs z)
{OnCancelClicked3(e,z);}

		public void OnMarginChanged6(object e,EventArgs z)
{HandleSixtyFifthClick(e,z);}

		public void OnScaleChanged15(object e,EventArgs z)
{HandleLoad(e,z);}

		public void OnPreviewPaint8(object e,PaintEventArgs z)
{HandlePreviewPaint(e,z);}

		public void OnListRefreshed(object e,EventArgs z)
{OnDefaultChanged(e,z);}

		public void OnRotationChanged4(object e,EventArgs z)
{OnPenTableChanged(e,z);}

		/// <summary>
		/// This runs only when feature 1880 is enabled, and previousText is captured before the
		/// list is cleared.
		/// </summary>
		public void RefreshPlotStyleCombo(object e,EventArgs z)
{if(StringTable.IsFeatureEnabled(1880))
{CategoryComboBox.BeginUpdate();

object registryValue=null;
string previousText=CategoryComboBox.Text;

// If the current type name fails ValidateName, two fallback names are tried in order. The third is
// set without a check, and the result of its ValidateName call is ignored.
if(!ValidateName(TypeComboBox.Text))
{

if(TypeComboBox.Text!=StringTable.GetCodePage(1402)&&ValidateName(StringTable.GetCodePage(1402)))
{

TypeComboBox.Text=StringTable.GetCodePage(1402);}

else

if(TypeComboBox.Text!=StringTable.GetCodePage(1326)&&ValidateName(StringTable.GetCodePage(1326)))
{

TypeComboBox.Text=StringTable.GetCodePage(1326);}

else
{

TypeComboBox.Text=StringTable.GetCodePage(1466);
ValidateName(StringTable.GetCodePage(1466));}

}




CategoryComboBox.Items.Clear();



// The list is rebuilt from PlotSettings2.PlotJobs and the earlier name is reselected by index. If
// names repeat, the last match wins.
for(int i = 0;i<=PlotSettings2.PlotJobs.Count-1;i++)
{

CategoryComboBox.Items.Add(PlotSettings2.PlotJobs[i].Name);

if(previousText==PlotSettings2.PlotJobs[i].Name)
{

CategoryComboBox.SelectedIndex=i;}

}

// When no match is found, the first job is selected, which expects PlotJobs to be non-empty.
if(CategoryComboBox.SelectedIndex==-1)
{

CategoryComboBox.SelectedIndex=0;}



// MustPlotToFile and NoPlotToFile lock the checkbox to on or off. Any other capability enables it
// and restores the stored registry value.
if(PlotSettings2.PlotToFileSupport==PlotToFileCapability.MustPlotToFile)
{

PlotToFileCheckBox.Checked=true;

PlotToFileCheckBox.Enabled=false;}

else
{

if(PlotSettings2.PlotToFileSupport==PlotToFileCapability.NoPlotToFile)
{

PlotToFileCheckBox.Checked=false;

PlotToFileCheckBox.Enabled=false;}

else
{

registryValue=Registry.GetValue(PlotSettings2.SettingsKeyPath,StringTable.GetCodePage(1498),null);

// Registry.GetValue returns null when the key or the value is absent, and in that case the
// checkbox defaults to unchecked. Otherwise Convert.ToBoolean accepts values such as "True" or a
// nonzero number.
if(registryValue==null)
{

PlotToFileCheckBox.Checked=false;}

else
{

PlotToFileCheckBox.Checked=System.Convert.ToBoolean(registryValue);}


PlotToFileCheckBox.Enabled=true;}
}




if(PlotSettings2.PaperUnits==PlotPaperUnit.Pixels)
{

// Pixel units append an extra entry and select index 2, the third entry, then lock the combo.
// Other units remove the first matching entry, if there is one, and select index 1.
PaperUnitsCombo.Items.Add(StringTable.GetCodePage(1532));

PaperUnitsCombo.SelectedIndex=2;

PaperUnitsCombo.Enabled=false;}

else
{

PaperUnitsCombo.Items.Remove(StringTable.GetCodePage(1532));

PaperUnitsCombo.SelectedIndex=1;

PaperUnitsCombo.Enabled=true;}

CategoryComboBox.EndUpdate();}
}

		public void OnHelpLinkOpened(object e,LinkLabelLinkClickedEventArgs z)
{OnHelpLinkClicked2(e, z);}

		public void OnFontChanged6(object e,EventArgs z)
{SelectMatchingScale(e,z);}

		public void OnRefreshAfterEdit(object e,EventArgs z)
{ListViewItemMover.RelayToRemoveSelectionAF(ItemsListView);}

		public void OnLinkActivated2(object e,LinkLabelLinkClickedEventArgs z)
{HandleLinkClickC(e,z);}

		public void OnDialogClosedReset(object e,FormClosedEventArgs z)
{PlotSettings2.SelectedEntities=null;}

		public void OnPaperChanged4(object e,EventArgs z)
{OnMarginsChanged(e,z);}

		public void OnPlotAreaChanged7(object e,EventArgs z)
{PlotAndClose();}

		public void OnCenterChanged6(object e,EventArgs z)
{OnPlotSettingsChanged(e,z);}

		public void OnSelectionDragDrop(object e,DragEventArgs z)
{OnSheetSetDrop(e,z);}

		public void ResetListSort()
{InitializeLayouts();}

		/// <summary>
		/// ListViewItemSorter is cleared before the move so the ListView does not re-sort and undo
		/// the manual reorder. The same holds for OnGroupSortClicked.
		/// </summary>
		public void OnSortColumnChanged(object e,EventArgs z)
{ItemsListView.ListViewItemSorter=null;ListViewItemMover.RelayToShiftSelectionC(ItemsListView);}

		public void OnColumnClicked(object e,EventArgs z)
{HandleLayoutSelected(e,z);}

		public void InitializeLayouts2()
{LoadStyleSheets();}

		public void OnFilterChanged(object e,EventArgs z)
{ListViewItemMover.RelayToRemoveSelectionAF(ItemsListView);}

		public void OnCloseClicked3(object e,EventArgs z)
{Close();}

		public void OnLoadPresetClicked(object e,EventArgs z)
{LoadSettings();}

		public void OnPrintClicked2(object e,EventArgs z)
{OnListRefreshed(e,z);}

		public void OnGroupSortClicked(object e,EventArgs z)
{ItemsListView.ListViewItemSorter=null;ListViewItemMover.ShiftSelectionDown(ItemsListView);}

		public void ResetGroups()
{LoadSettings12();}

		public void ClearLayouts()
{ClearLayoutList();}

		/// <summary>
		/// ViewCombo index 0 sets both later flags. Index 1 sets only the second flag and index 2
		/// only the third. Any other index, including -1, sets neither.
		/// </summary>
		public void OnModeChanged4(object e,EventArgs z)
{UpdateDiagram(DefaultModeRadio.Checked,ViewCombo.SelectedIndex==0||ViewCombo.SelectedIndex==1,ViewCombo.SelectedIndex==0||ViewCombo.SelectedIndex==2);}

		public void OnSpacingChanged(object e,EventArgs z)
{OnRemoveClick8(e,z);}

		public string[]GetCustomNames()
{return GetViewNames();}

		public void OnFooterChanged(object e,EventArgs z)
{HandleSelectionStart(e,z);}

		public void OnHelpActivated(object e,LinkLabelLinkClickedEventArgs z)
{OnHelpLinkClicked2(e, z);}
}
}
