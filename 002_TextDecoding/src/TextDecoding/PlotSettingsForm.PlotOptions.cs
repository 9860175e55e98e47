/*
 * Event handlers and small helpers for the plot settings form, working against the active AutoCAD
 * drawing. Most members pass the sender and event arguments unchanged to another form method, and
 * a few chain through a second handler before any work happens. The rest act directly: they read
 * layer names in a transaction, queue an ELLIPSE command, run a plot job under a document lock,
 * switch controls on and off, match typed coordinates against a combo list, and fill the device,
 * job, plot-to-file and paper-unit controls in PopulatePlotOptions. Shared state lives on
 * PlotSettings2: PlotLayersAndClose reads IsPlotRunning to decide whether to close the form, and
 * OnSessionReset clears it. PlotLayersAndClose also sets BACKGROUNDPLOT to 0 while its work runs
 * and restores the saved value afterwards.
 */
namespace TextDecoding
{
    using System;
    using System.Windows.Forms;
    using Autodesk.AutoCAD.EditorInput;
    using Autodesk.AutoCAD.DatabaseServices;
    using Autodesk.AutoCAD.PlottingServices;
    using Autodesk.AutoCAD.ApplicationServices;
    using Autodesk.AutoCAD.Geometry;
    using App.Registry;

    public partial class PlotSettingsForm : Form
    {
        #region // Event Handlers
        
        /// <summary>
        /// Passes the load event's sender and arguments unchanged to LoadDialog, where the setup
        /// work is done.
        /// </summary>
        public void OnFormLoad(System.Object e, System.EventArgs z)
        {
            LoadDialog(e, z);
        }
        
        /// <summary>
        /// The OK click runs HandleApplyClicked with the same arguments and reads no state itself.
        /// </summary>
        public void OnButtonOkClick(System.Object e, System.EventArgs z)
        {
            HandleApplyClicked(e, z);
        }

        /// <summary>
        /// The cancel click goes on to OnScrollChanged, so whatever cancelling does happens there.
        /// </summary>
        public void OnButtonCancelClick(System.Object e, System.EventArgs z)
        {
            OnScrollChanged(e, z);
        }

        /// <summary>
        /// Collects the name of every record in the active drawing's layer table, in the table's
        /// enumeration order, and grows the array by one slot per record.
        /// </summary>
        public string[] GetLayerNames9()
        {
            // get layer names
            string[] layerNames = null;
            // i starts at -1 so the first increment makes it 0, the slot for the first name; after
            // the loop it holds the last used index.
            int i = -1;
            DocumentCollection acDocMgr = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager;
            // The document comes from the document manager's active document, so the names belong
            // to whichever drawing is current at the time of the call.
            Document acDoc = acDocMgr.MdiActiveDocument;
            Database acCurDb = acDoc.Database;
            // Records are opened only for read, so the transaction is disposed without Commit;
            // disposing an uncommitted transaction aborts it, and nothing was changed.
            using (Transaction acTrans = acCurDb.TransactionManager.StartTransaction())
            {
                LayerTable acLyrTbl;
                acLyrTbl = acTrans.GetObject(acCurDb.LayerTableId, OpenMode.ForRead) as LayerTable;
                LayerTableRecord acLyrTblRec;
                foreach (ObjectId acObjId in acLyrTbl)
                {
                    acLyrTblRec = acTrans.GetObject(acObjId, OpenMode.ForRead) as LayerTableRecord;
                    i++;
                    // Array.Resize on a null array creates a new array of the given length, so the
                    // first pass gives one element, and three layers trace as lengths 1, 2 and 3.
                    // Each pass copies the whole array.
                    System.Array.Resize(ref layerNames, i + 1);
                    layerNames[i] = acLyrTblRec.Name;
                }
            }
            // If the enumeration yields no records, the array is never created and the method
            // returns null rather than an empty array.
            return layerNames;
        }

        public void OnFormActivated3(System.Object e, System.EventArgs z)
        {
            HandleCancelClick8(e, z);
        }

        public void RefreshPlotList()
        {
            ResetPreview3();
        }

        /// <summary>
        /// Sends an ELLIPSE command to the active drawing's command line.
        /// </summary>
        public void OnSendCommandClick(System.Object e, System.EventArgs z)
        {
            // A TopMost form would stay above the drawing, so it is minimized first, which leaves
            // the drawing free for the command's input.
            if (this.TopMost)
            {
                this.WindowState = FormWindowState.Minimized;
            }
            Document acDoc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            // The null-conditional skips the call when no drawing is active. SendStringToExecute
            // queues the string, so the command runs after this handler returns. The trailing
            // space acts as Enter, activate is true and echo is off.
            acDoc?.SendStringToExecute(". '" + "ELLIPSE" + " ", true, false, false);
        }

