/*
 * Builds short strings by filling byte arrays and decoding them with UTF-8, UTF-32, UTF-7, or a
 * code page returned by Support.StringTable.GetCodePage. Many methods first call
 * Support.StringTable.IsFeatureEnabled with their own id. When that returns false, they allocate
 * the array and fill its leading bytes, then write the remaining bytes after the branch and
 * decode. The other methods build the whole array, or an inline literal, without any feature
 * check. The class holds no fields, so every call allocates its own array and returns a new string
 * from it.
 */
using System.Text;
using System.Windows.Forms;

namespace TextDecoding
{
	public partial class PlotSettingsForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Allocates 18 bytes inside the branch and fills indices 0 through 8 there, then writes 9
		/// through 17 after it. Whatever size is allocated must stay at least one more than the
		/// highest index written later, here 17 + 1 = 18.
		/// </summary>
		public static string Utf8Text01()
		{
			byte[] bytes = null;
			// The ids passed to IsFeatureEnabled in this class run from 0x133C to 0x13B0 in steps
			// of 4, and no two methods share one, so a new method of this shape needs an id that
			// is not already taken.
			if (!Support.StringTable.IsFeatureEnabled(0x133C))
			{
				bytes = new byte[18];
				bytes[0] = 229;
				bytes[1] = 159;
				bytes[2] = 186;
				bytes[3] = 230;
				bytes[4] = 156;
				bytes[5] = 172;
				bytes[6] = 230;
				bytes[7] = 137;
				bytes[8] = 147;
			}
			bytes[9] = 229;
			bytes[10] = 141;
			bytes[11] = 176;
			bytes[12] = 232;
			bytes[13] = 174;
			bytes[14] = 190;
			bytes[15] = 231;
			bytes[16] = 189;
			bytes[17] = 174;
			// Encoding.UTF8 uses a replacement fallback by default, so a mistyped byte produces
			// U+FFFD in the returned text rather than an exception.
			return Encoding.UTF8.GetString(bytes);
		}
		/// <summary>
		/// Encoding.UTF32 is little-endian with four bytes per character, lowest byte first, so
		/// these 20 bytes decode to five characters. The branch fills indices 0 through 9, which
		/// ends partway through the third four-byte group.
		/// </summary>
		public static string Utf32Text02()
		{
			byte[] bytes = null;
			if (!Support.StringTable.IsFeatureEnabled(0x1340))
			{
				bytes = new byte[20];
				bytes[0] = 83;
				bytes[1] = 98;
				bytes[2] = 0;
				bytes[3] = 0;
				bytes[4] = 112;
				bytes[5] = 83;
				bytes[6] = 0;
				bytes[7] = 0;
				bytes[8] = 48;
				bytes[9] = 82;
			}
			bytes[10] = 0;
			bytes[11] = 0;
			bytes[12] = 135;
			bytes[13] = 101;
			bytes[14] = 0;
			bytes[15] = 0;
			bytes[16] = 246;
			bytes[17] = 78;
			bytes[18] = 0;
			bytes[19] = 0;
			// Any array length that is not a multiple of four leaves a partial group, which the
			// default fallback turns into a replacement character.
			return Encoding.UTF32.GetString(bytes);
		}
		/// <summary>
		/// Of the 17 bytes, the branch fills indices 0 through 8 and the remaining eight (9 through
		/// 16) are written afterwards.
		/// </summary>
		public static string Utf7Text03()
		{
			byte[] bytes = null;
			if (!Support.StringTable.IsFeatureEnabled(0x1344))
			{
				bytes = new byte[17];
				bytes[0] = 108;
				bytes[1] = 98;
				bytes[2] = 80;
				bytes[3] = 100;
				bytes[4] = 102;
				bytes[5] = 70;
				bytes[6] = 105;
				bytes[7] = 108;
				bytes[8] = 101;
			}
			bytes[9] = 83;
			bytes[10] = 97;
			bytes[11] = 118;
			bytes[12] = 101;
			bytes[13] = 80;
			bytes[14] = 97;
			bytes[15] = 116;
			bytes[16] = 104;
			// UTF-7 passes most ASCII bytes through directly and expands base64 runs into UTF-16
			// units, so changing one byte inside a run can alter more than one decoded character.
			return Encoding.UTF7.GetString(bytes);
		}
		public static string Utf7Text04()
		{
			byte[] bytes = null;
			if (!Support.StringTable.IsFeatureEnabled(0x1348))
			{
				bytes = new byte[16];
				bytes[0] = 43;
				bytes[1] = 89;
				bytes[2] = 108;
				bytes[3] = 78;
				bytes[4] = 84;
				bytes[5] = 99;
				bytes[6] = 70;
				bytes[7] = 73;
			}
			bytes[8] = 119;
			bytes[9] = 90;
			bytes[10] = 89;
			bytes[11] = 100;
			bytes[12] = 79;
			bytes[13] = 57;
			bytes[14] = 103;
			bytes[15] = 45;
			return Encoding.UTF7.GetString(bytes);
		}
		/// <summary>
		/// Decodes an inline literal with whatever code page GetCodePage(0) returns, so the text
		/// depends on that lookup as well as on the ten bytes. There is no feature check, and each
		/// call creates a fresh array.
		/// </summary>
		public static string CodePageText05()
		{
			// On .NET Core and later, Encoding.GetEncoding(int) resolves legacy code pages only
			// after CodePagesEncodingProvider has been registered; otherwise it throws
			// NotSupportedException.
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).
			    GetString(new byte[] { 221, 79, 88, 91, 185, 101, 15, 95, 58, 0 });
		}
		/// <summary>
		/// Twenty bytes give five UTF-32 characters. The branch for 0x134C fills indices 0 through
		/// 9, and the last ten bytes are written after it.
		/// </summary>
		public static string Utf32Text06()
		{
			byte[] bytes = null;
			if (!Support.StringTable.IsFeatureEnabled(0x134C))
			{
				bytes = new byte[20];
				bytes[0] = 221;
				bytes[1] = 79;
				bytes[2] = 0;
				bytes[3] = 0;
				bytes[4] = 88;
				bytes[5] = 91;
				bytes[6] = 0;
				bytes[7] = 0;
				bytes[8] = 77;
				bytes[9] = 79;
			}
			bytes[10] = 0;
			bytes[11] = 0;
			bytes[12] = 110;
			bytes[13] = 127;
			bytes[14] = 0;
			bytes[15] = 0;
			bytes[16] = 58;
			bytes[17] = 0;
			bytes[18] = 0;
			bytes[19] = 0;
			return Encoding.UTF32.GetString(bytes);
		}
		/// <summary>
		/// Passes 0x12 to GetCodePage, whereas CodePageText05, CodePageText12, CodePageText412 and
		/// CodePageText48 pass 0, so identical bytes sent through the two lookups may decode to
		/// different text. The branch fills 6 of the 12 bytes.
		/// </summary>
		public static string CodePageText072()
		{
			byte[] bytes = null;
			if (!Support.StringTable.IsFeatureEnabled(0x1350))
			{
				bytes = new byte[12];
				bytes[0] = 205;
				bytes[1] = 188;
				bytes[2] = 214;
				bytes[3] = 189;
				bytes[4] = 182;
				bytes[5] = 212;
			}
			bytes[6] = 211;
			bytes[7] = 166;
			bytes[8] = 196;
			bytes[9] = 191;
			bytes[10] = 194;
			bytes[11] = 188;
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0x12)).GetString(bytes);
		}
		/// <summary>
		/// Has no feature check: the eight-byte array is always allocated and fully filled before
		/// it is decoded with the GetCodePage(0x12) encoding.
		/// </summary>
		public static string CodePageText08()
		{
			byte[] array;
			array = new byte[8];
			array[0] = 206;
			array[1] = 210;
			array[2] = 181;
			array[3] = 196;
			array[4] = 206;
			array[5] = 196;
			array[6] = 181;
			array[7] = 181;
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0x12)).GetString(array);
		}
		/// <summary>
		/// Always allocates and fills all six bytes before UTF-8 decoding, with no feature check.
		/// </summary>
		public static string Utf8Text09()
		{
			byte[] bytes;
			bytes = new byte[6];
			bytes[0] = 230;
			bytes[1] = 161;
			bytes[2] = 140;
			bytes[3] = 233;
			bytes[4] = 157;
			bytes[5] = 162;
			return Encoding.UTF8.GetString(bytes);
		}
		/// <summary>
		/// Of the 13 bytes, the branch fills indices 0 through 6 and the remaining six are written
		/// after it, ending at index 12.
		/// </summary>
		public static string Utf7Text10()
		{
			byte[] bytes = null;
			if (!Support.StringTable.IsFeatureEnabled(0x1354))
			{
				bytes = new byte[13];
				bytes[0] = 43;
				bytes[1] = 89;
				bytes[2] = 119;
				bytes[3] = 100;
				bytes[4] = 98;
				bytes[5] = 109;
				bytes[6] = 110;
			}
			bytes[7] = 98;
			bytes[8] = 117;
			bytes[9] = 88;
			bytes[10] = 49;
			bytes[11] = 85;
			bytes[12] = 45;
			return Encoding.UTF7.GetString(bytes);
		}
		/// <summary>
		/// Fourteen bytes split evenly: indices 0 through 6 inside the branch for 0x1358, and 7
		/// through 13 after it.
		/// </summary>
		public static string CodePageText11()
		{
			byte[] bytes = null;
			if (!Support.StringTable.IsFeatureEnabled(0x1358))
			{
				bytes = new byte[14];
				bytes[0] = 215;
				bytes[1] = 212;
				bytes[2] = 182;
				bytes[3] = 168;
				bytes[4] = 210;
				bytes[5] = 229;
				bytes[6] = 177;
			}
			bytes[7] = 163;
			bytes[8] = 180;
			bytes[9] = 230;
			bytes[10] = 206;
			bytes[11] = 187;
			bytes[12] = 214;
			bytes[13] = 195;
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0x12)).GetString(bytes);
		}
		/// <summary>
		/// Allocates 24 bytes and fills the first twelve inside the branch, then decodes them with
		/// GetCodePage(0), not 0x12. Half the array (12 of 24) depends on the branch having run.
		/// </summary>
		public static string CodePageText12()
		{
			byte[] bytes = null;
			if (!Support.StringTable.IsFeatureEnabled(0x135C))
			{
				bytes = new byte[24];
				bytes[0] = 85;
				bytes[1] = 83;
				bytes[2] = 42;
				bytes[3] = 78;
				bytes[4] = 254;
				bytes[5] = 86;
				bytes[6] = 184;
				bytes[7] = 126;
				bytes[8] = 48;
				bytes[9] = 82;
				bytes[10] = 85;
				bytes[11] = 83;
			}
			bytes[12] = 42;
			bytes[13] = 78;
			bytes[14] = 135;
			bytes[15] = 101;
			bytes[16] = 246;
			bytes[17] = 78;
			bytes[18] = 40;
			bytes[19] = 0;
			bytes[20] = 57;
			bytes[21] = 89;
			bytes[22] = 41;
			bytes[23] = 0;
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
		}
		/// <summary>
		/// The largest UTF-8 array here is 32 bytes, split into indices 0 through 15 inside the
		/// branch and 16 through 31 after it. The split need not fall on a character boundary,
		/// because decoding happens only after the whole array is filled.
		/// </summary>
		public static string Utf8Text13()
		{
			byte[] bytes = null;
			if (!Support.StringTable.IsFeatureEnabled(0x1360))
			{
				bytes = new byte[32];
				bytes[0] = 229;
				bytes[1] = 164;
				bytes[2] = 154;
				bytes[3] = 228;
				bytes[4] = 184;
				bytes[5] = 170;
				bytes[6] = 229;
				bytes[7] = 155;
				bytes[8] = 190;
				bytes[9] = 231;
				bytes[10] = 186;
				bytes[11] = 184;
				bytes[12] = 229;
				bytes[13] = 136;
				bytes[14] = 176;
				bytes[15] = 229;
			}
			bytes[16] = 141;
			bytes[17] = 149;
			bytes[18] = 228;
			bytes[19] = 184;
			bytes[20] = 170;
			bytes[21] = 230;
			bytes[22] = 150;
			bytes[23] = 135;
			bytes[24] = 228;
			bytes[25] = 187;
			bytes[26] = 182;
			bytes[27] = 40;
			bytes[28] = 229;
			bytes[29] = 164;
			bytes[30] = 185;
			bytes[31] = 41;
			return Encoding.UTF8.GetString(bytes);
		}
		/// <summary>
		/// Sixteen bytes give four UTF-32 characters. The branch fills exactly the first two groups
		/// (indices 0 through 7), so the split lands on a character boundary.
		/// </summary>
		public static string Utf32Text142()
		{
			byte[] bytes = null;
			if (!Support.StringTable.IsFeatureEnabled(0x1364))
			{
				bytes = new byte[16];
				bytes[0] = 83;
				bytes[1] = 98;
				bytes[2] = 0;
				bytes[3] = 0;
				bytes[4] = 112;
				bytes[5] = 83;
				bytes[6] = 0;
				bytes[7] = 0;
			}
			bytes[8] = 122;
			bytes[9] = 152;
			bytes[10] = 0;
			bytes[11] = 0;
			bytes[12] = 143;
			bytes[13] = 94;
			bytes[14] = 0;
			bytes[15] = 0;
			return Encoding.UTF32.GetString(bytes);
		}
		/// <summary>
		/// Eighteen bytes split at index 9, with 0 through 8 inside the branch for 0x1368 and 9
		/// through 17 after it.
		/// </summary>
		public static string Utf7Text15()
		{
			byte[] bytes = null;
			if (!Support.StringTable.IsFeatureEnabled(0x1368))
			{
				bytes = new byte[18];
				bytes[0] = 88;
				bytes[1] = 43;
				bytes[2] = 85;
				bytes[3] = 48;
				bytes[4] = 100;
				bytes[5] = 101;
				bytes[6] = 106;
				bytes[7] = 119;
				bytes[8] = 45;
			}
			bytes[9] = 89;
			bytes[10] = 43;
			bytes[11] = 85;
			bytes[12] = 48;
			bytes[13] = 100;
			bytes[14] = 101;
			bytes[15] = 106;
			bytes[16] = 119;
			bytes[17] = 45;
			return Encoding.UTF7.GetString(bytes);
		}
		/// <summary>
		/// Twenty-four bytes give six UTF-32 characters. The branch covers the first three groups
		/// (indices 0 through 11), and the last three are written after it.
		/// </summary>
		public static string Utf32Text16()
		{
			byte[] bytes = null;
			if (!Support.StringTable.IsFeatureEnabled(0x136C))
			{
				bytes = new byte[24];
				bytes[0] = 88;
				bytes[1] = 0;
				bytes[2] = 0;
				bytes[3] = 0;
				bytes[4] = 71;
				bytes[5] = 83;
				bytes[6] = 0;
				bytes[7] = 0;
				bytes[8] = 143;
				bytes[9] = 94;
				bytes[10] = 0;
				bytes[11] = 0;
			}
			bytes[12] = 89;
			bytes[13] = 0;
			bytes[14] = 0;
			bytes[15] = 0;
			bytes[16] = 77;
			bytes[17] = 150;
			bytes[18] = 0;
			bytes[19] = 0;
			bytes[20] = 143;
			bytes[21] = 94;
			bytes[22] = 0;
			bytes[23] = 0;
			return Encoding.UTF32.GetString(bytes);
		}
		/// <summary>
		/// Fourteen bytes split evenly at index 7 between the branch for 0x1370 and the
		/// unconditional writes.
		/// </summary>
		public static string Utf8Text172()
		{
			byte[] bytes = null;
			if (!Support.StringTable.IsFeatureEnabled(0x1370))
			{
				bytes = new byte[14];
				bytes[0] = 88;
				bytes[1] = 233;
				bytes[2] = 153;
				bytes[3] = 141;
				bytes[4] = 229;
				bytes[5] = 186;
				bytes[6] = 143;
			}
			bytes[7] = 89;
			bytes[8] = 229;
			bytes[9] = 141;
			bytes[10] = 135;
			bytes[11] = 229;
			bytes[12] = 186;
			bytes[13] = 143;
			return Encoding.UTF8.GetString(bytes);
		}
		/// <summary>
		/// Always allocates ten bytes and fills all of them, then decodes them with the
		/// GetCodePage(0x12) encoding.
		/// </summary>
		public static string CodePageText18()
		{
			byte[] bytes;
			bytes = new byte[10];
			bytes[0] = 88;
			bytes[1] = 189;
			bytes[2] = 181;
			bytes[3] = 208;
			bytes[4] = 242;
			bytes[5] = 89;
			bytes[6] = 189;
			bytes[7] = 181;
			bytes[8] = 208;
			bytes[9] = 242;
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0x12)).GetString(bytes);
		}
		/// <summary>
		/// Sixteen bytes, or four UTF-32 characters. The branch fills the first two groups and the
		/// code after it writes the last two.
		/// </summary>
		public static string Utf32Text19()
		{
			byte[] bytes = null;
			if (!Support.StringTable.IsFeatureEnabled(0x1374))
			{
				bytes = new byte[16];
				bytes[0] = 72;
				bytes[1] = 81;
				bytes[2] = 0;
				bytes[3] = 0;
				bytes[4] = 23;
				bytes[5] = 82;
				bytes[6] = 0;
				bytes[7] = 0;
			}
			bytes[8] = 14;
			bytes[9] = 84;
			bytes[10] = 0;
			bytes[11] = 0;
			bytes[12] = 76;
			bytes[13] = 136;
			bytes[14] = 0;
			bytes[15] = 0;
			return Encoding.UTF32.GetString(bytes);
		}
		/// <summary>
		/// Always builds and decodes eight bytes with the GetCodePage(0x12) encoding, with no
		/// feature check.
		/// </summary>
		public static string CodePageText20()
		{
			byte[] array;
			array = new byte[8];
			array[0] = 207;
			array[1] = 200;
			array[2] = 208;
			array[3] = 208;
			array[4] = 186;
			array[5] = 243;
			array[6] = 193;
			array[7] = 208;
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0x12)).GetString(array);
		}
		/// <summary>
		/// Same shape as CodePageText20: eight bytes, always allocated, decoded through
		/// GetCodePage(0x12).
		/// </summary>
		public static string CodePageText21()
		{
			byte[] array;
			array = new byte[8];
			array[0] = 180;
			array[1] = 242;
			array[2] = 211;
			array[3] = 161;
			array[4] = 198;
			array[5] = 171;
			array[6] = 210;
			array[7] = 198;
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0x12)).GetString(array);
		}
		/// <summary>
		/// Decodes an eight-byte inline literal as UTF-7 with no feature check, creating a new
		/// array on every call.
		/// </summary>
		public static string Utf7Text22()
		{
			return Encoding.UTF7.GetString(new byte[] { 43, 86, 118, 112, 98, 109, 103, 45 });
		}
		/// <summary>
		/// Four bytes, always allocated, decoded through GetCodePage(0x12).
		/// </summary>
		public static string CodePageText23()
		{
			byte[] array;
			array = new byte[4];
			array[0] = 207;
			array[1] = 224;
			array[2] = 182;
			array[3] = 212;
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0x12)).GetString(array);
		}
		/// <summary>
		/// A seven-byte inline literal decoded as UTF-8, with no feature check.
		/// </summary>
		public static string Utf8Text24()
		{
			return Encoding.UTF8.GetString(new byte[] { 229, 159, 186, 229, 135, 134, 58 });
		}
		/// <summary>
		/// Sixteen bytes give four UTF-32 characters. The branch for 0x1378 fills the first two
		/// groups.
		/// </summary>
		public static string Utf32Text25()
		{
			byte[] bytes = null;
			if (!Support.StringTable.IsFeatureEnabled(0x1378))
			{
				bytes = new byte[16];
				bytes[0] = 69;
				bytes[1] = 92;
				bytes[2] = 0;
				bytes[3] = 0;
				bytes[4] = 45;
				bytes[5] = 78;
				bytes[6] = 0;
				bytes[7] = 0;
			}
			bytes[8] = 83;
			bytes[9] = 98;
			bytes[10] = 0;
			bytes[11] = 0;
			bytes[12] = 112;
			bytes[13] = 83;
			bytes[14] = 0;
			bytes[15] = 0;
			return Encoding.UTF32.GetString(bytes);
		}
		/// <summary>
		/// A six-byte inline UTF-8 literal, decoded on every call.
		/// </summary>
		public static string Utf8Text26()
		{
			return Encoding.UTF8.GetString(new byte[] { 230, 175, 171, 231, 177, 179 });
		}
		/// <summary>
		/// An eight-byte inline UTF-7 literal with no feature check.
		/// </summary>
		public static string Utf7Text27()
		{
			return Encoding.UTF7.GetString(new byte[] { 43, 97, 43, 116, 56, 99, 119, 45 });
		}
		/// <summary>
		/// Builds a single-byte array and decodes it through GetCodePage(0x12).
		/// </summary>
		public static string CodePageText28()
		{
			byte[] bytes;
			bytes = new byte[1];
			bytes[0] = 48;
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0x12)).GetString(bytes);
		}
		/// <summary>
		/// Has the same single byte and the same GetCodePage argument as CodePageText28, so for a
		/// given lookup result the two methods return equal strings.
		/// </summary>
		public static string CodePageText292()
		{
			byte[] array;
			array = new byte[1];
			array[0] = 48;
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0x12)).GetString(array);
		}
		/// <summary>
		/// Decodes a five-byte literal as UTF-7, while CodePageText31 decodes a literal of the same
		/// length through GetCodePage(0x12) instead.
		/// </summary>
		public static string Utf7Text30()
		{
			return Encoding.UTF7.GetString(new byte[] { 32, 32, 32, 89, 58 });
		}
		public static string CodePageText31()
		{
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0x12)).GetString(new byte[] { 32, 32, 32, 88, 58 });
		}
		/// <summary>
		/// Twelve bytes, with indices 0 through 5 inside the branch for 0x137C and 6 through 11
		/// after it.
		/// </summary>
		public static string CodePageText32()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(0x137C))
			{
				array = new byte[12];
				array[0] = 198;
				array[1] = 228;
				array[2] = 203;
				array[3] = 252;
				array[4] = 180;
				array[5] = 242;
			}
			array[6] = 211;
			array[7] = 161;
			array[8] = 201;
			array[9] = 232;
			array[10] = 214;
			array[11] = 195;
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0x12)).GetString(array);
		}
		/// <summary>
		/// Twelve bytes split at index 6, then decoded as UTF-8.
		/// </summary>
		public static string Utf8Text33()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(0x1380))
			{
				array = new byte[12];
				array[0] = 233;
				array[1] = 128;
				array[2] = 144;
				array[3] = 228;
				array[4] = 187;
				array[5] = 189;
			}
			array[6] = 230;
			array[7] = 137;
			array[8] = 147;
			array[9] = 229;
			array[10] = 141;
			array[11] = 176;
			return Encoding.UTF8.GetString(array);
		}
		/// <summary>
		/// Twenty bytes give five UTF-32 characters. The branch fills indices 0 through 9, which
		/// ends partway through the third group.
		/// </summary>
		public static string Utf32Text34()
		{
			byte[] bytes = null;
			if (!Support.StringTable.IsFeatureEnabled(0x1384))
			{
				bytes = new byte[20];
				bytes[0] = 83;
				bytes[1] = 98;
				bytes[2] = 0;
				bytes[3] = 0;
				bytes[4] = 112;
				bytes[5] = 83;
				bytes[6] = 0;
				bytes[7] = 0;
				bytes[8] = 253;
				bytes[9] = 78;
			}
			bytes[10] = 0;
			bytes[11] = 0;
			bytes[12] = 112;
			bytes[13] = 101;
			bytes[14] = 0;
			bytes[15] = 0;
			bytes[16] = 58;
			bytes[17] = 0;
			bytes[18] = 0;
			bytes[19] = 0;
			return Encoding.UTF32.GetString(bytes);
		}
		/// <summary>
		/// Twenty-one bytes, with indices 0 through 10 inside the branch and 11 through 20 after
		/// it, so 11 + 10 = 21.
		/// </summary>
		public static string Utf8Text35()
		{
			byte[] bytes = null;
			if (!Support.StringTable.IsFeatureEnabled(0x1388))
			{
				bytes = new byte[21];
				bytes[0] = 230;
				bytes[1] = 137;
				bytes[2] = 147;
				bytes[3] = 229;
				bytes[4] = 141;
				bytes[5] = 176;
				bytes[6] = 229;
				bytes[7] = 137;
				bytes[8] = 141;
				bytes[9] = 231;
				bytes[10] = 161;
			}
			bytes[11] = 174;
			bytes[12] = 232;
			bytes[13] = 174;
			bytes[14] = 164;
			bytes[15] = 233;
			bytes[16] = 161;
			bytes[17] = 181;
			bytes[18] = 230;
			bytes[19] = 149;
			bytes[20] = 176;
			return Encoding.UTF8.GetString(bytes);
		}
		/// <summary>
		/// Twelve bytes split at index 6 between the branch for 0x138C and the writes that follow.
		/// </summary>
		public static string Utf8Text36()
		{
			byte[] bytes = null;
			if (!Support.StringTable.IsFeatureEnabled(0x138C))
			{
				bytes = new byte[12];
				bytes[0] = 230;
				bytes[1] = 137;
				bytes[2] = 147;
				bytes[3] = 229;
				bytes[4] = 141;
				bytes[5] = 176;
			}
			bytes[6] = 232;
			bytes[7] = 140;
			bytes[8] = 131;
			bytes[9] = 229;
			bytes[10] = 155;
			bytes[11] = 180;
			return Encoding.UTF8.GetString(bytes);
		}
		/// <summary>
		/// Thirteen bytes: the branch fills 0 through 6 and the rest fill 7 through 12 before UTF-7
		/// decoding.
		/// </summary>
		public static string Utf7Text37()
		{
			byte[] bytes = null;
			if (!Support.StringTable.IsFeatureEnabled(0x1390))
			{
				bytes = new byte[13];
				bytes[0] = 43;
				bytes[1] = 107;
				bytes[2] = 65;
				bytes[3] = 108;
				bytes[4] = 98;
				bytes[5] = 109;
				bytes[6] = 108;
			}
			bytes[7] = 77;
			bytes[8] = 54;
			bytes[9] = 86;
			bytes[10] = 57;
			bytes[11] = 56;
			bytes[12] = 45;
			return Encoding.UTF7.GetString(bytes);
		}
		/// <summary>
		/// Same split as Utf7Text37: thirteen bytes divided at index 7, checked against id 0x1394.
		/// </summary>
		public static string Utf7Text38()
		{
			byte[] bytes = null;
			if (!Support.StringTable.IsFeatureEnabled(0x1394))
			{
				bytes = new byte[13];
				bytes[0] = 43;
				bytes[1] = 90;
				bytes[2] = 88;
				bytes[3] = 82;
				bytes[4] = 79;
				bytes[5] = 75;
				bytes[6] = 108;
			}
			bytes[7] = 98;
			bytes[8] = 43;
			bytes[9] = 88;
			bytes[10] = 50;
			bytes[11] = 73;
			bytes[12] = 45;
			return Encoding.UTF7.GetString(bytes);
		}
		/// <summary>
		/// Twenty-one bytes, with 0 through 10 inside the branch and 11 through 20 after it,
		/// decoded through GetCodePage(0x12).
		/// </summary>
		public static string CodePageText39()
		{
			byte[] bytes = null;
			if (!Support.StringTable.IsFeatureEnabled(0x1398))
			{
				bytes = new byte[21];
				bytes[0] = 180;
				bytes[1] = 242;
				bytes[2] = 211;
				bytes[3] = 161;
				bytes[4] = 191;
				bytes[5] = 213;
				bytes[6] = 188;
				bytes[7] = 228;
				bytes[8] = 47;
				bytes[9] = 205;
				bytes[10] = 188;
			}
			bytes[11] = 191;
			bytes[12] = 242;
			bytes[13] = 202;
			bytes[14] = 182;
			bytes[15] = 177;
			bytes[16] = 240;
			bytes[17] = 196;
			bytes[18] = 163;
			bytes[19] = 202;
			bytes[20] = 189;
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0x12)).GetString(bytes);
		}
		/// <summary>
		/// Twenty-seven bytes: the branch fills indices 0 through 13 (fourteen bytes) and the code
		/// after it fills 14 through 26 (thirteen bytes), so 14 + 13 = 27.
		/// </summary>
		public static string Utf7Text40()
		{
			byte[] bytes = null;
			if (!Support.StringTable.IsFeatureEnabled(0x139C))
			{
				bytes = new byte[27];
				bytes[0] = 43;
				bytes[1] = 87;
				bytes[2] = 82;
				bytes[3] = 112;
				bytes[4] = 87;
				bytes[5] = 47;
				bytes[6] = 109;
				bytes[7] = 111;
				bytes[8] = 104;
				bytes[9] = 88;
				bytes[10] = 119;
				bytes[11] = 56;
				bytes[12] = 45;
				bytes[13] = 45;
			}
			bytes[14] = 43;
			bytes[15] = 85;
			bytes[16] = 103;
			bytes[17] = 90;
			bytes[18] = 110;
			bytes[19] = 107;
			bytes[20] = 70;
			bytes[21] = 98;
			bytes[22] = 43;
			bytes[23] = 97;
			bytes[24] = 69;
			bytes[25] = 89;
			bytes[26] = 45;
			return Encoding.UTF7.GetString(bytes);
		}
		/// <summary>
		/// Eighteen bytes decoded through GetCodePage(0), with indices 0 through 8 filled inside
		/// the branch.
		/// </summary>
		public static string CodePageText412()
		{
			byte[] bytes = null;
			if (!Support.StringTable.IsFeatureEnabled(0x13A0))
			{
				bytes = new byte[18];
				bytes[0] = 33;
				bytes[1] = 106;
				bytes[2] = 139;
				bytes[3] = 87;
				bytes[4] = 122;
				bytes[5] = 122;
				bytes[6] = 244;
				bytes[7] = 149;
				bytes[8] = 140;
			}
			bytes[9] = 84;
			bytes[10] = 26;
			bytes[11] = 89;
			bytes[12] = 42;
			bytes[13] = 78;
			bytes[14] = 3;
			bytes[15] = 94;
			bytes[16] = 64;
			bytes[17] = 92;
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
		}
		/// <summary>
		/// Same layout as Utf7Text40: 27 bytes, fourteen inside the branch and thirteen after it.
		/// </summary>
		public static string Utf7Text42()
		{
			byte[] bytes = null;
			if (!Support.StringTable.IsFeatureEnabled(0x13A4))
			{
				bytes = new byte[27];
				bytes[0] = 43;
				bytes[1] = 86;
				bytes[2] = 118;
				bytes[3] = 53;
				bytes[4] = 43;
				bytes[5] = 117;
				bytes[6] = 72;
				bytes[7] = 112;
				bytes[8] = 54;
				bytes[9] = 108;
				bytes[10] = 102;
				bytes[11] = 81;
				bytes[12] = 45;
				bytes[13] = 45;
			}
			bytes[14] = 43;
			bytes[15] = 87;
			bytes[16] = 82;
			bytes[17] = 112;
			bytes[18] = 79;
			bytes[19] = 75;
			bytes[20] = 108;
			bytes[21] = 52;
			bytes[22] = 68;
			bytes[23] = 88;
			bytes[24] = 69;
			bytes[25] = 65;
			bytes[26] = 45;
			return Encoding.UTF7.GetString(bytes);
		}
		/// <summary>
		/// Twelve bytes split at index 6 and decoded as UTF-8.
		/// </summary>
		public static string Utf8Text43()
		{
			byte[] array = null;
			if (!Support.StringTable.IsFeatureEnabled(0x13A8))
			{
				array = new byte[12];
				array[0] = 229;
				array[1] = 189;
				array[2] = 147;
				array[3] = 229;
				array[4] = 137;
				array[5] = 141;
			}
			array[6] = 231;
			array[7] = 169;
			array[8] = 186;
			array[9] = 233;
			array[10] = 151;
			array[11] = 180;
			return Encoding.UTF8.GetString(array);
		}
		/// <summary>
		/// Twelve bytes, with indices 0 through 5 filled inside the branch for 0x13AC.
		/// </summary>
		public static string Utf8Text442()
		{
			byte[] bytes = null;
			if (!Support.StringTable.IsFeatureEnabled(0x13AC))
			{
				bytes = new byte[12];
				bytes[0] = 230;
				bytes[1] = 137;
				bytes[2] = 147;
				bytes[3] = 229;
				bytes[4] = 141;
				bytes[5] = 176;
			}
			bytes[6] = 233;
			bytes[7] = 128;
			bytes[8] = 137;
			bytes[9] = 233;
			bytes[10] = 161;
			bytes[11] = 185;
			return Encoding.UTF8.GetString(bytes);
		}
		/// <summary>
		/// Twenty-one bytes split at index 11 and decoded through GetCodePage(0x12).
		/// </summary>
		public static string CodePageText45()
		{
			byte[] bytes = null;
			if (!Support.StringTable.IsFeatureEnabled(0x13B0))
			{
				bytes = new byte[21];
				bytes[0] = 98;
				bytes[1] = 116;
				bytes[2] = 80;
				bytes[3] = 108;
				bytes[4] = 111;
				bytes[5] = 116;
				bytes[6] = 83;
				bytes[7] = 116;
				bytes[8] = 121;
				bytes[9] = 108;
				bytes[10] = 101;
			}
			bytes[11] = 69;
			bytes[12] = 100;
			bytes[13] = 105;
			bytes[14] = 116;
			bytes[15] = 46;
			bytes[16] = 73;
			bytes[17] = 109;
			bytes[18] = 97;
			bytes[19] = 103;
			bytes[20] = 101;
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0x12)).GetString(bytes);
		}
		/// <summary>
		/// Always allocates nine bytes and decodes them through GetCodePage(0x12).
		/// </summary>
		public static string CodePageText46()
		{
			byte[] array;
			array = new byte[9];
			array[0] = 180;
			array[1] = 242;
			array[2] = 211;
			array[3] = 161;
			array[4] = 209;
			array[5] = 249;
			array[6] = 202;
			array[7] = 189;
			array[8] = 58;
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0x12)).GetString(array);
		}
		/// <summary>
		/// Nine bytes, always allocated, decoded through the same GetCodePage(0x12) lookup as
		/// CodePageText46.
		/// </summary>
		public static string CodePageText47()
		{
			byte[] array;
			array = new byte[9];
			array[0] = 214;
			array[1] = 189;
			array[2] = 213;
			array[3] = 197;
			array[4] = 180;
			array[5] = 243;
			array[6] = 208;
			array[7] = 161;
			array[8] = 58;
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0x12)).GetString(array);
		}
		/// <summary>
		/// An eight-byte inline literal decoded through GetCodePage(0) rather than 0x12.
		/// </summary>
		public static string CodePageText48()
		{
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] { 83, 98, 112, 83, 58, 103, 58, 0 });
		}
		/// <summary>
		/// Eight bytes, always allocated and filled, decoded through GetCodePage(0x12).
		/// </summary>
		public static string CodePageText49()
		{
			byte[] array;
			array = new byte[8];
			array[0] = 180;
			array[1] = 242;
			array[2] = 211;
			array[3] = 161;
			array[4] = 177;
			array[5] = 200;
			array[6] = 192;
			array[7] = 253;
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0x12)).GetString(array);
		}
		/// <summary>
		/// An eight-byte inline UTF-7 literal, decoded on every call with no feature check.
		/// </summary>
		public static string Utf7Text50()
		{
			return Encoding.UTF7.GetString(new byte[] { 43, 85, 49, 86, 80, 84, 81, 45 });
		}
	}
}
