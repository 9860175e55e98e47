/*
 * Keeps an ordered list box of text entries, each read as two parts separated by a colon, and lets
 * the user add, edit, move down, delete or reset them. Button enabled states and a status label
 * are recomputed from the current selection. The add and edit flows open an InputDialog modally
 * and then read the shared EditedEntry member, changing the list only when that value is
 * non-empty. SaveEntriesAndClose copies the final list into PlotSettings2.PlotFileList before
 * closing. Several actions are gated by Support.StringTable.IsFeatureEnabled, fixed texts are
 * built at run time from byte arrays with various encodings, and most other public handlers only
 * pass their sender and arguments on to another handler.
 */
namespace ItemPicker
{
    public partial class SelectionDialog : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// Passes sender and event arguments unchanged to OnSettingsClick. Many handlers here
        /// follow this one-call pattern, so the behaviour a control gets is decided by the target
        /// method, not by the handler's own name.
        /// </summary>
        public void HandleAddClick2(object sender, global::System.EventArgs e)
        {
            OnSettingsClick(sender, e);
        }

        public void HandleInsertClick2(object sender, global::System.EventArgs e)
        {
            ShowLegendClick(sender, e);
        }

        public void HandleForwardClick(object sender, global::System.EventArgs e)
        {
            ForwardClick16(sender, e);
        }

        /// <summary>
        /// Two hops: HandleBackspaceClick, further down, in turn forwards to HandleApplyClick2, so
        /// a change to either method affects this handler.
        /// </summary>
        public void HandleSortClick(object sender, global::System.EventArgs e)
        {
            HandleBackspaceClick(sender, e);
        }

        public void HandleClearClick2(object sender, global::System.EventArgs e)
        {
            OnAboutClick(sender, e);
        }

        public void HandleImportClick3(object sender, global::System.EventArgs e)
        {
            OnTwentyFirstCommandClick(sender, e);
        }

        /// <summary>
        /// Removes the selected entry and keeps a selection at the same position. If an entry now
        /// sits at that index it stays selected, otherwise the selection moves back one. Example:
        /// with 5 entries and index 4 selected, removal leaves 4 entries, 4 &gt; 4 fails, so index
        /// 3 becomes selected. Removing the only entry sets index -1, which clears the selection.
        /// </summary>
        public void DeleteSelectedItem(object sender, global::System.EventArgs e)
        {
            int index = ItemList.SelectedIndex;
            ItemList.Items.RemoveAt(index);
            if (ItemList.Items.Count > index) { ItemList.SelectedIndex = index; }
            else { ItemList.SelectedIndex = index - 1; }
            // Focus moves to FifthButton once the list and selection have been updated.
            FifthButton.Focus();
        }

        public void HandleExportClick2(object sender, global::System.EventArgs e)
        {
            PopulateThirdList(sender, e);
        }

        public void HandleBrowseClick(object sender, global::System.EventArgs e)
        {
            OnMouseDownClick(sender, e);
        }

        public void HandleRefreshClick2(object sender, global::System.EventArgs e)
        {
            OnImportClick2(sender, e);
        }

        public void HandleCopyClick(object sender, global::System.EventArgs e)
        {
            HandleDismissClick2(sender, e);
        }

        public void HandlePasteClick(object sender, global::System.EventArgs e)
        {
            OnPasteCommandClick(sender, e);
        }

        public void HandleValidateClick3(object sender, global::System.EventArgs e)
        {
            HandleRefreshClick(sender, e);
        }

        /// <summary>
        /// Two hops: HandleConfirmClick2, further down, forwards to OnConfirmCommandClick.
        /// </summary>
        public void HandleApplyClick(object sender, global::System.EventArgs e)
        {
            HandleConfirmClick2(sender, e);
        }

        public void HandleStatusChangedClick(object sender, global::System.EventArgs e)
        {
            OnStatusChangedClick(sender, e);
        }

        public void HandlePreviewClick2(object sender, global::System.EventArgs e)
        {
            HandleValidateClick(sender, e);
        }

