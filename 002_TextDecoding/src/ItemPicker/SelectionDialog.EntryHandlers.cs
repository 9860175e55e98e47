using System;
using System.Windows.Forms;
using System.IO.Compression;
using System.Web;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Discovery;
using System.Web.Services.Protocols;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.GraphicsInterface;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.GraphicsSystem;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.ApplicationServices;
using acAp = Autodesk.AutoCAD.ApplicationServices.Application;
using System.Collections.Generic;
using System.Windows.Forms.Design;
using System.Management;
using Microsoft.Win32;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.ServiceModel;
using ItemPicker;


namespace ItemPicker
{
    public partial class SelectionDialog : System.Windows.Forms.Form
    {
        /// <summary>
        /// Removes the selected entry and keeps a selection on the same row where possible. For
        /// example, with 5 entries and row 4 (the last) removed, 4 rows remain, so the selection
        /// moves back to row 3. Removing row 1 leaves 4 rows, so row 1 stays selected and now shows
        /// the entry that followed.
        /// </summary>
        public void RemoveSelectedEntry(object e, EventArgs z)
        {
            int aa = ItemList.SelectedIndex;
            ItemList.Items.RemoveAt(aa);
            // When the count is still above the old index, a row has moved up into the removed
            // slot, so that index is still valid. Otherwise the last row was removed, and the
            // selection steps back one.
            if (ItemList.Items.Count > aa)
            {
                ItemList.SelectedIndex = aa;
            }
            else
            {
                ItemList.SelectedIndex = aa - 1;
            }
            // Focus goes back to this button so repeated removals can be done from the keyboard
            // without reselecting it.
            FifthButton.Focus();
        }

        public void AddEntryClick2(object e, EventArgs z)
        {
            OnItemCheckedClick(e, z);
        }

        public void EditEntryClick2(object e, EventArgs z)
        {
            HandleFilterClick2(e, z);
        }

        public void DeleteEntryClick(object e, EventArgs z)
        {
            RemoveEntryClick2(e, z);
        }

        public void ResetEntriesClick(object e, EventArgs z)
        {
            HandleItemKeyDown(e, z);
        }

        public void LoadEntriesClick(object e, EventArgs z)
        {
            HandleMouseDown(e, z);
        }

        public void CancelClick(object e, EventArgs z)
        {
            Close();
        }

        public void RemoveEntryClick2(object e, EventArgs z)
        {
            HandleExportClick2(e, z);
        }

        public void ConfirmClick(object e, EventArgs z)
        {
            ConfirmEntries(e, z);
        }

        public void DismissClick(object e, EventArgs z)
        {
            Close();
        }

        public void ShowHelpClick(object e, EventArgs z)
        {
            HandleTabClick(e, z);
        }

        public void ExportEntriesClick(object e, EventArgs z)
        {
            HandleJoinClick(e, z);
        }

        public void ImportEntriesClick(object e, EventArgs z)
        {
            HandleApplyClick3(e, z);
        }

        public void SortEntriesClick(object e, EventArgs z)
        {
            HandlePrintClick(e, z);
        }

        public void ClearEntriesClick(object e, EventArgs z)
        {
            HandleSortAscendingClick(e, z);
        }

        public void MoveDownClick(object e, EventArgs z)
        {
            ForwardClick21(e, z);
        }

        public void DuplicateEntryClick(object e, EventArgs z)
        {
            HandleDownloadClick(e, z);
        }

        public void RenameEntryClick(object e, EventArgs z)
        {
            HandleToolbarClick(e, z);
        }

        public void RefreshEntriesClick(object e, EventArgs z)
        {
            OnTwentiethCommandClick(e, z);
        }

        public void ValidateEntriesClick(object e, EventArgs z)
        {
            OnStepSeventeenClick(e, z);
        }

        public void ApplyEntriesClick(object e, EventArgs z)
        {
            OnThirtiethCommandClick(e, z);
        }

