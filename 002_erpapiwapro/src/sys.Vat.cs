/*
 * Provides static lookups and one update against the Wapro ERP database through a LINQ to SQL data
 * context. Each method opens its own WaproDataContext on the caller's connection, enlists it in
 * the caller's transaction, runs one query or update and disposes the context; the methods share
 * no state, and the caller owns the connection and transaction. Exceptions are caught and turned
 * into fallback values (false, 23, "-1", 0 or an empty string), so callers cannot tell a failure
 * from a real result of the same value. The VAT methods map a numeric rate to the KOD_VAT code
 * stored in the rate table.
 */
using System;
using System.Linq;

namespace erp_api
{
    namespace wapro
    {
        public static partial class sys
        {

            /// <summary>
            /// Loads the ARTYKUL8 row for _towar and overwrites the net and gross purchase prices
            /// exactly as passed; gross is not derived from net, so the caller must keep the two
            /// consistent. If no row has that id, d is null, the assignment throws and the method
            /// returns false.
            /// </summary>
            public static bool ChangePurchasePrice(int _towar, decimal _priceNet, decimal _priceGross, System.Data.SqlClient.SqlConnection _conn, System.Data.SqlClient.SqlTransaction _trans)
            {
                bool result = true;
                try
                {
                    using (WaproDataContext db = new WaproDataContext(_conn))
                    {
                        // Assigning the caller's transaction makes SubmitChanges run inside it, so
                        // the new prices persist only if the caller commits.
                        db.Transaction = _trans;
                        string wynik = string.Empty;
                        // towar
                        var d = db.ARTYKUL8s.Where(w => w.ID_ARTYKULU == _towar).FirstOrDefault();
                        // cena zakupu netto - wpisujemy manualnie cenę zakupu netto
                        d.CENA_ZAKUPU_NETTO = _priceNet;

                        // cena zakupu brutto - wpisujemy brutto
                        d.CENA_ZAKUPU_BRUTTO = _priceGross;
                        result = true;

                        db.SubmitChanges();
                    }
                }
                catch
                {
                    return false;
                }
                return result;
            }

            /// <summary>
            /// Reads the product's rate through a raw join of artykul8 to STAWKA_VAT, then finds
            /// the active rate-table row with that rate and parses its KOD_VAT as the result. The
            /// starting value 23 is returned only when an exception escapes.
            /// </summary>
            public static decimal znajdzVATProduktu(int _towar, System.Data.SqlClient.SqlConnection _conn, System.Data.SqlClient.SqlTransaction _trans)
            {
                decimal stawkaVAT = 23;
                try
                {
                    using (WaproDataContext db = new WaproDataContext(_conn))
                    {
                        db.Transaction = _trans;
                        string wynik = string.Empty;
                        // The int id is formatted into the query text; the nolock hints read both
                        // tables without taking shared locks.
                        string komenda = string.Format("select swv.STAWKA_VAT " +
                                                        "from artykul8 a (nolock) " +
                                                        "inner join STAWKA_VAT swv(nolock) on a.SWW_ID_VAT = swv.ID_STAWKI_VAT " +
                                                        "where a.id_artykulu = {0}", _towar);

                        // For an unknown product FirstOrDefault yields null, Trim throws, and the
                        // catch returns the default 23.
                        string _temp = db.ExecuteQuery<string>(komenda).FirstOrDefault();
                        decimal stawka = 0;
                        // TryParse uses the current culture and leaves stawka at 0 when the text
                        // is not a number.
                        decimal.TryParse(_temp.Trim(), out stawka);

                        // The existence check counts rows of any AKTYWNY value, but the next query
                        // keeps only AKTYWNY == 1; if only inactive rows match, First throws and
                        // 23 is returned.
                        if (db.STAWKA_VATs.Count(w => w.STAWKA == stawka) > 0)
                        {
                            wynik = db.STAWKA_VATs.Where(w => w.STAWKA == stawka && w.AKTYWNY == 1).Select(w => w.KOD_VAT.ToString()).First();
                        }
                        // With no matching rate, wynik stays empty and TryParse sets stawkaVAT to
                        // 0, so in that case the result is 0, not 23; a non-numeric KOD_VAT gives
                        // 0 as well.
                        decimal.TryParse(wynik, out stawkaVAT);
                    }
                }
                catch
                {
                    return stawkaVAT;
                }
                return stawkaVAT;
            }

