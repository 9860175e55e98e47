/*
 * Relays the print progress dialog's window and button events to handlers elsewhere in the partial
 * class, builds the dialog's nine controls in one of two layouts, and produces the dialog's
 * display strings by decoding fixed byte tables with several text encodings. Most public handlers
 * pass the WinForms sender and event arguments unchanged to another member, so the real work
 * happens in those targets. The two layout builders share the same geometry and event wiring and
 * differ in which text getters fill the labels, buttons and title. StringTable feature checks gate
 * each builder and several text getters, and StringTable also supplies control names and encoding
 * names.
 */
using System;
using System.Windows.Forms;
using App.Registry;
using HelpSupport;
using Support;

namespace App.Licensing
{

    public partial class PrintProgressForm: System.Windows.Forms.Form
    {
        /// <summary>
        /// Passes the same FormClosingEventArgs object on to HandleEndRequest, so any change made
        /// to it there, such as setting its Cancel flag, is seen by WinForms when this handler
        /// returns.
        /// </summary>
        public void HandleFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            HandleEndRequest(sender, e);
        }

        public void HandleStopClick(object sender, System.EventArgs e)
        {
            HandleStopRequest(sender, e);
        }

        /// <summary>
        /// Passes the event on to HandleRefreshStatus. If this handler is attached to Shown, the
        /// status refresh runs once, after the window first becomes visible rather than during
        /// construction.
        /// </summary>
        public void HandleShown(object sender, System.EventArgs e)
        {
            HandleRefreshStatus(sender, e);
        }

        public void HandleRelayClick(object sender, System.EventArgs e)
        {
            OnClickRelayAF(sender, e);
        }

        /// <summary>
        /// One of three closing relays, along with HandleCloseRequest and HandleCloseCancel, that
        /// send FormClosingEventArgs to different targets. If several are attached to FormClosing,
        /// they run in subscription order and share one arguments object.
        /// </summary>
        public void HandleClosingConfirm(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            OnClosingRelayD(sender, e);
        }

        public void HandleLayoutChange(object sender, System.EventArgs e)
        {
            HandleGuideRequest(sender, e);
        }

        /// <summary>
        /// Builds the help path by joining HelpLocator's base directory and the decoded suffix with
        /// plain concatenation. Nothing is inserted between them, so any path separator has to come
        /// from one of the two strings. The combined path is then handed to Process.Start.
        /// </summary>
        public void OpenHelpLink(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start(HelpLocator.GetBaseDirectory() + GetHelpLinkSuffix());
        }

        /// <summary>
        /// Returns a file name suffix decoded as UTF-8 from a 38-byte table. When
        /// StringTable.IsFeatureEnabled(6608) is false, the array is allocated and bytes 0 to 18
        /// are filled inside the else branch. Bytes 19 to 37 are filled after it, so the full table
        /// spans the branch and the next line. Multi-byte UTF-8 sequences must stay whole: altering
        /// one byte gives a U+FFFD replacement character rather than an exception.
        /// </summary>
        public static string GetHelpLinkSuffix()
        {
            byte[] buffer = null; if (StringTable.IsFeatureEnabled(6608)) {}else{buffer = new byte[38]; buffer[0] = 92; buffer[1] = 67; buffer[2] = 65; buffer[3] = 68; buffer[4] = 230; buffer[5] = 137; buffer[6] = 185; buffer[7] = 233; buffer[8] = 135; buffer[9] = 143; buffer[10] = 230; buffer[11] = 137; buffer[12] = 147; buffer[13] = 229; buffer[14] = 155; buffer[15] = 190; buffer[16] = 231; buffer[17] = 178; buffer[18] = 190;}buffer[19] = 231; 
            buffer[20] = 129; buffer[21] = 181; buffer[22] = 231; buffer[23] = 148; buffer[24] = 168; buffer[25] = 230; buffer[26] = 136; buffer[27] = 183; buffer[28] = 230; buffer[29] = 137; buffer[30] = 139; buffer[31] = 229; buffer[32] = 134; buffer[33] = 140; buffer[34] = 46; buffer[35] = 112; buffer[36] = 100; buffer[37] = 102; 
            return System.Text.Encoding.UTF8.GetString(buffer);
        }

