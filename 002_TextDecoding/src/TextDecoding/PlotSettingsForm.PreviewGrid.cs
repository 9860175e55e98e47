/*
 * Mostly forwards WinForms events and public calls to other members of the same partial form,
 * alongside a handful of handlers with their own logic. These handlers read the active AutoCAD
 * drawing (layer names, a block picked on screen, a selection filtered by the current layout),
 * hit-test and paint a small 63-pixel preview grid keyed on TipIndex, switch the form between two
 * list layouts, open a help link, and run a plot with one system variable forced to zero
 * meanwhile. State is shared through form fields such as TipIndex and isExpanded and through
 * PlotSettings2 members (PlotFileList, SelectedEntities, IsPlotRunning, ViewportSettings) that
 * other dialogs and the plot routine also touch. Four handlers act only when
 * StringTable.IsFeatureEnabled returns true for their id, and two others return early when it
 * does.
 */
using System;
using System.Windows.Forms;
using ItemPicker;

using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Publishing;
using System.Drawing;
using Filtering;
using HelpLinks;
using System.ComponentModel;
using App.Registry;
using AcSp = Autodesk.AutoCAD.PlottingServices;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Management;
using System.Xml.Serialization;
using System.Web.Services.Description;
using System.ServiceModel.Channels;
using Support;
using QuickPlot;

namespace TextDecoding
{
  public partial class PlotSettingsForm : Form
  {
    /// <summary>
    /// Reaches InitializeLayoutList in two hops, through LoadLayerNames.
    /// </summary>
    public void RefreshLayerList()
    {
      this.LoadLayerNames();
    }

    public void OnPreviewPaint3(object _, PaintEventArgs __)
    {
      this.OnPaintPreview3(_, __);
    }

    public void OnSettingsChanged2(object _, EventArgs __)
    {
      this.OnSaveClicked(_, __);
    }

    public void OnSupportLinkRelay(object _, LinkLabelLinkClickedEventArgs __)
    {
      this.OnSupportLinkClicked13(_, __);
    }

    public void OnHelpClick5(object _, EventArgs __)
    {
      this.OnPreviewClick2(_, __);
    }

    /// <summary>
    /// Clearing AutoDefaultCheck forces PrimaryCheckBox on; checking AutoDefaultCheck again leaves
    /// PrimaryCheckBox as it was.
    /// </summary>
    public void OnLayoutCheckBoxChanged(object _, EventArgs __)
    {
      if (this.AutoDefaultCheck.Checked == false)
      {
        this.PrimaryCheckBox.Checked = true;
      }
    }

    public void OnPanelDragDrop(object _, DragEventArgs __)
    {
      this.OnPathDropped(_, __);
    }

    public void OnHelpRelay(object _, EventArgs __)
    {
      this.OnHelpClick10(_, __);
    }

    public void OnBrowseClick13(object _, EventArgs __)
    {
      this.HandleSearchClick(_, __);
    }

    public void OnRenameClick2(object _, EventArgs __)
    {
      this.RelayFilter(_, __);
    }

    public void OnOrientationChanged9(object _, EventArgs __)
    {
      // The view index sets the two last flags: index 0 gives (true, true), 1 gives (true, false),
      // 2 gives (false, true), and any other index gives (false, false).
      this.UpdateDiagram(this.DefaultModeRadio.Checked, this.ViewCombo.SelectedIndex == 0 || this.ViewCombo.SelectedIndex == 1, this.ViewCombo.SelectedIndex == 0 || this.ViewCombo.SelectedIndex == 2);
    }

    public void OnApplyClick3(object _, EventArgs __)
    {
      this.OnPageSetupChanged(_, __);
    }

    public void OnCancelClick3(object _, EventArgs __)
    {
      OnCloseClicked(_, __);
    }

    public string[] GetPresetNames()
    {
      return this.GetSelectedLayouts();
    }

    public void OnMoveUpClick6(object _, EventArgs __)
    {
      this.OnCancelPendingClick(_, __);
    }

    public void OnMoveDownClick6(object _, EventArgs __)
    {
      this.HandleUpClick(_, __);
    }