        /// <summary>
        /// Opens the input dialog on the selected entry, split at the colon into its two sides. The
        /// result is read back from EditedEntry after the modal dialog closes.
        /// </summary>
        public void EditSelectedEntry(object e, EventArgs z)
        {
            if (!Support.StringTable.IsFeatureEnabled(328))
            {
                App.Licensing2.InputDialog aa = new App.Licensing2.InputDialog();
                aa.Text = GetEditDialogTitle3();
                String ae = ItemList.SelectedItem.ToString();
                // Only ab[0] and ab[1] are read, so the selected text must contain at least one
                // colon. Any text after a second colon is not shown in the dialog.
                String[] ab = ae.Split(new char[] { ':' });
                aa.FirstValueBox.Text = ab[0];
                aa.PasswordBox.Text = ab[1];
                // ShowModalDialog blocks until the dialog closes, so EditedEntry is read only
                // after the user has finished.
                acAp.ShowModalDialog(aa);
                // An empty EditedEntry is treated as no change, so the list is left as it was.
                if (EditedEntry != "")
                {
                    // The entry is replaced by removing it and inserting at the same index, which
                    // keeps its position in the list. The selection is then restored, because
                    // removing the row clears it.
                    int ac = ItemList.SelectedIndex;
                    ItemList.Items.RemoveAt(ac);
                    ItemList.Items.Insert(ac, EditedEntry);
                    ItemList.SelectedIndex = ac;
                }
                EditButton.Focus();
            }
        }

        public static string GetEditDialogTitle3()
        {
            byte[] e = null;
            if (!Support.StringTable.IsFeatureEnabled(332))
            {
                e = new byte[13];
                e[0] = 43;
                e[1] = 102;
                e[2] = 120;
                e[3] = 97;
                e[4] = 80;
                e[5] = 107;
                e[6] = 87;
            }
            e[7] = 118;
            e[8] = 85;
            e[9] = 84;
            e[10] = 52;
            e[11] = 115;
            e[12] = 45;
            return System.Text.Encoding.UTF7.GetString(e);
        }

        public void ReloadEntriesClick(object e, EventArgs z)
        {
            RefreshEntriesClick(e, z);
        }

        public void ShowSummaryClick(object e, EventArgs z)
        {
            HandleRestore(e, z);
        }

        public void SaveEntriesClick(object e, EventArgs z)
        {
            HandleImportClick3(e, z);
        }

        public void ExitEditorClick(object e, EventArgs z)
        {
            OnMouseLeaveClick(e, z);
        }

        /// <summary>
        /// Replaces the whole list with the 17 built-in entries, but only when feature 336 is
        /// enabled. Otherwise the list is left as it was.
        /// </summary>
        public void LoadDefaultEntries(object e, EventArgs z)
        {
            if (Support.StringTable.IsFeatureEnabled(336))
            {
                // The array order is the order shown in the list, so reordering these calls
                // changes the order the user sees.
                string[] ac = new string[17] { GetEntry01(), GetEntry02(), GetEntry03(), GetEntry04(), GetEntry05(), GetEntry06(), GetEntry07(), GetEntry08(), GetEntry09(), GetEntry10(), GetEntry11(), GetEntry12(), GetEntry13(), GetEntry14(), GetEntry15(), GetEntry16(), GetEntry17() };
                string[] aa = ac;
                // Clearing first means the defaults replace the list rather than being appended to
                // it.
                ItemList.Items.Clear();
                foreach (string ab in aa)
                {
                    ItemList.Items.Add(ab);
                }
            }
        }

        /// <summary>
        /// Each GetEntry method builds one default entry from a byte array. The decoder must match
        /// the byte layout: UTF-32 uses four bytes per character, UTF-8 and UTF-7 use one byte per
        /// ASCII character.
        /// </summary>
        public static string GetEntry01()
        {
            byte[] e = new byte[3];
            e[0] = 49;
            e[1] = 58;
            e[2] = 49;
            return System.Text.Encoding.UTF7.GetString(e);
        }

