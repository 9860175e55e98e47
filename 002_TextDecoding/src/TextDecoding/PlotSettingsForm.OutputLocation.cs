/*
 * Wires the plot settings form's controls to behavior. Most methods are one-line relays that pass
 * sender and e unchanged to handlers elsewhere in the class. The rest do their own work: they fill
 * two combo boxes from PlotPaperCatalog lists, turn the output-location choice into a folder path
 * shown in StatusLabel2 (through a folder browser or a modal path picker), draw a 3×3 character
 * grid with two labeled arrows on PreviewPanel2, lock the form's tabs, and accept file drops. Much
 * of that work is gated by StringTable.IsFeatureEnabled with numeric ids. Some methods run their
 * body when the flag is on and others only when it is off, so the check's polarity matters when
 * editing. LocationComboBox and StatusLabel2 are the state shared by the two output-location
 * handlers, which also write the combo's index back.
 */
using System;
using System.Drawing;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.ApplicationServices;
using System.Windows.Forms;
using Support;
using PlotPaperSizes;



namespace TextDecoding
{
    public partial class PlotSettingsForm : Form
    {
        /// <summary>
        /// Process.Start hands whatever HelpLinkLabel.Text currently holds to the shell, so the
        /// label's displayed text is exactly what gets opened; the clicked link's own LinkData in e
        /// is not consulted.
        /// </summary>
        public void OpenLinkedPage(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //this line changes the color of the LinkData text
            HelpLinkLabel.LinkVisited = false;
            //this line opens the linked data in the default browser for this environment
            System.Diagnostics.Process.Start(HelpLinkLabel.Text);
        }

        /// <summary>
        /// This and the other Handle*Click methods forward the original sender and event args
        /// untouched, so the target handler sees the real control as sender and behaves as if wired
        /// directly.
        /// </summary>
        public void HandleSecondClick(object sender, EventArgs e)
        {
            OnLayoutSelectionChanged(sender, e);
        }

        public void HandleThirdClick(object sender, EventArgs e)
        {
            HandleMoveDown(sender, e);
        }

        /// <summary>
        /// Runs only while feature 1284 reports enabled. The catalog names are appended without
        /// clearing Items first, so calling this twice lists every name twice in both combos.
        /// </summary>
        public void LoadFileLists()
        {
            if (StringTable.IsFeatureEnabled(1284))
            {
                // BeginUpdate and EndUpdate suspend painting while the loop adds items, so the
                // combo redraws once after the batch rather than once per name.
                TypeComboBox.BeginUpdate();
                foreach (string name in PlotPaperCatalog.PlotOptionRoute81())
                {
                    TypeComboBox.Items.Add(name);
                }
                TypeComboBox.EndUpdate();
                LanguageCombo.BeginUpdate();
                foreach (string name in PlotPaperCatalog.PlotOptionRoute42())
                {
                    LanguageCombo.Items.Add(name);
                }
                LanguageCombo.EndUpdate();
            }
        }

        public void HandleFourthClick(object sender, EventArgs e)
        {
            HandleNewClick3(sender, e);
        }

        public void HandleSeventhClick(object sender, EventArgs e)
        {
            OnLayoutChecked(sender, e);
        }

        /// <summary>
        /// Same steps as OpenLinkedPage: the target is the label's current text, not the clicked
        /// link's data.
        /// </summary>
        public void OpenLinkedPageAlt(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //this line changes the color of the LinkData text
            HelpLinkLabel.LinkVisited = false;
            //this line opens the linked data in the default browser for this environment
            System.Diagnostics.Process.Start(HelpLinkLabel.Text);
        }

        public void HandleNinthClick(object sender, EventArgs e)
        {
            RelayTextChanged(sender, e);
        }

