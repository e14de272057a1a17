
/*
 * Implements iParametry through subiekt_api, sharing the SqlConnection and SqlTransaction held in
 * Conn and Trans. Dodaj looks up the value Wartosc under parameter Parametr and creates it as a
 * new category value when it is absent. It then links that value to product Towar unless the link
 * already exists.
 */
namespace lormeVan.Set.Parametry
{
    public class SubiektGT : iParametry
    {
        public string ErrMsg { get; set; }
        public object Conn { get; set; }
        public object Trans { get; set; }
        public bool Dodaj(int Towar, string Symbol, string Parametr, string Wartosc)
        {
            this.ErrMsg = string.Empty;
            bool Result = true;
            subiekt_api.pro.Cecha objCecha = new subiekt_api.pro.Cecha();
            objCecha.Conn = (System.Data.SqlClient.SqlConnection)this.Conn;
            objCecha.Transaction = (System.Data.SqlClient.SqlTransaction)this.Trans;
            objCecha.Prepare();
            // A returned id of 0 is treated as no matching value.
            int idCechy = objCecha.ZnajdzPrepare2(Wartosc, "CHC_Nazwa", Parametr);
            if (idCechy == 0)
            {
                //utowrz wartość cechy jeli nie istnieje
                subiekt_api.kat.Kategoria Kategoria = new subiekt_api.kat.Kategoria();
                Kategoria.Conn = (System.Data.SqlClient.SqlConnection)this.Conn;
                Kategoria.Trans = (System.Data.SqlClient.SqlTransaction)this.Trans;
                Kategoria.Nazwa = Wartosc;
                // If adding fails, idCechy stays 0, so the link step below is skipped and Result
                // is false.
                if (!Kategoria.Dodaj("CHC_L", Parametr))
                {
                    Result = false;
                    this.ErrMsg = string.Format("Symbol '{0}', parametr '{1}' błąd: '{2}' ", Symbol, Parametr, objCecha.ErrMsg);
                }
                else
                {
                    // Looks the value up again to get the id of the value just added.
                    idCechy = objCecha.ZnajdzPrepare2(Wartosc, "CHC_Nazwa", Parametr);
                }
                if (idCechy > 0)
                {
                    // A new row id for CHC_Chc_ID comes from subiekt_api.sys.Identity on the same
                    // connection and transaction before the link is added.
                    objCecha.Id = subiekt_api.sys.Identity("CHC_Chc_ID", (System.Data.SqlClient.SqlConnection)this.Conn, (System.Data.SqlClient.SqlTransaction)this.Trans);
                    objCecha.IdCecha = idCechy;
                    objCecha.IdTowar = Towar;
                    // When SprawdzPrepare returns true, the add is skipped and Result stays true.
                    if (objCecha.IdCecha > 0 && !objCecha.SprawdzPrepare())
                    {
                        if (!objCecha.DodajPrepare())
                        {
                            Result = false;
                            this.ErrMsg = string.Format("Symbol '{0}', parametr '{1}' błąd: '{2}' ", Symbol, Parametr, objCecha.ErrMsg);
                        }
                    }
                }
            }
            else
            {
                // An existing value goes through the same link steps as above, without being
                // created first.
                objCecha.Id = subiekt_api.sys.Identity("CHC_Chc_ID", (System.Data.SqlClient.SqlConnection)this.Conn, (System.Data.SqlClient.SqlTransaction)this.Trans);
                objCecha.IdCecha = idCechy;
                objCecha.IdTowar = Towar;
                if (objCecha.IdCecha > 0 && !objCecha.SprawdzPrepare())
                {
                    if (!objCecha.DodajPrepare())
                    {
                        Result = false;
                        this.ErrMsg = string.Format("Symbol '{0}', parametr '{1}' błąd: '{2}' ", Symbol, Parametr, objCecha.ErrMsg);
                    }
                }
            }
            // Result is true unless creating the value or adding the link failed.
            return Result;
        }
    }
}
