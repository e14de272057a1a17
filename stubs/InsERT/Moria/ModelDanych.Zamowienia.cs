// Stand-in for the nexo Sfera data model (InsERT.Moria.ModelDanych) as the order, document and
// product code reads and sets it: plain data kept in the handle's store.
using System;
using System.Collections.Generic;
using System.Linq;
using InsERT.Mox.ObiektyBiznesowe;

namespace InsERT.Moria.ModelDanych
{
    public partial class RodzajAsortymentu : EncjaBazowa
    {
        public string Nazwa { get; set; }

        public bool CzyUsluga()
        {
            return Nazwa == "Usługa";
        }
    }

    public partial class Model : EncjaBazowa
    {
        public string Nazwa { get; set; }
        public Sygnatura Sygnatura { get; set; } = new Sygnatura();
        public ICollection<WlasciwoscModelu> WlasciwosciModelu { get; } = new List<WlasciwoscModelu>();
    }

    public partial class Wlasciwosc : EncjaBazowa
    {
        public string Nazwa { get; set; }
        public string Symbol { get; set; }
    }

    public partial class WlasciwoscAsortymentu : EncjaBazowa
    {
        public Wlasciwosc Wlasciwosc { get; set; }
        public string Wartosc { get; set; }
        public int LP { get; set; }
        public bool Unikalna { get; set; }
        public bool Wymagana { get; set; }
        public ICollection<CechaAsortymentu> CechyAsortymentu { get; } = new List<CechaAsortymentu>();
    }

    public partial class WlasciwoscModelu : EncjaBazowa
    {
        public Wlasciwosc Wlasciwosc { get; set; }
        public int LP { get; set; }
        public bool Unikalna { get; set; }
        public bool Wymagana { get; set; }
    }

    public partial class KodKreskowy : EncjaBazowa
    {
        public string Kod { get; set; }
    }

    public partial class SkladnikKompletu : EncjaBazowa
    {
        public Asortyment Skladnik { get; set; }
        public decimal Ilosc { get; set; }
        public JednostkaMiaryAsortymentu JednostkaMiaryAsortymentu { get; set; }
    }

    public partial class Material : EncjaBazowa
    {
        public Asortyment Asortyment { get; set; }
        public decimal Ilosc { get; set; }
    }

    /// <summary>The product's main supplier data.</summary>
    public partial class DaneAsortymentuDostawcy
    {
        public Podmiot Podmiot { get; set; }
        public decimal? CenaDeklarowana { get; set; }
    }

    /// <summary>The eight custom text fields of a product.</summary>
    public partial class PolaWlasneAsortymentu
    {
        public string PoleWlasne1 { get; set; }
        public string PoleWlasne2 { get; set; }
        public string PoleWlasne3 { get; set; }
        public string PoleWlasne4 { get; set; }
        public string PoleWlasne5 { get; set; }
        public string PoleWlasne6 { get; set; }
        public string PoleWlasne7 { get; set; }
        public string PoleWlasne8 { get; set; }
    }

    public partial class JednostkaMiary
    {
        public string Nazwa { get; set; }
    }

    public partial class JednostkaMiaryAsortymentu
    {
        public JednostkaMiary JednostkaMiary { get; set; }
        public string Symbol => JednostkaMiary?.Symbol;
        public KodKreskowy PodstawowyKodKreskowy { get; set; }
        public string KodKreskowy => PodstawowyKodKreskowy?.Kod;
        public ICollection<KodKreskowy> KodyKreskowe { get; } = new List<KodKreskowy>();
    }

    public partial class Asortyment
    {
        public string Opis { get; set; }
        public RodzajAsortymentu Rodzaj { get; set; }
        public Model Model { get; set; }
        public int? GrupaZamiennikow { get; set; }
        public decimal CenaEwidencyjna { get; set; }
        public Waluta WalutaCenyEwidencyjnej { get; set; }
        public StawkaVat StawkaVatSprzedaz { get; set; }
        public StawkaVat StawkaVatKupno { get; set; }
        public bool SklepInternetowy { get; set; }
        public int SposobRozbiciaNaPartie { get; set; }
        public FlagaWlasna FlagaWlasna { get; set; }
        public JednostkaMiaryAsortymentu JednostkaSprzedazy { get; set; }
        public JednostkaMiaryAsortymentu PodstawowaJednostkaMiaryAsortymentu { get; set; }
        public ICollection<JednostkaMiaryAsortymentu> JednostkiMiar { get; } = new List<JednostkaMiaryAsortymentu>();
        public ICollection<StanMagazynowy> StanyMagazynowe { get; } = new List<StanMagazynowy>();
        public ICollection<SkladnikKompletu> SkladnikiKompletu { get; } = new List<SkladnikKompletu>();
        public ICollection<Material> Materialy { get; } = new List<Material>();
        public ICollection<PozycjaDokumentu> PozycjeDokumentu { get; } = new List<PozycjaDokumentu>();
        public ICollection<WlasciwoscAsortymentu> WlasciwosciAsortymentu { get; } = new List<WlasciwoscAsortymentu>();
        public DaneAsortymentuDostawcy DaneAsortymentuDostawcyPodstawowego { get; set; }
        public PolaWlasneAsortymentu PolaWlasne { get; set; } = new PolaWlasneAsortymentu();
    }

