/*
 * Supplies fixed text for the form through static methods that each rebuild a string from an
 * embedded byte array and decode it with UTF-7, UTF-8, UTF-32 or a code page chosen at run time.
 * No method reads instance state or calls another method here, so they can run in any order, and
 * every call allocates a new array and a new string with nothing cached. Many methods first ask
 * Support.StringTable.IsFeatureEnabled about their own feature number, stepping by four from 2292
 * to 2400, and fill the array only when that check returns false. The code-page methods pass index
 * 18 or 0 to Support.StringTable.GetCodePage and give the result to Encoding.GetEncoding, so their
 * output depends on that lookup as much as on the bytes.
 */
using System.Text;
using System.Windows.Forms;

namespace TextDecoding
{
    public partial class PlotSettingsForm : System.Windows.Forms.Form
    {
        public static string DecodeUtf7Text01()
        {
            // Starts unassigned, and only the else branch gives it content, when feature 2292
            // reports false.
            byte[] bytes = null;
            if (Support.StringTable.IsFeatureEnabled(2292))
            {
            }
            else
            {
                // UTF-7 input is ASCII bytes, where a shift marker opens a modified-base64 run
                // that carries UTF-16 code units until the run's terminator. Editing one byte can
                // therefore change several output characters, so rebuild the whole array from the
                // target text rather than patching bytes.
                bytes = new byte[]
                {
                    43,86,47,112,110,76,71,74,84,85,51,67,76,118,110,57,117,45
                };
            }
            // Encoding.UTF7 is a shared static instance, so no encoder object is created per call;
            // only the array and the result are new.
            return Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Same gate-then-decode shape as DecodeUtf7Text01, keyed to feature 2296 and a 16-byte
        /// table.
        /// </summary>
        public static string DecodeUtf7Text024()
        {
            byte[] bytes = null;
            if (Support.StringTable.IsFeatureEnabled(2296))
            {
            }
            else
            {
                bytes = new byte[]
                {
                    43,89,108,78,84,99,70,73,119,90,89,100,79,57,103,45
                };
            }
            return Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Keyed to feature 2300; the number passed to IsFeatureEnabled is the only link between a
        /// caption and its switch.
        /// </summary>
        public static string DecodeUtf7Text036()
        {
            byte[] bytes = null;
            if (Support.StringTable.IsFeatureEnabled(2300))
            {
            }
            else
            {
                bytes = new byte[]
                {
                    108,98,80,100,102,70,105,108,101,83,97,118,101,80,97,116,104
                };
            }
            return Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Not gated, so the array is built on every call. The text comes from whatever encoding
        /// GetCodePage(18) names, and the same bytes give different characters under another code
        /// page, so this table and that index must change together.
        /// </summary>
        public static string DecodeCodePageText016()
        {
            byte[] bytes = new byte[]
            {
                180,242,211,161,181,189,206,196,188,254
            };
            // Encoding.GetEncoding throws if the code page is unknown or not available to the
            // running framework. On .NET Core and later, legacy code pages need an encoding
            // provider registered before this call.
            return Encoding.GetEncoding( Support.StringTable.GetCodePage(18) ).GetString(bytes);
        }
        /// <summary>
        /// Uses index 0 rather than 18, so it belongs to the second group of code-page methods,
        /// which may decode under a different encoding from the first.
        /// </summary>
        public static string DecodeCodePageText026()
        {
            byte[] bytes = new byte[]
            {
                221,79,88,91,185,101,15,95,58,0
            };
            return Encoding.GetEncoding( Support.StringTable.GetCodePage(0) ).GetString(bytes);
        }
        /// <summary>
        /// Shares its first four and last two bytes with DecodeCodePageText026 and differs only in
        /// the middle, so both tables must be kept under the same index 0 encoding.
        /// </summary>
        public static string DecodeCodePageText032()
        {
            byte[] bytes = new byte[]
            {
                221,79,88,91,77,79,110,127,58,0
            };
            return Encoding.GetEncoding( Support.StringTable.GetCodePage(0) ).GetString(bytes);
        }
        /// <summary>
        /// Built only when feature 2304 reports false.
        /// </summary>
        public static string DecodeUtf8Text017()
        {
            byte[] bytes = null;
            if (Support.StringTable.IsFeatureEnabled(2304))
            {
            }
            else
            {
                bytes = new byte[]
                {
                    229,155,190,231,186,184,229,175,185,229,186,148,231,155,174,229,189,149
                };
            }
            // Encoding.UTF8 replaces ill-formed sequences with U+FFFD rather than throwing, so a
            // damaged table shows up as altered text and not as an exception.
            return Encoding.UTF8.GetString(bytes);
        }
        public static string DecodeCodePageText043()
        {
            byte[] bytes = new byte[]
            {
                17,98,132,118,135,101,99,104
            };
            return Encoding.GetEncoding( Support.StringTable.GetCodePage(0) ).GetString(bytes);
        }
        /// <summary>
        /// No gate: this six-byte table is built and decoded on every call.
        /// </summary>
        public static string DecodeUtf8Text025()
        {
            byte[] bytes = new byte[]
            {
                230,161,140,233,157,162
            };
            return Encoding.UTF8.GetString(bytes);
        }
        /// <summary>
        /// Keyed to feature 2308.
        /// </summary>
        public static string DecodeUtf32Text2308()
        {
            byte[] bytes = null;
            if (Support.StringTable.IsFeatureEnabled(2308))
            {
            }
            else
            {
                // Encoding.UTF32 is little-endian with four bytes per character, so these 16 bytes
                // decode to four characters, with each group's low byte first.
                bytes = new byte[]
                {
                    7,99,0,0,154,91,0,0,238,118,0,0,85,95,0,0
                };
            }
            return Encoding.UTF32.GetString(bytes);
        }
        /// <summary>
        /// Feature 2312 gates this table, and index 18 picks the code page.
        /// </summary>
        public static string DecodeCodePageText053()
        {
            byte[] bytes = null;
            if (Support.StringTable.IsFeatureEnabled(2312))
            {
            }
            else
            {
                bytes = new byte[]
                {
                    215,212,182,168,210,229,177,163,180,230,206,187,214,195
                };
            }
            return Encoding.GetEncoding( Support.StringTable.GetCodePage(18) ).GetString(bytes);
        }
        /// <summary>
        /// Feature 2316 gates this 22-byte table. How many characters it yields depends on whether
        /// the selected code page reads each byte alone or in pairs.
        /// </summary>
        public static string DecodeCodePageText064()
        {
            byte[] bytes = null;
            if (Support.StringTable.IsFeatureEnabled(2316))
            {
            }
            else
            {
                bytes = new byte[]
                {
                    181,165,184,246,205,188,214,189,181,189,181,165,184,246,206,196,188,254,40,188,208,41
                };
            }
            return Encoding.GetEncoding( Support.StringTable.GetCodePage(18) ).GetString(bytes);
        }
        /// <summary>
        /// Feature 2320 gates this table, which is decoded under index 0.
        /// </summary>
        public static string DecodeCodePageText2320()
        {
            byte[] bytes = null;
            if (Support.StringTable.IsFeatureEnabled(2320))
            {
            }
            else
            {
                bytes = new byte[]
                {
                    26,89,42,78,254,86,184,126,48,82,85,83,42,78,135,101,246,78,40,0,57,89,41,0
                };
            }
            return Encoding.GetEncoding( Support.StringTable.GetCodePage(0) ).GetString(bytes);
        }
        /// <summary>
        /// Feature 2324 gates this 12-byte UTF-8 table.
        /// </summary>
        public static string DecodeUtf8Text2324()
        {
            byte[] bytes = null;
            if (Support.StringTable.IsFeatureEnabled(2324))
            {
            }
            else
            {
                bytes = new byte[]
                {
                    230,137,147,229,141,176,233,161,186,229,186,143
                };
            }
            return Encoding.UTF8.GetString(bytes);
        }
        /// <summary>
        /// Ungated and decoded under index 18.
        /// </summary>
        public static string DecodeCodePageText086()
        {
            byte[] bytes = new byte[]
            {
                88,201,253,208,242,89,201,253,208,242
            };
            return Encoding.GetEncoding( Support.StringTable.GetCodePage(18) ).GetString(bytes);
        }
        /// <summary>
        /// Differs from DecodeCodePageText086 only in its seventh and eighth bytes, so both tables
        /// must be edited with the same code page in mind.
        /// </summary>
        public static string DecodeCodePageText095()
        {
            byte[] bytes = new byte[]
            {
                88,201,253,208,242,89,189,181,208,242
            };
            return Encoding.GetEncoding( Support.StringTable.GetCodePage(18) ).GetString(bytes);
        }
        /// <summary>
        /// Feature 2328 gates this UTF-7 table.
        /// </summary>
        public static string DecodeUtf7Text042()
        {
            byte[] bytes = null;
            if (Support.StringTable.IsFeatureEnabled(2328))
            {
            }
            else
            {
                bytes = new byte[]
                {
                    88,43,108,107,49,101,106,119,45,89,43,85,48,100,101,106,119,45
                };
            }
            return Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Feature 2332 gates this 12-byte table, decoded under index 0.
        /// </summary>
        public static string DecodeCodePageText1010()
        {
            byte[] bytes = null;
            if (Support.StringTable.IsFeatureEnabled(2332))
            {
            }
            else
            {
                bytes = new byte[]
                {
                    88,0,77,150,143,94,89,0,77,150,143,94
                };
            }
            return Encoding.GetEncoding( Support.StringTable.GetCodePage(0) ).GetString(bytes);
        }
        /// <summary>
        /// Feature 2336 gates this one, and DecodeUtf7Text064 below has the same 13-byte length and
        /// gate pattern with feature 2340.
        /// </summary>
        public static string DecodeUtf7Text055()
        {
            byte[] bytes = null;
            if (Support.StringTable.IsFeatureEnabled(2336))
            {
            }
            else
            {
                bytes = new byte[]
                {
                    43,85,85,104,83,70,49,81,79,105,69,119,45
                };
            }
            return Encoding.UTF7.GetString(bytes);
        }
        public static string DecodeUtf7Text064()
        {
            byte[] bytes = null;
            if (Support.StringTable.IsFeatureEnabled(2340))
            {
            }
            else
            {
                bytes = new byte[]
                {
                    43,85,85,105,73,84,70,81,79,85,104,99,45
                };
            }
            return Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Ungated code-page text under index 18.
        /// </summary>
        public static string DecodeCodePageText112()
        {
            byte[] bytes = new byte[]
            {
                180,242,211,161,198,171,210,198
            };
            return Encoding.GetEncoding( Support.StringTable.GetCodePage(18) ).GetString(bytes);
        }
        /// <summary>
        /// The shortest code-page table here at four bytes, decoded under index 0.
        /// </summary>
        public static string DecodeCodePageText129()
        {
            byte[] bytes = new byte[]
            {
                250,86,154,91
            };
            return Encoding.GetEncoding( Support.StringTable.GetCodePage(0) ).GetString(bytes);
        }
        /// <summary>
        /// Ungated UTF-7, built fresh on each call.
        /// </summary>
        public static string DecodeUtf7Text078()
        {
            byte[] bytes = new byte[]
            {
                43,100,118,104,98,43,81,45
            };
            return Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Ungated, five bytes, decoded under index 18.
        /// </summary>
        public static string DecodeCodePageText138()
        {
            byte[] bytes = new byte[]
            {
                187,249,215,188,58
            };
            return Encoding.GetEncoding( Support.StringTable.GetCodePage(18) ).GetString(bytes);
        }
        /// <summary>
        /// Feature 2344 gates this 13-byte UTF-7 table.
        /// </summary>
        public static string DecodeUtf7Text08()
        {
            byte[] bytes = null;
            if (Support.StringTable.IsFeatureEnabled(2344))
            {
            }
            else
            {
                bytes = new byte[]
                {
                    43,88,69,86,79,76,87,74,84,85,51,65,45
                };
            }
            return Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Ungated UTF-7, eight bytes.
        /// </summary>
        public static string DecodeUtf7Text094()
        {
            byte[] bytes = new byte[]
            {
                43,97,43,116,56,99,119,45
            };
            return Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Ungated six-byte UTF-8 table.
        /// </summary>
        public static string DecodeUtf8Text044()
        {
            byte[] bytes = new byte[]
            {
                230,175,171,231,177,179
            };
            return Encoding.UTF8.GetString(bytes);
        }
        /// <summary>
        /// A one-byte ASCII array decodes to the same one-character string in UTF-8 and in UTF-7,
        /// so this method and DecodeUtf7Text105 return equal strings.
        /// </summary>
        public static string DecodeUtf8Text057()
        {
            byte[] bytes = new byte[]
            {
                48
            };
            return Encoding.UTF8.GetString(bytes);
        }
        public static string DecodeUtf7Text105()
        {
            byte[] bytes = new byte[]
            {
                48
            };
            return Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// All five bytes are ASCII with no shift marker, so UTF-7 maps each byte to one character
        /// and returns five characters.
        /// </summary>
        public static string DecodeUtf7Text116()
        {
            byte[] bytes = new byte[]
            {
                32,32,32,89,58
            };
            return Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Matches DecodeUtf7Text116 except for the fourth byte, so the two results differ in
        /// exactly one character.
        /// </summary>
        public static string DecodeUtf7Text123()
        {
            byte[] bytes = new byte[]
            {
                32,32,32,88,58
            };
            return Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Feature 2348 gates this table, and index 0 picks its code page.
        /// </summary>
        public static string DecodeCodePageText142()
        {
            byte[] bytes = null;
            if (Support.StringTable.IsFeatureEnabled(2348))
            {
            }
            else
            {
                bytes = new byte[]
                {
                    118,81,131,91,83,98,112,83,190,139,110,127
                };
            }
            return Encoding.GetEncoding( Support.StringTable.GetCodePage(0) ).GetString(bytes);
        }
        /// <summary>
        /// Ungated, eight bytes, under index 18.
        /// </summary>
        public static string DecodeCodePageText158()
        {
            byte[] bytes = new byte[]
            {
                214,240,183,221,180,242,211,161
            };
            return Encoding.GetEncoding( Support.StringTable.GetCodePage(18) ).GetString(bytes);
        }
        /// <summary>
        /// Feature 2352 gates this table.
        /// </summary>
        public static string DecodeUtf32Text029()
        {
            byte[] bytes = null;
            if (Support.StringTable.IsFeatureEnabled(2352))
            {
            }
            else
            {
                // Twenty bytes at four per UTF-32 character give five characters.
                bytes = new byte[]
                {
                    83,98,0,0,112,83,0,0,253,78,0,0,112,101,0,0,58,0,0,0
                };
            }
            return Encoding.UTF32.GetString(bytes);
        }
        /// <summary>
        /// Feature 2356 gates this 21-byte UTF-7 table.
        /// </summary>
        public static string DecodeUtf7Text132()
        {
            byte[] bytes = null;
            if (Support.StringTable.IsFeatureEnabled(2356))
            {
            }
            else
            {
                bytes = new byte[]
                {
                    43,89,108,78,84,99,70,74,78,101,71,54,76,112,74,104,49,90,88,65,45
                };
            }
            return Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Feature 2360 gates this one.
        /// </summary>
        public static string DecodeUtf7Text142()
        {
            byte[] bytes = null;
            if (Support.StringTable.IsFeatureEnabled(2360))
            {
            }
            else
            {
                bytes = new byte[]
                {
                    43,89,108,78,84,99,73,77,68,86,118,81,45
                };
            }
            return Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Feature 2364 gates this one.
        /// </summary>
        public static string DecodeUtf7Text152()
        {
            byte[] bytes = null;
            if (Support.StringTable.IsFeatureEnabled(2364))
            {
            }
            else
            {
                bytes = new byte[]
                {
                    43,107,65,108,98,109,108,77,54,86,57,56,45
                };
            }
            return Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Ungated, eight bytes, under index 18.
        /// </summary>
        public static string DecodeCodePageText163()
        {
            byte[] bytes = new byte[]
            {
                213,251,184,246,205,188,208,206
            };
            return Encoding.GetEncoding( Support.StringTable.GetCodePage(18) ).GetString(bytes);
        }
        /// <summary>
        /// Feature 2368 gates this 32-byte table, the longest UTF-7 input here.
        /// </summary>
        public static string DecodeUtf7Text16()
        {
            byte[] bytes = null;
            if (Support.StringTable.IsFeatureEnabled(2368))
            {
            }
            else
            {
                bytes = new byte[]
                {
                    43,89,108,78,84,99,72,112,54,108,102,81,45,47,43,86,118,53,111,82,111,118,71,85,105,116,113,73,86,56,80,45
                };
            }
            return Encoding.UTF7.GetString(bytes);
        }
        public static string DecodeUtf32Text038()
        {
            byte[] bytes = null;
            if (Support.StringTable.IsFeatureEnabled(2372))
            {
            }
            else
            {
                // Thirty-six bytes divided by four give nine UTF-32 characters, so a length that
                // is not a multiple of four signals a damaged table.
                bytes = new byte[]
                {
                    26,89,0,0,254,86,0,0,33,106,0,0,15,95,0,0,45,0,0,0,6,82,0,0,144,103,0,0,254,86,0,0,70,104,0,0
                };
            }
            return Encoding.UTF32.GetString(bytes);
        }
        /// <summary>
        /// Feature 2376 gates this 26-byte UTF-7 table.
        /// </summary>
        public static string DecodeUtf7Text172()
        {
            byte[] bytes = null;
            if (Support.StringTable.IsFeatureEnabled(2376))
            {
            }
            else
            {
                bytes = new byte[]
                {
                    43,97,105,70,88,105,51,112,54,108,102,82,85,106,70,107,97,84,105,112,101,65,49,120,65,45
                };
            }
            return Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Feature 2380 gates this 18-byte table, decoded under index 0.
        /// </summary>
        public static string DecodeCodePageText176()
        {
            byte[] bytes = null;
            if (Support.StringTable.IsFeatureEnabled(2380))
            {
            }
            else
            {
                bytes = new byte[]
                {
                    254,86,184,126,122,122,244,149,45,0,26,89,42,78,3,94,64,92
                };
            }
            return Encoding.GetEncoding( Support.StringTable.GetCodePage(0) ).GetString(bytes);
        }
        /// <summary>
        /// Feature 2384 gates this UTF-7 table.
        /// </summary>
        public static string DecodeUtf7Text18()
        {
            byte[] bytes = null;
            if (Support.StringTable.IsFeatureEnabled(2384))
            {
            }
            else
            {
                bytes = new byte[]
                {
                    43,88,49,78,83,84,88,112,54,108,102,81,45
                };
            }
            return Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Feature 2388 gates this 12-byte UTF-8 table.
        /// </summary>
        public static string DecodeUtf8Text069()
        {
            byte[] bytes = null;
            if (Support.StringTable.IsFeatureEnabled(2388))
            {
            }
            else
            {
                bytes = new byte[]
                {
                    230,137,147,229,141,176,233,128,137,233,161,185
                };
            }
            return Encoding.UTF8.GetString(bytes);
        }
        /// <summary>
        /// Feature 2392 gates this table.
        /// </summary>
        public static string DecodeUtf8Text072()
        {
            byte[] bytes = null;
            if (Support.StringTable.IsFeatureEnabled(2392))
            {
            }
            else
            {
                // Every byte is below 128, and UTF-8 decodes ASCII one byte per character, so the
                // result has 21 characters.
                bytes = new byte[]
                {
                    98,116,80,108,111,116,83,116,121,108,101,69,100,105,116,46,73,109,97,103,101
                };
            }
            return Encoding.UTF8.GetString(bytes);
        }
        /// <summary>
        /// Ungated, nine bytes, under index 18.
        /// </summary>
        public static string DecodeCodePageText185()
        {
            byte[] bytes = new byte[]
            {
                180,242,211,161,209,249,202,189,58
            };
            return Encoding.GetEncoding( Support.StringTable.GetCodePage(18) ).GetString(bytes);
        }
        /// <summary>
        /// Feature 2396 gates this table.
        /// </summary>
        public static string DecodeUtf32Text2396()
        {
            byte[] bytes = null;
            if (Support.StringTable.IsFeatureEnabled(2396))
            {
            }
            else
            {
                // Twenty bytes at four per character give five UTF-32 characters.
                bytes = new byte[]
                {
                    184,126,0,0,32,95,0,0,39,89,0,0,15,92,0,0,58,0,0,0
                };
            }
            return Encoding.UTF32.GetString(bytes);
        }
        /// <summary>
        /// Ungated, eight bytes, under index 0.
        /// </summary>
        public static string DecodeCodePageText19()
        {
            byte[] bytes = new byte[]
            {
                83,98,112,83,58,103,58,0
            };
            return Encoding.GetEncoding( Support.StringTable.GetCodePage(0) ).GetString(bytes);
        }
        /// <summary>
        /// Ungated, eight bytes, under index 18.
        /// </summary>
        public static string DecodeCodePageText205()
        {
            byte[] bytes = new byte[]
            {
                180,242,211,161,177,200,192,253
            };
            return Encoding.GetEncoding( Support.StringTable.GetCodePage(18) ).GetString(bytes);
        }
        /// <summary>
        /// Ungated. Its eight bytes give two UTF-32 characters.
        /// </summary>
        public static string DecodeUtf32Text056()
        {
            byte[] bytes = new byte[]
            {
                85,83,0,0,77,79,0,0
            };
            return Encoding.UTF32.GetString(bytes);
        }
        /// <summary>
        /// Feature 2400 is the highest number checked here, and index 18 picks the code page.
        /// </summary>
        public static string DecodeCodePageText213()
        {
            byte[] bytes = null;
            if (Support.StringTable.IsFeatureEnabled(2400))
            {
            }
            else
            {
                bytes = new byte[]
                {
                    98,116,83,99,97,108,101,76,105,115,116,69,100,105,116,111,114,46,73,109,97,103,101
                };
            }
            return Encoding.GetEncoding( Support.StringTable.GetCodePage(18) ).GetString(bytes);
        }
        /// <summary>
        /// Ungated. Both bytes are ASCII, so UTF-8 returns a two-character string.
        /// </summary>
        public static string DecodeUtf8Text084()
        {
            byte[] bytes = new byte[]
            {
                53,48
            };
            return Encoding.UTF8.GetString(bytes);
        }
    }
}
