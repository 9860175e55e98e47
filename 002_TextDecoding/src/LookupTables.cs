using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

[LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
internal class LookupTables
{
    internal static Dictionary<string, int> FirstTable;
    internal static Dictionary<string, int> SecondTable;
    internal static Dictionary<string, int> ThirdTable;
    internal static Dictionary<string, int> FourthTable;
    internal static Dictionary<string, int> FifthTable;
    internal static Dictionary<string, int> SixthTable;
    internal static Dictionary<string, int> SeventhTable;
    internal static Dictionary<string, int> EighthTable;
    internal static Dictionary<string, int> NinthTable;
    internal static Dictionary<string, int> TenthTable;
    internal static Dictionary<string, int> EleventhTable;

    static LookupTables()
    {
        LicenseManager.Validate(typeof(LookupTables));
    }
}
