using System.Windows.Forms;

namespace TextDecoding
{
public partial class PlotSettingsForm : Form
{
    /// <summary>
    /// The option numbers (4784 up to 4896, in steps of 4) are read separately by each method. Each
    /// number is passed to Support.StringTable.IsFeatureEnabled unchanged, so moving a method must
    /// keep its number.
    /// </summary>
    public static string DecodeUtf7Text013()
    {
		byte[] array = null;
        // The whole array is allocated and its leading bytes are written only inside this branch.
        // The trailing bytes below are written in every case, so they depend on this branch having
        // run.
        if (!Support.StringTable.IsFeatureEnabled(4784))
        {
			array = new byte[21];
			array[0] = 43;
			array[1] = 107;
			array[2] = 65;
			array[3] = 108;
			array[4] = 105;
			array[5] = 54;
			array[6] = 86;
			array[7] = 98;
			array[8] = 43;
			array[9] = 97;
			array[10] = 69;
		}
		// These writes continue the same buffer from index 11. The buffer length of 21 must cover
		// the last index used below, which is 20.
		array[11] = 90;
		array[12] = 105;
		array[13] = 81;
		array[14] = 70;
		array[15] = 99;
		array[16] = 111;
		array[17] = 88;
		array[18] = 69;
		array[19] = 73;
		array[20] = 45;
		// Encoding.UTF7 is marked obsolete in later .NET versions. Porting this form off .NET
		// Framework 4.5 would change how this text is decoded.
		return global::System.Text.Encoding.UTF7.GetString(array);
	}

	/// <summary>
	/// The characters come from the code page that Support.StringTable.GetCodePage(18) returns. The
	/// same bytes give different text if that mapping changes.
	/// </summary>
	public static string DecodeCodePageText01()
	{
		byte[] array = new byte[4];
		array[0] = 183;
		array[1] = 180;
		array[2] = 209;
		array[3] = 161;
		// Encoding.GetEncoding throws if the code page number it receives is not installed or not
		// supported on the machine.
		return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
	}

	/// <summary>
	/// In UTF-8 one character can take several bytes. A split into the option-guarded part and the
	/// shared part must fall on a character boundary, or decoding yields replacement characters.
	/// </summary>
	public static string DecodeUtf8Text016()
	{
		byte[] array = null;
        if (!Support.StringTable.IsFeatureEnabled(4788))
        {
			array = new byte[12];
			array[0] = 230;
			array[1] = 184;
			array[2] = 133;
			array[3] = 233;
			array[4] = 153;
			array[5] = 164;
		}
		array[6] = 233;
		array[7] = 128;
		array[8] = 137;
		array[9] = 230;
		array[10] = 139;
		array[11] = 169;
		return global::System.Text.Encoding.UTF8.GetString(array);
	}

	/// <summary>
	/// This method shares code page 18 with the other code-page texts. All of them change together
	/// if GetCodePage(18) returns a different number.
	/// </summary>
	public static string DecodeCodePageText025()
	{
		byte[] array = null;
        if (!Support.StringTable.IsFeatureEnabled(4792))
        {
			array = new byte[12];
			array[0] = 202;
			array[1] = 182;
			array[2] = 177;
			array[3] = 240;
			array[4] = 205;
			array[5] = 188;
		}
		array[6] = 191;
		array[7] = 242;
		array[8] = 192;
		array[9] = 224;
		array[10] = 208;
		array[11] = 205;
		return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
	}

	public static string DecodeCodePageText03()
	{
		byte[] array = new byte[7];
		array[0] = 214;
		array[1] = 184;
		array[2] = 182;
		array[3] = 168;
		array[4] = 191;
		array[5] = 233;
		array[6] = 58;
		return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
	}

	public static string DecodeCodePageText044()
	{
		byte[] array = new byte[4];
		array[0] = 202;
		array[1] = 211;
		array[2] = 191;
		array[3] = 218;
		return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
	}

