/*
 * Fifty-four parameterless static methods each fill a fixed byte array and turn it into a string
 * with one System.Text encoding: UTF-7, UTF-8, little-endian UTF-32, or the code page that
 * Support.StringTable.GetCodePage returns for index 0 or 18. Some methods first call
 * Support.StringTable.IsFeatureEnabled with their own number, and allocate and fill the leading
 * bytes only when that call returns false; the trailing bytes are written afterwards in either
 * case. The methods read no field and cache nothing, so every call rebuilds its array and decodes
 * it again, and callers may invoke them in any order.
 */
using System.Windows.Forms;
using System.Text;

namespace TextDecoding
{
	public partial class PlotSettingsForm : Form
	{
		/// <summary>
		/// Decodes 46 bytes with the code page for index 0; the array is split into a gated head
		/// and an unconditional tail.
		/// </summary>
		public static string DecodeText01()
		{
			byte[] array = null;
			// The feature check runs before any allocation, and only a false result creates the
			// 46-byte array and writes indices 0 to 22.
			if (!Support.StringTable.IsFeatureEnabled(2716))
			{
				array = new byte[46];
				array[0] = 98;
				array[1] = 0;
				array[2] = 116;
				array[3] = 0;
				array[4] = 83;
				array[5] = 0;
				array[6] = 99;
				array[7] = 0;
				array[8] = 97;
				array[9] = 0;
				array[10] = 108;
				array[11] = 0;
				array[12] = 101;
				array[13] = 0;
				array[14] = 76;
				array[15] = 0;
				array[16] = 105;
				array[17] = 0;
				array[18] = 115;
				array[19] = 0;
				array[20] = 116;
				array[21] = 0;
				array[22] = 69;
			}
			// Indices 23 to 45 are written whatever the feature check returned, so the full 46
			// bytes exist only after both blocks have run.
			array[23] = 0;
			array[24] = 100;
			array[25] = 0;
			array[26] = 105;
			array[27] = 0;
			array[28] = 116;
			array[29] = 0;
			array[30] = 111;
			array[31] = 0;
			array[32] = 114;
			array[33] = 0;
			array[34] = 46;
			array[35] = 0;
			array[36] = 73;
			array[37] = 0;
			array[38] = 109;
			array[39] = 0;
			array[40] = 97;
			array[41] = 0;
			array[42] = 103;
			array[43] = 0;
			array[44] = 101;
			array[45] = 0;
			// The code page is looked up at run time, so these bytes produce different text if
			// GetCodePage(0) returns a different page; Encoding.GetEncoding throws when the
			// runtime cannot supply the requested code page.
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
		}

		/// <summary>
		/// UTF-7 has no fixed bytes-per-character ratio, so the length of the result cannot be read
		/// off the two-byte array the way it can for the UTF-32 methods.
		/// </summary>
		public static string DecodeText02()
		{
			var array = new byte[2];
			array[0] = 53;
			array[1] = 48;
			return Encoding.UTF7.GetString(array);
		}

		/// <summary>
		/// Five bytes go straight to Encoding.UTF7 with no feature check, so every call returns
		/// text decoded from the same input.
		/// </summary>
		public static string DecodeText03()
		{
			var array = new byte[5];
			array[0] = 43;
			array[1] = 65;
			array[2] = 68;
			array[3] = 48;
			array[4] = 45;
			return Encoding.UTF7.GetString(array);
		}

		/// <summary>
		/// A single byte is decoded with the code page for index 18, so the resulting character
		/// depends entirely on what GetCodePage(18) returns.
		/// </summary>
		public static string DecodeText04()
		{
			var array = new byte[1];
			array[0] = 49;
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
		}

		/// <summary>
		/// All four bytes are 128 or above, so the result depends on the non-ASCII part of the code
		/// page for index 18; a double-byte page can pair them into fewer than four characters.
		/// </summary>
		public static string DecodeText05()
		{
			var array = new byte[4];
			array[0] = 211;
			array[1] = 162;
			array[2] = 180;
			array[3] = 231;
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
		}

		/// <summary>
		/// Eight bytes decoded as UTF-7 with no feature check.
		/// </summary>
		public static string DecodeText06()
		{
			var array = new byte[8];
			array[0] = 43;
			array[1] = 97;
			array[2] = 43;
			array[3] = 116;
			array[4] = 56;
			array[5] = 99;
			array[6] = 119;
			array[7] = 45;
			return Encoding.UTF7.GetString(array);
		}

