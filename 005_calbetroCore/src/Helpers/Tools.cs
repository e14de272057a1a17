/*
 * Returns the MD5 hash of a string's UTF-8 bytes as lowercase hexadecimal text; a null input makes
 * GetBytes throw ArgumentNullException.
 */
using System.Security.Cryptography;
using System.Text;

namespace calbetro.Core.Helpers
{
    public class Tools
    {
        public static string MD5(string _wejscie)
        {
            MD5CryptoServiceProvider x = new MD5CryptoServiceProvider();

            byte[] _bajty = System.Text.Encoding.UTF8.GetBytes(_wejscie);
            _bajty = x.ComputeHash(_bajty);

            System.Text.StringBuilder s = new System.Text.StringBuilder();
            // Each of the 16 hash bytes becomes two digits through the zero-padding x2 format, so
            // byte 0x0A gives 0a and the result is always 32 characters.
            foreach (byte _byte in _bajty)
            {
                s.Append(_byte.ToString("x2").ToLower());
            }
            return s.ToString();
        }
    }
}
