/*
 * Resolves which warehouse an item should come from by running a query built from a named template
 * on the shared connection and transaction, then filtering the returned rows in memory. If the
 * requested warehouse appears in the rows it is kept. Otherwise the first row with a positive
 * idmag supplies a replacement. Any failure falls back to the caller's own warehouse and company.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace lormeVan.Set.Magazyny
{
    public partial class SubiektGT : IMagazyn
    {
        public List<Warehouse> Warehouses { get; set; }
        public string ErrMsg { get; set; }
        public string PoCzymSzukac { get; set; }
        public string JakieMagazyny { get; set; }
        public object Conn { get; set; }
        public object Trans { get; set; }

        public CheckMagazyn GetMagazyn(MagazynInput input)
        {
            // Starts from the input values, so when no row matches, the request comes back
            // unchanged.
            CheckMagazyn res = new CheckMagazyn() { Firma = input.Firma, Magazyn = input.Magazyn };

            try
            {
                // Doubles apostrophes so the codes can sit inside quoted SQL literals. A null code
                // stays null, and string.Format turns it into an empty string.
                string sku = input.SKU == null ? null : input.SKU.Replace("'", "''");
                string ean = input.EAN == null ? null : input.EAN.Replace("'", "''");
                // Template placeholders 0 to 3 receive PoCzymSzukac, the escaped SKU,
                // JakieMagazyny and the escaped EAN, in that order. Conn must hold a
                // SqlConnection, or the cast throws into the catch.
                using (SqlCommand cmd = new SqlCommand(string.Format(SQL()["GetMagazyn"].ToString(), this.PoCzymSzukac, sku, this.JakieMagazyny, ean), (SqlConnection)Conn))
                {
                    cmd.Transaction = (SqlTransaction)Trans;
                    using (SqlDataAdapter adp = new SqlDataAdapter(cmd))
                    {
                        using (DataTable dt = new DataTable())
                        {
                            adp.Fill(dt);
                            // The filter is a DataTable.Select expression with the requested
                            // warehouse number formatted in, so this runs no further SQL.
                            if (dt.Select(string.Format(SQL()["CheckGetMagazyn"].ToString(), input.Magazyn)).Count() != 0)
                            {
                                res.Magazyn = input.Magazyn;
                            }
                            else
                            {
                                foreach (DataRow dr in dt.Select(string.Format(SQL()["GetMagazyn2"].ToString(), input.Magazyn)))
                                {
                                    int wartosc = 0; int wartosc2 = 0;
                                    // A value that does not parse leaves wartosc at 0, so that row
                                    // is skipped. For example, idmag 7 sets Magazyn to 7 and ends
                                    // the loop at that row.
                                    int.TryParse(dr["idmag"].ToString(), out wartosc);

                                    if (wartosc > 0)
                                    {
                                        res.Magazyn = wartosc;
                                        res.Firma = wartosc2;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Discards any partly filled result, so a failed query or filter yields the input
                // warehouse and company.
                res = new CheckMagazyn() { Firma = input.Firma, Magazyn = input.Magazyn };
            }
            return res;
        }
    }
}