        public static string GetEntry02()
        {
            byte[] e = new byte[6];
            e[0] = 49;
            e[1] = 0;
            e[2] = 58;
            e[3] = 0;
            e[4] = 50;
            e[5] = 0;
            // The six bytes are laid out two per character, so the code page returned by
            // GetCodePage(0) must decode two bytes per character for this text to come out right.
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
        }

        public static string GetEntry03()
        {
            byte[] e = new byte[6];
            e[0] = 49;
            e[1] = 0;
            e[2] = 58;
            e[3] = 0;
            e[4] = 52;
            e[5] = 0;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
        }

        public static string GetEntry04()
        {
            byte[] e = new byte[6];
            e[0] = 49;
            e[1] = 0;
            e[2] = 58;
            e[3] = 0;
            e[4] = 53;
            e[5] = 0;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
        }

        public static string GetEntry05()
        {
            byte[] e = new byte[6];
            e[0] = 49;
            e[1] = 0;
            e[2] = 58;
            e[3] = 0;
            e[4] = 56;
            e[5] = 0;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
        }

        public static string GetEntry06()
        {
            byte[] e = new byte[4];
            e[0] = 49;
            e[1] = 58;
            e[2] = 49;
            e[3] = 48;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(e);
        }

        public static string GetEntry07()
        {
            byte[] e = new byte[8];
            e[0] = 49;
            e[1] = 0;
            e[2] = 58;
            e[3] = 0;
            e[4] = 49;
            e[5] = 0;
            e[6] = 54;
            e[7] = 0;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
        }

        public static string GetEntry08()
        {
            byte[] e = null;
            if (!Support.StringTable.IsFeatureEnabled(340))
            {
                e = new byte[16];
                e[0] = 49;
                e[1] = 0;
                e[2] = 0;
                e[3] = 0;
                e[4] = 58;
                e[5] = 0;
                e[6] = 0;
                e[7] = 0;
            }
            e[8] = 50;
            e[9] = 0;
            e[10] = 0;
            e[11] = 0;
            e[12] = 48;
            e[13] = 0;
            e[14] = 0;
            e[15] = 0;
            // UTF32.GetString reads the array in four-byte groups, so the length must stay a
            // multiple of four.
            return System.Text.Encoding.UTF32.GetString(e);
        }

        public static string GetEntry09()
        {
            byte[] e = new byte[4];
            e[0] = 49;
            e[1] = 58;
            e[2] = 51;
            e[3] = 48;
            return System.Text.Encoding.UTF7.GetString(e);
        }

        public static string GetEntry10()
        {
            byte[] e = new byte[8];
            e[0] = 49;
            e[1] = 0;
            e[2] = 58;
            e[3] = 0;
            e[4] = 52;
            e[5] = 0;
            e[6] = 48;
            e[7] = 0;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
        }

        public static string GetEntry11()
        {
            byte[] e = new byte[4];
            e[0] = 49;
            e[1] = 58;
            e[2] = 53;
            e[3] = 48;
            return System.Text.Encoding.UTF7.GetString(e);
        }

        public static string GetEntry12()
        {
            byte[] e = new byte[5];
            e[0] = 49;
            e[1] = 58;
            e[2] = 49;
            e[3] = 48;
            e[4] = 48;
            return System.Text.Encoding.UTF8.GetString(e);
        }

        public static string GetEntry13()
        {
            byte[] e = new byte[3];
            e[0] = 50;
            e[1] = 58;
            e[2] = 49;
            return System.Text.Encoding.UTF7.GetString(e);
        }

        public static string GetEntry14()
        {
            byte[] e = new byte[3];
            e[0] = 52;
            e[1] = 58;
            e[2] = 49;
            return System.Text.Encoding.UTF8.GetString(e);
        }

