/*
 * Stores and checks a product's pictures in tw_ZdjecieTw through Conn and Transaction, which the
 * caller sets. Sprawdz tells whether the product already has a picture with checksum Zd_crc, which
 * lets a caller avoid adding a duplicate. Dodaj and Usun go through Wykonaj, which binds every
 * field whatever the statement uses and turns any exception into false with the message in ErrMsg.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace subiekt_api.pro
{
    /// <summary>
    /// A picture of a Subiekt GT product (tw_ZdjecieTw: zd_Id, zd_IdTowar, zd_Zdjecie, zd_Glowne,
    /// zd_CRC), on the caller's connection and transaction.
    /// </summary>
    public partial class Zdjecie
    {
        public SqlConnection Conn { get; set; }
        public SqlTransaction Transaction { get; set; }
        public string ErrMsg { get; set; } = string.Empty;
        public int Zd_id { get; set; }
        public int Zd_idtowar { get; set; }
        public byte[] Zd_zdjecie { get; set; }
        public bool Zd_glowne { get; set; }
        public long Zd_crc { get; set; }

        /// <summary>Does the product already have a picture with this checksum?</summary>
        public bool Sprawdz()
        {
            using (var cmd = new SqlCommand("SELECT COUNT(*) FROM tw_ZdjecieTw WHERE zd_IdTowar = @towar AND zd_CRC = @crc", Conn, Transaction))
            {
                cmd.Parameters.AddWithValue("@towar", Zd_idtowar);
                // unchecked keeps the low 32 bits of the 64-bit checksum, so values above
                // int.MaxValue wrap instead of throwing; for example, 4294967295 becomes -1.
                // Wykonaj stores the checksum the same way, so the comparison matches.
                cmd.Parameters.AddWithValue("@crc", unchecked((int)Zd_crc));
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }

        public bool Dodaj()
        {
            // Zd_id is inserted as given; the caller chooses it.
            return Wykonaj("INSERT INTO tw_ZdjecieTw (zd_Id, zd_IdTowar, zd_Zdjecie, zd_Glowne, zd_CRC) VALUES (@id, @towar, @zdjecie, @glowne, @crc)");
        }

        /// <summary>Removes every picture of product Zd_idtowar.</summary>
        public bool Usun()
        {
            // Only @towar is used here; the other bound parameters are ignored.
            return Wykonaj("DELETE FROM tw_ZdjecieTw WHERE zd_IdTowar = @towar");
        }

        private bool Wykonaj(string sql)
        {
            try
            {
                using (var cmd = new SqlCommand(sql, Conn, Transaction))
                {
                    cmd.Parameters.AddWithValue("@id", Zd_id);
                    cmd.Parameters.AddWithValue("@towar", Zd_idtowar);
                    // The Image type is set explicitly so that a null picture can be sent as
                    // DBNull and a byte array goes as binary.
                    cmd.Parameters.Add("@zdjecie", SqlDbType.Image).Value = (object)Zd_zdjecie ?? DBNull.Value;
                    cmd.Parameters.AddWithValue("@glowne", Zd_glowne);
                    cmd.Parameters.AddWithValue("@crc", unchecked((int)Zd_crc));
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
