/*
 * Event handlers and drawing helpers for the plot settings form. Most handlers only pass their
 * sender and arguments on to another handler of the form. The rest toggle which controls are
 * enabled, invert the layout check marks, or draw small previews straight onto panels. One handler
 * hides the form while the user picks a block reference in the active drawing, then reads back its
 * block name. Another hides the form while settings are reloaded and saved, then either closes it
 * or shows it again. Several methods first consult `Support.StringTable.IsFeatureEnabled` with a
 * fixed number: some run only when it returns true, others return early when it does.
 */
namespace TextDecoding
{
    using HelpSupport;
    using QuickPlot;
    using QuickPlot.Properties;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using DocumentActions;
    using Autodesk.AutoCAD.ApplicationServices;
    using Autodesk.AutoCAD.DatabaseServices;
    using Autodesk.AutoCAD.EditorInput;
    using Application = Autodesk.AutoCAD.ApplicationServices.Application;

    public partial class PlotSettingsForm : Form
    {
        /// <summary>
        /// Fills `BlockNameTextBox` from a block reference the user picks in the active drawing.
        /// The form is hidden during the pick and shown again at the end. The selection filter
        /// allows only entities of type INSERT, which is what makes the cast to `BlockReference`
        /// succeed. If several references are selected, each one overwrites the text box in turn,
        /// so the last one in the selection set decides the name. A cancelled or failed prompt
        /// leaves the text unchanged.
        /// </summary>
        public void PickBlockName3(object sender, EventArgs args)
        {
            if (Support.StringTable.IsFeatureEnabled(1808))
            {
                base.Visible = false;
                Document document = Application.DocumentManager.MdiActiveDocument;
                Database database = document.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    // DXF group code 0 holds the entity type name, so this single-entry filter
                    // limits the prompt to block inserts.
                    TypedValue[] filterValues = new TypedValue[1];
                    filterValues[0] = new TypedValue(0, "INSERT");
                    SelectionFilter selFilter = new SelectionFilter(filterValues);
                    PromptSelectionResult selection = document.Editor.GetSelection(selFilter);
                    if (selection.Status == PromptStatus.OK)
                    {
                        SelectionSet set = selection.Value;
                        foreach (SelectedObject selected in set)
                        {
                            if (selected != null)
                            {
                                BlockReference reference = (BlockReference) transaction.GetObject(selected.ObjectId, OpenMode.ForRead);
                                if (reference != null)
                                {
                                    // The reference holds only the id of its definition; that
                                    // record has to be opened in the same transaction to read its
                                    // name.
                                    BlockTableRecord record = (BlockTableRecord) transaction.GetObject(reference.BlockTableRecord, OpenMode.ForRead);
                                    this.BlockNameTextBox.Text = record.Name;
                                }
                            }
                        }
                    }
                }
                // Shown again whether or not anything was picked, so the form reappears after a
                // cancel too.
                base.Visible = true;
            }
        }

        public void OnPlotStyleRequested(object sender, EventArgs args)
        {
            RefreshDeviceList(sender, args);
        }

        public void OnLayoutSelectionChanged2(object sender, EventArgs args)
        {
            this.OnRefreshClick3(sender, args);
        }

        /// <summary>
        /// The numeric box and its label follow the check box together, so both are greyed out
        /// while scaling is off.
        /// </summary>
        public void OnScaleCheckChanged(object sender, EventArgs args)
        {
            this.ScaleNumeric.Enabled = this.EnableScale.Checked;
            this.ScaleLabel.Enabled = this.EnableScale.Checked;
        }

        public void OnSettingsLoaded(object sender, EventArgs args)
        {
            this.OnPreviewLoaded(sender, args);
        }

        public void OnNameEditChanged(object sender, EventArgs args)
        {
            this.OnLayersChanged(sender, args);
        }

        public void RelayPlotCancel(object sender, EventArgs args)
        {
            this.OnPlotCancelled(sender, args);
        }

        public void OnPaperSizeChanged7(object sender, EventArgs args)
        {
            this.OnFilterChanged11(sender, args);
        }

        public void OnLayoutListChanged(object sender, EventArgs args)
        {
            this.OnMoveDownClick8(sender, args);
        }

