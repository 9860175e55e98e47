/*
 * Builds a machine-bound key string from a random part, a separator, four hash characters from the
 * MAC address, a second separator and four hash characters from the BIOS serial. Before any member
 * runs, the static constructor asks the component-model license manager to validate the class, so
 * every key request depends on that check passing. The fifty-two relay methods form one linear
 * call chain, headed by RelayKeyBlock05, that always ends in BuildKeyBlock32. The other
 * BuildKeyBlock methods build keys the same way and differ only in how they decode their two
 * separators. All builders share the static CachedKey; once it is set, every builder returns it
 * instead of building a new key.
 */
using System;
using System.Text;
using HardwareInfo;


namespace Licensing
{
    /// <summary>
    /// The attribute names ActivationLicenseProvider as the provider that LicenseManager.Validate
    /// consults for this type. Changing or removing it changes what the static constructor's check
    /// runs against.
    /// </summary>
    [System.ComponentModel.LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
    public class LicenseKeyGenerator
    {
        /// <summary>
        /// Runs once per application domain, before the first access to any static member, so the
        /// first call to any relay or builder triggers the license check. If Validate throws,
        /// callers receive a TypeInitializationException, and every later access to the type fails
        /// the same way.
        /// </summary>
        static LicenseKeyGenerator()
        {
            System.ComponentModel.LicenseManager.Validate(typeof(LicenseKeyGenerator));
        }

        /// <summary>
        /// Passes through relays 45 and 13 to BuildKeyBlock32. Each relay returns the next one's
        /// result unchanged, so a relay pointed back at an earlier link would recurse until the
        /// stack overflows.
        /// </summary>
        public static String RelayKeyBlock01()
        {
            
            return RelayKeyBlock45();
        }
        
        /// <summary>
        /// Entry point of the chain's second half: from here the calls run through 39, 40, 16 and
        /// onward until they reach 01, then 45, 13 and the builder.
        /// </summary>
        public static String RelayKeyBlock02()
        {
            return RelayKeyBlock39();
        }
        
        public static String RelayKeyBlock03()
        {
            return RelayKeyBlock20();
        }
        
        /// <summary>
        /// Shared by every builder. While it is null, each call makes a new key with a fresh random
        /// part. Once any code assigns it, every builder and relay returns exactly this string and
        /// skips the hardware and hash calls.
        /// </summary>
        public static string CachedKey;
        /// <summary>
        /// Decodes both separators before checking the cache, so an encoding failure throws even
        /// when CachedKey is set. Example: if the random part is R and characters 16 to 19 of the
        /// MAC and BIOS hashes are "a3f0" and "7c1e", the result is R, separator, "A3F0",
        /// separator, "7C1E".
        /// </summary>
        public static String BuildKeyBlock0()
        {
            String leadingDash = LeadingDashForBlock0();
            
            String trailingDash = TrailingDashForBlock0();
            
            // Only a null cache leads to generation. The new key is returned without being stored,
            // so two calls in a row give different random parts.
            if (CachedKey == null)
            {
                // The six flags mean whatever RandomKeyFactory defines. Every builder passes the
                // same six values, so all builders ask for the same kind of random part.
                String randomPart = RandomKeyFactory.CreateKey(true, true, true, true, true, false);
                
                // Substring(16, 4) needs a hash string of at least 20 characters or it throws
                // ArgumentOutOfRangeException. ToUpper follows the current culture's casing rules.
                String macPart = HashHelper.ComputeHash(HardwareInventory.MacAddressRelay34()).Substring(16, 4).ToUpper();
                // Takes the same 16-to-19 slice as the MAC part, so both hardware fragments are
                // exactly four characters long.
                String biosPart = HashHelper.ComputeHash(HardwareInventory.BiosSerialNumberRelay8()).Substring(16, 4).ToUpper();
                return randomPart + leadingDash + macPart + trailingDash + biosPart;
            }
            
            return CachedKey;
        }
        
        public static String LeadingDashForBlock0()
        {
            
            // Two bytes go through the code page returned for index 0. Whether they decode to one
            // character or two depends on that code page, so this separator's length is not fixed
            // by this method.
            byte[] dashBytes = {45, 0};
            
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(dashBytes);
        }
        
        public static String TrailingDashForBlock0()
        {
            
            byte[] dashBytes = {45};
            
            // UTF-7 passes byte 45 through directly when no shifted run is open, so this returns
            // the single character with code point 45.
            return System.Text.Encoding.UTF7.GetString(dashBytes);
        }
        
        public static String RelayKeyBlock04()
        {
            return RelayKeyBlock33();
        }
        
        public static String RelayKeyBlock05()
        {
            return RelayKeyBlock18();
        }
        
        public static String RelayKeyBlock06()
        {
            return RelayKeyBlock17();
        }
        
        public static String RelayKeyBlock07()
        {
            return RelayKeyBlock48();
        }
        
        public static String RelayKeyBlock08()
        {
            return RelayKeyBlock42();
        }
        
        public static String RelayKeyBlock09()
        {
            return RelayKeyBlock10();
        }
        
        public static String RelayKeyBlock10()
        {
            return RelayKeyBlock41();
        }
        
        public static String RelayKeyBlock11()
        {
            return RelayKeyBlock51();
        }
        
        /// <summary>
        /// Same generation steps as BuildKeyBlock0. The separators here come from UTF-8 (leading)
        /// and code page index 18 (trailing); BuildKeyBlock24 uses the same pair.
        /// </summary>
        public static String BuildKeyBlock4()
        {
            String leadingDash = LeadingDashForBlock4();
            
            String trailingDash = TrailingDashForBlock4();
            
            if (CachedKey == null)
            {
                String randomPart = RandomKeyFactory.CreateKey(true, true, true, true, true, false);
                
                // Provided the hardware lookups and ComputeHash return the same strings, every
                // builder on the same machine yields the same eight hardware characters; only the
                // random part varies.
                String macPart = HashHelper.ComputeHash(HardwareInventory.MacAddressRelay34()).Substring(16, 4).ToUpper();
                String biosPart = HashHelper.ComputeHash(HardwareInventory.BiosSerialNumberRelay8()).Substring(16, 4).ToUpper();
                return randomPart + leadingDash + macPart + trailingDash + biosPart;
            }
            
            return CachedKey;
        }
        
        public static String LeadingDashForBlock4()
        {
            
            byte[] dashBytes = {45};
            
            // UTF-8 maps any byte below 128 to the same code point, so the one byte becomes one
            // character with code point 45.
            return System.Text.Encoding.UTF8.GetString(dashBytes);
        }
        
        public static String TrailingDashForBlock4()
        {
            
            byte[] dashBytes = {45};
            
            // Index 18 picks a code page through Support.StringTable. GetEncoding throws if that
            // code page is unavailable on the platform. Because this runs before the cache check,
            // such a failure hits every call to the builder.
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(dashBytes);
        }
        
        public static String RelayKeyBlock12()
        {
            return RelayKeyBlock07();
        }
        
        /// <summary>
        /// Separators come from code page index 0 (leading, two bytes) and UTF-8 (trailing). The
        /// key body is built exactly as in the other builders.
        /// </summary>
        public static String BuildKeyBlock8()
        {
            String leadingDash = LeadingDashForBlock8();
            
            String trailingDash = TrailingDashForBlock8();
            
            if (CachedKey == null)
            {
                String randomPart = RandomKeyFactory.CreateKey(true, true, true, true, true, false);
                
                String macPart = HashHelper.ComputeHash(HardwareInventory.MacAddressRelay34()).Substring(16, 4).ToUpper();
                String biosPart = HashHelper.ComputeHash(HardwareInventory.BiosSerialNumberRelay8()).Substring(16, 4).ToUpper();
                return randomPart + leadingDash + macPart + trailingDash + biosPart;
            }
            
            return CachedKey;
        }
        
        public static String LeadingDashForBlock8()
        {
            
            // As with block 0, the two-byte array's decoded length depends on the code page
            // returned for index 0.
            byte[] dashBytes = {45, 0};
            
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(dashBytes);
        }
        
        public static String TrailingDashForBlock8()
        {
            
            byte[] dashBytes = {45};
            
            // A single byte below 128 decodes to the same code point, so this returns one
            // character.
            return System.Text.Encoding.UTF8.GetString(dashBytes);
        }
        
        public static String RelayKeyBlock13()
        {
            // The one relay that calls a builder directly. That makes BuildKeyBlock32 the source
            // of every relay's result.
            return BuildKeyBlock32();
        }
        
        public static String RelayKeyBlock14()
        {
            return RelayKeyBlock46();
        }
        
        public static String RelayKeyBlock15()
        {
            return RelayKeyBlock26();
        }
        
        public static String RelayKeyBlock16()
        {
            return RelayKeyBlock36();
        }
        
        public static String RelayKeyBlock17()
        {
            return RelayKeyBlock52();
        }
        
        public static String RelayKeyBlock18()
        {
            return RelayKeyBlock30();
        }
        
        public static String RelayKeyBlock19()
        {
            return RelayKeyBlock37();
        }
        
        public static String RelayKeyBlock20()
        {
            return RelayKeyBlock19();
        }
        
        public static String RelayKeyBlock21()
        {
            return RelayKeyBlock32();
        }
        
        public static String RelayKeyBlock22()
        {
            return RelayKeyBlock23();
        }
        
        public static String RelayKeyBlock23()
        {
            return RelayKeyBlock01();
        }
        
        public static String RelayKeyBlock24()
        {
            return RelayKeyBlock09();
        }
        
        public static String RelayKeyBlock25()
        {
            return RelayKeyBlock43();
        }
        
        public static String RelayKeyBlock26()
        {
            return RelayKeyBlock06();
        }
        
        public static String RelayKeyBlock27()
        {
            return RelayKeyBlock04();
        }
        
        /// <summary>
        /// Leading separator from UTF-7 and trailing from code page index 18; BuildKeyBlock28 uses
        /// the same pair.
        /// </summary>
        public static String BuildKeyBlock12()
        {
            String leadingDash = LeadingDashForBlock12();
            
            String trailingDash = TrailingDashForBlock12();
            
            if (CachedKey == null)
            {
                String randomPart = RandomKeyFactory.CreateKey(true, true, true, true, true, false);
                
                String macPart = HashHelper.ComputeHash(HardwareInventory.MacAddressRelay34()).Substring(16, 4).ToUpper();
                String biosPart = HashHelper.ComputeHash(HardwareInventory.BiosSerialNumberRelay8()).Substring(16, 4).ToUpper();
                return randomPart + leadingDash + macPart + trailingDash + biosPart;
            }
            
            return CachedKey;
        }
        
        public static String LeadingDashForBlock12()
        {
            
            byte[] dashBytes = {45};
            
            return System.Text.Encoding.UTF7.GetString(dashBytes);
        }
        
        public static String TrailingDashForBlock12()
        {
            
            byte[] dashBytes = {45};
            
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(dashBytes);
        }
        
        /// <summary>
        /// Numbered 52 but sits mid-chain, called from 17 and calling 12. The numbers in relay
        /// names do not give their call order.
        /// </summary>
        public static String RelayKeyBlock52()
        {
            return RelayKeyBlock12();
        }
        
        public static String RelayKeyBlock28()
        {
            return RelayKeyBlock34();
        }
        
        public static String RelayKeyBlock29()
        {
            return RelayKeyBlock47();
        }
        
        public static String RelayKeyBlock30()
        {
            return RelayKeyBlock24();
        }
        
        public static String RelayKeyBlock31()
        {
            return RelayKeyBlock14();
        }
        
        public static String RelayKeyBlock32()
        {
            return RelayKeyBlock31();
        }
        
        public static String RelayKeyBlock33()
        {
            return RelayKeyBlock50();
        }
        
        public static String RelayKeyBlock34()
        {
            return RelayKeyBlock25();
        }
        
        public static String RelayKeyBlock35()
        {
            return RelayKeyBlock15();
        }
        
        public static String RelayKeyBlock36()
        {
            return RelayKeyBlock21();
        }
        
        public static String RelayKeyBlock37()
        {
            return RelayKeyBlock22();
        }
        
        public static String RelayKeyBlock38()
        {
            return RelayKeyBlock35();
        }
        
        public static String RelayKeyBlock39()
        {
            return RelayKeyBlock40();
        }
        
        public static String RelayKeyBlock40()
        {
            return RelayKeyBlock16();
        }
        
        public static String RelayKeyBlock41()
        {
            return RelayKeyBlock28();
        }
        
        public static String RelayKeyBlock42()
        {
            return RelayKeyBlock44();
        }
        
        public static String RelayKeyBlock43()
        {
            return RelayKeyBlock38();
        }
        
        public static String RelayKeyBlock44()
        {
            return RelayKeyBlock29();
        }
        
        public static String RelayKeyBlock45()
        {
            return RelayKeyBlock13();
        }
        
        /// <summary>
        /// Uses the same separator decoders as BuildKeyBlock0: code page index 0 with two bytes,
        /// then UTF-7.
        /// </summary>
        public static String BuildKeyBlock16()
        {
            String leadingDash = LeadingDashForBlock16();
            
            String trailingDash = TrailingDashForBlock16();
            
            if (CachedKey == null)
            {
                String randomPart = RandomKeyFactory.CreateKey(true, true, true, true, true, false);
                
                String macPart = HashHelper.ComputeHash(HardwareInventory.MacAddressRelay34()).Substring(16, 4).ToUpper();
                String biosPart = HashHelper.ComputeHash(HardwareInventory.BiosSerialNumberRelay8()).Substring(16, 4).ToUpper();
                return randomPart + leadingDash + macPart + trailingDash + biosPart;
            }
            
            return CachedKey;
        }
        
        public static String LeadingDashForBlock16()
        {
            
            byte[] dashBytes = {45, 0};
            
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(dashBytes);
        }
        
        public static String TrailingDashForBlock16()
        {
            
            byte[] dashBytes = {45};
            
            return System.Text.Encoding.UTF7.GetString(dashBytes);
        }
        
        public static String RelayKeyBlock46()
        {
            return RelayKeyBlock27();
        }
        
        public static String RelayKeyBlock47()
        {
            return RelayKeyBlock11();
        }
        
        /// <summary>
        /// The leading separator is decoded from four bytes as UTF-32, and the trailing one through
        /// code page index 18. BuildKeyBlock36 uses the same pair.
        /// </summary>
        public static String BuildKeyBlock20()
        {
            String leadingDash = LeadingDashForBlock20();
            
            String trailingDash = TrailingDashForBlock20();
            
            if (CachedKey == null)
            {
                String randomPart = RandomKeyFactory.CreateKey(true, true, true, true, true, false);
                
                String macPart = HashHelper.ComputeHash(HardwareInventory.MacAddressRelay34()).Substring(16, 4).ToUpper();
                String biosPart = HashHelper.ComputeHash(HardwareInventory.BiosSerialNumberRelay8()).Substring(16, 4).ToUpper();
                return randomPart + leadingDash + macPart + trailingDash + biosPart;
            }
            
            return CachedKey;
        }
        
        public static String LeadingDashForBlock20()
        {
            
            byte[] dashBytes = {45, 0, 0, 0};
            
            // Encoding.UTF32 is little-endian, so these four bytes form the single code unit 45
            // and decode to one character. That matches what the UTF-8 separators produce.
            return System.Text.Encoding.UTF32.GetString(dashBytes);
        }
        
        public static String TrailingDashForBlock20()
        {
            
            byte[] dashBytes = {45};
            
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(dashBytes);
        }
        
        /// <summary>
        /// Identical to BuildKeyBlock4, UTF-8 leading and code page index 18 trailing, so the two
        /// builders produce keys of the same form.
        /// </summary>
        public static String BuildKeyBlock24()
        {
            String leadingDash = LeadingDashForBlock24();
            
            String trailingDash = TrailingDashForBlock24();
            
            if (CachedKey == null)
            {
                String randomPart = RandomKeyFactory.CreateKey(true, true, true, true, true, false);
                
                String macPart = HashHelper.ComputeHash(HardwareInventory.MacAddressRelay34()).Substring(16, 4).ToUpper();
                String biosPart = HashHelper.ComputeHash(HardwareInventory.BiosSerialNumberRelay8()).Substring(16, 4).ToUpper();
                return randomPart + leadingDash + macPart + trailingDash + biosPart;
            }
            
            return CachedKey;
        }
        
        public static String LeadingDashForBlock24()
        {
            
            byte[] dashBytes = {45};
            
            return System.Text.Encoding.UTF8.GetString(dashBytes);
        }
        
        public static String TrailingDashForBlock24()
        {
            
            byte[] dashBytes = {45};
            
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(dashBytes);
        }
        
        /// <summary>
        /// Identical in separators to BuildKeyBlock12, UTF-7 then code page index 18.
        /// </summary>
        public static String BuildKeyBlock28()
        {
            String leadingDash = LeadingDashForBlock28();
            
            String trailingDash = TrailingDashForBlock28();
            
            if (CachedKey == null)
            {
                String randomPart = RandomKeyFactory.CreateKey(true, true, true, true, true, false);
                
                String macPart = HashHelper.ComputeHash(HardwareInventory.MacAddressRelay34()).Substring(16, 4).ToUpper();
                String biosPart = HashHelper.ComputeHash(HardwareInventory.BiosSerialNumberRelay8()).Substring(16, 4).ToUpper();
                return randomPart + leadingDash + macPart + trailingDash + biosPart;
            }
            
            return CachedKey;
        }
        
        public static String LeadingDashForBlock28()
        {
            
            byte[] dashBytes = {45};
            
            return System.Text.Encoding.UTF7.GetString(dashBytes);
        }
        
        public static String TrailingDashForBlock28()
        {
            
            byte[] dashBytes = {45};
            
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(dashBytes);
        }
        
        /// <summary>
        /// The builder every relay ends in. It reverses block 0's order, using UTF-7 for the
        /// leading separator and the two-byte code page index 0 decode for the trailing one. With
        /// an unset cache, each relay call therefore returns a freshly generated key.
        /// </summary>
        public static String BuildKeyBlock32()
        {
            String leadingDash = LeadingDashForBlock32();
            
            String trailingDash = TrailingDashForBlock32();
            
            if (CachedKey == null)
            {
                String randomPart = RandomKeyFactory.CreateKey(true, true, true, true, true, false);
                
                String macPart = HashHelper.ComputeHash(HardwareInventory.MacAddressRelay34()).Substring(16, 4).ToUpper();
                String biosPart = HashHelper.ComputeHash(HardwareInventory.BiosSerialNumberRelay8()).Substring(16, 4).ToUpper();
                return randomPart + leadingDash + macPart + trailingDash + biosPart;
            }
            
            return CachedKey;
        }
        
        public static String LeadingDashForBlock32()
        {
            
            byte[] dashBytes = {45};
            
            return System.Text.Encoding.UTF7.GetString(dashBytes);
        }
        
        public static String TrailingDashForBlock32()
        {
            
            byte[] dashBytes = {45, 0};
            
            // Because this two-byte decode runs before the cache check, relay calls depend on code
            // page index 0 resolving even when CachedKey is already set.
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(dashBytes);
        }
        
        /// <summary>
        /// Joins the chain's two runs: the run starting at 05 reaches this relay, which continues
        /// into 02.
        /// </summary>
        public static String RelayKeyBlock48()
        {
            return RelayKeyBlock02();
        }
        
        public static String RelayKeyBlock49()
        {
            return RelayKeyBlock08();
        }
        
        /// <summary>
        /// Same four-byte UTF-32 leading decode and code page index 18 trailing decode as
        /// BuildKeyBlock20.
        /// </summary>
        public static String BuildKeyBlock36()
        {
            String leadingDash = LeadingDashForBlock36();
            
            String trailingDash = TrailingDashForBlock36();
            
            if (CachedKey == null)
            {
                String randomPart = RandomKeyFactory.CreateKey(true, true, true, true, true, false);
                
                String macPart = HashHelper.ComputeHash(HardwareInventory.MacAddressRelay34()).Substring(16, 4).ToUpper();
                String biosPart = HashHelper.ComputeHash(HardwareInventory.BiosSerialNumberRelay8()).Substring(16, 4).ToUpper();
                return randomPart + leadingDash + macPart + trailingDash + biosPart;
            }
            
            return CachedKey;
        }
        
        public static String LeadingDashForBlock36()
        {
            
            // Little-endian UTF-32 again reads these four bytes as one code unit with value 45.
            byte[] dashBytes = {45, 0, 0, 0};
            
            return System.Text.Encoding.UTF32.GetString(dashBytes);
        }
        
        public static String TrailingDashForBlock36()
        {
            
            byte[] dashBytes = {45};
            
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(dashBytes);
        }
        
        /// <summary>
        /// Continues the chain from 33 toward 49 and 08. Like the other relays, it adds nothing to
        /// the result.
        /// </summary>
        public static String RelayKeyBlock50()
        {
            return RelayKeyBlock49();
        }
        
        /// <summary>
        /// Hands the chain from 51 to 03, which leads on through 20 and 19 toward the final relays.
        /// </summary>
        public static String RelayKeyBlock51()
        {
            return RelayKeyBlock03();
        }
        
        /// <summary>
        /// The only builder whose separators both come from fixed .NET encodings, UTF-8 and UTF-7.
        /// It never calls Support.StringTable.GetCodePage or Encoding.GetEncoding.
        /// </summary>
        public static String BuildKeyBlock40()
        {
            String leadingDash = LeadingDashForBlock40();
            
            String trailingDash = TrailingDashForBlock40();
            
            if (CachedKey == null)
            {
                String randomPart = RandomKeyFactory.CreateKey(true, true, true, true, true, false);
                
                String macPart = HashHelper.ComputeHash(HardwareInventory.MacAddressRelay34()).Substring(16, 4).ToUpper();
                String biosPart = HashHelper.ComputeHash(HardwareInventory.BiosSerialNumberRelay8()).Substring(16, 4).ToUpper();
                return randomPart + leadingDash + macPart + trailingDash + biosPart;
            }
            
            return CachedKey;
        }
        
        public static String LeadingDashForBlock40()
        {
            
            byte[] dashBytes = {45};
            
            return System.Text.Encoding.UTF8.GetString(dashBytes);
        }
        
        public static String TrailingDashForBlock40()
        {
            
            byte[] dashBytes = {45};
            
            // Same single-byte UTF-7 decode as the other trailing separators that use it, giving
            // one character with code point 45.
            return System.Text.Encoding.UTF7.GetString(dashBytes);
        }

    }
    
}
