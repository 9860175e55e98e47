using System.ComponentModel;
using System.Drawing.Printing;

namespace LicensedControls
{
    /// <summary>
    /// LicenseManager.Validate in the static constructor looks up the provider through this
    /// attribute.
    /// </summary>
    [LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]

    public class LicensedControl : BaseComponent
    {
        /// <summary>
        /// The static constructor to validate the license of this type.
        /// </summary>
        static LicensedControl()
        {
            // Checked once per application domain; a failure here makes every later construction
            // or static access throw a type initialization error.
            LicenseManager.Validate(typeof(LicensedControl));
        }
        /// <summary>
        /// Constructor of the licensed control.
        /// </summary>
        public LicensedControl()
        {
        }

        /// <summary>
        /// Constructor of the licensed control.
        /// </summary>
        /// <param name="handle">The reference handle to use.</param>
        public LicensedControl( ReferenceHandle handle) : this( handle, 0 )
        {
        }
        /// <summary>
        /// Constructor of the licensed control.
        /// </summary>
        /// <param name="handle">The reference handle to use.</param>
        /// <param name="code">The numeric code to store.</param>
        public LicensedControl( ReferenceHandle handle, ushort code) : this( handle, code, 0 )
        {
        }
        /// <summary>
        /// Constructor of the licensed control.
        /// </summary>
        /// <param name="handle">The reference handle to use.</param>
        /// <param name="code">The numeric code to store.</param>
        /// <param name="flags">The option flags to store.</param>
        public LicensedControl( ReferenceHandle handle, ushort code, OptionFlags flags)
        {
            // The shorter constructors chain here with code 0 and flags 0, so those are the stored
            // defaults.
            referenceHandle = handle;
            referenceCode = code;
            // The flags are stored as a ushort, so any flag value above 65535 loses its high bits
            // in this cast.
            optionFlags = (ushort)flags;
        }
    }
}
