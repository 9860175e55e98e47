using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.ApplicationServices;

namespace TextDecoding
{
    public partial class PlotSettingsForm : Form
    {
        public void HandleFormLoad2(object sender, EventArgs e)
        {
            OnValueChanged(sender, e);
        }
        public void ClearSelectionOnClose(object sender, FormClosedEventArgs e)
        {
            App.Registry.PlotSettings2.SelectedEntities = null;
        }
        public void ResetLayoutView()
        {
            ReloadCaches();
        }
        public void HandlePresetsLoaded(object sender, EventArgs e)
        {
            OnPresetsLoaded(sender, e);
        }
        public void HandlePlotClick(object sender, EventArgs e)
        {
            RelayWizardNext(sender, e);
        }
        public void LoadLayoutsData()
        {
            RefreshLayoutList3();
        }
        public void HandleSelectAll(object sender, EventArgs e)
        {
            OnSelectAllClick3(sender, e);
        }
        public void ReloadSettings10()
        {
            LoadSettings();
        }
        public void HandleColumnClick(object sender, EventArgs e)
        {
            OnColumnClick2(sender, e);
        }
        public void HandleClearClick3(object sender, EventArgs e)
        {
            OnClearClick4(sender, e);
        }
        public void UpdatePlotOptions(bool first, bool second, bool third)
        {
            SetPlotOptions(first, second, third);
        }
        public void HandleOptionsChanged2(object sender, EventArgs e)
        {
            OnOpenFolderClick2(sender, e);
        }
        public void RefreshLayoutList3()
        {
            CommitPlotSettings();
        }
        public string[] GetSelectedLayouts()
        {
            return GetCheckedLayouts3();
        }
        public void ApplyPrintOptions(bool first, bool second, bool third)
        {
            SetOptionStates2(first, second, third);
        }
        public void HandleFilterChanged4(object sender, EventArgs e)
        {
            HandleDeviceChanged(sender, e);
        }
        public void HandleExpandToggle(object sender, EventArgs e)
        {
            // Toggles between two fixed layouts. Wide mode gives the list 708 pixels and hides the
            // details and options groups; narrow mode gives it 497 pixels and shows them again.
            // Each branch sets the size, the button position, both column widths, the icon and the
            // group visibility, so a change to one branch needs the matching change in the other.
            if (Support.StringTable.IsFeatureEnabled(1308))
            {
                // isExpanded is flipped before the layout changes, so the next click always takes
                // the other branch. Nothing here reads the current control sizes.
                if (!isExpanded)
                {
                    isExpanded = true;
                    // Every size, point and width in both branches is an absolute pixel value.
                    // Nothing in this handler scales it for DPI or for the form's own size.
                    ItemsListView.Size = new Size(708, 319);
                    // The button sits just below the list, since the list ends at 319 and the
                    // button starts at 328. In wide mode its X of 682 plus the button's width has
                    // to stay inside 708 or it overhangs the list edge.
                    expandButton.Location = new Point(682, 328);
                    ItemsListView.Columns[0].Width = 150;
                    ItemsListView.Columns[1].Width = 320;
                    // The image shows the action the next click will take. In wide mode it shows
                    // "collapse" (ExpandFalse) and in narrow mode it shows "expand" (ExpandTrue).
                    expandButton.Image = QuickPlot.Properties.Resources.ExpandFalse;
                    detailsGroup.Visible = false;
                    optionsGroup.Visible = false;
                }
                else
                {
                    isExpanded = false;
                    ItemsListView.Size = new Size(497, 319);
                    expandButton.Location = new Point(506, 328);
                    ItemsListView.Columns[0].Width = 80;
                    ItemsListView.Columns[1].Width = 180;
                    expandButton.Image = QuickPlot.Properties.Resources.ExpandTrue;
                    detailsGroup.Visible = true;
                    optionsGroup.Visible = true;
                }
            }
        }
        public void HandleDetailsClick2(object sender, EventArgs e)
        {
            HandleThirtyThirdClick(sender, e);
        }
        public void HandleSortReset2(object sender, EventArgs e)
        {
            // The sorter is cleared first. If a comparer were still attached, the list would
            // re-sort itself after RestoreOrder and undo the restored order.
            ItemsListView.ListViewItemSorter = null;
            ListViewReordering.ListViewItemMover.RestoreOrder(ItemsListView);
        }
        public void RebuildLayoutItems()
        {
            LoadPlotSettings();
        }
        public void HandleExitClick3(object sender, EventArgs e)
        {
            OnSelectionChanged7(sender, e);
        }
        public void HandleWebsiteLinkClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The form is minimized so the browser window that opens next is not hidden behind
            // this dialog.
            this.WindowState = FormWindowState.Minimized;
            // LinkVisited is reset so the link never stays in the visited colour after a click.
            this.HelpLinkLabel.LinkVisited = false;
            Process.Start(Support.StringTable.GetCodePage(826));
        }
        public void HandleSaveClick3(object sender, EventArgs e)
        {
            OnTransparencyChanged(sender, e);
        }
        public void HandleRemoveClick(object sender, EventArgs e)
        {
            OnRemoveClick2(sender, e);
        }
        public void HandleMoveUpClick2(object sender, EventArgs e)
        {
            OnStatusUpdate2(sender, e);
        }
        public void HandleMoveDownClick3(object sender, EventArgs e)
        {
            HandleBackClick5(sender, e);
        }
        public void HandleSelectionChanged5(object sender, EventArgs e)
        {
            OnPrimaryToggle(sender, e);
        }
        public void PickLayoutObjects(object sender, EventArgs e)
        {
            // The dialog is hidden while the user picks in the drawing so it does not cover the
            // drawing area. It is shown again after GetSelection returns, whatever the result was.
            Visible = false;
            PromptSelectionOptions pso = new PromptSelectionOptions();
            pso.MessageForAdding = Support.StringTable.GetCodePage(1176);
            SelectionFilter flt = LayerFilters.LayerFilterTools.RelayFilterBuild11(LayoutManager.Current.CurrentLayout);
            Editor ed = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Editor;
            // The whole prompt result is stored, including its status. A cancelled or failed pick
            // is therefore stored too, and readers must check Status before using Value. It is
            // cleared again when the form closes.
            App.Registry.PlotSettings2.SelectedEntities = ed.GetSelection(pso, flt);
            Visible = true;
        }
        public void HandleCustomRadioChanged(object sender, EventArgs e)
        {
            // The ratio box can be edited only while the fourth mode is chosen. Choosing any other
            // mode disables it but keeps its value.
            RatioBox.Enabled = ModeFourRadio.Checked;
        }
        public void HandlePickBlockName(object sender, EventArgs e)
        {
            // HandlePickBlockName and HandleBlockPick run the same pick code. Their feature checks
            // are opposite: this one runs when the check passes, and HandleBlockPick runs when its
            // check fails.
            if (Support.StringTable.IsFeatureEnabled(1312))
            {
                Visible = false;
                Autodesk.AutoCAD.ApplicationServices.Document doc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
                Autodesk.AutoCAD.DatabaseServices.Database db = doc.Database;
                // The transaction is used only to open objects for reading. It is never committed,
                // so disposing it at the end of the using block aborts it and nothing in the
                // database changes.
                using (Transaction tr = db.TransactionManager.StartTransaction())
                {
                    TypedValue[] filterlist = new TypedValue[1] { new TypedValue((int)DxfCode.Start, Support.StringTable.GetCodePage(1198))};
                    SelectionFilter filter = new SelectionFilter(filterlist);
                    // The filter keeps only entities whose DXF start code (the entity type name)
                    // equals the string-table value. Any other object the user picks is dropped
                    // before this loop sees it.
                    PromptSelectionResult psr = doc.Editor.GetSelection(filter);
                    if (psr.Status == PromptStatus.OK)
                    {
                        SelectionSet sSet = psr.Value;
                        // If several blocks are selected, each one overwrites the text box, so
                        // only the last block in the selection set is kept. An empty or cancelled
                        // selection leaves the text box unchanged.
                        foreach (SelectedObject sObj in sSet)
                        {
                            if (sObj != null)
                            {
                                // The "as" cast returns null for anything that is not a block
                                // reference, and the next check skips those objects instead of
                                // throwing.
                                Autodesk.AutoCAD.DatabaseServices.BlockReference oBlkRef = tr.GetObject(sObj.ObjectId, OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockReference;
                                if (oBlkRef != null)
                                {
                                    // Reads the name from the block definition (the
                                    // BlockTableRecord), not from the reference. For a dynamic
                                    // block this can be an anonymous definition name.
                                    Autodesk.AutoCAD.DatabaseServices.BlockTableRecord oBtr = tr.GetObject(oBlkRef.BlockTableRecord, OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
                                    BlockNameTextBox.Text = oBtr.Name;
                                }
                            }
                        }
                    }
                }
                // The form is shown again only if nothing above throws. An exception from
                // GetObject or GetSelection would leave the dialog hidden.
                Visible = true;
            }
        }
        public void HandleTextChanged(object sender, EventArgs e)
        {
            RelayCloseRequest(sender, e);
        }
        public void ShowLayoutDetails()
        {
            ResetView3();
        }
        public void HandleNoOp3(object sender, EventArgs e)
        {
        }
        public void ResetDrawingTables()
        {
            ResetDefaults10();
        }
        public void HandleNavigationClick(object sender, EventArgs e)
        {
            OnGroupClick(sender, e);
        }
        public void HandleIdleTick(object sender, EventArgs e)
        {
        }
        public void HandleStopPlot(object sender, EventArgs e)
        {
            OnFilterChanged6(sender, e);
        }
        public void HandleHelpClick6(object sender, EventArgs e)
        {
            OnOpenHelpFolderClicked(sender, e);
        }
        public void HandleResetClick6(object sender, EventArgs e)
        {
            OnHelpRequested4(sender, e);
        }
        public void HandleHelpLinkClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnHelpLinkClicked9(sender, e);
        }
        public void HandleFormClosed4(object sender, FormClosedEventArgs e)
        {
            HandleFormClosed3(sender, e);
        }
        public void HandleHeaderPaint(object sender, PaintEventArgs e)
        {
            RefreshPreview7();
        }
        public void InitializeViewState()
        {
            RefreshPreview2();
        }
        public void HandleSupportLinkClick2(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnSupportLinkClick(sender, e);
        }
        public void HandleDrawingLoaded(object sender, EventArgs e)
        {
            OnTopMostChanged5(sender, e);
        }
        public void HandleDeleteClick(object sender, EventArgs e)
        {
            OnDeleteClick2(sender, e);
        }
        public void UpdateStatusText()
        {
            ReloadPreview3();
        }
        public void SetPlotOptions(bool first, bool second, bool third)
        {
            SetOptionFlags(first, second, third);
        }
        public void HandleHomepageClick(object sender, EventArgs e)
        {
            // The path is built by plain string concatenation. The string-table part must supply
            // any separator that the install folder does not already end with.
            Process.Start(HelpSupport.HelpLocator.GetInstallFolder() + Support.StringTable.GetCodePage(1214));
        }
        public void HandleFileDrop3(object sender, DragEventArgs e)
        {
            OnFolderDrop2(sender, e);
        }
        public void HandleBlockPick(object sender, EventArgs e)
        {
            // The enabled branch is empty, so this handler does work only when the feature check
            // fails.
            if (Support.StringTable.IsFeatureEnabled(1316))
            {
            }
            else 
            {
                Visible = false;
                Autodesk.AutoCAD.ApplicationServices.Document doc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
                Autodesk.AutoCAD.DatabaseServices.Database db = doc.Database;
                using (Transaction tr = db.TransactionManager.StartTransaction())
                {
                    TypedValue[] filterlist = new TypedValue[1] { new TypedValue((int)DxfCode.Start, Support.StringTable.GetCodePage(1198))};
                    SelectionFilter filter = new SelectionFilter(filterlist);
                    PromptSelectionResult psr = doc.Editor.GetSelection(filter);
                    if (psr.Status == PromptStatus.OK)
                    {
                        SelectionSet sSet = psr.Value;
                        foreach (SelectedObject sObj in sSet)
                        {
                            if (sObj != null)
                            {
                                Autodesk.AutoCAD.DatabaseServices.BlockReference oBlkRef = tr.GetObject(sObj.ObjectId, OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockReference;
                                if (oBlkRef != null)
                                {
                                    Autodesk.AutoCAD.DatabaseServices.BlockTableRecord oBtr = tr.GetObject(oBlkRef.BlockTableRecord, OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
                                    BlockNameTextBox.Text = oBtr.Name;
                                }
                            }
                        }
                    }
                }
                // Same rule as the other pick handler: an exception before this line leaves the
                // form hidden.
                Visible = true;
            }
        }
        public void HandleZoomClick2(object sender, EventArgs e)
        {
            OnZoomClick3(sender, e);
        }
        public void HandleReportLinkClick2(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnTipLinkClicked(sender, e);
        }
        public string[] GetLayoutNames5()
        {
            return GetSelectedLayouts2();
        }
        public void PopulateLayoutList()
        {
            // The list is cleared first so that calling this again replaces the items instead of
            // adding duplicates.
            LayoutsCheckedList.Items.Clear();
            string[] keys = GetTemplateNames();
            // This counts from 0 to Length - 1 inclusive, which covers every key once. If
            // GetTemplateNames returns an empty array, the list stays empty after the Clear above.
            // If it returns null, reading Length throws.
            for (int i = 0; i <= keys.Length - 1; i++)
            {
                LayoutsCheckedList.Items.Add(keys[i]);
            }
        }
        public void RefreshPlotStyles()
        {
            ReloadState();
        }
        public void HandlePrinterChanged(object sender, EventArgs e)
        {
            OnQualityChanged(sender, e);
        }
        public void HandleStyleChanged2(object sender, EventArgs e)
        {
            OnCloseClick7(sender, e);
        }
        public void RefreshPreview3()
        {
            ResetTertiary();
        }
        public void HandleSettingsClosed(object sender, FormClosedEventArgs e)
        {
            HandleFormClosed6(sender, e);
        }
        public void HandlePaperSizeChanged3(object sender, EventArgs e)
        {
            OnPaperSizeChanged4(sender, e);
        }
        public string[] GetPlotStyleNames3()
        {
            return GetPageNames();
        }
        public void LoadPlotStyles()
        {
            ResetPreviewSelection();
        }
        public void HandleBatchStart(object sender, EventArgs e)
        {
            if (Support.StringTable.IsFeatureEnabled(1320))
	        {
                // The suffix is appended, not assigned. Each call adds it to the title again, so
                // calling this twice repeats the suffix.
                this.Text += Support.StringTable.GetCodePage(1150);
                StatusLabel.Text = Support.StringTable.GetCodePage(1166);
                // Every control on both tabs is disabled before the session setup runs, so the
                // user cannot change options while the batch is prepared. Nothing in this method
                // enables them again.
                foreach (Control conReskGrp in OptionsTab.Controls)
                {
                    conReskGrp.Enabled = false;
                }
                foreach (Control conPlotGrp in MainTab.Controls)
                {
                    conPlotGrp.Enabled = false;
                }
                // The four setup steps run in this order, before PreparePlotSession receives the
                // original sender and event arguments.
                ClearSelection6();
                LoadSupportedFormats();
                RefreshFrameState();
                DisableLockedFeatures();
                OnLockedStateChanged(sender, e);
            }
        }
        public bool TryLoadTemplate(string paramPrtName)
        {
            try
            {
                // Any exception from the catalog lookup becomes a false return, and PlotJobs keeps
                // its old value. Callers learn only that the load failed, not why.
                App.Registry.PlotSettings2.PlotJobs = PlotPaperSizes.PlotPaperCatalog.MediaNameRoute33(paramPrtName);
                return true;
            }
            catch (System.Exception)
            {
            }
            return false;
        }
        public void CheckAndStoreVersion()
        {
            if (Support.StringTable.IsFeatureEnabled(1324))
            {
                StatusLabel2.Text = "";
                TipIndex = 0;
                // These are tooltip times in milliseconds: it shows after 1 second, stays for 5
                // seconds, and takes 0.5 seconds to reshow when the pointer moves to another
                // control. ShowAlways set to false hides it while the form is inactive.
                layoutToolTip.AutoPopDelay = 5000;
                layoutToolTip.InitialDelay = 1000;
                layoutToolTip.ReshowDelay = 500;
                layoutToolTip.ShowAlways = false;
                // A new ToolTip component is created on each call and is not kept in a field.
                // Calling this more than once adds another tooltip to ItemsListView.
                ToolTip lcltooltip = new ToolTip();
                lcltooltip.SetToolTip(ItemsListView, Support.StringTable.GetCodePage(1254));
                string lclversion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                // Registry.GetValue returns the default "" when the value is missing, so a first
                // run also differs from the version and runs the setup. If the key itself is
                // missing, GetValue returns null, which also differs.
                if ((string)Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(1272), "") != lclversion)
	            {
		            // The setup runs before the version is written. If RunDeferredSetup throws,
		            // the version is not stored and the setup runs again the next time.
		            RunDeferredSetup();
                    Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(1272), lclversion, RegistryValueKind.String);
	            } 
            }   
        }
        public void HandleAddClick(object sender, EventArgs e)
        {
            OnMoveDown(sender, e);
        }
        public void HandleCopyClick7(object sender, EventArgs e)
        {
            OnImportClick(sender, e);
        }
        public void HandleWindowClosed(object sender, FormClosedEventArgs e)
        {
            OnFormClosed9(sender, e);
        }
        public void ReloadOptions()
        {
            FinalizeSetup();
        }
        public void HandleBackClick4(object sender, EventArgs e)
        {
            OnOrientationChanged4(sender, e);
        }
        public void HandleNextClick2(object sender, EventArgs e)
        {
            OnTimerTick8(sender, e);
        }
        public void HandleLayerFilterChanged(object sender, EventArgs e)
        {
            OnLayerFilterChanged(sender, e);
        }
        public void HandleSendCommand(object sender, EventArgs e)
        {
            Autodesk.AutoCAD.ApplicationServices.Document doc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            // The command string is queued and runs only after control returns to AutoCAD, not
            // inside this handler. The arguments are: true to activate the document, false to keep
            // any running command (no wrap up), and false to keep the string out of the command
            // line echo. HandleRunCommand sends the same string.
            doc?.SendStringToExecute(Support.StringTable.GetCodePage(1290), true, false, false);
        }
        public void HandleRunCommand(object sender, EventArgs e)
        {
            Autodesk.AutoCAD.ApplicationServices.Document doc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            doc?.SendStringToExecute(Support.StringTable.GetCodePage(1290), true, false, false);
        }
        public void HandleLayoutOrder(object sender, EventArgs e)
        {
            OnListSortRequested(sender, e);
        }
        public void HandleContactLinkClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
            this.HelpLinkLabel.LinkVisited = false;
            Process.Start(Support.StringTable.GetCodePage(826));
        }
        public void HandleUndoClick5(object sender, EventArgs e)
        {
            OnWindowClick(sender, e);
        }
        public void HandleTopMostChanged(object sender, EventArgs e)
        {
            // Keeps the window on top only while the check box is ticked, so that picks in the
            // drawing do not bury the dialog.
            TopMost = TopMostCheck.Checked;
        }
        public void HandleRecentFileClick(object sender, EventArgs e)
        {
            OnPreviewClick8(sender, e); 
        }
        public void HandleRefreshAll(object sender, EventArgs e)
        {
            OnRotationChanged(sender, e);
        }
        public void HandleUseDefaultChanged(object sender, EventArgs e)
        {
            // Only unticking the primary box changes anything: it forces the auto-default box on.
            // Ticking the primary box leaves the auto-default box as it is.
            if (!PrimaryCheckBox.Checked)
            {
                AutoDefaultCheck.Checked = true;
            }
        }
        public void HandleFinalize(object sender, EventArgs e)
        {
            RelayFinalize(sender, e);
        }
        public void HandlePanelPaint(object sender, PaintEventArgs e)
        {
            OnPreviewPaint10(sender, e);
        }
        public void HandleTimerTick(object sender, EventArgs e)
        {
            OnDocumentChanged3(sender, e);
        }
        public void HandleDocsLinkClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            HandleContactLinkClicked2(sender, e);
        }
    }
}