        public void OnFormClosedRelay(System.Object e, System.Windows.Forms.FormClosedEventArgs z)
        {
            RelayClosing(e, z);
        }

        /// <summary>
        /// Runs ReloadSettings8, RefreshDeviceList and SaveSettings13 with background plotting
        /// switched off, restores the system variable, then closes the form unless a plot is still
        /// flagged as running.
        /// </summary>
        public void PlotLayersAndClose()
        {
            // The form is hidden rather than closed while the work runs; at the end it is either
            // shown again or closed.
            this.Visible = false;
            int i = 0;
            // The user's current BACKGROUNDPLOT value is saved first so it can be written back
            // after the three calls.
            i = Convert.ToInt32(Autodesk.AutoCAD.ApplicationServices.Application.GetSystemVariable("BACKGROUNDPLOT"));
            // A value of 0 makes AutoCAD plot in the foreground, so a plot started by the calls
            // below finishes before the next statement runs.
            Autodesk.AutoCAD.ApplicationServices.Application.SetSystemVariable("BACKGROUNDPLOT", 0);
            ReloadSettings8();
            RefreshDeviceList();
            SaveSettings13();
            // Writes back the saved value; a user setting of 2 goes 2, then 0, then 2 again.
            Autodesk.AutoCAD.ApplicationServices.Application.SetSystemVariable("BACKGROUNDPLOT", i);
            PlotSettings2.ViewportSettings.Close();
            // When IsPlotRunning is still true after the work, the form becomes visible again
            // instead of closing; OnSessionReset is one place that sets the flag back to false.
            if (PlotSettings2.IsPlotRunning)
            {
                this.Visible = true;
            }
            else
            {
                this.Close();
            }
        }

        public void OnSettingsFormClosed(System.Object e, System.Windows.Forms.FormClosedEventArgs z)
        {
            HandleSettingsFormClosed(e, z);
        }

        public void OnSelectAllChanged(System.Object e, System.EventArgs z)
        {
            OnColorChanged(e, z);
        }

        public void OnListItemCheckChanged(System.Object e, System.EventArgs z)
        {
            RelayReport(e, z);
        }

        /// <summary>
        /// The loop visits indexes 0 through Count - 1; with no items, the test 0 &lt;= -1 fails at
        /// once and nothing changes.
        /// </summary>
        public void OnUncheckAllClick(System.Object e, System.EventArgs z)
        {
            // unchecks all 
            for (int i = 0; i <= LayoutsCheckedList.Items.Count - 1; i++)
            {
                LayoutsCheckedList.SetItemCheckState(i, CheckState.Unchecked);
            }
        }

        public void OnPageSetupChanged(System.Object e, System.EventArgs z)
        {
            OnInfoClick2(e, z);
        }

        public void OnFileDragDrop2(System.Object e, System.Windows.Forms.DragEventArgs z)
        {
            HandleDragEnter(e, z);
        }

        public void OnSettingsChanged6(System.Object e, System.EventArgs z)
        {
            OnDensityChanged2(e, z);
        }

        /// <summary>
        /// Forwards the three flags unchanged, in the same order, to UpdateSheetFlags.
        /// </summary>
        public void UpdateControlStates2(bool e, bool z, bool aa)
        {
            UpdateSheetFlags(e, z, aa);
        }

        public void OnOutputPathChanged(System.Object e, System.EventArgs z)
        {
            OnCopiesChanged2(e, z);
        }

        public void OnPreviewToggle2(System.Object e, System.EventArgs z)
        {
            OnCaptionChanged(e, z);
        }

        public void OnSheetSetChanged(System.Object e, System.EventArgs z)
        {
            OnStyleChanged(e, z);
        }
        
        public void OnPlotStyleChanged(System.Object e, System.EventArgs z)
        {
            ResetListViewSort(e, z);
        }

        public void OnUnitsChanged8(System.Object e, System.EventArgs z)
        {
            UpdateDependentControls3(e, z);
        }

        public void OnSelectionChanged16(System.Object e, System.EventArgs z)
        {
            OnSettingsSaving(e, z);
        }

        public void OnCheckedChangedUpdateLayout(System.Object e, System.EventArgs z)
        {
            // UpdateDiagram gets the DefaultModeRadio state plus two flags derived from ViewCombo.
            // Index 0 gives (true, true), 1 gives (true, false), 2 gives (false, true), and any
            // other index, including -1 for no selection, gives (false, false).
            UpdateDiagram(DefaultModeRadio.Checked, ViewCombo.SelectedIndex == 0 | ViewCombo.SelectedIndex == 1, ViewCombo.SelectedIndex == 0 | ViewCombo.SelectedIndex == 2);
        }

