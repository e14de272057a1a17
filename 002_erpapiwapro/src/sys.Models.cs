/*
 * Holds three plain data classes for tax numbers, catalogue-symbol lookups and item quantities,
 * and two static query helpers that run on the caller's connection and transaction. Both helpers
 * swallow errors and return a sentinel, -1 or 0, instead of throwing.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Linq.SqlClient;
using System.Security.Policy;
using System.Data;

namespace erp_api.wapro
{    
    public static partial class sys
    {
        public class TaxNumber
        {
            /// <summary>
            /// Identyfikator kontrahenta
            /// </summary>
            public int ID_KONTRAHENTA { get; set; }
            /// <summary>
            /// Numer NIP
            /// </summary>
            public string NIP { get; set; }
            /// <summary>
            /// Nazwa kontrahenta
            /// </summary>
            public string NAZWA { get; set; }
        }

        public class SearchSKU
        {
            /// <summary>
            /// Symbol katalogowy towaru
            /// </summary>
            public string Symbol { get; set; }
            /// <summary>
            /// Identyfikator
            /// </summary>
            public int Id { get; set; }
        }

        public class TowarQty
        {
            /// <summary>
            /// Identyfikator towaru
            /// </summary>
            public int ID { get; set; }
            /// <summary>
            /// Ilość towaru
            /// </summary>
            public decimal Qty { get; set; }
        }

        /// <summary>
        /// Matches on NAZWA, the name, not the symbol; with duplicate names the first row's id is
        /// returned. -1 covers both no match and a failed query.
        /// </summary>
        public static int znajdzMagazyn(string magazyn, SqlConnection _conn, SqlTransaction _trans)
        {
            try
            {
                using (WaproDataContext dc = new WaproDataContext(_conn))
                {
                    dc.Transaction = _trans;

                    if (dc.MAGAZYNs.Where(x => x.NAZWA == magazyn).Count() > 0)
                        return dc.MAGAZYNs.Where(x => x.NAZWA == magazyn).FirstOrDefault().ID_MAGAZYNU;
                }
            }
            catch {return -1;}

            return -1;
        }

        public static int GetNewId(SqlConnection _conn, SqlTransaction _trans)
        {
            decimal res = 0;
            string query = "";
            try
            {
                using (WaproDataContext dc = new WaproDataContext(_conn))
                {
                    dc.Transaction = _trans;

                    query = "SELECT @@IDENTITY AS 'Identity'";
                    var result = dc.ExecuteQuery<decimal>(query).First();
                    // The decimal is truncated to int; a value outside int range throws
                    // OverflowException and also ends as 0.
                    res = (decimal)((int)result);
                }
                return (int)res;
            }
            catch (Exception ex) { return 0; }
        }
    }
}
