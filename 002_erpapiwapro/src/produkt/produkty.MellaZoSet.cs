/*
 * Updates single rows of the ARTYKUL table, each picked by article id and warehouse id, and
 * inserts a new ARTYKUL row for a warehouse. Every method that reaches the database builds its own
 * WaproDataContext on the object's conn and enlists it in the object's trans, so their writes
 * share the caller's transaction. Some methods load the row as an ARTYKUL8 entity, change
 * properties and call SubmitChanges. Others run a direct UPDATE and judge success by the affected
 * row count. Each returns a bool, turns any exception into false, and several report details
 * through ErrMsg.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using subiekt_api.pro;

namespace erp_api.wapro.produkt
{
    public partial class produkty : Produkt
    {
        /// <summary>
        /// Splits a new product name into NAZWA and NAZWA2 and saves both on the row for the given
        /// article and warehouse. Returns true on success. Any exception, including no matching row
        /// at First(), gives false and stores the message in ErrMsg.
        /// </summary>
        public bool MellaZoZmienNazweProduktu(string _nazwaProduktu, int _magazynID, int _IdProduktu)
        {
            bool ret = true;
            string strSql = "";

            try
            {
                using (WaproDataContext SQLcontext = new WaproDataContext(this.conn))
                {
                    SQLcontext.Transaction = this.trans;
                    // The session setting turned on here is paired with the OFF command sent after
                    // SubmitChanges; most methods below use the same pairing.
                    SQLcontext.ExecuteCommand("SET ARITHABORT ON");
                    strSql = string.Format("SELECT * FROM ARTYKUL WHERE ID_ARTYKULU = {0} AND ID_MAGAZYNU = {1}", _IdProduktu, _magazynID);
                    var q = SQLcontext.ExecuteQuery<ARTYKUL8>(strSql);
                    // First() throws when no row matches, which lands in the catch and returns
                    // false. If several rows match, only the first one is changed.
                    ARTYKUL8 update = q.First();

                    string txtNewName = string.Empty;

                    string txtNewName2 = string.Empty;

                    // Names of at most 40 characters go to NAZWA unchanged. Longer ones are cut at
                    // a space inside the first 40 characters: the last, possibly truncated, piece
                    // of that prefix is dropped, and j counts the words kept. The full name's
                    // words from index j on then go to NAZWA2.
                    if (_nazwaProduktu.Length > 40)
                    {
                        int j = 0;
                        string[] first = _nazwaProduktu.Substring(0, 40).Split(' ');
                        string[] second = _nazwaProduktu.Split(' ');
                        // Example: "aaaaaaaaaa bbbbbbbbbb cccccccccc dddddddddd eeee" has 48
                        // characters. Its first 40 split into four pieces ending with the cut
                        // "ddddddd". NAZWA becomes "aaaaaaaaaa bbbbbbbbbb cccccccccc " with j = 3,
                        // and NAZWA2 becomes "dddddddddd eeee ". Both keep a trailing space.
                        for (int i = 0; i < first.Length - 1; i++)
                        {
                            txtNewName += $"{first[i]} ";
                            j++;
                        }

                        // If the first 40 characters hold no space, first has a single entry and
                        // nothing is copied to NAZWA. j stays 0, so the whole name goes to NAZWA2.
                        for (int i = 0; i < second.Length; i++)
                        {
                            if (i >= j)
                            {
                                txtNewName2 += $"{second[i]} ";
                            }
                        }
                    }
                    else
                    {
                        txtNewName = _nazwaProduktu;
                    }

                    update.NAZWA = txtNewName;

                    // NAZWA2 gets the second part when a split produced one, and is cleared
                    // (txtNewName2 stays empty) when the new name is short.
                    update.NAZWA2 = txtNewName2;


                    // SubmitChanges writes the changed NAZWA and NAZWA2 of the tracked entity
                    // within this.trans.
                    SQLcontext.SubmitChanges();
                    SQLcontext.ExecuteCommand("SET ARITHABORT OFF");

                    ret = true;
                }
            }
            catch (Exception ex)
            {
                this.ErrMsg = ex.Message;
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Sets one of the ten columns POLE1 to POLE10, chosen by name without regard to case, so
        /// "Pole3" and "POLE3" both hit POLE3. A name outside that set changes nothing and still
        /// returns true, as does a call where no row matches. ErrMsg is not touched here, and a
        /// null pole throws in ToLower and returns false.
        /// </summary>
        public bool MellaZoSetPoleDodatkowe(int _magazynID, string pole, string wartosc, int _IdProduktu)
        {
            bool ret = true;
            string strSql = "";

            try
            {
                using (WaproDataContext SQLcontext = new WaproDataContext(this.conn))
                {
                    SQLcontext.Transaction = this.trans;
                    SQLcontext.ExecuteCommand("SET ARITHABORT ON");
                    strSql = string.Format("SELECT * FROM ARTYKUL WHERE ID_ARTYKULU = {0} AND ID_MAGAZYNU = {1}", _IdProduktu, _magazynID);
                    // Every row matching the two ids is read into a list and gets the same value.
                    foreach (var artykul in SQLcontext.ExecuteQuery<ARTYKUL8>(strSql).ToList())
                    {
                        switch (pole.ToLower())
                        {
                            case "pole1":
                                artykul.POLE1 = wartosc;
                                break;
                            case "pole2":
                                artykul.POLE2 = wartosc;
                                break;
                            case "pole3":
                                artykul.POLE3 = wartosc;
                                break;
                            case "pole4":
                                artykul.POLE4 = wartosc;
                                break;
                            case "pole5":
                                artykul.POLE5 = wartosc;
                                break;
                            case "pole6":
                                artykul.POLE6 = wartosc;
                                break;
                            case "pole7":
                                artykul.POLE7 = wartosc;
                                break;
                            case "pole8":
                                artykul.POLE8 = wartosc;
                                break;
                            case "pole9":
                                artykul.POLE9 = wartosc;
                                break;
                            case "pole10":
                                artykul.POLE10 = wartosc;
                                break;
                        }
                    }
                    SQLcontext.SubmitChanges();
                    ret = true;
                    SQLcontext.ExecuteCommand("SET ARITHABORT OFF");
                }
            }
            catch (Exception)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Writes _stan into STAN_MINIMALNY of one row by a direct UPDATE. Returns true only when
        /// at least one row was affected. Zero rows gives false with "Niepoprawny zapis do SQL" in
        /// ErrMsg, and an exception gives false with its message.
        /// </summary>
        public bool A2sGTSSetStanWirtualny(decimal _stan, int _magazynID, int _IdProduktu)
        {
            bool ret = true;
            string strSql = "";

            try
            {
                using (WaproDataContext SQLcontext = new WaproDataContext(this.conn))
                {
                    SQLcontext.Transaction = this.trans;
                    SQLcontext.ExecuteCommand("SET ARITHABORT ON; SET QUOTED_IDENTIFIER ON; SET ANSI_NULLS ON;");
                    // InvariantCulture makes the number use a dot as decimal separator whatever
                    // the thread culture, so 12.5 becomes "12.5" rather than "12,5", which SQL
                    // would not read as one number. The value passes through double before
                    // formatting.
                    strSql = string.Format(CultureInfo.InvariantCulture, "UPDATE ARTYKUL SET STAN_MINIMALNY = {0} WHERE ID_MAGAZYNU = {1} AND ID_ARTYKULU = {2}", (double)_stan, _magazynID, _IdProduktu);
                    if (SQLcontext.ExecuteCommand(strSql) > 0)
                    {
                        ret = true;
                        this.ErrMsg = "Poprawny zapis do SQL";
                    }
                    else
                    {
                        ret = false;
                        this.ErrMsg = "Niepoprawny zapis do SQL";
                    }

                    SQLcontext.ExecuteCommand("SET ARITHABORT OFF");
                }
            }
            catch (Exception ex)
            {
                this.ErrMsg = ex.Message;
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Sets the producer's name in CECHA17 and its id in ID_PRODUCENTA with one UPDATE. Success
        /// means at least one affected row.
        /// </summary>
        public bool MellaZoSetProducent(int _IdProduktu, int _magazynID, string _NazwaProducenta, int _producentID)
        {
            bool ret = true;
            string strSql = "";

            try
            {
                using (WaproDataContext SQLcontext = new WaproDataContext(this.conn))
                {
                    SQLcontext.Transaction = this.trans;
                    SQLcontext.ExecuteCommand("SET ARITHABORT ON; ");
                    strSql = "UPDATE ARTYKUL SET CECHA17 = {0}, ID_PRODUCENTA = {1} WHERE ID_ARTYKULU = {2} AND ID_MAGAZYNU = {3}";

                    // With {0} to {3} placeholders, DataContext.ExecuteCommand sends the arguments
                    // as SQL parameters rather than as text. Single quotes are still stripped from
                    // the name, so "a'b" is stored as "ab". A null name throws here and returns
                    // false.
                    if (SQLcontext.ExecuteCommand(strSql,
                        // 0 - nazwa producenta
                        _NazwaProducenta.Replace(@"'", @""),
                        // 1 - producentID
                        _producentID,
                        // 2 - id produktu
                        _IdProduktu,
                        // 3 - id magazynu
                        _magazynID) > 0)
                    {
                        ret = true;
                        this.ErrMsg = "Poprawny zapis do SQL";
                    }
                    else
                    {
                        ret = false;
                        this.ErrMsg = "Niepoprawny zapis do SQL";
                    }

                    SQLcontext.ExecuteCommand("SET ARITHABORT OFF");
                    // The method returns the result above. An exception also makes it return
                    // false, and ErrMsg then keeps its earlier value.
                }
            }
            catch (Exception)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Sets ID_DOSTAWCY_PREFEROWANEGO on the row. Single() throws, giving false, both when no
        /// row matches and when more than one does. ErrMsg is not set.
        /// </summary>
        public bool MellaZoSetDostawca(int _IdProduktu, int _magazynID, int _dostawcaID)
        {
            bool ret = true;
            string strSql = "";

            try
            {
                using (WaproDataContext SQLcontext = new WaproDataContext(this.conn))
                {
                    SQLcontext.Transaction = this.trans;
                    SQLcontext.ExecuteCommand("SET ARITHABORT ON; ");
                    strSql = string.Format("SELECT * FROM ARTYKUL WHERE ID_ARTYKULU = {0} AND ID_MAGAZYNU = {1}", _IdProduktu, _magazynID);
                    var q = SQLcontext.ExecuteQuery<ARTYKUL8>(strSql);
                    ARTYKUL8 update = q.Single();
                    update.ID_DOSTAWCY_PREFEROWANEGO = _dostawcaID;
                    SQLcontext.SubmitChanges();
                    SQLcontext.ExecuteCommand("SET ARITHABORT OFF");
                    ret = true;
                }
            }
            catch (Exception)
            {
                ret = false;
            }


            return ret;
        }

        /// <summary>
        /// Stores the net purchase price and derives the gross price from the row's VAT_ZAKUPU
        /// text.
        /// </summary>
        public bool MellaZoSetCenaZakupu(int _IdProduktu, int _magazynID, decimal _cenaZakupu)
        {
            bool ret = true;
            string strSql = "";

            try
            {
                using (WaproDataContext SQLcontext = new WaproDataContext(this.conn))
                {
                    SQLcontext.Transaction = this.trans;
                    SQLcontext.ExecuteCommand("SET ARITHABORT ON; ");
                    strSql = string.Format("SELECT * FROM ARTYKUL WHERE ID_ARTYKULU = {0} AND ID_MAGAZYNU = {1}", _IdProduktu, _magazynID);
                    var q = SQLcontext.ExecuteQuery<ARTYKUL8>(strSql);
                    ARTYKUL8 update = q.First();
                    update.CENA_ZAKUPU_NETTO = _cenaZakupu;
                    decimal vat;
                    // VAT_ZAKUPU is parsed with the current culture, and if parsing fails vat
                    // stays 0 and gross equals net. Example: net 100 with VAT_ZAKUPU "23" gives
                    // 100 * (1 + 23/100) = 123.
                    decimal.TryParse(update.VAT_ZAKUPU, out vat);
                    update.CENA_ZAKUPU_BRUTTO = _cenaZakupu * (1 + (vat / 100));
                    SQLcontext.SubmitChanges();
                    SQLcontext.ExecuteCommand("SET ARITHABORT OFF");
                    ret = true;
                }
            }
            catch (Exception)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Writes CNCode and GTUCode with one parameterised UPDATE, storing null codes as empty
        /// strings. ErrMsg is cleared first and then ends with a status text or the exception
        /// message.
        /// </summary>
        public bool MellaZoSetDodatkoweKody(int _IdProduktu, int _magazynID, string PKWiUCode, string GTUJPKCode, string CNCode)
        {
            this.ErrMsg = string.Empty;
            bool ret = true;
            try
            {
                WaproDataContext SQLcontext = new WaproDataContext(conn);
                SQLcontext.Transaction = this.trans;
                // CommandTimeout is in seconds, so the UPDATE may run up to 500 seconds before
                // timing out. Unlike most methods here, no ARITHABORT command is sent.
                SQLcontext.CommandTimeout = 500;
                // The using block takes over SQLcontext, so that context is disposed when the
                // block ends.
                using (WaproDataContext context = SQLcontext)
                {
                    string strSql = "UPDATE ARTYKUL SET CNCode = {0}, GTUCode = {1} WHERE ID_ARTYKULU = {2} AND ID_MAGAZYNU = {3}";

                    if (context.ExecuteCommand(strSql, CNCode ?? string.Empty, GTUJPKCode ?? string.Empty, _IdProduktu, _magazynID) > 0)
                    {
                        ret = true;
                        this.ErrMsg = "Zapis poprawny";
                    }
                    else
                    {
                        ret = false;
                        this.ErrMsg = "Bład zapisu";
                    }
                }
            }
            catch (Exception ex)
            {
                this.ErrMsg = ex.Message;
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Stores _idStawkiVAT into VAT_SPRZEDAZY by a direct UPDATE. The result and ErrMsg follow
        /// the affected row count as in A2sGTSSetStanWirtualny, and exceptions put their message in
        /// ErrMsg.
        /// </summary>
        public bool SetVatRate(int _IdProduktu, int _magazynID, int _idStawkiVAT)
        {
            this.ErrMsg = string.Empty;
            bool ret = true;
            try
            {
                WaproDataContext SQLcontext = new WaproDataContext(conn);
                SQLcontext.Transaction = this.trans;
                SQLcontext.CommandTimeout = 500;
                using (WaproDataContext context = SQLcontext)
                {
                    string strSql = string.Format("UPDATE ARTYKUL SET VAT_SPRZEDAZY = {0} WHERE ID_ARTYKULU = {1} AND ID_MAGAZYNU = {2}", _idStawkiVAT, _IdProduktu, _magazynID);

                    if (context.ExecuteCommand(strSql) > 0)
                    {
                        ret = true;
                        this.ErrMsg = "Poprawny zapis do SQL";
                    }
                    else
                    {
                        ret = false;
                        this.ErrMsg = "Niepoprawny zapis do SQL";
                    }
                }
            }
            catch (Exception ex)
            {
                this.ErrMsg = ex.Message;
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Inserts a new ARTYKUL row for warehouse _MagazynID, filled from this object's
        /// properties, with a fresh id returned through _produktNowyIdMagazynGlowny. The ref
        /// argument is overwritten with the new id before any check, so the caller sees it even
        /// when the insert later fails.
        /// </summary>
        public bool MellaZoDodajRekordNaMagazyn(int _NumerNaMagazynie, int _MagazynID, ref int _produktNowyIdMagazynGlowny, int _ID_ARTYKULU_PROD)
        {
            int przelicznik = 1;
            bool ret = true;
            try
            {
                // The id comes from sys inside the same transaction. A value of zero or
                // less is treated as failure and nothing is inserted.
                int Id_artykulu = sys.IdentityTw(
                    this.conn,
                    this.trans);

                _produktNowyIdMagazynGlowny = Id_artykulu;

                if (_produktNowyIdMagazynGlowny > 0)
                {
                    using (WaproDataContext SQLcontext = new WaproDataContext(this.conn))
                    {
                        SQLcontext.Transaction = this.trans;
                        SQLcontext.ExecuteCommand("SET ARITHABORT ON;");

                        string txtNewName = string.Empty;

                        string txtNewName2 = string.Empty;

                        // The name is split the same way as in MellaZoZmienNazweProduktu: words
                        // within the first 40 characters go to NAZWA and the rest go to NAZWA2.
                        // NAZWA_ORYG and NAZWA_INTRASTAT get the full name.
                        if (this.Tw_nazwa.Length > 40)
                        {
                            int j = 0;
                            string[] first = this.Tw_nazwa.Substring(0, 40).Split(' ');
                            string[] second = this.Tw_nazwa.Split(' ');
                            for (int i = 0; i < first.Length - 1; i++)
                            {
                                txtNewName += $"{first[i]} ";
                                j++;
                            }

                            for (int i = 0; i < second.Length; i++)
                            {
                                if (i >= j)
                                {
                                    txtNewName2 += $"{second[i]} ";
                                }
                            }
                        }
                        else
                        {
                            txtNewName = this.Tw_nazwa;
                        }

                        // Symbols over 20 characters stop the method before anything is inserted.
                        // ErrMsg then names the symbol and its length, and the id already drawn
                        // stays in the ref argument.
                        if (this.Tw_symbol.Length > 20)
                        {
                            this.ErrMsg = $"Blad generowania: {this.Tw_symbol}; Ilosc znakow: {this.Tw_symbol.Length}";
                            return false;
                        }

                        // An ID_ARTYKULU_PROD of 0 makes the row refer to its own new id, so new
                        // id 512 gives 512; any other value is stored as given. The symbol fills
                        // both INDEKS_KATALOGOWY and INDEKS_PRODUCENTA, and PRZELICZNIK_PROD takes
                        // przelicznik, which is 1.
                        ARTYKUL84 artykul = new ARTYKUL84
                        {
                            ID_ARTYKULU = _produktNowyIdMagazynGlowny,
                            ID_MAGAZYNU = _MagazynID,
                            ID_ARTYKULU_PROD = _ID_ARTYKULU_PROD == 0 ? (decimal)_produktNowyIdMagazynGlowny : (decimal)_ID_ARTYKULU_PROD,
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
                            OPIS = this.Tw_charakter,
                            STAN_MINIMALNY = 0,
                            STAN_MAKSYMALNY = 0,
                            CERTYFIKAT = 0,
                            DATA_CERTYFIKATU = 0,
                            POKAZUJ_OSTRZEZENIE = 0,
                            FLAGA_STANU = 0,
                            PRZELICZNIK_PROD = przelicznik,
                            ILOSC_PROD = 0,
                            WAGA = this.Tw_masa,
                            WYMIAR_G = 0,
                            WYMIAR_S = 0,
                            WYMIAR_W = 0,
                            NAZWA = txtNewName,
                            NAZWA2 = txtNewName2,
                            NAZWA_ORYG = this.Tw_nazwa,
                            STAN = 0,
                            RODZAJ = tw_RodzajSlownie,
                            VAT_ZAKUPU = this.Tw_idvatzak.ToString(),
                            VAT_SPRZEDAZY = this.Tw_idvatsp.ToString(),
                            INDEKS_KATALOGOWY = this.Tw_symbol,
                            INDEKS_HANDLOWY = this.Tw_dostsymbol,
                            INDEKS_PRODUCENTA = this.Tw_symbol,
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
                            NAZWA_INTRASTAT = this.Tw_nazwa,
                            GUID_ARTYKUL = Guid.NewGuid(),
                            WYROZNIK = distinguisher,
                            SWWKU = this.Tw_sww,
                            PKWIU = this.Tw_pkwiu,
                            MARZOWY = 0,
                            CENA_PROMOCJI_B = 0,
                            CENA_PROMOCJI_N = 0,
                            KRAJ_POCHODZENIA = "POL",
                        };
                        // InsertOnSubmit only queues the entity; SubmitChanges then sends the
                        // INSERT within this.trans.
                        SQLcontext.ARTYKUL84s.InsertOnSubmit(artykul);
                        SQLcontext.SubmitChanges();
                        SQLcontext.ExecuteCommand("SET ARITHABORT OFF");
                    }
                }
                else
                {
                    // A non-positive id returns false without touching ErrMsg.
                    ret = false;
                }
            }
            catch (Exception ex)
            {
                this.ErrMsg = ex.Message;
                ret = false;
            }

            return ret;
        }
    }
}
