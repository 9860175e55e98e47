/*
 * Lets a user view and edit an ordered list of text entries held in the ItemList list box, where
 * each entry is read as colon-separated name and value text. Entries are copied in from
 * AppData.Tolerances.Entries, changed by the add, edit, delete and move handlers, and copied back
 * as a fresh array just before the form closes. Adding and editing open an ItemEditDialog through
 * AutoCAD's Application.ShowModalDialog and then read the form's EditedValue, where an empty
 * string means nothing is inserted or replaced. Several handlers only act for a given result of
 * Resources2.FeatureFlags.IsEnabled for their number. Most of the remaining public methods pass
 * sender and arguments unchanged to another handler, sometimes through two or three hops.
 */
using System;
using Autodesk.AutoCAD.ApplicationServices;

using System.Windows.Forms;

namespace ListEditor
{
	public partial class ListEditorForm : System.Windows.Forms.Form
	{

		/// <summary>
		/// OnEditRelayAlt calls this method, which goes on through OnEditRelay to OnTooltipClick;
		/// sender and arguments pass through each hop unchanged.
		/// </summary>
		public void OnEditEntryClick(object a, EventArgs b)
		{
			OnEditRelay(a, b);
		}
		
		public void OnAddEntryClick(object a, EventArgs b)
		{
			HandleDoubleClick(a, b);
		}
		
		/// <summary>
		/// Two hops: OnDeleteRelay passes on to OnFindRequested, which calls OnRenameClicked;
		/// nothing along this chain in this file touches ItemList directly.
		/// </summary>
		public void OnDeleteEntryClick(object a, EventArgs b)
		{
			OnDeleteRelay(a, b);
		}

		/// <summary>
		/// Reaches HandleFlipClick through OnFlipRelay; the methods here that actually shift an
		/// entry one row down are MoveEntryDownByButton and MoveEntryDownByMenu.
		/// </summary>
		public void OnMoveDownClick(object a, EventArgs b)
		{
			OnFlipRelay(a, b);
		}
		
		/// <summary>
		/// Acts only when IsEnabled(108) is true. It needs a selected item whose text has at least
		/// one colon, because both s[0] and s[1] are read to prefill the dialog.
		/// </summary>
		public void EditSelectedEntry(object a, EventArgs b)
		{
			if (Resources2.FeatureFlags.IsEnabled(108))
			{
				ItemEditDialog e = new ItemEditDialog();
				e.Text = Resources2.FeatureFlags.GetString(8);
				string x = ItemList.SelectedItem.ToString();
				// Example: "Width:12" splits into {"Width", "12"}, so the name box gets Width and
				// the value box gets 12; with two colons, only the text between the first and
				// second colon reaches the value box.
				string[] s = x.Split(':');
				e.NameTextBox.Text = s[0];
				e.ValueTextBox.Text = s[1];
				// ShowModalDialog blocks until the dialog closes, so EditedValue is only checked
				// after the user is finished with it.
				Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(e);
				if (EditedValue != "")
				{
					// RemoveAt followed by Insert at the same index replaces the entry in place.
					// Editing index 2 of 5 keeps the new text at index 2, and reselecting it keeps
					// the same row highlighted.
					int t = ItemList.SelectedIndex;
					ItemList.Items.RemoveAt(t);
					ItemList.Items.Insert(t, EditedValue);
					ItemList.SelectedIndex = t;
				}
				// Puts keyboard focus back on the edit button once the dialog is gone, whether or
				// not anything changed.
				EditButton.Focus();
			}
		}
		
		public void OnSettingsChanged(object a, EventArgs b)
		{
			HandleFormClosing(a, b);
		}

