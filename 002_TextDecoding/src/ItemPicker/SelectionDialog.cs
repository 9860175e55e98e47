using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.EditorInput;
using System.Management;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.Windows;
using App.Licensing2;
using App.Registry;
using Licensing3;
using Support;

namespace ItemPicker
{
    [LicenseProvider(typeof(LicenseKeyProvider))]
    public partial class SelectionDialog : Form
    {
        /// <summary>
        /// Static, so every open instance of this dialog shares it. It is read right after the
        /// modal input dialog returns, and an empty string means there is nothing to apply.
        /// </summary>
        public static string EditedEntry;
        public System.Windows.Forms.Button OkButton;
        public System.Windows.Forms.Button FifthButton;
        public System.Windows.Forms.Button MoveDownButton;
        public new System.Windows.Forms.Button CancelButton;
        public System.Windows.Forms.GroupBox ButtonGroup;
        public System.Windows.Forms.Button MoveUpButton;
        public System.Windows.Forms.ListBox ItemList;
        public System.Windows.Forms.Label StatusLabel;
        public System.Windows.Forms.Button TopButton;
        public System.Windows.Forms.Button SixthButton;
        public System.Windows.Forms.Button EditButton;
        public System.ComponentModel.Container Components;
        public System.Windows.Forms.Button SeventhButton;

        /// <summary>
        /// The numbered On…CommandClick methods only forward to another handler with the same
        /// sender and arguments. Some forward to another numbered method, so follow the chain
        /// before renaming or removing one.
        /// </summary>
        public void OnFirstCommandClick(object e, EventArgs z)
        {
            ClearSelectionAgainClick(e, z);
        }

        public void OnSecondCommandClick(object e, EventArgs z)
        {
            HandleClearClick(e, z);
        }

        /// <summary>
        /// This only runs when feature 44 is off. It needs a selected entry: with none,
        /// SelectedItem is null and ToString throws.
        /// </summary>
        public void OnEditScaleClick(object e, EventArgs z)
        {
            if (!StringTable.IsFeatureEnabled(44))
            {
                InputDialog stampDlg = new InputDialog();
                stampDlg.Text = GetEditDialogTitle2();
                // An entry is stored as two parts joined by ':'. Without a ':' the split yields
                // one element and temp[1] throws IndexOutOfRangeException. Any text after a second
                // ':' is dropped from the dialog fields.
                string[] temp = ItemList.SelectedItem.ToString().Split(':');
                stampDlg.FirstValueBox.Text = temp[0];
                stampDlg.PasswordBox.Text = temp[1];

                // ShowModalDialog blocks until the dialog closes, so EditedEntry is read only
                // after the user has finished.
                Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(stampDlg);

                if (EditedEntry != "")
                {
                    // Removing and then inserting at the same index replaces the entry in place.
                    // Removing the selected item clears the selection, so it is set again
                    // afterwards.
                    int prevIndex = ItemList.SelectedIndex;
                    ItemList.Items.RemoveAt(prevIndex);
                    ItemList.Items.Insert(prevIndex, EditedEntry);
                    ItemList.SelectedIndex = prevIndex;
                }
                EditButton.Focus();
            }
        }

        public static string GetEditDialogTitle2()
        {
            // UTF-32 uses four bytes per character, so these 16 bytes give four characters. The
            // array length must stay a multiple of four.
            byte[] workingBytes = { 0x16, 0x7F, 0x00, 0x00, 0x91, 0x8F, 0x00, 0x00,
                                      0xD4, 0x6B, 0x00, 0x00, 0x8B, 0x4F, 0x00, 0x00 };

            return Encoding.UTF32.GetString(workingBytes);
        }

        public void OnRefreshScalesClick(object e, EventArgs z)
        {
            OnAfterCloseClick(e, z);
        }

