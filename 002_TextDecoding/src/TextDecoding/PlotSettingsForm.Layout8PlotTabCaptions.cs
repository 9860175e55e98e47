/*
 * Every method here builds a fixed byte array by hand and turns it into a string through one .NET
 * text encoding: UTF-7, UTF-8, UTF-32 or a code page whose number comes from
 * Support.StringTable.GetCodePage. Many methods split the work in two: a branch keyed on
 * Support.StringTable.IsFeatureEnabled sizes the array and writes its leading bytes, and the rest
 * is written after the branch. The methods share no state and do not call each other. Every call
 * allocates a new array and decodes it again, and nothing is kept between calls.
 */
namespace TextDecoding
{
    using System.Windows.Forms;

    public partial class PlotSettingsForm : Form
    {
        /// <summary>
        /// The else branch creates the 18-byte array and fills indexes 0–8, and indexes 9–17 are
        /// filled after the branch, so the bytes passed to UTF-7 come from both parts. The flag
        /// numbers in this file run from 5592 to 5708 in steps of 4, in the order the methods
        /// appear.
        /// </summary>
        public static string DecodeUtf7Text017() { byte[] buffer = default; if (Support.StringTable.IsFeatureEnabled(5592)) { } else { buffer = new byte[18]; buffer[0] = 43; buffer[1] = 86; buffer[2] = 47; buffer[3] = 112; buffer[4] = 110; buffer[5] = 76; buffer[6] = 71; buffer[7] = 74; buffer[8] = 84; } buffer[9] = 85; buffer[10] = 51; buffer[11] = 67; buffer[12] = 76; buffer[13] = 118; buffer[14] = 110; buffer[15] = 57; buffer[16] = 117; buffer[17] = 45; return System.Text.Encoding.UTF7.GetString(buffer); }
        /// <summary>
        /// The byte count is 15. In UTF-8 each byte from 224 to 239 starts a three-byte sequence,
        /// so these 15 bytes decode to five characters.
        /// </summary>
        public static string DecodeUtf8Text0110() { byte[] buffer = default; if (Support.StringTable.IsFeatureEnabled(5596)) { } else { buffer = new byte[15]; buffer[0] = 230; buffer[1] = 137; buffer[2] = 147; buffer[3] = 229; buffer[4] = 141; buffer[5] = 176; buffer[6] = 229; buffer[7] = 136; } buffer[8] = 176; buffer[9] = 230; buffer[10] = 150; buffer[11] = 135; buffer[12] = 228; buffer[13] = 187; buffer[14] = 182; return System.Text.Encoding.UTF8.GetString(buffer); }
        /// <summary>
        /// Unlike the UTF-7, UTF-8 and UTF-32 methods, this one does not fix its encoding. The
        /// resulting text depends on which code page GetCodePage(18) returns. Encoding.GetEncoding
        /// throws if that number names no encoding available at run time.
        /// </summary>
        public static string DecodeCodePageText012() { byte[] buffer = default; if (Support.StringTable.IsFeatureEnabled(5600)) { } else { buffer = new byte[17]; buffer[0] = 108; buffer[1] = 98; buffer[2] = 80; buffer[3] = 100; buffer[4] = 102; buffer[5] = 70; buffer[6] = 105; buffer[7] = 108; buffer[8] = 101; } buffer[9] = 83; buffer[10] = 97; buffer[11] = 118; buffer[12] = 101; buffer[13] = 80; buffer[14] = 97; buffer[15] = 116; buffer[16] = 104; return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(buffer); }
        /// <summary>
        /// This method has no feature branch and fills all 10 bytes at once. It uses GetCodePage(0)
        /// rather than 18, so its text depends on a different looked-up code page from the methods
        /// that pass 18.
        /// </summary>
        public static string DecodeCodePageText02() { byte[] buffer = new byte[10]; buffer[0] = 83; buffer[1] = 98; buffer[2] = 112; buffer[3] = 83; buffer[4] = 48; buffer[5] = 82; buffer[6] = 135; buffer[7] = 101; buffer[8] = 246; buffer[9] = 78; return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(buffer); }
        /// <summary>
        /// UTF-32 here is little-endian and reads the buffer four bytes at a time, so the 20 bytes
        /// give five characters. Every group ends in two zero bytes, which keeps each code point
        /// below 65536. The length must stay a multiple of four, or the tail decodes as a
        /// replacement character.
        /// </summary>
        public static string DecodeUtf32Text0110() { byte[] buffer = default; if (Support.StringTable.IsFeatureEnabled(5604)) { } else { buffer = new byte[20]; buffer[0] = 221; buffer[1] = 79; buffer[2] = 0; buffer[3] = 0; buffer[4] = 88; buffer[5] = 91; buffer[6] = 0; buffer[7] = 0; buffer[8] = 185; buffer[9] = 101; } buffer[10] = 0; buffer[11] = 0; buffer[12] = 15; buffer[13] = 95; buffer[14] = 0; buffer[15] = 0; buffer[16] = 58; buffer[17] = 0; buffer[18] = 0; buffer[19] = 0; return System.Text.Encoding.UTF32.GetString(buffer); }
        /// <summary>
        /// The nine bytes are written in one step with no feature check and decoded with the code
        /// page from GetCodePage(18). The character count depends on how that code page groups
        /// bytes, so it is not fixed by the byte count alone.
        /// </summary>
        public static string DecodeCodePageText035() { byte[] buffer = new byte[9]; buffer[0] = 177; buffer[1] = 163; buffer[2] = 180; buffer[3] = 230; buffer[4] = 206; buffer[5] = 187; buffer[6] = 214; buffer[7] = 195; buffer[8] = 58; return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(buffer); }
        /// <summary>
        /// The 18 bytes are split as indexes 0–8 inside the else branch and 9–17 after it. Each
        /// three-byte group starts with a byte from 224 to 239, which gives six UTF-8 characters.
        /// </summary>
        public static string DecodeUtf8Text024() { byte[] buffer = default; if (Support.StringTable.IsFeatureEnabled(5608)) { } else { buffer = new byte[18]; buffer[0] = 229; buffer[1] = 155; buffer[2] = 190; buffer[3] = 231; buffer[4] = 186; buffer[5] = 184; buffer[6] = 229; buffer[7] = 175; buffer[8] = 185; } buffer[9] = 229; buffer[10] = 186; buffer[11] = 148; buffer[12] = 231; buffer[13] = 155; buffer[14] = 174; buffer[15] = 229; buffer[16] = 189; buffer[17] = 149; return System.Text.Encoding.UTF8.GetString(buffer); }
        /// <summary>
        /// The split here is six bytes in the branch and six after it, for 12 bytes, or four
        /// three-byte UTF-8 characters.
        /// </summary>
        public static string DecodeUtf8Text033() { byte[] buffer = default; if (Support.StringTable.IsFeatureEnabled(5612)) { } else { buffer = new byte[12]; buffer[0] = 230; buffer[1] = 136; buffer[2] = 145; buffer[3] = 231; buffer[4] = 154; buffer[5] = 132; } buffer[6] = 230; buffer[7] = 150; buffer[8] = 135; buffer[9] = 230; buffer[10] = 161; buffer[11] = 163; return System.Text.Encoding.UTF8.GetString(buffer); }
        /// <summary>
        /// This is a four-byte buffer with no feature branch. Its meaning depends entirely on the
        /// code page from GetCodePage(18).
        /// </summary>
        public static string DecodeCodePageText048() { byte[] buffer = new byte[4]; buffer[0] = 215; buffer[1] = 192; buffer[2] = 195; buffer[3] = 230; return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(buffer); }
        /// <summary>
        /// Eight bytes are written in one step and decoded with the GetCodePage(18) encoding.
        /// </summary>
        public static string DecodeCodePageText054() { byte[] buffer = new byte[8]; buffer[0] = 214; buffer[1] = 184; buffer[2] = 182; buffer[3] = 168; buffer[4] = 196; buffer[5] = 191; buffer[6] = 194; buffer[7] = 188; return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(buffer); }
        /// <summary>
        /// The array is created with 14 bytes in the else branch, which writes indexes 0–6. Indexes
        /// 7–13 are written after the branch. The last seven bytes match the tail of the
        /// DecodeCodePageText035 buffer, apart from the colon byte that method ends with.
        /// </summary>
        public static string DecodeCodePageText063() { byte[] buffer = default; if (Support.StringTable.IsFeatureEnabled(5616)) { } else { buffer = new byte[14]; buffer[0] = 215; buffer[1] = 212; buffer[2] = 182; buffer[3] = 168; buffer[4] = 210; buffer[5] = 229; buffer[6] = 177; } buffer[7] = 163; buffer[8] = 180; buffer[9] = 230; buffer[10] = 206; buffer[11] = 187; buffer[12] = 214; buffer[13] = 195; return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(buffer); }
        /// <summary>
        /// This is a 24-byte buffer decoded with the GetCodePage(0) encoding, like
        /// DecodeCodePageText02. Indexes 0–11 are set in the branch and 12–23 after it. Bytes 19
        /// and 23 are zero, so the result depends on how that code page treats zero bytes.
        /// </summary>
        public static string DecodeCodePageText072() { byte[] buffer = default; if (Support.StringTable.IsFeatureEnabled(5620)) { } else { buffer = new byte[24]; buffer[0] = 85; buffer[1] = 83; buffer[2] = 42; buffer[3] = 78; buffer[4] = 254; buffer[5] = 86; buffer[6] = 184; buffer[7] = 126; buffer[8] = 48; buffer[9] = 82; buffer[10] = 85; buffer[11] = 83; } buffer[12] = 42; buffer[13] = 78; buffer[14] = 135; buffer[15] = 101; buffer[16] = 246; buffer[17] = 78; buffer[18] = 40; buffer[19] = 0; buffer[20] = 57; buffer[21] = 89; buffer[22] = 41; buffer[23] = 0; return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(buffer); }
        /// <summary>
        /// This is the longest UTF-8 buffer here, at 32 bytes, split evenly as 0–15 and 16–31. The
        /// lead-byte pattern gives three-byte sequences mixed with two single-byte values, at
        /// indexes 27 and 31.
        /// </summary>
        public static string DecodeUtf8Text042() { byte[] buffer = default; if (Support.StringTable.IsFeatureEnabled(5624)) { } else { buffer = new byte[32]; buffer[0] = 229; buffer[1] = 164; buffer[2] = 154; buffer[3] = 228; buffer[4] = 184; buffer[5] = 170; buffer[6] = 229; buffer[7] = 155; buffer[8] = 190; buffer[9] = 231; buffer[10] = 186; buffer[11] = 184; buffer[12] = 229; buffer[13] = 136; buffer[14] = 176; buffer[15] = 229; } buffer[16] = 141; buffer[17] = 149; buffer[18] = 228; buffer[19] = 184; buffer[20] = 170; buffer[21] = 230; buffer[22] = 150; buffer[23] = 135; buffer[24] = 228; buffer[25] = 187; buffer[26] = 182; buffer[27] = 40; buffer[28] = 229; buffer[29] = 164; buffer[30] = 185; buffer[31] = 41; return System.Text.Encoding.UTF8.GetString(buffer); }
        /// <summary>
        /// Eight bytes are written directly, with no feature check, and decoded through the
        /// GetCodePage(18) encoding.
        /// </summary>
        public static string DecodeCodePageText087() { byte[] buffer = new byte[8]; buffer[0] = 180; buffer[1] = 242; buffer[2] = 211; buffer[3] = 161; buffer[4] = 203; buffer[5] = 179; buffer[6] = 208; buffer[7] = 242; return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(buffer); }
        /// <summary>
        /// The first nine bytes and the last nine bytes are identical apart from the first byte of
        /// each half, so UTF-7 decodes each half on its own. Each half's shifted run begins at byte
        /// 43 and is closed by byte 45.
        /// </summary>
        public static string DecodeUtf7Text022() { byte[] buffer = default; if (Support.StringTable.IsFeatureEnabled(5628)) { } else { buffer = new byte[18]; buffer[0] = 88; buffer[1] = 43; buffer[2] = 85; buffer[3] = 48; buffer[4] = 100; buffer[5] = 101; buffer[6] = 106; buffer[7] = 119; buffer[8] = 45; } buffer[9] = 89; buffer[10] = 43; buffer[11] = 85; buffer[12] = 48; buffer[13] = 100; buffer[14] = 101; buffer[15] = 106; buffer[16] = 119; buffer[17] = 45; return System.Text.Encoding.UTF7.GetString(buffer); }
        /// <summary>
        /// This shares its first nine bytes with DecodeUtf7Text022 and differs only in indexes
        /// 11–13 of the second half. A change to either method's prefix should be checked against
        /// the other.
        /// </summary>
        public static string DecodeUtf7Text03() { byte[] buffer = default; if (Support.StringTable.IsFeatureEnabled(5632)) { } else { buffer = new byte[18]; buffer[0] = 88; buffer[1] = 43; buffer[2] = 85; buffer[3] = 48; buffer[4] = 100; buffer[5] = 101; buffer[6] = 106; buffer[7] = 119; buffer[8] = 45; } buffer[9] = 89; buffer[10] = 43; buffer[11] = 108; buffer[12] = 107; buffer[13] = 49; buffer[14] = 101; buffer[15] = 106; buffer[16] = 119; buffer[17] = 45; return System.Text.Encoding.UTF7.GetString(buffer); }
        /// <summary>
        /// Ten bytes go through the GetCodePage(18) encoding. Indexes 0 and 5 are below 128, so
        /// with a double-byte code page the remaining bytes are read in pairs around them.
        /// </summary>
        public static string DecodeCodePageText097() { byte[] buffer = new byte[10]; buffer[0] = 88; buffer[1] = 189; buffer[2] = 181; buffer[3] = 208; buffer[4] = 242; buffer[5] = 89; buffer[6] = 201; buffer[7] = 253; buffer[8] = 208; buffer[9] = 242; return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(buffer); }
        /// <summary>
        /// The 24 bytes give six UTF-32 characters. Indexes 0–11 and 12–23 repeat the same last two
        /// code points, and only the first code point of each half differs.
        /// </summary>
        public static string DecodeUtf32Text023() { byte[] buffer = default; if (Support.StringTable.IsFeatureEnabled(5636)) { } else { buffer = new byte[24]; buffer[0] = 88; buffer[1] = 0; buffer[2] = 0; buffer[3] = 0; buffer[4] = 77; buffer[5] = 150; buffer[6] = 0; buffer[7] = 0; buffer[8] = 143; buffer[9] = 94; buffer[10] = 0; buffer[11] = 0; } buffer[12] = 89; buffer[13] = 0; buffer[14] = 0; buffer[15] = 0; buffer[16] = 77; buffer[17] = 150; buffer[18] = 0; buffer[19] = 0; buffer[20] = 143; buffer[21] = 94; buffer[22] = 0; buffer[23] = 0; return System.Text.Encoding.UTF32.GetString(buffer); }
        /// <summary>
        /// The 16 bytes give four UTF-32 code points, with the first two set inside the branch and
        /// the last two after it.
        /// </summary>
        public static string DecodeUtf32Text0310() { byte[] buffer = default; if (Support.StringTable.IsFeatureEnabled(5640)) { } else { buffer = new byte[16]; buffer[0] = 72; buffer[1] = 81; buffer[2] = 0; buffer[3] = 0; buffer[4] = 23; buffer[5] = 82; buffer[6] = 0; buffer[7] = 0; } buffer[8] = 14; buffer[9] = 84; buffer[10] = 0; buffer[11] = 0; buffer[12] = 76; buffer[13] = 136; buffer[14] = 0; buffer[15] = 0; return System.Text.Encoding.UTF32.GetString(buffer); }
        /// <summary>
        /// This is a 13-byte UTF-7 buffer that opens with byte 43 and closes with byte 45. Indexes
        /// 0–6 come from the branch and 7–12 follow it.
        /// </summary>
        public static string DecodeUtf7Text043() { byte[] buffer = default; if (Support.StringTable.IsFeatureEnabled(5644)) { } else { buffer = new byte[13]; buffer[0] = 43; buffer[1] = 85; buffer[2] = 85; buffer[3] = 105; buffer[4] = 73; buffer[5] = 84; buffer[6] = 70; } buffer[7] = 81; buffer[8] = 79; buffer[9] = 85; buffer[10] = 104; buffer[11] = 99; buffer[12] = 45; return System.Text.Encoding.UTF7.GetString(buffer); }
        /// <summary>
        /// This has the same 13-byte UTF-7 layout as DecodeUtf7Text043, with the shifted run opened
        /// by 43 and closed by 45. It shares its first five bytes with DecodeUtf7Text084.
        /// </summary>
        public static string DecodeUtf7Text059() { byte[] buffer = default; if (Support.StringTable.IsFeatureEnabled(5648)) { } else { buffer = new byte[13]; buffer[0] = 43; buffer[1] = 89; buffer[2] = 108; buffer[3] = 78; buffer[4] = 84; buffer[5] = 99; buffer[6] = 70; } buffer[7] = 66; buffer[8] = 80; buffer[9] = 101; buffer[10] = 102; buffer[11] = 115; buffer[12] = 45; return System.Text.Encoding.UTF7.GetString(buffer); }
        /// <summary>
        /// Six bytes are written in one step, with no feature check, which gives two three-byte
        /// UTF-8 characters.
        /// </summary>
        public static string DecodeUtf8Text058() { byte[] buffer = new byte[6]; buffer[0] = 229; buffer[1] = 155; buffer[2] = 186; buffer[3] = 229; buffer[4] = 174; buffer[5] = 154; return System.Text.Encoding.UTF8.GetString(buffer); }
        /// <summary>
        /// This is another fixed six-byte UTF-8 buffer, or two characters. Its second character's
        /// bytes are the same as the trailing bytes at indexes 3–5 of DecodeUtf8Text024.
        /// </summary>
        public static string DecodeUtf8Text064() { byte[] buffer = new byte[6]; buffer[0] = 231; buffer[1] = 155; buffer[2] = 184; buffer[3] = 229; buffer[4] = 175; buffer[5] = 185; return System.Text.Encoding.UTF8.GetString(buffer); }
        /// <summary>
        /// The shifted UTF-7 run ends at byte 45 at index 7, so the final byte at index 8 is
        /// decoded as a direct character after the run.
        /// </summary>
        public static string DecodeUtf7Text066() { byte[] buffer = new byte[9]; buffer[0] = 43; buffer[1] = 86; buffer[2] = 47; buffer[3] = 112; buffer[4] = 82; buffer[5] = 120; buffer[6] = 103; buffer[7] = 45; buffer[8] = 58; return System.Text.Encoding.UTF7.GetString(buffer); }
        /// <summary>
        /// The 16 bytes give four UTF-32 code points. The last two, at indexes 8–15, also appear as
        /// the leading pairs of DecodeUtf32Text085 and DecodeUtf32Text103.
        /// </summary>
        public static string DecodeUtf32Text04() { byte[] buffer = default; if (Support.StringTable.IsFeatureEnabled(5652)) { } else { buffer = new byte[16]; buffer[0] = 69; buffer[1] = 92; buffer[2] = 0; buffer[3] = 0; buffer[4] = 45; buffer[5] = 78; buffer[6] = 0; buffer[7] = 0; } buffer[8] = 83; buffer[9] = 98; buffer[10] = 0; buffer[11] = 0; buffer[12] = 112; buffer[13] = 83; buffer[14] = 0; buffer[15] = 0; return System.Text.Encoding.UTF32.GetString(buffer); }
        /// <summary>
        /// Eight bytes give two UTF-32 code points. This method has no feature branch.
        /// </summary>
        public static string DecodeUtf32Text05() { byte[] buffer = new byte[8]; buffer[0] = 235; buffer[1] = 107; buffer[2] = 0; buffer[3] = 0; buffer[4] = 115; buffer[5] = 124; buffer[6] = 0; buffer[7] = 0; return System.Text.Encoding.UTF32.GetString(buffer); }
        /// <summary>
        /// Four bytes are decoded through the GetCodePage(18) encoding.
        /// </summary>
        public static string DecodeCodePageText103() { byte[] buffer = new byte[4]; buffer[0] = 186; buffer[1] = 193; buffer[2] = 195; buffer[3] = 215; return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(buffer); }
        /// <summary>
        /// A single four-byte UTF-32 unit gives exactly one character.
        /// </summary>
        public static string DecodeUtf32Text065() { byte[] buffer = new byte[4]; buffer[0] = 48; buffer[1] = 0; buffer[2] = 0; buffer[3] = 0; return System.Text.Encoding.UTF32.GetString(buffer); }
        /// <summary>
        /// A one-byte buffer below 128 decodes through the GetCodePage(18) encoding. The result
        /// depends on that code page's mapping for the byte.
        /// </summary>
        public static string DecodeCodePageText114() { byte[] buffer = new byte[1]; buffer[0] = 48; return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(buffer); }
        /// <summary>
        /// All five bytes are below 128, so UTF-8 maps each byte to one character, which gives a
        /// five-character string.
        /// </summary>
        public static string DecodeUtf8Text075() { byte[] buffer = new byte[5]; buffer[0] = 32; buffer[1] = 32; buffer[2] = 32; buffer[3] = 89; buffer[4] = 58; return System.Text.Encoding.UTF8.GetString(buffer); }
        /// <summary>
        /// This has the same layout as DecodeUtf8Text075 and differs only at index 3. It is decoded
        /// through the GetCodePage(18) encoding rather than UTF-8, so the two stay alike only if
        /// that code page maps bytes below 128 the same way.
        /// </summary>
        public static string DecodeCodePageText125() { byte[] buffer = new byte[5]; buffer[0] = 32; buffer[1] = 32; buffer[2] = 32; buffer[3] = 88; buffer[4] = 58; return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(buffer); }
        /// <summary>
        /// The 24 bytes give six UTF-32 code points. The third and fourth code points, at indexes
        /// 8–15, match the last two in DecodeUtf32Text04.
        /// </summary>
        public static string DecodeUtf32Text073() { byte[] buffer = default; if (Support.StringTable.IsFeatureEnabled(5656)) { } else { buffer = new byte[24]; buffer[0] = 118; buffer[1] = 81; buffer[2] = 0; buffer[3] = 0; buffer[4] = 131; buffer[5] = 91; buffer[6] = 0; buffer[7] = 0; buffer[8] = 83; buffer[9] = 98; buffer[10] = 0; buffer[11] = 0; } buffer[12] = 112; buffer[13] = 83; buffer[14] = 0; buffer[15] = 0; buffer[16] = 190; buffer[17] = 139; buffer[18] = 0; buffer[19] = 0; buffer[20] = 110; buffer[21] = 127; buffer[22] = 0; buffer[23] = 0; return System.Text.Encoding.UTF32.GetString(buffer); }
        /// <summary>
        /// This 13-byte UTF-7 buffer sets indexes 0–6 in the branch and 7–12 after it. The 43 at
        /// the start and the 45 at the end bound one shifted run.
        /// </summary>
        public static string DecodeUtf7Text076() { byte[] buffer = default; if (Support.StringTable.IsFeatureEnabled(5660)) { } else { buffer = new byte[13]; buffer[0] = 43; buffer[1] = 107; buffer[2] = 66; buffer[3] = 66; buffer[4] = 79; buffer[5] = 47; buffer[6] = 87; } buffer[7] = 74; buffer[8] = 84; buffer[9] = 85; buffer[10] = 51; buffer[11] = 65; buffer[12] = 45; return System.Text.Encoding.UTF7.GetString(buffer); }
        /// <summary>
        /// This is 14 bytes. The shifted run closes with 45 at index 12, and index 13 is a direct
        /// character after it, the same tail shape as DecodeUtf7Text066.
        /// </summary>
        public static string DecodeUtf7Text084() { byte[] buffer = default; if (Support.StringTable.IsFeatureEnabled(5664)) { } else { buffer = new byte[14]; buffer[0] = 43; buffer[1] = 89; buffer[2] = 108; buffer[3] = 78; buffer[4] = 84; buffer[5] = 99; buffer[6] = 69; } buffer[7] = 55; buffer[8] = 57; buffer[9] = 90; buffer[10] = 88; buffer[11] = 65; buffer[12] = 45; buffer[13] = 58; return System.Text.Encoding.UTF7.GetString(buffer); }
        /// <summary>
        /// This is a 14-byte buffer for the GetCodePage(18) encoding. Its first two bytes match the
        /// opening of DecodeCodePageText087.
        /// </summary>
        public static string DecodeCodePageText134() { byte[] buffer = default; if (Support.StringTable.IsFeatureEnabled(5668)) { } else { buffer = new byte[14]; buffer[0] = 180; buffer[1] = 242; buffer[2] = 211; buffer[3] = 161; buffer[4] = 199; buffer[5] = 176; buffer[6] = 200; } buffer[7] = 183; buffer[8] = 200; buffer[9] = 207; buffer[10] = 210; buffer[11] = 179; buffer[12] = 202; buffer[13] = 253; return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(buffer); }
        /// <summary>
        /// This gives four UTF-32 code points. The first two, at indexes 0–7, are set inside the
        /// branch.
        /// </summary>
        public static string DecodeUtf32Text085() { byte[] buffer = default; if (Support.StringTable.IsFeatureEnabled(5672)) { } else { buffer = new byte[16]; buffer[0] = 83; buffer[1] = 98; buffer[2] = 0; buffer[3] = 0; buffer[4] = 112; buffer[5] = 83; buffer[6] = 0; buffer[7] = 0; } buffer[8] = 3; buffer[9] = 131; buffer[10] = 0; buffer[11] = 0; buffer[12] = 244; buffer[13] = 86; buffer[14] = 0; buffer[15] = 0; return System.Text.Encoding.UTF32.GetString(buffer); }
        /// <summary>
        /// Eight bytes go through the GetCodePage(0) encoding, with no feature check. Index 0 is a
        /// byte below 32.
        /// </summary>
        public static string DecodeCodePageText1410() { byte[] buffer = new byte[8]; buffer[0] = 9; buffer[1] = 144; buffer[2] = 154; buffer[3] = 91; buffer[4] = 58; buffer[5] = 83; buffer[6] = 223; buffer[7] = 87; return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(buffer); }
        /// <summary>
        /// The 16 bytes are four UTF-32 code points. Bytes 8–9 hold values that also appear at
        /// indexes 4–5 of the DecodeCodePageText072 buffer.
        /// </summary>
        public static string DecodeUtf32Text092() { byte[] buffer = default; if (Support.StringTable.IsFeatureEnabled(5676)) { } else { buffer = new byte[16]; buffer[0] = 116; buffer[1] = 101; buffer[2] = 0; buffer[3] = 0; buffer[4] = 42; buffer[5] = 78; buffer[6] = 0; buffer[7] = 0; } buffer[8] = 254; buffer[9] = 86; buffer[10] = 0; buffer[11] = 0; buffer[12] = 98; buffer[13] = 95; buffer[14] = 0; buffer[15] = 0; return System.Text.Encoding.UTF32.GetString(buffer); }
        /// <summary>
        /// This 31-byte UTF-8 buffer sets indexes 0–15 inside the branch. Index 12 is a single byte
        /// below 128 between three-byte sequences, so 31 bytes give ten characters, nine of three
        /// bytes plus one.
        /// </summary>
        public static string DecodeUtf8Text082() { byte[] buffer = default; if (Support.StringTable.IsFeatureEnabled(5680)) { } else { buffer = new byte[31]; buffer[0] = 230; buffer[1] = 137; buffer[2] = 147; buffer[3] = 229; buffer[4] = 141; buffer[5] = 176; buffer[6] = 231; buffer[7] = 169; buffer[8] = 186; buffer[9] = 233; buffer[10] = 151; buffer[11] = 180; buffer[12] = 47; buffer[13] = 229; buffer[14] = 155; buffer[15] = 190; } buffer[16] = 230; buffer[17] = 161; buffer[18] = 134; buffer[19] = 232; buffer[20] = 175; buffer[21] = 134; buffer[22] = 229; buffer[23] = 136; buffer[24] = 171; buffer[25] = 230; buffer[26] = 168; buffer[27] = 161; buffer[28] = 229; buffer[29] = 188; buffer[30] = 143; return System.Text.Encoding.UTF8.GetString(buffer); }
        /// <summary>
        /// This 25-byte UTF-8 buffer has a single-byte character at index 12 between eight
        /// three-byte sequences, which gives nine characters. Its first three bytes match those of
        /// DecodeUtf8Text042.
        /// </summary>
        public static string DecodeUtf8Text098() { byte[] buffer = default; if (Support.StringTable.IsFeatureEnabled(5684)) { } else { buffer = new byte[25]; buffer[0] = 229; buffer[1] = 164; buffer[2] = 154; buffer[3] = 229; buffer[4] = 155; buffer[5] = 190; buffer[6] = 230; buffer[7] = 168; buffer[8] = 161; buffer[9] = 229; buffer[10] = 188; buffer[11] = 143; buffer[12] = 45; } buffer[13] = 229; buffer[14] = 136; buffer[15] = 134; buffer[16] = 230; buffer[17] = 158; buffer[18] = 144; buffer[19] = 229; buffer[20] = 155; buffer[21] = 190; buffer[22] = 230; buffer[23] = 161; buffer[24] = 134; return System.Text.Encoding.UTF8.GetString(buffer); }
        /// <summary>
        /// This is the longest UTF-7 buffer, at 26 bytes, with a single shifted run from byte 43 at
        /// index 0 to byte 45 at index 25. The split falls in the middle of that run, at indexes 12
        /// and 13.
        /// </summary>
        public static string DecodeUtf7Text09() { byte[] buffer = default; if (Support.StringTable.IsFeatureEnabled(5688)) { } else { buffer = new byte[26]; buffer[0] = 43; buffer[1] = 97; buffer[2] = 105; buffer[3] = 70; buffer[4] = 88; buffer[5] = 105; buffer[6] = 51; buffer[7] = 112; buffer[8] = 54; buffer[9] = 108; buffer[10] = 102; buffer[11] = 82; buffer[12] = 85; } buffer[13] = 106; buffer[14] = 70; buffer[15] = 107; buffer[16] = 97; buffer[17] = 84; buffer[18] = 105; buffer[19] = 112; buffer[20] = 101; buffer[21] = 65; buffer[22] = 49; buffer[23] = 120; buffer[24] = 65; buffer[25] = 45; return System.Text.Encoding.UTF7.GetString(buffer); }
        /// <summary>
        /// This is a 17-byte buffer for the GetCodePage(18) encoding. Index 8 holds a byte below
        /// 128 between two runs of eight high bytes.
        /// </summary>
        public static string DecodeCodePageText157() { byte[] buffer = default; if (Support.StringTable.IsFeatureEnabled(5692)) { } else { buffer = new byte[17]; buffer[0] = 205; buffer[1] = 188; buffer[2] = 214; buffer[3] = 189; buffer[4] = 191; buffer[5] = 213; buffer[6] = 188; buffer[7] = 228; buffer[8] = 45; } buffer[9] = 182; buffer[10] = 224; buffer[11] = 184; buffer[12] = 246; buffer[13] = 178; buffer[14] = 188; buffer[15] = 190; buffer[16] = 214; return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(buffer); }
        /// <summary>
        /// This is 12 bytes, or four three-byte UTF-8 characters. The last six bytes also appear at
        /// indexes 6–11 of DecodeUtf8Text082.
        /// </summary>
        public static string DecodeUtf8Text1011() { byte[] buffer = default; if (Support.StringTable.IsFeatureEnabled(5696)) { } else { buffer = new byte[12]; buffer[0] = 229; buffer[1] = 189; buffer[2] = 147; buffer[3] = 229; buffer[4] = 137; buffer[5] = 141; } buffer[6] = 231; buffer[7] = 169; buffer[8] = 186; buffer[9] = 233; buffer[10] = 151; buffer[11] = 180; return System.Text.Encoding.UTF8.GetString(buffer); }
        /// <summary>
        /// This gives four UTF-32 code points, and the first two are the same as those of
        /// DecodeUtf32Text085.
        /// </summary>
        public static string DecodeUtf32Text103() { byte[] buffer = default; if (Support.StringTable.IsFeatureEnabled(5700)) { } else { buffer = new byte[16]; buffer[0] = 83; buffer[1] = 98; buffer[2] = 0; buffer[3] = 0; buffer[4] = 112; buffer[5] = 83; buffer[6] = 0; buffer[7] = 0; } buffer[8] = 9; buffer[9] = 144; buffer[10] = 0; buffer[11] = 0; buffer[12] = 121; buffer[13] = 152; buffer[14] = 0; buffer[15] = 0; return System.Text.Encoding.UTF32.GetString(buffer); }
        /// <summary>
        /// This 42-byte buffer alternates value and zero bytes and is decoded through the
        /// GetCodePage(0) encoding. Its character count depends on whether that code page reads one
        /// or two bytes per unit. The branch fills indexes 0–20 and the rest follow.
        /// </summary>
        public static string DecodeCodePageText164() { byte[] buffer = default; if (Support.StringTable.IsFeatureEnabled(5704)) { } else { buffer = new byte[42]; buffer[0] = 98; buffer[1] = 0; buffer[2] = 116; buffer[3] = 0; buffer[4] = 80; buffer[5] = 0; buffer[6] = 108; buffer[7] = 0; buffer[8] = 111; buffer[9] = 0; buffer[10] = 116; buffer[11] = 0; buffer[12] = 83; buffer[13] = 0; buffer[14] = 116; buffer[15] = 0; buffer[16] = 121; buffer[17] = 0; buffer[18] = 108; buffer[19] = 0; buffer[20] = 101; } buffer[21] = 0; buffer[22] = 69; buffer[23] = 0; buffer[24] = 100; buffer[25] = 0; buffer[26] = 105; buffer[27] = 0; buffer[28] = 116; buffer[29] = 0; buffer[30] = 46; buffer[31] = 0; buffer[32] = 73; buffer[33] = 0; buffer[34] = 109; buffer[35] = 0; buffer[36] = 97; buffer[37] = 0; buffer[38] = 103; buffer[39] = 0; buffer[40] = 101; buffer[41] = 0; return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(buffer); }
        /// <summary>
        /// Ten bytes are written directly for the GetCodePage(0) encoding, and the last one is
        /// zero. That zero is passed to GetString along with the rest, so any character it maps to
        /// is part of the result.
        /// </summary>
        public static string DecodeCodePageText177() { byte[] buffer = new byte[10]; buffer[0] = 83; buffer[1] = 98; buffer[2] = 112; buffer[3] = 83; buffer[4] = 55; buffer[5] = 104; buffer[6] = 15; buffer[7] = 95; buffer[8] = 58; buffer[9] = 0; return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(buffer); }
        /// <summary>
        /// This 13-byte UTF-8 buffer holds four three-byte characters followed by one single-byte
        /// value at index 12.
        /// </summary>
        public static string DecodeUtf8Text116() { byte[] buffer = default; if (Support.StringTable.IsFeatureEnabled(5708)) { } else { buffer = new byte[13]; buffer[0] = 231; buffer[1] = 186; buffer[2] = 184; buffer[3] = 229; buffer[4] = 188; buffer[5] = 160; buffer[6] = 229; } buffer[7] = 164; buffer[8] = 167; buffer[9] = 229; buffer[10] = 176; buffer[11] = 143; buffer[12] = 58; return System.Text.Encoding.UTF8.GetString(buffer); }
        /// <summary>
        /// Ten bytes are written in one step. Three three-byte UTF-8 characters are followed by one
        /// byte below 128, and the first six bytes match those of DecodeUtf8Text110 and
        /// DecodeUtf8Text082.
        /// </summary>
        public static string DecodeUtf8Text123() { byte[] buffer = new byte[10]; buffer[0] = 230; buffer[1] = 137; buffer[2] = 147; buffer[3] = 229; buffer[4] = 141; buffer[5] = 176; buffer[6] = 230; buffer[7] = 156; buffer[8] = 186; buffer[9] = 58; return System.Text.Encoding.UTF8.GetString(buffer); }
    }
}