		public void UpdateButtonStates4(object a, EventArgs b)
		{
			// Runs only when IsEnabled(112) is true; RefreshButtonStatesIfEnabled has the same
			// body but is gated on the opposite result of IsEnabled(116).
			if (Resources2.FeatureFlags.IsEnabled(112))
			{
				// SelectedIndex is -1 when nothing is selected. Example with 4 items and index 0
				// selected: Edit on, MoveUp off, MoveDown on (0 != 3); with index 3 selected,
				// MoveDown turns off. With a single item, both move buttons are off.
				EditButton.Enabled = ItemList.SelectedIndex != -1;
				MoveUpButton.Enabled = ItemList.SelectedIndex != -1 && ItemList.SelectedIndex != 0;
				MoveDownButton.Enabled = ItemList.SelectedIndex != -1 && ItemList.SelectedIndex != ItemList.Items.Count - 1;
				// Delete stays disabled while the selected text equals GetString(20), which is the
				// same text LoadDefaultEntries2 puts first in its default list.
				DeleteButton.Enabled = ItemList.SelectedIndex != -1 && ItemList.SelectedItem.ToString() != Resources2.FeatureFlags.GetString(20);
				if (ItemList.SelectedIndex != -1)
				{
					string @do = ItemList.SelectedItem.ToString();
					string[] e = @do.Split(':');
                    // The hint joins the part before the first colon and the part after it, around
                    // two resource strings; like EditSelectedEntry, it needs a colon in the
                    // selected text.
                    HintLabel.Text = e[0] + Resources2.FeatureFlags.GetString(30) + e[1] + Resources2.FeatureFlags.GetString(50);
                }
			}
		}
		
		public void OnListKeyDown(object a, EventArgs b)
		{
			HandleHistoryClick(a, b);
		}
		
		public void OnEntryListLoad(object a, EventArgs b)
		{
			// OnEntryListLoadRelay also reaches HandleValidateClick2 through this method.
			HandleValidateClick2(a, b);
		}
		
		public void OnFormShown(object a, EventArgs b)
		{
			OnFontClick(a, b);
		}
		
		public void OnFormClosing(object a, EventArgs b)
		{
			OnClearItemsClick(a, b);
		}

		public void OnFormResize(object a, EventArgs b)
		{
			HandleCopyClick(a, b);
		}
		
		public void OnCloseClick(object a, EventArgs b)
		{
			// Closes the form without copying ItemList into AppData.Tolerances.Entries itself,
			// unlike the three commit methods.
			Close();
		}
		
		public void OnSelectionChangedAlt(object a, EventArgs b)
		{
			OnOutdentClick(a, b);
		}
		
		public void OnEditButtonPress(object a, EventArgs b)
		{
			HandleCancelMenu(a, b);
		}
		
		public void OnPreviewRefresh(object a, EventArgs b)
		{
			// OnPreviewRefresh goes through OnCancelRelay on to HandleAddClick2.
			OnCancelRelay(a, b);
		}
		
		/// <summary>
		/// Expects a selection. After removal, the item that slid into the freed slot is selected,
		/// or the one above it when the last item went. Example: 5 items, remove index 4, Count
		/// becomes 4, which is not greater than 4, so index 3 is selected; remove index 2 instead,
		/// 4 &gt; 2, so index 2 is selected. Removing the only item sets -1, which means no
		/// selection.
		/// </summary>
		public void RemoveSelectedEntry(object a, EventArgs b)
		{
			int e = ItemList.SelectedIndex;
			ItemList.Items.RemoveAt(e);
			if (ItemList.Items.Count > e)
				ItemList.SelectedIndex = e;
			else
				ItemList.SelectedIndex = e - 1;
			DeleteButton.Focus();
		}

		public void OnRemoveConfirm(object a, EventArgs b)
		{
			OnLoadClick(a, b);
		}
		
		public void OnEntryListLoadRelay(object a, EventArgs b)
		{
			OnEntryListLoad(a, b);
		}
		