        /// <summary>
        /// This only runs when feature 52 is on. The list is cleared first, so the standard set
        /// replaces the current entries instead of being appended to them.
        /// </summary>
        public void OnLoadStandardScales(object e, EventArgs z)
        {
            if (StringTable.IsFeatureEnabled(52))
            {
                // The order of this array is the order shown in the list.
                string[] scales =
                {
                    GetScaleOption00(),
                    GetScaleOption01(),
                    GetScaleOption02(),
                    GetScaleOption03(),
                    GetScaleOption04(),
                    GetScaleOption05(),
                    GetScaleOption06(),
                    GetScaleOption07(),
                    GetScaleOption08(),
                    GetScaleOption09(),
                    GetScaleOption10(),
                    GetScaleOption11(),
                    GetScaleOption12(),
                    GetScaleOption13(),
                    GetScaleOption14(),
                    GetScaleOption15(),
                    GetScaleOption16()
                };
                // Clearing does not set a new selection, so button states depend on whatever
                // selection handler runs next.
                ItemList.Items.Clear();
                foreach (string scale in scales)
                {
                    ItemList.Items.Add(scale);
                }
            }
        }

        /// <summary>
        /// Each GetScaleOption method pairs its bytes with one encoding, and the layout has to
        /// match that encoding. Single-byte arrays go with UTF-8, UTF-7 or the looked-up code page.
        /// Four bytes per character go with UTF-32. Changing an encoding without changing the bytes
        /// garbles the entry.
        /// </summary>
        public static string GetScaleOption00()
        {
            byte[] workingBytes = { 0x31, 0x3A, 0x31 };

            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(workingBytes);
        }

        public static string GetScaleOption01()
        {
            byte[] workingBytes = { 0x31, 0x3A, 0x32 };

            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(workingBytes);
        }

        public static string GetScaleOption02()
        {
            byte[] workingBytes = { 0x31, 0x3A, 0x34 };

            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(workingBytes);
        }

        public static string GetScaleOption03()
        {
            // Twelve bytes of UTF-32 give three characters.
            byte[] workingBytes = { 0x31, 0x00, 0x00, 0x00, 0x3A, 0x00, 0x00, 0x00,
                                      0x35, 0x00, 0x00, 0x00 };

            return Encoding.UTF32.GetString(workingBytes);
        }

        public static string GetScaleOption04()
        {
            byte[] workingBytes = { 0x31, 0x3A, 0x38 };

            return Encoding.UTF8.GetString(workingBytes);
        }

        public static string GetScaleOption05()
        {
            byte[] workingBytes = { 0x31, 0x3A, 0x31, 0x30 };

            return Encoding.UTF8.GetString(workingBytes);
        }

        public static string GetScaleOption06()
        {
            byte[] workingBytes = { 0x31, 0x3A, 0x31, 0x36 };

            return Encoding.UTF7.GetString(workingBytes);
        }

        public static string GetScaleOption07()
        {
            // This array uses two bytes per character and is decoded with code page 0 from
            // StringTable. Keep the pairs intact if you edit it.
            byte[] workingBytes = { 0x31, 0x00, 0x3A, 0x00, 0x32, 0x00, 0x30, 0x00 };

            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(workingBytes);
        }

        public static string GetScaleOption08()
        {
            byte[] workingBytes = { 0x31, 0x3A, 0x33, 0x30 };

            return Encoding.UTF7.GetString(workingBytes);
        }

        public static string GetScaleOption09()
        {
            byte[] workingBytes = { 0x31, 0x3A, 0x34, 0x30 };

            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(workingBytes);
        }

        public static string GetScaleOption10()
        {
            byte[] workingBytes = { 0x31, 0x3A, 0x35, 0x30 };

            return Encoding.UTF8.GetString(workingBytes);
        }