        public void OnPrimarySourceToggled(object sender, EventArgs args)
        {
            this.HandleThirtySecondClick(sender, args);
        }

        public void OnSecondarySourceToggled(object sender, EventArgs args)
        {
            this.HandleDetailsClick2(sender, args);
        }

        public void OnOptionCheckChanged(object sender, EventArgs args)
        {
            this.OnQualityChanged3(sender, args);
        }

        /// <summary>
        /// This handler, `OnCustomTextCheckChanged` and `OnTextToggleChanged` apply the same rule:
        /// `AmountBox` is usable only while `MinimizeToTrayCheck` is ticked.
        /// </summary>
        public void OnAmountToggleChanged(object sender, EventArgs args)
        {
            this.AmountBox.Enabled = this.MinimizeToTrayCheck.Checked;
        }

        public void OnMultiFrameChanged3(object sender, EventArgs args)
        {
            this.OnFormShown5(sender, args);
        }

        /// <summary>
        /// Copies the chosen paper units text into both labels, so both always show the current
        /// units.
        /// </summary>
        public void OnLayoutNameChanged3(object sender, EventArgs args)
        {
            this.CustomScaleLabel.Text = this.PaperUnitsCombo.Text;
            this.CaptionLabel.Text = this.PaperUnitsCombo.Text;
        }

        public void RefreshFrameState()
        {
            UpdatePreviewThumbnail(null, null);
        }

        public void RelayLoadSettings(object sender, EventArgs args)
        {
            this.OnLoadSettingsClick(sender, args);
        }

        public void OnCustomTextCheckChanged(object sender, EventArgs args)
        {
            this.AmountBox.Enabled = this.MinimizeToTrayCheck.Checked;
        }

        /// <summary>
        /// Flips every item's check mark; `OnInvertAllChecks` does the same. Indices run from 0 to
        /// Count-1, so an empty list does nothing. Each `SetItemCheckState` call raises the list's
        /// ItemCheck event, so any handler on it runs once per item.
        /// </summary>
        public void OnInvertAllLayouts(object sender, EventArgs args)
        {
            for (int i = 0; i <= (this.LayoutsCheckedList.Items.Count - 1); i++)
            {
                if (this.LayoutsCheckedList.GetItemChecked(i))
                {
                    this.LayoutsCheckedList.SetItemCheckState(i, CheckState.Unchecked);
                }
                else
                {
                    this.LayoutsCheckedList.SetItemCheckState(i, CheckState.Checked);
                }
            }
        }

        /// <summary>
        /// Prepares the source file dialog before it opens. The four filter pairs offer text, LIP,
        /// DSD or any file. `RestoreDirectory` puts the process's current directory back after the
        /// dialog closes, and `Multiselect` lets several files be returned in one pick.
        /// </summary>
        public void OnSourceDialogOpening(object sender, EventArgs args)
        {
            this.SourceFileDialog.InitialDirectory = "";
            this.SourceFileDialog.Filter = "Text Files (*.txt)|*.txt|LIP Files (*.lip)|*.lip|DSD Files (*.dsd)|*.dsd|All Files (*.*)|*.*";
            this.SourceFileDialog.FilterIndex = 0;
            this.SourceFileDialog.RestoreDirectory = true;
            this.SourceFileDialog.Multiselect = true;
        }

        public void OnBlockChosen(object sender, EventArgs args)
        {
            this.OnCheckedListItemChanged(sender, args);
        }

        public void OnSaveClicked3(object sender, EventArgs args)
        {
            this.OnShadeChanged3(sender, args);
        }

        public void OnFrameSelected(object sender, EventArgs args)
        {
            this.HandleDuplicateClick(sender, args);
        }

        public void OnPreviewPainted(object sender, EventArgs args)
        {
            UpdatePreviewThumbnail(sender, args);
        }

        /// <summary>
        /// Passes the three row flags on unchanged to `DrawStatusIcon`.
        /// </summary>
        public void UpdatePreviewFrames(bool firstRow, bool secondRow, bool thirdRow)
        {
            DrawStatusIcon(firstRow, secondRow, thirdRow);
        }

        public void OnHelpLinkClicked13(object sender, LinkLabelLinkClickedEventArgs args)
        {
            this.RelayLinkVisit(sender, args);
        }

