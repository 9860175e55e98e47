using System;
using System.Reflection;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.GraphicsInterface;
using Autodesk.AutoCAD.PlottingServices;
using Autodesk.AutoCAD.Publishing;
using Autodesk.AutoCAD.Internal;

using System.Management;
using Application = Autodesk.AutoCAD.ApplicationServices.Application;



namespace TextDecoding
{
	public partial class PlotSettingsForm : Form
	{

		public void RefreshLayoutState()
		{
			RefreshLayerCheckList();
		}

		public void RelayFitToPage(object e, EventArgs z)
		{
			OnFitToPageClick(e, z);
		}

		public void OnSaveOptionsClick(object e, EventArgs z)
		{
			OnFormResized(e, z);
		}

		public void RelayReset(object e, EventArgs z)
		{
			HandleResetClick5(e, z);
		}

		public void OnFilesDropped3(object e, System.Windows.Forms.DragEventArgs z)
		{
			OnFileDropped5(e, z);
		}

		public void OnCancelClick11(object e, EventArgs z)
		{
			Close();
		}

		/// <summary>
		/// The shade-plot and location combos are only usable while plot-to-file is checked.
		/// </summary>
		public void OnComboToggleChanged(object e, EventArgs z)
		{
			ShadePlotCombo.Enabled = PlotToFileCheckBox.Checked;
			LocationComboBox.Enabled = PlotToFileCheckBox.Checked;
		}

		public void OnCoordinatesChanged(object e, EventArgs z)
		{
			if (!Support.StringTable.IsFeatureEnabled(1600))
			{
				return;
			}
			else
			{
				System.Double temp;
				temp = ParseAmount2(NumeratorTextBox.Text);
				System.Double temp2;
				temp2 = ParseAmount2(AmountTextBox.Text);
				System.String temp3;
				// Builds a "numerator, separator, denominator" label from the two boxes, e.g. 1
				// and 48 give "1" + separator + "48". It is compared against the mode list text
				// as-is, so the match only succeeds if the list items use the same separator and
				// the same Double.ToString formatting.
				temp3 = temp.ToString() + Support.StringTable.GetCodePage(1572) + temp2.ToString();
				// Both parsed values must be real numbers above zero before any mode is picked;
				// NaN, zero or negative input leaves the current selection untouched.
				if (!(System.Double.IsNaN(temp)))
				{
					if (temp > 0d)
					{
						if (!(System.Double.IsNaN(temp2)))
						{
							if (temp2 > 0d)
							{
								// The first item whose text equals the built label wins, and the
								// handler stops there.
								for (int i = 0; i <= ModeComboBox.Items.Count - 1; i++)
								{
									if (temp3 == ModeComboBox.Items[i].ToString())
									{
										ModeComboBox.SelectedIndex = i;
										return;
									}
								}
								// With no exact match, index 3 is selected, but only when the list
								// holds at least four items, so a shorter list cannot throw an
								// out-of-range error.
								if (ModeComboBox.Items.Count - 1 >= 3)
								{
									ModeComboBox.SelectedIndex = 3;
								}
								return;
							}
							return;
						}
						return;
					}
					return;
				}
				return;
			}
		}

		public void OnPresetRowClick(object e, EventArgs z)
		{
			OnResetDefaultsClick(e, z);
		}

		public void OnSectionChanged(object e, EventArgs z)
		{
			OnOutputLocationClicked(e, z);
		}

		public void RelaySelectionChanged(object e, EventArgs z)
		{
			OnSelectionChanged16(e, z);
		}

		public void OnSupportLinkClicked10(object e, System.Windows.Forms.LinkLabelLinkClickedEventArgs z)
		{
			try
			{
				System.String temp;
				temp = HelpLinks.HelpUrlProvider.GetSupportUrl();
				// An empty URL falls through to the fallback message box instead of starting a
				// process.
				if (temp != "")
				{
					// Only a URL with the expected prefix is handed to Process.Start. Anything
					// else is shown as plain text rather than launched.
					if (temp.StartsWith(Support.StringTable.GetCodePage(1364)))
					{
						System.Diagnostics.Process.Start(temp);
						return;
					}
					MessageBox.Show(temp, Support.StringTable.GetCodePage(1376));
					return;
				}
				MessageBox.Show(Support.StringTable.GetCodePage(1384), Support.StringTable.GetCodePage(1376));
				return;
			}
			catch (System.Exception)
			{
				MessageBox.Show(Support.StringTable.GetCodePage(1384), Support.StringTable.GetCodePage(1376));
				return;
			}
		}

