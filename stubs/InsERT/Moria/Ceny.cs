// Stand-in for the nexo Sfera pricing, currency-rate, custom-field and database-access services
// (InsERT.Moria.CennikiICeny, InsERT.Moria.Waluty, InsERT.Moria.PolaWlasne2,
// InsERT.Mox.DatabaseAccess; InsERT.Moria.Asortymenty models and properties).
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Mox.ObiektyBiznesowe;

namespace InsERT.Moria.CennikiICeny
{
    public static partial class FunkcjeWyliczaniaCenyBazowej
    {
        public const int FunkcjaWyliczaniaCenyBazowejWgSredniejWazonejCenyZIstnejacychDostaw_ID = 1;
    }

    public partial class KontekstWyliczeniaCeny
    {
        public Podmiot Podmiot { get; private set; }
        public Magazyn Magazyn { get; private set; }
        public DateTime? Data { get; private set; }

        public static KontekstWyliczeniaCeny Nowy(Podmiot podmiot, Magazyn magazyn, DateTime? data)
        {
            return new KontekstWyliczeniaCeny { Podmiot = podmiot, Magazyn = magazyn, Data = data };
        }
    }

    public partial class CenaBazowa
    {
        public decimal Wartosc { get; set; }
        public Waluta Waluta { get; set; }
    }

    public partial interface IFunkcjaWyliczaniaCenyBazowej
    {
        CenaBazowa WyliczCeneBazowa(Asortyment asortyment, KontekstWyliczeniaCeny kontekst);
    }

    /// <summary>The base price of a product: its registered (record) price in its currency.</summary>
    internal partial class FunkcjaWyliczaniaCenyBazowej : IFunkcjaWyliczaniaCenyBazowej
    {
        public FunkcjaWyliczaniaCenyBazowej(Uchwyt uchwyt)
        {
        }

        public CenaBazowa WyliczCeneBazowa(Asortyment asortyment, KontekstWyliczeniaCeny kontekst)
        {
            return asortyment == null ? null : new CenaBazowa { Wartosc = asortyment.CenaEwidencyjna, Waluta = asortyment.WalutaCenyEwidencyjnej };
        }
    }
}

namespace InsERT.Moria.Waluty
{
    public partial class LiniaKursow : EncjaBazowa
    {
        public string Nazwa { get; set; }
    }

    /// <summary>A rate of one currency against another on a day.</summary>
    public partial class NotowanieKursu : EncjaBazowa
    {
        public LiniaKursow Linia { get; set; }
        public Waluta Waluta { get; set; }
        public Waluta WalutaBazowa { get; set; }
        public DateTime Data { get; set; }
        public decimal Kurs { get; set; } = 1m;
        public int LiczbaJednostek { get; set; } = 1;
    }

    public partial class LinieKursowWalutDomyslne
    {
        public LiniaKursow LiniaKursowSrednichNBP { get; set; }
    }

    public partial class LinieKursowWalutDane : DaneZbioru<LiniaKursow>
    {
        public LinieKursowWalutDane(Uchwyt uchwyt) : base(uchwyt)
        {
        }

        /// <summary>
        /// The latest rate of <paramref name="waluta"/> against <paramref name="walutaBazowa"/> on
        /// or before <paramref name="dzien"/>; 1 for the same currency; null when none is noted.
        /// </summary>
        public KursWaluty PobierzKursNaDzien(LiniaKursow linia, Waluta waluta, Waluta walutaBazowa, DateTime dzien)
        {
            if (waluta == null || walutaBazowa == null || waluta.Symbol == walutaBazowa.Symbol)
                return new KursWaluty();
            NotowanieKursu notowanie = Uchwyt.Zbior<NotowanieKursu>()
                .Where(n => n.Linia == linia && n.Waluta?.Symbol == waluta.Symbol && n.WalutaBazowa?.Symbol == walutaBazowa.Symbol && n.Data <= dzien)
                .OrderByDescending(n => n.Data).FirstOrDefault();
            return notowanie == null ? null : new KursWaluty { Kurs = notowanie.Kurs, LiczbaJednostek = notowanie.LiczbaJednostek };
        }
    }

    public partial interface ILinieKursowWalut
    {
        LinieKursowWalutDane Dane { get; }
        LinieKursowWalutDomyslne DaneDomyslne { get; }
    }

    internal partial class LinieKursowWalutBO : MenedzerObiektow<LiniaKursow, LinieKursowWalutDane>, ILinieKursowWalut
    {
        public LinieKursowWalutBO(Uchwyt uchwyt) : base(uchwyt, new LinieKursowWalutDane(uchwyt))
        {
        }

        public LinieKursowWalutDomyslne DaneDomyslne => new LinieKursowWalutDomyslne
        {
            LiniaKursowSrednichNBP = Domyslna(l => l.Nazwa == "Kursy średnie NBP", () => new LiniaKursow { Nazwa = "Kursy średnie NBP" })
        };
    }
}

