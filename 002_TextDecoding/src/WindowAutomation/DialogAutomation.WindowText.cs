using System;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;

namespace WindowAutomation
{
    public partial class DialogAutomation
    {
        /// <summary>
        /// Builds a fixed string by decoding a byte table with the UTF-7 encoding. The result is
        /// used as window class or title text.
        /// </summary>
        public static string GetUtf7TextA()
        		{
        			byte[] bytes = default(byte[]);
        			if (Support.StringTable.IsFeatureEnabled(10552))
        			{
        			}
        			else
        			{
        				bytes = new byte[WmSetText];
        				bytes[0] = 67;
        				bytes[1] = 111;
        				bytes[2] = 109;
        				bytes[3] = 98;
        				bytes[4] = 111;
        				bytes[5] = 66;
        			}
        			bytes[6] = 111;
        			bytes[7] = 120;
        			bytes[8] = 69;
        			bytes[9] = 120;
        			bytes[10] = 51;
        			bytes[11] = 50;
        			// Encoding.UTF7 gives the same characters as ASCII only for bytes outside its
        			// shift sequences, so the byte values must stay in step with the encoding
        			// chosen here.
        			return Encoding.UTF7.GetString(bytes);
        		}

        /// <summary>
        /// Decodes an 8-byte table with the encoding whose code page
        /// Support.StringTable.GetCodePage(18) returns.
        /// </summary>
        public static string GetCodePageTextA()
        		{
        			byte[] bytes = new byte[8];
        			bytes[0] = 67;
        			bytes[1] = 111;
        			bytes[2] = 109;
        			bytes[3] = 98;
        			bytes[4] = 111;
        			bytes[5] = 66;
        			bytes[6] = 111;
        			bytes[7] = 120;
        			return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        		}

        /// <summary>
        /// UTF-32 little-endian uses four bytes per character, so the array length must be a
        /// multiple of 4. For example, 16 bytes give 4 characters.
        /// </summary>
        public static string GetUtf32TextA()
        {
            var encoding = Encoding.UTF32;
            byte[] bytes;
            if (Support.StringTable.IsFeatureEnabled(10556))
            {
                bytes = null;
            }
            else
            {
                bytes = new byte[16];
                bytes[0] = 69;
                bytes[1] = 0;
                bytes[2] = 0;
                bytes[3] = 0;
                bytes[4] = 100;
                bytes[5] = 0;
                bytes[6] = 0;
                bytes[7] = 0;
            }
            bytes[8] = 105;
            bytes[9] = 0;
            bytes[10] = 0;
            bytes[11] = 0;
            bytes[WmSetText] = 116;
            bytes[ByteIndexThirteen] = 0;
            bytes[ByteIndexFourteen] = 0;
            bytes[15] = 0;
            return encoding.GetString(bytes);
        }

        /// <summary>
        /// This and the one-line methods below only forward to other members. Their return values
        /// and side effects are those of the callee.
        /// </summary>
        public static bool IsReadyCheck()
        {
            return IsSaveComplete();
        }

        public static void RelayText(string text)
        {
            ChooseFile(text);
        }

        public static void ResetState()
        {
            RunSecondaryCleanup();
        }

        public static int GetStateCode()
        		{
        			return ReadStatusCode();
        		}

        public static bool IsStateActive()
        {
            return IsPrinterReady3();
        }

        /// <summary>
        /// Walks the sibling chain of windows, starting from the handle FindWindow returns with no
        /// class and no title. It returns the first window that has all three child controls
        /// described by the text getters. It returns 0 when the chain ends without a match.
        /// </summary>
        public static int FindMatchingWindow()
        {
            int result = 0;
            // Handles are narrowed to int with Convert.ToInt32, so every handle comparison in this
            // loop works on the int value.
            int window = System.Convert.ToInt32(DialogAutomation.FindWindow(null, null));
            while (true)
            {
                int first = System.Convert.ToInt32(DialogAutomation.FindWindowEx(window, 0, DialogAutomation.GetCodePageTextB(), DialogAutomation.GetUtf32TextB()));
                int second = System.Convert.ToInt32(DialogAutomation.FindWindowEx(window, 0, DialogAutomation.GetUtf8TextA(), DialogAutomation.GetUtf32TextC()));
                int third = System.Convert.ToInt32(DialogAutomation.FindWindowEx(window, 0, DialogAutomation.GetUtf7TextB(), DialogAutomation.GetCodePageTextC()));
                // All three children must be found under the same window. A window that has only
                // some of them is skipped.
                if (first != 0 && second != 0 && third != 0)
                {
                    return window;
                }
                // Moves to the next window using relation code 2 of GetWindow.
                int next = System.Convert.ToInt32(DialogAutomation.GetWindow(window, 2));
                // The walk stops when GetWindow hands back the same handle. Without this check the
                // loop could spin forever on one window.
                if (window == next)
                {
                    break;
                }
                window = next;
            }
            return result;
        }

