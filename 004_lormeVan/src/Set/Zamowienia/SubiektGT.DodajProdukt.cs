/*
 * Looks up and, when missing, creates product records through the shared Conn and Trans, which
 * every method here casts to SqlConnection and SqlTransaction so the work runs on one connection
 * and transaction. SzukajSymbolu resolves an order line to a product id by ERP id, EAN, attribute
 * symbol, attributes or custom fields, or plain symbol, and reports through its out values whether
 * the line has attributes and any ready symbol. DodajProdukt builds the product symbol, inserts
 * the product, records it in the remember list, then calls InsertRozmiary, InsertCeny and
 * InsertStan in that order, stopping after the first failure. Each method clears the shared ErrMsg
 * on entry, so only the latest message survives.
 */
using lormeVan.Set.Atrybut;
using calbetro.Core.ERP.Dokumenty;
using subiekt_api;
using subiekt_api.dok;
using subiekt_api.pro;

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using calbetro.Context;

namespace lormeVan.Set.Zamowienia
{
    public partial class SubiektGT : IZamowienia, IDisposable
    {
        /// <summary>
        /// Returns true only when the product row and every follow-up insert succeed; towar gets
        /// the new id on insert, 0 on duplicate or insert failure, and -1 when registering an
        /// attribute fails.
        /// </summary>
        private bool DodajProdukt(int LP, int VAT, bool czyCecha, string cechaSymbol, Linia itm, Opcje.Linia Ustawienia, out int towar, List<RememberItem> remember)
        {
            // Cleared first so a message left by an earlier call does not show up as this call's
            // error.
            ErrMsg = string.Empty;

            if (!itm.CzyUsluga && !string.IsNullOrEmpty(Ustawienia.PrefixProdukt))
            {
                // The prefix goes on itm.Symbol and on a non-empty cechaSymbol, so later lookups and kod
                // towaru use the prefixed form. Services never get the prefix.
                itm.Symbol = string.Format("{0}{1}", Ustawienia.PrefixProdukt, itm.Symbol);
                // An empty cechaSymbol stays empty so the attribute branch below still builds a
                // new symbol instead of using a bare prefix.
                if (cechaSymbol != string.Empty)
                    cechaSymbol = string.Format("{0}{1}", Ustawienia.PrefixProdukt, cechaSymbol);
            }

            bool CzyOK = true;
            string cecha_opis = string.Empty;
            string atrybut = string.Empty;

            // With attributes, the symbol is either the ready cechaSymbol or one built from
            // attribute ids; without them it is itm.Symbol itself.
            if (czyCecha) // to jest cecha
            {
                // sprawdz czy podany ready cechaSymbol jest inny niz ""	
                if (cechaSymbol != string.Empty) // jezeli ok to zwroc
                {
                    cecha_opis = cechaSymbol;
                }
                else // zwroc nowy gotowy symbol z cechami
                {

                    // at1 and at2 receive the ids that atr.Dodaj returns for each "Nazwa:Wartosc"
                    // pair, and those ids become part of the symbol.
                    int at1 = 0;
                    int at2 = 0;
                    Atrybut.SubiektGT atr = new Atrybut.SubiektGT() { Conn = (SqlConnection)Conn, Trans = (SqlTransaction)Trans };

                    // Both values present: both pairs are registered, and if either registration
                    // fails the method returns before any product row is written.
                    if ((itm.Atrybut.Wartosc != string.Empty) && (itm.Atrybut.Wartosc2 != string.Empty) && Ustawienia.CzyAtrybuty)
                    {
                        if (atr.Dodaj(string.Format("{0}:{1}", itm.Atrybut.Nazwa.Trim(), itm.Atrybut.Wartosc.Trim()), out at1) &&
                            atr.Dodaj(string.Format("{0}:{1}", itm.Atrybut.Nazwa2.Trim(), itm.Atrybut.Wartosc2.Trim()), out at2))
                        {
                            // Built as base, separator, id1, separator, id2, separator. For
                            // example, if CheckSymbol returns "ABC", the separator is "-", and the
                            // ids are 12 and 34, cecha_opis is "ABC-12-34-".
                            cecha_opis = string.Format("{0}{3}{1}{3}{2}{3}", pomoc.CheckSymbol(itm.Symbol, Ustawienia.separatorAtrybutu), at1, at2, Ustawienia.separatorAtrybutu);
                            // This readable text is used only in the description fallback further
                            // down, when the line has no ShortDescription.
                            atrybut = string.Format("{0} {1}, {2} {3}", itm.Atrybut.Nazwa, itm.Atrybut.Wartosc, itm.Atrybut.Nazwa2, itm.Atrybut.Wartosc2);
                        }
                        else
                        {
                            // Only this failure path copies atr.ErrMsg; the two single-attribute
                            // failure paths below return false with ErrMsg still empty.
                            ErrMsg = atr.ErrMsg;
                            towar = -1;
                            return false;
                        }
                    }
                    else if ((itm.Atrybut.Wartosc != string.Empty) && (itm.Atrybut.Wartosc2 == string.Empty) && Ustawienia.CzyAtrybuty)
                    {
                        // Only the first value is present, so the symbol ends with one id and one
                        // separator: "ABC", 12 and "-" give "ABC-12-".
                        if (atr.Dodaj(string.Format("{0}:{1}", itm.Atrybut.Nazwa.Trim(), itm.Atrybut.Wartosc.Trim()), out at1))
                        {
                            cecha_opis = string.Format("{0}{1}{2}", pomoc.CheckSymbol(itm.Symbol, Ustawienia.separatorAtrybutu), at1, Ustawienia.separatorAtrybutu);
                            atrybut = string.Format("{0} {1}", itm.Atrybut.Nazwa, itm.Atrybut.Wartosc);
                        }
                        else
                        {
                            towar = -1;
                            return false;
                        }
                    }
                    else if (atr.Dodaj(string.Format("{0}:{1}", itm.Atrybut.Nazwa2.Trim(), itm.Atrybut.Wartosc2.Trim()), out at2))
                    {
                        cecha_opis = string.Format("{0}{1}{2}", pomoc.CheckSymbol(itm.Symbol, Ustawienia.separatorAtrybutu), at2, Ustawienia.separatorAtrybutu);
                        atrybut = string.Format("{0} {1}", itm.Atrybut.Nazwa2, itm.Atrybut.Wartosc2);
                    }
                    else
                    {
                        towar = -1;
                        return false;
                    }
                    atr = null;
                }
            }
            else
            {
                // Without attributes, the symbol is the possibly prefixed itm.Symbol.
                cecha_opis = itm.Symbol;
            }

            // Produkt must get Conn and Transaction before Dodaj is called, or its insert would
            // not run inside this transaction.
            Produkt p = new Produkt();
            p.Conn = (SqlConnection)Conn;
            p.Transaction = (SqlTransaction)Trans;
            // The id is allocated before the existence check and becomes towar only if the insert
            // succeeds.
            p.Tw_id = sys.Identity("tw__Towar", (SqlConnection)Conn, (SqlTransaction)Trans);
            // Tw_symbol always gets cecha_opis, so for the non-default cases below both Tw_symbol
            // and the chosen field hold the same value.
            p.Tw_symbol = cecha_opis;
            // Writes the symbol into whichever column the settings name as the lookup field. An
            // unknown name falls to default and changes nothing beyond the line above.
            switch (Ustawienia.poCzymSzykacProduktu)
            {
                case "tw_Symbol":
                    p.Tw_symbol = cecha_opis;
                    break;
                case "tw_SWW":
                    p.Tw_sww = cecha_opis;
                    break;
                case "tw_DostSymbol":
                    p.Tw_dostsymbol = cecha_opis;
                    break;
                case "tw_pole1":
                    p.Tw_pole1 = cecha_opis;
                    break;
                case "tw_pole2":
                    p.Tw_pole2 = cecha_opis;
                    break;
                case "tw_pole3":
                    p.Tw_pole3 = cecha_opis;
                    break;
                case "tw_pole4":
                    p.Tw_pole4 = cecha_opis;
                    break;
                case "tw_pole5":
                    p.Tw_pole5 = cecha_opis;
                    break;
                case "tw_pole6":
                    p.Tw_pole6 = cecha_opis;
                    break;
                case "tw_pole7":
                    p.Tw_pole7 = cecha_opis;
                    break;
                case "tw_pole8":
                    p.Tw_pole8 = cecha_opis;
                    break;
                default:
                    p.Tw_symbol = cecha_opis;
                    break;
            }
            // The flag is stored inverted: zamSklepInternetowy true gives Tw_sklepinternet false.
            p.Tw_sklepinternet = !Ustawienia.zamSklepInternetowy;
            p.Tw_cenaotwarta = false;
            // The same VAT id is used for both sale and purchase.
            p.Tw_idvatsp = VAT;
            p.Tw_idvatzak = VAT;
            p.Tw_jednmiary = itm.JMs;
            p.Tw_jednmiarysprz = itm.JMs;
            p.Tw_jednmiaryzak = itm.JMs;
            // Kod towaru gets the plain, possibly prefixed symbol, while Tw_symbol may carry the
            // attribute ids.
            p.Tw_kodtowaru = itm.Symbol;
            p.Tw_nazwa = itm.Nazwa;
            if (string.IsNullOrEmpty(itm.ShortDescription))
            {
                // Without a short description the text is name, dash, attribute text; when no
                // attributes were built this gives "Nazwa-".
                p.Tw_opis = string.Format("{0}-{1}", itm.Nazwa, atrybut);
            }
            else
            {
                p.Tw_opis = itm.ShortDescription;
            }
            // This check runs before the service check, so with ZestawJezeliNieMa on, a symbol
            // that CzyUsluga would match still gets kind 8 unless itm.CzyUsluga is set.
            if (Ustawienia.ZestawJezeliNieMa && !itm.CzyUsluga)
            {
                p.Tw_rodzaj = 8;
            }
            else if (itm.CzyUsluga || CzyUsluga(itm.Symbol.ToLower()))
            {
                p.Tw_rodzaj = 2;
            }
            else
            {
                p.Tw_rodzaj = 1;
            }
            // An empty EAN leaves the barcode field untouched.
            if (!string.IsNullOrEmpty(itm.EAN))
            {
                p.Tw_podstkodkresk = itm.EAN;
            }
            p.Tw_idpodstdostawca = 0;
            p.Tw_urznazwa = itm.Nazwa;

            if (!string.IsNullOrEmpty(itm.Producent))
            {
                // The producer id is resolved by name only when a name is present.
                p.Tw_idproducenta = GetProducent(itm.Producent);
            }

            // The duplicate check uses Tw_symbol through the three-argument overload, not the
            // configured lookup field.
            int cnt = sys.znajdzTowar(p.Tw_symbol, (SqlConnection)Conn, (SqlTransaction)Trans);
            // p.Dodaj() runs only when the symbol does not exist yet. Otherwise cnt > 0 sends
            // control to the duplicate branch and no row is inserted.
            if (cnt < 1 && cnt != p.Tw_id && p.Dodaj())
            {
                towar = p.Tw_id;

                // Every product created here is added with its id and symbol so the caller can
                // refer to it later.
                remember.Add(new RememberItem() { Id = towar, Symbol = p.Tw_symbol });

                // Attribute links are written only for attribute products. A false result leaves
                // CzyOK false, so prices and stock are skipped.
                if (czyCecha && !InsertRozmiary(LP, czyCecha, towar, itm.Atrybut, Ustawienia, itm))
                {
                    CzyOK = false;
                }
                // The purchase gross price is the net purchase price times (1 + Vat), rounded to 2
                // places. For example, 10.00 with Vat 0.23 gives 12.30. InsertCeny receives the
                // gross value as cenaZakB and the net value as cenaZakN.
                if (CzyOK && !InsertCeny(LP, p.Tw_id, Ustawienia.Waluta, itm.CenaNetto, itm.CenaBrutto, Math.Round(itm.CenaZakupu * (decimal)(1 + itm.Vat), 2), itm.CenaZakupu))
                {
                    CzyOK = false;
                }
                // Stock rows are created last, and only when the attribute and price steps both
                // succeeded.
                if (CzyOK && !InsertStan(LP, towar, Ustawienia.Magazyn))
                {
                    CzyOK = false;
                }
            }
            else
            {
                if (cnt > 0)
                {
                    // A duplicate reports towar 0 and a message that names the symbol; the
                    // insert-failure branch below reports Produkt's own message with the line
                    // number.
                    towar = 0;
                    CzyOK = false;
                    ErrMsg = "Error: DUPLICATE KEY KPA_INDEKSY: " + p.Tw_symbol;
                }
                else
                {
                    //ustaw bledny recordset
                    towar = 0;
                    CzyOK = false;
                    // Reached when the symbol is new but p.Dodaj returned false.
                    ErrMsg = "<br>LP: " + LP.ToString() + "<br>" + p.ErrMsg;
                }
            }

            return CzyOK;
        }

