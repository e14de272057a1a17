// Stand-in for the nexo Sfera customer objects (InsERT.Moria.Klienci: subjects, contact kinds,
// countries, provinces, address kinds; entities in InsERT.Moria.ModelDanych), kept in the
// handle's store. Dictionaries hold the entries the ERP ships with (Polska, e-mail, telefon ...).
using System;
using System.Collections.Generic;
using System.Linq;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Mox.ObiektyBiznesowe;

namespace InsERT.Moria.ModelDanych
{
    public enum ETypPodmiotu
    {
        Osoba = 1,
        Firma = 2
    }

    public enum TypPodmiotu
    {
        Osoba = 1,
        Firma = 2
    }

    public partial class Sygnatura
    {
        public string PelnaSygnatura { get; set; }
    }

    public partial class Osoba
    {
        public string Imie { get; set; } = string.Empty;
        public string Nazwisko { get; set; } = string.Empty;
    }

    public partial class Firma
    {
        public string Nazwa { get; set; } = string.Empty;
    }

    public partial class Podmiot : EncjaBazowa, IAktywnosc
    {
        /// <summary>The kind of subject (TypPodmiotu: 1 a person, 2 a company).</summary>
        public int Typ { get; set; }
        public bool Aktywny { get; set; } = true;
        public Sygnatura Sygnatura { get; set; } = new Sygnatura();
        public Osoba Osoba { get; set; }
        public Firma Firma { get; set; }
        public string NazwaSkrocona { get; set; } = string.Empty;
        public string NIP { get; set; } = string.Empty;
        public string NIPUE { get; set; } = string.Empty;
        public bool PodatnikUE { get; set; }
        public string Telefon { get; set; } = string.Empty;
        public bool MozliwoscNegocjacjiCeny { get; set; }
        public Panstwo PanstwoRejestracji { get; set; }
        public Waluta DomyslnaWalutaSprzedazy { get; set; }
        public PoziomCen PoziomCen { get; set; }
        public AdresPodmiotu AdresPodstawowy { get; set; }
        public AdresPodmiotu DomyslnyAdresDostaw { get; set; }
        public ICollection<AdresPodmiotu> Adresy { get; } = new List<AdresPodmiotu>();
        public ICollection<Kontakt> Kontakty { get; } = new List<Kontakt>();
        public ICollection<Podmiot> Przedstawiciele { get; } = new List<Podmiot>();
        public ICollection<OperacjePodmiotuDlaDokumentu> OperacjePodmiotuDlaDokumentu { get; } = new List<OperacjePodmiotuDlaDokumentu>();
    }

    public partial class RodzajKontaktu : EncjaBazowa
    {
        public string Nazwa { get; set; }
    }

    public partial class MiejsceUzyciaKontaktu : EncjaBazowa
    {
        public string Nazwa { get; set; }
    }

    public partial class Kontakt : EncjaBazowa
    {
        public string Wartosc { get; set; }
        public bool Podstawowy { get; set; }
        public RodzajKontaktu Rodzaj { get; set; }
        public ICollection<MiejsceUzyciaKontaktu> MiejscaUzyciaKontaktu { get; } = new List<MiejsceUzyciaKontaktu>();
    }

    public partial class TypAdresu : EncjaBazowa
    {
        public string Nazwa { get; set; }
    }

    public partial class SzczegolyAdresu
    {
        public SzczegolyAdresu(AdresPodmiotu adres)
        {
            Adres = adres;
        }

        public AdresPodmiotu Adres { get; }
        public string Ulica { get; set; } = string.Empty;
        public string NrDomu { get; set; } = string.Empty;
        public string NrLokalu { get; set; } = string.Empty;
        public string KodPocztowy { get; set; } = string.Empty;
        public string Miejscowosc { get; set; } = string.Empty;
        public Wojewodztwo Wojewodztwo { get; set; }
    }

    public partial class AdresPodmiotu : EncjaBazowa
    {
        public AdresPodmiotu()
        {
            Szczegoly = new SzczegolyAdresu(this);
        }

        public string Nazwa { get; set; } = string.Empty;
        public string Linia1 { get; set; } = string.Empty;
        public string Linia2 { get; set; } = string.Empty;
        public Panstwo Panstwo { get; set; }
        public TypAdresu TypAdresu { get; set; }
        public Podmiot PodmiotAdresuPodstawowego { get; set; }
        public SzczegolyAdresu Szczegoly { get; }
    }