        public static string GetCodePageTextB()
        		{
        			byte[] bytes = new byte[6];
        			bytes[0] = 66;
        			bytes[1] = 117;
        			bytes[2] = 116;
        			bytes[3] = 116;
        			bytes[4] = 111;
        			bytes[5] = 110;
        			return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        		}

        /// <summary>
        /// The 40-byte UTF-32 table decodes to 10 characters, one for every 4 bytes.
        /// </summary>
        public static string GetUtf32TextB()
        {
            var encoding = Encoding.UTF32;
            byte[] bytes;
            if (Support.StringTable.IsFeatureEnabled(10560))
            {
                bytes = null;
            }
            else
            {
                bytes = new byte[40];
                bytes[0] = 229;
                bytes[1] = 103;
                bytes[2] = 0;
                bytes[3] = 0;
                bytes[4] = 11;
                bytes[5] = 119;
                bytes[6] = 0;
                bytes[7] = 0;
                bytes[8] = 32;
                bytes[9] = 0;
                bytes[10] = 0;
                bytes[11] = 0;
                bytes[WmSetText] = 80;
                bytes[ByteIndexThirteen] = 0;
                bytes[ByteIndexFourteen] = 0;
                bytes[15] = 0;
                bytes[16] = 68;
                bytes[17] = 0;
                bytes[18] = 0;
                bytes[19] = 0;
            }
            bytes[20] = 70;
            bytes[21] = 0;
            bytes[22] = 0;
            bytes[23] = 0;
            bytes[24] = 40;
            bytes[25] = 0;
            bytes[26] = 0;
            bytes[27] = 0;
            bytes[28] = 38;
            bytes[29] = 0;
            bytes[30] = 0;
            bytes[31] = 0;
            bytes[32] = 86;
            bytes[33] = 0;
            bytes[34] = 0;
            bytes[35] = 0;
            bytes[36] = 41;
            bytes[37] = 0;
            bytes[38] = 0;
            bytes[39] = 0;
            return encoding.GetString(bytes);
        }

        public static string GetUtf8TextA()
        		{
        			byte[] bytes = new byte[6];
        			bytes[0] = 66;
        			bytes[1] = 117;
        			bytes[2] = 116;
        			bytes[3] = 116;
        			bytes[4] = 111;
        			bytes[5] = 110;
        			return Encoding.UTF8.GetString(bytes);
        		}

        /// <summary>
        /// The 36-byte UTF-32 table decodes to 9 characters, one for every 4 bytes.
        /// </summary>
        public static string GetUtf32TextC()
        {
            var encoding = Encoding.UTF32;
            byte[] bytes;
            if (Support.StringTable.IsFeatureEnabled(10564))
            {
                bytes = null;
            }
            else
            {
                bytes = new byte[36];
                bytes[0] = 221;
                bytes[1] = 79;
                bytes[2] = 0;
                bytes[3] = 0;
                bytes[4] = 88;
                bytes[5] = 91;
                bytes[6] = 0;
                bytes[7] = 0;
                bytes[8] = 40;
                bytes[9] = 0;
                bytes[10] = 0;
                bytes[11] = 0;
                bytes[WmSetText] = 38;
                bytes[ByteIndexThirteen] = 0;
                bytes[ByteIndexFourteen] = 0;
                bytes[15] = 0;
                bytes[16] = 83;
                bytes[17] = 0;
            }
            bytes[18] = 0;
            bytes[19] = 0;
            bytes[20] = 41;
            bytes[21] = 0;
            bytes[22] = 0;
            bytes[23] = 0;
            bytes[24] = 46;
            bytes[25] = 0;
            bytes[26] = 0;
            bytes[27] = 0;
            bytes[28] = 46;
            bytes[29] = 0;
            bytes[30] = 0;
            bytes[31] = 0;
            bytes[32] = 46;
            bytes[33] = 0;
            bytes[34] = 0;
            bytes[35] = 0;
            return encoding.GetString(bytes);
        }

        public static string GetUtf7TextB()
        		{
        			byte[] bytes = new byte[6];
        			bytes[0] = 66;
        			bytes[1] = 117;
        			bytes[2] = 116;
        			bytes[3] = 116;
        			bytes[4] = 111;
        			bytes[5] = 110;
        			return Encoding.UTF7.GetString(bytes);
        		}

        public static string GetCodePageTextC()
        		{
        			byte[] bytes = new byte[4];
        			bytes[0] = 115;
        			bytes[1] = 81;
        			bytes[2] = 237;
        			bytes[3] = 149;
        			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        		}

        public static void PushText(string text)
        {
            DispatchTextG(text);
        }

        public static void StoreText(string text)
        {
            SetCheckedItem(text);
        }

        public static bool CheckReadyState()
        {
            return IsReadyCheck();
        }

