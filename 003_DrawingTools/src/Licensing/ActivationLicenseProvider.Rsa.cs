using System;
using System.ComponentModel;
using System.Numerics;

namespace Licensing
{
    /// <summary>
    /// The RSA helpers of the licence check: the public key built from its XML text, the signature
    /// test, and the number arithmetic that LicenseState uses.
    /// </summary>
    internal partial class ActivationLicenseProvider : LicenseProvider
    {
        internal static LicenseState fvJYWg4KbKS(string keyXml, int keySize)
        {
            LicenseState key = new LicenseState(keySize);
            key.FromXmlString(keyXml);
            return key;
        }

        /// <summary>
        /// True when signature is the PKCS#1 signature of the hash of data under key.
        /// </summary>
        internal static bool TatYWX2H0VX(LicenseState key, byte[] data, byte[] signature)
        {
            return key.VerifyHashOfData(data, signature);
        }

        internal partial class BigNumber
        {
            internal enum Sign
            {
                Negative = -1,
                Zero = 0,
                Positive = 1
            }

            /// <summary>
            /// Drops leading zero words, keeping at least one.
            /// </summary>
            private void Normalize()
            {
                while (length > 1 && digits[length - 1] == 0)
                {
                    length--;
                }
            }

            private BigInteger ToInteger()
            {
                BigInteger value = BigInteger.Zero;
                for (int i = (int)Math.Min(length, (uint)digits.Length) - 1; i >= 0; i--)
                {
                    value = (value << 32) + digits[i];
                }
                return value;
            }

            /// <summary>
            /// Big-endian bytes with no leading zeros, empty for zero.
            /// </summary>
            public byte[] GetBytes()
            {
                byte[] bytes = ToInteger().ToByteArray();
                Array.Reverse(bytes);
                int skip = 0;
                while (skip < bytes.Length && bytes[skip] == 0)
                {
                    skip++;
                }
                byte[] result = new byte[bytes.Length - skip];
                Array.Copy(bytes, skip, result, 0, result.Length);
                return result;
            }

            public BigNumber ModPow(BigNumber exponent, BigNumber modulus)
            {
                byte[] bytes = BigInteger.ModPow(ToInteger(), exponent.ToInteger(), modulus.ToInteger()).ToByteArray();
                Array.Reverse(bytes);
                return new BigNumber(bytes);
            }

            public static bool operator >=(BigNumber left, BigNumber right)
            {
                return left.ToInteger() >= right.ToInteger();
            }

            public static bool operator <=(BigNumber left, BigNumber right)
            {
                return left.ToInteger() <= right.ToInteger();
            }
        }
    }
}
