/*
 * Decides which backend-specific implementations the rest of the program uses. GetProgram reads
 * one k_program value from dbo.konfiguracja and turns it into an integer code. GetQuery,
 * GetProdukt and GetUstawienia each map that code to a new Nexo, WFMAG, A2C or SubiektGT instance,
 * so a caller typically runs GetProgram once and passes the result to the others.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace lormeVan.Get
{
    public class Fabryka
    {
        public static int GetProgram(string ConnStr)
        {
            // ret stays 1 only when the query returns no row; a NULL column or non-numeric text
            // makes Int32.TryParse fail and set ret to 0, which the Get methods send to their
            // default branch.
            int ret = 1; //subiekt
            SqlCommand cmd;
            try
            {
                using (SqlConnection conn = new SqlConnection(ConnStr))
                {
                    conn.Open();
                    using (cmd = new SqlCommand(
                                            "Select top 1 k_program FROM dbo.konfiguracja", conn))
                    {
                        cmd.CommandType = CommandType.Text;
                        if (cmd.ExecuteScalar() != null)
                            Int32.TryParse(cmd.ExecuteScalar().ToString(), out ret);
                    }
                }
            }
            catch
            {
                // Any failure opening the connection or running the query, such as a missing
                // table, yields code 1.
                ret = 1;
            }
            finally
            {
                cmd = null;
            }
            return ret;
        }

        public static lormeVan.Get.Query.IQuery GetQuery(int Program)
        {
            lormeVan.Get.Query.IQuery ret = null;
            switch (Program)
            {
                case 2: ret = new Get.Query.Nexo(); break;
                case 3: ret = new Get.Query.WFMAG(); break;
                case 4: ret = new Get.Query.A2C(); break;
                default: ret = new Get.Query.SubiektGT(); break;
            }
            return ret;
        }

        public static lormeVan.Get.Produkty.IProdukty GetProdukt(int Program)
        {
            lormeVan.Get.Produkty.IProdukty ret = null;
            switch (Program)
            {
                case 2: ret = new Produkty.Nexo(); break;
                case 3: ret = new Produkty.WFMAG(); break;
                default: ret = new Produkty.SubiektGT(); break;
            }
            return ret;
        }

        public static lormeVan.Get.Ustawienia.IUstawienia GetUstawienia(int Program)
        {
            lormeVan.Get.Ustawienia.IUstawienia ret = null;
            switch (Program)
            {
                case 2: ret = new Ustawienia.Nexo(); break;
                case 3: ret = new Ustawienia.WFMAG(); break;
                default: ret = new Ustawienia.SubiektGT(); break;
            }
            return ret;
        }
    }
}
