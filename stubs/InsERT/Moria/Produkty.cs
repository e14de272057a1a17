// Stand-in for the nexo Sfera product data the shop's product writer uses (InsERT.Moria.Asortymenty,
// InsERT.Moria.CennikiICeny, entities in InsERT.Moria.ModelDanych): a product's group, web page,
// full description, sizes, suppliers and producer data, pictures (media documents), its
// price-list positions (one for each stored price list, made when the product is saved), units of
// measure, lookups of products by symbol and by supplier's symbol. Kept in the handle's store.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using InsERT.Moria.Asortymenty;
using InsERT.Moria.CennikiICeny;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Mox.ObiektyBiznesowe;

namespace InsERT.Moria.ModelDanych
{
    public partial class Asortyment
    {
        public GrupaAsortymentu Grupa { get; set; }
        public string StronaWWW { get; set; }
        public string PelnaCharakterystyka { get; set; }
        public ICollection<PozycjaCennika> PozycjeCennika { get; } = new List<PozycjaCennika>();
        /// <summary>The product's data for its suppliers.</summary>
        public ICollection<DaneAsortymentuDlaPodmiotu> DaneDlaPodmiotow { get; } = new List<DaneAsortymentuDlaPodmiotu>();
        public ICollection<MediaDokument> Zdjecia { get; } = new List<MediaDokument>();

        /// <summary>The product's data for its suppliers.</summary>
        public IEnumerable<DaneAsortymentuDlaPodmiotu> Dostawcy()
        {
            return DaneDlaPodmiotow.ToList();
        }
    }

    /// <summary>The product's data for one supplier: its symbol and declared price there.</summary>
    public partial class DaneAsortymentuDlaPodmiotu : EncjaBazowa
    {
        public Podmiot Podmiot { get; set; }
        public string Symbol { get; set; }
        public decimal? CenaDeklarowana { get; set; }
        public bool CenaBrutto { get; set; }
        public Waluta WalutaCenyDeklarowanej { get; set; }
        public int SredniCzasDostawy { get; set; }
        public DateTime? DataAktualizacjiCeny { get; set; }
    }

    /// <summary>A picture of a product.</summary>
    public partial class MediaDokument : EncjaBazowa
    {
        public string Nazwa { get; set; }
        public string Typ { get; set; }
        public string FormatZdjecia { get; set; }
        public byte[] Zawartosc { get; set; }
        public bool Glowne { get; set; }
    }

    public partial class JednostkaMiaryAsortymentu
    {
        public decimal? RozmiarWysokosc { get; set; }
        public decimal? RozmiarSzerokosc { get; set; }
        public decimal? RozmiarDlugosc { get; set; }
    }

    public partial class Model
    {
        public string Opis { get; set; }
    }

    public partial class Podmiot
    {
        public TypPodmiotu Rodzaj => (TypPodmiotu)Typ;
    }

    public partial class DokumentPW
    {
        public string NumerReferencyjny => NumerWewnetrzny?.PelnaSygnatura;
    }

    /// <summary>A price list (a price level of the products).</summary>
    public partial class Cennik : EncjaBazowa
    {
        public string Tytul { get; set; }
        public PoziomCen PoziomCen { get; set; }
    }

    /// <summary>The price of one product in one price list.</summary>
    public partial class PozycjaCennika : EncjaBazowa
    {
        public Cennik Cennik { get; set; }
        public Asortyment Asortyment { get; set; }
        public decimal CenaNetto { get; set; }
        public decimal CenaKalkulacyjna { get; set; }
        public decimal KursCenyKalkulacyjnej { get; set; } = 1m;
        /// <summary>The markup on the calculation price, as a factor (1.35: 35%); null when none is set.</summary>
        public decimal? Narzut { get; set; }
    }
}

namespace InsERT.Moria.CennikiICeny
{
    public partial interface IPozycjaCennika : IObiektBiznesowy<PozycjaCennika>
    {
        decimal? Narzut { get; }
    }

    public partial interface IPozycjeCennika
    {
        IPozycjaCennika Znajdz(PozycjaCennika pozycja);
    }

    public partial interface ICenniki
    {
        DaneZbioru<Cennik> Dane { get; }
    }

    internal partial class PozycjaCennikaBO : ObiektBiznesowy<PozycjaCennika>, IPozycjaCennika
    {
        public PozycjaCennikaBO(Uchwyt uchwyt, PozycjaCennika dane) : base(uchwyt, dane)
        {
        }

