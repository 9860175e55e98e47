/*
 * Builds the dialog's layout unless feature 780 is enabled, and supplies the text shown on it.
 * BuildLayout2 creates a group box that holds a list of 17 entries, a status label and six stacked
 * buttons, plus three buttons along the bottom of the form. It attaches each handler right after
 * creating its control. The static text methods each decode a fixed byte array with a fixed
 * encoding or with an encoding named by StringTable.GetCodePage. The Relay methods at the end each
 * forward one call to another method, and two of them pass through a second relay first.
 */
using Support;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
namespace ItemPicker
{
    public partial class SelectionDialog : Form
    {
        /// <summary>
        /// Creates, wires, positions and labels every control, bracketed by SuspendLayout and
        /// ResumeLayout so the form lays itself out only once. When
        /// StringTable.IsFeatureEnabled(780) is true the empty branch runs instead, every control
        /// member set here keeps whatever value it already had, and the Load handler is not
        /// attached.
        /// </summary>
        public void BuildLayout2()
        {
            if (StringTable.IsFeatureEnabled(780)) { }else
            {
                this.ButtonGroup = new GroupBox();
    // ForwardClick02 runs on the form's Load event, which comes after this method has finished and
    // the form is first shown.
    this.Load += new System.EventHandler(this.ForwardClick02);
    this.ItemList = new ListBox();
    // RefreshItemStates runs each time the list's selected index changes, including when code
    // changes it.
    this.ItemList.SelectedIndexChanged += new System.EventHandler(this.RefreshItemStates);
    this.StatusLabel = new Label();
    this.SixthButton = new Button();
    this.SixthButton.Click += new System.EventHandler(this.HandlePreviewClick);
    this.FifthButton = new Button();
    this.FifthButton.Click += new System.EventHandler(this.HandleExportAltClick);
    this.MoveDownButton = new Button();
    this.MoveDownButton.Click += new System.EventHandler(this.HandleSaveSettings);
    this.MoveUpButton = new Button();
    this.MoveUpButton.Click += new System.EventHandler(this.HandleGroupClick);
    this.EditButton = new Button();
    this.EditButton.Click += new System.EventHandler(this.HandleResetClick2);
    this.TopButton = new Button();
    this.TopButton.Click += new System.EventHandler(this.OnRefreshScalesClick);
    this.SeventhButton = new Button();
    this.SeventhButton.Click += new System.EventHandler(this.HandleLoadClick2);
    this.CancelButton = new Button();
    this.CancelButton.Click += new System.EventHandler(this.HandleExtendClick);
    this.OkButton = new Button();
    this.OkButton.Click += new System.EventHandler(this.HandleOkClick);
    // Layout of the group box and the form is paused while dozens of properties change; the
    // matching ResumeLayout calls are at the end of the method.
    this.ButtonGroup.SuspendLayout();
    this.SuspendLayout();
    this.ButtonGroup.Controls.Add(this.ItemList);
    this.ButtonGroup.Controls.Add(this.StatusLabel);
    this.ButtonGroup.Controls.Add(this.SixthButton);
    this.ButtonGroup.Controls.Add(this.FifthButton);
    this.ButtonGroup.Controls.Add(this.MoveDownButton);
    this.ButtonGroup.Controls.Add(this.MoveUpButton);
    this.ButtonGroup.Controls.Add(this.EditButton);
    this.ButtonGroup.Controls.Add(this.TopButton);
    this.ButtonGroup.Location = new System.Drawing.Point(12, 12);
    // StringTable.GetCodePage returns a string that serves here as a control Name; the indices
    // used for names rise by 26, from 34 for the group box up to 346 for the form, 13 lookups in
    // all.
    this.ButtonGroup.Name = StringTable.GetCodePage(34);
    // The group box spans x 12 to 434, which leaves a 12-pixel margin inside the 446-wide client
    // area set below.
    this.ButtonGroup.Size = new System.Drawing.Size(422, 280);
    this.ButtonGroup.TabIndex = 0;
    this.ButtonGroup.TabStop = false;
    this.ButtonGroup.Text = GetGroupBoxTitle();
    this.ItemList.FormattingEnabled = true;
    this.ItemList.ItemHeight = 12;
    // Entries are shown in the order of this array, so each text method's place here fixes its row
    // in the list.
    this.ItemList.Items.AddRange(new object[17]
    {
      (object) GetFirstListItemText(),
      (object) GetListItemText22(),
      (object) GetListItemText3(),
      (object) GetFourthListItemText(),
      (object) GetListItemText5(),
      (object) GetListItemText62(),
      (object) GetListItemText72(),
      (object) GetListItemText8(),
      (object) GetListItemText9(),
      (object) GetListItemText102(),
      (object) GetListItemText113(),
      (object) GetListItemText122(),
      (object) GetListItemText133(),
      (object) GetListItemText143(),
      (object) GetListItemText153(),
      (object) GetListItemText16(),
      (object) GetListItemText172()
    });
    this.ItemList.Location = new System.Drawing.Point(8, 20);
    this.ItemList.Name = StringTable.GetCodePage(60);
    // The list spans x 8 to 278, so the button column at x 296 starts 18 pixels to its right.
    this.ItemList.Size = new System.Drawing.Size(270, 208);
    this.ItemList.TabIndex = 0;
    this.StatusLabel.AutoSize = true;
    this.StatusLabel.Location = new System.Drawing.Point(6, 241);
    this.StatusLabel.Name = StringTable.GetCodePage(86);
    this.StatusLabel.Size = new System.Drawing.Size(143, 12);
    // The label's TabIndex of 7 follows the six buttons in the group, numbered 1 to 6, and the
    // list at 0.
    this.StatusLabel.TabIndex = 7;
    this.StatusLabel.Text = GetHintText5();
    // The six buttons in the group share one column and step upward by 36 pixels, a 26-pixel
    // height plus a 10-pixel gap: 200, 164, 128, 92, 56, 20. Their right edge at 296 + 110 = 406
    // stays inside the 422-wide group.
    this.SixthButton.Location = new System.Drawing.Point(296, 200);
    this.SixthButton.Name = StringTable.GetCodePage(112);
    this.SixthButton.Size = new System.Drawing.Size(110, 26);
    this.SixthButton.TabIndex = 6;
    this.SixthButton.Text = GetSixthButtonText3();
    this.SixthButton.UseVisualStyleBackColor = true;
    this.FifthButton.Location = new System.Drawing.Point(296, 164);
    this.FifthButton.Name = StringTable.GetCodePage(138);
    this.FifthButton.Size = new System.Drawing.Size(110, 26);
    this.FifthButton.TabIndex = 5;
    this.FifthButton.Text = GetFifthButtonText3();
    this.FifthButton.UseVisualStyleBackColor = true;
    this.MoveDownButton.Location = new System.Drawing.Point(296, 128);
    this.MoveDownButton.Name = StringTable.GetCodePage(164);
    this.MoveDownButton.Size = new System.Drawing.Size(110, 26);
    this.MoveDownButton.TabIndex = 4;
    this.MoveDownButton.Text = GetFourthButtonText3();
    this.MoveDownButton.UseVisualStyleBackColor = true;
    this.MoveUpButton.Location = new System.Drawing.Point(296, 92);
    this.MoveUpButton.Name = StringTable.GetCodePage(190);
    this.MoveUpButton.Size = new System.Drawing.Size(110, 26);
    this.MoveUpButton.TabIndex = 3;
    this.MoveUpButton.Text = GetThirdButtonText3();
    this.MoveUpButton.UseVisualStyleBackColor = true;
    this.EditButton.Location = new System.Drawing.Point(296, 56);
    this.EditButton.Name = StringTable.GetCodePage(216);
    this.EditButton.Size = new System.Drawing.Size(110, 26);
    this.EditButton.TabIndex = 2;
    this.EditButton.Text = GetSecondButtonText();
    this.EditButton.UseVisualStyleBackColor = true;
    this.TopButton.Location = new System.Drawing.Point(296, 20);
    this.TopButton.Name = StringTable.GetCodePage(242);
    this.TopButton.Size = new System.Drawing.Size(110, 26);
    this.TopButton.TabIndex = 1;
    this.TopButton.Text = GetFirstButtonText();
    this.TopButton.UseVisualStyleBackColor = true;
    // The three bottom buttons sit at x 137, 238 and 339, each 95 wide with 6-pixel gaps. 339 + 95
    // = 434 lines their right edge up with the group box, and 301 + 26 + 12 = 339 gives the client
    // height.
    this.SeventhButton.Location = new System.Drawing.Point(339, 301);
    this.SeventhButton.Name = StringTable.GetCodePage(268);
    this.SeventhButton.Size = new System.Drawing.Size(95, 26);
    // Tab order among the form's own children is the group box (0), OkButton (1), CancelButton
    // (2), then this button (3); indices inside the group form a separate sequence.
    this.SeventhButton.TabIndex = 3;
    this.SeventhButton.Text = GetApplyButtonText();
    this.SeventhButton.UseVisualStyleBackColor = true;
    // With DialogResult set, a click on this button closes a dialog shown modally with a Cancel
    // result once the Click handler HandleExtendClick has run.
    this.CancelButton.DialogResult = DialogResult.Cancel;
    this.CancelButton.Location = new System.Drawing.Point(238, 301);
    this.CancelButton.Name = StringTable.GetCodePage(294);
    this.CancelButton.Size = new System.Drawing.Size(95, 26);
    this.CancelButton.TabIndex = 2;
    this.CancelButton.Text = GetCancelButtonText3();
    this.CancelButton.UseVisualStyleBackColor = true;
    this.OkButton.Location = new System.Drawing.Point(137, 301);
    this.OkButton.Name = StringTable.GetCodePage(320);
    this.OkButton.Size = new System.Drawing.Size(95, 26);
    this.OkButton.TabIndex = 1;
    this.OkButton.Text = GetOkButtonText8();
    this.OkButton.UseVisualStyleBackColor = true;
    // Pressing Enter clicks OkButton; no DialogResult is set on it here, so whether the dialog
    // closes is left to its handler.
    this.AcceptButton = (IButtonControl) this.OkButton;
    // Scaling is measured against a font cell of 6 by 12 pixels, so all sizes and positions above
    // grow in proportion when the actual font is larger.
    this.AutoScaleDimensions = new SizeF(6f, 12f);
    this.AutoScaleMode = AutoScaleMode.Font;
    // The class's own CancelButton member hides Form.CancelButton, so base is needed to set the
    // form property that makes Escape click this button.
    base.CancelButton = (IButtonControl) this.CancelButton;
    // 446 by 339 matches the extents computed above: 434 plus a 12-pixel right margin, and 327
    // plus a 12-pixel bottom margin.
    this.ClientSize = new Size(446, 339);
    this.Controls.Add((Control) this.OkButton);
    this.Controls.Add((Control) this.CancelButton);
    this.Controls.Add((Control) this.SeventhButton);
    this.Controls.Add((Control) this.ButtonGroup);
    // A fixed single border with no maximize or minimize box keeps the hand-placed coordinates
    // valid, since the user cannot resize the form.
    this.FormBorderStyle = FormBorderStyle.FixedSingle;
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = StringTable.GetCodePage(346);
    this.StartPosition = FormStartPosition.CenterParent;
    this.Text = GetFormTitle2();
    // PerformLayout on the group box applies the layout work postponed since SuspendLayout; the
    // form's own ResumeLayout(false) only lifts the suspension.
    this.ButtonGroup.ResumeLayout(false);
    this.ButtonGroup.PerformLayout();
    this.ResumeLayout(false);
            }
        }

