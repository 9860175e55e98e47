using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Security.Permissions;
using System.Security.Cryptography;
using System.ComponentModel;
namespace Licensing
{
    partial class ActivationLicenseProvider : LicenseProvider
    {
        internal partial class MessageTokens
        {
            /// <summary>
            /// Fills every key name once, before first use of the class. DecryptAndParse compares
            /// keys by exact string equality, so these values must match what the writer put in.
            /// </summary>
            static MessageTokens()
            {
                ProductKeyName = Helpers.StringLookup.qKiYYJgXB62(193314);
                ProductCodeName = Helpers.StringLookup.qKiYYJgXB62(193360);
                LicenseKeyName = Helpers.StringLookup.qKiYYJgXB62(193376);
                ActivationKeyName = Helpers.StringLookup.qKiYYJgXB62(193426);
                ExpiryKeyName = Helpers.StringLookup.qKiYYJgXB62(193466);
                IssueKeyName = Helpers.StringLookup.qKiYYJgXB62(193504);
                CustomerKeyName = Helpers.StringLookup.qKiYYJgXB62(193536);
                EmailKeyName = Helpers.StringLookup.qKiYYJgXB62(193574);
                SignatureKeyName = Helpers.StringLookup.qKiYYJgXB62(193616);
                SettingsKeyName = Helpers.StringLookup.qKiYYJgXB62(193658);
                ServerKeyName = Helpers.StringLookup.qKiYYJgXB62(193696);
                ChecksumKeyName = Helpers.StringLookup.qKiYYJgXB62(193734);
                VersionKeyName = Helpers.StringLookup.qKiYYJgXB62(193780);
                LicenseFileKeyName = Helpers.StringLookup.qKiYYJgXB62(193814);
                TrialKeyName = Helpers.StringLookup.qKiYYJgXB62(193876);
                SeatKeyName = Helpers.StringLookup.qKiYYJgXB62(193908);
                dT4YXeinbix = Helpers.StringLookup.qKiYYJgXB62(193934);
                LastCheckKeyName = Helpers.StringLookup.qKiYYJgXB62(193964);
                MachineKeyName = Helpers.StringLookup.qKiYYJgXB62(193988);
                ModuleKeyName = Helpers.StringLookup.qKiYYJgXB62(194026);
                FeatureKeyName = Helpers.StringLookup.qKiYYJgXB62(194058);
                UsageKeyName = Helpers.StringLookup.qKiYYJgXB62(194100);
                CountKeyName = Helpers.StringLookup.qKiYYJgXB62(194136);
                StatusKeyName = Helpers.StringLookup.qKiYYJgXB62(194174);
                ReasonKeyName = Helpers.StringLookup.qKiYYJgXB62(194208);
                NoteKeyName = Helpers.StringLookup.qKiYYJgXB62(194244);
                MajorVersionKeyName = Helpers.StringLookup.qKiYYJgXB62(194272);
                MinorVersionKeyName = Helpers.StringLookup.qKiYYJgXB62(194278);
                LicenseCountKeyName = Helpers.StringLookup.qKiYYJgXB62(194284);
                RevisionKeyName = Helpers.StringLookup.qKiYYJgXB62(194290);
                SerialNumberKeyName = Helpers.StringLookup.qKiYYJgXB62(184670);
                IssueDateKeyName = Helpers.StringLookup.qKiYYJgXB62(194296);
                ExpiryDateKeyName = Helpers.StringLookup.qKiYYJgXB62(194302);
                CustomerNameKeyName = Helpers.StringLookup.qKiYYJgXB62(194308);
                CheckDateKeyName = Helpers.StringLookup.qKiYYJgXB62(194314);
                IsActiveKeyName = Helpers.StringLookup.qKiYYJgXB62(194320);
                ContactEmailKeyName = Helpers.StringLookup.qKiYYJgXB62(194326);
                SupportContactKeyName = Helpers.StringLookup.qKiYYJgXB62(194332);
                ExtraDataKeyName = Helpers.StringLookup.qKiYYJgXB62(194338);
                ChecksumValueKeyName = Helpers.StringLookup.qKiYYJgXB62(194346);
            }
        }
        internal class LicenseData
        {
            /// <summary>
            /// Expects Base64 text encrypted under key b and IV e. Decoding and decryption run
            /// before the try, so their exceptions reach the caller; only parse failures return
            /// false.
            /// </summary>
            internal bool DecryptAndParse(string a, byte[] b, byte[] e)
            {
                byte[] t = Convert.FromBase64String(a);
                SymmetricAlgorithm u = Helpers.StringLookup.VZtYY8QiCXM();
                u.Mode = CipherMode.CBC;
                ICryptoTransform x = u.CreateDecryptor(b, e);
                MemoryStream y = new MemoryStream();
                CryptoStream @as = new CryptoStream(y, x, CryptoStreamMode.Write);
                @as.Write(t, 0, t.Length);
                // Writes the final padded block. Without it the last block is missing from the
                // buffer.
                @as.FlushFinalBlock();
                byte[] by = y.ToArray();
                y.Close();
                @as.Close();
                // UTF-16 on both sides: EncryptPayload uses Encoding.Unicode too, and a mismatch
                // would garble every key.
                a = Encoding.Unicode.GetString(by, 0, by.Length);
                try
                {
                    // The reader splits on the separator that AppendField and AppendValue write,
                    // so the two agree. Any value that contains it shifts every later pair.
                    string[] @do = a.Split(new string[] {
                        Helpers.StringLookup.qKiYYJgXB62(194352)
                    }, StringSplitOptions.None);
                    // The plaintext alternates key and value, so pairs are counted as Length / 2
                    // and a trailing odd token is ignored. Unknown keys are skipped, and a
                    // repeated key keeps its last value.
                    for (int @if = 0; @if < @do.Length / 2; @if++)
                    {
                        if (@do[@if * 2] == MessageTokens.MajorVersionKeyName)
                        {
                            MajorVersion = ParseInt(@do[@if * 2 + 1]);
                            continue;
                        }
                        else if (@do[@if * 2] == MessageTokens.MinorVersionKeyName)
                        {
                            MinorVersion = ParseInt(@do[@if * 2 + 1]);
                            continue;
                        }
                        else if (@do[@if * 2] == MessageTokens.LicenseCountKeyName)
                        {
                            LicenseCount = ParseInt(@do[@if * 2 + 1]);
                            continue;
                        }
                        else if (@do[@if * 2] == MessageTokens.RevisionKeyName)
                        {
                            Revision = ParseInt(@do[@if * 2 + 1]);
                            continue;
                        }
                        else if (@do[@if * 2] == MessageTokens.SerialNumberKeyName)
                        {
                            SerialNumber = ParseULong(@do[@if * 2 + 1]);
                            continue;
                        }
                        else if (@do[@if * 2] == MessageTokens.IssueDateKeyName)
                        {
                            IssueDate = ParseDate(@do[@if * 2 + 1]);
                            continue;
                        }
                        else if (@do[@if * 2] == MessageTokens.ExpiryDateKeyName)
                        {
                            ExpiryDate = ParseDate(@do[@if * 2 + 1]);
                            continue;
                        }
                        else if (@do[@if * 2] == MessageTokens.CheckDateKeyName)
                        {
                            LastCheckDate = ParseDate(@do[@if * 2 + 1]);
                            continue;
                        }
                        else if (@do[@if * 2] == MessageTokens.IsActiveKeyName)
                        {
                            IsActive = ParseBool(@do[@if * 2 + 1]);
                            continue;
                        }
                        else if (@do[@if * 2] == MessageTokens.CustomerNameKeyName)
                        {
                            CustomerName = @do[@if * 2 + 1];
                            continue;
                        }
                        else if (@do[@if * 2] == MessageTokens.ContactEmailKeyName)
                        {
                            ContactEmail = @do[@if * 2 + 1];
                            continue;
                        }
                        else if (@do[@if * 2] == MessageTokens.SupportContactKeyName)
                        {
                            SupportContact = @do[@if * 2 + 1];
                            continue;
                        }
                    }
                }
                catch (Exception)
                {
                    return false;
                }
                return true;
            }

