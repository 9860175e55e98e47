/*
 * Undoes what the installer registered for this application in each matching host entry, then
 * removes brand-level and shared data once nothing else uses it. AcUninstall walks the entries
 * from GetAcadAppInfo, deletes the app's registry subkey, removes its key from a lines file under
 * the roamable root folder and, for newer versions, strips the install directory from the
 * trusted-paths variable through RemoveMyAppFromTrustedPaths. Each cleanup step has its own empty
 * catch, so one failure does not stop the later steps.
 */
using System;
using System.IO;
using Microsoft.Win32;

namespace Install
{
    partial class Installer
    {
        /// <summary>
        /// Edits only the first subkey returned under the profiles key, and returns early if the
        /// install directory value is absent. Each parent key is closed once its child is open, and
        /// any exception reaches the caller, which discards it.
        /// </summary>
        private void RemoveMyAppFromTrustedPaths(string acadRegLangPath)
        {
            string appDir = (string)_rProduct.GetValue(InstallDirValueName());
            if (appDir == null)
            {
                return;
            }
            RegistryKey langKey = _rSoftware.OpenSubKey(acadRegLangPath, true);
            RegistryKey profilesKey = langKey.OpenSubKey(ProfilesKeyName(), true);
            langKey.Close();
            string[] profileNames = profilesKey.GetSubKeyNames();
            RegistryKey profileKey = profilesKey.OpenSubKey(profileNames[0], true);
            profilesKey.Close();
            RegistryKey variablesKey = profileKey.OpenSubKey(NL_Decrypt_1020039233(""), true);
            string trustedPaths = (string)variablesKey.GetValue(NL_Decrypt_454347555(""));
            // Replace removes every occurrence, so an entry added twice goes in one pass; the rest
            // of the string is left as it was.
            trustedPaths = trustedPaths.Replace(appDir + TrustedPathSuffix(), "");
            variablesKey.SetValue(TrustedPathsValueName(), trustedPaths, RegistryValueKind.String);
            variablesKey.Close();
        }

        internal void AcUninstall()
        {
            AcadAppInfo[] apps = GetAcadAppInfo();
            for (int i = 0; i < apps.Length; i++)
            {
                // Only entries whose registry key name equals AppName are changed; others are
                // skipped.
                if (apps[i].AppRegKeyName == AppName)
                {
                    try
                    {
                        _rSoftware.DeleteSubKey(apps[i].AppRegPath);
                        PgpLinesList pgpLines = new PgpLinesList(apps[i].AcadRoamableRootFolder + NL_Decrypt_1318537659("MV/nbzfcHAIA7/ca5GIf9efdZs42Ef0i"));
                        pgpLines.RemoveKey(AppName);
                        pgpLines.Commit();
                    }
                    catch
                    {
                    }
                    try
                    {
                        // The trusted-paths step runs only when AcadVersion is 160.86 or higher.
                        if (apps[i].AcadVersion >= 160.86)
                        {
                            RemoveMyAppFromTrustedPaths(apps[i].AcadRegLangPath);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            try
            {
                if (Array.IndexOf(_rBrand.GetSubKeyNames(), AppName) != -1)
                {
                    _rBrand.DeleteSubKeyTree(AppName);
                }
            }
            catch
            {
            }
            try
            {
                // This runs after the app's subkey tree is deleted above, so the brand key and
                // folder go only when that was the last app under the brand.
                if (_rBrand.SubKeyCount == 0)
                {
                    _rSoftware.DeleteSubKeyTree(BrandName);
                    string brandDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + BrandFolderPath();
                    if (Directory.Exists(brandDir))
                    {
                        Directory.Delete(brandDir, true);
                    }
                }
            }
            catch
            {
            }
            try
            {
                // The per-app data folder is deleted only for one particular AppName.
                if (AppName == NL_Decrypt_1660686486("eIoMVXeJ0vxAMM8ZBFMFiw=="))
                {
                    string appDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + AppFolderParentPath() + AppName;
                    if (Directory.Exists(appDir))
                    {
                        Directory.Delete(appDir, true);
                    }
                }
            }
            catch
            {
            }
            try
            {
                string sharedDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + SharedFolderPath();
                // Directory.Delete without recursion throws if subfolders remain, and the catch
                // absorbs that.
                if (Directory.Exists(sharedDir) && Directory.GetFiles(sharedDir).Length == 0)
                {
                    Directory.Delete(sharedDir);
                }
            }
            catch
            {
            }
        }
    }
}