    public void OnSelectAllClick3(object _, EventArgs __)
    {
      this.OnBackClick2(_, __);
    }

    public void OnSelectNoneClick2(object _, EventArgs __)
    {
      this.OnBrowseLogClick(_, __);
    }

    public void ReloadPresets()
    {
      this.LoadPresets();
    }

    public void OnImportClick3(object _, EventArgs __)
    {
      this.HandleFiftySeventhClick(_, __);
    }

    public void UpdateLayerCheckState()
    {
      this.RefreshDisplay2();
    }

    public void ApplyLayerFilter()
    {
      this.ResetListSort();
    }

    public void OnSearchTextChanged3(object _, EventArgs __)
    {
      this.OnToggleClick(_, __);
    }

    public void OnFilterChanged2(object _, EventArgs __)
    {
      this.OnMoveUpClicked5(_, __);
    }

    public void OnCheckedListItemChanged(object _, EventArgs __)
    {
      this.OnHiddenLinesChanged(_, __);
    }

    public void RunExport()
    {
      this.ExecuteExportOnce();
    }
    #region

    /// <summary>
    /// Builds the name array by walking the active drawing's layer table inside a read-only
    /// transaction, in the table's enumeration order.
    /// </summary>
    public string[] GetLayerNames6()
    {
      // Starting from null means a table with no records returns null rather than an empty array;
      // Array.Resize allocates the array on the first pass.
      string[] layerNames  = null;
      int index= -1;
      Document document = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
      Database database = document.Database;
      using (Transaction transaction = database.TransactionManager.StartTransaction())
      {
        LayerTable layerTable  = (LayerTable)transaction.GetObject(database.LayerTableId, OpenMode.ForRead);
        foreach (ObjectId layerId  in layerTable)
        {
          LayerTableRecord layer = (LayerTableRecord)transaction.GetObject(layerId, OpenMode.ForRead);
          // The array grows by one per layer: for three layers index runs 0, 1, 2 and the final
          // array has length 3.
          index++;
          Array.Resize(ref layerNames, index + 1);
          layerNames[index] = layer.Name;
        }
      }
      return layerNames;
    }
    #endregion

    public void OnManagePresetsClick(object _, EventArgs __)
    {
      // Does nothing unless feature 1908 is enabled.
      if (
			StringTable.IsFeatureEnabled(1908) 
			)
      {
        this.ModeComboBox.BeginUpdate();
        // Throws if no item is selected, so a selection is a precondition; the text is kept to
        // restore the choice after the list is rebuilt.
        var selected = ModeComboBox.SelectedItem.ToString();
        // Copies every item from index 4 onward: the size works out to Count - 4, so seven items
        // give three entries and exactly four give an empty array; fewer than four would give a
        // negative size.
        PlotSettings2.PlotFileList = new string[ModeComboBox.Items.Count - 4 - 1 + 1];
        for (var i= 0; i<= PlotSettings2.PlotFileList.Length - 1; i++)
        {
          PlotSettings2.PlotFileList[i] = ModeComboBox.Items[i + 4].ToString();
        }
        
        
        // The dialog works on PlotSettings2.PlotFileList, which is the shared channel between this
        // form and SelectionDialog.
        Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(new SelectionDialog());
        // Drops everything after the first four fixed items, which are never touched, before
        // appending the list as it stands after the dialog closes.
        while (this.ModeComboBox.Items.Count > 4)
        {
          this.ModeComboBox.Items.RemoveAt(4);
        }
        
        ModeComboBox.Items.AddRange(PlotSettings2.PlotFileList);
        // If the previous text is still present it is reselected; EndUpdate must be called before
        // this early return or the combo would stay suspended.
        foreach (string item in ModeComboBox.Items)
        {
          if (item == selected)
          {
            ModeComboBox.Text = selected;
            ModeComboBox.EndUpdate();
            return;
          }
        }
        // The previous choice was removed in the dialog, so index 3, the last fixed item, becomes
        // the fallback.
        ModeComboBox.SelectedIndex = 3;
        ModeComboBox.EndUpdate();
      }
    }

    public void OnResetClick7(object _, EventArgs __)
    {
      this.OnLayoutListChanged(_, __);
    }

