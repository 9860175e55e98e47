/*
 * Rebuilds fixed strings by decoding embedded byte arrays with a code page, UTF-32 or UTF-7, and
 * exposes three public step methods that each forward to one instance method. Each decoder
 * allocates its array and returns a new string on every call.
 */
using System.Text;
using System.Windows.Forms;
using Support;

namespace App.Licensing
{
	public partial class PrintProgressForm : Form
	{
		public static string DecodeCodePageTextA()
		{
			byte[] bytes = new byte[]
			{
				215,
				247,
				210,
				181,
				189,
				248,
				182,
				200,
				58
			};
			// The code page is whatever StringTable returns for entry 18, so the resulting text
			// depends on that lookup; GetEncoding throws if that code page is unavailable.
			return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
		}

		public static string DecodeUtf32TextA()
		{
			byte[] bytes = new byte[]
			{
				214,
				83,
				0,
				0,
				136,
				109,
				0,
				0,
				92,
				79,
				0,
				0,
				26,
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
				67,
				0,
				0,
				0,
				41,
				0,
				0,
				0
			};
			// Encoding.UTF32 is little-endian, so each four-byte group is one character with its
			// low byte first.
			return Encoding.UTF32.GetString(bytes);
		}

		public static string DecodeUtf7Text()
		{
			byte[] bytes = new byte[]
			{
				43,
				88,
				105,
				53,
				83,
				113,
				81,
				45,
				40,
				43,
				65,
				67,
				89,
				45,
				72,
				41
			};
			// In UTF-7, bytes after a plus sign are base64 until a minus sign ends that run.
			return Encoding.UTF7.GetString(bytes);
		}

		public static string DecodeUtf32TextB()
		{
			byte[] bytes = new byte[]
			{
				99,
				107,
				0,
				0,
				40,
				87,
				0,
				0,
				4,
				89,
				0,
				0,
				6,
				116,
				0,
				0,
				254,
				86,
				0,
				0,
				184,
				126,
				0,
				0,
				58,
				0,
				0,
				0
			};
			return Encoding.UTF32.GetString(bytes);
		}

		public static string DecodeUtf32TextC()
		{
			byte[] bytes = new byte[]
			{
				182,
				114,
				0,
				0,
				1,
				96,
				0,
				0,
				58,
				0,
				0,
				0
			};
			return Encoding.UTF32.GetString(bytes);
		}

		public static string DecodeCodePageTextB()
		{
			byte[] bytes = new byte[]
			{
				180,
				242,
				211,
				161,
				189,
				248,
				182,
				200
			};
			return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
		}

		public void RunFirstStep()
		{
			this.RunStageOne();
		}

		public void RunSecondStep2()
		{
			// Forwards to RunStageThree.
			this.RunStageThree();
		}

		public void RunThirdStep()
		{
			this.RequestReset();
		}
	}
}
