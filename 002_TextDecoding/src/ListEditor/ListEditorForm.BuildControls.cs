#pragma warning disable 1591

namespace ListEditor {   
    using System.ComponentModel;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    public partial class ListEditorForm: Form {
        /// <summary>
        /// Static constructor: runs once per AppDomain, before the first instance is created or any
        /// static member is touched, so the license check below gates every use of the type.
        /// </summary>
        static ListEditorForm() {
            // LicenseManager.Validate throws LicenseException when no valid license is granted for
            // the type; thrown from a static constructor, it surfaces as
            // TypeInitializationException and leaves the type unusable for the rest of the
            // AppDomain.
            System.ComponentModel.LicenseManager.Validate(typeof(ListEditorForm));
            // EditedValue is static, so this one value is shared by every ListEditorForm instance
            // and is set before any of them exists.
            EditedValue = "";
        }
        ///<summary>
        ///<para>Necessary method for Form Designer support - do not modify the contents of this method with the code editor.</para>
        ///</summary>
        ///<returns>
        ///<para>void</para>
        ///</returns>
        public void InitializeControls()
        {
        // When IsSuppressed(168) returns true, nothing is created, and every control field keeps
        // whatever it held before, which is null on a fresh form. Code that touches ItemList or
        // the buttons afterwards would then hit null.
        if (Resources2.FeatureFlags.IsSuppressed(168)) { }else {
            this.ItemsGroupBox = new System.Windows.Forms.GroupBox();
            // Load is raised once, when the form is first shown and before it is drawn, so
            // HandleResetClick runs before any user input. Calling this method twice subscribes it
            // twice, and it then runs twice.
            this.Load += new System.EventHandler(this.HandleResetClick);
            this.ItemList = new System.Windows.Forms.ListBox();
            // SelectedIndexChanged is raised on both user clicks and programmatic changes to
            // SelectedIndex, so RefreshListDisplay also runs when code moves the selection.
            this.ItemList.SelectedIndexChanged += new System.EventHandler(this.RefreshListDisplay);
            this.HintLabel = new System.Windows.Forms.Label();
            this.ResetButton = new System.Windows.Forms.Button();
            // Each Click subscription is made right after its button is created, before any
            // property is set. The handler names do not follow the button names, so look up the
            // wiring here before changing a button's behaviour.
            this.ResetButton.Click += new System.EventHandler(this.OnUndoRequested);
            this.DeleteButton = new System.Windows.Forms.Button();
            this.DeleteButton.Click += new System.EventHandler(this.OnFinishRequested);
            this.MoveDownButton = new System.Windows.Forms.Button();
            this.MoveDownButton.Click += new System.EventHandler(this.HandleGroupClick);
            this.MoveUpButton = new System.Windows.Forms.Button();
            this.MoveUpButton.Click += new System.EventHandler(this.OnReplaceRequested);
            this.EditButton = new System.Windows.Forms.Button();
            this.EditButton.Click += new System.EventHandler(this.OnPageSetupClicked);
            this.AddButton = new System.Windows.Forms.Button();
            this.AddButton.Click += new System.EventHandler(this.HandleCancelClick3);
            this.ExtraButton = new System.Windows.Forms.Button();
            this.ExtraButton.Click += new System.EventHandler(this.HandlePauseClick2);
            this.CancelButton = new System.Windows.Forms.Button();
            // Clicking Cancel both runs OnSplitClick and, because DialogResult.Cancel is set
            // below, sets the form's DialogResult, which closes a form shown with ShowDialog once
            // the click returns.
            this.CancelButton.Click += new System.EventHandler(this.OnSplitClick);
            this.OkButton = new System.Windows.Forms.Button();
            // OkButton gets no DialogResult here, so pressing OK or Enter leaves a modal form open
            // unless OnShowRequested sets DialogResult or closes the form.
            this.OkButton.Click += new System.EventHandler(this.OnShowRequested);
            // Suspending layout on the group box and the form stops each Location and Size
            // assignment below from triggering its own layout pass; both are resumed at the end.
            this.ItemsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // ItemsGroupBox
            // 
            this.ItemsGroupBox.Controls.Add(this.ItemList);
            // The group box owns the list, the hint label and all six right-hand buttons, so their
            // Locations below are relative to the group box, not the form.
            this.ItemsGroupBox.Controls.Add(this.HintLabel);
            this.ItemsGroupBox.Controls.Add(this.ResetButton);
            this.ItemsGroupBox.Controls.Add(this.DeleteButton);
            this.ItemsGroupBox.Controls.Add(this.MoveDownButton);
            this.ItemsGroupBox.Controls.Add(this.MoveUpButton);
            this.ItemsGroupBox.Controls.Add(this.EditButton);
            this.ItemsGroupBox.Controls.Add(this.AddButton);
            // The group box spans x 12 to 434 and y 12 to 292 in the form's client area.
            this.ItemsGroupBox.Location = new System.Drawing.Point(12, 12);
            // Control names come from the string lookup like the visible text; code that finds
            // controls by Name depends on what these indexes return.
            this.ItemsGroupBox.Name = Resources2.FeatureFlags.GetString(258);
            this.ItemsGroupBox.Size = new System.Drawing.Size(422, 280);
            this.ItemsGroupBox.TabIndex = 0;
            // TabStop false keeps the group box itself out of the tab order, while its children
            // keep their own tab indexes.
            this.ItemsGroupBox.TabStop = false;
            this.ItemsGroupBox.Text = Resources2.FeatureFlags.GetString(284);
            // 
            // ItemList
            // 
            this.ItemList.FormattingEnabled = true;
            // At 12 px per item, the 208 px list height holds about 17 rows (17 × 12 = 204), which
            // matches the 17 entries added next.
            this.ItemList.ItemHeight = 12;
            // The initial entries are added in this order, so index 0 is GetString(20) and index
            // 16 is GetString(232).
            this.ItemList.Items.AddRange(new object[] {
            Resources2.FeatureFlags.GetString(20),
            Resources2.FeatureFlags.GetString(64),
            Resources2.FeatureFlags.GetString(74),
            Resources2.FeatureFlags.GetString(84),
            Resources2.FeatureFlags.GetString(94),
            Resources2.FeatureFlags.GetString(104),
            Resources2.FeatureFlags.GetString(116),
            Resources2.FeatureFlags.GetString(128),
            Resources2.FeatureFlags.GetString(140),
            Resources2.FeatureFlags.GetString(152),
            Resources2.FeatureFlags.GetString(164),
            Resources2.FeatureFlags.GetString(176),
            Resources2.FeatureFlags.GetString(190),
            Resources2.FeatureFlags.GetString(200),
            Resources2.FeatureFlags.GetString(210),
            Resources2.FeatureFlags.GetString(220),
            Resources2.FeatureFlags.GetString(232)});
            // The list spans x 8 to 278 and y 20 to 228 inside the group box, leaving an 18 px gap
            // before the button column at x 296.
            this.ItemList.Location = new System.Drawing.Point(8, 20);
            this.ItemList.Name = Resources2.FeatureFlags.GetString(296);
            this.ItemList.Size = new System.Drawing.Size(270, 208);
            this.ItemList.TabIndex = 0;
            // 
            // HintLabel
            // 
            this.HintLabel.AutoSize = true;
            // y 241 puts the label 13 px below the list's bottom edge at 228.
            this.HintLabel.Location = new System.Drawing.Point(6, 241);
            this.HintLabel.Name = Resources2.FeatureFlags.GetString(322);
            // With AutoSize true, the label resizes to fit its text, so this 143 × 12 size is only
            // the starting value.
            this.HintLabel.Size = new System.Drawing.Size(143, 12);
            // Inside the group box, the tab order runs ItemList 0, then AddButton 1 at the top
            // down to ResetButton 6 at the bottom, then this label at 7.
            this.HintLabel.TabIndex = 7;
            this.HintLabel.Text = Resources2.FeatureFlags.GetString(348);
            // 
            // ResetButton
            // 
            this.ResetButton.Location = new System.Drawing.Point(296, 200);
            this.ResetButton.Name = Resources2.FeatureFlags.GetString(382);
            this.ResetButton.Size = new System.Drawing.Size(110, 26);
            this.ResetButton.TabIndex = 6;
            this.ResetButton.Text = Resources2.FeatureFlags.GetString(408);
            this.ResetButton.UseVisualStyleBackColor = true;
            // 
            // DeleteButton
            // 
            this.DeleteButton.Location = new System.Drawing.Point(296, 164);
            this.DeleteButton.Name = Resources2.FeatureFlags.GetString(424);
            this.DeleteButton.Size = new System.Drawing.Size(110, 26);
            this.DeleteButton.TabIndex = 5;
            this.DeleteButton.Text = Resources2.FeatureFlags.GetString(450);
            this.DeleteButton.UseVisualStyleBackColor = true;
            // 
            // MoveDownButton
            // 
            this.MoveDownButton.Location = new System.Drawing.Point(296, 128);
            this.MoveDownButton.Name = Resources2.FeatureFlags.GetString(466);
            this.MoveDownButton.Size = new System.Drawing.Size(110, 26);
            this.MoveDownButton.TabIndex = 4;
            this.MoveDownButton.Text = Resources2.FeatureFlags.GetString(492);
            this.MoveDownButton.UseVisualStyleBackColor = true;
            // 
            // MoveUpButton
            // 
            this.MoveUpButton.Location = new System.Drawing.Point(296, 92);
            this.MoveUpButton.Name = Resources2.FeatureFlags.GetString(508);
            this.MoveUpButton.Size = new System.Drawing.Size(110, 26);
            this.MoveUpButton.TabIndex = 3;
            this.MoveUpButton.Text = Resources2.FeatureFlags.GetString(534);
            this.MoveUpButton.UseVisualStyleBackColor = true;
            // 
            // EditButton
            // 
            this.EditButton.Location = new System.Drawing.Point(296, 56);
            this.EditButton.Name = Resources2.FeatureFlags.GetString(550);
            this.EditButton.Size = new System.Drawing.Size(110, 26);
            this.EditButton.TabIndex = 2;
            this.EditButton.Text = Resources2.FeatureFlags.GetString(576);
            this.EditButton.UseVisualStyleBackColor = true;
            // 
            // AddButton
            // 
            this.AddButton.Location = new System.Drawing.Point(296, 20);
            this.AddButton.Name = Resources2.FeatureFlags.GetString(598);
            this.AddButton.Size = new System.Drawing.Size(110, 26);
            this.AddButton.TabIndex = 1;
            this.AddButton.Text = Resources2.FeatureFlags.GetString(624);
            this.AddButton.UseVisualStyleBackColor = true;
            // 
            // ExtraButton
            // 
            this.ExtraButton.Location = new System.Drawing.Point(339, 301);
            this.ExtraButton.Name = Resources2.FeatureFlags.GetString(646);
            this.ExtraButton.Size = new System.Drawing.Size(95, 26);
            // Form-level tab order is ItemsGroupBox 0, OK 1, Cancel 2, ExtraButton 3. TabIndex 3
            // is also used inside the group box, but the two sets are numbered separately because
            // they have different parents.
            this.ExtraButton.TabIndex = 3;
            this.ExtraButton.Text = Resources2.FeatureFlags.GetString(672);
            this.ExtraButton.UseVisualStyleBackColor = true;
            // 
            // CancelButton
            // 
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // The bottom row is OK at x 137, this button at x 238, and ExtraButton at x 339, each
            // 95 px wide with 6 px gaps. The row ends at 339 + 95 = 434, in line with the group
            // box's right edge.
            this.CancelButton.Location = new System.Drawing.Point(238, 301);
            this.CancelButton.Name = Resources2.FeatureFlags.GetString(688);
            this.CancelButton.Size = new System.Drawing.Size(95, 26);
            this.CancelButton.TabIndex = 2;
            this.CancelButton.Text = Resources2.FeatureFlags.GetString(714);
            this.CancelButton.UseVisualStyleBackColor = true;
            // 
            // OkButton
            // 
            this.OkButton.Location = new System.Drawing.Point(137, 301);
            this.OkButton.Name = Resources2.FeatureFlags.GetString(722);
            this.OkButton.Size = new System.Drawing.Size(95, 26);
            this.OkButton.TabIndex = 1;
            this.OkButton.Text = Resources2.FeatureFlags.GetString(748);
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // ListEditorForm
            // 
            this.AcceptButton = this.OkButton;
            // In Font mode, sizes in this method are measured against a 6 × 12 font and rescaled
            // at runtime by the actual font's ratio. For example, a font averaging 7 × 14 widens
            // the 446 px client area to about 446 × 7 / 6 ≈ 520.
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // The form declares its own CancelButton member, so base. is needed to reach
            // Form.CancelButton. Assigning it makes Escape click the button.
            base.CancelButton = this.CancelButton;
            // Client size 446 × 339 leaves a 12 px margin on every side: the group box starts at
            // 12 and ends at 434 (434 + 12 = 446), and the bottom row ends at 301 + 26 = 327 (327
            // + 12 = 339).
            this.ClientSize = new System.Drawing.Size(446, 339);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.ExtraButton);
            // Controls added earlier sit higher in z-order, so the group box is at the bottom,
            // although none of these controls overlap.
            this.Controls.Add(this.ItemsGroupBox);
            // A fixed border with no maximize or minimize box keeps the client size at 446 × 339
            // after scaling, so the absolute positions above stay valid.
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = Resources2.FeatureFlags.GetString(756);
            // CenterParent centres the form over its owner when shown with ShowDialog.
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = Resources2.FeatureFlags.GetString(778);
            // ResumeLayout(false) re-enables layout without running the pending pass.
            // PerformLayout then lays out the group box's children once, and the form's own pass
            // happens when it next needs layout.
            this.ItemsGroupBox.ResumeLayout(false);
            this.ItemsGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
    /// <summary>
    /// Forwards directly to RunStepEleven with no arguments or checks.
    /// </summary>
    public void RunFinalStep() {
        RunStepEleven();
}
    /// <summary>
    /// Forwards to ForwardSecondStep.
    /// </summary>
    public void ForwardFirstStep() {
        ForwardSecondStep();
}
    /// <summary>
    /// Forwards to ResetSelection; SortItems and CheckEntries both reach it through this method.
    /// </summary>
    public void ValidateEntries() {
        ResetSelection();
}
    /// <summary>
    /// Forwards to ApplyDefaults; RestoreDefaults and RestoreAllDefaults reach it through this
    /// method.
    /// </summary>
    public void ResetDefaults() {
        ApplyDefaults();
}
    public void BuildControls(){
        // Repeats InitializeControls step for step, gated by IsSuppressed(172) instead of 168. If
        // neither flag suppresses and both methods run, the second call replaces every control
        // field while the first set stays in the Controls collections, and each handler is
        // subscribed twice.
        if (Resources2.FeatureFlags.IsSuppressed(172)) { }else {
            this.ItemsGroupBox = new System.Windows.Forms.GroupBox();
            // Same Load subscription as in InitializeControls; each run of either method adds one
            // more call of HandleResetClick on load.
            this.Load += new System.EventHandler(this.HandleResetClick);
            this.ItemList = new System.Windows.Forms.ListBox();
            this.ItemList.SelectedIndexChanged += new System.EventHandler(this.RefreshListDisplay);
            this.HintLabel = new System.Windows.Forms.Label();
            this.ResetButton = new System.Windows.Forms.Button();
            this.ResetButton.Click += new System.EventHandler(this.OnUndoRequested);
            this.DeleteButton = new System.Windows.Forms.Button();
            this.DeleteButton.Click += new System.EventHandler(this.OnFinishRequested);
            this.MoveDownButton = new System.Windows.Forms.Button();
            this.MoveDownButton.Click += new System.EventHandler(this.HandleGroupClick);
            this.MoveUpButton = new System.Windows.Forms.Button();
            this.MoveUpButton.Click += new System.EventHandler(this.OnReplaceRequested);
            this.EditButton = new System.Windows.Forms.Button();
            this.EditButton.Click += new System.EventHandler(this.OnPageSetupClicked);
            this.AddButton = new System.Windows.Forms.Button();
            this.AddButton.Click += new System.EventHandler(this.HandleCancelClick3);
            this.ExtraButton = new System.Windows.Forms.Button();
            this.ExtraButton.Click += new System.EventHandler(this.HandlePauseClick2);
            this.CancelButton = new System.Windows.Forms.Button();
            this.CancelButton.Click += new System.EventHandler(this.OnSplitClick);
            this.OkButton = new System.Windows.Forms.Button();
            this.OkButton.Click += new System.EventHandler(this.OnShowRequested);
            // Suspend and resume pair up here as above; an exception between them would leave
            // layout suspended on this form.
            this.ItemsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // ItemsGroupBox
            // 
            this.ItemsGroupBox.Controls.Add(this.ItemList);
            this.ItemsGroupBox.Controls.Add(this.HintLabel);
            this.ItemsGroupBox.Controls.Add(this.ResetButton);
            this.ItemsGroupBox.Controls.Add(this.DeleteButton);
            this.ItemsGroupBox.Controls.Add(this.MoveDownButton);
            this.ItemsGroupBox.Controls.Add(this.MoveUpButton);
            this.ItemsGroupBox.Controls.Add(this.EditButton);
            this.ItemsGroupBox.Controls.Add(this.AddButton);
            this.ItemsGroupBox.Location = new System.Drawing.Point(12, 12);
            this.ItemsGroupBox.Name = Resources2.FeatureFlags.GetString(258);
            this.ItemsGroupBox.Size = new System.Drawing.Size(422, 280);
            this.ItemsGroupBox.TabIndex = 0;
            this.ItemsGroupBox.TabStop = false;
            this.ItemsGroupBox.Text = Resources2.FeatureFlags.GetString(284);
            // 
            // ItemList
            // 
            this.ItemList.FormattingEnabled = true;
            this.ItemList.ItemHeight = 12;
            // The same 17 lookups as in InitializeControls, in the same order, so both build paths
            // start the list with identical contents.
            this.ItemList.Items.AddRange(new object[] {
            Resources2.FeatureFlags.GetString(20),
            Resources2.FeatureFlags.GetString(64),
            Resources2.FeatureFlags.GetString(74),
            Resources2.FeatureFlags.GetString(84),
            Resources2.FeatureFlags.GetString(94),
            Resources2.FeatureFlags.GetString(104),
            Resources2.FeatureFlags.GetString(116),
            Resources2.FeatureFlags.GetString(128),
            Resources2.FeatureFlags.GetString(140),
            Resources2.FeatureFlags.GetString(152),
            Resources2.FeatureFlags.GetString(164),
            Resources2.FeatureFlags.GetString(176),
            Resources2.FeatureFlags.GetString(190),
            Resources2.FeatureFlags.GetString(200),
            Resources2.FeatureFlags.GetString(210),
            Resources2.FeatureFlags.GetString(220),
            Resources2.FeatureFlags.GetString(232)});
            this.ItemList.Location = new System.Drawing.Point(8, 20);
            this.ItemList.Name = Resources2.FeatureFlags.GetString(296);
            this.ItemList.Size = new System.Drawing.Size(270, 208);
            this.ItemList.TabIndex = 0;
            // 
            // HintLabel
            // 
            this.HintLabel.AutoSize = true;
            this.HintLabel.Location = new System.Drawing.Point(6, 241);
            this.HintLabel.Name = Resources2.FeatureFlags.GetString(322);
            this.HintLabel.Size = new System.Drawing.Size(143, 12);
            this.HintLabel.TabIndex = 7;
            this.HintLabel.Text = Resources2.FeatureFlags.GetString(348);
            // 
            // ResetButton
            // 
            this.ResetButton.Location = new System.Drawing.Point(296, 200);
            this.ResetButton.Name = Resources2.FeatureFlags.GetString(382);
            this.ResetButton.Size = new System.Drawing.Size(110, 26);
            this.ResetButton.TabIndex = 6;
            this.ResetButton.Text = Resources2.FeatureFlags.GetString(408);
            this.ResetButton.UseVisualStyleBackColor = true;
            // 
            // DeleteButton
            // 
            this.DeleteButton.Location = new System.Drawing.Point(296, 164);
            this.DeleteButton.Name = Resources2.FeatureFlags.GetString(424);
            this.DeleteButton.Size = new System.Drawing.Size(110, 26);
            this.DeleteButton.TabIndex = 5;
            this.DeleteButton.Text = Resources2.FeatureFlags.GetString(450);
            this.DeleteButton.UseVisualStyleBackColor = true;
            // 
            // MoveDownButton
            // 
            this.MoveDownButton.Location = new System.Drawing.Point(296, 128);
            this.MoveDownButton.Name = Resources2.FeatureFlags.GetString(466);
            this.MoveDownButton.Size = new System.Drawing.Size(110, 26);
            this.MoveDownButton.TabIndex = 4;
            this.MoveDownButton.Text = Resources2.FeatureFlags.GetString(492);
            this.MoveDownButton.UseVisualStyleBackColor = true;
            // 
            // MoveUpButton
            // 
            this.MoveUpButton.Location = new System.Drawing.Point(296, 92);
            this.MoveUpButton.Name = Resources2.FeatureFlags.GetString(508);
            this.MoveUpButton.Size = new System.Drawing.Size(110, 26);
            this.MoveUpButton.TabIndex = 3;
            this.MoveUpButton.Text = Resources2.FeatureFlags.GetString(534);
            this.MoveUpButton.UseVisualStyleBackColor = true;
            // 
            // EditButton
            // 
            this.EditButton.Location = new System.Drawing.Point(296, 56);
            this.EditButton.Name = Resources2.FeatureFlags.GetString(550);
            this.EditButton.Size = new System.Drawing.Size(110, 26);
            this.EditButton.TabIndex = 2;
            this.EditButton.Text = Resources2.FeatureFlags.GetString(576);
            this.EditButton.UseVisualStyleBackColor = true;
            // 
            // AddButton
            // 
            this.AddButton.Location = new System.Drawing.Point(296, 20);
            this.AddButton.Name = Resources2.FeatureFlags.GetString(598);
            this.AddButton.Size = new System.Drawing.Size(110, 26);
            this.AddButton.TabIndex = 1;
            this.AddButton.Text = Resources2.FeatureFlags.GetString(624);
            this.AddButton.UseVisualStyleBackColor = true;
            // 
            // ExtraButton
            // 
            this.ExtraButton.Location = new System.Drawing.Point(339, 301);
            this.ExtraButton.Name = Resources2.FeatureFlags.GetString(646);
            this.ExtraButton.Size = new System.Drawing.Size(95, 26);
            this.ExtraButton.TabIndex = 3;
            this.ExtraButton.Text = Resources2.FeatureFlags.GetString(672);
            this.ExtraButton.UseVisualStyleBackColor = true;
            // 
            // CancelButton
            // 
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // Same bottom-row position: OK at 137, Cancel at 238, ExtraButton at 339, each 95 px
            // wide with 6 px gaps.
            this.CancelButton.Location = new System.Drawing.Point(238, 301);
            this.CancelButton.Name = Resources2.FeatureFlags.GetString(688);
            this.CancelButton.Size = new System.Drawing.Size(95, 26);
            this.CancelButton.TabIndex = 2;
            this.CancelButton.Text = Resources2.FeatureFlags.GetString(714);
            this.CancelButton.UseVisualStyleBackColor = true;
            // 
            // OkButton
            // 
            this.OkButton.Location = new System.Drawing.Point(137, 301);
            this.OkButton.Name = Resources2.FeatureFlags.GetString(722);
            this.OkButton.Size = new System.Drawing.Size(95, 26);
            this.OkButton.TabIndex = 1;
            this.OkButton.Text = Resources2.FeatureFlags.GetString(748);
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // ListEditorForm
            // 
            this.AcceptButton = this.OkButton;
            // Same 6 × 12 font-based scaling baseline as in InitializeControls, so both paths
            // scale the same way.
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.CancelButton = this.CancelButton;
            this.ClientSize = new System.Drawing.Size(446, 339);
            this.Controls.Add(this.OkButton);
            // The three bottom buttons are added in OK, Cancel, Extra order, ahead of the group
            // box, as in the first build path.
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.ExtraButton);
            this.Controls.Add(this.ItemsGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = Resources2.FeatureFlags.GetString(756);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = Resources2.FeatureFlags.GetString(778);
            this.ItemsGroupBox.ResumeLayout(false);
            this.ItemsGroupBox.PerformLayout();
            // As before, layout is resumed without an immediate pass; only the group box gets an
            // explicit PerformLayout.
            this.ResumeLayout(false);
        }
    }
    /// <summary>
    /// Forwards to InvokeSeventhStep.
    /// </summary>
    public void ClearSelection() {
        InvokeSeventhStep();
}
    /// <summary>
    /// Forwards to HideDialog.
    /// </summary>
    public void CloseDialog() {
        HideDialog();
}
    /// <summary>
    /// Forwards to OpenHelp.
    /// </summary>
    public void ShowHelp() {
        OpenHelp();
}
    /// <summary>
    /// Forwards to ApplyFilter; ReloadSettings reaches the same call through this method.
    /// </summary>
    public void ReadSettings() {
        ApplyFilter();
}
    /// <summary>
    /// Goes through ReadSettings, so its effect is ApplyFilter.
    /// </summary>
    public void ReloadSettings() {
        ReadSettings();
}
    /// <summary>
    /// Forwards to ForwardThirdStep.
    /// </summary>
    public void ExportItems() {
        ForwardThirdStep();
}
    /// <summary>
    /// Chain: SortItems → CheckEntries → ValidateEntries → ResetSelection, so its effect is
    /// ResetSelection.
    /// </summary>
    public void SortItems() {
        CheckEntries();
}
    /// <summary>
    /// Forwards to InvokeFifthStep.
    /// </summary>
    public void ImportItems() {
        InvokeFifthStep();
}
    /// <summary>
    /// Chain: RestoreDefaults → ResetDefaults → ApplyDefaults.
    /// </summary>
    public void RestoreDefaults() {
        ResetDefaults();
}
    /// <summary>
    /// Goes through ValidateEntries to ResetSelection.
    /// </summary>
    public void CheckEntries() {
        ValidateEntries();
}
    /// <summary>
    /// Forwards to RunStepFour.
    /// </summary>
    public void DisplayPreview() {
        RunStepFour();
}
    /// <summary>
    /// Forwards to RunStepThree.
    /// </summary>
    public void CommitChanges() {
        RunStepThree();
}
    /// <summary>
    /// Forwards to ClearItems; NudgeItemUp also reaches ClearItems through this method.
    /// </summary>
    public void MoveItemUp() {
        ClearItems();
}
    /// <summary>
    /// Forwards to ShiftItemDown.
    /// </summary>
    public void MoveItemDown() {
        ShiftItemDown();
}
    /// <summary>
    /// Chain: NudgeItemUp → MoveItemUp → ClearItems.
    /// </summary>
    public void NudgeItemUp() {
        MoveItemUp();
}
    /// <summary>
    /// Chain: RestoreAllDefaults → RestoreDefaults → ResetDefaults → ApplyDefaults, so three
    /// forwarding calls lead to ApplyDefaults.
    /// </summary>
    public void RestoreAllDefaults() {
        RestoreDefaults();
}
    }
}
