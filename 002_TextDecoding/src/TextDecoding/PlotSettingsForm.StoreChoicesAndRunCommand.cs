using System;
using System.Drawing;
using System.Windows.Forms;
using App.Registry;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using PlotPaperSizes;
using Support;
namespace TextDecoding
{
	public partial class PlotSettingsForm : Form
	{
		/// <summary>
		/// Copies every dialog choice into the shared PlotSettings2 fields. Nothing is written when
		/// feature 1664 is enabled. A parse failure midway leaves earlier fields updated and later
		/// ones unchanged.
		/// </summary>
		public void SavePlotSettings3()
		{
			if (!StringTable.IsFeatureEnabled(1664))
			{
				PlotSettings2.PlotDescription = TypeComboBox.Text;
				// The selected category index must be a valid index into PlotJobs; -1 (nothing
				// selected) throws here before any later field is written.
				PlotSettings2.PaperSizeName = PlotSettings2.PlotJobs[CategoryComboBox.SelectedIndex].CanonicalName;
				PlotSettings2.LayoutName = LanguageCombo.Text;
				// Indexes 0 to 2 map straight onto PlotDeviceInfo values by position; any higher
				// index is treated as Custom, so the combo order must match the enum order.
				if (ModeComboBox.SelectedIndex < 3)
				{
					PlotSettings2.PlotDeviceDetails = (PlotSettings2.PlotDeviceInfo)ModeComboBox.SelectedIndex;
				}
				else
				{
					PlotSettings2.PlotDeviceDetails = PlotSettings2.PlotDeviceInfo.Custom;
				}
				PlotSettings2.CustomPlotScale = new CustomScale(Convert.ToDouble(ScaleNumeratorTextBox.Text), Convert.ToDouble(AmountTextBox.Text));
				PlotSettings2.DrawingUnits = (PlotPaperUnit)PaperUnitsCombo.SelectedIndex;
				// Only the items from index 4 on are copied as plot files; the array holds
				// Items.Count - 4 entries, e.g. 7 items give 3 files. Fewer than 4 items makes the
				// size negative and throws.
				PlotSettings2.PlotFileList = new string[checked(ModeComboBox.Items.Count - 5) + 1];
				int index;
				for (index = 0; index < PlotSettings2.PlotFileList.Length; index = checked(index + 1))
				{
					PlotSettings2.PlotFileList[index] = ModeComboBox.Items[checked(index + 4)].ToString();
				}
				PlotSettings2.PlotOrientation = (PlotSettings2.OrientationSettings)ModeCombo.SelectedIndex;
				PlotSettings2.ViewportScale = Convert.ToDouble(NameTextBox2.Text);
				PlotSettings2.PaperWidth = Convert.ToDouble(LabelTextBox.Text);
				PlotSettings2.ShowPlotStyles = AllowCustomCheck.Checked;
				PlotSettings2.PlotDeviceConfig = (PlotSettings2.DeviceConfig)ShadePlotCombo.SelectedIndex;
				PlotSettings2.PlotStyleSheet = (PlotSettings2.PlotStyleSettings)LocationComboBox.SelectedIndex;
				PlotSettings2.OutputFileName = StatusLabel2.Text;
				PlotSettings2.IsValidated = PlotToFileCheckBox.Checked;
				// IsCentered is true when the description contains the looked-up marker string
				// anywhere in it.
				PlotSettings2.IsCentered = TypeComboBox.Text.IndexOf(StringTable.GetCodePage(1326)) != -1;
				if (ModelSpaceRadio.Checked)
				{
					PlotSettings2.CurrentLayout = PlotSettings2.LayoutState.ModelSpace;
				}
				else if (CurrentLayoutRadio.Checked)
				{
					PlotSettings2.CurrentLayout = PlotSettings2.LayoutState.ActiveLayout;
				}
				else
				{
					PlotSettings2.CurrentLayout = PlotSettings2.LayoutState.AllLayouts;
				}
				if (MultiFrameCheck.Checked)
				{
					PlotSettings2.PlotAreaType = PlotSettings2.PlotAreaKind.MultiFrame;
				}
				else
				{
					PlotSettings2.PlotAreaType = PlotSettings2.PlotAreaKind.SingleFrame;
				}
				if (DefaultModeRadio.Checked)
				{
					PlotSettings2.PlotMode = PlotSettings2.PlotModeKind.Default;
				}
				else
				{
					PlotSettings2.PlotMode = PlotSettings2.PlotModeKind.None;
				}
				// The mode flags are OR-ed onto the value set just above, so the radio choice must
				// be assigned first. Index 0 adds both Geometry and Annotation; any other index
				// adds nothing.
				if (ViewCombo.SelectedIndex == 0)
				{
					PlotSettings2.PlotMode |= PlotSettings2.PlotModeKind.Geometry;
					PlotSettings2.PlotMode |= PlotSettings2.PlotModeKind.Annotation;
				}
				else if (ViewCombo.SelectedIndex == 1)
				{
					PlotSettings2.PlotMode |= PlotSettings2.PlotModeKind.Geometry;
				}
				else if (ViewCombo.SelectedIndex == 2)
				{
					PlotSettings2.PlotMode |= PlotSettings2.PlotModeKind.Annotation;
				}
				// TipIndex is the zone picked on the preview panel and is cast directly to the
				// window enum, so zone numbers must match its values.
				PlotSettings2.PlotWindow = (PlotSettings2.PlotWindowSettings)TipIndex;
				if (DefaultMediaRadio.Checked)
				{
					PlotSettings2.CurrentMedia = PlotSettings2.MediaSettings.Auto;
				}
				else
				{
					PlotSettings2.CurrentMedia = PlotSettings2.MediaSettings.Fixed;
				}
				PlotSettings2.CopyCount = (int)CopiesNumeric.Value;
				PlotSettings2.IsInitialized = AutoSaveCheck.Checked;
				PlotSettings2.ShouldPlotInBackground = ApplyScaleCheck.Checked;
				// Flags start at None and are OR-ed per checked box; PlotOptions is assigned
				// rather than OR-ed, which is only harmless because it runs first after the reset.
				PlotSettings2.PlotRotationMode = PlotSettings2.RotationSettings.None;
				if (ApplyPlotOptionsCheck.Checked)
				{
					PlotSettings2.PlotRotationMode = PlotSettings2.RotationSettings.PlotOptions;
				}
				if (PlotTransparencyCheck.Checked)
				{
					PlotSettings2.PlotRotationMode |= PlotSettings2.RotationSettings.Transparency;
				}
				if (PlotLineweightsCheck.Checked)
				{
					PlotSettings2.PlotRotationMode |= PlotSettings2.RotationSettings.Lineweights;
				}
				if (AutoCheckBox.Checked)
				{
					PlotSettings2.PlotRotationMode |= PlotSettings2.RotationSettings.Auto;
				}
				if (AlternateSourceCheck.Checked)
				{
					PlotSettings2.PlotRotationMode |= PlotSettings2.RotationSettings.AlternateSource;
				}
				if (RotationFlag32Check.Checked)
				{
					PlotSettings2.PlotRotationMode |= PlotSettings2.RotationSettings.Stamp;
				}
				if (HideObjectsCheck.Checked)
				{
					PlotSettings2.PlotRotationMode |= PlotSettings2.RotationSettings.HideObjects;
				}
				if (RotationFlag128Check.Checked)
				{
					PlotSettings2.PlotRotationMode |= PlotSettings2.RotationSettings.SaveChanges;
				}
				// With no box checked the mode becomes Default instead of None.
				if (PlotSettings2.PlotRotationMode == PlotSettings2.RotationSettings.None)
				{
					PlotSettings2.PlotRotationMode = PlotSettings2.RotationSettings.Default;
				}
				PlotSettings2.UseLastSettings = PlotPaperSpaceCheck.Checked;
				PlotSettings2.FileExtension = BlockNameTextBox.Text;
				// Reset before combining so options from an earlier save never carry over; Remote
				// is assigned first for the same reason.
				PlotSettings2.PlotOptions = PlotSettings2.PlotOptionSet.None;
				if (AllowRemote.Checked)
				{
					PlotSettings2.PlotOptions = PlotSettings2.PlotOptionSet.Remote;
				}
				if (AllowTelemetry.Checked)
				{
					PlotSettings2.PlotOptions |= PlotSettings2.PlotOptionSet.Telemetry;
				}
				if (PlotOption4Check.Checked)
				{
					PlotSettings2.PlotOptions |= PlotSettings2.PlotOptionSet.Verbose;
				}
				if (ConfirmCheck.Checked)
				{
					PlotSettings2.PlotOptions |= PlotSettings2.PlotOptionSet.Confirm;
				}
				string[] styleNames = GetLayoutItems();
				if (styleNames != null)
				{
					PlotSettings2.PlotStyleNames = new string[checked(styleNames.Length - 1) + 1];
					PlotSettings2.PlotStyleNames = styleNames;
				}
				else
				{
					PlotSettings2.PlotStyleNames = null;
				}
				if (ModeOneRadio.Checked)
				{
					PlotSettings2.PlotRegion = PlotSettings2.RegionSettings.Display;
				}
				else if (ModeFourRadio.Checked)
				{
					PlotSettings2.PlotRegion = PlotSettings2.RegionSettings.Window;
				}
				else
				{
					PlotSettings2.PlotRegion = PlotSettings2.RegionSettings.Extents;
				}
				PlotSettings2.TopMargin = Convert.ToDouble(RatioBox.Text);
				PlotSettings2.LeftMargin = Convert.ToDouble(NameTextBox.Text);
				PlotSettings2.IsPreviewEnabled = MinimizeOnCloseCheck.Checked;
				PlotSettings2.IsSelectionActive = MinimizeToTrayCheck.Checked;
				PlotSettings2.StandardScale = Convert.ToDouble(AmountBox.Text);
				// Both spinners hold percentages and are stored as fractions, e.g. 25 becomes
				// 0.25.
				PlotSettings2.Offset = (double)(ScaleFactorNumeric.Value / new decimal(100));
				PlotSettings2.PaperHeight = (double)(OffsetYNumeric.Value / new decimal(100));
				PlotSettings2.IsLandscape = EnableScale.Checked;
				PlotSettings2.Rotation = (double)ScaleNumeric.Value;
				string[] names = new string[0];
				string[] entries = new string[0];
				// Each row must have at least four subitems. Names take column 1; entries join
				// columns 0 to 3 with the same separator string.
				int lastRow = ItemsListView.Items.Count - 1;
				for (int i = 0; i <= lastRow; i = checked(i + 1))
				{
					Array.Resize(ref names, checked(i + 1));
					names[i] = ItemsListView.Items[i].SubItems[1].Text;
					Array.Resize(ref entries, checked(i + 1));
					entries[i] = ItemsListView.Items[i].SubItems[0].Text + StringTable.GetCodePage(1358) + ItemsListView.Items[i].SubItems[1].Text + StringTable.GetCodePage(1358) + ItemsListView.Items[i].SubItems[2].Text + StringTable.GetCodePage(1358) + ItemsListView.Items[i].SubItems[3].Text;
				}
				// In background mode the name list is repeated once per copy, e.g. 3 names with 2
				// copies give 6 names in order A,B,C,A,B,C. A copy count of 0 gives an empty list.
				if (PlotSettings2.ShouldPlotInBackground)
				{
					int count = names.Length;
					PlotSettings2.LayoutNames = new string[checked(count * PlotSettings2.CopyCount)];
					for (int copy = 0; copy < PlotSettings2.CopyCount; copy = checked(copy + 1))
					{
						Array.Copy(names, 0, PlotSettings2.LayoutNames, checked(copy * count), count);
					}
				}
				else
				{
					// The new array is replaced at once by the names array itself, so LayoutNames
					// shares that array rather than a copy.
					PlotSettings2.LayoutNames = new string[names.Length];
					PlotSettings2.LayoutNames = names;
				}
				PlotSettings2.PlotDeviceNames = new string[entries.Length];
				PlotSettings2.PlotDeviceNames = entries;
				// Uses PlotDescription and PaperSizeName, so both must be assigned before this line,
				// as they are at the top.
				PlotSettings2.MarginValues = new double[]
				{
					PlotPaperCatalog.PaperRatioRoute20(PlotSettings2.PlotDescription, PlotSettings2.PaperSizeName)
				};
			}
		}

