/*
 * Builds the dialog's controls in one of two almost identical layouts, each guarded by its own
 * StringTable feature check: InitializeComponent runs its body when feature 1048 is not enabled,
 * and InitializeLayoutAlt runs its body when feature 1068 is enabled. Each layout creates a group
 * box holding two text boxes and three labels, plus three buttons below it. It wires validation,
 * click and closing handlers and sets every caption from a static method that decodes a byte array
 * with a fixed or table-chosen encoding. The remaining public methods only forward to methods of
 * this partial class, some through two hops. The two feature checks are independent of each other,
 * so the settings in StringTable decide whether neither, one or both layouts run.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Support;

namespace App.Licensing2
{
	public partial class InputDialog : System.Windows.Forms.Form
	{
        /// <summary>
        /// Runs only when feature 1048 is off and uses the same geometry, names and handlers as
        /// InitializeLayoutAlt; the layout rules are explained there, and only the caption sources
        /// differ.
        /// </summary>
        public void InitializeComponent()
        {
            if (!StringTable.IsFeatureEnabled(1048))
            {
                InputGroup = new System.Windows.Forms.GroupBox();
                this.FormClosing += new FormClosingEventHandler(OnClosingSkip);
                PasswordBox = new System.Windows.Forms.TextBox();
                PasswordBox.Validating += new CancelEventHandler(OnValidatingKey);
                FirstValueBox = new System.Windows.Forms.TextBox();
                FirstValueBox.Validating += new CancelEventHandler(ValidateRelayAgain);
                SecondLabel = new System.Windows.Forms.Label();
                SeparatorLabel = new System.Windows.Forms.Label();
                FirstLabel = new System.Windows.Forms.Label();
                ExtraButton = new System.Windows.Forms.Button();
                ExtraButton.Click += new EventHandler(OnClickLogin);
                DismissButton = new System.Windows.Forms.Button();
                DismissButton.Click += new EventHandler(OnClickSave);
                ConfirmButton = new System.Windows.Forms.Button();
                ConfirmButton.Click += new EventHandler(OnClickConfirm);
                InputGroup.SuspendLayout();
                this.SuspendLayout();
                //
                //InputGroup
                //
                InputGroup.Controls.Add(PasswordBox);
                InputGroup.Controls.Add(FirstValueBox);
                InputGroup.Controls.Add(SecondLabel);
                InputGroup.Controls.Add(SeparatorLabel);
                InputGroup.Controls.Add(FirstLabel);
                InputGroup.Location = new System.Drawing.Point(12, 12);
                InputGroup.Name = StringTable.GetCodePage(368);
                InputGroup.Size = new System.Drawing.Size(348, 88);
                InputGroup.TabIndex = 1;
                InputGroup.TabStop = false;
                InputGroup.Text = GetInputGroupText2();
                //
                //PasswordBox
                //
                PasswordBox.Location = new System.Drawing.Point(187, 40);
                PasswordBox.Name = StringTable.GetCodePage(394);
                PasswordBox.Size = new System.Drawing.Size(130, 21);
                PasswordBox.TabIndex = 4;
                PasswordBox.Text = GetFirstTextValue();
                //
                //FirstValueBox
                //
                FirstValueBox.Location = new System.Drawing.Point(17, 40);
                FirstValueBox.Name = StringTable.GetCodePage(420);
                FirstValueBox.Size = new System.Drawing.Size(130, 21);
                FirstValueBox.TabIndex = 1;
                FirstValueBox.Text = GetFirstTextDefault();
                //
                //SecondLabel
                //
                SecondLabel.AutoSize = true;
                SecondLabel.Location = new System.Drawing.Point(185, 20);
                SecondLabel.Name = StringTable.GetCodePage(446);
                SecondLabel.Size = new System.Drawing.Size(77, 12);
                SecondLabel.TabIndex = 3;
                SecondLabel.Text = GetSecondLabelText3();
                //
                //SeparatorLabel
                //
                SeparatorLabel.AutoSize = true;
                SeparatorLabel.Location = new System.Drawing.Point(160, 43);
                SeparatorLabel.Name = StringTable.GetCodePage(472);
                SeparatorLabel.Size = new System.Drawing.Size(11, 12);
                SeparatorLabel.TabIndex = 2;
                SeparatorLabel.Text = GetSeparatorText4();
                //
                //FirstLabel
                //
                FirstLabel.AutoSize = true;
                FirstLabel.Location = new System.Drawing.Point(15, 20);
                FirstLabel.Name = StringTable.GetCodePage(498);
                FirstLabel.Size = new System.Drawing.Size(77, 12);
                FirstLabel.TabIndex = 0;
                FirstLabel.Text = GetFirstLabelText();
                //
                //ExtraButton
                //
                ExtraButton.CausesValidation = false;
                ExtraButton.Location = new System.Drawing.Point(265, 109);
                ExtraButton.Name = StringTable.GetCodePage(524);
                ExtraButton.Size = new System.Drawing.Size(95, 26);
                ExtraButton.TabIndex = 4;
                ExtraButton.Text = GetHelpButtonText();
                ExtraButton.UseVisualStyleBackColor = true;
                // 
                // DismissButton
                // 
                DismissButton.CausesValidation = false;
                DismissButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                DismissButton.Location = new System.Drawing.Point(164, 109);
                DismissButton.Name = StringTable.GetCodePage(550);
                DismissButton.Size = new System.Drawing.Size(95, 26);
                DismissButton.TabIndex = 3;
                DismissButton.Text = GetCancelButtonText();
                DismissButton.UseVisualStyleBackColor = true;
                //
                //ConfirmButton
                //
                ConfirmButton.Location = new System.Drawing.Point(63, 109);
                ConfirmButton.Name = StringTable.GetCodePage(576);
                ConfirmButton.Size = new System.Drawing.Size(95, 26);
                ConfirmButton.TabIndex = 2;
                ConfirmButton.Text = GetOkButtonText3();
                ConfirmButton.UseVisualStyleBackColor = true;
                //
                //InputDialog
                //
                this.AcceptButton = this.ConfirmButton;
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.CancelButton = this.DismissButton;
                this.ClientSize = new System.Drawing.Size(372, 152);
                this.ControlBox = false;
                this.Controls.Add(ConfirmButton);
                this.Controls.Add(DismissButton);
                this.Controls.Add(ExtraButton);
                this.Controls.Add(InputGroup);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.Name = StringTable.GetCodePage(602);
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                this.Text = GetFormTitle3();
                InputGroup.ResumeLayout(false);
                InputGroup.PerformLayout();
                this.ResumeLayout(false);
            }
        }

        /// <summary>
        /// UTF-32 here is little-endian with four bytes per character, so these 16 bytes give four
        /// characters.
        /// </summary>
        public static string GetInputGroupText2()
        {
            byte[] data = new byte[] { 212, 107, 0, 0, 139, 79, 0, 0, 121, 114, 0, 0, 39, 96, 0, 0 };
            return Encoding.UTF32.GetString(data);
        }

        /// <summary>
        /// A single byte below 128 that is not '+' decodes to one character under UTF-7, so this
        /// result is one character long.
        /// </summary>
        public static string GetFirstTextValue()
        {
            byte[] data = new byte[] { 49 };
            return Encoding.UTF7.GetString(data);
        }

        /// <summary>
        /// Same bytes and encoding as GetFirstTextValue, so both text boxes start with identical
        /// text.
        /// </summary>
        public static string GetFirstTextDefault()
        {
            byte[] data = new byte[] { 49 };
            return Encoding.UTF7.GetString(data);
        }

        /// <summary>
        /// UTF-7 sends runs between '+' and '-' as base64 of UTF-16, so the character count differs
        /// from the 22-byte length.
        /// </summary>
        public static string GetSecondLabelText3()
        {
            byte[] data = new byte[] { 43, 86, 118, 53, 102, 89, 108, 78, 86, 84, 48, 48, 45, 40, 43, 65, 67, 89, 45, 68, 41, 58 };
            return Encoding.UTF7.GetString(data);
        }

        /// <summary>
        /// Four UTF-32 bytes decode to exactly one character.
        /// </summary>
        public static string GetSeparatorText4()
        {
            byte[] data = new byte[] { 61, 0, 0, 0 };
            return Encoding.UTF32.GetString(data);
        }

        public static string GetFirstLabelText()
        {
            byte[] data = new byte[] { 254, 86, 0, 0, 184, 126, 0, 0, 85, 83, 0, 0, 77, 79, 0, 0, 40, 0, 0, 0, 38, 0, 0, 0, 80, 0, 0, 0, 41, 0, 0, 0, 58, 0, 0, 0 };
            return Encoding.UTF32.GetString(data);
        }

        /// <summary>
        /// The encoding comes from StringTable.GetCodePage(18), and Encoding.GetEncoding throws if
        /// that name is not available on the platform.
        /// </summary>
        public static string GetHelpButtonText()
        {
            byte[] data = new byte[] { 176, 239, 214, 250, 40, 38, 72, 41 };
            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(data);
        }

        /// <summary>
        /// Uses the encoding named by table entry 0, so the result depends on that entry rather
        /// than on a fixed standard.
        /// </summary>
        public static string GetCancelButtonText()
        {
            byte[] data = new byte[] { 214, 83, 136, 109 };
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(data);
        }

        /// <summary>
        /// Eight UTF-32 bytes give two characters, and GetOkButtonTextAlt returns the same result.
        /// </summary>
        public static string GetOkButtonText3()
        {
            byte[] data = new byte[] { 110, 120, 0, 0, 154, 91, 0, 0 };
            return Encoding.UTF32.GetString(data);
        }

        /// <summary>
        /// Table entry 0 chooses the encoding here, while GetFormTitleAlt2 uses UTF-32 instead.
        /// </summary>
        public static string GetFormTitle3()
        {
            byte[] data = new byte[] { 251, 109, 160, 82, 47, 0, 22, 127, 145, 143, 212, 107, 139, 79 };
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(data);
        }

        /// <summary>
        /// Each of the following wrappers adds no logic; the behaviour sits in the method it calls.
        /// </summary>
        public void PrepareInput()
        {
            InitializeInput();
        }

        public void ValidateFields()
        {
            RelayToValidateFieldsStepC();
        }

        public void ResetFields()
        {
            ForwardToPassOne();
        }

        public void ApplyChanges()
        {
            RefreshState();
        }

        public void RefreshView()
        {
            ForwardToPassThree();
        }

        /// <summary>
        /// Goes through SaveSettings, which in turn calls PersistSettings.
        /// </summary>
        public void ReleaseResources()
        {
            SaveSettings();
        }

        public void ClearState()
        {
            RelayToFourthStep();
        }

        public void LayoutControls()
        {
            InvokeSecondStep();
        }

        public void SaveSettings()
        {
            PersistSettings();
        }

        public void InitializeLayoutAlt()
        {
            // Each layout creates fresh controls and adds handlers, so running both, or running
            // one twice, subscribes every handler again.
            if (StringTable.IsFeatureEnabled(1068))
            {
                InputGroup = new System.Windows.Forms.GroupBox();
                // With ControlBox turned off, this handler and the two buttons that close the
                // dialog are the main ways closing is handled.
                this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnClosingSkip);
                PasswordBox = new System.Windows.Forms.TextBox();
                PasswordBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidatingKey);
                FirstValueBox = new System.Windows.Forms.TextBox();
                FirstValueBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateRelayAgain);
                SecondLabel = new System.Windows.Forms.Label();
                SeparatorLabel = new System.Windows.Forms.Label();
                FirstLabel = new System.Windows.Forms.Label();
                ExtraButton = new System.Windows.Forms.Button();
                ExtraButton.Click += new EventHandler(this.OnClickLogin);
                DismissButton = new System.Windows.Forms.Button();
                DismissButton.Click += new EventHandler(this.OnClickSave);
                ConfirmButton = new System.Windows.Forms.Button();
                ConfirmButton.Click += new EventHandler(this.OnClickConfirm);
                // Suspending layout on the group and the form keeps each property change below
                // from triggering a relayout until ResumeLayout.
                InputGroup.SuspendLayout();
                this.SuspendLayout();
                // 
                // InputGroup
                // 
                InputGroup.Controls.Add(PasswordBox);
                InputGroup.Controls.Add(FirstValueBox);
                InputGroup.Controls.Add(SecondLabel);
                InputGroup.Controls.Add(SeparatorLabel);
                InputGroup.Controls.Add(FirstLabel);
                // The group spans x 12 to 360 (12 + 348), which the right edge of the button row
                // matches.
                InputGroup.Location = new System.Drawing.Point(12, 12);
                InputGroup.Name = StringTable.GetCodePage(368);
                InputGroup.Size = new System.Drawing.Size(348, 88);
                InputGroup.TabIndex = 1;
                InputGroup.TabStop = false;
                InputGroup.Text = GetInputGroupTextAlt();
                // 
                // PasswordBox
                // 
                PasswordBox.Location = new System.Drawing.Point(187, 40);
                PasswordBox.Name = StringTable.GetCodePage(394);
                PasswordBox.Size = new System.Drawing.Size(130, 21);
                // Labels are not tab stops, so tabbing goes from FirstValueBox (index 1) to
                // PasswordBox (index 4) within the group.
                PasswordBox.TabIndex = 4;
                PasswordBox.Text = GetFirstTextValueAlt();
                // 
                // FirstValueBox
                // 
                FirstValueBox.Location = new System.Drawing.Point(17, 40);
                FirstValueBox.Name = StringTable.GetCodePage(420);
                FirstValueBox.Size = new System.Drawing.Size(130, 21);
                FirstValueBox.TabIndex = 1;
                FirstValueBox.Text = GetFirstTextDefaultAlt();
                // 
                // SecondLabel
                // 
                SecondLabel.AutoSize = true;
                SecondLabel.Location = new System.Drawing.Point(185, 20);
                SecondLabel.Name = StringTable.GetCodePage(446);
                SecondLabel.Size = new System.Drawing.Size(77, 12);
                SecondLabel.TabIndex = 3;
                SecondLabel.Text = GetSecondLabelTextAlt();
                // 
                // SeparatorLabel
                // 
                SeparatorLabel.AutoSize = true;
                SeparatorLabel.Location = new System.Drawing.Point(160, 43);
                SeparatorLabel.Name = StringTable.GetCodePage(472);
                SeparatorLabel.Size = new System.Drawing.Size(11, 12);
                SeparatorLabel.TabIndex = 2;
                SeparatorLabel.Text = GetSeparatorTextAlt2();
                // 
                // FirstLabel
                // 
                FirstLabel.AutoSize = true;
                FirstLabel.Location = new System.Drawing.Point(15, 20);
                FirstLabel.Name = StringTable.GetCodePage(498);
                FirstLabel.Size = new System.Drawing.Size(77, 12);
                FirstLabel.TabIndex = 0;
                FirstLabel.Text = GetFirstLabelTextAlt();
                // 
                // ExtraButton
                // 
                ExtraButton.CausesValidation = false;
                // Because CausesValidation is false, clicking this button does not fire Validating
                // on the focused text box, so it still works when OnValidatingKey or
                // ValidateRelayAgain cancels.
                ExtraButton.Location = new System.Drawing.Point(265, 109);
                ExtraButton.Name = StringTable.GetCodePage(524);
                ExtraButton.Size = new System.Drawing.Size(95, 26);
                ExtraButton.TabIndex = 4;
                ExtraButton.Text = GetHelpButtonTextAlt();
                ExtraButton.UseVisualStyleBackColor = true;
                // 
                // DismissButton
                // 
                DismissButton.CausesValidation = false;
                // After OnClickSave runs, this DialogResult closes a modal dialog with Cancel;
                // CausesValidation false lets it close even when the input is invalid.
                DismissButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                DismissButton.Location = new System.Drawing.Point(164, 109);
                DismissButton.Name = StringTable.GetCodePage(550);
                DismissButton.Size = new System.Drawing.Size(95, 26);
                DismissButton.TabIndex = 3;
                DismissButton.Text = GetCancelButtonTextAlt2();
                DismissButton.UseVisualStyleBackColor = true;
                // 
                // ConfirmButton
                // 
                ConfirmButton.Location = new System.Drawing.Point(63, 109);
                ConfirmButton.Name = StringTable.GetCodePage(576);
                ConfirmButton.Size = new System.Drawing.Size(95, 26);
                ConfirmButton.TabIndex = 2;
                ConfirmButton.Text = GetOkButtonTextAlt();
                ConfirmButton.UseVisualStyleBackColor = true;
                // 
                // InputDialog
                // 
                this.AcceptButton = this.ConfirmButton;
                // In Font scaling mode, the positions and sizes are in units of a font measuring 6
                // by 12, and they are rescaled when the actual font differs.
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                // Esc triggers DismissButton, and Enter triggers ConfirmButton through
                // AcceptButton.
                this.CancelButton = this.DismissButton;
                // The width of 372 leaves a 12-pixel margin on each side of the 348-wide group.
                // The buttons end at y 135 (109 + 26), leaving 17 pixels below them.
                this.ClientSize = new System.Drawing.Size(372, 152);
                this.ControlBox = false;
                this.Controls.Add(ConfirmButton);
                this.Controls.Add(DismissButton);
                this.Controls.Add(ExtraButton);
                this.Controls.Add(InputGroup);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.Name = StringTable.GetCodePage(602);
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                this.Text = GetFormTitleAlt2();
                // ResumeLayout(false) defers the layout pass, and PerformLayout then lays out the
                // group's children once with their final settings.
                InputGroup.ResumeLayout(false);
                InputGroup.PerformLayout();
                this.ResumeLayout(false);
            }
        }

        public static string GetInputGroupTextAlt()
        {
            byte[] data = new byte[] { 230, 175, 148, 228, 190, 139, 231, 137, 185, 230, 128, 167 };
            return Encoding.UTF8.GetString(data);
        }

        /// <summary>
        /// A single byte below 128 decodes the same under UTF-8 and UTF-7, so this matches the
        /// other layout's starting text.
        /// </summary>
        public static string GetFirstTextValueAlt()
        {
            byte[] data = new byte[] { 49 };
            return Encoding.UTF8.GetString(data);
        }

        public static string GetFirstTextDefaultAlt()
        {
            byte[] data = new byte[] { 49 };
            return Encoding.UTF7.GetString(data);
        }

        public static string GetSecondLabelTextAlt()
        {
            byte[] data = new byte[] { 43, 86, 118, 53, 102, 89, 108, 78, 86, 84, 48, 48, 45, 40, 43, 65, 67, 89, 45, 68, 41, 58 };
            return Encoding.UTF7.GetString(data);
        }

        /// <summary>
        /// One byte is decoded with the encoding from table entry 18, while the other layout
        /// decodes four UTF-32 bytes instead.
        /// </summary>
        public static string GetSeparatorTextAlt2()
        {
            byte[] data = new byte[] { 61 };
            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(data);
        }

        public static string GetFirstLabelTextAlt()
        {
            byte[] data = new byte[] { 205, 188, 214, 189, 181, 165, 206, 187, 40, 38, 80, 41, 58 };
            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(data);
        }

        public static string GetHelpButtonTextAlt()
        {
            byte[] data = new byte[] { 43, 88, 105, 53, 83, 113, 81, 45, 40, 43, 65, 67, 89, 45, 72, 41 };
            return Encoding.UTF7.GetString(data);
        }

        public static string GetCancelButtonTextAlt2()
        {
            byte[] data = new byte[] { 43, 85, 57, 90, 116, 105, 65, 45 };
            return Encoding.UTF7.GetString(data);
        }

        /// <summary>
        /// Same bytes and encoding as GetOkButtonText3.
        /// </summary>
        public static string GetOkButtonTextAlt()
        {
            byte[] data = new byte[] { 110, 120, 0, 0, 154, 91, 0, 0 };
            return Encoding.UTF32.GetString(data);
        }

        public static string GetFormTitleAlt2()
        {
            // Twenty-eight UTF-32 bytes decode to seven characters.
            byte[] data = new byte[] { 251, 109, 0, 0, 160, 82, 0, 0, 47, 0, 0, 0, 22, 127, 0, 0, 145, 143, 0, 0, 212, 107, 0, 0, 139, 79, 0, 0 };
            return Encoding.UTF32.GetString(data);
        }

        /// <summary>
        /// Reaches RelayToValidateFieldsStepC by way of ValidateFields.
        /// </summary>
        public void CheckInput()
        {
            ValidateFields();
        }

        /// <summary>
        /// Reaches CompleteEntry by way of FinalizeEntry.
        /// </summary>
        public void ConfirmEntry()
        {
            FinalizeEntry();
        }

        public void FinalizeEntry()
        {
            CompleteEntry();
        }
	}
}
