using System.Text;

namespace emoToolKit.objekty
{
    public static partial class XmlStringExtensions
    {
        /// <summary>The text without the characters XML 1.0 does not allow (control characters other than tab, line feed and carriage return).</summary>
        public static string XmlString(this string text)
        {
            if (text == null) return string.Empty;
            StringBuilder sb = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                if (c == '\t' || c == '\n' || c == '\r' || (c >= 0x20 && c <= 0xD7FF) || (c >= 0xE000 && c <= 0xFFFD) || char.IsSurrogate(c))
                    sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
