namespace TextDecoding
{
    using Autodesk.AutoCAD.DatabaseServices;
    using System;
    using System.Windows.Forms;

    public partial class PlotSettingsForm : Form
    {
        private static string LookupText(int textId)
        {
            return Support.StringTable.GetCodePage(textId);
        }

        private static object ReadPlotSetting(int nameId, object defaultValue)
        {
            return Microsoft.Win32.Registry.GetValue(App.Registry.PlotSettings2.SettingsKeyPath, LookupText(nameId), defaultValue);
        }

        private static bool ReadPlotFlag(int nameId, bool defaultValue)
        {
            object value = ReadPlotSetting(nameId, defaultValue);
            // Registry.GetValue returns null when the key itself is missing, and not the default.
            // This check turns that null back into the default.
            return value == null ? defaultValue : Convert.ToBoolean(value);
        }

        public void InvokeCheckedChanged(object e, EventArgs z)
        {
            HandleCheckedChanged(e, z);
        }

        public void InvokePaperChanged(object e, EventArgs z)
        {
            OnPaperChanged(e, z);
        }

        public void InvokeSaveClick(object e, EventArgs z)
        {
            HandleSaveClick4(e, z);
        }

        public void InvokeResetClick(object e, EventArgs z)
        {
            HandleResetClick8(e, z);
        }
    }
}