    public partial class Panstwo : EncjaBazowa
    {
        public string Nazwa { get; set; }
        public string KodPanstwaUE { get; set; }
        public bool CzlonekUE { get; set; }
    }

    public partial class Wojewodztwo : EncjaBazowa
    {
        public string Nazwa { get; set; }
        public Panstwo Panstwo { get; set; }
    }

    public partial class Waluta : EncjaBazowa
    {
        public string Symbol { get; set; }
    }

    public partial class PoziomCen : EncjaBazowa
    {
        public string Nazwa { get; set; }
    }

    public partial class WzorzecWydruku : EncjaBazowa
    {
        public string Nazwa { get; set; }
        public bool Domyslny { get; set; }
    }

    public partial class Konfiguracja : EncjaBazowa
    {
        public string Nazwa { get; set; }
        public string Symbol { get; set; }
    }

    public partial class OperacjePodmiotuDlaDokumentu
    {
        public Konfiguracja Konfiguracja { get; set; }
        public WzorzecWydruku WzorzecWydruku { get; set; }
    }
}

namespace InsERT.Moria.Klienci
{
    public partial interface IPodmiotyDane : IDane<Podmiot>
    {
        IQueryable<Podmiot> WszystkieFirmy();
    }

    /// <summary>A subject's document settings, by document configuration.</summary>
    public partial class OperacjePodmiotu
    {
        private readonly Podmiot podmiot;

        public OperacjePodmiotu(Podmiot podmiot)
        {
            this.podmiot = podmiot;
        }

        public OperacjePodmiotuDlaDokumentu this[Konfiguracja konfiguracja]
        {
            get
            {
                return podmiot.OperacjePodmiotuDlaDokumentu.FirstOrDefault(o => o.Konfiguracja == konfiguracja)
                    ?? new OperacjePodmiotuDlaDokumentu { Konfiguracja = konfiguracja };
            }
        }
    }

    public partial class Przedstawiciele
    {
        private readonly Podmiot podmiot;

        public Przedstawiciele(Podmiot podmiot)
        {
            this.podmiot = podmiot;
        }

        public void Dodaj(Podmiot przedstawiciel)
        {
            podmiot.Przedstawiciele.Add(przedstawiciel);
        }
    }

    public partial interface IPodmiot : IObiektBiznesowy<Podmiot>
    {
        void AutoSymbol();
        void NadajNumer();
        AdresPodmiotu DodajAdres(TypAdresu typ);
        AdresPodmiotu DodajAdres();
        OperacjePodmiotu OperacjePodmiotuDlaDokumentu { get; }
        Przedstawiciele Przedstawiciele { get; }
    }

    public partial interface IPodmioty : IObiektyBiznesowe<Podmiot, IPodmiotyDane>
    {
        IPodmiot UtworzFirme();
        IPodmiot UtworzOsobe();
        IPodmiot Znajdz(string symbol);
        IPodmiot Znajdz(Podmiot podmiot);
    }

    public partial class PodmiotyDane : DaneZbioru<Podmiot>, IPodmiotyDane
    {
        public PodmiotyDane(Uchwyt uchwyt) : base(uchwyt)
        {
        }

        public IQueryable<Podmiot> WszystkieFirmy()
        {
            return Wszystkie().Where(p => p.Typ == (int)TypPodmiotu.Firma);
        }
    }

    internal partial class PodmiotBO : ObiektBiznesowy<Podmiot>, IPodmiot
    {
        public PodmiotBO(Uchwyt uchwyt, Podmiot dane) : base(uchwyt, dane)
        {
        }

        public OperacjePodmiotu OperacjePodmiotuDlaDokumentu => new OperacjePodmiotu(Dane);

        public Przedstawiciele Przedstawiciele => new Przedstawiciele(Dane);

        /// <summary>The next free numeric symbol.</summary>
        public void AutoSymbol()
        {
            int numer = 0;
            foreach (Podmiot p in Uchwyt.Zbior<Podmiot>())
            {
                int n;
                if (int.TryParse(p.Sygnatura.PelnaSygnatura, out n) && n > numer)
                    numer = n;
            }
            Dane.Sygnatura.PelnaSygnatura = (numer + 1).ToString();
        }

        /// <summary>Gives the subject the next free numeric symbol, as AutoSymbol does.</summary>
        public void NadajNumer()
        {
            AutoSymbol();
        }

        public AdresPodmiotu DodajAdres()
        {
            return DodajAdres(null);
        }

        public AdresPodmiotu DodajAdres(TypAdresu typ)
        {
            AdresPodmiotu adres = new AdresPodmiotu { TypAdresu = typ };
            Dane.Adresy.Add(adres);
            return adres;
        }

