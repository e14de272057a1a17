using System;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

namespace subiekt_api
{
    public static partial class sys
    {
        /// <summary>
        /// The product column (tw_Pole1 .. tw_Pole8) whose custom field is named
        /// <paramref name="nazwa"/>, empty when none is.
        /// </summary>
        public static string znajdzPoleWlasne(string nazwa, SqlConnection conn, SqlTransaction trans)
        {
            object o = KhSkalar("SELECT TOP 1 pwp_Pole FROM poleWlasnePodstawowe WHERE pwp_Nazwa = @p0 AND pwp_Pole LIKE 'tw[_]Pole%'", conn, trans, nazwa);
            return o == null ? string.Empty : o.ToString();
        }

        /// <summary>Sets the custom field column <paramref name="pole"/> (tw_Pole1 .. tw_Pole8) of a product.</summary>
        public static bool ustawPoleWlasneProduktu(int towar, string pole, string wartosc, SqlConnection conn, SqlTransaction trans)
        {
            if (pole == null || !Regex.IsMatch(pole, "^tw_Pole[1-8]$", RegexOptions.IgnoreCase))
                return false;
            try
            {
                using (SqlCommand cmd = new SqlCommand("UPDATE tw__Towar SET " + pole + " = @wartosc WHERE tw_Id = @towar", conn, trans))
                {
                    cmd.Parameters.AddWithValue("@wartosc", (object)wartosc ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@towar", towar);
                    return cmd.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
