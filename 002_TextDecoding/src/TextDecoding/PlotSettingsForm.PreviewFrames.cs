/*
 * Event handlers and helpers for a WinForms plot settings dialog in AutoCAD; most handlers forward
 * their sender and arguments unchanged to another method of the same form. The rest do the work
 * themselves. They draw a 3x3 character grid preview, fill the plot job list and the plot-to-file
 * and paper-unit controls from App.Registry.PlotSettings2, and open a help URL. They also store
 * the assembly version under the settings registry key, plot with a system variable temporarily
 * zeroed, and run an object selection through the AutoCAD editor. Shared state lives in
 * App.Registry.PlotSettings2 and the registry key at its SettingsKeyPath. Several methods first
 * test Support.StringTable.IsFeatureEnabled with a numeric id, either returning early or acting
 * only when it is true.
 */
using Autodesk.AutoCAD.Runtime;
using System.Windows.Forms;
using System;
using System.ComponentModel;
namespace TextDecoding
{
    public partial class PlotSettingsForm : Form
    {
        /// <summary>
        /// Paints a 3x3 grid of 15x15 boxes at a 20-pixel pitch on PreviewPanel2 and puts one
        /// character of a table string in each box, then adds two small labelled arrows at the
        /// lower left. The three flags choose one of eight table entries. The chosen string needs
        /// at least nine characters because indices 0 to 8 are read directly. The drawing goes
        /// straight onto the panel through CreateGraphics, so the control does not keep it and a
        /// later repaint of the panel erases it.
        /// </summary>
        public void DrawPreviewFrames(bool first, bool second, bool third)
        {
            // Returns before anything is cleared or drawn when IsFeatureEnabled(1616) is true.
            if (Support.StringTable.IsFeatureEnabled(1616))
            {
                return;
            }
            // The eight branches below cover every combination of the three flags, so pattern is
            // always reassigned before it is indexed. Example: first=true, second=false,
            // third=true takes the third branch and entry 668.
            string pattern = "";
            if (first && second == true && third == true)
            {
                pattern = Support.StringTable.GetCodePage(624);
            }
            else if (first && second == true && !third)
            {
                pattern = Support.StringTable.GetCodePage(646);
            }
            else if (first && !second && third == true)
            {
                pattern = Support.StringTable.GetCodePage(668);
            }
            else if (first && !second && !third)
            {
                pattern = Support.StringTable.GetCodePage(690);
            }
            else if (!first && second == true && third == true)
            {
                pattern = Support.StringTable.GetCodePage(712);
            }
            else if (!first && second == true && !third)
            {
                pattern = Support.StringTable.GetCodePage(734);
            }
            else if (!first && !second && third)
            {
                pattern = Support.StringTable.GetCodePage(756);
            }
            else if (!first && !second && !third)
            {
                pattern = Support.StringTable.GetCodePage(778);
            }
            System.Drawing.Graphics graphics = PreviewPanel2.CreateGraphics();
            // Clears with the form's BackColor rather than the panel's, wiping any grid drawn
            // earlier.
            graphics.Clear(base.BackColor);
            System.Drawing.Font font = new System.Drawing.Font(Support.StringTable.GetCodePage(800), 9F);
            // Each character is drawn 2 pixels right of its box's left edge. Boxes sit at x = 10,
            // 30, 50 and y = 0, 20, 40, so pattern[4] lands at (32, 20) inside the centre box.
            float offset = 2.0F;
            graphics.DrawString(pattern[0].ToString(), font, System.Drawing.Brushes.Black, 10F + offset, 0);
            graphics.DrawString(pattern[1].ToString(), font, System.Drawing.Brushes.Black, 30F + offset, 0);
            graphics.DrawString(pattern[2].ToString(), font, System.Drawing.Brushes.Black, 50F + offset, 0);
            // Characters go in row-major order: indices 0-2 are the top row, 3-5 the middle and
            // 6-8 the bottom.
            graphics.DrawString(pattern[3].ToString(), font, System.Drawing.Brushes.Black, 10F + offset, 20);
            graphics.DrawString(pattern[4].ToString(), font, System.Drawing.Brushes.Black, 30F + offset, 20);
            graphics.DrawString(pattern[5].ToString(), font, System.Drawing.Brushes.Black, 50F + offset, 20);
            graphics.DrawString(pattern[6].ToString(), font, System.Drawing.Brushes.Black, 10F + offset, 40);
            graphics.DrawString(pattern[7].ToString(), font, System.Drawing.Brushes.Black, 30F + offset, 40);
            graphics.DrawString(pattern[8].ToString(), font, System.Drawing.Brushes.Black, 50F + offset, 40);
            // Each box starts at the same corner as its character's cell and is 15 wide, leaving a
            // 5-pixel gap before the next column.
            graphics.DrawRectangle(System.Drawing.Pens.Black, new System.Drawing.Rectangle(10, 0, 15, 15));
            graphics.DrawRectangle(System.Drawing.Pens.Black, new System.Drawing.Rectangle(30, 0, 15, 15));
            graphics.DrawRectangle(System.Drawing.Pens.Black, new System.Drawing.Rectangle(50, 0, 15, 15));
            graphics.DrawRectangle(System.Drawing.Pens.Black, new System.Drawing.Rectangle(10, 20, 15, 15));
            graphics.DrawRectangle(System.Drawing.Pens.Black, new System.Drawing.Rectangle(30, 20, 15, 15));
            graphics.DrawRectangle(System.Drawing.Pens.Black, new System.Drawing.Rectangle(50, 20, 15, 15));
            graphics.DrawRectangle(System.Drawing.Pens.Black, new System.Drawing.Rectangle(10, 40, 15, 15));
            graphics.DrawRectangle(System.Drawing.Pens.Black, new System.Drawing.Rectangle(30, 40, 15, 15));
            graphics.DrawRectangle(System.Drawing.Pens.Black, new System.Drawing.Rectangle(50, 40, 15, 15));
            // Vertical arrow from (5,60) up to (5,45), with two short strokes forming the head at
            // the top. Its label is drawn at (0,30), above the tip.
            graphics.DrawLine(System.Drawing.Pens.Black, 5, 60, 5, 45);
            graphics.DrawLine(System.Drawing.Pens.Black, 5, 45, 6, 47);
            graphics.DrawLine(System.Drawing.Pens.Black, 5, 45, 4, 47);
            graphics.DrawString(Support.StringTable.GetCodePage(814), font, System.Drawing.Brushes.Black, 0, 30);
            // Horizontal arrow from the same origin (5,60) right to (20,60), with its head at the
            // right end. Its label sits at (20,52), just past the tip.
            graphics.DrawLine(System.Drawing.Pens.Black, 5, 60, 20, 60);
            graphics.DrawLine(System.Drawing.Pens.Black, 20, 60, 18, 59);
            graphics.DrawLine(System.Drawing.Pens.Black, 20, 60, 18, 61);
            graphics.DrawString(Support.StringTable.GetCodePage(820), font, System.Drawing.Brushes.Black, 20, 52);
        }
        /// <summary>
        /// Forwards to OnSupportLinkClicked5 with the same sender and arguments.
        /// </summary>
        public void OnHelpLinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.OnSupportLinkClicked5(sender, e);
        }
        public void OnSecondaryLinkClicked2(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.HandleHelpLinkClick(sender, e);
        }
        public void OnPlotToFileCheckedChanged(object sender, System.EventArgs e)
        {
            // Both combos follow the checkbox, so they can only be used while plot-to-file is
            // checked.
            this.ShadePlotCombo.Enabled = this.PlotToFileCheckBox.Checked;
            this.LocationComboBox.Enabled = this.PlotToFileCheckBox.Checked;
        }
        public void OnPreviewPaint2(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            this.OnPreviewPaint5(sender, e);
        }
        public string[] GetPlotterNames2()
        {
            return GetTemplateNames2();
        }
        /// <summary>
        /// Forwards to HandleBackClick4. OnPlotterComboChanged routes here too, so both events end
        /// in that handler.
        /// </summary>
        public void OnPlotterRefresh(object sender, System.EventArgs e)
        {
            this.HandleBackClick4(sender, e);
        }
        public void OnFormClosedSaveState(object sender, FormClosedEventArgs e)
        {
            this.OnFormClosed7(sender, e);
        }
        public void OnSelectionChanged3(object sender, System.EventArgs e)
        {
            this.UpdateReverseState(sender, e);
        }
        public void OnPaperUnitsChanged(object sender, System.EventArgs e)
        {
            // OnPaperOrientationChanged makes the same call, so both events refresh the device
            // list the same way.
            RefreshDeviceList(sender, e);
        }
        public void OnShadePlotChanged(object sender, System.EventArgs e)
        {
            // Derives the last two UpdateDiagram flags from ViewCombo's index. Index 0 sets both,
            // 1 sets only the second argument and 2 only the third. Any other index, including -1
            // with nothing selected, clears both. The first argument is DefaultModeRadio's state.
            this.UpdateDiagram(DefaultModeRadio.Checked, ViewCombo.SelectedIndex == 0 || ViewCombo.SelectedIndex == 1, ViewCombo.SelectedIndex == 0 || ViewCombo.SelectedIndex == 2);
        }
        public void OnPlotterComboChanged(object sender, System.EventArgs e)
        {
            this.OnPlotterRefresh(sender, e);
        }
        public void OnLayoutTabEntered(object sender, System.EventArgs e)
        {
            this.OnExportListClick(sender, e);
        }
        /// <summary>
        /// Rebuilds CategoryComboBox from PlotSettings2.PlotJobs and keeps the earlier name
        /// selected when it still exists. It then sets the plot-to-file checkbox and the
        /// paper-units combo from the current plot settings.
        /// </summary>
        public void PopulatePlotterOptions(object sender, System.EventArgs e)
        {
            // Returns when IsFeatureEnabled(1620) is true, before BeginUpdate, so no update is
            // left open.
            if (Support.StringTable.IsFeatureEnabled(1620))
            {
                return;
            }
            CategoryComboBox.BeginUpdate();
            // Captured before the items are cleared so the earlier choice can be reselected after
            // the list is refilled.
            string previousText = CategoryComboBox.Text;
            // When ValidateName rejects the current type text, entries 1402 and then 1326 are
            // tried, each only if it differs from the current text and passes ValidateName.
            // Failing both, entry 1466 is assigned and passed to ValidateName without checking the
            // result.
            if (!this.ValidateName(this.TypeComboBox.Text))
            {
                if (TypeComboBox.Text != Support.StringTable.GetCodePage(1402) && this.ValidateName(Support.StringTable.GetCodePage(1402)))
                {
                    TypeComboBox.Text = Support.StringTable.GetCodePage(1402);
                }
                else if (TypeComboBox.Text != Support.StringTable.GetCodePage(1326) && this.ValidateName(Support.StringTable.GetCodePage(1326)))
                {
                    TypeComboBox.Text = Support.StringTable.GetCodePage(1326);
                }
                else
                {
                    TypeComboBox.Text = Support.StringTable.GetCodePage(1466);
                    this.ValidateName(Support.StringTable.GetCodePage(1466));
                }
            }
            CategoryComboBox.Items.Clear();
            // Runs once per plot job, so an empty PlotJobs adds nothing. Matching is an exact
            // string comparison. With duplicate names the last match wins, because SelectedIndex
            // is overwritten on each hit.
            for (int i = 0; (i <= (App.Registry.PlotSettings2.PlotJobs.Count - 1)); i++)
            {
                CategoryComboBox.Items.Add(App.Registry.PlotSettings2.PlotJobs[i].Name);
                if (previousText == App.Registry.PlotSettings2.PlotJobs[i].Name)
                {
                    CategoryComboBox.SelectedIndex = i;
                }
            }
            // Falls back to the first item when the earlier name was not found among the jobs.
            if (CategoryComboBox.SelectedIndex == -1)
            {
                CategoryComboBox.SelectedIndex = 0;
            }
            // The capability in PlotSettings2 decides the checkbox. MustPlotToFile forces it
            // checked and locked, and NoPlotToFile forces it unchecked and locked. Any other value
            // restores the saved choice and unlocks it.
            if (App.Registry.PlotSettings2.PlotToFileSupport == Autodesk.AutoCAD.PlottingServices.PlotToFileCapability.MustPlotToFile)
            {
                PlotToFileCheckBox.Checked = true;
                PlotToFileCheckBox.Enabled = false;
            }
            else if (App.Registry.PlotSettings2.PlotToFileSupport == Autodesk.AutoCAD.PlottingServices.PlotToFileCapability.NoPlotToFile)
            {
                PlotToFileCheckBox.Checked = false;
                PlotToFileCheckBox.Enabled = false;
            }
            else
            {
                // Reads the saved choice from the settings key. A missing value (null) means
                // unchecked. Otherwise Convert.ToBoolean turns the stored value into the state:
                // for example, the string "True" or a nonzero integer gives checked.
                object registryValue = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(1498), null);
                if (registryValue == null)
                {
                    PlotToFileCheckBox.Checked = false;
                }
                else
                {
                    PlotToFileCheckBox.Checked = System.Convert.ToBoolean(registryValue);
                }
                PlotToFileCheckBox.Enabled = true;
            }
            // In Pixels mode the extra table entry is added and index 2 selected, which assumes
            // two items already precede it, and the combo is locked. Otherwise the entry is
            // removed, which does nothing if it is absent, and index 1 is selected.
            if (App.Registry.PlotSettings2.PaperUnits == Autodesk.AutoCAD.DatabaseServices.PlotPaperUnit.Pixels)
            {
                PaperUnitsCombo.Items.Add(Support.StringTable.GetCodePage(1532));
                PaperUnitsCombo.SelectedIndex = 2;
                PaperUnitsCombo.Enabled = false;
            }
            else
            {
                PaperUnitsCombo.Items.Remove(Support.StringTable.GetCodePage(1532));
                PaperUnitsCombo.SelectedIndex = 1;
                PaperUnitsCombo.Enabled = true;
            }
            // Closes the update opened at the top. The only early return sits before BeginUpdate,
            // so every path that began an update reaches this line.
            CategoryComboBox.EndUpdate();
        }
        public void OnScaleFitChanged(object sender, System.EventArgs e)
        {
            this.HandleTwentyFifthClick(sender, e);
        }
        public void OnPreviewRefresh2(object sender, System.EventArgs e)
        {
            this.OnFilterChanged7(sender, e);
        }
        public void OnLayoutSelectedChanged(object sender, System.EventArgs e)
        {
            this.HandleDeleteClick4(sender, e);
        }
        /// <summary>
        /// Calls InitializeDefaults2 with null sender and arguments, as ResetLayoutDefaults also
        /// does.
        /// </summary>
        public void ResetPreviewState()
        {
            InitializeDefaults2(null, null);
        }
        public void OnLayoutSettingsReset(object sender, System.EventArgs e)
        {
            // Unlike ResetPreviewState, this event version passes its own sender and arguments
            // through.
            InitializeDefaults2(sender, e);
        }
        /// <summary>
        /// Opens the URL from HelpUrlProvider with Process.Start when it starts with table entry
        /// 1364. Any other non-empty value is shown in a message box, while an empty value or any
        /// exception shows the fixed message 1384. OnDocsLinkClicked repeats this body, so a change
        /// here must be made there too.
        /// </summary>
        public void OpenHelpLink(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string link = HelpLinks.HelpUrlProvider.GetHelpUrl();
                if (link != "")
                {
                    if (link.StartsWith(Support.StringTable.GetCodePage(1364)))
                    {
                        System.Diagnostics.Process.Start(link);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(link, Support.StringTable.GetCodePage(1376));
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Support.StringTable.GetCodePage(1384), Support.StringTable.GetCodePage(1376));
                }
            }
            catch (System.Exception)
            {
                // Exceptions from GetHelpUrl, StartsWith or Process.Start all land here and show
                // the same message as the empty case.
                System.Windows.Forms.MessageBox.Show(Support.StringTable.GetCodePage(1384), Support.StringTable.GetCodePage(1376));
            }
        }
        public void OnPlotCommandClicked(object sender, System.EventArgs e)
        {
            this.OnCheckBoxChanged(sender, e);
        }
        public void OnCancelClicked3(object sender, System.EventArgs e)
        {
            this.OnSheetsChanged(sender, e);
        }
        public void ResetLayoutDefaults()
        {
            InitializeDefaults2(null, null);
        }
        public void OnSheetSetChanged2(object sender, System.EventArgs e)
        {
            this.RelayCommandBar(sender, e);
        }
        public void OnSelectionDone2(object sender, System.EventArgs e)
        {
            this.OnPrintOffsetChanged(sender, e);
        }
        public void OnApplyClicked8(object sender, System.EventArgs e)
        {
            this.HandleApplyClick(sender, e);
        }
        public void OnPaperSizeChanged9(object sender, System.EventArgs e)
        {
            this.OnListItemCheckChanged(sender, e);
        }
        public void OnPreviewSizeChanged2(object sender, System.EventArgs e)
        {
            this.OnLayoutsChanged(sender, e);
        }
        public void OnFormClosingSaveSettings(object sender, FormClosedEventArgs e)
        {
            this.OnClosedCleanup(sender, e);
        }
        public void OnFeedbackLinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.OnUpdateLinkClicked2(sender, e);
        }
        public void InitializeLayoutList()
        {
            RefreshLayerCheckList();
        }
        public void OnWindowSelectionChanged(object sender, System.EventArgs e)
        {
            this.OnExcludeToggled(sender, e);
        }
        public void OnWindowScopeChanged(object sender, System.EventArgs e)
        {
            // The minimize checkbox can be used only while ModeOneRadio is not checked.
            this.MinimizeOnCloseCheck.Enabled = !this.ModeOneRadio.Checked;
        }
        public void OnSupportLinkClicked2(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.OnUpdateLinkClicked(sender, e);
        }
        /// <summary>
        /// Returns first when IsFeatureEnabled(1624) is true. Otherwise it resets the status label,
        /// the tip index and the ToolTips timings, and attaches a tooltip to ItemsListView. It then
        /// compares the executing assembly's version with the string stored under entry 1272 in the
        /// settings key, and on any difference runs RunDeferredSetup and stores the new version.
        /// </summary>
        public void CheckRegistryVersion()
        {
            if (Support.StringTable.IsFeatureEnabled(1624))
            {
                return;
            }
            StatusLabel2.Text = "";
            TipIndex = 0;
            // Times are in milliseconds: a tip appears after 1 s, stays 5 s, and reappears 0.5 s
            // after the pointer moves to another control. With ShowAlways false, tips do not show
            // while the form is inactive.
            ToolTips.AutoPopDelay = 5000;
            ToolTips.InitialDelay = 1000;
            ToolTips.ReshowDelay = 500;
            ToolTips.ShowAlways = false;
            // This ToolTip is separate from ToolTips and is never stored, so only the timings
            // set above apply to the other tooltip.
            ToolTip listToolTip = new ToolTip();
            listToolTip.SetToolTip(ItemsListView, Support.StringTable.GetCodePage(1254));
            string version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            if ((string) Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(1272), "") != version)
            {
                // Setup runs before the version is written. If setup throws, the stored value
                // stays old and setup runs again on the next call.
                RunDeferredSetup();
                Microsoft.Win32.Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(1272), version, Microsoft.Win32.RegistryValueKind.String);
            }
        }
        public void OnActivated2(object sender, System.EventArgs e)
        {
            this.OnPaperSizeChanged7(sender, e);
        }
        public void OnMultiFrameChanged2(object sender, System.EventArgs e)
        {
            this.RelayCheckChanged(sender, e);
        }
        public void OnDocsLinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Same steps as OpenHelpLink: a URL with the expected prefix is opened, other text
                // is shown, and empty or failing lookups show message 1384.
                string link = HelpLinks.HelpUrlProvider.GetHelpUrl();
                if (link != "")
                {
                    if (link.StartsWith(Support.StringTable.GetCodePage(1364)))
                    {
                        System.Diagnostics.Process.Start(link);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(link, Support.StringTable.GetCodePage(1376));
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Support.StringTable.GetCodePage(1384), Support.StringTable.GetCodePage(1376));
                }
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show(Support.StringTable.GetCodePage(1384), Support.StringTable.GetCodePage(1376));
            }
        }
        public void OnDocumentChanged2(object sender, System.EventArgs e)
        {
            this.OnHelpClick11(sender, e);
        }
        public void OnViewportChanged6(object sender, System.EventArgs e)
        {
            this.OnSelectAllClicked3(sender, e);
        }
        public void OnFileDropped5(object sender, DragEventArgs e)
        {
            this.OnFolderDrop3(sender, e);
        }
        public void OnLayoutComboChanged(object sender, System.EventArgs e)
        {
            this.OnSectionChanged(sender, e);
        }
        public void OnScaleComboChanged(object sender, System.EventArgs e)
        {
            // Index 0 shows one pair of table texts in TitleLabel and DescriptionLabel. Every
            // other index, including -1 with nothing selected, shows the second pair.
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
        public void OnPaperOrientationChanged(object sender, System.EventArgs e)
        {
            RefreshDeviceList(sender, e);
        }
        public void RedrawPreviewFrames(bool first, bool second, bool third)
        {
            // Passes the flags to DrawStatusIcon, not to DrawPreviewFrames in this file.
            DrawStatusIcon(first, second, third);
        }
        public void CommitPlotSettings()
        {
            this.ReloadPlotters3();
        }
        public void OnMarginsChanged(object sender, System.EventArgs e)
        {
            this.OnSaveLocationChanged(sender, e);
        }
        public void RefreshLayoutSelection()
        {
            this.ResetLayoutView();
        }
        /// <summary>
        /// Hides the form, then saves the system variable named by entry 1754 and sets it to 0
        /// around the reload, device refresh and save calls. Afterwards it restores the variable
        /// and closes ViewportSettings. The form shows again if PlotSettings2.IsPlotRunning is
        /// still true, and otherwise it closes.
        /// </summary>
        public void PlotAndClose2()
        {
            base.Visible = false;
            int backgroundPlot = 0;
            // Convert.ToInt32 turns the value returned by GetSystemVariable into an integer so it
            // can be written back unchanged later.
            backgroundPlot = System.Convert.ToInt32(Autodesk.AutoCAD.ApplicationServices.Application.GetSystemVariable(Support.StringTable.GetCodePage(1754)));
            Autodesk.AutoCAD.ApplicationServices.Application.SetSystemVariable(Support.StringTable.GetCodePage(1754), 0);
            // Order matters: the variable stays 0 across these three calls and is restored only
            // after SaveSettings13 returns.
            ReloadSettings8();
            RefreshDeviceList();
            SaveSettings13();
            Autodesk.AutoCAD.ApplicationServices.Application.SetSystemVariable(Support.StringTable.GetCodePage(1754), backgroundPlot);
            // ViewportSettings is closed before the running-plot check, on both the show-again and
            // the close path.
            App.Registry.PlotSettings2.ViewportSettings.Close();
            if (App.Registry.PlotSettings2.IsPlotRunning)
            {
                base.Visible = true;
            }
            else
            {
                this.Close();
            }
        }
        public void OnDropPlotFile(object sender, DragEventArgs e)
        {
            HandleFilesDropped(sender, e);
        }
        public void ResetDialogState2()
        {
            this.RefreshLayouts2();
        }
        public void OnPlotStyleChanged4(object sender, System.EventArgs e)
        {
            this.UpdateOptionState(sender, e);
        }
        public void OnBackgroundPlotChanged(object sender, System.EventArgs e)
        {
            this.OnAppearanceChanged(sender, e);
        }
        public void OnTipLinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.HandleWebsiteLinkClick2(sender, e);
        }
        public void OnPlotAreaChanged6(object sender, System.EventArgs e)
        {
            this.OnLayerSelectionChanged(sender, e);
        }
        public void OnFileDragEmpty(object sender, DragEventArgs e)
        {
        }
        public void OnSystemVariablesChanged(object sender, System.EventArgs e)
        {
            this.OnLoadClicked(sender, e);
        }
        public void OnScaleChanged17(object sender, System.EventArgs e)
        {
            this.HandleFilterChanged3(sender, e);
        }
        /// <summary>
        /// Clearing the sorter first stops the ListView from sorting again on its own, so the order
        /// set by RestoreItemOrder stays in place.
        /// </summary>
        public void SortLayoutList(object sender, System.EventArgs e)
        {
            ItemsListView.ListViewItemSorter = null;
            ListViewReordering.ListViewItemMover.RestoreItemOrder(ItemsListView);
        }
        public void OnCenterPlotToggled(object sender, System.EventArgs e)
        {
            this.OnCenterPlotChanged(sender, e);
        }
        public void LoadDefaultPlotSettings()
        {
            this.RefreshStatus();
        }
        /// <summary>
        /// Hides the form while objects are picked in the drawing, using a filter built from the
        /// current layout. The full PromptSelectionResult goes into PlotSettings2.SelectedEntities
        /// whatever its status, so a cancelled pick is stored too. The form is shown again
        /// afterwards.
        /// </summary>
        public void PickWindowSelection(object sender, System.EventArgs e)
        {
            this.Visible = false;
            Autodesk.AutoCAD.EditorInput.PromptSelectionOptions options = new Autodesk.AutoCAD.EditorInput.PromptSelectionOptions();
            options.MessageForAdding = Support.StringTable.GetCodePage(1176);
            Autodesk.AutoCAD.EditorInput.SelectionFilter filter = Filters.LayerFilterTools.RelayFilterBuild11(Autodesk.AutoCAD.DatabaseServices.LayoutManager.Current.CurrentLayout);
            Autodesk.AutoCAD.EditorInput.Editor editor = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Editor;
            App.Registry.PlotSettings2.SelectedEntities = editor.GetSelection(options, filter);
            this.Visible = true;
        }
        public void OnPreviewPanelPaint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            this.OnLegendPaint(sender, e);
        }
        public void OnOrientationChanged5(object sender, System.EventArgs e)
        {
            this.OnSaveSettingsClick(sender, e);
        }
        public void OnDropAcceptedRelay(object sender, DragEventArgs e)
        {
            this.OnDropAccepted(sender, e);
        }
        /// <summary>
        /// Acts only when IsFeatureEnabled(1628) is true, the reverse of the early-return checks
        /// elsewhere in this file. It picks one of six resource images from MultiFrameCheck and the
        /// space radios, testing ModelSpaceRadio first, then CurrentLayoutRadio, and otherwise
        /// using the third image. Example: multi-frame unchecked with CurrentLayoutRadio checked
        /// gives SpaceLayoutOneFrame.
        /// </summary>
        public void UpdateFramePreviewImage(object sender, System.EventArgs e)
        {
            if (Support.StringTable.IsFeatureEnabled(1628))
            {
                if (MultiFrameCheck.Checked)
                {
                    if (ModelSpaceRadio.Checked)
                    {
                        FramePreview.Image = (System.Drawing.Image) QuickPlot.Properties.Resources.SpaceModelMultiFrame;
                    }
                    else if (CurrentLayoutRadio.Checked)
                    {
                        FramePreview.Image = (System.Drawing.Image) QuickPlot.Properties.Resources.SpaceLayoutMultiFrame;
                    }
                    else
                    {
                        FramePreview.Image = (System.Drawing.Image) QuickPlot.Properties.Resources.SpaceAllMultiFrame;
                    }
                }
                else if (ModelSpaceRadio.Checked)
                {
                    FramePreview.Image = (System.Drawing.Image) QuickPlot.Properties.Resources.SpaceModelOneFrame;
                }
                else if (CurrentLayoutRadio.Checked)
                {
                    FramePreview.Image = (System.Drawing.Image) QuickPlot.Properties.Resources.SpaceLayoutOneFrame;
                }
                else
                {
                    FramePreview.Image = (System.Drawing.Image) QuickPlot.Properties.Resources.SpaceAllOneFrame;
                }
                // Any space other than model space forces DefaultMediaRadio on and AutoSaveCheck
                // off, after the image is set.
                if (!ModelSpaceRadio.Checked)
                {
                    DefaultMediaRadio.Checked = true;
                    AutoSaveCheck.Checked = false;
                }
            }
        }
        public void ApplyDefaultStyles()
        {
            this.RefreshOutputOptions();
        }
        public void OnDragOverRelay(object sender, DragEventArgs e)
        {
            this.OnDragOverPanel(sender, e);
        }
        public void OnFileDragEnter(object sender, DragEventArgs e)
        {
            // Accepts a drag only when it carries a file list and then shows the copy cursor.
            // Anything else gets None, so WinForms raises no drop event for it.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        public void OnFrameSelectionChanged(object sender, System.EventArgs e)
        {
            this.HandleMarginsChanged(sender, e);
        }
        public void OnFileDropRelay(object sender, DragEventArgs e)
        {
            this.OnFileDropped3(sender, e);
        }
        public void OnLayoutDrawingsChanged(object sender, System.EventArgs e)
        {
            this.OnSearchChanged5(sender, e);
        }
        public void OnLayoutNameChanged(object sender, System.EventArgs e)
        {
            this.OnDefaultsCheckedChanged(sender, e);
        }
        public void OnPlotterUnitsChanged(object sender, System.EventArgs e)
        {
            this.HandleTimerTick(sender, e);
        }
        public void OnPaddingChanged(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Acts only when IsFeatureEnabled(1632) is true. It appends a table string to the window
        /// title, sets a status text and disables the direct child controls of OptionsTab and
        /// MainTab; nested controls follow their disabled parent. It then runs five further calls
        /// in a fixed order.
        /// </summary>
        public void OnFormLoaded2(object sender, System.EventArgs e)
        {
            if (Support.StringTable.IsFeatureEnabled(1632))
            {
                this.Text += Support.StringTable.GetCodePage(1150);
                StatusLabel.Text = Support.StringTable.GetCodePage(1166);
                foreach (System.Windows.Forms.Control control in OptionsTab.Controls)
                {
                    control.Enabled = false;
                }
                foreach (System.Windows.Forms.Control control in MainTab.Controls)
                {
                    control.Enabled = false;
                }
                this.ClearSelection6();
                this.LoadSupportedFormats();
                this.RefreshFrameState();
                this.DisableLockedFeatures();
                // The event's own sender and arguments go on to OnLockedStateChanged, after the
                // four setup calls before it.
                this.OnLockedStateChanged(sender, e);
            }
        }
        public void OnPreviewCleared(object sender, System.EventArgs e)
        {
            this.OnStampChanged4(sender, e);
        }
        public void OnListSelectionChanged(object sender, System.EventArgs e)
        {
            this.OnListChanged(sender, e);
        }
        public void OnCustomScaleChanged(object sender, System.EventArgs e)
        {
            // Forwards to OnCustomScaleChanged2 with the same sender and arguments.
            this.OnCustomScaleChanged2(sender, e);
        }
        public void OnPlotCompleted2(object sender, System.EventArgs e)
        {
            this.OnPresetChanged2(sender, e);
        }
        public void OnOffsetChanged10(object sender, System.EventArgs e)
        {
            this.OnPaperTextChanged(sender, e);
        }
        public void OnOpenFileButtonClick(object sender, System.EventArgs e)
        {
            // Forwards to OnOpenFileClicked unchanged.
            this.OnOpenFileClicked(sender, e);
        }
    }
}
