// Stand-in for the nexo Sfera cash, settlement and warehouse-document objects
// (InsERT.Moria.Kasa: cash operations, cash desks, payment forms; InsERT.Moria.Rozrachunki:
// settlements; InsERT.Moria.Dokumenty.Logistyka: internal issues (RW) and receipts (PW),
// inter-warehouse transfers (MM); product kinds, points of sale, trade transactions). A saved
// cash operation opens a settlement under its number, as the ERP does.
using System;
using System.Collections.Generic;
using System.Linq;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Mox.ObiektyBiznesowe;

namespace InsERT.Moria.ModelDanych
{
    public partial class StanowiskoKasowe : EncjaBazowa
    {
        public string Nazwa { get; set; }
    }

    public partial class OperacjaKasowa : EncjaBazowa
    {
        public string Numer { get; set; }
        public string Tytul { get; set; }
        public string Opis { get; set; }
        public bool Gotowkowa { get; set; }
        public bool Wplyw { get; set; }
        public decimal Kwota { get; set; }
        public Waluta Waluta { get; set; }
        public FormaPlatnosci FormaPlatnosci { get; set; }
        public StanowiskoKasowe Stanowisko { get; set; }
        public Podmiot Podmiot { get; set; }
    }

    public partial class PozycjaHarmonogramuRozrachunku : EncjaBazowa
    {
        public InsERT.Moria.Rozrachunki.TerminPlatnosci TerminPlatnosci { get; set; }
        public decimal Kwota { get; set; }
        public DateTime Termin { get; set; }
    }

    /// <summary>A settlement opened by a document (DokumentZrodlowy is its number).</summary>
    public partial class Rozrachunek : EncjaBazowa
    {
        public string DokumentZrodlowy { get; set; }
        public Podmiot Podmiot { get; set; }
        public ICollection<PozycjaHarmonogramuRozrachunku> Pozycje { get; } = new List<PozycjaHarmonogramuRozrachunku>();
    }

    /// <summary>An internal issue (RW).</summary>
    public partial class DokumentRW : Dokument
    {
        public int FunkcjaWyliczaniaCenyZeStanami { get; set; }
    }

    /// <summary>An internal receipt (PW).</summary>
    public partial class DokumentPW : Dokument
    {
        public int FunkcjaWyliczaniaCenyZeStanami { get; set; }
    }

    /// <summary>The issue side of an inter-warehouse transfer.</summary>
    public partial class DokumentMMW : Dokument
    {
    }

    /// <summary>An inter-warehouse transfer (the receipt side, MM+).</summary>
    public partial class DokumentMM : Dokument
    {
        public DokumentMMW DokumentMMW { get; set; }
    }
}

namespace InsERT.Moria.Kasa
{
    public partial interface IOperacjaKasowa : IObiektBiznesowy<OperacjaKasowa>
    {
        void UstawPodmiot(Podmiot podmiot);
    }

    public partial interface IOperacjeKasowe
    {
        DaneZbioru<OperacjaKasowa> Dane { get; }
        IOperacjaKasowa Utworz();
        IOperacjaKasowa Znajdz(OperacjaKasowa operacja);
    }

    internal partial class OperacjaKasowaBO : ObiektBiznesowy<OperacjaKasowa>, IOperacjaKasowa
    {
        public OperacjaKasowaBO(Uchwyt uchwyt, OperacjaKasowa dane) : base(uchwyt, dane)
        {
        }

        public void UstawPodmiot(Podmiot podmiot)
        {
            Dane.Podmiot = podmiot;
        }

        protected override void Sprawdz(Action<string, string> blad)
        {
            if (Dane.Stanowisko == null)
                blad(nameof(OperacjaKasowa.Stanowisko), "Operacja wymaga stanowiska kasowego.");
            if (Dane.Kwota <= 0m)
                blad(nameof(OperacjaKasowa.Kwota), "Kwota operacji musi być dodatnia.");
        }