        public void OnFormShown8(object sender, EventArgs args)
        {
            this.OnReverseClick(sender, args);
        }

        /// <summary>
        /// Chooses the frame preview image from two inputs: whether multiple frames are checked,
        /// and which space radio is selected. Model and layout each have their own image; any other
        /// radio state falls to the "All" image, giving six images in total. After that, any choice
        /// other than model space forces `FallbackOptionRadio` on and clears `AutoSaveCheck`. The
        /// whole method does nothing unless feature 1812 is enabled.
        /// </summary>
        public void UpdateFrameImage(object sender, EventArgs args)
        {
            if (Support.StringTable.IsFeatureEnabled(1812))
            {
                if (this.MultiFrameCheck.Checked)
                {
                    if (this.ModelSpaceRadio.Checked)
                    {
                        this.FramePreview.Image = QuickPlot.Properties.Resources.SpaceModelMultiFrame;
                    }
                    else if (this.LayoutSpaceRadio.Checked)
                    {
                        this.FramePreview.Image = QuickPlot.Properties.Resources.SpaceLayoutMultiFrame;
                    }
                    else
                    {
                        this.FramePreview.Image = QuickPlot.Properties.Resources.SpaceAllMultiFrame;
                    }
                }
                else if (this.ModelSpaceRadio.Checked)
                {
                    this.FramePreview.Image = QuickPlot.Properties.Resources.SpaceModelOneFrame;
                }
                else if (this.LayoutSpaceRadio.Checked)
                {
                    this.FramePreview.Image = QuickPlot.Properties.Resources.SpaceLayoutOneFrame;
                }
                else
                {
                    this.FramePreview.Image = QuickPlot.Properties.Resources.SpaceAllOneFrame;
                }
                // Runs after the image is chosen and independently of the multi-frame setting.
                if (!this.ModelSpaceRadio.Checked)
                {
                    this.FallbackOptionRadio.Checked = true;
                    this.AutoSaveCheck.Checked = false;
                }
            }
        }

        public void OnImportRequested(object sender, EventArgs args)
        {
            this.RelayImport(sender, args);
        }

        public void OnLayoutRadioChanged(object sender, EventArgs args)
        {
            RefreshLayerCheckList();
        }

        public void OnHelpClicked4(object sender, EventArgs args)
        {
            // The help folder path is joined with a backslash and "QuickPlot", and the result is
            // handed to the shell to open.
            Process.Start(HelpLocator.GetHelpFolder() + @"\QuickPlot");
        }

        /// <summary>
        /// Clears `PreviewPanel` and draws five 15 by 15 squares: one in each corner of a 63-pixel
        /// area (offsets 0 and 48) and one in the centre (offset 24). A green 50 by 50 outline sits
        /// at (7,7). The square at `TipIndex` is drawn in DeepSkyBlue and the others in
        /// LightSteelBlue; for example, `TipIndex` 4 highlights the centre square. `TipIndex` must
        /// be 0 to 4, or the array index throws. Nothing is drawn when feature 1816 is enabled.
        /// </summary>
        public void DrawModelFrames()
        {
            if (Support.StringTable.IsFeatureEnabled(1816))
            {
                return;
            }
            Graphics graphics = this.PreviewPanel.CreateGraphics();
            graphics.Clear(base.BackColor);
            // Every slot starts light, so exactly one square ends up highlighted once `TipIndex`
            // overwrites its slot.
            Brush[] fills = new Brush[5];
            for (int i = 0; i <= 4; i++)
            {
                fills[i] = Brushes.LightSteelBlue;
            }
            fills[this.TipIndex] = Brushes.DeepSkyBlue;
            graphics.FillRectangle(fills[0], new Rectangle(0, 0x30, 15, 15));
            graphics.FillRectangle(fills[1], new Rectangle(0x30, 0x30, 15, 15));
            graphics.FillRectangle(fills[2], new Rectangle(0, 0, 15, 15));
            graphics.FillRectangle(fills[3], new Rectangle(0x30, 0, 15, 15));
            graphics.FillRectangle(fills[4], new Rectangle(0x18, 0x18, 15, 15));
            graphics.DrawRectangle(Pens.Green, new Rectangle(7, 7, 50, 50));
        }

