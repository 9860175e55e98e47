/*
 * Supplies display strings to PlotSettingsForm by decoding fixed byte arrays held inline, one
 * static method per string, with no fields or shared state between methods. Each method builds its
 * array, decodes it with a fixed encoding (UTF-8, UTF-32, UTF-7, or a code page obtained from
 * Support.StringTable.GetCodePage) and returns the result of Encoding.GetString. Many methods
 * first call Support.StringTable.IsFeatureEnabled with their own number, and when that returns
 * true the array is replaced by null before decoding. Methods without that check always decode
 * their literal. Each array is tied to its encoding, so moving an array to another method or
 * encoding changes the resulting text.
 */
using System.Text;
using System.Windows.Forms;


namespace TextDecoding
{
	public partial class PlotSettingsForm : Form
	{
		/// <summary>
		/// Decodes a 22-byte UTF-8 literal. UTF-8 spends one to four bytes per character, so the
		/// length of the result cannot be read off the byte count.
		/// </summary>
		public static string DecodeUtf8Text222()
		{
			// The conditional yields null when flag 3132 is enabled and a new literal array
			// otherwise. Nothing is cached, so every call allocates and decodes again.
			byte[] bytes = (Support.StringTable.IsFeatureEnabled(3132) ? null : new byte[22]
			{
				228,
				184,
				142,
				231,
				186,
				184,
				229,
				188,
				160,
				229,
				174,
				189,
				47,
				233,
				149,
				191,
				231,
				155,
				184,
				229,
				144,
				140
			});
			return Encoding.UTF8.GetString(bytes);
		}

		/// <summary>
		/// Decodes 16 bytes with whatever code page GetCodePage(0) reports, so the text depends on
		/// that lookup as well as on the bytes.
		/// </summary>
		public static string DecodeDefaultCodePageText16()
		{
			byte[] bytes = (Support.StringTable.IsFeatureEnabled(3136) ? null : new byte[16]
			{
				7,
				99,
				154,
				91,
				254,
				86,
				70,
				104,
				189,
				91,
				47,
				0,
				127,
				149,
				58,
				0
			});
			// The code page number is fetched on every call rather than fixed here, so the same
			// bytes can yield different text if the lookup changes. Encoding.GetEncoding throws
			// when it is given a number that is not a supported code page.
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
		}

		/// <summary>
		/// Encoding.UTF32 reads little-endian four-byte units, so these 28 bytes give 28 / 4 = 7
		/// characters. The array length must stay a multiple of four, or the leftover bytes decode
		/// to a replacement character.
		/// </summary>
		public static string DecodeUtf32Text28()
		{
			byte[] bytes = (Support.StringTable.IsFeatureEnabled(3140) ? null : new byte[28]
			{
				9,
				144,
				0,
				0,
				233,
				98,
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
				64,
				98,
				0,
				0,
				40,
				87,
				0,
				0,
				66,
				92,
				0,
				0
			});
			return Encoding.UTF32.GetString(bytes);
		}

		/// <summary>
		/// No feature check guards this array, so its 4 bytes are always decoded under the page
		/// from GetCodePage(0).
		/// </summary>
		public static string DecodeDefaultCodePageText4()
		{
			byte[] bytes = new byte[4]
			{
				205,
				83,
				9,
				144
			};
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
		}

		/// <summary>
		/// The 16 bytes here give 16 / 4 = 4 UTF-32 characters. Flag 3144 alone decides whether
		/// this literal or null reaches GetString.
		/// </summary>
		public static string DecodeUtf32Text162()
		{
			byte[] bytes = (Support.StringTable.IsFeatureEnabled(3144) ? null : new byte[16]
			{
				5,
				110,
				0,
				0,
				100,
				150,
				0,
				0,
				9,
				144,
				0,
				0,
				233,
				98,
				0,
				0
			});
			return Encoding.UTF32.GetString(bytes);
		}

