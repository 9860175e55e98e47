using System;
using System.Collections;

namespace Management2
{
    /// <summary>
    /// The process environment, read by the machine-code checks of PlotSettingsForm: the one
    /// instance under each accessor name, and its variables under each reader name. PlotSettingsForm
    /// (PlotSettingsForm.50.cs) reads the same entry straight from Environment.GetEnvironmentVariables.
    /// </summary>
    public class SystemInfoProvider
    {
        private static readonly SystemInfoProvider instance = new SystemInfoProvider();

        public static SystemInfoProvider GetInstance() { return instance; }
        public static SystemInfoProvider GetDefault() { return instance; }
        public static SystemInfoProvider Current() { return instance; }
        public static SystemInfoProvider GetCurrent() { return instance; }
        public static SystemInfoProvider tdbYHOwSGLV() { return instance; }

        public IDictionary GetProperties() { return Environment.GetEnvironmentVariables(); }
        public IDictionary GetSettings() { return GetProperties(); }
        public IDictionary ReadSettings() { return GetProperties(); }
        public IDictionary GetValues() { return GetProperties(); }
        public IDictionary GetLicenseData() { return GetProperties(); }
        public IDictionary GetLicenseTable() { return GetProperties(); }
        public IDictionary NRdYxkYD3Rh() { return GetProperties(); }
    }
}
