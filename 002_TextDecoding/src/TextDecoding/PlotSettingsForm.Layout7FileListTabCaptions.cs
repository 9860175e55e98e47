/*
 * Supplies text for PlotSettingsForm through parameterless static methods. Each one fills a new
 * byte array with fixed values and decodes it into a string. The methods differ only in the
 * decoder they use: UTF-8, UTF-32, UTF-7, or the code page that Support.StringTable.GetCodePage
 * returns for index 0 or 18. Many of them first ask Support.StringTable.IsFeatureEnabled about
 * their own id, and only the else branch of that check allocates the array and fills its leading
 * part; the trailing bytes are written afterwards. No state is kept between calls, so the methods
 * can be called in any order and every call decodes again.
 */
using System.Drawing.Drawing2D;
using System.Security;
using System.Text;
using System.Windows;
using System.Windows.Forms;
using System.Xml.Serialization;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.PlottingServices;

namespace TextDecoding
{
	public partial class PlotSettingsForm : Form
	{
		/// <summary>
		/// Builds a 10-byte array and decodes it with the code page that GetCodePage returns for
		/// index 18. The text this method yields therefore depends on that lookup, not on a fixed
		/// encoding chosen here.
		/// </summary>
		public static string DecodeDynamicEncodingA()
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

			// GetCodePage is called on every invocation rather than stored, and
			// Encoding.GetEncoding throws if the returned code page is not available on the
			// running system. The whole array, from index 0 to its end, goes to GetString.
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
		}

		/// <summary>
		/// Decodes 32 bytes with Encoding.UTF32, which reads little-endian four-byte units, so the
		/// array holds 32 / 4 = 8 units.
		/// </summary>
		public static string DecodeUtf32A()
		{
			// Starts as null. Only the else branch allocates the array, so the index writes after
			// the if statement need IsFeatureEnabled(2500) to have returned false.
			byte[] bytes = default;

			// The true branch is empty. This check only decides whether the array is allocated and
			// whether bytes 0 to 15, the first four units, are filled.
			if (Support.StringTable.IsFeatureEnabled(2500)) { }
			else
			{
			bytes = new byte[32];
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
			bytes[12] = 232;
			bytes[13] = 144;
			bytes[14] = 0;
			bytes[15] = 0;

			}

			// Bytes 16 to 31 are written on every path that reaches this point, and they supply
			// the last four of the eight units.
			bytes[16] = 194;
			bytes[17] = 83;
			bytes[18] = 0;
			bytes[19] = 0;
			bytes[20] = 103;
			bytes[21] = 113;
			bytes[22] = 0;
			bytes[23] = 0;
			bytes[24] = 185;
			bytes[25] = 143;
			bytes[26] = 0;
			bytes[27] = 0;
			bytes[28] = 76;
			bytes[29] = 117;
			bytes[30] = 0;
			bytes[31] = 0;

			return System.Text.Encoding.UTF32.GetString(bytes);
		}

		/// <summary>
		/// Decodes 8 fixed bytes with Encoding.UTF7. UTF-7 packs characters into bytes from the
		/// ASCII range, so the number of characters in the result need not equal the byte count.
		/// </summary>
		public static string DecodeUtf7A()
		{
			byte[] bytes = new byte[8];
			bytes[0] = 43;
			bytes[1] = 100;
			bytes[2] = 118;
			bytes[3] = 82;
			bytes[4] = 43;
			bytes[5] = 118;
			bytes[6] = 119;
			bytes[7] = 45;

			return System.Text.Encoding.UTF7.GetString(bytes);
		}

		/// <summary>
		/// Uses code page index 0 instead of 18. It shares its encoding with every other method
		/// here that passes 0, and its 6 bytes are decoded as one run.
		/// </summary>
		public static string DecodeDynamicEncodingB()
		{
			byte[] bytes = new byte[6];
			bytes[0] = 26;
			bytes[1] = 89;
			bytes[2] = 181;
			bytes[3] = 107;
			bytes[4] = 191;
			bytes[5] = 126;

			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
		}

