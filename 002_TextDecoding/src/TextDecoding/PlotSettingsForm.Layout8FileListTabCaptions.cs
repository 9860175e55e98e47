/*
 * Holds static methods that each rebuild one fixed piece of text from a byte array inside the
 * method, decoding it as UTF-8, UTF-32, UTF-7 or a code page looked up through
 * Support.StringTable.GetCodePage. The methods share no state and can be called in any order. Each
 * call allocates its array again and decodes it again; nothing is cached, so a caller that needs
 * the text many times gets a new string each time. The code-page methods pass only the keys 0u and
 * 18u, so their output depends on what GetCodePage returns for those keys when the method runs.
 */
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using System.Security.Cryptography;
using System.Text;

namespace TextDecoding
{
    public partial class PlotSettingsForm : System.Windows.Forms.Form
    {
		/// <summary>
		/// Encoding.UTF8 replaces malformed sequences with U+FFFD instead of throwing, so a damaged
		/// byte silently changes the text rather than failing the call.
		/// </summary>
		public static string DecodeUtf8Text018()
		{
			byte[] bytes= new byte[]
			{
				233,
				128,
				137,
				230,
				139,
				169,
				229,
				155,
				190,
				230,
				161,
				134,
				230,
				137,
				128,
				229,
				156,
				168,
				229,
				177,
				130
			};
			// Each byte from 224 to 239 starts a three-byte UTF-8 sequence, so these 21 bytes form
			// seven such groups and give a seven-char string.
			return Encoding.UTF8.GetString(bytes);
		}

		/// <summary>
		/// Encoding.UTF32 reads little-endian groups of four bytes, one code point per group; if
		/// the length is not a multiple of four, the leftover bytes become a replacement char.
		/// </summary>
		public static string DecodeUtf32Text013()
		{
			byte[] bytes= new byte[]
			{
				205,
				83,
				0,
				0,
				9,
				144,
				0,
				0
			};
			// The 8 bytes form two groups whose upper two bytes are zero, so both code points lie
			// in the Basic Multilingual Plane and each maps to one char.
			return Encoding.UTF32.GetString(bytes);
		}

		public static string DecodeUtf8Text027()
		{
			byte[] bytes= new byte[]
			{
				230,
				184,
				133,
				233,
				153,
				164,
				233,
				128,
				137,
				230,
				139,
				169
			};
			return Encoding.UTF8.GetString(bytes);
		}

		public static string DecodeUtf32Text027()
		{
			byte[] bytes= new byte[]
			{
				198,
				139,
				0,
				0,
				43,
				82,
				0,
				0,
				254,
				86,
				0,
				0,
				70,
				104,
				0,
				0,
				123,
				124,
				0,
				0,
				139,
				87,
				0,
				0
			};
			// The 24 bytes form six groups, which gives a six-char string.
			return Encoding.UTF32.GetString(bytes);
		}

		/// <summary>
		/// GetEncoding(int) throws for a code page the runtime cannot supply; on .NET Core, pages
		/// beyond the built-in encodings need a registered provider. This method and the other
		/// code-page methods can therefore fail where the UTF methods cannot.
		/// </summary>
		public static string DecodeCodePageEighteenText01()
		{
			byte[] bytes= new byte[]
			{
				214,
				184,
				182,
				168,
				191,
				233,
				58
			};
			// Key 18u picks the code page, and the same bytes read under another page give
			// different text, so changing that table entry changes every method that passes 18u.
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(18u)).GetString(bytes);
		}

		public static string DecodeUtf32Text0311()
		{
			byte[] bytes= new byte[]
			{
				198,
				137,
				0,
				0,
				227,
				83,
				0,
				0
			};
			return Encoding.UTF32.GetString(bytes);
		}

