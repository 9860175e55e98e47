/*
 * Equality comparison and hashing for CollationKey, ComponentLicenseBase and CollationTable values
 * under a chosen ComparisonMode. Every Equals and GetHashCode call builds a new ComparerHelper
 * from the stored mode and delegates to it. The static constructor checks the license and only
 * then creates the four preset instances, so the presets exist only once that check has passed.
 */
using System.Collections;
using System.Collections.Generic;

namespace Collation {
    using System.ComponentModel;

    [LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
    public sealed class CollationComparer :
        IEqualityComparer<CollationKey>, IEqualityComparer<ComponentLicenseBase>
      , IEqualityComparer<CollationTable>
    {
        /// <summary>
        /// Fixed at construction. Equals and GetHashCode for one type both pass this same mode to
        /// the helper, so equal values under a mode also hash alike under it.
        /// </summary>
        private readonly ComparisonMode mode;

        public static readonly CollationComparer Standard;

        public static readonly CollationComparer Unspecified;

        public static readonly CollationComparer Extended;

        public static readonly CollationComparer Legacy;

        public  CollationComparer(ComparisonMode mode)
        {
            this.mode = mode;
        }

        public bool Equals(CollationKey x, CollationKey y)
        {
            return new ComparerHelper(mode).EqualsKey(x, y);
        }

        public int GetHashCode(CollationKey obj)
        {
            return new ComparerHelper(mode).GetKeyHash(obj);
        }

        public bool Equals(ComponentLicenseBase x, ComponentLicenseBase y)
        {
            return new ComparerHelper(mode).EqualsComponent(x, y);
        }

        public int GetHashCode(ComponentLicenseBase obj)
        {
            return new ComparerHelper(mode).GetComponentHash(obj);
        }

        public bool Equals(CollationTable x, CollationTable y)
        {
            return new ComparerHelper(mode).EqualsTable(x, y);
        }

        public int GetHashCode(CollationTable obj)
        {
            return new ComparerHelper(mode).GetTableHash(obj);
        }

        /// <summary>
        /// The license check runs before any preset is created. If it throws, type initialization
        /// fails and neither the presets nor the constructor can be used.
        /// </summary>
        static CollationComparer()
        {
            LicenseManager.Validate(typeof(CollationComparer));
            Standard = new CollationComparer(ComparisonMode.Standard);
            Unspecified = new CollationComparer(ComparisonMode.None);
            // Extended sets both the Legacy and Standard flags at once.
            Extended = new CollationComparer(ComparisonMode.Legacy | ComparisonMode.Standard);
            Legacy = new CollationComparer(ComparisonMode.Legacy);
        }
    }
}
