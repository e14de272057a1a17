/*
 * Builds a kit's component list from the products already held in WithXML instead of querying kit
 * tables. GetComponent walks WithXML.Produkty and fills in prices for zero-priced products from
 * NX10X_SL_TOWARY through Conn and Trans. It derives a missing gross price from net and VAT and
 * returns fresh copies of the products.
 */
using calbetro.Core.web;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace lormeVan.Set.Zamowienia.Zestaw
{
    class Sklep : iZestaw
    {
        public string PoleLokalizacja { get; set; }
        public object Cennik { get; set; }
        public decimal Netto
        {
            get; set;
             
        }
        public decimal Brutto
        {
            get; set;
        }
        public bool BreakTheKitByPrice { get; set; }
        public object Conn { get; set; }
        public object CennikText { get; set; }
        public object Trans { get; set; }
        /// <summary>
        /// Source of the components. It must be set before GetComponent, whose loop reads
        /// WithXML.Produkty directly.
        /// </summary>
        public calbetro.Core.web.Zestaw WithXML { get; set; }

        public Sklep()
        {
            this.PoleLokalizacja = string.Empty;
        }

        public List<calbetro.Core.web.ZestawProdukt> GetComponent(string poCzymSzukacProduktu, int zestaw, decimal? cenaKompletu = null)
        {

            List<calbetro.Core.web.ZestawProdukt> lsZestawy = new List<ZestawProdukt>();
            // The product objects inside WithXML are changed in place by the price lookup and the
            // gross fallback, so the caller's WithXML also ends up with the filled prices.
            foreach (calbetro.Core.web.ZestawProdukt zp in this.WithXML.Produkty)
            {
                if (zp.CenaNetto == 0)
                {
                    // The lookup runs unless AllowPriceZero is explicitly true; a null value
                    // counts as not allowed.
                    if (!zp.AllowPriceZero.HasValue || !(zp.AllowPriceZero.Value))
                    {
                        // Any failure during the lookup is swallowed, and the product keeps its
                        // zero price.
                        try
                        {
                            string sql = String.Format("SELECT * FROM NX10X_SL_TOWARY WHERE ST_KOD = @param1", poCzymSzukacProduktu);

                            using (DataTable tDataTable = new DataTable())
                            {
                                using (SqlCommand cmd = new SqlCommand(sql, (SqlConnection)Conn))
                                {
                                    cmd.Transaction = (SqlTransaction)Trans;
                                    // Matches the product Symbol against ST_KOD. If several rows
                                    // match, the last row's prices win. If none match, both prices
                                    // stay as they were.
                                    cmd.Parameters.Add("@param1", System.Data.SqlDbType.VarChar).Value = zp.Symbol;
                                    using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(cmd))
                                    {
                                        adapter.Fill(tDataTable);
                                        foreach (System.Data.DataRow r in tDataTable.Rows)
                                        {
                                            decimal tCenaNetto;
                                            tCenaNetto = 0;
                                            decimal.TryParse(r["ST_CENAZBN"].ToString(), out tCenaNetto);
                                            decimal tCenaBrutto;
                                            tCenaBrutto = 0;
                                            decimal.TryParse(r["ST_CENABZBN"].ToString(), out tCenaBrutto);
                                            zp.CenaNetto = tCenaNetto;
                                            zp.CenaBrutto = tCenaBrutto;
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                else if (zp.CenaNetto > 0 && zp.CenaBrutto == 0)
                {
                    // Applies only to products that arrived with a positive net price and zero
                    // gross; for example, net 50 with VAT 8 gives 54.00. A price just read from
                    // the table is not re-derived, because this is the else branch.
                    zp.CenaBrutto = Math.Round(zp.CenaNetto * (1 + zp.VAT / 100), 2); 
                }

                // The copy carries prices, quantity, unit, names and VAT; EAN and Lokalizacja are
                // not set on it.
                lsZestawy.Add(new ZestawProdukt
                {
                    CenaBrutto = zp.CenaBrutto,
                    CenaNetto = zp.CenaNetto,
                    Ilosc = zp.Ilosc,
                    JM = zp.JM,
                    Nazwa = zp.Nazwa,
                    Symbol = zp.Symbol,
                    VAT = zp.VAT,
                    VATNazwa = zp.VATNazwa

                });
            }


            return lsZestawy;
        }
    }
}
