// Tests of the licence gate: a class that carries [LicenseProvider] is checked through
// Licensing.ActivationLicenseProvider, which grants the 31-day trial counted on its stored clock
// and refuses once the clock is past the trial or the stored data fails its checks. They change
// this machine's stored trial clock (through the provider's own SaveLicense and paths), so they run
// alone and leave no clock behind: the next check begins a fresh trial.
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Threading;
using Licensing;
using Microsoft.Win32;
using Xunit;

[CollectionDefinition("Licence", DisableParallelization = true)]
public class LicenceCollection { }

[Collection("Licence")]
public class LicenceTests : IDisposable
{
    const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
    static readonly Assembly Plugin = typeof(LicenseGuard).Assembly;
    static readonly Type Provider = Plugin.GetType("Licensing.ActivationLicenseProvider");
    static readonly string Folder = Path.GetDirectoryName(Plugin.Location);

    static object Member(Type type, string name, object target = null)
    {
        var field = type.GetField(name, Any);
        return field != null ? field.GetValue(target) : type.GetProperty(name, Any).GetValue(target);
    }

    static string Token(string name) => (string)Member(Provider.GetNestedType("MessageTokens", Any), name);
    static string MachineSuffix => (string)Member(Provider, "MachineSuffix");
    static string LicenseFile => Path.Combine(Folder, Token("LicenseFileKeyName"));

    /// <summary>Every copy that SaveLicense writes: two registry keys and two files.</summary>
    static void ClearClock()
    {
        foreach (var suffix in new[] { MachineSuffix, (string)Member(Provider, "UserSuffix") })
            Registry.CurrentUser.DeleteSubKeyTree(Token("ProductKeyName") + suffix + Licensing.Helpers.StringLookup.GetString(190688), false);
        File.Delete(Path.Combine(Folder, MachineSuffix));
        File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + Token("ActivationKeyName") + MachineSuffix);
    }

    /// <summary>Stores a trial clock that has counted the given days, as the day watcher saves it.</summary>
    static void SaveClock(int days)
    {
        var clock = Activator.CreateInstance(Provider.GetNestedType("LicenseData", Any), true);
        clock.GetType().GetField("LicenseCount", Any).SetValue(clock, days);
        Provider.GetMethod("SaveLicense", Any).Invoke(null, new object[] { clock, Provider, true, null });
    }

    /// <summary>The gate as a gated class's static constructor runs it, after a new decision.</summary>
    static void Validate(Type gated)
    {
        Provider.GetField("IsLicenseCheckPending", Any).SetValue(null, true);
        LicenseManager.Validate(gated);
    }

    public LicenceTests() => ClearClock();

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("QUICKPLOT_LICENSE_SERVER", null);
        Plugin.GetType("Licensing.HostAccess").GetField("SessionEnded", Any).SetValue(null, false);
        File.Delete(LicenseFile);
        ClearClock();
        Provider.GetField("IsLicenseCheckPending", Any).SetValue(null, true);
    }

    [Fact]
    public void GatedClassLoadsOnTheFirstTrialDay()
    {
        Provider.GetField("IsLicenseCheckPending", Any).SetValue(null, true);
        Assert.False(LicenseGuard.IsEnabled());
        Validate(typeof(LicenseKeyGenerator));
        // The trial began on first use: its clock is stored.
        Assert.True(File.Exists(Path.Combine(Folder, MachineSuffix)));
    }

    [Fact]
    public void TrialIsRefusedOnceTheClockIsPastItsLength()
    {
        SaveClock(31);
        Validate(typeof(LicenseKeyGenerator));
        SaveClock(32);
        Assert.Throws<LicenseException>(() => Validate(typeof(LicenseKeyGenerator)));
    }

    [Fact]
    public void TamperedStoredDataIsRefused()
    {
        // A stored trial clock that fails to decode does not start a new trial.
        SaveClock(1);
        File.WriteAllText(Path.Combine(Folder, MachineSuffix), "not a clock");
        Assert.Throws<LicenseException>(() => Validate(typeof(LicenseKeyGenerator)));
        // A licence file whose signature does not verify is refused, even with a fresh trial.
        ClearClock();
        File.WriteAllBytes(LicenseFile, new byte[] { 4, 0, 0, 0, 1, 2, 3, 4, 5, 6 });
        Assert.Throws<LicenseException>(() => Validate(typeof(LicenseKeyGenerator)));
    }

    [Fact]
    public void RenewalThatTheServerRefusesEndsTheSessionOnceItsLifetimeIsOver()
    {
        // The stand-in server refuses every renewal; the setting points the provider at it.
        var server = (IDisposable)Activator.CreateInstance(Type.GetType("LicenseServer.RefusingServer, LicenseServer", true), 18731);
        using (server)
        {
            Environment.SetEnvironmentVariable("QUICKPLOT_LICENSE_SERVER", (string)Member(server.GetType(), "Url", server));
            var policy = Activator.CreateInstance(Provider.GetNestedType("ActivationPolicy", Any), true);
            // No message box and no TerminateProcess when the session ends.
            policy.GetType().GetField("AllowOverride", Any).SetValue(policy, false);
            policy.GetType().GetField("AllowCaching", Any).SetValue(policy, false);
            var channel = Provider.GetMethod("ServiceChannel", Any).Invoke(null, new object[] { "" });
            var watcher = Activator.CreateInstance(Provider.GetNestedType("ServiceRenewalWatcher", Any), 1UL, new byte[0], Guid.NewGuid(), 1, "", 0, policy, null, channel);
            var check = watcher.GetType().GetMethod("CheckRenewal", Any);
            check.Invoke(watcher, new object[] { null });
            Assert.Equal(1, (int)Member(server.GetType(), "Refused", server));
            Validate(typeof(LicenseKeyGenerator));
            Thread.Sleep(1100);
            check.Invoke(watcher, new object[] { null });
            Assert.Throws<LicenseException>(() => Validate(typeof(LicenseKeyGenerator)));
        }
    }
}
