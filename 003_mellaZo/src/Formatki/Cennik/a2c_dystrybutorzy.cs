/*
 * Shows the distributors linked to one shop (`sklep`) in a grid and starts removal work for the
 * selected ones. On load, a background worker gives every distributor a per-shop row in
 * `dystrybutor_sklep`, inserting defaults for any that are missing. It then projects those rows
 * into view models and reads SKU field options from the ERP settings. Its completion handler binds
 * the grid on the UI thread. `errMsg`, `lDistributors` and `lSkus` are written by the worker and
 * read only after it completes. The menu handlers store `typUsuwania` and `dystrybutor` in fields
 * before starting the removal worker.
 */
using Microsoft.Win32;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

using mellaZo.Formatki.Cennik;
using mellaZo.model;

using calbetro.Core;
using calbetro.Core.Helpers;
using lormeVan.Get.Ustawienia;

using Telerik.WinControls.UI;

namespace mellaZo.Formatki.Cennik
{
    public partial class a2c_dystrybutorzy : Form
    {
        public EventLogHelper evLog { get { return __evLog__; } set { __evLog__ = value; } }
        public int IdProgramu { get { return __IdProgramu__; } set { __IdProgramu__ = value; } }
        public int Firma { get { return __Firma__; } set { __Firma__ = value; } }

        /// <summary>
        /// Shop id used by every query in the load worker, so it has to be set before the form
        /// loads; otherwise it stays 0.
        /// </summary>
        public int sklep;

        /// <summary>
        /// Id of the distributor for the removal worker, parsed from the grid row's `Id` cell on
        /// the UI thread just before `bwUsuwanie` starts.
        /// </summary>
        private int dystrybutor;
        /// <summary>
        /// Removal kind chosen from the menu: 1 for the category assignment, 2 for assigned
        /// products.
        /// </summary>
        private int typUsuwania;

        List<DystrybutorViewModel> lDistributors;
        List<SkuField> lSkus;
        /// <summary>
        /// Empty means the load succeeded; the load worker's catch fills it and the completion
        /// handler tests it.
        /// </summary>
        string errMsg;

        string filePathLocation;

        EventLogHelper __evLog__;

        string ConnStr;

        int __IdProgramu__;
        int __Firma__;

        private IContainer components;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem usuwanieKategoriiToolStripMenuItem;
        private ToolStripMenuItem usuwanieProduktówToolStripMenuItem;
        private BackgroundWorker bWload;
        private BackgroundWorker bwUsuwanie;
        private ToolStripMenuItem dodajNowegoDystrybutoraToolStripMenuItem;
        private ToolStripMenuItem usuwanieDystrybutoraToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem czyszczenieProduktówToolStripMenuItem;
        private ToolStripMenuItem usuwanieKompletneToolStripMenuItem;
        private ToolStripMenuItem usuwanieParametrówToolStripMenuItem;
        private ToolStripMenuItem raportProduktowNieaktualizowanychToolStripMenuItem;
        private BackgroundWorker bWimport;
        private ToolStripMenuItem usuwaniePowKatProStripMenuItem;
        private RadGridView dgvDystrybutorzy;
        private RadWaitingBar radWaitingBar1;
        private DotsSpinnerWaitingBarIndicatorElement dotsSpinnerWaitingBarIndicatorElement1;
        private Telerik.WinControls.Themes.Windows8Theme windows8Theme1;
        private RadPanel radPanel;

        /// <summary>
        /// The connection string is kept for the mellazo context that the background work opens.
        /// </summary>
        public a2c_dystrybutorzy(string connStr)
        {
            // Fields are given non-null values before `InitializeComponent`, so nothing created
            // there sees null lists or strings.
            lDistributors = new List<DystrybutorViewModel>();
            lSkus = new List<SkuField>();
            errMsg = string.Empty;
            filePathLocation = string.Empty;
            ConnStr = string.Empty;


            InitializeComponent();
            // The empty placeholder is replaced by the caller's string, which is the one the load
            // worker opens its context with.
            ConnStr = connStr;
        }