		/// <summary>
		/// Encoding.UTF7 reads the bytes as UTF-7, where runs of modified base64 stand for UTF-16
		/// units, so 18 input bytes produce fewer characters. Any edit to the array must keep those
		/// runs well formed.
		/// </summary>
		public static string DecodeUtf7Text182()
		{
			byte[] bytes = (Support.StringTable.IsFeatureEnabled(3148) ? null : new byte[18]
			{
				43,
				105,
				56,
				90,
				83,
				75,
				49,
				98,
				43,
				97,
				69,
				90,
				56,
				101,
				49,
				101,
				76,
				45
			});
			return Encoding.UTF7.GetString(bytes);
		}

		public static string DecodeUtf7Text113()
		{
			byte[] bytes = (Support.StringTable.IsFeatureEnabled(3152) ? null : new byte[11]
			{
				43,
				89,
				119,
				100,
				98,
				109,
				108,
				100,
				88,
				45,
				58
			});
			return Encoding.UTF7.GetString(bytes);
		}

		/// <summary>
		/// Uses GetCodePage(18) instead of index 0, so these 4 bytes are read under a different
		/// page lookup from the DefaultCodePage methods.
		/// </summary>
		public static string DecodeCodePage18Text4()
		{
			byte[] bytes = new byte[4]
			{
				202,
				211,
				191,
				218
			};
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
		}

		/// <summary>
		/// Decodes a 16-byte UTF-8 literal, guarded by flag 3156.
		/// </summary>
		public static string DecodeUtf8Text163()
		{
			byte[] bytes = (Support.StringTable.IsFeatureEnabled(3156) ? null : new byte[16]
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
				167
			});
			return Encoding.UTF8.GetString(bytes);
		}

		public static string DecodeDefaultCodePageText8()
		{
			byte[] bytes = new byte[8]
			{
				227,
				78,
				6,
				116,
				158,
				91,
				83,
				79
			};
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
		}

		/// <summary>
		/// Decodes unconditionally: 8 bytes make 8 / 4 = 2 UTF-32 characters.
		/// </summary>
		public static string DecodeUtf32Text8()
		{
			byte[] bytes = new byte[8]
			{
				98,
				151,
				0,
				0,
				223,
				87,
				0,
				0
			};
			return Encoding.UTF32.GetString(bytes);
		}

		/// <summary>
		/// The 20 bytes under flag 3160 give 20 / 4 = 5 UTF-32 characters.
		/// </summary>
		public static string DecodeUtf32Text202()
		{
			byte[] bytes = (Support.StringTable.IsFeatureEnabled(3160) ? null : new byte[20]
			{
				140,
				78,
				0,
				0,
				244,
				126,
				0,
				0,
				26,
				89,
				0,
				0,
				181,
				107,
				0,
				0,
				191,
				126,
				0,
				0
			});
			return Encoding.UTF32.GetString(bytes);
		}

		/// <summary>
		/// Decodes a 24-byte UTF-7 literal, guarded by flag 3164. Plain ASCII bytes outside base64
		/// runs pass through as themselves.
		/// </summary>
		public static string DecodeUtf7Text24()
		{
			byte[] bytes = (Support.StringTable.IsFeatureEnabled(3164) ? null : new byte[24]
			{
				43,
				86,
				49,
				99,
				45,
				47,
				43,
				87,
				82,
				97,
				81,
				54,
				70,
				80,
				67,
				99,
				87,
				101,
				80,
				117,
				88,
				86,
				77,
				45
			});
			return Encoding.UTF7.GetString(bytes);
		}

		public static string DecodeDefaultCodePageText4Second()
		{
			byte[] bytes = new byte[4]
			{
				244,
				118,
				191,
				126
			};
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
		}

		public static string DecodeDefaultCodePageText6()
		{
			byte[] bytes = new byte[6]
			{
				26,
				89,
				181,
				107,
				191,
				126
			};
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
		}

