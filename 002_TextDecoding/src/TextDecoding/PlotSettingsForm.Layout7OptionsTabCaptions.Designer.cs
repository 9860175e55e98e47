namespace TextDecoding
{
    using System.Windows.Forms;
    using System.Text;

    public partial class PlotSettingsForm : Form
    {
        public static string DecodeUtf8Text012() { return System.Text.Encoding.UTF8.GetString(new byte[] { 61 }); }
        public static string DecodeUtf32Text014() { return System.Text.Encoding.UTF32.GetString(new byte[] { 49, 0, 0, 0 }); }
        public static string DecodeUtf8Text026() { return System.Text.Encoding.UTF8.GetString(new byte[] { 232, 139, 177, 229, 175, 184 }); }
        public static string DecodeUtf32Text0210() { return System.Text.Encoding.UTF32.GetString(new byte[] { 235, 107, 0, 0, 115, 124, 0, 0 }); }
        public static string DecodeUtf8Text044() { if (Support.StringTable.IsFeatureEnabled(2404)) { } else { return System.Text.Encoding.UTF8.GetString(new byte[] { 232, 135, 170, 229, 138, 168, 231, 188, 169, 230, 148, 190, 229, 136, 176, 229, 143, 175, 230, 137, 147, 229, 141, 176, 229, 140, 186,
                229, 159, 159, 40, 230, 137, 147, 229, 141, 176, 229, 155, 190, 230, 161, 134, 41 }); } return default(string); }
        public static string DecodeUtf7Text016() { if (Support.StringTable.IsFeatureEnabled(2408)) { } else { return System.Text.Encoding.UTF7.GetString(new byte[] { 43, 103, 101, 112, 83, 113, 72, 56, 112, 90, 84, 53, 83, 77, 72, 54, 52, 88, 121, 67, 80, 117, 88, 86, 77, 45, 40, 43, 84, 103, 49, 105, 85, 49, 78, 119, 86, 118, 53, 111, 82, 103, 45, 41 }); } return default(string); }
        public static string DecodeCodePageText013() { if (Support.StringTable.IsFeatureEnabled(2412)) { } else { return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] { 234, 129, 168, 82, 206, 78, 23, 82, 104, 136, 45, 78, 9, 144, 233, 98, 0, 103, 2, 144, 8, 84, 132, 118, 212, 107, 139, 79 }); } return default(string); }
        public static string DecodeUtf32Text033() { if (Support.StringTable.IsFeatureEnabled(2416)) { } else { return System.Text.Encoding.UTF32.GetString(new byte[] { 234, 129, 0, 0, 154, 91, 0, 0, 73, 78, 0, 0 }); }return default(string); }
        public static string DecodeUtf32Text048() { if (Support.StringTable.IsFeatureEnabled(2420)) { } else { return System.Text.Encoding.UTF32.GetString(new byte[] { 49, 0, 0, 0, 58, 0, 0, 0, 49, 0, 0, 0 }); }return default(string); }
        public static string DecodeUtf8Text046() { return System.Text.Encoding.UTF8.GetString(new byte[] { 49, 58, 50 }); }
        public static string DecodeUtf7Text02() { return System.Text.Encoding.UTF7.GetString(new byte[] { 49, 58, 52 }); }
        public static string DecodeCodePageText028() { return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] { 49, 0, 58, 0, 53, 0 }); }
        public static string DecodeUtf8Text0510() { return System.Text.Encoding.UTF8.GetString(new byte[] { 49, 58, 56 }); }
        public static string DecodeUtf8Text068() { return System.Text.Encoding.UTF8.GetString(new byte[] { 49, 58, 49, 48 }); }
        public static string DecodeUtf8Text073() { return System.Text.Encoding.UTF8.GetString(new byte[] { 49, 58, 49, 54 }); }
        public static string DecodeUtf7Text038() { return System.Text.Encoding.UTF7.GetString(new byte[] { 49, 58, 50, 48 }); }
        public static string DecodeCodePageText034() { return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[] { 49, 58, 51, 48 }); }
        public static string DecodeUtf32Text053() { if (Support.StringTable.IsFeatureEnabled(2424)) { } else { return System.Text.Encoding.UTF32.GetString(new byte[] { 49, 0, 0, 0, 58, 0, 0, 0, 52, 0, 0, 0, 48, 0, 0, 0 }); }return default(string); }
        public static string DecodeCodePageText050() { return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] { 49, 0, 58, 0, 53, 0, 48, 0 }); }
        public static string DecodeUtf7Text0410() { return System.Text.Encoding.UTF7.GetString(new byte[] { 49, 58, 49, 48, 48 }); }
        public static string DecodeUtf7Text05() { return System.Text.Encoding.UTF7.GetString(new byte[] { 50, 58, 49 }); }
        public static string DecodeCodePageText055() { return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] { 52, 0, 58, 0, 49, 0 }); }
        public static string DecodeCodePageText081() { return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[] { 56, 58, 49 }); }
        public static string DecodeUtf8Text085() { return System.Text.Encoding.UTF8.GetString(new byte[] { 49, 48, 58, 49 }); }
        public static string DecodeUtf7Text065() { return System.Text.Encoding.UTF7.GetString(new byte[] { 49, 48, 48, 58, 49 }); }
        public static string DecodeUtf8Text096() { return System.Text.Encoding.UTF8.GetString(new byte[] { 230, 175, 148, 228, 190, 139, 58 }); }
        public static string DecodeCodePageText07() { if (Support.StringTable.IsFeatureEnabled(2428)) { } else { return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[] { 184, 252, 182, 224, 191, 201, 209, 161, 201, 232, 214, 195 }); }return default(string); }
        public static string DecodeUtf7Text07() { return System.Text.Encoding.UTF7.GetString(new byte[] { 43, 87, 55, 108, 100, 55, 103, 45 }); }
        public static string DecodeCodePageText082() { if (Support.StringTable.IsFeatureEnabled(2432)) { } else { return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[] { 186, 246, 194, 212, 185, 253, 208, 161, 205, 188, 191, 242, 58 }); }return default(string); }
        public static string DecodeUtf32Text067() { if (Support.StringTable.IsFeatureEnabled(2436)) { } else { return System.Text.Encoding.UTF32.GetString(new byte[] { 49, 0, 0, 0, 47, 0, 0, 0, 78, 0, 0, 0 }); }return default(string); }
        public static string DecodeUtf8Text109() { return System.Text.Encoding.UTF8.GetString(new byte[] { 37 }); }
        public static string DecodeCodePageText094() { return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[] { 37 }); }
        public static string DecodeUtf32Text072() { if (Support.StringTable.IsFeatureEnabled(2440)) { } else { return System.Text.Encoding.UTF32.GetString(new byte[] { 244, 118, 0, 0, 191, 126, 0, 0, 222, 143, 0, 0, 165, 99, 0, 0, 185, 91, 0, 0, 238, 93, 0, 0, 58, 0, 0, 0 }); }return default(string); }
        public static string DecodeUtf8Text114() { if (Support.StringTable.IsFeatureEnabled(2444)) { } else { return System.Text.Encoding.UTF8.GetString(new byte[] { 231, 155, 180, 231, 186, 191, 229, 128, 190, 230, 150, 156, 229, 174, 185, 229, 183, 174, 58 }); }return default(string); }
        public static string DecodeUtf32Text084() { if (Support.StringTable.IsFeatureEnabled(2448)) { } else { return System.Text.Encoding.UTF32.GetString(new byte[] { 157, 152, 0, 0, 22, 89, 0, 0, 83, 98, 0, 0, 112, 83, 0, 0, 212, 107, 0, 0, 139, 79, 0, 0 }); }return default(string); }
        public static string DecodeUtf7Text086() { if (Support.StringTable.IsFeatureEnabled(2452)) { } else { return System.Text.Encoding.UTF7.GetString(new byte[] { 43, 105, 55, 53, 47, 98, 112, 105, 100, 87, 82, 90, 105, 85, 49, 78, 119, 97, 57, 82, 80, 105, 119, 45, 58 }); }return default(string); }
        public static string DecodeUtf7Text097() { return System.Text.Encoding.UTF7.GetString(new byte[] { 49 }); }
        public static string DecodeCodePageText104() { if (Support.StringTable.IsFeatureEnabled(2456)) { } else { return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] { 13, 78, 198, 139, 43, 82, 229, 78,  11,  78, 254, 86, 66, 92 }); }return default(string); }
        public static string DecodeUtf7Text102() { return System.Text.Encoding.UTF7.GetString(new byte[] { 43, 88, 102, 75, 86, 65, 86, 117, 97, 45 }); }
        public static string DecodeUtf8Text127() { return System.Text.Encoding.UTF8.GetString(new byte[] { 229, 183, 178, 229, 134, 187, 231, 187, 147 }); }
        public static string DecodeUtf7Text11() { if (Support.StringTable.IsFeatureEnabled(2460)) { } else { return System.Text.Encoding.UTF7.GetString(new byte[] { 43, 88, 102, 74, 82, 99, 53, 88, 116, 89, 108, 78, 84, 99, 65, 45 }); }return default(string); }
        public static string DecodeCodePageText117() { return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[] { 210, 209, 185, 216, 177, 213 }); }
        public static string DecodeCodePageText119() { return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[] { 205, 188, 191, 242, 191, 237, 47, 179, 164 }); }
        public static string DecodeUtf7Text124() { if (Support.StringTable.IsFeatureEnabled(2464)) { } else { return System.Text.Encoding.UTF7.GetString(new byte[] { 43, 87, 55, 48, 45, 47, 43, 108, 88, 43, 76, 55, 49, 51, 117, 45, 58 }); }return default(string); }
        public static string DecodeUtf7Text135() { if (Support.StringTable.IsFeatureEnabled(2468)) { } else { return System.Text.Encoding.UTF7.GetString(new byte[] { 43, 86, 121, 104, 101, 99, 109, 50, 74, 97, 77, 66, 110, 53, 81, 45, 13, 10, 43, 85, 107, 49, 83, 74, 70, 117, 97, 97, 57, 82, 80, 105, 119, 45 }); }return default(string); }
        public static string DecodeCodePageText133() { return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] { 48, 0, 46, 0, 48, 0, 53, 0 }); }
        public static string DecodeCodePageText143() { return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[] { 48, 46, 55, 49 }); }
        public static string DecodeUtf8Text134() { if (Support.StringTable.IsFeatureEnabled(2472)) { } else { return System.Text.Encoding.UTF8.GetString(new byte[] { 228, 187, 187, 230, 132, 143, 230, 175, 148, 229, 128, 188 }); }return default(string); }
        public static string DecodeCodePageText153() { if (Support.StringTable.IsFeatureEnabled(2476)) { } else { return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[] { 211, 235, 214, 189, 213, 197, 191, 237, 47, 179, 164, 207, 224, 205, 172 }); }return default(string); }
        public static string DecodeUtf8Text14() { if (Support.StringTable.IsFeatureEnabled(2480)) { } else { return System.Text.Encoding.UTF8.GetString(new byte[] { 230, 140, 135, 229, 174, 154, 229, 155, 190, 230, 161, 134, 229, 174, 189, 47, 233, 149, 191, 58 }); }return default(string); }
        public static string DecodeCodePageText162() { if (Support.StringTable.IsFeatureEnabled(2484)) { } else { return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] { 9, 144, 233, 98, 254, 86, 70, 104, 64, 98, 40, 87, 66, 92 }); }return default(string); }
        public static string DecodeUtf7Text143() { return System.Text.Encoding.UTF7.GetString(new byte[] { 43, 85, 56, 50, 81, 67, 81, 45 }); }
        public static string DecodeCodePageText174() { return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[] { 199, 229, 179, 253, 209, 161, 212, 241 }); }
        public static string DecodeCodePageText186() { if (Support.StringTable.IsFeatureEnabled(2488)) { } else { return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] { 198, 139, 43, 82, 254, 86, 70, 104, 123, 124, 139, 87 }); }return default(string); }
        public static string DecodeCodePageText193() { return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[] { 214, 184, 182, 168, 191, 233, 58 }); }
        public static string DecodeUtf7Text153() { return System.Text.Encoding.UTF7.GetString(new byte[] { 43, 105, 99, 90, 84, 52, 119, 45 }); }
        public static string DecodeCodePageText202() { if (Support.StringTable.IsFeatureEnabled(2492)) { } else { return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] { 87, 87, 47, 0, 22, 89, 232, 144, 194, 83, 103, 113 }); }return default(string); }
        public static string DecodeUtf8Text15() { if (Support.StringTable.IsFeatureEnabled(2496)) { } else { return System.Text.Encoding.UTF8.GetString(new byte[] { 228, 187, 163, 231, 144, 134, 229, 174, 158, 228, 189, 147 }); }return default(string); }
        public static string DecodeUtf8Text162() { return System.Text.Encoding.UTF8.GetString(new byte[] { 233, 157, 162, 229, 159, 159 }); }
    }
}
