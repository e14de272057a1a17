/*
 * Holds product data as two plain classes of auto-properties with no behaviour of their own: a
 * small four-string attribute pair class and a wide product class with identifiers, prices, stock,
 * category and flag values. The only logic is the ProductModelView constructor, which gives two
 * string properties non-null starting values. The System import is needed for the DateTime?
 * properties.
 */
using System;

namespace mellaZo.model
{
    /// <summary>
    /// Its four string properties have the same names as four properties on ProductModelView, and
    /// each is null until assigned.
    /// </summary>
    public class ProductAtrybutModelView
    {
        public string Atrybut { get; set; }
        public string Atrybut2 { get; set; }
        public string Wartosc { get; set; }
        public string Wartosc2 { get; set; }
    }
    public class ProductModelView
    {
        /// <summary>
        /// Non-nullable value properties such as Id start at 0 and bools at false, while the int?
        /// ones such as IdS and AtrybutId start at null, so only the nullable ones can tell "never
        /// set" apart from zero.
        /// </summary>
        public long Id { get; set; }
        public long IdAtrybutBaza { get; set; }
        public bool Eksport { get; set; }
        public bool Wykluczenie { get; set; }
        public bool WSklepie { get; set; }
        public int? IdS { get; set; }
        public int? AtrybutId { get; set; }
        public string Typ { get; set; }
        public string PartNo { get; set; }
        public string EAN { get; set; }
        public string Nazwa { get; set; }
        public string Dystrybutor { get; set; }
        public int? DystrybutorId { get; set; }
        public string Symbol { get; set; }
        public string KodDostawcyOrig { get; set; }
        public string SymbolRodzica { get; set; }
        public string Atrybut { get; set; }
        public string Atrybut2 { get; set; }
        public string Wartosc { get; set; }
        public string Wartosc2 { get; set; }
        /// <summary>
        /// Non-nullable decimal amounts start at 0m, so an unset price reads the same as a real
        /// zero. SumaDostepnosci, Oplata and ProducentaMarza are decimal? and stay null until
        /// assigned.
        /// </summary>
        public decimal Marza { get; set; }
        /// <summary>
        /// Both timestamps are nullable and remain null when no value is given.
        /// </summary>
        public DateTime? Modyfikacja { get; set; }
        public DateTime? Aktualizacja { get; set; }
        public decimal CenaZakupu { get; set; }
        public decimal CenaPLN { get; set; }
        public decimal CenaSprzedazy { get; set; }
        public decimal CenaSRP { get; set; }
        public decimal CenaUstalona { get; set; }
        public decimal CenaBrutto { get; set; }
        public decimal Netto2 { get; set; }
        public decimal Netto3 { get; set; }
        public decimal Netto4 { get; set; }
        public decimal Netto5 { get; set; }
        public decimal Brutto2 { get; set; }
        public decimal Brutto3 { get; set; }
        public decimal Brutto4 { get; set; }
        public decimal Brutto5 { get; set; }
        public decimal VAT { get; set; }
        public string Waluta { get; set; }
        public decimal Kurs { get; set; }
        public bool Nowosc { get; set; }
        public bool Promocja { get; set; }
        public bool Bestseller { get; set; }
        public decimal Dostepnosc { get; set; }
        public decimal? SumaDostepnosci { get; set; }
        public string OpisDostepnosci { get; set; }
        public string JednostkaMiary { get; set; }
        public string SklepStatus { get; set; }
        public int SklepRealizacja { get; set; }
        public string Producent { get; set; }
        public int ProducentId { get; set; }
        public int Rodzic { get; set; }
        public decimal? Oplata { get; set; }
        public string Kategoria { get; set; }
        public string KategoriaSciezka { get; set; }
        public string SymbolKategorii { get; set; }
        public int? KategoriaId { get; set; }
        public int? MapaId { get; set; }
        public decimal Waga { get; set; }
        public string Gwarancja { get; set; }
        public int MapaRodzicaKategorii { get; set; }
        /// <summary>
        /// PKWIU and PKWiU are two separate properties because C# names are case-sensitive, so each
        /// keeps its own value.
        /// </summary>
        public string PKWIU { get; set; }
        public DateTime? DataZapowiedzi { get; set; }
        public DateTime? DataWprowadzenia { get; set; }
        public bool Ukryj { get; set; }
        public bool WCenniku { get; set; }
        public decimal PoprzedniaCena { get; set; }
        public decimal PoprzedniaDostepnosc { get; set; }
        public bool PoprzedniWidok { get; set; }
        public string KodProducenta { get; set; }
        public decimal? ProducentaMarza { get; set; }
        public string SposobDostawy { get; set; }
        public string Prefiks { get; set; }
        public string GTU { get; set; }
        public string CN { get; set; }
        public string PKWiU { get; set; }
        public decimal SprzedazMinimalna { get; set; }
        public string SciezkaDoPliku { get; set; }
        public bool NazwaProduktuJakoDuzeZnaki { get; set; }
        public int? CechaId { get; set; }
        public string SymbolDostawcywERP { get; set; }
        public int NewFlag { get; set; }
        /// <summary>
        /// Apart from the two properties set here, reference-typed properties such as Nazwa or EAN
        /// start out null.
        /// </summary>
        public ProductModelView()
        {
            // SymbolDostawcywERP starts as an empty string rather than null, so reading it
            // straight after construction never yields null.
            this.SymbolDostawcywERP = string.Empty;
            this.PriceListField = "CenaZakupu";
        }
        /// <summary>
        /// Its default value is the literal name of the CenaZakupu property declared above, set in
        /// the constructor, and can be overwritten through the setter.
        /// </summary>
        public string PriceListField { get; set; }
    }
}