        protected override void Sprawdz(Action<string, string> blad)
        {
            if (Dane.Osoba != null && string.IsNullOrWhiteSpace(Dane.NazwaSkrocona))
                Dane.NazwaSkrocona = (Dane.Osoba.Imie + " " + Dane.Osoba.Nazwisko).Trim();
            if (string.IsNullOrWhiteSpace(Dane.Sygnatura.PelnaSygnatura))
                blad("Sygnatura", "Symbol jest wymagany.");
            else if (Uchwyt.Zbior<Podmiot>().Any(p => p != Dane && p.Sygnatura.PelnaSygnatura == Dane.Sygnatura.PelnaSygnatura))
                blad("Sygnatura", "Podmiot o tym symbolu już istnieje.");
            if (string.IsNullOrWhiteSpace(Dane.NazwaSkrocona))
                blad(nameof(Podmiot.NazwaSkrocona), "Nazwa jest wymagana.");
            if (Dane.Firma != null && string.IsNullOrWhiteSpace(Dane.Firma.Nazwa))
                blad("Firma.Nazwa", "Nazwa firmy jest wymagana.");
        }

        protected override void Zapisano()
        {
            foreach (AdresPodmiotu adres in Dane.Adresy)
                if (adres.Id == 0)
                    adres.Id = NoweId(Uchwyt.Zbior<AdresPodmiotu>());
            foreach (AdresPodmiotu adres in Dane.Adresy)
                if (!Uchwyt.Zbior<AdresPodmiotu>().Contains(adres))
                    Uchwyt.Zbior<AdresPodmiotu>().Add(adres);
            foreach (Kontakt kontakt in Dane.Kontakty)
                if (kontakt.Id == 0)
                {
                    kontakt.Id = NoweId(Uchwyt.Zbior<Kontakt>());
                    Uchwyt.Zbior<Kontakt>().Add(kontakt);
                }
        }
    }

    public partial class Podmioty : MenedzerObiektow<Podmiot, PodmiotyDane>, IPodmioty
    {
        public Podmioty(Uchwyt uchwyt) : base(uchwyt, new PodmiotyDane(uchwyt))
        {
        }

        IPodmiotyDane IObiektyBiznesowe<Podmiot, IPodmiotyDane>.Dane => Dane;

        public IPodmiot UtworzFirme()
        {
            return new PodmiotBO(Uchwyt, new Podmiot { Typ = (int)TypPodmiotu.Firma, Firma = new Firma() });
        }

        public IPodmiot UtworzOsobe()
        {
            return new PodmiotBO(Uchwyt, new Podmiot { Typ = (int)TypPodmiotu.Osoba, Osoba = new Osoba() });
        }

        public IPodmiot Znajdz(string symbol)
        {
            return Znajdz(Dane.Wszystkie().FirstOrDefault(p => p.Sygnatura.PelnaSygnatura == symbol));
        }

        public IPodmiot Znajdz(Podmiot podmiot)
        {
            return podmiot == null ? null : new PodmiotBO(Uchwyt, podmiot);
        }
    }

    public partial class RodzajeKontaktuDomyslne
    {
        public RodzajKontaktu Telefon { get; set; }
        public RodzajKontaktu Email { get; set; }
    }

    public partial interface IRodzajeKontaktu
    {
        DaneZbioru<RodzajKontaktu> Dane { get; }
        RodzajeKontaktuDomyslne DaneDomyslne { get; }
    }

    internal partial class RodzajeKontaktuBO : MenedzerObiektow<RodzajKontaktu>, IRodzajeKontaktu
    {
        public RodzajeKontaktuBO(Uchwyt uchwyt) : base(uchwyt)
        {
        }

        /// <summary>The shipped kinds: telefon (1), faks (2), e-mail (3).</summary>
        public RodzajeKontaktuDomyslne DaneDomyslne
        {
            get
            {
                RodzajKontaktu telefon = Domyslna(r => r.Nazwa == "Telefon", () => new RodzajKontaktu { Nazwa = "Telefon" });
                Domyslna(r => r.Nazwa == "Faks", () => new RodzajKontaktu { Nazwa = "Faks" });
                RodzajKontaktu email = Domyslna(r => r.Nazwa == "E-mail", () => new RodzajKontaktu { Nazwa = "E-mail" });
                return new RodzajeKontaktuDomyslne { Telefon = telefon, Email = email };
            }
        }
    }