            /// <summary>
            /// Only an exact match with the one token gives true. Any other text, including empty,
            /// gives false.
            /// </summary>
            internal bool ParseBool(string a)
            {
                if (a == Helpers.StringLookup.qKiYYJgXB62(190748))
                {
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Convert.ToInt32 throws FormatException on non-digits and OverflowException outside
            /// the Int32 range. It returns 0 for null.
            /// </summary>
            internal int ParseInt(string a)
            {
                return Convert.ToInt32(a);
            }

            internal ulong ParseULong(string a)
            {
                return Convert.ToUInt64(a);
            }

            /// <summary>
            /// Needs at least 8 characters laid out as yyyyMMdd, e.g. "20240315" gives 15 March
            /// 2024. A shorter string throws ArgumentOutOfRangeException, and a bad month or day
            /// also throws. Inside DecryptAndParse either becomes false.
            /// </summary>
            internal DateTime ParseDate(string a)
            {
                string b = a.Substring(0, 4);
                string e = a.Substring(4, 2);
                string t = a.Substring(6, 2);
                return new DateTime(
                    Convert.ToInt32(b), 
                    Convert.ToInt32(e), 
                    Convert.ToInt32(t));
            }

            /// <summary>
            /// Rebuilds the buffer from empty, so repeated calls don't accumulate. Fields are
            /// written in a fixed order, but the reader doesn't depend on that order. The Base64
            /// result is returned and also left in payloadBuffer.
            /// </summary>
            internal string EncryptPayload(byte[] a, byte[] b)
            {
                payloadBuffer = "";
                AppendField(MessageTokens.MajorVersionKeyName);
                AppendValue(MajorVersion);
                AppendField(MessageTokens.MinorVersionKeyName);
                AppendValue(MinorVersion);
                AppendField(MessageTokens.LicenseCountKeyName);
                AppendValue(LicenseCount);
                AppendField(MessageTokens.RevisionKeyName);
                AppendValue(Revision);
                AppendField(MessageTokens.SerialNumberKeyName);
                AppendValue(SerialNumber);
                AppendField(MessageTokens.IssueDateKeyName);
                AppendValue(IssueDate);
                AppendField(MessageTokens.ExpiryDateKeyName);
                AppendValue(ExpiryDate);
                AppendField(MessageTokens.CheckDateKeyName);
                AppendValue(LastCheckDate);
                AppendField(MessageTokens.IsActiveKeyName);
                AppendValue(IsActive);
                AppendField(MessageTokens.CustomerNameKeyName);
                AppendValue(CustomerName);
                AppendField(MessageTokens.ContactEmailKeyName);
                AppendValue(ContactEmail);
                AppendField(MessageTokens.SupportContactKeyName);
                AppendValue(SupportContact);
                // The key a and IV b must match the ones later passed to DecryptAndParse.
                byte[] e = Encoding.Unicode.GetBytes(payloadBuffer);
                SymmetricAlgorithm t = Helpers.StringLookup.VZtYY8QiCXM();
                t.Mode = CipherMode.CBC;
                ICryptoTransform u = t.CreateEncryptor(a, b);
                MemoryStream x = new MemoryStream();
                CryptoStream y = new CryptoStream(x, u, CryptoStreamMode.Write);
                y.Write(e, 0, e.Length);
                y.FlushFinalBlock();
                byte[] @as = x.ToArray();
                x.Close();
                y.Close();
                payloadBuffer = Convert.ToBase64String(@as);
                return payloadBuffer;
            }

            /// <summary>
            /// The separator goes only between entries, so the buffer never starts with one. With
            /// AppendValue this gives key|value|key|value.
            /// </summary>
            internal void AppendField(string a)
            {
                if (payloadBuffer.Length > 0)
                {
                    payloadBuffer +=
                        Helpers.StringLookup.qKiYYJgXB62(194352);
                }
                payloadBuffer +=
                    a;
            }

            /// <summary>
            /// Always prefixes the separator, because a value always follows its key. Type tests
            /// run on the boxed value, so a null string matches no branch and reaches the throw.
            /// </summary>
            internal void AppendValue(object a)
            {
                payloadBuffer +=
                    Helpers.StringLookup.qKiYYJgXB62(194352);
                if (a is int)
                {
                    payloadBuffer += (
                        (int) a).ToString();
                    return;
                }
                else if (a is DateTime)
                {
                    // The three parts are joined with no separator. ParseDate reads fixed widths
                    // 4, 2 and 2, so these formats must pad to exactly those widths.
                    payloadBuffer =
                        payloadBuffer +
                        ((
                        (DateTime) a).Year).ToString(
                            Helpers.StringLookup.qKiYYJgXB62(194358)) +
                        ((
                        (DateTime) a).Month).ToString(
                            Helpers.StringLookup.qKiYYJgXB62(194366)) +
                        ((
                        (DateTime) a).Day).ToString(
                            Helpers.StringLookup.qKiYYJgXB62(194366));
                    return;
                }
                else if (a is ulong)
                {
                    payloadBuffer += (
                        (ulong) a).ToString();
                    return;
                }
                else if (a is string)
                {
                    payloadBuffer += (string) a;
                    return;
                }
                else if (a is bool)
                {
                    if ((bool) a)
                    {
                        payloadBuffer +=
                            Helpers.StringLookup.qKiYYJgXB62(190748);
                    }
                    else
                    {
                        payloadBuffer +=
                            Helpers.StringLookup.qKiYYJgXB62(194374);
                    }
                    return;
                }
                // Reached for any type other than int, DateTime, ulong, string or bool, and for
                // null.
                throw new Exception(
                    Helpers.StringLookup.qKiYYJgXB62(194380));
            }

            private string payloadBuffer = "";
            internal int MajorVersion = 0;
            internal int MinorVersion = 0;
            internal ulong SerialNumber = 0L;
            internal int Revision = 0;
            /// <summary>
            /// Evaluated when each instance is created: today's local date at midnight. A record
            /// built just before midnight gets the earlier day.
            /// </summary>
            internal DateTime IssueDate = new DateTime(
                DateTime.Now.Year,
                DateTime.Now.Month,
                DateTime.Now.Day);
            internal DateTime ExpiryDate = new DateTime(
                DateTime.Now.Year,
                DateTime.Now.Month,
                DateTime.Now.Day);
            /// <summary>
            /// A fixed date earlier than any real check, written and read like the other dates.
            /// </summary>
            internal DateTime LastCheckDate = new DateTime(1700, 1, 1);
            /// <summary>
            /// Defaults to a single license.
            /// </summary>
            internal int LicenseCount = 1;
            /// <summary>
            /// Strings start empty rather than null, because AppendValue throws on null.
            /// </summary>
            internal string CustomerName = "";
            internal bool IsActive = true;
            internal string ContactEmail = "";
            internal string SupportContact = "";
        }
        internal partial class ActivationPolicy
        {
            /// <summary>
            /// Layout: a little-endian Int32 length N, then N bytes, then the rest. For example,
            /// 300 bytes with N = 256 leaves 300 - 4 - 256 = 40 bytes for u. The N-byte block is
            /// passed as t and the tail as u.
            /// </summary>
            internal bool VerifySignature(byte[] a)
            {
                try
                {
                    MemoryStream b = new MemoryStream(a);
                    BinaryReader e = new BinaryReader(b);
                    b.Position = 0L;
                    // ReadBytes returns fewer bytes instead of throwing when the data is short. A
                    // negative N throws, and that becomes false.
                    byte[] t = e.ReadBytes(
                        e.ReadInt32());
                    byte[] u = e.ReadBytes((int) (
                        (int)b.Length - 4L - t.Length));
                    e.Close();
                    if (
                        TatYWX2H0VX(
                            fvJYWg4KbKS(
                                Helpers.StringLookup.qKiYYJgXB62(190842)
                            , 2048)
                        , u, t))
                    {
                        return true;
                    }
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }

            /// <summary>
            /// Reads one length byte, so a block holds at most 255 bytes. For example, with b[a] =
            /// 3 it copies b[a+1..a+3] and moves a on by 4. Data past the end of b throws
            /// ArgumentException.
            /// </summary>
            private static byte[] ReadLengthPrefixed(ref int
                a, byte[] b)
            {
                byte[] e = new
                byte[(int) b[a]];
                Array.Copy(b,
                    a + 1, e, 0, e.Length);
                a = a + 1 + e.Length;
                return e;
            }

            internal string ActivationMessage = "";
            internal ArrayList ActivationLog = new ArrayList();
            internal bool AllowActivation = true;
            internal bool AllowTrial;
            internal bool CheckOnStartup = true;
            internal string ServerUrl = "";
            internal string FallbackUrl = "";
            internal bool UseProxy = true;
            internal bool AllowOffline;
            internal bool ValidateCertificate = true;
            internal string ProxyAddress = "";
            internal bool RetryOnFailure = true;
            internal bool AllowNetworkCheck;
            internal bool AllowRemoteActivation = false;
            internal string ProductIdentifier =
                Helpers.StringLookup.qKiYYJgXB62(194416);
            internal int DaysBeforeWarning = 28;
            /// <summary>
            /// Taken from MessageTokens, so that static constructor has run before this initializer
            /// reads it.
            /// </summary>
            internal string LicenseFileName = MessageTokens.LicenseFileKeyName;
            internal int MaxActivations = 5;
            internal int TrialLengthDays = 31;
            /// <summary>
            /// Computed per instance at construction, one day after the moment of creation, with
            /// the time of day kept.
            /// </summary>
            internal DateTime NextCheckDate =
                System.DateTime.Now.AddDays(1d);
            internal int OfflineGraceDays = 20;
            internal int ConnectTimeoutSeconds = 10;
            internal int CheckIntervalMinutes = 60;
            internal int RevalidationStep = 1;
            internal bool UseHttps = true;
            internal bool VerifyResponse = true;
            internal bool UseEncryption = true;
            internal bool AllowCaching = true;
            internal bool VerifyHash = true;
            internal bool LogErrors = true;
            internal bool NotifyOnExpiry = true;
            internal bool ShowTrayIcon = true;
            internal bool ConfirmExit = true;
            internal bool AllowRetry = true;
            internal bool ReadOnlyMode = true;
            internal bool StrictMode = true;
            internal bool CaseSensitive = true;
            internal bool AllowOverride = true;
            internal bool TrackUsage = true;
            internal string LicenseUrlTemplate =
                Helpers.StringLookup.qKiYYJgXB62(194434);
            internal string ActivationEndpoint =
                Helpers.StringLookup.qKiYYJgXB62(194746);
            internal string DeactivationEndpoint =
                Helpers.StringLookup.qKiYYJgXB62(194968);
            internal string ValidationEndpoint =
                Helpers.StringLookup.qKiYYJgXB62(195396);
            internal string HeartbeatEndpoint =
                Helpers.StringLookup.qKiYYJgXB62(195666);
            internal string SupportEmailAddress =
                Helpers.StringLookup.qKiYYJgXB62(195840);
            internal string SupportMessage =
                Helpers.StringLookup.qKiYYJgXB62(196174);
            internal string RenewalUrl =
                Helpers.StringLookup.qKiYYJgXB62(196228);
            internal string TrialMessage =
                Helpers.StringLookup.qKiYYJgXB62(196390);
            internal string ExpiredMessage =
                Helpers.StringLookup.qKiYYJgXB62(196582);
            internal string InvalidKeyMessage =
                Helpers.StringLookup.qKiYYJgXB62(196768);
            internal bool IsPremium = true;
            internal int RenewalWindowDays = 90;
            internal string LastError = "";
            internal bool AllowExport;
            internal bool AllowPrint;
            internal bool AllowUpgrade;
            internal bool AllowDowngrade;
            internal bool AllowTransfer;
            internal bool AllowBackup;
            internal bool AllowSharing;
            internal bool AllowReporting = false;
            internal bool AllowAnalytics;
            internal int GracePeriodDays = 0;
            internal bool ShowWatermark = false;
            internal bool ShowSplashScreen;
            internal bool EnableLogging;
            internal bool EnableAutoUpdate;
            internal bool EnableTelemetry;
            internal bool RequireActivation;
            internal bool RequireSignature;
            internal bool LockToMachine;
            internal bool AllowMultipleSeats = false;
            internal string AlternateMessage =
                Helpers.StringLookup.qKiYYJgXB62(196878);
            internal System.Collections.Hashtable SettingsCache = new
                Hashtable();
            /// <summary>
            /// Static, so every ActivationPolicy instance shares one state.
            /// </summary>
            internal static LicenseState CurrentState;
        }
    }
}
