using System;
using System.Data.SqlClient;

namespace subiekt_api.pro
{
    public partial class Cecha
    {
        private SqlCommand cmdZnajdzId;

        /// <summary>
        /// The feature a shop category stands for: the entry of sl_CechaTw with id
        /// <paramref name="kategoria"/>; 0 when the list has none.
        /// </summary>
        public int ZnajdzPrepare(int kategoria)
        {
            if (cmdZnajdzId == null)
            {
                cmdZnajdzId = Polecenie("SELECT ctw_Id FROM sl_CechaTw WHERE ctw_Id = @id");
                cmdZnajdzId.Parameters.Add("@id", System.Data.SqlDbType.Int);
            }
            cmdZnajdzId.Parameters["@id"].Value = kategoria;
            object o = cmdZnajdzId.ExecuteScalar();
            return o == null || o == DBNull.Value ? 0 : Convert.ToInt32(o);
        }
    }
}
