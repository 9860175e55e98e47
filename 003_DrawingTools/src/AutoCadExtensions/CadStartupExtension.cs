/*
 * Runs startup work for an AutoCAD extension. The static constructor validates a component
 * license, and AutoCAD's Initialize and Terminate calls are passed on to core routines elsewhere
 * in the partial class. RunStartupCheck works only when its feature flag is on. It finds a menu
 * file for the running AutoCAD version under the roaming application data folder, queues a command
 * that loads it, and uses a registry value for that version to run an extra command and a welcome
 * message once. Text comes from FeatureFlags.GetString lookups, from byte tables read through a
 * named encoding, or from DecryptString, which reverses a DES-encrypted Base64 string.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Microsoft.Win32;
using Autodesk.AutoCAD.ApplicationServices;
using System.IO;
using Autodesk.AutoCAD.ApplicationServices.Core;
using System.Windows.Forms;
using System.ComponentModel;
using System.Text;
using System.Security.Cryptography;
using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace AutoCadExtensions
{
    public partial class CadStartupExtension : IExtensionApplication
    {
        static CadStartupExtension()
        {
            // The static constructor runs once, before the type is first used.
            // LicenseManager.Validate throws a LicenseException if no valid license can be
            // granted, which stops the type from being used at all.
            LicenseManager.Validate(typeof(CadStartupExtension));
        }
        public void RunStartupCheck(bool showMessages)
        {
            // When the flag is off, nothing is loaded, no message is shown and the registry is
            // left alone.
            if(FeatureFlags.FeatureFlags.IsEnabled(46668))
            {
                string registryPath = BuildRegistryPath(FeatureFlags.FeatureFlags.GetString(194448));
                string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + GetAppDataSubfolder();
                string menuFile = "";
                // Minor is an integer, so Minor / 14 uses integer division and gives 0 for any
                // minor number below 14. For example, 18.2 gives 18 + 0 = 18.0, so in practice the
                // value is the major version.
                double version = Convert.ToDouble(Application.Version.Major + Application.Version.Minor / 14);
                // With the value truncated to the major version, any major version of 18 or lower
                // takes the legacy menu file name, and 19 or higher takes the current one.
                if(version < 18.3)
                {
                    menuFile = GetLegacyMenuFileName();
                }
                else
                {
                    menuFile = GetMenuFileName();
                }
                string menuPath = appData + GetMenuFolder() + menuFile;
                // The method returns early when the file is missing, so the first-run registry
                // value is never read or cleared and the welcome step will be tried again on the
                // next run.
                if(!File.Exists(menuPath))
                {
                    if(showMessages)
                    {
                        Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage(FormatMessageText(FeatureFlags.FeatureFlags.GetString(194580)) + menuPath + FeatureFlags.FeatureFlags.GetString(183814) + GetMessageSuffix());
                    }
                    return;
                }
                // The search-and-replace happens after the existence check, so File.Exists always
                // sees the unaltered path and the command gets the rewritten one.
                menuPath = menuPath.Replace(GetSearchText(FeatureFlags.FeatureFlags.GetString(194648)), GetReplacementText());
                // The command is built from a prefix taken from a byte table, then the menu path,
                // then a tail.
                string command = BuildCommandText() + menuPath + GetCommandTail();
                command = command.Replace('%', Convert.ToChar(37));
                // SendStringToExecute only queues the text; it runs after the current code
                // returns, not before the registry steps below. The arguments ask AutoCAD to
                // activate the document, not wrap up an inactive document, and not echo the
                // command.
                Application.DocumentManager.MdiActiveDocument.SendStringToExecute(command, true, false, false);
                // The value name includes the computed version, so each major version keeps its
                // own first-run flag.
                string valueName = GetFirstRunValuePrefix() + version.ToString();
                // GetValue returns the default true when the value is absent, so a fresh install
                // counts as a first run. It returns null when the key itself is missing, and
                // Convert.ToBoolean(null) gives false.
                bool firstRun = Convert.ToBoolean(Registry.GetValue(registryPath, valueName, true));
                // When showMessages is true, the welcome step runs again even if the flag was
                // already cleared.
                if(showMessages || firstRun)
                {
                    // The flag is written as the string "False", which Convert.ToBoolean parses
                    // back on later runs, so the welcome step happens once per version.
                    Registry.SetValue(registryPath, valueName, false.ToString(), RegistryValueKind.String);
                    string firstRunCommand = BuildFirstRunCommand(FeatureFlags.FeatureFlags.GetString(194676));
                    firstRunCommand = firstRunCommand.Replace('%', Convert.ToChar(38));
                    Application.DocumentManager.MdiActiveDocument.SendStringToExecute(firstRunCommand, true, false, false);
                    Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage(GetWelcomeMessage(FeatureFlags.FeatureFlags.GetString(194792)));
                }
            }
        }
        public static void RunInitialization()
        {
            RunInitializationCore();
        }
        /// <summary>
        /// AutoCAD calls Initialize when it loads the extension; all the work is handed to
        /// InitializeCore.
        /// </summary>
        public void Initialize()
        {
            InitializeCore();
        }
        public static string BuildCommandText()
        {
            // The bytes go through the encoding named by FeatureFlags string 16, so the resulting
            // text depends on that lookup.
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetString(16)).GetString(new byte[] { Convert.ToByte(40), Convert.ToByte(0), Convert.ToByte(73), Convert.ToByte(0), Convert.ToByte(70), Convert.ToByte(0), Convert.ToByte(32), Convert.ToByte(0), Convert.ToByte(40), Convert.ToByte(0), Convert.ToByte(47), Convert.ToByte(0), Convert.ToByte(61), Convert.ToByte(0), Convert.ToByte(32), Convert.ToByte(0), Convert.ToByte(40), Convert.ToByte(0), Convert.ToByte(77), Convert.ToByte(0), Convert.ToByte(69), Convert.ToByte(0), Convert.ToByte(78), Convert.ToByte(0), Convert.ToByte(85), Convert.ToByte(0), Convert.ToByte(71), Convert.ToByte(0), Convert.ToByte(82), Convert.ToByte(0), Convert.ToByte(79), Convert.ToByte(0), Convert.ToByte(85), Convert.ToByte(0), Convert.ToByte(80), Convert.ToByte(0), Convert.ToByte(32), Convert.ToByte(0), Convert.ToByte(37), Convert.ToByte(0), Convert.ToByte(89), Convert.ToByte(0), Convert.ToByte(73), Convert.ToByte(0), Convert.ToByte(89), Convert.ToByte(0), Convert.ToByte(85), Convert.ToByte(0), Convert.ToByte(78), Convert.ToByte(0), Convert.ToByte(83), Convert.ToByte(0), Convert.ToByte(79), Convert.ToByte(0), Convert.ToByte(70), Convert.ToByte(0), Convert.ToByte(84), Convert.ToByte(0), Convert.ToByte(87), Convert.ToByte(0), Convert.ToByte(65), Convert.ToByte(0), Convert.ToByte(82), Convert.ToByte(0), Convert.ToByte(69), Convert.ToByte(0), Convert.ToByte(37), Convert.ToByte(0), Convert.ToByte(41), Convert.ToByte(0), Convert.ToByte(32), Convert.ToByte(0), Convert.ToByte(37), Convert.ToByte(0), Convert.ToByte(89), Convert.ToByte(0), Convert.ToByte(73), Convert.ToByte(0), Convert.ToByte(89), Convert.ToByte(0), Convert.ToByte(85), Convert.ToByte(0), Convert.ToByte(78), Convert.ToByte(0), Convert.ToByte(83), Convert.ToByte(0), Convert.ToByte(79), Convert.ToByte(0), Convert.ToByte(70), Convert.ToByte(0), Convert.ToByte(84), Convert.ToByte(0), Convert.ToByte(87), Convert.ToByte(0), Convert.ToByte(65), Convert.ToByte(0), Convert.ToByte(82), Convert.ToByte(0), Convert.ToByte(69), Convert.ToByte(0), Convert.ToByte(37), Convert.ToByte(0), Convert.ToByte(41), Convert.ToByte(0), Convert.ToByte(32), Convert.ToByte(0), Convert.ToByte(40), Convert.ToByte(0), Convert.ToByte(67), Convert.ToByte(0), Convert.ToByte(79), Convert.ToByte(0), Convert.ToByte(77), Convert.ToByte(0), Convert.ToByte(77), Convert.ToByte(0), Convert.ToByte(65), Convert.ToByte(0), Convert.ToByte(78), Convert.ToByte(0), Convert.ToByte(68), Convert.ToByte(0), Convert.ToByte(32), Convert.ToByte(0), Convert.ToByte(37), Convert.ToByte(0), Convert.ToByte(77), Convert.ToByte(0), Convert.ToByte(69), Convert.ToByte(0), Convert.ToByte(78), Convert.ToByte(0), Convert.ToByte(85), Convert.ToByte(0), Convert.ToByte(76), Convert.ToByte(0), Convert.ToByte(79), Convert.ToByte(0), Convert.ToByte(65), Convert.ToByte(0), Convert.ToByte(68), Convert.ToByte(0), Convert.ToByte(37), Convert.ToByte(0), Convert.ToByte(32), Convert.ToByte(0), Convert.ToByte(37), Convert.ToByte(0) });
        }
        /// <summary>
        /// AutoCAD calls Terminate when it unloads the extension.
        /// </summary>
        public void Terminate()
        {
            TerminateCore();
        }
        public void ApplyLicenseState()
        {
            // A mismatched license state always calls DisableLicensedFeatures; there is no third
            // outcome.
            if(GetLicenseState() == GetExpectedLicenseState(FeatureFlags.FeatureFlags.GetString(194908)))
            {
                EnableLicensedFeatures();
            }
            else
            {
                DisableLicensedFeatures();
            }
        }
        public static string GetNoText()
        {
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetString(16)).GetString(new byte[] { Convert.ToByte(78), Convert.ToByte(0), Convert.ToByte(111), Convert.ToByte(0) });
        }
        public static void RefreshState()
        {
            RefreshStateCore();
        }
        public static void ResetState()
        {
            ResetStateCore();
        }
        public void VerifyInstallation()
        {
            if(GetInstalledValue(FeatureFlags.FeatureFlags.GetString(194936)) == GetExpectedInstallValue())
            {
                OnInstallationVerified();
            }
            else
            {
                OnInstallationMissing();
            }
        }
        /// <summary>
        /// This is a handler for AutoCAD's unknown-command event. The name is upper-cased before
        /// the comparison, so the match ignores case.
        /// </summary>
        public void OnUnknownCommand(object sender, UnknownCommandEventArgs e)
        {
            // The && short-circuits, so the Yes/No box appears only when the command name matches,
            // and the process starts only on Yes.
            if(e.GlobalCommandName.ToUpper() == GetHelpCommandName(FeatureFlags.FeatureFlags.GetString(194964)) && MessageBox.Show(GetUnknownCommandPrompt(), GetUnknownCommandCaption(FeatureFlags.FeatureFlags.GetString(195016)), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                System.Diagnostics.Process.Start(GetHelpTarget(FeatureFlags.FeatureFlags.GetString(195068)));
            }
        }
        public void ExecuteDeferredWork()
        {
            ExecuteDeferredWorkCore();
        }
        internal static string DecryptString(string value)
        {
            // The key is a decimal number turned into text. Its UTF-16 bytes are cut to 8 bytes,
            // which is the first four characters, and used as both the DES key and the IV.
            string key = 930713032.ToString();
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            byte[] keyBytes = Encoding.Unicode.GetBytes(key);
            Array.Resize(ref keyBytes, 8);
            des.Key = keyBytes;
            des.IV = keyBytes;
            // Convert.FromBase64String throws FormatException on text that is not valid Base64,
            // before any decryption happens.
            MemoryStream memory = new MemoryStream(Convert.FromBase64String(value));
            CryptoStream crypto = new CryptoStream(memory, des.CreateDecryptor(), CryptoStreamMode.Read);
            StreamReader reader = new StreamReader(crypto);
            // Only the first line of the plaintext is returned; anything after a line break is
            // dropped.
            string result = reader.ReadLine();
            reader.Close();
            crypto.Close();
            memory.Close();
            return result;
        }
        public void ProcessQueuedActions()
        {
            ProcessQueuedActionsCore();
        }
        public static string GetCommandSuffix()
        {
            // Unlike the other byte tables, this one uses the encoding named by FeatureFlags
            // string 0, and its table has one byte per character.
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetString(0)).GetString(new byte[] { Convert.ToByte(37), Convert.ToByte(41), Convert.ToByte(41), Convert.ToByte(32), Convert.ToByte(40), Convert.ToByte(80), Convert.ToByte(82), Convert.ToByte(73), Convert.ToByte(78), Convert.ToByte(67), Convert.ToByte(41), Convert.ToByte(32) });
        }
    }
}
