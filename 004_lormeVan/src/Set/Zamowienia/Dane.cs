/*
 * Data an order import fills and the order writers read: TypCen says whether prices are net or
 * gross, Stale holds the program's fixed import settings, and Dane holds one order. That order
 * covers its header, totals, payments, custom fields, VAT maps, lines and the linked KP, PZ and
 * distributor entries. The types hold no logic. Strings and lists start empty, so writers can read
 * and append without null checks, while the settings objects Ustawienia, UstawieniaLinia and
 * Konfiguracja stay null until set. Unset value fields keep their defaults: 0, false,
 * DateTime.MinValue, and Brutto for CenyTyp.
 */
using System;
using System.Collections.Generic;
using calbetro.Core.ERP.Dokumenty;

namespace lormeVan.Set.Zamowienia
{
    /// <summary>
    /// How the order's prices are given; the number is the ERP's price kind (dok_CenyTyp: 0 gross,
    /// 1 net), as the order writers compare and copy it.
    /// </summary>
    public enum TypCen
    {
        /// <summary>
        /// Being 0, Brutto is also what any unset TypCen holds, so a Dane whose CenyTyp is never
        /// set reads as gross prices.
        /// </summary>
        Brutto = 0,
        Netto = 1
    }

    /// <summary>Fixed settings of an import: the program's database and settings id.</summary>
    public partial class Stale
    {
        public string emoBaza { get; set; } = string.Empty;
        public int IdUstawienia { get; set; }
    }

