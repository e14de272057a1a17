using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace emoToolKit.objekty
{
    /// <summary>MD5 of a file's content, as lower-case hex, to tell whether a picture changed.</summary>
    public static partial class FileMD5
    {
        public static string GetMD5HashFromFile(string fileName)
        {
            using (var md5 = MD5.Create())
            using (var stream = File.OpenRead(fileName))
            {
                var sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(stream))
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }
    }
}
