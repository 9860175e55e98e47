/*
 * Event handlers and helpers for the plot settings form. Most members only forward a WinForms
 * event or call to another method of the same partial class; the rest set control state directly.
 * The longer methods connect the form to AutoCAD and to the registry. They hide the form while the
 * user picks a block in the drawing, or while a system variable is held at zero around the reload,
 * refresh and save steps. A stored assembly version in the registry decides whether
 * RunDeferredSetup runs. Several methods are gated by Support.StringTable.IsFeatureEnabled, and
 * App.Registry.PlotSettings2 carries IsPlotRunning, OutputFileName and SelectedEntities between
 * calls.
 */
using System.Windows.Forms;
namespace TextDecoding
{
public partial class PlotSettingsForm : Form
{
/// <summary>
/// Runs only when the feature check for 1424 returns true. It resets the status label and TipIndex,
/// sets tooltip timing (5000 ms visible, 1000 ms before first show, 500 ms between tips) and adds a
/// separate tooltip to the items list. It then compares the assembly version with the one stored in
/// the registry. On a mismatch, including a missing value (which reads as "") or a missing key
/// (null), it calls RunDeferredSetup and writes the current version back, so setup runs once per
/// new version.
/// </summary>
public void InitializeFormState(){if(Support.StringTable.IsFeatureEnabled(1424)){StatusLabel2.Text="";TipIndex=0;ToolTips.AutoPopDelay=5000;ToolTips.InitialDelay=1000;ToolTips.ReshowDelay=500;ToolTips.ShowAlways=false;ToolTip listTip=new ToolTip();listTip.SetToolTip(ItemsListView,Support.StringTable.GetCodePage(1254));string version=System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();if((string)Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(1272),"")!=version){RunDeferredSetup();Microsoft.Win32.Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(1272),version,Microsoft.Win32.RegistryValueKind.String);}}}
public void RelayListDoubleClick(object sender,System.EventArgs e){OnListDoubleClick(sender,e);}
/// <summary>
/// Hides the form and saves the integer system variable named by string 1754, then sets it to 0
/// while ReloadSettings8, RefreshDeviceList and SaveSettings13 run. It restores the saved value
/// afterwards and closes the viewport settings. If a plot is still flagged as running, the form is
/// shown again instead of being closed.
/// </summary>
public void ExecuteExportOnce(){Visible=false;int savedValue=0;savedValue=System.Convert.ToInt32(Autodesk.AutoCAD.ApplicationServices.Application.GetSystemVariable(Support.StringTable.GetCodePage(1754)));Autodesk.AutoCAD.ApplicationServices.Application.SetSystemVariable(Support.StringTable.GetCodePage(1754),0);ReloadSettings8();RefreshDeviceList();SaveSettings13();Autodesk.AutoCAD.ApplicationServices.Application.SetSystemVariable(Support.StringTable.GetCodePage(1754),savedValue);App.Registry.PlotSettings2.ViewportSettings.Close();if(App.Registry.PlotSettings2.IsPlotRunning){Visible=true;return;}Close();}
public void RelayLinkOpened2(object sender,LinkLabelLinkClickedEventArgs e){RelayLinkOpened(sender,e);}
public void RelayBrowseOutput(object sender,System.EventArgs e){OnBrowseOutputClicked(sender,e);}
public void ApplyFormatFlags(bool first,bool second,bool third){SetControlsEnabled2(first,second,third);}
public void RelayStartupConfigured(object sender,System.EventArgs e){OnStartupConfigured(sender,e);}
public void RelayDrawingListChanged(object sender,System.EventArgs e){OnDrawingListChanged(sender,e);}
public void RelayFolderDragDrop(object sender,DragEventArgs e){OnFolderDragDrop(sender,e);}
public void RelayAddClick(object sender,System.EventArgs e){OnAddClick5(sender,e);}
/// <summary>
/// Index 0 gets one pair of title and description texts; every other index, including -1 for no
/// selection, gets the second pair.
/// </summary>
public void UpdateModeHints(object sender,System.EventArgs e){if(ModeCombo.SelectedIndex==0){TitleLabel.Text=Support.StringTable.GetCodePage(1786);DescriptionLabel.Text=Support.StringTable.GetCodePage(1800);return;}TitleLabel.Text=Support.StringTable.GetCodePage(1814);DescriptionLabel.Text=Support.StringTable.GetCodePage(1824);}
public void SyncSourceNameLabels(object sender,System.EventArgs e){CustomScaleLabel.Text=PaperUnitsCombo.Text;CaptionLabel.Text=PaperUnitsCombo.Text;}
/// <summary>
/// Does the same work as InitializeFormState, but only when the feature check for 1428 returns
/// false.
/// </summary>
public void ReinitializeFormState(){if(Support.StringTable.IsFeatureEnabled(1428)){}else{StatusLabel2.Text="";TipIndex=0;ToolTips.AutoPopDelay=5000;ToolTips.InitialDelay=1000;ToolTips.ReshowDelay=500;ToolTips.ShowAlways=false;ToolTip listTip=new ToolTip();listTip.SetToolTip(ItemsListView,Support.StringTable.GetCodePage(1254));string version=System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();if((string)Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(1272),"")!=version){RunDeferredSetup();Microsoft.Win32.Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(1272),version,Microsoft.Win32.RegistryValueKind.String);}}}
/// <summary>
/// Does nothing when the feature check for 1432 returns true. Both boxes are parsed and joined with
/// a string-table separator into a key, which must match a preset item's text exactly. Because
/// double.ToString follows the current culture, 1 and 50 become "1", the separator, then "50". Only
/// when both values are positive and not NaN does it search the list. The first exact match is
/// selected; with no match, index 3 is chosen if the list has at least four items.
/// </summary>
public void SelectMatchingPreset(object sender,System.EventArgs e){if(Support.StringTable.IsFeatureEnabled(1432)){}else{double first=ParseAmount2(ScaleNumeratorTextBox.Text);double second=ParseAmount2(AmountTextBox.Text);string key=first.ToString()+Support.StringTable.GetCodePage(1572)+second.ToString();if(!double.IsNaN(first)&&first>0&&!double.IsNaN(second)&&second>0){for(int index=0;index<=ModeComboBox.Items.Count-1;index++){if(key==ModeComboBox.Items[index].ToString()){ModeComboBox.SelectedIndex=index;return;}}if(ModeComboBox.Items.Count-1>=3){ModeComboBox.SelectedIndex=3;}}}}
public void RelayPaintPreview(object sender,System.Windows.Forms.PaintEventArgs e){OnPaintPreview4(sender,e);}
public void RelayRefreshAll(object sender,System.EventArgs e){HandleRefreshAll(sender,e);}
public void RelayLayoutNameChanged(object sender,System.EventArgs e){OnLayoutNameChanged(sender,e);}
public void RelayWindowSizeClick(object sender,System.EventArgs e){OnWindowSizeClick(sender,e);}
/// <summary>
/// Maps the view index to the two flags. Index 0 sets both true, 1 sets only the second, 2 sets
/// only the third, and any other index sets both false.
/// </summary>
public void UpdateFormatOptions(object sender,System.EventArgs e){UpdateDiagram(DefaultModeRadio.Checked,ViewCombo.SelectedIndex==0||ViewCombo.SelectedIndex==1,ViewCombo.SelectedIndex==0||ViewCombo.SelectedIndex==2);}
/// <summary>
/// Ends in OnTimerTick6 through RelayTimerTick2 and RelayTimerTick.
/// </summary>
public void RelayTimerTick3(object sender,System.EventArgs e){RelayTimerTick2(sender,e);}
public void RelayLinkClicked3(object sender,LinkLabelLinkClickedEventArgs e){OnLinkClicked3(sender,e);}
public void RelayFormClosed(object sender,FormClosedEventArgs e){OnFormClosed3(sender,e);}
public void RelayPickWindowClick(object sender,System.EventArgs e){OnPickWindowClick(sender,e);}
public void RelayHelpLinkClicked(object sender,LinkLabelLinkClickedEventArgs e){OnHelpLinkClicked18(sender,e);}
public void RelayTemplateClick(object sender,System.EventArgs e){OnTemplateClick(sender,e);}
public void RelayCopiesChanged(object sender,System.EventArgs e){HandleCopiesChanged(sender,e);}
public void RelayTimerTick2(object sender,System.EventArgs e){RelayTimerTick(sender,e);}
/// <summary>
/// Unchecks every item in the layouts list; an empty list leaves the loop with nothing to do.
/// </summary>
public void ClearLayerChecks(object sender,System.EventArgs e){for(int index=0;index<=LayoutsCheckedList.Items.Count-1;index++){LayoutsCheckedList.SetItemCheckState(index,CheckState.Unchecked);}}
public void RelayLinkDetailClick(object sender,LinkLabelLinkClickedEventArgs e){OnHelpLinkClicked2(sender, e);}
public void RelaySheetChanged(object sender,System.EventArgs e){OnSheetChanged2(sender,e);}
public void ResetDisplay2(){ResetDisplay();}
public void RelayUnitChanged(object sender,System.EventArgs e){OnUnitChanged(sender,e);}
public void RelayLinkOpen(object sender,LinkLabelLinkClickedEventArgs e){OnHelpLinkClicked2(sender, e);}
public void RelayOpenFolderClicked(object sender,System.EventArgs e){OnOpenFolderClicked(sender,e);}
/// <summary>
/// Does nothing when the feature check for 1436 returns true. The status label is hidden only for
/// index 0. Indexes 0 to 2 show an empty path, the Documents folder or the Desktop folder.
/// </summary>
public void OnLocationChanged(object sender,System.EventArgs e){if(Support.StringTable.IsFeatureEnabled(1436)){}else{StatusLabel2.Visible=!(LocationComboBox.SelectedIndex==0);string documentsPath=System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);string desktopPath=System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory);if(LocationComboBox.SelectedIndex==0){StatusLabel2.Text="";return;}if(LocationComboBox.SelectedIndex==1){StatusLabel2.Text=documentsPath;return;}if(LocationComboBox.SelectedIndex==2){StatusLabel2.Text=desktopPath;return;}Dialogs2.PathPickerForm picker;if(LocationComboBox.SelectedIndex==3){if(sender.ToString()!=Support.StringTable.GetCodePage(1124)){if(FolderBrowser.ShowDialog()==DialogResult.OK){StatusLabel2.Text=FolderBrowser.SelectedPath.TrimEnd(new char[1]{'\\'});}if(StatusLabel2.Text==documentsPath){LocationComboBox.SelectedIndex=1;return;}else if(StatusLabel2.Text==desktopPath){LocationComboBox.SelectedIndex=2;return;}else if(StatusLabel2.Text==""){LocationComboBox.SelectedIndex=0;return;}else if(StatusLabel2.Text.IndexOf(Support.StringTable.GetCodePage(1144))!=-1){LocationComboBox.SelectedIndex=4;return;}}}else if(LocationComboBox.SelectedIndex==4&&sender.ToString()!=Support.StringTable.GetCodePage(1124)){StatusLabel2.Text=App.Registry.PlotSettings2.OutputFileName;picker=new Dialogs2.PathPickerForm();Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(picker);StatusLabel2.Text=App.Registry.PlotSettings2.OutputFileName;}}}
public void RelayFileRemoved(object sender,System.EventArgs e){HandleFileRemoved(sender,e);}
public void RelayExportClick(object sender,System.EventArgs e){OnExportClick3(sender,e);}
public void RelayTimerTick(object sender,System.EventArgs e){OnTimerTick6(sender,e);}
public void RelayPasteClick(object sender,System.EventArgs e){HandlePasteClick3(sender,e);}
public void RelayCloseClick(object sender,System.EventArgs e){OnCloseClick6(sender,e);}
public void RelayAutoSaveTick(object sender,System.EventArgs e){OnAutoSaveTick(sender,e);}
public void OnNoOpEvent(object sender,System.EventArgs e){}
public void ValidateInputs2(){ValidateInputs();}
/// <summary>
/// Does nothing when the feature check for 1440 returns true. The form is hidden so the user can
/// select in the drawing, using a filter on the entity-type DXF code with string 1198. Each
/// selected object is opened for read as a block reference and its block table record's name goes
/// into the text box. With several objects selected, the last one's name is the one kept. The form
/// is shown again whether or not the selection succeeded.
/// </summary>
public void PickBlockName2(object sender,System.EventArgs e){if(Support.StringTable.IsFeatureEnabled(1440)){}else{this.Visible=false;Autodesk.AutoCAD.ApplicationServices.Document doc=Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;Autodesk.AutoCAD.DatabaseServices.Database db=doc.Database;using(Autodesk.AutoCAD.DatabaseServices.Transaction tr=db.TransactionManager.StartTransaction()){Autodesk.AutoCAD.DatabaseServices.TypedValue[]filterValues=new Autodesk.AutoCAD.DatabaseServices.TypedValue[1];filterValues.SetValue(new Autodesk.AutoCAD.DatabaseServices.TypedValue((int)Autodesk.AutoCAD.DatabaseServices.DxfCode.Start,Support.StringTable.GetCodePage(1198)),0);Autodesk.AutoCAD.EditorInput.SelectionFilter filter=new Autodesk.AutoCAD.EditorInput.SelectionFilter(filterValues);Autodesk.AutoCAD.EditorInput.PromptSelectionResult selection=doc.Editor.GetSelection(filter);if(selection.Status==Autodesk.AutoCAD.EditorInput.PromptStatus.OK){Autodesk.AutoCAD.EditorInput.SelectionSet selectionSet=selection.Value;foreach(Autodesk.AutoCAD.EditorInput.SelectedObject selected in selectionSet){if(selected!=null){Autodesk.AutoCAD.DatabaseServices.BlockReference blockRef=(Autodesk.AutoCAD.DatabaseServices.BlockReference)tr.GetObject(selected.ObjectId,Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);if(blockRef!=null){Autodesk.AutoCAD.DatabaseServices.BlockTableRecord blockRecord=(Autodesk.AutoCAD.DatabaseServices.BlockTableRecord)tr.GetObject(blockRef.BlockTableRecord,Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);BlockNameTextBox.Text=blockRecord.Name;}}}}}this.Visible=true;}}
public void RelayLogClick(object sender,System.EventArgs e){HandleLogClick(sender,e);}
public void ReloadPlotStyleTable2(){ReloadPlotStyleTable();}
public void RelayOpenClick(object sender,System.EventArgs e){OnOpenClick5(sender,e);}
public void RelayLoadPresetClicked(object sender,System.EventArgs e){OnLoadPresetClicked(sender,e);}
public void ClearSelections3(){ClearSelections2();}
public void RelayLinkClicked2(object sender,LinkLabelLinkClickedEventArgs e){RelayLinkClicked(sender,e);}
public string[] GetSourceNames(){return GetProfileNames();}
public void RelayTutorialLinkClicked(object sender,LinkLabelLinkClickedEventArgs e){OnTutorialLinkClicked(sender,e);}
/// <summary>
/// Runs the same hide, zero, reload, refresh, save, restore and close sequence as
/// ExecuteExportOnce.
/// </summary>
public void ExecuteExportAndClose(){Visible=false;int savedValue=0;savedValue=System.Convert.ToInt32(Autodesk.AutoCAD.ApplicationServices.Application.GetSystemVariable(Support.StringTable.GetCodePage(1754)));Autodesk.AutoCAD.ApplicationServices.Application.SetSystemVariable(Support.StringTable.GetCodePage(1754),0);ReloadSettings8();RefreshDeviceList();SaveSettings13();Autodesk.AutoCAD.ApplicationServices.Application.SetSystemVariable(Support.StringTable.GetCodePage(1754),savedValue);App.Registry.PlotSettings2.ViewportSettings.Close();if(App.Registry.PlotSettings2.IsPlotRunning){Visible=true;return;}Close();}
public void ClearSelection2(){ClearSelection();}
public void RelaySwitchClick(object sender,System.EventArgs e){HandleSwitchClick(sender,e);}
public void ReloadPlotterSettings2(){ReloadPlotterSettings();}
public void RelayFormClosed2(object sender,FormClosedEventArgs e){HandleFormClosed5(sender,e);}
public void RelayPlotOriginChanged(object sender,System.EventArgs e){OnPlotOriginChanged(sender,e);}
public void RelaySixteenthClick(object sender,System.EventArgs e){HandleSixteenthClick(sender,e);}
public void RelayHelpLinkClick(object sender,LinkLabelLinkClickedEventArgs e){OnHelpLinkClick(sender,e);}
/// <summary>
/// The amount box is editable only while the minimize-to-tray box is checked.
/// </summary>
public void SyncAmountBoxEnabled(object sender,System.EventArgs e){AmountBox.Enabled=MinimizeToTrayCheck.Checked;}
public void RelayThicknessChanged(object sender,System.EventArgs e){OnThicknessChanged(sender,e);}
public void RelayPrintClick(object sender,System.EventArgs e){OnPrintClick4(sender,e);}
/// <summary>
/// Does nothing when the feature check for 1444 returns true. The two scale boxes are editable only
/// for index 3 and above. For indexes above 3, the combo text is split at ':' so that "1:100" fills
/// the boxes with "1" and "100".
/// </summary>
public void UpdateCoordinateInputs(object sender,System.EventArgs e){if(Support.StringTable.IsFeatureEnabled(1444)){}else{bool isCustom=ModeComboBox.SelectedIndex!=0&&ModeComboBox.SelectedIndex!=1&&!(ModeComboBox.SelectedIndex==2);ScaleNumeratorTextBox.Enabled=isCustom;AmountTextBox.Enabled=isCustom;if(ModeComboBox.SelectedIndex>3){string[] parts;parts=ModeComboBox.Text.Split(new char[1]{':'});ScaleNumeratorTextBox.Text=parts[0];AmountTextBox.Text=parts[1];}}}
public void RelayAdvancedClicked(object sender,System.EventArgs e){OnAdvancedClicked2(sender,e);}
public void RelayLinkClicked5(object sender,LinkLabelLinkClickedEventArgs e){OnLinkClicked(sender,e);}
/// <summary>
/// Holds the active document's lock for the whole PlotJob run. The using block releases it even if
/// Run throws.
/// </summary>
public void RunLockedDocumentTask2(){using(Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument.LockDocument()){DocumentActions.PlotJob job=new DocumentActions.PlotJob();job.Run();}}
/// <summary>
/// Clears the running flag before SaveSettings6 runs, so the saved state reflects a finished plot.
/// The shared entity selection is dropped afterwards.
/// </summary>
public void CloseAndResetSession(object sender,System.EventArgs e){App.Registry.PlotSettings2.IsPlotRunning=false;SaveSettings6();App.Registry.PlotSettings2.SelectedEntities=null;}
public void RelaySupportLinkClicked(object sender,LinkLabelLinkClickedEventArgs e){OnSupportLinkClicked2(sender,e);}
public void RefreshLineTypes2(){RefreshLineTypes();}
public void RelayFormatChanged(object sender,System.EventArgs e){OnFormatChanged2(sender,e);}
public void RelayMoveLeftClick(object sender,System.EventArgs e){OnMoveLeftClick(sender,e);}
public void RelayLinkOpened(object sender,LinkLabelLinkClickedEventArgs e){OnLinkOpened(sender,e);}
/// <summary>
/// Queues string 1290 on the active document. It runs after this handler returns, activating the
/// document without echoing the command.
/// </summary>
public void SendDocumentCommand(object sender,System.EventArgs e){Autodesk.AutoCAD.ApplicationServices.Document doc=Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;doc.SendStringToExecute(Support.StringTable.GetCodePage(1290),true,false,false);}
public void RelayDragEvent(object sender,DragEventArgs e){OnDragEnterFiles(sender, e);}
public void RelayPreviewRequested(object sender,System.EventArgs e){HandlePreviewRequested(sender,e);}
public void RelayDocLinkClicked(object sender,LinkLabelLinkClickedEventArgs e){OnDocLinkClicked2(sender,e);}
public void UpdatePreviewFrames2(bool first,bool second,bool third){UpdatePreviewFrames(first,second,third);}
public void RelayPreviewClick2(object sender,System.EventArgs e){OnPreviewClick15(sender,e);}
public void RelayOrientationChanged(object sender,System.EventArgs e){OnOrientationChanged2(sender,e);}
public void RelayDetailsRequested(object sender,System.EventArgs e){OnDetailsRequested(sender,e);}
public void RelayApplyClick(object sender,System.EventArgs e){OnApplyClick6(sender,e);}
public void OnNoOpDrag(object sender,DragEventArgs e){}
public void ResetPageList2(){ResetPageList();}
public void RelayMoveDownClick(object sender,System.EventArgs e){OnMoveDownClick9(sender,e);}
public void RelayScaleChanged(object sender,System.EventArgs e){UpdateScaleInputs(sender, e);}
public void RelayFiftyThirdClick(object sender,System.EventArgs e){HandleFiftyThirdClick(sender,e);}
public void RelayLinkClicked4(object sender,LinkLabelLinkClickedEventArgs e){RelayLinkClicked3(sender,e);}
/// <summary>
/// Both the shade-plot and location combos are enabled only while plotting to a file is checked.
/// </summary>
public void ToggleOptionTargets(object sender,System.EventArgs e){ShadePlotCombo.Enabled=PlotToFileCheckBox.Checked;LocationComboBox.Enabled=PlotToFileCheckBox.Checked;}
public void RelayFilterChanged(object sender,System.EventArgs e){OnFilterChanged9(sender,e);}
public void RelayInfoPaint(object sender,System.Windows.Forms.PaintEventArgs e){OnInfoPaint(sender,e);}
}
}
