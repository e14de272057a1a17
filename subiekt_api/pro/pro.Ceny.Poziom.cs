using System;
using System.Data.SqlClient;

namespace subiekt_api.pro
{
    /// <summary>
    /// The price an order line takes from the product's price level (tw_Cena), less the
    /// contractor's discount (kh__Kontrahent.kh_Rabat).
    /// </summary>
    public partial class Ceny
    {
        /// <summary>A price of a level: net, gross and currency.</summary>
        public partial class PriceLevel
        {
            public decimal Net { get; set; }
            public decimal Gross { get; set; }
            public string Waluta { get; set; } = "PLN";
        }

        /// <summary>
        /// The price of <paramref name="towar"/> at level <paramref name="poziom"/> (1 .. 10; with
        /// none, the contractor's level, else 1). With <paramref name="rabat"/> the contractor's
        /// discount is taken off. <paramref name="promocja"/> asks for a promotion price, which the
        /// price table here does not keep, so the level price stands.
        /// </summary>
        public static PriceLevel GetPriceLevelPromoDiscount(int towar, int kontrahent, int poziom, bool promocja, bool rabat, SqlConnection conn, SqlTransaction trans)
        {
            if (poziom < 1 || poziom > 10)
                poziom = kontrahent > 0 ? kontr.Kontrahent.GetPoziom(kontrahent, conn, trans) : 0;
            if (poziom < 1 || poziom > 10)
                poziom = 1;
            PriceLevel cena = new PriceLevel();
            using (SqlCommand cmd = new SqlCommand(string.Format("SELECT tc_CenaNetto{0}, tc_CenaBrutto{0}, tc_IdWaluta{0} FROM tw_Cena WHERE tc_IdTowar = @towar", poziom), conn, trans))
            {
                cmd.Parameters.AddWithValue("@towar", towar);
                using (SqlDataReader r = cmd.ExecuteReader())
                {
                    if (r.Read())
                    {
                        cena.Net = r.IsDBNull(0) ? 0m : Convert.ToDecimal(r.GetValue(0));
                        cena.Gross = r.IsDBNull(1) ? 0m : Convert.ToDecimal(r.GetValue(1));
                        if (!r.IsDBNull(2) && r.GetValue(2).ToString().Trim() != string.Empty)
                            cena.Waluta = r.GetValue(2).ToString().Trim();
                    }
                }
            }
            if (rabat && kontrahent > 0)
            {
                decimal procent = kontr.Kontrahent.GetRabat(kontrahent, conn, trans);
                cena.Net = Math.Round(cena.Net * (100m - procent) / 100m, 2);
                cena.Gross = Math.Round(cena.Gross * (100m - procent) / 100m, 2);
            }
            return cena;
        }
    }
}
