/*
 * Plain data-holder classes for a contractor record. Each field sits behind a get/set property
 * that stores and returns the value with no checks, so any value is accepted, including null or
 * empty. Kontrahent groups a main address, a delivery address and a Dane object. Dane carries
 * identity data, contact data and flags, and points to an Opcja of settings and a DataTable of
 * payments. MailTelefon, Adresy, OpcjaSzukaj and KontrahentSKU are not referenced by the other
 * classes here. Only Adresy, Dane and Opcja have constructors that set starting values; every
 * reference member they leave out starts as null, so callers must fill or check it before use.
 */
using InsERT.Moria.ModelDanych;
using System.Data;

namespace lormeVan.Set.Kontrahent
{
    /// <summary>
    /// Pairs a phone number and an e-mail address as two independent strings. It has no
    /// constructor, so both start as null until set.
    /// </summary>
    public class MailTelefon
    {
        string telefon;
        string mail;

        public string Telefon
        {
            get
            {
                return telefon;
            }
            set
            {
                telefon = value;
            }
        }

        public string Mail
        {
            get
            {
                return mail;
            }
            set
            {
                mail = value;
            }
        }
    }

    /// <summary>
    /// Holds one address together with its numeric keys and the name and tax number attached to it.
    /// The setters store values as given, with no format check on the postal code, NIP or ISO code.
    /// </summary>
    public class Adresy
    {
        int id;
        int miejsceDostawyId;
        /// <summary>
        /// Country is kept twice, as an int here and as a text code in KrajISO. Nothing in this
        /// class keeps the two in step, so whoever sets one must also set the other.
        /// </summary>
        int kraj;
        string krajISO;
        string nazwa;
        string nazwaPelna;
        string telefon;
        string ulica;
        string nrDomu;
        string nrLokalu;
        string miejscowosc;
        string kodPocztowy;
        string nip;


        public int Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        public int MiejsceDostawyId
        {
            get
            {
                return miejsceDostawyId;
            }
            set
            {
                miejsceDostawyId = value;
            }
        }

        public int Kraj
        {
            get
            {
                return kraj;
            }
            set
            {
                kraj = value;
            }
        }

        public string KrajISO
        {
            get
            {
                return krajISO;
            }
            set
            {
                krajISO = value;
            }
        }

        public string Nazwa
        {
            get
            {
                return nazwa;
            }
            set
            {
                nazwa = value;
            }
        }

        public string NazwaPelna
        {
            get
            {
                return nazwaPelna;
            }
            set
            {
                nazwaPelna = value;
            }
        }

        public string Telefon
        {
            get
            {
                return telefon;
            }
            set
            {
                telefon = value;
            }
        }

        public string Ulica
        {
            get
            {
                return ulica;
            }
            set
            {
                ulica = value;
            }
        }

        public string NrDomu
        {
            get
            {
                return nrDomu;
            }
            set
            {
                nrDomu = value;
            }
        }

        public string NrLokalu
        {
            get
            {
                return nrLokalu;
            }
            set
            {
                nrLokalu = value;
            }
        }

        public string Miejscowosc
        {
            get
            {
                return miejscowosc;
            }
            set
            {
                miejscowosc = value;
            }
        }

        public string KodPocztowy
        {
            get
            {
                return kodPocztowy;
            }
            set
            {
                kodPocztowy = value;
            }
        }

        public string NIP
        {
            get
            {
                return nip;
            }
            set
            {
                nip = value;
            }
        }

        /// <summary>
        /// Only the three int members are set, all to 0. Every string, including KrajISO and NIP,
        /// stays null, so code reading a fresh Adresy must expect null rather than an empty string.
        /// </summary>
        public Adresy()
        {

            this.Kraj = 0;
            this.Id = 0;
            this.MiejsceDostawyId = 0;
        }
    }

    /// <summary>
    /// Carries two search values, a postal code and a street-or-premises text. Both start as null
    /// and neither is checked.
    /// </summary>
    public class OpcjaSzukaj
    {
        string kodPocztowy;
        string ulicaLokal;

        public string KodPocztowy
        {
            get
            {
                return kodPocztowy;
            }
            set
            {
                kodPocztowy = value;
            }
        }

        public string UlicaLokal
        {
            get
            {
                return ulicaLokal;
            }
            set
            {
                ulicaLokal = value;
            }
        }
    }

    /// <summary>
    /// Couples a numeric id with a text symbol. With no constructor, the id starts at 0 and the
    /// symbol at null.
    /// </summary>
    public class KontrahentSKU
    {
        int id;
        string symbol;

        public int Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        public string Symbol
        {
            get
            {
                return symbol;
            }
            set
            {
                symbol = value;
            }
        }
    }

    /// <summary>
    /// Groups the two addresses and the client data of one contractor. All three references start
    /// as null, so reading a member through Adres, Dostawy or Klient on a new instance throws
    /// NullReferenceException until they are assigned.
    /// </summary>
    public class Kontrahent
    {
        /// <summary>
        /// Typed as Adres, which is a different type from the Adresy class above. The delivery
        /// address below uses the same type.
        /// </summary>
        Adres adres;

