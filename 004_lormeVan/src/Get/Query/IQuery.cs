/*
 * Lists the query texts the rest of the code asks for. Every member takes no arguments and returns
 * a string, so an implementing class builds each text from its own state, and the caller runs it.
 * The members fall into families by subject. Many come as variants of one base, marked by a digit,
 * Watek or Fakt suffix. Callers choose a variant by calling a different member, not by passing a
 * flag.
 */
namespace lormeVan.Get.Query
{
    /// <summary>
    /// Interfejs odpowiedzialny za udostępnienie niezbędnych zapytań do bazy danych poprzez budowanie zapytań SQL.
    /// </summary>
    public interface IQuery
    {
        string MiejsceDostawy();
        string FlagaAll();
        string OrderFields();
        string emoStan();
        string StawkaVAT();
        string StawkaVAT2();
        /// <summary>
        /// Wspomaga pobieranie danych adresowych, potrzebnych w dokumentach WZ, ZW oraz zamówieniach.
        /// </summary>
        string Panstwa();

        string listyPrzewozoweUwagi();

        /// <summary>
        /// Przygotowuje zapytanie wspomagające formatowanie informacji o gabarytach towaru, które będą wysyłane na listach przewozowych.
        /// </summary>
        /// <returns>Zwraca wydobyte dane o gabarytach towaru.</returns>
        string parametryGabaryt();

        /// <summary>
        /// Wspomaga pobieranie informacji o stanie magazynowym do rozeslania do zewnetrznych stron
        /// </summary>
        /// <returns>zapytanie</returns>
        string parametryStock();

        string SearchParameters();

        string UrzadzeniaFiskalne();
        string szukajCechyDeleteNotExists();
        string GetErpOrders();
        string Shipping();

        string Sprzedano();
        string CenaZakupu();
        string RepairCompanySKU();
        string AtrybutPoleWlasne();
        string NowePromo();
        string Seller();

        /// <summary>
        /// The exchange-rate table has three members: the base, a Check and an Ostatni variant.
        /// Each returns its own text, so any filter one of them applies is fixed inside it.
        /// </summary>
        string tabelaKursow();

        string tabelaKursowCheck();
        string tabelaKursowOstatni();

        /// <summary>
        /// zdjecia has numbered variants 2 and 3 and a separate export member. A further variant
        /// needs a new member, because this shape allows no selector argument.
        /// </summary>
        string zdjecia();
        string zdjecia2();
        string zdjecia3();

        string zdjeciaEksport();
        /// <summary>
        /// kategorie and kategoriaNowa each have a Watek twin, and kategorie2 also has a cechy
        /// variant. Each twin is a separate query text.
        /// </summary>
        string kategorie();
        string kategorieWatek();
        string kategoriaNowa();
        string kategoriaNowaWatek();
        string kategorie2();
        string kategorie2cechy();
        string kategorie2Watek();
        string rozmiary();

        string rozmiarySzybko();
        string rozmiarySzybkoWatek();
        string wirtualne();

        string zamowienia();
        string statusy_zam();
        /// <summary>
        /// Order invoice queries come in plain and Id variants for both headers and lines. Any id
        /// an Id variant needs cannot arrive as an argument here.
        /// </summary>
        string faktury_zamowienia();
        string faktury_zamowieniaId();
        string faktury_zamowienia_linie();
        string faktury_zamowienia_linieId();

        string platnosci();
        string stany_magazynowe();
        string stany_magazynowe_roznica();
        string stany_magazynowe_spr();

        /// <summary>
        /// There are three numbered custom-field members and a Fakt copy of each, six in all.
        /// </summary>
        string poleDodatkowe();
        string poleDodatkowe2();
        string poleDodatkowe3();
        string poleDodatkoweFakt();
        string poleDodatkowe2Fakt();
        string poleDodatkowe3Fakt();
        string listyPrzewozowe();
        string listyPrzewozoweFakt();
        string kontrahenci();
        string kontrahenci_pracownicy();
        string kontrahenci_adresy();

        string lista_grupy();
        string lista_cechy();
        string lista_mapa();
        /// <summary>
        /// Order flags are spread over several members (all, settings, deadline), each returning
        /// its own text.
        /// </summary>
        string flagaZam();
        string flagaZamWszystko();
        string flagaZamUstawienia();
        string flagaTermin();
        string magazyn_cechy();
        string magazyn_cechyWatek();

        /// <summary>
        /// Przygotowuje zapytanie do ładowania wszystkich informacji o pojedynczym produkcie.
        /// </summary>
        /// <returns>Zwraca właściwie sformatowane zapytanie</returns>
        string parametryProduktu();

        /// <summary>
        /// The parametryLista variants are declared out of numeric order. Declaration order has no
        /// effect on an interface.
        /// </summary>
        string parametryLista3();
        string parametryLista();
        string parametryLista4();
        string parametryLista2();
        string gradacjaCen();
        string szukajCechy();
        string komplet();
        string kompletWatek();
        string powiazany();
        string powiazanyWatek();
        string promocjaSubiekt();
        string promocjaSubiektWatek();

        string promocjaCena();

        string impProdukty();
        string impProduktyZam();
        string zamowieniaDostawcy();

        /// <summary>
        /// The cmd-prefixed attribute members split one subject into id, warehouse, where-clause
        /// and Subiekt parts.
        /// </summary>
        string cmdAtrybutID();
        string cmdAtrybutMagazyn();
        string cmdAtrybutPolaWhere();
        string cmdAtrybutPolaSubiekt();
        string cmdMagazyn();
        string forma_platnosci();
        string nazwaProduktu();
        string pracownicy();
        string nazwyCen();
        string sl_kategoria();
        string parametry();
        string parowanieProduktow();
        string opisSkrocony();
        string CheckCechaTw();
        string wersja();
        string pokazProduktywKategorii();
        string pokazProduktywKategorii2();
        string InneZdjecia();
        string SzablonAukcje();
        string Produkty();
        string AllegroGrupy();

        string AllegroGrupyTree();

        string wirtualneKomplety();
        string wirtualneSkladniki();
        string AllegroZaladujMape();
        string AllegroZaladujMape2();
        string AllegroParowanie();

        string AllegroKategorieProdukty();

        string AllegroZamowieniaPobrane();

        /// <summary>
        /// Wspomaga pobieranie poszczególnych wartości do zestawienia aktywnych cen sprzedaży produktu.
        /// </summary>
        string AllegroNazwyCen();
        /// <summary>
        /// The Powiazane subject has four members, each a separate text.
        /// </summary>
        string NowePowiazane();
        string SymbolPowiazane();
        string ShowPowiazane();
        string InsertPowiazane();

        string KontrahentPola();

        string Oddzialy();

        /// <summary>
        /// Załadowane grupy dla cech.
        /// </summary>
        string lista_grupy_cechy();

        /// <summary>
        /// Three numbered email-priority members exist side by side. A caller picks one by name.
        /// </summary>
        string PriorytetEmail_1();
        string PriorytetEmail_2();
        string PriorytetEmail_3();
        /// <summary>
        /// The two purchase-price averages are separate members, so choosing between them is the
        /// caller's decision.
        /// </summary>
        string UsrednionaCenaZakupu();
        string SredniaArytmetycznaCenyZakupu();
    }
}
