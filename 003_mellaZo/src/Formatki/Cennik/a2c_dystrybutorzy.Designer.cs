using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using Telerik.WinControls.Themes;

namespace mellaZo.Formatki.Cennik
{
    partial class a2c_dystrybutorzy
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(a2c_dystrybutorzy));
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn3 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn4 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dodajNowegoDystrybutoraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuwanieDystrybutoraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuwanieKompletneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.usuwaniePowKatProStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.czyszczenieProduktówToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuwanieProduktówToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuwanieKategoriiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuwanieParametrówToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.raportProduktowNieaktualizowanychToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bWload = new System.ComponentModel.BackgroundWorker();
            this.bwUsuwanie = new System.ComponentModel.BackgroundWorker();
            this.bWimport = new System.ComponentModel.BackgroundWorker();
            this.dgvDystrybutorzy = new Telerik.WinControls.UI.RadGridView();
            this.radWaitingBar1 = new Telerik.WinControls.UI.RadWaitingBar();
            this.dotsSpinnerWaitingBarIndicatorElement1 = new Telerik.WinControls.UI.DotsSpinnerWaitingBarIndicatorElement();
            this.windows8Theme1 = new Telerik.WinControls.Themes.Windows8Theme();
            this.radPanel = new Telerik.WinControls.UI.RadPanel();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDystrybutorzy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDystrybutorzy.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel)).BeginInit();
            this.radPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dodajNowegoDystrybutoraToolStripMenuItem,
            this.usuwanieDystrybutoraToolStripMenuItem,
            this.usuwanieKompletneToolStripMenuItem,
            this.toolStripMenuItem7,
            this.toolStripMenuItem6,
            this.usuwaniePowKatProStripMenuItem,
            this.czyszczenieProduktówToolStripMenuItem,
            this.usuwanieProduktówToolStripMenuItem,
            this.usuwanieKategoriiToolStripMenuItem,
            this.usuwanieParametrówToolStripMenuItem,
            this.toolStripMenuItem5,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9,
            this.raportProduktowNieaktualizowanychToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(338, 312);
            // 
            // dodajNowegoDystrybutoraToolStripMenuItem
            // 
            this.dodajNowegoDystrybutoraToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("dodajNowegoDystrybutoraToolStripMenuItem.Image")));
            this.dodajNowegoDystrybutoraToolStripMenuItem.Name = "dodajNowegoDystrybutoraToolStripMenuItem";
            this.dodajNowegoDystrybutoraToolStripMenuItem.Size = new System.Drawing.Size(337, 22);
            this.dodajNowegoDystrybutoraToolStripMenuItem.Text = "dodaj nowego dystrybutora";
            this.dodajNowegoDystrybutoraToolStripMenuItem.Click += new System.EventHandler(this.dodajNowegoDystrybutoraToolStripMenuItem_Click);
            // 
            // usuwanieDystrybutoraToolStripMenuItem
            // 
            this.usuwanieDystrybutoraToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("usuwanieDystrybutoraToolStripMenuItem.Image")));
            this.usuwanieDystrybutoraToolStripMenuItem.Name = "usuwanieDystrybutoraToolStripMenuItem";
            this.usuwanieDystrybutoraToolStripMenuItem.Size = new System.Drawing.Size(337, 22);
            this.usuwanieDystrybutoraToolStripMenuItem.Text = "usuwanie dystrybutora";
            this.usuwanieDystrybutoraToolStripMenuItem.Click += new System.EventHandler(this.usuwanieDystrybutoraToolStripMenuItem_Click);
            // 
            // usuwanieKompletneToolStripMenuItem
            // 
            this.usuwanieKompletneToolStripMenuItem.Image = global::mellaZo.Properties.Resources.wielkości_xml;
            this.usuwanieKompletneToolStripMenuItem.Name = "usuwanieKompletneToolStripMenuItem";
            this.usuwanieKompletneToolStripMenuItem.Size = new System.Drawing.Size(337, 22);
            this.usuwanieKompletneToolStripMenuItem.Text = "usuwanie kompletne";
            this.usuwanieKompletneToolStripMenuItem.Click += new System.EventHandler(this.usuwanieKompletneToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem7.Image")));
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(337, 22);
            this.toolStripMenuItem7.Text = "usuwanie specyfikacji produktu";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem6.Image")));
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(337, 22);
            this.toolStripMenuItem6.Text = "usuwanie powiązań produkt <-> serwis";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // usuwaniePowKatProStripMenuItem
            // 
            this.usuwaniePowKatProStripMenuItem.Image = global::mellaZo.Properties.Resources.webservice_produkty;
            this.usuwaniePowKatProStripMenuItem.Name = "usuwaniePowKatProStripMenuItem";
            this.usuwaniePowKatProStripMenuItem.Size = new System.Drawing.Size(337, 22);
            this.usuwaniePowKatProStripMenuItem.Text = "usuwanie powiązań kategorie <-> produkty";
            this.usuwaniePowKatProStripMenuItem.Click += new System.EventHandler(this.usuwaniePowKatProStripMenuItem_Click);
            // 
            // czyszczenieProduktówToolStripMenuItem
            // 
            this.czyszczenieProduktówToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("czyszczenieProduktówToolStripMenuItem.Image")));
            this.czyszczenieProduktówToolStripMenuItem.Name = "czyszczenieProduktówToolStripMenuItem";
            this.czyszczenieProduktówToolStripMenuItem.Size = new System.Drawing.Size(337, 22);
            this.czyszczenieProduktówToolStripMenuItem.Text = "czyszczenie produktów";
            this.czyszczenieProduktówToolStripMenuItem.Click += new System.EventHandler(this.czyszczenieProduktówToolStripMenuItem_Click);
            // 
            // usuwanieProduktówToolStripMenuItem
            // 
            this.usuwanieProduktówToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("usuwanieProduktówToolStripMenuItem.Image")));
            this.usuwanieProduktówToolStripMenuItem.Name = "usuwanieProduktówToolStripMenuItem";
            this.usuwanieProduktówToolStripMenuItem.Size = new System.Drawing.Size(337, 22);
            this.usuwanieProduktówToolStripMenuItem.Text = "usuwanie produktów";
            this.usuwanieProduktówToolStripMenuItem.Click += new System.EventHandler(this.usuwanieProduktówToolStripMenuItem_Click);
            // 
            // usuwanieKategoriiToolStripMenuItem
            // 
            this.usuwanieKategoriiToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("usuwanieKategoriiToolStripMenuItem.Image")));
            this.usuwanieKategoriiToolStripMenuItem.Name = "usuwanieKategoriiToolStripMenuItem";
            this.usuwanieKategoriiToolStripMenuItem.Size = new System.Drawing.Size(337, 22);
            this.usuwanieKategoriiToolStripMenuItem.Text = "usuwanie kategorii";
            this.usuwanieKategoriiToolStripMenuItem.Click += new System.EventHandler(this.usuwanieKategoriiToolStripMenuItem_Click);
            // 
            // usuwanieParametrówToolStripMenuItem
            // 
            this.usuwanieParametrówToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("usuwanieParametrówToolStripMenuItem.Image")));
            this.usuwanieParametrówToolStripMenuItem.Name = "usuwanieParametrówToolStripMenuItem";
            this.usuwanieParametrówToolStripMenuItem.Size = new System.Drawing.Size(337, 22);
            this.usuwanieParametrówToolStripMenuItem.Text = "usuwanie parametrów";
            this.usuwanieParametrówToolStripMenuItem.Click += new System.EventHandler(this.usuwanieParametrówToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem5.Image")));
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(337, 22);
            this.toolStripMenuItem5.Text = "o&dśwież zdjęcia na index produktów";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem8.Image")));
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(337, 22);
            this.toolStripMenuItem8.Text = "aktualizacja MARKA PIERWSZY RAZ (linki)";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem9.Image")));
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(337, 22);
            this.toolStripMenuItem9.Text = "aktualizacja MARKA DR. RAZ (linki)";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // raportProduktowNieaktualizowanychToolStripMenuItem
            // 
            this.raportProduktowNieaktualizowanychToolStripMenuItem.Image = global::mellaZo.Properties.Resources.mały_excel;
            this.raportProduktowNieaktualizowanychToolStripMenuItem.Name = "raportProduktowNieaktualizowanychToolStripMenuItem";
            this.raportProduktowNieaktualizowanychToolStripMenuItem.Size = new System.Drawing.Size(337, 22);
            this.raportProduktowNieaktualizowanychToolStripMenuItem.Text = "raport produktów nieaktualizowanych";
            this.raportProduktowNieaktualizowanychToolStripMenuItem.Click += new System.EventHandler(this.raportProduktowNieaktualizowanychToolStripMenuItem_Click);
            // 
            // bWload
            // 
            this.bWload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWload_DoWork);
            this.bWload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWload_RunWorkerCompleted);
            // 
            // bwUsuwanie
            // 
            this.bwUsuwanie.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwUsuwanie_DoWork);
            this.bwUsuwanie.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwUsuwanie_RunWorkerCompleted);
            // 
            // bWimport
            // 
            this.bWimport.WorkerReportsProgress = true;
            this.bWimport.WorkerSupportsCancellation = true;
            this.bWimport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWimport_DoWork);
            this.bWimport.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bWimport_ProgressChanged);
            this.bWimport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWimport_RunWorkerCompleted);
            // 
            // dgvDystrybutorzy
            // 
            this.dgvDystrybutorzy.ContextMenuStrip = this.contextMenuStrip1;
            this.dgvDystrybutorzy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDystrybutorzy.Location = new System.Drawing.Point(0, 0);
            // 
            // dgvDystrybutorzy
            // 
            this.dgvDystrybutorzy.MasterTemplate.AllowAddNewRow = false;
            this.dgvDystrybutorzy.MasterTemplate.AllowCellContextMenu = false;
            this.dgvDystrybutorzy.MasterTemplate.AllowColumnChooser = false;
            this.dgvDystrybutorzy.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.dgvDystrybutorzy.MasterTemplate.AllowColumnResize = false;
            this.dgvDystrybutorzy.MasterTemplate.AllowDeleteRow = false;
            this.dgvDystrybutorzy.MasterTemplate.AllowDragToGroup = false;
            this.dgvDystrybutorzy.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.dgvDystrybutorzy.MasterTemplate.AutoGenerateColumns = false;
            this.dgvDystrybutorzy.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn2.DataType = typeof(int);
            gridViewTextBoxColumn2.FieldName = "Id";
            gridViewTextBoxColumn2.HeaderText = "id";
            gridViewTextBoxColumn2.Name = "Id";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 61;
            gridViewTextBoxColumn3.FieldName = "DistributorName";
            gridViewTextBoxColumn3.HeaderText = "nazwa dystrybutora";
            gridViewTextBoxColumn3.Name = "Nazwa";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 98;
            gridViewTextBoxColumn4.FieldName = "Industry";
            gridViewTextBoxColumn4.HeaderText = "branża";
            gridViewTextBoxColumn4.Name = "Industry";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 185;
            gridViewCheckBoxColumn1.AllowResize = false;
            gridViewCheckBoxColumn1.FieldName = "Integrate";
            gridViewCheckBoxColumn1.HeaderText = "aktywny";
            gridViewCheckBoxColumn1.MaxWidth = 50;
            gridViewCheckBoxColumn1.Name = "dystr_Aktywny";
            gridViewCheckBoxColumn1.ReadOnly = true;
            gridViewCheckBoxColumn2.AllowResize = false;
            gridViewCheckBoxColumn2.FieldName = "Automat";
            gridViewCheckBoxColumn2.HeaderText = "automat";
            gridViewCheckBoxColumn2.MaxWidth = 50;
            gridViewCheckBoxColumn2.Name = "Automat";
            gridViewCheckBoxColumn3.AllowResize = false;
            gridViewCheckBoxColumn3.FieldName = "System";
            gridViewCheckBoxColumn3.HeaderText = "systemowy";
            gridViewCheckBoxColumn3.MaxWidth = 50;
            gridViewCheckBoxColumn3.Name = "System";
            gridViewCheckBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn5.FieldName = "Symbol";
            gridViewTextBoxColumn5.HeaderText = "symbol";
            gridViewTextBoxColumn5.Name = "Symbol";
            gridViewTextBoxColumn5.Width = 185;
            gridViewTextBoxColumn6.FieldName = "Availability";
            gridViewTextBoxColumn6.HeaderText = "dostępność";
            gridViewTextBoxColumn6.Name = "Availability";
            gridViewTextBoxColumn6.Width = 134;
            gridViewTextBoxColumn7.FieldName = "Prefix";
            gridViewTextBoxColumn7.HeaderText = "prefiks";
            gridViewTextBoxColumn7.Name = "Prefix";
            gridViewTextBoxColumn7.Width = 123;
            gridViewTextBoxColumn8.FieldName = "Magazyn";
            gridViewTextBoxColumn8.HeaderText = "magazyn ERP";
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "Magazyn";
            gridViewTextBoxColumn8.Width = 95;
            gridViewComboBoxColumn1.FieldName = "SKUField";
            gridViewComboBoxColumn1.HeaderText = "pole SKU w ERP";
            gridViewComboBoxColumn1.IsVisible = false;
            gridViewComboBoxColumn1.Name = "SKUField";
            gridViewComboBoxColumn1.Width = 83;
            gridViewTextBoxColumn1.FieldName = "ExportPath";
            gridViewTextBoxColumn1.HeaderText = "ścieżka eksportu";
            gridViewTextBoxColumn1.MaxWidth = 230;
            gridViewTextBoxColumn1.MinWidth = 250;
            gridViewTextBoxColumn1.Name = "ExportPath";
            gridViewTextBoxColumn1.Width = 230;
            gridViewCheckBoxColumn4.FieldName = "NameFirstBigLetter";
            gridViewCheckBoxColumn4.HeaderText = "nazwa dużą literą";
            gridViewCheckBoxColumn4.MaxWidth = 180;
            gridViewCheckBoxColumn4.MinWidth = 180;
            gridViewCheckBoxColumn4.Name = "NameFirstBigLetter";
            gridViewCheckBoxColumn4.Width = 180;
            gridViewTextBoxColumn9.DataType = typeof(int);
            gridViewTextBoxColumn9.FieldName = "Id";
            gridViewTextBoxColumn9.IsVisible = false;
            gridViewTextBoxColumn9.Name = "Dystrybutor";
            gridViewTextBoxColumn10.FieldName = "DistributorName";
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "dystr_Name";
            this.dgvDystrybutorzy.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewCheckBoxColumn1,
            gridViewCheckBoxColumn2,
            gridViewCheckBoxColumn3,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewComboBoxColumn1,
            gridViewTextBoxColumn1,
            gridViewCheckBoxColumn4,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10});
            this.dgvDystrybutorzy.MasterTemplate.EnableFiltering = true;
            this.dgvDystrybutorzy.MasterTemplate.EnableGrouping = false;
            this.dgvDystrybutorzy.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvDystrybutorzy.Name = "dgvDystrybutorzy";
            this.dgvDystrybutorzy.Size = new System.Drawing.Size(1357, 336);
            this.dgvDystrybutorzy.TabIndex = 1;
            this.dgvDystrybutorzy.ThemeName = "Windows8";
            this.dgvDystrybutorzy.RowsChanged += new Telerik.WinControls.UI.GridViewCollectionChangedEventHandler(this.dgvDystrybutorzy_RowsChanged);
            // 
            // radWaitingBar1
            // 
            this.radWaitingBar1.Location = new System.Drawing.Point(329, 128);
            this.radWaitingBar1.Name = "radWaitingBar1";
            this.radWaitingBar1.Size = new System.Drawing.Size(70, 70);
            this.radWaitingBar1.TabIndex = 0;
            this.radWaitingBar1.Text = "radWaitingBar1";
            this.radWaitingBar1.ThemeName = "Windows8";
            this.radWaitingBar1.WaitingIndicators.Add(this.dotsSpinnerWaitingBarIndicatorElement1);
            this.radWaitingBar1.WaitingSpeed = 100;
            this.radWaitingBar1.WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.Dots;
            this.dotsSpinnerWaitingBarIndicatorElement1.Name = "dotsSpinnerWaitingBarIndicatorElement1";
            // 
            // radPanel
            // 
            this.radPanel.Controls.Add(this.dgvDystrybutorzy);
            this.radPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPanel.Location = new System.Drawing.Point(0, 0);
            this.radPanel.Name = "radPanel";
            this.radPanel.Size = new System.Drawing.Size(1357, 336);
            this.radPanel.TabIndex = 2;
            this.radPanel.ThemeName = "Windows8";
            // 
            // a2c_dystrybutorzy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1357, 336);
            this.Controls.Add(this.radPanel);
            this.Controls.Add(this.radWaitingBar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "a2c_dystrybutorzy";
            this.Text = "dystrybutorzy";
            this.Load += new System.EventHandler(this.a2c_dystrybutorzy_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDystrybutorzy.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDystrybutorzy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel)).EndInit();
            this.radPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
