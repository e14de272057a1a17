
/*
 * Implements iGradacja by handing bulk deletions to subiekt_api objects that share the connection
 * and transaction held in Conn and Trans. Each method clears ErrMsg, returns false on failure and
 * copies the helper's error text into ErrMsg.
 */
namespace lormeVan.Set.Gradacja
{
    public class SubiektGT : iGradacja
    {
        public string ErrMsg { get; set; }
        public object Conn { get; set; }
        public object Trans { get; set; }

        public bool UsunMasowoProdukty(string Nazwa)
        {
            this.ErrMsg = string.Empty;
            bool Result = true;
            subiekt_api.pro.Cecha objCecha = new subiekt_api.pro.Cecha();
            // Conn and Trans must hold a SqlConnection and a SqlTransaction, because a value of
            // any other type makes these casts throw.
            objCecha.Conn = (System.Data.SqlClient.SqlConnection)this.Conn;
            objCecha.Transaction = (System.Data.SqlClient.SqlTransaction)this.Trans;
            // Result stays true unless UsunMasowo reports failure.
            if (!objCecha.UsunMasowo(Nazwa))
            {
                this.ErrMsg = objCecha.ErrMsg;
                Result = false;
            }
            objCecha = null;
            return Result;
        }

        public bool UsunMasowoCechy(string Nazwa)
        {
            this.ErrMsg = string.Empty;
            bool Result = true;
            subiekt_api.kat.Kategoria kategoria = new subiekt_api.kat.Kategoria();
            kategoria.Conn = (System.Data.SqlClient.SqlConnection)this.Conn;
            kategoria.Trans = (System.Data.SqlClient.SqlTransaction)this.Trans;
            if (!kategoria.UsunMasowo("CHC_L"))
            {
                this.ErrMsg = kategoria.ErrMsg;
                Result = false;
            }
            kategoria = null;
            return Result;
        }

    }
}
