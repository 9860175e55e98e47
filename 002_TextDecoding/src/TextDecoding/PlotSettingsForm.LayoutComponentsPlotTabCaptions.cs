/*
 * Fifty public static methods each rebuild one fixed string by decoding an inline byte array with
 * UTF-8, UTF-7, UTF-32 or a code page that StringTable.GetCodePage supplies for index 18 or 0.
 * They share no state and need no call order. Each call allocates a fresh array and decodes it
 * again, so nothing is cached. Results depend only on the bytes and on the encoding chosen.
 */
using System.Text;
using System.Windows.Forms;
using Support;

namespace TextDecoding
{
    public partial class PlotSettingsForm : Form
    {
        /// <summary>
        /// UTF-7 text keeps non-ASCII characters in runs of modified base64 that begin with a plus
        /// sign and end with a minus sign. This is why these arrays hold only ASCII byte values,
        /// though the decoded string may differ from those bytes.
        /// </summary>
        public static string GetUtf7Text01() { return Encoding.UTF7.GetString(new byte[] { 43, 86, 47, 112, 110, 76, 71, 74, 84, 85, 51, 67, 76, 118, 110, 57, 117, 45 }); }

        /// <summary>
        /// Encoding.UTF32 reads little-endian groups of four bytes, one character per group. The 20
        /// bytes here yield 5 characters, and the array length must stay a multiple of four to
        /// avoid a partial trailing unit.
        /// </summary>
        public static string GetUtf32Text02() { return Encoding.UTF32.GetString(new byte[] { 83, 98, 0, 0, 112, 83, 0, 0, 48, 82, 0, 0, 135, 101, 0, 0, 246, 78, 0, 0 }); }

        /// <summary>
        /// Plain single-byte values decode one to one under UTF-8, so this string has as many
        /// characters as the array has bytes.
        /// </summary>
        public static string GetUtf8Text03() { return Encoding.UTF8.GetString(new byte[] { 108, 98, 80, 100, 102, 70, 105, 108, 101, 83, 97, 118, 101, 80, 97, 116, 104 }); }

        /// <summary>
        /// The encoding is looked up at every call. If GetCodePage returns a number the runtime
        /// cannot map to an Encoding, GetEncoding throws here rather than returning text.
        /// </summary>
        public static string GetCodePageText04() { return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(new byte[] { 180, 242, 211, 161, 181, 189, 206, 196, 188, 254 }); }

        /// <summary>
        /// Multi-byte UTF-8 sequences must stay complete. Cutting one short makes the default UTF-8
        /// decoder put a replacement character in the output instead of throwing.
        /// </summary>
        public static string GetUtf8Text05() { return Encoding.UTF8.GetString(new byte[] { 228, 191, 157, 229, 173, 152, 230, 150, 185, 229, 188, 143, 58 }); }

        public static string GetUtf7Text06() { return Encoding.UTF7.GetString(new byte[] { 43, 84, 57, 49, 98, 87, 69, 57, 78, 102, 50, 52, 45, 58 }); }

        public static string GetUtf7Text07() { return Encoding.UTF7.GetString(new byte[] { 43, 86, 118, 53, 43, 117, 70, 118, 53, 88, 112, 82, 50, 55, 108, 57, 86, 45 }); }

        public static string GetUtf8Text08() { return Encoding.UTF8.GetString(new byte[] { 230, 136, 145, 231, 154, 132, 230, 150, 135, 230, 161, 163 }); }

        public static string GetUtf7Text09() { return Encoding.UTF7.GetString(new byte[] { 43, 97, 69, 121, 88, 89, 103, 45 }); }

        /// <summary>
        /// This uses the same index 18 lookup as the other code-page methods, so changing what
        /// GetCodePage returns for that index changes every one of them together.
        /// </summary>
        public static string GetCodePageText10() { return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(new byte[] { 214, 184, 182, 168, 196, 191, 194, 188 }); }

        public static string GetUtf8Text11() { return Encoding.UTF8.GetString(new byte[] { 232, 135, 170, 229, 174, 154, 228, 185, 137, 228, 191, 157, 229, 173, 152, 228, 189, 141, 231, 189, 174 }); }

        public static string GetUtf8Text12() { return Encoding.UTF8.GetString(new byte[] { 229, 141, 149, 228, 184, 170, 229, 155, 190, 231, 186, 184, 229, 136, 176, 229, 141, 149, 228, 184, 170, 230, 150, 135, 228, 187, 182, 40, 229, 164, 185, 41 }); }

