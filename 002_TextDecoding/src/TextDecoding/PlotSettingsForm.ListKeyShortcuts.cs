/*
 * Backs a settings form whose list view can be sorted by clicking a column header, stripped of
 * rows that repeat a column's text, and driven by Ctrl+A and Delete. Most members are handlers
 * that forward straight to other form methods. The validators report through the shared
 * ValidationErrors provider and cancel the Validating event so focus stays on the bad field.
 * Sorting keeps state between clicks in SortOrder, which flips on each click, and SortedColumn,
 * which records the tinted column so the next click can undo it. IsMachineLicensed turns a WMI
 * property into a code through two MD5 passes, and several boolean members return its result.
 */
using ListSorting;
using ListViewReordering;
using Management2;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace TextDecoding
{
	public partial class PlotSettingsForm : Form
	{
		/// <summary>
		/// Toggles SortOrder, puts an arrow on the clicked header and sorts with a new
		/// ListViewColumnSorter. It then moves the tint from the old sorted column to the clicked
		/// one. BeginUpdate and EndUpdate bracket the work so the list repaints once.
		/// </summary>
		public void SortByColumnHeader(object e, ColumnClickEventArgs z)
		{
			if (Support.StringTable.IsFeatureEnabled(2256))
			{
				ItemsListView.BeginUpdate();
				string aa = "";
				char ab = '∧';
				char ac = '∨';
				int ad = 0;
				// SortOrder 0 becomes 1 and gets the ∧ arrow; 1 becomes 0 and gets ∨. Any other
				// value leaves the header text alone but still sorts, since Convert.ToBoolean
				// treats every nonzero value as true.
				if (SortOrder == 0)
				{
					SortOrder = 1;

					aa = ItemsListView.Columns[z.Column].Text;
					// Stripping old arrows and trailing spaces first keeps repeated clicks from
					// stacking indicators on the header.
					aa = aa.TrimEnd(new char[] { ab, ac, ' ' });
					// Estimates how many characters fit at 17 pixels each, to push the arrow
					// toward the right edge. Width 170 gives 10; header "Name" then gives 10 - 4 -
					// 1 = 5, so the arrow is padded to five characters, four spaces and the arrow.
					// A result of zero or less leaves the bare arrow.
					ad = Convert.ToInt32(Convert.ToInt32(Math.Truncate(ItemsListView.Columns[z.Column].Width / 17d)) - aa.Length - 1);
					string ae = ab.ToString();
					if (ad > 0)
						ae = ae.PadLeft(ad, ' ');
					ItemsListView.Columns[z.Column].Text = aa + ae;

				}
				else if (SortOrder == 1)
				{
					SortOrder = 0;

					aa = ItemsListView.Columns[z.Column].Text;
					aa = aa.TrimEnd(new char[] { ab, ac, ' ' });
					ad = Convert.ToInt32(Convert.ToInt32(Math.Truncate(ItemsListView.Columns[z.Column].Width / 17d)) - aa.Length - 1);
					string af = ac.ToString();
					if (ad > 0)
						af = af.PadLeft(ad, ' ');
					ItemsListView.Columns[z.Column].Text = aa + af;

				}

				ItemsListView.ListViewItemSorter = new ListViewColumnSorter(z.Column, Convert.ToBoolean(SortOrder));

				ItemsListView.Sort();
				int ag = ItemsListView.Items.Count;

				//bereits hervorgehobenen Spaltenkopf wiederherstellen
				if (SortedColumn != -1)
				{
					// Clears the previous column's tint on each row. When a different column was
					// clicked, it also strips the arrow from the previous header so only one
					// header carries an indicator.
					for (int ah = 0; ah <= ag - 1; ah++)
					{
						// A subitem's BackColor shows only while UseItemStyleForSubItems is false;
						// otherwise the item's own style paints the whole row.
						ItemsListView.Items[ah].UseItemStyleForSubItems = false;
						ItemsListView.Items[ah].SubItems[SortedColumn].BackColor = Color.White;

						if (z.Column != SortedColumn)
						{
							ItemsListView.Columns[SortedColumn].Text = Convert.ToString(ItemsListView.Columns[SortedColumn].Text.TrimEnd(new char[] { ab, ac, ' ' }));
						}
					}
				}

				//spalte hervorheben
				for (int ai2 = 0; ai2 <= ag - 1; ai2++)
				{
					ItemsListView.Items[ai2].UseItemStyleForSubItems = false;
					ItemsListView.Items[ai2].SubItems[z.Column].BackColor = Color.WhiteSmoke;
					// Records the column here so the next click knows which tint to restore.
					SortedColumn = z.Column;
				}


				ItemsListView.EndUpdate();
			}
		}


		public void ValidateRatioBox3(object e, System.ComponentModel.CancelEventArgs z)
		{
			bool aa = true;

			try
			{
				double ab = Convert.ToDouble(NameTextBox.Text);

				if (ab < 0 | ab >= 1)
				{
					aa = false;
				}
			}
			catch (Exception)
			{
				aa = false;
			}

			if (!aa)
			{
				z.Cancel = true;
				NameTextBox.SelectAll();
				ValidationErrors.SetError(NameTextBox, Support.StringTable.GetCodePage(4048));
			}
		}
		public void ValidateValueBox(object e, CancelEventArgs z)
		{
			try
			{
				Convert.ToDouble(LabelTextBox.Text);
			}
			catch (Exception)
			{
				z.Cancel = true;
				LabelTextBox.SelectAll();
				ValidationErrors.SetError(LabelTextBox, Support.StringTable.GetCodePage(4032));
			}
		}
		public void OnNoteTextChanged(object e, EventArgs z)
		{
			HandleNoteTextChanged(e, z);
		}
		public void ReloadItems()
		{
			LoadSettings();
		}
		public void UpdateLabelTooltip(object e, EventArgs z)
		{
			ToolTips.SetToolTip(StatusLabel2, StatusLabel2.Text);
		}
		public void OnColumnHeaderClicked2(object e, ColumnClickEventArgs z)
		{
			OnColumnClickHighlight(e, z);
		}
		public void OnFormClosingSave6(object e, FormClosingEventArgs z)
		{
			OnClosingConfirm(e, z);
		}
		public void GroupItemsByColumn(ListView e, int z)
		{
			RemoveDuplicateItems(e, z);
		}
		/// <summary>
		/// Rejects a NaN result from ParseAmount2 and any value at or below zero, so 0 fails and
		/// 0.01 passes.
		/// </summary>
		public void ValidateAmountBox(object e, System.ComponentModel.CancelEventArgs z)
		{
			double aa = ParseAmount2(AmountBox.Text);
			if ((double.IsNaN(aa) | aa <= 0))
			{
				z.Cancel = true;
				AmountBox.SelectAll();
				ValidationErrors.SetError(AmountBox, Support.StringTable.GetCodePage(2038));
			}
		}
		public void RefreshItemCounts()
		{
			RefreshEntryList();
		}
		/// <summary>
		/// Removes rows whose column z text repeats an earlier row, keeping the first occurrence.
		/// When a later duplicate has a newer date in column 4, its column 1 text is copied onto
		/// the kept row before the duplicate is removed. Example: rows A(earlier date, x), B,
		/// A(later date, y) end as A(y) and B.
		/// </summary>
		public void RemoveDuplicateRows2(ListView e, int z)
		{
			if (Support.StringTable.IsFeatureEnabled(2260))
			{
				int aa = -1;
				int ab = 0;
				do
				{
					aa += 1;
					ab = aa;
					while (true)
					{
						ab += 1;
						if (ab > e.Items.Count - 1)
							break;
	
						if (e.Items[aa].SubItems[z].Text == e.Items[ab].SubItems[z].Text)
						{
							// Column 4 must parse as a date. Text that Convert.ToDateTime cannot
							// read throws out of the method, and rows already removed stay
							// removed.
							if (Convert.ToDateTime(e.Items[aa].SubItems[4].Text) < Convert.ToDateTime(e.Items[ab].SubItems[4].Text))
							{
								e.Items[aa].SubItems[1].Text = e.Items[ab].SubItems[1].Text;
							}
							e.Items.RemoveAt(ab);
							// RemoveAt shifts later rows up, so stepping back makes the row that
							// moved into the freed index get compared too.
							ab -= 1;
						}
					}
				} while (!(aa >= e.Items.Count - 2));
			}
		}
		/// <summary>
		/// Refuses the combo text when it equals string table entry 2264, showing entry 2270.
		/// ValidateCategoryRequired applies the same rule.
		/// </summary>
		public void ValidateCategoryCombo(object e, System.ComponentModel.CancelEventArgs z)
		{
			if (TypeComboBox.Text == Support.StringTable.GetCodePage(2264))
			{
				z.Cancel = true;
				ValidationErrors.SetError(TypeComboBox, Support.StringTable.GetCodePage(2270));
			}
		}
		public void OnCategoryChanged2(object e, EventArgs z)
		{
			HandleRefreshClick3(e, z);
		}
		public void OnGroupChanged3(object e, EventArgs z)
		{
			PlotAndClose();
		}
		public void OnListSelectionChanged2(object e, EventArgs z)
		{
			OnDirectoryChanged(e, z);
		}
		public void OnListKeyDown2(object e, KeyEventArgs z)
		{
			HandleFormKeyDown(e, z);
		}
		/// <summary>
		/// Setting Cancel to false lets the form close even if an earlier FormClosing handler
		/// cancelled it.
		/// </summary>
		public void AllowFormClose5(object e, FormClosingEventArgs z)
		{
			z.Cancel = false;
		}
		/// <summary>
		/// Returns the IsMachineLicensed result; IsFormDirty4 returns its negation.
		/// </summary>
		public bool IsFirstValueValid()
		{
			return IsMachineLicensed();
		}
		public void ApplyFilters()
		{
			ApplyDefaultProfile();
		}

		public static void ShowControlHint(Control e, string z, string aa)
		{
			SetControlTextD(e, z, aa);
		}
		public void ValidateCategoryRequired(object e, CancelEventArgs z)
		{
			if (TypeComboBox.Text == Support.StringTable.GetCodePage(2264))
			{
				z.Cancel = true;
				ValidationErrors.SetError(TypeComboBox, Support.StringTable.GetCodePage(2270));
			}
		}
		public bool IsCategoryFilled()
		{
			return IsActivated2();
		}
		public void OnFilterChanged12(object e, EventArgs z)
		{
			UpdatePreviewThumbnail(e, z);
		}
		public void ValidateQuantityBox(object e, System.ComponentModel.CancelEventArgs z)
		{

			double aa = ParseAmount2(AmountTextBox.Text);
			if ((double.IsNaN(aa) | aa <= 0))
			{
				z.Cancel = true;
				AmountTextBox.SelectAll();
				ValidationErrors.SetError(AmountTextBox, Support.StringTable.GetCodePage(2038));
			}
		}
		public void OnColumnSortRequested2(object e, ColumnClickEventArgs z)
		{
			OnColumnHeaderSorted(e, z);
		}
		public void OnListKeyPressed(object e, KeyEventArgs z)
		{
			HandleListKeyDown(e, z);
		}
		public void OnRefreshClicked2(object e, EventArgs z)
		{
			InitializeDefaults2(e, z);
		}
		public void OnClearClicked(object e, EventArgs z)
		{
			HandleCopyClick5(e, z);
		}
		public void OnSaveClicked2(object e, EventArgs z)
		{
			HandleSaveClick(e, z);
		}
		public static void ShowHintPopup(Control e, string z, string aa)
		{
			ApplyControlValue(e, z, aa);
		}
		public void ValidateValueEntry(object e, System.ComponentModel.CancelEventArgs z)
		{
			try
			{
				Convert.ToDouble(LabelTextBox.Text);
			}
			catch (Exception)
			{
				z.Cancel = true;
				LabelTextBox.SelectAll();
				ValidationErrors.SetError(LabelTextBox, Support.StringTable.GetCodePage(4032));
			}
		}
		public void ValidateHoldBox(object e, System.ComponentModel.CancelEventArgs z)
		{
			ValidateBeforeClose2(e, z);
		}
		public void OnDetailsChanged(object e, EventArgs z)
		{
			TogglePreviewPanelSize(e, z);
		}
		public void HandleNoOp(object e, EventArgs z)
		{
		}
		public static void ShowFieldHint(Control e, string z, string aa)
		{
			ShowHint(e, z, aa);
		}
		public bool IsFormDirty4()
		{
			return !IsMachineLicensed();
		}
		/// <summary>
		/// Ctrl+A selects every item, and Delete without Ctrl hands the selection to
		/// ListViewItemMover. The Delete test sits in the else branch, so Ctrl+Delete does nothing.
		/// </summary>
		public void OnListKeyShortcut(object e, KeyEventArgs z)
		{

			if (z.Control)
			{
				if (z.KeyCode == Keys.A)
				{
					foreach (ListViewItem aa in ItemsListView.Items)
					{
						aa.Selected = true;
					}
				}
			}
			else if (z.KeyCode == Keys.Delete)
			{
				ListViewItemMover.RelayToRemoveSelectionAF(ItemsListView);
			}
		}
		public void OnPreviewClicked3(object e, EventArgs z)
		{
			UpdatePreviewThumbnail(e, z);
		}
		/// <summary>
		/// Derives a code from a WMI property and compares it with the first space-separated word
		/// of a value from SystemInfoProvider. Any exception on the way, such as a failed query or
		/// a missing value, falls through to false.
		/// </summary>
		public bool IsMachineLicensed()
		{
			try
			{
				string e = "";
				ManagementObjectSearcher z = new ManagementObjectSearcher(Support.StringTable.GetCodePage(2062));
				// Reads the property from the first returned object whose flag property is true.
				// If none qualifies, e stays empty and that empty text is what gets hashed.
				foreach (ManagementObject aa in z.Get())
				{
					if (Convert.ToBoolean(aa[Support.StringTable.GetCodePage(2160)]))
					{
						e = aa[Support.StringTable.GetCodePage(2182)].ToString();
						break;
					}
				}
				MD5 hash = MD5.Create();
				Byte[] dataKey = hash.ComputeHash(System.Text.Encoding.UTF8.GetBytes(e));//key

				StringBuilder sb = new StringBuilder();
				int a = 0;
				for (a = 0; a <= dataKey.Length - 1; a++)
				{
					sb.Append(dataKey[a].ToString(Support.StringTable.GetCodePage(2206)));
				}

				// Each byte is formatted with string table entry 2206, and the four characters
				// starting at index 16 are kept in upper case. A formatted string shorter than 20
				// characters makes Substring throw, so the method returns false.
				e = sb.ToString().Substring(16, 4).ToUpper();

				MD5 hash1 = MD5.Create();
				Byte[] dataKey1 = hash1.ComputeHash(System.Text.Encoding.UTF8.GetBytes(e + "1351762074"));//key + hashsalt;

				StringBuilder sb1 = new StringBuilder();

				for (a = 0; a <= dataKey1.Length - 1; a++)
				{
					sb1.Append(dataKey1[a]);
				}

				// Bytes were appended as plain decimal numbers, so the string has at least 16
				// digits and its first four parse. Bytes 5, 200, 31 give "520031"; "5200" is not
				// below 2200, so entry 2220 is chosen.
				e = sb1.ToString().Substring(0, 4);
				if (Convert.ToInt32(e) < 2200)
				{
					e = Support.StringTable.GetCodePage(2214);
				}
				else
				{
					e = Support.StringTable.GetCodePage(2220);
				}
				// The chosen entry must equal the text before the first space of the
				// SystemInfoProvider value.
				if (e == ((string)SystemInfoProvider.GetCurrent().GetValues()[Support.StringTable.GetCodePage(2226)]).Split(new char[] { ' ' })[0])
				{
					return true;
				}

			}
			catch
			{
			}
			return false;
		}
		public void OnItemsLoaded(object e, EventArgs z)
		{
			LoadSettings();
		}
		public void MergeRowsByColumn(ListView e, int z)
		{
			SelectListViewItem2(e, z);
		}
		public void OnStatusChanged4(object e, EventArgs z)
		{
			OnActivatedRelay(e, z);
		}
		public void OnDetailsOpened(object e, EventArgs z)
		{
			ResetColumnSort(e, z);
		}
		public void ClearFieldError(object e, EventArgs z)
		{
			ValidationErrors.SetError(LabelTextBox, "");
		}
		public void ValidatePortBox(object e, CancelEventArgs z)
		{
			OnPortValidating2(e, z);
		}
		public void OnListReset(object e, EventArgs z)
		{
			HandleSave(e, z);
		}
		public bool IsIndexBuilt()
		{
			return CheckIndexBuilt();
		}
		public void OnIndexChanged(object e, System.EventArgs z)
		{
			HandleStatusTick2(e, z);
		}
		/// <summary>
		/// Creates a new ToolTip on each call. It appears after 1000 ms, stays 5000 ms and waits
		/// 500 ms when moving between controls, and ShowAlways keeps it working while the form is
		/// inactive. z becomes the title and aa the text.
		/// </summary>
		public static void CreateHintTooltip(Control e, string z, string aa)
		{
			ToolTip ab = new ToolTip();
			ab.AutoPopDelay = 5000;
			ab.InitialDelay = 1000;
			ab.ReshowDelay = 500;
			ab.ShowAlways = true;

			ab.ToolTipTitle = z;
			ab.SetToolTip(e, aa);
		}
		public void OnColumnHeaderSorted(object e, ColumnClickEventArgs z)
		{
			ForwardColumnSortEvent(e, z);
		}
		public void ValidateSortEntry(object e, CancelEventArgs z)
		{
			ValidateProfileName(e, z);
		}
		public void ClearFirstValueError(object e, EventArgs z)
		{
			ValidationErrors.SetError(NameTextBox2, "");
		}
		public void ValidateQuantityEntry(object e, System.ComponentModel.CancelEventArgs z)
		{

			double aa = ParseAmount2(AmountTextBox.Text);
			if ((double.IsNaN(aa) | aa <= 0))
			{
				z.Cancel = true;
				AmountTextBox.SelectAll();
				ValidationErrors.SetError(AmountTextBox, Support.StringTable.GetCodePage(2038));
			}
		}
		public void OnQuantityCommitted(object e, EventArgs z)
		{
			OnSelectionChanged8(e, z);
		}
		public void OnCommitCancelled(object e, EventArgs z)
		{
			HandleCommitCancelled(e, z);
		}

		public void OnRowsChanged(object e, EventArgs z)
		{
			HandleFormLoad6(e, z);
		}
		public bool HasRows()
		{
			return IsRegistrationComplete();
		}
		public void OnRowsRefreshed(object e, EventArgs z)
		{
			HandleCancelClick11(e, z);
		}
		/// <summary>
		/// TipIndex 0 to 4 picks one of five string table entries for the preview panel tooltip;
		/// any other index sets an empty caption.
		/// </summary>
		public void UpdatePanelTooltip2(object e, System.EventArgs z)
		{
			string aa = "";
			if (TipIndex == 0)
			{
				aa = Support.StringTable.GetCodePage(1858);
			}
			else if (TipIndex == 1)
			{
				aa = Support.StringTable.GetCodePage(1882);
			}
			else if (TipIndex == 2)
			{
				aa = Support.StringTable.GetCodePage(1906);
			}
			else if (TipIndex == 3)
			{
				aa = Support.StringTable.GetCodePage(1930);
			}
			else if (TipIndex == 4)
			{
				aa = Support.StringTable.GetCodePage(1954);
			}

			ToolTips.SetToolTip(PreviewPanel, aa);

		}
		public void OnSelectionRefresh(object e, EventArgs z)
		{
			OnItemsLoaded(e, z);
		}
		public void ClearGroupError(object e, EventArgs z)
		{
			ValidationErrors.SetError(CategoryComboBox, "");
		}
		/// <summary>
		/// Applies the same duplicate removal as RemoveDuplicateRows2, but it is gated by feature
		/// 2264 rather than 2260.
		/// </summary>
		public void CollapseDuplicateRows(ListView e, int z)
		{
			if (Support.StringTable.IsFeatureEnabled(2264))
			{
				int aa = -1;
				int ab = 0;
				do
				{
					aa += 1;
					ab = aa;
					while (true)
					{
						ab += 1;
						if (ab > e.Items.Count - 1)
							break;

						if (e.Items[aa].SubItems[z].Text == e.Items[ab].SubItems[z].Text)
						{
							if (Convert.ToDateTime(e.Items[aa].SubItems[4].Text) < Convert.ToDateTime(e.Items[ab].SubItems[4].Text))
							{
								e.Items[aa].SubItems[1].Text = e.Items[ab].SubItems[1].Text;
							}
							e.Items.RemoveAt(ab);
							ab -= 1;
						}
					}
				} while (!(aa >= e.Items.Count - 2));
			}
		}

		public void OnCollapseDone(object e, EventArgs z)
		{
			HandleCancelClick4(e, z);
		}
		public void ReloadGroups()
		{
			RefreshLayouts3();
		}
		public void OnGroupsReloaded(object e, EventArgs z)
		{
			LoadSettings();
		}
		public static double ParseInputValue(string e)
		{
			return TryParseDouble(e);
		}

		public void OnColumnSortCompleted(object e, ColumnClickEventArgs z)
		{
			ItemsListView_ColumnClick(e, z);
		}
		public void OnSortCompleted(object e, EventArgs z)
		{
			OnRefreshRequested(e, z);
		}
		public void ClearNoteError3(object e, EventArgs z)
		{
			ValidationErrors.SetError(ScaleNumeratorTextBox, "");
		}
		public void MarkRowsDirty(ListView e, int z)
		{
			RemoveDuplicateItems(e, z);
		}
		public void OnDirtyChanged(object e, EventArgs z)
		{
			OnRowsChanged(e, z);
		}
		public void OnSaveComplete(object e, EventArgs z)
		{
			HandlePreviousClick(e, z);
		}
		public void ValidateFirstValueText(object e, CancelEventArgs z)
		{
			try
			{
				Convert.ToDouble(LabelTextBox.Text);
			}
			catch (Exception)
			{
				z.Cancel = true;
				LabelTextBox.SelectAll();
				ValidationErrors.SetError(LabelTextBox, Support.StringTable.GetCodePage(4032));
			}
		}
		public void ResetTotals()
		{
			InitializeDefaults2(null, null);
		}
		public static void ShowHintTitled(Control e, string z, string aa)
		{
			ShowHintPopup(e, z, aa);
		}
		public void OnPanelHintRequested(object e, EventArgs z)
		{
			HandleHelpClick5(e, z);
		}
		public void OnHintRefresh(object e, EventArgs z)
		{
			HandleTitleChanged(e, z);
		}
		public void OnHintClosed(object e, System.EventArgs z)
		{
			HandleOrientationChanged2(e, z);
		}
		public static double ParseAmountValue(string e)
		{
			return ParseAmountText2(e);
		}
		/// <summary>
		/// Unlike ValidateRatioBox3, this check on NameTextBox2 has no range limit, so any
		/// parseable number passes.
		/// </summary>
		public void ValidateLeadValueBox(object e, CancelEventArgs z)
		{
			try
			{
				Convert.ToDouble(NameTextBox2.Text);
			}
			catch (Exception)
			{
				z.Cancel = true;
				NameTextBox2.SelectAll();
				ValidationErrors.SetError(NameTextBox2, Support.StringTable.GetCodePage(4032));
			}
		}
		public void OnLeadValueChanged(object e, EventArgs z)
		{
			HandleCancelClick2(e, z);
		}
		public void OnFormClosed(object e, EventArgs z)
		{
			OnCloseClicked(e, z);
		}
	}

}
