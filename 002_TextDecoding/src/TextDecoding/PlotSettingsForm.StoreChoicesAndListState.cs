/*
 * Keeps the plot settings form's controls and the shared App.Registry.PlotSettings2 object in
 * step. The list handlers recount ItemsListView, show a thumbnail for the first selected entry and
 * enable the move and remove buttons to fit the selection. SelectMatchingScale picks the
 * ModeComboBox entry whose text matches the typed paper and drawing amounts. ApplyPlotSettings
 * copies the controls' values into PlotSettings2 in one pass, and HandleSelectObjectsClick and
 * ResetSelection fill and clear its SelectedEntities. Many handlers only forward their sender and
 * arguments to methods declared in other parts of this partial class.
 */
using System;

namespace TextDecoding 
{
    public partial class PlotSettingsForm : System.Windows.Forms.Form
    {

    	/// <summary>
    	/// Forwards to HandleItemsChanged, which in turn calls OnPresetRowClick, so both events end
    	/// in the same handler.
    	/// </summary>
    	public void HandleRefresh3(object sender, System.EventArgs e)
        {
            HandleItemsChanged(sender, e);
        }

    	/// <summary>
    	/// Ties the enabled state of ShadePlotCombo and LocationComboBox to PlotToFileCheckBox.
    	/// Unchecking it disables both combos but leaves their selections in place, so
    	/// ApplyPlotSettings still reads their SelectedIndex.
    	/// </summary>
    	public void HandleShadePlotToggled(object sender, System.EventArgs e)
        {
          	ShadePlotCombo.Enabled = PlotToFileCheckBox.Checked;
          	LocationComboBox.Enabled = PlotToFileCheckBox.Checked;
        }

    	public void RefreshList()
        {
    		RedrawPreview();
    	}

    	/// <summary>
    	/// Skips all work when IsFeatureEnabled reports true for key 1508. Otherwise it rebuilds
    	/// the count text from ItemsListView.Items.Count wrapped in two table strings. It also
    	/// previews the first selected entry and sets the move and remove buttons from the
    	/// selection.
    	/// </summary>
    	public void UpdateListState(object sender, System.EventArgs e)
        {
    	  	if(Support.StringTable.IsFeatureEnabled(1508)) return;
            CountLabel.Text = Support.StringTable.GetCodePage(1540) + Convert.ToString(ItemsListView.Items.Count) + Support.StringTable.GetCodePage(1548);
        	if(ItemsListView.SelectedItems.Count > 0)
            {
                if(ItemsListView.SelectedIndices[0] >= 0)
                {
                    // Sub-item 1 of a row holds the file path; ApplyPlotSettings reads the same
                    // column into LayoutFiles.
                    string fileName = ItemsListView.SelectedItems[0].SubItems[1].Text;
                    // The name is upper-cased before the suffix test, so a mixed-case name still
                    // matches as long as the table string is itself upper case; any other name
                    // clears the swatch.
                    if(fileName.ToUpper().EndsWith(Support.StringTable.GetCodePage(1560)))
                    {
                        ColorSwatch.Image = ImageResources.ThumbnailLoader.LoadThumbnail(fileName);
                    }
                    else
                    {
                        ColorSwatch.Image = null;
                    }
                }
            }
            // A non-empty list forces FileListRadio on and AutoSaveCheck off. ApplyPlotSettings
            // later turns FileListRadio into MediaSource -1 and AutoSaveCheck into IsInitialized.
            if(ItemsListView.Items.Count > 0)
            {
                FileListRadio.Checked = true;
                AutoSaveCheck.Checked = false;
            }
            // Moving up needs a selected row that is not at index 0. For example, if only row 0 is
            // selected, the button stays disabled.
            if(ItemsListView.SelectedItems.Count > 0 && ItemsListView.SelectedIndices[0] > 0)
            {
                MoveUpButton.Enabled = true;
            }
            else
            {
                MoveUpButton.Enabled = false;
            }
            // Compares the last entry of SelectedIndices with the last row index. With 5 rows and
            // row 4 selected, 4 equals 5 - 1, so MoveDownButton2 is disabled.
            if(ItemsListView.SelectedItems.Count > 0 && ItemsListView.SelectedIndices[ItemsListView.SelectedItems.Count - 1] != ItemsListView.Items.Count - 1)
            {
                MoveDownButton2.Enabled = true;
            }
            else
            {
                MoveDownButton2.Enabled = false;
            }
            if(ItemsListView.SelectedItems.Count > 0)
            {
                RemoveButton.Enabled = true;
            }
            else
            {
                RemoveButton.Enabled = false;
            }
    	}

