/*
 * Writes one product's article record into the warehouse WarehouseId and, when KopiujNaMagazyn is
 * set, a copy into warehouse magazynDrugi of company FirmaId. All of it runs on the class's
 * connection conn and transaction trans. The method turns off the FKARTYKUL_ID_J check on ARTYKUL
 * and splits Tw_nazwa into a first part bounded by 40 characters and a remainder. It then picks
 * the ARTYKUL84 or the ARTYKUL8/ARTYKUL mappings by what sys.CheckColumn returns, submits each
 * insert at once, and re-enables and rechecks the constraint at the end. Failures are not thrown:
 * the method returns false and leaves the exception message in ErrMsg.
 */
using subiekt_api.pro;
using System;
using System.Linq;

namespace erp_api.wapro.produkt
{
    public partial class produkty : Produkt
    {
        /// <summary>
        /// All product data comes from class state (the Tw_* and tw_* members, unitId,
        /// distinguisher, WarehouseId, INDEKS_PRODUCENTA) rather than from parameters; magazynDrugi
        /// only matters when KopiujNaMagazyn is true. The method never commits or rolls back trans,
        /// so whether the rows persist is decided by the code that owns that transaction.
        /// </summary>
        public bool Dodaj2(int magazynDrugi)
        {
            // Fixed value written to PRZELICZNIK_PROD on every record this method creates, the
            // first insert and any copy alike.
            var jk = 1;
            // Stays true unless the catch block runs; nothing else in the method sets it to false.
            var res = true;
            try
            {
                // conn and trans come from the class, so this context joins work the caller has
                // already started rather than opening its own unit of work.
                using (var db = new WaproDataContext(conn))
                {
                    // A zero tw_IdProd is replaced by the article's own id, and the member keeps
                    // that value afterwards. For example, Tw_id 1250 with tw_IdProd 0 writes 1250
                    // into ID_ARTYKULU_PROD of the first record and of every copy, because the
                    // copies read the same member after this change.
                    if (tw_IdProd == 0)
                    {
                        tw_IdProd = Tw_id;
                    }
                    // Must be set before the first ExecuteCommand so that the ALTER TABLE
                    // statements and every SubmitChanges below run inside the caller's
                    // transaction.
                    db.Transaction = trans;

                    // Turns off checking of FKARTYKUL_ID_J so the inserts below are not rejected
                    // by that foreign key while they run; it is turned back on only at the very
                    // end of the try block.
                    db.ExecuteCommand("ALTER TABLE ARTYKUL NOCHECK CONSTRAINT FKARTYKUL_ID_J");

                    // opis becomes NAZWA and opis2 becomes NAZWA2; a name of 40 characters or
                    // fewer leaves opis2 empty.
                    var opis = string.Empty;
                    var opis2 = string.Empty;
                    // Longer names are split at spaces: opis keeps the words that lie wholly
                    // within the first 40 characters, and opis2 takes all later words. A null
                    // Tw_nazwa throws here, which ends in the catch block and a false result.
                    if (Tw_nazwa.Length > 40)
                    {
                        var podzielone_slowa = 0;
                        // Splitting only the first 40 characters makes the last piece either a
                        // word cut by the limit or, when the 40th character is a space, an empty
                        // string; the loop below drops that piece. Example: 'Wkret samowiercacy
                        // ocynkowany 4,2x13 mm opak 100' (48 characters) has a space at index 39,
                        // so these 40 characters split into five words and one empty piece.
                        var nazwa = Tw_nazwa.Substring(0, 40).Split(' ');
                        // The whole name is split the same way. Its pieces line up index by index
                        // with the prefix pieces, because both splits use the same separator on
                        // the same leading text, so podzielone_slowa marks where the remainder
                        // starts.
                        var razem = Tw_nazwa.Split(' ');
                        // Each kept piece is added with a trailing space, so opis equals the
                        // prefix up to the start of its last piece, ends in a space and is at most
                        // 40 characters long. In the example five words are kept, opis is 'Wkret
                        // samowiercacy ocynkowany 4,2x13 mm ' and podzielone_slowa is 5. If the
                        // first 40 characters hold no space, nothing is kept and opis stays empty.
                        for (int i = 0; i < nazwa.Length - 1; i++)
                        {
                            opis += string.Format("{0} ", nazwa[i]);
                            podzielone_slowa++;
                        }

                        // Collects every piece from index podzielone_slowa onward, each followed
                        // by a space; in the example pieces 5 and 6 give opis2 'opak 100 '. A word
                        // cut at the 40-character limit is thus moved whole into opis2, and opis2
                        // has no length limit.
                        for (int i = 0; i < razem.Length; i++)
                        {
                            if (i >= podzielone_slowa)
                            {
                                opis2 += string.Format("{0} ", razem[i]);
                            }
                        }
                    }
                    else
                    {
                        // Short names go into NAZWA unchanged and without a trailing space.
                        opis = Tw_nazwa;
                    }

                    // Chooses the record layout. When sys.CheckColumn returns true for these
                    // arguments, the ARTYKUL84 mapping is used for both the first record and the
                    // copy, and it also fills INDEKS_PRODUCENTA. Otherwise ARTYKUL8 is used for
                    // the first record and ARTYKUL for the copy.
                    if (sys.CheckColumn(db, "InsERT GT", "GIDTYP"))
                    {
                        // Quantities, stock limits, promotions and currency prices start at zero.
                        // NAZWA_ORYG and NAZWA_INTRASTAT get the full unsplit name, the VAT ids
                        // are stored in their string form, and KRAJ_POCHODZENIA is always 'PL'.
                        var artykul = new ARTYKUL84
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
                            PRZELICZNIK_PROD = jk,
                            ILOSC_PROD = 0,
                            WAGA = 0,
                            WYMIAR_G = 0,
                            WYMIAR_S = 0,
                            WYMIAR_W = 0,
                            NAZWA = opis,
                            NAZWA2 = opis2,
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
                            WYLACZ_CENY_IND = "N",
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
                            KRAJ_POCHODZENIA = "PL",
                            INDEKS_PRODUCENTA = INDEKS_PRODUCENTA
                        };
                        // Submitted at once, so the row already exists in the transaction when the
                        // copy step below queries ARTYKUL84s.
                        db.ARTYKUL84s.InsertOnSubmit(artykul);
                        db.SubmitChanges();

                        // With KopiujNaMagazyn false, only the first record is written.
                        if (KopiujNaMagazyn)
                        {
                            // Only warehouse rows whose id equals magazynDrugi and whose ID_FIRMY
                            // equals FirmaId are visited; if none match, the loop runs zero times
                            // and no copy is made, with no error. If magazynDrugi equals
                            // WarehouseId, the record inserted above already matches the duplicate
                            // check, so no copy is added.
                            foreach (var mag in db.MAGAZYNs.Where(x => x.ID_MAGAZYNU == magazynDrugi && x.ID_FIRMY == FirmaId))
                            {
                                // Used by the duplicate query below: a warehouse that already
                                // holds any article with catalog index Tw_symbol gets no copy,
                                // whatever that article's other fields are.
                                var mag_id = mag.ID_MAGAZYNU;
                                //dla kazdego magazynu sprawdzic czy juz jest taki artykul, jezeli nie ma to utworzyc nowy
                                if (db.ARTYKUL84s.Where(x => x.INDEKS_KATALOGOWY == Tw_symbol && x.ID_MAGAZYNU == mag_id).Count() == 0)
                                {
                                    // The copy has a new IdentityTw id and a fresh GUID. All other
                                    // field values match the first insert, including the split
                                    // names and prices.
                                    var artykul2 = new ARTYKUL84
                                    {
                                        ID_ARTYKULU = sys.IdentityTw(conn, trans),
                                        ID_MAGAZYNU = mag.ID_MAGAZYNU,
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
                                        PRZELICZNIK_PROD = jk,
                                        ILOSC_PROD = 0,
                                        WAGA = 0,
                                        WYMIAR_G = 0,
                                        WYMIAR_S = 0,
                                        WYMIAR_W = 0,
                                        NAZWA = opis,
                                        NAZWA2 = opis2,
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
                                        WYLACZ_CENY_IND = "N",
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
                                        KRAJ_POCHODZENIA = "PL",
                                        INDEKS_PRODUCENTA = INDEKS_PRODUCENTA
                                    };
                                    // Each copy is submitted on its own inside the same
                                    // transaction, so a later duplicate query already sees it.
                                    db.ARTYKUL84s.InsertOnSubmit(artykul2);
                                    db.SubmitChanges();
                                }
                            }
                        }
                    }
                    else
                    {
                        // This layout gets the same values as the ARTYKUL84 record, except that
                        // INDEKS_PRODUCENTA is not set.
                        var artykul = new ARTYKUL8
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
                            PRZELICZNIK_PROD = jk,
                            ILOSC_PROD = 0,
                            WAGA = 0,
                            WYMIAR_G = 0,
                            WYMIAR_S = 0,
                            WYMIAR_W = 0,
                            NAZWA = opis,
                            NAZWA2 = opis2,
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
                            WYLACZ_CENY_IND = "N",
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
                            KRAJ_POCHODZENIA = "PL"
                        };
                        // Submitted at once under the key Tw_id. The copy step below reads and
                        // writes through the ARTYKULs mapping rather than ARTYKUL8s.
                        db.ARTYKUL8s.InsertOnSubmit(artykul);
                        db.SubmitChanges();

                        // Same copy rule as the other branch: a copy is made only when
                        // KopiujNaMagazyn is true.
                        if (KopiujNaMagazyn)
                        {
                            // Warehouses are matched the same way as in the other branch; for each
                            // one, both the duplicate check and the insert go through ARTYKULs.
                            foreach (var mag in db.MAGAZYNs.Where(x => x.ID_MAGAZYNU == magazynDrugi && x.ID_FIRMY == FirmaId))
                            {
                                var mag_id = mag.ID_MAGAZYNU;
                                //dla kazdego magazynu sprawdzic czy juz jest taki artykul, jezeli nie ma to utworzyc nowy
                                if (db.ARTYKULs.Where(x => x.INDEKS_KATALOGOWY == Tw_symbol && x.ID_MAGAZYNU == mag_id).Count() == 0)
                                {
                                    // The copy uses an IdentityTw key and a new GUID. Field values
                                    // otherwise match the ARTYKUL8 record, without the columns
                                    // this layout lacks.
                                    var artykul2 = new ARTYKUL
                                    {
                                        ID_ARTYKULU = sys.IdentityTw(conn, trans),
                                        ID_MAGAZYNU = mag.ID_MAGAZYNU,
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
                                        PRZELICZNIK_PROD = jk,
                                        ILOSC_PROD = 0,
                                        WAGA = 0,
                                        WYMIAR_G = 0,
                                        WYMIAR_S = 0,
                                        WYMIAR_W = 0,
                                        NAZWA = opis,
                                        NAZWA2 = opis2,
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
                                        WYLACZ_CENY_IND = "N",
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
                                        KRAJ_POCHODZENIA = "PL"
                                    };
                                    // Submitted per copy, like the other branch.
                                    db.ARTYKULs.InsertOnSubmit(artykul2);
                                    db.SubmitChanges();
                                }
                            }
                        }
                        
                    }
                    // Re-enables FKARTYKUL_ID_J, then WITH CHECK makes SQL Server validate every
                    // existing ARTYKUL row against it; if any row breaks the key, this command
                    // throws and the method returns false. It runs only when every step above
                    // succeeded, since any earlier exception jumps straight to the catch block.
                    db.ExecuteCommand("ALTER TABLE ARTYKUL CHECK CONSTRAINT FKARTYKUL_ID_J;ALTER TABLE ARTYKUL WITH CHECK CHECK CONSTRAINT FKARTYKUL_ID_J");
                }
            }
            catch (Exception ex)
            {
                // Errors are reported through the return value and ErrMsg instead of being
                // rethrown; only the message is kept, not the stack trace or any inner exception.
                res = false;
                ErrMsg = ex.Message;
            }
            // true means every insert was submitted and the constraint recheck passed; the rows
            // still depend on the caller committing trans.
            return res;
        }
    }
}
