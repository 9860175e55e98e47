/*
 * Each public static method rebuilds one string from a hard-coded byte array and returns it. The
 * bytes are decoded with Encoding.UTF32, Encoding.UTF7, Encoding.UTF8, or the encoding for a code
 * page number that Support.StringTable.GetCodePage returns for a small index. Some methods call
 * Support.StringTable.IsFeatureEnabled with a distinct integer. In those methods the array is
 * allocated and its leading bytes are written only inside the branch taken when that call returns
 * false, and the remaining bytes are written after it. The methods read and write no fields and do
 * not call one another, so their call order does not matter. Every call allocates a new array and
 * decodes it again, and none of the methods uses any instance state of the form.
 */
using System.Text;
using System.Windows.Forms;

namespace TextDecoding
{
    public partial class PlotSettingsForm : Form
    {
        /// <summary>
        /// Encoding.UTF32 reads little-endian four-byte units, so these 8 bytes give two code
        /// points. In each unit the top two bytes are zero and the value lies outside the surrogate
        /// range. Each code point therefore becomes one UTF-16 char, and the returned string has
        /// length 2.
        /// </summary>
        public static string DecodeUtf32Text110()
        {
            byte[] bytes = new byte[8];
            bytes[0] = 198;
            bytes[1] = 137;
            bytes[2] = 0;
            bytes[3] = 0;
            bytes[4] = 227;
            bytes[5] = 83;
            bytes[6] = 0;
            bytes[7] = 0;
            return (Encoding.UTF32.GetString(bytes));
        }
        public static string DecodeUtf32Text210()
        {
            byte[] bytes = null;
            // The 24-byte array exists only when IsFeatureEnabled(3800) returns false. The writes
            // to indices 12–23 below go into that same array, so the method produces its string
            // only on that path. 24 bytes divided by 4 gives six UTF-32 units, and so six chars.
            if (!Support.StringTable.IsFeatureEnabled(3800))
            {
                bytes = new byte[24];
                bytes[0] = 87;
                bytes[1] = 87;
                bytes[2] = 0;
                bytes[3] = 0;
                bytes[4] = 47;
                bytes[5] = 0;
                bytes[6] = 0;
                bytes[7] = 0;
                bytes[8] = 22;
                bytes[9] = 89;
                bytes[10] = 0;
                bytes[11] = 0;
            }
            // The split at index 12 happens to fall on a four-byte boundary, but decoding does not
            // need it to. GetString runs once, after both parts of the array are written.
            bytes[12] = 232;
            bytes[13] = 144;
            bytes[14] = 0;
            bytes[15] = 0;
            bytes[16] = 194;
            bytes[17] = 83;
            bytes[18] = 0;
            bytes[19] = 0;
            bytes[20] = 103;
            bytes[21] = 113;
            bytes[22] = 0;
            bytes[23] = 0;
            return (Encoding.UTF32.GetString(bytes));
        }
        public static string DecodeUtf7Text13()
        {
            byte[] bytes = null;
            // IsFeatureEnabled(3804) controls the allocation of the 13-byte array and the writes
            // to indices 0–6. Indices 7–12 below are written into that array afterwards, so the
            // method needs the false result to reach its return.
            if (!Support.StringTable.IsFeatureEnabled(3804))
            {
                bytes = new byte[13];
                bytes[0] = 43;
                bytes[1] = 84;
                bytes[2] = 117;
                bytes[3] = 78;
                bytes[4] = 48;
                bytes[5] = 66;
                bytes[6] = 108;
            }
            bytes[7] = 117;
            bytes[8] = 101;
            bytes[9] = 84;
            bytes[10] = 49;
            bytes[11] = 77;
            bytes[12] = 45;
            // Encoding.UTF7 decodes the complete 13-byte array in one call, so where the branch
            // stops (after index 6) has no effect on the decoded text.
            return (Encoding.UTF7.GetString(bytes));
        }
        /// <summary>
        /// This method has no feature check. It always allocates its 8 bytes and decodes them with
        /// UTF-7, so every call returns the same text.
        /// </summary>
        public static string DecodeUtf7Text26()
        {
            byte[] bytes = new byte[8];
            bytes[0] = 43;
            bytes[1] = 108;
            bytes[2] = 50;
            bytes[3] = 74;
            bytes[4] = 88;
            bytes[5] = 51;
            bytes[6] = 119;
            bytes[7] = 45;
            return (Encoding.UTF7.GetString(bytes));
        }
        /// <summary>
        /// GetEncoding throws if the number that GetCodePage(18) returns is not a code page the
        /// runtime supports. On .NET Core and later, most non-Unicode code pages are available only
        /// after a CodePagesEncodingProvider has been registered.
        /// </summary>
        public static string DecodeCodePageText120()
        {
            byte[] bytes = new byte[10];
            bytes[0] = 182;
            bytes[1] = 254;
            bytes[2] = 206;
            bytes[3] = 172;
            bytes[4] = 182;
            bytes[5] = 224;
            bytes[6] = 182;
            bytes[7] = 206;
            bytes[8] = 207;
            bytes[9] = 223;
            return (Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes));
        }
        /// <summary>
        /// IsFeatureEnabled(3808) controls the allocation of the 22-byte array and the writes to
        /// indices 0–10. Indices 11–21 are written below into the same array, which must already
        /// exist.
        /// </summary>
        public static string DecodeUtf8Text111()
        {
            byte[] bytes = null;
            if (!Support.StringTable.IsFeatureEnabled(3808))
            {
                bytes = new byte[22];
                bytes[0] = 229;
                bytes[1] = 157;
                bytes[2] = 151;
                bytes[3] = 47;
                bytes[4] = 229;
                bytes[5] = 164;
                bytes[6] = 150;
                bytes[7] = 233;
                bytes[8] = 131;
                bytes[9] = 168;
                bytes[10] = 229;
            }
            // The boundary between the guarded writes and these writes does not need to line up
            // with UTF-8 sequence boundaries. Nothing is decoded until all 22 bytes are in place.
            bytes[11] = 143;
            bytes[12] = 130;
            bytes[13] = 231;
            bytes[14] = 133;
            bytes[15] = 167;
            bytes[16] = 232;
            bytes[17] = 190;
            bytes[18] = 185;
            bytes[19] = 231;
            bytes[20] = 149;
            bytes[21] = 140;
            // Encoding.UTF8 replaces malformed sequences with U+FFFD instead of throwing. A
            // mistyped byte in this table therefore changes the returned text silently rather than
            // causing an error.
            return (Encoding.UTF8.GetString(bytes));
        }
        /// <summary>
        /// The code page is looked up with index 0, not the index 18 used by several other methods
        /// here, so this text depends on a different entry of Support.StringTable.
        /// </summary>
        public static string DecodeCodePageText23()
        {
            byte[] bytes = new byte[4];
            bytes[0] = 244;
            bytes[1] = 118;
            bytes[2] = 191;
            bytes[3] = 126;
            return (Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes));
        }
        /// <summary>
        /// These six bytes are identical to indices 4–9 of the array in DecodeCodePageText120, and
        /// both methods decode with code page index 18.
        /// </summary>
        public static string DecodeCodePageText310()
        {
            byte[] bytes = new byte[6];
            bytes[0] = 182;
            bytes[1] = 224;
            bytes[2] = 182;
            bytes[3] = 206;
            bytes[4] = 207;
            bytes[5] = 223;
            return (Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes));
        }
        public static string DecodeUtf32Text34()
        {
            byte[] bytes = null;
            // The 20-byte array holds five UTF-32 units, so the result is five chars.
            // IsFeatureEnabled(3812) controls the allocation and the writes to indices 0–9.
            if (!Support.StringTable.IsFeatureEnabled(3812))
            {
                bytes = new byte[20];
                bytes[0] = 26;
                bytes[1] = 89;
                bytes[2] = 0;
                bytes[3] = 0;
                bytes[4] = 135;
                bytes[5] = 101;
                bytes[6] = 0;
                bytes[7] = 0;
                bytes[8] = 99;
                bytes[9] = 104;
            }
            // The branch stops partway through the third unit (bytes 8–11), so these two writes
            // complete it. That works because they write into the array allocated above.
            bytes[10] = 0;
            bytes[11] = 0;
            bytes[12] = 83;
            bytes[13] = 98;
            bytes[14] = 0;
            bytes[15] = 0;
            bytes[16] = 112;
            bytes[17] = 83;
            bytes[18] = 0;
            bytes[19] = 0;
            return (Encoding.UTF32.GetString(bytes));
        }
        /// <summary>
        /// An ungated UTF-8 table of 9 bytes. It always returns the same text.
        /// </summary>
        public static string DecodeUtf8Text23()
        {
            byte[] bytes = new byte[9];
            bytes[0] = 230;
            bytes[1] = 150;
            bytes[2] = 135;
            bytes[3] = 228;
            bytes[4] = 187;
            bytes[5] = 182;
            bytes[6] = 229;
            bytes[7] = 144;
            bytes[8] = 141;
            return (Encoding.UTF8.GetString(bytes));
        }
        /// <summary>
        /// Like DecodeCodePageText23, this method decodes with code page index 0, so both results
        /// change together if that entry of Support.StringTable changes.
        /// </summary>
        public static string DecodeCodePageText43()
        {
            byte[] bytes = new byte[4];
            bytes[0] = 239;
            bytes[1] = 141;
            bytes[2] = 132;
            bytes[3] = 95;
            return (Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes));
        }
        /// <summary>
        /// These six bytes are identical to indices 0–5 of the array in DecodeUtf8Text3924.
        /// </summary>
        public static string DecodeUtf8Text32()
        {
            byte[] bytes = new byte[6];
            bytes[0] = 231;
            bytes[1] = 137;
            bytes[2] = 136;
            bytes[3] = 230;
            bytes[4] = 156;
            bytes[5] = 172;
            return (Encoding.UTF8.GetString(bytes));
        }
        /// <summary>
        /// Eight bytes give two little-endian UTF-32 units, each with zero high bytes, so the
        /// result is two chars.
        /// </summary>
        public static string DecodeUtf32Text43()
        {
            byte[] bytes = new byte[8];
            bytes[0] = 123;
            bytes[1] = 124;
            bytes[2] = 0;
            bytes[3] = 0;
            bytes[4] = 139;
            bytes[5] = 87;
            bytes[6] = 0;
            bytes[7] = 0;
            return (Encoding.UTF32.GetString(bytes));
        }
        public static string DecodeUtf32Text55()
        {
            byte[] bytes = null;
            // IsFeatureEnabled(3816) controls the allocation of the 16-byte array and the writes
            // to indices 0–7. Indices 8–15 follow below. 16 bytes divided by 4 gives a four-char
            // result.
            if (!Support.StringTable.IsFeatureEnabled(3816))
            {
                bytes = new byte[16];
                bytes[0] = 238;
                bytes[1] = 79;
                bytes[2] = 0;
                bytes[3] = 0;
                bytes[4] = 57;
                bytes[5] = 101;
                bytes[6] = 0;
                bytes[7] = 0;
            }
            bytes[8] = 229;
            bytes[9] = 101;
            bytes[10] = 0;
            bytes[11] = 0;
            bytes[12] = 31;
            bytes[13] = 103;
            bytes[14] = 0;
            bytes[15] = 0;
            return (Encoding.UTF32.GetString(bytes));
        }
        public static string DecodeUtf8Text4()
        {
            byte[] bytes = null;
            // IsFeatureEnabled(3820) controls the allocation of the 40-byte array and the writes
            // to indices 0–19. The writes to indices 20–39 below target the same array.
            if (!Support.StringTable.IsFeatureEnabled(3820))
            {
                bytes = new byte[40];
                bytes[0] = 230;
                bytes[1] = 183;
                bytes[2] = 187;
                bytes[3] = 229;
                bytes[4] = 138;
                bytes[5] = 160;
                bytes[6] = 228;
                bytes[7] = 184;
                bytes[8] = 138;
                bytes[9] = 230;
                bytes[10] = 172;
                bytes[11] = 161;
                bytes[12] = 233;
                bytes[13] = 128;
                bytes[14] = 137;
                bytes[15] = 229;
                bytes[16] = 143;
                bytes[17] = 150;
                bytes[18] = 231;
                bytes[19] = 154;
            }
            // Indices 21–36 here hold the same bytes as indices 21–36 of DecodeUtf8Text55. Only
            // indices 20 and 37 onward differ between the two tables, and this table is one byte
            // longer.
            bytes[20] = 132;
            bytes[21] = 230;
            bytes[22] = 150;
            bytes[23] = 135;
            bytes[24] = 228;
            bytes[25] = 187;
            bytes[26] = 182;
            bytes[27] = 229;
            bytes[28] = 136;
            bytes[29] = 176;
            bytes[30] = 229;
            bytes[31] = 136;
            bytes[32] = 151;
            bytes[33] = 232;
            bytes[34] = 161;
            bytes[35] = 168;
            bytes[36] = 40;
            bytes[37] = 38;
            bytes[38] = 76;
            bytes[39] = 41;
            return (Encoding.UTF8.GetString(bytes));
        }
        public static string DecodeUtf8Text55()
        {
            byte[] bytes = null;
            // IsFeatureEnabled(3824) controls the allocation of the 39-byte array and the writes
            // to indices 0–19. The 19 bytes written below complete it.
            if (!Support.StringTable.IsFeatureEnabled(3824))
            {
                bytes = new byte[39];
                bytes[0] = 230;
                bytes[1] = 183;
                bytes[2] = 187;
                bytes[3] = 229;
                bytes[4] = 138;
                bytes[5] = 160;
                bytes[6] = 229;
                bytes[7] = 189;
                bytes[8] = 147;
                bytes[9] = 229;
                bytes[10] = 137;
                bytes[11] = 141;
                bytes[12] = 229;
                bytes[13] = 183;
                bytes[14] = 178;
                bytes[15] = 230;
                bytes[16] = 137;
                bytes[17] = 147;
                bytes[18] = 229;
                bytes[19] = 188;
            }
            bytes[20] = 128;
            bytes[21] = 230;
            bytes[22] = 150;
            bytes[23] = 135;
            bytes[24] = 228;
            bytes[25] = 187;
            bytes[26] = 182;
            bytes[27] = 229;
            bytes[28] = 136;
            bytes[29] = 176;
            bytes[30] = 229;
            bytes[31] = 136;
            bytes[32] = 151;
            bytes[33] = 232;
            bytes[34] = 161;
            bytes[35] = 168;
            bytes[36] = 40;
            bytes[37] = 67;
            bytes[38] = 41;
            // Decoding runs only after all 39 bytes are set, so the guarded part and this part are
            // read as one continuous UTF-8 sequence.
            return (Encoding.UTF8.GetString(bytes));
        }
        public static string DecodeCodePageText55()
        {
            byte[] bytes = null;
            // IsFeatureEnabled(3828) controls the allocation of the 16-byte array and the writes
            // to indices 0–7. Indices 8–15 are written below into that same array.
            if (!Support.StringTable.IsFeatureEnabled(3828))
            {
                bytes = new byte[16];
                bytes[0] = 201;
                bytes[1] = 190;
                bytes[2] = 179;
                bytes[3] = 253;
                bytes[4] = 214;
                bytes[5] = 216;
                bytes[6] = 195;
                bytes[7] = 251;
            }
            // Indices 8–11 here hold the same four bytes that appear at indices 6–9 of
            // DecodeCodePageText63 and indices 4–7 of DecodeCodePageText73. All three methods use
            // code page index 18.
            bytes[8] = 206;
            bytes[9] = 196;
            bytes[10] = 188;
            bytes[11] = 254;
            bytes[12] = 40;
            bytes[13] = 38;
            bytes[14] = 78;
            bytes[15] = 41;
            return (Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes));
        }
        public static string DecodeUtf32Text62()
        {
            byte[] bytes = null;
            // 52 bytes divided by 4 gives thirteen UTF-32 units, so the result is thirteen chars.
            // IsFeatureEnabled(3832) controls the allocation and the writes to indices 0–25.
            if (!Support.StringTable.IsFeatureEnabled(3832))
            {
                bytes = new byte[52];
                bytes[0] = 32;
                bytes[1] = 82;
                bytes[2] = 0;
                bytes[3] = 0;
                bytes[4] = 100;
                bytes[5] = 150;
                bytes[6] = 0;
                bytes[7] = 0;
                bytes[8] = 239;
                bytes[9] = 141;
                bytes[10] = 0;
                bytes[11] = 0;
                bytes[12] = 132;
                bytes[13] = 95;
                bytes[14] = 0;
                bytes[15] = 0;
                bytes[16] = 248;
                bytes[17] = 118;
                bytes[18] = 0;
                bytes[19] = 0;
                bytes[20] = 12;
                bytes[21] = 84;
                bytes[22] = 0;
                bytes[23] = 0;
                bytes[24] = 132;
                bytes[25] = 118;
            }
            // The branch stops partway through the unit that spans indices 24–27, and these writes
            // complete it. The first eight bytes of this array are the same as the whole array in
            // DecodeUtf32Text3916.
            bytes[26] = 0;
            bytes[27] = 0;
            bytes[28] = 135;
            bytes[29] = 101;
            bytes[30] = 0;
            bytes[31] = 0;
            bytes[32] = 246;
            bytes[33] = 78;
            bytes[34] = 0;
            bytes[35] = 0;
            bytes[36] = 40;
            bytes[37] = 0;
            bytes[38] = 0;
            bytes[39] = 0;
            bytes[40] = 38;
            bytes[41] = 0;
            bytes[42] = 0;
            bytes[43] = 0;
            bytes[44] = 80;
            bytes[45] = 0;
            bytes[46] = 0;
            bytes[47] = 0;
            bytes[48] = 41;
            bytes[49] = 0;
            bytes[50] = 0;
            bytes[51] = 0;
            return (Encoding.UTF32.GetString(bytes));
        }
        public static string DecodeUtf32Text73()
        {
            byte[] bytes = null;
            // IsFeatureEnabled(3836) controls the allocation of the 24-byte array and the writes
            // to indices 0–11. The six UTF-32 units are completed by the writes to indices 12–23
            // below.
            if (!Support.StringTable.IsFeatureEnabled(3836))
            {
                bytes = new byte[24];
                bytes[0] = 9;
                bytes[1] = 144;
                bytes[2] = 0;
                bytes[3] = 0;
                bytes[4] = 233;
                bytes[5] = 98;
                bytes[6] = 0;
                bytes[7] = 0;
                bytes[8] = 135;
                bytes[9] = 101;
                bytes[10] = 0;
                bytes[11] = 0;
            }
            bytes[12] = 246;
            bytes[13] = 78;
            bytes[14] = 0;
            bytes[15] = 0;
            bytes[16] = 185;
            bytes[17] = 101;
            bytes[18] = 0;
            bytes[19] = 0;
            bytes[20] = 15;
            bytes[21] = 95;
            bytes[22] = 0;
            bytes[23] = 0;
            return (Encoding.UTF32.GetString(bytes));
        }
        public static string DecodeCodePageText63()
        {
            byte[] bytes = null;
            // IsFeatureEnabled(3840) controls the allocation of the 12-byte array and the writes
            // to indices 0–5. The code page bytes at indices 6–11 are written below.
            if (!Support.StringTable.IsFeatureEnabled(3840))
            {
                bytes = new byte[12];
                bytes[0] = 176;
                bytes[1] = 252;
                bytes[2] = 186;
                bytes[3] = 172;
                bytes[4] = 215;
                bytes[5] = 211;
            }
            // These six bytes are identical to indices 4–9 of DecodeCodePageText73, and both
            // methods decode with code page index 18.
            bytes[6] = 206;
            bytes[7] = 196;
            bytes[8] = 188;
            bytes[9] = 254;
            bytes[10] = 188;
            bytes[11] = 208;
            return (Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes));
        }
        public static string DecodeUtf32Text8()
        {
            byte[] bytes = null;
            // 28 bytes hold seven UTF-32 units, so the result is seven chars.
            // IsFeatureEnabled(3844) controls the allocation and the writes to indices 0–13.
            if (!Support.StringTable.IsFeatureEnabled(3844))
            {
                bytes = new byte[28];
                bytes[0] = 113;
                bytes[1] = 81;
                bytes[2] = 0;
                bytes[3] = 0;
                bytes[4] = 32;
                bytes[5] = 0;
                bytes[6] = 0;
                bytes[7] = 0;
                bytes[8] = 48;
                bytes[9] = 0;
                bytes[10] = 0;
                bytes[11] = 0;
                bytes[12] = 32;
                bytes[13] = 0;
            }
            // Indices 12–15 make up a single unit that straddles the branch. These two writes
            // finish it in the array allocated above.
            bytes[14] = 0;
            bytes[15] = 0;
            bytes[16] = 42;
            bytes[17] = 78;
            bytes[18] = 0;
            bytes[19] = 0;
            bytes[20] = 135;
            bytes[21] = 101;
            bytes[22] = 0;
            bytes[23] = 0;
            bytes[24] = 246;
            bytes[25] = 78;
            bytes[26] = 0;
            bytes[27] = 0;
            return (Encoding.UTF32.GetString(bytes));
        }
        public static string DecodeUtf7Text3()
        {
            byte[] bytes = null;
            // IsFeatureEnabled(3848) controls the allocation of the 18-byte array and the writes
            // to indices 0–8. Indices 9–17 are written below.
            if (!Support.StringTable.IsFeatureEnabled(3848))
            {
                bytes = new byte[18];
                bytes[0] = 43;
                bytes[1] = 106;
                bytes[2] = 56;
                bytes[3] = 100;
                bytes[4] = 117;
                bytes[5] = 53;
                bytes[6] = 71;
                bytes[7] = 87;
                bytes[8] = 72;
            }
            bytes[9] = 84;
            bytes[10] = 118;
            bytes[11] = 90;
            bytes[12] = 56;
            bytes[13] = 101;
            bytes[14] = 49;
            bytes[15] = 101;
            bytes[16] = 76;
            bytes[17] = 45;
            // UTF-7 is decoded over the whole array at once, so the branch boundary after index 8
            // plays no part in how the bytes are grouped.
            return (Encoding.UTF7.GetString(bytes));
        }
        public static string DecodeUtf32Text9()
        {
            byte[] bytes = null;
            // 52 bytes divided by 4 gives thirteen UTF-32 units. IsFeatureEnabled(3852) controls
            // the allocation and the writes to indices 0–25.
            if (!Support.StringTable.IsFeatureEnabled(3852))
            {
                bytes = new byte[52];
                bytes[0] = 100;
                bytes[1] = 0;
                bytes[2] = 0;
                bytes[3] = 0;
                bytes[4] = 120;
                bytes[5] = 0;
                bytes[6] = 0;
                bytes[7] = 0;
                bytes[8] = 102;
                bytes[9] = 0;
                bytes[10] = 0;
                bytes[11] = 0;
                bytes[12] = 32;
                bytes[13] = 0;
                bytes[14] = 0;
                bytes[15] = 0;
                bytes[16] = 135;
                bytes[17] = 101;
                bytes[18] = 0;
                bytes[19] = 0;
                bytes[20] = 246;
                bytes[21] = 78;
                bytes[22] = 0;
                bytes[23] = 0;
                bytes[24] = 40;
                bytes[25] = 0;
            }
            // These writes complete the unit at indices 24–27 that the branch began. In every unit
            // of this table only the two low bytes are used.
            bytes[26] = 0;
            bytes[27] = 0;
            bytes[28] = 42;
            bytes[29] = 0;
            bytes[30] = 0;
            bytes[31] = 0;
            bytes[32] = 46;
            bytes[33] = 0;
            bytes[34] = 0;
            bytes[35] = 0;
            bytes[36] = 100;
            bytes[37] = 0;
            bytes[38] = 0;
            bytes[39] = 0;
            bytes[40] = 120;
            bytes[41] = 0;
            bytes[42] = 0;
            bytes[43] = 0;
            bytes[44] = 102;
            bytes[45] = 0;
            bytes[46] = 0;
            bytes[47] = 0;
            bytes[48] = 41;
            bytes[49] = 0;
            bytes[50] = 0;
            bytes[51] = 0;
            return (Encoding.UTF32.GetString(bytes));
        }
        public static string DecodeUtf7Text410()
        {
            byte[] bytes = null;
            // IsFeatureEnabled(3856) controls the allocation of the 23-byte array and the writes
            // to indices 0–11. Indices 12–22 are written below into that array.
            if (!Support.StringTable.IsFeatureEnabled(3856))
            {
                bytes = new byte[23];
                bytes[0] = 100;
                bytes[1] = 119;
                bytes[2] = 103;
                bytes[3] = 32;
                bytes[4] = 43;
                bytes[5] = 90;
                bytes[6] = 89;
                bytes[7] = 100;
                bytes[8] = 79;
                bytes[9] = 57;
                bytes[10] = 103;
                bytes[11] = 45;
            }
            bytes[12] = 40;
            bytes[13] = 43;
            bytes[14] = 65;
            bytes[15] = 67;
            bytes[16] = 111;
            bytes[17] = 45;
            bytes[18] = 46;
            bytes[19] = 100;
            bytes[20] = 119;
            bytes[21] = 103;
            bytes[22] = 41;
            return (Encoding.UTF7.GetString(bytes));
        }
        /// <summary>
        /// An ungated 8-byte UTF-7 table. Every call returns the same text.
        /// </summary>
        public static string DecodeUtf7Text5()
        {
            byte[] bytes = new byte[8];
            bytes[0] = 43;
            bytes[1] = 109;
            bytes[2] = 73;
            bytes[3] = 83;
            bytes[4] = 74;
            bytes[5] = 121;
            bytes[6] = 65;
            bytes[7] = 45;
            return (Encoding.UTF7.GetString(bytes));
        }
        /// <summary>
        /// Ten bytes decoded with code page index 18. DecodeCodePageText84 uses exactly the first
        /// eight of these bytes.
        /// </summary>
        public static string DecodeCodePageText73()
        {
            byte[] bytes = new byte[10];
            bytes[0] = 209;
            bytes[1] = 161;
            bytes[2] = 200;
            bytes[3] = 161;
            bytes[4] = 206;
            bytes[5] = 196;
            bytes[6] = 188;
            bytes[7] = 254;
            bytes[8] = 188;
            bytes[9] = 208;
            return (Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes));
        }
        /// <summary>
        /// These eight bytes match indices 0–7 of DecodeCodePageText73 and use the same code page
        /// index 18.
        /// </summary>
        public static string DecodeCodePageText84()
        {
            byte[] bytes = new byte[8];
            bytes[0] = 209;
            bytes[1] = 161;
            bytes[2] = 200;
            bytes[3] = 161;
            bytes[4] = 206;
            bytes[5] = 196;
            bytes[6] = 188;
            bytes[7] = 254;
            return (Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes));
        }
        /// <summary>
        /// Two UTF-32 units with zero high bytes, so the result is two chars.
        /// </summary>
        public static string DecodeUtf32Text102()
        {
            byte[] bytes = new byte[8];
            bytes[0] = 11;
            bytes[1] = 78;
            bytes[2] = 0;
            bytes[3] = 0;
            bytes[4] = 251;
            bytes[5] = 121;
            bytes[6] = 0;
            bytes[7] = 0;
            return (Encoding.UTF32.GetString(bytes));
        }
        public static string DecodeUtf7Text65()
        {
            byte[] bytes = new byte[8];
            bytes[0] = 43;
            bytes[1] = 84;
            bytes[2] = 103;
            bytes[3] = 112;
            bytes[4] = 53;
            bytes[5] = 43;
            bytes[6] = 119;
            bytes[7] = 45;
            return (Encoding.UTF7.GetString(bytes));
        }
        /// <summary>
        /// These eight bytes equal indices 0–7 of DecodeUtf32Text62. UTF-32 uses fixed four-byte
        /// units, so this result equals the first two chars of what DecodeUtf32Text62 returns.
        /// </summary>
        public static string DecodeUtf32Text3916()
        {
            byte[] bytes = new byte[8];
            bytes[0] = 32;
            bytes[1] = 82;
            bytes[2] = 0;
            bytes[3] = 0;
            bytes[4] = 100;
            bytes[5] = 150;
            bytes[6] = 0;
            bytes[7] = 0;
            return (Encoding.UTF32.GetString(bytes));
        }
        /// <summary>
        /// Byte 5 is zero. GetString(byte[]) decodes the full array length, so that byte is passed
        /// to the decoder like any other and does not end the input early.
        /// </summary>
        public static string DecodeCodePageText93()
        {
            byte[] bytes = new byte[10];
            bytes[0] = 115;
            bytes[1] = 81;
            bytes[2] = 142;
            bytes[3] = 78;
            bytes[4] = 47;
            bytes[5] = 0;
            bytes[6] = 232;
            bytes[7] = 108;
            bytes[8] = 140;
            bytes[9] = 81;
            return (Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes));
        }
        public static string DecodeUtf8Text3924()
        {
            byte[] bytes = null;
            // IsFeatureEnabled(3860) controls the allocation of the 18-byte array and the writes
            // to indices 0–8. The first six bytes match DecodeUtf8Text32.
            if (!Support.StringTable.IsFeatureEnabled(3860))
            {
                bytes = new byte[18];
                bytes[0] = 231;
                bytes[1] = 137;
                bytes[2] = 136;
                bytes[3] = 230;
                bytes[4] = 156;
                bytes[5] = 172;
                bytes[6] = 229;
                bytes[7] = 143;
                bytes[8] = 183;
            }
            // Indices 9–17 are written into the array created above, and the whole 18 bytes are
            // then decoded as UTF-8 in one call.
            bytes[9] = 58;
            bytes[10] = 32;
            bytes[11] = 55;
            bytes[12] = 46;
            bytes[13] = 48;
            bytes[14] = 46;
            bytes[15] = 48;
            bytes[16] = 46;
            bytes[17] = 48;
            return (Encoding.UTF8.GetString(bytes));
        }
        public static string DecodeCodePageText1011()
        {
            byte[] bytes = null;
            // IsFeatureEnabled(3864) controls the allocation of the 12-byte array and the writes
            // to indices 0–5. Indices 6–11 follow below.
            if (!Support.StringTable.IsFeatureEnabled(3864))
            {
                bytes = new byte[12];
                bytes[0] = 151;
                bytes[1] = 122;
                bytes[2] = 227;
                bytes[3] = 83;
                bytes[4] = 59;
                bytes[5] = 96;
            }
            // Index 8 is zero. GetString still decodes all 12 bytes with code page index 0, so
            // that byte does not shorten the input.
            bytes[6] = 40;
            bytes[7] = 87;
            bytes[8] = 0;
            bytes[9] = 103;
            bytes[10] = 77;
            bytes[11] = 82;
            return (Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes));
        }
        /// <summary>
        /// Eight ungated bytes decoded with code page index 18.
        /// </summary>
        public static string DecodeCodePageText119()
        {
            byte[] bytes = new byte[8];
            bytes[0] = 212;
            bytes[1] = 218;
            bytes[2] = 207;
            bytes[3] = 223;
            bytes[4] = 182;
            bytes[5] = 169;
            bytes[6] = 185;
            bytes[7] = 186;
            return (Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes));
        }
        public static string DecodeUtf7Text72()
        {
            byte[] bytes = null;
            // IsFeatureEnabled(3868) controls the allocation of the 12-byte array and the writes
            // to indices 0–5. Indices 6–11 are written below into the same array.
            if (!Support.StringTable.IsFeatureEnabled(3868))
            {
                bytes = new byte[12];
                bytes[0] = 81;
                bytes[1] = 81;
                bytes[2] = 58;
                bytes[3] = 53;
                bytes[4] = 56;
                bytes[5] = 51;
            }
            bytes[6] = 52;
            bytes[7] = 48;
            bytes[8] = 56;
            bytes[9] = 52;
            bytes[10] = 51;
            bytes[11] = 50;
            return (Encoding.UTF7.GetString(bytes));
        }
        public static string DecodeCodePageText1210()
        {
            byte[] bytes = null;
            // IsFeatureEnabled(3872) controls the allocation of the 12-byte array and the writes
            // to indices 0–5. Indices 6–11 follow, decoded with code page index 18.
            if (!Support.StringTable.IsFeatureEnabled(3872))
            {
                bytes = new byte[12];
                bytes[0] = 177;
                bytes[1] = 163;
                bytes[2] = 193;
                bytes[3] = 244;
                bytes[4] = 203;
                bytes[5] = 249;
            }
            bytes[6] = 211;
            bytes[7] = 208;
            bytes[8] = 200;
            bytes[9] = 168;
            bytes[10] = 192;
            bytes[11] = 251;
            return (Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes));
        }
        /// <summary>
        /// An ungated 10-byte UTF-7 table. Every call returns the same text.
        /// </summary>
        public static string DecodeUtf7Text8()
        {
            byte[] bytes = new byte[10];
            bytes[0] = 43;
            bytes[1] = 98;
            bytes[2] = 85;
            bytes[3] = 117;
            bytes[4] = 76;
            bytes[5] = 49;
            bytes[6] = 88;
            bytes[7] = 74;
            bytes[8] = 73;
            bytes[9] = 45;
            return (Encoding.UTF7.GetString(bytes));
        }
        public static string DecodeUtf32Text123()
        {
            byte[] bytes = null;
            // 140 bytes divided by 4 gives thirty-five UTF-32 units, so the result is thirty-five
            // chars. IsFeatureEnabled(3876) controls the allocation and the writes to indices
            // 0–69.
            if (!Support.StringTable.IsFeatureEnabled(3876))
            {
                bytes = new byte[140];
                bytes[0] = 67;
                bytes[1] = 0;
                bytes[2] = 0;
                bytes[3] = 0;
                bytes[4] = 111;
                bytes[5] = 0;
                bytes[6] = 0;
                bytes[7] = 0;
                bytes[8] = 112;
                bytes[9] = 0;
                bytes[10] = 0;
                bytes[11] = 0;
                bytes[12] = 121;
                bytes[13] = 0;
                bytes[14] = 0;
                bytes[15] = 0;
                bytes[16] = 114;
                bytes[17] = 0;
                bytes[18] = 0;
                bytes[19] = 0;
                bytes[20] = 105;
                bytes[21] = 0;
                bytes[22] = 0;
                bytes[23] = 0;
                bytes[24] = 103;
                bytes[25] = 0;
                bytes[26] = 0;
                bytes[27] = 0;
                bytes[28] = 104;
                bytes[29] = 0;
                bytes[30] = 0;
                bytes[31] = 0;
                bytes[32] = 116;
                bytes[33] = 0;
                bytes[34] = 0;
                bytes[35] = 0;
                bytes[36] = 32;
                bytes[37] = 0;
                bytes[38] = 0;
                bytes[39] = 0;
                bytes[40] = 169;
                bytes[41] = 0;
                bytes[42] = 0;
                bytes[43] = 0;
                bytes[44] = 32;
                bytes[45] = 0;
                bytes[46] = 0;
                bytes[47] = 0;
                bytes[48] = 89;
                bytes[49] = 0;
                bytes[50] = 0;
                bytes[51] = 0;
                bytes[52] = 73;
                bytes[53] = 0;
                bytes[54] = 0;
                bytes[55] = 0;
                bytes[56] = 89;
                bytes[57] = 0;
                bytes[58] = 0;
                bytes[59] = 0;
                bytes[60] = 85;
                bytes[61] = 0;
                bytes[62] = 0;
                bytes[63] = 0;
                bytes[64] = 78;
                bytes[65] = 0;
                bytes[66] = 0;
                bytes[67] = 0;
                bytes[68] = 83;
                bytes[69] = 0;
            }
            // The branch stops inside the unit at indices 68–71, and these two writes finish it.
            // In every unit only the lowest byte is nonzero, so each code point is below 256.
            bytes[70] = 0;
            bytes[71] = 0;
            bytes[72] = 79;
            bytes[73] = 0;
            bytes[74] = 0;
            bytes[75] = 0;
            bytes[76] = 70;
            bytes[77] = 0;
            bytes[78] = 0;
            bytes[79] = 0;
            bytes[80] = 84;
            bytes[81] = 0;
            bytes[82] = 0;
            bytes[83] = 0;
            bytes[84] = 87;
            bytes[85] = 0;
            bytes[86] = 0;
            bytes[87] = 0;
            bytes[88] = 65;
            bytes[89] = 0;
            bytes[90] = 0;
            bytes[91] = 0;
            bytes[92] = 82;
            bytes[93] = 0;
            bytes[94] = 0;
            bytes[95] = 0;
            bytes[96] = 69;
            bytes[97] = 0;
            bytes[98] = 0;
            bytes[99] = 0;
            bytes[100] = 32;
            bytes[101] = 0;
            bytes[102] = 0;
            bytes[103] = 0;
            bytes[104] = 50;
            bytes[105] = 0;
            bytes[106] = 0;
            bytes[107] = 0;
            bytes[108] = 48;
            bytes[109] = 0;
            bytes[110] = 0;
            bytes[111] = 0;
            bytes[112] = 49;
            bytes[113] = 0;
            bytes[114] = 0;
            bytes[115] = 0;
            bytes[116] = 49;
            bytes[117] = 0;
            bytes[118] = 0;
            bytes[119] = 0;
            bytes[120] = 45;
            bytes[121] = 0;
            bytes[122] = 0;
            bytes[123] = 0;
            bytes[124] = 50;
            bytes[125] = 0;
            bytes[126] = 0;
            bytes[127] = 0;
            bytes[128] = 48;
            bytes[129] = 0;
            bytes[130] = 0;
            bytes[131] = 0;
            bytes[132] = 49;
            bytes[133] = 0;
            bytes[134] = 0;
            bytes[135] = 0;
            bytes[136] = 53;
            bytes[137] = 0;
            bytes[138] = 0;
            bytes[139] = 0;
            return (Encoding.UTF32.GetString(bytes));
        }
        public static string DecodeUtf7Text92()
        {
            byte[] bytes = null;
            // IsFeatureEnabled(3880) controls the allocation of the 29-byte array and the writes
            // to indices 0–14. Indices 15–28 are written below.
            if (!Support.StringTable.IsFeatureEnabled(3880))
            {
                bytes = new byte[29];
                bytes[0] = 67;
                bytes[1] = 65;
                bytes[2] = 68;
                bytes[3] = 43;
                bytes[4] = 89;
                bytes[5] = 110;
                bytes[6] = 109;
                bytes[7] = 82;
                bytes[8] = 122;
                bytes[9] = 50;
                bytes[10] = 74;
                bytes[11] = 84;
                bytes[12] = 86;
                bytes[13] = 118;
                bytes[14] = 53;
            }
            bytes[15] = 56;
            bytes[16] = 118;
            bytes[17] = 110;
            bytes[18] = 66;
            bytes[19] = 49;
            bytes[20] = 84;
            bytes[21] = 104;
            bytes[22] = 78;
            bytes[23] = 79;
            bytes[24] = 71;
            bytes[25] = 110;
            bytes[26] = 74;
            bytes[27] = 73;
            bytes[28] = 45;
            // The 29 bytes are decoded as one UTF-7 input only after both parts are written, so
            // the split after index 14 has no effect on the result.
            return (Encoding.UTF7.GetString(bytes));
        }
    }
}
