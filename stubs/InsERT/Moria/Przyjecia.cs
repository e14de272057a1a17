// Stand-in for the nexo Sfera receipt and sales documents (InsERT.Moria.Dokumenty.Logistyka):
// external receipts (PZ) and purchase invoices (FZ), sales invoices; their shipped configurations
// and statuses. A saved document that takes goods in or out changes the stock of its warehouse.
using System;
using System.Collections.Generic;
using System.Linq;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Mox.ObiektyBiznesowe;

namespace InsERT.Moria.ModelDanych
{
    /// <summary>An external receipt or purchase invoice.</summary>
    public partial class DokumentPZ : Dokument
    {
    }

    /// <summary>A sales document (invoice, receipt).</summary>
    public partial class DokumentDS : Dokument
    {
    }
}

namespace InsERT.Moria.Dokumenty.Logistyka
{
    public partial class KonfiguracjeDomyslne
    {
        public Konfiguracja PrzyjecieZewnetrzne { get; set; }
        public Konfiguracja FakturaZakupuVAT { get; set; }
    }

    internal partial class KonfiguracjeBO
    {
        /// <summary>The shipped configurations, with the receipt and purchase ones.</summary>
        KonfiguracjeDomyslne IKonfiguracje.DaneDomyslne
        {
            get
            {
                KonfiguracjeDomyslne domyslne = DaneDomyslne;
                domyslne.PrzyjecieZewnetrzne = Domyslna(k => k.Symbol == "PZ", () => new Konfiguracja { Nazwa = "Przyjęcie zewnętrzne", Symbol = "PZ" });
                domyslne.FakturaZakupuVAT = Domyslna(k => k.Symbol == "FZ", () => new Konfiguracja { Nazwa = "Faktura zakupu", Symbol = "FZ" });
                return domyslne;
            }
        }
    }

    public partial class StatusyDokumentowDomyslne
    {
        public StatusDokumentu Przychod_PrzyjetyTowar { get; set; }
        public StatusDokumentu Przychod_Odlozony { get; set; }
        public StatusDokumentu Sprzedaz_WydanoWykonano { get; set; }
        public StatusDokumentu Sprzedaz_OdlozoneWykonanie { get; set; }
    }

    internal partial class StatusyDokumentowBO
    {
        /// <summary>The shipped statuses, with those of receipts and sales.</summary>
        StatusyDokumentowDomyslne IStatusyDokumentow.DaneDomyslne
        {
            get
            {
                StatusyDokumentowDomyslne domyslne = DaneDomyslne;
                domyslne.Przychod_PrzyjetyTowar = Status("Przychód - przyjęty towar");
                domyslne.Przychod_Odlozony = Status("Przychód - odłożony");
                domyslne.Sprzedaz_WydanoWykonano = Status("Sprzedaż - wydano, wykonano");
                domyslne.Sprzedaz_OdlozoneWykonanie = Status("Sprzedaż - odłożone wykonanie");
                return domyslne;
            }
        }
    }

    /// <summary>Stock changes of saved documents.</summary>
    internal static partial class Stany
    {
        internal static void Zmien(Uchwyt uchwyt, Magazyn magazyn, PozycjaDokumentu pozycja, decimal znak)
        {
            Asortyment asortyment = pozycja.AsortymentAktualny;
            if (asortyment == null || magazyn == null)
                return;
            StanMagazynowy stan = asortyment.StanyMagazynowe.FirstOrDefault(s => s.Magazyn == magazyn);
            if (stan == null)
            {
                stan = new StanMagazynowy { Asortyment = asortyment, Magazyn = magazyn };
                List<StanMagazynowy> zbior = uchwyt.Zbior<StanMagazynowy>();
                stan.Id = zbior.Count == 0 ? 1 : zbior.Max(s => s.Id) + 1;
                zbior.Add(stan);
                asortyment.StanyMagazynowe.Add(stan);
            }
            stan.Ilosc += znak * pozycja.Ilosc;
            stan.IloscDostepna += znak * pozycja.Ilosc;
        }
    }

    public partial interface IPrzyjecieZewnetrzne : IObiektBiznesowy<DokumentPZ>
    {
        PozycjeDokumentu Pozycje { get; }
        void Przelicz();
    }

    public partial interface IPrzyjeciaZewnetrzneDane : IDane<DokumentPZ>
    {
    }

    public partial interface IPrzyjeciaZewnetrzne : IObiektyBiznesowe<DokumentPZ, IPrzyjeciaZewnetrzneDane>
    {
        IPrzyjecieZewnetrzne Utworz(Konfiguracja konfiguracja);
        IPrzyjecieZewnetrzne Znajdz(DokumentPZ dokument);
    }

    public partial class PrzyjeciaZewnetrzneDane : DaneZbioru<DokumentPZ>, IPrzyjeciaZewnetrzneDane
    {
        public PrzyjeciaZewnetrzneDane(Uchwyt uchwyt) : base(uchwyt)
        {
        }
    }

