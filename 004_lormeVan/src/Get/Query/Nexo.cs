/*
 * Holds the SQL texts for nexo's database, one method per query the IQuery contract names, each
 * returning a fixed string and never opening a connection. The caller supplies the connection,
 * binds any parameter a text uses (emoStan needs @id_towaru) and runs it. Five members carry real
 * queries over ModelDanychContainer tables: flags, summed stock, VAT rates (active only and all)
 * and countries. An empty string stands for no nexo query of that kind, so a caller should check
 * for it before building a command, since ADO.NET rejects empty command text.
 */
namespace lormeVan.Get.Query
{
    /// <summary>
    /// IQuery for nexo (the ModelDanychContainer schema of its database). Like the WFMAG and A2C siblings, members no loader of this program runs return an empty string.
    /// </summary>
    class Nexo : IQuery
    {
        /// <summary>
        /// The first of the empty answers. Treat string.Empty as "nothing to read" and skip the
        /// step rather than pass it to SqlCommand, which throws when executed with no command text.
        /// </summary>
        public string MiejsceDostawy()
        {
            return string.Empty;
        }

        /// <summary>
        /// Every flag, unfiltered, sorted by name so a list built from it reads alphabetically; the
        /// columns are aliased to lowercase id and nazwa, so a reader taking values by column name
        /// must use those spellings.
        /// </summary>
        public string FlagaAll()
        {
            return @"SELECT Id AS id, Nazwa AS nazwa FROM ModelDanychContainer.Flagi ORDER BY Nazwa";
        }

        public string OrderFields()
        {
            return string.Empty;
        }

        public string emoStan()
        {
            return @"
SELECT      SUM(IloscDostepna) AS stan 
FROM        ModelDanychContainer.StanyMagazynowe 
WHERE       Asortyment_Id=@id_towaru";
        }

        /// <summary>
        /// Only active rates (Aktywna = 1), ordered by Id so the list keeps a stable order; Symbol
        /// is aliased to Nazwa, so the result has the columns Id, Nazwa and Stawka.
        /// </summary>
        public string StawkaVAT()
        {
            return @"SELECT Id, Symbol AS Nazwa, Stawka FROM ModelDanychContainer.StawkiVat WHERE Aktywna = 1 ORDER BY Id";
        }

        /// <summary>
        /// The same three columns as StawkaVAT but without the active filter, so a rate id that
        /// points at a rate switched off since is still found. Keep both texts' columns identical
        /// so one reader serves either.
        /// </summary>
        public string StawkaVAT2()
        {
            return @"SELECT Id, Symbol AS Nazwa, Stawka FROM ModelDanychContainer.StawkiVat ORDER BY Id";
        }

        /// <summary>
        /// Countries ordered by Id ascending, giving Id and Nazwa; there is no filter, so every
        /// stored country comes back.
        /// </summary>
        public string Panstwa()
        {
            return @"SELECT Id, Nazwa FROM ModelDanychContainer.Panstwa ORDER BY Id ASC";
        }

        public string listyPrzewozoweUwagi()
        {
            return string.Empty;
        }

        public string parametryGabaryt()
        {
            return string.Empty;
        }

        public string parametryStock()
        {
            return string.Empty;
        }

        public string SearchParameters()
        {
            return string.Empty;
        }

        public string UrzadzeniaFiskalne()
        {
            return string.Empty;
        }

        public string szukajCechyDeleteNotExists()
        {
            return string.Empty;
        }

        /// <summary>
        /// Reading orders from the ERP gets no text here, nor do the shipping, sold-quantity and
        /// purchase-price queries that follow, so a nexo run must not rely on any of them.
        /// </summary>
        public string GetErpOrders()
        {
            return string.Empty;
        }

        public string Shipping()
        {
            return string.Empty;
        }

        public string Sprzedano()
        {
            return string.Empty;
        }

        public string CenaZakupu()
        {
            return string.Empty;
        }

        public string RepairCompanySKU()
        {
            return string.Empty;
        }

        public string AtrybutPoleWlasne()
        {
            return string.Empty;
        }

        public string NowePromo()
        {
            return string.Empty;
        }

        public string Seller()
        {
            return string.Empty;
        }

        /// <summary>
        /// All three exchange-rate texts (the table, its check and the latest rate) are empty, so
        /// currency rates cannot come from nexo through this class.
        /// </summary>
        public string tabelaKursow()
        {
            return string.Empty;
        }

        public string tabelaKursowCheck()
        {
            return string.Empty;
        }

