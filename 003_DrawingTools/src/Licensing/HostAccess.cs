using System;

namespace Licensing
{
    /// <summary>
    /// What the licence watchers report to the program that hosts the plug-in: the trial day and
    /// use count, the expiry notice, and the end of the licensed session. Runtime is the form the
    /// timer watchers use, Services the form of the day and usage watchers; both end the one
    /// session, after which ActivationLicenseProvider.GetLicense refuses. The user-facing text is
    /// shown by ActivationLicenseProvider.ShowMessage; a notice here is kept for the host to read.
    /// </summary>
    internal static class HostAccess
    {
        internal static bool SessionEnded;

        internal class Runtime
        {
            private static readonly Runtime current = new Runtime();

            internal HostState.DisplayMode Mode = HostState.DisplayMode.Dialog;

            private NoticeKind.Kind notice;

            internal static Runtime GetCurrent()
            {
                return current;
            }

            internal static void EndSession()
            {
                SessionEnded = true;
            }

            internal HostState.DisplayMode GetDisplayMode()
            {
                return Mode;
            }

            internal void SetNotice(NoticeKind.Kind kind)
            {
                notice = kind;
            }

            internal NoticeKind.Kind GetNotice()
            {
                return notice;
            }

            internal void ShowDialogNotice(NoticeKind.Kind kind)
            {
                SetNotice(kind);
            }

            internal void ShowTrayNotice(NoticeKind.Kind kind)
            {
                SetNotice(kind);
            }
        }

        internal class Services
        {
            private static readonly Services current = new Services();

            internal HostState.Status Status = HostState.Status.Starting;

            internal int TrialDays;

            internal int UsageCount;

            internal NoticeKind.Notice Notice;

            internal static Services GetCurrent()
            {
                return current;
            }

            internal void SetTrialDays(int days)
            {
                TrialDays = days;
            }

            internal void SetUsageCount(int count)
            {
                UsageCount = count;
            }

            internal void SetNotice(NoticeKind.Notice notice)
            {
                Notice = notice;
            }

            internal HostState.Status GetStatus()
            {
                return Status;
            }

            internal object GetSession()
            {
                return AppDomain.CurrentDomain;
            }

            internal void Unload(object session)
            {
                SessionEnded = true;
            }

            internal void CancelLoad(object session)
            {
                SessionEnded = true;
            }
        }
    }

    internal static class HostState
    {
        internal enum DisplayMode
        {
            Dialog,
            Tray
        }

        internal enum Status
        {
            Running,
            Starting
        }
    }

    internal static class NoticeKind
    {
        internal enum Kind
        {
            RenewalFailed,
            Expired,
            BackupExpired
        }

        internal enum Notice
        {
            Expired,
            ExpiredWithBackup
        }
    }
}