        /// <summary>
        /// Decodes 13 fixed bytes with UTF-7 on every call, returning a new string each time.
        /// </summary>
        public static string GetGroupBoxTitle() => System.Text.Encoding.UTF7.GetString(new byte[13]
        {
      (byte) 43,
      (byte) 97,
      (byte) 57,
      (byte) 82,
      (byte) 80,
      (byte) 105,
      (byte) 49,
      (byte) 73,
      (byte) 88,
      (byte) 105,
      (byte) 71,
      (byte) 103,
      (byte) 45
        });

        /// <summary>
        /// Looks up the encoding by the name StringTable.GetCodePage(0) returns;
        /// Encoding.GetEncoding throws if that name is not a known or supported encoding, and the
        /// exception would surface from BuildLayout2.
        /// </summary>
        public static string GetFirstListItemText() => Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(new byte[6]
        {
      (byte) 49,
      (byte) 0,
      (byte) 58,
      (byte) 0,
      (byte) 49,
      (byte) 0
        });

        /// <summary>
        /// Uses the same encoding lookup and byte layout as GetFirstListItemText, differing only in
        /// one byte, so the two texts differ in one character.
        /// </summary>
        public static string GetListItemText22() => Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(new byte[6]
        {
      (byte) 49,
      (byte) 0,
      (byte) 58,
      (byte) 0,
      (byte) 50,
      (byte) 0
        });

