using System.Collections.Generic;

namespace lormeVan.Set.Zamowienia
{
    /// <summary>A processing hook an order can pass through (ImportDokumentu.Events).</summary>
    public partial class Event
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool RemoveQueue { get; set; }
    }

    /// <summary>dok_Status of a stored order (subiekt_api.dok.dokument.SprawdzStatus).</summary>
    public enum STATUS_ZAMOWIENIE
    {
        DO_REALIZACJI = 6,
        ZREALIZOWANE = 7
    }

    public enum TypeDocument
    {
        KP = 1,
        RemoveKP = 2
    }

    /// <summary>A document the ERP made or removed for an order, or the error it gave.</summary>
    public partial class ResultDocument
    {
        public int ID { get; set; }
        public string Numer { get; set; } = string.Empty;
        public TypeDocument TypeID { get; set; }
        public bool Error { get; set; }
        public string ErrorMsg { get; set; } = string.Empty;
    }

    /// <summary>Totals of the lines written to an order: goods (TW), services (US) and all.</summary>
    public partial class Wartosci
    {
        public decimal Netto { get; set; }
        public decimal Brutto { get; set; }
        public decimal Vat { get; set; }
        public decimal NettoTW { get; set; }
        public decimal BruttoTW { get; set; }
        public decimal NettoUS { get; set; }
        public decimal BruttoUS { get; set; }
        public decimal SumaIlosci { get; set; }
    }

    /// <summary>A product to order from a supplier: what is required, in stock and already ordered.</summary>
    public partial class Dostawa
    {
        public int Id { get; set; }
        public int Rodzaj { get; set; }
        public decimal Ilosc { get; set; }
        public decimal Stan { get; set; }
        public decimal Wymagane { get; set; }
        public decimal WyslaneZamowienia { get; set; }
        public decimal CenaZakupu { get; set; }
        public int JM { get; set; }
        public int VAT { get; set; }
        public decimal VATStawka { get; set; }
    }
}
