using System;
using System.Data.SqlClient;

namespace subiekt_api.dok
{
    /// <summary>
    /// State of a stored order in dok__Dokument: whether it exists, its status and whether other
    /// documents were already made from it.
    /// </summary>
    public partial class dokument
    {
        private int Liczba(string sql, int id)
        {
            using (SqlCommand cmd = new SqlCommand(sql, Conn, Trans))
            {
                cmd.Parameters.AddWithValue("@id", id);
                object o = cmd.ExecuteScalar();
                return o == null || o == DBNull.Value ? 0 : Convert.ToInt32(o);
            }
        }

        /// <summary>1 when the document <paramref name="id"/> exists, 0 when not.</summary>
        public int Exists(int id)
        {
            return Liczba("SELECT COUNT(*) FROM dok__Dokument WHERE dok_Id = @id", id);
        }

        /// <summary>dok_Status of the document <paramref name="id"/>, 0 when there is none.</summary>
        public int SprawdzStatus(int id)
        {
            return Liczba("SELECT dok_Status FROM dok__Dokument WHERE dok_Id = @id", id);
        }

        /// <summary>How many documents were made from the document <paramref name="id"/> (dok_DoDokId).</summary>
        public int SprawdzStatusEx(int id)
        {
            return Liczba("SELECT COUNT(*) FROM dok__Dokument WHERE dok_DoDokId = @id", id);
        }
    }
}
