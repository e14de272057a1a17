/*
 * Saves edits made in the distributors grid back to the database when its rows change. The
 * RowsChanged handler reads the first new row's cells and updates two records: the matching
 * sl_dystrybutor record (symbol and prefix) and the dystrybutor_sklep record for the current
 * sklep. When the row's ERP warehouse differs from the stored one, it asks the user and calls
 * AddWarehouse on the program from Fabryka before saving. A waiting bar covers radPanel while the
 * handler runs, and any exception is logged or shown instead of propagating.
 */
using mellaZo.model;
using System;
using Telerik.WinControls.Data;
using System.Data.Entity;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using calbetro.Core.Helpers;
using SG9KiyIbtdgGDf12qr;
using mellaZo.objekty.Interface;

namespace mellaZo.Formatki.Cennik
{
    public partial class a2c_dystrybutorzy : Form
    {
        private void dgvDystrybutorzy_RowsChanged(object sender, Telerik.WinControls.UI.GridViewCollectionChangedEventArgs e)
        {
            // The bar is started before the checks so that it is always paired with the
            // StopWaiting at the end, whether or not rows were added.
            radWaitingBar1.AssociatedControl = radPanel;
            radWaitingBar1.StartWaiting();

            if (e.NewItems != null && e.NewItems.Count > 0)
            {
                try
                {
                    // Only the first new item is handled; any others in the same change are
                    // ignored.
                    var row = e.NewItems[0] as GridViewDataRowInfo;
                    if (row != null)
                    {
                        using (var db = new mellazo(ConnStr))
                        {
                            // A null id cell gives sId = 0, which normally matches no record, so
                            // both lookups below come back null and nothing is saved.
                            var sId = row.Cells[z2jc63fLkugS1X8Q9N.tE1kD1vbB(1607287103 ^ 1607324655)].Value == null ? 0 : (int)row.Cells[z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1527620316 >> 2 ^ -381942375)].Value;
                            var o = db.sl_dystrybutor.Where(c => c.dyst_Id == sId).FirstOrDefault();
                            // The distributor-to-shop link is scoped to the current sklep, so the
                            // same distributor can have different settings per shop.
                            var ds = db.dystrybutor_sklep.Where(c => c.dysts_Sklep == sklep && c.dysts_Dystrybutor == sId).FirstOrDefault();

                            //zmiana nazwy hurtowni
                            if (o != null)
                            {
                                o.dyst_Symbol = row.Cells[z2jc63fLkugS1X8Q9N.tE1kD1vbB(2017798302 ^ 2017797426)].Value == null ? string.Empty : row.Cells[z2jc63fLkugS1X8Q9N.tE1kD1vbB(-134987666 ^ -134984254)].Value.ToString();
                                o.dyst_Prefiks = row.Cells[z2jc63fLkugS1X8Q9N.tE1kD1vbB(147968699 ^ 815195456 ^ 944211009)].Value == null ? string.Empty : row.Cells[z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1608452100 << 2 ^ -2138870710)].Value.ToString();
                                db.SingleUpdate(o);
                            }


                            if (ds != null)
                            {
                                var ERPWarehouse = row.Cells[z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1541740415 ^ 1541770134)].Value == null ? string.Empty : row.Cells[z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1541740415 ^ 1541770134)].Value.ToString();
                                // The ERP side is only touched when the cell differs from the
                                // stored value, so re-saving an unchanged row never calls
                                // AddWarehouse again.
                                if (ds.dysts_ERPWarehouse != ERPWarehouse)
                                {
                                    if (MessageBox.Show(string.Format(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-120428972 >> 4 ^ -7498321), ERPWarehouse), z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2137433311 << 1 ^ 20054534), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        // The program is configured with shop, firm and ERP
                                        // connection before AddWarehouse, which relies on these
                                        // being set.
                                        IProgram program = Fabryka.GetProgram(IdProgramu);
                                        program.sklep = sklep;
                                        program.Firma = Firma;
                                        program.ConnERP = Main.GetConnERP();

                                        // The id is left-padded to three digits as the warehouse
                                        // symbol, e.g. 7 becomes "007"; 1234 stays "1234" because
                                        // PadLeft never truncates.
                                        var sym = sId.ToString().PadLeft(3, '0');
                                        var message = program.AddWarehouse(ERPWarehouse, sym);

                                        if (message.Result)
                                        {
                                            MessageBox.Show(string.Format(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-959448550 ^ -959492486), ERPWarehouse), z2jc63fLkugS1X8Q9N.tE1kD1vbB(866045595 ^ 866024159), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                        else
                                        {
                                            MessageBox.Show(string.Format(z2jc63fLkugS1X8Q9N.tE1kD1vbB(301749429 << 6 ^ 2132122076), message.Description), z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1446824641 ^ 1446805124), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            // On failure the cell and the local value are cleared,
                                            // so an empty warehouse is saved below instead of the
                                            // rejected one.
                                            ERPWarehouse = string.Empty;
                                            row.Cells[z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1999259937 ^ -1999295945)].Value = ERPWarehouse;
                                        }

                                    }
                                    else
                                    {
                                        // Declining the prompt also clears the warehouse, which
                                        // replaces any previously stored value with an empty
                                        // string.
                                        ERPWarehouse = string.Empty;
                                        row.Cells[z2jc63fLkugS1X8Q9N.tE1kD1vbB(-607846661 ^ -607886829)].Value = ERPWarehouse;
                                    }
                                }


                                // A null checkbox cell counts as false; a non-bool value would
                                // throw InvalidCastException and end up in the catch below.
                                ds.dysts_Widok = row.Cells[z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(317681772 + 241498031) ^ 559209711)].Value == null ? false : (bool)row.Cells[z2jc63fLkugS1X8Q9N.tE1kD1vbB(~318005927 ^ -318035540)].Value;
                                // Uses the possibly reset local value, not the cell read earlier,
                                // so the stored warehouse matches what ended up in the grid.
                                ds.dysts_ERPWarehouse = ERPWarehouse;
                                ds.dysts_ERPFieldSKU = row.Cells[z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(2049989449 - 1980764935) ^ 69260438)].Value == null ? string.Empty : row.Cells[z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1525224474 >> 5 ^ -47699061)].Value.ToString();
                                ds.dysts_NazwaDuzaLitera = row.Cells[z2jc63fLkugS1X8Q9N.tE1kD1vbB(1481728535 ^ 1481758493)].Value == null ? false : (bool)row.Cells[z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1541740415 ^ 1541775988)].Value;

                                ds.dyst_Sciezka = row.Cells[z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1741646346 << 2 ^ 1623384810)].Value == null ? string.Empty : row.Cells[z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1307574423 - -1315319263) ^ -1672045756)].Value.ToString();
                                db.SingleUpdate(ds);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors are written to the event log when one is set; otherwise they are
                    // shown to the user.
                    if (evLog != null)
                    {
                        // The fixed text from tE1kD1vbB is prefixed to the exception message.
                        evLog.WriteEntry(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1175911101 ^ -1175867383) + ex.Message, EventLogEntryType.Error);
                    }
                    else
                    {
                        MessageBox.Show(ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            // Reached after both success and a caught exception, because the catch does not
            // rethrow.
            radWaitingBar1.StopWaiting();
        }

        protected override void Dispose(bool disposing)
        {
            // Standard form cleanup: the designer components are released only on explicit
            // disposal, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