        public void OnListDoubleClick(System.Object e, System.EventArgs z)
        {
            HandleAddClick(e, z);
        }        
        # endregion // Event Handlers

        #region // Functions
        public void ReloadLayerSettings()
        {
            ResetForm5();
        }

        /// <summary>
        /// Creates a DocumentActions.PlotJob and runs Execute while it holds a lock on the active
        /// document. The using block releases the lock even if Execute throws. AutoCAD needs such a
        /// lock for drawing changes made outside a command, such as from a window's event handler.
        /// </summary>
        public void PlotWithLock()
        {
            DocumentCollection acDocMgr = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager;
            Document acDoc = acDocMgr.MdiActiveDocument;
            using (acDoc.LockDocument())
            {
                DocumentActions.PlotJob Apply = new DocumentActions.PlotJob();
                Apply.Execute();
            }
        }

        /// <summary>
        /// Copies the PaperUnitsCombo text into both CustomScaleLabel and CaptionLabel;
        /// SyncPreviewLabels makes the same two assignments.
        /// </summary>
        public void SyncLabelText(System.Object e, System.EventArgs z)
        {
            CustomScaleLabel.Text = PaperUnitsCombo.Text;
            CaptionLabel.Text = PaperUnitsCombo.Text;
        }
        
        public void LoadLayoutList3()
        {
            LoadLayoutList();
        }

        public void OnCustomOptionChanged(System.Object e, System.EventArgs z)
        {
            // The scale input and its label follow the EnableScale box together, so neither is
            // active while scaling is off.
            ScaleNumeric.Enabled = EnableScale.Checked;
            ScaleLabel.Enabled = EnableScale.Checked;
        }

        /// <summary>
        /// Goes on to OnPaperSizeChanged14, which in turn forwards to HandleMoveUpClick, so this
        /// event takes two hops.
        /// </summary>
        public void OnFitToPageChanged(System.Object e, System.EventArgs z)
        {
            OnPaperSizeChanged14(e, z);
        }

        public void OnMarginChanged10(System.Object e, System.EventArgs z)
        {
            OnDownloadClicked(e, z);
        }

        public void OnQualityChanged6(System.Object e, System.EventArgs z)
        {
            HandleExitClick3(e, z);
        }

        public void OnPenTableChanged2(System.Object e, System.EventArgs z)
        {
            OnMarginChanged2(e, z);
        }

        public void ResetDefaults2()
        {
            LoadSettings7();
        }

        public void OnStyleSheetChanged4(System.Object e, System.EventArgs z)
        {
            OnGridClick(e, z);
        }

        public void OnCopiesChanged3(System.Object e, System.EventArgs z)
        {
            HandleCopiesChanged(e, z);
        }

        /// <summary>
        /// Forwards to OnFontChanged7; OnDeviceComboChanged also arrives here.
        /// </summary>
        public void OnDeviceChanged(object e, EventArgs z)
        {
            OnFontChanged7(e, z);
        }

        public void OnCenterWindowClick(System.Object e, System.EventArgs z)
        {
            // Passes ItemsListView to the static ListViewItemMover helper; the click's sender and
            // arguments are not passed on.
            ListViewReordering.ListViewItemMover.RelayToRemoveSelectionAF(ItemsListView);
        }

        public void OnHideClick(System.Object e, System.EventArgs z)
        {
            HandlePreviewChanged(e, z);
        }

        public void OnDeviceComboChanged(System.Object e, System.EventArgs z)
        {
            OnDeviceChanged(e, z);
        }

        public void OnFormClosedSave(object e, FormClosedEventArgs z)
        {
            HandleClosingSave(e, z);
        }
        
        public void ApplyPlotSettings5()
        {
            ApplyPlotSettings();
        }

        public void UpdatePreview2()
        {
            ResetOptions2();
        }

        /// <summary>
        /// Runs the same steps as PlotWithLock: a new DocumentActions.PlotJob is executed under a
        /// lock on the active document, and the using block releases the lock.
        /// </summary>
        public void PlotCurrentDocument()
        {
            DocumentCollection acDocMgr = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager;
            Document acDoc = acDocMgr.MdiActiveDocument;
            using (acDoc.LockDocument())
            {
                DocumentActions.PlotJob Apply = new DocumentActions.PlotJob();
                Apply.Execute();
            }
        }

