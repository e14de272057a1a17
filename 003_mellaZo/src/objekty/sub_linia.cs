/*
 * Holds the data of one line: identifiers, descriptive text, the net unit price Cena, the quantity
 * Ilosc and the VAT rate. The gross price and both line values are recalculated on every read from
 * Cena, VAT and Ilosc, so they follow any change to those three at once. Nothing here rounds the
 * results.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace mellaZo.objekty
{
    class sub_linia
    {

        int linia;
        string symbol;
        string nazwa;
        decimal cena;
        decimal ilosc;
        string magazyn;
        string metoda_doreczenia;
        string dostawca;
        string list;
        string ean;
        string gwarancja;
        string miejsce_swiadczenia;
        string sn;

        /// <summary>
        /// The VAT rate is kept as a fraction and not as a percent, because the gross getters
        /// multiply by 1 + vat.
        /// </summary>
        decimal vat;
        decimal cenaBrutto;
        decimal wartosc;
        decimal wartoscBrutto;

        public int Linia
        {
            get { return linia; }
            set { linia = value; }
        }

        public string Symbol
        {
            get { return symbol; }
            set { symbol = value; }
        }

        public string Nazwa
        {
            get { return nazwa; }
            set { nazwa = value; }
        }

        public decimal Cena
        {
            get { return cena; }
            set { cena = value; }
        }

        public decimal Ilosc
        {
            get { return ilosc; }
            set { ilosc = value; }
        }

        public string Magazyn
        {
            get { return magazyn; }
            set { magazyn = value; }
        }

        public string Metoda_doreczenia
        {
            get { return metoda_doreczenia; }
            set { metoda_doreczenia = value; }
        }

        public string Dostawca
        {
            get { return dostawca; }
            set { dostawca = value; }
        }

        public string List
        {
            get { return list; }
            set { list = value; }
        }

        public string EAN
        {
            get { return ean; }
            set { ean = value; }
        }

        public string Gwarancja
        {
            get { return gwarancja; }
            set { gwarancja = value; }
        }

        public string Miejsce_swiadczenia
        {
            get { return miejsce_swiadczenia; }
            set { miejsce_swiadczenia = value; }
        }

        public decimal VAT
        {
            get { return vat; }
            set { vat = value; }
        }

        /// <summary>
        /// For example, with Cena 100.00 and VAT 0.23 this gives 100.00 * 1.23 = 123.0000, and
        /// decimal keeps the wider scale.
        /// </summary>
        public decimal CenaBrutto
        {
            get { return (cena * (1+vat)); }
        }

        public decimal Wartosc
        {
            get { return (cena * ilosc); }
        }

        /// <summary>
        /// Uses the same factors as CenaBrutto times Ilosc. With Cena 100, VAT 0.23 and Ilosc 2 the
        /// result is 246, while Wartosc gives 200.
        /// </summary>
        public decimal WartoscBrutto
        {
            get { return ( cena * (1+vat) * ilosc ); }
        }

        public string SN
        {
            get { return sn; }
            set { sn = value; }
        }

        /// <summary>
        /// Every new line starts at a 0.23 rate, so callers must set VAT for lines taxed at any
        /// other rate.
        /// </summary>
        public sub_linia()
        {
            vat = 0.23m;
        }

    }
}