		/// <summary>
		/// Has the same shape as DecodeDynamicEncodingA: 10 bytes through the index-18 code page.
		/// If the value GetCodePage returns for 18 changes, every method using that index changes
		/// at once.
		/// </summary>
		public static string DecodeDynamicEncodingC()
		{
			byte[] bytes = new byte[10];
			bytes[0] = 182;
			bytes[1] = 224;
			bytes[2] = 206;
			bytes[3] = 196;
			bytes[4] = 181;
			bytes[5] = 181;
			bytes[6] = 180;
			bytes[7] = 242;
			bytes[8] = 211;
			bytes[9] = 161;

			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
		}

		/// <summary>
		/// Decodes 6 bytes through the index-18 code page. Like the other methods without a feature
		/// check, it always allocates its array and always reaches its return.
		/// </summary>
		public static string DecodeDynamicEncodingD()
		{
			byte[] bytes = new byte[6];
			bytes[0] = 206;
			bytes[1] = 196;
			bytes[2] = 188;
			bytes[3] = 254;
			bytes[4] = 195;
			bytes[5] = 251;

			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
		}

		/// <summary>
		/// Decodes 8 bytes as UTF-32, which gives 8 / 4 = 2 units. The length must stay a multiple
		/// of four, because Encoding.UTF32 turns an incomplete trailing group into a replacement
		/// character.
		/// </summary>
		public static string DecodeUtf32B()
		{
			byte[] bytes = new byte[8];
			bytes[0] = 239;
			bytes[1] = 141;
			bytes[2] = 0;
			bytes[3] = 0;
			bytes[4] = 132;
			bytes[5] = 95;
			bytes[6] = 0;
			bytes[7] = 0;

			return System.Text.Encoding.UTF32.GetString(bytes);
		}

		/// <summary>
		/// Decodes another 8 bytes with UTF-7. Nothing is cached, so each call allocates a new
		/// array and decodes it again.
		/// </summary>
		public static string DecodeUtf7B()
		{
			byte[] bytes = new byte[8];
			bytes[0] = 43;
			bytes[1] = 99;
			bytes[2] = 107;
			bytes[3] = 104;
			bytes[4] = 110;
			bytes[5] = 76;
			bytes[6] = 65;
			bytes[7] = 45;

			return System.Text.Encoding.UTF7.GetString(bytes);
		}

		/// <summary>
		/// Decodes 6 bytes with Encoding.UTF8. Its default instance replaces invalid byte sequences
		/// with U+FFFD instead of throwing, so an edited byte changes the text without raising an
		/// error.
		/// </summary>
		public static string DecodeUtf8A()
		{
			byte[] bytes = new byte[6];
			bytes[0] = 231;
			bytes[1] = 177;
			bytes[2] = 187;
			bytes[3] = 229;
			bytes[4] = 158;
			bytes[5] = 139;

			return System.Text.Encoding.UTF8.GetString(bytes);
		}

		/// <summary>
		/// Gated on id 2504. The else branch allocates 16 bytes and fills bytes 0 to 7; bytes 8 to
		/// 15 are then set on every path, giving 16 / 4 = 4 UTF-32 units.
		/// </summary>
		public static string DecodeUtf32C()
		{
			byte[] bytes = default;

			// Follows the same pattern as DecodeUtf32A: the array exists only after the else
			// branch runs, so the unconditional writes below depend on this check returning false.
			if (Support.StringTable.IsFeatureEnabled(2504)) { }
			else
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

			return System.Text.Encoding.UTF32.GetString(bytes);
		}

		/// <summary>
		/// Gated on id 2508. The array is 32 bytes: the else branch sets bytes 0 to 15 and the code
		/// after it sets bytes 16 to 31. All of it is decoded with the index-0 code page.
		/// </summary>
		public static string DecodeDynamicEncodingE()
		{
			byte[] bytes = default;

			if (Support.StringTable.IsFeatureEnabled(2508)) { }
			else
			{
			bytes = new byte[32];
			bytes[0] = 251;
			bytes[1] = 109;
			bytes[2] = 160;
			bytes[3] = 82;
			bytes[4] = 10;
			bytes[5] = 78;
			bytes[6] = 33;
			bytes[7] = 107;
			bytes[8] = 9;
			bytes[9] = 144;
			bytes[10] = 214;
			bytes[11] = 83;
			bytes[12] = 132;
			bytes[13] = 118;
			bytes[14] = 135;
			bytes[15] = 101;

			}

			bytes[16] = 246;
			bytes[17] = 78;
			bytes[18] = 48;
			bytes[19] = 82;
			bytes[20] = 23;
			bytes[21] = 82;
			bytes[22] = 104;
			bytes[23] = 136;
			bytes[24] = 40;
			bytes[25] = 0;
			bytes[26] = 38;
			bytes[27] = 0;
			bytes[28] = 76;
			bytes[29] = 0;
			bytes[30] = 41;
			bytes[31] = 0;

			// Both halves are decoded together as one buffer, so the split between the branch and
			// the later writes is only a boundary in how the bytes are written.
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
		}