        public void HandleUndoClick3(object sender, global::System.EventArgs e)
        {
            ForwardClick01(sender, e);
        }

        /// <summary>
        /// Two hops: HandleDeleteKeyClick, further down, forwards to SortByNameClick.
        /// </summary>
        public void HandleSaveClick2(object sender, global::System.EventArgs e)
        {
            HandleDeleteKeyClick(sender, e);
        }

        /// <summary>
        /// When feature 360 is enabled, opens InputDialog prefilled from the selected entry split
        /// at colons. Text before the first colon goes to FirstValueBox and text between the first
        /// and second colon goes to PasswordBox; anything after a second colon is not shown. There
        /// must be a selection whose text contains a colon, because parts[1] is read.
        /// </summary>
        public void EditSelectedItem2(object sender, global::System.EventArgs e)
        {
            if (Support.StringTable.IsFeatureEnabled(360))
            {
                global::App.Licensing2.InputDialog dialog = new global::App.Licensing2.InputDialog();
                dialog.Text = GetEditDialogTitle4();
                string[] parts = ItemList.SelectedItem.ToString().Split(':');
                dialog.FirstValueBox.Text = parts[0];
                dialog.PasswordBox.Text = parts[1];
                // The call blocks until the dialog closes, so EditedEntry is read only after the
                // user has finished with it.
                global::Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(dialog);
                // An empty EditedEntry leaves the list unchanged. Otherwise the entry is replaced
                // in place: it is removed and the new text is inserted at the same index, so its
                // position in the order is kept, and then it is reselected.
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
        /// Decodes a fixed UTF-8 byte array into the edit dialog's title. A new string is built on
        /// every call.
        /// </summary>
        public static string GetEditDialogTitle4()
        {
            byte[] s = { 231, 188, 150, 232, 190, 145, 230, 175, 148, 228, 190, 139 };
            return global::System.Text.Encoding.UTF8.GetString(s);
        }

        /// <summary>
        /// Runs only when feature 368 is off. It clears the list and refills it with the seventeen
        /// entries from GetSampleEntry01 through GetSampleEntry17, in that order, so earlier
        /// contents and any reordering are discarded.
        /// </summary>
        public void LoadAllItems(object sender, global::System.EventArgs e)
        {
            if (!Support.StringTable.IsFeatureEnabled(368))
            {
                string[] entries;
                // Each getter decodes its own byte array with its own encoding, so array lengths
                // differ; for example, the UTF-32 ones take four bytes per character.
                string[] values = { GetSampleEntry01(), GetSampleEntry02(), GetSampleEntry03(), GetSampleEntry04(), GetSampleEntry05(), GetSampleEntry06(), GetSampleEntry07(), GetSampleEntry08(), GetSampleEntry09(), GetSampleEntry10(), GetSampleEntry11(), GetSampleEntry12(), GetSampleEntry13(), GetSampleEntry14(), GetSampleEntry15(), GetSampleEntry16(), GetSampleEntry17() };
                entries = values;
                ItemList.Items.Clear();
                foreach (string entry in entries)
                {
                    ItemList.Items.Add(entry);
                }
            }
        }

        /// <summary>
        /// Every GetSampleEntry getter follows this shape: a local byte array decoded by one
        /// encoding, with nothing cached between calls.
        /// </summary>
        public static string GetSampleEntry01()
        {
            byte[] s = { 49, 58, 49 };
            return global::System.Text.Encoding.UTF8.GetString(s);
        }

        public static string GetSampleEntry02()
        {
            byte[] s = { 49, 0, 58, 0, 50, 0 };
            // The encoding comes from Support.StringTable.GetCodePage(0). Encoding.GetEncoding
            // throws if the returned code page is not available, and then no entries are loaded.
            return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(s);
        }

        public static string GetSampleEntry03()
        {
            byte[] s = { 49, 58, 52 };
            return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(s);
        }

        public static string GetSampleEntry04()
        {
            byte[] s = { 49, 58, 53 };
            return global::System.Text.Encoding.UTF8.GetString(s);
        }

        public static string GetSampleEntry05()
        {
            byte[] s = { 49, 58, 56 };
            return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(s);
        }

        public static string GetSampleEntry06()
        {
            byte[] s = { 49, 0, 58, 0, 49, 0, 48, 0 };
            return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(s);
        }

        public static string GetSampleEntry07()
        {
            byte[] s = { 49, 0, 58, 0, 49, 0, 54, 0 };
            return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(s);
        }

        public static string GetSampleEntry08()
        {
            byte[] s = { 49, 0, 0, 0, 58, 0, 0, 0, 50, 0, 0, 0, 48, 0, 0, 0 };
            // Encoding.UTF32 reads little-endian by default, so each group of four bytes forms one
            // character with its low byte first.
            return global::System.Text.Encoding.UTF32.GetString(s);
        }

        public static string GetSampleEntry09()
        {
            byte[] s = { 49, 58, 51, 48 };
            return global::System.Text.Encoding.UTF7.GetString(s);
        }

        public static string GetSampleEntry10()
        {
            byte[] s = { 49, 0, 58, 0, 52, 0, 48, 0 };
            return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(s);
        }

        public static string GetSampleEntry11()
        {
            byte[] s = { 49, 58, 53, 48 };
            return global::System.Text.Encoding.UTF8.GetString(s);
        }

        public static string GetSampleEntry12()
        {
            byte[] s = { 49, 0, 0, 0, 58, 0, 0, 0, 49, 0, 0, 0, 48, 0, 0, 0, 48, 0, 0, 0 };
            return global::System.Text.Encoding.UTF32.GetString(s);
        }

        public static string GetSampleEntry13()
        {
            byte[] s = { 50, 0, 0, 0, 58, 0, 0, 0, 49, 0, 0, 0 };
            return global::System.Text.Encoding.UTF32.GetString(s);
        }

        public static string GetSampleEntry14()
        {
            byte[] s = { 52, 58, 49 };
            // This getter uses the code page returned for 18, unlike the ones that ask for 0.
            return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(s);
        }

        public static string GetSampleEntry15()
        {
            byte[] s = { 56, 58, 49 };
            return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(s);
        }

        public static string GetSampleEntry16()
        {
            byte[] s = { 49, 0, 0, 0, 48, 0, 0, 0, 58, 0, 0, 0, 49, 0, 0, 0 };
            return global::System.Text.Encoding.UTF32.GetString(s);
        }

        public static string GetSampleEntry17()
        {
            byte[] s = { 49, 48, 48, 58, 49 };
            return global::System.Text.Encoding.UTF7.GetString(s);
        }

        /// <summary>
        /// Passes the event on to HandleDetailEditClick.
        /// </summary>
        public void HandleOpenClick(object sender, global::System.EventArgs e)
        {
            HandleDetailEditClick(sender, e);
        }

        public void HandleMarkClick(object sender, global::System.EventArgs e)
        {
            MoveDownClick(sender, e);
        }

        public void HandleFilterClick2(object sender, global::System.EventArgs e)
        {
            OnFiftySeventhCommandClick(sender, e);
        }

        public void HandleTagClick(object sender, global::System.EventArgs e)
        {
            OnStyleCheckClick(sender, e);
        }

        /// <summary>
        /// Opens an empty InputDialog with the add title, then inserts a non-empty EditedEntry just
        /// after the selection and selects it. With no selection, SelectedIndex is -1, so the entry
        /// goes to index 0. With index 2 selected, it goes to index 3. Unlike the edit flows, this
        /// one has no feature check.
        /// </summary>
        public void AddNewItem3(object sender, global::System.EventArgs e)
        {
            global::App.Licensing2.InputDialog dialog = new global::App.Licensing2.InputDialog();
            dialog.Text = GetAddDialogTitle2();
            global::Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(dialog);
            if (EditedEntry != "")
            {
                int index = ItemList.SelectedIndex + 1;
                ItemList.Items.Insert(index, EditedEntry);
                ItemList.SelectedIndex = index;
            }
        }

        /// <summary>
        /// Decodes with the code page from GetCodePage(0); GetEncoding throws if that code page is
        /// not available.
        /// </summary>
        public static string GetAddDialogTitle2()
        {
            byte[] s = { 251, 109, 160, 82, 212, 107, 139, 79 };
            return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(s);
        }

        public void HandleLockClick(object sender, global::System.EventArgs e)
        {
            OnSeventySecondCommandClick(sender, e);
        }

        public void HandleUnlockClick2(object sender, global::System.EventArgs e)
        {
            HandleMoveUpClick(sender, e);
        }

        public void HandleLinkClick2(object sender, global::System.EventArgs e)
        {
            OnColumnHeaderClick(sender, e);
        }

        /// <summary>
        /// Has an empty body, so wiring an event to it gives that event no effect.
        /// </summary>
        public void HandlePlaceholderClick(object sender, global::System.EventArgs e)
        {
        }

        public void HandleSpacerClick(object sender, global::System.EventArgs e)
        {
        }

        public void HandleTrimClick(object sender, global::System.EventArgs e)
        {
            ShowTooltipClick(sender, e);
        }

        public void HandleDedupeClick(object sender, global::System.EventArgs e)
        {
            ForwardClick24(sender, e);
        }

        public void HandleNumberClick(object sender, global::System.EventArgs e)
        {
            OnFiftyThirdCommandClick(sender, e);
        }

        /// <summary>
        /// When feature 388 is enabled, recomputes enabled states from the selection. Edit needs
        /// any selection, MoveUp needs one below the first row, and MoveDown needs one above the
        /// last row. FifthButton needs a selection whose text differs from GetDefaultEntryText.
        /// </summary>
        public void RefreshControlStates(object sender, global::System.EventArgs e)
        {
            if (Support.StringTable.IsFeatureEnabled(388))
            {
                EditButton.Enabled = ItemList.SelectedIndex != -1;
                MoveUpButton.Enabled = ItemList.SelectedIndex != -1 && ItemList.SelectedIndex != 0;
                // Example: with 4 entries and index 3 selected, 3 equals Count - 1, so MoveDown is
                // disabled while MoveUp stays enabled. With a single entry at index 0, both are
                // disabled.
                MoveDownButton.Enabled = ItemList.SelectedIndex != -1 && ItemList.SelectedIndex != ItemList.Items.Count - 1;
                // The != comparison is an ordinal string comparison, so FifthButton is disabled
                // only when the entry matches the decoded text exactly.
                FifthButton.Enabled = ItemList.SelectedIndex != -1 && ItemList.SelectedItem.ToString() != GetDefaultEntryText();
                // The status label is rebuilt only when there is a selection; with none it keeps
                // its previous text. The first two colon-separated parts are joined between the
                // left and right separator texts, and the entry must contain a colon for parts[1]
                // to exist.
                if (ItemList.SelectedIndex != -1)
                {
                    string[] parts = ItemList.SelectedItem.ToString().Split(':');
                    StatusLabel.Text = parts[0] + GetPreviewSeparatorLeft() + parts[1] + GetPreviewSeparatorRight();
                }
            }
        }

        /// <summary>
        /// Returns the text that RefreshControlStates compares against the selected entry. It is
        /// decoded with the code page from GetCodePage(0) on every call.
        /// </summary>
        public static string GetDefaultEntryText()
        {
            byte[] s = { 49, 0, 58, 0, 49, 0 };
            return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(s);
        }

        public static string GetPreviewSeparatorLeft()
        {
            byte[] s = { 32, 229, 155, 190, 231, 186, 184, 229, 141, 149, 228, 189, 141, 32, 61, 32 };
            return global::System.Text.Encoding.UTF8.GetString(s);
        }

        /// <summary>
        /// These UTF-32 bytes are read four at a time, low byte first, and become the text placed
        /// after the second part in the status label.
        /// </summary>
        public static string GetPreviewSeparatorRight()
        {
            byte[] s = { 32, 0, 0, 0, 254, 86, 0, 0, 98, 95, 0, 0, 85, 83, 0, 0, 77, 79, 0, 0 };
            return global::System.Text.Encoding.UTF32.GetString(s);
        }

        /// <summary>
        /// Applies the same rules as RefreshControlStates, but is gated by feature 400 and compares
        /// against GetFallbackEntryText and uses the Alt separator texts.
        /// </summary>
        public void RefreshControlStatesAlt(object sender, global::System.EventArgs e)
        {
            if (Support.StringTable.IsFeatureEnabled(400))
            {
                EditButton.Enabled = ItemList.SelectedIndex != -1;
                MoveUpButton.Enabled = ItemList.SelectedIndex != -1 && ItemList.SelectedIndex != 0;
                MoveDownButton.Enabled = ItemList.SelectedIndex != -1 && ItemList.SelectedIndex != ItemList.Items.Count - 1;
                FifthButton.Enabled = ItemList.SelectedIndex != -1 && ItemList.SelectedItem.ToString() != GetFallbackEntryText();
                if (ItemList.SelectedIndex != -1)
                {
                    string[] parts = ItemList.SelectedItem.ToString().Split(':');
                    StatusLabel.Text = parts[0] + GetPreviewSeparatorLeftAlt() + parts[1] + GetPreviewSeparatorRightAlt();
                }
            }
        }

        public static string GetFallbackEntryText()
        {
            byte[] s = { 49, 0, 0, 0, 58, 0, 0, 0, 49, 0, 0, 0 };
            return global::System.Text.Encoding.UTF32.GetString(s);
        }

        public static string GetPreviewSeparatorLeftAlt()
        {
            byte[] s = { 32, 229, 155, 190, 231, 186, 184, 229, 141, 149, 228, 189, 141, 32, 61, 32 };
            return global::System.Text.Encoding.UTF8.GetString(s);
        }

        /// <summary>
        /// Decoded with the code page from GetCodePage(18), while its left-hand counterpart uses
        /// UTF-8.
        /// </summary>
        public static string GetPreviewSeparatorRightAlt()
        {
            byte[] s = { 32, 205, 188, 208, 206, 181, 165, 206, 187 };
            return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(s);
        }

        public void HandleCheckClick3(object sender, global::System.EventArgs e)
        {
            OpenEntryDialogClick(sender, e);
        }

        public void HandleDividerClick(object sender, global::System.EventArgs e)
        {
        }

        public void HandleSelectAllClick(object sender, global::System.EventArgs e)
        {
            AddEntryDialogClick(sender, e);
        }

        /// <summary>
        /// Replaces PlotSettings2.PlotFileList with a new array sized to the entry count (Count - 1
        /// + 1 equals Count) and copies each entry's text in list order. An empty list stores an
        /// empty array.
        /// </summary>
        public void SaveEntriesAndClose(object sender, global::System.EventArgs e)
        {
            global::App.Registry.PlotSettings2.PlotFileList = new string[ItemList.Items.Count - 1 + 1];
            for (int index = 0; index <= ItemList.Items.Count - 1; index++)
            {
                global::App.Registry.PlotSettings2.PlotFileList[index] = ItemList.Items[index].ToString();
            }
            // Close runs only after the copy, so the stored list matches the final contents of the
            // list box.
            Close();
        }

        public void HandleDeselectAllClick(object sender, global::System.EventArgs e)
        {
            OnTabChangedClick(sender, e);
        }

        public void HandleInvertClick(object sender, global::System.EventArgs e)
        {
            HandleValidated(sender, e);
        }

        public void HandleUppercaseClick(object sender, global::System.EventArgs e)
        {
            RedoClick(sender, e);
        }

        public void HandleLowercaseClick(object sender, global::System.EventArgs e)
        {
            OnSeventyFirstCommandClick(sender, e);
        }

        /// <summary>
        /// Follows the same edit flow as EditSelectedItem2, but is gated by feature 412 and titled
        /// by GetEditDialogTitleAlt. It has the same requirement of a selected entry containing a
        /// colon.
        /// </summary>
        public void EditSelectedItemViaDialog(object sender, global::System.EventArgs e)
        {
            if (Support.StringTable.IsFeatureEnabled(412))
            {
                global::App.Licensing2.InputDialog dialog = new global::App.Licensing2.InputDialog();
                dialog.Text = GetEditDialogTitleAlt();
                string[] parts = ItemList.SelectedItem.ToString().Split(':');
                dialog.FirstValueBox.Text = parts[0];
                dialog.PasswordBox.Text = parts[1];
                global::Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(dialog);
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

        public static string GetEditDialogTitleAlt()
        {
            byte[] s = { 22, 127, 145, 143, 212, 107, 139, 79 };
            return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(s);
        }

        public void HandleDuplicateClick2(object sender, global::System.EventArgs e)
        {
            OnStepTwoClick(sender, e);
        }

        public void HandleSplitClick2(object sender, global::System.EventArgs e)
        {
            HandleExportClick3(sender, e);
        }

        public void HandleMergeClick2(object sender, global::System.EventArgs e)
        {
            OnEnabledChangedClick(sender, e);
        }

        /// <summary>
        /// Closes without writing PlotFileList, so changes made to the list are not saved along
        /// this path.
        /// </summary>
        public void HandleCancelClick(object sender, global::System.EventArgs e)
        {
            Close();
        }

        public void HandleHelpClick(object sender, global::System.EventArgs e)
        {
            LockEntriesClick(sender, e);
        }

        /// <summary>
        /// OnConfirmCommandClick is reached both from here and, through HandleApplyClick, from the
        /// apply path.
        /// </summary>
        public void HandleConfirmClick2(object sender, global::System.EventArgs e)
        {
            OnConfirmCommandClick(sender, e);
        }

        public void HandleShowAllClick(object sender, global::System.EventArgs e)
        {
            OnStepOneClick(sender, e);
        }

        public void HandleHideClick2(object sender, global::System.EventArgs e)
        {
            OnSeventyFifthCommandClick(sender, e);
        }

        public void HandleQuickFilterClick(object sender, global::System.EventArgs e)
        {
            OnCopyClick(sender, e);
        }

        /// <summary>
        /// Runs when feature 416 is off, the reverse of the check in the other two refresh
        /// variants. The enable rules are otherwise the same, using GetSelectionPlaceholderText,
        /// GetPreviewSeparatorMiddle and GetPreviewSuffix.
        /// </summary>
        public void RefreshControlStatesGated(object sender, global::System.EventArgs e)
        {
            if (!Support.StringTable.IsFeatureEnabled(416))
            {
                EditButton.Enabled = ItemList.SelectedIndex != -1;
                MoveUpButton.Enabled = ItemList.SelectedIndex != -1 && ItemList.SelectedIndex != 0;
                MoveDownButton.Enabled = ItemList.SelectedIndex != -1 && ItemList.SelectedIndex != ItemList.Items.Count - 1;
                FifthButton.Enabled = ItemList.SelectedIndex != -1 && ItemList.SelectedItem.ToString() != GetSelectionPlaceholderText();
                if (ItemList.SelectedIndex != -1)
                {
                    string[] parts = ItemList.SelectedItem.ToString().Split(':');
                    StatusLabel.Text = parts[0] + GetPreviewSeparatorMiddle() + parts[1] + GetPreviewSuffix();
                }
            }
        }

        public static string GetSelectionPlaceholderText()
        {
            byte[] s = { 49, 58, 49 };
            return global::System.Text.Encoding.UTF8.GetString(s);
        }

        /// <summary>
        /// The code page comes from GetCodePage(0), the same source as GetDefaultEntryText, so both
        /// depend on that lookup.
        /// </summary>
        public static string GetPreviewSeparatorMiddle()
        {
            byte[] s = { 32, 0, 254, 86, 184, 126, 85, 83, 77, 79, 32, 0, 61, 0, 32, 0 };
            return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(s);
        }

        public static string GetPreviewSuffix()
        {
            byte[] s = { 32, 43, 86, 118, 53, 102, 89, 108, 78, 86, 84, 48, 48, 45 };
            return global::System.Text.Encoding.UTF7.GetString(s);
        }

        public void HandleTrailingClick(object sender, global::System.EventArgs e)
        {
            UncheckEntriesClick(sender, e);
        }

        /// <summary>
        /// Moves the selected entry one row down by removing it and reinserting it one position
        /// later, keeping it selected. Example: with A, B, C and A selected at index 0, removal
        /// gives B, C, and inserting at 1 gives B, A, C with index 1 selected. It needs a selection
        /// that is not the last row, which matches the MoveDownButton enable rule.
        /// </summary>
        public void MoveSelectedItemDown(object sender, global::System.EventArgs e)
        {
            string item = ItemList.SelectedItem.ToString();
            int index = ItemList.SelectedIndex;
            ItemList.Items.RemoveAt(index);
            ItemList.Items.Insert(index + 1, item);
            ItemList.SelectedIndex = index + 1;
            MoveDownButton.Focus();
        }

        public void HandleTopClick(object sender, global::System.EventArgs e)
        {
            OnMenuClick(sender, e);
        }

        public void HandleBottomClick(object sender, global::System.EventArgs e)
        {
            HandleMenuOpening(sender, e);
        }

        public void HandleLeadingClick(object sender, global::System.EventArgs e)
        {
            OnLeadingCommandClick(sender, e);
        }

        /// <summary>
        /// This target is also reached from HandleSortClick, so a change here affects both entry
        /// points.
        /// </summary>
        public void HandleBackspaceClick(object sender, global::System.EventArgs e)
        {
            HandleApplyClick2(sender, e);
        }

        public void HandleSpaceClick(object sender, global::System.EventArgs e)
        {
            HandleCheckClick(sender, e);
        }

        public void HandleEnterClick(object sender, global::System.EventArgs e)
        {
            OnTwentyEighthCommandClick(sender, e);
        }

        public void HandleEscapeClick(object sender, global::System.EventArgs e)
        {
            OnFiftyEighthCommandClick(sender, e);
        }

        public void HandleTabClick(object sender, global::System.EventArgs e)
        {
            HandleCommitClick(sender, e);
        }

        /// <summary>
        /// This target is also reached from HandleSaveClick2.
        /// </summary>
        public void HandleDeleteKeyClick(object sender, global::System.EventArgs e)
        {
            SortByNameClick(sender, e);
        }

        /// <summary>
        /// Follows the same add flow as AddNewItem3: the new entry goes right after the selection,
        /// or at index 0 when nothing is selected. The only difference is the title from
        /// GetAddDialogTitleAlt.
        /// </summary>
        public void AddItemViaDialog(object sender, global::System.EventArgs e)
        {
            global::App.Licensing2.InputDialog dialog = new global::App.Licensing2.InputDialog();
            dialog.Text = GetAddDialogTitleAlt();
            global::Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(dialog);
            if (EditedEntry != "")
            {
                int index = ItemList.SelectedIndex + 1;
                ItemList.Items.Insert(index, EditedEntry);
                ItemList.SelectedIndex = index;
            }
        }

        /// <summary>
        /// UTF-32 bytes, four per character with the low byte first.
        /// </summary>
        public static string GetAddDialogTitleAlt()
        {
            byte[] s = { 251, 109, 0, 0, 160, 82, 0, 0, 212, 107, 0, 0, 139, 79, 0, 0 };
            return global::System.Text.Encoding.UTF32.GetString(s);
        }

        /// <summary>
        /// Passes the event on to OnEightyFifthCommandClick.
        /// </summary>
        public void HandleFinishClick2(object sender, global::System.EventArgs e)
        {
            OnEightyFifthCommandClick(sender, e);
        }
    }
}