        public static string GetScaleOption11()
        {
            // Twenty bytes of UTF-32 give five characters.
            byte[] workingBytes = { 0x31, 0x00, 0x00, 0x00, 0x3A, 0x00, 0x00, 0x00,
                                      0x31, 0x00, 0x00, 0x00, 0x30, 0x00, 0x00, 0x00,
                                      0x30, 0x00, 0x00, 0x00 };

            return Encoding.UTF32.GetString(workingBytes);
        }

        public static string GetScaleOption12()
        {
            byte[] workingBytes = { 0x32, 0x3A, 0x31 };

            return Encoding.UTF7.GetString(workingBytes);
        }

        public static string GetScaleOption13()
        {
            byte[] workingBytes = { 0x34, 0x00, 0x00, 0x00, 0x3A, 0x00, 0x00, 0x00,
                                      0x31, 0x00, 0x00, 0x00 };

            return Encoding.UTF32.GetString(workingBytes);
        }

        public static string GetScaleOption14()
        {
            byte[] workingBytes = { 0x38, 0x3A, 0x31 };

            return Encoding.UTF7.GetString(workingBytes);
        }

        public static string GetScaleOption15()
        {
            byte[] workingBytes = { 0x31, 0x00, 0x00, 0x00, 0x30, 0x00, 0x00, 0x00,
                                      0x3A, 0x00, 0x00, 0x00, 0x31, 0x00, 0x00, 0x00 };

            return Encoding.UTF32.GetString(workingBytes);
        }

        public static string GetScaleOption16()
        {
            byte[] workingBytes = { 0x31, 0x00, 0x00, 0x00, 0x30, 0x00, 0x00, 0x00,
                                      0x30, 0x00, 0x00, 0x00, 0x3A, 0x00, 0x00, 0x00,
                                      0x31, 0x00, 0x00, 0x00 };

            return Encoding.UTF32.GetString(workingBytes);
        }

        public void OnThirdCommandClick(object e, EventArgs z)
        {
            OnPreviewClick(e, z);
        }

        public void OnFourthCommandClick(object e, EventArgs z)
        {
            ForwardClick01(e, z);
        }

        public void OnFifthCommandClick(object e, EventArgs z)
        {
            ForwardClick02(e, z);
        }

        public void OnSixthCommandClick(object e, EventArgs z)
        {
            HandlePasteClick(e, z);
        }

        public void OnSeventhCommandClick(object e, EventArgs z)
        {
            OnEightyThirdCommandClick(e, z);
        }

        /// <summary>
        /// The steps must run in this order: clear, refill, refresh item states, then select the
        /// first entry. If PlotSettings2.PlotFileList is empty, setting SelectedIndex to 0 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void OnResetScalesClick(object e, EventArgs z)
        {
            ItemList.Items.Clear();
            ItemList.Items.AddRange(PlotSettings2.PlotFileList);
            RefreshItemStates(e, z);
            ItemList.SelectedIndex = 0;
        }

        public void OnEighthCommandClick(object e, EventArgs z)
        {
            OnPasteClick(e, z);
        }

        public void OnNinthCommandClick(object e, EventArgs z)
        {
            RenameEntryClick(e, z);
        }

        public void OnTenthCommandClick(object e, EventArgs z)
        {
            MoveItemUpFromShortcut(e, z);
        }

        public void OnEleventhCommandClick(object e, EventArgs z)
        {
            ForwardClick23(e, z);
        }

        /// <summary>
        /// This has the same body as OnResetScalesClick and OnResetScalesAltClick. Keep all three
        /// in step if defaults loading changes.
        /// </summary>
        public void OnRestoreDefaultsClick(object e, EventArgs z)
        {
            ItemList.Items.Clear();
            ItemList.Items.AddRange(PlotSettings2.PlotFileList);
            RefreshItemStates(e, z);
            ItemList.SelectedIndex = 0;
        }

        public void OnTwelfthCommandClick(object e, EventArgs z)
        {
            OnTwentySixthCommandClick(e, z);
        }

        public void OnThirteenthCommandClick(object e, EventArgs z)
        {
            OnSixtySecondCommandClick(e, z);
        }

