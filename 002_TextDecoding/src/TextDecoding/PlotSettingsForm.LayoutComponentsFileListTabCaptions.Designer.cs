using TextDecoding;
using System.Text;
using System.Windows.Forms;
using Support;

namespace TextDecoding
{
    public partial class PlotSettingsForm : Form
    {

        public static string DecodeUtf32Text19()
        {
            var text = Encoding.UTF32.GetString(new byte[] {
                7, 0x63, 0, 0, 0x9A, 0x5B, 0, 0, 0x57, 0x57, 0, 0, 0x3A, 0, 0, 0
            });
            return text;
        }

        public static string DecodeUtf8Text1()
        {
            var text = Encoding.UTF8.GetString(new byte[] { 232, 167, 134, 229, 143, 163 });
            return text;
        }

        public static string DecodeCodePageText111()
        {
            var text = Encoding.GetEncoding(StringTable.GetCodePage(0))
                .GetString(new byte[] { 87, 87, 47, 0, 22, 89, 232, 144, 194, 83, 103, 113, });
            return text;
        }

        public static string DecodeUtf7Text110()
        {
            var text = Encoding.UTF7.GetString(new byte[] { 43, 84, 117, 78, 48, 66, 108, 117, 101, 84, 49, 77, 45 });
            return text;
        }

        public static string DecodeCodePageText27()
        {
            var text = Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(new byte[] { 195, 230, 211, 242 });
            return text;
        }

        public static string DecodeUtf7Text16()
        {
            var text = Encoding.UTF7.GetString(new byte[] { 43, 84, 111, 120, 43, 57, 70, 107, 97, 97, 55, 86, 43, 118, 119, 45 });
            return text;
        }

        public static string DecodeUtf32Text32()
        {
            var text = Encoding.UTF32.GetString(new byte[]
                {87, 87, 0, 0, 0x2f, 0, 0, 0, 0x16, 0x59, 0, 0, 232, 144, 0, 0, 194, 83, 0, 0, 103, 113, 0, 0, 185, 143, 0, 0, 0x4c, 0x75, 0, 0});
            return text;
        }

        public static string DecodeUtf7Text35()
        {
            var text = Encoding.UTF7.GetString(new byte[] { 43, 100, 118, 82, 43, 118, 119, 45 });
            return text;
        }

        public static string DecodeCodePageText3()
        {
            var text = Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(new byte[] { 182, 224, 182, 206, 207, 223 });
            return text;
        }

        public static string DecodeCodePageText42()
        {
            var text = Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(new byte[] { 182, 224, 206, 196, 181, 181, 180, 242, 211, 161 });
            return text;
        }

        public static string DecodeUtf8Text29()
        {
            var text = Encoding.UTF8.GetString(new byte[] { 230, 150, 135, 228, 187, 182, 229, 144, 141 });
            return text;
        }

        public static string DecodeUtf32Text39()
        {
            var text = Encoding.UTF32.GetString(new byte[] { 239, 141, 0, 0, 0x84, 0x5F, 0, 0 });
            return text;
        }

        public static string DecodeUtf8Text37()
        {
            var text = Encoding.UTF8.GetString(new byte[] { 231, 137, 136, 230, 156, 172 });
            return text;
        }

        public static string DecodeUtf32Text44()
        {
            var text = Encoding.UTF32.GetString(new byte[] { 123, 124, 0, 0, 0x8B, 0x57, 0, 0 });
            return text;
        }

        public static string DecodeCodePageText56()
        {
            var text = Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(new byte[] { 238, 79, 57, 101, 229, 101, 31, 103 });
            return text;
        }

        public static string DecodeCodePageText64()
        {
            var text = Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(new byte[]
                {251, 109, 160, 82, 10, 78, 33, 107, 9, 144, 214, 83, 132, 118, 135, 101, 246, 78, 48, 82, 23, 82, 104, 136, 40, 0, 38, 0, 76, 0, 41, 0});
            return text;
        }

