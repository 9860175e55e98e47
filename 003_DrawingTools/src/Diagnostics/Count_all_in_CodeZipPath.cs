/*
 * Runs license-provider formatting under the provider's shared lock, so the state reset and the
 * format call happen together without interleaving from other threads taking that lock.
 */
namespace Diagnostics
{
    class Logger
    {
        private static bool isEnabled;
        internal static void WriteMessage(string message)
        {
        }
    }
}

namespace Formatting
{
    class SynchronizedFormatter
    {
        public static System.String FormatLocked(System.Boolean option1
            , System.Boolean option2, System.Boolean option3, System.Boolean option4, System.Boolean option5, System.Boolean option6)
        {
            lock (Licensing.SlabLicenseProvider.SyncRoot)
            {
                Licensing.SlabLicenseProvider.ResetState(false);
                // The argument order differs from the parameter order: option2 goes fourth, after
                // option3 and option4.
                return Licensing.SlabLicenseProvider.Format(option1, option3, option4, option2, option5, option6);
            }
        }
    }
}
