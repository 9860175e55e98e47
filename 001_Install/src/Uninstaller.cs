using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Microsoft.Win32;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]

namespace Install
{
    // The two steps that Form1 runs: the plug-in's traces in every AutoCAD and in the brand's keys and folders, then its entry in the Windows uninstall list.
    static class Uninstaller
    {
        internal static void RemoveFiles()
        {
            new Installer().AcUninstall();
        }

        internal static void RemoveUinstallInfo()
        {
            Installer installer = new Installer();
            RegistryKey uninstallKey = installer._rSoftware.OpenSubKey(@"Microsoft\Windows\CurrentVersion\Uninstall", true);
            if (uninstallKey != null)
            {
                uninstallKey.DeleteSubKeyTree(installer.AppName, false);
                uninstallKey.Close();
            }
        }
    }

    // One AutoCAD installation (release and language key under Autodesk\AutoCAD in HKCU\Software) and one application registered in it.
    class AcadAppInfo
    {
        internal string AppRegKeyName;
        internal string AppRegPath;
        internal string AcadRoamableRootFolder;
        internal string AcadRegLangPath;
        internal double AcadVersion;
    }

    partial class Installer
    {
        internal const string AcadRegPath = @"Autodesk\AutoCAD";

        // The names that the first commit hides behind helpers it does not hold: each gives a stable placeholder made from its id.
        internal string AppName = Hidden(1660686486);   // the product that AcUninstall tests for is this one
        internal string BrandName = Hidden(288315639);  // the brand's folder in AppData bears its name

        internal RegistryKey _rSoftware;
        internal RegistryKey _rBrand;
        internal RegistryKey _rProduct;

        internal Installer()
        {
            _rSoftware = Registry.CurrentUser.CreateSubKey("Software");
            _rBrand = _rSoftware.OpenSubKey(BrandName, true);
            if (_rBrand != null)
            {
                _rProduct = _rBrand.OpenSubKey(AppName);
            }
        }

        // Each release key (R<version>) holds one key per product and language; its applications are listed under Applications.
        internal AcadAppInfo[] GetAcadAppInfo()
        {
            List<AcadAppInfo> apps = new List<AcadAppInfo>();
            RegistryKey acadKey = _rSoftware.OpenSubKey(AcadRegPath);
            if (acadKey == null)
            {
                return apps.ToArray();
            }
            foreach (string release in acadKey.GetSubKeyNames())
            {
                double version;
                if (!release.StartsWith("R", StringComparison.OrdinalIgnoreCase) || !double.TryParse(release.Substring(1), NumberStyles.Float, CultureInfo.InvariantCulture, out version))
                {
                    continue;
                }
                RegistryKey releaseKey = acadKey.OpenSubKey(release);
                foreach (string product in releaseKey.GetSubKeyNames())
                {
                    string langPath = AcadRegPath + @"\" + release + @"\" + product;
                    RegistryKey langKey = _rSoftware.OpenSubKey(langPath);
                    RegistryKey appsKey = langKey.OpenSubKey("Applications");
                    if (appsKey != null)
                    {
                        foreach (string appKeyName in appsKey.GetSubKeyNames())
                        {
                            AcadAppInfo app = new AcadAppInfo();
                            app.AppRegKeyName = appKeyName;
                            app.AppRegPath = langPath + @"\Applications\" + appKeyName;
                            app.AcadRoamableRootFolder = (string)langKey.GetValue("RoamableRootFolder");
                            app.AcadRegLangPath = langPath;
                            app.AcadVersion = version * 10;  // R19.1 gives 191: the scale of AcUninstall's 160.86
                            apps.Add(app);
                        }
                        appsKey.Close();
                    }
                    langKey.Close();
                }
                releaseKey.Close();
            }
            acadKey.Close();
            return apps.ToArray();
        }

        internal static string Hidden(int id)
        {
            return "h" + id;
        }

        internal static string HiddenPath(int id)
        {
            return Path.DirectorySeparatorChar + Hidden(id);
        }

        internal static string InstallDirValueName() { return Hidden(1628978414); }
        internal static string ProfilesKeyName() { return Hidden(1638488353); }
        internal static string NL_Decrypt_1020039233(string input) { return Hidden(1020039233); }
        internal static string NL_Decrypt_454347555(string input) { return Hidden(454347555); }
        internal static string TrustedPathSuffix() { return Hidden(1228426714); }
        // The trusted paths are read and written back under one value name.
        internal static string TrustedPathsValueName() { return NL_Decrypt_454347555(""); }
        internal static string NL_Decrypt_1318537659(string input) { return HiddenPath(1318537659); }
        internal static string BrandFolderPath() { return HiddenPath(288315639); }
        internal static string NL_Decrypt_1660686486(string input) { return Hidden(1660686486); }
        internal static string AppFolderParentPath() { return HiddenPath(1769875143); }
        internal static string SharedFolderPath() { return HiddenPath(1496528431); }
    }
}
