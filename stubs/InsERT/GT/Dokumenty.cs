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
        gtaKontrolaRezerwacjiWgUstawienParametrow = 0,
        gtaKontrolaRezerwacjiTak = 1,
        gtaKontrolaRezerwacjiNie = 2
    }

    public enum SubiektDokumentStatusEnum
    {
        gtaSubiektDokumentStatusOdlozony = 1,
        gtaSubiektDokumentStatusWykonany = 6,
        gtaSubiektDokumentStatusWywolany = 8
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

    public partial class Subiekt
    {
        private SuDokumentyManager suDokumentyManager;
        private TowaryManager towaryManager;
        private KontrahenciManager kontrahenciManager;

        /// <summary>The warehouse new documents are written on.</summary>
        public int MagazynId { get; set; }
        public bool Zakonczony { get; private set; }

        internal MagazynDanychGT Dane => MagazynDanychGT.Baza(Baza?.Serwer, Baza?.Nazwa);

        public SuDokumentyManager SuDokumentyManager => suDokumentyManager ?? (suDokumentyManager = new SuDokumentyManager(this));
        public TowaryManager TowaryManager => towaryManager ?? (towaryManager = new TowaryManager(this));
        public KontrahenciManager KontrahenciManager => kontrahenciManager ?? (kontrahenciManager = new KontrahenciManager(this));

        /// <summary>Ends the program; its managers can't be used afterwards.</summary>
        public bool Zakoncz()
        {
            Zakonczony = true;
            return true;
        }

        internal MagazynDanychGT Sprawdz()
        {
            if (Zakonczony)
                throw new COMException("Program został zakończony.");
            return Dane;
        }
    }

    public partial class Towar
    {
        public int Identyfikator { get; set; }
        public string Symbol { get; set; }
        public string Nazwa { get; set; }
        public string KodKreskowy { get; set; }
        public int SprzedazVatId { get; set; }
        public string SprzedazJm { get; set; }
        public decimal CenaKartotekowa { get; set; }
    }

    public partial class Kontrahent
    {
        public int Identyfikator { get; set; }
        public string Symbol { get; set; }
        public string Nazwa { get; set; }
        public string NIP { get; set; }
    }

    /// <summary>Goods chosen by a filter; enumerates its Towar objects.</summary>
    public partial class TowaryKolekcja : IEnumerable
    {
        private readonly List<Towar> towary;

        internal TowaryKolekcja(List<Towar> towary)
        {
            this.towary = towary;
        }

        public int Liczba => towary.Count;

        public IEnumerator GetEnumerator()
        {
            return towary.GetEnumerator();
        }
    }

    public partial class TowaryManager
    {
        private static readonly Regex warunek = new Regex(@"(twr_\w+)\s*=\s*'((?:[^']|'')*)'", RegexOptions.IgnoreCase);
        private readonly Subiekt subiekt;

        internal TowaryManager(Subiekt subiekt)
        {
            this.subiekt = subiekt;
        }

        /// <summary>
        /// Opens the goods matching a filter of conditions column='value' joined by OR (twr_kod is
        /// the symbol, twr_ean the bar code, twr_nazwa the name, twr_id the id); an empty filter
        /// gives them all.
        /// </summary>
        public TowaryKolekcja OtworzKolekcje(string filtr, string sortowanie)
        {
            var dane = subiekt.Sprawdz();
            var warunki = warunek.Matches(filtr ?? string.Empty).Cast<Match>()
                .Select(m => new { Kolumna = m.Groups[1].Value.ToLowerInvariant(), Wartosc = m.Groups[2].Value.Replace("''", "'") }).ToList();
            if (warunki.Count == 0 && !string.IsNullOrWhiteSpace(filtr))
                throw new COMException("Nieprawidłowy filtr: " + filtr);
            return new TowaryKolekcja(dane.Towary.Where(t => warunki.Count == 0 || warunki.Any(w => Wartosc(t, w.Kolumna) == w.Wartosc)).ToList());
        }

        private static string Wartosc(Towar towar, string kolumna)
        {
            switch (kolumna)
            {
                case "twr_kod": return towar.Symbol;
                case "twr_ean": return towar.KodKreskowy;
                case "twr_nazwa": return towar.Nazwa;
                case "twr_id": return towar.Identyfikator.ToString();
                default: throw new COMException("Nieznana kolumna: " + kolumna);
            }
        }
    }

    public partial class KontrahenciManager
    {
        private readonly Subiekt subiekt;

        internal KontrahenciManager(Subiekt subiekt)
        {
            this.subiekt = subiekt;
        }

        /// <summary>Loads the contractor found by the given field; none found is an error, as in the program.</summary>
        public Kontrahent WczytajKontrahentaWg(object wartosc, KontrahentParamWyszukEnum wg)
        {
            var dane = subiekt.Sprawdz();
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
        private readonly Subiekt subiekt;

        internal SuDokumentyManager(Subiekt subiekt)
        {
            this.subiekt = subiekt;
        }

        public SuDokument DodajPZ() { return Dodaj("PZ"); }
        public SuDokument DodajFZ() { return Dodaj("FZ"); }
        public SuDokument DodajFS() { return Dodaj("FS"); }
        public SuDokument DodajWZ() { return Dodaj("WZ"); }

        private SuDokument Dodaj(string typ)
        {
            subiekt.Sprawdz();
            return new SuDokument(subiekt, typ) { MagazynId = subiekt.MagazynId };
        }

        /// <summary>Loads a saved document by its full number or its id; none found is an error.</summary>
        public SuDokument Wczytaj(object dokument)
        {
            var dane = subiekt.Sprawdz();
            string klucz = Convert.ToString(dokument);
            var dok = dane.Dokumenty.FirstOrDefault(d => d.NumerPelny == klucz || d.Identyfikator.ToString() == klucz);
            if (dok == null)
                throw new COMException("Nie znaleziono dokumentu: " + klucz);
            return dok;
        }
    }

    public partial class SuDokument
    {
        private readonly Subiekt subiekt;

        internal SuDokument(Subiekt subiekt, string typ)
        {
            this.subiekt = subiekt;
            Typ = typ;
            Pozycje = new SuPozycje(this);
        }

        /// <summary>The kind of document: PZ, FZ, FS, WZ.</summary>
        public string Typ { get; }
        public int MagazynId { get; set; }
        public int Identyfikator { get; private set; }
        public string NumerPelny { get; private set; }
        public bool Zamkniety { get; private set; }
        public SuPozycje Pozycje { get; }

        public KontrolaRezerwacjiTowaruEnum KontrolaRezerwacjiTowaru { get; set; }
        public SubiektDokumentStatusEnum StatusDokumentu { get; set; }
        public string NumerOryginalny { get; set; }
        public string Tytul { get; set; }
        public string Uwagi { get; set; }
        public int PoziomCenyId { get; set; }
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

        /// <summary>Recounts the lines and the document's net and gross values.</summary>
        public void Przelicz()
        {
            foreach (SuPozycja p in Pozycje)
                p.Przelicz();
            WartoscNetto = Pozycje.Lista.Sum(p => p.WartoscNettoPoRabacie);
            WartoscBrutto = Pozycje.Lista.Sum(p => p.WartoscBruttoPoRabacie);
        }

        /// <summary>
        /// Saves the document: it needs a contractor and at least one line; it gets the next id
        /// and the next number of its kind ("PZ 1/2026").
        /// </summary>
        public void Zapisz()
        {
            var dane = subiekt.Sprawdz();
            if (Zamkniety)
                throw new COMException("Dokument został zamknięty.");
            if (KontrahentId == null || dane.Kontrahenci.All(k => k.Identyfikator != KontrahentId))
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

        internal MagazynDanychGT Dane => subiekt.Dane;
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
}