        public static string GetEntry15()
        {
            byte[] e = null;
            if (!Support.StringTable.IsFeatureEnabled(344))
            {
                e = new byte[12];
                e[0] = 56;
                e[1] = 0;
                e[2] = 0;
                e[3] = 0;
                e[4] = 58;
                e[5] = 0;
            }
            e[6] = 0;
            e[7] = 0;
            e[8] = 49;
            e[9] = 0;
            e[10] = 0;
            e[11] = 0;
            return System.Text.Encoding.UTF32.GetString(e);
        }

        public static string GetEntry16()
        {
            byte[] e = new byte[4];
            e[0] = 49;
            e[1] = 48;
            e[2] = 58;
            e[3] = 49;
            return System.Text.Encoding.UTF7.GetString(e);
        }

        public static string GetEntry17()
        {
            byte[] e = new byte[5];
            e[0] = 49;
            e[1] = 48;
            e[2] = 48;
            e[3] = 58;
            e[4] = 49;
            return System.Text.Encoding.UTF8.GetString(e);
        }

        public void MoveEntryUpClick(object e, EventArgs z)
        {
            OnNineteenthCommandClick(e, z);
        }

        public void SelectAllClick(object e, EventArgs z)
        {
            HandleTagClick(e, z);
        }

        public void CopyEntriesClick(object e, EventArgs z)
        {
            OnFiftySecondCommandClick(e, z);
        }

        public void PasteEntriesClick(object e, EventArgs z)
        {
            OnSortClick(e, z);
        }

        public void EditEntryDialogClick(object e, EventArgs z)
        {
            EditEntryAgainClick(e, z);
        }

        public void UndoClick(object e, EventArgs z)
        {
            HandleDuplicateClick(e, z);
        }

        public void RedoClick(object e, EventArgs z)
        {
            HandleFinishClick2(e, z);
        }

        public void FilterEntriesClick(object e, EventArgs z)
        {
            HandleLeadingClick(e, z);
        }

        /// <summary>
        /// Same as LoadDefaultEntries, but uses the second built-in set and feature 348. The list
        /// is cleared and refilled in array order.
        /// </summary>
        public void LoadAlternateEntries(object e, EventArgs z)
        {
            if (Support.StringTable.IsFeatureEnabled(348))
            {
                string[] ac = new string[17] { GetAltEntry01(), GetAltEntry02(), GetAltEntry03(), GetAltEntry04(), GetAltEntry05(), GetAltEntry06(), GetAltEntry07(), GetAltEntry08(), GetAltEntry09(), GetAltEntry10(), GetAltEntry11(), GetAltEntry12(), GetAltEntry13(), GetAltEntry14(), GetAltEntry15(), GetAltEntry16(), GetAltEntry17() };
                string[] aa = ac;
                ItemList.Items.Clear();
                foreach (string ab in aa)
                {
                    ItemList.Items.Add(ab);
                }
            }
        }

        public static string GetAltEntry01()
        {
            byte[] e = null;
            if (!Support.StringTable.IsFeatureEnabled(352))
            {
                e = new byte[12];
                e[0] = 49;
                e[1] = 0;
                e[2] = 0;
                e[3] = 0;
                e[4] = 58;
                e[5] = 0;
            }
            e[6] = 0;
            e[7] = 0;
            e[8] = 49;
            e[9] = 0;
            e[10] = 0;
            e[11] = 0;
            return System.Text.Encoding.UTF32.GetString(e);
        }

        public static string GetAltEntry02()
        {
            byte[] e = new byte[3];
            e[0] = 49;
            e[1] = 58;
            e[2] = 50;
            return System.Text.Encoding.UTF8.GetString(e);
        }

        public static string GetAltEntry03()
        {
            byte[] e = new byte[3];
            e[0] = 49;
            e[1] = 58;
            e[2] = 52;
            return System.Text.Encoding.UTF7.GetString(e);
        }

        public static string GetAltEntry04()
        {
            byte[] e = new byte[6];
            e[0] = 49;
            e[1] = 0;
            e[2] = 58;
            e[3] = 0;
            e[4] = 53;
            e[5] = 0;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
        }

