using System;
using System.Data;
using System.Data.SqlClient;

namespace subiekt_api.slownik
{
    /// <summary>Warehouse lookups of Subiekt GT (sl_Magazyn).</summary>
    public partial class magazyn
    {
        public string ErrMsg { get; set; } = string.Empty;

        /// <summary>Id of the warehouse with this symbol, 0 when there is none.</summary>
        public static int Sprawdz(string symbol, SqlConnection conn, SqlTransaction trans)
        {
            return Id("SELECT TOP 1 mag_Id FROM sl_Magazyn WHERE mag_Symbol = @p ORDER BY mag_Id", symbol, conn, trans);
        }

        /// <summary>Id of the warehouse with this name, 0 when there is none.</summary>
        public static int SprawdzName(string nazwa, SqlConnection conn, SqlTransaction trans)
        {
            return Id("SELECT TOP 1 mag_Id FROM sl_Magazyn WHERE mag_Nazwa = @p ORDER BY mag_Id", nazwa, conn, trans);
        }

        /// <summary>How many warehouses there are.</summary>
        public static int SprawdzIle(SqlConnection conn, SqlTransaction trans)
        {
            return Id("SELECT COUNT(*) FROM sl_Magazyn", null, conn, trans);
        }

        /// <summary>Every warehouse (mag_Id, mag_Symbol, mag_Nazwa), in one table.</summary>
        public static DataSet Magazyny(SqlConnection conn, SqlTransaction trans)
        {
            var ds = new DataSet();
            using (var cmd = new SqlCommand("SELECT mag_Id, mag_Symbol, mag_Nazwa FROM sl_Magazyn ORDER BY mag_Id", conn, trans))
            using (var da = new SqlDataAdapter(cmd))
                da.Fill(ds);
            return ds;
        }

        private static int Id(string sql, string wartosc, SqlConnection conn, SqlTransaction trans)
        {
            using (var cmd = new SqlCommand(sql, conn, trans))
            {
                cmd.Parameters.AddWithValue("@p", (object)wartosc ?? DBNull.Value);
                object o = cmd.ExecuteScalar();
                return o == null || o == DBNull.Value ? 0 : Convert.ToInt32(o);
            }
        }
    }
}