        /// <summary>A new operation opens a settlement of its amount under its number.</summary>
        protected override void Zapisano()
        {
            List<Rozrachunek> rozrachunki = Uchwyt.Zbior<Rozrachunek>();
            if (rozrachunki.Any(r => r.DokumentZrodlowy == Dane.Numer && r.Podmiot == Dane.Podmiot))
                return;
            Rozrachunek rozrachunek = new Rozrachunek { DokumentZrodlowy = Dane.Numer, Podmiot = Dane.Podmiot };
            rozrachunek.Id = NoweId(rozrachunki);
            rozrachunek.Pozycje.Add(new PozycjaHarmonogramuRozrachunku { Id = 1, Kwota = Dane.Wplyw ? Dane.Kwota : -Dane.Kwota, Termin = DateTime.Today });
            rozrachunki.Add(rozrachunek);
        }
    }

    internal partial class OperacjeKasoweBO : MenedzerObiektow<OperacjaKasowa>, IOperacjeKasowe
    {
        public OperacjeKasoweBO(Uchwyt uchwyt) : base(uchwyt)
        {
        }

        public IOperacjaKasowa Utworz()
        {
            return new OperacjaKasowaBO(Uchwyt, new OperacjaKasowa());
        }

        public IOperacjaKasowa Znajdz(OperacjaKasowa operacja)
        {
            return operacja == null ? null : new OperacjaKasowaBO(Uchwyt, operacja);
        }
    }

    public partial interface IStanowiskaKasowe
    {
        DaneZbioru<StanowiskoKasowe> Dane { get; }
    }

    internal partial class StanowiskaKasoweBO : MenedzerObiektow<StanowiskoKasowe>, IStanowiskaKasowe
    {
        public StanowiskaKasoweBO(Uchwyt uchwyt) : base(uchwyt)
        {
        }
    }

    public partial interface IFormyPlatnosci
    {
        DaneZbioru<FormaPlatnosci> Dane { get; }
    }

    internal partial class FormyPlatnosciBO : MenedzerObiektow<FormaPlatnosci>, IFormyPlatnosci
    {
        public FormyPlatnosciBO(Uchwyt uchwyt) : base(uchwyt)
        {
        }
    }
}

namespace InsERT.Moria.Rozrachunki
{
    /// <summary>When a settlement position is due.</summary>
    public abstract partial class TerminPlatnosci
    {
    }

    /// <summary>Due as a prepayment.</summary>
    public partial class TerminPlatnosciPrzedplata : TerminPlatnosci
    {
    }

    public partial interface IRozrachunki
    {
        DaneZbioru<Rozrachunek> Dane { get; }
    }

    internal partial class RozrachunkiBO : MenedzerObiektow<Rozrachunek>, IRozrachunki
    {
        public RozrachunkiBO(Uchwyt uchwyt) : base(uchwyt)
        {
        }
    }
}

namespace InsERT.Moria.Dokumenty.Logistyka
{
    public enum MetodaGrupowaniaPozycji
    {
        NieGrupuj,
        UwzglednijCeny,
        GrupujTwory,
        NaPodstawieIloscPartiiIKontrachtu,
        PowtorzPozycjeRealizowane
    }

    public enum MetodaWyliczeniaCen
    {
        UzyjWartosciDrozejWgIlosci,
        PoZmianieIlosci,
        ZachowajCeny,
        TakNettoJakWDokumencieRealizowanymPrzezNettoIBruttoZPozycjiBruttoAGdyBrakBrutto
    }

    public enum MiejsceDostawyTyp
    {
        KH = 1,
        Nabywca = 2,
        Odbiorca = 4,
        MiejsceDostawyKontrahenta = 8,
        Zewnetrzne = 64
    }

    public enum PrzenoszeniePlatnosciNatychmiastowych
    {
        NiePrzenos,
        Przenies,
        PrzenoscWbrutto
    }

    public enum PrzenoszeniePrzedplat
    {
        NiePrzenos,
        Przenies,
        PrzenoscWBrutto
    }

    /// <summary>How a document is filled from another one (grouping, prices, addresses, payments).</summary>
    public partial class ParametryGrupowaniaDS
    {
        public MetodaGrupowaniaPozycji MetodaGrupowaniaPozycji { get; set; }
        public MetodaWyliczeniaCen MetodaWyliczeniaCen { get; set; }
        public AdresHistoria MiejsceDostawy { get; set; }
        public MiejsceDostawyTyp MiejsceDostawyTyp { get; set; }
        public Podmiot NabywcaSprzedawca { get; set; }
        public Podmiot OdbiorcaDostawca { get; set; }
        public PrzenoszeniePlatnosciNatychmiastowych PrzeniesNatychmiastowe { get; set; }
        public PrzenoszeniePrzedplat PrzeniesPrzedplaty { get; set; }
        public int OperacjePrzeliczaniaDokumentu { get; set; }
    }