        public decimal? Narzut => Dane.Narzut;
    }

    internal partial class PozycjeCennikaBO : MenedzerObiektow<PozycjaCennika>, IPozycjeCennika
    {
        public PozycjeCennikaBO(Uchwyt uchwyt) : base(uchwyt)
        {
        }

        public IPozycjaCennika Znajdz(PozycjaCennika pozycja)
        {
            return pozycja == null ? null : new PozycjaCennikaBO(Uchwyt, pozycja);
        }
    }

    internal partial class CennikiBO : MenedzerObiektow<Cennik>, ICenniki
    {
        public CennikiBO(Uchwyt uchwyt) : base(uchwyt)
        {
        }
    }
}

namespace InsERT.Moria.Asortymenty
{
    public partial interface IAsortymenty
    {
        /// <summary>The product of this symbol; null when there is none.</summary>
        IAsortyment Znajdz(string symbol);
    }

    public partial interface IAsortymentyDane
    {
        /// <summary>The product the supplier knows by <paramref name="symbol"/>; null when there is none.</summary>
        Asortyment WyszukajPoSymboluDostawcy(string symbol, Podmiot dostawca);
    }

    public partial class AsortymentyDane
    {
        public Asortyment WyszukajPoSymboluDostawcy(string symbol, Podmiot dostawca)
        {
            return Wszystkie().FirstOrDefault(a => a.DaneDlaPodmiotow.Any(d => d.Podmiot == dostawca && d.Symbol == symbol));
        }
    }

    internal partial class AsortymentyBO
    {
        public IAsortyment Znajdz(string symbol)
        {
            return Znajdz(Dane.Wszystkie().FirstOrDefault(a => a.Symbol == symbol));
        }
    }

    internal partial class AsortymentBO
    {
        /// <summary>A saved product has a position in every price list.</summary>
        protected override void Zapisano()
        {
            foreach (Cennik cennik in Uchwyt.Zbior<Cennik>())
                if (!Dane.PozycjeCennika.Any(p => p.Cennik == cennik))
                {
                    PozycjaCennika pozycja = new PozycjaCennika { Cennik = cennik, Asortyment = Dane, CenaKalkulacyjna = Dane.CenaEwidencyjna };
                    new PozycjaCennikaBO(Uchwyt, pozycja).Zapisz();
                    Dane.PozycjeCennika.Add(pozycja);
                }
        }
    }

    public partial class DostawcyAsortymentu
    {
        /// <summary>Adds the supplier with the product's symbol and declared price there.</summary>
        public void Dodaj(Podmiot dostawca, string symbol, decimal? cenaDeklarowana)
        {
            Dodaj(dostawca);
            DaneAsortymentuDlaPodmiotu dane = Asortyment?.DaneDlaPodmiotow.LastOrDefault();
            if (dane != null)
            {
                dane.Symbol = symbol;
                dane.CenaDeklarowana = cenaDeklarowana;
            }
        }
    }

    public partial class ProducentAsortymentu
    {
        public string SymbolUProducenta { get; private set; }
        public string NazwaUProducenta { get; private set; }

        public void Ustaw(Podmiot producent, string symbolUProducenta, string nazwaUProducenta)
        {
            Ustaw(producent);
            SymbolUProducenta = symbolUProducenta;
            NazwaUProducenta = nazwaUProducenta;
        }
    }

    /// <summary>A picture being added to a product.</summary>
    public partial interface IMediaDokument
    {
        MediaDokument Dane { get; }
    }

    internal partial class MediaDokumentBO : IMediaDokument
    {
        public MediaDokumentBO(MediaDokument dane)
        {
            Dane = dane;
        }

        public MediaDokument Dane { get; }
    }

    /// <summary>The pictures of a product: added, removed and the main one set on the product (kept when it is saved).</summary>
    public partial class MediaDokumentyAsortymentu : IEnumerable<MediaDokument>
    {
        private readonly Asortyment asortyment;

        public MediaDokumentyAsortymentu(Asortyment asortyment)
        {
            this.asortyment = asortyment;
        }

