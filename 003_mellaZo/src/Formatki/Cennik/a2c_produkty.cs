/*
 * Shows a product list in a Telerik grid and runs its longer jobs on BackgroundWorker components
 * so that the window stays responsive. The form is created with two connection strings. On load,
 * and again on F5, it blocks input with NoEntry and starts bWload. Keyboard shortcuts start
 * further workers for image deletion, price comparison and export to file. Before starting
 * bWusuwanie or bwUniwersalny, the form writes a selector field (co_usuwamy or typAkcji) that
 * holds the job's parameters. Closing the form is refused while any of several workers is still
 * busy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Data.OleDb;
using emoToolKit.objekty;
using mellaZo.model;
using System.ServiceModel;
using System.Security.Cryptography;
using Telerik.WinControls.UI;
using emoToolKit.Data.A2C;
using System.Management;
using Telerik.WinControls.Data;
using Newtonsoft.Json;
using calbetro.Core.Rejestry;
using calbetro.Core.Helpers;
using calbetro.Core.Rejestry.Helpers;
using Telerik.WinControls;
using System.Data.Entity;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
namespace mellaZo.Formatki.Cennik
{
    public partial class a2c_produkty : Form
    {
        public calbetro.Core.Helpers.EventLogHelper evLog { get; set; }
       
        /// <summary>
        /// Registry helpers exposed with public setters, so whoever opens the form supplies them;
        /// the constructor assigns none of them.
        /// </summary>
        public calbetro.Core.Rejestry.Helpers.Produkty uProdukty { get; set; }
        public calbetro.Core.Rejestry.Helpers.Obrazki uObrazki { get; set; }
        public calbetro.Core.Rejestry.Helpers.SMTP uSMTP { get; set; }
        public calbetro.Core.Rejestry.Helpers.Ustawienia uUstawienia { get; set; }

        string[] _marze;
        /// <summary>
        /// Public product list, open to code outside the form as well as to the form's own workers.
        /// </summary>
        public List<mellaZo.model.ProductModelView> xProdukty = new List<ProductModelView>();
        public List<ToFileProductModelView> xEksportFile = new List<ToFileProductModelView>();

        /// <summary>
        /// Private option flags for the form's jobs; apart from the assignments shown here, nothing
        /// in this code reads or sets them.
        /// </summary>
        private bool poSymbolu = false;
        private bool opisZbudujZKrotkiego = false;
        private bool przerwij = false;

        private bool sortByAscending = false;
        private string opisProduktu = String.Empty;
        private int zdublowanyPN = 1;
        private string PaczkaSK = String.Empty;
        private bool kasujInfoOsklepie = false;
        public aplikacjeFirma AplikacjaId;
        private string errMsg = String.Empty;
        private string errMsgImages = string.Empty;

        private int sklep = 0;       
        private int stanMini = 0;
        public string wersjaProgramu = string.Empty;
        ProductModelView dv;
        string opis = string.Empty;
        bool zaznaczEksport = false;
        bool zmianyWbazie = false;
        bool tylkoWsklepie = false;
        string eksportTylkoDoPlikuAlternatywaSciezka = String.Empty;
        bool tylkoAktualizacja = false;
        string typAkcji = string.Empty;
        /// <summary>
        /// Errors collected during work are kept in a public list so that the caller can read them
        /// after the form finishes.
        /// </summary>
        public List<Errors> xErrors = new List<Errors>();
        List<ProduktyZdjeciaDoUsuniecia> produktyZdjeciaDoUsuniecia = new List<ProduktyZdjeciaDoUsuniecia>();
        /// <summary>
        /// Selects the scope of the next bWusuwanie run; the KeyDown handler sets it to 1, 2, 3 or
        /// 4 just before each start, and it stays 0 until then.
        /// </summary>
        int co_usuwamy = 0;
        HelpProvider helpProvider;
                
        #region zmienne aktwualizacji
        /// <summary>
        /// Settings for the update run: the public AktTyp and AktImgUpdate can be set from outside,
        /// while the other values stay private with the defaults given here.
        /// </summary>
        List<ZdjeciaGrid> dsIMG = new List<ZdjeciaGrid>();
        public int AktTyp { get; set; } = 0;
        int aktLinkwOpisie = 0;           
        int aktFormaOpisu = 0;
        /// <summary>
        /// Starting values 400, 100 and 200, kept in the order max &gt; avg &gt; min as their names
        /// suggest; nothing here changes them.
        /// </summary>
        int aktImgMax = 400;
        int aktImgMin = 100;
        int aktImgAvg = 200;
        public int AktImgUpdate { get; set; } = 0;
        bool aktStanCena = false;
        bool aktBezBazy = false;
        bool aktUkryjNieaktualizowane = false;
        bool aktDostepnoscProduktu = false;
        bool aktUkryjWyprzedaz = false;
        bool aktZaokraglenie = false;
        bool aktZaokraglenieGrosik = false;
        bool aktOplataLarge = false;
        bool aktOpisParametr = false;
        bool aktEksportParametr = false;
        bool aktPorownajCeny = false;
        bool aktOpisGwarancja = false;
        bool zerujWirtualny = false;
        bool eksportTylkoDoPliku = false;
        bool eksportTylkoDoPlikuAlternatywa = false;
        /// <summary>
        /// Public wrappers over the two export-to-file flags, so the form's owner can switch export
        /// to a file on or off through these properties.
        /// </summary>
        public bool EksportTylkoDoPliku { get => eksportTylkoDoPliku; set => eksportTylkoDoPliku = value; }
        public bool EksportTylkoDoPlikuAlternatywa { get => eksportTylkoDoPlikuAlternatywa; set => eksportTylkoDoPlikuAlternatywa = value; }
        /// <summary>
        /// Readonly, so they can be set only in the constructor; afterwards the form cannot point
        /// at a different database.
        /// </summary>
        private readonly string ConnStr = String.Empty;
        private readonly string ConnEmoStr = String.Empty;
        /// <summary>
        /// Public access to the private sklep field, which starts at 0.
        /// </summary>
        public int Sklep { get => sklep; set => sklep = value; }
        #endregion

        /// <summary>
        /// Static, so a single value is shared by every open instance of this form, not one per
        /// window.
        /// </summary>
        private static int order;

        #region Kontrolki
        private System.ComponentModel.IContainer components;
        private System.ComponentModel.BackgroundWorker bWload;
        private System.ComponentModel.BackgroundWorker bWimg;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.TableLayoutPanel tLPanel;
        private System.Windows.Forms.ToolStripProgressBar tSPBar;
        private System.Windows.Forms.ToolStripStatusLabel tSSLabel;
        public System.Windows.Forms.Button butPrzerwij;
        public System.Windows.Forms.Button butExport;
        protected internal System.ComponentModel.BackgroundWorker bWeksport;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.PictureBox pcNoEntry;
        private System.Windows.Forms.Panel panelImages;
        private System.Windows.Forms.DataGridView dGVimg;
        private System.Windows.Forms.ProgressBar pBimages;
        private System.Windows.Forms.GroupBox gBimages;
        private System.Windows.Forms.GroupBox gBopis;
        private System.Windows.Forms.WebBrowser wBopis;
        private System.Windows.Forms.ContextMenuStrip cMSzadania;
        private System.Windows.Forms.ToolStripMenuItem EkportZaznacz;
        private System.Windows.Forms.ToolStripMenuItem ZaznaczWbazie;
        private System.Windows.Forms.ToolStripMenuItem ZaznaczTymczasowo;
        private System.Windows.Forms.ToolStripMenuItem OdznaczEksport;
        private System.Windows.Forms.ToolStripMenuItem SlownikZastosuj;
        private System.Windows.Forms.ToolStripMenuItem OdznaczWbazie;
        private System.Windows.Forms.ToolStripMenuItem OdznaczTymczasowo;
        private System.ComponentModel.BackgroundWorker bWzaznaczEksport;
        private System.ComponentModel.BackgroundWorker bWslownik;
        private System.Windows.Forms.ToolStripMenuItem wskażKatalogZeZdjęciamiToolStripMenuItem;
        private System.Windows.Forms.FolderBrowserDialog fBDkatalog;
        private System.ComponentModel.BackgroundWorker bWusuwanie;
        private System.Windows.Forms.ToolStripMenuItem usuńZdjęciaZDyskuLokalnegoToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker bWusuwanieImg;
        private System.Windows.Forms.ToolStripMenuItem zdublowanePNToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem odznaczWBazieToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usuńProduktyToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker bWPN;
        private System.Windows.Forms.ToolStripMenuItem wSklepieToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wSklepieToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem produktyBezKategoriiToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker bWbezkategorii;
        private System.ComponentModel.BackgroundWorker bwUniwersalny;
        private System.Windows.Forms.ContextMenuStrip cMSopis;
        private System.Windows.Forms.ToolStripMenuItem pokażParametryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usuńParametrToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem produktToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cenyProduktówToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parametryDlaProduktyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem romiaryDlaProduktuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usuńProduktToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zdjęciaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aktualizacjaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dokładnaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem przyrostowaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem szybkaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem skasujInformacjęOProduktachWSklepieToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem skopiujSymbolDoSchowkaToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker bwZaznaczWybraneRekordy;
        private System.Windows.Forms.ToolStripMenuItem EksportWybraneZaznacz;
        private System.Windows.Forms.ToolStripMenuItem ZaznaczBazaWybrane;
        private System.Windows.Forms.ToolStripMenuItem ZaznaczWybraneTymczasowo;
        private System.Windows.Forms.ToolStripMenuItem OdznaczWybraneEksport;
        private System.Windows.Forms.ToolStripMenuItem OdznaczBazaWybrane;
        private System.Windows.Forms.ToolStripMenuItem OdznaczTymczasowoWybrane;
        private Telerik.WinControls.Themes.Windows8Theme windows8Theme1;
        private System.Windows.Forms.ToolStripMenuItem listaKolumnToolStripMenuItem;
        private Telerik.WinControls.UI.RadGridView dGProdukty;
        private System.Windows.Forms.ToolStripMenuItem skasujZdjęciaZMagazynuToolStripMenuItem;
        #endregion

        /// <summary>
        /// Stores both connection strings first, so they are set whichever way the flag goes.
        /// InitializeComponent, which creates the grid, workers and menus, runs only when
        /// _bezKomponentow is true, as it is by default; the Load and KeyDown handlers use those
        /// controls directly.
        /// </summary>
        public a2c_produkty(string connStr, string connEmoStr, bool _bezKomponentow = true )
        {
            ConnStr = connStr;
            ConnEmoStr = connEmoStr;
            if (_bezKomponentow)
            {
                InitializeComponent();
            }            
            
            #region Ustawianie Gridów

            #region Produkty

            #endregion

            #endregion

            #region ContextMenuStrip

            #endregion
        }

        /// <summary>
        /// Sets up the first load. NoEntry runs first, before the progress bar switches to marquee
        /// and bWload starts, so the grid is blocked while its data is still arriving.
        /// </summary>
        private void a2c_produkty_Load(object sender, EventArgs e)
        {            
            
            NoEntry();
            this.tSPBar.Style = ProgressBarStyle.Marquee;
            this.tSSLabel.Text = $"{Name} / załadowanie danych z bazy";
            // Turning on multi-select lets the user select several product rows in the grid at
            // once.
            this.dGProdukty.MultiSelect = true;
            // RunWorkerAsync returns at once; the data is loaded on a background thread after the
            // form is already shown.
            bWload.RunWorkerAsync();
           
            // Builds the help file path from the application folder and the file name taken from
            // Happ, then ties this form to one topic keyword, so F1 opens help at the products
            // section.
            HelpProvider helpProvider = new HelpProvider();
            helpProvider.HelpNamespace = $"{Application.StartupPath}/Help/{Happ.ReturnHelpFileName}";
            helpProvider.SetHelpNavigator(this, HelpNavigator.Topic);
            helpProvider.SetHelpKeyword(this, Happ.ReturnHelpZoneProdukty);
        }

        #region Zachowania Forma
        /// <summary>
        /// Cancels closing while any of the listed workers is running, so a load, export or
        /// deletion is not cut off halfway with the form gone. The check is one OR chain, so one
        /// busy worker is enough to keep the window open.
        /// </summary>
        private void a2c_produkty_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (bWPN.IsBusy || bWusuwanieImg.IsBusy || bWload.IsBusy || bWimg.IsBusy || bWeksport.IsBusy || bWusuwanie.IsBusy || bWslownik.IsBusy || bWzaznaczEksport.IsBusy || bWbezkategorii.IsBusy)
            {
                MessageBox.Show(this, "Nie można zakończyć działania programu. Obecnie wykonywane jest zadanie", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }



        }

        /// <summary>
        /// Replaces the grid's own copy: the default copy is cancelled and only the current cell's
        /// text goes to the clipboard. When that cell's value is null, no text is set.
        /// </summary>
        private void dGProdukty_Copying(object sender, GridViewClipboardEventArgs e)
        {
            e.Cancel = true;
            if (dGProdukty.CurrentCell.Value != null)
                e.DataObject.SetData(System.Windows.Forms.DataFormats.Text, false, dGProdukty.CurrentCell.Value.ToString());
        }

        #endregion

        #region skróty klawiaturowe
        /// <summary>
        /// Maps shortcut keys to jobs. Every job that starts a worker first checks IsBusy, because
        /// RunWorkerAsync on a worker that is already running throws InvalidOperationException; in
        /// that case the user gets a message instead.
        /// </summary>
        private void a2c_produkty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                if (!bWload.IsBusy)
                {
                    // Repeats the Load sequence (block input, marquee, start bWload), so F5
                    // reloads the data the same way the first open did.
                    this.NoEntry();
                    this.tSPBar.Style = ProgressBarStyle.Marquee;
                    this.tSSLabel.Text = $"{Name} / załadowanie danych";
                    bWload.RunWorkerAsync();
                }
                else
                {
                    MessageBox.Show(this, "Wykonywanie zapytania w trakcie wykonywania innego, proszę spróbować za chwilę", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (e.KeyCode == Keys.F8 && e.Control)
            {
                // Ctrl+F8 asks for confirmation and starts the deletion with scope 3. Because Ctrl
                // is checked before Alt and Shift, a combination such as Ctrl+Alt+F8 also ends up
                // here.
                if (!bWusuwanie.IsBusy)
                {
                    if (MessageBox.Show(this, "Czy przystąpić do kasowania zdjęć - wszystkich zdjęć (usuni zdjęcia - //sklep.example/Produkty/pod Folder Sklepu) z _wszystkich_ produktów?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.tSPBar.Style = ProgressBarStyle.Marquee;
                        this.tSSLabel.Text = $"Trwa kasowanie wszystkich zdjęć - czas trwania jest zależny od ilości zdjęć";
                        // The scope is written before RunWorkerAsync so that the value is already
                        // in place when the worker starts running.
                        this.co_usuwamy = 3;
                        bWusuwanie.RunWorkerAsync();
                    }
                }
                else
                {
                    MessageBox.Show(this, "Wykonywanie skasowania zdjęć w trakcie wykonywania innego, proszę spróbować za chwilę", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (e.KeyCode == Keys.F8 && e.Alt)
            {
                // Alt+F8 is the same flow with scope 4; the confirmation text names a different
                // target location than the Ctrl variant.
                if (!bWusuwanie.IsBusy)
                {
                    if (MessageBox.Show(this, "Czy przystąpić do kasowania zdjęć - wszystkich zdjęć (usuni zdjęcia - E:/folder główny sklepu/Produkty/pod Folder Sklepu) z _wszystkich_ produktów?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.tSPBar.Style = ProgressBarStyle.Marquee;
                        this.tSSLabel.Text = $"Trwa kasowanie wszystkich zdjęć - czas trwania jest zależny od ilości zdjęć";
                        this.co_usuwamy = 4;
                        bWusuwanie.RunWorkerAsync();
                    }
                }
                else
                {
                    MessageBox.Show(this, "Wykonywanie skasowania zdjęć w trakcie wykonywania innego, proszę spróbować za chwilę", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (e.KeyCode == Keys.F8 && e.Shift)
            {
                // Shift+F8 selects scope 2; its prompt describes clearing the whole shop subfolder
                // rather than the images of each product.
                if (!bWusuwanie.IsBusy)
                {
                    if (MessageBox.Show(this, "Czy przystąpić do kasowania zdjęć z z całego folderu pod sklepem - E:/folder główny sklepu/Produkty/pod Folder Sklepu ?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.tSPBar.Style = ProgressBarStyle.Marquee;
                        this.tSSLabel.Text = $"Trwa kasowanie wszystkich zdjęć z folderu po sklepem - czas trwania jest zależny od ilości zdjęć";
                        this.co_usuwamy = 2;
                        bWusuwanie.RunWorkerAsync();

                    }
                }
                else
                {
                    MessageBox.Show(this, "Wykonywanie skasowania zdjęć w trakcie wykonywania innego, proszę spróbować za chwilę", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (e.KeyCode == Keys.F8)
            {
                // Plain F8 has to come after the modifier branches: its test only checks the key
                // code, so if it came first it would also catch Ctrl, Alt and Shift presses, and
                // those branches would never run. It selects scope 1, the chosen category and all
                // of its subcategories.
                if (!bWusuwanie.IsBusy)
                {
                    if (MessageBox.Show(this, "Czy przystąpić do kasowania zdjęć - wszystkich zdjęć z produktów z wybranej kategorii i wszystkich podkategoriach ?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.tSPBar.Style = ProgressBarStyle.Marquee;
                        this.tSSLabel.Text = $"Trwa kasowanie wszystkich zdjęć  - czas trwania jest zależny od ilości zdjęć";
                        this.co_usuwamy = 1;
                        bWusuwanie.RunWorkerAsync();
                    }


                }
                else
                {
                    MessageBox.Show(this, "Wykonywanie skasowania zdjęć w trakcie wykonywania innego, proszę spróbować za chwilę", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (e.KeyCode == Keys.P && e.Control)
            {
                // Ctrl+P calls PorownajCeny(true) straight away; unlike the other shortcuts, this
                // branch checks no worker and asks no question first.
                this.PorownajCeny(true);
            }
            else if (e.KeyCode == Keys.N && e.Control)
            {
                // Ctrl+N shares bwUniwersalny with other jobs, so the busy check also stops it
                // while any other job on that worker is running.
                if (!bwUniwersalny.IsBusy)
                {
                    if (MessageBox.Show(this, "Czy przystąpić do eksportu wszystkich produktów do XML?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.tSPBar.Style = ProgressBarStyle.Marquee;
                        this.tSSLabel.Text = $"Trwa eksport do pliku produktu";
                        // typAkcji names the job that the shared worker should do; it is set
                        // before the start so that the value is in place when the worker begins.
                        this.typAkcji = "ExportProduktyNaFile";
                        bwUniwersalny.RunWorkerAsync();
                    }
                }
                else
                {
                    MessageBox.Show(this, "Wykonywanie zapytania w trakcie wykonywania innego, proszę spróbować za chwilę", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #endregion
    }
}