		public void UpdateDisplayText()
		{
			ApplyDefaults();
		}

		public void OnFormatRequested(object e, EventArgs z)
		{
			HandleNineteenthClick(e, z);
		}

		public void OnHelpLinkClicked10(object e, System.Windows.Forms.LinkLabelLinkClickedEventArgs z)
		{
			OnLinkLabelClicked2(e, z);
		}

		public void OnEditClick3(object e, EventArgs z)
		{
			HandleApplyDefaults(e, z);
		}

		public void OnApplyClick10(object e, EventArgs z)
		{
			OnDeviceChanged10(e, z);
		}

		public void OnBrowseClick11(object e, EventArgs z)
		{
			HandleViewChanged(e, z);
		}

		public void RelayClose(object e, EventArgs z)
		{
			OnCloseClicked3(e, z);
		}

		public void OnNoOpClick(object e, EventArgs z)
		{
		}

		public void OnDeleteClick2(object e, EventArgs z)
		{
			OnAutoSaveChanged2(e, z);
		}

		public void OnMoveUpClick12(object e, EventArgs z)
		{
			HandleSortReset2(e, z);
		}

		public void OnMoveDownClick9(object e, EventArgs z)
		{
			OnRemoveAllClick(e, z);
		}

		public void OnColorChanged6(object e, EventArgs z)
		{
			HandleClosing(e, z);
		}

		public void OnScaleChanged14(object e, EventArgs z)
		{
			OnPreviewRefresh2(e, z);
		}

		public void OnPresetSelectionChanged(object e, EventArgs z)
		{
			if (!Support.StringTable.IsFeatureEnabled(1604))
			{
				return;
			}
			else
			{
				System.Boolean temp;
				// Indexes 0, 1 and 2 turn both ratio boxes off; any higher index turns them on.
				temp = ModeComboBox.SelectedIndex != 0 && ModeComboBox.SelectedIndex != 1 && !(ModeComboBox.SelectedIndex == 2);
				NumeratorTextBox.Enabled = temp;
				AmountTextBox.Enabled = temp;
				// Items above index 3 are split on ':' and fill the two boxes. An item with no ':'
				// yields a single element, so reading temp3[1] would throw.
				if (ModeComboBox.SelectedIndex > 3)
				{
					System.String temp2;
					temp2 = ModeComboBox.Text;
					System.String[] temp3;
					System.Char[] temp4 = new Char[1];
					temp4[0] = ':';
					temp3 = temp2.Split(temp4);
					NumeratorTextBox.Text = temp3[0];
					AmountTextBox.Text = temp3[1];
					return;
				}
				return;
			}
		}

		/// <summary>
		/// Unchecking the primary box forces the auto-default box on, so at least one of the two
		/// stays set. Checking it again changes nothing.
		/// </summary>
		public void OnPrimaryCheckChanged(object e, EventArgs z)
		{
			if (!PrimaryCheckBox.Checked)
			{
				AutoDefaultCheck.Checked = true;
				return;
			}
		}

		public void ReloadDefaults3()
		{
			LoadSettings();
		}

		public bool IsNameValid(string e)
		{
			return IsValidName3(e);
		}

		public void OnSearchTextChanged5(object e, EventArgs z)
		{
			OnPreviewRequested5(e, z);
		}

		public void OnTimerTick6(object e, EventArgs z)
		{
			HandleTimerTick(e, z);
		}

		public void OnTreeViewAfterSelect(object e, EventArgs z)
		{
			UpdateItemState(e, z);
		}

		public void OnRefreshTickClick(object e, EventArgs z)
		{
			RelayClose(e, z);
		}

		public void OnPasteClick2(object e, EventArgs z)
		{
			OnOutputPathChanged2(e, z);
		}

		public void OnCopyClick9(object e, EventArgs z)
		{
			OnOpenClick2(e, z);
		}

		public void OnPrintClick(object e, EventArgs z)
		{
			OnPanelResized2(e, z);
		}

