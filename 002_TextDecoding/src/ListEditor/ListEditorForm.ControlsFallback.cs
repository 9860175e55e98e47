/*
 * Builds and tears down a fixed-size dialog: a group box holding a list of seventeen entries and a
 * column of six buttons, plus three buttons along the bottom. Two builder methods construct the
 * identical layout, and each skips all construction when its own Resources2.FeatureFlags flag
 * reports enabled. Every control name and visible text is fetched from
 * Resources2.FeatureFlags.GetString by numeric key. Each button's Click, the list's
 * SelectedIndexChanged and the form's Load are wired to handlers on this class as soon as the
 * controls exist. Seven public methods forward to other members without adding logic, and Dispose
 * releases ComponentContainer before the base form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace ListEditor {
	public partial class ListEditorForm : Form {

		#region 代碼由 Windows 窗體設計器 管理
		
		/// <summary>
		/// 清理所有正在使用的資源。
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected override void Dispose( bool disposing ) {
			// The try/finally makes base.Dispose run even if disposing the container throws, so
			// the form's own handle and child controls are still released.
			try	{
				// Managed components are released only on an explicit Dispose call; on the
				// finalizer path (disposing false) only the base cleanup runs.
				if( disposing )	{
					// The null guard lets Dispose complete when no container was ever created.
					if(ComponentContainer != null)
						ComponentContainer.Dispose();
				}
			} finally {
				base.Dispose( disposing );
			}
		}

		/// <summary>
		/// 設計器支持所需的方法 - 不要使用代碼編輯器
		/// 修改此方法的內容。
		/// </summary>
		public void InitializeControls2() {
			// When this flag reports enabled, the method returns before creating anything, so
			// every control field keeps whatever value it held before the call.
			if( Resources2.FeatureFlags.IsEnabled( 0x00A0 ) )
				 return;

			        // All controls are created and wired first and configured afterwards, so every
			        // field exists before the Controls.Add calls and property assignments below
			        // reference it.
			        this.ItemsGroupBox = new System.Windows.Forms.GroupBox();

			        // Load fires the first time the form is shown, so HandleResetClick runs only
			        // after every control below exists and has been laid out.
			        this.Load += new System.EventHandler(this.HandleResetClick);
			        this.ItemList = new System.Windows.Forms.ListBox();

			        // SelectedIndexChanged fires whenever the selected row changes, including when
			        // code sets SelectedIndex, not only on user clicks.
			        this.ItemList.SelectedIndexChanged += new System.EventHandler(this.RefreshListDisplay);
			        this.HintLabel = new System.Windows.Forms.Label();

			        this.ResetButton = new System.Windows.Forms.Button();

			        // Each button is wired right after it is constructed; the handler name is the
			        // only link, so renaming a handler means changing the matching line here and
			        // in InitializeControlsFallback.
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
			        // Suspending layout on the group box and the form stops each Add and bounds
			        // change from triggering its own layout pass; layout is applied once by the
			        // calls at the end.
			        this.ItemsGroupBox.SuspendLayout();
			        this.SuspendLayout();

			        // Once added to the group box, these controls' Location values are relative to
			        // the group box's client area, not to the form.
			        this.ItemsGroupBox.Controls.Add(this.ItemList);
			        this.ItemsGroupBox.Controls.Add(this.HintLabel);
			        this.ItemsGroupBox.Controls.Add(this.ResetButton);
			        this.ItemsGroupBox.Controls.Add(this.DeleteButton);
			        this.ItemsGroupBox.Controls.Add(this.MoveDownButton);
			        this.ItemsGroupBox.Controls.Add(this.MoveUpButton);
			        this.ItemsGroupBox.Controls.Add(this.EditButton);
			        this.ItemsGroupBox.Controls.Add(this.AddButton);
			        // The group box spans x 12 to 434 and y 12 to 292 inside the 446 by 339 client
			        // area, leaving a 12-pixel margin on the left, top and right.
			        this.ItemsGroupBox.Location = new System.Drawing.Point(12, 12);
			        // The name is read at runtime from the string table by numeric key, so any
			        // lookup of controls by name depends on these table entries.
			        this.ItemsGroupBox.Name = Resources2.FeatureFlags.GetString(0x0102);
			        this.ItemsGroupBox.Size = new System.Drawing.Size(422, 280);
			        this.ItemsGroupBox.TabIndex = 0;
			        // With TabStop false, tab focus passes straight to the list and buttons inside
			        // the frame instead of stopping on the frame itself.
			        this.ItemsGroupBox.TabStop = false;
			        this.ItemsGroupBox.Text = Resources2.FeatureFlags.GetString(0x011C);

			        this.ItemList.FormattingEnabled = true;

			        // An item height of 12 matches the 12-pixel font height assumed by
			        // AutoScaleDimensions below.
			        this.ItemList.ItemHeight = 12;
			        // The seventeen entries are loaded in this fixed order, so index 0 is the
			        // first key listed and index 16 the last; anything reading SelectedIndex sees
			        // these positions.
			        this.ItemList.Items.AddRange(new object[] {
		            Resources2.FeatureFlags.GetString(0x0014),
		            Resources2.FeatureFlags.GetString(0x0040),
		            Resources2.FeatureFlags.GetString(0x004A),
		            Resources2.FeatureFlags.GetString(0x0054),
		            Resources2.FeatureFlags.GetString(0x005E),
		            Resources2.FeatureFlags.GetString(0x0068),
		            Resources2.FeatureFlags.GetString(0x0074),
		            Resources2.FeatureFlags.GetString(0x0080),
		            Resources2.FeatureFlags.GetString(0x008C),
		            Resources2.FeatureFlags.GetString(0x0098),
		            Resources2.FeatureFlags.GetString(0x00A4),
		            Resources2.FeatureFlags.GetString(0x00B0),
		            Resources2.FeatureFlags.GetString(0x00BE),
		            Resources2.FeatureFlags.GetString(0x00C8),
		            Resources2.FeatureFlags.GetString(0x00D2),
		            Resources2.FeatureFlags.GetString(0x00DC),
		            Resources2.FeatureFlags.GetString(0x00E8)});
			        // The list spans x 8 to 278 and y 20 to 228 inside the group box, leaving an
			        // 18-pixel gap before the button column at x 296.
			        this.ItemList.Location = new System.Drawing.Point(8, 20);
			        this.ItemList.Name = Resources2.FeatureFlags.GetString(0x0128);
			        this.ItemList.Size = new System.Drawing.Size(270, 208);
			        this.ItemList.TabIndex = 0;

			        // With AutoSize true, the label resizes to fit its text, so the Size below is
			        // only a starting value.
			        this.HintLabel.AutoSize = true;
			        // At y 241 the label sits 13 pixels below the list's bottom edge at 228.
			        this.HintLabel.Location = new System.Drawing.Point(6, 241);
			        this.HintLabel.Name = Resources2.FeatureFlags.GetString(0x0142);
			        this.HintLabel.Size = new System.Drawing.Size(143, 12);
			        // TabIndex 7 puts the label after ItemList (0) and the six buttons (1 to 6) in
			        // the group box's tab order.
			        this.HintLabel.TabIndex = 7;
			        this.HintLabel.Text = Resources2.FeatureFlags.GetString(0x015C);

			        // The right-hand buttons are stacked at x 296 every 36 pixels (26 high plus a
			        // 10-pixel gap): Add 20, Edit 56, MoveUp 92, MoveDown 128, Delete 164, Reset
			        // 200, so Reset ends at 226, just above the list's bottom at 228.
			        this.ResetButton.Location = new System.Drawing.Point(296, 200);
			        this.ResetButton.Name = Resources2.FeatureFlags.GetString(0x017E);
			        this.ResetButton.Size = new System.Drawing.Size(110, 26);
			        this.ResetButton.TabIndex = 6;
			        this.ResetButton.Text = Resources2.FeatureFlags.GetString(0x0198);
			        // UseVisualStyleBackColor true draws the button background from the current
			        // visual style instead of a flat colour.
			        this.ResetButton.UseVisualStyleBackColor = true;

			        this.DeleteButton.Location = new System.Drawing.Point(296, 164);
			        this.DeleteButton.Name = Resources2.FeatureFlags.GetString(0x01A8);
			        this.DeleteButton.Size = new System.Drawing.Size(110, 26);
			        this.DeleteButton.TabIndex = 5;
			        this.DeleteButton.Text = Resources2.FeatureFlags.GetString(0x01C2);
			        this.DeleteButton.UseVisualStyleBackColor = true;

			        this.MoveDownButton.Location = new System.Drawing.Point(296, 128);
			        this.MoveDownButton.Name = Resources2.FeatureFlags.GetString(0x01D2);
			        this.MoveDownButton.Size = new System.Drawing.Size(110, 26);
			        this.MoveDownButton.TabIndex = 4;
			        this.MoveDownButton.Text = Resources2.FeatureFlags.GetString(0x01EC);
			        this.MoveDownButton.UseVisualStyleBackColor = true;

			        this.MoveUpButton.Location = new System.Drawing.Point(296, 92);
			        this.MoveUpButton.Name = Resources2.FeatureFlags.GetString(0x01FC);
			        this.MoveUpButton.Size = new System.Drawing.Size(110, 26);
			        this.MoveUpButton.TabIndex = 3;
			        this.MoveUpButton.Text = Resources2.FeatureFlags.GetString(0x0216);
			        this.MoveUpButton.UseVisualStyleBackColor = true;

			        this.EditButton.Location = new System.Drawing.Point(296, 56);
			        this.EditButton.Name = Resources2.FeatureFlags.GetString(0x0226);
			        this.EditButton.Size = new System.Drawing.Size(110, 26);
			        this.EditButton.TabIndex = 2;
			        this.EditButton.Text = Resources2.FeatureFlags.GetString(0x0240);
			        this.EditButton.UseVisualStyleBackColor = true;

			        this.AddButton.Location = new System.Drawing.Point(296, 20);
			        this.AddButton.Name = Resources2.FeatureFlags.GetString(0x0256);
			        this.AddButton.Size = new System.Drawing.Size(110, 26);
			        this.AddButton.TabIndex = 1;
			        this.AddButton.Text = Resources2.FeatureFlags.GetString(0x0270);
			        this.AddButton.UseVisualStyleBackColor = true;

			        // The bottom-row buttons are 95 wide with 6-pixel gaps: Ok at 137, Cancel at
			        // 238, Extra at 339. Extra ends at 434, flush with the group box's right edge.
			        this.ExtraButton.Location = new System.Drawing.Point(339, 301);
			        this.ExtraButton.Name = Resources2.FeatureFlags.GetString(0x0286);
			        this.ExtraButton.Size = new System.Drawing.Size(95, 26);
			        // These tab indices belong to the form's own sequence (group box 0, Ok 1,
			        // Cancel 2, Extra 3) and are separate from the indices inside the group box.
			        this.ExtraButton.TabIndex = 3;
			        this.ExtraButton.Text = Resources2.FeatureFlags.GetString(0x02A0);
			        this.ExtraButton.UseVisualStyleBackColor = true;

			        // Because DialogResult is Cancel, a click sets the form's DialogResult and
			        // closes a form shown with ShowDialog; the OnSplitClick handler is still
			        // raised.
			        this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			        this.CancelButton.Location = new System.Drawing.Point(238, 301);
			        this.CancelButton.Name = Resources2.FeatureFlags.GetString(0x02B0);
			        this.CancelButton.Size = new System.Drawing.Size(95, 26);
			        this.CancelButton.TabIndex = 2;
			        this.CancelButton.Text = Resources2.FeatureFlags.GetString(0x02CA);
			        this.CancelButton.UseVisualStyleBackColor = true;

			        // No DialogResult is set on OkButton, so clicking it does not by itself close
			        // a modal form.
			        this.OkButton.Location = new System.Drawing.Point(137, 301);
			        this.OkButton.Name = Resources2.FeatureFlags.GetString(0x02D2);
			        this.OkButton.Size = new System.Drawing.Size(95, 26);
			        this.OkButton.TabIndex = 1;
			        this.OkButton.Text = Resources2.FeatureFlags.GetString(0x02EC);
			        this.OkButton.UseVisualStyleBackColor = true;

			        // Pressing Enter on the form clicks OkButton, unless the focused control
			        // handles Enter itself.
			        this.AcceptButton = this.OkButton;
			        // The bounds above assume a font whose average character is 6 by 12 pixels.
			        // AutoScaleMode.Font rescales every bound by the actual font's ratio; for
			        // example, a 7 by 14 font grows each width by 7/6 and each height by 14/12.
			        this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			        // This class has its own CancelButton member hiding Form.CancelButton, so base
			        // is needed to set the form property that makes Escape click this button.
			        base.CancelButton = this.CancelButton;
			        // 446 by 339 leaves 12 pixels right of the group box (which ends at 434) and
			        // 12 pixels below the bottom buttons (which end at 327).
			        this.ClientSize = new System.Drawing.Size(446, 339);
			        // The add order sets z-order: the control added first gets index 0 and is
			        // drawn in front where controls overlap.
			        this.Controls.Add(this.OkButton);
			        this.Controls.Add(this.CancelButton);
			        this.Controls.Add(this.ExtraButton);
			        this.Controls.Add(this.ItemsGroupBox);
			        // FixedSingle, with maximize and minimize disabled, keeps the user from
			        // resizing the fixed pixel layout above.
			        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			        this.MaximizeBox = false;
			        this.MinimizeBox = false;
			        this.Name = Resources2.FeatureFlags.GetString(0x02F4);
			        // CenterParent positions the dialog over its owner when it is shown modally
			        // with an owner.
			        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			        this.Text = Resources2.FeatureFlags.GetString(0x030A);
			        // The group box is resumed and laid out before the form, so its children are
			        // arranged first; ResumeLayout(false) on the form restores layout without
			        // forcing a pass right away.
			        this.ItemsGroupBox.ResumeLayout(false);
			        this.ItemsGroupBox.PerformLayout();
			        this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// This method and the six below each forward to one member of this class with no
		/// arguments, checks or return value: First to RunStepTen, Second to SortItems, Third to
		/// RunStepThree, Fourth to RunStepSix, Fifth to RunStepTwo, Sixth to ShowHelp, Seventh to
		/// RunStepEight.
		/// </summary>
		public void InvokeFirstStep() {
			RunStepTen();
		}
		public void InvokeSecondStep() {
			SortItems();
		}
		public void InvokeThirdStep() {
			RunStepThree();
		}
		public void InvokeFourthStep() {
			RunStepSix();
		}
		public void InvokeFifthStep() {
			RunStepTwo();
		}
		public void InvokeSixthStep() {
			ShowHelp();
		}
		public void InvokeSeventhStep() {
			RunStepEight();
		}
		/// <summary>
		/// Builds the same controls, handlers, texts and bounds as InitializeControls2, statement
		/// for statement; the only difference is the flag checked first.
		/// </summary>
		public void InitializeControlsFallback() {
			// As in InitializeControls2, an enabled flag skips all construction and leaves the
			// control fields untouched.
			if( Resources2.FeatureFlags.IsEnabled( 0x00A4 ) )
				 return;

			        this.ItemsGroupBox = new System.Windows.Forms.GroupBox();

			        // This wires the same Load handler as InitializeControls2, so HandleResetClick
			        // runs on first show whichever builder created the controls.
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
			        // Layout is suspended for the same reason as in InitializeControls2: bounds
			        // are applied in one pass at the end.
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
			        this.ItemsGroupBox.Location = new System.Drawing.Point(12, 12);
			        this.ItemsGroupBox.Name = Resources2.FeatureFlags.GetString(0x0102);
			        this.ItemsGroupBox.Size = new System.Drawing.Size(422, 280);
			        this.ItemsGroupBox.TabIndex = 0;
			        this.ItemsGroupBox.TabStop = false;
			        this.ItemsGroupBox.Text = Resources2.FeatureFlags.GetString(0x011C);

			        this.ItemList.FormattingEnabled = true;

			        this.ItemList.ItemHeight = 12;
			        // These are the same seventeen keys in the same order as in
			        // InitializeControls2, so list indices mean the same thing whichever builder
			        // ran.
			        this.ItemList.Items.AddRange(new object[] {
		            Resources2.FeatureFlags.GetString(0x0014),
		            Resources2.FeatureFlags.GetString(0x0040),
		            Resources2.FeatureFlags.GetString(0x004A),
		            Resources2.FeatureFlags.GetString(0x0054),
		            Resources2.FeatureFlags.GetString(0x005E),
		            Resources2.FeatureFlags.GetString(0x0068),
		            Resources2.FeatureFlags.GetString(0x0074),
		            Resources2.FeatureFlags.GetString(0x0080),
		            Resources2.FeatureFlags.GetString(0x008C),
		            Resources2.FeatureFlags.GetString(0x0098),
		            Resources2.FeatureFlags.GetString(0x00A4),
		            Resources2.FeatureFlags.GetString(0x00B0),
		            Resources2.FeatureFlags.GetString(0x00BE),
		            Resources2.FeatureFlags.GetString(0x00C8),
		            Resources2.FeatureFlags.GetString(0x00D2),
		            Resources2.FeatureFlags.GetString(0x00DC),
		            Resources2.FeatureFlags.GetString(0x00E8)});
			        this.ItemList.Location = new System.Drawing.Point(8, 20);
			        this.ItemList.Name = Resources2.FeatureFlags.GetString(0x0128);
			        this.ItemList.Size = new System.Drawing.Size(270, 208);
			        this.ItemList.TabIndex = 0;

			        this.HintLabel.AutoSize = true;
			        this.HintLabel.Location = new System.Drawing.Point(6, 241);
			        this.HintLabel.Name = Resources2.FeatureFlags.GetString(0x0142);
			        this.HintLabel.Size = new System.Drawing.Size(143, 12);
			        this.HintLabel.TabIndex = 7;
			        this.HintLabel.Text = Resources2.FeatureFlags.GetString(0x015C);

			        this.ResetButton.Location = new System.Drawing.Point(296, 200);
			        this.ResetButton.Name = Resources2.FeatureFlags.GetString(0x017E);
			        this.ResetButton.Size = new System.Drawing.Size(110, 26);
			        this.ResetButton.TabIndex = 6;
			        this.ResetButton.Text = Resources2.FeatureFlags.GetString(0x0198);
			        this.ResetButton.UseVisualStyleBackColor = true;

			        this.DeleteButton.Location = new System.Drawing.Point(296, 164);
			        this.DeleteButton.Name = Resources2.FeatureFlags.GetString(0x01A8);
			        this.DeleteButton.Size = new System.Drawing.Size(110, 26);
			        this.DeleteButton.TabIndex = 5;
			        this.DeleteButton.Text = Resources2.FeatureFlags.GetString(0x01C2);
			        this.DeleteButton.UseVisualStyleBackColor = true;

			        this.MoveDownButton.Location = new System.Drawing.Point(296, 128);
			        this.MoveDownButton.Name = Resources2.FeatureFlags.GetString(0x01D2);
			        this.MoveDownButton.Size = new System.Drawing.Size(110, 26);
			        this.MoveDownButton.TabIndex = 4;
			        this.MoveDownButton.Text = Resources2.FeatureFlags.GetString(0x01EC);
			        this.MoveDownButton.UseVisualStyleBackColor = true;

			        this.MoveUpButton.Location = new System.Drawing.Point(296, 92);
			        this.MoveUpButton.Name = Resources2.FeatureFlags.GetString(0x01FC);
			        this.MoveUpButton.Size = new System.Drawing.Size(110, 26);
			        this.MoveUpButton.TabIndex = 3;
			        this.MoveUpButton.Text = Resources2.FeatureFlags.GetString(0x0216);
			        this.MoveUpButton.UseVisualStyleBackColor = true;

			        this.EditButton.Location = new System.Drawing.Point(296, 56);
			        this.EditButton.Name = Resources2.FeatureFlags.GetString(0x0226);
			        this.EditButton.Size = new System.Drawing.Size(110, 26);
			        this.EditButton.TabIndex = 2;
			        this.EditButton.Text = Resources2.FeatureFlags.GetString(0x0240);
			        this.EditButton.UseVisualStyleBackColor = true;

			        this.AddButton.Location = new System.Drawing.Point(296, 20);
			        this.AddButton.Name = Resources2.FeatureFlags.GetString(0x0256);
			        this.AddButton.Size = new System.Drawing.Size(110, 26);
			        this.AddButton.TabIndex = 1;
			        this.AddButton.Text = Resources2.FeatureFlags.GetString(0x0270);
			        this.AddButton.UseVisualStyleBackColor = true;

			        this.ExtraButton.Location = new System.Drawing.Point(339, 301);
			        this.ExtraButton.Name = Resources2.FeatureFlags.GetString(0x0286);
			        this.ExtraButton.Size = new System.Drawing.Size(95, 26);
			        this.ExtraButton.TabIndex = 3;
			        this.ExtraButton.Text = Resources2.FeatureFlags.GetString(0x02A0);
			        this.ExtraButton.UseVisualStyleBackColor = true;

			        // As above, a Cancel DialogResult lets this button close a modal form while
			        // OnSplitClick is still raised.
			        this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			        this.CancelButton.Location = new System.Drawing.Point(238, 301);
			        this.CancelButton.Name = Resources2.FeatureFlags.GetString(0x02B0);
			        this.CancelButton.Size = new System.Drawing.Size(95, 26);
			        this.CancelButton.TabIndex = 2;
			        this.CancelButton.Text = Resources2.FeatureFlags.GetString(0x02CA);
			        this.CancelButton.UseVisualStyleBackColor = true;

			        this.OkButton.Location = new System.Drawing.Point(137, 301);
			        this.OkButton.Name = Resources2.FeatureFlags.GetString(0x02D2);
			        this.OkButton.Size = new System.Drawing.Size(95, 26);
			        this.OkButton.TabIndex = 1;
			        this.OkButton.Text = Resources2.FeatureFlags.GetString(0x02EC);
			        this.OkButton.UseVisualStyleBackColor = true;

			        this.AcceptButton = this.OkButton;
			        this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			        // base is needed here for the same reason as above: the class's own
			        // CancelButton member hides the form property.
			        base.CancelButton = this.CancelButton;
			        this.ClientSize = new System.Drawing.Size(446, 339);
			        this.Controls.Add(this.OkButton);
			        this.Controls.Add(this.CancelButton);
			        this.Controls.Add(this.ExtraButton);
			        this.Controls.Add(this.ItemsGroupBox);
			        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			        this.MaximizeBox = false;
			        this.MinimizeBox = false;
			        this.Name = Resources2.FeatureFlags.GetString(0x02F4);
			        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			        this.Text = Resources2.FeatureFlags.GetString(0x030A);
			        this.ItemsGroupBox.ResumeLayout(false);
			        this.ItemsGroupBox.PerformLayout();
			        // After this call the layout is complete, and the remaining setup happens in
			        // HandleResetClick when Load fires.
			        this.ResumeLayout(false);
		}
	}
}