        /// <summary>
        /// The form is minimized first, then the target comes from StringTable entry 826, so unlike
        /// OpenLinkedPage the label's text has no effect on what opens.
        /// </summary>
        public void MinimizeAndOpenHelp2(object sender, LinkLabelLinkClickedEventArgs e)
        {
            WindowState = System.Windows.Forms.FormWindowState.Minimized;
            //this line changes the color of the LinkData text
            HelpLinkLabel.LinkVisited = false;
            //this line opens the linked data in the default browser for this environment
            System.Diagnostics.Process.Start(StringTable.GetCodePage(826));
        }

        public void HandleLinkClickA(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnHelpLinkClicked2(sender, e);
        }

        public void RefreshStatus()
        {
            ResetFilters();
        }

        /// <summary>
        /// Same steps as MinimizeAndOpenHelp2, opening StringTable entry 826 after minimizing the
        /// form.
        /// </summary>
        public void MinimizeAndOpenHelpAlt(object sender, LinkLabelLinkClickedEventArgs e)
        {
            WindowState = System.Windows.Forms.FormWindowState.Minimized;
            //this line changes the color of the LinkVisited text
            HelpLinkLabel.LinkVisited = false;
            //this line opens the linked data in the default browser for this environment
            System.Diagnostics.Process.Start(StringTable.GetCodePage(826));
        }

        public void HandleEleventhClick(object sender, EventArgs e)
        {
            OnSelectionChanged10(sender, e);
        }

        /// <summary>
        /// Visits every index from 0 to Count - 1 and forces it to Unchecked, so items that were
        /// Indeterminate are cleared as well; on an empty list the loop body never runs.
        /// </summary>
        public void UncheckAllItems(object sender, System.EventArgs e)
        {
            for (int i = 0; i <= LayoutsCheckedList.Items.Count - 1; i++)
            {
                LayoutsCheckedList.SetItemCheckState(i, System.Windows.Forms.CheckState.Unchecked);
            }
        }

        public void HandleFourteenthClick(object sender, EventArgs e)
        {
            OnErrorShown(sender, e);
        }

        public void ResetPanels()
        {
            ResetView();
        }

        public void ApplyOptions()
        {
            ResetDefaults2();
        }

        public void HandleSixteenthClick(object sender, EventArgs e)
        {
            OnZoomChanged4(sender, e);
        }

        public void HandleSeventeenthClick(object sender, EventArgs e)
        {
            OnAlignClick(sender, e);
        }

        public void HandleNineteenthClick(object sender, EventArgs e)
        {
            OnExportClick16(sender, e);
        }

        public void HandleTwentiethClick(object sender, EventArgs e)
        {
            OnMoveDownClick7(sender, e);
        }

        /// <summary>
        /// Keeps the browse button usable only while the custom radio is selected; calling this
        /// from the radio's change event keeps the two in step.
        /// </summary>
        public void SyncEnabledWithCheckbox(object sender, EventArgs e)
        {
            BrowseButton3.Enabled = CustomRadio.Checked;
        }

        public void HandleTwentyFirstClick(object sender, EventArgs e)
        {
            OnLoadClick2(sender, e);
        }

        /// <summary>
        /// The reordering itself lives in ListViewItemMover; this handler only supplies
        /// ItemsListView as the target.
        /// </summary>
        public void SortListViewAscending(object sender, EventArgs e)
        {
            ListViewReordering.ListViewItemMover.RelayToRemoveSelectionAF(ItemsListView);
        }

        /// <summary>
        /// Any ListViewItemSorter is dropped first because a ListView with a comparer assigned
        /// keeps its items ordered by it, and a manual repositioning would not hold.
        /// </summary>
        public void ResetListViewSorting(object sender, EventArgs e)
        {
            ItemsListView.ListViewItemSorter = null;
            ListViewReordering.ListViewItemMover.RelayToShiftSelectionC(ItemsListView);

        }

        public void HandleLinkClickB(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnSupportLinkClicked4(sender, e);
        }