        /// <summary>Adds the picture <paramref name="zawartosc"/>; its format is the extension of <paramref name="nazwa"/>, else <paramref name="typ"/>.</summary>
        public IMediaDokument ImportujMediaDokument(byte[] zawartosc, string nazwa, string typ)
        {
            string format = Path.GetExtension(nazwa ?? string.Empty).TrimStart('.');
            MediaDokument dokument = new MediaDokument
            {
                Id = asortyment.Zdjecia.Count == 0 ? 1 : asortyment.Zdjecia.Max(z => z.Id) + 1,
                Nazwa = nazwa,
                Typ = typ,
                FormatZdjecia = string.IsNullOrEmpty(format) ? typ ?? string.Empty : format,
                Zawartosc = zawartosc,
                Glowne = asortyment.Zdjecia.Count == 0
            };
            asortyment.Zdjecia.Add(dokument);
            return new MediaDokumentBO(dokument);
        }

        public void UstawZdjecieGlowne(MediaDokument dokument)
        {
            foreach (MediaDokument z in asortyment.Zdjecia)
                z.Glowne = z == dokument;
        }

        public bool Remove(MediaDokument dokument)
        {
            return asortyment.Zdjecia.Remove(dokument);
        }

        public IEnumerator<MediaDokument> GetEnumerator()
        {
            return asortyment.Zdjecia.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public static partial class AsortymentRozszerzenia
    {
        public static MediaDokumentyAsortymentu MediaDokumenty(this IAsortyment asortyment)
        {
            return new MediaDokumentyAsortymentu(asortyment.Dane);
        }
    }

    public partial interface IJednostkaMiary : IObiektBiznesowy<JednostkaMiary>
    {
    }

    public partial class JednostkiMiarDomyslne
    {
        public JednostkaMiary Sztuka { get; set; }
    }

    public partial interface IJednostkiMiar
    {
        DaneZbioru<JednostkaMiary> Dane { get; }
        JednostkiMiarDomyslne DaneDomyslne { get; }
        IJednostkaMiary Utworz();
    }

    internal partial class JednostkaMiaryBO : ObiektBiznesowy<JednostkaMiary>, IJednostkaMiary
    {
        public JednostkaMiaryBO(Uchwyt uchwyt, JednostkaMiary dane) : base(uchwyt, dane)
        {
        }

        protected override void Sprawdz(Action<string, string> blad)
        {
            if (string.IsNullOrWhiteSpace(Dane.Symbol))
                blad(nameof(JednostkaMiary.Symbol), "Symbol jest wymagany.");
            else if (Uchwyt.Zbior<JednostkaMiary>().Any(j => j != Dane && j.Symbol == Dane.Symbol))
                blad(nameof(JednostkaMiary.Symbol), "Jednostka o tym symbolu już istnieje.");
        }
    }

    internal partial class JednostkiMiarBO : MenedzerObiektow<JednostkaMiary>, IJednostkiMiar
    {
        public JednostkiMiarBO(Uchwyt uchwyt) : base(uchwyt)
        {
        }

        /// <summary>The piece unit the ERP ships with.</summary>
        public JednostkiMiarDomyslne DaneDomyslne => new JednostkiMiarDomyslne
        {
            Sztuka = Domyslna(j => j.Symbol == "szt.", () => new JednostkaMiary { Symbol = "szt.", Nazwa = "sztuka" })
        };

        public IJednostkaMiary Utworz()
        {
            return new JednostkaMiaryBO(Uchwyt, new JednostkaMiary());
        }
    }
}

namespace InsERT.Moria.PolaWlasne2
{
    public partial class ZaawansowanePoleWlasne
    {
        public string Identyfikator { get; set; }
        public string Symbol { get; set; }
    }

    public partial interface IZaawansowanePoleWlasne
    {
        string Identyfikator { get; }
        string Symbol { get; }
    }

    internal partial class ZaawansowanePoleWlasneInfo
    {
        public string Identyfikator => Pole.Identyfikator;
        public string Symbol => Pole.Symbol;
    }

    public partial interface IPolaWlasneAdv2Accessor
    {
        bool? PobierzWartoscTypuLogicznego(string pole);
        int? PobierzWartoscTypuLiczbaCalkowita(string pole);
        void UstawWartoscTypuLiczbaRzeczywista(string pole, decimal? wartosc);
    }

    internal partial class PolaWlasneAdv2Accessor
    {
        public bool? PobierzWartoscTypuLogicznego(string pole) { return PodajWartosc(pole) as bool?; }
        public int? PobierzWartoscTypuLiczbaCalkowita(string pole) { return PodajWartosc(pole) as int?; }
        public void UstawWartoscTypuLiczbaRzeczywista(string pole, decimal? wartosc) { wartosci[pole] = wartosc; }
    }
}
