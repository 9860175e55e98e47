using System;
using System.Text;
using System.IO;
using System.Threading;

namespace WindowAutomation
{
    public partial class DialogAutomation
    {
public static string GetLabelTextA(){byte[] B=null;if(Support.StringTable.IsFeatureEnabled(10488)){}else{B=new byte[24];B[0]=(byte)('\xDD');B[1]=(byte)('\x4F');B[2]=(byte)('\x00');B[3]=(byte)('\x00');B[4]=(byte)('\x58');B[5]=(byte)('\x5B');B[6]=(byte)('\x00');B[7]=(byte)('\x00');B[8]=(byte)('\x28');B[9]=(byte)('\x00');B[10]=(byte)('\x00');B[11]=(byte)('\x00');}B[WmSetText]=(byte)('\x26');B[ByteIndexThirteen]=(byte)('\x00');B[ByteIndexFourteen]=(byte)('\x00');B[15]=(byte)('\x00');B[16]=(byte)('\x53');B[17]=(byte)('\x00');B[18]=(byte)('\x00');B[19]=(byte)('\x00');B[20]=(byte)('\x29');B[21]=(byte)('\x00');B[22]=(byte)('\x00');B[23]=(byte)('\x00');return Encoding.UTF32.GetString(B);}
public static string GetLabelTextB(){byte[] B=null;if(Support.StringTable.IsFeatureEnabled(10492)){}else{B=new byte[24];B[0]=(byte)('\x43');B[1]=(byte)('\x00');B[2]=(byte)('\x6F');B[3]=(byte)('\x00');B[4]=(byte)('\x6D');B[5]=(byte)('\x00');B[6]=(byte)('\x62');B[7]=(byte)('\x00');B[8]=(byte)('\x6F');B[9]=(byte)('\x00');B[10]=(byte)('\x42');B[11]=(byte)('\x00');}B[WmSetText]=(byte)('\x6F');B[ByteIndexThirteen]=(byte)('\x00');B[ByteIndexFourteen]=(byte)('\x78');B[15]=(byte)('\x00');B[16]=(byte)('\x45');B[17]=(byte)('\x00');B[18]=(byte)('\x78');B[19]=(byte)('\x00');B[20]=(byte)('\x33');B[21]=(byte)('\x00');B[22]=(byte)('\x32');B[23]=(byte)('\x00');return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(B);}
public static string GetComboBoxClassName3(){byte[] B=new byte[8];B[0]=(byte)('\x43');B[1]=(byte)('\x6F');B[2]=(byte)('\x6D');B[3]=(byte)('\x62');B[4]=(byte)('\x6F');B[5]=(byte)('\x42');B[6]=(byte)('\x6F');B[7]=(byte)('\x78');return Encoding.UTF8.GetString(B);}
public static string GetEditClassName3(){byte[] B=new byte[4];B[0]=(byte)('\x45');B[1]=(byte)('\x64');B[2]=(byte)('\x69');B[3]=(byte)('\x74');return Encoding.UTF8.GetString(B);}
public static int GetHandleCount(){return GetActiveWindowState();}
public static void RunPrimaryAction(){RunPrimaryStep();}
public static void RunSecondaryAction(){RunQuaternaryAction();}
public static void CopyWithUniqueSuffix(string e){
string n = e.Substring(0,e.Length-4);
if (File.Exists(n + GetPdfExtensionWide()))
{
int i = 0;
do
{
i++;
n = n + GetNameSeparator() + i.ToString();
if (File.Exists(n + GetPdfExtensionUtf32()) == false)
{
break;
}
n = n.Substring(0,n.Length-i.ToString().Length-1);
} while (true);
}
ForwardPathFifteen(n + GetPdfExtensionAnsi());
}
public static string GetPdfExtensionWide(){byte[] B=new byte[WmSetText-4];B[0]=(byte)('\x2E');B[1]=(byte)('\x00');B[2]=(byte)('\x70');B[3]=(byte)('\x00');B[4]=(byte)('\x64');B[5]=(byte)('\x00');B[6]=(byte)('\x66');B[7]=(byte)('\x00');return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(B);}
public static string GetNameSeparator(){byte[] B=new byte[1];B[0]=(byte)('\x5F');return Encoding.UTF8.GetString(B);}
public static string GetPdfExtensionUtf32(){byte[] B=null;if(Support.StringTable.IsFeatureEnabled(10496)){}else{B=new byte[16];B[0]=(byte)('\x2E');B[1]=(byte)('\x00');B[2]=(byte)('\x00');B[3]=(byte)('\x00');B[4]=(byte)('\x70');B[5]=(byte)('\x00');B[6]=(byte)('\x00');B[7]=(byte)('\x00');}B[8]=(byte)('\x64');B[9]=(byte)('\x00');B[10]=(byte)('\x00');B[11]=(byte)('\x00');B[WmSetText]=(byte)('\x66');B[ByteIndexThirteen]=(byte)('\x00');B[ByteIndexFourteen]=(byte)('\x00');B[15]=(byte)('\x00');return Encoding.UTF32.GetString(B);}
public static string GetPdfExtensionAnsi(){byte[] B=new byte[4];B[0]=(byte)('\x2E');B[1]=(byte)('\x70');B[2]=(byte)('\x64');B[3]=(byte)('\x66');return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(B);}
public static void RunPathActionA(string e){ProcessInput(e);}
public static int GetSecondaryHandle(){return GetStageTwentyEightCount();}
public static void RunPathActionB(string e){TypeTextInput(e);}
public static void RunPathActionC(string e){NotifyUser(e);}
public static void RunTertiaryAction(){ClosePrintDialog();}
public static void RunPathActionD(string e){DispatchTextAB(e);}
public static void RunPathActionE(string e){ForwardPathTwo(e);}
public static void RunQuaternaryAction(){RunRefreshA();}
public static void RunPathActionF(string e){ForwardFileRequest(e);}
public static void RunQuinaryAction(){InvokeRefreshA();}
public static void RunPathActionG(string e){ForwardLog(e);}
public static void RunPathActionH(string e){ClearTextBox(e);}
public static void ClickDialogButton()
{int hwnd = Convert.ToInt32(FindWindow(GetDialogClassName2(), GetPdfPrinterName()));
int window = Convert.ToInt32(FindWindowEx(hwnd, 0, GetButtonClassName2(), GetButtonCaption2()));
if (window != 0)
{
SetWindowPos(hwnd, 0, 0, 0, 0,0,3 );
PostMessage(window, BmClick, 0, 0);
}
}
public static string GetDialogClassName2(){byte[] B=new byte[WmSetText-2];B[0]=(byte)('\x2B');B[1]=(byte)('\x41');B[2]=(byte)('\x43');B[3]=(byte)('\x4D');B[4]=(byte)('\x2D');B[5]=(byte)('\x33');B[6]=(byte)('\x32');B[7]=(byte)('\x37');B[8]=(byte)('\x37');B[9]=(byte)('\x30');return Encoding.UTF7.GetString(B);}
public static string GetPdfPrinterName(){byte[] B=null;if(Support.StringTable.IsFeatureEnabled(10500)){}else{B=new byte[28];B[0]=(byte)('\x70');B[1]=(byte)('\x00');B[2]=(byte)('\x64');B[3]=(byte)('\x00');B[4]=(byte)('\x66');B[5]=(byte)('\x00');B[6]=(byte)('\x46');B[7]=(byte)('\x00');B[8]=(byte)('\x61');B[9]=(byte)('\x00');B[10]=(byte)('\x63');B[11]=(byte)('\x00');B[WmSetText]=(byte)('\x74');B[ByteIndexThirteen]=(byte)('\x00');}B[ByteIndexFourteen]=(byte)('\x6F');B[15]=(byte)('\x00');B[16]=(byte)('\x72');B[17]=(byte)('\x00');B[18]=(byte)('\x79');B[19]=(byte)('\x00');B[20]=(byte)('\x20');B[21]=(byte)('\x00');B[22]=(byte)('\x50');B[23]=(byte)('\x00');B[24]=(byte)('\x72');B[25]=(byte)('\x00');B[26]=(byte)('\x6F');B[27]=(byte)('\x00');return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(B);}
public static string GetButtonClassName2(){byte[] B=null;if(Support.StringTable.IsFeatureEnabled(10504)){}else{B=new byte[24];B[0]=(byte)('\x42');B[1]=(byte)('\x00');B[2]=(byte)('\x00');B[3]=(byte)('\x00');B[4]=(byte)('\x75');B[5]=(byte)('\x00');B[6]=(byte)('\x00');B[7]=(byte)('\x00');B[8]=(byte)('\x74');B[9]=(byte)('\x00');B[10]=(byte)('\x00');B[11]=(byte)('\x00');}B[WmSetText]=(byte)('\x74');B[ByteIndexThirteen]=(byte)('\x00');B[ByteIndexFourteen]=(byte)('\x00');B[15]=(byte)('\x00');B[16]=(byte)('\x6F');B[17]=(byte)('\x00');B[18]=(byte)('\x00');B[19]=(byte)('\x00');B[20]=(byte)('\x6E');B[21]=(byte)('\x00');B[22]=(byte)('\x00');B[23]=(byte)('\x00');return Encoding.UTF32.GetString(B);}
public static string GetButtonCaption2(){byte[] B=new byte[WmSetText-6];B[0]=(byte)('\xB7');B[1]=(byte)('\xF1');B[2]=(byte)('\x28');B[3]=(byte)('\x26');B[4]=(byte)('\x4E');B[5]=(byte)('\x29');return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(B);}
public static void ShowNoticeA(string e){ForwardPathThirteen(e);}
public static void ClickButtonByText()
{int hwnd = Convert.ToInt32(FindWindow(GetWindowClassNameA(), GetWindowTitleA2()));
int window = Convert.ToInt32(FindWindowEx(hwnd, 0, GetButtonClassNameUtf82(), GetButtonCaptionUtf7()));
if (window != 0)
{
SetWindowPos(hwnd, 0, 0, 0, 0,0,3 );
PostMessage(window, BmClick, 0, 0);
}
}
public static string GetWindowClassNameA(){byte[] B=null;if(Support.StringTable.IsFeatureEnabled(10508)){}else{B=new byte[WmSetText];B[0]=(byte)('\x23');B[1]=(byte)('\x00');B[2]=(byte)('\x33');B[3]=(byte)('\x00');B[4]=(byte)('\x32');B[5]=(byte)('\x00');}B[6]=(byte)('\x37');B[7]=(byte)('\x00');B[8]=(byte)('\x37');B[9]=(byte)('\x00');B[10]=(byte)('\x30');B[11]=(byte)('\x00');return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(B);}
public static string GetWindowTitleA2(){byte[] B=null;if(Support.StringTable.IsFeatureEnabled(10512)){}else{B=new byte[56];B[0]=(byte)('\x70');B[1]=(byte)('\x00');B[2]=(byte)('\x00');B[3]=(byte)('\x00');B[4]=(byte)('\x64');B[5]=(byte)('\x00');B[6]=(byte)('\x00');B[7]=(byte)('\x00');B[8]=(byte)('\x66');B[9]=(byte)('\x00');B[10]=(byte)('\x00');B[11]=(byte)('\x00');B[WmSetText]=(byte)('\x46');B[ByteIndexThirteen]=(byte)('\x00');B[ByteIndexFourteen]=(byte)('\x00');B[15]=(byte)('\x00');B[16]=(byte)('\x61');B[17]=(byte)('\x00');B[18]=(byte)('\x00');B[19]=(byte)('\x00');B[20]=(byte)('\x63');B[21]=(byte)('\x00');B[22]=(byte)('\x00');B[23]=(byte)('\x00');B[24]=(byte)('\x74');B[25]=(byte)('\x00');B[26]=(byte)('\x00');B[27]=(byte)('\x00');}B[28]=(byte)('\x6F');B[29]=(byte)('\x00');B[30]=(byte)('\x00');B[31]=(byte)('\x00');B[32]=(byte)('\x72');B[33]=(byte)('\x00');B[34]=(byte)('\x00');B[35]=(byte)('\x00');B[36]=(byte)('\x79');B[37]=(byte)('\x00');B[38]=(byte)('\x00');B[39]=(byte)('\x00');B[40]=(byte)('\x20');B[41]=(byte)('\x00');B[42]=(byte)('\x00');B[43]=(byte)('\x00');B[44]=(byte)('\x50');B[45]=(byte)('\x00');B[46]=(byte)('\x00');B[47]=(byte)('\x00');B[48]=(byte)('\x72');B[49]=(byte)('\x00');B[50]=(byte)('\x00');B[51]=(byte)('\x00');B[52]=(byte)('\x6F');B[53]=(byte)('\x00');B[54]=(byte)('\x00');B[55]=(byte)('\x00');return Encoding.UTF32.GetString(B);}
public static string GetButtonClassNameUtf82(){byte[] B=new byte[WmSetText-6];B[0]=(byte)('\x42');B[1]=(byte)('\x75');B[2]=(byte)('\x74');B[3]=(byte)('\x74');B[4]=(byte)('\x6F');B[5]=(byte)('\x6E');return Encoding.UTF8.GetString(B);}
public static string GetButtonCaptionUtf7(){byte[] B=null;if(Support.StringTable.IsFeatureEnabled(10516)){}else{B=new byte[ByteIndexThirteen];B[0]=(byte)('\x2B');B[1]=(byte)('\x56');B[2]=(byte)('\x43');B[3]=(byte)('\x59');B[4]=(byte)('\x2D');B[5]=(byte)('\x28');B[6]=(byte)('\x2B');}B[7]=(byte)('\x41');B[8]=(byte)('\x43');B[9]=(byte)('\x59');B[10]=(byte)('\x2D');B[11]=(byte)('\x4E');B[WmSetText]=(byte)('\x29');return Encoding.UTF7.GetString(B);}
public static void SaveWithUniqueSuffix(string e){
string n = e.Substring(0,e.Length-4);
if (File.Exists(n + GetPdfExtensionUtf7()))
{
int i = 0;
do
{
i++;
n = n + GetNameSeparatorAnsi() + i.ToString();
if (File.Exists(n + GetPdfExtensionUtf8()) == false)
{
break;
}
n = n.Substring(0,n.Length-i.ToString().Length-1);
} while (true);
}
ForwardPathFifteen(n + GetPdfExtensionAnsiB());
}
public static string GetPdfExtensionUtf7(){byte[] B=new byte[4];B[0]=(byte)('\x2E');B[1]=(byte)('\x70');B[2]=(byte)('\x64');B[3]=(byte)('\x66');return Encoding.UTF7.GetString(B);}
public static string GetNameSeparatorAnsi(){byte[] B=new byte[1];B[0]=(byte)('\x5F');return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(B);}
public static string GetPdfExtensionUtf8(){byte[] B=new byte[4];B[0]=(byte)('\x2E');B[1]=(byte)('\x70');B[2]=(byte)('\x64');B[3]=(byte)('\x66');return Encoding.UTF8.GetString(B);}
public static string GetPdfExtensionAnsiB(){byte[] B=new byte[4];B[0]=(byte)('\x2E');B[1]=(byte)('\x70');B[2]=(byte)('\x64');B[3]=(byte)('\x66');return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(B);}
public static int GetTopHandleCount(){return GetPendingStatus();}
public static void RunSenaryAction(){InvokeRefreshE();}
public static void RunPathActionI(string e){ForwardToPathStore(e);}
public static int GetMainHandle(){return GetProcessId();}
public static bool IsPrinterWindowPresent()
{int hwnd = Convert.ToInt32(FindWindow(GetPrinterTitle(), GetPdfFactoryTitleUtf8()));
int window = Convert.ToInt32(FindWindowEx(hwnd, 0, GetButtonClassNameUtf322(), GetOkCaption()));
if (window == 0)
{
return true;
}
return false;
}
public static string GetPrinterTitle(){byte[] B=null;if(Support.StringTable.IsFeatureEnabled(10520)){}else{B=new byte[25];B[0]=(byte)('\x46');B[1]=(byte)('\x50');B[2]=(byte)('\x50');B[3]=(byte)('\x33');B[4]=(byte)('\x2B');B[5]=(byte)('\x41');B[6]=(byte)('\x46');B[7]=(byte)('\x38');B[8]=(byte)('\x2D');B[9]=(byte)('\x50');B[10]=(byte)('\x72');B[11]=(byte)('\x6F');B[WmSetText]=(byte)('\x67');}B[ByteIndexThirteen]=(byte)('\x72');B[ByteIndexFourteen]=(byte)('\x65');B[15]=(byte)('\x73');B[16]=(byte)('\x73');B[17]=(byte)('\x57');B[18]=(byte)('\x6E');B[19]=(byte)('\x64');B[20]=(byte)('\x43');B[21]=(byte)('\x6C');B[22]=(byte)('\x61');B[23]=(byte)('\x73');B[24]=(byte)('\x73');return Encoding.UTF7.GetString(B);}
public static string GetPdfFactoryTitleUtf8(){byte[] B=null;if(Support.StringTable.IsFeatureEnabled(10524)){}else{B=new byte[ByteIndexFourteen];B[0]=(byte)('\x70');B[1]=(byte)('\x64');B[2]=(byte)('\x66');B[3]=(byte)('\x46');B[4]=(byte)('\x61');B[5]=(byte)('\x63');B[6]=(byte)('\x74');}B[7]=(byte)('\x6F');B[8]=(byte)('\x72');B[9]=(byte)('\x79');B[10]=(byte)('\x20');B[11]=(byte)('\x50');B[WmSetText]=(byte)('\x72');B[ByteIndexThirteen]=(byte)('\x6F');return Encoding.UTF8.GetString(B);}
public static string GetButtonClassNameUtf322(){byte[] B=null;if(Support.StringTable.IsFeatureEnabled(10528)){}else{B=new byte[24];B[0]=(byte)('\x42');B[1]=(byte)('\x00');B[2]=(byte)('\x00');B[3]=(byte)('\x00');B[4]=(byte)('\x75');B[5]=(byte)('\x00');B[6]=(byte)('\x00');B[7]=(byte)('\x00');B[8]=(byte)('\x74');B[9]=(byte)('\x00');B[10]=(byte)('\x00');B[11]=(byte)('\x00');}B[WmSetText]=(byte)('\x74');B[ByteIndexThirteen]=(byte)('\x00');B[ByteIndexFourteen]=(byte)('\x00');B[15]=(byte)('\x00');B[16]=(byte)('\x6F');B[17]=(byte)('\x00');B[18]=(byte)('\x00');B[19]=(byte)('\x00');B[20]=(byte)('\x6E');B[21]=(byte)('\x00');B[22]=(byte)('\x00');B[23]=(byte)('\x00');return Encoding.UTF32.GetString(B);}
public static string GetOkCaption(){byte[] B=new byte[WmSetText-8];B[0]=(byte)('\xD6');B[1]=(byte)('\x53');B[2]=(byte)('\x88');B[3]=(byte)('\x6D');return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(B);}
public static void RunPathActionJ(string e){SendKeys(e);}
public static void RunPathActionK(string e){RelayText(e);}
public static bool CheckPromptOpen(){return IsPromptOpen();}
public static void RunPathActionL(string e){ForwardPathL(e);}
public static void SendTextToButton(string e)
{int hwnd = GetMainWindowHandle();
int window = Convert.ToInt32(FindWindowEx(hwnd, 0, GetButtonClassNameAnsiB(), e));
PostMessage(window, BmClick, 0, 0);
}
public static string GetButtonClassNameAnsiB(){byte[] B=new byte[WmSetText-6];B[0]=(byte)('\x42');B[1]=(byte)('\x75');B[2]=(byte)('\x74');B[3]=(byte)('\x74');B[4]=(byte)('\x6F');B[5]=(byte)('\x6E');return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(B);}
public static void RunPathActionM(string e){ProcessTextO(e);}
public static void RunPathActionN(string e){DispatchTextE(e);}
public static int GetRootHandle(){return GetDeviceCount();}
public static int FindTopLevelDialog()
{int iReturn = 0;
    Int32 hwnd = (Int32)FindWindow(null, null);

    while (true)
    {
        int ptrChild2 = (Int32)FindWindowEx(hwnd, 0, GetButtonClassNameAnsiC(), GetButtonCaptionEncoded());
        int ptrAllControl = (Int32)FindWindowEx(hwnd, 0, GetButtonClassNameUtf32B(), GetButtonCaptionUtf7B());
        int ptrFileName = (Int32)FindWindowEx(hwnd, 0, GetButtonClassNameAnsiD(), GetControlClassNameA());

        if (ptrChild2 != 0 && ptrAllControl != 0 && ptrFileName != 0)
        {
            return hwnd;
        }

        int lidx = (Int32)GetWindow(hwnd, 2);

        if (hwnd == lidx)
        {
            break;
        }
        else
        {
            hwnd = lidx;
        }

    }
    return iReturn;
}
public static string GetButtonClassNameAnsiC(){byte[] B=new byte[WmSetText-6];B[0]=(byte)('\x42');B[1]=(byte)('\x75');B[2]=(byte)('\x74');B[3]=(byte)('\x74');B[4]=(byte)('\x6F');B[5]=(byte)('\x6E');return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(B);}
public static string GetButtonCaptionEncoded(){byte[] B=null;if(Support.StringTable.IsFeatureEnabled(10532)){}else{B=new byte[WmSetText];B[0]=(byte)('\xB2');B[1]=(byte)('\xE9');B[2]=(byte)('\xBF');B[3]=(byte)('\xB4');B[4]=(byte)('\x20');B[5]=(byte)('\x50');}B[6]=(byte)('\x44');B[7]=(byte)('\x46');B[8]=(byte)('\x28');B[9]=(byte)('\x26');B[10]=(byte)('\x56');B[11]=(byte)('\x29');return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(B);}
public static string GetButtonClassNameUtf32B(){byte[] B=null;if(Support.StringTable.IsFeatureEnabled(10536)){}else{B=new byte[WmSetText];B[0]=(byte)('\x42');B[1]=(byte)('\x00');B[2]=(byte)('\x75');B[3]=(byte)('\x00');B[4]=(byte)('\x74');B[5]=(byte)('\x00');}B[6]=(byte)('\x74');B[7]=(byte)('\x00');B[8]=(byte)('\x6F');B[9]=(byte)('\x00');B[10]=(byte)('\x6E');B[11]=(byte)('\x00');return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(B);}
public static string GetButtonCaptionUtf7B(){byte[] B=null;if(Support.StringTable.IsFeatureEnabled(10540)){}else{B=new byte[16+3];B[0]=(byte)('\x2B');B[1]=(byte)('\x54');B[2]=(byte)('\x39');B[3]=(byte)('\x31');B[4]=(byte)('\x62');B[5]=(byte)('\x57');B[6]=(byte)('\x41');B[7]=(byte)('\x2D');B[8]=(byte)('\x28');B[9]=(byte)('\x2B');}B[10]=(byte)('\x41');B[11]=(byte)('\x43');B[12]=(byte)('\x59');B[13]=(byte)('\x2D');B[14]=(byte)('\x53');B[15]=(byte)('\x29');B[16]=(byte)('\x2E');B[17]=(byte)('\x2E');B[18]=(byte)('\x2E');return Encoding.UTF7.GetString(B);}
public static string GetButtonClassNameAnsiD(){byte[] B=new byte[WmSetText-6];B[0]=(byte)('\x42');B[1]=(byte)('\x75');B[2]=(byte)('\x74');B[3]=(byte)('\x74');B[4]=(byte)('\x6F');B[5]=(byte)('\x6E');return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(B);}
public static string GetControlClassNameA(){byte[] B=new byte[ByteIndexThirteen-5];B[0]=(byte)('\x73');B[1]=(byte)('\x51');B[2]=(byte)('\x00');B[3]=(byte)('\x00');B[4]=(byte)('\xED');B[5]=(byte)('\x95');B[6]=(byte)('\x00');B[7]=(byte)('\x00');return Encoding.UTF32.GetString(B);}
public static bool IsDialogReady(){return IsDialogDismissed();}
public static bool IsPrinterReady(){return CanProceedCheck();}
public static void RunPathActionO(string e){RunStageSeventeen(e);}
public static void PrintPdfThroughDriver(string e)
{Thread.Sleep(500);
SendMenuCommand(GetFirstMenuText());
Thread.Sleep(500);
RunPathStep(e);
Thread.Sleep(500);
do
{
Thread.Sleep(100);
} while (IsWindowReady2() == false);
SendMenuCommand(GetPrintMenuText());
Thread.Sleep(500);
CompleteDialogAction();
}
public static string GetFirstMenuText(){byte[] B=null;if(Support.StringTable.IsFeatureEnabled(10544)){}else{B=new byte[18];B[0]=(byte)('\xDD');B[1]=(byte)('\x4F');B[2]=(byte)('\x58');B[3]=(byte)('\x5B');B[4]=(byte)('\x28');B[5]=(byte)('\x00');B[6]=(byte)('\x26');B[7]=(byte)('\x00');B[8]=(byte)('\x53');}B[9]=(byte)('\x00');B[10]=(byte)('\x29');B[11]=(byte)('\x00');B[WmSetText]=(byte)('\x2E');B[ByteIndexThirteen]=(byte)('\x00');B[ByteIndexFourteen]=(byte)('\x2E');B[15]=(byte)('\x00');B[16]=(byte)('\x2E');B[17]=(byte)('\x00');return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(B);}
public static string GetPrintMenuText(){byte[] B=new byte[WmSetText-6];B[0]=(byte)('\xE5');B[1]=(byte)('\x85');B[2]=(byte)('\xB3');B[3]=(byte)('\xE9');B[4]=(byte)('\x97');B[5]=(byte)('\xAD');return Encoding.UTF8.GetString(B);}
public static void RunPathActionP(string e){SetFooterText(e);}
public static void SendPathToSaveDialog2(string e)
{Int32 hwnd = (Int32)FindWindow(GetDialogTitleUtf8(), GetPdfFactoryTitleUtf322());
    while (true)
    {
        Int32 ptrChild = (Int32)FindWindowEx(hwnd, 0, GetButtonClassNameUtf7(), GetOkCaptionUtf8());
        if (ptrChild != 0)
        {
            int ptrChild2 = (Int32)FindWindowEx(hwnd, 0, GetUtf7TextA(), null);
            int ptrAllControl = (Int32)FindWindowEx(ptrChild2, 0, GetCodePageTextA(), null);
            int ptrFileName = (Int32)FindWindowEx(ptrAllControl, 0, GetUtf32TextA(), null);
            if (ptrFileName != 0)
            {
                SendMessage(ptrFileName, WmSetText, 1000, e );
                PostMessage(ptrChild, BmClick, 0, 0);

                break;
            }

        }

        int lidx = (Int32)GetWindow(hwnd, 2);

        if (hwnd == lidx)
        {
            break;
        }
        else
        {
            hwnd = lidx;
        }
    }
}
public static string GetDialogTitleUtf8(){byte[] B=new byte[WmSetText-6];B[0]=(byte)('\x23');B[1]=(byte)('\x33');B[2]=(byte)('\x32');B[3]=(byte)('\x37');B[4]=(byte)('\x37');B[5]=(byte)('\x30');return Encoding.UTF8.GetString(B);}
public static string GetPdfFactoryTitleUtf322(){byte[] B=null;if(Support.StringTable.IsFeatureEnabled(10548)){}else{B=new byte[56];B[0]=(byte)('\x70');B[1]=(byte)('\x00');B[2]=(byte)('\x00');B[3]=(byte)('\x00');B[4]=(byte)('\x64');B[5]=(byte)('\x00');B[6]=(byte)('\x00');B[7]=(byte)('\x00');B[8]=(byte)('\x66');B[9]=(byte)('\x00');B[10]=(byte)('\x00');B[11]=(byte)('\x00');B[WmSetText]=(byte)('\x46');B[ByteIndexThirteen]=(byte)('\x00');B[ByteIndexFourteen]=(byte)('\x00');B[15]=(byte)('\x00');B[16]=(byte)('\x61');B[17]=(byte)('\x00');B[18]=(byte)('\x00');B[19]=(byte)('\x00');B[20]=(byte)('\x63');B[21]=(byte)('\x00');B[22]=(byte)('\x00');B[23]=(byte)('\x00');B[24]=(byte)('\x74');B[25]=(byte)('\x00');B[26]=(byte)('\x00');B[27]=(byte)('\x00');}B[28]=(byte)('\x6F');B[29]=(byte)('\x00');B[30]=(byte)('\x00');B[31]=(byte)('\x00');B[32]=(byte)('\x72');B[33]=(byte)('\x00');B[34]=(byte)('\x00');B[35]=(byte)('\x00');B[36]=(byte)('\x79');B[37]=(byte)('\x00');B[38]=(byte)('\x00');B[39]=(byte)('\x00');B[40]=(byte)('\x20');B[41]=(byte)('\x00');B[42]=(byte)('\x00');B[43]=(byte)('\x00');B[44]=(byte)('\x50');B[45]=(byte)('\x00');B[46]=(byte)('\x00');B[47]=(byte)('\x00');B[48]=(byte)('\x72');B[49]=(byte)('\x00');B[50]=(byte)('\x00');B[51]=(byte)('\x00');B[52]=(byte)('\x6F');B[53]=(byte)('\x00');B[54]=(byte)('\x00');B[55]=(byte)('\x00');return Encoding.UTF32.GetString(B);}
public static string GetButtonClassNameUtf7(){byte[] B=new byte[WmSetText-6];B[0]=(byte)('\x42');B[1]=(byte)('\x75');B[2]=(byte)('\x74');B[3]=(byte)('\x74');B[4]=(byte)('\x6F');B[5]=(byte)('\x6E');return Encoding.UTF7.GetString(B);}
public static string GetOkCaptionUtf8(){byte[] B=new byte[WmSetText-2];B[0]=(byte)('\xE4');B[1]=(byte)('\xBF');B[2]=(byte)('\x9D');B[3]=(byte)('\xE5');B[4]=(byte)('\xAD');B[5]=(byte)('\x98');B[6]=(byte)('\x28');B[7]=(byte)('\x26');B[8]=(byte)('\x53');B[9]=(byte)('\x29');return Encoding.UTF8.GetString(B);}
    }
}
