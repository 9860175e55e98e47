/*
 * Builds a fixed-size modal dialog with two text boxes, three labels inside a group box, and three
 * buttons, and supplies every caption from a static method that decodes a byte array. There are
 * two builders, InitializeComponent3 and InitializeComponentFallback, each gated by its own
 * Support.StringTable.IsFeatureEnabled id. They create identical controls, geometry, names and
 * event wiring, and differ only in which set of text methods supplies the captions. If a builder's
 * gate is false it does nothing, and every control field stays null until a builder passes its
 * gate. Dispose releases the Components container before the base form.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace App.Licensing2
{
    [System.ComponentModel.LicenseProviderAttribute(typeof(global::Licensing.ActivationLicenseProvider))]
    public partial class InputDialog : System.Windows.Forms.Form
    {
        /// <summary>
        /// The left-hand text box, at x=17 inside the group box. It is created by whichever builder
        /// runs, and its Validating event goes to ValidateCodeField.
        /// </summary>
        public TextBox FirstValueBox;
        public Button ExtraButton;
        public Label SecondLabel;
        /// <summary>
        /// Dispose releases this container only when it is not null, so anything placed in it is
        /// freed together with the form.
        /// </summary>
        public Container Components;
        /// <summary>
        /// The right-hand text box, at x=187 inside the group box. It shares ValidateCodeField with
        /// FirstValueBox, so that handler must use its sender to tell the two boxes apart.
        /// </summary>
        public TextBox PasswordBox;
        /// <summary>
        /// A narrow label placed in the gap between the two text boxes.
        /// </summary>
        public Label SeparatorLabel;
        public Label FirstLabel;
        /// <summary>
        /// The group box that parents both text boxes and all three labels, so their Location
        /// values are relative to it and not to the form.
        /// </summary>
        public GroupBox InputGroup;
        /// <summary>
        /// The button that cancels the dialog. It is also the form's CancelButton, so Esc triggers
        /// it.
        /// </summary>
        public Button DismissButton;
        /// <summary>
        /// The button that accepts the dialog. It is also the form's AcceptButton, so Enter
        /// triggers it.
        /// </summary>
        public Button ConfirmButton;

        /// <summary>
        /// Builds the dialog with the first set of text methods. The whole body is skipped unless
        /// feature 960 is enabled, in which case no controls exist afterwards.
        /// </summary>
        public void InitializeComponent3()
        {
            if (Support.StringTable.IsFeatureEnabled(960))
            {
                InputGroup = new GroupBox();
                // FormClosing is hooked here, inside the gate, so AllowFormClose only sees close
                // attempts when this builder actually ran.
                FormClosing += new FormClosingEventHandler(AllowFormClose);
                PasswordBox = new TextBox();
                // Validating fires when focus leaves the box toward a control whose
                // CausesValidation is true. Setting Cancel in the CancelEventArgs keeps focus in
                // the box.
                PasswordBox.Validating += new CancelEventHandler(ValidateCodeField);
                FirstValueBox = new TextBox();
                FirstValueBox.Validating += new CancelEventHandler(ValidateCodeField);
                SecondLabel = new Label();
                SeparatorLabel = new Label();
                FirstLabel = new Label();
                ExtraButton = new Button();
                // The Click handler lives outside this class, so what the extra button does is
                // defined there and not in this dialog.
                ExtraButton.Click += new EventHandler(ItemPicker.SelectionDialog.ShowHelp);
                DismissButton = new Button();
                // CancelDialog runs first. Because DialogResult is Cancel, the modal dialog then
                // closes with that result once the click has been handled.
                DismissButton.Click += new EventHandler(CancelDialog);
                ConfirmButton = new Button();
                ConfirmButton.Click += new EventHandler(AcceptInput);
                // Layout is suspended on both containers so that the many size and position
                // settings below do not each trigger a relayout.
                InputGroup.SuspendLayout();
                this.SuspendLayout();
                InputGroup.Controls.Add(PasswordBox);
                InputGroup.Controls.Add(FirstValueBox);
                InputGroup.Controls.Add(SecondLabel);
                InputGroup.Controls.Add(SeparatorLabel);
                InputGroup.Controls.Add(FirstLabel);
                // The group spans x 12 to 360. With the client width of 372, that leaves a
                // 12-pixel margin on each side.
                InputGroup.Location = new Point(12, 12);
                InputGroup.Name = Support.StringTable.GetCodePage(368);
                InputGroup.Size = new Size(348, 88);
                InputGroup.TabIndex = 1;
                InputGroup.TabStop = false;
                InputGroup.Text = GetGroupTitle();
                // The right box runs from x 187 to 317, the separator from 160 to 171, and the
                // left box from 17 to 147. This leaves gaps of 13 and 16 around the separator.
                PasswordBox.Location = new Point(187, 40);
                PasswordBox.Name = Support.StringTable.GetCodePage(394);
                PasswordBox.Size = new Size(130, 21);
                // Tab order inside the group goes left to right: FirstLabel 0, FirstValueBox 1,
                // SeparatorLabel 2, SecondLabel 3, PasswordBox 4. Labels cannot take focus, so Tab
                // moves between the two boxes.
                PasswordBox.TabIndex = 4;
                PasswordBox.Text = GetRightDefaultText();
                FirstValueBox.Location = new Point(17, 40);
                FirstValueBox.Name = Support.StringTable.GetCodePage(420);
                FirstValueBox.Size = new Size(130, 21);
                FirstValueBox.TabIndex = 1;
                FirstValueBox.Text = GetLeftDefaultText();
                // With AutoSize true, the label resizes to its text when layout resumes, so the
                // 77x12 size is only a starting value.
                SecondLabel.AutoSize = true;
                SecondLabel.Location = new Point(185, 20);
                SecondLabel.Name = Support.StringTable.GetCodePage(446);
                SecondLabel.Size = new Size(77, 12);
                SecondLabel.TabIndex = 3;
                SecondLabel.Text = GetRightLabelText();
                SeparatorLabel.AutoSize = true;
                SeparatorLabel.Location = new Point(160, 43);
                SeparatorLabel.Name = Support.StringTable.GetCodePage(472);
                SeparatorLabel.Size = new Size(11, 12);
                SeparatorLabel.TabIndex = 2;
                SeparatorLabel.Text = GetSeparatorText2();
                FirstLabel.AutoSize = true;
                FirstLabel.Location = new Point(15, 20);
                FirstLabel.Name = Support.StringTable.GetCodePage(498);
                FirstLabel.Size = new Size(77, 12);
                FirstLabel.TabIndex = 0;
                FirstLabel.Text = GetLeftLabelText();
                // With CausesValidation false, clicking this button does not raise Validating on a
                // text box. Help stays reachable even while a box holds input that fails
                // validation.
                ExtraButton.CausesValidation = false;
                ExtraButton.Location = new Point(265, 109);
                ExtraButton.Name = Support.StringTable.GetCodePage(524);
                ExtraButton.Size = new Size(95, 26);
                ExtraButton.TabIndex = 4;
                ExtraButton.Text = GetExtraButtonText2();
                ExtraButton.UseVisualStyleBackColor = true;
                DismissButton.CausesValidation = false;
                // Like ExtraButton, this button skips validation, so the user can always cancel
                // without first correcting the fields.
                DismissButton.DialogResult = DialogResult.Cancel;
                DismissButton.Location = new Point(164, 109);
                DismissButton.Name = Support.StringTable.GetCodePage(550);
                DismissButton.Size = new Size(95, 26);
                DismissButton.TabIndex = 3;
                DismissButton.Text = GetCancelButtonText3();
                DismissButton.UseVisualStyleBackColor = true;
                // The buttons sit at x 63, 164 and 265, each 95 wide. They leave 6-pixel gaps, and
                // the last one ends at 360, in line with the group's right edge.
                ConfirmButton.Location = new Point(63, 109);
                ConfirmButton.Name = Support.StringTable.GetCodePage(576);
                ConfirmButton.Size = new Size(95, 26);
                ConfirmButton.TabIndex = 2;
                ConfirmButton.Text = GetOkButtonText();
                ConfirmButton.UseVisualStyleBackColor = true;
                // Pressing Enter clicks ConfirmButton. That button keeps CausesValidation true, so
                // the text boxes are validated before AcceptInput runs.
                AcceptButton = ConfirmButton;
                // These dimensions describe the font the layout was designed for. With a font
                // measuring 7x14, for example, widths scale by 7/6, and a 95-wide button becomes
                // about 111.
                this.AutoScaleDimensions = new SizeF(6f, 12f);
                this.AutoScaleMode = AutoScaleMode.Font;
                CancelButton = DismissButton;
                // 152 high leaves 17 pixels below the buttons, which end at y 135 (109 + 26).
                ClientSize = new Size(372, 152);
                // With no control box, the dialog only closes through its buttons, the Esc key or
                // code. Any close still passes through AllowFormClose, hooked on FormClosing.
                ControlBox = false;
                // These are form-level tab indexes: InputGroup 1, ConfirmButton 2, DismissButton
                // 3, ExtraButton 4.
                this.Controls.Add(ConfirmButton);
                this.Controls.Add(DismissButton);
                this.Controls.Add(ExtraButton);
                this.Controls.Add(InputGroup);
                // FixedSingle, together with the disabled maximize and minimize boxes, keeps the
                // user from resizing the dialog.
                FormBorderStyle = FormBorderStyle.FixedSingle;
                MaximizeBox = false;
                MinimizeBox = false;
                this.Name = Support.StringTable.GetCodePage(602);
                StartPosition = FormStartPosition.CenterParent;
                this.Text = GetFormTitle();
                // ResumeLayout(false) does not force a layout pass, so PerformLayout is called on
                // the group to size its AutoSize labels.
                InputGroup.ResumeLayout(false);
                InputGroup.PerformLayout();
                this.ResumeLayout(false);
            }
        }

        /// <summary>
        /// Encoding.UTF32 is little-endian and reads each four bytes as one character. The array
        /// length must stay a multiple of four, or the trailing bytes will not form a whole
        /// character.
        /// </summary>
        public static String GetGroupTitle()
        {
            byte[] bytes = new byte[]
                               {
                                   (byte) 0xD4, (byte) 0x6B, (byte) 0x00, (byte) 0x00, (byte) 0x8B, (byte) 0x4F,
                                   (byte) 0x00, (byte) 0x00
                                   , 
                                   (byte) 0x79, (byte) 0x72, (byte) 0x00, (byte) 0x00, (byte) 0x27, (byte) 0x60,
                                   (byte) 0x00, (byte) 0x00
                               };
            return System.Text.Encoding.UTF32.GetString(bytes);
        }


        /// <summary>
        /// The text box default is a single byte below 0x80, which decodes to the same single
        /// character in UTF-8 as in ASCII.
        /// </summary>
        public static String GetRightDefaultText()
        {
            byte[] bytes = new byte[] {(byte) 0x31,};
            return System.Text.Encoding.UTF8.GetString(bytes);
        }


        public static String GetLeftDefaultText()
        {
            byte[] bytes = new byte[] {(byte) 0x31,};
            return System.Text.Encoding.UTF8.GetString(bytes);
        }


        /// <summary>
        /// The encoding is looked up by the name that StringTable.GetCodePage(0) returns, so the
        /// resulting text depends on that table entry as much as on these bytes.
        /// </summary>
        public static String GetRightLabelText()
        {
            byte[] bytes = new byte[]
                               {
                                   (byte) 0xFE, (byte) 0x56, (byte) 0x62, (byte) 0x5F,
                                   (byte) 0x55, (byte) 0x53, (byte) 0x4D, (byte) 0x4F, (byte) 0x28, (byte) 0x00,
                                   (byte) 0x26, (byte) 0x00, (byte) 0x44, (byte) 0x00, (byte) 0x29, (byte) 0x00,
                                   (byte) 0x3A, (byte) 0x00
                               };
            // Encoding.GetEncoding throws ArgumentException if the returned name is not an
            // encoding the runtime knows.
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }


        /// <summary>
        /// In UTF-7, plain ASCII bytes stand for themselves, and other characters are written as
        /// base64 runs between shift markers. A broken run decodes to different text.
        /// </summary>
        public static String GetSeparatorText2()
        {
            byte[] bytes = new byte[]
                               {(byte) 0x2B, (byte) 0x41, (byte) 0x44, (byte) 0x30, (byte) 0x2D,};
            return System.Text.Encoding.UTF7.GetString(bytes);
        }


        /// <summary>
        /// Decoded with UTF-7, like the separator. Any change to the bytes must keep each base64
        /// run correctly opened and closed.
        /// </summary>
        public static String GetLeftLabelText()
        {
            byte[] bytes = new byte[]
                               {
                                   (byte) 0x2B, (byte) 0x56, (byte) 0x76, (byte) 0x35, (byte) 0x2B, (byte) 0x75,
                                   (byte) 0x46, (byte) 0x4E, (byte) 0x56, (byte) 0x54, (byte) 0x30, (byte) 0x30,
                                   (byte) 0x2D, (byte) 0x28, (byte) 0x2B, (byte) 0x41, (byte) 0x43, (byte) 0x59,
                                   (byte) 0x2D, (byte) 0x50, (byte) 0x29, (byte) 0x3A,
                               };
            return System.Text.Encoding.UTF7.GetString(bytes);
        }


        /// <summary>
        /// Uses the same UTF-32 layout as GetGroupTitle, so the length must stay a multiple of
        /// four.
        /// </summary>
        public static String GetExtraButtonText2()
        {
            byte[] bytes = new byte[]
                               {
                                   (byte) 0x2E, (byte) 0x5E, (byte) 0x00, (byte) 0x00, (byte) 0xA9,
                                   (byte) 0x52, (byte) 0x00, (byte) 0x00, (byte) 0x28, (byte) 0x00, (byte) 0x00,
                                   (byte) 0x00, (byte) 0x26, (byte) 0x00, (byte) 0x00, (byte) 0x00, (byte) 0x48,
                                   (byte) 0x00, (byte) 0x00, (byte) 0x00, (byte) 0x29, (byte) 0x00,
                                   (byte) 0x00, (byte) 0x00
                               };
            return System.Text.Encoding.UTF32.GetString(bytes);
        }


        public static String GetCancelButtonText3()
        {
            byte[] bytes = new byte[] {(byte) 0xD6, (byte) 0x53, (byte) 0x00, (byte) 0x00, (byte) 0x88, (byte) 0x6D, (byte) 0x00, (byte) 0x00,};
            return System.Text.Encoding.UTF32.GetString(bytes);
        }


        /// <summary>
        /// The OK caption is decoded with UTF-7, while the cancel and extra captions in this set
        /// use UTF-32. Each method chooses its own encoding.
        /// </summary>
        public static String GetOkButtonText()
        {
            byte[] bytes = new byte[]
                               {
                                   (byte) 0x2B, (byte) 0x65, (byte) 0x47, (byte) 0x35, (byte) 0x62, (byte) 0x6D,
                                   (byte) 0x67, (byte) 0x2D
                               };
            return System.Text.Encoding.UTF7.GetString(bytes);
        }


        /// <summary>
        /// The form title uses the encoding named by table entry 18, the same entry that
        /// GetLeftLabelTextAlt uses.
        /// </summary>
        public static String GetFormTitle()
        {
            byte[] bytes = new byte[]
                               {
                                   (byte) 0xCC, (byte) 0xED, (byte) 0xBC, (byte) 0xD3, (byte) 0x2F, (byte) 0xB1,
                                   (byte) 0xE0, (byte) 0xBC, (byte) 0xAD, (byte) 0xB1, (byte) 0xC8, (byte) 0xC0,
                                   (byte) 0xFD,
                               };
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        /// <summary>
        /// Same construction as InitializeComponent3 but gated by feature 984, with every caption
        /// taken from the Alt methods. Geometry, names, tab order and handlers match, so any layout
        /// change has to be made in both builders.
        /// </summary>
        public void InitializeComponentFallback()
        {
            // When this gate is false, the method leaves every control field as it was.
            if (Support.StringTable.IsFeatureEnabled(984))
            {
                InputGroup = new GroupBox();
                FormClosing += new FormClosingEventHandler(AllowFormClose);
                PasswordBox = new TextBox();
                PasswordBox.Validating += new CancelEventHandler(ValidateCodeField);
                FirstValueBox = new TextBox();
                FirstValueBox.Validating += new CancelEventHandler(ValidateCodeField);
                SecondLabel = new Label();
                SeparatorLabel = new Label();
                FirstLabel = new Label();
                ExtraButton = new Button();
                ExtraButton.Click += new EventHandler(ItemPicker.SelectionDialog.ShowHelp);
                DismissButton = new Button();
                DismissButton.Click += new EventHandler(CancelDialog);
                ConfirmButton = new Button();
                ConfirmButton.Click += new EventHandler(AcceptInput);
                InputGroup.SuspendLayout();
                this.SuspendLayout();
                InputGroup.Controls.Add(PasswordBox);
                InputGroup.Controls.Add(FirstValueBox);
                InputGroup.Controls.Add(SecondLabel);
                InputGroup.Controls.Add(SeparatorLabel);
                InputGroup.Controls.Add(FirstLabel);
                InputGroup.Location = new Point(12, 12);
                InputGroup.Name = Support.StringTable.GetCodePage(368);
                InputGroup.Size = new Size(348, 88);
                InputGroup.TabIndex = 1;
                InputGroup.TabStop = false;
                // From here on, every Text value comes from the Alt methods. They decode different
                // byte arrays, often with a different encoding than their counterparts in the
                // first set.
                InputGroup.Text = GetGroupTitleAlt();
                PasswordBox.Location = new Point(187, 40);
                PasswordBox.Name = Support.StringTable.GetCodePage(394);
                PasswordBox.Size = new Size(130, 21);
                PasswordBox.TabIndex = 4;
                // The right default here is decoded with UTF-7 and the left one with UTF-8. For a
                // single byte below 0x80 both encodings give the same character.
                PasswordBox.Text = GetRightDefaultTextAlt();
                FirstValueBox.Location = new Point(17, 40);
                FirstValueBox.Name = Support.StringTable.GetCodePage(420);
                FirstValueBox.Size = new Size(130, 21);
                FirstValueBox.TabIndex = 1;
                FirstValueBox.Text = GetLeftDefaultTextAlt();
                SecondLabel.AutoSize = true;
                SecondLabel.Location = new Point(185, 20);
                SecondLabel.Name = Support.StringTable.GetCodePage(446);
                SecondLabel.Size = new Size(77, 12);
                SecondLabel.TabIndex = 3;
                SecondLabel.Text = GetRightLabelTextAlt();
                SeparatorLabel.AutoSize = true;
                SeparatorLabel.Location = new Point(160, 43);
                SeparatorLabel.Name = Support.StringTable.GetCodePage(472);
                SeparatorLabel.Size = new Size(11, 12);
                SeparatorLabel.TabIndex = 2;
                SeparatorLabel.Text = GetSeparatorTextAlt();
                FirstLabel.AutoSize = true;
                FirstLabel.Location = new Point(15, 20);
                FirstLabel.Name = Support.StringTable.GetCodePage(498);
                FirstLabel.Size = new Size(77, 12);
                FirstLabel.TabIndex = 0;
                FirstLabel.Text = GetLeftLabelTextAlt();
                ExtraButton.CausesValidation = false;
                ExtraButton.Location = new Point(265, 109);
                ExtraButton.Name = Support.StringTable.GetCodePage(524);
                ExtraButton.Size = new Size(95, 26);
                ExtraButton.TabIndex = 4;
                ExtraButton.Text = GetExtraButtonTextAlt();
                ExtraButton.UseVisualStyleBackColor = true;
                DismissButton.CausesValidation = false;
                DismissButton.DialogResult = DialogResult.Cancel;
                DismissButton.Location = new Point(164, 109);
                DismissButton.Name = Support.StringTable.GetCodePage(550);
                DismissButton.Size = new Size(95, 26);
                DismissButton.TabIndex = 3;
                DismissButton.Text = GetCancelButtonTextAlt();
                DismissButton.UseVisualStyleBackColor = true;
                ConfirmButton.Location = new Point(63, 109);
                ConfirmButton.Name = Support.StringTable.GetCodePage(576);
                ConfirmButton.Size = new Size(95, 26);
                ConfirmButton.TabIndex = 2;
                ConfirmButton.Text = GetOkButtonTextAlt2();
                ConfirmButton.UseVisualStyleBackColor = true;
                AcceptButton = ConfirmButton;
                this.AutoScaleDimensions = new SizeF(6f, 12f);
                this.AutoScaleMode = AutoScaleMode.Font;
                CancelButton = DismissButton;
                ClientSize = new Size(372, 152);
                // Here, too, the dialog has no control box, and closing goes only through the
                // buttons, Esc or code, all of which pass through AllowFormClose.
                ControlBox = false;
                this.Controls.Add(ConfirmButton);
                this.Controls.Add(DismissButton);
                this.Controls.Add(ExtraButton);
                this.Controls.Add(InputGroup);
                FormBorderStyle = FormBorderStyle.FixedSingle;
                MaximizeBox = false;
                MinimizeBox = false;
                this.Name = Support.StringTable.GetCodePage(602);
                StartPosition = FormStartPosition.CenterParent;
                this.Text = GetFormTitleAlt();
                InputGroup.ResumeLayout(false);
                InputGroup.PerformLayout();
                this.ResumeLayout(false);
            }
        }


        /// <summary>
        /// Decoded with UTF-7, while GetGroupTitle in the first set uses UTF-32. The byte arrays
        /// are not interchangeable between the two methods.
        /// </summary>
        public static String GetGroupTitleAlt()
        {
            byte[] bytes = new byte[]
                               {
                                   (byte) 0x2B, (byte) 0x61, (byte) 0x39, (byte) 0x52, (byte) 0x50, (byte) 0x69,
                                   (byte) 0x33, (byte) 0x4A, (byte) 0x35, (byte) 0x59, (byte) 0x43, (byte) 0x63,
                                   (byte) 0x2D,
                               };
            return System.Text.Encoding.UTF7.GetString(bytes);
        }


        public static String GetRightDefaultTextAlt()
        {
            byte[] bytes = new byte[] {(byte) 0x31,};
            return System.Text.Encoding.UTF7.GetString(bytes);
        }


        public static String GetLeftDefaultTextAlt()
        {
            byte[] bytes = new byte[] {(byte) 0x31,};
            return System.Text.Encoding.UTF8.GetString(bytes);
        }


        /// <summary>
        /// A UTF-32 array, four bytes per character, whereas GetRightLabelText decodes its bytes
        /// through the table-named encoding.
        /// </summary>
        public static String GetRightLabelTextAlt()
        {
            byte[] bytes = new byte[]
                               {
                                   (byte) 0xFE, (byte) 0x56, (byte) 0x00, (byte) 0x00, (byte) 0x62, (byte) 0x5F,
                                   (byte) 0x00, (byte) 0x00, (byte) 0x55, (byte) 0x53, (byte) 0x00, (byte) 0x00,
                                   (byte) 0x4D, (byte) 0x4F, (byte) 0x00, (byte) 0x00, (byte) 0x28, (byte) 0x00,
                                   (byte) 0x00, (byte) 0x00, (byte) 0x26, (byte) 0x00, (byte) 0x00, (byte) 0x00,
                                   (byte) 0x44, (byte) 0x00, (byte) 0x00, (byte) 0x00, (byte) 0x29, (byte) 0x00,
                                   (byte) 0x00, (byte) 0x00, (byte) 0x3A, (byte) 0x00, (byte) 0x00, (byte) 0x00,
                               };
            return System.Text.Encoding.UTF32.GetString(bytes);
        }


        public static String GetSeparatorTextAlt()
        {
            // A four-byte array, so UTF-32 yields exactly one character for the separator.
            byte[] bytes = new byte[] {(byte) 0x3D, (byte) 0x00, (byte) 0x00, (byte) 0x00,};
            return System.Text.Encoding.UTF32.GetString(bytes);
        }


        public static String GetLeftLabelTextAlt()
        {
            byte[] bytes = new byte[]
                               {
                                   (byte) 0xCD, (byte) 0xBC, (byte) 0xD6, (byte) 0xBD, (byte) 0xB5, (byte) 0xA5,
                                   (byte) 0xCE, (byte) 0xBB, (byte) 0x28, (byte) 0x26, (byte) 0x50, (byte) 0x29,
                                   (byte) 0x3A,
                               };
            // Looks up the encoding by table entry 18, the same entry GetFormTitle uses. Changing
            // that entry changes both texts.
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }


        /// <summary>
        /// Decoded with UTF-7. The bytes mix literal ASCII with base64 runs, so the shift markers
        /// must stay paired.
        /// </summary>
        public static String GetExtraButtonTextAlt()
        {
            byte[] bytes = new byte[]
                               {
                                   (byte) 0x2B, (byte) 0x58, (byte) 0x69, (byte) 0x35, (byte) 0x53, (byte) 0x71,
                                   (byte) 0x51, (byte) 0x2D, (byte) 0x28, (byte) 0x2B, (byte) 0x41, (byte) 0x43,
                                   (byte) 0x59, (byte) 0x2D, (byte) 0x48, (byte) 0x29,
                               };
            return System.Text.Encoding.UTF7.GetString(bytes);
        }


        public static String GetCancelButtonTextAlt()
        {
            byte[] bytes = new byte[]
                               {
                                   (byte) 0x2B, (byte) 0x55, (byte) 0x39, (byte) 0x5A, (byte) 0x74, (byte) 0x69,
                                   (byte) 0x41, (byte) 0x2D
                               };
            return System.Text.Encoding.UTF7.GetString(bytes);
        }


        /// <summary>
        /// Eight bytes in UTF-32, which decodes to two characters.
        /// </summary>
        public static String GetOkButtonTextAlt2()
        {
            byte[] bytes = new byte[]
                               {(byte) 0x6E, (byte) 0x78, (byte) 0x00, (byte) 0x00, (byte) 0x9A, (byte) 0x5B,
                                (byte) 0x00, (byte) 0x00,};
            return System.Text.Encoding.UTF32.GetString(bytes);
        }


        /// <summary>
        /// Decoded with UTF-7, while GetFormTitle uses the table-named encoding, so the two byte
        /// arrays follow different rules.
        /// </summary>
        public static String GetFormTitleAlt()
        {
            byte[] bytes = new byte[]
                               {
                                   (byte) 0x2B, (byte) 0x62, (byte) 0x66, (byte) 0x74, (byte) 0x53, (byte) 0x6F,
                                   (byte) 0x41, (byte) 0x2D, (byte) 0x2F, (byte) 0x2B, (byte) 0x66, (byte) 0x78,
                                   (byte) 0x61, (byte) 0x50, (byte) 0x6B, (byte) 0x57, (byte) 0x76, (byte) 0x55,
                                   (byte) 0x54, (byte) 0x34, (byte) 0x73, (byte) 0x2D,
                               };
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base.Dispose run even if releasing Components throws.
            try
            {
                // When disposing is false, Components is left alone and only the base form is
                // disposed.
                if (disposing && (Components != null))
                {
                    Components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }
}
