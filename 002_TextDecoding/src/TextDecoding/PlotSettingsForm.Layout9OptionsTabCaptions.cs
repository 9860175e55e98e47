/*
 * Each static method here builds one string at run time by passing a fixed byte array to a .NET
 * Encoding and returning the decoded result. Some methods use the built-in UTF-7, UTF-8 or UTF-32
 * encodings. Others look up a code-page number through Support.StringTable.GetCodePage with index
 * 0 or 18 and decode with Encoding.GetEncoding, so their output depends on the code page that
 * lookup returns. The methods keep no state and do not call one another, so they can be called in
 * any order, and each call builds a fresh byte array.
 */
namespace TextDecoding
{
    using System.ComponentModel;
    using System.Text;
    using System.Windows.Forms;

    [LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
    public partial class PlotSettingsForm : Form
    {
        /// <summary>
        /// Decodes with the code page from GetCodePage(0). The array alternates each byte with a
        /// zero, which is a little-endian two-byte layout, so the number of characters returned
        /// depends on whether that code page reads two bytes per character. Encoding.GetEncoding
        /// throws if the number it receives is not a known or available code page, and every
        /// code-page method below shares that failure.
        /// </summary>
        public static string DecodeWideTypeNameA()
        {
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] { 
                0x62, 0, 0x74, 0, 80, 0, 0x6c, 0, 0x6f, 0, 0x74, 0, 0x53, 0, 0x74, 0, 
                0x79, 0, 0x6c, 0, 0x65, 0, 0x45, 0, 100, 0, 0x69, 0, 0x74, 0, 0x2e, 0, 
                0x49, 0, 0x6d, 0, 0x61, 0, 0x67, 0, 0x65, 0
             });
        }

        /// <summary>
        /// Encoding.UTF7 passes plain bytes through and reads a run between a plus sign and a minus
        /// sign as modified Base64 of UTF-16 units. Here 11 Base64 digits give 66 bits, which make
        /// 4 units, and the 2 leftover bits are dropped. The minus sign is absorbed and the final
        /// byte is passed through, so the result has 5 characters.
        /// </summary>
        public static string DecodeUtf7Text()
        {
            return Encoding.UTF7.GetString(new byte[] { 0x2b, 0x59, 0x6c, 0x4e, 0x54, 0x63, 0x47, 0x67, 0x33, 0x58, 0x77, 0x38, 0x2d, 0x3a });
        }

