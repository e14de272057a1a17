using System.Data.SqlClient;

namespace subiekt_api
{
    public static partial class sys
    {
        /// <summary>Id of the VAT rate whose symbol is <paramref name="symbol"/> ("23", "zw" ...; sl_StawkaVAT), 0 when there is none.</summary>
        public static int znajdzVAT(string symbol, SqlConnection conn, SqlTransaction trans)
        {
            return IdPierwszego("SELECT TOP 1 vat_Id FROM sl_StawkaVAT WHERE vat_Symbol = @p0 ORDER BY vat_Id", conn, trans, symbol);
        }
    }
}