    public void OnFormLoad4(object _, EventArgs __)
    {
      this.HandleFileOpenClick(_, __);
    }

    public void ShowDetails()
    {
      this.ShowLayoutDetails();
    }

    public void OnPlaceholderClick(object _, EventArgs __)
    {
    }

    public void OnPreviewClick9(object _, EventArgs __)
    {
      // Unlike OnPreviewPanelClick, this handler returns early when its feature id is enabled.
      if (
			StringTable.IsFeatureEnabled(1912) 
			)
      {
        return;
      }
      // Hit-tests the mouse against the five 15-pixel squares drawn by DrawPreviewGrid, in panel
      // coordinates with Y growing downward.
      var point = PreviewPanel.PointToClient(Control.MousePosition);
      // Bounds are strict, so pixel 0 and pixel 15 miss: a click at (5, 50) picks the bottom-left
      // square, index 0, while (15, 50) picks nothing.
      if (point.X > 0 && point.X < 15 && point.Y > 48 && point.Y < 63)
      {
        this.TipIndex = 0;
      }
      else if (point.X > 48 && point.X < 63 && point.Y > 48 && point.Y < 63)
      {
        this.TipIndex = 1;
      }
      else if (point.X > 0 && point.X < 15 && point.Y > 0 && point.Y < 15)
      {
        this.TipIndex = 2;
      }
      else if (point.X > 48 && point.X < 63 && point.Y > 0 && point.Y < 15)
      {
        this.TipIndex = 3;
      }
      else if (point.X > 24 && point.X < 39 && point.Y > 24 && point.Y < 39)
      {
        this.TipIndex = 4;
      }
      // Runs even when no square was hit, in which case TipIndex keeps its previous value.
      this.RefreshPreview7();
    }

    public void OnTabChanged(object _, EventArgs __)
    {
      this.OnPlotAreaChanged6(_, __);
    }

    public void OnCopyClick2(object _, EventArgs __)
    {
      this.OnColumnClicked(_, __);
    }

    public void OnHyperlinkClick(object _, LinkLabelLinkClickedEventArgs __)
    {
      this.OnLinkActivated(_, __);
    }

    public void OnPanelPaintRelay(object _, PaintEventArgs __)
    {
      DrawPreview(_, __);
    }

    public void OnTimerTick9(object _, EventArgs __)
    {
      this.OnCenterChanged6(_, __);
    }

    public void OnDragDrop(object _, DragEventArgs __)
    {
      this.HandleDragDrop(_, __);
    }

    public void SetOptionStates(bool _, bool __, bool ___)
    {
      this.DrawFlagIndicator2(_, __, ___);
    }

    public void OnOpenHelpLink(object _, LinkLabelLinkClickedEventArgs __)
    {
      try
      {
        // Three outcomes: an empty URL or any exception shows the same message; a URL with the
        // expected prefix is handed to the shell; anything else is shown as text instead of being
        // launched.
        string helpUrl = HelpUrlProvider.GetHelpUrl();
        if (helpUrl != "")
        {
          // Only URLs starting with this string-table prefix are passed to Process.Start, which
          // opens them with the system's default handler.
          if (helpUrl.StartsWith(StringTable.GetCodePage(1364)) == true)
          {
            System.Diagnostics.Process.Start(helpUrl);
          }
          else
          {
            System.Windows.Forms.MessageBox.Show(helpUrl, StringTable.GetCodePage(1376));
          }
        }
        else
        {
          System.Windows.Forms.MessageBox.Show(StringTable.GetCodePage(1384), StringTable.GetCodePage(1376));
        }
      }
      catch (System.Exception)
      {
        // Any failure, including one from Process.Start, ends in the same message as an empty URL,
        // so no exception leaves this handler.
        System.Windows.Forms.MessageBox.Show(StringTable.GetCodePage(1384), StringTable.GetCodePage(1376));
      }
    }

    public void ClearPreview7()
    {
      this.ResetDrawingTables();
    }

    public void OnFormClosed3(object _, FormClosedEventArgs __)
    {
      this.HandleWindowClosed(_, __);
    }

    public void OnValidate(object _, EventArgs __)
    {
      this.OnPlotTypeChanged(_, __);
    }