        public void OnSelectionChanged18(object sender, EventArgs args)
        {
            this.HandleThirtyFirstClick(sender, args);
        }

        public void OnSourceToggled(object sender, EventArgs args)
        {
            this.OnScaleChanged17(sender, args);
        }

        public void OnTextToggleChanged(object sender, EventArgs args)
        {
            this.AmountBox.Enabled = this.MinimizeToTrayCheck.Checked;
        }

        public void OnTextBoxChanged(object sender, EventArgs args)
        {
            this.HandleScaleChanged2(sender, args);
        }

        public void RelayCollapse(object sender, EventArgs args)
        {
            this.OnCollapseClick(sender, args);
        }

        public void OnPaperSizeSelected(object sender, EventArgs args)
        {
            this.HandlePaperSizeChanged(sender, args);
        }

        public void OnPaperTextChanged(object sender, EventArgs args)
        {
            RefreshDeviceList(sender, args);
        }

        public void RelayCustomize(object sender, EventArgs args)
        {
            this.OnCustomizeClicked2(sender, args);
        }

        public void OnSourceChanged2(object sender, EventArgs args)
        {
            this.OnResizeClick(sender, args);
        }

        public void RelayLinkClick(object sender, LinkLabelLinkClickedEventArgs args)
        {
            this.OnLinkClicked2(sender, args);
        }

        /// <summary>
        /// Hides the form while `ReloadSettings8`, `RefreshDeviceList` and `SaveSettings13` run in
        /// that order. Around these calls the AutoCAD system variable nomutt is read, set to 0, and
        /// then put back to its earlier value. Afterwards the viewport settings of `PlotSettings2`
        /// are closed. The form closes if no plot is running; otherwise it is shown again.
        /// </summary>
        public void ApplyPlotSettings3()
        {
            base.Visible = false;
            int savedNoMutt = 0;
            // Saved before it is changed so the user's own value is restored after the three
            // calls.
            savedNoMutt = Convert.ToInt32(Application.GetSystemVariable("nomutt"));
            Application.SetSystemVariable("nomutt", 0);
            this.ReloadSettings8();
            this.RefreshDeviceList();
            this.SaveSettings13();
            Application.SetSystemVariable("nomutt", savedNoMutt);
            App.Registry.PlotSettings2.ViewportSettings.Close();
            if (!App.Registry.PlotSettings2.IsPlotRunning)
            {
                base.Close();
            }
            else
            {
                base.Visible = true;
            }
        }

        /// <summary>
        /// Draws the same five-square layout on `PreviewPanel` as `DrawModelFrames`, with
        /// `TipIndex` again choosing the highlighted square and again required to be 0 to 4.
        /// Nothing is drawn when feature 1820 is enabled.
        /// </summary>
        public void DrawFramePreview()
        {
            if (Support.StringTable.IsFeatureEnabled(1820))
            {
                return;
            }
            Graphics graphics = this.PreviewPanel.CreateGraphics();
            graphics.Clear(base.BackColor);
            Brush[] fills = new Brush[5];
            for (int i = 0; i <= 4; i++)
            {
                fills[i] = Brushes.LightSteelBlue;
            }
            fills[this.TipIndex] = Brushes.DeepSkyBlue;
            graphics.FillRectangle(fills[0], new Rectangle(0, 0x30, 15, 15));
            graphics.FillRectangle(fills[1], new Rectangle(0x30, 0x30, 15, 15));
            graphics.FillRectangle(fills[2], new Rectangle(0, 0, 15, 15));
            graphics.FillRectangle(fills[3], new Rectangle(0x30, 0, 15, 15));
            graphics.FillRectangle(fills[4], new Rectangle(0x18, 0x18, 15, 15));
            graphics.DrawRectangle(Pens.Green, new Rectangle(7, 7, 50, 50));
        }

        public void OnPlaceholderClick2(object sender, EventArgs args)
        {
        }

        public void OnDialogClosed3(object sender, FormClosedEventArgs args)
        {
            this.OnSetupClosed(sender, args);
        }

        public void OnLoadSettings2(object sender, EventArgs args)
        {
            this.OnWindowResize(sender, args);
        }

