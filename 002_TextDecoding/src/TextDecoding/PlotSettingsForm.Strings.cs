/*
 * Builds strings by decoding fixed byte arrays at call time. Each static method returns one string
 * and keeps no state between calls. The bytes are decoded with UTF-8, UTF-7, UTF-32, or the code
 * page that StringTable.GetCodePage supplies for index 0 or 18, so the code-page results depend on
 * that lookup. Methods with two array literals allocate a buffer of the full length only when
 * StringTable.IsFeatureEnabled returns false for the method's id. They copy the first part to
 * offset 0 and the second to the offset where the first ends, and decode only after both copies,
 * so the split point need not fall on a character boundary.
 */
using System.Text;
using Support;

namespace TextDecoding
{
    public partial class PlotSettingsForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds a 12-byte buffer from two 6-byte parts and decodes the whole buffer as UTF-8. The
        /// second part is written at offset 6 so the parts meet exactly (6 + 6 = 12). A new string
        /// is produced on each call.
        /// </summary>
        public static string DecodeUtf8Text0111()
        {
            byte[] bytes = null;
            // The buffer is allocated only in this branch, where feature 5136 is reported as not
            // enabled; the allocation and the first copy both live here.
            if (!StringTable.IsFeatureEnabled(5136))
            {
                bytes = new byte[12];
                new byte[] { 230, 184, 133, 233, 153, 164 }.CopyTo(bytes, 0);
            }
            // Offset 6 equals the first part's length, so no byte between the parts is left at its
            // default zero value.
            new byte[] { 233, 128, 137, 230, 139, 169 }.CopyTo(bytes, 6);
            // GetString runs over all 12 bytes at once, so a multi-byte sequence crossing the
            // boundary between the parts would still decode as one character.
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Uses the same two-part assembly as the UTF-8 variants, but decodes the 12 bytes with the
        /// code page that StringTable.GetCodePage returns for index 0, so the text depends on that
        /// lookup.
        /// </summary>
        public static string DecodeCodePageText027()
        {
            byte[] bytes = null;
            if (!StringTable.IsFeatureEnabled(5140))
            {
                bytes = new byte[12];
                new byte[] { 198, 139, 43, 82, 254, 86 }.CopyTo(bytes, 0);
            }
            new byte[] { 70, 104, 123, 124, 139, 87 }.CopyTo(bytes, 6);
            // Encoding.GetEncoding throws if the returned code page is not available in the
            // runtime. The lookup runs on every call; nothing here caches the encoding.
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
        }

        /// <summary>
        /// Decodes seven bytes in one call with the code page returned for index 18, the other
        /// code-page index used in this class besides 0.
        /// </summary>
        public static string DecodeAltCodePageText03()
        {
            return Encoding.GetEncoding(StringTable.GetCodePage(18))
                .GetString(new byte[] { 214, 184, 182, 168, 191, 233, 58 });
        }

        /// <summary>
        /// Like DecodeAltCodePageText03, decodes four bytes with the index-18 code page. There is
        /// no feature check, so the array literal is decoded on every call.
        /// </summary>
        public static string DecodeAltCodePageText04()
        {
            return Encoding.GetEncoding(StringTable.GetCodePage(18))
                .GetString(new byte[] { 202, 211, 191, 218 });
        }

        /// <summary>
        /// Fills a 16-byte buffer as 8 + 8 bytes under feature 5144, then decodes it as UTF-8.
        /// </summary>
        public static string DecodeUtf8Text056()
        {
            byte[] bytes = null;
            if (!StringTable.IsFeatureEnabled(5144))
            {
                bytes = new byte[16];
                new byte[] { 229, 157, 151, 47, 229, 164, 150, 233 }.CopyTo(bytes, 0);
            }
            // Offset 8 matches the first part's length; changing either part's length means
            // changing the buffer size and this offset together.
            new byte[] { 131, 168, 229, 143, 130, 231, 133, 167 }.CopyTo(bytes, 8);
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Joins two 6-byte halves under feature 5148 and decodes them as UTF-8, following the same
        /// layout as DecodeUtf8Text0111.
        /// </summary>
        public static string DecodeUtf8Text067()
        {
            byte[] bytes = null;
            if (!StringTable.IsFeatureEnabled(5148))
            {
                bytes = new byte[12];
                new byte[] { 228, 187, 163, 231, 144, 134 }.CopyTo(bytes, 0);
            }
            new byte[] { 229, 174, 158, 228, 189, 147 }.CopyTo(bytes, 6);
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Decodes eight bytes with Encoding.UTF7 in one call, with no buffer assembly or feature
        /// check.
        /// </summary>
        public static string DecodeUtf7Text072()
        {
            return Encoding.UTF7.GetString(new byte[] { 43, 108, 50, 74, 88, 51, 119, 45 });
        }

        /// <summary>
        /// Decodes ten bytes with the index-0 code page. Because the encoding comes from
        /// StringTable, the same bytes could yield different text if that lookup returned another
        /// code page.
        /// </summary>
        public static string DecodeCodePageText08()
        {
            return Encoding.GetEncoding(StringTable.GetCodePage(0))
                .GetString(new byte[] { 140, 78, 244, 126, 26, 89, 181, 107, 191, 126 });
        }

        /// <summary>
        /// Builds a 22-byte buffer from two 11-byte parts under feature 5152. The boundary at
        /// offset 11 is a byte offset, not a character count, which works because decoding waits
        /// until both parts are in place.
        /// </summary>
        public static string DecodeUtf8Text092()
        {
            byte[] bytes = null;
            if (!StringTable.IsFeatureEnabled(5152))
            {
                bytes = new byte[22];
                new byte[] { 229, 157, 151, 47, 229, 164, 150, 233, 131, 168, 229 }.CopyTo(bytes, 0);
            }
            new byte[] { 143, 130, 231, 133, 167, 232, 190, 185, 231, 149, 140 }.CopyTo(bytes, 11);
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Decodes a fixed eight-byte array as UTF-7, with no feature check.
        /// </summary>
        public static string DecodeUtf7Text103()
        {
            return Encoding.UTF7.GetString(new byte[] { 43, 100, 118, 82, 43, 118, 119, 45 });
        }

        /// <summary>
        /// Decodes ten bytes as UTF-7 in a single call.
        /// </summary>
        public static string DecodeUtf7Text114()
        {
            return Encoding.UTF7.GetString(new byte[] { 43, 87, 82, 112, 114, 116, 88, 54, 47, 45 });
        }

        /// <summary>
        /// Decodes ten bytes with the index-0 code page in a single call.
        /// </summary>
        public static string DecodeCodePageText126()
        {
            return Encoding.GetEncoding(StringTable.GetCodePage(0))
                .GetString(new byte[] { 26, 89, 135, 101, 99, 104, 83, 98, 112, 83 });
        }

        /// <summary>
        /// Decodes six bytes with the index-18 code page in a single call.
        /// </summary>
        public static string DecodeAltCodePageText13()
        {
            return Encoding.GetEncoding(StringTable.GetCodePage(18))
                .GetString(new byte[] { 206, 196, 188, 254, 195, 251 });
        }

        /// <summary>
        /// Decodes eight bytes as UTF-7 in a single call.
        /// </summary>
        public static string DecodeUtf7Text14()
        {
            return Encoding.UTF7.GetString(new byte[] { 43, 106, 101, 57, 102, 104, 65, 45 });
        }

        /// <summary>
        /// Decodes six bytes directly as UTF-8.
        /// </summary>
        public static string DecodeUtf8Text152()
        {
            return Encoding.UTF8.GetString(new byte[] { 231, 137, 136, 230, 156, 172 });
        }

        /// <summary>
        /// UTF-32 uses four bytes per character, so these eight bytes yield two characters.
        /// Encoding.UTF32 is little-endian, so the low byte of each character comes first.
        /// </summary>
        public static string DecodeUtf32Text16()
        {
            return Encoding.UTF32.GetString(new byte[] { 123, 124, 0, 0, 139, 87, 0, 0 });
        }

        /// <summary>
        /// Joins two 6-byte parts under feature 5156 and decodes them as UTF-8.
        /// </summary>
        public static string DecodeUtf8Text17()
        {
            byte[] bytes = null;
            if (!StringTable.IsFeatureEnabled(5156))
            {
                bytes = new byte[12];
                new byte[] { 228, 191, 174, 230, 148, 185 }.CopyTo(bytes, 0);
            }
            new byte[] { 230, 151, 165, 230, 156, 159 }.CopyTo(bytes, 6);
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Builds a 32-byte buffer as 16 + 16 bytes under feature 5160 and decodes it with the
        /// index-0 code page. The second part goes to offset 16.
        /// </summary>
        public static string DecodeCodePageText18()
        {
            byte[] bytes = null;
            if (!StringTable.IsFeatureEnabled(5160))
            {
                bytes = new byte[32];
                new byte[] { 251, 109, 160, 82, 10, 78, 33, 107, 9, 144, 214, 83, 132, 118, 135, 101 }.CopyTo(bytes, 0);
            }
            new byte[] { 246, 78, 48, 82, 23, 82, 104, 136, 40, 0, 38, 0, 76, 0, 41, 0 }.CopyTo(bytes, 16);
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
        }

        /// <summary>
        /// Builds a 30-byte buffer as 15 + 15 bytes under feature 5164, decoded with the index-0
        /// code page. The second part starts at the odd offset 15, which the decoder never sees as
        /// a boundary because it reads the joined buffer.
        /// </summary>
        public static string DecodeCodePageText192()
        {
            byte[] bytes = null;
            if (!StringTable.IsFeatureEnabled(5164))
            {
                bytes = new byte[30];
                new byte[] { 251, 109, 160, 82, 83, 95, 77, 82, 242, 93, 83, 98, 0, 95, 135 }.CopyTo(bytes, 0);
            }
            new byte[] { 101, 246, 78, 48, 82, 23, 82, 104, 136, 40, 0, 67, 0, 41, 0 }.CopyTo(bytes, 15);
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
        }

        /// <summary>
        /// Builds a 16-byte buffer as 8 + 8 bytes under feature 5168 and decodes it with the
        /// index-18 code page.
        /// </summary>
        public static string DecodeAltCodePageText20()
        {
            byte[] bytes = null;
            if (!StringTable.IsFeatureEnabled(5168))
            {
                bytes = new byte[16];
                new byte[] { 201, 190, 179, 253, 214, 216, 195, 251 }.CopyTo(bytes, 0);
            }
            new byte[] { 206, 196, 188, 254, 40, 38, 78, 41 }.CopyTo(bytes, 8);
            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
        }

        /// <summary>
        /// Builds a 52-byte buffer under feature 5172 and decodes it as UTF-32, giving 52 / 4 = 13
        /// characters. Each part is 26 bytes, and 26 is not a multiple of 4, so the split cuts
        /// through one character's four bytes. Only the joined buffer forms whole characters.
        /// </summary>
        public static string DecodeUtf32Text21()
        {
            byte[] bytes = null;
            if (!StringTable.IsFeatureEnabled(5172))
            {
                bytes = new byte[52];
                new byte[]
                {
                    32, 82, 0, 0, 100, 150, 0, 0, 239, 141, 0, 0, 132, 95, 0, 0,
                    248, 118, 0, 0, 12, 84, 0, 0, 132, 118
                }.CopyTo(bytes, 0);
            }
            // Offset 26 equals the first part's length; the leading bytes here complete the
            // character the first part began.
            new byte[]
            {
                0, 0, 135, 101, 0, 0, 246, 78, 0, 0, 40, 0, 0, 0, 38, 0,
                0, 0, 80, 0, 0, 0, 41, 0, 0, 0
            }.CopyTo(bytes, 26);
            return Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Joins two 9-byte parts under feature 5176 into an 18-byte buffer and decodes it as
        /// UTF-8.
        /// </summary>
        public static string DecodeUtf8Text22()
        {
            byte[] bytes = null;
            if (!StringTable.IsFeatureEnabled(5176))
            {
                bytes = new byte[18];
                new byte[] { 233, 128, 137, 230, 139, 169, 230, 150, 135 }.CopyTo(bytes, 0);
            }
            new byte[] { 228, 187, 182, 230, 150, 185, 229, 188, 143 }.CopyTo(bytes, 9);
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Builds an 18-byte buffer as 9 + 9 bytes under feature 5180 and decodes it as UTF-7. The
        /// decoder runs over the joined buffer, so the split may fall inside an encoded run.
        /// </summary>
        public static string DecodeUtf7Text23()
        {
            byte[] bytes = null;
            if (!StringTable.IsFeatureEnabled(5180))
            {
                bytes = new byte[18];
                new byte[] { 43, 85, 119, 86, 85, 75, 49, 116, 81 }.CopyTo(bytes, 0);
            }
            new byte[] { 90, 89, 100, 79, 57, 108, 107, 53, 45 }.CopyTo(bytes, 9);
            return Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Builds a 14-byte buffer as 7 + 7 bytes under feature 5184 and decodes it with the
        /// index-0 code page.
        /// </summary>
        public static string DecodeCodePageText242()
        {
            byte[] bytes = null;
            if (!StringTable.IsFeatureEnabled(5184))
            {
                bytes = new byte[14];
                new byte[] { 113, 81, 32, 0, 48, 0, 32 }.CopyTo(bytes, 0);
            }
            new byte[] { 0, 42, 78, 135, 101, 246, 78 }.CopyTo(bytes, 7);
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
        }

        /// <summary>
        /// Joins two 9-byte parts under feature 5188 and decodes them as UTF-8.
        /// </summary>
        public static string DecodeUtf8Text25()
        {
            byte[] bytes = null;
            if (!StringTable.IsFeatureEnabled(5188))
            {
                bytes = new byte[18];
                new byte[] { 232, 191, 135, 230, 187, 164, 230, 150, 135 }.CopyTo(bytes, 0);
            }
            new byte[] { 228, 187, 182, 231, 177, 187, 229, 158, 139 }.CopyTo(bytes, 9);
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Builds a 52-byte buffer as 26 + 26 bytes under feature 5192 and decodes it as UTF-32
        /// into 13 characters. The mid-character split is the same as in DecodeUtf32Text21.
        /// </summary>
        public static string DecodeUtf32Text26()
        {
            byte[] bytes = null;
            if (!StringTable.IsFeatureEnabled(5192))
            {
                bytes = new byte[52];
                new byte[]
                {
                    100, 0, 0, 0, 120, 0, 0, 0, 102, 0, 0, 0, 32, 0, 0, 0,
                    135, 101, 0, 0, 246, 78, 0, 0, 40, 0
                }.CopyTo(bytes, 0);
            }
            new byte[]
            {
                0, 0, 42, 0, 0, 0, 46, 0, 0, 0, 100, 0, 0, 0, 120, 0,
                0, 0, 102, 0, 0, 0, 41, 0, 0, 0
            }.CopyTo(bytes, 26);
            return Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Uses the same layout as DecodeUtf32Text26 under feature 5196: 26 + 26 bytes, UTF-32, 13
        /// characters. Only some byte values differ.
        /// </summary>
        public static string DecodeUtf32Text272()
        {
            byte[] bytes = null;
            if (!StringTable.IsFeatureEnabled(5196))
            {
                bytes = new byte[52];
                new byte[]
                {
                    100, 0, 0, 0, 119, 0, 0, 0, 103, 0, 0, 0, 32, 0, 0, 0,
                    135, 101, 0, 0, 246, 78, 0, 0, 40, 0
                }.CopyTo(bytes, 0);
            }
            new byte[]
            {
                0, 0, 42, 0, 0, 0, 46, 0, 0, 0, 100, 0, 0, 0, 119, 0,
                0, 0, 103, 0, 0, 0, 41, 0, 0, 0
            }.CopyTo(bytes, 26);
            return Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Decodes six bytes directly as UTF-8.
        /// </summary>
        public static string DecodeUtf8Text282()
        {
            return Encoding.UTF8.GetString(new byte[] { 233, 162, 132, 232, 167, 136 });
        }

        /// <summary>
        /// Builds a 16-byte buffer as 8 + 8 bytes under feature 5200 and decodes it as UTF-7.
        /// </summary>
        public static string DecodeUtf7Text29()
        {
            byte[] bytes = null;
            if (!StringTable.IsFeatureEnabled(5200))
            {
                bytes = new byte[16];
                new byte[] { 43, 107, 65, 108, 84, 49, 109, 87 }.CopyTo(bytes, 0);
            }
            new byte[] { 72, 84, 118, 90, 90, 79, 81, 45 }.CopyTo(bytes, 8);
            return Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Builds a 16-byte buffer as 8 + 8 bytes under feature 5204 and decodes it as UTF-32 into
        /// four characters. The split at 8 is a multiple of 4, so each part holds two whole
        /// characters.
        /// </summary>
        public static string DecodeUtf32Text30()
        {
            byte[] bytes = null;
            if (!StringTable.IsFeatureEnabled(5204))
            {
                bytes = new byte[16];
                new byte[] { 9, 144, 0, 0, 214, 83, 0, 0 }.CopyTo(bytes, 0);
            }
            new byte[] { 135, 101, 0, 0, 246, 78, 0, 0 }.CopyTo(bytes, 8);
            return Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Decodes six bytes directly as UTF-8.
        /// </summary>
        public static string DecodeUtf8Text312()
        {
            return Encoding.UTF8.GetString(new byte[] { 228, 184, 139, 231, 167, 187 });
        }

        /// <summary>
        /// Decodes four bytes with the index-18 code page.
        /// </summary>
        public static string DecodeAltCodePageText32()
        {
            return Encoding.GetEncoding(StringTable.GetCodePage(18))
                .GetString(new byte[] { 201, 207, 210, 198 });
        }

        /// <summary>
        /// The buffer is 17 bytes while the parts are 9 and 8 bytes long. Placing the second part
        /// at offset 9 fills bytes 9 through 16, so 9 + 8 = 17 leaves no gap. The result is decoded
        /// as UTF-7 under feature 5208.
        /// </summary>
        public static string DecodeUtf7Text34()
        {
            byte[] bytes = null;
            if (!StringTable.IsFeatureEnabled(5208))
            {
                bytes = new byte[17];
                new byte[] { 43, 85, 88, 78, 79, 106, 103, 45, 47 }.CopyTo(bytes, 0);
            }
            new byte[] { 43, 98, 79, 104, 82, 106, 65, 45 }.CopyTo(bytes, 9);
            return Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Builds a 48-byte buffer as 24 + 24 bytes under feature 5212 and decodes it as UTF-32,
        /// giving 48 / 4 = 12 characters. Offset 24 is a multiple of 4, so the split falls between
        /// characters.
        /// </summary>
        public static string DecodeUtf32Text35()
        {
            byte[] bytes = null;
            if (!StringTable.IsFeatureEnabled(5212))
            {
                bytes = new byte[48];
                new byte[]
                {
                    72, 114, 0, 0, 44, 103, 0, 0, 247, 83, 0, 0,
                    58, 0, 0, 0, 32, 0, 0, 0, 55, 0, 0, 0
                }.CopyTo(bytes, 0);
            }
            new byte[]
            {
                46, 0, 0, 0, 48, 0, 0, 0, 46, 0, 0, 0,
                48, 0, 0, 0, 46, 0, 0, 0, 48, 0, 0, 0
            }.CopyTo(bytes, 24);
            return Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Joins two 9-byte parts under feature 5216 and decodes them as UTF-8.
        /// </summary>
        public static string DecodeUtf8Text36()
        {
            byte[] bytes = null;
            if (!StringTable.IsFeatureEnabled(5216))
            {
                bytes = new byte[18];
                new byte[] { 231, 170, 151, 229, 143, 163, 230, 128, 187 }.CopyTo(bytes, 0);
            }
            new byte[] { 229, 156, 168, 230, 156, 128, 229, 137, 141 }.CopyTo(bytes, 9);
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Decodes eight bytes with the index-18 code page.
        /// </summary>
        public static string DecodeAltCodePageText37()
        {
            return Encoding.GetEncoding(StringTable.GetCodePage(18))
                .GetString(new byte[] { 212, 218, 207, 223, 182, 169, 185, 186 });
        }

        /// <summary>
        /// Joins two 6-byte parts under feature 5220 into a 12-byte buffer and decodes it as UTF-8.
        /// </summary>
        public static string DecodeUtf8Text38()
        {
            byte[] bytes = null;
            if (!StringTable.IsFeatureEnabled(5220))
            {
                bytes = new byte[12];
                new byte[] { 81, 81, 58, 49, 50, 51 }.CopyTo(bytes, 0);
            }
            new byte[] { 52, 53, 54, 55, 56, 57 }.CopyTo(bytes, 6);
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Joins two 6-byte parts under feature 5224 and decodes them with the index-0 code page.
        /// </summary>
        public static string DecodeCodePageText392()
        {
            byte[] bytes = null;
            if (!StringTable.IsFeatureEnabled(5224))
            {
                bytes = new byte[12];
                new byte[] { 221, 79, 89, 117, 64, 98 }.CopyTo(bytes, 0);
            }
            new byte[] { 9, 103, 67, 103, 41, 82 }.CopyTo(bytes, 6);
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
        }

        /// <summary>
        /// Decodes six bytes with the index-0 code page in a single call.
        /// </summary>
        public static string DecodeCodePageText40()
        {
            return Encoding.GetEncoding(StringTable.GetCodePage(0))
                .GetString(new byte[] { 75, 109, 213, 139, 72, 114 });
        }

        /// <summary>
        /// Builds a 36-byte buffer as 18 + 18 bytes under feature 5228 and decodes it as UTF-8. The
        /// second part lands at offset 18.
        /// </summary>
        public static string DecodeUtf8Text41()
        {
            byte[] bytes = null;
            if (!StringTable.IsFeatureEnabled(5228))
            {
                bytes = new byte[36];
                new byte[]
                {
                    67, 111, 112, 121, 114, 105, 103, 104, 116, 32, 194, 169,
                    32, 78, 79, 82, 84, 72
                }.CopyTo(bytes, 0);
            }
            new byte[]
            {
                87, 73, 78, 68, 83, 79, 70, 84, 32, 50, 48, 49,
                49, 45, 50, 48, 49, 53
            }.CopyTo(bytes, 18);
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Builds a 24-byte buffer as 12 + 12 bytes under feature 5232 and decodes it with the
        /// index-0 code page.
        /// </summary>
        public static string DecodeCodePageText422()
        {
            byte[] bytes = null;
            if (!StringTable.IsFeatureEnabled(5232))
            {
                bytes = new byte[24];
                new byte[] { 67, 0, 65, 0, 68, 0, 121, 98, 207, 145, 83, 98 }.CopyTo(bytes, 0);
            }
            new byte[] { 254, 86, 190, 124, 117, 112, 19, 78, 26, 78, 72, 114 }.CopyTo(bytes, 12);
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
        }

        /// <summary>
        /// Builds a 33-byte buffer from a 15-byte first part and an 18-byte second part under
        /// feature 5236. Because the parts are unequal, the second part's offset (15) follows the
        /// first part's length rather than half the buffer.
        /// </summary>
        public static string DecodeUtf8Text432()
        {
            byte[] bytes = null;
            if (!StringTable.IsFeatureEnabled(5236))
            {
                bytes = new byte[33];
                new byte[]
                {
                    104, 116, 116, 112, 58, 47, 47, 119, 119, 119, 46,
                    110, 111, 114, 116
                }.CopyTo(bytes, 0);
            }
            new byte[]
            {
                104, 119, 105, 110, 100, 115, 111, 102, 116, 46,
                101, 120, 97, 109, 112, 108, 101, 47
            }.CopyTo(bytes, 15);
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Decodes eight bytes as UTF-7 in a single call.
        /// </summary>
        public static string DecodeUtf7Text442()
        {
            return Encoding.UTF7.GetString(new byte[] { 43, 101, 71, 53, 98, 109, 103, 45 });
        }

        /// <summary>
        /// Decodes six bytes directly as UTF-8.
        /// </summary>
        public static string DecodeUtf8Text452()
        {
            return Encoding.UTF8.GetString(new byte[] { 229, 143, 150, 230, 182, 136 });
        }
    }
}
