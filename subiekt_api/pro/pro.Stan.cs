using System;
using System.Data.SqlClient;

namespace subiekt_api.pro
{
    /// <summary>Lookups of the product's stock row St_towid / St_magid.</summary>
    public partial class Stan
    {
        public string ErrMsg { get; set; } = string.Empty;

        /// <summary>How many stock rows the product has in the warehouse (0 or 1).</summary>
        public int Sprawdz()
        {
            return (int)Wartosc("SELECT COUNT(*) FROM tw_Stan WHERE st_TowId = @tow AND st_MagId = @mag");
        }

        /// <summary>
        /// The product's stock in the warehouse, rounded up to whole units (a part counts as one);
        /// 0 when it has no row.
        /// </summary>
        public int SprawdzIlosc()
        {
            return (int)Math.Ceiling(Wartosc("SELECT ISNULL(SUM(st_Stan), 0) FROM tw_Stan WHERE st_TowId = @tow AND st_MagId = @mag"));
        }

        private decimal Wartosc(string sql)
        {
            using (var cmd = new SqlCommand(sql, Conn, Transaction))
            {
                cmd.Parameters.AddWithValue("@tow", St_towid);
                cmd.Parameters.AddWithValue("@mag", St_magid);
                return Convert.ToDecimal(cmd.ExecuteScalar());
            }
        }
    }
}