		public void CommitEntriesAndClose(object a, EventArgs b)
		{
			// Builds a new array of exactly Count slots (Count - 1 + 1) and copies each item's
			// text in list order, so the stored order matches what the user arranged; an empty
			// list gives a zero-length array. The array is replaced as a whole before the form
			// closes.
			AppData.Tolerances.Entries = new string[ItemList.Items.Count - 1 + 1];
			for (int e = 0; e <= ItemList.Items.Count - 1; e++)
				AppData.Tolerances.Entries[e] = ItemList.Items[e].ToString();
			Close();
		}
		
		public void OnMoveUpRequested(object a, EventArgs b)
		{
			OnAutoSizeClick(a, b);
		}
		
		public void OnInsertRequested(object a, EventArgs b)
		{
			OnHistoryClick(a, b);
		}
		
		public void OnDeleteRelay(object a, EventArgs b)
		{
			OnFindRequested(a, b);
		}
		
		public void OnDefaultsRequested(object a, EventArgs b)
		{
			OnValidateClick(a, b);
		}

		public void OnResetRequested(object a, EventArgs b)
		{
			OnGroupItemsClicked(a, b);
		}

		public void OnSettingsChangedRelay(object a, EventArgs b)
		{
			// Two hops: OnSettingsChanged, then HandleFormClosing.
			OnSettingsChanged(a, b);
		}
		
		public void OnEditRelay(object a, EventArgs b)
		{
			OnTooltipClick(a, b);
		}
		
		public void OnClearRelay(object a, EventArgs b)
		{
			HandleClearClick2(a, b);
		}
		
		public void OnClipboardPaste(object a, EventArgs b)
		{
			HandleUndoClick(a, b);
		}

		public void OnAddNewRelay(object a, EventArgs b)
		{
			HandleAddNewClick(a, b);
		}

		public void OnExportRequested(object a, EventArgs b)
		{
			HandleConfirmClick(a, b);
		}

		public void OnValidateRequested(object a, EventArgs b)
		{
			HandleRedoMenu(a, b);
		}

		public void OnValidateRelay(object a, EventArgs b)
		{
			HandleValidateClick(a, b);
		}

		public void OnRenameRequested(object a, EventArgs b)
		{
			HandleSortDescending(a, b);
		}

		public void OnDuplicateRequested(object a, EventArgs b)
		{
			OnRefreshClicked(a, b);
		}

		public void OnSortRequested(object a, EventArgs b)
		{
			HandleUppercaseClick(a, b);
		}

		public void OnFilterRequested(object a, EventArgs b)
		{
			HandleUnwrapClick(a, b);
		}

		public void OnGroupRequested(object a, EventArgs b)
		{
			HandleAddItemConfirm(a, b);
		}

		public void OnLayoutRequested(object a, EventArgs b)
		{
			OnQueueClick(a, b);
		}

		public void OnBrowseRelay(object a, EventArgs b)
		{
			OnBrowseRequested(a, b);
		}

		public void OnFontRequested(object a, EventArgs b)
		{
			OnTransformRequested(a, b);
		}

		public void OnStyleRequested(object a, EventArgs b)
		{
			OnWrapClick(a, b);
		}

		public void OnTemplateRequested(object a, EventArgs b)
		{
			HandleLoadClick(a, b);
		}

		/// <summary>
		/// Has no body, so any event wired here has no effect; OnIdleHandler, OnNoOpHandler and
		/// OnEmptyHandlerAlt behave the same way.
		/// </summary>
		public void OnEmptyHandler(object a, EventArgs b)
		{
		}

		public void OnHelpRequested(object a, EventArgs b)
		{
			HandleTagClick(a, b);
		}

		public void OnAboutRequested(object a, EventArgs b)
		{
			HandleUndoShortcut(a, b);
		}

		public void CommitEntriesOnAccept(object a, EventArgs b)
		{
			// Same copy-back-then-close body as CommitEntriesAndClose, so either one leaves
			// AppData.Tolerances.Entries holding the list in its current order.
			AppData.Tolerances.Entries = new string[ItemList.Items.Count - 1 + 1];
			for (int e = 0; e <= ItemList.Items.Count - 1; e++)
				AppData.Tolerances.Entries[e] = ItemList.Items[e].ToString();
			Close();
		}

