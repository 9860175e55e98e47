/*
 * Builds a fixed-size dialog: a group box holding a 17-entry list box, a status label and six
 * stacked buttons, with three more buttons beneath it. Every caption and list entry comes from a
 * static method that assembles a byte array and decodes it with UTF-8, UTF-32, UTF-7 or an
 * encoding chosen through Support.StringTable.GetCodePage. Control names also come from
 * GetCodePage, each with its own index. The whole layout is built only when IsFeatureEnabled(688)
 * is true, and the three Run methods at the end each forward to one other member.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

namespace ItemPicker
{
    public partial class SelectionDialog : System.Windows.Forms.Form
    {
        #region 窗体初始化
        /// <summary>
        /// Layout is suspended on the group and the form so that adding and sizing controls
        /// triggers one layout pass. The side buttons sit at x=296, stepping 36 pixels down from
        /// y=20 (26 high plus a 10 gap). The bottom buttons sit at y=301, stepping 101 pixels right
        /// from x=137, so ExtraButton ends at 339+95=434, matching the group's right edge of
        /// 12+422. The class's own CancelButton field hides Form.CancelButton, so base.CancelButton
        /// is what binds Escape. OkButton sets no DialogResult, so Enter clicks it without closing
        /// a modal dialog.
        /// </summary>
        public void InitializeComponent()
        {
            if(Support.StringTable.IsFeatureEnabled(688)) {
			ItemGroup = new GroupBox();
			this.Load += new EventHandler(ForwardClick02);
			ItemList = new ListBox();
			ItemList.SelectedIndexChanged += new EventHandler(RefreshItemStates);
			StatusLabel = new Label();
			SixthButton = new Button();
			SixthButton.Click += new EventHandler(HandlePreviewClick);
			FifthButton = new Button();
			FifthButton.Click += new EventHandler(HandleExportAltClick);
			MoveDownButton = new Button();
			MoveDownButton.Click += new EventHandler(HandleSaveSettings);
			MoveUpButton = new Button();
			MoveUpButton.Click += new EventHandler(HandleGroupClick);
			EditButton = new Button();
			EditButton.Click += new EventHandler(HandleResetClick2);
			TopButton = new Button();
			TopButton.Click += new EventHandler(OnRefreshScalesClick);
			ExtraButton = new Button();
			ExtraButton.Click += new EventHandler(HandleLoadClick2);
			CancelButton = new Button();
			CancelButton.Click += new EventHandler(HandleExtendClick);
			OkButton = new Button();
			OkButton.Click += new EventHandler(HandleOkClick);
			ItemGroup.SuspendLayout();
			this.SuspendLayout();
			ItemGroup.Controls.Add(this.ItemList);
			ItemGroup.Controls.Add(this.StatusLabel);
			ItemGroup.Controls.Add(this.SixthButton);
			ItemGroup.Controls.Add(this.FifthButton);
			ItemGroup.Controls.Add(this.MoveDownButton);
			ItemGroup.Controls.Add(this.MoveUpButton);
			ItemGroup.Controls.Add(this.EditButton);
			ItemGroup.Controls.Add(this.TopButton);
			ItemGroup.Location = new System.Drawing.Point(12, 12);
			ItemGroup.Name = Support.StringTable.GetCodePage(34);
			ItemGroup.Size = new System.Drawing.Size(422, 280);
			ItemGroup.TabIndex = 0;
			ItemGroup.TabStop = false;
			ItemGroup.Text = GetGroupTitle2();
			ItemList.FormattingEnabled = true;
			ItemList.ItemHeight = 12;
			ItemList.Items.AddRange((new object[]{
GetListItemText01(),
GetListItemText02(),
GetListItemText03(),
GetListItemText04(),
GetListItemText05(),
GetListItemText06(),
GetListItemText07(),
GetListItemText08(),
GetListItemText09(),
GetListItemText10(),
GetListItemText112(),
GetListItemText12(),
GetListItemText13(),
GetListItemText14(),
GetListItemText15(),
GetListItemText163(),
GetListItemText17()}));
			ItemList.Location = new System.Drawing.Point(8, 20);
			ItemList.Name = Support.StringTable.GetCodePage(60);
			ItemList.Size = new System.Drawing.Size(270, 208);
			ItemList.TabIndex = 0;
			StatusLabel.AutoSize = true;
			StatusLabel.Location = new System.Drawing.Point(6, 241);
			StatusLabel.Name = Support.StringTable.GetCodePage(86);
			StatusLabel.Size = new System.Drawing.Size(143, 12);
			StatusLabel.TabIndex = 7;
			StatusLabel.Text = GetHintText3();
			SixthButton.Location = new System.Drawing.Point(296, 200);
			SixthButton.Name = Support.StringTable.GetCodePage(112);
			SixthButton.Size = new System.Drawing.Size(110, 26);
			SixthButton.TabIndex = 6;
			SixthButton.Text = GetSixthButtonText2();
			SixthButton.UseVisualStyleBackColor = true;
			FifthButton.Location = new System.Drawing.Point(296, 164);
			FifthButton.Name = Support.StringTable.GetCodePage(138);
			FifthButton.Size = new System.Drawing.Size(110, 26);
			FifthButton.TabIndex = 5;
			FifthButton.Text = GetFifthButtonText5();
			FifthButton.UseVisualStyleBackColor = true;
			MoveDownButton.Location = new System.Drawing.Point(296, 128);
			MoveDownButton.Name = Support.StringTable.GetCodePage(164);
			MoveDownButton.Size = new System.Drawing.Size(110, 26);
			MoveDownButton.TabIndex = 4;
			MoveDownButton.Text = GetFourthButtonText();
			MoveDownButton.UseVisualStyleBackColor = true;
			MoveUpButton.Location = new System.Drawing.Point(296, 92);
			MoveUpButton.Name = Support.StringTable.GetCodePage(190);
			MoveUpButton.Size = new System.Drawing.Size(110, 26);
			MoveUpButton.TabIndex = 3;
			MoveUpButton.Text = GetThirdButtonText();
			MoveUpButton.UseVisualStyleBackColor = true;
			EditButton.Location = new System.Drawing.Point(296, 56);
			EditButton.Name = Support.StringTable.GetCodePage(216);
			EditButton.Size = new System.Drawing.Size(110, 26);
			EditButton.TabIndex = 2;
			EditButton.Text = GetSecondButtonText2();
			EditButton.UseVisualStyleBackColor = true;
			TopButton.Location = new System.Drawing.Point(296, 20);
			TopButton.Name = Support.StringTable.GetCodePage(242);
			TopButton.Size = new System.Drawing.Size(110, 26);
			TopButton.TabIndex = 1;
			TopButton.Text = GetTopButtonText();
			TopButton.UseVisualStyleBackColor = true;
			ExtraButton.Location = new System.Drawing.Point(339, 301);
			ExtraButton.Name = Support.StringTable.GetCodePage(268);
			ExtraButton.Size = new System.Drawing.Size(95, 26);
			ExtraButton.TabIndex = 3;
			ExtraButton.Text = GetExtraButtonText5();
			ExtraButton.UseVisualStyleBackColor = true;
			CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			CancelButton.Location = new System.Drawing.Point(238, 301);
			CancelButton.Name = Support.StringTable.GetCodePage(294);
			CancelButton.Size = new System.Drawing.Size(95, 26);
			CancelButton.TabIndex = 2;
			CancelButton.Text = GetCancelButtonText6();
			CancelButton.UseVisualStyleBackColor = true;
			OkButton.Location = new System.Drawing.Point(137, 301);
			OkButton.Name = Support.StringTable.GetCodePage(320);
			OkButton.Size = new System.Drawing.Size(95, 26);
			OkButton.TabIndex = 1;
			OkButton.Text = GetOkButtonText9();
			OkButton.UseVisualStyleBackColor = true;
			this.AcceptButton = this.OkButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = this.CancelButton;
			this.ClientSize = new System.Drawing.Size(446, 339);
			this.Controls.Add(this.OkButton);
			this.Controls.Add(this.CancelButton);
			this.Controls.Add(this.ExtraButton);
			this.Controls.Add(this.ItemGroup);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = Support.StringTable.GetCodePage(346);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = GetFormTitle7();
			ItemGroup.ResumeLayout(false);
			ItemGroup.PerformLayout();
			this.ResumeLayout(false);
			}
		}
		#endregion
		
		/// <summary>
		/// Each decoder follows the same pattern: build or allocate a byte array, fill the
		/// remaining bytes by index, then decode the whole array with one fixed encoding.
		/// </summary>
		public static string GetGroupTitle2()
		{
			byte[] output = null;
		// The indexed writes below need the array from the else branch; output is non-null only
		// when IsFeatureEnabled(692) returns false.
		if(Support.StringTable.IsFeatureEnabled(692)) {
		} else {
		output = new byte[] { 0xD4, 0x6B, 0x0, 0x0, 0x8B, 0x4F, 0x0, 0x0 };
		// Array.Resize keeps the first 8 bytes and zero-fills the new tail. That gives 16 bytes,
		// which UTF-32 reads as exactly 4 characters.
		Array.Resize(ref output, 16);
		}
		output[8] = 0x17;
		output[9] = 0x52;
		output[10] = 0x0;
		output[11] = 0x0;
		output[12] = 0x68;
		output[13] = 0x88;
		output[14] = 0x0;
		output[15] = 0x0;
		// Encoding.UTF32 is little-endian with 4 bytes per character, so every fourth byte starts
		// a new code point.
		return System.Text.Encoding.UTF32.GetString(output);
		}

		public static string GetListItemText01()
		{
			byte[] output = { 0x31, 0x3A, 0x31 };
		// UTF-8 maps each byte below 0x80 to one character, so these 3 bytes give a 3-character
		// string.
		return System.Text.Encoding.UTF8.GetString(output);
		}

		public static string GetListItemText02()
		{
			byte[] output = { 0x31, 0x0, 0x3A, 0x0, 0x32, 0x0 };
		// The encoding is whatever GetCodePage(0) names. The other methods that pass index 0 rely
		// on the same encoding, and their byte counts here are all even.
		return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(output);
		}

		public static string GetListItemText03()
		{
			byte[] output = null;
		if(Support.StringTable.IsFeatureEnabled(696)) {
		} else {
		output = new byte[] { 0x31, 0x0, 0x0, 0x0, 0x3A, 0x0 };
		Array.Resize(ref output, 12);
		}
		// These two bytes are already zero after the resize, and the writes keep them that way.
		// The 12 bytes decode as 3 UTF-32 characters.
		output[6] = 0x00;
		output[7] = 0x00;
		output[8] = 0x34;
		output[9] = 0x0;
		output[10] = 0x0;
		output[11] = 0x0;
		return System.Text.Encoding.UTF32.GetString(output);
		}

		public static string GetListItemText04()
		{
			byte[] output = { 0x31, 0x3A, 0x35 };
		return System.Text.Encoding.UTF8.GetString(output);
		}

		public static string GetListItemText05()
		{
			byte[] output = null;
		if(Support.StringTable.IsFeatureEnabled(700)) {
		} else {
		output = new byte[] { 0x31, 0x0, 0x0, 0x0, 0x3A, 0x0 };
		Array.Resize(ref output, 12);
		}
		output[6] = 0x00;
		output[7] = 0x00;
		output[8] = 0x38;
		output[9] = 0x0;
		output[10] = 0x0;
		output[11] = 0x0;
		return System.Text.Encoding.UTF32.GetString(output);
		}

		public static string GetListItemText06()
		{
			byte[] output = { 0x31, 0x0, 0x3A, 0x0, 0x31, 0x0, 0x30, 0x0 };
		return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(output);
		}

		public static string GetListItemText07()
		{
			byte[] output = { 0x31, 0x3A, 0x31, 0x36 };
		return System.Text.Encoding.UTF8.GetString(output);
		}

		public static string GetListItemText08()
		{
			byte[] output = { 0x31, 0x3A, 0x32, 0x30 };
		// This entry is decoded with the encoding named by index 18, not index 0, so the two
		// groups of methods depend on different StringTable entries.
		return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(output);
		}

		public static string GetListItemText09()
		{
			byte[] output = null;
		if(Support.StringTable.IsFeatureEnabled(704)) {
		} else {
		output = new byte[] { 0x31, 0x0, 0x0, 0x0, 0x3A, 0x0, 0x0, 0x0 };
		// The array grows from 8 to 16 bytes. The first two characters come from the initializer
		// and the last two from the writes below.
		Array.Resize(ref output, 16);
		}
		output[8] = 0x33;
		output[9] = 0x0;
		output[10] = 0x0;
		output[11] = 0x0;
		output[12] = 0x30;
		output[13] = 0x0;
		output[14] = 0x0;
		output[15] = 0x0;
		return System.Text.Encoding.UTF32.GetString(output);
		}

		public static string GetListItemText10()
		{
			byte[] output = { 0x31, 0x0, 0x3A, 0x0, 0x34, 0x0, 0x30, 0x0 };
		return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(output);
		}

		public static string GetListItemText112()
		{
			byte[] output = { 0x31, 0x3A, 0x35, 0x30 };
		return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(output);
		}

		public static string GetListItemText12()
		{
			byte[] output = { 0x31, 0x3A, 0x31, 0x30, 0x30 };
		return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(output);
		}

		public static string GetListItemText13()
		{
			byte[] output = { 0x32, 0x0, 0x3A, 0x0, 0x31, 0x0 };
		return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(output);
		}

		public static string GetListItemText14()
		{
			byte[] output = { 0x34, 0x3A, 0x31 };
		return System.Text.Encoding.UTF8.GetString(output);
		}

		public static string GetListItemText15()
		{
			byte[] output = { 0x38, 0x0, 0x3A, 0x0, 0x31, 0x0 };
		return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(output);
		}

		public static string GetListItemText163()
		{
			byte[] output = { 0x31, 0x30, 0x3A, 0x31 };
		return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(output);
		}

		public static string GetListItemText17()
		{
			byte[] output = { 0x31, 0x30, 0x30, 0x3A, 0x31 };
		// Encoding.UTF7 decodes plain printable bytes directly unless a '+' starts a shifted run.
		return System.Text.Encoding.UTF7.GetString(output);
		}

		public static string GetHintText3()
		{
			byte[] output = null;
		if(Support.StringTable.IsFeatureEnabled(708)) {
		} else {
		output = new byte[] { 0x31, 0x0, 0x20, 0x0, 0xFE, 0x56, 0xB8, 0x7E, 0x55, 0x53, 0x4D, 0x4F, 0x20, 0x0, 0x3D };
		// The array grows from 15 to 30 bytes. Byte 14 comes from the initializer and byte 15 is
		// written below, so their pair spans the boundary between initializer and writes.
		Array.Resize(ref output, 30);
		}
		output[15] = 0x00;
		output[16] = 0x20;
		output[17] = 0x0;
		output[18] = 0x31;
		output[19] = 0x0;
		output[20] = 0x20;
		output[21] = 0x0;
		output[22] = 0xFE;
		output[23] = 0x56;
		output[24] = 0x62;
		output[25] = 0x5F;
		output[26] = 0x55;
		output[27] = 0x53;
		output[28] = 0x4D;
		output[29] = 0x4F;
		return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(output);
		}

		public static string GetSixthButtonText2()
		{
			byte[] output = { 0xE9, 0x87, 0x8D, 0xE7, 0xBD, 0xAE, 0x28, 0x26, 0x52, 0x29 };
		return System.Text.Encoding.UTF8.GetString(output);
		}

		public static string GetFifthButtonText5()
		{
			byte[] output = null;
		if(Support.StringTable.IsFeatureEnabled(712)) {
		} else {
		output = new byte[] { 0x20, 0x52, 0x64, 0x96, 0x28, 0x0 };
		// The array grows from 6 to 12 bytes, and indices 6 to 11 are filled below.
		Array.Resize(ref output, 12);
		}
		output[6] = 0x26;
		output[7] = 0x0;
		output[8] = 0x44;
		output[9] = 0x0;
		output[10] = 0x29;
		output[11] = 0x0;
		return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(output);
		}

		public static string GetFourthButtonText()
		{
			byte[] output = { 0xE4, 0xB8, 0x8B, 0xE7, 0xA7, 0xBB, 0x28, 0x26, 0x4F, 0x29 };
		return System.Text.Encoding.UTF8.GetString(output);
		}

		public static string GetThirdButtonText()
		{
			byte[] output = null;
		if(Support.StringTable.IsFeatureEnabled(716)) {
		} else {
		output = new byte[] { 0x2B, 0x54, 0x67, 0x70, 0x35, 0x2B, 0x77, 0x2D };
		Array.Resize(ref output, 16);
		}
		output[8] = 0x28;
		output[9] = 0x2B;
		output[10] = 0x41;
		output[11] = 0x43;
		output[12] = 0x59;
		output[13] = 0x2D;
		output[14] = 0x55;
		output[15] = 0x29;
		// In UTF-7, each '+' ... '-' run is base64-encoded UTF-16, so the byte count does not
		// equal the character count here.
		return System.Text.Encoding.UTF7.GetString(output);
		}

		public static string GetSecondButtonText2()
		{
			byte[] output = null;
		if(Support.StringTable.IsFeatureEnabled(720)) {
		} else {
		output = new byte[] { 0x16, 0x7F, 0x0, 0x0, 0x91, 0x8F, 0x0, 0x0, 0x28, 0x0, 0x0, 0x0, 0x26, 0x0, 0x0, 0x0, 0x45, 0x0 };
		// The array grows from 18 to 36 bytes, or 9 UTF-32 characters. Bytes 18 and 19 finish the
		// fifth character, begun in the initializer.
		Array.Resize(ref output, 36);
		}
		output[18] = 0x00;
		output[19] = 0x00;
		output[20] = 0x29;
		output[21] = 0x0;
		output[22] = 0x0;
		output[23] = 0x0;
		output[24] = 0x2E;
		output[25] = 0x0;
		output[26] = 0x0;
		output[27] = 0x0;
		output[28] = 0x2E;
		output[29] = 0x0;
		output[30] = 0x0;
		output[31] = 0x0;
		output[32] = 0x2E;
		output[33] = 0x0;
		output[34] = 0x0;
		output[35] = 0x0;
		return System.Text.Encoding.UTF32.GetString(output);
		}

		public static string GetTopButtonText()
		{
			byte[] output = null;
		if(Support.StringTable.IsFeatureEnabled(724)) {
		} else {
		output = new byte[] { 0x2B, 0x62, 0x66, 0x74, 0x53, 0x6F, 0x41, 0x2D, 0x28, 0x2B };
		// The array grows from 10 to 19 bytes. Index 9 ('+') opens a shifted run that the bytes
		// written below complete and close with '-'.
		Array.Resize(ref output, 19);
		}
		output[10] = 0x41;
		output[11] = 0x43;
		output[12] = 0x59;
		output[13] = 0x2D;
		output[14] = 0x41;
		output[15] = 0x29;
		output[16] = 0x2E;
		output[17] = 0x2E;
		output[18] = 0x2E;
		return System.Text.Encoding.UTF7.GetString(output);
		}

		public static string GetExtraButtonText5()
		{
			byte[] output = null;
		if(Support.StringTable.IsFeatureEnabled(728)) {
		} else {
		output = new byte[] { 0x2B, 0x58, 0x69, 0x35, 0x53, 0x71, 0x51, 0x2D };
		Array.Resize(ref output, 16);
		}
		output[8] = 0x28;
		output[9] = 0x2B;
		output[10] = 0x41;
		output[11] = 0x43;
		output[12] = 0x59;
		output[13] = 0x2D;
		output[14] = 0x48;
		output[15] = 0x29;
		return System.Text.Encoding.UTF7.GetString(output);
		}

		public static string GetCancelButtonText6()
		{
			byte[] output = { 0xC8, 0xA1, 0xCF, 0xFB };
		// These 4 bytes are decoded by the encoding that GetCodePage(18) names, so the result
		// depends entirely on that entry.
		return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(output);
		}

		public static string GetOkButtonText9()
		{
			byte[] output = { 0x6E, 0x78, 0x0, 0x0, 0x9A, 0x5B, 0x0, 0x0 };
		return System.Text.Encoding.UTF32.GetString(output);
		}

		public static string GetFormTitle7()
		{
			byte[] output = null;
		if(Support.StringTable.IsFeatureEnabled(732)) {
		} else {
		output = new byte[] { 0xB1, 0xE0, 0xBC, 0xAD, 0xB1, 0xC8 };
		// The array grows from 6 to 12 bytes. Every byte written below is at or above 0x80, so
		// none of them decodes as plain ASCII.
		Array.Resize(ref output, 12);
		}
		output[6] = 0xC0;
		output[7] = 0xFD;
		output[8] = 0xC1;
		output[9] = 0xD0;
		output[10] = 0xB1;
		output[11] = 0xED;
		return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(output);
		}

		/// <summary>
		/// Each of these three methods only forwards to one other member of the class and adds no
		/// logic of its own.
		/// </summary>
		public void RunFirstAction2() { RelayStepFour(); }
		public void RunSecondAction2() { InvokeStepFive(); }
		public void RunThirdAction2() { InvokeFirstHandler(); }
	}
}
