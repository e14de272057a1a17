using System;
using System.Data.SqlClient;

namespace emoToolKit.objekty.baza
{
    /// <summary>
    /// The shop configurations of the program (table sklepy: s_Id, s_Nazwa, s_Default): the
    /// default one, the first one, and look-ups by id and by name.
    /// </summary>
    public static partial class sklepy
    {
        private static object Scalar(string sql, SqlConnection conn, SqlTransaction trans, string name = null, object value = null)
        {
            using (SqlCommand cmd = new SqlCommand(sql, conn, trans))
            {
                if (name != null) cmd.Parameters.AddWithValue(name, value ?? DBNull.Value);
                object o = cmd.ExecuteScalar();
                return o == DBNull.Value ? null : o;
            }
        }

        /// <summary>Id of the configuration marked default; 0 when none is.</summary>
        public static int GetDefault(SqlConnection conn, SqlTransaction trans)
        {
            object o = Scalar("SELECT TOP 1 s_Id FROM sklepy WHERE s_Default = 1 ORDER BY s_Id", conn, trans);
            return o == null ? 0 : Convert.ToInt32(o);
        }

        public static string GetDefaultName(SqlConnection conn)
        {
            object o = Scalar("SELECT TOP 1 s_Nazwa FROM sklepy WHERE s_Default = 1 ORDER BY s_Id", conn, null);
            return o == null ? string.Empty : o.ToString();
        }

        /// <summary>Id of the first configuration; 0 when there is none.</summary>
        public static int GetFirst(SqlConnection conn, SqlTransaction trans)
        {
            object o = Scalar("SELECT TOP 1 s_Id FROM sklepy ORDER BY s_Id", conn, trans);
            return o == null ? 0 : Convert.ToInt32(o);
        }

        public static string GetFirstName(SqlConnection conn, SqlTransaction trans)
        {
            object o = Scalar("SELECT TOP 1 s_Nazwa FROM sklepy ORDER BY s_Id", conn, trans);
            return o == null ? string.Empty : o.ToString();
        }

        /// <summary>Id of the configuration with this name; 0 when there is none.</summary>
        public static int GetId(string name, string connStr, SqlTransaction trans)
        {
            using (SqlConnection conn = new SqlConnection(connStr))
            {
                conn.Open();
                object o = Scalar("SELECT TOP 1 s_Id FROM sklepy WHERE s_Nazwa = @Nazwa ORDER BY s_Id", conn, trans, "@Nazwa", name);
                return o == null ? 0 : Convert.ToInt32(o);
            }
        }

        public static string GetName(int id, SqlConnection conn, SqlTransaction trans)
        {
            object o = Scalar("SELECT s_Nazwa FROM sklepy WHERE s_Id = @Id", conn, trans, "@Id", id);
            return o == null ? string.Empty : o.ToString();
        }

        public static string GetName(int id, string connStr)
        {
            using (SqlConnection conn = new SqlConnection(connStr))
            {
                conn.Open();
                return GetName(id, conn, null);
            }
        }
    }
}