        /// <summary>
        /// UTF-8 decodes each byte below 128 to one character, so these 3 bytes give a 3-character
        /// entry.
        /// </summary>
        public static string GetListItemText3() => Encoding.UTF8.GetString(new byte[3]
        {
      (byte) 49,
      (byte) 58,
      (byte) 52
        });

        /// <summary>
        /// UTF-7 passes these bytes through as single characters, since none of them starts an
        /// encoded run.
        /// </summary>
        public static string GetFourthListItemText() => Encoding.UTF7.GetString(new byte[3]
        {
      (byte) 49,
      (byte) 58,
      (byte) 53
        });

        public static string GetListItemText5() => Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(new byte[6]
        {
      (byte) 49,
      (byte) 0,
      (byte) 58,
      (byte) 0,
      (byte) 56,
      (byte) 0
        });

        /// <summary>
        /// This entry and the hint, the sixth and fourth button texts and the OK text all decode
        /// with the encoding named by StringTable.GetCodePage(18), a different lookup from index 0.
        /// </summary>
        public static string GetListItemText62() => Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(new byte[4]
        {
      (byte) 49,
      (byte) 58,
      (byte) 49,
      (byte) 48
        });

        public static string GetListItemText72() => Encoding.UTF7.GetString(new byte[4]
        {
      (byte) 49,
      (byte) 58,
      (byte) 49,
      (byte) 54
        });