        public void OnFileDropped3(object sender, DragEventArgs args)
        {
            this.OnFilesDropped(sender, args);
        }

        public void OnFormActivated(object sender, EventArgs args)
        {
            this.HandleFormActivated(sender, args);
        }

        public void OnDrawLayoutPreview(object sender, EventArgs args)
        {
            this.OnLineWeightChanged3(sender, args);
        }

        /// <summary>
        /// Draws a 3 by 3 grid of boxes on `PreviewPanel2`, with boxes at x 10, 30 and 50 and y 0,
        /// 20 and 40. One Wingdings character is placed in each box, 2 pixels to the right of the
        /// box edge, followed by two small arrows labelled "E" and "D". The three flags choose one
        /// of eight strings, and the first nine characters of that string fill the boxes row by
        /// row. Nothing is drawn when feature 1824 is enabled.
        /// </summary>
        public void DrawLabelPreview(bool firstRow, bool secondRow, bool thirdRow)
        {
            if (Support.StringTable.IsFeatureEnabled(1824))
            {
                return;
            }
            string symbols = "";
            // The eight branches cover every combination of the three flags, so `symbols` is
            // always replaced. The shortest string has 12 characters, so indices 0 to 8 below are
            // always in range.
            if ((firstRow && (secondRow == true)) && (thirdRow == true))
            {
                symbols = "147,148,149,183,184,185,216,217,218";
            }
            else if ((firstRow && (secondRow == true)) && (thirdRow != true))
            {
                symbols = "147,148,149,183,184,185,";
            }
            else if ((firstRow && (secondRow != true)) && (thirdRow == true))
            {
                symbols = @"147,148,149,\,\,\,216,217,218";
            }
            else if (((firstRow && (secondRow != true)) && (thirdRow != true)))
            {
                symbols = @"147,148,149,\,\,\,";
            }
            else if (((!firstRow && (secondRow == true)) && (thirdRow == true)))
            {
                symbols = "183,184,185,216,217,218";
            }
            else if (((!firstRow && (secondRow == true)) && (thirdRow != true)))
            {
                symbols = "183,184,185,\\,\\,\\,";
            }
            else if (((!firstRow && (secondRow != true)) && (thirdRow == true)))
            {
                symbols = @"\,\,\,216,217,218";
            }
            else if ((((!firstRow && (secondRow != true)) && (thirdRow != true))))
            {
                symbols = @"\,\,\,\,\,\,";
            }
            Graphics graphics = this.PreviewPanel2.CreateGraphics();
            graphics.Clear(base.BackColor);
            Font font = new Font("Wingdings", 9f);
            float offset = 2f;
            // Indexing a string gives single characters, so each box gets one character of the
            // list text, not one of the comma-separated numbers.
            graphics.DrawString(symbols[0].ToString(), font, Brushes.Black, (float) (10f + offset), (float) 0f);
            graphics.DrawString(symbols[1].ToString(), font, Brushes.Black, (float) (30f + offset), (float) 0f);
            graphics.DrawString(symbols[2].ToString(), font, Brushes.Black, (float) (50f + offset), (float) 0f);
            graphics.DrawString(symbols[3].ToString(), font, Brushes.Black, (float) (10f + offset), (float) 20f);
            graphics.DrawString(symbols[4].ToString(), font, Brushes.Black, (float) (30f + offset), (float) 20f);
            graphics.DrawString(symbols[5].ToString(), font, Brushes.Black, (float) (50f + offset), (float) 20f);
            graphics.DrawString(symbols[6].ToString(), font, Brushes.Black, (float) (10f + offset), (float) 40f);
            graphics.DrawString(symbols[7].ToString(), font, Brushes.Black, (float) (30f + offset), (float) 40f);
            graphics.DrawString(symbols[8].ToString(), font, Brushes.Black, (float) (50f + offset), (float) 40f);
            graphics.DrawRectangle(Pens.Black, new Rectangle(10, 0, 15, 15));
            graphics.DrawRectangle(Pens.Black, new Rectangle(30, 0, 15, 15));
            graphics.DrawRectangle(Pens.Black, new Rectangle(50, 0, 15, 15));
            graphics.DrawRectangle(Pens.Black, new Rectangle(10, 20, 15, 15));
            graphics.DrawRectangle(Pens.Black, new Rectangle(30, 20, 15, 15));
            graphics.DrawRectangle(Pens.Black, new Rectangle(50, 20, 15, 15));
            graphics.DrawRectangle(Pens.Black, new Rectangle(10, 40, 15, 15));
            graphics.DrawRectangle(Pens.Black, new Rectangle(30, 40, 15, 15));
            graphics.DrawRectangle(Pens.Black, new Rectangle(50, 40, 15, 15));
            // A vertical line from (5,60) up to (5,45), with two short strokes forming an arrow
            // head at its top; "E" is drawn beside it.
            graphics.DrawLine(Pens.Black, 5, 60, 5, 0x2d);
            graphics.DrawLine(Pens.Black, 5, 0x2d, 6, 0x2f);
            graphics.DrawLine(Pens.Black, 5, 0x2d, 4, 0x2f);
            graphics.DrawString("E", font, Brushes.Black, 0f, 30f);
            // A horizontal line from (5,60) to (20,60), with an arrow head at its right end; "D"
            // is drawn above it.
            graphics.DrawLine(Pens.Black, 5, 60, 20, 60);
            graphics.DrawLine(Pens.Black, 20, 60, 0x12, 0x3b);
            graphics.DrawLine(Pens.Black, 20, 60, 0x12, 0x3d);
            graphics.DrawString("D", font, Brushes.Black, 20f, 52f);
        }

