/*
 * Returns fixed caption strings through static methods. Each method builds a byte array and turns
 * it into text with one encoding: UTF-8, UTF-32, UTF-7, or the code page that
 * Support.StringTable.GetCodePage returns for index 0 or 18. The guarded methods first call
 * Support.StringTable.IsFeatureEnabled with their own number and fill the array only when that
 * call returns false. The plain methods fill the array unconditionally. The methods share no
 * fields and do not depend on each other, so they can be called in any order, and each call
 * allocates a new array.
 */
using System.Net.NetworkInformation;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Text;
using System.Management;
using System.Xml.Serialization;
using System.Security.Permissions;
using System.Security.AccessControl;
using System.IO.IsolatedStorage;
using System.IO.Compression;
using System.Drawing.Imaging;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Security;
using System.ServiceModel;
using System.Web.Services;
using System.ComponentModel;
using System.Security.Cryptography.X509Certificates;
using System.Management.Instrumentation;

namespace TextDecoding
{
	/// <summary>
	/// LicenseManager consults the provider named here when validation is requested for this form
	/// type. The decoders below are static and touch no instance, so calling them does not
	/// construct a form.
	/// </summary>
	[LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
	public class PlotSettingsForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Encoding.UTF8 turns each multi-byte sequence into one character. With this default
		/// instance, a malformed sequence becomes U+FFFD instead of raising an error.
		/// </summary>
		public static string DecodeUtf8Guarded18()
		{
			byte[] e = null;
            
            // Only the false branch assigns bytes. The true branch leaves e as it was declared
            // above.
            if (Support.StringTable.IsFeatureEnabled(4580))
			{
			}
			else
			{
				e=new byte[18]{229,159,186,230,156,172,230,137,147,229,141,176,232,174,190,231,189,174};
			}
            return System.Text.Encoding.UTF8.GetString(e);
		}
        /// <summary>
        /// Follows the same guard-then-decode pattern as DecodeUtf8Guarded18, keyed by its own
        /// feature number.
        /// </summary>
        public static string DecodeUtf8Guarded15()
		{
			byte[] e = null;
		
            if (Support.StringTable.IsFeatureEnabled(4584))
			{
			}
			else
			{
				e=new byte[15]{230,137,147,229,141,176,229,136,176,230,150,135,228,187,182};
			}
			return System.Text.Encoding.UTF8.GetString(e);
		}

        /// <summary>
        /// Every second byte in this table is zero, so the resulting text depends entirely on how
        /// the index-0 code page reads that layout.
        /// </summary>
        public static string DecodeCodePageGuarded34()
		{
			byte[] e = null;
			if (Support.StringTable.IsFeatureEnabled(4588))
			{
			}
			else
			{
				e = new byte[34] { 108, 0, 98, 0, 80, 0, 100, 0, 102, 0, 70, 0, 105, 0, 108, 0, 101, 0, 83, 0, 97, 0, 118, 0, 101, 0, 80, 0, 97, 0, 116, 0, 104, 0 };
			}
            // GetEncoding throws if the returned number is not a code page that the runtime can
            // supply.
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
		}
		/// <summary>
		/// Unguarded, and uses the same index-0 code page as the method above, so a change to that
		/// mapping changes both results.
		/// </summary>
		public static string DecodeCodePage10()
		{
			byte[] e = new byte[10] { 83, 98, 112, 83, 48, 82, 135, 101, 246, 78 };
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
		}
		/// <summary>
		/// Encoding.UTF32 reads little-endian four-byte units, so 20 bytes give five characters. A
		/// length that is not a multiple of four would leave a partial unit, which is decoded as a
		/// replacement character.
		/// </summary>
		public static string DecodeUtf32Guarded20A()
		{
			byte[] e = null;
			if (Support.StringTable.IsFeatureEnabled(4592))
			{
			}
			else
			{
				e= new byte[20] { 221, 79, 0, 0, 88, 91, 0, 0, 185, 101, 0, 0, 15, 95, 0, 0, 58, 0, 0, 0 };
			}
			return System.Text.Encoding.UTF32.GetString(e);
		}
		/// <summary>
		/// Shares its first two and last four-byte units with DecodeUtf32Guarded20A and differs
		/// only in the middle two, so the two strings share a prefix and suffix.
		/// </summary>
		public static string DecodeUtf32Guarded20B()
		{
			byte[] e = null;
			if (Support.StringTable.IsFeatureEnabled(4596))
			{
			}
			else
			{
				e= new byte[20] { 221, 79, 0, 0, 88, 91, 0, 0, 77, 79, 0, 0, 110, 127, 0, 0, 58, 0, 0, 0 };
			}
			return System.Text.Encoding.UTF32.GetString(e);
		}
		/// <summary>
		/// UTF-7 passes ASCII bytes through as they are and expands base64 runs into UTF-16
		/// characters, so the byte count does not predict the character count.
		/// </summary>
		public static string DecodeUtf7Guarded18()
		{
			byte[] e = null;
			if (Support.StringTable.IsFeatureEnabled(4600))
			{
			}
			else
			{
				e = new byte[18] { 43, 86, 118, 53, 43, 117, 70, 118, 53, 88, 112, 82, 50, 55, 108, 57, 86, 45 };
			}
			return System.Text.Encoding.UTF7.GetString(e);
		}
		/// <summary>
		/// 16 bytes at four bytes per code point give four characters.
		/// </summary>
		public static string DecodeUtf32Guarded16A()
		{
			byte[] e = null;
			if (Support.StringTable.IsFeatureEnabled(4604))
			{
			}
			else
			{
				e = new byte[16] { 17, 98, 0, 0, 132, 118, 0, 0, 135, 101, 0, 0, 99, 104, 0, 0 };
			}
			return System.Text.Encoding.UTF32.GetString(e);
		}
		/// <summary>
		/// No guard here, so the array is built on every call.
		/// </summary>
		public static string DecodeUtf8Plain6()
		{
			byte[] e = new byte[6] { 230, 161, 140, 233, 157, 162 };
			return System.Text.Encoding.UTF8.GetString(e);
		}
		/// <summary>
		/// Uses index 18 rather than 0, so these bytes go through a different code page lookup than
		/// the index-0 methods. Moving the method to the other index would change its text.
		/// </summary>
		public static string DecodeCodePagePlain8A()
		{
			byte[] e = new byte[8] { 214, 184, 182, 168, 196, 191, 194, 188 };
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(e);
		}
		public static string DecodeUtf8Guarded21()
		{
			byte[] e = null;
			if (Support.StringTable.IsFeatureEnabled(4608))
			{
			}
			else
			{
				e = new byte[21] { 232, 135, 170, 229, 174, 154, 228, 185, 137, 228, 191, 157, 229, 173, 152, 228, 189, 141, 231, 189, 174 };
			}
			return System.Text.Encoding.UTF8.GetString(e);
		}
		/// <summary>
		/// This table and the one in DecodeUtf7Guarded33B differ only among their first four bytes,
		/// and all later bytes are identical.
		/// </summary>
		public static string DecodeUtf7Guarded33A()
		{
			byte[] e = null;
			if (Support.StringTable.IsFeatureEnabled(4612))
			{
			}
			else
			{
				e= new byte[33] { 43, 85, 49, 86, 79, 75, 108, 98, 43, 102, 114, 104, 83, 77, 70, 78, 86, 84, 105, 112, 108, 104, 48, 55, 50, 45, 40, 43, 87, 84, 107, 45, 41 };
			}
			return System.Text.Encoding.UTF7.GetString(e);
		}
		public static string DecodeUtf7Guarded33B()
		{
			byte[] e = null;
			if (Support.StringTable.IsFeatureEnabled(4616))
			{
			}
			else
			{
				e = new byte[33] { 43, 87, 82, 112, 79, 75, 108, 98, 43, 102, 114, 104, 83, 77, 70, 78, 86, 84, 105, 112, 108, 104, 48, 55, 50, 45, 40, 43, 87, 84, 107, 45, 41 };
			}
			return System.Text.Encoding.UTF7.GetString(e);
		}
		/// <summary>
		/// Decoded with the index-0 code page, the same lookup as DecodeCodePage10.
		/// </summary>
		public static string DecodeCodePagePlain8B()
		{
			byte[] e = new byte[8] { 83, 98, 112, 83, 122, 152, 143, 94 };
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
		}
		/// <summary>
		/// Paired with DecodeUtf8Guarded14B: both tables have the same single bytes at positions 0
		/// and 7 and differ in some of the multi-byte sequences around them.
		/// </summary>
		public static string DecodeUtf8Guarded14A()
		{
			byte[] e = null;
			if (Support.StringTable.IsFeatureEnabled(4620))
			{
			}
			else
			{
				e = new byte[14] { 88, 229, 141, 135, 229, 186, 143, 89, 229, 141, 135, 229, 186, 143 };
			}
			return System.Text.Encoding.UTF8.GetString(e);
		}
		/// <summary>
		/// 24 bytes give six UTF-32 code points.
		/// </summary>
		public static string DecodeUtf32Guarded24A()
		{
			byte[] e = null;
			if (Support.StringTable.IsFeatureEnabled(4624))
			{
			}
			else
			{
				e= new byte[24] { 88, 0, 0, 0, 71, 83, 0, 0, 143, 94, 0, 0, 89, 0, 0, 0, 77, 150, 0, 0, 143, 94, 0, 0 };
			}
			return System.Text.Encoding.UTF32.GetString(e);
		}
		/// <summary>
		/// Plain variant that uses the index-18 code page.
		/// </summary>
		public static string DecodeCodePagePlain10A()
        { 
			byte[] e = new byte[10] { 88, 189, 181, 208, 242, 89, 201, 253, 208, 242 };
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(e);
		}
		public static string DecodeUtf8Guarded14B()
		{
			byte[] e = null;
			if (Support.StringTable.IsFeatureEnabled(4628))
			{
			}
			else
			{
				e = new byte[14] { 88, 233, 153, 141, 229, 186, 143, 89, 233, 153, 141, 229, 186, 143 };
			}
			return System.Text.Encoding.UTF8.GetString(e);
		}
		/// <summary>
		/// DecodeCodePagePlain8C holds these same nonzero byte pairs in a different order and
		/// decodes them with the index-0 code page. The two outputs can therefore relate only if
		/// that code page reads two-byte little-endian units.
		/// </summary>
		public static string DecodeUtf32Guarded16B()
		{
			byte[] e = null;
			if (Support.StringTable.IsFeatureEnabled(4632))
			{
			}
			else
			{
				e = new byte[16] { 72, 81, 0, 0, 23, 82, 0, 0, 14, 84, 0, 0, 76, 136, 0, 0 };
			}
			return System.Text.Encoding.UTF32.GetString(e);
		}
		/// <summary>
		/// Uses index 0, unlike the index-18 methods around it.
		/// </summary>
		public static string DecodeCodePagePlain8C()
		{
			byte[] e = new byte[8] { 72, 81, 76, 136, 14, 84, 23, 82 };
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
		}

        public static string DecodeCodePagePlain8D()
		{
			byte[] e = new byte[8]{83, 98, 112, 83, 79, 80, 251, 121};
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
		}
		/// <summary>
		/// Four bytes through the index-18 code page. How many characters they become depends on
		/// that code page's byte widths.
		/// </summary>
		public static string DecodeCodePagePlain4A()
		{
			byte[] e = new byte[4] { 185, 204, 182, 168 };
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(e);
		}
		/// <summary>
		/// Same encoding path as DecodeCodePagePlain4A, with a different table.
		/// </summary>
		public static string DecodeCodePagePlain4B()
		{
			byte[] e = new byte[4] { 207, 224, 182, 212 };
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(e);
		}
		/// <summary>
		/// 12 bytes give three UTF-32 code points.
		/// </summary>
		public static string DecodeUtf32Guarded12()
		{
			byte[] e = null;
			
			if (Support.StringTable.IsFeatureEnabled(4636))
			{
			}
			else
			{
				e = new byte[12] { 250, 87, 0, 0, 198, 81, 0, 0, 58, 0, 0, 0 };
			}
			return System.Text.Encoding.UTF32.GetString(e);
		}
		/// <summary>
		/// Guarded UTF-8 variant, with its own feature number.
		/// </summary>
		public static string DecodeUtf8Guarded12()
		{
			byte[] e = null;
		
			if (Support.StringTable.IsFeatureEnabled(4640))
			{
			}
			else
			{
				e = new byte[12] { 229, 177, 133, 228, 184, 173, 230, 137, 147, 229, 141, 176 };
			}
			return System.Text.Encoding.UTF8.GetString(e);
		}
		/// <summary>
		/// Plain UTF-7 variant, with no feature check.
		/// </summary>
		public static string DecodeUtf7Plain8()
		{
			byte[] e = new byte[8] { 43, 97, 43, 116, 56, 99, 119, 45 };
			return System.Text.Encoding.UTF7.GetString(e);
		}
		public static string DecodeCodePagePlain4C()
		{
			byte[] e = new byte[4] { 186, 193, 195, 215 };
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(e);
		}
		/// <summary>
		/// A single byte below 128 decodes to the same one character under UTF-8 and UTF-7, so this
		/// method and DecodeUtf7Plain1 return equal strings.
		/// </summary>
		public static string DecodeUtf8Plain1()
		{
			byte[] e = new byte[1] { 48 };
			return System.Text.Encoding.UTF8.GetString(e);
		}
		public static string DecodeUtf7Plain1()
		{
			byte[] e = new byte[1] { 48 };
			return System.Text.Encoding.UTF7.GetString(e);
		}
		/// <summary>
		/// Each of these five bytes is below 128 and none starts a base64 run, so UTF-7 yields five
		/// characters.
		/// </summary>
		public static string DecodeUtf7Plain5()
		{
			byte[] e = new byte[5] { 32, 32, 32, 89, 58 };
			return System.Text.Encoding.UTF7.GetString(e);
		}
		/// <summary>
		/// Zero bytes alternate with data again, as in DecodeCodePageGuarded34, so the result
		/// depends on the index-0 code page.
		/// </summary>
		public static string DecodeCodePagePlain10B()
		{
			byte[] e = new byte[10] { 32, 0, 32, 0, 32, 0, 88, 0, 58, 0 };
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
		}
		/// <summary>
		/// 24 bytes give six code points.
		/// </summary>
		public static string DecodeUtf32Guarded24B()
		{
			byte[] e = null;
			if (Support.StringTable.IsFeatureEnabled(4644))
			{
			}
			else
			{
				e= new byte[24] { 118, 81, 0, 0, 131, 91, 0, 0, 83, 98, 0, 0, 112, 83, 0, 0, 190, 139, 0, 0, 110, 127, 0, 0 };
			}
			return System.Text.Encoding.UTF32.GetString(e);
		}
		public static string DecodeCodePagePlain8E()
		{
			byte[] e = new byte[8] { 16, 144, 253, 78, 83, 98, 112, 83 };
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
		}
		/// <summary>
		/// UTF-7 guarded variant. Its table has the same length as DecodeUtf7Guarded14B and ends
		/// with the same two bytes.
		/// </summary>
		public static string DecodeUtf7Guarded14A()
		{
			byte[] e = null;
			if (Support.StringTable.IsFeatureEnabled(4648))
			{
			}
			else
			{
				e= new byte[14] { 43, 89, 108, 78, 84, 99, 69, 55, 57, 90, 88, 65, 45, 58 };
			}
			return System.Text.Encoding.UTF7.GetString(e);
		}
		/// <summary>
		/// The only guarded method besides DecodeCodePageGuarded21 that decodes through the
		/// index-18 code page.
		/// </summary>
		public static string DecodeCodePageGuarded14()
		{
			
			byte[] e = null;
			if (Support.StringTable.IsFeatureEnabled(4652))
			{
			}
			else
			{
				e= new byte[14] { 180, 242, 211, 161, 199, 176, 200, 183, 200, 207, 210, 179, 202, 253 };
			}
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(e);
		}
		/// <summary>
		/// 16 bytes give four code points.
		/// </summary>
		public static string DecodeUtf32Guarded16C()
		{
			
			byte[] e = null;
			if (Support.StringTable.IsFeatureEnabled(4656))
			{
			}
			else
			{
				e= new byte[16] { 83, 98, 0, 0, 112, 83, 0, 0, 3, 131, 0, 0, 244, 86, 0, 0 };
			}
			return System.Text.Encoding.UTF32.GetString(e);
		}
		/// <summary>
		/// Plain variant that uses the index-18 code page.
		/// </summary>
		public static string DecodeCodePagePlain8F()
		{
			byte[] e = new byte[8] { 209, 161, 182, 168, 199, 248, 211, 242 };
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(e);
		}
		public static string DecodeCodePagePlain8G()
		{
			byte[] e = new byte[8] { 116, 101, 42, 78, 254, 86, 98, 95 };
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
		}
		/// <summary>
		/// Its table contains two separate base64 runs, each decoded independently between its
		/// opening and closing markers.
		/// </summary>
		public static string DecodeUtf7Guarded32()
		{
			byte[] e = null;
			if (Support.StringTable.IsFeatureEnabled(4660))
			{
			}
			else
			{
				e= new byte[32] { 43, 89, 108, 78, 84, 99, 72, 112, 54, 108, 102, 81, 45, 47, 43, 86, 118, 53, 111, 82, 111, 118, 71, 85, 105, 116, 113, 73, 86, 56, 80, 45 };
			}
			return System.Text.Encoding.UTF7.GetString(e);
		}
		/// <summary>
		/// Guarded UTF-8 variant. Single-byte and three-byte sequences are mixed, so the character
		/// count is smaller than the 25-byte length.
		/// </summary>
		public static string DecodeUtf8Guarded25()
		{
			byte[] e = null;
			if (Support.StringTable.IsFeatureEnabled(4664))
			{
			}
			else
			{
				e= new byte[25] { 229, 164, 154, 229, 155, 190, 230, 168, 161, 229, 188, 143, 45, 229, 136, 134, 230, 158, 144, 229, 155, 190, 230, 161, 134 };
			}
			return System.Text.Encoding.UTF8.GetString(e);
		}
		/// <summary>
		/// 36 bytes give nine UTF-32 code points.
		/// </summary>
		public static string DecodeUtf32Guarded36()
		{
			byte[] e = null;
			if (Support.StringTable.IsFeatureEnabled(4668))
			{
			}
			else
			{
				e= new byte[36] { 33, 106, 0, 0, 139, 87, 0, 0, 122, 122, 0, 0, 244, 149, 0, 0, 140, 84, 0, 0, 26, 89, 0, 0, 42, 78, 0, 0, 3, 94, 0, 0, 64, 92, 0, 0 };
			}
			return System.Text.Encoding.UTF32.GetString(e);
		}
		/// <summary>
		/// Contains a zero byte mid-table but goes through the index-0 code page, not UTF-32, so
		/// that byte's meaning comes from the code page.
		/// </summary>
		public static string DecodeCodePageGuarded18()
		{
			byte[] e = null;
			if (Support.StringTable.IsFeatureEnabled(4672))
			{
			}
			else
			{
				e= new byte[18] { 254, 86, 184, 126, 122, 122, 244, 149, 45, 0, 26, 89, 42, 78, 3, 94, 64, 92 };
			}
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
		}
		public static string DecodeCodePagePlain8H()
		{
			byte[] e = new byte[8] { 83, 95, 77, 82, 122, 122, 244, 149 };
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(e);
		}
		/// <summary>
		/// Shares its first four bytes with the table in DecodeCodePageGuarded14 and uses the same
		/// index-18 code page.
		/// </summary>
		public static string DecodeCodePagePlain8I()
		{
			byte[] e = new byte[8] { 180, 242, 211, 161, 209, 161, 207, 238 };
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(e);
		}
		/// <summary>
		/// Every byte here is below 128. Under index 18, the text therefore depends only on whether
		/// that code page maps this range the same way ASCII does.
		/// </summary>
		public static string DecodeCodePageGuarded21()
		{
			byte[] e = null;
			if (Support.StringTable.IsFeatureEnabled(4676))
			{
			}
			else
			{
				e= new byte[21] { 98, 116, 80, 108, 111, 116, 83, 116, 121, 108, 101, 69, 100, 105, 116, 46, 73, 109, 97, 103, 101 };
			}
			return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(e);
		}
		/// <summary>
		/// 20 bytes give five code points.
		/// </summary>
		public static string DecodeUtf32Guarded20C()
		{
			byte[] e = null;
			if (Support.StringTable.IsFeatureEnabled(4680))
			{
			}
			else
			{
				e= new byte[20] { 83, 98, 0, 0, 112, 83, 0, 0, 55, 104, 0, 0, 15, 95, 0, 0, 58, 0, 0, 0 };
			}
			return System.Text.Encoding.UTF32.GetString(e);
		}
		public static string DecodeUtf7Guarded14B()
		{
			byte[] e = null;
			if (Support.StringTable.IsFeatureEnabled(4684))
			{
			}
			else
			{
				e= new byte[14] { 43, 102, 114, 104, 102, 73, 70, 107, 110, 88, 65, 56, 45, 58 };
			}
			return System.Text.Encoding.UTF7.GetString(e);
		}
		/// <summary>
		/// Plain UTF-8 variant, with no feature check.
		/// </summary>
		public static string DecodeUtf8Plain10()
		{
			byte[] e = new byte[10] { 230, 137, 147, 229, 141, 176, 230, 156, 186, 58 };
			return System.Text.Encoding.UTF8.GetString(e);
		}
	}
}
