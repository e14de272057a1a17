/*
 * Shows the products of one category in a grid and loads them off the UI thread. On Load a
 * BackgroundWorker runs Zaladuj, which fills a SQL template with KategoriaId and IdUstawienia and
 * adds the rows to Products, while a spinner covers the form. When the worker finishes, the
 * handler either closes the form on error or binds the grid and puts the row count in the title.
 * Callers set KategoriaId, IdUstawienia, KategoriaNazwa and evLog before the form loads, because
 * the worker and title read them.
 */
#pragma warning disable 1591
#region Use

using calbetro.Context;
using calbetro.Core.Helpers;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

#endregion Uses

namespace mellaZo.Formatki.Cennik
{
    public class a2c_kategoria_produkty : Telerik.WinControls.UI.RadForm
    {
        private string errMsg;
        private int _idUstawienia;
        private int _kategoriaId;
        private string _kategoriaNazwa;

        /// <summary>
        /// Written on the worker thread and read in the completed handler, which runs only after
        /// DoWork ends.
        /// </summary>
        private List<Product> Products;
        private EventLogHelper _evLog;

        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadGridView dGProdukty;
        private Telerik.WinControls.Themes.Windows8Theme windows8Theme1;
        public System.ComponentModel.BackgroundWorker bWload;
        private Telerik.WinControls.UI.RadWaitingBar radWaitingBar1;
        private System.Windows.Forms.Panel panel;
        private Telerik.WinControls.UI.DotsSpinnerWaitingBarIndicatorElement dotsSpinnerWaitingBarIndicatorElement1;

        public int IdUstawienia
        {
            get => _idUstawienia;
            set => _idUstawienia = value;
        }
        public int KategoriaId
        {
            get => _kategoriaId;
            set => _kategoriaId = value;
        }
        public string KategoriaNazwa
        {
            get => _kategoriaNazwa;
            set => _kategoriaNazwa = value;
        }
        public EventLogHelper evLog
        {
            get => _evLog;
            set => _evLog = value;
        }

        public a2c_kategoria_produkty()
        {
            this.errMsg = string.Empty;
            Products = new List<Product>();

            InitializeComponent();
        }
        private void a2c_kategoria_produkty_Load(object sender, EventArgs e)
        {
            bWload.RunWorkerAsync();
            radWaitingBar1.AssociatedControl = (Control)panel;
            radWaitingBar1.StartWaiting();
        }
        private void bWload_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Zaladuj();
        }
        /// <summary>
        /// Errors are not rethrown; errMsg carries the message to bWload_RunWorkerCompleted, which
        /// treats any non-empty value as failure.
        /// </summary>
        public void Zaladuj()
        {
            this.errMsg = string.Empty;
            try
            {
                using (var dbc = new dcDataContext(Main.GetConnStr(0)))
                {
                    var prod = new List<Product>();
                    // Placeholder {0} gets the category id and {1} the settings id.
                    var sql = string.Format(Usefull.SklepInit(false), KategoriaId, IdUstawienia);
                    prod = dbc.ExecuteQuery<Product>(sql, 1).ToList();
                    if (prod != null && prod.Count > 0)
                    {
                        // Rows are appended, so the list is not cleared between calls.
                        Products.AddRange(prod);
                    }
                }
            }
            catch (Exception ex)
            {
                Products = new List<Product>();
                this.errMsg = ex.Message;
                this.evLog?.WriteEntry("Błąd Wczytania danych! " + ex.Message, EventLogEntryType.Error);
            }
        }

        private void bWload_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (this.errMsg != string.Empty)
            {
                this.evLog?.WriteEntry("Błąd Wczytania danych!" + Environment.NewLine + this.errMsg, EventLogEntryType.Error);
                Products = new List<Product>();
                this.Close();
                radWaitingBar1.StopWaiting();
                return;
            }

