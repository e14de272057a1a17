// Stand-in for the nexo Sfera logistics managers (InsERT.Moria.Dokumenty.Logistyka,
// InsERT.Moria.ModelOrganizacyjny, InsERT.Moria.Slowniki): customer orders and their statuses,
// warehouses, VAT rates, document categories and delivery methods, kept in the handle's store.
using System;
using System.Collections.Generic;
using System.Linq;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Mox.ObiektyBiznesowe;

namespace InsERT.Moria.Dokumenty.Logistyka
{
    public partial interface IZamowieniaOdKlientowDane : IDane<DokumentZK>
    {
    }

    public partial class Promocje
    {
        public bool WylaczAutoPromocje { get; set; }
    }

    public partial interface IZamowienieOdKlienta : IObiektBiznesowy<DokumentZK>
    {
        Promocje Promocje { get; }
        Dokument Dokument { get; }
        PozycjeDokumentu Pozycje { get; }
        ObslugaRezerwacji ObslugaRezerwacji { get; }
        PlatnosciDokumentu Platnosci { get; }
        void Przelicz();
    }

    public partial interface IZamowieniaOdKlientow : IObiektyBiznesowe<DokumentZK, IZamowieniaOdKlientowDane>
    {
        IZamowienieOdKlienta Utworz(Konfiguracja konfiguracja);
        IZamowienieOdKlienta Znajdz(DokumentZK dokument);
    }

    public partial class ZamowieniaOdKlientowDane : DaneZbioru<DokumentZK>, IZamowieniaOdKlientowDane
    {
        public ZamowieniaOdKlientowDane(Uchwyt uchwyt) : base(uchwyt)
        {
        }
    }

    internal partial class ZamowienieOdKlientaBO : DokumentBO<DokumentZK>, IZamowienieOdKlienta
    {
        public ZamowienieOdKlientaBO(Uchwyt uchwyt, DokumentZK dane) : base(uchwyt, dane)
        {
        }

        public Promocje Promocje { get; } = new Promocje();
    }

    internal partial class ZamowieniaOdKlientowBO : MenedzerObiektow<DokumentZK, ZamowieniaOdKlientowDane>, IZamowieniaOdKlientow
    {
        public ZamowieniaOdKlientowBO(Uchwyt uchwyt) : base(uchwyt, new ZamowieniaOdKlientowDane(uchwyt))
        {
        }

        IZamowieniaOdKlientowDane IObiektyBiznesowe<DokumentZK, IZamowieniaOdKlientowDane>.Dane => Dane;

        public IZamowienieOdKlienta Utworz(Konfiguracja konfiguracja)
        {
            return new ZamowienieOdKlientaBO(Uchwyt, new DokumentZK { Konfiguracja = konfiguracja, DataWprowadzenia = DateTime.Now });
        }

        public IZamowienieOdKlienta Znajdz(DokumentZK dokument)
        {
            return dokument == null ? null : new ZamowienieOdKlientaBO(Uchwyt, dokument);
        }
    }

    public partial class StatusyDokumentowDomyslne
    {
        public StatusDokumentu ZamowienieOdKlienta { get; set; }
        public StatusDokumentu ZamowienieOdKlienta_BezRezerwacji { get; set; }
        public StatusDokumentu ZamowienieOdKlienta_RezerwacjaStanu { get; set; }
        public StatusDokumentu ZamowienieOdKlienta_RezerwacjaDostawy { get; set; }
        public StatusDokumentu ZamowienieOdKlienta_CzesciowaRezerwacjaDostawy { get; set; }
        public StatusDokumentu Rozchod { get; set; }
        public StatusDokumentu Rozchod_WydanyTowar { get; set; }
        public StatusDokumentu Rozchod_Odlozony { get; set; }
        public StatusDokumentu Rozchod_CzesciowaRezerwacjaDostawy { get; set; }
        public StatusDokumentu Sprzedaz_BezWydania { get; set; }
        public StatusDokumentu Sprzedaz_CzesciowaRezerwacjaDostawy { get; set; }
    }

    public partial interface IStatusyDokumentow
    {
        DaneZbioru<StatusDokumentu> Dane { get; }
        StatusyDokumentowDomyslne DaneDomyslne { get; }
    }

    internal partial class StatusyDokumentowBO : MenedzerObiektow<StatusDokumentu>, IStatusyDokumentow
    {
        public StatusyDokumentowBO(Uchwyt uchwyt) : base(uchwyt)
        {
        }