		public void HandleLayoutChanged2(object sender, EventArgs e)
		{
			HandleTwentySixthClick(sender, e);
		}

		public void HandlePreviewChanged(object sender, EventArgs e)
		{
			UpdatePreviewThumbnail(sender, e);
		}

		/// <summary>
		/// Minimizes only a topmost dialog before sending the command, then queues the command
		/// string to the active document.
		/// </summary>
		public void MinimizeAndRunCommand(object sender, EventArgs e)
		{
			if (TopMost)
			{
				WindowState = FormWindowState.Minimized;
			}
			// MdiActiveDocument can be null with no drawing open, in which case the next call
			// throws.
			Document document = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
			document.SendStringToExecute(StringTable.GetCodePage(1726), true, false, false);
		}

		public void HandleUnitsChanged2(object sender, EventArgs e)
		{
			SyncTargetLabels(sender, e);
		}

		public void HandleLayoutSelected(object sender, EventArgs e)
		{
			OnSelectNoneClick2(sender, e);
		}

		public void HandleScaleChanged2(object sender, EventArgs e)
		{
			OnLicenseAccepted(sender, e);
		}

		public void HandleOffsetChanged(object sender, EventArgs e)
		{
			OnPlotStyleChanged4(sender, e);
		}

		public void RefreshPreview()
		{
			SaveSettings3();
		}

