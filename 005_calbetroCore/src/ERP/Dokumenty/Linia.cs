using System.Collections.Generic;

namespace calbetro.Core.ERP.Dokumenty
{
    /// <summary>
    /// A line of a shop order on its way to the ERP: the product as the shop sends it, its
    /// price and quantity, where it is taken from and what the ERP made of it.
    /// </summary>
    public partial class Linia
    {
        public int Id { get; set; }
        public int Order { get; set; }
        public int Produkt { get; set; }
        public int erpId { get; set; }
        public string Symbol { get; set; } = string.Empty;
        public string EAN { get; set; } = string.Empty;
        public string Nazwa { get; set; } = string.Empty;
        public string Opis { get; set; } = string.Empty;
        public string ShortDescription { get; set; } = string.Empty;
        public string Producent { get; set; } = string.Empty;
        public string Dystrybutor { get; set; } = string.Empty;
        public long Aukcja { get; set; }
        public int JM { get; set; }
        public string JMs { get; set; } = string.Empty;
        public decimal Ilosc { get; set; }
        public decimal CenaNetto { get; set; }
        public decimal CenaBrutto { get; set; }
        public decimal CenaZakupu { get; set; }
        public decimal Wartosc { get; set; }
        public decimal Rabat { get; set; }
        public int Vat { get; set; }
        public string VatS { get; set; } = string.Empty;
        public decimal VatW { get; set; }
        public bool CzyUsluga { get; set; }
        public bool CzyUslugaJednorazowa { get; set; }
        public bool CzyWirtualny { get; set; }
        public bool CzyKomplet { get; set; }
        public bool Pomin { get; set; }
        public bool IsDelivery { get; set; }
        public bool IsUpdated { get; set; }
        /// <summary>Warehouse the line is taken from.</summary>
        public int Warehouse { get; set; }
        public int Company { get; set; }
        public string DbName { get; set; } = string.Empty;
        public List<AktualnyStanMagazyn> AktualnyStanMagazynowy { get; set; } = new List<AktualnyStanMagazyn>();
        public decimal Waga { get; set; }
        public string Lokalizacja { get; set; } = string.Empty;
        /// <summary>Kind of the line (6: a component of a kit, whose symbol is ParentSymbol).</summary>
        public int TypeId { get; set; }
        public string ParentSymbol { get; set; }
        /// <summary>Kind of the line in the ERP (1 goods, 2 a service charged by value).</summary>
        public int Typ { get; set; }
        /// <summary>The shop document the line comes from (2, 3: kinds of source document).</summary>
        public int Dokument { get; set; }
        public decimal WartoscNetto { get; set; }
        public decimal CenaDetalicznaBrutto { get; set; }
        public string PelnaNazwa { get; set; } = string.Empty;
        public string PelnyKodWydruku { get; set; } = string.Empty;
        /// <summary>The product the line is delivered as (a replacement symbol).</summary>
        public string Going { get; set; }
        public string SKUKomplet { get; set; }
        public bool TowarUnikalny { get; set; }
        public string NazwaProduktuZrodlowego { get; set; }
        public int LPOryginalnegoDokEMO { get; set; }
        public int KontrahentId { get; set; }
        public int IloscMyslnikow { get; set; }
        /// <summary>The kit's components the ERP holds, when it broke the kit into them.</summary>
        public List<Linia> ERPZestaw { get; set; } = new List<Linia>();
        public Atrybuty Atrybut { get; set; }
        public List<calbetro.Core.web.Zestaw> Zestaw { get; set; } = new List<calbetro.Core.web.Zestaw>();
        public List<WspolczynnikRotacji> WspolczynnikRotacji { get; set; } = new List<WspolczynnikRotacji>();
    }

    /// <summary>
    /// A feature (attribute) of an order line: name and value, with a second pair, and more
    /// features in AdditionalAttribute.
    /// </summary>
    public partial class Atrybuty
    {
        public int SubiektId { get; set; }
        public string Symbol { get; set; } = string.Empty;
        public string EAN { get; set; } = string.Empty;
        public string Nazwa { get; set; } = string.Empty;
        public string Wartosc { get; set; } = string.Empty;
        public string Nazwa2 { get; set; } = string.Empty;
        public string Wartosc2 { get; set; } = string.Empty;
        public List<Atrybuty> AdditionalAttribute { get; set; } = new List<Atrybuty>();
    }

    /// <summary>
    /// How fast a product moves in a warehouse: the coefficient the warehouse transfers (MM) are
    /// planned by.
    /// </summary>
    public partial class WspolczynnikRotacji
    {
        public int TowarId { get; set; }
        public string Symbol { get; set; }
        public int Magazyn { get; set; }
        public int MagazynOdbiorczy { get; set; }
        public decimal Wspolczynnik { get; set; }
        public decimal Wskaznik { get; set; }
        public decimal Ilosc { get; set; }
        public List<AktualnyStanMagazyn> AktualnyStanMagazynowy { get; set; } = new List<AktualnyStanMagazyn>();
        public decimal StanPrzeliczonyPodMM { get; set; }
        public System.DateTime DataRuchu { get; set; }
        public System.DateTime DataUtworzenia { get; set; } = System.DateTime.Now;
    }

    /// <summary>The free stock of a product in a warehouse (stock less reservations, not below 0).</summary>
    public partial class AktualnyStanMagazyn
    {
        public int Magazyn { get; set; }
        public decimal Stan { get; set; }
    }

    /// <summary>A line of a warehouse transfer (MM).</summary>
    public partial class LiniaMM
    {
        public string Numer { get; set; } = string.Empty;
        public string NumerMM { get; set; } = string.Empty;
        public int Towar { get; set; }
        public string SKU { get; set; } = string.Empty;
        public decimal Ilosc { get; set; }
        public decimal Cena { get; set; }
        public int VAT { get; set; }
        public decimal VATStawka { get; set; }
        public string VATSymbol { get; set; } = string.Empty;
        public int Magazyn { get; set; }
        public int MagazynGlowny { get; set; }
    }

    /// <summary>An order the warehouse transfers are made for, with its lines.</summary>
    public partial class Dokument
    {
        public int Id { get; set; }
        public string Symbol { get; set; } = string.Empty;
        public int Lp { get; set; }
        public bool Pomin { get; set; }
        public Naglowek Naglowek { get; set; } = new Naglowek();
        public List<Linia> Linie { get; set; } = new List<Linia>();
    }

    /// <summary>The header of an order a transfer is made for.</summary>
    public partial class Naglowek
    {
        public string Numer { get; set; } = string.Empty;
        public int Magazyn { get; set; }
        public bool AllwaysMM { get; set; }
    }

    /// <summary>The parcel number to set on an order.</summary>
    public partial class SetPaczka
    {
        public int IdProgramu { get; set; }
        public int DokId { get; set; }
        public string NumerPaczki { get; set; } = string.Empty;
        public string Dostawca { get; set; } = string.Empty;
    }
}