	/// <summary>
	/// The guarded part ends at index 7, in the middle of a multi-byte sequence. Both parts must
	/// stay in this order for the bytes to decode.
	/// </summary>
	public static string DecodeUtf8Text029()
	{
		byte[] array = null;
        if (!Support.StringTable.IsFeatureEnabled(4796))
        {
			array = new byte[16];
			array[0] = 229;
			array[1] = 157;
			array[2] = 151;
			array[3] = 47;
			array[4] = 229;
			array[5] = 164;
			array[6] = 150;
			array[7] = 233;
		}
		array[8] = 131;
		array[9] = 168;
		array[10] = 229;
		array[11] = 143;
		array[12] = 130;
		array[13] = 231;
		array[14] = 133;
		array[15] = 167;
		return global::System.Text.Encoding.UTF8.GetString(array);
	}

	public static string DecodeUtf7Text0210()
	{
		byte[] array = null;
        if (!Support.StringTable.IsFeatureEnabled(4800))
        {
			array = new byte[13];
			array[0] = 43;
			array[1] = 84;
			array[2] = 117;
			array[3] = 78;
			array[4] = 48;
			array[5] = 66;
			array[6] = 108;
		}
		array[7] = 117;
		array[8] = 101;
		array[9] = 84;
		array[10] = 49;
		array[11] = 77;
		array[12] = 45;
		return global::System.Text.Encoding.UTF7.GetString(array);
	}

	public static string DecodeUtf8Text201()
	{
		byte[] array = new byte[6];
		array[0] = 233;
		array[1] = 157;
		array[2] = 162;
		array[3] = 229;
		array[4] = 159;
		array[5] = 159;
		return global::System.Text.Encoding.UTF8.GetString(array);
	}

	public static string DecodeUtf7Text202()
	{
		byte[] array = null;
        if (!Support.StringTable.IsFeatureEnabled(4804))
        {
			array = new byte[16];
			array[0] = 43;
			array[1] = 84;
			array[2] = 111;
			array[3] = 120;
			array[4] = 43;
			array[5] = 57;
			array[6] = 70;
			array[7] = 107;
		}
		array[8] = 97;
		array[9] = 97;
		array[10] = 55;
		array[11] = 86;
		array[12] = 43;
		array[13] = 118;
		array[14] = 119;
		array[15] = 45;
		return global::System.Text.Encoding.UTF7.GetString(array);
	}

	/// <summary>
	/// UTF-32 here is Encoding.UTF32, which is little-endian and uses exactly 4 bytes per
	/// character. For example, 32 bytes give 8 characters, and the length must stay a multiple of
	/// 4.
	/// </summary>
	public static string DecodeUtf32Text019()
	{
		byte[] array = null;
        if (!Support.StringTable.IsFeatureEnabled(4808))
        {
			array = new byte[32];
			array[0] = 87;
			array[1] = 87;
			array[2] = 0;
			array[3] = 0;
			array[4] = 47;
			array[5] = 0;
			array[6] = 0;
			array[7] = 0;
			array[8] = 22;
			array[9] = 89;
			array[10] = 0;
			array[11] = 0;
			array[12] = 232;
			array[13] = 144;
			array[14] = 0;
			array[15] = 0;
		}
		// The shared part starts at index 16, which is a 4-byte boundary. Each character's bytes
		// therefore stay within one half.
		array[16] = 194;
		array[17] = 83;
		array[18] = 0;
		array[19] = 0;
		array[20] = 103;
		array[21] = 113;
		array[22] = 0;
		array[23] = 0;
		array[24] = 185;
		array[25] = 143;
		array[26] = 0;
		array[27] = 0;
		array[28] = 76;
		array[29] = 117;
		array[30] = 0;
		array[31] = 0;
		return global::System.Text.Encoding.UTF32.GetString(array);
	}

