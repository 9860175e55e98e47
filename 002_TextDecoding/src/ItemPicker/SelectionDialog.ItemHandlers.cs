using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using Autodesk.AutoCAD.ApplicationServices;
using System.Resources;
using App.Licensing2;
using ItemPicker;
namespace ItemPicker
{
    public partial class SelectionDialog : System.Windows.Forms.Form
    {
        /// <summary>
        /// The bytes are decoded with the code page that Support.StringTable returns for slot 18.
        /// The same bytes can give different text under another code page, so keep the slot in step
        /// with the other helpers that use 18.
        /// </summary>
        public static string GetCodePageLabelA()
        {
            byte[] bytes = { 52, 58, 49 };
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        public static string GetCodePageLabelB()
        {
            byte[] bytes = { 56, 58, 49 };
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        /// <summary>
        /// UTF-7 is used here instead of the code page. A run of plain ASCII bytes decodes the same
        /// way in either, but bytes inside a '+' … '-' shift run do not.
        /// </summary>
        public static string GetUtf7LabelA()
        {
            byte[] bytes = { 49, 48, 58, 49 };
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        public static string GetUtf8LabelA()
        {
            byte[] bytes = { 49, 48, 48, 58, 49 };
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        public void HandleRefreshClick3(object sender, EventArgs e)
        {
            ExpandEntriesClick(sender, e);
        }

        public void HandleMoveUpClick(object sender, EventArgs e)
        {
            OnFlipClick(sender, e);
        }

        public void HandleEditClick(object sender, EventArgs e)
        {
            HandleShrinkClick(sender, e);
        }

        public void HandleDeleteClick(object sender, EventArgs e)
        {
            CollapseEntriesClick(sender, e);
        }

        public void HandleAddClick(object sender, EventArgs e)
        {
            HandleNextClick(sender, e);
        }

        public void ConfirmItemsAndClose(object sender, System.EventArgs e)
        {
            App.Registry.PlotSettings2.PlotFileList = new string[this.ItemList.Items.Count - 1 + 1];
            for (int index = 0; index <= this.ItemList.Items.Count - 1; index++)
            {
                App.Registry.PlotSettings2.PlotFileList[index] = ItemList.Items[index].ToString();
            }
            Close();
        }

        public void CancelAndClose(object sender, System.EventArgs e)
        {
            Close();
        }

        public void HandleRemoveClick(object sender, System.EventArgs e)
        {
            ZoomInClick(sender, e);
        }

        public void HandleSelectionChanged(object sender, System.EventArgs e)
        {
            HandleSearchClick2(sender, e);
        }

        public void HandleListSelectionChanged(object sender, System.EventArgs e)
        {
            HandleTrailingClick(sender, e);
        }

        public void HandleInsertClick3(object sender, System.EventArgs e)
        {
            OnFiftiethCommandClick(sender, e);
        }

        public void HandleItemDoubleClick2(object sender, System.EventArgs e)
        {
            OnFortiethCommandClick(sender, e);
        }

        public void HandleItemKeyDown(object sender, System.EventArgs e)
        {
            OnIndexChangedClick(sender, e);
        }

        public void HandleItemReorder(object sender, System.EventArgs e)
        {
            OnStepThreeClick(sender, e);
        }

        public void HandleMoveDownClick(object sender, System.EventArgs e)
        {
            OnThirtySixthCommandClick(sender, e);
        }

        public void HandleCopyClick3(object sender, EventArgs e)
        {
            HandleInsertRelay(sender, e);
        }

        public void HandleSortClick2(object sender, System.EventArgs e)
        {
            SelectNextEntryClick(sender, e);
        }

        public void HandleResetClick(object sender, System.EventArgs e)
        {
            OnReloadClick(sender, e);
        }

        public void HandleListSelectionChangedAlt(object sender, EventArgs e)
        {
            HandleListSelectionChanged(sender, e);
        }

        public void HandleMergeRelay(object sender, System.EventArgs e)
        {
            HandleMergeClick2(sender, e);
        }

        /// <summary>
        /// Enables each button for the current selection and fills the status label. Everything
        /// happens only when feature 188 is off; when it is on, the method changes nothing.
        /// </summary>
        public void UpdateButtonStates3(object sender, System.EventArgs e)
        {
            if(Support.StringTable.IsFeatureEnabled(188)) { }   else
            {
                this.EditButton.Enabled = !(this.ItemList.SelectedIndex == -1);
                // Up is disabled at index 0 and down at the last index. This is what keeps the
                // move methods from inserting outside the list.
                this.MoveUpButton.Enabled = this.ItemList.SelectedIndex != -1 && this.ItemList.SelectedIndex != 0;
                this.MoveDownButton.Enabled = this.ItemList.SelectedIndex != -1 && !(this.ItemList.SelectedIndex == this.ItemList.Items.Count - 1);
                // FifthButton is disabled when the selected entry equals the text from
                // GetDefaultItemKey, so that one entry cannot be acted on through it.
                this.FifthButton.Enabled = this.ItemList.SelectedIndex != -1 && this.ItemList.SelectedItem.ToString() != GetDefaultItemKey();
                if (this.ItemList.SelectedIndex != -1)
                {
                    string entry = this.ItemList.SelectedItem.ToString();
                    string[] parts;
                    // Entries must contain a ':' because parts[1] is read next. An entry with no
                    // colon throws IndexOutOfRangeException. With more than one colon, only the
                    // first two pieces reach the label.
                    parts = entry.Split(':');
                    // Label text is left part + prefix + right part + suffix. An entry "a:b" shows
                    // a and b in that order with the fixed texts around them.
                    this.StatusLabel.Text = parts[0] + GetDetailPrefix() + parts[1] + GetDetailSuffix();
                }
            }
        }

        public static string GetDefaultItemKey()
        {
            byte[] bytes = { 49, 58, 49 };
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// The text is built from two byte runs joined by Concat. The first run is set only when
        /// feature 192 is off, and the joined bytes are decoded with code page slot 18.
        /// </summary>
        public static string GetDetailPrefix()
        {
            byte[] bytes = default;
            if(Support.StringTable.IsFeatureEnabled(192)) { }   else
            {
                bytes = new byte[]{32, 205, 188, 214, 189, 181}
                ;
            }
            ;
            // Concat joins raw bytes before decoding, so a multi-byte character may span the two
            // runs. Decoding each run separately could give different text.
            bytes = bytes.Concat(new byte[]{165, 206, 187, 32, 61, 32}).ToArray()
            ;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        public static string GetDetailSuffix()
        {
            byte[] bytes = { 32, 205, 188, 208, 206, 181, 165, 206, 187 };
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        public void HandleDetailRefresh(object sender, EventArgs e)
        {
            HandleSubmitClick(sender, e);
        }

        public void HandleEditDetailsClick(object sender, EventArgs e)
        {
            OnTwentyFourthCommandClick(sender, e);
        }

        public void HandleNinetiethCommandRelay(object sender, EventArgs e)
        {
            OnNinetiethCommandClick(sender, e);
        }

        /// <summary>
        /// This has the same logic as UpdateButtonStates3, but it acts only when feature 196 is on.
        /// It compares against and shows the UTF-32 and UTF-7 helper texts.
        /// </summary>
        public void RefreshDetailText(object sender, System.EventArgs e)
        {
            if(Support.StringTable.IsFeatureEnabled(196))
            {
                this.EditButton.Enabled = !(this.ItemList.SelectedIndex == -1);
                this.MoveUpButton.Enabled = this.ItemList.SelectedIndex != -1 && this.ItemList.SelectedIndex != 0;
                this.MoveDownButton.Enabled = this.ItemList.SelectedIndex != -1 && !(this.ItemList.SelectedIndex == this.ItemList.Items.Count - 1);
                this.FifthButton.Enabled = this.ItemList.SelectedIndex != -1 && this.ItemList.SelectedItem.ToString() != GetUtf32ItemKey();
                if (this.ItemList.SelectedIndex != -1)
                {
                    string entry = this.ItemList.SelectedItem.ToString();
                    string[] parts;
                    parts = entry.Split(':');
                    this.StatusLabel.Text = parts[0] + GetUtf32DetailPrefix() + parts[1] + GetUtf7DetailSuffix();
                }
            }
        }

        /// <summary>
        /// UTF-32 here is little-endian with 4 bytes per character. The two runs together must stay
        /// a multiple of 4 bytes, or the tail decodes as a replacement character.
        /// </summary>
        public static string GetUtf32ItemKey()
        {
            byte[] bytes = default;
            if(Support.StringTable.IsFeatureEnabled(200)) { }   else
            {
                bytes = new byte[]{49, 0, 0, 0, 58, 0}
                ;
            }
            ;
            // The split point falls inside a character, since the first run ends two bytes into
            // one. Only the joined array is a valid UTF-32 sequence.
            bytes = bytes.Concat(new byte[]{0, 0, 49, 0, 0, 0}).ToArray()
            ;
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        public static string GetUtf32DetailPrefix()
        {
            byte[] bytes = default;
            if(Support.StringTable.IsFeatureEnabled(204)) { }   else
            {
                bytes = new byte[]{32, 0, 0, 0, 254, 86, 0, 0, 184, 126, 0, 0, 85, 83, 0, 0}
                ;
            }
            ;
            bytes = bytes.Concat(new byte[]{77, 79, 0, 0, 32, 0, 0, 0, 61, 0, 0, 0, 32, 0, 0, 0}).ToArray()
            ;
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// UTF-7 treats bytes between '+' and '-' as one shift run. The run spans both arrays, so
        /// the two must be joined before decoding and kept whole.
        /// </summary>
        public static string GetUtf7DetailSuffix()
        {
            byte[] bytes = default;
            if(Support.StringTable.IsFeatureEnabled(208)) { }   else
            {
                bytes = new byte[]{32, 43, 86, 118, 53, 102, 89}
                ;
            }
            ;
            bytes = bytes.Concat(new byte[]{108, 78, 86, 84, 48, 48, 45}).ToArray()
            ;
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        public void HandleExportClick(object sender, EventArgs e)
        {
            ShowHistoryClick(sender, e);
        }

        public void HandleImportClick2(object sender, System.EventArgs e)
        {
            HandleExitClick2(sender, e);
        }

        public void HandleOkClick2(object sender, System.EventArgs e)
        {
            Close();
        }

        public void HandleCancelClick(object sender, System.EventArgs e)
        {
            ShowFilterClick(sender, e);
        }

        public void HandleCloseClick(object sender, EventArgs e)
        {
            OpenSettingsClick(sender, e);
        }

        /// <summary>
        /// This is a third copy of the button and status logic, gated on feature 212. It uses its
        /// own key and label helpers.
        /// </summary>
        public void RefreshDetailTextAlt(object sender, System.EventArgs e)
        {
            if(Support.StringTable.IsFeatureEnabled(212))
            {
                this.EditButton.Enabled = !(this.ItemList.SelectedIndex == -1);
                this.MoveUpButton.Enabled = this.ItemList.SelectedIndex != -1 && this.ItemList.SelectedIndex != 0;
                this.MoveDownButton.Enabled = this.ItemList.SelectedIndex != -1 && !(this.ItemList.SelectedIndex == this.ItemList.Items.Count - 1);
                this.FifthButton.Enabled = this.ItemList.SelectedIndex != -1 && this.ItemList.SelectedItem.ToString() != GetItemKeyLabel();
                if (this.ItemList.SelectedIndex != -1)
                {
                    string entry = this.ItemList.SelectedItem.ToString();
                    string[] parts;
                    parts = entry.Split(':');
                    this.StatusLabel.Text = parts[0] + GetDetailMiddle() + parts[1] + GetDetailTail();
                }
            }
        }

        public static string GetItemKeyLabel()
        {
            byte[] bytes = { 49, 58, 49 };
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        public static string GetDetailMiddle()
        {
            byte[] bytes = default;
            if(Support.StringTable.IsFeatureEnabled(216)) { }   else
            {
                bytes = new byte[]{32, 43, 86, 118, 53, 43, 117, 70, 78, 86, 84}
                ;
            }
            ;
            bytes = bytes.Concat(new byte[]{48, 48, 45, 32, 43, 65, 68, 48, 45, 32}).ToArray()
            ;
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        public static string GetDetailTail()
        {
            byte[] bytes = { 32, 205, 188, 208, 206, 181, 165, 206, 187 };
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        public void HandleDetailEditClick(object sender, EventArgs e)
        {
            OnSecondCommandClick(sender, e);
        }

        public void HandleDetailResetClick(object sender, System.EventArgs e)
        {
            ShowHelpClick(sender, e);
        }

        public void HandleSelectionTextChanged(object sender, System.EventArgs e)
        {
            HandleRenameDialogClick(sender, e);
        }

        public void HandleReloadClick(object sender, System.EventArgs e)
        {
            HandleLayoutRefresh(sender, e);
        }

        public void HandleUndoClick2(object sender, EventArgs e)
        {
            CancelClick(sender, e);
        }

        /// <summary>
        /// Clearing before AddRange stops stored entries from being appended to what is already
        /// shown. The states are refreshed before the first entry is selected. ReloadAndSelect does
        /// the same steps.
        /// </summary>
        public void ReloadItemsFromStore(object sender, System.EventArgs e)
        {
            ItemList.Items.Clear();
            ItemList.Items.AddRange(App.Registry.PlotSettings2.PlotFileList);
            RefreshItemStates(sender, e);
            // The first entry is selected only when the stored list is non-empty, because selecting
            // index 0 of an empty ListBox throws ArgumentOutOfRangeException.
            if (ItemList.Items.Count > 0)
                ItemList.SelectedIndex = 0;
        }

        public void HandleSortAscendingClick(object sender, System.EventArgs e)
        {
            OnActivatedClick(sender, e);
        }

        public void HandleSortDescendingClick(object sender, System.EventArgs e)
        {
            HandleRenameClick(sender, e);
        }

        public void HandleFilterClick3(object sender, System.EventArgs e)
        {
            OnNinthCommandClick(sender, e);
        }

        public void HandleMoveTopClick(object sender, System.EventArgs e)
        {
            HandleKeyPress(sender, e);
        }

        public void HandleMoveBottomClick2(object sender, EventArgs e)
        {
            OnToolbarClick(sender, e);
        }

        public void HandleRenameClick2(object sender, System.EventArgs e)
        {
            HandleRenameCore(sender, e);
        }

        public void HandleOpenClick2(object sender, EventArgs e)
        {
            HandleSelectionChanged(sender, e);
        }

        public void HandleSaveClick(object sender, System.EventArgs e)
        {
            HandleValidateClick3(sender, e);
        }

        public void HandleRenameDialogClick(object sender, System.EventArgs e)
        {
            HandleRenameClick2(sender, e);
        }

        public void HandlePreviewClick(object sender, System.EventArgs e)
        {
            HandleEditItemClick(sender, e);
        }

        public void HandleApplyClick3(object sender, System.EventArgs e)
        {
            OnResetClick2(sender, e);
        }

        public void HandleHelpClick2(object sender, EventArgs e)
        {
            ShowSidebarClick(sender, e);
        }

        public void HandleRefreshAltClick(object sender, System.EventArgs e)
        {
            HandleRefreshClick3(sender, e);
        }

        public void HandleTestClick(object sender, EventArgs e)
        {
            HandleBottomClick(sender, e);
        }

        public void HandleLoadClick2(object sender, System.EventArgs e)
        {
            OnStepFourClick(sender, e);
        }

        public void HandleClearClick(object sender, System.EventArgs e)
        {
            HandleSaveClick2(sender, e);
        }

        public void HandleCopyAllClick(object sender, System.EventArgs e)
        {
            OnLabelEditClick(sender, e);
        }

        public void HandleResizeClick(object sender, EventArgs e)
        {
            OnFirstCommandClick(sender, e);
        }

        public void HandleEditItemClick(object sender, System.EventArgs e)
        {
            OnStepThirteenClick(sender, e);
        }

        /// <summary>
        /// Opens the input dialog pre-filled with the two colon-separated halves of the selected
        /// entry. Runs only when feature 220 is on and needs a selection, since SelectedItem is
        /// read directly.
        /// </summary>
        public void EditSelectedItem(object sender, System.EventArgs e)
        {
            if(Support.StringTable.IsFeatureEnabled(220))
            {
                App.Licensing2.InputDialog dialog = new App.Licensing2.InputDialog();
                dialog.Text = GetEditDialogTitle();
                string entry = ItemList.SelectedItem.ToString();
                string[] parts = entry.Split(':');
                dialog.FirstValueBox.Text = parts[0];
                dialog.PasswordBox.Text = parts[1];
                // ShowModalDialog blocks until the dialog closes, so EditedEntry is read only
                // after the user has finished.
                Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(dialog);
                // An empty EditedEntry means nothing is replaced, and the list keeps its old text.
                if (EditedEntry != "")
                {
                    int index = ItemList.SelectedIndex;
                    // Removing and then inserting at the same index swaps the text in place
                    // without moving the entry. Reselecting keeps the status label on it.
                    ItemList.Items.RemoveAt(index);
                    ItemList.Items.Insert(index, EditedEntry);
                    ItemList.SelectedIndex = index;
                }
                EditButton.Focus();
            }
        }

        /// <summary>
        /// Code page slot 0 is used here, not 18, so this title depends on a different table entry
        /// from the detail texts.
        /// </summary>
        public static string GetEditDialogTitle()
        {
            byte[] bytes = { 22, 127, 145, 143, 212, 107, 139, 79 };
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        public void HandleFormShown(object sender, System.EventArgs e)
        {
            ForwardClick18(sender, e);
        }

        public void HandleFormResize(object sender, System.EventArgs e)
        {
            HandleUngroupClick(sender, e);
        }

        public void MoveItemUp(object sender, System.EventArgs e)
        {
            string item = ItemList.SelectedItem.ToString();
            int index = ItemList.SelectedIndex;
            ItemList.Items.RemoveAt(index);
            ItemList.Items.Insert(index - 1, item);
            ItemList.SelectedIndex = index - 1;
            MoveUpButton.Focus();
        }

        public void HandleMenuOpening(object sender, EventArgs e)
        {
            HandleTrimClick(sender, e);
        }

        public void HandleContextCopy(object sender, System.EventArgs e)
        {
            HandleUploadClick(sender, e);
        }

        public void HandleContextPaste(object sender, EventArgs e)
        {
            HandleWindowClose(sender, e);
        }

        public void HandleContextCut(object sender, System.EventArgs e)
        {
            HandleTestClick(sender, e);
        }

        public void HandleContextDelete(object sender, System.EventArgs e)
        {
            DeleteSelectedItem(sender, e);
        }

        public void HandleLoadRelay(object sender, System.EventArgs e)
        {
            HandleLoadClick(sender, e);
        }

        public void HandleKeyPress(object sender, System.EventArgs e)
        {
            OnClosingClick(sender, e);
        }

        public void HandleMouseDown(object sender, EventArgs e)
        {
            OnStepSixClick(sender, e);
        }

        public void HandleMouseUp(object sender, System.EventArgs e)
        {
            HandleMoveBottomClick2(sender, e);
        }

        public void HandleMouseMove(object sender, EventArgs e)
        {
            HandleContextMenuAction(sender, e);
        }

        public void HandleDragEnterRelay(object sender, EventArgs e)
        {
            OnDragEnterClick(sender, e);
        }

        public void HandleDragEnter(object sender, System.EventArgs e)
        {
            HandleEnterClick(sender, e);
        }

        public void HandleDragDrop(object sender, System.EventArgs e)
        {
            HandleMarkClick(sender, e);
        }

        public void HandleValidated(object sender, EventArgs e)
        {
            HandleEditDetailsClick(sender, e);
        }

        public void HandleValidating(object sender, EventArgs e)
        {
            HandleMergeClick(sender, e);
        }

        public void HandleLayoutChanged(object sender, EventArgs e)
        {
            HandleReserveClick(sender, e);
        }

        public void HandleExportAltClick(object sender, EventArgs e)
        {
            HandleExportClick(sender, e);
        }

        public void HandleInsertAltClick(object sender, EventArgs e)
        {
            HandleAddRelay(sender, e);
        }

        /// <summary>
        /// Adds an entry right after the current selection. With no selection, SelectedIndex is -1,
        /// so the new entry goes in at 0, the top of the list.
        /// </summary>
        public void AddNewItem(object sender, System.EventArgs e)
        {
            App.Licensing2.InputDialog dialog = new App.Licensing2.InputDialog();
            dialog.Text = GetAddDialogTitle();
            Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(dialog);
            // Only a non-empty EditedEntry is inserted, so closing the dialog without a value adds
            // nothing.
            if (EditedEntry != "")
            {
                int index = ItemList.SelectedIndex + 1;
                ItemList.Items.Insert(index, EditedEntry);
                ItemList.SelectedIndex = index;
            }
        }

        /// <summary>
        /// Two 8-byte UTF-32 runs, each holding two 4-byte characters. Keep each run a multiple of
        /// 4 bytes.
        /// </summary>
        public static string GetAddDialogTitle()
        {
            byte[] bytes = default;
            if(Support.StringTable.IsFeatureEnabled(224)) { }   else
            {
                bytes = new byte[]{251, 109, 0, 0, 160, 82, 0, 0}
                ;
            }
            ;
            bytes = bytes.Concat(new byte[]{212, 107, 0, 0, 139, 79, 0, 0}).ToArray()
            ;
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        public void HandleAppearanceClick(object sender, System.EventArgs e)
        {
            HandleRemoveClick(sender, e);
        }

        public void HandleSettingsClick2(object sender, System.EventArgs e)
        {
            HandleInvertClick(sender, e);
        }

        public void HandleForwardRelay08(object sender, System.EventArgs e)
        {
            ForwardClick08(sender, e);
        }

        public void MoveItemUpMenu(object sender, System.EventArgs e)
        {
            string item = ItemList.SelectedItem.ToString();
            int index = ItemList.SelectedIndex;
            ItemList.Items.RemoveAt(index);
            ItemList.Items.Insert(index - 1, item);
            ItemList.SelectedIndex = index - 1;
            MoveUpButton.Focus();
        }

        public void HandleZoomClick(object sender, System.EventArgs e)
        {
            OnEightyEighthCommandClick(sender, e);
        }

        public void HandleLayoutRefresh(object sender, System.EventArgs e)
        {
            ForwardClick20(sender, e);
        }

        public void HandleStatusClick(object sender, System.EventArgs e)
        {
            OnRowChangedClick(sender, e);
        }

        public void HandleToolbarClick(object sender, System.EventArgs e)
        {
            HandleCopyClick2(sender, e);
        }

        public void HandleFooterClick(object sender, EventArgs e)
        {
            OnPrintClick(sender, e);
        }

        public void HandleContextMenuAction(object sender, System.EventArgs e)
        {
            ForwardClick22(sender, e);
        }

        public void HandleEmptyClick(object sender, System.EventArgs e)
        {
        }

        public void HandlePrintClick(object sender, System.EventArgs e)
        {
            HandleNumberClick(sender, e);
        }

        /// <summary>
        /// Same as EditSelectedItem except for the gate: this one runs when feature 228 is off, and
        /// its title comes from the UTF-8 helper.
        /// </summary>
        public void EditSelectedItemAlt(object sender, System.EventArgs e)
        {
            if(Support.StringTable.IsFeatureEnabled(228)) { }   else
            {
                App.Licensing2.InputDialog dialog = new App.Licensing2.InputDialog();
                dialog.Text = GetEditDialogTitleAlt2();
                string entry = ItemList.SelectedItem.ToString();
                string[] parts = entry.Split(':');
                dialog.FirstValueBox.Text = parts[0];
                dialog.PasswordBox.Text = parts[1];
                Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(dialog);
                if (EditedEntry != "")
                {
                    int index = ItemList.SelectedIndex;
                    ItemList.Items.RemoveAt(index);
                    ItemList.Items.Insert(index, EditedEntry);
                    ItemList.SelectedIndex = index;
                }
                EditButton.Focus();
            }
        }

        /// <summary>
        /// UTF-8 characters can take several bytes, so the two runs must be joined before decoding
        /// to keep any character that spans them intact.
        /// </summary>
        public static string GetEditDialogTitleAlt2()
        {
            byte[] bytes = default;
            if(Support.StringTable.IsFeatureEnabled(232)) { }   else
            {
                bytes = new byte[]{231, 188, 150, 232, 190, 145}
                ;
            }
            ;
            bytes = bytes.Concat(new byte[]{230, 175, 148, 228, 190, 139}).ToArray()
            ;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        public void HandleCommandClick(object sender, System.EventArgs e)
        {
            OnStepEighteenClick(sender, e);
        }

        public void HandleInsertRelay(object sender, System.EventArgs e)
        {
            HandleInsertAltClick(sender, e);
        }

        public void HandleSixtyNinthCommandRelay(object sender, System.EventArgs e)
        {
            OnSixtyNinthCommandClick(sender, e);
        }

        public void HandleSaveSettings(object sender, System.EventArgs e)
        {
            OnStepSixteenClick(sender, e);
        }

        public void HandleAddRelay(object sender, System.EventArgs e)
        {
            OnZoomClick(sender, e);
        }

        public void HandleDragEnterRelay2(object sender, System.EventArgs e)
        {
            HandleDragEnter(sender, e);
        }

        public void HandleNoopClick(object sender, System.EventArgs e)
        {
        }

        public void HandleExitClick2(object sender, System.EventArgs e)
        {
            ShowEntryCountClick(sender, e);
        }

        public void HandleHelpRelay(object sender, System.EventArgs e)
        {
            OnEightiethCommandClick(sender, e);
        }

        public void HandleWindowClose(object sender, EventArgs e)
        {
            ForwardClick14(sender, e);
        }

        public void HandleDisposed(object sender, EventArgs e)
        {
            ForwardClick09(sender, e);
        }

        public void HandleRestore(object sender, EventArgs e)
        {
            HandleCheckClick2(sender, e);
        }

        /// <summary>
        /// Same save as SaveItemsAndClose. The stored array always matches the list order at the
        /// moment of closing.
        /// </summary>
        public void ApplyItemsAndClose(object sender, System.EventArgs e)
        {
            App.Registry.PlotSettings2.PlotFileList = new string[this.ItemList.Items.Count - 1 + 1];
            for (int index = 0; index <= this.ItemList.Items.Count - 1; index++)
            {
                App.Registry.PlotSettings2.PlotFileList[index] = ItemList.Items[index].ToString();
            }
            Close();
        }

        public void HandleSearchClick(object sender, EventArgs e)
        {
            HandleLockClick2(sender, e);
        }

        public void HandleFilterChanged(object sender, System.EventArgs e)
        {
            HandleHideClick2(sender, e);
        }

        public void HandleSortChanged(object sender, EventArgs e)
        {
            RefreshControlStates(sender, e);
        }

        public void HandleGroupClick(object sender, System.EventArgs e)
        {
            OnFortyFourthCommandClick(sender, e);
        }

        public void ReloadAndSelect(object sender, System.EventArgs e)
        {
            ItemList.Items.Clear();
            ItemList.Items.AddRange(App.Registry.PlotSettings2.PlotFileList);
            RefreshItemStates(sender, e);
            if (ItemList.Items.Count > 0)
                ItemList.SelectedIndex = 0;
        }

        public void HandleTagClick2(object sender, System.EventArgs e)
        {
            HandleDeleteFromMenu(sender, e);
        }

        public void HandleBookmarkClick(object sender, System.EventArgs e)
        {
            OnRemoveAllClick(sender, e);
        }

        public void HandleHistoryClick(object sender, System.EventArgs e)
        {
            HandleHistoryCore(sender, e);
        }

        public void HandleLinkClick(object sender, System.EventArgs e)
        {
            HandleApplyClick(sender, e);
        }

        public void HandleNavigateClick(object sender, System.EventArgs e)
        {
            HandleMoveRightClick(sender, e);
        }

        public void HandleFilterRelay(object sender, System.EventArgs e)
        {
            HandleFilterChanged(sender, e);
        }

        public void HandleCommitClick(object sender, System.EventArgs e)
        {
            HandleEditItemClick2(sender, e);
        }

        public void HandleStepFifteenRelay(object sender, EventArgs e)
        {
            OnStepFifteenClick(sender, e);
        }

        public void HandleValidateClick(object sender, System.EventArgs e)
        {
            ResizeColumnsClick(sender, e);
        }

        public void HandleCheckClick(object sender, System.EventArgs e)
        {
            OnFortyEighthCommandClick(sender, e);
        }

        public void HandleAcceptClick(object sender, EventArgs e)
        {
            OnTenthCommandClick(sender, e);
        }

        public void HandleDismissClick2(object sender, System.EventArgs e)
        {
            OnFortyFirstCommandClick(sender, e);
        }

        public void HandleFinishClick(object sender, EventArgs e)
        {
            HandleInvertClick2(sender, e);
        }
    }
}
