namespace HelpSupport
{
    /// <summary>
    /// The folder that holds the plug-in's help files: the plug-in's own install folder (where its
    /// assembly was loaded from), without a trailing separator, since callers append "\name".
    /// The dialogs call it under several names; all lead to GetHelpFolder.
    /// </summary>
    public static class HelpLocator
    {
        public static string GetHelpFolder()
        {
            return System.IO.Path.GetDirectoryName(typeof(HelpLocator).Assembly.Location);
        }

        public static string GetHelpPath() { return GetHelpFolder(); }
        public static string GetHelpRoot() { return GetHelpFolder(); }
        public static string GetInstallFolder() { return GetHelpFolder(); }
        public static string GetProgramFolder() { return GetHelpFolder(); }
    }
}
