using System;
using System.Data.SqlClient;

namespace subiekt_api.kat
{
    /// <summary>
    /// Entries of the Subiekt GT feature list (sl_CechaTw: ctw_Id, ctw_Nazwa), on the caller's
    /// connection and transaction. A parameter value is the entry "Parametr:Wartosc".
    /// </summary>
    public partial class Kategoria
    {
        public SqlConnection Conn { get; set; }
        public SqlTransaction Trans { get; set; }
        public string ErrMsg { get; set; }
        public int Id { get; set; }
        public string Nazwa { get; set; }

        private bool Wykonaj(string sql, params SqlParameter[] parametry)
        {
            try
            {
                using (SqlCommand cmd = new SqlCommand(sql, Conn, Trans))
                {
                    cmd.Parameters.AddRange(parametry);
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

        /// <summary>Id of the entry named <paramref name="nazwa"/>, 0 when there is none.</summary>
        public int SprawdzNazwa(string nazwa)
        {
            using (SqlCommand cmd = new SqlCommand("SELECT ctw_Id FROM sl_CechaTw WHERE ctw_Nazwa = @nazwa", Conn, Trans))
            {
                cmd.Parameters.AddWithValue("@nazwa", nazwa);
                object o = cmd.ExecuteScalar();
                return o == null || o == DBNull.Value ? 0 : Convert.ToInt32(o);
            }
        }

        /// <summary>Adds the entry <see cref="Nazwa"/>.</summary>
        public bool DodajNazwa()
        {
            return Wykonaj("INSERT INTO sl_CechaTw (ctw_Id, ctw_Nazwa) VALUES (@id, @nazwa)",
                new SqlParameter("@id", GetId()),
                new SqlParameter("@nazwa", Nazwa));
        }

        /// <summary>
        /// Adds <see cref="Nazwa"/> as a value of parameter <paramref name="Parametr"/> to the list
        /// <paramref name="Rodzaj"/> (the feature list).
        /// </summary>
        public bool Dodaj(string Rodzaj, string Parametr)
        {
            return Wykonaj("INSERT INTO sl_CechaTw (ctw_Id, ctw_Nazwa) VALUES (@id, @nazwa)",
                new SqlParameter("@id", GetId()),
                new SqlParameter("@nazwa", Parametr + ":" + Nazwa));
        }

        /// <summary>Removes every parameter value of the list <paramref name="Rodzaj"/> and its product links.</summary>
        public bool UsunMasowo(string Rodzaj)
        {
            return Wykonaj("DELETE FROM tw_CechaTw WHERE cht_IdCecha IN (SELECT ctw_Id FROM sl_CechaTw WHERE ctw_Nazwa LIKE '%:%'); " +
                "DELETE FROM sl_CechaTw WHERE ctw_Nazwa LIKE '%:%'");
        }
    }
}