        /// <summary>
        /// Inverse gate: the empty then-branch means nothing happens while feature 1288 is enabled,
        /// and the combos are filled only when it reports disabled. Items are appended just as in
        /// LoadFileLists, so running both, or this one twice, duplicates entries.
        /// </summary>
        public void LoadFileListsIfEnabled()
        {
            if (StringTable.IsFeatureEnabled(1288))
            {
            }
            else
            {
                TypeComboBox.BeginUpdate();
                foreach (string name in PlotPaperCatalog.PlotOptionRoute81())
                {
                    TypeComboBox.Items.Add(name);
                }
                TypeComboBox.EndUpdate();
                LanguageCombo.BeginUpdate();
                foreach (string name in PlotPaperCatalog.PlotOptionRoute42())
                {
                    LanguageCombo.Items.Add(name);
                }
                LanguageCombo.EndUpdate();
            }
        }

        /// <summary>
        /// Maps LocationComboBox to a folder shown in StatusLabel2, only while feature 1292 is
        /// enabled: index 0 means no folder, 1 Documents, 2 Desktop, 3 a folder picked in
        /// FolderBrowser, 4 a path from PathPickerForm.
        /// </summary>
        public void UpdateOutputLocation(object sender, EventArgs e)
        {
            if (StringTable.IsFeatureEnabled(1292))
            {
                // The label is hidden only for index 0. With no selection (SelectedIndex -1) it
                // stays visible, and because no branch below matches, its text is left unchanged.
                StatusLabel2.Visible = !(LocationComboBox.SelectedIndex == 0);

                // SpecialFolder.Personal resolves to the current user's Documents folder. Both
                // paths are read on each call so that the comparisons in the index 3 branch use
                // this user's real folders.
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
                else if (LocationComboBox.SelectedIndex == 3)
                {
                    // When sender.ToString() equals StringTable entry 1124, no dialog opens and
                    // the label keeps its previous text; only the visibility update above takes
                    // effect.
                    if (sender.ToString() != StringTable.GetCodePage(1124))
                    {
                        // If the browser is cancelled, StatusLabel2 keeps its old text and the
                        // matching below still runs against that old value.
                        if (FolderBrowser.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // TrimEnd strips trailing backslashes, for example "D:\Plots\" becomes
                            // "D:\Plots" and "C:\" becomes "C:", so a picked folder can compare
                            // equal to the GetFolderPath results, which carry no trailing
                            // separator.
                            StatusLabel2.Text = FolderBrowser.SelectedPath.TrimEnd('\\');
                        }

                        // Moves a picked folder back to its named entry. Documents goes to 1,
                        // Desktop to 2, empty text to 0, and text containing StringTable entry
                        // 1144 to 4; any other path stays on 3. Exact matches are tested before
                        // the substring check, so picking the Desktop folder selects index 2 even
                        // if its path contains that entry. Changing SelectedIndex raises the
                        // combo's SelectedIndexChanged event.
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
                        else if (StatusLabel2.Text.IndexOf(StringTable.GetCodePage(1144)) != -1)
                        {
                            LocationComboBox.SelectedIndex = 4;
                        }
                    }
                }
                else if (LocationComboBox.SelectedIndex == 4)
                {
                    if (sender.ToString() != StringTable.GetCodePage(1124))
                    {
                        // The label first shows the stored OutputFileName. ShowModalDialog blocks
                        // until the picker closes, and the second read then shows whatever
                        // OutputFileName holds afterwards, including any change made while the
                        // picker was open.
                        StatusLabel2.Text = App.Registry.PlotSettings2.OutputFileName;
                        Dialogs2.PathPickerForm pathPicker = new Dialogs2.PathPickerForm();
                        Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(pathPicker);
                        StatusLabel2.Text = App.Registry.PlotSettings2.OutputFileName;
                    }
                }
            }
        }

        public void HandleLinkClickC(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnHelpLinkClicked(sender, e);
        }

