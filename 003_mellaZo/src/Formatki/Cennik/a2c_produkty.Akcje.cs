/*
 * Runs long database jobs for the product list of the shop in sklep on background workers. Each
 * job opens its own SqlConnection from ConnStr, switches to emoDB and calls stored procedures. A
 * DoWork handler signals failure only by putting the exception message in the shared errMsg field,
 * which the matching RunWorkerCompleted handler reads on the UI thread; a successful bWPN run then
 * starts bWload. The two akcja methods fetch a product list and run one prepared command per row,
 * logging a failed row to evLog and carrying on. Progress text shows a running count over the row
 * total.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Z.EntityFramework.Extensions;

namespace mellaZo.Formatki.Cennik
{
    public partial class a2c_produkty : Form
    {
        /// <summary>
        /// Clears errMsg first, so a message left by an earlier job is not taken as this run's
        /// failure, then runs one of two procedures once for the shop.
        /// </summary>
        private void bWPN_DoWork(object sender, DoWorkEventArgs e)
        {
            errMsg = string.Empty;
            var cs_ = "a2c_WykonajWyraz_b2b";
            // Only the value 1 selects the duplicated-PN procedure; any other value, 0 included,
            // keeps the default one.
            if (zdublowanyPN == 1)
            {
                cs_ = "a2c_WykonajWyrazZdublowanyPN_b2b";
            }
            else
            {
                cs_ = "a2c_WykonajWyraz_b2b";
            }

            try
            {
                using (var conn = new SqlConnection(ConnStr))
                {
                    conn.Open();
                    if (conn.State == ConnectionState.Open)
                    {
                        // The procedures are called in the program's database, whatever database
                        // the connection string names.
                        conn.ChangeDatabase(emoToolKit.objekty.help.Konfiguracja.emoDB);
                        using (var cmd = new SqlCommand(cs_, conn))
                        {
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Parameters.Add("@Sklep_id", SqlDbType.Int).Value = sklep;
                            cmd.ExecuteNonQuery();
                        }
                        conn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Because the exception is caught here, the worker's own Error property stays
                // null, and the completed handler learns of the failure only through errMsg. The
                // log entry also names the procedure that was run.
                errMsg = ex.Message;
                if (evLog != null)
                    evLog.WriteEntry($"Wykonaj wyraz: '{cs_}'\r\n{ex.Message}", EventLogEntryType.Error);

            }
        }

        private void bWPN_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An empty errMsg counts as success, and only then is bWload started, so a failed run
            // leaves the grid as it was.
            if (errMsg != string.Empty)
            {
                tSSLabel.Text = "Skanowanie nie powiodło się.";
                MessageBox.Show(this, errMsg, "Wykonaj wyraz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                tSSLabel.Text = "Zakończono.";
                bWload.RunWorkerAsync();
            }
            // This runs on both paths, so the bar is reset whether the procedure worked or not.
            tSPBar.Style = ProgressBarStyle.Continuous;
        }

        /// <summary>
        /// Disables the task menu before starting; bWbezkategorii_RunWorkerCompleted enables it
        /// again. If the worker is already busy, no second run starts and the menu stays disabled
        /// until the running job completes.
        /// </summary>
        private void produktyBezKategoriiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cMSzadania.Enabled = false;
            tSPBar.Style = ProgressBarStyle.Continuous;
            tSSLabel.Text = "Wyszukiwanie produktów bez kategorii...";

            if (!bWbezkategorii.IsBusy)
                bWbezkategorii.RunWorkerAsync();
        }

        /// <summary>
        /// Fetches the products that have no category and calls NowaKategoria for each one on the
        /// same open connection, so the connection must stay open through the whole loop.
        /// </summary>
        private void bWbezkategorii_DoWork(object sender, DoWorkEventArgs e)
        {
            errMsg = string.Empty;
            try
            {
                using (var dane = new DataSet())
                {
                    using (var conn = new SqlConnection(ConnStr))
                    {
                        conn.Open();
                        if (conn.State == ConnectionState.Open)
                        {
                            conn.ChangeDatabase(emoToolKit.objekty.help.Konfiguracja.emoDB);
                            using (var cmd = new SqlCommand("a2c_produkty_ProduktyBezKategorii", conn))
                            {
                                cmd.CommandType = CommandType.StoredProcedure;
                                cmd.Parameters.Add("@Sklep_Id", SqlDbType.Int).Value = sklep;
                                using (var da = new SqlDataAdapter(cmd)) { da.Fill(dane, "Produkty"); }
                            }

                            // Used only in the progress text; a row set of 40 shows "1/40" up to
                            // "40/40".
                            var count = dane.Tables["Produkty"].Rows.Count;

                            var indeks = 0;
                            foreach (DataRow row in dane.Tables["Produkty"].Rows)
                            {
                                var id = 0L;
                                var NadKategoria = 0;
                                // TryParse sets the value to 0 when the text does not parse, so a
                                // null or empty PN_Id or Nadkategoria is passed on as 0 and is not
                                // skipped.
                                long.TryParse(row["PN_Id"].ToString(), out id);
                                int.TryParse(row["Nadkategoria"].ToString(), out NadKategoria);
                                var msG = string.Empty;
                                // A false result fills msG through ref and is only logged; the
                                // loop goes on to the next product, so one bad row does not stop
                                // the job or set errMsg.
                                if (!emoToolKit.objekty.baza.action.produkty.NowaKategoria(sklep, id, NadKategoria, row["Kategoria"].ToString(), conn, ref msG))
                                {
                                    if (evLog != null)
                                        evLog.WriteEntry($"produkty_b2b/ BezKategorii \r\n{msG}", EventLogEntryType.Error);
                                }

                                indeks++;
                                // The running count is passed as the percent argument and is not
                                // scaled to 0–100. The ProgressChanged handler reads only the
                                // UserState text.
                                bWbezkategorii.ReportProgress(indeks, $"pobranie produktów bez kategorii {indeks}/{count}");
                            }
                            conn.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The message is kept in errMsg for the completed handler, and the event log
                // records it too.
                errMsg = ex.Message;
                if (evLog != null)
                    evLog.WriteEntry($"produkty_b2b/ BezKategorii \r\n{ex.Message}", EventLogEntryType.Error);
            }
        }

        private void bWbezkategorii_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (errMsg != string.Empty)
            {
                // Failure is shown with the Information icon, and the status label is left as it
                // was, still holding the last progress text.
                MessageBox.Show(this, errMsg, "Produkty bez kategorii", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                tSSLabel.Text = "Zakończono.";
            }
            // Runs on both paths, undoing the disable done when the job was started from the menu.
            cMSzadania.Enabled = true;
        }

        private void bWbezkategorii_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // UserState is the "n/count" text built in bWbezkategorii_DoWork.
            tSSLabel.Text = string.Format("{0}...{1}", "Wyszukiwanie produktów bez kategorii...", e.UserState.ToString());
        }

        private void skopiujSymbolDoSchowkaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // With several rows selected nothing is copied, because it is unclear which symbol
                // to take.
                if (dGProdukty.SelectedRows.Count > 1)
                {
                    MessageBox.Show(this, "Zaznaczono więcej niż jeden wiersz", "Skopiuj symbol do schowka", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // FirstOrDefault gives null when no row is selected, which leads to the "no
                    // product" message below.
                    var row = dGProdukty.SelectedRows.FirstOrDefault();
                    if (row != null)
                        Clipboard.SetText(row.Cells["PC_SymSymWew"].Value.ToString());
                    else
                        MessageBox.Show(this, "Brak wybranego produktu", "Skopiuj symbol do schowka", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }

            }
            catch (Exception ex)
            { errMsg = ex.Message; }
        }

        /// <summary>
        /// Fetches the shop's product list, then runs a procedure that assigns each product to all
        /// elements for every row. It never sets errMsg, so any failure reaches only the event log
        /// and the caller cannot detect it. _bw must report progress.
        /// </summary>
        private void akcjaPodkategoria(BackgroundWorker _bw)
        {
            try
            {
                using (var dane = new DataSet())
                {
                    using (var conn = new SqlConnection(ConnStr))
                    {
                        conn.Open();
                        if (conn.State == ConnectionState.Open)
                        {
                            conn.ChangeDatabase(emoToolKit.objekty.help.Konfiguracja.emoDB);
                            using (var cmd = new SqlCommand(@"a2c_prod_b2b_WYCIAGNIJ", conn))
                            {
                                cmd.CommandType = CommandType.StoredProcedure;
                                cmd.Parameters.Add("@Sklep_id", SqlDbType.Int).Value = sklep;
                                using (var da = new SqlDataAdapter(cmd)) { da.Fill(dane, "produkty"); }
                            }

                            var count = dane.Tables["produkty"].Rows.Count;

                            var indeks = 0;
                            using (var cmd = new SqlCommand("a2c_prod_b2b_PodkategoriaWszElem", conn))
                            {
                                cmd.CommandType = CommandType.StoredProcedure;
                                // The parameters are declared without values and the command is
                                // prepared once; each row then sets only the values, so one
                                // command object serves the whole loop.
                                cmd.Parameters.Add("@PC_Id", SqlDbType.BigInt);
                                cmd.Parameters.Add("@Sklep_id", SqlDbType.Int);
                                cmd.Prepare();

                                foreach (DataRow row in dane.Tables["produkty"].Rows)
                                {
                                    var pc_Id = 0L;
                                    long.TryParse(row["PC_Id"].ToString(), out pc_Id);
                                    try
                                    {
                                        cmd.Parameters["@PC_Id"].Value = pc_Id;
                                        // The shop stays the same on every pass but is set again
                                        // with each row's value.
                                        cmd.Parameters["@Sklep_id"].Value = sklep;
                                        cmd.ExecuteNonQuery();
                                    }
                                    catch (Exception ex)
                                    {
                                        // A failed row is logged and skipped, so the count still
                                        // moves on and the progress text reaches count/count.
                                        if (evLog != null)
                                            evLog.WriteEntry($"b2b prod \r\n{ex.Message}", EventLogEntryType.Error);
                                    }

                                    indeks++;
                                    _bw.ReportProgress(indeks, $"Przypisanie produktu do wszystkich kategorii {indeks}/{count}");
                                }
                            }
                            conn.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // This outer catch covers connection, fetch and prepare failures, and the whole
                // job ends here without any row being processed.
                if (evLog != null)
                    evLog.WriteEntry($"b2b prod  {ex.Message}", EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Runs the same per-product procedure as akcjaPodkategoria, but only for products that the
        /// fetch procedure returns for a modification cutoff five days back. Failures go only to
        /// the event log.
        /// </summary>
        private void akcjaStareProdukty(BackgroundWorker _bw)
        {
            try
            {
                using (var dane = new DataSet())
                {
                    using (var conn = new SqlConnection(ConnStr))
                    {
                        conn.Open();
                        if (conn.State == ConnectionState.Open)
                        {
                            conn.ChangeDatabase(emoToolKit.objekty.help.Konfiguracja.emoDB);
                            using (var cmd = new SqlCommand(@"a2c_prod_b2b_WYCIAGNIJ_STARE_PRODUKTY", conn))
                            {
                                cmd.CommandType = CommandType.StoredProcedure;
                                cmd.Parameters.Add("@Sklep_id", SqlDbType.Int).Value = sklep;
                                // DateTime.Now is local time, so a run at 14:00 passes 14:00 five
                                // days earlier; the fetch procedure decides how that cutoff is
                                // used.
                                cmd.Parameters.Add("@PN_DataModyfikacji", SqlDbType.DateTime).Value = DateTime.Now.AddDays(-5);
                                using (var da = new SqlDataAdapter(cmd)) { da.Fill(dane, "produkty"); }
                            }

                            var count = dane.Tables["produkty"].Rows.Count;

                            var indeks = 0;
                            using (var cmd = new SqlCommand("a2c_prod_b2b_PodkategoriaWszElem", conn))
                            {
                                cmd.CommandType = CommandType.StoredProcedure;
                                cmd.Parameters.Add("@PC_Id", SqlDbType.BigInt);
                                // Unlike akcjaPodkategoria, this command takes only @PC_Id and no
                                // shop parameter.
                                cmd.Prepare();

                                foreach (DataRow row in dane.Tables["produkty"].Rows)
                                {
                                    var pc_Id = 0L;
                                    long.TryParse(row["PC_Id"].ToString(), out pc_Id);
                                    try
                                    {
                                        cmd.Parameters["@PC_Id"].Value = pc_Id;
                                        cmd.ExecuteNonQuery();
                                    }
                                    catch (Exception ex)
                                    {
                                        // A failed product is logged and the loop moves to the
                                        // next one.
                                        if (evLog != null)
                                            evLog.WriteEntry($"b2b Wyciągnij_stare_produkty \r\n{ex.Message}", EventLogEntryType.Error);
                                    }

                                    indeks++;
                                    _bw.ReportProgress(indeks, $"przypisanie produktu do wszystkich kategorii {indeks}/{count}");
                                }
                            }
                            conn.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached when the connection, the fetch or Prepare fails; the job stops with
                // nothing processed, and errMsg is left unchanged.
                if (evLog != null)
                    evLog.WriteEntry($"produkty_b2b/ Wyciągnij_stare_produkty \r\n{ex.Message}", EventLogEntryType.Error);
            }
        }
    }
}
