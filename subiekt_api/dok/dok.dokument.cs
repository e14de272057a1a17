using System;
using System.Collections.Generic;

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
        public int? dok_AdresDostawyId { get; set; }
        public int? dok_AdresDostawyAdreshId { get; set; }
        public int? dok_IdPanstwaKonsumenta { get; set; }
        public int? dok_IdPanstwaRozpoczeciaWysylki { get; set; }
        public DateTime? dok_WalutaDataKursu { get; set; }
        public int? dok_WalutaIdBanku { get; set; }
        /// <summary>Units of the currency the rate is given for.</summary>
        public int dok_WalutaLiczbaJednostek { get; set; } = 1;
        /// <summary>The document's custom fields (pw_Dane).</summary>
        public List<PolaWlasne> PolaDodatkowe { get; set; } = new List<PolaWlasne>();
    }

    /// <summary>A custom field value of a document: field, value and unit.</summary>
    public partial class PolaWlasne
    {
        public string Id { get; set; }
        public string Wartosc { get; set; }
        public string Jednostka { get; set; }
    }

    /// <summary>The line columns the order writers set beyond the base class.</summary>
    public partial class linie
    {
        public string Ob_Opis { get; set; }
        public decimal Ob_CenaMag { get; set; }
        public string Ob_TowKodCN { get; set; }
        public string Ob_TowPkwiu { get; set; }
        /// <summary>Reserve the line's goods when it is added.</summary>
        public bool Rezerwuj { get; set; }
        /// <summary>Does the database keep CN and PKWiU codes on lines?</summary>
        public bool CNnPKWIuCodes { get; set; }
    }
}
