/*
 * Runs the uninstall form. On load it counts processes whose name comes from AutoCadProcessName.
 * If any are running, it shows an OK/Cancel box and closes the form on Cancel. It then disables
 * the close button and sets the title. When the form is shown, it sets the progress range, calls
 * Uninstaller to remove files and then the uninstall info, steps the bar after each call, shows
 * the completion label and re-enables the close button. A close click reaches DeleteItself,
 * through one check or through plain forwarding methods, and DeleteItself writes and runs a delete
 * batch. Display text comes from static helpers that decode fixed byte arrays or DES-decrypt
 * Base64 input.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Security.Principal;
using System.Diagnostics;
using System.Management;
using System.Threading;
using System.IO;
using System.Security.Cryptography;

namespace Install
{
    public partial class Form1 : Form
    {      
        #region //========防删除部分=================//
        /// <summary>
        /// Forwards to btnClose_Click_Relay18, which calls btnClose_Click directly, so this chain
        /// skips the string comparison made in btnClose_Click_Relay8.
        /// </summary>
        private void btnClose_Click_Relay17(object sender, EventArgs e) {
            btnClose_Click_Relay18(sender, e);
        }

        /// <summary>
        /// Decrypts Base64 DES ciphertext to text. The key is the method's number as text. Its
        /// UTF-16 bytes are cut to 8, so only the first four digits count: "1539342763" keeps
        /// '1',0,'5',0,'3',0,'9',0. The same 8 bytes also serve as the IV.
        /// </summary>
        internal static string NL_Decrypt_1539342763(string input) {
            string key = 1539342763.ToString();
            System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();
            byte[] keyBytes = System.Text.Encoding.Unicode.GetBytes(key);
            // 5+2+1 is 8, the only key length DES accepts; any other length makes the Key setter
            // throw a CryptographicException.
            System.Array.Resize<byte>(ref keyBytes, 5 + 2 + 1);
            des.Key = keyBytes;
            des.IV = keyBytes;
            // Input that is not valid Base64 makes Convert.FromBase64String throw a
            // FormatException before any decryption starts.
            System.IO.MemoryStream memory = new System.IO.MemoryStream(System.Convert.FromBase64String(input));
            System.Security.Cryptography.CryptoStream crypto = new System.Security.Cryptography.CryptoStream(memory, des.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Read);
            // The StreamReader decodes the plaintext as UTF-8 unless a byte-order mark says
            // otherwise.
            System.IO.StreamReader reader = new System.IO.StreamReader(crypto);
            string result = reader.ReadToEnd();
            reader.Close();
            crypto.Close();
            memory.Close();
            return result;
        }

        /// <summary>
        /// Forwards to WriteAndRunDeleteBatch; DeleteItself reaches the batch step through this
        /// method.
        /// </summary>
        private void DeleteItself_Relay0() {
            WriteAndRunDeleteBatch();
        }

        /// <summary>
        /// UTF-32 takes four bytes per character, so this four-byte array decodes to exactly one
        /// character.
        /// </summary>
        public static string smethod_202115393() {
            byte[] bytes = new byte[4] {
                42,0,0,0
            };
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// The "unicode" encoding is UTF-16 little-endian, so these 28 bytes give 14 characters;
        /// the bytes match AutoCadRunningCaption, so both methods return equal strings.
        /// </summary>
        public static string smethod_1438788897() {
            byte[] bytes = new byte[4 + 24] {
                120,83,125,143,77,82,0,151,115,81,237,149,32,0,65,0,117,0,116,0,111,0,67,0,65,0,68,0
            };
            return System.Text.Encoding.GetEncoding("unicode").GetString(bytes);
        }

        /// <summary>
        /// In UTF-7, ASCII bytes stand for themselves, while a run between '+' and '-' carries
        /// Base64-coded UTF-16 units.
        /// </summary>
        public static string smethod_734121397() {
            byte[] bytes = new byte[1 + 18 + 12] {
                114,109,100,105,114,32,43,65,67,73,65,101,119,45,49,56,54,43,65,72,48,65,73,103,45,32,47,115,32,47,113
            };
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Passes the load event on to Form1_Load unchanged.
        /// </summary>
        private void Form1_Load_Relay8(object sender, EventArgs e) {
            Form1_Load(sender, e);
        }

        /// <summary>
        /// Passes the load event on to Form1_Load unchanged.
        /// </summary>
        private void Form1_Load_Relay11(object sender, EventArgs e) {
            Form1_Load(sender, e);
        }

        /// <summary>
        /// btnClose_Click calls this method, which goes through DeleteItself_Relay0 to
        /// WriteAndRunDeleteBatch.
        /// </summary>
        private void DeleteItself() {
            DeleteItself_Relay0();
        }

        /// <summary>
        /// Every byte here is below 128, so GB2312 maps each byte to one character, 18 in all.
        /// </summary>
        public static string smethod_2004219197() {
            byte[] bytes = new byte[3 + 6 + 9] {
                114,109,100,105,114,32,34,123,57,56,125,34,32,47,115,32,47,113
            };
            return System.Text.Encoding.GetEncoding("gb2312").GetString(bytes);
        }

        /// <summary>
        /// Works like Form1_Load, except that the process count is compared with 0 written
        /// directly.
        /// </summary>
        private void Form1_Load_Copy2(object sender, EventArgs e) {
            // Process.GetProcessesByName matches the process name without its ".exe" extension,
            // and one match is enough to set running.
            bool running = System.Diagnostics.Process.GetProcessesByName(AutoCadProcessName()).Length > 0;
            // The && short-circuits, so the dialog appears only when a process was found; OK lets
            // loading go on, and Cancel closes the form.
            if (running && System.Windows.Forms.MessageBox.Show(AutoCadRunningMessage() + System.Environment.NewLine + CloseAutoCadWarning(), AutoCadRunningCaption(), System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel) {
                Close();
            }
            // Close() is not followed by a return, so these two lines also run when the user
            // pressed Cancel.
            btnClose.Enabled = false;
            this.Text = TitlePrefix() + "CAD批量打图精灵";
        }

        /// <summary>
        /// The key text "562754384" keeps its first four digits, "5627", after the resize to 7+1 =
        /// 8 bytes.
        /// </summary>
        internal static string NL_Decrypt_562754384(string input) {
            string key = "562754384";
            System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();
            byte[] keyBytes = System.Text.Encoding.Unicode.GetBytes(key);
            System.Array.Resize<byte>(ref keyBytes, 7 + 1);
            des.Key = keyBytes;
            des.IV = keyBytes;
            System.IO.MemoryStream memory = new System.IO.MemoryStream(System.Convert.FromBase64String(input));
            System.Security.Cryptography.CryptoStream crypto = new System.Security.Cryptography.CryptoStream(memory, des.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Read);
            System.IO.StreamReader reader = new System.IO.StreamReader(crypto);
            string result = reader.ReadToEnd();
            reader.Close();
            crypto.Close();
            memory.Close();
            return result;
        }

        /// <summary>
        /// These five bytes start with '+' and end with '-', so UTF-7 reads all of them as one
        /// shifted Base64 run.
        /// </summary>
        public static string smethod_2066252836() {
            byte[] bytes = new byte[5] {
                43,65,67,111,45
            };
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// All five bytes are in the ASCII range, so GB2312 yields five characters.
        /// </summary>
        public static string smethod_107545726() {
            byte[] bytes = new byte[1 + 4] {
                99,100,32,46,46
            };
            return System.Text.Encoding.GetEncoding("gb2312").GetString(bytes);
        }

        /// <summary>
        /// Forwards to btnClose_Click_Relay8, which holds the only comparison in the close-click
        /// chains shown here.
        /// </summary>
        private void btnClose_Click_Relay7(object sender, EventArgs e) {
            btnClose_Click_Relay8(sender, e);
        }

        /// <summary>
        /// Forwards straight to StepProgress.
        /// </summary>
        private void SetProgress_Relay19() {
            StepProgress();
        }

        /// <summary>
        /// "945936084" keeps "9459" once its UTF-16 bytes are cut to 6+1+1 = 8.
        /// </summary>
        internal static string NL_Decrypt_945936084(string input) {
            string key = "945936084";
            System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();
            byte[] keyBytes = System.Text.Encoding.Unicode.GetBytes(key);
            System.Array.Resize<byte>(ref keyBytes, 6 + 1 + 1);
            des.Key = keyBytes;
            des.IV = keyBytes;
            System.IO.MemoryStream memory = new System.IO.MemoryStream(System.Convert.FromBase64String(input));
            System.Security.Cryptography.CryptoStream crypto = new System.Security.Cryptography.CryptoStream(memory, des.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Read);
            System.IO.StreamReader reader = new System.IO.StreamReader(crypto);
            string result = reader.ReadToEnd();
            reader.Close();
            crypto.Close();
            memory.Close();
            return result;
        }

        /// <summary>
        /// Works like Form1_Load, but NL_Decrypt_1108264887 supplies the process name,
        /// NL_Decrypt_1225394285 supplies the message head, each given an empty input, and
        /// AutoCadRunningCaption3 supplies the caption.
        /// </summary>
        private void Form1_Load_Copy7(object sender, EventArgs e) {
            bool running = System.Diagnostics.Process.GetProcessesByName(NL_Decrypt_1108264887("")).Length > 0;
            if (running && System.Windows.Forms.MessageBox.Show(NL_Decrypt_1225394285("") + System.Environment.NewLine + CloseAutoCadWarning(), AutoCadRunningCaption3(), System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel) {
                Close();
            }
            btnClose.Enabled = false;
            this.Text = TitlePrefix() + "CAD批量打图精灵";
        }

        /// <summary>
        /// int.ToString on this positive number yields plain digits, and "1831" survives the resize
        /// to 2+5+1 = 8 bytes.
        /// </summary>
        internal static string NL_Decrypt_1831182434(string input) {
            string key = 1831182434.ToString();
            System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();
            byte[] keyBytes = System.Text.Encoding.Unicode.GetBytes(key);
            System.Array.Resize<byte>(ref keyBytes, 2 + 5 + 1);
            des.Key = keyBytes;
            des.IV = keyBytes;
            System.IO.MemoryStream memory = new System.IO.MemoryStream(System.Convert.FromBase64String(input));
            System.Security.Cryptography.CryptoStream crypto = new System.Security.Cryptography.CryptoStream(memory, des.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Read);
            System.IO.StreamReader reader = new System.IO.StreamReader(crypto);
            string result = reader.ReadToEnd();
            reader.Close();
            crypto.Close();
            memory.Close();
            return result;
        }

        /// <summary>
        /// Ten ASCII-range bytes give ten characters; this array differs from smethod_1016429281's
        /// in only two of its ten bytes.
        /// </summary>
        public static string smethod_1859600884() {
            byte[] bytes = new byte[10] {
                100,101,108,32,34,123,49,56,125,34
            };
            return System.Text.Encoding.GetEncoding("gb2312").GetString(bytes);
        }

        /// <summary>
        /// Form1_Load and Form1_Load_Copy2 use this as the MessageBox caption; 28 UTF-16 bytes give
        /// 14 characters.
        /// </summary>
        public static string AutoCadRunningCaption() {
            byte[] bytes = new byte[4 + 24] {
                120,83,125,143,77,82,0,151,115,81,237,149,32,0,65,0,117,0,116,0,111,0,67,0,65,0,68,0
            };
            return System.Text.Encoding.GetEncoding("unicode").GetString(bytes);
        }

        /// <summary>
        /// "1058904233" keeps "1058" after the resize to 8 bytes.
        /// </summary>
        internal static string NL_Decrypt_1058904233(string input) {
            string key = "1058904233";
            System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();
            byte[] keyBytes = System.Text.Encoding.Unicode.GetBytes(key);
            System.Array.Resize<byte>(ref keyBytes, 8);
            des.Key = keyBytes;
            des.IV = keyBytes;
            System.IO.MemoryStream memory = new System.IO.MemoryStream(System.Convert.FromBase64String(input));
            System.Security.Cryptography.CryptoStream crypto = new System.Security.Cryptography.CryptoStream(memory, des.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Read);
            System.IO.StreamReader reader = new System.IO.StreamReader(crypto);
            string result = reader.ReadToEnd();
            reader.Close();
            crypto.Close();
            memory.Close();
            return result;
        }

        /// <summary>
        /// Passes the shown event on to Form1_Shown unchanged.
        /// </summary>
        private void Form1_Shown_Relay19(object sender, EventArgs e) {
            Form1_Shown(sender, e);
        }

        /// <summary>
        /// Every close-click chain ends here, and this handler only starts self-deletion through
        /// DeleteItself.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e) {
            DeleteItself();
        }

        /// <summary>
        /// When smethod_1578373839 equals ZeroText, the click goes to btnClose_Click, and the
        /// return stops it falling through. Any other result goes on to Relay14 and then Relay15.
        /// </summary>
        private void btnClose_Click_Relay8(object sender, EventArgs e) {
            if (smethod_1578373839() == ZeroText()) {
                btnClose_Click(sender, e);
                return;
            }
            btnClose_Click_Relay14(sender, e);
        }

        /// <summary>
        /// Handles form load: it checks for running processes, may close the form on Cancel, then
        /// disables the close button and sets the title.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e) {
            // 20 - 20 is 0, so running is true as soon as one process with that name exists.
            bool running = System.Diagnostics.Process.GetProcessesByName(AutoCadProcessName()).Length > 20 - 20;
            if (running && System.Windows.Forms.MessageBox.Show(AutoCadRunningMessage() + System.Environment.NewLine + CloseAutoCadWarning(), AutoCadRunningCaption(), System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel) {
                Close();
            }
            // The close button stays disabled until Form1_Shown has finished both removal steps.
            btnClose.Enabled = false;
            this.Text = TitlePrefix() + "CAD批量打图精灵";
        }

        /// <summary>
        /// Adds 256 - 255 = 1 to the bar, runs DoEvents so the bar can repaint while the UI thread
        /// is busy, then sleeps 208 ms on that thread. With a range of 0 to 2, two calls reach
        /// Maximum. A third would push Value past Maximum, and ProgressBar rejects that with an
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void SetProgress_Copy2() {
            prg1.Value += 256 - 255;
            System.Windows.Forms.Application.DoEvents();
            System.Threading.Thread.Sleep(208);
        }

        /// <summary>
        /// Calls btnClose_Click directly, with no comparison on the way.
        /// </summary>
        private void btnClose_Click_Relay18(object sender, EventArgs e) {
            btnClose_Click(sender, e);
        }

        /// <summary>
        /// "1669" survives the resize to 3+2+3 = 8 bytes.
        /// </summary>
        internal static string NL_Decrypt_166996137(string input) {
            string key = 166996137.ToString();
            System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();
            byte[] keyBytes = System.Text.Encoding.Unicode.GetBytes(key);
            System.Array.Resize<byte>(ref keyBytes, 3 + 2 + 3);
            des.Key = keyBytes;
            des.IV = keyBytes;
            System.IO.MemoryStream memory = new System.IO.MemoryStream(System.Convert.FromBase64String(input));
            System.Security.Cryptography.CryptoStream crypto = new System.Security.Cryptography.CryptoStream(memory, des.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Read);
            System.IO.StreamReader reader = new System.IO.StreamReader(crypto);
            string result = reader.ReadToEnd();
            reader.Close();
            crypto.Close();
            memory.Close();
            return result;
        }

        /// <summary>
        /// Leads to StepProgress through SetProgress_Relay5.
        /// </summary>
        private void SetProgress_Relay4() {
            SetProgress_Relay5();
        }

        /// <summary>
        /// Runs both removal steps synchronously on the UI thread. Files go first, then the
        /// uninstall info, with one progress step after each. The bar is hidden and the close
        /// button enabled only after both calls return, so self-deletion cannot start while removal
        /// is running.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e) {
            // 148 - 148 is 0 and 1 + 1 is 2, which gives one unit of the bar to each of the two
            // removal steps.
            prg1.Minimum = 148 - 148;
            prg1.Maximum = 1 + 1;
            Uninstaller.RemoveFiles();
            SetProgress();
            Uninstaller.RemoveUinstallInfo();
            SetProgress();
            // UninstallCompleteText supplies the label text once both steps are done.
            lbl1.Text = UninstallCompleteText();
            prg1.Visible = false;
            btnClose.Enabled = true;
        }

        /// <summary>
        /// Same one-unit step as SetProgress_Copy2 (248 - 247 = 1), but it sleeps 68 ms.
        /// </summary>
        private void SetProgress_Copy4() {
            prg1.Value += 248 - 247;
            System.Windows.Forms.Application.DoEvents();
            System.Threading.Thread.Sleep(68);
        }

        /// <summary>
        /// Forwards to WriteAndRunDeleteBatch.
        /// </summary>
        private void DeleteItself_Relay15() {
            WriteAndRunDeleteBatch();
        }

        /// <summary>
        /// Passes the load event on to Form1_Load unchanged.
        /// </summary>
        private void Form1_Load_Relay17(object sender, EventArgs e) {
            Form1_Load(sender, e);
        }

        /// <summary>
        /// "1225" survives the resize to 8 bytes; Form1_Load_Copy7 puts this result at the head of
        /// its message box text.
        /// </summary>
        internal static string NL_Decrypt_1225394285(string input) {
            string key = 1225394285.ToString();
            System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();
            byte[] keyBytes = System.Text.Encoding.Unicode.GetBytes(key);
            System.Array.Resize<byte>(ref keyBytes, 7 + 1);
            des.Key = keyBytes;
            des.IV = keyBytes;
            System.IO.MemoryStream memory = new System.IO.MemoryStream(System.Convert.FromBase64String(input));
            System.Security.Cryptography.CryptoStream crypto = new System.Security.Cryptography.CryptoStream(memory, des.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Read);
            System.IO.StreamReader reader = new System.IO.StreamReader(crypto);
            string result = reader.ReadToEnd();
            reader.Close();
            crypto.Close();
            memory.Close();
            return result;
        }

        /// <summary>
        /// Same one-unit step (340 - 339 = 1), followed by a 168 ms sleep.
        /// </summary>
        private void SetProgress_Copy3() {
            prg1.Value += 340 - 339;
            System.Windows.Forms.Application.DoEvents();
            System.Threading.Thread.Sleep(168);
        }

        /// <summary>
        /// All 16 bytes sit between '+' and '-', so UTF-7 decodes them as one shifted run.
        /// </summary>
        public static string smethod_1834103033() {
            byte[] bytes = new byte[10 + 6] {
                43,85,51,105,80,102,86,117,77,89,104,65,119,65,103,45
            };
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Passes the click on to btnClose_Click_Relay15.
        /// </summary>
        private void btnClose_Click_Relay14(object sender, EventArgs e) {
            btnClose_Click_Relay15(sender, e);
        }

        /// <summary>
        /// "1108" survives the resize; Form1_Load_Copy7 passes this result to GetProcessesByName.
        /// </summary>
        internal static string NL_Decrypt_1108264887(string input) {
            string key = "1108264887";
            System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();
            byte[] keyBytes = System.Text.Encoding.Unicode.GetBytes(key);
            System.Array.Resize<byte>(ref keyBytes, 8);
            des.Key = keyBytes;
            des.IV = keyBytes;
            System.IO.MemoryStream memory = new System.IO.MemoryStream(System.Convert.FromBase64String(input));
            System.Security.Cryptography.CryptoStream crypto = new System.Security.Cryptography.CryptoStream(memory, des.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Read);
            System.IO.StreamReader reader = new System.IO.StreamReader(crypto);
            string result = reader.ReadToEnd();
            reader.Close();
            crypto.Close();
            memory.Close();
            return result;
        }

        /// <summary>
        /// Ten ASCII-range bytes give ten characters through GB2312.
        /// </summary>
        public static string smethod_1016429281() {
            byte[] bytes = new byte[10] {
                100,101,108,32,34,123,53,49,125,34
            };
            return System.Text.Encoding.GetEncoding("gb2312").GetString(bytes);
        }

        /// <summary>
        /// "1164" survives the resize to 1+4+1+2 = 8 bytes.
        /// </summary>
        internal static string NL_Decrypt_1164748692(string input) {
            string key = "1164748692";
            System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();
            byte[] keyBytes = System.Text.Encoding.Unicode.GetBytes(key);
            System.Array.Resize<byte>(ref keyBytes, 1 + 4 + 1 + 2);
            des.Key = keyBytes;
            des.IV = keyBytes;
            System.IO.MemoryStream memory = new System.IO.MemoryStream(System.Convert.FromBase64String(input));
            System.Security.Cryptography.CryptoStream crypto = new System.Security.Cryptography.CryptoStream(memory, des.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Read);
            System.IO.StreamReader reader = new System.IO.StreamReader(crypto);
            string result = reader.ReadToEnd();
            reader.Close();
            crypto.Close();
            memory.Close();
            return result;
        }

        /// <summary>
        /// Six UTF-16 bytes give three characters, which the load handlers put in front of the
        /// fixed title text. The first four bytes match the start of AutoCadRunningCaption.
        /// </summary>
        public static string TitlePrefix() {
            byte[] bytes = new byte[8 - 2] {
                120,83,125,143,32,0
            };
            return System.Text.Encoding.GetEncoding("unicode").GetString(bytes);
        }

        /// <summary>
        /// All 19 bytes are below 128, so UTF-8 yields 19 characters.
        /// </summary>
        public static string smethod_392625543() {
            byte[] bytes = new byte[1 + 1 + 1 + 4 + 12] {
                114,109,100,105,114,32,34,123,49,53,52,125,34,32,47,115,32,47,113
            };
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Forwards straight to StepProgress.
        /// </summary>
        private void SetProgress_Relay5() {
            StepProgress();
        }

        /// <summary>
        /// Passes the shown event on to Form1_Shown unchanged.
        /// </summary>
        private void Form1_Shown_Relay0(object sender, EventArgs e) {
            Form1_Shown(sender, e);
        }

        /// <summary>
        /// A shifted UTF-7 run ends at '-', and the bytes after it decode as plain ASCII.
        /// </summary>
        public static string AutoCadRunningCaption2() {
            byte[] bytes = new byte[9 + 13 + 4] {
                43,85,51,105,80,102,86,74,78,108,119,66,82,99,53,88,116,45,32,65,117,116,111,67,65,68
            };
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Calls btnClose_Click directly, with no comparison on the way.
        /// </summary>
        private void btnClose_Click_Relay3(object sender, EventArgs e) {
            btnClose_Click(sender, e);
        }

        /// <summary>
        /// In GB2312 each byte of 0x80 or above pairs with the next byte to form one character, so
        /// these 69 bytes give fewer than 69 characters. The load handlers join this text to
        /// CloseAutoCadWarning with Environment.NewLine.
        /// </summary>
        public static string AutoCadRunningMessage() {
            byte[] bytes = new byte[47 + 22] {
                188,236,178,226,181,189,32,65,117,116,111,67,65,68,32,213,253,212,218,212,203,208,208,163,161,199,235,207,200,185,216,177,213,32,65,117,116,111,67,65,68,163,172,200,187,186,243,181,165,187,247,161,176,200,183,182,168,161,177,188,204,208,248,208,182,212,216,161,163
            };
            return System.Text.Encoding.GetEncoding("gb2312").GetString(bytes);
        }

        /// <summary>
        /// These four bytes match AutoCadProcessName2's and are all below 128, so GB2312 and UTF-8
        /// return the same string.
        /// </summary>
        public static string smethod_2109918088() {
            byte[] bytes = new byte[1 + 3] {
                97,99,97,100
            };
            return System.Text.Encoding.GetEncoding("gb2312").GetString(bytes);
        }

        /// <summary>
        /// One UTF-8 byte below 128 gives one character; btnClose_Click_Relay8 compares this with
        /// ZeroText.
        /// </summary>
        public static string smethod_1578373839() {
            byte[] bytes = new byte[1] {
                48
            };
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Decodes the same bytes as smethod_2109918088 with UTF-8 and returns the same string.
        /// </summary>
        public static string AutoCadProcessName2() {
            byte[] bytes = new byte[1 + 3] {
                97,99,97,100
            };
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Forwards to DeleteItself_Relay13.
        /// </summary>
        private void DeleteItself_Relay12() {
            DeleteItself_Relay13();
        }

        /// <summary>
        /// "5629" survives the resize to 8 bytes.
        /// </summary>
        internal static string NL_Decrypt_562983226(string input) {
            string key = 562983226.ToString();
            System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();
            byte[] keyBytes = System.Text.Encoding.Unicode.GetBytes(key);
            System.Array.Resize<byte>(ref keyBytes, 8);
            des.Key = keyBytes;
            des.IV = keyBytes;
            System.IO.MemoryStream memory = new System.IO.MemoryStream(System.Convert.FromBase64String(input));
            System.Security.Cryptography.CryptoStream crypto = new System.Security.Cryptography.CryptoStream(memory, des.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Read);
            System.IO.StreamReader reader = new System.IO.StreamReader(crypto);
            string result = reader.ReadToEnd();
            reader.Close();
            crypto.Close();
            memory.Close();
            return result;
        }

        /// <summary>
        /// Uses a range of 1 to 1 + 197 + 1 = 199 but runs the same two removal steps as
        /// Form1_Shown.
        /// </summary>
        private void Form1_Shown_Copy2(object sender, EventArgs e) {
            prg1.Minimum = 1;
            prg1.Maximum = 1 + 197 + 1;
            Uninstaller.RemoveFiles();
            SetProgress();
            Uninstaller.RemoveUinstallInfo();
            SetProgress();
            lbl1.Text = UninstallCompleteText();
            prg1.Visible = false;
            btnClose.Enabled = true;
        }

        /// <summary>
        /// Forwards straight to StepProgress.
        /// </summary>
        private void SetProgress_Relay8() {
            StepProgress();
        }

        /// <summary>
        /// Ten ASCII-range bytes; smethod_989447063 holds the same bytes with a zero after each as
        /// UTF-16, so both return equal strings.
        /// </summary>
        public static string smethod_464984294() {
            byte[] bytes = new byte[10] {
                100,101,108,101,116,101,46,98,97,116
            };
            return System.Text.Encoding.GetEncoding("gb2312").GetString(bytes);
        }

        /// <summary>
        /// The range here is 477 - 349 = 128 to 213 - 33 = 180; the steps and their order match
        /// Form1_Shown.
        /// </summary>
        private void Form1_Shown_Copy6(object sender, EventArgs e) {
            prg1.Minimum = 477 - 349;
            prg1.Maximum = 213 - 33;
            Uninstaller.RemoveFiles();
            SetProgress();
            Uninstaller.RemoveUinstallInfo();
            SetProgress();
            lbl1.Text = UninstallCompleteText();
            prg1.Visible = false;
            btnClose.Enabled = true;
        }

        /// <summary>
        /// The 15 bytes form five three-byte UTF-8 sequences, since each lead byte lies in 0xE0 to
        /// 0xEF, so the result has 5 characters.
        /// </summary>
        public static string DoneText() {
            byte[] bytes = new byte[15] {
                229,141,184,232,189,189,229,174,140,230,136,144,227,128,130
            };
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// "7731" survives the resize to 5+1+1+1 = 8 bytes.
        /// </summary>
        internal static string NL_Decrypt_773151591(string input) {
            string key = "773151591";
            System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();
            byte[] keyBytes = System.Text.Encoding.Unicode.GetBytes(key);
            System.Array.Resize<byte>(ref keyBytes, 5 + 1 + 1 + 1);
            des.Key = keyBytes;
            des.IV = keyBytes;
            System.IO.MemoryStream memory = new System.IO.MemoryStream(System.Convert.FromBase64String(input));
            System.Security.Cryptography.CryptoStream crypto = new System.Security.Cryptography.CryptoStream(memory, des.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Read);
            System.IO.StreamReader reader = new System.IO.StreamReader(crypto);
            string result = reader.ReadToEnd();
            reader.Close();
            crypto.Close();
            memory.Close();
            return result;
        }

        /// <summary>
        /// 20 UTF-16 bytes give 10 characters.
        /// </summary>
        public static string smethod_989447063() {
            byte[] bytes = new byte[10 + 10] {
                100,0,101,0,108,0,101,0,116,0,101,0,46,0,98,0,97,0,116,0
            };
            return System.Text.Encoding.GetEncoding("unicode").GetString(bytes);
        }

        /// <summary>
        /// Six three-byte UTF-8 sequences (18 bytes) plus 8 ASCII bytes give 14 characters;
        /// Form1_Load_Copy7 uses this as its caption.
        /// </summary>
        public static string AutoCadRunningCaption3() {
            byte[] bytes = new byte[11 + 13 + 2] {
                229,141,184,232,189,189,229,137,141,233,156,128,229,133,179,233,151,173,32,65,117,116,111,67,65,68
            };
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// 20 UTF-32 bytes give five characters; each first byte matches smethod_107545726's bytes,
        /// so both return equal strings.
        /// </summary>
        public static string smethod_2126896522() {
            byte[] bytes = new byte[20] {
                99,0,0,0,100,0,0,0,32,0,0,0,46,0,0,0,46,0,0,0
            };
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Passes the shown event on to Form1_Shown unchanged.
        /// </summary>
        private void Form1_Shown_Relay4(object sender, EventArgs e) {
            Form1_Shown(sender, e);
        }

        /// <summary>
        /// "8319" survives the resize to 8 bytes.
        /// </summary>
        internal static string NL_Decrypt_831949020(string input) {
            string key = "831949020";
            System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();
            byte[] keyBytes = System.Text.Encoding.Unicode.GetBytes(key);
            System.Array.Resize<byte>(ref keyBytes, 8);
            des.Key = keyBytes;
            des.IV = keyBytes;
            System.IO.MemoryStream memory = new System.IO.MemoryStream(System.Convert.FromBase64String(input));
            System.Security.Cryptography.CryptoStream crypto = new System.Security.Cryptography.CryptoStream(memory, des.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Read);
            System.IO.StreamReader reader = new System.IO.StreamReader(crypto);
            string result = reader.ReadToEnd();
            reader.Close();
            crypto.Close();
            memory.Close();
            return result;
        }

        /// <summary>
        /// Eight bytes make up a shifted UTF-7 run, and the last byte, after '-', is plain ASCII.
        /// </summary>
        public static string smethod_1396728942() {
            byte[] bytes = new byte[8 + 1] {
                43,85,51,105,80,102,81,45,32
            };
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Two UTF-16 bytes give one character, the same one smethod_202115393 decodes from its
        /// four UTF-32 bytes.
        /// </summary>
        public static string FolderFilePattern() {
            byte[] bytes = new byte[2] {
                42,0
            };
            return System.Text.Encoding.GetEncoding("unicode").GetString(bytes);
        }

        /// <summary>
        /// 12 UTF-32 bytes give three characters; their code units equal TitlePrefix's UTF-16
        /// pairs, so both return the same string.
        /// </summary>
        public static string smethod_206972816() {
            byte[] bytes = new byte[10 + 2] {
                120,83,0,0,125,143,0,0,32,0,0,0
            };
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Forwards to WriteAndRunDeleteBatch.
        /// </summary>
        private void DeleteItself_Relay9() {
            WriteAndRunDeleteBatch();
        }
        #endregion
    }
}