        /// <summary>
        /// Uses the same sibling walk and three-child match as FindMatchingWindow, with a different
        /// set of class and title texts. It returns 0 when nothing matches.
        /// </summary>
        public static int LocateMatchingWindow()
        		{
        			int result = 0;
        			int window = System.Convert.ToInt32(DialogAutomation.FindWindow(null, null));
        			while (true)
        			{
        				int first = System.Convert.ToInt32(DialogAutomation.FindWindowEx(window, 0, DialogAutomation.GetUtf32TextD(), DialogAutomation.GetUtf8TextB()));
        				int second = System.Convert.ToInt32(DialogAutomation.FindWindowEx(window, 0, DialogAutomation.GetUtf8TextC(), DialogAutomation.GetUtf7TextC()));
        				int third = System.Convert.ToInt32(DialogAutomation.FindWindowEx(window, 0, DialogAutomation.GetUtf7TextD(), DialogAutomation.GetUtf32TextE()));
        				// A window matches only when all three FindWindowEx lookups return a
        				// nonzero handle.
        				if (first != 0 && second != 0 && third != 0)
        				{
        					return window;
        				}
        				int next = System.Convert.ToInt32(DialogAutomation.GetWindow(window, 2));
        				// This stops the walk when the next handle equals the current one, so the
        				// loop cannot repeat on the same window.
        				if (window == next)
        				{
        					break;
        				}
        				window = next;
        			}
        			return result;
        		}

        /// <summary>
        /// The 24-byte UTF-32 table decodes to 6 characters, one for every 4 bytes.
        /// </summary>
        public static string GetUtf32TextD()
        {
            var encoding = Encoding.UTF32;
            byte[] bytes;
            if (Support.StringTable.IsFeatureEnabled(10568))
            {
                bytes = null;
            }
            else
            {
                bytes = new byte[24];
                bytes[0] = 66;
                bytes[1] = 0;
                bytes[2] = 0;
                bytes[3] = 0;
                bytes[4] = 117;
                bytes[5] = 0;
                bytes[6] = 0;
                bytes[7] = 0;
                bytes[8] = 116;
                bytes[9] = 0;
                bytes[10] = 0;
                bytes[11] = 0;
            }
            bytes[WmSetText] = 116;
            bytes[ByteIndexThirteen] = 0;
            bytes[ByteIndexFourteen] = 0;
            bytes[15] = 0;
            bytes[16] = 111;
            bytes[17] = 0;
            bytes[18] = 0;
            bytes[19] = 0;
            bytes[20] = 110;
            bytes[21] = 0;
            bytes[22] = 0;
            bytes[23] = 0;
            return encoding.GetString(bytes);
        }

        /// <summary>
        /// In UTF-8 one character may take several bytes, so the length of the result can be less
        /// than the length of the array.
        /// </summary>
        public static string GetUtf8TextB()
        {
            var encoding = Encoding.UTF8;
            byte[] bytes = default(byte[]);
            if (Support.StringTable.IsFeatureEnabled(10572))
            {
            }
            else
            {
                bytes = new byte[ByteIndexFourteen];
                bytes[0] = 230;
                bytes[1] = 159;
                bytes[2] = 165;
                bytes[3] = 231;
                bytes[4] = 156;
                bytes[5] = 139;
                bytes[6] = 32;
            }
            bytes[7] = 80;
            bytes[8] = 68;
            bytes[9] = 70;
            bytes[10] = 40;
            bytes[11] = 38;
            bytes[WmSetText] = 86;
            bytes[ByteIndexThirteen] = 41;
            return encoding.GetString(bytes);
        }

        public static string GetUtf8TextC()
        		{
        			byte[] bytes = new byte[6];
        			bytes[0] = 66;
        			bytes[1] = 117;
        			bytes[2] = 116;
        			bytes[3] = 116;
        			bytes[4] = 111;
        			bytes[5] = 110;
        			return Encoding.UTF8.GetString(bytes);
        		}

        public static string GetUtf7TextC()
        {
            var encoding = Encoding.UTF7;
            byte[] bytes;
            if (Support.StringTable.IsFeatureEnabled(10576))
            {
                bytes = null;
            }
            else
            {
                bytes = new byte[19];
                bytes[0] = 43;
                bytes[1] = 84;
                bytes[2] = 57;
                bytes[3] = 49;
                bytes[4] = 98;
                bytes[5] = 87;
                bytes[6] = 65;
                bytes[7] = 45;
                bytes[8] = 40;
                bytes[9] = 43;
            }
            bytes[10] = 65;
            bytes[11] = 67;
            bytes[WmSetText] = 89;
            bytes[ByteIndexThirteen] = 45;
            bytes[ByteIndexFourteen] = 83;
            bytes[15] = 41;
            bytes[16] = 46;
            bytes[17] = 46;
            bytes[18] = 46;
            return encoding.GetString(bytes);
        }

        public static string GetUtf7TextD()
        		{
        			byte[] bytes = new byte[6];
        			bytes[0] = 66;
        			bytes[1] = 117;
        			bytes[2] = 116;
        			bytes[3] = 116;
        			bytes[4] = 111;
        			bytes[5] = 110;
        			return Encoding.UTF7.GetString(bytes);
        		}