	public static string DecodeUtf8Text049()
	{
		byte[] array = new byte[6];
		array[0] = 231;
		array[1] = 155;
		array[2] = 180;
		array[3] = 231;
		array[4] = 186;
		array[5] = 191;
		return global::System.Text.Encoding.UTF8.GetString(array);
	}

	public static string DecodeUtf7Text04()
	{
		byte[] array = new byte[10];
		array[0] = 43;
		array[1] = 87;
		array[2] = 82;
		array[3] = 112;
		array[4] = 114;
		array[5] = 116;
		array[6] = 88;
		array[7] = 54;
		array[8] = 47;
		array[9] = 45;
		return global::System.Text.Encoding.UTF7.GetString(array);
	}

	/// <summary>
	/// Code page 0 is a different lookup from code page 18. Texts built with GetCodePage(0) do not
	/// follow changes to the other mapping.
	/// </summary>
	public static string DecodeCodePageText052()
	{
		byte[] array = new byte[10];
		array[0] = 26;
		array[1] = 89;
		array[2] = 135;
		array[3] = 101;
		array[4] = 99;
		array[5] = 104;
		array[6] = 83;
		array[7] = 98;
		array[8] = 112;
		array[9] = 83;
		return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
	}

	/// <summary>
	/// The guarded part ends at index 5, inside the second 4-byte character. The remaining two
	/// bytes of that character are written below.
	/// </summary>
	public static string DecodeUtf32Text02()
	{
		byte[] array = null;
        if (!Support.StringTable.IsFeatureEnabled(4812))
        {
			array = new byte[12];
			array[0] = 135;
			array[1] = 101;
			array[2] = 0;
			array[3] = 0;
			array[4] = 246;
			array[5] = 78;
		}
		array[6] = 0;
		array[7] = 0;
		array[8] = 13;
		array[9] = 84;
		array[10] = 0;
		array[11] = 0;
		return global::System.Text.Encoding.UTF32.GetString(array);
	}

	public static string DecodeUtf8Text055()
	{
		byte[] array = new byte[6];
		array[0] = 232;
		array[1] = 183;
		array[2] = 175;
		array[3] = 229;
		array[4] = 190;
		array[5] = 132;
		return global::System.Text.Encoding.UTF8.GetString(array);
	}

	/// <summary>
	/// 8 bytes of UTF-32 decode to exactly 2 characters.
	/// </summary>
	public static string DecodeUtf32Text032()
	{
		byte[] array = new byte[8];
		array[0] = 72;
		array[1] = 114;
		array[2] = 0;
		array[3] = 0;
		array[4] = 44;
		array[5] = 103;
		array[6] = 0;
		array[7] = 0;
		return global::System.Text.Encoding.UTF32.GetString(array);
	}

	public static string DecodeUtf8Text063()
	{
		byte[] array = new byte[6];
		array[0] = 231;
		array[1] = 177;
		array[2] = 187;
		array[3] = 229;
		array[4] = 158;
		array[5] = 139;
		return global::System.Text.Encoding.UTF8.GetString(array);
	}

	public static string DecodeUtf32Text043()
	{
		byte[] array = null;
        if (!Support.StringTable.IsFeatureEnabled(4816))
        {
			array = new byte[16];
			array[0] = 238;
			array[1] = 79;
			array[2] = 0;
			array[3] = 0;
			array[4] = 57;
			array[5] = 101;
			array[6] = 0;
			array[7] = 0;
		}
		array[8] = 229;
		array[9] = 101;
		array[10] = 0;
		array[11] = 0;
		array[12] = 31;
		array[13] = 103;
		array[14] = 0;
		array[15] = 0;
		return global::System.Text.Encoding.UTF32.GetString(array);
	}

