using System.Collections.Generic;

namespace lormeVan.Set.Connection
{
    /// <summary>
    /// Texts of the ERP programs' error codes (the code read from an automation error message).
    /// A code without a text gives an empty string, and the caller keeps the raw message.
    /// </summary>
    public partial class Error
    {
        public static readonly Dictionary<string, string> Komunikaty = new Dictionary<string, string>();

        public static string GetError(string kod)
        {
            string tekst;
            return kod != null && Komunikaty.TryGetValue(kod.Trim(), out tekst) ? tekst : string.Empty;
        }
    }
}
