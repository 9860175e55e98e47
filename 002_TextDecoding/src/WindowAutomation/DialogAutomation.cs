using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace WindowAutomation
{
    [LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider) )]
    public partial class DialogAutomation
    {
        [DllImport("user32", EntryPoint="FindWindowA", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, ExactSpelling=true, SetLastError=true)]
        public static extern int FindWindow(string p0, string p1);

        [DllImport("user32", EntryPoint="ShowWindow", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, ExactSpelling=true, SetLastError=true)]
        public static extern int ShowWindow(int p0, int p1);

        [DllImport("user32", EntryPoint="SendMessageA", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, ExactSpelling=true, SetLastError=true)]
        public static extern int SendMessage(int p0, int p1, int p2, string p3);

        [DllImport("user32", EntryPoint="PostMessageA", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, ExactSpelling=true, SetLastError=true)]
        public static extern int PostMessage(int p0, int p1, int p2, object p3);

        [DllImport("user32.dll", EntryPoint="SetWindowPos", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto)]
        public static extern int SetWindowPos(int p0, int p1, int p2, int p3, int p4, int p5, int p6);

        [DllImport("user32", EntryPoint="GetWindow", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, ExactSpelling=true, SetLastError=true)]
        public static extern int GetWindow(int p0, int p1);

        [DllImport("user32", EntryPoint="FindWindowExA", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, ExactSpelling=true, SetLastError=true)]
        public static extern int FindWindowEx(int p0, int p1, string p2, string p3);

        public const int SiblingSearchDirection = 2;

        public const int NullIndex = 0;

        public const int ByteIndexThirteen = 13;

        public const int ByteIndexFourteen = 14;

        public const int NextSiblingCommand = 2;

        public const int WmSetText = 12;

        public const int NullFlags = 0;

        public const int ShowNormal = 1;

        public const int BmClick = 245;

        public static void RunStageOne(string e)
        {
            RunStageThirtyTwo(e);
        }

        public static void RunStageTwo(string e)
        {
            ForwardToPathQueue(e);
        }

        public static bool IsStageThreeReady()
        {
            return IsAlternateCheckPassed();
        }

        public static void RunStageThree(string e)
        {
            DispatchTextAD(e);
        }

        public static void RunStageFour(string e)
        {
            ForwardPathFive(e);
        }

        public static int GetStageFiveCount()
        {
            return ReadWindowCount();
        }

        public static void RunStageSix(string e)
        {
            ProcessTextM(e);
        }

        public static bool IsStageSevenReady()
        {
            return IsDialogReady();
        }

        public static void RunStageEight(string e)
        {
            SendCommand(e);
        }

        public static void RunStageNine(string e)
        {
            RunStageTwentyFive(e);
        }

        public static bool IsStageTenReady()
        {
            return IsWindowReady();
        }

        public static void RunStageEleven(string e)
        {
            SendNotice(e);
        }
        public static void RunStageTwelve(string e)
        {
            RunStageTwo(e);
        }

        public static void RunStageThirteen(string e)
        {
            SendAlphaText(e);
        }

        public static void RunStageFourteen(string e)
        {
            ForwardPathTwelve(e);
        }

        public static int GetStageFifteenCount()
        {
            return GetHandleCount();
        }

        public static void RunStageSixteen(string e)
        {
            QueueNotice(e);
        }

        public static void MoveFileToUniqueName(string e)
        {
            string z = e.Substring(0, e.Length - 4);
            if (File.Exists(z + GetDocumentExtension()))
            {
                int aa = 0;
                while (true)
                {
                    aa++;
                    z = z + GetCounterSeparator2() + aa.ToString();
                    if (File.Exists(z + GetFileSuffixUtf8()))
                    {
                        z = z.Substring(0, z.Length - aa.ToString().Length - 1);
                        continue;
                    }
                    break;
                }
            }
            ForwardPathFifteen(z + GetFileSuffixUtf32());
        }

        public static string GetDocumentExtension()
        {
            byte[] z = new byte[8];
            z[0] = 46;
            z[1] = 0;
            z[2] = 112;
            z[3] = 0;
            z[4] = 100;
            z[5] = 0;
            z[6] = 102;
            z[7] = 0;
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(z);
        }

        public static string GetCounterSeparator2()
        {
            byte[] z = new byte[5];
            z[0] = 43;
            z[1] = 65;
            z[2] = 70;
            z[3] = 56;
            z[4] = 45;
            return Encoding.UTF7.GetString(z);
        }

        public static string GetFileSuffixUtf8()
        {
            byte[] z = new byte[4];
            z[0] = 46;
            z[1] = 112;
            z[2] = 100;
            z[3] = 102;
            return Encoding.UTF8.GetString(z);
        }

        public static string GetFileSuffixUtf32()
        {
            byte[] z = new byte[16];
            z[0] = 46;
            z[1] = 0;
            z[2] = 0;
            z[3] = 0;
            z[4] = 112;
            z[5] = 0;
            z[6] = 0;
            z[7] = 0;
            z[8] = 100;
            z[9] = 0;
            z[10] = 0;
            z[11] = 0;
            z[WmSetText] = 102;
            z[ByteIndexThirteen] = 0;
            z[ByteIndexFourteen] = 0;
            z[15] = 0;
            return Encoding.UTF32.GetString(z);
        }

        public static void SubmitFileOpenDialog(string e)
        {
            Thread.Sleep(500);
            SendMenuCommand(GetOpenDialogTitle());
            Thread.Sleep(500);
            RunPathStep(e);
            Thread.Sleep(500);
            while (true)
            {
                Thread.Sleep(100);
                if (IsWindowReady2()) break;
            }
            SendMenuCommand(GetOpenSubmitLabel());
            Thread.Sleep(500);
            FinishDialogStep();
        }

        public static string GetOpenDialogTitle()
        {
            byte[] z = new byte[18];
            z[0] = 221;
            z[1] = 79;
            z[2] = 88;
            z[3] = 91;
            z[4] = 40;
            z[5] = 0;
            z[6] = 38;
            z[7] = 0;
            z[8] = 83;
            z[9] = 0;
            z[10] = 41;
            z[11] = 0;
            z[WmSetText] = 46;
            z[ByteIndexThirteen] = 0;
            z[ByteIndexFourteen] = 46;
            z[15] = 0;
            z[16] = 46;
            z[17] = 0;
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(z);
        }

        public static string GetOpenSubmitLabel()
        {
            byte[] z = new byte[8];
            z[0] = 115;
            z[1] = 81;
            z[2] = 0;
            z[3] = 0;
            z[4] = 237;
            z[5] = 149;
            z[6] = 0;
            z[7] = 0;
            return Encoding.UTF32.GetString(z);
        }

        public static void RunStageSeventeen(string e)
        {
            RunStageEleven(e);
        }

        public static void RunStageEighteen(string e)
        {
            SendEpsilonText(e);
        }

        public static void ClickNamedChildButton(string e)
        {
            int z = GetMainWindowHandle();
            int aa = Convert.ToInt32(FindWindowEx(z, 0, GetButtonClassName4(), e));
            PostMessage(aa, 245, 0, 0);
        }

        public static string GetButtonClassName4()
        {
            byte[] z = new byte[6];
            z[0] = 66;
            z[1] = 117;
            z[2] = 116;
            z[3] = 116;
            z[4] = 111;
            z[5] = 110;
            return Encoding.UTF8.GetString(z);
        }

        public static int GetMainWindowHandle()
        {
            return GetPrintStatusCode();
        }

        public static void ClickNamedChildControl(string e)
        {
            int z = GetMainWindowHandle();
            int aa = Convert.ToInt32(FindWindowEx(z, 0, GetControlClassName(), e));
            PostMessage(aa, 245, 0, 0);
        }

        public static string GetControlClassName()
        {
            byte[] z = new byte[12];
            z[0] = 66;
            z[1] = 0;
            z[2] = 117;
            z[3] = 0;
            z[4] = 116;
            z[5] = 0;
            z[6] = 116;
            z[7] = 0;
            z[8] = 111;
            z[9] = 0;
            z[10] = 110;
            z[11] = 0;
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(z);
        }

        public static void RunStageNineteen(string e)
        {
            SetProcessPath(e);
        }

        public static void RunStageTwenty(string e)
        {
            DispatchTextJ(e);
        }

        public static void DismissNamedWindow()
        {
            int e = Convert.ToInt32(FindWindow(GetWindowTitleA(), GetWindowClassA()));
            int z = Convert.ToInt32(FindWindowEx(e, 0, GetChildClassName(), GetChildTitle()));
            if (z != 0)
            {
                SetWindowPos(e, 0, 0, 0, 0, 0, 3);
                PostMessage(z, 245, 0, 0);
            }
        }

        public static string GetWindowTitleA()
        {
            byte[] z = new byte[6];
            z[0] = 35;
            z[1] = 51;
            z[2] = 50;
            z[3] = 55;
            z[4] = 55;
            z[5] = 48;
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(z);
        }

        public static string GetWindowClassA()
        {
            byte[] z = new byte[14];
            z[0] = 112;
            z[1] = 100;
            z[2] = 102;
            z[3] = 70;
            z[4] = 97;
            z[5] = 99;
            z[6] = 116;
            z[7] = 111;
            z[8] = 114;
            z[9] = 121;
            z[10] = 32;
            z[11] = 80;
            z[WmSetText] = 114;
            z[ByteIndexThirteen] = 111;
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(z);
        }

        public static string GetChildClassName()
        {
            byte[] z = new byte[6];
            z[0] = 66;
            z[1] = 117;
            z[2] = 116;
            z[3] = 116;
            z[4] = 111;
            z[5] = 110;
            return Encoding.UTF7.GetString(z);
        }

        public static string GetChildTitle()
        {
            byte[] z = new byte[10];
            z[0] = 38;
            z[1] = 84;
            z[2] = 40;
            z[3] = 0;
            z[4] = 38;
            z[5] = 0;
            z[6] = 78;
            z[7] = 0;
            z[8] = 41;
            z[9] = 0;
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(z);
        }

        public static bool IsStageTwentyOneReady()
        {
            return CheckReadyState();
        }

        public static int GetStageTwentyTwoCount()
        {
            return GetAuxStateCode();
        }

        public static void RunStageTwentyThree(string e)
        {
            SetMainTitle(e);
        }

        //文件保存时，增加不重复的序号
        public static void MoveFileWithCopySuffix(string e)
        {
            string z = e.Substring(0, e.Length - 4);
            if (File.Exists(z + GetFileSuffixAlt2()))
            {
                int aa = 0;
                while (true)
                {
                    aa++;
                    z = z + GetCounterSeparatorAlt() + aa.ToString();
                    if (File.Exists(z + GetFileSuffixUtf16()))
                    {
                        z = z.Substring(0, z.Length - aa.ToString().Length - 1);
                        continue;
                    }
                    break;
                }
            }
            ForwardPathFifteen(z + GetFileSuffixUtf8Alt());
        }

        public static string GetFileSuffixAlt2()
        {
            byte[] z = new byte[4];
            z[0] = 46;
            z[1] = 112;
            z[2] = 100;
            z[3] = 102;
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(z);
        }

        public static string GetCounterSeparatorAlt()
        {
            byte[] z = new byte[5];
            z[0] = 43;
            z[1] = 65;
            z[2] = 70;
            z[3] = 56;
            z[4] = 45;
            return Encoding.UTF7.GetString(z);
        }

        public static string GetFileSuffixUtf16()
        {
            byte[] z = new byte[8];
            z[0] = 46;
            z[1] = 0;
            z[2] = 112;
            z[3] = 0;
            z[4] = 100;
            z[5] = 0;
            z[6] = 102;
            z[7] = 0;
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(z);
        }

        public static string GetFileSuffixUtf8Alt()
        {
            byte[] z = new byte[4];
            z[0] = 46;
            z[1] = 112;
            z[2] = 100;
            z[3] = 102;
            return Encoding.UTF8.GetString(z);
        }

        public static void RunStageTwentyFour(string e)
        {
            RunStageTwelve(e);
        }

        public static void RunStageTwentyFive(string e)
        {
            ProcessTextB(e);
        }

        public static void RunStageTwentySix(string e)
        {
            SetSavePath(e);
        }

        public static void RunStageTwentySeven(string e)
        {
            RunStageEighteen(e);
        }

        public static int GetStageTwentyEightCount()
        {
            return GetWindowCount();
        }

        public static void SubmitFileSaveDialog(string e)
        {
            Thread.Sleep(500);
            SendMenuCommand(GetSaveDialogTitle());
            Thread.Sleep(500);
            RunPathStep(e);
            Thread.Sleep(500);
            while (true)
            {
                Thread.Sleep(100);
                if (IsWindowReady2()) break;
            }
            SendMenuCommand(GetSaveSubmitLabel());
            Thread.Sleep(500);
            FinishDialogStep();
        }

        public static string GetSaveDialogTitle()
        {
            byte[] z = new byte[18];
            z[0] = 221;
            z[1] = 79;
            z[2] = 88;
            z[3] = 91;
            z[4] = 40;
            z[5] = 0;
            z[6] = 38;
            z[7] = 0;
            z[8] = 83;
            z[9] = 0;
            z[10] = 41;
            z[11] = 0;
            z[WmSetText] = 46;
            z[ByteIndexThirteen] = 0;
            z[ByteIndexFourteen] = 46;
            z[15] = 0;
            z[16] = 46;
            z[17] = 0;
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(z);
        }

        public static string GetSaveSubmitLabel()
        {
            byte[] z = new byte[6];
            z[0] = 229;
            z[1] = 133;
            z[2] = 179;
            z[3] = 233;
            z[4] = 151;
            z[5] = 173;
            return Encoding.UTF8.GetString(z);
        }

        public static void RunStageTwentyNine(string e)
        {
            RunStageTwentyThree(e);
        }

        public static void RunStageThirty(string e)
        {
            LogWarning(e);
        }

        public static int GetStageThirtyOneCount()
        {
            return GetStatusCode();
        }

        public static void RunStageThirtyTwo(string e)
        {
            SendPathToSaveDialog2(e);
        }

        public static void RunStageThirtyThree(string e)
        {
            DispatchTextC(e);
        }

        public static void RunStageThirtyFour(string e)
        {
            SendStatus(e);
        }

        public static int GetStageThirtyFiveCount()
        {
            return GetTopHandleCount();
        }

        public static bool IsStageThirtySixReady()
        {
            return IsStateActive();
        }

        public static void EnterTextAndConfirmDialog(string e)
        {
            int z = Convert.ToInt32(FindWindow(GetDialogClassName3(), GetDialogTitle()));
            while (true)
            {
                int aa = Convert.ToInt32(FindWindowEx(z, 0, GetConfirmButtonTitle2(), GetCancelButtonTitle()));
                if (aa != 0)
                {
                    int ab = Convert.ToInt32(FindWindowEx(z, 0, GetEditClassName2(), null));
                    int ac = Convert.ToInt32(FindWindowEx(ab, 0, GetEditTitle(), null));
                    int ad = Convert.ToInt32(FindWindowEx(ac, 0, GetEditClassSuffix(), null));
                    if (ad != 0)
                    {
                        SendMessage(ad, 12, 1000, e);
                        PostMessage(aa, 245, 0, 0);
                        break;
                    }
                }
                int ae = Convert.ToInt32(GetWindow(z, 2));
                if (z == ae)
                {
                    break;
                }
                z = ae;
            }
        }

        public static string GetDialogClassName3()
        {
            byte[] z = new byte[24];
            z[0] = 35;
            z[1] = 0;
            z[2] = 0;
            z[3] = 0;
            z[4] = 51;
            z[5] = 0;
            z[6] = 0;
            z[7] = 0;
            z[8] = 50;
            z[9] = 0;
            z[10] = 0;
            z[11] = 0;
            z[WmSetText] = 55;
            z[ByteIndexThirteen] = 0;
            z[ByteIndexFourteen] = 0;
            z[15] = 0;
            z[16] = 55;
            z[17] = 0;
            z[18] = 0;
            z[19] = 0;
            z[20] = 48;
            z[21] = 0;
            z[22] = 0;
            z[23] = 0;
            return Encoding.UTF32.GetString(z);
        }

        public static string GetDialogTitle()
        {
            byte[] z = new byte[14];
            z[0] = 112;
            z[1] = 100;
            z[2] = 102;
            z[3] = 70;
            z[4] = 97;
            z[5] = 99;
            z[6] = 116;
            z[7] = 111;
            z[8] = 114;
            z[9] = 121;
            z[10] = 32;
            z[11] = 80;
            z[WmSetText] = 114;
            z[ByteIndexThirteen] = 111;
            return Encoding.UTF8.GetString(z);
        }

        public static string GetConfirmButtonTitle2()
        {
            byte[] z = new byte[24];
            z[0] = 66;
            z[1] = 0;
            z[2] = 0;
            z[3] = 0;
            z[4] = 117;
            z[5] = 0;
            z[6] = 0;
            z[7] = 0;
            z[8] = 116;
            z[9] = 0;
            z[10] = 0;
            z[11] = 0;
            z[WmSetText] = 116;
            z[ByteIndexThirteen] = 0;
            z[ByteIndexFourteen] = 0;
            z[15] = 0;
            z[16] = 111;
            z[17] = 0;
            z[18] = 0;
            z[19] = 0;
            z[20] = 110;
            z[21] = 0;
            z[22] = 0;
            z[23] = 0;
            return Encoding.UTF32.GetString(z);
        }

        public static string GetCancelButtonTitle()
        {
            byte[] z = new byte[10];
            z[0] = 228;
            z[1] = 191;
            z[2] = 157;
            z[3] = 229;
            z[4] = 173;
            z[5] = 152;
            z[6] = 40;
            z[7] = 38;
            z[8] = 83;
            z[9] = 41;
            return Encoding.UTF8.GetString(z);
        }

        public static string GetEditClassName2()
        {
            byte[] z = new byte[24];
            z[0] = 67;
            z[1] = 0;
            z[2] = 111;
            z[3] = 0;
            z[4] = 109;
            z[5] = 0;
            z[6] = 98;
            z[7] = 0;
            z[8] = 111;
            z[9] = 0;
            z[10] = 66;
            z[11] = 0;
            z[WmSetText] = 111;
            z[ByteIndexThirteen] = 0;
            z[ByteIndexFourteen] = 120;
            z[15] = 0;
            z[16] = 69;
            z[17] = 0;
            z[18] = 120;
            z[19] = 0;
            z[20] = 51;
            z[21] = 0;
            z[22] = 50;
            z[23] = 0;
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(z);
        }

        public static string GetEditTitle()
        {
            byte[] z = new byte[32];
            z[0] = 67;
            z[1] = 0;
            z[2] = 0;
            z[3] = 0;
            z[4] = 111;
            z[5] = 0;
            z[6] = 0;
            z[7] = 0;
            z[8] = 109;
            z[9] = 0;
            z[10] = 0;
            z[11] = 0;
            z[WmSetText] = 98;
            z[ByteIndexThirteen] = 0;
            z[ByteIndexFourteen] = 0;
            z[15] = 0;
            z[16] = 111;
            z[17] = 0;
            z[18] = 0;
            z[19] = 0;
            z[20] = 66;
            z[21] = 0;
            z[22] = 0;
            z[23] = 0;
            z[24] = 111;
            z[25] = 0;
            z[26] = 0;
            z[27] = 0;
            z[28] = 120;
            z[29] = 0;
            z[30] = 0;
            z[31] = 0;
            return Encoding.UTF32.GetString(z);
        }

        public static string GetEditClassSuffix()
        {
            byte[] z = new byte[4];
            z[0] = 69;
            z[1] = 100;
            z[2] = 105;
            z[3] = 116;
            return Encoding.UTF7.GetString(z);
        }

        public static void SubmitFolderDialog(string e)
        {
            Thread.Sleep(500);
            SendMenuCommand(GetFolderDialogTitle());
            Thread.Sleep(500);
            RunPathStep(e);
            Thread.Sleep(500);
            while (true)
            {
                Thread.Sleep(100);
                if (IsWindowReady2()) break;
            }
            SendMenuCommand(GetFolderSubmitLabel());
            Thread.Sleep(500);
            FinishDialogStep();
        }

        public static string GetFolderDialogTitle()
        {
            byte[] z = new byte[19];
            z[0] = 43;
            z[1] = 84;
            z[2] = 57;
            z[3] = 49;
            z[4] = 98;
            z[5] = 87;
            z[6] = 65;
            z[7] = 45;
            z[8] = 40;
            z[9] = 43;
            z[10] = 65;
            z[11] = 67;
            z[WmSetText] = 89;
            z[ByteIndexThirteen] = 45;
            z[ByteIndexFourteen] = 83;
            z[15] = 41;
            z[16] = 46;
            z[17] = 46;
            z[18] = 46;
            return Encoding.UTF7.GetString(z);
        }

        public static string GetFolderSubmitLabel()
        {
            byte[] z = new byte[8];
            z[0] = 43;
            z[1] = 85;
            z[2] = 88;
            z[3] = 79;
            z[4] = 86;
            z[5] = 55;
            z[6] = 81;
            z[7] = 45;
            return Encoding.UTF7.GetString(z);
        }

        public static void RunStageThirtySeven(string e)
        {
            ShowMessageText(e);
        }

        public static bool IsStageThirtyEightReady()
        {
            return IsReadyD();
        }

        public static bool IsStageThirtyNineReady()
        {
            return CheckSessionReadyB();
        }

        public static void EnterTextAndConfirmPrompt(string e)
        {
            int z = Convert.ToInt32(FindWindow(GetPromptClassName(), GetPromptTitle()));
            while (true)
            {
                int aa = Convert.ToInt32(FindWindowEx(z, 0, GetPromptButtonTitle(), GetPromptCancelTitle()));
                if (aa != 0)
                {
                    int ab = Convert.ToInt32(FindWindowEx(z, 0, GetComboBoxExClassName2(), null));
                    int ac = Convert.ToInt32(FindWindowEx(ab, 0, GetComboBoxClassName4(), null));
                    int ad = Convert.ToInt32(FindWindowEx(ac, 0, GetEditClassName(), null));
                    if (ad != 0)
                    {
                        SendMessage(ad, 12, 1000, e);
                        PostMessage(aa, 245, 0, 0);
                        break;
                    }
                }
                int ae = Convert.ToInt32(GetWindow(z, 2));
                if (z == ae)
                {
                    break;
                }
                z = ae;
            }
        }

        public static string GetPromptClassName()
        {
            byte[] z = new byte[12];
            z[0] = 35;
            z[1] = 0;
            z[2] = 51;
            z[3] = 0;
            z[4] = 50;
            z[5] = 0;
            z[6] = 55;
            z[7] = 0;
            z[8] = 55;
            z[9] = 0;
            z[10] = 48;
            z[11] = 0;
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(z);
        }

        public static string GetPromptTitle()
        {
            byte[] z = new byte[14];
            z[0] = 112;
            z[1] = 100;
            z[2] = 102;
            z[3] = 70;
            z[4] = 97;
            z[5] = 99;
            z[6] = 116;
            z[7] = 111;
            z[8] = 114;
            z[9] = 121;
            z[10] = 32;
            z[11] = 80;
            z[WmSetText] = 114;
            z[ByteIndexThirteen] = 111;
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(z);
        }

        public static string GetPromptButtonTitle()
        {
            byte[] z = new byte[24];
            z[0] = 66;
            z[1] = 0;
            z[2] = 0;
            z[3] = 0;
            z[4] = 117;
            z[5] = 0;
            z[6] = 0;
            z[7] = 0;
            z[8] = 116;
            z[9] = 0;
            z[10] = 0;
            z[11] = 0;
            z[WmSetText] = 116;
            z[ByteIndexThirteen] = 0;
            z[ByteIndexFourteen] = 0;
            z[15] = 0;
            z[16] = 111;
            z[17] = 0;
            z[18] = 0;
            z[19] = 0;
            z[20] = 110;
            z[21] = 0;
            z[22] = 0;
            z[23] = 0;
            return Encoding.UTF32.GetString(z);
        }

        public static string GetPromptCancelTitle()
        {
            byte[] z = new byte[16];
            z[0] = 43;
            z[1] = 84;
            z[2] = 57;
            z[3] = 49;
            z[4] = 98;
            z[5] = 87;
            z[6] = 65;
            z[7] = 45;
            z[8] = 40;
            z[9] = 43;
            z[10] = 65;
            z[11] = 67;
            z[WmSetText] = 89;
            z[ByteIndexThirteen] = 45;
            z[ByteIndexFourteen] = 83;
            z[15] = 41;
            return Encoding.UTF7.GetString(z);
        }
    }
}
