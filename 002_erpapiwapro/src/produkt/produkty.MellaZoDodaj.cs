/*
 * Adds warehouse articles and their barcodes to the database through LINQ to SQL, using the
 * connection conn and transaction trans held by the partial class. Each method opens its own
 * WaproDataContext on that connection, joins it to trans and first runs the SQL text that
 * Crypto.SeltatorDef returns for the key MellaZoSqlSerwer. On its normal path it then runs the
 * text for MellaZoSqlWyzwal. MellaZoDodajProdukt creates a virtual-warehouse row from the object's
 * Tw_ fields and can copy it to a main warehouse. MellaZoDodajRekordNaGlownyMagazyn copies an
 * existing virtual-warehouse row to a main warehouse, and MellaZoDodajKodKreskowy attaches a
 * barcode. The bool methods report failure through their result and ErrMsg instead of throwing,
 * while the price lookup returns -1.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using subiekt_api.pro;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;

namespace erp_api.wapro.produkt
{
   public partial class produkty : Produkt
    {
        /// <summary>
        /// Copies the article found at number _NumerNaMagaznieWirtualnym in virtual warehouse
        /// _MagazynEmoWirtualny into a new row in _MagazynGlowny. It returns true on success, and
        /// false with ErrMsg set when no source row exists or any step throws.
        /// </summary>
        public bool MellaZoDodajRekordNaGlownyMagazyn(int _NumerNaMagaznieWirtualnym, int _MagazynEmoWirtualny, int _MagazynGlowny, ref int _produktNowyIdMagazynGlowny)
        {
            // Written into PRZELICZNIK_PROD of the new row, so the copy always gets a factor of 1.
            int ja = 1;
            bool result = true;
            try
            {
                // The new id is taken from sys.IdentityTw before the source row is looked up. The
                // ref output is set at once, so the caller receives this id even when the method
                // later returns false.
                int _NowyId = sys.IdentityTw(conn, trans);
                _produktNowyIdMagazynGlowny = _NowyId;
                using (WaproDataContext db = new WaproDataContext(conn))
                {                   
                    db.Transaction = trans;
                    db.ExecuteCommand(Crypto.SeltatorDef("MellaZoSqlSerwer"));

                    // The two numbers are passed as ExecuteQuery parameters and are not formatted
                    // into the SQL text.
                    List<ARTYKUL84> artykuly = db.ExecuteQuery<ARTYKUL84>(Crypto.SeltatorDef("MellaZoSpisArtNaMagWirt"), new object[] { _NumerNaMagaznieWirtualnym, _MagazynEmoWirtualny }).ToList();
                    if (artykuly != null && artykuly.Count() > 0)
                    {
                        // When several rows match, only the first one returned is copied.
                        ARTYKUL84 stary_art = artykuly.FirstOrDefault();

                        // Names, descriptions, unit, default price, VAT rates, purchase prices,
                        // indexes and codes come from the source row. Stock, orders, reservations,
                        // promotions and dimensions start at zero. ID_ARTYKULU_PROD points back to
                        // the source row's id, and each copy gets a fresh GUID.
                        ARTYKUL84 nw = new ARTYKUL84()
                        {
                            ID_ARTYKULU = _NowyId,
                            ID_MAGAZYNU = _MagazynGlowny,
                            ID_ARTYKULU_PROD = stary_art.ID_ARTYKULU,
                            ID_KATEGORII = 0,
                            ID_KATEGORII_TREE = 0,
                            ID_CENY_DOM = stary_art.ID_CENY_DOM,
                            ID_JEDNOSTKI = stary_art.ID_JEDNOSTKI,
                            ILOSC_EDYTOWANA = 0,
                            ZAMOWIONO = 0,
                            DO_REZERWACJI = 0,
                            ZAREZERWOWANO = 0,
                            OD_DOSTAWCOW = 0,
                            DO_ODBIORCOW = 0,
                            PLU = 0,
                            OPIS = stary_art.OPIS,
                            STAN_MINIMALNY = 0,
                            STAN_MAKSYMALNY = 0,
                            CERTYFIKAT = 0,
                            DATA_CERTYFIKATU = 0,
                            POKAZUJ_OSTRZEZENIE = 0,
                            FLAGA_STANU = 0,
                            PRZELICZNIK_PROD = ja,
                            ILOSC_PROD = 0,
                            WAGA = 0,
                            WYMIAR_G = 0,
                            WYMIAR_S = 0,
                            WYMIAR_W = 0,
                            NAZWA = stary_art.NAZWA,
                            NAZWA2 = stary_art.NAZWA2,
                            NAZWA_ORYG = stary_art.NAZWA_ORYG,
                            STAN = 0,
                            RODZAJ = stary_art.RODZAJ,
                            VAT_ZAKUPU = stary_art.VAT_ZAKUPU,
                            VAT_SPRZEDAZY = stary_art.VAT_SPRZEDAZY,
                            INDEKS_KATALOGOWY = stary_art.INDEKS_KATALOGOWY,
                            INDEKS_HANDLOWY = stary_art.INDEKS_HANDLOWY,
                            CENA_ZAKUPU_NETTO = stary_art.CENA_ZAKUPU_NETTO,
                            CENA_ZAKUPU_BRUTTO = stary_art.CENA_ZAKUPU_BRUTTO,
                            C_ZAKUPU_NETTO_WAL = 0,
                            C_ZAKUPU_BRUTTO_WAL = 0,
                            AKT_CEN_PRZY_DOSTAWIE = 1,
                            PODLEGA_RABATOWANIU = 1,
                            PROMOCJA_DO = 0,
                            PROMOCJA_OD = 0,
                            PROMOCJA_RABAT = 0,
                            ZABLOKOWANY = 0,
                            WYLACZ_CENY_IND = stary_art.WYLACZ_CENY_IND,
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
                            KOD_KRESKOWY = stary_art.KOD_KRESKOWY,
                            NAZWA_INTRASTAT = stary_art.NAZWA_INTRASTAT,
                            GUID_ARTYKUL = Guid.NewGuid(),
                            WYROZNIK = stary_art.WYROZNIK,
                            SWWKU = stary_art.SWWKU,
                            PKWIU = stary_art.PKWIU,
                            MARZOWY = 0,
                            CENA_PROMOCJI_B = 0,
                            CENA_PROMOCJI_N = 0,
                            KRAJ_POCHODZENIA = stary_art.KRAJ_POCHODZENIA,
                            INDEKS_PRODUCENTA = stary_art.INDEKS_PRODUCENTA,
                            KOD_CN = stary_art.KOD_CN
                        };

                        db.ARTYKUL84s.InsertOnSubmit(nw);

                        // The insert runs inside trans, so it becomes permanent only when the
                        // owner of trans commits it.
                        db.SubmitChanges();
                        db.ExecuteCommand(Crypto.SeltatorDef("MellaZoSqlWyzwal"));
                    }
                    else
                    {
                        // This path returns inside the using block, so the MellaZoSqlWyzwal
                        // command is not run.
                        this.ErrMsg = @"odnośnik nie znaleziony.";
                        return false;
                    }
                }          

            }
            catch (Exception ex)
            {
                // Any exception, including one from sys.IdentityTw, ends here. The ref output may
                // already hold the new id.
                ErrMsg = ex.Message;
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Returns the ID_CENY of the first CENA row from the query built for this.FirmaId. It
        /// returns 0 when the query yields no row and -1 when anything throws. It does not set
        /// ErrMsg.
        /// </summary>
        public int MellaZoPobierzIdCenaDomyslna()
        {
           
            int? ID_CENY_DOMYSLNEJ = 0;
            string query = "";
            try
            {
                using (WaproDataContext db = new WaproDataContext(conn))
                {
                    db.Transaction = trans;
                    db.ExecuteCommand(Crypto.SeltatorDef("MellaZoSqlSerwer"));

                    // FirmaId is inserted into the SQL text with string.Format, not passed as a
                    // parameter.
                    query = string.Format(Crypto.SeltatorDef("MellaZoSqlIdCeny"), this.FirmaId);

                    // FirstOrDefault returns null on an empty result, and the initial value of 0
                    // is kept in that case.
                    CENA ID_CEN = db.ExecuteQuery<CENA>(query).FirstOrDefault();
                    if (ID_CEN!=null)
                        ID_CENY_DOMYSLNEJ = (int)ID_CEN.ID_CENY;

                    db.ExecuteCommand(Crypto.SeltatorDef("MellaZoSqlWyzwal"));
                    return ID_CENY_DOMYSLNEJ.Value;
                }
            }
            catch (Exception)
            {
                // Returns -1 so callers can tell a failure apart from the 0 that means no row was
                // found.
                return -1;
            }
        }

        /// <summary>
        /// Inserts the product described by the Tw_ fields into warehouse _MagazynWirtualnyId using
        /// the caller-set Tw_id as its key. When KopiujNaMagazyn is set, it also inserts a copy
        /// into _MagazynGlownyId. Both ref arguments receive the ids that were written. The method
        /// leaves Tw_id holding the last id inserted.
        /// </summary>
        public bool MellaZoDodajProdukt(int _MagazynWirtualnyId, int _MagazynGlownyId, ref int _NumerNaMagazynieWirtualnym, ref int _NumerNaMagazynieGlownym)
        {
            
            int ja = 1;
            bool result = true;
            
            try
            {
                using (WaproDataContext db = new WaproDataContext(conn))
                {
                  
                    db.Transaction = trans;
                    db.ExecuteCommand(Crypto.SeltatorDef("MellaZoSqlSerwer"));

                   
                    string name1 = string.Empty;
                    string name2 = string.Empty;

             
                    // Names over 40 characters are split at a word boundary. Take the first 40
                    // characters, split them into 6 space-separated pieces and keep the first 5 in
                    // name1, so ile_slow is 5. The full name's words from index 5 onward go into
                    // name2. Every word is followed by a space.
                    if (this.Tw_nazwa.Length > 40)
                    {
                        int ile_slow = 0;
                        // The last piece of the 40-character prefix may be a cut word, so it is
                        // always dropped and moved to name2 whole, even when it happens to end
                        // exactly at character 40.
                        string[] sprawdz_dlugosc_1 = this.Tw_nazwa.Substring(0, 40).Split(' ');
                        string[] sprawdz_dlugosc_2 = this.Tw_nazwa.Split(' ');
                        // If the first 40 characters contain no space, the split yields one piece
                        // and this loop adds nothing. In that case name1 stays empty and name2
                        // receives the whole name.
                        for (int i = 0; i < sprawdz_dlugosc_1.Length - 1; i++)
                        {
                            name1 += string.Format(@"{0} ", sprawdz_dlugosc_1[i]);
                            ile_slow++;
                        }
                        // The full name and the prefix split on the same spaces, so word indexes
                        // match, and the words from ile_slow onward continue exactly where name1
                        // stopped.
                        for (int x = 0; x < sprawdz_dlugosc_2.Length; x++)
                        {
                            if (x >= ile_slow)
                            {
                                name2 += string.Format(@"{0} ", sprawdz_dlugosc_2[x]);
                            }
                        }
                    }
                    else
                    {
                        // Short names go entirely into NAZWA, and NAZWA2 stays empty.
                        name1 = this.Tw_nazwa;
                    }

                  
                    // Tw_symbol is limited to 20 characters and is checked before any insert, so
                    // an oversized index writes nothing. Like the other early returns, this one
                    // skips the MellaZoSqlWyzwal command.
                    if (this.Tw_symbol.Length > 20)
                    {
                        this.ErrMsg = string.Format(@"Indeks '{0}' za długi o {1} znaków.", Tw_symbol, Tw_symbol.Length);
                        return false;
                    }

              
                    // The new row starts with no barcode. Barcodes are added separately through
                    // MellaZoDodajKodKreskowy.
                    ARTYKUL8 nw = new ARTYKUL8()
                    {
                        ID_ARTYKULU = Tw_id,
                        ID_MAGAZYNU = _MagazynWirtualnyId,
                        ID_ARTYKULU_PROD = Tw_id,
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
                        PRZELICZNIK_PROD = ja,
                        ILOSC_PROD = 0,
                        WAGA = Tw_masa,
                        WYMIAR_G = 0,
                        WYMIAR_S = 0,
                        WYMIAR_W = 0,
                        NAZWA = name1,
                        NAZWA2 = name2,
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
                        WYLACZ_CENY_IND = "0",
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
                        KOD_KRESKOWY = "",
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

                    db.ARTYKUL8s.InsertOnSubmit(nw);
                    db.SubmitChanges();

                    // Reads back the id that was actually stored, and passes it to the caller as
                    // the virtual-warehouse number.
                    Tw_id = (int)nw.ID_ARTYKULU;//podstawiam nowy id produktu
                    _NumerNaMagazynieWirtualnym = Tw_id;

                    // The copy is made only when no row in the main warehouse already has the same
                    // INDEKS_KATALOGOWY. If such a row exists, _NumerNaMagazynieGlownym is left
                    // unchanged.
                    if (KopiujNaMagazyn)
                    {
                        // Failures in the copy are swallowed, so the method still returns true and
                        // _NumerNaMagazynieGlownym keeps its incoming value.
                        try
                        {
                            if (db.ARTYKUL8s.Where(c => c.INDEKS_KATALOGOWY == Tw_symbol && c.ID_MAGAZYNU == _MagazynGlownyId).Count() == 0)
                            {
                                //dodanie produktu do magazynu glownego
                                int _NowyIdGlowny = sys.IdentityTw(conn, trans);
                                // The copy gets its own id from sys.IdentityTw and points
                                // ID_ARTYKULU_PROD at itself. Unlike the virtual-warehouse row, it
                                // takes its barcode from Tw_kodtowaru.
                                ARTYKUL8 nw1 = new ARTYKUL8()
                                {
                                    ID_ARTYKULU = _NowyIdGlowny,
                                    ID_MAGAZYNU = _MagazynGlownyId,
                                    ID_ARTYKULU_PROD = _NowyIdGlowny,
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
                                    PRZELICZNIK_PROD = ja,
                                    ILOSC_PROD = 0,
                                    WAGA = Tw_masa,
                                    WYMIAR_G = 0,
                                    WYMIAR_S = 0,
                                    WYMIAR_W = 0,
                                    NAZWA = name1,
                                    NAZWA2 = name2,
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
                                    WYLACZ_CENY_IND = "0",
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

                                db.ARTYKUL8s.InsertOnSubmit(nw1);
                                db.SubmitChanges();

                                // From here on Tw_id holds the main-warehouse id, not the virtual
                                // one.
                                Tw_id = (int)nw1.ID_ARTYKULU;
                                _NumerNaMagazynieGlownym = Tw_id;
                            }
                        }
                        catch (Exception)
                        {
                            //wystąpił błąd ale nie istotne
                        }
                    }
                   
                    // Runs after the optional copy, whether or not the copy succeeded.
                    db.ExecuteCommand(Crypto.SeltatorDef("MellaZoSqlWyzwal"));
                }
            }
            catch (Exception ex)
            {
                result = false;
                this.ErrMsg = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Adds _kodKreskowy to the barcode list of article _IdProduktu in warehouse _magazynID
        /// unless that exact code is already listed. When the code is not blank and the id is
        /// positive, it also makes the code the article's main KOD_KRESKOWY.
        /// </summary>
        public bool MellaZoDodajKodKreskowy(string _kodKreskowy, int _magazynID, int _IdProduktu)
        {
            // Written into DOM_ILOSC, so a new barcode always stands for a quantity of 1.
            int ja = 1;
            bool result = true;
            
            string query = "";
            bool jestTakiKodKreskowyTowaruwBazie = false;
            try
            {
                using (WaproDataContext db = new WaproDataContext(conn))
                {
                   
                    db.Transaction = trans;
                    db.ExecuteCommand(Crypto.SeltatorDef("MellaZoSqlSerwer"));
                    // Both ids are formatted into the SQL text. First throws when the article is
                    // missing, so the method then returns false with the exception message.
                    query = string.Format(Crypto.SeltatorDef("MellaZoSqlProdukty"), _IdProduktu, _magazynID);
                    ARTYKUL8 artykul = db.ExecuteQuery<ARTYKUL8>(query).First();
                    query = string.Format(Crypto.SeltatorDef("MellaZoSqlListaKodowKreskowych"), _IdProduktu, _magazynID);
                    // The comparison is an exact, case-sensitive string match against each listed
                    // code, and it stops at the first hit.
                    List<KOD_KRESKOWY> kody_kreskowe = db.ExecuteQuery<KOD_KRESKOWY>(query).ToList();
                    if (kody_kreskowe != null && kody_kreskowe.Count() > 0)
                    {
                        foreach (var kod in kody_kreskowe)
                        {
                            if (kod.KOD_KRESKOWY1 == _kodKreskowy)
                            {
                                jestTakiKodKreskowyTowaruwBazie = true;
                                break;
                            }
                        }
                    }
                    // A code already in the list is not inserted again, but it can still become
                    // the main code below.
                    if (jestTakiKodKreskowyTowaruwBazie == false)
                    {
                        KOD_KRESKOWY kod = new KOD_KRESKOWY()
                        {
                            ID_ARTYKULU = _IdProduktu,
                            ID_MAGAZYNU = _magazynID,
                            KOD_KRESKOWY1 = _kodKreskowy,
                            DOM_ILOSC = ja,
                            ID_JEDNOSTKI = 0,
                            PRZENOS_OPIS = 0
                        };
                        db.KOD_KRESKOWies.InsertOnSubmit(kod);
                    }
                    // A blank or whitespace-only code is still inserted into the list above when
                    // it is not already there. This guard only protects the article's main
                    // KOD_KRESKOWY field.
                    if (!String.IsNullOrWhiteSpace(_kodKreskowy) && (_IdProduktu > 0))
                    {
                        artykul.KOD_KRESKOWY = _kodKreskowy;
                    }
                    // A single SubmitChanges writes both the new barcode row and the change to the
                    // article row.
                    db.SubmitChanges();
                    db.ExecuteCommand(Crypto.SeltatorDef("MellaZoSqlWyzwal"));
                    result = true;
                }
            }
            catch (Exception ex)
            {
                result = false;
                // The check depends on the exact English message text of the SQL Server
                // duplicate-key error for table dbo.KOD_KRESKOWY.
                if (ex.Message.Contains(@"Cannot insert duplicate key row in object 'dbo.KOD_KRESKOWY'."))
                {
                    this.ErrMsg = @"Kod kreskowy już przypisany do wybranego artykułu." + _kodKreskowy + @" jest już zajęty.";
                    // For this duplicate, the method returns true while still leaving a message in
                    // ErrMsg.
                    return true;
                }
                else
                {
                    // Any other failure returns false and passes the raw exception message to the
                    // caller.
                    this.ErrMsg = ex.Message;
                }
            }
            return result;
        }

    }
}