		public void OnRefreshRequested(object a, EventArgs b)
		{
			// Passes through OnCloseAlt to HandleFilterClick; neither of these two methods calls
			// Close.
			OnCloseAlt(a, b);
		}

		public void OnCloneRequested(object a, EventArgs b)
		{
			HandleCloneClick(a, b);
		}

		public void OnFlipRelay(object a, EventArgs b)
		{
			HandleFlipClick(a, b);
		}

		public void OnTrimRequested(object a, EventArgs b)
		{
			OnAddItemClick(a, b);
		}

		public void OnUpperCaseRequested(object a, EventArgs b)
		{
			OnEditItemClick(a, b);
		}

		public void OnFilterRequestedAlt(object a, EventArgs b)
		{
			// Reaches HandleUnwrapClick through OnFilterRequested.
			OnFilterRequested(a, b);
		}

		public void OnLowerCaseRequested(object a, EventArgs b)
		{
			OnUndoClick(a, b);
		}

		public void OnNumberingRequested(object a, EventArgs b)
		{
			OnEditAltClick(a, b);
		}

		public void OnSeparatorRequested(object a, EventArgs b)
		{
			HandleCollapseClick(a, b);
		}

		public void OnRevertRequested(object a, EventArgs b)
		{
			EditSelectedItem2(a, b);
		}

		public void RefreshButtonStatesIfEnabled(object a, EventArgs b)
		{
			// Note the negation: this body runs when IsEnabled(116) is false, the reverse of the
			// gate in UpdateButtonStates4. The button rules and the hint text are otherwise
			// identical.
			if (!Resources2.FeatureFlags.IsEnabled(116))
			{
				EditButton.Enabled = ItemList.SelectedIndex != -1;
				MoveUpButton.Enabled = ItemList.SelectedIndex != -1 && ItemList.SelectedIndex != 0;
				MoveDownButton.Enabled = ItemList.SelectedIndex != -1 && ItemList.SelectedIndex != ItemList.Items.Count - 1;
				DeleteButton.Enabled = ItemList.SelectedIndex != -1 && ItemList.SelectedItem.ToString() != Resources2.FeatureFlags.GetString(20);
				if (ItemList.SelectedIndex != -1)
				{
					string @do = ItemList.SelectedItem.ToString();
					string[] e = @do.Split(':');
					HintLabel.Text = e[0] + Resources2.FeatureFlags.GetString(30) + e[1] + Resources2.FeatureFlags.GetString(50);
				}
			}
		}

		public void OnBrowseRequested(object a, EventArgs b)
		{
			HandleSelectMenu(a, b);
		}

		public void OnFolderRequested(object a, EventArgs b)
		{
			HandleHideClick(a, b);
		}

		public void OnFileRequested(object a, EventArgs b)
		{
			OnDeselectRequested(a, b);
		}

		public void OnHistoryRequested(object a, EventArgs b)
		{
			OnMeasureRequested(a, b);
		}

		public void OnPinRequested(object a, EventArgs b)
		{
			HandleCutClick(a, b);
		}

		public void InsertEntryAfterSelection(object a, EventArgs b)
		{
			// Inserts the dialog's text just below the current selection and selects it. Example:
			// index 2 selected gives a new entry at index 3; with no selection, -1 + 1 puts it at
			// index 0, the top of the list. Nothing is inserted when EditedValue is empty.
			ItemEditDialog e = new ItemEditDialog();
			e.Text = Resources2.FeatureFlags.GetString(246);
			Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(e);
			if (EditedValue != "")
			{
				int s = ItemList.SelectedIndex + 1;
				ItemList.Items.Insert(s, EditedValue);
				ItemList.SelectedIndex = s;
			}
		}

		public void OnSaveRequested(object a, EventArgs b)
		{
			OnAlignClicked(a, b);
		}

		public void OnLoadRequested(object a, EventArgs b)
		{
			HandleSearchClick(a, b);
		}

