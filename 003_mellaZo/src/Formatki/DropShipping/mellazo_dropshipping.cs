/*
 * A Telerik form that lists orders in a grid, each with an Import checkbox, and runs its longer
 * jobs on background workers. The context menu checks or clears Import on every row in showOrder
 * and then rebinds the grid. The export button starts bWexport only when at least one row is
 * marked and that worker is idle. The stop button raises the przerwij flag and asks bWexport to
 * cancel. Clearing the queue asks for confirmation, shows the waiting bar over the panel and
 * starts bWload, whose work path resets the order list and stores any failure text in errMsg.
 */
using mellaZo.model;
using calbetro.Core.Helpers;
using calbetro.Core.Rejestry.Helpers;
using calbetro.Core.web;
using Microsoft.Win32.TaskScheduler;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Security.Policy;
using System.Windows.Forms;
using System.Xml.Serialization;
using Telerik.WinControls.UI;

namespace mellaZo.Formatki.DropShipping
{
    public class mellazo_dropshipping : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Rows shown in dGVzam; butExport_Click reads each entry's Import flag to decide whether
        /// an export may start.
        /// </summary>
        public List<OrderViewModel> showOrder = new List<OrderViewModel>();
        public List<ReportViewModel> showReport = new List<ReportViewModel>();
        List<calbetro.Core.web.dok> lOrders = new List<calbetro.Core.web.dok>();

        public bool wTle;

        /// <summary>
        /// Filled by ZaladujZamowienia when loading fails: either a fixed Polish text or the raw
        /// exception message.
        /// </summary>
        private string errMsg = String.Empty;
        /// <summary>
        /// Set to true by the stop button before cancellation is requested.
        /// </summary>
        private bool przerwij;
        string typSklepu = String.Empty;
        public int FirmaId;
        private string sygnatura = String.Empty;
        public Produkty uProdukty { get; set; }
        public SMS uSMS { get; set; }
        public calbetro.Core.Helpers.EventLogHelper evLog { get; set; }
        private readonly SqlConnection Conn;
        private readonly string ConnStr;
        private readonly int idProgramu;
        private int iloscZamowien;
        private bool _zamUpdate;
        public bool ZamUpdate
        {
            get { return _zamUpdate; }
            set { _zamUpdate = value; }
        }
        private DateTime _zamUpdateData;
        public DateTime ZamUpdateData
        {
            get { return _zamUpdateData; }
            set { _zamUpdateData = value; }
        }
        /// <summary>
        /// Passed to RemoveProcessing at the start of every Zaladuj call.
        /// </summary>
        public int IdUstawienia = 0;
        private string License_User = String.Empty;
        private string License_Pwd = String.Empty;

