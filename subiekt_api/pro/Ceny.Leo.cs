using System.Data.SqlClient;

namespace subiekt_api.pro
{
    public partial class Ceny
    {
        /// <summary>
        /// The LEO price of <paramref name="towar"/> for <paramref name="kontrahent"/>: the price of level
        /// <paramref name="cennik"/> (tw_Cena) less the contractor's discount, net when <paramref name="netto"/> is 1,
        /// else gross; 0 when the product has no price. The price table is one for every warehouse.
        /// </summary>
        public static decimal GetLeoRabat(int towar, int kontrahent, int cennik, int magazyn, int netto, SqlConnection conn, SqlTransaction trans)
        {
            PriceLevel cena = GetPriceLevelPromoDiscount(towar, kontrahent, cennik, false, true, conn, trans);
            return netto == 1 ? cena.Net : cena.Gross;
        }
    }
}