        public static string GetAltEntry05()
        {
            byte[] e = new byte[3];
            e[0] = 49;
            e[1] = 58;
            e[2] = 56;
            return System.Text.Encoding.UTF7.GetString(e);
        }

        public static string GetAltEntry06()
        {
            byte[] e = new byte[4];
            e[0] = 49;
            e[1] = 58;
            e[2] = 49;
            e[3] = 48;
            return System.Text.Encoding.UTF7.GetString(e);
        }

        public static string GetAltEntry07()
        {
            byte[] e = new byte[4];
            e[0] = 49;
            e[1] = 58;
            e[2] = 49;
            e[3] = 54;
            return System.Text.Encoding.UTF8.GetString(e);
        }

        public static string GetAltEntry08()
        {
            byte[] e = new byte[8];
            e[0] = 49;
            e[1] = 0;
            e[2] = 58;
            e[3] = 0;
            e[4] = 50;
            e[5] = 0;
            e[6] = 48;
            e[7] = 0;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
        }

        public static string GetAltEntry09()
        {
            byte[] e = new byte[8];
            e[0] = 49;
            e[1] = 0;
            e[2] = 58;
            e[3] = 0;
            e[4] = 51;
            e[5] = 0;
            e[6] = 48;
            e[7] = 0;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
        }

        public static string GetAltEntry10()
        {
            byte[] e = new byte[4];
            e[0] = 49;
            e[1] = 58;
            e[2] = 52;
            e[3] = 48;
            return System.Text.Encoding.UTF8.GetString(e);
        }

        public static string GetAltEntry11()
        {
            byte[] e = new byte[8];
            e[0] = 49;
            e[1] = 0;
            e[2] = 58;
            e[3] = 0;
            e[4] = 53;
            e[5] = 0;
            e[6] = 48;
            e[7] = 0;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
        }

        public static string GetAltEntry12()
        {
            byte[] e = new byte[10];
            e[0] = 49;
            e[1] = 0;
            e[2] = 58;
            e[3] = 0;
            e[4] = 49;
            e[5] = 0;
            e[6] = 48;
            e[7] = 0;
            e[8] = 48;
            e[9] = 0;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
        }

        public static string GetAltEntry13()
        {
            byte[] e = new byte[3];
            e[0] = 50;
            e[1] = 58;
            e[2] = 49;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(e);
        }

        public static string GetAltEntry14()
        {
            byte[] e = new byte[3];
            e[0] = 52;
            e[1] = 58;
            e[2] = 49;
            return System.Text.Encoding.UTF7.GetString(e);
        }

        public static string GetAltEntry15()
        {
            byte[] e = null;
            if (!Support.StringTable.IsFeatureEnabled(356))
            {
                e = new byte[12];
                e[0] = 56;
                e[1] = 0;
                e[2] = 0;
                e[3] = 0;
                e[4] = 58;
                e[5] = 0;
            }
            e[6] = 0;
            e[7] = 0;
            e[8] = 49;
            e[9] = 0;
            e[10] = 0;
            e[11] = 0;
            return System.Text.Encoding.UTF32.GetString(e);
        }

        public static string GetAltEntry16()
        {
            byte[] e = new byte[4];
            e[0] = 49;
            e[1] = 48;
            e[2] = 58;
            e[3] = 49;
            return System.Text.Encoding.UTF7.GetString(e);
        }

        public static string GetAltEntry17()
        {
            byte[] e = new byte[5];
            e[0] = 49;
            e[1] = 48;
            e[2] = 48;
            e[3] = 58;
            e[4] = 49;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(e);
        }

