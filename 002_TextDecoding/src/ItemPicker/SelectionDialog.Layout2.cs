using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Support;

namespace ItemPicker
{
	public partial class SelectionDialog : Form
	{
		/// <summary>
		/// Builds the whole dialog only when StringTable.IsFeatureEnabled(456) is true; otherwise
		/// no control is created and every control field keeps its previous value.
		/// </summary>
		public void InitializeComponent2()
		{
			if (StringTable.IsFeatureEnabled(456))
			{
				MainGroupBox = new GroupBox();
				// Handlers are attached as each control is created, before any property is set, so
				// they are wired before the form is first shown.
				Load += new EventHandler(ForwardClick02);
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
				AuxiliaryButton = new Button();
				AuxiliaryButton.Click += new EventHandler(HandleLoadClick2);
				CancelButton = new Button();
				CancelButton.Click += new EventHandler(HandleExtendClick);
				OkButton = new Button();
				OkButton.Click += new EventHandler(HandleOkClick);
				
				// Layout is suspended on the group box and the form while children are added and
				// sized, so layout runs once at the end rather than after every change.
				MainGroupBox.SuspendLayout();
				SuspendLayout();
				// Only the list, the status label and the six side buttons live inside the group
				// box; OK, Cancel and the auxiliary button are added straight to the form further
				// down.
				MainGroupBox.Controls.Add(ItemList);
				MainGroupBox.Controls.Add(StatusLabel);
				MainGroupBox.Controls.Add(SixthButton);
				MainGroupBox.Controls.Add(FifthButton);
				MainGroupBox.Controls.Add(MoveDownButton);
				MainGroupBox.Controls.Add(MoveUpButton);
				MainGroupBox.Controls.Add(EditButton);
				MainGroupBox.Controls.Add(TopButton);
				MainGroupBox.Location = new Point(12, 12);
				MainGroupBox.Name = StringTable.GetCodePage(34);
				MainGroupBox.Size = new Size(422, 280);
				MainGroupBox.TabIndex = 0;
				MainGroupBox.TabStop = false;
				MainGroupBox.Text = GetGroupTitle();
				ItemList.FormattingEnabled = true;
				ItemList.ItemHeight = 12;
				// The order of this array is the order of the list rows, so any code that reads
				// ItemList by index depends on it.
				ItemList.Items.AddRange(new object[]
				{
					GetListItem0(),
					GetListItem19(),
					GetListItem22(),
					GetListItem34(),
					GetListItem43(),
					GetListItem52(),
					GetListItem61(),
					GetListItem7(),
					GetListItem82(),
					GetListItem92(),
					GetListItem103(),
					GetListItem113(),
					GetListItem123(),
					GetListItem133(),
					GetListItem142(),
					GetListItem15(),
					GetListItem163()
				});
				// The side buttons share x = 296 and step 36 px downward from y = 20 (26 px height
				// plus a 10 px gap). The list's 208 px height ends at y = 228, level with
				// SixthButton's bottom (200 + 26 = 226).
				ItemList.Location = new Point(8, 20);
				ItemList.Name = StringTable.GetCodePage(60);
				ItemList.Size = new Size(270, 208);
				// Tab order inside the group box runs list (0), then the side buttons from top (1)
				// to bottom (6), then the label (7).
				ItemList.TabIndex = 0;
				StatusLabel.AutoSize = true;
				StatusLabel.Location = new Point(6, 241);
				StatusLabel.Name = StringTable.GetCodePage(86);
				StatusLabel.Size = new Size(143, 12);
				StatusLabel.TabIndex = 7;
				StatusLabel.Text = GetStatusText();
				SixthButton.Location = new Point(296, 200);
				SixthButton.Name = StringTable.GetCodePage(112);
				SixthButton.Size = new Size(110, 26);
				SixthButton.TabIndex = 6;
				SixthButton.Text = GetFifthButtonText2();
				SixthButton.UseVisualStyleBackColor = true;
				FifthButton.Location = new Point(296, 164);
				FifthButton.Name = StringTable.GetCodePage(138);
				FifthButton.Size = new Size(110, 26);
				FifthButton.TabIndex = 5;
				FifthButton.Text = GetFourthButtonText4();
				FifthButton.UseVisualStyleBackColor = true;
				MoveDownButton.Location = new Point(296, 128);
				MoveDownButton.Name = StringTable.GetCodePage(164);
				MoveDownButton.Size = new Size(110, 26);
				MoveDownButton.TabIndex = 4;
				MoveDownButton.Text = GetThirdButtonText4();
				MoveDownButton.UseVisualStyleBackColor = true;
				MoveUpButton.Location = new Point(296, 92);
				MoveUpButton.Name = StringTable.GetCodePage(190);
				MoveUpButton.Size = new Size(110, 26);
				MoveUpButton.TabIndex = 3;
				MoveUpButton.Text = GetSecondButtonText3();
				MoveUpButton.UseVisualStyleBackColor = true;
				EditButton.Location = new Point(296, 56);
				EditButton.Name = StringTable.GetCodePage(216);
				EditButton.Size = new Size(110, 26);
				EditButton.TabIndex = 2;
				EditButton.Text = GetSixthButtonText4();
				EditButton.UseVisualStyleBackColor = true;
				TopButton.Location = new Point(296, 20);
				TopButton.Name = StringTable.GetCodePage(242);
				TopButton.Size = new Size(110, 26);
				TopButton.TabIndex = 1;
				TopButton.Text = GetFirstButtonText3();
				TopButton.UseVisualStyleBackColor = true;
				AuxiliaryButton.Location = new Point(339, 301);
				AuxiliaryButton.Name = StringTable.GetCodePage(268);
				AuxiliaryButton.Size = new Size(95, 26);
				AuxiliaryButton.TabIndex = 3;
				AuxiliaryButton.Text = GetAuxiliaryButtonText();
				AuxiliaryButton.UseVisualStyleBackColor = true;
				// Setting DialogResult.Cancel lets this button close a modal dialog with Cancel
				// without further code; OkButton sets none, so closing on OK is left to its Click
				// handler.
				CancelButton.DialogResult = DialogResult.Cancel;
				CancelButton.Location = new Point(238, 301);
				CancelButton.Name = StringTable.GetCodePage(294);
				CancelButton.Size = new Size(95, 26);
				CancelButton.TabIndex = 2;
				CancelButton.Text = GetCancelButtonText8();
				CancelButton.UseVisualStyleBackColor = true;
				// The bottom row is laid out right to left at 101 px steps (339, 238, 137), each
				// 95 px wide, all at y = 301 below the group box (12 + 280 = 292).
				OkButton.Location = new Point(137, 301);
				OkButton.Name = StringTable.GetCodePage(320);
				OkButton.Size = new Size(95, 26);
				OkButton.TabIndex = 1;
				OkButton.Text = GetOkButtonText();
				OkButton.UseVisualStyleBackColor = true;
				// Enter triggers OkButton; Escape triggers the button assigned to
				// base.CancelButton below.
				AcceptButton = OkButton;
				// Sizes above assume a 6 x 12 font unit; with AutoScaleMode.Font every size and
				// location is scaled when the real font differs.
				AutoScaleDimensions = new SizeF(6f, 12f);
				AutoScaleMode = AutoScaleMode.Font;
				// base is named because this class declares its own CancelButton field, which
				// hides the Form property of the same name.
				base.CancelButton = CancelButton;
				ClientSize = new Size(446, 339);
				Controls.Add(OkButton);
				Controls.Add(CancelButton);
				Controls.Add(AuxiliaryButton);
				Controls.Add(MainGroupBox);
				FormBorderStyle = FormBorderStyle.FixedSingle;
				MaximizeBox = false;
				MinimizeBox = false;
				Name = StringTable.GetCodePage(346);
				StartPosition = FormStartPosition.CenterParent;
				Text = GetFormTitle5();
				// Resume in reverse order of suspension: the group box first, then the form, so
				// the form lays out children that already have their final sizes.
				MainGroupBox.ResumeLayout(false);
				MainGroupBox.PerformLayout();
				ResumeLayout(false);
			}
		}