	/// <summary>
	/// This is the longest UTF-7 text (42 bytes), and its guarded part covers indexes 0 to 20.
	/// Growing the text means raising the array size as well as adding writes.
	/// </summary>
	public static string DecodeUtf7Text054()
	{
		byte[] array = null;
        if (!Support.StringTable.IsFeatureEnabled(4820))
        {
			array = new byte[42];
			array[0] = 43;
			array[1] = 98;
			array[2] = 102;
			array[3] = 116;
			array[4] = 83;
			array[5] = 111;
			array[6] = 69;
			array[7] = 52;
			array[8] = 75;
			array[9] = 97;
			array[10] = 121;
			array[11] = 71;
			array[12] = 81;
			array[13] = 67;
			array[14] = 86;
			array[15] = 80;
			array[16] = 87;
			array[17] = 100;
			array[18] = 111;
			array[19] = 82;
			array[20] = 108;
		}
		array[21] = 104;
		array[22] = 48;
		array[23] = 55;
		array[24] = 50;
		array[25] = 85;
		array[26] = 106;
		array[27] = 66;
		array[28] = 83;
		array[29] = 70;
		array[30] = 52;
		array[31] = 104;
		array[32] = 111;
		array[33] = 45;
		array[34] = 40;
		array[35] = 43;
		array[36] = 65;
		array[37] = 67;
		array[38] = 89;
		array[39] = 45;
		array[40] = 76;
		array[41] = 41;
		return global::System.Text.Encoding.UTF7.GetString(array);
	}

	public static string DecodeCodePageText062()
	{
		byte[] array = null;
        if (!Support.StringTable.IsFeatureEnabled(4824))
        {
			array = new byte[27];
			array[0] = 204;
			array[1] = 237;
			array[2] = 188;
			array[3] = 211;
			array[4] = 181;
			array[5] = 177;
			array[6] = 199;
			array[7] = 176;
			array[8] = 210;
			array[9] = 209;
			array[10] = 180;
			array[11] = 242;
			array[12] = 191;
			array[13] = 170;
		}
		array[14] = 206;
		array[15] = 196;
		array[16] = 188;
		array[17] = 254;
		array[18] = 181;
		array[19] = 189;
		array[20] = 193;
		array[21] = 208;
		array[22] = 177;
		array[23] = 237;
		array[24] = 40;
		array[25] = 67;
		array[26] = 41;
		return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
	}

	public static string DecodeUtf8Text078()
	{
		byte[] array = null;
        if (!Support.StringTable.IsFeatureEnabled(4828))
        {
			array = new byte[22];
			array[0] = 229;
			array[1] = 136;
			array[2] = 160;
			array[3] = 233;
			array[4] = 153;
			array[5] = 164;
			array[6] = 233;
			array[7] = 135;
			array[8] = 141;
			array[9] = 229;
			array[10] = 144;
		}
		array[11] = 141;
		array[12] = 230;
		array[13] = 150;
		array[14] = 135;
		array[15] = 228;
		array[16] = 187;
		array[17] = 182;
		array[18] = 40;
		array[19] = 38;
		array[20] = 78;
		array[21] = 41;
		return global::System.Text.Encoding.UTF8.GetString(array);
	}

	public static string DecodeUtf7Text203()
	{
		byte[] array = null;
        if (!Support.StringTable.IsFeatureEnabled(4832))
        {
			array = new byte[34];
			array[0] = 43;
			array[1] = 85;
			array[2] = 105;
			array[3] = 67;
			array[4] = 87;
			array[5] = 90;
			array[6] = 73;
			array[7] = 51;
			array[8] = 118;
			array[9] = 88;
			array[10] = 52;
			array[11] = 82;
			array[12] = 50;
			array[13] = 43;
			array[14] = 70;
			array[15] = 81;
			array[16] = 77;
		}
		array[17] = 100;
		array[18] = 111;
		array[19] = 82;
		array[20] = 108;
		array[21] = 104;
		array[22] = 48;
		array[23] = 55;
		array[24] = 50;
		array[25] = 45;
		array[26] = 40;
		array[27] = 43;
		array[28] = 65;
		array[29] = 67;
		array[30] = 89;
		array[31] = 45;
		array[32] = 80;
		array[33] = 41;
		return global::System.Text.Encoding.UTF7.GetString(array);
	}