		/// <summary>
		/// Gated on id 2512. The array is 39 bytes: the else branch writes bytes 0 to 19 and the
		/// code after it writes bytes 20 to 38.
		/// </summary>
		public static string DecodeUtf8B()
		{
			byte[] bytes = default;

			if (Support.StringTable.IsFeatureEnabled(2512)) { }
			else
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

			// UTF8.GetString decodes the complete 39-byte buffer in one call, so bytes written in
			// the branch and bytes written after it are read as one continuous sequence.
			return System.Text.Encoding.UTF8.GetString(bytes);
		}

		/// <summary>
		/// Gated on id 2516. The array is 26 bytes: bytes 0 to 12 are set in the else branch and
		/// bytes 13 to 25 after it, and all of them go to UTF7.GetString together.
		/// </summary>
		public static string DecodeUtf7C()
		{
			byte[] bytes = default;

			if (Support.StringTable.IsFeatureEnabled(2516)) { }
			else
			{
			bytes = new byte[26];
			bytes[0] = 43;
			bytes[1] = 85;
			bytes[2] = 105;
			bytes[3] = 67;
			bytes[4] = 87;
			bytes[5] = 90;
			bytes[6] = 74;
			bytes[7] = 72;
			bytes[8] = 78;
			bytes[9] = 86;
			bytes[10] = 65;
			bytes[11] = 49;
			bytes[12] = 108;

			}

			bytes[13] = 104;
			bytes[14] = 48;
			bytes[15] = 55;
			bytes[16] = 50;
			bytes[17] = 45;
			bytes[18] = 40;
			bytes[19] = 43;
			bytes[20] = 65;
			bytes[21] = 67;
			bytes[22] = 89;
			bytes[23] = 45;
			bytes[24] = 78;
			bytes[25] = 41;

			return System.Text.Encoding.UTF7.GetString(bytes);
		}

		/// <summary>
		/// Gated on id 2520. The array is 34 bytes, split at index 17 between the else branch and
		/// the unconditional writes, then decoded as UTF-7.
		/// </summary>
		public static string DecodeUtf7D()
		{
			byte[] bytes = default;

			if (Support.StringTable.IsFeatureEnabled(2520)) { }
			else
			{
			bytes = new byte[34];
			bytes[0] = 43;
			bytes[1] = 85;
			bytes[2] = 105;
			bytes[3] = 67;
			bytes[4] = 87;
			bytes[5] = 90;
			bytes[6] = 73;
			bytes[7] = 51;
			bytes[8] = 118;
			bytes[9] = 88;
			bytes[10] = 52;
			bytes[11] = 82;
			bytes[12] = 50;
			bytes[13] = 43;
			bytes[14] = 70;
			bytes[15] = 81;
			bytes[16] = 77;

			}

			bytes[17] = 100;
			bytes[18] = 111;
			bytes[19] = 82;
			bytes[20] = 108;
			bytes[21] = 104;
			bytes[22] = 48;
			bytes[23] = 55;
			bytes[24] = 50;
			bytes[25] = 45;
			bytes[26] = 40;
			bytes[27] = 43;
			bytes[28] = 65;
			bytes[29] = 67;
			bytes[30] = 89;
			bytes[31] = 45;
			bytes[32] = 80;
			bytes[33] = 41;

			return System.Text.Encoding.UTF7.GetString(bytes);
		}

		/// <summary>
		/// Gated on id 2524. The array is 12 bytes, decoded with the index-0 code page; the first
		/// six come from the else branch.
		/// </summary>
		public static string DecodeDynamicEncodingF()
		{
			byte[] bytes = default;

			if (Support.StringTable.IsFeatureEnabled(2524)) { }
			else
			{
			bytes = new byte[12];
			bytes[0] = 9;
			bytes[1] = 144;
			bytes[2] = 233;
			bytes[3] = 98;
			bytes[4] = 135;
			bytes[5] = 101;

			}

			bytes[6] = 246;
			bytes[7] = 78;
			bytes[8] = 185;
			bytes[9] = 101;
			bytes[10] = 15;
			bytes[11] = 95;

			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
		}

