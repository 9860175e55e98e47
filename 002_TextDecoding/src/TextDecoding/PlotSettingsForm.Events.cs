/*
 * Event handlers and helpers of the plot settings dialog, a partial class of a WinForms form
 * hosted in AutoCAD. Most members pass their event on unchanged to another handler of the form.
 * The members with bodies do several jobs: they refresh the type, category, plot-to-file and
 * paper-unit controls from App.Registry.PlotSettings2, draw a five-square position preview, map
 * the output-folder choice to a path, read and write values under SettingsKeyPath in the Windows
 * registry, and let the user pick a block in the active drawing. Five bodies run only when
 * Support.StringTable.IsFeatureEnabled returns true for a given number, and two run only when it
 * returns false. Shared state lives in App.Registry.PlotSettings2 (PlotJobs, SelectedEntities,
 * IsPlotRunning, OutputFileName) and in the form field TipIndex.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.PlottingServices;

namespace TextDecoding
{
    public partial class PlotSettingsForm : Form
    {
        /// <summary>
        /// Rebuilds the category list and the controls that depend on the shared settings, and only
        /// when feature 1832 is enabled. It reads neither argument, which is why ClearPlotterCache
        /// can call it with nulls.
        /// </summary>
        public void RefreshDeviceList(object e, EventArgs z)
        {
            if (Support.StringTable.IsFeatureEnabled(1832))
            {
                // BeginUpdate here and EndUpdate at the end keep the combo from redrawing while
                // its items are cleared and refilled.
                CategoryComboBox.BeginUpdate();
                object registryValue = null;
                // Saved before Items.Clear so the same job name can be selected again after the
                // rebuild.
                string previousCategory = CategoryComboBox.Text;
                // When the current type name fails ValidateName, fallbacks are tried in order: the
                // name from entry 1402, then 1326, and if both fail, entry 1466 is set without its
                // check deciding anything.
                if (!ValidateName(TypeComboBox.Text))
                {
                    // The inequality test skips a fallback equal to the name that just failed, so
                    // that name is not validated a second time.
                    if (TypeComboBox.Text != Support.StringTable.GetCodePage(1402) && ValidateName(Support.StringTable.GetCodePage(1402)))
                        TypeComboBox.Text = Support.StringTable.GetCodePage(1402);
                    else if (TypeComboBox.Text != Support.StringTable.GetCodePage(1326) && ValidateName(Support.StringTable.GetCodePage(1326)))
                        TypeComboBox.Text = Support.StringTable.GetCodePage(1326);
                    else
                    {
                        // Last resort: the text is set first, and the ValidateName result on the
                        // next line is not used.
                        TypeComboBox.Text = Support.StringTable.GetCodePage(1466);
                        ValidateName(Support.StringTable.GetCodePage(1466));
                    }
                }
                CategoryComboBox.Items.Clear();
                // Items are added in PlotJobs order, so each combo index equals its job index,
                // which is what lets SelectedIndex take the loop index. If several jobs share the
                // previous name, the last of them ends up selected.
                for (int index = 0; index <= App.Registry.PlotSettings2.PlotJobs.Count - 1; index++)
                {
                    CategoryComboBox.Items.Add(App.Registry.PlotSettings2.PlotJobs[index].Name);
                    if (previousCategory == App.Registry.PlotSettings2.PlotJobs[index].Name) CategoryComboBox.SelectedIndex = index;
                }
                // The previous job no longer exists, or nothing was selected before, so the first
                // job, if any, is chosen.
                if (CategoryComboBox.SelectedIndex == -1 && CategoryComboBox.Items.Count > 0)
                {
                    CategoryComboBox.SelectedIndex = 0;
                }
                // The capability decides the checkbox: MustPlotToFile forces it on and
                // NoPlotToFile forces it off, both with the box locked; any other value restores
                // the stored choice and unlocks the box.
                if (App.Registry.PlotSettings2.PlotToFileSupport == PlotToFileCapability.MustPlotToFile)
                {
                    PlotToFileCheckBox.Checked = true;
                    PlotToFileCheckBox.Enabled = false;
                }
                else if (App.Registry.PlotSettings2.PlotToFileSupport == PlotToFileCapability.NoPlotToFile)
                {
                    PlotToFileCheckBox.Checked = false;
                    PlotToFileCheckBox.Enabled = false;
                }
                else
                {
                    // The stored choice is read from SettingsKeyPath; a missing value or key gives
                    // null, and the box is then unchecked.
                    registryValue = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(1498), null);
                    if (registryValue == null)
                    {
                        PlotToFileCheckBox.Checked = false;
                    }
                    else
                    {
                        // Convert.ToBoolean turns a stored string "True" or "False" into its
                        // value, and treats a stored number as true unless it is 0.
                        PlotToFileCheckBox.Checked = Convert.ToBoolean(registryValue);
                    }
                    PlotToFileCheckBox.Enabled = true;
                }
                // Pixel units append an extra entry once, at index 2 after the two standing
                // entries. It is then selected and locked.
                if (App.Registry.PlotSettings2.PaperUnits == PlotPaperUnit.Pixels)
                {
                    // The Contains check keeps repeated refreshes from adding the pixel entry more
                    // than once.
                    if (!PaperUnitsCombo.Items.Contains(Support.StringTable.GetCodePage(1532)))
                        PaperUnitsCombo.Items.Add(Support.StringTable.GetCodePage(1532));
                    PaperUnitsCombo.SelectedIndex = 2;
                    PaperUnitsCombo.Enabled = false;
                }
                else
                {
                    // Remove has no effect when the entry is absent, so this branch also works
                    // when pixels were never shown; index 1 of the standing entries is then
                    // chosen.
                    PaperUnitsCombo.Items.Remove(Support.StringTable.GetCodePage(1532));
                    PaperUnitsCombo.SelectedIndex = 1;
                    PaperUnitsCombo.Enabled = true;
                }
                CategoryComboBox.EndUpdate();
            }
        }

        public void OnCancelClicked5(object e, EventArgs z)
        {
            Close();
        }

        /// <summary>
        /// The OK button runs the preview handler with the same sender and arguments.
        /// </summary>
        public void HandleOkClick(object e, EventArgs z)
        {
            OnPreviewClick16(e, z);
        }

        /// <summary>
        /// Runs on FormClosed, after the form is gone, and only clears the entity selection held in
        /// the shared settings.
        /// </summary>
        public void OnFormClosedClearSession(object e, FormClosedEventArgs z)
        {
            App.Registry.PlotSettings2.SelectedEntities = null;
        }

        public void OnDeviceChanged3(object e, EventArgs z)
        {
            HandleDeviceChanged(e, z);
        }

        public void OnMediumChanged(object e, EventArgs z)
        {
            HandleMoveUpClick2(e, z);
        }

        /// <summary>
        /// Passes the three flags to UpdateControlStates in the same order.
        /// </summary>
        public void SetControlsEnabled(bool e, bool z, bool aa)
        {
            UpdateControlStates(e, z, aa);
        }

        public void OnStyleChanged3(object e, EventArgs z)
        {
            OnColorPicked(e, z);
        }

        public void OnOrientationChanged4(object e, EventArgs z)
        {
            OnColorChanged5(e, z);
        }

        public void OnScaleChanged3(object e, EventArgs z)
        {
            OnPlotAreaChanged2(e, z);
        }

        public void OnPlotAreaChanged3(object e, EventArgs z)
        {
            OnCustomPaperSaved(e, z);
        }

        public void OnPreviewPaint6(object e, PaintEventArgs z)
        {
            HandlePreviewPaint(e, z);
        }

        public void OnCenterChanged3(object e, EventArgs z)
        {
            OnCancelClick3(e, z);
        }

        public void OnOffsetChanged6(object e, EventArgs z)
        {
            HandleOffsetChanged(e, z);
        }

        /// <summary>
        /// Both this handler and OnPenTableRequested end in RefreshDeviceList.
        /// </summary>
        public void OnPenTableChanged5(object e, EventArgs z)
        {
            RefreshDeviceList(e, z);
        }

        public void OnFileDragEnter3(object e, DragEventArgs z)
        {
        }

        public void OnSaveRequested(object e, EventArgs z)
        {
            OnSaveClick5(e, z);
        }

        public void OnHelpLinkClicked19(object e, LinkLabelLinkClickedEventArgs z)
        {
            OnReleaseLinkClicked(e, z);
        }

        public void OnViewClicked(object e, EventArgs z)
        {
            HandleUnitsChanged2(e, z);
        }

        public void OnItemsDragEnterRelay(object e, DragEventArgs z)
        {
            OnItemsDragEnter(e, z);
        }

        /// <summary>
        /// Replaces PlotJobs with the catalog read from the path in e. Any exception makes it
        /// return false, and PlotJobs then keeps its old value because the assignment never runs.
        /// </summary>
        public bool TryLoadSettings(string e)
        {
            try
            {
                App.Registry.PlotSettings2.PlotJobs = PlotPaperSizes.PlotPaperCatalog.MediaNameRoute33(e);
                return true;
            }
            catch (Exception)
            { }
            return false;
        }

        public void OnSaveClicked8(object e, EventArgs z)
        {
            OnBackgroundChanged(e, z);
        }

        public void OnClosedSaveState(object e, FormClosedEventArgs z)
        {
            OnFormClosingSaveSettings(e, z);
        }

        /// <summary>
        /// Goes through OnHelpLinkClicked19, which in turn calls OnReleaseLinkClicked.
        /// </summary>
        public void OnSupportLinkClicked5(object e, LinkLabelLinkClickedEventArgs z)
        {
            OnHelpLinkClicked19(e, z);
        }

        public void OnSelectionChanged4(object e, EventArgs z)
        {
            HandleSelectionChanged(e, z);
        }

        public void OnFileDropTarget(object e, DragEventArgs z)
        {
            OnFileDragEnter(e, z);
        }

        public void OnAddClicked3(object e, EventArgs z)
        {
            HandleApplyTemplateClick(e, z);
        }

        public void OnRemoveClicked2(object e, EventArgs z)
        {
            HandleWindowActivated(e, z);
        }

        public void OnMoveUpClicked5(object e, EventArgs z)
        {
            OnRecentFileClick(e, z);
        }

        public void OnPenTableRequested(object e, EventArgs z)
        {
            OnPenTableChanged5(e, z);
        }

        public void ReloadPlotters3()
        {
            UpdateFileStatus();
        }

        public void ApplyPlotterDefaults()
        {
            RefreshFileList2();
        }

        public string[] GetDeviceNames3()
        {
            return GetPlotterNames4();
        }

        public void OnPaperSourceChanged(object e, EventArgs z)
        {
            OnTimestampChanged(e, z);
        }

        public void OnRefreshAllClicked(object e, EventArgs z)
        {
            OnModeSelected(e, z);
        }

        /// <summary>
        /// Clearing the sorter first stops the ListView from sorting its items again, so the order
        /// set by the mover below stays as it is.
        /// </summary>
        public void ResetListViewSort(object e, EventArgs z)
        {
            ItemsListView.ListViewItemSorter = null;
            ListViewReordering.ListViewItemMover.RelayToShiftSelectionC(ItemsListView);
        }

        /// <summary>
        /// Same behaviour as TryLoadSettings: true on success, and false with PlotJobs unchanged on
        /// any exception.
        /// </summary>
        public bool TryLoadPaperList(string e)
        {
            try
            {
                App.Registry.PlotSettings2.PlotJobs = PlotPaperSizes.PlotPaperCatalog.MediaNameRoute33(e);
                return true;
            }
            catch (Exception)
            { }
            return false;
        }

        public void OnDocsLinkClicked2(object e, LinkLabelLinkClickedEventArgs z)
        {
            RelayLinkOpen(e, z);
        }

        public void OnSheetSetChanged3(object e, EventArgs z)
        {
            RefreshLayerCheckList();
        }

        public void OnCustomSizeToggled(object e, EventArgs z)
        {
            // RatioBox can be edited only while ModeFourRadio is checked. The same line handles
            // both states of the toggle.
            RatioBox.Enabled = ModeFourRadio.Checked;
        }

        public void OnDescriptionChanged2(object e, EventArgs z)
        {
            OnBlockPicked(e, z);
        }

        public void OnCopyClicked2(object e, EventArgs z)
        {
            OnOkClick5(e, z);
        }

        public string[] GetStyleNames2()
        {
            return GetFileNames3();
        }

        public void LoadStyleSheets()
        {
            LoadSettings();
        }

        public void OnAboutLinkClicked(object e, LinkLabelLinkClickedEventArgs z)
        {
            HandleDocsLinkClicked2(e, z);
        }

        public void OnWebsiteLinkClicked2(object e, LinkLabelLinkClickedEventArgs z)
        {
            // Resetting LinkVisited keeps the link in its unvisited colour after the click. The
            // label's own text is the address passed to Process.Start.
            HelpLinkLabel.LinkVisited = false;
            Process.Start(HelpLinkLabel.Text);
        }

        public void OnNameChanged2(object e, EventArgs z)
        {
            HandleNameChanged(e, z);
        }

        public void RebuildPreview2()
        {
            RefreshPreview7();
        }

        public void OnUnitsChanged7(object e, EventArgs z)
        {
            OnClearAllLayouts(e, z);
        }

        public void OnDefaultsClicked2(object e, EventArgs z)
        {
            OnOutputPathChanged(e, z);
        }

        public void OnWindowClicked(object e, EventArgs z)
        {
            OnAutoSaveToggled(e, z);
        }

        public void OnWindowChanged(object e, EventArgs z)
        {
            OnCustomTipRequested(e, z);
        }

        public void OnPlotStyleChanged6(object e, EventArgs z)
        {
            HandleStopClick(e, z);
        }

        public void OnLineweightChanged(object e, EventArgs z)
        {
            HandleWizardNext(e, z);
        }

        /// <summary>
        /// Draws the five-square position picker straight onto PreviewPanel, and only when feature
        /// 1836 is enabled. Drawing done through CreateGraphics is not kept by the control, so a
        /// later repaint wipes it.
        /// </summary>
        public void DrawPreviewGrid2()
        {
            if (Support.StringTable.IsFeatureEnabled(1836))
            {
                System.Drawing.Graphics graphics = PreviewPanel.CreateGraphics();
                graphics.Clear(BackColor);
                // All five squares start LightSteelBlue and the one at TipIndex turns DeepSkyBlue,
                // so TipIndex must lie in 0..4 or the array index throws.
                System.Drawing.Brush[] brushes = new System.Drawing.Brush[5];
                for (int i = 0; i <= 4; i++)
                {
                    brushes[i] = System.Drawing.Brushes.LightSteelBlue;
                }
                brushes[TipIndex] = System.Drawing.Brushes.DeepSkyBlue;
                // Squares sit on a 63-pixel grid: index 0 bottom-left, 1 bottom-right, 2 top-left,
                // 3 top-right, 4 centre. Each is 15 pixels wide; for example, index 1 covers x
                // 48..62 and y 48..62.
                graphics.FillRectangle(brushes[0], new System.Drawing.Rectangle(0, 48, 15, 15));
                graphics.FillRectangle(brushes[1], new System.Drawing.Rectangle(48, 48, 15, 15));
                graphics.FillRectangle(brushes[2], new System.Drawing.Rectangle(0, 0, 15, 15));
                graphics.FillRectangle(brushes[3], new System.Drawing.Rectangle(48, 0, 15, 15));
                graphics.FillRectangle(brushes[4], new System.Drawing.Rectangle(24, 24, 15, 15));
                // The green 50-pixel outline from (7,7) to (57,57) runs through the middle of the
                // four corner squares.
                graphics.DrawRectangle(System.Drawing.Pens.Green, new System.Drawing.Rectangle(7, 7, 50, 50));
            }
        }

        public void OnFileNameChanged(object e, EventArgs z)
        {
            OnCloseClick5(e, z);
        }

        /// <summary>
        /// Shows the folder that the LocationComboBox choice stands for: 0 none, 1 the user's
        /// Documents folder, 2 the Desktop, 3 a folder picked in FolderBrowser, 4 a path set
        /// through PathPickerForm. Runs only when feature 1840 is enabled.
        /// </summary>
        public void OnOutputFolderChanged2(object e, EventArgs z)
        {
            if (Support.StringTable.IsFeatureEnabled(1840))
            {
                // The label is hidden only for index 0, and its text is also emptied for that
                // index.
                StatusLabel2.Visible = (LocationComboBox.SelectedIndex != 0);
                string documentsPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                string desktopPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory);
                if (LocationComboBox.SelectedIndex == 0)
                {
                    StatusLabel2.Text = "";
                }
                else if (LocationComboBox.SelectedIndex == 1)
                {
                    StatusLabel2.Text = documentsPath;
                }
                else if (LocationComboBox.SelectedIndex == 2)
                {
                    StatusLabel2.Text = desktopPath;
                }
                else if (LocationComboBox.SelectedIndex == 3)//custom folder selection
                {
                    // When the sender's text equals entry 1124 the picker is not opened, so code
                    // can select index 3 without a dialog appearing.
                    if (e.ToString() != Support.StringTable.GetCodePage(1124))
                    {
                        if (FolderBrowser.ShowDialog() == DialogResult.OK)
                        {
                            // The trailing backslash is trimmed so the result can match
                            // GetFolderPath values, which have none; a pick of "D:\Plots\" becomes
                            // "D:\Plots". If the dialog is cancelled, the label keeps its previous
                            // text.
                            StatusLabel2.Text = FolderBrowser.SelectedPath.TrimEnd('\\');
                        }
                        // A picked folder that is really Documents or the Desktop moves the
                        // selection back to index 1 or 2. An empty label goes to 0, and a path
                        // containing entry 1144 goes to 4. Any other path leaves index 3 selected.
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
                else if (LocationComboBox.SelectedIndex == 4)//configure path 
                {
                    // Same sender test as for index 3, so code can select index 4 without opening
                    // the path picker.
                    if (e.ToString() != Support.StringTable.GetCodePage(1124))
                    {
                        // OutputFileName is shown before the modal picker and read again after it,
                        // so a value stored while the dialog was open appears in the label.
                        StatusLabel2.Text = App.Registry.PlotSettings2.OutputFileName;
                        Dialogs2.PathPickerForm pathPicker = new Dialogs2.PathPickerForm();
                        // ShowModalDialog is the AutoCAD call that shows a form modally, parented
                        // to the AutoCAD main window.
                        Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(pathPicker);
                        StatusLabel2.Text = App.Registry.PlotSettings2.OutputFileName;
                    }
                }
            }
        }

        public void OnSheetChanged2(object e, EventArgs z)
        {
            OnPrinterChanged(e, z);
        }

        public void OnBackgroundClick(object e, EventArgs z)
        {
        }

        /// <summary>
        /// Same behaviour as TryLoadSettings: true on success, and false with PlotJobs unchanged on
        /// any exception.
        /// </summary>
        public bool TryOpenPlotFile(string e)
        {
            try
            {
                App.Registry.PlotSettings2.PlotJobs = PlotPaperSizes.PlotPaperCatalog.MediaNameRoute33(e);
                return true;
            }
            catch (Exception)
            { }
            return false;
        }

        public void OnPreviewRequested3(object e, EventArgs z)
        {
            OnSettingsChanged8(e, z);
        }

        public void ResetPlotState2()
        {
            ClearCache();
        }

        public void OnSelectAllClicked2(object e, EventArgs z)
        {
            HandleSelectAll(e, z);
        }

        public void OnScrollChanged(object e, EventArgs z)
        {
            HandleSaveClick3(e, z);
        }

        public void OnCopyPathClicked(object e, EventArgs z)
        {
            HandleCategoryChanged(e, z);
        }

        /// <summary>
        /// Same behaviour as TryLoadSettings: the catalog is assigned only if reading it does not
        /// throw.
        /// </summary>
        public bool TryReadPlotFile(string e)
        {
            try
            {
                App.Registry.PlotSettings2.PlotJobs = PlotPaperSizes.PlotPaperCatalog.MediaNameRoute33(e);
                return true;
            }
            catch (Exception)
            { }
            return false;
        }

        /// <summary>
        /// Calls RefreshDeviceList with a null sender and null arguments; that method reads
        /// neither.
        /// </summary>
        public void ClearPlotterCache()
        {
            RefreshDeviceList(null, null);
        }

        public void OnMoveDownClicked(object e, EventArgs z)
        {
            HandleSaveAsClick(e, z);
        }

        public void OnCancelPlotClicked(object e, EventArgs z)
        {
            OnClearClick3(e, z);
        }

        /// <summary>
        /// Clears the running flag before SaveSettings6 is called, and the entity selection after
        /// it, in that order.
        /// </summary>
        public void OnResetSessionClicked(object e, EventArgs z)
        {
            App.Registry.PlotSettings2.IsPlotRunning = false;
            SaveSettings6();
            App.Registry.PlotSettings2.SelectedEntities = null;
        }

        /// <summary>
        /// Opens the address from HelpUrlProvider. An address starting with entry 1364 goes to
        /// Process.Start, and any other non-empty text is only shown in a message box. An empty
        /// address or any exception shows message 1384 instead; both boxes use caption 1376.
        /// </summary>
        public void OnReadmeLinkClicked(object e, LinkLabelLinkClickedEventArgs z)
        {
            try
            {
                string url = HelpLinks.HelpUrlProvider.GetLinkUrl();
                if (url != "")
                {
                    if (url.StartsWith(Support.StringTable.GetCodePage(1364)))
                    {
                        Process.Start(url);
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
            catch (Exception)
            {
                MessageBox.Show(Support.StringTable.GetCodePage(1384), Support.StringTable.GetCodePage(1376));
            }
        }

        /// <summary>
        /// Resets the status label and TipIndex, sets the tooltip timings, and runs
        /// RunDeferredSetup once per assembly version. Runs only when feature 1844 is enabled.
        /// </summary>
        public void InitializeVersionInfo()
        {
            if (Support.StringTable.IsFeatureEnabled(1844))
            {
                StatusLabel2.Text = "";
                TipIndex = 0;
                // The delays are in milliseconds: a tip appears after 1 s, stays 5 s, and appears
                // again after 0.5 s when the pointer moves between controls.
                ToolTips.AutoPopDelay = 5000;
                ToolTips.InitialDelay = 1000;
                ToolTips.ReshowDelay = 500;
                ToolTips.ShowAlways = false;

                ToolTip listTip = new ToolTip();
                listTip.SetToolTip(ItemsListView, Support.StringTable.GetCodePage(1254));
                string version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                if ((string)Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(1272), "") != version)
                {
                    RunDeferredSetup();
                    // The version is written only after RunDeferredSetup returns, so if setup
                    // throws, nothing is recorded and setup runs again at the next start.
                    Microsoft.Win32.Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(1272), version, Microsoft.Win32.RegistryValueKind.String);

                }
            }
        }

        /// <summary>
        /// Lets the user select block references in the active drawing and puts a block name into
        /// BlockNameTextBox. Runs only when feature 1848 is enabled.
        /// </summary>
        public void OnSelectBlockClicked(object e, EventArgs z)
        {
            if (Support.StringTable.IsFeatureEnabled(1848))
            {
                // The form is hidden during the selection so the drawing can be reached, and it is
                // shown again at the end.
                Visible = false;

                #region 获取图块属性
                Document document = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
                Database database = document.Database;
                // Objects are only opened for read, so the transaction is disposed without a
                // commit.
                using (Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    TypedValue[] filterValues = new TypedValue[1];
                    // The filter matches entity type through DxfCode.Start, using the type name
                    // from entry 1198.
                    filterValues.SetValue(new TypedValue((int)DxfCode.Start, Support.StringTable.GetCodePage(1198)), 0);
                    SelectionFilter filter = new SelectionFilter(filterValues);
                    PromptSelectionResult selectionResult = document.Editor.GetSelection(filter);
                    if (selectionResult.Status == PromptStatus.OK)
                    {
                        SelectionSet selectionSet = selectionResult.Value;
                        // Each selected reference overwrites the text box, so after a multiple
                        // selection the last one's block name remains.
                        foreach (SelectedObject selectedObject in selectionSet)
                        {
                            if (selectedObject != null)
                            {
                                BlockReference blockReference = (BlockReference)transaction.GetObject(selectedObject.ObjectId, OpenMode.ForRead);
                                if (blockReference != null)
                                {
                                    // The name comes from the BlockTableRecord that the reference
                                    // points to, not from the reference itself.
                                    BlockTableRecord blockRecord = (BlockTableRecord)transaction.GetObject(blockReference.BlockTableRecord, OpenMode.ForRead);
                                    BlockNameTextBox.Text = blockRecord.Name;
                                }
                            }
                        }
                    }
                }
                #endregion
                Visible = true;
            }
        }

        public void OnTestPlotRequested(object e, EventArgs z)
        {
            OnTestPlotClick(e, z);
        }

        public void OnClosingRequested(object e, EventArgs z)
        {
            OnFormClosing(e, z);
        }

        public void OnCatalogChanged(object e, EventArgs z)
        {
            OnPrintToggled(e, z);
        }

        /// <summary>
        /// Draws the same five-square preview as DrawPreviewGrid2, but only when feature 1852 is
        /// not enabled; when it is enabled, nothing is drawn.
        /// </summary>
        public void DrawPreviewGridInverse()
        {
            if (Support.StringTable.IsFeatureEnabled(1852))
            {
            }
            else
            {
                System.Drawing.Graphics graphics = PreviewPanel.CreateGraphics();
                graphics.Clear(BackColor);
                System.Drawing.Brush[] brushes = new System.Drawing.Brush[5];
                for (int i = 0; i <= 4; i += 1)
                {
                    brushes[i] = System.Drawing.Brushes.LightSteelBlue;
                }
                brushes[TipIndex] = System.Drawing.Brushes.DeepSkyBlue;
                graphics.FillRectangle(brushes[0], new System.Drawing.Rectangle(0, 48, 15, 15));
                graphics.FillRectangle(brushes[1], new System.Drawing.Rectangle(48, 48, 15, 15));
                graphics.FillRectangle(brushes[2], new System.Drawing.Rectangle(0, 0, 15, 15));
                graphics.FillRectangle(brushes[3], new System.Drawing.Rectangle(48, 0, 15, 15));
                graphics.FillRectangle(brushes[4], new System.Drawing.Rectangle(24, 24, 15, 15));
                graphics.DrawRectangle(System.Drawing.Pens.Green, new System.Drawing.Rectangle(7, 7, 50, 50));
            }
        }

        public void OnIdleNoop(object e, EventArgs z)
        {
        }

        public void OnFileDropped4(object e, DragEventArgs z)
        {
            OnFolderDrop(e, z);
        }

        /// <summary>
        /// Handles the scale-mode list, only when feature 1856 is not enabled. Entries 0, 1 and 2
        /// lock the two number boxes, and index 3 or higher unlocks them.
        /// </summary>
        public void OnMarginModeChanged(object e, EventArgs z)
        {
            if (!Support.StringTable.IsFeatureEnabled(1856))
            {
                bool customEnabled = ModeComboBox.SelectedIndex != 0 && ModeComboBox.SelectedIndex != 1 && ModeComboBox.SelectedIndex != 2;

                ScaleNumeratorTextBox.Enabled = customEnabled;
                AmountTextBox.Enabled = customEnabled;

                // From index 4 on, the entry text is split at ':' into the two boxes: an entry
                // "1:50" puts 1 in ScaleNumeratorTextBox and 50 in AmountTextBox. Index 3 unlocks
                // the boxes but keeps their current text.
                if (ModeComboBox.SelectedIndex > 3)
                {
                    string[] parts = ModeComboBox.Text.Split(':');
                    ScaleNumeratorTextBox.Text = parts[0];
                    AmountTextBox.Text = parts[1];
                }
            }
        }

        public void OnPreviewRepaint(object e, PaintEventArgs z)
        {
            RefreshPreview7();
        }

        public void OnHelpRequested5(object e, EventArgs z)
        {
            OnUnitsChanged2(e, z);
        }

        public void OnInfoRequested(object e, EventArgs z)
        {
            HandleSeventyFirstClick(e, z);
        }

        /// <summary>
        /// Opens the path built by appending entry 1214 to the help folder returned by HelpLocator.
        /// </summary>
        public void OnOpenHelpFolderClicked(object e, EventArgs z)
        {
            System.Diagnostics.Process.Start(HelpSupport.HelpLocator.GetHelpFolder() + Support.StringTable.GetCodePage(1214));
        }

        public void OnManualLinkClicked(object e, LinkLabelLinkClickedEventArgs z)
        {
            HandleHelpLinkClicked3(e, z);
        }

        public void OnCustomizeClicked3(object e, EventArgs z)
        {
            OnPreviewResize(e, z);
        }

        public void OnApplyChanges(object e, EventArgs z)
        {
            HandleCopyClick7(e, z);
        }

        public void OnCloseRequested2(object e, EventArgs z)
        {
            OnSourceToggled(e, z);
        }

        public void OnRevertClicked(object e, EventArgs z)
        {
            OnZoomClick2(e, z);
        }

        /// <summary>
        /// Runs a PlotJob while holding a lock on the active document, as AutoCAD requires when a
        /// modeless form changes a drawing. The lock is released when Run returns or throws.
        /// </summary>
        public void LockAndRunPlot()
        {
            using (Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument.LockDocument())
            {
                DocumentActions.PlotJob plotJob = new DocumentActions.PlotJob();
                plotJob.Run();
            }
        }
    }
}
