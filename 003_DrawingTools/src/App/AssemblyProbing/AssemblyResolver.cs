/*
 * Resolves an assembly name reference to a loaded assembly by probing groups of candidate paths.
 * ResolveAssembly first looks in cachedAssemblies under an upper-cased name token, then tries an
 * exact match over base, related and search-directory paths in that order. If none is equal and
 * exactMatchOnly is false, it picks the closest match, starting from the cached entries and then
 * checking each path group. The path groups come from iterator objects whose inputs are assigned
 * as fields. Directory lists per key are kept in cachedDirectoryPaths; when a config file sits
 * next to the key's assembly, the lists are read from that file. A loader that is not kept is
 * disposed in a finally block, and the chosen candidate's loader is kept by nulling the local that
 * refers to it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace App.AssemblyProbing
{
    public partial class AssemblyResolver : ResolverBase
    {
        /// <summary>
        /// Upper-casing with the invariant culture makes tokens that differ only in letter case
        /// share one cache entry. The same key function is used for lookup here and in IsCached.
        /// </summary>
        private static string GetCacheKey(AssemblyNameReference name)
        {
            return name.FullNameToken.ToUpperInvariant();
        }

        private ResolvedAssembly ResolveAssembly(AssemblyNameReference name, AssemblyNameKey key)
        {
            ResolverContext context = default;
            ResolvedAssembly cached;
            // A hit returns at once, with no probing. If the cache holds a null value under this
            // key, null is returned.
            if (cachedAssemblies.TryGetValue(GetCacheKey(name), out cached))
            {
                return cached;
            }
            ResolvedAssembly found;
            context = defaultContext;
            // The context from key is used only when defaultContext is null.
            if (context == null && key != null)
            {
                context = key.GetContext();
            }
            // Each exact stage runs only when the stage before it returned null, so the first path
            // group that yields an equal assembly wins.
            found = FindExactMatch(name, GetBasePaths(name, key, true), context);
            if (found == null)
            {
                found = FindExactMatch(name, GetRelatedPaths(name, key, true), context);
            }
            if (found == null)
            {
                found = FindExactMatch(name, GetSearchDirectoryPaths(name, key, true), context);
            }
            if (found != null)
            {
                return found;
            }
            ResolvedAssembly best = default;
            // When exactMatchOnly is set there is no fallback, and a failed exact search returns
            // null.
            if (!exactMatchOnly)
            {
                // The fallback begins with the closest cached entry. Each path group can only
                // replace it with a closer candidate, because FindBestMatch passes the current
                // best into CompareClosest.
                best = FindBestCachedMatch(name);
                best = FindBestMatch(name, best, GetBasePaths(name, key, false), context);
                best = FindBestMatch(name, best, GetRelatedPaths(name, key, false), context);
                best = FindBestMatch(name, best, GetSearchDirectoryPaths(name, key, false), context);
            }
            return best;
        }

        private ResolvedAssembly FindExactMatch(AssemblyNameReference name, IEnumerable<string> paths, ResolverContext context)
        {
            if (paths == null)
            {
                return null;
            }
            AssemblyComparer comparer = AssemblyComparer.Default;
            // Paths pass through HashNameMapper.ICFmbKYsvSi before they are loaded one at a time
            // with the resolver context.
            foreach (string path in HashNameMapper.ICFmbKYsvSi<string>(paths))
            {
                AssemblyLoader loader = null;
                // Any exception from loading or comparing is swallowed, and the next path is
                // tried.
                try
                {
                    loader = AssemblyLoader.Load(path, context);
                    ResolvedAssembly candidate = loader.Assembly;
                    if (candidate != null && comparer.Equals(name, candidate))
                    {
                        // Nulling loader before the return keeps the finally block from disposing
                        // the loader that backs the returned assembly.
                        loader = null;
                        ResolvedAssembly match = candidate;
                        return match;
                    }
                }
                catch
                {
                }
                finally
                {
                    if (loader != null)
                    {
                        loader.Dispose();
                    }
                }
            }
            // Null when the paths yield no assembly that the default comparer finds equal to name.
            return null;
        }

        private ResolvedAssembly FindBestCachedMatch(AssemblyNameReference name)
        {
            // An entry replaces best only when CompareClosest(name, best, entry) returns 1, so a
            // tie keeps the earlier entry. Null entries are skipped.
            ResolvedAssembly best = null;
            AssemblyComparer comparer = AssemblyComparer.Default;
            foreach (ResolvedAssembly entry in cachedAssemblies.Values)
            {
                if (entry != null && comparer.CompareClosest(name, best, entry) == 1)
                {
                    best = entry;
                }
            }
            return best;
        }

        private ResolvedAssembly FindBestMatch(AssemblyNameReference name, ResolvedAssembly best, IEnumerable<string> paths, ResolverContext context)
        {
            if (paths == null)
            {
                return best;
            }
            AssemblyComparer comparer = AssemblyComparer.Default;
            foreach (string path in HashNameMapper.ICFmbKYsvSi<string>(paths))
            {
                AssemblyLoader loader = null;
                try
                {
                    loader = AssemblyLoader.Load(path, context);
                    ResolvedAssembly candidate = loader.Assembly;
                    // A candidate is taken only when CompareClosest says it is closer than the
                    // current best, which may be a cached entry passed in by the caller.
                    if (candidate != null && comparer.CompareClosest(name, best, candidate) == 1)
                    {
                        // The replaced best has its key disposed only when it is not the very
                        // instance held in the cache. This keeps cached assemblies usable after a
                        // path candidate beats them.
                        if (IsCached(best) == false && best != null)
                        {
                            var previous = best.GetKey();
                            if (previous != null)
                            {
                                previous.Dispose();
                            }
                        }
                        best = candidate;
                        // Nulling loader keeps the new best's loader alive. A candidate that is
                        // not closer has its loader disposed in the finally block.
                        loader = null;
                    }
                }
                catch
                {
                }
                finally
                {
                    if (loader != null)
                    {
                        loader.Dispose();
                    }
                }
            }
            return best;
        }

        private bool IsCached(ResolvedAssembly assembly)
        {
            if (assembly == null)
            {
                return false;
            }
            var cache = cachedAssemblies;
            ResolvedAssembly entry;
            // This needs reference equality: a different object stored under the same key counts
            // as not cached, so FindBestMatch may dispose it when it is replaced.
            return cache.TryGetValue(GetCacheKey(assembly), out entry) && object.ReferenceEquals(entry, assembly);
        }

        private IEnumerable<string> FilterProbingPaths(AssemblyNameReference name, IEnumerable<string> paths)
        {
            // The iterator is constructed with -2 and given its inputs directly as fields. Each
            // path getter below follows the same pattern with its own iterator type.
            ProbingPathIterator iterator = new ProbingPathIterator(-2);
            iterator.resolver = this;
            iterator.name = name;
            iterator.paths = paths;
            return iterator;
        }

        /// <summary>
        /// Virtual, so a subclass can supply other base paths. In this version only the resolver
        /// and the name reach the iterator; key and exact are not passed on.
        /// </summary>
        protected virtual IEnumerable<string> GetBasePaths(AssemblyNameReference name, AssemblyNameKey key, bool exact)
        {
            BasePathIterator iterator = new BasePathIterator(-2);
            iterator.resolver = this;
            iterator.name = name;
            return iterator;
        }

        /// <summary>
        /// Like GetBasePaths, this passes only the resolver and the name to its iterator.
        /// </summary>
        protected virtual IEnumerable<string> GetSearchDirectoryPaths(AssemblyNameReference name, AssemblyNameKey key, bool exact)
        {
            ConfigPathIterator iterator = new ConfigPathIterator(-2);
            iterator.resolver = this;
            iterator.name = name;
            return iterator;
        }

        /// <summary>
        /// Unlike the base and search-directory getters, this passes key and exact on, so the
        /// related paths can differ between the exact stage and the fallback stage.
        /// </summary>
        protected virtual IEnumerable<string> GetRelatedPaths(AssemblyNameReference name, AssemblyNameKey key, bool exact)
        {
            RelatedPathIterator iterator = new RelatedPathIterator(-2);
            iterator.resolver = this;
            iterator.name = name;
            iterator.key = key;
            iterator.exact = exact;
            return iterator;
        }

        public static string GetEncodedLiteralA()
        {
            // The bytes are decoded as UTF-32 little-endian on each call, and the result is not
            // cached.
            byte[] toUtf32 = new byte[] {
                0x57,0x00,0x00,0x00,
                0x69,0x00,0x00,0x00,
                0x6E,0x00,0x00,0x00,
                0x4D,0x00,0x00,0x00,
                0x65,0x00,0x00,0x00,
                0x74,0x00,0x00,0x00,
                0x61,0x00,0x00,0x00,
                0x64,0x00,0x00,0x00,
                0x61,0x00,0x00,0x00,
                0x74,0x00,0x00,0x00,
                0x61,0x00,0x00,0x00
            };
            return Encoding.UTF32.GetString(toUtf32);
        }

        public static string GetEncodedLiteralB()
        {
            byte[] toUtf8UnmanagedMemAccessor = new byte[] {
                0x2E, 0x77, 0x69, 0x6E, 0x6D, 0x64
            };
            return Encoding.UTF8.GetString(toUtf8UnmanagedMemAccessor);
        }

        private IEnumerable<string> GetCandidatePaths(AssemblyNameReference name, AssemblyNameKey key, bool exact)
        {
            // True selects the suffix-path iterator, and false selects the plain-path iterator.
            return exact ? GetSuffixPaths(name, key) : GetPlainPaths(name, key);
        }

        private IEnumerable<CacheEntry> GetCacheEntries(AssemblyNameKey key)
        {
            CacheEntryIterator iterator = new CacheEntryIterator(-2);
            iterator.resolver = this;
            iterator.key = key;
            return iterator;
        }

        private IEnumerable<string> GetSuffixPaths(AssemblyNameReference name, AssemblyNameKey key)
        {
            SuffixPathIterator iterator = new SuffixPathIterator(-2);
            iterator.resolver = this;
            iterator.name = name;
            iterator.key = key;
            return iterator;
        }

        private static IEnumerable<string> GetFallbackPaths(AssemblyNameReference name, AssemblyNameKey key)
        {
            // Static, so this iterator gets only the name and no resolver.
            FallbackPathIterator iterator = new FallbackPathIterator(-2);
            iterator.name = name;
            return iterator;
        }

        public static string GetEncodedLiteralC()
        {
            byte[] toUtf712 = new byte[] {
                0x2E, 0x64, 0x6C, 0x6C
            };
            // The bytes are decoded with UTF-7, in which plain ASCII bytes map to themselves.
            return Encoding.UTF7.GetString(toUtf712);
        }

        private IEnumerable<string> GetNestedPaths(CacheEntry entry, AssemblyNameReference name, AssemblyNameKey key)
        {
            NestedPathIterator iterator = new NestedPathIterator(-2);
            iterator.resolver = this;
            iterator.entry = entry;
            iterator.name = name;
            return iterator;
        }

        public static string GetEncodedLiteralD()
        {
            byte[] toUtf71 = new byte[] {
                0x2B, 0x41, 0x48, 0x73, 0x2D, 0x30, 0x2B, 0x41,
                0x48, 0x30, 0x41, 0x65, 0x77, 0x2D, 0x31, 0x2B, 
                0x41, 0x48, 0x30, 0x41, 0x58, 0x77, 0x42, 0x66,
                0x41, 0x48, 0x73, 0x2D, 0x32, 0x2B, 0x41, 0x48,                
                0x30, 0x2D
            };
            // UTF-7 decoding turns each run from '+' to '-' into UTF-16 characters read as base64.
            // Other bytes map directly.
            return Encoding.UTF7.GetString(toUtf71);
        }

        public static string GetEncodedLiteralE()
        {
            byte[] bytes = new byte[] {
                0x2E, 0x64, 0x6C, 0x6C
            };
            // Same bytes and encoding as GetEncodedLiteralC.
            return Encoding.UTF7.GetString(bytes);
        }

        private IEnumerable<string> GetPlainPaths(AssemblyNameReference name, AssemblyNameKey key)
        {
            PlainPathIterator iterator = new PlainPathIterator(-2);
            iterator.resolver = this;
            iterator.name = name;
            iterator.key = key;
            return iterator;
        }

        private IEnumerable<string> GetEntryPaths(CacheEntry entry, AssemblyNameReference name, AssemblyNameKey key)
        {
            EntryPathIterator iterator = new EntryPathIterator(-2);
            iterator.resolver = this;
            iterator.entry = entry;
            iterator.name = name;
            return iterator;
        }

        public static string GetEncodedLiteralF()
        {
            byte[] ToUTF8 = new byte[] {
                0x2E, 0x64, 0x6C, 0x6C
            };
            // Same bytes as GetEncodedLiteralC, decoded as UTF-8 instead.
            return Encoding.UTF8.GetString(ToUTF8);
        }

        private IEnumerable<string> GetSubdirectories(string directory)
        {
            List<string> result = new List<string>();
            // Any exception ends the listing and returns what has been collected, usually an empty
            // list, rather than propagating.
            try
            {
                foreach (DirectoryInfo dirinfo in new DirectoryInfo(directory).GetDirectories())
                {
                    result.Add(dirinfo.FullName);
                }
            }
            catch
            {
            }
            return result;
        }

        private IEnumerable<string> GetSubdirectoryPaths(AssemblyNameReference name, AssemblyNameKey key, bool exact)
        {
            SubdirectoryIterator iterator = new SubdirectoryIterator(-2);
            iterator.resolver = this;
            iterator.name = name;
            iterator.key = key;
            return iterator;
        }

        private IEnumerable<string> GetCachedDirectoryPaths(AssemblyNameKey key)
        {
            AssemblyNameKey lookup = key ?? nullKey;
            IList<string> paths;
            // A stored list is returned as it is, so later changes to the directories on disk are
            // not seen for that key.
            if (cachedDirectoryPaths.TryGetValue(lookup, out paths))
            {
                return paths;
            }
            // A null key is stored under nullKey. The paths are copied into a list so
            // GetDirectoryPaths is enumerated only once per key.
            return cachedDirectoryPaths[lookup] = new List<string>(GetDirectoryPaths(key));
        }

        /// <summary>
        /// Virtual hook; by default it derives the directories from the key's assembly location.
        /// </summary>
        protected virtual IEnumerable<string> GetDirectoryPaths(AssemblyNameKey key)
        {
            return GetAssemblyDirectories(key);
        }

        protected IEnumerable<string> GetAssemblyDirectories(AssemblyNameKey key)
        {
            // Each missing link (the key, its assembly, or that assembly's key) yields an empty
            // array.
            if (key == null)
            {
                return new string[0];
            }
            ResolvedAssembly assembly = key.Assembly;
            if (assembly == null)
            {
                return new string[0];
            }
            // key is replaced by the assembly's own key, and that key's Location drives the
            // lookup.
            key = assembly.GetKey();
            if (key == null)
            {
                return new string[0];
            }
            string directory = null;
            try
            {
                string location = key.Location;
                // An empty location skips the lookup and leaves directory null, so the method
                // returns an empty array.
                if (!string.Equals(location, string.Empty))
                {
                    directory = Directory.GetParent(location).FullName;
                    // The config path is the assembly location with the GetEncodedLiteralN suffix
                    // appended.
                    string configPath = location + GetEncodedLiteralN();
                    if (File.Exists(configPath))
                    {
                        // When that file exists, its probing list is returned in place of the
                        // single parent directory.
                        return ReadPrivateProbingPaths(directory, configPath);
                    }
                }
            }
            catch
            {
            }
            // If an exception occurred after directory was set, the parent directory alone is
            // still returned. An exception from GetParent or FullName leaves directory null and
            // yields an empty array.
            if (directory != null)
            {
                List<string> result = new List<string>();
                result.Add(directory);
                return result;
            }
            return new string[0];
        }

        public static string GetEncodedLiteralN()
        {
            byte[] toUtf321 = new byte[] {
                0x2E, 0x00, 0x00, 0x00,
                0x63, 0x00, 0x00, 0x00,
                0x6F, 0x00, 0x00, 0x00,
                0x6E, 0x00, 0x00, 0x00,
                0x66, 0x00, 0x00, 0x00,
                0x69, 0x00, 0x00, 0x00,
                0x67, 0x00, 0x00, 0x00
            };
            // Decoded as UTF-32 little-endian on each call.
            return Encoding.UTF32.GetString(toUtf321);
        }

        private IEnumerable<string> ReadPrivateProbingPaths(string baseDirectory, string configPath)
        {
            List<string> result = new List<string>();
            try
            {
                // The config file's directory is listed first. It stays in the result even if
                // opening or parsing the XML fails afterwards.
                string configDirectory = Path.GetDirectoryName(Path.GetFullPath(configPath));
                result.Add(configDirectory);
                using (FileStream stream = new FileStream(configPath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    XmlDocument document = new XmlDocument();
                    document.Load(XmlReader.Create(stream));
                    // Every element with the GetEncodedLiteralG tag is read, and its
                    // GetEncodedLiteralH attribute holds a ';'-separated list of relative paths.
                    foreach (object node in document.GetElementsByTagName(GetEncodedLiteralG()))
                    {
                        if (node is XmlElement element)
                        {
                            string privatePath = element.GetAttribute(GetEncodedLiteralH());
                            if (!string.IsNullOrEmpty(privatePath))
                            {
                                foreach (string part in privatePath.Split(';'))
                                {
                                    // Entries are trimmed, and blank ones, such as the part after
                                    // a trailing ';', are skipped.
                                    string trimmed = part.Trim();
                                    if (trimmed == string.Empty)
                                    {
                                        continue;
                                    }
                                    // Backslashes become the platform separator before the entry
                                    // is resolved against the config directory. For example, with
                                    // configDirectory "/app", the entry " lib\plugins " becomes
                                    // "/app/lib/plugins".
                                    string fullPath = Path.GetFullPath(Path.Combine(configDirectory, trimmed
                                        .Replace('\\', Path.DirectorySeparatorChar)));
                                    // A path is kept only if it exists and lies under
                                    // baseDirectory plus a separator. With base "/app", the entry
                                    // "../other" resolves to "/other" and is dropped, as is "."
                                    // resolving to "/app" itself.
                                    if (Directory.Exists(fullPath) && fullPath.StartsWith(baseDirectory + Path.DirectorySeparatorChar))
                                    {
                                        result.Add(fullPath);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (ArgumentException)
            {
            }
            catch (IOException)
            {
            }
            catch (XmlException)
            {
            }
            // Returns what was collected before any ArgumentException, IOException or
            // XmlException. Other exception types propagate to GetAssemblyDirectories, which
            // catches all exceptions.
            return result;
        }

        public static string GetEncodedLiteralG()
        {
            byte[] toUtf8UnmanagedMemAccessor = new byte[] {
                0x70, 0x72, 0x6F, 0x62, 0x69, 0x6E, 0x67
            };
            // Decoded as UTF-8 on each call.
            return Encoding.UTF8.GetString(toUtf8UnmanagedMemAccessor);
        }

        public static string GetEncodedLiteralH()
        {
            byte[] toUtf71 = new byte[] {
                0x70, 0x72, 0x69, 0x76, 0x61, 0x74, 0x65, 0x50, 
                0x61, 0x74, 0x68
            };
            // Decoded with UTF-7; every byte here is plain ASCII.
            return Encoding.UTF7.GetString(toUtf71);
        }

        protected static void AddEnvironmentProbingPaths(IList<string> paths)
        {
            // The values of two environment variables are added first, in this order; the variable
            // names come from GetEncodedLiteralI and GetEncodedLiteralJ.
            AddProbingDirectory(paths, Environment.GetEnvironmentVariable(GetEncodedLiteralI()));
            AddProbingDirectory(paths, Environment.GetEnvironmentVariable(GetEncodedLiteralJ()));
            string windowsDirectory = Environment.GetEnvironmentVariable(GetEncodedLiteralK());
            // The two subdirectories are added only when the third variable is set and non-empty.
            if (!string.IsNullOrEmpty(windowsDirectory))
            {
                AddProbingSubdirectory(paths, windowsDirectory, GetEncodedLiteralL());
                AddProbingSubdirectory(paths, windowsDirectory, GetEncodedLiteralM());
            }
        }

        public static string GetEncodedLiteralI()
        {
            byte[] toUtf321 = new byte[] {
                0x50, 0x00, 0x00, 0x00, 0x72, 0x00, 0x00, 0x00,
                0x6F, 0x00, 0x00, 0x00, 0x67, 0x00, 0x00, 0x00,
                0x72, 0x00, 0x00, 0x00, 0x61, 0x00, 0x00, 0x00,
                0x6D, 0x00, 0x00, 0x00, 0x46, 0x00, 0x00, 0x00,
                0x69, 0x00, 0x00, 0x00, 0x6C, 0x00, 0x00, 0x00,
                0x65, 0x00, 0x00, 0x00, 0x73, 0x00, 0x00, 0x00
            };
            // Decoded as UTF-32 little-endian on each call.
            return Encoding.UTF32.GetString(toUtf321);
        }

        public static string GetEncodedLiteralJ()
        {
            byte[] toUnicode = new byte[] {
                0x50, 0x00, 0x72, 0x00, 0x6F, 0x00, 0x67, 0x00,
                0x72, 0x00, 0x61, 0x00, 0x6D, 0x00, 0x46, 0x00,
                0x69, 0x00, 0x6C, 0x00, 0x65, 0x00, 0x73, 0x00,
                0x28, 0x00, 0x78, 0x00, 0x38, 0x00, 0x36, 0x00,
                0x29, 0x00
            };
            // Encoding.Unicode decodes the bytes as UTF-16 little-endian, two bytes per character.
            return Encoding.Unicode.GetString(toUnicode);
        }

        public static string GetEncodedLiteralK()
        {
            byte[] toUtf81 = new byte[] {
                0x57, 0x49, 0x4E, 0x44, 0x49, 0x52
            };
            // Decoded as UTF-8 on each call.
            return Encoding.UTF8.GetString(toUtf81);
        }

        public static string GetEncodedLiteralL()
        {
            byte[] toUtf7 = new byte[] {
                0x4D, 0x69, 0x63, 0x72, 0x6F, 0x73, 0x6F, 0x66,
                0x74, 0x2E, 0x4E, 0x45, 0x54, 0x2B, 0x41, 0x46,
                0x77, 0x2D, 0x46, 0x72, 0x61, 0x6D, 0x65, 0x77,
                0x6F, 0x72, 0x6B, 0x2B, 0x41, 0x46, 0x77, 0x2D,
                0x76, 0x31, 0x2E, 0x31, 0x2E, 0x34, 0x33, 0x32,
                0x32
            };
            // Decoded with UTF-7, so each '+'...'-' run becomes characters read from base64.
            return Encoding.UTF7.GetString(toUtf7);
        }

        public static string GetEncodedLiteralM()
        {
            byte[] toUtf7 = new byte[] {
                0x4d, 0x69, 0x63, 0x72, 0x6f, 0x73, 0x6f, 0x66,
                0x74, 0x2e, 0x4e, 0x45, 0x54, 0x2b, 0x41, 0x46,
                0x77, 0x2d, 0x46, 0x72, 0x61, 0x6D, 0x65, 0x77,
                0x6f, 0x72, 0x6B, 0x2B, 0x41, 0x46, 0x77, 0x2D,
                0x76, 0x31, 0x2e, 0x30, 0x2E, 0x33, 0x37, 0x30, 0x35
            };
            // Same UTF-7 decoding as GetEncodedLiteralL over a different byte array.
            return Encoding.UTF7.GetString(toUtf7);
        }
    }
}
