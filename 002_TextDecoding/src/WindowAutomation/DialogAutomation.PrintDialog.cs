using System;
using System.IO;
using System.Text;
using Support;

namespace WindowAutomation
{
    public partial class DialogAutomation
    {
        public static void SaveAsUniqueFile2(string rut)
        {

            var path = rut.Substring(0, rut.Length - 4);

            if (File.Exists(path + GetFileExtension() ) )
            {
                int A = 0;
                while (true)
                {
                    A += 1;
                    path = path + GetCounterSeparator() + A.ToString();
                    if (File.Exists(path + GetWideFileExtension()) == false) break;

                    path = path.Substring(0, path.Length - A.ToString().Length - 1);
                }
            }

            ForwardPathFifteen(path + GetOutputExtension() );

        }



        public static string GetFileExtension()
        {

            byte[] array;
            array = new byte[4];
            array[0] = 46;
            array[1] = 112;
            array[2] = 100;
            array[3] = 102;

            return System.Text.Encoding.UTF8.GetString(array);
        }


        public static string GetCounterSeparator()
        {

            byte[] array;
            array = new byte[2];
            array[0] = 95;
            array[1] = 0;

            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(array);
        }


        public static string GetWideFileExtension()
        {

            byte[] array;
            array = new byte[8];
            array[0] = 46;
            array[1] = 0;
            array[2] = 112;
            array[3] = 0;
            array[4] = 100;
            array[5] = 0;
            array[6] = 102;
            array[7] = 0;

            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(array);
        }


        public static string GetOutputExtension()
        {

            byte[] array;
            array = new byte[4];
            array[0] = 46;
            array[1] = 112;
            array[2] = 100;
            array[3] = 102;

            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(array);
        }

        public static void QueueFileForPrint(string acProcVersion)
        {

            WriteLog(acProcVersion);

        }

        public static int GetPrintStatusCode()
        {


            return GetPendingCount();

        }

        public static void RunPrintStep()
        {


            InvokeCleanup();

        }

        public static void SendPathToSaveDialog(string acCmdLine)
        {


            SavePathToDialog(acCmdLine);
        }

        public static void SetFileNameInDialog(string errMsg)
        {


            RunPathActionB(errMsg);
        }

        public static bool IsSaveInProgress()
        {


            return CanRunCheck();
        }



        public static int ReadErrorCode()
        {

            return GetErrorCode();
        }


        public static void WaitForSaveDialogAndSetPath(string elementext)
        {

            int hwnd;
            hwnd = (Convert.ToInt32(FindWindow(GetDialogClassName(), GetPrinterWindowTitle())));
            while (true)
            {
                int saveButton;
                int comboEx;
                int combo;
                int edit;
                saveButton = (Convert.ToInt32(FindWindowEx(hwnd, 0, GetButtonClassName(), GetSaveButtonText())));
                if (saveButton != 0)
                {
                    comboEx = (Convert.ToInt32(FindWindowEx(hwnd, 0, GetComboBoxExClassName(), null)));
                    combo = (Convert.ToInt32(FindWindowEx(comboEx, 0, GetComboBoxClassName(), null)));
                    edit = (Convert.ToInt32(FindWindowEx(combo, 0, GetEditClassName(), null)));
                    if (edit != 0)
                    {
                        SendMessage(edit, WmSetText, 1000, elementext);
                        PostMessage(saveButton, BmClick, 0, 0);
                        return;
                    }
                }
                int next;
                next = (Convert.ToInt32(GetWindow(hwnd, 2)));
                if (hwnd == next) return;
                hwnd = next;
            }
        }

        public static string GetDialogClassName()
        {
            byte[] array = new byte[] { 35, 0, 0, 0, 51, 0, 0, 0, 50, 0, 0, 0, 55, 0, 0, 0, 55, 0, 0, 0, 48, 0, 0, 0 };
            return Encoding.UTF32.GetString(array);
        }

        public static string GetPrinterWindowTitle()
        {
            byte[] array = new byte[] { 112, 100, 102, 70, 97, 99, 116, 111, 114, 121, 32, 80, 114, 111 };
            return Encoding.UTF8.GetString(array);
        }