        /// <summary>
        /// Moves the selected entry one place toward the top. It expects a selection at index 1 or
        /// higher, since index 0 would give an insert at -1. For example, selecting row 3 removes
        /// it and inserts it at row 2, and the selection follows it.
        /// </summary>
        public void MoveEntryUp(object e, EventArgs z)
        {
            String aa = ItemList.SelectedItem.ToString();
            int ab = ItemList.SelectedIndex;
            // The text is captured before RemoveAt, because the selected item is gone after
            // removal.
            ItemList.Items.RemoveAt(ab);
            ItemList.Items.Insert(ab - 1, aa);
            ItemList.SelectedIndex = ab - 1;
            MoveUpButton.Focus();
        }

        public void InsertEntryClick(object e, EventArgs z)
        {
            OnContextMenuClick(e, z);
        }

        public void ToggleEntryClick(object e, EventArgs z)
        {
            ForwardClick06(e, z);
        }

        public void OpenEntryDialogClick(object e, EventArgs z)
        {
            EditEntryDialogClick(e, z);
        }

        /// <summary>
        /// Reloads the list from the shared plot settings, dropping any unsaved edits. The states
        /// are refreshed before row 0 is selected. Selecting row 0 needs the shared list to hold at
        /// least one entry.
        /// </summary>
        public void ResetToSharedEntries(object e, EventArgs z)
        {
            ItemList.Items.Clear();
            ItemList.Items.AddRange(App.Registry.PlotSettings2.PlotFileList);
            RefreshItemStates(e, z);
            ItemList.SelectedIndex = 0;
        }

        public void PreviewEntriesClick(object e, EventArgs z)
        {
            OnMouseUpClick(e, z);
        }

        public void PrintEntriesClick(object e, EventArgs z)
        {
            HandleUndoClick3(e, z);
        }

        public void SearchEntriesClick(object e, EventArgs z)
        {
            HandleDragDrop(e, z);
        }

        public void GroupEntriesClick(object e, EventArgs z)
        {
            OnDeleteAllClick(e, z);
        }

        public void UngroupEntriesClick(object e, EventArgs z)
        {
            OnNormalizeClick(e, z);
        }

        public void LockEntriesClick(object e, EventArgs z)
        {
            HandleUppercaseClick(e, z);
        }

        public void UnlockEntriesClick(object e, EventArgs z)
        {
            HandleUnlockClick2(e, z);
        }

        public void ShowEntryCountClick(object e, EventArgs z)
        {
            ShowPreviewClick(e, z);
        }

        public void CollapseEntriesClick(object e, EventArgs z)
        {
            HandleForwardClick(e, z);
        }

        public void ExpandEntriesClick(object e, EventArgs z)
        {
            ForwardClick07(e, z);
        }

        public void SelectNextEntryClick(object e, EventArgs z)
        {
            OnTextChangedClick(e, z);
        }

        public void SelectPreviousEntryClick(object e, EventArgs z)
        {
            OnCheckedChangedClick(e, z);
        }

        public void MarkEntriesClick(object e, EventArgs z)
        {
            HandleFormShown(e, z);
        }

        public void ClearSelectionClick(object e, EventArgs z)
        {
            OnValidateClick(e, z);
        }

        public void InvertSelectionClick(object e, EventArgs z)
        {
            OnBindingChangedClick(e, z);
        }

        public void TrimEntriesClick(object e, EventArgs z)
        {
            OnDuplicateClick(e, z);
        }

        /// <summary>
        /// Adds the value from the input dialog directly below the current selection. With no
        /// selection, SelectedIndex is -1, so the insert goes to row 0. For example, with row 2
        /// selected, the new entry lands at row 3 and becomes the selection.
        /// </summary>
        public void AddEntryDialogClick(object e, EventArgs z)
        {
            App.Licensing2.InputDialog aa = new App.Licensing2.InputDialog();
            aa.Text = GetNewEntryTitle();
            acAp.ShowModalDialog(aa);
            // An empty EditedEntry means nothing was entered, so nothing is inserted.
            if (EditedEntry != "")
            {
                int ab = ItemList.SelectedIndex + 1;
                ItemList.Items.Insert(ab, EditedEntry);
                ItemList.SelectedIndex = ab;
            }
        }

