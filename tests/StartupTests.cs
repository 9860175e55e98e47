// Tests of the plug-in's start: the host loads the plug-in, Initialize runs the startup check
// (menu load, per-version first-run flag) and joins the unknown-command help; Terminate undoes it.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AutoCadExtensions;
using Autodesk.AutoCAD.ApplicationServices;
using Host;
using Microsoft.Win32;
using Xunit;
using CoreApp = Autodesk.AutoCAD.ApplicationServices.Core.Application;
using Flags = FeatureFlags.FeatureFlags;

public class StartupTests : IDisposable
{
    // The code's own key (the installer makes it) and the menu file where the code looks for it,
    // under a private application-data folder.
    readonly string appData = Path.Combine(Path.GetTempPath(), "startup-appdata");
    readonly string keyName = Flags.GetString(194448);
    readonly string menuPath;
    readonly StringWriter output = new StringWriter();

    public StartupTests()
    {
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", appData);
        menuPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)
            + CadStartupExtension.GetAppDataSubfolder() + CadStartupExtension.GetMenuFolder() + CadStartupExtension.GetMenuFileName();
        Registry.CurrentUser.CreateSubKey(keyName).Close();
        HostConsole.Sent.Clear();
        HostConsole.Output = output;
    }

    public void Dispose()
    {
        Registry.CurrentUser.DeleteSubKeyTree(keyName, false);
        if (Directory.Exists(appData)) Directory.Delete(appData, true);
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", null);
        HostConsole.Output = Console.Out;
    }

    static HostSession Start()
    {
        var session = new HostSession();
        session.OpenDrawing(null);
        session.LoadPlugin(typeof(CadStartupExtension).Assembly);
        return session;
    }

    object FirstRunFlag() => Registry.GetValue(CadStartupExtension.BuildRegistryPath(keyName), CadStartupExtension.GetFirstRunValuePrefix() + "24", null);

    [Fact]
    public void StartQueuesTheMenuLoadAndRunsTheFirstRunSetupOncePerVersion()
    {
        Directory.CreateDirectory(Path.GetDirectoryName(menuPath));
        File.WriteAllText(menuPath, "");
        Start();
        string menuLoad = CadStartupExtension.BuildCommandText() + menuPath + CadStartupExtension.GetCommandTail();
        Assert.Equal(new[] { menuLoad, CadStartupExtension.BuildFirstRunCommand(Flags.GetString(194676)) }, HostConsole.Sent.ToArray());
        Assert.Equal("False", FirstRunFlag());
        Assert.Contains(Flags.GetString(194792), output.ToString());

        // The next start of the same version loads the menu again but skips the first-run setup.
        HostConsole.Sent.Clear();
        Start();
        Assert.Equal(new[] { menuLoad }, HostConsole.Sent.ToArray());
    }

    [Fact]
    public void WithoutTheMenuFileNothingIsLoadedOrWrittenAndAskingShowsWhereItWasLooked()
    {
        Start();
        Assert.Empty(HostConsole.Sent);
        Assert.Null(FirstRunFlag());
        Assert.DoesNotContain(menuPath, output.ToString());

        new CadStartupExtension().RunStartupCheck(true);
        Assert.Empty(HostConsole.Sent);
        Assert.Contains(menuPath, output.ToString());
    }

    [Fact]
    public void TheHelpCommandOffersHelpUntilTerminate()
    {
        HostSession session = Start();
        string help = Flags.GetString(194964), caption = CadStartupExtension.GetUnknownCommandCaption(Flags.GetString(195016));
        int asked = 0;
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (Form form in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.Text == caption && f.DialogResult == DialogResult.None).ToArray())
            {
                asked++;
                form.DialogResult = DialogResult.No;
            }
        };
        timer.Start();
        session.Execute("OTHER");
        Assert.Equal(0, asked);
        session.Execute(help);
        Assert.Equal(1, asked);

        session.Run(new StringReader("QUIT"), output);
        session.Execute(help);
        timer.Stop();
        Assert.Equal(1, asked);
    }
}
