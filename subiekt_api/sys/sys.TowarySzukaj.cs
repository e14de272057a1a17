using System;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

namespace subiekt_api
{
    /// <summary>
    /// Product lookups of the order writers by the configured column (KolumnaTowaru) and by custom
    /// field values of a variant (tw__Towar); nothing found gives 0.
    /// </summary>
    public static partial class sys
    {
        /// <summary>
        /// The variant whose column chosen by <paramref name="poCzym"/> begins with
        /// <paramref name="symbol"/> and whose custom field <paramref name="pole"/> holds <paramref name="wartosc"/>.
        /// </summary>
        public static int znajdzTowarCechaPole(string poCzym, string symbol, string pole, string wartosc, SqlConnection conn, SqlTransaction trans)
        {
            if (!JestPolemTowaru(pole))
                return 0;
            return TwId("SELECT TOP 1 t.tw_Id FROM tw__Towar t WHERE t." + KolumnaTowaru(poCzym) + " LIKE @p0 ESCAPE '\\' AND t." + pole + " = @p1 ORDER BY t.tw_Id",
                conn, trans, WzorSymbolu(symbol), wartosc);
        }

        /// <summary>As above, for a variant whose two custom fields hold both values.</summary>
        public static int znajdzTowarCechaPole(string poCzym, string symbol, string pole, string wartosc, string pole2, string wartosc2, SqlConnection conn, SqlTransaction trans)
        {
            if (!JestPolemTowaru(pole) || !JestPolemTowaru(pole2))
                return 0;
            return TwId("SELECT TOP 1 t.tw_Id FROM tw__Towar t WHERE t." + KolumnaTowaru(poCzym) + " LIKE @p0 ESCAPE '\\' AND t." + pole + " = @p1 AND t." + pole2 + " = @p2 ORDER BY t.tw_Id",
                conn, trans, WzorSymbolu(symbol), wartosc, wartosc2);
        }

        private static bool JestPolemTowaru(string pole)
        {
            return pole != null && Regex.IsMatch(pole, "^tw_Pole[1-8]$", RegexOptions.IgnoreCase);
        }
    }
}