        /// <summary>
        /// Picks one of eight StringTable entries from the three flags and draws its first nine
        /// characters into a 3×3 grid of boxes, with two labeled arrows, directly onto
        /// PreviewPanel2. The eight branches cover every true/false combination, so pattern is
        /// always replaced; for example defaultMode true, firstAxis false and secondAxis true
        /// selects entry 668, and the ids step by 22 from 624 to 778. The chosen entry must hold at
        /// least nine characters, or indexing pattern[8] throws IndexOutOfRangeException.
        /// </summary>
        public void DrawBinaryDiagram(bool defaultMode, bool firstAxis, bool secondAxis)
        {
            if (StringTable.IsFeatureEnabled(1296))
            {
                string pattern = "";
                if (defaultMode && firstAxis == true && secondAxis == true)
                {
                    pattern = StringTable.GetCodePage(624);
                }
                else if (defaultMode && firstAxis == true && secondAxis == false)
                {
                    pattern = StringTable.GetCodePage(646);
                }
                else if (defaultMode && firstAxis == false && secondAxis == true)
                {
                    pattern = StringTable.GetCodePage(668);
                }
                else if (defaultMode && firstAxis == false && secondAxis == false)
                {
                    pattern = StringTable.GetCodePage(690);
                }
                else if (defaultMode == false && firstAxis == true && secondAxis == true)
                {
                    pattern = StringTable.GetCodePage(712);
                }
                else if (defaultMode == false && firstAxis == true && secondAxis == false)
                {
                    pattern = StringTable.GetCodePage(734);
                }
                else if (defaultMode == false && firstAxis == false && secondAxis == true)
                {
                    pattern = StringTable.GetCodePage(756);
                }
                else if (defaultMode == false && firstAxis == false && secondAxis == false)
                {
                    pattern = StringTable.GetCodePage(778);
                }

                // CreateGraphics paints outside the panel's Paint event, so this picture is not
                // retained; the next repaint of PreviewPanel2 erases it unless this method runs
                // again.
                Graphics gfx = PreviewPanel2.CreateGraphics();

                // Clearing with the form's BackColor wipes the previously drawn pattern before the
                // new characters go down.
                gfx.Clear(BackColor);

                Font drawFont = new Font(StringTable.GetCodePage(800), 9);

                // adj nudges each character 2 px right so it sits inside its 15 px box instead of
                // touching the left edge.
                float adj = 2;

                // Characters fill the grid row by row. Index i goes to column i % 3 at x 10, 30 or
                // 50 and row i / 3 at y 0, 20 or 40, so pattern[5] lands at (52, 20), the middle
                // row's right cell.
                gfx.DrawString(pattern[0].ToString(), drawFont, Brushes.Black, 10 + adj, 0);
                gfx.DrawString(pattern[1].ToString(), drawFont, Brushes.Black, 30 + adj, 0);
                gfx.DrawString(pattern[2].ToString(), drawFont, Brushes.Black, 50 + adj, 0);
                gfx.DrawString(pattern[3].ToString(), drawFont, Brushes.Black, 10 + adj, 20);
                gfx.DrawString(pattern[4].ToString(), drawFont, Brushes.Black, 30 + adj, 20);
                gfx.DrawString(pattern[5].ToString(), drawFont, Brushes.Black, 50 + adj, 20);
                gfx.DrawString(pattern[6].ToString(), drawFont, Brushes.Black, 10 + adj, 40);
                gfx.DrawString(pattern[7].ToString(), drawFont, Brushes.Black, 30 + adj, 40);
                gfx.DrawString(pattern[8].ToString(), drawFont, Brushes.Black, 50 + adj, 40);

                // Boxes share the characters' origins and measure 15×15 on a 20 px pitch, which
                // leaves a 5 px gap between neighbors.
                gfx.DrawRectangle(Pens.Black, new Rectangle(10, 0, 15, 15));
                gfx.DrawRectangle(Pens.Black, new Rectangle(30, 0, 15, 15));
                gfx.DrawRectangle(Pens.Black, new Rectangle(50, 0, 15, 15));

                gfx.DrawRectangle(Pens.Black, new Rectangle(10, 20, 15, 15));
                gfx.DrawRectangle(Pens.Black, new Rectangle(30, 20, 15, 15));
                gfx.DrawRectangle(Pens.Black, new Rectangle(50, 20, 15, 15));

                gfx.DrawRectangle(Pens.Black, new Rectangle(10, 40, 15, 15));
                gfx.DrawRectangle(Pens.Black, new Rectangle(30, 40, 15, 15));
                gfx.DrawRectangle(Pens.Black, new Rectangle(50, 40, 15, 15));

                // Vertical arrow from (5,60) up to (5,45); the two short strokes from (5,45) form
                // its head, and StringTable entry 814 labels it at (0,30).
                gfx.DrawLine(Pens.Black, 5, 60, 5, 45);
                gfx.DrawLine(Pens.Black, 5, 45, 6, 47);
                gfx.DrawLine(Pens.Black, 5, 45, 4, 47);
                gfx.DrawString(StringTable.GetCodePage(814), drawFont, Brushes.Black, 0, 30);

                // Horizontal arrow from the same origin (5,60) right to (20,60), with its head at
                // the right end and StringTable entry 820 as its label at (20,52). Both arrows
                // start below the grid's bottom-left corner.
                gfx.DrawLine(Pens.Black, 5, 60, 20, 60);
                gfx.DrawLine(Pens.Black, 20, 60, 18, 59);
                gfx.DrawLine(Pens.Black, 20, 60, 18, 61);
                gfx.DrawString(StringTable.GetCodePage(820), drawFont, Brushes.Black, 20, 52);
            }
        }

