/*
 * Event handlers and helpers for a plot settings dialog inside AutoCAD. Most public handlers pass
 * their arguments unchanged to another handler of the same form, some through two hops, so the
 * real work sits in the target methods. The larger methods do three jobs: they draw a 3×3
 * orientation preview, let the user pick drawing objects while the dialog is hidden, and refill
 * the configuration, plot-to-file and paper-unit controls from the shared
 * App.Registry.PlotSettings2 object. That shared object also receives the picked selection and the
 * running flag. LoadPlotConfigurations calls ValidateName on the type box before it reads
 * PlotJobs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.PlottingServices;


using QuickPlot07.Properties;
using Support;
namespace TextDecoding
{
    public partial class PlotSettingsForm : Form
    {
        /// <summary>
        /// Picks one of eight pattern strings from the three flags: the first flag splits the table
        /// in halves, the second in quarters, and the third chooses within a pair. The pattern must
        /// hold at least nine characters, because the grid reads indexes 0 to 8. Drawing goes
        /// straight onto PreviewPanel2 through CreateGraphics, after the panel is cleared to the
        /// form's background colour.
        /// </summary>
        public void DrawOrientationPreview(bool firstFlag, bool secondFlag, bool thirdFlag)
        {
            string pattern;
            if (firstFlag)
            {
                if (secondFlag)
                {
                    pattern = StringTable.GetCodePage(thirdFlag ? 624 : 646);
                }
                else
                {
                    pattern = StringTable.GetCodePage(thirdFlag ? 668 : 690);
                }
            }
            else
            {
                if (secondFlag)
                {
                    pattern = StringTable.GetCodePage(thirdFlag ? 712 : 734);
                }
                else
                {
                    pattern = StringTable.GetCodePage(thirdFlag ? 756 : 778);
                }
            }

            Graphics graphics = PreviewPanel2.CreateGraphics();
            graphics.Clear(BackColor);
            Font font = new Font(StringTable.GetCodePage(800), 9f);
            float textOffset = 2f;

            for (int row = 0; row < 3; row++)
            {
                for (int column = 0; column < 3; column++)
                {
                    // Characters are laid out row by row. For row 1, column 2 it draws pattern[5]
                    // at x = 10 + 40 + 2 = 52, y = 20, inside the box drawn below at (50, 20).
                    graphics.DrawString(pattern[row * 3 + column].ToString(), font, Brushes.Black, 10f + column * 20f + textOffset, row * 20f);
                }
            }
            for (int row = 0; row < 3; row++)
            {
                for (int column = 0; column < 3; column++)
                {
                    // Each 15×15 box sits on a 20-pixel pitch, which leaves a 5-pixel gap between
                    // cells. The characters drawn above are offset 2 pixels into their box.
                    graphics.DrawRectangle(Pens.Black, new Rectangle(10 + column * 20, row * 20, 15, 15));
                }
            }

            // Vertical axis arrow
            graphics.DrawLine(Pens.Black, 5, 60, 5, 45);
            // These two short strokes, from (5,45) to (6,47) and to (4,47), form the arrowhead at
            // the top of the vertical axis. That axis starts at the grid's bottom-left corner
            // (5,60).
            graphics.DrawLine(Pens.Black, 5, 45, 6, 47);
            graphics.DrawLine(Pens.Black, 5, 45, 4, 47);
            graphics.DrawString(StringTable.GetCodePage(814), font, Brushes.Black, 0f, 30f);

            // Horizontal axis arrow
            graphics.DrawLine(Pens.Black, 5, 60, 20, 60);
            // The same stroke pattern, mirrored, puts the arrowhead at the right end of the
            // horizontal axis, and its label is drawn just above the tip.
            graphics.DrawLine(Pens.Black, 20, 60, 18, 59);
            graphics.DrawLine(Pens.Black, 20, 60, 18, 61);
            graphics.DrawString(StringTable.GetCodePage(820), font, Brushes.Black, 20f, 52f);
        }

        public void HandleDeviceChanged(object sender, System.EventArgs e)
        {
            // Like most handlers here, this one adds no logic of its own.
            HandleScrollChanged(sender, e);
        }

        public void HandlePaperSizeChanged(object sender, System.EventArgs e)
        {
            OnUnitsChanged8(sender, e);
        }

        public void RelayApplySelection(object sender, System.EventArgs e)
        {
            // ApplySelection in turn calls PlotAndClose, so this handler plots and closes the
            // dialog after two hops.
            ApplySelection(sender, e);
        }

        public void HandleCancelClick8(object sender, System.EventArgs e)
        {
            OnOffsetChanged6(sender, e);
        }

        public void UpdatePaperLabels(object sender, System.EventArgs e)
        {
            // Both labels echo the unit currently shown in PaperUnitsCombo, so they follow each
            // change of that box.
            CustomScaleLabel.Text = PaperUnitsCombo.Text;
            CaptionLabel.Text = PaperUnitsCombo.Text;
        }

        public void HandleLoadClick2(object sender, System.EventArgs e)
        {
            OnEditPlottersClicked(sender, e);
        }

        public void HandleSaveClick8(object sender, System.EventArgs e)
        {
            OnStampClick(sender, e);
        }

        public void HandleHelpLinkClicked3(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnSupportLinkClicked11(sender, e);
        }

        public void HandleRefreshRequest3(object sender, System.EventArgs e)
        {
            OnRefreshRequested(sender, e);
        }

        public void RelayNextPageClick(object sender, System.EventArgs e)
        {
            OnNextPageClick(sender, e);
        }

        public void RefreshSettings()
        {
            LoadLayoutList2();
        }

        public void HandleDragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            RelayDragDrop(sender, e);
        }

        public void HandleTemplateChanged(object sender, System.EventArgs e)
        {
            OnAbortClick(sender, e);
        }

        public void LoadSettings8()
        {
            LoadSettings();
        }

        public void InitializeFileDialog(object sender, System.EventArgs e)
        {
            // With RestoreDirectory set, the process's current directory is put back after the
            // dialog closes. Multiselect lets the user pick several files at once.
            SourceFileDialog.InitialDirectory = "";
            SourceFileDialog.Filter = Resources.MessageFilter;
            SourceFileDialog.FilterIndex = 0;
            SourceFileDialog.RestoreDirectory = true;
            SourceFileDialog.Multiselect = true;
        }

        public void HandleFontChange(object sender, System.EventArgs e)
        {
            OnFontChanged6(sender, e);
        }

        public void HandleCloseRequest(object sender, System.EventArgs e)
        {
            OnCloseRequest(sender, e);
        }

        public void ClearPreview5()
        {
            ResetPlotter();
        }

        public void HandleDoubleClick(object sender, System.EventArgs e)
        {
            RelayDoubleClick(sender, e);
        }

        public void UpdateDisplay()
        {
            RefreshLayerList();
        }

        public void HandleWindowSelected(object sender, System.EventArgs e)
        {
            HandlePlotClick(sender, e);
        }

        public void HandleSelectWindowClick(object sender, System.EventArgs e)
        {
            // // Dialog unsichtbar.
            this.Visible = false;
            // The dialog is hidden first so the user can pick objects in the drawing, and
            // GetSelection blocks until the prompt ends.
            PromptSelectionOptions acSsOpt = new PromptSelectionOptions();
            acSsOpt.MessageForAdding = Resources.MessageSSON;
            // The filter is built from the current layout, and GetSelection accepts only objects
            // that match it.
            SelectionFilter acFlt = LayerFilterTools.RelayFilterBuild11(LayoutManager.Current.CurrentLayout);
            Editor acEd = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Editor;
            // The whole prompt result is stored in the shared settings, whatever its status;
            // HandleResetSelection2 clears it again.
            App.Registry.PlotSettings2.SelectedEntities = acEd.GetSelection(acSsOpt, acFlt);
            // // Dialog wieder sichtbar machen.
            this.Visible = true;
        }

        public void HandleLinkClicked2(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnHelpActivated(sender, e);
        }

        public void HandleShown6(object sender, EventArgs e)
        {
            OnFormShown(sender, e);
        }

        public void HandleClosing(object sender, System.EventArgs e)
        {
            OnTimerEmpty(sender, e);
        }

        public void ApplySelection(object sender, System.EventArgs e)
        {
            PlotAndClose();
        }

        public void HandleWebLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            HandleLinkClick(sender, e);
        }

        public void HandleValidating(object sender, System.EventArgs e)
        {
            OnSelectionChanged(sender, e);
        }

        public void ClearSelectionState()
        {
            ResetSelectionState();
        }

        public void HandleTextChanged2(object sender, System.EventArgs e)
        {
            HandleOriginChanged(sender, e);
        }

        public void HandleResetSelection2(object sender, EventArgs e)
        {
            // The earlier selection is dropped and the running flag is set, and both happen before
            // SaveSettings6 runs.
            App.Registry.PlotSettings2.SelectedEntities = null;
            App.Registry.PlotSettings2.IsPlotRunning = true;
            SaveSettings6();
        }

        public void ResetOptions()
        {
            ResetOptions3();
        }

        public void UpdateButtonState(object sender, EventArgs e)
        {
            // The browse button is usable only while the custom option is checked.
            BrowseButton3.Enabled = CustomRadio.Checked;
        }

        public void HandleNameChanged(object sender, System.EventArgs e)
        {
            OnSavePresetClick(sender, e);
        }

        public void HandleDeviceListChanged(object sender, System.EventArgs e)
        {
            OnFontSelected(sender, e);
        }

        public void HandleFormatChanged(object sender, EventArgs e)
        {
            OnRefreshTickClick(sender, e);
        }

        public void HandleMediaChanged(object sender, System.EventArgs e)
        {
            OnMoveToBottomClick(sender, e);
        }

        public void LoadDevices()
        {
            UpdateDisplayText();
        }

        public void RelayTwentyFirstClick(object sender, EventArgs e)
        {
            HandleTwentyFirstClick(sender, e);
        }

        public void ResetPlotList()
        {
            ClearPlotList();
        }

        public void HandleMarginsChanged(object sender, System.EventArgs e)
        {
            OnTrayChanged(sender, e);
        }

        public void HandlePlotConfigChanged(object sender, System.EventArgs e)
        {
            // Reaches OnFontChanged6 through HandleFontChange.
            HandleFontChange(sender, e);
        }

        public void HandleSupportLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnSupportLinkClicked7(sender, e);
        }

        public void HandleFileSelected(object sender, EventArgs e)
        {
            OnValidateClick4(sender, e);
        }

        public void HandlePreviewRequested(object sender, System.EventArgs e)
        {
            OnPreviewRequested(sender, e);
        }

        public void HandleRotationChanged2(object sender, EventArgs e)
        {
            OnRotationChanged(sender, e);
        }

        public void LoadPlotConfigurations(object sender, EventArgs e)
        {
            // BeginUpdate here and EndUpdate at the end keep the category box from redrawing while
            // its items are rebuilt.
            CategoryComboBox.BeginUpdate();
            object uuid = null;
            // The current name is kept before the list is cleared, so it can be reselected
            // afterwards.
            string plName = CategoryComboBox.Text;
            // When ValidateName rejects the type box's text, it falls back to the metric entry,
            // then imperial, then printers. A fallback is skipped if it equals the text that was
            // just rejected.
            if (!ValidateName(TypeComboBox.Text))
            {
                if (TypeComboBox.Text != Resources.TxtMetric && ValidateName(Resources.TxtMetric))
                {
                    TypeComboBox.Text = Resources.TxtMetric;
                }
                else if (TypeComboBox.Text != Resources.TxtImperial && ValidateName(Resources.TxtImperial))
                {
                    TypeComboBox.Text = Resources.TxtImperial;
                }
                else
                {
                    TypeComboBox.Text = Resources.TxtPrinters;
                    // The result for the printers entry is not checked, so this branch ends here
                    // whatever it returns.
                    ValidateName(Resources.TxtPrinters);
                }
            }
            CategoryComboBox.Items.Clear();
            // If several jobs share the saved name, the last one wins, because each match
            // overwrites SelectedIndex.
            for (int i = 0; i <= App.Registry.PlotSettings2.PlotJobs.Count - 1; i++)
            {
                CategoryComboBox.Items.Add(App.Registry.PlotSettings2.PlotJobs[i].Name);
                if (plName == App.Registry.PlotSettings2.PlotJobs[i].Name)
                {
                    CategoryComboBox.SelectedIndex = i;
                }
            }
            // If the saved name is not in the new list, the first entry is chosen. Nothing is
            // selected when PlotJobs is empty, because index 0 does not exist.
            if (CategoryComboBox.SelectedIndex == -1 && CategoryComboBox.Items.Count > 0)
            {
                CategoryComboBox.SelectedIndex = 0;
            }
            // The device's plot-to-file capability decides the checkbox: it is forced on and
            // locked, forced off and locked, or restored from the registry and left editable.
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
                // Registry.GetValue returns the passed default, here null, when the value is
                // missing, and null when the key is missing; both cases leave the box unchecked. A
                // stored 1 or "True" checks it, while a string that is not a boolean makes
                // Convert.ToBoolean throw.
                uuid = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Resources.ValPlotToFile, uuid);
                if (uuid == null)
                {
                    PlotToFileCheckBox.Checked = false;
                }
                else
                {
                    PlotToFileCheckBox.Checked = Convert.ToBoolean(uuid);
                }
                PlotToFileCheckBox.Enabled = true;
            }
            // For pixel units the extra unit entry is added only once, selected at index 2 and
            // locked. Otherwise that entry is removed, which does nothing if it is absent, and
            // index 1 is chosen. Either way the box needs at least two items ahead of the pixel
            // entry.
            if (App.Registry.PlotSettings2.PaperUnits == PlotPaperUnit.Pixels)
            {
                if (!PaperUnitsCombo.Items.Contains(Resources.TxtEinhUnits))
                {
                    PaperUnitsCombo.Items.Add(Resources.TxtEinhUnits);
                }
                PaperUnitsCombo.SelectedIndex = 2;
                PaperUnitsCombo.Enabled = false;
            }
            else
            {
                PaperUnitsCombo.Items.Remove(Resources.TxtEinhUnits);
                PaperUnitsCombo.SelectedIndex = 1;
                PaperUnitsCombo.Enabled = true;
            }
            CategoryComboBox.EndUpdate();
        }

        public void HandleLoad(object sender, System.EventArgs e)
        {
            // Adds no logic; the work for this load event happens in OnPaperSizeChanged9.
            OnPaperSizeChanged9(sender, e);
        }

        public void HandleContactLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnHelpLinkClicked20(sender, e);
        }
    }

}
