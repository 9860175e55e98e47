using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Licensing
{
    /// <summary>
    /// The licence decision. A licence file next to the assembly (ActivationPolicy.LicenseFileName)
    /// counts only if its RSA signature verifies with the key that fvJYWg4KbKS builds; with no such
    /// file the default policy is the trial: TrialLengthDays counted per day on the trial clock, a
    /// LicenseData that SaveLicense keeps in the registry and in files, begun on first use. A licence
    /// file that fails its checks, a stored clock that cannot be read, or a lock that has run out
    /// refuses every gated class with a LicenseException.
    /// </summary>
    internal partial class ActivationLicenseProvider : LicenseProvider
    {
        internal static readonly object SyncRoot = new object();

        /// <summary>
        /// True until CheckLicense has decided for this process; the first GetLicense runs it.
        /// </summary>
        internal static bool IsLicenseCheckPending = true;

        private static bool licenseGranted;

        private static string refusalMessage;

        /// <summary>
        /// Set by the loaders when a stored copy of the trial clock exists but fails to decode.
        /// </summary>
        private static bool storedDataInvalid;

        /// <summary>
        /// The environment variable that names the activation and renewal server instead of the
        /// address in the licence.
        /// </summary>
        internal const string ServerSetting = "QUICKPLOT_LICENSE_SERVER";

        internal static readonly string MachineSuffix = "Machine";

        internal static readonly string UserSuffix = "User";

        /// <summary>
        /// Key and IV of the stored clock, sized for the cipher that StringLookup supplies.
        /// </summary>
        internal static readonly byte[] EncryptionKey = SeedBytes(Helpers.StringLookup.VZtYY8QiCXM().KeySize / 8, 1);

        internal static readonly byte[] EncryptionIv = SeedBytes(Helpers.StringLookup.VZtYY8QiCXM().BlockSize / 8, 2);

        internal static bool ExitAfterNotice = true;

        internal static int ExitDelay = 30000;

        internal static bool ReportingEnabled { get { return ExitAfterNotice; } }

        internal static int ReportDelay { get { return ExitDelay; } }

        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            lock (SyncRoot)
            {
                if (IsLicenseCheckPending)
                {
                    CheckLicense(true);
                }
                // A watcher that ends the session on expiry refuses every class loaded after it.
                if (licenseGranted && !HostAccess.SessionEnded)
                {
                    return new EmbeddedLicense(instance, type.FullName);
                }
            }
            if (allowExceptions)
            {
                throw new LicenseException(type, instance, refusalMessage);
            }
            return null;
        }

        /// <summary>
        /// Decides once for the process and, when startWatchers is set, starts the watcher of each
        /// lock so that a lock running out later ends the session as the watcher's code says.
        /// </summary>
        internal static bool CheckLicense(bool startWatchers)
        {
            lock (SyncRoot)
            {
                IsLicenseCheckPending = false;
                licenseGranted = false;
                Type type = typeof(ActivationLicenseProvider);
                ActivationPolicy policy = new ActivationPolicy();
                refusalMessage = policy.InvalidKeyMessage;
                byte[] licenseData = null;
                try
                {
                    string licensePath = Path.Combine(Path.GetDirectoryName(Helpers.StringLookup.GetAssemblyPath(type.Assembly).ToString()), policy.LicenseFileName);
                    if (File.Exists(licensePath))
                    {
                        licenseData = ReadFileBytes(licensePath);
                    }
                }
                catch
                {
                }
                if (licenseData != null && (!policy.VerifySignature(licenseData) || !policy.ParseLicense(licenseData)))
                {
                    return false;
                }
                bool licensed = licenseData != null;
                // Without a licence the trial is the one lock; a licence names its own locks.
                bool daysLock = !licensed || policy.ShowSplashScreen;
                bool dateLock = licensed && policy.EnableLogging;
                bool sessionLock = licensed && policy.EnableTelemetry;
                bool usageLock = licensed && policy.RequireActivation;
                LicenseData clock = null;
                storedDataInvalid = false;
                LoadFromRegistry(ref clock, null, true);
                LoadFromAssemblyFolder(ref clock, type, null);
                LoadFromCommonData(ref clock, null, true);
                if (storedDataInvalid)
                {
                    return false;
                }
                if (clock == null)
                {
                    clock = new LicenseData();
                }
                // The clock counts days as DeferredWatcher does, and the latest time seen as
                // TrialWatcher does, so setting the system clock back gains nothing.
                if (DateTime.Now.CompareTo(clock.ExpiryDate) > 0)
                {
                    clock.LicenseCount += Math.Abs(DateTime.Now.Subtract(clock.ExpiryDate).Days);
                }
                clock.ExpiryDate = DateTime.Today;
                if (DateTime.Compare(DateTime.Now, clock.IssueDate) >= 0)
                {
                    clock.IssueDate = DateTime.Now;
                }
                SaveLicense(ref clock, type, true, null);
                HostAccess.Services.GetCurrent().SetTrialDays(clock.LicenseCount);
                int locks = (daysLock ? 1 : 0) + (dateLock ? 1 : 0) + (sessionLock ? 1 : 0) + (usageLock ? 1 : 0);
                int expired = (daysLock && clock.LicenseCount > policy.TrialLengthDays ? 1 : 0)
                    + (dateLock && clock.IssueDate >= policy.NextCheckDate ? 1 : 0)
                    + (usageLock && clock.MinorVersion >= policy.CheckIntervalMinutes ? 1 : 0);
                if (locks > 0 && (policy.UseHttps ? expired >= locks : expired > 0))
                {
                    refusalMessage = policy.ExpiredMessage;
                    HostAccess.Services.GetCurrent().SetNotice(policy.AllowBackup ? NoticeKind.Notice.ExpiredWithBackup : NoticeKind.Notice.Expired);
                    return false;
                }
                licenseGranted = true;
                HostAccess.Services.GetCurrent().Status = HostState.Status.Running;
                if (startWatchers)
                {
                    StartWatchers(policy, clock, type, licenseData, locks, daysLock, dateLock, sessionLock, usageLock);
                }
                return true;
            }
        }

        private static void StartWatchers(ActivationPolicy policy, LicenseData clock, Type type, byte[] licenseData, int locks, bool daysLock, bool dateLock, bool sessionLock, bool usageLock)
        {
            UsageCount usage = new UsageCount();
            usage.Limit = locks;
            byte[] seed = new byte[0];
            if (DeferredWatcher.Instance != null) DeferredWatcher.Instance.ReleaseTimer();
            if (TrialWatcher.Instance != null) TrialWatcher.Instance.ReleaseTimer();
            if (AssemblyCheckWatcher.Instance != null) AssemblyCheckWatcher.Instance.ReleaseTimer();
            if (UsageCheckState.SharedInstance != null) UsageCheckState.SharedInstance.ReleaseInstance();
            if (RenewalWatcher.Instance != null) RenewalWatcher.Instance.ReleaseTimer();
            if (ServiceRenewalWatcher.Instance != null) ServiceRenewalWatcher.Instance.ReleaseTimer();
            if (daysLock)
            {
                DeferredWatcher watcher = DeferredWatcher.Instance = new DeferredWatcher(policy, clock, type, seed, seed);
                watcher.UsageCounter = usage;
                watcher.CheckTimer = new System.Threading.Timer(watcher.CheckTrialExpiry, null, 60000, 60000);
            }
            if (dateLock)
            {
                TrialWatcher watcher = TrialWatcher.Instance = new TrialWatcher(policy, clock, type, seed, seed);
                watcher.usage = usage;
                watcher.CheckTimer = new System.Threading.Timer(watcher.OnTrialCheck, null, 60000, 60000);
            }
            if (sessionLock)
            {
                // One tick, after the minutes that one session may run.
                AssemblyCheckWatcher watcher = AssemblyCheckWatcher.Instance = new AssemblyCheckWatcher(policy, type.Assembly);
                watcher.usage = usage;
                watcher.CheckTimer = new System.Threading.Timer(watcher.OnCheckDue, null, policy.ConnectTimeoutSeconds * 60000, Timeout.Infinite);
            }
            if (usageLock)
            {
                // One tick per minute of use.
                UsageCheckState watcher = UsageCheckState.SharedInstance = new UsageCheckState(policy, clock, type, seed, seed);
                watcher.Counters = usage;
                watcher.ReminderTimer = new System.Threading.Timer(watcher.OnUsageTick, null, 60000, 60000);
            }
            if (licenseData == null)
            {
                return;
            }
            Guid product = new Guid(MD5.Create().ComputeHash(Encoding.Unicode.GetBytes(policy.ProductIdentifier)));
            int lifetime = policy.OfflineGraceDays * 86400;
            if (policy.AllowNetworkCheck)
            {
                RenewalWatcher watcher = RenewalWatcher.Instance = new RenewalWatcher(clock.SerialNumber, licenseData, product, lifetime, ServerAddress(policy.ServerUrl), policy.GracePeriodDays, policy);
                watcher.RenewalTimer = new System.Threading.Timer(watcher.CheckExpiry, null, 0, 60000);
            }
            if (policy.AllowRemoteActivation)
            {
                ServiceRenewalWatcher watcher = ServiceRenewalWatcher.Instance = new ServiceRenewalWatcher(clock.SerialNumber, licenseData, product, lifetime, ServerAddress(policy.FallbackUrl), policy.GracePeriodDays, policy, null, ServiceChannel(policy.FallbackUrl));
                watcher.RenewalTimer = new System.Threading.Timer(watcher.CheckRenewal, null, 0, 60000);
            }
        }

        /// <summary>
        /// The server address: the setting when it is set, else the one the licence names.
        /// </summary>
        internal static string ServerAddress(string licensed)
        {
            string setting = Environment.GetEnvironmentVariable(ServerSetting);
            return string.IsNullOrEmpty(setting) ? licensed : setting;
        }

        internal static ChannelFactory<IActivationChannel> ServiceChannel(string licensed)
        {
            return new ChannelFactory<IActivationChannel>(new BasicHttpBinding(), ServerAddress(licensed));
        }

        private static byte[] SeedBytes(int length, byte tag)
        {
            byte[] hash = SHA512.Create().ComputeHash(Encoding.UTF8.GetBytes(typeof(ActivationLicenseProvider).FullName + tag));
            byte[] result = new byte[length];
            Array.Copy(hash, result, length);
            return result;
        }

        internal static string ReadLicenseFile(string folder, string name)
        {
            string path = Path.Combine(folder, name);
            return File.Exists(path) ? File.ReadAllText(path) : null;
        }

        internal static void WriteLicenseFile(string folder, string name, string text)
        {
            File.WriteAllText(Path.Combine(folder, name), text);
        }

        internal static byte[] ReadFileBytes(string path)
        {
            return File.ReadAllBytes(path);
        }

        internal static bool BytesEqual(byte[] first, byte[] second, int firstOffset, int secondOffset, int count)
        {
            if (first == null || second == null || first.Length < firstOffset + count || second.Length < secondOffset + count)
            {
                return false;
            }
            for (int i = 0; i < count; i++)
            {
                if (first[firstOffset + i] != second[secondOffset + i])
                {
                    return false;
                }
            }
            return true;
        }

        internal static void ShowMessage(string message)
        {
            MessageBox.Show(message);
        }

        [DllImport("user32.dll")]
        internal static extern bool EnableWindow(IntPtr window, bool enable);

        [DllImport("user32.dll", EntryPoint = "EnableWindow")]
        internal static extern bool SetWindowEnabled(IntPtr window, bool enable);

        [DllImport("kernel32.dll")]
        internal static extern bool TerminateProcess(IntPtr process, uint exitCode);

        [DllImport("kernel32.dll", EntryPoint = "TerminateProcess")]
        internal static extern bool TerminateHost(IntPtr process, uint exitCode);

        [DllImport("kernel32.dll")]
        internal static extern IntPtr GetCurrentProcess();

        [DllImport("kernel32.dll", EntryPoint = "GetCurrentProcess")]
        internal static extern IntPtr GetHostProcess();

        internal delegate void ActivateCompletedEventHandler(object sender, ActivateCompletedEventArgs e);

        internal partial class ActivationPolicy
        {
            internal bool AllowReactivation;

            internal bool UseCompression;

            /// <summary>
            /// The message of the one-tick session watcher (AssemblyCheckWatcher).
            /// </summary>
            internal string TamperedMessage
            {
                get { return ValidationEndpoint; }
            }

            internal static bool HasValidSignature(byte[] data)
            {
                return new ActivationPolicy().VerifySignature(data);
            }
        }

        internal partial class MessageTokens
        {
            internal static string ProductKeyName, ProductCodeName, LicenseKeyName, ActivationKeyName, ExpiryKeyName, IssueKeyName,
                CustomerKeyName, EmailKeyName, SignatureKeyName, SettingsKeyName, ServerKeyName, ChecksumKeyName, VersionKeyName,
                LicenseFileKeyName, TrialKeyName, SeatKeyName, dT4YXeinbix, LastCheckKeyName, MachineKeyName, ModuleKeyName,
                FeatureKeyName, UsageKeyName, CountKeyName, StatusKeyName, ReasonKeyName, NoteKeyName, MajorVersionKeyName,
                MinorVersionKeyName, LicenseCountKeyName, RevisionKeyName, SerialNumberKeyName, IssueDateKeyName, ExpiryDateKeyName,
                CustomerNameKeyName, CheckDateKeyName, IsActiveKeyName, ContactEmailKeyName, SupportContactKeyName, ExtraDataKeyName,
                ChecksumValueKeyName;

            /// <summary>
            /// The third token of the usage message (count, limit, remaining), the one of its group
            /// that no other message reads.
            /// </summary>
            internal static string RemainingKeyName
            {
                get { return StatusKeyName; }
            }
        }
    }

    /// <summary>
    /// The WCF contract of the renewal server (ServiceRenewalWatcher).
    /// </summary>
    [ServiceContract(Namespace = "http://tempuri.org/")]
    internal interface IActivationChannel
    {
        [OperationContract]
        byte[] CheckActivation(byte[] request);
    }
}