	public static string DecodeUtf32Text055()
	{
		byte[] array = null;
        if (!Support.StringTable.IsFeatureEnabled(4836))
        {
			array = new byte[24];
			array[0] = 9;
			array[1] = 144;
			array[2] = 0;
			array[3] = 0;
			array[4] = 233;
			array[5] = 98;
			array[6] = 0;
			array[7] = 0;
			array[8] = 135;
			array[9] = 101;
			array[10] = 0;
			array[11] = 0;
		}
		array[12] = 246;
		array[13] = 78;
		array[14] = 0;
		array[15] = 0;
		array[16] = 185;
		array[17] = 101;
		array[18] = 0;
		array[19] = 0;
		array[20] = 15;
		array[21] = 95;
		array[22] = 0;
		array[23] = 0;
		return global::System.Text.Encoding.UTF32.GetString(array);
	}

	public static string DecodeCodePageText076()
	{
		byte[] array = null;
        if (!Support.StringTable.IsFeatureEnabled(4840))
        {
			array = new byte[12];
			array[0] = 176;
			array[1] = 252;
			array[2] = 186;
			array[3] = 172;
			array[4] = 215;
			array[5] = 211;
		}
		array[6] = 206;
		array[7] = 196;
		array[8] = 188;
		array[9] = 254;
		array[10] = 188;
		array[11] = 208;
		return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
	}

	public static string DecodeCodePageText085()
	{
		byte[] array = null;
        if (!Support.StringTable.IsFeatureEnabled(4844))
        {
			array = new byte[11];
			array[0] = 185;
			array[1] = 178;
			array[2] = 32;
			array[3] = 48;
			array[4] = 32;
			array[5] = 184;
		}
		array[6] = 246;
		array[7] = 206;
		array[8] = 196;
		array[9] = 188;
		array[10] = 254;
		return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
	}

	public static string DecodeCodePageText09()
	{
		byte[] array = null;
        if (!Support.StringTable.IsFeatureEnabled(4848))
        {
			array = new byte[12];
			array[0] = 185;
			array[1] = 253;
			array[2] = 194;
			array[3] = 203;
			array[4] = 206;
			array[5] = 196;
		}
		array[6] = 188;
		array[7] = 254;
		array[8] = 192;
		array[9] = 224;
		array[10] = 208;
		array[11] = 205;
		return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
	}

	/// <summary>
	/// The bytes alternate with zeros in a two-byte-per-unit layout, yet they are decoded with the
	/// code page from GetCodePage(0). The output depends entirely on what that lookup returns.
	/// </summary>
	public static string DecodeCodePageText107()
	{
		byte[] array = null;
        if (!Support.StringTable.IsFeatureEnabled(4852))
        {
			array = new byte[26];
			array[0] = 100;
			array[1] = 0;
			array[2] = 120;
			array[3] = 0;
			array[4] = 102;
			array[5] = 0;
			array[6] = 32;
			array[7] = 0;
			array[8] = 135;
			array[9] = 101;
			array[10] = 246;
			array[11] = 78;
			array[12] = 40;
		}
		// The guarded part ends at index 12, in the middle of a two-byte pair. Index 13 completes
		// that pair.
		array[13] = 0;
		array[14] = 42;
		array[15] = 0;
		array[16] = 46;
		array[17] = 0;
		array[18] = 100;
		array[19] = 0;
		array[20] = 120;
		array[21] = 0;
		array[22] = 102;
		array[23] = 0;
		array[24] = 41;
		array[25] = 0;
		return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
	}

