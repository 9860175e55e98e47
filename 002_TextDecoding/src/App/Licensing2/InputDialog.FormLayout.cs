using System.Text;
using Support;

namespace App.Licensing2
{
    public partial class InputDialog : global::System.Windows.Forms.Form
    {
        public void InitializeFormLayout()
        {
            // The whole layout is built only when this feature flag is on. Otherwise the method
            // leaves every control field unassigned.
            if (StringTable.IsFeatureEnabled(1008))
            {
                this.InputGroup = new System.Windows.Forms.GroupBox();
                // Event handlers are attached right after each control is created, before any
                // property is set, so they are in place for any event the later setup raises.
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
                // Layout is suspended on the group and the form before children are added and
                // positioned, so the layout pass runs once at the end instead of after every
                // property set.
                this.InputGroup.SuspendLayout();
                this.SuspendLayout();
                this.InputGroup.Controls.Add(this.PasswordBox);
                this.InputGroup.Controls.Add(this.FirstValueBox);
                this.InputGroup.Controls.Add(this.SecondLabel);
                this.InputGroup.Controls.Add(this.SeparatorLabel);
                this.InputGroup.Controls.Add(this.FirstLabel);
                // The group spans 12 to 360 horizontally in the 372-wide client area, which leaves
                // a 12-pixel margin on each side. Its bottom edge is at 12 + 88 = 100.
                this.InputGroup.Location = new System.Drawing.Point(12, 12);
                // Control names come from the shared string table by index. The same indices are
                // used in both layout variants.
                this.InputGroup.Name = StringTable.GetCodePage(368);
                this.InputGroup.Size = new System.Drawing.Size(348, 88);
                this.InputGroup.TabIndex = 1;
                this.InputGroup.TabStop = false;
                this.InputGroup.Text = InputDialog.GetInputGroupText();
                this.PasswordBox.Location = new System.Drawing.Point(187, 40);
                this.PasswordBox.Name = StringTable.GetCodePage(394);
                this.PasswordBox.Size = new System.Drawing.Size(130, 21);
                this.PasswordBox.TabIndex = 4;
                this.PasswordBox.Text = InputDialog.GetSecondInputText();
                this.FirstValueBox.Location = new System.Drawing.Point(17, 40);
                this.FirstValueBox.Name = StringTable.GetCodePage(420);
                this.FirstValueBox.Size = new System.Drawing.Size(130, 21);
                this.FirstValueBox.TabIndex = 1;
                this.FirstValueBox.Text = InputDialog.GetFirstInputText();
                this.SecondLabel.AutoSize = true;
                this.SecondLabel.Location = new System.Drawing.Point(185, 20);
                this.SecondLabel.Name = StringTable.GetCodePage(446);
                this.SecondLabel.Size = new System.Drawing.Size(77, 12);
                this.SecondLabel.TabIndex = 3;
                this.SecondLabel.Text = InputDialog.GetSecondLabelText2();
                this.SeparatorLabel.AutoSize = true;
                this.SeparatorLabel.Location = new System.Drawing.Point(160, 43);
                this.SeparatorLabel.Name = StringTable.GetCodePage(472);
                this.SeparatorLabel.Size = new System.Drawing.Size(11, 12);
                this.SeparatorLabel.TabIndex = 2;
                this.SeparatorLabel.Text = InputDialog.GetEqualsLabelText();
                this.FirstLabel.AutoSize = true;
                this.FirstLabel.Location = new System.Drawing.Point(15, 20);
                this.FirstLabel.Name = StringTable.GetCodePage(498);
                this.FirstLabel.Size = new System.Drawing.Size(77, 12);
                this.FirstLabel.TabIndex = 0;
                this.FirstLabel.Text = InputDialog.GetFirstLabelText3();
                // Clicking this button does not trigger the text boxes' Validating handlers, so a
                // box that cancels validation cannot keep the user from pressing it.
                this.ExtraButton.CausesValidation = false;
                // The buttons sit 9 pixels below the group, at y 109. They run 63 to 158, 164 to
                // 259 and 265 to 360 with 6-pixel gaps, so the last one lines up with the group's
                // right edge.
                this.ExtraButton.Location = new System.Drawing.Point(265, 109);
                this.ExtraButton.Name = StringTable.GetCodePage(524);
                this.ExtraButton.Size = new System.Drawing.Size(95, 26);
                this.ExtraButton.TabIndex = 4;
                this.ExtraButton.Text = InputDialog.GetSkipButtonText();
                this.ExtraButton.UseVisualStyleBackColor = true;
                // The dismiss button also skips validation, so Esc or a click can close the dialog
                // while an entry box holds a value its handler rejects.
                this.DismissButton.CausesValidation = false;
                // Returning Cancel here, together with CancelButton below, makes Esc and this
                // button end a modal ShowDialog with DialogResult.Cancel.
                this.DismissButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.DismissButton.Location = new System.Drawing.Point(164, 109);
                this.DismissButton.Name = StringTable.GetCodePage(550);
                this.DismissButton.Size = new System.Drawing.Size(95, 26);
                this.DismissButton.TabIndex = 3;
                this.DismissButton.Text = InputDialog.GetDismissButtonText();
                this.DismissButton.UseVisualStyleBackColor = true;
                this.ConfirmButton.Location = new System.Drawing.Point(63, 109);
                this.ConfirmButton.Name = StringTable.GetCodePage(576);
                this.ConfirmButton.Size = new System.Drawing.Size(95, 26);
                this.ConfirmButton.TabIndex = 2;
                this.ConfirmButton.Text = InputDialog.GetConfirmButtonText();
                this.ConfirmButton.UseVisualStyleBackColor = true;
                // Enter activates the confirm button. That button has no DialogResult, so its
                // Click handler alone decides whether the dialog closes.
                this.AcceptButton = this.ConfirmButton;
                // Design-time metrics are a 6x12 font. With Font scaling, every size and position
                // above is rescaled when the runtime font differs.
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.CancelButton = this.DismissButton;
                // The height of 152 leaves 17 pixels under the button row, which ends at 109 + 26
                // = 135.
                this.ClientSize = new System.Drawing.Size(372, 152);
                // With no control box, the title bar has no close button. The dialog closes only
                // through its buttons, Esc or code, and each of these passes through the
                // FormClosing handler.
                this.ControlBox = false;
                this.Controls.Add(this.ConfirmButton);
                this.Controls.Add(this.DismissButton);
                this.Controls.Add(this.ExtraButton);
                this.Controls.Add(this.InputGroup);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.Name = StringTable.GetCodePage(602);
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                this.Text = InputDialog.GetFormTitle2();
                // The group resumes first so its children are placed before the form's own single
                // layout pass.
                this.InputGroup.ResumeLayout(false);
                this.InputGroup.PerformLayout();
                this.ResumeLayout(false);
            }
        }

