// Stand-in for the Subiekt GT / Navireo COM automation (the InsERT interop namespace): the
// document, goods and contractor managers of a running program (SuDokumentyManager,
// TowaryManager, KontrahenciManager), documents with their lines, goods and contractors. Each
// database (server and name) keeps what the code adds and saves; lookups answer from that store.
// No program runs behind it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace InsERT
{
    public enum KontrolaRezerwacjiTowaruEnum
    {
        gtaKontrolaRezerwacjiPomin = 0,
        gtaKontrolaRezerwacjiBlokuj = 2,
        gtaKontrolaRezerwacjiWgUstawienParametrow = 3
    }

    public enum SubiektDokumentStatusEnum
    {
        gtaSubiektDokumentStatusOdlozony = 1,
        gtaSubiektDokumentStatusWykonany = 6,
        gtaSubiektDokumentStatusWycofany = 7,
        gtaSubiektDokumentStatusWywolany = 8,
        gtaSubiektDokumentStatusWywolanyNa = 9
    }

    public enum SuDokumentIdNabywcyTypEnum
    {
        gtaSuDokumentIdNabywcyTypBrak = 0,
        gtaSuDokumentIdNabywcyTypNIP = 1
    }

    /// <summary>An empty dictionary entry (country, province ...).</summary>
    public enum SlownikEnum
    {
        gtaBrak = 0
    }

    public enum TypPlikuEnum
    {
        gtaTypPlikuPDF = 0
    }

    /// <summary>
    /// A numeric automation value (VARIANT) such as a document status: set from a number or an
    /// enumeration, read and compared as a number.
    /// </summary>
    public partial struct Wariant
    {
        private readonly int wartosc;

        public Wariant(int wartosc)
        {
            this.wartosc = wartosc;
        }

        public static implicit operator Wariant(int wartosc) { return new Wariant(wartosc); }
        public static implicit operator Wariant(SubiektDokumentStatusEnum wartosc) { return new Wariant((int)wartosc); }
        public static implicit operator int(Wariant wariant) { return wariant.wartosc; }
        public static bool operator ==(Wariant a, Wariant b) { return a.wartosc == b.wartosc; }
        public static bool operator !=(Wariant a, Wariant b) { return a.wartosc != b.wartosc; }
        public override bool Equals(object obj) { return obj is Wariant w && w.wartosc == wartosc; }
        public override int GetHashCode() { return wartosc; }
        public override string ToString() { return wartosc.ToString(); }
    }

    public enum KontrahentParamWyszukEnum
    {
        gtaKontrahentWgSymbolu = 1,
        gtaKontrahentWgNip = 2,
        gtaKontrahentWgIdentyfikatora = 3
    }

    /// <summary>What one database holds: goods, contractors, VAT rates (id to percent) and saved documents.</summary>
    public partial class MagazynDanychGT
    {
        private static readonly Dictionary<string, MagazynDanychGT> bazy = new Dictionary<string, MagazynDanychGT>(StringComparer.OrdinalIgnoreCase);

        public List<Towar> Towary { get; } = new List<Towar>();
        public List<Kontrahent> Kontrahenci { get; } = new List<Kontrahent>();
        public Dictionary<int, decimal> StawkiVat { get; } = new Dictionary<int, decimal>();
        public List<SuDokument> Dokumenty { get; } = new List<SuDokument>();

        /// <summary>The store of a database, made empty on first use.</summary>
        public static MagazynDanychGT Baza(string serwer, string nazwa)
        {
            lock (bazy)
            {
                string klucz = (serwer ?? string.Empty) + "|" + (nazwa ?? string.Empty);
                if (!bazy.TryGetValue(klucz, out MagazynDanychGT baza))
                {
                    baza = new MagazynDanychGT();
                    bazy[klucz] = baza;
                }
                return baza;
            }
        }

        internal decimal Stawka(int vatId)
        {
            return StawkiVat.TryGetValue(vatId, out decimal stawka) ? stawka : 0m;
        }
    }

    /// <summary>What a running program (Subiekt GT, Navireo) offers: its managers over the database it works on.</summary>
    public abstract partial class ProgramGT
    {
        private SuDokumentyManager suDokumentyManager;
        private TowaryManager towaryManager;
        private KontrahenciManager kontrahenciManager;

        internal abstract BazaDanych BazaProgramu { get; }

        /// <summary>The warehouse new documents are written on.</summary>
        public int MagazynId { get; set; }
        public bool Zakonczony { get; private set; }

        public SuDokumentyManager SuDokumentyManager => suDokumentyManager ?? (suDokumentyManager = new SuDokumentyManager(this));
        public TowaryManager TowaryManager => towaryManager ?? (towaryManager = new TowaryManager(this));
        public KontrahenciManager KontrahenciManager => kontrahenciManager ?? (kontrahenciManager = new KontrahenciManager(this));

        /// <summary>Ends the program; its managers can't be used afterwards.</summary>
        public bool Zakoncz()
        {
            // In this stub Zakoncz only sets a flag, while the real call closes the running
            // Subiekt GT or Navireo; afterwards every manager call fails in Sprawdz.
            Zakonczony = true;
            return true;
        }

        internal MagazynDanychGT Sprawdz()
        {
            if (Zakonczony)
                throw new COMException("Program został zakończony.");
            return MagazynDanychGT.Baza(BazaProgramu?.Serwer, BazaProgramu?.Nazwa);
        }
    }

    public partial class Subiekt : ProgramGT
    {
        internal override BazaDanych BazaProgramu => Baza;
    }

    public partial class Navireo : ProgramGT
    {
        internal override BazaDanych BazaProgramu => Baza;
    }

    /// <summary>Goods or a service; Zapisz keeps a new one in the database with the next id.</summary>
    public partial class Towar
    {
        internal MagazynDanychGT Dane { get; set; }

        public int Identyfikator { get; set; }
        /// <summary>1 goods, 2 service.</summary>
        public int Rodzaj { get; set; } = (int)TowarRodzajEnum.gtaTowarRodzajTowar;
        public string Symbol { get; set; }
        public string Nazwa { get; set; }
        public string Opis { get; set; }
        public string KodKreskowy { get; set; }
        public int SprzedazVatId { get; set; }
        public string SprzedazJm { get; set; }
        public string ZakupJm { get; set; }
        public decimal CenaKartotekowa { get; set; }
        public bool Aktywny { get; set; } = true;
        public bool DoSklepuInternetowego { get; set; }

        public void Zapisz()
        {
            if (string.IsNullOrEmpty(Symbol))
                throw new COMException("Towar nie ma symbolu.");
            if (Dane.Towary.Any(t => t != this && t.Symbol == Symbol))
                throw new COMException("Towar o symbolu " + Symbol + " już istnieje.");
            if (Identyfikator == 0)
            {
                Identyfikator = Dane.Towary.Select(t => t.Identyfikator).DefaultIfEmpty(0).Max() + 1;
                Dane.Towary.Add(this);
            }
        }
    }

    /// <summary>A contractor; Zapisz keeps a new one in the database with the next id.</summary>
    public partial class Kontrahent
    {
        internal MagazynDanychGT Dane { get; set; }

        public int Identyfikator { get; set; }
        public string Symbol { get; set; }
        public string Nazwa { get; set; }
        public string NazwaPelna { get; set; }
        public string NIP { get; set; }
        public string Email { get; set; }
        public bool Osoba { get; set; }
        public string OsobaImie { get; set; }
        public string OsobaNazwisko { get; set; }
        /// <summary>Country id, or SlownikEnum.gtaBrak; DBNull when never set.</summary>
        public object Panstwo { get; set; } = DBNull.Value;
        public object Wojewodztwo { get; set; } = DBNull.Value;
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string NrLokalu { get; set; }
        public string Miejscowosc { get; set; }
        public string KodPocztowy { get; set; }
        public string CrmNazwa { get; set; }
        public string CrmUlica { get; set; }
        public string CrmNrDomu { get; set; }
        public string CrmNrLokalu { get; set; }
        public string CrmMiejscowosc { get; set; }
        public string CrmKodPocztowy { get; set; }
        public bool KhSklepuInternetowego { get; set; }

        public void Zapisz()
        {
            if (string.IsNullOrEmpty(Symbol))
                throw new COMException("Kontrahent nie ma symbolu.");
            if (Dane.Kontrahenci.Any(k => k != this && k.Symbol == Symbol))
                throw new COMException("Kontrahent o symbolu " + Symbol + " już istnieje.");
            if (Identyfikator == 0)
            {
                Identyfikator = Dane.Kontrahenci.Select(k => k.Identyfikator).DefaultIfEmpty(0).Max() + 1;
                Dane.Kontrahenci.Add(this);
            }
        }
    }

    /// <summary>Records chosen by a filter; enumerates them.</summary>
    public partial class KolekcjaGT<T> : IEnumerable
    {
        private readonly List<T> elementy;

        internal KolekcjaGT(List<T> elementy)
        {
            this.elementy = elementy;
        }

        public int Liczba => elementy.Count;

        public IEnumerator GetEnumerator()
        {
            return elementy.GetEnumerator();
        }
    }

    public partial class TowaryKolekcja : KolekcjaGT<Towar>
    {
        internal TowaryKolekcja(List<Towar> towary) : base(towary)
        {
        }
    }

    public partial class KontrahenciKolekcja : KolekcjaGT<Kontrahent>
    {
        internal KontrahenciKolekcja(List<Kontrahent> kontrahenci) : base(kontrahenci)
        {
        }
    }

    /// <summary>
    /// A filter of conditions column='value' joined by OR, as the programs take it; an empty
    /// filter takes everything.
    /// </summary>
    internal static partial class FiltrGT
    {
        private static readonly Regex warunek = new Regex(@"(\w+)\s*=\s*'((?:[^']|'')*)'", RegexOptions.IgnoreCase);

        internal static List<T> Wybierz<T>(IEnumerable<T> zbior, string filtr, Func<T, string, string> wartosc)
        {
            var warunki = warunek.Matches(filtr ?? string.Empty).Cast<Match>()
                .Select(m => new { Kolumna = m.Groups[1].Value.ToLowerInvariant(), Wartosc = m.Groups[2].Value.Replace("''", "'") }).ToList();
            if (warunki.Count == 0 && !string.IsNullOrWhiteSpace(filtr))
                throw new COMException("Nieprawidłowy filtr: " + filtr);
            return zbior.Where(e => warunki.Count == 0 || warunki.Any(w => string.Equals(wartosc(e, w.Kolumna), w.Wartosc, StringComparison.OrdinalIgnoreCase))).ToList();
        }
    }

    public partial class TowaryManager
    {
        private readonly ProgramGT program;

        internal TowaryManager(ProgramGT program)
        {
            this.program = program;
        }

        /// <summary>Goods by symbol (twr_kod, tw_Symbol), bar code (twr_ean, tw_Ean), name or id.</summary>
        public TowaryKolekcja OtworzKolekcje(string filtr, string sortowanie)
        {
            // This stub ignores the sorting argument, while the program orders the collection by
            // it; here goods come back in the order they were saved.
            return new TowaryKolekcja(FiltrGT.Wybierz(program.Sprawdz().Towary, filtr, Wartosc));
        }

        private static string Wartosc(Towar towar, string kolumna)
        {
            switch (kolumna)
            {
                case "twr_kod": case "tw_symbol": return towar.Symbol;
                case "twr_ean": case "tw_ean": return towar.KodKreskowy;
                case "twr_nazwa": case "tw_nazwa": return towar.Nazwa;
                case "twr_id": case "tw_id": return towar.Identyfikator.ToString();
                default: throw new COMException("Nieznana kolumna: " + kolumna);
            }
        }

        /// <summary>New goods, kept once saved.</summary>
        public Towar DodajTowar()
        {
            return new Towar { Dane = program.Sprawdz(), Rodzaj = (int)TowarRodzajEnum.gtaTowarRodzajTowar };
        }

        /// <summary>A new service, kept once saved.</summary>
        public Towar DodajUsluge()
        {
            return new Towar { Dane = program.Sprawdz(), Rodzaj = (int)TowarRodzajEnum.gtaTowarRodzajUsluga };
        }
    }

    public partial class KontrahenciManager
    {
        private readonly ProgramGT program;

        internal KontrahenciManager(ProgramGT program)
        {
            this.program = program;
        }

        /// <summary>Contractors by e-mail (kho_Email), symbol (kh_Symbol), NIP (adr_NIP) or id.</summary>
        public KontrahenciKolekcja OtworzKolekcje(string filtr, string sortowanie)
        {
            // This stub ignores the sorting argument, while the program orders the collection by
            // it; here contractors come back in the order they were saved.
            return new KontrahenciKolekcja(FiltrGT.Wybierz(program.Sprawdz().Kontrahenci, filtr, Wartosc));
        }

        private static string Wartosc(Kontrahent kontrahent, string kolumna)
        {
            switch (kolumna)
            {
                case "kho_email": case "kh_email": return kontrahent.Email;
                case "kh_symbol": return kontrahent.Symbol;
                case "adr_nip": return kontrahent.NIP;
                case "kh_id": return kontrahent.Identyfikator.ToString();
                default: throw new COMException("Nieznana kolumna: " + kolumna);
            }
        }

        /// <summary>A new contractor, kept once saved.</summary>
        public Kontrahent DodajKontrahenta()
        {
            return new Kontrahent { Dane = program.Sprawdz() };
        }

        /// <summary>Loads the contractor of the given id; none found is an error.</summary>
        public Kontrahent Wczytaj(object identyfikator)
        {
            return WczytajKontrahentaWg(identyfikator, KontrahentParamWyszukEnum.gtaKontrahentWgIdentyfikatora);
        }

        /// <summary>Loads the contractor found by the given field; none found is an error, as in the program.</summary>
        public Kontrahent WczytajKontrahentaWg(object wartosc, KontrahentParamWyszukEnum wg)
        {
            var dane = program.Sprawdz();
            string szukane = Convert.ToString(wartosc) ?? string.Empty;
            Kontrahent kontrahent = null;
            switch (wg)
            {
                case KontrahentParamWyszukEnum.gtaKontrahentWgNip:
                    string nip = BezZnakow(szukane);
                    kontrahent = nip.Length == 0 ? null : dane.Kontrahenci.FirstOrDefault(k => BezZnakow(k.NIP) == nip);
                    break;
                case KontrahentParamWyszukEnum.gtaKontrahentWgSymbolu:
                    kontrahent = dane.Kontrahenci.FirstOrDefault(k => string.Equals(k.Symbol, szukane, StringComparison.OrdinalIgnoreCase));
                    break;
                case KontrahentParamWyszukEnum.gtaKontrahentWgIdentyfikatora:
                    kontrahent = dane.Kontrahenci.FirstOrDefault(k => k.Identyfikator.ToString() == szukane);
                    break;
            }
            if (kontrahent == null)
                throw new COMException("Nie znaleziono kontrahenta: " + szukane);
            return kontrahent;
        }

        private static string BezZnakow(string nip)
        {
            return new string((nip ?? string.Empty).Where(char.IsLetterOrDigit).ToArray()).ToUpperInvariant();
        }
    }

    public partial class SuDokumentyManager
    {
        private readonly ProgramGT program;

        internal SuDokumentyManager(ProgramGT program)
        {
            this.program = program;
        }

        public SuDokument DodajPZ() { return Dodaj("PZ"); }
        public SuDokument DodajFZ() { return Dodaj("FZ"); }
        public SuDokument DodajFS() { return Dodaj("FS"); }
        public SuDokument DodajFSd() { return Dodaj("FSd"); }
        public SuDokument DodajFSzal() { return Dodaj("FSzal"); }
        public SuDokument DodajFSzalkonc() { return Dodaj("FSzalkonc"); }
        public SuDokument DodajPA() { return Dodaj("PA"); }
        public SuDokument DodajPAi() { return Dodaj("PAi"); }
        public SuDokument DodajWZ() { return Dodaj("WZ"); }
        public SuDokument DodajRW() { return Dodaj("RW"); }

        private SuDokument Dodaj(string typ)
        {
            return new SuDokument(program.Sprawdz(), typ) { MagazynId = program.MagazynId };
        }

        /// <summary>Loads a saved document by its full number or its id; none found is an error.</summary>
        public SuDokument Wczytaj(object dokument)
        {
            var dane = program.Sprawdz();
            string klucz = Convert.ToString(dokument);
            var dok = dane.Dokumenty.FirstOrDefault(d => d.NumerPelny == klucz || d.Identyfikator.ToString() == klucz);
            if (dok == null)
                throw new COMException("Nie znaleziono dokumentu: " + klucz);
            return dok;
        }

        public SuDokument WczytajDokument(object dokument)
        {
            return Wczytaj(dokument);
        }
    }

    public partial class SuDokument
    {
        private readonly MagazynDanychGT dane;

        internal SuDokument(MagazynDanychGT dane, string typ)
        {
            this.dane = dane;
            Typ = typ;
            Pozycje = new SuPozycje(this);
        }

        /// <summary>The kind of document: PZ, FZ, FS, PA, WZ, RW ...</summary>
        public string Typ { get; }
        public int MagazynId { get; set; }
        public int MagazynNadawczyId { get; set; }
        public int Identyfikator { get; private set; }
        public string NumerPelny { get; private set; }
        public bool Zamkniety { get; private set; }
        public SuPozycje Pozycje { get; }

        public KontrolaRezerwacjiTowaruEnum KontrolaRezerwacjiTowaru { get; set; }
        public Wariant StatusDokumentu { get; set; }
        public string NumerOryginalny { get; set; }
        public string Tytul { get; set; }
        public string Uwagi { get; set; }
        public int PoziomCenyId { get; set; }
        public int? KategoriaId { get; set; }
        public int? DokumentZrodlowyId { get; set; }
        public bool LiczonyOdCenNetto { get; set; }
        public bool LiczonyOdCenBrutto { get; set; }
        public DateTime DataWystawienia { get; set; }
        public DateTime DataMagazynowa { get; set; }
        public DateTime DataOtrzymania { get; set; }
        public DateTime TerminRealizacji { get; set; }
        public string WalutaSymbol { get; set; }
        public decimal WalutaKurs { get; set; }
        public int? KontrahentId { get; set; }
        public int? OdbiorcaId { get; set; }
        public SuDokumentIdNabywcyTypEnum IdentyfikatorNabywcyTyp { get; set; }
        public string IdentyfikatorNabywcy { get; set; }
        public int? DrukarkaFiskalnaId { get; set; }
        public bool RejestrujNaUF { get; set; }
        /// <summary>How many times the document went to the (fiscal) printer.</summary>
        public int Wydrukowano { get; private set; }

        public decimal PlatnoscGotowkaKwota { get; set; }
        public decimal PlatnoscPrzelewKwota { get; set; }
        public decimal PlatnoscKredytKwota { get; set; }
        public int? PlatnoscKredytId { get; set; }
        public decimal PlatnoscKartaKwota { get; set; }
        public int? PlatnoscKartaId { get; set; }
        public decimal PlatnoscRatyKwota { get; set; }
        public int? PlatnoscRatyId { get; set; }

        public decimal WartoscNetto { get; private set; }
        public decimal WartoscBrutto { get; private set; }

        internal MagazynDanychGT Dane => dane;

        /// <summary>Recounts the lines and the document's net and gross values.</summary>
        public void Przelicz()
        {
            foreach (SuPozycja p in Pozycje)
                p.Przelicz();
            WartoscNetto = Pozycje.Lista.Sum(p => p.WartoscNettoPoRabacie);
            WartoscBrutto = Pozycje.Lista.Sum(p => p.WartoscBruttoPoRabacie);
        }

        /// <summary>
        /// Saves the document: it needs a contractor (a receipt and the internal warehouse documents
        /// MM, PW, RW may go without) and at least one line; a new one gets the next id and the next number of its kind ("PZ 1/2026").
        /// </summary>
        public void Zapisz()
        {
            if (Zamkniety)
                throw new COMException("Dokument został zamknięty.");
            bool bezKontrahenta = Typ == "PA" || Typ == "PAi" || Typ == "MM" || Typ == "PW" || Typ == "RW";
            if (!bezKontrahenta && (KontrahentId == null || dane.Kontrahenci.All(k => k.Identyfikator != KontrahentId)))
                throw new COMException("Dokument nie ma kontrahenta.");
            if (Pozycje.Liczba == 0)
                throw new COMException("Dokument nie ma pozycji.");
            Przelicz();
            if (Identyfikator == 0)
            {
                Identyfikator = dane.Dokumenty.Select(d => d.Identyfikator).DefaultIfEmpty(0).Max() + 1;
                int rok = DataWystawienia == default(DateTime) ? DateTime.Now.Year : DataWystawienia.Year;
                int nr = dane.Dokumenty.Count(d => d.Typ == Typ && d.DataWystawienia.Year == rok) + 1;
                NumerPelny = $"{Typ} {nr}/{rok}";
                dane.Dokumenty.Add(this);
            }
        }

        public void Zamknij()
        {
            Zamkniety = true;
        }

        /// <summary>Sends a saved document to the printer chosen on it.</summary>
        public void Drukuj(bool zPodgladem)
        {
            if (Identyfikator == 0)
                throw new COMException("Dokument nie został zapisany.");
            // Nothing is printed here and the preview flag is ignored, while the program sends the
            // document to its printer or shows a preview first; this stub only counts the call in
            // Wydrukowano.
            Wydrukowano++;
        }

        public void DrukujDoPliku(string plik, TypPlikuEnum typ)
        {
            DrukujDoPlikuWgWzorca(0, plik, typ);
        }

        /// <summary>Writes the document as a one-page PDF (number, lines, total) to the file.</summary>
        public void DrukujDoPlikuWgWzorca(int wzorzec, string plik, TypPlikuEnum typ)
        {
            if (Identyfikator == 0)
                throw new COMException("Dokument nie został zapisany.");
            // This stub ignores the template number and the file type and always writes its own
            // plain PDF of the number, the lines and the total, while the program renders the
            // document with the chosen print template.
            var wiersze = new List<string> { NumerPelny };
            foreach (SuPozycja p in Pozycje)
                wiersze.Add($"{p.TowarId} {p.IloscJm} {p.Jm} {p.WartoscBruttoPoRabacie:0.00}");
            wiersze.Add($"{WartoscBrutto:0.00} {WalutaSymbol}");
            System.IO.File.WriteAllBytes(plik, WydrukPdf.Strona(wiersze));
        }
    }

    /// <summary>The lines of a document.</summary>
    public partial class SuPozycje : IEnumerable
    {
        private readonly SuDokument dokument;

        internal SuPozycje(SuDokument dokument)
        {
            this.dokument = dokument;
        }

        internal List<SuPozycja> Lista { get; } = new List<SuPozycja>();

        public int Liczba => Lista.Count;

        /// <summary>Adds a line of goods kept in the database; unknown goods are an error.</summary>
        public SuPozycja DodajPozycjeRzeczowa(object towarId)
        {
            int id = Convert.ToInt32(towarId);
            var towar = dokument.Dane.Towary.FirstOrDefault(t => t.Identyfikator == id);
            if (towar == null)
                throw new COMException("Nie znaleziono towaru o identyfikatorze " + id);
            var pozycja = new SuPozycja(dokument.Dane) { TowarId = id, VatId = towar.SprzedazVatId, Jm = towar.SprzedazJm, IloscJm = 1 };
            Lista.Add(pozycja);
            return pozycja;
        }

        public SuPozycja DodajTowar(object towarId)
        {
            return DodajPozycjeRzeczowa(towarId);
        }

        public IEnumerator GetEnumerator()
        {
            return Lista.GetEnumerator();
        }
    }

    /// <summary>
    /// A document line. Setting the net or the gross price before discount makes the other follow
    /// from the line's VAT rate; values are price times quantity less the discount.
    /// </summary>
    public partial class SuPozycja
    {
        private readonly MagazynDanychGT dane;
        private decimal cenaNetto;
        private decimal cenaBrutto;
        private bool odNetto = true;

        internal SuPozycja(MagazynDanychGT dane)
        {
            this.dane = dane;
        }

        public int TowarId { get; set; }
        public int VatId { get; set; }
        public string Jm { get; set; }
        public decimal IloscJm { get; set; }
        public decimal RabatProcent { get; set; }

        public decimal CenaNettoPrzedRabatem
        {
            get { Przelicz(); return cenaNetto; }
            set { cenaNetto = value; odNetto = true; }
        }

        public decimal CenaBruttoPrzedRabatem
        {
            get { Przelicz(); return cenaBrutto; }
            set { cenaBrutto = value; odNetto = false; }
        }

        public decimal WartoscNettoPrzedRabatem => Math.Round(CenaNettoPrzedRabatem * IloscJm, 2);
        public decimal WartoscBruttoPrzedRabatem => Math.Round(CenaBruttoPrzedRabatem * IloscJm, 2);
        public decimal WartoscNettoPoRabacie => Math.Round(WartoscNettoPrzedRabatem * (100m - RabatProcent) / 100m, 2);
        public decimal WartoscBruttoPoRabacie => Math.Round(WartoscBruttoPrzedRabatem * (100m - RabatProcent) / 100m, 2);

        internal void Przelicz()
        {
            decimal mnoznik = 1m + dane.Stawka(VatId) / 100m;
            if (odNetto)
                cenaBrutto = Math.Round(cenaNetto * mnoznik, 2);
            else
                cenaNetto = Math.Round(cenaBrutto / mnoznik, 2);
        }
    }

    /// <summary>A one-page PDF of text lines (what the stand-ins print to a file).</summary>
    internal static partial class WydrukPdf
    {
        internal static byte[] Strona(IEnumerable<string> wiersze)
        {
            var tekst = new System.Text.StringBuilder("BT /F1 10 Tf 50 800 Td 14 TL");
            foreach (string w in wiersze)
                tekst.Append(" (").Append(new string(w.Select(c => c < 128 ? c : '?').ToArray()).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") '");
            tekst.Append(" ET");
            string[] obiekty =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
                $"<< /Length {tekst.Length} >>\nstream\n{tekst}\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>"
            };
            var pdf = new System.Text.StringBuilder("%PDF-1.4\n");
            var przesuniecia = new List<int>();
            for (int i = 0; i < obiekty.Length; i++)
            {
                przesuniecia.Add(pdf.Length);
                pdf.Append($"{i + 1} 0 obj\n{obiekty[i]}\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append($"xref\n0 {obiekty.Length + 1}\n0000000000 65535 f \n");
            foreach (int p in przesuniecia)
                pdf.Append($"{p:D10} 00000 n \n");
            pdf.Append($"trailer\n<< /Size {obiekty.Length + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
            return System.Text.Encoding.ASCII.GetBytes(pdf.ToString());
        }
    }
}
