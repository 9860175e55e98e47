/*
 * Builds the print progress dialog's nine controls: two progress bars, four labels, two buttons
 * and an icon. It can do this in three ways that share the same geometry, names, handlers and
 * z-order but take their text from different sets of string helpers. InitializeComponent builds
 * unless flag 6780 is on, while BuildLocalizedLayout and BuildFallbackLayout build only when flags
 * 6808 and 6820 are on. Each caption comes from a static helper that fills a byte array and
 * decodes it with UTF-8, UTF-7 or an encoding named by a Support.StringTable entry, and control
 * names come from that same table. The short Refresh, Reapply and Reset methods forward to step
 * methods elsewhere in the form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using System.ComponentModel;

namespace App.Licensing
{
    public partial class PrintProgressForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns before creating anything when Support.StringTable.IsFeatureEnabled(6780) is
        /// true; otherwise it creates all nine controls, sets them up inside BeginInit/EndInit on
        /// the icon and SuspendLayout/ResumeLayout, and wires CloseButton to HandleRevertRequest,
        /// CancelButton to OnClickRelayAM and Load to OnClickRelayV. The right edges line up at
        /// 440: bars 25+415, buttons 355+85, icon 405+35, inside a 464 by 173 client area whose
        /// buttons end at 142+23=165. Font auto scaling works from a 6 by 12 base, so a 7 by 14
        /// font widens the 85-pixel buttons to about 99.
        /// </summary>
        public void InitializeComponent()
        {
            if (Support.StringTable.IsFeatureEnabled(6780)) return;
            this.OverallProgressBar = new System.Windows.Forms.ProgressBar();
            this.SecondaryProgressBar = new System.Windows.Forms.ProgressBar();
            this.PrimaryStatusLabel = new System.Windows.Forms.Label();
            this.SecondaryStatusLabel = new System.Windows.Forms.Label();
            this.CloseButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.MessageLabel = new System.Windows.Forms.Label();
            this.PrintIcon = new System.Windows.Forms.PictureBox();
            this.HeaderLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PrintIcon)).BeginInit();
            this.SuspendLayout();
            // OverallProgressBar
            this.OverallProgressBar.Location = new System.Drawing.Point(25, 64);
            this.OverallProgressBar.Name = Support.StringTable.GetCodePage(7806);
            this.OverallProgressBar.Size = new System.Drawing.Size(415, 23);
            this.OverallProgressBar.TabIndex = 0;
            // SecondaryProgressBar
            this.SecondaryProgressBar.Location = new System.Drawing.Point(25, 110);
            this.SecondaryProgressBar.Name = Support.StringTable.GetCodePage(7832);
            this.SecondaryProgressBar.Size = new System.Drawing.Size(415, 23);
            this.SecondaryProgressBar.TabIndex = 1;
            // PrimaryStatusLabel
            this.PrimaryStatusLabel.AutoSize = true;
            this.PrimaryStatusLabel.BackColor = System.Drawing.Color.Transparent;
            this.PrimaryStatusLabel.Location = new System.Drawing.Point(23, 49);
            this.PrimaryStatusLabel.Name = Support.StringTable.GetCodePage(7858);
            this.PrimaryStatusLabel.Size = new System.Drawing.Size(59, 12);
            this.PrimaryStatusLabel.TabIndex = 2;
            this.PrimaryStatusLabel.Text = GetOverallLabelText();
            // SecondaryStatusLabel
            this.SecondaryStatusLabel.AutoSize = true;
            this.SecondaryStatusLabel.BackColor = System.Drawing.Color.Transparent;
            this.SecondaryStatusLabel.Location = new System.Drawing.Point(23, 95);
            this.SecondaryStatusLabel.Name = Support.StringTable.GetCodePage(7884);
            this.SecondaryStatusLabel.Size = new System.Drawing.Size(59, 12);
            this.SecondaryStatusLabel.TabIndex = 3;
            this.SecondaryStatusLabel.Text = GetPageLabelText();
            // CloseButton
            this.CloseButton.Location = new System.Drawing.Point(355, 142);
            this.CloseButton.Name = Support.StringTable.GetCodePage(7910);
            this.CloseButton.Size = new System.Drawing.Size(85, 23);
            this.CloseButton.TabIndex = 4;
            this.CloseButton.Text = GetCancelButtonText3();
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.HandleRevertRequest);
            // CancelButton
            this.CancelButton.Location = new System.Drawing.Point(264, 142);
            this.CancelButton.Name = Support.StringTable.GetCodePage(7936);
            this.CancelButton.Size = new System.Drawing.Size(85, 23);
            this.CancelButton.TabIndex = 5;
            this.CancelButton.Text = GetPauseButtonText();
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.OnClickRelayAM);
            // MessageLabel
            this.MessageLabel.Location = new System.Drawing.Point(24, 9);
            this.MessageLabel.Name = Support.StringTable.GetCodePage(7962);
            this.MessageLabel.Size = new System.Drawing.Size(375, 12);
            this.MessageLabel.TabIndex = 6;
            this.MessageLabel.Text = GetHeaderText2();
            // PrintIcon
            this.PrintIcon.Image = global::QuickPlot.Properties.Resources.Printing;
            this.PrintIcon.Location = new System.Drawing.Point(405, 9);
            this.PrintIcon.Name = Support.StringTable.GetCodePage(7988);
            this.PrintIcon.Size = new System.Drawing.Size(35, 35);
            this.PrintIcon.TabIndex = 7;
            this.PrintIcon.TabStop = false;
            // HeaderLabel
            this.HeaderLabel.AutoSize = true;
            this.HeaderLabel.Location = new System.Drawing.Point(24, 29);
            this.HeaderLabel.Name = Support.StringTable.GetCodePage(8014);
            this.HeaderLabel.Size = new System.Drawing.Size(35, 12);
            this.HeaderLabel.TabIndex = 8;
            this.HeaderLabel.Text = GetStatusText();
            // PrintProgressForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 173);
            this.Controls.Add(this.HeaderLabel);
            this.Controls.Add(this.PrintIcon);
            this.Controls.Add(this.MessageLabel);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.SecondaryProgressBar);
            this.Controls.Add(this.OverallProgressBar);
            this.Controls.Add(this.PrimaryStatusLabel);
            this.Controls.Add(this.SecondaryStatusLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = Support.StringTable.GetCodePage(8040);
            this.ShowInTaskbar = false;
            this.Text = GetWindowTitle2();
            this.TopMost = true;
            this.Load += new System.EventHandler(this.OnClickRelayV);
            ((System.ComponentModel.ISupportInitialize)(this.PrintIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Gives PrimaryStatusLabel its text in InitializeComponent by decoding a 14-byte array as
        /// UTF-7.
        /// </summary>
        public static string GetOverallLabelText()
        {
            byte[] l = null;
            // The array is created and its first seven bytes are filled only when flag 6784 is
            // off; bytes 7 to 13 are written after the branch into that same array.
            if (!Support.StringTable.IsFeatureEnabled(6784))
            {
                l=new byte[14];
                l[0]=43;
                l[1]=86;
                l[2]=118;
                l[3]=53;
                l[4]=43;
                l[5]=117;
                l[6]=73;
            }
            l[7]=47;
            l[8]=98;
            l[9]=88;
            l[10]=113;
            l[11]=89;
            l[12]=45;
            l[13]=58;
            // UTF-7 decodes runs of bytes together, so the length and every byte must stay in step
            // with one another; changing one byte inside a run can alter more than one character.
            return System.Text.Encoding.UTF7.GetString(l);
        }



        /// <summary>
        /// Gives SecondaryStatusLabel its text in InitializeComponent by decoding 13 bytes as
        /// UTF-8; flag 6788 decides whether the first seven bytes are set.
        /// </summary>
        public static string GetPageLabelText()
        {
            byte[] l = null;
            if (!Support.StringTable.IsFeatureEnabled(6788))
            {
                // The length of 13 must cover every index written below, up to l[12].
                l=new byte[13];
                l[0]=228;
                l[1]=189;
                l[2]=156;
                l[3]=228;
                l[4]=184;
                l[5]=154;
                l[6]=232;
            }
            l[7]=191;
            l[8]=155;
            l[9]=229;
            l[10]=186;
            l[11]=166;
            l[12]=58;
            // A multi-byte UTF-8 character can straddle the split at index 7, so both halves are
            // needed; Encoding.UTF8 replaces an invalid sequence with U+FFFD instead of throwing.
            return System.Text.Encoding.UTF8.GetString(l);
        }



        /// <summary>
        /// Supplies the CloseButton caption in InitializeComponent: 16 bytes, the first eight gated
        /// by flag 6792, decoded with the encoding named by table entry 0.
        /// </summary>
        public static string GetCancelButtonText3()
        {
            byte[] l = null;
            if (!Support.StringTable.IsFeatureEnabled(6792))
            {
                l=new byte[16];
                l[0]=214;
                l[1]=83;
                l[2]=136;
                l[3]=109;
                l[4]=92;
                l[5]=79;
                l[6]=26;
                l[7]=78;
            }
            l[8]=40;
            l[9]=0;
            l[10]=38;
            l[11]=0;
            l[12]=67;
            l[13]=0;
            l[14]=41;
            l[15]=0;
            // Encoding.GetEncoding throws ArgumentException for an unknown name, so entry 0 must
            // name an installed encoding; GetPauseButtonText, GetHeaderText2,
            // GetLocalizedStatusText and GetLocalizedWindowTitle depend on it too.
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(l);
        }



        /// <summary>
        /// Supplies the CancelButton caption in InitializeComponent: 12 bytes, the first six gated
        /// by flag 6796, decoded with the entry-0 encoding.
        /// </summary>
        public static string GetPauseButtonText()
        {
            byte[] l = null;
            if (!Support.StringTable.IsFeatureEnabled(6796))
            {
                l=new byte[12];
                l[0]=46;
                l[1]=94;
                l[2]=169;
                l[3]=82;
                l[4]=40;
                l[5]=0;
            }
            l[6]=38;
            l[7]=0;
            l[8]=72;
            l[9]=0;
            l[10]=41;
            l[11]=0;
            // The bytes are meant only for this encoding; decoding them under another name yields
            // different text without any error.
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(l);
        }



        /// <summary>
        /// Supplies MessageLabel's text in InitializeComponent: 14 bytes, the first seven gated by
        /// flag 6800, decoded with the entry-0 encoding.
        /// </summary>
        public static string GetHeaderText2()
        {
            byte[] l = null;
            if (!Support.StringTable.IsFeatureEnabled(6800))
            {
                l=new byte[14];
                l[0]=99;
                l[1]=107;
                l[2]=40;
                l[3]=87;
                l[4]=4;
                l[5]=89;
                l[6]=6;
            }
            l[7]=116;
            l[8]=254;
            l[9]=86;
            l[10]=184;
            l[11]=126;
            l[12]=58;
            l[13]=0;
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(l);
        }



        /// <summary>
        /// Supplies HeaderLabel's text in InitializeComponent; unlike its neighbours it has no flag
        /// check, so all nine bytes are always set before UTF-7 decoding.
        /// </summary>
        public static string GetStatusText()
        {byte[] l=new byte[9];
            l[0]=43;
            l[1]=99;
            l[2]=114;
            l[3]=90;
            l[4]=103;
            l[5]=65;
            l[6]=81;
            l[7]=45;
            l[8]=58;
            return System.Text.Encoding.UTF7.GetString(l);
        }



        /// <summary>
        /// Supplies the window title in InitializeComponent: 12 bytes decoded as UTF-8, with flag
        /// 6804 deciding whether the first six are set.
        /// </summary>
        public static string GetWindowTitle2()
        {
            byte[] l = null;
            if (!Support.StringTable.IsFeatureEnabled(6804))
            {
                l=new byte[12];
                l[0]=230;
                l[1]=137;
                l[2]=147;
                l[3]=229;
                l[4]=141;
                l[5]=176;
            }
            l[6]=232;
            l[7]=191;
            l[8]=155;
            l[9]=229;
            l[10]=186;
            l[11]=166;
            return System.Text.Encoding.UTF8.GetString(l);
        }



        /// <summary>
        /// Passes through RefreshLayoutCore, which calls RunFourteenthStep, so the work happens two
        /// calls down.
        /// </summary>
        public void RefreshLayout() { RefreshLayoutCore(); }
        /// <summary>
        /// Forwards straight to RunStepTen and adds nothing of its own.
        /// </summary>
        public void ReapplyLayout() { RunStepTen(); }
        /// <summary>
        /// Forwards straight to RunStepFive and adds nothing of its own.
        /// </summary>
        public void ResetLayout() { RunStepFive(); }
        /// <summary>
        /// Gated the opposite way to InitializeComponent: it builds only when flag 6808 is on. It
        /// reassigns new instances to the same nine control fields and gives them identical
        /// geometry, names, tab order and handlers, with captions from the GetLocalized helpers.
        /// </summary>
        public void BuildLocalizedLayout()
        {
            if (Support.StringTable.IsFeatureEnabled(6808))
            {
                OverallProgressBar = new System.Windows.Forms.ProgressBar();
                SecondaryProgressBar = new System.Windows.Forms.ProgressBar();
                PrimaryStatusLabel = new System.Windows.Forms.Label();
                SecondaryStatusLabel = new System.Windows.Forms.Label();
                CloseButton = new System.Windows.Forms.Button();
                CancelButton = new System.Windows.Forms.Button();
                MessageLabel = new System.Windows.Forms.Label();
                PrintIcon = new System.Windows.Forms.PictureBox();
                HeaderLabel = new System.Windows.Forms.Label();
                ((System.ComponentModel.ISupportInitialize)(this.PrintIcon)).BeginInit();
                // Layout is held from here until ResumeLayout, so setting each Location and Size
                // does not trigger its own layout pass.
                this.SuspendLayout();
                // OverallProgressBar
                this.OverallProgressBar.Location = new System.Drawing.Point(25, 64);
                // Control names use table entries 7806 to 8040 in steps of 26, the same entries as
                // the other two builds, so name-based lookups find the same controls whichever
                // build ran.
                this.OverallProgressBar.Name = Support.StringTable.GetCodePage(7806);
                this.OverallProgressBar.Size = new System.Drawing.Size(415, 23);
                this.OverallProgressBar.TabIndex = 0;
                // SecondaryProgressBar
                this.SecondaryProgressBar.Location = new System.Drawing.Point(25, 110);
                this.SecondaryProgressBar.Name = Support.StringTable.GetCodePage(7832);
                this.SecondaryProgressBar.Size = new System.Drawing.Size(415, 23);
                this.SecondaryProgressBar.TabIndex = 1;
                // PrimaryStatusLabel
                this.PrimaryStatusLabel.AutoSize = true;
                this.PrimaryStatusLabel.BackColor = System.Drawing.Color.Transparent;
                this.PrimaryStatusLabel.Location = new System.Drawing.Point(23, 49);
                this.PrimaryStatusLabel.Name = Support.StringTable.GetCodePage(7858);
                this.PrimaryStatusLabel.Size = new System.Drawing.Size(59, 12);
                this.PrimaryStatusLabel.TabIndex = 2;
                // This caption and the next come from helpers that decode with the encoding named
                // by table entry 18.
                this.PrimaryStatusLabel.Text = GetLocalizedOverallLabelText();
                // SecondaryStatusLabel
                this.SecondaryStatusLabel.AutoSize = true;
                this.SecondaryStatusLabel.BackColor = System.Drawing.Color.Transparent;
                this.SecondaryStatusLabel.Location = new System.Drawing.Point(23, 95);
                this.SecondaryStatusLabel.Name = Support.StringTable.GetCodePage(7884);
                this.SecondaryStatusLabel.Size = new System.Drawing.Size(59, 12);
                this.SecondaryStatusLabel.TabIndex = 3;
                this.SecondaryStatusLabel.Text = GetLocalizedPageLabelText();
                // CloseButton
                this.CloseButton.Location = new System.Drawing.Point(355, 142);
                this.CloseButton.Name = Support.StringTable.GetCodePage(7910);
                this.CloseButton.Size = new System.Drawing.Size(85, 23);
                this.CloseButton.TabIndex = 4;
                // The caption helper differs from InitializeComponent's, but the Click target is
                // still HandleRevertRequest, so behaviour does not depend on which build ran.
                this.CloseButton.Text = GetLocalizedCancelButtonText();
                this.CloseButton.UseVisualStyleBackColor = true;
                this.CloseButton.Click += new System.EventHandler(this.HandleRevertRequest);
                // CancelButton
                this.CancelButton.Location = new System.Drawing.Point(264, 142);
                this.CancelButton.Name = Support.StringTable.GetCodePage(7936);
                this.CancelButton.Size = new System.Drawing.Size(85, 23);
                this.CancelButton.TabIndex = 5;
                this.CancelButton.Text = GetLocalizedPauseButtonText();
                this.CancelButton.UseVisualStyleBackColor = true;
                this.CancelButton.Click += new System.EventHandler(this.OnClickRelayAM);
                // MessageLabel
                this.MessageLabel.Location = new System.Drawing.Point(24, 9);
                this.MessageLabel.Name = Support.StringTable.GetCodePage(7962);
                this.MessageLabel.Size = new System.Drawing.Size(375, 12);
                this.MessageLabel.TabIndex = 6;
                this.MessageLabel.Text = GetLocalizedHeaderText();
                // PrintIcon
                this.PrintIcon.Image = global::QuickPlot.Properties.Resources.Printing;
                this.PrintIcon.Location = new System.Drawing.Point(405, 9);
                this.PrintIcon.Name = Support.StringTable.GetCodePage(7988);
                this.PrintIcon.Size = new System.Drawing.Size(35, 35);
                this.PrintIcon.TabIndex = 7;
                this.PrintIcon.TabStop = false;
                // HeaderLabel
                this.HeaderLabel.AutoSize = true;
                this.HeaderLabel.Location = new System.Drawing.Point(24, 29);
                this.HeaderLabel.Name = Support.StringTable.GetCodePage(8014);
                this.HeaderLabel.Size = new System.Drawing.Size(35, 12);
                this.HeaderLabel.TabIndex = 8;
                this.HeaderLabel.Text = GetLocalizedStatusText();
                // PrintProgressForm
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
                // Font scaling applies because AutoScaleDimensions was set to 6 by 12 first; the
                // two settings work as a pair.
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(464, 173);
                // Controls added earlier sit in front in z-order, so HeaderLabel is frontmost and
                // SecondaryStatusLabel is at the back; all three builds use this order.
                this.Controls.Add(this.HeaderLabel);
                this.Controls.Add(this.PrintIcon);
                this.Controls.Add(this.MessageLabel);
                this.Controls.Add(this.CancelButton);
                this.Controls.Add(this.CloseButton);
                this.Controls.Add(this.SecondaryProgressBar);
                this.Controls.Add(this.OverallProgressBar);
                this.Controls.Add(this.PrimaryStatusLabel);
                this.Controls.Add(this.SecondaryStatusLabel);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.Name = Support.StringTable.GetCodePage(8040);
                this.ShowInTaskbar = false;
                this.Text = GetLocalizedWindowTitle();
                this.TopMost = true;
                this.Load += new System.EventHandler(this.OnClickRelayV);
                ((System.ComponentModel.ISupportInitialize)(this.PrintIcon)).EndInit();
                // ResumeLayout(false) skips an immediate pass, and PerformLayout then runs a
                // single layout over all the controls just added.
                this.ResumeLayout(false);
                this.PerformLayout();

            }
        }

        /// <summary>
        /// Decodes nine bytes with the encoding named by table entry 18; no flag check applies, so
        /// the array is always complete.
        /// </summary>
        public static string GetLocalizedOverallLabelText()
        {byte[] l=new byte[9];
            l[0]=205;
            l[1]=188;
            l[2]=214;
            l[3]=189;
            l[4]=189;
            l[5]=248;
            l[6]=182;
            l[7]=200;
            l[8]=58;
            // The entry-18 encoding is also used by GetLocalizedPageLabelText and
            // GetLocalizedHeaderText, so changing that entry changes all three captions.
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(l);
        }



        /// <summary>
        /// Supplies SecondaryStatusLabel's localized text: nine bytes, always set, decoded with the
        /// entry-18 encoding.
        /// </summary>
        public static string GetLocalizedPageLabelText()
        {byte[] l=new byte[9];
            l[0]=215;
            l[1]=247;
            l[2]=210;
            l[3]=181;
            l[4]=189;
            l[5]=248;
            l[6]=182;
            l[7]=200;
            l[8]=58;
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(l);
        }



        /// <summary>
        /// Supplies the localized CloseButton caption: 16 bytes decoded as UTF-8, with the first
        /// eight set only when flag 6812 is off.
        /// </summary>
        public static string GetLocalizedCancelButtonText()
        {
            byte[] l = null;
            if (!Support.StringTable.IsFeatureEnabled(6812))
            {
                l=new byte[16];
                l[0]=229;
                l[1]=143;
                l[2]=150;
                l[3]=230;
                l[4]=182;
                l[5]=136;
                l[6]=228;
                l[7]=189;
            }
            l[8]=156;
            l[9]=228;
            l[10]=184;
            l[11]=154;
            l[12]=40;
            l[13]=38;
            l[14]=67;
            l[15]=41;
            return System.Text.Encoding.UTF8.GetString(l);
        }



        /// <summary>
        /// Supplies the localized CancelButton caption from ten bytes that are always set and
        /// decoded as UTF-8.
        /// </summary>
        public static string GetLocalizedPauseButtonText()
        {byte[] l=new byte[10];
            l[0]=229;
            l[1]=184;
            l[2]=174;
            l[3]=229;
            l[4]=138;
            l[5]=169;
            l[6]=40;
            l[7]=38;
            l[8]=72;
            l[9]=41;
            return System.Text.Encoding.UTF8.GetString(l);
        }



        /// <summary>
        /// Supplies MessageLabel's localized text: 13 bytes, the first seven gated by flag 6816,
        /// decoded with the entry-18 encoding.
        /// </summary>
        public static string GetLocalizedHeaderText()
        {
            byte[] l = null;
            if (!Support.StringTable.IsFeatureEnabled(6816))
            {
                l=new byte[13];
                l[0]=213;
                l[1]=253;
                l[2]=212;
                l[3]=218;
                l[4]=180;
                l[5]=166;
                l[6]=192;
            }
            l[7]=237;
            l[8]=205;
            l[9]=188;
            l[10]=214;
            l[11]=189;
            l[12]=58;
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(l);
        }



        /// <summary>
        /// Supplies HeaderLabel's localized text: six bytes decoded with the entry-0 encoding
        /// rather than entry 18, unlike the other localized labels.
        /// </summary>
        public static string GetLocalizedStatusText()
        {
            var l=new byte[6];
            l[0]=182;
            l[1]=114;
            l[2]=1;
            l[3]=96;
            l[4]=58;
            l[5]=0;
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(l);
        }



        /// <summary>
        /// Supplies the localized window title: eight bytes decoded with the entry-0 encoding, with
        /// no flag check.
        /// </summary>
        public static string GetLocalizedWindowTitle()
        {
            var l=new byte[8];
            l[0]=83;
            l[1]=98;
            l[2]=112;
            l[3]=83;
            l[4]=219;
            l[5]=143;
            l[6]=166;
            l[7]=94;
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(l);
        }



        /// <summary>
        /// Target of RefreshLayout; it only calls RunFourteenthStep.
        /// </summary>
        public void RefreshLayoutCore() { RunFourteenthStep(); }
        /// <summary>
        /// Builds only when flag 6820 is on. Geometry, names, handlers and z-order match the other
        /// two builds; only PrimaryStatusLabel uses a helper defined here, and the other five
        /// captions come from the Decode helpers on the form.
        /// </summary>
        public void BuildFallbackLayout()
        {
            if (Support.StringTable.IsFeatureEnabled(6820))
            {
                OverallProgressBar = new System.Windows.Forms.ProgressBar();
                SecondaryProgressBar = new System.Windows.Forms.ProgressBar();
                PrimaryStatusLabel = new System.Windows.Forms.Label();
                SecondaryStatusLabel = new System.Windows.Forms.Label();
                CloseButton = new System.Windows.Forms.Button();
                CancelButton = new System.Windows.Forms.Button();
                MessageLabel = new System.Windows.Forms.Label();
                PrintIcon = new System.Windows.Forms.PictureBox();
                HeaderLabel = new System.Windows.Forms.Label();
                ((System.ComponentModel.ISupportInitialize)(this.PrintIcon)).BeginInit();
                // As in the other builds, layout is suspended before any property is set, and the
                // matching ResumeLayout/PerformLayout pair comes at the end.
                this.SuspendLayout();
                // OverallProgressBar
                this.OverallProgressBar.Location = new System.Drawing.Point(25, 64);
                this.OverallProgressBar.Name = Support.StringTable.GetCodePage(7806);
                this.OverallProgressBar.Size = new System.Drawing.Size(415, 23);
                this.OverallProgressBar.TabIndex = 0;
                // SecondaryProgressBar
                this.SecondaryProgressBar.Location = new System.Drawing.Point(25, 110);
                this.SecondaryProgressBar.Name = Support.StringTable.GetCodePage(7832);
                this.SecondaryProgressBar.Size = new System.Drawing.Size(415, 23);
                this.SecondaryProgressBar.TabIndex = 1;
                // PrimaryStatusLabel
                this.PrimaryStatusLabel.AutoSize = true;
                this.PrimaryStatusLabel.BackColor = System.Drawing.Color.Transparent;
                this.PrimaryStatusLabel.Location = new System.Drawing.Point(23, 49);
                this.PrimaryStatusLabel.Name = Support.StringTable.GetCodePage(7858);
                this.PrimaryStatusLabel.Size = new System.Drawing.Size(59, 12);
                this.PrimaryStatusLabel.TabIndex = 2;
                // GetFallbackOverallLabelText yields the same bytes as GetOverallLabelText, so
                // this label matches InitializeComponent's whenever both arrays are filled.
                this.PrimaryStatusLabel.Text = GetFallbackOverallLabelText();
                // SecondaryStatusLabel
                this.SecondaryStatusLabel.AutoSize = true;
                this.SecondaryStatusLabel.BackColor = System.Drawing.Color.Transparent;
                this.SecondaryStatusLabel.Location = new System.Drawing.Point(23, 95);
                this.SecondaryStatusLabel.Name = Support.StringTable.GetCodePage(7884);
                this.SecondaryStatusLabel.Size = new System.Drawing.Size(59, 12);
                this.SecondaryStatusLabel.TabIndex = 3;
                // The caption helpers in this build are named after the encodings they decode
                // with, but their bodies lie outside these lines.
                this.SecondaryStatusLabel.Text = DecodeCodePageTextA();
                // CloseButton
                this.CloseButton.Location = new System.Drawing.Point(355, 142);
                this.CloseButton.Name = Support.StringTable.GetCodePage(7910);
                this.CloseButton.Size = new System.Drawing.Size(85, 23);
                this.CloseButton.TabIndex = 4;
                this.CloseButton.Text = GetFallbackCloseButtonText();
                this.CloseButton.UseVisualStyleBackColor = true;
                this.CloseButton.Click += new System.EventHandler(this.HandleRevertRequest);
                // CancelButton
                this.CancelButton.Location = new System.Drawing.Point(264, 142);
                this.CancelButton.Name = Support.StringTable.GetCodePage(7936);
                this.CancelButton.Size = new System.Drawing.Size(85, 23);
                this.CancelButton.TabIndex = 5;
                this.CancelButton.Text = DecodeUtf7Text();
                this.CancelButton.UseVisualStyleBackColor = true;
                this.CancelButton.Click += new System.EventHandler(this.OnClickRelayAM);
                // MessageLabel
                this.MessageLabel.Location = new System.Drawing.Point(24, 9);
                this.MessageLabel.Name = Support.StringTable.GetCodePage(7962);
                this.MessageLabel.Size = new System.Drawing.Size(375, 12);
                this.MessageLabel.TabIndex = 6;
                this.MessageLabel.Text = DecodeUtf32TextB();
                // PrintIcon
                this.PrintIcon.Image = global::QuickPlot.Properties.Resources.Printing;
                this.PrintIcon.Location = new System.Drawing.Point(405, 9);
                this.PrintIcon.Name = Support.StringTable.GetCodePage(7988);
                this.PrintIcon.Size = new System.Drawing.Size(35, 35);
                this.PrintIcon.TabIndex = 7;
                this.PrintIcon.TabStop = false;
                // HeaderLabel
                this.HeaderLabel.AutoSize = true;
                this.HeaderLabel.Location = new System.Drawing.Point(24, 29);
                this.HeaderLabel.Name = Support.StringTable.GetCodePage(8014);
                this.HeaderLabel.Size = new System.Drawing.Size(35, 12);
                this.HeaderLabel.TabIndex = 8;
                this.HeaderLabel.Text = DecodeUtf32TextC();
                // PrintProgressForm
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                // Client size and autoscale base match the other builds, so the edge alignment at
                // 440 holds here too.
                this.ClientSize = new System.Drawing.Size(464, 173);
                this.Controls.Add(this.HeaderLabel);
                this.Controls.Add(this.PrintIcon);
                this.Controls.Add(this.MessageLabel);
                this.Controls.Add(this.CancelButton);
                this.Controls.Add(this.CloseButton);
                this.Controls.Add(this.SecondaryProgressBar);
                this.Controls.Add(this.OverallProgressBar);
                this.Controls.Add(this.PrimaryStatusLabel);
                this.Controls.Add(this.SecondaryStatusLabel);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.Name = Support.StringTable.GetCodePage(8040);
                this.ShowInTaskbar = false;
                this.Text = DecodeCodePageTextB();
                this.TopMost = true;
                // Same Load handler as the other builds; it is hooked after all controls exist, so
                // it can reach every field set above.
                this.Load += new System.EventHandler(this.OnClickRelayV);
                ((System.ComponentModel.ISupportInitialize)(this.PrintIcon)).EndInit();
                this.ResumeLayout(false);
                // A single layout pass happens here, after EndInit has finished the icon's
                // initialization.
                this.PerformLayout();

            }
        }

        /// <summary>
        /// Same 14 bytes and UTF-7 decoding as GetOverallLabelText, but the first seven bytes
        /// depend on flag 6824 instead of 6784.
        /// </summary>
        public static string GetFallbackOverallLabelText()
        {
            byte[] l = null;
            // When this flag is off, the array is created and its first seven bytes filled; the
            // remaining writes always target that same array.
            if (!Support.StringTable.IsFeatureEnabled(6824))
            {
                l=new byte[14];
                l[0]=43;
                l[1]=86;
                l[2]=118;
                l[3]=53;
                l[4]=43;
                l[5]=117;
                l[6]=73;
            }
            l[7]=47;
            l[8]=98;
            l[9]=88;
            l[10]=113;
            l[11]=89;
            l[12]=45;
            l[13]=58;
            // UTF-7 decoding here mirrors GetOverallLabelText, so the two must be changed together
            // to keep the captions in step.
            return System.Text.Encoding.UTF7.GetString(l);
        }
    }
}
