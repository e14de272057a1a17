/*
 * Groups configuration values into six nested sections named Magazyn, Ceny, Dostepnosc, Ogolne,
 * Obrazek and Baza, each reached through a lowercase property on Ustawienia. The classes only
 * store values: no member validates or computes anything, and nothing links one section to
 * another. Ustawienia has no constructor, so every section property is null until a caller assigns
 * a new instance. Reading a member such as ceny.Grosik before that throws NullReferenceException.
 */
namespace mellaZo.objekty.Interface
{
    public partial class Ustawienia
    {
        /// <summary>
        /// Section fields start null. The properties below return them as stored, so no section is
        /// created on first read.
        /// </summary>
        private Magazyn _magazyn;
        private Ceny _ceny;
        private Dostepnosc _dostepnosc;
        private Ogolne _ogolne;
        private Obrazek _obrazek;
        private Baza _baza;

        /// <summary>
        /// The property names are lowercase because C# forbids a member from sharing its name with
        /// a nested type of the same class. A property named Magazyn would clash with the class
        /// Magazyn declared below.
        /// </summary>
        public Magazyn magazyn
        {
            get { return _magazyn; }
            set { _magazyn = value; }
        }

        /// <summary>
        /// Like magazyn, this returns null until assigned. The setter replaces the reference to the
        /// whole Ceny object rather than changing values inside the old one.
        /// </summary>
        public Ceny ceny
        {
            get { return _ceny; }
            set { _ceny = value; }
        }

        public Dostepnosc dostepnosc
        {
            get { return _dostepnosc; }
            set { _dostepnosc = value; }
        }

        public Ogolne ogolne
        {
            get { return _ogolne; }
            set { _ogolne = value; }
        }

        public Obrazek obrazek
        {
            get { return _obrazek; }
            set { _obrazek = value; }
        }

        public Baza baza
        {
            get { return _baza; }
            set { _baza = value; }
        }

        /// <summary>
        /// Two independent int values, both 0 by default. No range is enforced, so negatives are
        /// stored as given.
        /// </summary>
        public class Magazyn
        {
            private int _magazynProgramu;
            private int _magazynEMO;

            public int MagazynProgramu
            {
                get { return _magazynProgramu; }
                set { _magazynProgramu = value; }
            }

            public int MagazynEMO
            {
                get { return _magazynEMO; }
                set { _magazynEMO = value; }
            }
        }

        /// <summary>
        /// Seven bool switches and one int Id, all false or 0 until set. The mixed property casing,
        /// such as Grosik beside stanCena, is part of the public names that callers compile
        /// against.
        /// </summary>
        public class Ceny
        {
            private bool _grosik;
            private bool _round;
            private int _id;
            private bool _nieNaliczajMarz;
            private bool _czyDostepnosc;
            private bool _stanCena;
            private bool _tylkoZakupu;
            private bool _tylkoZakupuNarzut;

            public bool Grosik
            {
                get { return _grosik; }
                set { _grosik = value; }
            }

            public bool Round
            {
                get { return _round; }
                set { _round = value; }
            }

            /// <summary>
            /// A plain int with 0 as its default; nothing here checks it against any list of valid
            /// ids.
            /// </summary>
            public int Id
            {
                get { return _id; }
                set { _id = value; }
            }

            public bool NieNaliczajMarz
            {
                get { return _nieNaliczajMarz; }
                set { _nieNaliczajMarz = value; }
            }

            public bool CzyDostepnosc
            {
                get { return _czyDostepnosc; }
                set { _czyDostepnosc = value; }
            }

            /// <summary>
            /// stanCena, tylkoZakupu and tylkoZakupuNarzut are separate fields. Setting
            /// tylkoZakupuNarzut does not set tylkoZakupu, and any combination of the three can be
            /// stored.
            /// </summary>
            public bool stanCena
            {
                get { return _stanCena; }
                set { _stanCena = value; }
            }

            public bool tylkoZakupu
            {
                get { return _tylkoZakupu; }
                set { _tylkoZakupu = value; }
            }

            public bool tylkoZakupuNarzut
            {
                get { return _tylkoZakupuNarzut; }
                set { _tylkoZakupuNarzut = value; }
            }
        }

        /// <summary>
        /// Unlike Ogolne, this class has no constructor, so PoleDostepnosc and PoleZakupMinimalny
        /// read null, not an empty string, until assigned. Callers must check for null before using
        /// them.
        /// </summary>
        public class Dostepnosc
        {
            private string _poleDostepnosc;
            private string _poleZakupMinimalny;
            private int _stanMini;
            private bool _priceZeroWarehouseZero;
            private bool _updatePriceWarehoseZero;

            public string PoleDostepnosc
            {
                get { return _poleDostepnosc; }
                set { _poleDostepnosc = value; }
            }

            public string PoleZakupMinimalny
            {
                get { return _poleZakupMinimalny; }
                set { _poleZakupMinimalny = value; }
            }