		public void HandleStyleChanged(object sender, EventArgs e)
		{
			HandleSixtyThirdClick(sender, e);
		}

		public void HandleOriginChanged(object sender, EventArgs e)
		{
			OnRecursiveToggled(sender, e);
		}

		public bool ValidateName(string name)
		{
			return TryLoadSettings(name);
		}

		public void HandleHelpLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			HandleLinkClicked3(sender, e);
		}

		public void HandleWindowChanged(object sender, EventArgs e)
		{
			RefreshPreview7();
		}

		public void HandleCopiesChanged(object sender, EventArgs e)
		{
			OnTextEnabledChanged(sender, e);
		}

		public void HandleRotationChanged(object sender, EventArgs e)
		{
			HandleOkClick2(sender, e);
		}

		public void HandleSupportLinkClicked2(object sender, LinkLabelLinkClickedEventArgs e)
		{
			HandleAboutLinkClick(sender, e);
		}

		public void HandleImportClicked(object sender, EventArgs e)
		{
			HandleImportClick(sender, e);
		}

		public void HandleShadeChanged(object sender, EventArgs e)
		{
			OnPlotStyleChanged9(sender, e);
		}

		public void HandleStampChanged(object sender, EventArgs e)
		{
			OnPreviewRefresh3(sender, e);
		}