    public void OnUndoClick2(object _, EventArgs __)
    {
      this.OnBlockNameChanged2(_, __);
    }

    public string[] GetLayoutNames6()
    {
      return this.GetOutputFormats();
    }

    public void OnRefreshClick6(object _, EventArgs __)
    {
      this.OnLayerCheckChanged(_, __);
    }

    /// <summary>
    /// Sets every entry in LayoutsCheckedList to Unchecked, one index at a time; an empty list does
    /// nothing.
    /// </summary>
    public void OnUncheckAllClick3(object _, EventArgs __)
    {
      for (var i= 0; i<= LayoutsCheckedList.Items.Count - 1; i++)
      {
        LayoutsCheckedList.SetItemCheckState(i, CheckState.Unchecked);
      }
    }

    public void OnDetailsClick2(object _, EventArgs __)
    {
      this.HandleSaveLayout(_, __);
    }

    public void OnPaintHeader(object _, PaintEventArgs __)
    {
      this.OnPreviewPanelPaint(_, __);
    }

    public void OnPickWindowClick(object _, EventArgs __)
    {
      // The form is hidden so the user can select objects in the drawing, then shown again after
      // the prompt returns.
      Visible = false;
      PromptSelectionOptions options = new PromptSelectionOptions();
      options.MessageForAdding = StringTable.GetCodePage(1176);
      // The filter is built from the current layout's name, limiting what the selection can pick
      // up.
      SelectionFilter filter = LayerFilterTools.RelayFilterBuild11(LayoutManager.Current.CurrentLayout);
      Editor editor = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Editor;
      // The whole prompt result, cancelled or not, is stored for later use; the status is not
      // checked here.
      PlotSettings2.SelectedEntities= editor.GetSelection( options, filter);
      Visible = true;
    }

    public void OnCloseClick(object _, EventArgs __)
    {
      this.Close();
    }

    public void OnPaintPreview4(object _, PaintEventArgs __)
    {
      this.PaintSecondaryPreview(_, __);
    }

    public void OnRowSelected2(object _, EventArgs __)
    {
      this.HandleSaveClick(_, __);
    }

    public void OnMoveUpRelay(object _, EventArgs __)
    {
      this.HandleMoveUp(_, __);
    }

    public void OnStyleChanged5(object _, EventArgs __)
    {
      this.OnEscapeKey(_, __);
    }

    public void OnMoveLeftClick(object _, EventArgs __)
    {
      this.OnUnitsChanged9(_, __);
    }

    public void OnPaintRedraw(object _, PaintEventArgs __)
    {
      this.RefreshPreview7();
    }

    public void DrawPreviewGrid()
    {
      // Skips drawing entirely when feature 1916 is enabled.
      if (
			StringTable.IsFeatureEnabled(1916) 
			)
      {
        return;
      }
      // Paints directly on the panel outside a Paint event, so the image lasts only until the
      // panel next repaints.
      var graphics= PreviewPanel.CreateGraphics();
      graphics.Clear(this.BackColor);
      // Five slots map one-to-one to the squares hit-tested in the click handlers; TipIndex must
      // lie in 0 to 4 or the highlight line throws.
      var brushes= new System.Drawing.Brush[5];
      for (var i= 0; i<= 4; i++)
      {
        brushes[i] = Brushes.LightSteelBlue;
      }
      // Only the selected square is drawn in DeepSkyBlue, all others in LightSteelBlue.
      brushes[this.TipIndex] = Brushes.DeepSkyBlue;
      graphics.FillRectangle(brushes[0], new Rectangle(0, 48, 15, 15));
      graphics.FillRectangle(brushes[1], new Rectangle(48, 48, 15, 15));
      graphics.FillRectangle(brushes[2], new Rectangle(0, 0, 15, 15));
      graphics.FillRectangle(brushes[3], new Rectangle(48, 0, 15, 15));
      graphics.FillRectangle(brushes[4], new Rectangle(24, 24, 15, 15));
      // The 50-pixel outline runs from 7 to 57 on each axis, through the middle of each 15-pixel
      // corner square, framing the four corners and the centre square.
      graphics.DrawRectangle(Pens.Green, new Rectangle(7, 7, 50, 50));
    }

