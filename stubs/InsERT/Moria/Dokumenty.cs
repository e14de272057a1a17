// Stand-in for the nexo Sfera document objects (InsERT.Moria.Dokumenty.Logistyka: customer
// orders, internal issues/receipts, transfers, statuses, delivery methods, document categories;
// warehouses, VAT rates, payment forms; entities in InsERT.Moria.ModelDanych), kept in the
// handle's store. A saved document gets the next number of its configuration.
using System;
using System.Collections.Generic;
using System.Linq;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Mox.ObiektyBiznesowe;

namespace InsERT.Moria.ModelDanych
{
    public partial class Magazyn : EncjaBazowa
    {
        public string Nazwa { get; set; }
        public string Symbol { get; set; }
    }

    /// <summary>A VAT rate; rates are keyed by a Guid.</summary>
    public partial class StawkaVat
    {
        public Guid Id { get; set; } = Guid.NewGuid();
        public string Symbol { get; set; }
        public decimal Stawka { get; set; }
    }

    public partial class KategoriaDokumentu : EncjaBazowa
    {
        public string Nazwa { get; set; }
    }

    public partial class SposobDostawy : EncjaBazowa
    {
        public string Nazwa { get; set; }
    }

    public partial class FormaPlatnosci : EncjaBazowa
    {
        public string Nazwa { get; set; }
        public bool Aktywna { get; set; } = true;
    }

    public partial class StatusDokumentu : EncjaBazowa
    {
        public string Nazwa { get; set; }
    }

    public partial class FlagaWlasna : EncjaBazowa
    {
        public string Nazwa { get; set; }
    }

    public partial class JednostkaMiary : EncjaBazowa
    {
        public string Symbol { get; set; }
    }

    public partial class JednostkaMiaryAsortymentu : EncjaBazowa
    {
        public JednostkaMiary Jednostka { get; set; }
        public decimal Przelicznik { get; set; } = 1m;
        public decimal? Masa { get; set; }
    }

    public partial class StanMagazynowy : EncjaBazowa
    {
        public Asortyment Asortyment { get; set; }
        public Magazyn Magazyn { get; set; }
        public decimal IloscDostepna { get; set; }
        public decimal Ilosc { get; set; }
    }

    public partial class PozycjaDokumentu : EncjaBazowa
    {
        public Asortyment AsortymentAktualny { get; set; }
        public decimal Ilosc { get; set; }
    }

    /// <summary>The data every document holds.</summary>
    public partial class Dokument : EncjaBazowa
    {
        public Sygnatura NumerWewnetrzny { get; set; } = new Sygnatura();
        public string NumerZewnetrzny { get; set; }
        public Konfiguracja Konfiguracja { get; set; }
        public Podmiot Podmiot { get; set; }
        public Magazyn Magazyn { get; set; }
        public KategoriaDokumentu KategoriaDokumentu { get; set; }
        public FlagaWlasna FlagaWlasna { get; set; }
        public DateTime DataWprowadzenia { get; set; }
        public DateTime? TerminRealizacji { get; set; }
        public string Uwagi { get; set; }
        public string Tytul { get; set; }
        public ICollection<PozycjaDokumentu> Pozycje { get; } = new List<PozycjaDokumentu>();
        public bool Zamkniety { get; set; }

        public bool CzyZamkniety()
        {
            return Zamkniety;
        }
    }

    /// <summary>A customer order (ZK).</summary>
    public partial class DokumentZK : Dokument
    {
        public Konfiguracja KonfiguracjaRealizujacego { get; set; }
        public Osoba WystawilaOsoba { get; set; }
        public Osoba OdebralaOsoba { get; set; }
    }
}