        public static string GetListItemText8() => Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(new byte[8]
        {
      (byte) 49,
      (byte) 0,
      (byte) 58,
      (byte) 0,
      (byte) 50,
      (byte) 0,
      (byte) 48,
      (byte) 0
        });

        public static string GetListItemText9() => Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(new byte[8]
        {
      (byte) 49,
      (byte) 0,
      (byte) 58,
      (byte) 0,
      (byte) 51,
      (byte) 0,
      (byte) 48,
      (byte) 0
        });

        public static string GetListItemText102() => Encoding.UTF7.GetString(new byte[4]
        {
      (byte) 49,
      (byte) 58,
      (byte) 52,
      (byte) 48
        });

        public static string GetListItemText113() => Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(new byte[8]
        {
      (byte) 49,
      (byte) 0,
      (byte) 58,
      (byte) 0,
      (byte) 53,
      (byte) 0,
      (byte) 48,
      (byte) 0
        });

        public static string GetListItemText122() => Encoding.UTF8.GetString(new byte[5]
        {
      (byte) 49,
      (byte) 58,
      (byte) 49,
      (byte) 48,
      (byte) 48
        });

        public static string GetListItemText133() => Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(new byte[3]
        {
      (byte) 50,
      (byte) 58,
      (byte) 49
        });

        /// <summary>
        /// UTF-32 here is little-endian with 4 bytes per character, so 12 bytes give a 3-character
        /// entry.
        /// </summary>
        public static string GetListItemText143() => Encoding.UTF32.GetString(new byte[12]
        {
      (byte) 52,
      (byte) 0,
      (byte) 0,
      (byte) 0,
      (byte) 58,
      (byte) 0,
      (byte) 0,
      (byte) 0,
      (byte) 49,
      (byte) 0,
      (byte) 0,
      (byte) 0
        });

