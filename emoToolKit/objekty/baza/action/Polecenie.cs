/*
 * Runs one parameterised SQL statement, either on an open connection or on one it opens and closes
 * itself, and returns the ExecuteScalar value or the ExecuteNonQuery row count.
 */
using System;
using System.Data.SqlClient;

namespace emoToolKit.objekty.baza.action
{
    /// <summary>Runs one parameterised statement on an open connection (pairs of name and value).</summary>
    internal static partial class Polecenie
    {
        internal static object Wykonaj(SqlConnection conn, bool scalar, string sql, params object[] parametry)
        {
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                // Arguments come in name, value pairs: ("@Id", 5) adds @Id = 5. A null value is
                // sent as DBNull, and an odd trailing name is skipped.
                for (int i = 0; i + 1 < parametry.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)parametry[i], parametry[i + 1] ?? DBNull.Value);
                // The row count comes back as a boxed int, which callers cast to int.
                return scalar ? cmd.ExecuteScalar() : cmd.ExecuteNonQuery();
            }
        }

        internal static object Wykonaj(string connStr, bool scalar, string sql, params object[] parametry)
        {
            using (SqlConnection conn = new SqlConnection(connStr))
            {
                conn.Open();
                return Wykonaj(conn, scalar, sql, parametry);
            }
        }
    }
}