        public void HandleTwentyFifthClick(object sender, EventArgs e)
        {
            OnResetClick6(sender, e);
        }

        public void HandleTwentySixthClick(object sender, EventArgs e)
        {
            OnDefaultsClick(sender, e);
        }

        public void PaintPreview(object sender, PaintEventArgs e)
        {
            OnPaintOverlay(sender, e);
        }

        public void HandleTwentySeventhClick(object sender, EventArgs e)
        {
            OnCopyClick9(sender, e);
        }

        public void HandleTwentyEighthClick(object sender, EventArgs e)
        {
            OnSaveOptionsClick(sender, e);
        }

        /// <summary>
        /// Passes null for both sender and e, so InitializeDefaults2 must not dereference either
        /// argument when reached this way.
        /// </summary>
        public void ResetDefaults()
        {
            InitializeDefaults2(null, null);
        }

        public void HandleTwentyNinthClick(object sender, EventArgs e)
        {
            OnStopPlot(sender, e);
        }

        public void HandleThirtyFirstClick(object sender, EventArgs e)
        {
            OnValidateInput2(sender, e);
        }

        public void SaveState()
        {
            RebuildPreviewImage2();
        }

        /// <summary>
        /// ViewCombo's index becomes the two axis flags: 0 gives (true, true), 1 gives (true,
        /// false), 2 gives (false, true), and any other index, including -1 with nothing selected,
        /// gives (false, false). DefaultModeRadio supplies the first flag.
        /// </summary>
        public void RedrawDiagramFromSelection(object sender, EventArgs e)
        {
            UpdateDiagram(DefaultModeRadio.Checked, (ViewCombo.SelectedIndex == 0 || ViewCombo.SelectedIndex == 1), (ViewCombo.SelectedIndex == 0 || ViewCombo.SelectedIndex == 2));
        }

        public void HandleThirtySecondClick(object sender, EventArgs e)
        {
            OnHelpClick5(sender, e);
        }

