/*
 * Looks up and creates products for order lines in the Subiekt GT database. SzukajSymbolu resolves
 * an existing product id by EAN, a stored id, a ready variant symbol, or attribute and
 * custom-field values. It also returns czyCecha and cechaSymbol, which have the same shape as
 * DodajProdukt's inputs. DodajProdukt builds and inserts a new product row, then runs
 * InsertRozmiary, InsertCeny and InsertStan in turn to fill in attributes, prices and stock rows.
 * All of these share the instance's Conn, Trans and ErrMsg, so their work runs in one SQL
 * transaction.
 */
using System;
using InsERT;
using System.Collections.Generic;
using System.Linq;
using lormeVan.Set.Atrybut;
using calbetro.Core.ERP.Dokumenty;
using subiekt_api;

namespace lormeVan.Set.Zamowienia
{
    public partial class Navireo : IZamowienia
    {
        //bool czyCecha to, czy należy szukac po atrybutach czy nie. jeśli tak, to cechaSymbol jest jego treścią i przypisuje POdpowiednie symbole.
        private bool DodajProdukt(int LP, int VAT, bool czyCecha, string cechaSymbol, calbetro.Core.ERP.Dokumenty.Linia itm,
            Opcje.Linia Ustawienia, out int towar, List<RememberItem> remember)
        {
            // Every failure path below returns false. towar is -1 when attribute registration
            // fails and 0 when the product row is not created.
            ErrMsg = string.Empty;

            // The prefix applies to goods only. itm.Symbol is overwritten on the caller's object,
            // so CheckSymbol, Tw_kodtowaru and CzyUsluga later in this method all see the prefixed
            // text: prefix "SH-" and symbol "A1" give "SH-A1". cechaSymbol gets the same prefix so
            // both candidate symbols stay consistent.
            if (!itm.CzyUsluga && !string.IsNullOrEmpty(Ustawienia.PrefixProdukt))
            {
                itm.Symbol = $"{Ustawienia.PrefixProdukt}{itm.Symbol}";
                if (!string.IsNullOrEmpty(cechaSymbol))
                    cechaSymbol = $"{Ustawienia.PrefixProdukt}{cechaSymbol}";
            }
            bool wynik = true;
            string symbol = string.Empty;
            string nazwa = string.Empty;
            lormeVan.Set.Atrybut.SubiektGT atr;
            // A ready cechaSymbol wins. Only when it is empty is the variant symbol assembled from
            // the ids that attribute registration returns.
            if (czyCecha)
            {
                if (cechaSymbol != string.Empty)
                    symbol = cechaSymbol;
                else
                {
                    int atrybut = 0;
                    int atrybut2 = 0;
                    // The attribute helper uses this instance's connection and transaction, so the
                    // attributes it registers are committed or rolled back together with the
                    // product.
                    atr = new Atrybut.SubiektGT();
                    atr.Conn = (System.Data.SqlClient.SqlConnection)Conn;
                    atr.Trans = (System.Data.SqlClient.SqlTransaction)Trans;
                    // When both values are present, both attributes are registered in the
                    // "Nazwa:Wartosc:n" form with n = 1 and 2. If CheckSymbol returns "ABC-", the
                    // ids are 12 and 7, and the separator is "-", the symbol becomes "ABC-127-".
                    // nazwa keeps readable text for the description.
                    if (itm.Atrybut.Wartosc != string.Empty && itm.Atrybut.Wartosc2 != string.Empty && Ustawienia.CzyAtrybuty)
                    {
                        if (atr.Dodaj($"{itm.Atrybut.Nazwa.Trim()}:{itm.Atrybut.Wartosc.Trim()}:1", out atrybut) &&
                            atr.Dodaj($"{itm.Atrybut.Nazwa2.Trim()}:{itm.Atrybut.Wartosc2.Trim()}:2", out atrybut2))
                        {
                            symbol =
                                $"{pomoc.CheckSymbol(itm.Symbol, Ustawienia.separatorAtrybutu)}{atrybut}{atrybut2}{Ustawienia.separatorAtrybutu}";
                            nazwa =
                                $"{itm.Atrybut.Nazwa}: {itm.Atrybut.Wartosc}, {itm.Atrybut.Nazwa2}: {itm.Atrybut.Wartosc2}";
                        }
                        else
                        {
                            // The helper's message is passed on so the caller can see which
                            // attribute could not be registered.
                            ErrMsg = atr.ErrMsg;
                            towar = -1;
                            return false;
                        }
                    }
                    else if (itm.Atrybut.Wartosc != string.Empty && itm.Atrybut.Wartosc2 == string.Empty &&
                        Ustawienia.CzyAtrybuty)
                    {
                        // Only the first value is present, so the symbol carries a single
                        // attribute id before the separator.
                        if (atr.Dodaj($"{itm.Atrybut.Nazwa.Trim()}:{itm.Atrybut.Wartosc.Trim()}:1", out atrybut))
                        {
                            symbol =
                                $"{pomoc.CheckSymbol(itm.Symbol, Ustawienia.separatorAtrybutu)}{atrybut}{Ustawienia.separatorAtrybutu}";
                            nazwa = $"{itm.Atrybut.Nazwa}: {itm.Atrybut.Wartosc}";
                        }
                        else
                        {
                            towar = -1;
                            return false;
                        }
                    }
                    else if (atr.Dodaj($"{itm.Atrybut.Nazwa2.Trim()}:{itm.Atrybut.Wartosc2.Trim()}:2", out atrybut2))
                    {
                        symbol =
                            $"{pomoc.CheckSymbol(itm.Symbol, Ustawienia.separatorAtrybutu)}{atrybut2}{Ustawienia.separatorAtrybutu}";
                        nazwa = $"{itm.Atrybut.Nazwa2}: {itm.Atrybut.Wartosc2}";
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
                // Without attributes, the item symbol is used as it stands, including any prefix.
                symbol = itm.Symbol;
            }
            // The new product takes its id from sys.Identity for the TOWARY table inside the same
            // transaction, before the row is inserted.
            var prod = new subiekt_api.pro.Produkt();
            prod.Conn = (System.Data.SqlClient.SqlConnection)Conn;
            prod.Transaction = (System.Data.SqlClient.SqlTransaction)Trans;
            prod.Tw_id = subiekt_api.sys.Identity("TOWARY", (System.Data.SqlClient.SqlConnection)Conn,
                (System.Data.SqlClient.SqlTransaction)Trans);
            // Tw_symbol is always set first. The switch also copies the symbol into the field
            // named by poCzymSzykacProduktu, so a lookup by that field can find the product later.
            // "towar" and unknown values only set Tw_symbol.
            prod.Tw_symbol = symbol;

            switch (Ustawienia.poCzymSzykacProduktu)
            {
                case "towar":
                    prod.Tw_symbol = symbol;
                    break;
                case "indeksKat":
                    prod.Tw_sww = symbol;
                    break;
                case "kodKreskowy":
                    prod.Tw_dostsymbol = symbol;
                    break;
                case "pole1":
                    prod.Tw_pole1 = symbol;
                    break;
                case "pole2":
                    prod.Tw_pole2 = symbol;
                    break;
                case "pole3":
                    prod.Tw_pole3 = symbol;
                    break;
                case "pole4":
                    prod.Tw_pole4 = symbol;
                    break;
                case "pole5":
                    prod.Tw_pole5 = symbol;
                    break;
                case "pole6":
                    prod.Tw_pole6 = symbol;
                    break;
                case "pole7":
                    prod.Tw_pole7 = symbol;
                    break;
                case "pole8":
                    prod.Tw_pole8 = symbol;
                    break;
                default:
                    prod.Tw_symbol = symbol;
                    break;
            }

            // The online-shop flag is the inverse of zamSklepInternetowy. The same VAT id is used
            // for sales and purchase, and the same unit for all three unit fields.
            prod.Tw_sklepinternet = !Ustawienia.zamSklepInternetowy;
            prod.Tw_cenaotwarta = false;
            prod.Tw_idvatsp = VAT;
            prod.Tw_idvatzak = VAT;
            prod.Tw_jednmiary = itm.JMs;
            prod.Tw_jednmiarysprz = itm.JMs;
            prod.Tw_jednmiaryzak = itm.JMs;
            // Tw_kodtowaru keeps the item's own (possibly prefixed) symbol, even when Tw_symbol
            // holds the attribute-built variant symbol.
            prod.Tw_kodtowaru = itm.Symbol;
            prod.Tw_nazwa = itm.Nazwa;
            // With no short description, the text is the name plus the attribute text on a second
            // line. When no attributes were built, nazwa is empty and only the name and a line
            // break remain.
            if (string.IsNullOrEmpty(itm.ShortDescription))
            {
                prod.Tw_opis = $"{itm.Nazwa}\r\n{nazwa}";
            }
            else
            {
                prod.Tw_opis = itm.ShortDescription;
            }

            // ZestawJezeliNieMa turns every non-service line into kind 8 without consulting
            // CzyUsluga(symbol). Otherwise a line is kind 2 when the item flag or the lower-cased
            // symbol check says service, and kind 1 in all other cases.
            if (Ustawienia.ZestawJezeliNieMa && itm.CzyUsluga == false)
                prod.Tw_rodzaj = 8; //zestaw definiowany
            else if (itm.CzyUsluga || CzyUsluga(itm.Symbol.ToLower()))
                prod.Tw_rodzaj = 2; //usługa
            else
                prod.Tw_rodzaj = 1;

            if (!string.IsNullOrEmpty(itm.EAN))
            {
                prod.Tw_podstkodkresk = itm.EAN;
            }

            prod.Tw_idpodstdostawca = 0;
            prod.Tw_urznazwa = itm.Nazwa;
            // The producer id is resolved through GetProducent only when a producer name is given.
            // Otherwise Produkt's default is kept.
            if (!string.IsNullOrEmpty(itm.Producent))
            {
                prod.Tw_idproducenta = GetProducent(itm.Producent);
            }

            // The duplicate check searches by Tw_symbol through the three-argument znajdzTowar,
            // whatever poCzymSzykacProduktu says.
            int towarint = sys.znajdzTowar(prod.Tw_symbol, (System.Data.SqlClient.SqlConnection)Conn,
                (System.Data.SqlClient.SqlTransaction)Trans);

            // Dodaj runs only after the other checks pass, so no insert is attempted when
            // towarint already points at an existing product. The success path needs both a
            // successful insert and no product found under this symbol.
            if (towarint < 1 && towarint != prod.Tw_id && prod.Dodaj())
            {
                //insert success
                towar = prod.Tw_id;
                // The id and symbol are recorded right after the insert, before attributes, prices
                // and stock. The entry stays in remember even if a later step fails. Each later
                // step runs only while wynik is still true.
                remember.Add(new RememberItem { Id = towar, Symbol = prod.Tw_symbol });
                //atrybuty o wartościach
                if (czyCecha && !InsertRozmiary(LP, czyCecha, towar, itm.Atrybut, Ustawienia, itm))
                {
                    wynik = false;
                }

                // Each helper clears ErrMsg on entry and later helpers run only after earlier ones
                // succeed, so ErrMsg ends up describing the first failing step. The gross purchase
                // price is CenaZakupu × (1 + Vat) rounded to 2 places: 10.00 with Vat 0.23 gives
                // 12.30.
                if (wynik && !InsertCeny(LP, prod.Tw_id, Ustawienia.Waluta, itm.CenaNetto, itm.CenaBrutto,
                        itm.CenaZakupu, System.Math.Round((itm.CenaZakupu * (decimal)(1 + itm.Vat)), 2)))
                {
                    wynik = false;
                }

                if (wynik && !InsertStan(LP, towar, Ustawienia.Magazyn))
                {
                    wynik = false;
                }
            }
            else
            {
                // A positive towarint means another product already uses this symbol. Otherwise
                // the insert itself failed, and prod.ErrMsg is reported with the line number LP.
                if (towarint > 0)
                {
                    towar = 0;
                    wynik = false;
                    ErrMsg = "Istnieje inny produkt o symbolu " + prod.Tw_symbol;
                }
                else
                {
                    towar = 0;
                    wynik = false;
                    ErrMsg = "Linia numer " + LP.ToString() + " - " + prod.ErrMsg;
                }
            }

            return wynik;
        }

        /// <summary>
        /// Tworzy atrybut wartości, mającej powiązane atrybuty
        /// </summary>
        /// <param name="LP"></param>
        /// <param name="czyCecha"></param>
        /// <param name="towar"></param>
        /// <param name="atr"></param>
        /// <param name="Ustawienia"></param>
        /// <returns></returns>
        private bool InsertRozmiary(int LP, bool czyCecha, int towar, calbetro.Core.ERP.Dokumenty.Atrybuty atr,
            Opcje.Linia Ustawienia, calbetro.Core.ERP.Dokumenty.Linia itm)
        {
            // When czyCecha is false nothing is written and the method returns true.
            ErrMsg = string.Empty;
            bool wynik = true;
            if (czyCecha)
            {
                // Attribute text here uses the "Nazwa: Wartosc" form with a colon and a space.
                // SzukajSymbolu passes the same form to znajdzTowarCecha, and it differs from the
                // "Nazwa:Wartosc:n" form DodajProdukt registers.
                string atrybut = $"{atr.Nazwa}: {atr.Wartosc}";
                var atrybut2 = string.Empty;
                int atrid = 0;
                int atrid2 = 0;
                Atrybut.SubiektGT atrybuty = new Atrybut.SubiektGT();
                atrybuty.Conn = (System.Data.SqlClient.SqlConnection)Conn;
                atrybuty.Trans = (System.Data.SqlClient.SqlTransaction)Trans;
                // atrid receives the first attribute's id. The second attribute is registered only
                // when both its name and value are non-empty; otherwise atrid2 stays 0.
                atrybuty.Dodaj(atrybut, out atrid);
                if (atr.Nazwa2 != string.Empty && atr.Wartosc2 != string.Empty)
                {
                    atrybut2 = $"{atr.Nazwa2}: {atr.Wartosc2}";
                    atrybuty.Dodaj(atrybut2, out atrid2);
                }

                // The first value goes either into the product custom field found by the
                // attribute's name, or onto the product as a link to atrid. A failure here does
                // not stop the second value, and a later failure overwrites ErrMsg.
                if (atr.Wartosc != string.Empty)
                {
                    if (Ustawienia.CzyAtrybutyzPolaWlasnego)
                    {
                        string pole1 = sys.znajdzPoleWlasne(atr.Nazwa, (System.Data.SqlClient.SqlConnection)Conn,
                            (System.Data.SqlClient.SqlTransaction)Trans);
                        if (!sys.ustawPoleWlasneProduktu(towar, pole1, atr.Wartosc,
                            (System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans))
                        {
                            wynik = false;
                            ErrMsg =
                                $"Nie udane przypisanie pła wlasnego do produktu - symbol {itm.Symbol}, nazwa {itm.Nazwa}, w produkcie z kodem {atrybut} o id = {0}";
                        }
                    }
                    else if (!atrybuty.DodajAtrybut(towar, atrid))
                    {
                        wynik = false;
                        ErrMsg = atrybuty.ErrMsg;
                    }
                }

                // Only Wartosc2 is checked here. When Nazwa2 was empty, no second attribute was
                // registered and atrid2 is still 0 at this point.
                if (atr.Wartosc2 != string.Empty)
                {
                    if (Ustawienia.CzyAtrybutyzPolaWlasnego)
                    {
                        string pole2 = sys.znajdzPoleWlasne(atr.Nazwa2, (System.Data.SqlClient.SqlConnection)Conn,
                            (System.Data.SqlClient.SqlTransaction)Trans);
                        if (!sys.ustawPoleWlasneProduktu(towar, pole2, atr.Wartosc2,
                            (System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans))
                        {
                            wynik = false;
                            ErrMsg =
                                $"Nie udane przypisanie pła wlasnego do produktu - symbol {itm.Symbol}, nazwa {itm.Nazwa}, w produkcie z kodem {atrybut} o id = {0}";
                        }
                    }
                    else if (!atrybuty.DodajAtrybut(towar, atrid2))
                    {
                        wynik = false;
                        ErrMsg = atrybuty.ErrMsg;
                    }
                }

                atrybuty = null;
            }

            return wynik;
        }

        /// <summary>
        /// Uzupełnia stany produktu - może dodac po jednym dla każdego magazynu, domyślnie 0
        /// </summary>
        /// <param name="LP"></param>
        /// <param name="Towar"></param>
        /// <param name="Magazyn"></param>
        /// <returns></returns>
        private bool InsertStan(int LP, int Towar, int Magazyn)
        {
            ErrMsg = string.Empty;
            bool wynik = true;
            // One Stan object is reused for every warehouse. Only the product and warehouse ids
            // change between inserts, and all quantities are zero.
            var stn = new subiekt_api.pro.Stan();
            stn.Conn = (System.Data.SqlClient.SqlConnection)Conn;
            stn.Transaction = (System.Data.SqlClient.SqlTransaction)Trans;
            stn.St_stan = 0;
            stn.St_stanmax = 0;
            stn.St_stanmin = 0;
            stn.St_stanrez = 0;
            // The warehouse list comes from the database rather than the Magazyn argument. A null
            // list inserts nothing and returns true.
            List<int> magazyny = subiekt_api.pro.Stan.GetMagazyny((System.Data.SqlClient.SqlConnection)Conn,
                (System.Data.SqlClient.SqlTransaction)Trans);
            if (magazyny != null)
            {
                foreach (var magazyn in magazyny)
                {
                    stn.St_towid = Towar;
                    stn.St_magid = magazyn;
                    // A row is added only where Sprawdz returns 0; any other result skips that
                    // warehouse. The first failed insert stops the loop, so later warehouses get
                    // no row.
                    if (stn.Sprawdz() == 0)
                    {
                        if (!stn.Dodaj())
                        {
                            ErrMsg = stn.ErrMsg;
                            wynik = false;
                            break;
                        }
                    }
                }
            }

            return wynik;
        }

        /// <summary>
        /// Tworzy ceny dla podstawoewgo cennika sprzedazy i zakupu 
        /// </summary>
        /// <param name="LP"></param>
        /// <param name="towar"></param>
        /// <param name="Waluta"></param>
        /// <param name="cenaN"></param>
        /// <param name="cenaB"></param>
        /// <param name="cenaZakN"></param>
        /// <param name="cenaZakB"></param>
        /// <returns></returns>
        private bool InsertCeny(int LP, int towar, string Waluta, decimal cenaN, decimal cenaB, decimal cenaZakN,
            decimal cenaZakB)
        {
            ErrMsg = string.Empty;
            bool wynik = true;
            // The price row takes its id from sys.Identity for TOWARYCE in the same transaction as
            // the product.
            subiekt_api.pro.Ceny ceny = new subiekt_api.pro.Ceny();
            ceny.Transaction = (System.Data.SqlClient.SqlTransaction)Trans;
            ceny.Conn = (System.Data.SqlClient.SqlConnection)Conn;
            ceny.Tc_id = subiekt_api.sys.Identity("TOWARYCE", (System.Data.SqlClient.SqlConnection)Conn,
                (System.Data.SqlClient.SqlTransaction)Trans);
            ceny.Tc_idtowar = towar;
            // The purchase prices (cenaZak…) go to the 0 fields and the sales prices to the 1
            // fields, both in the same currency. Tc_kurswaluty1 is fixed at 1 and Tc_marza1 at 10,
            // whatever the prices are.
            ceny.Tc_cenabrutto0 = cenaZakB;
            ceny.Tc_cenabrutto1 = cenaB;
            ceny.Tc_cenanetto0 = cenaZakN;
            ceny.Tc_cenanetto1 = cenaN;
            ceny.Tc_idwaluta0 = Waluta;
            ceny.Tc_idwaluta1 = Waluta;
            ceny.Tc_kurswaluty1 = 1;
            ceny.Tc_marza1 = 10;
            if (!ceny.Dodaj())
            {
                wynik = false;
                ErrMsg = "Linia numer " + LP.ToString() + " - " + ceny.ErrMsg;
            }

            return wynik;
        }

        /// <summary>
        /// Returns the id of a matching existing product, or a value below 1 when none is found.
        /// The out values tell whether the line carries attributes and whether a ready variant
        /// symbol exists. ErrMsg is set only when a required custom field is missing.
        /// </summary>
        private int SzukajSymbolu(int LP, calbetro.Core.ERP.Dokumenty.Linia itm, Opcje.Linia Ustawienia, out bool czyCecha,
            out string cechaSymbol)
        {
           int result = 0;

            czyCecha = false;
            cechaSymbol = string.Empty;
            var atrybut1 = string.Empty;
            var atrybut2 = string.Empty;
            var nazwaAtr1 = string.Empty;
            var nazwaAtr2 = string.Empty;
            var wartAtr1 = string.Empty;
            var wartAtr2 = string.Empty;
            int towarId = 0;
            int atrnr = 0;
            // A product found by EAN is returned at once, leaving czyCecha false and cechaSymbol
            // empty even when the line has attributes.
            if (Ustawienia.szukajPoEAN && itm.EAN != string.Empty)
            {
                towarId = subiekt_api.sys.znajdzTowarEAN(itm.EAN, (System.Data.SqlClient.SqlConnection)Conn,
                    (System.Data.SqlClient.SqlTransaction)Trans);
                if (towarId > 0)
                {
                    return towarId;
                }
            }

            // In attribute mode, cechaSymbol comes from atr.Symbol or else from the whole item
            // symbol when it contains the separator. String.Contains with an empty separator
            // returns true, so an empty separator also makes itm.Symbol the cechaSymbol.
            if (Ustawienia.CzyAtrybuty && itm.Atrybut != null)
            {
                calbetro.Core.ERP.Dokumenty.Atrybuty atr = itm.Atrybut;
                czyCecha = true;
                if (atr.Symbol != string.Empty)
                {
                    cechaSymbol = atr.Symbol;
                }
                else if (itm.Symbol.Contains(Ustawienia.separatorAtrybutu))
                {
                    cechaSymbol = itm.Symbol;
                }

                // A stored Subiekt id takes precedence over every symbol lookup, but only if that
                // product still exists.
                if (atr.SubiektId > 0 && subiekt_api.pro.Produkt.IsExists(atr.SubiektId,
                    (System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans))
                {
                    towarId = atr.SubiektId;
                }

                // atrnr counts the attribute pairs for the search below. The second pair alone
                // sets it to 2, even when the first pair is empty.
                if (atr.Nazwa != string.Empty && atr.Wartosc != string.Empty)
                {
                    atrybut1 = $"{atr.Nazwa}: {atr.Wartosc}";
                    atrnr = 1;
                    nazwaAtr1 = atr.Nazwa;
                    wartAtr1 = atr.Wartosc;
                }

                if (atr.Nazwa2 != string.Empty && atr.Wartosc2 != string.Empty)
                {
                    // This uses the same "Nazwa: Wartosc" form as atrybut1. Lookups that compare
                    // against atrybut2 depend on this exact text.
                    atrybut2 = $"{atr.Nazwa2}: {atr.Wartosc2}";
                    atrnr = 2;
                    wartAtr2 = atr.Wartosc2;
                    nazwaAtr2 = atr.Nazwa2;
                }
            }
            else if (Ustawienia.CzyAtrybutyModel && itm.Atrybut != null)
            {
                // In model mode only atr.Symbol is taken. No attribute pairs are collected, so
                // atrnr stays 0.
                calbetro.Core.ERP.Dokumenty.Atrybuty atr = itm.Atrybut;
                czyCecha = true;

                if (atr.Symbol != string.Empty)
                {
                    cechaSymbol = atr.Symbol;
                }
            }

            string symbol = string.Empty;
            // The model symbol is the text before the first separator plus the separator: "ABC-XL"
            // with "-" gives "ABC-", and "ABC" gives "ABC-". Convert.ToChar needs a separator of
            // exactly one character. An empty separator leaves symbol empty.
            if (Ustawienia.separatorAtrybutu != string.Empty && itm.Symbol.Contains(Ustawienia.separatorAtrybutu))
            {
                string[] modelsymbol = itm.Symbol.Split(Convert.ToChar(Ustawienia.separatorAtrybutu));
                symbol = $"{modelsymbol[0]}{Ustawienia.separatorAtrybutu}";
            }
            else if (Ustawienia.separatorAtrybutu != string.Empty)
            {
                symbol = $"{itm.Symbol}{Ustawienia.separatorAtrybutu}";
            }

            // The resolution order is stored id first, then the ready variant symbol for model
            // mode, then attribute mode, and finally a plain symbol lookup.
            if (towarId > 0)
            {
                result = towarId;
            }
            else if (Ustawienia.CzyAtrybutyModel && !string.IsNullOrWhiteSpace(cechaSymbol))
            {
                string symbol2 = cechaSymbol;
                result = subiekt_api.sys.znajdzTowar(Ustawienia.poCzymSzykacProduktu, symbol2,
                    (System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans);
            }
            else if (Ustawienia.CzyAtrybuty)
            {
                if (cechaSymbol != string.Empty)
                {
                    result = subiekt_api.sys.znajdzTowar(Ustawienia.poCzymSzykacProduktu, cechaSymbol,
                        (System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans);
                }

                // When the ready variant symbol was missing or not found, the search falls back to
                // the model symbol combined with the attribute values.
                if (result < 1)
                {
                    if (czyCecha && atrnr == 2)
                    {
                        if (Ustawienia.CzyAtrybutyzPolaWlasnego)
                        {
                            string pole1 = sys.znajdzPoleWlasne(nazwaAtr1, (System.Data.SqlClient.SqlConnection)Conn,
                                (System.Data.SqlClient.SqlTransaction)Trans);
                            string pole2 = sys.znajdzPoleWlasne(nazwaAtr2, (System.Data.SqlClient.SqlConnection)Conn,
                                (System.Data.SqlClient.SqlTransaction)Trans);
                            // A missing custom field stops the search with 0 and a message. No
                            // plain symbol lookup is tried in that case.
                            if (string.Empty == pole1 || string.Empty == pole2)
                            {
                                ErrMsg = $"Nie istnieje wskazane pole własne w bazie Subiekta";
                                return 0;
                            }

                            result = sys.znajdzTowarCechaPole(Ustawienia.poCzymSzykacProduktu, symbol, pole1, wartAtr1,
                                pole2, wartAtr2, (System.Data.SqlClient.SqlConnection)Conn,
                                (System.Data.SqlClient.SqlTransaction)Trans);
                        }
                        else
                        {
                            // The attribute texts use the "Nazwa: Wartosc" form built above, so
                            // they must match how linked attributes are named in the database.
                            result = sys.znajdzTowarCecha(Ustawienia.poCzymSzykacProduktu, symbol, atrybut1, atrybut2,
                                (System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans);
                        }
                    }
                    else if (czyCecha && atrnr == 1)
                    {
                        if (Ustawienia.CzyAtrybutyzPolaWlasnego)
                        {
                            string pole1 = sys.znajdzPoleWlasne(nazwaAtr1, (System.Data.SqlClient.SqlConnection)Conn,
                                (System.Data.SqlClient.SqlTransaction)Trans);
                            if (string.Empty == pole1)
                            {
                                ErrMsg = $"Nie istnieje wskazane pole własne w bazie Subiekta";
                                return 0;
                            }

                            result = sys.znajdzTowarCechaPole(Ustawienia.poCzymSzykacProduktu, symbol, pole1, wartAtr1,
                                (System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans);
                        }
                        else
                        {
                            result = sys.znajdzTowarCecha(Ustawienia.poCzymSzykacProduktu, symbol, atrybut1,
                                (System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans);
                        }
                    }
                    else
                    {
                        // With no attribute pairs collected, the item symbol is looked up directly
                        // by the configured field.
                        result = sys.znajdzTowar(Ustawienia.poCzymSzykacProduktu, itm.Symbol,
                            (System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans);
                    }
                }
            }
            else if (result < 1)
            {
                // This is reached when neither attribute mode applies or when model mode had a
                // blank cechaSymbol. It looks up the unchanged item symbol by the configured
                // field.
                result = sys.znajdzTowar(Ustawienia.poCzymSzykacProduktu, itm.Symbol,
                    (System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans);
            }

            return result;
        }
    }
}