        public Adres Adres
        {
            get
            {
                return adres;
            }
            set
            {
                adres = value;
            }
        }

        /// <summary>
        /// The delivery address sits in its own field, so setting it never changes the main
        /// address. Nothing in this class ties it to Dane.CzyAdresDostawy.
        /// </summary>
        Adres dostawy;

        public Adres Dostawy
        {
            get
            {
                return dostawy;
            }
            set
            {
                dostawy = value;
            }
        }

        Dane klient;

        public Dane Klient
        {
            get
            {
                return klient;
            }
            set
            {
                klient = value;
            }
        }
    }

    /// <summary>
    /// Holds the client's identity, contact data and per-client flags, plus a link to an Opcja
    /// settings object and a DataTable of payments. None of the setters validate or cross-check
    /// values, so CzyFirma can, for example, disagree with which of Firma or Imie/Nazwisko is
    /// filled.
    /// </summary>
    public class Dane
    {
        int id;
        string symbol;
        string nip;
        string regon;
        string pesel;
        string firma;
        string imie;
        string nazwisko;

        string mail;
        string telefon;
        string telefonDostawa;
        /// <summary>
        /// Country is a string here, while Adresy keeps it as an int plus an ISO string. Copying
        /// between the two therefore needs an explicit mapping.
        /// </summary>
        string kraj;

        bool czyFirma;
        bool czyAdresDostawy;
        /// <summary>
        /// The constructor does not create this settings object. It stays null until assigned, so
        /// its members cannot be read on a fresh Dane.
        /// </summary>
        Opcja ustawienia;
        int firmaId;
        bool dostawcaOdbiorca;
        int cennikKontrahenta;
        bool symbolAutoSubiekt;
        string waluta;
        string loginAllegro;
        bool changeEmail;
        bool uzyjMiejsceUzyciaKontaktu;
        /// <summary>
        /// The constructor also leaves the payments table null. No columns for it are defined in
        /// this class.
        /// </summary>
        DataTable platnosci;

        public int Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        public string Symbol
        {
            get
            {
                return symbol;
            }
            set
            {
                symbol = value;
            }
        }

        public string NIP
        {
            get
            {
                return nip;
            }
            set
            {
                nip = value;
            }
        }

        public string REGON
        {
            get
            {
                return regon;
            }
            set
            {
                regon = value;
            }
        }

        public string PESEL
        {
            get
            {
                return pesel;
            }
            set
            {
                pesel = value;
            }
        }

        public string Firma
        {
            get
            {
                return firma;
            }
            set
            {
                firma = value;
            }
        }

        public string Imie
        {
            get
            {
                return imie;
            }
            set
            {
                imie = value;
            }
        }

        public string Nazwisko
        {
            get
            {
                return nazwisko;
            }
            set
            {
                nazwisko = value;
            }
        }

        public string Mail
        {
            get
            {
                return mail;
            }
            set
            {
                mail = value;
            }
        }

        public string Telefon
        {
            get
            {
                return telefon;
            }
            set
            {
                telefon = value;
            }
        }

        public string TelefonDostawa
        {
            get
            {
                return telefonDostawa;
            }
            set
            {
                telefonDostawa = value;
            }
        }

        public string Kraj
        {
            get
            {
                return kraj;
            }
            set
            {
                kraj = value;
            }
        }

        public bool CzyFirma
        {
            get
            {
                return czyFirma;
            }
            set
            {
                czyFirma = value;
            }
        }

        public bool CzyAdresDostawy
        {
            get
            {
                return czyAdresDostawy;
            }
            set
            {
                czyAdresDostawy = value;
            }
        }

        public Opcja Ustawienia
        {
            get
            {
                return ustawienia;
            }
            set
            {
                ustawienia = value;
            }
        }

        public int FirmaId
        {
            get
            {
                return firmaId;
            }
            set
            {
                firmaId = value;
            }
        }

        public bool DostawcaOdbiorca
        {
            get
            {
                return dostawcaOdbiorca;
            }
            set
            {
                dostawcaOdbiorca = value;
            }
        }

        public int CennikKontrahenta
        {
            get
            {
                return cennikKontrahenta;
            }
            set
            {
                cennikKontrahenta = value;
            }
        }

        public bool SymbolAutoSubiekt
        {
            get
            {
                return symbolAutoSubiekt;
            }
            set
            {
                symbolAutoSubiekt = value;
            }
        }

        public string Waluta
        {
            get
            {
                return waluta;
            }
            set
            {
                waluta = value;
            }
        }

        public string LoginAllegro
        {
            get
            {
                return loginAllegro;
            }
            set
            {
                loginAllegro = value;
            }
        }

        public bool ChangeEmail
        {
            get
            {
                return changeEmail;
            }
            set
            {
                changeEmail = value;
            }
        }

