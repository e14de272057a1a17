/*
 * Writes one stock row of tw_Stan, keyed by product St_towid and warehouse St_magid, from the six
 * properties set on the object. Polecenie builds each command on the caller's Conn and Transaction
 * with all six values already bound. Dodaj inserts a new row and Zmien updates the quantities of
 * an existing one, so a caller can try Zmien and fall back to Dodaj when it returns false.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace subiekt_api.pro
{
    /// <summary>
    /// Stan towaru w magazynie (tw_Stan bazy Subiekta GT): towar St_towid w magazynie St_magid.
    /// Zapis idzie przez połączenie i transakcję podane przez wołającego.
    /// </summary>
    public partial class Stan
    {
        public SqlConnection Conn { get; set; }
        public SqlTransaction Transaction { get; set; }

        public int St_towid { get; set; }
        public int St_magid { get; set; }
        public decimal St_stan { get; set; }
        public decimal St_stanmin { get; set; }
        public decimal St_stanmax { get; set; }
        public decimal St_stanrez { get; set; }

        /// <summary>
        /// Binds every property once per command, and the quantities go as SQL money, which keeps
        /// four decimal places.
        /// </summary>
        private SqlCommand Polecenie(string sql)
        {
            SqlCommand cmd = new SqlCommand(sql, Conn, Transaction);
            cmd.Parameters.Add("@tow", SqlDbType.Int).Value = St_towid;
            cmd.Parameters.Add("@mag", SqlDbType.Int).Value = St_magid;
            cmd.Parameters.Add("@stan", SqlDbType.Money).Value = St_stan;
            cmd.Parameters.Add("@min", SqlDbType.Money).Value = St_stanmin;
            cmd.Parameters.Add("@max", SqlDbType.Money).Value = St_stanmax;
            cmd.Parameters.Add("@rez", SqlDbType.Money).Value = St_stanrez;
            return cmd;
        }

        /// <summary>Dopisuje wiersz stanu towaru w magazynie.</summary>
        public virtual bool Dodaj()
        {
            try
            {
                using (SqlCommand cmd = Polecenie("INSERT INTO tw_Stan (st_TowId, st_MagId, st_Stan, st_StanMin, st_StanMax, st_StanRez) VALUES (@tow, @mag, @stan, @min, @max, @rez)"))
                {
                    return cmd.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception)
            {
                // Any database error becomes false, and the exception and its message are dropped.
                return false;
            }
        }

        /// <summary>Zmienia stan istniejącego wiersza; brak wiersza daje false.</summary>
        public virtual bool Zmien()
        {
            try
            {
                // The key columns only select the row, so St_towid and St_magid themselves are
                // never changed here.
                using (SqlCommand cmd = Polecenie("UPDATE tw_Stan SET st_Stan = @stan, st_StanMin = @min, st_StanMax = @max, st_StanRez = @rez WHERE st_TowId = @tow AND st_MagId = @mag"))
                {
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