    public partial interface IRozchodWewnetrzny : IObiektBiznesowy<DokumentRW>
    {
        PozycjeDokumentu Pozycje { get; }
        void Przelicz();
        void WypelnijNaPodstawieZK(IEnumerable<PozycjaDokumentu> pozycje, DokumentZK zamowienie, ParametryGrupowaniaDS parametry);
    }

    public partial interface IRozchodyWewnetrzne
    {
        DaneZbioru<DokumentRW> Dane { get; }
        IRozchodWewnetrzny Utworz(Konfiguracja konfiguracja);
        IRozchodWewnetrzny Znajdz(DokumentRW dokument);
    }

    internal partial class RozchodWewnetrznyBO : DokumentBO<DokumentRW>, IRozchodWewnetrzny
    {
        public RozchodWewnetrznyBO(Uchwyt uchwyt, DokumentRW dane) : base(uchwyt, dane)
        {
        }

        /// <summary>Issues the order's positions from the order's warehouse, for its customer.</summary>
        public void WypelnijNaPodstawieZK(IEnumerable<PozycjaDokumentu> pozycje, DokumentZK zamowienie, ParametryGrupowaniaDS parametry)
        {
            Dane.Magazyn = zamowienie.Magazyn;
            Dane.Podmiot = parametry?.OdbiorcaDostawca ?? zamowienie.Podmiot;
            Dane.MiejsceDostawy = parametry?.MiejsceDostawy;
            foreach (PozycjaDokumentu pozycja in pozycje)
            {
                PozycjaDokumentu nowa = Pozycje.Dodaj(pozycja.AsortymentAktualny, pozycja.Ilosc, pozycja.JednostkaMiaryAsortymentAktualny);
                nowa.Cena.NettoPrzedRabatem = pozycja.Cena.NettoPrzedRabatem;
                nowa.Cena.NettoPoRabacie = pozycja.Cena.NettoPoRabacie;
                nowa.Cena.BruttoPrzedRabatem = pozycja.Cena.BruttoPrzedRabatem;
                nowa.Cena.BruttoPoRabacie = pozycja.Cena.BruttoPoRabacie;
            }
            zamowienie.DokumentyRealizujace.Add(Dane);
        }
    }

    internal partial class RozchodyWewnetrzneBO : MenedzerObiektow<DokumentRW>, IRozchodyWewnetrzne
    {
        public RozchodyWewnetrzneBO(Uchwyt uchwyt) : base(uchwyt)
        {
        }

        public IRozchodWewnetrzny Utworz(Konfiguracja konfiguracja)
        {
            return new RozchodWewnetrznyBO(Uchwyt, new DokumentRW { Konfiguracja = konfiguracja, DataWprowadzenia = DateTime.Now });
        }

        public IRozchodWewnetrzny Znajdz(DokumentRW dokument)
        {
            return dokument == null ? null : new RozchodWewnetrznyBO(Uchwyt, dokument);
        }
    }

    public partial interface IPrzychodWewnetrzny : IObiektBiznesowy<DokumentPW>
    {
        PozycjeDokumentu Pozycje { get; }
    }

    public partial interface IPrzychodyWewnetrzne
    {
        DaneZbioru<DokumentPW> Dane { get; }
        IPrzychodWewnetrzny Utworz(Konfiguracja konfiguracja);
    }

    internal partial class PrzychodWewnetrznyBO : DokumentBO<DokumentPW>, IPrzychodWewnetrzny
    {
        public PrzychodWewnetrznyBO(Uchwyt uchwyt, DokumentPW dane) : base(uchwyt, dane)
        {
        }
    }

    internal partial class PrzychodyWewnetrzneBO : MenedzerObiektow<DokumentPW>, IPrzychodyWewnetrzne
    {
        public PrzychodyWewnetrzneBO(Uchwyt uchwyt) : base(uchwyt)
        {
        }

        public IPrzychodWewnetrzny Utworz(Konfiguracja konfiguracja)
        {
            return new PrzychodWewnetrznyBO(Uchwyt, new DokumentPW { Konfiguracja = konfiguracja, DataWprowadzenia = DateTime.Now });
        }
    }

