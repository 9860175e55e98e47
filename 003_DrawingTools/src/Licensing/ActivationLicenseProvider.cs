/*
 * Loads and saves encrypted activation records in three places: the current user's registry, a
 * file beside a given type's assembly, and a file under the common application data folder. Each
 * loader reads one location and decrypts it into a new LicenseData using EncryptionKey and
 * EncryptionIv. It then merges that record into the caller's ref license, keeping whichever has
 * the higher SerialNumber. Read failures are caught and only set storedDataInvalid. SaveLicense
 * encrypts one license into each location under names the loaders look for by default.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using Microsoft.Win32;
namespace Licensing {
    internal partial class ActivationLicenseProvider : LicenseProvider {
        /// <summary>
        /// Reads the UserSuffix entry before the MachineSuffix one, so when license starts null and
        /// the two serials are equal, the user record is kept.
        /// </summary>
        internal static void LoadFromRegistry(ref LicenseData license, string keyPath, bool includeUser) {
            if (includeUser) {
                ReadRegistry(ref license, keyPath, UserSuffix);
            }
            ReadRegistry(ref license, keyPath, MachineSuffix);
        }
        internal static void ReadRegistry(ref LicenseData license, string keyPath, string suffix) {
            try {
                string productKey = MessageTokens.ProductKeyName;
                string licenseKey = MessageTokens.LicenseKeyName;
                string subKey = suffix + Helpers.StringLookup.GetString(190688);
                RegistryKey root = null;
                // Both suffixes are looked up under HKEY_CURRENT_USER, and only the subkey name
                // differs.
                root = Registry.CurrentUser;
                RegistryKey key = null;
                // With no keyPath, the ProductKeyName path is tried first, and LicenseKeyName is
                // tried only when that subkey is absent.
                if (keyPath == null) {
                    key = root.OpenSubKey(productKey + subKey, false);
                    if (key == null) {
                        key = root.OpenSubKey(licenseKey + subKey, false);
                    }
                }
                else {
                    key = root.OpenSubKey(keyPath + subKey, false);
                }
                if (key != null)
                {
                    LicenseData candidate = new LicenseData();
                    // Any exception while reading or decrypting goes to the catch below before
                    // license is assigned, so license keeps its earlier value.
                    candidate.DecryptAndParse((string)key.GetValue(Helpers.StringLookup.GetString(190748)), EncryptionKey, EncryptionIv);
                    // A null license takes the candidate. Otherwise the candidate replaces it only
                    // with a strictly higher serial: holding 5 and reading 7 gives 7, while
                    // reading 5 or 3 keeps the held record.
                    if (license == null) {
                        license = candidate;
                    }
                    if (candidate.SerialNumber > license.SerialNumber) {
                        license = candidate;
                    }
                }
            }
            catch {
                // The error is not rethrown, and the class-level storedDataInvalid flag records
                // that a stored copy could not be read.
                storedDataInvalid = true;
            }
        }
        internal static void LoadFromAssemblyFolder(ref LicenseData license, System.Type type, string fileName) {
            try {
                // The name is MachineSuffix unless a non-empty fileName is given, which is the
                // same name SaveLicense writes with.
                string name = MachineSuffix;
                if (fileName != null && fileName.Length > 0) {
                    name = fileName;
                }
                // The assembly path must be non-empty and name an existing file before its
                // directory is searched.
                if (Helpers.StringLookup.GetAssemblyPath(type.Assembly).ToString().Length > 0 && File.Exists(Helpers.StringLookup.GetAssemblyPath(type.Assembly).ToString())) {
                    LicenseData candidate = new LicenseData();
                    string content = ReadLicenseFile(Path.GetDirectoryName(Helpers.StringLookup.GetAssemblyPath(type.Assembly).ToString()), name);
                    // Null or empty content is skipped and changes neither license nor the flag.
                    if (content != null && content.Length > 0) {
                        candidate.DecryptAndParse(content, EncryptionKey, EncryptionIv);
                        if (license == null) {
                            license = candidate;
                        }
                        if (candidate.SerialNumber > license.SerialNumber) {
                            license = candidate;
                        }
                    }
                }
            }
            catch {
                storedDataInvalid = true;
            }
        }
        /// <summary>
        /// Unlike LoadFromRegistry, this reads the machine file before the user file, so on equal
        /// serials a null starting license ends with the machine record.
        /// </summary>
        internal static void LoadFromCommonData(ref LicenseData license, string folder, bool includeUser) {
            ReadCommonDataFile(ref license, folder, MachineSuffix);
            if (includeUser) {
                ReadCommonDataFile(ref license, folder, UserSuffix);
            }
        }
        internal static void ReadCommonDataFile(ref LicenseData license, string folder, string suffix) {
            try {
                string name = MessageTokens.ActivationKeyName;
                if (folder != null) {
                    name = folder;
                }
                // Folder, name and suffix are joined with no separator, so any separator has to
                // come from those strings. The bytes are decoded as UTF-16, the encoding
                // SaveLicense writes.
                if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + name + suffix)) {
                    LicenseData candidate = new LicenseData();
                    candidate.DecryptAndParse(Encoding.Unicode.GetString(ReadFileBytes(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + name + suffix)), EncryptionKey, EncryptionIv);
                    if (license == null) {
                        license = candidate;
                    }
                    if (candidate.SerialNumber > license.SerialNumber) {
                        license = candidate;
                    }
                }
            }
            catch {
                storedDataInvalid = true;
            }
        }
        /// <summary>
        /// Writes up to four copies, each in its own try block, so a failure in one does not stop
        /// the rest. Failures are ignored and never set storedDataInvalid.
        /// </summary>
        internal static void SaveLicense(ref LicenseData license, System.Type type, bool includeUser, string fileName) {
            string name = MachineSuffix;
            if (fileName != null && fileName.Length > 0) {
                name = fileName;
            }
            // The user copy is written only when includeUser is set, and always under UserSuffix
            // whatever fileName is.
            if (includeUser) {
                try {
                    string userProductKey = MessageTokens.ProductKeyName;
                    string userSubKey = UserSuffix + Helpers.StringLookup.GetString(190688);
                    RegistryKey userRoot = Registry.CurrentUser;
                    // The key is first opened read-only to test whether it exists, created if
                    // missing, then reopened writable so SetValue can succeed.
                    RegistryKey userKey = userRoot.OpenSubKey(userProductKey + userSubKey, false);
                    if (userKey == null) {
                        userRoot = Registry.CurrentUser;
                        userKey = userRoot.CreateSubKey(userProductKey + userSubKey);
                    }
                    userRoot = Registry.CurrentUser;
                    userKey = userRoot.OpenSubKey(userProductKey + userSubKey, true);
                    if (userKey != null) {
                        string userValue = license.EncryptPayload(EncryptionKey, EncryptionIv);
                        userKey.SetValue(Helpers.StringLookup.GetString(190748), userValue);
                        userKey.Close();
                    }
                }
                catch {
                }
            }
            try {
                string productKey = MessageTokens.ProductKeyName;
                // With the default name, this is the subkey ReadRegistry opens for MachineSuffix
                // when keyPath is null.
                string subKey = name + Helpers.StringLookup.GetString(190688);
                RegistryKey root = Registry.CurrentUser;
                RegistryKey key = root.OpenSubKey(productKey + subKey, false);
                if (key == null) {
                    root = Registry.CurrentUser;
                    key = root.CreateSubKey(productKey + subKey);
                }
                root = Registry.CurrentUser;
                key = root.OpenSubKey(productKey + subKey, true);
                if (key != null) {
                    string value = license.EncryptPayload(EncryptionKey, EncryptionIv);
                    key.SetValue(Helpers.StringLookup.GetString(190748), value);
                    key.Close();
                }
            }
            catch {
            }
            try {
                if (Helpers.StringLookup.GetAssemblyPath(type.Assembly).ToString().Length > 0 && File.Exists(Helpers.StringLookup.GetAssemblyPath(type.Assembly).ToString())) {
                    WriteLicenseFile(Path.GetDirectoryName(Helpers.StringLookup.GetAssemblyPath(type.Assembly).ToString()), name, license.EncryptPayload(EncryptionKey, EncryptionIv));
                }
            }
            catch {
            }
            try {
                // FileMode.Create truncates any existing file. With folder null and suffix equal
                // to name, this path matches the one ReadCommonDataFile reads.
                FileStream stream = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + MessageTokens.ActivationKeyName + name, FileMode.Create, FileAccess.ReadWrite);
                byte[] data = Encoding.Unicode.GetBytes(license.EncryptPayload(EncryptionKey, EncryptionIv));
                stream.Write(data, 0, data.Length);
                stream.Close();
            }
            catch {
            }
        }
    }
}
