namespace App.Licensing
{
    using System;
    using System.Diagnostics;
    using HelpSupport;
    using System.Windows.Forms;
    using System.Drawing;
    using App.Registry;
    using Support;
    using System.Text;

    public partial class PrintProgressForm : Form
    {
        /// <summary>
        /// Most methods below only forward to another handler with the same sender and arguments,
        /// so a single event can pass through several of them before it is handled.
        /// </summary>
        public void HandleFormClosing2(object sender, FormClosingEventArgs e)
        {
            OnClosingAllowExit(sender, e);
        }

        public void OpenPrimaryLink(object sender, EventArgs e)
        {
            // Process.Start with a document path opens it in whatever application the shell
            // associates with its extension.
            Process.Start(HelpLocator.GetHelpFolder() + BuildPrimaryPath());
        }

        /// <summary>
        /// Builds the file part of the document path opened by OpenPrimaryLink; the folder comes
        /// from HelpLocator.
        /// </summary>
        public static string BuildPrimaryPath()
        {
            // Encoding.UTF32 reads four bytes per character, so this array's length must stay a
            // multiple of four; here 72 bytes give 18 characters.
            byte[] bytes = { 
                0x5c, 0, 0, 0, 0x43, 0, 0, 0, 0x41, 0, 0, 0, 0x44, 0, 0, 0, 
                0x79, 0x62, 0, 0, 0xcf, 0x91, 0, 0, 0x53, 0x62, 0, 0, 0xfe, 0x56, 0, 0, 
                190, 0x7c, 0, 0, 0x75, 0x70, 0, 0, 40, 0x75, 0, 0, 0x37, 0x62, 0, 0, 
                0x4b, 0x62, 0, 0, 140, 0x51, 0, 0, 0x2e, 0, 0, 0, 0x70, 0, 0, 0, 
                100, 0, 0, 0, 0x66, 0, 0, 0
             };
            if (StringTable.IsFeatureEnabled(0x19bc))
            {
                bytes = null;
            }
            // The result is appended straight onto the help folder, so it must carry its own
            // leading separator.
            return Encoding.UTF32.GetString(bytes);
        }

        public void HandleStepForward(object sender, EventArgs e)
        {
            OnClickRelayStep(sender, e);
        }

        public void HandleRetry(object sender, EventArgs e)
        {
            OnClickRelayBE(sender, e);
        }

        public void HandleSkip(object sender, EventArgs e)
        {
            HandleBrowseRequest(sender, e);
        }

        /// <summary>
        /// The chain HandleCancelRequest, HandleRefreshRequest, HandleAuditRequest,
        /// HandleRetryForward, HandleRetry ends in OnClickRelayBE.
        /// </summary>
        public void HandleCancelRequest(object sender, EventArgs e)
        {
            HandleRefreshRequest(sender, e);
        }

        public void HandleShutdownRequest(object sender, FormClosingEventArgs e)
        {
            OnClosingRelayT(sender, e);
        }

        public void HandleBackRequest(object sender, EventArgs e)
        {
            OnShownRelay(sender, e);
        }

        /// <summary>
        /// Forwards through HandleClosingPrompt to OnClosingRelayPrompt.
        /// </summary>
        public void HandleExitConfirm(object sender, FormClosingEventArgs e)
        {
            HandleClosingPrompt(sender, e);
        }

        public void HandlePauseRequest(object sender, EventArgs e)
        {
            HandleBulkAction(sender, e);
        }

        public void HandleNextStep(object sender, EventArgs e)
        {
            HandleWaitRequest(sender, e);
        }

        public void HandleWindowClosing(object sender, FormClosingEventArgs e)
        {
            OnClosingRelayF(sender, e);
        }

        public void HandleReadyState(object sender, EventArgs e)
        {
            HandleOpenRequest(sender, e);
        }

        public void HandleDownloadStart(object sender, EventArgs e)
        {
            OnClickRelayAS(sender, e);
        }

