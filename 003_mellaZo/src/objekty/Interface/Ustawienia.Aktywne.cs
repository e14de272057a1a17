namespace mellaZo.objekty.Interface
{
    public partial class Ustawienia
    {
        /// <summary>The settings in use: the last ones made.</summary>
        public static Ustawienia activeConfiguration { get; private set; }

        public Ustawienia()
        {
            activeConfiguration = this;
        }

        public partial class Ogolne
        {
            /// <summary>Is a product new to the ERP shown in the online shop (when it may be)?</summary>
            public bool ActiveOnCreate { get; set; } = true;

            /// <summary>Kind of a product new to the ERP (1: goods).</summary>
            public int RodzajProduktu { get; set; } = 1;
        }
    }
}
