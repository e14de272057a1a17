// Stand-in for the missing runtime of the obfuscator's string hiders that the web-service clients
// (006_calbetroWSDL) call. It decodes nothing: each returns the key it is given, as text.
namespace StringSupport
{
    public static partial class StringDecoder
    {
        public static string Decode(int key) => key.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}

namespace StringEncryption
{
    public static partial class StringDecryptor
    {
        public static string Decrypt(int key) => key.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    public static partial class StringTable
    {
        public static string Get(int key) => key.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}

namespace ProtectedStrings
{
    public static partial class StringTable
    {
        public static string Get(int key) => key.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    public static partial class Table
    {
        public static string Get(int key) => key.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}

namespace EncodedStrings
{
    public static partial class Table
    {
        public static string Get(int key) => key.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}

namespace StringCipher
{
    public static partial class Strings
    {
        public static string Decode(int key) => key.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}
