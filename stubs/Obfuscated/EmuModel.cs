// Stand-in for the missing runtime of the obfuscator's string hider EmuModel.vbT(text, key). It
// decodes nothing: it returns the hidden text it is given, unchanged.
public static partial class EmuModel
{
    public static string vbT(string text, int key) => text;
}
