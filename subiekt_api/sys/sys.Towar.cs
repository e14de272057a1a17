using System;
using System.Data.SqlClient;

namespace subiekt_api
{
    public static partial class sys
    {
        /// <summary>
        /// Id of the object's first address of type <paramref name="typ"/> (adr__Ewid), 0 when it
        /// has none.
        /// </summary>
        public static int znajdzAdresGl(int idObiektu, int typ, SqlConnection conn, SqlTransaction trans)
        {
            return IdPierwszego("SELECT TOP 1 adr_Id FROM adr__Ewid WHERE adr_IdObiektu = @p0 AND adr_TypAdresu = @p1 ORDER BY adr_Id", conn, trans, idObiektu, typ);
        }

        /// <summary>Id of the VAT rate <paramref name="stawka"/> (sl_StawkaVAT), 0 when there is none.</summary>
        public static int znajdzVAT(decimal stawka, SqlConnection conn, SqlTransaction trans)
        {
            return IdPierwszego("SELECT TOP 1 vat_Id FROM sl_StawkaVAT WHERE vat_Stawka = @p0 ORDER BY vat_Id", conn, trans, stawka);
        }

        /// <summary>
        /// Id of the product whose symbol begins with <paramref name="symbol"/> and that carries the
        /// feature named <paramref name="cecha"/> (the <paramref name="rodzaj"/> lookup TOWAR_CECHA:
        /// a variant of a product found by its features); 0 when there is none.
        /// </summary>
        public static int znajdzTowarCecha(string rodzaj, string symbol, string cecha, SqlConnection conn, SqlTransaction trans)
        {
            return IdPierwszego("SELECT TOP 1 t.tw_Id FROM tw__Towar t WHERE t.tw_Symbol LIKE @p0 ESCAPE '\\' " + WarunekCechy("@p1") + " ORDER BY t.tw_Id",
                conn, trans, WzorSymbolu(symbol), cecha);
        }

        /// <summary>As above, for a variant that carries both features.</summary>
        public static int znajdzTowarCecha(string rodzaj, string symbol, string cecha, string cecha2, SqlConnection conn, SqlTransaction trans)
        {
            return IdPierwszego("SELECT TOP 1 t.tw_Id FROM tw__Towar t WHERE t.tw_Symbol LIKE @p0 ESCAPE '\\' " + WarunekCechy("@p1") + WarunekCechy("@p2") + " ORDER BY t.tw_Id",
                conn, trans, WzorSymbolu(symbol), cecha, cecha2);
        }

        private static string WarunekCechy(string parametr)
        {
            return "AND EXISTS (SELECT 1 FROM tw_CechaTw c JOIN sl_CechaTw s ON s.ctw_Id = c.cht_IdCecha WHERE c.cht_IdTowar = t.tw_Id AND s.ctw_Nazwa = " + parametr + ") ";
        }

        private static string WzorSymbolu(string symbol)
        {
            return (symbol ?? string.Empty).Replace("\\", "\\\\").Replace("%", "\\%").Replace("_", "\\_").Replace("[", "\\[") + "%";
        }

        private static int IdPierwszego(string sql, SqlConnection conn, SqlTransaction trans, params object[] wartosci)
        {
            using (var cmd = new SqlCommand(sql, conn, trans))
            {
                for (int i = 0; i < wartosci.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, wartosci[i] ?? DBNull.Value);
                object o = cmd.ExecuteScalar();
                return o == null || o == DBNull.Value ? 0 : Convert.ToInt32(o);
            }
        }
    }
}
