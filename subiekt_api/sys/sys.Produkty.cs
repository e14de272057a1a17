using System;
using System.Data.SqlClient;

namespace subiekt_api
{
    /// <summary>
    /// Product lookups of the Subiekt GT database (tw__Towar) by the column the shop's
    /// settings search by, on the caller's connection and transaction.
    /// </summary>
    public static partial class sys
    {
        /// <summary>
        /// The tw__Towar column a search setting names, in any letter case (Tw_Symbol, Tw_Pole1-8,
        /// Tw_Sww, Tw_SymbolDost or tw_DostSymbol, Tw_PodstKodKresk, tw_PKWiU), or the order
        /// settings' code of it (2 bar code, 5 SWW, 6 PKWiU, 8 supplier's symbol); any other
        /// setting searches the symbol.
        /// </summary>
        internal static string KolumnaSzukania(string poCzymSzukac)
        {
            switch ((poCzymSzukac ?? string.Empty).ToLowerInvariant())
            {
                case "tw_pole1": return "tw_Pole1";
                case "tw_pole2": return "tw_Pole2";
                case "tw_pole3": return "tw_Pole3";
                case "tw_pole4": return "tw_Pole4";
                case "tw_pole5": return "tw_Pole5";
                case "tw_pole6": return "tw_Pole6";
                case "tw_pole7": return "tw_Pole7";
                case "tw_pole8": return "tw_Pole8";
                case "tw_sww": case "5": return "tw_SWW";
                case "tw_symboldost": case "tw_dostsymbol": case "8": return "tw_DostSymbol";
                case "tw_podstkodkresk": case "2": return "tw_PodstKodKresk";
                case "tw_pkwiu": case "6": return "tw_PKWiU";
                default: return "tw_Symbol";
            }
        }

        /// <summary>Id of the product whose <paramref name="poCzymSzukac"/> column holds <paramref name="symbol"/>; 0 when there is none.</summary>
        public static int znajdzTowar(string poCzymSzukac, string symbol, SqlConnection conn, SqlTransaction trans)
        {
            return IdPierwszego("SELECT TOP 1 tw_Id FROM tw__Towar WHERE " + KolumnaSzukania(poCzymSzukac) + " = @p0 ORDER BY tw_Id", conn, trans, symbol);
        }

        /// <summary>Kind (tw_Rodzaj: 1 goods, 2 service ...) of the product found as znajdzTowar finds it; 0 when there is none.</summary>
        public static int znajdzRodzajTowaru(string poCzymSzukac, string symbol, SqlConnection conn, SqlTransaction trans)
        {
            return IdPierwszego("SELECT TOP 1 tw_Rodzaj FROM tw__Towar WHERE " + KolumnaSzukania(poCzymSzukac) + " = @p0 ORDER BY tw_Id", conn, trans, symbol);
        }

        /// <summary>Symbol of the product whose main bar code is <paramref name="ean"/>; empty when there is none.</summary>
        public static string znajdzSymbolpoEAN(string ean, SqlConnection conn, SqlTransaction trans)
        {
            using (var cmd = new SqlCommand("SELECT TOP 1 tw_Symbol FROM tw__Towar WHERE tw_PodstKodKresk = @ean ORDER BY tw_Id", conn, trans))
            {
                cmd.Parameters.AddWithValue("@ean", (object)ean ?? DBNull.Value);
                object o = cmd.ExecuteScalar();
                return o == null || o == DBNull.Value ? string.Empty : o.ToString().Trim();
            }
        }
    }
}
