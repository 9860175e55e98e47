using System.ComponentModel;
using System.Drawing.Printing;

namespace LicensedComponents
{
    /// <summary>
    /// The licence provider named here is the one LicenseManager.Validate consults for this type,
    /// so the static constructor below fails if it is removed.
    /// </summary>
    [LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]

    public class LicensedComponent : ComponentBase
    {
        /// <summary>
        /// The static constructor to validate the license of this type.
        /// </summary>
        static LicensedComponent()
        {
            // Runs once per application domain before first use; if validation throws, the type
            // initializer fails and every later use of this type throws too.
            LicenseManager.Validate(typeof(LicensedComponent));
        }
        /// <summary>
        /// Constructor of the licensed component.
        /// </summary>
        public LicensedComponent()
        {
        }
        /// <summary>
        /// Constructor of the licensed component.
        /// </summary>
        /// <param name="container">The container to use.</param>
        public LicensedComponent( ComponentContainer container) : this( container, null )
        {
        }
        /// <summary>
        /// Constructor of the licensed component.
        /// </summary>
        /// <param name="container">The container to use.</param>
        /// <param name="site">The site in which the component is placed.</param>
        public LicensedComponent( ComponentContainer container, ComponentSite site)
        {
            // The one-argument constructor reaches here with a null site, so the stored site may
            // be null.
            componentContainer = container;
            componentSite = site;
        }
    }
}