        public bool UzyjMiejsceUzyciaKontaktu
        {
            get
            {
                return uzyjMiejsceUzyciaKontaktu;
            }

            set
            {
                uzyjMiejsceUzyciaKontaktu = value;
            }
        }
        
        public DataTable Platnosci
        {
            get
            {
                return platnosci;
            }

            set
            {
                platnosci = value;
            }
        }

        /// <summary>
        /// Sets defaults so most text members read as empty strings instead of null. Symbol,
        /// Telefon, TelefonDostawa and Kraj are left out and start as null, and FirmaId stays at 0.
        /// </summary>
        public Dane()
        {
            this.CennikKontrahenta = 0;
            this.DostawcaOdbiorca = false;
            this.SymbolAutoSubiekt = false;
            // The chained assignment runs right to left. LoginAllegro is set first, and each
            // assignment yields string.Empty to the next, so all nine setters receive the same
            // empty string.
            Mail = Nazwisko = Imie = Firma = PESEL = REGON = NIP = Waluta = LoginAllegro = string.Empty;
            // The same pattern passes false through three setters, starting with ChangeEmail.
            // UzyjMiejsceUzyciaKontaktu is not listed but, as a bool field, already starts false.
            this.CzyFirma = this.CzyAdresDostawy = this.ChangeEmail = false;
        }
    }

    /// <summary>
    /// Holds the settings a Dane object reaches through Ustawienia. Four of its properties have
    /// names starting in lower case (pustyNipDetal, nowyDetal, czyNIPEU, dbWersja). Each of these
    /// is backed by an underscore-prefixed field, so the property and field names do not collide.
    /// </summary>
    public class Opcja
    {
        bool _pustyNipDetal;
        int pracownik;
        string pracownikName;
        bool _nowyDetal;
        bool _czyNIPEU;
        int poziomCeny;
        int formaPlatnosci;
        int grupa;
        /// <summary>
        /// Kept as decimal, so a value such as 1.5 is stored exactly rather than as a binary
        /// fraction.
        /// </summary>
        decimal _dbWersja;
        bool firstName;
        bool customerField;
        bool onlyCompany;
        string defaultReport;
        string defaultCurency;

        public bool pustyNipDetal
        {
            get
            {
                return _pustyNipDetal;
            }

            set
            {
                _pustyNipDetal = value;
            }
        }

        public int Pracownik
        {
            get
            {
                return pracownik;
            }

            set
            {
                pracownik = value;
            }
        }

        public string PracownikName
        {
            get
            {
                return pracownikName;
            }

            set
            {
                pracownikName = value;
            }
        }

        public bool nowyDetal
        {
            get
            {
                return _nowyDetal;
            }

            set
            {
                _nowyDetal = value;
            }
        }

        public bool czyNIPEU
        {
            get
            {
                return _czyNIPEU;
            }

            set
            {
                _czyNIPEU = value;
            }
        }

        public int PoziomCeny
        {
            get
            {
                return poziomCeny;
            }

            set
            {
                poziomCeny = value;
            }
        }

        public int FormaPlatnosci
        {
            get
            {
                return formaPlatnosci;
            }

            set
            {
                formaPlatnosci = value;
            }
        }

        public int Grupa
        {
            get
            {
                return grupa;
            }

            set
            {
                grupa = value;
            }
        }

        public decimal dbWersja
        {
            get
            {
                return _dbWersja;
            }

            set
            {
                _dbWersja = value;
            }
        }

        public bool FirstName
        {
            get
            {
                return firstName;
            }

            set
            {
                firstName = value;
            }
        }

        public bool CustomerField
        {
            get
            {
                return customerField;
            }

            set
            {
                customerField = value;
            }
        }

        public bool OnlyCompany
        {
            get
            {
                return onlyCompany;
            }

            set
            {
                onlyCompany = value;
            }
        }

        public string DefaultReport
        {
            get
            {
                return defaultReport;
            }

            set
            {
                defaultReport = value;
            }
        }

        public string DefaultCurency
        {
            get
            {
                return defaultCurency;
            }

            set
            {
                defaultCurency = value;
            }
        }

        /// <summary>
        /// Sets text and numeric defaults. DefaultReport and DefaultCurency are not set and start
        /// as null, while OnlyCompany and dbWersja keep their type defaults of false and 0.
        /// </summary>
        public Opcja()
        {
            this.PracownikName = string.Empty;
            // The chained assignment passes false through all five setters, beginning with
            // pustyNipDetal and ending with FirstName.
            this.FirstName = this.CustomerField = this.czyNIPEU = this.nowyDetal = this.pustyNipDetal = false;
            // Likewise sets the four int settings to 0, beginning with Pracownik, so no employee,
            // group, price level or payment form is chosen at the start.
            this.FormaPlatnosci = this.Grupa = this.PoziomCeny = this.Pracownik = 0;
        }
    }
}
