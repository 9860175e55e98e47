// Tests of the mainform part: DrawingTools.MainForm, the text/path entry dialog (opened by nothing in this version).
using System;
using System.Windows.Forms;
using DrawingTools;
using Xunit;
using AcadApp = Autodesk.AutoCAD.ApplicationServices.Application;
using CoreApp = Autodesk.AutoCAD.ApplicationServices.Core.Application;

public class MainFormTests
{
    // Opens the dialog modally, types the text and presses OK or Cancel; returns the stored setting.
    static string Enter(string text, bool ok)
    {
        var form = new MainForm();
        Action<Form> hook = f =>
        {
            if (f != form) return;
            form.InputTextBox.Text = text;
            (ok ? form.OkButton : form.CancelButton).PerformClick();
        };
        CoreApp.ModalDialogShown += hook;
        try { AcadApp.ShowModalDialog(form); }
        finally { CoreApp.ModalDialogShown -= hook; }
        return AppState.SharedSettings.InputText;
    }

    // OK puts the separator in front unless the text starts with it; Cancel leaves the text the form loaded with.
    [Fact]
    public void OkStoresTheTextWithTheSeparatorInFrontAndCancelKeepsTheLoadTimeText()
    {
        string separator = MainForm.GetSeparatorText2();
        Assert.Equal(MainForm.GetUtf32Backslash() + "plots", Enter("plots", true));
        Assert.Equal(separator + "plots", Enter(separator + "plots", true));
        Assert.Equal(new MainForm().InputTextBox.Text, Enter("typed", false));
    }
}
