/*
 * Compares purchase prices of the loaded products in xProdukty, fills and formats the dGProdukty
 * grid, and starts or stops the background export to the shop. PorownajCeny takes products flagged
 * for export whose EAN groups have no zero purchase price, builds a CompareSource for each and
 * passes it to tsCompareProdukt in parallel. It can then rebind the grid and collect rows for a
 * file export. bWload_RunWorkerCompleted runs after loading and sets the grid, caption and column
 * formats from the same shared state (xProdukty, uProdukty, AktTyp, Sklep). butExport_Click starts
 * bWeksport, whose DoWork calls Eksportuj, which makes a new PaczkaSK before NowyEksport.
 */
using calbetro.Core.Helpers;
using calbetro.Core.Rejestry.Helpers;
using emoToolKit.Data.A2C;
using emoToolKit.objekty;
using Microsoft.Win32.TaskScheduler;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

namespace mellaZo.Formatki.Cennik
{
	public partial class a2c_produkty : Form
	{
        /// <summary>
        /// Porównywanie cen
        /// </summary>
        private void PorownajCeny(bool dodajZrodlo, BackgroundWorker bw = null)
        {
            // Only products marked for export that have a non-null, non-empty EAN take part.
            var tsCompare = from t in this.xProdukty
                where t.EAN != null
                      && t.Eksport
                      && t.EAN != string.Empty
                            select t;

            // Groups by EAN and drops a whole group if any product in it has a zero purchase
            // price. For example, EAN X with prices 10 and 0 is dropped, while EAN Y with 10 and
            // 12 is kept. Only the EAN keys are kept.
            var list = (from t in tsCompare group t by t.EAN into d where !d.Where(p => p.CenaZakupu == 0M).Any() select new { id = d.Key }).ToList();

            if (list == null)
                return;
            // The join runs over all of xProdukty, so a product not marked for export is still
            // included when its EAN survived the filter above.
            var productList = (from c in this.xProdukty join t in list on c.EAN equals t.id select new { c }).ToList();

            try
            {
                // Collects the ids of the products handed to tsCompareProdukt. Parallel iterations
                // share it, so each Add is made under a lock on the list.
                List<long> xCompare = null;
                if (productList != null)
                {
                    xCompare = new List<long>();

                    int i = 0;
                    int ile = productList.Count();
                    Parallel.ForEach(productList, compailProducts =>
                    {
                        i++;
                        // Integer percentage of the work done, for example 25 of 200 gives 12.
                        if (bw != null) bw.ReportProgress((i * 100 / ile));
                        // newProduct wraps the same product, so in the first CompareSource both
                        // nowaCena and obecnaCena come from that product's CenaZakupu.
                        var (original, newProduct) = (compailProducts.c, new { id = compailProducts.c.EAN, compailProducts.c });

                        // A product with no Dystrybutor gets no CompareSource of its own, but it
                        // can still act as an IMPEL source below.
                        if (original.EAN != string.Empty && original.Dystrybutor != null)
                        {
                            // A null SumaDostepnosci becomes 0. xaktualizacja_ceny_zrodla is 1
                            // only when uProdukty.Aktualizacja is 2.
                            var waloryZrodlo = new CompareSource
                            {
                                idZrodlo = newProduct.id,
                                idProdukt = original.Id,
                                nowaCena = newProduct.c.CenaZakupu,
                                obecnaCena = original.CenaZakupu,
                                fullProduct = original,
                                dostepnosc = newProduct.c.SumaDostepnosci ?? 0,
                                xaktualizacja_ceny_zrodla = uProdukty.Aktualizacja == 2 ? 1 : 0
                            };
                            lock (xCompare) xCompare.Add(original.Id);
                            tsCompareProdukt(waloryZrodlo);
                        }
                        // The length check keeps Substring from throwing on EANs shorter than five
                        // characters.
                        if (original.EAN.Length >= 5 && original.EAN.Substring(0, 5) == "IMPEL")
                        {
                            var keyProduct = newProduct.c.PartNo ?? string.Empty;
                            if (keyProduct != string.Empty)
                            {
                                // Searches all of xProdukty, not just the filtered list, for other
                                // products with the same PartNo, leaving out the source itself.
                                var findProducts = xProdukty.Where(x => x.PartNo == keyProduct && x.Id != original.Id).ToList();
                                if (findProducts != null && findProducts.Any())
                                {
                                    foreach (var imProduct in findProducts)
                                    {
                                        // In mode 1, only matches that already have a positive
                                        // purchase price are updated. In every other mode, each
                                        // match is taken.
                                        if ((uProdukty.Aktualizacja == 1 && imProduct.CenaZakupu > 0) || (uProdukty.Aktualizacja != 1))
                                        {
                                            // The new price depends on AktTyp: 2 takes the retail
                                            // price, 3 takes half of it (80 becomes 40), and
                                            // anything else takes the source's net price, with
                                            // null as zero.
                                            var waloryZrodloIMPEL = new CompareSource
                                            {
                                                idZrodlo = newProduct.id,
                                                idProdukt = imProduct.Id,
                                                fullProduct = imProduct,
                                                nowaCena = AktTyp == 2 ? imProduct.CenaSprzedazy : AktTyp == 3 ? imProduct.CenaSprzedazy / 2 : newProduct.c.CenaZakupu,
                                                obecnaCena = imProduct.CenaZakupu,
                                                dostepnosc = newProduct.c.SumaDostepnosci ?? 0,
                                                xaktualizacja_ceny_zrodla = uProdukty.Aktualizacja == 2 ? 1 : 0
                                            };
                                            // A product matched by several IMPEL sources is added
                                            // to xCompare once for each of them.
                                            lock (xCompare) xCompare.Add(imProduct.Id);
                                            tsCompareProdukt(waloryZrodloIMPEL);
                                        }
                                    }
                                }
                            }
                        }
                    });

                    if (dodajZrodlo)
                    {
                        // ŹRÓDŁO
                        tSSLabel.Text = "Podstawiam dane nowych produktów ...";
                        // The grid is bound to the unsorted list first, so the columns formatted
                        // below come from this binding. At the end it is bound again to a copy
                        // sorted by name.
                        dGProdukty.DataSource = xProdukty;
                        string aktString = string.Empty;
                        // Caption suffix: AktTyp 2 gives "Detal" and 3 gives "Wolumen". Otherwise
                        // the number in Aktualizacja is used, so AktTyp 1 with Aktualizacja 2
                        // shows "Aktualizacja: 2".
                        if (AktTyp == 2)
                            aktString = "Detal";
                        else if (AktTyp == 3)
                            aktString = "Wolumen";
                        else
                            aktString = uProdukty.Aktualizacja.ToString();
                        this.Text = $"Produkty z kategorii ({xProdukty.Count}) - Aktualizacja: {aktString}";

                        using (var conn = new SqlConnection(ConnStr))
                        {
                            conn.Open();
                            if (conn.State == ConnectionState.Open)
                            {
                                foreach (var column in dGProdukty.Columns)
                                {
                                    // No ChangeDatabase is done here, so getField reads through
                                    // the default database of ConnStr. Columns without a matching
                                    // entry keep their settings, whereas after loading they are
                                    // hidden.
                                    var tColumn = getField(conn, Sklep).Where(it => it.Name == column.Name).FirstOrDefault();
                                    if (tColumn != null)
                                    {
                                        column.ReadOnly = tColumn.ReadOnly;
                                        column.IsVisible = tColumn.Visible;
                                        column.HeaderText = tColumn.Header;
                                    }
                                }

                                conn.Close();
                            }
                        }
                        dGProdukty.DataSource = xProdukty.OrderBy(t => t.Nazwa).ToList();
                    };

                    // EKSPORT DO PLIKU
                    if (!eksportTylkoDoPliku && eksportTylkoDoPlikuAlternatywa && !string.IsNullOrWhiteSpace(eksportTylkoDoPlikuAlternatywaSciezka))
                    {
                        List<ToFileProductModelView> eksport = new List<ToFileProductModelView>();
                        foreach (var product in xProdukty)
                        {
                            ToFileProductModelView xProductModelView = new ToFileProductModelView()
                            {
                                Nazwa = product.Nazwa,
                                EAN = product.EAN,
                                Dystrybutor = product.Dystrybutor,
                                SumaDostpenosci = product.SumaDostepnosci.HasValue ? decimal.Parse(product.SumaDostepnosci.ToString()) : Decimal.Zero,
                                Dostepnosc = product.Dostepnosc,
                                Producent = product.Producent
                            };
                            eksport.Add(xProductModelView);
                        }
                        if (eksport != null && eksport.Count() > 0)
                        {
                            // Rows are appended to xEksportFile, so each call adds to whatever the
                            // list already holds.
                            xEksportFile.AddRange(eksport);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the comparison, grid setup or file rows is written to evLog
                // by message only, when evLog is set. It is not rethrown, so the caller goes on.
                evLog?.WriteEntry(ex.Message, EventLogEntryType.Error);
            }
        }
        /// <summary>
        /// Pobranie połączenia
        /// </summary>
        /// <param name="application">Połączenie z bazą</param>
        private object GetConnection(int application)
        {
            object conn = null;

            // Application 3 gets the second ERP connection. Application 1 and any other value get
            // the first.
            switch (application)
            {
                case 1:
                    conn = Main.GetConnERP();
                    break;
                case 3:
                    conn = Main.GetConnERP2();
                    break;
                default:
                    conn = Main.GetConnERP();
                    break;
            }

            return conn;
        }
        private void bWload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A load error shows a message and changes the status text, and leaves the grid
            // unbound.
            if (errMsg != string.Empty)
            {
                MessageBox.Show(this, errMsg, "Sprawdź poprawność połączenia z siecią i spróbuj ponownie.", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                tSSLabel.Text = "Błąd załądania produktów!";
            }
            else if (xProdukty.Count > 0)
            {
                string xEksportDoPliku = string.Empty;
                // The caption and status get the file-export notice when either file-export
                // setting is on.
                if (uProdukty.EksportujDoPlikuZamiastDoSklepu || uProdukty.EksportujDoPlikuZamiastDoSklepuAlternatywa)
                    xEksportDoPliku = " - Eksport zostanie wykonany do plików.";

                butExport.Enabled = true;
                // Removes the "nothing to show" placeholder and brings the table layout in to fill
                // the panel.
                panelMain.Controls.Remove(pcNoEntry);
                tLPanel.Dock = DockStyle.Fill;
                tLPanel.Visible = true;
                tSSLabel.Text = $"Gotowy do wysyłki ..." + xEksportDoPliku;
                dGProdukty.DataSource = xProdukty.OrderBy(t => t.Nazwa).ToList();
                string aktString = uProdukty.Aktualizacja.ToString();
                if (AktTyp == 2)
                    aktString = "Detal";
                else if (AktTyp == 3)
                    aktString = "Wolumen";
                else
                    aktString = uProdukty.Aktualizacja.ToString();
                this.Text = $"Produkty z kategorii ({xProdukty.Count}) - Aktualizacja: {aktString}{xEksportDoPliku}";

                using (var conn = new SqlConnection(ConnStr))
                {
                    conn.Open();
                    if (conn.State == ConnectionState.Open)
                    {
                        // The database is switched before reading the grid format, so getField
                        // reads from the program's database.
                        conn.ChangeDatabase(emoToolKit.objekty.help.Konfiguracja.emoDB);
                        List<formatGrid> grids = getField(conn, Sklep);

                        foreach (var column in dGProdukty.Columns)
                        {
                            var tColumn = grids.Where(it => it.Name == column.Name).FirstOrDefault();
                            if (tColumn != null)
                            {
                                column.ReadOnly = tColumn.ReadOnly;
                                column.HeaderText = tColumn.Header;
                                column.IsVisible = tColumn.Visible;
                            }
                            else
                            {
                                // Columns that have no format entry are hidden.
                                column.IsVisible = false;
                            }
                        }

                        // SORT KOLUMN
                        var sortTable1 = LoadTableOrder("dgProdukty", dGProdukty.Columns);
                        if (sortTable1 != null && sortTable1.Count > 0)
                        {
                            SaveTableOrder("a2c_produkty_opcje", sortTable1, dGProdukty.Columns);
                        }

                        a2c_parametry.TimeAutoFilterDelay(dGProdukty, 1000);
                        
                        conn.Close();
                    }
                }
                // The grid is bound again to a copy sorted by name after the formatting.
                dGProdukty.DataSource = xProdukty.OrderBy(t => t.Nazwa).ToList();
            }
            else
            {
                // With no products, the user may open the category window. It shares the
                // connection strings, shop, settings and MDI parent of this form.
                if (MessageBox.Show(this, "Brak produktów w kategorii, czy chcesz odświerzyć kategorie?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    var temp = new a2c_kategoria(ConnStr, ConnEmoStr) { sklep = sklep, uUstawienia = uUstawienia, MdiParent = this.MdiParent };
                    temp.Show();
                    tSSLabel.Text = "Gotowy";
                }
            }

            // Runs in all three branches, so the progress bar leaves the style it had while
            // loading.
            tSPBar.Style = ProgressBarStyle.Blocks;
        }
        /// <summary>
        /// UKRYWANIE ZBĘDNYCH KOLUMN
        /// </summary>
        private bool UkryjKolumne(string _name)
        {
            // Returns false for the six margin and code columns listed, and true for any other
            // name.
            switch (_name)
            {
                case "KodP":
                    return false;
                case "Marza":
                    return false;
                case "ProviantMarza":
                    return false;
                case "EmoMarza":
                    return false;
                case "RetailMarza":
                    return false;
                case "HurtMarza":
                    return false;
                default:
                    return true;
            }
        }
        
        /// <summary>
        /// DAJ ZNAĆ, ŻE NIC NIE MAMY WYŚWIETLIĆ
        /// </summary>
        private void NoEntry()
        {
            tLPanel.Visible = false;
            pcNoEntry.Visible = true;
            // Centres the placeholder in the panel: a 400-pixel-high panel and a 100-pixel-high
            // box give Top 150.
            pcNoEntry.Top = panelMain.Height / 2 - pcNoEntry.Height / 2;
            pcNoEntry.Left = panelMain.Width / 2 - pcNoEntry.Width / 2;
        }
        private void butPrzerwij_Click(object sender, EventArgs e)
        {
            // CancelAsync only sets CancellationPending, so the export stops only where its code
            // checks that or the przerwij flag.
            butPrzerwij.Enabled = false;
            butExport.Enabled = true;
            przerwij = true;
            bWeksport.CancelAsync();
        }
        private void butExport_Click(object sender, EventArgs e)
        {
            // In either file-export mode, export to the shop is refused and nothing starts.
            if (eksportTylkoDoPliku || eksportTylkoDoPlikuAlternatywa)
            {
                MessageBox.Show(this, "Aby wyeksportować dane na stronę, wyłącz tryb eksportuj do plików zamiast do sklepu na http://www.sklep-internetowy.example/produkty.html.", "Opcja niedostępna.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // A click while the worker is still running does nothing.
            if (!bWeksport.IsBusy)
            {
                butPrzerwij.Enabled = true;
                butExport.Enabled = false;
                przerwij = false;
                // The progress maximum counts only products marked for export, matching the products
                // being exported.
                tSPBar.Maximum = xProdukty.Where(t => t.Eksport).Count();
                tSSLabel.Text = $"Odświerzam produkty na stronie {emoToolKit.objekty.baza.sklepy.GetName(Sklep, ConnEmoStr)} (podmieniam JSON) ...";
                // RunWorkerAsync runs bWeksport_DoWork, and so Eksportuj, on a background thread.
                bWeksport.RunWorkerAsync();
            }
        }

        public void Eksportuj(BackgroundWorker _bw)
        {
            // In either file mode nothing is exported here. Otherwise each run gets a new
            // PaczkaSK, hashed from the current tick count, before NowyEksport uses it.
            if (!eksportTylkoDoPliku && !eksportTylkoDoPlikuAlternatywa)
            {
                PaczkaSK = emoToolKit.objekty.AB.plik.HashString(DateTime.Now.Ticks.ToString());

                NowyEksport(_bw);
            }
        }

        private string innaSciezka(string _path, string _return)
        {
            string newSciezka = string.Empty;
            // Returns the non-empty path segments that come after the first segment equal to
            // _return, each followed by "/". For example, "a/b/c/b/d" with "b" gives "c/b/d/". If
            // no segment equals _return, the result is an empty string.
            string[] tSplit = _path.Split(Convert.ToChar("/"));
            bool next = false;
            foreach (string temp in tSplit)
            {
                if (next && temp != string.Empty)
                {
                    newSciezka += temp + "/";
                }
                if (temp == _return)
                {
                    next = true;
                }
            }
            return newSciezka;
        }
        private void bWeksport_DoWork(object sender, DoWorkEventArgs e)
        {
            // The sender is the worker itself, passed on so the export can report progress and see
            // cancellation.
            Eksportuj((BackgroundWorker)sender);
        }
    }
}
