using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace calbetro.Core.Cryptography
{
    /// <summary>
    /// DES encryption of short texts (credentials, coded settings) with a text key. The 8-byte DES
    /// key and IV are taken from the MD5 digest of the key text; the result is Base64.
    /// </summary>
    public static partial class CryptoDES
    {
        public static string Encrypt(string text, string key)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            using (DES des = Create(key))
            using (ICryptoTransform enc = des.CreateEncryptor())
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(enc.TransformFinalBlock(data, 0, data.Length));
            }
        }

        public static string Decrypt(string text, string key)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            using (DES des = Create(key))
            using (ICryptoTransform dec = des.CreateDecryptor())
            {
                byte[] data = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(dec.TransformFinalBlock(data, 0, data.Length));
            }
        }

        private static DES Create(string key)
        {
            byte[] hash;
            using (MD5 md5 = MD5.Create())
                hash = md5.ComputeHash(Encoding.UTF8.GetBytes(key ?? string.Empty));
            DES des = DES.Create();
            des.Mode = CipherMode.CBC;
            des.Padding = PaddingMode.PKCS7;
            byte[] k = new byte[8], iv = new byte[8];
            Array.Copy(hash, 0, k, 0, 8);
            Array.Copy(hash, 8, iv, 0, 8);
            des.Key = k;
            des.IV = iv;
            return des;
        }
    }
}