    public partial class CechaAsortymentu
    {
        public ICollection<Wlasciwosc> Wlasciwosci { get; } = new List<Wlasciwosc>();
    }

    public partial class StanMagazynowy
    {
        public decimal IloscZarezerwowanaIlosciowo { get; set; }
    }

    public partial class StawkaVat
    {
        public int KolejnoscDlaSprzedazy { get; set; }
    }

    public partial class Waluta
    {
        public int Precyzja { get; set; } = 2;
    }

    public partial class TypPlatnosci
    {
        public bool Odroczony { get; set; }
    }

    public partial class FormaPlatnosci
    {
        public bool GenerujTylkoSplate { get; set; }
        public TypPlatnosci TypPlatnosci { get; set; } = new TypPlatnosci();
    }

    public partial class SposobDostawy
    {
        public int WidocznyNumerPrzesylki { get; set; }
    }

    public partial class RabatPodmiotu
    {
        public bool Procentowy { get; set; }
        public decimal? Procent { get; set; }
    }

    public partial class FormaOdroczonaPodmiotu
    {
        public FormaPlatnosci FormaPlatnosci { get; set; }
    }

    public partial class Firma
    {
        public ICollection<Podmiot> Przedstawiciele { get; } = new List<Podmiot>();
    }

    public partial class Podmiot
    {
        public RabatPodmiotu Rabat { get; set; }
        public bool ZezwalajNaKredytKupiecki { get; set; }
        public FormaOdroczonaPodmiotu FormaOdroczona { get; set; }

        public bool JestOsoba()
        {
            return Typ == (int)TypPodmiotu.Osoba;
        }

        public FormaOdroczonaPodmiotu DomyslnaFormaOdroczona()
        {
            return FormaOdroczona;
        }
    }

    public partial class TypAdresu
    {
        public string Symbol { get; set; }
    }

    /// <summary>An address as it stood when a document used it.</summary>
    public partial class AdresHistoria : EncjaBazowa
    {
        public string Nazwa { get; set; }
        public string Linia1 { get; set; }
        public string Linia2 { get; set; }
        public string Linia3 { get; set; }
        public Panstwo Panstwo { get; set; }
    }

    public partial class AdresPodmiotu
    {
        public TypAdresu Typ => TypAdresu;

        /// <summary>The address as it stands now.</summary>
        public AdresHistoria Aktualny => new AdresHistoria { Nazwa = Nazwa, Linia1 = Linia1, Linia2 = Linia2, Panstwo = Panstwo };
    }

    public partial class Sygnatura
    {
        public string SygnaturaPrzedNr { get; set; }
        public int Numer { get; set; }
    }

    public partial class TypDokumentuWartosc
    {
        public int Wartosc { get; set; }
    }

    public partial class CenaPozycji
    {
        public decimal NettoPrzedRabatem { get; set; }
        public decimal NettoPoRabacie { get; set; }
        public decimal BruttoPrzedRabatem { get; set; }
        public decimal BruttoPoRabacie { get; set; }
    }

    public partial class StanRealizacjiZamowienia
    {
        public decimal SkompletowanaIlosc { get; set; }
    }

    public partial class DokumentZK
    {
        public bool? PosiadaAspektFinansowy { get; set; }
        public StanRealizacjiZamowienia StanRealizacjiZamowienia { get; } = new StanRealizacjiZamowienia();
    }

    public partial class PozycjaDokumentu
    {
        public Dokument Dokument { get; set; }
        public Asortyment Asortyment { get => AsortymentAktualny; set => AsortymentAktualny = value; }
        public RodzajAsortymentu RodzajAsortymentu => AsortymentAktualny?.Rodzaj;
        public JednostkaMiaryAsortymentu JednostkaMiaryAsortymentAktualny { get; set; }
        public StawkaVat StawkaVat { get; set; }
        public CenaPozycji Cena { get; } = new CenaPozycji();
        public decimal CenaEwidencyjna { get; set; }
        public decimal? Masa { get; set; }
        public string Opis { get; set; }
        public DateTime? Termin { get; set; }
        public StanRealizacjiZamowienia StanRealizacjiZamowienia { get; } = new StanRealizacjiZamowienia();
        public decimal IloscZarezerwowana { get; set; }
        public string TowarSkrot => AsortymentAktualny?.Symbol;