        public void HandleCancelClick2(object sender, System.EventArgs e)
        {
            HandleAboutRequest(sender, e);
        }

        public void HandleStatusRefresh(object sender, System.EventArgs e)
        {
            HandleStatusUpdate(sender, e);
        }

        public void HandleCloseRequest(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            OnClosingRelayC(sender, e);
        }


        public void HandleCloseCancel(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            OnClosingRelayV(sender, e);
        }

        /// <summary>
        /// Ignores sender and e and only sets PlotSettings2.UseDefaultPaper to true. It does not
        /// cancel or otherwise change the close.
        /// </summary>
        public void HandleForcedClose(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            PlotSettings2.UseDefaultPaper = true;
        }

        /// <summary>
        /// Middle link of the chain from HandleStatusRefresh through this method to
        /// HandleStepAdvance. Either entry point reaches HandleStepAdvance with the same arguments.
        /// </summary>
        public void HandleStatusUpdate(object sender, System.EventArgs e)
        {
            HandleStepAdvance(sender, e);
        }

        public void HandleProgressTick2(object sender, System.EventArgs e)
        {
            OnClickRelayBG(sender, e);
        }

        /// <summary>
        /// RequestReset and ResetProgress both end at RunEleventhStep. This method adds one level
        /// of indirection and touches no state itself.
        /// </summary>
        public void RequestReset()
        {
            ResetProgress();
        }