        /// <summary>
        /// Every closing handler that sets this flag does the same; they stay separate so each can
        /// be bound to its own event.
        /// </summary>
        public void MarkClosingAllowed(object sender, FormClosingEventArgs e)
        {
            // Restores the value the corner-docking handlers cleared when the window was shown.
            PlotSettings2.UseDefaultPaper = true;
        }

        public void HandleRefreshRequest(object sender, EventArgs e)
        {
            HandleAuditRequest(sender, e);
        }

        public void HandleRestartRequest(object sender, EventArgs e)
        {
            HandleExportRequest(sender, e);
        }

        public void HandleCloseConfirm(object sender, FormClosingEventArgs e)
        {
            OnClosingRelay(sender, e);
        }

        public void HandleLayoutRequest(object sender, EventArgs e)
        {
            OnClickRelayG(sender, e);
        }

        public void HandleLaunchRequest(object sender, EventArgs e)
        {
            HandleTimerStep(sender, e);
        }

        public void HandleInstallRequest(object sender, EventArgs e)
        {
            HandleUpdateCheck(sender, e);
        }

        public void HandleSyncRequest(object sender, EventArgs e)
        {
            OnClickRelayM(sender, e);
        }

        public void HandleFetchRequest(object sender, EventArgs e)
        {
            HandleImportRequest(sender, e);
        }

        public void HandleFormExit(object sender, FormClosingEventArgs e)
        {
            OnClosingRelayS(sender, e);
        }

        public void HandleShowRequest(object sender, EventArgs e)
        {
            HandleInfoRequest(sender, e);
        }

        public void HandleUpdateCheck(object sender, EventArgs e)
        {
            HandleMigrateRequest(sender, e);
        }

        public void HandleHideRequest(object sender, EventArgs e)
        {
            OnClickRelayBL(sender, e);
        }

        public void HandleOptionsRequest(object sender, EventArgs e)
        {
            HandleSettingsRequest(sender, e);
        }

        public void HandleCloseSettings(object sender, EventArgs e)
        {
            OnClickRelayAY(sender, e);
        }

        /// <summary>
        /// Shows the compact window in the lower right corner. CollapseToCorner, ShowCompactCorner,
        /// ResetCompactLayout and SnapToCompactCorner repeat this body, so any change has to be
        /// made in all five.
        /// </summary>
        public void PositionCompactAtCorner(object sender, EventArgs e)
        {
            // Cleared here while the window is shown and set back to true by the closing handlers.
            PlotSettings2.UseDefaultPaper = false;
            // The compact layout is used only when there are no layout names; otherwise the
            // designer size and the secondary status controls are kept.
            if (PlotSettings2.LayoutNames.Length == 0)
            {
                // Both buttons share y = 0x61 (97); x = 0x108 (264) and 0x163 (355) put them 91
                // pixels apart inside the 470-pixel width.
                PlotSettings2.ViewportSettings.Size = new Size(470, 160);
                PlotSettings2.ViewportSettings.CancelButton.Location = new Point(0x108, 0x61);
                PlotSettings2.ViewportSettings.CloseButton.Location = new Point(0x163, 0x61);
                // With no layouts there is nothing for the secondary progress bar and label to
                // report, so they are hidden.
                PlotSettings2.ViewportSettings.SecondaryStatusLabel.Visible = false;
                PlotSettings2.ViewportSettings.SecondaryProgressBar.Visible = false;
            }
            // Docking uses this form's current Height and Width, so it has to run after any resize
            // above. For example, a 1920 x 1040 working area and a 470 x 160 form give Top = 880
            // and Left = 1450.
            Top = SystemInformation.WorkingArea.Height - Height;
            // SystemInformation.WorkingArea is the primary screen's area without the taskbar; the
            // sums assume it begins at 0,0.
            Left = SystemInformation.WorkingArea.Width - Width;
        }

        public void HandleMessageRefresh(object sender, EventArgs e)
        {
            HandleMessageUpdate(sender, e);
        }