    public partial interface IPrzyjecieMiedzymagazynowe : IObiektBiznesowy<DokumentMM>
    {
        PozycjeDokumentu Pozycje { get; }
        void UtworzJakoPrzesuniecieJednokrokowe();
    }

    public partial interface IPrzyjeciaMiedzymagazynowe
    {
        DaneZbioru<DokumentMM> Dane { get; }
        IPrzyjecieMiedzymagazynowe Utworz(Konfiguracja konfiguracja);
        IPrzyjecieMiedzymagazynowe Znajdz(DokumentMM dokument);
    }

    internal partial class PrzyjecieMiedzymagazynoweBO : DokumentBO<DokumentMM>, IPrzyjecieMiedzymagazynowe
    {
        public PrzyjecieMiedzymagazynoweBO(Uchwyt uchwyt, DokumentMM dane) : base(uchwyt, dane)
        {
        }

        /// <summary>The transfer's issue side is made with it, in one step.</summary>
        public void UtworzJakoPrzesuniecieJednokrokowe()
        {
            if (Dane.DokumentMMW == null)
                Dane.DokumentMMW = new DokumentMMW { Konfiguracja = Dane.Konfiguracja, DataWprowadzenia = Dane.DataWprowadzenia };
        }
    }

    internal partial class PrzyjeciaMiedzymagazynoweBO : MenedzerObiektow<DokumentMM>, IPrzyjeciaMiedzymagazynowe
    {
        public PrzyjeciaMiedzymagazynoweBO(Uchwyt uchwyt) : base(uchwyt)
        {
        }

        public IPrzyjecieMiedzymagazynowe Utworz(Konfiguracja konfiguracja)
        {
            return new PrzyjecieMiedzymagazynoweBO(Uchwyt, new DokumentMM { Konfiguracja = konfiguracja, DataWprowadzenia = DateTime.Now });
        }

        public IPrzyjecieMiedzymagazynowe Znajdz(DokumentMM dokument)
        {
            return dokument == null ? null : new PrzyjecieMiedzymagazynoweBO(Uchwyt, dokument);
        }
    }
}

namespace InsERT.Moria.Dokumenty
{
    public partial interface ITransakcjeHandlowe
    {
        DaneZbioru<TransakcjaHandlowa> Dane { get; }
    }

    internal partial class TransakcjeHandloweBO : ITransakcjeHandlowe
    {
        public TransakcjeHandloweBO(Uchwyt uchwyt)
        {
            Dane = new DaneZbioru<TransakcjaHandlowa>(uchwyt);
        }

        public DaneZbioru<TransakcjaHandlowa> Dane { get; }
    }
}

namespace InsERT.Moria.ModelOrganizacyjny
{
    public partial interface IMiejscaSprzedazy
    {
        DaneZbioru<MiejsceSprzedazy> Dane { get; }
    }

    internal partial class MiejscaSprzedazyBO : MenedzerObiektow<MiejsceSprzedazy>, IMiejscaSprzedazy
    {
        public MiejscaSprzedazyBO(Uchwyt uchwyt) : base(uchwyt)
        {
        }
    }
}

namespace InsERT.Moria.Asortymenty
{
    public partial class RodzajeAsortymentuDomyslne
    {
        public RodzajAsortymentu Towar { get; set; }
        public RodzajAsortymentu Usluga { get; set; }
        public RodzajAsortymentu Komplet { get; set; }
    }

    public partial interface IRodzajeAsortymentu
    {
        DaneZbioru<RodzajAsortymentu> Dane { get; }
        RodzajeAsortymentuDomyslne DaneDomyslne { get; }
    }

    internal partial class RodzajeAsortymentuBO : MenedzerObiektow<RodzajAsortymentu>, IRodzajeAsortymentu
    {
        public RodzajeAsortymentuBO(Uchwyt uchwyt) : base(uchwyt)
        {
        }

        private RodzajAsortymentu Rodzaj(string nazwa)
        {
            return Domyslna(r => r.Nazwa == nazwa, () => new RodzajAsortymentu { Nazwa = nazwa });
        }

        /// <summary>The product kinds the ERP ships with.</summary>
        public RodzajeAsortymentuDomyslne DaneDomyslne => new RodzajeAsortymentuDomyslne
        {
            Towar = Rodzaj("Towar"),
            Usluga = Rodzaj("Usługa"),
            Komplet = Rodzaj("Komplet"),
        };
    }
}
