/*
 * Static helpers on the form's partial class that each rebuild one fixed piece of text from a
 * hard-coded byte array by running it through a specific decoder. Four decoders appear: UTF-8,
 * little-endian UTF-32, UTF-7, and a legacy code page whose number comes from
 * Support.StringTable.GetCodePage with index 0 or 18. The methods read no fields and touch no form
 * instance, so they can be called in any order. Each call allocates a fresh array and returns a
 * new string.
 */
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace TextDecoding
{
    public partial class PlotSettingsForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// The result depends entirely on which code page GetCodePage(0) returns, so the same bytes
        /// yield different text if that mapping changes.
        /// </summary>
        public static string DecodeLegacyEncodingTextOne()
        {
            byte[] bytes = { 250, 87, 44, 103, 83, 98, 112, 83, 190, 139, 110, 127 };
            // Encoding.GetEncoding throws if the number is not a code page the runtime supports;
            // on .NET Core and later, legacy code pages exist only after an encoding provider has
            // been registered. Bytes with no mapping in the page decode to the replacement
            // character instead of throwing.
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        public static string DecodeLegacyEncodingTextTwo()
        {
            // Same bytes and same code-page index as DecodeLegacyEncodingTextThree, so both
            // methods return equal strings whenever GetCodePage(0) gives the same answer.
            byte[] bytes = { 83, 98, 112, 83, 48, 82, 135, 101, 246, 78 };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        public static string DecodeUtf8TextOne()
        {
            // Every byte is below 128, so UTF-8 maps each to exactly one character: 17 bytes give
            // a 17-character string.
            byte[] bytes = { 108, 98, 80, 100, 102, 70, 105, 108, 101, 83, 97, 118, 101, 80, 97, 116, 104 };
            return Encoding.UTF8.GetString(bytes);
        }

        public static string DecodeLegacyEncodingTextThree()
        {
            byte[] bytes = { 83, 98, 112, 83, 48, 82, 135, 101, 246, 78 };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        public static string DecodeUtf32TextOne()
        {
            // Encoding.UTF32 is little-endian: each four-byte group is one code point, low byte
            // first. Every group here ends in two zero bytes, so each code point fits in 16 bits;
            // 20 bytes give 5 characters. A length not divisible by four would leave a trailing
            // fragment that decodes to a replacement character.
            byte[] bytes = { 221, 79, 0, 0, 88, 91, 0, 0, 185, 101, 0, 0, 15, 95, 0, 0, 58, 0, 0, 0 };
            return Encoding.UTF32.GetString(bytes);
        }

        public static string DecodeLegacyEncoding18TextOne()
        {
            byte[] bytes = { 177, 163, 180, 230, 206, 187, 214, 195, 58 };
            // Index 18 selects a page separate from index 0; decoding these bytes with the index-0
            // page would generally give different text.
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        public static string DecodeLegacyEncodingTextFour()
        {
            byte[] bytes = { 254, 86, 184, 126, 249, 91, 148, 94, 238, 118, 85, 95 };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        public static string DecodeUtf32TextTwo()
        {
            // 16 bytes form four groups of four, so the string has four characters.
            byte[] bytes = { 17, 98, 0, 0, 132, 118, 0, 0, 135, 101, 0, 0, 99, 104, 0, 0 };
            return Encoding.UTF32.GetString(bytes);
        }

        public static string DecodeUtf7TextOne()
        {
            // In UTF-7, byte 43 ('+') opens a modified base64 run and byte 45 ('-') closes it. The
            // six bytes between carry 6 bits each, 36 bits in all: two full 16-bit code units,
            // with the 4 leftover bits discarded.
            byte[] bytes = { 43, 97, 69, 121, 88, 89, 103, 45 };
            return Encoding.UTF7.GetString(bytes);
        }

        public static string DecodeUtf7TextTwo()
        {
            // Eleven base64 bytes inside the run give 66 bits: four 16-bit code units with two
            // padding bits dropped.
            byte[] bytes = { 43, 89, 119, 100, 98, 109, 110, 98, 117, 88, 49, 85, 45 };
            return Encoding.UTF7.GetString(bytes);
        }

        public static string DecodeLegacyEncoding18TextTwo()
        {
            byte[] bytes = { 215, 212, 182, 168, 210, 229, 177, 163, 180, 230, 206, 187, 214, 195 };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        public static string DecodeUtf32TextThree()
        {
            // 48 bytes decode to 12 UTF-32 code points.
            byte[] bytes = { 85, 83, 0, 0, 42, 78, 0, 0, 254, 86, 0, 0, 184, 126, 0, 0, 48, 82, 0, 0, 85, 83, 0, 0, 42, 78, 0, 0, 135, 101, 0, 0, 246, 78, 0, 0, 40, 0, 0, 0, 57, 89, 0, 0, 41, 0, 0, 0 };
            return Encoding.UTF32.GetString(bytes);
        }

        public static string DecodeUtf8TextTwo()
        {
            // UTF-8 lead bytes from 224 to 239 start three-byte sequences, while the two bytes
            // below 128 are single-byte characters. 32 bytes are ten three-byte sequences plus two
            // single bytes, giving 12 characters.
            byte[] bytes = { 229, 164, 154, 228, 184, 170, 229, 155, 190, 231, 186, 184, 229, 136, 176, 229, 141, 149, 228, 184, 170, 230, 150, 135, 228, 187, 182, 40, 229, 164, 185, 41 };
            return Encoding.UTF8.GetString(bytes);
        }

        public static string DecodeUtf7TextThree()
        {
            byte[] bytes = { 43, 89, 108, 78, 84, 99, 74, 104, 54, 88, 111, 56, 45 };
            return Encoding.UTF7.GetString(bytes);
        }

        public static string DecodeLegacyEncodingTextFive()
        {
            byte[] bytes = { 88, 0, 71, 83, 143, 94, 89, 0, 71, 83, 143, 94 };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        public static string DecodeUtf32TextFour()
        {
            // 24 bytes give six code points; groups whose second byte is zero are code points
            // below 256.
            byte[] bytes = { 88, 0, 0, 0, 71, 83, 0, 0, 143, 94, 0, 0, 89, 0, 0, 0, 77, 150, 0, 0, 143, 94, 0, 0 };
            return Encoding.UTF32.GetString(bytes);
        }

        public static string DecodeLegacyEncoding18TextThree()
        {
            byte[] bytes = { 88, 189, 181, 208, 242, 89, 201, 253, 208, 242 };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        public static string DecodeUtf32TextFive()
        {
            // Differs from DecodeUtf32TextFour only in its second four-byte group, so the two
            // strings have the same length and differ in one character.
            byte[] bytes = { 88, 0, 0, 0, 77, 150, 0, 0, 143, 94, 0, 0, 89, 0, 0, 0, 77, 150, 0, 0, 143, 94, 0, 0 };
            return Encoding.UTF32.GetString(bytes);
        }

        public static string DecodeLegacyEncodingTextSix()
        {
            byte[] bytes = { 72, 81, 23, 82, 14, 84, 76, 136 };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        public static string DecodeLegacyEncoding18TextFour()
        {
            byte[] bytes = { 207, 200, 208, 208, 186, 243, 193, 208 };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        public static string DecodeLegacyEncodingTextSeven()
        {
            byte[] bytes = { 83, 98, 112, 83, 79, 80, 251, 121 };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        public static string DecodeLegacyEncodingTextEight()
        {
            // Four bytes; how many characters they make depends on whether the selected code page
            // is single- or double-byte.
            byte[] bytes = { 250, 86, 154, 91 };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        public static string DecodeUtf8TextThree()
        {
            // Six bytes forming two three-byte UTF-8 sequences, so the result is two characters.
            byte[] bytes = { 231, 155, 184, 229, 175, 185 };
            return Encoding.UTF8.GetString(bytes);
        }

        public static string DecodeLegacyEncodingTextNine()
        {
            byte[] bytes = { 250, 87, 198, 81, 58, 0 };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        public static string DecodeUtf32TextSix()
        {
            byte[] bytes = { 69, 92, 0, 0, 45, 78, 0, 0, 83, 98, 0, 0, 112, 83, 0, 0 };
            return Encoding.UTF32.GetString(bytes);
        }

        public static string DecodeUtf7TextFour()
        {
            // Inside a run, byte 43 is a base64 digit rather than a new run marker, so the six
            // bytes between the outer '+' and '-' form one run.
            byte[] bytes = { 43, 97, 43, 116, 56, 99, 119, 45 };
            return Encoding.UTF7.GetString(bytes);
        }

        public static string DecodeLegacyEncoding18TextFive()
        {
            byte[] bytes = { 186, 193, 195, 215 };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        public static string DecodeUtf8TextFour()
        {
            // A single byte below 128 decodes to a one-character string.
            byte[] bytes = { 48 };
            return Encoding.UTF8.GetString(bytes);
        }

        public static string DecodeUtf8TextFive()
        {
            // Same single byte as DecodeUtf8TextFour, so both return equal strings.
            byte[] bytes = { 48 };
            return Encoding.UTF8.GetString(bytes);
        }

        public static string DecodeUtf7TextFive()
        {
            // No byte 43 appears, so UTF-7 treats all five bytes as directly encoded characters,
            // one character each.
            byte[] bytes = { 32, 32, 32, 89, 58 };
            return Encoding.UTF7.GetString(bytes);
        }

        public static string DecodeLegacyEncoding18TextSix()
        {
            // All bytes are below 128; the result matches plain ASCII only if the index-18 page
            // maps that range the same way.
            byte[] bytes = { 32, 32, 32, 88, 58 };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        public static string DecodeLegacyEncodingTextTen()
        {
            byte[] bytes = { 118, 81, 131, 91, 83, 98, 112, 83, 190, 139, 110, 127 };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        public static string DecodeUtf32TextSeven()
        {
            byte[] bytes = { 16, 144, 0, 0, 253, 78, 0, 0, 83, 98, 0, 0, 112, 83, 0, 0 };
            return Encoding.UTF32.GetString(bytes);
        }

        public static string DecodeUtf8TextSix()
        {
            // 13 bytes: four three-byte UTF-8 sequences, then one single byte, giving five
            // characters.
            byte[] bytes = { 230, 137, 147, 229, 141, 176, 228, 187, 189, 230, 149, 176, 58 };
            return Encoding.UTF8.GetString(bytes);
        }

        public static string DecodeLegacyEncodingTextEleven()
        {
            byte[] bytes = { 83, 98, 112, 83, 77, 82, 110, 120, 164, 139, 117, 152, 112, 101 };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        public static string DecodeLegacyEncodingTextTwelve()
        {
            byte[] bytes = { 83, 98, 112, 83, 3, 131, 244, 86 };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        public static string DecodeUtf8TextSeven()
        {
            // Twelve bytes, four three-byte sequences, so four characters.
            byte[] bytes = { 233, 128, 137, 229, 174, 154, 229, 140, 186, 229, 159, 159 };
            return Encoding.UTF8.GetString(bytes);
        }

        public static string DecodeUtf7TextSix()
        {
            // The run holds eleven base64 bytes, one of them byte 43 acting as a digit, giving
            // four code units.
            byte[] bytes = { 43, 90, 88, 82, 79, 75, 108, 98, 43, 88, 50, 73, 45 };
            return Encoding.UTF7.GetString(bytes);
        }

        public static string DecodeUtf8TextEight()
        {
            // 31 bytes: ten three-byte sequences and one single byte between them, so 11
            // characters.
            byte[] bytes = { 230, 137, 147, 229, 141, 176, 231, 169, 186, 233, 151, 180, 47, 229, 155, 190, 230, 161, 134, 232, 175, 134, 229, 136, 171, 230, 168, 161, 229, 188, 143 };
            return Encoding.UTF8.GetString(bytes);
        }

        public static string DecodeLegacyEncoding18TextSeven()
        {
            byte[] bytes = { 182, 224, 205, 188, 196, 163, 202, 189, 45, 183, 214, 206, 246, 205, 188, 191, 242 };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        public static string DecodeUtf32TextEight()
        {
            // 36 bytes give nine code points.
            byte[] bytes = { 33, 106, 0, 0, 139, 87, 0, 0, 122, 122, 0, 0, 244, 149, 0, 0, 140, 84, 0, 0, 26, 89, 0, 0, 42, 78, 0, 0, 3, 94, 0, 0, 64, 92, 0, 0 };
            return Encoding.UTF32.GetString(bytes);
        }

        public static string DecodeUtf7TextSeven()
        {
            // The first '-' closes the opening run and is absorbed; the second '-' follows a
            // closed run, so it stands for itself as a literal character; the next '+' opens a
            // second run. Each run holds eleven base64 bytes, four code units apiece, so the
            // string has nine characters.
            byte[] bytes = { 43, 86, 118, 53, 43, 117, 72, 112, 54, 108, 102, 81, 45, 45, 43, 87, 82, 112, 79, 75, 108, 52, 68, 88, 69, 65, 45 };
            return Encoding.UTF7.GetString(bytes);
        }

        public static string DecodeLegacyEncodingTextThirteen()
        {
            byte[] bytes = { 83, 95, 77, 82, 122, 122, 244, 149 };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        public static string DecodeUtf8TextNine()
        {
            byte[] bytes = { 230, 137, 147, 229, 141, 176, 233, 128, 137, 233, 161, 185 };
            return Encoding.UTF8.GetString(bytes);
        }

        public static string DecodeLegacyEncoding18TextEight()
        {
            // Every byte is below 128, yet the bytes go through the index-18 page; whether each
            // one maps to its ASCII character depends on that page.
            byte[] bytes = { 98, 116, 80, 108, 111, 116, 83, 116, 121, 108, 101, 69, 100, 105, 116, 46, 73, 109, 97, 103, 101 };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        public static string DecodeUtf8TextTen()
        {
            byte[] bytes = { 230, 137, 147, 229, 141, 176, 230, 160, 183, 229, 188, 143, 58 };
            return Encoding.UTF8.GetString(bytes);
        }

        public static string DecodeUtf7TextEight()
        {
            // Eleven base64 bytes give four characters; the byte after the closing '-' lies
            // outside the run and decodes directly, making five in all.
            byte[] bytes = { 43, 102, 114, 104, 102, 73, 70, 107, 110, 88, 65, 56, 45, 58 };
            return Encoding.UTF7.GetString(bytes);
        }

        public static string DecodeUtf8TextEleven()
        {
            // Ten bytes: three three-byte sequences and one single byte, so four characters.
            byte[] bytes = { 230, 137, 147, 229, 141, 176, 230, 156, 186, 58 };
            return Encoding.UTF8.GetString(bytes);
        }

        public static string DecodeUtf8TextTwelve()
        {
            byte[] bytes = { 230, 137, 147, 229, 141, 176, 230, 175, 148, 228, 190, 139 };
            return Encoding.UTF8.GetString(bytes);
        }

        public static string DecodeUtf32TextNine()
        {
            // Eight bytes, two UTF-32 code points.
            byte[] bytes = { 85, 83, 0, 0, 77, 79, 0, 0 };
            return Encoding.UTF32.GetString(bytes);
        }
    }
}
