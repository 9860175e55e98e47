/*
 * Event handling and refresh work for a plot settings form. Many handlers pass their sender and
 * arguments straight on to another handler or method of the same form; the rest work on the
 * controls directly. Those direct handlers toggle enablement from check boxes and radio buttons,
 * fill combo boxes from PlotPaperCatalog and PlotSettings2.PlotJobs, and set the plot-to-file and
 * paper-unit controls from PlotSettings2 and a stored value. They also rebuild or read the layouts
 * checked list. TipIndex is shared state: OnPreviewMouseDown sets it from a click and
 * DrawPreviewSlots highlights that slot. PlotAndClose and PlotInBackgroundAndClose zero an AutoCAD
 * system variable around three calls, restore it, then reshow or close the form depending on
 * PlotSettings2.IsPlotRunning.
 */
using QuickPlot.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Support;
using PlotPaperSizes;
using App.Registry;
using SystemParameters = Autodesk.AutoCAD.ApplicationServices.Application;
namespace TextDecoding
{
	public partial class PlotSettingsForm : Form
	{

		public void RefreshDeviceList2()
		{
			RebuildPlotList();
		}

		public void OnModeChanged2(object e, EventArgs z)
		{
			OnFileListChanged(e, z);
		}

		public void OnLayoutChecked(object e, EventArgs z)
		{
			OnStyleChanged2(e, z);
		}

		public void OnPreviewClick16(object e, EventArgs z)
		{
			OnApplyClick15(e, z);
		}

		public void ReloadPreview3()
		{
			UpdateStatusText2();
		}

		/// <summary>
		/// The numeric box and its label follow EnableScale together, so the label never looks
		/// active while the value cannot be edited.
		/// </summary>
		public void OnSpinnerToggled(object e, EventArgs z)
		{
			ScaleNumeric.Enabled = EnableScale.Checked;
			ScaleLabel.Enabled = EnableScale.Checked;
		}

		public void OnOkClick5(object e, EventArgs z)
		{
			HandleColumnClick(e, z);
		}

		public void LoadPresets()
		{
			LoadSettings();
		}

		public void OnTextEnabledChanged(object e, EventArgs z)
		{
			OnButtonCancelClick(e, z);
		}

		/// <summary>
		/// RatioBox is editable only while ModeFourRadio is the checked option; any other choice in
		/// that group disables it.
		/// </summary>
		public void OnCustomRadioChanged2(object e, EventArgs z)
		{
			RatioBox.Enabled = ModeFourRadio.Checked;
		}

		public void OnHelpLinkClicked5(object e, LinkLabelLinkClickedEventArgs z)
		{
			OnDocsLinkClicked4(e, z);
		}

		public string [] GetDeviceNames5()
		{
			return GetLayerNames3();
		}

		public void OnFormatChanged4(object e, EventArgs z)
		{
			HandleScaleChanged(e, z);
		}

		public void SaveSettings2()
		{
			SaveSettings();
		}

		public void OnValidateClick4(object e, EventArgs z)
		{
			OnMoveUpClick12(e, z);
		}

		public void OnDeviceChanged6(object e, EventArgs z)
		{
			HandleSaveClick8(e, z);
		}

		public string [] GetLayoutNames7()
		{
			return GetDrawingNames();
		}

		public void OnDescriptionChanged(object e, EventArgs z)
		{
			OnWindowClicked(e, z);
		}

		public string [] GetSelectedItems2()
		{
			return GetPlotterNames2();
		}

		public void ApplyPreviewFrame()
		{
			OnExportRequested();
		}

		public void OnFilesDropped2(object e, DragEventArgs z)
		{
			HandleFilesDropped(e, z);
		}

		public void ResetDefaults10()
		{
			ClearPreview6();
		}

		public string [] GetFileNames4()
		{
			return GetPresetNames2();
		}

		public string [] GetSheetNames()
		{
			return GetStyleNames4();
		}

