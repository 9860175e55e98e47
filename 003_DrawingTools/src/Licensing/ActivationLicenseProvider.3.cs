using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Licensing
{
	internal partial class ActivationLicenseProvider : LicenseProvider
	{
		internal partial class ActivationPolicy
		{
			internal bool ParseLicense(byte[] data)
			{
				try
				{
					MemoryStream memoryStream = new MemoryStream(data);
					BinaryReader binaryReader = new BinaryReader(memoryStream);
					memoryStream.Position = 0L;
					int count = binaryReader.ReadInt32();
					byte[] signature = binaryReader.ReadBytes(count);
					byte[] payload = binaryReader.ReadBytes((int)(memoryStream.Length - 4L - signature.Length));
					binaryReader.Close();

					string text = Encoding.Unicode.GetString(payload, 0, payload.Length);
					ActivationLog.Clear();
					SettingsCache.Clear();
					string[] parts = text.Split(new char[]
					{
						'|'
					});
					int index = 0;
					while (index < parts.Length / 2)
					{
						string key = parts[index * 2];
						string value = parts[index * 2 + 1];
						if (key == Helpers.StringLookup.GetString(196976))
						{
							AllowOffline = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(197020))
						{
							AllowNetworkCheck = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(197054))
						{
							ServerUrl = DecodeBase64String(value);
						}
						else if (key == Helpers.StringLookup.GetString(197096))
						{
							FallbackUrl = DecodeBase64String(value);
						}
						else if (key == Helpers.StringLookup.GetString(197124))
						{
							AllowRemoteActivation = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(197144))
						{
							AllowReactivation = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(197166))
						{
							CheckOnStartup = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(197188))
						{
							AllowTrial = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(197214))
						{
							AllowExport = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(197242))
						{
							UseProxy = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(197252))
						{
							AllowPrint = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(197262))
						{
							ValidateCertificate = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(197274))
						{
							AllowDowngrade = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(197282))
						{
							AllowTransfer = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(197306))
						{
							AllowBackup = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(197332))
						{
							ProxyAddress = DecodeBase64String(value);
						}
						else if (key == Helpers.StringLookup.GetString(197358))
						{
							AllowUpgrade = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(197368))
						{
							RetryOnFailure = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(197390))
						{
							AllowSharing = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(197418))
						{
							AllowReporting = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(197438))
						{
							ProductIdentifier = DecodeBase64String(value);
						}
						else if (key == Helpers.StringLookup.GetString(197468))
						{
							AllowAnalytics = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(197502))
						{
							DaysBeforeWarning = ParseInt(value);
						}
						else if (key == Helpers.StringLookup.GetString(197536))
						{
							LicenseFileName = DecodeBase64String(value);
						}
						else if (key == Helpers.StringLookup.GetString(197560))
						{
							MaxActivations = ParseInt(value);
						}
						else if (key == Helpers.StringLookup.GetString(197604))
						{
							GracePeriodDays = ParseInt(value);
						}
						else if (key == Helpers.StringLookup.GetString(197636))
						{
							ShowWatermark = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(197674))
						{
							ShowSplashScreen = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(197706))
						{
							TrialLengthDays = ParseInt(value);
						}
						else if (key == Helpers.StringLookup.GetString(197750))
						{
							EnableLogging = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(197782))
						{
							NextCheckDate = ParseDate(value);
						}
						else if (key == Helpers.StringLookup.GetString(197826))
						{
							EnableAutoUpdate = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(197850))
						{
							OfflineGraceDays = ParseInt(value);
						}
						else if (key == Helpers.StringLookup.GetString(185392))
						{
							EnableTelemetry = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(197886))
						{
							ConnectTimeoutSeconds = ParseInt(value);
						}
						else if (key == Helpers.StringLookup.GetString(197916))
						{
							RequireActivation = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(197940))
						{
							CheckIntervalMinutes = ParseInt(value);
						}
						else if (key == Helpers.StringLookup.GetString(197976))
						{
							RequireSignature = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(197998))
						{
							RevalidationStep = ParseInt(value);
						}
						else if (key == Helpers.StringLookup.GetString(198032))
						{
							LockToMachine = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(198048))
						{
							UseHttps = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(198096))
						{
							UseCompression = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(198150))
						{
							UseEncryption = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(198176))
						{
							AllowCaching = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(198210))
						{
							VerifyHash = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(198258))
						{
							LogErrors = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(198284))
						{
							NotifyOnExpiry = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(198310))
						{
							ShowTrayIcon = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(198348))
						{
							AllowRetry = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(198394))
						{
							ReadOnlyMode = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(198430))
						{
							StrictMode = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(198460))
						{
							AllowMultipleSeats = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(198484))
						{
							CaseSensitive = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(198524))
						{
							TrackUsage = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(198564))
						{
							AllowOverride = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(198608))
						{
							ConfirmExit = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(198640))
						{
							LicenseUrlTemplate = DecodeBase64String(value);
						}
						else if (key == Helpers.StringLookup.GetString(198678))
						{
							ActivationEndpoint = DecodeBase64String(value);
						}
						else if (key == Helpers.StringLookup.GetString(198716))
						{
							DeactivationEndpoint = DecodeBase64String(value);
						}
						else if (key == Helpers.StringLookup.GetString(198766))
						{
							ValidationEndpoint = DecodeBase64String(value);
						}
						else if (key == Helpers.StringLookup.GetString(198824))
						{
							HeartbeatEndpoint = DecodeBase64String(value);
						}
						else if (key == Helpers.StringLookup.GetString(198872))
						{
							SupportEmailAddress = DecodeBase64String(value);
						}
						else if (key == Helpers.StringLookup.GetString(198914))
						{
							RenewalUrl = DecodeBase64String(value);
						}
						else if (key == Helpers.StringLookup.GetString(198950))
						{
							TrialMessage = DecodeBase64String(value);
						}
						else if (key == Helpers.StringLookup.GetString(199002))
						{
							ExpiredMessage = DecodeBase64String(value);
						}
						else if (key == Helpers.StringLookup.GetString(199058))
						{
							InvalidKeyMessage = DecodeBase64String(value);
						}
						else if (key == Helpers.StringLookup.GetString(199110))
						{
							ActivationMessage = DecodeBase64String(value);
						}
						else if (key == Helpers.StringLookup.GetString(199154))
						{
							IsPremium = ParseBool(value);
						}
						else if (key == Helpers.StringLookup.GetString(199184))
						{
							RenewalWindowDays = ParseInt(value);
						}
						else if (key == Helpers.StringLookup.GetString(199228))
						{
							LastError = DecodeBase64String(value);
						}
						else if (key == Helpers.StringLookup.GetString(199272))
						{
							AlternateMessage = DecodeBase64String(value);
						}
						else if (key == Helpers.StringLookup.GetString(199298))
						{
							string[] entries = DecodeBase64String(value).Split(new char[]
							{
								'|'
							});
							int entryIndex = 0;
							while (entryIndex < entries.Length / 2)
							{
								SettingsCache.Add(entries[entryIndex * 2].Replace(Helpers.StringLookup.GetString(199328), Helpers.StringLookup.GetString(194352)), entries[entryIndex * 2 + 1].Replace(Helpers.StringLookup.GetString(199328), Helpers.StringLookup.GetString(194352)));
								entryIndex++;
							}
						}
						index++;
					}
					if (ShowSplashScreen || EnableLogging || EnableAutoUpdate || EnableTelemetry || RequireActivation || RequireSignature)
					{
						LockToMachine = false;
					}
				}
				catch
				{
					return false;
				}
				return true;
			}

			internal bool ParseBool(string value)
			{
				bool result;
				if (value == Helpers.StringLookup.GetString(190748))
				{
					result = true;
				}
				else
				{
					result = false;
				}
				return result;
			}

			internal int ParseInt(string value)
			{
				return Convert.ToInt32(value);
			}

			internal string DecodeBase64String(string value)
			{
				string result;
				if (value == "")
				{
					result = "";
				}
				else
				{
					byte[] bytes = Convert.FromBase64String(value);
					result = Encoding.Unicode.GetString(bytes, 0, bytes.Length).Trim();
				}
				return result;
			}

			internal DateTime ParseDate(string value)
			{
				string year = value.Substring(0, 4);
				string month = value.Substring(4, 2);
				string day = value.Substring(6, 2);
				return new DateTime(Convert.ToInt32(year), Convert.ToInt32(month), Convert.ToInt32(day));
			}

			internal static bool IsAlwaysValid()
			{
				return true;
			}

			internal static bool IsNeverValid()
			{
				return false;
			}
		}

		internal class LicenseActivator
		{
			private ActivationService activationService;

			public LicenseActivator(string url)
			{
				activationService = new ActivationService(url);
			}

			public byte[] ActivateLicense(byte[] license)
			{
				return activationService.Activate(license);
			}
		}

		[GeneratedCode("wsdl", "2.0.50727.42")]
		[DesignerCategory("code")]
		[DebuggerStepThrough]
		[WebServiceBinding(Name = "ActivationServiceSoap", Namespace = "http://tempuri.org/")]
		internal class ActivationService : SoapHttpClientProtocol
		{
			private SendOrPostCallback operationCompletedCallback;

			private ActivateCompletedEventHandler activateCompleted;

			public ActivationService(string url)
			{
				base.Url = url;
			}

			public event ActivateCompletedEventHandler ActivateCompleted
			{
				add
				{
					ActivateCompletedEventHandler current = activateCompleted;
					ActivateCompletedEventHandler previous;
					do
					{
						previous = current;
						current = Interlocked.CompareExchange<ActivateCompletedEventHandler>(ref activateCompleted, (ActivateCompletedEventHandler)Delegate.Combine(previous, value), previous);
					}
					while ((object)current != (object)previous);
				}
				remove
				{
					ActivateCompletedEventHandler current = activateCompleted;
					ActivateCompletedEventHandler previous;
					do
					{
						previous = current;
						current = Interlocked.CompareExchange<ActivateCompletedEventHandler>(ref activateCompleted, (ActivateCompletedEventHandler)Delegate.Remove(previous, value), previous);
					}
					while ((object)current != (object)previous);
				}
			}

			[SoapDocumentMethod("http://tempuri.org/Activate", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
			[return: XmlElement(DataType = "base64Binary")]
			public byte[] Activate([XmlElement(DataType = "base64Binary")] byte[] license)
			{
				object[] results = base.Invoke(Helpers.StringLookup.GetString(199344), new object[]
				{
					license
				});
				return (byte[])results[0];
			}

			public IAsyncResult BeginActivate(byte[] license, AsyncCallback callback, object asyncState)
			{
				return base.BeginInvoke(Helpers.StringLookup.GetString(199344), new object[]
				{
					license
				}, callback, asyncState);
			}

			public byte[] EndActivate(IAsyncResult asyncResult)
			{
				object[] results = base.EndInvoke(asyncResult);
				return (byte[])results[0];
			}

			public void ActivateAsync(byte[] license)
			{
				ActivateAsync(license, null);
			}

			public void ActivateAsync(byte[] license, object userState)
			{
				if (operationCompletedCallback == null)
				{
					operationCompletedCallback = OnActivateOperationCompleted;
				}
				base.InvokeAsync(Helpers.StringLookup.GetString(199344), new object[]
				{
					license
				}, operationCompletedCallback, userState);
			}

			private void OnActivateOperationCompleted(object arg)
			{
				if (activateCompleted != null)
				{
					InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
					activateCompleted(this, new ActivateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
				}
			}

			public void CancelActivateAsync(object userState)
			{
				CancelAsync(userState);
			}
		}

		[GeneratedCode("wsdl", "2.0.50727.42")]
		[DesignerCategory("code")]
		[DebuggerStepThrough]
		internal class ActivateCompletedEventArgs : AsyncCompletedEventArgs
		{
			private object[] results;

			internal ActivateCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
			{
				this.results = results;
			}

			public byte[] GetResult()
			{
				base.RaiseExceptionIfNecessary();
				return (byte[])results[0];
			}
		}

		private class ActivationTimerHelper
		{
			internal static System.Threading.Timer licenseTimer;

			private static bool isLicenseChecked;

			private static object syncRoot;

			internal static void OnTimerElapsed(object state)
			{
				lock (syncRoot)
				{
					bool shouldCheck = !isLicenseChecked;
					if (shouldCheck)
					{
						shouldCheck = ActivationLicenseProvider.IsLicenseCheckPending;
						if (shouldCheck)
						{
							isLicenseChecked = true;
							ActivationLicenseProvider.CheckLicense(true);
							ActivationTimerHelper.DisposeTimer();
						}
					}
				}
			}

			public static void DisposeTimer()
			{
				if (licenseTimer != null)
				{
					System.Threading.Timer timer = licenseTimer;
					timer.Dispose();
				}
				licenseTimer = null;
			}

			static ActivationTimerHelper()
			{
				isLicenseChecked = false;
				syncRoot = new object();
			}
		}
	}
}
