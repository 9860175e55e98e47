/*
 * Produces short strings by laying out fixed byte sequences and decoding them with UTF-32, UTF-8,
 * UTF-7, or an encoding found through Support.StringTable.GetCodePage. Every method is static,
 * uses no instance or shared state, and builds a fresh array on each call, so the methods can run
 * in any order and any number of times. Some methods decode one literal array directly. The others
 * first call Support.StringTable.IsFeatureEnabled and, only when it returns false, allocate the
 * full-length array and place a literal prefix at index 0. They then write the remaining bytes one
 * index at a time and decode, and those writes and the decode rely on that allocation having
 * happened.
 */
using System;
using System.Text;

namespace TextDecoding
{
    public partial class PlotSettingsForm : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// Assembles 16 bytes, which are four little-endian UTF-32 code units of four bytes each.
        /// The 8-byte prefix fills the first two units and the writes at indexes 8 to 15 fill the
        /// other two.
        /// </summary>
        public static string DecodeUtf32Text12()
        {
            byte[] array = null;

            if (Support.StringTable.IsFeatureEnabled(4688))
            {
            }
            else
            {
                // The array is allocated at its final length so that CopyTo can place the prefix
                // at index 0 and leave room for the individual writes. CopyTo throws if the source
                // is longer than the space from the start index to the end of the destination.
                array = new byte[16];
                new byte[]
                {
          83,
          98,
          0,
          0,
          112,
          83,
          0,
          0
                }.CopyTo(array, 0);
            }

            array[8] = 212;
            array[9] = 107;
            array[10] = 0;
            array[11] = 0;
            array[12] = 139;
            array[13] = 79;
            array[14] = 0;
            array[15] = 0;
            // Encoding.UTF32 reads little-endian order with the low byte first, so 16 bytes give
            // exactly four code units. A length that is not a multiple of four would leave a
            // trailing fragment, and the decoder replaces that fragment with a fallback character
            // instead of throwing.
            return Encoding.UTF32.GetString(array);
        }

        /// <summary>
        /// Decodes an 8-byte literal as two UTF-32 code units. No feature check is involved, so
        /// every call returns the same text.
        /// </summary>
        public static string DecodeUtf32Text22()
        {
            byte[] array = new byte[]
            {
        85,
        83,
        0,
        0,
        77,
        79,
        0,
        0
            };

            return Encoding.UTF32.GetString(array);
        }

