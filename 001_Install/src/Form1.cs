/*
 * A WinForms window runs an uninstall in three stages. On load, it looks for running processes by
 * a decoded name and lets the user cancel. When the window is shown, it calls two Uninstaller
 * steps with progress-bar ticks between them, then shows completion text and enables the close
 * button. The self-removal path writes a batch file beside the executable, launches it and exits
 * the application. Every literal comes either from a fixed byte array decoded with a chosen text
 * encoding or from Base64 text run through DES; many members are near-identical variants or
 * one-line relays to a shared handler.
 */
namespace Install {
	using System;
	using System.Diagnostics;
	using System.IO;
	using System.Text;
	using System.Windows.Forms;

	public partial class Form1 : Form {
		/// <summary>
		/// Decodes five single-byte values as UTF-8, so the result has one character per byte, five
		/// in all.
		/// </summary>
		public static string ParentDirCommand() {
			byte[] bytes = new byte[5] {
				0x63, 0x64, 0x20, 0x2e, 0x2e
			};
			return Encoding.UTF8.GetString(bytes);
		}
		/// <summary>
		/// Decodes the bytes as UTF-7, where a run starting with '+' is read as Base64-coded
		/// UTF-16, so the result is shorter than the 22 input bytes.
		/// </summary>
		public static string DeleteCommand33() {
			byte[] bytes = new byte[22] {
				0x64, 0x65, 0x6c, 0x20, 0x2b, 0x41, 0x43, 0x49, 0x41, 0x65, 
				0x77, 0x2d, 0x33, 0x33, 0x2b, 0x41, 0x48, 0x30, 0x41, 0x49, 
				0x67, 0x2d
			};
			return Encoding.UTF7.GetString(bytes);
		}
		/// <summary>
		/// UTF32 here is little-endian with four bytes per character, so 20 bytes give exactly 5
		/// characters; the same rule applies to every UTF32 getter below.
		/// </summary>
		public static string UninstallCompleteText() {
			byte[] bytes = new byte[20] {
				0x78, 0x53, 0x00, 0x00, 0x7d, 0x8f, 0x00, 0x00, 0x8c, 0x5b, 
				0x00, 0x00, 0x10, 0x62, 0x00, 0x00, 0x02, 0x30, 0x00, 0x00
			};
			return Encoding.UTF32.GetString(bytes);
		}
		/// <summary>
		/// Same bytes as ParentDirCommand but decoded as UTF-7; for bytes without '+' the two
		/// decoders give the same text.
		/// </summary>
		public static string ParentDirCommandUtf7() {
			byte[] bytes = new byte[5] {
				0x63, 0x64, 0x20, 0x2e, 0x2e
			};
			return Encoding.UTF7.GetString(bytes);
		}
		/// <summary>
		/// Builds the batch file in the executable's own folder, runs it with the window-state
		/// argument 0 and then ends the application, so all cleanup after this point is left to the
		/// batch.
		/// </summary>
		private void WriteAndRunDeleteBatch() {
			string directoryName = Path.GetDirectoryName(Application.ExecutablePath);
			string path = Path.Combine(directoryName, BatchFileName());
			// True only when at least two files matching FolderFilePattern() exist anywhere under
			// the executable's folder, including subfolders; this picks which tail lines the batch
			// gets.
			bool flag = Directory.GetFiles(directoryName, FolderFilePattern(), SearchOption.AllDirectories).Length > 1;
			// The false argument overwrites any earlier batch, and the using block closes and
			// flushes the file before WinExec runs it, so the batch is never launched
			// half-written.
			using(StreamWriter writer = new StreamWriter(path, false, Encoding.Default)) {
				// The PingDelayCommand line is written first, so it runs before the line that
				// names the running executable.
				writer.WriteLine(PingDelayCommand());
				// DeleteFileCommand() is used as a format string, so its {0} slot takes the full
				// executable path.
				writer.WriteLine(string.Format(DeleteFileCommand(), Application.ExecutablePath));
				// When other matching files remain, the batch only gets a line formatted with its
				// own path; otherwise it gets two extra lines, one formatted with the folder path.
				if(flag) {
					writer.WriteLine(string.Format(DeleteFileCommand(), path));
				} else {
					writer.WriteLine(smethod_2126896522());
					// The format string comes from DES-decrypting a Base64 literal, and its {0}
					// slot takes the executable's folder.
					writer.WriteLine(string.Format(NL_Decrypt_2140429864("j9MCnEOqYVQwiUiA3aHDLXWCisgiXoru"), directoryName));
				}
			}
			// The process exits right after starting the batch. On Windows, a running executable's
			// file stays locked until its process ends.
			WinExec(path, 0);
			Application.Exit();
		}
		/// <summary>
		/// Runs the process check before anything else. If any process matches and the user picks
		/// Cancel, the window closes; otherwise the close button stays disabled until the uninstall
		/// work finishes.
		/// </summary>
		private void Form1_Load_Copy5(object sender, EventArgs e) {
			bool flag = Process.GetProcessesByName(AutoCadProcessName()).Length > 0;
			if((flag && (MessageBox.Show(AutoCadRunningMessage() + Environment.NewLine + CloseAutoCadWarning(), AutoCadRunningCaption(), MessageBoxButtons.OKCancel) == DialogResult.Cancel))) {
				Close();
			}
			this.btnClose.Enabled = false;
			// The caption is a decoded prefix joined to a fixed product title.
			Text = TitlePrefix() + "CAD批量打图精灵";
		}
		/// <summary>
		/// Decryption shared by every NL_Decrypt variant. The decimal key text is turned into
		/// UTF-16 bytes and cut to 8 bytes, which keeps only its first four digits. For example,
		/// "2101..." becomes 0x32,0x00,0x31,0x00,0x30,0x00,0x31,0x00. The same 8 bytes serve as
		/// both DES key and IV. DESCryptoServiceProvider defaults to CBC with PKCS7 padding, and
		/// the reader decodes the plaintext as UTF-8. Bad Base64 throws FormatException, and bad
		/// padding throws CryptographicException.
		/// </summary>
		internal static string NL_Decrypt_210108361(string input) {
			string Key_str = 210108361.ToString();
			System.Security.Cryptography.DESCryptoServiceProvider DES_Engine = new System.Security.Cryptography.DESCryptoServiceProvider();
			byte[] Key_bin = System.Text.Encoding.Unicode.GetBytes(Key_str);
			System.Array.Resize(ref Key_bin, 8);
			DES_Engine.Key = Key_bin;
			DES_Engine.IV = Key_bin;
			System.IO.MemoryStream mem = new System.IO.MemoryStream(System.Convert.FromBase64String(input));
			System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(mem, DES_Engine.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Read);
			System.IO.StreamReader sr = new System.IO.StreamReader(cs);
			string output = sr.ReadToEnd();
			sr.Close();
			cs.Close();
			mem.Close();
			return output;
		}
		public static string ZeroText() {
			byte[] bytes = new byte[1] {
				0x30
			};
			return Encoding.UTF8.GetString(bytes);
		}
		public static string DeleteFileCommand() {
			byte[] bytes = new byte[18] {
				0x64, 0x00, 0x65, 0x00, 0x6c, 0x00, 0x20, 0x00, 0x22, 0x00, 
				0x7b, 0x00, 0x30, 0x00, 0x7d, 0x00, 0x22, 0x00
			};
			return Encoding.GetEncoding("unicode").GetString(bytes);
		}
		/// <summary>
		/// Same steps as NL_Decrypt_210108361; the string literal gives the same key text as
		/// calling ToString on the number, so the key here is the UTF-16 bytes of "1646".
		/// </summary>
		internal static string NL_Decrypt_1646409124(string input) {
			string Key_str = "1646409124";
			System.Security.Cryptography.DESCryptoServiceProvider DES_Engine = new System.Security.Cryptography.DESCryptoServiceProvider();
			byte[] Key_bin = System.Text.Encoding.Unicode.GetBytes(Key_str);
			System.Array.Resize(ref Key_bin, 8);
			DES_Engine.Key = Key_bin;
			DES_Engine.IV = Key_bin;
			System.IO.MemoryStream mem = new System.IO.MemoryStream(System.Convert.FromBase64String(input));
			System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(mem, DES_Engine.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Read);
			System.IO.StreamReader sr = new System.IO.StreamReader(cs);
			string output = sr.ReadToEnd();
			sr.Close();
			cs.Close();
			mem.Close();
			return output;
		}
		/// <summary>
		/// Same steps again, with the UTF-16 bytes of "1700" as the 8-byte key and IV.
		/// </summary>
		internal static string NL_Decrypt_1700738143(string input) {
			string Key_str = "1700738143";
			System.Security.Cryptography.DESCryptoServiceProvider DES_Engine = new System.Security.Cryptography.DESCryptoServiceProvider();
			byte[] Key_bin = System.Text.Encoding.Unicode.GetBytes(Key_str);
			System.Array.Resize(ref Key_bin, 8);
			DES_Engine.Key = Key_bin;
			DES_Engine.IV = Key_bin;
			System.IO.MemoryStream mem = new System.IO.MemoryStream(System.Convert.FromBase64String(input));
			System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(mem, DES_Engine.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Read);
			System.IO.StreamReader sr = new System.IO.StreamReader(cs);
			string output = sr.ReadToEnd();
			sr.Close();
			cs.Close();
			mem.Close();
			return output;
		}
		/// <summary>
		/// Relay that forwards both event arguments unchanged to btnClose_Click.
		/// </summary>
		private void btnClose_Click_Relay15(object sender, EventArgs e) {
			this.btnClose_Click(sender, e);
		}
		/// <summary>
		/// Indirection over the batch self-removal; it adds no logic of its own.
		/// </summary>
		private void DeleteItself_Relay7() {
			this.WriteAndRunDeleteBatch();
		}
		/// <summary>
		/// Advances the bar by one, pumps pending window messages so the bar repaints while on the
		/// UI thread, then pauses 0xa0 - 1 = 159 ms. If Value is already at Maximum, the += 1
		/// throws ArgumentOutOfRangeException.
		/// </summary>
		private void SetProgress_Copy0() {
			this.prg1.Value += 1;
			Application.DoEvents();
			System.Threading.Thread.Sleep(0xa0 - 1);
		}
		/// <summary>
		/// 108 UTF-32 bytes give 27 characters, mixing wide characters with single-byte ASCII ones.
		/// </summary>
		public static string CloseAutoCadWarning() {
			byte[] bytes = new byte[108] {
				0xe5, 0x82, 0x00, 0x00, 0x2a, 0x67, 0x00, 0x00, 0x73, 0x51, 
				0x00, 0x00, 0xed, 0x95, 0x00, 0x00, 0x20, 0x00, 0x00, 0x00, 
				0x41, 0x00, 0x00, 0x00, 0x75, 0x00, 0x00, 0x00, 0x74, 0x00, 
				0x00, 0x00, 0x6f, 0x00, 0x00, 0x00, 0x43, 0x00, 0x00, 0x00, 
				0x41, 0x00, 0x00, 0x00, 0x44, 0x00, 0x00, 0x00, 0x20, 0x00, 
				0x00, 0x00, 0xe7, 0x7e, 0x00, 0x00, 0xed, 0x7e, 0x00, 0x00, 
				0x78, 0x53, 0x00, 0x00, 0x7d, 0x8f, 0x00, 0x00, 0xef, 0x53, 
				0x00, 0x00, 0xfd, 0x80, 0x00, 0x00, 0xfc, 0x5b, 0x00, 0x00, 
				0xf4, 0x81, 0x00, 0x00, 0x78, 0x53, 0x00, 0x00, 0x7d, 0x8f, 
				0x00, 0x00, 0x0d, 0x4e, 0x00, 0x00, 0x8c, 0x5b, 0x00, 0x00, 
				0x68, 0x51, 0x00, 0x00, 0x02, 0x30, 0x00, 0x00
			};
			return Encoding.UTF32.GetString(bytes);
		}
		/// <summary>
		/// Identical to Form1_Load_Copy5: check processes, confirm with the user, then disable
		/// close and set the caption.
		/// </summary>
		private void Form1_Load_Copy8(object sender, EventArgs e) {
			bool flag = Process.GetProcessesByName(AutoCadProcessName()).Length > 0;
			if((flag && (MessageBox.Show(AutoCadRunningMessage() + Environment.NewLine + CloseAutoCadWarning(), AutoCadRunningCaption(), MessageBoxButtons.OKCancel) == DialogResult.Cancel))) {
				Close();
			}
			this.btnClose.Enabled = false;
			Text = TitlePrefix() + "CAD批量打图精灵";
		}
		/// <summary>
		/// Decodes ten bytes with the gb2312 code page, where each of these bytes pairs with the
		/// next, giving five characters.
		/// </summary>
		public static string UninstallCompleteTextGb() {
			byte[] bytes = new byte[10] {
				0xd0, 0xb6, 0xd4, 0xd8, 0xcd, 0xea, 0xb3, 0xc9, 0xa1, 0xa3
			};
			return Encoding.GetEncoding("gb2312").GetString(bytes);
		}
		/// <summary>
		/// Differs from the other load variants only in taking the process name from
		/// AutoCadProcessName2().
		/// </summary>
		private void Form1_Load_Copy4(object sender, EventArgs e) {
			bool flag = Process.GetProcessesByName(AutoCadProcessName2()).Length > 0;
			if((flag && (MessageBox.Show(AutoCadRunningMessage() + Environment.NewLine + CloseAutoCadWarning(), AutoCadRunningCaption(), MessageBoxButtons.OKCancel) == DialogResult.Cancel))) {
				Close();
			}
			this.btnClose.Enabled = false;
			Text = TitlePrefix() + "CAD批量打图精灵";
		}
		/// <summary>
		/// DES variant keyed by the UTF-16 bytes of "1358".
		/// </summary>
		internal static string NL_Decrypt_1358419010(string input) {
			string Key_str = 1358419010.ToString();
			System.Security.Cryptography.DESCryptoServiceProvider DES_Engine = new System.Security.Cryptography.DESCryptoServiceProvider();
			byte[] Key_bin = System.Text.Encoding.Unicode.GetBytes(Key_str);
			System.Array.Resize(ref Key_bin, 8);
			DES_Engine.Key = Key_bin;
			DES_Engine.IV = Key_bin;
			System.IO.MemoryStream mem = new System.IO.MemoryStream(System.Convert.FromBase64String(input));
			System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(mem, DES_Engine.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Read);
			System.IO.StreamReader sr = new System.IO.StreamReader(cs);
			string output = sr.ReadToEnd();
			sr.Close();
			cs.Close();
			mem.Close();
			return output;
		}
		/// <summary>
		/// Routes the click straight to DeleteItself, with no confirmation.
		/// </summary>
		private void btnClose_Click_Copy6(object sender, EventArgs e) {
			this.DeleteItself();
		}
		private void btnClose_Click_Relay0(object sender, EventArgs e) {
			this.btnClose_Click(sender, e);
		}
		/// <summary>
		/// Differs from the other load variants in the process-name source and in using
		/// AutoCadRunningCaption2() as the dialog caption.
		/// </summary>
		private void Form1_Load_Copy1(object sender, EventArgs e) {
			bool flag = Process.GetProcessesByName(NL_Decrypt_562754384("")).Length > 0;
			if((flag && (MessageBox.Show(AutoCadRunningMessage() + Environment.NewLine + CloseAutoCadWarning(), AutoCadRunningCaption2(), MessageBoxButtons.OKCancel) == DialogResult.Cancel))) {
				Close();
			}
			this.btnClose.Enabled = false;
			Text = TitlePrefix() + "CAD批量打图精灵";
		}
		/// <summary>
		/// DES variant keyed by the UTF-16 bytes of "1228".
		/// </summary>
		internal static string NL_Decrypt_1228388504(string input) {
			string Key_str = 1228388504.ToString();
			System.Security.Cryptography.DESCryptoServiceProvider DES_Engine = new System.Security.Cryptography.DESCryptoServiceProvider();
			byte[] Key_bin = System.Text.Encoding.Unicode.GetBytes(Key_str);
			System.Array.Resize(ref Key_bin, 8);
			DES_Engine.Key = Key_bin;
			DES_Engine.IV = Key_bin;
			System.IO.MemoryStream mem = new System.IO.MemoryStream(System.Convert.FromBase64String(input));
			System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(mem, DES_Engine.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Read);
			System.IO.StreamReader sr = new System.IO.StreamReader(cs);
			string output = sr.ReadToEnd();
			sr.Close();
			cs.Close();
			mem.Close();
			return output;
		}
		/// <summary>
		/// Same step as SetProgress_Copy0, with a 95 ms pause.
		/// </summary>
		private void SetProgress_Copy8() {
			this.prg1.Value += 1;
			Application.DoEvents();
			System.Threading.Thread.Sleep(95);
		}
		private void SetProgress_Relay17() {
			this.StepProgress();
		}
		/// <summary>
		/// Byte-for-byte copy of UninstallCompleteTextGb, so both return the same text.
		/// </summary>
		public static string UninstallCompleteTextGb2() {
			byte[] bytes = new byte[10] {
				0xd0, 0xb6, 0xd4, 0xd8, 0xcd, 0xea, 0xb3, 0xc9, 0xa1, 0xa3
			};
			return Encoding.GetEncoding("gb2312").GetString(bytes);
		}
		private void SetProgress_Relay14() {
			this.StepProgress();
		}
		/// <summary>
		/// Four ASCII bytes without '+', so UTF-7 and UTF-8 would decode them alike.
		/// Process.GetProcessesByName matches names without the ".exe" extension.
		/// </summary>
		public static string AutoCadProcessName() {
			byte[] bytes = new byte[4] {
				0x61, 0x63, 0x61, 0x64
			};
			return Encoding.UTF7.GetString(bytes);
		}
		private void btnClose_Click_Relay12(object sender, EventArgs e) {
			this.btnClose_Click(sender, e);
		}
		/// <summary>
		/// Used as a format string only if the caller passes at least 58 arguments, because its
		/// placeholder index is high.
		/// </summary>
		public static string RemoveDirCommand() {
			byte[] bytes = new byte[72] {
				0x72, 0x00, 0x00, 0x00, 0x6d, 0x00, 0x00, 0x00, 0x64, 0x00, 
				0x00, 0x00, 0x69, 0x00, 0x00, 0x00, 0x72, 0x00, 0x00, 0x00, 
				0x20, 0x00, 0x00, 0x00, 0x22, 0x00, 0x00, 0x00, 0x7b, 0x00, 
				0x00, 0x00, 0x35, 0x00, 0x00, 0x00, 0x37, 0x00, 0x00, 0x00, 
				0x7d, 0x00, 0x00, 0x00, 0x22, 0x00, 0x00, 0x00, 0x20, 0x00, 
				0x00, 0x00, 0x2f, 0x00, 0x00, 0x00, 0x73, 0x00, 0x00, 0x00, 
				0x20, 0x00, 0x00, 0x00, 0x2f, 0x00, 0x00, 0x00, 0x71, 0x00, 
				0x00, 0x00
			};
			return Encoding.UTF32.GetString(bytes);
		}
		/// <summary>
		/// DES variant keyed by the UTF-16 bytes of "2140"; WriteAndRunDeleteBatch uses it for the
		/// folder-level line.
		/// </summary>
		internal static string NL_Decrypt_2140429864(string input) {
			string Key_str = 2140429864.ToString();
			System.Security.Cryptography.DESCryptoServiceProvider DES_Engine = new System.Security.Cryptography.DESCryptoServiceProvider();
			byte[] Key_bin = System.Text.Encoding.Unicode.GetBytes(Key_str);
			System.Array.Resize(ref Key_bin, 8);
			DES_Engine.Key = Key_bin;
			DES_Engine.IV = Key_bin;
			System.IO.MemoryStream mem = new System.IO.MemoryStream(System.Convert.FromBase64String(input));
			System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(mem, DES_Engine.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Read);
			System.IO.StreamReader sr = new System.IO.StreamReader(cs);
			string output = sr.ReadToEnd();
			sr.Close();
			cs.Close();
			mem.Close();
			return output;
		}
		public static string ParentDirCommand2() {
			byte[] bytes = new byte[5] {
				0x63, 0x64, 0x20, 0x2e, 0x2e
			};
			return Encoding.UTF8.GetString(bytes);
		}
		private void btnClose_Click_Copy3(object sender, EventArgs e) {
			this.DeleteItself();
		}
		/// <summary>
		/// DES variant keyed by the UTF-16 bytes of "6644".
		/// </summary>
		internal static string NL_Decrypt_664426822(string input) {
			string Key_str = 664426822.ToString();
			System.Security.Cryptography.DESCryptoServiceProvider DES_Engine = new System.Security.Cryptography.DESCryptoServiceProvider();
			byte[] Key_bin = System.Text.Encoding.Unicode.GetBytes(Key_str);
			System.Array.Resize(ref Key_bin, 8);
			DES_Engine.Key = Key_bin;
			DES_Engine.IV = Key_bin;
			System.IO.MemoryStream mem = new System.IO.MemoryStream(System.Convert.FromBase64String(input));
			System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(mem, DES_Engine.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Read);
			System.IO.StreamReader sr = new System.IO.StreamReader(cs);
			string output = sr.ReadToEnd();
			sr.Close();
			cs.Close();
			mem.Close();
			return output;
		}
		/// <summary>
		/// Steps must run in this order: remove files, tick, remove uninstall info, tick. Only then
		/// are the text swapped, the bar hidden and close re-enabled, so the user cannot close
		/// mid-uninstall. With the range 19–155, two ticks from the minimum leave Value at 21, well
		/// inside the range.
		/// </summary>
		private void Form1_Shown_Copy9(object sender, EventArgs e) {
			this.prg1.Minimum = 19;
			this.prg1.Maximum = 155;
			Uninstaller.RemoveFiles();
			this.SetProgress();
			Uninstaller.RemoveUinstallInfo();
			this.SetProgress();
			this.lbl1.Text = UninstallCompleteText();
			this.prg1.Visible = false;
			this.btnClose.Enabled = true;
		}
		/// <summary>
		/// UTF-32 format string whose placeholder index is 87. string.Format throws FormatException
		/// if fewer than 88 arguments are supplied.
		/// </summary>
		public static string DeleteCommand87() {
			byte[] bytes = new byte[40] {
				0x64, 0x00, 0x00, 0x00, 0x65, 0x00, 0x00, 0x00, 0x6c, 0x00, 
				0x00, 0x00, 0x20, 0x00, 0x00, 0x00, 0x22, 0x00, 0x00, 0x00, 
				0x7b, 0x00, 0x00, 0x00, 0x38, 0x00, 0x00, 0x00, 0x37, 0x00, 
				0x00, 0x00, 0x7d, 0x00, 0x00, 0x00, 0x22, 0x00, 0x00, 0x00
			};
			return Encoding.UTF32.GetString(bytes);
		}
		/// <summary>
		/// Same sequence with the range 11–91 and DoneText() as the final label.
		/// </summary>
		private void Form1_Shown_Copy4(object sender, EventArgs e) {
			this.prg1.Minimum = 11;
			this.prg1.Maximum = 91;
			Uninstaller.RemoveFiles();
			this.SetProgress();
			Uninstaller.RemoveUinstallInfo();
			this.SetProgress();
			this.lbl1.Text = DoneText();
			this.prg1.Visible = false;
			this.btnClose.Enabled = true;
		}
		/// <summary>
		/// The minimum is 0xf4 - 0x10 = 244 - 16 = 228 and the maximum is 236, so the two ticks fit
		/// with six steps to spare. The final label comes from DES-decrypting a 16-byte Base64
		/// block.
		/// </summary>
		private void Form1_Shown_Copy3(object sender, EventArgs e) {
			this.prg1.Minimum = 0xf4 - 0x10;
			this.prg1.Maximum = 236;
			Uninstaller.RemoveFiles();
			this.SetProgress();
			Uninstaller.RemoveUinstallInfo();
			this.SetProgress();
			this.lbl1.Text = NL_Decrypt_1692627160("BmiITAFlvMYZ4TciG0Y5/Q==");
			this.prg1.Visible = false;
			this.btnClose.Enabled = true;
		}
		/// <summary>
		/// "unicode" selects UTF-16 little-endian, so 20 bytes give 10 characters; the batch writer
		/// uses the UTF-8 getter BatchFileName instead.
		/// </summary>
		public static string BatchFileNameUnicode() {
			byte[] bytes = new byte[20] {
				0x64, 0x00, 0x65, 0x00, 0x6c, 0x00, 0x65, 0x00, 0x74, 0x00, 
				0x65, 0x00, 0x2e, 0x00, 0x62, 0x00, 0x61, 0x00, 0x74, 0x00
			};
			return Encoding.GetEncoding("unicode").GetString(bytes);
		}
		/// <summary>
		/// Same sequence with the range 54–190.
		/// </summary>
		private void Form1_Shown_Copy5(object sender, EventArgs e) {
			this.prg1.Minimum = 54;
			this.prg1.Maximum = 190;
			Uninstaller.RemoveFiles();
			this.SetProgress();
			Uninstaller.RemoveUinstallInfo();
			this.SetProgress();
			this.lbl1.Text = UninstallCompleteText();
			this.prg1.Visible = false;
			this.btnClose.Enabled = true;
		}
		private void DeleteItself_Relay13() {
			this.WriteAndRunDeleteBatch();
		}
		/// <summary>
		/// Same step with a 61 ms pause.
		/// </summary>
		private void SetProgress_Copy5() {
			this.prg1.Value += 1;
			Application.DoEvents();
			System.Threading.Thread.Sleep(61);
		}
		/// <summary>
		/// Relay for the load event that forwards to Form1_Load.
		/// </summary>
		private void Form1_Load_Relay15(object sender, EventArgs e) {
			this.Form1_Load(sender, e);
		}
		/// <summary>
		/// 148 UTF-32 bytes give 37 characters. WriteAndRunDeleteBatch writes this as the batch's
		/// first line.
		/// </summary>
		public static string PingDelayCommand() {
			byte[] bytes = new byte[148] {
				0x70, 0x00, 0x00, 0x00, 0x69, 0x00, 0x00, 0x00, 0x6e, 0x00, 
				0x00, 0x00, 0x67, 0x00, 0x00, 0x00, 0x20, 0x00, 0x00, 0x00, 
				0x32, 0x00, 0x00, 0x00, 0x30, 0x00, 0x00, 0x00, 0x33, 0x00, 
				0x00, 0x00, 0x2e, 0x00, 0x00, 0x00, 0x30, 0x00, 0x00, 0x00, 
				0x2e, 0x00, 0x00, 0x00, 0x31, 0x00, 0x00, 0x00, 0x31, 0x00, 
				0x00, 0x00, 0x33, 0x00, 0x00, 0x00, 0x2e, 0x00, 0x00, 0x00, 
				0x35, 0x00, 0x00, 0x00, 0x33, 0x00, 0x00, 0x00, 0x20, 0x00, 
				0x00, 0x00, 0x2d, 0x00, 0x00, 0x00, 0x6e, 0x00, 0x00, 0x00, 
				0x20, 0x00, 0x00, 0x00, 0x39, 0x00, 0x00, 0x00, 0x37, 0x00, 
				0x00, 0x00, 0x20, 0x00, 0x00, 0x00, 0x2d, 0x00, 0x00, 0x00, 
				0x77, 0x00, 0x00, 0x00, 0x20, 0x00, 0x00, 0x00, 0x32, 0x00, 
				0x00, 0x00, 0x30, 0x00, 0x00, 0x00, 0x30, 0x00, 0x00, 0x00, 
				0x31, 0x00, 0x00, 0x00, 0x20, 0x00, 0x00, 0x00, 0x3e, 0x00, 
				0x00, 0x00, 0x20, 0x00, 0x00, 0x00, 0x6e, 0x00, 0x00, 0x00, 
				0x75, 0x00, 0x00, 0x00, 0x6c, 0x00, 0x00, 0x00
			};
			return Encoding.UTF32.GetString(bytes);
		}
		/// <summary>
		/// Relay for the shown event that forwards to Form1_Shown.
		/// </summary>
		private void Form1_Shown_Relay16(object sender, EventArgs e) {
			this.Form1_Shown(sender, e);
		}
		/// <summary>
		/// Nine-character UTF-16 format string with placeholder index 4, so it needs at least five
		/// format arguments.
		/// </summary>
		public static string DeleteCommand4() {
			byte[] bytes = new byte[18] {
				0x64, 0x00, 0x65, 0x00, 0x6c, 0x00, 0x20, 0x00, 0x22, 0x00, 
				0x7b, 0x00, 0x34, 0x00, 0x7d, 0x00, 0x22, 0x00
			};
			return Encoding.GetEncoding("unicode").GetString(bytes);
		}
		/// <summary>
		/// The step the Relay methods use. The 200 ms pause is the longest of the variants, and
		/// DoEvents lets the bar repaint before the pause blocks the UI thread.
		/// </summary>
		private void StepProgress() {
			this.prg1.Value += 1;
			Application.DoEvents();
			System.Threading.Thread.Sleep(200);
		}
		/// <summary>
		/// Ten single-byte UTF-8 characters; WriteAndRunDeleteBatch joins this name to the
		/// executable's folder to get the batch path.
		/// </summary>
		public static string BatchFileName() {
			byte[] bytes = new byte[10] {
				0x64, 0x65, 0x6c, 0x65, 0x74, 0x65, 0x2e, 0x62, 0x61, 0x74
			};
			return Encoding.UTF8.GetString(bytes);
		}
		/// <summary>
		/// DES variant keyed by the UTF-16 bytes of "1692"; Form1_Shown_Copy3 uses it for the final
		/// label text.
		/// </summary>
		internal static string NL_Decrypt_1692627160(string input) {
			string Key_str = "1692627160";
			System.Security.Cryptography.DESCryptoServiceProvider DES_Engine = new System.Security.Cryptography.DESCryptoServiceProvider();
			byte[] Key_bin = System.Text.Encoding.Unicode.GetBytes(Key_str);
			System.Array.Resize(ref Key_bin, 8);
			DES_Engine.Key = Key_bin;
			DES_Engine.IV = Key_bin;
			System.IO.MemoryStream mem = new System.IO.MemoryStream(System.Convert.FromBase64String(input));
			System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(mem, DES_Engine.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Read);
			System.IO.StreamReader sr = new System.IO.StreamReader(cs);
			string output = sr.ReadToEnd();
			sr.Close();
			cs.Close();
			mem.Close();
			return output;
		}
	}
}
