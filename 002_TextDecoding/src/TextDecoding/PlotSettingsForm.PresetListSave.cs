/*
 * Event handlers and small helpers for the plot settings form; most members forward their sender
 * and event arguments unchanged to another handler on the same form. The members that do work
 * themselves fall into a few groups. Some enable or disable controls from checkbox states. Others
 * draw a five-square preview on PreviewPanel, switch the item list between a wide and a narrow
 * layout, or read layer names from the active AutoCAD drawing. One keeps ModeComboBox in step with
 * App.Registry.PlotSettings2.PlotFileList around a modal dialog, and two open help or update
 * links. Several bodies run only when Support.StringTable.IsFeatureEnabled returns the expected
 * value for a numeric id.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
namespace TextDecoding
{
	public partial class PlotSettingsForm : Form
	{

		/// <summary>
		/// Draws straight onto PreviewPanel through CreateGraphics and returns at once when feature
		/// 1484 is enabled. Four 15x15 squares sit in the corners of a 63x63 area, with index 0
		/// bottom-left, 1 bottom-right, 2 top-left and 3 top-right; index 4 is the centre square at
		/// (24,24). A green 50x50 outline from (7,7) runs through the squares. Every square is
		/// LightSteelBlue except the one at TipIndex; for example, TipIndex 3 paints the top-right
		/// square DeepSkyBlue.
		/// </summary>
		public void RedrawPreviewGrid()
		{
			if (Support.StringTable.IsFeatureEnabled(1484))
			{
				return;
			}
			Graphics g = PreviewPanel.CreateGraphics();
			g.Clear(base.BackColor);
			Brush[] brushes = new Brush[5];
			for (int i = 0; i <= 4; i++)
			{
				brushes[i] = Brushes.LightSteelBlue;
			}
			// TipIndex must be 0 to 4, or indexing the five-element array throws
			// IndexOutOfRangeException.
			brushes[TipIndex] = Brushes.DeepSkyBlue;
			g.FillRectangle(brushes[0], new Rectangle(0, 48, 15, 15));
			g.FillRectangle(brushes[1], new Rectangle(48, 48, 15, 15));
			g.FillRectangle(brushes[2], new Rectangle(0, 0, 15, 15));
			g.FillRectangle(brushes[3], new Rectangle(48, 0, 15, 15));
			g.FillRectangle(brushes[4], new Rectangle(24, 24, 15, 15));
			g.DrawRectangle(Pens.Green, new Rectangle(7, 7, 50, 50));
		}

		/// <summary>
		/// Forwards to OnRenameClick4 with the same sender and arguments; most handlers below
		/// follow this same one-call pattern.
		/// </summary>
		public void OnRenameRequested(object e, EventArgs z)
		{
			this.OnRenameClick4(e, z);
		}

		/// <summary>
		/// Has no body, so the event wired to it has no effect.
		/// </summary>
		public void OnIdle3(object e, EventArgs z)
		{
		}

		public void OnCloseClick5(object e, EventArgs z)
		{
			this.HandleDefaultsClick4(e, z);
		}

		public void OnApplyClick17(object e, EventArgs z)
		{
			this.HandleFilterClick2(e, z);
		}

		/// <summary>
		/// PlotPaperSpaceCheck is enabled when AutoCheckBox or AlternateSourceCheck is checked.
		/// BlockNameTextBox and BrowseButton also need PlotPaperSpaceCheck checked. For example,
		/// Auto checked and PlotPaperSpace unchecked enables only the checkbox; with both source
		/// boxes unchecked, all three are disabled whatever PlotPaperSpaceCheck holds.
		/// </summary>
		public void UpdateControlsEnabled(object e, EventArgs z)
		{
			this.PlotPaperSpaceCheck.Enabled = this.AutoCheckBox.Checked ||
			                           this.AlternateSourceCheck.Checked;
			this.BlockNameTextBox.Enabled = System.Convert.ToBoolean((this.AutoCheckBox.Checked ||
			                                                           this.AlternateSourceCheck.Checked) &&
			                                                          this.PlotPaperSpaceCheck.Checked);

			this.BrowseButton.Enabled = System.Convert.ToBoolean((this.AutoCheckBox.Checked ||
			                                                       this.AlternateSourceCheck.Checked) &&
			                                                      this.PlotPaperSpaceCheck.Checked);
		}

		public void OnDragDropFiles2(object e, DragEventArgs z)
		{this.OnItemDragDrop(e,z);}

		/// <summary>
		/// Only the unchecking of AutoDefaultCheck acts, forcing PrimaryCheckBox on; checking it
		/// leaves PrimaryCheckBox as it is.
		/// </summary>
		public void OnAutoCheckChanged(object e, EventArgs z)
		{
			if (!this.AutoDefaultCheck.Checked)
			{
				this.PrimaryCheckBox.Checked = true;
			}
		}

		public void OnBrowseClick16(object e, EventArgs z)
		{
			this.OnPenTableRequested(e, z);
		}

		/// <summary>
		/// A ListView with an ItemListViewItemSorter assigned re-sorts its items, so the sorter is
		/// cleared first to keep the order the mover produces.
		/// </summary>
		public void ResetListSorter(object e, EventArgs z)
		{
			this.ItemsListView.ListViewItemSorter = null;
			ListViewReordering.ListViewItemMover.RelayToShiftSelectionC(this.ItemsListView);
		}

		/// <summary>
		/// LoadSettings is reached from here, from OnWindowLoadClick and from OnLoadSettingsClick.
		/// </summary>
		public void ReloadSettings2()
		{
			LoadSettings();
		}

		/// <summary>
		/// Passes the list to the mover without clearing ItemListViewItemSorter, unlike
		/// ResetListSorter.
		/// </summary>
		public void OnSortClick3(object e, EventArgs z)
		{
			ListViewReordering.ListViewItemMover.RelayToRemoveSelectionAF(this.ItemsListView);
		}

		public void OnPreviewClick10(object e, EventArgs z)
		{
			this.OnRemoveClick5(e, z);
		}

		public void ResetView5()
		{
			this.LoadDefaults();
		}

		public void OnPrintClick5(object e, EventArgs z)
		{
			this.HandleFormatChanged2(e, z);
		}

		/// <summary>
		/// The help address is the help root with a string-table entry appended, opened through
		/// Process.Start.
		/// </summary>
		public void OnHelpLinkClick(object e, EventArgs z)
		{
			Process.Start(HelpSupport.HelpLocator.GetHelpRoot() + Support.StringTable.GetCodePage(1214));
		}

		/// <summary>
		/// CheckForUpdate decides the outcome. An empty result shows the fallback message (entry
		/// 1384). A result starting with the entry-1364 prefix is opened with Process.Start. Any
		/// other text is shown itself in a message box. An exception from any step also shows the
		/// fallback message, so the user sees the same thing for an empty result and for a failure.
		/// </summary>
		public void OnLinkClicked6(object e, LinkLabelLinkClickedEventArgs z)
		{
			try
			{
				string str = HelpLinks.HelpUrlProvider.CheckForUpdate();
				if (str != "")
				{
					if (str.StartsWith(Support.StringTable.GetCodePage(1364)))
					{
						Process.Start(str);
					}
					else
					{
						MessageBox.Show(str, Support.StringTable.GetCodePage(1376));
					}
				}
				else
				{
					MessageBox.Show(Support.StringTable.GetCodePage(1384), Support.StringTable.GetCodePage(1376));
				}
			}
			catch (Exception)
			{
				MessageBox.Show(Support.StringTable.GetCodePage(1384), Support.StringTable.GetCodePage(1376));
			}
		}

		/// <summary>
		/// Goes through OnSaveAsClick3, which forwards again to OnSortChanged.
		/// </summary>
		public void OnResizeClick(object e, EventArgs z)
		{
			this.OnSaveAsClick3(e, z);
		}

		public void ClearPlotList()
		{
			this.RebuildFileIndex();
		}

		public void OnStartClick(object e, EventArgs z)
		{
			this.OnPaperSizeChanged16(e, z);
		}

		public void OnDropFiles4(object e, DragEventArgs z)
		{
			this.OnItemDrop(e, z);
		}

		public void OnScaleChanged4(object e, EventArgs z)
		{
			this.HandleSaveAsClick2(e, z);
		}

		public void OnRotateChanged(object e, EventArgs z)
		{
			this.OnFormShown(e, z);
		}

		public void OnIdleTick3(object e, EventArgs z)
		{
		}

		public string[] GetLayerNames3()
		{
			return this.GetCheckedNames();
		}

		/// <summary>
		/// ShadePlotCombo and LocationComboBox are usable only while PlotToFileCheckBox is checked;
		/// UpdateDependentOptions applies the same rule.
		/// </summary>
		public void UpdateOptionState(object e, EventArgs z)
		{
			this.ShadePlotCombo.Enabled = this.PlotToFileCheckBox.Checked;
			this.LocationComboBox.Enabled = this.PlotToFileCheckBox.Checked;
		}

		/// <summary>
		/// Does nothing unless feature 1488 is enabled. isExpanded records which layout is showing,
		/// and each call switches to the other one. Expanded means a 708-wide list with columns of
		/// 150 and 320 and both group boxes hidden. Collapsed means a 497-wide list with columns of
		/// 80 and 180 and the groups shown. The button position and image change with the layout.
		/// </summary>
		public void OnToggleExpand(object e, EventArgs z)
		{
			if (!Support.StringTable.IsFeatureEnabled(1488))
			{
				return;
			}
			if (this.isExpanded)
			{
				this.isExpanded = false;
				this.ItemsListView.Size = new Size(497, 319);
				this.expandButton.Location = new Point(506, 328);
				this.ItemsListView.Columns[0].Width = 80;
				this.ItemsListView.Columns[1].Width = 180;
				this.expandButton.Image = QuickPlot.Properties.Resources.ExpandTrue;
				this.detailsGroup.Visible = true;
				this.optionsGroup.Visible = true;
			}
			else
			{
				this.isExpanded = true;
				this.ItemsListView.Size = new Size(708, 319);
				this.expandButton.Location = new Point(682, 328);
				this.ItemsListView.Columns[0].Width = 150;
				this.ItemsListView.Columns[1].Width = 320;
				this.expandButton.Image = QuickPlot.Properties.Resources.ExpandFalse;
				this.detailsGroup.Visible = false;
				this.optionsGroup.Visible = false;
			}
		}

		public void OnDetailsClick4(object e, EventArgs z)
		{
			this.OnAdvancedToggle(e, z);
		}

		/// <summary>
		/// Reads every record of the active drawing's layer table and returns the names in table
		/// order. It needs an active document. Objects are opened ForRead and the transaction is
		/// only disposed, so the drawing is not changed.
		/// </summary>
		public string[] GetAutoCadLayers()
		{
			string[] layers = null;
			// init as number of layers
			int count = -1;
			//
			// Retrieve the current drawing.
			//
			Document doc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
			Database db = doc.Database;
			using (Transaction tr = db.TransactionManager.StartTransaction())
			{
				//
				// Obtain the Layers table for the current database.
				//
				LayerTable lt = (LayerTable)tr.GetObject(db.LayerTableId, OpenMode.ForRead);
				//
				// Loop through layers
				//
				foreach (ObjectId objId in lt)
				{
					// The record must be opened inside the same transaction to read its Name.
					LayerTableRecord lr = (LayerTableRecord)tr.GetObject(objId, OpenMode.ForRead);
					// count starts at -1 and the array is grown to count+1 before each store, so
					// the new name lands in the last slot. With three layers, count runs 0, 1, 2
					// and the lengths 1, 2, 3. If the loop never ran, the method would return
					// null.
					count = count + 1;
					Array.Resize(ref layers, count + 1);
					layers[count] = lr.Name;
				}
			}
			return layers;
		}

		public void OnPickClick2(object e, EventArgs z)
		{
			this.OnSortOrderChanged2(e, z);
		}

		public void OnUndoClick3(object e, EventArgs z)
		{
			this.OnAddClick(e, z);
		}

		public void RefreshPlotters()
		{
			this.PlotWithLock();
		}

		public void OnHideItemClick(object e, EventArgs z)
		{
			this.RelayHide(e, z);
		}

		public void OnRemoveClick4(object e, EventArgs z)
		{
			this.OnOkClick4(e, z);
		}

		/// <summary>
		/// Skipped when feature 1492 is enabled. It needs a selected item and at least four
		/// entries. Indexes 0 to 3 of ModeComboBox are fixed entries, and everything from index 4
		/// on is a list entry. The method calls BeginUpdate before its changes and calls EndUpdate
		/// on both exit paths.
		/// </summary>
		public void SaveListItems(object e, EventArgs z)
		{
			if (Support.StringTable.IsFeatureEnabled(1492))
			{
				return;
			}
			this.ModeComboBox.BeginUpdate();
			// The current selection is saved as text because the items are rebuilt below.
			string str = this.ModeComboBox.SelectedItem.ToString();
			// Count-5+1 equals Count-4, the number of entries from index 4 on. Seven items give
			// length 3, filled from items 4, 5 and 6.
			App.Registry.PlotSettings2.PlotFileList = new string[this.ModeComboBox.Items.Count - 5 + 1];
			for (int i = 0; i <= App.Registry.PlotSettings2.PlotFileList.Length - 1; i++)
			{
				App.Registry.PlotSettings2.PlotFileList[i] = this.ModeComboBox.Items[i + 4].ToString();
			}
			// PlotFileList is written before the modal dialog opens and read back after it closes.
			Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(new ItemPicker.SelectionDialog());
			// Removing at index 4 repeatedly drops the list entries and keeps the four fixed ones.
			while (this.ModeComboBox.Items.Count > 4)
			{
				this.ModeComboBox.Items.RemoveAt(4);
			}
			this.ModeComboBox.Items.AddRange(App.Registry.PlotSettings2.PlotFileList);
			// If the old selection text is still present it is restored; otherwise index 3, the
			// last fixed entry, is selected.
			foreach (string cur in this.ModeComboBox.Items)
			{
				if (cur == str)
				{
					this.ModeComboBox.Text = str;
					this.ModeComboBox.EndUpdate();
					return;
				}
			}
			this.ModeComboBox.SelectedIndex = 3;
			this.ModeComboBox.EndUpdate();
		}

		public void OnMoveUpClick7(object e, EventArgs z)
		{
			this.UncheckAllItemsAlt(e, z);
		}

		public void OnMoveDownClick5(object e, EventArgs z)
		{
			ResetListSorter(e, z);
		}

		public void OnSelectAllClick4(object e, EventArgs z)
		{
			this.OnApplyClick13(e, z);
		}

		public void OnClearClick3(object e, EventArgs z)
		{
			this.OnClearListClick(e, z);
		}

		public void OnReverseClick(object e, EventArgs z)
		{
			this.OnStyleSheetChanged5(e, z);
		}

		public void OnTestClick(object e, EventArgs z)
		{
			this.OnTestPlotClick(e, z);
		}

		public void OnSaveClick5(object e, EventArgs z)
		{
			this.OnSaveSettingsClick(e, z);
		}

		public void OnAddItemClick(object e, EventArgs z)
		{
			this.OnHideItemClick(e, z);
		}

		public void OnSupportLinkClicked3(object e, LinkLabelLinkClickedEventArgs z)
		{
			try
			{
				string str = HelpLinks.HelpUrlProvider.CheckForUpdate();
				if (str != "")
				{
					if (str.StartsWith(Support.StringTable.GetCodePage(1364)))
					{
						Process.Start(str);
					}
					else
					{
						MessageBox.Show(str, Support.StringTable.GetCodePage(1376));
					}
				}
				else
				{
					MessageBox.Show(Support.StringTable.GetCodePage(1384), Support.StringTable.GetCodePage(1376));
				}
			}
			catch (Exception)
			{
				MessageBox.Show(Support.StringTable.GetCodePage(1384), Support.StringTable.GetCodePage(1376));
			}
		}

		public void OnWindowLoadClick(object e, EventArgs z)
		{
			LoadSettings();
		}

		public void OnFileDrop(object e, DragEventArgs z)
		{
			this.OnFileDragDrop(e, z);
		}

		/// <summary>
		/// Multiselect lets several files be picked in one go. RestoreDirectory puts the process's
		/// current directory back after the dialog closes. OnOpenDialogClick sets the same values.
		/// </summary>
		public void ConfigureOpenDialog(object e, EventArgs z)
		{
			this.SourceFileDialog.InitialDirectory = "";
			this.SourceFileDialog.Filter = Support.StringTable.GetCodePage(1578);
			this.SourceFileDialog.FilterIndex = 0;
			this.SourceFileDialog.RestoreDirectory = true;
			this.SourceFileDialog.Multiselect = true;
		}

		public void ResetFormState()
		{
			
			this.ReloadLayoutList();
			
		}

		public void OnSizeChanged(object e, EventArgs z)
		{
			this.HandleNinthClick(e, z);
		}

		/// <summary>
		/// Only file drops are accepted, and as a copy; any other data shows the no-drop cursor.
		/// </summary>
		public void OnDragEnterFile(object e, DragEventArgs z)
		{
			if (z.Data.GetDataPresent(DataFormats.FileDrop))
			{
				z.Effect = DragDropEffects.Copy;
			}
			else
			{
				z.Effect = DragDropEffects.None;
			}
		}

		public Boolean IsValidName3(string e)
		{
			return this.IsSupportedFile(e);
		}

		public void LoadPlotSettings()
		{
			this.RefreshPlotStyles();
		}

		public void OnRowSelected5(object e, EventArgs z)
		{
			this.OnPdfOptionClick(e, z);
		}

		public void OnDragOverLayers(object e, DragEventArgs z)
		{this.HandleFileDrop(e,z);
		}

		/// <summary>
		/// AmountBox follows MinimizeToTrayCheck; OnEnableChanged and OnEnableTimerChanged do the
		/// same.
		/// </summary>
		public void OnCheckedChanged(object e, EventArgs z)
		{
			this.AmountBox.Enabled = this.MinimizeToTrayCheck.Checked;
		}

		public void OnPaintPreview2(object e,PaintEventArgs z)
		{
			this.OnPaintPreview(e, z);
		}

		public void OnGridClick(object e,EventArgs z)
		{
			this.OnRefreshView(e, z);
		}

		public void OnAlignClick(object e, EventArgs z)
		{
			this.OnAddClicked2(e, z);
		}

		public void OnCompleteClick(object e, EventArgs z)
		{
			this.OnBrowseClicked2(e, z);
		}

		/// <summary>
		/// Skipped when feature 1496 is enabled. Each call appends the text to the window title
		/// again, so repeated calls keep extending it. Every control directly in OptionsTab and
		/// MainTab is disabled before the follow-up calls run, in this order.
		/// </summary>
		public void StartBatchProcessing(object e, EventArgs z)
		{
			if (Support.StringTable.IsFeatureEnabled(1496))
			{
				return;
			}
			this.Text += Support.StringTable.GetCodePage(1150);
			this.StatusLabel.Text = Support.StringTable.GetCodePage(1166);
			foreach (Control cur in this.OptionsTab.Controls)
			{
				cur.Enabled = false;
			}
			foreach (Control cur2 in this.MainTab.Controls)
			{
				cur2.Enabled = false;
			}
			this.ClearSelection6();
			this.LoadSupportedFormats();
			this.RefreshFrameState();
			this.DisableLockedFeatures();
			this.OnLockedStateChanged(e, z);
		}

		public void OnInfoClick2(object e, EventArgs z)
		{
			OnOpenHelpFolderClicked(e, z);
		}

		public void OnBrowseOutputClick(object e, EventArgs z)
		{
			UpdateOutputLocation(e, z);
		}

		public void OnPreviewToggle(object e, EventArgs z)
		{
			UpdatePreviewThumbnail(e, z);
		}

		/// <summary>
		/// Both labels copy the text of PaperUnitsCombo as it stands.
		/// </summary>
		public void SyncTextFields(object e, EventArgs z)
		{
			this.CustomScaleLabel.Text = this.PaperUnitsCombo.Text;
			this.CaptionLabel.Text = this.PaperUnitsCombo.Text;
		}

		public void OnSelectLayerClick(object e, EventArgs z)
		{
			this.OnHideClick(e, z);
		}

		public void RefreshPaperList()
		{
			this.ClearSelectionState();
		}

		public void OnMoveClick(object e, EventArgs z)
		{
			this.OnLayerStateChanged2(e, z);
		}

		public void OnScaleClick(object e, EventArgs z)
		{
			this.HandleShowClick(e, z);
		}

		public void OnRotateClick2(object e, EventArgs z)
		{
			RefreshLayerCheckList();
		}

		public void OnOffsetClick(object e, EventArgs z)
		{
			this.HandleFiftySixthClick(e, z);
		}

		public void OnHomepageLinkClicked(object e, LinkLabelLinkClickedEventArgs z)
		{
			this.HandleLinkClickD(e, z);
		}

		/// <summary>
		/// Unlike most of the gates here, this body runs only when feature 1500 is enabled. Indexes
		/// 0 to 2 disable both text boxes; index 3 and above enable them.
		/// </summary>
		public void UpdateSizeFields(object e, EventArgs z)
		{
			if (Support.StringTable.IsFeatureEnabled(1500))
			{
				Boolean enable = ((this.ModeComboBox.SelectedIndex != 0) &&
				                    (this.ModeComboBox.SelectedIndex != 1) &&
				                    (this.ModeComboBox.SelectedIndex != 2));
				this.PrefixTextBox.Enabled = enable;
				this.AmountTextBox.Enabled = enable;
				//
				// split string at ':' if selected item is not default
				//
				if (this.ModeComboBox.SelectedIndex > 3)
				{
					string selIt = this.ModeComboBox.Text;
					string[] s = selIt.Split(':');
					this.PrefixTextBox.Text = s[0];
					this.AmountTextBox.Text = s[1];
				}
			}
		}

		public void OnWindowClick(object e, EventArgs z)
		{
			this.OnPaperChanged2(e, z);
		}

		public void OnUnitChanged(object e, EventArgs z)
		{
			SyncTargetLabels(e, z);
		}

		public void OnDocLinkClicked2(object e, LinkLabelLinkClickedEventArgs z)
		{
			this.RelayLinkFollow(e, z);
		}

		public void OnForumLinkClicked(object e, LinkLabelLinkClickedEventArgs z)
		{
			this.HandleLinkClickF(e, z);
		}

		public void OnContactLinkClicked(object e, LinkLabelLinkClickedEventArgs z)
		{
			this.OnDocsLinkClicked5(e, z);
		}

		/// <summary>
		/// Draws the same layout as RedrawPreviewGrid, but here the drawing happens only when
		/// feature 1504 is enabled.
		/// </summary>
		public void DrawPaperPreview()
		{
			if (Support.StringTable.IsFeatureEnabled(1504))
			{
				Graphics g = PreviewPanel.CreateGraphics();
				g.Clear(base.BackColor);
				Brush[] brushes = new Brush[5];
				for (int i = 0; i <= 4; i++)
				{
					brushes[i] = Brushes.LightSteelBlue;
				}
				brushes[TipIndex] = Brushes.DeepSkyBlue;
				g.FillRectangle(brushes[0], new Rectangle(0, 48, 15, 15));
				g.FillRectangle(brushes[1], new Rectangle(48, 48, 15, 15));
				g.FillRectangle(brushes[2], new Rectangle(0, 0, 15, 15));
				g.FillRectangle(brushes[3], new Rectangle(48, 0, 15, 15));
				g.FillRectangle(brushes[4], new Rectangle(24, 24, 15, 15));
				g.DrawRectangle(Pens.Green, new Rectangle(7, 7, 50, 50));
			}
		}

		/// <summary>
		/// The form stays above other windows while TopMostCheck is checked.
		/// </summary>
		public void OnTopMostChanged5(object e,EventArgs z)
		{
			this.TopMost = this.TopMostCheck.Checked;
		}

		public void OnDropFolder(object e, DragEventArgs z)
		{
			this.OnStyleDragDrop(e, z);
		}

		public void ResetDefaults3()
		{
			this.ShowLayerOptions();
		}

		/// <summary>
		/// Applies the same enable rule as UpdateControlsEnabled.
		/// </summary>
		public void RefreshDependentControls(object e, EventArgs z)
		{
			this.PlotPaperSpaceCheck.Enabled = this.AutoCheckBox.Checked ||
			                           this.AlternateSourceCheck.Checked;
			this.BlockNameTextBox.Enabled = System.Convert.ToBoolean((this.AutoCheckBox.Checked ||
			                                                           this.AlternateSourceCheck.Checked) &&
			                                                          this.PlotPaperSpaceCheck.Checked);

			this.BrowseButton.Enabled = System.Convert.ToBoolean((this.AutoCheckBox.Checked ||
			                                                       this.AlternateSourceCheck.Checked) &&
			                                                      this.PlotPaperSpaceCheck.Checked);
		}

		public void OnEnableChanged(object e, EventArgs z)
		{
			this.AmountBox.Enabled = this.MinimizeToTrayCheck.Checked;
		}

		/// <summary>
		/// Both registry values are set before SaveSettings6 runs, so that call already sees the
		/// cleared selection and the running flag.
		/// </summary>
		public void OnClearSettings(object e, EventArgs z)
		{
			App.Registry.PlotSettings2.SelectedEntities = null;
			App.Registry.PlotSettings2.IsPlotRunning = true;

			this.SaveSettings6();
		}

		public void SaveSettings3()
		{
			this.ReloadPreview();
		}

		/// <summary>
		/// Sets the dialog exactly as ConfigureOpenDialog does.
		/// </summary>
		public void OnOpenDialogClick(object e, EventArgs z)
		{
			this.SourceFileDialog.InitialDirectory = "";
			this.SourceFileDialog.Filter = Support.StringTable.GetCodePage(1578);
			this.SourceFileDialog.FilterIndex = 0;
			this.SourceFileDialog.RestoreDirectory = true;
			this.SourceFileDialog.Multiselect = true;
		}

		public void OnLoadSettingsClick(object e,EventArgs z)
		{
			LoadSettings();
		}

		public void OnStyleChanged4(object e, EventArgs z)
		{
			RefreshDeviceList(e, z);
		}

		public string[] GetPlotStyleNames()
		{
			return this.GetLayoutNames6();
		}

		public void OnTutorialLinkClicked(object e, LinkLabelLinkClickedEventArgs z)
		{
			this.OnSiteLinkClicked(e, z);
		}

		public void ResetPlotter()
		{
			this.ResetPanels();
		}

		public void OnCommitClick(object e, EventArgs z)
		{
			this.OnConfigSaved(e, z);
		}

		public void OnValidateClick3(object e, EventArgs z)
		{
			this.OnRefreshLayoutsClick(e, z);
		}

		public void OnDropPlotFile2(object e, DragEventArgs z)
		{
			this.OnDragDropFiles(e, z);
		}

		public void OnPlotStampClick(object e, EventArgs z)
		{
			this.OnCancelClick17(e, z);
		}

		public void OnExportListClick(object e, EventArgs z)
		{
			this.OnPaperSizeChanged10(e, z);
		}

		public void OnImportListClick(object e, EventArgs z)
		{
			this.OnDeviceChanged2(e, z);
		}

		public void OnCancelAllClick(object e, EventArgs z)
		{
			OnCloseClicked(e, z);
		}

		public void OnBatchClick(object e, EventArgs z)
		{
			this.OnSettingsReset(e, z);
		}

		public void OnPlotAreaClick(object e, EventArgs z)
		{
			this.OnDockChanged(e, z);
		}

		public void OnWindowSizeClick(object e, EventArgs z)
		{
			this.HandleRemoveClick(e, z);
		}

		public void OnLayerToggle(object e, EventArgs z)
		{
			RefreshLayerCheckList();
		}

		public void OnColorChanged(object e, EventArgs z)
		{
			this.HandleResetClick4(e, z);
		}

		public void UpdateStatusText2()
		{
			this.ClearSelection4();
		}

		public void OnCenterClick(object e, EventArgs z)
		{
			this.OnNameFilterChanged(e, z);
		}

		public void OnZoomClick2(object e, EventArgs z)
		{
			this.HandleSettingsChanged3(e, z);
		}

		/// <summary>
		/// Goes through OnDropFiles4, which passes the drop on to OnItemDrop.
		/// </summary>
		public void OnDropLayer(object e, DragEventArgs z) 
		{
			this.OnDropFiles4(e,z);
		}

		public void OnFitToPageClick2(object e, EventArgs z)
		{
			this.HandleRemoveClick2(e, z);
		}

		public void OnEnableTimerChanged(object e, EventArgs z)
		{
			this.AmountBox.Enabled = this.MinimizeToTrayCheck.Checked;
		}

		public void ReloadLayers()
		{
			this.ReloadDropdownSources();
		}

		public void OnSaveAsClick3(object e, EventArgs z)
		{
			this.OnSortChanged(e, z);
		}

		public void CloseDocument()
		{
			this.ReloadSettings6();
		}

		public void OnDeleteLayerClick(object e, EventArgs z)
		{
			this.OnCopyClick8(e, z);
		}

		public void OnDropBlock(object e, DragEventArgs z)
		{
			this.OnListDragDrop(e, z);
		}

		public void RebuildPlotList()
		{
			this.ApplyPlotSettings5();
		}

		public void OnDuplicateClick3(object e, EventArgs z)
		{
			this.OnSelectionChanged4(e, z);
		}

		public void OnAddFilesClick(object e, EventArgs z)
		{
			HandleFilesDropped(e, z);
		}

		public void OnSortByDateClick(object e, EventArgs z)
		{
			this.HandleBrowseClick7(e, z);
		}

		public void OnGroupClick(object e, EventArgs z)
		{
			this.OnPlotTypeChanged3(e, z);
		}

		public void OnDropGroup(object e, DragEventArgs z)
		{
			HandleFilesDropped(e, z);
		}

		/// <summary>
		/// Goes through OnCancelAllClick to OnCloseClicked, the same end point OnStopClick3 reaches
		/// directly.
		/// </summary>
		public void OnAbortClick(object e,EventArgs z)
		{
			this.OnCancelAllClick(e, z);
		}

		public void OnPauseClick(object e, EventArgs z)
		{
			this.OnFormReset(e, z);
		}

		public void OnResumeClick(object e, EventArgs z)
		{
			this.OnColumnChanged(e, z);
		}

		public void OnStopClick3(object e, EventArgs z)
		{
			OnCloseClicked(e, z);
		}

		public void OnReleaseLinkClicked(object e, LinkLabelLinkClickedEventArgs z)
		{
			this.OnReleaseNotesClicked(e, z);
		}

		/// <summary>
		/// Applies the same rule as UpdateOptionState.
		/// </summary>
		public void UpdateDependentOptions(object e, EventArgs z)
		{
			this.ShadePlotCombo.Enabled = this.PlotToFileCheckBox.Checked;
			this.LocationComboBox.Enabled = this.PlotToFileCheckBox.Checked;
		}

		public void OnFinishClick(object e, EventArgs z)
		{
			this.HandleExportAll(e,z);
		}

}

}
