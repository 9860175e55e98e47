/*
 * Builds the selection dialog's controls, layout and event wiring, and supplies every caption,
 * list entry and hint shown in it. InitializeComponent8 creates a group box holding a list of
 * seventeen entries, a hint label and six side buttons, plus three buttons along the bottom, and
 * hooks the form, the list and each button to handlers declared elsewhere in the class. Each
 * visible text comes from a static getter that fills a byte array and turns it into a string with
 * a chosen text encoding, so captions are produced at call time rather than stored as literals.
 * Control names come from Support.StringTable.GetCodePage, and several steps depend on
 * Support.StringTable.IsFeatureEnabled. The two hook methods at the end forward to other members
 * of the class.
 */
using System;
using System.Windows.Forms;

namespace ItemPicker
{
    public partial class SelectionDialog : Form
    {
        /// <summary>
        /// Creates, positions and wires every control in one pass; the controls and their handlers
        /// exist only after it has run, so it has to be called before the form is shown.
        /// </summary>
        public void InitializeComponent8()
        {
            // The whole body depends on this check: when IsFeatureEnabled(736) returns false, no
            // control is created, no handler is attached and the control fields keep whatever
            // values they already had.
            if (Support.StringTable.IsFeatureEnabled(736))
            {
                ButtonGroup       = new GroupBox();
                // Load is raised once, just before the form is first displayed, so ForwardClick02
                // runs only after this method has finished building the controls.
                Load            += new EventHandler(ForwardClick02);
                ItemList         = new ListBox();
                // RefreshItemStates runs whenever the list's selection changes, whether by mouse,
                // by keyboard or by the selection being cleared to index -1.
                ItemList.SelectedIndexChanged += new EventHandler(RefreshItemStates);
                StatusLabel           = new Label();
                SixthButton         = new Button();
                SixthButton.Click += new EventHandler(HandlePreviewClick);
                FifthButton           = new Button();
                FifthButton.Click += new EventHandler(HandleExportAltClick);
                MoveDownButton       = new Button();
                MoveDownButton.Click += new EventHandler(HandleSaveSettings);
                MoveUpButton        = new Button();
                MoveUpButton.Click += new EventHandler(HandleGroupClick);
                EditButton       = new Button();
                EditButton.Click += new EventHandler(HandleResetClick2);
                TopButton        = new Button();
                TopButton.Click += new EventHandler(OnRefreshScalesClick);
                SeventhButton       = new Button();
                SeventhButton.Click += new EventHandler(HandleLoadClick2);
                // CancelButton here is the class's own Button member, which hides
                // Form.CancelButton; that is why the form-level property is reached further down
                // through base.CancelButton.
                CancelButton       = new Button();
                CancelButton.Click += new EventHandler(HandleExtendClick);
                OkButton       = new Button();
                OkButton.Click += new EventHandler(HandleOkClick);
                // Layout is suspended on both the group and the form before children are added, so
                // each Controls.Add and property change does not start its own layout pass; both
                // are resumed at the end.
                ButtonGroup.SuspendLayout();
                this.             SuspendLayout();
                // Only the list, the hint label and the six side buttons go into the group;
                // OkButton, CancelButton and SeventhButton are added to the form itself, so their
                // locations are in form coordinates, not group coordinates.
                ButtonGroup.Controls.Add(ItemList);
                ButtonGroup.Controls.Add(StatusLabel);
                ButtonGroup.Controls.Add(SixthButton);
                ButtonGroup.Controls.Add(FifthButton);
                ButtonGroup.Controls.Add(MoveDownButton);
                ButtonGroup.Controls.Add(MoveUpButton);
                ButtonGroup.Controls.Add(EditButton);
                ButtonGroup.Controls.Add(TopButton);
                // The group spans x 12 to 434 and y 12 to 292 of the client area; the bottom
                // buttons at y 301 sit 9 pixels below it.
                ButtonGroup.Location = new System.Drawing.Point(12, 12);
                ButtonGroup.Name     = Support.StringTable.GetCodePage(34);
                ButtonGroup.Size     = new System.Drawing.Size(422, 280);
                ButtonGroup.TabIndex = 0;
                ButtonGroup.TabStop  = false;
                // GetGroupTitle3 and the other text getters are static and build a fresh array and
                // string on every call; nothing is cached.
                ButtonGroup.Text     = GetGroupTitle3();
                ItemList.FormattingEnabled = true;
                // ItemHeight 12 equals the 12-pixel font height given in AutoScaleDimensions
                // below.
                ItemList.ItemHeight        = 12;
                // The seventeen entries are added in this order, so SelectedIndex runs from 0 for
                // GetItem01Text's string to 16 for GetItem17Text's; reordering these calls changes
                // the index each entry has.
                ItemList.Items.AddRange(new object[]
                {
                    GetItem01Text(), GetItem02Text(), GetItem03Text2(), GetItem04Text2(), GetItem05Text2(), GetItem06Text2(), GetItem07Text(), GetItem08Text(),
                    GetItem09Text(), GetItem10Text2(), GetItem11Text2(), GetItem12Text3(), GetItem13Text(), GetItem14Text3(), GetItem15Text(), GetItem16Text(),
                    GetItem17Text()
                });
                // The list covers x 8 to 278 inside the group, leaving an 18-pixel gap before the
                // button column at x 296, and ends at y 228, above the hint label at y 241.
                ItemList.Location = new System.Drawing.Point(8, 20);
                ItemList.Name     = Support.StringTable.GetCodePage(60);
                ItemList.Size     = new System.Drawing.Size(270, 208);
                ItemList.TabIndex = 0;
                // With AutoSize true the label's size follows its text at layout time, so the Size
                // set below is only a starting value.
                StatusLabel.AutoSize = true;
                StatusLabel.Location = new System.Drawing.Point(6, 241);
                StatusLabel.Name     = Support.StringTable.GetCodePage(86);
                StatusLabel.Size     = new System.Drawing.Size(143, 12);
                // Inside the group the tab order is the list at 0, the side buttons from TopButton
                // at 1 to SixthButton at 6, and this label at 7; a label cannot take focus, so its
                // TabIndex only orders it.
                StatusLabel.TabIndex = 7;
                StatusLabel.Text     = GetHintText();
                // The side buttons share x 296 and a 110 by 26 size and step 36 pixels apart (26
                // of height plus a 10-pixel gap), from TopButton at y 20, level with the list's
                // top, to SixthButton at y 200, whose bottom at 226 is level with the list's
                // bottom near 228.
                SixthButton.Location = new System.Drawing.Point(296, 200);
                SixthButton.Name     = Support.StringTable.GetCodePage(112);
                SixthButton.Size     = new System.Drawing.Size(110, 26);
                SixthButton.TabIndex = 6;
                SixthButton.Text     = GetSixthButtonText();
                SixthButton.UseVisualStyleBackColor = true;
                FifthButton.    Location   = new System.Drawing.Point(296, 164);
                FifthButton.    Name       = Support.StringTable.GetCodePage(138);
                FifthButton.    Size       = new System.Drawing.Size(110, 26);
                FifthButton.    TabIndex   = 5;
                // FifthButton's caption comes from GetEditButtonText and its click runs
                // HandleExportAltClick; captions and handlers are matched by these assignments,
                // not by the button names.
                FifthButton.    Text       = GetEditButtonText();
                FifthButton.    UseVisualStyleBackColor = true;
                MoveDownButton.Location = new System.Drawing.Point(296, 128);
                MoveDownButton.Name     = Support.StringTable.GetCodePage(164);
                MoveDownButton.Size     = new System.Drawing.Size(110, 26);
                MoveDownButton.TabIndex = 4;
                // Likewise MoveDownButton shows the text from GetRemoveButtonText and its click
                // runs HandleSaveSettings, while EditButton below shows the text from
                // GetMoveDownButtonText.
                MoveDownButton.Text     = GetRemoveButtonText();
                MoveDownButton.UseVisualStyleBackColor = true;
                MoveUpButton.Location = new System.Drawing.Point(296, 92);
                MoveUpButton.Name     = Support.StringTable.GetCodePage(190);
                MoveUpButton.Size     = new System.Drawing.Size(110, 26);
                MoveUpButton.TabIndex = 3;
                MoveUpButton.Text     = GetMoveUpButtonText();
                MoveUpButton.UseVisualStyleBackColor = true;
                EditButton.Location = new System.Drawing.Point(296, 56);
                EditButton.Name     = Support.StringTable.GetCodePage(216);
                EditButton.Size     = new System.Drawing.Size(110, 26);
                EditButton.TabIndex = 2;
                EditButton.Text     = GetMoveDownButtonText();
                EditButton.UseVisualStyleBackColor = true;
                TopButton.Location = new System.Drawing.Point(296, 20);
                TopButton.Name     = Support.StringTable.GetCodePage(242);
                TopButton.Size     = new System.Drawing.Size(110, 26);
                TopButton.TabIndex = 1;
                TopButton.Text     = GetAddButtonText();
                TopButton.UseVisualStyleBackColor = true;
                // The bottom row uses 95 by 26 buttons 101 pixels apart (95 plus a 6-pixel gap):
                // OkButton at x 137, CancelButton at 238 and SeventhButton at 339, whose right
                // edge at 434 lines up with the group's right edge.
                SeventhButton.Location = new System.Drawing.Point(339, 301);
                SeventhButton.Name     = Support.StringTable.GetCodePage(268);
                SeventhButton.Size     = new System.Drawing.Size(95, 26);
                // On the form the tab order is the group at 0, then OkButton 1, CancelButton 2 and
                // SeventhButton 3, so Tab leaves the group and crosses the bottom row left to
                // right.
                SeventhButton.TabIndex = 3;

                SeventhButton.Text = GetHelpButtonText();
                SeventhButton.UseVisualStyleBackColor = true;
                // A click on this button sets the form's DialogResult to Cancel, which closes a
                // form shown with ShowDialog; OkButton gets no DialogResult here, so its click
                // does not close the form by this route.
                CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                CancelButton.Location     = new System.Drawing.Point(238, 301);
                CancelButton.Name         = Support.StringTable.GetCodePage(294);
                CancelButton.Size         = new System.Drawing.Size(95, 26);
                CancelButton.TabIndex     = 2;
                CancelButton.Text         = GetCancelButtonText5();
                CancelButton.UseVisualStyleBackColor = true;
                OkButton.   Location  = new System.Drawing.Point(137, 301);
                OkButton.   Name      = Support.StringTable.GetCodePage(320);
                OkButton.   Size      = new System.Drawing.Size(95, 26);
                OkButton.   TabIndex  = 1;
                OkButton.   Text      = GetOkButtonText5();
                OkButton.   UseVisualStyleBackColor = true;
                // AcceptButton makes Enter click OkButton whenever the focused control does not
                // consume Enter itself.
                AcceptButton            = OkButton;
                // With AutoScaleMode.Font the sizes and positions in this method are stated for a
                // 6 by 12 font and are scaled by the ratio of the form's actual font to it; a 7 by
                // 14 font, for example, widens a 110-pixel button to about 128.
                this.         AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
                this.         AutoScaleMode       = System.Windows.Forms.AutoScaleMode.Font;
                // Form.CancelButton makes Escape click CancelButton, whose DialogResult then
                // closes the dialog.
                base.CancelButton       = CancelButton;
                // The client width 446 is the group's right edge 434 plus a 12-pixel margin, and
                // the height 339 is the bottom row's lower edge 327 plus 12, matching the group's
                // 12-pixel offset from the top-left corner.
                ClientSize              = new System.Drawing.Size(446, 339);
                this.         Controls.Add(OkButton);
                this.         Controls.Add(CancelButton);
                this.         Controls.Add(SeventhButton);
                this.         Controls.Add(ButtonGroup);
                // A fixed single border with the maximize and minimize boxes removed stops the
                // user from resizing, so the fixed pixel layout above stays valid.
                FormBorderStyle         = System.Windows.Forms.FormBorderStyle.FixedSingle;
                MaximizeBox             = false;
                MinimizeBox             = false;
                this.         Name      = Support.StringTable.GetCodePage(346);
                // CenterParent centres the form over its owner when it is shown with ShowDialog.
                StartPosition           = System.Windows.Forms.FormStartPosition.CenterParent;
                this.         Text      = GetFormTitle10();
                // ResumeLayout(false) re-enables layout without running it, and PerformLayout then
                // lays out the group once with all children in place; the form resumes last, after
                // the group is settled.
                ButtonGroup.             ResumeLayout(false);
                ButtonGroup.             PerformLayout();
                this.         ResumeLayout(false);
            }
        }