        private StatusDokumentu Status(string nazwa)
        {
            return Domyslna(s => s.Nazwa == nazwa, () => new StatusDokumentu { Nazwa = nazwa });
        }

        /// <summary>The statuses the ERP ships with.</summary>
        public StatusyDokumentowDomyslne DaneDomyslne => new StatusyDokumentowDomyslne
        {
            ZamowienieOdKlienta = Status("Zamówienie od klienta"),
            ZamowienieOdKlienta_BezRezerwacji = Status("Zamówienie od klienta - bez rezerwacji"),
            ZamowienieOdKlienta_RezerwacjaStanu = Status("Zamówienie od klienta - rezerwacja stanu"),
            ZamowienieOdKlienta_RezerwacjaDostawy = Status("Zamówienie od klienta - rezerwacja dostawy"),
            ZamowienieOdKlienta_CzesciowaRezerwacjaDostawy = Status("Zamówienie od klienta - częściowa rezerwacja dostawy"),
            Rozchod = Status("Rozchód"),
            Rozchod_WydanyTowar = Status("Rozchód - wydany towar"),
            Rozchod_Odlozony = Status("Rozchód - odłożony"),
            Rozchod_CzesciowaRezerwacjaDostawy = Status("Rozchód - częściowa rezerwacja dostawy"),
            Sprzedaz_BezWydania = Status("Sprzedaż - bez wydania"),
            Sprzedaz_CzesciowaRezerwacjaDostawy = Status("Sprzedaż - częściowa rezerwacja dostawy"),
        };
    }

    public partial interface IKategorieDokumentow
    {
        DaneZbioru<KategoriaDokumentu> Dane { get; }
    }

    internal partial class KategorieDokumentowBO : MenedzerObiektow<KategoriaDokumentu>, IKategorieDokumentow
    {
        public KategorieDokumentowBO(Uchwyt uchwyt) : base(uchwyt)
        {
        }
    }

    public partial interface ISposobDostawy : IObiektBiznesowy<SposobDostawy>
    {
    }

    public partial interface ISposobyDostaw
    {
        DaneZbioru<SposobDostawy> Dane { get; }
        ISposobDostawy Utworz();
    }

    internal partial class SposobDostawyBO : ObiektBiznesowy<SposobDostawy>, ISposobDostawy
    {
        public SposobDostawyBO(Uchwyt uchwyt, SposobDostawy dane) : base(uchwyt, dane)
        {
        }
    }

    internal partial class SposobyDostawBO : MenedzerObiektow<SposobDostawy>, ISposobyDostaw
    {
        public SposobyDostawBO(Uchwyt uchwyt) : base(uchwyt)
        {
        }

        public ISposobDostawy Utworz()
        {
            return new SposobDostawyBO(Uchwyt, new SposobDostawy());
        }
    }
}

namespace InsERT.Moria.ModelOrganizacyjny
{
    public partial interface IMagazyny
    {
        DaneZbioru<Magazyn> Dane { get; }
    }

    internal partial class MagazynyBO : MenedzerObiektow<Magazyn>, IMagazyny
    {
        public MagazynyBO(Uchwyt uchwyt) : base(uchwyt)
        {
        }
    }
}

namespace InsERT.Moria.Slowniki
{
    public partial interface IStawkiVat
    {
        DaneZbioru<StawkaVat> Dane { get; }
        StawkaVat Podstawowa { get; }
    }

    internal partial class StawkiVatBO : IStawkiVat
    {
        private readonly Uchwyt uchwyt;

        public StawkiVatBO(Uchwyt uchwyt)
        {
            this.uchwyt = uchwyt;
            Dane = new DaneZbioru<StawkaVat>(uchwyt);
        }

        public DaneZbioru<StawkaVat> Dane { get; }

        /// <summary>The basic rate the ERP ships with (23%).</summary>
        public StawkaVat Podstawowa
        {
            get
            {
                StawkaVat stawka = uchwyt.Zbior<StawkaVat>().FirstOrDefault(v => v.Symbol == "23");
                if (stawka == null)
                {
                    stawka = new StawkaVat { Symbol = "23", Stawka = 0.23m };
                    uchwyt.Zbior<StawkaVat>().Add(stawka);
                }
                return stawka;
            }
        }
    }
}
