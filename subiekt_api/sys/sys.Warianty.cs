using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace subiekt_api
{
    /// <summary>One product of the Subiekt GT database found under a shop symbol, with its stock in one warehouse.</summary>
    public partial class TowarWariant
    {
        public int Id { get; set; }
        public string EAN { get; set; }
        public decimal Quantity { get; set; }
        /// <summary>Unit of measure (tw_JednMiary); "usl." marks a service.</summary>
        public string gtu_jednostka { get; set; }
    }

    public static partial class sys
    {
        /// <summary>
        /// Every product whose <paramref name="poCzymSzukac"/> column holds <paramref name="symbol"/>, in the order
        /// znajdzTowar takes them (by id), with its stock in warehouse <paramref name="magazyn"/> (0 when it has none).
        /// </summary>
        public static List<TowarWariant> znajdzTowary(string poCzymSzukac, string symbol, int magazyn, SqlConnection conn, SqlTransaction trans)
        {
            var lista = new List<TowarWariant>();
            using (var cmd = new SqlCommand("SELECT tw_Id, tw_PodstKodKresk, tw_JednMiary, ISNULL(st_Stan, 0) AS st_Stan FROM tw__Towar " +
                "LEFT JOIN tw_Stan ON st_TowId = tw_Id AND st_MagId = @mag WHERE " + KolumnaSzukania(poCzymSzukac) + " = @symbol ORDER BY tw_Id", conn, trans))
            {
                cmd.Parameters.AddWithValue("@mag", magazyn);
                cmd.Parameters.AddWithValue("@symbol", (object)symbol ?? DBNull.Value);
                using (var r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        lista.Add(new TowarWariant
                        {
                            Id = Convert.ToInt32(r["tw_Id"]),
                            EAN = r["tw_PodstKodKresk"] == DBNull.Value ? string.Empty : r["tw_PodstKodKresk"].ToString().Trim(),
                            gtu_jednostka = r["tw_JednMiary"] == DBNull.Value ? string.Empty : r["tw_JednMiary"].ToString().Trim(),
                            Quantity = Convert.ToDecimal(r["st_Stan"])
                        });
                    }
                }
            }
            return lista;
        }
    }
}