		/// <summary>
		/// Gated on id 2528. The 18 bytes are split nine and nine between the branch and the code
		/// after it, and then decoded as UTF-8.
		/// </summary>
		public static string DecodeUtf8C()
		{
			byte[] bytes = default;

			if (Support.StringTable.IsFeatureEnabled(2528)) { }
			else
			{
			bytes = new byte[18];
			bytes[0] = 229;
			bytes[1] = 140;
			bytes[2] = 133;
			bytes[3] = 229;
			bytes[4] = 144;
			bytes[5] = 171;
			bytes[6] = 229;
			bytes[7] = 173;
			bytes[8] = 144;

			}

			bytes[9] = 230;
			bytes[10] = 150;
			bytes[11] = 135;
			bytes[12] = 228;
			bytes[13] = 187;
			bytes[14] = 182;
			bytes[15] = 229;
			bytes[16] = 164;
			bytes[17] = 185;

			return System.Text.Encoding.UTF8.GetString(bytes);
		}

		/// <summary>
		/// Gated on id 2532. The array is 18 bytes, split at index 9, and decoded with UTF-7.
		/// </summary>
		public static string DecodeUtf7E()
		{
			byte[] bytes = default;

			if (Support.StringTable.IsFeatureEnabled(2532)) { }
			else
			{
			bytes = new byte[18];
			bytes[0] = 43;
			bytes[1] = 85;
			bytes[2] = 88;
			bytes[3] = 69;
			bytes[4] = 45;
			bytes[5] = 32;
			bytes[6] = 48;
			bytes[7] = 32;
			bytes[8] = 43;

			}

			bytes[9] = 84;
			bytes[10] = 105;
			bytes[11] = 112;
			bytes[12] = 108;
			bytes[13] = 104;
			bytes[14] = 48;
			bytes[15] = 55;
			bytes[16] = 50;
			bytes[17] = 45;

			return System.Text.Encoding.UTF7.GetString(bytes);
		}

		/// <summary>
		/// Gated on id 2536. The array is 12 bytes, decoded with the index-18 code page; the first
		/// six come from the else branch.
		/// </summary>
		public static string DecodeDynamicEncodingG()
		{
			byte[] bytes = default;

			if (Support.StringTable.IsFeatureEnabled(2536)) { }
			else
			{
			bytes = new byte[12];
			bytes[0] = 185;
			bytes[1] = 253;
			bytes[2] = 194;
			bytes[3] = 203;
			bytes[4] = 206;
			bytes[5] = 196;

			}

			bytes[6] = 188;
			bytes[7] = 254;
			bytes[8] = 192;
			bytes[9] = 224;
			bytes[10] = 208;
			bytes[11] = 205;

			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
		}

		/// <summary>
		/// Gated on id 2540. The 52 bytes give 52 / 4 = 13 UTF-32 units. The else branch stops
		/// after index 25, partway through the seventh unit (bytes 24 to 27), and the unconditional
		/// writes supply bytes 26 and 27 to complete that unit.
		/// </summary>
		public static string DecodeUtf32D()
		{
			byte[] bytes = default;

			if (Support.StringTable.IsFeatureEnabled(2540)) { }
			else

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

			return System.Text.Encoding.UTF32.GetString(bytes);
		}

		/// <summary>
		/// Gated on id 2544. The array is 26 bytes, decoded with the index-0 code page; the else
		/// branch writes indices 0 to 12 and the rest follow.
		/// </summary>
		public static string DecodeDynamicEncodingH()
		{
			byte[] bytes = default;

			if (Support.StringTable.IsFeatureEnabled(2544)) { }
			else
			{
			bytes = new byte[26];
			bytes[0] = 100;
			bytes[1] = 0;
			bytes[2] = 119;
			bytes[3] = 0;
			bytes[4] = 103;
			bytes[5] = 0;
			bytes[6] = 32;
			bytes[7] = 0;
			bytes[8] = 135;
			bytes[9] = 101;
			bytes[10] = 246;
			bytes[11] = 78;
			bytes[12] = 40;

			}

			bytes[13] = 0;
			bytes[14] = 42;
			bytes[15] = 0;
			bytes[16] = 46;
			bytes[17] = 0;
			bytes[18] = 100;
			bytes[19] = 0;
			bytes[20] = 119;
			bytes[21] = 0;
			bytes[22] = 103;
			bytes[23] = 0;
			bytes[24] = 41;
			bytes[25] = 0;

			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
		}