        public void OnFourteenthCommandClick(object e, EventArgs z)
        {
            OnEightyFirstCommandClick(e, z);
        }

        public void OnFifteenthCommandClick(object e, EventArgs z)
        {
            HandleZoomClick(e, z);
        }

        public void OnSixteenthCommandClick(object e, EventArgs z)
        {
            OnDoubleClick(e, z);
        }

        public void OnSeventeenthCommandClick(object e, EventArgs z)
        {
            HandleSortClick2(e, z);
        }

        public void OnEighteenthCommandClick(object e, EventArgs z)
        {
            OnCloseClick2(e, z);
        }

        public void OnNineteenthCommandClick(object e, EventArgs z)
        {
            HandleAcceptClick(e, z);
        }

        public void OnTwentiethCommandClick(object e, EventArgs z)
        {
            OnSubItemClick(e, z);
        }

        public void OnTwentyFirstCommandClick(object e, EventArgs z)
        {
            SelectAllClick(e, z);
        }

        public void OnTwentySecondCommandClick(object e, EventArgs z)
        {
            ForwardClick03(e, z);
        }

        public void OnTwentyThirdCommandClick(object e, EventArgs z)
        {
            HandleLogClick(e, z);
        }

        public void OnTwentyFourthCommandClick(object e, EventArgs z)
        {
            HandleFormResize(e, z);
        }

        public void OnTwentyFifthCommandClick(object e, EventArgs z)
        {
            FilterAgainClick(e, z);
        }

        public void OnTwentySixthCommandClick(object e, EventArgs z)
        {
            ForwardClick04(e, z);
        }

        public void OnTwentySeventhCommandClick(object e, EventArgs z)
        {
            HandleMoveBottomClick(e, z);
        }

        public void OnTwentyEighthCommandClick(object e, EventArgs z)
        {
            OnFifteenthCommandClick(e, z);
        }

        public void OnTwentyNinthCommandClick(object e, EventArgs z)
        {
            HandleToggleClick(e, z);
        }

        public void OnThirtiethCommandClick(object e, EventArgs z)
        {
            HandleAddClick2(e, z);
        }

        public void OnThirtyFirstCommandClick(object e, EventArgs z)
        {
            HandleResizeClick(e, z);
        }

        public void OnThirtySecondCommandClick(object e, EventArgs z)
        {
            OnRowUpClick(e, z);
        }

        public void OnThirtyThirdCommandClick(object e, EventArgs z)
        {
            OnStepNineClick(e, z);
        }

        /// <summary>
        /// Precondition: an entry is selected and it is not the last one. After RemoveAt the list
        /// is one shorter, so inserting at prevIndex + 1 puts the entry one row lower. For the last
        /// entry that index would be past the end and Insert throws. The button-state handlers
        /// disable MoveDownButton in that case.
        /// </summary>
        public void OnMoveScaleDownClick(object e, EventArgs z)
        {
            string prevStr = ItemList.SelectedItem.ToString();
            int prevIndex = ItemList.SelectedIndex;
            ItemList.Items.RemoveAt(prevIndex);
            ItemList.Items.Insert(prevIndex + 1, prevStr);
            ItemList.SelectedIndex = prevIndex + 1;
            // Focus goes back to the button so repeated presses keep moving the same entry.
            MoveDownButton.Focus();
        }

        public void OnThirtyFourthCommandClick(object e, EventArgs z)
        {
            ReapplyEntriesClick(e, z);
        }

        public void OnThirtyFifthCommandClick(object e, EventArgs z)
        {
            HandleDeselectClick(e, z);
        }

        public void OnEmptyHandlerA(object e, EventArgs z)
        {
        }

        public void OnThirtySixthCommandClick(object e, EventArgs z)
        {
            HandleTestClick2(e, z);
        }

        public void OnThirtySeventhCommandClick(object e, EventArgs z)
        {
            ShowGridClick(e, z);
        }

