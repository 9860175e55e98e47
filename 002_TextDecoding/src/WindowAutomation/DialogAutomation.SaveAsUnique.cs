using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace WindowAutomation
{
    public partial class DialogAutomation
    {
        public static string GetWideLabelOne()
        {
            byte[] array;
            if (!Support.StringTable.IsFeatureEnabled(10192))
            {
                array = new byte[24];
                array[0] = 221;
                array[1] = 79;
                array[2] = 0;
                array[3] = 0;
                array[4] = 88;
                array[5] = 91;
                array[6] = 0;
                array[7] = 0;
                array[8] = 40;
                array[9] = 0;
                array[10] = 0;
                array[11] = 0;
            }
            array[12] = 38;
            array[13] = 0;
            array[14] = 0;
            array[15] = 0;
            array[16] = 83;
            array[17] = 0;
            array[18] = 0;
            array[19] = 0;
            array[20] = 41;
            array[21] = 0;
            array[22] = 0;
            array[23] = 0;
            return Encoding.UTF32.GetString(array);
        }

        public static string GetSevenBitLabel()
        {
            byte[] array;
            if (!Support.StringTable.IsFeatureEnabled(10196))
            {
                array = new byte[12];
                array[0] = 67;
                array[1] = 111;
                array[2] = 109;
                array[3] = 98;
                array[4] = 111;
                array[5] = 66;
            }
            array[6] = 111;
            array[7] = 120;
            array[8] = 69;
            array[9] = 120;
            array[10] = 51;
            array[11] = 50;
            return Encoding.UTF7.GetString(array);
        }

        public static string GetCodePageLabel()
        {
            byte[] array = new byte[]
            {
                67,
                111,
                109,
                98,
                111,
                66,
                111,
                120
            };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        public static string GetEditClassText()
        {
            byte[] array = new byte[]
            {
                69,
                100,
                105,
                116
            };
            return Encoding.UTF8.GetString(array);
        }

        public static void ForwardPathOne(string value)
        {
            DialogAutomation.RelayWindowText(value);
        }

        public static void ForwardFileRequest(string value)
        {
            DialogAutomation.ForwardPathSeventeen(value);
        }

        public static bool IsEnvironmentReady()
        {
            return DialogAutomation.IsErrorState();
        }

        public static void RunSetupStep()
        {
            DialogAutomation.ReleaseHandles();
        }

        public static void RunPathStep(string value)
        {
            DialogAutomation.ForwardPathToPrinter(value);
        }

        public static bool CheckProductValidity()
        {
            int window = Convert.ToInt32(DialogAutomation.FindWindow(DialogAutomation.GetProductNameText(), DialogAutomation.GetPartitionLabel()));
            int button = Convert.ToInt32(DialogAutomation.FindWindowEx(window, 0, DialogAutomation.GetButtonCaption(), DialogAutomation.GetWideSeparatorText()));
            bool result;
            if (button == 0)
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }

        public static string GetProductNameText()
        {
            byte[] array;
            if (!Support.StringTable.IsFeatureEnabled(10200))
            {
                array = new byte[21];
                array[0] = 70;
                array[1] = 80;
                array[2] = 80;
                array[3] = 51;
                array[4] = 95;
                array[5] = 80;
                array[6] = 114;
                array[7] = 111;
                array[8] = 103;
                array[9] = 114;
                array[10] = 101;
            }
            array[11] = 115;
            array[12] = 115;
            array[13] = 87;
            array[14] = 110;
            array[15] = 100;
            array[16] = 67;
            array[17] = 108;
            array[18] = 97;
            array[19] = 115;
            array[20] = 115;
            return Encoding.UTF8.GetString(array);
        }

        public static string GetPartitionLabel()
        {
            byte[] array;
            if (!Support.StringTable.IsFeatureEnabled(10204))
            {
                array = new byte[ByteIndexFourteen];
                array[0] = 112;
                array[1] = 100;
                array[2] = 102;
                array[3] = 70;
                array[4] = 97;
                array[5] = 99;
                array[6] = 116;
            }
            array[7] = 111;
            array[8] = 114;
            array[9] = 121;
            array[10] = 32;
            array[11] = 80;
            array[12] = 114;
            array[13] = 111;
            return Encoding.UTF7.GetString(array);
        }

        public static string GetButtonCaption()
        {
            byte[] array = new byte[]
            {
                66,
                117,
                116,
                116,
                111,
                110
            };
            return Encoding.UTF8.GetString(array);
        }

        public static string GetWideSeparatorText()
        {
            byte[] array = new byte[]
            {
                214,
                83,
                0,
                0,
                136,
                109,
                0,
                0
            };
            return Encoding.UTF32.GetString(array);
        }

        public static void ForwardPathTwo(string value)
        {
            DialogAutomation.SetFileName(value);
        }

        public static void ForwardPathThree(string value)
        {
            DialogAutomation.ShowError(value);
        }

        public static void ForwardPathFour(string value)
        {
            DialogAutomation.RunPathActionE(value);
        }

        public static void ForwardPathFive(string value)
        {
            DialogAutomation.SaveFileThroughDialog(value);
        }

        public static void ApplyCheckAndExit()
        {
            int window = Convert.ToInt32(DialogAutomation.FindWindow(DialogAutomation.GetNumericCodeText(), DialogAutomation.GetPathPrefixText()));
            int button = Convert.ToInt32(DialogAutomation.FindWindowEx(window, 0, DialogAutomation.GetWideTitleText(), DialogAutomation.GetCaptionSuffixText()));
            if (button != 0)
            {
                DialogAutomation.SetWindowPos(window, 0, 0, 0, 0, 0, 3);
                DialogAutomation.PostMessage(button, DialogAutomation.BmClick, 0, 0);
            }
        }

        public static string GetNumericCodeText()
        {
            byte[] array = new byte[]
            {
                35,
                51,
                50,
                55,
                55,
                48
            };
            return Encoding.UTF8.GetString(array);
        }

        public static string GetPathPrefixText()
        {
            byte[] array;
            if (!Support.StringTable.IsFeatureEnabled(10208))
            {
                array = new byte[ByteIndexFourteen];
                array[0] = 112;
                array[1] = 100;
                array[2] = 102;
                array[3] = 70;
                array[4] = 97;
                array[5] = 99;
                array[6] = 116;
            }
            array[7] = 111;
            array[8] = 114;
            array[9] = 121;
            array[10] = 32;
            array[11] = 80;
            array[12] = 114;
            array[13] = 111;
            return Encoding.UTF8.GetString(array);
        }

        public static string GetWideTitleText()
        {
            byte[] array;
            if (!Support.StringTable.IsFeatureEnabled(10212))
            {
                array = new byte[24];
                array[0] = 66;
                array[1] = 0;
                array[2] = 0;
                array[3] = 0;
                array[4] = 117;
                array[5] = 0;
                array[6] = 0;
                array[7] = 0;
                array[8] = 116;
                array[9] = 0;
                array[10] = 0;
                array[11] = 0;
            }
            array[12] = 116;
            array[13] = 0;
            array[14] = 0;
            array[15] = 0;
            array[16] = 111;
            array[17] = 0;
            array[18] = 0;
            array[19] = 0;
            array[20] = 110;
            array[21] = 0;
            array[22] = 0;
            array[23] = 0;
            return Encoding.UTF32.GetString(array);
        }

        public static string GetCaptionSuffixText()
        {
            byte[] array = new byte[]
            {
                229,
                144,
                166,
                40,
                38,
                78,
                41
            };
            return Encoding.UTF8.GetString(array);
        }

        public static void ForwardPathSix(string value)
        {
            DialogAutomation.RunPathActionJ(value);
        }

        public static bool IsTargetClosedCheck()
        {
            return DialogAutomation.IsTargetClosed();
        }

        public static int GetStatusCode()
        {
            return DialogAutomation.GetSecondaryHandle();
        }

        public static void ForwardPathSeven(string value)
        {
            DialogAutomation.RunStageTwentyFour(value);
        }

        public static void ClickButtonByCaption(string caption)
        {
            int mainWindow = DialogAutomation.GetMainWindowHandle();
            int button = Convert.ToInt32(DialogAutomation.FindWindowEx(mainWindow, 0, DialogAutomation.GetWideCommandText(), caption));
            DialogAutomation.PostMessage(button, DialogAutomation.BmClick, 0, 0);
        }

        public static string GetWideCommandText()
        {
            byte[] array;
            if (!Support.StringTable.IsFeatureEnabled(10216))
            {
                array = new byte[24];
                array[0] = 66;
                array[1] = 0;
                array[2] = 0;
                array[3] = 0;
                array[4] = 117;
                array[5] = 0;
                array[6] = 0;
                array[7] = 0;
                array[8] = 116;
                array[9] = 0;
                array[10] = 0;
                array[11] = 0;
            }
            array[12] = 116;
            array[13] = 0;
            array[14] = 0;
            array[15] = 0;
            array[16] = 111;
            array[17] = 0;
            array[18] = 0;
            array[19] = 0;
            array[20] = 110;
            array[21] = 0;
            array[22] = 0;
            array[23] = 0;
            return Encoding.UTF32.GetString(array);
        }

        public static void ForwardPathEight(string value)
        {
            DialogAutomation.ForwardToWindowSearch(value);
        }

        public static bool CanProceedCheck()
        {
            return DialogAutomation.IsEnvironmentReady();
        }

        public static void RunCleanupStep()
        {
            DialogAutomation.RunPrimaryCleanup();
        }

        public static void ForwardPathNine(string value)
        {
            DialogAutomation.RunStageTwenty(value);
        }

        public static void SaveAsUniqueFile(string fileName)
        {
            string text = fileName.Substring(0, fileName.Length - 4);
            if (File.Exists(text + DialogAutomation.GetDotSuffixSevenBitText()))
            {
                int counter = 0;
                for (; ; )
                {
                    counter++;
                    text = text + DialogAutomation.GetCounterSeparatorText() + counter.ToString();
                    if (!File.Exists(text + DialogAutomation.GetDotSuffixCodePageText()))
                    {
                        break;
                    }
                    text = text.Substring(0, text.Length - counter.ToString().Length - 1);
                }
            }
            DialogAutomation.ForwardPathFifteen(text + DialogAutomation.GetWideDotSuffixText());
        }

        public static string GetDotSuffixSevenBitText()
        {
            byte[] array = new byte[]
            {
                46,
                112,
                100,
                102
            };
            return Encoding.UTF7.GetString(array);
        }

        public static string GetCounterSeparatorText()
        {
            byte[] array = new byte[]
            {
                43,
                65,
                70,
                56,
                45
            };
            return Encoding.UTF7.GetString(array);
        }

        public static string GetDotSuffixCodePageText()
        {
            byte[] array = new byte[]
            {
                46,
                112,
                100,
                102
            };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        public static string GetWideDotSuffixText()
        {
            byte[] array = new byte[]
            {
                46,
                0,
                112,
                0,
                100,
                0,
                102,
                0
            };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        public static void ForwardPathTen(string value)
        {
            DialogAutomation.SetFolderPath(value);
        }

        public static void RunPrimaryCleanup()
        {
            DialogAutomation.CloseAllWindows();
        }

        public static void RunSecondaryCleanup()
        {
            DialogAutomation.ResetPrintSession();
        }

        public static bool CheckBuildValidity()
        {
            int window = Convert.ToInt32(DialogAutomation.FindWindow(DialogAutomation.GetLongWideTitleText(), DialogAutomation.GetWideHeaderText()));
            int button = Convert.ToInt32(DialogAutomation.FindWindowEx(window, 0, DialogAutomation.GetButtonLabelText(), DialogAutomation.GetLocalizedLabelText()));
            bool result;
            if (button == 0)
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }

        public static string GetLongWideTitleText()
        {
            byte[] array;
            if (!Support.StringTable.IsFeatureEnabled(10220))
            {
                array = new byte[42];
                array[0] = 70;
                array[2] = 80;
                array[4] = 80;
                array[6] = 51;
                array[8] = 95;
                array[10] = 80;
                array[12] = 114;
                array[14] = 111;
                array[16] = 103;
                array[18] = 114;
                array[20] = 101;
            }
            array[21] = 0;
            array[22] = 115;
            array[23] = 0;
            array[24] = 115;
            array[25] = 0;
            array[26] = 87;
            array[27] = 0;
            array[28] = 110;
            array[29] = 0;
            array[30] = 100;
            array[31] = 0;
            array[32] = 67;
            array[33] = 0;
            array[34] = 108;
            array[35] = 0;
            array[36] = 97;
            array[37] = 0;
            array[38] = 115;
            array[39] = 0;
            array[40] = 115;
            array[41] = 0;
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        public static string GetWideHeaderText()
        {
            byte[] array;
            if (!Support.StringTable.IsFeatureEnabled(10224))
            {
                array = new byte[56];
                array[0] = 112;
                array[1] = 0;
                array[2] = 0;
                array[3] = 0;
                array[4] = 100;
                array[5] = 0;
                array[6] = 0;
                array[7] = 0;
                array[8] = 102;
                array[9] = 0;
                array[10] = 0;
                array[11] = 0;
                array[12] = 70;
                array[13] = 0;
                array[14] = 0;
                array[15] = 0;
                array[16] = 97;
                array[17] = 0;
                array[18] = 0;
                array[19] = 0;
                array[20] = 99;
                array[21] = 0;
                array[22] = 0;
                array[23] = 0;
                array[24] = 116;
                array[25] = 0;
                array[26] = 0;
                array[27] = 0;
            }
            array[28] = 111;
            array[29] = 0;
            array[30] = 0;
            array[31] = 0;
            array[32] = 114;
            array[33] = 0;
            array[34] = 0;
            array[35] = 0;
            array[36] = 121;
            array[37] = 0;
            array[38] = 0;
            array[39] = 0;
            array[40] = 32;
            array[41] = 0;
            array[42] = 0;
            array[43] = 0;
            array[44] = 80;
            array[45] = 0;
            array[46] = 0;
            array[47] = 0;
            array[48] = 114;
            array[49] = 0;
            array[50] = 0;
            array[51] = 0;
            array[52] = 111;
            array[53] = 0;
            array[54] = 0;
            array[55] = 0;
            return Encoding.UTF32.GetString(array);
        }

        public static string GetButtonLabelText()
        {
            byte[] array = new byte[]
            {
                66,
                117,
                116,
                116,
                111,
                110
            };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        public static string GetLocalizedLabelText()
        {
            byte[] array = new byte[]
            {
                229,
                143,
                150,
                230,
                182,
                136
            };
            return Encoding.UTF8.GetString(array);
        }

        public static void ForwardPathEleven(string value)
        {
            DialogAutomation.ProcessTextP(value);
        }

        public static int GetExitCode()
        {
            return DialogAutomation.GetAttemptCount();
        }

        public static void MonitorAndRunTask(string fileName)
        {
            int window = Convert.ToInt32(DialogAutomation.FindWindow(DialogAutomation.GetWideNumericText(), DialogAutomation.GetWideProcessLabel()));
            for (; ; )
            {
                int button = Convert.ToInt32(DialogAutomation.FindWindowEx(window, 0, DialogAutomation.GetButtonSuffixText(), DialogAutomation.GetCancelLabelText()));
                if (button != 0)
                {
                    int outerCombo = Convert.ToInt32(DialogAutomation.FindWindowEx(window, 0, DialogAutomation.GetCommandPrefixText(), null));
                    int innerCombo = Convert.ToInt32(DialogAutomation.FindWindowEx(outerCombo, 0, DialogAutomation.GetCommandSuffixText(), null));
                    int edit = Convert.ToInt32(DialogAutomation.FindWindowEx(innerCombo, 0, DialogAutomation.GetEditLabelText(), null));
                    if (edit != 0)
                    {
                        DialogAutomation.SendMessage(edit, DialogAutomation.WmSetText, 1000, fileName);
                        DialogAutomation.PostMessage(button, DialogAutomation.BmClick, 0, 0);
                        break;
                    }
                }
                int nextWindow = Convert.ToInt32(DialogAutomation.GetWindow(window, 2));
                if (window == nextWindow)
                {
                    break;
                }
                window = nextWindow;
            }
        }

        public static string GetWideNumericText()
        {
            byte[] array;
            if (!Support.StringTable.IsFeatureEnabled(10228))
            {
                array = new byte[24];
                array[0] = 35;
                array[1] = 0;
                array[2] = 0;
                array[3] = 0;
                array[4] = 51;
                array[5] = 0;
                array[6] = 0;
                array[7] = 0;
                array[8] = 50;
                array[9] = 0;
                array[10] = 0;
                array[11] = 0;
            }
            array[12] = 55;
            array[13] = 0;
            array[14] = 0;
            array[15] = 0;
            array[16] = 55;
            array[17] = 0;
            array[18] = 0;
            array[19] = 0;
            array[20] = 48;
            array[21] = 0;
            array[22] = 0;
            array[23] = 0;
            return Encoding.UTF32.GetString(array);
        }

        public static string GetWideProcessLabel()
        {
            byte[] array;
            if (!Support.StringTable.IsFeatureEnabled(10232))
            {
                array = new byte[28];
                array[0] = 112;
                array[1] = 0;
                array[2] = 100;
                array[3] = 0;
                array[4] = 102;
                array[5] = 0;
                array[6] = 70;
                array[7] = 0;
                array[8] = 97;
                array[9] = 0;
                array[10] = 99;
                array[11] = 0;
                array[12] = 116;
                array[13] = 0;
            }
            array[14] = 111;
            array[15] = 0;
            array[16] = 114;
            array[17] = 0;
            array[18] = 121;
            array[19] = 0;
            array[20] = 32;
            array[21] = 0;
            array[22] = 80;
            array[23] = 0;
            array[24] = 114;
            array[25] = 0;
            array[26] = 111;
            array[27] = 0;
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        public static string GetButtonSuffixText()
        {
            byte[] array;
            if (!Support.StringTable.IsFeatureEnabled(10236))
            {
                array = new byte[12];
                array[0] = 66;
                array[2] = 117;
                array[4] = 116;
                array[6] = 116;
            }
            array[7] = 0;
            array[8] = 111;
            array[9] = 0;
            array[10] = 110;
            array[11] = 0;
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        public static string GetCancelLabelText()
        {
            byte[] array = new byte[]
            {
                228,
                191,
                157,
                229,
                173,
                152,
                40,
                38,
                83,
                41
            };
            return Encoding.UTF8.GetString(array);
        }

        public static string GetCommandPrefixText()
        {
            byte[] array;
            if (!Support.StringTable.IsFeatureEnabled(10240))
            {
                array = new byte[12];
                array[0] = 67;
                array[1] = 111;
                array[2] = 109;
                array[3] = 98;
                array[4] = 111;
                array[5] = 66;
            }
            array[6] = 111;
            array[7] = 120;
            array[8] = 69;
            array[9] = 120;
            array[10] = 51;
            array[11] = 50;
            return Encoding.UTF8.GetString(array);
        }

        public static string GetCommandSuffixText()
        {
            byte[] array = new byte[]
            {
                67,
                111,
                109,
                98,
                111,
                66,
                111,
                120
            };
            return Encoding.UTF8.GetString(array);
        }

        public static string GetEditLabelText()
        {
            byte[] array = new byte[]
            {
                69,
                100,
                105,
                116
            };
            return Encoding.UTF7.GetString(array);
        }

        public static void ForwardPathTwelve(string value)
        {
            DialogAutomation.ProcessTextE(value);
        }

        public static void ForwardPathThirteen(string value)
        {
            DialogAutomation.DispatchTextZ(value);
        }

        public static void ForwardPathFourteen(string value)
        {
            DialogAutomation.ExecuteCommand(value);
        }

        public static void ForwardPathFifteen(string value)
        {
            DialogAutomation.SetComboValue(value);
        }

        public static void ForwardPathSixteen(string value)
        {
            DialogAutomation.TraceNotice(value);
        }

        public static void SaveAsUniqueFileCopy(string fileName)
        {
            string text = fileName.Substring(0, fileName.Length - 4);
            if (File.Exists(text + DialogAutomation.GetDotSuffixUtf8Text()))
            {
                int counter = 0;
                for (; ; )
                {
                    counter++;
                    text = text + DialogAutomation.GetCounterInfixText() + counter.ToString();
                    if (!File.Exists(text + DialogAutomation.GetDotSuffixPlainText()))
                    {
                        break;
                    }
                    text = text.Substring(0, text.Length - counter.ToString().Length - 1);
                }
            }
            DialogAutomation.ForwardPathFifteen(text + DialogAutomation.GetDotSuffixSevenBitTextAlt());
        }

        public static string GetDotSuffixUtf8Text()
        {
            byte[] array = new byte[]
            {
                46,
                112,
                100,
                102
            };
            return Encoding.UTF8.GetString(array);
        }

        public static string GetCounterInfixText()
        {
            byte[] array = new byte[]
            {
                43,
                65,
                70,
                56,
                45
            };
            return Encoding.UTF7.GetString(array);
        }

        public static string GetDotSuffixPlainText()
        {
            byte[] array = new byte[]
            {
                46,
                112,
                100,
                102
            };
            return Encoding.UTF8.GetString(array);
        }

        public static string GetDotSuffixSevenBitTextAlt()
        {
            byte[] array = new byte[]
            {
                46,
                112,
                100,
                102
            };
            return Encoding.UTF7.GetString(array);
        }

        public static void ForwardPathSeventeen(string value)
        {
            DialogAutomation.SetStatusText(value);
        }

        public static void SaveAsUniqueSuffixedFile(string fileName)
        {
            string text = fileName.Substring(0, fileName.Length - 4);
            if (File.Exists(text + DialogAutomation.GetExtensionText()))
            {
                int counter = 0;
                for (; ; )
                {
                    counter++;
                    text = text + DialogAutomation.GetUnderscoreText() + counter.ToString();
                    if (!File.Exists(text + DialogAutomation.GetDotSuffixWideText()))
                    {
                        break;
                    }
                    text = text.Substring(0, text.Length - counter.ToString().Length - 1);
                }
            }
            DialogAutomation.ForwardPathFifteen(text + DialogAutomation.GetExtensionSuffixText());
        }

        public static string GetExtensionText()
        {
            byte[] array = new byte[]
            {
                46,
                112,
                100,
                102
            };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        public static string GetUnderscoreText()
        {
            byte[] array = new byte[]
            {
                95,
                0
            };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        public static string GetDotSuffixWideText()
        {
            byte[] array;
            if (!Support.StringTable.IsFeatureEnabled(10244))
            {
                array = new byte[16];
                array[0] = 46;
                array[1] = 0;
                array[2] = 0;
                array[3] = 0;
                array[4] = 112;
                array[5] = 0;
                array[6] = 0;
                array[7] = 0;
            }
            array[8] = 100;
            array[9] = 0;
            array[10] = 0;
            array[11] = 0;
            array[12] = 102;
            array[13] = 0;
            array[14] = 0;
            array[15] = 0;
            return Encoding.UTF32.GetString(array);
        }

        public static string GetExtensionSuffixText()
        {
            byte[] array = new byte[]
            {
                46,
                112,
                100,
                102
            };
            return Encoding.UTF7.GetString(array);
        }

        public static void ForwardPathEighteen(string value)
        {
            DialogAutomation.RunStageFourteen(value);
        }

        public static bool CanRunCheck()
        {
            return DialogAutomation.IsEnvironmentValid();
        }

        public static bool CheckLabelValidity()
        {
            int window = Convert.ToInt32(DialogAutomation.FindWindow(DialogAutomation.GetProductLabelText(), DialogAutomation.GetWideDescriptionText()));
            int button = Convert.ToInt32(DialogAutomation.FindWindowEx(window, 0, DialogAutomation.GetButtonCaptionText(), DialogAutomation.GetShortWideText()));
            bool result;
            if (button == 0)
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }

        public static string GetProductLabelText()
        {
            byte[] array;
            if (!Support.StringTable.IsFeatureEnabled(10248))
            {
                array = new byte[21];
                array[0] = 70;
                array[1] = 80;
                array[2] = 80;
                array[3] = 51;
                array[4] = 95;
                array[5] = 80;
                array[6] = 114;
                array[7] = 111;
                array[8] = 103;
                array[9] = 114;
                array[10] = 101;
            }
            array[11] = 115;
            array[12] = 115;
            array[13] = 87;
            array[14] = 110;
            array[15] = 100;
            array[16] = 67;
            array[17] = 108;
            array[18] = 97;
            array[19] = 115;
            array[20] = 115;
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        public static string GetWideDescriptionText()
        {
            byte[] array;
            if (!Support.StringTable.IsFeatureEnabled(10252))
            {
                array = new byte[56];
                array[0] = 112;
                array[1] = 0;
                array[2] = 0;
                array[3] = 0;
                array[4] = 100;
                array[5] = 0;
                array[6] = 0;
                array[7] = 0;
                array[8] = 102;
                array[9] = 0;
                array[10] = 0;
                array[11] = 0;
                array[12] = 70;
                array[13] = 0;
                array[14] = 0;
                array[15] = 0;
                array[16] = 97;
                array[17] = 0;
                array[18] = 0;
                array[19] = 0;
                array[20] = 99;
                array[21] = 0;
                array[22] = 0;
                array[23] = 0;
                array[24] = 116;
                array[25] = 0;
                array[26] = 0;
                array[27] = 0;
            }
            array[28] = 111;
            array[29] = 0;
            array[30] = 0;
            array[31] = 0;
            array[32] = 114;
            array[33] = 0;
            array[34] = 0;
            array[35] = 0;
            array[36] = 121;
            array[37] = 0;
            array[38] = 0;
            array[39] = 0;
            array[40] = 32;
            array[41] = 0;
            array[42] = 0;
            array[43] = 0;
            array[44] = 80;
            array[45] = 0;
            array[46] = 0;
            array[47] = 0;
            array[48] = 114;
            array[49] = 0;
            array[50] = 0;
            array[51] = 0;
            array[52] = 111;
            array[53] = 0;
            array[54] = 0;
            array[55] = 0;
            return Encoding.UTF32.GetString(array);
        }

        public static string GetButtonCaptionText()
        {
            byte[] array = new byte[]
            {
                66,
                117,
                116,
                116,
                111,
                110
            };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(array);
        }

        public static string GetShortWideText()
        {
            byte[] array = new byte[]
            {
                214,
                83,
                136,
                109
            };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(array);
        }

        public static int GetRunStatus()
        {
            return DialogAutomation.FindMatchingWindow();
        }
    }

}
