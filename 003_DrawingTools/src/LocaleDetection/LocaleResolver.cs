/*
 * Reads a short code from a file and translates it through a fixed table, and separately rebuilds
 * a bitmap image that is stored inside another file. ReadLocaleCode picks how to read by the
 * path's extension: either the first six characters, or the line that follows two marker lines;
 * any other extension yields an empty code. Every other public string method forwards the path to
 * another in chains that all end in ReadLocaleCode, so each returns the same value for the same
 * path. ConvertDibToImage finds a packed device-independent bitmap through offsets read from the
 * file and puts a 14-byte BMP file header in front of it so GDI+ can load it. Calls share no
 * state: each opens and closes its own file, and both types run license validation before first
 * use.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;

namespace LocaleDetection
{
    /// <summary>
    /// The provider named here is the one LicenseManager.Validate consults when the static
    /// constructor below runs.
    /// </summary>
    [LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
    public class LocaleResolver
    {
        /// <summary>
        /// Runs once, before the first use of the type; if Validate throws a LicenseException,
        /// callers see a TypeInitializationException, and every later use of LocaleResolver fails
        /// the same way.
        /// </summary>
        static LocaleResolver()
        {
            LicenseManager.Validate(typeof(LocaleResolver));
        }

        /// <summary>
        /// Passes through a long chain of forwarding methods that ends in ReadLocaleCode, so the
        /// result is exactly ReadLocaleCode(path).
        /// </summary>
        public static string ResolveLocaleName(string path)
        {
            return ResolveLocaleCodeAlias(path);
        }

        public static string ResolveLocaleNameFromPath(string path)
        {
            return ResolveEncodingLocale(path);
        }

        public static string ResolveDocumentLocale(string path)
        {
            return ResolveStringLocale(path);
        }

        public static string ResolveFileLocale(string path)
        {
            return ResolveCultureKey(path);
        }

        public static string ResolveTextLocale(string path)
        {
            return ResolveStringSource(path);
        }

        public static string ResolveHeaderLocale(string path)
        {
            return ResolveHeaderCode(path);
        }

        public static string ResolveContentLocale(string path)
        {
            return ResolveStringKey(path);
        }

        public static string ResolveLocaleFromContent(string path)
        {
            return ResolveTextLocale(path);
        }

        /// <summary>
        /// Returns "" for an existing file whose extension matches neither reading branch or whose
        /// code is not found. A file that yields a code gets it mapped or unchanged, and a missing
        /// file gets one of two fixed values. Errors from opening or reading the file are not
        /// caught and reach the caller.
        /// </summary>
        public static string ReadLocaleCode(string path)
        {
            string result;
            // File.Exists returns false for a null path, and the else branch then calls
            // path.IndexOf, which throws NullReferenceException.
            if (File.Exists(path))
            {
                // FileShare.ReadWrite lets the file be opened while another process holds it open
                // for writing. The stream is closed by disposing the StreamReader in the two
                // reading branches, and by an explicit Close in the last one.
                FileStream fileStream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                string text = "";
                // The path is upper-cased before the suffix test, so its extension matches in any
                // case, but only a suffix that the lookup returns in upper case can ever match.
                if (path.ToUpper().EndsWith(StringLookup.FeatureFlags.VeBKtcytwwN(2970)))
                {
                    // Read may fill fewer than six slots on a short file. The whole array is
                    // appended anyway, so unused slots add '\0' characters to text, and such text
                    // is never "".
                    char[] array = new char[6];
                    using (StreamReader streamReader = new StreamReader(fileStream))
                    {
                        streamReader.Read(array, 0, 6);
                    }
                    StringBuilder stringBuilder = new StringBuilder();
                    stringBuilder.Append(array);
                    text = stringBuilder.ToString();
                }
                else if (path.ToUpper().EndsWith(StringLookup.FeatureFlags.VeBKtcytwwN(9272)))
                {
                    using (StreamReader streamReader2 = new StreamReader(fileStream))
                    {
                        // Looks for a line exactly equal to the first marker, then needs the next
                        // line, after trimming, to equal the second marker; the line after that
                        // becomes the code.
                        while (!streamReader2.EndOfStream)
                        {
                            string line = streamReader2.ReadLine();
                            if (line == StringLookup.FeatureFlags.VeBKtcytwwN(9284))
                            {
                                // When the trimmed line is not the second marker, the loop carries
                                // on from the following line, so this consumed line is never
                                // itself compared with the first marker.
                                line = streamReader2.ReadLine().Trim();
                                if (line == StringLookup.FeatureFlags.VeBKtcytwwN(1058))
                                {
                                    // Taken without trimming, and it ends the scan. If the markers
                                    // never occur in that order, text stays "" and the method
                                    // returns "".
                                    line = streamReader2.ReadLine();
                                    text = line;
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Any other extension is not read at all, so text stays "" and the result is
                    // "".
                    fileStream.Close();
                }

                // Empty text maps to empty, each of the nine listed codes maps to its paired
                // value, and anything else falls through to the final branch.
                if (text == "")
                {
                    result = "";
                }
                else if (text == StringLookup.FeatureFlags.VeBKtcytwwN(9304))
                {
                    result = StringLookup.FeatureFlags.VeBKtcytwwN(9448);
                }
                else if (text == StringLookup.FeatureFlags.VeBKtcytwwN(9320))
                {
                    result = StringLookup.FeatureFlags.VeBKtcytwwN(9458);
                }
                else if (text == StringLookup.FeatureFlags.VeBKtcytwwN(9336))
                {
                    result = StringLookup.FeatureFlags.VeBKtcytwwN(9476);
                }
                else if (text == StringLookup.FeatureFlags.VeBKtcytwwN(9352))
                {
                    result = StringLookup.FeatureFlags.VeBKtcytwwN(9486);
                }
                else if (text == StringLookup.FeatureFlags.VeBKtcytwwN(9368))
                {
                    result = StringLookup.FeatureFlags.VeBKtcytwwN(9496);
                }
                else if (text == StringLookup.FeatureFlags.VeBKtcytwwN(9384))
                {
                    result = StringLookup.FeatureFlags.VeBKtcytwwN(9508);
                }
                else if (text == StringLookup.FeatureFlags.VeBKtcytwwN(9400))
                {
                    result = StringLookup.FeatureFlags.VeBKtcytwwN(9520);
                }
                else if (text == StringLookup.FeatureFlags.VeBKtcytwwN(9416))
                {
                    result = StringLookup.FeatureFlags.VeBKtcytwwN(9532);
                }
                else if (text == StringLookup.FeatureFlags.VeBKtcytwwN(9432))
                {
                    result = StringLookup.FeatureFlags.VeBKtcytwwN(9544);
                }
                else
                {
                    // A code outside the table, including six characters padded with '\0', is
                    // returned unchanged.
                    result = text;
                }
            }
            else if (path.IndexOf('\\') == -1)
            {
                // The file is missing and the path has no backslash, as with a bare file name, so
                // this fixed value is returned.
                result = StringLookup.FeatureFlags.VeBKtcytwwN(9556);
            }
            else
            {
                // A missing file whose path contains a backslash gets this value instead.
                result = StringLookup.FeatureFlags.VeBKtcytwwN(9572);
            }
            return result;
        }

        /// <summary>
        /// Also ends in ReadLocaleCode, after passing through ResolveEncodingName,
        /// ResolveStringValue, ResolveEncodingValue and ResolveLocaleName.
        /// </summary>
        public static string ResolveFileCode(string path)
        {
            return ResolveEncodingName(path);
        }

        public static string ResolveStreamLocale(string path)
        {
            return ResolveStringName(path);
        }

        public static string ResolveFileLanguage(string path)
        {
            return ResolveCultureLocale(path);
        }

        public static string ResolveHeaderCode(string path)
        {
            return ResolveContentLocale(path);
        }

        /// <summary>
        /// Returns a new Bitmap, or null when the file is missing, when the entry byte is not 2 or
        /// 3, or when any step throws before the bitmap is built. The caller owns the returned
        /// Bitmap and disposes it.
        /// </summary>
        public static Image ConvertDibToImage(string path)
        {
            Image result = null;
            if (!File.Exists(path))
            {
                result = null;
            }
            else
            {
                FileStream fileStream = null;
                // All of these offsets and sizes are read from the file as little-endian values by
                // BinaryReader and are used as seek targets exactly as read.
                int imageAddress = 0;
                BinaryReader binaryReader = null;
                int entryType = 0;
                int dataStart = 0;
                int dataSize = 0;
                short bitCount = 0;
                LocaleResolver.BitmapFileHeader header = default(LocaleResolver.BitmapFileHeader);
                byte[] imageData = null;
                // The new BMP is assembled here in memory: 14 header bytes from binaryWriter,
                // followed by the copied DIB bytes.
                MemoryStream memoryStream = new MemoryStream();
                BinaryWriter binaryWriter = new BinaryWriter(memoryStream);
                try
                {
                    fileStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    binaryReader = new BinaryReader(fileStream);
                    // The 32-bit value at byte 13 is a base address. The entry kind is the single
                    // byte 30 bytes past it, and for kinds 2 and 3 the two Int32 values after that
                    // byte give the DIB's absolute start and length.
                    fileStream.Seek(13L, SeekOrigin.Begin);
                    imageAddress = binaryReader.ReadInt32();
                    fileStream.Seek((long)(imageAddress + 30), SeekOrigin.Begin);
                    entryType = binaryReader.ReadByte();
                    int type = entryType;
                    // Kind 1, and any kind other than 2 or 3, skips conversion, so result stays
                    // null.
                    if (type != 1)
                    {
                        if (type == 2 || type == 3)
                        {
                            dataStart = binaryReader.ReadInt32();
                            dataSize = binaryReader.ReadInt32();
                            // In the info header that starts the DIB, biBitCount sits at offset
                            // 14, after biSize, biWidth, biHeight and biPlanes; the reader then
                            // returns to dataStart to copy the whole DIB.
                            fileStream.Seek((long)(dataStart + 14), SeekOrigin.Begin);
                            bitCount = binaryReader.ReadInt16();
                            fileStream.Seek((long)dataStart, SeekOrigin.Begin);
                            // ReadBytes returns fewer than dataSize bytes if the file ends early.
                            // A DIB shorter than 36 bytes makes BitConverter.ToInt32 below throw,
                            // and the catch turns that into a null result.
                            imageData = binaryReader.ReadBytes(dataSize);
                            // The source file is closed as soon as the bytes are copied; the Close
                            // in finally is then a repeated call, which FileStream accepts.
                            binaryReader.Close();
                            fileStream.Close();
                            // 19778 is 0x4D42, written little-endian as the bytes 'B' and 'M', the
                            // signature a BMP file starts with.
                            header.Type = 19778;
                            // Up to 8 bits, adds a palette of 2^bitCount four-byte entries to the
                            // 54 header bytes and the DIB length: bitCount 8 and dataSize 10000
                            // give 54 + 1024 + 10000 = 11078. Above 8 bits no palette is counted,
                            // so 24 bits and 10000 bytes give 10054.
                            if (bitCount < 9)
                            {
                                header.FileSize = (int)(54.0 + 4.0 * Math.Pow(2.0, (double)bitCount) + (double)dataSize);
                            }
                            else
                            {
                                header.FileSize = 54 + dataSize;
                            }
                            header.Reserved1 = 0;
                            header.Reserved2 = 0;
                            // The pixels follow the 54 header bytes and the palette: biClrUsed
                            // (offset 32 of the info header) four-byte entries, or when that is 0,
                            // 2^bitCount of them up to 8 bits and none above.
                            int colorsUsed = BitConverter.ToInt32(imageData, 32);
                            // For example, biClrUsed 0 with bitCount 8 gives 54 + 4 * 256 = 1078;
                            // biClrUsed 16 gives 54 + 64 = 118 at any bit count; biClrUsed 0 with
                            // 24 bits gives 54.
                            header.OffsetBits = 54 + 4 * (colorsUsed != 0 ? colorsUsed : (bitCount < 9 ? 1 << bitCount : 0));
                            // The fields are written one at a time rather than as the struct, so
                            // the header is exactly 14 bytes (2 + 4 + 2 + 2 + 4) in BMP order,
                            // with no layout padding.
                            binaryWriter.Write(header.Type);
                            binaryWriter.Write(header.FileSize);
                            binaryWriter.Write(header.Reserved1);
                            binaryWriter.Write(header.Reserved2);
                            binaryWriter.Write(header.OffsetBits);
                            binaryWriter.Write(imageData);
                            // Rewinds to the 'B' so that Image.FromStream reads the assembled file
                            // from its start.
                            memoryStream.Seek(0L, SeekOrigin.Begin);
                            // GDI+ needs the source stream for as long as an image loaded from it
                            // lives. The loaded image is therefore copied into an independent
                            // Bitmap and disposed, which lets the memory stream be closed right
                            // after.
                            using (Image streamImage = Image.FromStream(memoryStream))
                            {
                                result = new Bitmap(streamImage);
                            }
                            binaryWriter.Close();
                            memoryStream.Close();
                        }
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    // The empty catch above swallows every exception, so failures show only as a
                    // null result; this block still closes the source file on every path,
                    // including kind 1, where nothing else closed it.
                    if (fileStream != null)
                    {
                        fileStream.Close();
                    }
                }
            }
            return result;
        }

        public static string ResolveRawLocale(string path)
        {
            return ResolveStringFile(path);
        }

        /// <summary>
        /// Calls ReadLocaleCode directly; like the other Read... methods, it returns the same value
        /// as the long Resolve... chains.
        /// </summary>
        public static string ReadLocaleCodeAlt(string path)
        {
            return ReadLocaleCode(path);
        }

        public static string ResolveLocaleCodeAlias(string path)
        {
            return ResolveLocaleNameFromPath(path);
        }

        public static string ResolveLocaleKey(string path)
        {
            return ResolveEncodingTag(path);
        }

        public static string ReadLocaleCodeSecond(string path)
        {
            return ReadLocaleCode(path);
        }

        public static string ResolveCultureName(string path)
        {
            return ResolveCultureCode(path);
        }

        public static string ResolveCultureLocale(string path)
        {
            return ResolveStreamLocale(path);
        }

        public static string ResolveCultureTag(string path)
        {
            return ResolveEncodingSource(path);
        }

        public static string ReadCultureCode(string path)
        {
            return ReadLocaleCode(path);
        }

        public static string ResolveCultureCode(string path)
        {
            return ResolveCultureIdentifier(path);
        }

        public static string ResolveCultureFile(string path)
        {
            return ResolveStringText(path);
        }

        public static string ReadCultureLocale(string path)
        {
            return ReadLocaleCode(path);
        }

        public static string ResolveCultureId(string path)
        {
            return ResolveCultureName(path);
        }

        public static string ResolveCultureIdentifier(string path)
        {
            return ResolveStringTag(path);
        }

        public static string ResolveCultureKey(string path)
        {
            return ResolveCultureAlias(path);
        }

        public static string ResolveCultureAlias(string path)
        {
            return ResolveCultureTag(path);
        }

        public static string ResolveCultureText(string path)
        {
            return ResolveStringAlias(path);
        }

        public static string ResolveCultureSource(string path)
        {
            return ResolveCultureEntry(path);
        }

        public static string ResolveCultureEntry(string path)
        {
            return ResolveCultureId(path);
        }

        public static string ResolveEncodingLocale(string path)
        {
            return ResolveEncodingLanguage(path);
        }

        public static string ResolveEncodingName(string path)
        {
            return ResolveStringValue(path);
        }

        public static string ResolveEncodingKey(string path)
        {
            return ResolveLocaleKey(path);
        }

        public static string ResolveEncodingTag(string path)
        {
            return ResolveStringCode(path);
        }

        public static string ResolveEncodingCode(string path)
        {
            return ResolveStringIdentifier(path);
        }

        public static string ResolveHeaderEntry(string path)
        {
            return ResolveHeaderLocale(path);
        }

        public static string ResolveEncodingSource(string path)
        {
            return ResolveLocaleFromContent(path);
        }

        public static string ReadEncodingCode(string path)
        {
            return ReadLocaleCode(path);
        }

        public static string ResolveEncodingFile(string path)
        {
            return ResolveRawLocale(path);
        }

        public static string ResolveEncodingLanguage(string path)
        {
            return ResolveEncodingCode(path);
        }

        public static string ResolveEncodingText(string path)
        {
            return ResolveFileCode(path);
        }

        public static string ResolveEncodingValue(string path)
        {
            return ResolveLocaleName(path);
        }

        public static string ReadEncodingValue(string path)
        {
            return ReadLocaleCode(path);
        }

        public static string ResolveStringLocale(string path)
        {
            return ResolveFileLocaleAlias(path);
        }

        public static string ResolveStringCode(string path)
        {
            return ResolveFileLocale(path);
        }

        public static string ReadStringCode(string path)
        {
            return ReadLocaleCode(path);
        }

        public static string ResolveStringName(string path)
        {
            return ResolveCultureFile(path);
        }

        public static string ReadStringName(string path)
        {
            return ReadLocaleCode(path);
        }

        public static string ResolveStringKey(string path)
        {
            return ResolveEncodingFile(path);
        }

        public static string ResolveStringTag(string path)
        {
            return ResolveEncodingKey(path);
        }

        public static string ResolveStringSource(string path)
        {
            return ResolveDocumentLocale(path);
        }

        public static string ResolveStringAlias(string path)
        {
            return ResolveEncodingText(path);
        }

        public static string ResolveStringValue(string path)
        {
            return ResolveEncodingValue(path);
        }

        public static string ResolveStringText(string path)
        {
            return ResolveStringFormat(path);
        }

        public static string ResolveStringFile(string path)
        {
            return ResolveCultureSource(path);
        }

        public static string ResolveStringCulture(string path)
        {
            return ResolveHeaderEntry(path);
        }

        public static string ResolveStringIdentifier(string path)
        {
            return ResolveFileLanguage(path);
        }

        /// <summary>
        /// Every Resolve... chain reaches ReadLocaleCode through this method, the only Resolve...
        /// method that calls it directly.
        /// </summary>
        public static string ResolveFileLocaleAlias(string path)
        {
            return ReadLocaleCode(path);
        }

        public static string ReadStringLocale(string path)
        {
            return ReadLocaleCode(path);
        }

        public static string ResolveStringFormat(string path)
        {
            return ResolveStringCulture(path);
        }

        public static string ReadStringFormat(string path)
        {
            return ReadLocaleCode(path);
        }

        /// <summary>
        /// Mirrors the 14-byte BMP file header field by field. ConvertDibToImage fills it and
        /// writes each field separately, so the struct's in-memory layout never reaches the output.
        /// </summary>
        public struct BitmapFileHeader
        {
            /// <summary>
            /// Applies to the struct type the same license check that the outer class runs in its
            /// own static constructor.
            /// </summary>
            static BitmapFileHeader()
            {
                LicenseManager.Validate(typeof(BitmapFileHeader));
            }

            /// <summary>
            /// Set to the 'BM' signature.
            /// </summary>
            public short Type;

            /// <summary>
            /// Total length of the assembled file in bytes, computed from the bit count and the DIB
            /// size.
            /// </summary>
            public int FileSize;

            /// <summary>
            /// Both reserved fields are written as zero.
            /// </summary>
            public short Reserved1;

            public short Reserved2;

            /// <summary>
            /// Byte offset from the start of the file to the first pixel, past the header and any
            /// palette.
            /// </summary>
            public int OffsetBits;
        }
    }
}