        public void OnExportClick3(object e, EventArgs z)
        {
            OnLayoutDragDrop(e, z);
        }

        public void RelayPlotAreaChanged(System.Object e, System.EventArgs z)
        {
            OnPlotAreaChanged4(e, z);
        }

        public void OnHelpLinkClicked7(System.Object e, System.Windows.Forms.LinkLabelLinkClickedEventArgs z)
        {
            OnAboutLinkClick(e, z);
        }

        public void OnCancelPendingClick(System.Object e, System.EventArgs z)
        {
            OnLayoutActivated(e, z);
        }

        public void OnPaperSizeChanged14(System.Object e, System.EventArgs z)
        {
            HandleMoveUpClick(e, z);
        }

        public void OnWindowExtentsChanged(System.Object e, System.EventArgs z)
        {
            HandleCellEdit(e, z);
        }

        public void OnPrintOffsetChanged(System.Object e, System.EventArgs z)
        {
            OnPlotFinished(e, z);
        }

        public void OnNameFilterChanged(System.Object e, System.EventArgs z)
        {
            HandleSelectAllClick(e, z);
        }

        /// <summary>
        /// Returns the array from GetLayoutNames7 as it is.
        /// </summary>
        public string[] GetPlotDeviceNames()
        {
            return GetLayoutNames7();
        }

        public void RelayLockedOnlyToggled(System.Object e, System.EventArgs z)
        {
            OnLockedOnlyToggled(e, z);
        }

        public void SaveLayerSelection()
        {
            OnLoadCompleted();
        }

        public void OnPlotFileSelected(System.Object e, System.EventArgs z)
        {
            OnDuplicateClick4(e, z);
        }

        /// <summary>
        /// Clears the running-plot flag before SaveSettings6 runs, then drops the stored selection
        /// by setting PlotSettings2.SelectedEntities to null. PlotLayersAndClose closes the form
        /// only while that flag is false.
        /// </summary>
        public void OnSessionReset(System.Object e, System.EventArgs z)
        {
            PlotSettings2.IsPlotRunning = false;
            SaveSettings6();
            PlotSettings2.SelectedEntities = null;
        }
        
        public void OnDocumentChanged3(System.Object e, System.EventArgs z)
        {
            OnFooterChanged(e, z);
        }

        /// <summary>
        /// Ignores the event arguments and calls PlotAndClose.
        /// </summary>
        public void OnPlotStatusUpdate(System.Object e, System.EventArgs z)
        {
            PlotAndClose();
        }

        /// <summary>
        /// The paint arguments go unused; the preview is redrawn by RefreshPreview7, the same call
        /// OnWindowResize makes.
        /// </summary>
        public void OnPreviewPaint9(object e, PaintEventArgs z)
        {
            RefreshPreview7();
        }

        public void RelayScaleClick(System.Object e, System.EventArgs z)
        {
            OnScaleClick(e, z);
        }

        /// <summary>
        /// The body is empty, so the event it handles has no effect.
        /// </summary>
        public void OnNoOpClick3(System.Object e, System.EventArgs z)
        {
        }

        public void OnTrayIconClick(System.Object e, System.EventArgs z)
        {
            RelayMouseUp(e, z);
        }

        public void ShowLayerOptions()
        {
            RefreshPreview();
        }

        /// <summary>
        /// When PrimaryCheckBox is cleared, AutoDefaultCheck is forced on, so after this handler at
        /// least one of the two is checked. Checking PrimaryCheckBox leaves AutoDefaultCheck as it
        /// was.
        /// </summary>
        public void OnAutoCheckChanged2(System.Object e, System.EventArgs z)
        {
            if (!PrimaryCheckBox.Checked)
            {
                AutoDefaultCheck.Checked = true;
            }
        }

        public void OnFormClosedRestore(object e, FormClosedEventArgs z)
        {
            OnClosedSaveState(e, z);
        }

        public void OnSettingsSaved2(System.Object e, System.EventArgs z)
        {
            OnSaveSettingsClick2(e, z);
        }

        public void OnEnableToggle(System.Object e, System.EventArgs z)
        {
            // RatioBox accepts input only while ModeFourRadio is checked; disabling it keeps
            // whatever text it holds.
            RatioBox.Enabled = ModeFourRadio.Checked;
        }

        public void OnHatchChanged(System.Object e, System.EventArgs z)
        {
            OnPlotToFileChanged(e, z);
        }

        public string[] GetLayoutNames()
        {
            return GetPlotStyleNames3();
        }

