/*
 * Static methods build fixed byte arrays and decode them into strings with UTF-32, UTF-7, or an
 * encoding picked by a code page number from StringTable.GetCodePage. Three of them fill the
 * leading part of their array only when StringTable.IsFeatureEnabled returns false for a given
 * number, then fill the trailing part on every call. The two instance methods each forward to a
 * single setup call on the form. None of the methods share state except through StringTable.
 */
using System.Text;
using System.Windows.Forms;
using Support;
namespace TextDecoding
{
    public partial class PlotSettingsForm : Form
    {
        /// <summary>
        /// Decodes 24 bytes as UTF-32, four bytes per character, so the result holds six
        /// characters.
        /// </summary>
        public static string DecodeUtf32Text3()
        {
            byte[] bytes = default;
            // The array is created and bytes 0 through 11 are set only on the branch where the
            // check returns false.
            if (StringTable.IsFeatureEnabled(4232)) { }
            else
            {
                bytes = new byte[24];
                bytes[0] = 0x2e;
                bytes[1] = 0x5e;
                bytes[2] = 0x0;
                bytes[3] = 0x0;
                bytes[4] = 0xa9;
                bytes[5] = 0x52;
                bytes[6] = 0x0;
                bytes[7] = 0x0;
                bytes[8] = 0x28;
                bytes[9] = 0x0;
                bytes[10] = 0x0;
                bytes[11] = 0x0;
            }
            // Bytes 12 through 23 are written whatever the check returned.
            bytes[12] = 0x26;
            bytes[13] = 0x0;
            bytes[14] = 0x0;
            bytes[15] = 0x0;
            bytes[16] = 0x48;
            bytes[17] = 0x0;
            bytes[18] = 0x0;
            bytes[19] = 0x0;
            bytes[20] = 0x29;
            bytes[21] = 0x0;
            bytes[22] = 0x0;
            bytes[23] = 0x0;
            // Encoding.UTF32 is little-endian, so the low byte of each four-byte group comes
            // first.
            return Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Follows the same pattern as DecodeUtf32Text3, with a different check number and
        /// different byte values.
        /// </summary>
        public static string DecodeCodePageText30()
        {
            byte[] bytes = default;
            if (StringTable.IsFeatureEnabled(4236)) { }
            else
            {
                bytes = new byte[24];
                bytes[0] = 0xd8;
                bytes[1] = 0x8f;
                bytes[2] = 0x0;
                bytes[3] = 0x0;
                bytes[4] = 0x9f;
                bytes[5] = 0x53;
                bytes[6] = 0x0;
                bytes[7] = 0x0;
                bytes[8] = 0xd8;
                bytes[9] = 0x9e;
                bytes[10] = 0x0;
                bytes[11] = 0x0;
            }
            bytes[12] = 0xa4;
            bytes[13] = 0x8b;
            bytes[14] = 0x0;
            bytes[15] = 0x0;
            bytes[16] = 0xbe;
            bytes[17] = 0x8b;
            bytes[18] = 0x0;
            bytes[19] = 0x0;
            bytes[20] = 0x6e;
            bytes[21] = 0x7f;
            bytes[22] = 0x0;
            bytes[23] = 0x0;
            return Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Uses a 12-byte array, where the first six bytes depend on the check and the last six are
        /// always set.
        /// </summary>
        public static string DecodeShortCodePageText()
        {
            byte[] bytes = default;
            if (StringTable.IsFeatureEnabled(4240)) { }
            else
            {
                bytes = new byte[12];
                bytes[0] = 0x84;
                bytes[1] = 0x98;
                bytes[2] = 0xc8;
                bytes[3] = 0x89;
                bytes[4] = 0x28;
                bytes[5] = 0x0;
            }
            bytes[6] = 0x26;
            bytes[7] = 0x0;
            bytes[8] = 0x50;
            bytes[9] = 0x0;
            bytes[10] = 0x29;
            bytes[11] = 0x0;
            // The code page comes from StringTable.GetCodePage(0), so the character count depends
            // on how that code page maps bytes to characters.
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
        }

        /// <summary>
        /// Has no feature check, so all ten bytes are set on every call.
        /// </summary>
        public static string DecodeSecondCodePageText()
        {
            byte[] bytes = new byte[10];
            bytes[0] = 0x24;
            bytes[1] = 0x74;
            bytes[2] = 0x68;
            bytes[3] = 0x69;
            bytes[4] = 0x73;
            bytes[5] = 0x2e;
            bytes[6] = 0x49;
            bytes[7] = 0x63;
            bytes[8] = 0x6f;
            bytes[9] = 0x6e;
            // Encoding.GetEncoding throws if the code page number returned for index 18 is not
            // available to the runtime.
            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
        }

        /// <summary>
        /// Uses 32 bytes, where bytes 0 through 15 depend on check 4244 and bytes 16 through 31 are
        /// always written.
        /// </summary>
        public static string DecodeUtf7Text4()
        {
            byte[] bytes = default;
            if (StringTable.IsFeatureEnabled(4244)) { }
            else
            {
                bytes = new byte[32];
                bytes[0] = 0x43;
                bytes[1] = 0x41;
                bytes[2] = 0x44;
                bytes[3] = 0x2b;
                bytes[4] = 0x59;
                bytes[5] = 0x6e;
                bytes[6] = 0x6d;
                bytes[7] = 0x52;
                bytes[8] = 0x7a;
                bytes[9] = 0x32;
                bytes[10] = 0x4a;
                bytes[11] = 0x54;
                bytes[12] = 0x56;
                bytes[13] = 0x76;
                bytes[14] = 0x35;
                bytes[15] = 0x38;
            }
            bytes[16] = 0x76;
            bytes[17] = 0x6e;
            bytes[18] = 0x42;
            bytes[19] = 0x31;
            bytes[20] = 0x54;
            bytes[21] = 0x68;
            bytes[22] = 0x4e;
            bytes[23] = 0x4f;
            bytes[24] = 0x47;
            bytes[25] = 0x6e;
            bytes[26] = 0x4a;
            bytes[27] = 0x49;
            bytes[28] = 0x2d;
            bytes[29] = 0x37;
            bytes[30] = 0x2e;
            bytes[31] = 0x30;
            // With UTF-7 the number of characters does not follow from the byte count the way it
            // does with UTF-32.
            return Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Calls LoadSettings directly, with no work before or after it.
        /// </summary>
        public void RunFirstStep()
        {
            LoadSettings();
        }

        /// <summary>
        /// Calls InitializeComponent2 directly, with no work before or after it.
        /// </summary>
        public void RunSecondStep()
        {
            InitializeComponent2();
        }
    }
}
