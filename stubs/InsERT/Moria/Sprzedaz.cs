// Stand-in for the nexo Sfera sales side (InsERT.Moria.Dokumenty.Logistyka, InsERT.Moria.Waluty): external issues (WZ), sales documents filled from an order or another
// sales document, advance invoices, deferred payments and prepayments, the system currency.
// Documents keep what the code sets; filling copies the source's positions and prices and links
// the source to what realises it.
using System;
using System.Collections.Generic;
using System.Linq;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Mox.ObiektyBiznesowe;

namespace InsERT.Mox.ObiektyBiznesowe
{
    /// <summary>An entity of the data model, as the object-level tools (custom fields ...) take it.</summary>
    public abstract partial class EntityDataObjectBase
    {
    }

    public abstract partial class EncjaBazowa : EntityDataObjectBase
    {
    }
}

namespace InsERT.Moria.ModelDanych
{
    /// <summary>An external issue (WZ).</summary>
    public partial class DokumentWZ : Dokument
    {
    }

    public static partial class DokumentyRozszerzenia
    {
        /// <summary>The issue date: the stand-in's documents are issued on the day they are made.</summary>
        public static DateTime DataWystawienia(this Dokument dokument)
        {
            return dokument.DataWprowadzenia;
        }
    }

    public partial class AspektZaliczkiDokumentu
    {
        public decimal Zaliczka { get; set; }
    }

    public partial class KwotaZaliczki
    {
        public decimal Netto { get; set; }
        public decimal Brutto { get; set; }
    }

    public partial class AspektZaliczkiPozycji
    {
        public KwotaZaliczki Zaliczka { get; } = new KwotaZaliczki();
    }

    /// <summary>The kinds of documents a flag is given to.</summary>
    public static partial class TypDokumentu
    {
        public const int ZamowienieOdbiorcy = 15;
        public const int FakturaSprzedazyVAT = 2;
        public const int FakturaSprzedazyVATmp = 3;
    }

    public partial class DokumentDS
    {
        public bool JestZaliczkowy { get; private set; }
        public bool JestZaliczkowyKoncowy { get; private set; }
        public AspektZaliczkiDokumentu AspektZaliczki { get; private set; }
        /// <summary>2: the buyer is named by its tax id (IdentyfikatorKontrahenta), not by a customer record.</summary>
        public int SposobWskazaniaKontrahenta { get; set; }
        public string IdentyfikatorKontrahenta { get; set; }
        /// <summary>The advance invoice a closing one settles.</summary>
        public DokumentDS DokumentZaliczkowy { get; set; }

        /// <summary>Makes the document an advance invoice.</summary>
        public void Zaliczkowy()
        {
            JestZaliczkowy = true;
            AspektZaliczki = new AspektZaliczkiDokumentu();
            foreach (PozycjaDokumentu p in Pozycje)
                p.AspektZaliczkiPozycji = new AspektZaliczkiPozycji();
        }

        /// <summary>Makes the document the closing invoice of advances.</summary>
        public void ZaliczkowyKoncowy()
        {
            JestZaliczkowyKoncowy = true;
        }
    }

    public partial class PozycjaDokumentu
    {
        public AspektZaliczkiPozycji AspektZaliczkiPozycji { get; set; }

        /// <summary>The position's value: its prices times its quantity.</summary>
        public CenaPozycji Wartosc => new CenaPozycji
        {
            NettoPrzedRabatem = Math.Round(Cena.NettoPrzedRabatem * Ilosc, 2),
            NettoPoRabacie = Math.Round(Cena.NettoPoRabacie * Ilosc, 2),
            BruttoPrzedRabatem = Math.Round(Cena.BruttoPrzedRabatem * Ilosc, 2),
            BruttoPoRabacie = Math.Round(Cena.BruttoPoRabacie * Ilosc, 2)
        };
    }

    public partial class PlatnoscDokumentu
    {
        public DateTime Data { get; set; } = DateTime.Today;
    }

    public partial class PozycjaHarmonogramuRozrachunku
    {
        public Rozrachunek Rozrachunek { get; set; }
    }

    public partial class Rozrachunek
    {
        public Waluta Waluta { get; set; }
    }

    public partial class FormaPlatnosci
    {
        public Waluta Waluta { get; set; }
    }
}

namespace InsERT.Moria.Sfera
{
    public static partial class UchwytPolaWlasne
    {
        /// <summary>The custom field values of a new (isNew) or stored entity.</summary>
        public static InsERT.Moria.PolaWlasne2.IPolaWlasneAdv2Accessor UtworzPolaWlasneAdv2Accessor(this Uchwyt uchwyt, EntityDataObjectBase encja, bool isNew)
        {
            return uchwyt.UtworzPolaWlasneAdv2Accessor((object)encja, isNew);
        }
    }
}

namespace InsERT.Moria.Waluty
{
    public partial interface IParametryWalut
    {
        Waluta WalutaSystemowa { get; }
    }

    internal partial class ParametryWalutBO : IParametryWalut
    {
        private readonly Uchwyt uchwyt;

