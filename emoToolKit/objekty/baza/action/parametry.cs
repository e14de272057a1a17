using System;
using System.Data.SqlClient;

namespace emoToolKit.objekty.baza.action
{
    /// <summary>A shop's product attributes (table parametry: par_Id, par_Sklep, par_Widok = exported, par_NazwaEksportowana).</summary>
    public partial class parametry
    {
        public SqlConnection Conn { get; set; }
        public int Par_id { get; set; }
        public string ErrMsg { get; set; } = string.Empty;

        /// <summary>Deletes the attribute with its product values.</summary>
        public bool Usun()
        {
            ErrMsg = string.Empty;
            try
            {
                Polecenie.Wykonaj(Conn, false, "DELETE FROM produkty_Parametr WHERE pp_Parametr = @Id; DELETE FROM parametry WHERE par_Id = @Id", "@Id", Par_id);
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>Sets whether the attribute is exported and the name it is exported under.</summary>
        public static bool ZmienEksport(int id, int sklep, string nazwa, bool eksport, string connStr)
        {
            try
            {
                return (int)Polecenie.Wykonaj(connStr, false, "UPDATE parametry SET par_Widok = @Eksport, par_NazwaEksportowana = @Nazwa WHERE par_Id = @Id AND par_Sklep = @Sklep",
                    "@Eksport", eksport, "@Nazwa", nazwa, "@Id", id, "@Sklep", sklep) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Sets whether the attribute is exported.</summary>
        public static bool ZmienEksport(int id, bool eksport, int sklep, string connStr)
        {
            try
            {
                return (int)Polecenie.Wykonaj(connStr, false, "UPDATE parametry SET par_Widok = @Eksport WHERE par_Id = @Id AND par_Sklep = @Sklep",
                    "@Eksport", eksport, "@Id", id, "@Sklep", sklep) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
