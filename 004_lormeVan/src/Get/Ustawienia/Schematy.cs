namespace lormeVan.Get.Ustawienia
{
    /// <summary>Names of the DataTables the settings loaders return.</summary>
    public static partial class Schematy
    {
        public const string Handlowcy = "Handlowcy";
        public const string Panstwa = "Panstwa";
        public const string RaportyMapa = "RaportyMapa";
        public const string RotacjaProdukty = "RotacjaProdukty";
        public const string RotacjaTypy = "RotacjaTypy";
        public const string StawkaVAT = "StawkaVAT";
        public const string StawkaVAT2 = "StawkaVAT2";
        public const string Transakcje = "Transakcje";
        public const string jezyki = "jezyki";
        public const string wtilistfirm = "wtilistfirm";
        public const string wtilistkh = "wtilistkh";
        public const string wtilistmag = "wtilistmag";
    }

    /// <summary>Databases the loaders switch to by name.</summary>
    public static partial class Database
    {
        /// <summary>The link's own database (its my_ tables), as Query's statements name it.</summary>
        public const string S2S = "emos2s";
    }
}