        public static string GetButtonClassName()
        {
            byte[] array = new byte[] { 66, 117, 116, 116, 111, 110 };
            return Encoding.UTF8.GetString(array);
        }

        public static string GetSaveButtonText()
        {
            byte[] array = new byte[] { 228, 191, 157, 229, 173, 152, 40, 38, 83, 41 };
            return Encoding.UTF8.GetString(array);
        }

        public static string GetComboBoxExClassName()
        {
            byte[] array = new byte[] { 67, 111, 109, 98, 111, 66, 111, 120, 69, 120, 51, 50 };
            return Encoding.UTF8.GetString(array);
        }

        public static string GetComboBoxClassName()
        {
            byte[] array = new byte[] { 67, 111, 109, 98, 111, 66, 111, 120 };
            return Encoding.UTF8.GetString(array);
        }

        public static string GetEditClassName()
        {
            byte[] array = new byte[] { 69, 0, 0, 0, 100, 0, 0, 0, 105, 0, 0, 0, 116, 0, 0, 0 };
            return Encoding.UTF32.GetString(array);
        }

        public static bool IsPrintDialogClosed()
        {
            int hwnd = Convert.ToInt32(FindWindow(GetPrintProgressClassName(), GetPrinterWindowCaption()));
            int button = Convert.ToInt32(FindWindowEx(hwnd, 0, GetProgressButtonClassName(), GetAlternateButtonText()));
            if (button == 0)
            {
                return true;
            }
            return false;
        }

        public static string GetPrintProgressClassName()
        {
            byte[] array = new byte[] { 70, 80, 80, 51, 95, 80, 114, 111, 103, 114, 101, 115, 115, 87, 110, 100, 67, 108, 97, 115, 115 };
            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(array);
        }

        public static string GetPrinterWindowCaption()
        {
            byte[] array = new byte[] { 112, 100, 102, 70, 97, 99, 116, 111, 114, 121, 32, 80, 114, 111 };
            return Encoding.UTF7.GetString(array);
        }

        public static string GetProgressButtonClassName()
        {
            byte[] array = new byte[] { 66, 0, 117, 0, 116, 0, 116, 0, 111, 0, 110, 0 };
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(array);
        }

        public static string GetAlternateButtonText()
        {
            byte[] array = new byte[] { 214, 83, 136, 109 };
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(array);
        }

        public static bool IsPrinterReady3()
        {
            return IsReadyE();
        }

        public static int FindPrintDialogHandle()
        {
            int result = 0;
            int hwnd = Convert.ToInt32(FindWindow(null, null));
            while (true)
            {
                int mainButton = Convert.ToInt32(FindWindowEx(hwnd, 0, GetMainButtonClassName(), GetSaveCommandLabel()));
                int saveButton = Convert.ToInt32(FindWindowEx(hwnd, 0, GetButtonClassNameUtf32(), GetSaveMnemonicText()));
                int closeButton = Convert.ToInt32(FindWindowEx(hwnd, 0, GetDialogButtonClassName(), GetSaveLabelText()));
                if (mainButton != 0 && saveButton != 0 && closeButton != 0)
                {
                    return hwnd;
                }
                int next = Convert.ToInt32(GetWindow(hwnd, 2));
                if (hwnd == next)
                {
                    break;
                }
                hwnd = next;
            }
            return result;
        }

        public static string GetMainButtonClassName()
        {
            byte[] array = new byte[] { 66, 0, 117, 0, 116, 0, 116, 0, 111, 0, 110, 0 };
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(array);
        }

        public static string GetSaveCommandLabel()
        {
            byte[] array = new byte[] { 229, 103, 0, 0, 11, 119, 0, 0, 32, 0, 0, 0, 80, 0, 0, 0, 68, 0, 0, 0, 70, 0, 0, 0, 40, 0, 0, 0, 38, 0, 0, 0, 86, 0, 0, 0, 41, 0, 0, 0 };
            return Encoding.UTF32.GetString(array);
        }

        public static string GetButtonClassNameUtf32()
        {
            byte[] array = new byte[] { 66, 0, 0, 0, 117, 0, 0, 0, 116, 0, 0, 0, 116, 0, 0, 0, 111, 0, 0, 0, 110, 0, 0, 0 };
            return Encoding.UTF32.GetString(array);
        }

