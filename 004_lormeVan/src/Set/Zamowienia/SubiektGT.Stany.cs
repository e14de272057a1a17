using System;
using System.Data.SqlClient;

namespace lormeVan.Set.Zamowienia
{
    public partial class SubiektGT
    {
        /// <summary>Stock (tw_Stan.st_Stan) of product <paramref name="towarId"/> in warehouse <paramref name="magazyn"/>; 0 when it has none.</summary>
        private decimal PobierzStan(int towarId, int magazyn)
        {
            return OdczytajStan("SELECT st_Stan FROM tw_Stan WHERE st_TowId = @towar AND st_MagId = @mag", towarId, magazyn, (SqlConnection)Conn, (SqlTransaction)Trans);
        }

        /// <summary>
        /// Stock of product <paramref name="towarId"/> in warehouse <paramref name="magazyn"/> that can still be issued:
        /// the stock less what is reserved (st_Stan - st_StanRez); 0 when it has none.
        /// </summary>
        private static decimal PobierzStanDostepny(int towarId, int magazyn, SqlConnection conn, SqlTransaction trans)
        {
            return OdczytajStan("SELECT st_Stan - ISNULL(st_StanRez, 0) FROM tw_Stan WHERE st_TowId = @towar AND st_MagId = @mag", towarId, magazyn, conn, trans);
        }

        private static decimal OdczytajStan(string sql, int towarId, int magazyn, SqlConnection conn, SqlTransaction trans)
        {
            using (var cmd = new SqlCommand(sql, conn, trans))
            {
                cmd.Parameters.AddWithValue("@towar", towarId);
                cmd.Parameters.AddWithValue("@mag", magazyn);
                object o = cmd.ExecuteScalar();
                return o == null || o == DBNull.Value ? 0m : Convert.ToDecimal(o);
            }
        }
    }
}