    public partial class MiejscaUzyciaKontaktuBO : MenedzerObiektow<MiejsceUzyciaKontaktu>
    {
        public MiejscaUzyciaKontaktuBO(Uchwyt uchwyt) : base(uchwyt)
        {
        }

        private class MiejsceBO : ObiektBiznesowy<MiejsceUzyciaKontaktu>
        {
            public MiejsceBO(Uchwyt uchwyt, MiejsceUzyciaKontaktu dane) : base(uchwyt, dane)
            {
            }
        }

        /// <summary>The place of use of that name (shipped: "Faktura elektroniczna").</summary>
        public object Znajdz(string nazwa)
        {
            MiejsceUzyciaKontaktu miejsce = nazwa == "Faktura elektroniczna"
                ? Domyslna(m => m.Nazwa == nazwa, () => new MiejsceUzyciaKontaktu { Nazwa = nazwa })
                : Dane.Wszystkie().FirstOrDefault(m => m.Nazwa == nazwa);
            return miejsce == null ? null : new MiejsceBO(Uchwyt, miejsce);
        }
    }

    public static partial class UchwytRozszerzenia
    {
        public static MiejscaUzyciaKontaktuBO MiejscaUzyciaKontaktu(Uchwyt uchwyt)
        {
            return new MiejscaUzyciaKontaktuBO(uchwyt);
        }
    }

    public partial class PanstwaDomyslne
    {
        public Panstwo PL { get; set; }
    }

    public partial interface IPanstwa
    {
        DaneZbioru<Panstwo> Dane { get; }
        PanstwaDomyslne DaneDomyslne { get; }
    }

    internal partial class PanstwaBO : MenedzerObiektow<Panstwo>, IPanstwa
    {
        public PanstwaBO(Uchwyt uchwyt) : base(uchwyt)
        {
        }

        public PanstwaDomyslne DaneDomyslne => new PanstwaDomyslne
        {
            PL = Domyslna(p => p.KodPanstwaUE == "PL", () => new Panstwo { Nazwa = "Polska", KodPanstwaUE = "PL", CzlonekUE = true })
        };
    }

    public partial interface IWojewodztwa
    {
        DaneZbioru<Wojewodztwo> Dane { get; }
    }

    internal partial class WojewodztwaBO : MenedzerObiektow<Wojewodztwo>, IWojewodztwa
    {
        public WojewodztwaBO(Uchwyt uchwyt) : base(uchwyt)
        {
        }
    }

    /// <summary>Symbols of the address kinds.</summary>
    public static partial class TypyAdresu
    {
        public const string Ustawowy = "USTAWOWY";
    }

    public partial class TypyAdresuDomyslne
    {
        public TypAdresu DoWysylki { get; set; }
    }

    public partial interface ITypyAdresu
    {
        DaneZbioru<TypAdresu> Dane { get; }
        TypyAdresuDomyslne DaneDomyslne { get; }
    }

    internal partial class TypyAdresuBO : MenedzerObiektow<TypAdresu>, ITypyAdresu
    {
        public TypyAdresuBO(Uchwyt uchwyt) : base(uchwyt)
        {
        }

        public TypyAdresuDomyslne DaneDomyslne => new TypyAdresuDomyslne
        {
            DoWysylki = Domyslna(t => t.Nazwa == "Do wysyłki", () => new TypAdresu { Nazwa = "Do wysyłki" })
        };
    }
}

namespace InsERT.Moria.Waluty
{
    public partial class WalutyDomyslne
    {
        public Waluta PLN { get; set; }
    }

    public partial interface IWaluty
    {
        DaneZbioru<Waluta> Dane { get; }
        WalutyDomyslne DaneDomyslne { get; }
    }

    internal partial class WalutyBO : MenedzerObiektow<Waluta>, IWaluty
    {
        public WalutyBO(Uchwyt uchwyt) : base(uchwyt)
        {
        }

        public WalutyDomyslne DaneDomyslne => new WalutyDomyslne
        {
            PLN = Domyslna(w => w.Symbol == "PLN", () => new Waluta { Symbol = "PLN" })
        };
    }
}

namespace InsERT.Moria.CennikiICeny
{
    public partial interface IPoziomyCenDane : IDane<PoziomCen>
    {
    }

    public partial interface IPoziomyCen : IObiektyBiznesowe<PoziomCen, IPoziomyCenDane>
    {
    }

    public partial class PoziomyCenDane : DaneZbioru<PoziomCen>, IPoziomyCenDane
    {
        public PoziomyCenDane(Uchwyt uchwyt) : base(uchwyt)
        {
        }
    }

