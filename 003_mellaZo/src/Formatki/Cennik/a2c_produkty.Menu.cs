/*
 * Menu and context-menu handlers for the product price-list form. Most handlers write shared form
 * fields (mode numbers, true/false switches, an action name) and then start one of the form's
 * BackgroundWorkers, so those fields are always set before RunWorkerAsync is called. Handlers that
 * act on the grid's selected rows read the product id from cell 0 and the product name from cell
 * 4. They open one modal dialog per row or delete rows, and some of them use a SqlConnection
 * switched to the emoDB database. Wyklucz decides with regex rules whether a name is excluded. The
 * export completion and progress handlers report the export's outcome in the status strip.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using calbetro.Core.Rejestry;
using calbetro.Core;
using calbetro.Core.Rejestry.Helpers;
using System.Collections.Generic;
using Microsoft.Win32;
using emoToolKit.objekty;
using System.IO.Pipes;
using System.Text.RegularExpressions;
using calbetro.Connection;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Point = System.Drawing.Point;
using Newtonsoft.Json;
using System.Data.Linq;
using System.Web.Services.Description;
using mellaZo.model;


namespace mellaZo.Formatki.Cennik
{
    public partial class a2c_produkty : Form
    {
        /// <summary>
        /// Runs on the UI thread when the export worker ends. It picks one status message and then
        /// restores the two export buttons.
        /// </summary>
        private void bWeksport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Errors are checked in a fixed order. A general error message wins over an
            // interruption, and an interruption wins over the per-item error list. The general
            // message is the export's own error, not one left from the load.
            errMsg = e.Error != null ? e.Error.Message : String.Empty;
            if ((errMsg != String.Empty))
            {
                MessageBox.Show(this, errMsg, "Wystąpił błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tSSLabel.Text = "Operacja nie powiodła się";
            }
            else if (przerwij)
            {
                tSSLabel.Text = "Operacja przerwana";
            }
            else if (xErrors != null && xErrors.Count() > 0)
            {
                // Only the first collected item error is shown. FirstOrDefault cannot return null
                // here because Count() was checked to be above zero.
                MessageBox.Show(this, xErrors.FirstOrDefault().ErrorName, "Wystąpił błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tSSLabel.Text = "Operacja nie powiodła się";
            }
            else
            {
                tSSLabel.Text = "Operacja zakończona";
            }

            // This runs in every branch, so a new export can be started and Stop is greyed out
            // whatever the outcome.
            butExport.Enabled = true;
            butPrzerwij.Enabled = false;
        }

        /// <summary>
        /// The reported percentage goes straight into the progress bar's Value. It must lie between
        /// the bar's current Minimum and Maximum, or the ProgressBar throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void bWeksport_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            tSPBar.Value = e.ProgressPercentage;
            // The export worker must pass a state object with each progress report, because its
            // ToString() text is shown after "Export:".
            tSSLabel.Text = String.Format("Export: {0}", e.UserState.ToString());
        }

        /// <summary>
        /// Starts the product load with kasujInfoOsklepie switched on. It only runs when the load
        /// worker is idle; otherwise the user is told a load is already in progress.
        /// </summary>
        private void skasujInformacjęOProduktachWSklepieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!bWload.IsBusy)
            {
                tSSLabel.Text = "Wczytywanie...";
                tSPBar.Style = ProgressBarStyle.Marquee;
                GetUstawienia();
                // The switch is set after the settings are read and before the worker starts. This
                // handler does not change uProdukty.Aktualizacja, so the last chosen load mode
                // stays in effect.
                kasujInfoOsklepie = true;
                bWload.RunWorkerAsync();
            }
            else
            {
                MessageBox.Show(this, "Odczyt produktów w toku...", "Komunikat",
            MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Starts the load worker with load mode 1. The status bar switches to marquee because the
        /// length of the load is not known in advance.
        /// </summary>
        private void dokładnaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!bWload.IsBusy)
            {
                tSSLabel.Text = "Wczytywanie...";
                tSPBar.Style = ProgressBarStyle.Marquee;
                // The mode is written before GetUstawienia and the worker start. It stays set
                // after the run, and kasujInfoOsklepie is left unchanged by this handler.
                uProdukty.Aktualizacja = 1;
                GetUstawienia();
                bWload.RunWorkerAsync();
            }
            else
            {
                MessageBox.Show(this, "Odczyt produktów w toku...", "Komunikat",
            MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same start sequence as the other load items, but with load mode 3.
        /// </summary>
        private void przyrostowaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!bWload.IsBusy)
            {
                tSSLabel.Text = "Wczytywanie...";
                tSPBar.Style = ProgressBarStyle.Marquee;
                uProdukty.Aktualizacja = 3;
                GetUstawienia();
                bWload.RunWorkerAsync();
            }
            else
            {
                MessageBox.Show(this, "Odczyt produktów w toku...", "Komunikat",
            MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same start sequence as the other load items, but with load mode 2.
        /// </summary>
        private void szybkaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!bWload.IsBusy)
            {
                tSSLabel.Text = "Wczytywanie...";
                tSPBar.Style = ProgressBarStyle.Marquee;
                uProdukty.Aktualizacja = 2;
                GetUstawienia();
                bWload.RunWorkerAsync();
            }
            else
            {
                MessageBox.Show(this, "Odczyt produktów w toku...", "Komunikat",
            MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Six handlers share bWzaznaczEksport and differ only in three fields. Here: shop products
        /// only, mark off, saved to the database. The other items are shop plus mark, database
        /// mark, temporary mark, database unmark and temporary unmark.
        /// </summary>
        private void wSklepieToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            tylkoWsklepie = true;
            zaznaczEksport = false;
            zmianyWbazie = true;
            // The task menu is disabled before the worker starts, so its items cannot queue a
            // second task on the same worker meanwhile.
            cMSzadania.Enabled = false;
            tSPBar.Minimum = 0;
            // The bar runs from 0 to the number of loaded products. With 250 products the bar is
            // full at a value of 250.
            tSPBar.Maximum = xProdukty.Count;
            tSPBar.Style = ProgressBarStyle.Blocks;
            tSSLabel.Text = "Odznaczanie...";
            // Only this item of the six checks IsBusy. If the worker is running, the fields above
            // are still changed but no new run starts.
            if (!bWzaznaczEksport.IsBusy)
            {
                bWzaznaczEksport.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Starts the shared worker bwUniwersalny. The worker is told which job to do only through
        /// the typAkcji string set below.
        /// </summary>
        private void stwórzPodkategorieNaPodstawieTypuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cMSzadania.Enabled = false;

            tSPBar.Minimum = 0;
            tSPBar.Maximum = xProdukty.Count;
            tSPBar.Style = ProgressBarStyle.Blocks;
            tSSLabel.Text = "Przetwarzanie...";
            typAkcji = "podkategorieNaPodstawieTypu"; 
            if (!bwUniwersalny.IsBusy)
            {
                bwUniwersalny.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Shop products only, mark for export, saved to the database. This one calls
        /// RunWorkerAsync without checking IsBusy.
        /// </summary>
        private void wSklepieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tylkoWsklepie = true;
            zaznaczEksport = true;
            zmianyWbazie = true;
            cMSzadania.Enabled = false;
            tSPBar.Minimum = 0;
            tSPBar.Maximum = xProdukty.Count;
            tSPBar.Style = ProgressBarStyle.Blocks;
            tSSLabel.Text = "Zaznaczanie...";
            bWzaznaczEksport.RunWorkerAsync();
        }

        /// <summary>
        /// All products, mark for export, with the change written to the database.
        /// </summary>
        private void ZaznaczWbazie_Click(object sender, EventArgs e)
        {
            tylkoWsklepie = false;
            zaznaczEksport = true;
            zmianyWbazie = true;
            cMSzadania.Enabled = false;
            tSPBar.Minimum = 0;
            tSPBar.Maximum = xProdukty.Count;
            tSPBar.Style = ProgressBarStyle.Blocks;
            tSSLabel.Text = "Zaznaczanie...";
            bWzaznaczEksport.RunWorkerAsync();
        }

        /// <summary>
        /// All products, mark for export, but zmianyWbazie is false, so the change is meant to be
        /// temporary.
        /// </summary>
        private void ZaznaczTymczasowo_Click(object sender, EventArgs e)
        {
            tylkoWsklepie = false;
            zaznaczEksport = true;
            zmianyWbazie = false;
            cMSzadania.Enabled = false;
            tSPBar.Minimum = 0;
            tSPBar.Maximum = xProdukty.Count;
            tSPBar.Style = ProgressBarStyle.Blocks;
            tSSLabel.Text = "Zaznaczanie...";
            bWzaznaczEksport.RunWorkerAsync();
        }

        /// <summary>
        /// All products, unmark, with the change written to the database.
        /// </summary>
        private void OdznaczWbazie_Click(object sender, EventArgs e)
        {
            tylkoWsklepie = false;
            zaznaczEksport = false;
            zmianyWbazie = true;
            cMSzadania.Enabled = false;
            tSPBar.Minimum = 0;
            tSPBar.Maximum = xProdukty.Count;
            tSPBar.Style = ProgressBarStyle.Blocks;
            tSSLabel.Text = "Odznaczanie...";
            bWzaznaczEksport.RunWorkerAsync();
        }

        /// <summary>
        /// All products, unmark, temporary; all three fields are false.
        /// </summary>
        private void OdznaczTymczasowo_Click(object sender, EventArgs e)
        {
            tylkoWsklepie = false;
            zaznaczEksport = false;
            zmianyWbazie = false;
            cMSzadania.Enabled = false;
            tSPBar.Minimum = 0;
            tSPBar.Maximum = xProdukty.Count;
            tSPBar.Style = ProgressBarStyle.Blocks;
            tSSLabel.Text = "Odznaczanie...";
            bWzaznaczEksport.RunWorkerAsync();
        }

        /// <summary>
        /// Decides exclusion in two passes over the rule table. Rules with wyklucz = 1 set the
        /// result to true on the first regex match. Rules with wyklucz = 0 can then set it back to
        /// false, so an include rule wins over an exclude rule. Matching ignores case. An empty
        /// table, or one with no matching exclude rule, returns false.
        /// </summary>
        bool Wyklucz(string _nazwa, DataTable _dt)
        {
            bool wyklucz = false;
            // Example: exclude rule "kabel" and include rule "kabel hdmi". "Kabel USB" gives true.
            // "Kabel HDMI 2m" matches in both passes, so it ends false.
            foreach (DataRow dr in _dt.Select("wyklucz = 1", "priorytet asc"))
            {
                // The pattern text comes from column go_kluczpodstawowy_reguly and is used as a
                // regex as it stands. A malformed pattern makes the Regex constructor throw
                // ArgumentException.
                Regex rx = new Regex(string.Format(@"{0}", dr["go_kluczpodstawowy_reguly"].ToString()), RegexOptions.IgnoreCase);
                if (wyklucz == false)
                {
                    if (rx.IsMatch(_nazwa))
                    {
                        wyklucz = true;
                        break;
                    }
                }
            }

            // This pass only changes the result when the first pass excluded the name. The outcome
            // depends only on whether any rule of each kind matches, not on which rule matches
            // first.
            foreach (DataRow dr in _dt.Select("wyklucz = 0", "priorytet desc"))
            {
                Regex rx = new Regex(string.Format(@"{0}", dr["go_kluczpodstawowy_reguly"].ToString()), RegexOptions.IgnoreCase);
                if (wyklucz == true)
                {
                    if (rx.IsMatch(_nazwa))
                    {
                        wyklucz = false;
                        break;
                    }
                }
            }

            return wyklucz;
        }

        /// <summary>
        /// Starts the dictionary check over all products, with the same disabled menu and
        /// 0-to-count bar as the marking tasks.
        /// </summary>
        private void SlownikZastosuj_Click(object sender, EventArgs e)
        {
            cMSzadania.Enabled = false;
            tSPBar.Minimum = 0;
            tSPBar.Maximum = xProdukty.Count;
            tSPBar.Style = ProgressBarStyle.Blocks;
            tSSLabel.Text = "Sprawdzam...";
            bWslownik.RunWorkerAsync();
        }

        /// <summary>
        /// Stores the chosen folder in uProdukty.AzymutKatalog. If the dialog is cancelled, the
        /// folder stored before stays.
        /// </summary>
        private void wskażKatalogZeZdjęciamiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fBDkatalog.ShowDialog() == DialogResult.OK)
            {
                uProdukty.AzymutKatalog = fBDkatalog.SelectedPath.ToString();
            }
        }

        /// <summary>
        /// Image deletion starts only after the user answers Yes; any other answer leaves the files
        /// untouched.
        /// </summary>
        private void usuńZdjęciaZDyskuLokalnegoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Czy usunąć wszystkie zdjęcia?", "Zapytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                tSPBar.Style = ProgressBarStyle.Marquee;
                tSSLabel.Text = "Proszę czekać...";
                bWusuwanieImg.RunWorkerAsync();
            }
        }

        /// <summary>
        /// zdublowanyPN = 1 selects the unmark-in-database handling for duplicates. The value is
        /// written even when the worker is busy and no new run starts.
        /// </summary>
        private void odznaczWBazieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            zdublowanyPN = 1;
            if (!bWPN.IsBusy)
            {
                tSPBar.Style = ProgressBarStyle.Marquee;
                tSSLabel.Text = "Proszę czekać...";
                bWPN.RunWorkerAsync();
            }
            else
            {
                MessageBox.Show(this, "Uruchomiono już wyszukiwanie dubli", "Stop",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// zdublowanyPN = 2 selects the product-removal handling for duplicates. As with the unmark
        /// item, a busy worker blocks only the start, not the assignment.
        /// </summary>
        private void usuńProduktyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            zdublowanyPN = 2;
            if (!bWPN.IsBusy)
            {
                tSPBar.Style = ProgressBarStyle.Marquee;
                tSSLabel.Text = "Proszę czekać...";
                bWPN.RunWorkerAsync();
            }
            else
            {
                MessageBox.Show(this, "Uruchomiono już wyszukiwanie dubli", "Stop",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens a prices dialog for each selected row, one after another. Each modal dialog must
        /// be closed before the next one appears.
        /// </summary>
        private void cenyProduktówToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dGProdukty.SelectedRows.Count > 0)
            {
                foreach (GridViewRowInfo dr in dGProdukty.SelectedRows)
                {
                    Int64 pr = 0;
                    // A cell 0 value that does not parse as Int64 leaves the id at 0, and the
                    // dialog still opens with it.
                    Int64.TryParse(dr.Cells[0].Value.ToString(), out pr);
                    a2c_ceny dc = new a2c_ceny();
                    dc.Nazwa = dr.Cells[4].Value.ToString();
                    dc.Produkt = pr;
                    dc.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show(this, "Nie zaznaczono żadnego produktu", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same per-row loop as the prices dialog, but each parameters dialog gets its connection
        /// from Main.GetConnemoDB().
        /// </summary>
        private void parametryDlaProduktyToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (dGProdukty.SelectedRows.Count > 0)
            {
                foreach (GridViewRowInfo dr in dGProdukty.SelectedRows)
                {
                    a2c_parametry_produkt dc = new a2c_parametry_produkt(Main.GetConnemoDB());
                    Int64 pr = 0;
                    Int64.TryParse(dr.Cells[0].Value.ToString(), out pr);
                    dc.Produkt = pr;
                    dc.Nazwa = dr.Cells[4].Value.ToString();
                    dc.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show(this, "Nie zaznaczono żadnego produktu", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void romiaryDlaProduktuToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (dGProdukty.SelectedRows.Count > 0)
            {
                foreach (GridViewRowInfo dr in dGProdukty.SelectedRows)
                {
                    Int64 pr = 0;
                    Int64.TryParse(dr.Cells[0].Value.ToString(), out pr);
                    // Each product gets a new connection switched to the program's database. It
                    // stays open for as long as the modal sizes dialog is open.
                    using (SqlConnection conn = new SqlConnection(ConnStr))
                    {
                        conn.Open();

                        // The dialog is only built when the connection reports Open; otherwise
                        // that row is skipped without a message.
                        if (conn.State == ConnectionState.Open)
                        {
                            conn.ChangeDatabase(emoToolKit.objekty.help.Konfiguracja.emoDB);
                            a2c_rozmiary dc = new a2c_rozmiary(conn);
                            dc.Nazwa = dr.Cells[4].Value.ToString();
                            dc.Produkt = pr;
                            dc.ShowDialog();
                            conn.Close();
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "Nie zaznaczono żadnego produktu", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Deletes selected products one at a time, each after its own Yes/No question.
        /// </summary>
        private void usuńProduktToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (dGProdukty.SelectedRows.Count > 0)
            {
                // One connection to the program's database is used for all deletions in this
                // click.
                using (SqlConnection conn = new SqlConnection(ConnStr))
                {
                    conn.Open();

                    if (conn.State == ConnectionState.Open)
                    {
                        conn.ChangeDatabase(emoToolKit.objekty.help.Konfiguracja.emoDB);
                        // ToList() copies the selection first, because rows are removed from the
                        // grid inside the loop.
                        foreach (GridViewRowInfo dr in dGProdukty.SelectedRows.ToList())
                        {
                            Int64 pr = 0;
                            Int64.TryParse(dr.Cells[0].Value.ToString(), out pr);

                            string question = string.Format(@"Czy usunąć produkt: {0}?", dr.Cells[4].Value.ToString());
                            // Answering No skips only this product; the loop goes on to the next
                            // selected row.
                            if (MessageBox.Show(this,
                                question,
                                "Zapytanie",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                string err = string.Empty;
                                try
                                {
                                    // Usun reports failure by returning false and filling err.
                                    // Thrown exceptions are caught per product, so one failure
                                    // does not stop the others.
                                    if (emoToolKit.objekty.baza.action.produkty.Usun(pr, conn, ref err))
                                    {
                                        // The grid row is removed only after the database delete
                                        // succeeded, so grid and database stay in step.
                                        dGProdukty.Rows.Remove(dr);
                                        MessageBox.Show(this, "Optymalizacja zakończona", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    else
                                    {
                                        MessageBox.Show(this, "Usuwanie nie powiodło się: " + err, "Stop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(this, "Usuwanie nie powiodło się: " + ex.Message, "Stop",
                                                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                        conn.Close();
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "Nie zaznaczono żadnego produktu", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// All image dialogs for the selection share this one connection. Each dialog also receives
        /// the current shop from the form's sklep field.
        /// </summary>
        private void zdjęciaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dGProdukty.SelectedRows.Count > 0)
            {
                using (SqlConnection conn = new SqlConnection(ConnStr))
                {
                    conn.Open();

                    if (conn.State == ConnectionState.Open)
                    {
                        conn.ChangeDatabase(emoToolKit.objekty.help.Konfiguracja.emoDB);
                        foreach (GridViewRowInfo dr in dGProdukty.SelectedRows)
                        {
                            Int64 pr = 0;
                            Int64.TryParse(dr.Cells[0].Value.ToString(), out pr);
                            a2c_zdjecia dc = new a2c_zdjecia(conn);
                            dc.Produkt = pr;
                            dc.Sklep = sklep;
                            dc.Nazwa = dr.Cells[4].Value.ToString();
                            dc.ShowDialog();
                        }
                        conn.Close();
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "Nie zaznaczono żadnego produktu", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
