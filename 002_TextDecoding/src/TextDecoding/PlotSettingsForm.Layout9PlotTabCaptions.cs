/*
 * Returns strings built at run time: each method fills a fresh zero-initialised byte array and
 * decodes it with one fixed encoding, which is UTF-32, UTF-8, UTF-7 or a legacy code page looked
 * up through StringTable.GetCodePage with index 0 or 18. The methods share no fields and need no
 * call order. Each call repeats the allocation and decoding, so nothing is cached between calls.
 * Only the legacy methods depend on another type, and their output follows whatever code page
 * GetCodePage returns for the index. In the UTF-32 arrays, at most the first two bytes of each
 * four-byte group are written, because the upper bytes of each value are zero.
 */
using System.Text;
using System.Windows.Forms;
using Support;

namespace TextDecoding
{
    public partial class PlotSettingsForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Encoding.UTF32 reads four little-endian bytes per code point, so this 24-byte array
        /// yields six values. C# zero-initialises new arrays, so the skipped upper bytes stay zero.
        /// That keeps each value below 0x10000, where it maps to exactly one UTF-16 char, giving a
        /// six-char string.
        /// </summary>
        public static string DecodeUtf32Text2924()
        {
            byte[] bytes = new byte[24];
            bytes[0] = 0xfa;
            bytes[1] = 0x57;
            bytes[4] = 0x2c;
            bytes[5] = 0x67;
            bytes[8] = 0x53;
            bytes[9] = 0x62;
            bytes[12] = 0x70;
            bytes[13] = 0x53;
            bytes[16] = 0xbe;
            bytes[17] = 0x8b;
            bytes[20] = 0x6e;
            bytes[21] = 0x7f;
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// There are 20 bytes, so five four-byte groups and a five-char result. The first two
        /// groups match the third and fourth groups of DecodeUtf32Text2924 byte for byte, so those
        /// two methods return strings that share two characters.
        /// </summary>
        public static string DecodeUtf32Text2928()
        {
            byte[] bytes = new byte[20];
            bytes[0] = 0x53;
            bytes[1] = 0x62;
            bytes[4] = 0x70;
            bytes[5] = 0x53;
            bytes[8] = 0x30;
            bytes[9] = 0x52;
            bytes[12] = 0x87;
            bytes[13] = 0x65;
            bytes[16] = 0xf6;
            bytes[17] = 0x4e;
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Only even indices 0 to 32 are set and every odd index stays zero, giving seventeen byte
        /// pairs. The result depends entirely on the code page returned for index 0. A two-byte
        /// little-endian code page would read each pair as one char, while a single-byte one would
        /// also turn every zero into its own char.
        /// </summary>
        public static string DecodeLegacyText2932()
        {
            byte[] bytes = new byte[34];
            bytes[0] = 0x6c;
            bytes[2] = 0x62;
            bytes[4] = 0x50;
            bytes[6] = 0x64;
            bytes[8] = 0x66;
            bytes[10] = 0x46;
            bytes[12] = 0x69;
            bytes[14] = 0x6c;
            bytes[16] = 0x65;
            bytes[18] = 0x53;
            bytes[20] = 0x61;
            bytes[22] = 0x76;
            bytes[24] = 0x65;
            bytes[26] = 0x50;
            bytes[28] = 0x61;
            bytes[30] = 0x74;
            bytes[32] = 0x68;
            // Encoding.GetEncoding throws when the code page number is invalid or not available on
            // the running platform, so this method fails at call time rather than returning a
            // partial string.
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
        }

        /// <summary>
        /// All ten bytes are 0x80 or above. Under a double-byte code page they would form
        /// lead/trail pairs, and under a single-byte one each would be a separate char. The count
        /// therefore depends on which code page GetCodePage(18) names.
        /// </summary>
        public static string DecodeLegacyText18()
        {
            byte[] bytes = new byte[10];
            bytes[0] = 0xb4;
            bytes[1] = 0xf2;
            bytes[2] = 0xd3;
            bytes[3] = 0xa1;
            bytes[4] = 0xb5;
            bytes[5] = 0xbd;
            bytes[6] = 0xce;
            bytes[7] = 0xc4;
            bytes[8] = 0xbc;
            bytes[9] = 0xfe;
            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
        }

        /// <summary>
        /// This produces five UTF-32 groups. Byte 17 is left zero, so the last group's value is
        /// below 0x80 and decodes as a single ASCII char.
        /// </summary>
        public static string DecodeUtf32Text2936()
        {
            byte[] bytes = new byte[20];
            bytes[0] = 0xdd;
            bytes[1] = 0x4f;
            bytes[4] = 0x58;
            bytes[5] = 0x5b;
            bytes[8] = 0xb9;
            bytes[9] = 0x65;
            bytes[12] = 0x0f;
            bytes[13] = 0x5f;
            bytes[16] = 0x3a;
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// In UTF-8, a lead byte from 0xE0 to 0xEF starts a three-byte sequence and a byte below
        /// 0x80 stands alone. Here that gives four three-byte sequences plus one trailing ASCII
        /// byte, which is five chars from 13 bytes.
        /// </summary>
        public static string DecodeUtf8Text2940()
        {
            byte[] bytes = new byte[13];
            bytes[0] = 0xe4;
            bytes[1] = 0xbf;
            bytes[2] = 0x9d;
            bytes[3] = 0xe5;
            bytes[4] = 0xad;
            bytes[5] = 0x98;
            bytes[6] = 0xe4;
            bytes[7] = 0xbd;
            bytes[8] = 0x8d;
            bytes[9] = 0xe7;
            bytes[10] = 0xbd;
            bytes[11] = 0xae;
            bytes[12] = 0x3a;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// This produces six UTF-32 groups and a six-char result. Its first two groups reappear as
        /// groups 2 and 3 of DecodeUtf32Text2960.
        /// </summary>
        public static string DecodeUtf32Text2944()
        {
            byte[] bytes = new byte[24];
            bytes[0] = 0xfe;
            bytes[1] = 0x56;
            bytes[4] = 0xb8;
            bytes[5] = 0x7e;
            bytes[8] = 0xf9;
            bytes[9] = 0x5b;
            bytes[12] = 0x94;
            bytes[13] = 0x5e;
            bytes[16] = 0xee;
            bytes[17] = 0x76;
            bytes[20] = 0x55;
            bytes[21] = 0x5f;
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Sixteen bytes make four UTF-32 groups, so the result has four chars.
        /// </summary>
        public static string DecodeUtf32Text2948()
        {
            byte[] bytes = new byte[16];
            bytes[0] = 0x11;
            bytes[1] = 0x62;
            bytes[4] = 0x84;
            bytes[5] = 0x76;
            bytes[8] = 0x87;
            bytes[9] = 0x65;
            bytes[12] = 0x63;
            bytes[13] = 0x68;
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// The four bytes are passed straight to the index-0 code page, so both how many chars come
        /// out and which ones depend on that code page.
        /// </summary>
        public static string DecodeLegacyText0()
        {
            byte[] bytes = new byte[4];
            bytes[0] = 0x4c;
            bytes[1] = 0x68;
            bytes[2] = 0x62;
            bytes[3] = 0x97;
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
        }

        /// <summary>
        /// Each of the four sequences starts with a byte from 0xE0 to 0xEF and is followed by two
        /// continuation bytes from 0x80 to 0xBF, giving four chars. Its second sequence is the same
        /// as the second sequence of DecodeUtf8Plain and DecodeUtf8Text3016.
        /// </summary>
        public static string DecodeUtf8Text2952()
        {
            byte[] bytes = new byte[12];
            bytes[0] = 0xe6;
            bytes[1] = 0x8c;
            bytes[2] = 0x87;
            bytes[3] = 0xe5;
            bytes[4] = 0xae;
            bytes[5] = 0x9a;
            bytes[6] = 0xe7;
            bytes[7] = 0x9b;
            bytes[8] = 0xae;
            bytes[9] = 0xe5;
            bytes[10] = 0xbd;
            bytes[11] = 0x95;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Seven three-byte sequences make seven chars. Bytes 9 to 20 are identical to bytes 0 to
        /// 11 of DecodeUtf8Text2940, so this string ends with the first four chars of that one.
        /// </summary>
        public static string DecodeUtf8Text2956()
        {
            byte[] bytes = new byte[21];
            bytes[0] = 0xe8;
            bytes[1] = 0x87;
            bytes[2] = 0xaa;
            bytes[3] = 0xe5;
            bytes[4] = 0xae;
            bytes[5] = 0x9a;
            bytes[6] = 0xe4;
            bytes[7] = 0xb9;
            bytes[8] = 0x89;
            bytes[9] = 0xe4;
            bytes[10] = 0xbf;
            bytes[11] = 0x9d;
            bytes[12] = 0xe5;
            bytes[13] = 0xad;
            bytes[14] = 0x98;
            bytes[15] = 0xe4;
            bytes[16] = 0xbd;
            bytes[17] = 0x8d;
            bytes[18] = 0xe7;
            bytes[19] = 0xbd;
            bytes[20] = 0xae;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// 48 bytes make twelve chars. Groups 0 and 1 repeat as groups 5 and 6. Groups 9 and 11 set
        /// only their low byte, below 0x80, so they are ASCII. Groups 2 and 3 equal the opening of
        /// DecodeUtf32Text2944, and groups 4, 7 and 8 equal groups 2 to 4 of DecodeUtf32Text2928.
        /// </summary>
        public static string DecodeUtf32Text2960()
        {
            byte[] bytes = new byte[48];
            bytes[0] = 0x55;
            bytes[1] = 0x53;
            bytes[4] = 0x2a;
            bytes[5] = 0x4e;
            bytes[8] = 0xfe;
            bytes[9] = 0x56;
            bytes[12] = 0xb8;
            bytes[13] = 0x7e;
            bytes[16] = 0x30;
            bytes[17] = 0x52;
            bytes[20] = 0x55;
            bytes[21] = 0x53;
            bytes[24] = 0x2a;
            bytes[25] = 0x4e;
            bytes[28] = 0x87;
            bytes[29] = 0x65;
            bytes[32] = 0xf6;
            bytes[33] = 0x4e;
            bytes[36] = 0x28;
            bytes[40] = 0x39;
            bytes[41] = 0x59;
            bytes[44] = 0x29;
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Ten three-byte sequences and two single bytes make 32 bytes and twelve chars. The two
        /// single bytes sit at indices 27 and 31, around the last three-byte sequence. The sequence
        /// at bytes 3 to 5 repeats at bytes 18 to 20.
        /// </summary>
        public static string DecodeUtf8Text2964()
        {
            byte[] bytes = new byte[32];
            bytes[0] = 0xe5;
            bytes[1] = 0xa4;
            bytes[2] = 0x9a;
            bytes[3] = 0xe4;
            bytes[4] = 0xb8;
            bytes[5] = 0xaa;
            bytes[6] = 0xe5;
            bytes[7] = 0x9b;
            bytes[8] = 0xbe;
            bytes[9] = 0xe7;
            bytes[10] = 0xba;
            bytes[11] = 0xb8;
            bytes[12] = 0xe5;
            bytes[13] = 0x88;
            bytes[14] = 0xb0;
            bytes[15] = 0xe5;
            bytes[16] = 0x8d;
            bytes[17] = 0x95;
            bytes[18] = 0xe4;
            bytes[19] = 0xb8;
            bytes[20] = 0xaa;
            bytes[21] = 0xe6;
            bytes[22] = 0x96;
            bytes[23] = 0x87;
            bytes[24] = 0xe4;
            bytes[25] = 0xbb;
            bytes[26] = 0xb6;
            bytes[27] = 0x28;
            bytes[28] = 0xe5;
            bytes[29] = 0xa4;
            bytes[30] = 0xb9;
            bytes[31] = 0x29;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Four UTF-32 groups give a four-char result. The first two groups equal the first two of
        /// DecodeUtf32Text2928.
        /// </summary>
        public static string DecodeUtf32Text2968()
        {
            byte[] bytes = new byte[16];
            bytes[0] = 0x53;
            bytes[1] = 0x62;
            bytes[4] = 0x70;
            bytes[5] = 0x53;
            bytes[8] = 0x7a;
            bytes[9] = 0x98;
            bytes[12] = 0x8f;
            bytes[13] = 0x5e;
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// This produces six groups. Groups 0 and 3 set only a low byte below 0x80, and groups 1
        /// and 2 repeat exactly as groups 4 and 5, so the six chars form two three-char halves that
        /// differ only in their first char.
        /// </summary>
        public static string DecodeUtf32Text2972()
        {
            byte[] bytes = new byte[24];
            bytes[0] = 0x58;
            bytes[4] = 0x47;
            bytes[5] = 0x53;
            bytes[8] = 0x8f;
            bytes[9] = 0x5e;
            bytes[12] = 0x59;
            bytes[16] = 0x47;
            bytes[17] = 0x53;
            bytes[20] = 0x8f;
            bytes[21] = 0x5e;
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Single ASCII bytes sit at indices 0 and 7, and each is followed by two three-byte
        /// sequences. The result is 14 bytes and six chars, and the sequence at bytes 4 to 6
        /// repeats at bytes 11 to 13.
        /// </summary>
        public static string DecodeUtf8Text2976()
        {
            byte[] bytes = new byte[14];
            bytes[0] = 0x58;
            bytes[1] = 0xe5;
            bytes[2] = 0x8d;
            bytes[3] = 0x87;
            bytes[4] = 0xe5;
            bytes[5] = 0xba;
            bytes[6] = 0x8f;
            bytes[7] = 0x59;
            bytes[8] = 0xe9;
            bytes[9] = 0x99;
            bytes[10] = 0x8d;
            bytes[11] = 0xe5;
            bytes[12] = 0xba;
            bytes[13] = 0x8f;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Bytes below 0x80 at indices 0 and 5 are mixed with pairs of high bytes. A double-byte
        /// code page would read each high pair as one char and give six chars, while a single-byte
        /// one gives ten. The pair at 3 and 4 repeats at 8 and 9.
        /// </summary>
        public static string DecodeLegacyText18Alt()
        {
            byte[] bytes = new byte[10];
            bytes[0] = 0x58;
            bytes[1] = 0xbd;
            bytes[2] = 0xb5;
            bytes[3] = 0xd0;
            bytes[4] = 0xf2;
            bytes[5] = 0x59;
            bytes[6] = 0xc9;
            bytes[7] = 0xfd;
            bytes[8] = 0xd0;
            bytes[9] = 0xf2;
            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
        }

        /// <summary>
        /// Bytes 0 to 5 repeat exactly as bytes 6 to 11, so whatever the index-0 code page makes of
        /// them, the string is the same half twice. Bytes 1 and 7 stay zero from initialisation.
        /// </summary>
        public static string DecodeLegacyText2980()
        {
            byte[] bytes = new byte[12];
            bytes[0] = 0x58;
            bytes[2] = 0x4d;
            bytes[3] = 0x96;
            bytes[4] = 0x8f;
            bytes[5] = 0x5e;
            bytes[6] = 0x59;
            bytes[8] = 0x4d;
            bytes[9] = 0x96;
            bytes[10] = 0x8f;
            bytes[11] = 0x5e;
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
        }

        /// <summary>
        /// All eight bytes are explicitly set and passed unchanged to the index-0 code page.
        /// </summary>
        public static string DecodeLegacyText0Alt()
        {
            byte[] bytes = new byte[8];
            bytes[0] = 0x48;
            bytes[1] = 0x51;
            bytes[2] = 0x17;
            bytes[3] = 0x52;
            bytes[4] = 0x0e;
            bytes[5] = 0x54;
            bytes[6] = 0x4c;
            bytes[7] = 0x88;
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
        }

        /// <summary>
        /// In UTF-7 the first byte opens a modified-base64 run and the last byte closes it and is
        /// absorbed. The eleven base64 digits between them carry 66 bits, which is four 16-bit
        /// chars plus two padding bits that are dropped, so the result has four chars.
        /// </summary>
        public static string DecodeUtf7Text2984()
        {
            byte[] bytes = new byte[13];
            bytes[0] = 0x2b;
            bytes[1] = 0x55;
            bytes[2] = 0x55;
            bytes[3] = 0x69;
            bytes[4] = 0x49;
            bytes[5] = 0x54;
            bytes[6] = 0x46;
            bytes[7] = 0x51;
            bytes[8] = 0x4f;
            bytes[9] = 0x55;
            bytes[10] = 0x68;
            bytes[11] = 0x63;
            bytes[12] = 0x2d;
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Four three-byte sequences give four chars. The first six bytes open DecodeUtf8Text3004,
        /// 3008, 3012 and 3024 as well, so all five strings start with the same two chars.
        /// </summary>
        public static string DecodeUtf8Text2988()
        {
            byte[] bytes = new byte[12];
            bytes[0] = 0xe6;
            bytes[1] = 0x89;
            bytes[2] = 0x93;
            bytes[3] = 0xe5;
            bytes[4] = 0x8d;
            bytes[5] = 0xb0;
            bytes[6] = 0xe5;
            bytes[7] = 0x81;
            bytes[8] = 0x8f;
            bytes[9] = 0xe7;
            bytes[10] = 0xa7;
            bytes[11] = 0xbb;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Two three-byte sequences give a two-char string.
        /// </summary>
        public static string DecodeUtf8Plain()
        {
            byte[] bytes = new byte[6];
            bytes[0] = 0xe5;
            bytes[1] = 0x9b;
            bytes[2] = 0xba;
            bytes[3] = 0xe5;
            bytes[4] = 0xae;
            bytes[5] = 0x9a;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Two pairs of high bytes make four bytes in all. Whether they read as two chars or four
        /// depends on the index-18 code page.
        /// </summary>
        public static string DecodeLegacyText18Second()
        {
            byte[] bytes = new byte[4];
            bytes[0] = 0xcf;
            bytes[1] = 0xe0;
            bytes[2] = 0xb6;
            bytes[3] = 0xd4;
            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
        }

        /// <summary>
        /// There are four high bytes followed by one byte below 0x80. Under an ASCII-compatible
        /// code page that last byte decodes on its own as one char.
        /// </summary>
        public static string DecodeLegacyText18Third()
        {
            byte[] bytes = new byte[5];
            bytes[0] = 0xbb;
            bytes[1] = 0xf9;
            bytes[2] = 0xd7;
            bytes[3] = 0xbc;
            bytes[4] = 0x3a;
            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
        }

        /// <summary>
        /// Bytes 4 to 7 hold the same values as the low two bytes of the first two groups in
        /// DecodeUtf32Text2928, but here they are read through the index-0 code page, not UTF-32.
        /// </summary>
        public static string DecodeLegacyText0Second()
        {
            byte[] bytes = new byte[8];
            bytes[0] = 0x45;
            bytes[1] = 0x5c;
            bytes[2] = 0x2d;
            bytes[3] = 0x4e;
            bytes[4] = 0x53;
            bytes[5] = 0x62;
            bytes[6] = 0x70;
            bytes[7] = 0x53;
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
        }

        /// <summary>
        /// Four high bytes are decoded through the index-18 code page.
        /// </summary>
        public static string DecodeLegacyText18Fifth()
        {
            byte[] bytes = new byte[4];
            bytes[0] = 0xba;
            bytes[1] = 0xc1;
            bytes[2] = 0xc3;
            bytes[3] = 0xd7;
            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
        }

        /// <summary>
        /// Eight bytes make two UTF-32 groups, so the result has two chars.
        /// </summary>
        public static string DecodeUtf32Plain()
        {
            byte[] bytes = new byte[8];
            bytes[0] = 0xeb;
            bytes[1] = 0x6b;
            bytes[4] = 0x73;
            bytes[5] = 0x7c;
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// This is a single byte below 0x80. Under an ASCII-compatible code page it gives a
        /// one-char string.
        /// </summary>
        public static string DecodeLegacyText18Fourth()
        {
            byte[] bytes = new byte[1];
            bytes[0] = 0x30;
            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
        }

        /// <summary>
        /// Byte 1 is never set, so a two-byte array is decoded with a zero in its second position.
        /// The index-0 code page decides whether that zero is part of the first char or a char of
        /// its own.
        /// </summary>
        public static string DecodeLegacyText0Third()
        {
            byte[] bytes = new byte[2];
            bytes[0] = 0x30;
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
        }

        /// <summary>
        /// Five groups each set only a low byte below 0x80, so the result is five ASCII chars. The
        /// first three are identical.
        /// </summary>
        public static string DecodeUtf32Text2992()
        {
            byte[] bytes = new byte[20];
            bytes[0] = 0x20;
            bytes[4] = 0x20;
            bytes[8] = 0x20;
            bytes[12] = 0x59;
            bytes[16] = 0x3a;
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Every byte is below 0x80, so UTF-8 maps each one to exactly one char and five bytes give
        /// five chars. The first three bytes are identical, matching the first three chars of
        /// DecodeUtf32Text2992 in count and repetition.
        /// </summary>
        public static string DecodeUtf8Second()
        {
            byte[] bytes = new byte[5];
            bytes[0] = 0x20;
            bytes[1] = 0x20;
            bytes[2] = 0x20;
            bytes[3] = 0x58;
            bytes[4] = 0x3a;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// The last eight bytes match the low two bytes of the last four UTF-32 groups in
        /// DecodeUtf32Text2924. Here they are read through the index-0 code page instead.
        /// </summary>
        public static string DecodeLegacyText2996()
        {
            byte[] bytes = new byte[12];
            bytes[0] = 0x76;
            bytes[1] = 0x51;
            bytes[2] = 0x83;
            bytes[3] = 0x5b;
            bytes[4] = 0x53;
            bytes[5] = 0x62;
            bytes[6] = 0x70;
            bytes[7] = 0x53;
            bytes[8] = 0xbe;
            bytes[9] = 0x8b;
            bytes[10] = 0x6e;
            bytes[11] = 0x7f;
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
        }

        /// <summary>
        /// This has the same shape as DecodeUtf7Text2984: an opening byte, eleven base64 digits and
        /// a closing byte, which yields four chars. Byte 5 belongs to the base64 alphabet, so it is
        /// data and does not end the run.
        /// </summary>
        public static string DecodeUtf7Text3000()
        {
            byte[] bytes = new byte[13];
            bytes[0] = 0x2b;
            bytes[1] = 0x6b;
            bytes[2] = 0x42;
            bytes[3] = 0x42;
            bytes[4] = 0x4f;
            bytes[5] = 0x2f;
            bytes[6] = 0x57;
            bytes[7] = 0x4a;
            bytes[8] = 0x54;
            bytes[9] = 0x55;
            bytes[10] = 0x33;
            bytes[11] = 0x41;
            bytes[12] = 0x2d;
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Four three-byte sequences and a trailing ASCII byte give five chars. It opens with the
        /// same two sequences as DecodeUtf8Text2988.
        /// </summary>
        public static string DecodeUtf8Text3004()
        {
            byte[] bytes = new byte[13];
            bytes[0] = 0xe6;
            bytes[1] = 0x89;
            bytes[2] = 0x93;
            bytes[3] = 0xe5;
            bytes[4] = 0x8d;
            bytes[5] = 0xb0;
            bytes[6] = 0xe4;
            bytes[7] = 0xbb;
            bytes[8] = 0xbd;
            bytes[9] = 0xe6;
            bytes[10] = 0x95;
            bytes[11] = 0xb0;
            bytes[12] = 0x3a;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Seven three-byte sequences make seven chars, starting with the same six bytes shared by
        /// DecodeUtf8Text2988 and its siblings.
        /// </summary>
        public static string DecodeUtf8Text3008()
        {
            byte[] bytes = new byte[21];
            bytes[0] = 0xe6;
            bytes[1] = 0x89;
            bytes[2] = 0x93;
            bytes[3] = 0xe5;
            bytes[4] = 0x8d;
            bytes[5] = 0xb0;
            bytes[6] = 0xe5;
            bytes[7] = 0x89;
            bytes[8] = 0x8d;
            bytes[9] = 0xe7;
            bytes[10] = 0xa1;
            bytes[11] = 0xae;
            bytes[12] = 0xe8;
            bytes[13] = 0xae;
            bytes[14] = 0xa4;
            bytes[15] = 0xe9;
            bytes[16] = 0xa1;
            bytes[17] = 0xb5;
            bytes[18] = 0xe6;
            bytes[19] = 0x95;
            bytes[20] = 0xb0;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Four three-byte sequences make four chars, and the first two are shared with
        /// DecodeUtf8Text2988.
        /// </summary>
        public static string DecodeUtf8Text3012()
        {
            byte[] bytes = new byte[12];
            bytes[0] = 0xe6;
            bytes[1] = 0x89;
            bytes[2] = 0x93;
            bytes[3] = 0xe5;
            bytes[4] = 0x8d;
            bytes[5] = 0xb0;
            bytes[6] = 0xe8;
            bytes[7] = 0x8c;
            bytes[8] = 0x83;
            bytes[9] = 0xe5;
            bytes[10] = 0x9b;
            bytes[11] = 0xb4;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Four three-byte sequences make four chars. The second sequence is the same one used by
        /// DecodeUtf8Plain and DecodeUtf8Text2952.
        /// </summary>
        public static string DecodeUtf8Text3016()
        {
            byte[] bytes = new byte[12];
            bytes[0] = 0xe9;
            bytes[1] = 0x80;
            bytes[2] = 0x89;
            bytes[3] = 0xe5;
            bytes[4] = 0xae;
            bytes[5] = 0x9a;
            bytes[6] = 0xe5;
            bytes[7] = 0x8c;
            bytes[8] = 0xba;
            bytes[9] = 0xe5;
            bytes[10] = 0x9f;
            bytes[11] = 0x9f;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Four UTF-32 groups make four chars. Group 1 equals group 1 of DecodeUtf32Text2960, and
        /// group 2 equals the first group of DecodeUtf32Text2944.
        /// </summary>
        public static string DecodeUtf32Text3020()
        {
            byte[] bytes = new byte[16];
            bytes[0] = 0x74;
            bytes[1] = 0x65;
            bytes[4] = 0x2a;
            bytes[5] = 0x4e;
            bytes[8] = 0xfe;
            bytes[9] = 0x56;
            bytes[12] = 0x62;
            bytes[13] = 0x5f;
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Ten three-byte sequences and one single ASCII byte at index 12 make 31 bytes and eleven
        /// chars. Bytes 6 to 11 also form the last six bytes of DecodeUtf8Text3040.
        /// </summary>
        public static string DecodeUtf8Text3024()
        {
            byte[] bytes = new byte[31];
            bytes[0] = 0xe6;
            bytes[1] = 0x89;
            bytes[2] = 0x93;
            bytes[3] = 0xe5;
            bytes[4] = 0x8d;
            bytes[5] = 0xb0;
            bytes[6] = 0xe7;
            bytes[7] = 0xa9;
            bytes[8] = 0xba;
            bytes[9] = 0xe9;
            bytes[10] = 0x97;
            bytes[11] = 0xb4;
            bytes[12] = 0x2f;
            bytes[13] = 0xe5;
            bytes[14] = 0x9b;
            bytes[15] = 0xbe;
            bytes[16] = 0xe6;
            bytes[17] = 0xa1;
            bytes[18] = 0x86;
            bytes[19] = 0xe8;
            bytes[20] = 0xaf;
            bytes[21] = 0x86;
            bytes[22] = 0xe5;
            bytes[23] = 0x88;
            bytes[24] = 0xab;
            bytes[25] = 0xe6;
            bytes[26] = 0xa8;
            bytes[27] = 0xa1;
            bytes[28] = 0xe5;
            bytes[29] = 0xbc;
            bytes[30] = 0x8f;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// This holds two UTF-7 runs. Bytes 0 to 12 are an opening byte, eleven digits and a
        /// closer, which gives four chars. Byte 13 comes after that closer, so it is outside any
        /// run and decodes directly as one char. Bytes 14 to 26 form a second four-char run, for
        /// nine chars in all. Byte 22 equals the opening byte's value, but inside a run it is an
        /// ordinary base64 digit.
        /// </summary>
        public static string DecodeUtf7Text3028()
        {
            byte[] bytes = new byte[27];
            bytes[0] = 0x2b;
            bytes[1] = 0x57;
            bytes[2] = 0x52;
            bytes[3] = 0x70;
            bytes[4] = 0x57;
            bytes[5] = 0x2f;
            bytes[6] = 0x6d;
            bytes[7] = 0x6f;
            bytes[8] = 0x68;
            bytes[9] = 0x58;
            bytes[10] = 0x77;
            bytes[11] = 0x38;
            bytes[12] = 0x2d;
            bytes[13] = 0x2d;
            bytes[14] = 0x2b;
            bytes[15] = 0x55;
            bytes[16] = 0x67;
            bytes[17] = 0x5a;
            bytes[18] = 0x6e;
            bytes[19] = 0x6b;
            bytes[20] = 0x46;
            bytes[21] = 0x62;
            bytes[22] = 0x2b;
            bytes[23] = 0x61;
            bytes[24] = 0x45;
            bytes[25] = 0x59;
            bytes[26] = 0x2d;
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// 36 bytes make nine UTF-32 groups and a nine-char result.
        /// </summary>
        public static string DecodeUtf32Text3032()
        {
            byte[] bytes = new byte[36];
            bytes[0] = 0x21;
            bytes[1] = 0x6a;
            bytes[4] = 0x8b;
            bytes[5] = 0x57;
            bytes[8] = 0x7a;
            bytes[9] = 0x7a;
            bytes[12] = 0xf4;
            bytes[13] = 0x95;
            bytes[16] = 0x8c;
            bytes[17] = 0x54;
            bytes[20] = 0x1a;
            bytes[21] = 0x59;
            bytes[24] = 0x2a;
            bytes[25] = 0x4e;
            bytes[28] = 0x03;
            bytes[29] = 0x5e;
            bytes[32] = 0x40;
            bytes[33] = 0x5c;
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// This has the same layout as DecodeUtf7Text3028: a four-char run, one directly decoded
        /// byte at index 13, then another four-char run, giving nine chars. Byte 4 inside the first
        /// run is a base64 digit even though it has the opening byte's value.
        /// </summary>
        public static string DecodeUtf7Text3036()
        {
            byte[] bytes = new byte[27];
            bytes[0] = 0x2b;
            bytes[1] = 0x56;
            bytes[2] = 0x76;
            bytes[3] = 0x35;
            bytes[4] = 0x2b;
            bytes[5] = 0x75;
            bytes[6] = 0x48;
            bytes[7] = 0x70;
            bytes[8] = 0x36;
            bytes[9] = 0x6c;
            bytes[10] = 0x66;
            bytes[11] = 0x51;
            bytes[12] = 0x2d;
            bytes[13] = 0x2d;
            bytes[14] = 0x2b;
            bytes[15] = 0x57;
            bytes[16] = 0x52;
            bytes[17] = 0x70;
            bytes[18] = 0x4f;
            bytes[19] = 0x4b;
            bytes[20] = 0x6c;
            bytes[21] = 0x34;
            bytes[22] = 0x44;
            bytes[23] = 0x58;
            bytes[24] = 0x45;
            bytes[25] = 0x41;
            bytes[26] = 0x2d;
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Four three-byte sequences make four chars. The last two are the same bytes as indices 6
        /// to 11 of DecodeUtf8Text3024.
        /// </summary>
        public static string DecodeUtf8Text3040()
        {
            byte[] bytes = new byte[12];
            bytes[0] = 0xe5;
            bytes[1] = 0xbd;
            bytes[2] = 0x93;
            bytes[3] = 0xe5;
            bytes[4] = 0x89;
            bytes[5] = 0x8d;
            bytes[6] = 0xe7;
            bytes[7] = 0xa9;
            bytes[8] = 0xba;
            bytes[9] = 0xe9;
            bytes[10] = 0x97;
            bytes[11] = 0xb4;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// The first four bytes equal bytes 4 to 7 of DecodeLegacyText0Second, so under the same
        /// index-0 code page both strings share that decoded segment.
        /// </summary>
        public static string DecodeLegacyText0Fourth()
        {
            byte[] bytes = new byte[8];
            bytes[0] = 0x53;
            bytes[1] = 0x62;
            bytes[2] = 0x70;
            bytes[3] = 0x53;
            bytes[4] = 0x09;
            bytes[5] = 0x90;
            bytes[6] = 0x79;
            bytes[7] = 0x98;
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
        }
    }
}