		public void OnMoveUpClick(object e, EventArgs z)
		{
			HandleSortReset2(e, z);
		}

		public void OnDragEnter(object e, DragEventArgs z)
		{
			OnDropPlotFile2(e, z);
		}

		/// <summary>
		/// Returns the text of each checked item in check order, or null when nothing is checked,
		/// so callers get null rather than an empty array in that case.
		/// </summary>
		public string [] GetCheckedLayouts2()
		{
			// The array starts as null; Array.Resize on a null reference creates a new array, so
			// the first pass yields length 1.
			string [] e = null;
			int z = -1;
			for (int aa = 0; aa <= LayoutsCheckedList.CheckedItems.Count - 1; aa++)
			{
				// z is the last filled index, one step behind the new length. With three checked
				// items the array grows to 1, 2 and then 3 elements.
				z++;
				Array.Resize(ref e, z + 1);
				e [z] = LayoutsCheckedList.CheckedItems [aa].ToString();
			}
			return e;
		}

		public void OnMoveDownClick3(object e, EventArgs z)
		{
			HandleResetClick3(e, z);
		}

		public void OnRemoveClick6(object e, EventArgs z)
		{
			HandleExitClick4(e, z);
		}

		public void OnAddClick9(object e, EventArgs z)
		{
			HandlePreviewClick2(e, z);
		}

		/// <summary>
		/// Accepts the drag-leave event and deliberately does nothing.
		/// </summary>
		public void OnDragLeaveEmpty(object e, DragEventArgs z)
		{
		}

		public void LoadDeviceSettings()
		{
			ResetView5();
		}

