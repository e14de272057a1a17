/*
 * Removes a distributor's categories for one shop by first deleting the product-category links
 * whose product has a price row from that distributor, then the distributor's categories. Failures
 * are caught and reported through errMsg instead of thrown.
 */
using calbetro.Context;
using System;
using System.CodeDom.Compiler;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel;
using System.Web.Services.Description;
using System.Windows.Forms;

namespace mellaZo.Formatki.Cennik
{
    public partial class a2c_dystrybutorzy : Form
    {
        private void UsuwanieKategorii()
        {
            // Cleared first, so an empty errMsg after the call means this run succeeded.
            errMsg = string.Empty;
            try
            {
                using (model.mellazo db = new model.mellazo(Main.GetConnemoDB().ConnectionString))
                {
                    // A zero timeout lifts the command time limit for large deletes.
                    db.Database.CommandTimeout = new int?(0);
                    var query = from p in db.produkty_Ceny
                                where p.pc_Dystrybutor == dystrybutor && p.produkty.p_Sklep == sklep
                                select p.produkty;

                    var list = query.ToList();
                    var query2 = (from p in db.produkty_Kategoria
                                  where p.produkty.p_Sklep == sklep && p.kategorie.kat_Dystrybutor == dystrybutor
                                  select p).ToList();

                    // Joined in memory on product id, keeping only links to products priced by
                    // this distributor.
                    var list2 = (from p in list
                                 join c in query2 on (long?)p.p_Id equals c.pk_Produkt
                                 select c).ToList();

                    var query3 = from p in db.kategories
                                 where p.kat_Sklep == sklep && p.kat_Dystrybutor == dystrybutor
                                 select p;

                    // Links go before categories, so no link still refers to a deleted category.
                    db.BulkDelete(list2);
                    db.BulkDelete(query3);
                }
            }
            catch (Exception err)
            {
                // The prefix tells the reader of errMsg which step failed.
                errMsg = "UsuwanieKategorii: " + err.Message;
            }
        }
    }
}
