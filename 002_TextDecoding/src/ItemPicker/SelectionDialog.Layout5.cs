/*
 * Builds the selection dialog's controls in code and supplies every text they show.
 * InitializeComponent5 creates a group box that holds a list and six stacked buttons, and adds OK,
 * Cancel and a seventh button along the bottom. It attaches each control's event handler, sets
 * geometry and tab order, and then lets the form lay itself out. Each caption, list entry and
 * title comes from a static getter that builds a byte array and decodes it with a fixed encoding
 * or with one named by Support.StringTable.GetCodePage. Control Names also come from GetCodePage,
 * and the four Forward methods each pass a call straight to one other member.
 */
namespace ItemPicker {
    public partial class SelectionDialog : System.Windows.Forms.Form {
        /// <summary>
        /// Builds the dialog only when IsFeatureEnabled(924) returns false. When it returns true,
        /// the method creates nothing and leaves every control field as it was.
        /// </summary>
        public void InitializeComponent5() {
            if (Support.StringTable.IsFeatureEnabled(924)) {
            } else {
                // All controls are created and their handlers attached before any property is set,
                // because the later sections refer to all the fields at once.
                ButtonGroup = new System.Windows.Forms.GroupBox();
                // The form's Load event goes to ForwardClick02, so it runs each time the dialog
                // loads and not at construction.
                Load += new System.EventHandler(ForwardClick02);
                ItemList = new System.Windows.Forms.ListBox();
                // RefreshItemStates is raised whenever the list's selected index changes,
                // including when code changes the selection.
                ItemList.SelectedIndexChanged += new System.EventHandler(RefreshItemStates);
                StatusLabel = new System.Windows.Forms.Label();
                SixthButton = new System.Windows.Forms.Button();
                SixthButton.Click += new System.EventHandler(HandlePreviewClick);
                FifthButton = new System.Windows.Forms.Button();
                FifthButton.Click += new System.EventHandler(HandleExportAltClick);
                MoveDownButton = new System.Windows.Forms.Button();
                MoveDownButton.Click += new System.EventHandler(HandleSaveSettings);
                MoveUpButton = new System.Windows.Forms.Button();
                MoveUpButton.Click += new System.EventHandler(HandleGroupClick);
                EditButton = new System.Windows.Forms.Button();
                EditButton.Click += new System.EventHandler(HandleResetClick2);
                TopButton = new System.Windows.Forms.Button();
                TopButton.Click += new System.EventHandler(OnRefreshScalesClick);
                SeventhButton = new System.Windows.Forms.Button();
                SeventhButton.Click += new System.EventHandler(HandleLoadClick2);
                // The name CancelButton here is the field, which hides Form.CancelButton; the form
                // property is set further down through base.
                CancelButton = new System.Windows.Forms.Button();
                CancelButton.Click += new System.EventHandler(HandleExtendClick);
                OkButton = new System.Windows.Forms.Button();
                OkButton.Click += new System.EventHandler(HandleOkClick);
                // Layout stays suspended on the group and the form while many properties change,
                // and the ResumeLayout calls at the end apply it in one pass.
                ButtonGroup.SuspendLayout();
                this.SuspendLayout();
                //ButtonGroup
                ButtonGroup.Controls.Add(ItemList);
                ButtonGroup.Controls.Add(StatusLabel);
                ButtonGroup.Controls.Add(SixthButton);
                ButtonGroup.Controls.Add(FifthButton);
                ButtonGroup.Controls.Add(MoveDownButton);
                ButtonGroup.Controls.Add(MoveUpButton);
                ButtonGroup.Controls.Add(EditButton);
                ButtonGroup.Controls.Add(TopButton);
                // The group spans x 12 to 434 and y 12 to 292. The button column inside it sits at
                // x 296 with width 110, so it ends at 406 and leaves 16 pixels of padding.
                ButtonGroup.Location = new System.Drawing.Point(12, 12);
                // The Name arguments step by 26 from control to control: 34, 60, 86 and so on up
                // to 346 for the form. A new control should follow the same pattern only if
                // GetCodePage holds an entry there.
                ButtonGroup.Name = Support.StringTable.GetCodePage(34);
                ButtonGroup.Size = new System.Drawing.Size(422, 280);
                ButtonGroup.TabIndex = 0;
                ButtonGroup.TabStop = false;
                // The group's caption is decoded when the layout is built and is not refreshed
                // later.
                ButtonGroup.Text = GetGroupBoxTitle2();
                //ItemList
                ItemList.FormattingEnabled = true;
                // The list is 208 pixels high and items are 12 pixels high, which gives room for
                // roughly 17 rows, the number of entries added below.
                ItemList.ItemHeight = 12;
                // Entries appear in array order. Because the size is given as 17, C# requires
                // exactly 17 initializers, so the size and the getter list must change together.
                ItemList.Items.AddRange(new object[17] {GetItem01Text2(), GetItem02Text2(), GetItem03Text(), GetItem04Text(), GetItem05Text(), GetItem06Text(), GetItem07Text2(), GetItem08Text(), GetItem09Text2(), GetItem10Text(), GetItem11Text3(), GetItem12Text(), GetItem13Text3(), GetItem14Text2(), GetItem15Text3(), GetItem16Text(), GetItem17Text2()});
                ItemList.Location = new System.Drawing.Point(8, 20);
                ItemList.Name = Support.StringTable.GetCodePage(60);
                ItemList.Size = new System.Drawing.Size(270, 208);
                ItemList.TabIndex = 0;
                //StatusLabel
                StatusLabel.AutoSize = true;
                StatusLabel.Location = new System.Drawing.Point(6, 241);
                StatusLabel.Name = Support.StringTable.GetCodePage(86);
                StatusLabel.Size = new System.Drawing.Size(143, 12);
                // TabIndex values inside the group run from 0 for the list through 1 to 6 for the
                // buttons, and 7 for the label.
                StatusLabel.TabIndex = 7;
                StatusLabel.Text = GetStatusText();
                //SixthButton
                SixthButton.Location = new System.Drawing.Point(296, 200);
                SixthButton.Name = Support.StringTable.GetCodePage(112);
                SixthButton.Size = new System.Drawing.Size(110, 26);
                SixthButton.TabIndex = 6;
                SixthButton.Text = GetSixthButtonText();
                SixthButton.UseVisualStyleBackColor = true;
                //FifthButton
                FifthButton.Location = new System.Drawing.Point(296, 164);
                FifthButton.Name = Support.StringTable.GetCodePage(138);
                FifthButton.Size = new System.Drawing.Size(110, 26);
                FifthButton.TabIndex = 5;
                FifthButton.Text = GetFifthButtonText();
                FifthButton.UseVisualStyleBackColor = true;
                //MoveDownButton
                MoveDownButton.Location = new System.Drawing.Point(296, 128);
                MoveDownButton.Name = Support.StringTable.GetCodePage(164);
                MoveDownButton.Size = new System.Drawing.Size(110, 26);
                MoveDownButton.TabIndex = 4;
                MoveDownButton.Text = GetFourthButtonText5();
                MoveDownButton.UseVisualStyleBackColor = true;
                //MoveUpButton
                MoveUpButton.Location = new System.Drawing.Point(296, 92);
                MoveUpButton.Name = Support.StringTable.GetCodePage(190);
                MoveUpButton.Size = new System.Drawing.Size(110, 26);
                MoveUpButton.TabIndex = 3;
                MoveUpButton.Text = GetThirdButtonText2();
                MoveUpButton.UseVisualStyleBackColor = true;
                //EditButton
                EditButton.Location = new System.Drawing.Point(296, 56);
                EditButton.Name = Support.StringTable.GetCodePage(216);
                EditButton.Size = new System.Drawing.Size(110, 26);
                EditButton.TabIndex = 2;
                EditButton.Text = GetSecondButtonText5();
                EditButton.UseVisualStyleBackColor = true;
                //TopButton
                TopButton.Location = new System.Drawing.Point(296, 20);
                TopButton.Name = Support.StringTable.GetCodePage(242);
                TopButton.Size = new System.Drawing.Size(110, 26);
                TopButton.TabIndex = 1;
                TopButton.Text = GetFirstButtonText2();
                TopButton.UseVisualStyleBackColor = true;
                //SeventhButton
                SeventhButton.Location = new System.Drawing.Point(339, 301);
                SeventhButton.Name = Support.StringTable.GetCodePage(268);
                SeventhButton.Size = new System.Drawing.Size(95, 26);
                // Tab order is counted per container. This TabIndex 3 on the form does not clash
                // with MoveUpButton's 3 inside the group.
                SeventhButton.TabIndex = 3;
                SeventhButton.Text = GetExtraButtonText3();
                SeventhButton.UseVisualStyleBackColor = true;
                //CancelButton
                CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                CancelButton.Location = new System.Drawing.Point(238, 301);
                CancelButton.Name = Support.StringTable.GetCodePage(294);
                CancelButton.Size = new System.Drawing.Size(95, 26);
                CancelButton.TabIndex = 2;
                CancelButton.Text = GetCancelButtonText();
                CancelButton.UseVisualStyleBackColor = true;
                //OkButton
                OkButton.Location = new System.Drawing.Point(137, 301);
                OkButton.Name = Support.StringTable.GetCodePage(320);
                OkButton.Size = new System.Drawing.Size(95, 26);
                OkButton.TabIndex = 1;
                OkButton.Text = GetOkButtonText7();
                OkButton.UseVisualStyleBackColor = true;
                //SelectionDialog
                AcceptButton = OkButton;
                // Font scaling measures the runtime font against a 6 by 12 design font and scales
                // every position and size above by that ratio.
                this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                // The base prefix reaches Form.CancelButton past the same-named field, so pressing
                // Esc clicks that button.
                base.CancelButton = CancelButton;
                // The client width of 446 is 434 plus a 12-pixel margin, and the height of 339 is
                // the bottom row's edge at 327 plus 12.
                ClientSize = new System.Drawing.Size(446, 339);
                this.Controls.Add(OkButton);
                this.Controls.Add(CancelButton);
                this.Controls.Add(SeventhButton);
                this.Controls.Add(ButtonGroup);
                // A fixed single border with both boxes disabled stops the user from resizing,
                // minimizing or maximizing the dialog.
                FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                MaximizeBox = false;
                MinimizeBox = false;
                this.Name = Support.StringTable.GetCodePage(346);
                StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                this.Text = GetFormTitle();
                // ResumeLayout(false) skips an immediate layout. The explicit PerformLayout then
                // lays out the group's children once, after which the form resumes.
                ButtonGroup.ResumeLayout(false);
                ButtonGroup.PerformLayout();
                this.ResumeLayout(false);
            }
        }
        /// <summary>
        /// Returns the group caption decoded as UTF-32 from 16 bytes, which is four 4-byte units.
        /// The literal supplies bytes 0 to 7, and bytes 8 to 15 are written after the branch.
        /// </summary>
        public static string GetGroupBoxTitle2() {
            byte[] e = default (byte[]);
            if (Support.StringTable.IsFeatureEnabled(928)) {
            } else {
                // Bytes 8 onward are left zero in the literal and filled by the assignments that
                // follow. The literal's length of 16 matters because the later writes index up to
                // 15.
                e = new byte[] {0xD4, 0x6B, 0000, 0000, 0x8B, 0x4F, 0000, 0000, 0000, 0000, 0000, 0000, 0000, 0000, 0000, 0000};}e[8] = 0x17;e[9] = 0x52;
            e[10] = 0000;
            e[11] = 0000;
            e[12] = 0x68;
            e[13] = 0x88;
            e[14] = 0000;
            e[15] = 0000;

            // Encoding.UTF32 reads little-endian units. A length that is not a multiple of 4 would
            // decode the trailing bytes as a replacement character.
            return System.Text.Encoding.UTF32.GetString(e);
        }
        /// <summary>
        /// Each list-entry getter decodes a fixed array with no patching, but the decoder differs
        /// from getter to getter: the code page named by GetCodePage(0) or GetCodePage(18), UTF-8
        /// or UTF-7. Changing only the encoding changes the result even for the same bytes.
        /// </summary>
        public static string GetItem01Text2() {
            byte[] e = new byte[] {0x31, 0000, 0x3A, 0000, 0x31, 0000};
            // The name is looked up on every call, and Encoding.GetEncoding throws
            // ArgumentException when the name is not one the runtime recognizes.
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
        }
        public static string GetItem02Text2() {
            byte[] e = new byte[] {0x31, 0000, 0x3A, 0000, 0x32, 0000};
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
        }
        public static string GetItem03Text() {
            byte[] e = new byte[] {0x31, 0x3A, 0x34};
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(e);
        }
        public static string GetItem04Text() {
            byte[] e = new byte[] {0x31, 0x3A, 0x35};
            return System.Text.Encoding.UTF8.GetString(e);
        }
        public static string GetItem05Text() {
            byte[] e = new byte[] {0x31, 0x3A, 0x38};
            return System.Text.Encoding.UTF8.GetString(e);
        }
        public static string GetItem06Text() {
            byte[] e = new byte[] {0x31, 0000, 0x3A, 0000, 0x31, 0000, 0x30, 0000};
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
        }
        public static string GetItem07Text2() {
            byte[] e = new byte[] {0x31, 0x3A, 0x31, 0x36};
            return System.Text.Encoding.UTF8.GetString(e);
        }
        public static string GetItem08Text() {
            byte[] e = new byte[] {0x31, 0000, 0x3A, 0000, 0x32, 0000, 0x30, 0000};
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
        }
        public static string GetItem09Text2() {
            byte[] e = new byte[] {0x31, 0000, 0x3A, 0000, 0x33, 0000, 0x30, 0000};
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
        }
        public static string GetItem10Text() {
            byte[] e = new byte[] {0x31, 0x3A, 0x34, 0x30};
            return System.Text.Encoding.UTF8.GetString(e);
        }
        public static string GetItem11Text3() {
            byte[] e = new byte[] {0x31, 0000, 0x3A, 0000, 0x35, 0000, 0x30, 0000};
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
        }
        public static string GetItem12Text() {
            byte[] e = new byte[] {0x31, 0x3A, 0x31, 0x30, 0x30};
            // UTF-7 decoding is used for this entry and for GetItem15Text3.
            return System.Text.Encoding.UTF7.GetString(e);
        }
        public static string GetItem13Text3() {
            byte[] e = new byte[] {0x32, 0x3A, 0x31};
            return System.Text.Encoding.UTF8.GetString(e);
        }
        public static string GetItem14Text2() {
            byte[] e = new byte[] {0x34, 0x3A, 0x31};
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(e);
        }
        public static string GetItem15Text3() {
            byte[] e = new byte[] {0x38, 0x3A, 0x31};
            return System.Text.Encoding.UTF7.GetString(e);
        }
        public static string GetItem16Text() {
            byte[] e = new byte[] {0x31, 0000, 0x30, 0000, 0x3A, 0000, 0x31, 0000};
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
        }
        public static string GetItem17Text2() {
            byte[] e = new byte[] {0x31, 0000, 0x30, 0000, 0x30, 0000, 0x3A, 0000, 0x31, 0000};
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
        }
        /// <summary>
        /// Returns the status text decoded as UTF-32 from 60 bytes, which is 15 units. The literal
        /// covers the start, and each byte from 30 through 59 is assigned afterward.
        /// </summary>
        public static string GetStatusText() {
            byte[] e = default (byte[]);
            if (Support.StringTable.IsFeatureEnabled(932)) {
            } else {
                e = new byte[] {0x31, 0000, 0000, 0000, 0x20, 0000, 0000, 0000, 0xFE, 0x56, 0000, 0000, 0xB8, 0x7E, 0000, 0000, 0x55, 0x53, 0000, 0000, 0x4D, 0x4F, 0000, 0000, 0x20, 0000, 0000, 0000, 0x3D, 0000, 0000, 0000, 0000, 0000, 0000, 0000, 0000, 0000, 0000, 0000, 0000, 0000, 0000, 0000, 0000, 0000, 0000, 0000, 0000, 0000, 0000, 0000, 0000, 0000, 0000, 0000, 0000, 0000, 0000, 0000};}e[30] = 0000;e[31] = 0000;
            e[32] = 0x20;
            e[33] = 0000;
            e[34] = 0000;
            e[35] = 0000;
            e[36] = 0x31;
            e[37] = 0000;
            e[38] = 0000;
            e[39] = 0000;
            e[40] = 0x20;
            e[41] = 0000;
            e[42] = 0000;
            e[43] = 0000;
            e[44] = 0xFE;
            e[45] = 0x56;
            e[46] = 0000;
            e[47] = 0000;
            e[48] = 0x62;
            e[49] = 0x5F;
            e[50] = 0000;
            e[51] = 0000;
            e[52] = 0x55;
            e[53] = 0x53;
            e[54] = 0000;
            e[55] = 0000;
            e[56] = 0x4D;
            e[57] = 0x4F;
            e[58] = 0000;
            e[59] = 0000;
            return System.Text.Encoding.UTF32.GetString(e);
        }
        /// <summary>
        /// Builds a 12-byte array from a literal, then writes bytes 6 to 11 before decoding it with
        /// the code page named by GetCodePage(0).
        /// </summary>
        public static string GetSixthButtonText() {
            byte[] e = default (byte[]);
            if (Support.StringTable.IsFeatureEnabled(936)) {
            } else {
                e = new byte[] {0xCD, 0x91, 0x6E, 0x7F, 0x28, 0000, 0000, 0000, 0000, 0000, 0000, 0000};}e[6] = 0x26;
            e[7] = 0000;
            e[8] = 0x52;
            e[9] = 0000;
            e[10] = 0x29;
            e[11] = 0000;

            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
        }
        public static string GetFifthButtonText() {
            // Decoded as UTF-8 from a fixed array. UTF-8 replaces any invalid sequence with a
            // replacement character rather than throwing.
            byte[] e = new byte[] {0xE5, 0x88, 0xA0, 0xE9, 0x99, 0xA4, 0x28, 0x26, 0x44, 0x29};
            return System.Text.Encoding.UTF8.GetString(e);
        }
        public static string GetFourthButtonText5() {
            byte[] e = default (byte[]);
            if (Support.StringTable.IsFeatureEnabled(940)) {
            } else {
                // The patch pattern matches GetSixthButtonText: a 12-byte literal, with bytes 6 to
                // 11 written after it.
                e = new byte[] {0x0B, 0x4E, 0xFB, 0x79, 0x28, 0000, 0000, 0000, 0000, 0000, 0000, 0000};}e[6] = 0x26;
            e[7] = 0000;
            e[8] = 0x4F;
            e[9] = 0000;
            e[10] = 0x29;
            e[11] = 0000;

            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
        }
        public static string GetThirdButtonText2() {
            byte[] e = default (byte[]);
            if (Support.StringTable.IsFeatureEnabled(944)) {
            } else {
                e = new byte[] {0x0A, 0x4E, 0xFB, 0x79, 0x28, 0000, 0000, 0000, 0000, 0000, 0000, 0000};}e[6] = 0x26;
            e[7] = 0000;
            e[8] = 0x55;
            e[9] = 0000;
            e[10] = 0x29;
            e[11] = 0000;

            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
        }
        public static string GetSecondButtonText5() {
            byte[] e = default (byte[]);
            if (Support.StringTable.IsFeatureEnabled(948)) {
            } else {
                // An 11-byte array in which bytes 6 to 10 are written after the literal. It is
                // decoded with the code page named by GetCodePage(18), as GetFirstButtonText2 is.
                e = new byte[] {0xB1, 0xE0, 0xBC, 0xAD, 0x28, 0x26, 0000, 0000, 0000, 0000, 0000};}e[6] = 0x45;
            e[7] = 0x29;
            e[8] = 0x2E;
            e[9] = 0x2E;
            e[10] = 0x2E;

            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(e);
        }
        public static string GetFirstButtonText2() {
            byte[] e = default (byte[]);
            if (Support.StringTable.IsFeatureEnabled(952)) {
            } else {
                e = new byte[] {0xCC, 0xED, 0xBC, 0xD3, 0x28, 0x26, 0000, 0000, 0000, 0000, 0000};}e[6] = 0x41;
            e[7] = 0x29;
            e[8] = 0x2E;
            e[9] = 0x2E;
            e[10] = 0x2E;

            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(e);
        }
        public static string GetExtraButtonText3() {
            byte[] e = new byte[] {0xE5, 0xB8, 0xAE, 0xE5, 0x8A, 0xA9, 0x28, 0x26, 0x48, 0x29};
            return System.Text.Encoding.UTF8.GetString(e);
        }
        public static string GetCancelButtonText() {
            // Eight bytes decode under UTF-32 as two units.
            byte[] e = new byte[] {0xD6, 0x53, 0000, 0000, 0x88, 0x6D, 0000, 0000};
            return System.Text.Encoding.UTF32.GetString(e);
        }
        public static string GetOkButtonText7() {
            // Four fixed bytes are decoded with the code page named by GetCodePage(0).
            byte[] e = new byte[] {0x6E, 0x78, 0x9A, 0x5B};
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
        }
        public static string GetFormTitle() {
            byte[] e = default (byte[]);
            if (Support.StringTable.IsFeatureEnabled(956)) {
            } else {
                // The form title is built from a 12-byte literal, and bytes 6 to 11 are written
                // before it is decoded with GetCodePage(0)'s code page.
                e = new byte[] {0x16, 0x7F, 0x91, 0x8F, 0xD4, 0x6B, 0000, 0000, 0000, 0000, 0000, 0000};}e[6] = 0x8B;
            e[7] = 0x4F;
            e[8] = 0x17;
            e[9] = 0x52;
            e[10] = 0x68;
            e[11] = 0x88;

            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
        }
        /// <summary>
        /// Each Forward method delegates to exactly one member and adds no logic of its own.
        /// </summary>
        public void ForwardPrimary() {
            InvokeFifteenthHandler();
        }
        public void ForwardSecondary() {
            RunSecondaryAction();
        }
        public void ForwardTertiary() {
            InvokeShutdownHook();
        }
        public void ForwardQuaternary() {
            InvokeSecondHandler();
        }
    }
}