        /// <summary>
        /// Returns the group box caption, decoded from a 13-byte array.
        /// </summary>
        public static string GetGroupTitle3()
        {
            byte[] bytes = null;
            // Only when IsFeatureEnabled(740) returns false is the array allocated and bytes 0 to
            // 6 set; the assignments after the block write bytes 7 to 12 of that same array.
            if (!Support.StringTable.IsFeatureEnabled(740))
            {
                bytes = new byte[13];
                bytes[0] = 43;
                bytes[1] = 97;
                bytes[2] = 57;
                bytes[3] = 82;
                bytes[4] = 80;
                bytes[5] = 105;
                bytes[6] = 49;
            }
            bytes[7]  = 73;
            bytes[8]  = 88;
            bytes[9]  = 105;
            bytes[10] = 71;
            bytes[11] = 103;
            bytes[12] = 45;
            // UTF-7 can map several bytes to one character, so the string may be shorter than the
            // array.
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Returns the first list entry; the six bytes are decoded with the encoding named by
        /// GetCodePage(0), which has to be a name Encoding.GetEncoding recognizes, or the call
        /// throws ArgumentException.
        /// </summary>
        public static string GetItem01Text()
        {
            byte[] bytes = new byte[6];
            bytes[0] = 49;
            bytes[1] = 0;
            bytes[2] = 58;
            bytes[3] = 0;
            bytes[4] = 49;
            bytes[5] = 0;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        /// <summary>
        /// Returns the second list entry; UTF-32 uses four bytes per character, so the 12 bytes
        /// give three characters, and bytes 0 to 5 are written only when IsFeatureEnabled(744)
        /// returns false.
        /// </summary>
        public static string GetItem02Text()
        {
            byte[] bytes = null;
            if (!Support.StringTable.IsFeatureEnabled(744))
            {
                bytes    = new byte[12];
                bytes[0] = 49;
                bytes[1] = 0;
                bytes[2] = 0;
                bytes[3] = 0;
                bytes[4] = 58;
                bytes[5] = 0;
            }
            bytes[6]  = 0;
            bytes[7]  = 0;
            bytes[8]  = 50;
            bytes[9]  = 0;
            bytes[10] = 0;
            bytes[11] = 0;
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Returns the third list entry from three bytes decoded as UTF-8.
        /// </summary>
        public static string GetItem03Text2()
        {
            byte[] bytes = new byte[3];
            bytes[0] = 49;
            bytes[1] = 58;
            bytes[2] = 52;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Same shape as GetItem03Text2 but decoded as UTF-7; each getter's encoding is part of its
        /// result, so changing it changes the text.
        /// </summary>
        public static string GetItem04Text2()
        {
            byte[] bytes = new byte[3];
            bytes[0] = 49;
            bytes[1] = 58;
            bytes[2] = 53;
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Same pattern as GetItem02Text: 12 UTF-32 bytes, three characters, with bytes 0 to 5
        /// depending on IsFeatureEnabled(748).
        /// </summary>
        public static string GetItem05Text2()
        {
            byte[] bytes = null;
            if (!Support.StringTable.IsFeatureEnabled(748))
            {
                bytes    = new byte[12];
                bytes[0] = 49;
                bytes[1] = 0;
                bytes[2] = 0;
                bytes[3] = 0;
                bytes[4] = 58;
                bytes[5] = 0;
            }
            bytes[6]  = 0;
            bytes[7]  = 0;
            bytes[8]  = 56;
            bytes[9]  = 0;
            bytes[10] = 0;
            bytes[11] = 0;
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        public static string GetItem06Text2()
        {
            byte[] bytes = new byte[4];
            bytes[0] = 49;
            bytes[1] = 58;
            bytes[2] = 49;
            bytes[3] = 48;
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Decodes eight bytes with the same GetCodePage(0) encoding as GetItem01Text.
        /// </summary>
        public static string GetItem07Text()
        {
            byte[] bytes = new byte[8];
            bytes[0] = 49;
            bytes[1] = 0;
            bytes[2] = 58;
            bytes[3] = 0;
            bytes[4] = 49;
            bytes[5] = 0;
            bytes[6] = 54;
            bytes[7] = 0;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        public static string GetItem08Text()
        {
            byte[] bytes = new byte[4];
            bytes[0] = 49;
            bytes[1] = 58;
            bytes[2] = 50;
            bytes[3] = 48;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        public static string GetItem09Text()
        {
            byte[] bytes = new byte[8];
            bytes[0] = 49;
            bytes[1] = 0;
            bytes[2] = 58;
            bytes[3] = 0;
            bytes[4] = 51;
            bytes[5] = 0;
            bytes[6] = 48;
            bytes[7] = 0;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        /// <summary>
        /// Sixteen UTF-32 bytes give four characters; bytes 0 to 7 are written only when
        /// IsFeatureEnabled(752) returns false, bytes 8 to 15 always.
        /// </summary>
        public static string GetItem10Text2()
        {
            byte[] bytes = null;
            if (!Support.StringTable.IsFeatureEnabled(752))
            {
                bytes    = new byte[16];
                bytes[0] = 49;
                bytes[1] = 0;
                bytes[2] = 0;
                bytes[3] = 0;
                bytes[4] = 58;
                bytes[5] = 0;
                bytes[6] = 0;
                bytes[7] = 0;
            }
            bytes[8]  = 52;
            bytes[9]  = 0;
            bytes[10] = 0;
            bytes[11] = 0;
            bytes[12] = 48;
            bytes[13] = 0;
            bytes[14] = 0;
            bytes[15] = 0;
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Decodes with the encoding named by GetCodePage(18), a different table entry from
        /// GetItem01Text's; GetItem15Text, GetItem17Text, GetMoveUpButtonText and GetOkButtonText5
        /// use it too. On .NET Core and later, names beyond the built-in Unicode and ASCII
        /// encodings resolve only after a provider such as CodePagesEncodingProvider has been
        /// registered.
        /// </summary>
        public static string GetItem11Text2()
        {
            byte[] bytes = new byte[4];
            bytes[0] = 49;
            bytes[1] = 58;
            bytes[2] = 53;
            bytes[3] = 48;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        public static string GetItem12Text3()
        {
            byte[] bytes = new byte[5];
            bytes[0] = 49;
            bytes[1] = 58;
            bytes[2] = 49;
            bytes[3] = 48;
            bytes[4] = 48;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        public static string GetItem13Text()
        {
            byte[] bytes = new byte[3];
            bytes[0] = 50;
            bytes[1] = 58;
            bytes[2] = 49;
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Same 12-byte UTF-32 pattern as GetItem02Text, with bytes 0 to 5 depending on
        /// IsFeatureEnabled(756).
        /// </summary>
        public static string GetItem14Text3()
        {
            byte[] bytes = null;
            if (!Support.StringTable.IsFeatureEnabled(756))
            {
                bytes    = new byte[12];
                bytes[0] = 52;
                bytes[1] = 0;
                bytes[2] = 0;
                bytes[3] = 0;
                bytes[4] = 58;
                bytes[5] = 0;
            }
            bytes[6]  = 0;
            bytes[7]  = 0;
            bytes[8]  = 49;
            bytes[9]  = 0;
            bytes[10] = 0;
            bytes[11] = 0;
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        public static string GetItem15Text()
        {
            byte[] bytes = new byte[3];
            bytes[0] = 56;
            bytes[1] = 58;
            bytes[2] = 49;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        public static string GetItem16Text()
        {
            byte[] bytes = new byte[4];
            bytes[0] = 49;
            bytes[1] = 48;
            bytes[2] = 58;
            bytes[3] = 49;
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        public static string GetItem17Text()
        {
            byte[] bytes = new byte[5];
            bytes[0] = 49;
            bytes[1] = 48;
            bytes[2] = 48;
            bytes[3] = 58;
            bytes[4] = 49;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        /// <summary>
        /// Returns the hint label text from 30 bytes decoded with the GetCodePage(0) encoding; the
        /// array is allocated and bytes 0 to 14 set only when IsFeatureEnabled(760) returns false,
        /// and bytes 15 to 29 are written after the block.
        /// </summary>
        public static string GetHintText()
        {
            byte[] bytes = null;
            if (!Support.StringTable.IsFeatureEnabled(760))
            {
                bytes    = new byte[30];
                bytes[0] = 49;
                bytes[1] = 0;
                bytes[2] = 32;
                bytes[3] = 0;
                bytes[4] = 254;
                bytes[5] = 86;
                bytes[6] = 184;
                bytes[7] = 126;
                bytes[8] = 85;
                bytes[9] = 83;
                bytes[10] = 77;
                bytes[11] = 79;
                bytes[12] = 32;
                bytes[13] = 0;
                bytes[14] = 61;
            }
            bytes[15] = 0;
            bytes[16] = 32;
            bytes[17] = 0;
            bytes[18] = 49;
            bytes[19] = 0;
            bytes[20] = 32;
            bytes[21] = 0;
            bytes[22] = 254;
            bytes[23] = 86;
            bytes[24] = 98;
            bytes[25] = 95;
            bytes[26] = 85;
            bytes[27] = 83;
            bytes[28] = 77;
            bytes[29] = 79;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        /// <summary>
        /// Returns SixthButton's caption from ten bytes decoded as UTF-8, where one character can
        /// take up to four bytes.
        /// </summary>
        public static string GetSixthButtonText()
        {
            byte[] bytes = new byte[10];
            bytes[0] = 233;
            bytes[1] = 135;
            bytes[2] = 141;
            bytes[3] = 231;
            bytes[4] = 189;
            bytes[5] = 174;
            bytes[6] = 40;
            bytes[7] = 38;
            bytes[8] = 82;
            bytes[9] = 41;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Returns FifthButton's caption from 12 bytes in the GetCodePage(0) encoding; bytes 0 to 5
        /// depend on IsFeatureEnabled(764).
        /// </summary>
        public static string GetEditButtonText()
        {
            byte[] bytes = null;
            if (!Support.StringTable.IsFeatureEnabled(764))
            {
                bytes    = new byte[12];
                bytes[0] = 32;
                bytes[1] = 82;
                bytes[2] = 100;
                bytes[3] = 150;
                bytes[4] = 40;
                bytes[5] = 0;
            }
            bytes[6]  = 38;
            bytes[7]  = 0;
            bytes[8]  = 68;
            bytes[9]  = 0;
            bytes[10] = 41;
            bytes[11] = 0;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        public static string GetRemoveButtonText()
        {
            byte[] bytes = new byte[10];
            bytes[0] = 228;
            bytes[1] = 184;
            bytes[2] = 139;
            bytes[3] = 231;
            bytes[4] = 167;
            bytes[5] = 187;
            bytes[6] = 40;
            bytes[7] = 38;
            bytes[8] = 79;
            bytes[9] = 41;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Returns MoveUpButton's caption from eight bytes in the GetCodePage(18) encoding.
        /// </summary>
        public static string GetMoveUpButtonText()
        {
            byte[] bytes = new byte[8];
            bytes[0] = 201;
            bytes[1] = 207;
            bytes[2] = 210;
            bytes[3] = 198;
            bytes[4] = 40;
            bytes[5] = 38;
            bytes[6] = 85;
            bytes[7] = 41;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        /// <summary>
        /// Returns EditButton's caption from 19 UTF-7 bytes; bytes 0 to 9 are written only when
        /// IsFeatureEnabled(768) returns false.
        /// </summary>
        public static string GetMoveDownButtonText()
        {
            byte[] bytes = null;
            if (!Support.StringTable.IsFeatureEnabled(768))
            {
                bytes    = new byte[19];
                bytes[0] = 43;
                bytes[1] = 102;
                bytes[2] = 120;
                bytes[3] = 97;
                bytes[4] = 80;
                bytes[5] = 107;
                bytes[6] = 81;
                bytes[7] = 45;
                bytes[8] = 40;
                bytes[9] = 43;
            }
            bytes[10] = 65;
            bytes[11] = 67;
            bytes[12] = 89;
            bytes[13] = 45;
            bytes[14] = 69;
            bytes[15] = 41;
            bytes[16] = 46;
            bytes[17] = 46;
            bytes[18] = 46;
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Returns TopButton's caption from 13 UTF-8 bytes; bytes 0 to 6 depend on
        /// IsFeatureEnabled(772).
        /// </summary>
        public static string GetAddButtonText()
        {
            byte[] bytes = null;
            if (!Support.StringTable.IsFeatureEnabled(772))
            {
                bytes    = new byte[13];
                bytes[0] = 230;
                bytes[1] = 183;
                bytes[2] = 187;
                bytes[3] = 229;
                bytes[4] = 138;
                bytes[5] = 160;
                bytes[6] = 40;
            }
            bytes[7]  = 38;
            bytes[8]  = 65;
            bytes[9]  = 41;
            bytes[10] = 46;
            bytes[11] = 46;
            bytes[12] = 46;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Returns SeventhButton's caption from ten UTF-8 bytes.
        /// </summary>
        public static string GetHelpButtonText()
        {
            byte[] bytes = new byte[10];
            bytes[0] = 229;
            bytes[1] = 184;
            bytes[2] = 174;
            bytes[3] = 229;
            bytes[4] = 138;
            bytes[5] = 169;
            bytes[6] = 40;
            bytes[7] = 38;
            bytes[8] = 72;
            bytes[9] = 41;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Returns CancelButton's caption; eight UTF-32 bytes give two characters.
        /// </summary>
        public static string GetCancelButtonText5()
        {
            byte[] bytes = new byte[8];
            bytes[0] = 214;
            bytes[1] = 83;
            bytes[2] = 0;
            bytes[3] = 0;
            bytes[4] = 136;
            bytes[5] = 109;
            bytes[6] = 0;
            bytes[7] = 0;
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Returns OkButton's caption from four bytes in the GetCodePage(18) encoding.
        /// </summary>
        public static string GetOkButtonText5()
        {
            byte[] bytes = new byte[4];
            bytes[0] = 200;
            bytes[1] = 183;
            bytes[2] = 182;
            bytes[3] = 168;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        /// <summary>
        /// Returns the form title from 18 UTF-7 bytes; bytes 0 to 8 are written only when
        /// IsFeatureEnabled(776) returns false.
        /// </summary>
        public static string GetFormTitle10()
        {
            byte[] bytes = null;
            if (!Support.StringTable.IsFeatureEnabled(776))
            {
                bytes    = new byte[18];
                bytes[0] = 43;
                bytes[1] = 102;
                bytes[2] = 120;
                bytes[3] = 97;
                bytes[4] = 80;
                bytes[5] = 107;
                bytes[6] = 87;
                bytes[7] = 118;
                bytes[8] = 85;
            }
            bytes[9]  = 84;
            bytes[10] = 52;
            bytes[11] = 116;
            bytes[12] = 83;
            bytes[13] = 70;
            bytes[14] = 52;
            bytes[15] = 104;
            bytes[16] = 111;
            bytes[17] = 45;
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Forwards to RunThirdAction and adds no work of its own.
        /// </summary>
        public void InvokeStartupHook()
        {
            RunThirdAction();
        }

        /// <summary>
        /// Forwards to InvokeThirdHandler and adds no work of its own.
        /// </summary>
        public void InvokeShutdownHook()
        {
            InvokeThirdHandler();
        }
    }
}