        /// <summary>
        /// Runs its body only while feature 1300 reports disabled. Text += appends to the current
        /// title, so each call adds StringTable entry 1150 again.
        /// </summary>
        public void ApplyTitleAndLock(object sender, EventArgs e)
        {
            if (StringTable.IsFeatureEnabled(1300))
            {
            }
            else
            {
                Text += StringTable.GetCodePage(1150);
                StatusLabel.Text = StringTable.GetCodePage(1166);

                // Only direct children of each tab are disabled, but a disabled container in
                // WinForms also disables everything nested inside it.
                foreach (Control control in OptionsTab.Controls)
                {
                    control.Enabled = false;
                }
                foreach (Control control in MainTab.Controls)
                {
                    control.Enabled = false;
                }
                // These calls run after the tab controls are disabled, and OnLockedStateChanged
                // receives the original sender and e last.
                ClearSelection6();
                LoadSupportedFormats();
                RefreshFrameState();
                DisableLockedFeatures();
                OnLockedStateChanged(sender, e);
            }
        }

        public void HandleThirtyThirdClick(object sender, EventArgs e)
        {
            OnPenTableChanged4(sender, e);
        }

        public void HandleThirtyFourthClick(object sender, EventArgs e)
        {
            OnLanguageChanged4(sender, e);
        }

        public void ClearSelection4()
        {
            ReloadLayers();
        }

        public void HandleThirtySixthClick(object sender, EventArgs e)
        {
            HandleHideClick(sender, e);
        }

        /// <summary>
        /// Only forces AutoDefaultCheck on while PrimaryCheckBox is unchecked; with PrimaryCheckBox
        /// checked, AutoDefaultCheck is left in whatever state it holds.
        /// </summary>
        public void EnsureAutoDefaultChecked(object sender, EventArgs e)
        {
            if (PrimaryCheckBox.Checked)
            {
            }
            else
            {
                AutoDefaultCheck.Checked = true;
            }
        }

        public void HandleThirtySeventhClick(object sender, EventArgs e)
        {
            OnDataRefreshed(sender, e);
        }

        public void HandleThirtyEighthClick(object sender, EventArgs e)
        {
            HandleRefreshRequest(sender, e);
        }

        public void ReloadItems3()
        {
            InitializeViewState();
        }

        public void HandleThirtyNinthClick(object sender, EventArgs e)
        {
            OnPreviewCleared(sender, e);
        }

        public void RefreshPreview2()
        {
            ResetDefaults3();
        }

        public void HandleFortiethClick(object sender, EventArgs e)
        {
            OnLineWeightChanged(sender, e);
        }

        public void HandleFortyFirstClick(object sender, EventArgs e)
        {
            OnAddItemClick(sender, e);
        }

        /// <summary>
        /// The minimize-on-close option can be changed only while ModeOneRadio is not selected.
        /// </summary>
        public void SyncButtonWithUnchecked(object sender, EventArgs e)
        {
            MinimizeOnCloseCheck.Enabled = !ModeOneRadio.Checked;
        }

        /// <summary>
        /// Shows the copy cursor only for file-drop payloads such as files dragged from the shell;
        /// any other data gets DragDropEffects.None, which refuses the drop so DragDrop is not
        /// raised for it.
        /// </summary>
        public void AllowFileDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
            {
                e.Effect = System.Windows.Forms.DragDropEffects.Copy;
            }
            else
            {
                e.Effect = System.Windows.Forms.DragDropEffects.None;
            }
        }

        public void HandleFortySecondClick(object sender, EventArgs e)
        {
            OnCollapseAllClick(sender, e);
        }

        /// <summary>
        /// Both labels mirror the units combo's visible text, including typed text that matches no
        /// item.
        /// </summary>
        public void CopyTextToLabels(object sender, EventArgs e)
        {
            CustomScaleLabel.Text = PaperUnitsCombo.Text;
            CaptionLabel.Text = PaperUnitsCombo.Text;
        }