		public void OnSelectAllRelay(object a, EventArgs b)
		{
			OnSelectAllClick(a, b);
		}

		public void OnMarkRequested(object a, EventArgs b)
		{
			HandleSplitClick2(a, b);
		}

		public void OnUnmarkRequested(object a, EventArgs b)
		{
			OnIndentClick(a, b);
		}

		public void LoadEntriesFromSettings(object a, EventArgs b)
		{
			// Replaces the whole list with AppData.Tolerances.Entries in stored order, the inverse
			// of the commit methods. Index 0 is set only when at least one entry exists, because
			// selecting 0 in an empty ListBox throws.
			ItemList.Items.Clear();
			ItemList.Items.AddRange(AppData.Tolerances.Entries);
			RefreshListDisplay(a, b);
			// The selection is set after RefreshListDisplay, when an entry is loaded.
			if (ItemList.Items.Count > 0)
				ItemList.SelectedIndex = 0;
		}

		public void OnTooltipRequested(object a, EventArgs b)
		{
			OnPrintRequested(a, b);
		}

		public void OnStatusRequested(object a, EventArgs b)
		{
			HandleAboutClick2(a, b);
		}

		public void OnLockRequested(object a, EventArgs b)
		{
			OnApplyRequested(a, b);
		}

		public void OnUnlockRequested(object a, EventArgs b)
		{
			OnCheckAltClick(a, b);
		}

		public void OnPrintRequested(object a, EventArgs b)
		{
			HandleAppendClick(a, b);
		}

		public void OnPreviewAlt(object a, EventArgs b)
		{
			OnTrimRequested(a, b);
		}

		public void OnZoomRequested(object a, EventArgs b)
		{
			OnReloadClicked(a, b);
		}

		public void OnPanRequested(object a, EventArgs b)
		{
			OnRestoreClick(a, b);
		}

		public void OnRotateRequested(object a, EventArgs b)
		{
			HandleItemsListChanged(a, b);
		}

		public void OnMirrorRequested(object a, EventArgs b)
		{
			HandleDrawItem(a, b);
		}

		public void OnAlignRequested(object a, EventArgs b)
		{
			HandleKeyDown2(a, b);
		}

		public void OnIdleHandler(object a, EventArgs b)
		{
		}

		public void OnFinishRequested(object a, EventArgs b)
		{
			OnLayoutAlt(a, b);
		}

		public void LoadDefaultEntries2(object a, EventArgs b)
		{
			// Runs when IsEnabled(120) is false. It clears ItemList and refills it with 17
			// resource strings in fixed order, starting with GetString(20), the entry the
			// button-state methods keep from being deleted. It does not write AppData itself; the
			// defaults are stored only if a commit method runs later.
			if (!Resources2.FeatureFlags.IsEnabled(120))
			{
				string[] e = new string[]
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
				ItemList.Items.Clear();
				foreach (string s in e)
					ItemList.Items.Add(s);
			}
		}

		public void OnUndoRequested(object a, EventArgs b)
		{
			HandleCopyClick2(a, b);
		}

		public void OnRedoRequested(object a, EventArgs b)
		{
			HandleRedoClick(a, b);
		}

		public void OnCutRequested(object a, EventArgs b)
		{
			OnStatusClicked(a, b);
		}

		public void OnSelectAllRequested(object a, EventArgs b)
		{
			OnCopyItemClicked(a, b);
		}

		public void OnDeselectRequested(object a, EventArgs b)
		{
			HandleMouseDown(a, b);
		}

		public void OnInvertRequested(object a, EventArgs b)
		{
			OnUnlockAlt(a, b);
		}

		public void InsertEntryAfterSelectionFromMenu(object a, EventArgs b)
		{
			// Same body as InsertEntryAfterSelection: inserts below the selection, or at index 0
			// when nothing is selected, and selects the new row.
			ItemEditDialog e = new ItemEditDialog();
			e.Text = Resources2.FeatureFlags.GetString(246);
			Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(e);
			if (EditedValue != "")
			{
				int s = ItemList.SelectedIndex + 1;
				ItemList.Items.Insert(s, EditedValue);
				ItemList.SelectedIndex = s;
			}
		}