            dGProdukty.DataSource = Products;
            Products.Select(x => x.Symbol).Distinct().ToList();
            // For example, 12 loaded rows and category name Kable give the title "Produkty (12) z
            // kategorii Kable".
            this.Text = string.Format("Produkty ({0}) z kategorii {1}", Products.Count(), KategoriaNazwa);
            radWaitingBar1.StopWaiting();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn colName = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colSymbol = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colPN = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.dGProdukty = new Telerik.WinControls.UI.RadGridView();
            this.radWaitingBar1 = new Telerik.WinControls.UI.RadWaitingBar();
            this.dotsSpinnerWaitingBarIndicatorElement1 = new Telerik.WinControls.UI.DotsSpinnerWaitingBarIndicatorElement();
            this.windows8Theme1 = new Telerik.WinControls.Themes.Windows8Theme();
            this.bWload = new System.ComponentModel.BackgroundWorker();
            this.panel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dGProdukty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGProdukty.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).BeginInit();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // dGProdukty
            // 
            this.dGProdukty.AutoScroll = true;
            this.dGProdukty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGProdukty.EnableGestures = false;
            this.dGProdukty.EnableHotTracking = false;
            this.dGProdukty.Location = new System.Drawing.Point(0, 0);
            this.dGProdukty.Margin = new System.Windows.Forms.Padding(4);
            // 
            // 
            // 
            this.dGProdukty.MasterTemplate.AllowAddNewRow = false;
            this.dGProdukty.MasterTemplate.AllowCellContextMenu = false;
            this.dGProdukty.MasterTemplate.AllowColumnChooser = false;
            this.dGProdukty.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.dGProdukty.MasterTemplate.AllowColumnReorder = false;
            this.dGProdukty.MasterTemplate.AllowDeleteRow = false;
            this.dGProdukty.MasterTemplate.AllowDragToGroup = false;
            this.dGProdukty.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            colName.FieldName = "Name";
            colName.HeaderText = "Nazwa";
            colName.Name = "colName";
            colName.ReadOnly = true;
            colName.Width = 451;
            colSymbol.FieldName = "Symbol";
            colSymbol.HeaderText = "Symbol";
            colSymbol.Name = "colSymbol";
            colSymbol.ReadOnly = true;
            colSymbol.Width = 251;
            colPN.FieldName = "PN";
            colPN.HeaderText = "PN";
            colPN.Name = "colPN";
            colPN.Width = 250;
            this.dGProdukty.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            colName,
            colSymbol,
            colPN});
            this.dGProdukty.MasterTemplate.EnableFiltering = true;
            this.dGProdukty.MasterTemplate.EnableGrouping = false;
            this.dGProdukty.MasterTemplate.MultiSelect = true;
            this.dGProdukty.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dGProdukty.Name = "dGProdukty";
            this.dGProdukty.Size = new System.Drawing.Size(971, 429);
            this.dGProdukty.TabIndex = 3;
            this.dGProdukty.ThemeName = "Windows8";
            // 
            // radWaitingBar1
            // 
            this.radWaitingBar1.Location = new System.Drawing.Point(470, 162);
            this.radWaitingBar1.Name = "radWaitingBar1";
            this.radWaitingBar1.Size = new System.Drawing.Size(70, 70);
            this.radWaitingBar1.TabIndex = 0;
            this.radWaitingBar1.Text = "radWaitingBar1";
            this.radWaitingBar1.WaitingIndicators.Add(this.dotsSpinnerWaitingBarIndicatorElement1);
            this.radWaitingBar1.WaitingSpeed = 100;
            this.radWaitingBar1.WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.DotsSpinner;
            // 
            // dotsSpinnerWaitingBarIndicatorElement1
            // 
            this.dotsSpinnerWaitingBarIndicatorElement1.Name = "dotsSpinnerWaitingBarIndicatorElement1";
            // 
            // bWload
            // 
            this.bWload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWload_DoWork);
            this.bWload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWload_RunWorkerCompleted);
            // 
            // panel
            // 
            this.panel.Controls.Add(this.radWaitingBar1);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Margin = new System.Windows.Forms.Padding(4);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(971, 429);
            this.panel.TabIndex = 1;
            // 
            // a2c_kategoria_produkty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(971, 429);
            this.Controls.Add(this.dGProdukty);
            this.Controls.Add(this.panel);
            this.Name = "a2c_kategoria_produkty";
            this.Text = "Produkty";
            this.ThemeName = "Windows8";
            this.Load += new System.EventHandler(this.a2c_kategoria_produkty_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dGProdukty.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGProdukty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).EndInit();
            this.panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Query result columns and the grid columns' FieldName values bind to these property
        /// names.
        /// </summary>
        public class Product
        {
            public string Name { get; set; }
            public string Symbol { get; set; }
            public string PN { get; set; }
        }
    }
}
#pragma warning restore 1591
