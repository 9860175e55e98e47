/*
 * Builds and wires the controls of a fixed-size list dialog, and adds thin forwarding methods that
 * call other members of the same form. Two builders hold the same layout code. Each first asks
 * Resources2.FeatureFlags.IsEnabled with its own numeric id and does nothing when that returns
 * false. Otherwise it creates a group box holding a list, a hint label and six buttons, plus three
 * buttons along the bottom of the form; attaches click, selection-change and Load handlers; and
 * fetches every display text and control Name through Resources2.FeatureFlags.GetString by number.
 * The forwarding methods do no work of their own, and two of them form chains inside this file:
 * ReloadItemsView to ForwardStep to ForwardFirstStep, and SyncItems to SaveItems to RunStepOne.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using System.Resources;
namespace ListEditor
{
    public partial class ListEditorForm : Form
    {
        /// <summary>
        /// Creates and lays out every control on the form, but only when IsEnabled(0x88) returns
        /// true; otherwise it returns without creating or wiring anything, so the control fields
        /// keep whatever they held before. Each call that passes the check creates fresh controls
        /// and adds one more subscription to each handler below, including the form's Load event,
        /// so this method and BuildLayoutStepped are meant to run at most once between them.
        /// </summary>
        public void BuildControls2()
        {
            if (Resources2.FeatureFlags.IsEnabled(0x88))
            {
                this.ItemsGroupBox = new GroupBox();
                // The form's Load event, not a button, runs HandleResetClick, so that handler runs
                // once the form loads, before it is first displayed.
                this.Load += new EventHandler(this.HandleResetClick);
                this.ItemList = new ListBox();
                // Any change of the list's selected index, whether made by the user or by code,
                // calls RefreshListDisplay.
                this.ItemList.SelectedIndexChanged += new EventHandler(this.RefreshListDisplay);
                this.HintLabel = new Label();
                this.ResetButton = new Button();
                // The handler is chosen by this line and the ones like it, not by the button's
                // name. ResetButton goes to OnUndoRequested, DeleteButton to OnFinishRequested,
                // MoveDownButton to HandleGroupClick, MoveUpButton to OnReplaceRequested,
                // EditButton to OnPageSetupClicked and AddButton to HandleCancelClick3.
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
                // Because this button also gets DialogResult.Cancel below, a click sets the form's
                // DialogResult to Cancel before OnSplitClick runs. A modal dialog then closes
                // after the handler returns, unless the handler sets DialogResult back.
                this.CancelButton.Click += new EventHandler(this.OnSplitClick);
                this.OkButton = new Button();
                // OkButton has no DialogResult, so a click only runs OnShowRequested, and closing
                // the dialog is left to that handler.
                this.OkButton.Click += new EventHandler(this.OnShowRequested);
                // Layout is suspended on both containers while children, bounds and texts are set,
                // so positions are not recomputed after every property change; the ResumeLayout
                // calls at the end must stay paired with these two.
                this.ItemsGroupBox.SuspendLayout();
                base.SuspendLayout();
                // Locations of these eight children are measured from the group box's top-left
                // corner, not the form's.
                this.ItemsGroupBox.Controls.Add(this.ItemList);
                this.ItemsGroupBox.Controls.Add(this.HintLabel);
                this.ItemsGroupBox.Controls.Add(this.ResetButton);
                this.ItemsGroupBox.Controls.Add(this.DeleteButton);
                this.ItemsGroupBox.Controls.Add(this.MoveDownButton);
                this.ItemsGroupBox.Controls.Add(this.MoveUpButton);
                this.ItemsGroupBox.Controls.Add(this.EditButton);
                this.ItemsGroupBox.Controls.Add(this.AddButton);
                // At (12,12) with size 0x1a6 by 280 (422 by 280) the box ends at x 434 and y 292,
                // leaving 8 px to the right edge of the 442 px wide client area.
                this.ItemsGroupBox.Location = new System.Drawing.Point(12, 12);
                this.ItemsGroupBox.Name = Resources2.FeatureFlags.GetString(0x102);
                this.ItemsGroupBox.Size = new System.Drawing.Size(0x1a6, 280);
                this.ItemsGroupBox.TabIndex = 0;
                this.ItemsGroupBox.TabStop = false;
                this.ItemsGroupBox.Text = Resources2.FeatureFlags.GetString(0x11c);
                this.ItemList.FormattingEnabled = true;
                this.ItemList.ItemHeight = 12;
                // Seventeen entries, each looked up by number, are added in this order; adding
                // items does not select any of them.
                this.ItemList.Items.AddRange(new object[] { Resources2.FeatureFlags.GetString(20), Resources2.FeatureFlags.GetString(0x40), Resources2.FeatureFlags.GetString(0x4a), Resources2.FeatureFlags.GetString(0x54), Resources2.FeatureFlags.GetString(0x5e), Resources2.FeatureFlags.GetString(0x68), Resources2.FeatureFlags.GetString(0x74), Resources2.FeatureFlags.GetString(0x80), Resources2.FeatureFlags.GetString(0x8c), Resources2.FeatureFlags.GetString(0x98), Resources2.FeatureFlags.GetString(0xa4), Resources2.FeatureFlags.GetString(0xb0), Resources2.FeatureFlags.GetString(190), Resources2.FeatureFlags.GetString(200), Resources2.FeatureFlags.GetString(210), Resources2.FeatureFlags.GetString(220), Resources2.FeatureFlags.GetString(0xe8) });
                // At (8,20) with size 0x10e by 0xd0 (270 by 208) the list's right edge is 278,
                // leaving 18 px before the button column at x 296, and its bottom edge is 228.
                this.ItemList.Location = new System.Drawing.Point(8, 20);
                this.ItemList.Name = Resources2.FeatureFlags.GetString(0x128);
                this.ItemList.Size = new System.Drawing.Size(0x10e, 0xd0);
                // Inside the group the tab order runs from the list at 0 through AddButton 1 down
                // to ResetButton 6, in the buttons' top-to-bottom order, with the label last at 7.
                this.ItemList.TabIndex = 0;
                this.HintLabel.AutoSize = true;
                // Placed at y 0xf1 (241), 13 px below the list's bottom edge. With AutoSize true
                // the size set below is replaced by one fitted to the text.
                this.HintLabel.Location = new System.Drawing.Point(6, 0xf1);
                this.HintLabel.Name = Resources2.FeatureFlags.GetString(0x142);
                this.HintLabel.Size = new System.Drawing.Size(0x8f, 12);
                this.HintLabel.TabIndex = 7;
                this.HintLabel.Text = Resources2.FeatureFlags.GetString(0x15c);
                // The six buttons share x 0x128 (296) and a size of 110 by 26, so their right edge
                // at 406 stays inside the 422 px wide group. Read from AddButton down, the y
                // values go 20, 56, 92, 128, 164, 200, a 36 px step that leaves 10 px between
                // buttons. This code assigns them bottom first.
                this.ResetButton.Location = new System.Drawing.Point(0x128, 200);
                this.ResetButton.Name = Resources2.FeatureFlags.GetString(0x17e);
                this.ResetButton.Size = new System.Drawing.Size(110, 0x1a);
                this.ResetButton.TabIndex = 6;
                this.ResetButton.Text = Resources2.FeatureFlags.GetString(0x198);
                this.ResetButton.UseVisualStyleBackColor = true;
                this.DeleteButton.Location = new System.Drawing.Point(0x128, 0xa4);
                this.DeleteButton.Name = Resources2.FeatureFlags.GetString(0x1a8);
                this.DeleteButton.Size = new System.Drawing.Size(110, 0x1a);
                this.DeleteButton.TabIndex = 5;
                this.DeleteButton.Text = Resources2.FeatureFlags.GetString(0x1c2);
                this.DeleteButton.UseVisualStyleBackColor = true;
                this.MoveDownButton.Location = new System.Drawing.Point(0x128, 0x80);
                this.MoveDownButton.Name = Resources2.FeatureFlags.GetString(0x1d2);
                this.MoveDownButton.Size = new System.Drawing.Size(110, 0x1a);
                this.MoveDownButton.TabIndex = 4;
                this.MoveDownButton.Text = Resources2.FeatureFlags.GetString(0x1ec);
                this.MoveDownButton.UseVisualStyleBackColor = true;
                this.MoveUpButton.Location = new System.Drawing.Point(0x128, 0x5c);
                this.MoveUpButton.Name = Resources2.FeatureFlags.GetString(0x1fc);
                this.MoveUpButton.Size = new System.Drawing.Size(110, 0x1a);
                this.MoveUpButton.TabIndex = 3;
                this.MoveUpButton.Text = Resources2.FeatureFlags.GetString(0x216);
                this.MoveUpButton.UseVisualStyleBackColor = true;
                this.EditButton.Location = new System.Drawing.Point(0x128, 0x38);
                this.EditButton.Name = Resources2.FeatureFlags.GetString(550);
                this.EditButton.Size = new System.Drawing.Size(110, 0x1a);
                this.EditButton.TabIndex = 2;
                this.EditButton.Text = Resources2.FeatureFlags.GetString(0x240);
                this.EditButton.UseVisualStyleBackColor = true;
                this.AddButton.Location = new System.Drawing.Point(0x128, 0x14);
                this.AddButton.Name = Resources2.FeatureFlags.GetString(0x256);
                this.AddButton.Size = new System.Drawing.Size(110, 0x1a);
                this.AddButton.TabIndex = 1;
                this.AddButton.Text = Resources2.FeatureFlags.GetString(0x270);
                this.AddButton.UseVisualStyleBackColor = true;
                // The bottom row shares y 0x12d (301) and a size of 95 by 26, ending at 327 in the
                // 339 px tall client area. The x values are 137 for OkButton, 238 for CancelButton
                // and 339 for ExtraButton, with 6 px gaps, so ExtraButton's right edge at 434
                // lines up with the group box's.
                this.ExtraButton.Location = new System.Drawing.Point(0x153, 0x12d);
                this.ExtraButton.Name = Resources2.FeatureFlags.GetString(0x286);
                this.ExtraButton.Size = new System.Drawing.Size(0x5f, 0x1a);
                this.ExtraButton.TabIndex = 3;
                this.ExtraButton.Text = Resources2.FeatureFlags.GetString(0x2a0);
                this.ExtraButton.UseVisualStyleBackColor = true;
                this.CancelButton.DialogResult = DialogResult.Cancel;
                this.CancelButton.Location = new System.Drawing.Point(0xee, 0x12d);
                this.CancelButton.Name = Resources2.FeatureFlags.GetString(0x2b0);
                this.CancelButton.Size = new System.Drawing.Size(0x5f, 0x1a);
                this.CancelButton.TabIndex = 2;
                this.CancelButton.Text = Resources2.FeatureFlags.GetString(0x2ca);
                this.CancelButton.UseVisualStyleBackColor = true;
                this.OkButton.Location = new System.Drawing.Point(0x89, 0x12d);
                this.OkButton.Name = Resources2.FeatureFlags.GetString(0x2d2);
                this.OkButton.Size = new System.Drawing.Size(0x5f, 0x1a);
                // Form-level tab order: group box 0, OkButton 1, CancelButton 2, ExtraButton 3.
                this.OkButton.TabIndex = 1;
                this.OkButton.Text = Resources2.FeatureFlags.GetString(0x2ec);
                this.OkButton.UseVisualStyleBackColor = true;
                // Pressing Enter anywhere on the form clicks OkButton. Because that button has no
                // DialogResult, Enter alone does not close the dialog.
                base.AcceptButton = this.OkButton;
                // All sizes and positions here assume a font whose average character is 6 by 12
                // pixels; AutoScaleMode.Font rescales them when the real font differs. For
                // example, a 7 by 14 font widens the 442 px client area to about 442 * 7 / 6 =
                // 516.
                base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
                base.AutoScaleMode = AutoScaleMode.Font;
                // base is needed here because the field this.CancelButton hides the Form property
                // of the same name; Escape clicks the button assigned to the property.
                base.CancelButton = this.CancelButton;
                base.ClientSize = new System.Drawing.Size(0x1ba, 0x153);
                base.Controls.Add(this.OkButton);
                base.Controls.Add(this.CancelButton);
                base.Controls.Add(this.ExtraButton);
                base.Controls.Add(this.ItemsGroupBox);
                // A fixed border without maximize or minimize boxes keeps the user from resizing,
                // so the absolute positions above stay as laid out.
                base.FormBorderStyle = FormBorderStyle.FixedSingle;
                base.MaximizeBox = false;
                base.MinimizeBox = false;
                base.Name = Resources2.FeatureFlags.GetString(0x2f4);
                // The form is centered over its owner when shown with one.
                base.StartPosition = FormStartPosition.CenterParent;
                this.Text = Resources2.FeatureFlags.GetString(0x30a);
                // The group box lays out its children immediately, while ResumeLayout(false) on
                // the form defers the form's own layout pass until the next layout event, such as
                // when it is shown.
                this.ItemsGroupBox.ResumeLayout(false);
                this.ItemsGroupBox.PerformLayout();
                base.ResumeLayout(false);
            }
        }

        /// <summary>
        /// Only calls ForwardStep, which in turn only calls ForwardFirstStep.
        /// </summary>
        public void ReloadItemsView()
        {
            this.ForwardStep();
        }

        /// <summary>
        /// Only calls ReloadSettings; it adds nothing before or after.
        /// </summary>
        public void ClearItems()
        {
            this.ReloadSettings();
        }

        /// <summary>
        /// Only calls ImportItems.
        /// </summary>
        public void ResetSelection()
        {
            this.ImportItems();
        }

        /// <summary>
        /// Only calls ClearSelection.
        /// </summary>
        public void RefreshButtons()
        {
            this.ClearSelection();
        }

        /// <summary>
        /// Only calls ExportItems.
        /// </summary>
        public void ApplyFilter()
        {
            this.ExportItems();
        }

        /// <summary>
        /// Does the same creation, wiring and layout as BuildControls2, gated by IsEnabled(140)
        /// instead of 0x88, so a layout change made in one method has to be copied to the other to
        /// keep them alike. DebuggerStepThrough makes the debugger step over this body rather than
        /// into it.
        /// </summary>
        [DebuggerStepThrough]
        public void BuildLayoutStepped()
        {
            // When this check fails nothing is created, so any code that touches the control
            // fields afterwards depends on some other path having set them.
            if (Resources2.FeatureFlags.IsEnabled(140))
            {
                this.ItemsGroupBox = new GroupBox();
                // Running this method after BuildControls2 has already run would subscribe
                // HandleResetClick to Load a second time, and it would then run twice.
                this.Load += new EventHandler(this.HandleResetClick);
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
                // Suspended here and resumed at the end, exactly as in BuildControls2.
                this.ItemsGroupBox.SuspendLayout();
                base.SuspendLayout();
                this.ItemsGroupBox.Controls.Add(this.ItemList);
                this.ItemsGroupBox.Controls.Add(this.HintLabel);
                this.ItemsGroupBox.Controls.Add(this.ResetButton);
                this.ItemsGroupBox.Controls.Add(this.DeleteButton);
                this.ItemsGroupBox.Controls.Add(this.MoveDownButton);
                this.ItemsGroupBox.Controls.Add(this.MoveUpButton);
                this.ItemsGroupBox.Controls.Add(this.EditButton);
                this.ItemsGroupBox.Controls.Add(this.AddButton);
                this.ItemsGroupBox.Location = new System.Drawing.Point(12, 12);
                this.ItemsGroupBox.Name = Resources2.FeatureFlags.GetString(0x102);
                this.ItemsGroupBox.Size = new System.Drawing.Size(0x1a6, 280);
                this.ItemsGroupBox.TabIndex = 0;
                this.ItemsGroupBox.TabStop = false;
                this.ItemsGroupBox.Text = Resources2.FeatureFlags.GetString(0x11c);
                this.ItemList.FormattingEnabled = true;
                this.ItemList.ItemHeight = 12;
                // The same seventeen numbered entries in the same order as BuildControls2.
                this.ItemList.Items.AddRange(new object[] { Resources2.FeatureFlags.GetString(20), Resources2.FeatureFlags.GetString(0x40), Resources2.FeatureFlags.GetString(0x4a), Resources2.FeatureFlags.GetString(0x54), Resources2.FeatureFlags.GetString(0x5e), Resources2.FeatureFlags.GetString(0x68), Resources2.FeatureFlags.GetString(0x74), Resources2.FeatureFlags.GetString(0x80), Resources2.FeatureFlags.GetString(0x8c), Resources2.FeatureFlags.GetString(0x98), Resources2.FeatureFlags.GetString(0xa4), Resources2.FeatureFlags.GetString(0xb0), Resources2.FeatureFlags.GetString(190), Resources2.FeatureFlags.GetString(200), Resources2.FeatureFlags.GetString(210), Resources2.FeatureFlags.GetString(220), Resources2.FeatureFlags.GetString(0xe8) });
                this.ItemList.Location = new System.Drawing.Point(8, 20);
                this.ItemList.Name = Resources2.FeatureFlags.GetString(0x128);
                this.ItemList.Size = new System.Drawing.Size(0x10e, 0xd0);
                this.ItemList.TabIndex = 0;
                this.HintLabel.AutoSize = true;
                this.HintLabel.Location = new System.Drawing.Point(6, 0xf1);
                this.HintLabel.Name = Resources2.FeatureFlags.GetString(0x142);
                this.HintLabel.Size = new System.Drawing.Size(0x8f, 12);
                this.HintLabel.TabIndex = 7;
                this.HintLabel.Text = Resources2.FeatureFlags.GetString(0x15c);
                // The same 296 px column with the 36 px vertical step, assigned from the bottom
                // button up.
                this.ResetButton.Location = new System.Drawing.Point(0x128, 200);
                this.ResetButton.Name = Resources2.FeatureFlags.GetString(0x17e);
                this.ResetButton.Size = new System.Drawing.Size(110, 0x1a);
                this.ResetButton.TabIndex = 6;
                this.ResetButton.Text = Resources2.FeatureFlags.GetString(0x198);
                this.ResetButton.UseVisualStyleBackColor = true;
                this.DeleteButton.Location = new System.Drawing.Point(0x128, 0xa4);
                this.DeleteButton.Name = Resources2.FeatureFlags.GetString(0x1a8);
                this.DeleteButton.Size = new System.Drawing.Size(110, 0x1a);
                this.DeleteButton.TabIndex = 5;
                this.DeleteButton.Text = Resources2.FeatureFlags.GetString(0x1c2);
                this.DeleteButton.UseVisualStyleBackColor = true;
                this.MoveDownButton.Location = new System.Drawing.Point(0x128, 0x80);
                this.MoveDownButton.Name = Resources2.FeatureFlags.GetString(0x1d2);
                this.MoveDownButton.Size = new System.Drawing.Size(110, 0x1a);
                this.MoveDownButton.TabIndex = 4;
                this.MoveDownButton.Text = Resources2.FeatureFlags.GetString(0x1ec);
                this.MoveDownButton.UseVisualStyleBackColor = true;
                this.MoveUpButton.Location = new System.Drawing.Point(0x128, 0x5c);
                this.MoveUpButton.Name = Resources2.FeatureFlags.GetString(0x1fc);
                this.MoveUpButton.Size = new System.Drawing.Size(110, 0x1a);
                this.MoveUpButton.TabIndex = 3;
                this.MoveUpButton.Text = Resources2.FeatureFlags.GetString(0x216);
                this.MoveUpButton.UseVisualStyleBackColor = true;
                this.EditButton.Location = new System.Drawing.Point(0x128, 0x38);
                this.EditButton.Name = Resources2.FeatureFlags.GetString(550);
                this.EditButton.Size = new System.Drawing.Size(110, 0x1a);
                this.EditButton.TabIndex = 2;
                this.EditButton.Text = Resources2.FeatureFlags.GetString(0x240);
                this.EditButton.UseVisualStyleBackColor = true;
                this.AddButton.Location = new System.Drawing.Point(0x128, 0x14);
                this.AddButton.Name = Resources2.FeatureFlags.GetString(0x256);
                this.AddButton.Size = new System.Drawing.Size(110, 0x1a);
                this.AddButton.TabIndex = 1;
                this.AddButton.Text = Resources2.FeatureFlags.GetString(0x270);
                this.AddButton.UseVisualStyleBackColor = true;
                // The same bottom row at y 301, with x 339, 238 and 137 for ExtraButton,
                // CancelButton and OkButton.
                this.ExtraButton.Location = new System.Drawing.Point(0x153, 0x12d);
                this.ExtraButton.Name = Resources2.FeatureFlags.GetString(0x286);
                this.ExtraButton.Size = new System.Drawing.Size(0x5f, 0x1a);
                this.ExtraButton.TabIndex = 3;
                this.ExtraButton.Text = Resources2.FeatureFlags.GetString(0x2a0);
                this.ExtraButton.UseVisualStyleBackColor = true;
                this.CancelButton.DialogResult = DialogResult.Cancel;
                this.CancelButton.Location = new System.Drawing.Point(0xee, 0x12d);
                this.CancelButton.Name = Resources2.FeatureFlags.GetString(0x2b0);
                this.CancelButton.Size = new System.Drawing.Size(0x5f, 0x1a);
                this.CancelButton.TabIndex = 2;
                this.CancelButton.Text = Resources2.FeatureFlags.GetString(0x2ca);
                this.CancelButton.UseVisualStyleBackColor = true;
                this.OkButton.Location = new System.Drawing.Point(0x89, 0x12d);
                this.OkButton.Name = Resources2.FeatureFlags.GetString(0x2d2);
                this.OkButton.Size = new System.Drawing.Size(0x5f, 0x1a);
                this.OkButton.TabIndex = 1;
                this.OkButton.Text = Resources2.FeatureFlags.GetString(0x2ec);
                this.OkButton.UseVisualStyleBackColor = true;
                base.AcceptButton = this.OkButton;
                base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
                base.AutoScaleMode = AutoScaleMode.Font;
                // The Form property, reached through base because the field of the same name hides
                // it, so Escape clicks this button and closes with Cancel.
                base.CancelButton = this.CancelButton;
                base.ClientSize = new System.Drawing.Size(0x1ba, 0x153);
                base.Controls.Add(this.OkButton);
                base.Controls.Add(this.CancelButton);
                base.Controls.Add(this.ExtraButton);
                base.Controls.Add(this.ItemsGroupBox);
                base.FormBorderStyle = FormBorderStyle.FixedSingle;
                base.MaximizeBox = false;
                base.MinimizeBox = false;
                base.Name = Resources2.FeatureFlags.GetString(0x2f4);
                base.StartPosition = FormStartPosition.CenterParent;
                this.Text = Resources2.FeatureFlags.GetString(0x30a);
                // The group lays out now; the form's own pass waits for its next layout event.
                this.ItemsGroupBox.ResumeLayout(false);
                this.ItemsGroupBox.PerformLayout();
                base.ResumeLayout(false);
            }
        }

        /// <summary>
        /// Only calls RunStepOne; SyncItems reaches this method too.
        /// </summary>
        public void SaveItems()
        {
            this.RunStepOne();
        }

        /// <summary>
        /// Only calls ForwardFirstStep; ReloadItemsView ends up here as well.
        /// </summary>
        public void ForwardStep()
        {
            this.ForwardFirstStep();
        }

        /// <summary>
        /// Calls SaveItems, so its only effect is the call to RunStepOne.
        /// </summary>
        public void SyncItems()
        {
            this.SaveItems();
        }
    }
}