    internal partial class PoziomyCenBO : MenedzerObiektow<PoziomCen, PoziomyCenDane>, IPoziomyCen
    {
        public PoziomyCenBO(Uchwyt uchwyt) : base(uchwyt, new PoziomyCenDane(uchwyt))
        {
        }

        IPoziomyCenDane IObiektyBiznesowe<PoziomCen, IPoziomyCenDane>.Dane => Dane;
    }
}

namespace InsERT.Moria.Wydruki
{
    public partial interface IWzorceWydruku
    {
        DaneZbioru<WzorzecWydruku> Dane { get; }
    }

    internal partial class WzorceWydrukuBO : MenedzerObiektow<WzorzecWydruku>, IWzorceWydruku
    {
        public WzorceWydrukuBO(Uchwyt uchwyt) : base(uchwyt)
        {
        }
    }
}

namespace InsERT.Moria.Dokumenty.Logistyka
{
    public static partial class KonfiguracjeDokumentow
    {
        public const int ZamowienieOdKlienta_ID = 15;
    }

    public partial class KonfiguracjeDomyslne
    {
        public Konfiguracja ZamowienieOdKlienta { get; set; }
        public Konfiguracja FakturaVAT { get; set; }
        public Konfiguracja ParagonImienny { get; set; }
        public Konfiguracja RozchodWewnetrzny { get; set; }
        public Konfiguracja PrzychodWewnetrzny { get; set; }
        public Konfiguracja PrzyjecieMiedzymagazynowe { get; set; }
        public Konfiguracja WydanieZewnetrzne { get; set; }
        public Konfiguracja Paragon { get; set; }
        public Konfiguracja FakturaDetaliczna { get; set; }
        public Konfiguracja FakturaVATZaliczkowa { get; set; }
    }

    public partial interface IKonfiguracje
    {
        DaneZbioru<Konfiguracja> Dane { get; }
        KonfiguracjeDomyslne DaneDomyslne { get; }
    }

    internal partial class KonfiguracjeBO : MenedzerObiektow<Konfiguracja>, IKonfiguracje
    {
        public KonfiguracjeBO(Uchwyt uchwyt) : base(uchwyt)
        {
        }

        /// <summary>The document configurations the ERP ships with (the order one has ZamowienieOdKlienta_ID).</summary>
        public KonfiguracjeDomyslne DaneDomyslne
        {
            get
            {
                Konfiguracja zk = Domyslna(k => k.Symbol == "ZK", () => new Konfiguracja { Id = KonfiguracjeDokumentow.ZamowienieOdKlienta_ID, Nazwa = "Zamówienie od klienta", Symbol = "ZK" });
                return new KonfiguracjeDomyslne
                {
                    ZamowienieOdKlienta = zk,
                    FakturaVAT = Domyslna(k => k.Symbol == "FS", () => new Konfiguracja { Nazwa = "Faktura VAT", Symbol = "FS" }),
                    ParagonImienny = Domyslna(k => k.Symbol == "PAi", () => new Konfiguracja { Nazwa = "Paragon imienny", Symbol = "PAi" }),
                    RozchodWewnetrzny = Domyslna(k => k.Symbol == "RW", () => new Konfiguracja { Nazwa = "Rozchód wewnętrzny", Symbol = "RW" }),
                    PrzychodWewnetrzny = Domyslna(k => k.Symbol == "PW", () => new Konfiguracja { Nazwa = "Przychód wewnętrzny", Symbol = "PW" }),
                    PrzyjecieMiedzymagazynowe = Domyslna(k => k.Symbol == "MM", () => new Konfiguracja { Nazwa = "Przyjęcie międzymagazynowe", Symbol = "MM" }),
                    WydanieZewnetrzne = Domyslna(k => k.Symbol == "WZ", () => new Konfiguracja { Nazwa = "Wydanie zewnętrzne", Symbol = "WZ" }),
                    Paragon = Domyslna(k => k.Symbol == "PA", () => new Konfiguracja { Nazwa = "Paragon", Symbol = "PA" }),
                    FakturaDetaliczna = Domyslna(k => k.Symbol == "FD", () => new Konfiguracja { Nazwa = "Faktura detaliczna", Symbol = "FD" }),
                    FakturaVATZaliczkowa = Domyslna(k => k.Symbol == "FZAL", () => new Konfiguracja { Nazwa = "Faktura zaliczkowa", Symbol = "FZAL" }),
                };
            }
        }
    }
}