        /// <summary>
        /// Builds a 23-byte array from a 12-byte literal prefix and 11 bytes written at indexes 12
        /// to 22. It then decodes the array with the encoding that GetCodePage(18) names.
        /// </summary>
        public static string DecodeCodePageText1()
        {
            byte[] array = null;

            if (Support.StringTable.IsFeatureEnabled(4692))
            {
            }
            else
            {
                array = new byte[23];
                new byte[]
                {
          98,
          116,
          83,
          99,
          97,
          108,
          101,
          76,
          105,
          115,
          116,
          69
            }.CopyTo(array, 0);
            }

            array[12] = 100;
            array[13] = 105;
            array[14] = 116;
            array[15] = 111;
            array[16] = 114;
            array[17] = 46;
            array[18] = 73;
            array[19] = 109;
            array[20] = 97;
            array[21] = 103;
            array[22] = 101;
            // Encoding.GetEncoding throws if the looked-up value is not a code page the runtime
            // can supply. On .NET Core-based runtimes, code pages outside the built-in set resolve
            // only after an encoding provider has been registered.
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        /// <summary>
        /// Decodes four bytes with the encoding from GetCodePage(0). That is the same lookup the
        /// other GetCodePage(0) methods use, so changing what it returns changes all of their
        /// results together.
        /// </summary>
        public static string DecodeCodePageText28()
        {
            byte[] array = new byte[]
            {
        53,
        0,
        48,
        0
            };

            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        /// <summary>
        /// Decodes one four-byte UTF-32 code unit whose two high bytes are zero, so the result is a
        /// single character.
        /// </summary>
        public static string DecodeUtf32Text310()
        {
            byte[] array = new byte[]
            {
        61,
        0,
        0,
        0
            };

            return Encoding.UTF32.GetString(array);
        }

        /// <summary>
        /// Decodes a one-byte array with UTF-7. The byte is not the plus sign that opens a shifted
        /// run, so it decodes directly to a single character.
        /// </summary>
        public static string DecodeUtf7Text15()
        {
            byte[] array = new byte[]
            {
        49
            };

            return Encoding.UTF7.GetString(array);
        }

        /// <summary>
        /// In UTF-7, a plus sign opens a shifted run of modified base64 that carries UTF-16 units,
        /// and a minus sign or any non-base64 byte ends the run. As a result, these eight bytes
        /// give fewer characters than bytes.
        /// </summary>
        public static string DecodeUtf7Text25()
        {
            byte[] array = new byte[]
            {
        43,
        103,
        118,
        70,
        98,
        43,
        65,
        45
            };

            return Encoding.UTF7.GetString(array);
        }

        /// <summary>
        /// Uses the same UTF-7 shifted-run scheme as DecodeUtf7Text25, with a different 8-byte
        /// input.
        /// </summary>
        public static string DecodeUtf7Text36()
        {
            byte[] array = new byte[]
            {
        43,
        97,
        43,
        116,
        56,
        99,
        119,
        45
            };

            return Encoding.UTF7.GetString(array);
        }

        /// <summary>
        /// Allocates 44 bytes, copies a 22-byte prefix, and writes indexes 22 to 43 before decoding
        /// with UTF-7. The prefix stops inside a shifted run that the minus sign at index 28
        /// closes. This split does no harm because nothing is decoded until every byte is in place.
        /// </summary>
        public static string DecodeUtf7Text49()
        {
            byte[] array = null;

            if (Support.StringTable.IsFeatureEnabled(4696))
            {
            }
            else
            {
                array = new byte[44];
                new byte[]
                {
          43,
          103,
          101,
          112,
          83,
          113,
          72,
          56,
          112,
          90,
          84,
          53,
          83,
          77,
          70,
          80,
          118,
          89,
          108,
          78,
          84,
          99
                }.CopyTo(array, 0);
            }

            array[22] = 70;
            array[23] = 77;
            array[24] = 54;
            array[25] = 86;
            array[26] = 57;
            array[27] = 56;
            array[28] = 45;
            array[29] = 40;
            // The byte written here opens a second shifted run, and the minus sign at index 42
            // closes it, so the final byte at index 43 decodes directly.
            array[30] = 43;
            array[31] = 89;
            array[32] = 108;
            array[33] = 78;
            array[34] = 84;
            array[35] = 99;
            array[36] = 70;
            array[37] = 98;
            array[38] = 43;
            array[39] = 97;
            array[40] = 69;
            array[41] = 89;
            array[42] = 45;
            array[43] = 41;
            return Encoding.UTF7.GetString(array);
        }

        /// <summary>
        /// Allocates 44 bytes, copies a 22-byte prefix, and fills indexes 22 to 43 before decoding
        /// with UTF-8.
        /// </summary>
        public static string DecodeUtf8Text18()
        {
            byte[] array = null;

            if (Support.StringTable.IsFeatureEnabled(4700))
            {
            }
            else
            {
                array = new byte[44];
                new byte[]
                {
          232,
          135,
          170,
          229,
          138,
          168,
          231,
          188,
          169,
          230,
          148,
          190,
          229,
          136,
          176,
          231,
          186,
          184,
          229,
          188,
          160,
          232
                }.CopyTo(array, 0);
            }

            // The prefix ends with the lead byte of a three-byte UTF-8 sequence, and the writes at
            // indexes 22 and 23 supply its two continuation bytes. Splitting the sequence across
            // the copy and the writes works only because decoding sees the finished array.
            array[22] = 190;
            array[23] = 185;
            array[24] = 231;
            array[25] = 149;
            array[26] = 140;
            array[27] = 40;
            array[28] = 228;
            array[29] = 184;
            array[30] = 141;
            array[31] = 230;
            array[32] = 137;
            array[33] = 147;
            array[34] = 229;
            array[35] = 141;
            array[36] = 176;
            array[37] = 229;
            array[38] = 155;
            array[39] = 190;
            array[40] = 230;
            array[41] = 161;
            array[42] = 134;
            array[43] = 41;
            // Encoding.UTF8 replaces a malformed sequence with U+FFFD instead of throwing, so a
            // mistyped byte in this table shows up as a replacement character, not an exception.
            return Encoding.UTF8.GetString(array);
        }

        /// <summary>
        /// Builds 56 bytes, which make 14 UTF-32 code units. Seven units come from the 28-byte
        /// prefix, and the other seven are written byte by byte at indexes 28 to 55.
        /// </summary>
        public static string DecodeUtf32Text42()
        {
            byte[] array = null;

            if (Support.StringTable.IsFeatureEnabled(4704))
            {
            }
            else
            {
                array = new byte[56];
                new byte[]
                {
          234,
          129,
          0,
          0,
          168,
          82,
          0,
          0,
          206,
          78,
          0,
          0,
          23,
          82,
          0,
          0,
          104,
          136,
          0,
          0,
          45,
          78,
          0,
          0,
          9,
          144,
          0,
          0
                }.CopyTo(array, 0);
            }

            // Each group of four writes sets one code unit, low byte first. The two high bytes of
            // every unit stay zero, which keeps each unit below 65536 so that it decodes to a
            // single UTF-16 character.
            array[28] = 233;
            array[29] = 98;
            array[30] = 0;
            array[31] = 0;
            array[32] = 0;
            array[33] = 103;
            array[34] = 0;
            array[35] = 0;
            array[36] = 2;
            array[37] = 144;
            array[38] = 0;
            array[39] = 0;
            array[40] = 8;
            array[41] = 84;
            array[42] = 0;
            array[43] = 0;
            array[44] = 132;
            array[45] = 118;
            array[46] = 0;
            array[47] = 0;
            array[48] = 212;
            array[49] = 107;
            array[50] = 0;
            array[51] = 0;
            array[52] = 139;
            array[53] = 79;
            array[54] = 0;
            array[55] = 0;
            return Encoding.UTF32.GetString(array);
        }

        /// <summary>
        /// Decodes nine UTF-8 bytes from a single literal. Each byte from 224 to 239 leads a
        /// three-byte sequence, so the nine bytes give three characters.
        /// </summary>
        public static string DecodeUtf8Text24()
        {
            byte[] array = new byte[]
            {
        232,
        135,
        170,
        229,
        174,
        154,
        228,
        185,
        137
            };

            return Encoding.UTF8.GetString(array);
        }

        /// <summary>
        /// Builds 12 bytes, which make three UTF-32 code units. The 6-byte prefix stops halfway
        /// through the second unit, and the zero writes at indexes 6 and 7 complete that unit's
        /// high bytes.
        /// </summary>
        public static string DecodeUtf32Text54()
        {
            byte[] array = null;

            if (Support.StringTable.IsFeatureEnabled(4708))
            {
            }
            else
            {
                array = new byte[12];
                new byte[]
                {
          49,
          0,
          0,
          0,
          58,
          0
                }.CopyTo(array, 0);
            }

            array[6] = 0;
            array[7] = 0;
            array[8] = 49;
            array[9] = 0;
            array[10] = 0;
            array[11] = 0;
            return Encoding.UTF32.GetString(array);
        }

        /// <summary>
        /// Decodes a three-byte UTF-8 literal. Each byte below 128 is its own single-byte sequence,
        /// so the result has three characters.
        /// </summary>
        public static string DecodeUtf8Text3()
        {
            byte[] array = new byte[]
            {
        49,
        58,
        50
            };

            return Encoding.UTF8.GetString(array);
        }

        /// <summary>
        /// Uses the same three-byte, one-character-per-byte UTF-8 form as DecodeUtf8Text3, with a
        /// different last byte.
        /// </summary>
        public static string DecodeUtf8Text45()
        {
            byte[] array = new byte[]
            {
        49,
        58,
        52
            };

            return Encoding.UTF8.GetString(array);
        }

        /// <summary>
        /// Decodes three bytes like those in DecodeUtf8Text3, but through the encoding that
        /// GetCodePage(18) names instead of UTF-8.
        /// </summary>
        public static string DecodeCodePageText33()
        {
            byte[] array = new byte[]
            {
        49,
        58,
        53
            };

            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        /// <summary>
        /// Uses the same three-byte UTF-8 form as DecodeUtf8Text3, with a different last byte.
        /// </summary>
        public static string DecodeUtf8Text52()
        {
            byte[] array = new byte[]
            {
        49,
        58,
        56
            };

            return Encoding.UTF8.GetString(array);
        }

        /// <summary>
        /// Builds four UTF-32 code units from an 8-byte prefix and eight individual writes.
        /// DecodeUtf32Text75 and DecodeUtf32Text84 copy the same prefix, and among the three
        /// methods only the byte at index 8 differs.
        /// </summary>
        public static string DecodeUtf32Text65()
        {
            byte[] array = null;

            if (Support.StringTable.IsFeatureEnabled(4712))
            {
            }
            else
            {
                array = new byte[16];
                new byte[]
                {
          49,
          0,
          0,
          0,
          58,
          0,
          0,
          0
                }.CopyTo(array, 0);
            }

            array[8] = 49;
            array[9] = 0;
            array[10] = 0;
            array[11] = 0;
            array[12] = 48;
            array[13] = 0;
            array[14] = 0;
            array[15] = 0;
            return Encoding.UTF32.GetString(array);
        }

        /// <summary>
        /// Every second byte of these eight is zero. Whether those zeros become characters of their
        /// own depends on the encoding that GetCodePage(0) resolves to.
        /// </summary>
        public static string DecodeCodePageText45()
        {
            byte[] array = new byte[]
            {
        49,
        0,
        58,
        0,
        49,
        0,
        54,
        0
            };

            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        /// <summary>
        /// Decodes four bytes through the GetCodePage(18) encoding and adds no feature check.
        /// </summary>
        public static string DecodeCodePageText5()
        {
            byte[] array = new byte[]
            {
        49,
        58,
        50,
        48
            };

            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        /// <summary>
        /// Decodes eight bytes with the same zero-interleaved layout as DecodeCodePageText45,
        /// through the GetCodePage(0) encoding.
        /// </summary>
        public static string DecodeCodePageText6()
        {
            byte[] array = new byte[]
            {
        49,
        0,
        58,
        0,
        51,
        0,
        48,
        0
            };

            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        /// <summary>
        /// Shares the prefix and layout of DecodeUtf32Text65, and only the byte written at index 8
        /// differs.
        /// </summary>
        public static string DecodeUtf32Text75()
        {
            byte[] array = null;

            if (Support.StringTable.IsFeatureEnabled(4716))
            {
            }
            else
            {
                array = new byte[16];
                new byte[]
                {
          49,
          0,
          0,
          0,
          58,
          0,
          0,
          0
                }.CopyTo(array, 0);
            }

            array[8] = 52;
            array[9] = 0;
            array[10] = 0;
            array[11] = 0;
            array[12] = 48;
            array[13] = 0;
            array[14] = 0;
            array[15] = 0;
            return Encoding.UTF32.GetString(array);
        }

        /// <summary>
        /// Has the same layout as DecodeUtf32Text65 and DecodeUtf32Text75, and only the byte
        /// written at index 8 differs.
        /// </summary>
        public static string DecodeUtf32Text84()
        {
            byte[] array = null;

            if (Support.StringTable.IsFeatureEnabled(4720))
            {
            }
            else
            {
                array = new byte[16];
                new byte[]
                {
          49,
          0,
          0,
          0,
          58,
          0,
          0,
          0
                }.CopyTo(array, 0);
            }

            array[8] = 53;
            array[9] = 0;
            array[10] = 0;
            array[11] = 0;
            array[12] = 48;
            array[13] = 0;
            array[14] = 0;
            array[15] = 0;
            return Encoding.UTF32.GetString(array);
        }

        /// <summary>
        /// Decodes five bytes with UTF-8. All of them are below 128, so the result has five
        /// characters.
        /// </summary>
        public static string DecodeUtf8Text100()
        {
            byte[] array = new byte[]
            {
        49,
        58,
        49,
        48,
        48
            };

            return Encoding.UTF8.GetString(array);
        }

        /// <summary>
        /// Decodes three bytes through the GetCodePage(18) encoding.
        /// </summary>
        public static string DecodeCodePageText74()
        {
            byte[] array = new byte[]
            {
        50,
        58,
        49
            };

            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        /// <summary>
        /// Uses the same 12-byte, three-unit layout as DecodeUtf32Text54. The first byte of the
        /// prefix differs, so the first code unit differs.
        /// </summary>
        public static string DecodeUtf32Text94()
        {
            byte[] array = null;

            if (Support.StringTable.IsFeatureEnabled(4724))
            {
            }
            else
            {
                array = new byte[12];
                new byte[]
                {
          52,
          0,
          0,
          0,
          58,
          0
                }.CopyTo(array, 0);
            }

            array[6] = 0;
            array[7] = 0;
            array[8] = 49;
            array[9] = 0;
            array[10] = 0;
            array[11] = 0;
            return Encoding.UTF32.GetString(array);
        }

        /// <summary>
        /// Decodes three single-byte UTF-8 sequences into three characters.
        /// </summary>
        public static string DecodeUtf8Text73()
        {
            byte[] array = new byte[]
            {
        56,
        58,
        49
            };

            return Encoding.UTF8.GetString(array);
        }

        /// <summary>
        /// Decodes four bytes through the GetCodePage(18) encoding.
        /// </summary>
        public static string DecodeCodePageText82()
        {
            byte[] array = new byte[]
            {
        49,
        48,
        58,
        49
            };

            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        /// <summary>
        /// The input has no plus sign, so no shifted run starts. Each of the five bytes therefore
        /// decodes directly to one character.
        /// </summary>
        public static string DecodeUtf7Text52()
        {
            byte[] array = new byte[]
            {
        49,
        48,
        48,
        58,
        49
            };

            return Encoding.UTF7.GetString(array);
        }

        /// <summary>
        /// Bytes of 128 and above are read according to the GetCodePage(18) encoding, so the number
        /// of characters these five bytes produce depends on that encoding.
        /// </summary>
        public static string DecodeCodePageText9()
        {
            byte[] array = new byte[]
            {
        177,
        200,
        192,
        253,
        58
            };

            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        /// <summary>
        /// Unlike the other checked methods, the else branch here assigns a complete 24-byte
        /// literal instead of copying a prefix. The writes at indexes 12 to 23 then store into that
        /// array, which must therefore have been assigned.
        /// </summary>
        public static string DecodeUtf32Text106()
        {
            byte[] array = null;

            if (Support.StringTable.IsFeatureEnabled(4728))
            {
            }
            else
            {
                array = new byte[]
                {
          244,
          102,
          0,
          0,
          26,
          89,
          0,
          0,
          239,
          83,
          0,
          0,
          9,
          144,
          0,
          0,
          190,
          139,
          0,
          0,
          110,
          127,
          0,
          0
                };
            }

            array[12] = 9;
            array[13] = 144;
            array[14] = 0;
            array[15] = 0;
            array[16] = 190;
            array[17] = 139;
            array[18] = 0;
            array[19] = 0;
            array[20] = 110;
            array[21] = 127;
            array[22] = 0;
            array[23] = 0;
            return Encoding.UTF32.GetString(array);
        }

        /// <summary>
        /// Decodes two UTF-32 code units from an 8-byte literal.
        /// </summary>
        public static string DecodeUtf32Text11()
        {
            byte[] array = new byte[]
            {
        185,
        91,
        0,
        0,
        238,
        93,
        0,
        0
            };

            return Encoding.UTF32.GetString(array);
        }

        /// <summary>
        /// Builds 13 bytes from a 7-byte prefix and six writes at indexes 7 to 12, then decodes
        /// them through the GetCodePage(18) encoding. Whatever multi-byte grouping that encoding
        /// uses, the split is harmless because decoding sees only the finished array.
        /// </summary>
        public static string DecodeCodePageText106()
        {
            byte[] array = null;

            if (Support.StringTable.IsFeatureEnabled(4732))
            {
            }
            else
            {
                array = new byte[13];
                new byte[]
                {
          186,
          246,
          194,
          212,
          185,
          253,
          208
                }.CopyTo(array, 0);
            }

            array[7] = 161;
            array[8] = 205;
            array[9] = 188;
            array[10] = 191;
            array[11] = 242;
            array[12] = 58;
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        /// <summary>
        /// Decodes three bytes through the GetCodePage(18) encoding.
        /// </summary>
        public static string DecodeCodePageText118()
        {
            byte[] array = new byte[]
            {
        49,
        47,
        78
            };

            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        /// <summary>
        /// Decodes two bytes, the second of which is zero, through the GetCodePage(0) encoding.
        /// </summary>
        public static string DecodeCodePageText1211()
        {
            byte[] array = new byte[]
            {
        37,
        0
            };

            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        /// <summary>
        /// Decodes a single byte through the GetCodePage(18) encoding.
        /// </summary>
        public static string DecodeCodePageText132()
        {
            byte[] array = new byte[]
            {
        37
            };

            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        /// <summary>
        /// Builds 19 bytes from a 10-byte prefix and writes at indexes 10 to 18, then decodes them
        /// with UTF-7.
        /// </summary>
        public static string DecodeUtf7Text62()
        {
            byte[] array = null;

            if (Support.StringTable.IsFeatureEnabled(4736))
            {
            }
            else
            {
                array = new byte[19];
                new byte[]
                {
          43,
          100,
          118,
          82,
          43,
          118,
          52,
          47,
          101,
          89
                }.CopyTo(array, 0);
            }

            array[10] = 54;
            array[11] = 86;
            array[12] = 98;
            array[13] = 117;
            array[14] = 86;
            array[15] = 51;
            array[16] = 117;
            // This minus sign closes the shifted run, so the byte at index 18 is decoded directly
            // as one character.
            array[17] = 45;
            array[18] = 58;
            return Encoding.UTF7.GetString(array);
        }

        /// <summary>
        /// Builds 19 bytes for UTF-8 decoding. The prefix ends with a three-byte lead byte at index
        /// 9, and the writes at indexes 10 and 11 complete that sequence.
        /// </summary>
        public static string DecodeUtf8Text82()
        {
            byte[] array = null;

            if (Support.StringTable.IsFeatureEnabled(4740))
            {
            }
            else
            {
                array = new byte[19];
                new byte[]
                {
          231,
          155,
          180,
          231,
          186,
          191,
          229,
          128,
          190,
          230
                }.CopyTo(array, 0);
            }

            array[10] = 150;
            array[11] = 156;
            array[12] = 229;
            array[13] = 174;
            array[14] = 185;
            array[15] = 229;
            array[16] = 183;
            array[17] = 174;
            array[18] = 58;
            return Encoding.UTF8.GetString(array);
        }

        /// <summary>
        /// Builds 18 bytes. The 9-byte prefix holds three complete three-byte UTF-8 sequences and
        /// the nine writes hold three more, so the decoded result has six characters.
        /// </summary>
        public static string DecodeUtf8Text93()
        {
            byte[] array = null;

            if (Support.StringTable.IsFeatureEnabled(4744))
            {
            }
            else
            {
                array = new byte[18];
                new byte[]
                {
          233,
          162,
          157,
          229,
          164,
          150,
          230,
          137,
          147
                }.CopyTo(array, 0);
            }

            array[9] = 229;
            array[10] = 141;
            array[11] = 176;
            array[12] = 230;
            array[13] = 175;
            array[14] = 148;
            array[15] = 228;
            array[16] = 190;
            array[17] = 139;
            return Encoding.UTF8.GetString(array);
        }

        /// <summary>
        /// Builds 36 bytes, which make nine UTF-32 code units. The 18-byte prefix ends after the
        /// two low bytes of the fifth unit, and the writes at indexes 18 and 19 supply its zero
        /// high bytes.
        /// </summary>
        public static string DecodeUtf32Text122()
        {
            byte[] array = null;

            if (Support.StringTable.IsFeatureEnabled(4748))
            {
            }
            else
            {
                array = new byte[36];
                new byte[]
                {
          190,
          139,
          0,
          0,
          110,
          127,
          0,
          0,
          157,
          152,
          0,
          0,
          22,
          89,
          0,
          0,
          83,
          98
                }.CopyTo(array, 0);
            }

            array[18] = 0;
            array[19] = 0;
            array[20] = 112;
            array[21] = 83;
            array[22] = 0;
            array[23] = 0;
            array[24] = 212;
            array[25] = 107;
            array[26] = 0;
            array[27] = 0;
            array[28] = 139;
            array[29] = 79;
            array[30] = 0;
            array[31] = 0;
            array[32] = 58;
            array[33] = 0;
            array[34] = 0;
            array[35] = 0;
            return Encoding.UTF32.GetString(array);
        }

        /// <summary>
        /// Decodes one UTF-8 byte below 128 into a single character.
        /// </summary>
        public static string DecodeUtf8Text1010()
        {
            byte[] array = new byte[]
            {
        49
            };

            return Encoding.UTF8.GetString(array);
        }

        /// <summary>
        /// Builds 14 bytes from a 7-byte prefix and seven writes, then decodes them through the
        /// GetCodePage(0) encoding. The split at an odd index does not matter because the decoder
        /// only sees the complete array.
        /// </summary>
        public static string DecodeCodePageText149()
        {
            byte[] array = null;

            if (Support.StringTable.IsFeatureEnabled(4752))
            {
            }
            else
            {
                array = new byte[14];
                new byte[]
                {
          13,
          78,
          198,
          139,
          43,
          82,
          229
                }.CopyTo(array, 0);
            }

            array[7] = 78;
            array[8] = 11;
            array[9] = 78;
            array[10] = 254;
            array[11] = 86;
            array[12] = 66;
            array[13] = 92;
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        /// <summary>
        /// The only plus sign is at index 0 and the only minus sign is at index 9, so the whole
        /// array is one UTF-7 shifted run.
        /// </summary>
        public static string DecodeUtf7Text74()
        {
            byte[] array = new byte[]
            {
        43,
        88,
        102,
        75,
        86,
        65,
        86,
        117,
        97,
        45
            };

            return Encoding.UTF7.GetString(array);
        }

        /// <summary>
        /// Decodes six bytes, all of them 128 or above, so how they group into characters depends
        /// on the GetCodePage(18) encoding.
        /// </summary>
        public static string DecodeCodePageText155()
        {
            byte[] array = new byte[]
            {
        210,
        209,
        182,
        179,
        189,
        225
            };

            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        /// <summary>
        /// Builds 15 bytes for UTF-8 decoding. Its first nine bytes match the literal in
        /// DecodeUtf8Text126, so its result begins with that method's result. The prefix stops one
        /// byte short of completing the third sequence, and index 8 supplies that byte.
        /// </summary>
        public static string DecodeUtf8Text11()
        {
            byte[] array = null;

            if (Support.StringTable.IsFeatureEnabled(4756))
            {
            }
            else
            {
                array = new byte[15];
                new byte[]
                {
          229,
          183,
          178,
          229,
          133,
          179,
          233,
          151
                }.CopyTo(array, 0);
            }

            array[8] = 173;
            array[9] = 230;
            array[10] = 137;
            array[11] = 147;
            array[12] = 229;
            array[13] = 141;
            array[14] = 176;
            return Encoding.UTF8.GetString(array);
        }

        /// <summary>
        /// Decodes nine bytes that form three three-byte UTF-8 sequences, so the result has three
        /// characters.
        /// </summary>
        public static string DecodeUtf8Text126()
        {
            byte[] array = new byte[]
            {
        229,
        183,
        178,
        229,
        133,
        179,
        233,
        151,
        173
            };

            return Encoding.UTF8.GetString(array);
        }

        /// <summary>
        /// Builds 20 bytes, which make five UTF-32 code units. The 10-byte prefix stops in the
        /// middle of the third unit, and the writes at indexes 10 and 11 complete it.
        /// </summary>
        public static string DecodeUtf32Text132()
        {
            byte[] array = null;

            if (Support.StringTable.IsFeatureEnabled(4760))
            {
            }
            else
            {
                array = new byte[20];
                new byte[]
                {
          254,
          86,
          0,
          0,
          70,
          104,
          0,
          0,
          189,
          91
                }.CopyTo(array, 0);
            }

            array[10] = 0;
            array[11] = 0;
            array[12] = 47;
            array[13] = 0;
            array[14] = 0;
            array[15] = 0;
            array[16] = 127;
            array[17] = 149;
            array[18] = 0;
            array[19] = 0;
            return Encoding.UTF32.GetString(array);
        }

        /// <summary>
        /// Builds 17 bytes from a 9-byte prefix and writes at indexes 9 to 16, then decodes them
        /// with UTF-7.
        /// </summary>
        public static string DecodeUtf7Text81()
        {
            byte[] array = null;

            if (Support.StringTable.IsFeatureEnabled(4764))
            {
            }
            else
            {
                array = new byte[17];
                new byte[]
                {
          43,
          87,
          55,
          48,
          45,
          47,
          43,
          108,
          88
                }.CopyTo(array, 0);
            }

            array[9] = 43;
            array[10] = 76;
            array[11] = 55;
            array[12] = 49;
            array[13] = 51;
            array[14] = 117;
            // This minus sign ends the shifted run that was opened at index 6, so the final byte
            // at index 16 decodes directly.
            array[15] = 45;
            array[16] = 58;
            return Encoding.UTF7.GetString(array);
        }

        /// <summary>
        /// Builds 24 bytes from a 12-byte prefix and twelve writes at indexes 12 to 23, then
        /// decodes them through the GetCodePage(0) encoding.
        /// </summary>
        public static string DecodeCodePageText168()
        {
            byte[] array = null;

            if (Support.StringTable.IsFeatureEnabled(4768))
            {
            }
            else
            {
                array = new byte[24];
                new byte[]
                {
          40,
          87,
          114,
          94,
          137,
          109,
          192,
          104,
          229,
          103,
          13,
          0
                }.CopyTo(array, 0);
            }

            array[12] = 10;
            array[13] = 0;
            array[14] = 77;
            array[15] = 82;
            array[16] = 36;
            array[17] = 82;
            array[18] = 154;
            array[19] = 91;
            array[20] = 212;
            array[21] = 107;
            array[22] = 139;
            array[23] = 79;
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        /// <summary>
        /// Decodes four bytes through the GetCodePage(18) encoding and adds no feature check.
        /// </summary>
        public static string DecodeCodePageText175()
        {
            byte[] array = new byte[]
            {
        48,
        46,
        48,
        53
            };

            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        /// <summary>
        /// Decodes eight bytes, every second one zero, through the GetCodePage(0) encoding, like
        /// DecodeCodePageText45.
        /// </summary>
        public static string DecodeCodePageText71()
        {
            byte[] array = new byte[]
            {
        48,
        0,
        46,
        0,
        55,
        0,
        49,
        0
            };

            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        /// <summary>
        /// Builds four UTF-32 code units, two from the 8-byte prefix and two from the writes at
        /// indexes 8 to 15.
        /// </summary>
        public static string DecodeUtf32Text142()
        {
            byte[] array = null;

            if (Support.StringTable.IsFeatureEnabled(4772))
            {
            }
            else
            {
                array = new byte[16];
                new byte[]
                {
          251,
          78,
          0,
          0,
          15,
          97,
          0,
          0
                }.CopyTo(array, 0);
            }

            array[8] = 212;
            array[9] = 107;
            array[10] = 0;
            array[11] = 0;
            array[12] = 60;
            array[13] = 80;
            array[14] = 0;
            array[15] = 0;
            return Encoding.UTF32.GetString(array);
        }

        /// <summary>
        /// Builds 15 bytes from an 8-byte prefix and seven writes, then decodes them through the
        /// GetCodePage(18) encoding.
        /// </summary>
        public static string DecodeCodePageText196()
        {
            byte[] array = null;

            if (Support.StringTable.IsFeatureEnabled(4776))
            {
            }
            else
            {
                array = new byte[15];
                new byte[]
                {
          211,
          235,
          214,
          189,
          213,
          197,
          191,
          237
                }.CopyTo(array, 0);
            }

            array[8] = 47;
            array[9] = 179;
            array[10] = 164;
            array[11] = 207;
            array[12] = 224;
            array[13] = 205;
            array[14] = 172;
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        /// <summary>
        /// Builds 23 bytes from a 12-byte prefix and writes at indexes 12 to 22, then decodes them
        /// with UTF-7.
        /// </summary>
        public static string DecodeUtf7Text93()
        {
            byte[] array = null;

            if (Support.StringTable.IsFeatureEnabled(4780))
            {
            }
            else
            {
                array = new byte[23];
                new byte[]
                {
          43,
          89,
          119,
          100,
          98,
          109,
          108,
          98,
          43,
          97,
          69,
          90
                }.CopyTo(array, 0);
            }

            array[12] = 98;
            array[13] = 118;
            array[14] = 81;
            // The minus sign here closes the first shifted run. The plus sign at index 17 opens a
            // second run that the minus sign at index 21 closes, which leaves index 22 to decode
            // directly.
            array[15] = 45;
            array[16] = 47;
            array[17] = 43;
            array[18] = 108;
            array[19] = 88;
            array[20] = 56;
            array[21] = 45;
            array[22] = 58;
            return Encoding.UTF7.GetString(array);
        }
    }
}
