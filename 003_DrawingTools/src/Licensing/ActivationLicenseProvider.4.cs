/*
 * Timer-driven watchers that keep checking the license while the program runs. RenewalWatcher and
 * ServiceRenewalWatcher send a request carrying a random 8-byte nonce, and move their lastCheck
 * time forward only when a reply proves it saw that nonce. Once more than lifetimeSeconds pass
 * without such a reply, they show a host notice, release their timer, end the session and run the
 * expiry handling. AssemblyCheckWatcher and TrialWatcher add one use to a shared UsageCount and,
 * once the policy's limit is reached, show an expiry notice and may end the process. Each watcher
 * type keeps a static Instance that its ReleaseTimer clears, and ReportTimer holds one static
 * timer that terminates the process when it fires.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using Licensing.Helpers;

namespace Licensing
{
	internal partial class ActivationLicenseProvider : LicenseProvider
	{
		private class RenewalWatcher
		{
			/// <summary>
			/// Expiry handling shared by both renewal watchers. If AllowOverride is set,
			/// ExpiredMessage is shown. When AllowCaching is also set, the forced-exit timer is
			/// armed and the main window is disabled before the message appears. AllowCaching alone
			/// decides whether the process is terminated afterwards, with exit code 1, whether or
			/// not a message was shown.
			/// </summary>
			internal static void NotifyExpired(ActivationLicenseProvider.ActivationPolicy policy)
			{
				if (policy.AllowOverride)
				{
					string message = policy.ExpiredMessage;
					if (policy.AllowCaching)
					{
						if (ActivationLicenseProvider.ExitAfterNotice)
						{
							// The due time is ExitDelay and the period is 30000 ms. OnReportDue
							// disposes this timer on its first call, so it fires only once.
							ActivationLicenseProvider.ReportTimer.Timer = new System.Threading.Timer(new TimerCallback(new ActivationLicenseProvider.ReportTimer().OnReportDue), null, ActivationLicenseProvider.ExitDelay, 30000);
						}
						try
						{
							// Any exception here is swallowed, so a process without a usable main
							// window still goes on to show the message.
							ActivationLicenseProvider.EnableWindow(Process.GetCurrentProcess().MainWindowHandle, false);
						}
						catch
						{
						}
					}
					ActivationLicenseProvider.ShowMessage(message);
				}
				if (policy.AllowCaching)
				{
					try
					{
						ActivationLicenseProvider.TerminateProcess(ActivationLicenseProvider.GetCurrentProcess(), 1);
					}
					catch
					{
					}
				}
			}

			/// <summary>
			/// lastCheck starts at construction time, so the first lifetimeSeconds window is
			/// counted from the moment the watcher is created.
			/// </summary>
			public RenewalWatcher(ulong licenseId, byte[] payload, Guid productGuid, int lifetimeSeconds, string keyText, int graceLevel, ActivationLicenseProvider.ActivationPolicy policy)
			{
				this.licenseId = licenseId;
				this.payload = payload;
				this.productGuid = productGuid;
				this.lifetimeSeconds = lifetimeSeconds;
				this.keyText = keyText;
				this.graceLevel = graceLevel;
				this.policy = policy;
				this.lastCheck = DateTime.Now;
			}

			/// <summary>
			/// Disposes the timer if one was assigned, then clears the static Instance
			/// unconditionally, even when Instance refers to a different watcher.
			/// </summary>
			public void ReleaseTimer()
			{
				if (this.RenewalTimer != null)
				{
					this.RenewalTimer.Dispose();
				}
				ActivationLicenseProvider.RenewalWatcher.Instance = null;
			}

			/// <summary>
			/// Timer callback that runs the expiry test first and only then tries a renewal. For
			/// example, with lifetimeSeconds = 300 and the last good reply 301 seconds ago, this
			/// tick takes the expiry path and sends nothing.
			/// </summary>
			internal void CheckExpiry(object state)
			{
				if ((DateTime.Now - this.lastCheck).TotalSeconds > (double)this.lifetimeSeconds)
				{
					if (HostAccess.Runtime.GetCurrent().GetDisplayMode() == HostState.DisplayMode.Dialog)
					{
						HostAccess.Runtime.GetCurrent().ShowDialogNotice(NoticeKind.Kind.RenewalFailed);
					}
					if (HostAccess.Runtime.GetCurrent().GetDisplayMode() == HostState.DisplayMode.Tray)
					{
						HostAccess.Runtime.GetCurrent().ShowTrayNotice(NoticeKind.Kind.RenewalFailed);
					}
					// The timer is released before the session ends and the notice is shown, so no
					// later tick runs the expiry path a second time.
					this.ReleaseTimer();
					HostAccess.Runtime.EndSession();
					ActivationLicenseProvider.RenewalWatcher.NotifyExpired(this.policy);
					return;
				}
				try
				{
					// The request is laid out as: byte 0 = 1, bytes 1–8 = license id
					// (BitConverter, machine byte order), bytes 9–16 = the fresh nonce, bytes
					// 17–32 = product GUID, and bytes 33 onward = payload. A 10-byte payload
					// therefore gives a 43-byte request.
					byte[] bytes = BitConverter.GetBytes(this.licenseId);
					RandomNumberGenerator random = RandomNumberGenerator.Create();
					byte[] array = new byte[8];
					random.GetBytes(array);
					byte[] array2 = new byte[33 + this.payload.Length];
					array2[0] = 1;
					Array.Copy(bytes, 0, array2, 1, 8);
					Array.Copy(array, 0, array2, 9, 8);
					Array.Copy(this.productGuid.ToByteArray(), 0, array2, 17, 16);
					Array.Copy(this.payload, 0, array2, 33, this.payload.Length);
					// A new activator is built from keyText on every tick; no connection state is
					// kept between checks.
					ActivationLicenseProvider.LicenseActivator activator = new ActivationLicenseProvider.LicenseActivator(this.keyText);
					byte[] array3 = activator.ActivateLicense(array2);
					// A null reply or one shorter than 8 bytes is ignored, which leaves lastCheck
					// unchanged so the elapsed time keeps counting.
					if (array3 != null && array3.Length >= 8)
					{
						byte[] array4 = new byte[0];
						// The reply is decrypted in CBC mode with the provider's static
						// EncryptionKey and EncryptionIv; padding is left at the cipher's default.
						SymmetricAlgorithm symmetricAlgorithm = StringLookup.CreateCipher();
						symmetricAlgorithm.Mode = CipherMode.CBC;
						ICryptoTransform transform = symmetricAlgorithm.CreateDecryptor(ActivationLicenseProvider.EncryptionKey, ActivationLicenseProvider.EncryptionIv);
						MemoryStream memoryStream = new MemoryStream();
						CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Write);
						cryptoStream.Write(array3, 0, array3.Length);
						cryptoStream.FlushFinalBlock();
						array4 = memoryStream.ToArray();
						memoryStream.Close();
						cryptoStream.Close();
						// Renewal counts only when the plaintext is exactly 8 bytes and equals the
						// nonce sent on this tick, so a reply replayed from an earlier tick does
						// not match.
						if (array4 != null && array4.Length == 8 && ActivationLicenseProvider.BytesEqual(array4, array, 0, 0, 8))
						{
							this.lastCheck = DateTime.Now;
						}
					}
				}
				catch
				{
				}
			}

			internal static ActivationLicenseProvider.RenewalWatcher Instance;

			internal System.Threading.Timer RenewalTimer;

			private ulong licenseId;

			private byte[] payload;

			private int lifetimeSeconds;

			private string keyText;

			private DateTime lastCheck;

			private Guid productGuid;

			private int graceLevel;

			private ActivationLicenseProvider.ActivationPolicy policy;
		}

		/// <summary>
		/// Same renewal scheme as RenewalWatcher, but it talks over a WCF IActivationChannel that
		/// it reopens after failures, and it accepts a signed reply instead of an encrypted one.
		/// </summary>
		private class ServiceRenewalWatcher
		{
			private static void ShowNotice(ActivationLicenseProvider.ActivationPolicy policy)
			{
				ActivationLicenseProvider.RenewalWatcher.NotifyExpired(policy);
			}

			public ServiceRenewalWatcher(ulong licenseId, byte[] payload, Guid productGuid, int lifetimeSeconds, string keyText, int graceLevel, ActivationLicenseProvider.ActivationPolicy policy, IActivationChannel channel, ChannelFactory<IActivationChannel> channelFactory)
			{
				this.licenseId = licenseId;
				this.payload = payload;
				this.productGuid = productGuid;
				this.lifetimeSeconds = lifetimeSeconds;
				this.keyText = keyText;
				this.graceLevel = graceLevel;
				this.policy = policy;
				this.channel = channel;
				this.lastCheck = DateTime.Now;
				this.channelFactory = channelFactory;
			}

			public void ReleaseTimer()
			{
				if (this.RenewalTimer != null)
				{
					this.RenewalTimer.Dispose();
				}
				ActivationLicenseProvider.ServiceRenewalWatcher.Instance = null;
			}

			/// <summary>
			/// Close is used unless the channel is faulted, in which case Abort is used; any
			/// exception from Close also falls back to Abort. The finally block nulls the field in
			/// every case, so the next tick opens a fresh channel.
			/// </summary>
			internal void CloseChannel()
			{
				IChannel channel = null;
				try
				{
					try
					{
						if (this.channel != null)
						{
							channel = (IChannel)this.channel;
							if (channel.State != CommunicationState.Faulted)
							{
								channel.Close();
							}
							else
							{
								channel.Abort();
							}
						}
					}
					catch (CommunicationException)
					{
						if (channel != null)
						{
							channel.Abort();
						}
					}
					catch (TimeoutException)
					{
						if (channel != null)
						{
							channel.Abort();
						}
					}
					catch (Exception)
					{
						if (channel != null)
						{
							channel.Abort();
						}
					}
				}
				finally
				{
					this.channel = null;
				}
			}

			/// <summary>
			/// The opening flag stays true while CreateChannel runs, so a timer tick on another
			/// thread returns early instead of opening a second channel. If creation fails, the
			/// channel keeps its previous value.
			/// </summary>
			internal void OpenChannel()
			{
				this.opening = true;
				try
				{
					this.channel = this.channelFactory.CreateChannel();
				}
				catch
				{
				}
				this.opening = false;
			}

			/// <summary>
			/// A boolean true timer state marks the request with type byte 2; any other state,
			/// including null, sends type 1. The field layout after byte 0 matches
			/// RenewalWatcher.CheckExpiry.
			/// </summary>
			internal void CheckRenewal(object state)
			{
				if ((DateTime.Now - this.lastCheck).TotalSeconds > (double)this.lifetimeSeconds)
				{
					if (HostAccess.Runtime.GetCurrent().GetDisplayMode() == HostState.DisplayMode.Dialog)
					{
						HostAccess.Runtime.GetCurrent().ShowDialogNotice(NoticeKind.Kind.RenewalFailed);
					}
					if (HostAccess.Runtime.GetCurrent().GetDisplayMode() == HostState.DisplayMode.Tray)
					{
						HostAccess.Runtime.GetCurrent().ShowTrayNotice(NoticeKind.Kind.RenewalFailed);
					}
					this.ReleaseTimer();
					HostAccess.Runtime.EndSession();
					ActivationLicenseProvider.ServiceRenewalWatcher.ShowNotice(this.policy);
					return;
				}
				else
				{
					// The expiry test above has already run, so skipping the tick here still lets
					// a stalled channel lead to expiry.
					if (this.opening)
					{
						return;
					}
					if (this.channel == null)
					{
						this.OpenChannel();
					}
					// If opening failed, this tick is skipped and the elapsed time keeps growing
					// toward lifetimeSeconds.
					if (this.channel == null)
					{
						return;
					}
					try
					{
						byte[] bytes = BitConverter.GetBytes(this.licenseId);
						RandomNumberGenerator random = RandomNumberGenerator.Create();
						byte[] array = new byte[8];
						random.GetBytes(array);
						byte[] array2 = new byte[33 + this.payload.Length];
						if (state is bool && (bool)state)
						{
							array2[0] = 2;
						}
						else
						{
							array2[0] = 1;
						}
						Array.Copy(bytes, 0, array2, 1, 8);
						Array.Copy(array, 0, array2, 9, 8);
						Array.Copy(this.productGuid.ToByteArray(), 0, array2, 17, 16);
						Array.Copy(this.payload, 0, array2, 33, this.payload.Length);
						byte[] array3 = this.channel.CheckActivation(array2);
						if (array3 != null && array3.Length >= 8)
						{
							byte[] array4 = array3;
							// After the signature check, the reply is read as an Int32 length,
							// that many bytes, and then the remainder. For example, a 100-byte
							// reply whose length prefix is 40 gives a remainder of 100 − 4 − 40 =
							// 56 bytes.
							if (ActivationLicenseProvider.ActivationPolicy.HasValidSignature(array4))
							{
								MemoryStream memoryStream = new MemoryStream(array4);
								BinaryReader binaryReader = new BinaryReader(memoryStream);
								memoryStream.Position = 0L;
								int count = binaryReader.ReadInt32();
								byte[] first = binaryReader.ReadBytes(count);
								byte[] array5 = binaryReader.ReadBytes((int)memoryStream.Length - 4 - first.Length);
								binaryReader.Close();
								// lastCheck moves forward only when the remainder's first 8 bytes
								// equal this tick's nonce and the product GUID matches the 16
								// bytes starting at offset 8 of the remainder.
								if (ActivationLicenseProvider.BytesEqual(array, array5, 0, 0, 8) && ActivationLicenseProvider.BytesEqual(this.productGuid.ToByteArray(), array5, 0, 8, 16))
								{
									this.lastCheck = DateTime.Now;
								}
							}
						}
					}
					catch
					{
						// Any exception recycles the channel so the next tick starts on a new one;
						// exceptions from the recycling itself are ignored.
						try
						{
							this.CloseChannel();
							this.OpenChannel();
						}
						catch
						{
						}
					}
					return;
				}
			}

			internal static ActivationLicenseProvider.ServiceRenewalWatcher Instance;

			internal System.Threading.Timer RenewalTimer;

			private ulong licenseId;

			private byte[] payload;

			private int lifetimeSeconds;

			private string keyText;

			private DateTime lastCheck;

			private Guid productGuid;

			private int graceLevel;

			private IActivationChannel channel;

			private ActivationLicenseProvider.ActivationPolicy policy;

			private ChannelFactory<IActivationChannel> channelFactory;

			private bool opening;
		}

		/// <summary>
		/// Shared use counter: Count is raised by the watchers, and Limit is compared with it only
		/// when the policy's UseHttps flag is set.
		/// </summary>
		private class UsageCount
		{
			public UsageCount()
			{
			}

			internal int Limit;

			internal int Count;
		}

		/// <summary>
		/// One-shot check: the first callback disposes its own timer, counts one use and decides
		/// whether to expire.
		/// </summary>
		private class AssemblyCheckWatcher
		{
			public AssemblyCheckWatcher(ActivationLicenseProvider.ActivationPolicy policy, Assembly assembly)
			{
				this.assembly = assembly;
				this.policy = policy;
			}

			public void ReleaseTimer()
			{
				if (this.CheckTimer != null)
				{
					this.CheckTimer.Dispose();
				}
				ActivationLicenseProvider.AssemblyCheckWatcher.Instance = null;
			}

			/// <summary>
			/// The usage field is not set by the constructor and must be assigned before the timer
			/// fires, because the increment below runs outside the try block.
			/// </summary>
			internal void OnCheckDue(object state)
			{
				try
				{
					this.CheckTimer.Dispose();
				}
				catch
				{
				}
				// The counted flag limits this watcher to one increment of the shared counter.
				if (!this.counted)
				{
					this.usage.Count++;
					this.counted = true;
				}
				try
				{
					// With UseHttps set, expiry happens once Count reaches Limit (Limit 3, Count 3
					// expires; Count 2 does not). Without UseHttps, any positive Count expires.
					if ((this.policy.UseHttps && this.usage.Limit <= this.usage.Count) || (!this.policy.UseHttps && this.usage.Count > 0))
					{
						if (this.policy != null && this.policy.AllowBackup)
						{
							HostAccess.Runtime.GetCurrent().SetNotice(NoticeKind.Kind.BackupExpired);
						}
						else
						{
							HostAccess.Runtime.GetCurrent().SetNotice(NoticeKind.Kind.Expired);
						}
						if (HostAccess.Runtime.GetCurrent().GetDisplayMode() == HostState.DisplayMode.Dialog)
						{
							HostAccess.Runtime.GetCurrent().ShowDialogNotice(HostAccess.Runtime.GetCurrent().GetNotice());
						}
						if (HostAccess.Runtime.GetCurrent().GetDisplayMode() == HostState.DisplayMode.Tray)
						{
							HostAccess.Runtime.GetCurrent().ShowTrayNotice(HostAccess.Runtime.GetCurrent().GetNotice());
						}
						// ConfirmExit decides whether TamperedMessage is shown; with AllowCaching
						// set, the forced-exit timer is armed and the window is disabled first.
						if (this.policy.ConfirmExit)
						{
							if (ActivationLicenseProvider.ExitAfterNotice)
							{
								ActivationLicenseProvider.ReportTimer.Timer = new System.Threading.Timer(new TimerCallback(new ActivationLicenseProvider.ReportTimer().OnReportDue), null, ActivationLicenseProvider.ExitDelay, 30000);
							}
							if (this.policy.AllowCaching)
							{
								try
								{
									ActivationLicenseProvider.EnableWindow(Process.GetCurrentProcess().MainWindowHandle, false);
								}
								catch
								{
								}
							}
							string message = this.policy.TamperedMessage;
							ActivationLicenseProvider.ShowMessage(message);
						}
						// The process is terminated whenever AllowCaching is set, whether or not a
						// message was shown.
						if (this.policy.AllowCaching)
						{
							try
							{
								ActivationLicenseProvider.TerminateProcess(ActivationLicenseProvider.GetCurrentProcess(), 1);
							}
							catch
							{
							}
						}
					}
				}
				catch
				{
				}
			}

			internal static ActivationLicenseProvider.AssemblyCheckWatcher Instance;

			internal System.Threading.Timer CheckTimer;

			internal ActivationLicenseProvider.UsageCount usage;

			private bool counted;

			private ActivationLicenseProvider.ActivationPolicy policy;

			private Assembly assembly;
		}

		/// <summary>
		/// Holds a single static timer, so arming a new one replaces the reference to any earlier
		/// timer.
		/// </summary>
		private class ReportTimer
		{
			public ReportTimer()
			{
			}

			/// <summary>
			/// The timer is disposed first so the 30-second period never repeats, and then the
			/// process is terminated with exit code 1.
			/// </summary>
			internal void OnReportDue(object state)
			{
				ActivationLicenseProvider.ReportTimer.Timer.Dispose();
				try
				{
					ActivationLicenseProvider.TerminateProcess(ActivationLicenseProvider.GetCurrentProcess(), 1);
				}
				catch
				{
				}
			}

			internal static System.Threading.Timer Timer;
		}

		/// <summary>
		/// Trial-period watcher whose clock data stores the latest time seen, persisted through
		/// SaveLicense.
		/// </summary>
		private class TrialWatcher
		{
			public TrialWatcher(ActivationLicenseProvider.ActivationPolicy policy, ActivationLicenseProvider.LicenseData clock, Type clockType, byte[] seedA, byte[] seedB)
			{
				this.policy = policy;
				this.clock = clock;
				this.clockType = clockType;
				this.seedA = seedA;
				this.seedB = seedB;
			}

			public void ReleaseTimer()
			{
				if (this.CheckTimer != null)
				{
					this.CheckTimer.Dispose();
				}
				ActivationLicenseProvider.TrialWatcher.Instance = null;
			}

			/// <summary>
			/// The whole check runs under SyncRoot. The flag form of Monitor.Enter makes sure Exit
			/// runs only when the lock was actually taken.
			/// </summary>
			internal void OnTrialCheck(object state)
			{
				bool flag = false;
				try
				{
					Monitor.Enter(ActivationLicenseProvider.SyncRoot, ref flag);
					// IssueDate moves only forward. If the system clock is set back, the stored
					// later time is kept and the NextCheckDate comparison below still uses it.
					if (DateTime.Compare(DateTime.Now, this.clock.IssueDate) >= 0)
					{
						this.clock.IssueDate = DateTime.Now;
						// clock is passed by ref, so SaveLicense can replace the stored clock
						// object.
						ActivationLicenseProvider.SaveLicense(ref this.clock, this.clockType, true, null);
					}
					// Use is counted only once the stored time has reached NextCheckDate; the
					// limit test that follows is the same as in AssemblyCheckWatcher.
					if (this.clock.IssueDate >= this.policy.NextCheckDate)
					{
						if (!this.counted)
						{
							this.usage.Count++;
							this.counted = true;
						}
						if ((this.policy.UseHttps && this.usage.Limit <= this.usage.Count) || (!this.policy.UseHttps && this.usage.Count > 0))
						{
							try
							{
								if (this.policy != null && this.policy.AllowBackup)
								{
									HostAccess.Runtime.GetCurrent().SetNotice(NoticeKind.Kind.BackupExpired);
								}
								else
								{
									HostAccess.Runtime.GetCurrent().SetNotice(NoticeKind.Kind.Expired);
								}
								if (HostAccess.Runtime.GetCurrent().GetDisplayMode() == HostState.DisplayMode.Dialog)
								{
									HostAccess.Runtime.GetCurrent().ShowDialogNotice(HostAccess.Runtime.GetCurrent().GetNotice());
								}
								if (HostAccess.Runtime.GetCurrent().GetDisplayMode() == HostState.DisplayMode.Tray)
								{
									HostAccess.Runtime.GetCurrent().ShowTrayNotice(HostAccess.Runtime.GetCurrent().GetNotice());
								}
								// The timer is stopped once expiry is reached, so later ticks do
								// not repeat the notice.
								this.CheckTimer.Dispose();
								if (this.policy.NotifyOnExpiry)
								{
									// The message starts from ActivationEndpoint, and the two
									// tokens are replaced with NextCheckDate and the current time,
									// both in the current culture's format.
									string message = this.policy.ActivationEndpoint;
									message = message.Replace(ActivationLicenseProvider.MessageTokens.MachineKeyName, this.policy.NextCheckDate.ToString());
									message = message.Replace(ActivationLicenseProvider.MessageTokens.ModuleKeyName, DateTime.Now.ToString());
									if (this.policy.AllowCaching)
									{
										if (ActivationLicenseProvider.ExitAfterNotice)
										{
											ActivationLicenseProvider.ReportTimer.Timer = new System.Threading.Timer(new TimerCallback(new ActivationLicenseProvider.ReportTimer().OnReportDue), null, ActivationLicenseProvider.ExitDelay, 30000);
										}
										try
										{
											ActivationLicenseProvider.EnableWindow(Process.GetCurrentProcess().MainWindowHandle, false);
										}
										catch
										{
										}
									}
									ActivationLicenseProvider.ShowMessage(message);
								}
								if (this.policy.AllowCaching)
								{
									try
									{
										ActivationLicenseProvider.TerminateProcess(ActivationLicenseProvider.GetCurrentProcess(), 1);
									}
									catch
									{
									}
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
					if (flag)
					{
						Monitor.Exit(ActivationLicenseProvider.SyncRoot);
					}
				}
			}

			internal static ActivationLicenseProvider.TrialWatcher Instance;

			internal System.Threading.Timer CheckTimer;

			internal ActivationLicenseProvider.UsageCount usage;

			private bool counted;

			private ActivationLicenseProvider.ActivationPolicy policy;

			private ActivationLicenseProvider.LicenseData clock;

			private Type clockType;

			/// <summary>
			/// Starts as an empty array; the constructor overwrites it with the caller's value.
			/// </summary>
			private byte[] seedA = new byte[0];

			private byte[] seedB = new byte[0];
		}

		private partial class DeferredWatcher
		{
			/// <summary>
			/// Only stores its arguments; it neither starts a timer nor touches the clock.
			/// </summary>
			public DeferredWatcher(ActivationLicenseProvider.ActivationPolicy policy, ActivationLicenseProvider.LicenseData clock, Type clockType, byte[] seedA, byte[] seedB)
			{
				this.policy = policy;
				this.clock = clock;
				this.clockType = clockType;
				this.seedA = seedA;
				this.seedB = seedB;
			}

			/// <summary>
			/// Same release pattern as the other watchers: dispose the timer if set, then clear
			/// Instance.
			/// </summary>
			public void ReleaseTimer()
			{
				if (this.CheckTimer != null)
				{
					this.CheckTimer.Dispose();
				}
				ActivationLicenseProvider.DeferredWatcher.Instance = null;
			}

			internal static ActivationLicenseProvider.DeferredWatcher Instance;

			internal System.Threading.Timer CheckTimer;

			private ActivationLicenseProvider.ActivationPolicy policy;

			private ActivationLicenseProvider.LicenseData clock;

			/// <summary>
			/// Use counter shared with the other watchers; like usage in TrialWatcher, it is
			/// assigned from outside rather than by the constructor.
			/// </summary>
			internal ActivationLicenseProvider.UsageCount UsageCounter;

			private bool counted;

			private Type clockType;

			private byte[] seedA = new byte[0];

			private byte[] seedB = new byte[0];
		}
	}
}