		public void OnGroupByRequested(object a, EventArgs b)
		{
			OnImportClicked(a, b);
		}

		public void OnSortByRequested(object a, EventArgs b)
		{
			OnAltClick(a, b);
		}

		public void OnChangeCaseRequested(object a, EventArgs b)
		{
			OnPasteRequested(a, b);
		}

		public void OnSplitRequested(object a, EventArgs b)
		{
			HandleSelectNoneClick(a, b);
		}

		public void OnJoinRequested(object a, EventArgs b)
		{
			OnRedoClicked(a, b);
		}

		public void OnCloseRequested2(object a, EventArgs b)
		{
			DismissForm(a, b);
		}

		public void OnNoOpHandler(object a, EventArgs b)
		{
		}

		public void OnStampRequested(object a, EventArgs b)
		{
			HandleApplyClick2(a, b);
		}

		public void OnLayoutAlt(object a, EventArgs b)
		{
			// OnFinishRequested reaches OnQueueClick through this method and OnLayoutRequested.
			OnLayoutRequested(a, b);
		}

		public void OnMeasureRequested(object a, EventArgs b)
		{
			HandleCommitClick(a, b);
		}

		public void OnCountRequested(object a, EventArgs b)
		{
			HandleStartClick2(a, b);
		}

		public ListEditorForm()
		{
			// Construction is a single call to RunStepFive; the constructor itself neither loads
			// entries nor sets button states.
			RunStepFive();
		}

		public void OnMoveRelay(object a, EventArgs b)
		{
			HandleMove(a, b);
		}

		public void OnScaleRequested(object a, EventArgs b)
		{
			HandleBookmarkClick(a, b);
		}

		public void OnRotateAlt(object a, EventArgs b)
		{
			HandleBrowseClick2(a, b);
		}

		public void OnFlipRequested(object a, EventArgs b)
		{
			OnResizeClicked(a, b);
		}

		public void OnCropRequested(object a, EventArgs b)
		{
			OnRetryClick(a, b);
		}

		public void OnEraseRequested(object a, EventArgs b)
		{
			// Goes through OnCollapseRequested to HandleCollapseRelay.
			OnCollapseRequested(a, b);
		}

		public void OnInsertLineRequested(object a, EventArgs b)
		{
			OnLayerClick(a, b);
		}

		public void OnInsertTextRequested(object a, EventArgs b)
		{
			OnCommitAltClick(a, b);
		}

		public void OnFindRequested(object a, EventArgs b)
		{
			OnRenameClicked(a, b);
		}

		public void OnReplaceRequested(object a, EventArgs b)
		{
			OnDuplicateClick(a, b);
		}

		public void InsertEntryAfterSelectionFromToolbar(object a, EventArgs b)
		{
			// Same insert-below-selection body as InsertEntryAfterSelection.
			ItemEditDialog e = new ItemEditDialog();
			e.Text = Resources2.FeatureFlags.GetString(246);
			Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(e);
			if (EditedValue != "")
			{
				int s = ItemList.SelectedIndex + 1;
				ItemList.Items.Insert(s, EditedValue);
				ItemList.SelectedIndex = s;
			}
		}

		public void OnAppendRequested(object a, EventArgs b)
		{
			HandleRotateClick(a, b);
		}

		public void OnPrependRequested(object a, EventArgs b)
		{
			OnHelpRequested2(a, b);
		}

		public void OnDuplicateLineRequested(object a, EventArgs b)
		{
			OnDistributeClick(a, b);
		}

