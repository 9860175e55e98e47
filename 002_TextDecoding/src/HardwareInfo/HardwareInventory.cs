/*
 * Reads machine values through WMI with System.Management and returns each one as a string. Three
 * reader patterns repeat many times. One connects a scope and keeps the last object's value. One
 * takes the first object's value from a default-scope query. One returns a value from the first
 * object whose flag converts to true. Every scope path, query text and property name comes from a
 * small static method that decodes a fixed byte array with UTF-8, US-ASCII (code page 20127),
 * UTF-7, UTF-16 or UTF-32. Three families of relay methods each form one linear chain ending in
 * ReadBiosSerialNumberAll, ReadConfiguredMacAddress or ReadCpuWidthFromLocal. The class holds no
 * state, and a license validation in the static constructor runs before any member is first used.
 */
using HardwareInfo;
using System;
using System.ComponentModel;
using System.Management;
using System.Text;

namespace HardwareInfo
{
    /// <summary>
    /// The license provider named in this attribute is the one LicenseManager.Validate in the
    /// static constructor looks up for this type, so changing or removing the attribute changes how
    /// that first-use check behaves for every member below.
    /// </summary>
    [LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
    public class HardwareInventory
    {
        /// <summary>
        /// Forwards through BiosSerialNumberRelay37, 18, 31, 21, 17, 52 and 49 to
        /// ReadBiosSerialNumberAll, so its result and exceptions are exactly that reader's.
        /// </summary>
        public static string BiosSerialNumberRelay1()
        {
            return BiosSerialNumberRelay37();
        }
        /// <summary>
        /// Goes to BiosSerialNumberRelay19, which forwards to BiosSerialNumberRelay1, so this call
        /// takes ten relay frames before ReadBiosSerialNumberAll runs.
        /// </summary>
        public static string BiosSerialNumberRelay2()
        {
            return BiosSerialNumberRelay19();
        }
        /// <summary>
        /// Enters the BiosSerialNumberRelay chain at 42, which runs through 35, 51, 48, 13, 39, 9,
        /// 26, 24, 2, 19 and 1 before reaching the reader.
        /// </summary>
        public static string BiosSerialNumberRelay3()
        {
            return BiosSerialNumberRelay42();
        }
        /// <summary>
        /// Follows ProcessorAddressWidthRelay18, 44, 50, 43, 32, 5 and 34 down to
        /// ReadCpuWidthFromLocal.
        /// </summary>
        public static string ProcessorAddressWidthRelay1()
        {
            return ProcessorAddressWidthRelay18();
        }
        /// <summary>
        /// Passes through MacAddressRelay7, 19, 41, 10, 44, 15, 9, 31, 48 and 28, ending in
        /// ReadConfiguredMacAddress.
        /// </summary>
        public static string MacAddressRelay1()
        {
            return MacAddressRelay7();
        }
        /// <summary>
        /// Each relay returns its callee's value unchanged, so whichever link a caller enters, the
        /// string comes from ReadBiosSerialNumberAll.
        /// </summary>
        public static string BiosSerialNumberRelay4()
        {
            return BiosSerialNumberRelay33();
        }
        /// <summary>
        /// Every MacAddressRelay method has exactly one callee, so redirecting a link to an earlier
        /// relay in the chain would recurse until the stack overflows.
        /// </summary>
        public static string MacAddressRelay2()
        {
            return MacAddressRelay33();
        }
        /// <summary>
        /// Connects to a ManagementScope built from the LocalHostScope path and runs the
        /// ProcessorAddressWidthQuery text there. Returns the AddressWidthPropertyName value of the
        /// last object enumerated, or an empty string when the query returns no objects.
        /// </summary>
        public static string ReadProcessorAddressWidth()
        {
            // Stays empty when the collection holds no objects, and that empty string is what the
            // caller then receives.
            string wmi = string.Empty;
            // A new ConnectionOptions has no user name or password set, so the connection uses the
            // current user's credentials.
            ConnectionOptions conn = new System.Management.ConnectionOptions();
            ManagementScope ms = new System.Management.ManagementScope(LocalHostScope(), conn);
            ObjectQuery oq = new System.Management.ObjectQuery(ProcessorAddressWidthQuery());
            ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher(ms, oq);
            // Get connects the scope if it is not yet connected and then runs the query. A bad
            // path or query surfaces here as an exception rather than as an empty result.
            ManagementObjectCollection moc = mos.Get();
            // There is no break, so each object overwrites the previous value: for two objects
            // giving A and then B, the method returns B.
            foreach (ManagementObject mo in moc)
            {
                // The indexer throws when the class has no property of that name, and a property
                // that is present but null makes ToString throw NullReferenceException.
                wmi = System.Convert.ToString(mo[AddressWidthPropertyName()].ToString());
            }
            return wmi;
        }
        /// <summary>
        /// Builds the scope path for ReadProcessorAddressWidth by decoding with UTF-8; bytes below
        /// 128 map to one character each, so the eleven bytes give eleven characters.
        /// </summary>
        public static string LocalHostScope()
        {
            byte[] arr1 = new byte[] { 92, 92, 108, 111, 99, 97, 108, 104, 111, 115, 116 };
            return System.Text.Encoding.UTF8.GetString(arr1);
        }
        /// <summary>
        /// The query text is decoded with UTF-7, whose rules differ from UTF-8 for some byte runs,
        /// so this array must keep being read with UTF-7 to yield the same text.
        /// </summary>
        public static string ProcessorAddressWidthQuery()
        {
            byte[] arr1 = new byte[] { 83, 69, 76, 69, 67, 84, 32, 65, 100, 100, 114, 101, 115, 115, 87, 105, 100, 116, 104, 32, 102, 114, 111, 109, 32, 87, 105, 110, 51, 50, 43, 65, 70, 56, 45, 80, 114, 111, 99, 101, 115, 115, 111, 114 };
            return System.Text.Encoding.UTF7.GetString(arr1);
        }
        /// <summary>
        /// GetEncoding("utf-16") returns the little-endian Unicode encoding, two bytes per
        /// character, so the 24 bytes give 12 characters and the array length must stay even.
        /// </summary>
        public static string AddressWidthPropertyName()
        {
            byte[] arr1 = new byte[] { 65, 0, 100, 0, 100, 0, 114, 0, 101, 0, 115, 0, 115, 0, 87, 0, 105, 0, 100, 0, 116, 0, 104, 0 };
            return System.Text.Encoding.GetEncoding("utf-16").GetString(arr1);
        }
        /// <summary>
        /// Runs the BiosSerialQuery text through a searcher with no explicit scope, which means the
        /// local root\cimv2 namespace. Returns the SerialNumberPropertyName value of the first
        /// object only, or an empty string when nothing comes back.
        /// </summary>
        public static string ReadBiosSerialNumber()
        {
            string cpuID = "";
            ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher(BiosSerialQuery());

            foreach (ManagementObject mo in mos.Get())
            {
                // Appending to the empty string and then breaking leaves the result equal to the
                // first object's value; a null value there throws from ToString.
                cpuID += mo[SerialNumberPropertyName()].ToString();
                // Leaving after the first object means any later objects are never read, whatever
                // their values.
                break;
            }
            return cpuID;
        }
        /// <summary>
        /// Query for ReadBiosSerialNumber, decoded with UTF-7, so the bytes must stay paired with
        /// that decoder.
        /// </summary>
        public static string BiosSerialQuery()
        {
            byte[] arr1 = new byte[] { 83, 69, 76, 69, 67, 84, 32, 43, 65, 67, 111, 45, 32, 70, 82, 79, 77, 32, 87, 105, 110, 51, 50, 43, 65, 70, 56, 45, 66, 73, 79, 83 };
            return System.Text.Encoding.UTF7.GetString(arr1);
        }
        /// <summary>
        /// Property name read by ReadBiosSerialNumber; the indexer lookup fails with an exception
        /// if the decoded name is not on the queried class.
        /// </summary>
        public static string SerialNumberPropertyName()
        {
            byte[] arr1 = new byte[] { 83, 101, 114, 105, 97, 108, 78, 117, 109, 98, 101, 114 };
            return System.Text.Encoding.UTF7.GetString(arr1);
        }
        /// <summary>
        /// Joins the BiosSerialNumberRelay chain at 27, then runs through 20, 11, 32, 3 and onward
        /// to ReadBiosSerialNumberAll.
        /// </summary>
        public static string BiosSerialNumberRelay5()
        {
            return BiosSerialNumberRelay27();
        }
        /// <summary>
        /// Goes through MacAddressRelay6 and then MacAddressRelay2, 33, 36, 5 and further links
        /// until ReadConfiguredMacAddress.
        /// </summary>
        public static string MacAddressRelay3()
        {
            return MacAddressRelay6();
        }
        /// <summary>
        /// Joins the processor chain at ProcessorAddressWidthRelay24, which continues through 54,
        /// 49, 53 and 42 toward ReadCpuWidthFromLocal.
        /// </summary>
        public static string ProcessorAddressWidthRelay2()
        {
           return ProcessorAddressWidthRelay24();
        }
        /// <summary>
        /// Same steps as ReadBiosSerialNumber, but the query text comes from a UTF-16 array; the
        /// result is the first object's value or an empty string.
        /// </summary>
        public static string ReadBiosSerialNumberWide()
        {
            string cpuID = "";
            ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher(BiosSerialQueryWide());

            foreach (ManagementObject mo in mos.Get())
            {
                // ToString on a null property value throws here before the loop can break, so no
                // empty fallback is returned in that case.
                cpuID += mo[SerialNumberPropertyNameWide()].ToString();
                break;
            }
            return cpuID;
        }
        /// <summary>
        /// Little-endian UTF-16 decode of the query, two bytes per character, so the 48 bytes give
        /// 24 characters.
        /// </summary>
        public static string BiosSerialQueryWide()
        {
            byte[] arr1 = new byte[] { 83, 0, 69, 0, 76, 0, 69, 0, 67, 0, 84, 0, 32, 0, 42, 0, 32, 0, 70, 0, 82, 0, 79, 0, 77, 0, 32, 0, 87, 0, 105, 0, 110, 0, 51, 0, 50, 0, 95, 0, 66, 0, 73, 0, 79, 0, 83, 0 };
            return System.Text.Encoding.GetEncoding("utf-16").GetString(arr1);
        }
        /// <summary>
        /// Property name for ReadBiosSerialNumberWide, decoded with UTF-7 from its own copy of the
        /// bytes.
        /// </summary>
        public static string SerialNumberPropertyNameWide()
        {
            byte[] arr1 = new byte[] { 83, 101, 114, 105, 97, 108, 78, 117, 109, 98, 101, 114 };
            return System.Text.Encoding.UTF7.GetString(arr1);
        }
        
        /// <summary>
        /// Forwards to MacAddressRelay11 and from there through 46, 51 and 32 on toward
        /// ReadConfiguredMacAddress.
        /// </summary>
        public static string MacAddressRelay4()
        {
            return MacAddressRelay11();
        }
        /// <summary>
        /// Enters the BiosSerialNumberRelay chain at 22, near its start, so the call passes most of
        /// the relays before the reader runs.
        /// </summary>
        public static string BiosSerialNumberRelay6()
        {
            return BiosSerialNumberRelay22();
        }
        
        public static string BiosSerialNumberRelay7()
        {
            return BiosSerialNumberRelay16();
        }
        public static string MacAddressRelay5()
        {
            return MacAddressRelay25();
        }
        /// <summary>
        /// Every BiosSerialNumberRelay method ends here. Runs the BiosSerialQueryUtf8 text in the
        /// default scope and returns the SerialNumberNameUtf32 value of the first object, or an
        /// empty string if the query returns no objects.
        /// </summary>
        public static string ReadBiosSerialNumberAll()
        {
            string hardDriveSerial = "";
            // The searcher is built from the query string alone, so it uses the default local
            // namespace with the current user's credentials.
            ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher(BiosSerialQueryUtf8());

            foreach (ManagementObject mo in mos.Get())
            {
                // A null value throws NullReferenceException here, and the exception rises
                // unchanged through all BiosSerialNumberRelay frames above.
                hardDriveSerial += mo[SerialNumberNameUtf32()].ToString();
                // Breaking after one object makes the += equivalent to a plain assignment of the
                // first object's value.
                break;
            }
            return hardDriveSerial;
        }
        /// <summary>
        /// UTF-8 decode of the query for ReadBiosSerialNumberAll; 24 bytes below 128 give 24
        /// characters.
        /// </summary>
        public static string BiosSerialQueryUtf8()
        {
            byte[] arr1 = new byte[] { 83, 69, 76, 69, 67, 84, 32, 42, 32, 70, 82, 79, 77, 32, 87, 105, 110, 51, 50, 95, 66, 73, 79, 83 };
            return System.Text.Encoding.UTF8.GetString(arr1);
        }
        /// <summary>
        /// UTF-32 reads four bytes per character, little-endian, so these 48 bytes give 12
        /// characters, and dropping a single zero would shift every later character.
        /// </summary>
        public static string SerialNumberNameUtf32()
        {
            byte[] arr1 = new byte[] { 83, 0, 0, 0, 101, 0, 0, 0, 114, 0, 0, 0, 105, 0, 0, 0, 97, 0, 0, 0, 108, 0, 0, 0, 78, 0, 0, 0, 117, 0, 0, 0, 109, 0, 0, 0, 98, 0, 0, 0, 101, 0, 0, 0, 114, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(arr1);
        }
        /// <summary>
        /// Heads the BiosSerialNumberRelay chain: no other relay calls this one, and from here the
        /// call passes all 52 relays before ReadBiosSerialNumberAll.
        /// </summary>
        public static string BiosSerialNumberRelay8()
        {
            return BiosSerialNumberRelay6();
        }
        public static string ProcessorAddressWidthRelay3()
        {
            return ProcessorAddressWidthRelay30();
        }
        /// <summary>
        /// Leads on through MacAddressRelay33, 36 and 5 toward ReadConfiguredMacAddress.
        /// </summary>
        public static string MacAddressRelay6()
        {
            return MacAddressRelay2();
        }
        
        /// <summary>
        /// Follows MacAddressRelay19, 41, 10, 44, 15, 9, 31, 48 and 28, only a short way from the
        /// reader at the chain's end.
        /// </summary>
        public static string MacAddressRelay7()
        {
            return MacAddressRelay19();
        }
       
        public static string MacAddressRelay8()
        {
            return MacAddressRelay29();
        }
        public static string BiosSerialNumberRelay9()
        {
            return BiosSerialNumberRelay26();
        }
        public static string ProcessorAddressWidthRelay4()
        {
            return ProcessorAddressWidthRelay10();
        }
        public static string ProcessorAddressWidthRelay5()
        {
            return ProcessorAddressWidthRelay34();
        }
        public static string MacAddressRelay9()
        {
            return MacAddressRelay31();
        }
        /// <summary>
        /// Walks the NetworkAdapterQuery results and returns the MacAddressPropertyName value of
        /// the first object whose IpEnabledPropertyName value converts to true. Returns an empty
        /// string when no object qualifies or the query returns none.
        /// </summary>
        public static string ReadFirstEnabledMacAddress()
        {
            string mbInfo = "";
            // No scope is given, so the query runs against the default local namespace.
            ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher(NetworkAdapterQuery());

            foreach (ManagementObject mo in mos.Get())
            {
                // Convert.ToBoolean turns a null value into false, so objects without the flag are
                // skipped. For flags false, true, true the second object is returned and the third
                // is never read.
                if (System.Convert.ToBoolean(mo[IpEnabledPropertyName()]))
                {
                    // A null MAC value on the chosen object throws from ToString rather than
                    // moving on to the next enabled object.
                    mbInfo = mo[MacAddressPropertyName()].ToString();
                    break;
                }
            }
            return mbInfo;
        }
        /// <summary>
        /// UTF-32 decode of the query text, four bytes per character, so the array length must stay
        /// a multiple of four.
        /// </summary>
        public static string NetworkAdapterQuery()
        {
            byte[] arr1 = new byte[] { 83, 0, 0, 0, 69, 0, 0, 0, 76, 0, 0, 0, 69, 0, 0, 0, 67, 0, 0, 0, 84, 0, 0, 0, 32, 0, 0, 0, 42, 0, 0, 0, 32, 0, 0, 0, 70, 0, 0, 0, 82, 0, 0, 0, 79, 0, 0, 0, 77, 0, 0, 0, 32, 0, 0, 0, 87, 0, 0, 0, 105, 0, 0, 0, 110, 0, 0, 0, 51, 0, 0, 0, 50, 0, 0, 0, 95, 0, 0, 0, 78, 0, 0, 0, 101, 0, 0, 0, 116, 0, 0, 0, 119, 0, 0, 0, 111, 0, 0, 0, 114, 0, 0, 0, 107, 0, 0, 0, 65, 0, 0, 0, 100, 0, 0, 0, 97, 0, 0, 0, 112, 0, 0, 0, 116, 0, 0, 0, 101, 0, 0, 0, 114, 0, 0, 0, 67, 0, 0, 0, 111, 0, 0, 0, 110, 0, 0, 0, 102, 0, 0, 0, 105, 0, 0, 0, 103, 0, 0, 0, 117, 0, 0, 0, 114, 0, 0, 0, 97, 0, 0, 0, 116, 0, 0, 0, 105, 0, 0, 0, 111, 0, 0, 0, 110, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(arr1);
        }
        /// <summary>
        /// Code page 20127 is US-ASCII, so any byte above 127 here would decode as a question mark
        /// instead of its own character.
        /// </summary>
        public static string IpEnabledPropertyName()
        {
            byte[] arr1 = new byte[] { 73, 80, 69, 110, 97, 98, 108, 101, 100 };
            return System.Text.Encoding.GetEncoding(20127).GetString(arr1);
        }
        /// <summary>
        /// Four bytes per character in UTF-32, so these 40 bytes give a 10-character property name.
        /// </summary>
        public static string MacAddressPropertyName()
        {
            byte[] arr1 = new byte[] { 77, 0, 0, 0, 65, 0, 0, 0, 67, 0, 0, 0, 65, 0, 0, 0, 100, 0, 0, 0, 100, 0, 0, 0, 114, 0, 0, 0, 101, 0, 0, 0, 115, 0, 0, 0, 115, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(arr1);
        }
        public static string MacAddressRelay10()
        {
            return MacAddressRelay44();
        }
        /// <summary>
        /// Same first-enabled-object scan as ReadFirstEnabledMacAddress, using the helpers with the
        /// B suffix; returns an empty string when nothing qualifies.
        /// </summary>
        public static string ReadEnabledAdapterMac()
        {
            string mbInfo = "";
            ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher(NetworkAdapterQueryB());

            foreach (ManagementObject mo in mos.Get())
            {
                // A flag stored as a string would go through Convert.ToBoolean's string parsing,
                // so only "True" or "False" in any case would be accepted.
                if (System.Convert.ToBoolean(mo[IpEnabledPropertyNameB()]))
                {
                    mbInfo = mo[MacAddressPropertyNameB()].ToString();
                    break;
                }
            }
            return mbInfo;
        }
        /// <summary>
        /// UTF-32 query for ReadEnabledAdapterMac; its bytes are a separate array from the one in
        /// NetworkAdapterQuery, so editing one leaves the other unchanged.
        /// </summary>
        public static string NetworkAdapterQueryB()
        {
            byte[] arr1 = new byte[] { 83, 0, 0, 0, 69, 0, 0, 0, 76, 0, 0, 0, 69, 0, 0, 0, 67, 0, 0, 0, 84, 0, 0, 0, 32, 0, 0, 0, 42, 0, 0, 0, 32, 0, 0, 0, 70, 0, 0, 0, 82, 0, 0, 0, 79, 0, 0, 0, 77, 0, 0, 0, 32, 0, 0, 0, 87, 0, 0, 0, 105, 0, 0, 0, 110, 0, 0, 0, 51, 0, 0, 0, 50, 0, 0, 0, 95, 0, 0, 0, 78, 0, 0, 0, 101, 0, 0, 0, 116, 0, 0, 0, 119, 0, 0, 0, 111, 0, 0, 0, 114, 0, 0, 0, 107, 0, 0, 0, 65, 0, 0, 0, 100, 0, 0, 0, 97, 0, 0, 0, 112, 0, 0, 0, 116, 0, 0, 0, 101, 0, 0, 0, 114, 0, 0, 0, 67, 0, 0, 0, 111, 0, 0, 0, 110, 0, 0, 0, 102, 0, 0, 0, 105, 0, 0, 0, 103, 0, 0, 0, 117, 0, 0, 0, 114, 0, 0, 0, 97, 0, 0, 0, 116, 0, 0, 0, 105, 0, 0, 0, 111, 0, 0, 0, 110, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(arr1);
        }
        /// <summary>
        /// UTF-8 decode; the nine bytes are all below 128, so they give nine characters.
        /// </summary>
        public static string IpEnabledPropertyNameB()
        {
            byte[] arr1 = new byte[] { 73, 80, 69, 110, 97, 98, 108, 101, 100 };
            return System.Text.Encoding.UTF8.GetString(arr1);
        }
        /// <summary>
        /// Decoded with UTF-7, so these ten bytes stay tied to that decoder.
        /// </summary>
        public static string MacAddressPropertyNameB()
        {
            byte[] arr1 = new byte[] { 77, 65, 67, 65, 100, 100, 114, 101, 115, 115 };
            return System.Text.Encoding.UTF7.GetString(arr1);
        }
        /// <summary>
        /// Joins the BiosSerialNumberRelay chain at 30 and continues through 47, 43, 50 and 14
        /// toward ReadBiosSerialNumberAll.
        /// </summary>
        public static string BiosSerialNumberRelay10()
        {
            return BiosSerialNumberRelay30();
        }
        public static string ProcessorAddressWidthRelay6()
        {
            return ProcessorAddressWidthRelay11();
        }
        public static string ProcessorAddressWidthRelay7()
        {
            return ProcessorAddressWidthRelay48();
        }
        public static string BiosSerialNumberRelay11()
        {
            return BiosSerialNumberRelay32();
        }
        /// <summary>
        /// Continues through MacAddressRelay46, 51, 32, 30 and 52 before the chain turns toward its
        /// reader.
        /// </summary>
        public static string MacAddressRelay11()
        {
            return MacAddressRelay46();
        }
        public static string BiosSerialNumberRelay12()
        {
            return BiosSerialNumberRelay28();
        }
        public static string MacAddressRelay12()
        {
            return MacAddressRelay47();
        }
        /// <summary>
        /// Goes to ProcessorAddressWidthRelay4, then 10, 9, 28 and 3, part of the single chain that
        /// ends in ReadCpuWidthFromLocal.
        /// </summary>
        public static string ProcessorAddressWidthRelay8()
        {
            return ProcessorAddressWidthRelay4();
        }

        public static string BiosSerialNumberRelay13()
        {
            return BiosSerialNumberRelay39();
        }
        /// <summary>
        /// Every ProcessorAddressWidthRelay method ends here. Connects a scope from
        /// LocalHostScopeB, runs the ProcessorAddressWidthQueryB text and returns the
        /// AddressWidthPropertyNameB value of the last object, or an empty string.
        /// </summary>
        public static string ReadCpuWidthFromLocal()
        {
            string wmi = string.Empty;
            ConnectionOptions conn = new System.Management.ConnectionOptions();
            ManagementScope ms = new System.Management.ManagementScope(LocalHostScopeB(), conn);
            ObjectQuery oq = new System.Management.ObjectQuery(ProcessorAddressWidthQueryB());
            ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher(ms, oq);
            ManagementObjectCollection moc = mos.Get();
            // Without a break the last object wins, so when several objects differ, only the final
            // one's value reaches the relays.
            foreach (ManagementObject mo in moc)
            {
                // A missing property name or a null value throws here, and the exception passes up
                // unchanged through every processor relay.
                wmi = System.Convert.ToString(mo[AddressWidthPropertyNameB()].ToString());
            }
            return wmi;
        }
        /// <summary>
        /// Scope path decoded as little-endian UTF-16; 22 bytes give 11 characters.
        /// </summary>
        public static string LocalHostScopeB()
        {
            byte[] arr2 = new byte[] { 92, 0, 92, 0, 108, 0, 111, 0, 99, 0, 97, 0, 108, 0, 104, 0, 111, 0, 115, 0, 116, 0 };
            return System.Text.Encoding.GetEncoding("utf-16").GetString(arr2);
        }
        /// <summary>
        /// Query decoded as US-ASCII, where every byte must stay below 128 to keep its own
        /// character.
        /// </summary>
        public static string ProcessorAddressWidthQueryB()
        {
            byte[] arr1 = new byte[] { 83, 69, 76, 69, 67, 84, 32, 65, 100, 100, 114, 101, 115, 115, 87, 105, 100, 116, 104, 32, 102, 114, 111, 109, 32, 87, 105, 110, 51, 50, 95, 80, 114, 111, 99, 101, 115, 115, 111, 114 };
            return System.Text.Encoding.GetEncoding(20127).GetString(arr1);
        }
        public static string AddressWidthPropertyNameB()
        {
            byte[] arr1 = new byte[] { 65, 0, 100, 0, 100, 0, 114, 0, 101, 0, 115, 0, 115, 0, 87, 0, 105, 0, 100, 0, 116, 0, 104, 0 };
            return System.Text.Encoding.GetEncoding("utf-16").GetString(arr1);
        }
        public static string ProcessorAddressWidthRelay9()
        {
            return ProcessorAddressWidthRelay28();
        }
        /// <summary>
        /// Every MacAddressRelay method ends here. Scans the NetworkAdapterConfigurationQuery
        /// results and returns the MacAddressPropertyNameC value of the first object whose
        /// IpEnabledPropertyNameC value converts to true, else an empty string.
        /// </summary>
        public static string ReadConfiguredMacAddress()
        {
            string mbInfo = "";
            ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher(NetworkAdapterConfigurationQuery());

            foreach (ManagementObject mo in mos.Get())
            {
                // A null flag converts to false, so such objects are passed over and the scan
                // moves on to the next one.
                if (System.Convert.ToBoolean(mo[IpEnabledPropertyNameC()]))
                {
                    // Only this one object's value is returned; a null there throws rather than
                    // falling back to an empty string.
                    mbInfo = mo[MacAddressPropertyNameC()].ToString();
                    break;
                }
            }
            return mbInfo;
        }
        /// <summary>
        /// US-ASCII decode of the query read by ReadConfiguredMacAddress, 47 single-byte
        /// characters.
        /// </summary>
        public static string NetworkAdapterConfigurationQuery()
        {
            byte[] arr1 = new byte[] { 83, 69, 76, 69, 67, 84, 32, 42, 32, 70, 82, 79, 77, 32, 87, 105, 110, 51, 50, 95, 78, 101, 116, 119, 111, 114, 107, 65, 100, 97, 112, 116, 101, 114, 67, 111, 110, 102, 105, 103, 117, 114, 97, 116, 105, 111, 110 };
            return System.Text.Encoding.GetEncoding(20127).GetString(arr1);
        }
        public static string IpEnabledPropertyNameC()
        {
            byte[] arr1 = new byte[] { 73, 80, 69, 110, 97, 98, 108, 101, 100 };
            return System.Text.Encoding.UTF8.GetString(arr1);
        }
        /// <summary>
        /// UTF-16 little-endian, two bytes per character, so the 20 bytes give 10 characters.
        /// </summary>
        public static string MacAddressPropertyNameC()
        {
            byte[] arr1 = new byte[] { 77, 0, 65, 0, 67, 0, 65, 0, 100, 0, 100, 0, 114, 0, 101, 0, 115, 0, 115, 0 };
            return System.Text.Encoding.GetEncoding("utf-16").GetString(arr1);
        }
        public static string MacAddressRelay13()
        {
            return MacAddressRelay24();
        }
        public static string BiosSerialNumberRelay14()
        {
            return BiosSerialNumberRelay41();
        }
        /// <summary>
        /// First-enabled-object scan using the helpers with the D suffix; the flag name comes from
        /// UTF-32 and the MAC name from UTF-7.
        /// </summary>
        public static string ReadConfiguredAdapterMac()
        {
            string mbInfo = "";
            ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher(NetworkAdapterConfigurationQueryB());

            foreach (ManagementObject mo in mos.Get())
            {
                if (System.Convert.ToBoolean(mo[IpEnabledPropertyNameD()]))
                {
                    mbInfo = mo[MacAddressPropertyNameD()].ToString();
                    break;
                }
            }
            return mbInfo;
        }
        public static string NetworkAdapterConfigurationQueryB()
        {
            byte[] arr1 = new byte[] { 83, 69, 76, 69, 67, 84, 32, 42, 32, 70, 82, 79, 77, 32, 87, 105, 110, 51, 50, 95, 78, 101, 116, 119, 111, 114, 107, 65, 100, 97, 112, 116, 101, 114, 67, 111, 110, 102, 105, 103, 117, 114, 97, 116, 105, 111, 110 };
            return System.Text.Encoding.UTF8.GetString(arr1);
        }
        /// <summary>
        /// UTF-32 array of 36 bytes, so it gives 9 characters.
        /// </summary>
        public static string IpEnabledPropertyNameD()
        {
            byte[] arr1 = new byte[] { 73, 0, 0, 0, 80, 0, 0, 0, 69, 0, 0, 0, 110, 0, 0, 0, 97, 0, 0, 0, 98, 0, 0, 0, 108, 0, 0, 0, 101, 0, 0, 0, 100, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(arr1);
        }
        public static string MacAddressPropertyNameD()
        {
            byte[] arr1 = new byte[] { 77, 65, 67, 65, 100, 100, 114, 101, 115, 115 };
            return System.Text.Encoding.UTF7.GetString(arr1);
        }
        public static string ProcessorAddressWidthRelay10()
        {
            return ProcessorAddressWidthRelay9();
        }
        /// <summary>
        /// Forwards to BiosSerialNumberRelay5, then 27, 20, 11 and 32, inside the same single
        /// chain.
        /// </summary>
        public static string BiosSerialNumberRelay15()
        {
            return BiosSerialNumberRelay5();
        }
        public static string BiosSerialNumberRelay16()
        {
            return BiosSerialNumberRelay12();
        }
        /// <summary>
        /// Takes the first object's SerialNumberPropertyNameD value from the BiosQueryD results, or
        /// returns an empty string when the query yields nothing.
        /// </summary>
        public static string ReadBiosSerialNumberSimple()
        {
            string hardDriveSerial = "";
            ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher(BiosQueryD());

            foreach (ManagementObject mo in mos.Get())
            {
                // As in the other serial readers, the break right after the append makes this the
                // first object's value alone.
                hardDriveSerial += mo[SerialNumberPropertyNameD()].ToString();
                break;
            }
            return hardDriveSerial;
        }
        public static string BiosQueryD()
        {
            byte[] arr1 = new byte[] { 83, 69, 76, 69, 67, 84, 32, 42, 32, 70, 82, 79, 77, 32, 87, 105, 110, 51, 50, 95, 66, 73, 79, 83 };
            return System.Text.Encoding.GetEncoding(20127).GetString(arr1);
        }
        /// <summary>
        /// UTF-32 decode of 48 bytes into 12 characters.
        /// </summary>
        public static string SerialNumberPropertyNameD()
        {
            byte[] arr1 = new byte[] { 83, 0, 0, 0, 101, 0, 0, 0, 114, 0, 0, 0, 105, 0, 0, 0, 97, 0, 0, 0, 108, 0, 0, 0, 78, 0, 0, 0, 117, 0, 0, 0, 109, 0, 0, 0, 98, 0, 0, 0, 101, 0, 0, 0, 114, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(arr1);
        }
        /// <summary>
        /// Goes to ProcessorAddressWidthRelay20, then 21 and 52, on toward ReadCpuWidthFromLocal.
        /// </summary>
        public static string ProcessorAddressWidthRelay11()
        {
            return ProcessorAddressWidthRelay20();
        }
        public static string MacAddressRelay14()
        {
            return MacAddressRelay42();
        }
        public static string ProcessorAddressWidthRelay12()
        {
            return ProcessorAddressWidthRelay23();
        }
        
        public static string ProcessorAddressWidthRelay13()
        {
            return ProcessorAddressWidthRelay12();
        }
        public static string ProcessorAddressWidthRelay14()
        {
            return ProcessorAddressWidthRelay46();
        }
        /// <summary>
        /// Jumps to BiosSerialNumberRelay52, which forwards to 49, the last link before
        /// ReadBiosSerialNumberAll.
        /// </summary>
        public static string BiosSerialNumberRelay17()
        {
            return BiosSerialNumberRelay52();
        }
        public static string MacAddressRelay15()
        {
            return MacAddressRelay9();
        }
        public static string MacAddressRelay16()
        {
            return MacAddressRelay1();
        }
        
        /// <summary>
        /// Scoped last-object read using the helpers with the C suffix, whose scope path, query and
        /// property name are all decoded from UTF-16 or UTF-32 arrays.
        /// </summary>
        public static string ReadCpuWidthScoped()
        {
            string wmi = string.Empty;
            ConnectionOptions conn = new System.Management.ConnectionOptions();
            ManagementScope ms = new System.Management.ManagementScope(LocalHostScopeC(), conn);
            ObjectQuery oq = new System.Management.ObjectQuery(ProcessorAddressWidthQueryC());
            ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher(ms, oq);
            ManagementObjectCollection moc = mos.Get();
            foreach (ManagementObject mo in moc)
            {
                // The loop has no break, so the value from the final object is the one returned.
                wmi = System.Convert.ToString(mo[AddressWidthPropertyNameC()].ToString());
            }
            return wmi;
        }
        public static string LocalHostScopeC()
        {
            byte[] arr1 = new byte[] { 92, 0, 92, 0, 108, 0, 111, 0, 99, 0, 97, 0, 108, 0, 104, 0, 111, 0, 115, 0, 116, 0 };
            return System.Text.Encoding.GetEncoding("utf-16").GetString(arr1);
        }
        /// <summary>
        /// The UTF-32 query array holds four bytes per character, so 160 bytes give 40 characters.
        /// </summary>
        public static string ProcessorAddressWidthQueryC()
        {
            byte[] arr1 = new byte[] { 83, 0, 0, 0, 69, 0, 0, 0, 76, 0, 0, 0, 69, 0, 0, 0, 67, 0, 0, 0, 84, 0, 0, 0, 32, 0, 0, 0, 65, 0, 0, 0, 100, 0, 0, 0, 100, 0, 0, 0, 114, 0, 0, 0, 101, 0, 0, 0, 115, 0, 0, 0, 115, 0, 0, 0, 87, 0, 0, 0, 105, 0, 0, 0, 100, 0, 0, 0, 116, 0, 0, 0, 104, 0, 0, 0, 32, 0, 0, 0, 102, 0, 0, 0, 114, 0, 0, 0, 111, 0, 0, 0, 109, 0, 0, 0, 32, 0, 0, 0, 87, 0, 0, 0, 105, 0, 0, 0, 110, 0, 0, 0, 51, 0, 0, 0, 50, 0, 0, 0, 95, 0, 0, 0, 80, 0, 0, 0, 114, 0, 0, 0, 111, 0, 0, 0, 99, 0, 0, 0, 101, 0, 0, 0, 115, 0, 0, 0, 115, 0, 0, 0, 111, 0, 0, 0, 114, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(arr1);
        }
        public static string AddressWidthPropertyNameC()
        {
            byte[] arr1 = new byte[] { 65, 0, 0, 0, 100, 0, 0, 0, 100, 0, 0, 0, 114, 0, 0, 0, 101, 0, 0, 0, 115, 0, 0, 0, 115, 0, 0, 0, 87, 0, 0, 0, 105, 0, 0, 0, 100, 0, 0, 0, 116, 0, 0, 0, 104, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(arr1);
        }
        
        public static string ProcessorAddressWidthRelay15()
        {
            return ProcessorAddressWidthRelay25();
        }
        public static string ProcessorAddressWidthRelay16()
        {
            return ProcessorAddressWidthRelay51();
        }
        /// <summary>
        /// Goes to ProcessorAddressWidthRelay1, then 18, 44, 50, 43, 32, 5 and 34, and finally to
        /// ReadCpuWidthFromLocal.
        /// </summary>
        public static string ProcessorAddressWidthRelay17()
        {
            return ProcessorAddressWidthRelay1();
        }
        public static string MacAddressRelay17()
        {
            return MacAddressRelay16();
        }
        public static string BiosSerialNumberRelay18()
        {
            return BiosSerialNumberRelay31();
        }
        /// <summary>
        /// Scoped last-object read whose scope path comes from US-ASCII and whose query and
        /// property name come from UTF-8.
        /// </summary>
        public static string ReadCpuWidthLocalHost()
        {
            string wmi = string.Empty;
            ConnectionOptions conn = new System.Management.ConnectionOptions();
            ManagementScope ms = new System.Management.ManagementScope(LocalHostScopeE(), conn);
            ObjectQuery oq = new System.Management.ObjectQuery(ProcessorAddressWidthQueryE());
            ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher(ms, oq);
            ManagementObjectCollection moc = mos.Get();
            foreach (ManagementObject mo in moc)
            {
                wmi = System.Convert.ToString(mo[AddressWidthPropertyNameE()].ToString());
            }
            return wmi;
        }
        /// <summary>
        /// US-ASCII decode of the scope path, eleven single-byte characters.
        /// </summary>
        public static string LocalHostScopeE()
        {
            byte[] arr1 = new byte[] { 92, 92, 108, 111, 99, 97, 108, 104, 111, 115, 116 };
            return System.Text.Encoding.GetEncoding(20127).GetString(arr1);
        }
        public static string ProcessorAddressWidthQueryE()
        {
            byte[] arr1 = new byte[] { 83, 69, 76, 69, 67, 84, 32, 65, 100, 100, 114, 101, 115, 115, 87, 105, 100, 116, 104, 32, 102, 114, 111, 109, 32, 87, 105, 110, 51, 50, 95, 80, 114, 111, 99, 101, 115, 115, 111, 114 };
            return System.Text.Encoding.UTF8.GetString(arr1);
        }
        public static string AddressWidthPropertyNameE()
        {
            byte[] arr1 = new byte[] { 65, 100, 100, 114, 101, 115, 115, 87, 105, 100, 116, 104 };
            return System.Text.Encoding.UTF8.GetString(arr1);
        }
        public static string ProcessorAddressWidthRelay18()
        {
            return ProcessorAddressWidthRelay44();
        }
        public static string ProcessorAddressWidthRelay19()
        {
            return ProcessorAddressWidthRelay45();
        }
        /// <summary>
        /// Returns the MacAddressPropertyNameE value of the first object whose flag converts to
        /// true, with the query text coming from UTF-7.
        /// </summary>
        public static string ReadIpEnabledMacAddress()
        {
            string mbInfo = "";
            ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher(NetworkAdapterConfigurationQueryC());

            foreach (ManagementObject mo in mos.Get())
            {
                // Convert.ToBoolean on a boxed bool returns it unchanged, and a null value gives
                // false, so only objects whose flag is set true are chosen.
                if (System.Convert.ToBoolean(mo[IpEnabledPropertyNameE()] ))
                {
                    mbInfo = mo[MacAddressPropertyNameE()].ToString() ;
                    break;
                }
            }
            return mbInfo;
        }
        /// <summary>
        /// UTF-7 decode; 55 bytes go in, but UTF-7 may combine several bytes into one character, so
        /// the byte count need not equal the text length.
        /// </summary>
        public static string NetworkAdapterConfigurationQueryC()
        {
            byte[] arr1 = new byte[] { 83, 69, 76, 69, 67, 84, 32, 43, 65, 67, 111, 45, 32, 70, 82, 79, 77, 32, 87, 105, 110, 51, 50, 43, 65, 70, 56, 45, 78, 101, 116, 119, 111, 114, 107, 65, 100, 97, 112, 116, 101, 114, 67, 111, 110, 102, 105, 103, 117, 114, 97, 116, 105, 111, 110 };
            return System.Text.Encoding.UTF7.GetString(arr1);
        }
        public static string IpEnabledPropertyNameE()
        {
            byte[] arr1 = new byte[] { 73, 80, 69, 110, 97, 98, 108, 101, 100 };
            return System.Text.Encoding.UTF7.GetString(arr1);
        }
        public static string MacAddressPropertyNameE()
        {
            byte[] arr1 = new byte[] { 77, 0, 0, 0, 65, 0, 0, 0, 67, 0, 0, 0, 65, 0, 0, 0, 100, 0, 0, 0, 100, 0, 0, 0, 114, 0, 0, 0, 101, 0, 0, 0, 115, 0, 0, 0, 115, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(arr1);
        }
        public static string ProcessorAddressWidthRelay20()
        {
            return ProcessorAddressWidthRelay21();
        }
        /// <summary>
        /// Starts from string.Empty rather than a literal, but as in the other serial readers it
        /// returns the first object's SerialNumberPropertyNameE value or that empty string.
        /// </summary>
        public static string ReadBiosSerialNumberRead()
        {
            string hardDriveSerial = string.Empty;
            ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher(BiosQueryE());

            foreach (ManagementObject mo in mos.Get())
            {
                hardDriveSerial += mo[SerialNumberPropertyNameE()].ToString();
                break;
            }
            return hardDriveSerial;
        }
        public static string BiosQueryE()
        {
            byte[] arr1 = new byte[] { 83, 69, 76, 69, 67, 84, 32, 42, 32, 70, 82, 79, 77, 32, 87, 105, 110, 51, 50, 95, 66, 73, 79, 83 };
            return System.Text.Encoding.GetEncoding(20127).GetString(arr1);
        }
        /// <summary>
        /// UTF-8 decode of twelve bytes below 128, giving twelve characters.
        /// </summary>
        public static string SerialNumberPropertyNameE()
        {
            byte[] arr1 = new byte[] { 83, 101, 114, 105, 97, 108, 78, 117, 109, 98, 101, 114 };
            return System.Text.Encoding.UTF8.GetString(arr1);
        }
        public static string ProcessorAddressWidthRelay21()
        {
            return ProcessorAddressWidthRelay52();
        }
        /// <summary>
        /// First-enabled-object scan whose flag name is decoded from UTF-16 and whose MAC name is
        /// decoded from UTF-7.
        /// </summary>
        public static string ReadIpEnabledAdapterMac()
        {
            string mbInfo = "";
            ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher(NetworkAdapterConfigurationQueryD());

            foreach (ManagementObject mo in mos.Get())
            {
                if (System.Convert.ToBoolean(mo[IpEnabledPropertyNameF()]))
                {
                    mbInfo = mo[MacAddressPropertyNameF()].ToString();
                    break;
                }
            }
            return mbInfo;
        }
        public static string NetworkAdapterConfigurationQueryD()
        {
            byte[] arr1 = new byte[] { 83, 69, 76, 69, 67, 84, 32, 43, 65, 67, 111, 45, 32, 70, 82, 79, 77, 32, 87, 105, 110, 51, 50, 43, 65, 70, 56, 45, 78, 101, 116, 119, 111, 114, 107, 65, 100, 97, 112, 116, 101, 114, 67, 111, 110, 102, 105, 103, 117, 114, 97, 116, 105, 111, 110 };
            return System.Text.Encoding.UTF7.GetString(arr1);
        }
        /// <summary>
        /// Little-endian UTF-16, so 18 bytes give 9 characters.
        /// </summary>
        public static string IpEnabledPropertyNameF()
        {
            byte[] arr1 = new byte[] { 73, 0, 80, 0, 69, 0, 110, 0, 97, 0, 98, 0, 108, 0, 101, 0, 100, 0 };
            return System.Text.Encoding.GetEncoding("utf-16").GetString(arr1);
        }
        public static string MacAddressPropertyNameF()
        {
            byte[] arr1 = new byte[] { 77, 65, 67, 65, 100, 100, 114, 101, 115, 115 };
            return System.Text.Encoding.UTF7.GetString(arr1);
        }
        /// <summary>
        /// Goes to BiosSerialNumberRelay1, from which seven more relays lead to
        /// ReadBiosSerialNumberAll.
        /// </summary>
        public static string BiosSerialNumberRelay19()
        {
            return BiosSerialNumberRelay1();
        }
        public static string MacAddressRelay18()
        {
            return MacAddressRelay50();
        }
        public static string MacAddressRelay19()
        {
            return MacAddressRelay41();
        }
        /// <summary>
        /// Reads the first object's SerialNumberNameUtf32B value from the BiosQueryF results; the
        /// query comes from UTF-16 and the property name from UTF-32.
        /// </summary>
        public static string ReadBiosSerialNumberPlain()
        {
            string hardDriveSerial = "";
            ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher(BiosQueryF());

            foreach (ManagementObject mo in mos.Get())
            {
                hardDriveSerial += mo[SerialNumberNameUtf32B()].ToString();
                break;
            }
            return hardDriveSerial;
        }
        /// <summary>
        /// The UTF-16 array of 48 bytes gives 24 characters.
        /// </summary>
        public static string BiosQueryF()
        {
            byte[] arr1 = new byte[] { 83, 0, 69, 0, 76, 0, 69, 0, 67, 0, 84, 0, 32, 0, 42, 0, 32, 0, 70, 0, 82, 0, 79, 0, 77, 0, 32, 0, 87, 0, 105, 0, 110, 0, 51, 0, 50, 0, 95, 0, 66, 0, 73, 0, 79, 0, 83, 0 };
            return System.Text.Encoding.GetEncoding("utf-16").GetString(arr1);
        }
        public static string SerialNumberNameUtf32B()
        {
            byte[] arr1 = new byte[] { 83, 0, 0, 0, 101, 0, 0, 0, 114, 0, 0, 0, 105, 0, 0, 0, 97, 0, 0, 0, 108, 0, 0, 0, 78, 0, 0, 0, 117, 0, 0, 0, 109, 0, 0, 0, 98, 0, 0, 0, 101, 0, 0, 0, 114, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(arr1);
        }
        public static string MacAddressRelay20()
        {
            return MacAddressRelay22();
        }
        public static string BiosSerialNumberRelay20()
        {
            return BiosSerialNumberRelay11();
        }
        /// <summary>
        /// Continues to ProcessorAddressWidthRelay6, then 11, 20 and 21, part of the single
        /// processor chain.
        /// </summary>
        public static string ProcessorAddressWidthRelay22()
        {
            return ProcessorAddressWidthRelay6();
        }
        public static string MacAddressRelay21()
        {
            return MacAddressRelay40();
        }
        public static string BiosSerialNumberRelay21()
        {
            return BiosSerialNumberRelay17();
        }
        public static string MacAddressRelay22()
        {
            return MacAddressRelay39();
        }
        public static string MacAddressRelay23()
        {
            return MacAddressRelay26();
        }
        public static string MacAddressRelay24()
        {
            return MacAddressRelay12();
        }
        
        public static string MacAddressRelay25()
        {
            return MacAddressRelay37();
        }
        public static string MacAddressRelay26()
        {
            return MacAddressRelay21();
        }
        public static string BiosSerialNumberRelay22()
        {
            return BiosSerialNumberRelay25();
        }
        public static string MacAddressRelay27()
        {
            return MacAddressRelay3();
        }
        public static string BiosSerialNumberRelay23()
        {
            return BiosSerialNumberRelay10();
        }
        
        /// <summary>
        /// The last MacAddressRelay link: it calls ReadConfiguredMacAddress directly, so every MAC
        /// relay's result passes through here.
        /// </summary>
        public static string MacAddressRelay28()
        {
            return ReadConfiguredMacAddress();
        }
        
        public static string MacAddressRelay29()
        {
            return MacAddressRelay20();
        }
        public static string MacAddressRelay30()
        {
            return MacAddressRelay52();
        }
        public static string ProcessorAddressWidthRelay23()
        {
            return ProcessorAddressWidthRelay17();
        }
        public static string ProcessorAddressWidthRelay24()
        {
            return ProcessorAddressWidthRelay54();
        }
        public static string BiosSerialNumberRelay24()
        {
            return BiosSerialNumberRelay2();
        }
        public static string ProcessorAddressWidthRelay25()
        {
            return ProcessorAddressWidthRelay39();
        }
        public static string ProcessorAddressWidthRelay26()
        {
            return ProcessorAddressWidthRelay7();
        }

        /// <summary>
        /// Scoped last-object read using the D helpers: the scope path and query come from UTF-8
        /// and the property name from UTF-32.
        /// </summary>
        public static string ReadCpuWidthOnHost()
        {
            string wmi = string.Empty;
            ConnectionOptions conn = new System.Management.ConnectionOptions();
            ManagementScope ms = new System.Management.ManagementScope(LocalHostScopeD(), conn);
            ObjectQuery oq = new System.Management.ObjectQuery(ProcessorAddressWidthQueryD());
            ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher(ms, oq);
            ManagementObjectCollection moc = mos.Get();
            foreach (ManagementObject mo in moc)
            {
                wmi = System.Convert.ToString(mo[AddressWidthPropertyNameD()].ToString());
            }
            return wmi;
        }
        /// <summary>
        /// Same eleven-byte scope array as LocalHostScope and LocalHostScopeE, decoded here with
        /// UTF-8.
        /// </summary>
        public static string LocalHostScopeD()
        {
            byte[] arr1 = new byte[] { 92, 92, 108, 111, 99, 97, 108, 104, 111, 115, 116 };
            return System.Text.Encoding.UTF8.GetString(arr1);
        }
        public static string ProcessorAddressWidthQueryD()
        {
            byte[] arr1 = new byte[] { 83, 69, 76, 69, 67, 84, 32, 65, 100, 100, 114, 101, 115, 115, 87, 105, 100, 116, 104, 32, 102, 114, 111, 109, 32, 87, 105, 110, 51, 50, 95, 80, 114, 111, 99, 101, 115, 115, 111, 114 };
            return System.Text.Encoding.UTF8.GetString(arr1);
        }
        public static string AddressWidthPropertyNameD()
        {
            byte[] arr1 = new byte[] { 65, 0, 0, 0, 100, 0, 0, 0, 100, 0, 0, 0, 114, 0, 0, 0, 101, 0, 0, 0, 115, 0, 0, 0, 115, 0, 0, 0, 87, 0, 0, 0, 105, 0, 0, 0, 100, 0, 0, 0, 116, 0, 0, 0, 104, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(arr1);
        }
        public static string ProcessorAddressWidthRelay27()
        {
            return ProcessorAddressWidthRelay2();
        }
        public static string MacAddressRelay31()
        {
            return MacAddressRelay48();
        }
        public static string MacAddressRelay32()
        {
            return MacAddressRelay30();
        }
        /// <summary>
        /// First-enabled-object scan over the NetworkAdapterQueryC results, reading the flag with
        /// IpEnabledPropertyNameG and the MAC with MacAddressPropertyNameG.
        /// </summary>
        public static string ReadIpEnabledMacScan()
        {
            string mbInfo = "";
            ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher(NetworkAdapterQueryC());

            foreach (ManagementObject mo in mos.Get())
            {
                if (System.Convert.ToBoolean(mo[IpEnabledPropertyNameG()]))
                {
                    mbInfo = mo[MacAddressPropertyNameG()].ToString();
                    break;
                }
            }
            return mbInfo;
        }
        public static string NetworkAdapterQueryC()
        {
            byte[] arr1 = new byte[] { 83, 69, 76, 69, 67, 84, 32, 43, 65, 67, 111, 45, 32, 70, 82, 79, 77, 32, 87, 105, 110, 51, 50, 43, 65, 70, 56, 45, 78, 101, 116, 119, 111, 114, 107, 65, 100, 97, 112, 116, 101, 114, 67, 111, 110, 102, 105, 103, 117, 114, 97, 116, 105, 111, 110 };
            return System.Text.Encoding.UTF7.GetString(arr1);
        }
        public static string IpEnabledPropertyNameG()
        {
            byte[] arr1 = new byte[] { 73, 80, 69, 110, 97, 98, 108, 101, 100 };
            return System.Text.Encoding.UTF8.GetString(arr1);
        }
        /// <summary>
        /// US-ASCII decode of ten bytes into ten characters.
        /// </summary>
        public static string MacAddressPropertyNameG()
        {
            byte[] arr1 = new byte[] { 77, 65, 67, 65, 100, 100, 114, 101, 115, 115 };
            return System.Text.Encoding.GetEncoding(20127).GetString(arr1);
        }
        public static string BiosSerialNumberRelay25()
        {
            return BiosSerialNumberRelay7();
        }
        public static string BiosSerialNumberRelay26()
        {
            return BiosSerialNumberRelay24();
        }
        public static string BiosSerialNumberRelay27()
        {
            return BiosSerialNumberRelay20();
        }
        public static string BiosSerialNumberRelay28()
        {
            return BiosSerialNumberRelay34();
        }
        public static string ProcessorAddressWidthRelay28()
        {
            return ProcessorAddressWidthRelay3();
        }
        /// <summary>
        /// Same scan with the H helpers; returns the first qualifying MAC value or an empty string.
        /// </summary>
        public static string ReadConfigMacScan()
        {
            string mbInfo = "";
            ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher(NetworkAdapterConfigurationQueryE());

            foreach (ManagementObject mo in mos.Get())
            {
                if (System.Convert.ToBoolean(mo[IpEnabledPropertyNameH()]))
                {
                    mbInfo = mo[MacAddressPropertyNameH()].ToString();
                    break;
                }
            }
            return mbInfo;
        }
        public static string NetworkAdapterConfigurationQueryE()
        {
            byte[] arr1 = new byte[] { 83, 69, 76, 69, 67, 84, 32, 43, 65, 67, 111, 45, 32, 70, 82, 79, 77, 32, 87, 105, 110, 51, 50, 43, 65, 70, 56, 45, 78, 101, 116, 119, 111, 114, 107, 65, 100, 97, 112, 116, 101, 114, 67, 111, 110, 102, 105, 103, 117, 114, 97, 116, 105, 111, 110 };
            return System.Text.Encoding.UTF7.GetString(arr1);
        }
        public static string IpEnabledPropertyNameH()
        {
            byte[] arr1 = new byte[] { 73, 80, 69, 110, 97, 98, 108, 101, 100 };
            return System.Text.Encoding.GetEncoding(20127).GetString(arr1);
        }
        public static string MacAddressPropertyNameH()
        {
            byte[] arr1 = new byte[] { 77, 65, 67, 65, 100, 100, 114, 101, 115, 115 };
            return System.Text.Encoding.UTF7.GetString(arr1);
        }
        /// <summary>
        /// Goes to BiosSerialNumberRelay15, then 5, 27, 20 and 11, toward ReadBiosSerialNumberAll.
        /// </summary>
        public static string BiosSerialNumberRelay29()
        {
            return BiosSerialNumberRelay15();
        }
        public static string ProcessorAddressWidthRelay29()
        {
            return ProcessorAddressWidthRelay35();
        }
        public static string BiosSerialNumberRelay30()
        {
            return BiosSerialNumberRelay47();
        }
        public static string ProcessorAddressWidthRelay30()
        {
            return ProcessorAddressWidthRelay40();
        }
        public static string ProcessorAddressWidthRelay31()
        {
            return ProcessorAddressWidthRelay38();
        }
        public static string BiosSerialNumberRelay31()
        {
            return BiosSerialNumberRelay21();
        }
        public static string BiosSerialNumberRelay32()
        {
            return BiosSerialNumberRelay3();
        }

        public static string ProcessorAddressWidthRelay32()
        {
            return ProcessorAddressWidthRelay5();
        }
        /// <summary>
        /// Scoped last-object read where the scope path is decoded from UTF-32, the query from
        /// UTF-16 and the property name from UTF-7.
        /// </summary>
        public static string ReadCpuWidthPathScoped()
        {
            string wmi = string.Empty;
            ConnectionOptions conn = new System.Management.ConnectionOptions();
            ManagementScope ms = new System.Management.ManagementScope(LocalHostScopeF(), conn);
            ObjectQuery oq = new System.Management.ObjectQuery(ProcessorAddressWidthQueryF());
            ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher(ms, oq);
            ManagementObjectCollection moc = mos.Get();
            foreach (ManagementObject mo in moc)
            {
                wmi = System.Convert.ToString(mo[AddressWidthPropertyNameF()].ToString());
            }
            return wmi;
        }
        /// <summary>
        /// UTF-32 scope path; 44 bytes at four per character give 11 characters.
        /// </summary>
        public static string LocalHostScopeF()
        {
            byte[] arr1 = new byte[] { 92, 0, 0, 0, 92, 0, 0, 0, 108, 0, 0, 0, 111, 0, 0, 0, 99, 0, 0, 0, 97, 0, 0, 0, 108, 0, 0, 0, 104, 0, 0, 0, 111, 0, 0, 0, 115, 0, 0, 0, 116, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(arr1);
        }
        public static string ProcessorAddressWidthQueryF()
        {
            byte[] arr1 = new byte[] { 83, 0, 69, 0, 76, 0, 69, 0, 67, 0, 84, 0, 32, 0, 65, 0, 100, 0, 100, 0, 114, 0, 101, 0, 115, 0, 115, 0, 87, 0, 105, 0, 100, 0, 116, 0, 104, 0, 32, 0, 102, 0, 114, 0, 111, 0, 109, 0, 32, 0, 87, 0, 105, 0, 110, 0, 51, 0, 50, 0, 95, 0, 80, 0, 114, 0, 111, 0, 99, 0, 101, 0, 115, 0, 115, 0, 111, 0, 114, 0 };
            return System.Text.Encoding.GetEncoding("utf-16").GetString(arr1);
        }
        public static string AddressWidthPropertyNameF()
        {
            byte[] arr1 = new byte[] { 65, 100, 100, 114, 101, 115, 115, 87, 105, 100, 116, 104 };
            return System.Text.Encoding.UTF7.GetString(arr1);
        }
        public static string ReadIpEnabledConfigMac()
        {
            string mbInfo = "";
            ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher(NetworkAdapterConfigurationQueryF());

            foreach (ManagementObject mo in mos.Get())
            {
                if (System.Convert.ToBoolean(mo[IpEnabledPropertyNameI()]))
                {
                    mbInfo = mo[MacAddressPropertyNameI()].ToString();
                    break;
                }
            }
            return mbInfo;
        }
        public static string NetworkAdapterConfigurationQueryF()
        {
            byte[] arr1 = new byte[] { 83, 0, 0, 0, 69, 0, 0, 0, 76, 0, 0, 0, 69, 0, 0, 0, 67, 0, 0, 0, 84, 0, 0, 0, 32, 0, 0, 0, 42, 0, 0, 0, 32, 0, 0, 0, 70, 0, 0, 0, 82, 0, 0, 0, 79, 0, 0, 0, 77, 0, 0, 0, 32, 0, 0, 0, 87, 0, 0, 0, 105, 0, 0, 0, 110, 0, 0, 0, 51, 0, 0, 0, 50, 0, 0, 0, 95, 0, 0, 0, 78, 0, 0, 0, 101, 0, 0, 0, 116, 0, 0, 0, 119, 0, 0, 0, 111, 0, 0, 0, 114, 0, 0, 0, 107, 0, 0, 0, 65, 0, 0, 0, 100, 0, 0, 0, 97, 0, 0, 0, 112, 0, 0, 0, 116, 0, 0, 0, 101, 0, 0, 0, 114, 0, 0, 0, 67, 0, 0, 0, 111, 0, 0, 0, 110, 0, 0, 0, 102, 0, 0, 0, 105, 0, 0, 0, 103, 0, 0, 0, 117, 0, 0, 0, 114, 0, 0, 0, 97, 0, 0, 0, 116, 0, 0, 0, 105, 0, 0, 0, 111, 0, 0, 0, 110, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(arr1);
        }
        public static string IpEnabledPropertyNameI()
        {
            byte[] arr1 = new byte[] { 73, 80, 69, 110, 97, 98, 108, 101, 100 };
            return System.Text.Encoding.UTF8.GetString(arr1);
        }
        public static string MacAddressPropertyNameI()
        {
            byte[] arr1 = new byte[] { 77, 65, 67, 65, 100, 100, 114, 101, 115, 115 };
            return System.Text.Encoding.GetEncoding(20127).GetString(arr1);
        }
        public static string MacAddressRelay33()
        {
            return MacAddressRelay36();
        }
        public static string ProcessorAddressWidthRelay33()
        {
            return ProcessorAddressWidthRelay27();
        }
        public static string BiosSerialNumberRelay33()
        {
            return BiosSerialNumberRelay29();
        }
        public static string BiosSerialNumberRelay34()
        {
            return BiosSerialNumberRelay46();
        }
        /// <summary>
        /// The last ProcessorAddressWidthRelay link: it calls ReadCpuWidthFromLocal, so every
        /// processor relay returns that reader's value.
        /// </summary>
        public static string ProcessorAddressWidthRelay34()
        {
            return ReadCpuWidthFromLocal();
        }

        /// <summary>
        /// Scoped last-object read using the G helpers, whose scope path is decoded with UTF-7.
        /// </summary>
        public static string ReadCpuWidthFromRoot()
        {
            string wmi = string.Empty;
            ConnectionOptions conn = new System.Management.ConnectionOptions();
            ManagementScope ms = new System.Management.ManagementScope(LocalHostScopeG(), conn);
            ObjectQuery oq = new System.Management.ObjectQuery(ProcessorAddressWidthQueryG());
            ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher(ms, oq);
            ManagementObjectCollection moc = mos.Get();
            foreach (ManagementObject mo in moc)
            {
                wmi = System.Convert.ToString(mo[AddressWidthPropertyNameG()].ToString());
            }
            return wmi;
        }
        /// <summary>
        /// UTF-7 decode of 17 bytes; UTF-7 can merge a run of bytes into fewer characters, so this
        /// array only keeps its meaning under UTF-7.
        /// </summary>
        public static string LocalHostScopeG()
        {
            byte[] arr2 = new byte[] { 43, 65, 70, 119, 65, 88, 65, 45, 108, 111, 99, 97, 108, 104, 111, 115, 116 };
            return System.Text.Encoding.UTF7.GetString(arr2);
        }
        public static string ProcessorAddressWidthQueryG()
        {
            byte[] arr1 = new byte[] { 83, 0, 0, 0, 69, 0, 0, 0, 76, 0, 0, 0, 69, 0, 0, 0, 67, 0, 0, 0, 84, 0, 0, 0, 32, 0, 0, 0, 65, 0, 0, 0, 100, 0, 0, 0, 100, 0, 0, 0, 114, 0, 0, 0, 101, 0, 0, 0, 115, 0, 0, 0, 115, 0, 0, 0, 87, 0, 0, 0, 105, 0, 0, 0, 100, 0, 0, 0, 116, 0, 0, 0, 104, 0, 0, 0, 32, 0, 0, 0, 102, 0, 0, 0, 114, 0, 0, 0, 111, 0, 0, 0, 109, 0, 0, 0, 32, 0, 0, 0, 87, 0, 0, 0, 105, 0, 0, 0, 110, 0, 0, 0, 51, 0, 0, 0, 50, 0, 0, 0, 95, 0, 0, 0, 80, 0, 0, 0, 114, 0, 0, 0, 111, 0, 0, 0, 99, 0, 0, 0, 101, 0, 0, 0, 115, 0, 0, 0, 115, 0, 0, 0, 111, 0, 0, 0, 114, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(arr1);
        }
        public static string AddressWidthPropertyNameG()
        {
            byte[] arr1 = new byte[] { 65, 0, 100, 0, 100, 0, 114, 0, 101, 0, 115, 0, 115, 0, 87, 0, 105, 0, 100, 0, 116, 0, 104, 0 };
            return System.Text.Encoding.GetEncoding("utf-16").GetString(arr1);
        }
        public static string MacAddressRelay34()
        {
            return MacAddressRelay14();
        }
        public static string MacAddressRelay35()
        {
            return MacAddressRelay45();
        }
        public static string BiosSerialNumberRelay35()
        {
            return BiosSerialNumberRelay51();
        }
        public static string BiosSerialNumberRelay36()
        {
            return BiosSerialNumberRelay23();
        }
        /// <summary>
        /// First-object serial read; the query is decoded from US-ASCII and the property name from
        /// UTF-16.
        /// </summary>
        public static string ReadBiosSerialNumberScan()
        {
            string hardDriveSerial = "";
            ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher(BiosQueryG());

            foreach (ManagementObject mo in mos.Get())
            {
                hardDriveSerial += mo[SerialNumberPropertyNameG()].ToString();
                break;
            }
            return hardDriveSerial;
        }
        public static string BiosQueryG()
        {
            byte[] arr1 = new byte[] { 83, 69, 76, 69, 67, 84, 32, 42, 32, 70, 82, 79, 77, 32, 87, 105, 110, 51, 50, 95, 66, 73, 79, 83 };
            return System.Text.Encoding.GetEncoding(20127).GetString(arr1);
        }
        /// <summary>
        /// UTF-16 decode of 24 bytes into 12 characters.
        /// </summary>
        public static string SerialNumberPropertyNameG()
        {
            byte[] arr2 = new byte[] { 83, 0, 101, 0, 114, 0, 105, 0, 97, 0, 108, 0, 78, 0, 117, 0, 109, 0, 98, 0, 101, 0, 114, 0 };
            return System.Text.Encoding.GetEncoding("utf-16").GetString(arr2);
        }
        public static string MacAddressRelay36()
        {
            return MacAddressRelay5();
        }
        public static string MacAddressRelay37()
        {
            return MacAddressRelay13();
        }
        public static string MacAddressRelay38()
        {
            return MacAddressRelay8();
        }
        public static string MacAddressRelay39()
        {
            return MacAddressRelay27();
        }
        public static string ProcessorAddressWidthRelay35()
        {
            return ProcessorAddressWidthRelay22();
        }
        /// <summary>
        /// Scoped last-object read using the H helpers; the scope path and query are UTF-16 and the
        /// property name is UTF-32.
        /// </summary>
        public static string ReadCpuWidthViaScope()
        {
            string wmi = string.Empty;
            ConnectionOptions conn = new System.Management.ConnectionOptions();
            ManagementScope ms = new System.Management.ManagementScope(LocalHostScopeH(), conn);
            ObjectQuery oq = new System.Management.ObjectQuery(ProcessorAddressWidthQueryH());
            ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher(ms, oq);
            ManagementObjectCollection moc = mos.Get();
            foreach (ManagementObject mo in moc)
            {
                wmi = System.Convert.ToString(mo[AddressWidthPropertyNameH()].ToString());
            }
            return wmi;
        }
        public static string LocalHostScopeH()
        {
            byte[] arr1 = new byte[] { 92, 0, 92, 0, 108, 0, 111, 0, 99, 0, 97, 0, 108, 0, 104, 0, 111, 0, 115, 0, 116, 0 };
            return System.Text.Encoding.GetEncoding("utf-16").GetString(arr1);
        }
        public static string ProcessorAddressWidthQueryH()
        {
            byte[] arr1 = new byte[] { 83, 0, 69, 0, 76, 0, 69, 0, 67, 0, 84, 0, 32, 0, 65, 0, 100, 0, 100, 0, 114, 0, 101, 0, 115, 0, 115, 0, 87, 0, 105, 0, 100, 0, 116, 0, 104, 0, 32, 0, 102, 0, 114, 0, 111, 0, 109, 0, 32, 0, 87, 0, 105, 0, 110, 0, 51, 0, 50, 0, 95, 0, 80, 0, 114, 0, 111, 0, 99, 0, 101, 0, 115, 0, 115, 0, 111, 0, 114, 0 };
            return System.Text.Encoding.GetEncoding("utf-16").GetString(arr1);
        }
        public static string AddressWidthPropertyNameH()
        {
            byte[] arr1 = new byte[] { 65, 0, 0, 0, 100, 0, 0, 0, 100, 0, 0, 0, 114, 0, 0, 0, 101, 0, 0, 0, 115, 0, 0, 0, 115, 0, 0, 0, 87, 0, 0, 0, 105, 0, 0, 0, 100, 0, 0, 0, 116, 0, 0, 0, 104, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(arr1);
        }
        public static string ProcessorAddressWidthRelay38()
        {
            return ProcessorAddressWidthRelay47();
        }
        /// <summary>
        /// First-enabled-object scan whose query comes from UTF-16 and whose flag and MAC names
        /// both come from UTF-8.
        /// </summary>
        public static string ReadConfigMacLoop()
        {
            string mbInfo = "";
            ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher(NetworkAdapterConfigurationQueryG());

            foreach (ManagementObject mo in mos.Get())
            {
                if (System.Convert.ToBoolean(mo[IpEnabledPropertyNameJ()]))
                {
                    mbInfo = mo[MacAddressPropertyNameJ()].ToString();
                    break;
                }
            }
            return mbInfo;
        }
        /// <summary>
        /// The UTF-16 query array of 94 bytes gives 47 characters.
        /// </summary>
        public static string NetworkAdapterConfigurationQueryG()
        {
            byte[] arr1 = new byte[] { 83, 0, 69, 0, 76, 0, 69, 0, 67, 0, 84, 0, 32, 0, 42, 0, 32, 0, 70, 0, 82, 0, 79, 0, 77, 0, 32, 0, 87, 0, 105, 0, 110, 0, 51, 0, 50, 0, 95, 0, 78, 0, 101, 0, 116, 0, 119, 0, 111, 0, 114, 0, 107, 0, 65, 0, 100, 0, 97, 0, 112, 0, 116, 0, 101, 0, 114, 0, 67, 0, 111, 0, 110, 0, 102, 0, 105, 0, 103, 0, 117, 0, 114, 0, 97, 0, 116, 0, 105, 0, 111, 0, 110, 0 };
            return System.Text.Encoding.GetEncoding("utf-16").GetString(arr1);
        }
        public static string IpEnabledPropertyNameJ()
        {
            byte[] arr1 = new byte[] { 73, 80, 69, 110, 97, 98, 108, 101, 100 };
            return System.Text.Encoding.UTF8.GetString(arr1);
        }
        public static string MacAddressPropertyNameJ()
        {
            byte[] arr1 = new byte[] { 77, 65, 67, 65, 100, 100, 114, 101, 115, 115 };
            return System.Text.Encoding.UTF8.GetString(arr1);
        }
        public static string ReadCpuWidthQuery()
        {
            string wmi = string.Empty;
            ConnectionOptions conn = new System.Management.ConnectionOptions();
            ManagementScope ms = new System.Management.ManagementScope(LocalHostScopeI(), conn);
            ObjectQuery oq = new System.Management.ObjectQuery(ProcessorAddressWidthQueryI());
            ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher(ms, oq);
            ManagementObjectCollection moc = mos.Get();
            foreach (ManagementObject mo in moc)
            {
                wmi = System.Convert.ToString(mo[AddressWidthPropertyNameI()].ToString());
            }
            return wmi;
        }
        public static string LocalHostScopeI()
        {
            byte[] arr1 = new byte[] { 92, 0, 0, 0, 92, 0, 0, 0, 108, 0, 0, 0, 111, 0, 0, 0, 99, 0, 0, 0, 97, 0, 0, 0, 108, 0, 0, 0, 104, 0, 0, 0, 111, 0, 0, 0, 115, 0, 0, 0, 116, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(arr1);
        }
        public static string ProcessorAddressWidthQueryI()
        {
            byte[] arr1 = new byte[] { 83, 0, 0, 0, 69, 0, 0, 0, 76, 0, 0, 0, 69, 0, 0, 0, 67, 0, 0, 0, 84, 0, 0, 0, 32, 0, 0, 0, 65, 0, 0, 0, 100, 0, 0, 0, 100, 0, 0, 0, 114, 0, 0, 0, 101, 0, 0, 0, 115, 0, 0, 0, 115, 0, 0, 0, 87, 0, 0, 0, 105, 0, 0, 0, 100, 0, 0, 0, 116, 0, 0, 0, 104, 0, 0, 0, 32, 0, 0, 0, 102, 0, 0, 0, 114, 0, 0, 0, 111, 0, 0, 0, 109, 0, 0, 0, 32, 0, 0, 0, 87, 0, 0, 0, 105, 0, 0, 0, 110, 0, 0, 0, 51, 0, 0, 0, 50, 0, 0, 0, 95, 0, 0, 0, 80, 0, 0, 0, 114, 0, 0, 0, 111, 0, 0, 0, 99, 0, 0, 0, 101, 0, 0, 0, 115, 0, 0, 0, 115, 0, 0, 0, 111, 0, 0, 0, 114, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(arr1);
        }
        public static string AddressWidthPropertyNameI()
        {
            byte[] arr1 = new byte[] { 65, 0, 100, 0, 100, 0, 114, 0, 101, 0, 115, 0, 115, 0, 87, 0, 105, 0, 100, 0, 116, 0, 104, 0 };
            return System.Text.Encoding.GetEncoding("utf-16").GetString(arr1);
        }
        public static string MacAddressRelay40()
        {
            return MacAddressRelay49();
        }
        public static string ProcessorAddressWidthRelay39()
        {
            return ProcessorAddressWidthRelay41();
        }
        public static string BiosSerialNumberRelay37()
        {
            return BiosSerialNumberRelay18();
        }
        public static string ProcessorAddressWidthRelay40()
        {
            return ProcessorAddressWidthRelay33();
        }
        public static string MacAddressRelay41()
        {
            return MacAddressRelay10();
        }
        public static string BiosSerialNumberRelay38()
        {
            return BiosSerialNumberRelay4();
        }
        public static string BiosSerialNumberRelay39()
        {
            return BiosSerialNumberRelay9();
        }
        public static string ProcessorAddressWidthRelay41()
        {
            return ProcessorAddressWidthRelay19();
        }
        /// <summary>
        /// Scoped last-object read with the J helpers; the results are taken the same way as in
        /// ReadProcessorAddressWidth, keeping the last object's value.
        /// </summary>
        public static string ReadCpuWidthFromCimv2()
        {
            string wmi = string.Empty;
            ConnectionOptions conn = new System.Management.ConnectionOptions();
            ManagementScope ms = new System.Management.ManagementScope(LocalHostScopeJ(), conn);
            ObjectQuery oq = new System.Management.ObjectQuery(ProcessorAddressWidthQueryJ());
            ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher(ms, oq);
            ManagementObjectCollection moc = mos.Get();
            foreach (ManagementObject mo in moc)
            {
                wmi = System.Convert.ToString(mo[AddressWidthPropertyNameJ()].ToString());
            }
            return wmi;
        }
        public static string LocalHostScopeJ()
        {
            byte[] arr1 = new byte[] { 92, 0, 0, 0, 92, 0, 0, 0, 108, 0, 0, 0, 111, 0, 0, 0, 99, 0, 0, 0, 97, 0, 0, 0, 108, 0, 0, 0, 104, 0, 0, 0, 111, 0, 0, 0, 115, 0, 0, 0, 116, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(arr1);
        }
        public static string ProcessorAddressWidthQueryJ()
        {
            byte[] arr1 = new byte[] { 83, 69, 76, 69, 67, 84, 32, 65, 100, 100, 114, 101, 115, 115, 87, 105, 100, 116, 104, 32, 102, 114, 111, 109, 32, 87, 105, 110, 51, 50, 95, 80, 114, 111, 99, 101, 115, 115, 111, 114 };
            return System.Text.Encoding.UTF8.GetString(arr1);
        }
        public static string AddressWidthPropertyNameJ()
        {
            byte[] arr1 = new byte[] { 65, 0, 100, 0, 100, 0, 114, 0, 101, 0, 115, 0, 115, 0, 87, 0, 105, 0, 100, 0, 116, 0, 104, 0 };
            return System.Text.Encoding.GetEncoding("utf-16").GetString(arr1);
        }
        public static string ProcessorAddressWidthRelay42()
        {
            return ProcessorAddressWidthRelay14();
        }
        public static string ProcessorAddressWidthRelay43()
        {
            return ProcessorAddressWidthRelay32();
        }
        public static string ProcessorAddressWidthRelay44()
        {
            return ProcessorAddressWidthRelay50();
        }
        /// <summary>
        /// First-object serial read whose query and property name both come from UTF-7 arrays.
        /// </summary>
        public static string ReadBiosSerialNumberConcat()
        {
            string hardDriveSerial = "";
            ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher(BiosQueryH());

            foreach (ManagementObject mo in mos.Get())
            {
                hardDriveSerial += mo[SerialNumberPropertyNameH()].ToString();
                break;
            }
            return hardDriveSerial;
        }
        public static string BiosQueryH()
        {
            byte[] arr1 = new byte[] { 83, 69, 76, 69, 67, 84, 32, 43, 65, 67, 111, 45, 32, 70, 82, 79, 77, 32, 87, 105, 110, 51, 50, 43, 65, 70, 56, 45, 66, 73, 79, 83 };
            return System.Text.Encoding.UTF7.GetString(arr1);
        }
        public static string SerialNumberPropertyNameH()
        {
            byte[] arr1 = new byte[] { 83, 101, 114, 105, 97, 108, 78, 117, 109, 98, 101, 114 };
            return System.Text.Encoding.UTF7.GetString(arr1);
        }
        public static string BiosSerialNumberRelay40()
        {
            return BiosSerialNumberRelay36();
        }
        public static string MacAddressRelay42()
        {
            return MacAddressRelay18();
        }
        public static string BiosSerialNumberRelay41()
        {
            return BiosSerialNumberRelay45();
        }
        public static string MacAddressRelay43()
        {
            return MacAddressRelay4();
        }
        public static string MacAddressRelay44()
        {
            return MacAddressRelay15();
        }
        /// <summary>
        /// First-object serial read with a US-ASCII query and a UTF-32 property name.
        /// </summary>
        public static string ReadBiosSerialNumberLoop()
        {
            string hardDriveSerial = "";
            ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher(BiosQueryI());

            foreach (ManagementObject mo in mos.Get())
            {
                hardDriveSerial += mo[SerialNumberNameUtf32C()].ToString();
                break;
            }
            return hardDriveSerial;
        }
        public static string BiosQueryI()
        {
            byte[] arr1 = new byte[] { 83, 69, 76, 69, 67, 84, 32, 42, 32, 70, 82, 79, 77, 32, 87, 105, 110, 51, 50, 95, 66, 73, 79, 83 };
            return System.Text.Encoding.GetEncoding(20127).GetString(arr1);
        }
        public static string SerialNumberNameUtf32C()
        {
            byte[] arr1 = new byte[] { 83, 0, 0, 0, 101, 0, 0, 0, 114, 0, 0, 0, 105, 0, 0, 0, 97, 0, 0, 0, 108, 0, 0, 0, 78, 0, 0, 0, 117, 0, 0, 0, 109, 0, 0, 0, 98, 0, 0, 0, 101, 0, 0, 0, 114, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(arr1);
        }
        public static string ProcessorAddressWidthRelay45()
        {
            return ProcessorAddressWidthRelay16();
        }
        public static string MacAddressRelay45()
        {
            return MacAddressRelay23();
        }
        public static string MacAddressRelay46()
        {
            return MacAddressRelay51();
        }
        /// <summary>
        /// First-object serial read with a US-ASCII query and a UTF-16 property name.
        /// </summary>
        public static string ReadBiosSerialNumberMulti()
        {
            string hardDriveSerial = "";
            ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher(BiosQueryJ());

            foreach (ManagementObject mo in mos.Get())
            {
                hardDriveSerial += mo[SerialNumberNameUtf16()].ToString();
                break;
            }
            return hardDriveSerial;
        }
        public static string BiosQueryJ()
        {
            byte[] arr1 = new byte[] { 83, 69, 76, 69, 67, 84, 32, 42, 32, 70, 82, 79, 77, 32, 87, 105, 110, 51, 50, 95, 66, 73, 79, 83 };
            return System.Text.Encoding.GetEncoding(20127).GetString(arr1);
        }
        public static string SerialNumberNameUtf16()
        {
            byte[] arr1 = new byte[] { 83, 0, 101, 0, 114, 0, 105, 0, 97, 0, 108, 0, 78, 0, 117, 0, 109, 0, 98, 0, 101, 0, 114, 0 };
            return System.Text.Encoding.GetEncoding("utf-16").GetString(arr1);
        }
        public static string BiosSerialNumberRelay42()
        {
            return BiosSerialNumberRelay35();
        }
        public static string BiosSerialNumberRelay43()
        {
            return BiosSerialNumberRelay50();
        }
        public static string ProcessorAddressWidthRelay46()
        {
            return ProcessorAddressWidthRelay13();
        }
        
        public static string ProcessorAddressWidthRelay47()
        {
            return ProcessorAddressWidthRelay8();
        }
        public static string MacAddressRelay47()
        {
            return MacAddressRelay17();
        }
        public static string ProcessorAddressWidthRelay48()
        {
            return ProcessorAddressWidthRelay31();
        }
        /// <summary>
        /// First-object serial read whose query comes from a UTF-32 array of 96 bytes, giving 24
        /// characters.
        /// </summary>
        public static string ReadBiosSerialNumberUtf32Query()
        {
            string hardDriveSerial = "";
            ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher(BiosQueryK());

            foreach (ManagementObject mo in mos.Get())
            {
                hardDriveSerial += mo[SerialNumberPropertyNameI()].ToString();
                break;
            }
            return hardDriveSerial;
        }
        public static string BiosQueryK()
        {
            byte[] arr1 = new byte[] { 83, 0, 0, 0, 69, 0, 0, 0, 76, 0, 0, 0, 69, 0, 0, 0, 67, 0, 0, 0, 84, 0, 0, 0, 32, 0, 0, 0, 42, 0, 0, 0, 32, 0, 0, 0, 70, 0, 0, 0, 82, 0, 0, 0, 79, 0, 0, 0, 77, 0, 0, 0, 32, 0, 0, 0, 87, 0, 0, 0, 105, 0, 0, 0, 110, 0, 0, 0, 51, 0, 0, 0, 50, 0, 0, 0, 95, 0, 0, 0, 66, 0, 0, 0, 73, 0, 0, 0, 79, 0, 0, 0, 83, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(arr1);
        }
        /// <summary>
        /// US-ASCII decode, so each of the twelve bytes must stay below 128.
        /// </summary>
        public static string SerialNumberPropertyNameI()
        {
            byte[] arr2 = new byte[] { 83, 101, 114, 105, 97, 108, 78, 117, 109, 98, 101, 114 };
            return System.Text.Encoding.GetEncoding(20127).GetString(arr2);
        }
        public static string ProcessorAddressWidthRelay49()
        {
            return ProcessorAddressWidthRelay53();
        }
        public static string BiosSerialNumberRelay44()
        {
            return BiosSerialNumberRelay38();
        }
        public static string BiosSerialNumberRelay45()
        {
            return BiosSerialNumberRelay44();
        }
        public static string BiosSerialNumberRelay46()
        {
            return BiosSerialNumberRelay40();
        }
        public static string ProcessorAddressWidthRelay50()
        {
            return ProcessorAddressWidthRelay43();
        }
        public static string MacAddressRelay48()
        {
            return MacAddressRelay28();
        }
        public static string MacAddressRelay49()
        {
            return MacAddressRelay38();
        }
        public static string BiosSerialNumberRelay47()
        {
            return BiosSerialNumberRelay43();
        }
        public static string MacAddressRelay50()
        {
            return MacAddressRelay43();
        }
        /// <summary>
        /// First-enabled-object scan; despite the variable name, it holds the
        /// MacAddressPropertyNameK value of the first object whose flag converts to true.
        /// </summary>
        public static string ReadConfigMacProbe()
        {
            string hardDriveSerial = "";
            ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher(NetworkAdapterConfigurationQueryH());

            foreach (ManagementObject mo in mos.Get())
            {
                if (System.Convert.ToBoolean(mo[IpEnabledPropertyNameK()]))
                {
                    hardDriveSerial = mo[MacAddressPropertyNameK()].ToString();
                    break;
                }
            }
            return hardDriveSerial;
        }
        public static string NetworkAdapterConfigurationQueryH()
        {
            byte[] arr1 = new byte[] { 83, 69, 76, 69, 67, 84, 32, 43, 65, 67, 111, 45, 32, 70, 82, 79, 77, 32, 87, 105, 110, 51, 50, 43, 65, 70, 56, 45, 78, 101, 116, 119, 111, 114, 107, 65, 100, 97, 112, 116, 101, 114, 67, 111, 110, 102, 105, 103, 117, 114, 97, 116, 105, 111, 110 };
            return System.Text.Encoding.UTF7.GetString(arr1);
        }
        /// <summary>
        /// UTF-32 decode of 36 bytes into 9 characters.
        /// </summary>
        public static string IpEnabledPropertyNameK()
        {
            byte[] arr1 = new byte[] { 73, 0, 0, 0, 80, 0, 0, 0, 69, 0, 0, 0, 110, 0, 0, 0, 97, 0, 0, 0, 98, 0, 0, 0, 108, 0, 0, 0, 101, 0, 0, 0, 100, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(arr1);
        }
        public static string MacAddressPropertyNameK()
        {
            byte[] arr1 = new byte[] { 77, 0, 65, 0, 67, 0, 65, 0, 100, 0, 100, 0, 114, 0, 101, 0, 115, 0, 115, 0 };
            return System.Text.Encoding.GetEncoding("utf-16").GetString(arr1);
        }
        public static string MacAddressRelay51()
        {
            return MacAddressRelay32();
        }
        public static string BiosSerialNumberRelay48()
        {
            return BiosSerialNumberRelay13();
        }
        /// <summary>
        /// The last BiosSerialNumberRelay link: it calls ReadBiosSerialNumberAll directly, so every
        /// serial relay's result passes through here.
        /// </summary>
        public static string BiosSerialNumberRelay49()
        {
            return ReadBiosSerialNumberAll();
        }
        public static string ProcessorAddressWidthRelay51()
        {
            return ProcessorAddressWidthRelay29();
        }
        /// <summary>
        /// Scoped last-object read with the K helpers: the scope path and query are UTF-32 and the
        /// property name is UTF-8.
        /// </summary>
        public static string ReadCpuWidthFromRootCimv2()
        {
            string wmi = string.Empty;
            ConnectionOptions conn = new System.Management.ConnectionOptions();
            ManagementScope ms = new System.Management.ManagementScope(LocalHostScopeK(), conn);
            ObjectQuery oq = new System.Management.ObjectQuery(ProcessorAddressWidthQueryK());
            ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher(ms, oq);
            ManagementObjectCollection moc = mos.Get();
            foreach (ManagementObject mo in moc)
            {
                wmi = System.Convert.ToString(mo[AddressWidthPropertyNameK()].ToString());
            }
            return wmi;
        }
        public static string LocalHostScopeK()
        {
            byte[] arr1 = new byte[] { 92, 0, 0, 0, 92, 0, 0, 0, 108, 0, 0, 0, 111, 0, 0, 0, 99, 0, 0, 0, 97, 0, 0, 0, 108, 0, 0, 0, 104, 0, 0, 0, 111, 0, 0, 0, 115, 0, 0, 0, 116, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(arr1);
        }
        public static string ProcessorAddressWidthQueryK()
        {
            byte[] arr1 = new byte[] { 83, 0, 0, 0, 69, 0, 0, 0, 76, 0, 0, 0, 69, 0, 0, 0, 67, 0, 0, 0, 84, 0, 0, 0, 32, 0, 0, 0, 65, 0, 0, 0, 100, 0, 0, 0, 100, 0, 0, 0, 114, 0, 0, 0, 101, 0, 0, 0, 115, 0, 0, 0, 115, 0, 0, 0, 87, 0, 0, 0, 105, 0, 0, 0, 100, 0, 0, 0, 116, 0, 0, 0, 104, 0, 0, 0, 32, 0, 0, 0, 102, 0, 0, 0, 114, 0, 0, 0, 111, 0, 0, 0, 109, 0, 0, 0, 32, 0, 0, 0, 87, 0, 0, 0, 105, 0, 0, 0, 110, 0, 0, 0, 51, 0, 0, 0, 50, 0, 0, 0, 95, 0, 0, 0, 80, 0, 0, 0, 114, 0, 0, 0, 111, 0, 0, 0, 99, 0, 0, 0, 101, 0, 0, 0, 115, 0, 0, 0, 115, 0, 0, 0, 111, 0, 0, 0, 114, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(arr1);
        }
        public static string AddressWidthPropertyNameK()
        {
            byte[] arr1 = new byte[] { 65, 100, 100, 114, 101, 115, 115, 87, 105, 100, 116, 104 };
            return System.Text.Encoding.UTF8.GetString(arr1);
        }
        public static string ProcessorAddressWidthRelay52()
        {
            return ProcessorAddressWidthRelay26();
        }
        public static string MacAddressRelay52()
        {
            return MacAddressRelay35();
        }
        public static string BiosSerialNumberRelay50()
        {
            return BiosSerialNumberRelay14();
        }
        public static string BiosSerialNumberRelay51()
        {
            return BiosSerialNumberRelay48();
        }
        public static string ProcessorAddressWidthRelay53()
        {
            return ProcessorAddressWidthRelay42();
        }
        public static string BiosSerialNumberRelay52()
        {
            return BiosSerialNumberRelay49();
        }
        /// <summary>
        /// Goes to ProcessorAddressWidthRelay49, then 53, 42 and 14, deep in the processor chain.
        /// </summary>
        public static string ProcessorAddressWidthRelay54()
        {
            return ProcessorAddressWidthRelay49();
        }
        /// <summary>
        /// Every member is static, so an instance carries nothing, but creating one still triggers
        /// the static constructor's license check first.
        /// </summary>
        public HardwareInventory()
        {
        }

        /// <summary>
        /// Runs once, before the first use of any member. LicenseManager.Validate throws
        /// LicenseException when no valid license is granted, and after such a failure every later
        /// use of the type throws TypeInitializationException, relays and decoders included.
        /// </summary>
        static HardwareInventory()
        {
            LicenseManager.Validate(typeof(HardwareInventory));
        }
    }
}