        /// <summary>The position's value: unit prices times quantity.</summary>
        public CenaPozycji PodajWartosc()
        {
            return new CenaPozycji
            {
                NettoPrzedRabatem = Math.Round(Cena.NettoPrzedRabatem * Ilosc, 2),
                NettoPoRabacie = Math.Round(Cena.NettoPoRabacie * Ilosc, 2),
                BruttoPrzedRabatem = Math.Round(Cena.BruttoPrzedRabatem * Ilosc, 2),
                BruttoPoRabacie = Math.Round(Cena.BruttoPoRabacie * Ilosc, 2),
            };
        }
    }

    public partial class KursWaluty
    {
        public decimal Kurs { get; set; } = 1m;
        public int LiczbaJednostek { get; set; } = 1;

        /// <summary>The rate for one unit of the currency.</summary>
        public decimal ZnormalizujKurs()
        {
            return Kurs / LiczbaJednostek;
        }
    }

    public partial class JednostkaOrganizacyjna : EncjaBazowa
    {
        public string Nazwa { get; set; }
    }

    public partial class MiejsceSprzedazy : EncjaBazowa
    {
        public string Nazwa { get; set; }
        public JednostkaOrganizacyjna JednostkaOrganizacyjna { get; set; }
    }

    /// <summary>A kind of trade transaction (keyed by a Guid).</summary>
    public partial class TransakcjaHandlowa
    {
        public Guid Id { get; set; } = Guid.NewGuid();
        public string Nazwa { get; set; }
    }

    public partial class PlatnoscDokumentu : EncjaBazowa
    {
        /// <summary>Days to pay; null for an immediate payment.</summary>
        public int? TerminDni { get; set; }
        public PozycjaHarmonogramuRozrachunku PozycjaHarmonogramuRozrachunku { get; set; }
        public FormaPlatnosci FormaPlatnosci { get; set; }
        public decimal KwotaPlatnosci { get; set; }
        public decimal KwotaDokumentu { get; set; }
        public KursWaluty KursWalutyDokumentu { get; set; } = new KursWaluty();
        public Dokument Dokument { get; set; }
    }

    public static partial class PlatnoscDokumentuExtensions
    {
        /// <summary>The currency of the payment's document.</summary>
        public static Waluta Waluta(this PlatnoscDokumentu platnosc)
        {
            return platnosc.Dokument?.Waluta;
        }
    }

    public static partial class LiczbyExtensions
    {
        /// <summary>A quantity as text, without trailing zeros.</summary>
        public static string Formatuj(this decimal liczba)
        {
            return liczba.ToString("0.####", System.Globalization.CultureInfo.CurrentCulture);
        }
    }

    public partial class Dokument
    {
        public TypDokumentuWartosc Typ { get; set; } = new TypDokumentuWartosc();
        public StatusDokumentu StatusDokumentu { get; set; }
        public Waluta Waluta { get; set; }
        public KursWaluty KursWalutyDokumentu { get; } = new KursWaluty();
        public decimal KwotaDoZaplaty { get; set; }
        public PoziomCen PoziomCen { get; set; }
        public SposobDostawy SposobDostawy { get; set; }
        public string NumerPrzesylki { get; set; }
        public string Podtytul { get; set; }
        public MiejsceSprzedazy MiejsceSprzedazy { get; set; }
        public JednostkaOrganizacyjna MiejsceWprowadzenia { get; set; }
        public AdresHistoria MiejsceDostawy { get; set; }
        public AdresHistoria MiejsceDostawyZewnetrzne { get; set; }
        public int MiejsceDostawyTyp { get; set; }
        public TransakcjaHandlowa TransakcjaHandlowa { get; set; }
        public int OperacjePrzeliczaniaPozycji { get; set; }
        public int OperacjePrzeliczaniaDokumentu { get; set; }
        public ICollection<PlatnoscDokumentu> PlatnosciDokumentow { get; } = new List<PlatnoscDokumentu>();
        public ICollection<Dokument> DokumentyRealizujace { get; } = new List<Dokument>();
        public int? MagazynId => Magazyn?.Id;
        public DateTime? DataWystawieniaDokumentu { get; set; }

        /// <summary>The issue date (the entry date until it is issued).</summary>
        public DateTime DataWystawienia()
        {
            return DataWystawieniaDokumentu ?? DataWprowadzenia;
        }
        public Podmiot OdbiorcaWybrany => Podmiot;
        public Podmiot NabywcaSprzedawcaWybrany => Podmiot;
    }

    /// <summary>How a document's positions are recalculated: from net or from gross prices.</summary>
    public static partial class OperacjePrzeliczaniaPozycji
    {
        public const int Netto_ID = 1;
        public const int Brutto_ID = 2;
    }
}
