/*
 * Keeps the links between products and features in tw_CechaTw on the caller's connection and
 * transaction. Sprawdz, Dodaj and Usun build a fresh command on each call from IdTowar, IdCecha
 * and Id. Prepare instead builds three reusable commands, which ZnajdzPrepare2, SprawdzPrepare and
 * DodajPrepare only refill. Prepare therefore has to run first, after Conn and Transaction are
 * set, because those three use the fields without a null check. Writes report failure as false
 * with the exception message in ErrMsg, while the checks let exceptions through.
 */
using System;
using System.Data.SqlClient;

namespace subiekt_api.pro
{
    /// <summary>
    /// Link of a product to a feature (Subiekt GT tw_CechaTw: cht_Id, cht_IdTowar, cht_IdCecha;
    /// features in sl_CechaTw: ctw_Id, ctw_Nazwa), on the caller's connection and transaction.
    /// </summary>
    public partial class Cecha
    {
        public SqlConnection Conn { get; set; }
        public SqlTransaction Transaction { get; set; }
        public string ErrMsg { get; set; }
        /// <summary>
        /// Id is written as cht_Id exactly as given, and nothing here allocates it.
        /// </summary>
        public int Id { get; set; }
        public int IdCecha { get; set; }
        public int IdTowar { get; set; }

        private SqlCommand cmdZnajdz;
        private SqlCommand cmdSprawdz;
        private SqlCommand cmdDodaj;

        /// <summary>
        /// A command binds Conn and Transaction as they are at this call, so prepared commands keep
        /// the old pair if those properties change later.
        /// </summary>
        private SqlCommand Polecenie(string sql)
        {
            return new SqlCommand(sql, Conn, Transaction);
        }

        /// <summary>Is the product already linked to the feature?</summary>
        public bool Sprawdz()
        {
            using (SqlCommand cmd = Polecenie("SELECT COUNT(*) FROM tw_CechaTw WHERE cht_IdTowar = @towar AND cht_IdCecha = @cecha"))
            {
                cmd.Parameters.AddWithValue("@towar", IdTowar);
                cmd.Parameters.AddWithValue("@cecha", IdCecha);
                // COUNT(*) always returns one row, so the scalar is never null here, and any count
                // above zero, duplicates included, counts as linked.
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }

        public bool Dodaj()
        {
            try
            {
                using (SqlCommand cmd = Polecenie("INSERT INTO tw_CechaTw (cht_Id, cht_IdTowar, cht_IdCecha) VALUES (@id, @towar, @cecha)"))
                {
                    cmd.Parameters.AddWithValue("@id", Id);
                    cmd.Parameters.AddWithValue("@towar", IdTowar);
                    cmd.Parameters.AddWithValue("@cecha", IdCecha);
                    // The insert does not look for an existing link; Sprawdz tells whether one is
                    // already there.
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

        public bool Usun()
        {
            try
            {
                using (SqlCommand cmd = Polecenie("DELETE FROM tw_CechaTw WHERE cht_IdTowar = @towar AND cht_IdCecha = @cecha"))
                {
                    cmd.Parameters.AddWithValue("@towar", IdTowar);
                    cmd.Parameters.AddWithValue("@cecha", IdCecha);
                    // Deleting a pair that has no link still succeeds and returns true.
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

        /// <summary>Removes every product link of the feature named <paramref name="Nazwa"/>.</summary>
        public bool UsunMasowo(string Nazwa)
        {
            try
            {
                // The subquery matches every feature of that exact name, so links to each of them
                // are removed; an unknown name deletes nothing and still returns true.
                using (SqlCommand cmd = Polecenie("DELETE FROM tw_CechaTw WHERE cht_IdCecha IN (SELECT ctw_Id FROM sl_CechaTw WHERE ctw_Nazwa = @nazwa)"))
                {
                    cmd.Parameters.AddWithValue("@nazwa", Nazwa);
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

        /// <summary>Prepares the lookup, check and insert commands for repeated use.</summary>
        public void Prepare()
        {
            cmdZnajdz = Polecenie("SELECT ctw_Id FROM sl_CechaTw WHERE ctw_Nazwa = @nazwa");
            cmdZnajdz.Parameters.Add("@nazwa", System.Data.SqlDbType.VarChar, 50);
            cmdSprawdz = Polecenie("SELECT COUNT(*) FROM tw_CechaTw WHERE cht_IdTowar = @towar AND cht_IdCecha = @cecha");
            cmdSprawdz.Parameters.Add("@towar", System.Data.SqlDbType.Int);
            cmdSprawdz.Parameters.Add("@cecha", System.Data.SqlDbType.Int);
            cmdDodaj = Polecenie("INSERT INTO tw_CechaTw (cht_Id, cht_IdTowar, cht_IdCecha) VALUES (@id, @towar, @cecha)");
            cmdDodaj.Parameters.Add("@id", System.Data.SqlDbType.Int);
            cmdDodaj.Parameters.Add("@towar", System.Data.SqlDbType.Int);
            cmdDodaj.Parameters.Add("@cecha", System.Data.SqlDbType.Int);
        }

        /// <summary>
        /// Id of the feature holding <paramref name="Wartosc"/> of parameter
        /// <paramref name="Parametr"/> (named "Parametr:Wartosc"), 0 when there is none.
        /// <paramref name="Kolumna"/> names the name column of the feature list.
        /// </summary>
        public int ZnajdzPrepare2(string Wartosc, string Kolumna, string Parametr)
        {
            // Joins with ':' and no spaces. For example, parameter Kolor with value Czerwony looks
            // for the feature named Kolor:Czerwony, and only the first id the query returns is
            // used.
            cmdZnajdz.Parameters["@nazwa"].Value = Parametr + ":" + Wartosc;
            object o = cmdZnajdz.ExecuteScalar();
            return o == null || o == DBNull.Value ? 0 : Convert.ToInt32(o);
        }

        public bool SprawdzPrepare()
        {
            cmdSprawdz.Parameters["@towar"].Value = IdTowar;
            cmdSprawdz.Parameters["@cecha"].Value = IdCecha;
            // This is the same count as Sprawdz, but through the prepared command and its typed
            // int parameters.
            return Convert.ToInt32(cmdSprawdz.ExecuteScalar()) > 0;
        }

        public bool DodajPrepare()
        {
            try
            {
                // Only the values change between calls; the command text and parameters stay as
                // Prepare made them.
                cmdDodaj.Parameters["@id"].Value = Id;
                cmdDodaj.Parameters["@towar"].Value = IdTowar;
                cmdDodaj.Parameters["@cecha"].Value = IdCecha;
                cmdDodaj.ExecuteNonQuery();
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