        public void ShowCompactCorner(object sender, EventArgs e)
        {
            PlotSettings2.UseDefaultPaper = false;
            if (PlotSettings2.LayoutNames.Length == 0)
            {
                PlotSettings2.ViewportSettings.Size = new Size(470, 160);
                PlotSettings2.ViewportSettings.CancelButton.Location = new Point(0x108, 0x61);
                PlotSettings2.ViewportSettings.CloseButton.Location = new Point(0x163, 0x61);
                PlotSettings2.ViewportSettings.SecondaryStatusLabel.Visible = false;
                PlotSettings2.ViewportSettings.SecondaryProgressBar.Visible = false;
            }
            Top = SystemInformation.WorkingArea.Height - Height;
            Left = SystemInformation.WorkingArea.Width - Width;
        }

        public void HandleStatusPoll(object sender, EventArgs e)
        {
            HandleNotificationTick(sender, e);
        }

        public void HandleSecondaryClick(object sender, EventArgs e)
        {
            HandleNextStep(sender, e);
        }

        public void HandleTimerStep(object sender, EventArgs e)
        {
            HandleTrackRequest(sender, e);
        }

        public void AllowFormClose(object sender, FormClosingEventArgs e)
        {
            PlotSettings2.UseDefaultPaper = true;
        }

        public void HandleProgressTick(object sender, EventArgs e)
        {
            HandleCopyRequest(sender, e);
        }

        public void HandleClosingPrompt(object sender, FormClosingEventArgs e)
        {
            OnClosingRelayPrompt(sender, e);
        }

        /// <summary>
        /// HandleCloseClick, HandleDismissClick, HandleQuitClick, HandleCloseAction and
        /// HandleCancelClick all just close the form, so the FormClosing handlers still run.
        /// </summary>
        public void HandleCloseClick(object sender, EventArgs e)
        {
            Close();
        }

        public void ResetCompactLayout(object sender, EventArgs e)
        {
            PlotSettings2.UseDefaultPaper = false;
            if (PlotSettings2.LayoutNames.Length == 0)
            {
                PlotSettings2.ViewportSettings.Size = new Size(470, 160);
                PlotSettings2.ViewportSettings.CancelButton.Location = new Point(0x108, 0x61);
                PlotSettings2.ViewportSettings.CloseButton.Location = new Point(0x163, 0x61);
                PlotSettings2.ViewportSettings.SecondaryStatusLabel.Visible = false;
                PlotSettings2.ViewportSettings.SecondaryProgressBar.Visible = false;
            }
            Top = SystemInformation.WorkingArea.Height - Height;
            Left = SystemInformation.WorkingArea.Width - Width;
        }

        public void HandleAboutRequest(object sender, EventArgs e)
        {
            OnClickRelayAA(sender, e);
        }

        public void HandleHelpRequest(object sender, EventArgs e)
        {
            HandleHelpForward(sender, e);
        }

        public void HandleRetryForward(object sender, EventArgs e)
        {
            HandleRetry(sender, e);
        }

        public void OpenHelpLink3(object sender, EventArgs e)
        {
            Process.Start(HelpLocator.GetHelpFolder() + BuildHelpPath());
        }

        public static string BuildHelpPath()
        {
            // Decoded with the code page StringTable returns for index 0, so the same bytes can
            // give different text if that code page changes.
            byte[] bytes = { 
                0x5c, 0, 0x43, 0, 0x41, 0, 0x44, 0, 0x79, 0x62, 0xcf, 0x91, 0x53, 0x62, 0xfe, 0x56, 
                190, 0x7c, 0x75, 0x70, 40, 0x75, 0x37, 0x62, 0x4b, 0x62, 0x8c, 0x51, 0x2e, 0, 0x70, 0, 
                100, 0, 0x66, 0
             };
            if (StringTable.IsFeatureEnabled(0x19c0))
            {
                bytes = null;
            }
            // The file part is appended to the help folder path by OpenHelpLink3.
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
        }

