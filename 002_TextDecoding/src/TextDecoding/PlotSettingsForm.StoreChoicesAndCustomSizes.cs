/*
 * Copies the plot dialog's control state into the shared PlotSettings2 values and holds the form's
 * event handlers. CollectPlotSettings reads combo boxes, text fields, check boxes and the items
 * list, turning indices into enum values, folding check boxes into bit masks and parsing numbers,
 * all behind a StringTable feature check. Most handlers just forward to other handlers of this
 * form. The rest toggle which controls are enabled, resize the list for the details panel, open
 * links or folders, or rebuild ModeComboBox's custom entries around a modal SelectionDialog. Two
 * methods rely on ModeComboBox keeping four entries at indices 0 to 3, with custom entries from
 * index 4 on.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.ServiceModel;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Runtime;

using System.Drawing.Printing;
using Autodesk.AutoCAD.GraphicsInterface;

using System.Security.Permissions;
using ItemPicker;
using Licensing3;
using HelpSupport;
using PlotPaperSizes;
using Support;
using App.Registry;

namespace TextDecoding
{
    public partial class PlotSettingsForm : System.Windows.Forms.Form
    {
        public void CollectPlotSettings() {
            if(StringTable.IsFeatureEnabled(1796)) {
                PlotSettings2.PlotDescription=TypeComboBox.Text;
                // CategoryComboBox's index is used directly as an index into PlotJobs, so the two
                // must stay in the same order; an index of -1 (no selection) throws.
                PlotSettings2.PaperCategory=PlotSettings2.PlotJobs[CategoryComboBox.SelectedIndex].Category;
                PlotSettings2.LayoutName=LanguageCombo.Text;
                // Indices 0 to 2 map straight to the enum. Any later entry, whether index 3 or a
                // custom entry from index 4 on, is stored as 3.
                if(ModeComboBox.SelectedIndex<3) {
                    PlotSettings2.PlotDeviceDetails=(PlotSettings2.PlotDeviceInfo)ModeComboBox.SelectedIndex;
                } else {
                    PlotSettings2.PlotDeviceDetails=(PlotSettings2.PlotDeviceInfo)3;
                }
                PlotSettings2.CustomPlotScale=new CustomScale(Convert.ToDouble(ScaleNumeratorTextBox.Text),Convert.ToDouble(AmountTextBox.Text));
                PlotSettings2.DrawingUnits=(PlotPaperUnit)PaperUnitsCombo.SelectedIndex;
                // Count-5+1 is Count-4, one slot for each custom entry. For example, 7 items give
                // a length of 3, filled from items 4, 5 and 6. This assumes the list holds at
                // least the four leading entries.
                PlotSettings2.PlotFileList=new string[ModeComboBox.Items.Count-5+1];
                for(int index=0;index<PlotSettings2.PlotFileList.Length;index++) {
                    PlotSettings2.PlotFileList[index]=ModeComboBox.Items[index+4].ToString();
                };
                PlotSettings2.PlotOrientation=(PlotSettings2.OrientationSettings)ModeCombo.SelectedIndex;
                PlotSettings2.ViewportScale=Convert.ToDouble(NameTextBox2.Text);
                PlotSettings2.PaperWidth=Convert.ToDouble(LabelTextBox.Text);
                PlotSettings2.ShowPlotStyles=AllowCustomCheck.Checked;
                PlotSettings2.PlotDeviceConfig=(PlotSettings2.DeviceConfig)ShadePlotCombo.SelectedIndex;
                PlotSettings2.PlotStyleSheet=(PlotSettings2.PlotStyleSettings)LocationComboBox.SelectedIndex;
                PlotSettings2.OutputFileName=StatusLabel2.Text;
                PlotSettings2.IsValidated=PlotToFileCheckBox.Checked;
                // True when the description text contains the StringTable string 1326 anywhere.
                PlotSettings2.IsCentered=!(TypeComboBox.Text.IndexOf(StringTable.GetCodePage(1326))==-1);
                if(ModelSpaceRadio.Checked) {
                    PlotSettings2.CurrentLayout=(PlotSettings2.LayoutState)1;
                } else if(LayoutRadio.Checked) {
                    PlotSettings2.CurrentLayout=(PlotSettings2.LayoutState)2;
                } else {
                    PlotSettings2.CurrentLayout=(PlotSettings2.LayoutState)3;
                }
                if(MultiFrameCheck.Checked) {
                    PlotSettings2.PlotAreaType=(PlotSettings2.PlotAreaKind)0;
                } else {
                    PlotSettings2.PlotAreaType=(PlotSettings2.PlotAreaKind)1;
                }
                // This plain assignment resets PlotMode before the view bits are ORed in below, so
                // no view bits carry over from an earlier call.
                if(DefaultModeRadio.Checked) {
                    PlotSettings2.PlotMode=(PlotSettings2.PlotModeKind)1;
                } else {
                    PlotSettings2.PlotMode=(PlotSettings2.PlotModeKind)0;
                }
                // Index 0 sets both bits 2 and 4, index 1 sets only 2, and index 2 sets only 4.
                // Any other index adds neither bit.
                if(ViewCombo.SelectedIndex==0) {
                    PlotSettings2.PlotMode|=(PlotSettings2.PlotModeKind)2;
                    PlotSettings2.PlotMode|=(PlotSettings2.PlotModeKind)4;
                } else if(ViewCombo.SelectedIndex==1) {
                    PlotSettings2.PlotMode|=(PlotSettings2.PlotModeKind)2;
                } else if(ViewCombo.SelectedIndex==2) {
                    PlotSettings2.PlotMode|=(PlotSettings2.PlotModeKind)4;
                }
                // TipIndex is a form field, not a control, so its value comes from whatever last
                // set it.
                PlotSettings2.PlotWindow=(PlotSettings2.PlotWindowSettings)TipIndex;
                if(MediaCheck.Checked) {
                    PlotSettings2.PaperMedia=(PlotSettings2.MediaSettings)(-1);
                } else {
                    PlotSettings2.PaperMedia=(PlotSettings2.MediaSettings)0;
                }
                PlotSettings2.CopyCount=(int)CopiesNumeric.Value;
                PlotSettings2.IsInitialized=AutoSaveCheck.Checked;
                PlotSettings2.ShouldPlotInBackground=ApplyScaleCheck.Checked;
                // Starts from 0, then the first check replaces the value and each later check ORs
                // in its own bit. For example, ApplyPlotOptionsCheck and HideObjectsCheck checked
                // gives 1|64 = 65.
                PlotSettings2.PlotRotationMode=(PlotSettings2.RotationSettings)0;
                if(ApplyPlotOptionsCheck.Checked) {
                    PlotSettings2.PlotRotationMode=(PlotSettings2.RotationSettings)1;
                }
                if(PlotTransparencyCheck.Checked) {
                    PlotSettings2.PlotRotationMode|=(PlotSettings2.RotationSettings)2;
                }
                if(PlotLineweightsCheck.Checked) {
                    PlotSettings2.PlotRotationMode|=(PlotSettings2.RotationSettings)4;
                }
                if(AutoCheckBox.Checked) {
                    PlotSettings2.PlotRotationMode|=(PlotSettings2.RotationSettings)8;
                }
                if(AlternateSourceCheck.Checked) {
                    PlotSettings2.PlotRotationMode|=(PlotSettings2.RotationSettings)16;
                }
                if(ExtraFlagCheck.Checked) {
                    PlotSettings2.PlotRotationMode|=(PlotSettings2.RotationSettings)32;
                }
                if(HideObjectsCheck.Checked) {
                    PlotSettings2.PlotRotationMode|=(PlotSettings2.RotationSettings)64;
                }
                if(LastFlagCheck.Checked) {
                    PlotSettings2.PlotRotationMode|=(PlotSettings2.RotationSettings)128;
                }
                // When no box is checked, the mask falls back to the fixed value 239 instead of
                // staying 0.
                if((int)PlotSettings2.PlotRotationMode==0) {
                    PlotSettings2.PlotRotationMode=(PlotSettings2.RotationSettings)239;
                }
                PlotSettings2.UseLastSettings=PlotPaperSpaceCheck.Checked;
                PlotSettings2.FileExtension=BlockNameTextBox.Text;
                // Builds the same kind of mask as above, but here a zero result is kept as it is.
                PlotSettings2.PlotOptions=(PlotSettings2.PlotOptionSet)0;
                if(AllowRemote.Checked) {
                    PlotSettings2.PlotOptions=(PlotSettings2.PlotOptionSet)1;
                }
                if(AllowTelemetry.Checked) {
                    PlotSettings2.PlotOptions|=(PlotSettings2.PlotOptionSet)2;
                }
                if(ExtraOptionCheck.Checked) {
                    PlotSettings2.PlotOptions|=(PlotSettings2.PlotOptionSet)4;
                }
                if(ConfirmCheck.Checked) {
                    PlotSettings2.PlotOptions|=(PlotSettings2.PlotOptionSet)8;
                }
                // A null result clears PlotStyleNames. Otherwise the returned array itself is
                // stored, so the array allocated just before it is replaced at once.
                string[] layoutItems=GetLayoutItems();
                if(layoutItems!=null) {
                    PlotSettings2.PlotStyleNames=new string[layoutItems.Length-1+1];
                    PlotSettings2.PlotStyleNames=layoutItems;
                } else {
                    PlotSettings2.PlotStyleNames=null;
                }
                // When neither ModeOneRadio nor ModeFourRadio is checked, the region defaults to
                // 2.
                if(ModeOneRadio.Checked) {
                    PlotSettings2.PlotRegion=(PlotSettings2.RegionSettings)1;
                } else if(ModeFourRadio.Checked) {
                    PlotSettings2.PlotRegion=(PlotSettings2.RegionSettings)4;
                } else {
                    PlotSettings2.PlotRegion=(PlotSettings2.RegionSettings)2;
                }
                PlotSettings2.TopMargin=Convert.ToDouble(RatioBox.Text);
                PlotSettings2.LeftMargin=Convert.ToDouble(NameTextBox.Text);
                PlotSettings2.IsPreviewEnabled=MinimizeOnCloseCheck.Checked;
                PlotSettings2.IsSelectionActive=MinimizeToTrayCheck.Checked;
                PlotSettings2.StandardScale=Convert.ToDouble(AmountBox.Text);
                // Both numeric controls hold percentages, so 150 becomes 1.5.
                PlotSettings2.Offset=(double)(ScaleFactorNumeric.Value/new decimal(100));
                PlotSettings2.PaperHeight=(double)(OffsetYNumeric.Value/new decimal(100));
                PlotSettings2.IsLandscape=EnableScale.Checked;
                PlotSettings2.Rotation=(double)ScaleNumeric.Value;
                string[] layoutNames=new string[0];
                string[] deviceNames=new string[0];
                // Both arrays grow by one element per row, staying parallel to the list rows. Each
                // row must have at least four subitems.
                for(int row=0;row<=ItemsListView.Items.Count-1;row++) {
                    System.Array.Resize<string>(ref layoutNames,row+1);
                    layoutNames[row]=ItemsListView.Items[row].SubItems[1].Text;
                    System.Array.Resize<string>(ref deviceNames,row+1);
                    // Joins subitems 0 to 3 with the StringTable separator 1358, giving four
                    // fields in a single string.
                    deviceNames[row]=ItemsListView.Items[row].SubItems[0].Text+StringTable.GetCodePage(1358)+ItemsListView.Items[row].SubItems[1].Text+StringTable.GetCodePage(1358)+ItemsListView.Items[row].SubItems[2].Text+StringTable.GetCodePage(1358)+ItemsListView.Items[row].SubItems[3].Text;
                };
                // When plotting in the background, the whole layout list is repeated once per
                // copy. For example, layouts [a,b,c] with CopyCount 2 give [a,b,c,a,b,c]. A
                // CopyCount of 0 gives an empty array.
                if(PlotSettings2.ShouldPlotInBackground) {
                    int count=layoutNames.Length;
                    PlotSettings2.LayoutNames=new string[count*PlotSettings2.CopyCount];
                    for(int copy=0;copy<PlotSettings2.CopyCount;copy++) {
                        Array.Copy(layoutNames,0,PlotSettings2.LayoutNames,copy*count,count);
                    };
                } else {
                    // Without background plotting, the list is stored once and the copy count is
                    // not applied to it.
                    PlotSettings2.LayoutNames=new string[layoutNames.Length];
                    PlotSettings2.LayoutNames=layoutNames;
                }
                PlotSettings2.PlotDeviceNames=new string[deviceNames.Length];
                PlotSettings2.PlotDeviceNames=deviceNames;
                // Reads PlotDescription and PaperCategory, which were set at the start of this
                // method, so those assignments must come first.
                double[] margins=new double[1];
                margins[0]=PlotPaperCatalog.PaperRatioRoute20(PlotSettings2.PlotDescription,PlotSettings2.PaperCategory);
                PlotSettings2.MarginValues=margins;
            }
        }
        public void OnBrowseClicked6(object sender,System.EventArgs e) {
            OnWindowChanged(sender,e);
        }
        public void OnPaperSizeChanged12(object sender,System.EventArgs e) {
            OnMoveUpClick11(sender,e);
        }
        /// <summary>
        /// CustomRadio's checked state drives whether BrowseButton3 is enabled.
        /// </summary>
        public void UpdateCustomScaleEnabled2(object sender,System.EventArgs e) {
            BrowseButton3.Enabled=CustomRadio.Checked;
        }
        /// <summary>
        /// Switches between two layouts and does nothing unless feature 1800 is enabled. Collapsing
        /// restores the 497-pixel list with columns 80 and 180 and shows both group boxes.
        /// Expanding widens the list to 708 pixels with columns 150 and 320 and hides the groups,
        /// freeing their space.
        /// </summary>
        public void ToggleDetailsPanel(object sender,System.EventArgs e) {
            if(StringTable.IsFeatureEnabled(1800)) {
                if(isExpanded) {
                    isExpanded=false;
                    ItemsListView.Size=new System.Drawing.Size(497,319);
                    expandButton.Location=new System.Drawing.Point(506,328);
                    ItemsListView.Columns[0].Width=80;
                    ItemsListView.Columns[1].Width=180;
                    expandButton.Image=QuickPlot.Properties.Resources.ExpandTrue;
                    detailsGroup.Visible=true;
                    optionsGroup.Visible=true;
                } else {
                    isExpanded=true;
                    ItemsListView.Size=new System.Drawing.Size(708,319);
                    expandButton.Location=new System.Drawing.Point(682,328);
                    ItemsListView.Columns[0].Width=150;
                    ItemsListView.Columns[1].Width=320;
                    expandButton.Image=QuickPlot.Properties.Resources.ExpandFalse;
                    detailsGroup.Visible=false;
                    optionsGroup.Visible=false;
                };
            }
        }
        /// <summary>
        /// ScaleNumeric and its label follow EnableScale, the same check box stored as IsLandscape.
        /// </summary>
        public void UpdateScaleControlsState(object sender,System.EventArgs e) {
            ScaleNumeric.Enabled=EnableScale.Checked;
            ScaleLabel.Enabled=EnableScale.Checked;
        }
        public void OnOpenClicked(object sender,System.EventArgs e) {
            OnMediumChanged(sender,e);
        }
        public void OnSaveClicked5(object sender,System.EventArgs e) {
            SaveSettings6();
        }
        public void ReloadPlotters4() {
            RefreshPreviewImage();
        }
        public void UpdateOptionsState(bool first,bool second,bool third) {
            SetLayoutFlags(first,second,third);
        }
        public void OnFormLoaded3(object sender,System.EventArgs e) {
            OnEditParametersClicked(sender,e);
        }
        public void OnHelpLinkClicked17(object sender,System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            HandleDownloadLinkClick(sender,e);
        }
        /// <summary>
        /// Minimizes the form before starting the process for StringTable string 826, then resets
        /// the link's visited state so it keeps its normal colour.
        /// </summary>
        public void OpenSupportLink(object sender,System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            WindowState=System.Windows.Forms.FormWindowState.Minimized;
            HelpLinkLabel.LinkVisited=false;
            System.Diagnostics.Process.Start(StringTable.GetCodePage(826));
        }
        public void OnEditPlottersClicked(object sender,System.EventArgs e) {
            HandleNewLayerClick(sender,e);
        }
        /// <summary>
        /// Only acts when feature 1804 is disabled. It copies the custom entries into PlotFileList,
        /// shows SelectionDialog modally, then replaces entries from index 4 on with PlotFileList's
        /// contents. A null SelectedItem throws before BeginUpdate is matched.
        /// </summary>
        public void OnManageCustomSizesClicked(object sender,System.EventArgs e) {
            if(StringTable.IsFeatureEnabled(1804)) {
            } else {
                string selected;
                ModeComboBox.BeginUpdate();
                // The current selection is saved before the list is rebuilt, so it can be restored
                // afterwards.
                selected=ModeComboBox.SelectedItem.ToString();
                PlotSettings2.PlotFileList=new string[ModeComboBox.Items.Count-5+1];
                for(int index=0;index<=PlotSettings2.PlotFileList.Length-1;index++) {
                    PlotSettings2.PlotFileList[index]=ModeComboBox.Items[index+4].ToString();
                };
                Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(new SelectionDialog());
                // Removes every entry after the first four, keeping indices 0 to 3.
                while(ModeComboBox.Items.Count>4) {
                    ModeComboBox.Items.RemoveAt(4);
                };
                ModeComboBox.Items.AddRange(PlotSettings2.PlotFileList);
                // If the saved text is still in the list it is reselected. EndUpdate must run
                // before the early return, because otherwise the combo box would stay in update
                // mode.
                foreach(string item in ModeComboBox.Items) {
                    if(item==selected) {
                        ModeComboBox.Text=selected;
                        ModeComboBox.EndUpdate();
                        return;
                    }
                };
                // When the saved entry is gone, selection falls back to the last of the four
                // leading entries.
                ModeComboBox.SelectedIndex=3;
                ModeComboBox.EndUpdate();
            }
        }
        public void OpenLinkLabelUrl(object sender,System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            HelpLinkLabel.LinkVisited=false;
            // Passes the link's own text to Process.Start, which opens it with the shell's default
            // handler.
            System.Diagnostics.Process.Start(HelpLinkLabel.Text);
        }
        public void OnRemoveItemClicked(object sender,System.EventArgs e) {
            OnSaveRequested(sender,e);
        }
        public void OnMoveDownClicked3(object sender,System.EventArgs e) {
            OnStyleChanged7(sender,e);
        }
        public void OnItemsReordered(object sender,System.EventArgs e) {
            OnQualityChanged6(sender,e);
        }
        public void OnListDragDrop2(object sender,System.Windows.Forms.DragEventArgs e) {
            HandleFileDrop2(sender,e);
        }
        public void OnSelectAllClicked3(object sender,System.EventArgs e) {
            OnCancelClick15(sender,e);
        }
        public void OnClearAllClicked(object sender,System.EventArgs e) {
            OnKeyUpEvent(sender,e);
        }
        public void OnSupportLinkClicked4(object sender,System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            HandleLinkClicked2(sender,e);
        }
        public void UpdateCustomOptionsState(object sender,System.EventArgs e) {
            // MinimizeOnCloseCheck can only be changed while ModeOneRadio is not selected.
            MinimizeOnCloseCheck.Enabled=!ModeOneRadio.Checked;
        }
        public void OnStampChanged2(object sender,System.EventArgs e) {
            HandleTimerTick7(sender,e);
        }
        public void OnOutputChanged2(object sender,System.EventArgs e) {
            OnBrowseFileClick(sender,e);
        }
        public void OnScaleChanged(object sender,System.EventArgs e) {
            OnSelectAllChanged(sender,e);
        }
        public void OpenProgramFolder(object sender,System.EventArgs e) {
            // The path is the program folder followed by StringTable string 1214.
            System.Diagnostics.Process.Start(HelpLocator.GetProgramFolder()+StringTable.GetCodePage(1214));
        }
        public void OnBrowseOutputClicked(object sender,System.EventArgs e) {
            OnBackgroundToggle(sender,e);
        }
        /// <summary>
        /// Returns null, not an empty array, when nothing is checked. Otherwise it returns the
        /// checked items' text in list order, growing the array one element at a time.
        /// </summary>
        public string[] GetCheckedItems3() {
            string[] items=null;
            int last=-1;
            for(int index=0;index<=LayoutsCheckedList.CheckedItems.Count-1;index++) {
                last++;
                System.Array.Resize<string>(ref items,last+1);
                items[last]=LayoutsCheckedList.CheckedItems[index].ToString();
            };
            return items;
        }
        public void OnLayerChanged3(object sender,System.EventArgs e) {
            HandleCreateClick(sender,e);
        }
        /// <summary>
        /// PlotPaperSpaceCheck is available when either source box is checked. The text box and
        /// browse button also need PlotPaperSpaceCheck itself to be checked, so unchecking both
        /// sources disables all three.
        /// </summary>
        public void UpdateHatchControlsState(object sender,System.EventArgs e) {
            PlotPaperSpaceCheck.Enabled=AutoCheckBox.Checked||AlternateSourceCheck.Checked;
            BlockNameTextBox.Enabled=Convert.ToBoolean((AutoCheckBox.Checked||AlternateSourceCheck.Checked)&&PlotPaperSpaceCheck.Checked);
            BrowseButton.Enabled=Convert.ToBoolean((AutoCheckBox.Checked||AlternateSourceCheck.Checked)&&PlotPaperSpaceCheck.Checked);
        }
        /// <summary>
        /// Unlike the other forwarders, the sender and arguments are passed on to refresh the
        /// device list.
        /// </summary>
        public void OnPlotStyleChanged5(object sender,System.EventArgs e) {
            RefreshDeviceList(sender, e);
        }
        public void OnUnitsChanged2(object sender,System.EventArgs e) {
            OnScaleChanged9(sender,e);
        }
        public void OnCloseClicked4(object sender,System.EventArgs e) {
            HandleMoveUpClick4(sender,e);
        }
    }
}
