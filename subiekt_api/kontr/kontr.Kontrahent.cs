using System;
using System.Data.SqlClient;

namespace subiekt_api.kontr
{
    public partial class Kontrahent
    {
        private SqlCommand cmdKod;

        /// <summary>Prepares the lookup of a contractor by its symbol for repeated use.</summary>
        public void Prepare()
        {
            cmdKod = new SqlCommand("SELECT TOP 1 kh_Id FROM kh__Kontrahent WHERE kh_Symbol = @symbol ORDER BY kh_Id", Conn, Trans);
            cmdKod.Parameters.Add("@symbol", System.Data.SqlDbType.VarChar, 20);
        }

        /// <summary>Id of the contractor with this symbol, 0 when there is none.</summary>
        public long KodKontrahentaPrepare(string symbol)
        {
            if (cmdKod == null)
                Prepare();
            cmdKod.Parameters["@symbol"].Value = (object)symbol ?? DBNull.Value;
            object o = cmdKod.ExecuteScalar();
            return o == null || o == DBNull.Value ? 0 : Convert.ToInt64(o);
        }
    }
}
