namespace emoToolKit.objekty.help
{
    /// <summary>
    /// Names the program works with: its own name (the settings key of the sklepy_ustawienia
    /// rows and the event log source), its database, the master database, the settings-check
    /// procedure and its output parameter, and the status texts of the unattended runs.
    /// </summary>
    public static partial class Konfiguracja
    {
        public const string A2C_Soft = "mellaZo";
        public const string emoDB = "emo";
        public const string MasterDB = "master";

        /// <summary>Stored procedure that tells whether the settings of this program are present.</summary>
        public const string A2C_FN_Ustawienia = "A2C_FN_Ustawienia";

        /// <summary>Its bit in/out parameter: true when the settings are present.</summary>
        public const string A2C_FN_Ustawienia_P = "@Ustawienia";

        /// <summary>Status text while the distributors' files are downloaded.</summary>
        public const string AktPobieram = "Pobieranie plików dystrybutorów...";

        /// <summary>Status text while the shop is updated.</summary>
        public const string B03T081 = "Aktualizacja sklepu...";
    }
}
