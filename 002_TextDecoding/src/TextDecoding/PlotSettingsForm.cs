/*
 * Builds a Windows Forms dialog for plot settings inside AutoCAD. Most event handlers pass their
 * sender and arguments unchanged to another method of this partial class, so several chains run
 * two hops, such as OnNamingChanged to OnPreviewRefresh to OnSearchTextChanged. The methods that
 * do work themselves enable or disable controls from check boxes, accept file drags, and read
 * layer names from the active drawing. One runs a DocumentActions.PlotJob under a document lock,
 * one draws a grid of characters on PreviewPanel2, and one rebuilds ModeComboBox around a modal
 * dialog. Shared state lives in App.Registry.PlotSettings2, namely PlotFileList, SelectedEntities
 * and IsPlotRunning.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
namespace TextDecoding
{

    [LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
    public partial class PlotSettingsForm : Form
    {
        public bool isExpanded;
        public int TipIndex;
        public int SortOrder;
        /// <summary>
        /// Controls are public fields, so code outside the form can read or replace them directly;
        /// the handlers below read AllowCustomCheck, EnableScale, ModeOneRadio, PaperUnitsCombo and
        /// ModeComboBox.
        /// </summary>
        public TabPage MainTab;
        public CheckBox PrimaryCheckBox;
        public CheckBox PlotToFileCheckBox;
        public TabPage OptionsTab2;
        public Label StatusLabel3;
        public TabControl MainTabControl;
        public Label ScaleLabel;
        public Label StatusLabel2;
        public CheckBox MultiFrameCheck;
        public Button expandButton;
        public Button OkButton;
        public ToolStripSeparator MenuSeparator;
        public Label TitleLabel2;
        public Button BrowseButton2;
        public LinkLabel HelpLink;
        public Label CountLabel;
        public Button RefreshButton;
        public GroupBox FilterGroup;
        public CheckBox MinimizeToTrayCheck;
        public RadioButton AllLayersRadio;
        public NumericUpDown OffsetYNumeric;
        public CheckBox TopMostCheck;
        public ColumnHeader NameColumn;
        public ComboBox ModeComboBox;
        public ComboBox LanguageCombo;
        public GroupBox ColorGroup;
        public CheckBox HideObjectsCheck;
        public GroupBox LineTypeGroup;
        public Label DescriptionLabel;
        public TextBox NameTextBox2;
        public RadioButton DefaultModeRadio;
        public Button RemoveButton;
        public TextBox NameTextBox;
        public TextBox LabelTextBox;
        public GroupBox NamingGroup;
        public Label PrefixLabel;
        public TextBox RatioBox;
        public ToolStripMenuItem FileMenuItem;
        public ComboBox ShadePlotCombo;
        public ListView ItemsListView;
        public Label HintLabel;
        public Label ErrorLabel;
        public IContainer Components;
        public RadioButton ModeOneRadio;
        public Button ApplyButton;
        public RadioButton ModeTwoRadio;
        public Label WidthLabel;
        public LinkLabel HelpLinkLabel;
        public GroupBox optionsGroup;
        public Label PreviewLabel;
        public GroupBox OptionsGroup;
        public ToolStripMenuItem EditMenuItem;
        public Label SizeLabel;
        public CheckBox ApplyScaleCheck;
        public CheckBox AlternateSourceCheck;
        public ColumnHeader ColorColumn;
        public Button ResetButton;
        public NumericUpDown ScaleFactorNumeric;
        public ComboBox TypeComboBox;
        public RadioButton CustomRadio;
        public Button ImportButton;
        public PictureBox ColorSwatch;
        public ComboBox PaperUnitsCombo;
        public Button ExportButton;
        public RadioButton LandscapeRadio;
        public LinkLabel SupportLink;
        public CheckBox AutoCheckBox;
        public GroupBox SaveGroup;
        public GroupBox PathGroup;
        public TextBox AmountBox;
        public TabPage AdvancedTab;
        public Label CaptionLabel;
        public CheckBox OptionCheck1;
        public CheckedListBox LayoutsCheckedList;
        public GroupBox ListGroup;
        public Label StatusLabel;
        public GroupBox ScopeGroup;
        public CheckBox ShowTrayIconCheck;
        public RadioButton ModeThreeRadio;
        public Label TitleLabel;
        public ComboBox LocationComboBox;
        public Label ProfileLabel;
        public GroupBox ProfileGroup;
        public ComboBox ViewCombo;
        public GroupBox MappingGroup;
        public TextBox BlockNameTextBox;
        public GroupBox ExtraGroup;
        public CheckBox MinimizeOnCloseCheck;
        public Label ReverseLabel;
        public Label CaptionLabel2;
        public Panel PreviewPanel;
        public Button ClearButton;
        public RadioButton ModeFourRadio;
        public GroupBox LayerGroup;
        public NumericUpDown CopiesNumeric;
        public Button BrowseButton3;
        public CheckBox PlotLineweightsCheck;
        public PictureBox PreviewImage;
        public CheckBox PlotTransparencyCheck;
        public Label PrintLabel;
        public CheckBox PlotPaperSpaceCheck;
        public GroupBox FreezeGroup;
        public PictureBox FramePreview;
        public CheckBox AllowRemote;
        public Button DeleteButton;
        public Button MoveUpButton;
        public Button MoveDownButton;
        public CheckBox AutoSaveCheck;
        public ColumnHeader StateColumn;
        public CheckBox OptionCheck2;
        public Label NoteLabel;
        public Label VersionLabel;
        public Label AuthorLabel;
        public Panel PreviewPanel2;
        public TextBox AmountTextBox;
        public CheckBox AllowCustomCheck;
        public RadioButton ColorAsGrayRadio;
        public NumericUpDown ScaleNumeric;
        public GroupBox detailsGroup;
        public ComboBox ModeCombo;
        public CheckBox AutoDefaultCheck;
        public Button MoveDownButton2;
        /// <summary>
        /// Read-only alias that returns WidthTextBox on every access, so both names reach the same
        /// control and nothing is stored here.
        /// </summary>
        public TextBox ValueTextBox => WidthTextBox;
        public CheckBox OptionCheck3;
        public Button SaveButton;
        public CheckBox AllowTelemetry;
        public Label SortLabel;
        public TabPage OptionsTab;
        public CheckBox EnableScale;
        public Label CustomScaleLabel2;
        public Label CustomScaleLabel;
        public CheckBox ConfirmCheck;
        public ComboBox CategoryComboBox;
        public ToolStripMenuItem ViewMenuItem;
        public Label FooterLabel;
        public ColumnHeader PathColumn;
        public Button BrowseButton;
        public Label RunLabel;
        public ToolStripMenuItem ExtraMenuItem;
        public ContextMenuStrip LayerContextMenu;
        public CheckBox ApplyPlotOptionsCheck;
        public GroupBox GeneralGroup;
        public Button CloseButton;
        public ColumnHeader DateColumn;
        public RadioButton ModelSpaceRadio;


        #region global declare

        /// <summary>
        /// Handler parameters keep the names e for the sender and z for the event data throughout
        /// this class; this one and most below only relay both to another method.
        /// </summary>
        public void OnFormLoad2(object e, EventArgs z)
        {
            OnSettingsClick3(e, z);
        }

        public void OnSearchChanged5(object e, EventArgs z)
        {
            OnCopyClick12(e, z);
        }

        public void ReloadLayers2()
        {
            ResetToDefaults();
        }

        /// <summary>
        /// Requires an active document, because doc.Database is read without a null check on
        /// MdiActiveDocument.
        /// </summary>
        public string[] GetLayerNames()
        {
            // Stays null until the first record is read, so an empty layer table makes the method
            // return null rather than an empty array.
            string[] res = null;
            int i = -1;
            Document doc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database acCurDb = doc.Database;

            // The transaction is disposed without Commit, which is enough here because every
            // object is opened ForRead and nothing is changed.
            using (Transaction acTrans = acCurDb.TransactionManager.StartTransaction())
            {
                //NOTE: This opens for read

                LayerTable acLyrTbl = (LayerTable)acTrans.GetObject(acCurDb.LayerTableId, OpenMode.ForRead);
                LayerTableRecord acLyrTblRec;
                foreach (ObjectId acObjId in acLyrTbl)
                {
                    acLyrTblRec = (LayerTableRecord)acTrans.GetObject(acObjId, OpenMode.ForRead);
                    i++;
                    // Array.Resize on a null reference allocates a new array, then grows it by one
                    // slot per record; with three layers the array goes to sizes 1, 2 and 3 as i
                    // goes 0, 1, 2.
                    Array.Resize(ref res, i + 1);
                    res[i] = acLyrTblRec.Name;
                }
            }
            return res;
        }

        /// <summary>
        /// OnOptionsChanged and OnViewportToggled both end in UpdateOutputLocation.
        /// </summary>
        public void OnOptionsChanged(object e, EventArgs z)
        {
            UpdateOutputLocation(e, z);
        }

        public void OnFormClosed10(object e, FormClosedEventArgs z)
        {
            HandleFormClosed(e, z);
        }

        public void OnPresetChanged4(object e, EventArgs z)
        {
            OnInputChanged(e, z);
        }

        public void SetOptions(bool e, bool z, bool aa)
        {
            ApplyOptions(e, z, aa);
        }

        /// <summary>
        /// Runs a PlotJob while the active document is locked; the using block releases the lock
        /// when Run returns or throws.
        /// </summary>
        public void RunWithLockedDocument()
        {
            using (DocumentLock docLock = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument.LockDocument())
            {
                DocumentActions.PlotJob cmd = new DocumentActions.PlotJob();
                cmd.Run();
            }
        }

        public void OnPickClick(object e, EventArgs z)
        {
            HandleListChanged(e, z);
        }

        public void OnPreviewPaint10(object e, PaintEventArgs z)
        {
            RelayPaintPreview(e, z);
        }

        public void OnDialogClosed2(object e, FormClosedEventArgs z)
        {
            OnFormClosedCleanup2(e, z);
        }

        public void OnSaveClick4(object e, EventArgs z)
        {
            OnBrowseClick13(e, z);
        }

        public void OnMoveUpClick8(object e, EventArgs z)
        {
            OnClearClick6(e, z);
        }

        /// <summary>
        /// Shows the copy cursor only when the drag carries a file-drop list; any other data gets
        /// None, so the drop is refused.
        /// </summary>
        public void OnDragEnterFiles(object e, DragEventArgs z)
        {
            if (z.Data.GetDataPresent(DataFormats.FileDrop))
                z.Effect = DragDropEffects.Copy;
            else
                z.Effect = DragDropEffects.None;
        }

        public void OnReleaseNotesClick(object e, LinkLabelLinkClickedEventArgs z)
        {
            OnHelpLinkClicked2(e, z);
        }

        /// <summary>
        /// A checked AllowCustomCheck disables the five naming controls, and an unchecked one
        /// enables them, so the two states always mirror each other.
        /// </summary>
        public void ToggleNamingControls(object e, EventArgs z)
        {
            bool bo = !AllowCustomCheck.Checked;
            ModeCombo.Enabled = bo;
            NameTextBox2.Enabled = bo;
            LabelTextBox.Enabled = bo;
            CustomScaleLabel.Enabled = bo;
            CaptionLabel.Enabled = bo;
        }

        /// <summary>
        /// When feature 1276 is enabled nothing is drawn. Otherwise the three flags choose one of
        /// eight string ids spaced 22 apart, id = 624 + 22 × (4·!e + 2·!z + !aa). For example e
        /// true, z false and aa true gives 624 + 22 × 2 = 668.
        /// </summary>
        public void DrawStatusIcon(bool e, bool z, bool aa)
        {
            if (Support.StringTable.IsFeatureEnabled(1276))
            {
            }
            else
            {
                string re = "";
                // The eight branches cover every true/false combination, so exactly one of them
                // assigns re; the non-short-circuit & evaluates all three comparisons, which
                // changes nothing for plain bools.
                if (e == true & z == true & aa == true)
                {
                    re = Support.StringTable.GetCodePage(624);
                }
                else if (e == true & z == true & aa == false)
                {
                    re = Support.StringTable.GetCodePage(646);
                }
                else if (e == true & z == false & aa == true)
                {
                    re = Support.StringTable.GetCodePage(668);
                }
                else if (e == true & z == false & aa == false)
                {
                    re = Support.StringTable.GetCodePage(690);
                }
                else if (e == false & z == true & aa == true)
                {
                    re = Support.StringTable.GetCodePage(712);
                }
                else if (e == false & z == true & aa == false)
                {
                    re = Support.StringTable.GetCodePage(734);
                }
                else if (e == false & z == false & aa == true)
                {
                    re = Support.StringTable.GetCodePage(756);
                }
                else if (e == false & z == false & aa == false)
                {
                    re = Support.StringTable.GetCodePage(778);
                }
                // Draws straight onto the panel through CreateGraphics, so the picture is not part
                // of the panel's own Paint and is lost on the next repaint until this runs again.
                Graphics g = PreviewPanel2.CreateGraphics();
                // Clears with the form's BackColor so the previous grid and labels vanish before
                // redrawing.
                g.Clear(BackColor);
                Font f = new Font(Support.StringTable.GetCodePage(800), 9f);
                float p = 2;
                // Reads re[0] to re[8], so the chosen string must hold at least nine characters.
                // They go in row-major order into a 3×3 grid with columns at x 10, 30 and 50 (plus
                // offset p = 2) and rows at y 0, 20 and 40.
                g.DrawString(re[0].ToString(), f, Brushes.Black, 10 + p, 0);
                g.DrawString(re[1].ToString(), f, Brushes.Black, 30 + p, 0);
                g.DrawString(re[2].ToString(), f, Brushes.Black, 50 + p, 0);
                g.DrawString(re[3].ToString(), f, Brushes.Black, 10 + p, 20);
                g.DrawString(re[4].ToString(), f, Brushes.Black, 30 + p, 20);
                g.DrawString(re[5].ToString(), f, Brushes.Black, 50 + p, 20);
                g.DrawString(re[6].ToString(), f, Brushes.Black, 10 + p, 40);
                g.DrawString(re[7].ToString(), f, Brushes.Black, 30 + p, 40);
                g.DrawString(re[8].ToString(), f, Brushes.Black, 50 + p, 40);
                // Each 15×15 box outlines the cell whose character was placed 2 pixels to its
                // right.
                g.DrawRectangle(Pens.Black, new Rectangle(10, 0, 15, 15));
                g.DrawRectangle(Pens.Black, new Rectangle(30, 0, 15, 15));
                g.DrawRectangle(Pens.Black, new Rectangle(50, 0, 15, 15));
                g.DrawRectangle(Pens.Black, new Rectangle(10, 20, 15, 15));
                g.DrawRectangle(Pens.Black, new Rectangle(30, 20, 15, 15));
                g.DrawRectangle(Pens.Black, new Rectangle(50, 20, 15, 15));
                g.DrawRectangle(Pens.Black, new Rectangle(10, 40, 15, 15));
                g.DrawRectangle(Pens.Black, new Rectangle(30, 40, 15, 15));
                g.DrawRectangle(Pens.Black, new Rectangle(50, 40, 15, 15));
                // Vertical arrow from (5,60) up to (5,45), with two short strokes forming its
                // head, labeled by string 814 at (0,30).
                g.DrawLine(Pens.Black, 5, 60, 5, 45);
                g.DrawLine(Pens.Black, 5, 45, 6, 47);
                g.DrawLine(Pens.Black, 5, 45, 4, 47);
                g.DrawString(Support.StringTable.GetCodePage(814), f, Brushes.Black, 0, 30);
                // Horizontal arrow from (5,60) right to (20,60) with its head at the right end,
                // labeled by string 820 at (20,52).
                g.DrawLine(Pens.Black, 5, 60, 20, 60);
                g.DrawLine(Pens.Black, 20, 60, 18, 59);
                g.DrawLine(Pens.Black, 20, 60, 18, 61);
                g.DrawString(Support.StringTable.GetCodePage(820), f, Brushes.Black, 20, 52);
            }
        }

        public void OnExportClick5(object e, EventArgs z)
        {
            OnSettingsSaved(e, z);
        }

        public void OnResetClick10(object e, EventArgs z)
        {
            OnLayoutListSelectionChanged(e, z);
        }

        public void OnSupportLinkClick(object e, LinkLabelLinkClickedEventArgs z)
        {
            OnHelpLinkClicked17(e, z);
        }

        public void OnHelpLinkClick(object e, LinkLabelLinkClickedEventArgs z)
        {
            OnSecondaryLinkClicked(e, z);
        }

        /// <summary>
        /// Only acts when feature 1280 is enabled. The first four ModeComboBox items are kept
        /// fixed, and the items from index 4 on are treated as the plot file list.
        /// </summary>
        public void ReloadPresetList(object e, EventArgs z)
        {
            if (Support.StringTable.IsFeatureEnabled(1280))
            {
                ModeComboBox.BeginUpdate();
                // Needs a selected item, because SelectedItem is dereferenced; its text is saved
                // to reselect it after the list is rebuilt.
                string x = ModeComboBox.SelectedItem.ToString();
                // Count - 5 + 1 equals Count - 4, the number of items past the fixed four; with 7
                // items this gives 3 entries copied from indices 4, 5 and 6. Fewer than four items
                // would give a negative size.
                App.Registry.PlotSettings2.PlotFileList = new string[ModeComboBox.Items.Count - 5 + 1];
                for (int x3v = 0; x3v <= App.Registry.PlotSettings2.PlotFileList.Length - 1; x3v++)
                {
                    App.Registry.PlotSettings2.PlotFileList[x3v] = ModeComboBox.Items[x3v + 4].ToString();
                }
                // Opened through AutoCAD's ShowModalDialog, so execution waits here until the
                // dialog closes, and the list is rebuilt afterwards from whatever PlotFileList
                // then holds.
                var bpU32 = new ItemPicker.SelectionDialog();
                Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(bpU32);
                // Removing at index 4 repeatedly trims every item after the fixed four before the
                // stored list is appended.
                while (ModeComboBox.Items.Count > 4)
                    ModeComboBox.Items.RemoveAt(4);
                ModeComboBox.Items.AddRange(App.Registry.PlotSettings2.PlotFileList);
                // Restores the earlier selection if its text is still among the items; EndUpdate
                // is called on this early-return path as well as below, so drawing is always
                // resumed.
                foreach (string x3 in ModeComboBox.Items)
                {
                    if (x3 == x)
                    {
                        ModeComboBox.Text = x;
                        ModeComboBox.EndUpdate();
                        return;
                    }
                }
                // Falls back to the fourth fixed item when the old selection no longer exists.
                ModeComboBox.SelectedIndex = 3;
                ModeComboBox.EndUpdate();
            }
        }

        public void UpdateViewports()
        {
            RefreshViewports();
        }

        public void ApplyDefaults()
        {
            RefreshPlotList();
        }

        /// <summary>
        /// OnDropLayers and OnSelectClick both reach HandleFilesDropped, one from a drop and one
        /// from a click.
        /// </summary>
        public void OnDropLayers(object e, DragEventArgs z)
        {
            HandleFilesDropped(e, z);
        }

        /// <summary>
        /// The scale box and its label are enabled exactly while EnableScale is checked.
        /// </summary>
        public void UpdateCustomScaleState(object e, EventArgs z)
        {
            ScaleNumeric.Enabled = EnableScale.Checked;
            ScaleLabel.Enabled = EnableScale.Checked;
        }

        public void OnSelectClick(object e, EventArgs z)
        {
            HandleFilesDropped(e, z);
        }

        public void OnCustomRadioChanged(object e, EventArgs z)
        {
            OnPlotCommandClicked(e, z);
        }

        public void OnBrowseClick4(object e, EventArgs z)
        {
            OnShadeChanged2(e, z);
        }

        public void OnClipToggled(object e, EventArgs z)
        {
            OnClipChanged(e, z);
        }

        /// <summary>
        /// Clears the shared entity selection when the selection form closes, so no stale selection
        /// carries into the next run.
        /// </summary>
        public void OnSelectionFormClosed(object e, FormClosedEventArgs z)
        {
            App.Registry.PlotSettings2.SelectedEntities = null;
        }

        public void OnScaleToggled(object e, EventArgs z)
        {
            RelayTimerTick(e, z);
        }

        public void OnFilterChanged3(object e, EventArgs z)
        {
            OnRotateChanged(e, z);
        }

        /// <summary>
        /// MinimizeOnCloseCheck can only be changed while ModeOneRadio is not selected.
        /// </summary>
        public void UpdateReverseState(object e, EventArgs z)
        {
            MinimizeOnCloseCheck.Enabled = !ModeOneRadio.Checked;
        }

        public void OnDropMapping(object e, DragEventArgs z)
        {
            OnDropLayer(e, z);
        }

        public void OnDropFiles3(object e, DragEventArgs z)
        {
            HandleFormDragEnter(e, z);
        }

        public void OnProfileChanged(object e, EventArgs z)
        {
            HandleFocusChanged(e, z);
        }

        public void OnDefaultChanged(object e, EventArgs z)
        {
            OnPaperSizeChanged12(e, z);
        }

        public void OnStyleChanged7(object e, EventArgs z)
        {
            OnListSelectionChanged(e, z);
        }

        public void OnThicknessChanged(object e, EventArgs z)
        {
            OnSettingsLoaded4(e, z);
        }

        public void OnViewportToggled(object e, EventArgs z)
        {
            UpdateOutputLocation(e, z);
        }

        public void OnPrintToggled(object e, EventArgs z)
        {
            RelayNavigation(e, z);
        }

        public void OnPlottableToggled(object e, EventArgs z)
        {
            HandleFortyNinthClick(e, z);
        }

        public void OnVisibleToggled(object e, EventArgs z)
        {
            OnResetClicked(e, z);
        }

        /// <summary>
        /// Ignores the paint arguments and always calls RefreshPreview7; PaintPreviewBorder below
        /// routes here too, so both paint handlers end in the same refresh.
        /// </summary>
        public void DrawPreview(object e, PaintEventArgs z)
        {
            RefreshPreview7();
        }

        public void PaintPreviewBorder(object e, PaintEventArgs z)
        {
            DrawPreview(e, z);
        }

        /// <summary>
        /// Two-step relay: OnPreviewRefresh in turn calls OnSearchTextChanged.
        /// </summary>
        public void OnNamingChanged(object e, EventArgs z)
        {
            OnPreviewRefresh(e, z);
        }

        public void OnRecursiveToggled(object e, EventArgs z)
        {
            OnTabChanged(e, z);
        }

        public void OnHiddenToggled(object e, EventArgs z)
        {
            OnOffsetChanged10(e, z);
        }

        public void OnFooterClick(object e, EventArgs z)
        {
            HandleOpenClick3(e, z);
        }

        public void RefreshLineTypes()
        {
            ReloadPreview4();
        }

        public void OnLockedOnlyToggled(object e, EventArgs z)
        {
            OnPlotButtonClick(e, z);
        }

        public void OnLayerStateChanged(object e, EventArgs z)
        {
            UpdateFormatOptions(e, z);
        }

        public void OnColorPickClick(object e, EventArgs z)
        {
            OnPickBlockClick(e, z);
        }

        public void OnScaleValueChanged(object e, EventArgs z)
        {
            OnMoveDownClick6(e, z);
        }

        public void OnOpacityChanged(object e, EventArgs z)
        {
            OnCoordinateListClick(e, z);
        }

        public void OnWeightPickChanged(object e, EventArgs z)
        {
            HandleFortyFirstClick(e, z);
        }

        public void RefreshLayerSet()
        {
            OnLayoutReloadRequested();
        }


        /// <summary>
        /// Fills the checked list from GetTemplateNames, not from the layer table; the result must
        /// be non-null, because its Length is read directly. Clearing first keeps repeated calls
        /// from duplicating entries.
        /// </summary>
        public void RefreshLayerCheckList()
        {
            LayoutsCheckedList.Items.Clear();
            string[] x3 = GetTemplateNames();
            for (int x = 0; x <= x3.Length - 1; x++)
            {
                LayoutsCheckedList.Items.Add(x3[x]);
            }
        }

        public void OnAdvancedTabShown(object e, EventArgs z)
        {
            OnSortClick3(e, z);
        }

        public void OnFilterTextChanged(object e, EventArgs z)
        {
            HandleShown6(e, z);
        }

        /// <summary>
        /// Copies the paper-units text into both labels, so they always show the current
        /// PaperUnitsCombo choice.
        /// </summary>
        public void SyncTargetLabels(object e, EventArgs z)
        {
            CustomScaleLabel.Text = PaperUnitsCombo.Text;
            CaptionLabel.Text = PaperUnitsCombo.Text;
        }

        /// <summary>
        /// Marks the plot as no longer running before SaveSettings6 runs, then drops the stored
        /// entity selection once saving has finished.
        /// </summary>
        public void OnPlotFinished(object e, EventArgs z)
        {
            App.Registry.PlotSettings2.IsPlotRunning = false;
            SaveSettings6();
            App.Registry.PlotSettings2.SelectedEntities = null;
        }

        public void OnCancelClick9(object e, EventArgs z)
        {
            OnMultiFrameChanged2(e, z);
        }

        public void OnAboutLinkClick(object e, LinkLabelLinkClickedEventArgs z)
        {
            HandleContactLinkClick(e, z);
        }

        public void OnPreviewRefresh(object e, EventArgs z)
        {
            OnSearchTextChanged(e, z);
        }

        public void ReloadSettings6()
        {
            LoadDevices();
        }

        public void OnCheckListItemChanged(object e, EventArgs z)
        {
            OnOrientationChanged3(e, z);
        }

        public void OnPreviewClick14(object e, EventArgs z)
        {
            OnStyleSheetChanged3(e, z);
        }

        public void OnMappingChanged(object e, EventArgs z)
        {
            OnRetryClick(e, z);
        }

        public void OnExtraChanged(object e, EventArgs z)
        {
            OnCenterPlotChanged2(e, z);
        }

        /// <summary>
        /// Same file-drop rule as OnDragEnterFiles, attached to a different drop target.
        /// </summary>
        public void OnDragEnterFiles2(object e, DragEventArgs z)
        {
            if (z.Data.GetDataPresent(DataFormats.FileDrop))
                z.Effect = DragDropEffects.Copy;
            else
                z.Effect = DragDropEffects.None;
        }

        public void OnHelpClick11(object e, EventArgs z)
        {
            HandleFortyFifthClick(e, z);
        }

        /// <summary>
        /// Returns every layer name in the active drawing, as GetLayerNames does, including its
        /// null result for an empty table; no selection is applied.
        /// </summary>
        public string[] GetSelectedLayers()
        {
            return GetLayerNames();
        }

        #endregion
    }
}