    public void OnLayoutSelected(object _, EventArgs __)
    {
      this.OnBrowseLayoutClick(_, __);
    }

    public void OnWindowChanged3(object _, EventArgs __)
    {
      RefreshPreview7();
    }

    public void OnDrawingChanged(object _, EventArgs __)
    {
      UpdatePreviewThumbnail(_, __);
    }

    public void OnRotationChanged(object _, EventArgs __)
    {
      this.OnFilterChanged4(_, __);
    }
    #region

    /// <summary>
    /// Same read-only layer-table walk as GetLayerNames6, with the same null result for a table
    /// with no records.
    /// </summary>
    public string[] ReadLayerNames()
    {
      string[] layerNames  = null;
      int index  = -1;
      Document document = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
      Database database = document.Database;
      using (Transaction transaction = database.TransactionManager.StartTransaction())
      {
        LayerTable layerTable = (LayerTable)transaction.GetObject(database.LayerTableId, OpenMode.ForRead);
        foreach (ObjectId layerId in layerTable)
        {
          LayerTableRecord layer = (LayerTableRecord)transaction.GetObject(layerId, OpenMode.ForRead);
          index++;
          Array.Resize(ref layerNames, index + 1);
          layerNames[index] = layer.Name;
        }
      }
      return layerNames;
    }
    #endregion

    public void OnSaveAsClick(object _, EventArgs __)
    {
      this.OnCopyClicked2(_, __);
    }

    public void OnFileDrop2(object _, DragEventArgs __)
    {
      this.OnDropFiles3(_, __);
    }

    public void OnPrinterChanged(object _, EventArgs __)
    {
      this.OnCancelClick9(_, __);
    }

    public void OnQualityChanged3(object _, EventArgs __)
    {
      this.HandleTwentyNinthClick(_, __);
    }

    public void ResetLayout5()
    {
      this.LoadSettings();
    }

    public void OnAutoSizeChanged(object _, EventArgs __)
    {
      this.OnEditLayoutClick(_, __);
    }

    public void LoadCachedItems()
    {
      this.LoadItemsFromCache();
    }

    public void OnCustomScaleChanged3(object _, EventArgs __)
    {
      this.HandleExportClicked(_, __);
    }

    public void OnCenterPlotChanged(object _, EventArgs __)
    {
      this.OnPresetChanged(_, __);
    }

    public void LoadLayerNames()
    {
      this.InitializeLayoutList();
    }

    public void OnPlotAreaChanged4(object _, EventArgs __)
    {
      this.HandleFiftyEighthClick(_, __);
    }

    public void OnPenTableChanged4(object _, EventArgs __)
    {
      this.OnSheetSelectionChanged2(_, __);
    }

    public void OnPaintPenTable(object _, PaintEventArgs __)
    {
      this.HandlePaintThumbnail(_, __);
    }

    public void SaveSettings()
    {
      this.ResetLayoutFields();
    }

    /// <summary>
    /// Chains twice: OnUndoClick2 forwards again to OnBlockNameChanged2.
    /// </summary>
    public void OnUndoRelay(object _, EventArgs __)
    {
      this.OnUndoClick2(_, __);
    }

    public void OnPlotStyleChanged8(object _, EventArgs __)
    {
      this.OnOpenHelpFolderClicked(_, __);
    }

    public void OnToggleExpand2(object _, EventArgs __)
    {
      if (
			StringTable.IsFeatureEnabled(1920) 
			)
      {
        // isExpanded true switches to the compact layout: a 497-pixel list, narrower columns and
        // both group boxes shown.
        if (isExpanded)
        {
          isExpanded = false;
          this.ItemsListView.Size = new System.Drawing.Size(497, 319);
          this.expandButton.Location = new System.Drawing.Point(506, 328);
          this.ItemsListView.Columns[0].Width = 80;
          this.ItemsListView.Columns[1].Width = 180;
          this.expandButton.Image = QuickPlot.Properties.Resources.ExpandTrue;
          this.detailsGroup.Visible = true;
          this.optionsGroup.Visible = true;
        }
        else
        {
          // The wide layout gives the list 708 pixels and moves the button to 682 so it stays
          // beside the list, hiding the two groups to make room.
          isExpanded = true;
          this.ItemsListView.Size = new System.Drawing.Size(708, 319);
          this.expandButton.Location = new System.Drawing.Point(682, 328);
          this.ItemsListView.Columns[0].Width = 150;
          this.ItemsListView.Columns[1].Width = 320;
          this.expandButton.Image = QuickPlot.Properties.Resources.ExpandFalse;
          this.detailsGroup.Visible = false;
          this.optionsGroup.Visible = false;
        }
      }
    }