		/// <summary>
		/// Builds the group caption from 16 bytes of UTF-32 (4 bytes per character, so 4
		/// characters); the first 8 bytes are filled only when feature 460 is off.
		/// </summary>
		public static string GetGroupTitle()
		{
			byte[] array = null;
			if (StringTable.IsFeatureEnabled(460))
			{
			}
			else
			{
				array = new byte[16];
				array[0] = 212;
				array[1] = 107;
				array[2] = 0;
				array[3] = 0;
				array[4] = 139;
				array[5] = 79;
				array[6] = 0;
				array[7] = 0;
			}
			array[8] = 23;
			array[9] = 82;
			array[10] = 0;
			array[11] = 0;
			array[12] = 104;
			array[13] = 136;
			array[14] = 0;
			array[15] = 0;
			return Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// The list-item helpers each turn a small byte array into one row's text. The byte width
		/// per character depends on the encoding: 1 for UTF-8 and UTF-7, 4 for UTF-32, and whatever
		/// StringTable.GetCodePage returns for the others.
		/// </summary>
		public static string GetListItem0()
		{
			byte[] array = new byte[]
			{
				49,
				0,
				58,
				0,
				49,
				0
			};
			// The encoding comes from StringTable.GetCodePage(0); the bytes alternate value and
			// zero, so they decode as intended only under a two-byte encoding.
			return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(array);
		}

		public static string GetListItem19()
		{
			byte[] bytes = new byte[]
			{
				49,
				58,
				50
			};
			return Encoding.UTF8.GetString(bytes);
		}

		public static string GetListItem22()
		{
			byte[] bytes = new byte[]
			{
				49,
				58,
				52
			};
			// Plain ASCII digits and ':' decode identically under UTF-7 and UTF-8.
			return Encoding.UTF7.GetString(bytes);
		}

		public static string GetListItem34()
		{
			byte[] bytes = new byte[]
			{
				49,
				58,
				53
			};
			return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
		}

		/// <summary>
		/// 12 bytes of UTF-32 give 3 characters; bytes 0-5 are set only when feature 464 is off.
		/// </summary>
		public static string GetListItem43()
		{
			byte[] array = null;
			if (StringTable.IsFeatureEnabled(464))
			{
			}
			else
			{
				array = new byte[12];
				array[0] = 49;
				array[1] = 0;
				array[2] = 0;
				array[3] = 0;
				array[4] = 58;
				array[5] = 0;
			}
			array[6] = 0;
			array[7] = 0;
			array[8] = 56;
			array[9] = 0;
			array[10] = 0;
			array[11] = 0;
			return Encoding.UTF32.GetString(array);
		}

		public static string GetListItem52()
		{
			byte[] bytes = new byte[]
			{
				49,
				0,
				58,
				0,
				49,
				0,
				48,
				0
			};
			return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
		}

		public static string GetListItem61()
		{
			byte[] bytes = new byte[]
			{
				49,
				58,
				49,
				54
			};
			return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
		}

		public static string GetListItem7()
		{
			byte[] bytes = new byte[]
			{
				49,
				58,
				50,
				48
			};
			return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
		}

		public static string GetListItem82()
		{
			byte[] bytes = new byte[]
			{
				49,
				0,
				58,
				0,
				51,
				0,
				48,
				0
			};
			return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
		}

		public static string GetListItem92()
		{
			byte[] bytes = new byte[]
			{
				49,
				0,
				58,
				0,
				52,
				0,
				48,
				0
			};
			return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
		}

		public static string GetListItem103()
		{
			byte[] bytes = new byte[]
			{
				49,
				58,
				53,
				48
			};
			return Encoding.UTF8.GetString(bytes);
		}

		public static string GetListItem113()
		{
			byte[] bytes = new byte[]
			{
				49,
				58,
				49,
				48,
				48
			};
			return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
		}

		public static string GetListItem123()
		{
			byte[] bytes = new byte[]
			{
				50,
				58,
				49
			};
			return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
		}

		public static string GetListItem133()
		{
			byte[] bytes = new byte[]
			{
				52,
				0,
				58,
				0,
				49,
				0
			};
			return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
		}

		public static string GetListItem142()
		{
			byte[] bytes = new byte[]
			{
				56,
				58,
				49
			};
			return Encoding.UTF7.GetString(bytes);
		}

		/// <summary>
		/// 16 bytes of UTF-32 give 4 characters; the first character comes from bytes 0-7, which
		/// are set only when feature 468 is off.
		/// </summary>
		public static string GetListItem15()
		{
			byte[] array = null;
			if (StringTable.IsFeatureEnabled(468))
			{
			}
			else
			{
				array = new byte[16];
				array[0] = 49;
				array[1] = 0;
				array[2] = 0;
				array[3] = 0;
				array[4] = 48;
				array[5] = 0;
				array[6] = 0;
				array[7] = 0;
			}
			array[8] = 58;
			array[9] = 0;
			array[10] = 0;
			array[11] = 0;
			array[12] = 49;
			array[13] = 0;
			array[14] = 0;
			array[15] = 0;
			return Encoding.UTF32.GetString(array);
		}

		public static string GetListItem163()
		{
			byte[] bytes = new byte[]
			{
				49,
				48,
				48,
				58,
				49
			};
			return Encoding.UTF7.GetString(bytes);
		}

		/// <summary>
		/// 60 bytes of UTF-32 give 15 characters; bytes 0-29 are set only when feature 472 is off,
		/// the rest always.
		/// </summary>
		public static string GetStatusText()
		{
			byte[] array = null;
			if (StringTable.IsFeatureEnabled(472))
			{
			}
			else
			{
				array = new byte[60];
				array[0] = 49;
				array[1] = 0;
				array[2] = 0;
				array[3] = 0;
				array[4] = 32;
				array[5] = 0;
				array[6] = 0;
				array[7] = 0;
				array[8] = 254;
				array[9] = 86;
				array[10] = 0;
				array[11] = 0;
				array[12] = 184;
				array[13] = 126;
				array[14] = 0;
				array[15] = 0;
				array[16] = 85;
				array[17] = 83;
				array[18] = 0;
				array[19] = 0;
				array[20] = 77;
				array[21] = 79;
				array[22] = 0;
				array[23] = 0;
				array[24] = 32;
				array[25] = 0;
				array[26] = 0;
				array[27] = 0;
				array[28] = 61;
				array[29] = 0;
			}
			array[30] = 0;
			array[31] = 0;
			array[32] = 32;
			array[33] = 0;
			array[34] = 0;
			array[35] = 0;
			array[36] = 49;
			array[37] = 0;
			array[38] = 0;
			array[39] = 0;
			array[40] = 32;
			array[41] = 0;
			array[42] = 0;
			array[43] = 0;
			array[44] = 254;
			array[45] = 86;
			array[46] = 0;
			array[47] = 0;
			array[48] = 98;
			array[49] = 95;
			array[50] = 0;
			array[51] = 0;
			array[52] = 85;
			array[53] = 83;
			array[54] = 0;
			array[55] = 0;
			array[56] = 77;
			array[57] = 79;
			array[58] = 0;
			array[59] = 0;
			return Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// The button captions share a pattern: a fixed tail holding '(', '&amp;', a letter and
		/// ')', which gives the button a keyboard mnemonic, and a lead part set only when the
		/// feature check is off.
		/// </summary>
		public static string GetFifthButtonText2()
		{
			byte[] array = null;
			if (StringTable.IsFeatureEnabled(476))
			{
			}
			else
			{
				array = new byte[12];
				array[0] = 205;
				array[1] = 145;
				array[2] = 110;
				array[3] = 127;
				array[4] = 40;
				array[5] = 0;
			}
			array[6] = 38;
			array[7] = 0;
			array[8] = 82;
			array[9] = 0;
			array[10] = 41;
			array[11] = 0;
			return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(array);
		}

		public static string GetFourthButtonText4()
		{
			byte[] array = null;
			if (StringTable.IsFeatureEnabled(480))
			{
			}
			else
			{
				array = new byte[12];
				array[0] = 32;
				array[1] = 82;
				array[2] = 100;
				array[3] = 150;
				array[4] = 40;
				array[5] = 0;
			}
			array[6] = 38;
			array[7] = 0;
			array[8] = 68;
			array[9] = 0;
			array[10] = 41;
			array[11] = 0;
			return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(array);
		}

		public static string GetThirdButtonText4()
		{
			byte[] array = null;
			if (StringTable.IsFeatureEnabled(484))
			{
			}
			else
			{
				array = new byte[24];
				array[0] = 11;
				array[1] = 78;
				array[2] = 0;
				array[3] = 0;
				array[4] = 251;
				array[5] = 121;
				array[6] = 0;
				array[7] = 0;
				array[8] = 40;
				array[9] = 0;
				array[10] = 0;
				array[11] = 0;
			}
			array[12] = 38;
			array[13] = 0;
			array[14] = 0;
			array[15] = 0;
			array[16] = 79;
			array[17] = 0;
			array[18] = 0;
			array[19] = 0;
			array[20] = 41;
			array[21] = 0;
			array[22] = 0;
			array[23] = 0;
			return Encoding.UTF32.GetString(array);
		}

		public static string GetSecondButtonText3()
		{
			byte[] bytes = new byte[]
			{
				201,
				207,
				210,
				198,
				40,
				38,
				85,
				41
			};
			return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
		}

		public static string GetSixthButtonText4()
		{
			byte[] array = null;
			if (StringTable.IsFeatureEnabled(488))
			{
			}
			else
			{
				// 19 bytes decoded as UTF-7, so the character count depends on the '+'...'-'
				// shifted runs rather than on the byte count.
				array = new byte[19];
				array[0] = 43;
				array[1] = 102;
				array[2] = 120;
				array[3] = 97;
				array[4] = 80;
				array[5] = 107;
				array[6] = 81;
				array[7] = 45;
				array[8] = 40;
				array[9] = 43;
			}
			array[10] = 65;
			array[11] = 67;
			array[12] = 89;
			array[13] = 45;
			array[14] = 69;
			array[15] = 41;
			array[16] = 46;
			array[17] = 46;
			array[18] = 46;
			return Encoding.UTF7.GetString(array);
		}

		public static string GetFirstButtonText3()
		{
			byte[] array = null;
			if (StringTable.IsFeatureEnabled(492))
			{
			}
			else
			{
				array = new byte[18];
				array[0] = 251;
				array[1] = 109;
				array[2] = 160;
				array[3] = 82;
				array[4] = 40;
				array[5] = 0;
				array[6] = 38;
				array[7] = 0;
				array[8] = 65;
			}
			array[9] = 0;
			array[10] = 41;
			array[11] = 0;
			array[12] = 46;
			array[13] = 0;
			array[14] = 46;
			array[15] = 0;
			array[16] = 46;
			array[17] = 0;
			return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(array);
		}

		/// <summary>
		/// UTF-8 multi-byte sequences: the first 6 bytes form 2 characters, followed by the ASCII
		/// mnemonic "(&amp;H)".
		/// </summary>
		public static string GetAuxiliaryButtonText()
		{
			byte[] bytes = new byte[]
			{
				229,
				184,
				174,
				229,
				138,
				169,
				40,
				38,
				72,
				41
			};
			return Encoding.UTF8.GetString(bytes);
		}

		public static string GetCancelButtonText8()
		{
			byte[] bytes = new byte[]
			{
				43,
				85,
				57,
				90,
				116,
				105,
				65,
				45
			};
			return Encoding.UTF7.GetString(bytes);
		}

		public static string GetOkButtonText()
		{
			byte[] bytes = new byte[]
			{
				231,
				161,
				174,
				229,
				174,
				154
			};
			return Encoding.UTF8.GetString(bytes);
		}

		/// <summary>
		/// 24 bytes of UTF-32 give 6 characters; bytes 0-11 depend on feature 496.
		/// </summary>
		public static string GetFormTitle5()
		{
			byte[] array = null;
			if (StringTable.IsFeatureEnabled(496))
			{
			}
			else
			{
				array = new byte[24];
				array[0] = 22;
				array[1] = 127;
				array[2] = 0;
				array[3] = 0;
				array[4] = 145;
				array[5] = 143;
				array[6] = 0;
				array[7] = 0;
				array[8] = 212;
				array[9] = 107;
				array[10] = 0;
				array[11] = 0;
			}
			array[12] = 139;
			array[13] = 79;
			array[14] = 0;
			array[15] = 0;
			array[16] = 23;
			array[17] = 82;
			array[18] = 0;
			array[19] = 0;
			array[20] = 104;
			array[21] = 136;
			array[22] = 0;
			array[23] = 0;
			return Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// The InvokeStep methods are public entry points that each forward to a single member
		/// without adding any logic of their own.
		/// </summary>
		public void InvokeStepOne()
		{
			RelayStepSeven();
		}

		public void InvokeStepTwo()
		{
			RelayStepEight();
		}

		public void InvokeStepThree()
		{
			ForwardPrimary();
		}

		public void InvokeStepFour()
		{
			InvokeEighthHandler();
		}

		public void InvokeStepFive()
		{
			InvokeFourteenthHandler();
		}
	}
}