        public static string GetListItemText153() => Encoding.UTF8.GetString(new byte[3]
        {
      (byte) 56,
      (byte) 58,
      (byte) 49
        });

        public static string GetListItemText16() => Encoding.UTF8.GetString(new byte[4]
        {
      (byte) 49,
      (byte) 48,
      (byte) 58,
      (byte) 49
        });

        /// <summary>
        /// Ten bytes with the index-0 encoding; the other entries that use it are 6 or 8 bytes
        /// long.
        /// </summary>
        public static string GetListItemText172() => Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(new byte[10]
        {
      (byte) 49,
      (byte) 0,
      (byte) 48,
      (byte) 0,
      (byte) 48,
      (byte) 0,
      (byte) 58,
      (byte) 0,
      (byte) 49,
      (byte) 0
        });

        /// <summary>
        /// The hint shown in StatusLabel; bytes at or above 128 are read as multi-byte sequences by
        /// the index-18 encoding, so the result has fewer characters than its 23 bytes.
        /// </summary>
        public static string GetHintText5() => Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(new byte[23]
        {
      (byte) 49,
      (byte) 32,
      (byte) 205,
      (byte) 188,
      (byte) 214,
      (byte) 189,
      (byte) 181,
      (byte) 165,
      (byte) 206,
      (byte) 187,
      (byte) 32,
      (byte) 61,
      (byte) 32,
      (byte) 49,
      (byte) 32,
      (byte) 205,
      (byte) 188,
      (byte) 208,
      (byte) 206,
      (byte) 181,
      (byte) 165,
      (byte) 206,
      (byte) 187
        });

        public static string GetSixthButtonText3() => Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(new byte[8]
        {
      (byte) 214,
      (byte) 216,
      (byte) 214,
      (byte) 195,
      (byte) 40,
      (byte) 38,
      (byte) 82,
      (byte) 41
        });

        /// <summary>
        /// 24 bytes of little-endian UTF-32 give 6 characters for FifthButton.
        /// </summary>
        public static string GetFifthButtonText3() => Encoding.UTF32.GetString(new byte[24]
        {
      (byte) 32,
      (byte) 82,
      (byte) 0,
      (byte) 0,
      (byte) 100,
      (byte) 150,
      (byte) 0,
      (byte) 0,
      (byte) 40,
      (byte) 0,
      (byte) 0,
      (byte) 0,
      (byte) 38,
      (byte) 0,
      (byte) 0,
      (byte) 0,
      (byte) 68,
      (byte) 0,
      (byte) 0,
      (byte) 0,
      (byte) 41,
      (byte) 0,
      (byte) 0,
      (byte) 0
        });

        /// <summary>
        /// Text for MoveDownButton, decoded with the same index-18 encoding as the sixth button's
        /// text.
        /// </summary>
        public static string GetFourthButtonText3() => Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(new byte[8]
        {
      (byte) 207,
      (byte) 194,
      (byte) 210,
      (byte) 198,
      (byte) 40,
      (byte) 38,
      (byte) 79,
      (byte) 41
        });

        /// <summary>
        /// Text for MoveUpButton: 24 UTF-32 bytes, again 6 characters.
        /// </summary>
        public static string GetThirdButtonText3() => Encoding.UTF32.GetString(new byte[24]
        {
      (byte) 10,
      (byte) 78,
      (byte) 0,
      (byte) 0,
      (byte) 251,
      (byte) 121,
      (byte) 0,
      (byte) 0,
      (byte) 40,
      (byte) 0,
      (byte) 0,
      (byte) 0,
      (byte) 38,
      (byte) 0,
      (byte) 0,
      (byte) 0,
      (byte) 85,
      (byte) 0,
      (byte) 0,
      (byte) 0,
      (byte) 41,
      (byte) 0,
      (byte) 0,
      (byte) 0
        });