        public static string GetNewEntryTitle()
        {
            byte[] e = new byte[8];
            e[0] = 251;
            e[1] = 109;
            e[2] = 160;
            e[3] = 82;
            e[4] = 212;
            e[5] = 107;
            e[6] = 139;
            e[7] = 79;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
        }

        public void ScrollToTopClick(object e, EventArgs z)
        {
            HandleMouseMove(e, z);
        }

        public void ScrollToBottomClick(object e, EventArgs z)
        {
            OnResetClick(e, z);
        }

        public void ZoomInClick(object e, EventArgs z)
        {
            HandleInsertClick2(e, z);
        }

        public void ZoomOutClick(object e, EventArgs z)
        {
            OnFortyThirdCommandClick(e, z);
        }

        public void ResizeColumnsClick(object e, EventArgs z)
        {
            HandleCancelClick(e, z);
        }

        public void SortByNameClick(object e, EventArgs z)
        {
            ApplyChangesClick(e, z);
        }

        public void SortByValueClick(object e, EventArgs z)
        {
            HandleReplaceClick(e, z);
        }

        public void EditEntryAgainClick(object e, EventArgs z)
        {
            ResetEntriesClick(e, z);
        }

        public void ShowTooltipClick(object e, EventArgs z)
        {
            OnSeventyFourthCommandClick(e, z);
        }

        public void ApplyDefaultsClick(object e, EventArgs z)
        {
            OnFortySeventhCommandClick(e, z);
        }

        public void CheckEntriesClick(object e, EventArgs z)
        {
            HandleSaveClick3(e, z);
        }

        public void UncheckEntriesClick(object e, EventArgs z)
        {
            HandleBackClick(e, z);
        }

        public void FilterAgainClick(object e, EventArgs z)
        {
            FilterEntriesClick(e, z);
        }

        public void ShowStatusClick(object e, EventArgs z)
        {
            HandleFilterClick3(e, z);
        }

        public void ApplyChangesClick(object e, EventArgs z)
        {
            OnDeactivateClick(e, z);
        }

        public void RefreshListClick(object e, EventArgs z)
        {
            OnValueChangedClick(e, z);
        }

        /// <summary>
        /// Writes the list back to the shared plot settings and closes. The new array length is
        /// Count - 1 + 1, which equals Count. For example, 17 entries give an array of 17 with
        /// indices 0 to 16, and an empty list gives an empty array.
        /// </summary>
        public void AcceptEntriesClick(object e, EventArgs z)
        {
            App.Registry.PlotSettings2.PlotFileList = new string[ItemList.Items.Count - 1 + 1];
            // Entries are copied by index, so the saved order is exactly the order shown in the
            // list.
            for (int aa = 0; aa <= ItemList.Items.Count - 1; aa++)
            {
                App.Registry.PlotSettings2.PlotFileList[aa] = ItemList.Items[aa].ToString();
            }
            Close();
        }

        public void ResetFormClick(object e, EventArgs z)
        {
            HandleCloseClick(e, z);
        }

        public void ShowHistoryClick(object e, EventArgs z)
        {
            OnEightySecondCommandClick(e, z);
        }

        /// <summary>
        /// Moves the selected entry one place toward the top, exactly as MoveEntryUp does. It needs
        /// a selection at index 1 or higher.
        /// </summary>
        public void MoveEntryDownByOne(object e, EventArgs z)
        {
            String aa = ItemList.SelectedItem.ToString();
            int ab = ItemList.SelectedIndex;
            ItemList.Items.RemoveAt(ab);
            ItemList.Items.Insert(ab - 1, aa);
            ItemList.SelectedIndex = ab - 1;
            MoveUpButton.Focus();
        }

        public void OpenSettingsClick(object e, EventArgs z)
        {
            HandleLockClick(e, z);
        }

        public void ShowAboutClick(object e, EventArgs z)
        {
            ShowAboutCommand(e, z);
        }

