/*
 * Enforces day-based and tick-based trial limits for an activation license, and carries its own
 * RSA code for checking signatures. Two timer callbacks each take the shared SyncRoot lock, update
 * and save the license data, and once the policy limit is passed, bump a shared usage counter.
 * When the counter condition holds, they post an expiry notice, unload or cancel the host session,
 * stop their own timer, and, depending on policy, show a message and end the host process.
 * LicenseState loads key values from XML or RSAParameters into BigNumber fields and checks a
 * signature by raising it to the public exponent and inspecting the padded block. BigNumber stores
 * magnitudes as 32-bit words built from big-endian bytes.
 */
namespace Licensing
{
    internal partial class ActivationLicenseProvider : System.ComponentModel.LicenseProvider
    {
        private partial class DeferredWatcher
        {
            /// <summary>
            /// Timer callback that counts calendar days. It adds the whole days elapsed since the
            /// stored date in clock.ExpiryDate to clock.LicenseCount, then moves that date to
            /// today, so each day is counted once however often the timer fires. When the count
            /// passes the trial length, the expiry sequence runs. Every exception inside the expiry
            /// sequence is swallowed, and the finally block releases the lock on every path,
            /// including the early return.
            /// </summary>
            internal void CheckTrialExpiry(object state)
            {
                int previousCount;
                System.DateTime today;
                int remaining;
                string message;
                bool lockTaken = false;
                object lockObject = default;
                try
                {
                    // The lockTaken form of Monitor.Enter lets the finally block release the lock
                    // only if it was really acquired. The lock serialises this callback with other
                    // code that locks SyncRoot, including OnUsageTick.
                    System.Threading.Monitor.Enter(lockObject=ActivationLicenseProvider.SyncRoot ,ref lockTaken );
                    previousCount = clock.LicenseCount;
                    // The condition holds whenever at least one whole day separates now from the
                    // stored date, in either direction. For example, a stored date three days ago
                    // gives Abs(-3 or 3) = 3, and previousCount differs from count plus 3.
                    // TimeSpan.Days truncates, so 1 day 23 hours counts as 1.
                    if (previousCount != clock.LicenseCount +System.Math.Abs (System.DateTime.Now.Subtract (clock.ExpiryDate ).Days))
                    {
                        System.DateTime now = System.DateTime.Now;
                        // Days are added only when the clock has moved forward past the stored
                        // date. If the clock moved backward, the count is left as is, but the
                        // stored date is still reset below.
                        if (now.CompareTo (clock.ExpiryDate )>0)
                        {
                            clock.LicenseCount +=System.Math.Abs (System.DateTime.Now.Subtract (clock.ExpiryDate ).Days);
                        }
                        {
                            System.DateTime current = System.DateTime.Now;
                            // Builds a date with no time part, so the next comparison measures
                            // whole days from midnight.
                            today = new System.DateTime (current.Year ,System.DateTime.Now.Month ,System.DateTime.Now.Day );
                            clock.ExpiryDate =today;
                            // Publishes the updated day count to the host before the license is
                            // saved.
                            HostAccess.Services.GetCurrent().SetTrialDays(clock.LicenseCount);
                            ActivationLicenseProvider.SaveLicense(ref clock,clockType,true,null);
                        }
                    }
                    // Expiry is reached only when the days used exceed the trial length. For
                    // example, 31 days on a 30-day trial qualifies, but 30 does not.
                    if (clock.LicenseCount >policy.TrialLengthDays)
                    {
                        // The counted flag makes each watcher add at most one to the shared usage
                        // counter, even though the timer keeps firing.
                        if (!counted)
                        {
                            UsageCounter.Count++;
                            counted=true;
                        }
                        // With UseHttps, expiry waits until the shared count reaches Limit.
                        // Without it, any nonzero count triggers the sequence.
                        if (policy.UseHttps &&UsageCounter.Limit <=UsageCounter.Count ||!policy.UseHttps &&UsageCounter.Count >0 )
                        {
                            try
                            {
                                if (policy !=null &&policy.AllowBackup )
                                {
                                    // The notice kind tells the host whether the policy allows a
                                    // backup option.
                                    HostAccess.Services.GetCurrent().SetNotice(NoticeKind.Notice.ExpiredWithBackup);
                                }
                                else 
                                {
                                    HostAccess.Services.GetCurrent().SetNotice(NoticeKind.Notice.Expired);
                                }
                                // Status is read again before each call, so a session that is
                                // running is unloaded and one still starting has its load
                                // cancelled.
                                if (HostAccess.Services.GetCurrent().GetStatus()==HostState.Status.Running)
                                {
                                    HostAccess.Services.GetCurrent().Unload(HostAccess.Services.GetCurrent().GetSession() );
                                }
                                if (HostAccess.Services.GetCurrent().GetStatus()==HostState.Status.Starting)
                                {
                                    HostAccess.Services.GetCurrent().CancelLoad(HostAccess.Services.GetCurrent().GetSession() );
                                }
                                // Disposing the timer stops further callbacks, so the expiry
                                // sequence does not repeat from this watcher.
                                CheckTimer.Dispose();
                                if (policy.LogErrors )
                                {
                                    // Within this branch the days used exceed the trial length, so
                                    // the difference is negative and is clamped. For example, 30 -
                                    // 31 = -1 becomes 0.
                                    remaining=policy.TrialLengthDays -clock.LicenseCount;
                                    if (remaining <0)
                                    {
                                        remaining=0;
                                    }
                                    // The message text comes from the LicenseUrlTemplate policy
                                    // field, and each token is replaced with a number. Tokens
                                    // absent from the template leave the text unchanged.
                                    message=policy.LicenseUrlTemplate;
                                    message=message.Replace (ActivationLicenseProvider.MessageTokens.TrialKeyName,clock.LicenseCount.ToString () );
                                    message=message.Replace (ActivationLicenseProvider.MessageTokens.LastCheckKeyName,policy.TrialLengthDays.ToString () );
                                    message=message.Replace (ActivationLicenseProvider.MessageTokens.SeatKeyName,remaining.ToString () );
                                    if (policy.AllowCaching )
                                    {
                                        if (ActivationLicenseProvider.ReportingEnabled )
                                        {
                                            // Starts a repeating report timer with ReportDelay as
                                            // the first delay and a period of 30000 ms. Assigning
                                            // it replaces whatever timer ReportTimer.Timer held
                                            // before.
                                            ReportTimer.Timer =new System.Threading.Timer (new System.Threading.TimerCallback (new ReportTimer().OnReportDue ),null,ReportDelay ,30000);
                                        }
                                        try
                                        {
                                            // Disables the process's main window before the
                                            // message is shown. Any failure, for example when
                                            // there is no main window, is ignored.
                                            SetWindowEnabled (System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle ,false);
                                        }
                                        catch 
                                        {
                                        }
                                    }
                                    ShowMessage (message);
                                }
                                if (policy.AllowCaching )
                                {
                                    try
                                    {
                                        // Ends the host process through TerminateHost with an
                                        // argument of 1. The following return leaves the method,
                                        // and the finally block still releases the lock.
                                        TerminateHost (GetHostProcess(),1);
                                    }
                                    catch 
                                    {
                                    }
                                    return ;
                                }
                            }
                            catch 
                            {
                            }
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit (lockObject);
                    }
                }
            }
        }

