/*
 * Builds a fixed-size, always-on-top progress dialog in one of two ways: InitializeControls and
 * InitializeControlsAlt create the same nine controls with the same layout, names and event
 * handlers, and differ only in which static text helpers supply the captions. Each builder first
 * asks Support.StringTable.IsFeatureEnabled with its own key and returns before creating anything
 * when that is true. The text helpers turn embedded byte arrays into strings with UTF-32, UTF-8,
 * or an encoding whose name Support.StringTable.GetCodePage returns, and control names come from
 * that same table. The numbered Run methods only forward calls to one another or to other members
 * of the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using QuickPlot.Properties;
namespace App.Licensing
{
    public partial class PrintProgressForm : Form
    {
        /// <summary>
        /// Creates every child control, places it, wires its events and sets the form's own window
        /// properties; each call makes new control instances and adds another Load subscription, so
        /// only one of the two builders should run for a given form.
        /// </summary>
        public void InitializeControls()
        {
            // When this key is enabled the method returns before any field is assigned, leaving
            // the control fields untouched and the form without these controls.
            if (Support.StringTable.IsFeatureEnabled(6736))
            {
                return;
            }
            this.OverallProgressBar = new ProgressBar();
            this.SecondaryProgressBar = new ProgressBar();
            this.PrimaryStatusLabel = new Label();
            this.SecondaryStatusLabel = new Label();
            this.CloseButton = new Button();
            this.CancelButton = new Button();
            this.MessageLabel = new Label();
            this.PrintIcon = new PictureBox();
            this.HeaderLabel = new Label();
            ((ISupportInitialize)this.PrintIcon).BeginInit();
            // Layout is suspended while dozens of Location and Size values change, so the form
            // lays out once at the end instead of after each assignment.
            this.SuspendLayout();
            // Both progress bars use x=25 and width 415 and so end at x=440, leaving a 24-pixel
            // right margin inside the 464-pixel client width set below.
            this.OverallProgressBar.Location = new Point(25, 64);
            this.OverallProgressBar.Name = Support.StringTable.GetCodePage(7806);
            this.OverallProgressBar.Size = new System.Drawing.Size(415, 23);
            this.OverallProgressBar.TabIndex = 0;
            // The first bar ends at 64+23=87, which leaves room for the second status label at
            // y=95 above this bar at y=110.
            this.SecondaryProgressBar.Location = new Point(25, 110);
            this.SecondaryProgressBar.Name = Support.StringTable.GetCodePage(7832);
            this.SecondaryProgressBar.Size = new System.Drawing.Size(415, 23);
            this.SecondaryProgressBar.TabIndex = 1;
            // AutoSize lets the label grow to fit the text assigned below, so the 59x12 Size is
            // only a starting value.
            this.PrimaryStatusLabel.AutoSize = true;
            this.PrimaryStatusLabel.BackColor = System.Drawing.Color.Transparent;
            this.PrimaryStatusLabel.Location = new Point(23, 49);
            this.PrimaryStatusLabel.Name = Support.StringTable.GetCodePage(7858);
            this.PrimaryStatusLabel.Size = new System.Drawing.Size(59, 12);
            this.PrimaryStatusLabel.TabIndex = 2;
            // This caption comes from a non-Alt helper; the Alt builder calls the matching ...Alt
            // helper here and for each other caption, which is the only difference between the two
            // builders.
            this.PrimaryStatusLabel.Text = GetTopProgressText();
            this.SecondaryStatusLabel.AutoSize = true;
            this.SecondaryStatusLabel.BackColor = System.Drawing.Color.Transparent;
            this.SecondaryStatusLabel.Location = new Point(23, 95);
            this.SecondaryStatusLabel.Name = Support.StringTable.GetCodePage(7884);
            this.SecondaryStatusLabel.Size = new System.Drawing.Size(59, 12);
            this.SecondaryStatusLabel.TabIndex = 3;
            this.SecondaryStatusLabel.Text = GetBottomProgressText();
            // The buttons line up with the bars on the right: CloseButton spans 355 to 440 and
            // CancelButton 264 to 349, a 6-pixel gap, and both end at y=165, 8 pixels above the
            // 173-pixel client height.
            this.CloseButton.Location = new Point(355, 142);
            this.CloseButton.Name = Support.StringTable.GetCodePage(7910);
            this.CloseButton.Size = new System.Drawing.Size(85, 23);
            this.CloseButton.TabIndex = 4;
            this.CloseButton.Text = GetPrimaryButtonText2();
            this.CloseButton.UseVisualStyleBackColor = true;
            // Clicking CloseButton runs HandleRevertRequest; CancelButton below runs
            // OnClickRelayAM, and the form's Load event runs OnClickRelayV.
            this.CloseButton.Click += new EventHandler(this.HandleRevertRequest);
            this.CancelButton.Location = new Point(264, 142);
            this.CancelButton.Name = Support.StringTable.GetCodePage(7936);
            this.CancelButton.Size = new System.Drawing.Size(85, 23);
            this.CancelButton.TabIndex = 5;
            this.CancelButton.Text = GetSecondaryButtonText2();
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new EventHandler(this.OnClickRelayAM);
            // MessageLabel is not AutoSize, so its fixed 375-pixel width spans 24 to 399 and stops
            // 6 pixels short of the icon at x=405.
            this.MessageLabel.Location = new Point(24, 9);
            this.MessageLabel.Name = Support.StringTable.GetCodePage(7962);
            this.MessageLabel.Size = new System.Drawing.Size(375, 12);
            this.MessageLabel.TabIndex = 6;
            this.MessageLabel.Text = GetMessageText();
            // The image is read from the generated Resources class; the 35x35 box at x=405 also
            // ends at x=440, matching the bars and buttons, and TabStop false keeps it out of
            // keyboard tab navigation.
            this.PrintIcon.Image = Resources.Printing;
            this.PrintIcon.Location = new Point(405, 9);
            this.PrintIcon.Name = Support.StringTable.GetCodePage(7988);
            this.PrintIcon.Size = new System.Drawing.Size(35, 35);
            this.PrintIcon.TabIndex = 7;
            this.PrintIcon.TabStop = false;
            this.HeaderLabel.AutoSize = true;
            this.HeaderLabel.Location = new Point(24, 29);
            this.HeaderLabel.Name = Support.StringTable.GetCodePage(8014);
            this.HeaderLabel.Size = new System.Drawing.Size(35, 12);
            this.HeaderLabel.TabIndex = 8;
            this.HeaderLabel.Text = GetSubtitleText();
            // With AutoScaleMode.Font the layout numbers above count as designed for a font
            // measuring 6x12 and are scaled when the form's actual font differs.
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(464, 173);
            // The order of these Add calls sets z-order: controls added earlier are drawn in front
            // of later ones where they overlap.
            this.Controls.Add(HeaderLabel);
            this.Controls.Add(PrintIcon);
            this.Controls.Add(MessageLabel);
            this.Controls.Add(CancelButton);
            this.Controls.Add(CloseButton);
            this.Controls.Add(SecondaryProgressBar);
            this.Controls.Add(OverallProgressBar);
            this.Controls.Add(PrimaryStatusLabel);
            this.Controls.Add(SecondaryStatusLabel);
            // FixedDialog together with the disabled maximize and minimize boxes keeps the window
            // at the client size set above.
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = Support.StringTable.GetCodePage(8040);
            // The dialog stays out of the taskbar and, with TopMost, above windows that are not
            // topmost.
            this.ShowInTaskbar = false;
            this.Text = GetWindowTitle();
            this.TopMost = true;
            // OnClickRelayV runs when the form loads, before it is first displayed.
            this.Load += new EventHandler(this.OnClickRelayV);
            ((ISupportInitialize)this.PrintIcon).EndInit();
            // ResumeLayout(false) lifts the suspension without laying out, and PerformLayout then
            // lays out all controls once.
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Forwards to RunFinalStageFour and does no work of its own.
        /// </summary>
        public void RunFirstStep2()
        {
            this.RunFinalStageFour();
        }
        /// <summary>
        /// Forwards to RunStepFour; RunEighthStep and, through it, RunThirdStep also end up here.
        /// </summary>
        public void RunSecondStep()
        {
            this.RunStepFour();
        }
        /// <summary>
        /// Start of a chain: RunSixthStep calls RunSeventhStep, which calls RunStageFive.
        /// </summary>
        public void RunSixthStep()
        {
            this.RunSeventhStep();
        }
        /// <summary>
        /// Same construction as InitializeControls with identical positions, names, handlers and
        /// window settings, but guarded by key 6760 and with every caption taken from the ...Alt
        /// helpers.
        /// </summary>
        public void InitializeControlsAlt()
        {
            // Uses a different key from InitializeControls, so each builder can be switched off on
            // its own.
            if (Support.StringTable.IsFeatureEnabled(6760))
            {
                return;
            }
            this.OverallProgressBar = new ProgressBar();
            this.SecondaryProgressBar = new ProgressBar();
            this.PrimaryStatusLabel = new Label();
            this.SecondaryStatusLabel = new Label();
            this.CloseButton = new Button();
            this.CancelButton = new Button();
            this.MessageLabel = new Label();
            this.PrintIcon = new PictureBox();
            this.HeaderLabel = new Label();
            ((ISupportInitialize)this.PrintIcon).BeginInit();
            this.SuspendLayout();
            this.OverallProgressBar.Location = new Point(25, 64);
            this.OverallProgressBar.Name = Support.StringTable.GetCodePage(7806);
            this.OverallProgressBar.Size = new System.Drawing.Size(415, 23);
            this.OverallProgressBar.TabIndex = 0;
            this.SecondaryProgressBar.Location = new Point(25, 110);
            this.SecondaryProgressBar.Name = Support.StringTable.GetCodePage(7832);
            this.SecondaryProgressBar.Size = new System.Drawing.Size(415, 23);
            this.SecondaryProgressBar.TabIndex = 1;
            this.PrimaryStatusLabel.AutoSize = true;
            this.PrimaryStatusLabel.BackColor = System.Drawing.Color.Transparent;
            this.PrimaryStatusLabel.Location = new Point(23, 49);
            this.PrimaryStatusLabel.Name = Support.StringTable.GetCodePage(7858);
            this.PrimaryStatusLabel.Size = new System.Drawing.Size(59, 12);
            this.PrimaryStatusLabel.TabIndex = 2;
            this.PrimaryStatusLabel.Text = GetTopProgressTextAlt();
            this.SecondaryStatusLabel.AutoSize = true;
            this.SecondaryStatusLabel.BackColor = System.Drawing.Color.Transparent;
            this.SecondaryStatusLabel.Location = new Point(23, 95);
            this.SecondaryStatusLabel.Name = Support.StringTable.GetCodePage(7884);
            this.SecondaryStatusLabel.Size = new System.Drawing.Size(59, 12);
            this.SecondaryStatusLabel.TabIndex = 3;
            this.SecondaryStatusLabel.Text = GetBottomProgressTextAlt();
            this.CloseButton.Location = new Point(355, 142);
            this.CloseButton.Name = Support.StringTable.GetCodePage(7910);
            this.CloseButton.Size = new System.Drawing.Size(85, 23);
            this.CloseButton.TabIndex = 4;
            this.CloseButton.Text = GetPrimaryButtonTextAlt();
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new EventHandler(this.HandleRevertRequest);
            this.CancelButton.Location = new Point(264, 142);
            this.CancelButton.Name = Support.StringTable.GetCodePage(7936);
            this.CancelButton.Size = new System.Drawing.Size(85, 23);
            this.CancelButton.TabIndex = 5;
            this.CancelButton.Text = GetSecondaryButtonTextAlt();
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new EventHandler(this.OnClickRelayAM);
            this.MessageLabel.Location = new Point(24, 9);
            this.MessageLabel.Name = Support.StringTable.GetCodePage(7962);
            this.MessageLabel.Size = new System.Drawing.Size(375, 12);
            this.MessageLabel.TabIndex = 6;
            this.MessageLabel.Text = GetMessageTextAlt();
            this.PrintIcon.Image = Resources.Printing;
            this.PrintIcon.Location = new Point(405, 9);
            this.PrintIcon.Name = Support.StringTable.GetCodePage(7988);
            this.PrintIcon.Size = new System.Drawing.Size(35, 35);
            this.PrintIcon.TabIndex = 7;
            this.PrintIcon.TabStop = false;
            this.HeaderLabel.AutoSize = true;
            this.HeaderLabel.Location = new Point(24, 29);
            this.HeaderLabel.Name = Support.StringTable.GetCodePage(8014);
            this.HeaderLabel.Size = new System.Drawing.Size(35, 12);
            this.HeaderLabel.TabIndex = 8;
            this.HeaderLabel.Text = GetSubtitleTextAlt();
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(464, 173);
            this.Controls.Add(HeaderLabel);
            this.Controls.Add(PrintIcon);
            this.Controls.Add(MessageLabel);
            this.Controls.Add(CancelButton);
            this.Controls.Add(CloseButton);
            this.Controls.Add(SecondaryProgressBar);
            this.Controls.Add(OverallProgressBar);
            this.Controls.Add(PrimaryStatusLabel);
            this.Controls.Add(SecondaryStatusLabel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = Support.StringTable.GetCodePage(8040);
            this.ShowInTaskbar = false;
            this.Text = GetWindowTitleAlt();
            this.TopMost = true;
            this.Load += new EventHandler(this.OnClickRelayV);
            ((ISupportInitialize)this.PrintIcon).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Forwards through RunTwelfthStep to RunStageFour.
        /// </summary>
        public void RunFourthStep()
        {
            this.RunTwelfthStep();
        }
        /// <summary>
        /// Only calls StartProgressTimer.
        /// </summary>
        public void RunFifthStep()
        {
            this.StartProgressTimer();
        }
        /// <summary>
        /// Two-level forward: RunEighthStep, then RunSecondStep, then RunStepFour.
        /// </summary>
        public void RunThirdStep()
        {
            this.RunEighthStep();
        }
        public void RunSeventhStep()
        {
            this.RunStageFive();
        }
        public void RunEighthStep()
        {
            this.RunSecondStep();
        }
        /// <summary>
        /// Calls InitializeComponent3; RunEleventhStep reaches the same call through this method.
        /// </summary>
        public void RunNinthStep()
        {
            this.InitializeComponent3();
        }
        /// <summary>
        /// Forwards to RunStepThirteen.
        /// </summary>
        public void RunTenthStep()
        {
            this.RunStepThirteen();
        }
        public void RunEleventhStep()
        {
            this.RunNinthStep();
        }
        public void RunTwelfthStep()
        {
            this.RunStageFour();
        }
        /// <summary>
        /// Forwards to RunFinalStageTwo.
        /// </summary>
        public void RunThirteenthStep()
        {
            this.RunFinalStageTwo();
        }
        /// <summary>
        /// Forwards to RunStageTwo.
        /// </summary>
        public void RunFourteenthStep()
        {
            this.RunStageTwo();
        }
        /// <summary>
        /// Builds its byte array only when key 6740 is not enabled; UTF-32 uses four bytes per
        /// character, so the 20-byte array must stay a multiple of four to decode whole.
        /// </summary>
        public static string GetTopProgressText()
        {
            byte[] intermediate = null;
            if (Support.StringTable.IsFeatureEnabled(6740))
            {
            }
            else
            {
                intermediate = new byte[20] {
                    254,86,0,0,184,126,0,0,219,143,
                    0,0,166,94,0,0,58,0,0,0
                };
            }
            return Encoding.UTF32.GetString(intermediate);
        }
        /// <summary>
        /// Has no feature check and always decodes with the encoding named by table entry 18;
        /// GetBottomProgressTextAlt holds the same bytes and entry, so both builders show the same
        /// text on this label.
        /// </summary>
        public static string GetBottomProgressText()
        {
            byte[] intermediate = new byte[9] {
                215,247,210,181,189,248,182,200,58
            };
            // Encoding.GetEncoding looks the name up on every call and throws ArgumentException
            // when the name is not a known encoding.
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(intermediate);
        }
        /// <summary>
        /// Guarded by key 6744 and decoded with the encoding named by table entry 0, so the caption
        /// depends entirely on what that entry holds.
        /// </summary>
        public static string GetPrimaryButtonText2()
        {
            byte[] intermediate = null;
            if (Support.StringTable.IsFeatureEnabled(6744))
            {
            }
            else
            {
                intermediate = new byte[16] {
                    214,83,136,109,92,79,26,78,40,0,
                    38,0,67,0,41,0
                };
            }
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(intermediate);
        }
        /// <summary>
        /// Guarded by key 6748; its 24 bytes keep the four-byte alignment that UTF-32 decoding
        /// needs.
        /// </summary>
        public static string GetSecondaryButtonText2()
        {
            byte[] intermediate = null;
            if (Support.StringTable.IsFeatureEnabled(6748))
            {
            }
            else
            {
                intermediate = new byte[24] {
                    46,94,0,0,169,82,0,0,40,0,
                    0,0,38,0,0,0,72,0,0,0,
                    41,0,0,0
                };
            }
            return Encoding.UTF32.GetString(intermediate);
        }
        /// <summary>
        /// Guarded by key 6752 and read as UTF-32 like GetTopProgressText; its 28 bytes are also a
        /// multiple of four.
        /// </summary>
        public static string GetMessageText()
        {
            byte[] intermediate = null;
            if (Support.StringTable.IsFeatureEnabled(6752))
            {
            }
            else
            {
                intermediate = new byte[28] {
                    99,107,0,0,40,87,0,0,4,89,
                    0,0,6,116,0,0,254,86,0,0,
                    184,126,0,0,58,0,0,0
                };
            }
            return Encoding.UTF32.GetString(intermediate);
        }
        /// <summary>
        /// No feature check: always decodes six bytes with the encoding named by table entry 0, the
        /// same entry GetPrimaryButtonText2 uses.
        /// </summary>
        public static string GetSubtitleText()
        {
            byte[] intermediate = new byte[6] {
                182,114,1,96,58,0
            };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(intermediate);
        }
        /// <summary>
        /// Guarded by key 6756; UTF-8 is variable-length, so editing the 12-byte array must not
        /// split a multi-byte sequence.
        /// </summary>
        public static string GetWindowTitle()
        {
            byte[] intermediate = null;
            if (Support.StringTable.IsFeatureEnabled(6756))
            {
            }
            else
            {
                intermediate = new byte[12] {
                    230,137,147,229,141,176,232,191,155,229,186,166
                };
            }
            return Encoding.UTF8.GetString(intermediate);
        }
        /// <summary>
        /// Alt counterpart of GetTopProgressText, guarded by key 6764 and read as UTF-8 rather than
        /// UTF-32.
        /// </summary>
        public static string GetTopProgressTextAlt()
        {
            byte[] intermediate = null;
            if (Support.StringTable.IsFeatureEnabled(6764))
            {
            }
            else
            {
                intermediate = new byte[13] {
                    229,155,190,231,186,184,232,191,155,229,
                    186,166,58
                };
            }
            return Encoding.UTF8.GetString(intermediate);
        }
        /// <summary>
        /// Same bytes and encoding entry as GetBottomProgressText, with no feature check.
        /// </summary>
        public static string GetBottomProgressTextAlt()
        {
            byte[] intermediate = new byte[9] {
                215,247,210,181,189,248,182,200,58
            };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(intermediate);
        }
        /// <summary>
        /// Guarded by key 6768 and read as UTF-8, where GetPrimaryButtonText2 uses the encoding
        /// named by table entry 0.
        /// </summary>
        public static string GetPrimaryButtonTextAlt()
        {
            byte[] intermediate = null;
            if (Support.StringTable.IsFeatureEnabled(6768))
            {
            }
            else
            {
                intermediate = new byte[16] {
                    229,143,150,230,182,136,228,189,156,228,
                    184,154,40,38,67,41
                };
            }
            return Encoding.UTF8.GetString(intermediate);
        }
        /// <summary>
        /// Guarded by key 6772 and decoded with table entry 0's encoding, where
        /// GetSecondaryButtonText2 uses UTF-32.
        /// </summary>
        public static string GetSecondaryButtonTextAlt()
        {
            byte[] intermediate = null;
            if (Support.StringTable.IsFeatureEnabled(6772))
            {
            }
            else
            {
                intermediate = new byte[12] {
                    46,94,169,82,40,0,38,0,72,0,
                    41,0
                };
            }
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(intermediate);
        }
        /// <summary>
        /// Guarded by key 6776 and decoded with table entry 0's encoding; in the other builder the
        /// UTF-32 GetMessageText fills this label.
        /// </summary>
        public static string GetMessageTextAlt()
        {
            byte[] intermediate = null;
            if (Support.StringTable.IsFeatureEnabled(6776))
            {
            }
            else
            {
                intermediate = new byte[14] {
                    99,107,40,87,4,89,6,116,254,86,
                    184,126,58,0
                };
            }
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(intermediate);
        }
        /// <summary>
        /// No feature check; decodes five bytes with the encoding named by table entry 18 for the
        /// Alt builder's HeaderLabel.
        /// </summary>
        public static string GetSubtitleTextAlt()
        {
            byte[] intermediate = new byte[5] {
                215,180,204,172,58
            };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(intermediate);
        }
        /// <summary>
        /// No feature check; decodes eight bytes with table entry 18's encoding for the Alt
        /// builder's window title.
        /// </summary>
        public static string GetWindowTitleAlt()
        {
            byte[] intermediate = new byte[8] {
                180,242,211,161,189,248,182,200
            };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(intermediate);
        }
    }
}
