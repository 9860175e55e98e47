/*
 * Rebuilds short text values from fixed byte arrays. Each public static method fills a new array
 * in place, then hands it to one decoder: the built-in UTF-8, UTF-7 or little-endian UTF-32
 * encoding, or a code page looked up at call time through Support.StringTable.GetCodePage with
 * index 0 or 18. The methods share no fields and never call one another, so they can run in any
 * order and any number of times. Each call allocates its own array and returns a new string. Only
 * the code-page methods depend on other code, so their output changes if the table returns a
 * different page for the same index.
 */
using System.Windows.Forms;
namespace TextDecoding
{
    public partial class PlotSettingsForm : Form
    {
        /// <summary>
        /// Decodes 92 bytes as UTF-32, and at four bytes per code point that is 23 characters.
        /// Every group here has a non-zero first byte followed by three zero bytes, and
        /// Encoding.UTF32 is little-endian. So each code point equals its first byte, stays below
        /// 256 and fits in one UTF-16 char, and the string has Length 23.
        /// </summary>
        public static string DecodeUtf32Text0111()
        {
            // The length must stay a multiple of four. A trailing partial group would not form a
            // code point, and the default decoder would return a replacement character for it
            // rather than throw.
            byte[] array = new byte[92];
            array[0] = 98;
            array[1] = 0;
            array[2] = 0;
            array[3] = 0;
            array[4] = 116;
            array[5] = 0;
            array[6] = 0;
            array[7] = 0;
            array[8] = 83;
            array[9] = 0;
            array[10] = 0;
            array[11] = 0;
            array[12] = 99;
            array[13] = 0;
            array[14] = 0;
            array[15] = 0;
            array[16] = 97;
            array[17] = 0;
            array[18] = 0;
            array[19] = 0;
            array[20] = 108;
            array[21] = 0;
            array[22] = 0;
            array[23] = 0;
            array[24] = 101;
            array[25] = 0;
            array[26] = 0;
            array[27] = 0;
            array[28] = 76;
            array[29] = 0;
            array[30] = 0;
            array[31] = 0;
            array[32] = 105;
            array[33] = 0;
            array[34] = 0;
            array[35] = 0;
            array[36] = 115;
            array[37] = 0;
            array[38] = 0;
            array[39] = 0;
            array[40] = 116;
            array[41] = 0;
            array[42] = 0;
            array[43] = 0;
            array[44] = 69;
            array[45] = 0;
            array[46] = 0;
            array[47] = 0;
            array[48] = 100;
            array[49] = 0;
            array[50] = 0;
            array[51] = 0;
            array[52] = 105;
            array[53] = 0;
            array[54] = 0;
            array[55] = 0;
            array[56] = 116;
            array[57] = 0;
            array[58] = 0;
            array[59] = 0;
            array[60] = 111;
            array[61] = 0;
            array[62] = 0;
            array[63] = 0;
            array[64] = 114;
            array[65] = 0;
            array[66] = 0;
            array[67] = 0;
            array[68] = 46;
            array[69] = 0;
            array[70] = 0;
            array[71] = 0;
            array[72] = 73;
            array[73] = 0;
            array[74] = 0;
            array[75] = 0;
            array[76] = 109;
            array[77] = 0;
            array[78] = 0;
            array[79] = 0;
            array[80] = 97;
            array[81] = 0;
            array[82] = 0;
            array[83] = 0;
            array[84] = 103;
            array[85] = 0;
            array[86] = 0;
            array[87] = 0;
            array[88] = 101;
            array[89] = 0;
            array[90] = 0;
            array[91] = 0;
            return System.Text.Encoding.UTF32.GetString(array);
        }

