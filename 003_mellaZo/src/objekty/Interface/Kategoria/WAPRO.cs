/*
 * Saves a category into WAPRO through the erp_api kategoria object, using the caller's SQL
 * connection and transaction from Conn and Trans. InsertAndUpdate picks an existence check by
 * level, builds a tree code from the parent, then adds or updates the row. The outcome comes back
 * in a Status.
 */
using System.Data.Linq.SqlClient;

namespace mellaZo.objekty.Interface.Kategoria
{
    class WAPRO : IKategoria
    {
        /// <summary>
        /// Must hold a SqlTransaction (or null), since InsertAndUpdate casts it directly.
        /// </summary>
        public object Trans { get; set; }

        public object Conn { get; set; }

        public Status InsertAndUpdate(Category cat)
        {
            Status rs = new Status();
            // A Magazyn of zero or less is rejected before any database call.
            if (cat.Magazyn > 0)
            {
                erp_api.wapro.kategorie.kategoria kat = new erp_api.wapro.kategorie.kategoria((System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans);
                kat.Conn = (System.Data.SqlClient.SqlConnection)Conn;
                kat.Trans = (System.Data.SqlClient.SqlTransaction)Trans;
                kat.Kat_FirmaId = cat.Firma;
                kat.Kat_MagId = cat.Magazyn;
                kat.Nazwa = cat.Name;
                kat.Kat_Poziom = cat.Level;
                kat.Kat_Wapro = cat.KatWapro;
                bool istnieje = false;
                if (kat.Kat_Poziom == 1)
                    istnieje = kat.Sprawdz();
                else
                    istnieje = kat.Sprawdz3();
                // Level-1 categories, or those without a positive RodzicWapro, keep an empty tree
                // code.
                string drzewo2 = string.Empty;
                if (kat.Kat_Poziom > 1 && cat.RodzicWapro > 0)
                    drzewo2 = kat.GetTree(cat.RodzicWapro);
                kat.Kat_KodTree = drzewo2;
                if (!istnieje)
                {
                    if (kat.Dodaj())
                    {
                        rs.Result = true;
                        rs.Message = "Dodano nową kategorię: " + cat.Name;
                        // New rows report the id from kat.Kat_LastId, while updates report the
                        // incoming cat.Id.
                        rs.CategoryId = kat.Kat_LastId;
                    }
                }
                else
                {
                    if (kat.Zmien())
                    {
                        rs.Result = true;
                        rs.Message = "Zaktualizowano kategorię: " + cat.Name;
                        rs.CategoryId = cat.Id;
                    }
                }
                // Reached when Dodaj or Zmien returned false, so the message becomes kat.ErrMsg.
                if (!rs.Result)
                {
                    rs.Result = false;
                    rs.Message = kat.ErrMsg;
                }
            }
            else
            {
                rs.Result = false;
                rs.Message = "Nie wybrano magazynu.";
            }
            return rs;
        }
    }
}
