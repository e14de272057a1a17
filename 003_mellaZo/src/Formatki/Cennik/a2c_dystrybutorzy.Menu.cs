/*
 * Menu handlers of the distributor grid form that act on the selected distributor rows. Most
 * handlers follow one pattern: store a clearing code in typUsuwania, ask for confirmation, put the
 * row's distributor id into the shared dystrybutor field, then start the bwUsuwanie worker and
 * show the waiting bar on radPanel. The margin handler updates category margins directly through
 * the model context. The status handler opens one status window per row. The report handler picks
 * an Excel path and runs ExportPliku on the bWimport worker, which passes errors back through
 * errMsg to its completion handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Web.Services;
using System.ServiceModel;
using calbetro.Context;
using System.IO;
using System.Data.SqlClient;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using mellaZo.model;
namespace mellaZo.Formatki.Cennik
{
    public partial class a2c_dystrybutorzy : Form
    {
        /// <summary>
        /// Starts clearing of type 8, the distributor's products according to its prompt, and hands
        /// the work to bwUsuwanie instead of doing it on the UI thread.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            if (dgvDystrybutorzy.SelectedRows.Count > 0)
            {
                // RunWorkerAsync is called with no argument, so the form fields typUsuwania and
                // dystrybutor are the only values this handler sets for the run.
                typUsuwania = 8;
                if (MessageBox.Show(this, "Czy wyczyścić produkty z dystrybutora?", "mellaZo Desktop", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    foreach (GridViewRowInfo row in this.dgvDystrybutorzy.SelectedRows)
                    {
                        // RunWorkerAsync makes IsBusy true at once, so this check fails on every
                        // later pass. With three rows selected, only the first row iterated
                        // reaches the worker, and the others are skipped without a message; a
                        // worker already busy from an earlier click skips them all.
                        if (!bwUsuwanie.IsBusy)
                        {
                            // A cell that does not parse makes TryParse set dystrybutor to 0, and
                            // the worker is still started with that value.
                            int.TryParse(row.Cells["Dystrybutor"].Value.ToString(), out dystrybutor);
                            bwUsuwanie.RunWorkerAsync();
                            radWaitingBar1.AssociatedControl = radPanel;
                            radWaitingBar1.StartWaiting();
                            radWaitingBar1.Text = "Czyszczę dane czekaj...";
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "Proszę zaznaczyć dystrybutora.", "mellaZo Desktop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Same flow as the handler above, with type 6, which its prompt describes as removing the
        /// distributor's prices.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            if (dgvDystrybutorzy.SelectedRows.Count > 0)
            {
                typUsuwania = 6;
                if (MessageBox.Show(this, "Czy usunąć ceny z tego dystrybutora?", "mellaZo Desktop", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    foreach (GridViewRowInfo row in this.dgvDystrybutorzy.SelectedRows)
                    {
                        if (!bwUsuwanie.IsBusy)
                        {
                            int.TryParse(row.Cells["Dystrybutor"].Value.ToString(), out dystrybutor);
                            bwUsuwanie.RunWorkerAsync();
                            radWaitingBar1.AssociatedControl = radPanel;
                            radWaitingBar1.StartWaiting();
                            radWaitingBar1.Text = "Czyszczę dane czekaj...";
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "Proszę zaznaczyć dystrybutora.", "mellaZo Desktop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Same flow with type 7, which its prompt describes as clearing the distributor's
        /// descriptive fields.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            if (dgvDystrybutorzy.SelectedRows.Count > 0)
            {
                typUsuwania = 7;
                if (MessageBox.Show(this, "Czy wyczyścić pola opisowe z dystrybutora?", "mellaZo Desktop", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    foreach (GridViewRowInfo row in this.dgvDystrybutorzy.SelectedRows)
                    {
                        if (!bwUsuwanie.IsBusy)
                        {
                            int.TryParse(row.Cells["Dystrybutor"].Value.ToString(), out dystrybutor);
                            bwUsuwanie.RunWorkerAsync();
                            radWaitingBar1.AssociatedControl = radPanel;
                            radWaitingBar1.StartWaiting();
                            radWaitingBar1.Text = "Czyszczę dane czekaj...";
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "Proszę zaznaczyć dystrybutora.", "mellaZo Desktop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            // Sets one margin on every category of this shop that belongs to the selected
            // distributor, using the text typed into an a2c_input dialog.
            decimal marza;
            if (dgvDystrybutorzy.SelectedRows.Count > 0)
            {
                a2c_input inp = new a2c_input();
                inp.Title = "Wpisz wartość marży"; inp.TitleGroup = "Marża:"; inp.TitleNazwa = "";
                // ShowDialog blocks until the input form closes; Nazwa then carries the typed
                // text, and empty or whitespace text ends the handler with a prompt.
                inp.ShowDialog();
                if (!string.IsNullOrWhiteSpace(inp.Nazwa))
                {
                // The 20 does not survive a failed parse: TryParse uses the current culture, and
                // text such as "abc" sets marza to 0, which is then written to the categories.
                marza = 20;
                try
                {
                        decimal.TryParse(inp.Nazwa, out marza);
                        int dystID = 0;
                    // Each pass overwrites dystID, so with several rows selected only the last row
                    // iterated decides the distributor.
                    foreach (GridViewRowInfo row in this.dgvDystrybutorzy.SelectedRows)
                        {
                            int.TryParse(row.Cells["Dystrybutor"].Value.ToString(), out dystID);
                        }

                        // The context is built from ConnStr and disposed right after the single
                        // update.
                        using (mellaZo.model.mellazo context = new mellaZo.model.mellazo(ConnStr))
                        {
                            var categories = context.kategories.Where(category => category.kat_Sklep == sklep && category.kat_Dystrybutor == dystID);
                            // UpdateFromQuery writes only kat_Marza, applying it to every category
                            // matched by the shop and distributor filter above.
                            categories.UpdateFromQuery(x => new mellaZo.model.kategorie { kat_Marza = marza });
                        }
                        MessageBox.Show(this, "Ustawienie marży zakończone", "mellaZo Desktop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    catch (Exception ex)
                    {
                        // A failure while reading the cell or updating shows the exception text,
                        // and the success message is not shown.
                        MessageBox.Show(this, ex.Message, "mellaZo Desktop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
                else
                {
                    MessageBox.Show(this, "Proszę wpisać marżę.", "mellaZo Desktop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                MessageBox.Show(this, "Proszę zaznaczyć dystrybutora.", "mellaZo Desktop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Opens an a2c_status_sklep window for each selected row, passing the distributor id, its
        /// name from the Nazwa column and this form's shop, as a child of the same MDI parent. With
        /// no row selected it does nothing, unlike the other handlers.
        /// </summary>
        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            if (dgvDystrybutorzy.SelectedRows.Count > 0)
            {

                foreach (GridViewRowInfo row in this.dgvDystrybutorzy.SelectedRows)
                {
                    int id = 0;
                    int.TryParse(row.Cells["Dystrybutor"].Value.ToString(), out id);

                    // The try covers one row, so a failure creating or showing one window shows
                    // its message and the loop goes on with the next row.
                    try
                    {
                        a2c_status_sklep status = new a2c_status_sklep(Main.GetConnemoDB());
                        status.Dystrybutor = id;
                        status.NazwaDyst = row.Cells["Nazwa"].Value.ToString();
                        status.SklepId = this.sklep;
                        status.MdiParent = this.MdiParent;
                        status.Show();
                    }
                    catch (Exception ex) { MessageBox.Show(ex.Message); }
                    finally { }

                }
            }
        }

        /// <summary>
        /// Clears the zenroBex products with typUsuwania 10.
        /// </summary>
        private void czyszczenieProduktówToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same flow as the clearing handlers above; only one selected row per click reaches
            // the worker.
            if (dgvDystrybutorzy.SelectedRows.Count > 0)
            {
                typUsuwania = 10;
                if (MessageBox.Show(this, "Czy wyczyścić Produkty zenroBex?", "mellaZo Desktop", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    foreach (GridViewRowInfo row in this.dgvDystrybutorzy.SelectedRows)
                    {
                        if (!bwUsuwanie.IsBusy)
                        {
                            int.TryParse(row.Cells["Dystrybutor"].Value.ToString(), out dystrybutor);
                            bwUsuwanie.RunWorkerAsync();
                            radWaitingBar1.AssociatedControl = radPanel;
                            radWaitingBar1.StartWaiting();
                            radWaitingBar1.Text = "Czyszczę dane czekaj...";
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "Proszę zaznaczyć dystrybutora.", "mellaZo Desktop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        /// <summary>
        /// Type 11, which its prompt describes as clearing the distributor's files. The whole
        /// handler sits in a try whose empty catch drops any exception, for example from a null
        /// Dystrybutor cell, without a message.
        /// </summary>
        private void usuwanieKompletneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvDystrybutorzy.SelectedRows.Count > 0)
                {
                    typUsuwania = 11;
                    if (MessageBox.Show(this, "Czy wyczyścić pliki dystrybutora?", "mellaZo Desktop", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        foreach (GridViewRowInfo row in this.dgvDystrybutorzy.SelectedRows)
                        {
                            if (!bwUsuwanie.IsBusy)
                            {
                                int.TryParse(row.Cells["Dystrybutor"].Value.ToString(), out dystrybutor);
                                bwUsuwanie.RunWorkerAsync();
                                radWaitingBar1.AssociatedControl = radPanel;
                                radWaitingBar1.StartWaiting();
                                radWaitingBar1.Text = "Czyszczę dane czekaj...";
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show(this, "Proszę zaznaczyć dystrybutora.", "mellaZo Desktop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception) { }
        }

        private void usuwanieParametrówToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvDystrybutorzy.SelectedRows.Count > 0)
            {
                if (MessageBox.Show(this, "Czy wyczyścić informacje o kategoriach z dystrybutora?", "mellaZo Desktop", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Here typUsuwania is assigned only after the Yes answer, so a No leaves the
                    // previous value in place.
                    typUsuwania = 12;
                    foreach (GridViewRowInfo row in this.dgvDystrybutorzy.SelectedRows)
                    {
                        if (!bwUsuwanie.IsBusy)
                        {
                            int.TryParse(row.Cells["Dystrybutor"].Value.ToString(), out dystrybutor);
                            bwUsuwanie.RunWorkerAsync();
                            radWaitingBar1.AssociatedControl = radPanel;
                            radWaitingBar1.StartWaiting();
                            radWaitingBar1.Text = "Czyszczę dane czekaj...";
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "Proszę zaznaczyć dystrybutora.", "mellaZo Desktop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        /// <summary>
        /// Exports the selected distributor's products to an Excel file chosen by the user, running
        /// the export on bWimport so the form stays responsive.
        /// </summary>
        private void raportProduktowNieaktualizowanychToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvDystrybutorzy.SelectedRows.Count > 0)
                {
                    SaveFileDialog File = new SaveFileDialog();
                    File.Filter = "Arkusz Excel (*.xlsx)|*.xlsx";
                    File.RestoreDirectory = true;
                    // The distributor is read from the "Dystrybutor" column of the first selected
                    // row, and is not changed while a clearing worker still uses it.
                    if (bwUsuwanie.IsBusy)
                    {
                        MessageBox.Show(this, "Trwa czyszczenie danych, proszę czekać.", "mellaZo Desktop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // The id is set before the file dialog, so cancelling the dialog still leaves
                    // dystrybutor changed.
                    int.TryParse(dgvDystrybutorzy.SelectedRows[0].Cells["Dystrybutor"].Value.ToString(), out dystrybutor);

                    if (File.ShowDialog() == DialogResult.OK)
                    {
                        // If bWimport is still running from an earlier report, RunWorkerAsync
                        // throws InvalidOperationException, the empty catch below discards it, and
                        // the new request is ignored.
                        errMsg = string.Empty;
                        filePathLocation = File.FileName;
                        bWimport.RunWorkerAsync();
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Runs on a worker thread; its outcome reaches the UI only through errMsg, which
        /// bWimport_RunWorkerCompleted reads.
        /// </summary>
        private void bWimport_DoWork(object sender, DoWorkEventArgs e)
        {
            errMsg = string.Empty;
            ExportPliku();
        }

        /// <summary>
        /// Builds one SQL query for the current shop and distributor and writes its rows to
        /// filePathLocation.
        /// </summary>
        private void ExportPliku()
        {
            try
            {
                using (dcDataContext dc = new dcDataContext(Main.GetConnStr(0)))
                {
                    List<Product> products = new List<Product>();
                    // powyrzucać te pozycje które mają status7 98 lub 99
                    string SqlSelRow;
                    // string.Format fills {0} with the shop, {1} with the distributor and {2} with
                    // the database named by Konfiguracja.emoDB, which holds lokalizacje. The
                    // subquery fills scie with the storage location of each product's category,
                    // and it must return at most one row per category, or the query fails and the
                    // error ends up in errMsg.
                    SqlSelRow = string.Format(@"select  p.id,p.twr_kod,p.status, p.name, p.price,p.data,p.aktywny,p.status_akt,scie=(SELECT storage_loc FROM {2}.dbo.lokalizacje WHERE kategoria_id=p.category_id) from products as p where p.status_akt<>98 and p.status_akt<>99 and p.sklep_id={0} and p.dystrybutor_id={1}",sklep,dystrybutor.ToString(),emoToolKit.objekty.help.Konfiguracja.emoDB);
                    // ExecuteQuery maps result columns onto Product by name, and ToList runs the
                    // query while the data context is still open.
                    List<Product> sw = dc.ExecuteQuery<Product>(SqlSelRow, 1).ToList();
                    if (sw.Count() > 0)
                    {
                        // The workbook is created with a sheet named C2SProdukty, then saved to
                        // the same path with the same rows.
                        excel.CreateSpreadsheetWorkbook(filePathLocation,"C2SProdukty", sw);
                        excel.Save(filePathLocation, sw);
                    }
                    else
                    {
                        // With no matching rows no file is written, and this message is shown from
                        // the worker thread.
                        MessageBox.Show(this, "Dystrybutor wszystkie produkty są aktywowane - nie ma raportu", "mellaZo Desktop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message text is kept; the worker itself completes normally, so e.Error
                // in the completion handler stays null.
                errMsg = ex.Message.ToString();
            }
        }

        private void bWimport_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        private void bWimport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            // An empty errMsg is treated as success and shows nothing, so no message follows a
            // saved file.
            if (errMsg != string.Empty)
            {
                MessageBox.Show(this, "Błąd: " + errMsg, "mellaZo Desktop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void usuwaniePowKatProStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvDystrybutorzy.SelectedRows.Count > 0)
            {
                if (MessageBox.Show(this, "Czy wyczyścić informacje o kategoriach z tego dystrbutora?", "mellaZo Desktop", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Type 9 is set, like type 12, only after the Yes answer; the two prompts
                    // differ only in wording.
                    typUsuwania = 9;
                    foreach (GridViewRowInfo row in this.dgvDystrybutorzy.SelectedRows)
                    {
                        if (!bwUsuwanie.IsBusy)
                        {
                            int.TryParse(row.Cells["Dystrybutor"].Value.ToString(), out dystrybutor);
                            bwUsuwanie.RunWorkerAsync();
                            radWaitingBar1.AssociatedControl = radPanel;
                            radWaitingBar1.StartWaiting();
                            radWaitingBar1.Text = "Czyszczę dane czekaj...";
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "Proszę zaznaczyć dystrybutora.", "mellaZo Desktop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