        /// <summary>
        /// Same mapping as UpdateOutputLocation, including the write-back to LocationComboBox, but
        /// gated by feature 1304 instead of 1292.
        /// </summary>
        public void UpdateOutputLocation2(object sender, EventArgs e)
        {
            if (StringTable.IsFeatureEnabled(1304))
            {
                StatusLabel2.Visible = !(LocationComboBox.SelectedIndex == 0);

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
                else if (LocationComboBox.SelectedIndex == 3)
                {
                    if (sender.ToString() != StringTable.GetCodePage(1124))
                    {
                        if (FolderBrowser.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            StatusLabel2.Text = FolderBrowser.SelectedPath.TrimEnd('\\');
                        }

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
                        else if (StatusLabel2.Text.IndexOf(StringTable.GetCodePage(1144)) != -1)
                        {
                            LocationComboBox.SelectedIndex = 4;
                        }
                    }
                }
                else if (LocationComboBox.SelectedIndex == 4)
                {
                    if (sender.ToString() != StringTable.GetCodePage(1124))
                    {
                        StatusLabel2.Text = App.Registry.PlotSettings2.OutputFileName;
                        Dialogs2.PathPickerForm pathPicker = new Dialogs2.PathPickerForm();
                        Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(pathPicker);
                        StatusLabel2.Text = App.Registry.PlotSettings2.OutputFileName;
                    }
                }
            }
        }

        public void HandleFileDrop(object sender, DragEventArgs e)
        {
            OnFolderDropped(sender, e);
        }

        public void HandleFortyFifthClick(object sender, EventArgs e)
        {
            OnStyleSheetChanged4(sender, e);
        }

        /// <summary>
        /// RatioBox accepts input only while ModeFourRadio is selected.
        /// </summary>
        public void SyncPanelWithCheckbox(object sender, EventArgs e)
        {
            RatioBox.Enabled = ModeFourRadio.Checked;
        }

        public void HandleFortyEighthClick(object sender, System.EventArgs e)
        {
            OnRefreshRequest(sender, e);
        }

        public void HandleFortyNinthClick(object sender, System.EventArgs e)
        {
            OnApplyClicked3(sender, e);
        }

        public void HandleFiftiethClick(object sender, System.EventArgs e)
        {
            HandleOffsetChanged(sender, e);
        }

        public void ResetOptions3()
        {
            LoadFormData();
        }

        public void HandleFiftyFirstClick(object sender, System.EventArgs e)
        {
            OnDeviceChanged3(sender, e);
        }

        public void RefreshDisplay5()
        {
            RefreshAll();
        }

        public void HandleFiftySecondClick(object sender, EventArgs e)
        {
            OnTimerTick9(sender, e);
        }

        public void HandleFiftyThirdClick(object sender, EventArgs e)
        {
            OnHistoryChanged(sender, e);
        }

        public void PaintSecondaryPreview(object sender, PaintEventArgs e)
        {
            HandlePaint(sender, e);
        }

        public void HandleFiftyFourthClick(object sender, EventArgs e)
        {
            OnOpenHelp(sender, e);
        }

        /// <summary>
        /// Same steps as ResetListViewSorting: the comparer is removed before the move so the new
        /// order is kept.
        /// </summary>
        public void ResetListViewSortingAlt(object sender, EventArgs e)
        {
            ItemsListView.ListViewItemSorter = null;
            ListViewReordering.ListViewItemMover.RelayToShiftSelectionC(ItemsListView);
        }

        public void HandleFiftySixthClick(object sender, EventArgs e)
        {
            OnCustomScaleChanged3(sender, e);
        }

        public void HandleFiftySeventhClick(object sender, EventArgs e)
        {
            HandleDrawingLoaded(sender, e);
        }

        public void HandleLinkClickD(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnHelpLinkClicked5(sender, e);
        }

        public void HandleFiftyEighthClick(object sender, EventArgs e)
        {
            OnPlotStyleChanged8(sender, e);
        }

        public void HandleLinkClickE(object sender, LinkLabelLinkClickedEventArgs e)
        {
            HandleSupportLinkClicked2(sender, e);
        }

        public void ResetView3()
        {
            ClearPreview5();
        }

        public void HandleSixtiethClick(object sender, EventArgs e)
        {
            OnSaveProfileClick(sender, e);
        }

        public void RefreshAll()
        {
            InitializeToolTips();
        }

        public void HandleSixtyThirdClick(object sender, EventArgs e)
        {
            OnBatchItemChanged(sender, e);
        }

