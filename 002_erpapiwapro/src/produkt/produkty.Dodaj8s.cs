/*
 * Adds one article row under an explicit id to the current warehouse and, when KopiujNaMagazyn is
 * set, copies it into a second warehouse of the same firm. Dodaj2_8s reads the instance's product
 * fields and the class's shared conn and trans, and nothing here commits or rolls back trans. The
 * name is split at a word boundary within 40 characters into NAZWA and NAZWA2, and the catalog
 * index is limited to 20 characters. The copy is tried as an ARTYKUL8 entity and, if that throws,
 * as an ARTYKUL entity. The result is true on success, or false with the reason in ErrMsg.
 */
using subiekt_api;
using subiekt_api.pro;
using System;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;

namespace erp_api.wapro.produkt
{
    public partial class produkty: Produkt
    {
        /// <summary>
        /// Returns true when the main insert and the closing IDENTITY_INSERT command succeed, even
        /// if the copy into magazynDrugi failed in both forms. Returns false on the symbol length
        /// check or when any exception reaches the outer catch. magazynDrugi is read only when
        /// KopiujNaMagazyn is true.
        /// </summary>
        public bool Dodaj2_8s(int magazynDrugi)
        {
            // Unit conversion factor written to PRZELICZNIK_PROD of every row built here. It is
            // fixed at 1.
            int przelicznik = 1;
            // Stays true unless the outer catch runs. The symbol check returns false directly
            // without touching it.
            bool wynik = true;
            try
            {
                // The context is built on the class's shared connection. It is disposed when the
                // block ends, after the finally below has switched IDENTITY_INSERT off.
                using (WaproDataContext wdc = new WaproDataContext(conn))
                {
                    // When no product id was supplied, the article's own id Tw_id is used.
                    // ID_ARTYKULU_PROD of the new row and of any copy then points at this article.
                    if (tw_IdProd == 0)
                    {
                        tw_IdProd = Tw_id;
                    }

                    // Every query and SubmitChanges of this context runs in the caller's
                    // transaction. Nothing here commits it, so the inserts become permanent only
                    // when whoever holds trans commits.
                    wdc.Transaction = trans;

                    // Lets the explicit ID_ARTYKULU values set below be inserted into ARTYKUL. SQL
                    // Server allows this setting on only one table per session at a time, which is
                    // why the finally block turns it off again.
                    wdc.ExecuteCommand("SET IDENTITY_INSERT ARTYKUL ON");
                    try
                    {

                    // Both stay empty for names of 40 characters or fewer. In that case the whole
                    // name goes to NAZWA and NAZWA2 is empty.
                    string nazwaNowa = string.Empty;
                    string nazwa2 = string.Empty;

                    // Long names are cut at a word boundary. Example: five 9-letter words joined
                    // by spaces make 49 characters. The 40-character prefix then ends in a space,
                    // so nazA holds four words plus an empty last entry. nazwaNowa gets the four
                    // words and nazwa2 gets the fifth, and each kept word carries a trailing
                    // space.
                    if(Tw_nazwa.Length >40)
                    {

                        // Counts the words kept in nazwaNowa. That count is the index where nazwa2
                        // starts in the full name's word list.
                        int i = 0;
                        var nazA = Tw_nazwa.Substring(0, 40).Split(' ');
                        var nazB = Tw_nazwa.Split(' ');
                        // Stops before the last entry of nazA. That entry is either the word cut
                        // by the 40-character limit or an empty entry when character 40 is a
                        // space. A name with no space in its first 40 characters yields one entry,
                        // so nazwaNowa stays empty and the whole name lands in nazwa2.
                        for (int j = 0; j < nazA.Length-1; j++)
                        {
                            nazwaNowa += $"{nazA[j]} ";
                            i++;
                        }

                        // Words are matched by position, which lines up with nazA because both
                        // splits use the same spaces up to the cut.
                        for (int j = 0; j < nazB.Length; j++)
                        {
                            if (j >= i)
                            {
                                nazwa2 += $"{nazB[j]} ";
                            }
                        }
                    }
                    else
                    {
                        nazwaNowa = Tw_nazwa;
                    }

                    // Checked after the name split but before any insert. A too-long symbol
                    // therefore writes no rows, and false is returned without going through the
                    // outer catch.
                    if(Tw_symbol.Length>20)
                    {
                        ErrMsg = $"Indeks druga wersja {Tw_symbol} - za długi ({Tw_symbol.Length})";
                        return false;
                    }

                    // Main row. ID_ARTYKULU comes explicitly from Tw_id, hence the
                    // IDENTITY_INSERT. Stock, order and promotion counters start at 0. NAZWA and
                    // NAZWA2 carry the split name, while NAZWA_ORYG and NAZWA_INTRASTAT keep the
                    // full name. The VAT ids are stored in string form, and a fresh GUID_ARTYKUL
                    // is drawn.
                    ARTYKUL8 artykul = new ARTYKUL8
                    {
                        ID_ARTYKULU = Tw_id,
                        ID_MAGAZYNU = WarehouseId,
                        ID_ARTYKULU_PROD = tw_IdProd,
                        ID_KATEGORII = tw_IdKategorii,
                        ID_KATEGORII_TREE = Tw_IdKategoriiTree,
                        ID_CENY_DOM = tw_IdCenyDom,
                        ID_JEDNOSTKI = unitId,
                        ILOSC_EDYTOWANA = 0,
                        ZAMOWIONO = 0,
                        DO_REZERWACJI = 0,
                        ZAREZERWOWANO = 0,
                        OD_DOSTAWCOW = 0,
                        DO_ODBIORCOW = 0,
                        PLU = 0,
                        OPIS = Tw_charakter,
                        STAN_MINIMALNY = 0,
                        STAN_MAKSYMALNY = 0,
                        CERTYFIKAT = 0,
                        DATA_CERTYFIKATU = 0,
                        POKAZUJ_OSTRZEZENIE = 0,
                        FLAGA_STANU = 0,
                        PRZELICZNIK_PROD = przelicznik,
                        ILOSC_PROD = 0,
                        WAGA = Tw_masa,
                        WYMIAR_G = 0,
                        WYMIAR_S = 0,
                        WYMIAR_W = 0,
                        NAZWA = nazwaNowa,
                        NAZWA2 = nazwa2,
                        NAZWA_ORYG = Tw_nazwa,
                        STAN = 0,
                        RODZAJ = tw_RodzajSlownie,
                        VAT_ZAKUPU = Tw_idvatzak.ToString(),
                        VAT_SPRZEDAZY = Tw_idvatsp.ToString(),
                        INDEKS_KATALOGOWY = Tw_symbol,
                        INDEKS_HANDLOWY = Tw_dostsymbol,
                        CENA_ZAKUPU_NETTO = tw_cena_zakupu_netto,
                        CENA_ZAKUPU_BRUTTO = tw_cena_zakupu_brutto,
                        C_ZAKUPU_NETTO_WAL = 0,
                        C_ZAKUPU_BRUTTO_WAL = 0,
                        AKT_CEN_PRZY_DOSTAWIE = 1,
                        PODLEGA_RABATOWANIU = 1,
                        PROMOCJA_DO = 0,
                        PROMOCJA_OD = 0,
                        PROMOCJA_RABAT = 0,
                        ZABLOKOWANY = 0,
                        WYLACZ_CENY_IND = "",
                        ID_OPAKOWANIA_REF = 0,
                        CENA_B_KGO = 0,
                        CENA_N_KGO = 0,
                        JEST_ZDJECIE = 0,
                        AKTYWNY_DLA_SYS_ZEW = 1,
                        MIN_NARZUT = 0,
                        WYMUSZAJ_DOSTAWY = 0,
                        ID_FPROM = 0,
                        PRG_ILOSC = 0,
                        PRG_LOJAL = 0,
                        KOD_KRESKOWY = Tw_kodtowaru,
                        NAZWA_INTRASTAT = Tw_nazwa,
                        GUID_ARTYKUL = Guid.NewGuid(),
                        WYROZNIK = distinguisher,
                        SWWKU = Tw_sww,
                        PKWIU = Tw_pkwiu,
                        MARZOWY = 0,
                        CENA_PROMOCJI_B = 0,
                        CENA_PROMOCJI_N = 0,
                        KRAJ_POCHODZENIA = ""
                    };

                    wdc.ARTYKUL8s.InsertOnSubmit(artykul);
                    // Submitting here writes the row before the count queries below run. If
                    // magazynDrugi equals WarehouseId, that count finds this row and no copy is
                    // made.
                    wdc.SubmitChanges();

                    // Reads back the id after SubmitChanges. Copies into the second warehouse get
                    // a new id from IdentityTw.
                    Tw_id = (int)artykul.ID_ARTYKULU;

                    // Copying runs only when KopiujNaMagazyn is true. Otherwise the method ends
                    // after the single insert.
                    if(KopiujNaMagazyn == true)
                    {
                        // Selects the warehouse with id magazynDrugi only if it belongs to firm
                        // FirmaId; the cast is needed because ID_FIRMY is nullable. If nothing
                        // matches, the loop does not run and no copy is made, with no error.
                        IQueryable<MAGAZYN> magazyny = from mag in wdc.MAGAZYNs where mag.ID_MAGAZYNU == magazynDrugi && mag.ID_FIRMY == (decimal?)FirmaId select mag;

                        foreach (var item in magazyny)
                        {
                            // Holds the warehouse id for the count queries in both the ARTYKUL8
                            // path and the ARTYKUL path.
                            decimal magId = item.ID_MAGAZYNU;
                            try
                            {
                                // Duplicate check: a copy is made only when no article with the
                                // same catalog index Tw_symbol exists in that warehouse. An
                                // existing one is left untouched.
                                var count = (from art in wdc.ARTYKUL8s where art.INDEKS_KATALOGOWY == Tw_symbol && art.ID_MAGAZYNU == magId select art).Count();
                                if (count == 0)
                                {
                                    // Uses the same values as the main row except for three
                                    // fields. ID_ARTYKULU comes from sys.IdentityTw on the same
                                    // connection and transaction, ID_MAGAZYNU is the target
                                    // warehouse, and GUID_ARTYKUL is new. ID_ARTYKULU_PROD still
                                    // points at tw_IdProd.
                                    ARTYKUL8 artykulM = new ARTYKUL8
                                    {
                                        ID_ARTYKULU = sys.IdentityTw(conn, trans),
                                        ID_MAGAZYNU = item.ID_MAGAZYNU,
                                        ID_ARTYKULU_PROD = tw_IdProd,
                                        ID_KATEGORII = tw_IdKategorii,
                                        ID_KATEGORII_TREE = Tw_IdKategoriiTree,
                                        ID_CENY_DOM = tw_IdCenyDom,
                                        ID_JEDNOSTKI = unitId,
                                        ILOSC_EDYTOWANA = 0,
                                        ZAMOWIONO = 0,
                                        DO_REZERWACJI = 0,
                                        ZAREZERWOWANO = 0,
                                        OD_DOSTAWCOW = 0,
                                        DO_ODBIORCOW = 0,
                                        PLU = 0,
                                        OPIS = Tw_charakter,
                                        STAN_MINIMALNY = 0,
                                        STAN_MAKSYMALNY = 0,
                                        CERTYFIKAT = 0,
                                        DATA_CERTYFIKATU = 0,
                                        POKAZUJ_OSTRZEZENIE = 0,
                                        FLAGA_STANU = 0,
                                        PRZELICZNIK_PROD = przelicznik,
                                        ILOSC_PROD = 0,
                                        WAGA = Tw_masa,
                                        WYMIAR_G = 0,
                                        WYMIAR_S = 0,
                                        WYMIAR_W = 0,
                                        NAZWA = nazwaNowa,
                                        NAZWA2 = nazwa2,
                                        NAZWA_ORYG = Tw_nazwa,
                                        STAN = 0,
                                        RODZAJ = tw_RodzajSlownie,
                                        VAT_ZAKUPU = Tw_idvatzak.ToString(),
                                        VAT_SPRZEDAZY = Tw_idvatsp.ToString(),
                                        INDEKS_KATALOGOWY = Tw_symbol,
                                        INDEKS_HANDLOWY = Tw_dostsymbol,
                                        CENA_ZAKUPU_NETTO = tw_cena_zakupu_netto,
                                        CENA_ZAKUPU_BRUTTO = tw_cena_zakupu_brutto,
                                        C_ZAKUPU_NETTO_WAL = 0,
                                        C_ZAKUPU_BRUTTO_WAL = 0,
                                        AKT_CEN_PRZY_DOSTAWIE = 1,
                                        PODLEGA_RABATOWANIU = 1,
                                        PROMOCJA_DO = 0,
                                        PROMOCJA_OD = 0,
                                        PROMOCJA_RABAT = 0,
                                        ZABLOKOWANY = 0,
                                        WYLACZ_CENY_IND = "",
                                        ID_OPAKOWANIA_REF = 0,
                                        CENA_B_KGO = 0,
                                        CENA_N_KGO = 0,
                                        JEST_ZDJECIE = 0,
                                        AKTYWNY_DLA_SYS_ZEW = 1,
                                        MIN_NARZUT = 0,
                                        WYMUSZAJ_DOSTAWY = 0,
                                        ID_FPROM = 0,
                                        PRG_ILOSC = 0,
                                        PRG_LOJAL = 0,
                                        KOD_KRESKOWY = Tw_kodtowaru,
                                        NAZWA_INTRASTAT = Tw_nazwa,
                                        GUID_ARTYKUL = Guid.NewGuid(),
                                        WYROZNIK = distinguisher,
                                        SWWKU = Tw_sww,
                                        PKWIU = Tw_pkwiu,
                                        MARZOWY = 0,
                                        CENA_PROMOCJI_B = 0,
                                        CENA_PROMOCJI_N = 0,
                                        KRAJ_POCHODZENIA = ""
                                    };

                                    wdc.ARTYKUL8s.InsertOnSubmit(artykulM);
                                    wdc.SubmitChanges();
                                }
                            }
                            catch (Exception)
                            {
                                // Any failure in the ARTYKUL8 attempt, whether from the count, the
                                // id fetch or the submit, leads to a second attempt with the
                                // ARTYKUL entity. That attempt repeats the duplicate check against
                                // wdc.ARTYKULs.
                                try
                                {
                                    var count = (from art in wdc.ARTYKULs where art.INDEKS_KATALOGOWY == Tw_symbol && art.ID_MAGAZYNU == magId select art).Count();
                                    if (count == 0)
                                    {
                                        // Uses the same field values as the ARTYKUL8 copy, minus
                                        // PRG_ILOSC and PRG_LOJAL. It gets its own id from a
                                        // second sys.IdentityTw call.
                                        ARTYKUL artykulM = new ARTYKUL
                                        {
                                            ID_ARTYKULU = sys.IdentityTw(conn, trans),
                                            ID_MAGAZYNU = item.ID_MAGAZYNU,
                                            ID_ARTYKULU_PROD = tw_IdProd,
                                            ID_KATEGORII = tw_IdKategorii,
                                            ID_KATEGORII_TREE = Tw_IdKategoriiTree,
                                            ID_CENY_DOM = tw_IdCenyDom,
                                            ID_JEDNOSTKI = unitId,
                                            ILOSC_EDYTOWANA = 0,
                                            ZAMOWIONO = 0,
                                            DO_REZERWACJI = 0,
                                            ZAREZERWOWANO = 0,
                                            OD_DOSTAWCOW = 0,
                                            DO_ODBIORCOW = 0,
                                            PLU = 0,
                                            OPIS = Tw_charakter,
                                            STAN_MINIMALNY = 0,
                                            STAN_MAKSYMALNY = 0,
                                            CERTYFIKAT = 0,
                                            DATA_CERTYFIKATU = 0,
                                            POKAZUJ_OSTRZEZENIE = 0,
                                            FLAGA_STANU = 0,
                                            PRZELICZNIK_PROD = przelicznik,
                                            ILOSC_PROD = 0,
                                            WAGA = Tw_masa,
                                            WYMIAR_G = 0,
                                            WYMIAR_S = 0,
                                            WYMIAR_W = 0,
                                            NAZWA = nazwaNowa,
                                            NAZWA2 = nazwa2,
                                            NAZWA_ORYG = Tw_nazwa,
                                            STAN = 0,
                                            RODZAJ = tw_RodzajSlownie,
                                            VAT_ZAKUPU = Tw_idvatzak.ToString(),
                                            VAT_SPRZEDAZY = Tw_idvatsp.ToString(),
                                            INDEKS_KATALOGOWY = Tw_symbol,
                                            INDEKS_HANDLOWY = Tw_dostsymbol,
                                            CENA_ZAKUPU_NETTO = tw_cena_zakupu_netto,
                                            CENA_ZAKUPU_BRUTTO = tw_cena_zakupu_brutto,
                                            C_ZAKUPU_NETTO_WAL = 0,
                                            C_ZAKUPU_BRUTTO_WAL = 0,
                                            AKT_CEN_PRZY_DOSTAWIE = 1,
                                            PODLEGA_RABATOWANIU = 1,
                                            PROMOCJA_DO = 0,
                                            PROMOCJA_OD = 0,
                                            PROMOCJA_RABAT = 0,
                                            ZABLOKOWANY = 0,
                                            WYLACZ_CENY_IND = "",
                                            ID_OPAKOWANIA_REF = 0,
                                            CENA_B_KGO = 0,
                                            CENA_N_KGO = 0,
                                            JEST_ZDJECIE = 0,
                                            AKTYWNY_DLA_SYS_ZEW = 1,
                                            MIN_NARZUT = 0,
                                            WYMUSZAJ_DOSTAWY = 0,
                                            ID_FPROM = 0,
                                            KOD_KRESKOWY = Tw_kodtowaru,
                                            NAZWA_INTRASTAT = Tw_nazwa,
                                            GUID_ARTYKUL = Guid.NewGuid(),
                                            WYROZNIK = distinguisher,
                                            SWWKU = Tw_sww,
                                            PKWIU = Tw_pkwiu,
                                            MARZOWY = 0,
                                            CENA_PROMOCJI_B = 0,
                                            CENA_PROMOCJI_N = 0,
                                            KRAJ_POCHODZENIA = ""
                                        };

                                        wdc.ARTYKULs.InsertOnSubmit(artykulM);

                                        // If this attempt also throws, the empty catch below
                                        // discards the error. The loop moves on to the next
                                        // warehouse, and the method can still return true.
                                        wdc.SubmitChanges();
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                    }

                    }
                    finally
                    {
                        // Runs on every exit from the block above, including the early return and
                        // any uncaught exception.
                        wdc.ExecuteCommand("SET IDENTITY_INSERT ARTYKUL OFF");
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached by any exception not handled inside. That includes a failure of the
                // IDENTITY_INSERT commands or of the main insert, and the case where Tw_nazwa or
                // Tw_symbol is null. The message is kept in ErrMsg for the caller.
                wynik = false;
                ErrMsg = ex.Message;
            }

            // True unless the outer catch ran. The symbol-length return exits earlier with false.
            return wynik;
        }
    }
}
