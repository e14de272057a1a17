/*
 * Loads product data for a set of products with one database context per call, running a separate
 * query for each product in the list. One method follows each product's parameter links through to
 * their values and parameter definitions. The other returns the newest supplier code per product,
 * in input order.
 */
using mellaZo.model;
using lormeVan;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Principal;
using System.Windows.Forms;

namespace mellaZo.Formatki.Cennik
{
    public partial class a2c_dystrybutorzy : Form
    {
        /// <summary>
        /// For each product, it fetches the produkty_Parametr rows whose pp_Produkt equals the
        /// product's p_Id. It then follows each row's parametry_Wartosci link and that value's
        /// parametry link, appending every level to its own list.
        /// </summary>
        private void wczytajParametry(List<produkty> xProducts)
        {
            List<produkty_Parametr> xProductsParameters = new List<produkty_Parametr>();
            List<parametry_Wartosci> xParametersValues = new List<parametry_Wartosci>();
            List<parametry> xParameters = new List<parametry>();
            using (emoDBEntities dc = new emoDBEntities())
            {
                xProducts.ForEach(a =>
                {
                    List<produkty_Parametr> xProducts_Parameters_tmp = dc.produkty_Parametr.Where(p => p.pp_Produkt == a.p_Id).ToList();
                    xProductsParameters.AddRange(xProducts_Parameters_tmp);
                    List<parametry_Wartosci> xParametersValues_tmp = xProducts_Parameters_tmp.Select(p => p.parametry_Wartosci).ToList();
                    xParametersValues.AddRange(xParametersValues_tmp);
                    // The three lists stay index-aligned, so position i in each describes the same
                    // product parameter row.
                    xParameters.AddRange(xParametersValues_tmp.Select(p => p.parametry).ToList());
                });
            }
        }

        /// <summary>
        /// Returns exactly one string per input product, in the same order. For products P1 and P2,
        /// where only P1 has supplier rows with code K1, the result is ["K1", ""].
        /// </summary>
        private List<string> wczytajProductsKodDostawca(List<produkty> xProducts)
        {
            List<string> xProductsKodDostawcy = new List<string>();
            using (emoDBEntities dc = new emoDBEntities())
            {
                xProducts.ForEach(product =>
                {
                    // Rows are sorted by pd_DateMod descending, so the first match is the most
                    // recently modified supplier row. When a product has none, the
                    // null-conditional and ?? turn the missing row into an empty string.
                    string kod_dostawcy = dc.produkty_Dostawca.OrderByDescending(z => z.pd_DateMod).FirstOrDefault(z => z.pd_Produkt == product.p_Id)?.pd_KodDostawcy ?? "";
                    xProductsKodDostawcy.Add(kod_dostawcy);
                });
            }
            return xProductsKodDostawcy;
        }
    }
}
