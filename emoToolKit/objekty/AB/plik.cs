using System.Security.Cryptography;
using System.Text;

namespace emoToolKit.objekty.AB
{
    public static partial class plik
    {
        /// <summary>The MD5 of the text as 32 lowercase hex digits (used for unique file and batch names).</summary>
        public static string HashString(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? string.Empty));
                StringBuilder sb = new StringBuilder(32);
                foreach (byte b in hash) sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }
    }
}
