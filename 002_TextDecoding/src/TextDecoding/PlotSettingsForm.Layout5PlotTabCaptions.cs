/*
 * Builds short strings by filling a fixed byte array and decoding it with one text encoding:
 * UTF-32, UTF-7, UTF-8, or a code page returned by Support.StringTable.GetCodePage. Most methods
 * write the first part of the buffer only inside a branch taken when
 * Support.StringTable.IsFeatureEnabled returns false for an id of their own. They then write the
 * remaining bytes unconditionally and decode the whole array. The other methods decode an inline
 * literal with no check. No fields are shared, each call allocates a fresh array and returns a new
 * string, and the methods can be called in any order.
 */
using System.Windows.Forms;

namespace TextDecoding
{
	public partial class PlotSettingsForm : Form
	{
		/// <summary>
		/// Decodes a 12-byte buffer with the code page that Support.StringTable.GetCodePage(0)
		/// names. The code page is looked up on every call rather than cached.
		/// </summary>
		public static string DecodeCodePageFragment1()
		{
			byte[] array = null;
			// The id passed here differs in each method. Ids rise in steps of four across the
			// file, from 3264 for this method to 3384 for the last one.
			if (!Support.StringTable.IsFeatureEnabled(3264))
			{
				// Allocation happens only inside this branch. Its length of 12 matches the highest
				// index written below, 11, so every position from 0 to 11 is assigned before
				// decoding.
				array = new byte[12];
				array[0] = 250;
				array[1] = 87;
				array[2] = 44;
				array[3] = 103;
				array[4] = 83;
				array[5] = 98;
			}
			// These writes complete the buffer started in the branch. Decoding happens only after
			// both halves are in place, so a multi-byte character that spans the split is still
			// read as one unit.
			array[6] = 112;
			array[7] = 83;
			array[8] = 190;
			array[9] = 139;
			array[10] = 110;
			array[11] = 127;
			// Encoding.GetEncoding throws if the returned code page number is unknown or
			// unsupported on the running platform. In that case no string is produced.
			return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
		}

