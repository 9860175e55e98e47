// Tests of the uninstaller (001_Install): the uninstall job through Form1 on a fake AutoCAD set-up, and the acad.pgp rewrite rule.
// The hidden names are taken from the installer's own helpers.
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Install;
using Microsoft.Win32;
using Xunit;

public class InstallTests
{
    [Fact]
    public void UninstallRemovesThePluginAndKeepsTheRest()
    {
        Installer names = new Installer();
        string app = names.AppName, sep = Installer.TrustedPathSuffix();
        string root = Path.Combine(Path.GetTempPath(), "inst-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        string appDir = root + "app", pgp = root + Installer.NL_Decrypt_1318537659("");
        string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        string[] dirs = { appData + Installer.BrandFolderPath(), appData + Installer.AppFolderParentPath() + app, appData + Installer.SharedFolderPath() };
        string lang = Installer.AcadRegPath + @"\R99.0\ACAD-0001:409", uninstall = @"Microsoft\Windows\CurrentVersion\Uninstall\" + app;
        RegistryKey sw = Registry.CurrentUser.CreateSubKey("Software");
        bool hadAutodesk = sw.OpenSubKey("Autodesk") != null, hadMicrosoft = sw.OpenSubKey("Microsoft") != null;
        try
        {
            Directory.CreateDirectory(root);
            File.WriteAllLines(pgp, new[] { "L, *LINE", "QP, *" + app });
            foreach (string dir in dirs) Directory.CreateDirectory(dir);
            RegistryKey langKey = sw.CreateSubKey(lang);
            langKey.SetValue("RoamableRootFolder", root);
            langKey.CreateSubKey(@"Applications\" + app).SetValue("LOADER", appDir);
            langKey.CreateSubKey(@"Applications\Other");
            langKey.CreateSubKey(Installer.ProfilesKeyName() + @"\P1\" + Installer.NL_Decrypt_1020039233(""))
                .SetValue(Installer.NL_Decrypt_454347555(""), appDir + sep + "keep");
            sw.CreateSubKey(names.BrandName + @"\" + app).SetValue(Installer.InstallDirValueName(), appDir);
            sw.CreateSubKey(uninstall);

            using (Form1 form = new Form1())
            {
                form.Show();
                Button close = form.Controls.OfType<Button>().Single();
                for (int i = 0; i < 100 && !close.Enabled; i++) { Application.DoEvents(); Thread.Sleep(50); }
                Assert.Equal(Form1.UninstallCompleteText(), form.Controls.OfType<Label>().Single().Text);

                Assert.Equal(new[] { "other" }, sw.OpenSubKey(lang + @"\Applications").GetSubKeyNames());
                Assert.Equal(new[] { "L, *LINE" }, File.ReadAllLines(pgp));
                Assert.Equal("keep", sw.OpenSubKey(lang + @"\" + Installer.ProfilesKeyName() + @"\P1\" + Installer.NL_Decrypt_1020039233(""))
                    .GetValue(Installer.NL_Decrypt_454347555("")));
                Assert.Null(sw.OpenSubKey(names.BrandName));
                Assert.Null(sw.OpenSubKey(uninstall));
                Assert.All(dirs, dir => Assert.False(Directory.Exists(dir)));

                // Close writes delete.bat beside the exe; running it through kernel32's WinExec needs Windows.
                string bat = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), Form1.BatchFileName());
                Exception e = Record.Exception(() => close.PerformClick());
                Assert.True(e is DllNotFoundException || e is EntryPointNotFoundException, "" + e);
                Assert.Contains(Application.ExecutablePath, File.ReadAllText(bat));
                File.Delete(bat);
            }
        }
        finally
        {
            sw.DeleteSubKeyTree(hadAutodesk ? lang : "Autodesk", false);
            sw.DeleteSubKeyTree(hadMicrosoft ? uninstall : "Microsoft", false);
            sw.DeleteSubKeyTree(names.BrandName, false);
            foreach (string dir in dirs.Append(root)) if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void PgpRemoveKeyDropsOnlyTheAliasLinesOfThatCommand()
    {
        string pgp = Path.GetTempFileName();
        File.WriteAllLines(pgp, new[] { "; P, *PLOTX", "P, *PLOTX", "P2,*PLOTX", "PX, *PLOTXY", "PLOTX, *LINE", "", "DEL, DEL, 8, File to delete: ," });
        PgpLinesList lines = new PgpLinesList(pgp);
        lines.RemoveKey("PLOTX");
        lines.Commit();
        Assert.Equal(new[] { "; P, *PLOTX", "PX, *PLOTXY", "PLOTX, *LINE", "", "DEL, DEL, 8, File to delete: ," }, File.ReadAllLines(pgp));
        File.Delete(pgp);
    }
}
