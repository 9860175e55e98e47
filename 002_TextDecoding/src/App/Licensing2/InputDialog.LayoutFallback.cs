/*
 * Builds this dialog's controls through one of two near-identical routines, InitializeComponent
 * and InitializeFallbackComponent, each of which returns at once when its own Support.StringTable
 * feature flag is set. Otherwise the routine creates a group box holding two text boxes and three
 * labels, with three buttons below it. It hooks the Validating, Click and FormClosing handlers,
 * then sets geometry, tab order and form behavior between SuspendLayout and ResumeLayout. Every
 * visible text comes from a static getter that turns a fixed byte array into a string through some
 * encoding, and several getters return string.Empty when their flag is set. Control names come
 * from Support.StringTable.GetCodePage with fixed keys, and each RelayTo method's body is a single
 * forwarding call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace App.Licensing2
{
	public partial class InputDialog : System.Windows.Forms.Form
	{
		#region Non-VB
		/// <summary>
		/// Builds the same controls as InitializeFallbackComponent below, with the same geometry,
		/// name keys and handlers, so the notes there apply here. It differs only in the flag
		/// checked first (1128) and in the text getters it calls. Each call that passes the flag
		/// adds another OnClosingSkip subscription to FormClosing.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		public void InitializeComponent()
		{
			if ((Support.StringTable.IsFeatureEnabled(1128)))
			{
				return;
			}
			this.InputGroup = new GroupBox();
			this.FormClosing += new FormClosingEventHandler(this.OnClosingSkip);
			this.PasswordBox = new System.Windows.Forms.TextBox();
			this.PasswordBox.Validating += new CancelEventHandler(this.OnValidatingKey);
			this.FirstValueBox = new System.Windows.Forms.TextBox();
			this.FirstValueBox.Validating += new CancelEventHandler(this.ValidateRelayAgain);
			this.SecondLabel = new System.Windows.Forms.Label();
			this.SeparatorLabel = new System.Windows.Forms.Label();
			this.FirstLabel = new System.Windows.Forms.Label();
			this.ExtraButton = new System.Windows.Forms.Button();
			this.ExtraButton.Click += new System.EventHandler(this.OnClickLogin);
			this.DismissButton = new System.Windows.Forms.Button();
			this.DismissButton.Click += new System.EventHandler(this.OnClickSave);
			this.ConfirmButton = new System.Windows.Forms.Button();
			this.ConfirmButton.Click += new System.EventHandler(this.OnClickConfirm);
			this.InputGroup.SuspendLayout();
			base.SuspendLayout();
			this.InputGroup.Controls.Add(this.PasswordBox);
			this.InputGroup.Controls.Add(this.FirstValueBox);
			this.InputGroup.Controls.Add(this.SecondLabel);
			this.InputGroup.Controls.Add(this.SeparatorLabel);
			this.InputGroup.Controls.Add(this.FirstLabel);
			this.InputGroup.Location = new Point(12, 12);
			this.InputGroup.Name = (Support.StringTable.GetCodePage(368));
			this.InputGroup.Size = new System.Drawing.Size(348, 88);
			this.InputGroup.TabIndex = 1;
			this.InputGroup.TabStop = false;
			this.InputGroup.Text = GetInputGroupTitle();
			this.PasswordBox.Location = new Point(187, 40);
			this.PasswordBox.Name = (Support.StringTable.GetCodePage(394));
			this.PasswordBox.Size = new System.Drawing.Size(130, 21);
			this.PasswordBox.TabIndex = 4;
			this.PasswordBox.Text = GetSecondValueText();
			this.FirstValueBox.Location = new Point(17, 40);
			this.FirstValueBox.Name = (Support.StringTable.GetCodePage(420));
			this.FirstValueBox.Size = new System.Drawing.Size(130, 21);
			this.FirstValueBox.TabIndex = 1;
			this.FirstValueBox.Text = GetFirstValueText2();
			this.SecondLabel.AutoSize = true;
			this.SecondLabel.Location = new Point(185, 20);
			this.SecondLabel.Name = (Support.StringTable.GetCodePage(446));
			this.SecondLabel.Size = new System.Drawing.Size(77, 12);
			this.SecondLabel.TabIndex = 3;
			this.SecondLabel.Text = GetSecondCaptionText();
			this.SeparatorLabel.AutoSize = true;
			this.SeparatorLabel.Location = new Point(160, 43);
			this.SeparatorLabel.Name = (Support.StringTable.GetCodePage(472));
			this.SeparatorLabel.Size = new System.Drawing.Size(11, 12);
			this.SeparatorLabel.TabIndex = 2;
			this.SeparatorLabel.Text = GetSeparatorText3();
			this.FirstLabel.AutoSize = true;
			this.FirstLabel.Location = new Point(15, 20);
			this.FirstLabel.Name = (Support.StringTable.GetCodePage(498));
			this.FirstLabel.Size = new System.Drawing.Size(77, 12);
			this.FirstLabel.TabIndex = 0;
			this.FirstLabel.Text = GetFirstCaptionText();
			this.ExtraButton.CausesValidation = false;
			this.ExtraButton.Location = new Point(265, 109);
			this.ExtraButton.Name = (Support.StringTable.GetCodePage(524));
			this.ExtraButton.Size = new System.Drawing.Size(95, 26);
			this.ExtraButton.TabIndex = 4;
			this.ExtraButton.Text = GetExtraButtonText();
			this.ExtraButton.UseVisualStyleBackColor = true;
			this.DismissButton.CausesValidation = false;
			this.DismissButton.DialogResult = DialogResult.Cancel;
			this.DismissButton.Location = new Point(164, 109);
			this.DismissButton.Name = (Support.StringTable.GetCodePage(550));
			this.DismissButton.Size = new System.Drawing.Size(95, 26);
			this.DismissButton.TabIndex = 3;
			this.DismissButton.Text = GetDismissButtonText2();
			this.DismissButton.UseVisualStyleBackColor = true;
			this.ConfirmButton.Location = new Point(63, 109);
			this.ConfirmButton.Name = (Support.StringTable.GetCodePage(576));
			this.ConfirmButton.Size = new System.Drawing.Size(95, 26);
			this.ConfirmButton.TabIndex = 2;
			this.ConfirmButton.Text = GetConfirmButtonText3();
			this.ConfirmButton.UseVisualStyleBackColor = true;
			base.AcceptButton = this.ConfirmButton;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.CancelButton = this.DismissButton;
			base.ClientSize = new System.Drawing.Size(372, 152);
			base.ControlBox = false;
			base.Controls.Add(this.ConfirmButton);
			base.Controls.Add(this.DismissButton);
			base.Controls.Add(this.ExtraButton);
			base.Controls.Add(this.InputGroup);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = (Support.StringTable.GetCodePage(602));
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = GetFormTitle4();
			this.InputGroup.ResumeLayout(false);
			this.InputGroup.PerformLayout();
			base.ResumeLayout(false);
		}
		#endregion
		/// <summary>
		/// Decodes eight bytes with the encoding whose name GetCodePage(18) returns. GetEncoding
		/// throws ArgumentException when that name is not a supported encoding, and the exception
		/// then leaves InitializeComponent.
		/// </summary>
		public static string GetInputGroupTitle()
		{
			byte[] array = new byte[8]
			{
				177,
				200,
				192,
				253,
				204,
				216,
				208,
				212
			};
			return Encoding.GetEncoding((Support.StringTable.GetCodePage(18))).GetString(array);
		}

		public static string GetSecondValueText()
		{
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[1]
			{
				49
			});
		}

		public static string GetFirstValueText2()
		{
			// Encoding.UTF32 is little-endian with four bytes per character, so these four bytes
			// yield a one-character string.
			return Encoding.UTF32.GetString(new byte[4]
			{
				49,
				0,
				0,
				0
			});
		}

		public static string GetSecondCaptionText()
		{
			// When flag 1132 is set the label receives empty text and shows nothing.
			if ((Support.StringTable.IsFeatureEnabled(1132)))
			{
				return string.Empty;
			}
			byte[] array = new byte[18]
			{
				254,
				86,
				98,
				95,
				85,
				83,
				77,
				79,
				40,
				0,
				38,
				0,
				68,
				0,
				41,
				0,
				58,
				0
			};
			// GetAlternateSecondCaptionText uses the same bytes and encoding, so both layouts show
			// the same caption here unless only one of flags 1132 and 1152 is set.
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
		}

		public static string GetSeparatorText3()
		{
			// Decoded as UTF-7, where a run of ASCII bytes can stand for other characters, so the
			// byte count does not give the character count.
			return Encoding.UTF7.GetString(new byte[5]
			{
				43,
				65,
				68,
				48,
				45
			});
		}

		public static string GetFirstCaptionText()
		{
			if ((Support.StringTable.IsFeatureEnabled(1136)))
			{
				return string.Empty;
			}
			byte[] array = new byte[18]
			{
				254,
				86,
				184,
				126,
				85,
				83,
				77,
				79,
				40,
				0,
				38,
				0,
				80,
				0,
				41,
				0,
				58,
				0
			};
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
		}

		public static string GetExtraButtonText()
		{
			return Encoding.UTF8.GetString(new byte[10]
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
			});
		}

		public static string GetDismissButtonText2()
		{
			return Encoding.UTF8.GetString(new byte[6]
			{
				229,
				143,
				150,
				230,
				182,
				136
			});
		}

		public static string GetConfirmButtonText3()
		{
			// GetAlternateConfirmButtonText has identical bytes and encoding, so the confirm
			// caption matches in both layouts.
			return Encoding.UTF7.GetString(new byte[8]
			{
				43,
				101,
				71,
				53,
				98,
				109,
				103,
				45
			});
		}

		public static string GetFormTitle4()
		{
			if ((Support.StringTable.IsFeatureEnabled(1140)))
			{
				return string.Empty;
			}
			// Reached only when flag 1140 is clear; otherwise the form title is empty.
			byte[] array = new byte[22]
			{
				43,
				98,
				102,
				116,
				83,
				111,
				65,
				45,
				47,
				43,
				102,
				120,
				97,
				80,
				107,
				87,
				118,
				85,
				84,
				52,
				115,
				45
			};
			return Encoding.UTF7.GetString(array);
		}

		/// <summary>
		/// Every RelayTo method forwards to one other method, and some chain. For example,
		/// RelayToEighthStepB goes to RelayToEighthStepA and then to InvokeEighthStep, so retargeting an inner
		/// relay changes every outer one that reaches it.
		/// </summary>
		public void RelayToEighthStepA()
		{
			InvokeEighthStep();
		}

		public void RelayToValidateFieldsStepB()
		{
			RelayToValidateFieldsStepA();
		}

		public void RelayToReloadLayoutStep()
		{
			ReloadLayoutStep();
		}

		public void RelayToEighthStepB()
		{
			RelayToEighthStepA();
		}

		public void RelayToSeventhStep()
		{
			InvokeSeventhStep();
		}

		public void RelayToApplyChanges()
		{
			ApplyChanges();
		}

		public void RelayToSixthStep()
		{
			RepeatSixthStep();
		}

		/// <summary>
		/// Reaches ForwardToPassFive through RelayToPassFiveA.
		/// </summary>
		public void RelayToPassFiveB()
		{
			RelayToPassFiveA();
		}

		public void RelayToValidateFieldsStepA()
		{
			ValidateFieldsStep();
		}

		/// <summary>
		/// Reaches ValidateFieldsStep through RelayToValidateFieldsStepB and RelayToValidateFieldsStepA.
		/// </summary>
		public void RelayToValidateFieldsStepC()
		{
			RelayToValidateFieldsStepB();
		}

		public void RelayToPrepareInput()
		{
			PrepareInput();
		}

		public void RelayToReloadLayoutSecond()
		{
			ReloadLayoutSecond();
		}

		public void InitializeFallbackComponent()
		{
			if ((Support.StringTable.IsFeatureEnabled(1144)))
			{
				return;
			}
			// Every field is created before any property is set below, because the setters and
			// Controls.Add calls read these fields and would throw on null.
			this.InputGroup = new System.Windows.Forms.GroupBox();
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnClosingSkip);
			this.PasswordBox = new System.Windows.Forms.TextBox();
			this.PasswordBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidatingKey);
			this.FirstValueBox = new System.Windows.Forms.TextBox();
			this.FirstValueBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateRelayAgain);
			this.SecondLabel = new System.Windows.Forms.Label();
			this.SeparatorLabel = new System.Windows.Forms.Label();
			this.FirstLabel = new System.Windows.Forms.Label();
			this.ExtraButton = new System.Windows.Forms.Button();
			this.ExtraButton.Click += new System.EventHandler(this.OnClickLogin);
			this.DismissButton = new System.Windows.Forms.Button();
			this.DismissButton.Click += new System.EventHandler(this.OnClickSave);
			this.ConfirmButton = new System.Windows.Forms.Button();
			this.ConfirmButton.Click += new System.EventHandler(this.OnClickConfirm);
			// Layout stays suspended on the group and the form while dozens of properties change.
			// The matching resume calls at the end must remain, or layout stays suspended.
			this.InputGroup.SuspendLayout();
			base.SuspendLayout();
			this.InputGroup.Controls.Add(this.PasswordBox);
			this.InputGroup.Controls.Add(this.FirstValueBox);
			this.InputGroup.Controls.Add(this.SecondLabel);
			this.InputGroup.Controls.Add(this.SeparatorLabel);
			this.InputGroup.Controls.Add(this.FirstLabel);
			// The group spans x 12 to 360 and y 12 to 100 in the client area. That leaves 12
			// pixels to the right edge of the 372-wide client and 9 above the button row at y 109.
			this.InputGroup.Location = new System.Drawing.Point(12, 12);
			this.InputGroup.Name = (Support.StringTable.GetCodePage(368));
			this.InputGroup.Size = new System.Drawing.Size(348, 88);
			this.InputGroup.TabIndex = 1;
			this.InputGroup.TabStop = false;
			this.InputGroup.Text = GetAlternateInputGroupTitle();
			// Coordinates here are inside the group. FirstValueBox covers x 17 to 147,
			// SeparatorLabel starts at 160 and is 11 wide, and PasswordBox covers 187 to 317, so
			// the separator sits between the boxes on one row.
			this.PasswordBox.Location = new System.Drawing.Point(187, 40);
			this.PasswordBox.Name = (Support.StringTable.GetCodePage(394));
			this.PasswordBox.Size = new System.Drawing.Size(130, 21);
			// Inside the group the tab indices run FirstLabel 0, FirstValueBox 1, SeparatorLabel
			// 2, SecondLabel 3 and PasswordBox 4. Labels take no focus, so Tab goes from
			// FirstValueBox straight to PasswordBox.
			this.PasswordBox.TabIndex = 4;
			this.PasswordBox.Text = GetAlternateSecondValueText();
			this.FirstValueBox.Location = new System.Drawing.Point(17, 40);
			this.FirstValueBox.Name = (Support.StringTable.GetCodePage(420));
			this.FirstValueBox.Size = new System.Drawing.Size(130, 21);
			this.FirstValueBox.TabIndex = 1;
			this.FirstValueBox.Text = GetAlternateFirstValueText2();
			this.SecondLabel.AutoSize = true;
			this.SecondLabel.Location = new System.Drawing.Point(185, 20);
			this.SecondLabel.Name = (Support.StringTable.GetCodePage(446));
			this.SecondLabel.Size = new System.Drawing.Size(77, 12);
			this.SecondLabel.TabIndex = 3;
			this.SecondLabel.Text = GetAlternateSecondCaptionText();
			this.SeparatorLabel.AutoSize = true;
			this.SeparatorLabel.Location = new System.Drawing.Point(160, 43);
			this.SeparatorLabel.Name = (Support.StringTable.GetCodePage(472));
			this.SeparatorLabel.Size = new System.Drawing.Size(11, 12);
			this.SeparatorLabel.TabIndex = 2;
			this.SeparatorLabel.Text = GetAlternateSeparatorText();
			this.FirstLabel.AutoSize = true;
			this.FirstLabel.Location = new System.Drawing.Point(15, 20);
			this.FirstLabel.Name = (Support.StringTable.GetCodePage(498));
			this.FirstLabel.Size = new System.Drawing.Size(77, 12);
			this.FirstLabel.TabIndex = 0;
			this.FirstLabel.Text = GetAlternateFirstCaptionText();
			// With CausesValidation off, clicking ExtraButton or DismissButton does not raise
			// Validating on the focused text box. These two buttons therefore act whatever
			// OnValidatingKey or ValidateRelayAgain decide.
			this.ExtraButton.CausesValidation = false;
			// The buttons are 95 wide with 6-pixel gaps, covering 63 to 158, 164 to 259 and 265 to
			// 360. The row's right edge therefore lines up with the group's at 360.
			this.ExtraButton.Location = new System.Drawing.Point(265, 109);
			this.ExtraButton.Name = (Support.StringTable.GetCodePage(524));
			this.ExtraButton.Size = new System.Drawing.Size(95, 26);
			this.ExtraButton.TabIndex = 4;
			this.ExtraButton.Text = GetAlternateExtraButtonText();
			this.ExtraButton.UseVisualStyleBackColor = true;
			this.DismissButton.CausesValidation = false;
			// When the form is shown with ShowDialog, clicking this button closes it with
			// DialogResult.Cancel, and OnClickSave also runs. ConfirmButton sets no DialogResult,
			// so whether confirming closes the dialog depends on OnClickConfirm.
			this.DismissButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.DismissButton.Location = new System.Drawing.Point(164, 109);
			this.DismissButton.Name = (Support.StringTable.GetCodePage(550));
			this.DismissButton.Size = new System.Drawing.Size(95, 26);
			this.DismissButton.TabIndex = 3;
			this.DismissButton.Text = GetAlternateDismissButtonText2();
			this.DismissButton.UseVisualStyleBackColor = true;
			this.ConfirmButton.Location = new System.Drawing.Point(63, 109);
			this.ConfirmButton.Name = (Support.StringTable.GetCodePage(576));
			this.ConfirmButton.Size = new System.Drawing.Size(95, 26);
			this.ConfirmButton.TabIndex = 2;
			this.ConfirmButton.Text = GetAlternateConfirmButtonText();
			this.ConfirmButton.UseVisualStyleBackColor = true;
			// Enter presses ConfirmButton and Esc presses DismissButton. With ControlBox off there
			// is no title-bar close box, so these keys and buttons are the visible ways out.
			base.AcceptButton = this.ConfirmButton;
			// 6 by 12 is the font size the coordinates were laid out for. In Font mode a runtime
			// font measuring, say, 7 by 14 scales sizes and locations by 7/6 horizontally and
			// 14/12 vertically.
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.CancelButton = this.DismissButton;
			base.ClientSize = new System.Drawing.Size(372, 152);
			base.ControlBox = false;
			base.Controls.Add(this.ConfirmButton);
			base.Controls.Add(this.DismissButton);
			base.Controls.Add(this.ExtraButton);
			base.Controls.Add(this.InputGroup);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = (Support.StringTable.GetCodePage(602));
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = GetAlternateFormTitle();
			// The group resumes and lays out its children before the form resumes.
			// ResumeLayout(false) on the form leaves its own layout to the next layout pass.
			this.InputGroup.ResumeLayout(false);
			this.InputGroup.PerformLayout();
			base.ResumeLayout(false);
		}
		public static string GetAlternateInputGroupTitle()
		{
			// Flag 1148 set gives the group an empty title.
			if ((Support.StringTable.IsFeatureEnabled(1148)))
			{
				return string.Empty;
			}
			byte[] array = new byte[13]
			{
				43,
				97,
				57,
				82,
				80,
				105,
				51,
				74,
				53,
				89,
				67,
				99,
				45
			};
			return Encoding.UTF7.GetString(array);
		}

		public static string GetAlternateSecondValueText()
		{
			// Same bytes and encoding as GetAlternateFirstValueText2, so both text boxes start
			// with the same text in this layout.
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[2]
			{
				49,
				0
			});
		}

		public static string GetAlternateFirstValueText2()
		{
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[2]
			{
				49,
				0
			});
		}

		public static string GetAlternateSecondCaptionText()
		{
			if ((Support.StringTable.IsFeatureEnabled(1152)))
			{
				return string.Empty;
			}
			byte[] array = new byte[18]
			{
				254,
				86,
				98,
				95,
				85,
				83,
				77,
				79,
				40,
				0,
				38,
				0,
				68,
				0,
				41,
				0,
				58,
				0
			};
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
		}

		public static string GetAlternateSeparatorText()
		{
			// A single byte decoded with the GetCodePage(18) encoding, whereas the first layout's
			// separator uses UTF-7.
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[1]
			{
				61
			});
		}

		public static string GetAlternateFirstCaptionText()
		{
			if ((Support.StringTable.IsFeatureEnabled(1156)))
			{
				return string.Empty;
			}
			byte[] array = new byte[17]
			{
				229,
				155,
				190,
				231,
				186,
				184,
				229,
				141,
				149,
				228,
				189,
				141,
				40,
				38,
				80,
				41,
				58
			};
			// UTF-8 uses one to four bytes per character, so these 17 bytes give fewer than 17
			// characters whenever any byte is 128 or above, as the first here is.
			return Encoding.UTF8.GetString(array);
		}

		public static string GetAlternateExtraButtonText()
		{
			if ((Support.StringTable.IsFeatureEnabled(1160)))
			{
				return string.Empty;
			}
			byte[] array = new byte[16]
			{
				43,
				88,
				105,
				53,
				83,
				113,
				81,
				45,
				40,
				43,
				65,
				67,
				89,
				45,
				72,
				41
			};
			return Encoding.UTF7.GetString(array);
		}

		public static string GetAlternateDismissButtonText2()
		{
			return Encoding.UTF7.GetString(new byte[8]
			{
				43,
				85,
				57,
				90,
				116,
				105,
				65,
				45
			});
		}

		public static string GetAlternateConfirmButtonText()
		{
			return Encoding.UTF7.GetString(new byte[8]
			{
				43,
				101,
				71,
				53,
				98,
				109,
				103,
				45
			});
		}

		public static string GetAlternateFormTitle()
		{
			if ((Support.StringTable.IsFeatureEnabled(1164)))
			{
				return string.Empty;
			}
			byte[] array = new byte[28]
			{
				251,
				109,
				0,
				0,
				160,
				82,
				0,
				0,
				47,
				0,
				0,
				0,
				22,
				127,
				0,
				0,
				145,
				143,
				0,
				0,
				212,
				107,
				0,
				0,
				139,
				79,
				0,
				0
			};
			// UTF-32 takes four bytes per character, so these 28 bytes give seven characters. The
			// array length must stay a multiple of four, or the decoder emits a replacement
			// character for the leftover bytes.
			return Encoding.UTF32.GetString(array);
		}
		public void RelayToPassFiveA()
		{
			// This is the inner link used by RelayToPassFiveB, so changing its target changes what
			// both reach.
			ForwardToPassFive();
		}

		public void RelayToFourthStep()
		{
			InvokeFourthStep();
		}
	}
}