        public void ClearPreview4()
        {
            ApplyDefaultPaths();
        }

        public void PaintThirdPreview(object sender, PaintEventArgs e)
        {
            DrawCustomLabel(sender, e);
        }

        /// <summary>
        /// Same check as AllowFileDrop: only file-drop data is accepted, as a copy.
        /// </summary>
        public void AllowFileDropAlt(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
            {
                e.Effect = System.Windows.Forms.DragDropEffects.Copy;
            }
            else
            {
                e.Effect = System.Windows.Forms.DragDropEffects.None;
            }
        }

        public void HandleSixtyFourthClick(object sender, EventArgs e)
        {
            OnMoveDownClicked4(sender, e);
        }

        /// <summary>
        /// Forwards all three flags unchanged, so the ViewCombo mapping in
        /// RedrawDiagramFromSelection reaches DrawStatusIcon as is.
        /// </summary>
        public void UpdateDiagram(bool defaultMode, bool firstAxis, bool secondAxis)
        {
            DrawStatusIcon(defaultMode, firstAxis, secondAxis);
        }

        public void HandleFormClosed3(object sender, FormClosedEventArgs e)
        {
            OnSelectionFormClosed(sender, e);
        }

        public void HandleLinkClickF(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnLinkLabelClicked(sender, e);
        }

        public void HandleSixtyFifthClick(object sender, EventArgs e)
        {
            OnSettingsChanged2(sender, e);
        }

        public void ResetSelectionState()
        {
            RebuildTree2();
        }

        public void HandleSixtySixthClick(object sender, EventArgs e)
        {
            OnItemActivated2(sender, e);
        }

        public void HandleSixtySeventhClick(object sender, EventArgs e)
        {
            HandleFormLoad2(sender, e);
        }

        /// <summary>
        /// Same loop as UncheckAllItems, clearing every entry of LayoutsCheckedList.
        /// </summary>
        public void UncheckAllItemsAlt(object sender, System.EventArgs e)
        {
            for (int i = 0; i <= LayoutsCheckedList.Items.Count - 1; i++)
            {
                LayoutsCheckedList.SetItemCheckState(i, System.Windows.Forms.CheckState.Unchecked);
            }
        }

        public void HandleSixtyNinthClick(object sender, EventArgs e)
        {
            OnCloseClicked(sender, e);
        }

        /// <summary>
        /// Returns true when MediaNameRoute33 accepts path and the result is stored in PlotJobs.
        /// Any exception turns into false with no message. If MediaNameRoute33 throws, PlotJobs is
        /// not assigned and keeps its earlier value.
        /// </summary>
        public bool TrySetCatalogPath(string path)
        {
            try
            {
                App.Registry.PlotSettings2.PlotJobs = PlotPaperCatalog.MediaNameRoute33(path);
                return true;
            }
            catch (System.Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Parameterless wrapper, so code without event args can trigger RefreshLayoutSelection.
        /// </summary>
        public void ResetCatalog()
        {
            RefreshLayoutSelection();
        }

        public void HandleSeventyFirstClick(object sender, EventArgs e)
        {
            OnScrollChanged2(sender, e);
        }

        public void HandleSeventySecondClick(object sender, EventArgs e)
        {
            HandleRemoveClicked(sender, e);
        }

        public void HandleSeventyThirdClick(object sender, EventArgs e)
        {
            OnPreviewRequested4(sender, e);
        }

        public void HandleSeventyFourthClick(object sender, EventArgs e)
        {
            HandleStopPlot(sender, e);
        }

        public void HandleSeventyFifthClick(object sender, EventArgs e)
        {
            RelayValidate(sender, e);
        }

        public void ResetTertiary()
        {
            SaveSettings12();
        }

        /// <summary>
        /// Takes no arguments and only runs ClearPreviewState; anything that setup should do beyond
        /// that happens in the caller.
        /// </summary>
        public void FinalizeSetup()
        {
            ClearPreviewState();
        }
    }
}
