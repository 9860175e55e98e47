/*
 * Supplies fixed caption strings for the plot settings form by decoding hard-coded byte arrays
 * each time they are requested. Every method here is static, takes no arguments and does the same
 * two steps: build a literal byte array, then pass it to one Encoding's GetString. There are four
 * decoding paths: UTF-8, UTF-32, UTF-7, and a code page returned by
 * Support.StringTable.GetCodePage for index 0 or 18. The methods share no state and need no call
 * order, but each call rebuilds its array and decodes it again, so nothing is cached between
 * calls.
 */
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace TextDecoding
{
    /// <summary>
    /// The attribute does nothing by itself; it only matters where LicenseManager validates this
    /// type, and none of the static helpers below make that call.
    /// </summary>
    [LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]

    public class PlotSettingsForm : Form
    {
        /// <summary>
        /// The text comes from whatever code page GetCodePage returns for index 18, so the
        /// character count depends on that code page, not on the nine bytes alone.
        /// </summary>
        public static string DecodeLegacyText01()
        {
            byte[] array = new byte[9] { 180, 242, 211, 161, 209, 249, 202, 189, 58 };
            // Encoding.GetEncoding throws ArgumentException or NotSupportedException when the
            // runtime has no encoding for the returned number, so a bad table entry fails here
            // rather than producing wrong text.
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        public static string DecodeLegacyText02()
        {
            // The array ends in a zero byte; GetString does not stop at it but decodes it with the
            // rest, so how it appears in the result depends on the index-0 code page.
            byte[] array = new byte[10] { 184, 126, 32, 95, 39, 89, 15, 92, 58, 0 };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        /// <summary>
        /// Encoding.UTF32 reads little-endian four-byte units, so these 16 bytes give exactly four
        /// code points.
        /// </summary>
        public static string DecodeUtf32Text015()
        {
            byte[] array = new byte[16]
            {
                83, 98, 0, 0, 112, 83, 0, 0, 58, 103,
                0, 0, 58, 0, 0, 0
            };

            // A length that is not a multiple of four would leave trailing bytes, which the
            // default fallback turns into U+FFFD rather than an exception.
            return Encoding.UTF32.GetString(array);
        }

        public static string DecodeLegacyText03()
        {
            byte[] array = new byte[8] { 180, 242, 211, 161, 177, 200, 192, 253 };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        /// <summary>
        /// UTF-7 passes most plain ASCII bytes through and reads a run opened by a plus sign and
        /// closed by a minus sign as modified base64 of UTF-16 units, so these eight bytes can
        /// yield fewer characters than bytes.
        /// </summary>
        public static string DecodeUtf7Text01()
        {
            byte[] array = new byte[8] { 43, 85, 49, 86, 80, 84, 81, 45 };
            return Encoding.UTF7.GetString(array);
        }

        /// <summary>
        /// The index passed to GetCodePage decides how the bytes are read, so moving an array to a
        /// method with another index or encoding changes its text.
        /// </summary>
        public static string DecodeLegacyText04()
        {
            byte[] array = new byte[23]
            {
                98, 116, 83, 99, 97, 108, 101, 76, 105, 115,
                116, 69, 100, 105, 116, 111, 114, 46, 73, 109,
                97, 103, 101
            };

            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        public static string DecodeUtf8Text014()
        {
            byte[] array = new byte[2] { 53, 48 };
            // Encoding.UTF8 uses a replacement fallback, so an invalid sequence becomes U+FFFD
            // instead of throwing; two bytes give at most two characters.
            return Encoding.UTF8.GetString(array);
        }

        public static string DecodeLegacyText05()
        {
            byte[] array = new byte[2] { 61, 0 };
            // The index-0 path pairs with this two-byte array; read through index 18 or UTF-8 the
            // same bytes could give different text.
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        public static string DecodeLegacyText06()
        {
            // A single byte through the index-18 code page still resolves the code page and the
            // Encoding on every call.
            byte[] array = new byte[1] { 49 };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        public static string DecodeLegacyText07()
        {
            byte[] array = new byte[4] { 241, 130, 248, 91 };
            // Four bytes through the index-0 code page; the result length depends on how that code
            // page groups bytes.
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        public static string DecodeUtf8Text0210()
        {
            // UTF-8 uses one to four bytes per character, so six bytes do not mean six characters.
            byte[] array = new byte[6] { 230, 175, 171, 231, 177, 179 };
            return Encoding.UTF8.GetString(array);
        }

        public static string DecodeLegacyText08()
        {
            // The longest index-0 array, 32 bytes; it follows the same lookup-then-decode path as
            // the shorter ones.
            byte[] array = new byte[32]
            {
                234, 129, 168, 82, 41, 127, 62, 101, 48, 82,
                239, 83, 83, 98, 112, 83, 58, 83, 223, 87,
                40, 0, 83, 98, 112, 83, 254, 86, 70, 104,
                41, 0
            };

            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        public static string DecodeLegacyText09()
        {
            // Thirty bytes through the index-18 code page; only the element count and order
            // matter, not how the rows are wrapped.
            byte[] array = new byte[30]
            {
                215, 212, 182, 175, 203, 245, 183, 197, 181, 189,
                214, 189, 213, 197, 177, 223, 189, 231, 40, 178,
                187, 180, 242, 211, 161, 205, 188, 191, 242, 41
            };

            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        public static string DecodeUtf8Text032()
        {
            // The declared size of 42 must match the initializer exactly, or the compiler rejects
            // the array; edits to the bytes must update the size too.
            byte[] array = new byte[42]
            {
                232, 135, 170, 229, 138, 168, 228, 187, 142, 229,
                136, 151, 232, 161, 168, 228, 184, 173, 233, 128, 137, 230, 139, 169,
                230, 156, 128, 233, 128, 130, 229, 144, 136, 231, 154, 132, 230, 175,
                148, 228, 190, 139
            };

            return Encoding.UTF8.GetString(array);
        }

        public static string DecodeUtf8Text04()
        {
            // Nine bytes through UTF-8.
            byte[] array = new byte[9] { 232, 135, 170, 229, 174, 154, 228, 185, 137 };
            return Encoding.UTF8.GetString(array);
        }

        public static string DecodeUtf8Text052()
        {
            // Three bytes through UTF-8; no code-page lookup happens on this path.
            byte[] array = new byte[3] { 49, 58, 49 };
            return Encoding.UTF8.GetString(array);
        }

        public static string DecodeLegacyText102()
        {
            // Index-0 arrays of this shape recur in DecodeLegacyText11 and DecodeLegacyText12,
            // which differ from this one only in the fifth byte.
            byte[] array = new byte[6] { 49, 0, 58, 0, 50, 0 };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        public static string DecodeLegacyText11()
        {
            byte[] array = new byte[6] { 49, 0, 58, 0, 52, 0 };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        public static string DecodeUtf7Text023()
        {
            // Three bytes through UTF-7; the same bytes appear under other encodings nearby, so
            // the encoding fixed in each method, not the bytes, keeps each caption distinct.
            byte[] array = new byte[3] { 49, 58, 53 };
            return Encoding.UTF7.GetString(array);
        }

        public static string DecodeLegacyText12()
        {
            byte[] array = new byte[6] { 49, 0, 58, 0, 56, 0 };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        public static string DecodeLegacyText13()
        {
            // DecodeLegacyText13 and DecodeLegacyText14 differ only in their last byte and share
            // the index-18 path.
            byte[] array = new byte[4] { 49, 58, 49, 48 };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        public static string DecodeLegacyText14()
        {
            byte[] array = new byte[4] { 49, 58, 49, 54 };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        public static string DecodeUtf8Text06()
        {
            // The methods from here through DecodeUtf8Text07 reuse the same leading bytes with
            // different tails and are spread over UTF-8, UTF-7 and index 18.
            byte[] array = new byte[4] { 49, 58, 50, 48 };
            return Encoding.UTF8.GetString(array);
        }

        public static string DecodeUtf7Text035()
        {
            byte[] array = new byte[4] { 49, 58, 51, 48 };
            return Encoding.UTF7.GetString(array);
        }

        public static string DecodeLegacyText15()
        {
            byte[] array = new byte[4] { 49, 58, 52, 48 };
            // Four bytes through the index-18 code page, the same path as DecodeLegacyText13.
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        public static string DecodeUtf7Text046()
        {
            byte[] array = new byte[4] { 49, 58, 53, 48 };
            return Encoding.UTF7.GetString(array);
        }

        public static string DecodeUtf8Text07()
        {
            // Five bytes, one more than its neighbours, through UTF-8.
            byte[] array = new byte[5] { 49, 58, 49, 48, 48 };
            return Encoding.UTF8.GetString(array);
        }

        public static string DecodeLegacyText16()
        {
            // Same six-byte index-0 layout as DecodeLegacyText102, differing only in the first
            // byte.
            byte[] array = new byte[6] { 50, 0, 58, 0, 49, 0 };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        public static string DecodeUtf32Text028()
        {
            // Twelve bytes over UTF-32 give three code points; DecodeUtf32Text037 differs only in
            // its first unit.
            byte[] array = new byte[12]
            {
                52, 0, 0, 0, 58, 0, 0, 0, 49, 0,
                0, 0
            };

            return Encoding.UTF32.GetString(array);
        }

        public static string DecodeUtf32Text037()
        {
            byte[] array = new byte[12]
            {
                56, 0, 0, 0, 58, 0, 0, 0, 49, 0,
                0, 0
            };

            return Encoding.UTF32.GetString(array);
        }

        public static string DecodeUtf7Text056()
        {
            // Four bytes through UTF-7.
            byte[] array = new byte[4] { 49, 48, 58, 49 };
            return Encoding.UTF7.GetString(array);
        }

        public static string DecodeUtf8Text088()
        {
            // Five bytes through UTF-8.
            byte[] array = new byte[5] { 49, 48, 48, 58, 49 };
            return Encoding.UTF8.GetString(array);
        }

        public static string DecodeLegacyText17()
        {
            // Six bytes through the index-0 code page.
            byte[] array = new byte[6] { 212, 107, 139, 79, 58, 0 };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        public static string DecodeLegacyText182()
        {
            // Twelve bytes through the index-18 code page.
            byte[] array = new byte[12]
            {
                184, 252, 182, 224, 191, 201, 209, 161, 201, 232,
                214, 195
            };

            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        public static string DecodeLegacyText19()
        {
            // Four bytes through the index-0 code page.
            byte[] array = new byte[4] { 185, 91, 238, 93 };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        public static string DecodeLegacyText20()
        {
            // Fourteen bytes through the index-0 code page.
            byte[] array = new byte[14]
            {
                253, 95, 101, 117, 199, 143, 15, 92, 254, 86,
                70, 104, 58, 0
            };

            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        public static string DecodeUtf7Text067()
        {
            // Three bytes through UTF-7.
            byte[] array = new byte[3] { 49, 47, 78 };
            return Encoding.UTF7.GetString(array);
        }

        public static string DecodeLegacyText21()
        {
            // This shares its first byte with DecodeUtf8Text094, but the index-0 version carries
            // an extra zero byte that the code page decodes as well.
            byte[] array = new byte[2] { 37, 0 };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        public static string DecodeUtf8Text094()
        {
            byte[] array = new byte[1] { 37 };
            return Encoding.UTF8.GetString(array);
        }

        public static string DecodeLegacyText22()
        {
            // Thirteen bytes, an odd length, through the index-18 code page.
            byte[] array = new byte[13]
            {
                214, 177, 207, 223, 193, 172, 189, 211, 200, 221,
                178, 238, 58
            };

            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        public static string DecodeUtf32Text046()
        {
            // Twenty-eight bytes over UTF-32 give seven code points.
            byte[] array = new byte[28]
            {
                244, 118, 0, 0, 191, 126, 0, 0, 62, 80,
                0, 0, 156, 101, 0, 0, 185, 91, 0, 0, 238, 93,
                0, 0, 58, 0, 0, 0
            };

            return Encoding.UTF32.GetString(array);
        }

        public static string DecodeLegacyText23()
        {
            // Twelve bytes through the index-18 code page.
            byte[] array = new byte[12]
            {
                182, 238, 205, 226, 180, 242, 211, 161, 177, 200,
                192, 253
            };

            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        public static string DecodeLegacyText24()
        {
            // Eighteen bytes through the index-0 code page.
            byte[] array = new byte[18]
            {
                190, 139, 110, 127, 157, 152, 22, 89, 83, 98, 112, 83,
                212, 107, 139, 79, 58, 0
            };

            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        public static string DecodeUtf32Text058()
        {
            // Four bytes over UTF-32 give a single code point.
            byte[] array = new byte[4] { 49, 0, 0, 0 };
            return Encoding.UTF32.GetString(array);
        }

        public static string DecodeUtf8Text108()
        {
            // Twenty-one bytes through UTF-8.
            byte[] array = new byte[21]
            {
                228, 184, 141, 232, 175, 134, 229, 136, 171, 228,
                187, 165, 228, 184, 139, 229, 155, 190, 229, 177, 130
            };

            return Encoding.UTF8.GetString(array);
        }

        public static string DecodeUtf8Text113()
        {
            // DecodeUtf8Text113 and DecodeUtf8Text115 are both nine bytes and share their first
            // three bytes, so they start with the same character and differ after it.
            byte[] array = new byte[9] { 229, 183, 178, 233, 148, 129, 229, 174, 154 };
            return Encoding.UTF8.GetString(array);
        }

        public static string DecodeUtf8Text115()
        {
            byte[] array = new byte[9] { 229, 183, 178, 229, 134, 187, 231, 187, 147 };
            return Encoding.UTF8.GetString(array);
        }

        public static string DecodeUtf32Text066()
        {
            // Twenty bytes over UTF-32 give five code points.
            byte[] array = new byte[20]
            {
                242, 93, 0, 0, 115, 81, 0, 0, 237, 149,
                0, 0, 83, 98, 0, 0, 112, 83, 0, 0
            };

            return Encoding.UTF32.GetString(array);
        }

        public static string DecodeUtf7Text074()
        {
            // Ten bytes through UTF-7.
            byte[] array = new byte[10] { 43, 88, 102, 74, 82, 99, 53, 88, 116, 45 };
            return Encoding.UTF7.GetString(array);
        }

        public static string DecodeLegacyText25()
        {
            // Ten bytes through the index-0 code page.
            byte[] array = new byte[10] { 254, 86, 70, 104, 189, 91, 47, 0, 127, 149 };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        public static string DecodeUtf32Text075()
        {
            // Twenty-four bytes over UTF-32 give six code points.
            byte[] array = new byte[24]
            {
                189, 91, 0, 0, 47, 0, 0, 0, 127, 149,
                0, 0, 239, 139, 0, 0, 238, 93, 0, 0, 58, 0, 0, 0
            };

            return Encoding.UTF32.GetString(array);
        }

        public static string DecodeUtf7Text087()
        {
            // At 34 bytes this is the longest UTF-7 array; it is decoded in one GetString call, so
            // all of its runs end up in one returned string.
            byte[] array = new byte[34]
            {
                43, 86, 121, 104, 101, 99, 109, 50, 74, 97,
                77, 66, 110, 53, 81, 45, 13, 10, 43, 85, 107,
                49, 83, 74, 70, 117, 97, 97, 57, 82, 80, 105,
                119, 45
            };

            return Encoding.UTF7.GetString(array);
        }

        public static string DecodeUtf7Text096()
        {
            // Four bytes through UTF-7.
            byte[] array = new byte[4] { 48, 46, 48, 53 };
            return Encoding.UTF7.GetString(array);
        }

        public static string DecodeUtf32Text087()
        {
            // Sixteen bytes over UTF-32 give four code points.
            byte[] array = new byte[16]
            {
                48, 0, 0, 0, 46, 0, 0, 0, 55, 0,
                0, 0, 49, 0, 0, 0
            };

            return Encoding.UTF32.GetString(array);
        }

        public static string DecodeLegacyText26()
        {
            // Eight bytes through the index-0 code page.
            byte[] array = new byte[8] { 251, 78, 15, 97, 212, 107, 60, 80 };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        public static string DecodeLegacyText27()
        {
            // Fifteen bytes, an odd length, through the index-18 code page.
            byte[] array = new byte[15]
            {
                211, 235, 214, 189, 213, 197, 191, 237, 47, 179,
                164, 207, 224, 205, 172
            };

            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        public static string DecodeUtf32Text093()
        {
            // Thirty-two bytes over UTF-32 give eight code points, the most of any UTF-32 array
            // here.
            byte[] array = new byte[32]
            {
                7, 99, 0, 0, 154, 91, 0, 0, 254, 86,
                0, 0, 70, 104, 0, 0, 189, 91, 0, 0, 47, 0,
                0, 0, 127, 149, 0, 0, 58, 0, 0, 0
            };

            return Encoding.UTF32.GetString(array);
        }

        public static string DecodeUtf7Text10()
        {
            // Twenty-one bytes through UTF-7.
            byte[] array = new byte[21]
            {
                43, 107, 65, 108, 105, 54, 86, 98, 43, 97,
                69, 90, 105, 81, 70, 99, 111, 88, 69, 73, 45
            };

            return Encoding.UTF7.GetString(array);
        }

        public static string DecodeUtf8Text132()
        {
            // Six bytes through UTF-8, the same length as DecodeUtf8Text0210.
            byte[] array = new byte[6] { 229, 143, 141, 233, 128, 137 };
            return Encoding.UTF8.GetString(array);
        }
    }
}