	public static string DecodeUtf7Text204()
	{
		byte[] array = null;
        if (!Support.StringTable.IsFeatureEnabled(4856))
        {
			array = new byte[23];
			array[0] = 100;
			array[1] = 119;
			array[2] = 103;
			array[3] = 32;
			array[4] = 43;
			array[5] = 90;
			array[6] = 89;
			array[7] = 100;
			array[8] = 79;
			array[9] = 57;
			array[10] = 103;
			array[11] = 45;
		}
		array[12] = 40;
		array[13] = 43;
		array[14] = 65;
		array[15] = 67;
		array[16] = 111;
		array[17] = 45;
		array[18] = 46;
		array[19] = 100;
		array[20] = 119;
		array[21] = 103;
		array[22] = 41;
		return global::System.Text.Encoding.UTF7.GetString(array);
	}

	public static string DecodeUtf32Text063()
	{
		byte[] array = new byte[8];
		array[0] = 132;
		array[1] = 152;
		array[2] = 0;
		array[3] = 0;
		array[4] = 200;
		array[5] = 137;
		array[6] = 0;
		array[7] = 0;
		return global::System.Text.Encoding.UTF32.GetString(array);
	}

	public static string DecodeUtf8Text089()
	{
		byte[] array = null;
        if (!Support.StringTable.IsFeatureEnabled(4860))
        {
			array = new byte[15];
			array[0] = 233;
			array[1] = 128;
			array[2] = 137;
			array[3] = 229;
			array[4] = 143;
			array[5] = 150;
			array[6] = 230;
			array[7] = 150;
		}
		array[8] = 135;
		array[9] = 228;
		array[10] = 187;
		array[11] = 182;
		array[12] = 229;
		array[13] = 164;
		array[14] = 185;
		return global::System.Text.Encoding.UTF8.GetString(array);
	}

	public static string DecodeUtf8Text093()
	{
		byte[] array = null;
        if (!Support.StringTable.IsFeatureEnabled(4864))
        {
			array = new byte[12];
			array[0] = 233;
			array[1] = 128;
			array[2] = 137;
			array[3] = 229;
			array[4] = 143;
			array[5] = 150;
		}
		array[6] = 230;
		array[7] = 150;
		array[8] = 135;
		array[9] = 228;
		array[10] = 187;
		array[11] = 182;
		return global::System.Text.Encoding.UTF8.GetString(array);
	}

	/// <summary>
	/// This method and the next differ only in their first byte (11 and 10). They are separate
	/// texts built from the same code page.
	/// </summary>
	public static string DecodeCodePageText11()
	{
		byte[] array = new byte[4];
		array[0] = 11;
		array[1] = 78;
		array[2] = 251;
		array[3] = 121;
		return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
	}

	public static string DecodeCodePageText12()
	{
		byte[] array = new byte[4];
		array[0] = 10;
		array[1] = 78;
		array[2] = 251;
		array[3] = 121;
		return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
	}

	public static string DecodeUtf32Text074()
	{
		byte[] array = new byte[8];
		array[0] = 32;
		array[1] = 82;
		array[2] = 0;
		array[3] = 0;
		array[4] = 100;
		array[5] = 150;
		array[6] = 0;
		array[7] = 0;
		return global::System.Text.Encoding.UTF32.GetString(array);
	}

	public static string DecodeCodePageText136()
	{
		byte[] array = new byte[10];
		array[0] = 115;
		array[1] = 81;
		array[2] = 142;
		array[3] = 78;
		array[4] = 47;
		array[5] = 0;
		array[6] = 232;
		array[7] = 108;
		array[8] = 140;
		array[9] = 81;
		return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
	}

