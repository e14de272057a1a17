/*
 * Carries one product record: identifiers, name, producer and supplier, several prices, quantity,
 * VAT rate, weight, five category levels, descriptions, codes, a pairing flag, an edit time, four
 * extra fields and dimensions. Every member is a plain field behind a get/set property with no
 * checks and no derived values, so callers must keep related prices consistent. The constructor
 * assigns every string field, most to empty and two from tE1kD1vbB, and leaves every number at 0.
 */
using System;
using System.Data.Entity.Spatial;

namespace calbetro.Core.web.ProduktyPomoc
{
    public class Produkty
    {
        /// <summary>
        /// The constructor starts this at true, unlike Sparowany, which starts at false.
        /// </summary>
        private bool _Eksport;
        private long _Id;
        private string _Symbol;
        private string _Nazwa;
        private string _Producent;
        private string _Dostawca;
        private decimal _CenaNetto;
        private decimal _CenaBrutto;
        /// <summary>
        /// Net, gross, wholesale, promo and purchase prices each have their own field. None is
        /// computed from another or from _StawkaVat, so changing one leaves the rest as they were.
        /// </summary>
        private decimal _CenaHurtBrutto;
        private decimal _CenaPromoBrutto;
        private decimal _CenaHurt;
        private decimal _CenaPromo;
        private decimal _CenaZakup;
        /// <summary>
        /// Decimal, so fractional quantities can be held; the constructor starts it at 0.
        /// </summary>
        private decimal _Ilosc;
        /// <summary>
        /// Not assigned in the constructor, so it keeps the decimal default of 0, the same as the
        /// other numbers.
        /// </summary>
        private decimal _StawkaVat;
        private decimal _Waga;
        private string _Kategoria;
        private string _Kategoria2;
        private string _Kategoria3;
        private string _Kategoria4;
        private string _Kategoria5;
        private string _Opis;
        private string _KrotkiOpis;
        private string _JM;
        private string _EAN;
        private string _Symbol_dostawca;
        private string _PKWIU;
        private bool _Sparowany;
        private int _symbolzSubiektGT;
        /// <summary>
        /// Nullable, and the constructor leaves it null, so a product with no recorded edit has no
        /// date instead of DateTime.MinValue.
        /// </summary>
        private DateTime? _EditDate;
        private string _Notes;
        private string _PoleDodatkowe1;
        private string _PoleDodatkowe2;
        private string _PoleDodatkowe3;
        private string _PoleDodatkowe4;
        private string _StanDostepnosci;
        /// <summary>
        /// A string rather than a bool, so code reading it must compare text. It starts empty.
        /// </summary>
        private string _Aktywny;
        private string _ProductUrl;
        /// <summary>
        /// Width, height and length are strings that start empty, so any numeric use must parse
        /// them and handle the empty case first.
        /// </summary>
        private string _Szerokosc;
        private string _Wysokosc;
        private string _Dlugosc;

        public bool Eksport
        {
            get { return _Eksport; }
            set { _Eksport = value; }
        }

        public long Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public string Symbol
        {
            get { return _Symbol; }
            set { _Symbol = value; }
        }

        public string Nazwa
        {
            get { return _Nazwa; }
            set { _Nazwa = value; }
        }

        public string Producent
        {
            get { return _Producent; }
            set { _Producent = value; }
        }

        public string Dostawca
        {
            get { return _Dostawca; }
            set { _Dostawca = value; }
        }

        public decimal CenaNetto
        {
            get { return _CenaNetto; }
            set { _CenaNetto = value; }
        }

        public decimal CenaBrutto
        {
            get { return _CenaBrutto; }
            set { _CenaBrutto = value; }
        }

        public decimal CenaHurtBrutto
        {
            get { return _CenaHurtBrutto; }
            set { _CenaHurtBrutto = value; }
        }

        public decimal CenaPromoBrutto
        {
            get { return _CenaPromoBrutto; }
            set { _CenaPromoBrutto = value; }
        }

        public decimal CenaHurt
        {
            get { return _CenaHurt; }
            set { _CenaHurt = value; }
        }

        public decimal CenaPromo
        {
            get { return _CenaPromo; }
            set { _CenaPromo = value; }
        }

        public decimal CenaZakup
        {
            get { return _CenaZakup; }
            set { _CenaZakup = value; }
        }

        public decimal Ilosc
        {
            get { return _Ilosc; }
            set { _Ilosc = value; }
        }

        public decimal StawkaVAT
        {
            get { return _StawkaVat; }
            set { _StawkaVat = value; }
        }

        public decimal Waga
        {
            get { return _Waga; }
            set { _Waga = value; }
        }

        public string Kategoria
        {
            get { return _Kategoria; }
            set { _Kategoria = value; }
        }