    public void OnPickBlockClick3(object __, EventArgs ___)
    {
      // Acts only when feature 1924 is enabled.
      if (
			StringTable.IsFeatureEnabled(1924) 
			)
      {
        // Hidden during the on-screen pick and shown again at the end, but only on this enabled
        // path.
        Visible = false;
        Document document = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
        Database database = document.Database;
        using (Transaction transaction = database.TransactionManager.StartTransaction())
        {
          // DXF group code 0 filters on entity type, so the prompt accepts only objects of the
          // type named in the string table.
          TypedValue[] filterValues = {new TypedValue(0, StringTable.GetCodePage(1198))};
          SelectionFilter filter = new SelectionFilter(filterValues);
          PromptSelectionResult result = document.Editor.GetSelection(filter);
          if (result.Status == PromptStatus.OK)
          {
            SelectionSet selection = result.Value;
            foreach (SelectedObject selected  in selection)
            {
              if (selected != null)
              {
                // Each picked object is cast straight to BlockReference; its BlockTableRecord id
                // then yields the definition name.
                BlockReference blockRef = (BlockReference)transaction.GetObject(selected.ObjectId, OpenMode.ForRead);
                if (blockRef != null)
                {
                  BlockTableRecord blockRecord = (BlockTableRecord)transaction.GetObject(blockRef.BlockTableRecord, OpenMode.ForRead);
                  // Overwritten on each pass, so with several blocks picked the text box ends up
                  // showing the last one in the selection set.
                  this.BlockNameTextBox.Text = blockRecord.Name;
                }
              }
            }
          }
        }
        // The transaction has only read and is disposed without Commit, which aborts it with no
        // change to the drawing.
        Visible = true;
      }
    }

    public void OnPlotFitChanged(object _, EventArgs __)
    {
      this.OnListRefreshRequested(_, __);
    }

    public void OnSelectAllRelay(object _, EventArgs __)
    {
      this.OnSelectAllClick9(_, __);
    }

    public void OnPlotOriginChanged(object _, EventArgs __)
    {
      this.HandleRecentFileClick(_, __);
    }

    public void OnKeepOnTopChanged2(object _, EventArgs __)
    {
      // Keeps the form's TopMost state equal to the checkbox.
      TopMost = this.TopMostCheck.Checked;
    }

    public void OnSupportLinkForward(object _, LinkLabelLinkClickedEventArgs __)
    {
      this.OnSupportLinkClicked9(_, __);
    }

    public void OnLayerCheckAll(object _, EventArgs __)
    {
      RefreshLayerCheckList();
    }

    public void OnFileDragDrop3(object _, DragEventArgs __)
    {
      this.OnListDragDrop2(_, __);
    }

    public void OnLayerFilterChanged(object _, EventArgs __)
    {
      this.OnCatalogChanged(_, __);
    }

    public void OnPreviewResize(object _, EventArgs __)
    {
      this.OnDuplicateClick(_, __);
    }

    public void OnAboutLinkClicked3(object _, LinkLabelLinkClickedEventArgs __)
    {
      this.RelayLinkAction(_, __);
    }

    public void OnLineWeightChanged(object _, EventArgs __)
    {
      RefreshLayerCheckList();
    }