        /// <summary>
        /// The 8 bytes decode as two UTF-32 characters of 4 bytes each.
        /// </summary>
        public static string GetUtf32TextE()
        		{
        			byte[] bytes = new byte[8];
        			bytes[0] = 115;
        			bytes[1] = 81;
        			bytes[2] = 0;
        			bytes[3] = 0;
        			bytes[4] = 237;
        			bytes[5] = 149;
        			bytes[6] = 0;
        			bytes[7] = 0;
        			return Encoding.UTF32.GetString(bytes);
        		}

        public static void DispatchTextA(string text)
        {
            DispatchTextK(text);
        }

        public static void DispatchTextB(string text)
        {
            ForwardPathNine(text);
        }

        public static void InvokeRefreshA()
        {
            RunCleanupStep();
        }

        public static bool IsRefreshPending()
        {
            return IsReadyC();
        }

        public static void InvokeRefreshB()
        {
            ClearClipboard();
        }

        public static int GetAuxStateCode()
        		{
        			return GetSaveStateCode();
        		}

        public static void DispatchTextC(string text)
        {
            LogNotice(text);
        }

        public static void DispatchTextD(string text)
        {
            SendKeyText(text);
        }

        public static void DispatchTextE(string text)
        {
            RunPathActionH(text);
        }

        public static void DispatchTextF(string text)
        {
            OpenFile(text);
        }

        public static bool CheckRefreshPending()
        {
            return IsRefreshPending();
        }

        public static int ReadStateCode()
        {
            return GetStateCode();
        }

        /// <summary>
        /// Looks for a child control of the main window, using the class from GetUtf7TextE and the
        /// given text as title, and posts a BmClick message to it.
        /// </summary>
        public static void PostTextToWindow(string text)
        {
            int hwnd = DialogAutomation.GetMainWindowHandle();
            // When no such child exists, FindWindowEx returns 0, and the click below is then
            // posted to handle 0.
            int handle = System.Convert.ToInt32(DialogAutomation.FindWindowEx(hwnd, 0, DialogAutomation.GetUtf7TextE(), text));
            // PostMessage queues the click and returns without waiting for the target to process
            // it, so the dialog may not have acted yet when this method returns.
            DialogAutomation.PostMessage(handle, BmClick, 0, 0);
        }

        public static string GetUtf7TextE()
        		{
        			byte[] bytes = new byte[6];
        			bytes[0] = 66;
        			bytes[1] = 117;
        			bytes[2] = 116;
        			bytes[3] = 116;
        			bytes[4] = 111;
        			bytes[5] = 110;
        			return Encoding.UTF7.GetString(bytes);
        		}

        public static void InvokeRefreshC()
        {
        	FlushQueue();
        }

        public static void DispatchTextG(string text)
        {
            ForwardToPathCache(text);
        }

        public static void DispatchTextH(string text)
        {
            ProcessTextW(text);
        }

        public static void DispatchTextI(string text)
        {
            DispatchTextD(text);
        }

        public static int GetSessionCode()
        		{
        			return GetStatusA();
        		}

        public static void DispatchTextJ(string text)
        {
            AppendLog(text);
        }

        public static bool CheckSessionReady()
        		{
        			return IsSessionReady();
        		}

        public static void DispatchTextK(string text)
        {
            DispatchTextL(text);
        }

        public static void DispatchTextL(string text)
        {
            ForwardPathSix(text);
        }

        public static void DispatchTextM(string text)
        {
            RunStageTwentySix(text);
        }

        public static void DispatchTextN(string text)
        {
            QueueRequest(text);
        }

        public static void InvokeRefreshD()
        		{
        			RunSetupStep();
        		}

        public static void DispatchTextO(string text)
        {
            StoreText(text);
        }

        public static void DispatchTextP(string text)
        {
            RunPathActionK(text);
        }

        public static void DispatchTextQ(string text)
        {
            DispatchTextM(text);
        }

        public static void DispatchTextR(string text)
        {
            ApplyWindowText(text);
        }

        public static int GetStateCodeB()
        {
            return ReadStateCode();
        }

        public static bool IsQueueEmpty()
        {
            return IsStageThirtyNineReady();
        }

        public static bool IsQueueBusy()
        {
            return IsSaveReady();
        }

        public static void DispatchTextS(string text)
        {
            DispatchTextAC(text);
        }

        public static void DispatchTextT(string text)
        {
            DispatchTextAA(text);
        }

        public static bool CheckQueueBusy()
        {
            return IsDialogVisible();
        }

        public static void InvokeRefreshE()
        {
            ClearInputs();
        }

        public static void DispatchTextU(string text)
        {
            ProcessTextU(text);
        }