		/// <summary>
		/// Drops the shared entity selection when the form closes, so the next dialog does not
		/// reuse a stale set.
		/// </summary>
		public void OnClosedResetSession(object e, System.Windows.Forms.FormClosedEventArgs z)
		{
			App.Registry.PlotSettings2.SelectedEntities = null;
		}

		public void LoadItemsFromCache()
		{
			LoadCachedItems();
		}

		public void OnLockClick(object e, EventArgs z)
		{
			OnCenterChanged(e, z);
		}

		public void OnUpdateLinkClicked(object e, System.Windows.Forms.LinkLabelLinkClickedEventArgs z)
		{
			HandleLinkClickB(e, z);
		}

		public void OnViewChanged4(object e, EventArgs z)
		{
			OnApplyFilter(e, z);
		}

		public void OnZoomClick3(object e, EventArgs z)
		{
			HandleRotationChanged2(e, z);
		}

		public void OnPanClick(object e, EventArgs z)
		{
			HandleListUpdate(e, z);
		}

		public void RelayRecent(object e, EventArgs z)
		{
			OnRecentClick(e, z);
		}

		public void RelayOk(object e, EventArgs z)
		{
			OnOkClick(e, z);
		}

		public void OnReportLinkClicked(object e, System.Windows.Forms.LinkLabelLinkClickedEventArgs z)
		{
			try
			{
				System.String temp;
				temp = HelpLinks.HelpUrlProvider.GetSupportUrl();
				if (temp != "")
				{
					if (temp.StartsWith(Support.StringTable.GetCodePage(1364)))
					{
						System.Diagnostics.Process.Start(temp);
						return;
					}
					else
					{
						MessageBox.Show(temp, Support.StringTable.GetCodePage(1376));
						return;
					}
				}
				else
				{
					MessageBox.Show(Support.StringTable.GetCodePage(1384), Support.StringTable.GetCodePage(1376));
					return;
				}
			}
			catch (System.Exception)
			{
				MessageBox.Show(Support.StringTable.GetCodePage(1384), Support.StringTable.GetCodePage(1376));
			}
			return;
		}

		public void OnResizeForm(object e, EventArgs z)
		{
			RelayBrowse(e, z);
		}

		public void OnOpenHelpFolder(object e, EventArgs z)
		{
			System.Diagnostics.Process.Start(HelpSupport.HelpLocator.GetHelpFolder() + Support.StringTable.GetCodePage(1214));
		}

		/// <summary>
		/// Hides the form and runs the settings and device work with a system variable temporarily
		/// set to 0. The old value is read first so it can be put back afterwards.
		/// </summary>
		public void RunInCleanEnvironment()
		{
			Visible = false;
			System.Int32 consoleMode = 0;
			consoleMode = System.Convert.ToInt32(Application.GetSystemVariable(Support.StringTable.GetCodePage(1754)));
			// The variable is set to 0 only for the three calls below. If one of them throws, the
			// restore below does not run and the variable stays at 0.
			Application.SetSystemVariable(Support.StringTable.GetCodePage(1754), 0);
			ReloadSettings8();
			RefreshDeviceList();
			SaveSettings13();
			// Puts back the value saved above, leaving the user's session setting as it was.
			Application.SetSystemVariable(Support.StringTable.GetCodePage(1754), consoleMode);
			App.Registry.PlotSettings2.ViewportSettings.Close();
			// The form is shown again only while IsPlotRunning is set; otherwise the dialog
			// closes.
			if (App.Registry.PlotSettings2.IsPlotRunning)
			{
				Visible = true;
			}
			else
			{
				Close();
			}
			return;
		}

		public void OnLoadCompleted3(object e, EventArgs z)
		{
			OnAnnotationScaleChanged(e, z);
		}

		public void InitializeDocumentState()
		{
			RefreshSettings();
		}

		/// <summary>
		/// Multiselect lets several source files be picked at once. RestoreDirectory puts the
		/// process working directory back after the dialog closes.
		/// </summary>
		public void OnFileDialogOpening(object e, EventArgs z)
		{
			SourceFileDialog.InitialDirectory = "";
			SourceFileDialog.Filter = Support.StringTable.GetCodePage(1578);
			SourceFileDialog.FilterIndex = 0;
			SourceFileDialog.RestoreDirectory = true;
			SourceFileDialog.Multiselect = true;
		}