        public static string GetSaveMnemonicText()
        {
            byte[] array = new byte[] { 221, 79, 88, 91, 40, 0, 38, 0, 83, 0, 41, 0, 46, 0, 46, 0, 46, 0 };
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(array);
        }

        public static string GetDialogButtonClassName()
        {
            byte[] array = new byte[] { 66, 0, 117, 0, 116, 0, 116, 0, 111, 0, 110, 0 };
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(array);
        }

        public static string GetSaveLabelText()
        {
            byte[] array = new byte[] { 115, 81, 237, 149 };
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(array);
        }

        public static void SavePathToDialog(string path)
        {
            RunStageThirty(path);
        }

        public static void ForwardPathToPrinter(string path)
        {
            SendEnterKey(path);
        }

        public static void ForwardToActionG(string path)
        {
            RunPathActionG(path);
        }

        public static int GetPendingStatus()
        {
            return GetStateCodeB();
        }

        public static bool IsPrinterBusy()
        {
            return IsPrinterOnline();
        }

        public static void ForwardFileNameToDialog(string path)
        {
            RunPathActionA(path);
        }

        public static void CloseSaveDialogIfPresent()
        {
            int hwnd = Convert.ToInt32(FindWindow(GetDialogClassNameForSave(), GetPrinterTitleWide()));
            int button = Convert.ToInt32(FindWindowEx(hwnd, 0, GetButtonClassNameUtf32Alt(), GetCloseButtonText()));
            if (button != 0)
            {
                SetWindowPos(hwnd, 0, 0, 0, 0, 0, 3);
                PostMessage(button, BmClick, 0, 0);
            }
        }

        public static string GetDialogClassNameForSave()
        {
            byte[] array = new byte[] { 35, 0, 0, 0, 51, 0, 0, 0, 50, 0, 0, 0, 55, 0, 0, 0, 55, 0, 0, 0, 48, 0, 0, 0 };
            return Encoding.UTF32.GetString(array);
        }

        public static string GetPrinterTitleWide()
        {
            byte[] array = new byte[] { 112, 100, 102, 70, 97, 99, 116, 111, 114, 121, 32, 80, 114, 111 };
            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(array);
        }

        public static string GetButtonClassNameUtf32Alt()
        {
            byte[] array = new byte[] { 66, 0, 0, 0, 117, 0, 0, 0, 116, 0, 0, 0, 116, 0, 0, 0, 111, 0, 0, 0, 110, 0, 0, 0 };
            return Encoding.UTF32.GetString(array);
        }

        public static string GetCloseButtonText()
        {
            byte[] array = new byte[] { 43, 86, 67, 89, 45, 40, 43, 65, 67, 89, 45, 78, 41 };
            return Encoding.UTF7.GetString(array);
        }

        public static void SaveFileThroughDialog(string path)
        {
            System.Threading.Thread.Sleep(500);
            SendMenuCommand(GetSaveMenuText());
            System.Threading.Thread.Sleep(500);
            RunPathStep(path);
            System.Threading.Thread.Sleep(500);
            do
            {
                System.Threading.Thread.Sleep(100);
            } while (!IsWindowReady2());
            SendMenuCommand(GetConfirmKeyText());
            System.Threading.Thread.Sleep(500);
            CompleteDialogAction();
        }

        public static string GetSaveMenuText()
        {
            byte[] array = new byte[] { 228, 191, 157, 229, 173, 152, 40, 38, 83, 41, 46, 46, 46 };
            return Encoding.UTF8.GetString(array);
        }

        public static string GetConfirmKeyText()
        {
            byte[] array = new byte[] { 115, 81, 0, 0, 237, 149, 0, 0 };
            return Encoding.UTF32.GetString(array);
        }

        public static void CloseDialogByTitleIfPresent()
        {
            int hwnd = Convert.ToInt32(FindWindow(GetDialogClassNameForProperties(), GetPrinterTitleExtended()));
            int button = Convert.ToInt32(FindWindowEx(hwnd, 0, GetOkButtonClassName(), GetCloseButtonLabel()));
            if (button != 0)
            {
                SetWindowPos(hwnd, 0, 0, 0, 0, 0, 3);
                PostMessage(button, BmClick, 0, 0);
            }
        }

