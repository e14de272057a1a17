/*
 * Lists warehouse ids by reading mag_Id from sl_Magazyn in ascending order, on the caller's
 * connection and transaction.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace subiekt_api.pro
{
    public partial class Stan
    {
        /// <summary>Ids of every warehouse of the database (sl_Magazyn), in id order.</summary>
        public static List<int> GetMagazyny(SqlConnection conn, SqlTransaction trans)
        {
            var magazyny = new List<int>();
            using (var cmd = new SqlCommand("SELECT mag_Id FROM sl_Magazyn ORDER BY mag_Id", conn, trans))
            using (SqlDataReader r = cmd.ExecuteReader())
            {
                // An empty table yields an empty list, not null, and each id is read as a 32-bit
                // integer.
                while (r.Read())
                    magazyny.Add(r.GetInt32(0));
            }
            return magazyny;
        }
    }
}