    /// <summary>
    /// An order as it goes to the ERP: header, totals, lines and the settings to write it with
    /// (ImportDokumentu.Make fills it from the shop order; the IZamowienia write it).
    /// </summary>
    public partial class Dane
    {
        /// <summary>
        /// Options for the document as a whole, with UstawieniaLinia for its lines; both start as
        /// null, as does Konfiguracja.
        /// </summary>
        public Opcje.Dokument Ustawienia { get; set; }
        public Opcje.Linia UstawieniaLinia { get; set; }
        public Stale Konfiguracja { get; set; }
        public int Id { get; set; }
        public int DokId { get; set; }
        public int FirmaId { get; set; }
        public int Typ { get; set; }
        public int PodTyp { get; set; }
        public string Tytul { get; set; } = string.Empty;
        public string TypeName { get; set; } = string.Empty;
        public string Kategoria { get; set; } = string.Empty;
        public int KategoriaId { get; set; }
        public int Status { get; set; }
        public int StatusZamowienia { get; set; }
        public string StatusERP { get; set; } = string.Empty;
        public string StatusERP2 { get; set; } = string.Empty;
        public List<string> StatusAktualizacjiProgram { get; set; } = new List<string>();
        public string NrRoz { get; set; } = string.Empty;
        public string NrPelny { get; set; } = string.Empty;
        public string NrPelnyOryg { get; set; } = string.Empty;
        public string NrShop { get; set; } = string.Empty;
        public long SklepId { get; set; }
        public string MiejsceWystawienia { get; set; } = string.Empty;
        /// <summary>
        /// DateTime is a value type, so a date left unset here is DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime DataWyst { get; set; }
        public DateTime DataMag { get; set; }
        public DateTime TerminRealizacji { get; set; }
        public int OdbiorcaId { get; set; }
        public int PlatnikId { get; set; }
        public int Kraj { get; set; }
        public bool IsCompany { get; set; }
        public string Wystawil { get; set; } = string.Empty;
        /// <summary>
        /// Nullable, unlike PersonelId and PracownikWystawil, so having no issuer id differs from
        /// an id of 0; Wystawil keeps the issuer as text.
        /// </summary>
        public int? WystawilId { get; set; }
        public string Odebral { get; set; } = string.Empty;
        public int PersonelId { get; set; }
        public int PracownikWystawil { get; set; }
        public int Oddzial { get; set; }
        public int Magazyn { get; set; }
        public string MagazynNazwa { get; set; } = string.Empty;
        public int CashRegisterMagId { get; set; }
        public int CenyPoziom { get; set; }
        public string CenyPoziomText { get; set; } = string.Empty;
        public TypCen CenyTyp { get; set; }
        public int CenyRodzajKursu { get; set; }
        /// <summary>
        /// CenyKurs and WalutaKurs are decimals that stay 0 until set, so a rate left unset is 0,
        /// not 1.
        /// </summary>
        public decimal CenyKurs { get; set; }
        public decimal CenyNarzut { get; set; }
        public string Waluta { get; set; } = string.Empty;
        public decimal WalutaKurs { get; set; }
        public int WalutaRodzajKursu { get; set; }
        public int RodzajOperacjiVat { get; set; }
        public bool JestVatAuto { get; set; }
        public bool JestRuchMag { get; set; }
        public decimal RabatProc { get; set; }
        public decimal KwDoZaplaty { get; set; }
        /// <summary>
        /// The totals from KwDoZaplaty through BruttoRabat are independent decimals with no code
        /// tying them together, so setting one leaves the others at 0.
        /// </summary>
        public decimal KwWartosc { get; set; }
        public decimal WartBrutto { get; set; }
        public decimal WartNetto { get; set; }
        public decimal WartVat { get; set; }
        public decimal WartUsNetto { get; set; }
        public decimal WartUsBrutto { get; set; }
        public decimal WartTwNetto { get; set; }
        public decimal WartTwBrutto { get; set; }
        public decimal BruttoTW { get; set; }
        public decimal BruttoUS { get; set; }
        public decimal NettoTW { get; set; }
        public decimal NettoUS { get; set; }
        public decimal BruttoRabat { get; set; }
        /// <summary>
        /// Nullable, so an order with no paid amount given differs from one paid 0; InsertPaid is a
        /// separate flag beside it.
        /// </summary>
        public decimal? Zaplacono { get; set; }
        public bool InsertPaid { get; set; }
        public string Uwaga { get; set; } = string.Empty;
        public string Dieta { get; set; } = string.Empty;
        public string Dostawca { get; set; } = string.Empty;
        public string NumerPaczki { get; set; } = string.Empty;
        public string NumerTransakcji { get; set; } = string.Empty;
        public string KodKreskowyZamowienie { get; set; } = string.Empty;
        public bool CzyKodKreskowy { get; set; }
        public string PaymentType { get; set; } = string.Empty;
        /// <summary>
        /// Payments and PaymentType sit side by side: the list starts empty while PaymentType
        /// starts as an empty string.
        /// </summary>
        public List<calbetro.Core.web.dok.Payment> Payments { get; set; } = new List<calbetro.Core.web.dok.Payment>();
        public List<UwagiPolaWlasne> PolaWlasne { get; set; } = new List<UwagiPolaWlasne>();
        public List<VatMap> VatMaps { get; set; } = new List<VatMap>();
        public List<Linia> Linie { get; set; } = new List<Linia>();
        /// <summary>
        /// KP holds ResultDocument entries and PZ holds DropShippingOrder entries; both, like
        /// Distributors, start empty rather than null.
        /// </summary>
        public List<ResultDocument> KP { get; set; } = new List<ResultDocument>();
        public List<DropShippingOrder> PZ { get; set; } = new List<DropShippingOrder>();
        public List<DistributorSearch> Distributors { get; set; } = new List<DistributorSearch>();
        public bool CzyAktualizowac { get; set; }
        public bool CzyDodacMM { get; set; }
        public bool CzyRezerwujemy { get; set; }
        public bool CzyRezerwujemyDostawa { get; set; }
        public bool CzyCzesciowaDostawa { get; set; }
        public bool Kompletacja { get; set; }
        public bool KompletacjaZawsze { get; set; }
        public bool Kompensata { get; set; }
        public bool WithoutStockOnWarehouse { get; set; }
        public bool IsUpdateShopStatus { get; set; }
        public bool RemoveOrder { get; set; }
        public bool MakeRW { get; set; }
        public bool MakeTheProductionOrder { get; set; }
        public bool IsMakeProduction { get; set; }
        public bool BrakiZwrot { get; set; }
        public string MsgBrakiZwrot { get; set; } = string.Empty;
        public bool NoCheckOryginal { get; set; }
        public bool AdresDostawyzKontrahenta { get; set; }
        public bool FlagInput { get; set; }
        public bool FlagInputUpdateWithOut { get; set; }
        /// <summary>
        /// FlagIdInput and FlagIdInputAlternative are plain ints, so either one left unset is 0.
        /// </summary>
        public int FlagIdInput { get; set; }
        public int FlagIdInputAlternative { get; set; }
        public bool UpdateOrderWithoutPayments { get; set; }
        public bool OrdersOnlyUpdatePackage { get; set; }
        public bool OrdersOnlyUpdateWithoutRemoveLines { get; set; }
        public bool OrderPurchisePrice { get; set; }
        public bool PZOne2One { get; set; }
        public int PZWarehouse { get; set; }
        /// <summary>
        /// Each bool here is false on a new Dane, so every option in this list is off unless the
        /// import turns it on.
        /// </summary>
        public bool PZPurchasePrice { get; set; }
    }
}
