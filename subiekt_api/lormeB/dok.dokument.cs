using System;

namespace subiekt_api.dok
{
    /// <summary>
    /// The columns of dok__Dokument the order and delivery writers set beyond the base class
    /// (place of issue, payment term and kinds, currency and rate, amounts by payment kind).
    /// </summary>
    public partial class dokument
    {
        public string Dok_MscWyst { get; set; }
        public string Dok_Podtytul { get; set; }
        public DateTime? Dok_PlatTermin { get; set; }
        public int? Dok_KatId { get; set; }
        public int? Dok_KartaId { get; set; }
        public int? Dok_KredytId { get; set; }
        public int Dok_CenyRodzajKursu { get; set; }
        public string Dok_Waluta { get; set; }
        public decimal Dok_WalutaKurs { get; set; }
        public int Dok_WalutaRodzajKursu { get; set; }
        public int Dok_RodzajOperacjiVat { get; set; }
        public decimal Dok_KwDoZaplaty { get; set; }
        public decimal Dok_KwGotowka { get; set; }
        public decimal Dok_KwKarta { get; set; }
        public decimal Dok_KwKredyt { get; set; }
        public decimal Dok_KwPrzelew { get; set; }
    }
}