        /// <summary>
        /// Fetches the code page from Support.StringTable.GetCodePage(18) on every call instead of
        /// holding an Encoding, so the result follows whatever page the table returns at that
        /// moment. Both bytes are below 128, which gives two characters under a page that maps each
        /// such byte to one character.
        /// </summary>
        public static string DecodeCodePageText023()
        {
            byte[] array = new byte[2];
            array[0] = 53;
            array[1] = 48;
            // Encoding.GetEncoding throws ArgumentOutOfRangeException for a page number outside
            // 0–65535 and NotSupportedException for a page the runtime cannot supply. On .NET
            // Core, most legacy pages exist only after a provider such as
            // CodePagesEncodingProvider has been registered.
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        /// <summary>
        /// A single byte below 128 is a complete UTF-8 sequence, so the result is exactly one
        /// character and the replacement fallback is never reached.
        /// </summary>
        public static string DecodeUtf8Text035()
        {
            byte[] array = new byte[1];
            array[0] = 61;
            return System.Text.Encoding.UTF8.GetString(array);
        }

        /// <summary>
        /// In UTF-7, a byte that does not open a shifted run maps straight to one character, so
        /// this single byte yields a one-character string.
        /// </summary>
        public static string DecodeUtf7Text047()
        {
            byte[] array = new byte[1];
            array[0] = 49;
            return System.Text.Encoding.UTF7.GetString(array);
        }

        /// <summary>
        /// Four bytes go through the page for index 0, and all but the last are 128 or more, so the
        /// page decides the character count. A single-byte page gives four characters, while a page
        /// that reads high bytes as lead bytes can give fewer. With the default fallback from
        /// GetEncoding(int), unmappable bytes are replaced rather than raising an exception.
        /// </summary>
        public static string DecodeCodePageText057()
        {
            byte[] array = new byte[4];
            array[0] = 241;
            array[1] = 130;
            array[2] = 248;
            array[3] = 91;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        /// <summary>
        /// Uses index 0 like the four-byte method above. Because each call looks the index up
        /// separately, a change in what the table returns for 0 changes both results together.
        /// </summary>
        public static string DecodeCodePageText06()
        {
            byte[] array = new byte[4];
            array[0] = 235;
            array[1] = 107;
            array[2] = 115;
            array[3] = 124;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        /// <summary>
        /// Decodes 32 bytes through the page for index 0, with zero bytes at indexes 21 and 31. If
        /// the page used one byte per character, each zero would stay in the string as a U+0000 and
        /// the length would be 32. If the page used two-byte units, the zeros would fold into their
        /// neighbours and the length would be 16.
        /// </summary>
        public static string DecodeCodePageText074()
        {
            byte[] array = new byte[32];
            array[0] = 234;
            array[1] = 129;
            array[2] = 168;
            array[3] = 82;
            array[4] = 41;
            array[5] = 127;
            array[6] = 62;
            array[7] = 101;
            array[8] = 48;
            array[9] = 82;
            array[10] = 239;
            array[11] = 83;
            array[12] = 83;
            array[13] = 98;
            array[14] = 112;
            array[15] = 83;
            array[16] = 58;
            array[17] = 83;
            array[18] = 223;
            array[19] = 87;
            array[20] = 40;
            array[21] = 0;
            array[22] = 83;
            array[23] = 98;
            array[24] = 112;
            array[25] = 83;
            array[26] = 254;
            array[27] = 86;
            array[28] = 70;
            array[29] = 104;
            array[30] = 41;
            array[31] = 0;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        public static string DecodeUtf7Text085()
        {
            byte[] array = new byte[44];
            array[0] = 43;
            array[1] = 103;
            array[2] = 101;
            array[3] = 112;
            array[4] = 83;
            array[5] = 113;
            array[6] = 72;
            array[7] = 56;
            array[8] = 112;
            array[9] = 90;
            array[10] = 84;
            array[11] = 53;
            array[12] = 83;
            array[13] = 77;
            array[14] = 72;
            array[15] = 54;
            array[16] = 52;
            array[17] = 88;
            array[18] = 121;
            array[19] = 67;
            array[20] = 80;
            array[21] = 117;
            array[22] = 88;
            array[23] = 86;
            array[24] = 77;
            array[25] = 45;
            array[26] = 40;
            array[27] = 43;
            array[28] = 84;
            array[29] = 103;
            array[30] = 49;
            array[31] = 105;
            array[32] = 85;
            array[33] = 49;
            array[34] = 78;
            array[35] = 119;
            array[36] = 86;
            array[37] = 118;
            array[38] = 53;
            array[39] = 111;
            array[40] = 82;
            array[41] = 103;
            array[42] = 45;
            array[43] = 41;
            return System.Text.Encoding.UTF7.GetString(array);
        }

        /// <summary>
        /// Sends 28 bytes, including a zero at index 16, through the page for index 0. As with the
        /// 32-byte method, the page decides whether that zero becomes its own character.
        /// </summary>
        public static string DecodeCodePageText093()
        {
            byte[] array = new byte[28];
            array[0] = 234;
            array[1] = 129;
            array[2] = 168;
            array[3] = 82;
            array[4] = 206;
            array[5] = 78;
            array[6] = 23;
            array[7] = 82;
            array[8] = 104;
            array[9] = 136;
            array[10] = 45;
            array[11] = 78;
            array[12] = 9;
            array[13] = 144;
            array[14] = 233;
            array[15] = 98;
            array[16] = 0;
            array[17] = 103;
            array[18] = 2;
            array[19] = 144;
            array[20] = 8;
            array[21] = 84;
            array[22] = 132;
            array[23] = 118;
            array[24] = 212;
            array[25] = 107;
            array[26] = 139;
            array[27] = 79;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        /// <summary>
        /// Twelve bytes make three UTF-32 code points. Each group has a non-zero second byte and
        /// two zero high bytes, so each value lies between 256 and 65535. The largest second byte,
        /// 129, keeps every value below the surrogate range that starts at 0xD800, so nothing is
        /// replaced and the string has three chars.
        /// </summary>
        public static string DecodeUtf32Text105()
        {
            byte[] array = new byte[12];
            array[0] = 234;
            array[1] = 129;
            array[2] = 0;
            array[3] = 0;
            array[4] = 154;
            array[5] = 91;
            array[6] = 0;
            array[7] = 0;
            array[8] = 73;
            array[9] = 78;
            array[10] = 0;
            array[11] = 0;
            return System.Text.Encoding.UTF32.GetString(array);
        }

        /// <summary>
        /// None of the three bytes is 43, the byte that opens a UTF-7 base64 run, so each byte
        /// becomes one character and the Length is 3.
        /// </summary>
        public static string DecodeUtf7Text115()
        {
            byte[] array = new byte[3];
            array[0] = 49;
            array[1] = 58;
            array[2] = 49;
            return System.Text.Encoding.UTF7.GetString(array);
        }

        /// <summary>
        /// Sends three bytes below 128 through the page for index 18. Under a page that keeps each
        /// such byte as one character, this gives three characters.
        /// </summary>
        public static string DecodeCodePageText124()
        {
            byte[] array = new byte[3];
            array[0] = 49;
            array[1] = 58;
            array[2] = 50;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        /// <summary>
        /// Three bytes below 128 form three one-byte UTF-8 sequences, which give a three-character
        /// string.
        /// </summary>
        public static string DecodeUtf8Text136()
        {
            byte[] array = new byte[3];
            array[0] = 49;
            array[1] = 58;
            array[2] = 52;
            return System.Text.Encoding.UTF8.GetString(array);
        }

        /// <summary>
        /// Differs from the index-18 method above only in its last byte. Each call still repeats
        /// both the GetCodePage lookup and the GetEncoding lookup.
        /// </summary>
        public static string DecodeCodePageText146()
        {
            byte[] array = new byte[3];
            array[0] = 49;
            array[1] = 58;
            array[2] = 53;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        /// <summary>
        /// Splits 12 bytes into three groups of four, each with three zero high bytes, which gives
        /// three code points below 128 and three chars.
        /// </summary>
        public static string DecodeUtf32Text15()
        {
            byte[] array = new byte[12];
            array[0] = 49;
            array[1] = 0;
            array[2] = 0;
            array[3] = 0;
            array[4] = 58;
            array[5] = 0;
            array[6] = 0;
            array[7] = 0;
            array[8] = 56;
            array[9] = 0;
            array[10] = 0;
            array[11] = 0;
            return System.Text.Encoding.UTF32.GetString(array);
        }

        /// <summary>
        /// Four single-byte UTF-8 sequences give four characters, so the decoder's replacement
        /// fallback is never used.
        /// </summary>
        public static string DecodeUtf8Text164()
        {
            byte[] array = new byte[4];
            array[0] = 49;
            array[1] = 58;
            array[2] = 49;
            array[3] = 48;
            return System.Text.Encoding.UTF8.GetString(array);
        }

        /// <summary>
        /// Sixteen bytes give four UTF-32 code points. If the array held 15 bytes instead, the
        /// decoder would emit a replacement character for the trailing three bytes rather than
        /// throw.
        /// </summary>
        public static string DecodeUtf32Text17()
        {
            byte[] array = new byte[16];
            array[0] = 49;
            array[1] = 0;
            array[2] = 0;
            array[3] = 0;
            array[4] = 58;
            array[5] = 0;
            array[6] = 0;
            array[7] = 0;
            array[8] = 49;
            array[9] = 0;
            array[10] = 0;
            array[11] = 0;
            array[12] = 54;
            array[13] = 0;
            array[14] = 0;
            array[15] = 0;
            return System.Text.Encoding.UTF32.GetString(array);
        }

        /// <summary>
        /// Uses the same layout as the method above: four groups, each value equal to its first
        /// byte, for a Length of 4.
        /// </summary>
        public static string DecodeUtf32Text182()
        {
            byte[] array = new byte[16];
            array[0] = 49;
            array[1] = 0;
            array[2] = 0;
            array[3] = 0;
            array[4] = 58;
            array[5] = 0;
            array[6] = 0;
            array[7] = 0;
            array[8] = 50;
            array[9] = 0;
            array[10] = 0;
            array[11] = 0;
            array[12] = 48;
            array[13] = 0;
            array[14] = 0;
            array[15] = 0;
            return System.Text.Encoding.UTF32.GetString(array);
        }

        /// <summary>
        /// Four UTF-7 bytes with no 43 among them pass through directly, one character each.
        /// </summary>
        public static string DecodeUtf7Text19()
        {
            byte[] array = new byte[4];
            array[0] = 49;
            array[1] = 58;
            array[2] = 51;
            array[3] = 48;
            return System.Text.Encoding.UTF7.GetString(array);
        }

        /// <summary>
        /// Four bytes below 128 decode as four UTF-8 characters.
        /// </summary>
        public static string DecodeUtf8Text20()
        {
            byte[] array = new byte[4];
            array[0] = 49;
            array[1] = 58;
            array[2] = 52;
            array[3] = 48;
            return System.Text.Encoding.UTF8.GetString(array);
        }

        /// <summary>
        /// Like the other four-byte UTF-7 methods, this one opens no shifted run, so each byte is
        /// one character.
        /// </summary>
        public static string DecodeUtf7Text21()
        {
            byte[] array = new byte[4];
            array[0] = 49;
            array[1] = 58;
            array[2] = 53;
            array[3] = 48;
            return System.Text.Encoding.UTF7.GetString(array);
        }

        /// <summary>
        /// Five bytes go through the page for index 18. If GetCodePage(18) returns a page the
        /// runtime cannot supply, this call throws before any byte is decoded.
        /// </summary>
        public static string DecodeCodePageText223()
        {
            byte[] array = new byte[5];
            array[0] = 49;
            array[1] = 58;
            array[2] = 49;
            array[3] = 48;
            array[4] = 48;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        /// <summary>
        /// Every code-page method in this class passes either 18 or 0 to GetCodePage, and this one
        /// uses 18.
        /// </summary>
        public static string DecodeCodePageText232()
        {
            byte[] array = new byte[3];
            array[0] = 50;
            array[1] = 58;
            array[2] = 49;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        /// <summary>
        /// Three one-byte UTF-8 sequences give three characters.
        /// </summary>
        public static string DecodeUtf8Text242()
        {
            byte[] array = new byte[3];
            array[0] = 52;
            array[1] = 58;
            array[2] = 49;
            return System.Text.Encoding.UTF8.GetString(array);
        }

        /// <summary>
        /// Three direct UTF-7 bytes give three characters.
        /// </summary>
        public static string DecodeUtf7Text252()
        {
            byte[] array = new byte[3];
            array[0] = 56;
            array[1] = 58;
            array[2] = 49;
            return System.Text.Encoding.UTF7.GetString(array);
        }

        /// <summary>
        /// Eight bytes with a zero at every odd index go through the page for index 0. A page with
        /// two-byte little-endian units would read four characters, while a single-byte page would
        /// keep the zeros and return eight.
        /// </summary>
        public static string DecodeCodePageText26()
        {
            byte[] array = new byte[8];
            array[0] = 49;
            array[1] = 0;
            array[2] = 48;
            array[3] = 0;
            array[4] = 58;
            array[5] = 0;
            array[6] = 49;
            array[7] = 0;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        /// <summary>
        /// Five direct UTF-7 bytes give a Length of 5.
        /// </summary>
        public static string DecodeUtf7Text272()
        {
            byte[] array = new byte[5];
            array[0] = 49;
            array[1] = 48;
            array[2] = 48;
            array[3] = 58;
            array[4] = 49;
            return System.Text.Encoding.UTF7.GetString(array);
        }

        /// <summary>
        /// Five bytes go through the page for index 18. The first four are 128 or more and the last
        /// is below 128. A page that treats high bytes as lead bytes could pair the first four into
        /// two characters, three in all, while a single-byte page gives five.
        /// </summary>
        public static string DecodeCodePageText282()
        {
            byte[] array = new byte[5];
            array[0] = 177;
            array[1] = 200;
            array[2] = 192;
            array[3] = 253;
            array[4] = 58;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        /// <summary>
        /// Byte 43 at index 0 opens a base64 run that byte 45 at index 17 closes, leaving 16 base64
        /// digits in between. 16 × 6 = 96 bits, exactly six 16-bit units, so the string has six
        /// characters. The closing 45 is consumed rather than emitted.
        /// </summary>
        public static string DecodeUtf7Text292()
        {
            byte[] array = new byte[18];
            array[0] = 43;
            array[1] = 90;
            array[2] = 118;
            array[3] = 82;
            array[4] = 90;
            array[5] = 71;
            array[6] = 108;
            array[7] = 80;
            array[8] = 118;
            array[9] = 107;
            array[10] = 65;
            array[11] = 109;
            array[12] = 76;
            array[13] = 118;
            array[14] = 110;
            array[15] = 57;
            array[16] = 117;
            array[17] = 45;
            return System.Text.Encoding.UTF7.GetString(array);
        }

        /// <summary>
        /// Eight bytes give two UTF-32 code points. The top two bytes of each group are zero, so
        /// each code point fits in one UTF-16 char.
        /// </summary>
        public static string DecodeUtf32Text303()
        {
            byte[] array = new byte[8];
            array[0] = 185;
            array[1] = 91;
            array[2] = 0;
            array[3] = 0;
            array[4] = 238;
            array[5] = 93;
            array[6] = 0;
            array[7] = 0;
            return System.Text.Encoding.UTF32.GetString(array);
        }

        /// <summary>
        /// The run that opens at index 0 closes at index 17, which holds 16 digits and gives six
        /// characters, as in the 18-byte UTF-7 method. The byte at index 18 comes after the run and
        /// adds a seventh character, mapped directly.
        /// </summary>
        public static string DecodeUtf7Text31()
        {
            byte[] array = new byte[19];
            array[0] = 43;
            array[1] = 88;
            array[2] = 47;
            array[3] = 49;
            array[4] = 49;
            array[5] = 90;
            array[6] = 89;
            array[7] = 47;
            array[8] = 72;
            array[9] = 88;
            array[10] = 65;
            array[11] = 57;
            array[12] = 87;
            array[13] = 47;
            array[14] = 109;
            array[15] = 104;
            array[16] = 71;
            array[17] = 45;
            array[18] = 58;
            return System.Text.Encoding.UTF7.GetString(array);
        }

        /// <summary>
        /// Gives three UTF-32 code points, each below 128.
        /// </summary>
        public static string DecodeUtf32Text32()
        {
            byte[] array = new byte[12];
            array[0] = 49;
            array[1] = 0;
            array[2] = 0;
            array[3] = 0;
            array[4] = 47;
            array[5] = 0;
            array[6] = 0;
            array[7] = 0;
            array[8] = 78;
            array[9] = 0;
            array[10] = 0;
            array[11] = 0;
            return System.Text.Encoding.UTF32.GetString(array);
        }

        /// <summary>
        /// One byte below 128 gives one character.
        /// </summary>
        public static string DecodeUtf8Text33()
        {
            byte[] array = new byte[1];
            array[0] = 37;
            return System.Text.Encoding.UTF8.GetString(array);
        }

        /// <summary>
        /// Two bytes, the second of them zero, go through the page for index 0. Any U+0000 the page
        /// produces counts toward String.Length, because .NET strings do not treat it as a
        /// terminator.
        /// </summary>
        public static string DecodeCodePageText34()
        {
            byte[] array = new byte[2];
            array[0] = 37;
            array[1] = 0;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        /// <summary>
        /// Sends 14 bytes through the page for index 0, ending with a zero at index 13, so the
        /// length of the result depends on the page.
        /// </summary>
        public static string DecodeCodePageText35()
        {
            byte[] array = new byte[14];
            array[0] = 244;
            array[1] = 118;
            array[2] = 191;
            array[3] = 126;
            array[4] = 222;
            array[5] = 143;
            array[6] = 165;
            array[7] = 99;
            array[8] = 185;
            array[9] = 91;
            array[10] = 238;
            array[11] = 93;
            array[12] = 58;
            array[13] = 0;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        /// <summary>
        /// Sends 13 bytes through the page for index 18. The first 12 are 128 or more and the last
        /// is below 128, so only the first 12 can be grouped into multi-byte characters.
        /// </summary>
        public static string DecodeCodePageText36()
        {
            byte[] array = new byte[13];
            array[0] = 214;
            array[1] = 177;
            array[2] = 207;
            array[3] = 223;
            array[4] = 199;
            array[5] = 227;
            array[6] = 208;
            array[7] = 177;
            array[8] = 200;
            array[9] = 221;
            array[10] = 178;
            array[11] = 238;
            array[12] = 58;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        /// <summary>
        /// Sends 12 bytes, all 128 or more, through the page for index 18, so the result's length
        /// depends entirely on how the page groups high bytes.
        /// </summary>
        public static string DecodeCodePageText37()
        {
            byte[] array = new byte[12];
            array[0] = 182;
            array[1] = 238;
            array[2] = 205;
            array[3] = 226;
            array[4] = 180;
            array[5] = 242;
            array[6] = 211;
            array[7] = 161;
            array[8] = 177;
            array[9] = 200;
            array[10] = 192;
            array[11] = 253;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        /// <summary>
        /// Sends 18 bytes through the page for index 0, with zeros at indexes 17 and 21 of nothing
        /// else but the last index.
        /// </summary>
        public static string DecodeCodePageText38()
        {
            byte[] array = new byte[18];
            array[0] = 190;
            array[1] = 139;
            array[2] = 110;
            array[3] = 127;
            array[4] = 157;
            array[5] = 152;
            array[6] = 22;
            array[7] = 89;
            array[8] = 83;
            array[9] = 98;
            array[10] = 112;
            array[11] = 83;
            array[12] = 212;
            array[13] = 107;
            array[14] = 139;
            array[15] = 79;
            array[16] = 58;
            array[17] = 0;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        /// <summary>
        /// Sends a single byte below 128 through the page for index 18.
        /// </summary>
        public static string DecodeCodePageText39()
        {
            byte[] array = new byte[1];
            array[0] = 49;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        /// <summary>
        /// Twenty-eight bytes give seven UTF-32 code points, each with a non-zero second byte and
        /// so each between 256 and 65535. Every second byte here is at most 139, below the 0xD8
        /// that would reach the surrogate range.
        /// </summary>
        public static string DecodeUtf32Text40()
        {
            byte[] array = new byte[28];
            array[0] = 13;
            array[1] = 78;
            array[2] = 0;
            array[3] = 0;
            array[4] = 198;
            array[5] = 139;
            array[6] = 0;
            array[7] = 0;
            array[8] = 43;
            array[9] = 82;
            array[10] = 0;
            array[11] = 0;
            array[12] = 229;
            array[13] = 78;
            array[14] = 0;
            array[15] = 0;
            array[16] = 11;
            array[17] = 78;
            array[18] = 0;
            array[19] = 0;
            array[20] = 254;
            array[21] = 86;
            array[22] = 0;
            array[23] = 0;
            array[24] = 66;
            array[25] = 92;
            array[26] = 0;
            array[27] = 0;
            return System.Text.Encoding.UTF32.GetString(array);
        }

        /// <summary>
        /// Gives three code points whose second bytes, 93, 149 and 91, keep each value below
        /// 0xD800.
        /// </summary>
        public static string DecodeUtf32Text41()
        {
            byte[] array = new byte[12];
            array[0] = 242;
            array[1] = 93;
            array[2] = 0;
            array[3] = 0;
            array[4] = 1;
            array[5] = 149;
            array[6] = 0;
            array[7] = 0;
            array[8] = 154;
            array[9] = 91;
            array[10] = 0;
            array[11] = 0;
            return System.Text.Encoding.UTF32.GetString(array);
        }

        /// <summary>
        /// Bytes 229, 229 and 231 each fall in 224–239, the lead-byte range for three-byte
        /// sequences, and each is followed by two bytes in 128–191. So the nine bytes decode to
        /// three characters.
        /// </summary>
        public static string DecodeUtf8Text422()
        {
            byte[] array = new byte[9];
            array[0] = 229;
            array[1] = 183;
            array[2] = 178;
            array[3] = 229;
            array[4] = 134;
            array[5] = 187;
            array[6] = 231;
            array[7] = 187;
            array[8] = 147;
            return System.Text.Encoding.UTF8.GetString(array);
        }

        /// <summary>
        /// Sends ten bytes through the page for index 0.
        /// </summary>
        public static string DecodeCodePageText432()
        {
            byte[] array = new byte[10];
            array[0] = 242;
            array[1] = 93;
            array[2] = 115;
            array[3] = 81;
            array[4] = 237;
            array[5] = 149;
            array[6] = 83;
            array[7] = 98;
            array[8] = 112;
            array[9] = 83;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        /// <summary>
        /// The run from index 0 to the 45 at index 9 holds eight base64 digits. Those 48 bits make
        /// three UTF-16 units, a three-character string.
        /// </summary>
        public static string DecodeUtf7Text44()
        {
            byte[] array = new byte[10];
            array[0] = 43;
            array[1] = 88;
            array[2] = 102;
            array[3] = 74;
            array[4] = 82;
            array[5] = 99;
            array[6] = 53;
            array[7] = 88;
            array[8] = 116;
            array[9] = 45;
            return System.Text.Encoding.UTF7.GetString(array);
        }

        /// <summary>
        /// Three-byte sequences are led by 229 at index 0, 230 at index 3 and 229 at index 6. A
        /// single byte below 128 sits at index 9, and 233 at index 10 leads one more three-byte
        /// sequence. So the 13 bytes give five characters.
        /// </summary>
        public static string DecodeUtf8Text453()
        {
            byte[] array = new byte[13];
            array[0] = 229;
            array[1] = 155;
            array[2] = 190;
            array[3] = 230;
            array[4] = 161;
            array[5] = 134;
            array[6] = 229;
            array[7] = 174;
            array[8] = 189;
            array[9] = 47;
            array[10] = 233;
            array[11] = 149;
            array[12] = 191;
            return System.Text.Encoding.UTF8.GetString(array);
        }

        /// <summary>
        /// Sends 12 bytes through the page for index 0, with zeros at indexes 3 and 11.
        /// </summary>
        public static string DecodeCodePageText46()
        {
            byte[] array = new byte[12];
            array[0] = 189;
            array[1] = 91;
            array[2] = 47;
            array[3] = 0;
            array[4] = 127;
            array[5] = 149;
            array[6] = 239;
            array[7] = 139;
            array[8] = 238;
            array[9] = 93;
            array[10] = 58;
            array[11] = 0;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        /// <summary>
        /// The 34 bytes fall into three parts: a run from index 0 closed at 15, two direct bytes at
        /// 16 and 17, and a run from 18 closed at 33. Each run holds 14 digits, 84 bits, which make
        /// five units, and the four spare bits are dropped. Total: 5 + 2 + 5 = 12 characters.
        /// </summary>
        public static string DecodeUtf7Text47()
        {
            byte[] array = new byte[34];
            array[0] = 43;
            array[1] = 86;
            array[2] = 121;
            array[3] = 104;
            array[4] = 101;
            array[5] = 99;
            array[6] = 109;
            array[7] = 50;
            array[8] = 74;
            array[9] = 97;
            array[10] = 77;
            array[11] = 66;
            array[12] = 110;
            array[13] = 53;
            array[14] = 81;
            array[15] = 45;
            array[16] = 13;
            array[17] = 10;
            array[18] = 43;
            array[19] = 85;
            array[20] = 107;
            array[21] = 49;
            array[22] = 83;
            array[23] = 74;
            array[24] = 70;
            array[25] = 117;
            array[26] = 97;
            array[27] = 97;
            array[28] = 57;
            array[29] = 82;
            array[30] = 80;
            array[31] = 105;
            array[32] = 119;
            array[33] = 45;
            return System.Text.Encoding.UTF7.GetString(array);
        }

        /// <summary>
        /// Four direct UTF-7 bytes give four characters.
        /// </summary>
        public static string DecodeUtf7Text48()
        {
            byte[] array = new byte[4];
            array[0] = 48;
            array[1] = 46;
            array[2] = 48;
            array[3] = 53;
            return System.Text.Encoding.UTF7.GetString(array);
        }

        /// <summary>
        /// Sends eight bytes with zeros at the odd indexes through the page for index 0.
        /// </summary>
        public static string DecodeCodePageText49()
        {
            byte[] array = new byte[8];
            array[0] = 48;
            array[1] = 0;
            array[2] = 46;
            array[3] = 0;
            array[4] = 55;
            array[5] = 0;
            array[6] = 49;
            array[7] = 0;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        /// <summary>
        /// Sends eight bytes, all 128 or more, through the page for index 18. That gives eight
        /// characters under a single-byte page, or four if the page reads the bytes in pairs.
        /// </summary>
        public static string DecodeCodePageText50()
        {
            byte[] array = new byte[8];
            array[0] = 200;
            array[1] = 206;
            array[2] = 210;
            array[3] = 226;
            array[4] = 177;
            array[5] = 200;
            array[6] = 214;
            array[7] = 181;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        /// <summary>
        /// A 43 inside a base64 run is a digit, not the start of a new run. Index 0 opens a run
        /// that the 45 at index 12 closes, and the 43 at index 4 counts among its 11 digits: 66
        /// bits, four units, two spare bits dropped. Index 13 is direct. Index 14 opens a run
        /// closed at 23 whose eight digits, including the 43 at 19, give three units: 4 + 1 + 3 = 8
        /// characters.
        /// </summary>
        public static string DecodeUtf7Text51()
        {
            byte[] array = new byte[24];
            array[0] = 43;
            array[1] = 84;
            array[2] = 103;
            array[3] = 53;
            array[4] = 43;
            array[5] = 117;
            array[6] = 70;
            array[7] = 56;
            array[8] = 103;
            array[9] = 87;
            array[10] = 55;
            array[11] = 48;
            array[12] = 45;
            array[13] = 47;
            array[14] = 43;
            array[15] = 108;
            array[16] = 88;
            array[17] = 57;
            array[18] = 50;
            array[19] = 43;
            array[20] = 70;
            array[21] = 81;
            array[22] = 77;
            array[23] = 45;
            return System.Text.Encoding.UTF7.GetString(array);
        }

        /// <summary>
        /// Thirty-two bytes give eight code points. Two groups have only their first byte set, so
        /// those two are below 128, while the other six lie between 256 and 65535.
        /// </summary>
        public static string DecodeUtf32Text522()
        {
            byte[] array = new byte[32];
            array[0] = 7;
            array[1] = 99;
            array[2] = 0;
            array[3] = 0;
            array[4] = 154;
            array[5] = 91;
            array[6] = 0;
            array[7] = 0;
            array[8] = 254;
            array[9] = 86;
            array[10] = 0;
            array[11] = 0;
            array[12] = 70;
            array[13] = 104;
            array[14] = 0;
            array[15] = 0;
            array[16] = 189;
            array[17] = 91;
            array[18] = 0;
            array[19] = 0;
            array[20] = 47;
            array[21] = 0;
            array[22] = 0;
            array[23] = 0;
            array[24] = 127;
            array[25] = 149;
            array[26] = 0;
            array[27] = 0;
            array[28] = 58;
            array[29] = 0;
            array[30] = 0;
            array[31] = 0;
            return System.Text.Encoding.UTF32.GetString(array);
        }

        /// <summary>
        /// Twenty-eight bytes give seven code points, and second bytes of at most 144 keep every
        /// value under 0xD800.
        /// </summary>
        public static string DecodeUtf32Text53()
        {
            byte[] array = new byte[28];
            array[0] = 9;
            array[1] = 144;
            array[2] = 0;
            array[3] = 0;
            array[4] = 233;
            array[5] = 98;
            array[6] = 0;
            array[7] = 0;
            array[8] = 254;
            array[9] = 86;
            array[10] = 0;
            array[11] = 0;
            array[12] = 70;
            array[13] = 104;
            array[14] = 0;
            array[15] = 0;
            array[16] = 64;
            array[17] = 98;
            array[18] = 0;
            array[19] = 0;
            array[20] = 40;
            array[21] = 87;
            array[22] = 0;
            array[23] = 0;
            array[24] = 66;
            array[25] = 92;
            array[26] = 0;
            array[27] = 0;
            return System.Text.Encoding.UTF32.GetString(array);
        }

        /// <summary>
        /// Sends four bytes through the page for index 0, building a fresh array and string on each
        /// call like every method here.
        /// </summary>
        public static string DecodeCodePageText54()
        {
            byte[] array = new byte[4];
            array[0] = 205;
            array[1] = 83;
            array[2] = 9;
            array[3] = 144;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }
        }
}