        /// <summary>
        /// Runs a new `PlotJob` while the active document is locked. The using block releases the
        /// lock when `Run` returns or throws.
        /// </summary>
        public void ExecuteUnderDocumentLock()
        {
            Document document = Application.DocumentManager.MdiActiveDocument;
            using (document.LockDocument())
            {
                PlotJob job = new PlotJob();
                job.Run();
            }
        }

        public void OnFormClosing(object sender, EventArgs args)
        {
            this.OnSelectNoneClick(sender, args);
        }

        public void OnDragEnter(object sender, EventArgs args)
        {
            this.RelaySave(sender, args);
        }

        public void OnDragDrop2(object sender, DragEventArgs args)
        {
        }

        /// <summary>
        /// Clears the visited state so the link keeps its normal colour, then hands the label's own
        /// text to the shell to open.
        /// </summary>
        public void OnHelpLinkVisited(object sender, LinkLabelLinkClickedEventArgs args)
        {
            this.HelpLinkLabel.LinkVisited = false;
            Process.Start(this.HelpLinkLabel.Text);
        }

        public void OnOpenHelp(object sender, EventArgs args)
        {
            OnOpenHelpFolderClicked(sender, args);
        }

        public void LoadLayoutSettings()
        {
            this.RestorePlotSettings();
        }

        public void OnSettingsSaving(object sender, EventArgs args)
        {
            this.RelayEdit(sender, args);
        }

        /// <summary>
        /// `PlotPaperSpaceCheck` is enabled when either `AutoCheckBox` or `AlternateSourceCheck` is
        /// ticked. The block name box and browse button are enabled only when, in addition,
        /// `PlotPaperSpaceCheck` itself is ticked. For example, with Auto ticked but paper space
        /// unticked, only the paper space check is usable. `Convert.ToBoolean` on a bool returns it
        /// unchanged.
        /// </summary>
        public void UpdateControlEnabled(object sender, EventArgs args)
        {
            this.PlotPaperSpaceCheck.Enabled = this.AutoCheckBox.Checked || this.AlternateSourceCheck.Checked;
            this.BlockNameTextBox.Enabled = Convert.ToBoolean((this.AutoCheckBox.Checked || this.AlternateSourceCheck.Checked) && this.PlotPaperSpaceCheck.Checked);
            this.BrowseButton.Enabled = Convert.ToBoolean((this.AutoCheckBox.Checked || this.AlternateSourceCheck.Checked) && this.PlotPaperSpaceCheck.Checked);
        }

        public void OnPreviewClick11(object sender, EventArgs args)
        {
            this.HandleClearClick3(sender, args);
        }

        public void OnLinkClicked3(object sender, LinkLabelLinkClickedEventArgs args)
        {
            this.RelayLinkClick(sender, args);
        }