        public void HandleSkipForward(object sender, EventArgs e)
        {
            HandleSkip(sender, e);
        }

        public void HandleDetailsRequest(object sender, EventArgs e)
        {
            OnClickRelayR(sender, e);
        }

        public void HandleDisplayRefresh(object sender, EventArgs e)
        {
            HandleRefreshAll(sender, e);
        }

        /// <summary>
        /// Forwards through HandleCloseConfirm to OnClosingRelay, so setting e.Cancel along the way
        /// stops the form from closing.
        /// </summary>
        public void HandleWindowExit(object sender, FormClosingEventArgs e)
        {
            HandleCloseConfirm(sender, e);
        }

        /// <summary>
        /// All initialisation runs in RunStepEight; the handlers below rely on the controls it
        /// creates.
        /// </summary>
        public PrintProgressForm()
        {
            RunStepEight();
        }

        public void HandleFinalClose(object sender, FormClosingEventArgs e)
        {
            OnClosingRelayE(sender, e);
        }

        public void HandleContinueRequest(object sender, EventArgs e)
        {
            OnClickRelayP(sender, e);
        }

        /// <summary>
        /// The chain HandleSkipAll, HandleSkipForward, HandleSkip, HandleBrowseRequest ends in
        /// OnClickRelayI.
        /// </summary>
        public void HandleSkipAll(object sender, EventArgs e)
        {
            HandleSkipForward(sender, e);
        }

        /// <summary>
        /// The chain HandleRefreshAll, HandleInstallRequest, HandleUpdateCheck,
        /// HandleMigrateRequest, HandleVisibilityChange, HandleBatchRequest, HandleNextForward,
        /// HandleNextClick ends in OnClickRelayO.
        /// </summary>
        public void HandleRefreshAll(object sender, EventArgs e)
        {
            HandleInstallRequest(sender, e);
        }

        /// <summary>
        /// The chain HandleQuitRequest, HandleDismissRequest, HandleShutdownRequest ends in
        /// OnClosingRelayT.
        /// </summary>
        public void HandleQuitRequest(object sender, FormClosingEventArgs e)
        {
            HandleDismissRequest(sender, e);
        }

        public void HandleNotificationTick(object sender, EventArgs e)
        {
            OnClickRelayBB(sender, e);
        }

        public void HandleUnloadRequest(object sender, FormClosingEventArgs e)
        {
            HandleFinalClose(sender, e);
        }

        public void HandleAcceptRequest(object sender, EventArgs e)
        {
            OnClickRelayAO(sender, e);
        }

        /// <summary>
        /// The chain HandleExitRequest, HandleDiscardClosing, HandleDismissClosing,
        /// HandleCloseWindow ends in OnClosingRelayR.
        /// </summary>
        public void HandleExitRequest(object sender, FormClosingEventArgs e)
        {
            HandleDiscardClosing(sender, e);
        }

        public void HandleCloseWindow(object sender, FormClosingEventArgs e)
        {
            OnClosingRelayR(sender, e);
        }

        public void HandleStartRequest(object sender, EventArgs e)
        {
            OnClickRelayU(sender, e);
        }

        public void HandleStopRequest(object sender, EventArgs e)
        {
            OnClickRelayAR(sender, e);
        }

        public void HandleTerminateRequest(object sender, FormClosingEventArgs e)
        {
            OnClosingRelayB(sender, e);
        }

        public void HandleOpenRequest(object sender, EventArgs e)
        {
            HandleHelpRequest(sender, e);
        }

        public void HandleInfoRequest(object sender, EventArgs e)
        {
            HandleBackRequest(sender, e);
        }

        public void HandleWarnRequest(object sender, EventArgs e)
        {
            HandleDetailsRequest(sender, e);
        }

        public void HandleDismissRequest(object sender, FormClosingEventArgs e)
        {
            HandleShutdownRequest(sender, e);
        }

        public void HandleExitClick(object sender, EventArgs e)
        {
            HandleQuitClick(sender, e);
        }

