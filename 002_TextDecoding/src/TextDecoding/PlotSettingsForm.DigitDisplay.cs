/*
 * Event handlers for a Windows Forms plot settings dialog hosted in AutoCAD. Most handlers pass
 * their arguments straight on to another member of the same partial class. The rest do one of
 * several small jobs: enable or disable related controls, pick a combo entry that matches two
 * parsed numbers, or turn a click in a preview panel into a tip index. Others refresh list-view
 * status and move buttons, queue command strings on the active document, or draw a three-by-three
 * grid of characters with two labelled arrows. Some handlers return early based on
 * StringTable.IsFeatureEnabled with a numeric key, and every displayed or sent text comes from
 * StringTable.GetCodePage. RunPlotHidden hides the form and sets a system variable to zero around
 * a reload, refresh and save sequence, then restores it and either reshows or closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Autodesk.AutoCAD.ApplicationServices;
using Support;
using Application = Autodesk.AutoCAD.ApplicationServices.Application;

namespace TextDecoding
{
    public partial class PlotSettingsForm : Form
    {
        #region "EVENT HANDLERS"
        /// <summary>
        /// Builds the text numerator, separator, amount and selects the ModeComboBox item whose
        /// text equals it exactly. If no item matches, it falls back to index 3. The whole handler
        /// does nothing when IsFeatureEnabled(1952) returns true.
        /// </summary>
        public void SelectMatchingSize(object sender, EventArgs e)
        {
            if (StringTable.IsFeatureEnabled(1952)) return;

            double dN = 0;
            double dE = 0;
            string strNE = "";

            // The NaN and positivity checks below mean a result of NaN, zero or a negative value
            // from either parse leaves the combo selection untouched.
            dN = ParseAmount2(ScaleNumeratorTextBox.Text);
            dE = ParseAmount2(AmountTextBox.Text);
            // The text is built before validation and compared verbatim with item text, so
            // double.ToString formatting must match the items. For example, 1 and 2.5 give "1",
            // the separator, then "2.5", and an item must read exactly that.
            strNE = dN.ToString() + StringTable.GetCodePage(1572) + dE.ToString();
            if (!double .IsNaN (dN) && dN > 0 && !double .IsNaN (dE) && dE > 0)
            {
                // The first exact match wins, and the return skips the fallback below.
                for (int i = 0; i <= ModeComboBox.Items.Count - 1; i++)
                {
                    if (strNE == ModeComboBox.Items[i].ToString())
                    {
                        ModeComboBox.SelectedIndex = i;
                        return;
                    }
                }

                // Count - 1 >= 3 means the fallback only applies when the combo holds at least
                // four items; with fewer, the previous selection stays.
                if (ModeComboBox.Items.Count - 1 >= 3)
                {
                    ModeComboBox.SelectedIndex = 3;
                }
            }
        }

        public void UpdatePaperSpaceOptions(object sender, EventArgs e)
        {
            // The paper-space option can only be changed while either source option is checked.
            // The block name box and browse button additionally need the paper-space box itself
            // checked, so all three stay in step whenever this runs.
            PlotPaperSpaceCheck.Enabled = AutoCheckBox.Checked || AlternateSourceCheck.Checked;
            BlockNameTextBox.Enabled = System.Convert.ToBoolean((AutoCheckBox.Checked || AlternateSourceCheck.Checked) && PlotPaperSpaceCheck.Checked);
            BrowseButton.Enabled = System.Convert.ToBoolean((AutoCheckBox.Checked || AlternateSourceCheck.Checked) && PlotPaperSpaceCheck.Checked);
        }

        /// <summary>
        /// Relays sender and arguments unchanged. Like most single-line handlers below, all
        /// behaviour lives in the called member.
        /// </summary>
        public void HandleSettingsChanged(object sender, EventArgs e)
        {
            OnExpandAllClick(sender, e);
        }

        public void HandleImportClick4(object sender, EventArgs e)
        {
            HandleRefreshRequest3(sender, e);
        }

        public void RelayOptionsChanged(object sender, EventArgs e)
        {
            OnOptionsChanged(sender, e);
        }

        public void RebuildFileIndex()
        {
            LoadDeviceSettings();
        }

        public void HandleDeleteClick5(object sender, EventArgs e)
        {
            OnSettingsChanged6(sender, e);
        }

        public void ReloadPreview()
        {
            OnProgressStarted();
        }

        /// <summary>
        /// Queues the command string from entry 1290 on the active document with activate true and
        /// echo false. AutoCAD runs it after this handler returns, not inside it. An active
        /// document is required.
        /// </summary>
        public void RunPlotCommand3(object sender, EventArgs e)
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            doc.SendStringToExecute(StringTable.GetCodePage(1290), true, false, false);
        }

        public void HandleSheetChanged(object sender, EventArgs e)
        {
            OnPlotStyleChanged(sender, e);
        }

        public void HandleOptionChanged2(object sender, EventArgs e)
        {
            OnOffsetChanged5(sender, e);
        }

        /// <summary>
        /// Has no effect when raised.
        /// </summary>
        public void HandleNoOpClick(object sender, EventArgs e)
        {
        }

        public void HandleLayoutChanged5(object sender, EventArgs e)
        {
            OnRefreshClick14(sender, e);
        }

        public void HandleTabChanged3(object sender, EventArgs e)
        {
            OnBrowseOutputClick2(sender, e);
        }

        /// <summary>
        /// Receives FormClosedEventArgs, so it runs after the form has closed, not while closing.
        /// </summary>
        public void HandleFormClosing(object sender, FormClosedEventArgs e)
        {
            OnFormClosedSaveSettings(sender, e);
        }

        public void HandleHelpLinkClicked2(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnDetailsLinkClicked(sender, e);
        }

        public void HandleDefaultsClick4(object sender, EventArgs e)
        {
            OnMoveUpClick6(sender, e);
        }

        public void HandlePlotFitChanged(object sender, EventArgs e)
        {
            OnPlotFitChanged(sender, e);
        }

        /// <summary>
        /// Passes null for both sender and arguments, so InitializeDefaults2 must not dereference
        /// either when called from here.
        /// </summary>
        public void ResetFilters()
        {
            InitializeDefaults2(null, null);
        }

        public void RefreshPreviewImage()
        {
            RefreshDeviceList2();
        }

        public void HandleCancelClick9(object sender, EventArgs e)
        {
            // Closes the form; any FormClosed handlers wired to it run as part of this call.
            Close();
        }

        public void HandleApplyClick(object sender, EventArgs e)
        {
            OnNodeCollapsed(sender, e);
        }

        public void HandleUpClick(object sender, EventArgs e)
        {
            OnDocumentSaved(sender, e);
        }

        public void HandleDownClick(object sender, EventArgs e)
        {
            OnTabSelected(sender, e);
        }

        public void HandleAddClick3(object sender, EventArgs e)
        {
            OnHeaderClick(sender, e);
        }

        /// <summary>
        /// Forwards the three flags in the same order; their meaning is decided by
        /// RedrawPreviewFrames.
        /// </summary>
        public void ApplyCheckStates3(bool first, bool second, bool third)
        {
            RedrawPreviewFrames(first, second, third);
        }

        public void HandleRemoveClick4(object sender, EventArgs e)
        {
            OnDeviceChanged6(sender, e);
        }

        public void HandleProjectLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            HandleHelpLinkClicked(sender, e);
        }

        public void HandleResetClick4(object sender, EventArgs e)
        {
            OnResetClick(sender, e);
        }

        public void HandleCheckAllChanged(object sender, EventArgs e)
        {
            OnCheckAllChanged(sender, e);
        }

        public void SaveSettings12()
        {
            SaveSettings5();
        }

        public void HandleStartClick(object sender, EventArgs e)
        {
            OnMaximizeClick2(sender, e);
        }

        public void HandleStopClick(object sender, EventArgs e)
        {
            OnExitClick2(sender, e);
        }

        public void RefreshDimensions()
        {
            ResetPreview();
        }

        /// <summary>
        /// Disables the five custom-scale controls while AllowCustomCheck is checked and enables
        /// them otherwise. UpdateDimensionControls2 performs the identical update.
        /// </summary>
        public void UpdateDimensionControls(object sender, EventArgs e)
        {
            bool enab = !AllowCustomCheck.Checked;

            ModeCombo.Enabled = enab;
            NameTextBox2.Enabled = enab;
            LabelTextBox.Enabled = enab;
            CustomScaleLabel.Enabled = enab;
            CaptionLabel.Enabled = enab;
        }

        /// <summary>
        /// Hit-tests the mouse position against five 15-pixel squares inside a 63-pixel area: the
        /// four corners and the centre. The matching square sets TipIndex from 0 to 4, and the
        /// preview is then redrawn. Nothing happens when IsFeatureEnabled(1956) returns false.
        /// </summary>
        public void HandlePreviewPanelClick(object sender, EventArgs e)
        {
            if (!StringTable.IsFeatureEnabled(1956)) return;

            // Control.MousePosition is in screen coordinates, so it is converted to PreviewPanel
            // client coordinates before the comparisons.
            Point csPnt = PreviewPanel.PointToClient(Control.MousePosition);
            // All bounds are exclusive. A click at (5, 50) gives 0, (50, 50) gives 1, (5, 5) gives
            // 2, (50, 5) gives 3 and (30, 30) gives 4. A click at exactly X = 15 or in any gap
            // keeps the previous TipIndex but still refreshes.
            if (csPnt.X > 0 && csPnt.X < 15 && csPnt.Y > 48 && csPnt.Y < 63)
            {
                TipIndex = 0;
            }
            else if (csPnt.X > 48 && csPnt.X < 63 && csPnt.Y > 48 && csPnt.Y < 63)
            {
                TipIndex = 1;
            }
            else if (csPnt.X > 0 && csPnt.X < 15 && csPnt.Y > 0 && csPnt.Y < 15)
            {
                TipIndex = 2;
            }
            else if (csPnt.X > 48 && csPnt.X < 63 && csPnt.Y > 0 && csPnt.Y < 15)
            {
                TipIndex = 3;
            }
            else if (csPnt.X > 24 && csPnt.X < 39 && csPnt.Y > 24 && csPnt.Y < 39)
            {
                TipIndex = 4;
            }

            RefreshPreview7();
        }

        public void RunDrawingCommand(object sender, EventArgs e)
        {
            // A TopMost form stays above the AutoCAD window, so it is minimized before the command
            // from entry 1726 is queued.
            if (TopMost)
            {
                WindowState = FormWindowState.Minimized;
            }

            Document doc = Application.DocumentManager.MdiActiveDocument;
            doc.SendStringToExecute(StringTable.GetCodePage(1726), true, false, false);
        }

        public void HandleLoadClick5(object sender, EventArgs e)
        {
            OnPlotFileSelected(sender, e);
        }

        public void UpdateCustomTextState(object sender, EventArgs e)
        {
            AmountBox.Enabled = MinimizeToTrayCheck.Checked;
        }

        public void HandleCategoryChanged(object sender, EventArgs e)
        {
            HandleSettingsChanged4(sender, e);
        }

        public void HandleColumnSortClick(object sender, EventArgs e)
        {
            // Clearing ListViewItemSorter stops custom sorting before the list is handed to
            // ListViewItemMover.RestoreOrder.
            ItemsListView.ListViewItemSorter = null;
            ListViewReordering.ListViewItemMover.RestoreOrder(ItemsListView);
        }

        public void UpdateManualButtonState(object sender, EventArgs e)
        {
            BrowseButton3.Enabled = CustomRadio.Checked;
        }

        public void HandleVisibilityChanged(object sender, EventArgs e)
        {
            OnDensityChanged(sender, e);
        }

        public void HandleFileDrop2(object sender, DragEventArgs e)
        {
            OnLayerDragDrop(sender, e);
        }

        public void UpdateFileStatus()
        {
            UpdatePreview();
        }

        public void HandleSaveAsClick2(object sender, EventArgs e)
        {
            HandleActivated2(sender, e);
        }

        public void HandlePasteClick3(object sender, EventArgs e)
        {
            OnSelectAllLayers(sender, e);
        }

        public void ResetLayout6()
        {
            RefreshLayoutList();
        }

        public void RefreshListItems()
        {
            RefreshPreview3();
        }

        public void HandleSelectionChanged10(object sender, EventArgs e)
        {
            OnCompleteClick(sender, e);
        }

        public void CommitChanges()
        {
            UpdatePreview2();
        }

        public void UpdateStatusAndPreview(object sender, EventArgs e)
        {
            if (StringTable.IsFeatureEnabled(1960)) return;

            // Shows the total item count between a prefix and a suffix from the string table. With
            // five items, it shows the prefix, then 5, then the suffix.
            CountLabel.Text = StringTable.GetCodePage(1540) + System.Convert.ToString(ItemsListView.Items.Count) + StringTable.GetCodePage(1548);
            // SelectedIndices[0] >= 0 always holds when an item is selected, so this test reduces
            // to having a selection.
            if (ItemsListView.SelectedItems.Count > 0 && ItemsListView.SelectedIndices[0] >= 0)
            {
                // Reads the file name from sub-item 1, so every list item is expected to carry at
                // least two sub-items.
                string fn = ItemsListView.SelectedItems[0].SubItems[1].Text;
                // Only the name is upper-cased before the suffix test, so the match ignores case
                // only if entry 1560 is itself upper-case.
                if (fn.ToUpper().EndsWith(StringTable.GetCodePage(1560)))
                {
                    ColorSwatch.Image = ImageResources.ThumbnailLoader.LoadThumbnail(fn);
                }
                else
                {
                    // Clears the swatch for non-matching files. When nothing is selected, the
                    // previous image stays.
                    ColorSwatch.Image = null;
                }
            }

            // On every call with a non-empty list, DefaultMediaRadio is forced on and
            // AutoSaveCheck off, overriding any user choice.
            if (ItemsListView.Items.Count > 0)
            {
                DefaultMediaRadio.Checked = true;
                AutoSaveCheck.Checked = false;
            }

            // Move up needs a selection whose first selected index is above 0. With items 0 to 4
            // and only item 0 selected, it is disabled.
            if (ItemsListView.SelectedItems.Count > 0 && ItemsListView.SelectedIndices[0] > 0)
            {
                MoveUpButton.Enabled = true;
            }
            else
            {
                MoveUpButton.Enabled = false;
            }

            // Move down compares the last entry of SelectedIndices with the last item index. In
            // the same example, 0 differs from 4, so it is enabled.
            if (ItemsListView.SelectedItems.Count > 0 && ItemsListView.SelectedIndices[ItemsListView.SelectedItems.Count - 1] != ItemsListView.Items.Count - 1)
            {
                MoveDownButton2.Enabled = true;
            }
            else
            {
                MoveDownButton2.Enabled = false;
            }

            // Remove is enabled exactly when at least one item is selected.
            if (ItemsListView.SelectedItems.Count > 0)
            {
                RemoveButton.Enabled = true;
            }
            else
            {
                RemoveButton.Enabled = false;
            }
        }

        public void UpdateScaleControls(object sender, EventArgs e)
        {
            // The scale value and its label follow the EnableScale box together.
            ScaleNumeric.Enabled = EnableScale.Checked;
            ScaleLabel.Enabled = EnableScale.Checked;
        }

        public bool IsSupportedFile(string fileName)
        {
            return IsNameValid(fileName);
        }

        public void HandleDoubleClick3(object sender, EventArgs e)
        {
            OnApplyClicked8(sender, e);
        }

        public void HandleNameEditChanged(object sender, EventArgs e)
        {
            OnNameEditChanged(sender, e);
        }

        public void RelayOkClick(object sender, EventArgs e)
        {
            HandleOkClick(sender, e);
        }

        public void HandleNavigateBack(object sender, EventArgs e)
        {
            RelayNavigateBack(sender, e);
        }

        public void HandleCheckChanged3(object sender, EventArgs e)
        {
            UpdatePreviewThumbnail(sender, e);
        }

        public void HandleWindowActivated(object sender, EventArgs e)
        {
            HandleOptionsChanged2(sender, e);
        }

        public void HandleDropMapping(object sender, DragEventArgs e)
        {
            OnDropMapping(sender, e);
        }

        public void HandleDocumentationLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Minimizes the form and resets LinkVisited so the link keeps its unvisited look. It
            // then opens the target from entry 826 through Process.Start.
            WindowState = FormWindowState.Minimized;
            HelpLinkLabel.LinkVisited = false;
            System.Diagnostics.Process.Start(StringTable.GetCodePage(826));
        }

        public void HandleFormClosed6(object sender, FormClosedEventArgs e)
        {
            OnFormClosed6(sender, e);
        }

        public void HandleLoadSettings(object sender, EventArgs e)
        {
            OnSortClick2(sender, e);
        }

        public void HandleSaveSettings(object sender, EventArgs e)
        {
            HandleZoomInClick(sender, e);
        }

        public void HandleCopyPathClick(object sender, EventArgs e)
        {
            HandleCommitClick(sender, e);
        }

        public void ReloadDrawing()
        {
            ReloadDrawingData();
        }

        public string[] GetAllFileNames()
        {
            return GetStyleNames2();
        }

        public void HandleFileAdded(object sender, EventArgs e)
        {
            HandleTwentiethClick(sender, e);
        }

        public void HandleFileRemoved(object sender, EventArgs e)
        {
            OnImportClick3(sender, e);
        }

        public void HandleSettingsFormClosed(object sender, FormClosedEventArgs e)
        {
            HandleFormClosing3(sender, e);
        }

        public void ExecuteInLockedDocument()
        {
            // Locks the active document for the whole plot job. The using block releases the lock
            // when Run returns or throws.
            using (Application.DocumentManager.MdiActiveDocument.LockDocument())
            {
                DocumentActions.PlotJob job = new DocumentActions.PlotJob();
                job.Run();
            }
        }

        public void HandleSortChanged(object sender, EventArgs e)
        {
            OnSortChanged4(sender, e);
        }

        public void HandleExpandClick(object sender, EventArgs e)
        {
            OnDevicesLoaded(sender, e);
        }

        /// <summary>
        /// Hides the form while the reload, refresh and save steps run. The system variable named
        /// by entry 1754 is set to zero only for those three calls.
        /// </summary>
        public void RunPlotHidden()
        {
            Visible = false;
            int aux = 0;
            // Saves the current value as an int so it can be written back after SaveSettings13.
            aux = System.Convert.ToInt32(Application.GetSystemVariable(StringTable.GetCodePage(1754)));
            Application.SetSystemVariable(StringTable.GetCodePage(1754), 0);
            ReloadSettings8();
            RefreshDeviceList();
            SaveSettings13();
            // Restores the saved value before the viewport settings are closed.
            Application.SetSystemVariable(StringTable.GetCodePage(1754), aux);
            App.Registry.PlotSettings2.ViewportSettings.Close();
            // If a plot is still running, the form is shown again; otherwise it closes and its
            // FormClosed handlers fire.
            if (App.Registry.PlotSettings2.IsPlotRunning)
            {
                Visible = true;
            }
            else
            {
                Close();
            }
        }

        public void ReloadAllSettings()
        {
            ReloadSettings10();
        }

        public void UpdateTypeLabels(object sender, EventArgs e)
        {
            // Only index 0 selects the first title and description pair. Any other index,
            // including -1 with no selection, selects the second pair.
            if (ModeCombo.SelectedIndex == 0)
            {
                TitleLabel.Text = StringTable.GetCodePage(1786);
                DescriptionLabel.Text = StringTable.GetCodePage(1800);
            }
            else
            {
                TitleLabel.Text = StringTable.GetCodePage(1814);
                DescriptionLabel.Text = StringTable.GetCodePage(1824);
            }
        }

        public void HandleLayoutSelected2(object sender, EventArgs e)
        {
            OnMouseLeaveEvent(sender, e);
        }

        public void HandleFormatChanged2(object sender, EventArgs e)
        {
            OnFormatChanged(sender, e);
        }

        public void UpdateDimensionControls2(object sender, EventArgs e)
        {
            bool enab = !AllowCustomCheck.Checked;

            ModeCombo.Enabled = enab;
            NameTextBox2.Enabled = enab;
            LabelTextBox.Enabled = enab;
            CustomScaleLabel.Enabled = enab;
            CaptionLabel.Enabled = enab;
        }

        public void HandleOrientationChanged(object sender, EventArgs e)
        {
            HandleStyleChanged(sender, e);
        }

        public void HandleSaveClicked(object sender, EventArgs e)
        {
            OnSaveClicked3(sender, e);
        }

        public void HandleColorChanged2(object sender, EventArgs e)
        {
            OnColorChanged(sender, e);
        }

        public void HandleToggleAllItems(object sender, EventArgs e)
        {
            // Inverts each item's check state in place. Because GetItemChecked reports
            // indeterminate items as checked, those become Unchecked.
            for (int i = 0; i <= LayoutsCheckedList.Items.Count - 1; i++)
            {
                if (LayoutsCheckedList.GetItemChecked(i))
                {
                    LayoutsCheckedList.SetItemCheckState(i, CheckState.Unchecked);
                }
                else
                {
                    LayoutsCheckedList.SetItemCheckState(i, CheckState.Checked);
                }
            }
        }

        public void RelayListChanged(object sender, EventArgs e)
        {
            OnListChanged(sender, e);
        }

        public void HandlePreviewClick2(object sender, EventArgs e)
        {
            HandleActivation(sender, e);
        }

        public void HandleDialogClosed(object sender, FormClosedEventArgs e)
        {
            OnDialogClosed(sender, e);
        }

        public void EnsurePrimaryChecked(object sender, EventArgs e)
        {
            // Forces PrimaryCheckBox on whenever AutoDefaultCheck is off. It never unchecks it, so
            // turning AutoDefaultCheck on leaves PrimaryCheckBox as it was.
            if (!AutoDefaultCheck.Checked)
            {
                PrimaryCheckBox.Checked = true;
            }
        }

        public void HandleRunPlotClick(object sender, EventArgs e)
        {
            // Queues the same command entry 1290 as RunPlotCommand3, with the same flags.
            Document doc = Application.DocumentManager.MdiActiveDocument;
            doc.SendStringToExecute(StringTable.GetCodePage(1290), true, false, false);
        }

        public void HandleApplyTemplateClick(object sender, EventArgs e)
        {
            OnLayoutRadioChanged(sender, e);
        }

        public void HandleCloseClick3(object sender, EventArgs e)
        {
            HandleRefreshListClick(sender, e);
        }

        public void HandleSelectionFormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing SelectedEntities on the shared registry when the selection form closes
            // leaves no selection for later readers of PlotSettings2.
            App.Registry.PlotSettings2.SelectedEntities = null;
        }

        public void HandleHelpClick7(object sender, EventArgs e)
        {
            OnPreviewClicked(sender, e);
        }

        public void PaintDigitDisplay(bool first, bool second, bool third)
        {
            // Nothing is drawn unless IsFeatureEnabled(1964) returns true.
            if (!StringTable.IsFeatureEnabled(1964)) return;

            string strD = "";
            // The eight branches cover every combination of the three flags, so strD is always
            // assigned. For example, first true, second false and third true selects entry 668.
            // Writing second != false is the same as testing second.
            if (first && second != false && third != false)
            {
                strD = StringTable.GetCodePage(624);
            }
            else if (first && second != false && !third)
            {
                strD = StringTable.GetCodePage(646);
            }
            else if (first && !second && third != false)
            {
                strD = StringTable.GetCodePage(668);
            }
            else if (first && !second && !third)
            {
                strD = StringTable.GetCodePage(690);
            }
            else if (!first && second != false && third != false)
            {
                strD = StringTable.GetCodePage(712);
            }
            else if (!first && second != false && !third)
            {
                strD = StringTable.GetCodePage(734);
            }
            else if (!first && !second && third != false)
            {
                strD = StringTable.GetCodePage(756);
            }
            else if (!first && !second && !third)
            {
                strD = StringTable.GetCodePage(778);
            }
            // CreateGraphics draws straight onto the panel without persisting, so the next repaint
            // of PreviewPanel2 erases this picture until the method runs again.
            Graphics gdi = PreviewPanel2.CreateGraphics();
            // Clears with the form's BackColor, not the panel's own colour.
            gdi.Clear(BackColor);
            Font fnt = new Font(StringTable.GetCodePage(800), 9);
            float fltOffset = 2;
            // Characters 0 to 8 of strD fill the grid row by row, at x 10, 30 and 50 and y 0, 20
            // and 40, each nudged 2 pixels right. Every selected entry therefore needs at least
            // nine characters.
            gdi.DrawString(strD[0].ToString(), fnt, Brushes.Black, 10 + fltOffset, 0);
            gdi.DrawString(strD[1].ToString(), fnt, Brushes.Black, 30 + fltOffset, 0);
            gdi.DrawString(strD[2].ToString(), fnt, Brushes.Black, 50 + fltOffset, 0);
            gdi.DrawString(strD[3].ToString(), fnt, Brushes.Black, 10 + fltOffset, 20);
            gdi.DrawString(strD[4].ToString(), fnt, Brushes.Black, 30 + fltOffset, 20);
            gdi.DrawString(strD[5].ToString(), fnt, Brushes.Black, 50 + fltOffset, 20);
            gdi.DrawString(strD[6].ToString(), fnt, Brushes.Black, 10 + fltOffset, 40);
            gdi.DrawString(strD[7].ToString(), fnt, Brushes.Black, 30 + fltOffset, 40);
            gdi.DrawString(strD[8].ToString(), fnt, Brushes.Black, 50 + fltOffset, 40);
            // Draws a 15-by-15 frame around each of the nine character cells, matching the text
            // positions above.
            gdi.DrawRectangle(Pens.Black, new Rectangle(10, 0, 15, 15));
            gdi.DrawRectangle(Pens.Black, new Rectangle(30, 0, 15, 15));
            gdi.DrawRectangle(Pens.Black, new Rectangle(50, 0, 15, 15));
            gdi.DrawRectangle(Pens.Black, new Rectangle(10, 20, 15, 15));
            gdi.DrawRectangle(Pens.Black, new Rectangle(30, 20, 15, 15));
            gdi.DrawRectangle(Pens.Black, new Rectangle(50, 20, 15, 15));
            gdi.DrawRectangle(Pens.Black, new Rectangle(10, 40, 15, 15));
            gdi.DrawRectangle(Pens.Black, new Rectangle(30, 40, 15, 15));
            gdi.DrawRectangle(Pens.Black, new Rectangle(50, 40, 15, 15));
            // Draws a vertical arrow from (5, 60) up to (5, 45) with a two-pixel head, labelled at
            // (0, 30) with entry 814.
            gdi.DrawLine(Pens.Black, 5, 60, 5, 45);
            gdi.DrawLine(Pens.Black, 5, 45, 6, 47);
            gdi.DrawLine(Pens.Black, 5, 45, 4, 47);
            gdi.DrawString(StringTable.GetCodePage(814), fnt, Brushes.Black, 0, 30);
            // Draws a horizontal arrow from (5, 60) to (20, 60) with a matching head, labelled at
            // (20, 52) with entry 820. Both arrows share the origin point (5, 60).
            gdi.DrawLine(Pens.Black, 5, 60, 20, 60);
            gdi.DrawLine(Pens.Black, 20, 60, 18, 59);
            gdi.DrawLine(Pens.Black, 20, 60, 18, 61);
            gdi.DrawString(StringTable.GetCodePage(820), fnt, Brushes.Black, 20, 52);
        }

        #endregion
    }
}