        public static string GetInputGroupText()
        {
            byte[] bytes = null;
            if (!StringTable.IsFeatureEnabled(1012))
                bytes = new byte[13] { 0x2B, 0x61, 0x39, 0x52, 0x50, 0x69, 0x33, 0x4A, 0x35, 0x59, 0x43, 0x63, 0x2D };
            // These bytes are UTF-7 text. The '+' and '-' bytes open and close an encoded run and
            // must stay paired.
            return Encoding.UTF7.GetString(bytes);
        }
        public static string GetSecondInputText()
        {
            byte[] bytes = new byte[2] { 0x31, 0x00 };
            // The code page name is read from the string table at run time. The trailing zero byte
            // is decoded under that page, so the result depends on which page the table returns.
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
        }
        public static string GetFirstInputText()
        {
            byte[] bytes = new byte[1] { 0x31 };
            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
        }
        public static string GetSecondLabelText2()
        {
            byte[] bytes = null;
            if (!StringTable.IsFeatureEnabled(1016))
                bytes = new byte[13] { 0xCD, 0xBC, 0xD0, 0xCE, 0xB5, 0xA5, 0xCE, 0xBB, 0x28, 0x26, 0x44, 0x29, 0x3A };
            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
        }
        public static string GetEqualsLabelText()
        {
            byte[] bytes = new byte[1] { 0x3D };
            return Encoding.UTF8.GetString(bytes);
        }
        public static string GetFirstLabelText3()
        {
            byte[] bytes = null;
            if (!StringTable.IsFeatureEnabled(1020))
                bytes = new byte[13] { 0xCD, 0xBC, 0xD6, 0xBD, 0xB5, 0xA5, 0xCE, 0xBB, 0x28, 0x26, 0x50, 0x29, 0x3A };
            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
        }
        public static string GetSkipButtonText()
        {
            byte[] bytes = null;
            if (!StringTable.IsFeatureEnabled(1024))
                bytes = new byte[24] { 0x2E, 0x5E, 0x00, 0x00, 0xA9, 0x52, 0x00, 0x00, 0x28, 0x00, 0x00, 0x00, 0x26, 0x00, 0x00, 0x00, 0x48, 0x00, 0x00, 0x00, 0x29, 0x00, 0x00, 0x00 };
            // UTF-32 here is little-endian with four bytes per character, so these 24 bytes yield
            // 6 characters.
            return Encoding.UTF32.GetString(bytes);
        }
        public static string GetDismissButtonText()
        {
            byte[] bytes = new byte[4] { 0xC8, 0xA1, 0xCF, 0xFB };
            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
        }
        public static string GetConfirmButtonText()
        {
            byte[] bytes = new byte[8] { 0x6E, 0x78, 0x00, 0x00, 0x9A, 0x5B, 0x00, 0x00 };
            // Eight UTF-32 bytes give exactly two characters. Any change to the array must keep
            // its length a multiple of 4.
            return Encoding.UTF32.GetString(bytes);
        }
        public static string GetFormTitle2()
        {
            byte[] bytes = null;
            if (!StringTable.IsFeatureEnabled(1028))
                bytes = new byte[22] { 0x2B, 0x62, 0x66, 0x74, 0x53, 0x6F, 0x41, 0x2D, 0x2F, 0x2B, 0x66, 0x78, 0x61, 0x50, 0x6B, 0x57, 0x76, 0x55, 0x54, 0x34, 0x73, 0x2D };
            return Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// This only forwards to another member, so the layout work itself happens there.
        /// </summary>
        public void ReloadLayout()
        {
            RelayToReloadLayoutStep();
        }
        public void RelayForward()
        {
            ForwardToPassFour();
        }
        /// <summary>
        /// This builds the same controls, positions and handlers as InitializeFormLayout, but it is
        /// gated by a different feature flag and uses the Alt caption set. If both flags are on and
        /// both methods run, the handlers are attached twice and the controls are added twice.
        /// </summary>
        public void InitializeFormLayoutVariant()
        {
            if (StringTable.IsFeatureEnabled(1032))
            {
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
                this.InputGroup.SuspendLayout();
                this.SuspendLayout();
                this.InputGroup.Controls.Add(this.PasswordBox);
                this.InputGroup.Controls.Add(this.FirstValueBox);
                this.InputGroup.Controls.Add(this.SecondLabel);
                this.InputGroup.Controls.Add(this.SeparatorLabel);
                this.InputGroup.Controls.Add(this.FirstLabel);
                this.InputGroup.Location = new System.Drawing.Point(12, 12);
                this.InputGroup.Name = StringTable.GetCodePage(368);
                this.InputGroup.Size = new System.Drawing.Size(348, 88);
                this.InputGroup.TabIndex = 1;
                this.InputGroup.TabStop = false;
                this.InputGroup.Text = InputDialog.GetAltInputGroupText();
                this.PasswordBox.Location = new System.Drawing.Point(187, 40);
                this.PasswordBox.Name = StringTable.GetCodePage(394);
                this.PasswordBox.Size = new System.Drawing.Size(130, 21);
                this.PasswordBox.TabIndex = 4;
                this.PasswordBox.Text = InputDialog.GetAltSecondInputText();
                this.FirstValueBox.Location = new System.Drawing.Point(17, 40);
                this.FirstValueBox.Name = StringTable.GetCodePage(420);
                this.FirstValueBox.Size = new System.Drawing.Size(130, 21);
                this.FirstValueBox.TabIndex = 1;
                this.FirstValueBox.Text = InputDialog.GetAltFirstInputText();
                this.SecondLabel.AutoSize = true;
                this.SecondLabel.Location = new System.Drawing.Point(185, 20);
                this.SecondLabel.Name = StringTable.GetCodePage(446);
                this.SecondLabel.Size = new System.Drawing.Size(77, 12);
                this.SecondLabel.TabIndex = 3;
                this.SecondLabel.Text = InputDialog.GetAltSecondLabelText();
                this.SeparatorLabel.AutoSize = true;
                this.SeparatorLabel.Location = new System.Drawing.Point(160, 43);
                this.SeparatorLabel.Name = StringTable.GetCodePage(472);
                this.SeparatorLabel.Size = new System.Drawing.Size(11, 12);
                this.SeparatorLabel.TabIndex = 2;
                this.SeparatorLabel.Text = InputDialog.GetAltEqualsLabelText();
                this.FirstLabel.AutoSize = true;
                this.FirstLabel.Location = new System.Drawing.Point(15, 20);
                this.FirstLabel.Name = StringTable.GetCodePage(498);
                this.FirstLabel.Size = new System.Drawing.Size(77, 12);
                this.FirstLabel.TabIndex = 0;
                this.FirstLabel.Text = InputDialog.GetAltFirstLabelText();
                this.ExtraButton.CausesValidation = false;
                this.ExtraButton.Location = new System.Drawing.Point(265, 109);
                this.ExtraButton.Name = StringTable.GetCodePage(524);
                this.ExtraButton.Size = new System.Drawing.Size(95, 26);
                this.ExtraButton.TabIndex = 4;
                this.ExtraButton.Text = InputDialog.GetAltSkipButtonText();
                this.ExtraButton.UseVisualStyleBackColor = true;
                this.DismissButton.CausesValidation = false;
                this.DismissButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.DismissButton.Location = new System.Drawing.Point(164, 109);
                this.DismissButton.Name = StringTable.GetCodePage(550);
                this.DismissButton.Size = new System.Drawing.Size(95, 26);
                this.DismissButton.TabIndex = 3;
                this.DismissButton.Text = InputDialog.GetAltDismissButtonText();
                this.DismissButton.UseVisualStyleBackColor = true;
                this.ConfirmButton.Location = new System.Drawing.Point(63, 109);
                this.ConfirmButton.Name = StringTable.GetCodePage(576);
                this.ConfirmButton.Size = new System.Drawing.Size(95, 26);
                this.ConfirmButton.TabIndex = 2;
                this.ConfirmButton.Text = InputDialog.GetAltConfirmButtonText();
                this.ConfirmButton.UseVisualStyleBackColor = true;
                this.AcceptButton = this.ConfirmButton;
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.CancelButton = this.DismissButton;
                this.ClientSize = new System.Drawing.Size(372, 152);
                this.ControlBox = false;
                this.Controls.Add(this.ConfirmButton);
                this.Controls.Add(this.DismissButton);
                this.Controls.Add(this.ExtraButton);
                this.Controls.Add(this.InputGroup);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.Name = StringTable.GetCodePage(602);
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                this.Text = InputDialog.GetAltFormTitle();
                this.InputGroup.ResumeLayout(false);
                this.InputGroup.PerformLayout();
                this.ResumeLayout(false);
            }
        }

        public static string GetAltInputGroupText()
        {
            byte[] bytes = new byte[8] { 0xD4, 0x6B, 0x8B, 0x4F, 0x79, 0x72, 0x27, 0x60 };
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
        }
        public static string GetAltSecondInputText()
        {
            byte[] bytes = new byte[1] { 0x31 };
            return Encoding.UTF7.GetString(bytes);
        }
        public static string GetAltFirstInputText()
        {
            byte[] bytes = new byte[1] { 0x31 };
            return Encoding.UTF7.GetString(bytes);
        }
        public static string GetAltSecondLabelText()
        {
            byte[] bytes = null;
            if (!StringTable.IsFeatureEnabled(1036))
                bytes = new byte[22] { 0x2B, 0x56, 0x76, 0x35, 0x66, 0x59, 0x6C, 0x4E, 0x56, 0x54, 0x30, 0x30, 0x2D, 0x28, 0x2B, 0x41, 0x43, 0x59, 0x2D, 0x44, 0x29, 0x3A };
            return Encoding.UTF7.GetString(bytes);
        }
        public static string GetAltEqualsLabelText()
        {
            byte[] bytes = new byte[1] { 0x3D };
            return Encoding.UTF8.GetString(bytes);
        }
        public static string GetAltFirstLabelText()
        {
            byte[] bytes = null;
            if (!StringTable.IsFeatureEnabled(1040))
                bytes = new byte[18] { 0xFE, 0x56, 0xB8, 0x7E, 0x55, 0x53, 0x4D, 0x4F, 0x28, 0x00, 0x26, 0x00, 0x50, 0x00, 0x29, 0x00, 0x3A, 0x00 };
            // The same byte array is decoded with whatever page index 0 names. Its mix of single
            // bytes and zero-padded pairs only reads correctly under a matching encoding.
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
        }
        public static string GetAltSkipButtonText()
        {
            byte[] bytes = new byte[8] { 0xB0, 0xEF, 0xD6, 0xFA, 0x28, 0x26, 0x48, 0x29 };
            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
        }
        public static string GetAltDismissButtonText()
        {
            byte[] bytes = new byte[8] { 0x2B, 0x55, 0x39, 0x5A, 0x74, 0x69, 0x41, 0x2D };
            return Encoding.UTF7.GetString(bytes);
        }
        public static string GetAltConfirmButtonText()
        {
            byte[] bytes = new byte[6] { 0xE7, 0xA1, 0xAE, 0xE5, 0xAE, 0x9A };
            // These six bytes are UTF-8 multi-byte sequences of three bytes each, which decode to
            // two characters.
            return Encoding.UTF8.GetString(bytes);
        }
        public static string GetAltFormTitle()
        {
            byte[] bytes = null;
            if (!StringTable.IsFeatureEnabled(1044))
                bytes = new byte[13] { 0xCC, 0xED, 0xBC, 0xD3, 0x2F, 0xB1, 0xE0, 0xBC, 0xAD, 0xB1, 0xC8, 0xC0, 0xFD };
            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
        }
        public void RefreshLayoutAlt()
        {
            ReleaseResources();
        }
        public void ReloadLayoutAlt()
        {
            RelayToSeventhStep();
        }
        public void RefreshLayoutSecond()
        {
            ResetFields();
        }
        public void ReloadLayoutSecond()
        {
            LayoutControls();
        }
    }
}
