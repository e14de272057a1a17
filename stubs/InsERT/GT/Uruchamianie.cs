// Stand-in for the Subiekt GT / Navireo COM automation (the InsERT interop namespace): the
// launcher GT, the running programs Subiekt and Navireo with their window and database. A program
// "started" here keeps the server, database and operator it was given and reports them back; no
// program runs behind it.
namespace InsERT
{
    public enum ProduktEnum
    {
        gtaProduktSubiekt = 1,
        gtaProduktRewizor = 2,
        gtaProduktGestor = 3,
        gtaProduktGratyfikant = 4,
        gtaProduktNavireo = 5
    }

    public enum AutentykacjaEnum
    {
        gtaAutentykacjaWindows = 0,
        gtaAutentykacjaMieszana = 1
    }

    /// <summary>The launcher: what to start, where and as whom.</summary>
    public partial class GT
    {
        public ProduktEnum Produkt { get; set; }
        public AutentykacjaEnum Autentykacja { get; set; }
        public string Serwer { get; set; }
        public string Baza { get; set; }
        public string Uzytkownik { get; set; }
        public string UzytkownikHaslo { get; set; }
        public string Operator { get; set; }
        public string OperatorHaslo { get; set; }

        /// <summary>
        /// Starts the chosen product on the chosen database; the program comes back with the
        /// window shown unless the mode (the first argument) asks for it hidden (1).
        /// </summary>
        public object Uruchom(int tryb, int uri)
        {
            if (string.IsNullOrEmpty(Serwer) || string.IsNullOrEmpty(Baza) || string.IsNullOrEmpty(Operator))
                throw new System.Runtime.InteropServices.COMException("Brak danych do uruchomienia programu.");
            return new Subiekt
            {
                Baza = new BazaDanych { Serwer = Serwer, Nazwa = Baza },
                Okno = new Okno { Widoczne = tryb != 1 },
                Operator = Operator
            };
        }
    }

    /// <summary>A program's main window.</summary>
    public partial class Okno
    {
        public bool Widoczne { get; set; }
    }

    /// <summary>The database a program works on.</summary>
    public partial class BazaDanych
    {
        public string Serwer { get; set; }
        public string Nazwa { get; set; }
    }

    /// <summary>A running Subiekt GT.</summary>
    public partial class Subiekt
    {
        public string Wersja => typeof(Subiekt).Assembly.GetName().Version.ToString();
        public Okno Okno { get; set; }
        public BazaDanych Baza { get; set; }
        public string Operator { get; set; }
    }

    /// <summary>A running Navireo, logged in with Zaloguj.</summary>
    public partial class Navireo
    {
        public string Wersja => typeof(Navireo).Assembly.GetName().Version.ToString();
        public Okno Okno { get; set; } = new Okno { Widoczne = true };
        public BazaDanych Baza { get; set; }
        public int OperatorId { get; private set; }

        public void Zaloguj(string serwer, AutentykacjaEnum autentykacja, string uzytkownik, string haslo, string baza,
            string serwerKonfiguracji, string bazaKonfiguracji, AutentykacjaEnum autentykacjaKonfiguracji, int operatorId, string operatorHaslo)
        {
            if (string.IsNullOrEmpty(serwer) || string.IsNullOrEmpty(baza) || operatorId <= 0)
                throw new System.Runtime.InteropServices.COMException("Nie udało się zalogować.");
            Baza = new BazaDanych { Serwer = serwer, Nazwa = baza };
            OperatorId = operatorId;
        }
    }
}