        public string tabelaKursowOstatni()
        {
            return string.Empty;
        }

        /// <summary>
        /// Every picture query, including the export one, is empty; product images have no nexo
        /// source here.
        /// </summary>
        public string zdjecia()
        {
            return string.Empty;
        }

        public string zdjecia2()
        {
            return string.Empty;
        }

        public string zdjecia3()
        {
            return string.Empty;
        }

        public string zdjeciaEksport()
        {
            return string.Empty;
        }

        /// <summary>
        /// Each category query and its Watek counterpart both return empty, so the threaded and
        /// plain paths get the same answer and neither reads categories.
        /// </summary>
        public string kategorie()
        {
            return string.Empty;
        }

        public string kategorieWatek()
        {
            return string.Empty;
        }

        public string kategoriaNowa()
        {
            return string.Empty;
        }

        public string kategoriaNowaWatek()
        {
            return string.Empty;
        }

        public string kategorie2()
        {
            return string.Empty;
        }

        public string kategorie2cechy()
        {
            return string.Empty;
        }

        public string kategorie2Watek()
        {
            return string.Empty;
        }

        public string rozmiary()
        {
            return string.Empty;
        }

        public string rozmiarySzybko()
        {
            return string.Empty;
        }

        public string rozmiarySzybkoWatek()
        {
            return string.Empty;
        }

        public string wirtualne()
        {
            return string.Empty;
        }

        /// <summary>
        /// Orders, order statuses, invoices for orders and their lines, by list or by id, all have
        /// no nexo text.
        /// </summary>
        public string zamowienia()
        {
            return string.Empty;
        }

        public string statusy_zam()
        {
            return string.Empty;
        }

        public string faktury_zamowienia()
        {
            return string.Empty;
        }

        public string faktury_zamowieniaId()
        {
            return string.Empty;
        }

        public string faktury_zamowienia_linie()
        {
            return string.Empty;
        }

        public string faktury_zamowienia_linieId()
        {
            return string.Empty;
        }

        public string platnosci()
        {
            return string.Empty;
        }

        /// <summary>
        /// The three stock-list texts are empty; emoStan, which works per product, is the only
        /// stock query this class offers.
        /// </summary>
        public string stany_magazynowe()
        {
            return string.Empty;
        }

        public string stany_magazynowe_roznica()
        {
            return string.Empty;
        }

        public string stany_magazynowe_spr()
        {
            return string.Empty;
        }

        /// <summary>
        /// The extra-field texts for products and for invoices, in all three numbered variants, are
        /// empty.
        /// </summary>
        public string poleDodatkowe()
        {
            return string.Empty;
        }

        public string poleDodatkowe2()
        {
            return string.Empty;
        }

        public string poleDodatkowe3()
        {
            return string.Empty;
        }

        public string poleDodatkoweFakt()
        {
            return string.Empty;
        }

        public string poleDodatkowe2Fakt()
        {
            return string.Empty;
        }

        public string poleDodatkowe3Fakt()
        {
            return string.Empty;
        }

        public string listyPrzewozowe()
        {
            return string.Empty;
        }

        public string listyPrzewozoweFakt()
        {
            return string.Empty;
        }

        public string kontrahenci()
        {
            return string.Empty;
        }

        public string kontrahenci_pracownicy()
        {
            return string.Empty;
        }

        public string kontrahenci_adresy()
        {
            return string.Empty;
        }

        public string lista_grupy()
        {
            return string.Empty;
        }

        public string lista_cechy()
        {
            return string.Empty;
        }

        public string lista_mapa()
        {
            return string.Empty;
        }

        public string flagaZam()
        {
            return string.Empty;
        }

        public string flagaZamWszystko()
        {
            return string.Empty;
        }

        public string flagaZamUstawienia()
        {
            return string.Empty;
        }

        public string flagaTermin()
        {
            return string.Empty;
        }

        public string magazyn_cechy()
        {
            return string.Empty;
        }

        public string magazyn_cechyWatek()
        {
            return string.Empty;
        }

        public string parametryProduktu()
        {
            return string.Empty;
        }

        public string parametryLista3()
        {
            return string.Empty;
        }

        public string parametryLista()
        {
            return string.Empty;
        }

        public string parametryLista4()
        {
            return string.Empty;
        }

        public string parametryLista2()
        {
            return string.Empty;
        }

        public string gradacjaCen()
        {
            return string.Empty;
        }

        public string szukajCechy()
        {
            return string.Empty;
        }

