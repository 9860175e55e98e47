/*
 * Maintains a list box of colon-separated key and value strings: entries are edited through a
 * modal ItemEditDialog, inserted, removed, moved up or down, and copied to and from
 * AppData.Tolerances.Entries. Several entry points are gated by Resources2.FeatureFlags.Check with
 * different numbers and stop early on one of its results. All of them share ItemList's items and
 * selection, and the field EditedValue, which is read after each modal dialog returns. Most
 * members only pass (sender, args) on to another handler, sometimes through two or three hops
 * within this file. The handler that finally runs is the one the body calls, and its name often
 * has nothing in common with the wrapper's name.
 */
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Windows;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;

namespace ListEditor
{
	public partial class ListEditorForm : Form
	{
		/// <summary>
		/// Edits the selected entry in place when Check(52) is false. It splits the entry at ':' to
		/// fill the dialog's key and value boxes, shows the dialog modally, and then writes
		/// EditedValue back into the same slot.
		/// </summary>
		public void EditSelectedItem(object a, EventArgs b)
		{
			if (!Resources2.FeatureFlags.Check(52))
			{
				ItemEditDialog itemEditDialog = new ItemEditDialog();
				itemEditDialog.Text = Resources2.FeatureFlags.GetString(8);
				string s = ItemList.SelectedItem.ToString();
				// Split keeps every piece, so for "A:B:C" the key box gets "A" and the value box
				// gets "B". The "C" is not shown in the dialog.
				string[] array = s.Split(new char[] { ':' });
				itemEditDialog.KeyTextBox.Text = array[0];
				itemEditDialog.ValueTextBox.Text = array[1];
				Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(itemEditDialog);
				// The list changes only when EditedValue is non-empty after the dialog closes. An
				// empty string leaves the entry unchanged.
				if (EditedValue != "")
				{
					int selectedIndex = ItemList.SelectedIndex;
					// Removing and then inserting at the same index keeps the entry's position.
					// Setting SelectedIndex again afterwards puts the selection back on the
					// replaced entry.
					ItemList.Items.RemoveAt(selectedIndex);
					ItemList.Items.Insert(selectedIndex, EditedValue);
					ItemList.SelectedIndex = selectedIndex;
				}
				// Focus goes back to EditButton whether or not the entry changed.
				EditButton.Focus();
			}
		}
		public void OnEditItemClick(object a, EventArgs b)
		{
			// The forwarding wrappers from here down run nothing of their own. The sender and args
			// they receive are passed along unchanged.
			OnFilterRequestedAlt(a, b);
		}
		public void OnAddItemClick(object a, EventArgs b)
		{
			HandleCloseRequest(a, b);
		}
		public void OnRemoveItemClick(object a, EventArgs b)
		{
			OnBackupClicked(a, b);
		}
		public void OnMoveUpClick(object a, EventArgs b)
		{
			HandleRenameMenu(a, b);
			return;
		}
		public void OnMoveDownClick2(object a, EventArgs b)
		{
			OnRotateRequested(a, b);
			return;
		}
		public void OnResetItemsClick(object a, EventArgs b)
		{
			HandleForwardClick(a, b);
			return;
		}
		public void OnClearItemsClick(object a, EventArgs b)
		{
			HandleReplaceClick2(a, b);
			return;
		}
		public void OnRefreshClick(object a, EventArgs b)
		{
			OnAboutClick(a, b);
			return;
		}
		public void OnSaveSettingsClick(object a, EventArgs b)
		{
			HandleMoveUpClick2(a, b);
			return;
		}
		/// <summary>
		/// Removes the selected entry and keeps a selection next to the removed slot when the list
		/// still has entries.
		/// </summary>
		public void RemoveSelectedItem2(object a, EventArgs b)
		{
			int selectedIndex = ItemList.SelectedIndex;
			ItemList.Items.RemoveAt(selectedIndex);
			// The selection stays at the same index, which now holds the entry that followed. If
			// the removed entry was the last one, the selection moves back one. Example: with 4
			// entries and index 3 selected, Count becomes 3, 3 > 3 is false, and index 2 is
			// selected. Removing the only entry sets the index to -1, which leaves nothing
			// selected.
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
		public void OnDeleteKeyPressed(object a, EventArgs b)
		{
			OnRemoveAllClicked(a, b);
			return;
		}
		/// <summary>
		/// Copies every list entry, in order, into AppData.Tolerances.Entries and then closes the
		/// form. OnOkClick does the same.
		/// </summary>
		public void SaveAndClose(object a, EventArgs b)
		{
			// Count - 1 + 1 equals Count, so with 3 entries the array has 3 slots and the loop
			// writes indexes 0 through 2. An empty list gives a zero-length array and the loop
			// does not run.
			AppData.Tolerances.Entries = new string[ItemList.Items.Count - 1 + 1];
			int num = 0;
			while (num <= ItemList.Items.Count - 1)
			{
				AppData.Tolerances.Entries[num] = ItemList.Items[num].ToString();
				num++;
			}
			// Close runs only after Entries has been replaced. Anything that reads Entries after
			// closing sees the list as it was at that moment.
			Close();
		}
		public void OnExportClick(object a, EventArgs b)
		{
			OnResetRequested(a, b);
		}
		public void OnImportClick(object a, EventArgs b)
		{
			HandleResumeClick(a, b);
		}
		public void OnCopyClick(object a, EventArgs b)
		{
			OnCloneRequested(a, b);
			return;
		}
		public void OnPasteClick(object a, EventArgs b)
		{
			OnMarkRequested(a, b);
			return;
		}
		public void OnUndoClick(object a, EventArgs b)
		{
			HandlePasteMenu(a, b);
			return;
		}
		public void OnRedoClick(object a, EventArgs b)
		{
			HandleMoveDownClick2(a, b);
			return;
		}
		public void OnSortClick(object a, EventArgs b)
		{
			HandleSortForward(a, b);
			return;
		}
		public void OnFilterClick(object a, EventArgs b)
		{
			OnTagClick(a, b);
			return;
		}
		public void OnReloadClick(object a, EventArgs b)
		{
			RemoveSelectedItem5(a, b);
			return;
		}
		public void OnTestClick(object a, EventArgs b)
		{
			OnMoveAltClick(a, b);
			return;
		}
		public void OnPreviewClick(object a, EventArgs b)
		{
			HandleDuplicateClick(a, b);
			return;
		}
		/// <summary>
		/// Replaces the whole list with a fixed set of entries when Check(56) is false. When it is
		/// true, the method returns first and the list stays as it was.
		/// </summary>
		public void LoadDefaultItems(object a, EventArgs b)
		{
			if (Resources2.FeatureFlags.Check(56))
			{
				return;
			}
			// There are 17 entries, taken from FeatureFlags.GetString in this order. The first
			// one, GetString(20), is the same string that the button-state methods compare against
			// to disable DeleteButton.
			string[] array = new string[]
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
			// Clearing first makes this a full replacement rather than an append, so calling it
			// twice still leaves 17 entries.
			ItemList.Items.Clear();
			string[] array2 = array;
			for (int i = 0; i < array2.Length; i++)
			{
				string item = array2[i];
				ItemList.Items.Add(item);
			}
		}
		public void OnAltClick(object a, EventArgs b)
		{
			LoadDefaultItemsFromMenu(a, b);
			return;
		}
		public void OnSelectAllClick(object a, EventArgs b)
		{
			DeleteItemClicked(a, b);
			return;
		}
		public void OnHelpClick(object a, EventArgs b)
		{
			OnDistributeClicked(a, b);
			return;
		}
		public void OnAboutClick(object a, EventArgs b)
		{
			OnRefreshAltClick(a, b);
			return;
		}
		public void OnOptionsClick(object a, EventArgs b)
		{
			HandleCheckClick(a, b);
			return;
		}
		/// <summary>
		/// OnSortClick reaches HandleSortCore through this method.
		/// </summary>
		public void HandleSortForward(object a, EventArgs b)
		{
			HandleSortCore(a, b);
			return;
		}
		/// <summary>
		/// Inserts a new entry directly after the selected one, using the dialog with empty boxes
		/// and GetString(246) as its title.
		/// </summary>
		public void AddItemAfterSelection(object a, EventArgs b)
		{
			ItemEditDialog itemEditDialog = new ItemEditDialog();
			itemEditDialog.Text = Resources2.FeatureFlags.GetString(246);
			Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(itemEditDialog);
			if (EditedValue != "")
			{
				// The insert position is SelectedIndex + 1. With no selection (-1) the entry goes
				// in at index 0. With 3 entries and index 2 selected, it goes in at 3, which
				// appends it. The new entry then becomes the selection.
				int num = ItemList.SelectedIndex + 1;
				ItemList.Items.Insert(num, EditedValue);
				ItemList.SelectedIndex = num;
			}
		}
		public void OnLayoutClick(object a, EventArgs b)
		{
			OnListKeyDown(a, b);
			return;
		}
		/// <summary>
		/// Accepts the event and does nothing, so binding it leaves the list and buttons as they
		/// are.
		/// </summary>
		public void OnNoOpClick(object a, EventArgs b)
		{
			return;
		}
		/// <summary>
		/// Rebuilds the list from AppData.Tolerances.Entries, the reverse of SaveAndClose and
		/// OnOkClick.
		/// </summary>
		public void ReloadItemsFromSettings2(object a, EventArgs b)
		{
			// Clearing before AddRange keeps earlier entries from being repeated. Without it, each
			// reload would add another copy of Entries.
			ItemList.Items.Clear();
			ItemList.Items.AddRange(AppData.Tolerances.Entries);
			RefreshListDisplay(a, b);
			// The first entry is selected when there is one. An empty list is left with no selection.
			if (ItemList.Items.Count > 0)
			{
				ItemList.SelectedIndex = 0;
			}
		}
		public void OnRestoreClick(object a, EventArgs b)
		{
			HandleErrorClick(a, b);
			return;
		}
		public void OnBackupClick(object a, EventArgs b)
		{
			OnSaveRequested(a, b);
			return;
		}
		public void OnValidateClick(object a, EventArgs b)
		{
			HandleDistributeClick(a, b);
			return;
		}
		public void OnCommitClick(object a, EventArgs b)
		{
			OnRedoAlt(a, b);
			return;
		}
		public void OnCancelClick(object a, EventArgs b)
		{
			HandleCancelRequest(a, b);
			return;
		}
		/// <summary>
		/// Sets the buttons and the hint from the current selection, returning early when Check(60)
		/// is true. RefreshButtonStates (68), SyncButtonStates (72) and RefreshButtonStatesAlt (76)
		/// run the same body but are gated by their own flags.
		/// </summary>
		public void UpdateButtonStates2(object a, EventArgs b)
		{
			if (Resources2.FeatureFlags.Check(60))
			{
				return;
			}
			// Example with 4 entries: at index 0, Edit and MoveDown are enabled and MoveUp is not.
			// At index 3, MoveUp is enabled and MoveDown is not. At -1, all four buttons are
			// disabled.
			EditButton.Enabled = (ItemList.SelectedIndex != -1);
			MoveUpButton.Enabled = (ItemList.SelectedIndex != -1 && ItemList.SelectedIndex != 0);
			MoveDownButton.Enabled = ((ItemList.SelectedIndex != -1) && ItemList.SelectedIndex != ItemList.Items.Count - 1);
			// DeleteButton also stays disabled while the selected text equals GetString(20), the
			// first entry LoadDefaultItems adds. The entries MoveUp and MoveDown can reach are
			// limited only by position.
			DeleteButton.Enabled = ((ItemList.SelectedIndex != -1) && !(ItemList.SelectedItem.ToString() == Resources2.FeatureFlags.GetString(20)));
			// With no selection the hint label is not touched and keeps its previous text.
			if (ItemList.SelectedIndex != -1)
			{
				string text = ItemList.SelectedItem.ToString();
				string[] array = text.Split(new char[] { ':' });
				// The hint is made of the key part, GetString(30), the value part and
				// GetString(50), in that order. For "A:B" it reads "A", then the first string,
				// then "B", then the second.
				HintLabel.Text = array[0] + Resources2.FeatureFlags.GetString(30) + array[1] + Resources2.FeatureFlags.GetString(50);
			}
		}
		public void OnSelectionChanged(object a, EventArgs b)
		{
			OnSplitRequested(a, b);
			return;
		}
		public void OnDoubleClickItem(object a, EventArgs b)
		{
			HandleDoubleClick(a, b);
			return;
		}
		/// <summary>
		/// Reaches OnSplitRequested through OnSelectionChanged.
		/// </summary>
		public void OnItemActivated(object a, EventArgs b)
		{
			OnSelectionChanged(a, b);
			return;
		}
		/// <summary>
		/// Same edit flow as EditSelectedItem, but it runs only when Check(64) returns true.
		/// EditSelectedItem and EditItemAlt run when their checks return false.
		/// </summary>
		public void EditItemOnDoubleClick(object a, EventArgs b)
		{
			if (Resources2.FeatureFlags.Check(64))
			{
				ItemEditDialog itemEditDialog = new ItemEditDialog();
				itemEditDialog.Text = Resources2.FeatureFlags.GetString(8);
				string s = ItemList.SelectedItem.ToString();
				string[] array = s.Split(new char[] { ':' });
				itemEditDialog.KeyTextBox.Text = array[0];
				itemEditDialog.ValueTextBox.Text = array[1];
				Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(itemEditDialog);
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
		public void OnCheckClick(object a, EventArgs b)
		{
			OnGroupClicked(a, b);
			return;
		}
		public void OnSettingsClick(object a, EventArgs b)
		{
			OnNotesClick(a, b);
			return;
		}
		public void OnFontClick(object a, EventArgs b)
		{
			HandleExportMenu(a, b);
			return;
		}
		public void OnColorClick(object a, EventArgs b)
		{
			HandleLockClick(a, b);
			return;
		}
		public void OnPrintClick(object a, EventArgs b)
		{
			HandleTitleChange(a, b);
			return;
		}
		public void OnExportAllClick(object a, EventArgs b)
		{
			OnAddEntryClick(a, b);
			return;
		}
		/// <summary>
		/// Passes through OnRedoClick to HandleMoveDownClick2.
		/// </summary>
		public void OnRedoShortcut(object a, EventArgs b)
		{
			OnRedoClick(a, b);
			return;
		}
		public void OnTrimClick(object a, EventArgs b)
		{
			HandleGroupClick2(a, b);
			return;
		}
		public void OnSplitClick(object a, EventArgs b)
		{
			HandleSplitClick(a, b);
			return;
		}
		public void OnMergeClick(object a, EventArgs b)
		{
			OnZoomClicked(a, b);
			return;
		}
		public void OnFindClick(object a, EventArgs b)
		{
			OnLanguageClicked(a, b);
			return;
		}
		public void OnReplaceClick(object a, EventArgs b)
		{
			HandlePreviewClick(a, b);
			return;
		}
		public void OnHistoryAltClick(object a, EventArgs b)
		{
			OnHistoryClicked(a, b);
			return;
		}
		public void OnUngroupClick(object a, EventArgs b)
		{
			OnGroupToggleClick(a, b);
			return;
		}
		/// <summary>
		/// Runs the button-state body only when Check(68) is false. The nested if has the same
		/// effect as UpdateButtonStates2's early return.
		/// </summary>
		public void RefreshButtonStates(object a, EventArgs b)
		{
			if (!Resources2.FeatureFlags.Check(68))
			{
				EditButton.Enabled = (ItemList.SelectedIndex != -1);
				MoveUpButton.Enabled = (ItemList.SelectedIndex != -1 && ItemList.SelectedIndex != 0);
				MoveDownButton.Enabled = ((ItemList.SelectedIndex != -1) && ItemList.SelectedIndex != ItemList.Items.Count - 1);
				DeleteButton.Enabled = ((ItemList.SelectedIndex != -1) && !(ItemList.SelectedItem.ToString() == Resources2.FeatureFlags.GetString(20)));
				if (ItemList.SelectedIndex != -1)
				{
					string text = ItemList.SelectedItem.ToString();
					string[] array = text.Split(new char[] { ':' });
					HintLabel.Text = array[0] + Resources2.FeatureFlags.GetString(30) + array[1] + Resources2.FeatureFlags.GetString(50);
				}
			}
		}
		public void OnPlaceholderClick(object a, EventArgs b)
		{
			return;
		}
		public void OnDuplicateClick(object a, EventArgs b)
		{
			HandlePauseClick(a, b);
			return;
		}
		public void OnMirrorClick(object a, EventArgs b)
		{
			OnInsertClicked(a, b);
			return;
		}
		/// <summary>
		/// Same button-state body, gated by Check(72).
		/// </summary>
		public void SyncButtonStates(object a, EventArgs b)
		{
			if (!Resources2.FeatureFlags.Check(72))
			{
				EditButton.Enabled = (ItemList.SelectedIndex != -1);
				MoveUpButton.Enabled = (ItemList.SelectedIndex != -1 && ItemList.SelectedIndex != 0);
				MoveDownButton.Enabled = ((ItemList.SelectedIndex != -1) && ItemList.SelectedIndex != ItemList.Items.Count - 1);
				DeleteButton.Enabled = ((ItemList.SelectedIndex != -1) && !(ItemList.SelectedItem.ToString() == Resources2.FeatureFlags.GetString(20)));
				if (ItemList.SelectedIndex != -1)
				{
					string text = ItemList.SelectedItem.ToString();
					string[] array = text.Split(new char[] { ':' });
					HintLabel.Text = array[0] + Resources2.FeatureFlags.GetString(30) + array[1] + Resources2.FeatureFlags.GetString(50);
				}
			}
		}
		public void OnCloseClick(object a, EventArgs b)
		{
			OnSaveClick(a, b);
			return;
		}
		public void OnRenameClick(object a, EventArgs b)
		{
			OnRotateClicked(a, b);
			return;
		}
		public void OnLockClick(object a, EventArgs b)
		{
			HandleSortAscending(a, b);
			return;
		}
		/// <summary>
		/// Moves the selected entry one place up. The button-state methods in this file disable
		/// MoveUpButton at index 0 and when nothing is selected.
		/// </summary>
		public void MoveItemUp3(object a, EventArgs b)
		{
			// The text is read before RemoveAt, because after the removal the selection no longer
			// refers to this entry.
			string text = ItemList.SelectedItem.ToString();
			int selectedIndex = ItemList.SelectedIndex;
			ItemList.Items.RemoveAt(selectedIndex);
			// Example: index 2 is removed and its text is inserted at 1, so it swaps places with
			// the entry that was at 1. The selection follows it to 1.
			ItemList.Items.Insert(selectedIndex - 1, text);
			ItemList.SelectedIndex = selectedIndex - 1;
			MoveUpButton.Focus();
		}
		public void OnUnlockClick(object a, EventArgs b)
		{
			HandleLastItemClick(a, b);
			return;
		}
		/// <summary>
		/// Passes through OnCancelClick to HandleCancelRequest.
		/// </summary>
		public void OnStartClick(object a, EventArgs b)
		{
			OnCancelClick(a, b);
			return;
		}
		public void OnStopClick(object a, EventArgs b)
		{
			OnMarkClicked(a, b);
			return;
		}
		public void OnTagClick(object a, EventArgs b)
		{
			HandleTagClick(a, b);
			return;
		}
		public void OnUntagClick(object a, EventArgs b)
		{
			HandleCancelClick2(a, b);
			return;
		}
		/// <summary>
		/// Writes the list into AppData.Tolerances.Entries and closes, the same steps as
		/// SaveAndClose. OnExitClick and OnCloseAltClick close without writing Entries.
		/// </summary>
		public void OnOkClick(object a, EventArgs b)
		{
			AppData.Tolerances.Entries = new string[ItemList.Items.Count - 1 + 1];
			int num = 0;
			while (num <= ItemList.Items.Count - 1)
			{
				AppData.Tolerances.Entries[num] = ItemList.Items[num].ToString();
				num++;
			}
			Close();
		}
		public void OnApplyClick(object a, EventArgs b)
		{
			HandleAcceptClick(a, b);
			return;
		}
		public void OnResizeClick(object a, EventArgs b)
		{
			OnValidateRepeatClicked(a, b);
			return;
		}
		public void OnZoomClick(object a, EventArgs b)
		{
			OnCommentClicked(a, b);
			return;
		}
		public void OnPanClick(object a, EventArgs b)
		{
			OnPreviewAltClick(a, b);
			return;
		}
		public void OnRotateClick(object a, EventArgs b)
		{
			HandleClearSelection(a, b);
			return;
		}
		public void OnGroupToggleClick(object a, EventArgs b)
		{
			HandleSortClick(a, b);
			return;
		}
		public void OnVisibilityClick(object a, EventArgs b)
		{
			OnSelectAlt(a, b);
			return;
		}
		/// <summary>
		/// Passes through OnTrimClick to HandleGroupClick2.
		/// </summary>
		public void OnHideClick(object a, EventArgs b)
		{
			OnTrimClick(a, b);
			return;
		}
		public void OnShowClick(object a, EventArgs b)
		{
			OnAppendRequested(a, b);
			return;
		}
		public void OnPinClick(object a, EventArgs b)
		{
			OnSelectionChangedAlt(a, b);
			return;
		}
		public void OnUnpinClick(object a, EventArgs b)
		{
			OnInvertRequested(a, b);
			return;
		}
		public void OnDockClick(object a, EventArgs b)
		{
			HandleSortDescClick(a, b);
			return;
		}
		/// <summary>
		/// Passes through OnDeleteKeyPressed to OnRemoveAllClicked.
		/// </summary>
		public void OnDeleteForwardClick(object a, EventArgs b)
		{
			OnDeleteKeyPressed(a, b);
			return;
		}
		public void OnDeselectClick(object a, EventArgs b)
		{
			HandleMenuOpen(a, b);
			return;
		}
		public void OnBlendClick(object a, EventArgs b)
		{
			HandleBlendClick(a, b);
			return;
		}
		public void OnSearchClick(object a, EventArgs b)
		{
			OnMirrorRequested(a, b);
			return;
		}
		public void OnFilterAltClick(object a, EventArgs b)
		{
			HandleEditClick2(a, b);
			return;
		}
		public void OnSortAltClick(object a, EventArgs b)
		{
			OnFormClosing(a, b);
			return;
		}
		public void OnGroupAltClick(object a, EventArgs b)
		{
			HandleResize(a, b);
			return;
		}
		public void OnNotesClick(object a, EventArgs b)
		{
			HandleKeyUp2(a, b);
			return;
		}
		public void OnCommitAltClick(object a, EventArgs b)
		{
			OnCommitClick(a, b);
			return;
		}
		public void OnWrapClick(object a, EventArgs b)
		{
			HandleNudgeUpClick(a, b);
			return;
		}
		public void OnAlignClick(object a, EventArgs b)
		{
			OnTemplateRequested(a, b);
			return;
		}
		public void OnDistributeClick(object a, EventArgs b)
		{
			HandleDuplicateClick2(a, b);
			return;
		}
		/// <summary>
		/// Same button-state body, gated by Check(76).
		/// </summary>
		public void RefreshButtonStatesAlt(object a, EventArgs b)
		{
			if (!Resources2.FeatureFlags.Check(76))
			{
				EditButton.Enabled = (ItemList.SelectedIndex != -1);
				MoveUpButton.Enabled = (ItemList.SelectedIndex != -1 && ItemList.SelectedIndex != 0);
				MoveDownButton.Enabled = ((ItemList.SelectedIndex != -1) && ItemList.SelectedIndex != ItemList.Items.Count - 1);
				DeleteButton.Enabled = ((ItemList.SelectedIndex != -1) && !(ItemList.SelectedItem.ToString() == Resources2.FeatureFlags.GetString(20)));
				if (ItemList.SelectedIndex != -1)
				{
					string text = ItemList.SelectedItem.ToString();
					string[] array = text.Split(new char[] { ':' });
					HintLabel.Text = array[0] + Resources2.FeatureFlags.GetString(30) + array[1] + Resources2.FeatureFlags.GetString(50);
				}
			}
		}
		public void OnHelpAltClick(object a, EventArgs b)
		{
			OnHelpClick(a, b);
			return;
		}
		public void OnTooltipClick(object a, EventArgs b)
		{
			SaveEntriesAndClose(a, b);
			return;
		}
		public void OnUnlockAltClick(object a, EventArgs b)
		{
			OnUnlockRequested(a, b);
		}
		/// <summary>
		/// Same edit flow as EditSelectedItem, gated by Check(80) being false. The dialog title is
		/// GetString(8), as in the other two edit methods.
		/// </summary>
		public void EditItemAlt(object a, EventArgs b)
		{
			if (!Resources2.FeatureFlags.Check(80))
			{
				ItemEditDialog itemEditDialog = new ItemEditDialog();
				itemEditDialog.Text = Resources2.FeatureFlags.GetString(8);
				string s = ItemList.SelectedItem.ToString();
				string[] array = s.Split(new char[] { ':' });
				itemEditDialog.KeyTextBox.Text = array[0];
				itemEditDialog.ValueTextBox.Text = array[1];
				Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(itemEditDialog);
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
		public void OnSaveClick(object a, EventArgs b)
		{
			OnLockRequested(a, b);
		}
		public void OnLoadClick(object a, EventArgs b)
		{
			HandleImportMenu(a, b);
		}
		public void OnNewDocumentClick(object a, EventArgs b)
		{
			HandleNextClick(a, b);
		}
		public void OnOpenClick(object a, EventArgs b)
		{
			HandleNotifyClick(a, b);
			return;
		}
		public void OnSubmitClick(object a, EventArgs b)
		{
			OnApplyClick(a, b);
			return;
		}
		public void OnResetClick(object a, EventArgs b)
		{
			HandleUncheckClick(a, b);
			return;
		}
		public void OnDiscardClick(object a, EventArgs b)
		{
			OnGroupRequested(a, b);
			return;
		}
		public void OnRevertClick(object a, EventArgs b)
		{
			OnTrimClicked(a, b);
			return;
		}
		public void OnCheckAltClick(object a, EventArgs b)
		{
			OnCheckClick(a, b);
			return;
		}
		public void OnSelectClick(object a, EventArgs b)
		{
			OnSelectRequested(a, b);
			return;
		}
		/// <summary>
		/// Passes through OnCloseClick and OnSaveClick to OnLockRequested.
		/// </summary>
		public void OnEditAltClick(object a, EventArgs b)
		{
			OnCloseClick(a, b);
		}
		/// <summary>
		/// Closes the form without copying the list into AppData.Tolerances.Entries, so edits made
		/// since the last reload are not stored there.
		/// </summary>
		public void OnExitClick(object a, EventArgs b)
		{
			Close();
		}
		public void OnPreviewAltClick(object a, EventArgs b)
		{
			HandlePreviewAltClick(a, b);
			return;
		}
		public void OnLayerClick(object a, EventArgs b)
		{
			HandleWheel(a, b);
			return;
		}
		public void OnBookmarkClick(object a, EventArgs b)
		{
			HandleCloseEvent(a, b);
			return;
		}
		public void OnHistoryClick(object a, EventArgs b)
		{
			OnDuplicateRequested(a, b);
			return;
		}
		public void OnIndentClick(object a, EventArgs b)
		{
			HandleMoveDownClick(a, b);
			return;
		}
		public void OnOutdentClick(object a, EventArgs b)
		{
			HandleFilterMenu(a, b);
			return;
		}
		public void OnDeleteAllClick(object a, EventArgs b)
		{
			HandleDeleteAll(a, b);
			return;
		}
		/// <summary>
		/// Same removal and reselection steps as RemoveSelectedItem2. After removing the last of 4
		/// entries, for example, index 2 is selected.
		/// </summary>
		public void RemoveItemAlt(object a, EventArgs b)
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
		public void OnMoveAltClick(object a, EventArgs b)
		{
			HandleRemoveClick(a, b);
			return;
		}
		public void OnWrapAltClick(object a, EventArgs b)
		{
			HandleRenameListClick(a, b);
			return;
		}
		public void OnSizeClick(object a, EventArgs b)
		{
			HandleRejectClick(a, b);
			return;
		}
		public void OnFilterTagClick(object a, EventArgs b)
		{
			OnFilterClick(a, b);
			return;
		}
		/// <summary>
		/// Closes without writing Entries, the same as OnExitClick.
		/// </summary>
		public void OnCloseAltClick(object a, EventArgs b)
		{
			Close();
			return;
		}
		public void OnAutoSizeClick(object a, EventArgs b)
		{
			OnLayoutClicked(a, b);
			return;
		}
		public void OnDeleteAllAltClick(object a, EventArgs b)
		{
			OnDeleteAllClick(a, b);
			return;
		}
		public void OnBatchClick(object a, EventArgs b)
		{
			OnStampRequested(a, b);
			return;
		}
		public void OnQueueClick(object a, EventArgs b)
		{
			HandleSettingsClick2(a, b);
			return;
		}
		/// <summary>
		/// Same reload steps as ReloadItemsFromSettings2.
		/// </summary>
		public void ReloadItemsAlt(object a, EventArgs b)
		{
			ItemList.Items.Clear();
			ItemList.Items.AddRange(AppData.Tolerances.Entries);
			// RefreshListDisplay runs before the selection is set. An empty Entries array leaves
			// no selection.
			RefreshListDisplay(a, b);
			if (ItemList.Items.Count > 0)
			{
				ItemList.SelectedIndex = 0;
			}
		}
		public void OnRetryClick(object a, EventArgs b)
		{
			HandleShownEvent(a, b);
		}
		public void OnAbortClick(object a, EventArgs b)
		{
			OnLoadRequested(a, b);
		}
		public void OnContinueClick(object a, EventArgs b)
		{
			HandleCancelClick(a, b);
			return;
		}
		public void OnDismissClick(object a, EventArgs b)
		{
			OnDeselectClick(a, b);
			return;
		}
		public void OnAcceptClick(object a, EventArgs b)
		{
			HandleHelpClick2(a, b);
			return;
		}
		/// <summary>
		/// Passes through OnUnlockAltClick to OnUnlockRequested.
		/// </summary>
		public void OnStyleAltClick(object a, EventArgs b)
		{
			OnUnlockAltClick(a, b);
			return;
		}
		public void OnWidthClick(object a, EventArgs b)
		{
			HandleValidated(a, b);
			return;
		}
		public void OnStopAltClick(object a, EventArgs b)
		{
			OnStopClick(a, b);
			return;
		}
		/// <summary>
		/// Moves the selected entry one place down. The button-state methods disable MoveDownButton
		/// on the last entry and when nothing is selected.
		/// </summary>
		public void MoveItemDown5(object a, EventArgs b)
		{
			string text = ItemList.SelectedItem.ToString();
			int selectedIndex = ItemList.SelectedIndex;
			ItemList.Items.RemoveAt(selectedIndex);
			// Example with 4 entries and index 1 selected: after RemoveAt there are 3 entries, the
			// text is inserted at 2, and the selection follows it to 2.
			ItemList.Items.Insert(selectedIndex + 1, text);
			ItemList.SelectedIndex = selectedIndex + 1;
			MoveDownButton.Focus();
		}
		/// <summary>
		/// Passes through OnPreviewClick to HandleDuplicateClick. OnAboutClick and OnRefreshClick
		/// also end there, through this method.
		/// </summary>
		public void OnRefreshAltClick(object a, EventArgs b)
		{
			OnPreviewClick(a, b);
			return;
		}
	}
}