        /// <summary>
        /// Per-license usage state driven by a tick timer. A single active instance is kept in
        /// SharedInstance, and ReleaseInstance stops its timer and clears that slot.
        /// </summary>
        private class UsageCheckState
        {
            /// <summary>
            /// Static slot for the active instance. ReleaseInstance sets it back to null.
            /// </summary>
            internal static UsageCheckState SharedInstance;

            internal System.Threading.Timer ReminderTimer;

            private ActivationPolicy settings;

            private LicenseData state;

            /// <summary>
            /// Shared usage counter that is bumped at most once per instance when the tick limit is
            /// reached.
            /// </summary>
            internal UsageCount Counters;

            /// <summary>
            /// Guards Counters so this instance increments it only once.
            /// </summary>
            private bool countedOnce;

            private System.Type ownerType;

            /// <summary>
            /// Disposes the reminder timer if one exists, then clears SharedInstance, so later
            /// callers see no active instance.
            /// </summary>
            public void ReleaseInstance()
            {
                if (ReminderTimer !=null)
                {
                    ReminderTimer.Dispose ();
                }
                SharedInstance=null;
            }

            private byte[] headerBytes = new byte[0];
            private byte[] footerBytes = new byte[0];
            public UsageCheckState(ActivationPolicy policy,LicenseData data,System.Type type,byte[] header,byte[] footer)
            {
                settings =policy;
                state =data;
                ownerType =type;
                headerBytes =header;
                footerBytes =footer;
            }