        public static string DecodeUtf32Text52()
        {
            var text = Encoding.UTF32.GetString(new byte[]
                {251, 109, 0, 0, 160, 82, 0, 0, 83, 95, 0, 0, 77, 82, 0, 0, 242, 93, 0, 0, 83, 98, 0, 0, 0, 95, 0, 0, 135, 101, 0, 0, 246, 78, 0, 0, 48, 0x52, 0, 0, 23, 82,
                    0, 0, 104, 136, 0, 0, 40, 0, 0, 0, 0x43, 0, 0, 0, 41, 0, 0, 0});
            return text;
        }

        public static string DecodeUtf8Text43()
        {
            var text = Encoding.UTF8.GetString(new byte[] { 229, 136, 160, 233, 153, 164, 233, 135, 141, 229, 144, 141, 230, 150, 135, 228, 187, 182, 40, 38, 78, 41 });
            return text;
        }

        public static string DecodeUtf32Text66()
        {
            var text =
                Encoding.UTF32.GetString(new byte[]
                    {32, 82, 0, 0, 100, 150, 0, 0, 0xEF, 0x8D, 0, 0, 0x84, 0x5f, 0, 0, 248, 118, 0, 0, 12, 84, 0, 0, 0x84, 0x76, 0, 0, 135, 101, 0, 0, 246, 78, 0, 0, 40, 0, 0, 0, 38, 0, 0, 0, 80, 0, 0, 0, 41, 0, 0, 0});
            return text;
        }

        public static string DecodeUtf7Text46()
        {
            var text = Encoding.UTF7.GetString(new byte[] { 43, 107, 65, 108, 105, 54, 87, 87, 72, 84, 118, 90, 108, 117, 86, 56, 80, 45 });
            return text;
        }

        public static string DecodeUtf8Text54()
        {
            var text = Encoding.UTF8.GetString(new byte[] { 229, 140, 133, 229, 144, 171, 229, 173, 144, 230, 150, 135, 228, 187, 182, 229, 164, 185 });
            return text;
        }

        public static string DecodeCodePageText72()
        {
            var text = Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(new byte[] { 185, 178, 0x20, 48, 0x20, 184, 246, 206, 196, 188, 254 });
            return text;
        }

        public static string DecodeCodePageText12()
        {
            var text = Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(new byte[] { 199, 143, 228, 110, 135, 101, 246, 78, 123, 124, 139, 87 });
            return text;
        }

        public static string DecodeUtf7Text54()
        {
            var text = Encoding.UTF7.GetString(new byte[] { 100, 120, 102, 0x20, 43, 90, 89, 100, 79, 57, 103, 45, 40, 43, 65, 67, 111, 45, 46, 100, 120, 102, 41 });
            return text;
        }

        public static string DecodeUtf32Text74()
        {
            var text = Encoding.UTF32.GetString(new byte[]
                {100, 0, 0, 0, 119, 0, 0, 0, 103, 0, 0, 0, 32, 0, 0, 0, 135, 101, 0, 0, 246, 78, 0, 0, 40, 0, 0, 0, 42, 0, 0, 0, 46, 0, 0, 0, 100, 0, 0, 0, 119, 0, 0, 0, 103, 0, 0, 0, 41, 0, 0, 0});
            return text;
        }

        public static string DecodeUtf7Text63()
        {
            var text = Encoding.UTF7.GetString(new byte[] { 43, 109, 73, 83, 74, 121, 65, 45 });
            return text;
        }

        public static string DecodeUtf7Text73()
        {
            var text = Encoding.UTF7.GetString(new byte[] { 43, 107, 65, 108, 84, 49, 109, 87, 72, 84, 118, 90, 90, 79, 81, 45 });
            return text;
        }

        public static string DecodeUtf7Text82()
        {
            var text = Encoding.UTF7.GetString(new byte[] { 43, 107, 65, 108, 84, 49, 109, 87, 72, 84, 118, 89, 45 });
            return text;
        }