        /// <summary>
        /// Passes the three flags unchanged to SetControlStates.
        /// </summary>
        public void SetControlStates2(bool e, bool z, bool aa)
        {
            SetControlStates(e, z, aa);
        }

        public void OnOpacityChanged2(System.Object e, System.EventArgs z)
        {
            OnProfileChanged(e, z);
        }

        public void OnFileDragOver(System.Object e, System.Windows.Forms.DragEventArgs z)
        {
            OnDragEnter2(e, z);
        }

        public void OnReleaseNotesLinkClicked(System.Object e, System.Windows.Forms.LinkLabelLinkClickedEventArgs z)
        {
            HandleDocsLinkClick(e, z);
        }

        public void OnZoomChanged4(System.Object e, System.EventArgs z)
        {
            HandleToolbarClick2(e, z);
        }

        /// <summary>
        /// Makes the same assignments as SyncLabelText: both labels take the PaperUnitsCombo text.
        /// </summary>
        public void SyncPreviewLabels(System.Object e, System.EventArgs z)
        {
            CustomScaleLabel.Text = PaperUnitsCombo.Text;
            CaptionLabel.Text = PaperUnitsCombo.Text;
        }
        
        public void RelayPickBlockName(System.Object e, System.EventArgs z)
        {
            PickBlockName2(e, z);
        }
        
        /// <summary>
        /// Once the IsFeatureEnabled check passes, selects the ModeComboBox entry whose text equals
        /// the typed latitude and longitude.
        /// </summary>
        public void SelectMatchingCoordinate(System.Object e, System.EventArgs z)
        {
            if (Support.StringTable.IsFeatureEnabled(1680))
            {
                // Both boxes are read through ParseAmount2; a NaN result counts as no value in the
                // test below.
                double dblQmLat = ParseAmount2(LatitudeTextBox.Text);
                double dblQmLong = ParseAmount2(AmountTextBox.Text);
                // The pair is built with default double formatting, so it does not repeat the
                // typed text: if ParseAmount2 returns 51.5 and 0.12, the key is "51.5, 0.12", and
                // under a culture with a comma decimal separator it becomes "51,5, 0,12".
                string strQmLatLong = dblQmLat + ", " + dblQmLong;
                // Both values must be numbers above zero. A NaN, zero or negative value in either
                // skips the search and leaves the selection as it is. The non-short-circuit | and
                // & evaluate every part.
                if (!(double.IsNaN(dblQmLat) | dblQmLat <= 0) & !(double.IsNaN(dblQmLong) | dblQmLong <= 0))
                {
                    // only checks if lat and long have values
                    for (int i = 0; i <= ModeComboBox.Items.Count - 1; i++)
                    {
                        // The match is an exact, case-sensitive comparison with each item's
                        // ToString, and the first equal item wins.
                        if (strQmLatLong == ModeComboBox.Items[i].ToString())
                        {
                            ModeComboBox.SelectedIndex = i;
                            return;
                        }
                    }
                    // With no match, index 3 is chosen only when the list has at least four items;
                    // otherwise the selection stays as it was.
                    if (ModeComboBox.Items.Count - 1 >= 3)
                    {
                        ModeComboBox.SelectedIndex = 3;
                    }
                }
            }
        }
        
        public void OnCoordinateListClick(System.Object e, System.EventArgs z)
        {
            OnSheetSetClick(e, z);
        }

        public void OnDefaultsChanged(System.Object e, System.EventArgs z)
        {
            OnPreviewClick12(e, z);
        }

        public void OnColorChanged5(System.Object e, System.EventArgs z)
        {
            OnDeleteLayerClick(e, z);
        }

        /// <summary>
        /// MinimizeOnCloseCheck can be changed only while ModeOneRadio is not checked.
        /// </summary>
        public void OnFilterToggle(System.Object e, System.EventArgs z)
        {
            MinimizeOnCloseCheck.Enabled = !ModeOneRadio.Checked;
        }

        public void OnSaveProfileClick(System.Object e, System.EventArgs z)
        {
            OnBrowseLayoutsClick(e, z);
        }

        public void OnSheetSelectionChanged2(System.Object e, System.EventArgs z)
        {
            OnLayoutToggled(e, z);
        }

        public void ReloadFonts()
        {
            RefreshFonts();
        }

        public void OnLayerSelectionChanged(System.Object e, System.EventArgs z)
        {
            OnRotationChanged2(e, z);
        }

        public void OnLayoutNameChanged2(System.Object e, System.EventArgs z)
        {
            RefreshLayerCheckList();
        }

        public void OnFormatChanged2(System.Object e, System.EventArgs z)
        {
            OnStampChanged(e, z);
        }

