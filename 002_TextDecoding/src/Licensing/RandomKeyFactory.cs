using System;
using System.Security.Cryptography;
using System.Text;

namespace Licensing
{
    /// <summary>
    /// The random block of the machine code that LicenseKeyGenerator builds. The flags pick the
    /// characters: upper-case letters, lower-case letters, digits, symbols (never the separator
    /// between the groups), each character at most once, and look-alikes (0 O 1 l I) allowed.
    /// </summary>
    public static class RandomKeyFactory
    {
        private const int KeyLength = 8;

        public static string CreateKey(bool upper, bool lower, bool digits, bool symbols, bool distinct, bool lookAlikes)
        {
            string pool = (upper ? "ABCDEFGHIJKLMNOPQRSTUVWXYZ" : "") + (lower ? "abcdefghijklmnopqrstuvwxyz" : "")
                + (digits ? "0123456789" : "") + (symbols ? "!#$%&*+=?@" : "");
            if (!lookAlikes)
            {
                foreach (char c in "0O1lI")
                {
                    pool = pool.Replace(c.ToString(), "");
                }
            }
            StringBuilder key = new StringBuilder();
            byte[] random = new byte[4];
            RandomNumberGenerator generator = RandomNumberGenerator.Create();
            while (key.Length < KeyLength && pool.Length > 0)
            {
                generator.GetBytes(random);
                char next = pool[(int)(BitConverter.ToUInt32(random, 0) % (uint)pool.Length)];
                key.Append(next);
                if (distinct)
                {
                    pool = pool.Replace(next.ToString(), "");
                }
            }
            return key.ToString();
        }
    }

    /// <summary>
    /// MD5 of the UTF-8 text as 32 lower-case hex digits, as the installer's NL_7_GetStrMd5.
    /// </summary>
    public static class HashHelper
    {
        public static string ComputeHash(string text)
        {
            byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(text ?? ""));
            StringBuilder hex = new StringBuilder();
            foreach (byte b in hash)
            {
                hex.Append(b.ToString("x2"));
            }
            return hex.ToString();
        }
    }
}
