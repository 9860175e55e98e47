/*
 * Builds the dialog's controls only when Support.StringTable reports feature 872 as enabled. The
 * controls are a group box that holds a list box, a status label and six stacked buttons, plus
 * three footer buttons placed directly on the form. Every caption and list entry is produced at
 * layout time by a static helper. Each helper decodes a fixed byte array with UTF-8, UTF-7, UTF-32
 * or an encoding whose name comes from Support.StringTable.GetCodePage, and several helpers fill
 * their array only when a further feature flag is reported off. Load, selection and click events
 * are bound to handler methods of the partial class. The trailing InvokeXHandler methods each
 * forward to one other method, and two of them reach their target through another forwarder.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ItemPicker
{
    /// <summary>
    /// 对话框
    /// </summary>
    public partial class SelectionDialog : Form
    {
        /// <summary>
        /// The control fields below are assigned only inside the flag check, so this must run
        /// before any code that reads ButtonGroup, ItemList or the buttons. When feature 872 is
        /// off, nothing is created and no events are bound.
        /// </summary>
        public void InitializeComponent3()
        {
            if (Support.StringTable.IsFeatureEnabled(872))
            {
                this.ButtonGroup = new System.Windows.Forms.GroupBox();
                // ForwardClick02 is bound to Load rather than called directly, so it runs when the
                // form first loads, after this method has created every control.
                this.Load += new EventHandler(this.ForwardClick02);
                this.ItemList = new System.Windows.Forms.ListBox();
                // RefreshItemStates runs on every change of SelectedIndex, including a change to
                // -1 when the selection is cleared.
                this.ItemList.SelectedIndexChanged += new EventHandler(this.RefreshItemStates);
                this.StatusLabel = new System.Windows.Forms.Label();
                this.SixthButton = new System.Windows.Forms.Button();
                // A button's action is whichever handler is attached in these lines, not what its
                // field name suggests. To change what a button does, change its subscription here.
                this.SixthButton.Click += new EventHandler(this.HandlePreviewClick);
                this.FifthButton = new System.Windows.Forms.Button();
                this.FifthButton.Click += new EventHandler(this.HandleExportAltClick);
                this.MoveDownButton = new System.Windows.Forms.Button();
                this.MoveDownButton.Click += new EventHandler(this.HandleSaveSettings);
                this.MoveUpButton = new System.Windows.Forms.Button();
                this.MoveUpButton.Click += new EventHandler(this.HandleGroupClick);
                this.EditButton = new System.Windows.Forms.Button();
                this.EditButton.Click += new EventHandler(this.HandleResetClick2);
                this.TopButton = new System.Windows.Forms.Button();
                this.TopButton.Click += new EventHandler(this.OnRefreshScalesClick);
                this.SeventhButton = new System.Windows.Forms.Button();
                this.SeventhButton.Click += new EventHandler(this.HandleLoadClick2);
                this.CancelButton = new System.Windows.Forms.Button();
                this.CancelButton.Click += new EventHandler(this.HandleExtendClick);
                this.OkButton = new System.Windows.Forms.Button();
                this.OkButton.Click += new EventHandler(this.HandleOkClick);
                // Layout is suspended on the group and then on the form, so the many property
                // assignments below don't each trigger a layout pass. The matching resume calls at
                // the end must stay paired with these.
                this.ButtonGroup.SuspendLayout();
                this.SuspendLayout();

                // Once added to the group, these eight controls take Location values relative to
                // the group box's client area, not to the form.
                this.ButtonGroup.Controls.Add(this.ItemList);
                this.ButtonGroup.Controls.Add(this.StatusLabel);
                this.ButtonGroup.Controls.Add(this.SixthButton);
                this.ButtonGroup.Controls.Add(this.FifthButton);
                this.ButtonGroup.Controls.Add(this.MoveDownButton);
                this.ButtonGroup.Controls.Add(this.MoveUpButton);
                this.ButtonGroup.Controls.Add(this.EditButton);
                this.ButtonGroup.Controls.Add(this.TopButton);
                // The group spans x 12 to 434 and y 12 to 292, which leaves 9 pixels above the
                // footer buttons at y 301.
                this.ButtonGroup.Location = new System.Drawing.Point(12, 12);
                // Name is an identifier only and is never shown. It is whatever string the table
                // returns for this index, the same lookup that supplies encoding names elsewhere
                // in this file.
                this.ButtonGroup.Name = Support.StringTable.GetCodePage(34);
                this.ButtonGroup.Size = new System.Drawing.Size(422, 280);
                this.ButtonGroup.TabIndex = 0;
                this.ButtonGroup.TabStop = false;
                this.ButtonGroup.Text = GetGroupTitle();

                this.ItemList.FormattingEnabled = true;
                // With 12-pixel rows, the 208-pixel list height gives about 208 / 12 ≈ 17 rows, so
                // the seventeen entries added below roughly fill it.
                this.ItemList.ItemHeight = 12;
                // Sorted is left at its default, so entries appear in this array order and each
                // entry's SelectedIndex is its position here. Reordering this array changes which
                // index a given entry reports to RefreshItemStates.
                object[] objectArray = new object[] { GetListItem1(), GetListItem23(), GetListItem32(), GetListItem44(), GetListItem5(), GetListItem6(), GetListItem74(), GetListItem83(), GetListItem9(), GetListItem104(), GetListItem11(), GetListItem12(), GetListItem13(), GetListItem144(), GetListItem152(), GetListItem162(), GetListItem174() };

                this.ItemList.Items.AddRange(objectArray);
                this.ItemList.Location = new System.Drawing.Point(8, 20);
                this.ItemList.Name = Support.StringTable.GetCodePage(60);
                this.ItemList.Size = new System.Drawing.Size(270, 208);
                this.ItemList.TabIndex = 0;

                // AutoSize means the 143x12 Size below is only a starting value; the label resizes
                // to fit whatever GetFooterText decodes.
                this.StatusLabel.AutoSize = true;
                this.StatusLabel.Location = new System.Drawing.Point(6, 241);
                this.StatusLabel.Name = Support.StringTable.GetCodePage(86);
                this.StatusLabel.Size = new System.Drawing.Size(143, 12);
                this.StatusLabel.TabIndex = 7;
                this.StatusLabel.Text = GetFooterText();

                // The right-hand column sits at x 296 with width 110, ending at 406 inside the
                // 422-wide group. Tops step by 36 (20, 56, 92, 128, 164, 200), so 26-pixel buttons
                // leave 10-pixel gaps. TabIndex runs 1 to 6 from top to bottom after the list at
                // 0.
                this.SixthButton.Location = new System.Drawing.Point(296, 200);
                this.SixthButton.Name = Support.StringTable.GetCodePage(112);
                this.SixthButton.Size = new System.Drawing.Size(110, 26);
                this.SixthButton.TabIndex = 6;
                this.SixthButton.Text = GetRightButtonBottomText();
                this.SixthButton.UseVisualStyleBackColor = true;

                this.FifthButton.Location = new System.Drawing.Point(296, 164);
                this.FifthButton.Name = Support.StringTable.GetCodePage(138);
                this.FifthButton.Size = new System.Drawing.Size(110, 26);
                this.FifthButton.TabIndex = 5;
                this.FifthButton.Text = GetRightButtonNearBottomText();
                this.FifthButton.UseVisualStyleBackColor = true;

                this.MoveDownButton.Location = new System.Drawing.Point(296, 128);
                this.MoveDownButton.Name = Support.StringTable.GetCodePage(164);
                this.MoveDownButton.Size = new System.Drawing.Size(110, 26);
                this.MoveDownButton.TabIndex = 4;
                this.MoveDownButton.Text = GetRightButtonLowerText();
                this.MoveDownButton.UseVisualStyleBackColor = true;

                this.MoveUpButton.Location = new System.Drawing.Point(296, 92);
                this.MoveUpButton.Name = Support.StringTable.GetCodePage(190);
                this.MoveUpButton.Size = new System.Drawing.Size(110, 26);
                this.MoveUpButton.TabIndex = 3;
                this.MoveUpButton.Text = GetRightButtonCenterText();
                this.MoveUpButton.UseVisualStyleBackColor = true;

                this.EditButton.Location = new System.Drawing.Point(296, 56);
                this.EditButton.Name = Support.StringTable.GetCodePage(216);
                this.EditButton.Size = new System.Drawing.Size(110, 26);
                this.EditButton.TabIndex = 2;
                this.EditButton.Text = GetRightButtonUpperText();
                this.EditButton.UseVisualStyleBackColor = true;

                // The top button's y of 20 matches the list's top edge, so the column and the list
                // start level.
                this.TopButton.Location = new System.Drawing.Point(296, 20);
                this.TopButton.Name = Support.StringTable.GetCodePage(242);
                this.TopButton.Size = new System.Drawing.Size(110, 26);
                this.TopButton.TabIndex = 1;
                this.TopButton.Text = GetRightButtonTopText();
                this.TopButton.UseVisualStyleBackColor = true;

                // The footer buttons are 95 wide at x 137, 238 and 339, a step of 101 with 6-pixel
                // gaps. The last one ends at 434, aligning with the group's right edge, and their
                // bottom at 301 + 26 = 327 leaves 12 pixels to the 339-high client area.
                // Form-level TabIndex runs group 0, OK 1, cancel 2, this button 3.
                this.SeventhButton.Location = new System.Drawing.Point(339, 301);
                this.SeventhButton.Name = Support.StringTable.GetCodePage(268);
                this.SeventhButton.Size = new System.Drawing.Size(95, 26);
                this.SeventhButton.TabIndex = 3;
                this.SeventhButton.Text = GetRightFooterButtonText();
                this.SeventhButton.UseVisualStyleBackColor = true;

                // When the form is shown with ShowDialog, clicking this button closes it with
                // DialogResult.Cancel after HandleExtendClick has run.
                this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.CancelButton.Location = new System.Drawing.Point(238, 301);
                this.CancelButton.Name = Support.StringTable.GetCodePage(294);
                this.CancelButton.Size = new System.Drawing.Size(95, 26);
                this.CancelButton.TabIndex = 2;
                this.CancelButton.Text = GetDismissButtonText2();
                this.CancelButton.UseVisualStyleBackColor = true;

                this.OkButton.Location = new System.Drawing.Point(137, 301);
                this.OkButton.Name = Support.StringTable.GetCodePage(320);
                this.OkButton.Size = new System.Drawing.Size(95, 26);
                this.OkButton.TabIndex = 1;
                this.OkButton.Text = GetConfirmButtonText();
                this.OkButton.UseVisualStyleBackColor = true;
                // Pressing Enter clicks OkButton. Because OkButton sets no DialogResult here, that
                // click alone doesn't close a modal dialog.
                this.AcceptButton = this.OkButton;
                // In Font mode, WinForms scales every position and size by the ratio of the
                // current font's measured size to this 6x12 baseline. For example, a font
                // measuring 7x14 scales both axes by about 1.17.
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                // The CancelButton field hides Form.CancelButton, so the base qualifier is needed
                // to set the form property. That makes Escape click this button; written with
                // this, it would assign the field to itself.
                base.CancelButton = this.CancelButton;
                this.ClientSize = new System.Drawing.Size(446, 339);
                // Only the three footer buttons and the group are direct children of the form;
                // everything else is reached through ButtonGroup.
                this.Controls.Add(this.OkButton);
                this.Controls.Add(this.CancelButton);
                this.Controls.Add(this.SeventhButton);
                this.Controls.Add(this.ButtonGroup);
                // A fixed border with no maximize or minimize box keeps the client size at
                // 446x339, which the absolute coordinates above depend on.
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.Name = Support.StringTable.GetCodePage(346);
                // CenterParent centres the dialog over its owner when it is shown modally.
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                this.Text = GetFormTitle3();
                // The group resumes without an immediate layout and then performs exactly one
                // layout of its children; the form resumes last, also without forcing layout.
                this.ButtonGroup.ResumeLayout(false);
                this.ButtonGroup.PerformLayout();
                this.ResumeLayout(false);
            }
        }
        /// <summary>
        /// Decodes eight bytes with the encoding named by GetCodePage(0), so the caption depends on
        /// that name. Encoding.GetEncoding throws ArgumentException if the name is not a known
        /// encoding.
        /// </summary>
        public static string GetGroupTitle()
        {
            byte[] bytes = { (byte)212, (byte)107, (byte)139, (byte)79, (byte)23, (byte)82, (byte)104, (byte)136};
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }
        /// <summary>
        /// Every byte is below 0x80, so UTF-8 yields one character per byte, three in all.
        /// </summary>
        public static string GetListItem1()
        {
            byte[] bytes = { (byte)49, (byte)58, (byte)49};
            return System.Text.Encoding.UTF8.GetString(bytes);
        }
        /// <summary>
        /// Encoding.UTF32 is little-endian with four bytes per character, so these 12 bytes give
        /// three characters. The array is filled only when feature 876 is reported off; otherwise
        /// bytes is still null when GetString is called.
        /// </summary>
        public static string GetListItem23()
        {
            byte[] bytes = null;
            if (!Support.StringTable.IsFeatureEnabled(876))
            {
                bytes = new byte[] { (byte)49, (byte)0, (byte)0, (byte)0, (byte)58, (byte)0, (byte)0, (byte)0, (byte)50, (byte)0, (byte)0, (byte)0 };
            }
            return System.Text.Encoding.UTF32.GetString(bytes);
        }
        /// <summary>
        /// The result depends on the encoding named by GetCodePage(18), which is looked up again on
        /// every call.
        /// </summary>
        public static string GetListItem32()
        {
            byte[] bytes = { (byte)49, (byte)58, (byte)52};
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }
        public static string GetListItem44()
        {
            byte[] bytes = { (byte)49, (byte)58, (byte)53};
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }
        /// <summary>
        /// Same pattern as GetListItem23, gated on feature 880: 12 UTF-32 bytes give three
        /// characters.
        /// </summary>
        public static string GetListItem5()
        {
            byte[] bytes = null;
            if (!Support.StringTable.IsFeatureEnabled(880))
            {
                bytes = new byte[] { (byte)49, (byte)0, (byte)0, (byte)0, (byte)58, (byte)0, (byte)0, (byte)0, (byte)56, (byte)0, (byte)0, (byte)0 };
            }
            return System.Text.Encoding.UTF32.GetString(bytes);
        }
        /// <summary>
        /// Gated on feature 884. Its 16 UTF-32 bytes give four characters.
        /// </summary>
        public static string GetListItem6()
        {
            byte[] bytes = null;
            if (!Support.StringTable.IsFeatureEnabled(884))
            {
                bytes = new byte[] { (byte)49, (byte)0, (byte)0, (byte)0, (byte)58, (byte)0, (byte)0, (byte)0, (byte)49, (byte)0, (byte)0, (byte)0, (byte)48, (byte)0, (byte)0, (byte)0 };
            }
            return System.Text.Encoding.UTF32.GetString(bytes);
        }
        /// <summary>
        /// UTF-7 passes bytes below 0x80 through one per byte unless a '+' (byte 43) opens a
        /// shifted run. No byte here is 43, so four bytes give four characters.
        /// </summary>
        public static string GetListItem74()
        {
            byte[] bytes = { (byte)49, (byte)58, (byte)49, (byte)54};
            return System.Text.Encoding.UTF7.GetString(bytes);
        }
        public static string GetListItem83()
        {
            byte[] bytes = { (byte)49, (byte)58, (byte)50, (byte)48};
            return System.Text.Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Every second byte is zero, and the bytes are decoded with the encoding named by
        /// GetCodePage(0), so the resulting text depends on how that encoding treats the zero
        /// bytes.
        /// </summary>
        public static string GetListItem9()
        {
            byte[] bytes = { (byte)49, (byte)0, (byte)58, (byte)0, (byte)51, (byte)0, (byte)48, (byte)0};
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }
        public static string GetListItem104()
        {
            byte[] bytes = { (byte)49, (byte)58, (byte)52, (byte)48};
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }
        /// <summary>
        /// Gated on feature 888. Its 16 UTF-32 bytes give four characters.
        /// </summary>
        public static string GetListItem11()
        {
            byte[] bytes = null;
            if (!Support.StringTable.IsFeatureEnabled(888))
            {
                bytes = new byte[] { (byte)49, (byte)0, (byte)0, (byte)0, (byte)58, (byte)0, (byte)0, (byte)0, (byte)53, (byte)0, (byte)0, (byte)0, (byte)48, (byte)0, (byte)0, (byte)0 };
            }
            return System.Text.Encoding.UTF32.GetString(bytes);
        }
        /// <summary>
        /// Gated on feature 892. Its 20 UTF-32 bytes give five characters.
        /// </summary>
        public static string GetListItem12()
        {
            byte[] bytes = null;
            if (!Support.StringTable.IsFeatureEnabled(892))
            {
                bytes = new byte[] { (byte)49, (byte)0, (byte)0, (byte)0, (byte)58, (byte)0, (byte)0, (byte)0, (byte)49, (byte)0, (byte)0, (byte)0, (byte)48, (byte)0, (byte)0, (byte)0, (byte)48, (byte)0, (byte)0, (byte)0 };
            }
            return System.Text.Encoding.UTF32.GetString(bytes);
        }
        /// <summary>
        /// No byte is '+', so UTF-7 maps these three bytes to three characters.
        /// </summary>
        public static string GetListItem13()
        {
            byte[] bytes = { (byte)50, (byte)58, (byte)49};
            return System.Text.Encoding.UTF7.GetString(bytes);
        }
        public static string GetListItem144()
        {
            byte[] bytes = { (byte)52, (byte)58, (byte)49};
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }
        public static string GetListItem152()
        {
            byte[] bytes = { (byte)56, (byte)58, (byte)49};
            return System.Text.Encoding.UTF7.GetString(bytes);
        }
        public static string GetListItem162()
        {
            byte[] bytes = { (byte)49, (byte)48, (byte)58, (byte)49};
            return System.Text.Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// All five bytes are below 0x80, so UTF-8 gives five characters.
        /// </summary>
        public static string GetListItem174()
        {
            byte[] bytes = { (byte)49, (byte)48, (byte)48, (byte)58, (byte)49};
            return System.Text.Encoding.UTF8.GetString(bytes);
        }
        /// <summary>
        /// This UTF-7 array contains '+' bytes (43) that start base64-shifted runs, each ended by
        /// '-' (45), so the 37 bytes decode to fewer than 37 characters. It is filled only when
        /// feature 896 is reported off.
        /// </summary>
        public static string GetFooterText()
        {
            byte[] bytes = null;
            if (!Support.StringTable.IsFeatureEnabled(896))
            {
                bytes = new byte[] { (byte)49, (byte)32, (byte)43, (byte)86, (byte)118, (byte)53, (byte)43, (byte)117, (byte)70, (byte)78, (byte)86, (byte)84, (byte)48, (byte)48, (byte)45, (byte)32, (byte)43, (byte)65, (byte)68, (byte)48, (byte)45, (byte)32, (byte)49, (byte)32, (byte)43, (byte)86, (byte)118, (byte)53, (byte)102, (byte)89, (byte)108, (byte)78, (byte)86, (byte)84, (byte)48, (byte)48, (byte)45 };
            }
            return System.Text.Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Also UTF-7 with shifted runs opened by '+' and closed by '-', gated on feature 900.
        /// </summary>
        public static string GetRightButtonBottomText()
        {
            byte[] bytes = null;
            if (!Support.StringTable.IsFeatureEnabled(900))
            {
                bytes = new byte[] { (byte)43, (byte)107, (byte)99, (byte)49, (byte)47, (byte)98, (byte)103, (byte)45, (byte)40, (byte)43, (byte)65, (byte)67, (byte)89, (byte)45, (byte)82, (byte)41 };
            }
            return System.Text.Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Gated on feature 904. Its 24 little-endian UTF-32 bytes give six characters, and the
        /// first two use both low bytes of their four-byte units.
        /// </summary>
        public static string GetRightButtonNearBottomText()
        {
            byte[] bytes = null;
            if (!Support.StringTable.IsFeatureEnabled(904))
            {
                bytes = new byte[] { (byte)32, (byte)82, (byte)0, (byte)0, (byte)100, (byte)150, (byte)0, (byte)0, (byte)40, (byte)0, (byte)0, (byte)0, (byte)38, (byte)0, (byte)0, (byte)0, (byte)68, (byte)0, (byte)0, (byte)0, (byte)41, (byte)0, (byte)0, (byte)0 };
            }
            return System.Text.Encoding.UTF32.GetString(bytes);
        }
        /// <summary>
        /// The leading bytes are 0x80 or above and form multi-byte UTF-8 sequences, so these ten
        /// bytes give fewer than ten characters.
        /// </summary>
        public static string GetRightButtonLowerText()
        {
            byte[] bytes = { (byte)228, (byte)184, (byte)139, (byte)231, (byte)167, (byte)187, (byte)40, (byte)38, (byte)79, (byte)41};
            return System.Text.Encoding.UTF8.GetString(bytes);
        }
        /// <summary>
        /// Gated on feature 908. Its 24 UTF-32 bytes give six characters.
        /// </summary>
        public static string GetRightButtonCenterText()
        {
            byte[] bytes = null;
            if (!Support.StringTable.IsFeatureEnabled(908))
            {
                bytes = new byte[] { (byte)10, (byte)78, (byte)0, (byte)0, (byte)251, (byte)121, (byte)0, (byte)0, (byte)40, (byte)0, (byte)0, (byte)0, (byte)38, (byte)0, (byte)0, (byte)0, (byte)85, (byte)0, (byte)0, (byte)0, (byte)41, (byte)0, (byte)0, (byte)0 };
            }
            return System.Text.Encoding.UTF32.GetString(bytes);
        }
        /// <summary>
        /// Gated on feature 912 and decoded with the encoding named by GetCodePage(18), so the
        /// byte-to-character mapping belongs to that encoding.
        /// </summary>
        public static string GetRightButtonUpperText()
        {
            byte[] bytes = null;
            if (!Support.StringTable.IsFeatureEnabled(912))
            {
                bytes = new byte[] { (byte)177, (byte)224, (byte)188, (byte)173, (byte)40, (byte)38, (byte)69, (byte)41, (byte)46, (byte)46, (byte)46 };
            }
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }
        /// <summary>
        /// Gated on feature 916 and decoded with the encoding named by GetCodePage(0).
        /// </summary>
        public static string GetRightButtonTopText()
        {
            byte[] bytes = null;
            if (!Support.StringTable.IsFeatureEnabled(916))
            {
                bytes = new byte[] { (byte)251, (byte)109, (byte)160, (byte)82, (byte)40, (byte)0, (byte)38, (byte)0, (byte)65, (byte)0, (byte)41, (byte)0, (byte)46, (byte)0, (byte)46, (byte)0, (byte)46, (byte)0 };
            }
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }
        /// <summary>
        /// The first six bytes form multi-byte UTF-8 sequences, and the last four are single-byte
        /// characters.
        /// </summary>
        public static string GetRightFooterButtonText()
        {
            byte[] bytes = { (byte)229, (byte)184, (byte)174, (byte)229, (byte)138, (byte)169, (byte)40, (byte)38, (byte)72, (byte)41};
            return System.Text.Encoding.UTF8.GetString(bytes);
        }
        /// <summary>
        /// All six bytes are 0x80 or above, so UTF-8 reads them as multi-byte sequences and returns
        /// fewer than six characters.
        /// </summary>
        public static string GetDismissButtonText2()
        {
            byte[] bytes = { (byte)229, (byte)143, (byte)150, (byte)230, (byte)182, (byte)136};
            return System.Text.Encoding.UTF8.GetString(bytes);
        }
        /// <summary>
        /// Decoded with the encoding named by GetCodePage(0), the same lookup used by
        /// GetGroupTitle.
        /// </summary>
        public static string GetConfirmButtonText()
        {
            byte[] bytes = { (byte)110, (byte)120, (byte)154, (byte)91};
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }
        /// <summary>
        /// Gated on feature 920. Its 24 UTF-32 bytes give six characters for the window title set
        /// in InitializeComponent3.
        /// </summary>
        public static string GetFormTitle3()
        {
            byte[] bytes = null;
            if (!Support.StringTable.IsFeatureEnabled(920))
            {
                bytes = new byte[] { (byte)22, (byte)127, (byte)0, (byte)0, (byte)145, (byte)143, (byte)0, (byte)0, (byte)212, (byte)107, (byte)0, (byte)0, (byte)139, (byte)79, (byte)0, (byte)0, (byte)23, (byte)82, (byte)0, (byte)0, (byte)104, (byte)136, (byte)0, (byte)0 };
            }
            return System.Text.Encoding.UTF32.GetString(bytes);
        }
        /// <summary>
        /// Each InvokeXHandler method is a public one-line entry point that forwards to a single
        /// other member and adds no logic of its own.
        /// </summary>
        public void InvokeFirstHandler()
        {
            this.ForwardTertiary();
        }
        public void InvokeSecondHandler()
        {
            this.InitializeLayout();
        }
        public void InvokeThirdHandler()
        {
            this.RunFourthAction();
        }
        public void InvokeFourthHandler()
        {
            this.RelayStepSix();
        }
        public void InvokeFifthHandler()
        {
            this.InvokeStepTwo();
        }
        public void InvokeSixthHandler()
        {
            this.ForwardSecondary();
        }
        /// <summary>
        /// This forwards to InvokeNinthHandler, so a call here ends in InvokeStartupHook after two
        /// hops.
        /// </summary>
        public void InvokeSeventhHandler()
        {
            this.InvokeNinthHandler();
        }
        public void InvokeEighthHandler()
        {
            this.RunFirstAction2();
        }
        /// <summary>
        /// Reached directly and through InvokeSeventhHandler, so changes here affect both entry
        /// points.
        /// </summary>
        public void InvokeNinthHandler()
        {
            this.InvokeStartupHook();
        }
        public void InvokeTenthHandler()
        {
            this.RunSecondAction2();
        }
        public void InvokeEleventhHandler()
        {
            this.RelayStepThree();
        }
        public void InvokeTwelfthHandler()
        {
            this.InitializeBindings();
        }
        /// <summary>
        /// Reached directly and through InvokeFourteenthHandler; both end in InvokeStepThree.
        /// </summary>
        public void InvokeThirteenthHandler()
        {
            this.InvokeStepThree();
        }
        /// <summary>
        /// This forwards to InvokeThirteenthHandler rather than calling InvokeStepThree itself, so
        /// the two stay tied together.
        /// </summary>
        public void InvokeFourteenthHandler()
        {
            this.InvokeThirteenthHandler();
        }
        public void InvokeFifteenthHandler()
        {
            this.RunFirstAction();
        }
    }
}