        public void OnDpiChanged(System.Object e, System.EventArgs z)
        {
            OnMoveToTopClick(e, z);
        }

        public void OnBackgroundToggle(System.Object e, System.EventArgs z)
        {
            OnSelectionDone2(e, z);
        }

        public void OnRetryClick(System.Object e, System.EventArgs z)
        {
            OnRefreshClick9(e, z);
        }

        public void OnBrowseFolderClick3(System.Object e, System.EventArgs z)
        {
            OnMoveUpClick2(e, z);
        }

        public void RefreshCatalog()
        {
            ReloadCatalog();
        }

        /// <summary>
        /// Forwards to OnSaveAsClick4; OnFormatChanged2 also reaches it.
        /// </summary>
        public void OnStampChanged(System.Object e, System.EventArgs z)
        {
            OnSaveAsClick4(e, z);
        }

        public void OnLogToggle(System.Object e, System.EventArgs z)
        {
            OnPaperUnitsChanged(e, z);
        }

        public void RefreshDeviceList4()
        {
            ReloadLayouts();
        }

        public void OnShowAllToggle(System.Object e, System.EventArgs z)
        {
            OnCustomRadioChanged(e, z);
        }

        public void OnBatchItemChanged(System.Object e, System.EventArgs z)
        {
            OnTitleBlockChanged(e, z);
        }

        public void OnLogoPaint(System.Object e, PaintEventArgs z)
        {
            OnPanelPaint2(e, z);
        }

        public void OnSecondaryClick(System.Object e, System.EventArgs z)
        {
            HandleSecondaryClick(e, z);
        }

        /// <summary>
        /// Forwards to OnScopeChanged2; OnPreviewToggle2 goes through here.
        /// </summary>
        public void OnCaptionChanged(System.Object e, System.EventArgs z)
        {
            OnScopeChanged2(e, z);
        }

        public void OnSortChanged6(System.Object e, System.EventArgs z)
        {
            HandleSortChanged(e, z);
        }

        public void OnColumnResize(System.Object e, System.EventArgs z)
        {
            OnWindowChanged3(e, z);
        }

        /// <summary>
        /// PlotPaperSpaceCheck needs either source box checked, and BlockNameTextBox and
        /// BrowseButton also need PlotPaperSpaceCheck checked. With AutoCheckBox on,
        /// AlternateSourceCheck off and PlotPaperSpaceCheck off, only PlotPaperSpaceCheck is
        /// enabled.
        /// </summary>
        public void UpdateDependentControls2(System.Object e, System.EventArgs z)
        {
            PlotPaperSpaceCheck.Enabled = AutoCheckBox.Checked | AlternateSourceCheck.Checked;
            // The source test is repeated because a disabled check box keeps its Checked value;
            // without it, a box left checked would keep the name box enabled after both sources
            // are cleared. Convert.ToBoolean of a bool returns it unchanged.
            BlockNameTextBox.Enabled = Convert.ToBoolean((AutoCheckBox.Checked | AlternateSourceCheck.Checked) & PlotPaperSpaceCheck.Checked);
            BrowseButton.Enabled = Convert.ToBoolean((AutoCheckBox.Checked | AlternateSourceCheck.Checked) & PlotPaperSpaceCheck.Checked);
        }

        public void OnLayerDragDrop(System.Object e, System.Windows.Forms.DragEventArgs z)
        {
            RelayDragOver(e, z);
        }

        public void OnAdvancedToggle(System.Object e, System.EventArgs z)
        {
            OnSelectClick(e, z);
        }

        public void OnHistoryChanged(System.Object e, System.EventArgs z)
        {
            OnBrowseOutputClick(e, z);
        }

        public void ReloadLayers3()
        {
            LoadSettings8();
        }

        public void OnAboutLinkClicked4(object e, System.Windows.Forms.LinkLabelLinkClickedEventArgs z)
        {
            HandleDocsLinkClick2(e, z);
        }

        public void OnCopyClick12(System.Object e, System.EventArgs z)
        {
            OnOptionsChanged3(e, z);
        }

        public void ClearOutputFolders()
        {
            RefreshDisplay5();
        }

        /// <summary>
        /// Returns the array from GetSheetNames as it is.
        /// </summary>
        public string[] GetSheetNameList()
        {
            return GetSheetNames();
        }

        public void OnShadeChanged2(System.Object e, System.EventArgs z)
        {
            OnDragEnter(e, z);
        }

        public void OnSupportLinkClicked13(object e, System.Windows.Forms.LinkLabelLinkClickedEventArgs z)
        {
            OnHelpLinkClicked14(e, z);
        }