    public void OnPreviewPanelClick(object _, EventArgs __)
    {
      // Same hit-test as OnPreviewClick9, but this one acts only when feature 1928 is enabled.
      if (
			StringTable.IsFeatureEnabled(1928) 
			)
      {
        var point= PreviewPanel.PointToClient(Control.MousePosition);
        if (point.X > 0 && point.X < 15 && point.Y > 48 && point.Y < 63)
        {
          this.TipIndex = 0;
        }
        else if (point.X > 48 && point.X < 63 && point.Y > 48 && point.Y < 63)
        {
          this.TipIndex = 1;
        }
        else if (point.X > 0 && point.X < 15 && point.Y > 0 && point.Y < 15)
        {
          this.TipIndex = 2;
        }
        else if (point.X > 48 && point.X < 63 && point.Y > 0 && point.Y < 15)
        {
          this.TipIndex = 3;
        }
        else if (point.X > 24 && point.X < 39 && point.Y > 24 && point.Y < 39)
        {
          this.TipIndex = 4;
        }
        this.RefreshPreview7();
      }
    }

    public void RedrawLayers()
    {
      this.RefreshDeviceList4();
    }

    public void OnDuplicateClick4(object _, EventArgs __)
    {
      this.OnMoveDownClick3(_, __);
    }

    public void OnHatchChanged2(object _, EventArgs __)
    {
      this.OnBrowseClick8(_, __);
    }

    public void ApplyFlagStates(bool _, bool __, bool ___)
    {
      this.OnFlagsRequested(_, __, ___);
    }

    public void OnColumnClickRelay(object _, EventArgs __)
    {
      this.OnColumnClick2(_, __);
    }

    public void OnEditLayoutClick(object _, EventArgs __)
    {
      this.OnViewSelected(_, __);
    }

    public void OnDockChanged(object _, EventArgs __)
    {
      this.RelayAdvance(_, __);
    }

    public void OnAbortPlot(object __, EventArgs ___)
    {
      // Clears the selection stored by OnPickWindowClick and sets IsPlotRunning, which RunPlot
      // reads to choose between showing and closing the form, before calling SaveSettings6.
      PlotSettings2.SelectedEntities= null;
      PlotSettings2.IsPlotRunning= true;
      this.SaveSettings6();
    }

    public void OnStopPlot(object __, EventArgs ___)
    {
      // Identical in effect to OnAbortPlot.
      PlotSettings2.SelectedEntities= null;
      PlotSettings2.IsPlotRunning= true;
      this.SaveSettings6();
    }

    public void OnDocLinkClicked( object _, LinkLabelLinkClickedEventArgs __)
    {
      this.OnHelpLinkClicked10( _,  __);
    }

    public void RunPlot()
    {
      // The form is hidden for the whole run and only reappears if IsPlotRunning is set once the
      // work is done.
      Visible = false;
      int savedValue= 0;
      // Saves the current value of the system variable named in the string table so it can be
      // restored after being forced to 0.
      savedValue= Convert.ToInt32(Autodesk.AutoCAD.ApplicationServices.Application.GetSystemVariable(StringTable.GetCodePage(1754)));
      Autodesk.AutoCAD.ApplicationServices.Application.SetSystemVariable(StringTable.GetCodePage(1754), 0);
      // These three calls run while the variable is 0; the order is kept so the restore follows
      // all of them.
      this.ReloadSettings8();
      this.RefreshDeviceList();
      this.SaveSettings13();
      // Restored before ViewportSettings is closed and before the form is shown or closed.
      Autodesk.AutoCAD.ApplicationServices.Application.SetSystemVariable(StringTable.GetCodePage(1754), savedValue);
      PlotSettings2.ViewportSettings.Close();
      // True keeps the dialog open for another run; false closes the form.
      if (PlotSettings2.IsPlotRunning)
      {
        Visible = true;
      }
      else
      {
        Close();
      }
    }

    public void OnWindowSetChanged(object _, EventArgs __)
    {
      this.OnOpenClicked(_, __);
    }

    public void OnEnableOptionsChanged(object _, EventArgs __)
    {
      // Both combos are usable only while PlotToFileCheckBox is checked and are disabled together
      // otherwise.
      this.ShadePlotCombo.Enabled = this.PlotToFileCheckBox.Checked;
      this.LocationComboBox.Enabled = this.PlotToFileCheckBox.Checked;
    }

    public void OnSelectionRelay(object _, EventArgs __)
    {
      this.HandleSelectionChange(_, __);
    }
  }
}