        /// <summary>
        /// Links the product to its one or two attribute values, either through custom fields or
        /// through the attribute ids returned by Dodaj. A second failure overwrites the first
        /// message, but res stays false.
        /// </summary>
        private bool InsertRozmiary(int LP, bool czyCecha, int towar, Atrybuty atr, Opcje.Linia Ustawienia, Linia itm)
        {
            ErrMsg = string.Empty;

            bool res = true;

            if (czyCecha)
            {
                // The first pair is always formatted and registered here, even when its value is
                // empty.
                string atrybut = string.Format("{0}:{1}", atr.Nazwa, atr.Wartosc);
                string atrybut2 = string.Empty;
                int id_atrybut = 0;
                int id_atrybut2 = 0;

                Atrybut.SubiektGT o_atr = new Atrybut.SubiektGT() { Conn = (SqlConnection)Conn, Trans = (SqlTransaction)Trans };

                // id_atrybut is filled through the out parameter and used by DodajAtrybut below.
                o_atr.Dodaj(atrybut, out id_atrybut);

                // id_atrybut2 stays 0 unless both Nazwa2 and Wartosc2 are non-empty.
                if ((atr.Nazwa2 != string.Empty) && (atr.Wartosc2 != string.Empty))
                {
                    atrybut2 = string.Format("{0}:{1}", atr.Nazwa2, atr.Wartosc2);
                    o_atr.Dodaj(atrybut2, out id_atrybut2);
                }

                // dodaj wartosc1
                if (atr.Wartosc != string.Empty)
                {
                    // In custom-field mode, the attribute name selects a custom field, and the
                    // value is written to that field for this product instead of being linked by
                    // id.
                    if (Ustawienia.CzyAtrybutyzPolaWlasnego)
                    {
                        string pw_kod = sys.znajdzPoleWlasne(atr.Nazwa, (SqlConnection)Conn, (SqlTransaction)Trans);

                        if (!sys.ustawPoleWlasneProduktu(towar, pw_kod, atr.Wartosc, (SqlConnection)Conn, (SqlTransaction)Trans))
                        {
                            res = false;
                            ErrMsg = string.Format("<br>Produkt [{0}], Kod [{1}], Cechy [{2}], [{3}]<br>", itm.Nazwa, itm.Symbol, atrybut, 0);
                        }
                    }
                    else if (!o_atr.DodajAtrybut(towar, id_atrybut))
                    {
                        res = false;
                        ErrMsg = o_atr.ErrMsg;
                    }
                }

                // Handled on its own, so a product can get the second value even when the first is
                // empty.
                if (atr.Wartosc2 != string.Empty)
                {
                    if (Ustawienia.CzyAtrybutyzPolaWlasnego)
                    {
                        string pw_kod2 = sys.znajdzPoleWlasne(atr.Nazwa2, (SqlConnection)Conn, (SqlTransaction)Trans);

                        if (!sys.ustawPoleWlasneProduktu(towar, pw_kod2, atr.Wartosc2, (SqlConnection)Conn, (SqlTransaction)Trans))
                        {
                            res = false;
                            ErrMsg = string.Format("<br>Produkt [{0}], Kod [{1}], Cechy [{2}], [{3}]<br>", itm.Nazwa, itm.Symbol, atrybut, 0);
                        }
                    }
                    else if (!o_atr.DodajAtrybut(towar, id_atrybut2))
                    {
                        res = false;
                        ErrMsg = o_atr.ErrMsg;
                    }
                }
                o_atr = null;
            }

            return res;
        }

