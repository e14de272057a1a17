using System.Collections.Generic;
using System.Linq;

namespace lormeVan.Set.Zamowienia
{
    /// <summary>A product an order needs moved to its main warehouse, and how much is still left to move.</summary>
    public partial class mmItem
    {
        public int? Id { get; set; }
        public string NumerZam { get; set; }
        public string symbol { get; set; }
        public decimal ilosc { get; set; }
        public decimal pozostalo { get; set; }
        public int magazynGlowny { get; set; }
        public bool AlwaysMM { get; set; }
    }

    /// <summary>A source warehouse a transfer (MM) takes goods from, with their value.</summary>
    public partial class mmMagazyn
    {
        public int mag_Id { get; set; }
        public string mag_Nazwa { get; set; }
        public decimal netto { get; set; }
        public decimal brutto { get; set; }
        public string NumerZam { get; set; }
        public int magazynGlowny { get; set; }
    }

    /// <summary>
    /// The transfers (MM) a set of orders needs: the products to move into each order's main
    /// warehouse and the source warehouses found for them. With OneToOne each order gets its own
    /// transfer; otherwise one transfer per source warehouse serves all orders.
    /// </summary>
    public partial class MM
    {
        private readonly List<mmItem> przedmioty = new List<mmItem>();
        private readonly List<mmMagazyn> magazyny = new List<mmMagazyn>();

        public bool OneToOne { get; set; }
        /// <summary>The document the transfer was made for.</summary>
        public int Dok_Id { get; set; }

        public void Dodaj(string numerZam, string symbol, decimal ilosc, int magazynGlowny, bool alwaysMM, int? id)
        {
            przedmioty.Add(new mmItem { Id = id, NumerZam = numerZam, symbol = symbol, ilosc = ilosc, pozostalo = ilosc, magazynGlowny = magazynGlowny, AlwaysMM = alwaysMM });
        }

        public List<mmItem> Pobierz()
        {
            return przedmioty;
        }

        /// <summary>The main warehouses the products go to, as text.</summary>
        public List<string> PobierzMagazynyGlowne()
        {
            return przedmioty.Select(p => p.magazynGlowny.ToString()).Distinct().ToList();
        }

        /// <summary>
        /// Records a source warehouse for the order <paramref name="numerZam"/>; one entry per
        /// source warehouse and transfer, its value summed.
        /// </summary>
        public void DodajMagazyn(mmMagazyn magazyn, string numerZam)
        {
            mmItem przedmiot = przedmioty.FirstOrDefault(p => p.NumerZam == numerZam);
            magazyn.magazynGlowny = przedmiot != null ? przedmiot.magazynGlowny : 0;
            magazyn.NumerZam = OneToOne ? numerZam : "mm";
            mmMagazyn jest = magazyny.FirstOrDefault(m => m.mag_Id == magazyn.mag_Id && m.magazynGlowny == magazyn.magazynGlowny && m.NumerZam == magazyn.NumerZam);
            if (jest == null)
            {
                magazyny.Add(magazyn);
            }
            else
            {
                jest.netto += magazyn.netto;
                jest.brutto += magazyn.brutto;
            }
        }

        /// <summary>The source warehouses of the transfers into <paramref name="magazynGlowny"/>.</summary>
        public List<mmMagazyn> PobierzMagazyny(int magazynGlowny)
        {
            return magazyny.Where(m => m.magazynGlowny == magazynGlowny).ToList();
        }
    }
}