        /// <summary>
        /// Finds a top-level window and a child control inside it by class and title. When the
        /// child is found, the window is repositioned with SetWindowPos flags 3 and the child is
        /// sent a click.
        /// </summary>
        public static void HideWindowAndPost()
        {
            int hwnd = System.Convert.ToInt32(DialogAutomation.FindWindow(DialogAutomation.GetCodePageTextD(), DialogAutomation.GetUtf7TextF()));
            int handle = System.Convert.ToInt32(DialogAutomation.FindWindowEx(hwnd, 0, DialogAutomation.GetUtf32TextF(), DialogAutomation.GetUtf7TextG()));
            // Nothing happens unless the child control was found. A missing window therefore
            // leaves the screen untouched and sends no click.
            if (handle != 0)
            {
                // Changes the window's position before the click is posted, so the step takes
                // effect while the dialog is still open.
                DialogAutomation.SetWindowPos(hwnd, 0, 0, 0, 0, 0, 3);
                // The click is posted rather than sent, so this call does not block on the target
                // window.
                DialogAutomation.PostMessage(handle, BmClick, 0, 0);
            }
        }

        public static string GetCodePageTextD()
        		{
        			byte[] bytes = new byte[6];
        			bytes[0] = 35;
        			bytes[1] = 51;
        			bytes[2] = 50;
        			bytes[3] = 55;
        			bytes[4] = 55;
        			bytes[5] = 48;
        			return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        		}

        public static string GetUtf7TextF()
        {
            var encoding = Encoding.UTF7;
            byte[] bytes;
            if (Support.StringTable.IsFeatureEnabled(10580))
            {
                bytes = null;
            }
            else
            {
                bytes = new byte[ByteIndexFourteen];
                bytes[0] = 112;
                bytes[1] = 100;
                bytes[2] = 102;
                bytes[3] = 70;
                bytes[4] = 97;
                bytes[5] = 99;
                bytes[6] = 116;
            }
            bytes[7] = 111;
            bytes[8] = 114;
            bytes[9] = 121;
            bytes[10] = 32;
            bytes[11] = 80;
            bytes[WmSetText] = 114;
            bytes[ByteIndexThirteen] = 111;
            return encoding.GetString(bytes);
        }

        public static string GetUtf32TextF()
        {
            var encoding = Encoding.UTF32;
            byte[] bytes;
            if (Support.StringTable.IsFeatureEnabled(10584))
            {
                bytes = null;
            }
            else
            {
                bytes = new byte[24];
                bytes[0] = 66;
                bytes[1] = 0;
                bytes[2] = 0;
                bytes[3] = 0;
                bytes[4] = 117;
                bytes[5] = 0;
                bytes[6] = 0;
                bytes[7] = 0;
                bytes[8] = 116;
                bytes[9] = 0;
                bytes[10] = 0;
                bytes[11] = 0;
            }
            bytes[WmSetText] = 116;
            bytes[ByteIndexThirteen] = 0;
            bytes[ByteIndexFourteen] = 0;
            bytes[15] = 0;
            bytes[16] = 111;
            bytes[17] = 0;
            bytes[18] = 0;
            bytes[19] = 0;
            bytes[20] = 110;
            bytes[21] = 0;
            bytes[22] = 0;
            bytes[23] = 0;
            return encoding.GetString(bytes);
        }

        public static string GetUtf7TextG()
        {
            var encoding = Encoding.UTF7;
            byte[] bytes;
            if (Support.StringTable.IsFeatureEnabled(10588))
            {
                bytes = null;
            }
            else
            {
                bytes = new byte[ByteIndexThirteen];
                bytes[0] = 43;
                bytes[1] = 86;
                bytes[2] = 67;
                bytes[3] = 89;
                bytes[4] = 45;
                bytes[5] = 40;
                bytes[6] = 43;
            }
            bytes[7] = 65;
            bytes[8] = 67;
            bytes[9] = 89;
            bytes[10] = 45;
            bytes[11] = 78;
            bytes[WmSetText] = 41;
            return encoding.GetString(bytes);
        }

        public static void DispatchTextV(string text)
        {
            DispatchTextQ(text);
        }

        public static void InvokeRefreshF()
        {
            ActivateTargetWindow();
        }

        public static void DispatchTextW(string text)
        {
            EnterDialogText(text);
        }

        public static void DispatchTextX(string text)
        {
            ProcessTextR(text);
        }

        public static void DispatchTextY(string text)
        {
            DispatchTextS(text);
        }

        /// <summary>
        /// Picks an output name that does not overwrite an existing file, then passes the full name
        /// to ForwardPathFifteen. The path must be at least 4 characters long, or Substring throws.
        /// </summary>
        public static void WriteFileUniquely(string path)
{
    // Drops the last four characters of the path, which are taken to be the extension, so a
    // numeric suffix can go between the base name and the extension. For example, a 10-character
    // path keeps its first 6 characters.
    string text = path.Substring(0, path.Length - 4);
    // The base name is used as it is unless a file with the extension text already exists. Only
    // then does the numbered search below run.
    if (System.IO.File.Exists(text + DialogAutomation.GetUtf7ExtensionText()))
    {
        // The counter starts at 0 and is incremented before first use, so the first candidate
        // carries suffix 1.
        int counter = 0;
        while (true)
        {
            counter++;
            // Appends the separator text and the counter. For example, with base "b", the first
            // candidate is "b" + separator + "1".
            text = text + DialogAutomation.GetUtf8Separator() + counter.ToString();
            // The loop ends at the first candidate whose file does not exist. It has no upper
            // bound and keeps counting while matching files are present.
            if (!System.IO.File.Exists(text + DialogAutomation.GetCodePageExtensionText()))
            {
                break;
            }
            // Strips the suffix just added, which is the digits of the counter plus the
            // one-character separator, before the next attempt. For example, after suffix "10"
            // this removes 3 characters, so suffixes never pile up as "b_1_2".
            text = text.Substring(0, text.Length - counter.ToString().Length - 1);
        }
    }
    // The extension is added back once here. When no file existed, this rebuilds the original base
    // name with the extension.
    DialogAutomation.ForwardPathFifteen(text + DialogAutomation.GetUtf8ExtensionText());
}