        public void OnBlockNameChanged2(object sender, EventArgs args)
        {
            this.HandleBrowseFolderClick(sender, args);
        }

        public void OnPrimaryToggle(object sender, EventArgs args)
        {
            this.OnTextChanged3(sender, args);
        }

        public void OnLinkActivated(object sender, LinkLabelLinkClickedEventArgs args)
        {
            OnHelpLinkClicked2(sender, args);
        }

        public void OnSubmitClicked(object sender, EventArgs args)
        {
            this.OnBrowseFolderClick3(sender, args);
        }

        public void OnInvertAllChecks(object sender, EventArgs args)
        {
            for (int i = 0; i <= (this.LayoutsCheckedList.Items.Count - 1); i++)
            {
                if (this.LayoutsCheckedList.GetItemChecked(i))
                {
                    this.LayoutsCheckedList.SetItemCheckState(i, CheckState.Unchecked);
                }
                else
                {
                    this.LayoutsCheckedList.SetItemCheckState(i, CheckState.Checked);
                }
            }
        }

        public void OnLinkCommand(object sender, LinkLabelLinkClickedEventArgs args)
        {
            this.OnContactLinkClicked(sender, args);
        }

        /// <summary>
        /// Enables the units and amount boxes according to the mode index. Indices 0 to 2 disable
        /// both boxes. Index 3 enables them but leaves their text as it is. Any higher index also
        /// splits the combo text at ':' into the two boxes; for example, "1:50" gives "1" and "50".
        /// Items past index 3 need a colon, or reading `parts[1]` throws. Nothing happens unless
        /// feature 1828 is enabled.
        /// </summary>
        public void UpdatePaperSizeFields(object sender, EventArgs args)
        {
            if (Support.StringTable.IsFeatureEnabled(1828))
            {
                bool fixedMode = ((this.ModeComboBox.SelectedIndex == 0) || (this.ModeComboBox.SelectedIndex == 1)) || (this.ModeComboBox.SelectedIndex == 2);
                this.PlotUnitsTextBox.Enabled = !fixedMode;
                this.AmountTextBox.Enabled = !fixedMode;
                if (this.ModeComboBox.SelectedIndex > 3)
                {
                    string[] parts = this.ModeComboBox.Text.Split(new char[] { ':' });
                    this.PlotUnitsTextBox.Text = parts[0];
                    this.AmountTextBox.Text = parts[1];
                }
            }
        }

        public void OnFrameCountChanged(object sender, EventArgs args)
        {
            UpdatePreviewThumbnail(sender, args);
        }

        /// <summary>
        /// Returns the checked layout names in list order, growing the array by one slot per item;
        /// for three checked items the sizes go 1, 2, 3. With nothing checked the loop never runs
        /// and null is returned, not an empty array, so callers must test for null.
        /// </summary>
        public string[] GetCheckedLayouts()
        {
            string[] names = null;
            int last = -1;
            for (int i = 0; i <= (this.LayoutsCheckedList.CheckedItems.Count - 1); i++)
            {
                last++;
                // `Array.Resize` with a null reference creates a new array of the requested
                // length, which is how the first item gets its slot.
                Array.Resize<string>(ref names, last + 1);
                names[last] = this.LayoutsCheckedList.CheckedItems[i].ToString();
            }
            return names;
        }

        public void OnFormReset(object sender, EventArgs args)
        {
            InitializeDefaults2(sender, args);
        }

        public void OnApplyClicked7(object sender, EventArgs args)
        {
            this.OnPageOneLoad(sender, args);
        }

        public void RebuildPreview()
        {
            this.ResetLayouts();
        }

        public void OnAppearanceChanged(object sender, EventArgs args)
        {
            this.HandleSelectionApply(sender, args);
        }

        public void OnSelectionMade(object sender, EventArgs args)
        {
            this.OnShadeChanged4(sender, args);
        }

        public void OnSettingsClosed(object sender, FormClosedEventArgs args)
        {
            this.OnDialogClosed2(sender, args);
        }

        /// <summary>
        /// Keeps the form above other windows exactly while `TopMostCheck` is ticked.
        /// </summary>
        public void OnTopMostChanged(object sender, EventArgs args)
        {
            base.TopMost = this.TopMostCheck.Checked;
        }
    }
}
