using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using System.Security.Cryptography;
using Microsoft.Win32;
using System.IO;
using System.Management;

namespace Install
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length == 1)
            {
                if (args[0] == "/u")
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new Form1()); return;
                }
            }
            return;
        }
        internal static string NL_7_Decrypt(string input, string key)
        {
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            byte[] keys = System.Text.Encoding.Unicode.GetBytes(key);
            Array.Resize(ref keys, 8);
            des.Key = keys;
            des.IV = keys;
            MemoryStream MemStream = new MemoryStream(Convert.FromBase64String(input));
            CryptoStream Decrypt = new CryptoStream(MemStream, des.CreateDecryptor(), CryptoStreamMode.Read); StreamReader DecryptReader
 = new StreamReader(Decrypt);
            string DecryptString = DecryptReader.ReadToEnd();
            DecryptReader.Close();
            Decrypt.Close();
            MemStream.Close();
            return DecryptString;
        }
        internal static string NL_7_GetBiosSN()
        {
            string sysSN = "";
            try
            {
                ManagementClass ssss3 = new ManagementClass("Win32_BIOS");
                ManagementObjectCollection.ManagementObjectEnumerator objALlk1 = ssss3.GetInstances().GetEnumerator();
                objALlk1.MoveNext();
                ManagementObject objLk1 = (ManagementObject)(objALlk1.Current);
                sysSN = objLk1["SerialNumber"].ToString();
            }
            catch { }
            return NL_7_GetStrMd5(sysSN).Substring(16, 4).ToUpper();
        }
        internal static string NL_7_GetBaseBoardSN()
        {
            string sysSN = "";
            try
            {
                ManagementClass ssss2 = new ManagementClass("Win32_BaseBoard");
                ManagementObjectCollection.ManagementObjectEnumerator objALlk2 = ssss2.GetInstances().GetEnumerator();
                objALlk2.MoveNext();
                ManagementObject objLk2 = (ManagementObject)(objALlk2.Current);
                sysSN = objLk2["SerialNumber"].ToString();
            }
            catch { }
            return NL_7_GetStrMd5(sysSN).Substring(16, 4).ToUpper();
        }
        internal static string NL_7_GetStrMd5(string input)
        {
            MD5 md5 = System.Security.Cryptography.MD5.Create();
            byte[] data = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(input));
            StringBuilder sBuilder = new StringBuilder();
            for (int i = 0; i <= data.Length - 1; i++)
                sBuilder.Append(data[i].ToString("x2"));
            return sBuilder.ToString();
        }
        internal static string NL_Decrypt_626334410(string input)
        {
            string key = 626334410.ToString();
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            byte[] keys = System.Text.Encoding.Unicode.GetBytes(key);
            Array.Resize<byte>(ref keys, 8);
            des.Key = keys;
            des.IV = keys;
            MemoryStream MemStream = new MemoryStream(Convert.FromBase64String(input));
            CryptoStream Decrypt = new CryptoStream(MemStream, des.CreateDecryptor(), CryptoStreamMode.Read);
            StreamReader DecryptReader = new StreamReader(Decrypt);
            string DecryptString = DecryptReader.ReadToEnd();
            DecryptReader.Close();
            Decrypt.Close();
            MemStream.Close();
            return DecryptString;
        }
        internal static string NL_Decrypt_1237195066(string input)
        {
            string key = 1237195066.ToString();
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            byte[] keys = System.Text.Encoding.Unicode.GetBytes(key);
            Array.Resize<byte>(ref keys, 8);
            des.Key = keys;
            des.IV = keys;
            MemoryStream MemStream = new MemoryStream(Convert.FromBase64String(input));
            CryptoStream Decrypt = new CryptoStream(MemStream, des.CreateDecryptor(), CryptoStreamMode.Read);
            StreamReader DecryptReader = new StreamReader(Decrypt);
            string DecryptString = DecryptReader.ReadToEnd();
            DecryptReader.Close();
            Decrypt.Close();
            MemStream.Close();
            return DecryptString;
        }
        internal static string NL_Decrypt_1692994446(string input)
        {
            string key = 1692994446.ToString();
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            byte[] keys = System.Text.Encoding.Unicode.GetBytes(key);
            Array.Resize<byte>(ref keys, 8);
            des.Key = keys;
            des.IV = keys;
            MemoryStream MemStream = new MemoryStream(Convert.FromBase64String(input));
            CryptoStream Decrypt = new CryptoStream(MemStream, des.CreateDecryptor(), CryptoStreamMode.Read);
            StreamReader DecryptReader = new StreamReader(Decrypt);
            string DecryptString = DecryptReader.ReadToEnd();
            DecryptReader.Close();
            Decrypt.Close();
            MemStream.Close();
            return DecryptString;
        }
        internal static string NL_Decrypt_1906462381(string input)
        {
            string key = 1906462381.ToString();
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            byte[] keys = System.Text.Encoding.Unicode.GetBytes(key);
            Array.Resize<byte>(ref keys, 8);
            des.Key = keys;
            des.IV = keys;
            MemoryStream MemStream = new MemoryStream(Convert.FromBase64String(input));
            CryptoStream Decrypt = new CryptoStream(MemStream, des.CreateDecryptor(), CryptoStreamMode.Read);
            StreamReader DecryptReader = new StreamReader(Decrypt);
            string DecryptString = DecryptReader.ReadToEnd();
            DecryptReader.Close();
            Decrypt.Close();
            MemStream.Close();
            return DecryptString;
        }
        internal static string NL_Decrypt_1291415457(string input)
        {
            string key = 1291415457.ToString();
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            byte[] keys = System.Text.Encoding.Unicode.GetBytes(key);
            Array.Resize<byte>(ref keys, 8);
            des.Key = keys;
            des.IV = keys;
            MemoryStream MemStream = new MemoryStream(Convert.FromBase64String(input));
            CryptoStream Decrypt = new CryptoStream(MemStream, des.CreateDecryptor(), CryptoStreamMode.Read);
            StreamReader DecryptReader = new StreamReader(Decrypt);
            string DecryptString = DecryptReader.ReadToEnd();
            DecryptReader.Close();
            Decrypt.Close();
            MemStream.Close();
            return DecryptString;
        }
        internal static string NL_Decrypt_1928416748(string input)
        {
            string key = 1928416748.ToString();
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            byte[] keys = System.Text.Encoding.Unicode.GetBytes(key);
            Array.Resize<byte>(ref keys, 8);
            des.Key = keys;
            des.IV = keys;
            MemoryStream MemStream = new MemoryStream(Convert.FromBase64String(input));
            CryptoStream Decrypt = new CryptoStream(MemStream, des.CreateDecryptor(), CryptoStreamMode.Read);
            StreamReader DecryptReader = new StreamReader(Decrypt);
            string DecryptString = DecryptReader.ReadToEnd();
            DecryptReader.Close();
            Decrypt.Close();
            MemStream.Close();
            return DecryptString;
        }
        internal static string NL_Decrypt_323733019(string input)
        {
            string key = 323733019.ToString();
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            byte[] keys = System.Text.Encoding.Unicode.GetBytes(key);
            Array.Resize<byte>(ref keys, 8);
            des.Key = keys;
            des.IV = keys;
            MemoryStream MemStream = new MemoryStream(Convert.FromBase64String(input));
            CryptoStream Decrypt = new CryptoStream(MemStream, des.CreateDecryptor(), CryptoStreamMode.Read);
            StreamReader DecryptReader = new StreamReader(Decrypt);
            string DecryptString = DecryptReader.ReadToEnd();
            DecryptReader.Close();
            Decrypt.Close();
            MemStream.Close();
            return DecryptString;
        }

    }
}
