/*
 * Supplies caption text for the plot settings form through public static methods, each of which
 * turns a fixed byte array into a string with one text encoding. The encodings are UTF-8, UTF-32,
 * UTF-7, or a code page looked up through Support.StringTable.GetCodePage with index 0 or 18. The
 * methods take no arguments, share no state and need no call order. Each call builds a new array
 * and decodes it again, so nothing is cached and every call returns a new string. Because they are
 * static, callers need no form instance to get a caption.
 */
using System.Windows.Forms;

namespace TextDecoding
{
    public partial class PlotSettingsForm : Form
    {
        /// <summary>
        /// Decodes 12 bytes with the code page that Support.StringTable.GetCodePage returns for
        /// index 0. The character count depends on that code page, since a multi-byte code page can
        /// join a lead byte and a trail byte into one character.
        /// </summary>
        public static string DecodeLegacyText()
        {
            // Encoding.GetEncoding throws if the code page number is out of range or the runtime
            // has no encoding for it, so this caption fails with an exception rather than
            // returning partial text.
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] {
                250,
                87,
                44,
                103,
                83,
                98,
                112,
                83,
                190,
                139,
                110,
                127
            });
        }

        /// <summary>
        /// Encoding.UTF32 reads four-byte little-endian units, so these 20 bytes decode to five
        /// characters. In each unit the two high bytes are zero, which keeps every value below
        /// 65536.
        /// </summary>
        public static string DecodeUtf32Text14()
        {
            // This array holds the same 20 bytes as DecodeUtf32Text23, so the two methods return
            // equal strings; editing one array without the other makes the captions diverge.
            return System.Text.Encoding.UTF32.GetString(new byte[] {
                83,
                98,
                0,
                0,
                112,
                83,
                0,
                0,
                48,
                82,
                0,
                0,
                135,
                101,
                0,
                0,
                246,
                78,
                0,
                0
            });
        }

        /// <summary>
        /// Passes 36 bytes through the index-0 code page. Every second byte is zero, and how those
        /// zero bytes appear in the result depends entirely on the code page that GetCodePage(0)
        /// yields.
        /// </summary>
        public static string DecodeLegacyWideText()
        {
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] {
                108,
                0,
                98,
                0,
                80,
                0,
                100,
                0,
                102,
                0,
                70,
                0,
                105,
                0,
                108,
                0,
                101,
                0,
                83,
                0,
                97,
                0,
                118,
                0,
                101,
                0,
                80,
                0,
                97,
                0,
                116,
                0,
                104,
                0
            });
        }

        /// <summary>
        /// This is a byte-for-byte copy of DecodeUtf32Text14's array, and 20 bytes divided by 4
        /// bytes per unit gives five characters.
        /// </summary>
        public static string DecodeUtf32Text23()
        {
            return System.Text.Encoding.UTF32.GetString(new byte[] {
                83,
                98,
                0,
                0,
                112,
                83,
                0,
                0,
                48,
                82,
                0,
                0,
                135,
                101,
                0,
                0,
                246,
                78,
                0,
                0
            });
        }

        /// <summary>
        /// Decodes 13 bytes as UTF-8. Only the last byte is below 128, so it stands alone as one
        /// character while the others form multi-byte sequences. With the default decoder fallback,
        /// a malformed sequence becomes U+FFFD instead of throwing.
        /// </summary>
        public static string DecodeUtf8Text8()
        {
            return System.Text.Encoding.UTF8.GetString(new byte[] {
                228,
                191,
                157,
                229,
                173,
                152,
                230,
                150,
                185,
                229,
                188,
                143,
                58
            });
        }

        /// <summary>
        /// Uses the code page at index 18, not index 0, so these 9 bytes could decode differently
        /// if they were passed to one of the index-0 methods.
        /// </summary>
        public static string DecodeLegacyShortText()
        {
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[] {
                177,
                163,
                180,
                230,
                206,
                187,
                214,
                195,
                58
            });
        }

        /// <summary>
        /// The 24 bytes here form six four-byte UTF-32 units, so the result has six characters.
        /// </summary>
        public static string DecodeUtf32Text37()
        {
            return System.Text.Encoding.UTF32.GetString(new byte[] {
                254,
                86,
                0,
                0,
                184,
                126,
                0,
                0,
                249,
                91,
                0,
                0,
                148,
                94,
                0,
                0,
                238,
                118,
                0,
                0,
                85,
                95,
                0,
                0
            });
        }

        /// <summary>
        /// In UTF-7, bytes below 128 decode as themselves, except for runs shifted into modified
        /// base64 of UTF-16 units. Here the first and last of the 13 bytes delimit a single shifted
        /// run.
        /// </summary>
        public static string DecodeUtf7Text27()
        {
            return System.Text.Encoding.UTF7.GetString(new byte[] {
                43,
                89,
                104,
                70,
                50,
                104,
                71,
                87,
                72,
                97,
                71,
                77,
                45
            });
        }

        /// <summary>
        /// Only four bytes pass through the index-0 code page, so the result has two, three or four
        /// characters depending on how that code page groups lead and trail bytes.
        /// </summary>
        public static string DecodeLegacyTinyText()
        {
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] {
                76,
                104,
                98,
                151
            });
        }

        /// <summary>
        /// The 16 bytes form four UTF-32 units, giving four characters, and each unit again has its
        /// top two bytes zero.
        /// </summary>
        public static string DecodeUtf32Text4()
        {
            return System.Text.Encoding.UTF32.GetString(new byte[] {
                7,
                99,
                0,
                0,
                154,
                91,
                0,
                0,
                238,
                118,
                0,
                0,
                85,
                95,
                0,
                0
            });
        }

        /// <summary>
        /// The 28 bytes divide into seven four-byte units, so this caption is seven characters
        /// long.
        /// </summary>
        public static string DecodeUtf32Text58()
        {
            return System.Text.Encoding.UTF32.GetString(new byte[] {
                234,
                129,
                0,
                0,
                154,
                91,
                0,
                0,
                73,
                78,
                0,
                0,
                221,
                79,
                0,
                0,
                88,
                91,
                0,
                0,
                77,
                79,
                0,
                0,
                110,
                127,
                0,
                0
            });
        }

        /// <summary>
        /// These 33 UTF-7 bytes mix shifted runs with direct bytes between them. The minus byte
        /// that closes a run is absorbed by the decoder and does not appear in the output, so the
        /// output is shorter than the count of direct bytes suggests.
        /// </summary>
        public static string DecodeUtf7Text22()
        {
            return System.Text.Encoding.UTF7.GetString(new byte[] {
                43,
                85,
                49,
                86,
                79,
                75,
                108,
                98,
                43,
                102,
                114,
                104,
                83,
                77,
                70,
                78,
                86,
                84,
                105,
                112,
                108,
                104,
                48,
                55,
                50,
                45,
                40,
                43,
                87,
                84,
                107,
                45,
                41
            });
        }

        /// <summary>
        /// The 48 bytes give 12 UTF-32 characters. Two units have three zero bytes and so fall
        /// below 128, mixed among wider characters.
        /// </summary>
        public static string DecodeUtf32Text63()
        {
            return System.Text.Encoding.UTF32.GetString(new byte[] {
                26,
                89,
                0,
                0,
                42,
                78,
                0,
                0,
                254,
                86,
                0,
                0,
                184,
                126,
                0,
                0,
                48,
                82,
                0,
                0,
                85,
                83,
                0,
                0,
                42,
                78,
                0,
                0,
                135,
                101,
                0,
                0,
                246,
                78,
                0,
                0,
                40,
                0,
                0,
                0,
                57,
                89,
                0,
                0,
                41,
                0,
                0,
                0
            });
        }

        /// <summary>
        /// Decodes eight bytes with the index-0 code page. The first four bytes equal the first
        /// four of DecodeLegacyText9's array, so both results start the same way under that code
        /// page.
        /// </summary>
        public static string DecodeLegacyByteText()
        {
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] {
                83,
                98,
                112,
                83,
                122,
                152,
                143,
                94
            });
        }

        /// <summary>
        /// Decodes 14 UTF-8 bytes that mix single bytes below 128 with sequences led by bytes from
        /// 224 to 239, each of which spans three bytes. Here that is two single bytes and four
        /// triples, giving six characters.
        /// </summary>
        public static string DecodeUtf8Text2()
        {
            return System.Text.Encoding.UTF8.GetString(new byte[] {
                88,
                229,
                141,
                135,
                229,
                186,
                143,
                89,
                229,
                141,
                135,
                229,
                186,
                143
            });
        }

        /// <summary>
        /// The 24 bytes form six UTF-32 units. Two of them have three zero bytes and so are in the
        /// range below 128.
        /// </summary>
        public static string DecodeUtf32Text7()
        {
            return System.Text.Encoding.UTF32.GetString(new byte[] {
                88,
                0,
                0,
                0,
                71,
                83,
                0,
                0,
                143,
                94,
                0,
                0,
                89,
                0,
                0,
                0,
                77,
                150,
                0,
                0,
                143,
                94,
                0,
                0
            });
        }

        /// <summary>
        /// This array differs from DecodeLegacyText3's only at zero-based positions 8 and 9, so the
        /// two captions share everything else when decoded with the same index-0 code page.
        /// </summary>
        public static string DecodeLegacyText2()
        {
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] {
                88,
                0,
                77,
                150,
                143,
                94,
                89,
                0,
                71,
                83,
                143,
                94
            });
        }

        /// <summary>
        /// This is the counterpart of DecodeLegacyText2. Its bytes at positions 8 and 9 repeat the
        /// pair found at positions 2 and 3, where the other method uses a different pair.
        /// </summary>
        public static string DecodeLegacyText3()
        {
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] {
                88,
                0,
                77,
                150,
                143,
                94,
                89,
                0,
                77,
                150,
                143,
                94
            });
        }

        /// <summary>
        /// Eight bytes are decoded through the index-18 code page, so the result depends on what
        /// GetCodePage(18) returns.
        /// </summary>
        public static string DecodeLegacyShortText2()
        {
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[] {
                207,
                200,
                193,
                208,
                186,
                243,
                208,
                208
            });
        }

        /// <summary>
        /// Each of the lead bytes 229 and 232 is in the range 224 to 239 and starts a three-byte
        /// UTF-8 sequence, so these 12 bytes give four characters.
        /// </summary>
        public static string DecodeUtf8Text34()
        {
            return System.Text.Encoding.UTF8.GetString(new byte[] {
                229,
                133,
                136,
                232,
                161,
                140,
                229,
                144,
                142,
                229,
                136,
                151
            });
        }

        /// <summary>
        /// The 16 bytes give four UTF-32 characters, and the first two units match the first two of
        /// DecodeUtf32Text14, so the two strings share a two-character prefix.
        /// </summary>
        public static string DecodeUtf32Text85()
        {
            return System.Text.Encoding.UTF32.GetString(new byte[] {
                83,
                98,
                0,
                0,
                112,
                83,
                0,
                0,
                79,
                80,
                0,
                0,
                251,
                121,
                0,
                0
            });
        }

        /// <summary>
        /// The six UTF-8 bytes form two three-byte sequences, so the caption is two characters
        /// long.
        /// </summary>
        public static string DecodeUtf8Text44()
        {
            return System.Text.Encoding.UTF8.GetString(new byte[] {
                229,
                155,
                186,
                229,
                174,
                154
            });
        }

        /// <summary>
        /// Four bytes go through the index-18 code page, so the character count depends on how that
        /// code page pairs them.
        /// </summary>
        public static string DecodeLegacyShortText3()
        {
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[] {
                207,
                224,
                182,
                212
            });
        }

        /// <summary>
        /// Five bytes are decoded with the index-18 code page. The last byte is below 128, while
        /// the first four are all 128 or higher.
        /// </summary>
        public static string DecodeLegacyShortText4()
        {
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[] {
                187,
                249,
                215,
                188,
                58
            });
        }

        /// <summary>
        /// Eight bytes are decoded with the index-0 code page. The bytes at positions 4 to 7 equal
        /// the first four bytes of DecodeLegacyByteText's array.
        /// </summary>
        public static string DecodeLegacyText42()
        {
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] {
                69,
                92,
                45,
                78,
                83,
                98,
                112,
                83
            });
        }

        /// <summary>
        /// This is a four-byte array for the index-0 code page, and each of its bytes is different
        /// from the others.
        /// </summary>
        public static string DecodeLegacyText5()
        {
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] {
                235,
                107,
                115,
                124
            });
        }

        /// <summary>
        /// Six UTF-8 bytes, each triple led by a byte from 224 to 239, decode to two characters.
        /// </summary>
        public static string DecodeUtf8Text53()
        {
            return System.Text.Encoding.UTF8.GetString(new byte[] {
                230,
                175,
                171,
                231,
                177,
                179
            });
        }

        /// <summary>
        /// A single byte below 128 is passed through the index-18 code page, so the result is at
        /// most one character.
        /// </summary>
        public static string DecodeLegacyShortText5()
        {
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[] {
                48
            });
        }

        /// <summary>
        /// Holds the same first byte as DecodeLegacyShortText5 followed by a zero byte, but decodes
        /// with the index-0 code page. The two results match only if both code pages treat these
        /// bytes alike.
        /// </summary>
        public static string DecodeLegacyText62()
        {
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] {
                48,
                0
            });
        }

        /// <summary>
        /// Five bytes are decoded with the index-18 code page, and the first three bytes are
        /// identical.
        /// </summary>
        public static string DecodeLegacyShortText6()
        {
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[] {
                32,
                32,
                32,
                89,
                58
            });
        }

        /// <summary>
        /// Ten bytes are decoded with index 0, with zeros alternating with non-zero bytes. The
        /// non-zero bytes match DecodeLegacyShortText6's except the fourth, which is one lower.
        /// </summary>
        public static string DecodeLegacyText72()
        {
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] {
                32,
                0,
                32,
                0,
                32,
                0,
                88,
                0,
                58,
                0
            });
        }

        /// <summary>
        /// The last eight bytes equal the last eight of DecodeLegacyText, so under the same index-0
        /// code page the two captions end alike and differ only at the start.
        /// </summary>
        public static string DecodeLegacyText8()
        {
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] {
                118,
                81,
                131,
                91,
                83,
                98,
                112,
                83,
                190,
                139,
                110,
                127
            });
        }

        /// <summary>
        /// Eight bytes are decoded with the index-18 code page, and every byte is 128 or higher.
        /// </summary>
        public static string DecodeLegacyShortText7()
        {
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[] {
                214,
                240,
                183,
                221,
                180,
                242,
                211,
                161
            });
        }

        /// <summary>
        /// The 13 UTF-8 bytes are four three-byte sequences plus one final byte below 128, giving
        /// five characters.
        /// </summary>
        public static string DecodeUtf8Text65()
        {
            return System.Text.Encoding.UTF8.GetString(new byte[] {
                230,
                137,
                147,
                229,
                141,
                176,
                228,
                187,
                189,
                230,
                149,
                176,
                58
            });
        }

        /// <summary>
        /// Fourteen bytes are decoded with the index-0 code page. The first four equal the first
        /// four of DecodeLegacyByteText, so the decoded strings share a prefix.
        /// </summary>
        public static string DecodeLegacyText9()
        {
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] {
                83,
                98,
                112,
                83,
                77,
                82,
                110,
                120,
                164,
                139,
                117,
                152,
                112,
                101
            });
        }

        /// <summary>
        /// The 16 bytes give four UTF-32 characters. The first two units are the same as those
        /// opening DecodeUtf32Text14 and DecodeUtf32Text85.
        /// </summary>
        public static string DecodeUtf32Text93()
        {
            return System.Text.Encoding.UTF32.GetString(new byte[] {
                83,
                98,
                0,
                0,
                112,
                83,
                0,
                0,
                3,
                131,
                0,
                0,
                244,
                86,
                0,
                0
            });
        }

        /// <summary>
        /// Twelve UTF-8 bytes decode to four characters, because every lead byte is 229 or 233 and
        /// begins a three-byte sequence.
        /// </summary>
        public static string DecodeUtf8Text74()
        {
            return System.Text.Encoding.UTF8.GetString(new byte[] {
                233,
                128,
                137,
                229,
                174,
                154,
                229,
                140,
                186,
                229,
                159,
                159
            });
        }

        /// <summary>
        /// Sixteen bytes divided into four-byte units give four UTF-32 characters.
        /// </summary>
        public static string DecodeUtf32Text107()
        {
            return System.Text.Encoding.UTF32.GetString(new byte[] {
                116,
                101,
                0,
                0,
                42,
                78,
                0,
                0,
                254,
                86,
                0,
                0,
                98,
                95,
                0,
                0
            });
        }

        /// <summary>
        /// The 31 bytes break down into ten three-byte UTF-8 sequences and one lone byte below 128
        /// in fifth place, which gives 11 characters in the result.
        /// </summary>
        public static string DecodeUtf8Text85()
        {
            return System.Text.Encoding.UTF8.GetString(new byte[] {
                230,
                137,
                147,
                229,
                141,
                176,
                231,
                169,
                186,
                233,
                151,
                180,
                47,
                229,
                155,
                190,
                230,
                161,
                134,
                232,
                175,
                134,
                229,
                136,
                171,
                230,
                168,
                161,
                229,
                188,
                143
            });
        }

        /// <summary>
        /// The 36 bytes give nine UTF-32 characters. The fifth unit has three zero bytes, so it
        /// falls below 128.
        /// </summary>
        public static string DecodeUtf32Text112()
        {
            return System.Text.Encoding.UTF32.GetString(new byte[] {
                26,
                89,
                0,
                0,
                254,
                86,
                0,
                0,
                33,
                106,
                0,
                0,
                15,
                95,
                0,
                0,
                45,
                0,
                0,
                0,
                6,
                82,
                0,
                0,
                144,
                103,
                0,
                0,
                254,
                86,
                0,
                0,
                70,
                104,
                0,
                0
            });
        }

        /// <summary>
        /// Nine UTF-32 units come from 36 bytes. Two of them have the same value as units in
        /// DecodeUtf32Text63's array.
        /// </summary>
        public static string DecodeUtf32Text124()
        {
            return System.Text.Encoding.UTF32.GetString(new byte[] {
                33,
                106,
                0,
                0,
                139,
                87,
                0,
                0,
                122,
                122,
                0,
                0,
                244,
                149,
                0,
                0,
                140,
                84,
                0,
                0,
                26,
                89,
                0,
                0,
                42,
                78,
                0,
                0,
                3,
                94,
                0,
                0,
                64,
                92,
                0,
                0
            });
        }

        /// <summary>
        /// Eighteen bytes are decoded with the index-0 code page, and a single zero byte appears at
        /// position 9.
        /// </summary>
        public static string DecodeLegacyText10()
        {
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] {
                254,
                86,
                184,
                126,
                122,
                122,
                244,
                149,
                45,
                0,
                26,
                89,
                42,
                78,
                3,
                94,
                64,
                92
            });
        }

        /// <summary>
        /// These 13 UTF-7 bytes form one shifted run, with the first and last bytes acting as
        /// delimiters that do not appear in the output.
        /// </summary>
        public static string DecodeUtf7Text32()
        {
            return System.Text.Encoding.UTF7.GetString(new byte[] {
                43,
                88,
                49,
                78,
                83,
                84,
                88,
                112,
                54,
                108,
                102,
                81,
                45
            });
        }

        /// <summary>
        /// This array has the same shape as DecodeUtf7Text32's: 13 bytes that make one delimited
        /// shifted run.
        /// </summary>
        public static string DecodeUtf7Text42()
        {
            return System.Text.Encoding.UTF7.GetString(new byte[] {
                43,
                89,
                108,
                78,
                84,
                99,
                74,
                65,
                74,
                109,
                72,
                107,
                45
            });
        }

        /// <summary>
        /// All 21 bytes are below 128 and none opens a shifted run, so UTF-7 passes each byte
        /// through as one character, giving 21 in all.
        /// </summary>
        public static string DecodeUtf7Text53()
        {
            return System.Text.Encoding.UTF7.GetString(new byte[] {
                98,
                116,
                80,
                108,
                111,
                116,
                83,
                116,
                121,
                108,
                101,
                69,
                100,
                105,
                116,
                46,
                73,
                109,
                97,
                103,
                101
            });
        }
    }
}