            /// <summary>
            /// StanMini is an int with default 0 and accepts any value, negatives included.
            /// </summary>
            public int StanMini
            {
                get { return _stanMini; }
                set { _stanMini = value; }
            }

            /// <summary>
            /// Both zero-related flags are independent bools that default to false, and the class
            /// does not prevent both from being true.
            /// </summary>
            public bool PriceZeroWarehouseZero
            {
                get { return _priceZeroWarehouseZero; }
                set { _priceZeroWarehouseZero = value; }
            }

            public bool UpdatePriceWarehoseZero
            {
                get { return _updatePriceWarehoseZero; }
                set { _updatePriceWarehoseZero = value; }
            }
        }

        public partial class Ogolne
        {
            /// <summary>
            /// Ogolne holds one string, three ints and a long run of bools. Every bool starts false
            /// and every int starts at 0, so a fresh Ogolne has all options off apart from the
            /// prefix set in the constructor.
            /// </summary>
            private string _productPrefix;
            private bool _szukajKoduDostawcy;
            private bool _disableDescription;
            private bool _producentJakoGrupa;
            private bool _dostawcaJakoCecha;
            private int _id;
            private bool _nazwa2Opis;
            /// <summary>
            /// poSymbolu, poPN and poIndeksieProducenta are separate flags. Nothing here enforces
            /// that only one is true, so readers must decide what happens when several are set.
            /// </summary>
            private bool _poSymbolu;
            private bool _poPN;
            private bool _poIndeksieProducenta;
            /// <summary>
            /// FormaOpisu is an int rather than a bool, so it can carry more than two states; only
            /// its default of 0 is fixed here.
            /// </summary>
            private int _formaOpisu;
            private bool _opisGwarancja;
            private bool _czyOpisParametr;
            private bool _ukryjNieaktualizowane;
            private bool _zerujWirtualny;
            private bool _metodyWejscia;
            private bool _zmianaNazwy;
            /// <summary>
            /// _zmianaEAN and _zmianaEAN2 are unrelated fields; changing one leaves the other
            /// untouched.
            /// </summary>
            private bool _zmianaEAN;
            private bool _zmianaEAN2;
            private bool _opisW2S;
            private bool _eksportParametrow;
            private bool _parametryMojaKonfiguracja;
            private bool _bezKategorii;
            private bool _zamienSymbolNaEan;
            /// <summary>
            /// _ukryjPoWapro is an int, unlike the bool flags around it, and defaults to 0.
            /// </summary>
            private int _ukryjPoWapro;
            private bool _nieUkrywajJezeliStan;
            private bool _sprawdzajPoEan;
            private bool _usunZdjeciaProduktuMagazyn;
            private bool _poSymboluPartNumberDoDostawcy;
            private bool _producentTowaruJakoDostawca;
            private bool _wyslijDodatkoweKodyDoProduktu;
            private bool _stworzOpisWrazZOpisemKrotkimDoProduktu;

            /// <summary>
            /// Sets ProductPrefix to an empty string so that concatenating or measuring it works on
            /// a fresh instance. It is the only field in Ogolne given a non-default starting value.
            /// </summary>
            public Ogolne()
            {
                _productPrefix = string.Empty;
            }

            /// <summary>
            /// The setter stores null as given, so the empty-string start holds only until a caller
            /// assigns null.
            /// </summary>
            public string ProductPrefix
            {
                get { return _productPrefix; }
                set { _productPrefix = value; }
            }

            public bool SzukajKoduDostawcy
            {
                get { return _szukajKoduDostawcy; }
                set { _szukajKoduDostawcy = value; }
            }

            public bool DisableDescription
            {
                get { return _disableDescription; }
                set { _disableDescription = value; }
            }

            public bool ProducentJakoGrupa
            {
                get { return _producentJakoGrupa; }
                set { _producentJakoGrupa = value; }
            }

            public bool DostawcaJakoCecha
            {
                get { return _dostawcaJakoCecha; }
                set { _dostawcaJakoCecha = value; }
            }

            /// <summary>
            /// This Id is separate from Ceny.Id; the two sections keep their own values.
            /// </summary>
            public int Id
            {
                get { return _id; }
                set { _id = value; }
            }

            public bool Nazwa2Opis
            {
                get { return _nazwa2Opis; }
                set { _nazwa2Opis = value; }
            }

            public bool poSymbolu
            {
                get { return _poSymbolu; }
                set { _poSymbolu = value; }
            }

            public bool poPN
            {
                get { return _poPN; }
                set { _poPN = value; }
            }

            public bool poIndeksieProducenta
            {
                get { return _poIndeksieProducenta; }
                set { _poIndeksieProducenta = value; }
            }

            public int FormaOpisu
            {
                get { return _formaOpisu; }
                set { _formaOpisu = value; }
            }

            public bool OpisGwarancja
            {
                get { return _opisGwarancja; }
                set { _opisGwarancja = value; }
            }