        /// <summary>
        /// These three extension getters decode the same four bytes with different encodings.
        /// WriteFileUniquely mixes them in its existence checks and its final name, so the three
        /// must decode to the same text.
        /// </summary>
        public static string GetUtf7ExtensionText()
        {
            byte[] bytes = new byte[4];
            bytes[0] = 46;
            bytes[1] = 112;
            bytes[2] = 100;
            bytes[3] = 102;
            return Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// This returns the one-character separator that WriteFileUniquely relies on when it strips
        /// a suffix as the counter digits plus 1.
        /// </summary>
        public static string GetUtf8Separator()
        {
            byte[] bytes = new byte[1];
            bytes[0] = 95;
            return Encoding.UTF8.GetString(bytes);
        }

        public static string GetCodePageExtensionText()
        		{
        			byte[] bytes = new byte[4];
        			bytes[0] = 46;
        			bytes[1] = 112;
        			bytes[2] = 100;
        			bytes[3] = 102;
        			return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        		}

        public static string GetUtf8ExtensionText()
        {
            byte[] bytes = new byte[4];
            bytes[0] = 46;
            bytes[1] = 112;
            bytes[2] = 100;
            bytes[3] = 102;
            return Encoding.UTF8.GetString(bytes);
        }

        public static void DispatchTextZ(string text)
        {
            ProcessTextL(text);
        }

        public static void DispatchTextAA(string text)
        {
            DispatchTextF(text);
        }

        public static void DispatchTextAB(string text)
        {
            ArchiveNotice(text);
        }

        public static void DispatchTextAC(string text)
        {
            RunStageThirtyFour(text);
        }

        public static int GetSessionCodeB()
        		{
        			return GetPrintResultCode();
        		}

        public static bool CheckSessionReadyB()
        		{
        			return IsWindowMatched();
        		}

        /// <summary>
        /// Returns true when the child control cannot be found under the named top-level window.
        /// This includes the case where the top-level window itself is absent, because its handle
        /// is then 0.
        /// </summary>
        public static bool CheckWindowAbsent()
        {
            int hwnd = System.Convert.ToInt32(DialogAutomation.FindWindow(DialogAutomation.GetCodePageTextE(), DialogAutomation.GetCodePageTextF()));
            int handle = System.Convert.ToInt32(DialogAutomation.FindWindowEx(hwnd, 0, DialogAutomation.GetUtf32TextG(), DialogAutomation.GetUtf8TextD()));
            // A zero handle means the lookup failed, and that counts as "absent".
            return handle == 0;
        }

        /// <summary>
        /// Decodes 21 bytes with the encoding for GetCodePage(18). Indices 12 to 14 are written
        /// through the constants WmSetText, ByteIndexThirteen and ByteIndexFourteen, so those
        /// constants must keep the values 12, 13 and 14 for the table to be filled in order.
        /// </summary>
        public static string GetCodePageTextE()
        {
            var encoding = Encoding.GetEncoding(Support.StringTable.GetCodePage(18));
            byte[] bytes;
            if (Support.StringTable.IsFeatureEnabled(10592))
            {
                bytes = null;
            }
            else
            {
                bytes = new byte[21];
                bytes[0] = 70;
                bytes[1] = 80;
                bytes[2] = 80;
                bytes[3] = 51;
                bytes[4] = 95;
                bytes[5] = 80;
                bytes[6] = 114;
                bytes[7] = 111;
                bytes[8] = 103;
                bytes[9] = 114;
                bytes[10] = 101;
            }
            bytes[11] = 115;
            bytes[WmSetText] = 115;
            bytes[ByteIndexThirteen] = 87;
            bytes[ByteIndexFourteen] = 110;
            bytes[15] = 100;
            bytes[16] = 67;
            bytes[17] = 108;
            bytes[18] = 97;
            bytes[19] = 115;
            bytes[20] = 115;
            return encoding.GetString(bytes);
        }

        /// <summary>
        /// The table is decoded with the encoding for GetCodePage(0). The alternating zero bytes
        /// mean the character count depends on which code page that call returns.
        /// </summary>
        public static string GetCodePageTextF()
        {
            var encoding = Encoding.GetEncoding(Support.StringTable.GetCodePage(0));
            byte[] bytes;
            if (Support.StringTable.IsFeatureEnabled(10596))
            {
                bytes = null;
            }
            else
            {
                bytes = new byte[28];
                bytes[0] = 112;
                bytes[1] = 0;
                bytes[2] = 100;
                bytes[3] = 0;
                bytes[4] = 102;
                bytes[5] = 0;
                bytes[6] = 70;
                bytes[7] = 0;
                bytes[8] = 97;
                bytes[9] = 0;
                bytes[10] = 99;
                bytes[11] = 0;
                bytes[WmSetText] = 116;
                bytes[ByteIndexThirteen] = 0;
            }
            bytes[ByteIndexFourteen] = 111;
            bytes[15] = 0;
            bytes[16] = 114;
            bytes[17] = 0;
            bytes[18] = 121;
            bytes[19] = 0;
            bytes[20] = 32;
            bytes[21] = 0;
            bytes[22] = 80;
            bytes[23] = 0;
            bytes[24] = 114;
            bytes[25] = 0;
            bytes[26] = 111;
            bytes[27] = 0;
            return encoding.GetString(bytes);
        }

        public static string GetUtf32TextG()
        {
            var encoding = Encoding.UTF32;
            byte[] bytes;
            if (Support.StringTable.IsFeatureEnabled(10600))
            {
                bytes = null;
            }
            else
            {
                bytes = new byte[24];
                bytes[0] = 66;
                bytes[1] = 0;
                bytes[2] = 0;
                bytes[3] = 0;
                bytes[4] = 117;
                bytes[5] = 0;
                bytes[6] = 0;
                bytes[7] = 0;
                bytes[8] = 116;
                bytes[9] = 0;
                bytes[10] = 0;
                bytes[11] = 0;
            }
            bytes[WmSetText] = 116;
            bytes[ByteIndexThirteen] = 0;
            bytes[ByteIndexFourteen] = 0;
            bytes[15] = 0;
            bytes[16] = 111;
            bytes[17] = 0;
            bytes[18] = 0;
            bytes[19] = 0;
            bytes[20] = 110;
            bytes[21] = 0;
            bytes[22] = 0;
            bytes[23] = 0;
            return encoding.GetString(bytes);
        }

        public static string GetUtf8TextD()
        		{
        			byte[] bytes = new byte[6];
        			bytes[0] = 229;
        			bytes[1] = 143;
        			bytes[2] = 150;
        			bytes[3] = 230;
        			bytes[4] = 182;
        			bytes[5] = 136;
        			return Encoding.UTF8.GetString(bytes);
        		}

        /// <summary>
        /// Uses the same sibling walk and three-child match as FindMatchingWindow, with its own
        /// class and title texts. It returns 0 when nothing matches.
        /// </summary>
        public static int FindMatchingWindowB()
        		{
        			int result = 0;
        			int window = System.Convert.ToInt32(DialogAutomation.FindWindow(null, null));
        			while (true)
        			{
        				int first = System.Convert.ToInt32(DialogAutomation.FindWindowEx(window, 0, DialogAutomation.GetCodePageTextG(), DialogAutomation.GetCodePageTextH()));
        				int second = System.Convert.ToInt32(DialogAutomation.FindWindowEx(window, 0, DialogAutomation.GetUtf32TextH(), DialogAutomation.GetCodePageTextI()));
        				int third = System.Convert.ToInt32(DialogAutomation.FindWindowEx(window, 0, DialogAutomation.GetCodePageTextJ(), DialogAutomation.GetUtf8TextE()));
        				// All three child lookups must succeed under the same top-level window.
        				if (first != 0 && second != 0 && third != 0)
        				{
        					return window;
        				}
        				int next = System.Convert.ToInt32(DialogAutomation.GetWindow(window, 2));
        				// Ends the walk when GetWindow returns the current handle again.
        				if (window == next)
        				{
        					break;
        				}
        				window = next;
        			}
        			return result;
        		}

        public static string GetCodePageTextG()
        		{
        			byte[] bytes = default(byte[]);
        			if (Support.StringTable.IsFeatureEnabled(10604))
        			{
        			}
        			else
        			{
        				bytes = new byte[WmSetText];
        				bytes[0] = 66;
        				bytes[1] = 0;
        				bytes[2] = 117;
        				bytes[3] = 0;
        				bytes[4] = 116;
        				bytes[5] = 0;
        			}
        			bytes[6] = 116;
        			bytes[7] = 0;
        			bytes[8] = 111;
        			bytes[9] = 0;
        			bytes[10] = 110;
        			bytes[11] = 0;
        			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        		}

        /// <summary>
        /// Decodes 20 bytes with the encoding for GetCodePage(0). The number of characters depends
        /// on the code page that call returns.
        /// </summary>
        public static string GetCodePageTextH()
        {
            var encoding = Encoding.GetEncoding(Support.StringTable.GetCodePage(0));
            byte[] bytes;
            if (Support.StringTable.IsFeatureEnabled(10608))
            {
                bytes = null;
            }
            else
            {
                bytes = new byte[20];
                bytes[0] = 229;
                bytes[1] = 103;
                bytes[2] = 11;
                bytes[3] = 119;
                bytes[4] = 32;
                bytes[5] = 0;
                bytes[6] = 80;
                bytes[7] = 0;
                bytes[8] = 68;
                bytes[9] = 0;
            }
            bytes[10] = 70;
            bytes[11] = 0;
            bytes[WmSetText] = 40;
            bytes[ByteIndexThirteen] = 0;
            bytes[ByteIndexFourteen] = 38;
            bytes[15] = 0;
            bytes[16] = 86;
            bytes[17] = 0;
            bytes[18] = 41;
            bytes[19] = 0;
            return encoding.GetString(bytes);
        }

        public static string GetUtf32TextH()
        {
            var encoding = Encoding.UTF32;
            byte[] bytes;
            if (Support.StringTable.IsFeatureEnabled(10612))
            {
                bytes = null;
            }
            else
            {
                bytes = new byte[24];
                bytes[0] = 66;
                bytes[1] = 0;
                bytes[2] = 0;
                bytes[3] = 0;
                bytes[4] = 117;
                bytes[5] = 0;
                bytes[6] = 0;
                bytes[7] = 0;
                bytes[8] = 116;
                bytes[9] = 0;
                bytes[10] = 0;
                bytes[11] = 0;
            }
            bytes[WmSetText] = 116;
            bytes[ByteIndexThirteen] = 0;
            bytes[ByteIndexFourteen] = 0;
            bytes[15] = 0;
            bytes[16] = 111;
            bytes[17] = 0;
            bytes[18] = 0;
            bytes[19] = 0;
            bytes[20] = 110;
            bytes[21] = 0;
            bytes[22] = 0;
            bytes[23] = 0;
            return encoding.GetString(bytes);
        }

        /// <summary>
        /// Decodes 11 bytes with the encoding for GetCodePage(18).
        /// </summary>
        public static string GetCodePageTextI()
        		{
        			byte[] bytes = default(byte[]);
        			if (Support.StringTable.IsFeatureEnabled(10616))
        			{
        			}
        			else
        			{
        				bytes = new byte[11];
        				bytes[0] = 177;
        				bytes[1] = 163;
        				bytes[2] = 180;
        				bytes[3] = 230;
        				bytes[4] = 40;
        				bytes[5] = 38;
        			}
        			bytes[6] = 83;
        			bytes[7] = 41;
        			bytes[8] = 46;
        			bytes[9] = 46;
        			bytes[10] = 46;
        			return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        		}

        public static string GetCodePageTextJ()
        {
            var encoding = Encoding.GetEncoding(Support.StringTable.GetCodePage(0));
            byte[] bytes;
            if (Support.StringTable.IsFeatureEnabled(10620))
            {
                bytes = null;
            }
            else
            {
                bytes = new byte[WmSetText];
                bytes[0] = 66;
                bytes[1] = 0;
                bytes[2] = 117;
                bytes[3] = 0;
                bytes[4] = 116;
                bytes[5] = 0;
            }
            bytes[6] = 116;
            bytes[7] = 0;
            bytes[8] = 111;
            bytes[9] = 0;
            bytes[10] = 110;
            bytes[11] = 0;
            return encoding.GetString(bytes);
        }

        public static string GetUtf8TextE()
        		{
        			byte[] bytes = new byte[6];
        			bytes[0] = 229;
        			bytes[1] = 133;
        			bytes[2] = 179;
        			bytes[3] = 233;
        			bytes[4] = 151;
        			bytes[5] = 173;
        			return Encoding.UTF8.GetString(bytes);
        		}

        public static void DispatchTextAD(string text)
        {
            DispatchTextU(text);
        }

        /// <summary>
        /// Uses the same sibling walk as the other window searches, with a third set of class and
        /// title texts. It returns 0 when nothing matches.
        /// </summary>
        public static int FindMatchingWindowC()
        {
            int result = 0;
            int window = System.Convert.ToInt32(DialogAutomation.FindWindow(null, null));
            while (true)
            {
                int first = System.Convert.ToInt32(DialogAutomation.FindWindowEx(window, 0, DialogAutomation.GetUtf8Text(), DialogAutomation.GetUtf8TextWithFallback()));
                int second = System.Convert.ToInt32(DialogAutomation.FindWindowEx(window, 0, DialogAutomation.GetUtf32Text(), DialogAutomation.GetUtf8TextAlternate()));
                int third = System.Convert.ToInt32(DialogAutomation.FindWindowEx(window, 0, DialogAutomation.GetCodePageText(), DialogAutomation.GetCodePageBytesText()));
                // The window is returned only if all three child controls are present.
                if (first != 0 && second != 0 && third != 0)
                {
                    return window;
                }
                int next = System.Convert.ToInt32(DialogAutomation.GetWindow(window, 2));
                // Stops when the chain hands back the same handle, which prevents an endless loop.
                if (window == next)
                {
                    break;
                }
                window = next;
            }
            return result;
        }
    }
}
