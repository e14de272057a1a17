using System;
using System.Data.SqlClient;

namespace subiekt_api.slownik
{
    public partial class magazyn
    {
        /// <summary>Id of the main warehouse (sl_Magazyn.mag_Glowny), else the first one; 0 when there is none.</summary>
        public static int Default(SqlConnection conn, SqlTransaction trans)
        {
            using (SqlCommand cmd = new SqlCommand("SELECT TOP 1 mag_Id FROM sl_Magazyn ORDER BY mag_Glowny DESC, mag_Id", conn, trans))
            {
                object o = cmd.ExecuteScalar();
                return o == null || o == DBNull.Value ? 0 : Convert.ToInt32(o);
            }
        }
    }
}
