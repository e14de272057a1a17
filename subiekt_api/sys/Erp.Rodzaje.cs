namespace subiekt_api
{
    /// <summary>Kinds the Subiekt GT tables store as numbers.</summary>
    public static partial class Erp
    {
        /// <summary>adr__Ewid.adr_TypAdresu of a contractor's address.</summary>
        public enum TypAdresu
        {
            Podstawowy = 1,
            Faktury = 2,
            Dostawy = 11
        }

        /// <summary>kh__Kontrahent.kh_Rodzaj.</summary>
        public enum TypKontr
        {
            Kontrahent = 0,
            Dostawca = 1,
            Odbiorca = 2
        }
    }

    /// <summary>tw__Towar.tw_Rodzaj of a product.</summary>
    public enum RodzajTowaru
    {
        Towar = 1,
        Usluga = 2,
        OpakowanieZwrotne = 4,
        Komplet = 8
    }
}
