/*
 * Turns fixed byte arrays into strings, one static method per string, each decoding its own array
 * with one encoding: the framework's UTF-32, UTF-8 or UTF-7, or a code page whose number
 * Support.StringTable.GetCodePage returns for index 0 or 18. The methods share no state and call
 * none of each other, so call order does not matter, and each call builds a new array and a new
 * string. Decoding replaces bytes it cannot map instead of throwing, so a changed byte or a
 * swapped encoding alters the text without raising an error.
 */
namespace TextDecoding
{
	using System.Collections.Concurrent;
	using System.Drawing.Printing;
	using System.Windows.Forms;

    public partial class PlotSettingsForm : System.Windows.Forms.Form
    {

        public static string DecodeUtf32Text01()
        {
            // The values form four-byte groups, low byte first; a length that is not a multiple of
            // four would leave a tail that the decoder turns into a replacement character.
            byte[] bytes = new byte[]
            {
                98, 0, 0, 0, 116, 0, 0, 0, 83, 0, 0, 0, 99, 0, 0, 0, 97, 0, 0, 0, 108, 0, 0, 0, 101, 0, 0, 0, 76, 0, 0, 0, 105, 0, 0, 0, 115, 0, 0, 0, 116, 0, 0, 0, 69, 0, 0,
                0, 100, 0, 0, 0, 105, 0, 0, 0, 116, 0, 0, 0, 111, 0, 0, 0, 114, 0, 0, 0, 46, 0, 0, 0, 73, 0, 0, 0, 109, 0, 0, 0, 97, 0, 0, 0, 103, 0, 0, 0, 101, 0, 0, 0
            };
            // Each four-byte group becomes one code point, and a group whose two high bytes are
            // zero becomes a single char, so here the char count is the byte count divided by
            // four.
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        public static string DecodeUtf8Text013()
        {
            // Both bytes are below 128, which UTF-8 maps one to one onto chars, so two bytes give
            // a two-char string.
            byte[] bytes = new byte[] { 53, 48 };
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        public static string DecodeCodePageText015()
        {
            // The code page number is looked up on every call; if the runtime cannot supply that
            // code page, GetEncoding throws and no text is returned.
            byte[] bytes = new byte[] { 61 };
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        public static string DecodeUtf8Text022()
        {
            byte[] bytes = new byte[] { 49 };
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        public static string DecodeCodePageText022()
        {
            // The index, not the bytes, decides how these four bytes group into chars, so the same
            // array under index 18 can decode differently.
            byte[] bytes = new byte[] { 241, 130, 248, 91 };
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        public static string DecodeCodePageText036()
        {
            byte[] bytes = new byte[] { 186, 193, 195, 215 };
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        public static string DecodeUtf32Text025()
        {
            byte[] bytes = new byte[]
            {
                234, 129, 0, 0, 168, 82, 0, 0, 41, 127, 0, 0, 62, 101, 0, 0, 48, 82, 0, 0, 239, 83, 0, 0, 83, 98, 0, 0, 112, 83, 0, 0, 58, 83, 0, 0, 223, 87, 0, 0, 40,
                0, 0, 0, 83, 98, 0, 0, 112, 83, 0, 0, 254, 86, 0, 0, 70, 104, 0, 0, 41, 0, 0, 0
            };
            // The 64 bytes make 16 groups and so 16 chars; the array breaks across two source
            // lines mid-group, which changes nothing because only byte order counts.
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        public static string DecodeUtf32Text035()
        {
            // The first five groups match those in DecodeUtf32Text025, so both results begin
            // alike; each method builds its own array, so editing one leaves the other unchanged.
            byte[] bytes = new byte[]
            {
                234, 129, 0, 0, 168, 82, 0, 0, 41, 127, 0, 0, 62, 101, 0, 0, 48, 82, 0, 0, 184, 126, 0, 0, 32, 95, 0, 0, 185, 143, 0, 0, 76, 117, 0, 0, 40, 0, 0, 0, 13,
                78, 0, 0, 83, 98, 0, 0, 112, 83, 0, 0, 254, 86, 0, 0, 70, 104, 0, 0, 41, 0, 0, 0
            };
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        public static string DecodeUtf8Text038()
        {
            // Every lead byte here lies in 224 to 239, the UTF-8 range for three-byte sequences,
            // so the 42 bytes give 14 chars; one sequence breaks across the two source lines.
            byte[] bytes = new byte[]
            {
                232, 135, 170, 229, 138, 168, 228, 187, 142, 229, 136, 151, 232, 161, 168, 228, 184, 173, 233, 128, 137, 230, 139, 169, 230, 156, 128, 233, 128, 130, 229, 144,
                136, 231, 154, 132, 230, 175, 148, 228, 190, 139
            };
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        public static string DecodeUtf8Text0410()
        {
            byte[] bytes = new byte[] { 232, 135, 170, 229, 174, 154, 228, 185, 137 };
            // Lead bytes 232, 229 and 228 each open a three-byte sequence, so nine bytes give
            // three chars; an altered continuation byte would come out as U+FFFD.
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        public static string DecodeCodePageText042()
        {
            byte[] bytes = new byte[] { 49, 58, 49 };
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        public static string DecodeCodePageText056()
        {
            // The bytes come as value and zero pairs; they read as three chars only if the code
            // page from index 0 uses two-byte little-endian units.
            byte[] bytes = new byte[] { 49, 0, 58, 0, 50, 0 };
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        public static string DecodeUtf32Text045()
        {
            byte[] bytes = new byte[] { 49, 0, 0, 0, 58, 0, 0, 0, 52, 0, 0, 0 };
            // Twelve bytes make three groups, so the result has three chars.
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        public static string DecodeUtf8Text054()
        {
            byte[] bytes = new byte[] { 49, 58, 53 };
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        public static string DecodeUtf32Text054()
        {
            byte[] bytes = new byte[] { 49, 0, 0, 0, 58, 0, 0, 0, 56, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        public static string DecodeUtf7Text015()
        {
            byte[] bytes = new byte[] { 49, 58, 49, 48 };
            // UTF-7 passes bytes outside a shifted run through one per char, and none of these
            // four is the 43 that opens a run, so four bytes give four chars.
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        public static string DecodeUtf8Text0610()
        {
            byte[] bytes = new byte[] { 49, 58, 49, 54 };
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        public static string DecodeCodePageText066()
        {
            byte[] bytes = new byte[] { 49, 58, 50, 48 };
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        public static string DecodeUtf32Text062()
        {
            byte[] bytes = new byte[] { 49, 0, 0, 0, 58, 0, 0, 0, 51, 0, 0, 0, 48, 0, 0, 0 };
            // Sixteen bytes make four groups and four chars.
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        public static string DecodeCodePageText073()
        {
            byte[] bytes = new byte[] { 49, 58, 52, 48 };
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        public static string DecodeUtf7Text029()
        {
            byte[] bytes = new byte[] { 49, 58, 53, 48 };
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        public static string DecodeCodePageText084()
        {
            byte[] bytes = new byte[] { 49, 0, 58, 0, 49, 0, 48, 0, 48, 0 };
            // Ten bytes in value and zero pairs give five chars only under a two-byte code page.
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        public static string DecodeUtf7Text032()
        {
            byte[] bytes = new byte[] { 50, 58, 49 };
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        public static string DecodeCodePageText092()
        {
            byte[] bytes = new byte[] { 52, 58, 49 };
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        public static string DecodeUtf32Text081()
        {
            byte[] bytes = new byte[] { 56, 0, 0, 0, 58, 0, 0, 0, 49, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        public static string DecodeUtf7Text045()
        {
            byte[] bytes = new byte[] { 49, 48, 58, 49 };
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        public static string DecodeUtf8Text076()
        {
            byte[] bytes = new byte[] { 49, 48, 48, 58, 49 };
            // Five bytes below 128 give five chars, since UTF-8 and ASCII agree on that range.
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        public static string DecodeCodePageText109()
        {
            byte[] bytes = new byte[] { 177, 200, 192, 253, 58 };
            // Four of the five bytes are 128 or above; whether they form double-byte chars or
            // single ones depends on the code page from index 18, so the array alone does not fix
            // the char count.
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        public static string DecodeCodePageText113()
        {
            byte[] bytes = new byte[] { 244, 102, 26, 89, 239, 83, 9, 144, 190, 139, 110, 127 };
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        public static string DecodeUtf32Text083()
        {
            byte[] bytes = new byte[] { 185, 91, 0, 0, 238, 93, 0, 0 };
            // Eight bytes make two groups and two chars.
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        public static string DecodeUtf8Text083()
        {
            byte[] bytes = new byte[] { 229, 191, 189, 231, 149, 165, 232, 191, 135, 229, 176, 143, 229, 155, 190, 230, 161, 134, 58 };
            // Six three-byte sequences and one byte below 128: 19 bytes give seven chars.
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        public static string DecodeCodePageText123()
        {
            byte[] bytes = new byte[] { 49, 47, 78 };
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        public static string DecodeCodePageText13()
        {
            byte[] bytes = new byte[] { 37 };
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        public static string DecodeCodePageText145()
        {
            byte[] bytes = new byte[] { 37, 0 };
            // The same first byte as DecodeCodePageText13 but read through index 0; under a
            // two-byte code page the pair is one char, while a single-byte page would add a NUL
            // char for the zero.
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        public static string DecodeCodePageText15()
        {
            byte[] bytes = new byte[] { 244, 118, 191, 126, 222, 143, 165, 99, 185, 91, 238, 93, 58, 0 };
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        public static string DecodeCodePageText167()
        {
            byte[] bytes = new byte[] { 244, 118, 191, 126, 62, 80, 156, 101, 185, 91, 238, 93, 58, 0 };
            // These fourteen bytes differ from DecodeCodePageText15 only in the third and fourth
            // byte pairs, so under a two-byte code page the results differ in two chars.
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        public static string DecodeCodePageText126()
        {
            byte[] bytes = new byte[] { 157, 152, 22, 89, 83, 98, 112, 83, 212, 107, 139, 79 };
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        public static string DecodeUtf32Text096()
        {
            byte[] bytes = new byte[] { 190, 139, 0, 0, 110, 127, 0, 0, 157, 152, 0, 0, 22, 89, 0, 0, 83, 98, 0, 0, 112, 83, 0, 0, 212, 107, 0, 0, 139, 79, 0, 0, 58, 0, 0, 0 };
            // The 36 bytes give nine groups and nine chars; the third to eighth groups hold the
            // same byte pairs as DecodeCodePageText126, so the results overlap if index 0 selects
            // a two-byte little-endian code page.
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        public static string DecodeUtf32Text014()
        {
            byte[] bytes = new byte[] { 49, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        public static string DecodeCodePageText184()
        {
            byte[] bytes = new byte[] { 13, 78, 198, 139, 43, 82, 229, 78, 11, 78, 254, 86, 66, 92 };
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        public static string DecodeUtf8Text095()
        {
            byte[] bytes = new byte[] { 229, 183, 178, 233, 148, 129, 229, 174, 154 };
            // Nine bytes form three three-byte sequences, giving three chars.
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        public static string DecodeCodePageText195()
        {
            byte[] bytes = new byte[] { 242, 93, 187, 81, 211, 126 };
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        public static string DecodeUtf8Text10()
        {
            byte[] bytes = new byte[] { 229, 183, 178, 229, 133, 179, 233, 151, 173, 230, 137, 147, 229, 141, 176 };
            // The first nine bytes equal the whole array in DecodeUtf8Text1110, so this result
            // starts with that method's result and adds two chars from the last six bytes.
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        public static string DecodeUtf8Text1110()
        {
            byte[] bytes = new byte[] { 229, 183, 178, 229, 133, 179, 233, 151, 173 };
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        public static string DecodeCodePageText203()
        {
            byte[] bytes = new byte[] { 205, 188, 191, 242, 191, 237, 47, 179, 164 };
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        public static string DecodeCodePageText21()
        {
            byte[] bytes = new byte[] { 189, 91, 47, 0, 127, 149, 239, 139, 238, 93, 58, 0 };
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        public static string DecodeCodePageText22()
        {
            byte[] bytes = new byte[] { 212, 218, 184, 201, 201, 230, 188, 236, 178, 233, 13, 10, 199, 176, 197, 208, 182, 168, 177, 200, 192, 253 };
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        public static string DecodeUtf32Text113()
        {
            byte[] bytes = new byte[] { 48, 0, 0, 0, 46, 0, 0, 0, 48, 0, 0, 0, 53, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        public static string DecodeCodePageText234()
        {
            byte[] bytes = new byte[] { 48, 0, 46, 0, 55, 0, 49, 0 };
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        public static string DecodeCodePageText243()
        {
            byte[] bytes = new byte[] { 251, 78, 15, 97, 212, 107, 60, 80 };
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        public static string DecodeCodePageText25()
        {
            byte[] bytes = new byte[] { 211, 235, 214, 189, 213, 197, 191, 237, 47, 179, 164, 207, 224, 205, 172 };
            // This array and DecodeCodePageText203 both hold the run 191, 237, 47, 179, 164 under
            // index 18, so that run decodes alike in both when it starts on a char boundary.
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        public static string DecodeUtf7Text052()
        {
            byte[] bytes = new byte[] { 43, 89, 119, 100, 98, 109, 108, 98, 43, 97, 69, 90, 98, 118, 81, 45, 47, 43, 108, 88, 56, 45, 58 };
            // UTF-7 carries characters outside its direct set as modified base64 between a 43 byte
            // and a 45 byte, so these 23 bytes give fewer chars than bytes; without the closing
            // 45, a following base64 character would be read into the run.
            return System.Text.Encoding.UTF7.GetString(bytes);
        }
    }
}