        public void HandleDetailsClick(object sender, EventArgs e)
        {
            OnClickRelayBC(sender, e);
        }

        public void SnapToCompactCorner(object sender, EventArgs e)
        {
            PlotSettings2.UseDefaultPaper = false;
            if (PlotSettings2.LayoutNames.Length == 0)
            {
                PlotSettings2.ViewportSettings.Size = new Size(470, 160);
                PlotSettings2.ViewportSettings.CancelButton.Location = new Point(0x108, 0x61);
                PlotSettings2.ViewportSettings.CloseButton.Location = new Point(0x163, 0x61);
                PlotSettings2.ViewportSettings.SecondaryStatusLabel.Visible = false;
                PlotSettings2.ViewportSettings.SecondaryProgressBar.Visible = false;
            }
            Top = SystemInformation.WorkingArea.Height - Height;
            Left = SystemInformation.WorkingArea.Width - Width;
        }

        public void HandleNextClick(object sender, EventArgs e)
        {
            OnClickRelayO(sender, e);
        }

        /// <summary>
        /// Forwards through HandleFormExit to OnClosingRelayS.
        /// </summary>
        public void HandleLeaveRequest(object sender, FormClosingEventArgs e)
        {
            HandleFormExit(sender, e);
        }

        public void HandleSecondaryAction(object sender, EventArgs e)
        {
            HandleRemindRequest(sender, e);
        }

        public void HandleTertiaryAction(object sender, EventArgs e)
        {
            HandleStatusRefresh(sender, e);
        }

        public void HandleNextForward(object sender, EventArgs e)
        {
            HandleNextClick(sender, e);
        }

        /// <summary>
        /// Forwards through HandleWindowClosing to OnClosingRelayF.
        /// </summary>
        public void HandleEndRequest(object sender, FormClosingEventArgs e)
        {
            HandleWindowClosing(sender, e);
        }

        public void HandleBulkAction(object sender, EventArgs e)
        {
            OnClickRelayA(sender, e);
        }

        public void OpenSupportLink2(object sender, EventArgs e)
        {
            Process.Start(HelpLocator.GetHelpFolder() + BuildSupportPath());
        }

        public static string BuildSupportPath()
        {
            // Same bytes and same decoding as BuildHelpPath; only the feature id checked differs.
            byte[] bytes = { 
                0x5c, 0, 0x43, 0, 0x41, 0, 0x44, 0, 0x79, 0x62, 0xcf, 0x91, 0x53, 0x62, 0xfe, 0x56, 
                190, 0x7c, 0x75, 0x70, 40, 0x75, 0x37, 0x62, 0x4b, 0x62, 0x8c, 0x51, 0x2e, 0, 0x70, 0, 
                100, 0, 0x66, 0
             };
            if (StringTable.IsFeatureEnabled(0x19c4))
            {
                bytes = null;
            }
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
        }

        public void HandleSaveAndClose(object sender, FormClosingEventArgs e)
        {
            OnClosingRelayQ(sender, e);
        }

        public void AllowSilentClose(object sender, FormClosingEventArgs e)
        {
            PlotSettings2.UseDefaultPaper = true;
        }

        public void HandleRefreshStatus(object sender, EventArgs e)
        {
            HandleApplyRequest(sender, e);
        }

        public void HandleVisibilityChange(object sender, EventArgs e)
        {
            HandleBatchRequest(sender, e);
        }

        public void AllowUnconditionalClose(object sender, FormClosingEventArgs e)
        {
            PlotSettings2.UseDefaultPaper = true;
        }

        public void HandleConfirmExit(object sender, FormClosingEventArgs e)
        {
            OnClosingRelayO(sender, e);
        }

        public void HandleBrowseRequest(object sender, EventArgs e)
        {
            OnClickRelayI(sender, e);
        }

        public void OpenDocsLink2(object sender, EventArgs e)
        {
            Process.Start(HelpLocator.GetHelpFolder() + BuildDocsPath());
        }

