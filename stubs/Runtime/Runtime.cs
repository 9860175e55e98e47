// Stand-in for the obfuscator's runtime helpers (not the project's code): see README.
// The obfuscator injected string getters and switches that the code calls by id. No string table
// is in the tree: each id gives a stable placeholder made from the id, and the ids that callers
// hand to Encoding.GetEncoding give "utf-16BE". Each switch answers from its class's table
// (Tables.cs): true for the ids listed there, false for all others.
using System;
using System.Collections.Generic;

namespace ObfuscatorRuntime
{
    internal static class Ids
    {
        /// <summary>The placeholder for hidden string <paramref name="id"/>.</summary>
        internal static string Text(long id, params long[] encodingIds)
        {
            return Array.IndexOf(encodingIds, id) >= 0 ? "utf-16BE" : id.ToString("D9");
        }

        internal static HashSet<long> Set(params long[] ids)
        {
            return new HashSet<long>(ids);
        }
    }
}

// ---- 002_TextDecoding ----
namespace Support
{
    public static partial class StringTable
    {
        public static string GetCodePage(long id) { return ObfuscatorRuntime.Ids.Text(id, 0, 18); }
        public static bool IsFeatureEnabled(long id) { return On.Contains(id); }
    }
}

namespace Resources2
{
    public static partial class FeatureFlags
    {
        public static string GetString(long id) { return ObfuscatorRuntime.Ids.Text(id); }
        public static string GetText(long id) { return ObfuscatorRuntime.Ids.Text(id); }
        public static string EK7vlpq7Zqg(long id) { return ObfuscatorRuntime.Ids.Text(id); }
        public static bool IsEnabled(long id) { return On.Contains(id); }
        public static bool IsFlagSet(long id) { return On.Contains(id); }
        public static bool Check(long id) { return On.Contains(id); }
        public static bool IsSet(long id) { return On.Contains(id); }
        public static bool IsSuppressed(long id) { return On.Contains(id); }
        public static bool zgWvlJTOf3m(long id) { return On.Contains(id); }
    }
}

namespace hKqqt4RnSN9pDJtnA2h
{
    public static partial class FeatureFlags
    {
        public static bool IsSet(long id) { return On.Contains(id); }
        public static bool zgWvlJTOf3m(long id) { return On.Contains(id); }
    }
}

namespace App.Sketching.Snapping
{
    /// <summary>The short form FeatureFlags.X in this namespace binds here (a global namespace FeatureFlags exists).</summary>
    public static partial class FeatureFlags
    {
        public static bool IsEnabled(long id) { return On.Contains(id); }
        public static bool zgWvlJTOf3m(long id) { return On.Contains(id); }
    }
}

namespace KGqKwXi1bTmR2pO1imo
{
    public static class cBfycOiauJPwTZp0nuh
    {
        /// <summary>The folder that a help file name is appended to.</summary>
        public static string rmEa8ej6AbQ() { return HelpSupport.HelpLocator.GetHelpFolder(); }
    }
}

// ---- 003_DrawingTools ----
namespace FeatureFlags
{
    public partial class FeatureFlags
    {
        public static HiddenText aBX3LmO8o8Q(long id) { return new HiddenText(Text(id)); }
        public static string GetCodePage(long id) { return Text(id); }
        public static string GetString(long id) { return Text(id); }
        public static string GetText(long id) { return Text(id); }
        public static string GetEncodingName(long id) { return Text(id); }
        public static string GetSetting(long id) { return Text(id); }
        public static bool Hum3LrZcNfp(long id) { return On.Contains(id); }
        public static bool IsEnabled(long id) { return On.Contains(id); }
        public static bool IsFeatureEnabled(long id) { return On.Contains(id); }
        public static bool IsFlagSet(long id) { return On.Contains(id); }
        public static bool IsSet(long id) { return On.Contains(id); }
        public static bool CheckFlag(long id) { return On.Contains(id); }
        static string Text(long id) { return ObfuscatorRuntime.Ids.Text(id, 0, 16); }
    }

    public partial class ConfigHelper
    {
        public static string aBX3LmO8o8Q(long id) { return Text(id); }
        public static string GetCodePage(long id) { return Text(id); }
        public static string GetString(long id) { return Text(id); }
        public static string GetText(long id) { return Text(id); }
        public static bool Hum3LrZcNfp(long id) { return On.Contains(id); }
        public static bool IsEnabled(long id) { return On.Contains(id); }
        public static bool IsFlagSet(long id) { return On.Contains(id); }
        public static bool IsSet(long id) { return On.Contains(id); }
        public static bool CheckFlag(long id) { return On.Contains(id); }
        static string Text(long id) { return ObfuscatorRuntime.Ids.Text(id, 0, 16); }
    }