	public static string DecodeCodePageText144()
	{
		byte[] array = null;
        if (!Support.StringTable.IsFeatureEnabled(4868))
        {
			array = new byte[24];
			array[0] = 72;
			array[1] = 114;
			array[2] = 44;
			array[3] = 103;
			array[4] = 247;
			array[5] = 83;
			array[6] = 58;
			array[7] = 0;
			array[8] = 32;
			array[9] = 0;
			array[10] = 55;
			array[11] = 0;
		}
		array[12] = 46;
		array[13] = 0;
		array[14] = 48;
		array[15] = 0;
		array[16] = 46;
		array[17] = 0;
		array[18] = 48;
		array[19] = 0;
		array[20] = 46;
		array[21] = 0;
		array[22] = 48;
		array[23] = 0;
		return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
	}

	public static string DecodeUtf32Text086()
	{
		byte[] array = null;
        if (!Support.StringTable.IsFeatureEnabled(4872))
        {
			array = new byte[24];
			array[0] = 151;
			array[1] = 122;
			array[2] = 0;
			array[3] = 0;
			array[4] = 227;
			array[5] = 83;
			array[6] = 0;
			array[7] = 0;
			array[8] = 59;
			array[9] = 96;
			array[10] = 0;
			array[11] = 0;
		}
		array[12] = 40;
		array[13] = 87;
		array[14] = 0;
		array[15] = 0;
		array[16] = 0;
		array[17] = 103;
		array[18] = 0;
		array[19] = 0;
		array[20] = 77;
		array[21] = 82;
		array[22] = 0;
		array[23] = 0;
		return global::System.Text.Encoding.UTF32.GetString(array);
	}

	public static string DecodeUtf8Text102()
	{
		byte[] array = null;
        if (!Support.StringTable.IsFeatureEnabled(4876))
        {
			array = new byte[12];
			array[0] = 229;
			array[1] = 156;
			array[2] = 168;
			array[3] = 231;
			array[4] = 186;
			array[5] = 191;
		}
		array[6] = 232;
		array[7] = 174;
		array[8] = 162;
		array[9] = 232;
		array[10] = 180;
		array[11] = 173;
		return global::System.Text.Encoding.UTF8.GetString(array);
	}

	public static string DecodeUtf8Text117()
	{
		byte[] array = null;
        if (!Support.StringTable.IsFeatureEnabled(4880))
        {
			array = new byte[12];
			array[0] = 81;
			array[1] = 81;
			array[2] = 58;
			array[3] = 49;
			array[4] = 50;
			array[5] = 51;
		}
		array[6] = 52;
		array[7] = 53;
		array[8] = 54;
		array[9] = 55;
		array[10] = 56;
		array[11] = 57;
		return global::System.Text.Encoding.UTF8.GetString(array);
	}

	public static string DecodeUtf7Text082()
	{
		byte[] array = null;
        if (!Support.StringTable.IsFeatureEnabled(4884))
        {
			array = new byte[18];
			array[0] = 43;
			array[1] = 84;
			array[2] = 57;
			array[3] = 49;
			array[4] = 49;
			array[5] = 87;
			array[6] = 87;
			array[7] = 74;
			array[8] = 65;
		}
		array[9] = 90;
		array[10] = 119;
		array[11] = 108;
		array[12] = 110;
		array[13] = 81;
		array[14] = 49;
		array[15] = 73;
		array[16] = 112;
		array[17] = 45;
		return global::System.Text.Encoding.UTF7.GetString(array);
	}

	public static string DecodeCodePageText159()
	{
		byte[] array = new byte[6];
		array[0] = 75;
		array[1] = 109;
		array[2] = 213;
		array[3] = 139;
		array[4] = 72;
		array[5] = 114;
		return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
	}

