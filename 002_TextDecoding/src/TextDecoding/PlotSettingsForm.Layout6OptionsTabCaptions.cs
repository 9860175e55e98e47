/*
 * Supplies caption strings for the plot settings form. Each static method builds a byte array and
 * decodes it with one System.Text encoding: UTF-8, UTF-7, UTF-32, or the encoding for the code
 * page that StringTable.GetCodePage returns for index 0 or 18. Some methods decode a single
 * literal. Others first call StringTable.IsFeatureEnabled with their own number and, when it
 * returns false, build a leading literal, widen it with Array.Resize and fill the tail by indexed
 * writes. No method keeps state between calls, so callers may use them in any order, and each call
 * allocates and decodes a fresh array.
 */
namespace TextDecoding
{
	using System;
	using Support;
	using System.Windows.Forms;
	using System.Text;

	public partial class PlotSettingsForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Decodes a four-byte literal with the encoding that StringTable.GetCodePage supplies for
		/// index 0. The text depends on that lookup, so changing the index changes the result even
		/// though the bytes stay the same.
		/// </summary>
		public static string CodePageText01()
		{
			byte[] bytes = new byte[]
			{
				0x55,
				0x53,
				0x4d,
				0x4f
			};
			return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
		}
		/// <summary>
		/// Builds its bytes in two stages: a 12-byte literal, then indexed writes into a widened
		/// array. It decodes the whole array as UTF-8.
		/// </summary>
		public static string Utf8Text02()
		{
			byte[] bytes = null;
			// Each guarded method passes a different number here, and only the false branch builds
			// the array. The writes that follow assume that branch has run.
			if (StringTable.IsFeatureEnabled(3708))
			{
			}
			else
			{
				bytes = new byte[]
				{
					0x62,
					0x74,
					0x53,
					0x63,
					0x61,
					0x6c,
					0x65,
					0x4c,
					0x69,
					0x73,
					0x74,
					0x45
				};
				// Array.Resize copies the 12 literal bytes into a new 23-byte array whose slots 12
				// through 22 start at zero. The writes below cover all 11 of those slots, so the
				// new size must equal the highest written index plus one.
				Array.Resize(ref bytes, 23);
			}
			bytes[12] = 0x64;
			bytes[13] = 0x69;
			bytes[14] = 0x74;
			bytes[15] = 0x6f;
			bytes[16] = 0x72;
			bytes[17] = 0x2e;
			bytes[18] = 0x49;
			bytes[19] = 0x6d;
			bytes[20] = 0x61;
			bytes[21] = 0x67;
			bytes[22] = 0x65;
			// All 23 bytes are decoded, so a slot left at zero would appear in the caption as a
			// U+0000 character.
			return Encoding.UTF8.GetString(bytes);
		}
		/// <summary>
		/// Same as CodePageText01, but it looks up index 18 and decodes two bytes.
		/// </summary>
		public static string CodePageText03()
		{
			byte[] bytes = new byte[]
			{
				0x35,
				0x30
			};
			return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
		}
		/// <summary>
		/// Encoding.UTF32 is little-endian, so the four bytes form one code unit with the low byte
		/// first. The three trailing zeros are its high bytes, and the result is one character.
		/// </summary>
		public static string Utf32Text04()
		{
			byte[] bytes = new byte[]
			{
				0x3d,
				0x0,
				0x0,
				0x0
			};
			return Encoding.UTF32.GetString(bytes);
		}
		/// <summary>
		/// Same layout as Utf32Text04: one little-endian UTF-32 unit, giving a single character.
		/// </summary>
		public static string Utf32Text05()
		{
			byte[] bytes = new byte[]
			{
				0x31,
				0x0,
				0x0,
				0x0
			};
			return Encoding.UTF32.GetString(bytes);
		}
		/// <summary>
		/// Encoding.UTF7 decodes base64-shifted runs as well as direct ASCII, so the eight-byte
		/// length does not give the character count.
		/// </summary>
		public static string Utf7Text06()
		{
			byte[] bytes = new byte[]
			{
				0x2b,
				0x67,
				0x76,
				0x46,
				0x62,
				0x2b,
				0x41,
				0x2d
			};
			return Encoding.UTF7.GetString(bytes);
		}
		/// <summary>
		/// A four-byte literal decoded with the index 18 encoding. Its bytes are read by that code
		/// page's rules, not as ASCII.
		/// </summary>
		public static string CodePageText07()
		{
			byte[] bytes = new byte[]
			{
				0xba,
				0xc1,
				0xc3,
				0xd7
			};
			return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
		}
		/// <summary>
		/// Joins a 15-byte literal with 15 written bytes and decodes the 30-byte result with the
		/// index 18 encoding.
		/// </summary>
		public static string CodePageText082()
		{
			byte[] bytes = null;
			if (StringTable.IsFeatureEnabled(3712))
			{
			}
			else
			{
				bytes = new byte[]
				{
					0xd7,
					0xd4,
					0xb6,
					0xaf,
					0xcb,
					0xf5,
					0xb7,
					0xc5,
					0xb5,
					0xbd,
					0xbf,
					0xc9,
					0xb4,
					0xf2,
					0xd3
				};
				// Resizing 15 bytes to 30 leaves slots 15 through 29 at zero until the writes
				// below fill each one.
				Array.Resize(ref bytes, 30);
			}
			bytes[15] = 0xa1;
			bytes[16] = 0xc7;
			bytes[17] = 0xf8;
			bytes[18] = 0xd3;
			bytes[19] = 0xf2;
			bytes[20] = 0x28;
			bytes[21] = 0xb4;
			bytes[22] = 0xf2;
			bytes[23] = 0xd3;
			bytes[24] = 0xa1;
			bytes[25] = 0xcd;
			bytes[26] = 0xbc;
			bytes[27] = 0xbf;
			bytes[28] = 0xf2;
			bytes[29] = 0x29;
			// The decoder sees only the joined array. A multi-byte sequence may therefore begin in
			// the literal part and end in the written tail.
			return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
		}
		/// <summary>
		/// Joins a 16-byte literal with 16 written bytes and decodes them with the index 0
		/// encoding.
		/// </summary>
		public static string CodePageText09()
		{
			byte[] bytes = null;
			if (StringTable.IsFeatureEnabled(3716))
			{
			}
			else
			{
				bytes = new byte[]
				{
					0xea,
					0x81,
					0xa8,
					0x52,
					0x29,
					0x7f,
					0x3e,
					0x65,
					0x30,
					0x52,
					0xb8,
					0x7e,
					0x20,
					0x5f,
					0xb9,
					0x8f
				};
				// Widens the array from 16 to 32 bytes. The writes cover indices 16 through 31
				// exactly.
				Array.Resize(ref bytes, 32);
			}
			bytes[16] = 0x4c;
			bytes[17] = 0x75;
			bytes[18] = 0x28;
			// This zero, and the one at index 31, is written explicitly as content. It is not a
			// slot the resize left unfilled.
			bytes[19] = 0x0;
			bytes[20] = 0xd;
			bytes[21] = 0x4e;
			bytes[22] = 0x53;
			bytes[23] = 0x62;
			bytes[24] = 0x70;
			bytes[25] = 0x53;
			bytes[26] = 0xfe;
			bytes[27] = 0x56;
			bytes[28] = 0x46;
			bytes[29] = 0x68;
			bytes[30] = 0x29;
			bytes[31] = 0x0;
			return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
		}
		/// <summary>
		/// Joins a 14-byte literal with 14 written bytes (indices 14 to 27) and decodes 28 bytes
		/// with the index 18 encoding.
		/// </summary>
		public static string CodePageText10()
		{
			byte[] bytes = null;
			if (StringTable.IsFeatureEnabled(3720))
			{
			}
			else
			{
				bytes = new byte[]
				{
					0xd7,
					0xd4,
					0xb6,
					0xaf,
					0xb4,
					0xd3,
					0xc1,
					0xd0,
					0xb1,
					0xed,
					0xd6,
					0xd0,
					0xd1,
					0xa1
				};
				Array.Resize(ref bytes, 28);
			}
			bytes[14] = 0xd4;
			bytes[15] = 0xf1;
			bytes[16] = 0xd7;
			bytes[17] = 0xee;
			bytes[18] = 0xca;
			bytes[19] = 0xca;
			bytes[20] = 0xba;
			bytes[21] = 0xcf;
			bytes[22] = 0xb5;
			bytes[23] = 0xc4;
			bytes[24] = 0xb1;
			bytes[25] = 0xc8;
			bytes[26] = 0xc0;
			bytes[27] = 0xfd;
			return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
		}
		/// <summary>
		/// Six literal bytes are widened to 12 and decoded as UTF-32, giving 12 / 4 = 3 code units.
		/// </summary>
		public static string Utf32Text11()
		{
			byte[] bytes = null;
			if (StringTable.IsFeatureEnabled(3724))
			{
			}
			else
			{
				bytes = new byte[]
				{
					0xea,
					0x81,
					0x0,
					0x0,
					0x9a,
					0x5b
				};
				Array.Resize(ref bytes, 12);
			}
			// Bytes 6 and 7 complete the second UTF-32 unit, whose low bytes 4 and 5 come from the
			// literal. Resizing must keep that unit boundary at 4.
			bytes[6] = 0x0;
			bytes[7] = 0x0;
			bytes[8] = 0x49;
			bytes[9] = 0x4e;
			bytes[10] = 0x0;
			bytes[11] = 0x0;
			return Encoding.UTF32.GetString(bytes);
		}
		/// <summary>
		/// Six bytes decoded with the index 0 encoding. Zero bytes here are read by that code
		/// page's rules.
		/// </summary>
		public static string CodePageText12()
		{
			byte[] bytes = new byte[]
			{
				0x31,
				0x0,
				0x3a,
				0x0,
				0x31,
				0x0
			};
			return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
		}
		/// <summary>
		/// Three bytes decoded as UTF-7 from one literal, with no feature check.
		/// </summary>
		public static string Utf7Text13()
		{
			byte[] bytes = new byte[]
			{
				0x31,
				0x3a,
				0x32
			};
			return Encoding.UTF7.GetString(bytes);
		}
		/// <summary>
		/// A 6-byte literal grows to 12 bytes and decodes as three UTF-32 units. Bytes 4 through 7
		/// form one unit split between the literal and the written tail.
		/// </summary>
		public static string Utf32Text14()
		{
			byte[] bytes = null;
			if (StringTable.IsFeatureEnabled(3728))
			{
			}
			else
			{
				bytes = new byte[]
				{
					0x31,
					0x0,
					0x0,
					0x0,
					0x3a,
					0x0
				};
				Array.Resize(ref bytes, 12);
			}
			bytes[6] = 0x0;
			bytes[7] = 0x0;
			bytes[8] = 0x34;
			bytes[9] = 0x0;
			bytes[10] = 0x0;
			bytes[11] = 0x0;
			return Encoding.UTF32.GetString(bytes);
		}
		/// <summary>
		/// Six bytes decoded with the index 0 encoding, built the same way as CodePageText12.
		/// </summary>
		public static string CodePageText15()
		{
			byte[] bytes = new byte[]
			{
				0x31,
				0x0,
				0x3a,
				0x0,
				0x35,
				0x0
			};
			return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
		}
		/// <summary>
		/// Three bytes decoded with the index 18 encoding.
		/// </summary>
		public static string CodePageText16()
		{
			byte[] bytes = new byte[]
			{
				0x31,
				0x3a,
				0x38
			};
			return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
		}
		/// <summary>
		/// Four bytes decoded as UTF-8 from one literal.
		/// </summary>
		public static string Utf8Text17()
		{
			byte[] bytes = new byte[]
			{
				0x31,
				0x3a,
				0x31,
				0x30
			};
			return Encoding.UTF8.GetString(bytes);
		}
		/// <summary>
		/// Four bytes decoded as UTF-7 from one literal.
		/// </summary>
		public static string Utf7Text18()
		{
			byte[] bytes = new byte[]
			{
				0x31,
				0x3a,
				0x31,
				0x36
			};
			return Encoding.UTF7.GetString(bytes);
		}
		/// <summary>
		/// Four bytes decoded with the index 18 encoding.
		/// </summary>
		public static string CodePageText19()
		{
			byte[] bytes = new byte[]
			{
				0x31,
				0x3a,
				0x32,
				0x30
			};
			return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
		}
		public static string CodePageText20()
		{
			byte[] bytes = new byte[]
			{
				0x31,
				0x3a,
				0x33,
				0x30
			};
			return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
		}
		/// <summary>
		/// Eight bytes decoded with the index 0 encoding. The zero bytes belong to the literal and
		/// are passed to the decoder.
		/// </summary>
		public static string CodePageText212()
		{
			byte[] bytes = new byte[]
			{
				0x31,
				0x0,
				0x3a,
				0x0,
				0x34,
				0x0,
				0x30,
				0x0
			};
			return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
		}
		public static string CodePageText22()
		{
			byte[] bytes = new byte[]
			{
				0x31,
				0x3a,
				0x35,
				0x30
			};
			return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
		}
		/// <summary>
		/// Five bytes decoded with the index 18 encoding.
		/// </summary>
		public static string CodePageText23()
		{
			byte[] bytes = new byte[]
			{
				0x31,
				0x3a,
				0x31,
				0x30,
				0x30
			};
			return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
		}
		/// <summary>
		/// Three bytes decoded as UTF-7.
		/// </summary>
		public static string Utf7Text24()
		{
			byte[] bytes = new byte[]
			{
				0x32,
				0x3a,
				0x31
			};
			return Encoding.UTF7.GetString(bytes);
		}
		public static string CodePageText25()
		{
			byte[] bytes = new byte[]
			{
				0x34,
				0x3a,
				0x31
			};
			return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
		}
		/// <summary>
		/// Three bytes decoded as UTF-8.
		/// </summary>
		public static string Utf8Text262()
		{
			byte[] bytes = new byte[]
			{
				0x38,
				0x3a,
				0x31
			};
			return Encoding.UTF8.GetString(bytes);
		}
		public static string CodePageText27()
		{
			byte[] bytes = new byte[]
			{
				0x31,
				0x30,
				0x3a,
				0x31
			};
			return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
		}
		/// <summary>
		/// Ten literal bytes are widened to 20 and decoded as five UTF-32 units. The third unit
		/// spans bytes 8 through 11, so its two high bytes come from the writes at indices 10 and
		/// 11.
		/// </summary>
		public static string Utf32Text28()
		{
			byte[] bytes = null;
			if (StringTable.IsFeatureEnabled(3732))
			{
			}
			else
			{
				bytes = new byte[]
				{
					0x31,
					0x0,
					0x0,
					0x0,
					0x30,
					0x0,
					0x0,
					0x0,
					0x30,
					0x0
				};
				Array.Resize(ref bytes, 20);
			}
			bytes[10] = 0x0;
			bytes[11] = 0x0;
			bytes[12] = 0x3a;
			bytes[13] = 0x0;
			bytes[14] = 0x0;
			bytes[15] = 0x0;
			bytes[16] = 0x31;
			bytes[17] = 0x0;
			bytes[18] = 0x0;
			bytes[19] = 0x0;
			return Encoding.UTF32.GetString(bytes);
		}
		/// <summary>
		/// Five bytes decoded with the index 18 encoding.
		/// </summary>
		public static string CodePageText29()
		{
			byte[] bytes = new byte[]
			{
				0xb1,
				0xc8,
				0xc0,
				0xfd,
				0x3a
			};
			return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
		}
		/// <summary>
		/// A 12-byte literal is doubled to 24 bytes, giving six UTF-32 units. The split at index 12
		/// falls on a unit boundary, so the literal holds exactly three whole units.
		/// </summary>
		public static string Utf32Text30()
		{
			byte[] bytes = null;
			if (StringTable.IsFeatureEnabled(3736))
			{
			}
			else
			{
				bytes = new byte[]
				{
					0xf4,
					0x66,
					0x0,
					0x0,
					0x1a,
					0x59,
					0x0,
					0x0,
					0xef,
					0x53,
					0x0,
					0x0
				};
				Array.Resize(ref bytes, 24);
			}
			bytes[12] = 0x9;
			bytes[13] = 0x90;
			bytes[14] = 0x0;
			bytes[15] = 0x0;
			bytes[16] = 0xbe;
			bytes[17] = 0x8b;
			bytes[18] = 0x0;
			bytes[19] = 0x0;
			bytes[20] = 0x6e;
			bytes[21] = 0x7f;
			bytes[22] = 0x0;
			bytes[23] = 0x0;
			return Encoding.UTF32.GetString(bytes);
		}
		/// <summary>
		/// Six bytes decoded as UTF-8. Multi-byte sequences mean the character count is lower than
		/// the byte count.
		/// </summary>
		public static string Utf8Text31()
		{
			byte[] bytes = new byte[]
			{
				0xe5,
				0xae,
				0xb9,
				0xe5,
				0xb7,
				0xae
			};
			return Encoding.UTF8.GetString(bytes);
		}
		/// <summary>
		/// Its false branch assigns a complete 14-byte array, with no resize and no tail writes.
		/// That array is decoded with the index 0 encoding.
		/// </summary>
		public static string CodePageText322()
		{
			byte[] bytes = null;
			if (StringTable.IsFeatureEnabled(3740))
			{
			}
			else
			{
				bytes = new byte[]
				{
					0xfd,
					0x5f,
					0x65,
					0x75,
					0xc7,
					0x8f,
					0xf,
					0x5c,
					0xfe,
					0x56,
					0x46,
					0x68,
					0x3a,
					0x0
				};
			}
			return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
		}
		/// <summary>
		/// Three bytes decoded as UTF-7.
		/// </summary>
		public static string Utf7Text33()
		{
			byte[] bytes = new byte[]
			{
				0x31,
				0x2f,
				0x4e
			};
			return Encoding.UTF7.GetString(bytes);
		}
		/// <summary>
		/// Five bytes decoded as UTF-7. A shifted base64 run yields fewer characters than bytes.
		/// </summary>
		public static string Utf7Text34()
		{
			byte[] bytes = new byte[]
			{
				0x2b,
				0x41,
				0x43,
				0x55,
				0x2d
			};
			return Encoding.UTF7.GetString(bytes);
		}
		/// <summary>
		/// Two bytes decoded with the index 0 encoding.
		/// </summary>
		public static string CodePageText35()
		{
			byte[] bytes = new byte[]
			{
				0x25,
				0x0
			};
			return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
		}
		/// <summary>
		/// Like CodePageText322: one complete 14-byte literal in the false branch, decoded with the
		/// index 0 encoding.
		/// </summary>
		public static string CodePageText36()
		{
			byte[] bytes = null;
			if (StringTable.IsFeatureEnabled(3744))
			{
			}
			else
			{
				bytes = new byte[]
				{
					0xf4,
					0x76,
					0xbf,
					0x7e,
					0xde,
					0x8f,
					0xa5,
					0x63,
					0xb9,
					0x5b,
					0xee,
					0x5d,
					0x3a,
					0x0
				};
			}
			return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
		}
		/// <summary>
		/// A 14-byte literal is widened to 28 bytes, or seven UTF-32 units. The unit at bytes 12
		/// through 15 is split, because bytes 14 and 15 come from the writes.
		/// </summary>
		public static string Utf32Text37()
		{
			byte[] bytes = null;
			if (StringTable.IsFeatureEnabled(3748))
			{
			}
			else
			{
				bytes = new byte[]
				{
					0xf4,
					0x76,
					0x0,
					0x0,
					0xbf,
					0x7e,
					0x0,
					0x0,
					0x3e,
					0x50,
					0x0,
					0x0,
					0x9c,
					0x65
				};
				Array.Resize(ref bytes, 28);
			}
			bytes[14] = 0x0;
			bytes[15] = 0x0;
			bytes[16] = 0xb9;
			bytes[17] = 0x5b;
			bytes[18] = 0x0;
			bytes[19] = 0x0;
			bytes[20] = 0xee;
			bytes[21] = 0x5d;
			bytes[22] = 0x0;
			bytes[23] = 0x0;
			bytes[24] = 0x3a;
			bytes[25] = 0x0;
			bytes[26] = 0x0;
			bytes[27] = 0x0;
			return Encoding.UTF32.GetString(bytes);
		}
		/// <summary>
		/// The false branch supplies a complete 12-byte array, decoded with the index 0 encoding.
		/// </summary>
		public static string CodePageText38()
		{
			byte[] bytes = null;
			if (StringTable.IsFeatureEnabled(3752))
			{
			}
			else
			{
				bytes = new byte[]
				{
					0x9d,
					0x98,
					0x16,
					0x59,
					0x53,
					0x62,
					0x70,
					0x53,
					0xd4,
					0x6b,
					0x8b,
					0x4f
				};
			}
			return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
		}
		/// <summary>
		/// A 13-byte literal is widened to 25 and filled at indices 13 through 24. The UTF-7
		/// decoder then reads shifted and direct runs across the joined array.
		/// </summary>
		public static string Utf7Text39()
		{
			byte[] bytes = null;
			if (StringTable.IsFeatureEnabled(3756))
			{
			}
			else
			{
				bytes = new byte[]
				{
					0x2b,
					0x69,
					0x37,
					0x35,
					0x2f,
					0x62,
					0x70,
					0x69,
					0x64,
					0x57,
					0x52,
					0x5a,
					0x69
				};
				Array.Resize(ref bytes, 25);
			}
			bytes[13] = 0x55;
			bytes[14] = 0x31;
			bytes[15] = 0x4e;
			bytes[16] = 0x77;
			bytes[17] = 0x61;
			bytes[18] = 0x39;
			bytes[19] = 0x52;
			bytes[20] = 0x50;
			bytes[21] = 0x69;
			bytes[22] = 0x77;
			bytes[23] = 0x2d;
			bytes[24] = 0x3a;
			return Encoding.UTF7.GetString(bytes);
		}
		/// <summary>
		/// Two bytes decoded with the index 0 encoding.
		/// </summary>
		public static string CodePageText40()
		{
			byte[] bytes = new byte[]
			{
				0x31,
				0x0
			};
			return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
		}
		/// <summary>
		/// Seven literal bytes plus seven written bytes (indices 7 to 13) are decoded with the
		/// index 18 encoding.
		/// </summary>
		public static string CodePageText41()
		{
			byte[] bytes = null;
			if (StringTable.IsFeatureEnabled(3760))
			{
			}
			else
			{
				bytes = new byte[]
				{
					0xb2,
					0xbb,
					0xca,
					0xb6,
					0xb1,
					0xf0,
					0xd2
				};
				Array.Resize(ref bytes, 14);
			}
			bytes[7] = 0xd4;
			bytes[8] = 0xcf;
			bytes[9] = 0xc2;
			bytes[10] = 0xcd;
			bytes[11] = 0xbc;
			bytes[12] = 0xb2;
			bytes[13] = 0xe3;
			return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
		}
		/// <summary>
		/// Nine bytes decoded as UTF-8 from one literal.
		/// </summary>
		public static string Utf8Text42()
		{
			byte[] bytes = new byte[]
			{
				0xe5,
				0xb7,
				0xb2,
				0xe9,
				0x94,
				0x81,
				0xe5,
				0xae,
				0x9a
			};
			return Encoding.UTF8.GetString(bytes);
		}
		/// <summary>
		/// The literal here is already 12 bytes long and is not resized. The writes at indices 6
		/// through 11 replace existing bytes rather than filling new slots. The modified array
		/// decodes as three UTF-32 units.
		/// </summary>
		public static string Utf32Text43()
		{
			byte[] bytes = null;
			if (StringTable.IsFeatureEnabled(3764))
			{
			}
			else
			{
				bytes = new byte[]
				{
					0xf2,
					0x5d,
					0x0,
					0x0,
					0xbb,
					0x51,
					0x0,
					0x0,
					0xd3,
					0x7e,
					0x0,
					0x0
				};
			}
			bytes[6] = 0x0;
			bytes[7] = 0x0;
			bytes[8] = 0xd3;
			bytes[9] = 0x7e;
			bytes[10] = 0x0;
			bytes[11] = 0x0;
			return Encoding.UTF32.GetString(bytes);
		}
		/// <summary>
		/// An 8-byte literal is widened to 15, and indices 8 through 14 are written. UTF-8 decoding
		/// runs on the joined array.
		/// </summary>
		public static string Utf8Text44()
		{
			byte[] bytes = null;
			if (StringTable.IsFeatureEnabled(3768))
			{
			}
			else
			{
				bytes = new byte[]
				{
					0xe5,
					0xb7,
					0xb2,
					0xe5,
					0x85,
					0xb3,
					0xe9,
					0x97
				};
				Array.Resize(ref bytes, 15);
			}
			bytes[8] = 0xad;
			bytes[9] = 0xe6;
			bytes[10] = 0x89;
			bytes[11] = 0x93;
			bytes[12] = 0xe5;
			bytes[13] = 0x8d;
			bytes[14] = 0xb0;
			return Encoding.UTF8.GetString(bytes);
		}
		/// <summary>
		/// Six bytes decoded with the index 18 encoding.
		/// </summary>
		public static string CodePageText452()
		{
			byte[] bytes = new byte[]
			{
				0xd2,
				0xd1,
				0xb9,
				0xd8,
				0xb1,
				0xd5
			};
			return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
		}
		/// <summary>
		/// Ten bytes decoded with the index 0 encoding from one literal.
		/// </summary>
		public static string CodePageText46()
		{
			byte[] bytes = new byte[]
			{
				0xfe,
				0x56,
				0x46,
				0x68,
				0xbd,
				0x5b,
				0x2f,
				0x0,
				0x7f,
				0x95
			};
			return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
		}
		/// <summary>
		/// Six literal bytes are widened to 12, filled at indices 6 through 11, and decoded with
		/// the index 0 encoding.
		/// </summary>
		public static string CodePageText472()
		{
			byte[] bytes = null;
			if (StringTable.IsFeatureEnabled(3772))
			{
			}
			else
			{
				bytes = new byte[]
				{
					0xbd,
					0x5b,
					0x2f,
					0x0,
					0x7f,
					0x95
				};
				Array.Resize(ref bytes, 12);
			}
			bytes[6] = 0xef;
			bytes[7] = 0x8b;
			bytes[8] = 0xee;
			bytes[9] = 0x5d;
			bytes[10] = 0x3a;
			bytes[11] = 0x0;
			return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
		}
		/// <summary>
		/// A 12-byte literal is doubled to 24, filled at indices 12 through 23, and decoded with
		/// the index 0 encoding.
		/// </summary>
		public static string CodePageText482()
		{
			byte[] bytes = null;
			if (StringTable.IsFeatureEnabled(3776))
			{
			}
			else
			{
				bytes = new byte[]
				{
					0x28,
					0x57,
					0x72,
					0x5e,
					0x89,
					0x6d,
					0xc0,
					0x68,
					0xe5,
					0x67,
					0xd,
					0x0
				};
				Array.Resize(ref bytes, 24);
			}
			bytes[12] = 0xa;
			bytes[13] = 0x0;
			bytes[14] = 0x4d;
			bytes[15] = 0x52;
			bytes[16] = 0x24;
			bytes[17] = 0x52;
			bytes[18] = 0x9a;
			bytes[19] = 0x5b;
			bytes[20] = 0xd4;
			bytes[21] = 0x6b;
			bytes[22] = 0x8b;
			bytes[23] = 0x4f;
			return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
		}
		/// <summary>
		/// Four bytes decoded as UTF-7.
		/// </summary>
		public static string Utf7Text49()
		{
			byte[] bytes = new byte[]
			{
				0x30,
				0x2e,
				0x30,
				0x35
			};
			return Encoding.UTF7.GetString(bytes);
		}
		/// <summary>
		/// Four bytes decoded as UTF-8.
		/// </summary>
		public static string Utf8Text50()
		{
			byte[] bytes = new byte[]
			{
				0x30,
				0x2e,
				0x37,
				0x31
			};
			return Encoding.UTF8.GetString(bytes);
		}
		/// <summary>
		/// Eight bytes decoded with the index 0 encoding.
		/// </summary>
		public static string CodePageText51()
		{
			byte[] bytes = new byte[]
			{
				0xfb,
				0x4e,
				0xf,
				0x61,
				0xd4,
				0x6b,
				0x3c,
				0x50
			};
			return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
		}
		/// <summary>
		/// A 16-byte literal holding four UTF-32 units grows to 32 bytes. The writes add four more
		/// units at aligned offsets 16, 20, 24 and 28.
		/// </summary>
		public static string Utf32Text52()
		{
			byte[] bytes = null;
			if (StringTable.IsFeatureEnabled(3780))
			{
			}
			else
			{
				bytes = new byte[]
				{
					0xe,
					0x4e,
					0x0,
					0x0,
					0xb8,
					0x7e,
					0x0,
					0x0,
					0x20,
					0x5f,
					0x0,
					0x0,
					0xbd,
					0x5b,
					0x0,
					0x0
				};
				Array.Resize(ref bytes, 32);
			}
			bytes[16] = 0x2f;
			bytes[17] = 0x0;
			bytes[18] = 0x0;
			bytes[19] = 0x0;
			bytes[20] = 0x7f;
			bytes[21] = 0x95;
			bytes[22] = 0x0;
			bytes[23] = 0x0;
			bytes[24] = 0xf8;
			bytes[25] = 0x76;
			bytes[26] = 0x0;
			bytes[27] = 0x0;
			bytes[28] = 0xc;
			bytes[29] = 0x54;
			bytes[30] = 0x0;
			bytes[31] = 0x0;
			return Encoding.UTF32.GetString(bytes);
		}
		/// <summary>
		/// A 12-byte literal is widened to 23 and filled at indices 12 through 22, then decoded as
		/// UTF-7.
		/// </summary>
		public static string Utf7Text53()
		{
			byte[] bytes = null;
			if (StringTable.IsFeatureEnabled(3784))
			{
			}
			else
			{
				bytes = new byte[]
				{
					0x2b,
					0x59,
					0x77,
					0x64,
					0x62,
					0x6d,
					0x6c,
					0x62,
					0x2b,
					0x61,
					0x45,
					0x5a
				};
				Array.Resize(ref bytes, 23);
			}
			bytes[12] = 0x62;
			bytes[13] = 0x76;
			bytes[14] = 0x51;
			bytes[15] = 0x2d;
			bytes[16] = 0x2f;
			bytes[17] = 0x2b;
			bytes[18] = 0x6c;
			bytes[19] = 0x58;
			bytes[20] = 0x38;
			bytes[21] = 0x2d;
			bytes[22] = 0x3a;
			return Encoding.UTF7.GetString(bytes);
		}
		/// <summary>
		/// Eight literal bytes are widened to 14 and filled at indices 8 through 13, then decoded
		/// with the index 0 encoding.
		/// </summary>
		public static string CodePageText54()
		{
			byte[] bytes = null;
			if (StringTable.IsFeatureEnabled(3788))
			{
			}
			else
			{
				bytes = new byte[]
				{
					0x9,
					0x90,
					0xe9,
					0x62,
					0xfe,
					0x56,
					0x46,
					0x68
				};
				Array.Resize(ref bytes, 14);
			}
			bytes[8] = 0x40;
			bytes[9] = 0x62;
			bytes[10] = 0x28;
			bytes[11] = 0x57;
			bytes[12] = 0x42;
			bytes[13] = 0x5c;
			return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
		}
		/// <summary>
		/// Four bytes decoded with the index 0 encoding.
		/// </summary>
		public static string CodePageText55()
		{
			byte[] bytes = new byte[]
			{
				0xcd,
				0x53,
				0x9,
				0x90
			};
			return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
		}
		/// <summary>
		/// Eight bytes decoded with the index 0 encoding from one literal.
		/// </summary>
		public static string CodePageText56()
		{
			byte[] bytes = new byte[]
			{
				0x5,
				0x6e,
				0x64,
				0x96,
				0x9,
				0x90,
				0xe9,
				0x62
			};
			return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
		}
		/// <summary>
		/// The false branch supplies a complete 18-byte array, which is decoded as UTF-8 without
		/// resizing.
		/// </summary>
		public static string Utf8Text57()
		{
			byte[] bytes = null;
			if (StringTable.IsFeatureEnabled(3792))
			{
			}
			else
			{
				bytes = new byte[]
				{
					0xe8,
					0xaf,
					0x86,
					0xe5,
					0x88,
					0xab,
					0xe5,
					0x9b,
					0xbe,
					0xe6,
					0xa1,
					0x86,
					0xe7,
					0xb1,
					0xbb,
					0xe5,
					0x9e,
					0x8b
				};
			}
			return Encoding.UTF8.GetString(bytes);
		}
		/// <summary>
		/// The false branch supplies a complete 16-byte array, which decodes as four little-endian
		/// UTF-32 units.
		/// </summary>
		public static string Utf32Text58()
		{
			byte[] bytes = null;
			if (StringTable.IsFeatureEnabled(3796))
			{
			}
			else
			{
				bytes = new byte[]
				{
					0x7,
					0x63,
					0x0,
					0x0,
					0x9a,
					0x5b,
					0x0,
					0x0,
					0x57,
					0x57,
					0x0,
					0x0,
					0x3a,
					0x0,
					0x0,
					0x0
				};
			}
			return Encoding.UTF32.GetString(bytes);
		}
	}
}