		/// <summary>
		/// Decodes 10 bytes under the page from GetCodePage(18), with no feature check.
		/// </summary>
		public static string DecodeCodePage18Text10()
		{
			byte[] bytes = new byte[10]
			{
				182,
				224,
				206,
				196,
				181,
				181,
				180,
				242,
				211,
				161
			};
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
		}

		public static string DecodeCodePage18Text6()
		{
			byte[] bytes = new byte[6]
			{
				206,
				196,
				188,
				254,
				195,
				251
			};
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
		}

		public static string DecodeDefaultCodePageText4Third()
		{
			byte[] bytes = new byte[4]
			{
				239,
				141,
				132,
				95
			};
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
		}

		public static string DecodeUtf7Text84()
		{
			byte[] bytes = new byte[8]
			{
				43,
				99,
				107,
				104,
				110,
				76,
				65,
				45
			};
			return Encoding.UTF7.GetString(bytes);
		}

		/// <summary>
		/// Decodes unconditionally: 8 bytes give 2 UTF-32 characters.
		/// </summary>
		public static string DecodeUtf32Text8Second()
		{
			byte[] bytes = new byte[8]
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

		public static string DecodeDefaultCodePageText8Second()
		{
			byte[] bytes = new byte[8]
			{
				238,
				79,
				57,
				101,
				229,
				101,
				31,
				103
			};
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
		}

		/// <summary>
		/// The 64 bytes give 16 UTF-32 characters. DecodeUtf32Text60 below follows the same path
		/// with 60 bytes, or 15 characters, and the two differ only in their arrays and flags.
		/// </summary>
		public static string DecodeUtf32Text642()
		{
			byte[] bytes = (Support.StringTable.IsFeatureEnabled(3168) ? null : new byte[64]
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
			});
			return Encoding.UTF32.GetString(bytes);
		}

		public static string DecodeUtf32Text60()
		{
			byte[] bytes = (Support.StringTable.IsFeatureEnabled(3172) ? null : new byte[60]
			{
				251,
				109,
				0,
				0,
				160,
				82,
				0,
				0,
				83,
				95,
				0,
				0,
				77,
				82,
				0,
				0,
				242,
				93,
				0,
				0,
				83,
				98,
				0,
				0,
				0,
				95,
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
				67,
				0,
				0,
				0,
				41,
				0,
				0,
				0
			});
			return Encoding.UTF32.GetString(bytes);
		}

		/// <summary>
		/// Decodes 20 bytes under the page from GetCodePage(0). How many characters they make
		/// depends on whether that page uses one or two bytes per character.
		/// </summary>
		public static string DecodeDefaultCodePageText20()
		{
			byte[] bytes = (Support.StringTable.IsFeatureEnabled(3176) ? null : new byte[20]
			{
				32,
				82,
				100,
				150,
				205,
				145,
				13,
				84,
				135,
				101,
				246,
				78,
				40,
				0,
				38,
				0,
				78,
				0,
				41,
				0
			});
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
		}

		/// <summary>
		/// Decodes a 31-byte UTF-8 literal, guarded by flag 3180.
		/// </summary>
		public static string DecodeUtf8Text31()
		{
			byte[] bytes = (Support.StringTable.IsFeatureEnabled(3180) ? null : new byte[31]
			{
				229,
				136,
				160,
				233,
				153,
				164,
				232,
				183,
				175,
				229,
				190,
				132,
				231,
				155,
				184,
				229,
				144,
				140,
				231,
				154,
				132,
				230,
				150,
				135,
				228,
				187,
				182,
				40,
				38,
				80,
				41
			});
			return Encoding.UTF8.GetString(bytes);
		}

		/// <summary>
		/// Decodes 12 bytes under the page from GetCodePage(0), guarded by flag 3184.
		/// </summary>
		public static string DecodeDefaultCodePageText12()
		{
			byte[] bytes = (Support.StringTable.IsFeatureEnabled(3184) ? null : new byte[12]
			{
				9,
				144,
				233,
				98,
				135,
				101,
				246,
				78,
				185,
				101,
				15,
				95
			});
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
		}

