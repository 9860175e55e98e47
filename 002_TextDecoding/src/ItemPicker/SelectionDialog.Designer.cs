using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace ItemPicker
{
    public partial class SelectionDialog : Form
    {
        public void InitializeComponent4() {
if (Support.StringTable.IsFeatureEnabled(500)) {
} else {
            this.ButtonGroup = new System.Windows.Forms.GroupBox();
            this.ItemList = new System.Windows.Forms.ListBox();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.SixthButton = new System.Windows.Forms.Button();
            this.FifthButton = new System.Windows.Forms.Button();
            this.MoveDownButton = new System.Windows.Forms.Button();
            this.MoveUpButton = new System.Windows.Forms.Button();
            this.EditButton = new System.Windows.Forms.Button();
            this.TopButton = new System.Windows.Forms.Button();
            this.SeventhButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.ButtonGroup.SuspendLayout();
            this.SuspendLayout();
            // ButtonGroup
            this.ButtonGroup.Controls.Add(this.ItemList);
            this.ButtonGroup.Controls.Add(this.StatusLabel);
            this.ButtonGroup.Controls.Add(this.SixthButton);
            this.ButtonGroup.Controls.Add(this.FifthButton);
            this.ButtonGroup.Controls.Add(this.MoveDownButton);
            this.ButtonGroup.Controls.Add(this.MoveUpButton);
            this.ButtonGroup.Controls.Add(this.EditButton);
            this.ButtonGroup.Controls.Add(this.TopButton);
            this.ButtonGroup.Location = new System.Drawing.Point(12, 12);
            this.ButtonGroup.Name = Support.StringTable.GetCodePage(34);
            this.ButtonGroup.Size = new System.Drawing.Size(422, 280);
            this.ButtonGroup.TabIndex = 0;
            this.ButtonGroup.TabStop = false;
            this.ButtonGroup.Text = GetEntryGroupTitle( );
            // ItemList
            this.ItemList.FormattingEnabled = true;
            this.ItemList.ItemHeight = 12;
            this.ItemList.Items.AddRange(new object[] {
            GetEntry1Text( ),
            GetEntry2Text( ),
            GetEntry3Text( ),
            GetEntry4Text( ),
            GetEntry5Text( ),
            GetEntry6Text( ),
            GetEntry7Text( ),
            GetEntry8Text( ),
            GetEntry9Text( ),
            GetEntry10Text( ),
            GetEntry11Text( ),
            GetEntry12Text( ),
            GetEntry13Text( ),
            GetEntry14Text( ),
            GetEntry15Text( ),
            GetEntry16Text( ),
            GetEntry17Text( )});
            this.ItemList.Location = new System.Drawing.Point(8, 20);
            this.ItemList.Name = Support.StringTable.GetCodePage(60);
            this.ItemList.Size = new System.Drawing.Size(270, 208);
            this.ItemList.TabIndex = 0;
            this.ItemList.SelectedIndexChanged += new System.EventHandler(this.RefreshItemStates);
            // StatusLabel
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.Location = new System.Drawing.Point(6, 241);
            this.StatusLabel.Name = Support.StringTable.GetCodePage(86);
            this.StatusLabel.Size = new System.Drawing.Size(143, 12);
            this.StatusLabel.TabIndex = 7;
            this.StatusLabel.Text = GetStatusLabelText( );
            // SixthButton
            this.SixthButton.Location = new System.Drawing.Point(296, 200);
            this.SixthButton.Name = Support.StringTable.GetCodePage(112);
            this.SixthButton.Size = new System.Drawing.Size(110, 26);
            this.SixthButton.TabIndex = 6;
            this.SixthButton.Text = GetSixthButtonText( );
            this.SixthButton.UseVisualStyleBackColor = true;
            this.SixthButton.Click += new System.EventHandler(this.OnLoadStandardScales);
            // FifthButton
            this.FifthButton.Location = new System.Drawing.Point(296, 164);
            this.FifthButton.Name = Support.StringTable.GetCodePage(138);
            this.FifthButton.Size = new System.Drawing.Size(110, 26);
            this.FifthButton.TabIndex = 5;
            this.FifthButton.Text = GetFifthButtonText4( );
            this.FifthButton.UseVisualStyleBackColor = true;
            this.FifthButton.Click += new System.EventHandler(this.OnRemoveScaleClick);
            // MoveDownButton
            this.MoveDownButton.Location = new System.Drawing.Point(296, 128);
            this.MoveDownButton.Name = Support.StringTable.GetCodePage(164);
            this.MoveDownButton.Size = new System.Drawing.Size(110, 26);
            this.MoveDownButton.TabIndex = 4;
            this.MoveDownButton.Text = GetFourthButtonText6( );
            this.MoveDownButton.UseVisualStyleBackColor = true;
            this.MoveDownButton.Click += new System.EventHandler(this.OnMoveScaleDownClick);
            // MoveUpButton
            this.MoveUpButton.Location = new System.Drawing.Point(296, 92);
            this.MoveUpButton.Name = Support.StringTable.GetCodePage(190);
            this.MoveUpButton.Size = new System.Drawing.Size(110, 26);
            this.MoveUpButton.TabIndex = 3;
            this.MoveUpButton.Text = GetThirdButtonText6( );
            this.MoveUpButton.UseVisualStyleBackColor = true;
            this.MoveUpButton.Click += new System.EventHandler(this.MoveSelectedItemUp);
            // EditButton
            this.EditButton.Location = new System.Drawing.Point(296, 56);
            this.EditButton.Name = Support.StringTable.GetCodePage(216);
            this.EditButton.Size = new System.Drawing.Size(110, 26);
            this.EditButton.TabIndex = 2;
            this.EditButton.Text = GetSecondButtonText6( );
            this.EditButton.UseVisualStyleBackColor = true;
            this.EditButton.Click += new System.EventHandler(this.OnEditScaleClick);
            // TopButton
            this.TopButton.Location = new System.Drawing.Point(296, 20);
            this.TopButton.Name = Support.StringTable.GetCodePage(242);
            this.TopButton.Size = new System.Drawing.Size(110, 26);
            this.TopButton.TabIndex = 1;
            this.TopButton.Text = GetTopButtonText2( );
            this.TopButton.UseVisualStyleBackColor = true;
            this.TopButton.Click += new System.EventHandler(this.OnRefreshScalesClick);
            // SeventhButton
            this.SeventhButton.Location = new System.Drawing.Point(339, 301);
            this.SeventhButton.Name = Support.StringTable.GetCodePage(268);
            this.SeventhButton.Size = new System.Drawing.Size(95, 26);
            this.SeventhButton.TabIndex = 3;
            this.SeventhButton.Text = GetHelpButtonText2( );
            this.SeventhButton.UseVisualStyleBackColor = true;
            this.SeventhButton.Click += new System.EventHandler(ShowHelp);
            // CancelButton
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Location = new System.Drawing.Point(238, 301);
            this.CancelButton.Name = Support.StringTable.GetCodePage(294);
            this.CancelButton.Size = new System.Drawing.Size(95, 26);
            this.CancelButton.TabIndex = 2;
            this.CancelButton.Text = GetDismissButtonText3( );
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.OnCloseClick);
            // OkButton
            this.OkButton.Location = new System.Drawing.Point(137, 301);
            this.OkButton.Name = Support.StringTable.GetCodePage(320);
            this.OkButton.Size = new System.Drawing.Size(95, 26);
            this.OkButton.TabIndex = 1;
            this.OkButton.Text = GetOkButtonText2( );
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.SaveItemsAndClose);
            // SelectionDialog
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.CancelButton = this.CancelButton;
            this.ClientSize = new System.Drawing.Size(446, 339);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.SeventhButton);
            this.Controls.Add(this.ButtonGroup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = Support.StringTable.GetCodePage(346);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = GetFormTitle6( );
            this.Load += new System.EventHandler(this.OnResetScalesClick);
            this.ButtonGroup.ResumeLayout(false);
            this.ButtonGroup.PerformLayout();
            this.ResumeLayout(false);
}
        }
        public static string GetEntryGroupTitle() {
            byte[] data = new byte[8];
            
            data[0] = 177;
            data[1] = 200;
            data[2] = 192;
            data[3] = 253;
            data[4] = 193;
            data[5] = 208;
            data[6] = 177;
            data[7] = 237;
            
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(data);
        }
        public static string GetEntry1Text() {
            byte[] data = new byte[6];
            
            data[0] = 49;
            data[1] = 0;
            data[2] = 58;
            data[3] = 0;
            data[4] = 49;
            data[5] = 0;
            
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(data);
        }
        public static string GetEntry2Text() {
            byte[] data = new byte[3];
            
            data[0] = 49;
            data[1] = 58;
            data[2] = 50;
            
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(data);
        }
        public static string GetEntry3Text() {
            byte[] data = new byte[3];
            
            data[0] = 49;
            data[1] = 58;
            data[2] = 52;
            
            return System.Text.Encoding.GetEncoding(65001).GetString(data);
        }
        public static string GetEntry4Text() {
            byte[] data = default(byte[]);
if (Support.StringTable.IsFeatureEnabled(504)) {
} else {
            data = new byte[12];
            
            data[0] = 49;
            data[1] = 0;
            data[2] = 0;
            data[3] = 0;
            data[4] = 58;
            data[5] = 0;
}
            data[6] = 0;
            data[7] = 0;
            data[8] = 53;
            data[9] = 0;
            data[10] = 0;
            data[11] = 0;
            
            return System.Text.Encoding.UTF32.GetString(data);
        }
        public static string GetEntry5Text() {
            byte[] data = default(byte[]);
if (Support.StringTable.IsFeatureEnabled(508)) {
} else {
            data = new byte[12];
            
            data[0] = 49;
            data[1] = 0;
            data[2] = 0;
            data[3] = 0;
            data[4] = 58;
            data[5] = 0;
}
            data[6] = 0;
            data[7] = 0;
            data[8] = 56;
            data[9] = 0;
            data[10] = 0;
            data[11] = 0;
            
            return System.Text.Encoding.UTF32.GetString(data);
        }
        public static string GetEntry6Text() {
            byte[] data = new byte[8];
            
            data[0] = 49;
            data[1] = 0;
            data[2] = 58;
            data[3] = 0;
            data[4] = 49;
            data[5] = 0;
            data[6] = 48;
            data[7] = 0;
            
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(data);
        }
        public static string GetEntry7Text() {
            byte[] data = new byte[4];
            
            data[0] = 49;
            data[1] = 58;
            data[2] = 49;
            data[3] = 54;
            
            return System.Text.Encoding.GetEncoding(65001).GetString(data);
        }
        public static string GetEntry8Text() {
            byte[] data = new byte[4];
            
            data[0] = 49;
            data[1] = 58;
            data[2] = 50;
            data[3] = 48;
            
            return System.Text.Encoding.GetEncoding(65000).GetString(data);
        }
        public static string GetEntry9Text() {
            byte[] data = new byte[8];
            
            data[0] = 49;
            data[1] = 0;
            data[2] = 58;
            data[3] = 0;
            data[4] = 51;
            data[5] = 0;
            data[6] = 48;
            data[7] = 0;
            
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(data);
        }
        public static string GetEntry10Text() {
            byte[] data = default(byte[]);
if (Support.StringTable.IsFeatureEnabled(512)) {
} else {
            data = new byte[16];
            
            data[0] = 49;
            data[1] = 0;
            data[2] = 0;
            data[3] = 0;
            data[4] = 58;
            data[5] = 0;
            data[6] = 0;
            data[7] = 0;
}
            data[8] = 52;
            data[9] = 0;
            data[10] = 0;
            data[11] = 0;
            data[12] = 48;
            data[13] = 0;
            data[14] = 0;
            data[15] = 0;
            
            return System.Text.Encoding.UTF32.GetString(data);
        }
        public static string GetEntry11Text() {
            byte[] data = new byte[8];
            
            data[0] = 49;
            data[1] = 0;
            data[2] = 58;
            data[3] = 0;
            data[4] = 53;
            data[5] = 0;
            data[6] = 48;
            data[7] = 0;
            
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(data);
        }
        public static string GetEntry12Text() {
            byte[] data = new byte[10];
            
            data[0] = 49;
            data[1] = 0;
            data[2] = 58;
            data[3] = 0;
            data[4] = 49;
            data[5] = 0;
            data[6] = 48;
            data[7] = 0;
            data[8] = 48;
            data[9] = 0;
            
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(data);
        }
        public static string GetEntry13Text() {
            byte[] data = new byte[3];
            
            data[0] = 50;
            data[1] = 58;
            data[2] = 49;
            
            return System.Text.Encoding.GetEncoding(65000).GetString(data);
        }
        public static string GetEntry14Text() {
            byte[] data = new byte[3];
            
            data[0] = 52;
            data[1] = 58;
            data[2] = 49;
            
            return System.Text.Encoding.GetEncoding(65000).GetString(data);
        }
        public static string GetEntry15Text() {
            byte[] data = new byte[3];
            
            data[0] = 56;
            data[1] = 58;
            data[2] = 49;
            
            return System.Text.Encoding.GetEncoding(65001).GetString(data);
        }
        public static string GetEntry16Text() {
            byte[] data = new byte[4];
            
            data[0] = 49;
            data[1] = 48;
            data[2] = 58;
            data[3] = 49;
            
            return System.Text.Encoding.GetEncoding(65001).GetString(data);
        }
        public static string GetEntry17Text() {
            byte[] data = new byte[10];
            
            data[0] = 49;
            data[1] = 0;
            data[2] = 48;
            data[3] = 0;
            data[4] = 48;
            data[5] = 0;
            data[6] = 58;
            data[7] = 0;
            data[8] = 49;
            data[9] = 0;
            
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(data);
        }
        public static string GetStatusLabelText() {
            byte[] data = default(byte[]);
if (Support.StringTable.IsFeatureEnabled(516)) {
} else {
            data = new byte[60];
            
            data[0] = 49;
            data[1] = 0;
            data[2] = 0;
            data[3] = 0;
            data[4] = 32;
            data[5] = 0;
            data[6] = 0;
            data[7] = 0;
            data[8] = 254;
            data[9] = 86;
            data[10] = 0;
            data[11] = 0;
            data[12] = 184;
            data[13] = 126;
            data[14] = 0;
            data[15] = 0;
            data[16] = 85;
            data[17] = 83;
            data[18] = 0;
            data[19] = 0;
            data[20] = 77;
            data[21] = 79;
            data[22] = 0;
            data[23] = 0;
            data[24] = 32;
            data[25] = 0;
            data[26] = 0;
            data[27] = 0;
            data[28] = 61;
            data[29] = 0;
}
            data[30] = 0;
            data[31] = 0;
            data[32] = 32;
            data[33] = 0;
            data[34] = 0;
            data[35] = 0;
            data[36] = 49;
            data[37] = 0;
            data[38] = 0;
            data[39] = 0;
            data[40] = 32;
            data[41] = 0;
            data[42] = 0;
            data[43] = 0;
            data[44] = 254;
            data[45] = 86;
            data[46] = 0;
            data[47] = 0;
            data[48] = 98;
            data[49] = 95;
            data[50] = 0;
            data[51] = 0;
            data[52] = 85;
            data[53] = 83;
            data[54] = 0;
            data[55] = 0;
            data[56] = 77;
            data[57] = 79;
            data[58] = 0;
            data[59] = 0;
            
            return System.Text.Encoding.UTF32.GetString(data);
        }
        public static string GetSixthButtonText() {
            byte[] data = default(byte[]);
if (Support.StringTable.IsFeatureEnabled(520)) {
} else {
            data = new byte[12];
            
            data[0] = 205;
            data[1] = 145;
            data[2] = 110;
            data[3] = 127;
            data[4] = 40;
            data[5] = 0;
}
            data[6] = 38;
            data[7] = 0;
            data[8] = 82;
            data[9] = 0;
            data[10] = 41;
            data[11] = 0;
            
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(data);
        }
        public static string GetFifthButtonText4() {
            byte[] data = default(byte[]);
if (Support.StringTable.IsFeatureEnabled(524)) {
} else {
            data = new byte[12];
            
            data[0] = 32;
            data[1] = 82;
            data[2] = 100;
            data[3] = 150;
            data[4] = 40;
            data[5] = 0;
}
            data[6] = 38;
            data[7] = 0;
            data[8] = 68;
            data[9] = 0;
            data[10] = 41;
            data[11] = 0;
            
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(data);
        }
        public static string GetFourthButtonText6() {
            byte[] data = default(byte[]);
if (Support.StringTable.IsFeatureEnabled(528)) {
} else {
            data = new byte[16];
            
            data[0] = 43;
            data[1] = 84;
            data[2] = 103;
            data[3] = 116;
            data[4] = 53;
            data[5] = 43;
            data[6] = 119;
            data[7] = 45;
}
            data[8] = 40;
            data[9] = 43;
            data[10] = 65;
            data[11] = 67;
            data[12] = 89;
            data[13] = 45;
            data[14] = 79;
            data[15] = 41;
            
            return System.Text.Encoding.GetEncoding(65000).GetString(data);
        }
        public static string GetThirdButtonText6() {
            byte[] data = new byte[10];
            
            data[0] = 228;
            data[1] = 184;
            data[2] = 138;
            data[3] = 231;
            data[4] = 167;
            data[5] = 187;
            data[6] = 40;
            data[7] = 38;
            data[8] = 85;
            data[9] = 41;
            
            return System.Text.Encoding.GetEncoding(65001).GetString(data);
        }
        public static string GetSecondButtonText6() {
            byte[] data = default(byte[]);
if (Support.StringTable.IsFeatureEnabled(532)) {
} else {
            data = new byte[11];
            
            data[0] = 177;
            data[1] = 224;
            data[2] = 188;
            data[3] = 173;
            data[4] = 40;
            data[5] = 38;
}
            data[6] = 69;
            data[7] = 41;
            data[8] = 46;
            data[9] = 46;
            data[10] = 46;
            
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(data);
        }
        public static string GetTopButtonText2() {
            byte[] data = default(byte[]);
if (Support.StringTable.IsFeatureEnabled(536)) {
} else {
            data = new byte[18];
            
            data[0] = 251;
            data[1] = 109;
            data[2] = 160;
            data[3] = 82;
            data[4] = 40;
            data[5] = 0;
            data[6] = 38;
            data[7] = 0;
            data[8] = 65;
}
            data[9] = 0;
            data[10] = 41;
            data[11] = 0;
            data[12] = 46;
            data[13] = 0;
            data[14] = 46;
            data[15] = 0;
            data[16] = 46;
            data[17] = 0;
            
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(data);
        }
        public static string GetHelpButtonText2() {
            byte[] data = default(byte[]);
if (Support.StringTable.IsFeatureEnabled(540)) {
} else {
            data = new byte[12];
            
            data[0] = 46;
            data[1] = 94;
            data[2] = 169;
            data[3] = 82;
            data[4] = 40;
            data[5] = 0;
}
            data[6] = 38;
            data[7] = 0;
            data[8] = 72;
            data[9] = 0;
            data[10] = 41;
            data[11] = 0;
            
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(data);
        }
        public static string GetDismissButtonText3() {
            byte[] data = new byte[4];
            
            data[0] = 200;
            data[1] = 161;
            data[2] = 207;
            data[3] = 251;
            
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(data);
        }
        public static string GetOkButtonText2() {
            byte[] data = new byte[4];
            
            data[0] = 200;
            data[1] = 183;
            data[2] = 182;
            data[3] = 168;
            
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(data);
        }
        public static string GetFormTitle6() {
            byte[] data = default(byte[]);
if (Support.StringTable.IsFeatureEnabled(544)) {
} else {
            data = new byte[12];
            
            data[0] = 22;
            data[1] = 127;
            data[2] = 145;
            data[3] = 143;
            data[4] = 212;
            data[5] = 107;
}
            data[6] = 139;
            data[7] = 79;
            data[8] = 23;
            data[9] = 82;
            data[10] = 104;
            data[11] = 136;
            
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(data);
        }
        
        public void ReleaseResources() {
            Dispose();
        }
    }
}