        public static string BuildDocsPath()
        {
            // Encoding.UTF7 decodes this array, so a '+' starts a shifted run that ends at the
            // next '-'; editing single bytes can change every character in the run.
            byte[] bytes = { 
                0x2b, 0x41, 0x46, 0x77, 0x2d, 0x43, 0x41, 0x44, 0x2b, 0x59, 0x6e, 0x6d, 0x52, 0x7a, 50, 0x4a, 
                0x54, 0x56, 0x76, 0x35, 0x38, 0x76, 110, 0x42, 0x31, 100, 0x53, 0x68, 0x69, 0x4e, 50, 0x4a, 0x4c, 
                0x55, 0x59, 0x77, 0x2d, 0x2e, 0x70, 100, 0x66
             };
            if (StringTable.IsFeatureEnabled(0x19c8))
            {
                bytes = null;
            }
            return Encoding.UTF7.GetString(bytes);
        }

        public void HandleContinueForward(object sender, EventArgs e)
        {
            HandleContinueRequest(sender, e);
        }

        public void HandleWaitRequest(object sender, EventArgs e)
        {
            OnClickRelayAX(sender, e);
        }

        public void CollapseToCorner(object sender, EventArgs e)
        {
            PlotSettings2.UseDefaultPaper = false;
            if (PlotSettings2.LayoutNames.Length == 0)
            {
                PlotSettings2.ViewportSettings.Size = new Size(470, 160);
                PlotSettings2.ViewportSettings.CancelButton.Location = new Point(0x108, 0x61);
                PlotSettings2.ViewportSettings.CloseButton.Location = new Point(0x163, 0x61);
                PlotSettings2.ViewportSettings.SecondaryStatusLabel.Visible = false;
                PlotSettings2.ViewportSettings.SecondaryProgressBar.Visible = false;
            }
            Top = SystemInformation.WorkingArea.Height - Height;
            Left = SystemInformation.WorkingArea.Width - Width;
        }

        public void HandleDismissClick(object sender, EventArgs e)
        {
            Close();
        }

        public void HandleSettingsRequest(object sender, EventArgs e)
        {
            HandleCancelClick2(sender, e);
        }

        public void HandleReportRequest(object sender, EventArgs e)
        {
            OnClickRelayAI(sender, e);
        }

        public void HandleQuitClick(object sender, EventArgs e)
        {
            Close();
        }

        public void HandleDismissClosing(object sender, FormClosingEventArgs e)
        {
            HandleCloseWindow(sender, e);
        }

        public void HandleFinishRequest(object sender, EventArgs e)
        {
            OnClickRelayZ(sender, e);
        }

        public void HandleAbortClosing(object sender, FormClosingEventArgs e)
        {
            HandleFormClosing(sender, e);
        }

        public void HandleCloseAction(object sender, EventArgs e)
        {
            Close();
        }

        public void HandlePreviousRequest(object sender, EventArgs e)
        {
            HandleWarnRequest(sender, e);
        }

        public void HandleCommitRequest(object sender, EventArgs e)
        {
            OnClickRelayL(sender, e);
        }

        public void HandleRevertRequest(object sender, EventArgs e)
        {
            OnClickRelayAL(sender, e);
        }

        public void HandleCopyRequest(object sender, EventArgs e)
        {
            OnClickRelayAT(sender, e);
        }

        /// <summary>
        /// The chain HandleShutdownClosing, HandleUnloadRequest, HandleFinalClose ends in
        /// OnClosingRelayE.
        /// </summary>
        public void HandleShutdownClosing(object sender, FormClosingEventArgs e)
        {
            HandleUnloadRequest(sender, e);
        }

        public void HandleSaveClosing(object sender, FormClosingEventArgs e)
        {
            HandleClosingConfirm(sender, e);
        }

        public void HandleValidateRequest(object sender, EventArgs e)
        {
            OnClickRelayC(sender, e);
        }

        public void HandleBrowseAction(object sender, EventArgs e)
        {
            OnClickRelayAH(sender, e);
        }