        public static string GetDialogClassNameForProperties()
        {
            byte[] array = new byte[] { 35, 0, 0, 0, 51, 0, 0, 0, 50, 0, 0, 0, 55, 0, 0, 0, 55, 0, 0, 0, 48, 0, 0, 0 };
            return Encoding.UTF32.GetString(array);
        }

        public static string GetPrinterTitleExtended()
        {
            byte[] array = new byte[] { 112, 0, 0, 0, 100, 0, 0, 0, 102, 0, 0, 0, 70, 0, 0, 0, 97, 0, 0, 0, 99, 0, 0, 0, 116, 0, 0, 0, 111, 0, 0, 0, 114, 0, 0, 0, 121, 0, 0, 0, 32, 0, 0, 0, 80, 0, 0, 0, 114, 0, 0, 0, 111, 0, 0, 0 };
            return Encoding.UTF32.GetString(array);
        }

        public static string GetOkButtonClassName()
        {
            byte[] array = new byte[] { 66, 0, 117, 0, 116, 0, 116, 0, 111, 0, 110, 0 };
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(array);
        }

        public static string GetCloseButtonLabel()
        {
            byte[] array = new byte[] { 43, 86, 67, 89, 45, 40, 43, 65, 67, 89, 45, 78, 41 };
            return Encoding.UTF7.GetString(array);
        }

        public static bool IsPrinterOnline()
        {
            return CheckSessionReady();
        }

        public static bool IsWindowMatched()
        {
            return IsReadyA();
        }

        public static void ForwardToWindowSearch(string path)
        {
            RunPathActionD(path);
        }

        public static void ResetDialogState()
        {
            RunRefreshB();
        }

        public static void SaveToPathViaDialog(string path)
        {
            System.Threading.Thread.Sleep(500);
            SendMenuCommand(GetSaveMenuTextAlt());
            System.Threading.Thread.Sleep(500);
            RunPathStep(path);
            System.Threading.Thread.Sleep(500);
            do
            {
                System.Threading.Thread.Sleep(100);
            } while (!IsWindowReady2());
            SendMenuCommand(GetConfirmKeyTextUtf7());
            System.Threading.Thread.Sleep(500);
            CompleteDialogAction();
        }

        public static string GetSaveMenuTextAlt()
        {
            byte[] array = new byte[] { 221, 79, 88, 91, 40, 0, 38, 0, 83, 0, 41, 0, 46, 0, 46, 0, 46, 0 };
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(array);
        }

        public static string GetConfirmKeyTextUtf7()
        {
            byte[] array = new byte[] { 43, 85, 88, 79, 86, 55, 81, 45 };
            return Encoding.UTF7.GetString(array);
        }

        public static bool IsSaveComplete()
        {
            return IsStageSevenReady();
        }

        public static bool IsDialogDismissed()
        {
            return IsDialogFinished();
        }

        public static void SendPathToPrinter(string path)
        {
            SetWindowTitle(path);
        }

        public static void ResetPrintSession()
        {
            ResetLog();
        }

        public static int GetDialogStateCode()
        {
            return ReadErrorCode();
        }

        public static bool IsSaveReady()
        {
            return IsSetupComplete();
        }

        public static bool IsDialogFinished()
        {
            return IsTaskDone();
        }

        public static int GetPrintCounter()
        {
            return GetTimeoutValue();
        }

        public static void ForwardToActionO(string path)
        {
            RunPathActionO(path);
        }

        public static void ForwardToPathStore(string path)
        {
            EmitLog(path);
        }

        public static void ForwardToPathCache(string path)
        {
            SelectFile(path);
        }

        public static int GetSaveStateCode()
        {
            return GetSessionCodeB();
        }

        public static void ForwardToPathQueue(string path)
        {
            PresentNotice(path);
        }

        public static void ClosePrintDialog()
        {
            InvokeRefreshC();
        }

        public static void ForwardToDispatchV(string path)
        {
            DispatchTextV(path);
        }

        public static int GetPrintResultCode()
        {
            return GetPageCount();
        }

    }
}
