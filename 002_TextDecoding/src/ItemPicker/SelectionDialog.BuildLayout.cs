/*
 * Builds the dialog's controls in code: one group box holding a list and a column of six buttons,
 * plus three buttons along the bottom. BuildLayout creates each control, attaches its event
 * handler as soon as the control exists, then sets geometry, tab order and captions under
 * suspended layout. Each caption, including the seventeen list entries, comes from a static getter
 * that decodes a fixed byte array with one fixed encoding: UTF-7, UTF-8, UTF-32, or an encoding
 * named by a StringTable entry. The two methods at the end forward to handlers defined elsewhere
 * in the partial class and add no logic of their own.
 */
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Support;

namespace ItemPicker
{
    public partial class SelectionDialog : Form
    {
        /// <summary>
        /// Must run before the form is shown, since every control field is created here. Calling it
        /// twice would build a second set of controls and attach the handlers again.
        /// </summary>
        public void BuildLayout()
        {
            ButtonGroup = new GroupBox();
            // Load is raised when the form is first shown, so ForwardClick02 runs after this
            // method has finished, provided the method is called before display.
            base.Load += ForwardClick02;
            ItemList = new ListBox();
            ItemList.SelectedIndexChanged += RefreshItemStates;
            StatusLabel = new Label();
            SixthButton = new Button();
            SixthButton.Click += HandlePreviewClick;
            FifthButton = new Button();
            FifthButton.Click += HandleExportAltClick;
            MoveDownButton = new Button();
            MoveDownButton.Click += HandleSaveSettings;
            MoveUpButton = new Button();
            MoveUpButton.Click += HandleGroupClick;
            EditButton = new Button();
            EditButton.Click += HandleResetClick2;
            TopButton = new Button();
            TopButton.Click += OnRefreshScalesClick;
            SeventhButton = new Button();
            SeventhButton.Click += HandleLoadClick2;
            CancelButton = new Button();
            CancelButton.Click += HandleExtendClick;
            OkButton = new Button();
            OkButton.Click += HandleOkClick;
            // Layout is suspended on both containers so that the many Location and Size
            // assignments below do not each trigger a layout pass.
            ButtonGroup.SuspendLayout();
            SuspendLayout();
            // These eight controls belong to the group box, so their Location values are measured
            // from the box's top-left corner, not from the form's.
            ButtonGroup.Controls.Add(ItemList);
            ButtonGroup.Controls.Add(StatusLabel);
            ButtonGroup.Controls.Add(SixthButton);
            ButtonGroup.Controls.Add(FifthButton);
            ButtonGroup.Controls.Add(MoveDownButton);
            ButtonGroup.Controls.Add(MoveUpButton);
            ButtonGroup.Controls.Add(EditButton);
            ButtonGroup.Controls.Add(TopButton);
            // The box spans x from 12 to 434 and y from 12 to 292. The bottom buttons are placed
            // to fit that frame.
            ButtonGroup.Location = new Point(12, 12);
            // Control names come from StringTable entries spaced 26 apart, from 34 up to 346. They
            // identify controls and are not shown to the user.
            ButtonGroup.Name = StringTable.GetCodePage(34);
            ButtonGroup.Size = new Size(422, 280);
            ButtonGroup.TabIndex = 0;
            ButtonGroup.TabStop = false;
            ButtonGroup.Text = GetGroupCaption();
            ItemList.FormattingEnabled = true;
            ItemList.ItemHeight = 12;
            // The array size of 17 must match the seventeen getters listed, or the code will not
            // compile. The entries appear in this order, so index 0 holds GetItem1Text's result.
            ItemList.Items.AddRange(new object[17]
            {
                GetItem1Text(), GetItem2Text(), GetItem3Text(), GetItem4Text(), GetItem5Text(), GetItem6Text(), GetItem7Text(), GetItem8Text(), GetItem9Text(), GetItem10Text3(),
                GetItem11Text(), GetItem12Text2(), GetItem13Text2(), GetItem14Text(), GetItem15Text2(), GetItem16Text2(), GetItem17Text3()
            });
            ItemList.Location = new Point(8, 20);
            ItemList.Name = StringTable.GetCodePage(60);
            ItemList.Size = new Size(270, 208);
            ItemList.TabIndex = 0;
            // With AutoSize on, the label resizes itself to fit its text, so the Size set below is
            // only a starting value.
            StatusLabel.AutoSize = true;
            StatusLabel.Location = new Point(6, 241);
            StatusLabel.Name = StringTable.GetCodePage(86);
            StatusLabel.Size = new Size(143, 12);
            StatusLabel.TabIndex = 7;
            StatusLabel.Text = GetStatusText2();
            // The six side buttons form a column at x 296, stepping up by 36 pixels each: 200,
            // 164, 128, 92, 56, 20. That step is 26 of height plus a 10-pixel gap. Their TabIndex
            // values run from 6 at the bottom to 1 at the top, so tabbing moves down the column
            // after the list's index 0.
            SixthButton.Location = new Point(296, 200);
            SixthButton.Name = StringTable.GetCodePage(112);
            SixthButton.Size = new Size(110, 26);
            SixthButton.TabIndex = 6;
            SixthButton.Text = GetSixthSideButtonText();
            SixthButton.UseVisualStyleBackColor = true;
            FifthButton.Location = new Point(296, 164);
            FifthButton.Name = StringTable.GetCodePage(138);
            FifthButton.Size = new Size(110, 26);
            FifthButton.TabIndex = 5;
            FifthButton.Text = GetFifthSideButtonText();
            FifthButton.UseVisualStyleBackColor = true;
            MoveDownButton.Location = new Point(296, 128);
            MoveDownButton.Name = StringTable.GetCodePage(164);
            MoveDownButton.Size = new Size(110, 26);
            MoveDownButton.TabIndex = 4;
            MoveDownButton.Text = GetFourthSideButtonText2();
            MoveDownButton.UseVisualStyleBackColor = true;
            MoveUpButton.Location = new Point(296, 92);
            MoveUpButton.Name = StringTable.GetCodePage(190);
            MoveUpButton.Size = new Size(110, 26);
            MoveUpButton.TabIndex = 3;
            MoveUpButton.Text = GetThirdSideButtonText2();
            MoveUpButton.UseVisualStyleBackColor = true;
            EditButton.Location = new Point(296, 56);
            EditButton.Name = StringTable.GetCodePage(216);
            EditButton.Size = new Size(110, 26);
            EditButton.TabIndex = 2;
            EditButton.Text = GetSecondSideButtonText();
            EditButton.UseVisualStyleBackColor = true;
            TopButton.Location = new Point(296, 20);
            TopButton.Name = StringTable.GetCodePage(242);
            TopButton.Size = new Size(110, 26);
            TopButton.TabIndex = 1;
            TopButton.Text = GetFirstSideButtonText();
            TopButton.UseVisualStyleBackColor = true;
            // The bottom row steps left by 101 pixels, a 95 width plus a 6 gap: 339, 238, 137. The
            // rightmost edge is 339 + 95 = 434, which lines up with the group box's right edge.
            SeventhButton.Location = new Point(339, 301);
            SeventhButton.Name = StringTable.GetCodePage(268);
            SeventhButton.Size = new Size(95, 26);
            SeventhButton.TabIndex = 3;
            SeventhButton.Text = GetHelpButtonText();
            SeventhButton.UseVisualStyleBackColor = true;
            // Clicking this button sets the dialog's result to Cancel, which closes a modally
            // shown form after the click handler runs.
            CancelButton.DialogResult = DialogResult.Cancel;
            CancelButton.Location = new Point(238, 301);
            CancelButton.Name = StringTable.GetCodePage(294);
            CancelButton.Size = new Size(95, 26);
            CancelButton.TabIndex = 2;
            CancelButton.Text = GetDismissButtonText();
            CancelButton.UseVisualStyleBackColor = true;
            OkButton.Location = new Point(137, 301);
            OkButton.Name = StringTable.GetCodePage(320);
            OkButton.Size = new Size(95, 26);
            OkButton.TabIndex = 1;
            OkButton.Text = GetConfirmButtonText2();
            OkButton.UseVisualStyleBackColor = true;
            // Pressing Enter anywhere in the dialog clicks OkButton.
            base.AcceptButton = OkButton;
            // In Font scaling mode, WinForms rescales the controls by the ratio of the current
            // font's average character size to this 6 by 12 base.
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            // The base qualifier reaches the Form property of the same name, which Escape uses.
            // The unqualified CancelButton here refers to the button field.
            base.CancelButton = CancelButton;
            // Width 446 is the 434 right edge plus a 12-pixel margin. Height 339 is the bottom row
            // at 301, plus 26 of button height, plus a 12-pixel margin.
            base.ClientSize = new Size(446, 339);
            base.Controls.Add(OkButton);
            base.Controls.Add(CancelButton);
            base.Controls.Add(SeventhButton);
            base.Controls.Add(ButtonGroup);
            // A fixed border with no maximize or minimize box keeps the hand-placed coordinates
            // valid, because the user cannot resize the form.
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = StringTable.GetCodePage(346);
            base.StartPosition = FormStartPosition.CenterParent;
            Text = GetFormTitle8();
            // The inner container resumes first so its children are laid out before the form
            // resumes its own layout.
            ButtonGroup.ResumeLayout(false);
            ButtonGroup.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// UTF-7 passes plain ASCII bytes through unchanged and reads a run that opens with a plus
        /// sign as modified Base64, closed by a minus sign.
        /// </summary>
        public static string GetGroupCaption()
        {
            byte[] bytes = new byte[13]
            {
                43, 97, 57, 82, 80, 105, 49, 73, 88, 105,
                71, 103, 45
            };
            return Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// The encoding is looked up by the name StringTable returns for entry 0.
        /// Encoding.GetEncoding throws if no encoding has that name.
        /// </summary>
        public static string GetItem1Text()
        {
            byte[] bytes = new byte[6] { 49, 0, 58, 0, 49, 0 };
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
        }

        public static string GetItem2Text()
        {
            byte[] bytes = new byte[3] { 49, 58, 50 };
            return Encoding.UTF7.GetString(bytes);
        }

        public static string GetItem3Text()
        {
            byte[] bytes = new byte[3] { 49, 58, 52 };
            return Encoding.UTF7.GetString(bytes);
        }

        public static string GetItem4Text()
        {
            byte[] bytes = new byte[6] { 49, 0, 58, 0, 53, 0 };
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
        }

        public static string GetItem5Text()
        {
            byte[] bytes = new byte[3] { 49, 58, 56 };
            return Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Encoding.UTF32 is little-endian with four bytes per code point, so this array's length
        /// must stay a multiple of four to avoid a trailing partial character.
        /// </summary>
        public static string GetItem6Text()
        {
            byte[] bytes = new byte[16]
            {
                49, 0, 0, 0, 58, 0, 0, 0, 49, 0,
                0, 0, 48, 0, 0, 0
            };
            return Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Encoding.UTF8 replaces invalid byte sequences with U+FFFD rather than throwing.
        /// </summary>
        public static string GetItem7Text()
        {
            byte[] bytes = new byte[4] { 49, 58, 49, 54 };
            return Encoding.UTF8.GetString(bytes);
        }

        public static string GetItem8Text()
        {
            byte[] bytes = new byte[4] { 49, 58, 50, 48 };
            return Encoding.UTF8.GetString(bytes);
        }

        public static string GetItem9Text()
        {
            byte[] bytes = new byte[16]
            {
                49, 0, 0, 0, 58, 0, 0, 0, 51, 0,
                0, 0, 48, 0, 0, 0
            };
            return Encoding.UTF32.GetString(bytes);
        }

        public static string GetItem10Text3()
        {
            byte[] bytes = new byte[16]
            {
                49, 0, 0, 0, 58, 0, 0, 0, 52, 0,
                0, 0, 48, 0, 0, 0
            };
            return Encoding.UTF32.GetString(bytes);
        }

        public static string GetItem11Text()
        {
            byte[] bytes = new byte[8] { 49, 0, 58, 0, 53, 0, 48, 0 };
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
        }

        public static string GetItem12Text2()
        {
            byte[] bytes = new byte[10]
            {
                49, 0, 58, 0, 49, 0, 48, 0, 48, 0
            };
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
        }

        public static string GetItem13Text2()
        {
            byte[] bytes = new byte[3] { 50, 58, 49 };
            return Encoding.UTF8.GetString(bytes);
        }

        public static string GetItem14Text()
        {
            byte[] bytes = new byte[6] { 52, 0, 58, 0, 49, 0 };
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
        }

        public static string GetItem15Text2()
        {
            byte[] bytes = new byte[3] { 56, 58, 49 };
            return Encoding.UTF8.GetString(bytes);
        }

        public static string GetItem16Text2()
        {
            byte[] bytes = new byte[4] { 49, 48, 58, 49 };
            return Encoding.UTF7.GetString(bytes);
        }

        public static string GetItem17Text3()
        {
            byte[] bytes = new byte[5] { 49, 48, 48, 58, 49 };
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Sixty bytes decoded as little-endian UTF-32, four bytes per code point. Any edit must
        /// keep the length divisible by four.
        /// </summary>
        public static string GetStatusText2()
        {
            byte[] bytes = new byte[60]
            {
                49, 0, 0, 0, 32, 0, 0, 0, 254, 86,
                0, 0, 184, 126, 0, 0, 85, 83, 0, 0,
                77, 79, 0, 0, 32, 0, 0, 0, 61, 0,
                0, 0, 32, 0, 0, 0, 49, 0, 0, 0,
                32, 0, 0, 0, 254, 86, 0, 0, 98, 95,
                0, 0, 85, 83, 0, 0, 77, 79, 0, 0
            };
            return Encoding.UTF32.GetString(bytes);
        }

        public static string GetSixthSideButtonText()
        {
            byte[] bytes = new byte[10]
            {
                233, 135, 141, 231, 189, 174, 40, 38, 82, 41
            };
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Uses StringTable entry 18 as the encoding name. GetDismissButtonText decodes with the
        /// same entry.
        /// </summary>
        public static string GetFifthSideButtonText()
        {
            byte[] bytes = new byte[8]
            {
                201, 190, 179, 253, 40, 38, 68, 41
            };
            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
        }

        public static string GetFourthSideButtonText2()
        {
            byte[] bytes = new byte[24]
            {
                11, 78, 0, 0, 251, 121, 0, 0, 40, 0,
                0, 0, 38, 0, 0, 0, 79, 0, 0, 0,
                41, 0, 0, 0
            };
            return Encoding.UTF32.GetString(bytes);
        }

        public static string GetThirdSideButtonText2()
        {
            byte[] bytes = new byte[10]
            {
                228, 184, 138, 231, 167, 187, 40, 38, 85, 41
            };
            return Encoding.UTF8.GetString(bytes);
        }

        public static string GetSecondSideButtonText()
        {
            byte[] bytes = new byte[36]
            {
                22, 127, 0, 0, 145, 143, 0, 0, 40, 0,
                0, 0, 38, 0, 0, 0, 69, 0, 0, 0,
                41, 0, 0, 0, 46, 0, 0, 0, 46, 0,
                0, 0, 46, 0, 0, 0
            };
            return Encoding.UTF32.GetString(bytes);
        }

        public static string GetFirstSideButtonText()
        {
            byte[] bytes = new byte[13]
            {
                230, 183, 187, 229, 138, 160, 40, 38, 65, 41,
                46, 46, 46
            };
            return Encoding.UTF8.GetString(bytes);
        }

        public static string GetHelpButtonText()
        {
            byte[] bytes = new byte[10]
            {
                229, 184, 174, 229, 138, 169, 40, 38, 72, 41
            };
            return Encoding.UTF8.GetString(bytes);
        }

        public static string GetDismissButtonText()
        {
            byte[] bytes = new byte[4] { 200, 161, 207, 251 };
            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
        }

        public static string GetConfirmButtonText2()
        {
            byte[] bytes = new byte[8] { 43, 101, 71, 53, 98, 109, 103, 45 };
            return Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Decoded with the same StringTable entry 0 encoding that several list-item getters use.
        /// Each call allocates a fresh array and string.
        /// </summary>
        public static string GetFormTitle8()
        {
            byte[] bytes = new byte[12]
            {
                22, 127, 145, 143, 212, 107, 139, 79, 23, 82,
                104, 136
            };
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
        }

        /// <summary>
        /// Forwards directly to InvokeTwelfthHandler without checking any state.
        /// </summary>
        public void RunPrimaryAction()
        {
            InvokeTwelfthHandler();
        }

        /// <summary>
        /// Forwards directly to RelayStepTwo without checking any state.
        /// </summary>
        public void RunSecondaryAction()
        {
            RelayStepTwo();
        }
    }
}