        public void OnThirtyEighthCommandClick(object e, EventArgs z)
        {
            OnSixteenthCommandClick(e, z);
        }

        public void OnThirtyNinthCommandClick(object e, EventArgs z)
        {
            HandleSplitClick(e, z);
        }

        /// <summary>
        /// Only a non-empty EditedEntry is inserted.
        /// </summary>
        public void OnAddScaleClick(object e, EventArgs z)
        {
            InputDialog stampDlg = new InputDialog();
            stampDlg.Text = GetAddDialogTitle();

            Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(stampDlg);

            if (EditedEntry != "")
            {

                // The new entry goes directly below the selection. With nothing selected,
                // SelectedIndex is -1, so it goes to index 0. With the last entry selected, the
                // index equals Count, which appends it.
                int prevIndex = ItemList.SelectedIndex + 1;
                ItemList.Items.Insert(prevIndex, EditedEntry);
                ItemList.SelectedIndex = prevIndex;
            }
        }

        public static string GetAddDialogTitle()
        {
            // 0xFB, 0x6D, 0xA0, 0x52, 0xD4, 0x6B, 0x8B, 0x4F
            byte[] workingBytes = { 0xFB, 0x6D, 0xA0, 0x52, 0xD4, 0x6B, 0x8B, 0x4F };

            // Eight bytes decoded with code page 0 from StringTable. The result depends on that
            // code page.
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(workingBytes);
        }

        public void OnFortiethCommandClick(object e, EventArgs z)
        {
            HandleSortDescendingClick(e, z);
        }

        public void OnFortyFirstCommandClick(object e, EventArgs z)
        {
            HandleRedoClick(e, z);
        }

        public void OnFortySecondCommandClick(object e, EventArgs z)
        {
            TrimEntriesClick(e, z);
        }

        public void OnFortyThirdCommandClick(object e, EventArgs z)
        {
            HandleSaveClick(e, z);
        }

        /// <summary>
        /// This is the third copy of the reset sequence. The same order and the same empty-list
        /// rule apply.
        /// </summary>
        public void OnResetScalesAltClick(object e, EventArgs z)
        {
            ItemList.Items.Clear();
            ItemList.Items.AddRange(PlotSettings2.PlotFileList);
            RefreshItemStates(e, z);
            ItemList.SelectedIndex = 0;
        }

        public void OnFortyFourthCommandClick(object e, EventArgs z)
        {
            HandleFilterRelay(e, z);
        }

        public void OnFortyFifthCommandClick(object e, EventArgs z)
        {
            HandleAddItemClick(e, z);
        }

        public void OnFortySixthCommandClick(object e, EventArgs z)
        {
            ForwardClick11(e, z);
        }

        public void OnFortySeventhCommandClick(object e, EventArgs z)
        {
            HandleShowAllClick(e, z);
        }

        public void OnFortyEighthCommandClick(object e, EventArgs z)
        {
            OnFourteenthCommandClick(e, z);
        }

        public void OnFortyNinthCommandClick(object e, EventArgs z)
        {
            OnKeyPressClick(e, z);
        }

        public void OnFiftiethCommandClick(object e, EventArgs z)
        {
            ApplyDefaultsClick(e, z);
        }

        public void OnFiftyFirstCommandClick(object e, EventArgs z)
        {
            HandlePreviewClick2(e, z);
        }

        public void OnFiftySecondCommandClick(object e, EventArgs z)
        {
            SearchEntriesClick(e, z);
        }

        public void OnFiftyThirdCommandClick(object e, EventArgs z)
        {
            HandleCopyClick3(e, z);
        }

        public void OnFiftyFourthCommandClick(object e, EventArgs z)
        {
            OnExportClick(e, z);
        }

        public void OnFiftyFifthCommandClick(object e, EventArgs z)
        {
            HandleDeleteClick2(e, z);
        }

