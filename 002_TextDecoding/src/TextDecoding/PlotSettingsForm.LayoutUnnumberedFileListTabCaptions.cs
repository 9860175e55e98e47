/*
 * Each public static method here builds a fixed byte array and turns it into a string with one of
 * four decoders: Encoding.UTF32, Encoding.UTF7, Encoding.UTF8, or an encoding picked by a code
 * page number from Support.StringTable.GetCodePage. Many methods fill their array in two steps.
 * The first part is allocated and written only when Support.StringTable.IsFeatureEnabled returns
 * false for that method's number. The rest is written unconditionally afterwards, so the second
 * step relies on the first having run. The methods keep no fields and build a fresh array on every
 * call; the only outside state they read comes from Support.StringTable.
 */
using System.Windows.Forms;

namespace TextDecoding
{
    public partial class PlotSettingsForm : Form 
    {

        /// <summary>
        /// Decodes 28 bytes as UTF-32 in little-endian order, four bytes per code point, so the
        /// result holds 28 / 4 = 7 code points.
        /// </summary>
        public static string DecodeUtf32Text012() 
        { 
            // Starting at null means an array exists only if the else branch below allocates one.
            byte[] bytes = null; 
            // The empty body means a true result skips the allocation entirely. The flag is
            // queried on every call, not cached.
            if(Support.StringTable.IsFeatureEnabled(4452)){}
            else
            {
            	// The length of 28 must reach index 27, because the next statement writes indices
            	// 14 through 27 into this same array.
            	bytes = new byte[28]; bytes[0] = 9;bytes[1] = 144;bytes[2] = 0;bytes[3] = 0;bytes[4] = 233;bytes[5] = 98;bytes[6] = 0;bytes[7] = 0;bytes[8] = 254;bytes[9] = 86;bytes[10] = 0;bytes[11] = 0;bytes[12] = 70;bytes[13] = 104;
            }
            // These writes finish the array that the else branch allocated. The method reaches a
            // decoded string only when IsFeatureEnabled(4452) returned false.
            bytes[14] = 0;bytes[15] = 0;bytes[16] = 64;bytes[17] = 98;bytes[18] = 0;bytes[19] = 0;bytes[20] = 40;bytes[21] = 87;bytes[22] = 0;bytes[23] = 0;bytes[24] = 66;bytes[25] = 92;bytes[26] = 0;bytes[27] = 0;
            return System.Text.Encoding.UTF32.GetString(bytes); 
        }

        /// <summary>
        /// Encoding.UTF7 reads plain ASCII bytes directly and decodes shifted sections as
        /// base64-packed UTF-16 units. The byte count therefore need not be a multiple of any unit
        /// size.
        /// </summary>
        public static string DecodeUtf7Text018() 
        { 
            byte[] bytes = { 43,85,56,50,81,67,81,45 }; 
            return System.Text.Encoding.UTF7.GetString(bytes); 
        }

        /// <summary>
        /// Decodes 12 UTF-8 bytes. The array is written in two halves of 6, but GetString sees only
        /// the finished buffer, so where the halves meet has no effect on the result.
        /// </summary>
        public static string DecodeUtf8Text015() 
        { 
            byte[] bytes = null; 
            if(Support.StringTable.IsFeatureEnabled(4456)){}
            else
            {
            	bytes = new byte[12]; bytes[0] = 230;bytes[1] = 184;bytes[2] = 133;bytes[3] = 233;bytes[4] = 153;bytes[5] = 164;
            }
            bytes[6] = 233;bytes[7] = 128;bytes[8] = 137;bytes[9] = 230;bytes[10] = 139;bytes[11] = 169;
            // Encoding.UTF8 uses a replacement fallback, so a malformed sequence would turn into
            // U+FFFD rather than throw.
            return System.Text.Encoding.UTF8.GetString(bytes); 
        }

        /// <summary>
        /// Decodes with whatever encoding the code page number from GetCodePage(18) names. That
        /// number is looked up again on every call.
        /// </summary>
        public static string DecodeSelectedEncodingText01() 
        { 
            byte[] bytes = null; 
            if(Support.StringTable.IsFeatureEnabled(4460)){}
            else
            {
            	bytes = new byte[12]; bytes[0] = 202;bytes[1] = 182;bytes[2] = 177;bytes[3] = 240;bytes[4] = 205;bytes[5] = 188;
            }
            bytes[6] = 191;bytes[7] = 242;bytes[8] = 192;bytes[9] = 224;bytes[10] = 208;bytes[11] = 205;
            // Encoding.GetEncoding throws when the number is not a code page available on the
            // running platform. The result therefore depends on which encodings the process can
            // load.
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes); 
        }