    /// <summary>
    /// A receipt needs a supplier, a warehouse and positions; once saved, unless deferred
    /// (Przychod_Odlozony), its goods are in stock; deleting it takes them out again.
    /// </summary>
    internal partial class PrzyjecieZewnetrzneBO : DokumentBO<DokumentPZ>, IPrzyjecieZewnetrzne
    {
        public PrzyjecieZewnetrzneBO(Uchwyt uchwyt, DokumentPZ dane) : base(uchwyt, dane)
        {
        }

        private bool NaStanie => Dane.StatusDokumentu == null || Dane.StatusDokumentu.Nazwa != "Przychód - odłożony";

        protected override void Sprawdz(Action<string, string> blad)
        {
            base.Sprawdz(blad);
            if (Dane.Podmiot == null)
                blad(nameof(Dokument.Podmiot), "Dokument wymaga dostawcy.");
            if (Dane.Magazyn == null)
                blad(nameof(Dokument.Magazyn), "Dokument wymaga magazynu.");
            if (Dane.Pozycje.Count == 0)
                blad(nameof(Dokument.Pozycje), "Dokument nie ma pozycji.");
        }

        protected override void Zapisano()
        {
            bool nowy = Dane.NumerWewnetrzny.Numer == 0;
            base.Zapisano();
            if (nowy && NaStanie)
                foreach (PozycjaDokumentu p in Dane.Pozycje)
                    Stany.Zmien(Uchwyt, Dane.Magazyn, p, 1m);
        }

        public override bool Usun()
        {
            bool usuniety = base.Usun();
            if (usuniety && NaStanie)
                foreach (PozycjaDokumentu p in Dane.Pozycje)
                    Stany.Zmien(Uchwyt, Dane.Magazyn, p, -1m);
            return usuniety;
        }
    }

    internal partial class PrzyjeciaZewnetrzneBO : MenedzerObiektow<DokumentPZ, PrzyjeciaZewnetrzneDane>, IPrzyjeciaZewnetrzne
    {
        public PrzyjeciaZewnetrzneBO(Uchwyt uchwyt) : base(uchwyt, new PrzyjeciaZewnetrzneDane(uchwyt))
        {
        }

        IPrzyjeciaZewnetrzneDane IObiektyBiznesowe<DokumentPZ, IPrzyjeciaZewnetrzneDane>.Dane => Dane;

        public IPrzyjecieZewnetrzne Utworz(Konfiguracja konfiguracja)
        {
            return new PrzyjecieZewnetrzneBO(Uchwyt, new DokumentPZ { Konfiguracja = konfiguracja, DataWprowadzenia = DateTime.Now });
        }

        public IPrzyjecieZewnetrzne Znajdz(DokumentPZ dokument)
        {
            return dokument == null ? null : new PrzyjecieZewnetrzneBO(Uchwyt, dokument);
        }
    }

    public partial interface IDokumentSprzedazy : IObiektBiznesowy<DokumentDS>
    {
        PozycjeDokumentu Pozycje { get; }
        void Przelicz();
    }

    public partial interface IDokumentySprzedazy
    {
        DaneZbioru<DokumentDS> Dane { get; }
        IDokumentSprzedazy Utworz(Konfiguracja konfiguracja);
    }

    /// <summary>A sales document needs a buyer and positions; saved, unless deferred, its goods leave stock.</summary>
    internal partial class DokumentSprzedazyBO : DokumentBO<DokumentDS>, IDokumentSprzedazy
    {
        public DokumentSprzedazyBO(Uchwyt uchwyt, DokumentDS dane) : base(uchwyt, dane)
        {
        }

        protected override void Sprawdz(Action<string, string> blad)
        {
            base.Sprawdz(blad);
            if (Dane.Podmiot == null)
                blad(nameof(Dokument.Podmiot), "Dokument wymaga nabywcy.");
            if (Dane.Pozycje.Count == 0)
                blad(nameof(Dokument.Pozycje), "Dokument nie ma pozycji.");
        }

        protected override void Zapisano()
        {
            bool nowy = Dane.NumerWewnetrzny.Numer == 0;
            base.Zapisano();
            if (nowy && (Dane.StatusDokumentu == null || Dane.StatusDokumentu.Nazwa != "Sprzedaż - odłożone wykonanie"))
                foreach (PozycjaDokumentu p in Dane.Pozycje)
                    Stany.Zmien(Uchwyt, Dane.Magazyn, p, -1m);
        }
    }

    internal partial class DokumentySprzedazyBO : MenedzerObiektow<DokumentDS>, IDokumentySprzedazy
    {
        public DokumentySprzedazyBO(Uchwyt uchwyt) : base(uchwyt)
        {
        }

        public IDokumentSprzedazy Utworz(Konfiguracja konfiguracja)
        {
            return new DokumentSprzedazyBO(Uchwyt, new DokumentDS { Konfiguracja = konfiguracja, DataWprowadzenia = DateTime.Now });
        }
    }
}

namespace InsERT.Moria.Sfera
{
    public partial class DanePolaczenia
    {
        /// <summary>A connection to a server and database, with the SQL login when not Windows authentication.</summary>
        public static DanePolaczenia Jawne(string serwer, string baza, bool isWindowsAuthentication, string userName = null, string password = null)
        {
            return Jawne(serwer, baza, isWindowsAuthentication, userName, password, false, null, null, null, null, null, null);
        }
    }
}