		/// <summary>
		/// Has no feature check: it decodes 4 bytes through the index-0 code page.
		/// </summary>
		public static string DecodeDynamicEncodingI()
		{
			byte[] bytes = new byte[4];
			bytes[0] = 132;
			bytes[1] = 152;
			bytes[2] = 200;
			bytes[3] = 137;

			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
		}

		/// <summary>
		/// Gated on id 2548. The 16 bytes are split evenly between the branch and the code after
		/// it, then decoded as UTF-7.
		/// </summary>
		public static string DecodeUtf7F()
		{
			byte[] bytes = default;

			if (Support.StringTable.IsFeatureEnabled(2548)) { }
			else
			{
			bytes = new byte[16];
			bytes[0] = 43;
			bytes[1] = 107;
			bytes[2] = 65;
			bytes[3] = 108;
			bytes[4] = 84;
			bytes[5] = 49;
			bytes[6] = 109;
			bytes[7] = 87;

			}

			bytes[8] = 72;
			bytes[9] = 84;
			bytes[10] = 118;
			bytes[11] = 90;
			bytes[12] = 90;
			bytes[13] = 79;
			bytes[14] = 81;
			bytes[15] = 45;

			return System.Text.Encoding.UTF7.GetString(bytes);
		}

		/// <summary>
		/// Has no feature check: it decodes 8 bytes through the index-0 code page.
		/// </summary>
		public static string DecodeDynamicEncodingJ()
		{
			byte[] bytes = new byte[8];
			bytes[0] = 9;
			bytes[1] = 144;
			bytes[2] = 214;
			bytes[3] = 83;
			bytes[4] = 135;
			bytes[5] = 101;
			bytes[6] = 246;
			bytes[7] = 78;

			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
		}

		/// <summary>
		/// Decodes 8 bytes as UTF-32, which gives 2 units. There is no gate, so this method always
		/// returns a result.
		/// </summary>
		public static string DecodeUtf32E()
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

