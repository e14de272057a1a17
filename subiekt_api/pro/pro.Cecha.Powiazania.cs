using System;
using System.Data.SqlClient;

namespace subiekt_api.pro
{
    public partial class Cecha
    {
        /// <summary>
        /// Removes every feature link of one product; <paramref name="klucz"/> names the key the
        /// id is given by (TW_ID: the product).
        /// </summary>
        public bool UsunMasowoProdukt(string klucz, int idTowaru)
        {
            try
            {
                using (var cmd = new SqlCommand("DELETE FROM tw_CechaTw WHERE cht_IdTowar = @towar", Conn, Transaction))
                {
                    cmd.Parameters.AddWithValue("@towar", idTowaru);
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
