/*
 * Part of the form that turns fixed byte arrays into strings, one decoded as UTF-7 and one with a
 * code page looked up from a string table, and that applies localization when the form is
 * initialized.
 */
using System.Text;
using System.Windows.Forms;

namespace TextDecoding
{
    public partial class PlotSettingsForm : Form
    {
        public static string DecodeUtf7Text7()
        {
            byte[] bytes = { 43, 65, 67, 81, 45, 116, 104, 105, 115, 46, 73, 99, 111, 110 };
            return Encoding.UTF7.GetString(bytes);
        }

        public static string DecodeCodePageText2()
        {
            byte[] bytes = { (byte)67, (byte)65, (byte)68, 197, 250, 193, 191, (byte)180, 242, 205, (byte)188, (byte)190, 171, 193, 233, 215, (byte)168, 210, (byte)181, (byte)176, (byte)230, (byte)55, (byte)46, (byte)48 };
            // The code page comes from the string table at runtime, so Encoding.GetEncoding throws
            // if that page is not available on the platform.
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        public void InitializeForm()
        {
            ApplyLocalization();
        }
    }
}