        public void OnFiftySixthCommandClick(object e, EventArgs z)
        {
            HandleUnlockClick(e, z);
        }

        public void OnFiftySeventhCommandClick(object e, EventArgs z)
        {
            HandleHelpClick2(e, z);
        }

        public void OnFiftyEighthCommandClick(object e, EventArgs z)
        {
            SortEntriesClick(e, z);
        }

        public void OnFiftyNinthCommandClick(object e, EventArgs z)
        {
            HandleDuplicateClick2(e, z);
        }

        /// <summary>
        /// Precondition: an entry is selected, because RemoveAt(-1) throws. Afterwards the entry
        /// that moved up into this slot is selected. If the last entry was removed, the one above
        /// it is selected instead. Removing the only entry sets the index to -1, which leaves
        /// nothing selected.
        /// </summary>
        public void OnRemoveScaleClick(object e, EventArgs z)
        {
            int prevIndex = ItemList.SelectedIndex;
            ItemList.Items.RemoveAt(prevIndex);
            if (ItemList.Items.Count > prevIndex)
            {
                ItemList.SelectedIndex = prevIndex;
            }
            else
            {
                ItemList.SelectedIndex = prevIndex - 1;
            }
            // Focus returns to FifthButton, so the user can keep removing entries.
            FifthButton.Focus();
        }

        public void OnSixtiethCommandClick(object e, EventArgs z)
        {
            OnSeventyNinthCommandClick(e, z);
        }

        public void OnSixtyFirstCommandClick(object e, EventArgs z)
        {
            HandleListSelectionChangedAlt(e, z);
        }

        public void OnSixtySecondCommandClick(object e, EventArgs z)
        {
            HandleHistoryClick(e, z);
        }

        public void OnSixtyThirdCommandClick(object e, EventArgs z)
        {
            ForwardClick15(e, z);
        }

        public void OnSixtyFourthCommandClick(object e, EventArgs z)
        {
            HandlePasteClick2(e, z);
        }

        public void OnSixtyFifthCommandClick(object e, EventArgs z)
        {
            HandleBackupClick(e, z);
        }

        public void OnSixtySixthCommandClick(object e, EventArgs z)
        {
            MoveItemDownFromShortcut(e, z);
        }

        public void OnSixtySeventhCommandClick(object e, EventArgs z)
        {
            OnRotateClick(e, z);
        }

        public void OnSixtyEighthCommandClick(object e, EventArgs z)
        {
            ExportSelectionClick(e, z);
        }

        public void OnSixtyNinthCommandClick(object e, EventArgs z)
        {
            HandleUndoClick2(e, z);
        }

        public void OnSeventiethCommandClick(object e, EventArgs z)
        {
            OnResizeClick(e, z);
        }

        public void OnSeventyFirstCommandClick(object e, EventArgs z)
        {
            OnAppearanceChangedClick(e, z);
        }

        public void OnSeventySecondCommandClick(object e, EventArgs z)
        {
            ForwardClick06(e, z);
        }

        public void OnSeventyThirdCommandClick(object e, EventArgs z)
        {
            OnStepTwelveClick(e, z);
        }

        public void OnSeventyFourthCommandClick(object e, EventArgs z)
        {
            ForwardClick05(e, z);
        }

        public void OnSeventyFifthCommandClick(object e, EventArgs z)
        {
            HandleNewClick(e, z);
        }

        public void OnCloseClick(object e, EventArgs z)
        {
            Close();
        }

        public void OnSeventySixthCommandClick(object e, EventArgs z)
        {
            OnEighteenthCommandClick(e, z);
        }

        public void OnSeventySeventhCommandClick(object e, EventArgs z)
        {
            HandleRestoreClick(e, z);
        }

        public void OnSeventyEighthCommandClick(object e, EventArgs z)
        {
            HandleContextPaste(e, z);
        }