		public void HandleViewChanged(object sender, EventArgs e)
		{
			OnColorModeChanged2(sender, e);
		}

		public void HandleDocsLinkClicked2(object sender, LinkLabelLinkClickedEventArgs e)
		{
			HandleProjectLinkClicked(sender, e);
		}

		public void HandleLinkClicked3(object sender, LinkLabelLinkClickedEventArgs e)
		{
			HandleHelpLinkClicked2(sender, e);
		}

		public void HandleOkClicked(object sender, EventArgs e)
		{
			HandleSelectionChanged5(sender, e);
		}

		public void HandleApplyClicked(object sender, EventArgs e)
		{
			UpdatePreviewThumbnail(sender, e);
		}

		public void HandleCloseClicked(object sender, EventArgs e)
		{
			OnApplyClick16(sender, e);
		}

		/// <summary>
		/// Queues the plot command on the active document; it runs after control returns to the
		/// editor, not before this handler returns.
		/// </summary>
		public void RunPlotCommand2(object sender, EventArgs e)
		{
			Document document = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
			document.SendStringToExecute(StringTable.GetCodePage(1290), true, false, false);
		}

		public void HandleBrowseClicked(object sender, EventArgs e)
		{
			OnUncheckAllClick2(sender, e);
		}

		public void UpdatePartialPreviewEnabled(object sender, EventArgs e)
		{
			// The margin box is editable only while the window region option is selected.
			RatioBox.Enabled = ModeFourRadio.Checked;
		}

		public void HandleSelectAllClicked(object sender, EventArgs e)
		{
			RefreshDeviceList(sender, e);
		}

		public void HandleExportClicked(object sender, EventArgs e)
		{
			HandleDoubleClick3(sender, e);
		}

		public void HandleRemoveClicked(object sender, EventArgs e)
		{
			OnPlotClick2(sender, e);
		}

		public void HandleMoveUpClicked(object sender, EventArgs e)
		{
			OnModeSelected(sender, e);
		}

		public void HandlePreviewPaint2(object sender, PaintEventArgs e)
		{
			OnPreviewPaint4(sender, e);
		}

		public void HandleResize(object sender, EventArgs e)
		{
			OnClearClicked2(sender, e);
		}

		public void HandlePickClicked(object sender, EventArgs e)
		{
			OnPickClick(sender, e);
		}

		public void HandleListChanged(object sender, EventArgs e)
		{
			OnRenameClick5(sender, e);
		}

		public void HandleTimerTick7(object sender, EventArgs e)
		{
			OnIdleUpdate(sender, e);
		}

		public void ReloadLayouts()
		{
			ReloadOptions();
		}
	}
}