        public void OnNoteChanged2(System.Object e, System.EventArgs z)
        {
            OnCopyClick7(e, z);
        }

        /// <summary>
        /// Picks a usable plot device in TypeComboBox, refills CategoryComboBox from
        /// PlotSettings2.PlotJobs while keeping the earlier choice, then sets the plot-to-file box
        /// and PaperUnitsCombo from PlotSettings2 values.
        /// </summary>
        public void PopulatePlotOptions(System.Object e, System.EventArgs z)
        {
            // This return comes before BeginUpdate, so an early exit leaves no BeginUpdate without
            // its EndUpdate.
            if (Support.StringTable.IsFeatureEnabled(1684))
            {
                return;
            }

            // BeginUpdate holds back repainting while items are cleared and added again; EndUpdate
            // at the end lets it resume.
            CategoryComboBox.BeginUpdate();
            object objTempPrinter = null;
            // The current text is saved before Items.Clear so the same job can be selected again
            // by name afterwards.
            string strPrinterName = CategoryComboBox.Text;
            // When the shown device fails ValidateName, fallbacks are tried in order: DWG To PDF,
            // then the High Quality PDF device, then General Documentation, which is set whatever
            // its ValidateName result. A candidate equal to the failed text is skipped, so a
            // failed "DWG To PDF.pc3" moves straight to the High Quality check. Because & does not
            // short-circuit, ValidateName still runs for that candidate.
            if (!ValidateName(TypeComboBox.Text))
            {
                if (TypeComboBox.Text != "DWG To PDF.pc3" & ValidateName("DWG To PDF.pc3"))
                {
                    TypeComboBox.Text = "DWG To PDF.pc3";
                }
                else if (TypeComboBox.Text != "AutoCAD PDF (High Quality Print).pc3" & ValidateName("AutoCAD PDF (High Quality Print).pc3"))
                {
                    TypeComboBox.Text = "AutoCAD PDF (High Quality Print).pc3";
                }
                else
                {
                    TypeComboBox.Text = "AutoCAD PDF (General Documentation).pc3";
                    ValidateName("AutoCAD PDF (General Documentation).pc3");
                }
            }
            CategoryComboBox.Items.Clear();
            // Jobs are added in list order, so an item's index equals its job's index, which lets
            // the loop index serve as SelectedIndex. If two jobs share the saved name, the later
            // one ends up selected.
            for (int index = 0; index <= PlotSettings2.PlotJobs.Count - 1; index++)
            {
                CategoryComboBox.Items.Add(PlotSettings2.PlotJobs[index].Name);
                // reselects the previous selection after updating the list
                if (strPrinterName == PlotSettings2.PlotJobs[index].Name)
                {
                    CategoryComboBox.SelectedIndex = index;
                }
            }
            // If no job name matches, the first entry is selected. When PlotSettings2.PlotJobs is
            // empty, the list stays without a selection.
            if (CategoryComboBox.SelectedIndex == -1 & CategoryComboBox.Items.Count > 0)
            {
                CategoryComboBox.SelectedIndex = 0;
            }

            // A device that must plot to file gets the box checked and locked; one that cannot
            // gets it unchecked and locked; otherwise the stored user choice is loaded and the box
            // stays editable.
            if (PlotSettings2.PlotToFileSupport == PlotToFileCapability.MustPlotToFile)
            {
                PlotToFileCheckBox.Checked = true;
                PlotToFileCheckBox.Enabled = false;
            }
            else if (PlotSettings2.PlotToFileSupport == PlotToFileCapability.NoPlotToFile)
            {
                PlotToFileCheckBox.Checked = false;
                PlotToFileCheckBox.Enabled = false;
            }
            else
            {
                // Registry.GetValue returns the given default of null when the value is absent and
                // also when the key does not exist, so both leave the box unchecked. A stored
                // DWORD converts to true when nonzero; a string must read True or False, or
                // Convert.ToBoolean throws.
                objTempPrinter = Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath, "PlotToFile", null);
                if (objTempPrinter == null)
                {
                    PlotToFileCheckBox.Checked = false;
                }
                else
                {
                    PlotToFileCheckBox.Checked = Convert.ToBoolean(objTempPrinter);
                }
                PlotToFileCheckBox.Enabled = true;
            }

