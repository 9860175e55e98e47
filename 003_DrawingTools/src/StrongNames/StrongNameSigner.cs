/*
 * Computes an RSA strong-name signature over a PE image held in a stream that starts at
 * baseOffset, and can write it back into the image. ComputeSignature picks the hash algorithm,
 * falling back to SHA-1 when the image reports zero. ComputeImageHash then hashes the image with
 * the checksum, one data directory entry and the signature slot left out, and SignHash signs that
 * hash. WriteSignature stores the result at the signature slot. Every step moves the shared
 * stream's Position, so the stream ends up at no fixed place.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace StrongNames {
    using StringLookup;
    using System.ComponentModel;


    public struct StrongNameSigner
    {
        private readonly Stream stream;

        /// <summary>
        /// Where the image begins in the stream; every offset read from the PE headers is relative
        /// to it.
        /// </summary>
        private readonly long baseOffset;

        public StrongNameSigner(Stream stream)
            : this(stream, 0)
        {
        }

        public StrongNameSigner(Stream stream, long baseOffset)
        {
            this.stream = stream;
            this.baseOffset = baseOffset;
        }

        /// <summary>
        /// The hash skips the signature slot, so the old bytes there do not affect the new
        /// signature.
        /// </summary>
        public byte[] WriteSignature(AssemblyImage image, long signatureOffset)
        {
            byte[] signature = ComputeSignature(image, signatureOffset);

            stream.Position = baseOffset + signatureOffset;
            stream.Write(signature, 0, signature.Length);

            return signature;
        }

        public byte[] ComputeSignature(AssemblyImage image, long signatureOffset)
        {
            var signatureSize = (uint) image.GetSignatureSize();
            HashAlgorithmId algorithm =
                (((uint) image.GetHashAlgorithm()) == 0)
                    ? HashAlgorithmId.Sha1
                    : image.GetHashAlgorithm();

            byte[] hash = ComputeImageHash(algorithm, signatureOffset, signatureSize);
            byte[] signature = SignHash(image, algorithm, hash);

            // The signature must exactly fill the reserved slot. For example, a 1024-bit key gives
            // 128 bytes. A mismatch throws before anything is written.
            if (signature.Length != signatureSize) throw new
                InvalidOperationException(FeatureFlags.GetString(55600));

            return signature;
        }

        private byte[] ComputeImageHash(HashAlgorithmId algorithm, long signatureStart, uint signatureSize)
        {
            var reader = new BinaryReader(stream);
            // Made absolute so it can be compared directly with stream.Position below.
            signatureStart += baseOffset;
            long signatureEnd = signatureStart + signatureSize;

            using (var hasher = new ImageHasher(algorithm))
            {
                var buffer = new byte[32768];

                // Offset 0x3c of the DOS header holds the PE header offset, and everything before
                // the PE header is hashed unchanged.
                stream.Position = baseOffset + 0x3c;
                uint peHeaderOffset = reader.ReadUInt32();
                stream.Position = baseOffset;
                hasher.HashStream(stream, peHeaderOffset, buffer);
                // Skips the 4-byte PE signature and the 2-byte Machine field to read
                // NumberOfSections, then steps back 8 bytes to hash the signature plus the 20-byte
                // file header.
                stream.Position += 6;
                int sectionCount = reader.ReadUInt16();
                stream.Position -= 8;
                hasher.HashStream(stream, 24, buffer);
                bool isPe32 = reader.ReadUInt16() == 0x10B;
                stream.Position -= 2;
                // These are the optional-header bytes before the data directories; PE32+ has 16
                // more because of its wider fields.
                int optionalHeaderSize = isPe32 ? 96 : 112;

                if (stream.Read(buffer, 0, optionalHeaderSize) != optionalHeaderSize)
                    throw new IOException(FeatureFlags.GetString(18794));

                // The checksum is left out of the hash.
                for (int i = 0; i < 4; i++)
                    buffer[64 + i] = 0;
                hasher.HashBlock(buffer, 0, optionalHeaderSize);

                // 128 bytes hold the 16 data directory entries of 8 bytes each.
                if (stream.Read(buffer, 0, 128) != 128)
                    throw new IOException(FeatureFlags.GetString(18794));

                // The security directory is left out of the hash.
                for (int i = 0; i < 8; i++)
                    buffer[32 + i] = 0;
                hasher.HashBlock(buffer, 0, 128);

                long sectionTableStart = stream.Position;
                // Section headers are 40 bytes each and are hashed unchanged.
                hasher.HashStream(stream, (uint) (sectionCount * 40), buffer);

                for (int section = 0; section < sectionCount; section++)
                {
                    // Offset 16 in a section header is SizeOfRawData, followed by
                    // PointerToRawData.
                    stream.Position = sectionTableStart + section * 40 + 16;
                    uint remaining = reader.ReadUInt32();
                    uint rawDataOffset = reader.ReadUInt32();
                    stream.Position = baseOffset + rawDataOffset;

                    while (remaining > 0)
                    {
                        long position = stream.Position;
                        // Example with baseOffset 0, section data 0x400 bytes at 0x200 and a
                        // 0x80-byte signature at 0x300. The first pass hashes 0x100 bytes. The
                        // next skips 0x80, leaving 0x280. The last hashes those 0x280 bytes and
                        // stops.
                        if ((signatureStart <= position) && (position < signatureEnd))
                        {
                            var skip = (uint) (signatureEnd - position);
                            // When the signature covers the rest of the section, nothing more of
                            // it is hashed.
                            if (skip >= remaining) break;
                            remaining -= skip;
                            stream.Position += skip;
                        }
                        else if (position >= signatureEnd)
                        {
                            hasher.HashStream(stream, remaining, buffer);
                            break;
                        }
                        else
                        {
                            var chunk =
                                (uint)
                                Math.Min(signatureStart - position, remaining);
                            hasher.HashStream(stream, chunk, buffer);
                            remaining -= chunk;
                        }
                    }
                }

                return hasher.GetHash();
            }
        }

        private byte[] SignHash(AssemblyImage image, HashAlgorithmId algorithm, byte[] hash)
        {
            using (RSA rsa = image.GetRsa())
            {
                var formatter = new RSAPKCS1SignatureFormatter(rsa);
                // An algorithm id with no known name is signed as SHA-1.
                string algorithmName =
                    (EntryEnumerableExtensions.GetHashAlgorithmName(algorithm) ??
                     EntryEnumerableExtensions.GetHashAlgorithmName(HashAlgorithmId.Sha1));

                formatter.SetHashAlgorithm(algorithmName);
                byte[] signature = formatter.CreateSignature(hash);
                // Reverses the big-endian output of CreateSignature into little-endian byte order.
                Array.Reverse(signature);

                return signature;
            }
        }

        static StrongNameSigner()
        {
            LicenseManager.Validate(typeof(StrongNameSigner));
        }
    }
}