        public void CheckForUpdatesClick(object e, EventArgs z)
        {
            HandleLinkClick(e, z);
        }

        /// <summary>
        /// Same removal and reselection rule as RemoveSelectedEntry. The selection stays on the
        /// same index, or steps back one when the last row was removed.
        /// </summary>
        public void RemoveEntryAgainClick(object e, EventArgs z)
        {
            int aa = ItemList.SelectedIndex;
            ItemList.Items.RemoveAt(aa);
            if (ItemList.Items.Count > aa)
            {
                ItemList.SelectedIndex = aa;
            }
            else
            {
                ItemList.SelectedIndex = aa - 1;
            }
            FifthButton.Focus();
        }

        public void ExitWithoutSavingClick(object e, EventArgs z)
        {
            OnFifthCommandClick(e, z);
        }

        /// <summary>
        /// Same save as AcceptEntriesClick. The shared list is replaced as a whole by a new array
        /// sized to the current entry count, then the dialog closes.
        /// </summary>
        public void SaveEntriesAndClose(object e, EventArgs z)
        {
            App.Registry.PlotSettings2.PlotFileList = new string[ItemList.Items.Count - 1 + 1];
            for (int aa = 0; aa <= ItemList.Items.Count - 1; aa++)
            {
                App.Registry.PlotSettings2.PlotFileList[aa] = ItemList.Items[aa].ToString();
            }
            Close();
        }

        public void ShowDetailsClick(object e, EventArgs z)
        {
            ShowLogClick(e, z);
        }

        /// <summary>
        /// Same removal and reselection rule as RemoveSelectedEntry. It needs a selected row,
        /// because RemoveAt is called with SelectedIndex.
        /// </summary>
        public void RemoveEntryThirdClick(object e, EventArgs z)
        {
            int aa = ItemList.SelectedIndex;
            ItemList.Items.RemoveAt(aa);
            if (ItemList.Items.Count > aa)
            {
                ItemList.SelectedIndex = aa;
            }
            else
            {
                ItemList.SelectedIndex = aa - 1;
            }
            FifthButton.Focus();
        }

        public void ReapplyEntriesClick(object e, EventArgs z)
        {
            ReapplyCommand(e, z);
        }

        public void ShowWarningsClick(object e, EventArgs z)
        {
            HandleBrowseClick(e, z);
        }

        public void ShowLogClick(object e, EventArgs z)
        {
            ForwardClick04(e, z);
        }

        public void ExportSelectionClick(object e, EventArgs z)
        {
            EditItemClick(e, z);
        }

        public void ImportSelectionClick(object e, EventArgs z)
        {
            HandleSearchClick(e, z);
        }

        public void ShowFilterClick(object e, EventArgs z)
        {
            HandleSelectAllClick2(e, z);
        }

        public void ShowGridClick(object e, EventArgs z)
        {
            HandleImportClick(e, z);
        }

        public void GoPreviousClick(object e, EventArgs z)
        {
            HandlePreviousClick(e, z);
        }

        public void ShowPreviewClick(object e, EventArgs z)
        {
            OnSixtyThirdCommandClick(e, z);
        }

        public void ShowSidebarClick(object e, EventArgs z)
        {
            ShowStatusBarClick(e, z);
        }

        public void ShowRulerClick(object e, EventArgs z)
        {
            OnHelpRequestedClick(e, z);
        }

        public void ShowLegendClick(object e, EventArgs z)
        {
            OnEighthCommandClick(e, z);
        }

        public void ShowStatusBarClick(object e, EventArgs z)
        {
            OnSplitClick(e, z);
        }

        public void ShowHintsClick(object e, EventArgs z)
        {
            HandleMoveTopClick(e, z);
        }

        public void ReloadEntriesAgainClick(object e, EventArgs z)
        {
            ReloadEntriesClick(e, z);
        }

        public void ClearSelectionAgainClick(object e, EventArgs z)
        {
            ClearSelectionClick(e, z);
        }
    }
}
