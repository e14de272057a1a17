using System.Data.SqlClient;

namespace subiekt_api.pro
{
    public partial class Ceny
    {
        /// <summary>
        /// The price of <paramref name="towar"/> on the LEO price list <paramref name="cennik"/>, the
        /// price level of that number (tw_Cena), with the contractor's level when the number is
        /// none; net when <paramref name="netto"/> is 1, else gross. 0 when the product has no price
        /// there. Level prices are the same in every warehouse, so <paramref name="magazyn"/> does
        /// not change it.
        /// </summary>
        public static decimal GetLeoRabat(int towar, int kontrahent, int cennik, int magazyn, int netto, SqlConnection conn, SqlTransaction trans)
        {
            PriceLevel cena = GetPriceLevelPromoDiscount(towar, kontrahent, cennik, false, false, conn, trans);
            return netto == 1 ? cena.Net : cena.Gross;
        }
    }
}
