namespace mellaZo.Formatki.Cennik
{
    partial class a2c_produkty
    {
        /// <summary>
        /// Creates the controls a2c_produkty declares: the product grid (RadGridView) with its task
        /// menu, the picture and description panel beside it, the export buttons, the status bar and
        /// the background workers, each wired to the handler the form's pieces hold for it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(a2c_produkty));
            Telerik.WinControls.UI.GridViewTextBoxColumn kolumnaId = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn kolumnaEksport = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn kolumnaSymbol = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn kolumnaEAN = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn kolumnaNazwa = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn kolumnaNetto = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn kolumnaVAT = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn kolumnaBrutto = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn kolumnaProducent = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn kolumnaKategoria = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.bWload = new System.ComponentModel.BackgroundWorker();
            this.bWimg = new System.ComponentModel.BackgroundWorker();
            this.bWeksport = new System.ComponentModel.BackgroundWorker();
            this.bWzaznaczEksport = new System.ComponentModel.BackgroundWorker();
            this.bWslownik = new System.ComponentModel.BackgroundWorker();
            this.bWusuwanie = new System.ComponentModel.BackgroundWorker();
            this.bWusuwanieImg = new System.ComponentModel.BackgroundWorker();
            this.bWPN = new System.ComponentModel.BackgroundWorker();
            this.bWbezkategorii = new System.ComponentModel.BackgroundWorker();
            this.bwUniwersalny = new System.ComponentModel.BackgroundWorker();
            this.bwZaznaczWybraneRekordy = new System.ComponentModel.BackgroundWorker();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tSPBar = new System.Windows.Forms.ToolStripProgressBar();
            this.tSSLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelMain = new System.Windows.Forms.Panel();
            this.tLPanel = new System.Windows.Forms.TableLayoutPanel();
            this.dGProdukty = new Telerik.WinControls.UI.RadGridView();
            this.cMSzadania = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cMSopis = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.EkportZaznacz = new System.Windows.Forms.ToolStripMenuItem();
            this.ZaznaczWbazie = new System.Windows.Forms.ToolStripMenuItem();
            this.ZaznaczTymczasowo = new System.Windows.Forms.ToolStripMenuItem();
            this.OdznaczEksport = new System.Windows.Forms.ToolStripMenuItem();
            this.OdznaczWbazie = new System.Windows.Forms.ToolStripMenuItem();
            this.OdznaczTymczasowo = new System.Windows.Forms.ToolStripMenuItem();
            this.EksportWybraneZaznacz = new System.Windows.Forms.ToolStripMenuItem();
            this.ZaznaczBazaWybrane = new System.Windows.Forms.ToolStripMenuItem();
            this.ZaznaczWybraneTymczasowo = new System.Windows.Forms.ToolStripMenuItem();
            this.OdznaczWybraneEksport = new System.Windows.Forms.ToolStripMenuItem();
            this.OdznaczBazaWybrane = new System.Windows.Forms.ToolStripMenuItem();
            this.OdznaczTymczasowoWybrane = new System.Windows.Forms.ToolStripMenuItem();
            this.SlownikZastosuj = new System.Windows.Forms.ToolStripMenuItem();
            this.wskażKatalogZeZdjęciamiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuńZdjęciaZDyskuLokalnegoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skasujZdjęciaZMagazynuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zdublowanePNToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odznaczWBazieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuńProduktyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wSklepieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wSklepieToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.produktyBezKategoriiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.produktToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cenyProduktówToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parametryDlaProduktyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.romiaryDlaProduktuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zdjęciaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuńProduktToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aktualizacjaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dokładnaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.przyrostowaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.szybkaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skasujInformacjęOProduktachWSklepieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skopiujSymbolDoSchowkaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaKolumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pokażParametryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuńParametrToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelImages = new System.Windows.Forms.Panel();
            this.gBimages = new System.Windows.Forms.GroupBox();
            this.dGVimg = new System.Windows.Forms.DataGridView();
            this.pBimages = new System.Windows.Forms.ProgressBar();
            this.gBopis = new System.Windows.Forms.GroupBox();
            this.wBopis = new System.Windows.Forms.WebBrowser();
            this.butExport = new System.Windows.Forms.Button();
            this.butPrzerwij = new System.Windows.Forms.Button();
            this.pcNoEntry = new System.Windows.Forms.PictureBox();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.fBDkatalog = new System.Windows.Forms.FolderBrowserDialog();
            this.windows8Theme1 = new Telerik.WinControls.Themes.Windows8Theme();
            this.statusStrip1.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.tLPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGProdukty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGProdukty.MasterTemplate)).BeginInit();
            this.cMSzadania.SuspendLayout();
            this.cMSopis.SuspendLayout();
            this.panelImages.SuspendLayout();
            this.gBimages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGVimg)).BeginInit();
            this.gBopis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcNoEntry)).BeginInit();
            this.SuspendLayout();
            // 
            // bWload
            // 
            this.bWload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWload_DoWork);
            this.bWload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWload_RunWorkerCompleted);
            // 
            // bWimg
            // 
            this.bWimg.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWimg_RunWorkerCompleted);
            // 
            // bWeksport
            // 
            this.bWeksport.WorkerReportsProgress = true;
            this.bWeksport.WorkerSupportsCancellation = true;
            this.bWeksport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWeksport_DoWork);
            this.bWeksport.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bWeksport_ProgressChanged);
            this.bWeksport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWeksport_RunWorkerCompleted);
            // 
            // bWzaznaczEksport
            // 
            this.bWzaznaczEksport.WorkerReportsProgress = true;
            this.bWzaznaczEksport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWzaznaczEksport_DoWork);
            this.bWzaznaczEksport.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bWzaznaczEksport_ProgressChanged);
            this.bWzaznaczEksport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWzaznaczEksport_RunWorkerCompleted);
            // 
            // bWslownik
            // 
            this.bWslownik.WorkerReportsProgress = true;
            this.bWslownik.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWslownik_DoWork);
            this.bWslownik.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bWslownik_ProgressChanged);
            this.bWslownik.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWslownik_RunWorkerCompleted);
            // 
            // bWusuwanie
            // 
            this.bWusuwanie.WorkerReportsProgress = true;
            this.bWusuwanie.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWusuwanie_DoWork);
            this.bWusuwanie.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bWusuwanie_ProgressChanged);
            this.bWusuwanie.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWusuwanie_RunWorkerCompleted);
            // 
            // bWusuwanieImg
            // 
            this.bWusuwanieImg.WorkerReportsProgress = true;
            this.bWusuwanieImg.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWusunImg_DoWork);
            this.bWusuwanieImg.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bWusunImg_ProgressChanged);
            this.bWusuwanieImg.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWusunImg_RunWorkerCompleted);
            // 
            // bWPN
            // 
            this.bWPN.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWPN_DoWork);
            this.bWPN.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWPN_RunWorkerCompleted);
            // 
            // bWbezkategorii
            // 
            this.bWbezkategorii.WorkerReportsProgress = true;
            this.bWbezkategorii.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWbezkategorii_DoWork);
            this.bWbezkategorii.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bWbezkategorii_ProgressChanged);
            this.bWbezkategorii.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWbezkategorii_RunWorkerCompleted);
            // 
            // bwUniwersalny
            // 
            this.bwUniwersalny.WorkerReportsProgress = true;
            this.bwUniwersalny.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwUniwersalny_DoWork);
            this.bwUniwersalny.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwUniwersalny_RunWorkerCompleted);
            // 
            // bwZaznaczWybraneRekordy
            // 
            this.bwZaznaczWybraneRekordy.WorkerReportsProgress = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSPBar,
            this.tSSLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 639);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1184, 22);
            this.statusStrip1.TabIndex = 0;
            // 
            // tSPBar
            // 
            this.tSPBar.Name = "tSPBar";
            this.tSPBar.Size = new System.Drawing.Size(200, 16);
            // 
            // tSSLabel
            // 
            this.tSSLabel.Name = "tSSLabel";
            this.tSSLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.tLPanel);
            this.panelMain.Controls.Add(this.pcNoEntry);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(1184, 639);
            this.panelMain.TabIndex = 1;
            // 
            // tLPanel
            // 
            this.tLPanel.ColumnCount = 2;
            this.tLPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tLPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tLPanel.RowCount = 2;
            this.tLPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tLPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tLPanel.Controls.Add(this.dGProdukty, 0, 0);
            this.tLPanel.Controls.Add(this.panelImages, 1, 0);
            this.tLPanel.Controls.Add(this.butExport, 0, 1);
            this.tLPanel.Controls.Add(this.butPrzerwij, 1, 1);
            this.tLPanel.Location = new System.Drawing.Point(0, 0);
            this.tLPanel.Name = "tLPanel";
            this.tLPanel.Size = new System.Drawing.Size(1184, 639);
            this.tLPanel.TabIndex = 0;
            this.tLPanel.Visible = false;
            // 
            // dGProdukty
            // 
            this.dGProdukty.ContextMenuStrip = this.cMSzadania;
            this.dGProdukty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGProdukty.Location = new System.Drawing.Point(3, 3);
            this.dGProdukty.MasterTemplate.AllowAddNewRow = false;
            this.dGProdukty.MasterTemplate.AllowDeleteRow = false;
            this.dGProdukty.MasterTemplate.AllowCellContextMenu = false;
            this.dGProdukty.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.dGProdukty.MasterTemplate.AllowDragToGroup = false;
            this.dGProdukty.MasterTemplate.EnableGrouping = false;
            this.dGProdukty.MasterTemplate.EnableFiltering = true;
            this.dGProdukty.MasterTemplate.MultiSelect = true;
            // The columns the form's handlers read by position (0 the product id, 4 its name), then
            // the list's prices, each under the name getField describes it by (the load hides a
            // column getField does not describe).
            this.dGProdukty.MasterTemplate.AutoGenerateColumns = false;
            kolumnaId.FieldName = "Id";
            kolumnaId.Name = "Id";
            kolumnaId.HeaderText = "Id";
            kolumnaId.ReadOnly = true;
            kolumnaEksport.FieldName = "Eksport";
            kolumnaEksport.Name = "f_exp";
            kolumnaEksport.HeaderText = "eksport";
            kolumnaSymbol.FieldName = "Symbol";
            kolumnaSymbol.Name = "indeks_handlowy";
            kolumnaSymbol.HeaderText = "Indeks handlowy";
            kolumnaEAN.FieldName = "EAN";
            kolumnaEAN.Name = "EAN";
            kolumnaEAN.HeaderText = "Kod EAN";
            kolumnaNazwa.FieldName = "Nazwa";
            kolumnaNazwa.Name = "nazwa";
            kolumnaNazwa.HeaderText = "Nazwa";
            kolumnaNazwa.Width = 250;
            kolumnaNetto.FieldName = "CenaSprzedazy";
            kolumnaNetto.Name = "cena_netto";
            kolumnaNetto.HeaderText = "Cena netto";
            kolumnaVAT.FieldName = "VAT";
            kolumnaVAT.Name = "vat";
            kolumnaVAT.HeaderText = "VAT";
            kolumnaBrutto.FieldName = "CenaBrutto";
            kolumnaBrutto.Name = "cena_brutto";
            kolumnaBrutto.HeaderText = "Cena brutto";
            kolumnaProducent.FieldName = "Producent";
            kolumnaProducent.Name = "Producent";
            kolumnaProducent.HeaderText = "Producent";
            kolumnaKategoria.FieldName = "KategoriaSciezka";
            kolumnaKategoria.Name = "Kat/podkat";
            kolumnaKategoria.HeaderText = "Kat/Podkat";
            this.dGProdukty.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            kolumnaId,
            kolumnaEksport,
            kolumnaSymbol,
            kolumnaEAN,
            kolumnaNazwa,
            kolumnaNetto,
            kolumnaVAT,
            kolumnaBrutto,
            kolumnaProducent,
            kolumnaKategoria});
            this.dGProdukty.MasterTemplate.ViewDefinition = new Telerik.WinControls.UI.TableViewDefinition();
            this.dGProdukty.Name = "dGProdukty";
            this.dGProdukty.Size = new System.Drawing.Size(882, 597);
            this.dGProdukty.TabIndex = 0;
            this.dGProdukty.ThemeName = "Windows8";
            this.dGProdukty.CellValueChanged += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dGProdukty_CellValueChanged);
            this.dGProdukty.CellValidating += new Telerik.WinControls.UI.CellValidatingEventHandler(this.dGProdukty_CellValidating);
            this.dGProdukty.Copying += new Telerik.WinControls.UI.GridViewClipboardEventHandler(this.dGProdukty_Copying);
            // 
            // cMSzadania
            // 
            this.cMSzadania.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EkportZaznacz,
            this.OdznaczEksport,
            this.EksportWybraneZaznacz,
            this.OdznaczWybraneEksport,
            this.SlownikZastosuj,
            this.wskażKatalogZeZdjęciamiToolStripMenuItem,
            this.usuńZdjęciaZDyskuLokalnegoToolStripMenuItem,
            this.skasujZdjęciaZMagazynuToolStripMenuItem,
            this.zdublowanePNToolStripMenuItem,
            this.wSklepieToolStripMenuItem,
            this.wSklepieToolStripMenuItem1,
            this.produktyBezKategoriiToolStripMenuItem,
            this.produktToolStripMenuItem,
            this.aktualizacjaToolStripMenuItem,
            this.skasujInformacjęOProduktachWSklepieToolStripMenuItem,
            this.skopiujSymbolDoSchowkaToolStripMenuItem,
            this.listaKolumnToolStripMenuItem});
            this.cMSzadania.Name = "cMSzadania";
            // 
            // cMSopis
            // 
            this.cMSopis.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pokażParametryToolStripMenuItem,
            this.usuńParametrToolStripMenuItem});
            this.cMSopis.Name = "cMSopis";
            this.EkportZaznacz.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ZaznaczWbazie,
            this.ZaznaczTymczasowo});
            this.OdznaczEksport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OdznaczWbazie,
            this.OdznaczTymczasowo});
            this.EksportWybraneZaznacz.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ZaznaczBazaWybrane,
            this.ZaznaczWybraneTymczasowo});
            this.OdznaczWybraneEksport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OdznaczBazaWybrane,
            this.OdznaczTymczasowoWybrane});
            this.zdublowanePNToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.odznaczWBazieToolStripMenuItem,
            this.usuńProduktyToolStripMenuItem});
            this.produktToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cenyProduktówToolStripMenuItem,
            this.parametryDlaProduktyToolStripMenuItem,
            this.romiaryDlaProduktuToolStripMenuItem,
            this.zdjęciaToolStripMenuItem,
            this.usuńProduktToolStripMenuItem});
            this.aktualizacjaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dokładnaToolStripMenuItem,
            this.przyrostowaToolStripMenuItem,
            this.szybkaToolStripMenuItem});
            // 
            // EkportZaznacz
            // 
            this.EkportZaznacz.Name = "EkportZaznacz";
            this.EkportZaznacz.Text = "Zaznacz eksport";
            // 
            // ZaznaczWbazie
            // 
            this.ZaznaczWbazie.Name = "ZaznaczWbazie";
            this.ZaznaczWbazie.Text = "W bazie";
            this.ZaznaczWbazie.Click += new System.EventHandler(this.ZaznaczWbazie_Click);
            // 
            // ZaznaczTymczasowo
            // 
            this.ZaznaczTymczasowo.Name = "ZaznaczTymczasowo";
            this.ZaznaczTymczasowo.Text = "Tymczasowo";
            this.ZaznaczTymczasowo.Click += new System.EventHandler(this.ZaznaczTymczasowo_Click);
            // 
            // OdznaczEksport
            // 
            this.OdznaczEksport.Name = "OdznaczEksport";
            this.OdznaczEksport.Text = "Odznacz eksport";
            // 
            // OdznaczWbazie
            // 
            this.OdznaczWbazie.Name = "OdznaczWbazie";
            this.OdznaczWbazie.Text = "W bazie";
            this.OdznaczWbazie.Click += new System.EventHandler(this.OdznaczWbazie_Click);
            // 
            // OdznaczTymczasowo
            // 
            this.OdznaczTymczasowo.Name = "OdznaczTymczasowo";
            this.OdznaczTymczasowo.Text = "Tymczasowo";
            this.OdznaczTymczasowo.Click += new System.EventHandler(this.OdznaczTymczasowo_Click);
            // 
            // EksportWybraneZaznacz
            // 
            this.EksportWybraneZaznacz.Name = "EksportWybraneZaznacz";
            this.EksportWybraneZaznacz.Text = "Zaznacz eksport wybranych";
            // 
            // ZaznaczBazaWybrane
            // 
            this.ZaznaczBazaWybrane.Name = "ZaznaczBazaWybrane";
            this.ZaznaczBazaWybrane.Text = "W bazie";
            // 
            // ZaznaczWybraneTymczasowo
            // 
            this.ZaznaczWybraneTymczasowo.Name = "ZaznaczWybraneTymczasowo";
            this.ZaznaczWybraneTymczasowo.Text = "Tymczasowo";
            // 
            // OdznaczWybraneEksport
            // 
            this.OdznaczWybraneEksport.Name = "OdznaczWybraneEksport";
            this.OdznaczWybraneEksport.Text = "Odznacz eksport wybranych";
            // 
            // OdznaczBazaWybrane
            // 
            this.OdznaczBazaWybrane.Name = "OdznaczBazaWybrane";
            this.OdznaczBazaWybrane.Text = "W bazie";
            // 
            // OdznaczTymczasowoWybrane
            // 
            this.OdznaczTymczasowoWybrane.Name = "OdznaczTymczasowoWybrane";
            this.OdznaczTymczasowoWybrane.Text = "Tymczasowo";
            // 
            // SlownikZastosuj
            // 
            this.SlownikZastosuj.Name = "SlownikZastosuj";
            this.SlownikZastosuj.Text = "Zastosuj słownik wykluczeń";
            this.SlownikZastosuj.Click += new System.EventHandler(this.SlownikZastosuj_Click);
            // 
            // wskażKatalogZeZdjęciamiToolStripMenuItem
            // 
            this.wskażKatalogZeZdjęciamiToolStripMenuItem.Name = "wskażKatalogZeZdjęciamiToolStripMenuItem";
            this.wskażKatalogZeZdjęciamiToolStripMenuItem.Text = "Wskaż katalog ze zdjęciami";
            this.wskażKatalogZeZdjęciamiToolStripMenuItem.Click += new System.EventHandler(this.wskażKatalogZeZdjęciamiToolStripMenuItem_Click);
            // 
            // usuńZdjęciaZDyskuLokalnegoToolStripMenuItem
            // 
            this.usuńZdjęciaZDyskuLokalnegoToolStripMenuItem.Name = "usuńZdjęciaZDyskuLokalnegoToolStripMenuItem";
            this.usuńZdjęciaZDyskuLokalnegoToolStripMenuItem.Text = "Usuń zdjęcia z dysku lokalnego";
            this.usuńZdjęciaZDyskuLokalnegoToolStripMenuItem.Click += new System.EventHandler(this.usuńZdjęciaZDyskuLokalnegoToolStripMenuItem_Click);
            // 
            // skasujZdjęciaZMagazynuToolStripMenuItem
            // 
            this.skasujZdjęciaZMagazynuToolStripMenuItem.Name = "skasujZdjęciaZMagazynuToolStripMenuItem";
            this.skasujZdjęciaZMagazynuToolStripMenuItem.Text = "Skasuj zdjęcia z magazynu";
            // 
            // zdublowanePNToolStripMenuItem
            // 
            this.zdublowanePNToolStripMenuItem.Name = "zdublowanePNToolStripMenuItem";
            this.zdublowanePNToolStripMenuItem.Text = "Zdublowane PN";
            // 
            // odznaczWBazieToolStripMenuItem
            // 
            this.odznaczWBazieToolStripMenuItem.Name = "odznaczWBazieToolStripMenuItem";
            this.odznaczWBazieToolStripMenuItem.Text = "Odznacz w bazie";
            this.odznaczWBazieToolStripMenuItem.Click += new System.EventHandler(this.odznaczWBazieToolStripMenuItem_Click);
            // 
            // usuńProduktyToolStripMenuItem
            // 
            this.usuńProduktyToolStripMenuItem.Name = "usuńProduktyToolStripMenuItem";
            this.usuńProduktyToolStripMenuItem.Text = "Usuń produkty";
            this.usuńProduktyToolStripMenuItem.Click += new System.EventHandler(this.usuńProduktyToolStripMenuItem_Click);
            // 
            // wSklepieToolStripMenuItem
            // 
            this.wSklepieToolStripMenuItem.Name = "wSklepieToolStripMenuItem";
            this.wSklepieToolStripMenuItem.Text = "Zaznacz produkty w sklepie";
            this.wSklepieToolStripMenuItem.Click += new System.EventHandler(this.wSklepieToolStripMenuItem_Click);
            // 
            // wSklepieToolStripMenuItem1
            // 
            this.wSklepieToolStripMenuItem1.Name = "wSklepieToolStripMenuItem1";
            this.wSklepieToolStripMenuItem1.Text = "Tylko produkty w sklepie";
            this.wSklepieToolStripMenuItem1.Click += new System.EventHandler(this.wSklepieToolStripMenuItem1_Click);
            // 
            // produktyBezKategoriiToolStripMenuItem
            // 
            this.produktyBezKategoriiToolStripMenuItem.Name = "produktyBezKategoriiToolStripMenuItem";
            this.produktyBezKategoriiToolStripMenuItem.Text = "Produkty bez kategorii";
            this.produktyBezKategoriiToolStripMenuItem.Click += new System.EventHandler(this.produktyBezKategoriiToolStripMenuItem_Click);
            // 
            // produktToolStripMenuItem
            // 
            this.produktToolStripMenuItem.Name = "produktToolStripMenuItem";
            this.produktToolStripMenuItem.Text = "Produkt";
            // 
            // cenyProduktówToolStripMenuItem
            // 
            this.cenyProduktówToolStripMenuItem.Name = "cenyProduktówToolStripMenuItem";
            this.cenyProduktówToolStripMenuItem.Text = "Ceny produktu";
            this.cenyProduktówToolStripMenuItem.Click += new System.EventHandler(this.cenyProduktówToolStripMenuItem_Click);
            // 
            // parametryDlaProduktyToolStripMenuItem
            // 
            this.parametryDlaProduktyToolStripMenuItem.Name = "parametryDlaProduktyToolStripMenuItem";
            this.parametryDlaProduktyToolStripMenuItem.Text = "Parametry produktu";
            this.parametryDlaProduktyToolStripMenuItem.Click += new System.EventHandler(this.parametryDlaProduktyToolStripMenuItem_Click_1);
            // 
            // romiaryDlaProduktuToolStripMenuItem
            // 
            this.romiaryDlaProduktuToolStripMenuItem.Name = "romiaryDlaProduktuToolStripMenuItem";
            this.romiaryDlaProduktuToolStripMenuItem.Text = "Rozmiary produktu";
            this.romiaryDlaProduktuToolStripMenuItem.Click += new System.EventHandler(this.romiaryDlaProduktuToolStripMenuItem_Click_1);
            // 
            // zdjęciaToolStripMenuItem
            // 
            this.zdjęciaToolStripMenuItem.Name = "zdjęciaToolStripMenuItem";
            this.zdjęciaToolStripMenuItem.Text = "Zdjęcia";
            this.zdjęciaToolStripMenuItem.Click += new System.EventHandler(this.zdjęciaToolStripMenuItem_Click);
            // 
            // usuńProduktToolStripMenuItem
            // 
            this.usuńProduktToolStripMenuItem.Name = "usuńProduktToolStripMenuItem";
            this.usuńProduktToolStripMenuItem.Text = "Usuń produkt";
            this.usuńProduktToolStripMenuItem.Click += new System.EventHandler(this.usuńProduktToolStripMenuItem_Click_1);
            // 
            // aktualizacjaToolStripMenuItem
            // 
            this.aktualizacjaToolStripMenuItem.Name = "aktualizacjaToolStripMenuItem";
            this.aktualizacjaToolStripMenuItem.Text = "Aktualizacja";
            // 
            // dokładnaToolStripMenuItem
            // 
            this.dokładnaToolStripMenuItem.Name = "dokładnaToolStripMenuItem";
            this.dokładnaToolStripMenuItem.Text = "Dokładna";
            this.dokładnaToolStripMenuItem.Click += new System.EventHandler(this.dokładnaToolStripMenuItem_Click);
            // 
            // przyrostowaToolStripMenuItem
            // 
            this.przyrostowaToolStripMenuItem.Name = "przyrostowaToolStripMenuItem";
            this.przyrostowaToolStripMenuItem.Text = "Przyrostowa";
            this.przyrostowaToolStripMenuItem.Click += new System.EventHandler(this.przyrostowaToolStripMenuItem_Click);
            // 
            // szybkaToolStripMenuItem
            // 
            this.szybkaToolStripMenuItem.Name = "szybkaToolStripMenuItem";
            this.szybkaToolStripMenuItem.Text = "Szybka";
            this.szybkaToolStripMenuItem.Click += new System.EventHandler(this.szybkaToolStripMenuItem_Click);
            // 
            // skasujInformacjęOProduktachWSklepieToolStripMenuItem
            // 
            this.skasujInformacjęOProduktachWSklepieToolStripMenuItem.Name = "skasujInformacjęOProduktachWSklepieToolStripMenuItem";
            this.skasujInformacjęOProduktachWSklepieToolStripMenuItem.Text = "Skasuj informację o produktach w sklepie";
            this.skasujInformacjęOProduktachWSklepieToolStripMenuItem.Click += new System.EventHandler(this.skasujInformacjęOProduktachWSklepieToolStripMenuItem_Click);
            // 
            // skopiujSymbolDoSchowkaToolStripMenuItem
            // 
            this.skopiujSymbolDoSchowkaToolStripMenuItem.Name = "skopiujSymbolDoSchowkaToolStripMenuItem";
            this.skopiujSymbolDoSchowkaToolStripMenuItem.Text = "Skopiuj symbol do schowka";
            this.skopiujSymbolDoSchowkaToolStripMenuItem.Click += new System.EventHandler(this.skopiujSymbolDoSchowkaToolStripMenuItem_Click);
            // 
            // listaKolumnToolStripMenuItem
            // 
            this.listaKolumnToolStripMenuItem.Name = "listaKolumnToolStripMenuItem";
            this.listaKolumnToolStripMenuItem.Text = "Lista kolumn";
            // 
            // pokażParametryToolStripMenuItem
            // 
            this.pokażParametryToolStripMenuItem.Name = "pokażParametryToolStripMenuItem";
            this.pokażParametryToolStripMenuItem.Text = "Pokaż parametry";
            // 
            // usuńParametrToolStripMenuItem
            // 
            this.usuńParametrToolStripMenuItem.Name = "usuńParametrToolStripMenuItem";
            this.usuńParametrToolStripMenuItem.Text = "Usuń parametr";
            // 
            // panelImages
            // 
            this.panelImages.Controls.Add(this.gBopis);
            this.panelImages.Controls.Add(this.gBimages);
            this.panelImages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelImages.Name = "panelImages";
            this.panelImages.TabIndex = 1;
            // 
            // gBimages
            // 
            this.gBimages.Controls.Add(this.dGVimg);
            this.gBimages.Controls.Add(this.pBimages);
            this.gBimages.Dock = System.Windows.Forms.DockStyle.Top;
            this.gBimages.Height = 260;
            this.gBimages.Name = "gBimages";
            this.gBimages.TabStop = false;
            this.gBimages.Text = "Zdjęcia";
            // 
            // dGVimg
            // 
            this.dGVimg.AllowUserToAddRows = false;
            this.dGVimg.AllowUserToDeleteRows = false;
            this.dGVimg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGVimg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGVimg.Name = "dGVimg";
            this.dGVimg.ReadOnly = true;
            this.dGVimg.TabIndex = 0;
            // 
            // pBimages
            // 
            this.pBimages.Name = "pBimages";
            this.pBimages.Size = new System.Drawing.Size(150, 16);
            this.pBimages.Visible = false;
            // 
            // gBopis
            // 
            this.gBopis.Controls.Add(this.wBopis);
            this.gBopis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gBopis.Name = "gBopis";
            this.gBopis.TabStop = false;
            this.gBopis.Text = "Opis";
            // 
            // wBopis
            // 
            this.wBopis.ContextMenuStrip = this.cMSopis;
            this.wBopis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wBopis.Name = "wBopis";
            // 
            // butExport
            // 
            this.butExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butExport.Enabled = false;
            this.butExport.Image = ((System.Drawing.Image)(resources.GetObject("butExport.Image")));
            this.butExport.Name = "butExport";
            this.butExport.TabIndex = 2;
            this.butExport.Text = "Eksportuj do sklepu";
            this.butExport.Click += new System.EventHandler(this.butExport_Click);
            // 
            // butPrzerwij
            // 
            this.butPrzerwij.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butPrzerwij.Enabled = false;
            this.butPrzerwij.Name = "butPrzerwij";
            this.butPrzerwij.TabIndex = 3;
            this.butPrzerwij.Text = "Przerwij";
            this.butPrzerwij.Click += new System.EventHandler(this.butPrzerwij_Click);
            // 
            // pcNoEntry
            // 
            this.pcNoEntry.Image = ((System.Drawing.Image)(resources.GetObject("pcNoEntry.Image")));
            this.pcNoEntry.Name = "pcNoEntry";
            this.pcNoEntry.Size = new System.Drawing.Size(128, 128);
            this.pcNoEntry.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pcNoEntry.TabStop = false;
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // a2c_produkty
            // 
            this.ClientSize = new System.Drawing.Size(1184, 661);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.statusStrip1);
            this.KeyPreview = true;
            this.Name = "a2c_produkty";
            this.Text = "Produkty";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.a2c_produkty_FormClosing);
            this.Load += new System.EventHandler(this.a2c_produkty_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.a2c_produkty_KeyDown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tLPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGProdukty.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGProdukty)).EndInit();
            this.cMSzadania.ResumeLayout(false);
            this.cMSopis.ResumeLayout(false);
            this.gBimages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGVimg)).EndInit();
            this.gBopis.ResumeLayout(false);
            this.panelImages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcNoEntry)).EndInit();
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
