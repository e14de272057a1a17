/*
 * Holds one row of a report on Allegro orders as plain get/set properties: GUID, customer, order
 * and delivery text, a count and an amount, four bool flags, a message and a shop. The empty
 * constructor leaves every string null, the count and amount at 0 and each flag false.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using calbetro.Core.emoImplementation;

namespace calbetro.Core.web
{
    public class AllegroReportViewModel
    {
        private string _GUID;
        private string _Klient;
        private string _Zamowienie;
        private string _Dostawa;
        private int _Ilosc;
        private decimal _Kwota;
        private bool _Transakcja;
        private bool _Subiekt;
        private bool _WebAPI;
        private bool _Aktualizacja;
        private string _Komunikat;
        private string _Shop;

        public string GUID
        {
            get { return _GUID; }
            set { _GUID = value; }
        }

        public string Klient
        {
            get { return _Klient; }
            set { _Klient = value; }
        }

        /// <summary>
        /// DisplayName supplies the label that bound UI, such as a grid column header, shows in
        /// place of the property name; here it carries Polish diacritics.
        /// </summary>
        [DisplayName("Zamówienie")]
        public string Zamowienie
        {
            get { return _Zamowienie; }
            set { _Zamowienie = value; }
        }

        public string Dostawa
        {
            get { return _Dostawa; }
            set { _Dostawa = value; }
        }

        [DisplayName("Ilość")]
        public int Ilosc
        {
            get { return _Ilosc; }
            set { _Ilosc = value; }
        }

        public decimal Kwota
        {
            get { return _Kwota; }
            set { _Kwota = value; }
        }

        public bool Transakcja
        {
            get { return _Transakcja; }
            set { _Transakcja = value; }
        }

        public bool Subiekt
        {
            get { return _Subiekt; }
            set { _Subiekt = value; }
        }

        public bool WebAPI
        {
            get { return _WebAPI; }
            set { _WebAPI = value; }
        }

        public bool Aktualizacja
        {
            get { return _Aktualizacja; }
            set { _Aktualizacja = value; }
        }

        public string Komunikat
        {
            get { return _Komunikat; }
            set { _Komunikat = value; }
        }

        /// <summary>
        /// Hidden stops a visual designer from writing Shop's value into generated designer code.
        /// Reading and setting it in code work as normal.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Shop
        {
            get { return _Shop; }
            set { _Shop = value; }
        }

        public AllegroReportViewModel()
        {

        }

    }
}