		public static string DecodeUtf8Text182()
		{
			byte[] bytes = (Support.StringTable.IsFeatureEnabled(3188) ? null : new byte[18]
			{
				229,
				140,
				133,
				229,
				144,
				171,
				229,
				173,
				144,
				230,
				150,
				135,
				228,
				187,
				182,
				229,
				164,
				185
			});
			return Encoding.UTF8.GetString(bytes);
		}

		public static string DecodeUtf8Text153()
		{
			byte[] bytes = (Support.StringTable.IsFeatureEnabled(3192) ? null : new byte[15]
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
			});
			return Encoding.UTF8.GetString(bytes);
		}

		/// <summary>
		/// The 24 bytes under flag 3196 give 6 UTF-32 characters.
		/// </summary>
		public static string DecodeUtf32Text24()
		{
			byte[] bytes = (Support.StringTable.IsFeatureEnabled(3196) ? null : new byte[24]
			{
				199,
				143,
				0,
				0,
				228,
				110,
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
				123,
				124,
				0,
				0,
				139,
				87,
				0,
				0
			});
			return Encoding.UTF32.GetString(bytes);
		}

		/// <summary>
		/// Decodes 26 bytes under the page from GetCodePage(0), guarded by flag 3200. As with the
		/// other code-page methods, the result depends on what that lookup returns.
		/// </summary>
		public static string DecodeDefaultCodePageText26()
		{
			byte[] bytes = (Support.StringTable.IsFeatureEnabled(3200) ? null : new byte[26]
			{
				100,
				0,
				120,
				0,
				102,
				0,
				32,
				0,
				135,
				101,
				246,
				78,
				40,
				0,
				42,
				0,
				46,
				0,
				100,
				0,
				120,
				0,
				102,
				0,
				41,
				0
			});
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
		}

		/// <summary>
		/// Decodes 23 bytes with Encoding.UTF7 under flag 3204. The array mixes directly encoded
		/// bytes with base64 runs, so the order of its bytes matters.
		/// </summary>
		public static string DecodeUtf7Text232()
		{
			byte[] bytes = (Support.StringTable.IsFeatureEnabled(3204) ? null : new byte[23]
			{
				100,
				119,
				103,
				32,
				43,
				90,
				89,
				100,
				79,
				57,
				103,
				45,
				40,
				43,
				65,
				67,
				111,
				45,
				46,
				100,
				119,
				103,
				41
			});
			return Encoding.UTF7.GetString(bytes);
		}

		/// <summary>
		/// Decodes an unguarded 6-byte UTF-8 literal.
		/// </summary>
		public static string DecodeUtf8Text62()
		{
			byte[] bytes = new byte[6]
			{
				233,
				162,
				132,
				232,
				167,
				136
			};
			return Encoding.UTF8.GetString(bytes);
		}

		public static string DecodeUtf7Text163()
		{
			byte[] bytes = (Support.StringTable.IsFeatureEnabled(3208) ? null : new byte[16]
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
			});
			return Encoding.UTF7.GetString(bytes);
		}

		public static string DecodeCodePage18Text8()
		{
			byte[] bytes = new byte[8]
			{
				209,
				161,
				200,
				161,
				206,
				196,
				188,
				254
			};
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
		}

		/// <summary>
		/// This array and the one in DecodeUtf7Text8Third differ in a single byte, so the two
		/// methods return different strings and cannot be merged.
		/// </summary>
		public static string DecodeUtf7Text8Second()
		{
			byte[] bytes = new byte[8]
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

		public static string DecodeUtf7Text8Third()
		{
			byte[] bytes = new byte[8]
			{
				43,
				84,
				103,
				112,
				53,
				43,
				119,
				45
			};
			return Encoding.UTF7.GetString(bytes);
		}

		/// <summary>
		/// Decodes an unguarded 8-byte UTF-7 literal.
		/// </summary>
		public static string DecodeUtf7Text8()
		{
			byte[] bytes = new byte[8]
			{
				43,
				85,
				105,
				67,
				87,
				90,
				65,
				45
			};
			return Encoding.UTF7.GetString(bytes);
		}

		/// <summary>
		/// Decodes 9 bytes under the page from GetCodePage(18), with no feature check.
		/// </summary>
		public static string DecodeCodePage18Text9()
		{
			byte[] bytes = new byte[9]
			{
				185,
				216,
				211,
				218,
				47,
				215,
				162,
				178,
				225
			};
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
		}

		/// <summary>
		/// The 48 bytes under flag 3212 give 48 / 4 = 12 UTF-32 characters.
		/// </summary>
		public static string DecodeUtf32Text48()
		{
			byte[] bytes = (Support.StringTable.IsFeatureEnabled(3212) ? null : new byte[48]
			{
				72,
				114,
				0,
				0,
				44,
				103,
				0,
				0,
				247,
				83,
				0,
				0,
				58,
				0,
				0,
				0,
				32,
				0,
				0,
				0,
				55,
				0,
				0,
				0,
				46,
				0,
				0,
				0,
				48,
				0,
				0,
				0,
				46,
				0,
				0,
				0,
				48,
				0,
				0,
				0,
				46,
				0,
				0,
				0,
				48,
				0,
				0,
				0
			});
			return Encoding.UTF32.GetString(bytes);
		}

		/// <summary>
		/// The 24 bytes under flag 3216 give 6 UTF-32 characters.
		/// </summary>
		public static string DecodeUtf32Text24Second()
		{
			byte[] bytes = (Support.StringTable.IsFeatureEnabled(3216) ? null : new byte[24]
			{
				151,
				122,
				0,
				0,
				227,
				83,
				0,
				0,
				59,
				96,
				0,
				0,
				40,
				87,
				0,
				0,
				0,
				103,
				0,
				0,
				77,
				82,
				0,
				0
			});
			return Encoding.UTF32.GetString(bytes);
		}

		/// <summary>
		/// Decodes a 12-byte UTF-8 literal, guarded by flag 3220.
		/// </summary>
		public static string DecodeUtf8Text122()
		{
			byte[] bytes = (Support.StringTable.IsFeatureEnabled(3220) ? null : new byte[12]
			{
				229,
				156,
				168,
				231,
				186,
				191,
				232,
				174,
				162,
				232,
				180,
				173
			});
			return Encoding.UTF8.GetString(bytes);
		}

		/// <summary>
		/// Decodes 12 bytes under the page from GetCodePage(18), guarded by flag 3224.
		/// </summary>
		public static string DecodeCodePage18Text12()
		{
			byte[] bytes = (Support.StringTable.IsFeatureEnabled(3224) ? null : new byte[12]
			{
				81,
				81,
				58,
				49,
				48,
				48,
				50,
				48,
				48,
				51,
				48,
				48
			});
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
		}

		/// <summary>
		/// Decodes 12 bytes under the page from GetCodePage(0), guarded by flag 3228.
		/// </summary>
		public static string DecodeDefaultCodePageText12Second()
		{
			byte[] bytes = (Support.StringTable.IsFeatureEnabled(3228) ? null : new byte[12]
			{
				221,
				79,
				89,
				117,
				64,
				98,
				9,
				103,
				67,
				103,
				41,
				82
			});
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
		}

		/// <summary>
		/// Decodes 6 unguarded bytes under the page from GetCodePage(18), so it always returns text
		/// as long as that code page is available.
		/// </summary>
		public static string DecodeCodePage18Text6Second()
		{
			byte[] bytes = new byte[6]
			{
				178,
				226,
				202,
				212,
				176,
				230
			};
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
		}
    }
}