            /// <summary>
            /// Same rate-to-code lookup as the second half of znajdzVATProduktu, for a rate the
            /// caller already has. Example: for _stawka 8 with an active row whose KOD_VAT is "8"
            /// the result is 8; with no row for 8 it is 0.
            /// </summary>
            public static decimal znajdzVAT(decimal _stawka, System.Data.SqlClient.SqlConnection _conn, System.Data.SqlClient.SqlTransaction _trans)
            {
                decimal stawkaVAT = 23;

                try
                {
                    using (WaproDataContext db = new WaproDataContext(_conn))
                    {
                        db.Transaction = _trans;
                        string wynik = string.Empty;

                        if (db.STAWKA_VATs.Count(w => w.STAWKA == _stawka) > 0)
                        {
                            wynik = db.STAWKA_VATs.Where(w => w.STAWKA == _stawka && w.AKTYWNY == 1).Select(w => w.KOD_VAT.ToString()).First();
                        }

                        decimal.TryParse(wynik, out stawkaVAT);
                    }
                }
                catch
                {
                    return stawkaVAT;
                }
                return stawkaVAT;
            }

            /// <summary>
            /// Returns the KOD_VAT of the first rate-table row with the given rate, active or not;
            /// an empty string means no row, and "-1" means the query failed.
            /// </summary>
            public static string znajdzKodVAT(decimal _stawka, System.Data.SqlClient.SqlConnection _conn, System.Data.SqlClient.SqlTransaction _trans)
            {
                string kodVAT = string.Empty;

                try
                {
                    using (WaproDataContext db = new WaproDataContext(_conn))
                    {
                        db.Transaction = _trans;
                        string wynik = string.Empty;

                        var _s = db.STAWKA_VATs.Where(w => w.STAWKA == _stawka).FirstOrDefault();
                        if (_s != null) kodVAT = _s.KOD_VAT;
                        
                    }
                }
                catch
                {
                    kodVAT = "-1";
                }
                return kodVAT;
            }

            /// <summary>
            /// Matches on KOD_VAT itself, so it returns the code as stored when it exists and an
            /// empty string otherwise; SQL Server does the comparison, so the column's collation
            /// decides case sensitivity. "-1" again marks a failure.
            /// </summary>
            public static string znajdzKodVAT(string _symbol, System.Data.SqlClient.SqlConnection _conn, System.Data.SqlClient.SqlTransaction _trans)
            {
                string kodVAT = string.Empty;

                try
                {
                    using (WaproDataContext db = new WaproDataContext(_conn))
                    {
                        db.Transaction = _trans;
                        string wynik = string.Empty;

                        var _s = db.STAWKA_VATs.Where(w => w.KOD_VAT == _symbol ).FirstOrDefault();

                        if (_s != null) kodVAT = _s.KOD_VAT;

                    }
                }
                catch
                {
                    kodVAT = "-1";
                }
                return kodVAT;
            }
            
            /// <summary>
            /// Reads the VERSION company parameter and keeps only its last character as a number; a
            /// value ending in 5 yields 5. A missing row makes First throw, and a non-numeric last
            /// character makes the cast fail; both give 0.
            /// </summary>
            public static decimal ZnajdzWersje(System.Data.SqlClient.SqlConnection conn, System.Data.SqlClient.SqlTransaction trans)
            {
                decimal wynik;
                wynik = 0;
                try
                {
                    using (WaproDataContext db = new WaproDataContext(conn))
                    {
                        db.Transaction = trans;
                        string sqll = string.Format("select cast(right(WartoscParam,1) as float) from PARAMETRY_FIRMOWE where Identyfikator='VERSION'");
                        decimal _tmp = db.ExecuteQuery<decimal>(sqll).First();
                        wynik = _tmp;
                    }
                }
                catch
                {
                    wynik = 0;
                }

                return wynik;
            }

