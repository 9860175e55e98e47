/*
 * Edits an ordered list of colon-separated key:value strings held in ItemList, loading it from
 * AppData.Tolerances.Entries and writing it back only when a save handler runs. Add, edit, delete
 * and move steps change the ListBox items in place and then set the selection on the affected row.
 * Button enablement and the hint text are recomputed from the current selection. Add and edit open
 * ItemEditDialog modally through AutoCAD, then read the static EditedValue, where an empty string
 * means no change. Many handlers only forward sender and args to another handler, and several
 * near-identical bodies are gated by Resources2.FeatureFlags.IsFlagSet, some running when a flag
 * is set and others returning early.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using ListEditor;
using K4hwJ679EtGCTpl6BO;

namespace ListEditor
{
    [global::System.ComponentModel.LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
    public partial class ListEditorForm : global::System.Windows.Forms.Form
    {
        public Button ExtraButton;
        public Button OkButton;
        public GroupBox ItemsGroupBox;
        /// <summary>
        /// Each entry is stored as plain text and is split on ':' when read, so "A:5" yields key
        /// "A" in part 0 and value "5" in part 1; any text after a second colon is ignored by the
        /// readers here.
        /// </summary>
        public ListBox ItemList;
        public Container ComponentContainer;
        public Button DeleteButton;
        public Button AddButton;
        public Button MoveUpButton;
        public Button ResetButton;
        public Button EditButton;
        public Button MoveDownButton;
        /// <summary>
        /// The new modifier hides the inherited Form.CancelButton property, so code using a
        /// ListEditorForm reference gets this Button field, while code holding a plain Form
        /// reference still sees the base property.
        /// </summary>
        public new Button CancelButton;
        /// <summary>
        /// Rebuilt from the selected entry's key and value, joined by resource strings 30 and 50;
        /// it keeps its old text when the selection becomes empty, because the updaters skip it
        /// then.
        /// </summary>
        public Label HintLabel;
        /// <summary>
        /// Static, so one value is shared by every instance of the form; the add and edit handlers
        /// read it after the modal dialog returns and treat an empty string as nothing to apply.
        /// </summary>
        public static string EditedValue;

        /// <summary>
        /// Closes without copying ItemList back into AppData.Tolerances.Entries, so unsaved changes
        /// in the list are dropped.
        /// </summary>
        public void CancelAndClose(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Forwards sender and args unchanged; the whole behaviour lives in OnRotateClick.
        /// </summary>
        public void OnHelpRequested2(object sender, EventArgs e)
        {
            OnRotateClick(sender, e);
        }

        /// <summary>
        /// Forwards to HandleOpenShortcut with the same arguments; OnMoveUpRequested2 reaches that
        /// handler through this method.
        /// </summary>
        public void MoveUpClicked(object sender, EventArgs e)
        {
            HandleOpenShortcut(sender, e);
        }

        public void OnRefreshClicked(object sender, EventArgs e)
        {
            HandleApplyClick(sender, e);
        }

        /// <summary>
        /// Skipped entirely when flag 0 is set. Otherwise it preloads the dialog with the selected
        /// entry's two parts, so it needs a selected item whose text contains a colon.
        /// </summary>
        public void EditSelectedItem4(object sender, EventArgs e)
        {
            if (Resources2.FeatureFlags.IsFlagSet(0))
                return;
            ItemEditDialog dialog = new ItemEditDialog();
            dialog.Text = Resources2.FeatureFlags.GetString(8);
            string[] array = ItemList.SelectedItem.ToString().Split(':');
            dialog.KeyTextBox.Text = array[0];
            dialog.ValueTextBox.Text = array[1];
            // ShowModalDialog blocks until the dialog closes, which is why EditedValue can be
            // checked on the very next line.
            Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(dialog);
            if (EditedValue != "")
            {
                // Remove then insert at the same index swaps the text in place; for index 2 of
                // five items the replacement lands at 2 and the others keep their positions.
                int selectedIndex = ItemList.SelectedIndex;
                ItemList.Items.RemoveAt(selectedIndex);
                ItemList.Items.Insert(selectedIndex, EditedValue);
                // Removing the row drops the selection, so it is set again to keep the edited row
                // selected.
                ItemList.SelectedIndex = selectedIndex;
            }
            EditButton.Focus();
        }

        public void OnItemSelectionChanged(object sender, EventArgs e)
        {
            OnRevertRequested(sender, e);
        }

        /// <summary>
        /// Returns early when flag 4 is set. Otherwise it derives each button from the selection:
        /// with three items and index 2 selected, Edit, Move Up and Delete are enabled and Move
        /// Down is not. With nothing selected (index -1), all four are disabled.
        /// </summary>
        public void UpdateButtonStates3(object sender, EventArgs e)
        {
            if (Resources2.FeatureFlags.IsFlagSet(4))
                return;
            EditButton.Enabled = (ItemList.SelectedIndex != -1);
            MoveUpButton.Enabled = (ItemList.SelectedIndex != -1 && ItemList.SelectedIndex != 0);
            MoveDownButton.Enabled = (ItemList.SelectedIndex != -1 && ItemList.SelectedIndex != ItemList.Items.Count - 1);
            // An entry whose text equals resource string 20 can never be deleted through this
            // button; that same string is the first entry of the built-in list the loaders use.
            DeleteButton.Enabled = (ItemList.SelectedIndex != -1 && ItemList.SelectedItem.ToString() != Resources2.FeatureFlags.GetString(20));
            if (ItemList.SelectedIndex != -1)
            {
                string[] array = ItemList.SelectedItem.ToString().Split(':');
                // Hint is key + string 30 + value + string 50, for example "A" and "5" joined by
                // those two strings.
                HintLabel.Text = array[0] + Resources2.FeatureFlags.GetString(30) + array[1] + Resources2.FeatureFlags.GetString(50);
            }
        }

        /// <summary>
        /// Despite the name, this reloads the stored entries from AppData.Tolerances.Entries rather
        /// than the built-in list, then runs RefreshListDisplay. It selects the first row only when
        /// at least one entry exists, so an empty store leaves nothing selected.
        /// </summary>
        public void ResetItemsToDefaults(object sender, EventArgs e)
        {
            ItemList.Items.Clear();
            ItemList.Items.AddRange(AppData.Tolerances.Entries);
            RefreshListDisplay(sender, e);
            if (ItemList.Items.Count > 0)
                ItemList.SelectedIndex = 0;
        }

        /// <summary>
        /// Moves the selected entry one row up: for ["a","b","c"] with index 1, removing gives
        /// ["a","c"], inserting at 0 gives ["b","a","c"], and index 0 is selected. It needs a
        /// selection above row 0, which the button-state methods enforce by disabling Move Up on
        /// the first row.
        /// </summary>
        public void MoveItemUp(object sender, EventArgs e)
        {
            string item = ItemList.SelectedItem.ToString();
            int selectedIndex = ItemList.SelectedIndex;
            ItemList.Items.RemoveAt(selectedIndex);
            ItemList.Items.Insert(selectedIndex - 1, item);
            ItemList.SelectedIndex = selectedIndex - 1;
            // Returns focus to the button so repeated presses keep moving the same entry.
            MoveUpButton.Focus();
        }

        public void DeleteItemClicked(object sender, EventArgs e)
        {
            HandleShowClick(sender, e);
        }

        public void OnDiscardRequested(object sender, EventArgs e)
        {
            HandleDiscardClick(sender, e);
        }

        public void OnCopyItemClicked(object sender, EventArgs e)
        {
            OnRevertClick(sender, e);
        }

        public void OnPasteItemClicked(object sender, EventArgs e)
        {
            OnSearchClick(sender, e);
        }

        /// <summary>
        /// After removal the selection stays on the same index when a later item slid into it,
        /// otherwise it moves back one. Deleting index 2 of three leaves Count 2, so index 1 is
        /// selected; deleting the only item sets -1, which clears the selection.
        /// </summary>
        public void RemoveSelectedItem5(object sender, EventArgs e)
        {
            int selectedIndex = ItemList.SelectedIndex;
            ItemList.Items.RemoveAt(selectedIndex);
            if (ItemList.Items.Count > selectedIndex)
            {
                ItemList.SelectedIndex = selectedIndex;
            }
            else
            {
                ItemList.SelectedIndex = selectedIndex - 1;
            }
            DeleteButton.Focus();
        }

        public void OnClearAllClicked(object sender, EventArgs e)
        {
            HandleDeleteMenu(sender, e);
        }

        public void OnSortRequested(object sender, EventArgs e)
        {
            HandleSortClick(sender, e);
        }

        /// <summary>
        /// Same enablement and hint logic as UpdateButtonStates3, but the gate is inverted: it runs
        /// only when flag 8 is set.
        /// </summary>
        public void RefreshButtonStates2(object sender, EventArgs e)
        {
            if (Resources2.FeatureFlags.IsFlagSet(8))
            {
                EditButton.Enabled = (ItemList.SelectedIndex != -1);
                MoveUpButton.Enabled = (ItemList.SelectedIndex != -1 && ItemList.SelectedIndex != 0);
                MoveDownButton.Enabled = (ItemList.SelectedIndex != -1 && ItemList.SelectedIndex != ItemList.Items.Count - 1);
                DeleteButton.Enabled = (ItemList.SelectedIndex != -1 && ItemList.SelectedItem.ToString() != Resources2.FeatureFlags.GetString(20));
                if (ItemList.SelectedIndex != -1)
                {
                    string[] array = ItemList.SelectedItem.ToString().Split(':');
                    HintLabel.Text = array[0] + Resources2.FeatureFlags.GetString(30) + array[1] + Resources2.FeatureFlags.GetString(50);
                }
            }
        }

        public void OnImportClicked(object sender, EventArgs e)
        {
            OnDiscardClick(sender, e);
        }

        public void OnTooltipClicked(object sender, EventArgs e)
        {
            OnTooltipRequested(sender, e);
        }

        public void OnValidateClicked(object sender, EventArgs e)
        {
            OnCheckClicked(sender, e);
        }

        public void OnApplyClicked(object sender, EventArgs e)
        {
            HandleRefreshClick(sender, e);
        }

        /// <summary>
        /// Chain: OnValidateClicked, then OnCheckClicked, then OnPanRequested, with the arguments
        /// passed through at each step.
        /// </summary>
        public void OnValidateRepeatClicked(object sender, EventArgs e)
        {
            OnValidateClicked(sender, e);
        }

        /// <summary>
        /// Chain: OnDetailsClicked, then OnFilterClicked, then HandleStretchClick.
        /// </summary>
        public void OnShowDetailsClicked(object sender, EventArgs e)
        {
            OnDetailsClicked(sender, e);
        }

        /// <summary>
        /// Same removal and reselection rule as RemoveSelectedItem5, with focus returned to the
        /// Delete button.
        /// </summary>
        public void RemoveSelectedEntry2(object sender, EventArgs e)
        {
            int selectedIndex = ItemList.SelectedIndex;
            ItemList.Items.RemoveAt(selectedIndex);
            if (ItemList.Items.Count > selectedIndex)
            {
                ItemList.SelectedIndex = selectedIndex;
            }
            else
            {
                ItemList.SelectedIndex = selectedIndex - 1;
            }
            DeleteButton.Focus();
        }

        /// <summary>
        /// Third copy of the button-state logic, returning early when flag 12 is set.
        /// </summary>
        public void RefreshPreviewState(object sender, EventArgs e)
        {
            if (Resources2.FeatureFlags.IsFlagSet(12))
                return;
            EditButton.Enabled = (ItemList.SelectedIndex != -1);
            MoveUpButton.Enabled = (ItemList.SelectedIndex != -1 && ItemList.SelectedIndex != 0);
            MoveDownButton.Enabled = (ItemList.SelectedIndex != -1 && ItemList.SelectedIndex != ItemList.Items.Count - 1);
            DeleteButton.Enabled = (ItemList.SelectedIndex != -1 && ItemList.SelectedItem.ToString() != Resources2.FeatureFlags.GetString(20));
            if (ItemList.SelectedIndex != -1)
            {
                string[] array = ItemList.SelectedItem.ToString().Split(':');
                HintLabel.Text = array[0] + Resources2.FeatureFlags.GetString(30) + array[1] + Resources2.FeatureFlags.GetString(50);
            }
        }

        public void OnReloadClicked(object sender, EventArgs e)
        {
            OnEraseRequested(sender, e);
        }

        /// <summary>
        /// Returns when flag 16 is set. Otherwise it replaces every row with 17 fixed resource
        /// strings, the first being string 20, which the Delete check protects. It neither selects
        /// a row nor writes to AppData, so the new list persists only if a save handler runs
        /// afterwards.
        /// </summary>
        public void LoadDefaultItems3(object sender, EventArgs e)
        {
            if (Resources2.FeatureFlags.IsFlagSet(16))
                return;
            string[] array = new string[17]
            {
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
                Resources2.FeatureFlags.GetString(232)
            };
            // array, array2 and array3 all refer to the same array; no copy is made.
            string[] array2 = array;
            ItemList.Items.Clear();
            string[] array3 = array2;
            foreach (string value in array3)
            {
                ItemList.Items.Add(value);
            }
        }

        public void OnPrintClicked(object sender, EventArgs e)
        {
            OnEntryListLoadRelay(sender, e);
        }

        public void OnSearchClicked(object sender, EventArgs e)
        {
            HandleNextClick2(sender, e);
        }

        public void OnFilterClicked(object sender, EventArgs e)
        {
            HandleStretchClick(sender, e);
        }

        public void OnGroupClicked(object sender, EventArgs e)
        {
            HandleUngroupClick2(sender, e);
        }

        /// <summary>
        /// Chain: OnTooltipClicked, then OnTooltipRequested.
        /// </summary>
        public void OnUndoClicked(object sender, EventArgs e)
        {
            OnTooltipClicked(sender, e);
        }

        public void OnRedoClicked(object sender, EventArgs e)
        {
            HandleStatusClick(sender, e);
        }

        public void OnCollapseClicked(object sender, EventArgs e)
        {
            HandleCollapseClick(sender, e);
        }

        /// <summary>
        /// Identical to MoveItemUp, with the same requirement that the selection is not on row 0.
        /// </summary>
        public void MoveEntryUp(object sender, EventArgs e)
        {
            string item = ItemList.SelectedItem.ToString();
            int selectedIndex = ItemList.SelectedIndex;
            ItemList.Items.RemoveAt(selectedIndex);
            ItemList.Items.Insert(selectedIndex - 1, item);
            ItemList.SelectedIndex = selectedIndex - 1;
            MoveUpButton.Focus();
        }

        /// <summary>
        /// Empty body, so wiring an event to it has no effect.
        /// </summary>
        public void NoOpClickOne(object sender, EventArgs e)
        {
        }

        public void OnExpandClicked(object sender, EventArgs e)
        {
            HandleExpandAllClick(sender, e);
        }

        /// <summary>
        /// Chain: OnCopyAllClicked, then HandleRevertClick.
        /// </summary>
        public void OnLockClicked(object sender, EventArgs e)
        {
            OnCopyAllClicked(sender, e);
        }

        public void OnKeyUpRelay(object sender, EventArgs e)
        {
            HandleKeyUp(sender, e);
        }

        /// <summary>
        /// Chain: OnFilterClicked, then HandleStretchClick; OnShowDetailsClicked also ends here.
        /// </summary>
        public void OnDetailsClicked(object sender, EventArgs e)
        {
            OnFilterClicked(sender, e);
        }

        public void OnRenameClicked(object sender, EventArgs e)
        {
            OnFolderRequested(sender, e);
        }

        public void OnFilterRequested(object sender, EventArgs e)
        {
            HandleFilterClick2(sender, e);
        }

        public void OnTagClicked(object sender, EventArgs e)
        {
            HandleAlignClick(sender, e);
        }

        /// <summary>
        /// Allocates Count - 1 + 1 = Count slots and copies each row's text in list order, so an
        /// empty list stores a zero-length array. A new array is assigned rather than the old one
        /// being filled, and the form closes only after the copy finishes.
        /// </summary>
        public void SaveItemsAndClose2(object sender, EventArgs e)
        {
            AppData.Tolerances.Entries = new string[ItemList.Items.Count - 1 + 1];
            for (int i = 0; i <= ItemList.Items.Count - 1; i++)
            {
                AppData.Tolerances.Entries[i] = ItemList.Items[i].ToString();
            }
            Close();
        }

        public void OnSettingsClicked(object sender, EventArgs e)
        {
            OnNumberingRequested(sender, e);
        }

        public void OnLayoutClicked(object sender, EventArgs e)
        {
            HandleInvertClick(sender, e);
        }

        public void OnThemeClicked(object sender, EventArgs e)
        {
            HandleMoveBottomClick(sender, e);
        }

        public void OnLanguageClicked(object sender, EventArgs e)
        {
            OnHideClick(sender, e);
        }

        public void OnDetachClicked(object sender, EventArgs e)
        {
            OnDetachRequested(sender, e);
        }

        public void OnSyncClicked(object sender, EventArgs e)
        {
            OnMoveUpRequested(sender, e);
        }

        public void OnBackupClicked(object sender, EventArgs e)
        {
            OnFlipRequested(sender, e);
        }

        public void OnWrapClicked(object sender, EventArgs e)
        {
            OnWrapAltClick(sender, e);
        }

        public void OnHistoryClicked(object sender, EventArgs e)
        {
            OnInsertLineRequested(sender, e);
        }

        public void OnFavoriteClicked(object sender, EventArgs e)
        {
            OnClipboardPaste(sender, e);
        }

        public void OnShareClicked(object sender, EventArgs e)
        {
            OnExpandRequested(sender, e);
        }

        public void OnCommentClicked(object sender, EventArgs e)
        {
            HandleImportClick2(sender, e);
        }

        public void OnArchiveClicked(object sender, EventArgs e)
        {
            HandleScaleClick(sender, e);
        }

        public void OnCheckClicked(object sender, EventArgs e)
        {
            OnPanRequested(sender, e);
        }

        public void OnStatusClicked(object sender, EventArgs e)
        {
            OnPanClick(sender, e);
        }

        /// <summary>
        /// Opens the dialog without preloading any fields, and inserts a non-empty result directly
        /// after the selected row. With index 2 selected the new entry goes to 3. With nothing
        /// selected, SelectedIndex is -1, so the index becomes 0 and the entry goes to the top. No
        /// flag gate applies here.
        /// </summary>
        public void AddItemAfterSelection2(object sender, EventArgs e)
        {
            ItemEditDialog dialog = new ItemEditDialog();
            dialog.Text = Resources2.FeatureFlags.GetString(246);
            Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(dialog);
            if (EditedValue != "")
            {
                int index = ItemList.SelectedIndex + 1;
                ItemList.Items.Insert(index, EditedValue);
                ItemList.SelectedIndex = index;
            }
        }

        public void OnFilterReset(object sender, EventArgs e)
        {
            HandleAboutClick(sender, e);
        }

        public void OnSortReverseClicked(object sender, EventArgs e)
        {
            OnStartClick(sender, e);
        }

        public void OnMarkClicked(object sender, EventArgs e)
        {
            HandleWrapClick(sender, e);
        }

        public void OnReloadRequested(object sender, EventArgs e)
        {
            OnReloadClick(sender, e);
        }

        /// <summary>
        /// Same edit flow as EditSelectedItem4, but it runs only when flag 20 is set instead of
        /// returning on it.
        /// </summary>
        public void EditSelectedEntry2(object sender, EventArgs e)
        {
            if (Resources2.FeatureFlags.IsFlagSet(20))
            {
                ItemEditDialog dialog = new ItemEditDialog();
                dialog.Text = Resources2.FeatureFlags.GetString(8);
                string[] array = ItemList.SelectedItem.ToString().Split(':');
                dialog.KeyTextBox.Text = array[0];
                dialog.ValueTextBox.Text = array[1];
                Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(dialog);
                if (EditedValue != "")
                {
                    int selectedIndex = ItemList.SelectedIndex;
                    ItemList.Items.RemoveAt(selectedIndex);
                    ItemList.Items.Insert(selectedIndex, EditedValue);
                    ItemList.SelectedIndex = selectedIndex;
                }
                EditButton.Focus();
            }
        }

        /// <summary>
        /// Closes without saving, like CancelAndClose.
        /// </summary>
        public void DismissWindow(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Built-in list loader that runs only when flag 24 is set; it has the same 17 entries and
        /// no selection or persistence.
        /// </summary>
        public void LoadDefaultEntries(object sender, EventArgs e)
        {
            if (Resources2.FeatureFlags.IsFlagSet(24))
            {
                string[] array = new string[17]
                {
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
                    Resources2.FeatureFlags.GetString(232)
                };
                string[] array2 = array;
                ItemList.Items.Clear();
                string[] array3 = array2;
                foreach (string value in array3)
                {
                    ItemList.Items.Add(value);
                }
            }
        }

        /// <summary>
        /// Moves the selected entry one row down: for ["a","b","c"] with index 1, removing gives
        /// ["a","c"], inserting at 2 gives ["a","c","b"], and index 2 is selected. It needs a
        /// selection above the last row, which the button-state methods enforce.
        /// </summary>
        public void MoveItemDown4(object sender, EventArgs e)
        {
            string item = ItemList.SelectedItem.ToString();
            int selectedIndex = ItemList.SelectedIndex;
            ItemList.Items.RemoveAt(selectedIndex);
            ItemList.Items.Insert(selectedIndex + 1, item);
            ItemList.SelectedIndex = selectedIndex + 1;
            MoveDownButton.Focus();
        }

        /// <summary>
        /// Chain: MoveUpClicked, then HandleOpenShortcut.
        /// </summary>
        public void OnMoveUpRequested2(object sender, EventArgs e)
        {
            MoveUpClicked(sender, e);
        }

        public void OnMoveDownRequested(object sender, EventArgs e)
        {
            OnAboutRequested(sender, e);
        }

        public void OnMarkAllClicked(object sender, EventArgs e)
        {
            HandleResumeClick2(sender, e);
        }

        public void OnCloseAllClicked(object sender, EventArgs e)
        {
            OnResetItemsClick(sender, e);
        }

        public void OnCopyAllClicked(object sender, EventArgs e)
        {
            HandleRevertClick(sender, e);
        }

        public void OnPasteAllClicked(object sender, EventArgs e)
        {
            HandleSelectionRefresh(sender, e);
        }

        /// <summary>
        /// Chain: OnSearchClicked, then HandleNextClick2.
        /// </summary>
        public void OnRemoveAllClicked(object sender, EventArgs e)
        {
            OnSearchClicked(sender, e);
        }

        public void OnResizeClicked(object sender, EventArgs e)
        {
            OnPreviewAlt(sender, e);
        }

        public void OnSortReverseRequested(object sender, EventArgs e)
        {
            OnSortReverseClicked(sender, e);
        }

        public void OnPrintPreviewClicked(object sender, EventArgs e)
        {
            HandleBeforeClose(sender, e);
        }

        public void OnPageSetupClicked(object sender, EventArgs e)
        {
            HandleClearClick(sender, e);
        }

        public void NoOpClickTwo(object sender, EventArgs e)
        {
        }

        public void OnZoomClicked(object sender, EventArgs e)
        {
            HandleExpandClick(sender, e);
        }

        public void OnRotateClicked(object sender, EventArgs e)
        {
            HandleDragDrop(sender, e);
        }

        /// <summary>
        /// Same reload from AppData.Tolerances.Entries as ResetItemsToDefaults, including
        /// RefreshListDisplay and selecting the first row only when one exists.
        /// </summary>
        public void RestoreDefaultItems(object sender, EventArgs e)
        {
            ItemList.Items.Clear();
            ItemList.Items.AddRange(AppData.Tolerances.Entries);
            RefreshListDisplay(sender, e);
            if (ItemList.Items.Count > 0)
                ItemList.SelectedIndex = 0;
        }

        public void OnFlipClicked(object sender, EventArgs e)
        {
            HandleFormatClick(sender, e);
        }

        public void OnCropClicked(object sender, EventArgs e)
        {
            OnMergeClick(sender, e);
        }

        public void OnTrimClicked(object sender, EventArgs e)
        {
            HandleCloseMenu(sender, e);
        }

        public void OnAlignClicked(object sender, EventArgs e)
        {
            HandleRenameClick(sender, e);
        }

        public void OnDistributeClicked(object sender, EventArgs e)
        {
            HandleDismissClick(sender, e);
        }

        public void OnGroupItemsClicked(object sender, EventArgs e)
        {
            HandleReverseClick(sender, e);
        }

        public void OnVisibilityRequested(object sender, EventArgs e)
        {
            OnVisibilityClick(sender, e);
        }

        /// <summary>
        /// Closes without saving.
        /// </summary>
        public void DismissDialog2(object sender, EventArgs e)
        {
            Close();
        }

        public void OnLockItemClicked(object sender, EventArgs e)
        {
            HandleStopClick2(sender, e);
        }

        /// <summary>
        /// Same write-back as SaveItemsAndClose2: Count slots are filled in list order before Close
        /// runs.
        /// </summary>
        public void SaveEntriesAndClose(object sender, EventArgs e)
        {
            AppData.Tolerances.Entries = new string[ItemList.Items.Count - 1 + 1];
            for (int i = 0; i <= ItemList.Items.Count - 1; i++)
            {
                AppData.Tolerances.Entries[i] = ItemList.Items[i].ToString();
            }
            Close();
        }

        /// <summary>
        /// Built-in list loader that runs only when flag 28 is set.
        /// </summary>
        public void LoadDefaultItems(object sender, EventArgs e)
        {
            if (Resources2.FeatureFlags.IsFlagSet(28))
            {
                string[] array = new string[17]
                {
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
                    Resources2.FeatureFlags.GetString(232)
                };
                string[] array2 = array;
                ItemList.Items.Clear();
                string[] array3 = array2;
                foreach (string value in array3)
                {
                    ItemList.Items.Add(value);
                }
            }
        }

        /// <summary>
        /// Chain: OnSortReverseRequested, then OnSortReverseClicked, then OnStartClick.
        /// </summary>
        public void OnAddRequested(object sender, EventArgs e)
        {
            OnSortReverseRequested(sender, e);
        }

        /// <summary>
        /// Chain: OnFilterReset, then HandleAboutClick.
        /// </summary>
        public void OnInsertClicked(object sender, EventArgs e)
        {
            OnFilterReset(sender, e);
        }

        public void OnConvertClicked(object sender, EventArgs e)
        {
            HandleImportListClick(sender, e);
        }

        /// <summary>
        /// Another copy of the reload from stored entries, selecting row 0 when the list is not
        /// empty.
        /// </summary>
        public void ResetEntriesToDefaults(object sender, EventArgs e)
        {
            ItemList.Items.Clear();
            ItemList.Items.AddRange(AppData.Tolerances.Entries);
            RefreshListDisplay(sender, e);
            if (ItemList.Items.Count > 0)
                ItemList.SelectedIndex = 0;
        }

        public void OnCloseRequested(object sender, EventArgs e)
        {
            OnOpenClick(sender, e);
        }

        /// <summary>
        /// Closes without saving.
        /// </summary>
        public void DismissForm(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Forwards to OnLowerCaseRequested with the same arguments.
        /// </summary>
        public void OnLowerCaseClicked(object sender, EventArgs e)
        {
            OnLowerCaseRequested(sender, e);
        }
    }
}
