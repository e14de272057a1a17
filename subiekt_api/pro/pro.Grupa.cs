/*
 * Reads and writes rows of sl_GrupaTw through Conn and Transaction, which the caller must set
 * before any call. Sprawdz finds a group's id by name and lets database errors propagate. Dodaj
 * and Zmien both pass through Wykonaj, which binds Grt_id and Grt_nazwa and turns any exception
 * into false with the message in ErrMsg. Dodaj inserts Grt_id as given, so the caller supplies the
 * new id.
 */
using System;
using System.Data.SqlClient;

namespace subiekt_api.pro
{
    /// <summary>
    /// A product group of Subiekt GT (sl_GrupaTw: grt_Id, grt_Nazwa), on the caller's connection
    /// and transaction.
    /// </summary>
    public partial class Grupa
    {
        public SqlConnection Conn { get; set; }
        public SqlTransaction Transaction { get; set; }
        public string ErrMsg { get; set; } = string.Empty;
        public int Grt_id { get; set; }
        public string Grt_nazwa { get; set; } = string.Empty;

        /// <summary>Id of the group named <paramref name="nazwa"/>, 0 when there is none.</summary>
        public int Sprawdz(string nazwa)
        {
            // TOP 1 with ORDER BY grt_Id picks the lowest id when several groups share a name.
            using (var cmd = new SqlCommand("SELECT TOP 1 grt_Id FROM sl_GrupaTw WHERE grt_Nazwa = @nazwa ORDER BY grt_Id", Conn, Transaction))
            {
                // A null name is searched as an empty string, so it can find a group with an empty
                // name.
                cmd.Parameters.AddWithValue("@nazwa", nazwa ?? string.Empty);
                object o = cmd.ExecuteScalar();
                // ExecuteScalar gives null when no row matches; null and DBNull both map to 0, so
                // 0 means not found.
                return o == null || o == DBNull.Value ? 0 : Convert.ToInt32(o);
            }
        }

        public bool Dodaj()
        {
            return Wykonaj("INSERT INTO sl_GrupaTw (grt_Id, grt_Nazwa) VALUES (@id, @nazwa)");
        }

        public bool Zmien()
        {
            return Wykonaj("UPDATE sl_GrupaTw SET grt_Nazwa = @nazwa WHERE grt_Id = @id");
        }

        private bool Wykonaj(string sql)
        {
            try
            {
                using (var cmd = new SqlCommand(sql, Conn, Transaction))
                {
                    // Both parameters are bound for either statement; the UPDATE uses @id only in
                    // its WHERE clause.
                    cmd.Parameters.AddWithValue("@id", Grt_id);
                    cmd.Parameters.AddWithValue("@nazwa", Grt_nazwa ?? string.Empty);
                    // The affected row count is not checked, so an UPDATE that matches no row
                    // still returns true.
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }
    }
}
