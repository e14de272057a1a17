using System;
using System.Data.SqlClient;

namespace emoToolKit.objekty.baza.action
{
    /// <summary>A shop's product parameters (table A2C_parametry: par_id, sklep_id, param_eksport = exported, par_nazwa_www = exported name), as the Parametry window lists them.</summary>
    public partial class parametry
    {
        public SqlConnection Conn { get; set; }
        public int Par_id { get; set; }
        public string ErrMsg { get; set; } = string.Empty;

        /// <summary>Deletes the parameter.</summary>
        public bool Usun()
        {
            ErrMsg = string.Empty;
            try
            {
                Polecenie.Wykonaj(Conn, false, "DELETE FROM A2C_parametry WHERE par_id = @Id", "@Id", Par_id);
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>Sets whether the parameter is exported and the name it is exported under.</summary>
        public static bool ZmienEksport(int id, int sklep, string nazwa, bool eksport, string connStr)
        {
            try
            {
                return (int)Polecenie.Wykonaj(connStr, false, "UPDATE A2C_parametry SET param_eksport = @Eksport, par_nazwa_www = @Nazwa WHERE par_id = @Id AND sklep_id = @Sklep",
                    "@Eksport", eksport, "@Nazwa", nazwa, "@Id", id, "@Sklep", sklep) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Sets whether the parameter is exported.</summary>
        public static bool ZmienEksport(int id, bool eksport, int sklep, string connStr)
        {
            try
            {
                return (int)Polecenie.Wykonaj(connStr, false, "UPDATE A2C_parametry SET param_eksport = @Eksport WHERE par_id = @Id AND sklep_id = @Sklep",
                    "@Eksport", eksport, "@Id", id, "@Sklep", sklep) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