		public void MoveEntryDownByButton(object a, EventArgs b)
		{
			// Needs a selection that is not the last item: the item is removed and reinserted one
			// slot lower. Example: index 2 of 5 is removed, inserted at 3, and the selection moves
			// to 3. The button-state methods switch MoveDownButton off on the last item.
			string e = ItemList.SelectedItem.ToString();
			int s = ItemList.SelectedIndex;
			ItemList.Items.RemoveAt(s);
			ItemList.Items.Insert(s + 1, e);
			ItemList.SelectedIndex = s + 1;
			MoveDownButton.Focus();
		}

		public void OnSwapRequested(object a, EventArgs b)
		{
			OnFlipClicked(a, b);
		}

		public void OnCollapseRequested(object a, EventArgs b)
		{
			HandleCollapseRelay(a, b);
		}

		public void OnExpandRequested(object a, EventArgs b)
		{
			OnSettingsClicked(a, b);
		}

		public void OnEditRelayAlt(object a, EventArgs b)
		{
			// Start of a three-hop chain: OnEditEntryClick, then OnEditRelay, then OnTooltipClick.
			OnEditEntryClick(a, b);
		}

		public void InsertEntryAfterSelectionFromContext(object a, EventArgs b)
		{
			// Same insert-below-selection body as InsertEntryAfterSelection.
			ItemEditDialog e = new ItemEditDialog();
			e.Text = Resources2.FeatureFlags.GetString(246);
			Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(e);
			if (EditedValue != "")
			{
				int s = ItemList.SelectedIndex + 1;
				ItemList.Items.Insert(s, EditedValue);
				ItemList.SelectedIndex = s;
			}
		}

		public void OnRefreshAlt(object a, EventArgs b)
		{
			OnItemSelectionChanged(a, b);
		}

		public void OnSelectRequested(object a, EventArgs b)
		{
			HandleUndoMenu(a, b);
		}

		public void OnDeselectAlt(object a, EventArgs b)
		{
			OnZoomClick(a, b);
		}

		public void OnApplyRequested(object a, EventArgs b)
		{
			OnArchiveClicked(a, b);
		}

		public void OnEmptyHandlerAlt(object a, EventArgs b)
		{
		}

		public void OnSwapRelay(object a, EventArgs b)
		{
			// Two hops: OnSwapRequested, then OnFlipClicked.
			OnSwapRequested(a, b);
		}

		public void OnTransformRequested(object a, EventArgs b)
		{
			OnSaveSettingsClick(a, b);
		}

		public void OnReorderRequested(object a, EventArgs b)
		{
			HandleMoveToClick(a, b);
		}
		
		public void OnResizeRequested(object a, EventArgs b)
		{
			OnMoveUpClick(a, b);
		}
		
		public void OnCancelRelay(object a, EventArgs b)
		{
			HandleAddClick2(a, b);
		}

		public void CommitEntriesOnConfirm(object a, EventArgs b)
		{
			// Third copy of the commit-and-close body; the result does not depend on which of the
			// three runs.
			AppData.Tolerances.Entries = new string[ItemList.Items.Count - 1 + 1];
			for (int e = 0; e <= ItemList.Items.Count - 1; e++)
				AppData.Tolerances.Entries[e] = ItemList.Items[e].ToString();
			Close();
		}

		public void OnLockAlt(object a, EventArgs b)
		{
			OnItemActivated(a, b);
		}

		public void OnUnlockAlt(object a, EventArgs b)
		{
			// OnInvertRequested ends here and continues to HandleOkClick.
			HandleOkClick(a, b);
		}
		
		public void OnSelectAlt(object a, EventArgs b)
		{
			// Three hops: OnChangeCaseRequested, then OnPasteRequested, then OnDismissClick.
			OnChangeCaseRequested(a, b);
		}
		
		public void OnHideRequested(object a, EventArgs b)
		{
			HandleExportClick(a, b);
		}
		
		public void OnShowRequested(object a, EventArgs b)
		{
			HandleDeselectClick(a, b);
		}
		