			return System.Text.Encoding.UTF32.GetString(bytes);
		}

		/// <summary>
		/// Decodes 4 bytes through the index-0 code page, with no feature check.
		/// </summary>
		public static string DecodeDynamicEncodingK()
		{
			byte[] bytes = new byte[4];
			bytes[0] = 10;
			bytes[1] = 78;
			bytes[2] = 251;
			bytes[3] = 121;

			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
		}

		/// <summary>
		/// Decodes 4 bytes through the index-18 code page.
		/// </summary>
		public static string DecodeDynamicEncodingL()
		{
			byte[] bytes = new byte[4];
			bytes[0] = 201;
			bytes[1] = 190;
			bytes[2] = 179;
			bytes[3] = 253;

			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
		}

		/// <summary>
		/// Decodes 9 bytes through the index-18 code page. This is the only odd-length array in
		/// this class that is decoded with a code page.
		/// </summary>
		public static string DecodeDynamicEncodingM()
		{
			byte[] bytes = new byte[9];
			bytes[0] = 185;
			bytes[1] = 216;
			bytes[2] = 211;
			bytes[3] = 218;
			bytes[4] = 47;
			bytes[5] = 215;
			bytes[6] = 162;
			bytes[7] = 178;
			bytes[8] = 225;

			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
		}

		/// <summary>
		/// Gated on id 2552. The array is 18 bytes; the first nine come from the else branch and
		/// the last nine are written afterwards, then all are decoded as UTF-8.
		/// </summary>
		public static string DecodeUtf8D()
		{
			byte[] bytes = default;

			if (Support.StringTable.IsFeatureEnabled(2552)) { }
			else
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

			bytes[9] = 58;
			bytes[10] = 32;
			bytes[11] = 55;
			bytes[12] = 46;
			bytes[13] = 48;
			bytes[14] = 46;
			bytes[15] = 48;
			bytes[16] = 46;
			bytes[17] = 48;

			return System.Text.Encoding.UTF8.GetString(bytes);
		}

		/// <summary>
		/// Gated on id 2556. The array is 12 bytes, decoded with the index-0 code page.
		/// </summary>
		public static string DecodeDynamicEncodingN()
		{
			byte[] bytes = default;

			if (Support.StringTable.IsFeatureEnabled(2556)) { }
			else
			{
			bytes = new byte[12];
			bytes[0] = 151;
			bytes[1] = 122;
			bytes[2] = 227;
			bytes[3] = 83;
			bytes[4] = 59;
			bytes[5] = 96;

			}

			bytes[6] = 40;
			bytes[7] = 87;
			bytes[8] = 0;
			bytes[9] = 103;
			bytes[10] = 77;
			bytes[11] = 82;

			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
		}

		/// <summary>
		/// Gated on id 2560. The array is 12 bytes; the first six come from the branch, and all are
		/// decoded with UTF-8.
		/// </summary>
		public static string DecodeUtf8E()
		{
			byte[] bytes = default;

			if (Support.StringTable.IsFeatureEnabled(2560)) { }
			else
			{
			bytes = new byte[12];
			bytes[0] = 229;
			bytes[1] = 156;
			bytes[2] = 168;
			bytes[3] = 231;
			bytes[4] = 186;
			bytes[5] = 191;

			}

			bytes[6] = 232;
			bytes[7] = 174;
			bytes[8] = 162;
			bytes[9] = 232;
			bytes[10] = 180;
			bytes[11] = 173;

			return System.Text.Encoding.UTF8.GetString(bytes);
		}

		/// <summary>
		/// Gated on id 2564. The array is 12 bytes, decoded with UTF-7; the first six come from the
		/// else branch.
		/// </summary>
		public static string DecodeUtf7G()
		{
			byte[] bytes = default;

			if (Support.StringTable.IsFeatureEnabled(2564)) { }
			else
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

			return System.Text.Encoding.UTF7.GetString(bytes);
		}

		/// <summary>
		/// Gated on id 2568. The array is 12 bytes, decoded with the index-0 code page.
		/// </summary>
		public static string DecodeDynamicEncodingO()
		{
			byte[] bytes = default;

			if (Support.StringTable.IsFeatureEnabled(2568)) { }
			else
			{
			bytes = new byte[12];
			bytes[0] = 221;
			bytes[1] = 79;
			bytes[2] = 89;
			bytes[3] = 117;
			bytes[4] = 64;
			bytes[5] = 98;

			}

			bytes[6] = 9;
			bytes[7] = 103;
			bytes[8] = 67;
			bytes[9] = 103;
			bytes[10] = 41;
			bytes[11] = 82;

			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
		}

		/// <summary>
		/// Has no feature check: it decodes 10 bytes as UTF-7.
		/// </summary>
		public static string DecodeUtf7H()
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

			return System.Text.Encoding.UTF7.GetString(bytes);
		}

		/// <summary>
		/// Gated on id 2572. This is the largest array here: 140 bytes, or 140 / 4 = 35 UTF-32
		/// units. The else branch ends at index 69, partway through the unit at bytes 68 to 71, and
		/// the unconditional writes start at index 70 to finish it.
		/// </summary>
		public static string DecodeUtf32F()
		{
			byte[] bytes = default;

			if (Support.StringTable.IsFeatureEnabled(2572)) { }
			else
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

			return System.Text.Encoding.UTF32.GetString(bytes);
		}

		/// <summary>
		/// Gated on id 2576. The array is 29 bytes: bytes 0 to 14 are written in the branch and
		/// bytes 15 to 28 after it, then all are decoded with UTF-7.
		/// </summary>
		public static string DecodeUtf7I()
		{
			byte[] bytes = default;

			if (Support.StringTable.IsFeatureEnabled(2576)) { }
			else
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

			return System.Text.Encoding.UTF7.GetString(bytes);
		}

		/// <summary>
		/// Gated on id 2580. The array is 58 bytes, split after index 28, and decoded with the
		/// index-0 code page.
		/// </summary>
		public static string DecodeDynamicEncodingP()
		{
			byte[] bytes = default;

			if (Support.StringTable.IsFeatureEnabled(2580)) { }
			else

			{
			bytes = new byte[58];
			bytes[0] = 104;
			bytes[1] = 0;
			bytes[2] = 116;
			bytes[3] = 0;
			bytes[4] = 116;
			bytes[5] = 0;
			bytes[6] = 112;
			bytes[7] = 0;
			bytes[8] = 58;
			bytes[9] = 0;
			bytes[10] = 47;
			bytes[11] = 0;
			bytes[12] = 47;
			bytes[13] = 0;
			bytes[14] = 119;
			bytes[15] = 0;
			bytes[16] = 119;
			bytes[17] = 0;
			bytes[18] = 119;
			bytes[19] = 0;
			bytes[20] = 46;
			bytes[21] = 0;
			bytes[22] = 121;
			bytes[23] = 0;
			bytes[24] = 105;
			bytes[25] = 0;
			bytes[26] = 121;
			bytes[27] = 0;
			bytes[28] = 117;

			}

			bytes[29] = 0;
			bytes[30] = 110;
			bytes[31] = 0;
			bytes[32] = 115;
			bytes[33] = 0;
			bytes[34] = 111;
			bytes[35] = 0;
			bytes[36] = 102;
			bytes[37] = 0;
			bytes[38] = 116;
			bytes[39] = 0;
			bytes[40] = 119;
			bytes[41] = 0;
			bytes[42] = 97;
			bytes[43] = 0;
			bytes[44] = 114;
			bytes[45] = 0;
			bytes[46] = 101;
			bytes[47] = 0;
			bytes[48] = 46;
			bytes[49] = 0;
			bytes[50] = 99;
			bytes[51] = 0;
			bytes[52] = 111;
			bytes[53] = 0;
			bytes[54] = 109;
			bytes[55] = 0;
			bytes[56] = 47;
			bytes[57] = 0;

			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
		}

		/// <summary>
		/// Decodes 4 bytes through the index-18 code page.
		/// </summary>
		public static string DecodeDynamicEncodingQ()
		{
			byte[] bytes = new byte[4];
			bytes[0] = 200;
			bytes[1] = 183;
			bytes[2] = 182;
			bytes[3] = 168;

			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
		}

		/// <summary>
		/// Has no feature check: it decodes 8 bytes as UTF-7.
		/// </summary>
		public static string DecodeUtf7J()
		{
			byte[] bytes = new byte[8];
			bytes[0] = 43;
			bytes[1] = 85;
			bytes[2] = 57;
			bytes[3] = 90;
			bytes[4] = 116;
			bytes[5] = 105;
			bytes[6] = 65;
			bytes[7] = 45;

			return System.Text.Encoding.UTF7.GetString(bytes);
		}

		/// <summary>
		/// Has no feature check: it decodes 8 bytes through the index-18 code page.
		/// </summary>
		public static string DecodeDynamicEncodingR()
		{
			byte[] bytes = new byte[8];
			bytes[0] = 176;
			bytes[1] = 239;
			bytes[2] = 214;
			bytes[3] = 250;
			bytes[4] = 40;
			bytes[5] = 38;
			bytes[6] = 72;
			bytes[7] = 41;

			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
		}

		/// <summary>
		/// Gated on id 2584, the last value in the series that rises by 4 from 2500. The array is
		/// 18 bytes, split at index 9, and decoded as UTF-7.
		/// </summary>
		public static string DecodeUtf7K()
		{
			byte[] bytes = default;

			if (Support.StringTable.IsFeatureEnabled(2584)) { }
			else
			{
			bytes = new byte[18];
			bytes[0] = 43;
			bytes[1] = 106;
			bytes[2] = 57;
			bytes[3] = 104;
			bytes[4] = 84;
			bytes[5] = 110;
			bytes[6] = 53;
			bytes[7] = 55;
			bytes[8] = 89;

			}

			bytes[9] = 105;
			bytes[10] = 54;
			bytes[11] = 83;
			bytes[12] = 76;
			bytes[13] = 118;
			bytes[14] = 110;
			bytes[15] = 57;
			bytes[16] = 117;
			bytes[17] = 45;

			return System.Text.Encoding.UTF7.GetString(bytes);
		}

		/// <summary>
		/// Like DecodeDynamicEncodingR, it has no feature check and decodes 8 bytes through the
		/// index-18 code page.
		/// </summary>
		public static string DecodeDynamicEncodingS()
		{
			byte[] bytes = new byte[8];
			bytes[0] = 212;
			bytes[1] = 164;
			bytes[2] = 192;
			bytes[3] = 192;
			bytes[4] = 40;
			bytes[5] = 38;
			bytes[6] = 80;
			bytes[7] = 41;

			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
		}
	}
}
