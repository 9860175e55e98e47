/*
 * Event handlers and helpers for the plot settings dialog, most of which pass their sender and
 * arguments straight on to another member of the form. The handlers that do their own work tick
 * items in LayoutsCheckedList, read layer names from the active drawing, hide the dialog while the
 * user picks entities or a block in the editor, draw an anchor diagram, swap frame preview images,
 * and map LocationComboBox choices to output folders. Selections, output file names and plot jobs
 * are passed between handlers through values held on PlotSettings2. Prompt and label texts come
 * from StringTable, and several methods run only when a StringTable feature check passes.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.ApplicationServices;
using App.Registry;
using Dialogs2;
using LayerFiltering;
using PlotPaperSizes;
using Support;
namespace TextDecoding
{
	public partial class PlotSettingsForm : Form
	{
        /// <summary>
        /// Walks LayoutsCheckedList by index and sets every item to Unchecked; with an empty list
        /// the loop body never runs.
        /// </summary>
        public void UncheckAllLayouts(object sender, System.EventArgs e) {
            
			for (int aa = 0; aa <= LayoutsCheckedList.Items.Count - 1; aa++)
			{
				LayoutsCheckedList.SetItemCheckState(aa, CheckState.Unchecked);
			}
        }

        public void ReloadPreviewRelay()
        {
            
			ReloadPreview2();
        }

        /// <summary>
        /// Returns the name of each record in the active drawing's layer table, in the order the
        /// table enumerates them.
        /// </summary>
        public string[] GetLayerNames5()
        {

			// names stays null until the first record is read, so if the loop body never runs the
			// method returns null rather than an empty array.
			string[] names = null;
			// lastIndex marks the last filled slot; for three layers the array is resized to
			// lengths 1, 2 and 3, and names go into slots 0, 1 and 2.
			int lastIndex = -1;
			// Needs an active document; the layer table is read from MdiActiveDocument's database.
			Document mdiActiveDocument = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
			Database database = mdiActiveDocument.Database;
			// The transaction is only used for reading and is disposed without a commit.
			using (Transaction transaction = database.TransactionManager.StartTransaction())
			{
				LayerTable layerTable = (LayerTable)transaction.GetObject(database.LayerTableId, OpenMode.ForRead, false);
				foreach (ObjectId current in layerTable)
				{
					LayerTableRecord layerTableRecord = (LayerTableRecord)transaction.GetObject(current, OpenMode.ForRead, false);
					lastIndex++;
					Array.Resize<string>(ref names, lastIndex + 1);
					names[lastIndex] = layerTableRecord.Name;
				}
			}
			return names;
        }

		/// <summary>
		/// Rebuilds the layer check list, the same work OnSelectLayoutsClick does.
		/// </summary>
		public void OnRefreshLayoutsClick(object sender, System.EventArgs e) {
	            
			RefreshLayerCheckList();
        }

		public void OnSelectLayoutsClick(object sender, System.EventArgs e) {
			
			RefreshLayerCheckList();
        }

		/// <summary>
		/// Hides the dialog so the user can pick objects in the drawing editor, then shows it again
		/// once GetSelection returns.
		/// </summary>
		public void OnSelectEntitiesClick(object sender, System.EventArgs e) {
			this.Visible = false;
			PromptSelectionOptions selectionOptions = new PromptSelectionOptions();
			selectionOptions.MessageForAdding = StringTable.GetCodePage(1176);
			// The selection filter is built from the name of the current layout.
			SelectionFilter selectionFilter = LayerFilterTools.RelayFilterBuild11(LayoutManager.Current.CurrentLayout);
			Editor editor = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Editor;
			// The whole PromptSelectionResult is stored whatever its Status, so a cancelled pick
			// also replaces the earlier selection.
			PlotSettings2.SelectedEntities = editor.GetSelection(selectionOptions, selectionFilter);
			this.Visible = true;
        }

        public void OnApplyClick11(object sender, System.EventArgs e) {
			
			OnSelectionChanged3(sender, e);
        }

        /// <summary>
        /// Dropped files go to HandleFilesDropped, as they do in OnPathDropped.
        /// </summary>
        public void OnDragDropFiles(object sender, System.Windows.Forms.DragEventArgs e) {
			
			HandleFilesDropped(sender, e);
        }

        public void OnOkClick4(object sender, System.EventArgs e) {
			
			HandleSortReset2(sender, e);
        }

		public void OnHelpLinkClicked11(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			
			OnWebLinkClicked2(sender, e);
        }

        public void OnBrowseFileClick(object sender, System.EventArgs e) {
			
			HandleListDoubleClick(sender, e);
        }

        public void OnBrowseFolderClick4(object sender, System.EventArgs e) {
			
			UpdateOutputLocation(sender, e);
			
        }

        public void OnLayoutSelectionChanged3(object sender, System.EventArgs e) {
			
			HandleEleventhClick(sender, e);
        }

        public void ResetToDefaults()
        {
            
			RefreshSelectionState();
        }

        public void LoadSettings7()
        {
            
			ResetView4();
        }

        /// <summary>
        /// Reaches RelayUpdate through OnPreviewRequested2.
        /// </summary>
        public void OnPreviewClick5(object sender, System.EventArgs e) {
			
			OnPreviewRequested2(sender, e);
        }

        /// <summary>
        /// Clears the list before adding, so a repeated call does not duplicate entries; items are
        /// added in the order GetTemplateNames returns them.
        /// </summary>
        public void PopulateLayouts()
        {
			LayoutsCheckedList.Items.Clear();
			string[] templateNames = GetTemplateNames();
			for (int i = 0; i <= templateNames.Length - 1; i++)
			{
				LayoutsCheckedList.Items.Add(templateNames[i]);
			}
        }

        public void OnFormShown6(object sender, System.EventArgs e) {
			
			OnNewTabClick(sender, e);
        }

        public string[] GetLayoutNames3()
        {

			return GetRecentNames();
        }

        /// <summary>
        /// Converts value through PlotPaperCatalog.MediaNameRoute33 and stores the result in
        /// PlotJobs. Any exception is swallowed and reported as false; if the conversion throws,
        /// the assignment is skipped.
        /// </summary>
        public bool TrySetPlotValue(string value)
        {

			try
			{
				PlotSettings2.PlotJobs = PlotPaperCatalog.MediaNameRoute33(value);
				return true;
			}
			catch (Exception)
			{
			}
			return false;
        }

		/// <summary>
		/// LinkVisited is reset so the link keeps its unvisited colour, then the label text is
		/// started as a process, so that text must be something the shell can open.
		/// </summary>
		public void OnWebLinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
	            
			HelpLinkLabel.LinkVisited = false;
			System.Diagnostics.Process.Start(HelpLinkLabel.Text);
        }

        public void OnCloseClick7(object sender, System.EventArgs e) {
			
			RelayEnter(sender, e);
        }

        public void ResetSelection()
        {
            
			InitializeDocumentState();
        }

		public void OnDetailsLinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			
			OnHelpLinkClicked2(sender, e);
        }

        public void OnOptionsChanged3(object sender, System.EventArgs e) {
			
			HandleThirdClick(sender, e);
        }

		public void OnFormLoad6(object sender, System.EventArgs e) {
			
			LoadSettings();
        }

        public void OnBlockNameChanged(object sender, System.EventArgs e) {
			
			OnModeLabelsUpdate(sender, e);
        }

        public void OnPlotTypeChanged2(object sender, System.EventArgs e) {
			
			OnRemoveClicked2(sender, e);
        }

        public string[] GetStyleNames4()
        {

			return GetPlotStyleNames2();
        }

        public void OnLayoutChecked2(object sender, System.EventArgs e) {
			
			HandleFilterChanged5(sender, e);
        }

        public void OnModeSelected(object sender, System.EventArgs e) {
			
			OnModeIndexChanged(sender, e);
        }

        public void OnDragDropPath(object sender, System.Windows.Forms.DragEventArgs e) {
			
			OnDragDropFiles2(sender, e);
        }

		/// <summary>
		/// The scale input and its label are enabled or disabled together, following EnableScale.
		/// </summary>
		public void OnCustomScaleCheckedChanged(object sender, System.EventArgs e) {
			
			ScaleNumeric.Enabled = EnableScale.Checked;
			ScaleLabel.Enabled = EnableScale.Checked;
        }

        public void RedrawPreview()
        {
            
			ReleaseFileHandles();
        }

        public void OnPanelResized2(object sender, System.EventArgs e) {
			
			OnNoOpEvent(sender, e);
        }

        /// <summary>
        /// Passes the three flags unchanged to DrawStatusIcon.
        /// </summary>
        public void SetPreviewOptions(bool suppressed, bool silentMode, bool closing)
        {
			DrawStatusIcon(suppressed, silentMode, closing);
        }

		public void OnStatusChanged3(object sender, System.EventArgs e) {
			
			OnMoveUp2(sender, e);
        }

        public string[] GetDeviceNames2()
        {

			return GetSelectedNames();
        }

        public void OnSelectAllClick11(object sender, System.EventArgs e) {
			
			HandleBackClick2(sender, e);
        }

        public void OnLayoutActivated(object sender, System.EventArgs e) {
			
			OnCancelClicked7(sender, e);
        }

		/// <summary>
		/// Index 0 selects one pair of title and description texts; any other index, including -1
		/// when nothing is selected, selects the second pair.
		/// </summary>
		public void OnModeComboChanged2(object sender, System.EventArgs e) {
	            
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

        public void OnSaveSettingsClick(object sender, System.EventArgs e) {
			
			OnSortColumnClick2(sender, e);
        }

		public void OnHelpClick10(object sender, System.EventArgs e) {
			
			OnOffsetChanged7(sender, e);
        }

        public void OnSheetSelected(object sender, System.EventArgs e) {
			
			OnDetailsClick6(sender, e);
        }

		public void OnViewportSelected(object sender, System.EventArgs e) {
			
			OnPageTwoLoad(sender, e);
        }

		public void OnDetailsClick5(object sender, System.EventArgs e) {
			
			TogglePreviewPanelSize(sender, e);
        }

		public void OnTimerTick8(object sender, System.EventArgs e) {
			
			OnQualityChanged4(sender, e);
        }

		public void OnMenuClick2(object sender, System.EventArgs e) {
			
			OnLayerChanged3(sender, e);
        }

		public void OnValueChanged(object sender, System.EventArgs e) {
			
			OnThemeChanged2(sender, e);
        }

        public void OnFocusLeave(object sender, System.EventArgs e) {
			
			OnOpenStyleFileClick(sender, e);
        }

		/// <summary>
		/// The paint arguments are not used; RefreshPreview7 is called instead.
		/// </summary>
		public void OnPreviewPaint11(object sender, System.Windows.Forms.PaintEventArgs e) {
			
			RefreshPreview7();
        }

        public void OnEnterKey(object sender, System.EventArgs e) {
			
			OnHiddenToggled(sender, e);
        }

		public void OnEscapeKey(object sender, System.EventArgs e) {
			
			OnPrimarySourceToggled(sender, e);
		}

        public void OnSelectionDone(object sender, System.EventArgs e) {
			
			ActivateRow(sender, e);
        }

		public void OnLinkLabelClicked2(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			
			RelayLinkLaunch(sender, e);
        }

        public void HandleActivation(object sender, System.EventArgs e) {
			
			HandleOptionChanged2(sender, e);
        }

        /// <summary>
        /// Has an empty body, so subscribing it to an event has no effect.
        /// </summary>
        public void OnIdle2(object sender, System.EventArgs e) {
        }

		public void OnCancelSelection(object sender, System.EventArgs e) {
			
			OnMarginChanged10(sender, e);
        }

        public void HandleFormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
			OnSelectionFormClosed(sender, e);
        }

		public void HandleDropFiles2(object sender, System.Windows.Forms.DragEventArgs e) {
			
			OnFilesDragEnter(sender, e);
        }

		public void OnBrowseClick8(object sender, System.EventArgs e) {
			
			HandleExpandClick(sender, e);
        }

        public void ResetLayouts()
        {
            
			UpdateLayerCheckState();
        }

		/// <summary>
		/// Prepares SourceFileDialog for multiple selection, with its filter text taken from
		/// StringTable. RestoreDirectory makes the dialog put the process's current directory back
		/// after it closes.
		/// </summary>
		public void OnBrowseFileOpening(object sender, System.EventArgs e) {
			
			SourceFileDialog.InitialDirectory = "";
			SourceFileDialog.Filter = StringTable.GetCodePage(1578);
			SourceFileDialog.FilterIndex = 0;
			SourceFileDialog.RestoreDirectory = true;
			SourceFileDialog.Multiselect = true;
        }

		public void ApplyOptions(bool suppressed, bool silentMode, bool closing)
		{
			ApplyCheckStates3(suppressed, silentMode, closing);
		}

        public void OnPathDropped(object sender, System.Windows.Forms.DragEventArgs e) {
			
			HandleFilesDropped(sender, e);
        }

        public void OnPreviewRequested2(object sender, System.EventArgs e) {
			
			RelayUpdate(sender, e);
        }

        public void OnPenTableSelected(object sender, System.EventArgs e) {
			
			OnPenTableChanged6(sender, e);
        }

        /// <summary>
        /// Same steps as OnSelectEntitiesClick: hide, pick with a filter built from the current
        /// layout, store the result, show again.
        /// </summary>
        public void OnSelectWindowClick(object sender, System.EventArgs e) {
	            
			this.Visible = false;
			PromptSelectionOptions selectionOptions = new PromptSelectionOptions();
			selectionOptions.MessageForAdding = StringTable.GetCodePage(1176);
			SelectionFilter selectionFilter = LayerFilterTools.RelayFilterBuild11(LayoutManager.Current.CurrentLayout);
			Editor editor = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Editor;
			PlotSettings2.SelectedEntities = editor.GetSelection(selectionOptions, selectionFilter);
			this.Visible = true;
        }

        public string[] GetPaperNames()
        {

			return GetRecentFiles();
        }

        public void OnLayoutsChanged(object sender, System.EventArgs e) {
			
			HandleCopyPathClick(sender, e);
        }

        public void OnDevicesLoaded(object sender, System.EventArgs e) {
			
			HandleDownClick(sender, e);
        }

		/// <summary>
		/// Drops the stored selection when the form closes, so a later dialog does not start with a
		/// stale result.
		/// </summary>
		public void ClearSelectionOnClose2(object sender, System.Windows.Forms.FormClosedEventArgs e) {
			PlotSettings2.SelectedEntities = null;
        }

        /// <summary>
        /// Ends in OnCloseClicked, as OnPlotCancelled does.
        /// </summary>
        public void OnCloseRequest(object sender, System.EventArgs e) {
			
			OnCloseClicked(sender, e);
        }

        public void OnLayoutsRefresh(object sender, System.EventArgs e) {
			
			OnBackgroundPlotChanged(sender, e);
        }

        /// <summary>
        /// Maps the location choice to a folder shown in StatusLabel2, and does nothing at all
        /// unless feature 1932 is enabled. Index 0 means no folder and hides the label, index 1 is
        /// the Personal folder, 2 is the desktop, 3 opens a folder browser and 4 opens
        /// PathPickerForm.
        /// </summary>
        public void OnLocationSelectionChanged(object sender, System.EventArgs e) {
	            
			if (StringTable.IsFeatureEnabled(1932))
			{
				// The label is visible for every index except 0.
				StatusLabel2.Visible = LocationComboBox.SelectedIndex != 0;
				string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
				string folderPath2 = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
				if (LocationComboBox.SelectedIndex == 0)
				{
					StatusLabel2.Text = string.Empty;
				}
				else
				{
					if (LocationComboBox.SelectedIndex == 1)
					{
						StatusLabel2.Text = folderPath;
					}
					else
					{
						if (LocationComboBox.SelectedIndex == 2)
						{
							StatusLabel2.Text = folderPath2;
						}
						else
						{
							if (LocationComboBox.SelectedIndex == 3)
							{
								// A sender whose ToString() matches this StringTable text skips
								// the dialogs, so the index can be set in code without prompting
								// the user.
								if (sender.ToString() != StringTable.GetCodePage(1124))
								{
									if (FolderBrowser.ShowDialog() == DialogResult.OK)
									{
										// Trailing backslashes are trimmed so that, for example, a
										// chosen "C:\Out\" is stored as "C:\Out" and can match the
										// special-folder paths compared below.
										StatusLabel2.Text = FolderBrowser.SelectedPath.TrimEnd(new char[] { '\\' });
									}
									// Runs even when the browser is cancelled, so the label's
									// existing text is mapped back to a combo index: Personal
									// becomes 1, desktop 2, empty 0, and text containing the
									// StringTable string becomes 4.
									if (StatusLabel2.Text == folderPath)
									{
										LocationComboBox.SelectedIndex = 1;
									}
									else
									{
										if (StatusLabel2.Text == folderPath2)
										{
											LocationComboBox.SelectedIndex = 2;
										}
										else
										{
											if (StatusLabel2.Text == string.Empty)
											{
												LocationComboBox.SelectedIndex = 0;
											}
											else
											{
												if (StatusLabel2.Text.IndexOf(StringTable.GetCodePage(1144)) != -1)
												{
													LocationComboBox.SelectedIndex = 4;
												}
											}
										}
									}
								}
							}
							else
							{
								if (LocationComboBox.SelectedIndex == 4)
								{
									if (sender.ToString() != StringTable.GetCodePage(1124))
									{
										// The label shows OutputFileName before the modal picker
										// opens and is read again afterwards, so any change made
										// to it while the picker is open is shown.
										StatusLabel2.Text = PlotSettings2.OutputFileName;
										PathPickerForm pathPicker = new PathPickerForm();
										Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(pathPicker);
										StatusLabel2.Text = PlotSettings2.OutputFileName;
									}
								}
							}
						}
					}
				}
			}

        }

        /// <summary>
        /// First hop of the chain that OnSelectionFinished and OnSelectionDone reach; it ends in
        /// OnRowActivated.
        /// </summary>
        public void ActivateRow(object sender, System.EventArgs e) {
			
			OnRowActivated(sender, e);
        }

        public void OnLayoutListClick(object sender, System.EventArgs e) {
			
			OnCancelClick(sender, e);
        }

		/// <summary>
		/// Only runs when feature 1936 is off. It hides the dialog, lets the user pick entities of
		/// one type, and writes the block definition name of each picked reference into
		/// BlockNameTextBox.
		/// </summary>
		public void OnPickBlockClick(object sender, System.EventArgs e) {
	            
			if (!StringTable.IsFeatureEnabled(1936))
			{
			this.Visible = false;
			Document mdiActiveDocument = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
			Database database = mdiActiveDocument.Database;
			using (Transaction transaction = database.TransactionManager.StartTransaction())
			{
				// DXF group code 0 filters by entity type name, with the type taken from
				// StringTable.
				TypedValue[] filterList = new TypedValue[]
				{
					new TypedValue(0, StringTable.GetCodePage(1198))
				};
				SelectionFilter selectionFilter = new SelectionFilter(filterList);
				PromptSelectionResult selection = mdiActiveDocument.Editor.GetSelection(selectionFilter);
				// A cancelled or empty pick leaves BlockNameTextBox unchanged.
				if (selection.Status == PromptStatus.OK)
				{
					SelectionSet value = selection.Value;
					// The text box is overwritten for each selected reference, so with several
					// picked the last one enumerated wins.
					foreach (SelectedObject selectedObject in value)
					{
						if (selectedObject != null)
						{
							// The direct cast expects each picked object to be a BlockReference;
							// the null check after it only catches a null result.
							BlockReference blockReference = (BlockReference)transaction.GetObject(selectedObject.ObjectId, OpenMode.ForRead, false);
							if (blockReference != null)
							{
								// Opens the block's definition record for reading to get its name;
								// the transaction is never committed because nothing is changed.
								BlockTableRecord blockTableRecord = (BlockTableRecord)transaction.GetObject(blockReference.BlockTableRecord, OpenMode.ForRead, false);
								BlockNameTextBox.Text = blockTableRecord.Name;
							}
						}
					}
				}
			}

			this.Visible = true;
			}
        }

		/// <summary>
		/// Clears the stored selection and sets IsPlotRunning before SaveSettings6 runs, so
		/// SaveSettings6 sees both values.
		/// </summary>
		public void OnResetSelectionClick(object sender, System.EventArgs e) {
			
			PlotSettings2.SelectedEntities = null;
			PlotSettings2.IsPlotRunning = true;
			SaveSettings6();
        }

        public void OnLayoutItemClick(object sender, System.EventArgs e) {
			
			OnExitClick3(sender, e);
        }

		public void OnOverrideClick(object sender, System.EventArgs e) {
			
			OnPreviewOptionChanged(sender, e);
        }

        public void OnPanelPaint3(object sender, System.Windows.Forms.PaintEventArgs e) {
			
			HandlePanelPaint(sender, e);
        }

		public void OnSheetsChanged(object sender, System.EventArgs e) {
			
			OnDefaultsChanged(sender, e);
        }

        public void OnTabChanged2(object sender, System.EventArgs e) {
			
			OnOrientationChanged5(sender, e);
        }

        /// <summary>
        /// Sets SourceFileDialog up in exactly the same way as OnBrowseFileOpening.
        /// </summary>
        public void OnFileDialogPrepare(object sender, System.EventArgs e) {
			
			SourceFileDialog.InitialDirectory = "";
			SourceFileDialog.Filter = StringTable.GetCodePage(1578);
			SourceFileDialog.FilterIndex = 0;
			SourceFileDialog.RestoreDirectory = true;
			SourceFileDialog.Multiselect = true;
        }

        public void OnDrawingChanged2(object sender, System.EventArgs e) {
			
			RelayRemove(sender, e);
        }

        public void OnScaleFitClick(object sender, System.EventArgs e) {
			
			OnSelectAllClicked(sender, e);
        }

        public string[] GetPageNames()
        {

			return GetAllFileNames();
        }

        /// <summary>
        /// Reaches OnOkClick2 through OnExportRequested2.
        /// </summary>
        public void OnExportClick16(object sender, System.EventArgs e) {
			
			OnExportRequested2(sender, e);
        }

        public void OnExportRequested2(object sender, System.EventArgs e) {
			
			OnOkClick2(sender, e);
        }

        public void OnPlotStarted(object sender, System.EventArgs e) {
			
			OnOutputFolderChanged(sender, e);
        }

        public void OnPlotCancelled(object sender, System.EventArgs e) {
			
			OnCloseClicked(sender, e);
        }

		public void OnPlotFailed(object sender, System.EventArgs e) {
			
			OnOkClick3(sender, e);
        }

		public void OnPreviewUpdated(object sender, System.EventArgs e) {
			
			RelayStartup(sender, e);
        }

        public void OnSettingsReset(object sender, System.EventArgs e) {
			
			InitializeDefaults2(sender, e);
        }

        /// <summary>
        /// Only runs when feature 1940 is off. It clears PreviewPanel to the form's back colour and
        /// draws five 15-pixel squares: 0 bottom-left, 1 bottom-right, 2 top-left, 3 top-right and
        /// 4 centre.
        /// </summary>
        public void DrawAnchorPreview()
        {
			if (!StringTable.IsFeatureEnabled(1940))
			{
				// Drawn through CreateGraphics rather than inside a paint event, so the next
				// repaint of the panel erases it.
				Graphics graphics = PreviewPanel.CreateGraphics();
				graphics.Clear(base.BackColor);
				Brush[] brushes = new Brush[5];
				for (int i = 0; i <= 4; i++)
				{
					brushes[i] = Brushes.LightSteelBlue;
				}
				// TipIndex picks the highlighted square and must be 0 to 4, or indexing brushes
				// throws; for example, TipIndex 2 colours the top-left square DeepSkyBlue.
				brushes[TipIndex] = Brushes.DeepSkyBlue;
				graphics.FillRectangle(brushes[0], new Rectangle(0, 48, 15, 15));
				graphics.FillRectangle(brushes[1], new Rectangle(48, 48, 15, 15));
				graphics.FillRectangle(brushes[2], new Rectangle(0, 0, 15, 15));
				graphics.FillRectangle(brushes[3], new Rectangle(48, 0, 15, 15));
				graphics.FillRectangle(brushes[4], new Rectangle(24, 24, 15, 15));
				// The 50-pixel outline runs from (7,7) to (57,57), through the middle of each
				// corner square, which spans 0 to 15 on each axis at the top-left.
				graphics.DrawRectangle(Pens.Green, new Rectangle(7, 7, 50, 50));
			}
        }

        /// <summary>
        /// Only runs when feature 1944 is off. The image comes from six cases: MultiFrameCheck
        /// picks multi- or one-frame, and the radios pick model space, current layout, or all
        /// layouts when neither is checked.
        /// </summary>
        public void UpdatePreviewImage2(object sender, System.EventArgs e) {
	            
			if (!StringTable.IsFeatureEnabled(1944))
			{
			if (MultiFrameCheck.Checked)
			{

				if (ModelSpaceRadio.Checked)
					FramePreview.Image = QuickPlot.Properties.Resources.SpaceModelMultiFrame;
				
				else if (CurrentLayoutRadio.Checked)
					FramePreview.Image = QuickPlot.Properties.Resources.SpaceLayoutMultiFrame;
				
				else
					FramePreview.Image = QuickPlot.Properties.Resources.SpaceAllMultiFrame;
				
			}
			else
			{
				
				if (ModelSpaceRadio.Checked)
					FramePreview.Image = QuickPlot.Properties.Resources.SpaceModelOneFrame;
				
				else if (CurrentLayoutRadio.Checked)
					FramePreview.Image = QuickPlot.Properties.Resources.SpaceLayoutOneFrame;
				
				else
					FramePreview.Image = QuickPlot.Properties.Resources.SpaceAllOneFrame;
				
			}
			// For any choice other than model space, DefaultMediaRadio is forced on and AutoSaveCheck is
			// forced off. This runs after the image is set.
			if (!ModelSpaceRadio.Checked)
			{
				DefaultMediaRadio.Checked = true;
				AutoSaveCheck.Checked = false;
			}
			}
        }

        public void OnHelpRequested4(object sender, System.EventArgs e) {
			
			OnOpenHelpFolderClicked(sender, e);
        }

		public void OnAboutClick3(object sender, System.EventArgs e) {
	            
			OnDocumentChanged(sender, e);
        }

        /// <summary>
        /// Queues a StringTable command on the active document's command line. The arguments
        /// activate the document, do not wrap up an inactive document, and do not echo the command,
        /// which runs once control returns to AutoCAD.
        /// </summary>
        public void OnRunCommandClick2(object sender, System.EventArgs e) {
			 
			Document mdiActiveDocument = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
			mdiActiveDocument.SendStringToExecute(StringTable.GetCodePage(1290), true, false, false);
        }

		public void OnOpenOutputClick(object sender, System.EventArgs e) {
			
			OnDuplicateClick2(sender, e);
        }

        /// <summary>
        /// Goes through OnSelectionDone and ActivateRow before reaching OnRowActivated.
        /// </summary>
        public void OnSelectionFinished(object sender, System.EventArgs e) {
			
			OnSelectionDone(sender, e);
        }

        public void OnClearClick6(object sender, System.EventArgs e) {
			
			OnPauseClick(sender, e);
        }

        public void OnUndoClick(object sender, System.EventArgs e) {
			
			OnResumeClick(sender, e);
        }

        public void OnLayoutRenamed(object sender, System.EventArgs e) {
			
			OnStartClicked(sender, e);
        }

		public void OnFontSelected(object sender, System.EventArgs e) {
			
			HandleLoadPreviewClick(sender, e);
        }

        public void ResetPreview2()
        {
            
			RefreshView();
        }

        public void HandleDragDrop3(object sender, System.Windows.Forms.DragEventArgs e) {
	            
			OnPanelDrop(sender, e);
        }

        /// <summary>
        /// Goes through HandleDragDrop3 to OnPanelDrop.
        /// </summary>
        public void OnFolderDropped(object sender, System.Windows.Forms.DragEventArgs e) {
	            
			HandleDragDrop3(sender, e);
        }

        public void OnPaperChanged3(object sender, System.EventArgs e) {
			
			HandleDeleteClick(sender, e);
        }

        public void OnViewClick(object sender, System.EventArgs e) {
			
			OnBatchClick(sender, e);
        }

        /// <summary>
        /// Only runs when feature 1948 is enabled. It fills TypeComboBox and LanguageCombo from two
        /// PlotPaperCatalog arrays, with BeginUpdate and EndUpdate wrapped around each so a combo
        /// does not redraw per item.
        /// </summary>
        public void PopulateDeviceAndStyleLists()
        {

			if (StringTable.IsFeatureEnabled(1948))
			{
				TypeComboBox.BeginUpdate();
				string[] array = PlotPaperCatalog.PlotOptionRoute81();
				// Items are appended without clearing, so a second call adds the same entries
				// again.
				for (int i = 0; i < array.Length; i++)
				{
					string value = array[i];
					TypeComboBox.Items.Add(value);
				}
				TypeComboBox.EndUpdate();
				LanguageCombo.BeginUpdate();
				array = PlotPaperCatalog.PlotOptionRoute42();
				for (int i = 0; i < array.Length; i++)
				{
					string value = array[i];
					LanguageCombo.Items.Add(value);
				}
				LanguageCombo.EndUpdate();
			}
        }

        public void UpdateButtons()
        {
            
			RefreshLayoutState();
        }

        public void OnViewSelected(object sender, System.EventArgs e) {
	            
			OnApplyClick12(sender, e);
        }

        public void OnScaleSelected(object sender, System.EventArgs e) {
	            
			UpdateScaleInputs(sender, e);
        }

		/// <summary>
		/// Also the target of OnOverrideClick; both end in OnStatusUpdate.
		/// </summary>
		public void OnPreviewOptionChanged(object sender, System.EventArgs e) {
			
			OnStatusUpdate(sender, e);
        }
    }
}
