/*
 * Builds a fixed-size WinForms dialog: a group box with a list of seventeen text entries, a column
 * of six buttons and a hint label, plus OK, Cancel and a third button along the bottom.
 * BuildLayout and BuildLayoutFallback run the same steps and differ only in which feature flag
 * must be on; with the flag off, the call leaves the form untouched. All names, captions and list
 * entries come from Resources2.FeatureFlags.GetText by number. Every button, the list's selection
 * change and the form's Load event are wired to handlers elsewhere in the partial class. The three
 * Forward methods each pass straight to one other method.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ListEditor
{
    public partial class ListEditorForm : Form
    {
        // Methods
        public void BuildLayout()
        {
            // The whole layout depends on this check. If IsEnabled(0x90) returns false, no control
            // is created and the fields keep whatever they held. Any later code that touches
            // ItemList or the buttons therefore relies on this check, or the one in
            // BuildLayoutFallback, having passed.
            if (Resources2.FeatureFlags.IsEnabled(0x90))
            {
                // Every control is created and its handler attached before any property is set.
                // Each += adds one more subscription, so running this body twice on the same form
                // would attach each handler twice.
                this.ItemsGroupBox = new GroupBox();
                // HandleResetClick runs when the form is first about to be shown, by which point
                // all of the layout below is in place.
                base.Load += new EventHandler(this.HandleResetClick);
                this.ItemList = new ListBox();
                // SelectedIndexChanged fires on every selection change, including one made from
                // code by setting SelectedIndex, so RefreshListDisplay also runs then.
                this.ItemList.SelectedIndexChanged += new EventHandler(this.RefreshListDisplay);
                this.HintLabel = new Label();
                this.ResetButton = new Button();
                // The handler names do not match the button names: Reset goes to OnUndoRequested,
                // Delete to OnFinishRequested, MoveDown to HandleGroupClick, MoveUp to
                // OnReplaceRequested and Edit to OnPageSetupClicked. Trace what a button does
                // through its handler, not through its name.
                this.ResetButton.Click += new EventHandler(this.OnUndoRequested);
                this.DeleteButton = new Button();
                this.DeleteButton.Click += new EventHandler(this.OnFinishRequested);
                this.MoveDownButton = new Button();
                this.MoveDownButton.Click += new EventHandler(this.HandleGroupClick);
                this.MoveUpButton = new Button();
                this.MoveUpButton.Click += new EventHandler(this.OnReplaceRequested);
                this.EditButton = new Button();
                this.EditButton.Click += new EventHandler(this.OnPageSetupClicked);
                this.AddButton = new Button();
                this.AddButton.Click += new EventHandler(this.HandleCancelClick3);
                this.ExtraButton = new Button();
                this.ExtraButton.Click += new EventHandler(this.HandlePauseClick2);
                this.CancelButton = new Button();
                // OnSplitClick runs on Cancel's click. When the form is shown modally, it runs
                // before the form closes with the DialogResult set further down.
                this.CancelButton.Click += new EventHandler(this.OnSplitClick);
                this.OkButton = new Button();
                this.OkButton.Click += new EventHandler(this.OnShowRequested);
                // Both containers suspend layout so that the many Location and Size assignments
                // below do not each trigger a layout pass. They are resumed at the end, inner
                // group box first.
                this.ItemsGroupBox.SuspendLayout();
                this.SuspendLayout();
                this.ItemsGroupBox.Controls.Add(this.ItemList);
                this.ItemsGroupBox.Controls.Add(this.HintLabel);
                this.ItemsGroupBox.Controls.Add(this.ResetButton);
                this.ItemsGroupBox.Controls.Add(this.DeleteButton);
                this.ItemsGroupBox.Controls.Add(this.MoveDownButton);
                this.ItemsGroupBox.Controls.Add(this.MoveUpButton);
                this.ItemsGroupBox.Controls.Add(this.EditButton);
                this.ItemsGroupBox.Controls.Add(this.AddButton);
                // The group box sits at (12,12) and measures 422 by 280, so its right edge is at
                // 434 and its bottom at 292. That fits inside the 442 by 339 client area and
                // leaves 9 pixels above the bottom button row at y 301.
                this.ItemsGroupBox.Location = new Point(12, 12);
                this.ItemsGroupBox.Name = Resources2.FeatureFlags.GetText(0x102);
                this.ItemsGroupBox.Size = new Size(0x1a6, 280);
                this.ItemsGroupBox.TabIndex = 0;
                this.ItemsGroupBox.TabStop = false;
                this.ItemsGroupBox.Text = Resources2.FeatureFlags.GetText(0x11c);
                this.ItemList.FormattingEnabled = true;
                this.ItemList.ItemHeight = 12;
                // The seventeen GetText results are added in array order, so that order is both
                // the display order and the SelectedIndex numbering that handlers see.
                ListBox.ObjectCollection items = this.ItemList.Items;
                object[] listEntries = new object[] { Resources2.FeatureFlags.GetText(20), Resources2.FeatureFlags.GetText(0x40), Resources2.FeatureFlags.GetText(0x4a), Resources2.FeatureFlags.GetText(0x54), Resources2.FeatureFlags.GetText(0x5e), Resources2.FeatureFlags.GetText(0x68), Resources2.FeatureFlags.GetText(0x74), Resources2.FeatureFlags.GetText(0x80), Resources2.FeatureFlags.GetText(0x8c), Resources2.FeatureFlags.GetText(0x98), Resources2.FeatureFlags.GetText(0xa4), Resources2.FeatureFlags.GetText(0xb0), Resources2.FeatureFlags.GetText(190), Resources2.FeatureFlags.GetText(200), Resources2.FeatureFlags.GetText(210), Resources2.FeatureFlags.GetText(220), Resources2.FeatureFlags.GetText(0xe8) };
                items.AddRange(listEntries);
                // The list spans x 8 to 278, leaving an 18-pixel gap before the button column at x
                // 296. Its height of 208 at 12 pixels per item gives room for about seventeen
                // rows, matching the entry count.
                this.ItemList.Location = new Point(8, 20);
                this.ItemList.Name = Resources2.FeatureFlags.GetText(0x128);
                this.ItemList.Size = new Size(270, 0xd0);
                this.ItemList.TabIndex = 0;
                this.HintLabel.AutoSize = true;
                // The hint label sits at y 241, below the list's bottom edge at 228. Because
                // AutoSize is true, the 143 by 12 size below is replaced by the measured size of
                // its text.
                this.HintLabel.Location = new Point(6, 0xf1);
                this.HintLabel.Name = Resources2.FeatureFlags.GetText(0x142);
                this.HintLabel.Size = new Size(0x8f, 12);
                this.HintLabel.TabIndex = 7;
                this.HintLabel.Text = Resources2.FeatureFlags.GetText(0x15c);
                // The six buttons share x 296 (0x128) and a size of 110 by 26. From Add up top to
                // Reset at the bottom, their y values are 20, 56, 92, 128, 164 and 200, a step of
                // 36 that leaves 10 pixels between buttons. Their right edge at 406 stays inside
                // the 422-wide group box, and tab indexes 1 to 6 follow the same top-to-bottom
                // order.
                this.ResetButton.Location = new Point(0x128, 200);
                this.ResetButton.Name = Resources2.FeatureFlags.GetText(0x17e);
                this.ResetButton.Size = new Size(110, 0x1a);
                this.ResetButton.TabIndex = 6;
                this.ResetButton.Text = Resources2.FeatureFlags.GetText(0x198);
                this.ResetButton.UseVisualStyleBackColor = true;
                this.DeleteButton.Location = new Point(0x128, 0xa4);
                this.DeleteButton.Name = Resources2.FeatureFlags.GetText(424);
                this.DeleteButton.Size = new Size(110, 0x1a);
                this.DeleteButton.TabIndex = 5;
                this.DeleteButton.Text = Resources2.FeatureFlags.GetText(450);
                this.DeleteButton.UseVisualStyleBackColor = true;
                this.MoveDownButton.Location = new Point(0x128, 0x80);
                this.MoveDownButton.Name = Resources2.FeatureFlags.GetText(0x1d2);
                this.MoveDownButton.Size = new Size(110, 0x1a);
                this.MoveDownButton.TabIndex = 4;
                this.MoveDownButton.Text = Resources2.FeatureFlags.GetText(0x1ec);
                this.MoveDownButton.UseVisualStyleBackColor = true;
                this.MoveUpButton.Location = new Point(0x128, 0x5c);
                this.MoveUpButton.Name = Resources2.FeatureFlags.GetText(0x1fc);
                this.MoveUpButton.Size = new Size(110, 0x1a);
                this.MoveUpButton.TabIndex = 3;
                this.MoveUpButton.Text = Resources2.FeatureFlags.GetText(0x216);
                this.MoveUpButton.UseVisualStyleBackColor = true;
                this.EditButton.Location = new Point(0x128, 0x38);
                this.EditButton.Name = Resources2.FeatureFlags.GetText(550);
                this.EditButton.Size = new Size(110, 0x1a);
                this.EditButton.TabIndex = 2;
                this.EditButton.Text = Resources2.FeatureFlags.GetText(0x240);
                this.EditButton.UseVisualStyleBackColor = true;
                this.AddButton.Location = new Point(0x128, 20);
                this.AddButton.Name = Resources2.FeatureFlags.GetText(0x256);
                this.AddButton.Size = new Size(110, 0x1a);
                this.AddButton.TabIndex = 1;
                this.AddButton.Text = Resources2.FeatureFlags.GetText(0x270);
                this.AddButton.UseVisualStyleBackColor = true;
                // The bottom row is OK at x 137, Cancel at 238 and this button at 339, each 95
                // wide at y 301. A step of 101 leaves 6-pixel gaps, and this button's right edge
                // at 434 lines up with the group box's right edge. Its TabIndex 3 is counted among
                // the form's direct children, so it does not clash with MoveUpButton's 3 inside
                // the group box.
                this.ExtraButton.Location = new Point(0x153, 0x12d);
                this.ExtraButton.Name = Resources2.FeatureFlags.GetText(0x286);
                this.ExtraButton.Size = new Size(0x5f, 0x1a);
                this.ExtraButton.TabIndex = 3;
                this.ExtraButton.Text = Resources2.FeatureFlags.GetText(0x2a0);
                this.ExtraButton.UseVisualStyleBackColor = true;
                // In a dialog opened with ShowDialog, clicking this button closes the form and
                // returns Cancel, after its Click handlers have run.
                this.CancelButton.DialogResult = DialogResult.Cancel;
                this.CancelButton.Location = new Point(0xee, 0x12d);
                this.CancelButton.Name = Resources2.FeatureFlags.GetText(0x2b0);
                this.CancelButton.Size = new Size(0x5f, 0x1a);
                this.CancelButton.TabIndex = 2;
                this.CancelButton.Text = Resources2.FeatureFlags.GetText(0x2ca);
                this.CancelButton.UseVisualStyleBackColor = true;
                // OK has no DialogResult set here, so pressing it does not by itself close a modal
                // dialog; any closing is left to its Click handler.
                this.OkButton.Location = new Point(0x89, 0x12d);
                this.OkButton.Name = Resources2.FeatureFlags.GetText(0x2d2);
                this.OkButton.Size = new Size(0x5f, 0x1a);
                this.OkButton.TabIndex = 1;
                this.OkButton.Text = Resources2.FeatureFlags.GetText(0x2ec);
                this.OkButton.UseVisualStyleBackColor = true;
                // Enter now clicks OK, and Esc clicks Cancel through base.CancelButton below. The
                // base prefix is needed there because this.CancelButton names the Button member,
                // not Form's property.
                base.AcceptButton = this.OkButton;
                // With font scaling, sizes are stretched by the ratio of the running font to 6 by
                // 12. For example, a font measuring 7 by 14 scales by about 1.17, so a 110-wide
                // button becomes about 128 wide.
                base.AutoScaleDimensions = new SizeF(6f, 12f);
                base.AutoScaleMode = AutoScaleMode.Font;
                base.CancelButton = this.CancelButton;
                // A client area of 442 by 339 leaves 12 pixels below the bottom row, which ends at
                // 301 + 26 = 327, and 8 pixels right of the 434 edge.
                base.ClientSize = new Size(0x1ba, 0x153);
                base.Controls.Add(this.OkButton);
                base.Controls.Add(this.CancelButton);
                base.Controls.Add(this.ExtraButton);
                base.Controls.Add(this.ItemsGroupBox);
                // The fixed border and the absence of maximize and minimize boxes keep the user
                // from resizing the form, so the hand-placed pixel positions above stay valid.
                base.FormBorderStyle = FormBorderStyle.FixedSingle;
                base.MaximizeBox = false;
                base.MinimizeBox = false;
                base.Name = Resources2.FeatureFlags.GetText(0x2f4);
                // CenterParent centres the dialog over its owner when it is shown with ShowDialog.
                base.StartPosition = FormStartPosition.CenterParent;
                this.Text = Resources2.FeatureFlags.GetText(0x30a);
                // The group box lays out its children first. The form's ResumeLayout(false) skips
                // an immediate pass and leaves layout to the next natural one, such as when the
                // form is shown.
                this.ItemsGroupBox.ResumeLayout(false);
                this.ItemsGroupBox.PerformLayout();
                this.ResumeLayout(false);
            }
        }

        /// <summary>
        /// Adds nothing of its own: the call goes straight to MoveItemDown, and any checks live
        /// there.
        /// </summary>
        public void ForwardFirstStep()
        {
            this.MoveItemDown();
        }

        /// <summary>
        /// Passes straight through to RestoreAllDefaults with no checks of its own.
        /// </summary>
        public void ForwardSecondStep()
        {
            this.RestoreAllDefaults();
        }

        /// <summary>
        /// Passes straight through to RunThirdStep with no checks of its own.
        /// </summary>
        public void ForwardThirdStep()
        {
            this.RunThirdStep();
        }

        /// <summary>
        /// Runs the same steps as BuildLayout but is gated on flag 0x94 instead of 0x90. Either
        /// method may be the one that builds the dialog, so any change to positions, texts,
        /// handlers or tab order must be made in both.
        /// </summary>
        public void BuildLayoutFallback()
        {
            // If IsEnabled(0x94) returns false, the method returns without creating or wiring
            // anything.
            if (Resources2.FeatureFlags.IsEnabled(0x94))
            {
                this.ItemsGroupBox = new GroupBox();
                // Same Load and handler wiring as BuildLayout, in the same order, so a button
                // reaches the same handler whichever builder ran.
                base.Load += new EventHandler(this.HandleResetClick);
                this.ItemList = new ListBox();
                this.ItemList.SelectedIndexChanged += new EventHandler(this.RefreshListDisplay);
                this.HintLabel = new Label();
                this.ResetButton = new Button();
                this.ResetButton.Click += new EventHandler(this.OnUndoRequested);
                this.DeleteButton = new Button();
                this.DeleteButton.Click += new EventHandler(this.OnFinishRequested);
                this.MoveDownButton = new Button();
                this.MoveDownButton.Click += new EventHandler(this.HandleGroupClick);
                this.MoveUpButton = new Button();
                this.MoveUpButton.Click += new EventHandler(this.OnReplaceRequested);
                this.EditButton = new Button();
                this.EditButton.Click += new EventHandler(this.OnPageSetupClicked);
                this.AddButton = new Button();
                this.AddButton.Click += new EventHandler(this.HandleCancelClick3);
                this.ExtraButton = new Button();
                this.ExtraButton.Click += new EventHandler(this.HandlePauseClick2);
                this.CancelButton = new Button();
                this.CancelButton.Click += new EventHandler(this.OnSplitClick);
                this.OkButton = new Button();
                this.OkButton.Click += new EventHandler(this.OnShowRequested);
                this.ItemsGroupBox.SuspendLayout();
                this.SuspendLayout();
                this.ItemsGroupBox.Controls.Add(this.ItemList);
                this.ItemsGroupBox.Controls.Add(this.HintLabel);
                this.ItemsGroupBox.Controls.Add(this.ResetButton);
                this.ItemsGroupBox.Controls.Add(this.DeleteButton);
                this.ItemsGroupBox.Controls.Add(this.MoveDownButton);
                this.ItemsGroupBox.Controls.Add(this.MoveUpButton);
                this.ItemsGroupBox.Controls.Add(this.EditButton);
                this.ItemsGroupBox.Controls.Add(this.AddButton);
                this.ItemsGroupBox.Location = new Point(12, 12);
                this.ItemsGroupBox.Name = Resources2.FeatureFlags.GetText(0x102);
                this.ItemsGroupBox.Size = new Size(0x1a6, 280);
                this.ItemsGroupBox.TabIndex = 0;
                this.ItemsGroupBox.TabStop = false;
                this.ItemsGroupBox.Text = Resources2.FeatureFlags.GetText(0x11c);
                this.ItemList.FormattingEnabled = true;
                this.ItemList.ItemHeight = 12;
                ListBox.ObjectCollection items = this.ItemList.Items;
                // Same seventeen entries in the same order as BuildLayout, so list indexes mean
                // the same thing under either builder.
                object[] listEntries = new object[] { Resources2.FeatureFlags.GetText(20), Resources2.FeatureFlags.GetText(0x40), Resources2.FeatureFlags.GetText(0x4a), Resources2.FeatureFlags.GetText(0x54), Resources2.FeatureFlags.GetText(0x5e), Resources2.FeatureFlags.GetText(0x68), Resources2.FeatureFlags.GetText(0x74), Resources2.FeatureFlags.GetText(0x80), Resources2.FeatureFlags.GetText(0x8c), Resources2.FeatureFlags.GetText(0x98), Resources2.FeatureFlags.GetText(0xa4), Resources2.FeatureFlags.GetText(0xb0), Resources2.FeatureFlags.GetText(190), Resources2.FeatureFlags.GetText(200), Resources2.FeatureFlags.GetText(210), Resources2.FeatureFlags.GetText(220), Resources2.FeatureFlags.GetText(0xe8) };
                items.AddRange(listEntries);
                this.ItemList.Location = new Point(8, 20);
                this.ItemList.Name = Resources2.FeatureFlags.GetText(0x128);
                this.ItemList.Size = new Size(270, 0xd0);
                this.ItemList.TabIndex = 0;
                this.HintLabel.AutoSize = true;
                this.HintLabel.Location = new Point(6, 0xf1);
                this.HintLabel.Name = Resources2.FeatureFlags.GetText(0x142);
                this.HintLabel.Size = new Size(0x8f, 12);
                this.HintLabel.TabIndex = 7;
                this.HintLabel.Text = Resources2.FeatureFlags.GetText(0x15c);
                // Same button column as BuildLayout: x 296, size 110 by 26, y stepping by 36 from
                // Add at 20 down to Reset at 200.
                this.ResetButton.Location = new Point(0x128, 200);
                this.ResetButton.Name = Resources2.FeatureFlags.GetText(0x17e);
                this.ResetButton.Size = new Size(110, 0x1a);
                this.ResetButton.TabIndex = 6;
                this.ResetButton.Text = Resources2.FeatureFlags.GetText(0x198);
                this.ResetButton.UseVisualStyleBackColor = true;
                this.DeleteButton.Location = new Point(0x128, 0xa4);
                this.DeleteButton.Name = Resources2.FeatureFlags.GetText(424);
                this.DeleteButton.Size = new Size(110, 0x1a);
                this.DeleteButton.TabIndex = 5;
                this.DeleteButton.Text = Resources2.FeatureFlags.GetText(450);
                this.DeleteButton.UseVisualStyleBackColor = true;
                this.MoveDownButton.Location = new Point(0x128, 0x80);
                this.MoveDownButton.Name = Resources2.FeatureFlags.GetText(0x1d2);
                this.MoveDownButton.Size = new Size(110, 0x1a);
                this.MoveDownButton.TabIndex = 4;
                this.MoveDownButton.Text = Resources2.FeatureFlags.GetText(0x1ec);
                this.MoveDownButton.UseVisualStyleBackColor = true;
                this.MoveUpButton.Location = new Point(0x128, 0x5c);
                this.MoveUpButton.Name = Resources2.FeatureFlags.GetText(0x1fc);
                this.MoveUpButton.Size = new Size(110, 0x1a);
                this.MoveUpButton.TabIndex = 3;
                this.MoveUpButton.Text = Resources2.FeatureFlags.GetText(0x216);
                this.MoveUpButton.UseVisualStyleBackColor = true;
                this.EditButton.Location = new Point(0x128, 0x38);
                this.EditButton.Name = Resources2.FeatureFlags.GetText(550);
                this.EditButton.Size = new Size(110, 0x1a);
                this.EditButton.TabIndex = 2;
                this.EditButton.Text = Resources2.FeatureFlags.GetText(0x240);
                this.EditButton.UseVisualStyleBackColor = true;
                this.AddButton.Location = new Point(0x128, 20);
                this.AddButton.Name = Resources2.FeatureFlags.GetText(0x256);
                this.AddButton.Size = new Size(110, 0x1a);
                this.AddButton.TabIndex = 1;
                this.AddButton.Text = Resources2.FeatureFlags.GetText(0x270);
                this.AddButton.UseVisualStyleBackColor = true;
                // Same bottom row as BuildLayout: x 137, 238 and 339, each 95 wide at y 301.
                this.ExtraButton.Location = new Point(0x153, 0x12d);
                this.ExtraButton.Name = Resources2.FeatureFlags.GetText(0x286);
                this.ExtraButton.Size = new Size(0x5f, 0x1a);
                this.ExtraButton.TabIndex = 3;
                this.ExtraButton.Text = Resources2.FeatureFlags.GetText(0x2a0);
                this.ExtraButton.UseVisualStyleBackColor = true;
                this.CancelButton.DialogResult = DialogResult.Cancel;
                this.CancelButton.Location = new Point(0xee, 0x12d);
                this.CancelButton.Name = Resources2.FeatureFlags.GetText(0x2b0);
                this.CancelButton.Size = new Size(0x5f, 0x1a);
                this.CancelButton.TabIndex = 2;
                this.CancelButton.Text = Resources2.FeatureFlags.GetText(0x2ca);
                this.CancelButton.UseVisualStyleBackColor = true;
                this.OkButton.Location = new Point(0x89, 0x12d);
                this.OkButton.Name = Resources2.FeatureFlags.GetText(0x2d2);
                this.OkButton.Size = new Size(0x5f, 0x1a);
                this.OkButton.TabIndex = 1;
                this.OkButton.Text = Resources2.FeatureFlags.GetText(0x2ec);
                this.OkButton.UseVisualStyleBackColor = true;
                // Enter and Esc map to OK and Cancel exactly as in BuildLayout.
                base.AcceptButton = this.OkButton;
                base.AutoScaleDimensions = new SizeF(6f, 12f);
                base.AutoScaleMode = AutoScaleMode.Font;
                base.CancelButton = this.CancelButton;
                // Same 442 by 339 client area, which must still enclose the group box and the
                // bottom row if either is moved.
                base.ClientSize = new Size(0x1ba, 0x153);
                base.Controls.Add(this.OkButton);
                base.Controls.Add(this.CancelButton);
                base.Controls.Add(this.ExtraButton);
                base.Controls.Add(this.ItemsGroupBox);
                base.FormBorderStyle = FormBorderStyle.FixedSingle;
                base.MaximizeBox = false;
                base.MinimizeBox = false;
                base.Name = Resources2.FeatureFlags.GetText(0x2f4);
                base.StartPosition = FormStartPosition.CenterParent;
                this.Text = Resources2.FeatureFlags.GetText(0x30a);
                // Group box first, then the form, the same resume order as BuildLayout.
                this.ItemsGroupBox.ResumeLayout(false);
                this.ItemsGroupBox.PerformLayout();
                this.ResumeLayout(false);
            }
        }
    }
}