            if (PlotSettings2.PaperUnits == PlotPaperUnit.Pixels)
            {
                // The "Window" item is added only once, so Remove takes it out again.
                if (!PaperUnitsCombo.Items.Contains("Window"))
                {
                    PaperUnitsCombo.Items.Add("Window");
                }
                // Index 2 is where Window lands when the combo holds two other entries before it.
                PaperUnitsCombo.SelectedIndex = 2;
                PaperUnitsCombo.Enabled = false;
            }
            else
            {
                // Removing an item that is not in the list leaves the list unchanged, so this line
                // works the same whether or not Window was added earlier.
                PaperUnitsCombo.Items.Remove("Window");
                PaperUnitsCombo.SelectedIndex = 1;
                PaperUnitsCombo.Enabled = true;
            }
            CategoryComboBox.EndUpdate();
        }

        public void OnThumbnailPaint(object e, PaintEventArgs z)
        {
            OnPanelPaint3(e, z);
        }

        public void OnMoveUp2(System.Object e, System.EventArgs z)
        {
            HandleSortReset2(e, z);
        }

        public void OnMoveDown(System.Object e, System.EventArgs z)
        {
            RelayConfirm(e, z);
        }

        public void ResetLayerTable()
        {
            ApplyPreviewFrame();
        }

        public void OnSelectAllLayers(System.Object e, System.EventArgs z)
        {
            OnReportClick(e, z);
        }

        public void RelayFormatOptions(System.Object e, System.EventArgs z)
        {
            UpdateFormatOptions(e, z);
        }

        public void UpdateDimensions()
        {
            RefreshDimensions();
        }

        public void OnDetailsChanged2(System.Object e, System.EventArgs z)
        {
            HandleMergeClick(e, z);
        }

        public void RelayFormLoad(System.Object e, System.EventArgs z)
        {
            OnFormLoad4(e, z);
        }

        /// <summary>
        /// Uses the same logic as SelectMatchingCoordinate with a different IsFeatureEnabled
        /// argument: an exact text match on the formatted "latitude, longitude" pair is selected,
        /// or else index 3 when there are at least four entries.
        /// </summary>
        public void SelectNearestCoordinate(System.Object e, System.EventArgs z)
        {
            if (Support.StringTable.IsFeatureEnabled(1688))
            {
                double dblQmLat = ParseAmount2(LatitudeTextBox.Text);
                double dblQmLong = ParseAmount2(AmountTextBox.Text);
                string strQmLatLong = dblQmLat + ", " + dblQmLong;
                if (!(double.IsNaN(dblQmLat) | dblQmLat <= 0) & !(double.IsNaN(dblQmLong) | dblQmLong <= 0))
                {
                    // only checks if lat and long have values
                    for (int i = 0; i <= ModeComboBox.Items.Count - 1; i++)
                    {
                        if (strQmLatLong == ModeComboBox.Items[i].ToString())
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

        public void ResetCoordinates()
        {
            ResetFormState();
        }

        public void OnBackgroundEnableChanged(System.Object e, System.EventArgs z)
        {
            // Both controls follow PlotToFileCheckBox, so they are active only while output goes
            // to a file.
            ShadePlotCombo.Enabled = PlotToFileCheckBox.Checked;
            LocationComboBox.Enabled = PlotToFileCheckBox.Checked;
        }
        
        /// <summary>
        /// Returns the array from GetCheckedLayouts3 as it is.
        /// </summary>
        public string[] GetLayoutItems()
        {
            return GetCheckedLayouts3();
        }

        public void OnBlockInsertClick(System.Object e, System.EventArgs z)
        {
            OnWeightPickChanged(e, z);
        }

        public void OnPreviewPaintSecondary(object e, PaintEventArgs z)
        {
            OnPreviewPaint(e, z);
        }

        /// <summary>
        /// Forwards to OnScaleChanged5; OnBatchItemChanged also reaches it.
        /// </summary>
        public void OnTitleBlockChanged(System.Object e, System.EventArgs z)
        {
            OnScaleChanged5(e, z);
        }

        public void OnAnnotationScaleChanged(System.Object e, System.EventArgs z)
        {
            UpdateScaleInputs(e, z);
        }

        /// <summary>
        /// Accepts a drag only when it carries file-drop data and then shows the copy cursor. Any
        /// other data gets None, and WinForms raises no DragDrop on a target whose effect stayed
        /// None.
        /// </summary>
        public void OnDragEnterFile2(object e, DragEventArgs z)
        {
            if (z.Data.GetDataPresent(DataFormats.FileDrop))
            {
                z.Effect = DragDropEffects.Copy;
            }
            else
            {
                z.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Resizing redraws the preview through the same RefreshPreview7 call that OnPreviewPaint9
        /// uses.
        /// </summary>
        public void OnWindowResize(System.Object e, System.EventArgs z)
        {
            RefreshPreview7();
        }
        #endregion // Functions
    }
}
