namespace Install {
	using System;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;

	// The designer part that the first commit lacks: the controls the code uses and the handlers with consistent values (Form1_Load, Form1_Shown, btnClose_Click).
	partial class Form1 {
		private System.ComponentModel.IContainer components = null;
		private Button btnClose;
		private ProgressBar prg1;
		private Label lbl1;

		public Form1() {
			InitializeComponent();
		}

		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[DllImport("kernel32")]
		private static extern int WinExec(string lpCmdLine, int uCmdShow);

		private void SetProgress() {
			this.StepProgress();
		}

		private void InitializeComponent() {
			this.btnClose = new Button();
			this.prg1 = new ProgressBar();
			this.lbl1 = new Label();
			this.SuspendLayout();
			this.lbl1.Location = new System.Drawing.Point(12, 12);
			this.lbl1.Name = "lbl1";
			this.lbl1.Size = new System.Drawing.Size(360, 23);
			this.prg1.Location = new System.Drawing.Point(12, 38);
			this.prg1.Name = "prg1";
			this.prg1.Size = new System.Drawing.Size(360, 23);
			this.btnClose.Location = new System.Drawing.Point(297, 72);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.Text = "关闭";
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			this.ClientSize = new System.Drawing.Size(384, 107);
			this.Controls.Add(this.lbl1);
			this.Controls.Add(this.prg1);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form1";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Load += new EventHandler(this.Form1_Load);
			this.Shown += new EventHandler(this.Form1_Shown);
			this.ResumeLayout(false);
		}
	}
}
