/*
 * Static helpers that run short queries against the Wapro database through a WaproDataContext
 * bound to the caller's connection and transaction, so every read joins that transaction. The
 * Identity methods produce the next key for a table as its current highest key plus one. The
 * lookup helpers find a country symbol, an article kind or an article id by barcode. Each method
 * catches every exception and returns a fixed value in its place, so callers must treat 1, 0, -1
 * or an empty string as possible results rather than expect an error.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data;

namespace erp_api.wapro
{
    public static partial class sys
    {
        /* Auto generator ID tabel */

        public static int IdentityTwProd(SqlConnection _conn, SqlTransaction _trans)
        {
            // Nullable because the top row's ID_ARTYKULU_PROD can be NULL; SQL Server sorts NULLs
            // last in descending order, so this happens only when every row is NULL, and then
            // i.Value throws and the method returns 1.
            Decimal? i;
            try
            {
                using (var db = new WaproDataContext(_conn))
                {
                    db.Transaction = _trans;

                    // With a highest key of 41 the query returns 42; UPDLOCK with HOLDLOCK keeps
                    // the range locked until the caller's transaction ends, so another caller
                    // running the same hinted query waits instead of reading 41 too.
                    i = db.ExecuteQuery<Decimal?>(@"SELECT TOP 1 ID_ARTYKULU_PROD + 1 FROM dbo.ARTYKUL WITH (UPDLOCK, HOLDLOCK) ORDER BY ID_ARTYKULU_PROD DESC").First();
                }

                // A value beyond the int range makes this cast throw OverflowException, which also
                // ends in the catch below.
                return (int)i.Value;
            }
            catch
            {
                // An empty table makes First() throw, so the first key handed out for a new table
                // is 1; any other failure also yields 1.
                return 1;
            }
        }

        public static int IdentityCena(SqlConnection _conn, SqlTransaction _trans)
        {
            Decimal i;

            try
            {
                using (var db = new WaproDataContext(_conn))
                {
                    db.Transaction = _trans;

                    i = db.ExecuteQuery<Decimal>(@"SELECT TOP 1 ID_CENA_ARTYKULU + 1 FROM dbo.CENA_ARTYKULU WITH (UPDLOCK, HOLDLOCK) ORDER BY ID_CENA_ARTYKULU DESC").First();
                }

                return (int)i;
            }
            catch
            {
                return 1;
            }
        }

        public static int IdentityZamPoz(SqlConnection _conn, SqlTransaction _trans)
        {
            Decimal i;

            try
            {
                using (var db = new WaproDataContext(_conn))
                {
                    db.Transaction = _trans;

                    i = db.ExecuteQuery<Decimal>(@"SELECT TOP 1 ID_POZYCJI_ZAMOWIENIA + 1 FROM dbo.POZYCJA_ZAMOWIENIA WITH (UPDLOCK, HOLDLOCK) ORDER BY ID_POZYCJI_ZAMOWIENIA DESC").First();
                }

                return (int)i;
            }
            catch
            {
                return 1;
            }
        }

        public static int IdentityZdjecie(SqlConnection _conn, SqlTransaction _trans)
        {
            Decimal i;

            try
            {
                using (var db = new WaproDataContext(_conn))
                {
                    db.Transaction = _trans;

                    i = db.ExecuteQuery<Decimal>(@"SELECT TOP 1 ID_BLOBA + 1 FROM dbo.ARTYKUL_BLOB WITH (UPDLOCK, HOLDLOCK) ORDER BY ID_BLOBA DESC").First();
                }

                return (int)i;
            }
            catch
            {
                return 1;
            }
        }

        /* Pojedyncze znaczniki */

        public static string SymbolKraju(string nazwaKraju, SqlConnection _conn, SqlTransaction _trans)
        {
            string symbol = String.Empty;

            try
            {
                using (var db = new WaproDataContext(_conn))
                {
                    db.Transaction = _trans;

                    // First() throws when no row has this exact name, so an unknown country yields
                    // an empty string; the comparison runs in SQL, so case handling follows the
                    // database collation.
                    symbol = (from t in db.KRAJEs
                               where (t.NAZWA == nazwaKraju)
                               select t.SYM_KRAJU).First();

                }

                return symbol;
            }
            catch
            {
                return String.Empty;
            }
        }

        /* Rodzaj towaru wg numeru ID lub barkodu */

        public static string znajdzRodzajTowaru(int _id, int _magID, SqlConnection _conn, SqlTransaction _trans)
        {
            string rodzaj = String.Empty;

            try
            {
                using (var db = new WaproDataContext(_conn))
                {
                    db.Transaction = _trans;
                
                    // The {0} and {1} placeholders are sent as SQL parameters by ExecuteQuery, not
                    // pasted into the text.
                    List<string> lista = db.ExecuteQuery<string>(@"SELECT RODZAJ FROM dbo.ARTYKUL WHERE ID_ARTYKULU = {0} AND ID_MAGAZYNU = {1}", _id, _magID).ToList();

                    // ToList never returns null; with no matching row the empty rodzaj is
                    // returned, and with several the first is used.
                    if (lista != null && lista.Count() > 0)
                    {
                        return lista.FirstOrDefault();
                    }

                    return rodzaj;
                }

            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        public static int znajdzTowarEAN(String _EAN, int _magID, SqlConnection _conn, SqlTransaction _trans)
        {
            int Id = 0;

            try
            {
                using (var db = new WaproDataContext(_conn))
                {
                    db.Transaction = _trans;

                    // No matching barcode leaves the list empty and FirstOrDefault gives 0, so 0
                    // means not found while -1 means the query failed.
                    List<int> lista = db.ExecuteQuery<decimal>(@"SELECT TOP 1 ID_ARTYKULU FROM dbo.ARTYKUL WHERE KOD_KRESKOWY = {0} AND ID_MAGAZYNU = {1}", _EAN, _magID).Select(d => (int)d).ToList();

                    if (lista != null)
                    {
                        Id = lista.FirstOrDefault();
                    }

                    return Id;
                }

            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Returns false when the query throws, for example because the table or column is missing,
        /// or when the first value is 0 or less; an empty table leaves the result true because the
        /// loop never runs.
        /// </summary>
        public static bool CheckColumn(WaproDataContext db, String kolumna, String tabela)
        {
            bool rezult = true;

            try
            {
                const string query = "SELECT TOP 1 {0} FROM dbo.{1}";
                // Names cannot be passed as parameters, so each is bracket-quoted instead.
                var sqlCommandText = String.Format(query, QuoteIdentifier(kolumna), QuoteIdentifier(tabela));

                foreach (int fld in db.ExecuteQuery(typeof(int), sqlCommandText))
                {
                    if (fld > 0)
                    {
                        rezult = true;
                    }
                    else
                    {
                        rezult = false;
                    }
                }
            }
            catch 
            {
                rezult = false;
            }

            return rezult;

        }

        private static string QuoteIdentifier(string name)
        {
            // Doubling the closing bracket keeps the name inside one identifier, e.g. a]b becomes
            // [a]]b].
            return "[" + name.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Returns Id 0 with an empty Symbol when nothing matches, and Id -1 when a query throws.
        /// </summary>
        public static SearchSKU SearchEAN(String _EAN, int _magID, SqlConnection _conn, SqlTransaction _trans)
        {
            SearchSKU wynik = new SearchSKU() { Id = 0, Symbol = String.Empty };

            try
            {
                using (var db = new WaproDataContext(_conn))
                {
                    db.Transaction = _trans;

                    ARTYKUL tw = null;
                    ARTYKUL8 pos = null;

                    // ARTYKUL8 is searched only when CheckColumn finds its ID_ARTYKULU readable
                    // and the first value positive, or the table empty; otherwise the lookup falls
                    // back to ARTYKUL with the same barcode and warehouse filter.
                    if (CheckColumn(db, "ID_ARTYKULU", "ARTYKUL8"))
                    {
                        pos = db.ARTYKUL8s.Where(w => w.KOD_KRESKOWY == _EAN && w.ID_MAGAZYNU == _magID).FirstOrDefault();

                        if (pos != null)
                        {
                            wynik.Id = (int)pos.ID_ARTYKULU;
                            wynik.Symbol = pos.INDEKS_KATALOGOWY;
                        }
                    }
                    else
                    {
                       tw = db.ARTYKULs.Where(w => w.KOD_KRESKOWY == _EAN && w.ID_MAGAZYNU == _magID).FirstOrDefault();

                        if (tw != null)
                        {
                            wynik.Id = (int)tw.ID_ARTYKULU;
                            wynik.Symbol = tw.INDEKS_KATALOGOWY;
                        }
                    }

                    return wynik;
                }
            }
            catch
            {
                // Symbol keeps whatever was assigned before the exception.
                wynik.Id = -1;
            }

            return wynik;
        }
    }
}
