/*
 * Builds fixed display strings by decoding embedded byte arrays with UTF-7, UTF-8, UTF-32 or a
 * code page chosen at run time, and adds a license check for the type. The static constructor runs
 * before any static member is used, so the first call to any text getter triggers license
 * validation, and a failed check surfaces from that call.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Text;
using System.Web.Services;
using System.Windows.Forms;

namespace TextDecoding
{
    public partial class PlotSettingsForm : Form
    {
        public static string GetUtf7Text2()
        {
            byte[] data = new byte[] { 67, 65, 68, 43, 89, 110, 109, 82, 122, 50, 74, 84, 86, 118, 53, 56, 118, 110, 66, 49, 84, 104, 78, 79, 71, 110, 74, 73, 45 };
            return System.Text.Encoding.UTF7.GetString(data);
        }

        public static string GetUtf8Text2()
        {
            byte[] data = new byte[] { 104, 116, 116, 112, 58, 47, 47, 119, 119, 119, 46, 112, 108, 111, 116, 118, 101, 110, 100, 111, 114, 46, 101, 120, 97, 109, 112, 108, 101, 47 };
            return System.Text.Encoding.UTF8.GetString(data);
        }

        public static string GetUtf8ShortText()
        {
            byte[] data = new byte[] { 231, 161, 174, 229, 174, 154 };
            return System.Text.Encoding.UTF8.GetString(data);
        }

        public static string GetUtf32ShortText()
        {
            byte[] data = new byte[] { 214, 83, 0, 0, 136, 109, 0, 0 };
            // Encoding.UTF32 reads little-endian four-byte units, so the array length must be a
            // multiple of four; these eight bytes yield two characters.
            return System.Text.Encoding.UTF32.GetString(data);
        }

        public static string GetCodePageText2()
        {
            byte[] data = new byte[] { 46, 94, 169, 82, 40, 0, 38, 0, 72, 0, 41, 0 };
            // The code page number comes from Support.StringTable at index 0, and GetEncoding
            // throws if that page is unavailable, so these bytes decode only under that page.
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(data);
        }

        public static string GetUtf7ShortText()
        {
            byte[] data = new byte[] { 43, 106, 57, 104, 84, 110, 53, 55, 89, 105, 54, 83, 76, 118, 110, 57, 117, 45 };
            return System.Text.Encoding.UTF7.GetString(data);
        }

        public static string GetUtf32Text2()
        {
            byte[] data = new byte[] { 132, 152, 0, 0, 200, 137, 0, 0, 40, 0, 0, 0, 38, 0, 0, 0, 80, 0, 0, 0, 41, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(data);
        }

        public static string GetUtf32LongText()
        {
            byte[] data = new byte[] { 36, 0, 0, 0, 116, 0, 0, 0, 104, 0, 0, 0, 105, 0, 0, 0, 115, 0, 0, 0, 46, 0, 0, 0, 73, 0, 0, 0, 99, 0, 0, 0, 111, 0, 0, 0, 110, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(data);
        }

        public static string GetCodePageLongText()
        {
            byte[] data = new byte[] { 67, 0, 65, 0, 68, 0, 121, 98, 207, 145, 83, 98, 254, 86, 190, 124, 117, 112, 19, 78, 26, 78, 72, 114, 55, 0, 46, 0, 48, 0 };
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(data);
        }

        /// <summary>
        /// Only forwards to ResetLayout3 and does no work of its own.
        /// </summary>
        public void RunSetupStep()
        {
            ResetLayout3();
        }

        static PlotSettingsForm()
        {
            // Validate throws a LicenseException when no valid license is granted; a failing type
            // initializer then leaves the type unusable for the rest of the application domain.
            LicenseManager.Validate(typeof(PlotSettingsForm));
        }

    }
}