        public string Kategoria2
        {
            get { return _Kategoria2; }
            set { _Kategoria2 = value; }
        }

        public string Kategoria3
        {
            get { return _Kategoria3; }
            set { _Kategoria3 = value; }
        }

        public string Kategoria4
        {
            get { return _Kategoria4; }
            set { _Kategoria4 = value; }
        }

        public string Kategoria5
        {
            get { return _Kategoria5; }
            set { _Kategoria5 = value; }
        }

        public string Opis
        {
            get { return _Opis; }
            set { _Opis = value; }
        }

        public string KrotkiOpis
        {
            get { return _KrotkiOpis; }
            set { _KrotkiOpis = value; }
        }

        public string JM
        {
            get { return _JM; }
            set { _JM = value; }
        }

        public string EAN
        {
            get { return _EAN; }
            set { _EAN = value; }
        }

        public string Symbol_dostawca
        {
            get { return _Symbol_dostawca; }
            set { _Symbol_dostawca = value; }
        }

        public string PKWIU
        {
            get { return _PKWIU; }
            set { _PKWIU = value; }
        }

        public bool Sparowany
        {
            get { return _Sparowany; }
            set { _Sparowany = value; }
        }

        public int SymbolzSubiektGT
        {
            get { return _symbolzSubiektGT; }
            set { _symbolzSubiektGT = value; }
        }

        public DateTime? EditDate
        {
            get { return _EditDate; }
            set { _EditDate = value; }
        }

        public string Notes
        {
            get { return _Notes; }
            set { _Notes = value; }
        }

        public string PoleDodatkowe1
        {
            get { return _PoleDodatkowe1; }
            set { _PoleDodatkowe1 = value; }
        }

        public string PoleDodatkowe2
        {
            get { return _PoleDodatkowe2; }
            set { _PoleDodatkowe2 = value; }
        }

        public string PoleDodatkowe3
        {
            get { return _PoleDodatkowe3; }
            set { _PoleDodatkowe3 = value; }
        }

        public string PoleDodatkowe4
        {
            get { return _PoleDodatkowe4; }
            set { _PoleDodatkowe4 = value; }
        }

        public string StanDostepnosci
        {
            get { return _StanDostepnosci; }
            set { _StanDostepnosci = value; }
        }

        public string Aktywny
        {
            get { return _Aktywny; }
            set { _Aktywny = value; }
        }

        public string ProductUrl
        {
            get { return _ProductUrl; }
            set { _ProductUrl = value; }
        }

        public string Szerokosc
        {
            get { return _Szerokosc; }
            set { _Szerokosc = value; }
        }

        public string Wysokosc
        {
            get { return _Wysokosc; }
            set { _Wysokosc = value; }
        }

        public string Dlugosc
        {
            get { return _Dlugosc; }
            set { _Dlugosc = value; }
        }

        /// <summary>
        /// Gives each field a start value, so a new product never has null in the strings that are
        /// set to empty here. Id and SymbolzSubiektGT are 0, Sparowany is false and Eksport is
        /// true.
        /// </summary>
        public Produkty()
        {
            _ProductUrl = string.Empty;
            _Szerokosc = string.Empty;
            _Wysokosc = string.Empty;
            _Dlugosc = string.Empty;
            _symbolzSubiektGT = 0;
            _Sparowany = false;
            _Eksport = true;
            _Id = 0;
            // A chained assignment evaluates from the right and gives all five fields the same
            // empty string. Strings are immutable, so sharing that one instance has no side
            // effects.
            _PoleDodatkowe4 = _Notes = _PoleDodatkowe3 = _PoleDodatkowe2 = _PoleDodatkowe1 = string.Empty;
            _Symbol = string.Empty;
            _Nazwa = string.Empty;
            _Opis = string.Empty;
            _KrotkiOpis = string.Empty;
            _Symbol_dostawca = string.Empty;
            // _JM here and _Producent below take whatever tE1kD1vbB in
            // calbetro.Core.emoImplementation returns for the integer passed, rather than an empty
            // string.
            _JM = calbetro.Core.emoImplementation.SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1727052835);
            _EAN = string.Empty;
            _Producent = calbetro.Core.emoImplementation.SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1060095140);
            _Dostawca = string.Empty;
            _Kategoria = _Kategoria2 = _Kategoria3 = _Kategoria4 = _Kategoria5 = _PKWIU = string.Empty;
            _Aktywny = _StanDostepnosci = string.Empty;
            // Every price, the weight and the quantity start at 0 through one chained assignment,
            // so a new product has no price or stock until a caller sets them.
            _Waga = _CenaZakup = _CenaPromo = _CenaNetto = _CenaHurt = _CenaPromoBrutto = _CenaHurtBrutto = _CenaBrutto = _Ilosc = 0;
        }
    }
}