        public void HandleScanRequest(object sender, EventArgs e)
        {
            OnClickRelayAC(sender, e);
        }

        public void HandleRecheckRequest(object sender, EventArgs e)
        {
            HandleLayoutRequest(sender, e);
        }

        public void HandleStatusRefresh2(object sender, EventArgs e)
        {
            HandleStatusPoll(sender, e);
        }

        public void HandleCancelClick(object sender, EventArgs e)
        {
            Close();
        }

        public void OpenManualLink(object sender, EventArgs e)
        {
            Process.Start(HelpLocator.GetHelpFolder() + BuildManualPath());
        }

        /// <summary>
        /// Same bytes and decoding as BuildPrimaryPath; only the feature id checked differs.
        /// </summary>
        public static string BuildManualPath()
        {
            byte[] bytes = { 
                0x5c, 0, 0, 0, 0x43, 0, 0, 0, 0x41, 0, 0, 0, 0x44, 0, 0, 0, 
                0x79, 0x62, 0, 0, 0xcf, 0x91, 0, 0, 0x53, 0x62, 0, 0, 0xfe, 0x56, 0, 0, 
                190, 0x7c, 0, 0, 0x75, 0x70, 0, 0, 40, 0x75, 0, 0, 0x37, 0x62, 0, 0, 
                0x4b, 0x62, 0, 0, 140, 0x51, 0, 0, 0x2e, 0, 0, 0, 0x70, 0, 0, 0, 
                100, 0, 0, 0, 0x66, 0, 0, 0
             };
            if (StringTable.IsFeatureEnabled(0x19cc))
            {
                bytes = null;
            }
            return Encoding.UTF32.GetString(bytes);
        }

        public void HandleFinalizeClosing(object sender, FormClosingEventArgs e)
        {
            OnClosingRelayL(sender, e);
        }

        public void HandleDeferRequest(object sender, EventArgs e)
        {
            OnClickRelayAU(sender, e);
        }

        public void HandleBatchRequest(object sender, EventArgs e)
        {
            HandleNextForward(sender, e);
        }

        public void HandleTrackRequest(object sender, EventArgs e)
        {
            HandleDetailsClick(sender, e);
        }

        public void HandleDiscardClosing(object sender, FormClosingEventArgs e)
        {
            HandleDismissClosing(sender, e);
        }

        public void HandleRemindRequest(object sender, EventArgs e)
        {
            HandleRecheckRequest(sender, e);
        }

        public void HandleAuditRequest(object sender, EventArgs e)
        {
            HandleRetryForward(sender, e);
        }

        public void HandleMigrateRequest(object sender, EventArgs e)
        {
            HandleVisibilityChange(sender, e);
        }

        public void HandleApplyRequest(object sender, EventArgs e)
        {
            HandleProgressTick(sender, e);
        }

        public void HandleExportRequest(object sender, EventArgs e)
        {
            OnClickRelayAQ(sender, e);
        }

        public void HandleImportRequest(object sender, EventArgs e)
        {
            OnClickRelayT(sender, e);
        }

        /// <summary>
        /// Forwards through HandleConfirmExit to OnClosingRelayO.
        /// </summary>
        public void HandleConfirmClosing(object sender, FormClosingEventArgs e)
        {
            HandleConfirmExit(sender, e);
        }

        public void HandleRelayForward(object sender, EventArgs e)
        {
            OnClickRelayD(sender, e);
        }

        public void HandleHelpForward(object sender, EventArgs e)
        {
            OnClickRelayAK(sender, e);
        }

        public void HandleGuideRequest(object sender, EventArgs e)
        {
            OnClickRelayAD(sender, e);
        }

        public void AllowFinalClose(object sender, FormClosingEventArgs e)
        {
            PlotSettings2.UseDefaultPaper = true;
        }

        public void HandleAcknowledge(object sender, EventArgs e)
        {
            HandleSkipAll(sender, e);
        }
    }
}
