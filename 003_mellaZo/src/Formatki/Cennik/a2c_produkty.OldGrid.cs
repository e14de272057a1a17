/*
 * Handles edits and row navigation in the product grid. When one of five editable columns changes,
 * the edit handler reads the row's product id and opens a SQL connection on the module database.
 * It writes the new value through the produkty helper, then copies it into every matching item of
 * the in-memory xProdukty list so the cached fields match what was stored. A margin edit also
 * recomputes the net and gross prices. Validating a navigate cell selects the row's product into
 * dv, clears the image state and starts the image background worker if it is idle.
 */
using calbetro.Core.Helpers;
using emoToolKit.objekty;
using emoToolKit.objekty.baza;
using emoToolKit.objekty.baza.action;
using mellaZo.model;
using Newtonsoft.Json;
using Telerik.WinControls.UI;
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace mellaZo.Formatki.Cennik
{
    public partial class a2c_produkty : Form
    {
        private void dGProdukty_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewColumn column = null;
            // The header row reports RowIndex -1, so only real data rows are handled.
            if (e.RowIndex > -1)
            {
                DataGridView someDataGridView;
                try
                {
                    someDataGridView = (DataGridView)sender;

                    column = someDataGridView.Columns[e.ColumnIndex];

                    if (column.Name == "dGPMarza" || column.Name == "dGPExport" || column.Name == "dGPNazwa"
                            || column.Name == "dGPEAN" || column.Name == "dGPCenaH")
                    {
                        int id_prod = 0;
                        // A product id that does not parse leaves id_prod at 0, and no list item
                        // will match that id.
                        int.TryParse(someDataGridView.Rows[e.RowIndex].Cells["dGPProduct"].Value.ToString(), out id_prod);
                        decimal marza;
                        var export = true;

                        using (SqlConnection conn = new SqlConnection(ConnStr))
                        {
                            conn.Open();

                            if (conn.State == ConnectionState.Open)
                            {
                                // The connection string's default database is replaced before any
                                // write, so every Zmien call runs against the module database.
                                conn.ChangeDatabase(Program.ModInfo.ModDBmaxit);

                                switch (column.Name)
                                {
                                    case "dGPMarza":
                                        // A value that does not parse leaves marza at 0, so the
                                        // net price falls back to the purchase price.
                                        decimal.TryParse(someDataGridView.Rows[e.RowIndex].Cells["dGPMarza"].Value.ToString(), out marza);
                                        produkty.ZmienMarze(id_prod, marza, conn);

                                        foreach (var produkt in xProdukty.Where(u => u.ID_Product == id_prod))
                                        { 
                                            decimal cenaSprzedazy = produkt.CenaSprzedazy;
                                            decimal cenaZakupu = produkt.CenaZakupu;

                                            decimal cenaBrutto = 0;

                                            var vat = produkt.VAT;

                                            // Net comes from purchase price plus margin percent,
                                            // and gross adds VAT percent. For example, cost 80 and
                                            // margin 25 give 100, and VAT 23 gives 123.
                                            cenaSprzedazy = cenaZakupu * (1 + (marza / 100));
                                            cenaBrutto = cenaSprzedazy * (1 + (vat / 100));

                                            // With rounding on, gross is rounded to a whole unit
                                            // (decimal Math.Round rounds halves to even), and 0.01
                                            // is taken off when aktZaokraglenieGrosik is set. Net
                                            // is then recomputed from that gross. For example,
                                            // 122.60 becomes 123, then 122.99, and net becomes
                                            // 122.99 / 1.23, about 99.99.
                                            if (aktZaokraglenie == true)
                                            {
                                                cenaBrutto = Math.Round(cenaBrutto, 0);
                                                cenaBrutto = aktZaokraglenieGrosik == true ? cenaBrutto - Convert.ToDecimal("0.01") : cenaBrutto;
                                                cenaSprzedazy = cenaBrutto / (1 + (vat / 100)); 

                                            }

                                            produkt.CenaSprzedazy = cenaSprzedazy;
                                            produkt.CenaBrutto = cenaBrutto;
                                            produkt.Marza = marza;
                                        }
                                        break;
                                    case "dGPExport":
                                        // bool.TryParse sets export to false on failure, so the
                                        // initial true never survives an unparsable value.
                                        bool.TryParse(someDataGridView.Rows[e.RowIndex].Cells["dGPExport"].Value.ToString(), out export);
                                        produkty.ZmienEksport(id_prod, export, conn);

                                        foreach (var produkt in xProdukty.Where(u => u.ID_Product == id_prod))
                                        {
                                            produkt.Eksport = export;
                                        }

                                        break;
                                    case "dGPNazwa":
                                        produkty.ZmienNazwe(id_prod, someDataGridView.Rows[e.RowIndex].Cells["dGPNazwa"].Value.ToString(), conn);

                                        foreach (var produkt in xProdukty.Where(u => u.ID_Product == id_prod))
                                        {
                                            produkt.Nazwa = someDataGridView.Rows[e.RowIndex].Cells["dGPNazwa"].Value.ToString();
                                        }

                                        break;
                                    case "dGPEAN":
                                        produkty.ZmienEAN(id_prod, someDataGridView.Rows[e.RowIndex].Cells["dGPEAN"].Value.ToString(), conn);

                                        foreach (var produkt in xProdukty.Where(u => u.ID_Product == id_prod))
                                        {
                                            produkt.EAN = someDataGridView.Rows[e.RowIndex].Cells["dGPEAN"].Value.ToString();
                                        }

                                        break;
                                    case "dGPCenaH":
                                        decimal cena = DecimalHelper.ParseString(someDataGridView.Rows[e.RowIndex].Cells["dGPCenaH"].Value.ToString());
                                        produkty.ZmienCeneProduktu(id_prod, cena, conn);

                                        foreach (var produkt in xProdukty.Where(u => u.ID_Product == id_prod))
                                        {
                                            decimal vat = produkt.VAT;
                                            // Here gross is rounded to two decimals and not to
                                            // whole units. The typed price becomes both the fixed
                                            // price and the sale price.
                                            produkt.CenaBrutto = Math.Round(cena * (1 + (vat / 100)), 2);
                                            produkt.CenaUstalona = cena;
                                            produkt.CenaSprzedazy = cena;
                                        }
                                        break;
                                }
                                conn.Close();
                            }
                        }
                    }
                }
                catch (Exception err)
                {
                    // Any exception, including one thrown after the database write, is only shown
                    // and not rethrown. In that case the list may not reflect what was stored.
                    MessageBox.Show(this, err.Message, @"Edycja mała ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                finally
                {
                    column = null;
                    someDataGridView = null;
                }
            }
        }
        
        private void dGProdukty_CellValidating(object sender, CellValidatingEventArgs e)
        {
            // The check only reacts to cells in the dGPNavigate column of data rows.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && dGProdukty.Columns[e.ColumnIndex].Name == "dGPNavigate" && e.RowIndex >= 0)
            {
                // dv becomes null when no cached product has the row's id. The images and
                // description are cleared first either way.
                dv = xProdukty.Where(u => u.ID_Product == Convert.ToInt32(dGProdukty.Rows[e.RowIndex].Cells["dGPProduct"].Value.ToString())).FirstOrDefault();
                errMsgImages = string.Empty;
                opisProduktu = string.Empty;
                dGVimg.DataSource = null;
                dsIMG = null;

                if (dv != null)
                {
                    // If the worker is already running, this request is dropped even though the
                    // image state was already cleared.
                    if (!bWimg.IsBusy)
                    {
                        dGVimg.Visible = false;
                        dGVimg.Dock = DockStyle.None;
                        pBimages.Style = ProgressBarStyle.Marquee;
                        pBimages.Visible = true;
                        pBimages.Dock = DockStyle.None;
                        // The progress bar is centred inside panelImages while the worker loads
                        // images.
                        pBimages.Top = panelImages.Height / 2 - pBimages.Height / 2;
                        pBimages.Left = panelImages.Width / 2 - pBimages.Width / 2;
                        bWimg.RunWorkerAsync();
                    }
                }
            }
        }
    }
}