        /// <summary>
        /// UTF-8 text for EditButton; sequences starting with bytes 224 to 239 take three bytes
        /// each, so its 13 bytes give fewer than 13 characters.
        /// </summary>
        public static string GetSecondButtonText() => Encoding.UTF8.GetString(new byte[13]
        {
      (byte) 231,
      (byte) 188,
      (byte) 150,
      (byte) 232,
      (byte) 190,
      (byte) 145,
      (byte) 40,
      (byte) 38,
      (byte) 69,
      (byte) 41,
      (byte) 46,
      (byte) 46,
      (byte) 46
        });

        /// <summary>
        /// Text for TopButton: 36 bytes of UTF-32 make 9 characters.
        /// </summary>
        public static string GetFirstButtonText() => Encoding.UTF32.GetString(new byte[36]
        {
      (byte) 251,
      (byte) 109,
      (byte) 0,
      (byte) 0,
      (byte) 160,
      (byte) 82,
      (byte) 0,
      (byte) 0,
      (byte) 40,
      (byte) 0,
      (byte) 0,
      (byte) 0,
      (byte) 38,
      (byte) 0,
      (byte) 0,
      (byte) 0,
      (byte) 65,
      (byte) 0,
      (byte) 0,
      (byte) 0,
      (byte) 41,
      (byte) 0,
      (byte) 0,
      (byte) 0,
      (byte) 46,
      (byte) 0,
      (byte) 0,
      (byte) 0,
      (byte) 46,
      (byte) 0,
      (byte) 0,
      (byte) 0,
      (byte) 46,
      (byte) 0,
      (byte) 0,
      (byte) 0
        });

        /// <summary>
        /// UTF-8 text for SeventhButton on the bottom row.
        /// </summary>
        public static string GetApplyButtonText() => Encoding.UTF8.GetString(new byte[10]
        {
      (byte) 229,
      (byte) 184,
      (byte) 174,
      (byte) 229,
      (byte) 138,
      (byte) 169,
      (byte) 40,
      (byte) 38,
      (byte) 72,
      (byte) 41
        });

        /// <summary>
        /// UTF-8 text for CancelButton; the six bytes form two three-byte sequences, so two
        /// characters.
        /// </summary>
        public static string GetCancelButtonText3() => Encoding.UTF8.GetString(new byte[6]
        {
      (byte) 229,
      (byte) 143,
      (byte) 150,
      (byte) 230,
      (byte) 182,
      (byte) 136
        });

        /// <summary>
        /// Four bytes in the index-18 encoding for OkButton.
        /// </summary>
        public static string GetOkButtonText8() => Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(new byte[4]
        {
      (byte) 200,
      (byte) 183,
      (byte) 182,
      (byte) 168
        });

        /// <summary>
        /// Form caption, decoded with UTF-7 from 18 bytes on each call.
        /// </summary>
        public static string GetFormTitle2() => System.Text.Encoding.UTF7.GetString(new byte[18]
        {
      (byte) 43,
      (byte) 102,
      (byte) 120,
      (byte) 97,
      (byte) 80,
      (byte) 107,
      (byte) 87,
      (byte) 118,
      (byte) 85,
      (byte) 84,
      (byte) 52,
      (byte) 116,
      (byte) 83,
      (byte) 70,
      (byte) 52,
      (byte) 104,
      (byte) 111,
      (byte) 45
        });

        /// <summary>
        /// Forwards to ReleaseResources; RelayStepSeven reaches the same method through this one.
        /// </summary>
        public void RelayStepOne() => this.ReleaseResources();

        /// <summary>
        /// Forwards through RelayStepNine, so a call here ends in InitializeComponent6.
        /// </summary>
        public void RelayStepTwo() => this.RelayStepNine();

        public void RelayStepThree() => this.InvokeSixthHandler();

        public void RelayStepFour() => this.RunThirdAction2();

        public void RelayStepFive() => this.ApplyChanges();

        public void RelayStepSix() => this.SaveChanges();

        /// <summary>
        /// Two hops: this calls RelayStepOne, which calls ReleaseResources.
        /// </summary>
        public void RelayStepSeven() => this.RelayStepOne();

        public void RelayStepEight() => this.RunPrimaryAction();

        /// <summary>
        /// The end of the chain that starts at RelayStepTwo.
        /// </summary>
        public void RelayStepNine() => this.InitializeComponent6();
    }
}
