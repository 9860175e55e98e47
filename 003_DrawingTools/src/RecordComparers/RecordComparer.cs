/*
 * Compares RecordKey values for hashed collections. Both Equals and GetHashCode build a new
 * ComparerHelper from the stored mode and delegate to it, so the same mode drives both results.
 * Four shared instances cover the common mode combinations.
 */
using System.Collections.Generic;

namespace RecordComparers {
    using System.ComponentModel;

    [LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
    public sealed class RecordComparer :
        IEqualityComparer<RecordKey>
    {
        private readonly ComparisonMode mode;

        public static readonly RecordComparer Primary;

        public static readonly RecordComparer Unspecified;

        public static readonly RecordComparer Wide;

        public static readonly RecordComparer Narrow;

        public RecordComparer(ComparisonMode mode)
        {
            this.mode = mode;
        }

        public bool Equals(RecordKey x, RecordKey y)
        {
            return new ComparerHelper(mode).EqualsRecord(x, y);
        }

        public int GetHashCode(RecordKey obj)
        {
            return new ComparerHelper(mode).GetRecordHash(obj);
        }

        static RecordComparer()
        {
            // Validation runs before the shared instances are assigned, so if it throws, none of
            // them exist.
            LicenseManager.Validate(typeof(RecordComparer));
            Primary = new RecordComparer(ComparisonMode.Primary);
            Unspecified = new RecordComparer(ComparisonMode.None);
            // Wide combines the Legacy and Primary flags; Narrow uses Legacy alone.
            Wide = new RecordComparer(ComparisonMode.Legacy | ComparisonMode.Primary);
            Narrow = new RecordComparer(ComparisonMode.Legacy);
        }
    }
}