            /// <summary>
            /// Timer callback that counts ticks rather than days. Each call adds one to
            /// state.MinorVersion, reports it to the host, and saves the license under the SyncRoot
            /// lock. Once the count reaches CheckIntervalMinutes, it runs the same expiry sequence
            /// as CheckTrialExpiry. Unlike that method, there is no catch around the sequence here,
            /// so exceptions from host calls propagate after the finally block releases the lock.
            /// </summary>
            internal void OnUsageTick(object timerState)
            {
                int remaining;
                string message;
                bool lockTaken = false;
                object lockObject = default;
                try
                {
                    System.Threading.Monitor.Enter(lockObject = ActivationLicenseProvider.SyncRoot, ref lockTaken);
                    // The license is saved on every tick, so the count survives a restart.
                    state.MinorVersion++;
                    HostAccess.Services.GetCurrent().SetUsageCount(state.MinorVersion);
                    ActivationLicenseProvider.SaveLicense(ref state, ownerType, true, null);
                    // Uses greater-or-equal, so a limit of 60 triggers on the 60th tick.
                    // CheckTrialExpiry uses strictly greater.
                    if (state.MinorVersion >= settings.CheckIntervalMinutes)
                    {
                        if (!countedOnce)
                        {
                            Counters.Count++;
                            countedOnce = true;
                        }
                        // Same rule as the day watcher: with UseHttps the shared count must reach
                        // Limit, and otherwise any nonzero count is enough.
                        if (settings.UseHttps && Counters.Limit <= Counters.Count || !settings.UseHttps && Counters.Count > 0)
                        {
                            if (settings != null && settings.AllowBackup)
                            {
                                HostAccess.Services.GetCurrent().SetNotice(NoticeKind.Notice.ExpiredWithBackup);
                            }
                            else
                            {
                                HostAccess.Services.GetCurrent().SetNotice(NoticeKind.Notice.Expired);
                            }
                            if (HostAccess.Services.GetCurrent().GetStatus() == HostState.Status.Running)
                            {
                                HostAccess.Services.GetCurrent().Unload(HostAccess.Services.GetCurrent().GetSession());
                            }
                            if (HostAccess.Services.GetCurrent().GetStatus() == HostState.Status.Starting)
                            {
                                HostAccess.Services.GetCurrent().CancelLoad(HostAccess.Services.GetCurrent().GetSession());
                            }
                            // Stops further ticks so the sequence does not run again from this
                            // instance.
                            ReminderTimer.Dispose();
                            if (settings.StrictMode)
                            {
                                // When the tick count equals the limit exactly, the result is 0.
                                // Beyond it the difference is negative and is clamped to 0.
                                remaining = settings.CheckIntervalMinutes - state.MinorVersion;
                                if (remaining < 0)
                                {
                                    remaining = 0;
                                }
                                // The message text is taken from the SupportEmailAddress policy
                                // field, and the Reason, Note and Remaining tokens are replaced
                                // with the tick count, the limit and the remaining value.
                                message = settings.SupportEmailAddress;
                                message = message.Replace(ActivationLicenseProvider.MessageTokens.ReasonKeyName, state.MinorVersion.ToString());
                                message = message.Replace(ActivationLicenseProvider.MessageTokens.NoteKeyName, settings.CheckIntervalMinutes.ToString());
                                message = message.Replace(ActivationLicenseProvider.MessageTokens.RemainingKeyName, remaining.ToString());
                                if (settings.AllowCaching)
                                {
                                    if (ActivationLicenseProvider.ReportingEnabled)
                                    {
                                        // Same as the day watcher: a repeating report timer with a
                                        // 30000 ms period replaces ReportTimer.Timer.
                                        ActivationLicenseProvider.ReportTimer.Timer = new System.Threading.Timer(new System.Threading.TimerCallback(new ActivationLicenseProvider.ReportTimer().OnReportDue), null, ActivationLicenseProvider.ReportDelay, 30000);
                                    }
                                    try
                                    {
                                        ActivationLicenseProvider.SetWindowEnabled(System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle, false);
                                    }
                                    catch
                                    {
                                    }
                                }
                                ActivationLicenseProvider.ShowMessage(message);
                            }
                            if (settings.AllowCaching)
                            {
                                try
                                {
                                    // Failures ending the host are ignored. No return follows, but
                                    // nothing else runs after this block.
                                    ActivationLicenseProvider.TerminateHost(ActivationLicenseProvider.GetHostProcess(), 1);
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(lockObject);
                    }
                }
            }
        }

        /// <summary>
        /// The attribute names ActivationLicenseProvider as this class's provider, so
        /// LicenseManager routes validation of this type through it.
        /// </summary>
        [System.ComponentModel.LicenseProviderAttribute(typeof (global::Licensing.ActivationLicenseProvider))]
        private class LicenseValidator
        {
            private void ValidateLicense()
            {
                // LicenseManager.Validate asks the attributed provider for a license for this type
                // and throws LicenseException when none is granted.
                System.ComponentModel.LicenseManager.Validate(typeof(LicenseValidator));
            }
        }

        /// <summary>
        /// Minimal License that carries a key string and the object it was issued for. Dispose
        /// releases nothing.
        /// </summary>
        private class EmbeddedLicense : System.ComponentModel.License
        {
            private object licensedInstance;
            private string licenseKey;
            public EmbeddedLicense(object instance,string key)
            {
                licensedInstance =instance;
                licenseKey =key;
            }

            public override string LicenseKey
            {
                get
                {
                    return licenseKey;
                }
            }

            public override void Dispose()
            {
            }
        }

        /// <summary>
        /// RSA implementation built on BigNumber. It has no CRT step: private operations use
        /// PrivateExponent alone. Signature checking expects a 16-byte hash wrapped in an 18-byte
        /// prefix inside a padded block.
        /// </summary>
        internal class LicenseState : System.Security.Cryptography.RSA
        {
            private const int PrivateBlockType = 1;
            private const int PublicBlockType = 2;

            /// <summary>
            /// Filled in the static constructor. VerifyPaddedHash compares its 18 bytes against the
            /// block.
            /// </summary>
            internal static byte[] DigestInfoPrefix;

            /// <summary>
            /// Key size in bytes. Every input to EncryptBlock, DecryptBlock and VerifyPaddedHash
            /// must be exactly this long.
            /// </summary>
            internal int KeyLengthBytes;

            internal BigNumber Modulus;

            internal BigNumber PublicExponent;

            internal BigNumber PrimeP;

            internal BigNumber PrimeQ;

            internal BigNumber ExponentP;

            internal BigNumber ExponentQ;

            internal BigNumber Coefficient;

            internal BigNumber PrivateExponent;
            /// <summary>
            /// Defaults to 256 bytes, that is 2048 bits, as reported by KeySize.
            /// </summary>
            public LicenseState()
            {
                KeyLengthBytes=256;
            }

            public LicenseState(int keySize)
            {
                // Converts bits to bytes with integer division. For example, 1024 gives 128, and a
                // size that is not a multiple of 8 is rounded down.
                KeyLengthBytes =keySize /8;
            }

            /// <summary>
            /// Clears all key fields, then walks the XML. Each element whose name matches a known
            /// key field, compared case-insensitively, is decoded from Base64 into that field.
            /// Unmatched elements have their text skipped, end tags are consumed, and the loop ends
            /// at the end of input. Any other node type throws ArgumentException. Fields whose
            /// elements are missing stay null.
            /// </summary>
            public override void FromXmlString(string xmlString)
            {
                System.IO.StringReader stringReader = new System.IO.StringReader (xmlString);
                System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader (stringReader);
                // Prohibiting DTDs and removing the resolver stop the reader from processing DTDs
                // or fetching external resources while parsing key XML.
                reader.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                reader.XmlResolver = null;
                string name;
                PrivateExponent=null;
                Modulus=PublicExponent=PrimeP=PrimeQ=ExponentP=ExponentQ=Coefficient=null;
                while (true)
                {
                    switch (reader.MoveToContent())
                    {
                    case System.Xml.XmlNodeType.None:
                        return ;
                    case System.Xml.XmlNodeType.Element:
                        name = reader.Name;
                        if (ReadBigNumberElement (reader,name,Helpers.StringLookup.GetString (199364),ref Modulus ))
                        {
                            continue;
                        }
                        if (ReadBigNumberElement (reader,name,Helpers.StringLookup.GetString (199382),ref PublicExponent ))
                        {
                            continue;
                        }
                        if (ReadBigNumberElement (reader,name,Helpers.StringLookup.GetString (199402),ref PrimeP ))
                        {
                            continue;
                        }
                        if (ReadBigNumberElement (reader,name,Helpers.StringLookup.GetString (199408),ref PrimeQ ))
                        {
                            continue;
                        }
                        if (ReadBigNumberElement (reader,name,Helpers.StringLookup.GetString (199414),ref ExponentP ))
                        {
                            continue;
                        }
                        if (ReadBigNumberElement (reader,name,Helpers.StringLookup.GetString (199422),ref ExponentQ ))
                        {
                            continue;
                        }
                        if (ReadBigNumberElement (reader,name,Helpers.StringLookup.GetString (199430),ref Coefficient ))
                        {
                            continue;
                        }
                        if (ReadBigNumberElement (reader,name,Helpers.StringLookup.GetString (194296),ref PrivateExponent ))
                        {
                            continue;
                        }
                        // Skips the text of an element that is not a key field so the loop can
                        // move on to the next node.
                        reader.ReadString();
                        continue;
                    case System.Xml.XmlNodeType.EndElement:
                        reader.ReadEndElement();
                        continue;
                    default:
                        throw new System.ArgumentException();
                    }
                }
            }

            /// <summary>
            /// Modulus and Exponent are always converted. Each private part is converted only when
            /// present, so importing public-only parameters leaves the private fields null.
            /// </summary>
            public override void ImportParameters(System.Security.Cryptography.RSAParameters parameters)
            {
                Modulus=new BigNumber (parameters.Modulus );
                PublicExponent=new BigNumber (parameters.Exponent );
                PrimeP =!object.ReferenceEquals (parameters.P ,null)?new BigNumber (parameters.P ):null;
                PrimeQ =!object.ReferenceEquals (parameters.Q ,null)?new BigNumber (parameters.Q ):null;
                ExponentP =!object.ReferenceEquals (parameters.DP ,null)?new BigNumber (parameters.DP ):null;
                ExponentQ =!object.ReferenceEquals (parameters.DQ ,null)?new BigNumber (parameters.DQ ):null;
                Coefficient =!object.ReferenceEquals (parameters.InverseQ ,null)?new BigNumber (parameters.InverseQ ):null;
                PrivateExponent =!object.ReferenceEquals (parameters.D ,null)?new BigNumber (parameters.D ):null;
            }

            /// <summary>
            /// Calls GetBytes on every private field when includePrivateParameters is true, so
            /// those fields must have been loaded first.
            /// </summary>
            public override System.Security.Cryptography.RSAParameters ExportParameters(bool includePrivateParameters)
            {
                System.Security.Cryptography.RSAParameters parameters;
                parameters=default (System.Security.Cryptography.RSAParameters );
                parameters.Modulus=Modulus.GetBytes();
                parameters.Exponent=PublicExponent.GetBytes();
                if (includePrivateParameters)
                {
                    parameters.P=PrimeP.GetBytes();
                    parameters.Q=PrimeQ.GetBytes();
                    parameters.DP=ExponentP.GetBytes();
                    parameters.DQ=ExponentQ.GetBytes();
                    parameters.InverseQ=Coefficient.GetBytes();
                    parameters.D=PrivateExponent.GetBytes();
                }
                return parameters;
            }

            /// <summary>
            /// Raw public-key operation: the input must be exactly KeyLengthBytes long, a modulus
            /// must be set, and the input value must be below the modulus. The result is
            /// left-padded with zeros to the key length.
            /// </summary>
            public byte[] EncryptBlock(byte[] data)
            {
                if (data.Length !=KeyLengthBytes)
                {
                    throw new System.ArgumentException (Helpers.StringLookup.GetString (199450));
                }
                if (object.ReferenceEquals (Modulus ,null))
                {
                    throw new System.ArgumentException (Helpers.StringLookup.GetString (199522));
                }
                BigNumber value = new BigNumber (data);
                if (value >=Modulus )
                {
                    throw new System.ArgumentException (Helpers.StringLookup.GetString (199548));
                }
                value=value.ModPow (PublicExponent ,Modulus );
                byte[] result = value.GetBytes();
                return PadToLength (result,KeyLengthBytes );
            }

            /// <summary>
            /// Raw private-key operation using only PrivateExponent. It has the same length and
            /// range checks as EncryptBlock and the same left padding of the result.
            /// </summary>
            public byte[] DecryptBlock(byte[] data)
            {
                if (data.Length !=KeyLengthBytes)
                {
                    throw new System.ArgumentException (Helpers.StringLookup.GetString (199450));
                }
                if (object.ReferenceEquals (PrivateExponent ,null))
                {
                    throw new System.ArgumentException (Helpers.StringLookup.GetString (199594));
                }
                BigNumber value = new BigNumber (data);
                if (value >=Modulus )
                {
                    throw new System.ArgumentException (Helpers.StringLookup.GetString (199548));
                }
                value=value.ModPow (PrivateExponent ,Modulus );
                byte[] result = value.GetBytes();
                return PadToLength (result,KeyLengthBytes );
            }

            /// <summary>
            /// Recovers the padded block with the public exponent and accepts it only if it is laid
            /// out as 00 01, then a run of FF bytes, then a 00 separator, then 34 bytes: an 18-byte
            /// prefix followed by a 16-byte hash. For example, with a 256-byte key the separator
            /// must sit at index 221, so 222 + 34 = 256. A signature of the wrong length, or any
            /// other layout, returns false rather than throwing.
            /// </summary>
            public bool VerifyPaddedHash(byte[] hash,byte[] signature)
            {
                int length = signature.Length;
                if (length !=KeyLengthBytes)
                {
                    return false;
                }
                byte[] block = EncryptBlock (signature);
                // The first two bytes must be 0 and 1, the block type this check accepts.
                if (block[0]!=0 ||block[1]!=1)
                {
                    return false;
                }
                for (int total=block.Length ,index=2;index <total -1;index++)
                {
                    byte current = block[index];
                    if (current==0)
                    {
                        index++;
                        int remaining = total - index;
                        // 34 is the 18-byte prefix plus the 16-byte hash. Any other tail length
                        // after the separator fails.
                        if (remaining==34)
                        {
                            // The byte at offset 13 of the prefix must be 5. It is then cleared so
                            // the 18-byte comparison sees zero at that position instead.
                            if (block[index +13]!=5)
                            {
                                return false;
                            }
                            block[index +13]=0;
                            if (!MatchBytes (block,index,DigestInfoPrefix ,0,18))
                            {
                                return false;
                            }
                            return MatchBytes (block,index +18,hash,0,16);
                        }
                        return false;
                    }
                    // Only FF bytes may appear between the header and the separator. Any other
                    // value ends the scan, and the method returns false.
                    if (current !=255)
                    {
                        break;
                    }
                }
                return false;
            }

            public bool VerifyHashOfData(byte[] data,byte[] signature)
            {
                // Hashes the data with Helpers.StringLookup.ComputeHash. Only its first 16 bytes
                // are compared, so the hash must be at least that long.
                byte[] hash = Helpers.StringLookup.ComputeHash (data);
                return VerifyPaddedHash (hash,signature );
            }

            public override byte[] EncryptValue(byte[] rgb)
            {
                return EncryptBlock (rgb);
            }

            public override byte[] DecryptValue(byte[] rgb)
            {
                return DecryptBlock (rgb);
            }

            /// <summary>
            /// The algorithm names are looked up from the string table, not stored as literals.
            /// </summary>
            public override string KeyExchangeAlgorithm
            {
                get
                {
                    return Helpers.StringLookup.GetString (199636);
                }
            }

            public override string SignatureAlgorithm
            {
                get
                {
                    return Helpers.StringLookup.GetString (199670);
                }

            }

            public override int KeySize
            {
                get
                {
                    return KeyLengthBytes*8;
                }

                // The key size is fixed when the object is constructed. Setting it always throws.
                set
                {
                    throw new System.ArgumentException();
                }

            }

            /// <summary>
            /// Drops references to all key values, so any later encrypt or decrypt call fails its
            /// null checks.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                PrivateExponent=null;
                Modulus=PublicExponent=PrimeP=PrimeQ=ExponentP=ExponentQ=Coefficient=null;
            }

            /// <summary>
            /// Compares count bytes starting at the given offsets and has no bounds checks. Callers
            /// must ensure both ranges exist.
            /// </summary>
            private bool MatchBytes(byte[] first,int firstOffset,byte[] second,int secondOffset,int count)
            {
                for (int i=0;i <count ;i++)
                {
                    if (first[i +firstOffset ]!=second[i +secondOffset ])
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// Left-pads with zeros so a short big-endian result keeps its numeric value. For
            /// example, a 255-byte result for a 256-byte key gets one leading zero. Input that is
            /// already long enough, or longer, is returned as is.
            /// </summary>
            internal byte[] PadToLength(byte[] data,int length)
            {
                int dataLength = data.Length;
                if (dataLength >=length)
                {
                    return data;
                }
                byte[] padded = new byte[length];
                int padding = length - dataLength;
                for (int i=0;i <padding ;i++)
                {
                    padded[i]=0;
                }
                System.Array.Copy (data,0,padded,padding,dataLength );
                return padded;
            }

            /// <summary>
            /// Returns false without reading when the element name does not match, ignoring case.
            /// On a match, it consumes the element's text, decodes the Base64, and stores the
            /// number. Invalid Base64 throws FormatException.
            /// </summary>
            private bool ReadBigNumberElement(System.Xml.XmlReader reader,string name,string expectedName,ref BigNumber value)
            {
                if (string.Compare (name,expectedName,true)!=0)
                {
                    return false;
                }
                string text = reader.ReadString();
                byte[] bytes = System.Convert.FromBase64String (text);
                BigNumber number = new BigNumber (bytes );
                value=number;
                return true;
            }

            static LicenseState()
            {
                DigestInfoPrefix =new byte[18] {0x30,0x20,0x30,0x0c,0x06,0x08,0x2a,0x86,0x48,0x86,0xf7,0x0d,0x02,0x00,0x05,0x00,0x04,0x10};
            }
        }

        internal partial class BigNumber
        {
            /// <summary>
            /// Words are stored least significant first: digits[0] holds the lowest 32 bits.
            /// </summary>
            private uint[] digits;
            /// <summary>
            /// Count of words in use. It defaults to 1, which the single-word constructor relies
            /// on.
            /// </summary>
            private uint length=0x00000001u;
            public BigNumber(Sign sign,uint size)
            {
                digits=new uint[size ];
                length=size;
            }

            public BigNumber(BigNumber other)
            {
                digits=(uint[])other.digits .Clone ();
                length=other.length ;
            }

            /// <summary>
            /// Copies other.length words into a larger array. size must be at least other.length,
            /// or the copy indexes past the end.
            /// </summary>
            public BigNumber(BigNumber other,uint size)
            {
                digits=new uint[size ];
                for (uint i=0u;i <other.length ;i++)
                {
                    digits[i]=other.digits [i ];
                }
                length=other.length ;
            }

            /// <summary>
            /// Reads big-endian bytes into little-endian words. Whole groups of four are taken from
            /// the end of the array, and leftover leading bytes form the top word. For example, 6
            /// bytes give length 1 + 1 = 2: bytes 2 to 5 become digits[0], and bytes 0 and 1 become
            /// digits[1].
            /// </summary>
            public BigNumber(byte[] data)
            {
                length=(uint)(data.Length >>2 );
                int remainder = data.Length &3;
                if (remainder !=0)
                {
                    length++;
                }
                digits =new uint[length ];
                int index = data.Length - 1;
                int word = 0;
                while (index >=3)
                {
                    digits[word]=(uint)data[index - 3] <<24|(uint)data[index - 2] <<16|(uint)data[index - 1] <<8|(uint)data[index ];
                    index-=4;
                    word++;
                }
                int leading = remainder;
                switch (leading)
                {
                case 1:
                    digits[length -1u ]=(uint)data[0];
                    break;
                case 2:
                    digits[length -1u ]=(uint)data[0] <<8|(uint)data[1];
                    break;
                case 3:
                    digits[length -1u ]=(uint)data[0] <<16|(uint)data[1] <<8|(uint)data[2];
                    break;
                }
                Normalize();
            }

            /// <summary>
            /// Builds a one-word value. length keeps its field default of 1.
            /// </summary>
            public BigNumber(uint value)
            {
                digits=new uint[1] {value};
            }
        }
    }
}
