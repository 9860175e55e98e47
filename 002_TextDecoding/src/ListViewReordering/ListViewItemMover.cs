/*
 * Moves the selected items of a Windows Forms ListView one row up or down, or deletes them. Each
 * change is wrapped in BeginUpdate/EndUpdate and then focuses and scrolls to a selected or
 * neighbouring item. Each worker first calls Support.StringTable.IsFeatureEnabled with its own
 * number: some act only when that call returns true, and others return at once when it does. The
 * one-line Relay methods pass the same ListView along three loop-free chains, which end at
 * MoveSelectedItemsUpSimple, MoveSelectedItemsDownLegacy or RemoveSelectedItemsWhenPermitted. The
 * named entry points at the end all join the chain ending at MoveSelectedItemsUpSimple, and the
 * static constructor's license check runs before any of these methods.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace ListViewReordering
{
    /// <summary>
    /// LicenseManager uses this attribute to find the provider that the static constructor's
    /// Validate call asks for a license, so changing it changes what every first use of the class
    /// depends on.
    /// </summary>
    [LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
    public class ListViewItemMover
    {
		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple through the relay chain.
		/// </summary>
		public static void RelayToTrimSelectionA(ListView e)
		{
			RelayToRemoveSelectionA(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted through the relay chain.
		/// </summary>
		public static void RelayToTrimSelectionB(ListView e)
		{
			RelayToMoveSelectionK(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToTrimSelectionC(ListView e)
		{
			RelayToRemoveSelectionN(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToTrimSelectionD(ListView e)
		{
			RelayToMoveSelectionF(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToTrimSelectionE(ListView e)
		{
			RelayToRemoveSelectionS(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToTrimSelectionF(ListView e)
		{
			RelayToRemoveSelectionCB(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToTrimSelectionG(ListView e)
		{
			RelayToRemoveSelectionAZ(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToTrimSelectionH(ListView e)
		{
			RelayToRemoveSelectionAW(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToTrimSelectionI(ListView e)
		{
			RelayToMoveSelectionI(e);
		}

		/// <summary>
		/// Moves every selected item one row up, but only when its flag check returns true. With
		/// nothing selected it changes neither the items nor the focus, and the ListView must not
		/// be null, because its SelectedItems is read straight away.
		/// </summary>
		public static void MoveSelectedItemsUp(ListView e)
		{
			if(Support.StringTable.IsFeatureEnabled(5932))
				if(e.SelectedItems.Count != 0)
				{
					// BeginUpdate stops repainting while items are taken out and put back. The
					// EndUpdate below must be reached for the list to draw again, so any new early
					// return in between has to call it.
					e.BeginUpdate();
					// The whole move is skipped when the first selected item already sits at index
					// 0, so no item is ever inserted at index -1, which Insert would reject with
					// an out-of-range exception.
					if(e.SelectedItems[0].Index > 0)
						foreach(ListViewItem selected in e.SelectedItems)
						{
							ListViewItem item = selected;
							// The index is read before RemoveAt. With the item at index 3,
							// RemoveAt(3) leaves the former index-2 item at 2, and Insert(2, item)
							// pushes that item to 3, so the two swap places.
							int index = selected.Index;
							e.Items.RemoveAt(index);
							e.Items.Insert(index - 1, item);
						}
					e.EndUpdate();
					// Focus and scrolling follow the first selected item. The count checks keep
					// SelectedItems[0] from throwing if the list or the selection is empty by this
					// point.
					if(e.Items.Count > 0 && e.SelectedItems.Count > 0)
					{
						e.Focus();
						e.SelectedItems[0].Focused = true;
						// Scrolls the top of the moved block into view, since moving up can take
						// it above the visible rows.
						e.SelectedItems[0].EnsureVisible();
					} 
				}
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToShiftSelectionA(ListView e)
		{
			RelayToRemoveSelectionK(e);
		}

		/// <summary>
		/// Moves every selected item one row down, only when its flag check returns true. It
		/// mirrors MoveSelectedItemsUp, working from the bottom of the selection.
		/// </summary>
		public static void MoveSelectedItemsDown(ListView e)
		{
			if(Support.StringTable.IsFeatureEnabled(5936))
				if(e.SelectedItems.Count != 0)
				{
					e.BeginUpdate();
					// Skips the move when the last selected item is already the final row. With 5
					// items and the last selection at index 4, 4 < 4 is false and nothing changes.
					if(e.SelectedItems[e.SelectedItems.Count - 1].Index <
						e.Items.Count - 1)
						for(int i = e.SelectedItems.Count - 1;
							i >= 0;i--)
						{
							// The loop goes from the last selection to the first. With selected A
							// at 2 and B at 3 in front of C at 4, B moves first and the order
							// becomes C, A, B; moving A first would swap it with B instead.
							ListViewItem item = e.SelectedItems[i];
							int index = item.Index;
							e.Items.RemoveAt(index);
							// Insert at index + 1 after RemoveAt(index) swaps the item with the
							// one below it. RemoveAt(2) lets the index-3 item slide to 2, and
							// Insert(3, item) puts the moved item just after it.
							e.Items.Insert(index + 1, item);
						}
					e.EndUpdate();
					if(e.Items.Count > 0 && e.SelectedItems.Count > 0)
					{
						e.Focus();
						// Focus and scrolling follow the last selected item, which is the bottom
						// edge of the block that moved down.
						e.SelectedItems[e.SelectedItems.Count - 1].
							Focused = true;
						e.SelectedItems[e.SelectedItems.Count - 1].
							EnsureVisible();
					} 
				}
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToShiftSelectionB(ListView e)
		{
			RelayToRemoveSelectionAI(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy through the relay chain.
		/// </summary>
		public static void RelayToShiftSelectionC(ListView e)
		{
			RelayToShiftSelectionD(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToShiftSelectionD(ListView e)
		{
			RelayToRemoveSelectionAV(e);
		}

		/// <summary>
		/// Performs the same upward move as MoveSelectedItemsUp, but with the gate reversed: it
		/// returns without touching the list when its flag check returns true and runs only when it
		/// returns false.
		/// </summary>
		public static void MoveSelectedItemsUpIfAllowed(ListView e)
		{
			if(Support.StringTable.IsFeatureEnabled(5940))
				return;
			if(e.SelectedItems.Count != 0)
			{
				e.BeginUpdate();
				// Only the first selected item is tested against the top. Selections at 2 and 5
				// both move, to 1 and 4, but a selection that includes row 0 moves nothing at all.
				if(e.SelectedItems[0].Index > 0)
					foreach(ListViewItem selected in e.SelectedItems)
					{
						ListViewItem item = selected;
						int index = selected.Index;
						e.Items.RemoveAt(index);
						e.Items.Insert(index - 1, item);
					}
				e.EndUpdate();
				if(e.Items.Count > 0 && e.SelectedItems.Count > 0)
				{
					e.Focus();
					e.SelectedItems[0].Focused = true;
					e.SelectedItems[0].EnsureVisible();
				} 
			}
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToShiftSelectionE(ListView e)
		{
			RelayToRemoveSelectionD(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToShiftSelectionF(ListView e)
		{
			RelayToTrimSelectionI(e);
		}

		/// <summary>
		/// Upward move, run only when its flag check returns true.
		/// </summary>
		public static void MoveSelectedItemsUpWhenEnabled(ListView e)
		{
			if(Support.StringTable.IsFeatureEnabled(5944))
				if(e.SelectedItems.Count != 0)
				{
					e.BeginUpdate();
					if(e.SelectedItems[0].Index > 0)
						foreach(ListViewItem selected in e.SelectedItems)
						{
							ListViewItem item = selected;
							int index = selected.Index;
							e.Items.RemoveAt(index);
							e.Items.Insert(index - 1, item);
						}
					e.EndUpdate();
					if(e.Items.Count > 0 && e.SelectedItems.Count > 0)
					{
						e.Focus();
						e.SelectedItems[0].Focused = true;
						e.SelectedItems[0].EnsureVisible();
					} 
				}
		}

		/// <summary>
		/// Downward move with the reversed gate: it returns when its flag check returns true.
		/// </summary>
		public static void MoveSelectedItemsDownIfAllowed(ListView e)
		{
			if(Support.StringTable.IsFeatureEnabled(5948))
				return;
			if(e.SelectedItems.Count != 0)
			{
				e.BeginUpdate();
				// Only the last selected item is tested against the bottom. In a list of 6,
				// selections at 0 and 3 move to 1 and 4, because the item at 3 moves first.
				if(e.SelectedItems[e.SelectedItems.Count - 1].Index < e.Items.Count - 1)
					for(int i = e.SelectedItems.Count - 1;
						i >= 0;i--)
					{
						ListViewItem item = e.SelectedItems[i];
						int index = item.Index;
						e.Items.RemoveAt(index);
						e.Items.Insert(index + 1, item);
					}
				e.EndUpdate();
				if(e.Items.Count > 0 && e.SelectedItems.Count > 0)
				{
					e.Focus();
					e.SelectedItems[e.SelectedItems.Count - 1].Focused =
						true;
					e.SelectedItems[e.SelectedItems.Count - 1].EnsureVisible();
				} 
			}
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToShiftSelectionG(ListView e)
		{
			RelayToMoveSelectionH(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToShiftSelectionH(ListView e)
		{
			RelayToRemoveSelectionAR(e);
		}

		/// <summary>
		/// Downward move that returns early when its flag check returns true.
		/// </summary>
		public static void MoveSelectedItemsDownWhenEnabled(ListView e)
		{
			if(Support.StringTable.IsFeatureEnabled(5952))
				return;
			if(e.SelectedItems.Count != 0)
			{
				e.BeginUpdate();
				if(e.SelectedItems[e.SelectedItems.Count - 1].
					Index < e.Items.Count - 1)
					for(int i = e.SelectedItems.Count - 1;
						i >= 0;i--)
					{
						ListViewItem item = e.SelectedItems[i];
						int index = item.Index;
						e.Items.RemoveAt(index);
						e.Items.Insert(index + 1, item);
					}
				// EndUpdate runs whether or not the bound check allowed a move, which keeps it
				// paired with the BeginUpdate above.
				e.EndUpdate();
				if(e.Items.Count > 0 &&
					e.SelectedItems.Count > 0)
				{
					e.Focus();
					e.SelectedItems[e.SelectedItems.Count -
						1].Focused = true;
					e.SelectedItems[e.SelectedItems.Count - 1].EnsureVisible();
				} 
			}
		}

		/// <summary>
		/// Deletes every selected item when its flag check returns true, then selects and scrolls
		/// to the row at one less than the first selected index.
		/// </summary>
		public static void RemoveSelectedItems(ListView e)
		{
			if(Support.StringTable.IsFeatureEnabled(5956))
				if(e.SelectedItems.Count != 0)
				{
					// The first selected index is read before any removal, because the removals
					// below change SelectedIndices.
					int index = e.SelectedIndices[0];
					if(e.SelectedItems.Count != 0)
					{
						e.BeginUpdate();
						if(e.SelectedItems[0].Index >= 0)
							foreach(ListViewItem selected in e.SelectedItems)
							{
								// Each item's Index is read when it is removed, so the shifts
								// caused by earlier removals are taken into account.
								e.Items.RemoveAt(selected.Index);
							}
						e.EndUpdate();
						// Steps back one row. A first selected index of 4 gives 3 and that item is
						// selected, while a first index of 0 gives -1, so nothing is selected or
						// scrolled afterwards.
						index--;
						if(index >= 0)
						{
							e.Focus();
							// Unlike the move methods, this sets Selected instead of Focused on
							// the item it scrolls to.
							e.Items[index].Selected = true;
							e.Items[index].EnsureVisible();
						} 
					} 
				}
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToRemoveSelectionA(ListView e)
		{
			RelayToRemoveSelectionDE(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToRemoveSelectionB(ListView e)
		{
			RelayToRemoveSelectionAH(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToRemoveSelectionC(ListView e)
		{
			RelayToRemoveSelectionDG(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToRemoveSelectionD(ListView e)
		{
			RelayToRemoveSelectionI(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToRemoveSelectionE(ListView e)
		{
			RelayToRemoveSelectionBG(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToRemoveSelectionF(ListView e)
		{
			RelayToRemoveSelectionCA(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToRemoveSelectionG(ListView e)
		{
			RelayToRemoveSelectionCL(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToRemoveSelectionH(ListView e)
		{
			RelayToRemoveSelectionCZ(e);
		}

		/// <summary>
		/// Last link before MoveSelectedItemsDownLegacy. Despite its name, the path ends in a
		/// downward move, not a deletion.
		/// </summary>
		public static void RelayToRemoveSelectionI(ListView e)
		{
			MoveSelectedItemsDownLegacy(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToRemoveSelectionJ(ListView e)
		{
			RelayToRemoveSelectionBR(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToRemoveSelectionK(ListView e)
		{
			RelayToMoveSelectionE(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToMoveSelectionU(ListView e)
		{
			RelayToRemoveSelectionCF(e);
		}

		/// <summary>
		/// Downward move that returns early when its flag check returns true.
		/// </summary>
		public static void MoveSelectedItemsDownWhenAllowed(ListView e)
		{
			if(Support.StringTable.IsFeatureEnabled(5960))
				return;
			if(e.SelectedItems.Count != 0)
			{
				e.BeginUpdate();
				if(e.SelectedItems[e.SelectedItems.Count -
					1].Index < e.Items.Count - 1)
					for(int i = e.SelectedItems.Count - 1;
						i >= 0;i--)
					{
						ListViewItem item = e.SelectedItems[i];
						int index = item.Index;
						e.Items.RemoveAt(index);
						e.Items.Insert(index + 1, item);
					}
				e.EndUpdate();
				if(e.Items.Count > 0 &&
					e.SelectedItems.Count > 0)
				{
					e.Focus();
					e.SelectedItems[e.
						SelectedItems.Count - 1].Focused = true;
					e.SelectedItems[e.
						SelectedItems.Count - 1].EnsureVisible();
				} 
			}
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToRemoveSelectionM(ListView e)
		{
			RelayToMoveSelectionZ(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToRemoveSelectionN(ListView e)
		{
			RelayToRemoveSelectionAO(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToRemoveSelectionO(ListView e)
		{
			RelayToShiftSelectionF(e);
		}

		/// <summary>
		/// Deletion with the reversed gate: it returns without removing anything when its flag
		/// check returns true.
		/// </summary>
		public static void RemoveSelectedItemsIfAllowed(ListView e)
		{
			if(Support.StringTable.IsFeatureEnabled(5964))
				return;
			if(e.SelectedItems.Count != 0)
			{
				// The captured index refers to positions before removal, and it is only used after
				// EndUpdate.
				int index = e.SelectedIndices[0];
				if(e.SelectedItems.Count != 0)
				{
					e.BeginUpdate();
					if(e.SelectedItems[0].Index >= 0)
						foreach(ListViewItem selected in e.SelectedItems)
						{
							e.Items.RemoveAt(selected.Index);
						}
					e.EndUpdate();
					index--;
					if(index >= 0)
					{
						e.Focus();
						e.Items[index].Selected = true;
						e.Items[index].EnsureVisible();
					} 
				} 
			}
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToRemoveSelectionP(ListView e)
		{
			RelayToRemoveSelectionCV(e);
		}

		/// <summary>
		/// Deletion that returns early when its flag check returns true.
		/// </summary>
		public static void RemoveSelectedItemsWhenEnabled(ListView e)
		{
			if(Support.StringTable.IsFeatureEnabled(5968))
				return;
			if(e.SelectedItems.Count != 0)
			{
				int index = e.SelectedIndices[0];
				if(e.SelectedItems.Count != 0)
				{
					e.BeginUpdate();
					if(e.SelectedItems[0].Index >= 0)
						foreach(ListViewItem selected in e.SelectedItems)
						{
							e.Items.RemoveAt(selected.Index);
						}
					e.EndUpdate();
					index--;
					if(index >= 0)
					{
						e.Focus();
						e.Items[index].Selected = true;
						e.Items[index].EnsureVisible();
					} 
				} 
			}
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToRemoveSelectionQ(ListView e)
		{
			RelayToShiftSelectionI(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToRemoveSelectionL(ListView e)
		{
			RelayToRemoveSelectionAM(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToRemoveSelectionS(ListView e)
		{
			RelayToRemoveSelectionDB(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToRemoveSelectionT(ListView e)
		{
			RelayToRemoveSelectionR(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToShiftSelectionI(ListView e)
		{
			RelayToShiftSelectionG(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToRemoveSelectionU(ListView e)
		{
			RelayToRemoveSelectionAS(e);
		}

		/// <summary>
		/// Upward move, run only when its flag check returns true.
		/// </summary>
		public static void MoveSelectedItemsUpGuarded(ListView e)
		{
			if(Support.StringTable.IsFeatureEnabled(5972))
				if(e.SelectedItems.Count != 0)
				{
					e.BeginUpdate();
					if(e.SelectedItems[0].Index > 0)
						foreach(ListViewItem selected in e.SelectedItems)
						{
							ListViewItem item = selected;
							int index = selected.Index;
							e.Items.RemoveAt(index);
							e.Items.Insert(index - 1, item);
						}
					e.EndUpdate();
					if(e.Items.Count > 0 &&
						e.SelectedItems.Count > 0)
					{
						e.Focus();
						e.SelectedItems[0].Focused = true;
						e.SelectedItems[0].EnsureVisible();
					} 
				}
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToRemoveSelectionV(ListView e)
		{
			RelayToRemoveSelectionAQ(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToRemoveSelectionW(ListView e)
		{
			RelayToRemoveSelectionP(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToRemoveSelectionX(ListView e)
		{
			RelayToRemoveSelectionE(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToRemoveSelectionY(ListView e)
		{
			RelayToRemoveSelectionCN(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToRemoveSelectionZ(ListView e)
		{
			RelayToRemoveSelectionCS(e);
		}

		/// <summary>
		/// Deletion, run only when its flag check returns true.
		/// </summary>
		public static void RemoveSelectedItemsGuarded(ListView e)
		{
			if(Support.StringTable.IsFeatureEnabled(5976))
				if(e.SelectedItems.Count != 0)
				{
					int index = e.SelectedIndices[0];
					if(e.SelectedItems.Count != 0)
					{
						e.BeginUpdate();
						if(e.SelectedItems[0].Index >= 0)
							foreach(ListViewItem selected in e.SelectedItems)
							{
								e.Items.RemoveAt(selected.Index);
							}
						e.EndUpdate();
						index--;
						if(index >= 0)
						{
							e.Focus();
							e.Items[index].Selected = true;
							e.Items[index].EnsureVisible();
						} 
					} 
				}
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToMoveSelectionA(ListView e)
		{
			RelayToTrimSelectionG2(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToMoveSelectionB(ListView e)
		{
			RelayToTrimSelectionA(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToMoveSelectionC(ListView e)
		{
			RelayToRemoveSelectionBL(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToMoveSelectionD(ListView e)
		{
			RelayToRemoveSelectionU(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToMoveSelectionE(ListView e)
		{
			RelayToRemoveSelectionF(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToMoveSelectionF(ListView e)
		{
			RelayToMoveSelectionT(e);
		}

		/// <summary>
		/// Deletion, run only when its flag check returns true.
		/// </summary>
		public static void RemoveSelectedItemsWhenAllowed(ListView e)
		{
			if(Support.StringTable.IsFeatureEnabled(5980))
				if(e.SelectedItems.Count != 0)
				{
					int index = e.SelectedIndices[0];
					if(e.SelectedItems.Count != 0)
					{
						e.BeginUpdate();
						if(e.SelectedItems[0].Index >= 0)
							foreach(ListViewItem selected in e.SelectedItems)
							{
								e.Items.RemoveAt(selected.Index);
							}
						e.EndUpdate();
						index--;
						if(index >= 0)
						{
							e.Focus();
							e.Items[index].Selected = true;
							e.Items[index].EnsureVisible();
						} 
					} 
				}
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToMoveSelectionG(ListView e)
		{
			RelayToRemoveSelectionZ(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToMoveSelectionH(ListView e)
		{
			RelayToRemoveSelectionC(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToMoveSelectionI(ListView e)
		{
			RelayToRemoveSelectionBS(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToMoveSelectionJ(ListView e)
		{
			RelayToTrimSelectionJ(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToMoveSelectionK(ListView e)
		{
			RelayToTrimSelectionG(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToMoveSelectionL(ListView e)
		{
			RelayToRemoveSelectionCM(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToMoveSelectionM(ListView e)
		{
			RelayToRemoveSelectionX(e);
		}

		/// <summary>
		/// Downward move that returns early when its flag check returns true.
		/// </summary>
		public static void MoveSelectedItemsDownGuarded(ListView e)
		{
			if(Support.StringTable.IsFeatureEnabled(5984))
				return;
			if(e.SelectedItems.Count != 0)
			{
				e.BeginUpdate();
				if(e.SelectedItems[e.SelectedItems.Count - 1].
					Index < e.Items.Count - 1)
					for(int i = e.SelectedItems.Count - 1;i >= 0;
						i--)
					{
						ListViewItem item = e.SelectedItems[i];
						int index = item.Index;
						e.Items.RemoveAt(index);
						e.Items.Insert(index + 1, item);
					}
				e.EndUpdate();
				if(e.Items.Count > 0 && e.SelectedItems.Count > 0)
				{
					e.Focus();
					e.SelectedItems[e.SelectedItems.Count - 1].
						Focused = true;
					e.SelectedItems[e.
						SelectedItems.Count - 1].EnsureVisible();
				} 
			}
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToMoveSelectionN(ListView e)
		{
			RelayToRemoveSelectionDF(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToMoveSelectionO(ListView e)
		{
			RelayToRemoveSelectionCH(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToMoveSelectionP(ListView e)
		{
			RelayToRemoveSelectionM(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToMoveSelectionQ(ListView e)
		{
			RelayToMoveSelectionV(e);
		}

		/// <summary>
		/// Deletion that returns early when its flag check returns true.
		/// </summary>
		public static void RemoveSelectedItemsIfEnabled(ListView e)
		{
			if(Support.StringTable.IsFeatureEnabled(5988))
				return;
			if(e.SelectedItems.Count != 0)
			{
				int index = e.SelectedIndices[0];
				if(e.SelectedItems.Count != 0)
				{
					e.BeginUpdate();
					if(e.SelectedItems[0].Index >= 0)
						foreach(ListViewItem selected in e.SelectedItems)
						{
							e.Items.RemoveAt(selected.Index);
						}
					e.EndUpdate();
					index--;
					if(index >= 0)
					{
						e.Focus();
						e.Items[index].Selected = true;
						e.Items[index].EnsureVisible();
					} 
				} 
			}
		}

		/// <summary>
		/// Upward move, run only when its flag check returns true.
		/// </summary>
		public static void MoveSelectedItemsUpChecked(ListView e)
		{
			if(Support.StringTable.IsFeatureEnabled(5992))
				if(e.SelectedItems.Count != 0)
				{
					e.BeginUpdate();
					if(e.SelectedItems[0].Index > 0)
						foreach(ListViewItem selected in e.SelectedItems)
						{
							ListViewItem item = selected;
							int index = selected.Index;
							e.Items.RemoveAt(index);
							e.Items.Insert(index - 1, item);
						}
					e.EndUpdate();
					if(e.Items.Count > 0 && e.SelectedItems.Count > 0)
					{
						e.Focus();
						e.SelectedItems[0].Focused = true;
						e.SelectedItems[0].EnsureVisible();
					} 
				}
		}

		/// <summary>
		/// Deletion that returns early when its flag check returns true.
		/// </summary>
		public static void RemoveSelectedItemsChecked(ListView e)
		{
			if(Support.StringTable.IsFeatureEnabled(5996))
				return;
			if(e.SelectedItems.Count != 0)
			{
				int index = e.SelectedIndices[0];
				if(e.SelectedItems.Count != 0)
				{
					e.BeginUpdate();
					if(e.SelectedItems[0].Index >= 0)
						foreach(ListViewItem selected in e.SelectedItems)
						{
							e.Items.RemoveAt(selected.Index);
						}
					e.EndUpdate();
					index--;
					if(index >= 0)
					{
						e.Focus();
						e.Items[index].Selected = true;
						e.Items[index].EnsureVisible();
					} 
				}
			}
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToMoveSelectionR(ListView e)
		{
			RelayToRemoveSelectionCI(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToMoveSelectionS(ListView e)
		{
			RelayToMoveSelectionO(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToMoveSelectionT(ListView e)
		{
			RelayToRemoveSelectionL(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToRemoveSelectionAN(ListView e)
		{
			RelayToRemoveSelectionCK(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToRemoveSelectionAB(ListView e)
		{
			RelayToShiftSelectionE(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToRemoveSelectionAC(ListView e)
		{
			RelayToRemoveSelectionAN(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToRemoveSelectionAD(ListView e)
		{
			RelayToRemoveSelectionAB(e);
		}

		/// <summary>
		/// Last link before RemoveSelectedItemsWhenPermitted, the only relay that calls a deleting
		/// worker.
		/// </summary>
		public static void RelayToRemoveSelectionAE(ListView e)
		{
			RemoveSelectedItemsWhenPermitted(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted through the relay chain.
		/// </summary>
		public static void RelayToRemoveSelectionAF(ListView e)
		{
			RelayToShiftSelectionA(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToRemoveSelectionAG(ListView e)
		{
			RelayToRemoveSelectionAX(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToRemoveSelectionAH(ListView e)
		{
			RelayToRemoveSelectionBM(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToRemoveSelectionAI(ListView e)
		{
			RelayToRemoveSelectionAG(e);
		}

		/// <summary>
		/// Downward move that returns early when its flag check returns true.
		/// </summary>
		public static void MoveSelectedItemsDownChecked(ListView e)
		{
			if(Support.StringTable.IsFeatureEnabled(6000))
				return;
			if(e.SelectedItems.Count != 0)
			{
				e.BeginUpdate();
				if(e.SelectedItems[e.SelectedItems.Count - 1].Index <
					e.Items.Count - 1)
					for(int i = e.SelectedItems.Count - 1;
						i >= 0;i--)
					{
						ListViewItem item = e.SelectedItems[i];
						int index = item.Index;
						e.Items.RemoveAt(index);
						e.Items.Insert(index + 1, item);
					}
				e.EndUpdate();
				if(e.Items.Count > 0 &&
					e.SelectedItems.Count > 0)
				{
					e.Focus();
					e.SelectedItems[e.SelectedItems.Count - 1].Focused =
						true;
					e.SelectedItems[e.SelectedItems.Count - 1].
						EnsureVisible();
				} 
			}
		}

		/// <summary>
		/// Deletion, run only when its flag check returns true. Every relay on the chain ending at
		/// RelayToRemoveSelectionAE arrives here.
		/// </summary>
		public static void RemoveSelectedItemsWhenPermitted(ListView e)
		{
			if(Support.StringTable.IsFeatureEnabled(6004))
				if(e.SelectedItems.Count != 0)
				{
					int index = e.SelectedIndices[0];
					if(e.SelectedItems.Count != 0)
					{
						e.BeginUpdate();
						if(e.SelectedItems[0].Index >= 0)
							foreach(ListViewItem selected in e.SelectedItems)
							{
								e.Items.RemoveAt(selected.Index);
							}
						e.EndUpdate();
						index--;
						if(index >= 0)
						{
							e.Focus();
							e.Items[index].Selected = true;
							e.Items[index].EnsureVisible();
						} 
					} 
				}
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToRemoveSelectionAJ(ListView e)
		{
			RelayToRemoveSelectionAC(e);
		}

		/// <summary>
		/// Downward move, run only when its flag check returns true.
		/// </summary>
		public static void MoveSelectedItemsDownPermitted(ListView e)
		{
			if(Support.StringTable.IsFeatureEnabled(6008))
				if(e.SelectedItems.Count != 0)
				{
					e.BeginUpdate();
					if(e.SelectedItems[e.SelectedItems.Count - 1].Index <
						e.Items.Count - 1)
						for(int i = e.SelectedItems.Count - 1;
							i >= 0;i--)
						{
							ListViewItem item = e.SelectedItems[i];
							int index = item.Index;
							e.Items.RemoveAt(index);
							e.Items.Insert(index + 1, item);
						}
					e.EndUpdate();
					if(e.Items.Count > 0 && e.SelectedItems.Count > 0)
					{
						e.Focus();
						e.SelectedItems[e.SelectedItems.Count - 1].Focused = true;
						e.SelectedItems[e.SelectedItems.Count - 1].EnsureVisible();
					} 
				}
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToRemoveSelectionAK(ListView e)
		{
			RelayToRemoveSelectionAP(e);
		}

		/// <summary>
		/// Downward move, run only when its flag check returns true.
		/// </summary>
		public static void MoveSelectedItemsDownEnabled(ListView e)
		{
			if(Support.StringTable.IsFeatureEnabled(6012))
				if(e.SelectedItems.Count != 0)
				{
					e.BeginUpdate();
					if(e.SelectedItems[e.SelectedItems.Count - 1].Index <
						e.Items.Count - 1)
						for(int i = e.SelectedItems.Count - 1;
							i >= 0;i--)
						{
							ListViewItem item = e.SelectedItems[i];
							int index = item.Index;
							e.Items.RemoveAt(index);
							e.Items.Insert(index + 1, item);
						}
					e.EndUpdate();
					if(e.Items.Count > 0 && e.SelectedItems.Count > 0)
					{
						e.Focus();
						e.SelectedItems[e.SelectedItems.Count - 1].Focused = true;
						e.SelectedItems[e.SelectedItems.Count - 1].EnsureVisible();
					} 
				}
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToRemoveSelectionAL(ListView e)
		{
			RelayToRemoveSelectionQ(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToRemoveSelectionAM(ListView e)
		{
			RelayToRemoveSelectionAA(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToRemoveSelectionAA(ListView e)
		{
			RelayToRemoveSelectionCT(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToRemoveSelectionR(ListView e)
		{
			RelayToMoveSelectionQ(e);
		}

		/// <summary>
		/// Last link before MoveSelectedItemsUpSimple, the worker behind every named entry point at
		/// the end of the class.
		/// </summary>
		public static void RelayToMoveSelectionV(ListView e)
		{
			MoveSelectedItemsUpSimple(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToMoveSelectionW(ListView e)
		{
			RelayToRemoveSelectionCE(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToMoveSelectionX(ListView e)
		{
			RelayToRemoveSelectionAT(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToMoveSelectionY(ListView e)
		{
			RelayToRemoveSelectionCY(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToTrimSelectionG2(ListView e)
		{
			RelayToTrimSelectionB(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToMoveSelectionZ(ListView e)
		{
			RelayToMoveSelectionL(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToRemoveSelectionAO(ListView e)
		{
			RelayToRemoveSelectionAU(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToRemoveSelectionAP(ListView e)
		{
			RelayToRemoveSelectionDC(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToRemoveSelectionAQ(ListView e)
		{
			RelayToShiftSelectionB(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToRemoveSelectionAR(ListView e)
		{
			RelayToTrimSelectionH(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToRemoveSelectionAS(ListView e)
		{
			RelayToRemoveSelectionY(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToRemoveSelectionAT(ListView e)
		{
			RelayToRemoveSelectionBN(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToRemoveSelectionAU(ListView e)
		{
			RelayToRemoveSelectionW(e);
		}

		/// <summary>
		/// Upward move that returns early when its flag check returns true.
		/// </summary>
		public static void MoveSelectedItemsUpPermitted(ListView e)
		{
			if(Support.StringTable.IsFeatureEnabled(6016))
				return;
			if(e.SelectedItems.Count != 0)
			{
				e.BeginUpdate();
				if(e.SelectedItems[0].Index > 0)
					foreach(ListViewItem selected in e.SelectedItems)
					{
						ListViewItem item = selected;
						int index = selected.Index;
						e.Items.RemoveAt(index);
						e.Items.Insert(index - 1, item);
					}
				e.EndUpdate();
				if(e.Items.Count > 0 && e.SelectedItems.Count > 0)
				{
					e.Focus();
					e.SelectedItems[0].Focused = true;
					e.SelectedItems[0].EnsureVisible();
				} 
			}
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToRemoveSelectionAV(ListView e)
		{
			RelayToRemoveSelectionJ(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToRemoveSelectionAW(ListView e)
		{
			RelayToRemoveSelectionAD(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToRemoveSelectionAX(ListView e)
		{
			RelayToRemoveSelectionBH(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToRemoveSelectionAY(ListView e)
		{
			RelayToRemoveSelectionCQ(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToRemoveSelectionAZ(ListView e)
		{
			RelayToRemoveSelectionCC(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToRemoveSelectionBA(ListView e)
		{
			RelayToTrimSelectionD(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToTrimSelectionK(ListView e)
		{
			RelayToMoveSelectionP(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToRemoveSelectionBC(ListView e)
		{
			RelayToMoveSelectionG(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToRemoveSelectionBD(ListView e)
		{
			RelayToMoveSelectionY(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToRemoveSelectionBE(ListView e)
		{
			RelayToRemoveSelectionAE(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToRemoveSelectionBF(ListView e)
		{
			RelayToRemoveSelectionBO(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToRemoveSelectionBG(ListView e)
		{
			RelayToRemoveSelectionBT(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToRemoveSelectionBH(ListView e)
		{
			RelayToRemoveSelectionBU(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToRemoveSelectionBI(ListView e)
		{
			RelayToMoveSelectionX(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToRemoveSelectionBJ(ListView
								   e)
		{
			RelayToRemoveSelectionCX(e);
		}

		/// <summary>
		/// Upward move that returns early when its flag check returns true.
		/// </summary>
		public static void MoveSelectedItemsUpAllowed(ListView e)
		{
			if(Support.StringTable.IsFeatureEnabled(6020))
				return;
			if(e.SelectedItems.Count != 0)
			{
				e.BeginUpdate();
				if(e.SelectedItems[0].Index > 0)
					foreach(ListViewItem selected in e.SelectedItems)
					{
						ListViewItem item = selected;
						int index = selected.Index;
						e.Items.RemoveAt(index);
						e.Items.Insert(index - 1, item);
					}
				e.EndUpdate();
				if(e.Items.Count > 0 && e.SelectedItems.Count > 0)
				{
					e.Focus();
					e.SelectedItems[0].Focused = true;
					e.SelectedItems[0].EnsureVisible();
				} 
			}
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToRemoveSelectionBK(ListView e)
		{
			RelayToRemoveSelectionG(e);
		}

		/// <summary>
		/// Upward move, run only when its flag check returns true.
		/// </summary>
		public static void MoveSelectedItemsUpEnabled(ListView e)
		{
			if(Support.StringTable.IsFeatureEnabled(6024))
				if(e.SelectedItems.Count != 0)
				{
					e.BeginUpdate();
					if(e.SelectedItems[0].Index > 0)
						foreach(ListViewItem selected in e.SelectedItems)
						{
							ListViewItem item = selected;
							int index = selected.Index;
							e.Items.RemoveAt(index);
							e.Items.Insert(index - 1, item);
						}
					e.EndUpdate();
					if(e.Items.Count > 0 && e.SelectedItems.Count > 0)
					{
						e.Focus();
						e.SelectedItems[0].Focused = true;
						e.SelectedItems[0].EnsureVisible();
					} 
				}
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToRemoveSelectionBL(ListView e)
		{
			RelayToMoveSelectionR(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToRemoveSelectionBM(ListView e)
		{
			RelayToRemoveSelectionBJ(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToRemoveSelectionBN(ListView e)
		{
			RelayToRemoveSelectionBZ(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToRemoveSelectionBO(ListView e)
		{
			RelayToTrimSelectionE(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToTrimSelectionJ(ListView e)
		{
			RelayToRemoveSelectionH(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToRemoveSelectionBQ(ListView e)
		{
			RelayToRemoveSelectionBX(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToRemoveSelectionBR(ListView e)
		{
			RelayToMoveSelectionU(e);
		}

		/// <summary>
		/// Upward move, run only when its flag check returns true.
		/// </summary>
		public static void MoveSelectedItemsUpPermittedChecked(ListView e)
		{
			if(Support.StringTable.IsFeatureEnabled(6028))
				if(e.SelectedItems.Count != 0)
				{
					e.BeginUpdate();
					if(e.SelectedItems[0].Index > 0)
						foreach(ListViewItem selected in e.SelectedItems)
						{
							ListViewItem item = selected;
							int index = selected.Index;
							e.Items.RemoveAt(index);
							e.Items.Insert(index - 1, item);
						}
					e.EndUpdate();
					if(e.Items.Count > 0 && e.SelectedItems.Count > 0)
					{
						e.Focus();
						e.SelectedItems[0].Focused = true;
						e.SelectedItems[0].EnsureVisible();
					} 
				}
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToRemoveSelectionBS(ListView e)
		{
			RelayToMoveSelectionS(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToRemoveSelectionBT(ListView e)
		{
			RelayToRemoveSelectionT(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToRemoveSelectionBU(ListView e)
		{
			RelayToMoveSelectionM(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToRemoveSelectionBV(ListView e)
		{
			RelayToRemoveSelectionCR(e);
		}

		/// <summary>
		/// Entry into the chain that ends at MoveSelectedItemsUpSimple, used by every named method
		/// at the end of the class. A change anywhere along that chain changes all of them.
		/// </summary>
		public static void RelayToTrimSelectionL(ListView e)
		{
			RelayToRemoveSelectionAK(e);
		}

		/// <summary>
		/// Downward move that returns early when its flag check returns true. The else only
		/// restates that the return has already left the method.
		/// </summary>
		public static void MoveSelectedItemsDownAllowed(ListView e)
		{
			if(Support.StringTable.IsFeatureEnabled(6032))
				return;
			else if(e.SelectedItems.Count != 0)
			{
				e.BeginUpdate();
				if(e.SelectedItems[e.SelectedItems.Count - 1].
					Index < e.Items.Count - 1)
					for(int i = e.SelectedItems.Count - 1;
						i >= 0;i--)
					{
						ListViewItem item = e.SelectedItems[i];
						int index = item.Index;
						e.Items.RemoveAt(index);
						e.Items.Insert(index + 1, item);
					}
				e.EndUpdate();
				if(e.Items.Count > 0 &&
					e.SelectedItems.Count > 0)
				{
					e.Focus();
					e.SelectedItems[e.SelectedItems.Count -
						1].Focused = true;
					e.SelectedItems[e.SelectedItems.Count -
						1].EnsureVisible();
				} 
			}
		}

		/// <summary>
		/// Deletion, run only when its flag check returns true.
		/// </summary>
		public static void RemoveSelectedItemsAllowed(ListView e)
		{
			if(Support.StringTable.IsFeatureEnabled(6036))
				if(e.SelectedItems.Count != 0)
				{
					int index = e.SelectedIndices[0];
					if(e.SelectedItems.Count != 0)
					{
						e.BeginUpdate();
						if(e.SelectedItems[0].Index >= 0)
							foreach(ListViewItem selected in e.SelectedItems)
							{
								e.Items.RemoveAt(selected.Index);
							}
						e.EndUpdate();
						index--;
						if(index >= 0)
						{
							e.Focus();
							e.Items[index].Selected = true;
							e.Items[index].EnsureVisible();
						} 
					} 
				}
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToRemoveSelectionBX(ListView e)
		{
			RelayToRemoveSelectionDA(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToRemoveSelectionBY(ListView e)
		{
			RelayToRemoveSelectionBE(e);
		}

		/// <summary>
		/// Upward move behind every named entry point. It returns without changes when its flag
		/// check returns true, so those entry points only move items when the check returns false.
		/// </summary>
		public static void MoveSelectedItemsUpSimple(ListView e)
		{
			if(Support.StringTable.IsFeatureEnabled(6040))
				return;
			if(e.SelectedItems.Count != 0)
			{
				e.BeginUpdate();
				// With items selected at 1 and 2, the first goes to 0 and the second to 1. A
				// selection that already includes row 0 leaves the whole list as it was.
				if(e.SelectedItems[0].Index > 0)
					foreach(ListViewItem selected in
						e.SelectedItems)
					{
						ListViewItem item = selected;
						int index = selected.Index;
						e.Items.RemoveAt(index);
						e.Items.Insert(index - 1, item);
					}
				e.EndUpdate();
				if(e.Items.Count > 0 && e.SelectedItems.Count > 0)
				{
					e.Focus();
					e.SelectedItems[0].Focused = true;
					e.SelectedItems[0].EnsureVisible();
				} 
			}
		}

		/// <summary>
		/// Downward move, run only when its flag check returns true.
		/// </summary>
		public static void MoveSelectedItemsDownSimple(ListView e)
		{
			if(Support.StringTable.IsFeatureEnabled(6044))
				if(e.SelectedItems.Count != 0)
				{
					e.BeginUpdate();
					if(e.SelectedItems[e.SelectedItems.Count - 1].
						Index < e.Items.Count - 1)
						for(int i = e.SelectedItems.Count - 1;
							i >= 0;i--)
						{
							ListViewItem item = e.SelectedItems[i];
							int index = item.Index;
							e.Items.RemoveAt(index);
							e.Items.Insert(index + 1, item);
						}
					e.EndUpdate();
					if(e.Items.Count > 0 &&
						e.SelectedItems.Count > 0)
					{
						e.Focus();
						e.SelectedItems[e.SelectedItems.Count -
							1].Focused = true;
						e.SelectedItems[e.SelectedItems.Count -
							1].EnsureVisible();
					} 
				}
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToRemoveSelectionBZ(ListView e)
		{
			RelayToRemoveSelectionBD(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToRemoveSelectionCA(ListView e)
		{
			RelayToRemoveSelectionO(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToRemoveSelectionCB(ListView e)
		{
			RelayToTrimSelectionC(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToRemoveSelectionCC(ListView e)
		{
			RelayToRemoveSelectionBC(e);
		}

		/// <summary>
		/// Downward move reached by the chain ending at RelayToRemoveSelectionI. It runs only when
		/// its flag check returns true, so that chain does nothing otherwise.
		/// </summary>
		public static void MoveSelectedItemsDownLegacy(ListView e)
		{
			if(Support.StringTable.IsFeatureEnabled(6048))
				if(e.SelectedItems.Count != 0)
				{
					e.BeginUpdate();
					if(e.SelectedItems[e.SelectedItems.Count - 1].Index < e.Items.Count - 1)
						for(int i = e.SelectedItems.Count - 1;
							i >= 0;i--)
						{
							ListViewItem item = e.SelectedItems[i];
							int index = item.Index;
							e.Items.RemoveAt(index);
							e.Items.Insert(index + 1, item);
						}
					e.EndUpdate();
					if(e.Items.Count > 0 && e.SelectedItems.Count > 0)
					{
						e.Focus();
						e.SelectedItems[e.SelectedItems.Count - 1].Focused =
							true;
						e.SelectedItems[e.SelectedItems.Count - 1].EnsureVisible();
					} 
				}
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToRemoveSelectionCD(ListView e)
		{
			RelayToRemoveSelectionDD(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToRemoveSelectionCE(ListView e)
		{
			RelayToMoveSelectionN(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToRemoveSelectionCF(ListView e)
		{
			RelayToMoveSelectionW(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToRemoveSelectionCG(ListView e)
		{
			RelayToRemoveSelectionBF(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToRemoveSelectionCH(ListView e)
		{
			RelayToRemoveSelectionCO(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToRemoveSelectionCI(ListView e)
		{
			RelayToRemoveSelectionCP(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToRemoveSelectionCJ(ListView e)
		{
			RelayToMoveSelectionB(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToRemoveSelectionCK(ListView e)
		{
			RelayToRemoveSelectionB(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToRemoveSelectionCL(ListView e)
		{
			RelayToRemoveSelectionBQ(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToRemoveSelectionCM(ListView e)
		{
			RelayToRemoveSelectionBI(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToRemoveSelectionCN(ListView e)
		{
			RelayToShiftSelectionH(e);
		}

		/// <summary>
		/// Deletion, run only when its flag check returns true. Like the other deletions, it steps
		/// back from the first selected index.
		/// </summary>
		public static void RemoveSelectedItemsFirstIndex(ListView e)
		{
			if(Support.StringTable.IsFeatureEnabled(6052))
				if(e.SelectedItems.Count != 0)
				{
					int index = e.SelectedIndices[0];
					if(e.SelectedItems.Count != 0)
					{
						e.BeginUpdate();
						if(e.SelectedItems[0].Index >= 0)
							foreach(ListViewItem selected in
								e.SelectedItems)
							{
								e.Items.RemoveAt(selected.Index);
							}
						e.EndUpdate();
						index--;
						if(index >= 0)
						{
							e.Focus();
							e.Items[index].Selected = true;
							e.Items[index].EnsureVisible();
						} 
					} 
				}
		}

		/// <summary>
		/// Upward move, run only when its flag check returns true.
		/// </summary>
		public static void MoveSelectedItemsUpFirst(ListView e)
		{
			if(Support.StringTable.IsFeatureEnabled(6056))
				if(e.SelectedItems.Count != 0)
				{
					e.BeginUpdate();
					if(e.SelectedItems[0].Index > 0)
						foreach(ListViewItem selected in e.SelectedItems)
						{
							ListViewItem item = selected;
							int index = selected.Index;
							e.Items.RemoveAt(index);
							e.Items.Insert(index - 1, item);
						}
					e.EndUpdate();
					if(e.Items.Count > 0 &&
						e.SelectedItems.Count > 0)
					{
						e.Focus();
						e.SelectedItems[0].Focused = true;
						e.SelectedItems[0].EnsureVisible();
					} 
				}
		}

		/// <summary>
		/// Deletion, run only when its flag check returns true. Despite its name, it starts from
		/// SelectedIndices[0] exactly as the other deletions do.
		/// </summary>
		public static void RemoveSelectedItemsLastIndex(ListView e)
		{
			if(Support.StringTable.IsFeatureEnabled(6060))
				if(e.SelectedItems.Count != 0)
				{
					int index =
						e.SelectedIndices[0];
					if(e.SelectedItems.Count != 0)
					{
						e.BeginUpdate();
						if(e.SelectedItems[0].Index >= 0)
							foreach(ListViewItem selected in e.SelectedItems)
							{
								e.Items.RemoveAt(selected.Index);
							}
						e.EndUpdate();
						index--;
						if(index >= 0)
						{
							e.Focus();
							e.Items[index].Selected = true;
							e.Items[index].EnsureVisible();
						} 
					} 
				}
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToRemoveSelectionCO(ListView e)
		{
			RelayToRemoveSelectionBK(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToRemoveSelectionCP(ListView e)
		{
			RelayToMoveSelectionD(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToRemoveSelectionCQ(ListView e)
		{
			RelayToRemoveSelectionAJ(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToRemoveSelectionCR(ListView e)
		{
			RelayToRemoveSelectionAY(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToRemoveSelectionCS(ListView e)
		{
			RelayToRemoveSelectionBY(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToRemoveSelectionCT(ListView e)
		{
			RelayToRemoveSelectionV(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToRemoveSelectionCU(ListView e)
		{
			RelayToRemoveSelectionCG(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToRemoveSelectionCV(ListView e)
		{
			RelayToRemoveSelectionCD(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToRemoveSelectionCW(ListView e)
		{
			RelayToTrimSelectionK(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToRemoveSelectionCX(ListView e)
		{
			RelayToMoveSelectionJ(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToRemoveSelectionCY(ListView e)
		{
			RelayToMoveSelectionC(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToRemoveSelectionCZ(ListView e)
		{
			RelayToMoveSelectionA(e);
		}

		/// <summary>
		/// Reaches RemoveSelectedItemsWhenPermitted.
		/// </summary>
		public static void RelayToRemoveSelectionDA(ListView e)
		{
			RelayToRemoveSelectionBV(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToRemoveSelectionDB(ListView e)
		{
			RelayToRemoveSelectionCW(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToRemoveSelectionDC(ListView e)
		{
			RelayToRemoveSelectionAL(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToRemoveSelectionDD(ListView e)
		{
			RelayToRemoveSelectionBA(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToRemoveSelectionDE(ListView e)
		{
			RelayToTrimSelectionF(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsDownLegacy.
		/// </summary>
		public static void RelayToRemoveSelectionDF(ListView e)
		{
			RelayToRemoveSelectionCU(e);
		}

		/// <summary>
		/// Reaches MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RelayToRemoveSelectionDG(ListView e)
		{
			RelayToRemoveSelectionCJ(e);
		}

		// The batch-plot dialog's copies call the file list's move up under these names.
		public static void RestoreOrder(ListView e) { RelayToTrimSelectionL(e); }
		/// <summary>
		/// Despite its name, this moves the selection up, the same as its neighbours, because it
		/// also enters at RelayToTrimSelectionL.
		/// </summary>
		public static void ShiftSelectionDown(ListView e) { RelayToTrimSelectionL(e); }
		/// <summary>
		/// Same path as RestoreOrder, ending at MoveSelectedItemsUpSimple.
		/// </summary>
		public static void RestoreItemOrder(ListView e) { RelayToTrimSelectionL(e); }
		/// <summary>
		/// Same path, so nothing moves when MoveSelectedItemsUpSimple's flag check returns true.
		/// </summary>
		public static void Reorder(ListView e) { RelayToTrimSelectionL(e); }
		/// <summary>
		/// Same path, so with nothing selected the list is left unchanged.
		/// </summary>
		public static void MoveSelectionUp(ListView e) { RelayToTrimSelectionL(e); }
		/// <summary>
		/// Same move-up path as the other named entry points.
		/// </summary>
		public static void Attach(ListView e) { RelayToTrimSelectionL(e); }

		/// <summary>
		/// Runs once, before the first call to any method of the class. If the provider named in
		/// the attribute grants no license, LicenseManager.Validate throws a LicenseException.
		/// Because that happens in a static constructor, the caller receives a
		/// TypeInitializationException, and every later call to any method here fails too.
		/// </summary>
		static ListViewItemMover()
		{
			LicenseManager.Validate(typeof(ListViewItemMover));
		}
    }
}
