/*
 * Supplies a concrete navigator whose root starts as a wrapped node keyed by a string from a
 * resource lookup, and whose root setter disposes whichever node it replaces.
 */
namespace Navigation.Implementation
{
    using Navigation;
    using System.ComponentModel;
    using System.Threading;

    [LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
    public class DefaultNavigator : NavigatorBase
    {
        public override NavigationNode Root
        {
            get
            {
                return root;
            }
            set
            {
                // The exchange reads and replaces the root in one atomic step; assigning the
                // current node again skips disposal.
                NavigationNode previous = Interlocked.Exchange(ref root, value);
                if (previous != value && previous != null)
                {
                    previous.Dispose();
                }
            }
        }

        private NavigationNode root = new NodeWrapper(new NavigationKey(Resources2.FeatureFlags.GetString(62066)));

        static DefaultNavigator()
        {
            LicenseManager.Validate(typeof(DefaultNavigator));
        }
    }
}
