/*
 * Backs part of a WinForms plot-settings form hosted in AutoCAD. Most public handlers forward
 * straight to other form methods, and the rest toggle controls, open links, send AutoCAD commands
 * or draw a small 3x3 preview. Several steps run only on the outcome of a
 * StringTable.IsFeatureEnabled check. Shared state lives on PlotSettings2: IsPlotRunning,
 * SelectedEntities, PlotFileList and ViewportSettings are read and written by entity picking,
 * selection abort, preset editing and ExecuteOperation. DrawStatePreview and DrawStatePreviewPanel
 * both route to DrawStateGrid, which maps three flags to one of eight text ids.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using App.Registry;
using ItemPicker;
using LayerFilters;
using ListViewReordering;
using PlotPaperSizes;
using Support;
using AcadApp = Autodesk.AutoCAD.ApplicationServices.Application;

namespace TextDecoding
{
    public partial class PlotSettingsForm : Form
    {
        /// <summary>
        /// String-table ids for DrawStateGrid, indexed by the three-flag value built there, where a
        /// false flag adds 4, 2 or 1. For example, first=true, second=false, third=true gives
        /// 0+2+0=2, so id 668 is used. All three false gives 7, the last entry. Each looked-up
        /// string is read for nine characters.
        /// </summary>
        private static readonly int[] StatePreviewTextIds = { 624, 646, 668, 690, 712, 734, 756, 778 };

        /// <summary>
        /// Minimizes the form before starting the process, and resets LinkVisited so the label does
        /// not switch to its visited colour.
        /// </summary>
        public void OnHelpLinkClicked3(object sender, LinkLabelLinkClickedEventArgs e)
        {
            WindowState = FormWindowState.Minimized;
            HelpLinkLabel.LinkVisited = false;
            Process.Start(StringTable.GetCodePage(826));
        }

        public void OnLayoutReloadRequested()
        {
            ResetDefaults5();
        }

        public void OnResetRequested()
        {
            RefreshDocumentList();
        }

        public void OnGridLoad(object sender, EventArgs e)
        {
            OnSearchKeyDown(sender, e);
        }

        public void OnItemDragDrop(object sender, DragEventArgs e)
        {
            OnFileDropped(sender, e);
        }

        public void RequestSettingsReload()
        {
            ReloadSettings5();
        }

        public void OnPresetChanged(object sender, EventArgs e)
        {
            OnPaperChanged3(sender, e);
        }

        public void OnColumnChanged(object sender, EventArgs e)
        {
            HandleHelpClick(sender, e);
        }

        public void OnOptionsChanged4(object sender, EventArgs e)
        {
            HandleRowActivated2(sender, e);
        }

        public void OnCustomRadioChanged3(object sender, EventArgs e)
        {
            RatioBox.Enabled = ModeFourRadio.Checked;
        }

        public void OnExportRequested()
        {
            ResetPreview4();
        }

        public void OnOpenOutputRequested(object sender, EventArgs e)
        {
            OnOpenOutputClick(sender, e);
        }

        public void OnDefaultsRequested()
        {
            ResetDefaults8();
        }

        public void OnCancelRequested()
        {
            ReloadItems3();
        }

        /// <summary>
        /// True only when the point lies strictly inside a 15x15 square whose top-left corner is
        /// (left, top), so the border pixels count as outside. With left=10 and top=0, (11,1) is
        /// inside, while (10,5) and (25,5) are not. The size matches the cells drawn by
        /// DrawStateGrid.
        /// </summary>
        private static bool IsInCell(Point point, int left, int top)
        {
            return point.X > left && point.X < left + 15 && point.Y > top && point.Y < top + 15;
        }

        public void OnSettingsSaved(object sender, EventArgs e)
        {
            OnCloseRequested(sender, e);
        }

        public void OnLinkOpened(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnWebLinkClicked(sender, e);
        }

        public void OnRunCommandClicked(object sender, EventArgs e)
        {
            // Only a TopMost form is minimized, since otherwise it would stay above the AutoCAD
            // window while the command runs.
            if (TopMost)
            {
                WindowState = FormWindowState.Minimized;
            }
            var document = AcadApp.DocumentManager.MdiActiveDocument;
            // The arguments ask AutoCAD to activate the document, not wrap up an inactive one, and
            // not echo the command.
            document.SendStringToExecute(StringTable.GetCodePage(1726), true, false, false);
        }

        public void OnSettingsReloadRequested()
        {
            ReloadSettings2();
        }

        public void OnShiftSelectionClicked(object sender, EventArgs e)
        {
            // The sorter is cleared first because, with a sorter set, the ListView would re-sort
            // the items back into sorted order after they are moved.
            ItemsListView.ListViewItemSorter = null;
            ListViewItemMover.RelayToShiftSelectionC(ItemsListView);
        }

        public void OnDefaultRadioChanged(object sender, EventArgs e)
        {
            // The checkbox stays usable only while ModeOneRadio is not checked.
            // OnManualOptionChanged applies the same rule.
            MinimizeOnCloseCheck.Enabled = !ModeOneRadio.Checked;
        }

        public void OnSecondaryLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnHelpLinkClicked7(sender, e);
        }

        public void OnSelectEntitiesClicked(object sender, EventArgs e)
        {
            PickEntities();
        }

        public void OnFormClosed9(object sender, FormClosedEventArgs e)
        {
            OnFormClosed8(sender, e);
        }

        public void OnStartClicked(object sender, EventArgs e)
        {
            OnBrowseFolderClick2(sender, e);
        }

        public void OnCancelClicked7(object sender, EventArgs e)
        {
            OnTabSelected2(sender, e);
        }

        public void OnDataRefreshed(object sender, EventArgs e)
        {
            HandleLoadSettings(sender, e);
        }

        public void OnModeChanged3(object sender, EventArgs e)
        {
            OnUnitsChanged7(sender, e);
        }

        public void OnManualOptionChanged(object sender, EventArgs e)
        {
            MinimizeOnCloseCheck.Enabled = !ModeOneRadio.Checked;
        }

        public void OnOptionSelected(object sender, EventArgs e)
        {
            HandleTimerTick5(sender, e);
        }

        public void OnFileDropped6(object sender, DragEventArgs e)
        {
            OnDropBitmap(sender, e);
        }

        public void OnExcludeToggled(object sender, EventArgs e)
        {
            OnLayoutPreviewClick(sender, e);
        }

        /// <summary>
        /// Clears the running flag and saves settings before the stored selection result is
        /// dropped, so SaveSettings6 still runs while SelectedEntities is set.
        /// </summary>
        public void OnSelectionAborted(object sender, EventArgs e)
        {
            PlotSettings2.IsPlotRunning = false;
            SaveSettings6();
            PlotSettings2.SelectedEntities = null;
        }

        public void OnTextChanged4(object sender, EventArgs e)
        {
            OnMoveUpClicked3(sender, e);
        }

        public void OnProgressStarted()
        {
            PopulateDeviceAndStyleLists();
        }

        public void OnGridPaint(object sender, PaintEventArgs e)
        {
            HandlePaintGrid(sender, e);
        }

        public void OnLoadCompleted()
        {
            LoadSettings();
        }

        public void OnProcessingStarted(object sender, EventArgs e)
        {
            // Runs only when feature 1696 is not enabled. It then appends text to the caption,
            // sets the status text and disables every direct child of both tabs before the
            // follow-up calls. Nested controls are covered because a disabled parent disables its
            // children in WinForms.
            if (!StringTable.IsFeatureEnabled(1696))
            {
                Text += StringTable.GetCodePage(1150);
                StatusLabel.Text = StringTable.GetCodePage(1166);
                foreach (Control control in OptionsTab.Controls)
                {
                    control.Enabled = false;
                }
                foreach (Control control in MainTab.Controls)
                {
                    control.Enabled = false;
                }
                ClearSelection6();
                LoadSupportedFormats();
                RefreshFrameState();
                DisableLockedFeatures();
                OnLockedStateChanged(sender, e);
            }
        }

        public void OnInfoLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnHomepageLinkClicked(sender, e);
        }

        public void OnSaveClicked(object sender, EventArgs e)
        {
            OnCenterToggled(sender, e);
        }

        public void OnResultsSorted(object sender, EventArgs e)
        {
            ItemsListView.ListViewItemSorter = null;
            ListViewItemMover.ShiftSelectionDown(ItemsListView);
        }

        public void PopulateSourceLists2()
        {
            // Runs only when feature 1700 is not enabled. The combos are not cleared, so catalog
            // names are appended after any items already present. BeginUpdate/EndUpdate keep each
            // combo from redrawing once per added item.
            if (!StringTable.IsFeatureEnabled(1700))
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

        public void OnLayoutResized(object sender, EventArgs e)
        {
            HandleStepClick(sender, e);
        }

        public void OnFilterChanged4(object sender, EventArgs e)
        {
            HandleExpandAllClick(sender, e);
        }

        public void OnSortOrderChanged2(object sender, EventArgs e)
        {
            OnMarginChanged4(sender, e);
        }

        public void OnModeComboChanged(object sender, EventArgs e)
        {
            UpdateRangeLabels();
        }

        public void OnTabSelected(object sender, EventArgs e)
        {
            HandleValidateClick2(sender, e);
        }

        public void EditPresetList(object sender, EventArgs e)
        {
            // Items at index 0–3 of ModeComboBox stay fixed, and only the tail is handed to the
            // dialog through PlotSettings2.PlotFileList. The combo must have at least four items,
            // or the array size is negative, and it must have a selection, because
            // SelectedItem.ToString() is called. For example, with six items the array gets items
            // 4 and 5.
            if (StringTable.IsFeatureEnabled(1704))
            {
                ModeComboBox.BeginUpdate();
                string selected = ModeComboBox.SelectedItem.ToString();
                PlotSettings2.PlotFileList = new string[ModeComboBox.Items.Count - 4];
                for (int i = 0; i < PlotSettings2.PlotFileList.Length; i++)
                {
                    PlotSettings2.PlotFileList[i] = ModeComboBox.Items[i + 4].ToString();
                }
                // The dialog is modal, so the code below runs after it closes. It reads
                // PlotSettings2.PlotFileList back, so whatever that array holds then becomes the
                // new tail.
                AcadApp.ShowModalDialog(new SelectionDialog());
                // Removing at index 4 repeatedly drops the whole old tail while keeping the four
                // fixed items.
                while (ModeComboBox.Items.Count > 4)
                {
                    ModeComboBox.Items.RemoveAt(4);
                }
                ModeComboBox.Items.AddRange(PlotSettings2.PlotFileList);
                // Restores the earlier selection when an exact, case-sensitive text match survives
                // the edit. Otherwise the code falls through to index 3. EndUpdate is called on
                // both exit paths so the combo resumes drawing.
                foreach (string item in ModeComboBox.Items)
                {
                    if (item == selected)
                    {
                        ModeComboBox.Text = selected;
                        ModeComboBox.EndUpdate();
                        return;
                    }
                }
                ModeComboBox.SelectedIndex = 3;
                ModeComboBox.EndUpdate();
            }
        }

        public void OnDocsLinkClicked6(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnHelpLinkClicked12(sender, e);
        }

        public void OnDropAccepted(object sender, DragEventArgs e)
        {
            HandleDropFiles2(sender, e);
        }

        public void OnTroubleshootLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            HandleContactLinkClicked(sender, e);
        }

        public void OnMoveUpClicked4(object sender, EventArgs e)
        {
            HandleSortReset2(sender, e);
        }

        public void OnModeLabelsRefresh(object sender, EventArgs e)
        {
            UpdateRangeLabels();
        }

        public void OnPreviewRequested5(object sender, EventArgs e)
        {
            HandleFortyEighthClick(sender, e);
        }

        public string[] GetCheckedNames()
        {
            return GetLayoutNames4();
        }

        public void DrawStatePreview(bool first, bool second, bool third)
        {
            // Draws only when feature 1708 is not enabled. DrawStatePreviewPanel does the same
            // check with id 1712.
            if (!StringTable.IsFeatureEnabled(1708))
            {
                DrawStateGrid(first, second, third);
            }
        }

        public void OnLayoutRequested(object sender, EventArgs e)
        {
            OnSelectAllClick3(sender, e);
        }

        public void OnItemActivated2(object sender, EventArgs e)
        {
            HandleLoadClick5(sender, e);
        }

        public void OnBrowseClicked2(object sender, EventArgs e)
        {
            HandleStampChanged(sender, e);
        }

        public void OnModeLabelsUpdate(object sender, EventArgs e)
        {
            UpdateRangeLabels();
        }

        public void OnPickRequested(object sender, EventArgs e)
        {
            OnPickClick2(sender, e);
        }

        public void OnHomepageLinkClicked2(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Uses the label's own text as the process target, resetting LinkVisited first.
            HelpLinkLabel.LinkVisited = false;
            Process.Start(HelpLinkLabel.Text);
        }

        public void OnPickEntitiesClicked(object sender, EventArgs e)
        {
            PickEntities();
        }

        public void OnSupportLinkClicked6(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnFormatLinkClicked(sender, e);
        }

        public void OnResetClicked2(object sender, EventArgs e)
        {
            OnInfoShown(sender, e);
        }

        public void OnCleanupRequested()
        {
            LoadPresets();
        }

        public void ExecuteOperation()
        {
            // Hides the form while the three calls run with the system variable set to 0. The
            // earlier value is then written back, so the variable is changed only for their
            // duration.
            Visible = false;
            string variableName = StringTable.GetCodePage(1754);
            int savedValue = Convert.ToInt32(AcadApp.GetSystemVariable(variableName));
            AcadApp.SetSystemVariable(variableName, 0);
            ReloadSettings8();
            RefreshDeviceList();
            SaveSettings13();
            AcadApp.SetSystemVariable(variableName, savedValue);
            // Once the viewport settings are closed, the form comes back if a plot is still marked
            // as running, and closes otherwise.
            PlotSettings2.ViewportSettings.Close();
            if (PlotSettings2.IsPlotRunning)
            {
                Visible = true;
                return;
            }
            Close();
        }

        public void OnLayoutNameEdited(object sender, EventArgs e)
        {
            OnLayoutNameChanged2(sender, e);
        }

        public void DrawStatePreviewPanel(bool first, bool second, bool third)
        {
            if (!StringTable.IsFeatureEnabled(1712))
            {
                DrawStateGrid(first, second, third);
            }
        }

        public void OnSelectionMade2(object sender, EventArgs e)
        {
            OnFilterTextChanged(sender, e);
        }

        public void OnOptionsApplied(object sender, EventArgs e)
        {
            OnAutoDefaultChanged(sender, e);
        }

        private void PickEntities()
        {
            // Hides the form so the user can select in the drawing, and shows it again once
            // GetSelection returns.
            Visible = false;
            PromptSelectionOptions options = new PromptSelectionOptions();
            options.MessageForAdding = StringTable.GetCodePage(1176);
            // The selection filter is built from the current layout's name, so only what that
            // filter allows can be picked.
            SelectionFilter filter = LayerFilterTools.RelayFilterBuild11(LayoutManager.Current.CurrentLayout);
            Editor editor = AcadApp.DocumentManager.MdiActiveDocument.Editor;
            // The PromptSelectionResult is stored as-is, whatever its status, so a cancelled pick
            // still replaces SelectedEntities.
            PlotSettings2.SelectedEntities = editor.GetSelection(options, filter);
            Visible = true;
        }

        private void UpdateRangeLabels()
        {
            // Index 0 gets one pair of texts. Every other index, including -1 when nothing is
            // selected, gets the second pair.
            if (ModeCombo.SelectedIndex == 0)
            {
                TitleLabel.Text = StringTable.GetCodePage(1786);
                DescriptionLabel.Text = StringTable.GetCodePage(1800);
                return;
            }
            TitleLabel.Text = StringTable.GetCodePage(1814);
            DescriptionLabel.Text = StringTable.GetCodePage(1824);
        }

        private void DrawStateGrid(bool first, bool second, bool third)
        {
            // Each false flag sets one bit: 4 for first, 2 for second and 1 for third, giving 0–7
            // to match the eight ids.
            int index = (first ? 0 : 4) + (second ? 0 : 2) + (third ? 0 : 1);
            string cells = StringTable.GetCodePage(StatePreviewTextIds[index]);
            // Draws directly on the panel through CreateGraphics rather than in a Paint handler.
            // The picture therefore lasts only until the panel next repaints.
            Graphics graphics = PreviewPanel2.CreateGraphics();
            graphics.Clear(BackColor);
            Font font = new Font(StringTable.GetCodePage(800), 9f);
            float textOffset = 2f;
            // Character i goes to column i%3 and row i/3 with a 20-pixel pitch and a 2-pixel
            // inset. For i=4 that is x=10+20+2=32 and y=20.
            for (int i = 0; i < 9; i++)
            {
                graphics.DrawString(cells[i].ToString(), font, Brushes.Black, 10f + 20 * (i % 3) + textOffset, 20f * (i / 3));
            }
            // Boxes are 15x15 at a 20-pixel pitch, leaving 5-pixel gaps. The grid spans x 10–65
            // and y 0–55, matching the cell test in IsInCell.
            for (int i = 0; i < 9; i++)
            {
                graphics.DrawRectangle(Pens.Black, new Rectangle(10 + 20 * (i % 3), 20 * (i / 3), 15, 15));
            }
            // A vertical arrow runs up from (5,60) to (5,45), with two short strokes forming its
            // head, and its label sits to the left at (0,30).
            graphics.DrawLine(Pens.Black, 5, 60, 5, 45);
            graphics.DrawLine(Pens.Black, 5, 45, 6, 47);
            graphics.DrawLine(Pens.Black, 5, 45, 4, 47);
            graphics.DrawString(StringTable.GetCodePage(814), font, Brushes.Black, 0f, 30f);
            // A horizontal arrow runs from the same origin (5,60) right to (20,60), with a
            // two-stroke head, and its label sits just above at (20,52).
            graphics.DrawLine(Pens.Black, 5, 60, 20, 60);
            graphics.DrawLine(Pens.Black, 20, 60, 18, 59);
            graphics.DrawLine(Pens.Black, 20, 60, 18, 61);
            graphics.DrawString(StringTable.GetCodePage(820), font, Brushes.Black, 20f, 52f);
        }
    }
}