namespace InsERT.Moria.PolaWlasne2
{
    public enum TypSkalarnyZaawansowanegoPolaWlasnego
    {
        Tekst,
        TekstowyKlasyfikator,
        DataCzasowy,
        Kwota,
        NumerycznyKlasyfikator,
        LiczbaCalkowita,
        LiczbaRzeczywista,
        Logiczny,
        Tekstowy,
        TekstJednowierszowy,
        Calkowitoliczbowy,
        Rzeczywistoliczbowy,
        LiczbaRzeczywistaZmiennoprzecinkowa,
        Text,
        Memo,
        Date,
        Decimal,
        Integer,
        Data,
        TekstWymaganieMax255Znakow,
        TypTekstowy,
        TypData,
        TypLiczbaCalkowita,
        TypLiczbaRzeczywista
    }

    /// <summary>A custom field defined for a kind of entity.</summary>
    public partial class ZaawansowanePoleWlasne
    {
        public Type Encja { get; set; }
        public string Nazwa { get; set; }
        public TypSkalarnyZaawansowanegoPolaWlasnego Typ { get; set; }
    }

    public partial interface IZaawansowanePoleWlasne
    {
        string Nazwa { get; }
        TypSkalarnyZaawansowanegoPolaWlasnego Typ { get; }
    }

    internal partial class ZaawansowanePoleWlasneInfo : IZaawansowanePoleWlasne
    {
        public ZaawansowanePoleWlasneInfo(ZaawansowanePoleWlasne pole)
        {
            Pole = pole;
            Nazwa = pole.Nazwa;
            Typ = pole.Typ;
        }

        public string Nazwa { get; }
        public TypSkalarnyZaawansowanegoPolaWlasnego Typ { get; }
        private ZaawansowanePoleWlasne Pole { get; }
    }

    public partial interface IZaawansowanePolaWlasne
    {
        bool SprobujPobracZaawansowanePolaWlasne<T>(out IEnumerable<IZaawansowanePoleWlasne> pola);
    }

    internal partial class ZaawansowanePolaWlasneBO : IZaawansowanePolaWlasne
    {
        private readonly Uchwyt uchwyt;

        public ZaawansowanePolaWlasneBO(Uchwyt uchwyt)
        {
            this.uchwyt = uchwyt;
        }

        /// <summary>The custom fields defined for <typeparamref name="T"/>; false when there are none.</summary>
        public bool SprobujPobracZaawansowanePolaWlasne<T>(out IEnumerable<IZaawansowanePoleWlasne> pola)
        {
            pola = uchwyt.Zbior<ZaawansowanePoleWlasne>().Where(p => p.Encja.IsAssignableFrom(typeof(T)))
                .Select(p => (IZaawansowanePoleWlasne)new ZaawansowanePoleWlasneInfo(p)).ToList();
            return pola.Any();
        }
    }

    /// <summary>Sets the custom field values of one entity.</summary>
    public partial interface IPolaWlasneAdv2Accessor
    {
        void UstawWartoscTypuTekst(string pole, string wartosc);
        void UstawWartoscTypuData(string pole, DateTime wartosc);
        void UstawWartoscTypuLiczbaRzeczywista(string pole, decimal wartosc);
        void UstawWartoscTypuLiczbaCalkowita(string pole, int wartosc);
        object PodajWartosc(string pole);
    }

    internal partial class PolaWlasneAdv2Accessor : IPolaWlasneAdv2Accessor
    {
        private readonly Dictionary<string, object> wartosci;

        public PolaWlasneAdv2Accessor(Dictionary<string, object> wartosci)
        {
            this.wartosci = wartosci;
        }

        public void UstawWartoscTypuTekst(string pole, string wartosc) { wartosci[pole] = wartosc; }
        public void UstawWartoscTypuData(string pole, DateTime wartosc) { wartosci[pole] = wartosc; }
        public void UstawWartoscTypuLiczbaRzeczywista(string pole, decimal wartosc) { wartosci[pole] = wartosc; }
        public void UstawWartoscTypuLiczbaCalkowita(string pole, int wartosc) { wartosci[pole] = wartosc; }

        public object PodajWartosc(string pole)
        {
            object wartosc;
            return wartosci.TryGetValue(pole, out wartosc) ? wartosc : null;
        }
    }
}

namespace InsERT.Moria.Sfera
{
    public partial class Uchwyt
    {
        /// <summary>
        /// Custom field values are kept only in memory, in a dictionary attached to each entity
        /// object, and vanish when the object is collected. nexo stores them in the database with
        /// the entity instead.
        /// </summary>
        private readonly System.Runtime.CompilerServices.ConditionalWeakTable<object, Dictionary<string, object>> polaWlasne =
            new System.Runtime.CompilerServices.ConditionalWeakTable<object, Dictionary<string, object>>();