    	public void HandlePaint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            OnPreviewPaint2(sender, e);
        }

    	public void HandleOpenClick3(object sender, System.EventArgs e)
        {
            OnPaperOrientationChanged(sender, e);
        }

    	/// <summary>
    	/// Returns whatever GetPlotStyleNames gives, with no copy or filtering here.
    	/// </summary>
    	public string[] GetFileNames()
        {
    		return GetPlotStyleNames(); 
        }

    	/// <summary>
    	/// Gated by key 1512. Parses both amount boxes and exits unless both are positive numbers.
    	/// It then selects the first ModeComboBox item whose text equals the paper amount, a table
    	/// separator and the drawing amount. For example, 1 and 50 give "1", separator, "50".
    	/// </summary>
    	public void SelectMatchingScale(object sender, System.EventArgs e)
        {

            if (Support.StringTable.IsFeatureEnabled(1512)) return;
            double paperAmount = ParseAmount2(PaperAmountTextBox.Text);
            double drawingAmount = ParseAmount2(AmountTextBox.Text);
            // Double.ToString uses the current culture, so an item only matches when it was
            // written in the same number format.
            string scaleText = paperAmount.ToString() + Support.StringTable.GetCodePage(1572) + drawingAmount.ToString();
            if (Double.IsNaN(paperAmount) || paperAmount <= 0) return;
            if (Double.IsNaN(drawingAmount) || drawingAmount <= 0) return;
            for(int i = 0; i <= ModeComboBox.Items.Count - 1; i++)
            {
                if(scaleText == ModeComboBox.Items[i].ToString())
                {
                    ModeComboBox.SelectedIndex = i;
                    return;
                }
            }
            // With no match and at least four items, the selection falls back to index 3.
            // ApplyPlotSettings also clamps any index of 3 or more to 3.
            if(ModeComboBox.Items.Count - 1 >= 3) ModeComboBox.SelectedIndex = 3;
    	}

    	public void HandleRemoveClick3(object sender, System.EventArgs e)
        {
            OnSortClick3(sender, e);
        }