		public void OnValidateInput(object e, EventArgs z)
		{
			OnSettingsClick(e, z);
		}

		public void OnStartupConfigured(object e, EventArgs z)
		{
			OnStyleChanged5(e, z);
		}

		public void OnSelectionCommitted(object e, EventArgs z)
		{
			RelayShown(e, z);
		}

		public void OnWizardNext(object e, EventArgs z)
		{
			OnRowSelected5(e, z);
		}

		public void OnFormClosedCleanup(object e, System.Windows.Forms.FormClosedEventArgs z)
		{
			OnSelectionFormClosed(e, z);
		}

		public void UpdateLicenseStatus()
		{
			LoadDefaults3();
		}

		public void OnLicenseAccepted(object e, EventArgs z)
		{
			OnCancelPlotClicked(e, z);
		}

		public void OnLicenseDeclined(object e, EventArgs z)
		{
			OnSourceChanged2(e, z);
		}

		public void OnHelpRequested6(object e, EventArgs z)
		{
			OnOpenHelpFolderClicked(e, z);
		}

		public void OnClearAllChecks(object e, EventArgs z)
		{
			for (int i = 0; i <= LayoutsCheckedList.Items.Count - 1; i++)
			{
				LayoutsCheckedList.SetItemCheckState(i, System.Windows.Forms.CheckState.Unchecked);
			}
			return;
		}

		public void OnCustomTipRequested(object e, EventArgs z)
		{
			OnSecondaryClick(e, z);
		}

