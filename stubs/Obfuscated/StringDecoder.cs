// Stand-in for the missing runtime of the obfuscator's string table (StringDecoder.StringTable).
// It decodes nothing: it returns the key it is given, as text.
namespace StringDecoder
{
    public static partial class StringTable
    {
        public static string Get(int key) => key.ToString(System.Globalization.CultureInfo.InvariantCulture);

        public static string Decode(int key) => Get(key);
    }
}
