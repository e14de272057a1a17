/*
 * Looks up a key or number in the WAPRO tables with one LINQ to SQL query on the caller's open
 * connection and transaction. Any failure, including no matching row, returns a fallback (empty
 * string, -1 or 1) instead of throwing.
 */
using System;
using System.Data.Linq;
using System.Data.SqlClient;

using System.Linq;

namespace erp_api.wapro
{
    public static partial class sys
    {
        public static string znajdzNumerPelnyZam(int _dokId, SqlConnection _conn, SqlTransaction _trans)
        {
            try
            {
                using (var dc = new WaproDataContext(_conn))
                {
                    // A command on a connection with a pending transaction must carry that
                    // transaction, or the query fails.
                    dc.Transaction = _trans;

                    var q1 = from d in dc.ZAMOWIENIEs
                             where d.ID_ZAMOWIENIA == _dokId
                             select d.NUMER;

                    // First throws when no order matches, and the catch turns that into an empty
                    // string.
                    return q1.First();
                }
            }
            catch { return string.Empty; }
        }

        public static int GetKat(int _firmaId, int _magId, SqlConnection _conn, SqlTransaction _trans)
        {

            decimal? a = new decimal?();
            try
            {
                using (var dc = new WaproDataContext(_conn))
                {
                    dc.Transaction = _trans;

                    var q0 = from k in dc.KATEGORIA_ARTYKULU_TREEs
                             where (k.ID_FIRMY == _firmaId && k.ID_MAGAZYNU == _magId && (k.KOD_TREE == string.Empty || k.POZIOM == 0))
                             select (decimal?)k.ID_KATEGORII_TREE;

                    // If several rows match, the first one the database returns is used, since no
                    // ordering is applied.
                    a = q0.First();
                    return (int)a.Value;
                }
            }
            catch { return -1; }

        }

        public static int znajdzJednostke(int _firmaId, string _jednostka, SqlConnection _conn, SqlTransaction _trans)
        {
            decimal? a = new decimal?();
            try
            {
                using (var dc = new WaproDataContext(_conn))
                {
                    dc.Transaction = _trans;

                    var q0 = from k in dc.JEDNOSTKAs
                             where (k.ID_FIRMY == _firmaId && k.SKROT == _jednostka)
                             select (decimal?)k.ID_JEDNOSTKI;

                    a = q0.First();
                    return (int)a.Value;
                }
            }
            catch (Exception) { return 1; }
        }
    }

}