        /// <summary>
        /// Looks up index 18 rather than 0, and unlike the zero-padded index-0 arrays these bytes
        /// have no zero padding.
        /// </summary>
        public static string DecodeCodePageShortA()
        {
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[] { 0xd6, 0xbd, 0xd5, 0xc5, 180, 0xf3, 0xd0, 0xa1, 0x3a });
        }

        public static string DecodeCodePageShortB()
        {
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[] { 180, 0xf2, 0xd3, 0xa1, 0xbb, 0xfa, 0x3a });
        }

        /// <summary>
        /// This run has 11 Base64 digits, which give 4 UTF-16 units with 2 bits dropped. Nothing
        /// follows the closing minus sign, so the result has 4 characters.
        /// </summary>
        public static string DecodeUtf7TextB()
        {
            return Encoding.UTF7.GetString(new byte[] { 0x2b, 0x59, 0x6c, 0x4e, 0x54, 0x63, 0x47, 0x76, 0x55, 0x54, 0x34, 0x73, 0x2d });
        }

        /// <summary>
        /// There are no zero bytes here, so a two-byte code page would give 2 characters from these
        /// 4 bytes and a one-byte code page would give 4.
        /// </summary>
        public static string DecodeCodePageWordA()
        {
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] { 0x55, 0x53, 0x4d, 0x4f });
        }

        public static string DecodeWideTypeNameB()
        {
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] { 
                0x62, 0, 0x74, 0, 0x53, 0, 0x63, 0, 0x61, 0, 0x6c, 0, 0x65, 0, 0x4c, 0, 
                0x69, 0, 0x73, 0, 0x74, 0, 0x45, 0, 100, 0, 0x69, 0, 0x74, 0, 0x6f, 0, 
                0x72, 0, 0x2e, 0, 0x49, 0, 0x6d, 0, 0x61, 0, 0x67, 0, 0x65, 0
             });
        }

        /// <summary>
        /// Uses the same zero-padded two-byte layout as DecodeWideTypeNameA, but with only two
        /// units.
        /// </summary>
        public static string DecodeCodePageDigits()
        {
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] { 0x35, 0, 0x30, 0 });
        }

        /// <summary>
        /// A single UTF-8 byte below 0x80 always decodes to exactly one character.
        /// </summary>
        public static string DecodeUtf8Symbol()
        {
            return Encoding.UTF8.GetString(new byte[] { 0x3d });
        }

        public static string DecodeCodePageDigitA()
        {
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] { 0x31, 0 });
        }

        /// <summary>
        /// Encoding.UTF32 is little-endian and reads four bytes per code point, low byte first, so
        /// these 8 bytes give 2 characters. A length that is not a multiple of four would leave
        /// trailing bytes that decode to a replacement character.
        /// </summary>
        public static string DecodeUtf32PairA()
        {
            return Encoding.UTF32.GetString(new byte[] { 0xf1, 130, 0, 0, 0xf8, 0x5b, 0, 0 });
        }

        public static string DecodeUtf32PairB()
        {
            return Encoding.UTF32.GetString(new byte[] { 0xeb, 0x6b, 0, 0, 0x73, 0x7c, 0, 0 });
        }

        /// <summary>
        /// These 32 bytes mix zero and non-zero high bytes in two-byte pairs. If the index-0 code
        /// page reads two bytes per character, they give 16 characters.
        /// </summary>
        public static string DecodeCodePageBlockA()
        {
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] { 
                0xea, 0x81, 0xa8, 0x52, 0x29, 0x7f, 0x3e, 0x65, 0x30, 0x52, 0xef, 0x53, 0x53, 0x62, 0x70, 0x53, 
                0x3a, 0x53, 0xdf, 0x57, 40, 0, 0x53, 0x62, 0x70, 0x53, 0xfe, 0x56, 70, 0x68, 0x29, 0
             });
        }

        /// <summary>
        /// The array has the same length and pairing as DecodeCodePageBlockA and shares its first
        /// ten bytes, but the two arrays differ after that.
        /// </summary>
        public static string DecodeCodePageBlockB()
        {
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] { 
                0xea, 0x81, 0xa8, 0x52, 0x29, 0x7f, 0x3e, 0x65, 0x30, 0x52, 0xb8, 0x7e, 0x20, 0x5f, 0xb9, 0x8f, 
                0x4c, 0x75, 40, 0, 13, 0x4e, 0x53, 0x62, 0x70, 0x53, 0xfe, 0x56, 70, 0x68, 0x29, 0
             });
        }

        /// <summary>
        /// Every lead byte here falls in the range 0xE0 to 0xEF, so each one starts a three-byte
        /// UTF-8 sequence. The 42 bytes therefore give 14 characters.
        /// </summary>
        public static string DecodeUtf8BlockA()
        {
            return Encoding.UTF8.GetString(new byte[] { 
                0xe8, 0x87, 170, 0xe5, 0x8a, 0xa8, 0xe4, 0xbb, 0x8e, 0xe5, 0x88, 0x97, 0xe8, 0xa1, 0xa8, 0xe4, 
                0xb8, 0xad, 0xe9, 0x80, 0x89, 0xe6, 0x8b, 0xa9, 0xe6, 0x9c, 0x80, 0xe9, 0x80, 130, 0xe5, 0x90, 
                0x88, 0xe7, 0x9a, 0x84, 0xe6, 0xaf, 0x94, 0xe4, 190, 0x8b
             });
        }

        public static string DecodeCodePageSixA()
        {
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] { 0xea, 0x81, 0x9a, 0x5b, 0x49, 0x4e });
        }

        public static string DecodeCodePageSixB()
        {
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] { 0x31, 0, 0x3a, 0, 0x31, 0 });
        }

        /// <summary>
        /// The 12 bytes hold three four-byte UTF-32 code points, so the result has 3 characters.
        /// </summary>
        public static string DecodeUtf32TimeA()
        {
            return Encoding.UTF32.GetString(new byte[] { 
                0x31, 0, 0,0, 0x3a, 0, 0,0, 0x32, 0, 0,0
             });
        }

        public static string DecodeCodePageSixC()
        {
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] { 0x31, 0, 0x3a, 0, 0x34, 0 });
        }

        public static string DecodeUtf8Triple()
        {
            return Encoding.UTF8.GetString(new byte[] { 0x31, 0x3a, 0x35 });
        }

        public static string DecodeCodePageTripleA()
        {
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[] { 0x31, 0x3a, 0x38 });
        }

        /// <summary>
        /// The array contains no 0x2B shift byte, so UTF-7 passes every byte through directly and
        /// the 4 bytes give 4 characters.
        /// </summary>
        public static string DecodeUtf7QuadA()
        {
            return Encoding.UTF7.GetString(new byte[] { 0x31, 0x3a, 0x31, 0x30 });
        }

        public static string DecodeUtf7QuadB()
        {
            return Encoding.UTF7.GetString(new byte[] { 0x31, 0x3a, 0x31, 0x36 });
        }

        public static string DecodeUtf8QuadA()
        {
            return Encoding.UTF8.GetString(new byte[] { 0x31, 0x3a, 50, 0x30 });
        }

        public static string DecodeUtf32BlockA()
        {
            return Encoding.UTF32.GetString(new byte[] { 
                0x31, 0, 0,0, 0x3a, 0, 0,0, 0x33, 0, 0,0, 0x30, 0, 0,0
             });
        }

        public static string DecodeUtf32BlockB()
        {
            return Encoding.UTF32.GetString(new byte[] { 
                0x31, 0, 0,0, 0x3a, 0, 0,0, 0x34, 0, 0,0, 0x30, 0, 0,0
             });
        }

        public static string DecodeUtf8QuadB()
        {
            return Encoding.UTF8.GetString(new byte[] { 0x31, 0x3a, 0x35, 0x30 });
        }

        public static string DecodeUtf7Five()
        {
            // With no shift byte present, each of the 5 bytes becomes one character.
            return Encoding.UTF7.GetString(new byte[] { 0x31, 0x3a, 0x31, 0x30, 0x30 });
        }

        public static string DecodeUtf32TimeB()
        {
            return Encoding.UTF32.GetString(new byte[] { 
                50,0,0,0, 0x3a, 0, 0,0, 0x31, 0, 0,0
             });
        }

        public static string DecodeUtf7Triple2()
        {
            return Encoding.UTF7.GetString(new byte[] { 0x34, 0x3a, 0x31 });
        }

        public static string DecodeCodePageSixD()
        {
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] { 0x38, 0, 0x3a, 0, 0x31, 0 });
        }

        public static string DecodeCodePageQuadA()
        {
            // All of these bytes are below 0x80 and none is zero, so the result relies on the
            // index-18 code page mapping single low bytes.
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[] { 0x31, 0x30, 0x3a, 0x31 });
        }

        public static string DecodeCodePageFive()
        {
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[] { 0x31, 0x30, 0x30, 0x3a, 0x31 });
        }

        /// <summary>
        /// Two three-byte UTF-8 sequences are followed by one single-byte character, so the 7 bytes
        /// give 3 characters.
        /// </summary>
        public static string DecodeUtf8Seven()
        {
            return Encoding.UTF8.GetString(new byte[] { 230, 0xaf, 0x94, 0xe4, 190, 0x8b, 0x3a });
        }

        /// <summary>
        /// The shifted run holds 16 Base64 digits, which give 96 bits and exactly 6 UTF-16 units
        /// with no leftover bits.
        /// </summary>
        public static string DecodeUtf7BlockA()
        {
            return Encoding.UTF7.GetString(new byte[] { 0x2b, 90, 0x76, 0x52, 90, 0x47, 0x6c, 80, 0x76, 0x6b, 0x41, 0x6d, 0x4c, 0x76, 110, 0x39, 
                0x75, 0x2d }
            );
        }

        /// <summary>
        /// Six Base64 digits give 36 bits, which make 2 UTF-16 units, and the 4 leftover bits are
        /// dropped.
        /// </summary>
        public static string DecodeUtf7Eight()
        {
            return Encoding.UTF7.GetString(new byte[] { 0x2b, 0x57, 0x37, 0x6c, 100, 0x37, 0x67, 0x2d });
        }

        /// <summary>
        /// Six three-byte sequences and one final single byte make up the 19 bytes, so the result
        /// has 7 characters.
        /// </summary>
        public static string DecodeUtf8BlockB()
        {
            return Encoding.UTF8.GetString(new byte[] { 
                0xe5, 0xbf, 0xbd, 0xe7, 0x95, 0xa5, 0xe8, 0xbf, 0x87, 0xe5, 0xb0, 0x8f, 0xe5, 0x9b, 190, 0xe6, 
                0xa1, 0x86, 0x3a
             });
        }

        public static string DecodeCodePageSixE()
        {
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] { 0x31, 0, 0x2f, 0, 0x4e, 0 });
        }

        public static string DecodeCodePageTwoA()
        {
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] { 0x25, 0 });
        }

        public static string DecodeUtf8Single()
        {
            return Encoding.UTF8.GetString(new byte[] { 0x25 });
        }

        public static string DecodeCodePageBlockC()
        {
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[] { 
                0xd6, 0xb1, 0xcf, 0xdf, 0xc1, 0xac, 0xbd, 0xd3, 200, 0xdd, 0xb2, 0xee, 0x3a
             });
        }

        /// <summary>
        /// Only the first plus sign opens a shifted run. The later 0x2B bytes are Base64 digits
        /// inside that run, not new shifts. The 16 digits give 6 units, and the byte after the
        /// minus sign adds a seventh character.
        /// </summary>
        public static string DecodeUtf7BlockB()
        {
            return Encoding.UTF7.GetString(new byte[] { 
                0x2b, 100, 0x76, 0x52, 0x2b, 0x76, 0x31, 0x41, 0x2b, 90, 90, 120, 0x62, 0x75, 0x56, 0x33, 
                0x75, 0x2d, 0x3a
             });
        }

        /// <summary>
        /// These 12 bytes carry no zero padding, yet they are decoded with index 0 like the padded
        /// arrays.
        /// </summary>
        public static string DecodeCodePageBlockD()
        {
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] { 
                0x9d, 0x98, 0x16, 0x59, 0x53, 0x62, 0x70, 0x53, 0xd4, 0x6b, 0x8b, 0x4f
             });
        }

        public static string DecodeCodePageBlockE()
        {
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] { 
                190, 0x8b, 0x6e, 0x7f, 0x9d, 0x98, 0x16, 0x59, 0x53, 0x62, 0x70, 0x53, 0xd4, 0x6b, 0x8b, 0x4f, 
                0x3a, 0
             });
        }

        /// <summary>
        /// Uses the same bytes and the same code-page index as DecodeCodePageDigitA.
        /// </summary>
        public static string DecodeCodePageTwoB()
        {
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] { 0x31, 0 });
        }

        public static string DecodeCodePageBlockF()
        {
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] { 13, 0x4e, 0xc6, 0x8b, 0x2b, 0x52, 0xe5, 0x4e, 11, 0x4e, 0xfe, 0x56, 0x42, 0x5c });
        }

        /// <summary>
        /// Eight Base64 digits give 48 bits, which make exactly 3 UTF-16 units.
        /// </summary>
        public static string DecodeUtf7TenA()
        {
            return Encoding.UTF7.GetString(new byte[] { 0x2b, 0x58, 0x66, 0x4b, 0x56, 0x41, 0x56, 0x75, 0x61, 0x2d });
        }

        public static string DecodeUtf7TenB()
        {
            return Encoding.UTF7.GetString(new byte[] { 0x2b, 0x58, 0x66, 0x4a, 0x52, 0x75, 0x33, 0x37, 0x54, 0x2d });
        }

        /// <summary>
        /// Fourteen Base64 digits give 84 bits, which make 5 UTF-16 units, and the 4 leftover bits
        /// are dropped. The first eight digits match DecodeUtf7TenC, so the first 3 units are the
        /// same in both.
        /// </summary>
        public static string DecodeUtf7BlockC()
        {
            return Encoding.UTF7.GetString(new byte[] { 0x2b, 0x58, 0x66, 0x4a, 0x52, 0x63, 0x35, 0x58, 0x74, 0x59, 0x6c, 0x4e, 0x54, 0x63, 0x41, 0x2d });
        }

        public static string DecodeUtf7TenC()
        {
            return Encoding.UTF7.GetString(new byte[] { 0x2b, 0x58, 0x66, 0x4a, 0x52, 0x63, 0x35, 0x58, 0x74, 0x2d });
        }

        public static string DecodeCodePageTenA()
        {
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] { 0xfe, 0x56, 0x46, 0x68, 0xbd, 0x5b, 0x2f, 0, 0x7f, 0x95 });
        }

        /// <summary>
        /// The 14 bytes split into four three-byte sequences and two single bytes, so the result
        /// has 6 characters.
        /// </summary>
        public static string DecodeUtf8BlockC()
        {
            return Encoding.UTF8.GetString(new byte[] { 0xe5, 0xae, 0xbd, 0x2f, 0xe9, 0x95, 0xbf, 0xe8, 0xaf, 0xaf, 0xe5, 0xb7, 0xae, 0x3a });
        }

        /// <summary>
        /// The 48 bytes make 12 UTF-32 code points, so the result has 12 characters. Two of them
        /// sit below 0x20 and come out as control characters.
        /// </summary>
        public static string DecodeUtf32BlockC()
        {
            return Encoding.UTF32.GetString(new byte[] { 
                40, 0x57, 0,0, 0x72, 0x5e, 0,0, 0x89, 0x6d, 0,0, 0xc0, 0x68, 0,0, 
                0xe5, 0x67, 0,0, 13, 0, 0,0, 10, 0, 0,0, 0x4d, 0x52, 0,0, 
                0x24, 0x52, 0,0, 0x9a, 0x5b, 0,0, 0xd4, 0x6b, 0,0, 0x8b, 0x4f, 0,0
             });
        }

        /// <summary>
        /// All four bytes are below 0x80 and decoded with index 18, which is the same pattern as
        /// DecodeCodePageQuadA.
        /// </summary>
        public static string DecodeCodePageQuadB()
        {
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[] { 0x30, 0x2e, 0x30, 0x35 });
        }

        public static string DecodeCodePageEightA()
        {
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] { 0x30, 0, 0x2e, 0, 0x37, 0, 0x31, 0 });
        }

        /// <summary>
        /// Eleven Base64 digits give 4 UTF-16 units with 2 bits dropped, and nothing follows the
        /// minus sign.
        /// </summary>
        public static string DecodeUtf7ThirteenA()
        {
            return Encoding.UTF7.GetString(new byte[] { 0x2b, 0x54, 0x76, 0x74, 0x68, 0x44, 50, 0x76, 0x55, 0x55, 0x44, 0x77, 0x2d });
        }
    }
}
