/*
 * Decodes fixed byte arrays into strings through UTF-8, UTF-32 or a code page looked up from
 * StringTable, after a license check that runs once in the static constructor before any member is
 * used.
 */
using System;
using System.Text;
using System.ComponentModel;
using Runtime2;
using Licensing3;
using Support;

namespace WindowAutomation
{

[LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
public class DialogAutomation
{
	static DialogAutomation()
	{
		// If validation throws, the type initializer fails and every later use of the class fails
		// with TypeInitializationException.
		LicenseManager.Validate(typeof(DialogAutomation));
	}

	public DialogAutomation()
	{
	}

	public static string GetUtf8Text()
	{
		byte[] bytes = new byte[]
		{
			66,
			117,
			116,
			116,
			111,
			110
		};
		// Encoding.UTF8 replaces invalid sequences with U+FFFD instead of throwing.
		return Encoding.UTF8.GetString(bytes);
	}

	public static string GetUtf8TextWithFallback()
	{
		byte[] bytes = new byte[]
		{
			230,
			159,
			165,
			231,
			156,
			139,
			32,
			80,
			68,
			70,
			40,
			38,
			86,
			41
		};
		return Encoding.UTF8.GetString(bytes);
	}

	public static string GetUtf32Text()
	{
		byte[] bytes = new byte[]
		{
			66,
			0,
			0,
			0,
			117,
			0,
			0,
			0,
			116,
			0,
			0,
			0,
			116,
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
		};
		// Encoding.UTF32 reads little-endian four-byte units, so each character here is one
		// significant byte followed by three zeros.
		return Encoding.UTF32.GetString(bytes);
	}

	public static string GetUtf8TextAlternate()
	{
		byte[] bytes = new byte[]
		{
			228,
			191,
			157,
			229,
			173,
			152,
			40,
			38,
			83,
			41,
			46,
			46,
			46
		};
		return Encoding.UTF8.GetString(bytes);
	}

	public static string GetCodePageText()
	{
		byte[] bytes = new byte[]
		{
			66,
			117,
			116,
			116,
			111,
			110
		};
		// GetEncoding throws if the returned code page is not available to the runtime.
		return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
	}

	public static string GetCodePageBytesText()
	{
		byte[] bytes = new byte[]
		{
			185,
			216,
			177,
			213
		};
		return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
	}

	public const int ByteIndexThirteen = 13;

	public const int ByteIndexFourteen = 14;

	public const int WmSetText = 12;
}
}