        public ParametryWalutBO(Uchwyt uchwyt)
        {
            this.uchwyt = uchwyt;
        }

        /// <summary>The currency the books are kept in: PLN.</summary>
        public Waluta WalutaSystemowa => uchwyt.PodajObiektTypu<IWaluty>().DaneDomyslne.PLN;
    }
}

namespace InsERT.Moria.Dokumenty.Logistyka
{
    public partial class PlatnosciDokumentu
    {
        /// <summary>A payment due in the given number of days.</summary>
        public PlatnoscDokumentu DodajPlatnoscOdroczona(decimal kwota, int terminDni)
        {
            PlatnoscDokumentu platnosc = Dodaj(null, kwota);
            platnosc.TerminDni = terminDni;
            platnosc.Data = DateTime.Today.AddDays(terminDni);
            return platnosc;
        }

        /// <summary>A prepayment already received against the given settlement entry.</summary>
        public PlatnoscDokumentu DodajPrzedplate(PozycjaHarmonogramuRozrachunku pozycja, decimal kwota)
        {
            PlatnoscDokumentu platnosc = Dodaj(null, kwota);
            platnosc.PozycjaHarmonogramuRozrachunku = pozycja;
            return platnosc;
        }
    }

    public partial interface IKategorieDokumentowDane : IDane<KategoriaDokumentu>
    {
        IQueryable<KategoriaDokumentu> Wszystkie(params string[] dolacz);
    }

    public partial class KategorieDokumentowDane : DaneZbioru<KategoriaDokumentu>, IKategorieDokumentowDane
    {
        public KategorieDokumentowDane(Uchwyt uchwyt) : base(uchwyt)
        {
        }

        public IQueryable<KategoriaDokumentu> Wszystkie(params string[] dolacz)
        {
            // The include paths in dolacz are ignored and every category comes back as stored,
            // whereas nexo's data sets load the named related entities along with the query.
            return Wszystkie();
        }
    }

    internal partial class KategorieDokumentowBO : IObiektyBiznesowe<KategoriaDokumentu, IKategorieDokumentowDane>
    {
        IKategorieDokumentowDane IObiektyBiznesowe<KategoriaDokumentu, IKategorieDokumentowDane>.Dane => new KategorieDokumentowDane(Uchwyt);
    }

    public partial interface IDokumentSprzedazy
    {
        PlatnosciDokumentu Platnosci { get; }
        void WypelnijNaPodstawieZK(IEnumerable<PozycjaDokumentu> pozycje, DokumentZK zamowienie);
        void WypelnijNaPodstawieZK(IEnumerable<PozycjaDokumentu> pozycje, DokumentZK zamowienie, ParametryGrupowaniaDS parametry);
        void WypelnijNaPodstawieDS(IEnumerable<PozycjaDokumentu> pozycje, DokumentDS dokument, ParametryGrupowaniaDS parametry);
        void ZarezerwujNumer(int numer);
    }

    public partial interface IDokumentZaliczkowy
    {
        void ZamknijNaPodstawieZaliczkowej(DokumentDS zaliczkowy);
    }

    internal partial class DokumentSprzedazyBO : IDokumentZaliczkowy
    {
        public void WypelnijNaPodstawieZK(IEnumerable<PozycjaDokumentu> pozycje, DokumentZK zamowienie)
        {
            WypelnijNaPodstawieZK(pozycje, zamowienie, null);
        }

        /// <summary>Sells the order's positions at the order's prices, to its customer, from its warehouse.</summary>
        public void WypelnijNaPodstawieZK(IEnumerable<PozycjaDokumentu> pozycje, DokumentZK zamowienie, ParametryGrupowaniaDS parametry)
        {
            Wypelnij(pozycje, zamowienie, parametry);
        }

        /// <summary>Repeats another sales document's positions (closing an advance, correcting ...).</summary>
        public void WypelnijNaPodstawieDS(IEnumerable<PozycjaDokumentu> pozycje, DokumentDS dokument, ParametryGrupowaniaDS parametry)
        {
            Wypelnij(pozycje, dokument, parametry);
        }

        private void Wypelnij(IEnumerable<PozycjaDokumentu> pozycje, Dokument zrodlo, ParametryGrupowaniaDS parametry)
        {
            Dane.Magazyn = Dane.Magazyn ?? zrodlo.Magazyn;
            Dane.Podmiot = parametry?.NabywcaSprzedawca ?? zrodlo.Podmiot;
            Dane.Waluta = Dane.Waluta ?? zrodlo.Waluta;
            Dane.MiejsceDostawy = parametry?.MiejsceDostawy ?? zrodlo.MiejsceDostawy;
            foreach (PozycjaDokumentu pozycja in pozycje)
            {
                PozycjaDokumentu nowa = Pozycje.Dodaj(pozycja.AsortymentAktualny, pozycja.Ilosc, pozycja.JednostkaMiaryAsortymentAktualny);
                nowa.Opis = pozycja.Opis;
                nowa.Cena.NettoPrzedRabatem = pozycja.Cena.NettoPrzedRabatem;
                nowa.Cena.NettoPoRabacie = pozycja.Cena.NettoPoRabacie;
                nowa.Cena.BruttoPrzedRabatem = pozycja.Cena.BruttoPrzedRabatem;
                nowa.Cena.BruttoPoRabacie = pozycja.Cena.BruttoPoRabacie;
                if (Dane.JestZaliczkowy)
                    nowa.AspektZaliczkiPozycji = new AspektZaliczkiPozycji();
            }
            zrodlo.DokumentyRealizujace.Add(Dane);
        }