        public static string GetCodePageText13() { return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(new byte[] { 182, 224, 184, 246, 205, 188, 214, 189, 181, 189, 181, 165, 184, 246, 206, 196, 188, 254, 40, 188, 208, 41 }); }

        public static string GetUtf8Text14() { return Encoding.UTF8.GetString(new byte[] { 230, 137, 147, 229, 141, 176, 233, 161, 186, 229, 186, 143 }); }

        public static string GetUtf8Text15() { return Encoding.UTF8.GetString(new byte[] { 88, 229, 141, 135, 229, 186, 143, 89, 229, 141, 135, 229, 186, 143 }); }

        /// <summary>
        /// In UTF-32 an ASCII character still takes four bytes with three trailing zeros, so 24
        /// bytes here give 6 characters.
        /// </summary>
        public static string GetUtf32Text16() { return Encoding.UTF32.GetString(new byte[] { 88, 0, 0, 0, 71, 83, 0, 0, 143, 94, 0, 0, 89, 0, 0, 0, 77, 150, 0, 0, 143, 94, 0, 0 }); }

        public static string GetUtf8Text17() { return Encoding.UTF8.GetString(new byte[] { 88, 233, 153, 141, 229, 186, 143, 89, 229, 141, 135, 229, 186, 143 }); }

        /// <summary>
        /// Literal ASCII characters can sit between encoded runs. Each plus-to-minus section
        /// decodes separately, and the characters outside those sections pass through unchanged.
        /// </summary>
        public static string GetUtf7Text18() { return Encoding.UTF7.GetString(new byte[] { 88, 43, 108, 107, 49, 101, 106, 119, 45, 89, 43, 108, 107, 49, 101, 106, 119, 45 }); }

        /// <summary>
        /// Index 0 selects a different code page than index 18, so these bytes are read under
        /// another encoding. The same byte values could decode to different text if the two indexes
        /// were swapped.
        /// </summary>
        public static string GetCodePageText19() { return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(new byte[] { 72, 81, 23, 82, 14, 84, 76, 136 }); }

        /// <summary>
        /// This reads the same kinds of values as the index 0 method above through UTF-32. Here
        /// every character needs its own four bytes, where that method relies on the code page to
        /// decide the width.
        /// </summary>
        public static string GetUtf32Text20() { return Encoding.UTF32.GetString(new byte[] { 72, 81, 0, 0, 76, 136, 0, 0, 14, 84, 0, 0, 23, 82, 0, 0 }); }

        public static string GetUtf32Text21() { return Encoding.UTF32.GetString(new byte[] { 83, 98, 0, 0, 112, 83, 0, 0, 79, 80, 0, 0, 251, 121, 0, 0 }); }

        public static string GetUtf7Text22() { return Encoding.UTF7.GetString(new byte[] { 43, 86, 118, 112, 98, 109, 103, 45 }); }

        public static string GetUtf8Text23() { return Encoding.UTF8.GetString(new byte[] { 231, 155, 184, 229, 175, 185 }); }

        public static string GetCodePageText24() { return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(new byte[] { 187, 249, 215, 188, 58 }); }

        public static string GetUtf32Text25() { return Encoding.UTF32.GetString(new byte[] { 69, 92, 0, 0, 45, 78, 0, 0, 83, 98, 0, 0, 112, 83, 0, 0 }); }

        public static string GetUtf7Text26() { return Encoding.UTF7.GetString(new byte[] { 43, 97, 43, 116, 56, 99, 119, 45 }); }

        public static string GetCodePageText27() { return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(new byte[] { 186, 193, 195, 215 }); }

        /// <summary>
        /// The text from this two-byte array depends entirely on the encoding that GetCodePage
        /// returns for index 0. It is not necessarily the same as the UTF-32 result below.
        /// </summary>
        public static string GetCodePageText28() { return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(new byte[] { 48, 0 }); }

        /// <summary>
        /// A four-byte array is exactly one UTF-32 unit, so this returns a single character.
        /// </summary>
        public static string GetUtf32Text29() { return Encoding.UTF32.GetString(new byte[] { 48, 0, 0, 0 }); }

        public static string GetUtf8Text30() { return Encoding.UTF8.GetString(new byte[] { 32, 32, 32, 89, 58 }); }