	/// <summary>
	/// At 70 bytes, this is the largest buffer here. With 2 bytes per unit, indexes 0 to 69 give 35
	/// units.
	/// </summary>
	public static string DecodeCodePageText16()
	{
		byte[] array = null;
        if (!Support.StringTable.IsFeatureEnabled(4888))
        {
			array = new byte[70];
			array[0] = 67;
			array[1] = 0;
			array[2] = 111;
			array[3] = 0;
			array[4] = 112;
			array[5] = 0;
			array[6] = 121;
			array[7] = 0;
			array[8] = 114;
			array[9] = 0;
			array[10] = 105;
			array[11] = 0;
			array[12] = 103;
			array[13] = 0;
			array[14] = 104;
			array[15] = 0;
			array[16] = 116;
			array[17] = 0;
			array[18] = 32;
			array[19] = 0;
			array[20] = 169;
			array[21] = 0;
			array[22] = 32;
			array[23] = 0;
			array[24] = 80;
			array[25] = 0;
			array[26] = 76;
			array[27] = 0;
			array[28] = 79;
			array[29] = 0;
			array[30] = 84;
			array[31] = 0;
			array[32] = 77;
			array[33] = 0;
			array[34] = 65;
		}
		// The shared writes start at index 35, the odd second byte of a pair begun in the guarded
		// block.
		array[35] = 0;
		array[36] = 75;
		array[37] = 0;
		array[38] = 69;
		array[39] = 0;
		array[40] = 82;
		array[41] = 0;
		array[42] = 83;
		array[43] = 0;
		array[44] = 79;
		array[45] = 0;
		array[46] = 70;
		array[47] = 0;
		array[48] = 84;
		array[49] = 0;
		array[50] = 32;
		array[51] = 0;
		array[52] = 50;
		array[53] = 0;
		array[54] = 48;
		array[55] = 0;
		array[56] = 49;
		array[57] = 0;
		array[58] = 49;
		array[59] = 0;
		array[60] = 45;
		array[61] = 0;
		array[62] = 50;
		array[63] = 0;
		array[64] = 48;
		array[65] = 0;
		array[66] = 49;
		array[67] = 0;
		array[68] = 53;
		array[69] = 0;
		return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
	}

	public static string DecodeUtf8Text124()
	{
		byte[] array = null;
        if (!Support.StringTable.IsFeatureEnabled(4892))
        {
			array = new byte[30];
			array[0] = 67;
			array[1] = 65;
			array[2] = 68;
			array[3] = 230;
			array[4] = 137;
			array[5] = 185;
			array[6] = 233;
			array[7] = 135;
			array[8] = 143;
			array[9] = 230;
			array[10] = 137;
			array[11] = 147;
			array[12] = 229;
			array[13] = 155;
			array[14] = 190;
		}
		array[15] = 231;
		array[16] = 178;
		array[17] = 190;
		array[18] = 231;
		array[19] = 129;
		array[20] = 181;
		array[21] = 228;
		array[22] = 184;
		array[23] = 147;
		array[24] = 228;
		array[25] = 184;
		array[26] = 154;
		array[27] = 231;
		array[28] = 137;
		array[29] = 136;
		return global::System.Text.Encoding.UTF8.GetString(array);
	}

	/// <summary>
	/// Although decoded with UTF-7, these bytes are plain ASCII values below 128 with no 43 byte.
	/// Each byte therefore maps to a single character.
	/// </summary>
	public static string DecodeUtf7Text092()
	{
		byte[] array = null;
        if (!Support.StringTable.IsFeatureEnabled(4896))
        {
			array = new byte[29];
			array[0] = 104;
			array[1] = 116;
			array[2] = 116;
			array[3] = 112;
			array[4] = 58;
			array[5] = 47;
			array[6] = 47;
			array[7] = 119;
			array[8] = 119;
			array[9] = 119;
			array[10] = 46;
			array[11] = 112;
			array[12] = 108;
			array[13] = 111;
			array[14] = 116;
		}
		array[15] = 109;
		array[16] = 97;
		array[17] = 107;
		array[18] = 101;
		array[19] = 114;
		array[20] = 46;
		array[21] = 101;
		array[22] = 120;
		array[23] = 97;
		array[24] = 109;
		array[25] = 112;
		array[26] = 108;
		array[27] = 101;
		array[28] = 47;
		return global::System.Text.Encoding.UTF7.GetString(array);
	}
}
}
