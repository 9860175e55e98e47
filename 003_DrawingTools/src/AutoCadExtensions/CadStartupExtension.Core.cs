using System.IO;
using Microsoft.Win32;
using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace AutoCadExtensions
{
    /// <summary>
    /// The members that CadStartupExtension.cs calls and that the tree does not hold. The names,
    /// texts and paths they stood for were hidden strings: a member that is handed a hidden string
    /// gives it back, one that is not gives a neutral placeholder named after itself.
    /// </summary>
    public partial class CadStartupExtension
    {
        /// <summary>Runs the startup check (no message when the menu file is missing) and offers help for an unknown command.</summary>
        void InitializeCore()
        {
            RunStartupCheck(false);
            Application.DocumentManager.MdiActiveDocument.UnknownCommand += OnUnknownCommand;
        }

        void TerminateCore()
        {
            Application.DocumentManager.MdiActiveDocument.UnknownCommand -= OnUnknownCommand;
        }

        // Relays that nothing calls; the tree keeps no trace of what their targets did.
        static void RunInitializationCore() { }
        static void RefreshStateCore() { }
        static void ResetStateCore() { }
        void ExecuteDeferredWorkCore() { }
        void ProcessQueuedActionsCore() { }
        // Called only by ApplyLicenseState and VerifyInstallation, which nothing calls; nothing in
        // the tree says what they switched.
        void EnableLicensedFeatures() { }
        void DisableLicensedFeatures() { }
        void OnInstallationVerified() { }
        void OnInstallationMissing() { }

        /// <summary>Registry.GetValue/SetValue need a path that starts with a root key; the first-run flag is per user.</summary>
        public static string BuildRegistryPath(string key) { return Registry.CurrentUser.Name + "\\" + key; }
        public static string GetAppDataSubfolder() { return Path.DirectorySeparatorChar + nameof(GetAppDataSubfolder); }
        public static string GetMenuFolder() { return Path.DirectorySeparatorChar + nameof(GetMenuFolder) + Path.DirectorySeparatorChar; }
        public static string GetMenuFileName() { return nameof(GetMenuFileName); }
        public static string GetLegacyMenuFileName() { return nameof(GetLegacyMenuFileName); }
        public static string GetCommandTail() { return nameof(GetCommandTail); }
        public static string GetFirstRunValuePrefix() { return nameof(GetFirstRunValuePrefix); }
        public static string GetMessageSuffix() { return nameof(GetMessageSuffix); }
        public static string GetReplacementText() { return nameof(GetReplacementText); }
        public static string GetUnknownCommandPrompt() { return nameof(GetUnknownCommandPrompt); }
        public static string GetLicenseState() { return nameof(GetLicenseState); }
        public static string GetExpectedInstallValue() { return nameof(GetExpectedInstallValue); }
        public static string FormatMessageText(string text) { return text; }
        public static string GetSearchText(string text) { return text; }
        public static string BuildFirstRunCommand(string text) { return text; }
        public static string GetWelcomeMessage(string text) { return text; }
        public static string GetExpectedLicenseState(string text) { return text; }
        public static string GetInstalledValue(string text) { return text; }
        /// <summary>Upper case: OnUnknownCommand compares it with the upper-cased typed name.</summary>
        public static string GetHelpCommandName(string text) { return text.ToUpper(); }
        public static string GetUnknownCommandCaption(string text) { return text; }
        public static string GetHelpTarget(string text) { return text; }
    }
}
