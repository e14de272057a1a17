using System;
using System.Data.SqlClient;

namespace subiekt_api
{
    public static partial class sys
    {
        private static int Pierwszy(string sql, SqlConnection conn, SqlTransaction trans, string nazwa, object wartosc, int brak)
        {
            using (SqlCommand cmd = new SqlCommand(sql, conn, trans))
            {
                cmd.Parameters.AddWithValue(nazwa, wartosc ?? DBNull.Value);
                object o = cmd.ExecuteScalar();
                return o == null || o == DBNull.Value ? brak : Convert.ToInt32(o);
            }
        }

        /// <summary>Id of the product with this symbol (tw__Towar.tw_Symbol); -1 when there is none.</summary>
        public static int znajdzTowar(string symbol, SqlConnection conn, SqlTransaction trans)
        {
            return Pierwszy("SELECT TOP 1 tw_Id FROM tw__Towar WHERE tw_Symbol = @Symbol ORDER BY tw_Id", conn, trans, "@Symbol", symbol, -1);
        }

        /// <summary>Id of the newest history entry of the address (adr_Historia.adrh_IdAdresu); 0 when there is none.</summary>
        public static int znajdzAdresHistoria(int idAdresu, SqlConnection conn, SqlTransaction trans)
        {
            return Pierwszy("SELECT TOP 1 adrh_Id FROM adr_Historia WHERE adrh_IdAdresu = @Adres ORDER BY adrh_Id DESC", conn, trans, "@Adres", idAdresu, 0);
        }
    }
}
