/*
 * Looks up counterparty rows in the WAPRO database and computes the next identifiers for
 * counterparty, contact, order, article and numbering rows. Every method opens a WaproDataContext
 * on the caller's connection and binds it to the caller's transaction. Reads therefore see earlier
 * uncommitted work in that transaction, and any locks taken last until the caller commits or rolls
 * back. No exception reaches the caller: each method turns any failure into a sentinel value,
 * which is -1, 0 or 1 depending on the method. The Identity methods only read the next value and
 * never write or advance anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq;

namespace erp_api.wapro
{
    public static partial class sys
    {

        /// <summary>
        /// Znajdywanie kontrahenta
        /// </summary>
        public static int ZnajdzKontrahenta(string _symbol, string _id, int _firmaId, SqlConnection _conn, SqlTransaction _trans)
        {

            try
            {
                using (WaproDataContext waproBase = new WaproDataContext(_conn))
                {
                    // The context's commands must be enlisted in the caller's SqlTransaction,
                    // because ADO.NET rejects a command on a connection that has a pending local
                    // transaction it is not part of.
                    waproBase.Transaction = _trans;
                    // A row matches on firm and either NAZWA equal to _symbol or NIP equal to
                    // _symbol, after two string-table values are removed from both and both are
                    // trimmed. First throws when nothing matches, so "not found" and a failed
                    // query both end as -1. With several matches, the first row the server returns
                    // is used.
                    return (Int32)waproBase.KONTRAHENTs.Where(p => p.ID_FIRMY == _firmaId && (p.NAZWA == _symbol || p.NIP.Replace(StringDecoder.StringTable.Get(1173944445 ^ 1173935131), string.Empty).Replace(StringDecoder.StringTable.Get(-2006863459 ^ -2006869383), string.Empty).Trim() == _symbol.Replace(StringDecoder.StringTable.Get(-856050994 << 6 ^ 1047304292), string.Empty).Replace(StringDecoder.StringTable.Get(-1405108032 << 1 ^ -506858090), string.Empty).Trim()))
                                                    .Select(p => p.ID_KONTRAHENTA).First();
                }
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Applies the same match rule as ZnajdzKontrahenta but returns the number of matching
        /// rows: 0 for none, 1 for a unique hit, more when ambiguous, and -1 if the query fails.
        /// </summary>
        public static int ZnajdzKontrahentaCount(string _symbol, int _firmaId, SqlConnection _conn, SqlTransaction _trans)
        {

            try
            {
                using (WaproDataContext waproBase = new WaproDataContext(_conn))
                {
                    waproBase.Transaction = _trans;
                    return (Int32)waproBase.KONTRAHENTs.Where(p => p.ID_FIRMY == _firmaId && (p.NAZWA == _symbol || p.NIP.Replace(StringDecoder.StringTable.Get(unchecked(167145337 - 1442246248) ^ -1275090227), string.Empty).Replace(StringDecoder.StringTable.Get(unchecked(1483556647 - -1506732096) ^ -1304689919), string.Empty).Trim() == _symbol.Replace(StringDecoder.StringTable.Get(~2064522744 ^ -2064527775), string.Empty).Replace(StringDecoder.StringTable.Get(1153655831 + 874999637 ^ 2028664968), string.Empty).Trim()))
                                                    .Count();
                }
            }
            catch
            {
                return -1;
            }
        }

        public static int ZnajdzKontrahentaNazwa(string _symbol, string _nazwa, int _firmaId, SqlConnection _conn, SqlTransaction _trans)
        {

            decimal idKh = 0;
            try
            {

                using (WaproDataContext waproBase = new WaproDataContext(_conn))
                {
                    waproBase.Transaction = _trans;

                    // Runs query text from the string table with _firmaId and _nazwa as its
                    // positional parameters. Every returned row is materialised as TaxNumber
                    // before any NIP filtering.
                    List<TaxNumber> itemsKh = waproBase.ExecuteQuery<TaxNumber>(StringDecoder.StringTable.Get(unchecked(-(1797585291)) ^ -1797576167), _firmaId, _nazwa).ToList();

                    if (itemsKh != null)
                    {

                        // The rows are then filtered in memory to those whose NIP equals
                        // _symbol. If none does, idKh stays 0, so 0 means "not found" and -1 means
                        // "failed".
                        TaxNumber taxNumber = itemsKh.Where(p => p.NIP == _symbol).FirstOrDefault();

                        // NIP is compared exactly here, without the stripping and trimming used by
                        // ZnajdzKontrahenta.
                        if (taxNumber != null) idKh = taxNumber.ID_KONTRAHENTA;
                    }

                    return (Int32)idKh;


                }

            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Returns the highest ID_KONTRAHENTA plus one, so a maximum of 41 gives 42. An empty table
        /// makes First throw, so the method falls back to 1, as it does for any other failure.
        /// </summary>
        public static int IdentityKh(SqlConnection _conn, SqlTransaction _trans)
        {
            try
            {
                decimal id = 0;
                using (WaproDataContext waproBase = new WaproDataContext(_conn))
                {
                    waproBase.Transaction = _trans;
                    // UPDLOCK with HOLDLOCK keeps the read range locked until the caller's
                    // transaction ends. Another transaction running this query waits instead of
                    // reading the same maximum.
                    id = waproBase.ExecuteQuery<decimal>(@"SELECT TOP 1 ID_KONTRAHENTA + 1 FROM dbo.KONTRAHENT WITH (UPDLOCK, HOLDLOCK) ORDER BY ID_KONTRAHENTA DESC").First();
                }

                // The decimal is cast to int, and a value beyond int range throws
                // OverflowException, which the catch turns into 1.
                return (Int32)id;
            }
            catch { return 1; }

        }

        /// <summary>
        /// Follows the IdentityKh pattern for KONTAKT.ID_KONTAKTU; an empty table or any error
        /// yields 1.
        /// </summary>
        public static int IdentityPrac(SqlConnection _conn, SqlTransaction _trans)
        {
            try
            {
                decimal id = 0;
                using (WaproDataContext waproBase = new WaproDataContext(_conn))
                {
                    waproBase.Transaction = _trans;

                    id = waproBase.ExecuteQuery<decimal>(@"SELECT TOP 1 ID_KONTAKTU + 1 FROM dbo.KONTAKT WITH (UPDLOCK, HOLDLOCK) ORDER BY ID_KONTAKTU DESC").First();
                }

                return (Int32)id;
            }
            catch { return 1; }


        }

        /// <summary>
        /// Follows the IdentityKh pattern for ZAMOWIENIE.ID_ZAMOWIENIA; an empty table or any error
        /// yields 1.
        /// </summary>
        public static int IdentityZam(SqlConnection _conn, SqlTransaction _trans)
        {
            try
            {
                decimal id = 0;
                using (WaproDataContext waproBase = new WaproDataContext(_conn))
                {
                    waproBase.Transaction = _trans;

                    id = waproBase.ExecuteQuery<decimal>(@"SELECT TOP 1 ID_ZAMOWIENIA + 1 FROM dbo.ZAMOWIENIE WITH (UPDLOCK, HOLDLOCK) ORDER BY ID_ZAMOWIENIA DESC").First();
                }

                return (int)id;
            }
            catch { return 1; }

        }

        /// <summary>
        /// Reads the NUMERACJA counter for one firm, document type and period and returns LAST_ID
        /// plus one, so 7 gives 8. A missing row makes First throw, so -1 means a missing counter
        /// or a failure.
        /// </summary>
        public static int IdentityNumeracja(int _dokTyp, int _firma, int _okres, SqlConnection _conn, SqlTransaction _trans)
        {

            decimal idNumeracji = 0;
            try
            {
                using (WaproDataContext waproBase = new WaproDataContext(_conn))
                {
                    waproBase.Transaction = _trans;

                    // Unlike the raw SQL queries in the other Identity methods, this LINQ query
                    // carries no UPDLOCK or HOLDLOCK hint.
                    idNumeracji = waproBase.NUMERACJAs.Where(p => p.ID_FIRMY == _firma && p.TYP_DOKUMENTU == _dokTyp && p.OKRES == _okres).Select(p => (int)p.LAST_ID + 1).First();
                }
                return (Int32)idNumeracji;
            }
            catch { return -1; }

        }

        /// <summary>
        /// Follows the IdentityKh pattern for ARTYKUL.ID_ARTYKULU; an empty table or any error
        /// yields 1.
        /// </summary>
        public static int IdentityTw(SqlConnection _conn, SqlTransaction _trans)
        {
            try
            {
                decimal id = 0;
                using (WaproDataContext waproBase = new WaproDataContext(_conn))
                {
                    waproBase.Transaction = _trans;
                    id = waproBase.ExecuteQuery<decimal>(@"SELECT TOP 1 ID_ARTYKULU + 1 FROM dbo.ARTYKUL WITH (UPDLOCK, HOLDLOCK) ORDER BY ID_ARTYKULU DESC").First();
                }

                return (Int32)id;
            }
            catch { return 1; }


        }
    }
}