            /// <summary>
            /// Reads one article feature for a field definition and parameter type; the CASE picks
            /// which column becomes the text result, depending on definicja_pola: trimmed text for
            /// the listed text fields, the price-list net price, capacity, sequence, integer value
            /// or packaging code. Any other definition yields NULL and thus an empty string.
            /// </summary>
            public static string CheckCustomerField(string name, string typ, System.Data.SqlClient.SqlConnection conn, System.Data.SqlClient.SqlTransaction trans)
            {
                string result = string.Empty;

                try
                {

                    using (WaproDataContext db = new WaproDataContext(conn))
                    {
                        db.Transaction = trans;

                        string sqll =
                                                    "select " +
                                                    "case " +
                                                        "when  c.definicja_pola in ('TEL_FIRMA','NR_SRODKA_TRANSP','E_MAIL','ARGUMEN_TE_MAIL','ARGUMEN_TEMAT','ARGUMEN_TEXT', 'PRZE_CHODNIA_FIRMA', 'FAX','WWW', 'WID_INDEKS') THEN CONVERT(varchar(256), rtrim(ltrim(c.dane_tekstowe))) " +
                                                        "when  c.definicja_pola in ('CENA_PODAZY') THEN CONVERT(varchar(256), cc.CENA_NETTO) " +
                                                        "when  c.definicja_pola in ('COLI_KARTOTEKI') THEN CONVERT(varchar(256), cc.POJEMNOSC_REZERWOWA) " +
                                                        "when  c.definicja_pola in ('WIELOKROTNOSC') THEN CONVERT(varchar(256), cc.KOLEJNOSC) " +
                                                        "when  c.definicja_pola in ('WYMAG_OPAK_WIELKOSC') THEN CONVERT(varchar(256), c.liczba_calkowita) " +
                                                        "when  c.definicja_pola in ('KARTA_OPAKOWANIA') THEN CONVERT(varchar(256), o.kod_opak) " +
                                                        "end as dane from CECHA_ARTYKULU c (nolock) " +
                                                        "inner join DEFINICJA_PARAMETRU_OPISOWEGO dpo (nolock) on c.ID_PARAMETRU = dpo.ID_DEF_PARAM_OPIS " +
                                                        "left outer join KARTOTEKA_OPAKOWAN o (nolock) on c.DANE_TYPU_POLA = o.ID_KARTY_OPAK " +
                                                        "left outer join cennik_cec_kart cc (nolock) on c.numer_cec = cc.id_artykulu " +
                                                        "where c.DEFINICJA_POLA = {0} and dpo.typ_pola = {1};";
                        // ExecuteQuery sends the {0} and {1} placeholders as SQL parameters; nulls
                        // become empty strings. Only the first row is used, and with several
                        // matching articles that row is not fixed by any ORDER BY.
                        string _tmp = db.ExecuteQuery<string>(sqll, name ?? string.Empty, typ ?? string.Empty).FirstOrDefault();
                        if (_tmp != null) result = _tmp;

                    }
                }
                catch (Exception)
                {
                    result = string.Empty;
                }
                return result;
            }

            /// <summary>
            /// Matches the delivery method name ignoring case and surrounding spaces and returns
            /// its id; when nothing matches, First throws and the method returns 0.
            /// </summary>
            public static decimal SprawdzFormeDostawy(string nazwa, System.Data.SqlClient.SqlConnection conn, System.Data.SqlClient.SqlTransaction trans)
            {
                decimal _id;

                try
                {

                    using (WaproDataContext db = new WaproDataContext(conn))
                    {
                        db.Transaction = trans;
                        _id = db.FORMA_DOSTAWies.Where(w => w.NAZWA.ToLower().Trim() == nazwa.ToLower().Trim()).Select(w => w.ID_FORMY_DOSTAWY).First();
                    }
                }
                catch
                {
                    return 0;
                }

                return _id;

            }

            /// <summary>
            /// Returns the catalogue index from ARTYKULs; ARTYKUL8s is tried only when the first
            /// lookup throws, for example when Single finds duplicate rows. An id absent from
            /// ARTYKULs returns an empty string without consulting ARTYKUL8s.
            /// </summary>
            public static string SymbolTowaru(decimal produkt, System.Data.SqlClient.SqlConnection _conn, System.Data.SqlClient.SqlTransaction _trans)
            {
                string _tmpProd = string.Empty;
                try
                {

                    using (WaproDataContext db = new WaproDataContext(_conn))
                    {
                        db.Transaction = _trans;

                        if (db.ARTYKULs.Count(w => w.ID_ARTYKULU == produkt) > 0)
                        {
                            return db.ARTYKULs.Where(w => w.ID_ARTYKULU == produkt).Single().INDEKS_KATALOGOWY;
                        }
                    }

                }
                catch (Exception)
                {
                    // Second attempt on ARTYKUL8s; here a missing row or a further exception both
                    // end in an empty string.
                    try
                    {
                        using (WaproDataContext db = new WaproDataContext(_conn))
                        {
                            db.Transaction = _trans;

                            if (db.ARTYKUL8s.Count(w => w.ID_ARTYKULU == produkt) > 0)
                            {
                                return db.ARTYKUL8s.Where(w => w.ID_ARTYKULU == produkt).Single().INDEKS_KATALOGOWY;
                            }
                        }

                    }
                    catch (Exception)
                    {
                        return string.Empty;
                    }
                    return string.Empty;
                }
                return string.Empty;
            }

            /// <summary>
            /// Returns the warehouse name only when exactly one MAGAZYN row has the id; no row or
            /// duplicate rows give an empty string, as does any exception.
            /// </summary>
            public static string znajdzMagazyn(int magazyn, System.Data.SqlClient.SqlConnection _conn, System.Data.SqlClient.SqlTransaction _trans)
            {
                string _tmpProd = string.Empty;
                try
                {
                    using (WaproDataContext db = new WaproDataContext(_conn))
                    {
                        db.Transaction = _trans;

                        if (db.MAGAZYNs.Count(w => w.ID_MAGAZYNU == magazyn) == 1)
                        {
                            return db.MAGAZYNs.Where(w => w.ID_MAGAZYNU == magazyn).FirstOrDefault().NAZWA;
                        }
                    }
                }
                catch
                {
                    return string.Empty;
                }
                return string.Empty;
            }

        }
    }

}