            public bool CzyOpisParametr
            {
                get { return _czyOpisParametr; }
                set { _czyOpisParametr = value; }
            }

            public bool UkryjNieaktualizowane
            {
                get { return _ukryjNieaktualizowane; }
                set { _ukryjNieaktualizowane = value; }
            }

            public bool ZerujWirtualny
            {
                get { return _zerujWirtualny; }
                set { _zerujWirtualny = value; }
            }

            public bool MetodyWejscia
            {
                get { return _metodyWejscia; }
                set { _metodyWejscia = value; }
            }

            public bool ZmianaNazwy
            {
                get { return _zmianaNazwy; }
                set { _zmianaNazwy = value; }
            }

            public bool ZmianaEAN
            {
                get { return _zmianaEAN; }
                set { _zmianaEAN = value; }
            }

            public bool ZmianaEAN2
            {
                get { return _zmianaEAN2; }
                set { _zmianaEAN2 = value; }
            }

            public bool OpisW2S
            {
                get { return _opisW2S; }
                set { _opisW2S = value; }
            }

            public bool EksportParametrow
            {
                get { return _eksportParametrow; }
                set { _eksportParametrow = value; }
            }

            public bool ParametryMojaKonfiguracja
            {
                get { return _parametryMojaKonfiguracja; }
                set { _parametryMojaKonfiguracja = value; }
            }

            public bool bezKategorii
            {
                get { return _bezKategorii; }
                set { _bezKategorii = value; }
            }

            public bool zamienSymbolNaEan
            {
                get { return _zamienSymbolNaEan; }
                set { _zamienSymbolNaEan = value; }
            }

            public int UkryjPoWapro
            {
                get { return _ukryjPoWapro; }
                set { _ukryjPoWapro = value; }
            }

            public bool NieUkrywajJezeliStan
            {
                get { return _nieUkrywajJezeliStan; }
                set { _nieUkrywajJezeliStan = value; }
            }

            public bool SprawdzajPoEan
            {
                get { return _sprawdzajPoEan; }
                set { _sprawdzajPoEan = value; }
            }

            public bool UsunZdjeciaProduktuMagazyn
            {
                get { return _usunZdjeciaProduktuMagazyn; }
                set { _usunZdjeciaProduktuMagazyn = value; }
            }

            public bool PoSymboluPartNumberDoDostawcy
            {
                get { return _poSymboluPartNumberDoDostawcy; }
                set { _poSymboluPartNumberDoDostawcy = value; }
            }

            public bool ProducentTowaruJakoDostawca
            {
                get { return _producentTowaruJakoDostawca; }
                set { _producentTowaruJakoDostawca = value; }
            }

            public bool WyslijDodatkoweKodyDoProduktu
            {
                get { return _wyslijDodatkoweKodyDoProduktu; }
                set { _wyslijDodatkoweKodyDoProduktu = value; }
            }

            public bool StworzOpisWrazZOpisemKrotkimDoProduktu
            {
                get { return _stworzOpisWrazZOpisemKrotkimDoProduktu; }
                set { _stworzOpisWrazZOpisemKrotkimDoProduktu = value; }
            }
        }

        /// <summary>
        /// Six stored values, two bools and four ints, all false or 0 until set.
        /// </summary>
        public class Obrazek
        {
            private bool _onePicture;
            private int _aktualizuj;
            private bool _czyZdjecia;
            private int _max;
            private int _avg;
            private int _min;

            public bool OnePicture
            {
                get { return _onePicture; }
                set { _onePicture = value; }
            }

            /// <summary>
            /// Aktualizuj is an int, not a bool, so it can hold more than two states; 0 is its
            /// default.
            /// </summary>
            public int Aktualizuj
            {
                get { return _aktualizuj; }
                set { _aktualizuj = value; }
            }

            public bool CzyZdjecia
            {
                get { return _czyZdjecia; }
                set { _czyZdjecia = value; }
            }

            /// <summary>
            /// Max, Avg and Min are stored independently. No check keeps Min at or below Avg at or
            /// below Max, so Min 10 with Max 5 is accepted as is.
            /// </summary>
            public int Max
            {
                get { return _max; }
                set { _max = value; }
            }

            public int Avg
            {
                get { return _avg; }
                set { _avg = value; }
            }

            public int Min
            {
                get { return _min; }
                set { _min = value; }
            }
        }

        /// <summary>
        /// The one nullable setting. Its bool? has three states, so null, the default, can be told
        /// apart from an explicit false.
        /// </summary>
        public class Baza
        {
            private bool? _kolumna_IDProducenta;

            /// <summary>
            /// Reading .Value while the field is null throws InvalidOperationException.
            /// GetValueOrDefault() returns false instead, and HasValue tells whether a value was
            /// ever set.
            /// </summary>
            public bool? Kolumna_IDProducenta
            {
                get { return _kolumna_IDProducenta; }
                set { _kolumna_IDProducenta = value; }
            }
        }
    }
}