        /// <summary>The custom field values of <paramref name="encja"/>.</summary>
        public InsERT.Moria.PolaWlasne2.IPolaWlasneAdv2Accessor UtworzPolaWlasneAdv2Accessor(object encja, bool doZapisu)
        {
            return new InsERT.Moria.PolaWlasne2.PolaWlasneAdv2Accessor(polaWlasne.GetOrCreateValue(encja));
        }

        /// <summary>A new SQL connection to the handle's database (open).</summary>
        public SqlConnection PodajPolaczenie()
        {
            return InsERT.Mox.DatabaseAccess.DbConnectionFactory.Otworz(this);
        }
    }
}

namespace InsERT.Mox.DatabaseAccess
{
    [Flags]
    public enum DbConnectionFlags
    {
        None = 0,
        ConcurrentConnection = 1,
        GenerateTransactionScope = 2,
        UseEnlistTransaction = 4
    }

    public partial interface IDbConnectionFactory
    {
        DbConnection CreateConnection(DbConnectionFlags flagi);
    }

    /// <summary>Opens SQL connections to the handle's database (server and login of its connection data).</summary>
    public partial class DbConnectionFactory : IDbConnectionFactory
    {
        private readonly Uchwyt uchwyt;

        public DbConnectionFactory(Uchwyt uchwyt)
        {
            this.uchwyt = uchwyt;
        }

        internal static SqlConnection Otworz(Uchwyt uchwyt)
        {
            InsERT.Moria.Sfera.DanePolaczenia dane = uchwyt.Polaczenie;
            if (dane == null)
                throw new InvalidOperationException("Uchwyt nie ma danych połączenia.");
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder
            {
                DataSource = dane.Serwer,
                InitialCatalog = dane.Baza,
                IntegratedSecurity = dane.AutentykacjaWindows,
            };
            if (!dane.AutentykacjaWindows)
            {
                builder.UserID = dane.Uzytkownik;
                builder.Password = dane.Haslo;
            }
            SqlConnection polaczenie = new SqlConnection(builder.ConnectionString);
            polaczenie.Open();
            return polaczenie;
        }

        public DbConnection CreateConnection(DbConnectionFlags flagi)
        {
            return Otworz(uchwyt);
        }
    }
}

namespace InsERT.Moria.Asortymenty
{
    public partial interface IModel : IObiektBiznesowy<Model>
    {
    }

    public partial interface IModele
    {
        DaneZbioru<Model> Dane { get; }
        IModel Utworz();
        IModel Znajdz(Model model);
    }

    internal partial class ModelBO : ObiektBiznesowy<Model>, IModel
    {
        public ModelBO(Uchwyt uchwyt, Model dane) : base(uchwyt, dane)
        {
        }

        protected override void Sprawdz(Action<string, string> blad)
        {
            if (string.IsNullOrWhiteSpace(Dane.Sygnatura.PelnaSygnatura))
                blad("Sygnatura", "Symbol modelu jest wymagany.");
        }
    }

    internal partial class ModeleBO : MenedzerObiektow<Model>, IModele
    {
        public ModeleBO(Uchwyt uchwyt) : base(uchwyt)
        {
        }

        public IModel Utworz()
        {
            return new ModelBO(Uchwyt, new Model());
        }

        public IModel Znajdz(Model model)
        {
            return model == null ? null : new ModelBO(Uchwyt, model);
        }
    }

    public partial interface IWlasciwosc : IObiektBiznesowy<Wlasciwosc>
    {
    }

    public partial interface IWlasciwosci
    {
        DaneZbioru<Wlasciwosc> Dane { get; }
        IWlasciwosc Utworz();
        IWlasciwosc Znajdz(Wlasciwosc wlasciwosc);
    }

    internal partial class WlasciwoscBO : ObiektBiznesowy<Wlasciwosc>, IWlasciwosc
    {
        public WlasciwoscBO(Uchwyt uchwyt, Wlasciwosc dane) : base(uchwyt, dane)
        {
        }
    }

    internal partial class WlasciwosciBO : MenedzerObiektow<Wlasciwosc>, IWlasciwosci
    {
        public WlasciwosciBO(Uchwyt uchwyt) : base(uchwyt)
        {
        }

        public IWlasciwosc Utworz()
        {
            return new WlasciwoscBO(Uchwyt, new Wlasciwosc());
        }

        public IWlasciwosc Znajdz(Wlasciwosc wlasciwosc)
        {
            return wlasciwosc == null ? null : new WlasciwoscBO(Uchwyt, wlasciwosc);
        }
    }
}

namespace InsERT.Moria.Dokumenty.Logistyka
{
    /// <summary>Any document business object: its data as a document.</summary>
    public partial interface IDokument
    {
        Dokument Dokument { get; }
    }

    public abstract partial class DokumentBO<TDane> : IDokument
    {
    }
}
