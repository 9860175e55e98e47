/*
 * Builds a fixed-size progress dialog with two progress bars, two status labels, two buttons, a
 * message label, a header label and an icon. The captions come from static methods that fill a
 * byte array and decode it with UTF-16, UTF-32, UTF-8, UTF-7 or a code page returned by
 * StringTable.GetCodePage(18). InitializeComponent3 and BuildLayoutAlternate give every control
 * the same geometry, names, tab order and event handlers and differ only in which caption methods
 * they call. The RunStep methods each forward to one other member of the partial class.
 */
namespace App.Licensing
{
    using QuickPlot.Properties;
    using Support;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    public partial class PrintProgressForm : Form
    {
        /// <summary>
        /// DebuggerStepThrough makes the debugger step over this method. The steps follow the
        /// designer order: create the controls, suspend layout, set properties, add the controls,
        /// then resume layout. The fields assigned here are the instances that the wired handlers
        /// and the rest of the class work with.
        /// </summary>
        [DebuggerStepThrough]
        public void InitializeComponent3()
        {
            this.OverallProgressBar = new ProgressBar();
            this.SecondaryProgressBar = new ProgressBar();
            this.PrimaryStatusLabel = new Label();
            this.SecondaryStatusLabel = new Label();
            this.CloseButton = new Button();
            this.CancelButton = new Button();
            this.MessageLabel = new Label();
            this.PrintIcon = new PictureBox();
            this.HeaderLabel = new Label();
            ((ISupportInitialize) this.PrintIcon).BeginInit();
            // SuspendLayout keeps each property change from triggering its own layout pass; it is
            // paired with ResumeLayout(false) and PerformLayout at the end.
            this.SuspendLayout();
            // The hex values are pixels: 0x19 is 25 and 0x40 is 64, and each bar is 0x19f (415) by
            // 0x17 (23). The second bar sits at y 110, which is 46 pixels below the first.
            this.OverallProgressBar.Location = new Point(0x19, 0x40);
            // The Name strings are the keys the controls carry at runtime and are independent of
            // the field names, so code that looks controls up by key must use these strings.
            this.OverallProgressBar.Name = "progressBar1";
            this.OverallProgressBar.Size = new Size(0x19f, 0x17);
            this.OverallProgressBar.TabIndex = 0;
            this.SecondaryProgressBar.Location = new Point(0x19, 110);
            this.SecondaryProgressBar.Name = "progressBar2";
            this.SecondaryProgressBar.Size = new Size(0x19f, 0x17);
            this.SecondaryProgressBar.TabIndex = 1;
            // With AutoSize on, the 0x3b by 12 (59 by 12) size set below is replaced by the
            // measured size of the text once Text is assigned.
            this.PrimaryStatusLabel.AutoSize = true;
            this.PrimaryStatusLabel.BackColor = Color.Transparent;
            this.PrimaryStatusLabel.Location = new Point(0x17, 0x31);
            this.PrimaryStatusLabel.Name = "label1";
            this.PrimaryStatusLabel.Size = new Size(0x3b, 12);
            this.PrimaryStatusLabel.TabIndex = 2;
            this.PrimaryStatusLabel.Text = GetPrimaryStatusText();
            this.SecondaryStatusLabel.AutoSize = true;
            this.SecondaryStatusLabel.BackColor = Color.Transparent;
            this.SecondaryStatusLabel.Location = new Point(0x17, 0x5f);
            this.SecondaryStatusLabel.Name = "label2";
            this.SecondaryStatusLabel.Size = new Size(0x3b, 12);
            this.SecondaryStatusLabel.TabIndex = 3;
            this.SecondaryStatusLabel.Text = GetSecondaryStatusText2();
            // CloseButton is at x 0x163 (355) and CancelButton at x 0x108 (264), both 0x55 (85)
            // wide, leaving a 6-pixel gap: 355 - 264 - 85 = 6.
            this.CloseButton.Location = new Point(0x163, 0x8e);
            this.CloseButton.Name = "btnCancel";
            this.CloseButton.Size = new Size(0x55, 0x17);
            this.CloseButton.TabIndex = 4;
            this.CloseButton.Text = GetConfirmButtonText();
            this.CloseButton.UseVisualStyleBackColor = true;
            // Clicks on CloseButton go to HandleRevertRequest, and clicks on CancelButton go to
            // OnClickRelayAM.
            this.CloseButton.Click += new EventHandler(this.HandleRevertRequest);
            this.CancelButton.Location = new Point(0x108, 0x8e);
            this.CancelButton.Name = "btnClose";
            this.CancelButton.Size = new Size(0x55, 0x17);
            this.CancelButton.TabIndex = 5;
            this.CancelButton.Text = GetCancelButtonText2();
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new EventHandler(this.OnClickRelayAM);
            this.MessageLabel.Location = new Point(0x18, 9);
            this.MessageLabel.Name = "lblPlotInfo";
            this.MessageLabel.Size = new Size(0x177, 12);
            this.MessageLabel.TabIndex = 6;
            this.MessageLabel.Text = GetMessageText2();
            // The icon image comes from the generated Resources class under the key Printing.
            this.PrintIcon.Image = Resources.Printing;
            this.PrintIcon.Location = new Point(0x195, 9);
            this.PrintIcon.Name = "pictureBox1";
            this.PrintIcon.Size = new Size(0x23, 0x23);
            this.PrintIcon.TabIndex = 7;
            // TabStop is false, so keyboard tabbing skips the picture box even though it has
            // TabIndex 7.
            this.PrintIcon.TabStop = false;
            this.HeaderLabel.AutoSize = true;
            this.HeaderLabel.Location = new Point(0x18, 0x1d);
            this.HeaderLabel.Name = "lblinfo";
            this.HeaderLabel.Size = new Size(0x23, 12);
            this.HeaderLabel.TabIndex = 8;
            this.HeaderLabel.Text = GetDetailText();
            // In Font scaling mode, controls are rescaled by the ratio between the current font's
            // dimensions and 6 by 12. The client area is 0x1d0 by 0xad, which is 464 by 173.
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1d0, 0xad);
            // Controls added first get the lowest collection index, which puts them at the front
            // of the z-order, so HeaderLabel is drawn above any control it overlaps.
            base.Controls.Add(this.HeaderLabel);
            base.Controls.Add(this.PrintIcon);
            base.Controls.Add(this.MessageLabel);
            base.Controls.Add(this.CancelButton);
            base.Controls.Add(this.CloseButton);
            base.Controls.Add(this.SecondaryProgressBar);
            base.Controls.Add(this.OverallProgressBar);
            base.Controls.Add(this.PrimaryStatusLabel);
            base.Controls.Add(this.SecondaryStatusLabel);
            // The fixed dialog border, the missing minimize and maximize boxes, the hidden taskbar
            // entry and TopMost together make the window a non-resizable dialog that stays above
            // other windows.
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmProgress";
            base.ShowInTaskbar = false;
            this.Text = GetFormTitle();
            base.TopMost = true;
            // OnClickRelayV is attached to Load, so it runs once just before the form is first
            // shown.
            base.Load += new EventHandler(this.OnClickRelayV);
            ((ISupportInitialize) this.PrintIcon).EndInit();
            // ResumeLayout(false) skips the pending layout, and the PerformLayout call then forces
            // exactly one pass over the final property values.
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The array has 10 bytes but only indexes 0 to 8 are set, so byte 9 stays 0. The "utf-16"
        /// encoding in .NET is little-endian and uses two bytes per code unit, so the 10 bytes
        /// decode to 5 characters, the last one built from 0x3a and 0x00.
        /// </summary>
        public static string GetPrimaryStatusText()
        {
            byte[] bytes = new byte[10];
            bytes[0] = 0xfe;
            bytes[1] = 0x56;
            bytes[2] = 0xb8;
            bytes[3] = 0x7e;
            bytes[4] = 0xdb;
            bytes[5] = 0x8f;
            bytes[6] = 0xa6;
            bytes[7] = 0x5e;
            bytes[8] = 0x3a;
            return Encoding.GetEncoding("utf-16").GetString(bytes);
        }

        /// <summary>
        /// The code page comes from StringTable.GetCodePage(18), which GetConfirmButtonText and
        /// GetDetailText also use. How many characters these 9 bytes become depends on that code
        /// page.
        /// </summary>
        public static string GetSecondaryStatusText2()
        {
            byte[] bytes = new byte[9];
            bytes[0] = 0xd7;
            bytes[1] = 0xf7;
            bytes[2] = 210;
            bytes[3] = 0xb5;
            bytes[4] = 0xbd;
            bytes[5] = 0xf8;
            bytes[6] = 0xb6;
            bytes[7] = 200;
            bytes[8] = 0x3a;
            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
        }

        /// <summary>
        /// The 12 bytes are decoded with the same code page as GetSecondaryStatusText2.
        /// GetConfirmButtonTextAlternate holds identical bytes, so both layout builders give
        /// CloseButton the same caption.
        /// </summary>
        public static string GetConfirmButtonText()
        {
            byte[] bytes = new byte[12];
            bytes[0] = 200;
            bytes[1] = 0xa1;
            bytes[2] = 0xcf;
            bytes[3] = 0xfb;
            bytes[4] = 0xd7;
            bytes[5] = 0xf7;
            bytes[6] = 210;
            bytes[7] = 0xb5;
            bytes[8] = 40;
            bytes[9] = 0x26;
            bytes[10] = 0x43;
            bytes[11] = 0x29;
            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
        }

        /// <summary>
        /// Indexes 5, 7, 9 and 11 are never assigned and stay 0, so they form the high bytes of
        /// their little-endian UTF-16 units. The 12 bytes decode to 6 characters.
        /// </summary>
        public static string GetCancelButtonText2()
        {
            byte[] bytes = new byte[12];
            bytes[0] = 0x2e;
            bytes[1] = 0x5e;
            bytes[2] = 0xa9;
            bytes[3] = 0x52;
            bytes[4] = 40;
            bytes[6] = 0x26;
            bytes[8] = 0x48;
            bytes[10] = 0x29;
            return Encoding.GetEncoding("utf-16").GetString(bytes);
        }

        /// <summary>
        /// 0x1c is 28 bytes. UTF-32 uses four bytes per character, so this decodes to 7 characters;
        /// only the low two bytes of each group are set, and the upper two stay 0.
        /// </summary>
        public static string GetMessageText2()
        {
            byte[] bytes = new byte[0x1c];
            bytes[0] = 0x63;
            bytes[1] = 0x6b;
            bytes[4] = 40;
            bytes[5] = 0x57;
            bytes[8] = 4;
            bytes[9] = 0x59;
            bytes[12] = 6;
            bytes[13] = 0x74;
            bytes[16] = 0xfe;
            bytes[17] = 0x56;
            bytes[20] = 0xb8;
            bytes[21] = 0x7e;
            bytes[24] = 0x3a;
            return Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// The 5 bytes use the same code page as GetSecondaryStatusText2; the final byte 0x3a is
        /// set last.
        /// </summary>
        public static string GetDetailText()
        {
            byte[] bytes = new byte[5];
            bytes[0] = 0xd7;
            bytes[1] = 0xb4;
            bytes[2] = 0xcc;
            bytes[3] = 0xac;
            bytes[4] = 0x3a;
            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
        }

        /// <summary>
        /// In UTF-7, the byte 0x2b opens a modified-base64 run and 0x2d closes it, so all 13 bytes
        /// here form a single encoded run.
        /// </summary>
        public static string GetFormTitle()
        {
            byte[] bytes = new byte[13];
            bytes[0] = 0x2b;
            bytes[1] = 0x59;
            bytes[2] = 0x6c;
            bytes[3] = 0x4e;
            bytes[4] = 0x54;
            bytes[5] = 0x63;
            bytes[6] = 0x49;
            bytes[7] = 0x2f;
            bytes[8] = 0x62;
            bytes[9] = 0x58;
            bytes[10] = 0x71;
            bytes[11] = 0x59;
            bytes[12] = 0x2d;
            return Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Like each RunStep method in this file, this adds one call and forwards to another member
        /// of the class.
        /// </summary>
        public void RunStepOne()
        {
            this.RefreshLayout();
        }

        /// <summary>
        /// Calls go through two hops: RunStepTwo calls RunStepSeven, which calls RunThirteenthStep.
        /// </summary>
        public void RunStepTwo()
        {
            this.RunStepSeven();
        }

        public void RunStepThree()
        {
            this.RunTenthStep();
        }

        /// <summary>
        /// This repeats InitializeComponent3 line for line except for the caption methods and the
        /// DebuggerStepThrough attribute. A change to geometry, names or handlers has to be made in
        /// both methods to keep the two layouts the same.
        /// </summary>
        public void BuildLayoutAlternate()
        {
            this.OverallProgressBar = new ProgressBar();
            this.SecondaryProgressBar = new ProgressBar();
            this.PrimaryStatusLabel = new Label();
            this.SecondaryStatusLabel = new Label();
            this.CloseButton = new Button();
            this.CancelButton = new Button();
            this.MessageLabel = new Label();
            this.PrintIcon = new PictureBox();
            this.HeaderLabel = new Label();
            ((ISupportInitialize) this.PrintIcon).BeginInit();
            this.SuspendLayout();
            this.OverallProgressBar.Location = new Point(0x19, 0x40);
            this.OverallProgressBar.Name = "progressBar1";
            this.OverallProgressBar.Size = new Size(0x19f, 0x17);
            this.OverallProgressBar.TabIndex = 0;
            this.SecondaryProgressBar.Location = new Point(0x19, 110);
            this.SecondaryProgressBar.Name = "progressBar2";
            this.SecondaryProgressBar.Size = new Size(0x19f, 0x17);
            this.SecondaryProgressBar.TabIndex = 1;
            this.PrimaryStatusLabel.AutoSize = true;
            this.PrimaryStatusLabel.BackColor = Color.Transparent;
            this.PrimaryStatusLabel.Location = new Point(0x17, 0x31);
            this.PrimaryStatusLabel.Name = "label1";
            this.PrimaryStatusLabel.Size = new Size(0x3b, 12);
            this.PrimaryStatusLabel.TabIndex = 2;
            // The primary status caption comes from the UTF-32 table here, not the UTF-16 one.
            this.PrimaryStatusLabel.Text = GetPrimaryStatusTextUtf32();
            this.SecondaryStatusLabel.AutoSize = true;
            this.SecondaryStatusLabel.BackColor = Color.Transparent;
            this.SecondaryStatusLabel.Location = new Point(0x17, 0x5f);
            this.SecondaryStatusLabel.Name = "label2";
            this.SecondaryStatusLabel.Size = new Size(0x3b, 12);
            this.SecondaryStatusLabel.TabIndex = 3;
            // The UTF-7 decoder produces this caption instead of the code-page one.
            this.SecondaryStatusLabel.Text = GetSecondaryStatusTextUtf7();
            this.CloseButton.Location = new Point(0x163, 0x8e);
            this.CloseButton.Name = "btnCancel";
            this.CloseButton.Size = new Size(0x55, 0x17);
            this.CloseButton.TabIndex = 4;
            this.CloseButton.Text = GetConfirmButtonTextAlternate();
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new EventHandler(this.HandleRevertRequest);
            this.CancelButton.Location = new Point(0x108, 0x8e);
            this.CancelButton.Name = "btnClose";
            this.CancelButton.Size = new Size(0x55, 0x17);
            this.CancelButton.TabIndex = 5;
            // The cancel caption and the message text below come from UTF-8 tables in this layout.
            this.CancelButton.Text = GetCancelButtonTextUtf8();
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new EventHandler(this.OnClickRelayAM);
            this.MessageLabel.Location = new Point(0x18, 9);
            this.MessageLabel.Name = "lblPlotInfo";
            this.MessageLabel.Size = new Size(0x177, 12);
            this.MessageLabel.TabIndex = 6;
            this.MessageLabel.Text = GetMessageTextUtf8();
            this.PrintIcon.Image = Resources.Printing;
            this.PrintIcon.Location = new Point(0x195, 9);
            this.PrintIcon.Name = "pictureBox1";
            this.PrintIcon.Size = new Size(0x23, 0x23);
            this.PrintIcon.TabIndex = 7;
            this.PrintIcon.TabStop = false;
            this.HeaderLabel.AutoSize = true;
            this.HeaderLabel.Location = new Point(0x18, 0x1d);
            this.HeaderLabel.Name = "lblinfo";
            this.HeaderLabel.Size = new Size(0x23, 12);
            this.HeaderLabel.TabIndex = 8;
            // Both the header caption and the form title use their own decoders in this layout.
            this.HeaderLabel.Text = GetDetailTextUtf32();
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1d0, 0xad);
            base.Controls.Add(this.HeaderLabel);
            base.Controls.Add(this.PrintIcon);
            base.Controls.Add(this.MessageLabel);
            base.Controls.Add(this.CancelButton);
            base.Controls.Add(this.CloseButton);
            base.Controls.Add(this.SecondaryProgressBar);
            base.Controls.Add(this.OverallProgressBar);
            base.Controls.Add(this.PrimaryStatusLabel);
            base.Controls.Add(this.SecondaryStatusLabel);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmProgress";
            base.ShowInTaskbar = false;
            this.Text = GetFormTitleAlternate();
            base.TopMost = true;
            base.Load += new EventHandler(this.OnClickRelayV);
            ((ISupportInitialize) this.PrintIcon).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// These 20 bytes decode to 5 UTF-32 characters. Their low byte pairs equal the UTF-16
        /// pairs in GetPrimaryStatusText, and none falls in the surrogate range 0xD800 to 0xDFFF,
        /// so both methods return the same string.
        /// </summary>
        public static string GetPrimaryStatusTextUtf32()
        {
            byte[] bytes = new byte[20];
            bytes[0] = 0xfe;
            bytes[1] = 0x56;
            bytes[4] = 0xb8;
            bytes[5] = 0x7e;
            bytes[8] = 0xdb;
            bytes[9] = 0x8f;
            bytes[12] = 0xa6;
            bytes[13] = 0x5e;
            bytes[16] = 0x3a;
            return Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// The 14 bytes hold one base64 run from 0x2b to 0x2d. The trailing 0x3a sits outside the
        /// run and is decoded directly as a single character.
        /// </summary>
        public static string GetSecondaryStatusTextUtf7()
        {
            byte[] bytes = new byte[14];
            bytes[0] = 0x2b;
            bytes[1] = 0x54;
            bytes[2] = 0x31;
            bytes[3] = 120;
            bytes[4] = 0x4f;
            bytes[5] = 0x47;
            bytes[6] = 0x6f;
            bytes[7] = 0x2f;
            bytes[8] = 0x62;
            bytes[9] = 0x58;
            bytes[10] = 0x71;
            bytes[11] = 0x59;
            bytes[12] = 0x2d;
            bytes[13] = 0x3a;
            return Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// The bytes and code page match GetConfirmButtonText, so the result is identical.
        /// </summary>
        public static string GetConfirmButtonTextAlternate()
        {
            byte[] bytes = new byte[12];
            bytes[0] = 200;
            bytes[1] = 0xa1;
            bytes[2] = 0xcf;
            bytes[3] = 0xfb;
            bytes[4] = 0xd7;
            bytes[5] = 0xf7;
            bytes[6] = 210;
            bytes[7] = 0xb5;
            bytes[8] = 40;
            bytes[9] = 0x26;
            bytes[10] = 0x43;
            bytes[11] = 0x29;
            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
        }

        /// <summary>
        /// Each 0xe5 lead byte starts a three-byte UTF-8 sequence. The 10 bytes give two such
        /// characters plus four single-byte ones: 3 + 3 + 4 = 10, for 6 characters in all.
        /// </summary>
        public static string GetCancelButtonTextUtf8()
        {
            byte[] bytes = new byte[10];
            bytes[0] = 0xe5;
            bytes[1] = 0xb8;
            bytes[2] = 0xae;
            bytes[3] = 0xe5;
            bytes[4] = 0x8a;
            bytes[5] = 0xa9;
            bytes[6] = 40;
            bytes[7] = 0x26;
            bytes[8] = 0x48;
            bytes[9] = 0x29;
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// 0x13 is 19 bytes. Six three-byte sequences, each with a lead byte of 0xe5 to 0xe7 and
        /// two continuation bytes, take 18 bytes, and the final 0x3a adds one single-byte
        /// character, for 7 characters.
        /// </summary>
        public static string GetMessageTextUtf8()
        {
            byte[] bytes = new byte[0x13];
            bytes[0] = 230;
            bytes[1] = 0xad;
            bytes[2] = 0xa3;
            bytes[3] = 0xe5;
            bytes[4] = 0x9c;
            bytes[5] = 0xa8;
            bytes[6] = 0xe5;
            bytes[7] = 0xa4;
            bytes[8] = 0x84;
            bytes[9] = 0xe7;
            bytes[10] = 0x90;
            bytes[11] = 0x86;
            bytes[12] = 0xe5;
            bytes[13] = 0x9b;
            bytes[14] = 190;
            bytes[15] = 0xe7;
            bytes[0x10] = 0xba;
            bytes[0x11] = 0xb8;
            bytes[0x12] = 0x3a;
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// The 12 bytes form three UTF-32 characters. Only the low two bytes of each four-byte
        /// group are set.
        /// </summary>
        public static string GetDetailTextUtf32()
        {
            byte[] bytes = new byte[12];
            bytes[0] = 0xb6;
            bytes[1] = 0x72;
            bytes[4] = 1;
            bytes[5] = 0x60;
            bytes[8] = 0x3a;
            return Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Eight bytes give four UTF-16 characters. Bytes 4 to 7 match bytes 4 to 7 of
        /// GetPrimaryStatusText, so the title's last two characters equal that text's third and
        /// fourth.
        /// </summary>
        public static string GetFormTitleAlternate()
        {
            byte[] bytes = new byte[8];
            bytes[0] = 0x53;
            bytes[1] = 0x62;
            bytes[2] = 0x70;
            bytes[3] = 0x53;
            bytes[4] = 0xdb;
            bytes[5] = 0x8f;
            bytes[6] = 0xa6;
            bytes[7] = 0x5e;
            return Encoding.GetEncoding("utf-16").GetString(bytes);
        }

        /// <summary>
        /// This chain reaches RunFinalStageThree through RunStepSix.
        /// </summary>
        public void RunStepFour()
        {
            this.RunStepSix();
        }

        /// <summary>
        /// RunStepFive reaches RunThirteenthStep through three forwards: RunStepTwo, then
        /// RunStepSeven, then RunThirteenthStep.
        /// </summary>
        public void RunStepFive()
        {
            this.RunStepTwo();
        }

        public void RunStepSix()
        {
            this.RunFinalStageThree();
        }

        public void RunStepSeven()
        {
            this.RunThirteenthStep();
        }

        /// <summary>
        /// Each of the remaining RunStep methods forwards straight to a single member, with no
        /// other work.
        /// </summary>
        public void RunStepEight()
        {
            this.ResetLayoutState();
        }

        public void RunStepNine()
        {
            this.ResetLayout();
        }

        public void RunStepTen()
        {
            this.RunStepTenCore();
        }

        public void RunStepEleven()
        {
            this.RunSecondStep2();
        }

        public void RunStepTwelve()
        {
            this.RunFirstStep2();
        }

        public void RunStepThirteen()
        {
            this.ForwardRefresh();
        }
    }
}