        /// <summary>
        /// This only runs when feature 76 is on. Edit needs a selection. Move up is disabled on the
        /// first row and move down on the last, which keeps the move handlers within the list.
        /// FifthButton is disabled for the entry equal to GetDefaultScaleKey, so that entry cannot
        /// be acted on through it.
        /// </summary>
        public void OnUpdateButtonStates(object e, EventArgs z)
        {
            if (StringTable.IsFeatureEnabled(76))
            {
                EditButton.Enabled = ItemList.SelectedIndex != -1;
                MoveUpButton.Enabled = ItemList.SelectedIndex != -1 && ItemList.SelectedIndex != 0;
                // With a single entry, index 0 is both the first and the last row, so both move
                // buttons are disabled.
                MoveDownButton.Enabled = ItemList.SelectedIndex != -1 && ItemList.SelectedIndex != ItemList.Items.Count - 1;
                // && short-circuits, so SelectedItem is not dereferenced when nothing is selected.
                FifthButton.Enabled = ItemList.SelectedIndex != -1 && ItemList.SelectedItem.ToString() != GetDefaultScaleKey();
                // With no selection the label is not cleared and keeps its previous text.
                if (ItemList.SelectedIndex != -1)
                {
                    // As in the edit handler, an entry without ':' makes temp[1] throw. The label
                    // text is built as first part, middle text, second part, suffix.
                    string[] temp = ItemList.SelectedItem.ToString().Split(':');
                    StatusLabel.Text = temp[0] + GetRatioLabelMiddle() + temp[1] + GetRatioLabelSuffix();
                }
            }
        }

        public static string GetDefaultScaleKey()
        {
            // Six bytes at two bytes per character, decoded with code page 0. The string must
            // match a list entry exactly for the comparison above to disable the button.
            byte[] workingBytes = { 0x31, 0x00, 0x3A, 0x00, 0x31, 0x00 };

            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(workingBytes);
        }

        public static string GetRatioLabelMiddle()
        {
            // Bytes decoded with code page 18 from StringTable. The leading and trailing 0x20
            // bytes keep the numbers spaced apart from this text.
            byte[] workingBytes = { 0x20, 0xCD, 0xBC, 0xD6, 0xBD, 0xB5, 0xA5, 0xCE,
                                      0xBB, 0x20, 0x3D, 0x20 };

            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(workingBytes);
        }

        public static string GetRatioLabelSuffix()
        {
            byte[] workingBytes = { 0x20, 0xCD, 0xBC, 0xD0, 0xCE, 0xB5, 0xA5, 0xCE, 0xBB };

            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(workingBytes);
        }

        public void OnSeventyNinthCommandClick(object e, EventArgs z)
        {
            MarkEntriesClick(e, z);
        }

        public void OnEmptyHandlerB(object e, EventArgs z)
        {
        }

        public void OnEightiethCommandClick(object e, EventArgs z)
        {
            HandleValidating(e, z);
        }

        public void OnEightyFirstCommandClick(object e, EventArgs z)
        {
            ExportEntriesClick(e, z);
        }

        public void OnEightySecondCommandClick(object e, EventArgs z)
        {
            ForwardClick13(e, z);
        }

        /// <summary>
        /// This has the same body as OnMoveScaleDownClick, with the same precondition that the
        /// selection is not the last row.
        /// </summary>
        public void OnMoveScaleDownAltClick(object e, EventArgs z)
        {
            string prevStr = ItemList.SelectedItem.ToString();
            int prevIndex = ItemList.SelectedIndex;
            ItemList.Items.RemoveAt(prevIndex);
            ItemList.Items.Insert(prevIndex + 1, prevStr);
            ItemList.SelectedIndex = prevIndex + 1;
            MoveDownButton.Focus();
        }

        public void OnEightyThirdCommandClick(object e, EventArgs z)
        {
            HandleImportClick2(e, z);
        }

        public void OnEightyFourthCommandClick(object e, EventArgs z)
        {
            OnDisposedClick(e, z);
        }

