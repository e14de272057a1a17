// Stand-in for the nexo Sfera advanced custom fields (InsERT.Moria.PolaWlasne2: the field
// definitions of an entity type, IZaawansowanePolaWlasne; their values on one entity,
// Uchwyt.UtworzPolaWlasneAdv2Accessor). The definitions are those added to the handle with
// DodajPole (in nexo the user defines them in the program); the values are kept per entity and
// read back from what was set.
using System;
using System.Collections.Generic;
using System.Linq;
using InsERT.Moria.Sfera;

namespace InsERT.Moria.PolaWlasne2
{
    /// <summary>The value types of a custom field, under the names the code uses.</summary>
    public enum TypSkalarnyZaawansowanegoPolaWlasnego
    {
        Tekst, TekstJednowierszowy, TekstWymaganieMax255Znakow, Tekstowy, TekstowyKlasyfikator, Text, TypTekstowy, Memo,
        Data, DataCzasowy, Date, TypData,
        LiczbaCalkowita, Calkowitoliczbowy, Integer, TypLiczbaCalkowita, NumerycznyKlasyfikator,
        LiczbaRzeczywista, LiczbaRzeczywistaZmiennoprzecinkowa, Rzeczywistoliczbowy, Decimal, Kwota, TypLiczbaRzeczywista,
        Logiczny
    }

    /// <summary>One custom field of an entity type.</summary>
    public partial interface IZaawansowanePoleWlasne
    {
        string Identyfikator { get; }
        string Nazwa { get; }
        TypSkalarnyZaawansowanegoPolaWlasnego Typ { get; }
    }

    /// <summary>The custom fields defined for each entity type.</summary>
    public partial interface IZaawansowanePolaWlasne
    {
        bool SprobujPobracZaawansowanePolaWlasne<T>(out IEnumerable<IZaawansowanePoleWlasne> pola);
    }

    /// <summary>The custom field values of one entity.</summary>
    public partial interface IPolaWlasneAdv2Accessor
    {
        void UstawWartoscTypuTekst(string nazwa, string wartosc);
        void UstawWartoscTypuData(string nazwa, DateTime wartosc);
        void UstawWartoscTypuLiczbaCalkowita(string nazwa, int wartosc);
        void UstawWartoscTypuLiczbaRzeczywista(string nazwa, decimal wartosc);
        bool? PobierzWartoscTypuLogicznego(string nazwa);
        int? PobierzWartoscTypuLiczbaCalkowita(string nazwa);
    }

    public partial class ZaawansowanePoleWlasne : IZaawansowanePoleWlasne
    {
        public Type TypEncji { get; set; }
        public string Identyfikator { get; set; }
        public string Nazwa { get; set; }
        public TypSkalarnyZaawansowanegoPolaWlasnego Typ { get; set; }
    }

    internal partial class ZaawansowanePolaWlasneBO : IZaawansowanePolaWlasne
    {
        private readonly Uchwyt uchwyt;

        public ZaawansowanePolaWlasneBO(Uchwyt uchwyt)
        {
            this.uchwyt = uchwyt;
        }

        /// <summary>False when the entity type has no custom field.</summary>
        public bool SprobujPobracZaawansowanePolaWlasne<T>(out IEnumerable<IZaawansowanePoleWlasne> pola)
        {
            pola = uchwyt.Zbior<ZaawansowanePoleWlasne>().Where(p => p.TypEncji.IsAssignableFrom(typeof(T))).ToList();
            return pola.Any();
        }
    }

    internal partial class PolaWlasneAdv2Accessor : IPolaWlasneAdv2Accessor
    {
        private readonly Uchwyt uchwyt;
        private readonly object encja;
        private readonly Dictionary<string, object> wartosci;

        public PolaWlasneAdv2Accessor(Uchwyt uchwyt, object encja, Dictionary<string, object> wartosci)
        {
            this.uchwyt = uchwyt;
            this.encja = encja;
            this.wartosci = wartosci;
        }

        private void Ustaw(string nazwa, object wartosc)
        {
            if (!uchwyt.Zbior<ZaawansowanePoleWlasne>().Any(p => p.Nazwa == nazwa && p.TypEncji.IsInstanceOfType(encja)))
                throw new ArgumentException("Brak pola własnego " + nazwa, nameof(nazwa));
            wartosci[nazwa] = wartosc;
        }

        private object Pobierz(string nazwa)
        {
            object wartosc;
            return wartosci.TryGetValue(nazwa, out wartosc) ? wartosc : null;
        }

        public void UstawWartoscTypuTekst(string nazwa, string wartosc) => Ustaw(nazwa, wartosc);
        public void UstawWartoscTypuData(string nazwa, DateTime wartosc) => Ustaw(nazwa, wartosc);
        public void UstawWartoscTypuLiczbaCalkowita(string nazwa, int wartosc) => Ustaw(nazwa, wartosc);
        public void UstawWartoscTypuLiczbaRzeczywista(string nazwa, decimal wartosc) => Ustaw(nazwa, wartosc);
        public bool? PobierzWartoscTypuLogicznego(string nazwa) => Pobierz(nazwa) as bool?;
        public int? PobierzWartoscTypuLiczbaCalkowita(string nazwa) => Pobierz(nazwa) as int?;
    }
}

namespace InsERT.Moria.Sfera
{
    using InsERT.Moria.PolaWlasne2;

    public partial class Uchwyt
    {
        private readonly System.Runtime.CompilerServices.ConditionalWeakTable<object, Dictionary<string, object>> polaWlasne =
            new System.Runtime.CompilerServices.ConditionalWeakTable<object, Dictionary<string, object>>();

        /// <summary>Defines a custom field of an entity type (done in the nexo program itself).</summary>
        public void DodajPole<T>(string identyfikator, string nazwa, TypSkalarnyZaawansowanegoPolaWlasnego typ)
        {
            Zbior<ZaawansowanePoleWlasne>().Add(new ZaawansowanePoleWlasne { TypEncji = typeof(T), Identyfikator = identyfikator, Nazwa = nazwa, Typ = typ });
        }

        /// <summary>The custom field values of the entity (kept for as long as the entity lives).</summary>
        public IPolaWlasneAdv2Accessor UtworzPolaWlasneAdv2Accessor(object encja, bool doZapisu)
        {
            if (encja == null)
                throw new ArgumentNullException(nameof(encja));
            return new PolaWlasneAdv2Accessor(this, encja, polaWlasne.GetOrCreateValue(encja));
        }
    }
}
