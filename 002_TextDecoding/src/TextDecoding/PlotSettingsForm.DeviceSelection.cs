/*
 * Backs a plot-settings form with event handlers and helpers; many handlers just pass their sender
 * and event args to another member of the same form. The rest work against AutoCAD's active
 * document (block selection, the layer table, queued commands, a locked plot job), read and write
 * values under the registry key in App.Registry.PlotSettings2.SettingsKeyPath, or switch controls
 * on and off. App.Registry.PlotSettings2 is the shared state: TryLoadPlotJobs fills PlotJobs,
 * which OnDeviceSelected then lists, and other handlers read or set its plot-to-file support,
 * paper units, output file name and run flags. Several handlers do nothing unless
 * Support.StringTable.IsFeatureEnabled, with a given number, returns true, and two others only run
 * when it returns false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.PlottingServices;

namespace TextDecoding
{
	public partial class PlotSettingsForm : Form
	{
		/// <summary>
		/// Runs only when feature check 1736 is false. It resets the status label and TipIndex,
		/// sets tooltip timings in milliseconds (1 s before showing, 5 s visible, 0.5 s between
		/// controls), then compares the running assembly version with the one stored in the
		/// registry. Registry.GetValue gives null when the key is absent and "" when the value is
		/// absent, so both differ from any version string. On a first run or a version change,
		/// RunDeferredSetup runs once before the new version is written. If setup throws, nothing
		/// is stored and the next call tries again.
		/// </summary>
		public void CheckRegisteredVersion()
		{
			bool flag = Support.StringTable.IsFeatureEnabled(1736);
			if (!flag)
			{
				this.StatusLabel2.Text = "";
				this.TipIndex = 0;
				this.MainToolTip.AutoPopDelay = 5000;
				this.MainToolTip.InitialDelay = 1000;
				this.MainToolTip.ReshowDelay = 500;
				this.MainToolTip.ShowAlways = false;
				// A separate ToolTip instance, so MainToolTip's delays set above do not apply to
				// the list view's tip.
				ToolTip toolTip = new ToolTip();
				toolTip.SetToolTip(this.ItemsListView, Support.StringTable.GetCodePage(1254));
				string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
				string storedVersion = (string)Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(1272), "");
				bool versionChanged = storedVersion != version;
				if (versionChanged)
				{
					this.RunDeferredSetup();
					Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(1272), version, RegistryValueKind.String);
				}
			}
		}

		public void RefreshDeviceList3()
		{
			this.RefreshSummary();
		}

		public void UpdatePreview()
		{
			this.ResetOptions();
		}

		public void PaintPreview2(object e, PaintEventArgs z)
		{
			this.RefreshPreview7();
		}

		public void OnOutputPathChanged2(object e, EventArgs z)
		{
			this.OnApplyClick17(e, z);
		}

		public void LoadLayoutList2()
		{
			this.RefreshList();
		}

		public void OnHelpLinkClicked20(object e, LinkLabelLinkClickedEventArgs z)
		{
			this.OnDocsLinkClicked6(e, z);
		}

		public void OnUpdateLinkClicked2(object e, LinkLabelLinkClickedEventArgs z)
		{
			this.OnHelpLinkOpened(e, z);
		}

		public void OnFilesDropped(object e, DragEventArgs z)
		{
			this.OnDragOverLayers(e, z);
		}

		public void PopulateLayoutItems()
		{
			// Clearing first keeps repeated calls from adding the template names twice.
			this.LayoutsCheckedList.Items.Clear();
			string[] templateNames = this.GetTemplateNames();
			for (int i = 0; i <= templateNames.Length - 1; i++)
			{
				this.LayoutsCheckedList.Items.Add(templateNames[i]);
			}
		}

		public void OnSelectionChanged(object e, EventArgs z)
		{
			this.OnResetClicked2(e, z);
		}

		public void ReloadSettings7()
		{
			this.ResetSelection();
		}

		public void CopyOutputTextToLabels(object e, EventArgs z)
		{
			// Both labels mirror the paper-units text, so they stay in step whenever this handler
			// runs.
			this.CustomScaleLabel.Text = this.PaperUnitsCombo.Text;
			this.CaptionLabel.Text = this.PaperUnitsCombo.Text;
		}

		public void OnPlotTypeChanged3(object e, EventArgs z)
		{
			this.HandleCloseClick3(e, z);
		}

		public void RunPlotJob()
		{
			Document mdiActiveDocument = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
			// The active document is locked for the whole plot job. The lock is disposed in
			// finally, so it is released even when Execute throws.
			DocumentLock documentLock = mdiActiveDocument.LockDocument();
			try
			{
				DocumentActions.PlotJob plotJob = new DocumentActions.PlotJob();
				plotJob.Execute();
			}
			finally
			{
				documentLock.Dispose();
			}
		}

		public void OnCheckboxToggled(object e, EventArgs z)
		{
			// A checked AllowCustomCheck disables all five controls, and an unchecked one enables
			// them.
			bool enabled = !this.AllowCustomCheck.Checked;
			this.ModeCombo.Enabled = enabled;
			this.NameTextBox2.Enabled = enabled;
			this.LabelTextBox.Enabled = enabled;
			this.CustomScaleLabel.Enabled = enabled;
			this.CaptionLabel.Enabled = enabled;
		}

		public void PickBlockName(object e, EventArgs z)
		{
			bool flag = Support.StringTable.IsFeatureEnabled(1740);
			if (flag)
			{
				// The form hides so the user can pick objects in the drawing. It becomes visible
				// again once the transaction is disposed, but only if no call inside throws.
				this.Visible = false;
				Document mdiActiveDocument = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
				Database database = mdiActiveDocument.Database;
				using (Transaction transaction = database.TransactionManager.StartTransaction())
				{
					TypedValue[] filterValues = new TypedValue[1];
					// DXF group code 0 filters by entity type, so only objects whose type matches
					// this table string can be selected.
					filterValues.SetValue(new TypedValue(0, Support.StringTable.GetCodePage(1198)), 0);
					SelectionFilter filter = new SelectionFilter(filterValues);
					PromptSelectionResult selection = mdiActiveDocument.Editor.GetSelection(filter);
					bool selectionOk = selection.Status == PromptStatus.OK;
					// A cancelled or failed prompt leaves BlockNameTextBox unchanged.
					if (selectionOk)
					{
						SelectionSet selectionSet = selection.Value;
						// Every selected reference overwrites the text box, so with several picks
						// the last one processed wins. The transaction is never committed; it is
						// only used to read records.
						foreach (SelectedObject selectedObject in selectionSet)
						{
							bool hasObject = selectedObject != null;
							if (hasObject)
							{
								BlockReference blockReference = (BlockReference)transaction.GetObject(selectedObject.ObjectId, OpenMode.ForRead);
								bool hasBlock = blockReference != null;
								if (hasBlock)
								{
									BlockTableRecord blockTableRecord = (BlockTableRecord)transaction.GetObject(blockReference.BlockTableRecord, OpenMode.ForRead);
									this.BlockNameTextBox.Text = blockTableRecord.Name;
								}
							}
						}
					}
				}
				this.Visible = true;
			}
		}

		public void OnDeviceChanged2(object e, EventArgs z)
		{
			this.OnLockClick(e, z);
		}

		public void OnSupportLinkClicked11(object e, LinkLabelLinkClickedEventArgs z)
		{
			this.HandleMailLinkClick(e, z);
		}

		public void ApplyCheckStates4(bool e, bool z, bool aa)
		{
			this.SetPlotFlags(e, z, aa);
		}

		/// <summary>
		/// Grows the array by one element per layer, in table enumeration order. For example, three
		/// layers move lastIndex through 0, 1 and 2, and the length through 1, 2 and 3.
		/// Array.Resize on a null reference creates the array. If the table yields no records, null
		/// is returned, not an empty array.
		/// </summary>
		public string[] GetLayerNames7()
		{
			string[] names = null;
			int lastIndex = -1;
			Document mdiActiveDocument = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
			Database database = mdiActiveDocument.Database;
			using (Transaction transaction = database.TransactionManager.StartTransaction())
			{
				LayerTable layerTable = (LayerTable)transaction.GetObject(database.LayerTableId, OpenMode.ForRead);
				foreach (ObjectId objectId in layerTable)
				{
					LayerTableRecord layerTableRecord = (LayerTableRecord)transaction.GetObject(objectId, OpenMode.ForRead);
					lastIndex++;
					Array.Resize<string>(ref names, lastIndex + 1);
					names[lastIndex] = layerTableRecord.Name;
				}
			}
			return names;
		}

		public string[] GetPlotStyleNames2()
		{
			return this.GetPaperSizes();
		}

		/// <summary>
		/// Only acts when feature check 1744 is true. MultiFrameCheck chooses between the
		/// multi-frame and one-frame image sets. The radios then pick model, layout, or the "All"
		/// image when neither radio is checked. This gives six possible images.
		/// </summary>
		public void UpdateLayoutImage(object e, EventArgs z)
		{
			bool flag = Support.StringTable.IsFeatureEnabled(1744);
			if (flag)
			{
				bool multiFrame = this.MultiFrameCheck.Checked;
				if (multiFrame)
				{
					bool modelSpace = this.ModelSpaceRadio.Checked;
					if (modelSpace)
					{
						this.FramePreview.Image = QuickPlot.Properties.Resources.SpaceModelMultiFrame;
					}
					else
					{
						bool layoutSpace = this.LayoutSpaceRadio.Checked;
						if (layoutSpace)
						{
							this.FramePreview.Image = QuickPlot.Properties.Resources.SpaceLayoutMultiFrame;
						}
						else
						{
							this.FramePreview.Image = QuickPlot.Properties.Resources.SpaceAllMultiFrame;
						}
					}
				}
				else
				{
					bool modelSpace = this.ModelSpaceRadio.Checked;
					if (modelSpace)
					{
						this.FramePreview.Image = QuickPlot.Properties.Resources.SpaceModelOneFrame;
					}
					else
					{
						bool layoutSpace = this.LayoutSpaceRadio.Checked;
						if (layoutSpace)
						{
							this.FramePreview.Image = QuickPlot.Properties.Resources.SpaceLayoutOneFrame;
						}
						else
						{
							this.FramePreview.Image = QuickPlot.Properties.Resources.SpaceAllOneFrame;
						}
					}
				}
				// Whenever model space is not chosen, the layout option is forced on and auto-save
				// forced off, whatever the user set before.
				bool outsideModelSpace = !this.ModelSpaceRadio.Checked;
				if (outsideModelSpace)
				{
					this.LayoutOptionCheck.Checked = true;
					this.AutoSaveCheck.Checked = false;
				}
			}
		}

		public void OnPaperSizeChanged4(object e, EventArgs z)
		{
			this.HandleUndoClick(e, z);
		}

		public void OnOrientationChanged11(object e, EventArgs z)
		{
			// Maps the ViewCombo index to two flags. Index 0 gives true/true, 1 gives true/false,
			// 2 gives false/true, and any other index, including -1, gives false/false.
			this.UpdateDiagram(this.DefaultModeRadio.Checked, this.ViewCombo.SelectedIndex == 0 || this.ViewCombo.SelectedIndex == 1, this.ViewCombo.SelectedIndex == 0 || this.ViewCombo.SelectedIndex == 2);
		}

		public void OnEnableStampChecked(object e, EventArgs z)
		{
			// This handler and the next keep at least one of AutoDefaultCheck and PrimaryCheckBox
			// checked: clearing one re-checks the other. No loop follows, because the re-checked
			// box's own handler only reacts to being cleared.
			bool autoDefaultCleared = !this.AutoDefaultCheck.Checked;
			if (autoDefaultCleared)
			{
				this.PrimaryCheckBox.Checked = true;
			}
		}

		public void OnDisableStampChecked(object e, EventArgs z)
		{
			bool primaryCleared = !this.PrimaryCheckBox.Checked;
			if (primaryCleared)
			{
				this.AutoDefaultCheck.Checked = true;
			}
		}

		public void OnDocsLinkClicked7(object e, LinkLabelLinkClickedEventArgs z)
		{
			this.HandleLinkClicked(e, z);
		}

		public string[] GetPaperSizes3()
		{
			return this.GetFileNameList();
		}

		public void SaveWindowLayout()
		{
			this.RebuildPreview2();
		}

		public void OnWindowSizeChanged(object e, EventArgs z)
		{
			RefreshPreview7();
		}

		/// <summary>
		/// Only runs when feature check 1748 is false. It draws five 15-pixel squares on the
		/// preview panel: at the four corners of a 50×50 green outline inset by 7, and one at
		/// (24,24) in the centre. All squares use one colour except the one TipIndex selects.
		/// TipIndex must be 0 to 4 for the indexing to work: 0 is bottom-left, 1 bottom-right, 2
		/// top-left, 3 top-right and 4 the centre.
		/// </summary>
		public void DrawColorSwatches()
		{
			bool flag = Support.StringTable.IsFeatureEnabled(1748);
			if (!flag)
			{
				Graphics graphics = this.PreviewPanel.CreateGraphics();
				graphics.Clear(this.BackColor);
				Brush[] brushes = new Brush[5];
				for (int i = 0; i <= 4; i++)
				{
					brushes[i] = Brushes.LightSteelBlue;
				}
				brushes[this.TipIndex] = Brushes.DeepSkyBlue;
				graphics.FillRectangle(brushes[0], new Rectangle(0, 48, 15, 15));
				graphics.FillRectangle(brushes[1], new Rectangle(48, 48, 15, 15));
				graphics.FillRectangle(brushes[2], new Rectangle(0, 0, 15, 15));
				graphics.FillRectangle(brushes[3], new Rectangle(48, 0, 15, 15));
				graphics.FillRectangle(brushes[4], new Rectangle(24, 24, 15, 15));
				graphics.DrawRectangle(Pens.Green, new Rectangle(7, 7, 50, 50));
			}
		}

		public void OnSwatchClicked(object e, EventArgs z)
		{
			this.OnScaleValueChanged(e, z);
		}

		public void OnColorPicked(object e, EventArgs z)
		{
			this.OnMoveClick(e, z);
		}

		public void ClearCachedDevices()
		{
			this.RefreshLists();
		}

		public void OnSearchTextChanged4(object e, EventArgs z)
		{
			this.OnContextMenuOpening(e, z);
		}

		public void OnSearchKeyDown(object e, EventArgs z)
		{
			this.OnFitToPageClick2(e, z);
		}

		public string[] GetFileNameList()
		{
			return this.GetFileNames4();
		}

		public void OnApplySettingsClicked(object e, EventArgs z)
		{
			this.OnApplyClick14(e, z);
		}

		public void OnDeviceSelected(object e, EventArgs z)
		{
			bool flag = Support.StringTable.IsFeatureEnabled(1752);
			if (flag)
			{
				// BeginUpdate suspends repainting of the category list until EndUpdate at the end
				// of this method.
				this.CategoryComboBox.BeginUpdate();
				object registryValue = null;
				string previousCategory = this.CategoryComboBox.Text;
				// When the type text fails ValidateName, two fallback strings are tried in order,
				// then a third is set unconditionally. The != checks skip a fallback that is the
				// same text that just failed. The third fallback's ValidateName result is ignored.
				bool typeNameInvalid = !this.ValidateName(this.TypeComboBox.Text);
				if (typeNameInvalid)
				{
					bool firstFallbackFits = this.TypeComboBox.Text != Support.StringTable.GetCodePage(1402) && this.ValidateName(Support.StringTable.GetCodePage(1402));
					if (firstFallbackFits)
					{
						this.TypeComboBox.Text = Support.StringTable.GetCodePage(1402);
					}
					else
					{
						bool secondFallbackFits = this.TypeComboBox.Text != Support.StringTable.GetCodePage(1326) && this.ValidateName(Support.StringTable.GetCodePage(1326));
						if (secondFallbackFits)
						{
							this.TypeComboBox.Text = Support.StringTable.GetCodePage(1326);
						}
						else
						{
							this.TypeComboBox.Text = Support.StringTable.GetCodePage(1466);
							this.ValidateName(Support.StringTable.GetCodePage(1466));
						}
					}
				}
				this.CategoryComboBox.Items.Clear();
				// Rebuilds the categories from PlotJobs and reselects the entry whose display name
				// matches the previous text. The loop keeps going after a match, so with duplicate
				// names the last one is selected.
				for (int i = 0; i <= App.Registry.PlotSettings2.PlotJobs.Count - 1; i++)
				{
					this.CategoryComboBox.Items.Add(App.Registry.PlotSettings2.PlotJobs[i].DisplayName);
					bool sameCategory = previousCategory == App.Registry.PlotSettings2.PlotJobs[i].DisplayName;
					if (sameCategory)
					{
						this.CategoryComboBox.SelectedIndex = i;
					}
				}
				// No display name matched the old text, so the first job is selected. With no
				// PlotJobs the list stays without a selection.
				bool noneSelected = this.CategoryComboBox.SelectedIndex == -1 && this.CategoryComboBox.Items.Count > 0;
				if (noneSelected)
				{
					this.CategoryComboBox.SelectedIndex = 0;
				}
				// MustPlotToFile forces the checkbox on and locks it, and NoPlotToFile forces it
				// off and locks it. Any other capability restores the stored registry value, or
				// false when none exists, and leaves the checkbox editable.
				bool mustPlotToFile = App.Registry.PlotSettings2.PlotToFileSupport == PlotToFileCapability.MustPlotToFile;
				if (mustPlotToFile)
				{
					this.PlotToFileCheckBox.Checked = true;
					this.PlotToFileCheckBox.Enabled = false;
				}
				else
				{
					bool noPlotToFile = App.Registry.PlotSettings2.PlotToFileSupport == PlotToFileCapability.NoPlotToFile;
					if (noPlotToFile)
					{
						this.PlotToFileCheckBox.Checked = false;
						this.PlotToFileCheckBox.Enabled = false;
					}
					else
					{
						registryValue = Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(1498), null);
						bool noStoredValue = registryValue == null;
						if (noStoredValue)
						{
							this.PlotToFileCheckBox.Checked = false;
						}
						else
						{
							// Convert.ToBoolean accepts a stored string such as "True" or "False"
							// and nonzero or zero numbers. Any other string throws
							// FormatException.
							this.PlotToFileCheckBox.Checked = Convert.ToBoolean(registryValue);
						}
						this.PlotToFileCheckBox.Enabled = true;
					}
				}
				// In pixel mode, the pixel entry is added once and selected at index 2, which
				// assumes two fixed entries come before it. In other modes it is removed, which
				// does nothing when it is absent, and index 1 is selected.
				bool pixelUnits = App.Registry.PlotSettings2.PaperUnits == PlotPaperUnit.Pixels;
				if (pixelUnits)
				{
					bool pixelEntryMissing = !this.PaperUnitsCombo.Items.Contains(Support.StringTable.GetCodePage(1532));
					if (pixelEntryMissing)
					{
						this.PaperUnitsCombo.Items.Add(Support.StringTable.GetCodePage(1532));
					}
					this.PaperUnitsCombo.SelectedIndex = 2;
					this.PaperUnitsCombo.Enabled = false;
				}
				else
				{
					this.PaperUnitsCombo.Items.Remove(Support.StringTable.GetCodePage(1532));
					this.PaperUnitsCombo.SelectedIndex = 1;
					this.PaperUnitsCombo.Enabled = true;
				}
				this.CategoryComboBox.EndUpdate();
			}
		}

		public void SetOptionStates2(bool e, bool z, bool aa)
		{
			this.ApplyFlagStates(e, z, aa);
		}

		public void OnScaleChanged8(object e, EventArgs z)
		{
			this.OnMoveUpClicked4(e, z);
		}

		public void OnOffsetChanged7(object e, EventArgs z)
		{
			this.OnViewportForward(e, z);
		}

		public void OnRotationChanged2(object e, EventArgs z)
		{
			RefreshLayerCheckList();
		}

		public void ResetViewport()
		{
			this.RefreshPenTable();
		}

		public void OnPreviewRequested4(object e, EventArgs z)
		{
			this.HandleBrowseClicked(e, z);
		}

		public bool TryLoadPlotJobs(string e)
		{
			bool result;
			try
			{
				// PlotJobs is assigned only after the catalog call returns, so a throwing call
				// leaves the previous jobs in place. Any exception is turned into a false result.
				App.Registry.PlotSettings2.PlotJobs = PlotPaperSizes.PlotPaperCatalog.MediaNameRoute33(e);
				result = true;
			}
			catch (Exception)
			{
				result = false;
			}
			return result;
		}

		public void OnSortColumnClick2(object e, EventArgs z)
		{
			this.OnStyleSheetChanged6(e, z);
		}

		public void OnItemActivated(object e, EventArgs z)
		{
			UpdateListState(e, z);
		}

		public void OnListSortRequested(object e, EventArgs z)
		{
			// Clearing the sorter stops the ListView from sorting the items again after Reorder
			// moves them.
			this.ItemsListView.ListViewItemSorter = null;
			ListViewReordering.ListViewItemMover.Reorder(this.ItemsListView);
		}

		public void OnDragEnterEmpty(object e, DragEventArgs z)
		{
		}

		public void OnCenterPlotChanged2(object e, EventArgs z)
		{
			this.OnViewClicked(e, z);
		}

		public void OnOutputFolderSelected(object e, EventArgs z)
		{
			bool flag = Support.StringTable.IsFeatureEnabled(1756);
			if (flag)
			{
				// The path label shows for every location except index 0, which means no folder.
				this.StatusLabel2.Visible = (this.LocationComboBox.SelectedIndex != 0);
				string documentsPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
				string desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
				bool noFolderSelected = this.LocationComboBox.SelectedIndex == 0;
				if (noFolderSelected)
				{
					this.StatusLabel2.Text = "";
				}
				else
				{
					bool documentsSelected = this.LocationComboBox.SelectedIndex == 1;
					if (documentsSelected)
					{
						this.StatusLabel2.Text = documentsPath;
					}
					else
					{
						bool desktopSelected = this.LocationComboBox.SelectedIndex == 2;
						if (desktopSelected)
						{
							this.StatusLabel2.Text = desktopPath;
						}
						else
						{
							bool browseSelected = this.LocationComboBox.SelectedIndex == 3;
							if (browseSelected)
							{
								// When the sender's ToString equals this table string, the dialog
								// is skipped and the label and selection are left as they are.
								bool senderDiffers = e.ToString() != Support.StringTable.GetCodePage(1124);
								if (senderDiffers)
								{
									bool folderPicked = this.FolderBrowser.ShowDialog() == DialogResult.OK;
									if (folderPicked)
									{
										// A cancelled dialog keeps the previous label text.
										// Trailing backslashes are trimmed, so "C:\Out\" becomes
										// "C:\Out", which lets the exact comparisons below match
										// the special-folder paths.
										this.StatusLabel2.Text = this.FolderBrowser.SelectedPath.TrimEnd(new char[]
										{
											'\\'
										});
									}
									// Re-syncs the combo to the chosen path. A Documents or
									// Desktop path moves it to index 1 or 2, an empty path to 0,
									// and a path containing the other table string to 4. Any other
									// path stays on index 3.
									bool pathIsDocuments = this.StatusLabel2.Text == documentsPath;
									if (pathIsDocuments)
									{
										this.LocationComboBox.SelectedIndex = 1;
									}
									else
									{
										bool pathIsDesktop = this.StatusLabel2.Text == desktopPath;
										if (pathIsDesktop)
										{
											this.LocationComboBox.SelectedIndex = 2;
										}
										else
										{
											bool pathIsEmpty = this.StatusLabel2.Text == "";
											if (pathIsEmpty)
											{
												this.LocationComboBox.SelectedIndex = 0;
											}
											else
											{
												bool flag11 = this.StatusLabel2.Text.IndexOf(Support.StringTable.GetCodePage(1144)) != -1;
												if (flag11)
												{
													this.LocationComboBox.SelectedIndex = 4;
												}
											}
										}
									}
								}
							}
							else
							{
								bool storedNameSelected = this.LocationComboBox.SelectedIndex == 4;
								if (storedNameSelected)
								{
									bool senderDiffers = e.ToString() != Support.StringTable.GetCodePage(1124);
									if (senderDiffers)
									{
										// OutputFileName is read before and after the modal
										// picker, so the label shows whatever value it holds once
										// the dialog closes.
										this.StatusLabel2.Text = App.Registry.PlotSettings2.OutputFileName;
										Dialogs2.PathPickerForm pathPicker = new Dialogs2.PathPickerForm();
										Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(pathPicker);
										this.StatusLabel2.Text = App.Registry.PlotSettings2.OutputFileName;
									}
								}
							}
						}
					}
				}
			}
		}

		public void ReloadPlotStyleTable()
		{
			LoadSettings();
		}

		public void SetLayoutFlags(bool e, bool z, bool aa)
		{
			this.SetPreviewOptions(e, z, aa);
		}

		public void UpdatePaperLabels2(object e, EventArgs z)
		{
			// Index 0 shows the first pair of title and description strings; any other index,
			// including -1, shows the second pair.
			bool firstModeSelected = this.ModeCombo.SelectedIndex == 0;
			if (firstModeSelected)
			{
				this.TitleLabel.Text = Support.StringTable.GetCodePage(1786);
				this.DescriptionLabel.Text = Support.StringTable.GetCodePage(1800);
			}
			else
			{
				this.TitleLabel.Text = Support.StringTable.GetCodePage(1814);
				this.DescriptionLabel.Text = Support.StringTable.GetCodePage(1824);
			}
		}

		public void SetViewFlags(bool e, bool z, bool aa)
		{
			this.ApplyFilterStates(e, z, aa);
		}

		public void OnImportClicked(object e, EventArgs z)
		{
			this.OnImportClick7(e, z);
		}

		public void OnStampToggled(object e, EventArgs z)
		{
			// The scale field and its label are enabled only while EnableScale is checked.
			this.ScaleNumeric.Enabled = this.EnableScale.Checked;
			this.ScaleLabel.Enabled = this.EnableScale.Checked;
		}

		public void OnOpenFolderClicked(object e, EventArgs z)
		{
			this.OnSelectAllClick4(e, z);
		}

		public void OnRunInBackgroundClicked(object e, EventArgs z)
		{
			// A top-most form is minimized first so it does not sit over the drawing while the
			// command runs.
			bool topMost = base.TopMost;
			if (topMost)
			{
				base.WindowState = FormWindowState.Minimized;
			}
			Document mdiActiveDocument = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
			// The null-conditional skips the call when no document is open. The arguments activate
			// the document and turn off command echo.
			mdiActiveDocument?.SendStringToExecute(Support.StringTable.GetCodePage(1726), true, false, false);
		}

		public void OnInfoPaint(object e, PaintEventArgs z)
		{
			DrawPreview(e, z);
		}

		public void OnResetSettingsClicked(object e, EventArgs z)
		{
			// Clears the stored entity selection and marks a plot as running before the settings
			// are saved.
			App.Registry.PlotSettings2.SelectedEntities = null;
			App.Registry.PlotSettings2.IsPlotRunning = true;
			this.SaveSettings6();
		}

		public void OnCloseButtonClicked(object e, EventArgs z)
		{
			this.Close();
		}

		public void OnTopMostChanged2(object e, EventArgs z)
		{
			// Keeps the form's TopMost in step with the checkbox, which also decides whether
			// OnRunInBackgroundClicked minimizes the form.
			base.TopMost = this.TopMostCheck.Checked;
		}

		public void OnBorderPaint(object e, EventArgs z)
		{
			this.OnSaveAsClick(e, z);
		}

		public void OnFileDropped(object e, DragEventArgs z)
		{
			this.OnFileDrop(e, z);
		}

		public void ReleaseFileHandles()
		{
			this.ClearSelection2();
		}

		public void OnSendHelpCommand(object e, EventArgs z)
		{
			Document mdiActiveDocument = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
			mdiActiveDocument?.SendStringToExecute(Support.StringTable.GetCodePage(1290), true, false, false);
		}

		public void OnUpdateCheckRequested(object e, LinkLabelLinkClickedEventArgs z)
		{
			try
			{
				string url = HelpLinks.HelpUrlProvider.GetUpdateUrl();
				// An empty URL and any exception, including a null URL reaching StartsWith, both
				// end in the same message. Only a URL with the table prefix is opened through
				// Process.Start; any other URL is shown as message text.
				bool hasUrl = url != "";
				if (hasUrl)
				{
					bool opensAsLink = url.StartsWith(Support.StringTable.GetCodePage(1364));
					if (opensAsLink)
					{
						Process.Start(url);
					}
					else
					{
						MessageBox.Show(url, Support.StringTable.GetCodePage(1376));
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

		public void OnOpenHelpClicked(object e, EventArgs z)
		{
			Process.Start(HelpSupport.HelpLocator.GetHelpFolder() + Support.StringTable.GetCodePage(1214));
		}

		public void OnPreviewPaint5(object e, PaintEventArgs z)
		{
			this.HandlePreviewPaint2(e, z);
		}

		public void OnSettingsShown(object e, EventArgs z)
		{
			this.OnHelpRequested5(e, z);
		}

		/// <summary>
		/// Collects the checked layout names in list order, growing the array one element at a time
		/// as GetLayerNames7 does. With nothing checked it returns null, not an empty array, so
		/// callers must allow for null.
		/// </summary>
		public string[] GetCheckedItems()
		{
			string[] names = null;
			int lastIndex = -1;
			for (int i = 0; i <= this.LayoutsCheckedList.CheckedItems.Count - 1; i++)
			{
				lastIndex++;
				Array.Resize<string>(ref names, lastIndex + 1);
				names[lastIndex] = this.LayoutsCheckedList.CheckedItems[i].ToString();
			}
			return names;
		}

		public void OnSelectAllLayouts(object e, EventArgs z)
		{
			this.RelayExport(e, z);
		}

		public void OnClearAllLayouts(object e, EventArgs z)
		{
			this.HandleApplyFilter(e, z);
		}
	}
}