		public static string DecodeCodePageZeroText01()
		{
			// This array contains a zero byte. GetString processes the whole array length, so the
			// zero is decoded as data and does not end the text early.
			byte[] bytes= new byte[]
			{
				87,
				87,
				47,
				0,
				22,
				89,
				232,
				144,
				194,
				83,
				103,
				113
			};
			// Key 0u picks the code page here, separately from the methods that pass 18u.
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0u)).GetString(bytes);
		}

		public static string DecodeCodePageEighteenText02()
		{
			byte[] bytes= new byte[]
			{
				180,
				250,
				192,
				237,
				202,
				181,
				204,
				229
			};
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(18u)).GetString(bytes);
		}

		public static string DecodeUtf8Text036()
		{
			byte[] bytes= new byte[]
			{
				233,
				157,
				162,
				229,
				159,
				159
			};
			return Encoding.UTF8.GetString(bytes);
		}

		public static string DecodePolyline2DText()
		{
			// In UTF-7, byte 43 opens a shifted run of modified base64 that encodes UTF-16 units,
			// and byte 45 closes it and is dropped. The second 43 falls inside the run, so it
			// counts as a base64 digit, not as a new opener.
			byte[] bytes= new byte[]
			{
				43,
				84,
				111,
				120,
				43,
				57,
				70,
				107,
				97,
				97,
				55,
				86,
				43,
				118,
				119,
				45
			};
			return Encoding.UTF7.GetString(bytes);
		}

		public static string DecodeUtf8Text048()
		{
			byte[] bytes= new byte[]
			{
				229,
				157,
				151,
				47,
				229,
				164,
				150,
				233,
				131,
				168,
				229,
				143,
				130,
				231,
				133,
				167,
				232,
				190,
				185,
				231,
				149,
				140
			};
			return Encoding.UTF8.GetString(bytes);
		}

		/// <summary>
		/// As above, the inner 43 is a base64 digit inside the single run that the final 45 closes.
		/// </summary>
		public static string DecodeUtf7Text028()
		{
			byte[] bytes= new byte[]
			{
				43,
				100,
				118,
				82,
				43,
				118,
				119,
				45
			};
			return Encoding.UTF7.GetString(bytes);
		}

		public static string DecodePolylineText()
		{
			byte[] bytes= new byte[]
			{
				26,
				89,
				181,
				107,
				191,
				126
			};
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0u)).GetString(bytes);
		}

		/// <summary>
		/// The whole array is one shifted run from the opening 43 to the closing 45.
		/// </summary>
		public static string DecodeUtf7Text039()
		{
			byte[] bytes= new byte[]
			{
				43,
				87,
				82,
				112,
				108,
				104,
				50,
				104,
				106,
				89,
				108,
				78,
				84,
				99,
				65,
				45
			};
			return Encoding.UTF7.GetString(bytes);
		}

		public static string DecodeUtf32Text044()
		{
			byte[] bytes= new byte[]
			{
				135,
				101,
				0,
				0,
				246,
				78,
				0,
				0,
				13,
				84,
				0,
				0
			};
			return Encoding.UTF32.GetString(bytes);
		}

		public static string DecodeUtf8Text059()
		{
			byte[] bytes= new byte[]
			{
				232,
				183,
				175,
				229,
				190,
				132
			};
			return Encoding.UTF8.GetString(bytes);
		}

		/// <summary>
		/// The char count depends on the page GetCodePage returns. For example, a single-byte page
		/// turns these four bytes into four chars, while a page that uses two bytes per char gives
		/// two.
		/// </summary>
		public static string DecodeCodePageZeroText03()
		{
			byte[] bytes= new byte[]
			{
				72,
				114,
				44,
				103
			};
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0u)).GetString(bytes);
		}

		public static string DecodeUtf32Text052()
		{
			byte[] bytes= new byte[]
			{
				123,
				124,
				0,
				0,
				139,
				87,
				0,
				0
			};
			return Encoding.UTF32.GetString(bytes);
		}

		public static string DecodeCodePageEighteenText03()
		{
			byte[] bytes= new byte[]
			{
				208,
				222,
				184,
				196,
				200,
				213,
				198,
				218
			};
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(18u)).GetString(bytes);
		}

		public static string DecodeAddLastSelectedText()
		{
			// The 64 bytes form sixteen code points. The last four groups set only their low byte,
			// so those code points are below 256.
			byte[] bytes= new byte[]
			{
				251,
				109,
				0,
				0,
				160,
				82,
				0,
				0,
				10,
				78,
				0,
				0,
				33,
				107,
				0,
				0,
				9,
				144,
				0,
				0,
				214,
				83,
				0,
				0,
				132,
				118,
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
				48,
				82,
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
				40,
				0,
				0,
				0,
				38,
				0,
				0,
				0,
				76,
				0,
				0,
				0,
				41,
				0,
				0,
				0
			};
			return Encoding.UTF32.GetString(bytes);
		}

		public static string DecodeCodePageEighteenText04()
		{
			byte[] bytes= new byte[]
			{
				204,
				237,
				188,
				211,
				181,
				177,
				199,
				176,
				210,
				209,
				180,
				242,
				191,
				170,
				206,
				196,
				188,
				254,
				181,
				189,
				193,
				208,
				177,
				237,
				40,
				67,
				41
			};
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(18u)).GetString(bytes);
		}

		public static string DecodeUtf32Text076()
		{
			// The 40 bytes form ten code points, and the last four again set only their low byte.
			byte[] bytes= new byte[]
			{
				32,
				82,
				0,
				0,
				100,
				150,
				0,
				0,
				205,
				145,
				0,
				0,
				13,
				84,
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
				38,
				0,
				0,
				0,
				78,
				0,
				0,
				0,
				41,
				0,
				0,
				0
			};
			return Encoding.UTF32.GetString(bytes);
		}

		public static string DecodeUtf7Text044()
		{
			// The first run closes at the first 45. The next byte is outside any run, so it passes
			// through as a direct ASCII char. A second run follows, and the final two bytes are
			// also direct chars.
			byte[] bytes= new byte[]
			{
				43,
				85,
				105,
				67,
				87,
				90,
				73,
				51,
				118,
				88,
				52,
				82,
				50,
				43,
				70,
				81,
				77,
				100,
				111,
				82,
				108,
				104,
				48,
				55,
				50,
				45,
				40,
				43,
				65,
				67,
				89,
				45,
				80,
				41
			};
			return Encoding.UTF7.GetString(bytes);
		}

		public static string DecodeUtf32Text08()
		{
			// The 24 bytes form six groups, each in the Basic Multilingual Plane, so the result
			// has six chars.
			byte[] bytes= new byte[]
			{
				9,
				144,
				0,
				0,
				233,
				98,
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
				185,
				101,
				0,
				0,
				15,
				95,
				0,
				0
			};
			return Encoding.UTF32.GetString(bytes);
		}

		public static string DecodeCodePageEighteenText05()
		{
			byte[] bytes= new byte[]
			{
				176,
				252,
				186,
				172,
				215,
				211,
				206,
				196,
				188,
				254,
				188,
				208
			};
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(18u)).GetString(bytes);
		}

		public static string DecodeUtf8Text065()
		{
			// Single-byte values below 128 sit between three-byte sequences, and each counts as
			// one char, so these 15 bytes give seven chars.
			byte[] bytes= new byte[]
			{
				229,
				133,
				177,
				32,
				48,
				32,
				228,
				184,
				170,
				230,
				150,
				135,
				228,
				187,
				182
			};
			return Encoding.UTF8.GetString(bytes);
		}

		public static string DecodeUtf7Text0510()
		{
			byte[] bytes= new byte[]
			{
				43,
				106,
				56,
				100,
				117,
				53,
				71,
				87,
				72,
				84,
				118,
				90,
				56,
				101,
				49,
				101,
				76,
				45
			};
			return Encoding.UTF7.GetString(bytes);
		}

		public static string DecodeUtf8Text077()
		{
			// Four single-byte values, then two three-byte sequences, then seven single-byte
			// values make 17 bytes and 13 chars.
			byte[] bytes= new byte[]
			{
				100,
				120,
				102,
				32,
				230,
				150,
				135,
				228,
				187,
				182,
				40,
				42,
				46,
				100,
				120,
				102,
				41
			};
			return Encoding.UTF8.GetString(bytes);
		}

		public static string DecodeCodePageEighteenText06()
		{
			byte[] bytes= new byte[]
			{
				100,
				119,
				103,
				32,
				206,
				196,
				188,
				254,
				40,
				42,
				46,
				100,
				119,
				103,
				41
			};
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(18u)).GetString(bytes);
		}

		public static string DecodeCodePageEighteenText07()
		{
			byte[] bytes= new byte[]
			{
				212,
				164,
				192,
				192
			};
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(18u)).GetString(bytes);
		}

		public static string DecodeUtf7Text062()
		{
			byte[] bytes= new byte[]
			{
				43,
				107,
				65,
				108,
				84,
				49,
				109,
				87,
				72,
				84,
				118,
				90,
				90,
				79,
				81,
				45
			};
			return Encoding.UTF7.GetString(bytes);
		}

		public static string DecodeUtf8Text087()
		{
			// The 12 bytes are four three-byte sequences, so the result has four chars.
			byte[] bytes= new byte[]
			{
				233,
				128,
				137,
				229,
				143,
				150,
				230,
				150,
				135,
				228,
				187,
				182
			};
			return Encoding.UTF8.GetString(bytes);
		}

		public static string DecodeUtf7Text077()
		{
			byte[] bytes= new byte[]
			{
				43,
				84,
				103,
				116,
				53,
				43,
				119,
				45
			};
			return Encoding.UTF7.GetString(bytes);
		}

		public static string DecodeMoveUpText()
		{
			// Two three-byte sequences give a two-char string.
			byte[] bytes= new byte[]
			{
				228,
				184,
				138,
				231,
				167,
				187
			};
			return Encoding.UTF8.GetString(bytes);
		}

		public static string DecodeCodePageZeroText04()
		{
			byte[] bytes= new byte[]
			{
				32,
				82,
				100,
				150
			};
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0u)).GetString(bytes);
		}

		public static string DecodeCodePageZeroText05()
		{
			// The zero byte is decoded as data like any other byte, so it becomes part of the
			// returned text rather than marking an end.
			byte[] bytes= new byte[]
			{
				115,
				81,
				142,
				78,
				47,
				0,
				232,
				108,
				140,
				81
			};
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0u)).GetString(bytes);
		}

		public static string DecodeUtf8Text103()
		{
			// Nine bytes in three-byte sequences give three chars, and nine more bytes below 128
			// add one char each, so the result has 12 chars. The text is fixed at build time, so
			// changing it means editing these bytes.
			byte[] bytes= new byte[]
			{
				231,
				137,
				136,
				230,
				156,
				172,
				229,
				143,
				183,
				58,
				32,
				55,
				46,
				48,
				46,
				48,
				46,
				48
			};
			return Encoding.UTF8.GetString(bytes);
		}

		public static string DecodeCodePageZeroText06()
		{
			// This array also contains a zero byte, which GetString decodes as data along with the
			// rest of the array.
			byte[] bytes= new byte[]
			{
				151,
				122,
				227,
				83,
				59,
				96,
				40,
				87,
				0,
				103,
				77,
				82
			};
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0u)).GetString(bytes);
		}

		public static string DecodeOrderOnlineText()
		{
			byte[] bytes= new byte[]
			{
				40,
				87,
				191,
				126,
				162,
				139,
				45,
				141
			};
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0u)).GetString(bytes);
		}

		public static string DecodeCodePageEighteenText08()
		{
			// Every byte here is below 128, but the resulting chars still depend on the page
			// returned for key 18u.
			byte[] bytes= new byte[]
			{
				81,
				81,
				58,
				49,
				50,
				51,
				52,
				53,
				54,
				55,
				56,
				57
			};
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(18u)).GetString(bytes);
		}

		public static string DecodeCodePageEighteenText09()
		{
			byte[] bytes= new byte[]
			{
				177,
				163,
				193,
				244,
				203,
				249,
				211,
				208,
				200,
				168,
				192,
				251
			};
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(18u)).GetString(bytes);
		}

		public static string DecodeCodePageEighteenText10()
		{
			byte[] bytes= new byte[]
			{
				178,
				226,
				202,
				212,
				176,
				230
			};
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(18u)).GetString(bytes);
		}

		public static string DecodeUtf32Text095()
		{
			// The 132 bytes form 33 groups. Each group sets only its first byte, so every code
			// point is below 256 and the string has 33 chars.
			byte[] bytes= new byte[]
			{
				67,
				0,
				0,
				0,
				111,
				0,
				0,
				0,
				112,
				0,
				0,
				0,
				121,
				0,
				0,
				0,
				114,
				0,
				0,
				0,
				105,
				0,
				0,
				0,
				103,
				0,
				0,
				0,
				104,
				0,
				0,
				0,
				116,
				0,
				0,
				0,
				32,
				0,
				0,
				0,
				169,
				0,
				0,
				0,
				32,
				0,
				0,
				0,
				69,
				0,
				0,
				0,
				88,
				0,
				0,
				0,
				65,
				0,
				0,
				0,
				77,
				0,
				0,
				0,
				80,
				0,
				0,
				0,
				76,
				0,
				0,
				0,
				69,
				0,
				0,
				0,
				83,
				0,
				0,
				0,
				79,
				0,
				0,
				0,
				70,
				0,
				0,
				0,
				84,
				0,
				0,
				0,
				32,
				0,
				0,
				0,
				50,
				0,
				0,
				0,
				48,
				0,
				0,
				0,
				49,
				0,
				0,
				0,
				49,
				0,
				0,
				0,
				45,
				0,
				0,
				0,
				50,
				0,
				0,
				0,
				48,
				0,
				0,
				0,
				49,
				0,
				0,
				0,
				53,
				0,
				0,
				0
			};
			// A byte count that is not a multiple of four after an edit would leave a trailing
			// replacement char in the result.
			return Encoding.UTF32.GetString(bytes);
		}
	}
}
