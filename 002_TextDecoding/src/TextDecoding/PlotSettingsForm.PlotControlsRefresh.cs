/*
 * Keeps the plot settings form's controls in step with shared plot settings held in
 * App.Registry.PlotSettings2 and with values stored in the Windows registry. Several routines are
 * gated on Support.StringTable.IsFeatureEnabled and do nothing when the check fails. They fill
 * combo boxes from PlotPaperSizes.PlotPaperCatalog and from the plot job list, set check boxes
 * from the device's plot-to-file capability, and toggle control states from check boxes and radio
 * buttons. The preset list editor copies user entries into PlotFileList, shows a modal picker,
 * then rebuilds the combo from the array. Most remaining handlers pass their sender and event
 * arguments unchanged to other members of the form.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Services;
using System.Xml.Serialization;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using System.Xml.Schema;
using System.Reflection;
using Microsoft.Win32;
using Autodesk.AutoCAD.Windows;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.LayerManager;
using System.Collections.Generic;
using QuickPlot;

namespace TextDecoding
{
	public partial class PlotSettingsForm: System.Windows.Forms.Form
	{
		/// <summary>
		/// Appends, without clearing first, the catalog's two string lists to TypeComboBox and
		/// LanguageCombo; each BeginUpdate/EndUpdate pair holds back repainting until all items of
		/// that list are added.
		/// </summary>
		public void LoadDeviceLists2()
		{
			if(Support.StringTable.IsFeatureEnabled(1636))
			{
				TypeComboBox.BeginUpdate();
				foreach(string s in PlotPaperSizes.PlotPaperCatalog.PlotOptionRoute81())
				{
					TypeComboBox.Items.Add(s);
				}
			    TypeComboBox.EndUpdate();
				
			    LanguageCombo.BeginUpdate();	
				foreach(string s in PlotPaperSizes.PlotPaperCatalog.PlotOptionRoute42())
				{
					LanguageCombo.Items.Add(s);
				}
				LanguageCombo.EndUpdate();
			}			
		}

		public void OnSettingsChanged8(object e, System.EventArgs z)
		{
			OnBrowseClick11(e, z);
		}

		public void OnPresetChanged2(object e, System.EventArgs z)
		{
			OnPreviewClick5(e, z);
		}

		/// <summary>
		/// Both labels mirror the paper units text, so they read the same unit as the combo after
		/// any change.
		/// </summary>
		public void SyncPaperUnitLabels(object e, System.EventArgs z)
		{
			this.CustomScaleLabel.Text = this.PaperUnitsCombo.Text;
			this.CaptionLabel.Text = this.PaperUnitsCombo.Text;
		}

		public void OnOutputLocationClicked(object e, System.EventArgs z)
		{
			OnSelectionChanged18(e, z);
		}

		/// <summary>
		/// Grows the array by one slot per checked item, so three checked items resize it to 1, 2
		/// and then 3 entries. With nothing checked the loop never runs and the method returns
		/// null, not an empty array.
		/// </summary>
		public string[] GetCheckedLayers()
		{
			string[] _retVal = null;
			int _retValLoc = -1;

			for(int t = 0; t<=this.LayoutsCheckedList.CheckedItems.Count-1;t++)
			{
				_retValLoc++;
				Array.Resize(ref _retVal, _retValLoc+1);
				_retVal[_retValLoc] = this.LayoutsCheckedList.CheckedItems[t].ToString();
			}
			return _retVal;
		}

		public void OnLayerCheckChanged(object e, System.EventArgs z)
		{
			HandleWindowChanged(e, z);
		}

		/// <summary>
		/// Minimizes the form before starting the process from the string table entry, and clears
		/// LinkVisited so the link keeps its unvisited look.
		/// </summary>
		public void OnHelpLinkClicked16(object e, System.Windows.Forms.LinkLabelLinkClickedEventArgs z)
		{
			this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
			this.HelpLinkLabel.LinkVisited = false;
			System.Diagnostics.Process.Start(Support.StringTable.GetCodePage(826));
		}

		public void RefreshLayout()
		{
			RefreshLayerCheckList();
		}

		/// <summary>
		/// Same as GetCheckedLayers: one array slot per checked entry, in CheckedItems order, and
		/// null when nothing is checked.
		/// </summary>
		public string[] GetCheckedLayerNames()
		{
			string[] _retVal = null;
			int _retValLoc = -1;

			for(int t = 0; t<=this.LayoutsCheckedList.CheckedItems.Count-1;t++)
			{
				_retValLoc++;
				Array.Resize(ref _retVal, _retValLoc+1);
				_retVal[_retValLoc] = this.LayoutsCheckedList.CheckedItems[t].ToString();
			}
			return _retVal;
		}

		public string[] GetSelectedFileNames()
		{
			return GetSelectedFiles();
		}

		public void OnLinkLabelClicked(object e, System.Windows.Forms.LinkLabelLinkClickedEventArgs z)
		{
			OnAboutLinkClicked4(e, z);
		}

		/// <summary>
		/// Maps LocationComboBox indices to an output folder shown in StatusLabel2: 0 is blank and
		/// hides the label, 1 is My Documents, 2 is the desktop, 3 opens a folder browser and 4
		/// opens the path picker dialog. Indices 3 and 4 are skipped when the sender's text equals
		/// a string table entry.
		/// </summary>
		public void OnOutputLocationChanged(object e, System.EventArgs z)
		{
			if(Support.StringTable.IsFeatureEnabled(1640))
			{
				this.StatusLabel2.Visible = !(this.LocationComboBox.SelectedIndex == 0);
				string myDoc = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
				string desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
				
				if(this.LocationComboBox.SelectedIndex == 0)
				{
					this.StatusLabel2.Text = "";
				}
				else if(this.LocationComboBox.SelectedIndex == 1)
				{
					this.StatusLabel2.Text = myDoc;
				}
				else if(this.LocationComboBox.SelectedIndex == 2)
				{
					this.StatusLabel2.Text = desktop;
				}
				else if(this.LocationComboBox.SelectedIndex == 3)
				{

					if(e.ToString() != Support.StringTable.GetCodePage(1124))
					{
							if(this.FolderBrowser.ShowDialog()==System.Windows.Forms.DialogResult.OK)
							{
								// Trailing backslashes are trimmed so the chosen path can equal
								// the My Documents or desktop path in the comparisons that follow.
								this.StatusLabel2.Text = this.FolderBrowser.SelectedPath.TrimEnd("\\".ToCharArray());
							}
						
						// After browsing, the combo is moved to the entry that matches the result:
						// 1 or 2 for a known folder, 0 for an empty path, and 4 when the path
						// contains a string table entry. Any other path leaves index 3 selected.
						// If the dialog is cancelled, the label keeps its earlier text, which is
						// then checked the same way.
						if(this.StatusLabel2.Text == myDoc)
						{
							this.LocationComboBox.SelectedIndex = 1;
						}
						else if(this.StatusLabel2.Text == desktop)
						{
							this.LocationComboBox.SelectedIndex = 2;
						}
						else if(this.StatusLabel2.Text == "")
						{
							this.LocationComboBox.SelectedIndex = 0;
						}
						else if(this.StatusLabel2.Text.IndexOf(Support.StringTable.GetCodePage(1144)) != -1)
						{					    
						    this.LocationComboBox.SelectedIndex = 4;
						}
					}
				}
				else if(this.LocationComboBox.SelectedIndex == 4 && e.ToString() != Support.StringTable.GetCodePage(1124))
				{
					// OutputFileName is read before the modal dialog and again after it closes, so
					// the label shows whatever value the setting holds once the dialog is done.
					this.StatusLabel2.Text = App.Registry.PlotSettings2.OutputFileName;
					Dialogs2.PathPickerForm s=new Dialogs2.PathPickerForm();
					Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(s);
					this.StatusLabel2.Text = App.Registry.PlotSettings2.OutputFileName;				        
				}
			}
		}

		public void OnLayersChanged(object e, System.EventArgs z)
		{
			HandleLayerPick(e, z);
		}

		/// <summary>
		/// Clearing the sorter first keeps the list from re-sorting and undoing the manual move of
		/// the selected items.
		/// </summary>
		public void OnResetSortClick(object e, System.EventArgs z)
		{
			this.ItemsListView.ListViewItemSorter = null;
			ListViewReordering.ListViewItemMover.MoveSelectionUp(this.ItemsListView);
		}

		/// <summary>
		/// Sets tooltip timing in milliseconds: a 1 s delay before showing, 5 s on screen, and 0.5
		/// s between tips. It then runs RunDeferredSetup once for each assembly version.
		/// </summary>
		public void ShowStartupTip()
		{
            
			if(Support.StringTable.IsFeatureEnabled(1644))
			{
				StatusLabel2.Text = "";
				TipIndex = 0;

				 ToolTips.AutoPopDelay = 5000;
				 ToolTips.InitialDelay = 1000;
				 ToolTips.ReshowDelay = 500;
				 ToolTips.ShowAlways = false;
				 System.Windows.Forms.ToolTip ttt = new System.Windows.Forms.ToolTip();
				 ttt.SetToolTip(ItemsListView,Support.StringTable.GetCodePage(1254));
				 
				 string old_ver = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
				 
			     // If the stored version differs from the running assembly's version, setup runs
			     // and the new version is written. The result is null when the key is missing and
			     // "" when only the value is missing; neither equals a version string, so setup
			     // also runs on first use.
			     if((string)Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(1272), "") != old_ver)
			     {
				    RunDeferredSetup();
				    Microsoft.Win32.Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(1272),old_ver,Microsoft.Win32.RegistryValueKind.String);
			     }

			}
		}

		public void ApplyOptionFlags(bool e, bool z, bool aa)
		{
			ApplyOptionFlags2(e, z, aa);
		}

		public void OnApplyClicked6(object e, System.EventArgs z)
		{
			RelayNext(e, z);
		}

		public void SetOptionFlags(bool e, bool z, bool aa)
		{
			UpdateControlStates2(e, z, aa);
		}

		public void OnCloseClicked2(object e, System.EventArgs z)
		{
			this.Close();
		}

		public void OnPlotToFileChanged(object e, System.EventArgs z)
		{
            
			OnLicenseDeclined(e, z);
		}

		/// <summary>
		/// The custom paper fields are enabled only while AllowCustomCheck is unchecked.
		/// </summary>
		public void OnManualPaperToggled(object e, System.EventArgs z)
		{
			bool showOrHide = !(AllowCustomCheck.Checked);
			
			ModeCombo.Enabled = showOrHide;
			NameTextBox2.Enabled = showOrHide;
			LabelTextBox.Enabled = showOrHide;
			CustomScaleLabel.Enabled = showOrHide;
			CaptionLabel.Enabled = showOrHide;
		}

		public void OnDefaultRadioToggled(object e, System.EventArgs z)
		{
			// MinimizeOnCloseCheck is usable only when ModeOneRadio is not selected.
			MinimizeOnCloseCheck.Enabled = !(ModeOneRadio.Checked);
		}

		/// <summary>
		/// Rebuilds the category list and the plot-to-file and paper unit controls from the shared
		/// plot settings. Everything runs inside one CategoryComboBox BeginUpdate/EndUpdate pair.
		/// </summary>
		public void RefreshPlotControls(object e, System.EventArgs z)
		{

			if(Support.StringTable.IsFeatureEnabled(1648))
			{

			CategoryComboBox.BeginUpdate();
			object o = null;
			string oldValue = this.CategoryComboBox.Text;
			
			// If the current type name fails ValidateName, it falls back in order to two string
			// table names, taking the first that validates and differs from the current text. If
			// neither qualifies, it sets a third name and validates it unconditionally.
			if(!ValidateName(this.TypeComboBox.Text))
			{
				if(this.TypeComboBox.Text != Support.StringTable.GetCodePage(1402) && ValidateName(Support.StringTable.GetCodePage(1402)))
				{
					this.TypeComboBox.Text = Support.StringTable.GetCodePage(1402);
				}
				else if(this.TypeComboBox.Text != Support.StringTable.GetCodePage(1326) && ValidateName(Support.StringTable.GetCodePage(1326)))
				{
					this.TypeComboBox.Text = Support.StringTable.GetCodePage(1326);
				}
				else
				{
					this.TypeComboBox.Text = Support.StringTable.GetCodePage(1466);
					ValidateName(Support.StringTable.GetCodePage(1466));
				}
			}
			
			// The category text is saved before Clear, and the job whose LocaleName matches it is
			// reselected. If none matches, index 0 is chosen, which needs at least one plot job.
			CategoryComboBox.Items.Clear();
			for(int i = 0; i <= App.Registry.PlotSettings2.PlotJobs.Count -1; i++)
			{
				this.CategoryComboBox.Items.Add(App.Registry.PlotSettings2.PlotJobs[i].LocaleName);
				
				if(oldValue==App.Registry.PlotSettings2.PlotJobs[i].LocaleName)
				{
					this.CategoryComboBox.SelectedIndex = i;
				}
			}
			if(this.CategoryComboBox.SelectedIndex == -1)
			{
				this.CategoryComboBox.SelectedIndex = 0;
			}

			// A device that must plot to file forces the box on, and one that cannot forces it
			// off; both lock the box. Otherwise the box is enabled and its state comes from the
			// registry value, defaulting to unchecked when the value is absent.
			if(App.Registry.PlotSettings2.PlotToFileSupport == Autodesk.AutoCAD.PlottingServices.PlotToFileCapability.MustPlotToFile)
			{
				this.PlotToFileCheckBox.Checked = true;
			    this.PlotToFileCheckBox.Enabled= false;
			}
			else if(App.Registry.PlotSettings2.PlotToFileSupport == Autodesk.AutoCAD.PlottingServices.PlotToFileCapability.NoPlotToFile)
			{
				this.PlotToFileCheckBox.Checked = false;
				this.PlotToFileCheckBox.Enabled = false;
			}
			else
			{
			    o = Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(1498), null);
				if(o == null)
				{
					PlotToFileCheckBox.Checked = false;
				}
				else
				{
					PlotToFileCheckBox.Checked = System.Convert.ToBoolean(o);
				}

				this.PlotToFileCheckBox.Enabled = true;
			}

			// Pixel units add an extra combo entry and select index 2, which assumes two entries
			// already exist. Other units remove that entry and select index 1. Remove does nothing
			// when the entry is absent.
			if(App.Registry.PlotSettings2.PaperUnits == Autodesk.AutoCAD.DatabaseServices.PlotPaperUnit.Pixels)
			{
				this.PaperUnitsCombo.Items.Add(Support.StringTable.GetCodePage(1532));
				this.PaperUnitsCombo.SelectedIndex = 2;
				this.PaperUnitsCombo.Enabled = false;
			}
			else
			{
				this.PaperUnitsCombo.Items.Remove(Support.StringTable.GetCodePage(1532));
				this.PaperUnitsCombo.SelectedIndex = 1;
				this.PaperUnitsCombo.Enabled = true;
			}
			
			CategoryComboBox.EndUpdate();
			}
		}

		public string[] GetPresetNames2()
		{
			return GetPaperNames();
		}

		public void OnPresetSelected(object e, System.EventArgs z)
		{
			OnPresetChanged3(e, z);
		}

		/// <summary>
		/// Toggles isExpanded. Expanding widens the list from 497 to 708 pixels, moves the button
		/// from x 506 to 682, widens the first two columns to 150 and 320, and hides the details
		/// and options groups. Collapsing restores the narrow layout and shows the groups again.
		/// </summary>
		public void OnExpandClick(object e, System.EventArgs z)
		{
			if(Support.StringTable.IsFeatureEnabled(1652))
			{
				if(isExpanded)
				{
					isExpanded = false;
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
					
					isExpanded = true;
					this.ItemsListView.Size = new Size(708, 319);
					this.expandButton.Location = new Point(682, 328);
					this.ItemsListView.Columns[0].Width = 150;
					this.ItemsListView.Columns[1].Width = 320;
					this.expandButton.Image = QuickPlot.Properties.Resources.ExpandFalse;
					this.detailsGroup.Visible = false;
					this.optionsGroup.Visible = false;
				}
			}
		}
		
		public void OnCenterToggled(object e, System.EventArgs z)
		{
			OnFilterClick3(e, z);
		}

		public void OnPaperSizeChanged10(object e, System.EventArgs z)
		{
			OnLayerListLoaded(e, z);
		}

		public string[] GetPlotStyleNames4()
		{
			return PlotPaperSizes.PlotPaperCatalog.PlotOptionRoute42();
		}

		public void ApplyOptionFlags2(bool e, bool z, bool aa)
		{
			ApplyCheckStates(e, z, aa);
		}

		public void OnStyleTableChanged(object e, System.EventArgs z)
		{
			OnHelpLinkClick2(e, z);
		}

		/// <summary>
		/// The path is joined by plain concatenation, so any separator has to come from the help
		/// folder or the table string.
		/// </summary>
		public void OnOpenDocumentation(object e, System.EventArgs z)
		{
			System.Diagnostics.Process.Start(HelpSupport.HelpLocator.GetHelpFolder() + Support.StringTable.GetCodePage(1214));
		}

		public void OnEditParametersClicked(object e, System.EventArgs z)
		{
			OnOptionsChanged9(e, z);
		}

		public void OnCustomPaperSaved(object e, System.EventArgs z)
		{
			OnLoadSettings2(e, z);
		}

		public void OnFormResized(object e, System.EventArgs z)
		{
			OnLayoutButtonClick(e, z);
		}

		public void ResetPaperDefaults()
		{
			ResetLayout6();
		}

		/// <summary>
		/// Entries from index 4 onward are treated as user files, and the first four are kept. The
		/// array size is Count - 5 + 1, which is Count - 4, so 7 items give 3 entries copied from
		/// items 4, 5 and 6. An item must be selected, since SelectedItem is dereferenced.
		/// </summary>
		public void EditPresetList2(object e, System.EventArgs z)
		{
			if(Support.StringTable.IsFeatureEnabled(1656))
			{
				ModeComboBox.BeginUpdate();
				string _buff2 = ModeComboBox.SelectedItem.ToString();

				App.Registry.PlotSettings2.PlotFileList = new string[ModeComboBox.Items.Count - 5 + 1];
				for(int i=0;i<=App.Registry.PlotSettings2.PlotFileList.Length-1;i++)
				{
					App.Registry.PlotSettings2.PlotFileList[i] = ModeComboBox.Items[i + 4].ToString();
				}

				Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(new ItemPicker.SelectionDialog());
				
				// After the dialog, every user entry is removed and the list is refilled from
				// PlotFileList, which is read again after the dialog closes. The earlier selection
				// is restored by text if it is still present, otherwise index 3 is selected.
				// EndUpdate is called on both paths.
				while(ModeComboBox.Items.Count > 4)
				{
						ModeComboBox.Items.RemoveAt(4);
				}

				ModeComboBox.Items.AddRange(App.Registry.PlotSettings2.PlotFileList);
				foreach(object o in ModeComboBox.Items)
				{
					if(o.ToString() == _buff2)
					{
						ModeComboBox.Text = _buff2;
						ModeComboBox.EndUpdate();
						return;
					}
				}
				ModeComboBox.SelectedIndex = 3;
				ModeComboBox.EndUpdate();
			}
		}

		public void OnSaveClick(object e, System.EventArgs z)
		{
			OnSaveClick7(e, z);
		}

		/// <summary>
		/// PlotPaperSpaceCheck is enabled when either source box is checked. The block name box and
		/// browse button also need PlotPaperSpaceCheck to be checked.
		/// </summary>
		public void UpdateDependentControls(object e, System.EventArgs z)
		{
			
			PlotPaperSpaceCheck.Enabled = (AutoCheckBox.Checked || AlternateSourceCheck.Checked)? true :false;
			BlockNameTextBox.Enabled = Convert.ToBoolean((AutoCheckBox.Checked || AlternateSourceCheck.Checked) && PlotPaperSpaceCheck.Checked);
			BrowseButton.Enabled = Convert.ToBoolean((AutoCheckBox.Checked || AlternateSourceCheck.Checked) && PlotPaperSpaceCheck.Checked);
		}

		public void OnScaleChanged5(object e, System.EventArgs z)
		{
			HandleNavigationClick(e, z);
		}

		public void OnLayerStateChanged2(object e, System.EventArgs z)
		{
			OnGridLoad(e, z);
		}

		public void OnPlotterListChanged(object e, System.EventArgs z)
		{
			RelayReset(e, z);
		}

		public void OnSupportLinkClicked(object e, System.Windows.Forms.LinkLabelLinkClickedEventArgs z)
		{
			OnTroubleshootLinkClicked(e, z);
		}

		public void OnAcceptClick(object e, System.EventArgs z)
		{
			RelayAccept(e, z);
		}

		public void OnUnitsChanged4(object e, System.EventArgs z)
		{
			HandleMoveClick(e, z);
		}

		public void RestorePlotSettings()
		{
			RefreshPlotters();
		}

		public void OnCustomizeClicked2(object e, System.EventArgs z)
		{
			OnPresetChanged4(e, z);
		}

		public void OnAdvancedClicked2(object e, System.EventArgs z)
		{
			HandleSeventeenthClick(e, z);
		}

		/// <summary>
		/// Same rebuild as EditPresetList2, but this body runs only when IsFeatureEnabled returns
		/// false for its number. It keeps indices 0 to 3, copies items from index 4 into
		/// PlotFileList, refills the list after the picker dialog, and restores the previous
		/// selection or falls back to index 3.
		/// </summary>
		public void EditPresetListIfEnabled(object e, System.EventArgs z)
		{
			if(!Support.StringTable.IsFeatureEnabled(1660))
			{
			ModeComboBox.BeginUpdate();
			
			string _buff = ModeComboBox.SelectedItem.ToString();
			
			App.Registry.PlotSettings2.PlotFileList = new string[ModeComboBox.Items.Count - 5 + 1];
			for(int i =0; i <= App.Registry.PlotSettings2.PlotFileList.Length-1;i++)
			{
				App.Registry.PlotSettings2.PlotFileList[i] = ModeComboBox.Items[i + 4].ToString();
			}
			
			Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(new ItemPicker.SelectionDialog());
			while(ModeComboBox.Items.Count > 4)
			{
				ModeComboBox.Items.RemoveAt(4);
			}

			ModeComboBox.Items.AddRange(App.Registry.PlotSettings2.PlotFileList);
			foreach(object o in ModeComboBox.Items)
			{
				if(o.ToString()==_buff)
				{
					ModeComboBox.Text = _buff;
					ModeComboBox.EndUpdate();
					return;
				}
			}
			
			ModeComboBox.SelectedIndex = 3;
			
			ModeComboBox.EndUpdate();
			}
		}
	}
}
