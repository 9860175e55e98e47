/*
 * Shows a WinForms dialog, run modally inside AutoCAD, for editing an ordered list of
 * colon-separated entries kept in PlotSettings2.PlotFileList. The reset handlers load the stored
 * array into ItemList, the button handlers add, edit, remove or reorder entries in the list only,
 * and SaveItemsAndClose writes the list back as a new array. Adding and editing open an
 * InputDialog modally and then read the static EditedEntry, which is shared across all instances.
 * Several handlers run only when a StringTable feature check passes, and every label or preset
 * string comes from decoding a fixed byte array with a chosen encoding.
 */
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
using Support;

namespace ItemPicker
{
    [LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
    public partial class SelectionDialog : Form
    {
        /// <summary>
        /// Static, so one value is shared by every dialog instance and by any other code that
        /// writes it. OnEditScaleClick and OnAddScaleClick read it after the modal InputDialog
        /// returns, and change the list only when it differs from the empty string. The static
        /// constructor sets its starting value.
        /// </summary>
        public static string EditedEntry;
        public System.Windows.Forms.Button OkButton;
        public System.Windows.Forms.Button FifthButton;
        public System.Windows.Forms.Button MoveDownButton;
        /// <summary>
        /// The new modifier hides Form.CancelButton with a plain field. Assigning this field does
        /// not set the form's Esc-key button, and code that holds the dialog as a Form still sees
        /// the base property.
        /// </summary>
        public new System.Windows.Forms.Button CancelButton;
        public System.Windows.Forms.GroupBox ButtonGroup;
        public System.Windows.Forms.Button MoveUpButton;
        public System.Windows.Forms.ListBox ItemList;
        public System.Windows.Forms.Label StatusLabel;
        public System.Windows.Forms.Button TopButton;
        public System.Windows.Forms.Button SixthButton;
        public System.Windows.Forms.Button EditButton;
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        public System.ComponentModel.Container Components;
        public System.Windows.Forms.Button SeventhButton; // the Help button

        public SelectionDialog()
        {
            InitializeComponent4();
        }

        /// <summary>
        /// Opens the plug-in's help, the same document as the batch-plot dialog's Help.
        /// </summary>
        public static void ShowHelp(object e, EventArgs z)
        {
            // The help folder and the StringTable result are joined with no separator added, so
            // any path separator must come from one of them. Process.Start then hands the combined
            // path to the shell.
            System.Diagnostics.Process.Start(HelpSupport.HelpLocator.GetHelpFolder() + StringTable.GetCodePage(1214));
        }

        /// <summary>
        /// Runs only when feature 44 is not enabled. It needs a selected entry with at least one
        /// colon: "3:7" fills the boxes with "3" and "7", while an entry with no colon makes
        /// temp[1] throw IndexOutOfRangeException. Any text after a second colon is not shown.
        /// </summary>
        public void OnEditScaleClick(object e, EventArgs z)
        {
            if (!StringTable.IsFeatureEnabled(44))
            {
                InputDialog stampDlg = new InputDialog();
                stampDlg.Text = GetEditDialogTitle2();
                string[] temp = ItemList.SelectedItem.ToString().Split(':');
                stampDlg.FirstValueBox.Text = temp[0];
                stampDlg.PasswordBox.Text = temp[1];

                // ShowModalDialog blocks until the InputDialog closes, so EditedEntry is read only
                // after the user has finished.
                Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(stampDlg);

                if (EditedEntry != "")
                {
                    // Removing and reinserting at the same index replaces the entry in place.
                    // Reselecting it keeps the current position for the next action.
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
            byte[] workingBytes = { 0x16, 0x7F, 0x00, 0x00, 0x91, 0x8F, 0x00, 0x00,
                                      0xD4, 0x6B, 0x00, 0x00, 0x8B, 0x4F, 0x00, 0x00 };

            // UTF-32 here is little-endian with four bytes per character, so the 16 bytes give a
            // four-character title.
            return Encoding.UTF32.GetString(workingBytes);
        }

        public void OnRefreshScalesClick(object e, EventArgs z)
        {
            // Opens the same add dialog as OnAddScaleClick, so the new entry goes just below the
            // current selection.
            OnAddScaleClick(e, z);
        }

        public void OnLoadStandardScales(object e, EventArgs z)
        {
            // Runs only when feature 52 is enabled. The 17 preset strings are listed in the order
            // they will appear.
            if (StringTable.IsFeatureEnabled(52))
            {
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
                // Clearing first makes the presets replace the list rather than extend it. The
                // selection is lost, and RefreshItemStates is not called here.
                ItemList.Items.Clear();
                foreach (string scale in scales)
                {
                    ItemList.Items.Add(scale);
                }
            }
        }

        public static string GetScaleOption00()
        {
            byte[] workingBytes = { 0x31, 0x3A, 0x31 };

            // Each GetScaleOption method decodes a fixed byte array. The byte layout only gives
            // the intended text when it matches the encoding used, so changing either one means
            // changing both.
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
            byte[] workingBytes = { 0x31, 0x00, 0x00, 0x00, 0x3A, 0x00, 0x00, 0x00,
                                      0x35, 0x00, 0x00, 0x00 };

            // Decoded as UTF-32, where each character takes four bytes, so 12 bytes give three
            // characters.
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
            byte[] workingBytes = { 0x31, 0x00, 0x3A, 0x00, 0x32, 0x00, 0x30, 0x00 };

            // Uses code page 0 from StringTable instead of 18, and its bytes are laid out for that
            // encoding.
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

        /// <summary>
        /// The steps must run in this order: clear, refill, refresh item states, then select the
        /// first entry, if PlotSettings2.PlotFileList holds one.
        /// </summary>
        public void OnResetScalesClick(object e, EventArgs z)
        {
            ItemList.Items.Clear();
            // ObjectCollection.AddRange throws ArgumentNullException if PlotFileList is null.
            ItemList.Items.AddRange(PlotSettings2.PlotFileList);
            RefreshItemStates(e, z);
            if (ItemList.Items.Count > 0)
                ItemList.SelectedIndex = 0;
        }

        /// <summary>
        /// Same body as OnResetScalesClick and OnResetScalesAltClick. Reloading from PlotFileList
        /// discards any unsaved edits in the list.
        /// </summary>
        public void OnRestoreDefaultsClick(object e, EventArgs z)
        {
            ItemList.Items.Clear();
            ItemList.Items.AddRange(PlotSettings2.PlotFileList);
            RefreshItemStates(e, z);
            if (ItemList.Items.Count > 0)
                ItemList.SelectedIndex = 0;
        }

        /// <summary>
        /// Precondition: an entry is selected and it is not the last. OnUpdateButtonStates enables
        /// MoveDownButton only in that case. Removing first shifts the later entries up, so the
        /// insert at prevIndex + 1 puts the entry just below its old neighbour. For example, with
        /// five entries, the one at 2 moves to 3, and the one that was at 3 ends up at 2.
        /// </summary>
        public void OnMoveScaleDownClick(object e, EventArgs z)
        {
            string prevStr = ItemList.SelectedItem.ToString();
            int prevIndex = ItemList.SelectedIndex;
            ItemList.Items.RemoveAt(prevIndex);
            ItemList.Items.Insert(prevIndex + 1, prevStr);
            ItemList.SelectedIndex = prevIndex + 1;
            MoveDownButton.Focus();
        }

        public void OnEmptyHandlerA(object e, EventArgs z)
        {
        }

        public void OnAddScaleClick(object e, EventArgs z)
        {
            // Needs no selection: with none, SelectedIndex is -1, so the insert index is 0 and the
            // new entry goes to the top. With the entry at 2 selected, it goes in at 3.
            InputDialog stampDlg = new InputDialog();
            stampDlg.Text = GetAddDialogTitle();

            Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(stampDlg);

            if (EditedEntry != "")
            {

                int prevIndex = ItemList.SelectedIndex + 1;
                ItemList.Items.Insert(prevIndex, EditedEntry);
                ItemList.SelectedIndex = prevIndex;
            }
        }

        public static string GetAddDialogTitle()
        {
            // 0xFB, 0x6D, 0xA0, 0x52, 0xD4, 0x6B, 0x8B, 0x4F
            byte[] workingBytes = { 0xFB, 0x6D, 0xA0, 0x52, 0xD4, 0x6B, 0x8B, 0x4F };

            // The eight bytes are decoded with the encoding named by StringTable code page 0, as
            // used for the dialog title.
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(workingBytes);
        }

        /// <summary>
        /// Third copy of the reset logic, so a change to one belongs in all three.
        /// </summary>
        public void OnResetScalesAltClick(object e, EventArgs z)
        {
            ItemList.Items.Clear();
            ItemList.Items.AddRange(PlotSettings2.PlotFileList);
            RefreshItemStates(e, z);
            if (ItemList.Items.Count > 0)
                ItemList.SelectedIndex = 0;
        }

        /// <summary>
        /// Needs a selection, because RemoveAt(-1) throws. After the removal, the same index is
        /// kept if an entry slid into it, otherwise the one before it is chosen. For example,
        /// removing index 2 of three entries leaves a count of 2, so index 1 is selected, and
        /// removing the only entry sets -1, which clears the selection.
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
            FifthButton.Focus();
        }

        public void OnCloseClick(object e, EventArgs z)
        {
            Close();
        }

        /// <summary>
        /// Runs only when feature 76 is enabled. For example, with five entries and index 4
        /// selected, MoveDownButton is disabled, and with index 0 selected, MoveUpButton is
        /// disabled. With no selection, every button it controls is disabled.
        /// </summary>
        public void OnUpdateButtonStates(object e, EventArgs z)
        {
            if (StringTable.IsFeatureEnabled(76))
            {
                EditButton.Enabled = ItemList.SelectedIndex != -1;
                MoveUpButton.Enabled = ItemList.SelectedIndex != -1 && ItemList.SelectedIndex != 0;
                MoveDownButton.Enabled = ItemList.SelectedIndex != -1 && ItemList.SelectedIndex != ItemList.Items.Count - 1;
                // The != on strings is an ordinal comparison, so FifthButton is disabled only for
                // an exact match with GetDefaultScaleKey.
                FifthButton.Enabled = ItemList.SelectedIndex != -1 && ItemList.SelectedItem.ToString() != GetDefaultScaleKey();
                if (ItemList.SelectedIndex != -1)
                {
                    // StatusLabel is rebuilt as first part, middle text, second part, suffix. A
                    // selected entry with no colon throws here, and the label keeps its old text
                    // when nothing is selected.
                    string[] temp = ItemList.SelectedItem.ToString().Split(':');
                    StatusLabel.Text = temp[0] + GetRatioLabelMiddle() + temp[1] + GetRatioLabelSuffix();
                }
            }
        }

        public static string GetDefaultScaleKey()
        {
            byte[] workingBytes = { 0x31, 0x00, 0x3A, 0x00, 0x31, 0x00 };

            // Decoded with code page 0, while GetBaseScaleKey uses UTF-8, so the two keys match
            // only if both decodings give the same text.
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(workingBytes);
        }

        public static string GetRatioLabelMiddle()
        {
            byte[] workingBytes = { 0x20, 0xCD, 0xBC, 0xD6, 0xBD, 0xB5, 0xA5, 0xCE,
                                      0xBB, 0x20, 0x3D, 0x20 };

            // Decoded with code page 18 and placed between the two halves of the selected entry.
            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(workingBytes);
        }

        public static string GetRatioLabelSuffix()
        {
            byte[] workingBytes = { 0x20, 0xCD, 0xBC, 0xD0, 0xCE, 0xB5, 0xA5, 0xCE, 0xBB };

            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(workingBytes);
        }

        public void OnEmptyHandlerB(object e, EventArgs z)
        {
        }

        public void OnMoveScaleDownAltClick(object e, EventArgs z)
        {
            string prevStr = ItemList.SelectedItem.ToString();
            int prevIndex = ItemList.SelectedIndex;
            ItemList.Items.RemoveAt(prevIndex);
            ItemList.Items.Insert(prevIndex + 1, prevStr);
            ItemList.SelectedIndex = prevIndex + 1;
            MoveDownButton.Focus();
        }

        public void OnMoveScaleDownThirdClick(object e, EventArgs z)
        {
            string prevStr = ItemList.SelectedItem.ToString();
            int prevIndex = ItemList.SelectedIndex;
            ItemList.Items.RemoveAt(prevIndex);
            ItemList.Items.Insert(prevIndex + 1, prevStr);
            ItemList.SelectedIndex = prevIndex + 1;
            MoveDownButton.Focus();
        }

        /// <summary>
        /// Same enabling rules as OnUpdateButtonStates, but it runs only when feature 84 is not
        /// enabled, compares against GetBaseScaleKey and builds the label from the GetScaleLabel
        /// strings.
        /// </summary>
        public void OnUpdateButtonStatesAlt(object e, EventArgs z)
        {
            if (!StringTable.IsFeatureEnabled(84))
            {
                EditButton.Enabled = ItemList.SelectedIndex != -1;
                MoveUpButton.Enabled = ItemList.SelectedIndex != -1 && ItemList.SelectedIndex != 0;
                MoveDownButton.Enabled = ItemList.SelectedIndex != -1 && ItemList.SelectedIndex != ItemList.Items.Count - 1;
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
            byte[] workingBytes = { 0x20, 0x00, 0xFE, 0x56, 0xB8, 0x7E, 0x55, 0x53,
                                      0x4D, 0x4F, 0x20, 0x00, 0x3D, 0x00, 0x20, 0x00 };

            // These bytes are laid out for the code page 0 encoding and are decoded with it.
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(workingBytes);
        }

        public static string GetScaleLabelSuffix()
        {
            byte[] workingBytes = { 0x20, 0x2B, 0x56, 0x76, 0x35, 0x66, 0x59, 0x6C,
                                      0x4E, 0x56, 0x54, 0x30, 0x30, 0x2D };

            // Decoded as UTF-7, so bytes outside its direct character set are read as encoded
            // sequences rather than one character each.
            return Encoding.UTF7.GetString(workingBytes);
        }

        /// <summary>
        /// The reset handlers call this after refilling the list, so the buttons and StatusLabel
        /// match the fresh selection. It forwards to the Alt variant, not to OnUpdateButtonStates.
        /// </summary>
        public void RefreshItemStates(object sender, System.EventArgs e)
        {
            OnUpdateButtonStatesAlt(sender, e);
        }

        /// <summary>
        /// Precondition: an entry is selected and it is not the first. With no selection,
        /// SelectedItem throws on ToString. At index 0 the insert at -1 throws
        /// ArgumentOutOfRangeException. The button-state methods enable MoveUpButton only when the
        /// index is above 0.
        /// </summary>
        public void MoveSelectedItemUp(object sender, System.EventArgs e)
        {
            string item = ItemList.SelectedItem.ToString();
            int index = ItemList.SelectedIndex;
            // The remove must come before the insert. Removing first shifts the entries after it
            // down by one, so inserting at index - 1 places the entry directly above its old
            // neighbour. For example, the entry at 3 goes to 2, and the one that was at 2 ends up
            // at 3.
            ItemList.Items.RemoveAt(index);
            ItemList.Items.Insert(index - 1, item);
            // Reselecting the moved entry lets repeated clicks keep moving the same entry up.
            ItemList.SelectedIndex = index - 1;
            // Focus goes back to the button so the user can press it again from the keyboard.
            MoveUpButton.Focus();
        }

        /// <summary>
        /// Writes the list back to the shared plot settings, replacing the stored array as a whole,
        /// and then closes the dialog. ConfirmItemsAndClose and ApplyItemsAndClose do exactly the
        /// same, so a change to one belongs in all three.
        /// </summary>
        public void SaveItemsAndClose(object sender, System.EventArgs e)
        {
            // Count - 1 + 1 is simply Count. For example, 4 entries give a 4-slot array with
            // indexes 0 to 3, and an empty list stores a zero-length array rather than leaving the
            // old one in place.
            App.Registry.PlotSettings2.PlotFileList = new string[this.ItemList.Items.Count - 1 + 1];
            for (int index = 0; index <= this.ItemList.Items.Count - 1; index++)
            {
                // Each entry is stored as its ToString text, so whatever object sits in the list
                // is saved as its displayed string.
                App.Registry.PlotSettings2.PlotFileList[index] = ItemList.Items[index].ToString();
            }
            // Close runs only after every entry has been copied, so PlotFileList holds the full
            // list when the dialog goes away.
            Close();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base.Dispose run even if disposing Components throws.
            try
            {
                if (disposing && (this.Components != null))
                {
                    this.Components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Runs once, before the type is first used. LicenseManager.Validate throws
        /// LicenseException when no valid license is granted, which surfaces as
        /// TypeInitializationException and leaves the type unusable for the rest of the AppDomain.
        /// </summary>
        static SelectionDialog() {
            System.ComponentModel.LicenseManager.Validate(typeof(SelectionDialog));
            // Gives EditedEntry its starting empty value, so the add and edit handlers insert
            // nothing until something else assigns it.
            EditedEntry = "";
        }
    }
}
