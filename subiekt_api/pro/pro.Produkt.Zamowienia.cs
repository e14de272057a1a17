using System;
using System.Data.SqlClient;

namespace subiekt_api.pro
{
    /// <summary>
    /// What an order line needs of its product: whether it may be sold, its unit and the quantity
    /// in the stock unit (tw__Towar, tw_JednMiary).
    /// </summary>
    public partial class Produkt
    {
        /// <summary>No blocked or deleted product has this id (a one-off service line, id 0, passes).</summary>
        public static bool CzyAktwny(int id, SqlConnection conn, SqlTransaction trans)
        {
            return Convert.ToInt32(sys.KhSkalar("SELECT COUNT(*) FROM tw__Towar WHERE tw_Id = @p0 AND (tw_Zablokowany <> 0 OR tw_Usuniety <> 0)", conn, trans, id)) == 0;
        }

        /// <summary>The unit the product is sold in, its stock unit when it has no other.</summary>
        public static string GetJednostka(int id, SqlConnection conn, SqlTransaction trans)
        {
            object o = sys.KhSkalar("SELECT COALESCE(NULLIF(tw_JednMiarySprz, ''), tw_JednMiary) FROM tw__Towar WHERE tw_Id = @p0", conn, trans, id);
            return o == null ? string.Empty : o.ToString();
        }

        /// <summary>
        /// <paramref name="ilosc"/> in <paramref name="jm"/> given in the product's stock unit: times
        /// the unit's conversion factor (tw_JednMiary), unchanged for the stock unit or a unit without one.
        /// </summary>
        public static decimal PoliczIloscMagazynowa(int id, string jm, decimal ilosc, SqlConnection conn, SqlTransaction trans)
        {
            object przelicznik = sys.KhSkalar("SELECT TOP 1 j.jm_Przelicznik FROM tw_JednMiary j JOIN tw__Towar t ON t.tw_Id = j.jm_IdTowar " +
                "WHERE j.jm_IdTowar = @p0 AND j.jm_Symbol = @p1 AND ISNULL(t.tw_JednMiary, '') <> @p1", conn, trans, id, jm ?? string.Empty);
            return przelicznik == null || Convert.ToDecimal(przelicznik) <= 0m ? ilosc : ilosc * Convert.ToDecimal(przelicznik);
        }
    }
}