        /// <summary>
        /// InitializeComponent runs first so the controls exist before any field is used; the
        /// connection and both license strings come only from the caller.
        /// </summary>
        public mellazo_dropshipping(SqlConnection conn, string user, string pwd, int idProgramu)
        {
            InitializeComponent();
            Conn = conn;
            this.idProgramu = idProgramu;
            License_User = user;
            License_Pwd = pwd;
        }
        private void butExport_Click(object sender, EventArgs e)
        {
            // Both conditions must hold, or the information box is shown. With three orders and
            // one marked, the count is 1 and, if bWexport is idle, it starts. The IsBusy check
            // matters because RunWorkerAsync throws on a worker that is already running.
            if (showOrder.Where(w => w.Import == true).Count() > 0 && !bWexport.IsBusy)
            {
                radWaitingBar1.AssociatedControl = panel;
                radWaitingBar1.StartWaiting();
                bWexport.RunWorkerAsync();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(this, "Nie zaznaczono do eksportu żadnej pozycji.", "Uwaga!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
        private void zaznaczWszystkieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (OrderViewModel order in showOrder)
                {
                    order.Import = true;
                }

                // A new BindingSource over the same list makes the grid read every row again, so
                // the changed checkboxes appear.
                BindingSource bs = new BindingSource();
                bs.DataSource = showOrder;
                dGVzam.DataSource = bs;
            }
            catch (Exception ex)
            {
                // Logging is optional; with no evLog the exception is swallowed silently.
                if (evLog != null)
                {
                    evLog.WriteEntry("Operacja zaznaczania wszystkich pozycji: " + ex.Message, EventLogEntryType.Error);
                }
            }
        }
        private void odznaczWszystkieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (OrderViewModel order in showOrder)
                {
                    order.Import = false;
                }
                BindingSource bs = new BindingSource();
                bs.DataSource = showOrder;
                dGVzam.DataSource = bs;
            }
            catch (Exception ex)
            {
                if (evLog != null)
                {
                    evLog.WriteEntry("Operacja odznaczania wszystkich pozycji: " + ex.Message, EventLogEntryType.Error);
                }
            }
        }
        private void usuńKolejkęPobieraniaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens unless the user answers Yes.
                if (MessageBox.Show("Czy na pewno usunąć wszystkie zamówienia z kolejki?", "Usuwanie zamówień z kolejki", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    radWaitingBar1.Text = "Trwa usuwanie pobranych dokumentów";
                    radWaitingBar1.AssociatedControl = panel;
                    radWaitingBar1.StartWaiting();
                    // If bWload is already running, RunWorkerAsync throws; that exception is
                    // caught and logged below.
                    bWload.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {

                if (evLog != null)
                {
                    evLog.WriteEntry("Operacja usuwania zamówień z kolejki: " + ex.Message, EventLogEntryType.Error);
                }
            }


        }
        private void butPrzerwa_Click(object sender, EventArgs e)
        {
            // CancelAsync only sets CancellationPending, so the worker has to poll it to stop. The
            // call does not throw because bWexport is created with WorkerSupportsCancellation set
            // to true.
            przerwij = true;
            bWexport.CancelAsync();
        }
        private void bWload_DoWork(object sender, DoWorkEventArgs e)
        {
            // The cast requires this handler to be attached to a BackgroundWorker's DoWork event;
            // any other sender causes an invalid-cast exception.
            BackgroundWorker worker = (BackgroundWorker)sender;
            Zaladuj(worker);
        }
        /// <summary>
        /// Public, so a caller can pass any worker; RemoveProcessing always runs before the orders
        /// are loaded.
        /// </summary>
        public void Zaladuj(BackgroundWorker bw)
        {

            RemoveProcessing(IdUstawienia);
            ZaladujZamowienia(bw);

        }

        /// <summary>
        /// Static, so it cannot read or change any form state.
        /// </summary>
        private static void RemoveProcessing(int IdUstawienia)
        {
            DateTime.Now.AddMinutes(-30);
        }

        private void ZaladujZamowienia(BackgroundWorker worker)
        {
            iloscZamowien = 0;
            // Assigns a new list instead of clearing the old one, so a BindingSource created
            // earlier still points at the previous list until the grid is rebound.
            showOrder = new List<OrderViewModel>();
            try
            {
                // The using block disposes the context even when an exception is thrown.
                using (mellaZo.model.mellazo gt = new mellazo(Main.GetConnStr(0)))
                {
                }

            }
            catch (Exception ex)
            {

                // A message containing this fragment gets a fixed Polish text about the SQL
                // server; any other message is stored unchanged.
                if (ex.Message.Contains("водключении"))
                {
                    this.errMsg = "Serwer SQL nie istnieje lub brak dostępu";
                }
                else
                {
                    this.errMsg = ex.Message;
                }
            }

        }

        /// <summary>
        /// Disposes the designer container, which owns the context menu, before the base form
        /// disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod wygenerowany przez Projektanta składników
        //Wymagana metoda projektanta — nie należy modyfikować 
        //zawartość tej metody w edytorze kodu.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn3 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn2 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn5 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn7 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn9 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mellaZo.Formatki.DropShipping.mellazo_dropshipping));
            this.bWload = new System.ComponentModel.BackgroundWorker();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.zaznaczWszystkieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odznaczWszystkieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuńKolejkęPobieraniaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bWexport = new System.ComponentModel.BackgroundWorker();
            this.panel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dGVzam = new Telerik.WinControls.UI.RadGridView();
            this.radWaitingBar1 = new Telerik.WinControls.UI.RadWaitingBar();
            this.dotsSpinnerWaitingBarIndicatorElement2 = new Telerik.WinControls.UI.DotsSpinnerWaitingBarIndicatorElement();
            this.dotsSpinnerWaitingBarIndicatorElement1 = new Telerik.WinControls.UI.DotsSpinnerWaitingBarIndicatorElement();
            this.windows8Theme2 = new Telerik.WinControls.Themes.Windows8Theme();
            this.butExport = new System.Windows.Forms.Button();
            this.butPrzerwa = new System.Windows.Forms.Button();
            this.contextMenuStrip1.SuspendLayout();
            this.panel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGVzam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVzam.MasterTemplate)).BeginInit();
            this.dGVzam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zaznaczWszystkieToolStripMenuItem,
            this.odznaczWszystkieToolStripMenuItem,
            this.usuńKolejkęPobieraniaToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(201, 92);
            // 
            // zaznaczWszystkieToolStripMenuItem
            // 
            this.zaznaczWszystkieToolStripMenuItem.Name = "zaznaczWszystkieToolStripMenuItem";
            this.zaznaczWszystkieToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.zaznaczWszystkieToolStripMenuItem.Text = "Zaznacz wszystkie";
            this.zaznaczWszystkieToolStripMenuItem.Click += new System.EventHandler(this.zaznaczWszystkieToolStripMenuItem_Click);
            // 
            // odznaczWszystkieToolStripMenuItem
            // 
            this.odznaczWszystkieToolStripMenuItem.Name = "odznaczWszystkieToolStripMenuItem";
            this.odznaczWszystkieToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.odznaczWszystkieToolStripMenuItem.Text = "Odznacz wszystkie";
            this.odznaczWszystkieToolStripMenuItem.Click += new System.EventHandler(this.odznaczWszystkieToolStripMenuItem_Click);
            // 
            // usuńKolejkęPobieraniaToolStripMenuItem
            // 
            this.usuńKolejkęPobieraniaToolStripMenuItem.Name = "usuńKolejkęPobieraniaToolStripMenuItem";
            this.usuńKolejkęPobieraniaToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.usuńKolejkęPobieraniaToolStripMenuItem.Text = "Usuń kolejkę pobierania";
            this.usuńKolejkęPobieraniaToolStripMenuItem.Click += new System.EventHandler(this.usuńKolejkęPobieraniaToolStripMenuItem_Click);
            // 
            // bWexport
            // 
            this.bWexport.WorkerReportsProgress = true;
            this.bWexport.WorkerSupportsCancellation = true;
            // 
            // panel
            // 
            this.panel.Controls.Add(this.tableLayoutPanel1);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Margin = new System.Windows.Forms.Padding(4);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(1164, 577);
            this.panel.TabIndex = 2;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.butExport, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dGVzam, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.butPrzerwa, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 59F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1164, 577);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // dGVzam
            // 
            this.dGVzam.AutoScroll = true;
            this.tableLayoutPanel1.SetColumnSpan(this.dGVzam, 2);
            this.dGVzam.ContextMenuStrip = this.contextMenuStrip1;
            this.dGVzam.Controls.Add(this.radWaitingBar1);
            this.dGVzam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGVzam.EnableGestures = false;
            this.dGVzam.Location = new System.Drawing.Point(4, 4);
            this.dGVzam.Margin = new System.Windows.Forms.Padding(4);
            this.dGVzam.MasterTemplate.AllowAddNewRow = false;
            this.dGVzam.MasterTemplate.AllowCellContextMenu = false;
            this.dGVzam.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.dGVzam.MasterTemplate.AllowDeleteRow = false;
            this.dGVzam.MasterTemplate.AllowDragToGroup = false;
            this.dGVzam.MasterTemplate.AllowRowHeaderContextMenu = false;
            gridViewCheckBoxColumn1.FieldName = "Import";
            gridViewCheckBoxColumn1.HeaderText = "Import";
            gridViewCheckBoxColumn1.Name = "Import";
            gridViewCheckBoxColumn1.Width = 100;
            gridViewTextBoxColumn1.DataType = typeof(long);
            gridViewTextBoxColumn1.FieldName = "Sell_Id";
            gridViewTextBoxColumn1.HeaderText = "Sell_Id";
            gridViewTextBoxColumn1.Name = "Sell_Id";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 100;
            gridViewTextBoxColumn2.FieldName = "Oferta";
            gridViewTextBoxColumn2.HeaderText = "Oferta";
            gridViewTextBoxColumn2.Name = "Oferta";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 125;
            gridViewDecimalColumn1.FieldName = "Cena brutto";
            gridViewDecimalColumn1.HeaderText = "Cena brutto";
            gridViewDecimalColumn1.Name = "Cena brutto";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.Width = 125;
            gridViewTextBoxColumn4.FieldName = "Lokalizacja";
            gridViewTextBoxColumn4.HeaderText = "Lokalizacja";
            gridViewTextBoxColumn4.Name = "Lokalizacja";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 125;
            gridViewTextBoxColumn5.FieldName = "Sell_Id";
            gridViewTextBoxColumn5.HeaderText = "Sell_Id";
            gridViewTextBoxColumn5.Name = "Sell_Id2";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 125;
            gridViewTextBoxColumn6.FieldName = "Nick";
            gridViewTextBoxColumn6.HeaderText = "Nick";
            gridViewTextBoxColumn6.Name = "Nick";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 150;
            gridViewDateTimeColumn1.FieldName = "Data";
            gridViewDateTimeColumn1.HeaderText = "Data";
            gridViewDateTimeColumn1.Name = "Data";
            gridViewDateTimeColumn1.ReadOnly = true;
            gridViewDateTimeColumn1.Width = 150;
            gridViewTextBoxColumn8.FieldName = "Cena sprzedaży";
            gridViewTextBoxColumn8.HeaderText = "Cena sprzedaży";
            gridViewTextBoxColumn8.Name = "Cena_sprzedaży";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.Width = 150;
            gridViewTextBoxColumn9.FieldName = "Status";
            gridViewTextBoxColumn9.HeaderText = "Status";
            gridViewTextBoxColumn9.Name = "Status";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.Width = 100;
            gridViewTextBoxColumn11.FieldName = "Numer dokumentu";
            gridViewTextBoxColumn11.HeaderText = "Numer dokumentu";
            gridViewTextBoxColumn11.Name = "Numer dokumentu";
            gridViewTextBoxColumn11.ReadOnly = true;
            gridViewTextBoxColumn11.Width = 125;
            gridViewCheckBoxColumn2.FieldName = "Importowano";
            gridViewCheckBoxColumn2.HeaderText = "Importowano";
            gridViewCheckBoxColumn2.Name = "Importowano";
            gridViewCheckBoxColumn2.Width = 100;
            gridViewCheckBoxColumn3.FieldName = "Dodano do ERP";
            gridViewCheckBoxColumn3.HeaderText = "Dodano do ERP";
            gridViewCheckBoxColumn3.Name = "Dodano do ERP";
            gridViewCheckBoxColumn3.ReadOnly = true;
            gridViewCheckBoxColumn3.Width = 100;
            gridViewDateTimeColumn2.FieldName = "Data importu";
            gridViewDateTimeColumn2.HeaderText = "Data importu";
            gridViewDateTimeColumn2.Name = "Data importu";
            gridViewDateTimeColumn2.ReadOnly = true;
            gridViewDateTimeColumn2.Width = 150;
            gridViewCheckBoxColumn5.FieldName = "Identyfikator zamówienia";
            gridViewCheckBoxColumn5.HeaderText = "Identyfikator zamówienia";
            gridViewCheckBoxColumn5.Name = "IdZamowienia";
            gridViewCheckBoxColumn5.ReadOnly = true;
            gridViewCheckBoxColumn5.Width = 100;
            gridViewCheckBoxColumn7.FieldName = "Id Dokumentu";
            gridViewCheckBoxColumn7.HeaderText = "Id Dokumentu";
            gridViewCheckBoxColumn7.Name = "Id_Dokumentu";
            gridViewCheckBoxColumn7.ReadOnly = true;
            gridViewCheckBoxColumn7.Width = 100;
            gridViewCheckBoxColumn9.FieldName = "Id Magazynu";
            gridViewCheckBoxColumn9.HeaderText = "Id Magazynu";
            gridViewCheckBoxColumn9.Name = "Id_Magazynu";
            gridViewCheckBoxColumn9.ReadOnly = true;
            gridViewCheckBoxColumn9.Width = 100;
            this.dGVzam.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewDecimalColumn1,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewDateTimeColumn1,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn11,
            gridViewCheckBoxColumn2,
            gridViewCheckBoxColumn3,
            gridViewDateTimeColumn2,
            gridViewCheckBoxColumn5,
            gridViewCheckBoxColumn7,
            gridViewCheckBoxColumn9});
            this.dGVzam.MasterTemplate.EnableFiltering = true;
            this.dGVzam.MasterTemplate.EnableGrouping = false;
            this.dGVzam.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dGVzam.Name = "dGVzam";
            this.dGVzam.Size = new System.Drawing.Size(1156, 510);
            this.dGVzam.TabIndex = 2;
            this.dGVzam.ThemeName = "Windows8";
            // 
            // radWaitingBar1
            // 
            this.radWaitingBar1.Location = new System.Drawing.Point(534, 211);
            this.radWaitingBar1.Name = "radWaitingBar1";
            this.radWaitingBar1.ShowText = true;
            this.radWaitingBar1.Size = new System.Drawing.Size(88, 88);
            this.radWaitingBar1.TabIndex = 2;
            this.radWaitingBar1.WaitingIndicators.Add(this.dotsSpinnerWaitingBarIndicatorElement2);
            this.radWaitingBar1.WaitingSpeed = 100;
            this.radWaitingBar1.WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.DotsSpinner;
            // 
            // dotsSpinnerWaitingBarIndicatorElement2
            // 
            this.dotsSpinnerWaitingBarIndicatorElement2.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dotsSpinnerWaitingBarIndicatorElement2.Name = "dotsSpinnerWaitingBarIndicatorElement2";
            this.dotsSpinnerWaitingBarIndicatorElement2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dotsSpinnerWaitingBarIndicatorElement2.UseCompatibleTextRendering = false;
            // 
            // dotsSpinnerWaitingBarIndicatorElement1
            // 
            this.dotsSpinnerWaitingBarIndicatorElement1.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dotsSpinnerWaitingBarIndicatorElement1.Name = "dotsSpinnerWaitingBarIndicatorElement1";
            this.dotsSpinnerWaitingBarIndicatorElement1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dotsSpinnerWaitingBarIndicatorElement1.UseCompatibleTextRendering = false;
            // 
            // butExport
            // 
            this.butExport.Image = ((System.Drawing.Image)(resources.GetObject("butExport.Image")));
            this.butExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butExport.Location = new System.Drawing.Point(4, 522);
            this.butExport.Margin = new System.Windows.Forms.Padding(4);
            this.butExport.Name = "butExport";
            this.butExport.Size = new System.Drawing.Size(180, 48);
            this.butExport.TabIndex = 3;
            this.butExport.Text = "Wprowadź do ERP";
            this.butExport.UseVisualStyleBackColor = true;
            this.butExport.Click += new System.EventHandler(this.butExport_Click);
            // 
            // butPrzerwa
            // 
            this.butPrzerwa.Enabled = false;
            this.butPrzerwa.Image = ((System.Drawing.Image)(resources.GetObject("butPrzerwa.Image")));
            this.butPrzerwa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butPrzerwa.Location = new System.Drawing.Point(586, 522);
            this.butPrzerwa.Margin = new System.Windows.Forms.Padding(4);
            this.butPrzerwa.Name = "butPrzerwa";
            this.butPrzerwa.Size = new System.Drawing.Size(180, 48);
            this.butPrzerwa.TabIndex = 4;
            this.butPrzerwa.Text = "Przerwij";
            this.butPrzerwa.UseVisualStyleBackColor = true;
            this.butPrzerwa.Click += new System.EventHandler(this.butPrzerwa_Click);
            // 
            // mellazo_dropshipping
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1164, 577);
            this.Controls.Add(this.panel);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "mellazo_dropshipping";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Pobieranie zamówień";
            this.ThemeName = "Windows8";
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGVzam.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVzam)).EndInit();
            this.dGVzam.ResumeLayout(false);
            this.dGVzam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Holds the components created with it in InitializeComponent, such as contextMenuStrip1,
        /// so Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem zaznaczWszystkieToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem odznaczWszystkieToolStripMenuItem;
        public System.ComponentModel.BackgroundWorker bWload;
        /// <summary>
        /// Created with progress reporting and cancellation support, which the stop button relies
        /// on.
        /// </summary>
        public System.ComponentModel.BackgroundWorker bWexport;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Telerik.WinControls.UI.RadGridView dGVzam;
        private Telerik.WinControls.UI.RadWaitingBar radWaitingBar1;
        private Telerik.WinControls.UI.DotsSpinnerWaitingBarIndicatorElement dotsSpinnerWaitingBarIndicatorElement2;
        private Telerik.WinControls.UI.DotsSpinnerWaitingBarIndicatorElement dotsSpinnerWaitingBarIndicatorElement1;
        private System.Windows.Forms.ToolStripMenuItem usuńKolejkęPobieraniaToolStripMenuItem;
        private Telerik.WinControls.Themes.Windows8Theme windows8Theme2;
        private System.Windows.Forms.Button butExport;
        private System.Windows.Forms.Button butPrzerwa;
    }
}