		/// <summary>
		/// Decodes 44 bytes as UTF-7, with the check for 2720 governing allocation.
		/// </summary>
		public static string DecodeText07()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(2720))
			{
				// Only a false feature result allocates the array and fills indices 0 to 21;
				// indices 22 to 43 follow unconditionally.
				array = new byte[44];
				array[0] = 43;
				array[1] = 103;
				array[2] = 101;
				array[3] = 112;
				array[4] = 83;
				array[5] = 113;
				array[6] = 72;
				array[7] = 56;
				array[8] = 112;
				array[9] = 90;
				array[10] = 84;
				array[11] = 53;
				array[12] = 83;
				array[13] = 77;
				array[14] = 70;
				array[15] = 80;
				array[16] = 118;
				array[17] = 89;
				array[18] = 108;
				array[19] = 78;
				array[20] = 84;
				array[21] = 99;
			}
			array[22] = 70;
			array[23] = 77;
			array[24] = 54;
			array[25] = 86;
			array[26] = 57;
			array[27] = 56;
			array[28] = 45;
			array[29] = 40;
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
		/// Decodes 44 bytes as UTF-8, with the check for 2724 governing allocation and the first 22
		/// bytes.
		/// </summary>
		public static string DecodeText08()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(2724))
			{
				array = new byte[44];
				array[0] = 232;
				array[1] = 135;
				array[2] = 170;
				array[3] = 229;
				array[4] = 138;
				array[5] = 168;
				array[6] = 231;
				array[7] = 188;
				array[8] = 169;
				array[9] = 230;
				array[10] = 148;
				array[11] = 190;
				array[12] = 229;
				array[13] = 136;
				array[14] = 176;
				array[15] = 231;
				array[16] = 186;
				array[17] = 184;
				array[18] = 229;
				array[19] = 188;
				array[20] = 160;
				array[21] = 232;
			}
			// The gated block ends at index 21 and this block begins at 22 inside the same
			// multi-byte UTF-8 sequence, so neither half is a complete UTF-8 string by itself.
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
			// Encoding.UTF8 replaces malformed sequences with U+FFFD instead of throwing, so a
			// changed byte here alters the text silently rather than failing.
			return Encoding.UTF8.GetString(array);
		}

		/// <summary>
		/// Decodes 28 bytes with the code page for index 0; the check for 2728 controls indices 0
		/// to 13 and indices 14 to 27 are always written.
		/// </summary>
		public static string DecodeText09()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(2728))
			{
				array = new byte[28];
				array[0] = 234;
				array[1] = 129;
				array[2] = 168;
				array[3] = 82;
				array[4] = 206;
				array[5] = 78;
				array[6] = 23;
				array[7] = 82;
				array[8] = 104;
				array[9] = 136;
				array[10] = 45;
				array[11] = 78;
				array[12] = 9;
				array[13] = 144;
			}
			array[14] = 233;
			array[15] = 98;
			array[16] = 0;
			array[17] = 103;
			array[18] = 2;
			array[19] = 144;
			array[20] = 8;
			array[21] = 84;
			array[22] = 132;
			array[23] = 118;
			array[24] = 212;
			array[25] = 107;
			array[26] = 139;
			array[27] = 79;
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
		}

		/// <summary>
		/// Nine bytes decoded as UTF-8 with no feature check; any malformed sequence would come
		/// back as U+FFFD rather than an exception.
		/// </summary>
		public static string DecodeText10()
		{
			var array = new byte[9];
			array[0] = 232;
			array[1] = 135;
			array[2] = 170;
			array[3] = 229;
			array[4] = 174;
			array[5] = 154;
			array[6] = 228;
			array[7] = 185;
			array[8] = 137;
			return Encoding.UTF8.GetString(array);
		}

		/// <summary>
		/// All three bytes are below 128, and UTF-8 maps each such byte to one character, so the
		/// result is exactly three characters long.
		/// </summary>
		public static string DecodeText11()
		{
			var array = new byte[3];
			array[0] = 49;
			array[1] = 58;
			array[2] = 49;
			return Encoding.UTF8.GetString(array);
		}

		/// <summary>
		/// Encoding.UTF32 is little-endian with four bytes per character, so the 12 bytes give
		/// three characters; the gated block covers bytes 0 to 5, the whole first character and
		/// half of the second.
		/// </summary>
		public static string DecodeText12()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(2732))
			{
				array = new byte[12];
				array[0] = 49;
				array[1] = 0;
				array[2] = 0;
				array[3] = 0;
				array[4] = 58;
				array[5] = 0;
			}
			array[6] = 0;
			array[7] = 0;
			array[8] = 50;
			array[9] = 0;
			array[10] = 0;
			array[11] = 0;
			return Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Six bytes decoded with the code page for index 0 and no feature check.
		/// </summary>
		public static string DecodeText13()
		{
			var array = new byte[6];
			array[0] = 49;
			array[1] = 0;
			array[2] = 58;
			array[3] = 0;
			array[4] = 52;
			array[5] = 0;
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
		}

		/// <summary>
		/// Same layout as DecodeText12: 12 UTF-32 bytes, three characters, gate over bytes 0 to 5;
		/// the two arrays differ only at index 8.
		/// </summary>
		public static string DecodeText14()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(2736))
			{
				array = new byte[12];
				array[0] = 49;
				array[1] = 0;
				array[2] = 0;
				array[3] = 0;
				array[4] = 58;
				array[5] = 0;
			}
			array[6] = 0;
			array[7] = 0;
			array[8] = 53;
			array[9] = 0;
			array[10] = 0;
			array[11] = 0;
			return Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Three bytes decoded with the code page for index 18 and no feature check.
		/// </summary>
		public static string DecodeText15()
		{
			var array = new byte[3];
			array[0] = 49;
			array[1] = 58;
			array[2] = 56;
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
		}

		/// <summary>
		/// Sixteen UTF-32 bytes give four characters; the gated block covers bytes 0 to 7, exactly
		/// the first two four-byte units.
		/// </summary>
		public static string DecodeText16()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(2740))
			{
				array = new byte[16];
				array[0] = 49;
				array[1] = 0;
				array[2] = 0;
				array[3] = 0;
				array[4] = 58;
				array[5] = 0;
				array[6] = 0;
				array[7] = 0;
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
		/// Four bytes below 128 give four UTF-8 characters; the first three bytes match
		/// DecodeText11, so this result extends that one by one character.
		/// </summary>
		public static string DecodeText17()
		{
			var array = new byte[4];
			array[0] = 49;
			array[1] = 58;
			array[2] = 49;
			array[3] = 54;
			return Encoding.UTF8.GetString(array);
		}

		/// <summary>
		/// Four bytes decoded as UTF-7 with no feature check.
		/// </summary>
		public static string DecodeText18()
		{
			var array = new byte[4];
			array[0] = 49;
			array[1] = 58;
			array[2] = 50;
			array[3] = 48;
			return Encoding.UTF7.GetString(array);
		}

		/// <summary>
		/// Shares bytes 0 to 7 with DecodeText16, so the gated first two characters match; the
		/// result differs from DecodeText16 because index 8 holds a different value.
		/// </summary>
		public static string DecodeText19()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(2744))
			{
				array = new byte[16];
				array[0] = 49;
				array[1] = 0;
				array[2] = 0;
				array[3] = 0;
				array[4] = 58;
				array[5] = 0;
				array[6] = 0;
				array[7] = 0;
			}
			array[8] = 51;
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
		/// Its first six bytes equal the whole DecodeText13 array, followed by two more bytes, all
		/// decoded with the code page for index 0.
		/// </summary>
		public static string DecodeText20()
		{
			var array = new byte[8];
			array[0] = 49;
			array[1] = 0;
			array[2] = 58;
			array[3] = 0;
			array[4] = 52;
			array[5] = 0;
			array[6] = 48;
			array[7] = 0;
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
		}

		/// <summary>
		/// Four bytes decoded as UTF-7 with no feature check.
		/// </summary>
		public static string DecodeText21()
		{
			var array = new byte[4];
			array[0] = 49;
			array[1] = 58;
			array[2] = 53;
			array[3] = 48;
			return Encoding.UTF7.GetString(array);
		}

		/// <summary>
		/// Ten bytes for the code page for index 0; the first four match the start of DecodeText13
		/// and DecodeText20.
		/// </summary>
		public static string DecodeText22()
		{
			var array = new byte[10];
			array[0] = 49;
			array[1] = 0;
			array[2] = 58;
			array[3] = 0;
			array[4] = 49;
			array[5] = 0;
			array[6] = 48;
			array[7] = 0;
			array[8] = 48;
			array[9] = 0;
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
		}

		/// <summary>
		/// Three bytes decoded as UTF-7; the last two equal the last two bytes of DecodeText25.
		/// </summary>
		public static string DecodeText23()
		{
			var array = new byte[3];
			array[0] = 50;
			array[1] = 58;
			array[2] = 49;
			return Encoding.UTF7.GetString(array);
		}

		/// <summary>
		/// Six bytes decoded with the code page for index 0 and no feature check.
		/// </summary>
		public static string DecodeText24()
		{
			var array = new byte[6];
			array[0] = 52;
			array[1] = 0;
			array[2] = 58;
			array[3] = 0;
			array[4] = 49;
			array[5] = 0;
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
		}

		/// <summary>
		/// Differs from DecodeText23 only in the first byte, and uses the same UTF-7 decoding.
		/// </summary>
		public static string DecodeText25()
		{
			var array = new byte[3];
			array[0] = 56;
			array[1] = 58;
			array[2] = 49;
			return Encoding.UTF7.GetString(array);
		}

		/// <summary>
		/// Four bytes decoded as UTF-7 with no feature check.
		/// </summary>
		public static string DecodeText26()
		{
			var array = new byte[4];
			array[0] = 49;
			array[1] = 48;
			array[2] = 58;
			array[3] = 49;
			return Encoding.UTF7.GetString(array);
		}

		/// <summary>
		/// Twenty UTF-32 bytes give five characters; the gate over bytes 0 to 9 covers two full
		/// units and half of the third.
		/// </summary>
		public static string DecodeText27()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(2748))
			{
				array = new byte[20];
				array[0] = 49;
				array[1] = 0;
				array[2] = 0;
				array[3] = 0;
				array[4] = 48;
				array[5] = 0;
				array[6] = 0;
				array[7] = 0;
				array[8] = 48;
				array[9] = 0;
			}
			array[10] = 0;
			array[11] = 0;
			array[12] = 58;
			array[13] = 0;
			array[14] = 0;
			array[15] = 0;
			array[16] = 49;
			array[17] = 0;
			array[18] = 0;
			array[19] = 0;
			return Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Twelve UTF-32 bytes give three characters; the gated bytes 0 to 5 split the second
		/// four-byte unit.
		/// </summary>
		public static string DecodeText28()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(2752))
			{
				array = new byte[12];
				array[0] = 212;
				array[1] = 107;
				array[2] = 0;
				array[3] = 0;
				array[4] = 139;
				array[5] = 79;
			}
			array[6] = 0;
			array[7] = 0;
			array[8] = 58;
			array[9] = 0;
			array[10] = 0;
			array[11] = 0;
			return Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Eighteen bytes decoded as UTF-8; the check for 2756 governs indices 0 to 8 and indices 9
		/// to 17 are always written.
		/// </summary>
		public static string DecodeText29()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(2756))
			{
				array = new byte[18];
				array[0] = 230;
				array[1] = 155;
				array[2] = 180;
				array[3] = 229;
				array[4] = 164;
				array[5] = 154;
				array[6] = 229;
				array[7] = 143;
				array[8] = 175;
			}
			array[9] = 233;
			array[10] = 128;
			array[11] = 137;
			array[12] = 232;
			array[13] = 174;
			array[14] = 190;
			array[15] = 231;
			array[16] = 189;
			array[17] = 174;
			return Encoding.UTF8.GetString(array);
		}

		/// <summary>
		/// Eight little-endian UTF-32 bytes, two characters, with no feature check.
		/// </summary>
		public static string DecodeText30()
		{
			var array = new byte[8];
			array[0] = 185;
			array[1] = 91;
			array[2] = 0;
			array[3] = 0;
			array[4] = 238;
			array[5] = 93;
			array[6] = 0;
			array[7] = 0;
			return Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Nineteen bytes decoded as UTF-8; the gate governs indices 0 to 9 and the tail fills 10
		/// to 18.
		/// </summary>
		public static string DecodeText31()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(2760))
			{
				array = new byte[19];
				array[0] = 229;
				array[1] = 191;
				array[2] = 189;
				array[3] = 231;
				array[4] = 149;
				array[5] = 165;
				array[6] = 232;
				array[7] = 191;
				array[8] = 135;
				array[9] = 229;
			}
			array[10] = 176;
			array[11] = 143;
			array[12] = 229;
			array[13] = 155;
			array[14] = 190;
			array[15] = 230;
			array[16] = 161;
			array[17] = 134;
			array[18] = 58;
			return Encoding.UTF8.GetString(array);
		}

		/// <summary>
		/// Three bytes decoded with the code page for index 18 and no feature check.
		/// </summary>
		public static string DecodeText32()
		{
			var array = new byte[3];
			array[0] = 49;
			array[1] = 47;
			array[2] = 78;
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
		}

		/// <summary>
		/// A single byte below 128 decodes under UTF-8 to the code point of the same value, so this
		/// matches DecodeText34.
		/// </summary>
		public static string DecodeText33()
		{
			var array = new byte[1];
			array[0] = 37;
			return Encoding.UTF8.GetString(array);
		}

		/// <summary>
		/// One little-endian UTF-32 unit whose low byte matches the byte in DecodeText33, so both
		/// methods return the same one-character string.
		/// </summary>
		public static string DecodeText34()
		{
			var array = new byte[4];
			array[0] = 37;
			array[1] = 0;
			array[2] = 0;
			array[3] = 0;
			return Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Nineteen bytes decoded as UTF-7; the check for 2764 governs indices 0 to 9.
		/// </summary>
		public static string DecodeText35()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(2764))
			{
				array = new byte[19];
				array[0] = 43;
				array[1] = 100;
				array[2] = 118;
				array[3] = 82;
				array[4] = 43;
				array[5] = 118;
				array[6] = 52;
				array[7] = 47;
				array[8] = 101;
				array[9] = 89;
			}
			array[10] = 54;
			array[11] = 86;
			array[12] = 98;
			array[13] = 117;
			array[14] = 86;
			array[15] = 51;
			array[16] = 117;
			array[17] = 45;
			array[18] = 58;
			return Encoding.UTF7.GetString(array);
		}

		/// <summary>
		/// Thirteen bytes for the code page for index 18; the gate governs indices 0 to 6 and
		/// indices 7 to 12 are always written.
		/// </summary>
		public static string DecodeText36()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(2768))
			{
				array = new byte[13];
				array[0] = 214;
				array[1] = 177;
				array[2] = 207;
				array[3] = 223;
				array[4] = 199;
				array[5] = 227;
				array[6] = 208;
			}
			array[7] = 177;
			array[8] = 200;
			array[9] = 221;
			array[10] = 178;
			array[11] = 238;
			array[12] = 58;
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
		}

		/// <summary>
		/// Twenty-four UTF-32 bytes give six characters; the gate covers exactly the first three
		/// units, and the last two units equal the first two of DecodeText28.
		/// </summary>
		public static string DecodeText37()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(2772))
			{
				array = new byte[24];
				array[0] = 157;
				array[1] = 152;
				array[2] = 0;
				array[3] = 0;
				array[4] = 22;
				array[5] = 89;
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
			array[16] = 212;
			array[17] = 107;
			array[18] = 0;
			array[19] = 0;
			array[20] = 139;
			array[21] = 79;
			array[22] = 0;
			array[23] = 0;
			return Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Thirty-six UTF-32 bytes give nine characters; bytes 8 to 31 equal the whole DecodeText37
		/// array, so its text sits between two leading units and one trailing unit.
		/// </summary>
		public static string DecodeText38()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(2776))
			{
				array = new byte[36];
				array[0] = 190;
				array[1] = 139;
				array[2] = 0;
				array[3] = 0;
				array[4] = 110;
				array[5] = 127;
				array[6] = 0;
				array[7] = 0;
				array[8] = 157;
				array[9] = 152;
				array[10] = 0;
				array[11] = 0;
				array[12] = 22;
				array[13] = 89;
				array[14] = 0;
				array[15] = 0;
				array[16] = 83;
				array[17] = 98;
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
		/// One little-endian UTF-32 unit, four bytes, giving a one-character string with no feature
		/// check.
		/// </summary>
		public static string DecodeText39()
		{
			var array = new byte[4];
			array[0] = 49;
			array[1] = 0;
			array[2] = 0;
			array[3] = 0;
			return Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Fourteen bytes for the code page for index 0; the check for 2780 governs indices 0 to 6.
		/// </summary>
		public static string DecodeText40()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(2780))
			{
				array = new byte[14];
				array[0] = 13;
				array[1] = 78;
				array[2] = 198;
				array[3] = 139;
				array[4] = 43;
				array[5] = 82;
				array[6] = 229;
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
		/// Six bytes for the code page for index 18; the first two bytes equal the first two of
		/// DecodeText43.
		/// </summary>
		public static string DecodeText41()
		{
			var array = new byte[6];
			array[0] = 210;
			array[1] = 209;
			array[2] = 203;
			array[3] = 248;
			array[4] = 182;
			array[5] = 168;
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
		}

		/// <summary>
		/// Twelve UTF-32 bytes give three characters; the gate covers bytes 0 to 5, splitting the
		/// second unit.
		/// </summary>
		public static string DecodeText42()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(2784))
			{
				array = new byte[12];
				array[0] = 242;
				array[1] = 93;
				array[2] = 0;
				array[3] = 0;
				array[4] = 187;
				array[5] = 81;
			}
			array[6] = 0;
			array[7] = 0;
			array[8] = 211;
			array[9] = 126;
			array[10] = 0;
			array[11] = 0;
			return Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Ten bytes decoded with the code page for index 18 and no feature check.
		/// </summary>
		public static string DecodeText43()
		{
			var array = new byte[10];
			array[0] = 210;
			array[1] = 209;
			array[2] = 185;
			array[3] = 216;
			array[4] = 177;
			array[5] = 213;
			array[6] = 180;
			array[7] = 242;
			array[8] = 211;
			array[9] = 161;
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
		}

		/// <summary>
		/// Six bytes decoded with the code page for index 0 and no feature check.
		/// </summary>
		public static string DecodeText44()
		{
			var array = new byte[6];
			array[0] = 242;
			array[1] = 93;
			array[2] = 115;
			array[3] = 81;
			array[4] = 237;
			array[5] = 149;
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
		}

		/// <summary>
		/// Ten bytes for the code page for index 0; bytes 4 to 9 equal bytes 0 to 5 of
		/// DecodeText46.
		/// </summary>
		public static string DecodeText45()
		{
			var array = new byte[10];
			array[0] = 254;
			array[1] = 86;
			array[2] = 70;
			array[3] = 104;
			array[4] = 189;
			array[5] = 91;
			array[6] = 47;
			array[7] = 0;
			array[8] = 127;
			array[9] = 149;
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
		}

		/// <summary>
		/// Twelve bytes for the code page for index 0; the gate writes the six bytes shared with
		/// the tail of DecodeText45, and six more always follow.
		/// </summary>
		public static string DecodeText46()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(2788))
			{
				array = new byte[12];
				array[0] = 189;
				array[1] = 91;
				array[2] = 47;
				array[3] = 0;
				array[4] = 127;
				array[5] = 149;
			}
			array[6] = 239;
			array[7] = 139;
			array[8] = 238;
			array[9] = 93;
			array[10] = 58;
			array[11] = 0;
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
		}

		/// <summary>
		/// Twenty-two bytes for the code page for index 18; the check for 2792 governs indices 0 to
		/// 10 and indices 11 to 21 are always written.
		/// </summary>
		public static string DecodeText47()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(2792))
			{
				array = new byte[22];
				array[0] = 212;
				array[1] = 218;
				array[2] = 184;
				array[3] = 201;
				array[4] = 201;
				array[5] = 230;
				array[6] = 188;
				array[7] = 236;
				array[8] = 178;
				array[9] = 233;
				array[10] = 13;
			}
			array[11] = 10;
			array[12] = 199;
			array[13] = 176;
			array[14] = 197;
			array[15] = 208;
			array[16] = 182;
			array[17] = 168;
			array[18] = 177;
			array[19] = 200;
			array[20] = 192;
			array[21] = 253;
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
		}

		/// <summary>
		/// Four bytes decoded as UTF-7 with no feature check.
		/// </summary>
		public static string DecodeText48()
		{
			var array = new byte[4];
			array[0] = 48;
			array[1] = 46;
			array[2] = 48;
			array[3] = 53;
			return Encoding.UTF7.GetString(array);
		}

		/// <summary>
		/// Eight bytes decoded with the code page for index 0 and no feature check.
		/// </summary>
		public static string DecodeText49()
		{
			var array = new byte[8];
			array[0] = 48;
			array[1] = 0;
			array[2] = 46;
			array[3] = 0;
			array[4] = 55;
			array[5] = 0;
			array[6] = 49;
			array[7] = 0;
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
		}

		/// <summary>
		/// Sixteen UTF-32 bytes give four characters; the gate covers exactly the first two units.
		/// </summary>
		public static string DecodeText50()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(2796))
			{
				array = new byte[16];
				array[0] = 251;
				array[1] = 78;
				array[2] = 0;
				array[3] = 0;
				array[4] = 15;
				array[5] = 97;
				array[6] = 0;
				array[7] = 0;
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
		/// Twenty-two bytes decoded as UTF-8; the gate governs indices 0 to 10 and the tail fills
		/// 11 to 21.
		/// </summary>
		public static string DecodeText51()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(2800))
			{
				array = new byte[22];
				array[0] = 228;
				array[1] = 184;
				array[2] = 142;
				array[3] = 231;
				array[4] = 186;
				array[5] = 184;
				array[6] = 229;
				array[7] = 188;
				array[8] = 160;
				array[9] = 229;
				array[10] = 174;
			}
			array[11] = 189;
			array[12] = 47;
			array[13] = 233;
			array[14] = 149;
			array[15] = 191;
			array[16] = 231;
			array[17] = 155;
			array[18] = 184;
			array[19] = 229;
			array[20] = 144;
			array[21] = 140;
			return Encoding.UTF8.GetString(array);
		}

		/// <summary>
		/// Thirty-two UTF-32 bytes give eight characters; the gate covers exactly the first four
		/// units, and the remaining four are always written.
		/// </summary>
		public static string DecodeText52()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(2804))
			{
				array = new byte[32];
				array[0] = 7;
				array[1] = 99;
				array[2] = 0;
				array[3] = 0;
				array[4] = 154;
				array[5] = 91;
				array[6] = 0;
				array[7] = 0;
				array[8] = 254;
				array[9] = 86;
				array[10] = 0;
				array[11] = 0;
				array[12] = 70;
				array[13] = 104;
				array[14] = 0;
				array[15] = 0;
			}
			array[16] = 189;
			array[17] = 91;
			array[18] = 0;
			array[19] = 0;
			array[20] = 47;
			array[21] = 0;
			array[22] = 0;
			array[23] = 0;
			array[24] = 127;
			array[25] = 149;
			array[26] = 0;
			array[27] = 0;
			array[28] = 58;
			array[29] = 0;
			array[30] = 0;
			array[31] = 0;
			return Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Twenty-eight UTF-32 bytes give seven characters; the gate over bytes 0 to 13 splits the
		/// fourth unit, and units 2 and 3 equal units 2 and 3 of DecodeText52.
		/// </summary>
		public static string DecodeText53()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(2808))
			{
				array = new byte[28];
				array[0] = 9;
				array[1] = 144;
				array[2] = 0;
				array[3] = 0;
				array[4] = 233;
				array[5] = 98;
				array[6] = 0;
				array[7] = 0;
				array[8] = 254;
				array[9] = 86;
				array[10] = 0;
				array[11] = 0;
				array[12] = 70;
				array[13] = 104;
			}
			array[14] = 0;
			array[15] = 0;
			array[16] = 64;
			array[17] = 98;
			array[18] = 0;
			array[19] = 0;
			array[20] = 40;
			array[21] = 87;
			array[22] = 0;
			array[23] = 0;
			array[24] = 66;
			array[25] = 92;
			array[26] = 0;
			array[27] = 0;
			return Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Eight bytes decoded as UTF-7 with no feature check, the same way as DecodeText06.
		/// </summary>
		public static string DecodeText54()
		{
			var array = new byte[8];
			array[0] = 43;
			array[1] = 85;
			array[2] = 56;
			array[3] = 50;
			array[4] = 81;
			array[5] = 67;
			array[6] = 81;
			array[7] = 45;
			return Encoding.UTF7.GetString(array);
		}
	}
}
