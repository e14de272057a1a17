using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using calbetro.Core.ERP.Dokumenty;

namespace lormeVan.Set.Zamowienia
{
    /// <summary>
    /// WFMAG helpers for order lines: the features (attributes) of a line, the product a line
    /// stands for, and kits split into their components.
    /// </summary>
    public static partial class Zestawy
    {
        /// <summary>A feature of a line: name and value.</summary>
        public class Cecha
        {
            public string Nazwa { get; set; }
            public string Wartosc { get; set; }
        }

        /// <summary>How a line's product is looked up.</summary>
        public class SearchItem
        {
            public bool CzyAtrybuty { get; set; }
            public int Magazyn { get; set; }
            public string poCzymSzykacProduktu { get; set; }
            public string separatorAtrybutu { get; set; }
        }

        /// <summary>How kits are split.</summary>
        public class Dane
        {
            public SearchItem searchItem { get; set; } = new SearchItem();
            public bool QtyGreaterThanZero { get; set; }
            public bool szukajPoEAN { get; set; }
            public string wykluczeniaRozbijania { get; set; }
        }

        /// <summary>The line's features: both name/value pairs and the additional ones.</summary>
        public static List<Cecha> ZbierzCechy(Atrybuty atrybut)
        {
            List<Cecha> cechy = new List<Cecha>();
            if (atrybut == null)
                return cechy;
            if (!string.IsNullOrWhiteSpace(atrybut.Nazwa) && !string.IsNullOrWhiteSpace(atrybut.Wartosc))
                cechy.Add(new Cecha { Nazwa = atrybut.Nazwa, Wartosc = atrybut.Wartosc });
            if (!string.IsNullOrWhiteSpace(atrybut.Nazwa2) && !string.IsNullOrWhiteSpace(atrybut.Wartosc2))
                cechy.Add(new Cecha { Nazwa = atrybut.Nazwa2, Wartosc = atrybut.Wartosc2 });
            foreach (Atrybuty dodatkowy in atrybut.AdditionalAttribute ?? new List<Atrybuty>())
                if (!string.IsNullOrWhiteSpace(dodatkowy.Nazwa) && !string.IsNullOrWhiteSpace(dodatkowy.Wartosc))
                    cechy.Add(new Cecha { Nazwa = dodatkowy.Nazwa, Wartosc = dodatkowy.Wartosc });
            return cechy;
        }

        /// <summary>
        /// The WFMAG product of the line: the variant with the line's features when features are
        /// used, otherwise the product found by the configured field; 0 when none.
        /// </summary>
        public static int ZnajdzIdTowaru(List<Cecha> cechy, Linia linia, SearchItem szukaj, bool qtyGreaterThanZero, SqlConnection conn, SqlTransaction trans)
        {
            if (szukaj.CzyAtrybuty && cechy != null && cechy.Count == 1)
                return erp_api.wapro.sys.znajdzTowarCecha(cechy[0].Nazwa, linia.Symbol, cechy[0].Wartosc, szukaj.Magazyn, conn, trans);
            if (szukaj.CzyAtrybuty && cechy != null && cechy.Count > 1)
                return erp_api.wapro.sys.znajdzTowarCecha(cechy[0].Nazwa, linia.Symbol, cechy[0].Wartosc, cechy[1].Wartosc, szukaj.Magazyn, conn, trans);
            return erp_api.wapro.sys.FindProduct(szukaj.poCzymSzykacProduktu, linia.Symbol, szukaj.Magazyn, conn, trans, qtyGreaterThanZero);
        }

        /// <summary>
        /// The lines with each WFMAG kit replaced by its components (quantity times the line's,
        /// each marked as a component of the kit's symbol); names matching the exclusions stay whole.
        /// </summary>
        public static List<Linia> RozbijKomplety(List<Linia> linie, Dane dane, object conn, object trans, string waluta, DateTime data)
        {
            List<Linia> wynik = new List<Linia>();
            string[] wyjatki = (dane.wykluczeniaRozbijania ?? string.Empty).Split(',');
            foreach (Linia linia in linie)
            {
                List<calbetro.Core.web.ZestawProdukt> skladniki = null;
                if (!linia.CzyUsluga && !linia.CzyUslugaJednorazowa && pomoc.CheckWyjatkiWykluczenia(linia.Nazwa, wyjatki))
                {
                    int idTowaru = linia.erpId > 0 ? linia.erpId
                        : ZnajdzIdTowaru(ZbierzCechy(linia.Atrybut), linia, dane.searchItem, dane.QtyGreaterThanZero, (SqlConnection)conn, (SqlTransaction)trans);
                    if (idTowaru > 0)
                    {
                        Zestaw.iZestaw zestaw = Fabryka.GetZestaw(3);
                        zestaw.Conn = conn;
                        zestaw.Trans = trans;
                        skladniki = zestaw.GetComponent(dane.searchItem.poCzymSzykacProduktu, idTowaru);
                    }
                }
                if (skladniki == null || skladniki.Count == 0 || (skladniki.Count == 1 && skladniki[0].Symbol == linia.Symbol))
                {
                    wynik.Add(linia);
                    continue;
                }
                linia.CzyKomplet = true;
                foreach (calbetro.Core.web.ZestawProdukt skladnik in skladniki)
                    wynik.Add(new Linia
                    {
                        Order = linia.Order,
                        Symbol = skladnik.Symbol,
                        Nazwa = skladnik.Nazwa,
                        EAN = skladnik.EAN,
                        JMs = skladnik.JM,
                        Ilosc = skladnik.Ilosc * linia.Ilosc,
                        CenaNetto = skladnik.CenaNetto,
                        CenaBrutto = skladnik.CenaBrutto,
                        VatW = skladnik.VAT / 100m,
                        VatS = skladnik.VATNazwa,
                        Warehouse = linia.Warehouse,
                        Company = linia.Company,
                        TypeId = 6,
                        ParentSymbol = linia.Symbol,
                    });
            }
            return wynik;
        }
    }
}
