/*
 * Shows progress in a window with two progress bars, status labels and Close and Cancel buttons,
 * and opens help documents. Its layout handlers clear PlotSettings2.UseDefaultPaper, shrink
 * PlotSettings2.ViewportSettings when PlotSettings2.LayoutNames is empty, and move this form to
 * the lower right of the working area. Its closing handlers set that flag back to true. The path
 * builders decode a fixed byte array into a file name, which a link handler appends to the help
 * folder and passes to Process.Start. The Handle* methods all end in Close, which raises
 * FormClosing.
 */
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
        public ProgressBar OverallProgressBar;
        public ProgressBar SecondaryProgressBar;
        public Label PrimaryStatusLabel;
        public Label SecondaryStatusLabel;
        public Label MessageLabel;
        public Label HeaderLabel;
        public Button CloseButton;
        /// <summary>
        /// The new modifier hides Form.CancelButton, so code that reaches the form through a Form
        /// reference gets the inherited property, not this field.
        /// </summary>
        public new Button CancelButton;
        public PictureBox PrintIcon;
        /// <summary>
        /// Holds child components; Dispose releases them only when disposing is true and the
        /// container is not null.
        /// </summary>
        public System.ComponentModel.Container Components;

        /// <summary>
        /// The help folder and the built name are joined with no separator added, so any separator
        /// must come from one of the two strings.
        /// </summary>
        public void OpenPrimaryLink(object sender, EventArgs e)
        {
            Process.Start(HelpLocator.GetHelpFolder() + BuildPrimaryPath());
        }

        /// <summary>
        /// Reads the array as UTF-32, four bytes per character, so the array's length must stay a
        /// multiple of four. BuildManualPath holds the same bytes.
        /// </summary>
        public static string BuildPrimaryPath()
        {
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
            return Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Sets PlotSettings2.UseDefaultPaper to true. The constructor subscribes this handler to
        /// FormClosing, so every Close call from the button handlers passes through it.
        /// </summary>
        public void MarkClosingAllowed(object sender, FormClosingEventArgs e)
        {
            PlotSettings2.UseDefaultPaper = true;
        }

        /// <summary>
        /// Has the same body as ShowCompactCorner, ResetCompactLayout, SnapToCompactCorner and
        /// CollapseToCorner, so a change to one must be copied to the others.
        /// </summary>
        public void PositionCompactAtCorner(object sender, EventArgs e)
        {
            PlotSettings2.UseDefaultPaper = false;
            // Only when LayoutNames is empty is ViewportSettings shrunk to 470 by 160, with Cancel
            // at (264, 97), Close at (355, 97) and the secondary label and bar hidden. If there
            // are any layout names, it keeps its size and controls.
            if (PlotSettings2.LayoutNames.Length == 0)
            {
                PlotSettings2.ViewportSettings.Size = new Size(470, 160);
                PlotSettings2.ViewportSettings.CancelButton.Location = new Point(0x108, 0x61);
                PlotSettings2.ViewportSettings.CloseButton.Location = new Point(0x163, 0x61);
                PlotSettings2.ViewportSettings.SecondaryStatusLabel.Visible = false;
                PlotSettings2.ViewportSettings.SecondaryProgressBar.Visible = false;
            }
            // Uses the working area's height and width, not its edges. For a 1920 by 1040 working
            // area and a 470 by 160 form, Top becomes 880 and Left becomes 1450.
            Top = SystemInformation.WorkingArea.Height - Height;
            Left = SystemInformation.WorkingArea.Width - Width;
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

        /// <summary>
        /// Has the same effect as MarkClosingAllowed: the flag becomes true as the form closes.
        /// </summary>
        public void AllowFormClose(object sender, FormClosingEventArgs e)
        {
            PlotSettings2.UseDefaultPaper = true;
        }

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

        /// <summary>
        /// Opens a file under the help folder the same way OpenPrimaryLink does, but with the name
        /// from BuildHelpPath.
        /// </summary>
        public void OpenHelpLink3(object sender, EventArgs e)
        {
            Process.Start(HelpLocator.GetHelpFolder() + BuildHelpPath());
        }

        /// <summary>
        /// Decodes with the code page that StringTable.GetCodePage(0) returns, so the characters
        /// produced depend on that code page. BuildSupportPath holds the same bytes but checks
        /// feature 0x19c4 instead of 0x19c0.
        /// </summary>
        public static string BuildHelpPath()
        {
            byte[] bytes = { 
                0x5c, 0, 0x43, 0, 0x41, 0, 0x44, 0, 0x79, 0x62, 0xcf, 0x91, 0x53, 0x62, 0xfe, 0x56, 
                190, 0x7c, 0x75, 0x70, 40, 0x75, 0x37, 0x62, 0x4b, 0x62, 0x8c, 0x51, 0x2e, 0, 0x70, 0, 
                100, 0, 0x66, 0
             };
            if (StringTable.IsFeatureEnabled(0x19c0))
            {
                bytes = null;
            }
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
        }

        /// <summary>
        /// The handlers below rely on the controls InitializeComponent2 creates. Closing the window
        /// sets PlotSettings2.UseDefaultPaper, which tells a running plot to stop.
        /// </summary>
        public PrintProgressForm()
        {
            InitializeComponent2();
            // Only MarkClosingAllowed is subscribed here. AllowFormClose, AllowSilentClose,
            // AllowUnconditionalClose and AllowFinalClose have the same body.
            FormClosing += MarkClosingAllowed;
        }

        /// <summary>
        /// Forwards to HandleQuitClick, so both methods end in a plain Close.
        /// </summary>
        public void HandleExitClick(object sender, EventArgs e)
        {
            HandleQuitClick(sender, e);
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

        public void OpenSupportLink2(object sender, EventArgs e)
        {
            Process.Start(HelpLocator.GetHelpFolder() + BuildSupportPath());
        }

        public static string BuildSupportPath()
        {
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

        /// <summary>
        /// Sets the same flag as MarkClosingAllowed when the form is closing.
        /// </summary>
        public void AllowSilentClose(object sender, FormClosingEventArgs e)
        {
            PlotSettings2.UseDefaultPaper = true;
        }

        public void AllowUnconditionalClose(object sender, FormClosingEventArgs e)
        {
            PlotSettings2.UseDefaultPaper = true;
        }

        public void OpenDocsLink2(object sender, EventArgs e)
        {
            Process.Start(HelpLocator.GetHelpFolder() + BuildDocsPath());
        }

        /// <summary>
        /// Reads the array as UTF-7, where characters outside the directly encoded set travel as
        /// base64 runs between + and -. Any edit to the bytes must keep that form valid.
        /// </summary>
        public static string BuildDocsPath()
        {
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

        public void HandleQuitClick(object sender, EventArgs e)
        {
            Close();
        }

        public void HandleCloseAction(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Forwards to HandleCloseClick, so it closes the form and restores nothing.
        /// </summary>
        public void HandleRevertRequest(object sender, EventArgs e)
        {
            HandleCloseClick(sender, e);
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
        /// Uses the same bytes and UTF-32 decoding as BuildPrimaryPath; only the feature number it
        /// checks differs.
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

        /// <summary>
        /// Sets UseDefaultPaper to true, the same as the other FormClosing handlers.
        /// </summary>
        public void AllowFinalClose(object sender, FormClosingEventArgs e)
        {
            PlotSettings2.UseDefaultPaper = true;
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            // Wrapping this in try/finally lets base.Dispose run even if disposing Components
            // throws, so the form's own handle and resources are still released.
            try
            {
                if (disposing && (this.Components != null))
                {
                    this.Components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }
}
