/*
 * Handles menu, toolbar, shortcut and form events for a list of colon-separated text rows held in
 * ItemList. Most handlers only pass sender and e on to another handler, sometimes through two or
 * three relays, so the behaviour sits in the final target. The handlers with bodies do the
 * following: load rows from AppData.Tolerances.Entries, write them back as a fresh string array
 * before closing, add, edit, delete and reorder rows, refresh button states and the hint label
 * from the selection, and refill the list with defaults. Edits open a modal ItemEditDialog through
 * AutoCAD and read the result from EditedValue; several of these actions depend on
 * Resources2.FeatureFlags answers for fixed keys.
 */
#region Imports 
using ItemDialogs;
using System;
using System.Collections.Generic;
using System.Web.Services;
using System.Windows.Forms;
using System.Management;
using System.Web.Services.Protocols;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Text;
using System.ServiceModel;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.EditorInput;
using Modelspace = Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
#endregion

namespace ListEditor

{
    public partial class ListEditorForm

        : Form

    {
        /// <summary>
        /// Closes the form. It does not write the list back, so rows changed since the last
        /// ConfirmItemsAndClose or SaveItemsAndClose stay only in ItemList.
        /// </summary>
        public void CloseForm(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Relay with the shared (object, EventArgs) signature, so it can be wired to any event.
        /// HandleCopyClick calls this handler too, so both end in OnZoomRequested.
        /// </summary>
        public void HandleExportListClick(object sender, EventArgs e)
        {
            OnZoomRequested(sender, e);
        }

        /// <summary>
        /// Middle link of a chain: HandleExportAllRelay calls HandleExportAll, which calls this
        /// handler, which calls HandleExportCore with the same sender and e.
        /// </summary>
        public void HandleExportClick2(object sender, EventArgs e)
        {
            HandleExportCore(sender, e);
        }

        /// <summary>
        /// Last relay before OnEditButtonPress. The chain runs HandleSettingsClick2, then
        /// HandleAddFromTemplate, then this handler.
        /// </summary>
        public void HandleReorderClick(object sender, EventArgs e)
        {
            OnEditButtonPress(sender, e);
        }

        /// <summary>
        /// Also reached from HandleMouseUp, so a mouse-up wired there runs OnMoveDownClick as well.
        /// </summary>
        public void HandleFocusEnter(object sender, EventArgs e)
        {
            OnMoveDownClick(sender, e);
        }

        public void HandleBeforeClose(object sender, EventArgs e)
        {
            OnWidthClick(sender, e);
        }

        public void HandleUndoClick(object sender, EventArgs e)
        {
            OnHideRequested(sender, e);
        }

        /// <summary>
        /// Reached directly or through HandleGoToClick. Despite its name, it passes the event on to
        /// OnSortRequested.
        /// </summary>
        public void HandleSelectionChanged(object sender, EventArgs e)
        {
            OnSortRequested(sender, e);
        }

        public void HandlePreviewClick(object sender, EventArgs e)
        {
            OnPinClick(sender, e);
        }

        /// <summary>
        /// First step of the import chain: HandleImportClick calls HandleBrowseClick, which calls
        /// HandleBrowseCore.
        /// </summary>
        public void HandleImportMenu(object sender, EventArgs e)
        {
            HandleImportClick(sender, e);
        }

        /// <summary>
        /// HandlePauseClick2 also reaches this handler, so both end in OnDoubleClickItem through
        /// HandleConfirmClick2.
        /// </summary>
        public void HandleTimerTick(object sender, EventArgs e)
        {
            HandleConfirmClick2(sender, e);
        }

        /// <summary>
        /// Copies every row of ItemList, as text, into a new array sized to the row count and
        /// stores it in AppData.Tolerances.Entries, then closes the form. The size expression Count
        /// - 1 + 1 equals Count, so 3 rows give new string[3], filled at indexes 0 to 2. An empty
        /// list stores a zero-length array and the loop body never runs. The whole array reference
        /// is replaced rather than updated in place.
        /// </summary>
        public void ConfirmItemsAndClose(object sender, System.EventArgs e)
        {
            AppData.Tolerances.Entries = new string[ItemList.Items.Count - 1 + 1];
            for (int i = 0; i <= ItemList.Items.Count - 1; i++)
            {
                AppData.Tolerances.Entries[i] = ItemList.Items[i].ToString();
            }
            Close();
        }

        /// <summary>
        /// Same write-back as ConfirmItemsAndClose: each row's ToString() goes into a new
        /// AppData.Tolerances.Entries array in list order, and then the form closes. Code that
        /// reads Entries afterwards sees exactly the rows that were in the list when the form
        /// closed.
        /// </summary>
        public void SaveItemsAndClose(object sender, System.EventArgs e)
        {
            AppData.Tolerances.Entries = new string[ItemList.Items.Count - 1 + 1];
            for (int i = 0; i <= ItemList.Items.Count - 1; i++)
            {
                AppData.Tolerances.Entries[i] = ItemList.Items[i].ToString();
            }
            Close();
        }

        public void HandleReplaceClick2(object sender, EventArgs e)
        {
            OnCropRequested(sender, e);
        }

        /// <summary>
        /// Relay to HandleRedoClick, which passes the event on to OnCropClicked.
        /// </summary>
        public void HandleRedoShortcut(object sender, EventArgs e)
        {
            HandleRedoClick(sender, e);
        }

        public void HandleDeselectClick(object sender, EventArgs e)
        {
            HandleDoubleClick2(sender, e);
        }


        public void HandleShownEvent(object sender, EventArgs e)
        {
            OnDeleteForwardClick(sender, e);
        }


        /// <summary>
        /// Two hops: HandleReplaceRelay calls HandleReplaceClick.
        /// </summary>
        public void HandleAddNewClick(object sender, EventArgs e)
        {
            HandleReplaceRelay(sender, e);
        }

        public void HandleAddClick(object sender, EventArgs e)
        {
            OnBackupClick(sender, e);
        }

        /// <summary>
        /// Deletes the selected row and keeps a selection near it. After RemoveAt, a Count larger
        /// than index means the next row has moved up into index, so that row is selected.
        /// Otherwise the deleted row was the last one and the row above it is selected. Example:
        /// with rows [A,B,C] and C (index 2) deleted, Count is 2, which is not greater than 2, so
        /// index 1 (B) is selected. Deleting the only row sets SelectedIndex to -1, which clears
        /// the ListBox selection.
        /// </summary>
        public void RemoveSelectedItem3(object sender, EventArgs e)
        {
            int index = ItemList.SelectedIndex;

            ItemList.Items.RemoveAt(index);

            if (ItemList.Items.Count > index)
            {
                ItemList.SelectedIndex = index;
            }
            else
            {
                ItemList.SelectedIndex = index - 1;
            }

            // Focus goes back to DeleteButton, so the key or click that deleted a row can repeat
            // on the new selection.
            DeleteButton.Focus();
        }


        public void HandleProgressUpdate(object sender, EventArgs e)
        {
            HandleEditAgainClick(sender, e);
        }

        /// <summary>
        /// Start of a three-step relay: HandleAddFromTemplate, then HandleReorderClick, then
        /// OnEditButtonPress.
        /// </summary>
        public void HandleSettingsClick2(object sender, EventArgs e)
        {
            HandleAddFromTemplate(sender, e);
        }

        public void HandleDoubleClick(object sender, EventArgs e)
        {
            OnHistoryRequested(sender, e);
        }

        public void HandleSubmitClick(object sender, EventArgs e)
        {
            HandleIndentClick(sender, e);
        }

        public void HandlePasteClick2(object sender, EventArgs e)
        {
            OnMaximizeRequested(sender, e);
        }

        public void HandleExportMenu(object sender, EventArgs e)
        {
            OnRenameRequested(sender, e);
        }

        public void HandleHistoryClick(object sender, EventArgs e)
        {
            OnUndoClicked(sender, e);
        }

        public void HandleLockClick(object sender, EventArgs e)
        {
            MoveEntryUpByButton(sender, e);
        }

        /// <summary>
        /// Shows a new ItemEditDialog modally through AutoCAD's Application.ShowModalDialog, which
        /// blocks until the dialog closes. The result is then read from this form's EditedValue,
        /// not from frm, and an empty string means nothing is added.
        /// </summary>
        public void AddItemWithDialog(object sender, EventArgs e)
        {
            ItemEditDialog frm = new ItemEditDialog();
            frm.Text = Resources2.FeatureFlags.GetString(246);
            Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(frm);

            if (EditedValue != "")
            {

                // Inserts the row just below the current selection and selects it. With row 2
                // selected, the row goes in at 3. With no selection, SelectedIndex is -1, so the
                // row goes in at 0, the top of the list.
                int index = ItemList.SelectedIndex + 1;
                ItemList.Items.Insert(index, EditedValue);
                ItemList.SelectedIndex = index;

            }
        }

        public void HandleCheckClick(object sender, EventArgs e)
        {
            HandleSettingsClick(sender, e);
        }

        /// <summary>
        /// Relay into HandleExportClick2 and then HandleExportCore. HandleExportAllRelay enters the
        /// same chain one step earlier.
        /// </summary>
        public void HandleExportAll(object sender, EventArgs e)
        {
            HandleExportClick2(sender, e);
        }

        public void HandleResetClick(object sender, EventArgs e)
        {
            OnStyleRequested(sender, e);
        }

        public void HandleSortClick(object sender, EventArgs e)
        {
            HandleSelectionEdit(sender, e);
        }

        public void HandleRenameClick2(object sender, EventArgs e)
        {
            OnFindClick(sender, e);
        }

        public void HandleDuplicateClick(object sender, EventArgs e)
        {
            OnAttachRequested(sender, e);
        }

        /// <summary>
        /// Sets button states and the hint label from the current selection. It leaves every
        /// control unchanged when Resources2.FeatureFlags.IsSet(84) returns true.
        /// </summary>
        public void UpdateButtonStates(object sender, EventArgs e)
        {
            if (Resources2.FeatureFlags.IsSet(84))
            {
                return;
            }
            // Edit is available whenever any row is selected.
            EditButton.Enabled = !(this.ItemList.SelectedIndex == -1);

            // Move Up needs a selection that is not the first row. Move Down needs one that is not
            // the last row. Example: with 4 rows and index 3 selected, Move Down is disabled and
            // Move Up is enabled.
            MoveUpButton.Enabled = ((this.ItemList.SelectedIndex != -1) && !(this.ItemList.SelectedIndex == 0));

            MoveDownButton.Enabled = ((this.ItemList.SelectedIndex != -1) && !(this.ItemList.SelectedIndex == this.ItemList.Items.Count - 1));

            // Delete is also disabled when the selected text equals GetString(20).
            // FillDefaultItems fills its first row from the same key.
            DeleteButton.Enabled = ((this.ItemList.SelectedIndex != -1) && (this.ItemList.SelectedItem.ToString() != Resources2.FeatureFlags.GetString(20)));

            // The hint is rebuilt only when a row is selected. With no selection, the label keeps
            // whatever text it had before.
            if (this.ItemList.SelectedIndex != -1)
            {
                string str = this.ItemList.SelectedItem.ToString();
                char[] separator = new char[] { ':' };
                // Rows are read as key:value text. p[0] is the text before the first colon, and
                // p[1] is the text between the first and second colons. "Width:0.5" gives "Width"
                // and "0.5".
                string[] p = str.Split(separator);

                // The hint joins the key, a resource string, the value and a second resource
                // string, in that order.
                this.HintLabel.Text = p[0] + Resources2.FeatureFlags.GetString(30) + p[1] + Resources2.FeatureFlags.GetString(50);
            }
        }

        public void HandleDetailsClick(object sender, System.EventArgs e)
        {
            OnUngroupClick(sender, e);
        }

        public void HandleClearClick(object sender, EventArgs e)
        {
            OnCollapseClicked(sender, e);
        }

        /// <summary>
        /// Moves the selected row up one place. The text is saved before RemoveAt because the row
        /// is gone after that call. The row is re-inserted as its ToString() text. Example: in
        /// [A,B,C], with C at index 2, removal gives [A,B], insertion at 1 gives [A,C,B], and index
        /// 1 is reselected. Focus returns to MoveUpButton so the move can be repeated.
        /// </summary>
        public void MoveItemUpFromToolbar(object sender, System.EventArgs e)
        {
            string selected = ItemList.SelectedItem.ToString();
            int index = ItemList.SelectedIndex;

            ItemList.Items.RemoveAt(ItemList.SelectedIndex);
            ItemList.Items.Insert(index - 1, selected);
            ItemList.SelectedIndex = index - 1;
            MoveUpButton.Focus();
        }

        public void HandlePrevClick(object sender, System.EventArgs e)
        {
            OnAcceptClick(sender, e);
        }

        public void HandleScroll(object sender, EventArgs e)
        {
            OnSeparatorRequested(sender, e);
        }

        public void HandleHelpRelay(object sender, EventArgs e)
        {
            HandleHelpClick(sender, e);
        }

        /// <summary>
        /// Replaces the list contents with AppData.Tolerances.Entries. It reverses
        /// ConfirmItemsAndClose, which writes those entries.
        /// </summary>
        public void RestoreItemsFromSettings(object sender, EventArgs e)
        {
            // Clearing first makes AddRange replace the rows rather than append them after rows
            // that are already shown.
            ItemList.Items.Clear();
            ItemList.Items.AddRange(AppData.Tolerances.Entries);
            RefreshListDisplay(sender, e);
            // When there are rows, the first row is selected after RefreshListDisplay has run, so
            // the buttons and hint start from a selection.
            if (ItemList.Items.Count > 0)
            {
                ItemList.SelectedIndex = 0;
            }
        }

        public void HandleUndoShortcut(object sender, System.EventArgs e)
        {

            HandleDeleteClick(sender, e);
        }

        public void HandleValidateClick2(object sender, System.EventArgs e)
        {
            OnPasteItemClicked(sender, e);
        }

        /// <summary>
        /// Same move-up sequence as MoveItemUpFromToolbar: save the text and index, remove the row,
        /// re-insert it one place higher, reselect it and focus MoveUpButton.
        /// </summary>
        public void MoveItemUpFromMenu(object sender, System.EventArgs e)
        {
            string selected = ItemList.SelectedItem.ToString();
            int index = ItemList.SelectedIndex;

            ItemList.Items.RemoveAt(ItemList.SelectedIndex);
            ItemList.Items.Insert(index - 1, selected);
            ItemList.SelectedIndex = index - 1;
            this.MoveUpButton.Focus();
        }

        /// <summary>
        /// Same delete-and-reselect rule as RemoveSelectedItem3: select the row that took the
        /// deleted row's place, or the row above when the last row was deleted.
        /// </summary>
        public void RemoveSelectedWithFocus(object sender, EventArgs e)
        {
            int index = ItemList.SelectedIndex;

            ItemList.Items.RemoveAt(index);

            if (ItemList.Items.Count > index)
            {
                ItemList.SelectedIndex = index;
            }
            else
            {
                ItemList.SelectedIndex = index - 1;
            }

            DeleteButton.Focus();
        }

        /// <summary>
        /// Relay to HandleFocusEnter, which calls OnMoveDownClick.
        /// </summary>
        public void HandleMouseUp(object sender, System.EventArgs e)
        {
            HandleFocusEnter(sender, e);
        }

        public void HandleCopyMenu(object sender, EventArgs e)
        {
            HandleRedoClick2(sender, e);
        }


        /// <summary>
        /// Moves the selected row down one place. Example: in [A,B,C], with A at index 0, removal
        /// gives [B,C], insertion at 1 gives [B,A,C], and index 1 is reselected. The text is kept
        /// before RemoveAt so it can be inserted again.
        /// </summary>
        public void MoveItemDown2(object sender, System.EventArgs e)
        {
            string selected = ItemList.SelectedItem.ToString();
            int index = ItemList.SelectedIndex;

            ItemList.Items.RemoveAt(ItemList.SelectedIndex);
            ItemList.Items.Insert(index + 1, selected);
            ItemList.SelectedIndex = index + 1;
            this.MoveDownButton.Focus();
        }


        public void HandleInfoClick(object sender, EventArgs e)
        {
            OnExportRequested(sender, e);
        }

        /// <summary>
        /// Edits the selected row in place, but only when Resources2.FeatureFlags.IsSet(96) returns
        /// true.
        /// </summary>
        public void EditItemWithDialogAlt(object sender, EventArgs e)
        {
            if (Resources2.FeatureFlags.IsSet(96))
            {
                ItemEditDialog frm = new ItemEditDialog();
                frm.Text = Resources2.FeatureFlags.GetString(8);

                string selected = ItemList.SelectedItem.ToString();
                // The dialog's key and value boxes are prefilled from the parts before the first
                // colon and between the first and second colons.
                string[] parts = selected.Split(':');

                frm.KeyTextBox.Text = parts[0];
                frm.ValueTextBox.Text = parts[1];

                Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(frm);

                // A non-empty EditedValue replaces the row. RemoveAt followed by Insert at the
                // same index keeps its position, and the row is then reselected.
                if (EditedValue != "")
                {

                    int index = ItemList.SelectedIndex;

                    ItemList.Items.RemoveAt(index);
                    ItemList.Items.Insert(index, EditedValue);
                    ItemList.SelectedIndex = index;

                }
                // EditButton gets focus back whether or not the row changed.
                EditButton.Focus();
            }
        }

        public void HandleApplyClick2(object sender, System.EventArgs e)
        {
            HandleAcceptEvent(sender, e);
        }

        /// <summary>
        /// Deletes the selected row with the same rule as the other delete handlers: the next row
        /// moves up into the freed index and is selected, or the previous row is selected when the
        /// last row was removed.
        /// </summary>
        public void RemoveSelectedFromMenu(object sender, EventArgs e)
        {
            int index = ItemList.SelectedIndex;

            ItemList.Items.RemoveAt(index);

            if (ItemList.Items.Count > index)
            {
                ItemList.SelectedIndex = index;
            }
            else
            {
                ItemList.SelectedIndex = index - 1;
            }

            DeleteButton.Focus();
        }

        /// <summary>
        /// Relay to HandleSaveClick2, which calls OnShowClick.
        /// </summary>
        public void HandleSaveShortcut(object sender, System.EventArgs e)
        {
            HandleSaveClick2(sender, e);
        }
        /// <summary>
        /// Same in-place edit as EditItemWithDialogAlt, but it is controlled by key 92. The dialog
        /// opens only when IsSet(92) returns true.
        /// </summary>
        public void EditItemWithDialog(object sender, EventArgs e)
        {
            if (Resources2.FeatureFlags.IsSet(92))
            {
                ItemEditDialog frm = new ItemEditDialog();
                frm.Text = Resources2.FeatureFlags.GetString(8);

                string selected = ItemList.SelectedItem.ToString();
                string[] parts = selected.Split(':');

                frm.KeyTextBox.Text = parts[0];
                frm.ValueTextBox.Text = parts[1];

                Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(frm);

                // An empty EditedValue after the dialog closes leaves the row as it was.
                if (EditedValue != "")
                {

                    int index = ItemList.SelectedIndex;

                    ItemList.Items.RemoveAt(index);
                    ItemList.Items.Insert(index, EditedValue);
                    ItemList.SelectedIndex = index;

                }
                EditButton.Focus();
            }
        }

        public void HandleLoadClick2(object sender, System.EventArgs e)
        {
            HandlePasteClick(sender, e);
        }

        public void HandleTagClick(object sender, EventArgs e)
        {
            OnConvertClicked(sender, e);
        }

        public void HandleMove(object sender, EventArgs e)
        {
            OnMoveDownRequested(sender, e);
        }

        public void HandleUntagClick(object sender, EventArgs e)
        {
            HandleTrimClick(sender, e);
        }

        public void HandleMenuOpen(object sender, System.EventArgs e)
        {
            HandleInsertClick(sender, e);
        }


        public void HandleErrorClick(object sender, EventArgs e)
        {
            HandleExpandClick2(sender, e);
        }


        public void HandleDragDrop(object sender, EventArgs e)
        {
            OnResizeClick(sender, e);
        }

        public void HandleResize(object sender, EventArgs e)
        {
            OnSortClick(sender, e);
        }

        public void HandleMoveToClick(object sender, EventArgs e)
        {
            HandleMoveUpClick(sender, e);
        }

        public void HandleAcceptClick(object sender, EventArgs e)
        {
            HandleMouseUp2(sender, e);
        }

        public void HandleSearchClick(object sender, EventArgs e)
        {
            OnDeleteRequested(sender, e);
        }

        public void HandleCloseMenu(object sender, EventArgs e)
        {
            OnPinRequested(sender, e);
        }

        public void HandleImportListClick(object sender, EventArgs e)
        {
            OnDeselectAlt(sender, e);
        }

        public void HandleStartupLoad(object sender, EventArgs e)
        {
            OnStopAltClick(sender, e);
        }


        public void HandleUncheckClick(object sender, EventArgs e)
        {
            OnDeleteAllAltClick(sender, e);
        }

        /// <summary>
        /// Reloads ItemList from AppData.Tolerances.Entries. It clears first, adds the stored rows,
        /// runs RefreshListDisplay, and then selects row 0 when at least one row exists.
        /// </summary>
        public void ReloadItemsFromSettings(object sender, EventArgs e)
        {
            ItemList.Items.Clear();
            ItemList.Items.AddRange(AppData.Tolerances.Entries);
            RefreshListDisplay(sender, e);
            if (ItemList.Items.Count > 0)
            {
                ItemList.SelectedIndex = 0;
            }
        }

        public void HandleResumeClick2(object sender, EventArgs e)
        {
            OnSyncClicked(sender, e);
        }

        public void HandleStopClick(object sender, EventArgs e)
        {
            OnUpperCaseRequested(sender, e);
        }

        public void HandleRedoMenu(object sender, System.EventArgs e)
        {
            OnImportClick(sender, e);
        }

        public void HandleDragEnter(object sender, EventArgs e)
        {
            OnFavoriteClicked(sender, e);
        }

        public void HandleStatusClick(object sender, EventArgs e)
        {
            OnRefreshClick(sender, e);
        }


        /// <summary>
        /// Same reload as ReloadItemsFromSettings. Any rows shown before the call are dropped, and
        /// a non-empty result ends with the first row selected.
        /// </summary>
        public void ResetItemsFromSettingsShortcut(object sender, EventArgs e)
        {

            ItemList.Items.Clear();
            ItemList.Items.AddRange(AppData.Tolerances.Entries);
            RefreshListDisplay(sender, e);
            if (ItemList.Items.Count > 0)
            {
                ItemList.SelectedIndex = 0;
            }
        }

        public void HandleMouseDown2(object sender, EventArgs e)
        {
            HandleShowEditorClick(sender, e);
        }

        public void HandleReplaceRelay(object sender, EventArgs e)
        {
            HandleReplaceClick(sender, e);
        }

        /// <summary>
        /// Middle relay: HandleImportMenu calls this handler, and this handler calls
        /// HandleBrowseClick, which calls HandleBrowseCore.
        /// </summary>
        public void HandleImportClick(object sender, EventArgs e)
        {
            HandleBrowseClick(sender, e);
        }

        /// <summary>
        /// Relay to HandleExportListClick, so this handler also ends in OnZoomRequested.
        /// </summary>
        public void HandleCopyClick(object sender, EventArgs e)
        {
            HandleExportListClick(sender, e);
        }

        public void HandleRedoClick(object sender, EventArgs e)
        {
            OnCropClicked(sender, e);
        }

        public void HandleFilterClick2(object sender, EventArgs e)
        {
            OnNewDocumentClick(sender, e);
        }

        /// <summary>
        /// Relay to HandleImportAll, which calls OnBatchClick.
        /// </summary>
        public void HandleExpandClick(object sender, EventArgs e)
        {
            HandleImportAll(sender, e);
        }

        public void HandleCollapseClick(object sender, EventArgs e)
        {
            OnSortAltClick(sender, e);
        }

        /// <summary>
        /// Relay to HandleDetailsClick, which calls OnUngroupClick.
        /// </summary>
        public void HandleSelectAllClick(object sender, EventArgs e)
        {
            HandleDetailsClick(sender, e);
        }

        /// <summary>
        /// Moves the selected row up one place by removing it and re-inserting its text at index -
        /// 1, then reselects the row and focuses MoveUpButton.
        /// </summary>
        public void MoveItemUp2(object sender, EventArgs e)
        {
            string selected = ItemList.SelectedItem.ToString();
            int index = ItemList.SelectedIndex;

            ItemList.Items.RemoveAt(index);
            ItemList.Items.Insert(index - 1, selected);
            ItemList.SelectedIndex = index - 1;
            MoveUpButton.Focus();
        }

        public void HandleRefreshClick2(object sender, EventArgs e)
        {
            HandlePrependClick(sender, e);
        }

        public void HandleHelpClick3(object sender, EventArgs e)
        {
            OnSettingsChangedRelay(sender, e);
        }

        /// <summary>
        /// Guard clause with the opposite sense to the other edit handlers: the dialog is skipped
        /// when IsSet(88) returns true.
        /// </summary>
        public void EditSelectedItem2(object sender, EventArgs e)
        {
            if (Resources2.FeatureFlags.IsSet(88))
            {
                return;
            }
            ItemEditDialog frm = new ItemEditDialog();
            frm.Text = Resources2.FeatureFlags.GetString(8);

            string selected = ItemList.SelectedItem.ToString();
            string[] parts = selected.Split(':');

            frm.KeyTextBox.Text = parts[0];
            frm.ValueTextBox.Text = parts[1];

            Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(frm);

            // A non-empty EditedValue replaces the selected row at the same index. Any other
            // result leaves the list unchanged.
            if (EditedValue != "")
            {
                int index = ItemList.SelectedIndex;

                ItemList.Items.RemoveAt(index);
                ItemList.Items.Insert(index, EditedValue);
                ItemList.SelectedIndex = index;
            }
            // Focus returns to EditButton after either outcome.
            EditButton.Focus();
        }

        public void HandleNextClick(object sender, EventArgs e)
        {
            OnUndoAlt(sender, e);
        }

        public void HandleUnlockClick(object sender, EventArgs e)
        {
            HandleRemoveAllClick(sender, e);
        }

        public void HandleSaveClick2(object sender, EventArgs e)
        {
            OnShowClick(sender, e);
        }

        public void HandleBrowseClick(object sender, EventArgs e)
        {
            HandleBrowseCore(sender, e);
        }

        public void HandleOpenClick(object sender, EventArgs e)
        {
            OnRestoreRequested(sender, e);
        }

        /// <summary>
        /// Relay to HandlePrevClick, which calls OnAcceptClick.
        /// </summary>
        public void HandleCloseRequest(object sender, EventArgs e)
        {
            HandlePrevClick(sender, e);
        }

        public void HandleTitleChange(object sender, EventArgs e)
        {
            OnSubmitClick(sender, e);
        }

        public void HandleKeyDown2(object sender, EventArgs e)
        {
            HandleClearSelectionClick(sender, e);
        }

        public void HandleKeyUp(object sender, EventArgs e)
        {
            OnUnlockClick(sender, e);
        }

        public void HandleRedoRelay(object sender, EventArgs e)
        {
            OnRedoShortcut(sender, e);
        }

        public void HandleSplitClick2(object sender, EventArgs e)
        {
            OnSelectAllRequested(sender, e);
        }

        public void HandleImportAll(object sender, EventArgs e)
        {
            OnBatchClick(sender, e);
        }

        public void HandleCancelClick2(object sender, EventArgs e)
        {
            HandleCancelCore(sender, e);
        }

        public void HandleRetryClick(object sender, EventArgs e)
        {
            OnRenameClick(sender, e);
        }

        public void HandleStartClick(object sender, EventArgs e)
        {
            OnOptionsClick(sender, e);
        }

        /// <summary>
        /// Two hops: HandleTimerTick, then HandleConfirmClick2, then OnDoubleClickItem.
        /// </summary>
        public void HandlePauseClick2(object sender, EventArgs e)
        {
            HandleTimerTick(sender, e);
        }

        public void HandleWarnClick(object sender, EventArgs e)
        {
            HandleKeyDown(sender, e);
        }

        public void HandleWheel(object sender, EventArgs e)
        {
            HandleWheelCore(sender, e);
        }

        /// <summary>
        /// Another copy of the settings reload: clear, AddRange from AppData.Tolerances.Entries,
        /// RefreshListDisplay, then select index 0 when the list is not empty.
        /// </summary>
        public void ResetItemsFromSettings(object sender, EventArgs e)
        {
            ItemList.Items.Clear();
            ItemList.Items.AddRange(AppData.Tolerances.Entries);
            RefreshListDisplay(sender, e);
            if (ItemList.Items.Count > 0)
            {
                ItemList.SelectedIndex = 0;
            }
        }

        public void HandleCopyShortcut(object sender, EventArgs e)
        {
            HandleCheckClick2(sender, e);
        }

        public void HandleOpenShortcut(object sender, EventArgs e)
        {
            HandleExpandAllClick(sender, e);
        }

        public void HandleFindClick(object sender, EventArgs e)
        {
            OnSizeClick(sender, e);
        }

        /// <summary>
        /// Relay to HandleSelectionChanged, which calls OnSortRequested.
        /// </summary>
        public void HandleGoToClick(object sender, EventArgs e)
        {
            HandleSelectionChanged(sender, e);
        }

        public void HandleBookmarkClick(object sender, EventArgs e)
        {
            HandleClearClick3(sender, e);
        }

        public void HandleRotateClick(object sender, EventArgs e)
        {
            OnRotateAlt(sender, e);
        }

        public void HandleAboutClick(object sender, EventArgs e)
        {
            OnInsertTextRequested(sender, e);
        }

        /// <summary>
        /// Outer end of the export chain: HandleExportAll, then HandleExportClick2, then
        /// HandleExportCore.
        /// </summary>
        public void HandleExportAllRelay(object sender, EventArgs e)
        {
            HandleExportAll(sender, e);
        }

        public void HandleClearSelection(object sender, EventArgs e)
        {
            HandleClearSelectionCore(sender, e);
        }

        public void HandleConfirmClick2(object sender, EventArgs e)
        {
            OnDoubleClickItem(sender, e);
        }

        public void HandleRejectClick(object sender, EventArgs e)
        {
            OnSortByRequested(sender, e);
        }

        public void HandleDismissClick(object sender, EventArgs e)
        {
            OnLockClick(sender, e);
        }

        public void HandleNotifyClick(object sender, EventArgs e)
        {
            HandleDefaultsClick(sender, e);
        }

        public void HandleSortAscending(object sender, EventArgs e)
        {
            HandleSaveClick(sender, e);
        }

        public void HandleSortDescending(object sender, EventArgs e)
        {
            OnRefreshRequested(sender, e);
        }

        public void HandleGroupClick2(object sender, EventArgs e)
        {
            OnDefaultsRequested(sender, e);
        }

        public void HandleUngroupClick2(object sender, EventArgs e)
        {
            OnFontRequested(sender, e);
        }

        /// <summary>
        /// Refills the list with defaults only when IsSet(100) returns true. Otherwise it does
        /// nothing.
        /// </summary>
        public void LoadDefaultItems2(object sender, EventArgs e)
        {
            if (Resources2.FeatureFlags.IsSet(100))
            {
                FillDefaultItems();
            }
        }

        /// <summary>
        /// Relay to HandleReorderClick, which calls OnEditButtonPress. HandleSettingsClick2 reaches
        /// this handler.
        /// </summary>
        public void HandleAddFromTemplate(object sender, EventArgs e)
        {
            HandleReorderClick(sender, e);
        }

        /// <summary>
        /// Relay to HandlePasteClick2, which calls OnMaximizeRequested.
        /// </summary>
        public void HandlePasteMenu(object sender, EventArgs e)
        {
            HandlePasteClick2(sender, e);
        }

        public void HandleCutClick(object sender, EventArgs e)
        {
            HandleOutdentClick(sender, e);
        }

        public void HandleDeleteMenu(object sender, EventArgs e)
        {
            InsertEntryAfterSelectionFromContext(sender, e);
        }

        public void HandleRenameMenu(object sender, EventArgs e)
        {
            OnMarkAllClicked(sender, e);
        }

        /// <summary>
        /// Same default refill as LoadDefaultItems2, but controlled by key 104.
        /// </summary>
        public void LoadDefaultItemsFromMenu(object sender, EventArgs e)
        {
            if (Resources2.FeatureFlags.IsSet(104))
            {
                FillDefaultItems();
            }
        }

        /// <summary>
        /// Replaces all rows with resource strings looked up for 17 fixed keys, in key order, so
        /// the list ends with 17 rows. The strings are looked up before the list is cleared. This
        /// method sets no selection and does not write to AppData.Tolerances.Entries. The defaults
        /// are stored only if ConfirmItemsAndClose or SaveItemsAndClose runs later.
        /// </summary>
        private void FillDefaultItems()
        {
            int[] keys = new int[] { 20, 64, 74, 84, 94, 104, 116, 128, 140, 152, 164, 176, 190, 200, 210, 220, 232 };
            string[] defaults = new string[keys.Length];
            for (int i = 0; i < keys.Length; i++)
            {
                defaults[i] = Resources2.FeatureFlags.GetString(keys[i]);
            }
            ItemList.Items.Clear();
            foreach (string item in defaults)
            {
                ItemList.Items.Add(item);
            }
        }

        /// <summary>
        /// Moves the selected row up one place. The text is captured before RemoveAt, re-inserted
        /// one index higher and reselected, and focus then returns to MoveUpButton.
        /// </summary>
        public void MoveItemUpFromShortcut(object sender, EventArgs e)
        {
            string selected = ItemList.SelectedItem.ToString();
            int index = ItemList.SelectedIndex;

            ItemList.Items.RemoveAt(index);
            ItemList.Items.Insert(index - 1, selected);
            ItemList.SelectedIndex = index - 1;
            MoveUpButton.Focus();
        }

        public void HandleUndoMenu(object sender, EventArgs e)
        {
            OnContinueClick(sender, e);
        }

        public void HandleSelectMenu(object sender, EventArgs e)
        {
            OnDeleteEntryClick(sender, e);
        }

        public void HandleFilterMenu(object sender, EventArgs e)
        {
            OnCloseRequested2(sender, e);
        }

        /// <summary>
        /// Empty body. Wiring an event to it makes that event do nothing here.
        /// </summary>
        public void NoOpHandler(object sender, EventArgs e)
        {
        }

        public void HandleCancelMenu(object sender, EventArgs e)
        {
            OnRemoveConfirm(sender, e);
        }

    }

}
