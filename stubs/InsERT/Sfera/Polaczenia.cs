// Stand-in for the nexo Sfera connection API (InsERT.Moria.Sfera.MenedzerPolaczen, DanePolaczenia,
// Uchwyt.ZalogujOperatora; InsERT.Mox.Product.ProductId): a connection names a server and a
// database; the operators of a database are those registered with DodajOperatora, and a login
// succeeds only with an operator's own password.
using System.Collections.Generic;
using System.Linq;

namespace InsERT.Mox.Product
{
    public enum ProductId
    {
        Subiekt = 1,
        Rachmistrz = 2,
        Rewizor = 3,
        Gestor = 4,
        Gratyfikant = 5
    }
}

namespace InsERT.Moria.Sfera
{
    /// <summary>Where to connect: server, database and how to log in to SQL Server.</summary>
    public partial class DanePolaczenia
    {
        public string Serwer { get; private set; }
        public string Baza { get; private set; }
        public bool AutentykacjaWindows { get; private set; }
        public string Uzytkownik { get; private set; }
        public string Haslo { get; private set; }

        public static DanePolaczenia Jawne(string serwer, string baza, bool autentykacjaWindows, string uzytkownik, string haslo,
            bool szyfrowanie, string serwerKonfiguracji, string bazaKonfiguracji, bool? autentykacjaWindowsKonfiguracji,
            string uzytkownikKonfiguracji, string hasloKonfiguracji, string katalogDanych)
        {
            return new DanePolaczenia { Serwer = serwer, Baza = baza, AutentykacjaWindows = autentykacjaWindows, Uzytkownik = uzytkownik, Haslo = haslo };
        }
    }

    /// <summary>Opens handles (Uchwyt) to a nexo database.</summary>
    public partial class MenedzerPolaczen
    {
        private static readonly Dictionary<string, Dictionary<string, string>> operatorzy = new Dictionary<string, Dictionary<string, string>>();

        public bool DostepDoUI { get; set; }

        private static string Klucz(DanePolaczenia dane)
        {
            return (dane.Serwer ?? string.Empty).ToLowerInvariant() + "|" + (dane.Baza ?? string.Empty).ToLowerInvariant();
        }

        /// <summary>Registers an operator of a database (the stand-in's operator list).</summary>
        public static void DodajOperatora(DanePolaczenia dane, string nazwa, string haslo)
        {
            lock (operatorzy)
            {
                Dictionary<string, string> lista;
                if (!operatorzy.TryGetValue(Klucz(dane), out lista))
                    operatorzy[Klucz(dane)] = lista = new Dictionary<string, string>();
                lista[nazwa] = haslo ?? string.Empty;
            }
        }

        internal static bool Sprawdz(DanePolaczenia dane, string nazwa, string haslo)
        {
            lock (operatorzy)
            {
                Dictionary<string, string> lista;
                string zapisane;
                return dane != null && nazwa != null && operatorzy.TryGetValue(Klucz(dane), out lista)
                    && lista.TryGetValue(nazwa, out zapisane) && zapisane == (haslo ?? string.Empty);
            }
        }

        public bool SprawdzHaslo(DanePolaczenia dane, string nazwa, string haslo)
        {
            return Sprawdz(dane, nazwa, haslo);
        }

        /// <summary>
        /// Nothing is contacted and the product is only recorded, so a wrong server or database
        /// still gives a handle here; nexo's MenedzerPolaczen connects at this point and fails.
        /// </summary>
        public Uchwyt Polacz(DanePolaczenia dane, InsERT.Mox.Product.ProductId produkt)
        {
            Uchwyt uchwyt = new Uchwyt { Polaczenie = dane, Produkt = produkt };
            lock (Uchwyt.otwarte)
                Uchwyt.otwarte.Add(new System.WeakReference(uchwyt));
            return uchwyt;
        }
    }

    public partial class Uchwyt
    {
        internal static readonly List<System.WeakReference> otwarte = new List<System.WeakReference>();

        /// <summary>The handles opened by MenedzerPolaczen that are still alive.</summary>
        internal static List<Uchwyt> Otwarte()
        {
            lock (otwarte)
            {
                otwarte.RemoveAll(w => !w.IsAlive);
                return otwarte.Select(w => w.Target as Uchwyt).Where(u => u != null).ToList();
            }
        }

        public DanePolaczenia Polaczenie { get; internal set; }
        public InsERT.Mox.Product.ProductId Produkt { get; internal set; }
        public string Operator { get; private set; }

        public bool ZalogujOperatora(string nazwa, string haslo)
        {
            if (!MenedzerPolaczen.Sprawdz(Polaczenie, nazwa, haslo))
                return false;
            Operator = nazwa;
            return true;
        }
    }
}
