/*
 * Static getters on the partial form that each turn a fixed byte literal into a string with one
 * Encoding: UTF-32, UTF-8, UTF-7, or an encoding built from the code page that
 * Support.StringTable.GetCodePage returns for 0x00 or 0x12. Many getters first call
 * Support.StringTable.IsFeatureEnabled with their own id, from 0x1554 up to 0x15B4 in steps of 4,
 * and fill the array only when that call returns false. The getters share no fields. Each call
 * allocates a fresh array and, for code-page getters, resolves the Encoding again, so they can be
 * called in any order and at any time.
 */
using System.Windows.Forms;
using System.Security.Cryptography;
using Autodesk.AutoCAD;



namespace TextDecoding
{
	public partial class PlotSettingsForm : System.Windows.Forms.Form
	{

		/// <summary>
		/// Asks IsFeatureEnabled(0x1554) before anything else. The 32-byte literal is assigned only
		/// on a false result; on true, array keeps its null initializer and that null is what
		/// reaches GetString.
		/// </summary>
		public static string DecodeUtf32Text016()
		{
			byte[] array = null;
			if (Support.StringTable.IsFeatureEnabled(0x1554))
			{
			}
			else
			{
				array = new byte[]
				{
				    0x0E,
				    0x4E,
				    0x00,
				    0x00,
				    0xB8,
				    0x7E,
				    0x00,
				    0x00,
				    0x20,
				    0x5F,
				    0x00,
				    0x00,
				    0xBD,
				    0x5B,
				    0x00,
				    0x00,
				    0x2F,
				    0x00,
				    0x00,
				    0x00,
				    0x7F,
				    0x95,
				    0x00,
				    0x00,
				    0xF8,
				    0x76,
				    0x00,
				    0x00,
				    0x0C,
				    0x54,
				    0x00,
				    0x00
				};
			}
			// Encoding.UTF32 is little-endian, so each 4-byte group is one code point with its
			// lowest byte first. Here 32 bytes give 8 groups, and because the top two bytes of
			// every group are zero, each group becomes exactly one UTF-16 char. A trailing group
			// shorter than 4 bytes would be decoded to U+FFFD by the default replacement fallback.
			return System.Text.Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Guarded by feature id 0x1558. On a false result it builds a 14-byte literal and
		/// interprets it through a table-chosen code page.
		/// </summary>
		public static string DecodeCodePage18Text02()
		{
			byte[] array = null;
			if (Support.StringTable.IsFeatureEnabled(0x1558))
			{
			}
			else
			{
				array = new byte[]
				{
				    0xD6,
				    0xB8,
				    0xB6,
				    0xA8,
				    0xCD,
				    0xBC,
				    0xBF,
				    0xF2,
				    0xBF,
				    0xED,
				    0x2F,
				    0xB3,
				    0xA4,
				    0x3A
				};
			}
			// The code page comes from GetCodePage(0x12) and is looked up again on each call, so
			// the same bytes follow whatever number that table yields. GetEncoding throws if the
			// number names a code page the runtime cannot supply. In a multibyte code page, the
			// number of chars can be lower than the byte count.
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0x12)).GetString(array);
		}

