/*
 * Deletes one distributor's price-list data for the current shop and reports the outcome on the
 * form. The two delete methods each open their own context and bulk-delete rows filtered by the
 * shared fields dystrybutor and sklep. They report failure only by writing errMsg, never by
 * throwing. The delete menu handler sets typUsuwania and dystrybutor before starting bwUsuwanie.
 * Its completion handler reads errMsg and typUsuwania to set the waiting bar text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using mellaZo.model;
using calbetro.Connection;
using System.Data.Entity;
using Telerik.WinControls.UI;
using Z.EntityFramework.Extensions;

namespace mellaZo.Formatki.Cennik
{
    public partial class a2c_dystrybutorzy : Form
    {
        private void CzyszczenieProduktow()
        {
            // Cleared first because the completion handler treats an empty errMsg as success, so a
            // message left from an earlier run would otherwise be shown again.
            errMsg = string.Empty;;
            try
            {
                using (mellazo context = new mellazo(Main.GetConnemoDB().ConnectionString))
                {
                    // A timeout of 0 lets the command wait indefinitely, so a long bulk delete on
                    // a large price list is not cut off.
                    context.Database.CommandTimeout = 0;
                    // Removes only the produkty_Ceny rows whose distributor matches and whose
                    // product belongs to the shop; the products themselves stay.
                    context.BulkDelete(context.produkty_Ceny.Where(x => x.pc_Dystrybutor == dystrybutor && x.produkty.p_Sklep == sklep));
                }
            }
            catch (Exception ex)
            {
                // The exception is swallowed here, so errMsg is the only sign of failure the
                // caller gets.
                errMsg = "Wystąpił błąd w trakcie usuwania produktów: " + ex.Message;
            }
        }
        private void UsuwanieParametrow()
        {
            errMsg = string.Empty;;
            try
            {
                using (mellazo context = new mellazo(Main.GetConnemoDB().ConnectionString))
                {
                    context.Database.CommandTimeout = 0;
                    // A product linked by several price rows of this distributor appears here once
                    // per row.
                    List<produkty> dostawcaProd = context.produkty_Ceny.Where(x => x.pc_Dystrybutor == dystrybutor && x.produkty.p_Sklep == sklep).Select(x => x.produkty).ToList(); ;
                    // These supplier codes narrow the parameter rows loaded on the next line; the
                    // local list becomes an SQL IN filter.
                    var xProductsKodDostawcy = context.produkty_Ceny.Where(x => x.pc_Dystrybutor == dystrybutor && x.produkty.p_Sklep == sklep).Select(x => x.pc_KodDostawcy).ToList();


                    List<produkty_Parametr> parametryProd = context.produkty_Parametr.Where(x => x.Product.p_Sklep == sklep && xProductsKodDostawcy.Contains(x.pp_KodDostawcy)).ToList();
                    // In-memory join that keeps only parameter rows whose pp_Produkt equals one of
                    // the distributor's product Ids. For example, with product Ids {5} and
                    // parameter rows pointing at 5 and 7, only the row for 5 survives. Rows with a
                    // null pp_Produkt never match, and a duplicated product yields its parameters
                    // twice.
                    var pm = dostawcaProd.Join(parametryProd, y => (long?)y.p_Id, x => x.pp_Produkt, (y, x) => new { produkty_Parametr = x, produkty = y }).Select(z => z.produkty_Parametr);
                    var param = context.parametry_Wartosci.Where(x => x.parw_Dystrybutor == dystrybutor && x.parametry.par_Sklep == sklep);
                    // Materialised now with ToList because after param is deleted this same query
                    // would find no values and return no definitions.
                    var par = context.parametry_Wartosci.Where(x => x.parw_Dystrybutor == dystrybutor && x.parametry.par_Sklep == sklep).Select(x => x.parametry).ToList();
                    
                    // Product parameters go first, then the values, then the parameter definitions
                    // those values point to.
                    context.BulkDelete(pm);
                    context.BulkDelete(param);
                    context.BulkDelete(par);

                }
            }
            catch (Exception ex)
            {
                errMsg = "Wystąpił błąd w trakcie usuwania parametrow produktów: " + ex.Message;
            }
        }



        private void bwUsuwanie_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            radWaitingBar1.StopWaiting();
            // On error the message box is shown whatever typUsuwania is, and the bar gets a
            // neutral text instead of the per-type one.
            if (errMsg != string.Empty)
            {
                MessageBox.Show(this, errMsg, "Usuwanie cennika", MessageBoxButtons.OK, MessageBoxIcon.Error);
                radWaitingBar1.Text = "Gotowe";
            }
            else if (typUsuwania == 1)
            {
                radWaitingBar1.Text = "Produkty usunięte";
            }
            else if (typUsuwania == 2)
            {
                radWaitingBar1.Text = "Parametry usunięte";
            }
            else if (typUsuwania == 3)
            {
                radWaitingBar1.Text = "Wszystko usunięte";
                // Only type 3 reloads the list. The IsBusy check avoids starting bWload while it
                // is still running, which RunWorkerAsync does not allow.
                if (!bWload.IsBusy)
                {
                    bWload.RunWorkerAsync();
                }
            }
            else if (typUsuwania == 4)
            {
                radWaitingBar1.Text = "Produkty zerowane.";
            }
            else if (typUsuwania == 5)
            {
                radWaitingBar1.Text = "Produkty oznaczone jako niewidoczne.";
            }
            else if (typUsuwania == 6)
            {
                radWaitingBar1.Text = "Produkty zostali zerowane oraz oznaczone jako niewidoczne.";
            }
            else if (typUsuwania == 7)
            {
                radWaitingBar1.Text = "Produkty usunięte";
            }
            else if (typUsuwania == 9)
            {
                radWaitingBar1.Text = "Wszystkie produkty zostały zerowane.";
            }
            else if (typUsuwania == 10)
            {
                radWaitingBar1.Text = "Wszystkie produkty oznaczone jako niewidoczne.";
            }
            else if (typUsuwania == 11)
            {
                radWaitingBar1.Text = "Wszystkie produkty zerowane i oznaczone jako niewidoczne.";
            }
            else if (typUsuwania == 12)
            {
                radWaitingBar1.Text = "Autoaktualizacja przerwana.";
            }


        }

        private void dodajNowegoDystrybutoraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            a2c_nowy_dystrybutor nowy_Dystrybutor = new a2c_nowy_dystrybutor(Main.GetConnemoDB());
            nowy_Dystrybutor.ShowDialog();
            // Reloads after the dialog closes so a newly added distributor shows in the grid.
            if (!bWload.IsBusy)
            {
                bWload.RunWorkerAsync();
            }
        }

        private void usuwanieDystrybutoraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvDystrybutorzy.SelectedRows.Count > 0)
            {
                // Type 3 makes the completion handler report "Wszystko usunięte" and reload the
                // list.
                typUsuwania = 3;
                foreach (GridViewRowInfo row in dgvDystrybutorzy.SelectedRows)
                {
                    bool czyAktywny = false;
                    // If the cell text does not parse as a bool, czyAktywny stays false and the
                    // row is handled as inactive.
                    bool.TryParse(row.Cells["dystr_Aktywny"].Value.ToString(),out czyAktywny);
                    if (!czyAktywny)
                    {
                        // Deletion starts only when the worker is idle. With several rows
                        // selected, a later confirmation made while a deletion is still running
                        // starts nothing and the user is told.
                        bool potwierdzone = MessageBox.Show(this, "Czy na pewno usunąć " + row.Cells["dystr_Name"].Value.ToString() + "? Pamietaj, że ZAWSZE dane nieaktywnego dystrybutora są usuwane z twojego cennika podczas autoaktualizacji", "Usunięcie cennika", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                        if (potwierdzone && bwUsuwanie.IsBusy)
                            MessageBox.Show(this, "Trwa usuwanie innego dystrybutora. " + row.Cells["dystr_Name"].Value.ToString() + " nie został usunięty, spróbuj ponownie po zakończeniu.", "Usunięcie dystrybutora", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else if (potwierdzone)
                        {
                            // If the ID cell does not parse, dystrybutor becomes 0 before the
                            // worker starts.
                            int.TryParse(row.Cells["ID"].Value.ToString(), out dystrybutor);
                            bwUsuwanie.RunWorkerAsync();
                            // The waiting bar is bound to the panel and started here; the
                            // completion handler stops it.
                            radWaitingBar1.AssociatedControl = radPanel;
                            radWaitingBar1.StartWaiting();
                            radWaitingBar1.Text = "Oczekowanie na zakończenie procesu";
                        }

                    }
                    else
                        MessageBox.Show(this, "Nie można usunąć aktywnego dystrybutora.", "Usunięcie dystrybutora", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show(this, "Proszę określić wiersze do usunięcia", "Usunięcie cennika", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

    }
}
