/*
 * Inserts and updates sl_Magazyn rows through Conn and Transaction, which the caller sets.
 * Polecenie builds each command with all six fields bound as typed parameters, so Dodaj and Zmien
 * share the same binding. Both return true only when the statement affected a row. Any exception
 * is swallowed as false, and no message is kept.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace subiekt_api.slownik
{
    /// <summary>
    /// Magazyn (sl_Magazyn bazy Subiekta GT). Zapis idzie przez połączenie i transakcję podane
    /// przez wołającego; identyfikator nowego magazynu wołający nadaje w Mag_id.
    /// </summary>
    public partial class magazyn
    {
        public SqlConnection Conn { get; set; }
        public SqlTransaction Transaction { get; set; }

        public int Mag_id { get; set; }
        public string Mag_symbol { get; set; } = string.Empty;
        public string Mag_nazwa { get; set; } = string.Empty;
        public string Mag_opis { get; set; } = string.Empty;
        public int Mag_status { get; set; }
        public bool Mag_glowny { get; set; }

        private SqlCommand Polecenie(string sql)
        {
            SqlCommand cmd = new SqlCommand(sql, Conn, Transaction);
            cmd.Parameters.Add("@id", SqlDbType.Int).Value = Mag_id;
            // A null string becomes SQL NULL. VarChar is set explicitly, so the text is sent as
            // non-Unicode.
            cmd.Parameters.Add("@symbol", SqlDbType.VarChar).Value = (object)Mag_symbol ?? DBNull.Value;
            cmd.Parameters.Add("@nazwa", SqlDbType.VarChar).Value = (object)Mag_nazwa ?? DBNull.Value;
            cmd.Parameters.Add("@opis", SqlDbType.VarChar).Value = (object)Mag_opis ?? DBNull.Value;
            cmd.Parameters.Add("@status", SqlDbType.Int).Value = Mag_status;
            // Bound for both statements; Zmien also writes mag_Glowny from it.
            cmd.Parameters.Add("@glowny", SqlDbType.Bit).Value = Mag_glowny;
            return cmd;
        }

        /// <summary>Zakłada magazyn o identyfikatorze Mag_id.</summary>
        public virtual bool Dodaj()
        {
            try
            {
                using (SqlCommand cmd = Polecenie("INSERT INTO sl_Magazyn (mag_Id, mag_Symbol, mag_Nazwa, mag_Opis, mag_Status, mag_Glowny) VALUES (@id, @symbol, @nazwa, @opis, @status, @glowny)"))
                {
                    // False covers both an exception and an insert that affected no row; the
                    // caller cannot tell them apart.
                    return cmd.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Zapisuje symbol, nazwę, opis i status magazynu Mag_id.</summary>
        public virtual bool Zmien()
        {
            try
            {
                using (SqlCommand cmd = Polecenie("UPDATE sl_Magazyn SET mag_Symbol = @symbol, mag_Nazwa = @nazwa, mag_Opis = @opis, mag_Status = @status, mag_Glowny = @glowny WHERE mag_Id = @id"))
                {
                    // An unknown Mag_id matches no row and returns false, just as an exception
                    // does.
                    return cmd.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