        /// <summary>Gives the document the number before it is saved; a number its configuration already used is an error.</summary>
        public void ZarezerwujNumer(int numer)
        {
            if (Uchwyt.Zbior<DokumentDS>().Any(d => d != Dane && d.Konfiguracja == Dane.Konfiguracja && d.NumerWewnetrzny.Numer == numer))
                throw new InvalidOperationException("Numer " + numer + " jest już zajęty.");
            Dane.NumerWewnetrzny.Numer = numer;
            Dane.NumerWewnetrzny.SygnaturaPrzedNr = Dane.Konfiguracja?.Symbol ?? string.Empty;
            Dane.NumerWewnetrzny.PelnaSygnatura = (Dane.NumerWewnetrzny.SygnaturaPrzedNr + " " + numer).Trim();
        }

        /// <summary>Settles the advance invoice with this closing one.</summary>
        public void ZamknijNaPodstawieZaliczkowej(DokumentDS zaliczkowy)
        {
            if (!Dane.JestZaliczkowyKoncowy)
                throw new InvalidOperationException("Dokument nie jest fakturą zaliczkową końcową.");
            Dane.DokumentZaliczkowy = zaliczkowy;
            zaliczkowy.DokumentyRealizujace.Add(Dane);
        }
    }

    public partial interface IWydanieZewnetrzne : IObiektBiznesowy<DokumentWZ>
    {
        Dokument Dokument { get; }
        PozycjeDokumentu Pozycje { get; }
        void Przelicz();
        void WypelnijNaPodstawieZK(IEnumerable<PozycjaDokumentu> pozycje, DokumentZK zamowienie, ParametryGrupowaniaDS parametry);
    }

    public partial interface IWydaniaZewnetrzne
    {
        DaneZbioru<DokumentWZ> Dane { get; }
        IWydanieZewnetrzne Utworz(Konfiguracja konfiguracja);
        IWydanieZewnetrzne Znajdz(DokumentWZ dokument);
    }

    /// <summary>An external issue; saved, unless deferred, its goods leave the warehouse; deleted, they come back.</summary>
    internal partial class WydanieZewnetrzneBO : DokumentBO<DokumentWZ>, IWydanieZewnetrzne
    {
        public WydanieZewnetrzneBO(Uchwyt uchwyt, DokumentWZ dane) : base(uchwyt, dane)
        {
        }

        private bool ZeStanu => Dane.StatusDokumentu == null || Dane.StatusDokumentu.Nazwa != "Rozchód - odłożony";

        public void WypelnijNaPodstawieZK(IEnumerable<PozycjaDokumentu> pozycje, DokumentZK zamowienie, ParametryGrupowaniaDS parametry)
        {
            Dane.Magazyn = Dane.Magazyn ?? zamowienie.Magazyn;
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

        protected override void Sprawdz(Action<string, string> blad)
        {
            base.Sprawdz(blad);
            if (Dane.Podmiot == null)
                blad(nameof(Dokument.Podmiot), "Dokument wymaga odbiorcy.");
            if (Dane.Magazyn == null)
                blad(nameof(Dokument.Magazyn), "Dokument wymaga magazynu.");
        }

        protected override void Zapisano()
        {
            bool nowy = Dane.NumerWewnetrzny.Numer == 0;
            base.Zapisano();
            if (nowy && ZeStanu)
                foreach (PozycjaDokumentu p in Dane.Pozycje)
                    Stany.Zmien(Uchwyt, Dane.Magazyn, p, -1m);
        }

        public override bool Usun()
        {
            bool usuniety = base.Usun();
            if (usuniety && ZeStanu)
                foreach (PozycjaDokumentu p in Dane.Pozycje)
                    Stany.Zmien(Uchwyt, Dane.Magazyn, p, 1m);
            return usuniety;
        }
    }

    internal partial class WydaniaZewnetrzneBO : MenedzerObiektow<DokumentWZ>, IWydaniaZewnetrzne
    {
        public WydaniaZewnetrzneBO(Uchwyt uchwyt) : base(uchwyt)
        {
        }

        public IWydanieZewnetrzne Utworz(Konfiguracja konfiguracja)
        {
            return new WydanieZewnetrzneBO(Uchwyt, new DokumentWZ { Konfiguracja = konfiguracja, DataWprowadzenia = DateTime.Now });
        }

        public IWydanieZewnetrzne Znajdz(DokumentWZ dokument)
        {
            return dokument == null ? null : new WydanieZewnetrzneBO(Uchwyt, dokument);
        }
    }
}