    	public void HandleLinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            RelayLinkMenu(sender, e);
        }

    	/// <summary>
    	/// Does the same steps as UpdateListState, but the early exit depends on key 1516 instead
    	/// of 1508.
    	/// </summary>
    	public void HandleListSelectionChanged2(object sender, System.EventArgs e)
        {
          	if(Support.StringTable.IsFeatureEnabled(1516)) return;
            CountLabel.Text = Support.StringTable.GetCodePage(1540) + Convert.ToString(ItemsListView.Items.Count) + Support.StringTable.GetCodePage(1548);
        	if(ItemsListView.SelectedItems.Count > 0)
            {
                if(ItemsListView.SelectedIndices[0] >= 0)
                {
                    string fileName = ItemsListView.SelectedItems[0].SubItems[1].Text;
                    if(fileName.ToUpper().EndsWith(Support.StringTable.GetCodePage(1560)))
                    {
                        ColorSwatch.Image = ImageResources.ThumbnailLoader.LoadThumbnail(fileName);
                    }
                    else
                    {
                        ColorSwatch.Image = null;
                    }
                }
            }
            if(ItemsListView.Items.Count > 0)
            {
                FileListRadio.Checked = true;
                AutoSaveCheck.Checked = false;
            }
            if(ItemsListView.SelectedItems.Count > 0 && ItemsListView.SelectedIndices[0] > 0)
            {
                MoveUpButton.Enabled = true;
            }
            else
            {
                MoveUpButton.Enabled = false;
            }
            if(ItemsListView.SelectedItems.Count > 0 && ItemsListView.SelectedIndices[ItemsListView.SelectedItems.Count - 1] != ItemsListView.Items.Count - 1)
            {
                MoveDownButton2.Enabled = true;
            }
            else
            {
                MoveDownButton2.Enabled = false;
            }
            if(ItemsListView.SelectedItems.Count > 0)
            {
                RemoveButton.Enabled = true;
            }
            else
            {
                RemoveButton.Enabled = false;
            }
        }

    	public void HandleSettingsChanged3(object sender, System.EventArgs e)
        {
            OnSourceDialogOpening(sender, e);
        }

    	public void HandleItemsChanged(object sender, System.EventArgs e)
        {
            OnPresetRowClick(sender, e);
        }

    	public string[] GetSelectedFiles()
        {
    		return GetRecentFiles2();
    	}

    	public void ApplyPlotSettings()
        {
    		if(Support.StringTable.IsFeatureEnabled(1520))
    		{
    			App.Registry.PlotSettings2.PlotDescription = TypeComboBox.Text;
    			App.Registry.PlotSettings2.MediaName = App.Registry.PlotSettings2.PlotJobs[CategoryComboBox.SelectedIndex].CanonicalName;
    			App.Registry.PlotSettings2.LayoutName = LanguageCombo.Text;
    			// ModeComboBox indices 0 to 2 map directly to PlotDeviceInfo values; any higher
    			// index becomes 3.
    			if(ModeComboBox.SelectedIndex < 3)
    			{
    				App.Registry.PlotSettings2.PlotDeviceDetails = (App.Registry.PlotSettings2.PlotDeviceInfo)ModeComboBox.SelectedIndex;
    			}
    			else
    			{
    				App.Registry.PlotSettings2.PlotDeviceDetails = (App.Registry.PlotSettings2.PlotDeviceInfo)3;
    			}
    			double paperAmount = ParseAmount2(PaperAmountTextBox.Text);
    			double drawingAmount = ParseAmount2(AmountTextBox.Text);
    			// CustomPlotScale is only replaced when both amounts parse, so a bad entry keeps
    			// the previous scale.
    			if (!Double.IsNaN(paperAmount) && !Double.IsNaN(drawingAmount))
    			{
    				App.Registry.PlotSettings2.CustomPlotScale = new Autodesk.AutoCAD.DatabaseServices.CustomScale(paperAmount, drawingAmount);
    			}
    			App.Registry.PlotSettings2.DrawingUnits = (Autodesk.AutoCAD.DatabaseServices.PlotPaperUnit)PaperUnitsCombo.SelectedIndex;
    			// Items from index 4 onward are copied, so the array holds Count - 4 entries. For
    			// example, 7 items give 3 entries taken from items 4, 5 and 6.
    			App.Registry.PlotSettings2.PlotFileList = new string[ModeComboBox.Items.Count - 5 + 1];
    			for (int index = 0; index <= App.Registry.PlotSettings2.PlotFileList.Length - 1; index++)
    			{
    				App.Registry.PlotSettings2.PlotFileList[index] = ModeComboBox.Items[index + 4].ToString();
    			}
    			App.Registry.PlotSettings2.PlotOrientation = (App.Registry.PlotSettings2.OrientationSettings)ModeCombo.SelectedIndex;
    			App.Registry.PlotSettings2.ViewportScale = Convert.ToDouble(NameTextBox2.Text);
    			App.Registry.PlotSettings2.PaperWidth = Convert.ToDouble(LabelTextBox.Text);
    			App.Registry.PlotSettings2.ShowPlotStyles = AllowCustomCheck.Checked;
    			App.Registry.PlotSettings2.PlotDeviceConfig = (App.Registry.PlotSettings2.DeviceConfig)ShadePlotCombo.SelectedIndex;
    			App.Registry.PlotSettings2.PlotStyleSheet = (App.Registry.PlotSettings2.PlotStyleSettings)LocationComboBox.SelectedIndex;
    			App.Registry.PlotSettings2.OutputFileName = StatusLabel2.Text;
    			App.Registry.PlotSettings2.IsValidated = PlotToFileCheckBox.Checked;
    			// IsCentered is true when the TypeComboBox text contains table string 1326
    			// anywhere.
    			App.Registry.PlotSettings2.IsCentered = !(TypeComboBox.Text.IndexOf(Support.StringTable.GetCodePage(1326)) == -1);
    			if(ModelSpaceRadio.Checked)
    			{
    				App.Registry.PlotSettings2.CurrentLayout = (App.Registry.PlotSettings2.LayoutState)1;
    			}
    			else if(LayoutRadio.Checked)
    			{
    				App.Registry.PlotSettings2.CurrentLayout = (App.Registry.PlotSettings2.LayoutState)2;
    			}
    			else
    			{
    				App.Registry.PlotSettings2.CurrentLayout = (App.Registry.PlotSettings2.LayoutState)3;
    			}
    			if(MultiFrameCheck.Checked)
    			{
    				App.Registry.PlotSettings2.PlotAreaType = (App.Registry.PlotSettings2.PlotAreaKind)0;
    			}
    			else
    			{
    				App.Registry.PlotSettings2.PlotAreaType = (App.Registry.PlotSettings2.PlotAreaKind)1;
    			}
    			// PlotMode starts at 1 or 0 from DefaultModeRadio, and ViewCombo then ORs in
    			// flags. Index 0 adds 2 and 4, index 1 adds 2, index 2 adds 4, and other indices
    			// add nothing. For example, DefaultModeRadio on with index 0 gives 7.
    			if(DefaultModeRadio.Checked)
    			{
    				App.Registry.PlotSettings2.PlotMode = (App.Registry.PlotSettings2.PlotModeKind)1;
    			}
    			else
    			{
    				App.Registry.PlotSettings2.PlotMode = (App.Registry.PlotSettings2.PlotModeKind)0;
    			}
    			if(ViewCombo.SelectedIndex == 0)
    			{
    				App.Registry.PlotSettings2.PlotMode |= (App.Registry.PlotSettings2.PlotModeKind)2;
    				App.Registry.PlotSettings2.PlotMode |= (App.Registry.PlotSettings2.PlotModeKind)4;
    			}
    			else if(ViewCombo.SelectedIndex == 1)
    			{
    				App.Registry.PlotSettings2.PlotMode |= (App.Registry.PlotSettings2.PlotModeKind)2;
    			}
    			else if(ViewCombo.SelectedIndex == 2)
    			{
    				App.Registry.PlotSettings2.PlotMode |= (App.Registry.PlotSettings2.PlotModeKind)4;
    			}
    			App.Registry.PlotSettings2.PlotWindow = (App.Registry.PlotSettings2.PlotWindowSettings)TipIndex;
    			if(FileListRadio.Checked)
    			{
    				App.Registry.PlotSettings2.MediaSource = (App.Registry.PlotSettings2.MediaSettings)(-1);
    			}
    			else
    			{
    				App.Registry.PlotSettings2.MediaSource = (App.Registry.PlotSettings2.MediaSettings)0;
    			}
    			App.Registry.PlotSettings2.CopyCount = (int)CopiesNumeric.Value;
    			App.Registry.PlotSettings2.IsInitialized = AutoSaveCheck.Checked;
    			App.Registry.PlotSettings2.ShouldPlotInBackground = ApplyScaleCheck.Checked;
    			// Each checkbox ORs one bit, from 1 up to 128, into PlotRotationMode.
    			App.Registry.PlotSettings2.PlotRotationMode = (App.Registry.PlotSettings2.RotationSettings)0;
    			if(ApplyPlotOptionsCheck.Checked)
    			{
    				App.Registry.PlotSettings2.PlotRotationMode = (App.Registry.PlotSettings2.RotationSettings)1;
    			}
    			if(PlotTransparencyCheck.Checked)
    			{
    				App.Registry.PlotSettings2.PlotRotationMode |= (App.Registry.PlotSettings2.RotationSettings)2;
    			}
    			if(PlotLineweightsCheck.Checked)
    			{
    				App.Registry.PlotSettings2.PlotRotationMode |= (App.Registry.PlotSettings2.RotationSettings)4;
    			}
    			if(AutoCheckBox.Checked)
    			{
    				App.Registry.PlotSettings2.PlotRotationMode |= (App.Registry.PlotSettings2.RotationSettings)8;
    			}
    			if(AlternateSourceCheck.Checked)
    			{
    				App.Registry.PlotSettings2.PlotRotationMode |= (App.Registry.PlotSettings2.RotationSettings)16;
    			}
    			if(PlotStampCheck.Checked)
    			{
    				App.Registry.PlotSettings2.PlotRotationMode |= (App.Registry.PlotSettings2.RotationSettings)32;
    			}
    			if(HideObjectsCheck.Checked)
    			{
    				App.Registry.PlotSettings2.PlotRotationMode |= (App.Registry.PlotSettings2.RotationSettings)64;
    			}
    			if(ScaleLineweightsCheck.Checked)
    			{
    				App.Registry.PlotSettings2.PlotRotationMode |= (App.Registry.PlotSettings2.RotationSettings)128;
    			}
    			// When no box is checked the mode falls back to 239 instead of staying 0.
    			if((int)App.Registry.PlotSettings2.PlotRotationMode == 0)
    			{
    				App.Registry.PlotSettings2.PlotRotationMode = (App.Registry.PlotSettings2.RotationSettings)239;
    			}
    			App.Registry.PlotSettings2.UseLastSettings = PlotPaperSpaceCheck.Checked;
    			App.Registry.PlotSettings2.FileExtension = BlockNameTextBox.Text;
    			// PlotOptions builds the same way from four checkboxes, with bits 1, 2, 4 and 8;
    			// here an empty set stays 0.
    			App.Registry.PlotSettings2.PlotOptions = (App.Registry.PlotSettings2.PlotOptionSet)0;
    			if(AllowRemote.Checked)
    			{
    				App.Registry.PlotSettings2.PlotOptions = (App.Registry.PlotSettings2.PlotOptionSet)1;
    			}
    			if(AllowTelemetry.Checked)
    			{
    				App.Registry.PlotSettings2.PlotOptions |= (App.Registry.PlotSettings2.PlotOptionSet)2;
    			}
    			if(ExtraOptionCheck.Checked)
    			{
    				App.Registry.PlotSettings2.PlotOptions |= (App.Registry.PlotSettings2.PlotOptionSet)4;
    			}
    			if(ConfirmCheck.Checked)
    			{
    				App.Registry.PlotSettings2.PlotOptions |= (App.Registry.PlotSettings2.PlotOptionSet)8;
    			}
    			string[] styleNames = GetLayoutItems();
    			if (styleNames != null)
    			{
    				App.Registry.PlotSettings2.PlotStyleNames = new string[styleNames.Length - 1 + 1];
    				App.Registry.PlotSettings2.PlotStyleNames = styleNames;
    			}
    			else
    			{
    				App.Registry.PlotSettings2.PlotStyleNames = null;
    			}
    			if(ModeOneRadio.Checked)
    			{
    				App.Registry.PlotSettings2.PlotRegion = (App.Registry.PlotSettings2.RegionSettings)1;
    			}
    			else if(ModeFourRadio.Checked)
    			{
    				App.Registry.PlotSettings2.PlotRegion = (App.Registry.PlotSettings2.RegionSettings)4;
    			}
    			else
    			{
    				App.Registry.PlotSettings2.PlotRegion = (App.Registry.PlotSettings2.RegionSettings)2;
    			}
    			App.Registry.PlotSettings2.TopMargin = Convert.ToDouble(RatioBox.Text);
    			App.Registry.PlotSettings2.LeftMargin = Convert.ToDouble(NameTextBox.Text);
    			App.Registry.PlotSettings2.IsPreviewEnabled = MinimizeOnCloseCheck.Checked;
    			App.Registry.PlotSettings2.IsSelectionActive = MinimizeToTrayCheck.Checked;
    			App.Registry.PlotSettings2.StandardScale = Convert.ToDouble(AmountBox.Text);
    			// NumericUpDown values are divided as decimals before the cast, so 50 becomes 0.5.
    			App.Registry.PlotSettings2.Offset = (double)(ScaleFactorNumeric.Value / 100);
    			App.Registry.PlotSettings2.PaperHeight = (double)(OffsetYNumeric.Value / 100);
    			App.Registry.PlotSettings2.IsLandscape = EnableScale.Checked;
    			App.Registry.PlotSettings2.Rotation = (double)ScaleNumeric.Value;
    			string[] layoutFiles = new string[0];
    			string[] deviceEntries = new string[0];
    			// Grows both arrays by one per row. deviceEntries joins sub-items 0 to 3 with
    			// table string 1358, and layoutFiles keeps sub-item 1 alone.
    			for (int i = 0; i <= ItemsListView.Items.Count - 1; i++)
    			{
    				Array.Resize(ref layoutFiles, i + 1);
    				layoutFiles[i] = ItemsListView.Items[i].SubItems[1].Text;
    				Array.Resize(ref deviceEntries, i + 1);
    				deviceEntries[i] = ItemsListView.Items[i].SubItems[0].Text + Support.StringTable.GetCodePage(1358) + ItemsListView.Items[i].SubItems[1].Text + Support.StringTable.GetCodePage(1358) + ItemsListView.Items[i].SubItems[2].Text + Support.StringTable.GetCodePage(1358) + ItemsListView.Items[i].SubItems[3].Text;
    			}
    			// ShouldPlotInBackground and CopyCount were set above from ApplyScaleCheck and
    			// CopiesNumeric, so they must be assigned before this point. When set, the file
    			// list is repeated once per copy. For example, 3 files and 2 copies give 6 names
    			// in the order f0, f1, f2, f0, f1, f2.
    			if(App.Registry.PlotSettings2.ShouldPlotInBackground)
    			{
    				int count = layoutFiles.Length;
    				App.Registry.PlotSettings2.LayoutNames = new string[count * App.Registry.PlotSettings2.CopyCount];
    				for (int copy = 0; copy <= App.Registry.PlotSettings2.CopyCount - 1; copy++)
    				{
    					Array.Copy(layoutFiles, 0, App.Registry.PlotSettings2.LayoutNames, copy * count, count);
    				}
    			}
    			else
    			{
    				App.Registry.PlotSettings2.LayoutNames = new string[layoutFiles.Length];
    				App.Registry.PlotSettings2.LayoutNames = layoutFiles;
    			}
    			App.Registry.PlotSettings2.PlotDeviceNames = new string[deviceEntries.Length];
    			App.Registry.PlotSettings2.PlotDeviceNames = deviceEntries;
    			double[] margins = new double[1];
    			// Uses the PlotDescription and MediaName written at the start of this method, so
    			// those assignments must come first.
    			margins[0] = PlotPaperSizes.PlotPaperCatalog.PaperRatioRoute20(App.Registry.PlotSettings2.PlotDescription, App.Registry.PlotSettings2.MediaName);
    			App.Registry.PlotSettings2.MarginValues = margins;
    		}		
    	}

    	/// <summary>
    	/// Clears IsPlotRunning before SaveSettings6 runs, then drops the stored selection
    	/// afterwards.
    	/// </summary>
    	public void ResetSelection(object sender, System.EventArgs e)
        {
            App.Registry.PlotSettings2.IsPlotRunning = false;
    		SaveSettings6();
    		App.Registry.PlotSettings2.SelectedEntities = null;
    	}

    	/// <summary>
    	/// AmountBox is editable only while MinimizeToTrayCheck is checked, and ApplyPlotSettings
    	/// stores both values.
    	/// </summary>
    	public void ToggleScaleInput(object sender, System.EventArgs e)
        {
            AmountBox.Enabled = MinimizeToTrayCheck.Checked;
        }

    	public void HandleCancelClick5(object sender, System.EventArgs e)
        {
            Close();
        }

    	public void HandleMoveUpClick(object sender, System.EventArgs e)
        {
            OnMoveUpClick10(sender, e);
        }

    	public void HandleFormClosed5(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            RelayFormClosing(sender, e);
        }

    	public void HandleOkClick2(object sender, System.EventArgs e)
        {
            OnPlotStarted(sender, e);
        }

    	public void HandleCheckChanged(object sender, System.EventArgs e)
        {
            PlotLayersAndClose();
        }

        public void LoadSettings3()
        {
            UpdateStatusText();
        }

    	/// <summary>
    	/// Hides the form so the user can pick objects in the active drawing. The pick is limited
    	/// by a filter built from the current layout. The PromptSelectionResult is stored in
    	/// SelectedEntities, and then the form is shown again.
    	/// </summary>
    	public void HandleSelectObjectsClick(object sender, System.EventArgs e)
        {
    		this.Visible = false;
    		Autodesk.AutoCAD.EditorInput.PromptSelectionOptions options = new Autodesk.AutoCAD.EditorInput.PromptSelectionOptions();
    		options.MessageForAdding = Support.StringTable.GetCodePage(1176);
    		Autodesk.AutoCAD.EditorInput.SelectionFilter filter = Filtering.LayerFilterTools.RelayFilterBuild11(Autodesk.AutoCAD.DatabaseServices.LayoutManager.Current.CurrentLayout);
    		Autodesk.AutoCAD.EditorInput.Editor editor = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Editor;
    		App.Registry.PlotSettings2.SelectedEntities = editor.GetSelection(options, filter);
    		this.Visible = true;
    	}

    	public void HandleEditClick4(object sender, System.EventArgs e)
        {
            OnBrowseFolderClick4(sender, e);
        }

    	/// <summary>
    	/// Clears LayoutsCheckedList and refills it in the order GetTemplateNames returns, so check
    	/// marks from an earlier fill are lost.
    	/// </summary>
    	public void LoadTemplateList()
        {
    		LayoutsCheckedList.Items.Clear();
    		string[] names = GetTemplateNames();
    		for (int i = 0; i <= names.Length - 1; i++)
    		{
    			LayoutsCheckedList.Items.Add(names[i]);
    		}
    	}
    }
}
