// Stand-in for the missing runtime of the obfuscator's hidden constants (Const.*).
// It decodes nothing: each member returns its own key (the member's name), as text.
public static partial class Const
{
    private static string Key([System.Runtime.CompilerServices.CallerMemberName] string key = null) => key;

    public static string zero => Key();
    public static string nazwa => Key();
    public static string Tw_symbol => Key();
    public static string dbo => Key();
    public static string twPochodzenie => Key();
}
