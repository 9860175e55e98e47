/*
 * A modal form that collects two text values and checks that each holds a positive integer. On
 * accept it joins them with a separator into the shared ItemPicker.SelectionDialog.EditedEntry and
 * closes; on cancel it writes an empty string there instead. Validation handlers keep focus in a
 * failing box and attach an ErrorProvider message to it. The static constructor runs
 * LicenseManager.Validate before the type is first used.
 */
using App.Licensing2;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace App.Licensing2
{
    public partial class InputDialog : Form
    {
        public static string GetNameLabel()
        {
            return System.Text.Encoding.UTF7.GetString(new byte[] { 0x2b, 0x69, 0x2f, 0x65, 0x50, 0x6b, 0x31, 0x46, 0x6c, 0x57, 0x53, 0x64, 0x4f, 0x6a, 0x67, 0x2d, 0x30, 0x2b, 0x64, 0x6f, 0x52, 0x6c, 0x64, 0x47, 0x56, 0x77, 0x4d, 0x41, 0x49, 0x2d });
        }

        public void AcceptInput(object e, System.EventArgs z)
        {
            // The entry is first-box text, separator, then password-box text, so "12" and "34"
            // give "12", the separator, then "34".
            ItemPicker.SelectionDialog.EditedEntry = (FirstValueBox.Text + GetFieldSeparator()) + PasswordBox.Text;
            Close();
        }

        public static string GetFieldSeparator()
        {
            // The separator comes from one byte, decoded with the code page that the string table
            // returns for index 18.
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[] { 0x3a });
        }

        /// <summary>
        /// A single ErrorProvider is shared by both validators, and each sets its message on the
        /// box it checks.
        /// </summary>
        public System.Windows.Forms.ErrorProvider ValidationErrors = new System.Windows.Forms.ErrorProvider();
        public InputDialog()
        {
            InitializeComponent3();
        }
        public void ValidateCodeField(object e, System.ComponentModel.CancelEventArgs z)
        {
            // Both boxes are checked here: e is the box being validated.
            var box = (TextBox)e;
            // A failed conversion yields 0, so "abc" or "" take the same branch as "0" or "-5".
            var num = ParseIntOrZero2(box.Text);
            if (num <= 0)
            {
                // Cancelling keeps focus in the box, and SelectAll lets the user overwrite the bad
                // text.
                z.Cancel = true;
                box.SelectAll();
                ValidationErrors.SetError(box, GetCodeErrorMessage());
            }
        }

        public static string GetCodeErrorMessage()
        {
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] { 0xf7, 0x8b, 0x93, 0x8f, 0x65, 0x51, 0x27, 0x59, 0x8e, 0x4e, 0x30, 0x00, 0x84, 0x76, 0x74, 0x65, 0x70, 0x65, 0x02, 0x30 });
        }
        public static int ParseIntOrZero2(string e)
        {
            var num = 0;
            try
            {
                // Any exception is swallowed, including overflow for "99999999999", which leaves
                // num at 0.
                num = System.Convert.ToInt32(e);
            }
            catch (System.Exception)
            {
            }

            return num;
        }
        public void HandleEmptyEvent(object e, System.EventArgs z)
        {
        }
        public void AllowFormClose(object e, System.Windows.Forms.FormClosingEventArgs z)
        {
            // Clearing Cancel lets the form close even after a failed validation has set it.
            z.Cancel = false;
        }
        public void CancelDialog(object e, System.EventArgs z)
        {
            // An empty string tells readers of EditedEntry that the dialog was cancelled.
            ItemPicker.SelectionDialog.EditedEntry = "";
            Close();
        }
        public static int ParseIntOrZeroAlt2(string e)
        {
            var num = 0;
            try
            {
                num = System.Convert.ToInt32(e);
            }
            catch (System.Exception)
            {
            }

            return num;
        }
        public void ValidateCodeEntry(object e, System.ComponentModel.CancelEventArgs z)
        {
            // Only PasswordBox is checked here, and its message comes from GetPromptFallback.
            var num = ParseIntOrZero2(PasswordBox.Text);
            if (num <= 0)
            {
                z.Cancel = true;
                PasswordBox.SelectAll();
                ValidationErrors.SetError(PasswordBox, GetPromptFallback());
            }
        }

        public static string GetPromptFallback()
        {
            return System.Text.Encoding.UTF7.GetString(new byte[] { 0x2b, 0x69, 0x2f, 0x65, 0x50, 0x6b, 0x31, 0x46, 0x6c, 0x57, 0x53, 0x64, 0x4f, 0x6a, 0x67, 0x2d, 0x30, 0x2b, 0x64, 0x6f, 0x52, 0x6c, 0x64, 0x47, 0x56, 0x77, 0x4d, 0x41, 0x49, 0x2d });
        }

        static InputDialog()
        {
            // If no valid license is found, Validate throws, and the type fails to initialize.
            LicenseManager.Validate(typeof(InputDialog));
        }

    }
}
