/*
 * Writes one exchange rate to table kurs on a connection supplied by the caller, which must
 * already be open. An update keyed by ISO code runs first, and an insert follows only when no row
 * matched. Failures leave the message in ErrMsg and return false.
 */
using System;
using System.Data.SqlClient;

namespace emoToolKit.objekty.baza.action
{
    /// <summary>Stores an exchange rate in table kurs (kurs_Nazwa, kurs_ISO, kurs_Przelicznik, kurs_Kurs): one row per ISO code.</summary>
    public partial class kurs
    {
        private readonly SqlConnection conn;

        public kurs(SqlConnection conn)
        {
            this.conn = conn;
            ErrMsg = string.Empty;
        }

        public string Nazwa { get; set; }
        public string ISO { get; set; }
        public decimal Kurs_sredni { get; set; }
        public int Przelicznik { get; set; }
        public string ErrMsg { get; set; }

        /// <summary>Updates the rate of this ISO code, or adds it when it is not there yet.</summary>
        public bool Dodaj()
        {
            ErrMsg = string.Empty;
            try
            {
                using (SqlCommand cmd = new SqlCommand("UPDATE kurs SET kurs_Nazwa = @Nazwa, kurs_Przelicznik = @Przelicznik, kurs_Kurs = @Kurs WHERE kurs_ISO = @ISO", conn))
                {
                    // A null name or ISO code is sent as DBNull.
                    cmd.Parameters.AddWithValue("@Nazwa", (object)Nazwa ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@Przelicznik", Przelicznik);
                    cmd.Parameters.AddWithValue("@Kurs", Kurs_sredni);
                    cmd.Parameters.AddWithValue("@ISO", (object)ISO ?? DBNull.Value);
                    // One command and one parameter set serve both statements. If EUR already has
                    // a row, the update touches it and the method returns; otherwise the text is
                    // switched to the insert and run with the same values.
                    if (cmd.ExecuteNonQuery() > 0) return true;
                    cmd.CommandText = "INSERT INTO kurs (kurs_Nazwa, kurs_ISO, kurs_Przelicznik, kurs_Kurs) VALUES (@Nazwa, @ISO, @Przelicznik, @Kurs)";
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
