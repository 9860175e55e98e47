/*
 * Shows a topmost, fixed-size progress dialog with two progress bars, labels, a logo and two
 * buttons. On Load it clears UseDefaultPaper on App.Registry.PlotSettings2 and moves to the
 * screen's bottom-right. On FormClosing it sets that flag back to true, so the two handlers
 * bracket the dialog's lifetime.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace PrintProgress
{
    [LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
    public class PrintProgressForm : Form
    {
        public Label MessageLabel;
        public Label DetailLabel;
        /// <summary>
        /// Hides Form.CancelButton, so assigning this field does not set the form's Escape-key
        /// button.
        /// </summary>
        public new Button CancelButton;
        public Label StatusLabel;
        public ProgressBar SecondProgressBar;
        public ProgressBar MainProgressBar;
        public PictureBox LogoPictureBox;
        public Label SubtitleLabel;
        public Button CloseButton;
        public System.ComponentModel.Container Components;

        static PrintProgressForm()
        {
            // Runs once before the first instance; a failed validation throws LicenseException, so
            // no form can be built.
            LicenseManager.Validate(typeof(PrintProgressForm));
        }

        public PrintProgressForm()
        {
            InitializeComponent();
        }

        public void CloseOnClick(object sender, EventArgs e)
        {
            Close();
        }

        public void PositionAtBottomRight(object sender, EventArgs e)
        {
            App.Registry.PlotSettings2.UseDefaultPaper = false;
            // With no layout names, the second row is hidden and both buttons move up 45 pixels
            // (142 to 97) into its space.
            if (App.Registry.PlotSettings2.LayoutNames.Length == 0)
            {
                this.Size = new System.Drawing.Size(470, 160);
                this.CancelButton.Location = new System.Drawing.Point(264, 97);
                this.CloseButton.Location = new System.Drawing.Point(355, 97);
                this.DetailLabel.Visible = false;
                this.SecondProgressBar.Visible = false;
            }
            // Aligns the bottom-right corner with the working area; for example, a 1040-pixel-high
            // area and a 160-pixel form give Top 880.
            this.Top = SystemInformation.WorkingArea.Height - this.Height;
            this.Left = SystemInformation.WorkingArea.Width - this.Width;
        }

        public void MarkClosing(object sender, FormClosingEventArgs e)
        {
            App.Registry.PlotSettings2.UseDefaultPaper = true;
        }

        public void OpenSupportLink(object sender, EventArgs e)
        {
            Process.Start(KGqKwXi1bTmR2pO1imo.cBfycOiauJPwTZp0nuh.rmEa8ej6AbQ() + Resources2.FeatureFlags.EK7vlpq7Zqg(1848));
        }

        /// <summary>
        /// If the flag check returns true, no controls are created and no Load or FormClosing
        /// handler is attached.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        public void InitializeComponent()
        {
            if (Resources2.FeatureFlags.zgWvlJTOf3m(800))
            {
                return;
            }
            this.MainProgressBar = new ProgressBar();
            this.SecondProgressBar = new ProgressBar();
            this.StatusLabel = new Label();
            this.DetailLabel = new Label();
            this.CloseButton = new Button();
            this.CancelButton = new Button();
            this.MessageLabel = new Label();
            this.LogoPictureBox = new PictureBox();
            this.SubtitleLabel = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.LogoPictureBox)).BeginInit();
            SuspendLayout();
            this.MainProgressBar.Location = new System.Drawing.Point(25, 64);
            this.MainProgressBar.Name = Resources2.FeatureFlags.EK7vlpq7Zqg(1888);
            this.MainProgressBar.Size = new System.Drawing.Size(415, 23);
            this.MainProgressBar.TabIndex = 0;
            this.SecondProgressBar.Location = new System.Drawing.Point(25, 110);
            this.SecondProgressBar.Name = Resources2.FeatureFlags.EK7vlpq7Zqg(1914);
            this.SecondProgressBar.Size = new System.Drawing.Size(415, 23);
            this.SecondProgressBar.TabIndex = 1;
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.BackColor = System.Drawing.Color.Transparent;
            this.StatusLabel.Location = new System.Drawing.Point(23, 49);
            this.StatusLabel.Name = Resources2.FeatureFlags.EK7vlpq7Zqg(1940);
            this.StatusLabel.Size = new System.Drawing.Size(59, 12);
            this.StatusLabel.TabIndex = 2;
            this.StatusLabel.Text = Resources2.FeatureFlags.EK7vlpq7Zqg(1966);
            this.DetailLabel.AutoSize = true;
            this.DetailLabel.BackColor = System.Drawing.Color.Transparent;
            this.DetailLabel.Location = new System.Drawing.Point(23, 95);
            this.DetailLabel.Name = Resources2.FeatureFlags.EK7vlpq7Zqg(1980);
            this.DetailLabel.Size = new System.Drawing.Size(59, 12);
            this.DetailLabel.TabIndex = 3;
            this.DetailLabel.Text = Resources2.FeatureFlags.EK7vlpq7Zqg(2006);
            this.CloseButton.Location = new System.Drawing.Point(355, 142);
            this.CloseButton.Name = Resources2.FeatureFlags.EK7vlpq7Zqg(2020);
            this.CloseButton.Size = new System.Drawing.Size(85, 23);
            this.CloseButton.TabIndex = 4;
            this.CloseButton.Text = Resources2.FeatureFlags.EK7vlpq7Zqg(2046);
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseOnClick);
            this.CancelButton.Location = new System.Drawing.Point(264, 142);
            this.CancelButton.Name = Resources2.FeatureFlags.EK7vlpq7Zqg(2066);
            this.CancelButton.Size = new System.Drawing.Size(85, 23);
            this.CancelButton.TabIndex = 5;
            this.CancelButton.Text = Resources2.FeatureFlags.EK7vlpq7Zqg(672);
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.OpenSupportLink);
            this.MessageLabel.Location = new System.Drawing.Point(24, 9);
            this.MessageLabel.Name = Resources2.FeatureFlags.EK7vlpq7Zqg(2092);
            this.MessageLabel.Size = new System.Drawing.Size(375, 12);
            this.MessageLabel.TabIndex = 6;
            this.MessageLabel.Text = Resources2.FeatureFlags.EK7vlpq7Zqg(2118);
            this.LogoPictureBox.Image = global::QuickPlot.Properties.Resources.Printing;
            this.LogoPictureBox.Location = new System.Drawing.Point(405, 9);
            this.LogoPictureBox.Name = Resources2.FeatureFlags.EK7vlpq7Zqg(2136);
            this.LogoPictureBox.Size = new System.Drawing.Size(35, 35);
            this.LogoPictureBox.TabIndex = 7;
            this.LogoPictureBox.TabStop = false;
            this.SubtitleLabel.AutoSize = true;
            this.SubtitleLabel.Location = new System.Drawing.Point(24, 29);
            this.SubtitleLabel.Name = Resources2.FeatureFlags.EK7vlpq7Zqg(2162);
            this.SubtitleLabel.Size = new System.Drawing.Size(35, 12);
            this.SubtitleLabel.TabIndex = 8;
            this.SubtitleLabel.Text = Resources2.FeatureFlags.EK7vlpq7Zqg(2188);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 173);
            this.Controls.Add(this.SubtitleLabel);
            this.Controls.Add(this.LogoPictureBox);
            this.Controls.Add(this.MessageLabel);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.SecondProgressBar);
            this.Controls.Add(this.MainProgressBar);
            this.Controls.Add(this.StatusLabel);
            this.Controls.Add(this.DetailLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = Resources2.FeatureFlags.EK7vlpq7Zqg(2198);
            this.ShowInTaskbar = false;
            this.Text = Resources2.FeatureFlags.EK7vlpq7Zqg(2220);
            this.TopMost = true;
            this.Load +=
                new System.EventHandler(this.PositionAtBottomRight);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MarkClosing);
            ((System.ComponentModel.ISupportInitialize)(this.LogoPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base.Dispose run even if disposing Components throws.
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
