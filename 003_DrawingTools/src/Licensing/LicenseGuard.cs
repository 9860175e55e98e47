/*
 * Static flag holder whose IsEnabled returns false; its license is checked once, on first use of
 * the type.
 */
using hiWFkBRKCM8UbltTFlq;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Licensing
{
[LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
public static class LicenseGuard
{
[SpecialName]
public static bool IsEnabled()
{
return false;
}

static LicenseGuard()
{
LicenseManager.Validate(typeof(LicenseGuard));
}
}
}