        /// <summary>
        /// Uses the code page from GetCodePage(0) on 8 bytes. Unlike the split methods, the array
        /// is fully built in one initializer, so no flag check is involved.
        /// </summary>
        public static string DecodeSelectedEncodingText02() 
        { 
            byte[] bytes = { 7,99,154,91,87,87,58,0 }; 
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes); 
        }

        /// <summary>
        /// Decodes a 6-byte UTF-8 array written in a single initializer, with no feature check.
        /// </summary>
        public static string DecodeUtf8Text028() 
        { 
            byte[] bytes = { 232,167,134,229,143,163 }; 
            return System.Text.Encoding.UTF8.GetString(bytes); 
        }

        /// <summary>
        /// Decodes 24 bytes, that is 6 code points. Each half of the split holds 12 bytes, exactly
        /// 3 whole UTF-32 units.
        /// </summary>
        public static string DecodeUtf32Text026() 
        { 
            byte[] bytes = null; 
            if(Support.StringTable.IsFeatureEnabled(4464)){}
            else
            {
            	// Allocation and the first 12 bytes happen only when IsFeatureEnabled(4464) is
            	// false. Indices 12 through 23 are written next, regardless of the check.
            	bytes = new byte[24]; bytes[0] = 87;bytes[1] = 87;bytes[2] = 0;bytes[3] = 0;bytes[4] = 47;bytes[5] = 0;bytes[6] = 0;bytes[7] = 0;bytes[8] = 22;bytes[9] = 89;bytes[10] = 0;bytes[11] = 0;
            }
            bytes[12] = 232;bytes[13] = 144;bytes[14] = 0;bytes[15] = 0;bytes[16] = 194;bytes[17] = 83;bytes[18] = 0;bytes[19] = 0;bytes[20] = 103;bytes[21] = 113;bytes[22] = 0;bytes[23] = 0;
            return System.Text.Encoding.UTF32.GetString(bytes); 
        }

        /// <summary>
        /// Decodes 16 bytes, that is 4 code points. The split at index 8 leaves 2 whole units on
        /// each side.
        /// </summary>
        public static string DecodeUtf32Text036() 
        { 
            byte[] bytes = null; 
            if(Support.StringTable.IsFeatureEnabled(4468)){}
            else
            {
            	bytes = new byte[16]; bytes[0] = 227;bytes[1] = 78;bytes[2] = 0;bytes[3] = 0;bytes[4] = 6;bytes[5] = 116;bytes[6] = 0;bytes[7] = 0;
            }
            bytes[8] = 158;bytes[9] = 91;bytes[10] = 0;bytes[11] = 0;bytes[12] = 83;bytes[13] = 79;bytes[14] = 0;bytes[15] = 0;
            return System.Text.Encoding.UTF32.GetString(bytes); 
        }

        /// <summary>
        /// Uses the GetCodePage(18) encoding on a 4-byte array, with no feature check.
        /// </summary>
        public static string DecodeSelectedEncodingText03() 
        { 
            byte[] bytes = { 195,230,211,242 }; 
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes); 
        }

        /// <summary>
        /// Decodes 10 bytes with the GetCodePage(0) encoding. How many characters result depends on
        /// how that encoding groups bytes.
        /// </summary>
        public static string DecodeSelectedEncodingText04() 
        { 
            byte[] bytes = { 140,78,244,126,26,89,181,107,191,126 }; 
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes); 
        }

        /// <summary>
        /// Decodes 15 bytes with the GetCodePage(18) encoding. The split falls after index 7, which
        /// need not match a character boundary; that is harmless because only the complete array
        /// reaches GetString.
        /// </summary>
        public static string DecodeSelectedEncodingText05() 
        { 
            byte[] bytes = null; 
            if(Support.StringTable.IsFeatureEnabled(4472)){}
            else
            {
            	bytes = new byte[15]; bytes[0] = 191;bytes[1] = 233;bytes[2] = 47;bytes[3] = 205;bytes[4] = 226;bytes[5] = 178;bytes[6] = 191;bytes[7] = 178;
            }
            bytes[8] = 206;bytes[9] = 213;bytes[10] = 213;bytes[11] = 177;bytes[12] = 223;bytes[13] = 189;bytes[14] = 231;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes); 
        }

        /// <summary>
        /// Decodes 4 bytes with the GetCodePage(0) encoding, built in one initializer.
        /// </summary>
        public static string DecodeSelectedEncodingText06() 
        { 
            byte[] bytes = { 244,118,191,126 }; 
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes); 
        }

        /// <summary>
        /// Decodes 9 UTF-8 bytes from a single initializer.
        /// </summary>
        public static string DecodeUtf8Text037() 
        { 
            byte[] bytes = { 229,164,154,230,174,181,231,186,191 }; 
            return System.Text.Encoding.UTF8.GetString(bytes); 
        }

        /// <summary>
        /// Decodes 15 UTF-8 bytes split 8 and 7. A multi-byte sequence may straddle the split, and
        /// that is harmless here because only the finished array is decoded.
        /// </summary>
        public static string DecodeUtf8Text047() 
        { 
            byte[] bytes = null; 
            if(Support.StringTable.IsFeatureEnabled(4476)){}
            else
            {
            	bytes = new byte[15]; bytes[0] = 229;bytes[1] = 164;bytes[2] = 154;bytes[3] = 230;bytes[4] = 150;bytes[5] = 135;bytes[6] = 230;bytes[7] = 161;
            }
            bytes[8] = 163;bytes[9] = 230;bytes[10] = 137;bytes[11] = 147;bytes[12] = 229;bytes[13] = 141;bytes[14] = 176;
            return System.Text.Encoding.UTF8.GetString(bytes); 
        }

        /// <summary>
        /// Decodes 6 bytes with the GetCodePage(18) encoding, with no feature check.
        /// </summary>
        public static string DecodeSelectedEncodingText07() 
        { 
            byte[] bytes = { 206,196,188,254,195,251 }; 
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes); 
        }

        /// <summary>
        /// Decodes 4 bytes with the GetCodePage(18) encoding, built in one initializer.
        /// </summary>
        public static string DecodeSelectedEncodingText08() 
        { 
            byte[] bytes = { 194,183,190,182 }; 
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes); 
        }

        /// <summary>
        /// Decodes 8 bytes, that is 2 UTF-32 code points, with no feature check.
        /// </summary>
        public static string DecodeUtf32Text049() 
        { 
            byte[] bytes = { 72,114,0,0,44,103,0,0 }; 
            return System.Text.Encoding.UTF32.GetString(bytes); 
        }

        /// <summary>
        /// Decodes 4 bytes with the GetCodePage(0) encoding.
        /// </summary>
        public static string DecodeSelectedEncodingText09() 
        { 
            byte[] bytes = { 123,124,139,87 }; 
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes); 
        }

        /// <summary>
        /// Decodes 16 bytes, 4 code points. Indices 8 through 15 are written only after the else
        /// branch has allocated the array under IsFeatureEnabled(4480).
        /// </summary>
        public static string DecodeUtf32Text0510() 
        { 
            byte[] bytes = null; 
            if(Support.StringTable.IsFeatureEnabled(4480)){}
            else
            {
            	bytes = new byte[16]; bytes[0] = 238;bytes[1] = 79;bytes[2] = 0;bytes[3] = 0;bytes[4] = 57;bytes[5] = 101;bytes[6] = 0;bytes[7] = 0;
            }
            bytes[8] = 229;bytes[9] = 101;bytes[10] = 0;bytes[11] = 0;bytes[12] = 31;bytes[13] = 103;bytes[14] = 0;bytes[15] = 0;
            return System.Text.Encoding.UTF32.GetString(bytes); 
        }

        /// <summary>
        /// Decodes 32 bytes with the GetCodePage(0) encoding. The first 16 bytes are written only
        /// when IsFeatureEnabled(4484) is false, and the last 16 follow unconditionally.
        /// </summary>
        public static string DecodeSelectedEncodingText10() 
        { 
            byte[] bytes = null; 
            if(Support.StringTable.IsFeatureEnabled(4484)){}
            else
            {
            	bytes = new byte[32]; bytes[0] = 251;bytes[1] = 109;bytes[2] = 160;bytes[3] = 82;bytes[4] = 10;bytes[5] = 78;bytes[6] = 33;bytes[7] = 107;bytes[8] = 9;bytes[9] = 144;bytes[10] = 214;bytes[11] = 83;bytes[12] = 132;bytes[13] = 118;bytes[14] = 135;bytes[15] = 101;
            }
            bytes[16] = 246;bytes[17] = 78;bytes[18] = 48;bytes[19] = 82;bytes[20] = 23;bytes[21] = 82;bytes[22] = 104;bytes[23] = 136;bytes[24] = 40;bytes[25] = 0;bytes[26] = 38;bytes[27] = 0;bytes[28] = 76;bytes[29] = 0;bytes[30] = 41;bytes[31] = 0;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes); 
        }

        /// <summary>
        /// Decodes the longest array here: 60 bytes, or 60 / 4 = 15 UTF-32 code points. The split
        /// after index 29 falls inside a four-byte unit, which is harmless because decoding happens
        /// once on the whole array.
        /// </summary>
        public static string DecodeUtf32Text068() 
        { 
            byte[] bytes = null; 
            if(Support.StringTable.IsFeatureEnabled(4488)){}
            else
            {
            	bytes = new byte[60]; bytes[0] = 251;bytes[1] = 109;bytes[2] = 0;bytes[3] = 0;bytes[4] = 160;bytes[5] = 82;bytes[6] = 0;bytes[7] = 0;bytes[8] = 83;bytes[9] = 95;bytes[10] = 0;bytes[11] = 0;bytes[12] = 77;bytes[13] = 82;bytes[14] = 0;bytes[15] = 0;bytes[16] = 242;bytes[17] = 93;bytes[18] = 0;bytes[19] = 0;bytes[20] = 83;bytes[21] = 98;bytes[22] = 0;bytes[23] = 0;bytes[24] = 0;bytes[25] = 95;bytes[26] = 0;bytes[27] = 0;bytes[28] = 135;bytes[29] = 101;
            }
            // These writes cover indices 30 through 59. They finish the unit begun at index 28 and
            // then add 7 more units, so 8 of the 15 come from this line.
            bytes[30] = 0;bytes[31] = 0;bytes[32] = 246;bytes[33] = 78;bytes[34] = 0;bytes[35] = 0;bytes[36] = 48;bytes[37] = 82;bytes[38] = 0;bytes[39] = 0;bytes[40] = 23;bytes[41] = 82;bytes[42] = 0;bytes[43] = 0;bytes[44] = 104;bytes[45] = 136;bytes[46] = 0;bytes[47] = 0;bytes[48] = 40;bytes[49] = 0;bytes[50] = 0;bytes[51] = 0;bytes[52] = 67;bytes[53] = 0;bytes[54] = 0;bytes[55] = 0;bytes[56] = 41;bytes[57] = 0;bytes[58] = 0;bytes[59] = 0;
            return System.Text.Encoding.UTF32.GetString(bytes); 
        }

        /// <summary>
        /// Decodes 16 bytes with the GetCodePage(18) encoding, split 8 and 8 around the
        /// IsFeatureEnabled(4492) check.
        /// </summary>
        public static string DecodeSelectedEncodingText11() 
        { 
            byte[] bytes = null; 
            if(Support.StringTable.IsFeatureEnabled(4492)){}
            else
            {
            	bytes = new byte[16]; bytes[0] = 201;bytes[1] = 190;bytes[2] = 179;bytes[3] = 253;bytes[4] = 214;bytes[5] = 216;bytes[6] = 195;bytes[7] = 251;
            }
            bytes[8] = 206;bytes[9] = 196;bytes[10] = 188;bytes[11] = 254;bytes[12] = 40;bytes[13] = 38;bytes[14] = 78;bytes[15] = 41;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes); 
        }

        /// <summary>
        /// Decodes 26 bytes with the GetCodePage(0) encoding. The split after index 12 does not
        /// matter, since GetString runs only on the finished array.
        /// </summary>
        public static string DecodeSelectedEncodingText12() 
        { 
            byte[] bytes = null; 
            if(Support.StringTable.IsFeatureEnabled(4496)){}
            else
            {
            	bytes = new byte[26]; bytes[0] = 32;bytes[1] = 82;bytes[2] = 100;bytes[3] = 150;bytes[4] = 239;bytes[5] = 141;bytes[6] = 132;bytes[7] = 95;bytes[8] = 248;bytes[9] = 118;bytes[10] = 12;bytes[11] = 84;bytes[12] = 132;
            }
            bytes[13] = 118;bytes[14] = 135;bytes[15] = 101;bytes[16] = 246;bytes[17] = 78;bytes[18] = 40;bytes[19] = 0;bytes[20] = 38;bytes[21] = 0;bytes[22] = 80;bytes[23] = 0;bytes[24] = 41;bytes[25] = 0;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes); 
        }

        /// <summary>
        /// Decodes 12 bytes with the GetCodePage(0) encoding, split 6 and 6 around the
        /// IsFeatureEnabled(4500) check.
        /// </summary>
        public static string DecodeSelectedEncodingText13() 
        { 
            byte[] bytes = null; 
            if(Support.StringTable.IsFeatureEnabled(4500)){}
            else
            {
            	bytes = new byte[12]; bytes[0] = 9;bytes[1] = 144;bytes[2] = 233;bytes[3] = 98;bytes[4] = 135;bytes[5] = 101;
            }
            bytes[6] = 246;bytes[7] = 78;bytes[8] = 185;bytes[9] = 101;bytes[10] = 15;bytes[11] = 95;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes); 
        }

        /// <summary>
        /// Decodes 24 bytes, 6 UTF-32 code points, with 3 whole units written on each side of the
        /// IsFeatureEnabled(4504) check.
        /// </summary>
        public static string DecodeUtf32Text078() 
        { 
            byte[] bytes = null; 
            if(Support.StringTable.IsFeatureEnabled(4504)){}
            else
            {
            	bytes = new byte[24]; bytes[0] = 5;bytes[1] = 83;bytes[2] = 0;bytes[3] = 0;bytes[4] = 43;bytes[5] = 84;bytes[6] = 0;bytes[7] = 0;bytes[8] = 80;bytes[9] = 91;bytes[10] = 0;bytes[11] = 0;
            }
            bytes[12] = 135;bytes[13] = 101;bytes[14] = 0;bytes[15] = 0;bytes[16] = 246;bytes[17] = 78;bytes[18] = 0;bytes[19] = 0;bytes[20] = 57;bytes[21] = 89;bytes[22] = 0;bytes[23] = 0;
            return System.Text.Encoding.UTF32.GetString(bytes); 
        }

        /// <summary>
        /// Decodes 18 bytes as UTF-7. The split after index 8 may fall inside a shifted section;
        /// that does not matter because the decoder reads the complete array at once.
        /// </summary>
        public static string DecodeUtf7Text027() 
        { 
            byte[] bytes = null; 
            if(Support.StringTable.IsFeatureEnabled(4508)){}
            else
            {
            	bytes = new byte[18]; bytes[0] = 43;bytes[1] = 85;bytes[2] = 88;bytes[3] = 69;bytes[4] = 45;bytes[5] = 32;bytes[6] = 48;bytes[7] = 32;bytes[8] = 43;
            }
            bytes[9] = 84;bytes[10] = 105;bytes[11] = 112;bytes[12] = 108;bytes[13] = 104;bytes[14] = 48;bytes[15] = 55;bytes[16] = 50;bytes[17] = 45;
            return System.Text.Encoding.UTF7.GetString(bytes); 
        }

        /// <summary>
        /// Decodes 12 bytes with the GetCodePage(18) encoding, split 6 and 6.
        /// </summary>
        public static string DecodeSelectedEncodingText14() 
        { 
            byte[] bytes = null; 
            if(Support.StringTable.IsFeatureEnabled(4512)){}
            else
            {
            	bytes = new byte[12]; bytes[0] = 185;bytes[1] = 253;bytes[2] = 194;bytes[3] = 203;bytes[4] = 206;bytes[5] = 196;
            }
            bytes[6] = 188;bytes[7] = 254;bytes[8] = 192;bytes[9] = 224;bytes[10] = 208;bytes[11] = 205;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes); 
        }

        /// <summary>
        /// Decodes 26 bytes with the GetCodePage(0) encoding. The first 13 are written only when
        /// IsFeatureEnabled(4516) is false.
        /// </summary>
        public static string DecodeSelectedEncodingText15() 
        { 
            byte[] bytes = null; 
            if(Support.StringTable.IsFeatureEnabled(4516)){}
            else
            {
            	bytes = new byte[26]; bytes[0] = 100;bytes[1] = 0;bytes[2] = 120;bytes[3] = 0;bytes[4] = 102;bytes[5] = 0;bytes[6] = 32;bytes[7] = 0;bytes[8] = 135;bytes[9] = 101;bytes[10] = 246;bytes[11] = 78;bytes[12] = 40;
            }
            bytes[13] = 0;bytes[14] = 42;bytes[15] = 0;bytes[16] = 46;bytes[17] = 0;bytes[18] = 100;bytes[19] = 0;bytes[20] = 120;bytes[21] = 0;bytes[22] = 102;bytes[23] = 0;bytes[24] = 41;bytes[25] = 0;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes); 
        }

        /// <summary>
        /// Decodes 23 bytes as UTF-7, written 12 and 11 around the IsFeatureEnabled(4520) check.
        /// </summary>
        public static string DecodeUtf7Text037() 
        { 
            byte[] bytes = null; 
            if(Support.StringTable.IsFeatureEnabled(4520)){}
            else
            {
            	bytes = new byte[23]; bytes[0] = 100;bytes[1] = 119;bytes[2] = 103;bytes[3] = 32;bytes[4] = 43;bytes[5] = 90;bytes[6] = 89;bytes[7] = 100;bytes[8] = 79;bytes[9] = 57;bytes[10] = 103;bytes[11] = 45;
            }
            bytes[12] = 40;bytes[13] = 43;bytes[14] = 65;bytes[15] = 67;bytes[16] = 111;bytes[17] = 45;bytes[18] = 46;bytes[19] = 100;bytes[20] = 119;bytes[21] = 103;bytes[22] = 41;
            return System.Text.Encoding.UTF7.GetString(bytes); 
        }

        /// <summary>
        /// Decodes 8 bytes, 2 UTF-32 code points, from a single initializer.
        /// </summary>
        public static string DecodeUtf32Text088() 
        { 
            byte[] bytes = { 132,152,0,0,200,137,0,0 }; 
            return System.Text.Encoding.UTF32.GetString(bytes); 
        }

        /// <summary>
        /// Decodes 16 bytes as UTF-7, split 8 and 8. The result's length depends on how many base64
        /// characters the shifted section carries.
        /// </summary>
        public static string DecodeUtf7Text0411() 
        { 
            byte[] bytes = null; 
            if(Support.StringTable.IsFeatureEnabled(4524)){}
            else
            {
            	bytes = new byte[16]; bytes[0] = 43;bytes[1] = 107;bytes[2] = 65;bytes[3] = 108;bytes[4] = 84;bytes[5] = 49;bytes[6] = 109;bytes[7] = 87;
            }
            bytes[8] = 72;bytes[9] = 84;bytes[10] = 118;bytes[11] = 90;bytes[12] = 90;bytes[13] = 79;bytes[14] = 81;bytes[15] = 45;
            return System.Text.Encoding.UTF7.GetString(bytes); 
        }

        /// <summary>
        /// Decodes 12 UTF-8 bytes, split 6 and 6 around the IsFeatureEnabled(4528) check.
        /// </summary>
        public static string DecodeUtf8Text0512() 
        { 
            byte[] bytes = null; 
            if(Support.StringTable.IsFeatureEnabled(4528)){}
            else
            {
            	bytes = new byte[12]; bytes[0] = 233;bytes[1] = 128;bytes[2] = 137;bytes[3] = 229;bytes[4] = 143;bytes[5] = 150;
            }
            bytes[6] = 230;bytes[7] = 150;bytes[8] = 135;bytes[9] = 228;bytes[10] = 187;bytes[11] = 182;
            return System.Text.Encoding.UTF8.GetString(bytes); 
        }

        /// <summary>
        /// Decodes 4 bytes with the GetCodePage(0) encoding. The array differs from
        /// DecodeSelectedEncodingText17's only in its first byte.
        /// </summary>
        public static string DecodeSelectedEncodingText16() 
        { 
            byte[] bytes = { 11,78,251,121 }; 
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes); 
        }

        /// <summary>
        /// Same encoding and length as DecodeSelectedEncodingText16. Only byte 0 differs, so any
        /// difference in the two results comes from that byte alone.
        /// </summary>
        public static string DecodeSelectedEncodingText17() 
        { 
            byte[] bytes = { 10,78,251,121 }; 
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes); 
        }

        /// <summary>
        /// Decodes 8 bytes as UTF-7 from a single initializer.
        /// </summary>
        public static string DecodeUtf7Text058() 
        { 
            byte[] bytes = { 43,85,105,67,87,90,65,45 }; 
            return System.Text.Encoding.UTF7.GetString(bytes); 
        }

        /// <summary>
        /// Decodes 10 bytes with the GetCodePage(0) encoding, with no feature check.
        /// </summary>
        public static string DecodeSelectedEncodingText18() 
        { 
            byte[] bytes = { 115,81,142,78,47,0,232,108,140,81 }; 
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes); 
        }

        /// <summary>
        /// Decodes 48 bytes, 48 / 4 = 12 UTF-32 code points. The split after index 23 leaves 6
        /// whole units on each side.
        /// </summary>
        public static string DecodeUtf32Text094() 
        { 
            byte[] bytes = null; 
            if(Support.StringTable.IsFeatureEnabled(4532)){}
            else
            {
            	bytes = new byte[48]; bytes[0] = 72;bytes[1] = 114;bytes[2] = 0;bytes[3] = 0;bytes[4] = 44;bytes[5] = 103;bytes[6] = 0;bytes[7] = 0;bytes[8] = 247;bytes[9] = 83;bytes[10] = 0;bytes[11] = 0;bytes[12] = 58;bytes[13] = 0;bytes[14] = 0;bytes[15] = 0;bytes[16] = 32;bytes[17] = 0;bytes[18] = 0;bytes[19] = 0;bytes[20] = 55;bytes[21] = 0;bytes[22] = 0;bytes[23] = 0;
            }
            bytes[24] = 46;bytes[25] = 0;bytes[26] = 0;bytes[27] = 0;bytes[28] = 48;bytes[29] = 0;bytes[30] = 0;bytes[31] = 0;bytes[32] = 46;bytes[33] = 0;bytes[34] = 0;bytes[35] = 0;bytes[36] = 48;bytes[37] = 0;bytes[38] = 0;bytes[39] = 0;bytes[40] = 46;bytes[41] = 0;bytes[42] = 0;bytes[43] = 0;bytes[44] = 48;bytes[45] = 0;bytes[46] = 0;bytes[47] = 0;
            return System.Text.Encoding.UTF32.GetString(bytes); 
        }

        /// <summary>
        /// Decodes 12 bytes with the GetCodePage(18) encoding, split 6 and 6 around the
        /// IsFeatureEnabled(4536) check.
        /// </summary>
        public static string DecodeSelectedEncodingText19() 
        { 
            byte[] bytes = null; 
            if(Support.StringTable.IsFeatureEnabled(4536)){}
            else
            {
            	bytes = new byte[12]; bytes[0] = 180;bytes[1] = 176;bytes[2] = 191;bytes[3] = 218;bytes[4] = 215;bytes[5] = 220;
            }
            bytes[6] = 212;bytes[7] = 218;bytes[8] = 215;bytes[9] = 238;bytes[10] = 199;bytes[11] = 176;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes); 
        }

        /// <summary>
        /// Decodes 12 UTF-8 bytes. The first 6 are written only when IsFeatureEnabled(4540) is
        /// false.
        /// </summary>
        public static string DecodeUtf8Text062() 
        { 
            byte[] bytes = null; 
            if(Support.StringTable.IsFeatureEnabled(4540)){}
            else
            {
            	bytes = new byte[12]; bytes[0] = 229;bytes[1] = 156;bytes[2] = 168;bytes[3] = 231;bytes[4] = 186;bytes[5] = 191;
            }
            bytes[6] = 232;bytes[7] = 174;bytes[8] = 162;bytes[9] = 232;bytes[10] = 180;bytes[11] = 173;
            return System.Text.Encoding.UTF8.GetString(bytes); 
        }

        /// <summary>
        /// Decodes 24 bytes with the GetCodePage(0) encoding, split 12 and 12. What comes out
        /// depends entirely on the code page that lookup returns.
        /// </summary>
        public static string DecodeSelectedEncodingText20() 
        { 
            byte[] bytes = null; 
            if(Support.StringTable.IsFeatureEnabled(4544)){}
            else
            {
            	bytes = new byte[24]; bytes[0] = 81;bytes[1] = 0;bytes[2] = 81;bytes[3] = 0;bytes[4] = 58;bytes[5] = 0;bytes[6] = 49;bytes[7] = 0;bytes[8] = 50;bytes[9] = 0;bytes[10] = 51;bytes[11] = 0;
            }
            bytes[12] = 52;bytes[13] = 0;bytes[14] = 53;bytes[15] = 0;bytes[16] = 54;bytes[17] = 0;bytes[18] = 55;bytes[19] = 0;bytes[20] = 56;bytes[21] = 0;bytes[22] = 57;bytes[23] = 0;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes); 
        }

        /// <summary>
        /// Decodes 12 bytes with the GetCodePage(18) encoding, split 6 and 6 around the
        /// IsFeatureEnabled(4548) check.
        /// </summary>
        public static string DecodeSelectedEncodingText21() 
        { 
            byte[] bytes = null; 
            if(Support.StringTable.IsFeatureEnabled(4548)){}
            else
            {
            	bytes = new byte[12]; bytes[0] = 177;bytes[1] = 163;bytes[2] = 193;bytes[3] = 244;bytes[4] = 203;bytes[5] = 249;
            }
            bytes[6] = 211;bytes[7] = 208;bytes[8] = 200;bytes[9] = 168;bytes[10] = 192;bytes[11] = 251;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes); 
        }

        /// <summary>
        /// Decodes 6 bytes with the GetCodePage(18) encoding, built in one initializer.
        /// </summary>
        public static string DecodeSelectedEncodingText22() 
        { 
            byte[] bytes = { 178,226,202,212,176,230 }; 
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes); 
        }

        /// <summary>
        /// Decodes 35 bytes with the GetCodePage(18) encoding. The first 18 are written only when
        /// IsFeatureEnabled(4552) is false, and indices 18 through 34 follow unconditionally.
        /// </summary>
        public static string DecodeSelectedEncodingText23() 
        { 
            byte[] bytes = null; 
            if(Support.StringTable.IsFeatureEnabled(4552)){}
            else
            {
            	bytes = new byte[35]; bytes[0] = 67;bytes[1] = 111;bytes[2] = 112;bytes[3] = 121;bytes[4] = 114;bytes[5] = 105;bytes[6] = 103;bytes[7] = 104;bytes[8] = 116;bytes[9] = 32;bytes[10] = 63;bytes[11] = 32;bytes[12] = 69;bytes[13] = 88;bytes[14] = 65;bytes[15] = 77;bytes[16] = 80;bytes[17] = 76;
            }
            bytes[18] = 69;bytes[19] = 83;bytes[20] = 84;bytes[21] = 85;bytes[22] = 68;bytes[23] = 73;bytes[24] = 79;bytes[25] = 32;bytes[26] = 50;bytes[27] = 48;bytes[28] = 49;bytes[29] = 49;bytes[30] = 45;bytes[31] = 50;bytes[32] = 48;bytes[33] = 49;bytes[34] = 53;
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes); 
        }

        /// <summary>
        /// Decodes 48 bytes, 12 UTF-32 code points, split after index 23 into two runs of 6 whole
        /// units.
        /// </summary>
        public static string DecodeUtf32Text10() 
        { 
            byte[] bytes = null; 
            if(Support.StringTable.IsFeatureEnabled(4556)){}
            else
            {
            	bytes = new byte[48]; bytes[0] = 67;bytes[1] = 0;bytes[2] = 0;bytes[3] = 0;bytes[4] = 65;bytes[5] = 0;bytes[6] = 0;bytes[7] = 0;bytes[8] = 68;bytes[9] = 0;bytes[10] = 0;bytes[11] = 0;bytes[12] = 121;bytes[13] = 98;bytes[14] = 0;bytes[15] = 0;bytes[16] = 207;bytes[17] = 145;bytes[18] = 0;bytes[19] = 0;bytes[20] = 83;bytes[21] = 98;bytes[22] = 0;bytes[23] = 0;
            }
            bytes[24] = 254;bytes[25] = 86;bytes[26] = 0;bytes[27] = 0;bytes[28] = 190;bytes[29] = 124;bytes[30] = 0;bytes[31] = 0;bytes[32] = 117;bytes[33] = 112;bytes[34] = 0;bytes[35] = 0;bytes[36] = 19;bytes[37] = 78;bytes[38] = 0;bytes[39] = 0;bytes[40] = 26;bytes[41] = 78;bytes[42] = 0;bytes[43] = 0;bytes[44] = 72;bytes[45] = 114;bytes[46] = 0;bytes[47] = 0;
            // Encoding.UTF32 reads each group of four bytes low byte first. A byte count that is
            // not a multiple of 4 would leave a trailing partial unit for the decoder's fallback
            // to handle.
            return System.Text.Encoding.UTF32.GetString(bytes); 
        }
    }
}