		/// <summary>
		/// Decodes 20 bytes as UTF-32. The static Encoding.UTF32 is little-endian, so the buffer
		/// holds 20 / 4 = 5 code points, each stored low byte first.
		/// </summary>
		public static string DecodeUtf32Fragment2()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(3268))
			{
				// The branch fills indices 0 to 9, so it stops partway through the third 4-byte
				// unit (indices 8 to 11). Neither half forms whole code points on its own.
				array = new byte[20];
				array[0] = 83;
				array[1] = 98;
				array[2] = 0;
				array[3] = 0;
				array[4] = 112;
				array[5] = 83;
				array[6] = 0;
				array[7] = 0;
				array[8] = 48;
				array[9] = 82;
			}
			// The zero pairs at offsets 2-3, 6-7 and so on are the high bytes of each
			// little-endian 32-bit code point.
			array[10] = 0;
			array[11] = 0;
			array[12] = 135;
			array[13] = 101;
			array[14] = 0;
			array[15] = 0;
			array[16] = 246;
			array[17] = 78;
			array[18] = 0;
			array[19] = 0;
			// GetString decodes the full array. With the default replacement fallback, invalid
			// sequences become U+FFFD instead of throwing.
			return global::System.Text.Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Decodes 17 bytes with UTF-7, where bytes outside a shifted sequence map one-to-one to
		/// characters.
		/// </summary>
		public static string DecodeUtf7Fragment3()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(3272))
			{
				array = new byte[17];
				array[0] = 108;
				array[1] = 98;
				array[2] = 80;
				array[3] = 100;
				array[4] = 102;
				array[5] = 70;
				array[6] = 105;
				array[7] = 108;
				array[8] = 101;
			}
			array[9] = 83;
			array[10] = 97;
			array[11] = 118;
			array[12] = 101;
			array[13] = 80;
			array[14] = 97;
			array[15] = 116;
			array[16] = 104;
			// Encoding.UTF7 uses the decoder settings of the framework's built-in UTF-7
			// implementation.
			return global::System.Text.Encoding.UTF7.GetString(array);
		}

		/// <summary>
		/// Decodes an inline 10-byte literal with the code page from GetCodePage(0). There is no
		/// feature check, so every call builds the same bytes.
		/// </summary>
		public static string DecodeCodePageFragment4()
		{
			return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[]
			{
				83,
				98,
				112,
				83,
				48,
				82,
				135,
				101,
				246,
				78
			});
		}

		/// <summary>
		/// Decodes a 20-byte UTF-32 buffer, giving five code points. The split between branch and
		/// unconditional writes again falls inside the third unit.
		/// </summary>
		public static string DecodeUtf32Fragment5()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(3276))
			{
				array = new byte[20];
				array[0] = 221;
				array[1] = 79;
				array[2] = 0;
				array[3] = 0;
				array[4] = 88;
				array[5] = 91;
				array[6] = 0;
				array[7] = 0;
				array[8] = 185;
				array[9] = 101;
			}
			array[10] = 0;
			array[11] = 0;
			array[12] = 15;
			array[13] = 95;
			array[14] = 0;
			array[15] = 0;
			// The last unit, bytes 16 to 19, has zeros in its upper three bytes, like every other
			// unit in this buffer.
			array[16] = 58;
			array[17] = 0;
			array[18] = 0;
			array[19] = 0;
			return global::System.Text.Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Decodes a 10-byte literal through the GetCodePage(0) encoding. The final zero byte is
		/// passed to the decoder like any other.
		/// </summary>
		public static string DecodeCodePageFragment6()
		{
			// GetString does not treat a zero byte as a terminator. It decodes all ten bytes, so
			// whatever the code page maps zero to appears in the result.
			return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[]
			{
				221,
				79,
				88,
				91,
				77,
				79,
				110,
				127,
				58,
				0
			});
		}

		/// <summary>
		/// Builds an 18-byte UTF-7 buffer, nine bytes in the branch and nine after it, then decodes
		/// it in one call.
		/// </summary>
		public static string DecodeUtf7Fragment7()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(3280))
			{
				array = new byte[18];
				array[0] = 43;
				array[1] = 86;
				array[2] = 118;
				array[3] = 53;
				array[4] = 43;
				array[5] = 117;
				array[6] = 70;
				array[7] = 118;
				array[8] = 53;
			}
			array[9] = 88;
			array[10] = 112;
			array[11] = 82;
			array[12] = 50;
			array[13] = 55;
			array[14] = 108;
			array[15] = 57;
			array[16] = 86;
			array[17] = 45;
			// A shifted UTF-7 run that is cut by the branch boundary is still decoded whole,
			// because decoding happens only once at the end.
			return global::System.Text.Encoding.UTF7.GetString(array);
		}

		/// <summary>
		/// Decodes 12 bytes as UTF-8. The first six come from the branch, the last six are always
		/// written.
		/// </summary>
		public static string DecodeUtf8Fragment8()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(3284))
			{
				array = new byte[12];
				array[0] = 230;
				array[1] = 136;
				array[2] = 145;
				array[3] = 231;
				array[4] = 154;
				array[5] = 132;
			}
			array[6] = 230;
			array[7] = 150;
			array[8] = 135;
			array[9] = 230;
			array[10] = 161;
			array[11] = 163;
			// Encoding.UTF8 replaces malformed byte sequences with U+FFFD rather than throwing, so
			// a wrong byte here yields a replacement character, not an exception.
			return global::System.Text.Encoding.UTF8.GetString(array);
		}

		/// <summary>
		/// Decodes a fixed 8-byte UTF-7 literal with no feature check.
		/// </summary>
		public static string DecodeUtf7Fragment9()
		{
			return global::System.Text.Encoding.UTF7.GetString(new byte[]
			{
				43,
				97,
				69,
				121,
				88,
				89,
				103,
				45
			});
		}

		/// <summary>
		/// Builds a 13-byte UTF-7 buffer: indices 0 to 6 in the branch, 7 to 12 afterwards.
		/// </summary>
		public static string DecodeUtf7Fragment10()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(3288))
			{
				array = new byte[13];
				array[0] = 43;
				array[1] = 89;
				array[2] = 119;
				array[3] = 100;
				array[4] = 98;
				array[5] = 109;
				array[6] = 110;
			}
			array[7] = 98;
			array[8] = 117;
			array[9] = 88;
			array[10] = 49;
			array[11] = 85;
			array[12] = 45;
			return global::System.Text.Encoding.UTF7.GetString(array);
		}

		/// <summary>
		/// Builds a 21-byte UTF-7 buffer whose first 11 bytes depend on the branch.
		/// </summary>
		public static string DecodeUtf7Fragment11()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(3292))
			{
				array = new byte[21];
				array[0] = 43;
				array[1] = 103;
				array[2] = 101;
				array[3] = 112;
				array[4] = 98;
				array[5] = 109;
				array[6] = 107;
				array[7] = 53;
				array[8] = 74;
				array[9] = 84;
				array[10] = 57;
			}
			array[11] = 49;
			array[12] = 98;
			array[13] = 87;
			array[14] = 69;
			array[15] = 57;
			array[16] = 78;
			array[17] = 102;
			array[18] = 50;
			array[19] = 52;
			array[20] = 45;
			return global::System.Text.Encoding.UTF7.GetString(array);
		}

		/// <summary>
		/// Builds a 33-byte UTF-7 buffer. Indices 17 to 32 are written identically in the next
		/// method, so the two results share their ending.
		/// </summary>
		public static string DecodeUtf7Fragment12()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(3296))
			{
				array = new byte[33];
				array[0] = 43;
				array[1] = 85;
				array[2] = 49;
				array[3] = 86;
				array[4] = 79;
				array[5] = 75;
				array[6] = 108;
				array[7] = 98;
				array[8] = 43;
				array[9] = 102;
				array[10] = 114;
				array[11] = 104;
				array[12] = 83;
				array[13] = 77;
				array[14] = 70;
				array[15] = 78;
				// Only indices 1 to 3 differ between this branch and the one in
				// DecodeUtf7Fragment13, so a change to the shared tail must be made in both
				// methods.
				array[16] = 86;
			}
			array[17] = 84;
			array[18] = 105;
			array[19] = 112;
			array[20] = 108;
			array[21] = 104;
			array[22] = 48;
			array[23] = 55;
			array[24] = 50;
			array[25] = 45;
			array[26] = 40;
			array[27] = 43;
			array[28] = 87;
			array[29] = 84;
			array[30] = 107;
			array[31] = 45;
			array[32] = 41;
			return global::System.Text.Encoding.UTF7.GetString(array);
		}

		/// <summary>
		/// Same 33-byte layout and same unconditional tail as DecodeUtf7Fragment12, differing only
		/// in three bytes near the start.
		/// </summary>
		public static string DecodeUtf7Fragment13()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(3300))
			{
				array = new byte[33];
				array[0] = 43;
				array[1] = 87;
				array[2] = 82;
				array[3] = 112;
				array[4] = 79;
				array[5] = 75;
				array[6] = 108;
				array[7] = 98;
				array[8] = 43;
				array[9] = 102;
				array[10] = 114;
				array[11] = 104;
				array[12] = 83;
				array[13] = 77;
				array[14] = 70;
				array[15] = 78;
				array[16] = 86;
			}
			array[17] = 84;
			array[18] = 105;
			array[19] = 112;
			array[20] = 108;
			array[21] = 104;
			array[22] = 48;
			array[23] = 55;
			array[24] = 50;
			array[25] = 45;
			array[26] = 40;
			array[27] = 43;
			array[28] = 87;
			array[29] = 84;
			array[30] = 107;
			array[31] = 45;
			array[32] = 41;
			return global::System.Text.Encoding.UTF7.GetString(array);
		}

		/// <summary>
		/// Decodes 16 bytes as UTF-32, which is 16 / 4 = 4 code points. The branch supplies the
		/// first two units whole.
		/// </summary>
		public static string DecodeUtf32Fragment14()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(3304))
			{
				array = new byte[16];
				array[0] = 83;
				array[1] = 98;
				array[2] = 0;
				array[3] = 0;
				array[4] = 112;
				array[5] = 83;
				array[6] = 0;
				array[7] = 0;
			}
			array[8] = 122;
			array[9] = 152;
			array[10] = 0;
			array[11] = 0;
			array[12] = 143;
			array[13] = 94;
			array[14] = 0;
			array[15] = 0;
			return global::System.Text.Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Decodes 24 bytes as UTF-32, giving six code points. The branch writes exactly three
		/// units (indices 0 to 11), and the rest writes the other three.
		/// </summary>
		public static string DecodeUtf32Fragment15()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(3308))
			{
				array = new byte[24];
				array[0] = 88;
				array[1] = 0;
				array[2] = 0;
				array[3] = 0;
				array[4] = 71;
				array[5] = 83;
				array[6] = 0;
				array[7] = 0;
				array[8] = 143;
				array[9] = 94;
				array[10] = 0;
				array[11] = 0;
			}
			// Indices 16 to 23 repeat the bytes at indices 4 to 11, so the fifth and sixth code
			// points equal the second and third.
			array[12] = 89;
			array[13] = 0;
			array[14] = 0;
			array[15] = 0;
			array[16] = 71;
			array[17] = 83;
			array[18] = 0;
			array[19] = 0;
			array[20] = 143;
			array[21] = 94;
			array[22] = 0;
			array[23] = 0;
			return global::System.Text.Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Builds an 18-byte UTF-7 buffer. The first nine bytes come from the branch and the last
		/// nine are always written.
		/// </summary>
		public static string DecodeUtf7Fragment16()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(3312))
			{
				array = new byte[18];
				array[0] = 88;
				array[1] = 43;
				array[2] = 85;
				array[3] = 48;
				array[4] = 100;
				array[5] = 101;
				array[6] = 106;
				array[7] = 119;
				array[8] = 45;
			}
			array[9] = 89;
			array[10] = 43;
			array[11] = 108;
			array[12] = 107;
			array[13] = 49;
			array[14] = 101;
			array[15] = 106;
			array[16] = 119;
			array[17] = 45;
			return global::System.Text.Encoding.UTF7.GetString(array);
		}

		/// <summary>
		/// Decodes 12 bytes with the GetCodePage(0) encoding. The zero bytes at indices 1 and 7 are
		/// decoded, not treated as terminators.
		/// </summary>
		public static string DecodeCodePageFragment17()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(3316))
			{
				array = new byte[12];
				array[0] = 88;
				array[1] = 0;
				array[2] = 77;
				array[3] = 150;
				array[4] = 143;
				array[5] = 94;
			}
			array[6] = 89;
			array[7] = 0;
			array[8] = 71;
			array[9] = 83;
			array[10] = 143;
			array[11] = 94;
			return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
		}

		/// <summary>
		/// Builds 14 bytes for UTF-8 decoding. Indices 8 to 13 repeat indices 1 to 6, so the same
		/// character sequence appears twice, after different leading bytes.
		/// </summary>
		public static string DecodeUtf8Fragment18()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(3320))
			{
				array = new byte[14];
				array[0] = 88;
				array[1] = 233;
				array[2] = 153;
				array[3] = 141;
				array[4] = 229;
				array[5] = 186;
				array[6] = 143;
			}
			array[7] = 89;
			array[8] = 233;
			array[9] = 153;
			array[10] = 141;
			array[11] = 229;
			array[12] = 186;
			array[13] = 143;
			return global::System.Text.Encoding.UTF8.GetString(array);
		}

		/// <summary>
		/// Builds a 12-byte UTF-8 buffer, split evenly between the branch and the unconditional
		/// writes.
		/// </summary>
		public static string DecodeUtf8Fragment19()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(3324))
			{
				array = new byte[12];
				array[0] = 229;
				array[1] = 133;
				array[2] = 136;
				array[3] = 229;
				array[4] = 136;
				array[5] = 151;
			}
			array[6] = 229;
			array[7] = 144;
			array[8] = 142;
			array[9] = 232;
			array[10] = 161;
			array[11] = 140;
			return global::System.Text.Encoding.UTF8.GetString(array);
		}

		/// <summary>
		/// Decodes an inline 8-byte literal with the GetCodePage(0) encoding, without any feature
		/// check.
		/// </summary>
		public static string DecodeCodePageFragment20()
		{
			return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[]
			{
				72,
				81,
				76,
				136,
				14,
				84,
				23,
				82
			});
		}

		/// <summary>
		/// Decodes 16 bytes as UTF-32, four code points. The branch bytes match the first eight
		/// bytes of DecodeUtf32Fragment2, DecodeUtf32Fragment14 and DecodeUtf32Fragment32.
		/// </summary>
		public static string DecodeUtf32Fragment21()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(3328))
			{
				array = new byte[16];
				array[0] = 83;
				array[1] = 98;
				array[2] = 0;
				array[3] = 0;
				array[4] = 112;
				array[5] = 83;
				array[6] = 0;
				array[7] = 0;
			}
			array[8] = 79;
			array[9] = 80;
			array[10] = 0;
			array[11] = 0;
			array[12] = 251;
			array[13] = 121;
			array[14] = 0;
			array[15] = 0;
			return global::System.Text.Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Decodes a 4-byte literal through the GetCodePage(0) encoding.
		/// </summary>
		public static string DecodeCodePageFragment22()
		{
			return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[]
			{
				250,
				86,
				154,
				91
			});
		}

		/// <summary>
		/// Uses GetCodePage(18) instead of 0, so this result depends on a different code page entry
		/// than the methods that pass 0.
		/// </summary>
		public static string DecodeCodePageFragment23()
		{
			return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[]
			{
				207,
				224,
				182,
				212
			});
		}

		/// <summary>
		/// Decodes 12 bytes as UTF-32, three code points. The branch fills six bytes, so the second
		/// unit is finished by the writes after it.
		/// </summary>
		public static string DecodeUtf32Fragment24()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(3332))
			{
				array = new byte[12];
				array[0] = 250;
				array[1] = 87;
				array[2] = 0;
				array[3] = 0;
				array[4] = 198;
				array[5] = 81;
			}
			array[6] = 0;
			array[7] = 0;
			array[8] = 58;
			array[9] = 0;
			array[10] = 0;
			array[11] = 0;
			return global::System.Text.Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Decodes 16 bytes as UTF-32, four code points. Indices 8 to 15 are the same bytes that
		/// start DecodeUtf32Fragment2.
		/// </summary>
		public static string DecodeUtf32Fragment25()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(3336))
			{
				array = new byte[16];
				array[0] = 69;
				array[1] = 92;
				array[2] = 0;
				array[3] = 0;
				array[4] = 45;
				array[5] = 78;
				array[6] = 0;
				array[7] = 0;
			}
			array[8] = 83;
			array[9] = 98;
			array[10] = 0;
			array[11] = 0;
			array[12] = 112;
			array[13] = 83;
			array[14] = 0;
			array[15] = 0;
			return global::System.Text.Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Decodes a fixed 8-byte UTF-7 literal with no feature check.
		/// </summary>
		public static string DecodeUtf7Fragment26()
		{
			return global::System.Text.Encoding.UTF7.GetString(new byte[]
			{
				43,
				97,
				43,
				116,
				56,
				99,
				119,
				45
			});
		}

		/// <summary>
		/// Decodes a 4-byte literal with the GetCodePage(0) encoding.
		/// </summary>
		public static string DecodeCodePageFragment27()
		{
			return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[]
			{
				235,
				107,
				115,
				124
			});
		}

		/// <summary>
		/// Decodes one UTF-32 code point from four bytes. DecodeUtf32Fragment29 holds the same
		/// bytes, so both methods return equal strings.
		/// </summary>
		public static string DecodeUtf32Fragment28()
		{
			return global::System.Text.Encoding.UTF32.GetString(new byte[]
			{
				48,
				0,
				0,
				0
			});
		}

		/// <summary>
		/// Byte-for-byte the same as DecodeUtf32Fragment28. Changing one without the other makes
		/// their results differ.
		/// </summary>
		public static string DecodeUtf32Fragment29()
		{
			return global::System.Text.Encoding.UTF32.GetString(new byte[]
			{
				48,
				0,
				0,
				0
			});
		}

		/// <summary>
		/// Decodes a 5-byte literal with the GetCodePage(18) encoding.
		/// </summary>
		public static string DecodeCodePageFragment30()
		{
			return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[]
			{
				32,
				32,
				32,
				89,
				58
			});
		}

		/// <summary>
		/// Decodes 20 bytes as UTF-32, five code points. Every unit has zeros in its upper three
		/// bytes, so each code point is below 256.
		/// </summary>
		public static string DecodeUtf32Fragment31()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(3340))
			{
				array = new byte[20];
				array[0] = 32;
				array[1] = 0;
				array[2] = 0;
				array[3] = 0;
				array[4] = 32;
				array[5] = 0;
				array[6] = 0;
				array[7] = 0;
				array[8] = 32;
				array[9] = 0;
			}
			array[10] = 0;
			array[11] = 0;
			array[12] = 88;
			array[13] = 0;
			array[14] = 0;
			array[15] = 0;
			array[16] = 58;
			array[17] = 0;
			array[18] = 0;
			array[19] = 0;
			return global::System.Text.Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Decodes 24 bytes as UTF-32, six code points. The branch writes the first three whole
		/// units.
		/// </summary>
		public static string DecodeUtf32Fragment32()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(3344))
			{
				array = new byte[24];
				array[0] = 118;
				array[1] = 81;
				array[2] = 0;
				array[3] = 0;
				array[4] = 131;
				array[5] = 91;
				array[6] = 0;
				array[7] = 0;
				array[8] = 83;
				array[9] = 98;
				array[10] = 0;
				array[11] = 0;
			}
			array[12] = 112;
			array[13] = 83;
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
			return global::System.Text.Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Decodes 16 bytes as UTF-32, four code points. The last two units are the same bytes that
		/// open DecodeUtf32Fragment2.
		/// </summary>
		public static string DecodeUtf32Fragment33()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(3348))
			{
				array = new byte[16];
				array[0] = 16;
				array[1] = 144;
				array[2] = 0;
				array[3] = 0;
				array[4] = 253;
				array[5] = 78;
				array[6] = 0;
				array[7] = 0;
			}
			array[8] = 83;
			array[9] = 98;
			array[10] = 0;
			array[11] = 0;
			array[12] = 112;
			array[13] = 83;
			array[14] = 0;
			array[15] = 0;
			return global::System.Text.Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Builds 13 bytes for UTF-8 decoding. The final byte is written unconditionally with the
		/// rest of the tail.
		/// </summary>
		public static string DecodeUtf8Fragment34()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(3352))
			{
				array = new byte[13];
				array[0] = 230;
				array[1] = 137;
				array[2] = 147;
				array[3] = 229;
				array[4] = 141;
				array[5] = 176;
				array[6] = 228;
			}
			array[7] = 187;
			array[8] = 189;
			array[9] = 230;
			array[10] = 149;
			array[11] = 176;
			array[12] = 58;
			return global::System.Text.Encoding.UTF8.GetString(array);
		}

		/// <summary>
		/// Builds 21 bytes for UTF-8 decoding. The first three bytes match the start of
		/// DecodeUtf8Fragment34, so the two results begin alike.
		/// </summary>
		public static string DecodeUtf8Fragment35()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(3356))
			{
				array = new byte[21];
				array[0] = 230;
				array[1] = 137;
				array[2] = 147;
				array[3] = 229;
				array[4] = 141;
				array[5] = 176;
				array[6] = 229;
				array[7] = 137;
				array[8] = 141;
				array[9] = 231;
				array[10] = 161;
			}
			array[11] = 174;
			array[12] = 232;
			array[13] = 174;
			array[14] = 164;
			array[15] = 233;
			array[16] = 161;
			array[17] = 181;
			array[18] = 230;
			array[19] = 149;
			array[20] = 176;
			return global::System.Text.Encoding.UTF8.GetString(array);
		}

		/// <summary>
		/// Decodes an 8-byte literal with the GetCodePage(0) encoding. Its first four bytes match
		/// the start of DecodeCodePageFragment4.
		/// </summary>
		public static string DecodeCodePageFragment36()
		{
			return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[]
			{
				83,
				98,
				112,
				83,
				3,
				131,
				244,
				86
			});
		}

		/// <summary>
		/// Decodes an 8-byte literal with the GetCodePage(18) encoding.
		/// </summary>
		public static string DecodeCodePageFragment37()
		{
			return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[]
			{
				209,
				161,
				182,
				168,
				199,
				248,
				211,
				242
			});
		}

		/// <summary>
		/// Decodes 16 bytes as UTF-32, four code points, two supplied by the branch and two always
		/// written.
		/// </summary>
		public static string DecodeUtf32Fragment38()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(3360))
			{
				array = new byte[16];
				array[0] = 116;
				array[1] = 101;
				array[2] = 0;
				array[3] = 0;
				array[4] = 42;
				array[5] = 78;
				array[6] = 0;
				array[7] = 0;
			}
			array[8] = 254;
			array[9] = 86;
			array[10] = 0;
			array[11] = 0;
			array[12] = 98;
			array[13] = 95;
			array[14] = 0;
			array[15] = 0;
			return global::System.Text.Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Builds a 32-byte UTF-7 buffer: indices 0 to 15 in the branch, 16 to 31 afterwards.
		/// </summary>
		public static string DecodeUtf7Fragment39()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(3364))
			{
				array = new byte[32];
				array[0] = 43;
				array[1] = 89;
				array[2] = 108;
				array[3] = 78;
				array[4] = 84;
				array[5] = 99;
				array[6] = 72;
				array[7] = 112;
				array[8] = 54;
				array[9] = 108;
				array[10] = 102;
				array[11] = 81;
				array[12] = 45;
				array[13] = 47;
				array[14] = 43;
				array[15] = 86;
			}
			array[16] = 118;
			array[17] = 53;
			array[18] = 111;
			array[19] = 82;
			array[20] = 111;
			array[21] = 118;
			array[22] = 71;
			array[23] = 85;
			array[24] = 105;
			array[25] = 116;
			array[26] = 113;
			array[27] = 73;
			array[28] = 86;
			array[29] = 56;
			array[30] = 80;
			array[31] = 45;
			return global::System.Text.Encoding.UTF7.GetString(array);
		}

		/// <summary>
		/// Builds 18 bytes for the GetCodePage(0) encoding, nine in the branch and nine after it.
		/// </summary>
		public static string DecodeCodePageFragment40()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(3368))
			{
				array = new byte[18];
				array[0] = 26;
				array[1] = 89;
				array[2] = 254;
				array[3] = 86;
				array[4] = 33;
				array[5] = 106;
				array[6] = 15;
				array[7] = 95;
				array[8] = 45;
			}
			// This zero byte sits in the middle of the buffer and is decoded with the rest.
			// GetString does not stop here.
			array[9] = 0;
			array[10] = 6;
			array[11] = 82;
			array[12] = 144;
			array[13] = 103;
			array[14] = 254;
			array[15] = 86;
			array[16] = 70;
			array[17] = 104;
			return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
		}

		/// <summary>
		/// Builds a 26-byte UTF-7 buffer whose first 13 bytes come from the branch.
		/// </summary>
		public static string DecodeUtf7Fragment41()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(3372))
			{
				array = new byte[26];
				array[0] = 43;
				array[1] = 97;
				array[2] = 105;
				array[3] = 70;
				array[4] = 88;
				array[5] = 105;
				array[6] = 51;
				array[7] = 112;
				array[8] = 54;
				array[9] = 108;
				array[10] = 102;
				array[11] = 82;
				array[12] = 85;
			}
			array[13] = 106;
			array[14] = 70;
			array[15] = 107;
			array[16] = 97;
			array[17] = 84;
			array[18] = 105;
			array[19] = 112;
			array[20] = 101;
			array[21] = 65;
			array[22] = 49;
			array[23] = 120;
			array[24] = 65;
			array[25] = 45;
			return global::System.Text.Encoding.UTF7.GetString(array);
		}

		/// <summary>
		/// Builds 25 bytes for UTF-8 decoding. The branch writes indices 0 to 12, and indices 13 to
		/// 24 are always written.
		/// </summary>
		public static string DecodeUtf8Fragment42()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(3376))
			{
				array = new byte[25];
				array[0] = 229;
				array[1] = 155;
				array[2] = 190;
				array[3] = 231;
				array[4] = 186;
				array[5] = 184;
				array[6] = 231;
				array[7] = 169;
				array[8] = 186;
				array[9] = 233;
				array[10] = 151;
				array[11] = 180;
				array[12] = 45;
			}
			array[13] = 229;
			array[14] = 164;
			array[15] = 154;
			array[16] = 228;
			array[17] = 184;
			array[18] = 170;
			array[19] = 229;
			array[20] = 184;
			array[21] = 131;
			array[22] = 229;
			array[23] = 177;
			array[24] = 128;
			return global::System.Text.Encoding.UTF8.GetString(array);
		}

		/// <summary>
		/// Decodes an 8-byte literal with the GetCodePage(0) encoding, without a feature check.
		/// </summary>
		public static string DecodeCodePageFragment43()
		{
			return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[]
			{
				83,
				95,
				77,
				82,
				122,
				122,
				244,
				149
			});
		}

		/// <summary>
		/// Builds a 13-byte UTF-7 buffer. Its first five bytes match the start of
		/// DecodeUtf7Fragment39.
		/// </summary>
		public static string DecodeUtf7Fragment44()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(3380))
			{
				array = new byte[13];
				array[0] = 43;
				array[1] = 89;
				array[2] = 108;
				array[3] = 78;
				array[4] = 84;
				array[5] = 99;
				array[6] = 74;
			}
			array[7] = 65;
			array[8] = 74;
			array[9] = 109;
			array[10] = 72;
			array[11] = 107;
			array[12] = 45;
			return global::System.Text.Encoding.UTF7.GetString(array);
		}

		/// <summary>
		/// Decodes 84 bytes as UTF-32, giving 84 / 4 = 21 code points. Each unit has zeros in its
		/// three upper bytes.
		/// </summary>
		public static string DecodeUtf32Fragment45()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(3384))
			{
				array = new byte[84];
				array[0] = 98;
				array[1] = 0;
				array[2] = 0;
				array[3] = 0;
				array[4] = 116;
				array[5] = 0;
				array[6] = 0;
				array[7] = 0;
				array[8] = 80;
				array[9] = 0;
				array[10] = 0;
				array[11] = 0;
				array[12] = 108;
				array[13] = 0;
				array[14] = 0;
				array[15] = 0;
				array[16] = 111;
				array[17] = 0;
				array[18] = 0;
				array[19] = 0;
				array[20] = 116;
				array[21] = 0;
				array[22] = 0;
				array[23] = 0;
				array[24] = 83;
				array[25] = 0;
				array[26] = 0;
				array[27] = 0;
				array[28] = 116;
				array[29] = 0;
				array[30] = 0;
				array[31] = 0;
				array[32] = 121;
				array[33] = 0;
				array[34] = 0;
				array[35] = 0;
				array[36] = 108;
				array[37] = 0;
				array[38] = 0;
				array[39] = 0;
				array[40] = 101;
				array[41] = 0;
			}
			// The branch stops at index 41, in the middle of the eleventh unit (indices 40 to 43).
			// These writes supply its upper bytes before the remaining ten units.
			array[42] = 0;
			array[43] = 0;
			array[44] = 69;
			array[45] = 0;
			array[46] = 0;
			array[47] = 0;
			array[48] = 100;
			array[49] = 0;
			array[50] = 0;
			array[51] = 0;
			array[52] = 105;
			array[53] = 0;
			array[54] = 0;
			array[55] = 0;
			array[56] = 116;
			array[57] = 0;
			array[58] = 0;
			array[59] = 0;
			array[60] = 46;
			array[61] = 0;
			array[62] = 0;
			array[63] = 0;
			array[64] = 73;
			array[65] = 0;
			array[66] = 0;
			array[67] = 0;
			array[68] = 109;
			array[69] = 0;
			array[70] = 0;
			array[71] = 0;
			array[72] = 97;
			array[73] = 0;
			array[74] = 0;
			array[75] = 0;
			array[76] = 103;
			array[77] = 0;
			array[78] = 0;
			array[79] = 0;
			array[80] = 101;
			array[81] = 0;
			array[82] = 0;
			array[83] = 0;
			// All 84 bytes are decoded in one call. The string length follows from the byte count
			// divided by four.
			return global::System.Text.Encoding.UTF32.GetString(array);
		}
	}
}
