/*
 * Turns fixed byte arrays into display strings, one static method per string, using UTF-8, UTF-32,
 * UTF-7 or a code page looked up through Support.StringTable.GetCodePage with argument 0 or 18.
 * Many methods first ask Support.StringTable.IsFeatureEnabled with their own integer key and build
 * the array only when that returns false. The methods share no state and cache nothing, so each
 * call allocates a fresh array and decodes it again. Calls can come in any order, but code-page
 * results follow whatever GetCodePage returns at the moment of the call.
 */
using System.Text;
using System.Windows.Forms;

namespace TextDecoding
{
  public partial class PlotSettingsForm : Form
  {
    /// <summary>
    /// Encoding.UTF32 reads little-endian 4-byte units, so these 24 bytes give six characters. When
    /// IsFeatureEnabled(3592) is true, the conditional yields null, and Encoding.GetString throws
    /// ArgumentNullException instead of returning text.
    /// </summary>
    public static string DecodeUtf32Text13() => Encoding.UTF32.GetString(Support.StringTable.IsFeatureEnabled(3592) ? (byte[]) null : new byte[24]
    {
      (byte) 250,
      (byte) 87,
      (byte) 0,
      (byte) 0,
      (byte) 44,
      (byte) 103,
      (byte) 0,
      (byte) 0,
      (byte) 83,
      (byte) 98,
      (byte) 0,
      (byte) 0,
      (byte) 112,
      (byte) 83,
      (byte) 0,
      (byte) 0,
      (byte) 190,
      (byte) 139,
      (byte) 0,
      (byte) 0,
      (byte) 110, (byte) 127, (byte) 0, (byte) 0
    });

    /// <summary>
    /// There is no feature check, so the array is always built. The code page comes from
    /// GetCodePage(0) on each call, and a different page returns different characters for the same
    /// 10 bytes.
    /// </summary>
    public static string DecodeLegacyText1() => Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[10]
    {
      (byte) 83,
      (byte) 98,
      (byte) 112,
      (byte) 83,
      (byte) 48,
      (byte) 82,
      (byte) 135,
      (byte) 101,
      (byte) 246, (byte) 78
    });

    /// <summary>
    /// All 17 bytes are below 128, and UTF-8 maps each such byte to one character, so the result is
    /// 17 characters long unless flag 3596 makes the argument null.
    /// </summary>
    public static string DecodeUtf8Text110() => Encoding.UTF8.GetString(Support.StringTable.IsFeatureEnabled(3596) ? (byte[]) null : new byte[17]
    {
      (byte) 108,
      (byte) 98,
      (byte) 80,
      (byte) 100,
      (byte) 102,
      (byte) 70,
      (byte) 105,
      (byte) 108,
      (byte) 101,
      (byte) 83,
      (byte) 97,
      (byte) 118,
      (byte) 101,
      (byte) 80,
      (byte) 97,
      (byte) 116,
      (byte) 104
    });

    /// <summary>
    /// The 15 bytes form multi-byte UTF-8 sequences. Editing one byte can break a sequence, and the
    /// default UTF8 instance then puts U+FFFD in its place rather than throwing.
    /// </summary>
    public static string DecodeUtf8Text28() => Encoding.UTF8.GetString(Support.StringTable.IsFeatureEnabled(3600) ? (byte[]) null : new byte[15]
    {
      (byte) 230,
      (byte) 137,
      (byte) 147,
      (byte) 229,
      (byte) 141,
      (byte) 176,
      (byte) 229,
      (byte) 136,
      (byte) 176,
      (byte) 230,
      (byte) 150,
      (byte) 135,
      (byte) 228,
      (byte) 187,
      (byte) 182
    });

