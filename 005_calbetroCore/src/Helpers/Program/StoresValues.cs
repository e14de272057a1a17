namespace calbetro.Core.Helpers.Program
{
    /// <summary>
    /// Names of the value types a settings map entry (HelpersRejestry.MapRegistry.TypeValue) is
    /// stored as.
    /// </summary>
    public static partial class StoresValues
    {
        public const string Bools = "System.Boolean";
        public const string Strings = "System.String";
        public const string Ints = "System.Int32";
    }
}
