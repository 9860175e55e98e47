/*
 * Runs a fixed-size dialog for editing an ordered list of text entries held in ItemList.
 * InitializeComponent builds the controls, seeds the list and subscribes the control events.
 * UpdateControlStates enables or disables the Edit, Move Up, Move Down and Delete buttons from the
 * current selection. The move, remove and edit methods assume a valid selected index.
 * ConfirmSelection copies the final list into AppData.Tolerances.ItemNames and closes the form.
 * Most other methods pass their sender and event arguments, unchanged, to another handler of the
 * form.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ListEditor
{
    public partial class ListEditorForm : Form
    {
        // Methods
        public void HandleFormLoad(object a, EventArgs b)
        {
            this.NoOpClickOne(a, b);
        }

        /// <summary>
        /// Like the other one-line handlers, this passes sender and arguments through untouched, so
        /// any behavior lives in the target method.
        /// </summary>
        public void HandleAddClick2(object a, EventArgs b)
        {
            this.OnMoveUpRequested2(a, b);
        }

        public void HandleItemsListChanged(object a, EventArgs b)
        {
            this.HandleUngroupClick(a, b);
        }

        public void HandleItemsListSelect(object a, EventArgs b)
        {
            this.OnResizeRequested(a, b);
        }

        public void HandleAddItemConfirm(object a, EventArgs b)
        {
            this.OnAddItemConfirmed(a, b);
        }

        public void HandleResetClick2(object a, EventArgs b)
        {
            this.HandleOptionsClick(a, b);
        }

        public void RemoveSelectedItem4(object a, EventArgs b)
        {
            // Expects a selection: with SelectedIndex -1, RemoveAt throws
            // ArgumentOutOfRangeException.
            int selectedIndex = this.ItemList.SelectedIndex;
            this.ItemList.Items.RemoveAt(selectedIndex);
            // Keeps the selection at the same position when a later item slid into it, and
            // otherwise moves it to the new last item. Removing index 2 of three items leaves a
            // count of 2, so index 1 is selected. Removing index 0 selects the new index 0.
            // Removing the only item sets -1, which clears the selection.
            if (this.ItemList.Items.Count > selectedIndex)
            {
                this.ItemList.SelectedIndex = selectedIndex;
            }
            else
            {
                this.ItemList.SelectedIndex = selectedIndex - 1;
            }
            this.DeleteButton.Focus();
        }

        public void HandleClearClick2(object a, EventArgs b)
        {
            this.OnCountRequested(a, b);
        }

        public void HandleDrawItem(object a, EventArgs b)
        {
            this.OnRenameAlt(a, b);
        }

        public void HandleMeasureItem(object a, EventArgs b)
        {
            this.OnValidateRequested(a, b);
        }

        public void HandleKeyDown(object a, EventArgs b)
        {
            this.OnPasteClick(a, b);
        }

        public void HandleKeyUp2(object a, EventArgs b)
        {
            this.HandleUnlockClick(a, b);
        }

        public void HandleMouseDown(object a, EventArgs b)
        {
            this.HandleSearchClick2(a, b);
        }

        public void HandleMouseUp2(object a, EventArgs b)
        {
            this.OnGroupAltClick(a, b);
        }

        public void HandleDoubleClick2(object a, EventArgs b)
        {
            this.OnPreviewRefresh(a, b);
        }

        public void HandleValidated(object a, EventArgs b)
        {
            this.OnMoveDownClick2(a, b);
        }

        public void HandleEnterPressed(object a, EventArgs b)
        {
            this.OnHelpRequested(a, b);
        }

        /// <summary>
        /// Accepts the event and does nothing.
        /// </summary>
        public void HandleEmptyEvent(object a, EventArgs b)
        {
        }

        /// <summary>
        /// Moves the selected entry one place down by removing and reinserting it, and the
        /// reinserted value is the entry's ToString text. With [A, B, C] and A selected, removal
        /// gives [B, C], insertion at 1 gives [B, A, C], and index 1 is selected. The selection
        /// must not be the last entry, since inserting past the end of the shortened list throws.
        /// </summary>
        public void MoveItemDown3(object a, EventArgs b)
        {
            string item = this.ItemList.SelectedItem.ToString();
            int selectedIndex = this.ItemList.SelectedIndex;
            this.ItemList.Items.RemoveAt(selectedIndex);
            this.ItemList.Items.Insert(selectedIndex + 1, item);
            this.ItemList.SelectedIndex = selectedIndex + 1;
            this.MoveDownButton.Focus();
        }

        public void HandleMoveUpClick(object a, EventArgs b)
        {
            this.OnPrintClick(a, b);
        }

        public void HandleMoveDownClick(object a, EventArgs b)
        {
            this.OnFilterTagClick(a, b);
        }

        public void HandleHelpClick(object a, EventArgs b)
        {
            this.OnAbortClick(a, b);
        }

        public void HandleCancelClick(object a, EventArgs b)
        {
            this.OnMirrorClick(a, b);
        }

        public void HandleEditRelay(object a, EventArgs b)
        {
            this.OnEditRelayAlt(a, b);
        }

        public void HandleAcceptEvent(object a, EventArgs b)
        {
            this.HandleOpenListClick(a, b);
        }

        public void HandleEditClick(object a, EventArgs b)
        {
            this.OnDockClick(a, b);
        }

        public void HandleCloseEvent(object a, EventArgs b)
        {
            this.HandleRenameClick2(a, b);
        }

        public void EditSelectedItem5(object a, EventArgs b)
        {
            K4hwJ679EtGCTpl6BO.ItemEditDialog editDialog;
            editDialog = new K4hwJ679EtGCTpl6BO.ItemEditDialog();
            editDialog.Text = "Documents Info";
            // Splits the entry at ':' to fill the dialog: 'Key:5' gives key 'Key' and value '5'.
            // With no colon the value is empty, and text after a second colon is not shown.
            string str = this.ItemList.SelectedItem.ToString();
            char[] chArray = new char[] { ':' };
            string[] strArray = str.Split(chArray);
            editDialog.KeyTextBox.Text = strArray[0];
            editDialog.ValueTextBox.Text = strArray.Length > 1 ? strArray[1] : "";
            // Blocks until the dialog closes, shown through AutoCAD's modal dialog call.
            Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(editDialog);
            // Only a non-empty EditedValue replaces the entry. Removing and inserting at the same
            // index keeps its position and re-selects it.
            if (EditedValue != "")
            {
                int selectedIndex = this.ItemList.SelectedIndex;
                ItemList.Items.RemoveAt(selectedIndex);
                ItemList.Items.Insert(selectedIndex, EditedValue);
                ItemList.SelectedIndex = selectedIndex;
            }
            EditButton.Focus();
        }

        /// <summary>
        /// Derives button availability from the selected index. With nothing selected, Edit, Move
        /// Up, Move Down and Delete are all disabled. Index 0 disables Move Up, and the last index
        /// disables Move Down. The 'BASE DRAWING' entry can never be deleted.
        /// </summary>
        public void UpdateControlStates(object a, EventArgs b)
        {
            int selectedIndex = this.ItemList.SelectedIndex;
            if (selectedIndex == -1)
            {
                this.EditButton.Enabled = false;
            }
            else
            {
                this.EditButton.Enabled = true;
            }
            if ((selectedIndex == -1) || (selectedIndex == 0))
            {
                this.MoveUpButton.Enabled = false;
            }
            else
            {
                this.MoveUpButton.Enabled = true;
            }
            if ((selectedIndex == -1) || (selectedIndex == (this.ItemList.Items.Count - 1)))
            {
                this.MoveDownButton.Enabled = false;
            }
            else
            {
                this.MoveDownButton.Enabled = true;
            }
            if ((selectedIndex == -1) || (this.ItemList.SelectedItem.ToString() == "BASE DRAWING"))
            {
                this.DeleteButton.Enabled = false;
            }
            else
            {
                this.DeleteButton.Enabled = true;
            }
            // The hint shows the entry split at ':': 'Key:5' becomes 'Key: 5 items', while '01 -
            // FOOTING' becomes '01 - FOOTING:  items'. With no selection, the label keeps its
            // previous text.
            if (this.ItemList.SelectedIndex != -1)
            {
                string originalString = this.ItemList.SelectedItem.ToString();
                char[] separator = new char[] { ':' };
                string[] strArray = originalString.Split(separator);
                this.HintLabel.Text = strArray[0] + ": " + (strArray.Length > 1 ? strArray[1] : "") + " items";
            }
        }

        /// <summary>
        /// Reaches OnDockClick through HandleEditClick, two relays deep.
        /// </summary>
        public void HandleSelectionEdit(object a, EventArgs b)
        {
            this.HandleEditClick(a, b);
        }

        public void HandleSelectionRefresh(object a, EventArgs b)
        {
            this.OnFilterAltClick(a, b);
        }

        public void ConfirmSelection(object a, EventArgs b)
        {
            // The array length (Count - 1) + 1 equals Count. An empty list yields an empty array,
            // and the loop then runs zero times. Entries are stored as their ToString text in list
            // order, replacing any previous array.
            AppData.Tolerances.ItemNames = new string[(this.ItemList.Items.Count - 1) + 1];
            int num2 = this.ItemList.Items.Count - 1;
            for (int i = 0; i <= num2; i++)
            {
               AppData.Tolerances.ItemNames[i] = this.ItemList.Items[i].ToString();
            }
            this.Close();
        }

        public void HandleFormClosing(object a, EventArgs b)
        {
            this.HandleRedoShortcut(a, b);
        }

        public void LoadItems()
        {
            this.NudgeItemUp();
        }

        public void StartStepSeven()
        {
            this.RunStepSeven();
        }

        /// <summary>
        /// Creates every control, subscribes the form's Load event and each control's
        /// SelectedIndexChanged or Click event to a form handler, and seeds ItemList with seventeen
        /// entries, 'BASE DRAWING' first. Layout is suspended on the group box and form while
        /// positions and sizes are set, then resumed once. OkButton is the form's AcceptButton, so
        /// Enter triggers it. CancelButton carries DialogResult.Cancel and is the form's
        /// CancelButton, so Esc closes the dialog with that result.
        /// </summary>
        public void InitializeComponent()
        {
            this.ItemsGroupBox = new GroupBox();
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
            base.SuspendLayout();
            this.ItemsGroupBox.Controls.Add(this.ItemList);
            this.ItemsGroupBox.Controls.Add(this.HintLabel);
            this.ItemsGroupBox.Controls.Add(this.ResetButton);
            this.ItemsGroupBox.Controls.Add(this.DeleteButton);
            this.ItemsGroupBox.Controls.Add(this.MoveDownButton);
            this.ItemsGroupBox.Controls.Add(this.MoveUpButton);
            this.ItemsGroupBox.Controls.Add(this.EditButton);
            this.ItemsGroupBox.Controls.Add(this.AddButton);
            GroupBox box = this.ItemsGroupBox;
            Point point = new Point(12, 12);
            box.Location = point;
            box.Name = "ztAqVJEKLi";
            Size size = new Size(0x1a6, 280);
            box.Size = size;
            box.TabIndex = 0;
            box.TabStop = false;
            box.Text = "&Documents:";
            this.ItemList.FormattingEnabled = true;
            this.ItemList.ItemHeight = 12;
            ListBox.ObjectCollection items = this.ItemList.Items;
            Object[] itemArray = new Object[0x11];
            itemArray[0] = "BASE DRAWING";
            itemArray[1] = "01 - FOOTING";
            itemArray[2] = "02 - PEDESTAL";
            itemArray[3] = "03 - PILASTER";
            itemArray[4] = "04 - WINDOW";
            itemArray[5] = "05 - BASEMENT FDN PLAN";
            itemArray[6] = "06 - BASEMENT ROOF PLAN";
            itemArray[7] = "07 - BASEMENT 2ND";
            itemArray[8] = "08 - BASEMENT 1ST";
            itemArray[9] = "09 - GROUND FLOOR PLAN";
            itemArray[10] = "10 - MIDDLE FLOOR PLAN";
            itemArray[11] = "11 - TOP FLOOR PLAN";
            itemArray[12] = "12 - 3RD FLOOR PLAN";
            itemArray[13] = "13 - 2ND FLOOR PLAN";
            itemArray[14] = "14 - 1ST FLOOR PLAN";
            itemArray[15] = "15 - COLUMN";
            itemArray[0x10] = "16 - COLUMN LAYOUT";
            items.AddRange(itemArray);
            ListBox box2 = this.ItemList;
            point = new Point(8, 20);
            box2.Location = point;
            box2.Name = "EJsQ9qEDST";
            size = new Size(270, 0xd0);
            box2.Size = size;
            box2.TabIndex = 0;
            this.HintLabel.AutoSize = true;
            Label label = this.HintLabel;
            point = new Point(6, 0xf1);
            label.Location = point;
            label.Name = "emytmHNU2b";
            size = new Size(0x8f, 12);
            label.Size = size;
            label.TabIndex = 7;
            label.Text = "Tc9qmh1O8Z: 999 items";
            Button button = this.ResetButton;
            point = new Point(0x128, 200);
            button.Location = point;
            button.Name = "x8pKHExP2J";
            size = new Size(110, 0x1a);
            button.Size = size;
            button.TabIndex = 6;
            button.Text = "A&dd Document...";
            button.UseVisualStyleBackColor = true;
            Button button2 = this.DeleteButton;
            point = new Point(0x128, 0xa4);
            button2.Location = point;
            button2.Name = "GjMfH8YpNV";
            size = new Size(110, 0x1a);
            button2.Size = size;
            button2.TabIndex = 5;
            button2.Text = "&Remove Item";
            button2.UseVisualStyleBackColor = true;
            Button button3 = this.MoveDownButton;
            point = new Point(0x128, 0x80);
            button3.Location = point;
            button3.Name = "LJ7uhmkWGn";
            size = new Size(110, 0x1a);
            button3.Size = size;
            button3.TabIndex = 4;
            button3.Text = "Move &Down";
            button3.UseVisualStyleBackColor = true;
            Button button4 = this.MoveUpButton;
            point = new Point(0x128, 0x5c);
            button4.Location = point;
            button4.Name = "AfdgwmiLEH";
            size = new Size(110, 0x1a);
            button4.Size = size;
            button4.TabIndex = 3;
            button4.Text = "Move &Up";
            button4.UseVisualStyleBackColor = true;
            Button button5 = this.EditButton;
            point = new Point(0x128, 0x38);
            button5.Location = point;
            button5.Name = "Lq4wUCeCLs";
            size = new Size(110, 0x1a);
            button5.Size = size;
            button5.TabIndex = 2;
            button5.Text = "&Edit Document...";
            button5.UseVisualStyleBackColor = true;
            Button button6 = this.AddButton;
            point = new Point(0x128, 20);
            button6.Location = point;
            button6.Name = "mWbEUEwUdA";
            size = new Size(110, 0x1a);
            button6.Size = size;
            button6.TabIndex = 1;
            button6.Text = "&Insert Document...";
            button6.UseVisualStyleBackColor = true;
            Button button7 = this.ExtraButton;
            point = new Point(0x153, 0x12d);
            button7.Location = point;
            button7.Name = "UcVfKVXPpV";
            size = new Size(0x5f, 0x1a);
            button7.Size = size;
            button7.TabIndex = 3;
            button7.Text = "&Save";
            button7.UseVisualStyleBackColor = true;
            Button button8 = this.CancelButton;
            button8.DialogResult = DialogResult.Cancel;
            point = new Point(0xee, 0x12d);
            button8.Location = point;
            button8.Name = "gRvUfv1ke5";
            size = new Size(0x5f, 0x1a);
            button8.Size = size;
            button8.TabIndex = 2;
            button8.Text = "&Cancel";
            button8.UseVisualStyleBackColor = true;
            Button button9 = this.OkButton;
            point = new Point(0x89, 0x12d);
            button9.Location = point;
            button9.Name = "x68QASOVEQ";
            size = new Size(0x5f, 0x1a);
            button9.Size = size;
            button9.TabIndex = 1;
            button9.Text = "&Load...";
            button9.UseVisualStyleBackColor = true;
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.CancelButton;
            size = new Size(0x1be, 0x153);
            base.ClientSize = size;
            base.Controls.Add(this.OkButton);
            base.Controls.Add(this.CancelButton);
            base.Controls.Add(this.ExtraButton);
            base.Controls.Add(this.ItemsGroupBox);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            this.Name = "xjSmGXPM6q";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "3HmIdaAT9r";
            this.ItemsGroupBox.ResumeLayout(false);
            this.ItemsGroupBox.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
