using System.Data;
using System.Data.SqlClient;

namespace lormeVan.Get.Ustawienia
{
    /// <summary>
    /// Interfejs zarzadzający ładowaniem wybranych ustawień z bazy danych.
    /// </summary>
    public interface IUstawienia
    {
        /// <summary>
        /// Id ustawienia.
        /// </summary>
        int IdUstawienia { get; set; }
        /// <summary>
        /// Id aktualnej firmy.
        /// </summary>
        int IdFirmy { get; set; }
        /// <summary>
        /// Komunikat błędu.
        /// </summary>
        string ErrMsg { get; set; }

        /// <summary>
        /// Most members return a DataTable, and a failure can be reported only through ErrMsg.
        /// </summary>
        DataTable FlagaAll();

        /// <summary>
        /// Zwraca listę z wartościami wykorzystywanymi przez EMOSTAN.
        /// </summary>
        /// <returns>Instantica klasy DataTable z załadowanymi danymi.</returns>
        DataTable LadowanieEmoStan();

        /// <summary>
        /// Udostępnija połączenie zapewniające dostęp do bazy danych.
        /// </summary>
        SqlConnection Conn { get; set; }

        /// <summary>
        /// The sprawdz flag is the only input, so both modes load from the same source.
        /// </summary>
        DataTable LadowanieCzasDostepnosc(bool sprawdz);

        DataTable Flaga();

        DataTable LadowanieKontroliRezerwacji();

        /// <summary>
        /// FlagaInsert returns bool and ErrMsg holds the reason. It is the only write in this
        /// otherwise read-only list.
        /// </summary>
        bool FlagaInsert();

        /// <summary>
        /// Ładowanie wartości stawki VATu
        /// </summary>
        DataTable LadowanieStawkaVAT();

        /// <summary>
        /// This is the companion of LadowanieStawkaVAT and is backed by a separate query.
        /// </summary>
        DataTable LadowanieStawkaVAT2();
        DataTable FlagaWejscie();
        /// <summary>
        /// Odpowiada za ładowanie statusów oraz ich załadowanie do tabeli DataTable.
        /// </summary>
        /// <param name="DataTable">Nazwa tabeli statusów</param>
        DataTable LadowanieStatusow(string DataTable);

        DataTable LadowanieJezykow();

        DataTable LadowaniePanstwa();

        /// <summary>
        /// Wczytuje udostępnione transakcje
        /// </summary>
        DataTable LadowanieTransakcji();

        /// <summary>
        /// Ładuje wartość dodatkowego języka w przypadku gdy taki został wybrany.
        /// </summary>
        DataTable LadowanieJezykow2();

        /// <summary>
        /// metoda odpowiedzialna za ładowanie nazwy produktu.
        /// </summary>
        DataTable LadowanieNazwyProduktu();

        /// <summary>
        /// Inicjalizowanie tabeli poziomów cen.
        /// </summary>
        /// <param name="dataTable">Nazwa tabeli poziomów cen</param>
        /// <param name="cena_zakupu">Parametr określający czy w liście powinny znaleźć się ceny zakupu</param>
        /// <returns>Zestawienie poziomów cen w postaci tabeli danych</returns>
        DataTable LadowaniePoziomowCen(string dataTable, bool cena_zakupu = false, bool IsProductPrice = true);

        /// <summary>
        /// extension defaults to false, so callers that omit it get the basic symbol list.
        /// </summary>
        DataTable LadowanieSymboluProduktu(bool extension = false);

        DataTable LadowanieSkroconegoOpisu();

        DataTable LadowanieDostepnoscProduktu();

        /// <summary>
        /// Ładuje wszystkie nazwy tabel dla dodatkowych pól.
        /// </summary>
        /// <param name="dataTable">okeśla przeznaczenie dodatkowych pól.</param>
        DataTable LadowaniePolWlasnych(string dataTable);

        /// <summary>
        /// The string argument here, as in the neighbouring loaders, names the table to fill rather
        /// than a filter value.
        /// </summary>
        DataTable LadowanieLokalizacja(string dataTable);

        DataTable LadowaniePolWlasnychKontrahentow(string dataTable);

        DataTable LadowanieRaportow(string dataTable);

        /// <summary>
        /// There are two LadowanieWalut overloads. This one takes a table name, and the
        /// parameterless one is declared further down.
        /// </summary>
        DataTable LadowanieWalut(string dataTable);

        DataTable LadowanieUwag();
        DataTable LadowanieSpedytorow();
        DataTable DodawanieParametrow();
        DataTable LadowanieCzasuRealizacji();
        DataTable LadowaniePracownikow(string dataTable);
        DataTable LadowanieHandlowcow();
        DataTable LadowanieHandlowcowS2S();
        DataTable LadowanieParametrow();
        DataTable LadowanieAtrybutow();
        DataTable LadowanieUrzadzenFiskalnych();
        /// <summary>
        /// This method's argument is named table, unlike the dataTable parameters around it. It
        /// plays the same role.
        /// </summary>
        DataTable LadowanieFormyPlatnosci(string table);
        DataTable LadowanieWag();
        DataTable LadowanieNazwyProducenta();
        DataTable LadowaniePlatnosciSubiekt();
        DataTable LadowanieUstawien();

        /// <summary>
        /// oddzial defaults to 0, so callers that omit it pass zero as the branch.
        /// </summary>
        DataTable LadowanieMagazynow(string dataTable, int oddzial = 0);

        /// <summary>
        /// Metoda wczytuje grupy kontrahentów
        /// </summary>
        DataTable LadowanieGrupyKh();

        /// <summary>
        /// Metoda wczytuje grupy towarów
        /// </summary>
        DataTable LadowanieGrupyTw();

        /// <summary>
        /// Metoda odpowiedzialna za filtrowanie tabeli DataTable
        /// </summary>
        DataTable Filtr(string DataTable);
        /// <summary>
        /// Metoda odpowiedzialna za ładowanie kategorii.
        /// </summary>
        /// <returns>Zwraca tabele DataTable.</returns>
        DataTable LadowanieKategorii();

        DataTable LadowanieKategoriiInv();

        DataTable SprawdzZestawy(string column);

        DataTable LadowanieOpisu();

        /// <summary>
        /// The rotation loaders come in a pair, one for entries and one for types, and are called
        /// independently.
        /// </summary>
        DataTable LadowanieRotacjiSubiekt();

        DataTable LadowanieRotacjiSubiektTypy();

        DataTable LadowanieMapyWzorcowWydrukow();

        DataTable LadowanieWzorcowWydrukow();

        /// <summary>
        /// This overload takes no table name, so the name of the returned table is fixed by the
        /// implementation.
        /// </summary>
        DataTable LadowanieWalut();

        DataTable LadowanieDodatkoweTypy();
    }
}