		public void InsertEntryAfterSelectionFromKey(object a, EventArgs b)
		{
			// Same insert-below-selection body as InsertEntryAfterSelection.
			ItemEditDialog e = new ItemEditDialog();
			e.Text = Resources2.FeatureFlags.GetString(246);
			Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(e);
			if (EditedValue != "")
			{
				int s = ItemList.SelectedIndex + 1;
				ItemList.Items.Insert(s, EditedValue);
				ItemList.SelectedIndex = s;
			}		
		}
		
		public void OnMinimizeRequested(object a, EventArgs b)
		{
			OnStyleAltClick(a, b);
		}
		
		public void InsertEntryAfterSelectionFromList(object a, EventArgs b)
		{
			// Same insert-below-selection body as InsertEntryAfterSelection.
			ItemEditDialog e = new ItemEditDialog();
			e.Text = Resources2.FeatureFlags.GetString(246);
			Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(e);
			if (EditedValue != "")
			{
				int s = ItemList.SelectedIndex + 1;
				ItemList.Items.Insert(s, EditedValue);
				ItemList.SelectedIndex = s;
			}
		}
		
		public void OnMaximizeRequested(object a, EventArgs b)
		{
			HandleCollapseAllClick(a, b);
		}
		
		public void MoveEntryUpByButton(object a, EventArgs b)
		{
			// Mirror of MoveEntryDownByButton, needing an index of at least 1: index 3 is
			// reinserted at 2 and stays selected. The button-state methods switch MoveUpButton off
			// at index 0.
			string e = ItemList.SelectedItem.ToString();
			int s = ItemList.SelectedIndex;
			ItemList.Items.RemoveAt(s);
			ItemList.Items.Insert(s - 1, e);
			ItemList.SelectedIndex = s - 1;
			MoveUpButton.Focus();
		}
		
		public void OnPasteRequested(object a, EventArgs b)
		{
			OnDismissClick(a, b);
		}
		
		public void MoveEntryDownByMenu(object a, EventArgs b)
		{
			// Same body as MoveEntryDownByButton, including moving focus to MoveDownButton
			// afterwards.
			string e = ItemList.SelectedItem.ToString();
			int s = ItemList.SelectedIndex;
			ItemList.Items.RemoveAt(s);
			ItemList.Items.Insert(s + 1, e);
			ItemList.SelectedIndex = s + 1;
			MoveDownButton.Focus();
		}
		
		public void OnRedoAlt(object a, EventArgs b)
		{
			// Forwards to OnRedoRequested, which calls HandleRedoClick.
			OnRedoRequested(a, b);
		}
		
		public void OnUndoAlt(object a, EventArgs b)
		{
			HandleCustomClick(a, b);
		}
		
		public void OnCopyRequested(object a, EventArgs b)
		{
			HandleSwapClick(a, b);
		}
		
		public void MoveEntryUpByMenu(object a, EventArgs b)
		{
			// Same body as MoveEntryUpByButton, including moving focus to MoveUpButton afterwards.
			string e = ItemList.SelectedItem.ToString();
			int s = ItemList.SelectedIndex;
			ItemList.Items.RemoveAt(s);
			ItemList.Items.Insert(s - 1, e);
			ItemList.SelectedIndex = s - 1;
			MoveUpButton.Focus();
		}
		
		public void OnDeleteRequested(object a, EventArgs b)
		{
			HandleDeleteClick(a, b);
		}

		public void OnRenameAlt(object a, EventArgs b)
		{
			OnPrintPreviewClicked(a, b);
		}
		
		public void OnDetachRequested(object a, EventArgs b)
		{
			HandleEnterPressed(a, b);
		}
		public void OnAttachRequested(object a, EventArgs b)
		{
			OnAlignClick(a, b);
		}
		public void OnCloseAlt(object a, EventArgs b)
		{
			// OnRefreshRequested ends here, passing on to HandleFilterClick.
			HandleFilterClick(a, b);
		}
		public void OnRestoreRequested(object a, EventArgs b)
		{
			HandleCopyMenu(a, b);
		}
	}
}
