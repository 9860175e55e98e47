namespace HelpLinks
{
    /// <summary>
    /// The dialog's help/update link. Callers open the result when it starts with their link
    /// prefix, show it as a message otherwise, and report "none" when it is "". The link is the
    /// text of link.txt in the plug-in's install folder; without that file there is none. The
    /// dialog's copies call it under several names; all lead to GetHelpUrl.
    /// </summary>
    public static class HelpUrlProvider
    {
        public static string GetHelpUrl()
        {
            string path = System.IO.Path.Combine(HelpSupport.HelpLocator.GetHelpFolder(), "link.txt");
            return System.IO.File.Exists(path) ? System.IO.File.ReadAllText(path).Trim() : "";
        }

        public static string GetUpdateUrl() { return GetHelpUrl(); }
        public static string GetSupportUrl() { return GetHelpUrl(); }
        public static string GetLinkUrl() { return GetHelpUrl(); }
        public static string CheckForUpdate() { return GetHelpUrl(); }
    }
}
