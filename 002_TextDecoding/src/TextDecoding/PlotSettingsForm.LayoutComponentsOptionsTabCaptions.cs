/*
 * Builds caption strings for a plot-settings form with static methods, each filling a byte array
 * with fixed values and decoding it into a string. Each method uses one decoder: UTF-8, UTF-7,
 * UTF-32, or an encoding whose code page number comes from Support.StringTable.GetCodePage with
 * index 0 or 18. The methods share no fields and do not call one another, so they can be called in
 * any order. Some methods create the array only after Support.StringTable.IsFeatureEnabled returns
 * false for a number of their own, and finish filling it after that check. Results are not cached,
 * so each call decodes again.
 */
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.EditorInput;

namespace TextDecoding
{
    /// <summary>
    /// The attribute names the provider type that System.ComponentModel.LicenseManager consults
    /// when this class validates a license; the attribute alone runs no check, and validation
    /// happens only where LicenseManager.Validate or IsValid is called for this type.
    /// </summary>
    [System.ComponentModel.LicenseProviderAttribute(typeof(global::Licensing.ActivationLicenseProvider))]
    public class PlotSettingsForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns a UTF-8 decode of a 23-byte array; the array is created only when the check for
        /// feature 4036 returns false, and the indexed writes after the else block complete it.
        /// </summary>
        public static string DecodeUtf8Text019()
        {
            byte[] bytes = null;
           // The flag value is read on every call, so the branch taken can change between calls if
           // Support.StringTable changes its answer.
           if (Support.StringTable.IsFeatureEnabled(4036))
			{

			}
			else
			{
									// The size must match the highest index written below plus
									// one; with 23 slots the last write goes to index 22, and any
									// extra write would throw IndexOutOfRangeException.
									bytes = new byte[23];
bytes[0] = 98;
bytes[1] = 116;
bytes[2] = 83;
bytes[3] = 99;
bytes[4] = 97;
bytes[5] = 108;
bytes[6] = 101;
bytes[7] = 76;
bytes[8] = 105;
bytes[9] = 115;
bytes[10] = 116;
bytes[11] = 69;
}
bytes[12] = 100;
bytes[13] = 105;
bytes[14] = 116;
bytes[15] = 111;
bytes[16] = 114;
bytes[17] = 46;
bytes[18] = 73;
bytes[19] = 109;
bytes[20] = 97;
bytes[21] = 103;
bytes[22] = 101;


            // Encoding.UTF8 uses a replacement fallback, so a malformed byte sequence becomes
            // U+FFFD in the result instead of raising an exception.
            return System.Text.Encoding.UTF8.GetString(bytes);
        }
        /// <summary>
        /// Decodes a two-byte array with UTF-7; each call allocates a new array and a new string.
        /// </summary>
        public static string DecodeUtf7Text012()
        {
            byte[] bytes = new byte[2];
bytes[0] = 53;
bytes[1] = 48;


            // UTF-7 maps a byte below 128 that is outside a shift sequence straight to the same
            // character, so such bytes decode one character per byte.
            return System.Text.Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Decodes a single byte with UTF-8; a byte below 128 yields one character, while a lone
        /// byte of 128 or more would come back as U+FFFD.
        /// </summary>
        public static string DecodeUtf8Text023()
        {
            byte[] bytes = new byte[1];
bytes[0] = 61;


            return System.Text.Encoding.UTF8.GetString(bytes);
        }
        /// <summary>
        /// Decodes one byte with the encoding named by code page entry 18 of Support.StringTable.
        /// </summary>
        public static string DecodeCodePageText014()
        {
            byte[] bytes = new byte[1];
bytes[0] = 49;


            // GetCodePage supplies only a number, and Encoding.GetEncoding resolves it on each
            // call; if that number is not a code page the runtime supports, GetEncoding throws
            // instead of returning text.
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }
        /// <summary>
        /// Decodes six bytes with UTF-8, where one character can take two to four bytes, so the
        /// string can be shorter than the array.
        /// </summary>
        public static string DecodeUtf8Text034()
        {
            byte[] bytes = new byte[6];
bytes[0] = 232;
bytes[1] = 139;
bytes[2] = 177;
bytes[3] = 229;
bytes[4] = 175;
bytes[5] = 184;


            // A sequence cut short or with a bad continuation byte would be replaced with U+FFFD,
            // so changing any single byte here can alter more than one character of the output.
            return System.Text.Encoding.UTF8.GetString(bytes);
        }
        /// <summary>
        /// Decodes six bytes with UTF-8 in the same way as the method above; the two arrays differ,
        /// so they give different strings.
        /// </summary>
        public static string DecodeUtf8Text045()
        {
            byte[] bytes = new byte[6];
bytes[0] = 230;
bytes[1] = 175;
bytes[2] = 171;
bytes[3] = 231;
bytes[4] = 177;
bytes[5] = 179;


            return System.Text.Encoding.UTF8.GetString(bytes);
        }
        /// <summary>
        /// Decodes 64 bytes with UTF-32; Encoding.UTF32 is little-endian and reads each group of
        /// four bytes as one code point, so 64 bytes give 16 characters when every group is valid.
        /// The allocation depends on the check for feature 4040.
        /// </summary>
        public static string DecodeUtf32Text017()
        {
            byte[] bytes = null;
           if (Support.StringTable.IsFeatureEnabled(4040))
			{

			}
			else
			{
									// The writes are split across the else block and the
									// statements after it, so indexes 0 to 31 are written inside
									// the branch and 32 to 63 after it.
									bytes = new byte[64];
bytes[0] = 234;
bytes[1] = 129;
bytes[2] = 0;
bytes[3] = 0;
bytes[4] = 168;
bytes[5] = 82;
bytes[6] = 0;
bytes[7] = 0;
bytes[8] = 41;
bytes[9] = 127;
bytes[10] = 0;
bytes[11] = 0;
bytes[12] = 62;
bytes[13] = 101;
bytes[14] = 0;
bytes[15] = 0;
bytes[16] = 48;
bytes[17] = 82;
bytes[18] = 0;
bytes[19] = 0;
bytes[20] = 239;
bytes[21] = 83;
bytes[22] = 0;
bytes[23] = 0;
bytes[24] = 83;
bytes[25] = 98;
bytes[26] = 0;
bytes[27] = 0;
bytes[28] = 112;
bytes[29] = 83;
bytes[30] = 0;
bytes[31] = 0;
}
bytes[32] = 58;
bytes[33] = 83;
bytes[34] = 0;
bytes[35] = 0;
bytes[36] = 223;
bytes[37] = 87;
bytes[38] = 0;
bytes[39] = 0;
bytes[40] = 40;
bytes[41] = 0;
bytes[42] = 0;
bytes[43] = 0;
bytes[44] = 83;
bytes[45] = 98;
bytes[46] = 0;
bytes[47] = 0;
bytes[48] = 112;
bytes[49] = 83;
bytes[50] = 0;
bytes[51] = 0;
bytes[52] = 254;
bytes[53] = 86;
bytes[54] = 0;
bytes[55] = 0;
bytes[56] = 70;
bytes[57] = 104;
bytes[58] = 0;
bytes[59] = 0;
bytes[60] = 41;
bytes[61] = 0;
bytes[62] = 0;
bytes[63] = 0;


            // A group whose value is above U+10FFFF, or falls in the surrogate range, is replaced
            // with U+FFFD; a length that is not a multiple of four leaves trailing bytes that are
            // also replaced.
            return System.Text.Encoding.UTF32.GetString(bytes);
        }
        /// <summary>
        /// Decodes 44 bytes with UTF-7, allocating them only after the check for feature 4044
        /// returns false.
        /// </summary>
        public static string DecodeUtf7Text026()
        {
            byte[] bytes = null;
           if (Support.StringTable.IsFeatureEnabled(4044))
			{

			}
			else
			{
									bytes = new byte[44];
bytes[0] = 43;
bytes[1] = 103;
bytes[2] = 101;
bytes[3] = 112;
bytes[4] = 83;
bytes[5] = 113;
bytes[6] = 72;
bytes[7] = 56;
bytes[8] = 112;
bytes[9] = 90;
bytes[10] = 84;
bytes[11] = 53;
bytes[12] = 83;
bytes[13] = 77;
bytes[14] = 72;
bytes[15] = 54;
bytes[16] = 52;
bytes[17] = 88;
bytes[18] = 121;
bytes[19] = 67;
bytes[20] = 80;
bytes[21] = 117;
}
bytes[22] = 88;
bytes[23] = 86;
bytes[24] = 77;
bytes[25] = 45;
bytes[26] = 40;
bytes[27] = 43;
bytes[28] = 84;
bytes[29] = 103;
bytes[30] = 49;
bytes[31] = 105;
bytes[32] = 85;
bytes[33] = 49;
bytes[34] = 78;
bytes[35] = 119;
bytes[36] = 86;
bytes[37] = 118;
bytes[38] = 53;
bytes[39] = 111;
bytes[40] = 82;
bytes[41] = 103;
bytes[42] = 45;
bytes[43] = 41;


            // Inside a UTF-7 shift sequence each byte carries six bits of modified base64 and
            // every sixteen bits form one UTF-16 unit, so a run of n such bytes yields about n
            // times 6 divided by 16 characters; bytes outside shift sequences map one to one.
            return System.Text.Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Decodes 40 bytes with UTF-7 under the check for feature 4048; the decoding follows the
        /// same shift-sequence rules as the method above.
        /// </summary>
        public static string DecodeUtf7Text033()
        {
            byte[] bytes = null;
           if (Support.StringTable.IsFeatureEnabled(4048))
			{

			}
			else
			{
									bytes = new byte[40];
bytes[0] = 43;
bytes[1] = 103;
bytes[2] = 101;
bytes[3] = 112;
bytes[4] = 83;
bytes[5] = 113;
bytes[6] = 69;
bytes[7] = 55;
bytes[8] = 79;
bytes[9] = 85;
bytes[10] = 104;
bytes[11] = 101;
bytes[12] = 73;
bytes[13] = 97;
bytes[14] = 69;
bytes[15] = 52;
bytes[16] = 116;
bytes[17] = 107;
bytes[18] = 65;
bytes[19] = 108;
}
bytes[20] = 105;
bytes[21] = 54;
bytes[22] = 87;
bytes[23] = 99;
bytes[24] = 65;
bytes[25] = 107;
bytes[26] = 65;
bytes[27] = 74;
bytes[28] = 85;
bytes[29] = 67;
bytes[30] = 72;
bytes[31] = 97;
bytes[32] = 69;
bytes[33] = 97;
bytes[34] = 57;
bytes[35] = 82;
bytes[36] = 80;
bytes[37] = 105;
bytes[38] = 119;
bytes[39] = 45;


            return System.Text.Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Decodes six bytes with the encoding at code page entry 18, so the text depends on that
        /// entry as much as on the bytes.
        /// </summary>
        public static string DecodeCodePageText024()
        {
            byte[] bytes = new byte[6];
bytes[0] = 215;
bytes[1] = 212;
bytes[2] = 182;
bytes[3] = 168;
bytes[4] = 210;
bytes[5] = 229;


            // The same bytes can produce different characters under a different code page, so this
            // array and the index passed to GetCodePage have to change together.
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }
        public static string DecodeUtf7Text048()
        {
            byte[] bytes = new byte[3];
bytes[0] = 49;
bytes[1] = 58;
bytes[2] = 49;


            return System.Text.Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Reads six bytes under code page entry 0 rather than 18; switching the index changes how
        /// every byte, the zero bytes included, is interpreted.
        /// </summary>
        public static string DecodeCodePageText033()
        {
            byte[] bytes = new byte[6];
bytes[0] = 49;
bytes[1] = 0;
bytes[2] = 58;
bytes[3] = 0;
bytes[4] = 50;
bytes[5] = 0;


            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }
        /// <summary>
        /// Decodes 12 bytes with UTF-32, which gives three code points of four bytes each,
        /// little-endian; the array exists only when the check for feature 4052 is false.
        /// </summary>
        public static string DecodeUtf32Text022()
        {
            byte[] bytes = null;
           if (Support.StringTable.IsFeatureEnabled(4052))
			{

			}
			else
			{
									bytes = new byte[12];
bytes[0] = 49;
bytes[1] = 0;
bytes[2] = 0;
bytes[3] = 0;
bytes[4] = 58;
bytes[5] = 0;
}
bytes[6] = 0;
bytes[7] = 0;
bytes[8] = 52;
bytes[9] = 0;
bytes[10] = 0;
bytes[11] = 0;


            return System.Text.Encoding.UTF32.GetString(bytes);
        }
        /// <summary>
        /// Decodes a three-byte array with UTF-8; this method and the next differ only in their
        /// final byte.
        /// </summary>
        public static string DecodeUtf8Text05()
        {
            byte[] bytes = new byte[3];
bytes[0] = 49;
bytes[1] = 58;
bytes[2] = 53;


            return System.Text.Encoding.UTF8.GetString(bytes);
        }
        /// <summary>
        /// Same layout as the method above with a different last byte, so the two results differ
        /// only in their final character.
        /// </summary>
        public static string DecodeUtf8Text06()
        {
            byte[] bytes = new byte[3];
bytes[0] = 49;
bytes[1] = 58;
bytes[2] = 56;


            return System.Text.Encoding.UTF8.GetString(bytes);
        }
        /// <summary>
        /// Decodes four bytes under code page entry 18; the array differs from the next method's
        /// only in its last byte.
        /// </summary>
        public static string DecodeCodePageText04()
        {
            byte[] bytes = new byte[4];
bytes[0] = 49;
bytes[1] = 58;
bytes[2] = 49;
bytes[3] = 48;


            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }
        /// <summary>
        /// Four bytes under code page entry 18, built like the method above.
        /// </summary>
        public static string DecodeCodePageText05()
        {
            byte[] bytes = new byte[4];
bytes[0] = 49;
bytes[1] = 58;
bytes[2] = 49;
bytes[3] = 54;


            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }
        /// <summary>
        /// Decodes eight bytes under code page entry 0; the character count depends on how many
        /// bytes that encoding uses per character.
        /// </summary>
        public static string DecodeCodePageText065()
        {
            byte[] bytes = new byte[8];
bytes[0] = 49;
bytes[1] = 0;
bytes[2] = 58;
bytes[3] = 0;
bytes[4] = 50;
bytes[5] = 0;
bytes[6] = 48;
bytes[7] = 0;


            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }
        /// <summary>
        /// Eight bytes under code page entry 0, laid out like the method above with different
        /// values at two positions.
        /// </summary>
        public static string DecodeCodePageText075()
        {
            byte[] bytes = new byte[8];
bytes[0] = 49;
bytes[1] = 0;
bytes[2] = 58;
bytes[3] = 0;
bytes[4] = 51;
bytes[5] = 0;
bytes[6] = 48;
bytes[7] = 0;


            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }
        /// <summary>
        /// Decodes four bytes with UTF-8, giving one character per byte for any byte below 128.
        /// </summary>
        public static string DecodeUtf8Text079()
        {
            byte[] bytes = new byte[4];
bytes[0] = 49;
bytes[1] = 58;
bytes[2] = 52;
bytes[3] = 48;


            return System.Text.Encoding.UTF8.GetString(bytes);
        }
        /// <summary>
        /// Decodes four bytes with UTF-7.
        /// </summary>
        public static string DecodeUtf7Text057()
        {
            byte[] bytes = new byte[4];
bytes[0] = 49;
bytes[1] = 58;
bytes[2] = 53;
bytes[3] = 48;


            return System.Text.Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Decodes five bytes with UTF-7; the array is one byte longer than the one above, so the
        /// string grows by one character when that byte is below 128 and outside a shift sequence.
        /// </summary>
        public static string DecodeUtf7Text063()
        {
            byte[] bytes = new byte[5];
bytes[0] = 49;
bytes[1] = 58;
bytes[2] = 49;
bytes[3] = 48;
bytes[4] = 48;


            return System.Text.Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Decodes six bytes under code page entry 0.
        /// </summary>
        public static string DecodeCodePageText083()
        {
            byte[] bytes = new byte[6];
bytes[0] = 50;
bytes[1] = 0;
bytes[2] = 58;
bytes[3] = 0;
bytes[4] = 49;
bytes[5] = 0;


            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }
        /// <summary>
        /// Decodes three bytes with UTF-8; the next method uses the same layout with a different
        /// first byte.
        /// </summary>
        public static string DecodeUtf8Text086()
        {
            byte[] bytes = new byte[3];
bytes[0] = 52;
bytes[1] = 58;
bytes[2] = 49;


            return System.Text.Encoding.UTF8.GetString(bytes);
        }
        /// <summary>
        /// Three bytes decoded with UTF-8, differing from the array above only at index 0.
        /// </summary>
        public static string DecodeUtf8Text097()
        {
            byte[] bytes = new byte[3];
bytes[0] = 56;
bytes[1] = 58;
bytes[2] = 49;


            return System.Text.Encoding.UTF8.GetString(bytes);
        }
        /// <summary>
        /// Decodes eight bytes under code page entry 0.
        /// </summary>
        public static string DecodeCodePageText096()
        {
            byte[] bytes = new byte[8];
bytes[0] = 49;
bytes[1] = 0;
bytes[2] = 48;
bytes[3] = 0;
bytes[4] = 58;
bytes[5] = 0;
bytes[6] = 49;
bytes[7] = 0;


            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }
        /// <summary>
        /// Decodes five bytes with UTF-7.
        /// </summary>
        public static string DecodeUtf7Text075()
        {
            byte[] bytes = new byte[5];
bytes[0] = 49;
bytes[1] = 48;
bytes[2] = 48;
bytes[3] = 58;
bytes[4] = 49;


            return System.Text.Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Decodes seven bytes with UTF-8, mixing multi-byte sequences and single bytes, so the
        /// character count is below seven.
        /// </summary>
        public static string DecodeUtf8Text104()
        {
            byte[] bytes = new byte[7];
bytes[0] = 230;
bytes[1] = 175;
bytes[2] = 148;
bytes[3] = 228;
bytes[4] = 190;
bytes[5] = 139;
bytes[6] = 58;


            return System.Text.Encoding.UTF8.GetString(bytes);
        }
        /// <summary>
        /// Decodes 12 bytes under code page entry 0; the array is allocated only when the check for
        /// feature 4056 returns false.
        /// </summary>
        public static string DecodeCodePageText102()
        {
            byte[] bytes = null;
           if (Support.StringTable.IsFeatureEnabled(4056))
			{

			}
			else
			{
									bytes = new byte[12];
bytes[0] = 244;
bytes[1] = 102;
bytes[2] = 26;
bytes[3] = 89;
bytes[4] = 239;
bytes[5] = 83;
}
bytes[6] = 9;
bytes[7] = 144;
bytes[8] = 190;
bytes[9] = 139;
bytes[10] = 110;
bytes[11] = 127;


            // Code page entry 0 is resolved at each call, so the output follows any change in what
            // GetCodePage returns for that index.
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }
        /// <summary>
        /// Decodes six bytes with UTF-8.
        /// </summary>
        public static string DecodeUtf8Text112()
        {
            byte[] bytes = new byte[6];
bytes[0] = 229;
bytes[1] = 174;
bytes[2] = 185;
bytes[3] = 229;
bytes[4] = 183;
bytes[5] = 174;


            return System.Text.Encoding.UTF8.GetString(bytes);
        }
        /// <summary>
        /// Decodes 13 bytes under code page entry 18 after the check for feature 4060; the odd
        /// length means a multi-byte code page may pair the final byte with no partner, in which
        /// case that encoding's fallback decides the last character.
        /// </summary>
        public static string DecodeCodePageText113()
        {
            byte[] bytes = null;
           if (Support.StringTable.IsFeatureEnabled(4060))
			{

			}
			else
			{
									bytes = new byte[13];
bytes[0] = 186;
bytes[1] = 246;
bytes[2] = 194;
bytes[3] = 212;
bytes[4] = 185;
bytes[5] = 253;
bytes[6] = 208;
}
bytes[7] = 161;
bytes[8] = 205;
bytes[9] = 188;
bytes[10] = 191;
bytes[11] = 242;
bytes[12] = 58;


            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }
        /// <summary>
        /// Decodes 12 bytes with UTF-32 into three code points; the array is created only when the
        /// check for feature 4064 is false.
        /// </summary>
        public static string DecodeUtf32Text03()
        {
            byte[] bytes = null;
           if (Support.StringTable.IsFeatureEnabled(4064))
			{

			}
			else
			{
									bytes = new byte[12];
bytes[0] = 49;
bytes[1] = 0;
bytes[2] = 0;
bytes[3] = 0;
bytes[4] = 47;
bytes[5] = 0;
}
bytes[6] = 0;
bytes[7] = 0;
bytes[8] = 78;
bytes[9] = 0;
bytes[10] = 0;
bytes[11] = 0;


            return System.Text.Encoding.UTF32.GetString(bytes);
        }
        /// <summary>
        /// Four bytes form exactly one UTF-32 code unit, so this method returns a one-character
        /// string when the value is valid.
        /// </summary>
        public static string DecodeUtf32Text042()
        {
            byte[] bytes = new byte[4];
bytes[0] = 37;
bytes[1] = 0;
bytes[2] = 0;
bytes[3] = 0;


            return System.Text.Encoding.UTF32.GetString(bytes);
        }
        /// <summary>
        /// Decodes one byte with UTF-8; it uses a different decoder from the UTF-32 method above,
        /// so each method's array has to keep its own byte layout.
        /// </summary>
        public static string DecodeUtf8Text128()
        {
            byte[] bytes = new byte[1];
bytes[0] = 37;


            return System.Text.Encoding.UTF8.GetString(bytes);
        }
        /// <summary>
        /// Decodes 19 bytes with UTF-8 under the check for feature 4068; an interrupted multi-byte
        /// sequence at the split point would still decode, because the array is fully written
        /// before decoding.
        /// </summary>
        public static string DecodeUtf8Text133()
        {
            byte[] bytes = null;
           if (Support.StringTable.IsFeatureEnabled(4068))
			{

			}
			else
			{
									bytes = new byte[19];
bytes[0] = 231;
bytes[1] = 155;
bytes[2] = 180;
bytes[3] = 231;
bytes[4] = 186;
bytes[5] = 191;
bytes[6] = 232;
bytes[7] = 191;
bytes[8] = 158;
bytes[9] = 230;
}
bytes[10] = 142;
bytes[11] = 165;
bytes[12] = 229;
bytes[13] = 174;
bytes[14] = 185;
bytes[15] = 229;
bytes[16] = 183;
bytes[17] = 174;
bytes[18] = 58;


            return System.Text.Encoding.UTF8.GetString(bytes);
        }
        /// <summary>
        /// Decodes 28 bytes with UTF-32, which gives seven code points of four bytes each, under
        /// the check for feature 4072.
        /// </summary>
        public static string DecodeUtf32Text059()
        {
            byte[] bytes = null;
           if (Support.StringTable.IsFeatureEnabled(4072))
			{

			}
			else
			{
									bytes = new byte[28];
bytes[0] = 244;
bytes[1] = 118;
bytes[2] = 0;
bytes[3] = 0;
bytes[4] = 191;
bytes[5] = 126;
bytes[6] = 0;
bytes[7] = 0;
bytes[8] = 62;
bytes[9] = 80;
bytes[10] = 0;
bytes[11] = 0;
bytes[12] = 156;
bytes[13] = 101;
}
bytes[14] = 0;
bytes[15] = 0;
bytes[16] = 185;
bytes[17] = 91;
bytes[18] = 0;
bytes[19] = 0;
bytes[20] = 238;
bytes[21] = 93;
bytes[22] = 0;
bytes[23] = 0;
bytes[24] = 58;
bytes[25] = 0;
bytes[26] = 0;
bytes[27] = 0;


            return System.Text.Encoding.UTF32.GetString(bytes);
        }
        /// <summary>
        /// Decodes 18 bytes with UTF-8 under the check for feature 4076.
        /// </summary>
        public static string DecodeUtf8Text143()
        {
            byte[] bytes = null;
           if (Support.StringTable.IsFeatureEnabled(4076))
			{

			}
			else
			{
									bytes = new byte[18];
bytes[0] = 233;
bytes[1] = 162;
bytes[2] = 157;
bytes[3] = 229;
bytes[4] = 164;
bytes[5] = 150;
bytes[6] = 230;
bytes[7] = 137;
bytes[8] = 147;
}
bytes[9] = 229;
bytes[10] = 141;
bytes[11] = 176;
bytes[12] = 230;
bytes[13] = 175;
bytes[14] = 148;
bytes[15] = 228;
bytes[16] = 190;
bytes[17] = 139;


            return System.Text.Encoding.UTF8.GetString(bytes);
        }
        /// <summary>
        /// Decodes 25 bytes with UTF-7 under the check for feature 4080; bytes after a shift
        /// terminator are read directly again.
        /// </summary>
        public static string DecodeUtf7Text088()
        {
            byte[] bytes = null;
           if (Support.StringTable.IsFeatureEnabled(4080))
			{

			}
			else
			{
									bytes = new byte[25];
bytes[0] = 43;
bytes[1] = 105;
bytes[2] = 55;
bytes[3] = 53;
bytes[4] = 47;
bytes[5] = 98;
bytes[6] = 112;
bytes[7] = 105;
bytes[8] = 100;
bytes[9] = 87;
bytes[10] = 82;
bytes[11] = 90;
bytes[12] = 105;
}
bytes[13] = 85;
bytes[14] = 49;
bytes[15] = 78;
bytes[16] = 119;
bytes[17] = 97;
bytes[18] = 57;
bytes[19] = 82;
bytes[20] = 80;
bytes[21] = 105;
bytes[22] = 119;
bytes[23] = 45;
bytes[24] = 58;


            return System.Text.Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Decodes a single byte with UTF-7, which maps one byte below 128 to one character.
        /// </summary>
        public static string DecodeUtf7Text095()
        {
            byte[] bytes = new byte[1];
bytes[0] = 49;


            return System.Text.Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Decodes 28 bytes with UTF-32, which gives seven code points, when the check for feature
        /// 4084 is false.
        /// </summary>
        public static string DecodeUtf32Text06()
        {
            byte[] bytes = null;
           if (Support.StringTable.IsFeatureEnabled(4084))
			{

			}
			else
			{
									bytes = new byte[28];
bytes[0] = 13;
bytes[1] = 78;
bytes[2] = 0;
bytes[3] = 0;
bytes[4] = 198;
bytes[5] = 139;
bytes[6] = 0;
bytes[7] = 0;
bytes[8] = 43;
bytes[9] = 82;
bytes[10] = 0;
bytes[11] = 0;
bytes[12] = 229;
bytes[13] = 78;
}
bytes[14] = 0;
bytes[15] = 0;
bytes[16] = 11;
bytes[17] = 78;
bytes[18] = 0;
bytes[19] = 0;
bytes[20] = 254;
bytes[21] = 86;
bytes[22] = 0;
bytes[23] = 0;
bytes[24] = 66;
bytes[25] = 92;
bytes[26] = 0;
bytes[27] = 0;


            return System.Text.Encoding.UTF32.GetString(bytes);
        }
        /// <summary>
        /// Decodes 12 bytes with UTF-32, which gives three code points, when the check for feature
        /// 4088 is false.
        /// </summary>
        public static string DecodeUtf32Text07()
        {
            byte[] bytes = null;
           if (Support.StringTable.IsFeatureEnabled(4088))
			{

			}
			else
			{
									bytes = new byte[12];
bytes[0] = 242;
bytes[1] = 93;
bytes[2] = 0;
bytes[3] = 0;
bytes[4] = 1;
bytes[5] = 149;
}
bytes[6] = 0;
bytes[7] = 0;
bytes[8] = 154;
bytes[9] = 91;
bytes[10] = 0;
bytes[11] = 0;


            return System.Text.Encoding.UTF32.GetString(bytes);
        }
        /// <summary>
        /// Decodes six bytes under code page entry 18.
        /// </summary>
        public static string DecodeCodePageText122()
        {
            byte[] bytes = new byte[6];
bytes[0] = 210;
bytes[1] = 209;
bytes[2] = 182;
bytes[3] = 179;
bytes[4] = 189;
bytes[5] = 225;


            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }
        /// <summary>
        /// Decodes 16 bytes with UTF-7 under the check for feature 4092.
        /// </summary>
        public static string DecodeUtf7Text104()
        {
            byte[] bytes = null;
           if (Support.StringTable.IsFeatureEnabled(4092))
			{

			}
			else
			{
									bytes = new byte[16];
bytes[0] = 43;
bytes[1] = 88;
bytes[2] = 102;
bytes[3] = 74;
bytes[4] = 82;
bytes[5] = 99;
bytes[6] = 53;
bytes[7] = 88;
}
bytes[8] = 116;
bytes[9] = 89;
bytes[10] = 108;
bytes[11] = 78;
bytes[12] = 84;
bytes[13] = 99;
bytes[14] = 65;
bytes[15] = 45;


            return System.Text.Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Decodes six bytes under code page entry 0.
        /// </summary>
        public static string DecodeCodePageText139()
        {
            byte[] bytes = new byte[6];
bytes[0] = 242;
bytes[1] = 93;
bytes[2] = 115;
bytes[3] = 81;
bytes[4] = 237;
bytes[5] = 149;


            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }
        /// <summary>
        /// Decodes 16 bytes with UTF-7 under the check for feature 4096; this array holds more than
        /// one shift sequence, and each one is decoded independently of the bytes between them.
        /// </summary>
        public static string DecodeUtf7Text112()
        {
            byte[] bytes = null;
           if (Support.StringTable.IsFeatureEnabled(4096))
			{

			}
			else
			{
									bytes = new byte[16];
bytes[0] = 43;
bytes[1] = 86;
bytes[2] = 118;
bytes[3] = 53;
bytes[4] = 111;
bytes[5] = 82;
bytes[6] = 108;
bytes[7] = 117;
}
bytes[8] = 57;
bytes[9] = 45;
bytes[10] = 47;
bytes[11] = 43;
bytes[12] = 108;
bytes[13] = 88;
bytes[14] = 56;
bytes[15] = 45;


            return System.Text.Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Decodes 12 bytes under code page entry 0, allocated only when the check for feature 4100
        /// returns false.
        /// </summary>
        public static string DecodeCodePageText1411()
        {
            byte[] bytes = null;
           if (Support.StringTable.IsFeatureEnabled(4100))
			{

			}
			else
			{
									bytes = new byte[12];
bytes[0] = 189;
bytes[1] = 91;
bytes[2] = 47;
bytes[3] = 0;
bytes[4] = 127;
bytes[5] = 149;
}
bytes[6] = 239;
bytes[7] = 139;
bytes[8] = 238;
bytes[9] = 93;
bytes[10] = 58;
bytes[11] = 0;


            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }
        /// <summary>
        /// Decodes 34 bytes with UTF-7 under the check for feature 4104; the array has two shift
        /// sequences with direct bytes between them, and those bytes pass through unchanged.
        /// </summary>
        public static string DecodeUtf7Text12()
        {
            byte[] bytes = null;
           if (Support.StringTable.IsFeatureEnabled(4104))
			{

			}
			else
			{
									bytes = new byte[34];
bytes[0] = 43;
bytes[1] = 86;
bytes[2] = 121;
bytes[3] = 104;
bytes[4] = 101;
bytes[5] = 99;
bytes[6] = 109;
bytes[7] = 50;
bytes[8] = 74;
bytes[9] = 97;
bytes[10] = 77;
bytes[11] = 66;
bytes[12] = 110;
bytes[13] = 53;
bytes[14] = 81;
bytes[15] = 45;
bytes[16] = 13;
}
bytes[17] = 10;
bytes[18] = 43;
bytes[19] = 85;
bytes[20] = 107;
bytes[21] = 49;
bytes[22] = 83;
bytes[23] = 74;
bytes[24] = 70;
bytes[25] = 117;
bytes[26] = 97;
bytes[27] = 97;
bytes[28] = 57;
bytes[29] = 82;
bytes[30] = 80;
bytes[31] = 105;
bytes[32] = 119;
bytes[33] = 45;


            return System.Text.Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Decodes four bytes under code page entry 18; the result is text, so callers that need a
        /// number must parse it themselves.
        /// </summary>
        public static string DecodeCodePageText152()
        {
            byte[] bytes = new byte[4];
bytes[0] = 48;
bytes[1] = 46;
bytes[2] = 48;
bytes[3] = 53;


            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }
        /// <summary>
        /// Four bytes under code page entry 18, built like the method above.
        /// </summary>
        public static string DecodeCodePageText165()
        {
            byte[] bytes = new byte[4];
bytes[0] = 48;
bytes[1] = 46;
bytes[2] = 55;
bytes[3] = 49;


            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }
        /// <summary>
        /// Decodes 13 bytes with UTF-7 under the check for feature 4108.
        /// </summary>
        public static string DecodeUtf7Text125()
        {
            byte[] bytes = null;
           if (Support.StringTable.IsFeatureEnabled(4108))
			{

			}
			else
			{
									bytes = new byte[13];
bytes[0] = 43;
bytes[1] = 84;
bytes[2] = 118;
bytes[3] = 116;
bytes[4] = 104;
bytes[5] = 68;
bytes[6] = 50;
}
bytes[7] = 118;
bytes[8] = 85;
bytes[9] = 85;
bytes[10] = 68;
bytes[11] = 119;
bytes[12] = 45;


            return System.Text.Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Decodes 32 bytes with UTF-32, which gives eight code points, when the check for feature
        /// 4112 is false.
        /// </summary>
        public static string DecodeUtf32Text082()
        {
            byte[] bytes = null;
           if (Support.StringTable.IsFeatureEnabled(4112))
			{

			}
			else
			{
									bytes = new byte[32];
bytes[0] = 14;
bytes[1] = 78;
bytes[2] = 0;
bytes[3] = 0;
bytes[4] = 184;
bytes[5] = 126;
bytes[6] = 0;
bytes[7] = 0;
bytes[8] = 32;
bytes[9] = 95;
bytes[10] = 0;
bytes[11] = 0;
bytes[12] = 189;
bytes[13] = 91;
bytes[14] = 0;
bytes[15] = 0;
}
bytes[16] = 47;
bytes[17] = 0;
bytes[18] = 0;
bytes[19] = 0;
bytes[20] = 127;
bytes[21] = 149;
bytes[22] = 0;
bytes[23] = 0;
bytes[24] = 248;
bytes[25] = 118;
bytes[26] = 0;
bytes[27] = 0;
bytes[28] = 12;
bytes[29] = 84;
bytes[30] = 0;
bytes[31] = 0;


            return System.Text.Encoding.UTF32.GetString(bytes);
        }
        /// <summary>
        /// Decodes 16 bytes under code page entry 0 after the check for feature 4116.
        /// </summary>
        public static string DecodeCodePageText172()
        {
            byte[] bytes = null;
           if (Support.StringTable.IsFeatureEnabled(4116))
			{

			}
			else
			{
									bytes = new byte[16];
bytes[0] = 7;
bytes[1] = 99;
bytes[2] = 154;
bytes[3] = 91;
bytes[4] = 254;
bytes[5] = 86;
bytes[6] = 70;
bytes[7] = 104;
}
bytes[8] = 189;
bytes[9] = 91;
bytes[10] = 47;
bytes[11] = 0;
bytes[12] = 127;
bytes[13] = 149;
bytes[14] = 58;
bytes[15] = 0;


            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }
        /// <summary>
        /// Decodes 14 bytes under code page entry 0 after the check for feature 4120.
        /// </summary>
        public static string DecodeCodePageText182()
        {
            byte[] bytes = null;
           if (Support.StringTable.IsFeatureEnabled(4120))
			{

			}
			else
			{
									bytes = new byte[14];
bytes[0] = 9;
bytes[1] = 144;
bytes[2] = 233;
bytes[3] = 98;
bytes[4] = 254;
bytes[5] = 86;
bytes[6] = 70;
}
bytes[7] = 104;
bytes[8] = 64;
bytes[9] = 98;
bytes[10] = 40;
bytes[11] = 87;
bytes[12] = 66;
bytes[13] = 92;


            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }
        /// <summary>
        /// Decodes four bytes under code page entry 18.
        /// </summary>
        public static string DecodeCodePageText194()
        {
            byte[] bytes = new byte[4];
bytes[0] = 183;
bytes[1] = 180;
bytes[2] = 209;
bytes[3] = 161;


            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }
        /// <summary>
        /// Decodes 13 bytes with UTF-7 under the check for feature 4124.
        /// </summary>
        public static string DecodeUtf7Text135()
        {
            byte[] bytes = null;
           if (Support.StringTable.IsFeatureEnabled(4124))
			{

			}
			else
			{
									bytes = new byte[13];
bytes[0] = 43;
bytes[1] = 98;
bytes[2] = 103;
bytes[3] = 87;
bytes[4] = 87;
bytes[5] = 90;
bytes[6] = 74;
}
bytes[7] = 65;
bytes[8] = 74;
bytes[9] = 89;
bytes[10] = 117;
bytes[11] = 107;
bytes[12] = 45;


            return System.Text.Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Decodes 12 bytes under code page entry 0 after the check for feature 4128; the gate
        /// numbers in this class rise by four from one gated method to the next, so each method
        /// checks its own flag.
        /// </summary>
        public static string DecodeCodePageText204()
        {
            byte[] bytes = null;
           if (Support.StringTable.IsFeatureEnabled(4128))
			{

			}
			else
			{
									bytes = new byte[12];
bytes[0] = 198;
bytes[1] = 139;
bytes[2] = 43;
bytes[3] = 82;
bytes[4] = 254;
bytes[5] = 86;
}
bytes[6] = 70;
bytes[7] = 104;
bytes[8] = 123;
bytes[9] = 124;
bytes[10] = 139;
bytes[11] = 87;


            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }
    }
}
