/*
 * Wraps strong-name key bytes and caches the token derived from them. The token is computed on
 * first read and cleared whenever Data is assigned a different array. Equality and hashing both go
 * by byte content, not by reference.
 */
using System.ComponentModel;

namespace StrongNames {
    using Utilities;

    [LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
    public sealed class StrongNameKey : StrongNameKeyBase
    {
        private const HashAlgorithmId DefaultHashAlgorithm = HashAlgorithmId.Sha1;

        private StrongNameToken token;

        public override StrongNameToken Token
        {
            get
            {
                // An empty key never computes a token, so Token stays null; otherwise the result
                // is cached until Data changes.
                if (token == null && !IsEmpty())
                    token = ImageHasher.ComputeToken(keyData);
                return token;
            }
        }

        public override byte[] Data
        {
            get { return keyData; }
            set
            {
                // Only the array reference is checked. Assigning an equal but distinct array still
                // clears the token, while editing the current array in place leaves the old token
                // cached.
                if (keyData == value) return;

                keyData = value;
                token = null;
            }
        }

        public StrongNameKey()
        {
        }

        public StrongNameKey(byte[] data) : base(data)
        {
        }

        public StrongNameKey(string value) : base(value)
        {
        }

        public override bool Equals(object obj)
        {
            if ((object) this == obj) return true;

            var other = obj as StrongNameKey;
            if (other == null) return false;

            // Two keys holding equal bytes in different arrays compare equal, and GetHash keeps
            // the hash code consistent with that.
            return ByteArrayComparer.AreEqual(Data, other.Data);
        }

        public override int GetHashCode()
        {
            return ByteArrayComparer.GetHash(Data);
        }

        static StrongNameKey()
        {
            LicenseManager.Validate(typeof(StrongNameKey));
        }
    }
}