    public partial class Switches
    {
        public static string GetCodePage(long id) { return ObfuscatorRuntime.Ids.Text(id, 0, 34); }
        public static bool IsEnabled(long id) { return On.Contains(id); }
    }

    /// <summary>
    /// A placeholder that reads as text, or (cast to int, as MainForm.CloseHandlers does) as the code page
    /// of the encoding it names.
    /// </summary>
    public sealed class HiddenText
    {
        readonly string text;
        internal HiddenText(string text) { this.text = text; }
        public static implicit operator string(HiddenText t) { return t.text; }
        public static explicit operator int(HiddenText t) { return System.Text.Encoding.GetEncoding(t.text).CodePage; }
        public override string ToString() { return text; }
    }

    /// <summary>
    /// Base of the short-form classes named FeatureFlags in the sample namespaces: through it
    /// FeatureFlags.FeatureFlags.X, FeatureFlags.ConfigHelper.X and FeatureFlags.Switches.X still
    /// reach the classes above from inside those namespaces.
    /// </summary>
    public class ShortForm
    {
        public class FeatureFlags : global::FeatureFlags.FeatureFlags { }
        public class ConfigHelper : global::FeatureFlags.ConfigHelper { }
        public class Switches : global::FeatureFlags.Switches { }
    }
}

namespace DrawingTools
{
    /// <summary>Bare ConfigHelper in MainForm.ArcLineHatches.</summary>
    public static partial class ConfigHelper
    {
        public static string GetCodePage(long id) { return ObfuscatorRuntime.Ids.Text(id, 0, 16); }
        public static bool IsFlagSet(long id) { return On.Contains(id); }
    }
}

namespace App.GeometryExport
{
    public static partial class FeatureFlags
    {
        public static bool IsEnabled(long id) { return On.Contains(id); }
        public static bool IsSet(long id) { return On.Contains(id); }
        public static bool MADKtTurjAJ(long id) { return On.Contains(id); }
    }
}

namespace AutoCadSamples
{
    public partial class FeatureFlags : global::FeatureFlags.ShortForm
    {
        public static string GetCodePage(long id) { return ObfuscatorRuntime.Ids.Text(id, 0, 16); }
        public static bool IsFlagSet(long id) { return On.Contains(id); }
    }
}

namespace CadSamples
{
    public class FeatureFlags : global::FeatureFlags.ShortForm
    {
        public static string GetCodePage(long id) { return ObfuscatorRuntime.Ids.Text(id, 0, 16); }
    }
}

namespace StringLookup
{
    public static class FeatureFlags
    {
        public static string GetString(long id) { return ObfuscatorRuntime.Ids.Text(id); }
        public static string VeBKtcytwwN(long id) { return ObfuscatorRuntime.Ids.Text(id); }
    }
}

namespace StringResources
{
    public static partial class FeatureFlags
    {
        public static string qKiYYJgXB62(long id) { return ObfuscatorRuntime.Ids.Text(id, 0); }
        public static bool RISYYintJ55(long id) { return On.Contains(id); }
    }
}

namespace Licensing.Helpers
{
    public class StringLookup
    {
        public static string GetString(long id) { return ObfuscatorRuntime.Ids.Text(id); }
        public static string qKiYYJgXB62(long id) { return ObfuscatorRuntime.Ids.Text(id); }
        public static string GetAssemblyPath(System.Reflection.Assembly assembly) { return assembly.Location; }
        public static System.Security.Cryptography.SymmetricAlgorithm VZtYY8QiCXM() { return System.Security.Cryptography.Rijndael.Create(); }
        public static System.Security.Cryptography.SymmetricAlgorithm CreateCipher() { return VZtYY8QiCXM(); }
        /// <summary>MD5: the signature check compares a 16-byte digest.</summary>
        public static byte[] ComputeHash(byte[] data) { return System.Security.Cryptography.MD5.Create().ComputeHash(data); }
    }
}

namespace Licensing
{
    /// <summary>
    /// Bare StringLookup inside namespace Licensing (ActivationLicenseProvider.4) would bind to the
    /// global namespace StringLookup; this class is found first and reaches Helpers.StringLookup.
    /// </summary>
    class StringLookup : Helpers.StringLookup { }
}