        private void a2c_dystrybutorzy_Load(object sender, EventArgs e)
        {
            // Wires F1 help for the form to a topic keyword taken from `Happ`.
            HelpProvider hp = new HelpProvider();
            hp.HelpNamespace = Happ.ReturnHelpFileName;
            hp.SetHelpNavigator(this, HelpNavigator.Topic);
            hp.SetHelpKeyword(this, Happ.ReturnHelpZone);

            // The waiting bar is started here and stopped in `bWload_RunWorkerCompleted`, so it
            // spins for the whole background load.
            radWaitingBar1.AssociatedControl = radPanel;
            radWaitingBar1.StartWaiting();
            radWaitingBar1.Text = "Aktualizacja kategorii";

            bWload.RunWorkerAsync();


        }

        private void usuwanieKategoriiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removal needs at least one selected grid row; with none, only a notice is shown.
            if (dgvDystrybutorzy.SelectedRows.Count > 0)
            {

                DialogResult result = MessageBox.Show(this,   "Usunąć przypisanie kategorii do dystrybutora?" + Environment.NewLine + "Usuwanie może chwilę potrwać...",
                    "Aktualizacja kategorii", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    typUsuwania = 1;

                    // `RunWorkerAsync` returns at once and `IsBusy` stays true while that run
                    // lasts, so any row reached during a run is skipped rather than queued.
                    foreach (GridViewRowInfo info in dgvDystrybutorzy.SelectedRows)
                    {
                        if (bwUsuwanie.IsBusy == false)
                        {
                            // If the `Id` text doesn't parse, `TryParse` leaves `dystrybutor` at
                            // 0.
                            int.TryParse(info.Cells["Id"].Value.ToString(), out dystrybutor);

                            bwUsuwanie.RunWorkerAsync();

                            radWaitingBar1.AssociatedControl = radPanel;
                            radWaitingBar1.StartWaiting();
                            radWaitingBar1.Text = "Usuwanie";
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "Nie wybrano dystrybutora", "Aktualizacja kategorii", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void usuwanieProduktówToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvDystrybutorzy.SelectedRows.Count > 0)
            {
                // The kind is set before the confirmation, so `typUsuwania` becomes 2 even when
                // the user answers No.
                typUsuwania = 2;
                DialogResult result = MessageBox.Show(this, "Usunac przypisane produkty do dystrybutora?", "Aktualizacja produktow", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {

                    foreach (GridViewRowInfo info in dgvDystrybutorzy.SelectedRows)
                    {
                        if (bwUsuwanie.IsBusy == false)
                        {
                            int.TryParse(info.Cells["Id"].Value.ToString(), out dystrybutor);

                            bwUsuwanie.RunWorkerAsync();

                            radWaitingBar1.AssociatedControl = radPanel;
                            radWaitingBar1.StartWaiting();
                            radWaitingBar1.Text = "Usuwanie";
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "Nie wybrano dystrybutora", "Aktualizacja produktow", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void bWload_DoWork(object sender, DoWorkEventArgs e)
        {
            // New lists are created on each run, so a reload replaces earlier results instead of
            // adding to them.
            lDistributors = new List<DystrybutorViewModel>();
            lSkus = new List<SkuField>();

            try
            {

                using (var ctx = new mellaZo.model.mellazo(ConnStr))

                {
                    List<dystrybutor_sklep> lDysSklTemp = new List<dystrybutor_sklep>();

                    // One existence query is run per distributor. For example, with 3 distributors
                    // of which 1 is already linked to the shop, 2 default rows are collected.
                    foreach (var dyst in ctx.sl_dystrybutor.ToList())
                    {
                        if (ctx.dystrybutor_sklep.Where(d => d.dysts_Sklep == sklep && d.dysts_Dystrybutor == dyst.dyst_Id).FirstOrDefault() == null)
                        {
                            // New links start with an empty ERP SKU field and warehouse,
                            // `PNJakoSymbol` 0, and every flag false.
                            lDysSklTemp.Add(new dystrybutor_sklep()
                            {
                                dysts_Dystrybutor = dyst.dyst_Id,
                                dysts_NazwaDuzaLitera = false,
                                dysts_ERPFieldSKU = string.Empty,
                                dysts_ERPWarehouse = string.Empty,
                                dysts_PNJakoSymbol = 0,
                                dysts_Sklep = sklep,
                                dysts_Widok = false
                            });
                        }
                    }
                    // The insert is skipped when every distributor already has a link for this
                    // shop.
                    if (lDysSklTemp.Count > 0)
                        ctx.BulkInsert(lDysSklTemp);


                    // Runs after the insert, so the list covers every distributor for this shop,
                    // including the rows just added.
                    lDistributors = (from d in ctx.dystrybutor_sklep
                                     where d.dysts_Sklep == sklep
                                     select new DystrybutorViewModel
                                     {
                                         // Nullable flags map null to false, and a null or empty
                                         // export path becomes an empty string, so the grid never
                                         // gets null for these fields.
                                         Automat = d.sl_dystrybutor.dyst_Widok ?? false,
                                         Availability = d.sl_dystrybutor.dyst_Dostepnosc,
                                         DistributorName = d.sl_dystrybutor.dyst_Nazwa,
                                         Industry = d.sl_dystrybutor.dystrybutor_branza.dystb_Nazwa,
                                         Integrate = d.dysts_Widok ?? false,
                                         Magazyn = d.dysts_ERPWarehouse,
                                         System = d.sl_dystrybutor.dyst_System ?? false,
                                         Prefix = d.sl_dystrybutor.dyst_Prefiks,
                                         Id = d.dysts_Dystrybutor,
                                         Symbol = d.sl_dystrybutor.dyst_Symbol,
                                         SKUField = d.dysts_ERPFieldSKU,
                                         ExportPath = string.IsNullOrEmpty(d.dyst_Sciezka) ? string.Empty : d.dyst_Sciezka,
                                         NameFirstBigLetter = d.dysts_NazwaDuzaLitera ?? false
                                     }).ToList();
                }

                // The settings object comes from a factory keyed by `IdProgramu`; shop id and ERP
                // connection are assigned before `LadowanieSymboluProduktu` is called.
                IUstawienia us = lormeVan.Get.Fabryka.GetUstawienia(IdProgramu);
                us.IdUstawienia = sklep;
                us.Conn = Main.GetConnERP();

                // Each returned row becomes one combo option, with `NAZWA` as the shown text and
                // `SYMBOL PRODUKTU` as the stored value.
                foreach (DataRow row in us.LadowanieSymboluProduktu(true).Rows)
                {
                    lSkus.Add(new SkuField()
                    {
                        nazwa = row["NAZWA"].ToString()
                    , wartosc = row["SYMBOL PRODUKTU"].ToString()
                    });
                }
            }
            catch (Exception ex)
            {
                // An exception from the database phase or the ERP phase ends up here as a message;
                // lists filled before the failure keep their contents but are not bound.
                errMsg = ex.Message;
            }
        }

        private void bWload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Any message means the load failed: the error is shown and the grid keeps its
            // previous data source.
            if (errMsg != string.Empty)
            {
                MessageBox.Show(this, errMsg, "Błąd ładowania danych", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            else
            {
                dgvDystrybutorzy.DataSource = lDistributors;

                // Only program 1 gets the SKU field as a combo bound to the ERP options; for any
                // other program the column is hidden.
                if (IdProgramu == 1)
                {
                    GridViewComboBoxColumn cb = dgvDystrybutorzy.Columns["SKUField"] as GridViewComboBoxColumn;
                    cb.DataSource = lSkus;
                    cb.DisplayMember = "nazwa";
                    cb.ValueMember = "wartosc";

                    cb.IsVisible = true;
                }
                else
                {
                    dgvDystrybutorzy.Columns["SKUField"].IsVisible = false;

                }
            }
            // Runs on both the error path and the success path, so the waiting bar never stays
            // spinning after the load.
            radWaitingBar1.StopWaiting();
        }
    }
}
