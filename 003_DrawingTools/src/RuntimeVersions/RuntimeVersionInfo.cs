/*
 * Holds runtime version and flavor strings as constants. The static constructor validates the
 * license. Const values are copied into calling code at compile time, so reading one of these
 * constants does not run that constructor; only other uses of the class trigger validation.
 */
using System.ComponentModel;

namespace RuntimeVersions
{
  [LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
  public static class RuntimeVersionInfo
  {
    public const string Version1_0_3705 = "v1.0.3705";
    public const string Version1_x86Ret = "v1.x86ret";
    public const string RetailFlavor = "retail";
    public const string ComPlusFlavor = "COMPLUS";
    public const string Version1_1_4322 = "v1.1.4322";
    public const string Version2_0_50727 = "v2.0.50727";
    public const string Version4_0_30319 = "v4.0.30319";
    public const string Version1_0 = "v1.0";
    public const string Version1_x86 = "v1.x86";
    public const string Version1_1 = "v1.1";
    public const string Version2_0 = "v2.0";
    public const string Version4_0 = "v4.0";
    public const string StandardCli2002 = "Standard CLI 2002";
    public const string StandardCli2005 = "Standard CLI 2005";

    static RuntimeVersionInfo()
    {
      LicenseManager.Validate(typeof(RuntimeVersionInfo));
    }
  }
}