		/// <summary>
		/// Same guard-then-decode shape, with id 0x155C and a 28-byte UTF-32 literal.
		/// </summary>
		public static string DecodeUtf32Text039()
		{
			byte[] array = null;
			if (Support.StringTable.IsFeatureEnabled(0x155C))
			{
			}
			else
			{
				array = new byte[]
				{
				    0x09,
				    0x90,
				    0x00,
				    0x00,
				    0xE9,
				    0x62,
				    0x00,
				    0x00,
				    0xFE,
				    0x56,
				    0x00,
				    0x00,
				    0x46,
				    0x68,
				    0x00,
				    0x00,
				    0x40,
				    0x62,
				    0x00,
				    0x00,
				    0x28,
				    0x57,
				    0x00,
				    0x00,
				    0x42,
				    0x5C,
				    0x00,
				    0x00
				};
			}
			// 28 bytes divided by 4 gives 7 code points. Every high half is zero, so the result is
			// 7 chars long.
			return System.Text.Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Has no feature guard, so the 4-byte literal is always decoded through the code page for
		/// 0x12.
		/// </summary>
		public static string DecodeCodePage18Text04()
		{
			byte[] array = new byte[]
			{
				0xB7,
				0xB4,
				0xD1,
				0xA1
			};
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0x12)).GetString(array);
		}

		/// <summary>
		/// Guarded by id 0x1560. The array is left null unless the lookup is false.
		/// </summary>
		public static string DecodeUtf8Text053()
		{
			byte[] array = null;
			if (Support.StringTable.IsFeatureEnabled(0x1560))
			{
			}
			else
			{
				array = new byte[]
				{
				    0xE6,
				    0xB8,
				    0x85,
				    0xE9,
				    0x99,
				    0xA4,
				    0xE9,
				    0x80,
				    0x89,
				    0xE6,
				    0x8B,
				    0xA9
				};
			}
			// Encoding.UTF8 uses a replacement fallback, so malformed or truncated multibyte
			// sequences come out as U+FFFD instead of throwing.
			return System.Text.Encoding.UTF8.GetString(array);
		}

		/// <summary>
		/// Uses id 0x1564 and the code page for 0x00, which is a separate lookup from the 0x12 one
		/// used by other getters.
		/// </summary>
		public static string DecodeCodePage0Text06()
		{
			byte[] array = null;
			if (Support.StringTable.IsFeatureEnabled(0x1564))
			{
			}
			else
			{
				array = new byte[]
				{
				    0xC6,
				    0x8B,
				    0x2B,
				    0x52,
				    0xFE,
				    0x56,
				    0x46,
				    0x68,
				    0x7B,
				    0x7C,
				    0x8B,
				    0x57
				};
			}
			// Like the 0x12 getters, the result depends on whatever GetCodePage(0x00) returns at
			// call time. The 12 bytes are not assumed to map one-to-one onto chars.
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0x00)).GetString(array);
		}

		/// <summary>
		/// Unguarded. The 8-byte literal is decoded through the 0x00 code page on every call.
		/// </summary>
		public static string DecodeCodePage0Text07()
		{
			byte[] array = new byte[]
			{
				0x07,
				0x63,
				0x9A,
				0x5B,
				0x57,
				0x57,
				0x3A,
				0x00
			};
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0x00)).GetString(array);
		}

		/// <summary>
		/// Unguarded 4-byte literal decoded with the code page for 0x00.
		/// </summary>
		public static string DecodeCodePage0Text08()
		{
			byte[] array = new byte[]
			{
				0xC6,
				0x89,
				0xE3,
				0x53
			};
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0x00)).GetString(array);
		}

		/// <summary>
		/// Guarded by id 0x1568 and decoded as UTF-32.
		/// </summary>
		public static string DecodeUtf32Text09()
		{
			byte[] array = null;
			if (Support.StringTable.IsFeatureEnabled(0x1568))
			{
			}
			else
			{
				array = new byte[]
				{
				    0x57,
				    0x57,
				    0x00,
				    0x00,
				    0x2F,
				    0x00,
				    0x00,
				    0x00,
				    0x16,
				    0x59,
				    0x00,
				    0x00,
				    0xE8,
				    0x90,
				    0x00,
				    0x00,
				    0xC2,
				    0x53,
				    0x00,
				    0x00,
				    0x67,
				    0x71,
				    0x00,
				    0x00
				};
			}
			// 24 bytes make 6 groups of 4, which gives a 6-char string because each group has zero
			// upper bytes.
			return System.Text.Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Unguarded 8-byte literal for the 0x00 code page.
		/// </summary>
		public static string DecodeCodePage0Text10()
		{
			byte[] array = new byte[]
			{
				0xE3,
				0x4E,
				0x06,
				0x74,
				0x9E,
				0x5B,
				0x53,
				0x4F
			};
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0x00)).GetString(array);
		}

		/// <summary>
		/// Unguarded 4-byte literal for the 0x12 code page.
		/// </summary>
		public static string DecodeCodePage18Text11()
		{
			byte[] array = new byte[]
			{
				0xC3,
				0xE6,
				0xD3,
				0xF2
			};
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0x12)).GetString(array);
		}

		/// <summary>
		/// Unguarded 10-byte literal. It is decoded with the same 0x12 lookup as the neighbouring
		/// getters, so a change to that table affects all of them together.
		/// </summary>
		public static string DecodeCodePage18Text122()
		{
			byte[] array = new byte[]
			{
				0xB6,
				0xFE,
				0xCE,
				0xAC,
				0xB6,
				0xE0,
				0xB6,
				0xCE,
				0xCF,
				0xDF
			};
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0x12)).GetString(array);
		}

		/// <summary>
		/// Guarded by id 0x156C. The 22-byte UTF-8 literal is only built on a false result.
		/// </summary>
		public static string DecodeUtf8Text13()
		{
			byte[] array = null;
			if (Support.StringTable.IsFeatureEnabled(0x156C))
			{
			}
			else
			{
				array = new byte[]
				{
				    0xE5,
				    0x9D,
				    0x97,
				    0x2F,
				    0xE5,
				    0xA4,
				    0x96,
				    0xE9,
				    0x83,
				    0xA8,
				    0xE5,
				    0x8F,
				    0x82,
				    0xE7,
				    0x85,
				    0xA7,
				    0xE8,
				    0xBE,
				    0xB9,
				    0xE7,
				    0x95,
				    0x8C
				};
			}
			return System.Text.Encoding.UTF8.GetString(array);
		}

		/// <summary>
		/// Unguarded 4-byte literal for the 0x12 code page.
		/// </summary>
		public static string DecodeCodePage18Text14()
		{
			byte[] array = new byte[]
			{
				0xD6,
				0xB1,
				0xCF,
				0xDF
			};
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0x12)).GetString(array);
		}

		/// <summary>
		/// Unguarded 6-byte literal for the 0x12 code page.
		/// </summary>
		public static string DecodeCodePage18Text15()
		{
			byte[] array = new byte[]
			{
				0xB6,
				0xE0,
				0xB6,
				0xCE,
				0xCF,
				0xDF
			};
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0x12)).GetString(array);
		}

		/// <summary>
		/// Guarded by id 0x1570 and decoded as UTF-8.
		/// </summary>
		public static string DecodeUtf8Text16()
		{
			byte[] array = null;
			if (Support.StringTable.IsFeatureEnabled(0x1570))
			{
			}
			else
			{
				array = new byte[]
				{
				    0xE5,
				    0xA4,
				    0x9A,
				    0xE6,
				    0x96,
				    0x87,
				    0xE6,
				    0xA1,
				    0xA3,
				    0xE6,
				    0x89,
				    0x93,
				    0xE5,
				    0x8D,
				    0xB0
				};
			}
			return System.Text.Encoding.UTF8.GetString(array);
		}

		/// <summary>
		/// Unguarded 9-byte UTF-8 literal. The initializer's trailing comma is allowed in C# and
		/// adds no element.
		/// </summary>
		public static string DecodeUtf8Text173()
		{
			byte[] array = new byte[]
			{
				0xE6,
				0x96,
				0x87,
				0xE4,
				0xBB,
				0xB6,
				0xE5,
				0x90,
				0x8D,
			};
			return System.Text.Encoding.UTF8.GetString(array);
		}

		/// <summary>
		/// Unguarded 8-byte UTF-32 literal.
		/// </summary>
		public static string DecodeUtf32Text18()
		{
			byte[] array = new byte[]
			{
				0xEF,
				0x8D,
				0x00,
				0x00,
				0x84,
				0x5F,
				0x00,
				0x00
			};
			// 8 bytes give two little-endian code points, so the result has 2 chars.
			return System.Text.Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Unguarded 4-byte literal for the 0x00 code page.
		/// </summary>
		public static string DecodeCodePage0Text19()
		{
			byte[] array = new byte[]
			{
				0x48,
				0x72,
				0x2C,
				0x67
			};
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0x00)).GetString(array);
		}

		/// <summary>
		/// Unguarded 6-byte UTF-8 literal.
		/// </summary>
		public static string DecodeUtf8Text202()
		{
			byte[] array = new byte[]
			{
				0xE7,
				0xB1,
				0xBB,
				0xE5,
				0x9E,
				0x8B
			};
			return System.Text.Encoding.UTF8.GetString(array);
		}

		/// <summary>
		/// Guarded by id 0x1574 and decoded as UTF-8.
		/// </summary>
		public static string DecodeUtf8Text21()
		{
			byte[] array = null;
			if (Support.StringTable.IsFeatureEnabled(0x1574))
			{
			}
			else
			{
				array = new byte[]
				{
				    0xE4,
				    0xBF,
				    0xAE,
				    0xE6,
				    0x94,
				    0xB9,
				    0xE6,
				    0x97,
				    0xA5,
				    0xE6,
				    0x9C,
				    0x9F
				};
			}
			return System.Text.Encoding.UTF8.GetString(array);
		}

		/// <summary>
		/// Guarded by id 0x1578. This is the longest UTF-32 literal in the set.
		/// </summary>
		public static string DecodeUtf32Text222()
		{
			byte[] array = null;
			if (Support.StringTable.IsFeatureEnabled(0x1578))
			{
			}
			else
			{
				array = new byte[]
				{
				    0xFB,
				    0x6D,
				    0x00,
				    0x00,
				    0xA0,
				    0x52,
				    0x00,
				    0x00,
				    0x0A,
				    0x4E,
				    0x00,
				    0x00,
				    0x21,
				    0x6B,
				    0x00,
				    0x00,
				    0x09,
				    0x90,
				    0x00,
				    0x00,
				    0xD6,
				    0x53,
				    0x00,
				    0x00,
				    0x84,
				    0x76,
				    0x00,
				    0x00,
				    0x87,
				    0x65,
				    0x00,
				    0x00,
				    0xF6,
				    0x4E,
				    0x00,
				    0x00,
				    0x30,
				    0x52,
				    0x00,
				    0x00,
				    0x17,
				    0x52,
				    0x00,
				    0x00,
				    0x68,
				    0x88,
				    0x00,
				    0x00,
				    0x28,
				    0x00,
				    0x00,
				    0x00,
				    0x26,
				    0x00,
				    0x00,
				    0x00,
				    0x4C,
				    0x00,
				    0x00,
				    0x00,
				    0x29,
				    0x00,
				    0x00,
				    0x00
				};
			}
			// 64 bytes give 16 code points. Groups whose second byte is also zero hold values
			// below 0x100, and all 16 still map to single chars.
			return System.Text.Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Guarded by id 0x157C. The 27-byte literal is decoded with the 0x12 code page.
		/// </summary>
		public static string DecodeCodePage18Text23()
		{
			byte[] array = null;
			if (Support.StringTable.IsFeatureEnabled(0x157C))
			{
			}
			else
			{
				array = new byte[]
				{
				    0xCC,
				    0xED,
				    0xBC,
				    0xD3,
				    0xB5,
				    0xB1,
				    0xC7,
				    0xB0,
				    0xD2,
				    0xD1,
				    0xB4,
				    0xF2,
				    0xBF,
				    0xAA,
				    0xCE,
				    0xC4,
				    0xBC,
				    0xFE,
				    0xB5,
				    0xBD,
				    0xC1,
				    0xD0,
				    0xB1,
				    0xED,
				    0x28,
				    0x43,
				    0x29
				};
			}
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0x12)).GetString(array);
		}

		/// <summary>
		/// Guarded by id 0x1580. The 20-byte literal is decoded with the 0x00 code page.
		/// </summary>
		public static string DecodeCodePage0Text24()
		{
			byte[] array = null;
			if (Support.StringTable.IsFeatureEnabled(0x1580))
			{
			}
			else
			{
				array = new byte[]
				{
				    0x20,
				    0x52,
				    0x64,
				    0x96,
				    0xCD,
				    0x91,
				    0x0D,
				    0x54,
				    0x87,
				    0x65,
				    0xF6,
				    0x4E,
				    0x28,
				    0x00,
				    0x26,
				    0x00,
				    0x4E,
				    0x00,
				    0x29,
				    0x00
				};
			}
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0x00)).GetString(array);
		}

		/// <summary>
		/// Guarded by id 0x1584 and decoded as UTF-32.
		/// </summary>
		public static string DecodeUtf32Text25()
		{
			byte[] array = null;
			if (Support.StringTable.IsFeatureEnabled(0x1584))
			{
			}
			else
			{
				array = new byte[]
				{
				    0x20,
				    0x52,
				    0x00,
				    0x00,
				    0x64,
				    0x96,
				    0x00,
				    0x00,
				    0xEF,
				    0x8D,
				    0x00,
				    0x00,
				    0x84,
				    0x5F,
				    0x00,
				    0x00,
				    0xF8,
				    0x76,
				    0x00,
				    0x00,
				    0x0C,
				    0x54,
				    0x00,
				    0x00,
				    0x84,
				    0x76,
				    0x00,
				    0x00,
				    0x87,
				    0x65,
				    0x00,
				    0x00,
				    0xF6,
				    0x4E,
				    0x00,
				    0x00,
				    0x28,
				    0x00,
				    0x00,
				    0x00,
				    0x26,
				    0x00,
				    0x00,
				    0x00,
				    0x50,
				    0x00,
				    0x00,
				    0x00,
				    0x29,
				    0x00,
				    0x00,
				    0x00
				};
			}
			// 52 bytes divided by 4 gives 13 code points and a 13-char result. The length must
			// stay a multiple of 4 for every group to decode cleanly.
			return System.Text.Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Guarded by id 0x1588 and decoded as UTF-8.
		/// </summary>
		public static string DecodeUtf8Text26()
		{
			byte[] array = null;
			if (Support.StringTable.IsFeatureEnabled(0x1588))
			{
			}
			else
			{
				array = new byte[]
				{
				    0xE9,
				    0x80,
				    0x89,
				    0xE6,
				    0x8B,
				    0xA9,
				    0xE6,
				    0x96,
				    0x87,
				    0xE4,
				    0xBB,
				    0xB6,
				    0xE6,
				    0x96,
				    0xB9,
				    0xE5,
				    0xBC,
				    0x8F
				};
			}
			return System.Text.Encoding.UTF8.GetString(array);
		}

		/// <summary>
		/// Guarded by id 0x158C. The 24-byte UTF-32 literal yields 6 chars.
		/// </summary>
		public static string DecodeUtf32Text27()
		{
			byte[] array = null;
			if (Support.StringTable.IsFeatureEnabled(0x158C))
			{
			}
			else
			{
				array = new byte[]
				{
				    0x05,
				    0x53,
				    0x00,
				    0x00,
				    0x2B,
				    0x54,
				    0x00,
				    0x00,
				    0x50,
				    0x5B,
				    0x00,
				    0x00,
				    0x87,
				    0x65,
				    0x00,
				    0x00,
				    0xF6,
				    0x4E,
				    0x00,
				    0x00,
				    0x39,
				    0x59,
				    0x00,
				    0x00
				};
			}
			return System.Text.Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Guarded by id 0x1590. The 14-byte literal is decoded with the 0x00 code page.
		/// </summary>
		public static string DecodeCodePage0Text28()
		{
			byte[] array = null;
			if (Support.StringTable.IsFeatureEnabled(0x1590))
			{
			}
			else
			{
				array = new byte[]
				{
				    0x71,
				    0x51,
				    0x20,
				    0x00,
				    0x30,
				    0x00,
				    0x20,
				    0x00,
				    0x2A,
				    0x4E,
				    0x87,
				    0x65,
				    0xF6,
				    0x4E
				};
			}
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0x00)).GetString(array);
		}

		/// <summary>
		/// Guarded by id 0x1594. The 12-byte literal is decoded with the 0x00 code page.
		/// </summary>
		public static string DecodeCodePage0Text29()
		{
			byte[] array = null;
			if (Support.StringTable.IsFeatureEnabled(0x1594))
			{
			}
			else
			{
				array = new byte[]
				{
				    0xC7,
				    0x8F,
				    0xE4,
				    0x6E,
				    0x87,
				    0x65,
				    0xF6,
				    0x4E,
				    0x7B,
				    0x7C,
				    0x8B,
				    0x57
				};
			}
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0x00)).GetString(array);
		}

		/// <summary>
		/// Guarded by id 0x1598. This is a 52-byte UTF-32 literal.
		/// </summary>
		public static string DecodeUtf32Text302()
		{
			byte[] array = null;
			if (Support.StringTable.IsFeatureEnabled(0x1598))
			{
			}
			else
			{
				array = new byte[]
				{
				    0x64,
				    0x00,
				    0x00,
				    0x00,
				    0x78,
				    0x00,
				    0x00,
				    0x00,
				    0x66,
				    0x00,
				    0x00,
				    0x00,
				    0x20,
				    0x00,
				    0x00,
				    0x00,
				    0x87,
				    0x65,
				    0x00,
				    0x00,
				    0xF6,
				    0x4E,
				    0x00,
				    0x00,
				    0x28,
				    0x00,
				    0x00,
				    0x00,
				    0x2A,
				    0x00,
				    0x00,
				    0x00,
				    0x2E,
				    0x00,
				    0x00,
				    0x00,
				    0x64,
				    0x00,
				    0x00,
				    0x00,
				    0x78,
				    0x00,
				    0x00,
				    0x00,
				    0x66,
				    0x00,
				    0x00,
				    0x00,
				    0x29,
				    0x00,
				    0x00,
				    0x00
				};
			}
			// 13 little-endian groups of 4 bytes give 13 chars.
			return System.Text.Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Guarded by id 0x159C. The 15-byte literal is decoded with the 0x12 code page.
		/// </summary>
		public static string DecodeCodePage18Text31()
		{
			byte[] array = null;
			if (Support.StringTable.IsFeatureEnabled(0x159C))
			{
			}
			else
			{
				array = new byte[]
				{
				    0x64,
				    0x77,
				    0x67,
				    0x20,
				    0xCE,
				    0xC4,
				    0xBC,
				    0xFE,
				    0x28,
				    0x2A,
				    0x2E,
				    0x64,
				    0x77,
				    0x67,
				    0x29
				};
			}
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0x12)).GetString(array);
		}

		/// <summary>
		/// Unguarded 8-byte literal decoded as UTF-7.
		/// </summary>
		public static string DecodeUtf7Text322()
		{
			byte[] array = new byte[]
			{
				0x2B,
				0x6D,
				0x49,
				0x53,
				0x4A,
				0x79,
				0x41,
				0x2D
			};
			// Encoding.UTF7 copies directly encoded ASCII bytes as they are and reads a shifted
			// run as modified base64 carrying UTF-16 units. Because of this, the char count does
			// not follow from the byte count the way it does for the UTF-32 getters.
			return System.Text.Encoding.UTF7.GetString(array);
		}

		/// <summary>
		/// Unguarded 10-byte literal for the 0x12 code page.
		/// </summary>
		public static string DecodeCodePage18Text32()
		{
			byte[] array = new byte[]
			{
				0xD1,
				0xA1,
				0xC8,
				0xA1,
				0xCE,
				0xC4,
				0xBC,
				0xFE,
				0xBC,
				0xD0
			};
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0x12)).GetString(array);
		}

		/// <summary>
		/// Guarded by id 0x15A0 and decoded as UTF-8.
		/// </summary>
		public static string DecodeUtf8Text342()
		{
			byte[] array = null;
			if (Support.StringTable.IsFeatureEnabled(0x15A0))
			{
			}
			else
			{
				array = new byte[]
				{
				    0xE9,
				    0x80,
				    0x89,
				    0xE5,
				    0x8F,
				    0x96,
				    0xE6,
				    0x96,
				    0x87,
				    0xE4,
				    0xBB,
				    0xB6
				};
			}
			return System.Text.Encoding.UTF8.GetString(array);
		}

		/// <summary>
		/// Unguarded 8-byte UTF-32 literal that yields 2 chars.
		/// </summary>
		public static string DecodeUtf32Text352()
		{
			byte[] array = new byte[]
			{
				0x0B,
				0x4E,
				0x00,
				0x00,
				0xFB,
				0x79,
				0x00,
				0x00
			};
			return System.Text.Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Unguarded 4-byte literal for the 0x00 code page.
		/// </summary>
		public static string DecodeCodePage0Text36()
		{
			byte[] array = new byte[]
			{
				0x0A,
				0x4E,
				0xFB,
				0x79
			};
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0x00)).GetString(array);
		}

		/// <summary>
		/// Unguarded 8-byte literal decoded as UTF-7, with the same shift-run handling as the other
		/// UTF-7 getters.
		/// </summary>
		public static string DecodeUtf7Text37()
		{
			byte[] array = new byte[]
			{
				0x2B,
				0x55,
				0x69,
				0x43,
				0x57,
				0x5A,
				0x41,
				0x2D
			};
			return System.Text.Encoding.UTF7.GetString(array);
		}

		/// <summary>
		/// Guarded by id 0x15A4. The 20-byte UTF-32 literal gives 5 groups and so 5 chars.
		/// </summary>
		public static string DecodeUtf32Text382()
		{
			byte[] array = null;
			if (Support.StringTable.IsFeatureEnabled(0x15A4))
			{
			}
			else
			{
				array = new byte[]
				{
				    0x73,
				    0x51,
				    0x00,
				    0x00,
				    0x8E,
				    0x4E,
				    0x00,
				    0x00,
				    0x2F,
				    0x00,
				    0x00,
				    0x00,
				    0xE8,
				    0x6C,
				    0x00,
				    0x00,
				    0x8C,
				    0x51,
				    0x00,
				    0x00
				};
			}
			return System.Text.Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Guarded by id 0x15A8. The 18-byte literal mixes multibyte and single-byte UTF-8
		/// sequences, which the decoder handles in one pass.
		/// </summary>
		public static string DecodeUtf8Text39()
		{
			byte[] array = null;
			if (Support.StringTable.IsFeatureEnabled(0x15A8))
			{
			}
			else
			{
				array = new byte[]
				{
				    0xE7,
				    0x89,
				    0x88,
				    0xE6,
				    0x9C,
				    0xAC,
				    0xE5,
				    0x8F,
				    0xB7,
				    0x3A,
				    0x20,
				    0x37,
				    0x2E,
				    0x30,
				    0x2E,
				    0x30,
				    0x2E,
				    0x30
				};
			}
			return System.Text.Encoding.UTF8.GetString(array);
		}

		/// <summary>
		/// Guarded by id 0x15AC. The 24-byte UTF-32 literal yields 6 chars.
		/// </summary>
		public static string DecodeUtf32Text402()
		{
			byte[] array = null;
			if (Support.StringTable.IsFeatureEnabled(0x15AC))
			{
			}
			else
			{
				array = new byte[]
				{
				    0x97,
				    0x7A,
				    0x00,
				    0x00,
				    0xE3,
				    0x53,
				    0x00,
				    0x00,
				    0x3B,
				    0x60,
				    0x00,
				    0x00,
				    0x28,
				    0x57,
				    0x00,
				    0x00,
				    0x00,
				    0x67,
				    0x00,
				    0x00,
				    0x4D,
				    0x52,
				    0x00,
				    0x00
				};
			}
			return System.Text.Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Unguarded 8-byte literal for the 0x12 code page.
		/// </summary>
		public static string DecodeCodePage18Text41()
		{
			byte[] array = new byte[]
			{
				0xD4,
				0xDA,
				0xCF,
				0xDF,
				0xB6,
				0xA9,
				0xB9,
				0xBA
			};
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0x12)).GetString(array);
		}

		/// <summary>
		/// Guarded by id 0x15B0. The 12-byte literal is decoded as UTF-8.
		/// </summary>
		public static string DecodeUtf8Text42()
		{
			byte[] array = null;
			if (Support.StringTable.IsFeatureEnabled(0x15B0))
			{
			}
			else
			{
				array = new byte[]
				{
				    0x51,
				    0x51,
				    0x3A,
				    0x31,
				    0x32,
				    0x33,
				    0x34,
				    0x35,
				    0x36,
				    0x37,
				    0x38,
				    0x39
				};
			}
			return System.Text.Encoding.UTF8.GetString(array);
		}

		/// <summary>
		/// Guarded by id 0x15B4, the highest id here. The 18-byte literal is decoded as UTF-7, so
		/// base64 shift runs expand into UTF-16 units.
		/// </summary>
		public static string DecodeUtf7Text43()
		{
			byte[] array = null;
			if (Support.StringTable.IsFeatureEnabled(0x15B4))
			{
			}
			else
			{
				array = new byte[]
				{
				    0x2B,
				    0x54,
				    0x39,
				    0x31,
				    0x31,
				    0x57,
				    0x57,
				    0x4A,
				    0x41,
				    0x5A,
				    0x77,
				    0x6C,
				    0x6E,
				    0x51,
				    0x31,
				    0x49,
				    0x70,
				    0x2D
				};
			}
			return System.Text.Encoding.UTF7.GetString(array);
		}

		/// <summary>
		/// Unguarded 6-byte literal decoded with the code page for 0x00.
		/// </summary>
		public static string DecodeCodePage0Text44()
		{
			byte[] array = new byte[]
			{
				0x4B,
				0x6D,
				0xD5,
				0x8B,
				0x48,
				0x72
			};
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0x00)).GetString(array);
		}
	}
}
