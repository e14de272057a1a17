// Stand-in for the missing runtime of the obfuscator's named-string store (Crypto.SeltatorDef).
// It decodes nothing: it returns the key it is given, unchanged.
public static partial class Crypto
{
    public static string SeltatorDef(string key) => key;
}