        /// <summary>
        /// Leading spaces are ordinary bytes and survive decoding, so the returned string keeps
        /// them for alignment.
        /// </summary>
        public static string GetCodePageText31() { return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(new byte[] { 32, 32, 32, 88, 58 }); }

        public static string GetUtf7Text32() { return Encoding.UTF7.GetString(new byte[] { 43, 85, 88, 90, 98, 103, 50, 74, 84, 85, 51, 67, 76, 118, 110, 57, 117, 45 }); }

        public static string GetUtf8Text33() { return Encoding.UTF8.GetString(new byte[] { 233, 128, 144, 228, 187, 189, 230, 137, 147, 229, 141, 176 }); }

        public static string GetUtf7Text34() { return Encoding.UTF7.GetString(new byte[] { 43, 89, 108, 78, 84, 99, 69, 55, 57, 90, 88, 65, 45, 58 }); }

        public static string GetUtf32Text35() { return Encoding.UTF32.GetString(new byte[] { 83, 98, 0, 0, 112, 83, 0, 0, 77, 82, 0, 0, 110, 120, 0, 0, 164, 139, 0, 0, 117, 152, 0, 0, 112, 101, 0, 0 }); }

        public static string GetUtf8Text36() { return Encoding.UTF8.GetString(new byte[] { 230, 137, 147, 229, 141, 176, 232, 140, 131, 229, 155, 180 }); }

        public static string GetUtf7Text37() { return Encoding.UTF7.GetString(new byte[] { 43, 107, 65, 108, 98, 109, 108, 77, 54, 86, 57, 56, 45 }); }

        public static string GetCodePageText38() { return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(new byte[] { 116, 101, 42, 78, 254, 86, 98, 95 }); }

        public static string GetCodePageText39() { return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(new byte[] { 83, 98, 112, 83, 122, 122, 244, 149, 47, 0, 254, 86, 70, 104, 198, 139, 43, 82, 33, 106, 15, 95 }); }

        public static string GetCodePageText40() { return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(new byte[] { 26, 89, 254, 86, 33, 106, 15, 95, 45, 0, 6, 82, 144, 103, 254, 86, 70, 104 }); }

        public static string GetUtf7Text41() { return Encoding.UTF7.GetString(new byte[] { 43, 97, 105, 70, 88, 105, 51, 112, 54, 108, 102, 82, 85, 106, 70, 107, 97, 84, 105, 112, 101, 65, 49, 120, 65, 45 }); }

        public static string GetCodePageText42() { return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(new byte[] { 205, 188, 214, 189, 191, 213, 188, 228, 45, 182, 224, 184, 246, 178, 188, 190, 214 }); }

        public static string GetCodePageText43() { return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(new byte[] { 181, 177, 199, 176, 191, 213, 188, 228 }); }

        public static string GetCodePageText44() { return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(new byte[] { 180, 242, 211, 161, 209, 161, 207, 238 }); }

        /// <summary>
        /// This array holds only single-byte values, so the result has 21 characters, one per byte.
        /// </summary>
        public static string GetUtf8Text45() { return Encoding.UTF8.GetString(new byte[] { 98, 116, 80, 108, 111, 116, 83, 116, 121, 108, 101, 69, 100, 105, 116, 46, 73, 109, 97, 103, 101 }); }

        public static string GetUtf32Text46() { return Encoding.UTF32.GetString(new byte[] { 83, 98, 0, 0, 112, 83, 0, 0, 55, 104, 0, 0, 15, 95, 0, 0, 58, 0, 0, 0 }); }

        /// <summary>
        /// A literal character after the closing minus sign is appended after the decoded run.
        /// </summary>
        public static string GetUtf7Text47() { return Encoding.UTF7.GetString(new byte[] { 43, 102, 114, 104, 102, 73, 70, 107, 110, 88, 65, 56, 45, 58 }); }

        public static string GetUtf7Text48() { return Encoding.UTF7.GetString(new byte[] { 43, 89, 108, 78, 84, 99, 71, 99, 54, 45, 58 }); }

        public static string GetUtf8Text49() { return Encoding.UTF8.GetString(new byte[] { 230, 137, 147, 229, 141, 176, 230, 175, 148, 228, 190, 139 }); }

        /// <summary>
        /// Eight bytes of UTF-32 decode to two characters, which makes this the shortest
        /// multi-character UTF-32 string in the class.
        /// </summary>
        public static string GetUtf32Text50() { return Encoding.UTF32.GetString(new byte[] { 85, 83, 0, 0, 77, 79, 0, 0 }); }
    }
}
