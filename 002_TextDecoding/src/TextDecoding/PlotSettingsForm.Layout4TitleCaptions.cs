/*
 * Static getters each turn a fixed byte array into a string using one text encoding: UTF-7, UTF-8,
 * UTF-32, or the code page that Support.StringTable.GetCodePage returns for index 0 or 18. Most
 * getters first call Support.StringTable.IsFeatureEnabled with their own number and build the
 * array only when that returns false. The three getters using index 18 decode every time, with no
 * check. The getters share no state, so they can be called in any order. Two instance methods pass
 * control on to ValidateInput and ExportReport.
 */
using System.CodeDom.Compiler;
using System.Text;
using System.Windows.Forms;
namespace TextDecoding {
	public partial class PlotSettingsForm:Form {
        public static string GetUtf7Text()
        {
            // The array stays null unless the check below returns false.
            byte[] e = null;
            if (!Support.StringTable.IsFeatureEnabled(5560))
            {
                e = new byte[]{
    67, 111, 112, 121, 114, 105, 103, 104, 116, 32, 43, 65, 75, 107, 45, 32, 67, 79, 78, 84, 
    79, 83, 79, 32, 50, 48, 49, 49, 45, 50, 48, 49, 53
};
            }
            // When IsFeatureEnabled returned true, null reaches GetString, which throws
            // ArgumentNullException for a null array; the other checked getters follow the same
            // pattern.
            return System.Text.Encoding.UTF7.GetString(e);
        }
        public static string GetUtf8Text()
        {
            byte[] e = null;
            if (!Support.StringTable.IsFeatureEnabled(5564))
            {
                e = new byte[]{
    67, 65, 68, 230, 137, 185, 233, 135, 143, 230, 137, 147, 229, 155, 190, 231, 178, 190, 231, 
    129, 181, 228, 184, 147, 228, 184, 154, 231, 137, 136
};
            }
            return System.Text.Encoding.UTF8.GetString(e);
        }
        public static string GetUtf8Value()
        {
            byte[] e = null;
            if (!Support.StringTable.IsFeatureEnabled(5568))
            {
                e = new byte[]{
    104, 116, 116, 112, 58, 47, 47, 119, 119, 119, 46, 99, 111, 110, 116, 111, 115, 111, 46, 
    101, 120, 97, 109, 112, 108, 101, 47
};
            }
            return System.Text.Encoding.UTF8.GetString(e);
        }
        /// <summary>
        /// The encoding is looked up again on every call, and decoding does not depend on any
        /// check.
        /// </summary>
        public static string GetCodePage18Short()
        {
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[]{
    200, 183, 182, 168
});
        }
        public static string GetCodePage18Alt()
        {
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[]{
    200, 161, 207, 251
});
        }
        public static string GetCodePage0Text()
        {
            byte[] e = null;
            if (!Support.StringTable.IsFeatureEnabled(5572))
            {
                e = new byte[]{
    46, 94, 169, 82, 40, 0, 38, 0, 72, 0, 41, 0
};
            }
            // The code page number comes from GetCodePage(0) at call time, so the resulting string
            // depends on what that lookup returns.
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
        }
        public static string GetCodePage0Other()
        {
            byte[] e = null;
            if (!Support.StringTable.IsFeatureEnabled(5576))
            {
                e = new byte[]{
    216, 143, 159, 83, 216, 158, 164, 139, 190, 139, 110, 127
};
            }
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
        }
        public static string GetUtf32Text()
        {
            byte[] e = null;
            if (!Support.StringTable.IsFeatureEnabled(5580))
            {
                // UTF-32 uses four bytes per character, so these 24 bytes give six characters.
                e = new byte[]{
    132, 152, 0, 0, 200, 137, 0, 0, 40, 0, 0, 0, 38, 0, 0, 0, 80, 0, 0, 0, 
    41, 0, 0, 0
};
            }
            // Encoding.UTF32 reads the bytes as little-endian, so the low byte of each four-byte
            // group comes first.
            return System.Text.Encoding.UTF32.GetString(e);
        }
        public static string GetCodePage18Ten()
        {
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[]{
    36, 116, 104, 105, 115, 46, 73, 99, 111, 110
});
        }
        public static string GetCodePage0Long()
        {
            byte[] e = null;
            if (!Support.StringTable.IsFeatureEnabled(5584))
            {
                e = new byte[]{
    67, 0, 65, 0, 68, 0, 121, 98, 207, 145, 83, 98, 254, 86, 190, 124, 117, 112, 
    19, 78, 26, 78, 72, 114, 55, 0, 46, 0, 48, 0
};
            }
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
        }
		/// <summary>
		/// This only calls ValidateInput; it adds no work before or after that call.
		/// </summary>
		public void RunPrimaryAction()
		{
			ValidateInput();
			return;
		}
		
		/// <summary>
		/// This only calls ExportReport and returns.
		/// </summary>
		public void RunSecondaryAction()
		{
			ExportReport();
			return;
		}
	}
}