		/// <summary>
		/// Note that the setup body runs only when feature 1608 is off.
		/// </summary>
		public void InitializeToolTips2()
		{
			if (Support.StringTable.IsFeatureEnabled(1608))
			{
				return;
			}
			else
			{
				StatusLabel2.Text = "";
				TipIndex = 0;
				// ToolTip delays are in milliseconds: 5 s visible, 1 s before the first show, 0.5
				// s between tips.
				MainToolTip.AutoPopDelay = 5000;
				MainToolTip.InitialDelay = 1000;
				MainToolTip.ReshowDelay = 500;
				MainToolTip.ShowAlways = false;
				System.Windows.Forms.ToolTip temp;
				temp = new ToolTip();
				temp.SetToolTip(ItemsListView, Support.StringTable.GetCodePage(1254));
				System.String thisVersion;
				// The running assembly version is compared with the one stored under the settings
				// key. An absent value reads as "", so the first run counts as a version change.
				thisVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
				if ((System.String)Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(1272), "") != thisVersion)
				{
					// Deferred setup runs before the new version is written. If it throws, the
					// version stays unrecorded and setup is retried next time.
					RunDeferredSetup();
					Microsoft.Win32.Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath, Support.StringTable.GetCodePage(1272), thisVersion, Microsoft.Win32.RegistryValueKind.String);
				}
				return;
			}
		}

		public void OnPaintPreview3(object e, System.Windows.Forms.PaintEventArgs z)
		{
			PaintPreview(e, z);
		}

		public void OnMinimizeClick(object e, EventArgs z)
		{
			HandleFourthClick(e, z);
		}

		public void OnMaximizeClick2(object e, EventArgs z)
		{
			RelayMenuOne(e, z);
		}

		public void OnExitClick3(object e, EventArgs z)
		{
			OnSaveClicked4(e, z);
		}

		public void RefreshDocumentList()
		{
			LoadLayoutList3();
		}

		public void OnDocumentDeactivated(object e, EventArgs z)
		{
			OnMarginChanged6(e, z);
		}

		public void UpdateCheckStates(object e, EventArgs z)
		{
			// Paper-space plotting is offered only when one of the two source options is checked.
			// The block name box and the browse button also need paper space checked.
			PlotPaperSpaceCheck.Enabled = AutoCheckBox.Checked || AlternateSourceCheck.Checked;
			BlockNameTextBox.Enabled = System.Convert.ToBoolean((AutoCheckBox.Checked || AlternateSourceCheck.Checked) && PlotPaperSpaceCheck.Checked);
			BrowseButton.Enabled = System.Convert.ToBoolean((AutoCheckBox.Checked || AlternateSourceCheck.Checked) && PlotPaperSpaceCheck.Checked);
		}

		public void LoadSupportedFormats()
		{
			RefreshDeviceList(null, null);
		}

		public void OnAutoSaveToggled(object e, EventArgs z)
		{
			OnMoveDownClicked2(e, z);
		}

		public void OnBackupToggled(object e, EventArgs z)
		{
			HandleRemoveClick4(e, z);
		}

		public void SaveWindowState()
		{
			ClearCachedDevices();
		}

		public void RestoreWindowState()
		{
			LoadDefaultSettings();
		}

		public void OnThemeChanged2(object e, EventArgs z)
		{
			OnNamingChanged(e, z);
		}

		public void RelayConfirm(object e, EventArgs z)
		{
			OnOkClick6(e, z);
		}

		public string[] GetProfileNames()
		{
			return GetPaperSizes3();
		}

		/// <summary>
		/// Note that the setup body runs only when feature 1612 is off. It disables every control
		/// on both tabs before loading the formats and the frame and output state.
		/// </summary>
		public void OnFormLoadedSetup(object e, EventArgs z)
		{
			if (Support.StringTable.IsFeatureEnabled(1612))
			{
				return;
			}
			else
			{
				this.Text += Support.StringTable.GetCodePage(1150);
				StatusLabel.Text = Support.StringTable.GetCodePage(1166);
				// Disabling everything first means the later refresh calls decide which controls
				// become usable again.
				foreach (System.Windows.Forms.Control tempControl in OptionsTab.Controls)
				{
					tempControl.Enabled = false;
				}
				foreach (System.Windows.Forms.Control tempControl in MainTab.Controls)
				{
					tempControl.Enabled = false;
				}
				ClearSelection6();
				LoadSupportedFormats();
				RefreshFrameState();
				DisableLockedFeatures();
				OnLockedStateChanged(e, z);
				return;
			}
		}

		public void OnApplyFilter(object e, EventArgs z)
		{
			RefreshDeviceCombos(e, z);
		}

		public void OnFilterChanged9(object e, EventArgs z)
		{
			OnLayerCheckAll(e, z);
		}

		public void OnSortChanged(object e, EventArgs z)
		{
			OnHelpClick3(e, z);
		}

		public void OnGroupChanged2(object e, EventArgs z)
		{
			OnSettingsSaved2(e, z);
		}

		public void OnRunCommandClick(object e, EventArgs z)
		{
			// Assumes an active document exists; with none open, doc is null and the call throws.
			Document doc = Application.DocumentManager.MdiActiveDocument;
			// The command string is queued on the document with echo off, so it runs after this
			// handler returns, not inline.
			doc.SendStringToExecute(Support.StringTable.GetCodePage(1290), true, false, false);
		}

		/// <summary>
		/// Clears the cached entity selection and marks a plot as running before saving.
		/// RunInCleanEnvironment later reads that flag to decide whether to show the form or close
		/// it.
		/// </summary>
		public void OnCancelAndReset(object e, EventArgs z)
		{
			App.Registry.PlotSettings2.SelectedEntities = null;
			App.Registry.PlotSettings2.IsPlotRunning = true;
			SaveSettings6();
		}

		/// <summary>
		/// Applies the same rule as OnPrimaryCheckChanged: with the primary box unchecked,
		/// auto-default is forced on.
		/// </summary>
		public void OnSecondaryCheckChanged(object e, EventArgs z)
		{
			if (!PrimaryCheckBox.Checked)
			{
				AutoDefaultCheck.Checked = true;
				return;
			}
		}

		public void OnRowSelected3(object e, EventArgs z)
		{
			UpdateListState(e, z);
		}

		public void OnColumnClick(object e, EventArgs z)
		{
			OnLineweightChanged(e, z);
		}

		public void OnContextMenuOpening(object e, EventArgs z)
		{
			OnMoveUpClick9(e, z);
		}

		public void ClearSelections2()
		{
			InitializeLayouts2();
		}

		public void OnDropCompleted(object e, System.Windows.Forms.DragEventArgs z)
		{
			OnFilesDragDrop2(e, z);
		}

		public void OnKeyUpEvent(object e, EventArgs z)
		{
			HandleSelectionChanged9(e, z);
		}

		public void OnMouseLeaveEvent(object e, EventArgs z)
		{
			OnKeyChanged(e, z);
		}

		public void SetControlStates(bool e, bool z, bool aa)
		{
			ApplyFormatFlags(e, z, aa);
		}

		public void OnIdleUpdate(object e, EventArgs z)
		{
			HandleDoubleClickRow(e, z);
		}

		public void OnSecondaryToggleChanged(object e, EventArgs z)
		{
			ShadePlotCombo.Enabled = PlotToFileCheckBox.Checked;
			LocationComboBox.Enabled = PlotToFileCheckBox.Checked;
		}

		public void OnDragOverEmpty(object e, System.Windows.Forms.DragEventArgs z)
		{
		}

		public void OnDocumentSaved(object e, EventArgs z)
		{
			OnLayoutResized(e, z);
		}

		/// <summary>
		/// Keeps the dialog above other windows while the box is checked.
		/// </summary>
		public void OnKeepOnTopChanged(object e, EventArgs z)
		{
			TopMost = TopMostCheck.Checked;
		}

		/// <summary>
		/// Flips every layout's check by index. Items in the Indeterminate state count as
		/// unchecked, so they become Checked.
		/// </summary>
		public void OnInvertChecks(object e, EventArgs z)
		{
			for (int i = 0; i <= LayoutsCheckedList.Items.Count - 1; i++)
			{
				if (LayoutsCheckedList.GetItemChecked(i))
				{
					LayoutsCheckedList.SetItemCheckState(i, System.Windows.Forms.CheckState.Unchecked);
				}
				else
				{
					LayoutsCheckedList.SetItemCheckState(i, System.Windows.Forms.CheckState.Checked);
				}
			}
			return;
		}

		/// <summary>
		/// The document lock is held for the whole plot job and released by the using block even if
		/// Run throws. API changes made from a modeless form need this lock.
		/// </summary>
		public void RunLockedDocumentTask()
		{
			Document doc = Application.DocumentManager.MdiActiveDocument;
			using (doc.LockDocument())
			{
				DocumentActions.PlotJob tempClass = new DocumentActions.PlotJob();
				tempClass.Run();
			}
			return;
		}

		public void OnBeforeSave(object e, EventArgs z)
		{
			HandleExportClick6(e, z);
		}

		public void OnPaintOverlay(object e, System.Windows.Forms.PaintEventArgs z)
		{
			OnThumbnailPaint(e, z);
		}

		public void OnLayoutChanged4(object e, EventArgs z)
		{
			OnFrameCountChanged(e, z);
		}

		public void OnNodeCollapsed(object e, EventArgs z)
		{
			OnFormActivated(e, z);
		}

		public void OnDragOverFrame(object e, System.Windows.Forms.DragEventArgs z)
		{
		}

		public void OnStatusUpdate2(object e, EventArgs z)
		{
			RelayHelp(e, z);
		}

		public void OnDocsLinkClicked3(object e, System.Windows.Forms.LinkLabelLinkClickedEventArgs z)
		{
			HandleVersionInfoLinkClick(e, z);
		}

		public void OnCommandFinished(object e, EventArgs z)
		{
			HandleSendCommand(e, z);
		}

		public void OnWarningShown(object e, EventArgs z)
		{
			HandleSelectAllClicked(e, z);
		}

		public void OnErrorShown(object e, EventArgs z)
		{
			OnDeviceChanged8(e, z);
		}

		public void OnInfoShown(object e, EventArgs z)
		{
			OnVersionClick(e, z);
		}

		public void OnDebugToggled(object e, EventArgs z)
		{
			OnInvertSelectionClick(e, z);
		}

		/// <summary>
		/// Returns false and leaves PlotJobs unchanged when the lookup throws. Every exception is
		/// swallowed, so the caller cannot see why it failed.
		/// </summary>
		public bool TryLoadConfig(string e)
		{
			try
			{
				App.Registry.PlotSettings2.PlotJobs = PlotPaperSizes.PlotPaperCatalog.MediaNameRoute33(e);
				return true;
			}
			catch (System.Exception)
			{
			}
			return false;
		}

		public void OnConfigSaved(object e, EventArgs z)
		{
			HandleColorChanged2(e, z);
		}
	}
	// End Class

}