        public void OnEightyFifthCommandClick(object e, EventArgs z)
        {
            ForwardClick07(e, z);
        }

        public void OnEightySixthCommandClick(object e, EventArgs z)
        {
            DeleteEntryClick(e, z);
        }

        /// <summary>
        /// This is a third copy of the move-down body, with the same precondition.
        /// </summary>
        public void OnMoveScaleDownThirdClick(object e, EventArgs z)
        {
            string prevStr = ItemList.SelectedItem.ToString();
            int prevIndex = ItemList.SelectedIndex;
            ItemList.Items.RemoveAt(prevIndex);
            ItemList.Items.Insert(prevIndex + 1, prevStr);
            ItemList.SelectedIndex = prevIndex + 1;
            MoveDownButton.Focus();
        }

        public void OnEightySeventhCommandClick(object e, EventArgs z)
        {
            OnStepElevenClick(e, z);
        }

        /// <summary>
        /// This is gated the opposite way from OnUpdateButtonStates: it runs only when feature 84
        /// is off. It uses GetBaseScaleKey and different label pieces but the same enable rules.
        /// </summary>
        public void OnUpdateButtonStatesAlt(object e, EventArgs z)
        {
            if (!StringTable.IsFeatureEnabled(84))
            {
                EditButton.Enabled = ItemList.SelectedIndex != -1;
                MoveUpButton.Enabled = ItemList.SelectedIndex != -1 && ItemList.SelectedIndex != 0;
                MoveDownButton.Enabled = ItemList.SelectedIndex != -1 && ItemList.SelectedIndex != ItemList.Items.Count - 1;
                // The protected entry here comes from UTF-8 bytes. It has to equal the list text
                // exactly for the button to be disabled.
                FifthButton.Enabled = ItemList.SelectedIndex != -1 && ItemList.SelectedItem.ToString() != GetBaseScaleKey();
                if (ItemList.SelectedIndex != -1)
                {
                    string[] temp = ItemList.SelectedItem.ToString().Split(':');
                    StatusLabel.Text = temp[0] + GetScaleLabelMiddle() + temp[1] + GetScaleLabelSuffix();
                }
            }
        }

        public static string GetBaseScaleKey()
        {
            byte[] workingBytes = { 0x31, 0x3A, 0x31 };

            return Encoding.UTF8.GetString(workingBytes);
        }

        public static string GetScaleLabelMiddle()
        {
            // Sixteen bytes decoded with code page 0. The layout has to suit that code page.
            byte[] workingBytes = { 0x20, 0x00, 0xFE, 0x56, 0xB8, 0x7E, 0x55, 0x53,
                                      0x4D, 0x4F, 0x20, 0x00, 0x3D, 0x00, 0x20, 0x00 };

            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(workingBytes);
        }

        public static string GetScaleLabelSuffix()
        {
            // Decoded as UTF-7, where a '+' starts an encoded run and '-' ends it. Changing single
            // bytes can break the whole run.
            byte[] workingBytes = { 0x20, 0x2B, 0x56, 0x76, 0x35, 0x66, 0x59, 0x6C,
                                      0x4E, 0x56, 0x54, 0x30, 0x30, 0x2D };

            return Encoding.UTF7.GetString(workingBytes);
        }

        public void OnEightyEighthCommandClick(object e, EventArgs z)
        {
            OnSeventySeventhCommandClick(e, z);
        }

        public void OnEightyNinthCommandClick(object e, EventArgs z)
        {
            CopyEntriesClick(e, z);
        }

        public void OnNinetiethCommandClick(object e, EventArgs z)
        {
            HandlePauseClick(e, z);
        }

        public void OnNinetyFirstCommandClick(object e, EventArgs z)
        {
            OnPaintClick(e, z);
        }

        public void OnNinetySecondCommandClick(object e, EventArgs z)
        {
            OnBeforeCloseClick(e, z);
        }
    }
}