		public void OnModeIndexChanged(object e, EventArgs z)
		{
			// Index 0 selects one pair of string table texts. Every other index, including -1 when
			// nothing is selected, selects the second pair.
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

		public void OnPreviewRefresh3(object e, EventArgs z)
		{
			UpdatePreviewThumbnail(e, z);
		}

		public void ApplyDefaultPaths()
		{
			ReloadPresets();
		}

		public void OnOptionsChanged9(object e, EventArgs z)
		{
			HandleFilterClick(e, z);
		}

		public void ReloadDropdownSources()
		{
			RefreshStyleList();
		}

		/// <summary>
		/// When feature 1540 reports enabled, both combos are left untouched.
		/// </summary>
		public void PopulateSourceLists()
		{
			if (StringTable.IsFeatureEnabled(1540)) return;
			// BeginUpdate and EndUpdate stop the combo from repainting on each Add. Items are
			// appended to whatever the combo already holds and nothing clears it first, so a
			// second call adds the names again.
			this.TypeComboBox.BeginUpdate();
			foreach (string deviceName in PlotPaperCatalog.PlotOptionRoute81())
				this.TypeComboBox.Items.Add(deviceName);

			this.TypeComboBox.EndUpdate();
			this.LanguageCombo.BeginUpdate();
			foreach (string paperName in PlotPaperCatalog.PlotOptionRoute42())
				LanguageCombo.Items.Add(paperName);
			this.LanguageCombo.EndUpdate();
		}

		public void OnStagedFilesDropped(object e, DragEventArgs z)
		{
			OnDragOver(e, z);
		}

		public void RefreshPaperSizes2()
		{
			// Calls the event-style refresh with null sender and arguments so it can run outside
			// any event.
			RefreshDeviceList(null, null);
		}

		public void OnSupportLinkClicked9(object e, LinkLabelLinkClickedEventArgs z)
		{
			HandleSupportLinkClicked(e, z);
		}

		public void OnLayoutButtonClick(object e, EventArgs z)
		{
			OnLayoutSelectedChanged(e, z);
		}

		public void ResetPreviewSelection()
		{
			UpdateLicenseStatus();
		}

		public void OnDeviceDoubleClick(object e, EventArgs z)
		{
			OnVisibleToggled(e, z);
		}

		public void OnPlotSettingsChanged(object e, EventArgs z)
		{
			PlotAndClose();
		}

		public void ClearLayoutList() { ResetLayerTable(); }

		public void OnSaveAsClick5(object e, EventArgs z)
		{
			OnUndoClick(e, z);
		}

		public void OnSelectionChanged12(object e, EventArgs z)
		{
			OnSubmitClicked(e, z);
		}

		public void OnClearCheckedClick(object e, EventArgs z)
		{
			// Unchecks by index across the whole list, checked or not; an empty list skips the
			// loop.
			for (int j = 0; j <= LayoutsCheckedList.Items.Count - 1; j++)
				LayoutsCheckedList.SetItemCheckState(j, CheckState.Unchecked);
		}

		public void OnMultiFrameChanged(object e, EventArgs z)
		{
			// The picture is chosen from two inputs: single or multiple frames, and which space
			// radio is checked. That gives six images. The final else in each half covers the case
			// where neither the model space nor the current layout radio is checked.
			if (StringTable.IsFeatureEnabled(1544))
			{
				if (MultiFrameCheck.Checked)
				{
					if (ModelSpaceRadio.Checked)
					{
						FramePreview.Image = Resources.SpaceModelMultiFrame;
					}
					else if (CurrentLayoutRadio.Checked)
					{
						FramePreview.Image = Resources.SpaceLayoutMultiFrame;
					}
					else
					{
						FramePreview.Image = Resources.SpaceAllMultiFrame;
					}
				}
				else if (ModelSpaceRadio.Checked)
				{
					FramePreview.Image = Resources.SpaceModelOneFrame;
				}
				else if (CurrentLayoutRadio.Checked)
				{
					FramePreview.Image = Resources.SpaceLayoutOneFrame;
				}
				else
				{
					FramePreview.Image = Resources.SpaceAllOneFrame;
				}
				// Any space other than model forces DefaultMediaRadio on and clears AutoSaveCheck. Model
				// space leaves both as the user set them.
				if (!(ModelSpaceRadio.Checked))
				{
					DefaultMediaRadio.Checked = true;
					AutoSaveCheck.Checked = false;
				}
			}
		}

		public void OnFormatLinkClicked(object e, LinkLabelLinkClickedEventArgs z)
		{
			OnHelpLinkClicked2(e, z);
		}

		public void OnDragEnterEmpty2(object e, DragEventArgs z)
		{
		}

		public void OnPreviewLoaded(object e, EventArgs z)
		{
			OnOutputChanged2(e, z);
		}

		public void OnPaletteChanged(object e, EventArgs z)
		{
			HandleCloseClicked(e, z);
		}

		public void OnMarginChanged2(object e, EventArgs z)
		{
			OnWindowSizeChanged(e, z);
		}

		/// <summary>
		/// Clears the running flag, saves, then drops the selected entities. The body is identical
		/// to OnPlotAborted, so both routes leave the same state.
		/// </summary>
		public void OnPlotCancelled2(object e, EventArgs z)
		{
			PlotSettings2.IsPlotRunning = false;
			SaveSettings6();
			PlotSettings2.SelectedEntities = null;
		}

		public void OnReleaseNotesClicked(object e, LinkLabelLinkClickedEventArgs z)
		{
			OnHelpLinkClicked2(e, z);
		}

		public void OnOutputFolderChanged(object e, EventArgs z)
		{
			UpdateOutputLocation(e, z);
		}

		public void OnRecentFileClick(object e, EventArgs z)
		{
			HandleRecentFileClick(e, z);
		}

		public void OnReloadClick(object e, EventArgs z)
		{
			OnPlotStyleChanged7(e, z);
		}

		public void RefreshDeviceCombos(object e, EventArgs z)
		{
			// Returns before BeginUpdate, so no unmatched BeginUpdate is left behind when the
			// feature check stops the refresh.
			if (StringTable.IsFeatureEnabled(1548))
				return;

			this.CategoryComboBox.BeginUpdate();
			// The current category text is kept before Items.Clear so the same entry can be
			// selected again by name after the rebuild.
			string ab = CategoryComboBox.Text;
			object aab = null;
			// When the type text fails ValidateName, two fallback names are tried in order. Each
			// is used only if it differs from the current text and validates. Otherwise the third
			// name is assigned and ValidateName is run on it, with its result ignored.
			if (!ValidateName(TypeComboBox.Text))
			{
				if (TypeComboBox.Text != StringTable.GetCodePage(1402) && ValidateName(StringTable.GetCodePage(1402)))
				{
					TypeComboBox.Text = StringTable.GetCodePage(1402);
				}
				else if (TypeComboBox.Text != StringTable.GetCodePage(1326) && ValidateName(StringTable.GetCodePage(1326)))
				{
					TypeComboBox.Text = StringTable.GetCodePage(1326);
				}
				else
				{
					TypeComboBox.Text = StringTable.GetCodePage(1466);
					ValidateName(StringTable.GetCodePage(1466));
				}
			}
			CategoryComboBox.Items.Clear();
			// Items are added in PlotJobs order, so index i in the combo is job i. If several jobs
			// share the remembered name, the last match sets the selection. Example: remembered
			// text "B" with jobs A, B, C selects index 1.
			for (int i = 0; i <= PlotSettings2.PlotJobs.Count - 1; i++)
			{
				CategoryComboBox.Items.Add(PlotSettings2.PlotJobs [i].Name);
				if (ab == PlotSettings2.PlotJobs [i].Name)
				{
					CategoryComboBox.SelectedIndex = i;
				}
			}
			// No name matched, so the first job is selected. With no jobs the list is empty and
			// setting index 0 throws ArgumentOutOfRangeException.
			if (CategoryComboBox.SelectedIndex == -1)
			{
				CategoryComboBox.SelectedIndex = 0;
			}

			// The device capability decides the check box in three ways: forced on and locked,
			// forced off and locked, or read from the stored setting and left editable.
			if (PlotSettings2.PlotToFileSupport == Autodesk.AutoCAD.PlottingServices.PlotToFileCapability.MustPlotToFile)
			{
				PlotToFileCheckBox.Checked = true;
				PlotToFileCheckBox.Enabled = false;
			}
			else if (PlotSettings2.PlotToFileSupport == Autodesk.AutoCAD.PlottingServices.PlotToFileCapability.NoPlotToFile)
			{
				PlotToFileCheckBox.Checked = false;
				PlotToFileCheckBox.Enabled = false;
			}
			else
			{
				// A null lookup result leaves the box unchecked. Any other value goes through
				// Convert.ToBoolean: a string must read True or False in any case, and a number
				// maps nonzero to checked.
				aab = Registry.GetValue(PlotSettings2.SettingsKeyPath, StringTable.GetCodePage(1498), null);
				if (aab == null)
				{
					PlotToFileCheckBox.Checked = false;
				}
				else
				{
					PlotToFileCheckBox.Checked = Convert.ToBoolean(aab);
				}
				PlotToFileCheckBox.Enabled = true;
			}
			// For pixel units, the extra unit entry is added only if absent, then index 2 is
			// selected and locked. Otherwise that entry is removed (Remove ignores an absent
			// item), index 1 is selected and the combo is unlocked.
			if (PlotSettings2.PaperUnits == Autodesk.AutoCAD.DatabaseServices.PlotPaperUnit.Pixels)
			{
				if (!PaperUnitsCombo.Items.Contains(StringTable.GetCodePage(1532)))
					PaperUnitsCombo.Items.Add(StringTable.GetCodePage(1532));
				PaperUnitsCombo.SelectedIndex = 2;
				PaperUnitsCombo.Enabled = false;
			}
			else
			{
				PaperUnitsCombo.Items.Remove(StringTable.GetCodePage(1532));
				PaperUnitsCombo.SelectedIndex = 1;
				PaperUnitsCombo.Enabled = true;
			}
			CategoryComboBox.EndUpdate();
		}

		public void OnDeviceDrop(object e, DragEventArgs z)
		{
			OnListDragDrop3(e, z);
		}

		public void OnPlotAborted(object e, EventArgs z)
		{
			PlotSettings2.IsPlotRunning = false;
			SaveSettings6();
			PlotSettings2.SelectedEntities = null;
		}

		public void ReloadSettingsView()
		{
			ClearPreview4();
		}

		public void RelaySystemVariablesChanged(object e, EventArgs z)
		{
			OnSystemVariablesChanged(e, z);
		}

		public void RelayPreviewPaint(object e, PaintEventArgs z)
		{
			OnPreviewPaintSecondary(e, z);
		}

		/// <summary>
		/// The form stays above other windows exactly while TopMostCheck is checked.
		/// </summary>
		public void OnTopMostChanged4(object e, EventArgs z)
		{
			this.TopMost = TopMostCheck.Checked;
		}

		public void OnRotationChanged3(object e, EventArgs z)
		{
			HandleSeventyFourthClick(e, z);
		}

		public void OnDensityChanged(object e, EventArgs z)
		{
			HandleResize(e, z);
		}

		public void OnCenterChanged(object e, EventArgs z)
		{
			OnScaleChanged(e, z);
		}

		public void OnColorModeChanged2(object e, EventArgs z)
		{
			HandleSixtySixthClick(e, z);
		}

		public void OnCustomRadioToggled(object e, EventArgs z)
		{
			BrowseButton3.Enabled = CustomRadio.Checked;
		}

		public void OnLineWeightChanged3(object e, EventArgs z)
		{
			RelaySearch(e, z);
		}

		public void OnPenTableChanged(object e, EventArgs z)
		{
			HandleTextChanged(e, z);
		}

		public void OnPreviewSizeChanged(object e, EventArgs z)
		{
			OnPaperSourceChanged(e, z);
		}

		public void OnManualLinkClicked2(object e, LinkLabelLinkClickedEventArgs z)
		{
			OnLinkActivated2(e, z);
		}

		public void OnSaveSettingsClick2(object e, EventArgs z)
		{
			OnDrawingChanged2(e, z);
		}

		public void OnImportClick(object e, EventArgs z)
		{
			ClearRegistryValues4();
		}

		public void OnDragEnterFiles3(object e, DragEventArgs z)
		{
			// Copy is offered only for file drops. With None, Windows Forms shows the no-drop
			// cursor and raises no DragDrop for that drag.
			if (z.Data.GetDataPresent(DataFormats.FileDrop))
			{
				z.Effect = DragDropEffects.Copy;
			}
			else
			{
				z.Effect = DragDropEffects.None;
			}
		}

		public void OnDropFiles2(object e, DragEventArgs z)
		{
			OnDropLayers(e, z);
		}

		public void OnStampChanged4(object e, EventArgs z)
		{
			HandleSixtyFourthClick(e, z);
		}

		public void OnPageSizeChanged(object e, EventArgs z)
		{
			OnScaleChanged8(e, z);
		}

		public void OnCopiesChanged2(object e, EventArgs z)
		{
			OnOptionsApplied(e, z);
		}

		public void OnTrayChanged(object e, EventArgs z)
		{
			OnTextInputToggled(e, z);
		}

		public void OnPlotStyleChanged7(object e, EventArgs z)
		{
			HandleValidating(e, z);
		}

		public void OnLayoutsReloaded(object e, EventArgs z)
		{
			OnTextChanged4(e, z);
		}

		public void OnStyleSheetChanged3(object e, EventArgs z)
		{
			RefreshDeviceList(e, z);
		}

		public void RefreshCheckedLayouts()
		{
			// Clearing first means each call rebuilds the list from GetTemplateNames instead of
			// adding to it; RefreshLayoutList2 has the same body.
			LayoutsCheckedList.Items.Clear();
			string [] e = GetTemplateNames();
			for (int z = 0; z <= e.Length - 1; z++)
				LayoutsCheckedList.Items.Add(e [z]);
		}

		public void OnWhitespaceChanged(object e, EventArgs z)
		{
			OnMoveUpClick8(e, z);
		}

		public void OnBackgroundChanged4(object e, EventArgs z)
		{
			HandleDeleteClick5(e, z);
		}

		public void OnOrientationChanged(object e, EventArgs z)
		{
			UpdateFormatOptions(e, z);
		}

		public void OnShadeChanged(object e, EventArgs z)
		{
			HandleLayoutChanged3(e, z);
		}

		public void OnHiddenLinesChanged(object e, EventArgs z)
		{
			OnPlotterUnitsChanged(e, z);
		}

		public void OnLineTypeChanged2(object e, EventArgs z)
		{
			OnCloseClicked4(e, z);
		}

		public void PlotAndClose()
		{
			// The form is hidden while the plot steps run and shown again only if a plot is still
			// running at the end.
			this.Visible = false;
			int aa = 0;
			// The system variable's current value is saved, set to 0 for ReloadSettings8,
			// RefreshDeviceList and SaveSettings13, and restored only after all three return.
			aa = Convert.ToInt32(SystemParameters.GetSystemVariable(StringTable.GetCodePage(1754)));
			SystemParameters.SetSystemVariable(StringTable.GetCodePage(1754), 0);
			ReloadSettings8();
			RefreshDeviceList();
			SaveSettings13();
			SystemParameters.SetSystemVariable(StringTable.GetCodePage(1754), aa);
			// Once the viewport settings are closed, IsPlotRunning decides whether the form
			// reappears or closes for good.
			PlotSettings2.ViewportSettings.Close();
			if (PlotSettings2.IsPlotRunning)
			{
				this.Visible = true;
			}
			else
			{
				this.Close();
			}
		}

		public void DrawPreviewSlots()
		{
			// Draws only while feature 1552 reports enabled. Drawing goes through CreateGraphics,
			// so it is not kept, and the next paint of the panel can erase it.
			if (StringTable.IsFeatureEnabled(1552))
			{
				Graphics aa = this.PreviewPanel.CreateGraphics();
				aa.Clear(this.BackColor);
				// Five slots start in one colour and the slot at TipIndex gets the highlight.
				// TipIndex must be 0 to 4, or the index into the brush array throws.
				Brush [] a = new Brush [5];
				for (int i = 0; i <= 4; i++)
					a [i] = Brushes.LightSteelBlue;
				a [TipIndex] = Brushes.DeepSkyBlue;
				// Slots 0 and 1 are the bottom-left and bottom-right 15-pixel squares, 2 and 3 the
				// top corners, and 4 the centre; OnPreviewMouseDown uses the same layout.
				aa.FillRectangle(a [0], new Rectangle(0, 48, 15, 15));
				aa.FillRectangle(a [1], new Rectangle(48, 48, 15, 15));
				aa.FillRectangle(a [2], new Rectangle(0, 0, 15, 15));
				aa.FillRectangle(a [3], new Rectangle(48, 0, 15, 15));
				aa.FillRectangle(a [4], new Rectangle(24, 24, 15, 15));
				aa.DrawRectangle(Pens.Green, new Rectangle(7, 7, 50, 50));
			}
		}

		public void PlotInBackgroundAndClose()
		{
			// Same sequence as PlotAndClose, step for step, including restoring the system
			// variable before the viewport settings are closed.
			this.Visible = false;
			int aa = 0;
			aa = Convert.ToInt32(SystemParameters.GetSystemVariable(StringTable.GetCodePage(1754)));
			SystemParameters.SetSystemVariable(StringTable.GetCodePage(1754), 0);
			ReloadSettings8();
			RefreshDeviceList();
			SaveSettings13();
			SystemParameters.SetSystemVariable(StringTable.GetCodePage(1754), aa);
			PlotSettings2.ViewportSettings.Close();
			if (PlotSettings2.IsPlotRunning)
			{
				this.Visible = true;
			}
			else
			{
				this.Close();
			}
		}

		public void OnSlotChanged(object e, EventArgs z)
		{
			RelayApplyChanges(e, z);
		}

		public void OnAutoScaleChanged(object e, EventArgs z)
		{
			OnApplyChanges(e, z);
		}

		public void OnTileChanged(object e, EventArgs z)
		{
			OnOrientationChanged10(e, z);
		}

		public void OnClipChanged(object e, EventArgs z)
		{
			OnCheckListItemChanged(e, z);
		}

		public void OnLayerChanged2(object e, EventArgs z)
		{
			RelayCancel(e, z);
		}

		public void OnFormClosed(object e, FormClosedEventArgs z)
		{
			OnFormClosedSaveState(e, z);
		}

		public void OnUnitsChanged9(object e, EventArgs z)
		{
			OnColumnClick(e, z);
		}

		public void OnPenWidthChanged(object e, EventArgs z)
		{
			OnAddClick3(e, z);
		}

		public void OnLayoutsRefresh2(object e, EventArgs z)
		{
			OnLayoutsReloaded(e, z);
		}

		public void RelayPageSizeChanged(object e, EventArgs z)
		{
			OnPageSizeChanged(e, z);
		}

		public void RefreshPreviewFrames()
		{
			ReloadPlotters4();
		}

		public void OnPreviewMouseDown(object e, EventArgs z)
		{
			// This check stops processing when feature 1556 reports enabled, the opposite sense to
			// the check in DrawPreviewSlots.
			if (StringTable.IsFeatureEnabled(1556)) return;
			// Screen coordinates become panel coordinates so the tests match the squares drawn by
			// DrawPreviewSlots.
			Point j = this.PreviewPanel.PointToClient(Control.MousePosition);
			// The bounds are strict, so a square's edge pixels miss. Example: a click at (5, 52)
			// selects slot 0, while (0, 52) matches no slot.
			if (j.X > 0 & j.X < 15 & j.Y > 48 & j.Y < 63)
			{
				TipIndex = 0;
			}
			else if (j.X > 48 & j.X < 63 & j.Y > 48 & j.Y < 63)
			{
				TipIndex = 1;
			}
			else if (j.X > 0 & j.X < 15 & j.Y > 0 & j.Y < 15)
			{
				TipIndex = 2;
			}
			else if (j.X > 48 & j.X < 63 & j.Y > 0 & j.Y < 15)
			{
				TipIndex = 3;
			}
			else if (j.X > 24 & j.X < 39 & j.Y > 24 & j.Y < 39)
			{
				TipIndex = 4;
			}
			// Runs even when the click hit no slot, in which case TipIndex keeps its previous
			// value.
			RefreshPreview7();
		}

		public void ResetPreview()
		{
			LoadPlotStyles();
		}

		public void OnTextInputToggled(object e, EventArgs z)
		{
			// AmountBox is editable only while MinimizeToTrayCheck is checked, even though the
			// handler's name refers to text input.
			AmountBox.Enabled = MinimizeToTrayCheck.Checked;
		}

		public void OnSelectionActivated(object e, EventArgs z)
		{
			OnSelectionChanged12(e, z);
		}

		public void OnWindowClosed(object e, FormClosedEventArgs z)
		{
			OnFormClosed10(e, z);
		}

		public void OnNameChanged3(object e, EventArgs z)
		{
			OnOverrideClick(e, z);
		}

		public void OnFilterChanged11(object e, EventArgs z)
		{
			OnTimerTick7(e, z);
		}

		public void RefreshLayoutList2()
		{
			LayoutsCheckedList.Items.Clear();
			string [] e = GetTemplateNames();
			for (int z = 0; z <= e.Length - 1; z++)
				LayoutsCheckedList.Items.Add(e [z]);
		}

		public void OnSortChanged3(object e, EventArgs z)
		{
			OnUnitsChanged4(e, z);
		}
	}
}