    /// <summary>
    /// UTF-7 output length is not one character per byte, because characters outside the directly
    /// encoded set are packed inside shifted runs. Keep each run whole when changing the array.
    /// Flag 3604 gates it.
    /// </summary>
    public static string DecodeUtf7Text1() => Encoding.UTF7.GetString(Support.StringTable.IsFeatureEnabled(3604) ? (byte[]) null : new byte[14]
    {
      (byte) 43,
      (byte) 84,
      (byte) 57,
      (byte) 49,
      (byte) 98,
      (byte) 87,
      (byte) 71,
      (byte) 87,
      (byte) 53,
      (byte) 88,
      (byte) 119,
      (byte) 56,
      (byte) 45,
      (byte) 58
    });

    /// <summary>
    /// This array has no gate and uses the same GetCodePage(0) lookup as DecodeLegacyText1. The
    /// bytes pass through unchanged, including the trailing zero, and the chosen page maps each
    /// one.
    /// </summary>
    public static string DecodeLegacyText28() => Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[10]
    {
      (byte) 221,
      (byte) 79,
      (byte) 88,
      (byte) 91,
      (byte) 77,
      (byte) 79,
      (byte) 110,
      (byte) 127,
      (byte) 58, (byte) 0
    });

    /// <summary>
    /// This method is gated by 3608. The 18 bytes are all 128 or above, so each character here
    /// comes from a multi-byte UTF-8 sequence and not from a single byte.
    /// </summary>
    public static string DecodeUtf8Text35() => Encoding.UTF8.GetString(Support.StringTable.IsFeatureEnabled(3608) ? (byte[]) null : new byte[18]
    {
      (byte) 229,
      (byte) 155,
      (byte) 190,
      (byte) 231,
      (byte) 186,
      (byte) 184,
      (byte) 229,
      (byte) 175,
      (byte) 185,
      (byte) 229,
      (byte) 186,
      (byte) 148,
      (byte) 231,
      (byte) 155,
      (byte) 174,
      (byte) 229,
      (byte) 189,
      (byte) 149
    });

    /// <summary>
    /// This is the first method that reads GetCodePage(18) instead of GetCodePage(0). Its 8 bytes
    /// are decoded by whichever page that call returns, with no feature check.
    /// </summary>
    public static string DecodeAltLegacyText1() => Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[8]
    {
      (byte) 206,
      (byte) 210,
      (byte) 181,
      (byte) 196,
      (byte) 206,
      (byte) 196,
      (byte) 181,
      (byte) 181
    });

    /// <summary>
    /// This array is always built. Its 8 bytes make two 4-byte UTF-32 units, so the result has
    /// exactly two characters.
    /// </summary>
    public static string DecodeUtf32Text29() => Encoding.UTF32.GetString(new byte[8]
    {
      (byte) 76,
      (byte) 104,
      (byte) 0,
      (byte) 0,
      (byte) 98,
      (byte) 151,
      (byte) 0,
      (byte) 0
    });

    /// <summary>
    /// Flag 3612 controls this 13-byte UTF-7 array. A true flag passes null to GetString, the same
    /// as in the other gated methods.
    /// </summary>
    public static string DecodeUtf7Text28() => Encoding.UTF7.GetString(Support.StringTable.IsFeatureEnabled(3612) ? (byte[]) null : new byte[13]
    {
      (byte) 43,
      (byte) 89,
      (byte) 119,
      (byte) 100,
      (byte) 98,
      (byte) 109,
      (byte) 110,
      (byte) 98,
      (byte) 117,
      (byte) 88,
      (byte) 49,
      (byte) 85,
      (byte) 45
    });

    /// <summary>
    /// This 21-byte UTF-7 input is gated by 3616. It is decoded fresh on every call, so callers
    /// that need it often pay for the allocation each time.
    /// </summary>
    public static string DecodeUtf7Text39() => Encoding.UTF7.GetString(Support.StringTable.IsFeatureEnabled(3616) ? (byte[]) null : new byte[21]
    {
      (byte) 43,
      (byte) 103,
      (byte) 101,
      (byte) 112,
      (byte) 98,
      (byte) 109,
      (byte) 107,
      (byte) 53,
      (byte) 74,
      (byte) 84,
      (byte) 57,
      (byte) 49,
      (byte) 98,
      (byte) 87,
      (byte) 69,
      (byte) 57,
      (byte) 78,
      (byte) 102,
      (byte) 50,
      (byte) 52,
      (byte) 45
    });

    /// <summary>
    /// At 33 bytes, this is the longest UTF-7 input in the file. It holds more than one shifted
    /// run, with plain bytes between them, so edits must keep each run's start and end markers
    /// paired. Gated by 3620.
    /// </summary>
    public static string DecodeUtf7Text45() => Encoding.UTF7.GetString(Support.StringTable.IsFeatureEnabled(3620) ? (byte[]) null : new byte[33]
    {
      (byte) 43,
      (byte) 85,
      (byte) 49,
      (byte) 86,
      (byte) 79,
      (byte) 75,
      (byte) 108,
      (byte) 98,
      (byte) 43,
      (byte) 102,
      (byte) 114,
      (byte) 104,
      (byte) 83,
      (byte) 77,
      (byte) 70,
      (byte) 78,
      (byte) 86,
      (byte) 84,
      (byte) 105,
      (byte) 112,
      (byte) 108,
      (byte) 104,
      (byte) 48,
      (byte) 55,
      (byte) 50,
      (byte) 45,
      (byte) 40,
      (byte) 43,
      (byte) 87,
      (byte) 84,
      (byte) 107,
      (byte) 45,
      (byte) 41
    });

    /// <summary>
    /// This method combines both mechanisms: the page comes from GetCodePage(18), and flag 3624 can
    /// replace the 22-byte array with null. GetCodePage runs first, because GetEncoding's argument
    /// is evaluated before GetString's.
    /// </summary>
    public static string DecodeAltLegacyText2() => Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(Support.StringTable.IsFeatureEnabled(3624) ? (byte[]) null : new byte[22]
    {
      (byte) 182,
      (byte) 224,
      (byte) 184,
      (byte) 246,
      (byte) 205,
      (byte) 188,
      (byte) 214,
      (byte) 189,
      (byte) 181,
      (byte) 189,
      (byte) 181,
      (byte) 165,
      (byte) 184,
      (byte) 246,
      (byte) 206,
      (byte) 196,
      (byte) 188,
      (byte) 254,
      (byte) 40,
      (byte) 188,
      (byte) 208, (byte) 41
    });

    /// <summary>
    /// These 8 bytes are always decoded through GetCodePage(0) with no flag, so the result changes
    /// only if that lookup returns a different page.
    /// </summary>
    public static string DecodeLegacyText3() => Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[8]
    {
      (byte) 83,
      (byte) 98,
      (byte) 112,
      (byte) 83,
      (byte) 122,
      (byte) 152,
      (byte) 143,
      (byte) 94
    });

    /// <summary>
    /// The 12 bytes repeat a pattern: the last five after the sixth match the five after the first.
    /// Gated by 3628, with page GetCodePage(0).
    /// </summary>
    public static string DecodeLegacyText4() => Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(Support.StringTable.IsFeatureEnabled(3628) ? (byte[]) null : new byte[12]
    {
      (byte) 88,
      (byte) 0,
      (byte) 71,
      (byte) 83,
      (byte) 143,
      (byte) 94,
      (byte) 89,
      (byte) 0,
      (byte) 71,
      (byte) 83,
      (byte) 143, (byte) 94
    });

    /// <summary>
    /// This UTF-8 array mixes single-byte values below 128 with three-byte sequences. Its 14 bytes
    /// therefore decode to fewer than 14 characters. Flag 3632.
    /// </summary>
    public static string DecodeUtf8Text14() => Encoding.UTF8.GetString(Support.StringTable.IsFeatureEnabled(3632) ? (byte[]) null : new byte[14]
    {
      (byte) 88,
      (byte) 229,
      (byte) 141,
      (byte) 135,
      (byte) 229,
      (byte) 186,
      (byte) 143,
      (byte) 89,
      (byte) 233,
      (byte) 153,
      (byte) 141,
      (byte) 229,
      (byte) 186, (byte) 143
    });

    /// <summary>
    /// This one always runs, under page GetCodePage(18). Bytes below 128 and pairs of high bytes
    /// alternate in the array, and the page decides how each high pair maps.
    /// </summary>
    public static string DecodeAltLegacyText3() => Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[10]
    {
      (byte) 88,
      (byte) 189,
      (byte) 181,
      (byte) 208,
      (byte) 242,
      (byte) 89,
      (byte) 201,
      (byte) 253,
      (byte) 208, (byte) 242
    });

    /// <summary>
    /// Flag 3636 gates 24 bytes, which make six UTF-32 units. Units four through six repeat units
    /// two and three after a different first unit, which mirrors the layout of DecodeLegacyText4.
    /// </summary>
    public static string DecodeUtf32Text33() => Encoding.UTF32.GetString(Support.StringTable.IsFeatureEnabled(3636) ? (byte[]) null : new byte[24]
    {
      (byte) 88,
      (byte) 0,
      (byte) 0,
      (byte) 0,
      (byte) 77,
      (byte) 150,
      (byte) 0,
      (byte) 0,
      (byte) 143,
      (byte) 94,
      (byte) 0,
      (byte) 0,
      (byte) 89,
      (byte) 0,
      (byte) 0,
      (byte) 0,
      (byte) 77,
      (byte) 150,
      (byte) 0,
      (byte) 0,
      (byte) 143,
      (byte) 94,
      (byte) 0, (byte) 0
    });

    /// <summary>
    /// This is a 13-byte UTF-7 array behind flag 3640. It starts and ends a single shifted run with
    /// nothing after it.
    /// </summary>
    public static string DecodeUtf7Text55() => Encoding.UTF7.GetString(Support.StringTable.IsFeatureEnabled(3640) ? (byte[]) null : new byte[13]
    {
      (byte) 43,
      (byte) 85,
      (byte) 85,
      (byte) 104,
      (byte) 83,
      (byte) 70,
      (byte) 49,
      (byte) 81,
      (byte) 79,
      (byte) 105,
      (byte) 69,
      (byte) 119,
      (byte) 45
    });

    /// <summary>
    /// Same length and shape as DecodeUtf7Text55, but with different bytes inside the run, so the
    /// two strings differ. Flag 3644.
    /// </summary>
    public static string DecodeUtf7Text64() => Encoding.UTF7.GetString(Support.StringTable.IsFeatureEnabled(3644) ? (byte[]) null : new byte[13]
    {
      (byte) 43,
      (byte) 85,
      (byte) 85,
      (byte) 105,
      (byte) 73,
      (byte) 84,
      (byte) 70,
      (byte) 81,
      (byte) 79,
      (byte) 85,
      (byte) 104,
      (byte) 99,
      (byte) 45
    });

    /// <summary>
    /// Flag 3648 gates these 12 UTF-8 bytes. The first six match the first six of DecodeUtf8Text28,
    /// so both strings start with the same characters.
    /// </summary>
    public static string DecodeUtf8Text56() => Encoding.UTF8.GetString(Support.StringTable.IsFeatureEnabled(3648) ? (byte[]) null : new byte[12]
    {
      (byte) 230,
      (byte) 137,
      (byte) 147,
      (byte) 229,
      (byte) 141,
      (byte) 176,
      (byte) 229,
      (byte) 129,
      (byte) 143,
      (byte) 231,
      (byte) 167,
      (byte) 187
    });

    /// <summary>
    /// These 8 bytes are always decoded as two UTF-32 characters. Any edit must keep the length a
    /// multiple of four, or the trailing partial unit is decoded through the encoding's fallback
    /// instead.
    /// </summary>
    public static string DecodeUtf32Text8() => Encoding.UTF32.GetString(new byte[8]
    {
      (byte) 250,
      (byte) 86,
      (byte) 0,
      (byte) 0,
      (byte) 154,
      (byte) 91,
      (byte) 0, (byte) 0
    });

    /// <summary>
    /// Only 4 bytes, always decoded through GetCodePage(18). For a double-byte page, this yields at
    /// most two characters.
    /// </summary>
    public static string DecodeAltLegacyText4() => Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[4]
    {
      (byte) 207,
      (byte) 224,
      (byte) 182,
      (byte) 212
    });

    /// <summary>
    /// Twelve bytes make three UTF-32 units, gated by 3652. The first unit equals the first unit of
    /// DecodeUtf32Text13.
    /// </summary>
    public static string DecodeUtf32Text57() => Encoding.UTF32.GetString(Support.StringTable.IsFeatureEnabled(3652) ? (byte[]) null : new byte[12]
    {
      (byte) 250,
      (byte) 87,
      (byte) 0,
      (byte) 0,
      (byte) 198,
      (byte) 81,
      (byte) 0,
      (byte) 0,
      (byte) 58,
      (byte) 0,
      (byte) 0, (byte) 0
    });

    /// <summary>
    /// Flag 3656 gates this 12-byte UTF-8 input. Its last six bytes match the first six of
    /// DecodeUtf8Text56.
    /// </summary>
    public static string DecodeUtf8Text6() => Encoding.UTF8.GetString(Support.StringTable.IsFeatureEnabled(3656) ? (byte[]) null : new byte[12]
    {
      (byte) 229,
      (byte) 177,
      (byte) 133,
      (byte) 228,
      (byte) 184,
      (byte) 173,
      (byte) 230,
      (byte) 137,
      (byte) 147,
      (byte) 229,
      (byte) 141, (byte) 176
    });

    /// <summary>
    /// Four bytes are decoded under GetCodePage(18) with no gate.
    /// </summary>
    public static string DecodeAltLegacyText5() => Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[4]
    {
      (byte) 186,
      (byte) 193,
      (byte) 195,
      (byte) 215
    });

    /// <summary>
    /// Same bytes and same page lookup as DecodeAltLegacyText5, so the two return equal strings
    /// whenever GetCodePage(18) returns the same page for both calls.
    /// </summary>
    public static string DecodeAltLegacyText6() => Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[4]
    {
      (byte) 186,
      (byte) 193,
      (byte) 195,
      (byte) 215
    });

    /// <summary>
    /// Two bytes, the second zero, are decoded under GetCodePage(0). The zero byte passes into the
    /// result as the page maps it, so the string is not cut short at that byte.
    /// </summary>
    public static string DecodeLegacyText52() => Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[2]
    {
      (byte) 48,
      (byte) 0
    });

    /// <summary>
    /// One 4-byte UTF-32 unit, so exactly one character and no feature check.
    /// </summary>
    public static string DecodeUtf32Text6() => Encoding.UTF32.GetString(new byte[4]
    {
      (byte) 48,
      (byte) 0,
      (byte) 0, (byte) 0
    });

    /// <summary>
    /// Ten bytes where every second byte is zero are decoded under GetCodePage(0). The output
    /// length depends on whether that page reads one byte or two per character.
    /// </summary>
    public static string DecodeLegacyText6() => Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[10]
    {
      (byte) 32,
      (byte) 0,
      (byte) 32,
      (byte) 0,
      (byte) 32,
      (byte) 0,
      (byte) 89,
      (byte) 0,
      (byte) 58, (byte) 0
    });

    /// <summary>
    /// Twenty bytes give five UTF-32 units behind flag 3660. The first three units are identical.
    /// </summary>
    public static string DecodeUtf32Text72() => Encoding.UTF32.GetString(Support.StringTable.IsFeatureEnabled(3660) ? (byte[]) null : new byte[20]
    {
      (byte) 32,
      (byte) 0,
      (byte) 0,
      (byte) 0,
      (byte) 32,
      (byte) 0,
      (byte) 0,
      (byte) 0,
      (byte) 32,
      (byte) 0,
      (byte) 0,
      (byte) 0,
      (byte) 88,
      (byte) 0,
      (byte) 0,
      (byte) 0,
      (byte) 58,
      (byte) 0,
      (byte) 0, (byte) 0
    });

    /// <summary>
    /// This 18-byte UTF-8 array is gated by 3664. Bytes seven to twelve equal the first six of
    /// DecodeUtf8Text56.
    /// </summary>
    public static string DecodeUtf8Text72() => Encoding.UTF8.GetString(Support.StringTable.IsFeatureEnabled(3664) ? (byte[]) null : new byte[18]
    {
      (byte) 229,
      (byte) 133,
      (byte) 182,
      (byte) 229,
      (byte) 174,
      (byte) 131,
      (byte) 230,
      (byte) 137,
      (byte) 147,
      (byte) 229,
      (byte) 141,
      (byte) 176,
      (byte) 232,
      (byte) 174,
      (byte) 190,
      (byte) 231,
      (byte) 189, (byte) 174
    });

    /// <summary>
    /// Eight bytes are always decoded with GetCodePage(18). The same four bytes start
    /// DecodeAltLegacyText8, but in a different position.
    /// </summary>
    public static string DecodeAltLegacyText7() => Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[8]
    {
      (byte) 214,
      (byte) 240,
      (byte) 183,
      (byte) 221,
      (byte) 180,
      (byte) 242,
      (byte) 211,
      (byte) 161
    });

    /// <summary>
    /// Nine bytes; the last one is below 128, so under a double-byte page it stands alone after
    /// four high pairs.
    /// </summary>
    public static string DecodeAltLegacyText8() => Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[9]
    {
      (byte) 180,
      (byte) 242,
      (byte) 211,
      (byte) 161,
      (byte) 183,
      (byte) 221,
      (byte) 202,
      (byte) 253, (byte) 58
    });

    /// <summary>
    /// Flag 3668 gates 14 bytes under GetCodePage(0). The first four match the opening bytes of
    /// DecodeLegacyText1 and DecodeLegacyText3.
    /// </summary>
    public static string DecodeLegacyText7() => Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(Support.StringTable.IsFeatureEnabled(3668) ? (byte[]) null : new byte[14]
    {
      (byte) 83,
      (byte) 98,
      (byte) 112,
      (byte) 83,
      (byte) 77,
      (byte) 82,
      (byte) 110,
      (byte) 120,
      (byte) 164,
      (byte) 139,
      (byte) 117,
      (byte) 152,
      (byte) 112,
      (byte) 101
    });

    /// <summary>
    /// These eight bytes begin with the same four as DecodeAltLegacyText8, so under one page the
    /// two results share a prefix.
    /// </summary>
    public static string DecodeAltLegacyText9() => Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[8]
    {
      (byte) 180,
      (byte) 242,
      (byte) 211,
      (byte) 161,
      (byte) 183,
      (byte) 182,
      (byte) 206, (byte) 167
    });

    /// <summary>
    /// Flag 3672 gates these 12 UTF-8 bytes, which hold four three-byte sequences and no
    /// single-byte characters.
    /// </summary>
    public static string DecodeUtf8Text83() => Encoding.UTF8.GetString(Support.StringTable.IsFeatureEnabled(3672) ? (byte[]) null : new byte[12]
    {
      (byte) 233,
      (byte) 128,
      (byte) 137,
      (byte) 229,
      (byte) 174,
      (byte) 154,
      (byte) 229,
      (byte) 140,
      (byte) 186,
      (byte) 229,
      (byte) 159, (byte) 159
    });

    /// <summary>
    /// Eight bytes under GetCodePage(18) with no feature check.
    /// </summary>
    public static string DecodeAltLegacyText10() => Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[8]
    {
      (byte) 213,
      (byte) 251,
      (byte) 184,
      (byte) 246,
      (byte) 205,
      (byte) 188,
      (byte) 208,
      (byte) 206
    });

    /// <summary>
    /// This 32-byte UTF-7 input, gated by 3676, holds two shifted runs with a plain byte between
    /// them.
    /// </summary>
    public static string DecodeUtf7Text75() => Encoding.UTF7.GetString(Support.StringTable.IsFeatureEnabled(3676) ? (byte[]) null : new byte[32]
    {
      (byte) 43,
      (byte) 89,
      (byte) 108,
      (byte) 78,
      (byte) 84,
      (byte) 99,
      (byte) 72,
      (byte) 112,
      (byte) 54,
      (byte) 108,
      (byte) 102,
      (byte) 81,
      (byte) 45,
      (byte) 47,
      (byte) 43,
      (byte) 86,
      (byte) 118,
      (byte) 53,
      (byte) 111,
      (byte) 82,
      (byte) 111,
      (byte) 118,
      (byte) 71,
      (byte) 85,
      (byte) 105,
      (byte) 116,
      (byte) 113,
      (byte) 73,
      (byte) 86,
      (byte) 56,
      (byte) 80,
      (byte) 45
    });

    /// <summary>
    /// Thirty-six bytes make nine UTF-32 units under flag 3680. The second and eighth units are
    /// equal.
    /// </summary>
    public static string DecodeUtf32Text86() => Encoding.UTF32.GetString(Support.StringTable.IsFeatureEnabled(3680) ? (byte[]) null : new byte[36]
    {
      (byte) 26,
      (byte) 89,
      (byte) 0,
      (byte) 0,
      (byte) 254,
      (byte) 86,
      (byte) 0,
      (byte) 0,
      (byte) 33,
      (byte) 106,
      (byte) 0,
      (byte) 0,
      (byte) 15,
      (byte) 95,
      (byte) 0,
      (byte) 0,
      (byte) 45,
      (byte) 0,
      (byte) 0,
      (byte) 0,
      (byte) 6,
      (byte) 82,
      (byte) 0,
      (byte) 0,
      (byte) 144,
      (byte) 103,
      (byte) 0,
      (byte) 0,
      (byte) 254,
      (byte) 86,
      (byte) 0,
      (byte) 0,
      (byte) 70,
      (byte) 104,
      (byte) 0, (byte) 0
    });

    /// <summary>
    /// Flag 3684 gates 27 UTF-8 bytes, nine three-byte sequences with no single-byte characters.
    /// </summary>
    public static string DecodeUtf8Text92() => Encoding.UTF8.GetString(Support.StringTable.IsFeatureEnabled(3684) ? (byte[]) null : new byte[27]
    {
      (byte) 230,
      (byte) 168,
      (byte) 161,
      (byte) 229,
      (byte) 158,
      (byte) 139,
      (byte) 231,
      (byte) 169,
      (byte) 186,
      (byte) 233,
      (byte) 151,
      (byte) 180,
      (byte) 229,
      (byte) 146,
      (byte) 140,
      (byte) 229,
      (byte) 164,
      (byte) 154,
      (byte) 228,
      (byte) 184,
      (byte) 170,
      (byte) 229,
      (byte) 184,
      (byte) 131,
      (byte) 229,
      (byte) 177, (byte) 128
    });

    /// <summary>
    /// Gated by 3688. Its 25 bytes hold one single byte below 128 between multi-byte sequences, and
    /// the last twelve bytes match the last twelve of DecodeUtf8Text92.
    /// </summary>
    public static string DecodeUtf8Text106() => Encoding.UTF8.GetString(Support.StringTable.IsFeatureEnabled(3688) ? (byte[]) null : new byte[25]
    {
      (byte) 229,
      (byte) 155,
      (byte) 190,
      (byte) 231,
      (byte) 186,
      (byte) 184,
      (byte) 231,
      (byte) 169,
      (byte) 186,
      (byte) 233,
      (byte) 151,
      (byte) 180,
      (byte) 45,
      (byte) 229,
      (byte) 164,
      (byte) 154,
      (byte) 228,
      (byte) 184,
      (byte) 170,
      (byte) 229,
      (byte) 184,
      (byte) 131,
      (byte) 229,
      (byte) 177, (byte) 128
    });

    /// <summary>
    /// These 12 UTF-8 bytes behind flag 3692 end with the same six bytes as bytes seven to twelve
    /// of DecodeUtf8Text92.
    /// </summary>
    public static string DecodeUtf8Text119() => Encoding.UTF8.GetString(Support.StringTable.IsFeatureEnabled(3692) ? (byte[]) null : new byte[12]
    {
      (byte) 229,
      (byte) 189,
      (byte) 147,
      (byte) 229,
      (byte) 137,
      (byte) 141,
      (byte) 231,
      (byte) 169,
      (byte) 186,
      (byte) 233,
      (byte) 151, (byte) 180
    });

    /// <summary>
    /// Eight bytes under GetCodePage(18). The first four match those of DecodeAltLegacyText8 and
    /// DecodeAltLegacyText9.
    /// </summary>
    public static string DecodeAltLegacyText11() => Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[8]
    {
      (byte) 180,
      (byte) 242,
      (byte) 211,
      (byte) 161,
      (byte) 209,
      (byte) 161,
      (byte) 207,
      (byte) 238
    });

    /// <summary>
    /// All 21 bytes are below 128, so the result depends on the page from GetCodePage(18) only if
    /// that page maps the low range differently from its usual single-byte values. Flag 3696.
    /// </summary>
    public static string DecodeAltLegacyText12() => Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(Support.StringTable.IsFeatureEnabled(3696) ? (byte[]) null : new byte[21]
    {
      (byte) 98,
      (byte) 116,
      (byte) 80,
      (byte) 108,
      (byte) 111,
      (byte) 116,
      (byte) 83,
      (byte) 116,
      (byte) 121,
      (byte) 108,
      (byte) 101,
      (byte) 69,
      (byte) 100,
      (byte) 105,
      (byte) 116,
      (byte) 46,
      (byte) 73,
      (byte) 109,
      (byte) 97,
      (byte) 103, (byte) 101
    });

    /// <summary>
    /// Nine bytes, always built, ending in a byte below 128 like DecodeAltLegacyText8.
    /// </summary>
    public static string DecodeAltLegacyText13() => Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[9]
    {
      (byte) 180,
      (byte) 242,
      (byte) 211,
      (byte) 161,
      (byte) 209,
      (byte) 249,
      (byte) 202,
      (byte) 189, (byte) 58
    });

    /// <summary>
    /// Flag 3700 gates 14 UTF-7 bytes, with a single shifted run followed by one plain byte.
    /// </summary>
    public static string DecodeUtf7Text83() => Encoding.UTF7.GetString(Support.StringTable.IsFeatureEnabled(3700) ? (byte[]) null : new byte[14]
    {
      (byte) 43,
      (byte) 102,
      (byte) 114,
      (byte) 104,
      (byte) 102,
      (byte) 73,
      (byte) 70,
      (byte) 107,
      (byte) 110,
      (byte) 88,
      (byte) 65,
      (byte) 56,
      (byte) 45, (byte) 58
    });

    /// <summary>
    /// Eight bytes under GetCodePage(0), ending in a zero byte that is decoded like any other.
    /// </summary>
    public static string DecodeLegacyText82() => Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[8]
    {
      (byte) 83,
      (byte) 98,
      (byte) 112,
      (byte) 83,
      (byte) 58,
      (byte) 103,
      (byte) 58, (byte) 0
    });

    /// <summary>
    /// The last gated method, using flag 3704. Its 13 UTF-7 bytes begin with the same three bytes
    /// as DecodeUtf7Text75.
    /// </summary>
    public static string DecodeUtf7Text9() => Encoding.UTF7.GetString(Support.StringTable.IsFeatureEnabled(3704) ? (byte[]) null : new byte[13]
    {
      (byte) 43,
      (byte) 89,
      (byte) 108,
      (byte) 78,
      (byte) 84,
      (byte) 99,
      (byte) 71,
      (byte) 118,
      (byte) 85,
      (byte) 84,
      (byte) 52,
      (byte) 115,
      (byte) 45
    });
  }
}