        /// <summary>
        /// Makes sure a zeroed stock row exists for the product in every warehouse returned by
        /// GetMagazyny. A null list creates nothing and returns true.
        /// </summary>
        private bool InsertStan(int LP, int Towar, int Magazyn)
        {
            ErrMsg = string.Empty;

            bool res = true;

            // One Stan object is reused for every warehouse. Only St_towid and St_magid change per
            // pass, so the zero quantities set once apply to each row.
            Stan st = new Stan();
            st.Conn = (SqlConnection)Conn;
            st.Transaction = (SqlTransaction)Trans;
            st.St_stan = 0;
            st.St_stanmax = 0;
            st.St_stanmin = 0;
            st.St_stanrez = 0;

            List<int> magazyny = Stan.GetMagazyny((SqlConnection)Conn, (SqlTransaction)Trans);

            if (magazyny != null)
            {
                foreach (int magid in magazyny)
                {
                    st.St_towid = Towar;
                    st.St_magid = magid;
                    // Sprawdz returning 0 means no row yet. Existing rows are left as they are, so
                    // a repeated call adds nothing.
                    if (st.Sprawdz() == 0)
                    {
                        //	jak jeszcze nie ma rekordu stanu to go dodaj
                        if (!st.Dodaj()) // jak blad dodawania
                        {
                            ErrMsg = st.ErrMsg;
                            res = false;    //ustaw bledny recordset
                            // The first failed insert stops the loop, so warehouses later in the
                            // list get no row.
                            break;
                        }
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Writes one price row in which slot 0 holds the purchase prices and slot 1 the sale
        /// prices, both in the same currency with an exchange rate of 1.
        /// </summary>
        private bool InsertCeny(int LP, int towar, string Waluta, decimal cenaN, decimal cenaB, decimal cenaZakB, decimal cenaZakN)
        {
            ErrMsg = string.Empty;

            bool res = true;

            Ceny cen = new Ceny();
            cen.Transaction = (SqlTransaction)Trans;
            cen.Conn = (SqlConnection)Conn;
            // The price row gets its own id, taken from the same identity helper used for
            // products.
            cen.Tc_id = sys.Identity("tc_CenaTow", (SqlConnection)Conn, (SqlTransaction)Trans);
            cen.Tc_idtowar = towar;

            // cenaZakB and cenaZakN are the purchase gross and net prices that DodajProdukt
            // computes and passes in.
            cen.Tc_cenabrutto0 = cenaZakB;
            cen.Tc_cenabrutto1 = cenaB;
            cen.Tc_cenanetto0 = cenaZakN;
            cen.Tc_cenanetto1 = cenaN;
            cen.Tc_idwaluta0 = Waluta;
            cen.Tc_idwaluta1 = Waluta;
            cen.Tc_kurswaluty1 = 1;
            cen.Tc_marza1 = 10;
            if (!cen.Dodaj())
            {
                res = false;
                ErrMsg = "<br>LP: " + LP.ToString() + "<br>" + cen.ErrMsg;
            }

            return res;
        }

        /// <summary>
        /// Tries the lookups in a fixed order and returns the first hit: ERP id, EAN, then
        /// attribute or symbol search. It returns 0 when nothing is found or a custom field is
        /// missing.
        /// </summary>
        private int SzukajSymbolu(int LP, Linia itm, Opcje.Linia Ustawienia, out bool czyCecha, out string cechaSymbol)
        {
            int res = 0;
            czyCecha = false;
            cechaSymbol = string.Empty;
            string atrybut1 = string.Empty;
            string atrybut2 = string.Empty;
            string nazwaA = string.Empty;
            string wartoscA = string.Empty;
            string nazwaB = string.Empty;
            string wartoscB = string.Empty;
            string symbolCecha = string.Empty;
            int isAttrs = 0;
            int id = 0;

            // With SKU splitting, a known ERP id is returned at once; czyCecha stays false and
            // cechaSymbol stays empty.
            if (Ustawienia.rozbijSKU && itm.erpId > 0)
            {
                id = itm.erpId;
                return id;
            }

            // An EAN that is not found does not end the search; the symbol-based steps below still
            // run.
            if (Ustawienia.szukajPoEAN && itm.EAN != string.Empty)
            {
                id = sys.znajdzTowarEAN(itm.EAN, (SqlConnection)Conn, (SqlTransaction)Trans);

                if (id > 0)
                {
                    return id;
                }
            }

            if (Ustawienia.CzyAtrybuty && itm.Atrybut != null)
            {
                Atrybuty atrybuty = itm.Atrybut;

                czyCecha = true;

                // A ready attribute symbol takes priority. Otherwise a symbol that contains the
                // separator is treated as ready; an empty separator matches every symbol, because
                // String.Contains with an empty string returns true.
                if (atrybuty.Symbol != string.Empty)
                {
                    cechaSymbol = atrybuty.Symbol;
                }
                else if (itm.Symbol.Contains(Ustawienia.separatorAtrybutu))
                {
                    cechaSymbol = itm.Symbol;
                }

                // A stored product id is kept only if that product still exists. Attribute values
                // are still collected, but the check below returns this id first.
                if ((atrybuty.SubiektId > 0) && (Produkt.IsExists(atrybuty.SubiektId, (SqlConnection)Conn, (SqlTransaction)Trans)))
                {
                    id = atrybuty.SubiektId;
                }

                //dodaj wartosc1 
                if ((atrybuty.Nazwa != string.Empty) && (atrybuty.Wartosc != string.Empty))
                {
                    atrybut1 = string.Format("{0}:{1}", atrybuty.Nazwa, atrybuty.Wartosc);
                    isAttrs = 1;

                    nazwaA = atrybuty.Nazwa;
                    wartoscA = atrybuty.Wartosc;
                }

                //dodaj wartosc2
                if ((atrybuty.Nazwa2 != string.Empty) && (atrybuty.Wartosc2 != string.Empty))
                {
                    atrybut2 = string.Format("{0}:{1}", atrybuty.Nazwa2, atrybuty.Wartosc2);
                    isAttrs = 2;

                    nazwaB = atrybuty.Nazwa2;
                    wartoscB = atrybuty.Wartosc2;
                }
            }
            else if (Ustawienia.CzyAtrybutyModel && itm.Atrybut != null)
            {
                Atrybuty atrybuty = itm.Atrybut;

                czyCecha = true;

                if (atrybuty.Symbol != string.Empty)
                {
                    cechaSymbol = atrybuty.Symbol;
                }
            }

            #region Obrobka Symbolu
            symbolCecha = string.Empty;
            // symbolCecha is the base symbol plus one separator: "ABC-12-34" with "-" gives
            // "ABC-", and "ABC" gives "ABC-". With an empty separator it stays empty.
            if ((Ustawienia.separatorAtrybutu != string.Empty) && (itm.Symbol.Contains(Ustawienia.separatorAtrybutu)))
            {
                // Convert.ToChar(string) needs exactly one character, so a longer separator throws
                // here.
                string[] s = itm.Symbol.Split(Convert.ToChar(Ustawienia.separatorAtrybutu));
                symbolCecha = string.Format("{0}{1}", s[0], Ustawienia.separatorAtrybutu);
            }
            else if (Ustawienia.separatorAtrybutu != string.Empty)
            {
                symbolCecha = string.Format("{0}{1}", itm.Symbol, Ustawienia.separatorAtrybutu);
            }
            #endregion

            if (id > 0)
            {
                res = id;
            }
            else if (Ustawienia.CzyAtrybutyModel && !string.IsNullOrWhiteSpace(cechaSymbol))
            {
                string s = cechaSymbol;
                res = sys.znajdzTowar(Ustawienia.poCzymSzykacProduktu, s, (SqlConnection)Conn, (SqlTransaction)Trans);
            }
            else if (Ustawienia.CzyAtrybuty) //zawsze zaza cecha(czyCecha)
            {
                // The ready symbol is tried first; the attribute searches run only if it is empty
                // or not found.
                if (cechaSymbol != string.Empty)
                {
                    res = sys.znajdzTowar(Ustawienia.poCzymSzykacProduktu, cechaSymbol, (SqlConnection)Conn, (SqlTransaction)Trans);
                }

                if (res < 1) // nie znalazl w bazie, szukaj wg cechy
                {
                    if (czyCecha && isAttrs == 2)
                    {
                        //Produkt jest cecha
                        if (Ustawienia.CzyAtrybutyzPolaWlasnego)
                        {
                            string pw_kod = sys.znajdzPoleWlasne(nazwaA, (SqlConnection)Conn, (SqlTransaction)Trans);
                            string pw_kod2 = sys.znajdzPoleWlasne(nazwaB, (SqlConnection)Conn, (SqlTransaction)Trans);

                            // Both attribute names must map to custom fields, or the search stops
                            // with "error:no CF" and returns 0.
                            if ((pw_kod == string.Empty) || (pw_kod2 == string.Empty))
                            {
                                ErrMsg = "error:no CF";
                                return 0;
                            }
                            // Searches by symbol base plus both custom-field values, using the
                            // configured lookup field.
                            res = sys.znajdzTowarCechaPole(Ustawienia.poCzymSzykacProduktu, symbolCecha, pw_kod, wartoscA, pw_kod2, wartoscB, (SqlConnection)Conn, (SqlTransaction)Trans);
                        }
                        else
                        {
                            // Searches by symbol base plus both "Nazwa:Wartosc" attribute texts.
                            res = sys.znajdzTowarCecha(Ustawienia.poCzymSzykacProduktu, symbolCecha, atrybut1, atrybut2, (SqlConnection)Conn, (SqlTransaction)Trans);
                        }
                    }
                    else if (czyCecha && isAttrs == 1)
                    {
                        //Produkt jest cecha
                        if (Ustawienia.CzyAtrybutyzPolaWlasnego)
                        {
                            string pw_kod = sys.znajdzPoleWlasne(nazwaA, (SqlConnection)Conn, (SqlTransaction)Trans);

                            if (pw_kod == string.Empty)
                            {
                                // The one-attribute path reports a shorter message, "no CF", for
                                // the same missing-field case.
                                ErrMsg = "no CF";
                                return 0;
                            }
                            res = sys.znajdzTowarCechaPole(Ustawienia.poCzymSzykacProduktu, symbolCecha, pw_kod, wartoscA, (SqlConnection)Conn, (SqlTransaction)Trans);
                        }
                        else
                        {
                            res = sys.znajdzTowarCecha(Ustawienia.poCzymSzykacProduktu, symbolCecha, atrybut1, (SqlConnection)Conn, (SqlTransaction)Trans);
                        }
                    }
                    else
                    {
                        // Attribute mode without complete attribute pairs falls back to a plain
                        // symbol lookup.
                        res = sys.znajdzTowar(Ustawienia.poCzymSzykacProduktu, itm.Symbol, (SqlConnection)Conn, (SqlTransaction)Trans);
                    }
                }
            }
            else
            {   // Normalny produkt
                if (res < 1)
                {
                    // Plain products are looked up by itm.Symbol in the configured field.
                    res = sys.znajdzTowar(Ustawienia.poCzymSzykacProduktu, itm.Symbol, (SqlConnection)Conn, (SqlTransaction)Trans);
                }
            }

            return res;
        }
    }
}
