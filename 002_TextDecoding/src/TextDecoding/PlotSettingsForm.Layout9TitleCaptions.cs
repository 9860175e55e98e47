/*
 * Each static method turns a fixed byte array into a string by decoding it with one encoding. The
 * encoding is UTF-7, UTF-8 or UTF-32 from the Encoding class, or one looked up from the code page
 * that Support.StringTable.GetCodePage returns for an index. The methods share no state and
 * rebuild their array on every call, so they can be called in any order. ApplyLocalization only
 * forwards to RepeatThirdStep.
 */
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace TextDecoding
{
	public partial class PlotSettingsForm : Form
	{
		public static string DecodeUtf7Text20()
		{
			// In UTF-7 a '+' byte opens a modified-base64 run that a '-' closes, so the string can
			// hold fewer characters than the 40 bytes.
			return Encoding.UTF7.GetString(new byte[40]
			{
				67,
				111,
				112,
				121,
				114,
				105,
				103,
				104,
				116,
				32,
				43,
				65,
				75,
				107,
				45,
				32,
				66,
				76,
				85,
				69,
				72,
				69,
				82,
				79,
				78,
				84,
				79,
				79,
				76,
				83,
				32,
				50,
				48,
				49,
				49,
				45,
				50,
				48,
				49,
				53
			});
		}

		public static string DecodeCodePageText()
		{
			// The code page for index 18 is looked up on every call. Encoding.GetEncoding throws
			// if that number names no encoding the runtime offers, and on .NET Core legacy code
			// pages need a registered provider.
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[21]
			{
				67,
				65,
				68,
				197,
				250,
				193,
				191,
				180,
				242,
				205,
				188,
				190,
				171,
				193,
				233,
				215,
				168,
				210,
				181,
				176,
				230
			});
		}

		public static string DecodeUtf8Url()
		{
			return Encoding.UTF8.GetString(new byte[34]
			{
				104,
				116,
				116,
				112,
				58,
				47,
				47,
				119,
				119,
				119,
				46,
				98,
				108,
				117,
				101,
				104,
				101,
				114,
				111,
				110,
				116,
				111,
				111,
				108,
				115,
				46,
				101,
				120,
				97,
				109,
				112,
				108,
				101,
				47
			});
		}

		public static string DecodeUtf32Symbol()
		{
			// Encoding.UTF32 is little-endian, so each 4-byte group is one code point with its low
			// byte first, and 8 bytes give two characters.
			return Encoding.UTF32.GetString(new byte[8]
			{
				110,
				120,
				0,
				0,
				154,
				91,
				0,
				0
			});
		}

		public static string DecodeDefaultEncodingText()
		{
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[4]
			{
				214,
				83,
				136,
				109
			});
		}

		public static string DecodeLegacyEncodingText()
		{
			// This uses the same index-0 lookup as DecodeDefaultEncodingText, so both results
			// change together if that code page changes.
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[12]
			{
				46,
				94,
				169,
				82,
				40,
				0,
				38,
				0,
				72,
				0,
				41,
				0
			});
		}

		public static string DecodeUtf8Message()
		{
			// Each group here starts with a lead byte in the 0xE0–0xEF range, so the 18 bytes form
			// six three-byte UTF-8 characters.
			return Encoding.UTF8.GetString(new byte[18]
			{
				232,
				191,
				152,
				229,
				142,
				159,
				233,
				187,
				152,
				232,
				174,
				164,
				232,
				174,
				190,
				231,
				189,
				174
			});
		}

		public static string DecodeCodePageShortText()
		{
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[8]
			{
				212,
				164,
				192,
				192,
				40,
				38,
				80,
				41
			});
		}

		public static string DecodeUtf32LongText()
		{
			// The 40 bytes form ten 4-byte little-endian units, which decode to ten characters.
			return Encoding.UTF32.GetString(new byte[40]
			{
				36,
				0,
				0,
				0,
				116,
				0,
				0,
				0,
				104,
				0,
				0,
				0,
				105,
				0,
				0,
				0,
				115,
				0,
				0,
				0,
				46,
				0,
				0,
				0,
				73,
				0,
				0,
				0,
				99,
				0,
				0,
				0,
				111,
				0,
				0,
				0,
				110,
				0,
				0,
				0
			});
		}

		public static string DecodeUtf8LongText()
		{
			return Encoding.UTF8.GetString(new byte[33]
			{
				67,
				65,
				68,
				230,
				137,
				185,
				233,
				135,
				143,
				230,
				137,
				147,
				229,
				155,
				190,
				231,
				178,
				190,
				231,
				129,
				181,
				228,
				184,
				147,
				228,
				184,
				154,
				231,
				137,
				136,
				55,
				46,
				48
			});
		}

		public void ApplyLocalization()
		{
			// All work is delegated to RepeatThirdStep, and none of the decode methods above is
			// called here.
			RepeatThirdStep();
		}
	}
}
