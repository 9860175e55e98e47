/*
 * Builds the dialog's controls and supplies all their captions and list entries by decoding byte
 * arrays at run time. InitializeComponent creates the group box, list, label and buttons and
 * attaches their handlers. It then calls the static Get methods below for each Text and list item,
 * and takes control names from Support.StringTable.GetCodePage. Several text builders fill their
 * buffer in two blocks, writing the first block only when a Support.StringTable.IsFeatureEnabled
 * check returns false. They then decode with UTF-32, UTF-8, UTF-7 or an encoding looked up from
 * the table.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using System.Runtime.CompilerServices;
using System.Drawing;
using Microsoft.Win32;

namespace ItemPicker
{
	public partial class SelectionDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Builds nothing unless feature 600 is enabled. Handlers are attached as each control is
		/// created. The group stacks six 110x26 buttons at x=296 every 36 pixels (y 20, 56, 92 up
		/// to 200). The bottom row puts 95-wide buttons at x 137, 238 and 339, leaving 6 pixels
		/// between them. this.CancelButton is the field and base.CancelButton is the form property,
		/// so Escape triggers that button and closes the form with DialogResult.Cancel. Enter
		/// triggers OkButton.
		/// </summary>
		public void InitializeComponent()
		{
			if (Support.StringTable.IsFeatureEnabled(600))
			{
				this.ButtonGroup = new System.Windows.Forms.GroupBox();
				this.Load += new System.EventHandler(this.ForwardClick02);
				this.ItemList = new System.Windows.Forms.ListBox();
				this.ItemList.SelectedIndexChanged += new System.EventHandler(this.RefreshItemStates);
				this.StatusLabel = new System.Windows.Forms.Label();
				this.SixthButton = new System.Windows.Forms.Button();
				this.SixthButton.Click += new System.EventHandler(this.HandlePreviewClick);
				this.FifthButton = new System.Windows.Forms.Button();
				this.FifthButton.Click += new System.EventHandler(this.HandleExportAltClick);
				this.MoveDownButton = new System.Windows.Forms.Button();
				this.MoveDownButton.Click += new System.EventHandler(this.HandleSaveSettings);
				this.MoveUpButton = new System.Windows.Forms.Button();
				this.MoveUpButton.Click += new System.EventHandler(this.HandleGroupClick);
				this.EditButton = new System.Windows.Forms.Button();
				this.EditButton.Click += new System.EventHandler(this.HandleResetClick2);
				this.TopButton = new System.Windows.Forms.Button();
				this.TopButton.Click += new System.EventHandler(this.OnRefreshScalesClick);
				this.SeventhButton = new System.Windows.Forms.Button();
				this.SeventhButton.Click += new System.EventHandler(this.HandleLoadClick2);
				this.CancelButton = new System.Windows.Forms.Button();
				this.CancelButton.Click += new System.EventHandler(this.HandleExtendClick);
				this.OkButton = new System.Windows.Forms.Button();
				this.OkButton.Click += new System.EventHandler(this.HandleOkClick);
				this.ButtonGroup.SuspendLayout();
				base.SuspendLayout();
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
				this.ButtonGroup.Text = SelectionDialog.GetOptionsGroupText();
				this.ItemList.FormattingEnabled = true;
				this.ItemList.ItemHeight = 12;
				System.Windows.Forms.ListBox.ObjectCollection items = this.ItemList.Items;
				object[] items2 = new object[]
				{
					SelectionDialog.GetListItem18(),
					SelectionDialog.GetListItem24(),
					SelectionDialog.GetListItem33(),
					SelectionDialog.GetListItem42(),
					SelectionDialog.GetListItem53(),
					SelectionDialog.GetListItem63(),
					SelectionDialog.GetListItem73(),
					SelectionDialog.GetListItem8(),
					SelectionDialog.GetListItem9(),
					SelectionDialog.GetListItem10(),
					SelectionDialog.GetListItem112(),
					SelectionDialog.GetListItem122(),
					SelectionDialog.GetListItem132(),
					SelectionDialog.GetListItem14(),
					SelectionDialog.GetListItem15(),
					SelectionDialog.GetListItem164(),
					SelectionDialog.GetListItem172()
				};
				items.AddRange(items2);
				this.ItemList.Location = new System.Drawing.Point(8, 20);
				this.ItemList.Name = Support.StringTable.GetCodePage(60);
				this.ItemList.Size = new System.Drawing.Size(270, 208);
				this.ItemList.TabIndex = 0;
				this.StatusLabel.AutoSize = true;
				this.StatusLabel.Location = new System.Drawing.Point(6, 241);
				this.StatusLabel.Name = Support.StringTable.GetCodePage(86);
				this.StatusLabel.Size = new System.Drawing.Size(143, 12);
				this.StatusLabel.TabIndex = 7;
				this.StatusLabel.Text = SelectionDialog.GetStatusLabelText();
				this.SixthButton.Location = new System.Drawing.Point(296, 200);
				this.SixthButton.Name = Support.StringTable.GetCodePage(112);
				this.SixthButton.Size = new System.Drawing.Size(110, 26);
				this.SixthButton.TabIndex = 6;
				this.SixthButton.Text = SelectionDialog.GetBottomButtonText();
				this.SixthButton.UseVisualStyleBackColor = true;
				this.FifthButton.Location = new System.Drawing.Point(296, 164);
				this.FifthButton.Name = Support.StringTable.GetCodePage(138);
				this.FifthButton.Size = new System.Drawing.Size(110, 26);
				this.FifthButton.TabIndex = 5;
				this.FifthButton.Text = SelectionDialog.GetFifthButtonText();
				this.FifthButton.UseVisualStyleBackColor = true;
				this.MoveDownButton.Location = new System.Drawing.Point(296, 128);
				this.MoveDownButton.Name = Support.StringTable.GetCodePage(164);
				this.MoveDownButton.Size = new System.Drawing.Size(110, 26);
				this.MoveDownButton.TabIndex = 4;
				this.MoveDownButton.Text = SelectionDialog.GetFourthButtonText2();
				this.MoveDownButton.UseVisualStyleBackColor = true;
				this.MoveUpButton.Location = new System.Drawing.Point(296, 92);
				this.MoveUpButton.Name = Support.StringTable.GetCodePage(190);
				this.MoveUpButton.Size = new System.Drawing.Size(110, 26);
				this.MoveUpButton.TabIndex = 3;
				this.MoveUpButton.Text = SelectionDialog.GetThirdButtonText5();
				this.MoveUpButton.UseVisualStyleBackColor = true;
				this.EditButton.Location = new System.Drawing.Point(296, 56);
				this.EditButton.Name = Support.StringTable.GetCodePage(216);
				this.EditButton.Size = new System.Drawing.Size(110, 26);
				this.EditButton.TabIndex = 2;
				this.EditButton.Text = SelectionDialog.GetSecondButtonText4();
				this.EditButton.UseVisualStyleBackColor = true;
				this.TopButton.Location = new System.Drawing.Point(296, 20);
				this.TopButton.Name = Support.StringTable.GetCodePage(242);
				this.TopButton.Size = new System.Drawing.Size(110, 26);
				this.TopButton.TabIndex = 1;
				this.TopButton.Text = SelectionDialog.GetTopButtonText3();
				this.TopButton.UseVisualStyleBackColor = true;
				this.SeventhButton.Location = new System.Drawing.Point(339, 301);
				this.SeventhButton.Name = Support.StringTable.GetCodePage(268);
				this.SeventhButton.Size = new System.Drawing.Size(95, 26);
				this.SeventhButton.TabIndex = 3;
				this.SeventhButton.Text = SelectionDialog.GetExtraButtonText();
				this.SeventhButton.UseVisualStyleBackColor = true;
				this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
				this.CancelButton.Location = new System.Drawing.Point(238, 301);
				this.CancelButton.Name = Support.StringTable.GetCodePage(294);
				this.CancelButton.Size = new System.Drawing.Size(95, 26);
				this.CancelButton.TabIndex = 2;
				this.CancelButton.Text = SelectionDialog.GetCancelButtonText7();
				this.CancelButton.UseVisualStyleBackColor = true;
				this.OkButton.Location = new System.Drawing.Point(137, 301);
				this.OkButton.Name = Support.StringTable.GetCodePage(320);
				this.OkButton.Size = new System.Drawing.Size(95, 26);
				this.OkButton.TabIndex = 1;
				this.OkButton.Text = SelectionDialog.GetOkButtonText3();
				this.OkButton.UseVisualStyleBackColor = true;
				base.AcceptButton = this.OkButton;
				base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
				base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				base.CancelButton = this.CancelButton;
				base.ClientSize = new System.Drawing.Size(446, 339);
				base.Controls.Add(this.OkButton);
				base.Controls.Add(this.CancelButton);
				base.Controls.Add(this.SeventhButton);
				base.Controls.Add(this.ButtonGroup);
				base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
				base.MaximizeBox = false;
				base.MinimizeBox = false;
				base.Name = Support.StringTable.GetCodePage(346);
				base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
				this.Text = SelectionDialog.GetDialogTitle();
				this.ButtonGroup.ResumeLayout(false);
				this.ButtonGroup.PerformLayout();
				base.ResumeLayout(false);
			}
		}

		/// <summary>
		/// UTF-32 uses four bytes per character, so the 16-byte buffer holds four characters,
		/// filled as two 8-byte blocks at offsets 0 and 8.
		/// </summary>
		public static string GetOptionsGroupText()
		{
			byte[] array = null;
			// The buffer is allocated and its first block written only when feature 604 is off;
			// the second block goes into that same buffer.
			if (!Support.StringTable.IsFeatureEnabled(604))
			{
				array = new byte[16];
				new byte[] { 212, 107, 0, 0, 139, 79, 0, 0 }.CopyTo(array, 0);
			}
			new byte[] { 23, 82, 0, 0, 104, 136, 0, 0 }.CopyTo(array, 8);
			return Encoding.UTF32.GetString(array);
		}

		public static string GetListItem18()
		{
			// Decodes with whichever encoding table entry 18 selects; GetListItem33, 63, 8,
			// GetFifthButtonText and GetCancelButtonText7 share it.
			Encoding encoding = Encoding.GetEncoding(Support.StringTable.GetCodePage(18));
			byte[] array = new byte[] { 49, 58, 49 };
			return encoding.GetString(array);
		}

		public static string GetListItem24()
		{
			// Twelve UTF-32 bytes give three characters, and the split at offset 6 cuts the middle
			// character in half, so both blocks must be written before decoding.
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(608))
			{
				array = new byte[12];
				new byte[] { 49, 0, 0, 0, 58, 0 }.CopyTo(array, 0);
			}
			new byte[] { 0, 0, 50, 0, 0, 0 }.CopyTo(array, 6);
			return Encoding.UTF32.GetString(array);
		}

		public static string GetListItem33()
		{
			Encoding encoding = Encoding.GetEncoding(Support.StringTable.GetCodePage(18));
			byte[] array = new byte[] { 49, 58, 52 };
			return encoding.GetString(array);
		}

		public static string GetListItem42()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(612))
			{
				array = new byte[12];
				new byte[] { 49, 0, 0, 0, 58, 0 }.CopyTo(array, 0);
			}
			new byte[] { 0, 0, 53, 0, 0, 0 }.CopyTo(array, 6);
			return Encoding.UTF32.GetString(array);
		}

		public static string GetListItem53()
		{
			// These bytes alternate with zeros and are decoded with the encoding from table entry
			// 0, which GetListItem164, GetListItem172 and three button texts also use.
			Encoding encoding = Encoding.GetEncoding(Support.StringTable.GetCodePage(0));
			byte[] array = new byte[] { 49, 0, 58, 0, 56, 0 };
			return encoding.GetString(array);
		}

		public static string GetListItem63()
		{
			Encoding encoding = Encoding.GetEncoding(Support.StringTable.GetCodePage(18));
			byte[] array = new byte[] { 49, 58, 49, 48 };
			return encoding.GetString(array);
		}

		public static string GetListItem73()
		{
			// None of these bytes is 43, the UTF-7 shift character, so each byte decodes directly
			// as one character.
			Encoding utf = Encoding.UTF7;
			byte[] array = new byte[] { 49, 58, 49, 54 };
			return utf.GetString(array);
		}

		public static string GetListItem8()
		{
			Encoding encoding = Encoding.GetEncoding(Support.StringTable.GetCodePage(18));
			byte[] array = new byte[] { 49, 58, 50, 48 };
			return encoding.GetString(array);
		}

		public static string GetListItem9()
		{
			Encoding utf = Encoding.UTF7;
			byte[] array = new byte[] { 49, 58, 51, 48 };
			return utf.GetString(array);
		}

		public static string GetListItem10()
		{
			Encoding utf = Encoding.UTF7;
			byte[] array = new byte[] { 49, 58, 52, 48 };
			return utf.GetString(array);
		}

		public static string GetListItem112()
		{
			Encoding utf = Encoding.UTF7;
			byte[] array = new byte[] { 49, 58, 53, 48 };
			return utf.GetString(array);
		}

		public static string GetListItem122()
		{
			Encoding utf = Encoding.UTF7;
			byte[] array = new byte[] { 49, 58, 49, 48, 48 };
			return utf.GetString(array);
		}

		public static string GetListItem132()
		{
			// Plain UTF-8 with single-byte values, one character per byte.
			Encoding utf = Encoding.UTF8;
			byte[] array = new byte[] { 50, 58, 49 };
			return utf.GetString(array);
		}

		public static string GetListItem14()
		{
			Encoding utf = Encoding.UTF7;
			byte[] array = new byte[] { 52, 58, 49 };
			return utf.GetString(array);
		}

		public static string GetListItem15()
		{
			Encoding utf = Encoding.UTF8;
			byte[] array = new byte[] { 56, 58, 49 };
			return utf.GetString(array);
		}

		public static string GetListItem164()
		{
			Encoding encoding = Encoding.GetEncoding(Support.StringTable.GetCodePage(0));
			byte[] array = new byte[] { 49, 0, 48, 0, 58, 0, 49, 0 };
			return encoding.GetString(array);
		}

		public static string GetListItem172()
		{
			Encoding encoding = Encoding.GetEncoding(Support.StringTable.GetCodePage(0));
			byte[] array = new byte[] { 49, 0, 48, 0, 48, 0, 58, 0, 49, 0 };
			return encoding.GetString(array);
		}

		public static string GetStatusLabelText()
		{
			// The 31-byte buffer is exactly the 16-byte first block plus the 15-byte block copied
			// at offset 16.
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(616))
			{
				array = new byte[31];
				new byte[] { 49, 32, 229, 155, 190, 231, 186, 184, 229, 141, 149, 228, 189, 141, 32, 61 }.CopyTo(array, 0);
			}
			new byte[] { 32, 49, 32, 229, 155, 190, 229, 189, 162, 229, 141, 149, 228, 189, 141 }.CopyTo(array, 16);
			return Encoding.UTF8.GetString(array);
		}

		public static string GetBottomButtonText()
		{
			// Twenty-four UTF-32 bytes make six characters, split into two 12-byte blocks on a
			// character boundary.
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(620))
			{
				array = new byte[24];
				new byte[] { 205, 145, 0, 0, 110, 127, 0, 0, 40, 0, 0, 0 }.CopyTo(array, 0);
			}
			new byte[] { 38, 0, 0, 0, 82, 0, 0, 0, 41, 0, 0, 0 }.CopyTo(array, 12);
			return Encoding.UTF32.GetString(array);
		}

		public static string GetFifthButtonText()
		{
			Encoding encoding = Encoding.GetEncoding(Support.StringTable.GetCodePage(18));
			byte[] array = new byte[] { 201, 190, 179, 253, 40, 38, 68, 41 };
			return encoding.GetString(array);
		}

		public static string GetFourthButtonText2()
		{
			// Twelve bytes split 6 and 6, decoded with the encoding from table entry 0.
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(624))
			{
				array = new byte[12];
				new byte[] { 11, 78, 251, 121, 40, 0 }.CopyTo(array, 0);
			}
			new byte[] { 38, 0, 79, 0, 41, 0 }.CopyTo(array, 6);
			Encoding encoding = Encoding.GetEncoding(Support.StringTable.GetCodePage(0));
			return encoding.GetString(array);
		}

		public static string GetThirdButtonText5()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(628))
			{
				array = new byte[12];
				new byte[] { 10, 78, 251, 121, 40, 0 }.CopyTo(array, 0);
			}
			new byte[] { 38, 0, 85, 0, 41, 0 }.CopyTo(array, 6);
			Encoding encoding = Encoding.GetEncoding(Support.StringTable.GetCodePage(0));
			return encoding.GetString(array);
		}

		public static string GetSecondButtonText4()
		{
			byte[] array = null;
			// Eighteen bytes split at offset 9, an odd position, so the boundary falls inside a
			// byte pair.
			if (!Support.StringTable.IsFeatureEnabled(632))
			{
				array = new byte[18];
				new byte[] { 22, 127, 145, 143, 40, 0, 38, 0, 69 }.CopyTo(array, 0);
			}
			new byte[] { 0, 41, 0, 46, 0, 46, 0, 46, 0 }.CopyTo(array, 9);
			Encoding encoding = Encoding.GetEncoding(Support.StringTable.GetCodePage(0));
			return encoding.GetString(array);
		}

		public static string GetTopButtonText3()
		{
			// In UTF-7 a 43 byte opens a shifted run and a 45 byte closes it; the run opened at
			// offset 9 ends in the second block, so it only decodes once both blocks are present.
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(636))
			{
				array = new byte[19];
				new byte[] { 43, 98, 102, 116, 83, 111, 65, 45, 40, 43 }.CopyTo(array, 0);
			}
			new byte[] { 65, 67, 89, 45, 65, 41, 46, 46, 46 }.CopyTo(array, 10);
			return Encoding.UTF7.GetString(array);
		}

		public static string GetExtraButtonText()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(640))
			{
				array = new byte[16];
				new byte[] { 43, 88, 105, 53, 83, 113, 81, 45 }.CopyTo(array, 0);
			}
			new byte[] { 40, 43, 65, 67, 89, 45, 72, 41 }.CopyTo(array, 8);
			return Encoding.UTF7.GetString(array);
		}

		public static string GetCancelButtonText7()
		{
			// Four bytes decoded with the encoding from table entry 18.
			Encoding encoding = Encoding.GetEncoding(Support.StringTable.GetCodePage(18));
			byte[] array = new byte[] { 200, 161, 207, 251 };
			return encoding.GetString(array);
		}

		public static string GetOkButtonText3()
		{
			// Eight UTF-32 bytes give two characters; this is the only multi-character caption
			// here built without a feature check.
			byte[] array = new byte[] { 110, 120, 0, 0, 154, 91, 0, 0 };
			return Encoding.UTF32.GetString(array);
		}

		public static string GetDialogTitle()
		{
			byte[] array = null;
			// The shifted UTF-7 run starts at offset 0 and its closing 45 is the last byte, so it
			// spans both 9-byte blocks.
			if (!Support.StringTable.IsFeatureEnabled(644))
			{
				array = new byte[18];
				new byte[] { 43, 102, 120, 97, 80, 107, 87, 118, 85 }.CopyTo(array, 0);
			}
			new byte[] { 84, 52, 116, 83, 70, 52, 104, 111, 45 }.CopyTo(array, 9);
			return Encoding.UTF7.GetString(array);
		}
	}
}
