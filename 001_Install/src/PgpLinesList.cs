/*
 * Loads a text file into a list of PgpLine entries, lets callers drop or add entries by key, and
 * writes the list back to the same file. The constructor reads every line with the system default
 * encoding; RemoveKey and SetShortKey change only the in-memory list, so nothing reaches disk
 * until Commit rewrites the whole file.
 */
using System;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using System.Collections.Generic;


namespace Install
{
	class PgpLinesList
	{
		private string _fileName;
		private List<PgpLine> _pgpLine = new List<PgpLine>();

		internal PgpLinesList(string fileName)
		{
			_fileName = fileName;
			using (StreamReader sr = new StreamReader(fileName, Encoding.Default))
			{
				while (sr.EndOfStream == false)
					_pgpLine.Add(new PgpLine(sr.ReadLine()));
			}
		}

		internal void Commit() {
			using (StreamWriter sw = new StreamWriter(_fileName, false, Encoding.Default))
			{
				for (int i = 0; i <= _pgpLine.Count - 1; i++)
				{
					if (_pgpLine[i] != null)
						sw.WriteLine(_pgpLine[i].LineText);
				}
			}
		}

		internal void RemoveKey(string fullKey) {
			for (int i = 0; i <= _pgpLine.Count - 1; i++)
			{
				// Matching entries become null slots instead of being removed, so indexes stay
				// valid during the loop; Commit and later searches skip them.
				if (_pgpLine[i] != null && _pgpLine[i].HasCmd && _pgpLine[i].FullKey == fullKey)
					_pgpLine[i] = null;
			}
		}

		internal void SetShortKey(string shortKey, string fullKey) {
			for (int i = 0; i <= _pgpLine.Count - 1; i++)
			{
				if (_pgpLine[i] != null && _pgpLine[i].HasCmd && _pgpLine[i].FullKey == fullKey && _pgpLine[i].ShortKey == shortKey)
					return;
			}
			// Appends only when no live command entry already pairs this short key with this full
			// key; the text between the keys comes from DecryptString.
			_pgpLine.Add(new PgpLine(shortKey + DecryptString("") + fullKey));
		}

        internal static string DecryptString(string input)
        {
            string key = "1809860221";
            System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();
            byte[] tmpKey = System.Text.Encoding.Unicode.GetBytes(key);
            // Keeps the first 8 of the UTF-16 key bytes, the size DES requires, and reuses them as
            // the IV.
            System.Array.Resize(ref tmpKey, 8);
            des.Key = tmpKey;
            des.IV = tmpKey;
            System.IO.MemoryStream ms = new System.IO.MemoryStream(Convert.FromBase64String(input));
            System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(ms, des.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Read);
            System.IO.StreamReader sr = new System.IO.StreamReader(cs);
            string result = sr.ReadToEnd();
            sr.Close();
            cs.Close();
            ms.Close();
            return result;
        }
	}
}