        public string komplet()
        {
            return string.Empty;
        }

        public string kompletWatek()
        {
            return string.Empty;
        }

        public string powiazany()
        {
            return string.Empty;
        }

        public string powiazanyWatek()
        {
            return string.Empty;
        }

        /// <summary>
        /// The promotion texts, threaded or not, and the promotional price text are empty, so no
        /// promotion data is read from nexo.
        /// </summary>
        public string promocjaSubiekt()
        {
            return string.Empty;
        }

        public string promocjaSubiektWatek()
        {
            return string.Empty;
        }

        public string promocjaCena()
        {
            return string.Empty;
        }

        public string impProdukty()
        {
            return string.Empty;
        }

        public string impProduktyZam()
        {
            return string.Empty;
        }

        public string zamowieniaDostawcy()
        {
            return string.Empty;
        }

        public string cmdAtrybutID()
        {
            return string.Empty;
        }

        public string cmdAtrybutMagazyn()
        {
            return string.Empty;
        }

        public string cmdAtrybutPolaWhere()
        {
            return string.Empty;
        }

        public string cmdAtrybutPolaSubiekt()
        {
            return string.Empty;
        }

        public string cmdMagazyn()
        {
            return string.Empty;
        }

        public string forma_platnosci()
        {
            return string.Empty;
        }

        public string nazwaProduktu()
        {
            return string.Empty;
        }

        public string pracownicy()
        {
            return string.Empty;
        }

        public string nazwyCen()
        {
            return string.Empty;
        }

        public string sl_kategoria()
        {
            return string.Empty;
        }

        public string parametry()
        {
            return string.Empty;
        }

        public string parowanieProduktow()
        {
            return string.Empty;
        }

        public string opisSkrocony()
        {
            return string.Empty;
        }

        public string CheckCechaTw()
        {
            return string.Empty;
        }

        public string wersja()
        {
            return string.Empty;
        }

        public string pokazProduktywKategorii()
        {
            return string.Empty;
        }

        public string pokazProduktywKategorii2()
        {
            return string.Empty;
        }

        public string InneZdjecia()
        {
            return string.Empty;
        }

        public string SzablonAukcje()
        {
            return string.Empty;
        }

        /// <summary>
        /// The product list text is empty, so a product export built on this query gets no rows
        /// from nexo.
        /// </summary>
        public string Produkty()
        {
            return string.Empty;
        }

        /// <summary>
        /// Every Allegro text (groups and their tree, map loading, pairing, category products,
        /// fetched orders and price names) is empty.
        /// </summary>
        public string AllegroGrupy()
        {
            return string.Empty;
        }

        public string AllegroGrupyTree()
        {
            return string.Empty;
        }

        public string wirtualneKomplety()
        {
            return string.Empty;
        }

        public string wirtualneSkladniki()
        {
            return string.Empty;
        }

        public string AllegroZaladujMape()
        {
            return string.Empty;
        }

        public string AllegroZaladujMape2()
        {
            return string.Empty;
        }

        public string AllegroParowanie()
        {
            return string.Empty;
        }

        public string AllegroKategorieProdukty()
        {
            return string.Empty;
        }

        public string AllegroZamowieniaPobrane()
        {
            return string.Empty;
        }

        public string AllegroNazwyCen()
        {
            return string.Empty;
        }

        public string NowePowiazane()
        {
            return string.Empty;
        }

        public string SymbolPowiazane()
        {
            return string.Empty;
        }

        public string ShowPowiazane()
        {
            return string.Empty;
        }

        public string InsertPowiazane()
        {
            return string.Empty;
        }

        public string KontrahentPola()
        {
            return string.Empty;
        }

        public string Oddzialy()
        {
            return string.Empty;
        }

        public string lista_grupy_cechy()
        {
            return string.Empty;
        }

        /// <summary>
        /// All three e-mail priority texts return the same empty answer, so no level among them
        /// yields an address.
        /// </summary>
        public string PriorytetEmail_1()
        {
            return string.Empty;
        }

        public string PriorytetEmail_2()
        {
            return string.Empty;
        }

        public string PriorytetEmail_3()
        {
            return string.Empty;
        }

        /// <summary>
        /// Neither purchase-price average, averaged or arithmetic, has a nexo text; both return
        /// empty.
        /// </summary>
        public string UsrednionaCenaZakupu()
        {
            return string.Empty;
        }

        public string SredniaArytmetycznaCenyZakupu()
        {
            return string.Empty;
        }
    }
}
