// Stand-in for the missing runtime of two more string hiders the lormeVan code calls:
// Protection.EncryptedStrings.Decrypt(int) and emoTools.Ogolne.decrystf(string). They decode
// nothing: each returns the key it is given, as text (an int as its decimal digits, a string
// unchanged).
namespace Protection
{
    public static partial class EncryptedStrings
    {
        public static string Decrypt(int key) => key.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}

namespace emoTools
{
    public static partial class Ogolne
    {
        public static string decrystf(string key) => key;
    }
}