        /// <summary>
        /// Creates and lays out the dialog only when StringTable.IsFeatureEnabled(6612) is true;
        /// otherwise it does nothing and the control fields keep their previous values. BeginInit
        /// on the PictureBox and SuspendLayout come first, so the many property changes do not
        /// trigger repeated layout passes. EndInit, ResumeLayout(false) and PerformLayout at the
        /// end then apply a single layout pass once every control has been added.
        /// </summary>
        public void BuildLayout()
        {
            // Geometry is fixed in pixels. Both progress bars start at x 25 and are 415 wide,
            // ending at 440. The close button at 355 plus 85 also ends at 440, and the cancel
            // button at 264 plus 85 ends at 349, leaving a 6-pixel gap. Control names come from
            // StringTable.GetCodePage with fixed numbers. CloseButton clicks go to
            // HandleRevertRequest and CancelButton clicks go to OnClickRelayAM.
            if (StringTable.IsFeatureEnabled(6612)) {OverallProgressBar = new System.Windows.Forms.ProgressBar(); SecondaryProgressBar = new System.Windows.Forms.ProgressBar(); PrimaryStatusLabel = new System.Windows.Forms.Label(); SecondaryStatusLabel = new System.Windows.Forms.Label(); CloseButton = new System.Windows.Forms.Button(); CancelButton = new System.Windows.Forms.Button(); MessageLabel = new System.Windows.Forms.Label(); PrintIcon = new System.Windows.Forms.PictureBox(); HeaderLabel = new System.Windows.Forms.Label(); ((System.ComponentModel.ISupportInitialize)PrintIcon).BeginInit(); this.SuspendLayout(); OverallProgressBar.Location = new System.Drawing.Point(25, 64); OverallProgressBar.Name = StringTable.GetCodePage(7806); OverallProgressBar.Size = new System.Drawing.Size(415, 23); OverallProgressBar.TabIndex = 0;SecondaryProgressBar.Location = new System.Drawing.Point(25, 110); SecondaryProgressBar.Name = StringTable.GetCodePage(7832); SecondaryProgressBar.Size = new System.Drawing.Size(415, 23); SecondaryProgressBar.TabIndex = 1; PrimaryStatusLabel.AutoSize = true; PrimaryStatusLabel.BackColor = System.Drawing.Color.Transparent; PrimaryStatusLabel.Location = new System.Drawing.Point(23, 49); PrimaryStatusLabel.Name = StringTable.GetCodePage(7858); PrimaryStatusLabel.Size = new System.Drawing.Size(59, 12); PrimaryStatusLabel.TabIndex = 2; PrimaryStatusLabel.Text = GetOverallStatusText(); SecondaryStatusLabel.AutoSize = true; SecondaryStatusLabel.BackColor = System.Drawing.Color.Transparent; SecondaryStatusLabel.Location = new System.Drawing.Point(23, 95); SecondaryStatusLabel.Name = StringTable.GetCodePage(7884); SecondaryStatusLabel.Size = new System.Drawing.Size(59, 12); SecondaryStatusLabel.TabIndex = 3; SecondaryStatusLabel.Text = GetFileStatusText(); CloseButton.Location = new System.Drawing.Point(355, 142); CloseButton.Name = StringTable.GetCodePage(7910); CloseButton.Size = new System.Drawing.Size(85, 23); CloseButton.TabIndex = 4; CloseButton.Text = GetOkButtonText(); CloseButton.UseVisualStyleBackColor = true; CloseButton.Click += new System.EventHandler(HandleRevertRequest); CancelButton.Location = new System.Drawing.Point(264, 142); CancelButton.Name = StringTable.GetCodePage(7936); CancelButton.Size = new System.Drawing.Size(85, 23); CancelButton.TabIndex = 5; CancelButton.Text = GetCancelButtonText(); CancelButton.UseVisualStyleBackColor = true; CancelButton.Click += new System.EventHandler(OnClickRelayAM);
            // The icon starts at x 405 and is 35 wide, so it ends at 440, in line with the bars
            // and buttons. TabStop is false, so keyboard focus skips it.
            MessageLabel.Location = new System.Drawing.Point(24, 9); MessageLabel.Name = StringTable.GetCodePage(7962); MessageLabel.Size = new System.Drawing.Size(375, 12); MessageLabel.TabIndex = 6; MessageLabel.Text = GetMessageText4(); PrintIcon.Image = global::QuickPlot.Properties.Resources.Printing; PrintIcon.Location = new System.Drawing.Point(405, 9); PrintIcon.Name = StringTable.GetCodePage(7988); PrintIcon.Size = new System.Drawing.Size(35, 35); PrintIcon.TabIndex = 7; PrintIcon.TabStop = false;
            // AutoScaleDimensions of 6 by 12 with Font scaling means the sizes here assume a 6 by
            // 12 font cell. A different system font scales sizes and positions in proportion; for
            // example, a 7 by 14 cell stretches the 464-pixel client width to about 541.
            HeaderLabel.AutoSize = true; HeaderLabel.Location = new System.Drawing.Point(24, 29); HeaderLabel.Name = StringTable.GetCodePage(8014); HeaderLabel.Size = new System.Drawing.Size(35, 12); HeaderLabel.TabIndex = 8;HeaderLabel.Text = GetSubtitleText2(); this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F); this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font; this.ClientSize = new System.Drawing.Size(464, 173);
            // The dialog is a fixed-border box with no minimize or maximize button, kept out of
            // the taskbar and above other windows. In WinForms, index 0 of Controls is frontmost,
            // so controls added earlier here are drawn in front of those added later.
            this.Controls.Add(this.HeaderLabel); this.Controls.Add(this.PrintIcon); this.Controls.Add(this.MessageLabel); this.Controls.Add(this.CancelButton); this.Controls.Add(this.CloseButton); this.Controls.Add(this.SecondaryProgressBar); this.Controls.Add(this.OverallProgressBar); this.Controls.Add(this.PrimaryStatusLabel); this.Controls.Add(this.SecondaryStatusLabel); this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog; this.MaximizeBox = false; this.MinimizeBox = false; this.Name = StringTable.GetCodePage(8040); this.ShowInTaskbar = false; this.Text = GetWindowTitleText(); this.TopMost = true;
            // Load fires before the form is first shown, so OnClickRelayV runs after all controls
            // above exist.
            this.Load += new System.EventHandler(OnClickRelayV);
            ((System.ComponentModel.ISupportInitialize)(this.PrintIcon)).EndInit(); this.ResumeLayout(false); this.PerformLayout(); }
        }

        /// <summary>
        /// When StringTable.IsFeatureEnabled(6616) is false, allocates 14 bytes, fills the first
        /// seven inside the branch and the other seven after it, then decodes them as UTF-7. In
        /// UTF-7, shifted base64 runs encode UTF-16 units, so the byte count differs from the
        /// character count.
        /// </summary>
        public static string GetOverallStatusText()
        {
            byte[] buffer = null; if (StringTable.IsFeatureEnabled(6616)) {}else{buffer = new byte[14]; buffer[0] = 43; buffer[1] = 86; buffer[2] = 118; buffer[3] = 53; buffer[4] = 43; buffer[5] = 117; buffer[6] = 73;}buffer[7] = 47; 
            buffer[8] = 98; buffer[9] = 88; buffer[10] = 113; buffer[11] = 89; buffer[12] = 45; buffer[13] = 58; 
            return System.Text.Encoding.UTF7.GetString(buffer);
        }

        /// <summary>
        /// Decodes nine bytes with the encoding whose name StringTable.GetCodePage(18) returns.
        /// Encoding.GetEncoding throws ArgumentException if that name is not a supported encoding.
        /// The bytes and encoding match GetLocalizedFileStatusText, so this label reads the same in
        /// both layouts.
        /// </summary>
        public static string GetFileStatusText()
        {
            byte[] buffer = new byte[9];
            buffer[0] = 215; buffer[1] = 247; buffer[2] = 210; buffer[3] = 181; buffer[4] = 189; buffer[5] = 248; buffer[6] = 182; buffer[7] = 200; buffer[8] = 58; 
            return System.Text.Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(buffer);
        }

        /// <summary>
        /// When StringTable.IsFeatureEnabled(6620) is false, allocates 12 bytes, fills six in the
        /// branch and six after it, then decodes them with the GetCodePage(18) encoding.
        /// GetLocalizedOkText holds the same bytes behind flag 6632.
        /// </summary>
        public static string GetOkButtonText()
        {
            byte[] buffer = null; if (StringTable.IsFeatureEnabled(6620)) {}else{buffer = new byte[12]; buffer[0] = 200; buffer[1] = 161; buffer[2] = 207; buffer[3] = 251; buffer[4] = 215; buffer[5] = 247;}buffer[6] = 210; 
            buffer[7] = 181; buffer[8] = 40; buffer[9] = 38; buffer[10] = 67; buffer[11] = 41; 
            return System.Text.Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(buffer);
        }

        /// <summary>
        /// Decodes 10 bytes as UTF-8, while its localized counterpart decodes 8 bytes with the
        /// GetCodePage(18) encoding. A byte table gives different text under a different decoder,
        /// so each table must stay paired with its encoding.
        /// </summary>
        public static string GetCancelButtonText()
        {
            byte[] buffer = new byte[10];
            buffer[0] = 229; buffer[1] = 184; buffer[2] = 174; buffer[3] = 229; buffer[4] = 138; buffer[5] = 169; buffer[6] = 40; buffer[7] = 38; buffer[8] = 72; buffer[9] = 41; 
            return System.Text.Encoding.UTF8.GetString(buffer);
        }

        /// <summary>
        /// UTF-32 uses four bytes per character, so this 28-byte table decodes to 7 characters.
        /// Encoding.UTF32 is little-endian, so in each four-byte group the low-order byte comes
        /// first and the trailing zeros are the high-order bytes. Indexes 0 to 13 are set in the
        /// branch when StringTable.IsFeatureEnabled(6624) is false; the rest are set after it.
        /// </summary>
        public static string GetMessageText4()
        {
            byte[] buffer = null; if (StringTable.IsFeatureEnabled(6624)) {}else{buffer = new byte[28]; buffer[0] = 99; buffer[1] = 107; buffer[2] = 0; buffer[3] = 0; buffer[4] = 40; buffer[5] = 87; buffer[6] = 0; buffer[7] = 0; buffer[8] = 4; buffer[9] = 89; buffer[10] = 0; buffer[11] = 0; buffer[12] = 6; buffer[13] = 116;}buffer[14] = 0; 
            buffer[15] = 0; buffer[16] = 254; buffer[17] = 86; buffer[18] = 0; buffer[19] = 0; buffer[20] = 184; buffer[21] = 126; buffer[22] = 0; buffer[23] = 0; buffer[24] = 58; buffer[25] = 0; buffer[26] = 0; buffer[27] = 0; 
            return System.Text.Encoding.UTF32.GetString(buffer);
        }

        /// <summary>
        /// The only getter here that takes its encoding name from StringTable.GetCodePage(0) rather
        /// than 18. Its six bytes are decoded with that encoding. GetLocalizedSubtitleText fills
        /// the same label with five bytes under the GetCodePage(18) encoding.
        /// </summary>
        public static string GetSubtitleText2()
        {
            byte[] buffer = new byte[6];
            buffer[0] = 182; buffer[1] = 114; buffer[2] = 1; buffer[3] = 96; buffer[4] = 58; buffer[5] = 0; 
            return System.Text.Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(buffer);
        }

        /// <summary>
        /// Uses the same eight bytes and encoding as GetLocalizedTitleText, so the window title
        /// matches in both layouts.
        /// </summary>
        public static string GetWindowTitleText()
        {
            byte[] buffer = new byte[8];
            buffer[0] = 180; buffer[1] = 242; buffer[2] = 211; buffer[3] = 161; buffer[4] = 189; buffer[5] = 248; buffer[6] = 182; buffer[7] = 200; 
            return System.Text.Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(buffer);
        }

        /// <summary>
        /// Reached from ForwardRefresh. Both paths end at RunFinalStageOne with no arguments.
        /// </summary>
        public void RefreshProgressState()
        {
            RunFinalStageOne();
        }

        public void ForwardRefresh()
        {
            RefreshProgressState();
        }

        /// <summary>
        /// Holds no state of its own; the start of progress timing happens entirely in RunStageSix.
        /// </summary>
        public void StartProgressTimer()
        {
            RunStageSix();
        }

        /// <summary>
        /// Holds no state of its own; the stop is carried out by RunStepTwelve.
        /// </summary>
        public void StopProgressTimer()
        {
            RunStepTwelve();
        }

        public void ResetLayoutState()
        {
            RunFinalStageFive();
        }

        /// <summary>
        /// Mirrors BuildLayout with the opposite gate: it builds only when
        /// StringTable.IsFeatureEnabled(6628) is false. Geometry, control names, handlers and setup
        /// order are identical, and every label, button and the title take their text from the
        /// localized getters. Each builder assigns new controls to the same fields and adds them to
        /// Controls. If both builders run, the form holds two sets of controls and the fields refer
        /// only to the second set.
        /// </summary>
        public void BuildLocalizedLayout()
        {
            // Any change to sizes, positions or handlers here must also be made in BuildLayout, or
            // the two layouts diverge.
            if (StringTable.IsFeatureEnabled(6628)) {}else {OverallProgressBar = new System.Windows.Forms.ProgressBar(); SecondaryProgressBar = new System.Windows.Forms.ProgressBar(); PrimaryStatusLabel = new System.Windows.Forms.Label(); SecondaryStatusLabel = new System.Windows.Forms.Label(); CloseButton = new System.Windows.Forms.Button(); CancelButton = new System.Windows.Forms.Button(); MessageLabel = new System.Windows.Forms.Label(); PrintIcon = new System.Windows.Forms.PictureBox(); HeaderLabel = new System.Windows.Forms.Label(); ((System.ComponentModel.ISupportInitialize)PrintIcon).BeginInit(); this.SuspendLayout(); OverallProgressBar.Location = new System.Drawing.Point(25, 64); OverallProgressBar.Name = StringTable.GetCodePage(7806); OverallProgressBar.Size = new System.Drawing.Size(415, 23); OverallProgressBar.TabIndex = 0;SecondaryProgressBar.Location = new System.Drawing.Point(25, 110); SecondaryProgressBar.Name = StringTable.GetCodePage(7832); SecondaryProgressBar.Size = new System.Drawing.Size(415, 23); SecondaryProgressBar.TabIndex = 1; PrimaryStatusLabel.AutoSize = true; PrimaryStatusLabel.BackColor = System.Drawing.Color.Transparent; PrimaryStatusLabel.Location = new System.Drawing.Point(23, 49); PrimaryStatusLabel.Name = StringTable.GetCodePage(7858); PrimaryStatusLabel.Size = new System.Drawing.Size(59, 12); PrimaryStatusLabel.TabIndex = 2; PrimaryStatusLabel.Text = GetLocalizedOverallText(); SecondaryStatusLabel.AutoSize = true; SecondaryStatusLabel.BackColor = System.Drawing.Color.Transparent; SecondaryStatusLabel.Location = new System.Drawing.Point(23, 95); SecondaryStatusLabel.Name = StringTable.GetCodePage(7884); SecondaryStatusLabel.Size = new System.Drawing.Size(59, 12); SecondaryStatusLabel.TabIndex = 3; SecondaryStatusLabel.Text = GetLocalizedFileStatusText(); CloseButton.Location = new System.Drawing.Point(355, 142); CloseButton.Name = StringTable.GetCodePage(7910); CloseButton.Size = new System.Drawing.Size(85, 23); CloseButton.TabIndex = 4; CloseButton.Text = GetLocalizedOkText(); CloseButton.UseVisualStyleBackColor = true; CloseButton.Click += new System.EventHandler(HandleRevertRequest); CancelButton.Location = new System.Drawing.Point(264, 142); CancelButton.Name = StringTable.GetCodePage(7936); CancelButton.Size = new System.Drawing.Size(85, 23); CancelButton.TabIndex = 5; CancelButton.Text = GetLocalizedCancelText(); CancelButton.UseVisualStyleBackColor = true; CancelButton.Click += new System.EventHandler(OnClickRelayAM);
            MessageLabel.Location = new System.Drawing.Point(24, 9); MessageLabel.Name = StringTable.GetCodePage(7962); MessageLabel.Size = new System.Drawing.Size(375, 12); MessageLabel.TabIndex = 6; MessageLabel.Text = GetLocalizedMessageText(); PrintIcon.Image = global::QuickPlot.Properties.Resources.Printing; PrintIcon.Location = new System.Drawing.Point(405, 9); PrintIcon.Name = StringTable.GetCodePage(7988); PrintIcon.Size = new System.Drawing.Size(35, 35); PrintIcon.TabIndex = 7; PrintIcon.TabStop = false;
            HeaderLabel.AutoSize = true; HeaderLabel.Location = new System.Drawing.Point(24, 29); HeaderLabel.Name = StringTable.GetCodePage(8014); HeaderLabel.Size = new System.Drawing.Size(35, 12); HeaderLabel.TabIndex = 8;HeaderLabel.Text = GetLocalizedSubtitleText(); this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F); this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font; this.ClientSize = new System.Drawing.Size(464, 173);
            this.Controls.Add(this.HeaderLabel); this.Controls.Add(this.PrintIcon); this.Controls.Add(this.MessageLabel); this.Controls.Add(this.CancelButton); this.Controls.Add(this.CloseButton); this.Controls.Add(this.SecondaryProgressBar); this.Controls.Add(this.OverallProgressBar); this.Controls.Add(this.PrimaryStatusLabel); this.Controls.Add(this.SecondaryStatusLabel); this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog; this.MaximizeBox = false; this.MinimizeBox = false; this.Name = StringTable.GetCodePage(8040); this.ShowInTaskbar = false; this.Text = GetLocalizedTitleText(); this.TopMost = true;
            // Each builder run subscribes OnClickRelayV to Load again, so a repeated call would
            // make it run once per subscription.
            this.Load += new System.EventHandler(OnClickRelayV);
            ((System.ComponentModel.ISupportInitialize)(this.PrintIcon)).EndInit(); this.ResumeLayout(false); this.PerformLayout(); }
        }

        /// <summary>
        /// Decodes nine bytes with the GetCodePage(18) encoding. In the other layout,
        /// GetOverallStatusText fills this label from a different table decoded as UTF-7.
        /// </summary>
        public static string GetLocalizedOverallText()
        {
            byte[] buffer = new byte[9];
            buffer[0] = 205; buffer[1] = 188; buffer[2] = 214; buffer[3] = 189; buffer[4] = 189; buffer[5] = 248; buffer[6] = 182; buffer[7] = 200; buffer[8] = 58; 
            return System.Text.Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(buffer);
        }

        public static string GetLocalizedFileStatusText()
        {
            byte[] buffer = new byte[9];
            buffer[0] = 215; buffer[1] = 247; buffer[2] = 210; buffer[3] = 181; buffer[4] = 189; buffer[5] = 248; buffer[6] = 182; buffer[7] = 200; buffer[8] = 58; 
            return System.Text.Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(buffer);
        }

        /// <summary>
        /// Uses the same 12-byte split fill as GetOkButtonText, gated by flag 6632 instead of 6620.
        /// </summary>
        public static string GetLocalizedOkText()
        {
            byte[] buffer = null; if (StringTable.IsFeatureEnabled(6632)) {}else{buffer = new byte[12]; buffer[0] = 200; buffer[1] = 161; buffer[2] = 207; buffer[3] = 251; buffer[4] = 215; buffer[5] = 247;}buffer[6] = 210; 
            buffer[7] = 181; buffer[8] = 40; buffer[9] = 38; buffer[10] = 67; buffer[11] = 41; 
            return System.Text.Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(buffer);
        }

        /// <summary>
        /// Decodes eight bytes with the GetCodePage(18) encoding, where the other layout's cancel
        /// text uses UTF-8.
        /// </summary>
        public static string GetLocalizedCancelText()
        {
            byte[] buffer = new byte[8];
            buffer[0] = 176; buffer[1] = 239; buffer[2] = 214; buffer[3] = 250; buffer[4] = 40; buffer[5] = 38; buffer[6] = 72; buffer[7] = 41; 
            return System.Text.Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(buffer);
        }

        /// <summary>
        /// Holds the same 28-byte UTF-32 table as GetMessageText4, gated by flag 6636 instead of
        /// 6624, so the message matches across layouts when both flags are off.
        /// </summary>
        public static string GetLocalizedMessageText()
        {
            byte[] buffer = null; if (StringTable.IsFeatureEnabled(6636)) {}else{buffer = new byte[28]; buffer[0] = 99; buffer[1] = 107; buffer[2] = 0; buffer[3] = 0; buffer[4] = 40; buffer[5] = 87; buffer[6] = 0; buffer[7] = 0; buffer[8] = 4; buffer[9] = 89; buffer[10] = 0; buffer[11] = 0; buffer[12] = 6; buffer[13] = 116;}buffer[14] = 0; 
            buffer[15] = 0; buffer[16] = 254; buffer[17] = 86; buffer[18] = 0; buffer[19] = 0; buffer[20] = 184; buffer[21] = 126; buffer[22] = 0; buffer[23] = 0; buffer[24] = 58; buffer[25] = 0; buffer[26] = 0; buffer[27] = 0; 
            return System.Text.Encoding.UTF32.GetString(buffer);
        }

        /// <summary>
        /// Decodes five bytes with the GetCodePage(18) encoding, where the other layout uses six
        /// bytes under GetCodePage(0).
        /// </summary>
        public static string GetLocalizedSubtitleText()
        {
            byte[] buffer = new byte[5];
            buffer[0] = 215; buffer[1] = 180; buffer[2] = 204; buffer[3] = 172; buffer[4] = 58; 
            return System.Text.Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(buffer);
        }

        public static string GetLocalizedTitleText()
        {
            byte[] buffer = new byte[8];
            buffer[0] = 180; buffer[1] = 242; buffer[2] = 211; buffer[3] = 161; buffer[4] = 189; buffer[5] = 248; buffer[6] = 182; buffer[7] = 200; 
            return System.Text.Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(buffer);
        }

        /// <summary>
        /// End of the reset chain that starts at RequestReset. All reset work is delegated to
        /// RunEleventhStep.
        /// </summary>
        public void ResetProgress()
        {
            RunEleventhStep();
        }
    }
}
