using System.Collections.Generic;

namespace lormeVan.Set.Produkty
{
    /// <summary>A shop product as it is written into the ERP (iProdukty.Dodaj).</summary>
    public partial class Produkt
    {
        public long Id { get; set; }
        /// <summary>The product's id in the ERP; 0 or less when the ERP product is still to be found.</summary>
        public int ProgramId { get; set; }
        public int A2S_ID { get; set; }
        public string Symbol { get; set; }
        public string SymbolDostawcy { get; set; }
        public string SymbolDostawcywERP { get; set; }
        public string SymbolSubiektGT { get; set; }
        public string Nazwa { get; set; }
        public string Opis { get; set; }
        public string KrotkiOpis { get; set; }
        public string EAN { get; set; }
        public string PKWiU { get; set; }
        public string JM { get; set; }
        public string Producent { get; set; }
        public string Dostawca { get; set; }
        public string ProductUrl { get; set; }
        public string PriceListField { get; set; }
        public string PoleDodatkowe1 { get; set; }
        public string PoleDodatkowe2 { get; set; }
        public string PoleDodatkowe3 { get; set; }
        public string PoleDodatkowe4 { get; set; }
        public string Dlugosc { get; set; }
        public string Szerokosc { get; set; }
        public string Wysokosc { get; set; }
        public decimal StawkaVAT { get; set; }
        public decimal Waga { get; set; }
        public decimal Ilosc { get; set; }
        public decimal? SumaIlosc { get; set; }
        public int Kategoria { get; set; }
        public int GrupaId { get; set; }
        public int CechaId { get; set; }
        public int NewFlag { get; set; }
        public bool Eksport { get; set; }
        public bool Sparowany { get; set; }
        public Cena Ceny { get; set; }
        public List<Atrybut> Atrybuty { get; set; }
        public List<int> CechyTowarow { get; set; }
    }

    /// <summary>A picture of a product (iProdukty.DodajZdjecie).</summary>
    public partial class DaneZdjecia
    {
        public byte[] Zdjecie { get; set; }
        public string Nazwa { get; set; }
        public string Typ { get; set; }
        public string Format { get; set; }
        public uint CRC { get; set; }
        public bool Domyslne { get; set; }
    }

    /// <summary>The products of a goods-received document with their variants (iProdukty.DodajPW).</summary>
    public partial class Contener
    {
        public List<calbetro.Core.web.ProduktyPomoc.Produkty> Products { get; set; } = new List<calbetro.Core.web.ProduktyPomoc.Produkty>();
        public List<calbetro.Core.web.ProduktyPomoc.Wariant> Warranty { get; set; } = new List<calbetro.Core.web.ProduktyPomoc.Wariant>();
    }

    /// <summary>A property (Wlasciwosc) and its feature (Cecha) made in the ERP for product variants.</summary>
    public partial class WlaciwoscCecha
    {
        public string Wlasciwosc { get; set; }
        public int WlasciwoscId { get; set; }
        public string Cecha { get; set; }
        public int CechaId { get; set; }
    }
}