        public static string DecodeUtf32Text83()
        {
            var text = Encoding.UTF32.GetString(new byte[] { 11, 78, 0, 0, 251, 121, 0, 0 });
            return text;
        }

        public static string DecodeUtf7Text94()
        {
            var text = Encoding.UTF7.GetString(new byte[] { 43, 84, 103, 112, 53, 43, 119, 45 });
            return text;
        }

        public static string DecodeCodePageText94()
        {
            var text = Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(new byte[] { 201, 190, 179, 253 });
            return text;
        }

        public static string DecodeUtf32Text92()
        {
            var text = Encoding.UTF32.GetString(new byte[] { 115, 81, 0, 0, 142, 78, 0, 0, 47, 0, 0, 0, 232, 108, 0, 0, 140, 81, 0, 0 });
            return text;
        }

        public static string DecodeCodePageText105()
        {
            var text = Encoding.GetEncoding(StringTable.GetCodePage(0))
                .GetString(new byte[]
                    {72, 114, 44, 103, 247, 83, 58, 0, 0x20, 0, 55, 0, 46, 0, 48, 0, 46, 0, 48, 0, 46, 0, 48, 0,});
            return text;
        }

        public static string DecodeUtf7Text107()
        {
            var text = Encoding.UTF7
                .GetString(new byte[]
                    {43, 101, 112, 100, 84, 52, 50, 65, 55, 86, 121, 104, 110, 65, 70, 74, 78, 45});
            return text;
        }

        public static string DecodeCodePageText115()
        {
            var text = Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(new byte[]
                {212, 218, 207, 223, 182, 169, 185, 186});
            return text;
        }

        public static string DecodeUtf8Text66()
        {
            var text = Encoding.UTF8.GetString(new byte[] { 81, 81, 58, 49, 50, 51, 52, 53, 54, 55, 56, 57 });
            return text;
        }

        public static string DecodeUtf32Text104()
        {
            var text = Encoding.UTF32.GetString(new byte[] { 221, 79, 0, 0, 89, 117, 0, 0, 64, 98, 0, 0, 9, 103, 0, 0, 67, 103, 0, 0, 41, 82, 0, 0 });
            return text;
        }

        public static string DecodeCodePageText1212()
        {
            var text = Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(new byte[] { 178, 226, 202, 212, 176, 230 });
            return text;
        }

        public static string DecodeCodePageText135()
        {
            var text = Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(new byte[]
            {
                67, 0, 111, 0, 112, 0, 121, 0, 114, 0, 105, 0, 103, 0, 104, 0, 116, 0, 32, 0, 169, 0, 32, 0, 83, 0, 65, 0, 77, 0, 80, 0,
                76, 0, 69, 0, 86, 0, 69, 0, 78, 0, 68, 0, 79, 0, 82, 0, 32, 0, 50, 0, 48, 0, 49, 0, 49, 0, 45, 0, 50, 0, 48, 0, 49, 0, 53, 0,
            });
            return text;
        }

        public static string DecodeUtf7Text117()
        {
            var text = Encoding.UTF7.GetString(new byte[]
                {67, 65, 68, 43, 89, 110, 109, 82, 122, 50, 74, 84, 86, 118, 53, 56, 118, 110, 66, 49, 84, 104, 78, 79, 71, 110, 74, 73, 45});
            return text;
        }

        public static string DecodeUtf7Text122()
        {
            var text = Encoding.UTF7.GetString(new byte[]
            {
                104, 116, 116, 112, 58, 47, 47, 119, 119, 119, 46, 115, 97, 109, 112, 108, 101, 118, 101, 110, 100, 111, 114, 46,
                101, 120, 97, 109, 112, 108, 101, 47,
            });
            return text;
        }

        public static string DecodeCodePageText148()
        {
            var text = Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(new byte[] { 200, 183, 182, 168 });
            return text;
        }

        public static string DecodeCodePageText154()
        {
            var text = Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(new byte[] { 200, 161, 207, 251 });
            return text;
        }
    }
}
