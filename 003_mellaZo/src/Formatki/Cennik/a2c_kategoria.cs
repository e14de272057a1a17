/*
 * Shows one shop's imported categories as a tree grouped by distributor. In the tree and editor
 * the user edits markups, weight and ERP mapping, marks which categories are exported, and creates
 * unmapped ones in the ERP. Load gets the ERP type through the MDI parent Main, then bWLoad runs
 * LoadCategory and FillNode off the UI thread; these fill dsKategorie, dsDyst, lCategory, lCechy
 * and DSA and build a detached root node that bWLoad_RunWorkerCompleted attaches and binds.
 * Background methods report failure only through the shared errMsg field, which the completion
 * handlers read once the worker ends. Tree clicks and checks copy the chosen category into the
 * editor fields and kategoriaId, and the save and copy-to-subcategory handlers write through new
 * mellazo contexts or raw SqlConnection calls. The export button runs Export on bWeksport, which
 * sends checked, unmapped categories level by level, stores the returned ERP ids and writes one
 * log batch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using calbetro.Core.Rejestry.Helpers;
using System.Data.SqlClient;
using emoToolKit.formatki.ListaPlikow;
using mellaZo.objekty;
using emoToolKit.objekty.AB;
using mellaZo.model;
using System.Data.Entity;
using calbetro.Core.Helpers;
using System.Reflection.Emit;
using mellaZo.objekty.Interface;
using mellaZo.objekty.Interface.Kategoria;

namespace mellaZo.Formatki.Cennik
{
    /// <summary>
    /// Callers must set sklep and uUstawienia and open the form as an MDI child of Main before it
    /// loads. a2c_kategoria_Load casts MdiParent to Main and calls it, so any other parent throws
    /// there. LoadCategory, fillCB and Export read uUstawienia.SubMagazyn, so a null uUstawienia
    /// makes them throw; LoadCategory and Export catch this into errMsg, and fillCB shows it in a
    /// message box.
    /// </summary>
    public class a2c_kategoria : System.Windows.Forms.Form
    {
        #region Parametry Const
        /// <summary>
        /// Global settings supplied by the caller. SubMagazyn is passed as the magazyn argument of
        /// the ERP category query and into each exported Category.
        /// </summary>
        private calbetro.Core.Rejestry.Helpers.Ustawienia bxm;

        public calbetro.Core.Rejestry.Helpers.Ustawienia uUstawienia
        {
            get { return bxm; }
            set { bxm = value; }
        }
        private EventLogHelper bxn;

        public EventLogHelper evLog
        {
            get { return bxn; }
            set { bxn = value; }
        }
        /// <summary>
        /// ERP type and company for this shop, set once in a2c_kategoria_Load. Aplikacja picks the
        /// SQL text in GetQueryCategory and GetQueryCechy, the connection in GetConnection and the
        /// writer from Fabryka. Firma feeds the type 2 query and each exported Category.
        /// </summary>
        private emoToolKit.objekty.aplikacjeFirma AplikacjaId;
        /// <summary>
        /// Root of the category tree. FillNode replaces it on the worker thread while it is
        /// detached, and only bWLoad_RunWorkerCompleted adds it to tVKategorie, on the UI thread.
        /// </summary>
        private TreeNode pro = new TreeNode();
        #endregion

        #region Clasa
        /// <summary>
        /// Row shape for Database.SqlQuery in LoadCategory, used for both the ERP category list and
        /// the feature list. The column aliases in GetQueryCategory and GetQueryCechy (ID, Nazwa,
        /// Tree, Poziom) must match these property names for the values to arrive.
        /// </summary>
        public class CategoryERP
        {
            private int bxo;

            public int ID
            {
                get { return bxo; }
                set { bxo = value; }
            }
            private string bxp;

            public string Nazwa
            {
                get { return bxp; }
                set { bxp = value; }
            }
            private string bxq;

            /// <summary>
            /// Tree code of an entry. rekurencjaWAPRO reads it as a prefix: a child's code starts
            /// with its parent's trimmed code.
            /// </summary>
            public string Tree
            {
                get { return bxq; }
                set { bxq = value; }
            }
            private int bxr;

            /// <summary>
            /// Depth of an entry. LoadCategory starts rekurencjaWAPRO from entries at 0, and each
            /// step looks one level deeper.
            /// </summary>
            public int Poziom
            {
                get { return bxr; }
                set { bxr = value; }
            }
        }

        /// <summary>
        /// Arguments for GetCategoryName: the category's own name, its parent id, the ERP type, and
        /// the full shop category list in which the parent path is looked up. Application starts at
        /// 1, so an input that leaves it unset gets the path form of the name.
        /// </summary>
        public class NameInput
        {
            private int bxs;

            public int ParentId
            {
                get { return bxs; }
                set { bxs = value; }
            }
            private int bxt = 1;

            public int Application
            {
                get { return bxt; }
                set { bxt = value; }
            }
            private string bxu = string.Empty;

            public string CatName
            {
                get { return bxu; }
                set { bxu = value; }
            }
            private List<mellaZo.model.kategorie> bxv = new List<mellaZo.model.kategorie>();

            public List<mellaZo.model.kategorie> Categories
            {
                get { return bxv; }
                set { bxv = value; }
            }
        }

        #endregion

        /// <summary>
        /// ERP categories bound to cBkategoria by fillCB. LoadCategory assigns a new list on each
        /// run, so fillCB must rebind after a load before the combo shows the new entries.
        /// </summary>
        List<CategoryERP> lCategory = new List<CategoryERP>();
        /// <summary>
        /// ERP features bound to cbCecha; replaced and rebound the same way as lCategory.
        /// </summary>
        List<CategoryERP> lCechy = new List<CategoryERP>();

        /// <summary>
        /// Shop id. It filters every kategorie query in this form and is handed to the product and
        /// file forms, so it must be set before the form loads.
        /// </summary>
        public int sklep;
        /// <summary>
        /// Last error from a background step. bWLoad_DoWork and butEksport_Click clear it before a
        /// run and the catch blocks overwrite it. The completion handlers treat any non-empty value
        /// as failure, so only the latest message is shown.
        /// </summary>
        string errMsg = string.Empty;
        /// <summary>
        /// Id of the category node last clicked, checked or double-clicked; 0 for the root and
        /// distributor nodes. The grid handlers use it as the owner of markup bands.
        /// </summary>
        int kategoriaId = 0;
        System.Data.DataSet dsk = new DataSet();
        string typWebserwisu = string.Empty;
        /// <summary>
        /// Batch key of the last export. Every log_kategorie row of one run shares it, and the
        /// report dialog is opened with it.
        /// </summary>
        string fileKatLog = string.Empty;
        /// <summary>
        /// Holds the single table kategoria, built by LoadCategory and handed to the tree picker in
        /// cBkategoria_DropDown2.
        /// </summary>
        System.Data.DataSet DSA = new System.Data.DataSet();
        /// <summary>
        /// Shop categories read by LoadCategory, ordered by name. Tree building, the editor, the
        /// save button and the copy-to-subcategory handlers all work on these entity objects, and
        /// several handlers change them in place. They therefore stay the editor's source until the
        /// next load.
        /// </summary>
        private List<kategorie> dsKategorie = new List<kategorie>();
        /// <summary>
        /// Distributor rows for the distributor ids found in dsKategorie. FillNode makes one
        /// top-level node per entry.
        /// </summary>
        private List<sl_dystrybutor> dsDyst = new List<sl_dystrybutor>();

        /// <summary>
        /// Raw SQL Server connection string. The SqlConnection uses in this form switch to
        /// Properties.Settings.Default.sqlBaza after opening. LoadCategory also takes its
        /// InitialCatalog as the ERP database for ActivePlatform.Inny and Nexo.
        /// </summary>
        private readonly string ConnStr;
        /// <summary>
        /// Connection string for the mellazo entity context used by loading, saving and the bulk
        /// category updates. Export takes Main.GetConnemoDB() instead.
        /// </summary>
        private readonly string ConnEmoStr;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar tSSBar;
        private System.Windows.Forms.ToolStripStatusLabel tSSLabel;
        private System.Windows.Forms.TableLayoutPanel tLPanel;
        private System.Windows.Forms.GroupBox gBdrzewo;
        private System.Windows.Forms.TreeView tVKategorie;
        private System.ComponentModel.BackgroundWorker bWLoad;
        private System.ComponentModel.BackgroundWorker bWeksport;
        private System.Windows.Forms.Button butEksport;
        private System.Windows.Forms.GroupBox gBedycja;
        private System.Windows.Forms.TextBox txtWaga;
        private System.Windows.Forms.TextBox txtNarzut1;
        private System.Windows.Forms.Button butZapisz;
        private System.Windows.Forms.Label lbNazwaGrupy;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbNarzutPoziom1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtKategoria;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cBkategoria;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox chkRaport;
        private System.Windows.Forms.ContextMenuStrip cMSdrzewo;
        private System.Windows.Forms.ToolStripMenuItem zmieńMarżeDlaWszystkichToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox txtNarzut2;
        private System.Windows.Forms.Label lbNarzutPoziom2;
        private System.Windows.Forms.CheckBox chkNarzutDzieci1;
        private System.Windows.Forms.CheckBox chkMapaDzieci;
        private System.Windows.Forms.Label lblKategoriaInfo;
        private System.Windows.Forms.CheckBox chkNarzutDzieci2;
        private System.Windows.Forms.Label lbNarzutPoziom3;
        private System.Windows.Forms.Label lbNarzutPoziom5;
        private System.Windows.Forms.TextBox txtNarzut3;
        private System.Windows.Forms.TextBox txtNarzut5;
        private System.Windows.Forms.TextBox txtNarzut4;
        private System.Windows.Forms.Label lbNarzutPoziom4;
        private System.Windows.Forms.CheckBox chkNarzutDzieci3;
        private System.Windows.Forms.CheckBox chkNarzutDzieci5;
        private System.Windows.Forms.CheckBox chkNarzutDzieci4;
        private System.Windows.Forms.PictureBox pcNoEntry;
        private System.Windows.Forms.ComboBox cbCecha;
        private System.Windows.Forms.Label lbCecha;

        /// <summary>
        /// Only stores the two connection strings; nothing is read from a database until the form
        /// loads.
        /// </summary>
        public a2c_kategoria(string connStr, string connEmoStr)
        {
            InitializeComponent();
            ConnStr = connStr;
            ConnEmoStr = connEmoStr;
        }

        /// <summary>
        /// Shows the placeholder, resolves the ERP type, then starts the background load. The
        /// editor stays hidden until bWLoad_RunWorkerCompleted decides whether there is anything to
        /// show, and the progress bar runs as a marquee until that handler switches it back.
        /// </summary>
        private void a2c_kategoria_Load(object sender, EventArgs e)
        {
            this.NoEntry();
            fileKatLog = string.Empty;
            // GetAplikacja runs synchronously here, so the ERP type is known before any ERP query
            // is built. Main (the MDI parent that opened the form) reads it from the shop's ERP
            // settings.
            AplikacjaId = ((Main)this.MdiParent).GetAplikacja(sklep);
            bWLoad.RunWorkerAsync();
            tSSBar.Style = ProgressBarStyle.Marquee;
            tSSLabel.Text = "Trwa przygotowanie szczegółów Kategorii";

            // F1 on this form opens the given topic in the help file.
            HelpProvider helpProvider = new HelpProvider();
            helpProvider.HelpNamespace = "mellaZo.hlp";
            helpProvider.SetHelpNavigator(this, HelpNavigator.Topic);
            helpProvider.SetHelpKeyword(this, "Formatki/Cennik/a2c_kategoria.htm");
        }

        /// <summary>
        /// Builds the query for the feature list shown in cbCecha. Type 2 reads entries with CE_Typ
        /// 1. Type 3 reads the criteria with typ 0 of the group named 'Kategorie'. Any other type
        /// reads the distributor dictionary. Each query is sorted by name and aliased to ID and
        /// Nazwa.
        /// </summary>
        private string GetQueryCechy(string dbName, int ERP)
        {
            string query = string.Empty;
            // Doubling each ']' keeps the database name inside its bracket quoting, e.g. a]b
            // becomes [a]]b]; a null name becomes empty.
            dbName = (dbName ?? string.Empty).Replace("]", "]]");

            switch (ERP)
            {
                case 2:
                    query = string.Format("select CE_KlucPseudo as ID, CE_Cecha as Nazwa from [{0}].[CDN].[Cechy] where CE_Typ = 1 order by CE_Cecha asc", dbName);
                    break;
                case 3:
                    query = string.Format("select crit.id as ID, crit.nazwa as Nazwa from [{0}].[dbo].[kh__Kryterium] crit where crit.grupa_id in (select id from [{0}].[dbo].[kh__Grupa] where nazwa= 'Kategorie') and crit.typ = 0 order by nazwa asc ", dbName);
                    break;
                default:
                    query = string.Format("select Dostawca_Id as ID, Sado_Opis as Nazwa from [{0}].[dbo].[Slownik_Dostawca] order by Sado_Opis asc ", dbName);
                    break;
            }

            return query;
        }

        /// <summary>
        /// Builds the query for the ERP category list. Type 2 filters by company and warehouse,
        /// type 3 also returns Tree and Poziom, and any other type reads the distributor
        /// dictionary.
        /// </summary>
        private string GetQueryCategory(string dbName, int ERP, int firma, int magazyn)
        {
            string query = string.Empty;
            dbName = (dbName ?? string.Empty).Replace("]", "]]");

            switch (ERP)
            {
                case 2:
                    // Format slots: {0} is the company, {1} the warehouse and {2} the escaped
                    // database name. For example, firma 3 and magazyn 1 give VC_DefFirma=3 and
                    // VC_DefMagazyn=1.
                    query = string.Format("select VC_KlucPseudo as ID, VC_Nazwa as Nazwa from [{2}].[CDN].[VenCategory] where VC_DefFirma={0} and VC_DefMagazyn={1} order by VC_Nazwa asc", firma, magazyn, dbName);
                    break;
                case 3:
                    query = string.Format("select id as ID, nazwa as Nazwa, drzewo as Tree, poziom as Poziom from [{0}].[dbo].[kh__Kryterium] where grupa_id in (select id from [{0}].[dbo].[kh__Grupa] where nazwa= 'Kategorie') and typ = 0 order by nazwa asc ", dbName);
                    break;
                default:
                    query = string.Format("select Dostawca_Id as ID, Sado_Opis as Nazwa from [{0}].[dbo].[Slownik_Dostawca] order by Sado_Opis asc ", dbName);
                    break;
            }

            return query;
        }

        /// <summary>
        /// Binds both ERP combos to the lists from the last load and shows the feature combo for
        /// every type except ActivePlatform.Inny. It runs after each successful load and on every
        /// export progress report, so it must be called on the UI thread.
        /// </summary>
        private void fillCB()
        {
            string errMsg2 = string.Empty;
            try
            {
                if (AplikacjaId.Aplikacja == (int)ActivePlatform.Inny)
                {
                    cbCecha.Visible = false;
                    lbCecha.Visible = false;
                }
                else
                {
                    cbCecha.Visible = true;
                    lbCecha.Visible = true;
                }

                // If SubMagazyn's text is empty, the combos stay unbound and the form closes after
                // the message.
                if (this.uUstawienia.SubMagazyn.ToString() != string.Empty)
                {
                    cBkategoria.DataSource = lCategory;
                    cBkategoria.ValueMember = "ID";
                    cBkategoria.DisplayMember = "Nazwa";

                    cbCecha.DataSource = lCechy;
                    cbCecha.ValueMember = "ID";
                    cbCecha.DisplayMember = "Nazwa";
                }
                else
                {
                    MessageBox.Show(this, "Brak w ustawieniach globalnych magazynu subiekt. Nie można uzyskać listy kategorii z ERP.", "Brak magazynu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // This close goes through a2c_kategoria_FormClosing, which refuses it while a
                    // worker is busy.
                    this.Close();
                }

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(this, "Błąd wczytania listy kategorii subiekt. " + ex.Message, "Błąd konwersji", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// The completion handlers of both workers write to this form's controls, so closing is
        /// refused until neither worker is busy.
        /// </summary>
        private void a2c_kategoria_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bWeksport.IsBusy || bWLoad.IsBusy)
            {
                MessageBox.Show(this, "Poczekaj na zakończenie eksportu.", "Opis kategorii", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Hides the editor layout and centres the placeholder picture using integer halves of
        /// panelMain's size. With the designer sizes (panel 1347x1025, picture 341x315): Top = 512
        /// - 157 = 355 and Left = 673 - 170 = 503.
        /// </summary>
        private void NoEntry()
        {
            this.tLPanel.Visible = false;
            this.pcNoEntry.Visible = true;
            this.pcNoEntry.Top = this.panelMain.Height / 2 - this.pcNoEntry.Height / 2;
            this.pcNoEntry.Left = panelMain.Width / 2 - pcNoEntry.Width / 2;
        }

        /// <summary>
        /// Runs on the worker thread. LoadCategory must come first because FillNode builds the tree
        /// from the dsDyst and dsKategorie it fills. Both methods catch their own exceptions into
        /// errMsg, so e.Error in the completion handler stays null and errMsg is the only failure
        /// signal.
        /// </summary>
        private void bWLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            errMsg = string.Empty;
            this.LoadCategory();
            this.FillNode();
        }

        /// <summary>
        /// Builds the detached tree: a root "Wszystkie kategorie" with Tag "0", one node per
        /// distributor with Tag 0, and each distributor's categories under it via rekurencja from
        /// parent 0 at level 1. Root and distributor tags both parse to 0, so handlers tell these
        /// two apart only by text. tVKategorie_AfterCheck relies on the root's text matching this
        /// literal.
        /// </summary>
        void FillNode()
        {
            try
            {
                pro = null;
                pro = new TreeNode("Wszystkie kategorie");
                pro.Tag = "0";

                foreach (sl_dystrybutor _dystrybutor in dsDyst)
                {
                    TreeNode node = new TreeNode(_dystrybutor.dyst_Nazwa);
                    node.Tag = 0;
                    int dyst = _dystrybutor.dyst_Id;
                    rekurencja(dyst, 0, 1, node);
                    pro.Nodes.Add(node);

                }

            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }
        }

        /// <summary>
        /// Returns the full name path of category _rodzic by following kat_Rodzic upward, joined
        /// root first with "-&gt;". Example: 1 "A" with no parent, 5 "B" under 1 and 9 "C" under 5
        /// give "A-&gt;B-&gt;C" for id 9. An id not in the list gives an empty string, so a missing
        /// ancestor cuts the path at that point. Parent links must not form a cycle, since each
        /// step recurses.
        /// </summary>
        public string GetPathName(int _rodzic, List<mellaZo.model.kategorie> categories)
        {
            string path = string.Empty;
            try
            {
                var category = categories.Where(a => a.kat_Id == _rodzic).FirstOrDefault();

                if (category != null)
                {
                    string parent = string.Empty;

                    // A null or zero parent fails this test, which marks a top-level category.
                    if (category.kat_Rodzic > 0)
                    {
                        parent = GetPathName(category.kat_Rodzic.Value, categories);
                        if (!string.IsNullOrEmpty(parent))
                        {
                            path = string.Format("{0}->{1}", parent, category.kat_Nazwa);
                        }
                        else
                        {
                            path = category.kat_Nazwa;
                        }
                    }
                    else
                    {
                        path = category.kat_Nazwa;
                    }
                }
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }

            return path;
        }

        /// <summary>
        /// Rewrites Nazwa of the entries in lCategory in place into paths, e.g. parent "A" and
        /// child "B" become "A-&gt;B", then descends with the new name as the prefix. Children are
        /// the entries at _poziom whose Tree starts with kodTree; with an empty kodTree, every
        /// entry at that level matches. A null Tree, or one shorter than kodTree, makes the filter
        /// throw. The catch puts the message in errMsg, which bWLoad_RunWorkerCompleted then
        /// reports as a load failure.
        /// </summary>
        public void rekurencjaWAPRO(string _rodzic, int _poziom, string kodTree)
        {
            try
            {
                List<CategoryERP> childrens = new List<CategoryERP>();
                if (string.IsNullOrEmpty(kodTree))
                {
                    childrens = lCategory.Where(a => a.Poziom == _poziom).ToList();
                }
                else
                {
                    int lenTree = kodTree.Length;
                    childrens = lCategory.Where(a => a.Poziom == _poziom && a.Tree.Substring(0, lenTree) == kodTree).ToList();
                }

                foreach (CategoryERP cat in childrens)
                {
                    cat.Nazwa = string.Format("{0}->{1}", _rodzic, cat.Nazwa);
                    // The child's trimmed code becomes the prefix for its own children, so
                    // trailing spaces in a stored parent code do not break the prefix match.
                    this.rekurencjaWAPRO(cat.Nazwa, cat.Poziom + 1, cat.Tree.Trim());
                }
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }
        }

        /// <summary>
        /// Adds under _node the categories of one distributor whose parent is _rodzic and whose
        /// level is _poziom, then recurses with each one as the parent one level deeper. A row
        /// appears only if its kat_Poziom is exactly its parent's level plus one. Top-level rows
        /// need kat_Rodzic 0, because a null parent never equals 0 here. Tags hold the id as text,
        /// and Checked copies kat_Eksport with null read as false.
        /// </summary>
        public void rekurencja(int _dystrybutor, int _rodzic, int _poziom, TreeNode _node)
        {
            try
            {
                foreach (mellaZo.model.kategorie kat in dsKategorie.Where(a => a.kat_Dystrybutor == _dystrybutor && a.kat_Rodzic == _rodzic && a.kat_Poziom == _poziom))
                {
                    TreeNode cNode;
                    // Nodes of distributor 17 also show the id: name "Cables" with id 42 gives
                    // "Cables:(42)".
                    if (_dystrybutor == 17)
                    {
                        cNode = _node.Nodes.Add(string.Format("{0}:({1})", kat.kat_Nazwa, kat.kat_Id));
                    }
                    else
                    {
                        cNode = _node.Nodes.Add(kat.kat_Nazwa);
                    }
                    cNode.Tag = kat.kat_Id.ToString();
                    // Setting Checked on a node that is not yet in a TreeView raises no AfterCheck
                    // event. Building the tree detached therefore keeps tVKategorie_AfterCheck
                    // from running for every exported category during a load.
                    cNode.Checked = kat.kat_Eksport.GetValueOrDefault();
                    int value = kat.kat_Id;
                    this.rekurencja(_dystrybutor, value, _poziom + 1, cNode);
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }

        }

        /// <summary>
        /// Loads everything the tree and combos need, in this order: the shop's categories, their
        /// distributors, the ERP category list, the picker table and the feature list. The lists
        /// are reset first, so after a failure the ones not yet reached stay empty. Any exception
        /// stops the remaining steps and leaves its message in errMsg.
        /// </summary>
        private void LoadCategory()
        {
            lCategory = new List<CategoryERP>();
            lCechy = new List<CategoryERP>();
            try
            {
                using (mellazo db = new mellazo(ConnEmoStr))
                {
                    // Materialised with ToList, so the entities outlive this context; later
                    // handlers change them and save them through new contexts.
                    dsKategorie = db.kategories.Where(a => a.kat_Sklep == this.sklep).OrderBy(a => a.kat_Nazwa).ToList();

                    // Distinct distributor ids. Each is looked up with its own query, and an id
                    // with no distributor row is skipped, so its categories get no node in the
                    // tree.
                    var lDyst = dsKategorie.Select(a => a.kat_Dystrybutor).GroupBy(a => a).Select(a => a.Key).ToList();
                    dsDyst = new List<sl_dystrybutor>();

                    foreach (var g in lDyst)
                    {
                        var d = db.sl_dystrybutor.Where(a => a.dyst_Id == g).FirstOrDefault();
                        if (d != null)
                            dsDyst.Add(d);
                    }

                    var magazyn = uUstawienia.SubMagazyn;
                    // Subiekt GT's list is the program's own (Slownik_Dostawca); the WAPRO and nexo
                    // category tables are the ERP's, in the ERP connection's database.
                    string baza = AplikacjaId.Aplikacja == (int)ActivePlatform.Inny || AplikacjaId.Aplikacja == (int)ActivePlatform.Nexo ? new SqlConnectionStringBuilder(ConnStr).InitialCatalog : Properties.Settings.Default.sqlBaza;
                    var query = GetQueryCategory(baza, AplikacjaId.Aplikacja, AplikacjaId.Firma, magazyn);
                    // The ERP query runs over this context's connection, so the ERP tables are
                    // reached through the database name written into the query text.
                    lCategory = db.Database.SqlQuery<CategoryERP>(query).ToList();
                    // For ActivePlatform.Inny, each top-level entry with a positive ID starts a
                    // path rename of the entries below it, so cBkategoria and the picker show full
                    // paths.
                    if (AplikacjaId.Aplikacja == (int)ActivePlatform.Inny)
                    {
                        foreach (var cat in lCategory.Where(a=> a.Poziom == 0 && a.ID > 0 ))
                        {
                            rekurencjaWAPRO(cat.Nazwa, cat.Poziom + 1, string.Empty);
                        }
                    }

                    // The same list, as the table "kategoria" (id, nazwa, rodzic, poziom), is what the
                    // tree picker of the ERP category combo shows (cBkategoria_DropDown2); it has no
                    // parent links, so every entry is a top-level one.
                    DSA = new DataSet();
                    DataTable kategoria = DSA.Tables.Add("kategoria");
                    kategoria.Columns.Add("id", typeof(int));
                    kategoria.Columns.Add("nazwa", typeof(string));
                    kategoria.Columns.Add("rodzic", typeof(string));
                    kategoria.Columns.Add("poziom", typeof(int));
                    foreach (CategoryERP cat in lCategory)
                    {
                        kategoria.Rows.Add(cat.ID, cat.Nazwa, string.Empty, cat.Poziom);
                    }

                    query = GetQueryCechy(baza, AplikacjaId.Aplikacja);

                    lCechy = db.Database.SqlQuery<CategoryERP>(query).ToList();
                }
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }
        }

        /// <summary>
        /// Reads the shop's ERP name and company from mellaZo_Sklepy. "WAPRO" maps to 2 and
        /// "RZEWELIN" maps to 3; anything else maps to 1. The company is kept only for WAPRO. If
        /// several rows match, the last one wins. On any exception the defaults of a new
        /// aplikacjeFirma are returned.
        /// </summary>
        private emoToolKit.objekty.aplikacjeFirma GetAplikacja(int _sklep)
        {
            emoToolKit.objekty.aplikacjeFirma aplikacjeFirma = new emoToolKit.objekty.aplikacjeFirma();
            try
            {
                using (DataTable table = new DataTable())
                {
                    using (SqlConnection connection = new SqlConnection(ConnStr))
                    {
                        connection.Open();
                        if (connection.State == ConnectionState.Open)
                        {
                            // mellaZo_Sklepy is read from the settings database, whatever catalog
                            // ConnStr names.
                            connection.ChangeDatabase(Properties.Settings.Default.sqlBaza);
                            using (SqlCommand sqlCommand = new SqlCommand("select  [a_Nazwa_Erp] ,[a_Firma_Erp] from [dbo].[mellaZo_Sklepy] where sklep_Id = @sklep", connection))
                            {
                                sqlCommand.Parameters.Add("@sklep", SqlDbType.Int).Value = _sklep;
                                using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand))
                                {
                                    sqlDataAdapter.Fill(table);
                                }
                            }

                            foreach (DataRow dataRow in table.Rows)
                            {
                                int firma = 0;
                                // An empty or NULL company column fails to parse and leaves firma
                                // at 0.
                                int.TryParse(dataRow["a_Firma_Erp"].ToString(), out firma);
                                string typ = dataRow["a_Nazwa_Erp"].ToString();
                                switch (typ)
                                {
                                    case "WAPRO":
                                        aplikacjeFirma.Aplikacja = 2;
                                        aplikacjeFirma.Firma = firma;
                                        break;
                                    case "RZEWELIN":
                                        aplikacjeFirma.Aplikacja = 3;
                                        break;
                                    default:
                                        aplikacjeFirma.Aplikacja = 1;
                                        break;
                                }
                            }
                            connection.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }

            return aplikacjeFirma;
        }

        /// <summary>
        /// Opens the tree picker of the ERP categories and selects the chosen one in the combo.
        /// The combo is bound to the ERP category list (fillCB), so the choice is selected by its
        /// id; a returned id of "-1" (none chosen) leaves the selection as it was.
        /// </summary>
        private void cBkategoria_DropDown2(object sender, EventArgs e)
        {
            ComboBox ccombo = (ComboBox)sender;
            ccombo.Height = 1;

            a_kategorie_drzewko drzewko = new a_kategorie_drzewko();
            drzewko.AppEmo = "GT";
            // The picker reads the kategoria table built by LoadCategory, so it shows the list as
            // of the last load.
            drzewko.DS = this.DSA;
            drzewko.ShowDialog();
            int id = 0;
            if (drzewko.Id != "-1" && int.TryParse(drzewko.Id, out id))
            {
                cBkategoria.SelectedValue = id;
            }
            drzewko = null;
        }

        /// <summary>
        /// Runs on the UI thread after the load. An error takes precedence, so partial data from a
        /// failed load is never shown. An empty category list offers the file manager instead.
        /// Otherwise the combos are bound, the placeholder hidden, the tree attached and export
        /// enabled. In every case the progress bar leaves marquee mode.
        /// </summary>
        private void bWLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Only the label text depends on ActivePlatform.Inny; fillCB binds the combos the same
            // way for all types.
            if (AplikacjaId.Aplikacja == (int)ActivePlatform.Inny)
            {
                lbNazwaGrupy.Text = "KATEGORIA WAPRO";
            }

            if (errMsg != string.Empty)
            {
                MessageBox.Show(this, errMsg, "Opis kategorii", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tSSLabel.Text = "Błąd podczas odczytu kategorii z bazy danych!";
            }
            else if (dsKategorie.Count == 0)
            {
                tSSLabel.Text = "Brak kategorii - sprawdź czy masz plik dostawcy.";
                if (MessageBox.Show(this, "Brak kategorii - sprawdź czy masz plik dostawcy. Przejść do zarządzania plikami?", "Opis kategorii", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    // The file manager opens as another child of the same MDI parent, and this
                    // form stays on the placeholder.
                    ac_pliki plik = new ac_pliki(new MellaZoDystrybutorzyFormCreator());
                    plik.Soft = emoToolKit.objekty.aplikacjeFirma.nazwa(Win32.Nazwa());
                    plik.Sklep = sklep;
                    plik.ConnStr = ConnEmoStr;
                    plik.MdiParent = this.MdiParent;
                    plik.Show();
                }
            }
            else
            {
                this.fillCB();
                panelMain.Controls.Remove(pcNoEntry);
                pcNoEntry.Visible = false;
                tLPanel.Dock = DockStyle.Fill;
                tLPanel.Visible = true;
                // tVKategorie_AfterCheck clears the nodes before it starts a reload, so the tree
                // holds one root after each load.
                tVKategorie.Nodes.Add(pro);
                tVKategorie.Visible = true;
                butEksport.Enabled = true;
                tSSLabel.Text = string.Empty;
            }
            tSSBar.Style = ProgressBarStyle.Continuous;
        }

        /// <summary>
        /// For ERP type 1, the parent's full path goes in front of the name: parent path "A-&gt;B"
        /// and name "C" give "A-&gt;B-&gt;C". A parent that is 0 or not in Categories leaves just
        /// "C". Every other type sends the plain name.
        /// </summary>
        private string GetCategoryName(NameInput input)
        {
            string name = input.CatName;
            if (input.Application == 1)
            {
                string parent = GetPathName(input.ParentId, input.Categories);
                if (!string.IsNullOrEmpty(parent))
                {
                    name = string.Format("{0}->{1}", parent, input.CatName);
                }
                else
                {
                    name = input.CatName;
                }
            }
            else
            {
                name = input.CatName;
            }
            return name;
        }

        /// <summary>
        /// Type 3 uses Main.GetConnERP2 and every other type Main.GetConnERP. The result is
        /// returned as object and handed straight to IKategoria.Conn. A null result makes Export
        /// log each checked category as not sent.
        /// </summary>
        private object GetConnection(int application)
        {
            object conn = null;
            switch (application)
            {
                case 1:
                    conn = Main.GetConnERP();
                    break;
                case 3:
                    conn = Main.GetConnERP2();
                    break;
                default:
                    conn = Main.GetConnERP();
                    break;
            }

            return conn;
        }

        /// <summary>
        /// Runs on the bWeksport thread. It loads all shop categories, not only the checked ones,
        /// so parents and paths of unchecked categories can still be found. Checked categories are
        /// sent in ascending kat_Poziom, and each new ERP id is written into the same entity at
        /// once, so a child handled later sends its parent's fresh id as RodzicWapro. Log rows and
        /// shop mappings are written in bulk only after the loop, so an exception midway loses them
        /// while kat_Mapa updates already made remain.
        /// </summary>
        private void Export(BackgroundWorker _bw)
        {
            try
            {
                using (var db = new mellazo(Main.GetConnemoDB().ConnectionString))
                {
                    var category = db.kategories.Where(a => a.kat_Sklep == this.sklep).ToList();
                    int i = 1;
                    int ile = category.Count;
                    // One key per run, made from the current tick count and shared by every log
                    // row of this run.
                    fileKatLog = emoToolKit.objekty.AB.plik.HashString(DateTime.Now.Ticks.ToString());
                    List<log_kategorie> lLog = new List<log_kategorie>();
                    List<kategorie_Sklepu> lCat = new List<kategorie_Sklepu>();
                    var magazyn = uUstawienia.SubMagazyn;
                    // Resolved once. The null check inside the loop turns a missing ERP connection
                    // into one log row per checked category instead of an error.
                    var conn = GetConnection(AplikacjaId.Aplikacja);

                    IKategoria newCategory = Fabryka.GetCategory(AplikacjaId.Aplikacja);
                    newCategory.Conn = conn;
                    // The comparison with true excludes both false and null export flags.
                    foreach (kategorie xCategory in category.Where(a=> a.kat_Eksport ==true).OrderBy(a=>a.kat_Poziom).ToList())
                    {

                        if (conn == null)
                        {
                            log_kategorie log = new log_kategorie()
                            {
                                lk_Aktualizacja = false,
                                lk_Czas = DateTime.Now,
                                lk_ErrMsg = "Połączenie z Erp nie istnieje - nie wykonano akutalizacji!",
                                lk_Error = false,
                                lk_Kategoria = xCategory.kat_Id,
                                lk_Paczka = fileKatLog,
                                lk_Wyslano = false,
                            };
                            lLog.Add(log);
                        }
                        else
                        {
                            bool wyslano = false;
                            // Only categories with kat_Mapa exactly 0 are sent. A mapped category,
                            // or one whose kat_Mapa is null, is logged with a fixed message and
                            // lk_Wyslano false.
                            if (xCategory.kat_Mapa == 0)
                            {
                                wyslano = true;
                                var parent = category.Where(a => a.kat_Id == xCategory.kat_Rodzic).FirstOrDefault();
                                NameInput input = new a2c_kategoria.NameInput()
                                {
                                    CatName = xCategory.kat_Nazwa,
                                    ParentId = xCategory.kat_Rodzic ?? 0,
                                    Application = AplikacjaId.Aplikacja,
                                    Categories = category
                                };

                                string categoryName = GetCategoryName(input);

                                // Id and KatWapro carry the category's own mapping, which is 0 on
                                // this path. RodzicWapro is the parent's mapping, or 0 when the
                                // parent is missing or unmapped.
                                Category entytiCategory = new Category()
                                {
                                    RodzicWapro = parent != null ? parent.kat_Mapa ?? 0 : 0,
                                    Firma = AplikacjaId.Firma,
                                    KatWapro = xCategory.kat_Mapa ?? 0,
                                    Level = xCategory.kat_Poziom ?? 0,
                                    Magazyn = magazyn,
                                    Name = categoryName,
                                    Id = xCategory.kat_Mapa??0
                                };

                                // The returned Status gives Result, the ERP CategoryId and a
                                // Message that is copied into the log row.
                                Status resCat = newCategory.InsertAndUpdate(entytiCategory);

                                if (resCat.Result)
                                {

                                    // An existing shop mapping row is updated, otherwise a new one
                                    // is queued; BulkMerge writes both kinds after the loop.
                                    var cat = db.kategorie_Sklepies.Where(a => a.kato_Kategoria == xCategory.kat_Id).FirstOrDefault();
                                    if (cat != null)
                                    {
                                        cat.Kato_KategoriaSklepu = resCat.CategoryId;
                                        lCat.Add(cat);
                                    }
                                    else
                                    {
                                        lCat.Add(new kategorie_Sklepu() { kato_Kategoria = xCategory.kat_Id, Kato_KategoriaSklepu = resCat.CategoryId });
                                    }

                                    // Later children read this in-memory value for RodzicWapro;
                                    // the UpdateFromQuery stores the same id in the database right
                                    // away.
                                    xCategory.kat_Mapa = resCat.CategoryId;

                                    db.kategories.Where(a => a.kat_Id == xCategory.kat_Id).UpdateFromQuery(a => new kategorie() { kat_Mapa = resCat.CategoryId });
                                }

                                log_kategorie log = new log_kategorie()
                                {
                                    lk_Aktualizacja = resCat.Result,
                                    lk_Czas = DateTime.Now,
                                    lk_ErrMsg = resCat.Message,
                                    lk_Error = !resCat.Result,
                                    lk_Kategoria = xCategory.kat_Id,
                                    lk_Paczka = fileKatLog,
                                    lk_Wyslano = wyslano,
                                };

                                lLog.Add(log);
                            }
                            else
                            {
                                log_kategorie log = new log_kategorie()
                                {
                                    lk_Aktualizacja = false,
                                    lk_Czas = DateTime.Now,
                                    lk_ErrMsg = "Cena maksymalna na produkcie - nie wykonano akutalizacji!",
                                    lk_Error = false,
                                    lk_Kategoria = xCategory.kat_Id,
                                    lk_Paczka = fileKatLog,
                                    lk_Wyslano = wyslano,
                                };
                                lLog.Add(log);
                            }


                        }
                        // The counter counts only exported categories, while ile counts all shop
                        // categories: 30 checked out of 120 ends at "Kategorie: 30 120".
                        _bw.ReportProgress(1, string.Format("Kategorie: {0} {1}", i, ile));
                        i++;
                    }

                    db.BulkInsert(lLog);
                    db.BulkMerge(lCat);
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }

        }

        /// <summary>
        /// Hands the worker to Export so it can report progress; WorkerReportsProgress is enabled
        /// in the designer.
        /// </summary>
        private void bWeksport_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bw = (BackgroundWorker)sender;
            this.Export(bw);
        }

        /// <summary>
        /// Runs on the UI thread for each reported category. It shows the counter and rebinds both
        /// combos through fillCB.
        /// </summary>
        private void bWeksport_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            tSSLabel.Text = e.UserState.ToString();
            this.fillCB();
        }

        /// <summary>
        /// Runs on the UI thread after Export. errMsg is the only failure signal because Export
        /// catches its own exceptions. With chkRaport ticked, the report opens on this run's batch
        /// key even after a failure.
        /// </summary>
        private void bWeksport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            tSSLabel.Text = string.Empty;
            butEksport.Enabled = true;
            if (errMsg != string.Empty)
            {
                MessageBox.Show(this, errMsg, "Opis kategorii", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tSSLabel.Text = errMsg;
            }
            if (chkRaport.Checked)
            {
                uni_raport raport = new uni_raport(ConnStr);
                raport.Path = fileKatLog;
                raport.Typ = 1;
                raport.ShowDialog();
            }
            butEksport.Enabled = true;
            tSSBar.Style = ProgressBarStyle.Blocks;
        }

        /// <summary>
        /// Disables the button so RunWorkerAsync cannot be called again while the worker is busy,
        /// which would throw. errMsg is cleared first because Export only writes it on failure.
        /// </summary>
        private void butEksport_Click(object sender, EventArgs e)
        {
            butEksport.Enabled = false;
            errMsg = string.Empty;
            this.bWeksport.RunWorkerAsync();
            tSSBar.Style = ProgressBarStyle.Marquee;
            tSSLabel.Tag = ((System.Windows.Forms.Button)sender).Text;
        }

        /// <summary>
        /// Gives the node and every node below it its own regular font, creating a new Font object
        /// for each assignment.
        /// </summary>
        void MakeAllChildNodesNormalText(System.Windows.Forms.TreeNode treeNode)
        {
            // Make this node's font normal.
            treeNode.NodeFont = new System.Drawing.Font("Serif", 8.25F,
                System.Drawing.FontStyle.Regular);

            // Recursively make this node's descendants normal.
            foreach (System.Windows.Forms.TreeNode childNode in treeNode.Nodes)
            {
                childNode.NodeFont = new System.Drawing.Font("Serif", 8.25F,
                    System.Drawing.FontStyle.Regular);
                MakeAllChildNodesNormalText(childNode);
            }
        }

        /// <summary>
        /// Resets fonts only when some node is already selected; otherwise the nodes keep a null
        /// NodeFont and use the tree's font.
        /// </summary>
        void MakeAllNodesNormalText(System.Windows.Forms.TreeView treeView)
        {
            // Make the selected node's font normal.
            if (treeView.SelectedNode != null)
            {
                treeView.SelectedNode.NodeFont = new System.Drawing.Font("Serif", 8.25F,
                    System.Drawing.FontStyle.Regular);

                // Recursively make the tree view's root nodes' descendants normal.
                foreach (System.Windows.Forms.TreeNode rootNode in treeView.Nodes)
                {
                    MakeAllChildNodesNormalText(rootNode);
                }
            }
        }

        /// <summary>
        /// Shows the clicked node in the editor, with the tree disabled while it runs. Root and
        /// distributor nodes parse to 0, so they set kategoriaId to 0 and leave the editor fields
        /// unchanged. Values come from the in-memory dsKategorie rows, not from the database.
        /// </summary>
        private void tVKategorie_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeView dek = (TreeView)sender;
            dek.Enabled = false;

            this.MakeAllNodesNormalText(dek);
            try
            {
                int kategoria = 0;
                gBdrzewo.Text = string.Format("{0}", e.Node.FullPath);
                gBdrzewo.Font = new Font("Serif", 8.25f, FontStyle.Bold);

                if (e.Node.Tag != null)
                {
                    int.TryParse(e.Node.Tag.ToString(), out kategoria);
                }

                kategoriaId = kategoria;

                if (kategoria > 0)
                {
                    // If dsKategorie has no row with this id, for example one added after the last
                    // load, the editor keeps its previous values.
                    foreach (kategorie katSql in dsKategorie.Where(a => a.kat_Id == kategoria))
                    {
                        this.txtID.Text = kategoria.ToString();
                        this.txtKategoria.Text = e.Node.Text;
                        this.txtNarzut1.Text = katSql.kat_Marza.GetValueOrDefault().ToString();
                        this.txtNarzut3.Text = katSql.kat_Marza3.GetValueOrDefault().ToString();
                        this.txtNarzut4.Text = katSql.kat_Marza4.GetValueOrDefault().ToString();
                        this.txtNarzut5.Text = katSql.kat_Marza5.GetValueOrDefault().ToString();
                        this.txtNarzut2.Text = katSql.kat_MarzaHurt.ToString();
                        this.txtWaga.Text = katSql.kat_Waga.GetValueOrDefault().ToString();
                        // A null mapping or feature is selected as value 0 in the combo.
                        if (katSql.kat_Mapa.HasValue)
                        {
                            cBkategoria.SelectedValue = katSql.kat_Mapa;
                        }
                        else
                        {
                            cBkategoria.SelectedValue = 0;
                        }

                        if (katSql.kat_Cecha.HasValue)
                        {
                            cbCecha.SelectedValue = katSql.kat_Cecha;
                        }
                        else
                        {
                            cbCecha.SelectedValue = 0;
                        }
                    }
                }

                // The node turns bold only if it already has its own font. MakeAllNodesNormalText
                // gives it one once any node was selected earlier.
                if (e.Node.NodeFont != null)
                {
                    e.Node.NodeFont = new Font("Serif", 8.25f, FontStyle.Bold);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Opis kategorii", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dek.Enabled = true;
        }

        /// <summary>
        /// Sets Checked and the export flag on the direct children of _nod, in dsKategorie and
        /// through ZmienEksport on the caller's connection. Assigning Checked on a node inside
        /// tVKategorie raises AfterCheck, so tVKategorie_AfterCheck runs for each child in turn.
        /// Deeper levels are reached through that child's own subtree prompt.
        /// </summary>
        private void ZaznaczPodkategorie(TreeNode _nod, bool _zaznacz, SqlConnection _conn)
        {
            foreach (TreeNode _node in _nod.Nodes)
            {
                int idNoda = 0;
                int.TryParse(_node.Tag.ToString(), out idNoda);
                _node.Checked = _zaznacz;
                foreach (kategorie katSql in dsKategorie.Where(a => a.kat_Id == idNoda))
                {
                    katSql.kat_Eksport = _node.Checked;
                    emoToolKit.objekty.baza.action.kategoria.ZmienEksport(idNoda, _zaznacz, _conn);
                }
            }
        }

        /// <summary>
        /// Saves the editor into the category whose id is in txtID, which only the tree handlers
        /// fill. Each number is parsed in the current culture, and text that fails to parse, such
        /// as an empty field, is stored as 0. An empty combo selection stores 0 as the mapping or
        /// feature. The dsKategorie entity is updated in place, so a later tree click shows the
        /// saved values without a reload.
        /// </summary>
        private void butZapisz_Click(object sender, EventArgs e)
        {
            int kategoria = 0;
            int.TryParse(this.txtID.Text, out kategoria);
            if (kategoria > 0)
            {
                using (mellazo db = new mellazo(ConnEmoStr))
                {
                    // Nothing is saved when the id is missing from dsKategorie.
                    foreach (kategorie katSql in dsKategorie.Where(a => a.kat_Id == kategoria))
                    {
                        decimal marza = 0;
                        decimal.TryParse(this.txtNarzut1.Text, out marza);
                        decimal marzaHurt = 0;
                        decimal.TryParse(this.txtNarzut2.Text, out marzaHurt);
                        decimal marza3 = 0;
                        decimal marza4 = 0;
                        decimal marza5 = 0;
                        decimal.TryParse(this.txtNarzut3.Text, out marza3);
                        decimal.TryParse(this.txtNarzut4.Text, out marza4);
                        decimal.TryParse(this.txtNarzut5.Text, out marza5);
                        decimal waga = 0;
                        decimal.TryParse(this.txtWaga.Text, out waga);

                        int katID = 0;
                        int mapKatID = 0;

                        if (cBkategoria.SelectedValue!=null)
                        {
                            int.TryParse(cBkategoria.SelectedValue.ToString(), out katID);
                        }

                        if (cbCecha.SelectedValue != null)
                        {
                            int.TryParse(cbCecha.SelectedValue.ToString(), out mapKatID);
                        }

                        katSql.kat_Cecha = mapKatID;
                        katSql.kat_Mapa = katID;
                        katSql.kat_Marza = marza;
                        katSql.kat_MarzaHurt = marzaHurt;
                        katSql.kat_Marza3 = marza3;
                        katSql.kat_Marza4 = marza4;
                        katSql.kat_Marza5 = marza5;
                        katSql.kat_Waga = waga;
                        db.SingleUpdate(katSql);
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "Zaznacz poprawną kategorie!", "Opis kategorii", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tSSLabel.Text = string.Empty;
            }
        }

        /// <summary>
        /// Inserts a markup band for kategoriaId from the new grid row. A first markup of 0 or
        /// unparsable text becomes 20, and the other cells become 0 when empty or unparsable. On
        /// success the new Katm_id is written into the row's ID cell, which dGMarze_RowValidating
        /// needs in order to update the band later.
        /// </summary>
        private void dGMarze_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            emoToolKit.objekty.baza.action.kategorie_marza marza = null;
            DataGridViewRow row;
            try
            {
                row = ((System.Windows.Forms.DataGridView)sender).CurrentRow;
                string sql = string.Empty;
                using (SqlConnection conn = new SqlConnection(ConnStr))
                {
                    conn.Open();
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.ChangeDatabase(Properties.Settings.Default.sqlBaza);
                        marza = new emoToolKit.objekty.baza.action.kategorie_marza();
                        marza.Conn = conn;
                        marza.Katm_kategoria = kategoriaId;
                        decimal marza1 = 0;
                        decimal marza2 = 0;
                        if (row.Cells[emoToolKit.objekty.baza.action.kategorie_marza.col_Narzut1].Value != null)
                        {
                            decimal.TryParse(row.Cells[emoToolKit.objekty.baza.action.kategorie_marza.col_Narzut1].Value.ToString(), out marza1);
                        }
                        if (row.Cells[emoToolKit.objekty.baza.action.kategorie_marza.col_Narzut2].Value != null)
                        {
                            decimal.TryParse(row.Cells[emoToolKit.objekty.baza.action.kategorie_marza.col_Narzut2].Value.ToString(), out marza2);
                        }

                        marza.Katm_marza = marza1 == 0 ? 20 : marza1;
                        marza.Katm_marza2 = marza2;

                        decimal _od = 0;
                        if (row.Cells[emoToolKit.objekty.baza.action.kategorie_marza.col_Od].Value != null)
                        {
                            decimal.TryParse(row.Cells[emoToolKit.objekty.baza.action.kategorie_marza.col_Od].Value.ToString(), out _od);
                        }
                        marza.Katm_od = _od;
                        decimal _do = 0;
                        if (row.Cells[emoToolKit.objekty.baza.action.kategorie_marza.col_Do].Value != null)
                        {
                            decimal.TryParse(row.Cells[emoToolKit.objekty.baza.action.kategorie_marza.col_Do].Value.ToString(), out _do);
                        }
                        marza.Katm_do = _do;

                        if (marza.Dodaj() == false)
                        {
                            MessageBox.Show(this, marza.ErrMsg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            row.Cells[emoToolKit.objekty.baza.action.kategorie_marza.col_ID].Value = marza.Katm_id;
                        }
                    }
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                marza = null;
                row = null;
            }

        }

        /// <summary>
        /// Saves edits of a markup band, only while a category is selected. The checks run in
        /// order. An id above 0 with Od below Do saves through ZmienSubiekt. An id of 0 only warns
        /// and lets the row go. A first markup of 0 or less then cancels. Otherwise Od is not below
        /// Do, and the row stays open. Example: id 7, Od 100, Do 50 and markup 10 show the range
        /// message and cancel.
        /// </summary>
        private void dGMarze_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (kategoriaId > 0)
            {
                emoToolKit.objekty.baza.action.kategorie_marza marza = null;
                try
                {
                    using (SqlConnection conn = new SqlConnection(ConnStr))
                    {
                        conn.Open();
                        if (conn.State == System.Data.ConnectionState.Open)
                        {
                            conn.ChangeDatabase(Properties.Settings.Default.sqlBaza);
                            DataGridView datagrid = (System.Windows.Forms.DataGridView)sender;

                            decimal minUp = 0;
                            decimal maxUp = 0;
                            decimal narzutUp = 0;
                            decimal narzut2Up = 0;
                            int id = 0;
                            if (datagrid.Rows[e.RowIndex].Cells[emoToolKit.objekty.baza.action.kategorie_marza.col_Narzut2].Value != null)
                            {
                                decimal.TryParse(datagrid.Rows[e.RowIndex].Cells[emoToolKit.objekty.baza.action.kategorie_marza.col_Narzut2].Value.ToString(), out narzut2Up);
                            }
                            if (datagrid.Rows[e.RowIndex].Cells[emoToolKit.objekty.baza.action.kategorie_marza.col_Narzut1].Value != null)
                            {
                                decimal.TryParse(datagrid.Rows[e.RowIndex].Cells[emoToolKit.objekty.baza.action.kategorie_marza.col_Narzut1].Value.ToString(), out narzutUp);
                            }
                            if (datagrid.Rows[e.RowIndex].Cells[emoToolKit.objekty.baza.action.kategorie_marza.col_Do].Value != null)
                            {
                                decimal.TryParse(datagrid.Rows[e.RowIndex].Cells[emoToolKit.objekty.baza.action.kategorie_marza.col_Do].Value.ToString(), out maxUp);
                            }
                            if (datagrid.Rows[e.RowIndex].Cells[emoToolKit.objekty.baza.action.kategorie_marza.col_Od].Value != null)
                            {
                                decimal.TryParse(datagrid.Rows[e.RowIndex].Cells[emoToolKit.objekty.baza.action.kategorie_marza.col_Od].Value.ToString(), out minUp);
                            }
                            if (datagrid.Rows[e.RowIndex].Cells[emoToolKit.objekty.baza.action.kategorie_marza.col_ID].Value != null)
                            {
                                int.TryParse(datagrid.Rows[e.RowIndex].Cells[emoToolKit.objekty.baza.action.kategorie_marza.col_ID].Value.ToString(), out id);
                            }
                            if (id > 0 && minUp < maxUp)
                            {
                                e.Cancel = false;
                                marza = new emoToolKit.objekty.baza.action.kategorie_marza();
                                marza.Conn = conn;
                                marza.Katm_kategoria = kategoriaId;
                                marza.Katm_id = id;
                                marza.Katm_marza = narzutUp;
                                marza.Katm_marza2 = narzut2Up;
                                marza.Katm_do = maxUp;
                                marza.Katm_od = minUp;
                                if (!marza.ZmienSubiekt())
                                {
                                    MessageBox.Show(this, marza.ErrMsg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                marza = null;
                            }
                            else if (id <= 0)
                            {
                                MessageBox.Show(this, "Zapisz kategorię, a później wykonaj edycje!", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                e.Cancel = false;
                            }
                            else if (narzutUp <= 0)
                            {
                                MessageBox.Show(this, "Narzut nie może być zerowy!", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                e.Cancel = true;
                            }
                            else
                            {
                                MessageBox.Show(this, "Minimalna wartość musi być mniejsza niż maksymalna!", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                e.Cancel = true;
                            }
                        }
                        conn.Close();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    marza = null;
                }
            }
        }

        /// <summary>
        /// Shows the grid's data error as a message box.
        /// </summary>
        private void dGMarze_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(this, e.Exception.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void cBkategoria_DropDown(object sender, EventArgs e)
        {
            System.Windows.Forms.ComboBox comboBox1 = (System.Windows.Forms.ComboBox)sender;
        }

        /// <summary>
        /// Reacts to a checkbox change in the tree, by kind of node. A category node sets its own
        /// export flag, optionally its children's, and fills the editor. The root runs
        /// mellaZo_KatGlobalnie, and a distributor node runs mellaZo_KatWedlugNazwy with its text.
        /// For these two, the dialog answers decide the flag, not the new check state: Yes gives
        /// true, No then Yes gives false, No then No changes nothing. Only a root or distributor
        /// path that ran a procedure reloads the tree.
        /// </summary>
        private void tVKategorie_AfterCheck(object sender, TreeViewEventArgs e)
        {
            TreeView test = (TreeView)sender;
            test.Enabled = false;
            bool cel = false;
            SqlTransaction tran = null;
            try
            {
                using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(this.ConnStr))
                {
                    conn.Open();
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.ChangeDatabase(Properties.Settings.Default.sqlBaza);
                        int kategoria = 0;
                        gBdrzewo.Text = string.Format("{0}", e.Node.FullPath);
                        if (e.Node.Tag != null)
                        {
                            int.TryParse(e.Node.Tag.ToString(), out kategoria);
                        }

                        // Set before the branches, so checking the root or a distributor also
                        // resets kategoriaId to 0.
                        kategoriaId = kategoria;

                        if (kategoria > 0)
                        {
                            using (SqlConnection nConn = new SqlConnection(this.ConnStr))
                            {
                                nConn.Open();
                                if (nConn.State == ConnectionState.Open)
                                {
                                    nConn.ChangeDatabase(Properties.Settings.Default.sqlBaza);
                                    bool pobierzT = false;
                                    bool pobierzN = false;

                                    // The subtree prompt appears only for a node with children.
                                    // The answer only controls whether ZaznaczPodkategorie runs;
                                    // the node's own flag is written regardless.
                                    if (e.Node.Nodes.Count > 0)
                                    {
                                        if (e.Node.Checked)
                                        {
                                            if (MessageBox.Show(this, "Czy zaznaczyć razem z podkategoriami?", "Opis kategorii", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                pobierzT = true;
                                            }
                                        }

                                        else
                                        {
                                            if (MessageBox.Show(this, "Czy odznaczyć razem z podkategoriami?", "Opis kategorii", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                pobierzN = true;
                                            }
                                        }
                                    }

                                    // If dsKategorie has no row with this id, nothing is written,
                                    // not even for the children.
                                    foreach (kategorie katSel in dsKategorie.Where(a => a.kat_Id == kategoria))
                                    {
                                        this.txtID.Text = kategoria.ToString();
                                        this.txtKategoria.Text = e.Node.Text;
                                        this.txtNarzut1.Text = katSel.kat_Marza.GetValueOrDefault().ToString();
                                        this.txtNarzut3.Text = katSel.kat_Marza3.GetValueOrDefault().ToString();
                                        this.txtNarzut4.Text = katSel.kat_Marza4.GetValueOrDefault().ToString();
                                        this.txtNarzut5.Text = katSel.kat_Marza5.GetValueOrDefault().ToString();
                                        this.txtNarzut2.Text = katSel.kat_MarzaHurt.ToString();
                                        this.txtWaga.Text = katSel.kat_Waga.GetValueOrDefault().ToString();
                                        // Set in memory before the database write, so later clicks
                                        // show the new state without a reload.
                                        katSel.kat_Eksport = e.Node.Checked;

                                        if (pobierzT)
                                        {
                                            this.ZaznaczPodkategorie(e.Node, pobierzT, nConn);
                                        }
                                        else if (pobierzN)
                                        {
                                            // pobierzN means the user chose to uncheck the
                                            // subtree, so the children get false.
                                            this.ZaznaczPodkategorie(e.Node, !pobierzN, nConn);
                                        }

                                        emoToolKit.objekty.baza.action.kategoria.ZmienEksport(kategoria, e.Node.Checked, nConn);
                                    }
                                    nConn.Close();
                                }
                            }
                        }
                        else if (e.Node.Text == "Wszystkie kategorie")
                        {
                            // Root node: the transaction is opened before the dialogs and
                            // committed even when no procedure ran. An exception before Commit
                            // leaves it uncommitted, and disposing the connection rolls it back.
                            tran = conn.BeginTransaction();
                            DialogResult _reg = MessageBox.Show(this, "Czy wszystkie elementy?", "Opis kategorii", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (_reg == DialogResult.Yes)
                            {
                                SqlCommand cmdUpdate = new SqlCommand("[dbo].[mellaZo_KatGlobalnie]", conn);
                                cmdUpdate.CommandType = CommandType.StoredProcedure;
                                cmdUpdate.Transaction = tran;
                                // @nazwa is a bit flag here: true after Yes, false after No
                                // followed by Yes.
                                cmdUpdate.Parameters.Add("@nazwa", SqlDbType.Bit).Value = true;
                                cmdUpdate.ExecuteNonQuery();

                                cel = true;
                            }
                            else if (_reg == DialogResult.No)
                            {
                                DialogResult _regTmp = MessageBox.Show(this, "Czy zachować?", "Opis kategorii", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (_regTmp == DialogResult.Yes)
                                {
                                    SqlCommand cmdUpdate = new SqlCommand("[dbo].[mellaZo_KatGlobalnie]", conn);
                                    cmdUpdate.Transaction = tran;
                                    cmdUpdate.CommandType = CommandType.StoredProcedure;
                                    cmdUpdate.Parameters.Add("@nazwa", SqlDbType.Bit).Value = false;
                                    cmdUpdate.ExecuteNonQuery();
                                    cel = true;
                                }
                            }
                            tran.Commit();
                        }
                        else
                        {
                            // Distributor node: the node text is sent as @nazwa, cut to 50
                            // characters by the parameter size, and @okreslenie carries the flag.
                            DialogResult _re = MessageBox.Show(this, string.Format("Czy wszystkie elementy z \"{0}\"?", e.Node.Text), "Opis kategorii", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            tran = conn.BeginTransaction();
                            if (_re == DialogResult.Yes)
                            {
                                SqlCommand cmdUpdate = new SqlCommand("[dbo].[mellaZo_KatWedlugNazwy]", conn);
                                cmdUpdate.CommandType = CommandType.StoredProcedure;
                                cmdUpdate.Transaction = tran;
                                cmdUpdate.Parameters.Add("@nazwa", SqlDbType.NVarChar, 50).Value = e.Node.Text;
                                cmdUpdate.Parameters.Add("@okreslenie", SqlDbType.Bit).Value = true;
                                cmdUpdate.ExecuteNonQuery();
                                cel = true;
                            }
                            else if (_re == DialogResult.No)
                            {
                                DialogResult _regTmp = MessageBox.Show(this, string.Format("Czy zachować dla \"{0}\"?", e.Node.Text), "Opis kategorii", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (_regTmp == DialogResult.Yes)
                                {
                                    SqlCommand cmdUpdate = new SqlCommand("[dbo].[mellaZo_KatWedlugNazwy]", conn);
                                    cmdUpdate.Transaction = tran;
                                    cmdUpdate.CommandType = CommandType.StoredProcedure;
                                    cmdUpdate.Parameters.Add("@nazwa", SqlDbType.NVarChar, 50).Value = e.Node.Text;
                                    cmdUpdate.Parameters.Add("@okreslenie", SqlDbType.Bit).Value = false;
                                    cmdUpdate.ExecuteNonQuery();
                                    cel = true;
                                }
                            }
                            tran.Commit();
                        }
                    }
                    conn.Close();
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Opis kategorii", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                tran = null;
            }

            test.Enabled = true;

            // A procedure changed many rows at once, so everything is rebuilt: the nodes are
            // cleared, the placeholder is shown and bWLoad starts unless it is already running.
            if (cel == true)
            {

                this.tSSBar.Style = ProgressBarStyle.Marquee;
                this.tSSLabel.Text = "Trwa załadowanie zmienionych danych";
                this.tVKategorie.Nodes.Clear();
                this.NoEntry();

                if (bWLoad.IsBusy == false)
                {
                    bWLoad.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Sets the first markup of every category in the shop to the entered value. Input that
        /// does not parse, such as an empty field after closing the dialog, changes nothing. The in-memory list is not refreshed,
        /// so the editor shows old values until the form is reloaded.
        /// </summary>
        private void zmieńMarżeDlaWszystkichToolStripMenuItem_Click(object sender, EventArgs e)
        {
            decimal marza = 0;
            a2c_input a2Cinput = new a2c_input();
            a2Cinput.Title = "Opis kategorii";
            a2Cinput.TitleGroup = "Nowa wartość:";
            a2Cinput.TitleNazwa = "Narzut:";
            a2Cinput.ShowDialog();
            if (!decimal.TryParse(a2Cinput.Nazwa, out marza))
            {
                return;
            }
            try
            {
                using (mellazo db = new mellazo(ConnEmoStr))
                {
                    db.kategories.Where(a => a.kat_Sklep == this.sklep).UpdateFromQuery(a => new kategorie() { kat_Marza = marza });
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Opis kategorii", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Works as a one-shot button: checking it unchecks it at once, which calls this handler
        /// again with Checked false and does nothing. It copies the mapping and feature saved for
        /// the selected category in dsKategorie, not the current combo choice, to all its
        /// subcategories. A new choice must therefore be saved with Zapisz first.
        /// </summary>
        private void chkMapaDzieci_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            if (chk.Checked)
            {
                int kategoria = 0;

                int.TryParse(this.txtID.Text, out kategoria);
                chk.Checked = false;

                if (kategoria > 0)
                {
                    if (MessageBox.Show("Czy zaznaczyć wszystkie podkategorię dla: " + this.txtKategoria.Text + "?", "Opis kategorii", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Both values stay 0 when the id is missing from dsKategorie or the stored
                        // value is null, and the descendants then receive 0.
                        int katWApro = 0;
                        int mapKAtWApro = 0;
                        foreach (kategorie kategoriaRow in dsKategorie.Where(a => a.kat_Id == kategoria))
                        {
                            int.TryParse(kategoriaRow.kat_Mapa.ToString(), out katWApro);
                            int.TryParse(kategoriaRow.kat_Cecha.ToString(), out mapKAtWApro);
                        }

                        using (mellazo db = new mellazo(ConnEmoStr))
                        {
                            // The selected row gets back the mapping it already had; the change
                            // lands on the descendants, which BulkUpdate writes in one call.
                            var kat = db.kategories.Where(a => a.kat_Id == kategoria).FirstOrDefault();
                            kat.kat_Mapa = katWApro;
                            db.SingleUpdate(kat);
                            List<kategorie> dsKategorieCl = this.rekurencjaZmianaDzieci(typAktualizacji.mapa, kategoria, 0, katWApro, 0, mapKAtWApro);
                            db.BulkUpdate(dsKategorieCl);
                        }
                    }

                }


                else
                {
                    MessageBox.Show(this, "Wskaż poprawną kategorię!", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tSSLabel.Text = "Wskaż poprawną kategorię!";
                }

            }
        }

        /// <summary>
        /// Which field rekurencjaZmianaDzieci copies into every descendant.
        /// </summary>
        private enum typAktualizacji
        {
            narzut1,
            mapa,
            katProwizja,
            narzut2,
            narzut3,
            narzut4,
            narzut5
        }
        /// <summary>
        /// Collects every descendant of _kategoria from dsKategorie depth first, assigns the field
        /// chosen by _typ on those in-memory entities, and returns them in visit order. The
        /// category itself is not included. Example: 1 with children 5 and 6, and 9 under 5, gives
        /// [5, 9, 6]. Arguments the chosen type does not use are ignored. Parent links must not
        /// form a cycle.
        /// </summary>
        private List<kategorie> rekurencjaZmianaDzieci(typAktualizacji _typ, int _kategoria, decimal _narzut, int _mapaKat, int _katProwizja, int _mapaCecha)
        {
            List<kategorie> lCat = new List<kategorie>();

            foreach (kategorie kat in dsKategorie.Where(a => a.kat_Rodzic == _kategoria))
            {
                int kategoria = 0;

                int.TryParse(kat.kat_Id.ToString(), out kategoria);

                switch (_typ)
                {
                    case typAktualizacji.narzut1:
                        kat.kat_Marza = _narzut;
                        break;
                    case typAktualizacji.mapa:
                        kat.kat_Mapa = _mapaKat;
                        kat.kat_Cecha = _mapaCecha;
                        break;
                    case typAktualizacji.katProwizja:
                        kat.kat_MapaProwizja = _katProwizja;
                        break;
                    case typAktualizacji.narzut2:
                        kat.kat_MarzaHurt = _narzut;
                        break;
                    case typAktualizacji.narzut3:
                        kat.kat_Marza3 = _narzut;
                        break;
                    case typAktualizacji.narzut4:
                        kat.kat_Marza4 = _narzut;
                        break;
                    case typAktualizacji.narzut5:
                        kat.kat_Marza5 = _narzut;
                        break;
                }
                lCat.Add(kat);
                List<kategorie> childCat = this.rekurencjaZmianaDzieci(_typ, kategoria, _narzut, _mapaKat, _katProwizja, _mapaCecha);
                if (childCat != null && childCat.Count > 0)
                {
                    lCat.AddRange(childCat);
                }
            }

            return lCat;
        }

        /// <summary>
        /// Same one-shot pattern as chkMapaDzieci, but the value comes from txtNarzut1 as typed,
        /// not from the saved row, and unparsable text becomes 0. It writes kat_Marza to the
        /// selected category in the database, and to all its descendants both in memory and in the
        /// database. The selected category's entity in dsKategorie keeps its old value until it is
        /// saved or reloaded.
        /// </summary>
        private void chkNarzutDzieci1_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            if (chk.Checked)
            {
                chk.Checked = false;
                int kategoria = 0;

                int.TryParse(this.txtID.Text, out kategoria);
                if (kategoria > 0)
                {
                    if (MessageBox.Show("Czy zaznaczyć razem z podkategoriami: " + this.txtKategoria.Text + "?", "Opis kategorii", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        decimal narzut = 0;
                        decimal.TryParse(this.txtNarzut1.Text, out narzut);

                        using (mellazo db = new mellazo(ConnEmoStr))
                        {
                            var kat = db.kategories.Where(a => a.kat_Id == kategoria).FirstOrDefault();
                            kat.kat_Marza = narzut;
                            db.SingleUpdate(kat);
                            List<kategorie> dsKategorieCl = this.rekurencjaZmianaDzieci(typAktualizacji.narzut1, kategoria, narzut, 0, 0, 0);
                            db.BulkUpdate(dsKategorieCl);
                        }
                    }

                }
                else
                {
                    MessageBox.Show(this, "Wskaż poprawną kategorię!", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tSSLabel.Text = "Wskaż poprawną kategorię!";
                }

            }
        }

        /// <summary>
        /// As chkNarzutDzieci1_CheckedChanged, but for txtNarzut2 and kat_MarzaHurt.
        /// </summary>
        private void chkNarzutDzieci2_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            if (chk.Checked)
            {
                chk.Checked = false;
                int kategoria = 0;

                int.TryParse(this.txtID.Text, out kategoria);
                if (kategoria > 0)
                {
                    if (MessageBox.Show("Czy zaznaczyć razem z podkategoriami: " + this.txtKategoria.Text + "?", "Opis kategorii", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        decimal narzut = 0;
                        decimal.TryParse(this.txtNarzut2.Text, out narzut);

                        using (mellazo db = new mellazo(ConnEmoStr))
                        {
                            var kat = db.kategories.Where(a => a.kat_Id == kategoria).FirstOrDefault();
                            kat.kat_MarzaHurt = narzut;
                            db.SingleUpdate(kat);
                            List<kategorie> dsKategorieCl = this.rekurencjaZmianaDzieci(typAktualizacji.narzut2, kategoria, narzut, 0, 0, 0);
                            db.BulkUpdate(dsKategorieCl);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(this, "Wskaż poprawną kategorię!", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tSSLabel.Text = "Wskaż poprawną kategorię!";
                }

            }
        }

        /// <summary>
        /// Opens the product list of the double-clicked category. Root and distributor nodes parse
        /// to 0 and open nothing.
        /// </summary>
        private void tVKategorie_MouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            int _katId = 0;
            string nazwa = e.Node.Text;

            if (e.Node.Tag != null)
            {
                int.TryParse(e.Node.Tag.ToString(), out _katId);
            }

            kategoriaId = _katId;
            if (kategoriaId > 0)
            {
                a2c_kategoria_produkty a2Cproduct = new a2c_kategoria_produkty();
                a2Cproduct.IdUstawienia = this.sklep;
                a2Cproduct.KategoriaId = kategoriaId;
                a2Cproduct.KategoriaNazwa = nazwa;
                a2Cproduct.ShowDialog();
            }
        }

        /// <summary>
        /// As chkNarzutDzieci1_CheckedChanged, but for txtNarzut4 and kat_Marza4.
        /// </summary>
        private void chkNarzutDzieci4_CheckedChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.CheckBox checkBox = (System.Windows.Forms.CheckBox)sender;
            if (checkBox.Checked)
            {
                checkBox.Checked = false;
                int kategoria = 0;

                int.TryParse(this.txtID.Text, out kategoria);
                if (kategoria > 0)
                {
                    if (MessageBox.Show("Czy zaznaczyć razem z podkategoriami: " + this.txtKategoria.Text + "?", "Opis kategorii", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        decimal narzut = 0;
                        decimal.TryParse(this.txtNarzut4.Text, out narzut);

                        using (mellazo db = new mellazo(ConnEmoStr))
                        {
                            var kat = db.kategories.Where(a => a.kat_Id == kategoria).FirstOrDefault();
                            kat.kat_Marza4 = narzut;
                            db.SingleUpdate(kat);
                            List<kategorie> dsKategorieCl = this.rekurencjaZmianaDzieci(typAktualizacji.narzut4, kategoria, narzut, 0, 0, 0);
                            db.BulkUpdate(dsKategorieCl);
                        }

                    }
                }
                else
                {
                    MessageBox.Show(this, "Wskaż poprawną kategorię!", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tSSLabel.Text = "Wskaż poprawną kategorię!";
                }

            }
        }

        /// <summary>
        /// As chkNarzutDzieci1_CheckedChanged, but for txtNarzut3 and kat_Marza3.
        /// </summary>
        private void chkNarzutDzieci3_CheckedChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.CheckBox checkBox = (System.Windows.Forms.CheckBox)sender;
            if (checkBox.Checked)
            {
                checkBox.Checked = false;
                int kategoria = 0;

                int.TryParse(this.txtID.Text, out kategoria);
                if (kategoria > 0)
                {
                    if (MessageBox.Show("Czy zaznaczyć razem z podkategoriami: " + this.txtKategoria.Text + "?", "Opis kategorii", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        decimal narzut = 0;
                        decimal.TryParse(this.txtNarzut3.Text, out narzut);
                        using (mellazo db = new mellazo(ConnEmoStr))
                        {
                            var kat = db.kategories.Where(a => a.kat_Id == kategoria).FirstOrDefault();
                            kat.kat_Marza3 = narzut;
                            db.SingleUpdate(kat);
                            List<kategorie> dsKategorieCl = this.rekurencjaZmianaDzieci(typAktualizacji.narzut3, kategoria, narzut, 0, 0, 0);
                            db.BulkUpdate(dsKategorieCl);
                        }

                    }
                }
                else
                {
                    MessageBox.Show(this, "Wskaż poprawną kategorię!", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tSSLabel.Text = "Wskaż poprawną kategorię!";
                }

            }
        }

        /// <summary>
        /// As chkNarzutDzieci1_CheckedChanged, but for txtNarzut5 and kat_Marza5.
        /// </summary>
        private void chkNarzutDzieci5_CheckedChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.CheckBox checkBox = (System.Windows.Forms.CheckBox)sender;
            if (checkBox.Checked)
            {
                checkBox.Checked = false;
                int kategoria = 0;

                int.TryParse(this.txtID.Text, out kategoria);
                if (kategoria > 0)
                {
                    if (MessageBox.Show("Czy zaznaczyć razem z podkategoriami: " + this.txtKategoria.Text + "?", "Opis kategorii", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        decimal narzut = 0;
                        decimal.TryParse(this.txtNarzut5.Text, out narzut);
                        using (mellazo db = new mellazo(ConnEmoStr))
                        {
                            var kat = db.kategories.Where(a => a.kat_Id == kategoria).FirstOrDefault();
                            kat.kat_Marza5 = narzut;
                            db.SingleUpdate(kat);
                            List<kategorie> dsKategorieCl = this.rekurencjaZmianaDzieci(typAktualizacji.narzut5, kategoria, narzut, 0, 0, 0);
                            db.BulkUpdate(dsKategorieCl);
                        }

                    }
                }
                else
                {
                    MessageBox.Show(this, "Wskaż poprawną kategorię!", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tSSLabel.Text = "Wskaż poprawną kategorię!";
                }

            }
        }

        /// <summary>
        /// Disposes the designer components created with the components container, such as the
        /// context menu and tooltip, along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The tree has checkboxes and the context menu for the shop-wide markup.
        /// tLPanel starts hidden and butEksport disabled until a load succeeds. cBkategoria has two
        /// DropDown handlers, the second of which opens the tree picker, and bWeksport reports
        /// progress.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(a2c_kategoria));
            this.panelMain = new System.Windows.Forms.Panel();
            this.tLPanel = new System.Windows.Forms.TableLayoutPanel();
            this.gBdrzewo = new System.Windows.Forms.GroupBox();
            this.pcNoEntry = new System.Windows.Forms.PictureBox();
            this.tVKategorie = new System.Windows.Forms.TreeView();
            this.cMSdrzewo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.zmieńMarżeDlaWszystkichToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkRaport = new System.Windows.Forms.CheckBox();
            this.butEksport = new System.Windows.Forms.Button();
            this.gBedycja = new System.Windows.Forms.GroupBox();
            this.cbCecha = new System.Windows.Forms.ComboBox();
            this.lbCecha = new System.Windows.Forms.Label();
            this.chkNarzutDzieci3 = new System.Windows.Forms.CheckBox();
            this.chkNarzutDzieci5 = new System.Windows.Forms.CheckBox();
            this.chkNarzutDzieci4 = new System.Windows.Forms.CheckBox();
            this.lbNarzutPoziom3 = new System.Windows.Forms.Label();
            this.lbNarzutPoziom5 = new System.Windows.Forms.Label();
            this.txtNarzut3 = new System.Windows.Forms.TextBox();
            this.txtNarzut5 = new System.Windows.Forms.TextBox();
            this.txtNarzut4 = new System.Windows.Forms.TextBox();
            this.lbNarzutPoziom4 = new System.Windows.Forms.Label();
            this.chkNarzutDzieci2 = new System.Windows.Forms.CheckBox();
            this.chkNarzutDzieci1 = new System.Windows.Forms.CheckBox();
            this.chkMapaDzieci = new System.Windows.Forms.CheckBox();
            this.lblKategoriaInfo = new System.Windows.Forms.Label();
            this.cBkategoria = new System.Windows.Forms.ComboBox();
            this.txtKategoria = new System.Windows.Forms.TextBox();
            this.txtNarzut2 = new System.Windows.Forms.TextBox();
            this.lbNarzutPoziom2 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtID = new System.Windows.Forms.TextBox();
            this.txtWaga = new System.Windows.Forms.TextBox();
            this.lbNazwaGrupy = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.butZapisz = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtNarzut1 = new System.Windows.Forms.TextBox();
            this.lbNarzutPoziom1 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tSSBar = new System.Windows.Forms.ToolStripProgressBar();
            this.tSSLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.bWLoad = new System.ComponentModel.BackgroundWorker();
            this.bWeksport = new System.ComponentModel.BackgroundWorker();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelMain.SuspendLayout();
            this.tLPanel.SuspendLayout();
            this.gBdrzewo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcNoEntry)).BeginInit();
            this.cMSdrzewo.SuspendLayout();
            this.panel2.SuspendLayout();
            this.gBedycja.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.tLPanel);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Margin = new System.Windows.Forms.Padding(4);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(1347, 1025);
            this.panelMain.TabIndex = 0;
            // 
            // tLPanel
            // 
            this.tLPanel.ColumnCount = 2;
            this.tLPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44.58175F));
            this.tLPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55.41825F));
            this.tLPanel.Controls.Add(this.gBdrzewo, 0, 0);
            this.tLPanel.Controls.Add(this.panel2, 0, 1);
            this.tLPanel.Controls.Add(this.gBedycja, 1, 0);
            this.tLPanel.Location = new System.Drawing.Point(16, 4);
            this.tLPanel.Margin = new System.Windows.Forms.Padding(4);
            this.tLPanel.Name = "tLPanel";
            this.tLPanel.RowCount = 2;
            this.tLPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tLPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tLPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tLPanel.Size = new System.Drawing.Size(1309, 850);
            this.tLPanel.TabIndex = 1;
            this.tLPanel.Visible = false;
            // 
            // gBdrzewo
            // 
            this.gBdrzewo.Controls.Add(this.pcNoEntry);
            this.gBdrzewo.Controls.Add(this.tVKategorie);
            this.gBdrzewo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gBdrzewo.Location = new System.Drawing.Point(4, 4);
            this.gBdrzewo.Margin = new System.Windows.Forms.Padding(4);
            this.gBdrzewo.Name = "gBdrzewo";
            this.gBdrzewo.Padding = new System.Windows.Forms.Padding(4);
            this.gBdrzewo.Size = new System.Drawing.Size(575, 787);
            this.gBdrzewo.TabIndex = 0;
            this.gBdrzewo.TabStop = false;
            this.gBdrzewo.Text = "Drzewo kategorii";
            // 
            // pcNoEntry
            // 
            this.pcNoEntry.Image = ((System.Drawing.Image)(resources.GetObject("pcNoEntry.Image")));
            this.pcNoEntry.Location = new System.Drawing.Point(144, 100);
            this.pcNoEntry.Margin = new System.Windows.Forms.Padding(4);
            this.pcNoEntry.Name = "pcNoEntry";
            this.pcNoEntry.Size = new System.Drawing.Size(341, 315);
            this.pcNoEntry.TabIndex = 2;
            this.pcNoEntry.TabStop = false;
            // 
            // tVKategorie
            // 
            this.tVKategorie.CheckBoxes = true;
            this.tVKategorie.ContextMenuStrip = this.cMSdrzewo;
            this.tVKategorie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tVKategorie.FullRowSelect = true;
            this.tVKategorie.Location = new System.Drawing.Point(4, 19);
            this.tVKategorie.Margin = new System.Windows.Forms.Padding(4);
            this.tVKategorie.Name = "tVKategorie";
            this.tVKategorie.Size = new System.Drawing.Size(567, 764);
            this.tVKategorie.TabIndex = 0;
            this.tVKategorie.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tVKategorie_AfterCheck);
            this.tVKategorie.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tVKategorie_NodeMouseClick);
            this.tVKategorie.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tVKategorie_MouseDoubleClick);
            // 
            // cMSdrzewo
            // 
            this.cMSdrzewo.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cMSdrzewo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zmieńMarżeDlaWszystkichToolStripMenuItem});
            this.cMSdrzewo.Name = "cMSdrzewo";
            this.cMSdrzewo.Size = new System.Drawing.Size(267, 30);
            // 
            // zmieńMarżeDlaWszystkichToolStripMenuItem
            // 
            this.zmieńMarżeDlaWszystkichToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("zmieńMarżeDlaWszystkichToolStripMenuItem.Image")));
            this.zmieńMarżeDlaWszystkichToolStripMenuItem.Name = "zmieńMarżeDlaWszystkichToolStripMenuItem";
            this.zmieńMarżeDlaWszystkichToolStripMenuItem.Size = new System.Drawing.Size(266, 26);
            this.zmieńMarżeDlaWszystkichToolStripMenuItem.Text = "Zmień marżę dla wszystkich";
            this.zmieńMarżeDlaWszystkichToolStripMenuItem.Click += new System.EventHandler(this.zmieńMarżeDlaWszystkichToolStripMenuItem_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.chkRaport);
            this.panel2.Controls.Add(this.butEksport);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(4, 799);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(575, 47);
            this.panel2.TabIndex = 5;
            // 
            // chkRaport
            // 
            this.chkRaport.AutoSize = true;
            this.chkRaport.Location = new System.Drawing.Point(183, 16);
            this.chkRaport.Margin = new System.Windows.Forms.Padding(4);
            this.chkRaport.Name = "chkRaport";
            this.chkRaport.Size = new System.Drawing.Size(105, 20);
            this.chkRaport.TabIndex = 3;
            this.chkRaport.Text = "Pokaż raport";
            this.chkRaport.UseVisualStyleBackColor = true;
            // 
            // butEksport
            // 
            this.butEksport.Enabled = false;
            this.butEksport.Image = ((System.Drawing.Image)(resources.GetObject("butEksport.Image")));
            this.butEksport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butEksport.Location = new System.Drawing.Point(13, 5);
            this.butEksport.Margin = new System.Windows.Forms.Padding(4);
            this.butEksport.Name = "butEksport";
            this.butEksport.Size = new System.Drawing.Size(144, 41);
            this.butEksport.TabIndex = 2;
            this.butEksport.Text = "Eksport";
            this.butEksport.UseVisualStyleBackColor = true;
            this.butEksport.Click += new System.EventHandler(this.butEksport_Click);
            // 
            // gBedycja
            // 
            this.gBedycja.Controls.Add(this.cbCecha);
            this.gBedycja.Controls.Add(this.lbCecha);
            this.gBedycja.Controls.Add(this.chkNarzutDzieci3);
            this.gBedycja.Controls.Add(this.chkNarzutDzieci5);
            this.gBedycja.Controls.Add(this.chkNarzutDzieci4);
            this.gBedycja.Controls.Add(this.lbNarzutPoziom3);
            this.gBedycja.Controls.Add(this.lbNarzutPoziom5);
            this.gBedycja.Controls.Add(this.txtNarzut3);
            this.gBedycja.Controls.Add(this.txtNarzut5);
            this.gBedycja.Controls.Add(this.txtNarzut4);
            this.gBedycja.Controls.Add(this.lbNarzutPoziom4);
            this.gBedycja.Controls.Add(this.chkNarzutDzieci2);
            this.gBedycja.Controls.Add(this.chkNarzutDzieci1);
            this.gBedycja.Controls.Add(this.chkMapaDzieci);
            this.gBedycja.Controls.Add(this.lblKategoriaInfo);
            this.gBedycja.Controls.Add(this.cBkategoria);
            this.gBedycja.Controls.Add(this.txtKategoria);
            this.gBedycja.Controls.Add(this.txtNarzut2);
            this.gBedycja.Controls.Add(this.lbNarzutPoziom2);
            this.gBedycja.Controls.Add(this.label2);
            this.gBedycja.Controls.Add(this.txtID);
            this.gBedycja.Controls.Add(this.txtWaga);
            this.gBedycja.Controls.Add(this.lbNazwaGrupy);
            this.gBedycja.Controls.Add(this.label5);
            this.gBedycja.Controls.Add(this.butZapisz);
            this.gBedycja.Controls.Add(this.label4);
            this.gBedycja.Controls.Add(this.txtNarzut1);
            this.gBedycja.Controls.Add(this.lbNarzutPoziom1);
            this.gBedycja.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gBedycja.Location = new System.Drawing.Point(587, 4);
            this.gBedycja.Margin = new System.Windows.Forms.Padding(4);
            this.gBedycja.Name = "gBedycja";
            this.gBedycja.Padding = new System.Windows.Forms.Padding(4);
            this.gBedycja.Size = new System.Drawing.Size(718, 787);
            this.gBedycja.TabIndex = 4;
            this.gBedycja.TabStop = false;
            this.gBedycja.Text = "Edycja kategorii";
            // 
            // cbCecha
            // 
            this.cbCecha.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCecha.FormattingEnabled = true;
            this.cbCecha.ItemHeight = 16;
            this.cbCecha.Location = new System.Drawing.Point(173, 325);
            this.cbCecha.Margin = new System.Windows.Forms.Padding(4);
            this.cbCecha.Name = "cbCecha";
            this.cbCecha.Size = new System.Drawing.Size(536, 24);
            this.cbCecha.TabIndex = 36;
            // 
            // lbCecha
            // 
            this.lbCecha.AutoSize = true;
            this.lbCecha.Location = new System.Drawing.Point(28, 328);
            this.lbCecha.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbCecha.Name = "lbCecha";
            this.lbCecha.Size = new System.Drawing.Size(94, 16);
            this.lbCecha.TabIndex = 35;
            this.lbCecha.Text = "Cecha ERP:";
            // 
            // chkNarzutDzieci3
            // 
            this.chkNarzutDzieci3.AutoSize = true;
            this.chkNarzutDzieci3.Location = new System.Drawing.Point(377, 399);
            this.chkNarzutDzieci3.Margin = new System.Windows.Forms.Padding(4);
            this.chkNarzutDzieci3.Name = "chkNarzutDzieci3";
            this.chkNarzutDzieci3.Size = new System.Drawing.Size(262, 20);
            this.chkNarzutDzieci3.TabIndex = 34;
            this.chkNarzutDzieci3.Text = "Narzut 3 dla podkategorii";
            this.chkNarzutDzieci3.UseVisualStyleBackColor = true;
            this.chkNarzutDzieci3.CheckedChanged += new System.EventHandler(this.chkNarzutDzieci3_CheckedChanged);
            // 
            // chkNarzutDzieci5
            // 
            this.chkNarzutDzieci5.AutoSize = true;
            this.chkNarzutDzieci5.Location = new System.Drawing.Point(377, 456);
            this.chkNarzutDzieci5.Margin = new System.Windows.Forms.Padding(4);
            this.chkNarzutDzieci5.Name = "chkNarzutDzieci5";
            this.chkNarzutDzieci5.Size = new System.Drawing.Size(262, 20);
            this.chkNarzutDzieci5.TabIndex = 33;
            this.chkNarzutDzieci5.Text = "Narzut 5 dla podkategorii";
            this.chkNarzutDzieci5.UseVisualStyleBackColor = true;
            this.chkNarzutDzieci5.CheckedChanged += new System.EventHandler(this.chkNarzutDzieci5_CheckedChanged);
            // 
            // chkNarzutDzieci4
            // 
            this.chkNarzutDzieci4.AutoSize = true;
            this.chkNarzutDzieci4.Location = new System.Drawing.Point(377, 428);
            this.chkNarzutDzieci4.Margin = new System.Windows.Forms.Padding(4);
            this.chkNarzutDzieci4.Name = "chkNarzutDzieci4";
            this.chkNarzutDzieci4.Size = new System.Drawing.Size(262, 20);
            this.chkNarzutDzieci4.TabIndex = 32;
            this.chkNarzutDzieci4.Text = "Narzut 4 dla podkategorii";
            this.chkNarzutDzieci4.UseVisualStyleBackColor = true;
            this.chkNarzutDzieci4.CheckedChanged += new System.EventHandler(this.chkNarzutDzieci4_CheckedChanged);
            // 
            // lbNarzutPoziom3
            // 
            this.lbNarzutPoziom3.AutoSize = true;
            this.lbNarzutPoziom3.Location = new System.Drawing.Point(27, 162);
            this.lbNarzutPoziom3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbNarzutPoziom3.Name = "lbNarzutPoziom3";
            this.lbNarzutPoziom3.Size = new System.Drawing.Size(100, 16);
            this.lbNarzutPoziom3.TabIndex = 31;
            this.lbNarzutPoziom3.Text = "Narzut 3 (%):";
            // 
            // lbNarzutPoziom5
            // 
            this.lbNarzutPoziom5.AutoSize = true;
            this.lbNarzutPoziom5.Location = new System.Drawing.Point(27, 229);
            this.lbNarzutPoziom5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbNarzutPoziom5.Name = "lbNarzutPoziom5";
            this.lbNarzutPoziom5.Size = new System.Drawing.Size(100, 16);
            this.lbNarzutPoziom5.TabIndex = 30;
            this.lbNarzutPoziom5.Text = "Narzut 5 (%):";
            // 
            // txtNarzut3
            // 
            this.txtNarzut3.Location = new System.Drawing.Point(173, 158);
            this.txtNarzut3.Margin = new System.Windows.Forms.Padding(4);
            this.txtNarzut3.Name = "txtNarzut3";
            this.txtNarzut3.Size = new System.Drawing.Size(536, 22);
            this.txtNarzut3.TabIndex = 29;
            // 
            // txtNarzut5
            // 
            this.txtNarzut5.Location = new System.Drawing.Point(173, 224);
            this.txtNarzut5.Margin = new System.Windows.Forms.Padding(4);
            this.txtNarzut5.Name = "txtNarzut5";
            this.txtNarzut5.Size = new System.Drawing.Size(536, 22);
            this.txtNarzut5.TabIndex = 28;
            // 
            // txtNarzut4
            // 
            this.txtNarzut4.Location = new System.Drawing.Point(173, 191);
            this.txtNarzut4.Margin = new System.Windows.Forms.Padding(4);
            this.txtNarzut4.Name = "txtNarzut4";
            this.txtNarzut4.Size = new System.Drawing.Size(536, 22);
            this.txtNarzut4.TabIndex = 27;
            // 
            // lbNarzutPoziom4
            // 
            this.lbNarzutPoziom4.AutoSize = true;
            this.lbNarzutPoziom4.Location = new System.Drawing.Point(27, 196);
            this.lbNarzutPoziom4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbNarzutPoziom4.Name = "lbNarzutPoziom4";
            this.lbNarzutPoziom4.Size = new System.Drawing.Size(100, 16);
            this.lbNarzutPoziom4.TabIndex = 26;
            this.lbNarzutPoziom4.Text = "Narzut 4 (%):";
            // 
            // chkNarzutDzieci2
            // 
            this.chkNarzutDzieci2.AutoSize = true;
            this.chkNarzutDzieci2.Location = new System.Drawing.Point(31, 456);
            this.chkNarzutDzieci2.Margin = new System.Windows.Forms.Padding(4);
            this.chkNarzutDzieci2.Name = "chkNarzutDzieci2";
            this.chkNarzutDzieci2.Size = new System.Drawing.Size(262, 20);
            this.chkNarzutDzieci2.TabIndex = 25;
            this.chkNarzutDzieci2.Text = "Narzut 2 dla podkategorii";
            this.chkNarzutDzieci2.UseVisualStyleBackColor = true;
            this.chkNarzutDzieci2.CheckedChanged += new System.EventHandler(this.chkNarzutDzieci2_CheckedChanged);
            // 
            // chkNarzutDzieci1
            // 
            this.chkNarzutDzieci1.AutoSize = true;
            this.chkNarzutDzieci1.Location = new System.Drawing.Point(31, 428);
            this.chkNarzutDzieci1.Margin = new System.Windows.Forms.Padding(4);
            this.chkNarzutDzieci1.Name = "chkNarzutDzieci1";
            this.chkNarzutDzieci1.Size = new System.Drawing.Size(262, 20);
            this.chkNarzutDzieci1.TabIndex = 24;
            this.chkNarzutDzieci1.Text = "Narzut 1 dla podkategorii";
            this.chkNarzutDzieci1.UseVisualStyleBackColor = true;
            this.chkNarzutDzieci1.CheckedChanged += new System.EventHandler(this.chkNarzutDzieci1_CheckedChanged);
            // 
            // chkMapaDzieci
            // 
            this.chkMapaDzieci.AutoSize = true;
            this.chkMapaDzieci.Location = new System.Drawing.Point(31, 399);
            this.chkMapaDzieci.Margin = new System.Windows.Forms.Padding(4);
            this.chkMapaDzieci.Name = "chkMapaDzieci";
            this.chkMapaDzieci.Size = new System.Drawing.Size(237, 20);
            this.chkMapaDzieci.TabIndex = 23;
            this.chkMapaDzieci.Text = "Mapowanie dla podkategorii";
            this.chkMapaDzieci.UseVisualStyleBackColor = true;
            this.chkMapaDzieci.CheckedChanged += new System.EventHandler(this.chkMapaDzieci_CheckedChanged);
            // 
            // lblKategoriaInfo
            // 
            this.lblKategoriaInfo.AutoSize = true;
            this.lblKategoriaInfo.Location = new System.Drawing.Point(27, 506);
            this.lblKategoriaInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblKategoriaInfo.Name = "lblKategoriaInfo";
            this.lblKategoriaInfo.Size = new System.Drawing.Size(599, 16);
            this.lblKategoriaInfo.TabIndex = 22;
            this.lblKategoriaInfo.Text = "Zaznaczenie pola kopiuje wartość wybranej kategorii do wszystkich jej podkategorii.";
            // 
            // cBkategoria
            // 
            this.cBkategoria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBkategoria.FormattingEnabled = true;
            this.cBkategoria.ItemHeight = 16;
            this.cBkategoria.Location = new System.Drawing.Point(173, 290);
            this.cBkategoria.Margin = new System.Windows.Forms.Padding(4);
            this.cBkategoria.Name = "cBkategoria";
            this.cBkategoria.Size = new System.Drawing.Size(536, 24);
            this.cBkategoria.TabIndex = 12;
            this.cBkategoria.DropDown += new System.EventHandler(this.cBkategoria_DropDown);
            this.cBkategoria.DropDown += new System.EventHandler(this.cBkategoria_DropDown2);
            // 
            // txtKategoria
            // 
            this.txtKategoria.Enabled = false;
            this.txtKategoria.Location = new System.Drawing.Point(173, 26);
            this.txtKategoria.Margin = new System.Windows.Forms.Padding(4);
            this.txtKategoria.Name = "txtKategoria";
            this.txtKategoria.Size = new System.Drawing.Size(536, 22);
            this.txtKategoria.TabIndex = 11;
            // 
            // txtNarzut2
            // 
            this.txtNarzut2.Location = new System.Drawing.Point(173, 125);
            this.txtNarzut2.Margin = new System.Windows.Forms.Padding(4);
            this.txtNarzut2.Name = "txtNarzut2";
            this.txtNarzut2.Size = new System.Drawing.Size(536, 22);
            this.txtNarzut2.TabIndex = 14;
            // 
            // lbNarzutPoziom2
            // 
            this.lbNarzutPoziom2.AutoSize = true;
            this.lbNarzutPoziom2.Location = new System.Drawing.Point(27, 129);
            this.lbNarzutPoziom2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbNarzutPoziom2.Name = "lbNarzutPoziom2";
            this.lbNarzutPoziom2.Size = new System.Drawing.Size(100, 16);
            this.lbNarzutPoziom2.TabIndex = 13;
            this.lbNarzutPoziom2.Text = "Narzut 2 (%):";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(27, 260);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "Waga:";
            // 
            // txtID
            // 
            this.txtID.Enabled = false;
            this.txtID.Location = new System.Drawing.Point(173, 59);
            this.txtID.Margin = new System.Windows.Forms.Padding(4);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(536, 22);
            this.txtID.TabIndex = 10;
            // 
            // txtWaga
            // 
            this.txtWaga.Location = new System.Drawing.Point(173, 257);
            this.txtWaga.Margin = new System.Windows.Forms.Padding(4);
            this.txtWaga.Name = "txtWaga";
            this.txtWaga.Size = new System.Drawing.Size(536, 22);
            this.txtWaga.TabIndex = 5;
            // 
            // lbNazwaGrupy
            // 
            this.lbNazwaGrupy.AutoSize = true;
            this.lbNazwaGrupy.Location = new System.Drawing.Point(28, 293);
            this.lbNazwaGrupy.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbNazwaGrupy.Name = "lbNazwaGrupy";
            this.lbNazwaGrupy.Size = new System.Drawing.Size(92, 16);
            this.lbNazwaGrupy.TabIndex = 2;
            this.lbNazwaGrupy.Text = "KATEGORIA ERP";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(27, 63);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 16);
            this.label5.TabIndex = 9;
            this.label5.Text = "ID kategorii:";
            // 
            // butZapisz
            // 
            this.butZapisz.Location = new System.Drawing.Point(512, 364);
            this.butZapisz.Margin = new System.Windows.Forms.Padding(4);
            this.butZapisz.Name = "butZapisz";
            this.butZapisz.Size = new System.Drawing.Size(197, 28);
            this.butZapisz.TabIndex = 3;
            this.butZapisz.Text = "Zapisz";
            this.butZapisz.UseVisualStyleBackColor = true;
            this.butZapisz.Click += new System.EventHandler(this.butZapisz_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(27, 30);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 16);
            this.label4.TabIndex = 7;
            this.label4.Text = "Kategoria:";
            // 
            // txtNarzut1
            // 
            this.txtNarzut1.Location = new System.Drawing.Point(173, 92);
            this.txtNarzut1.Margin = new System.Windows.Forms.Padding(4);
            this.txtNarzut1.Name = "txtNarzut1";
            this.txtNarzut1.Size = new System.Drawing.Size(536, 22);
            this.txtNarzut1.TabIndex = 4;
            // 
            // lbNarzutPoziom1
            // 
            this.lbNarzutPoziom1.AutoSize = true;
            this.lbNarzutPoziom1.Location = new System.Drawing.Point(27, 96);
            this.lbNarzutPoziom1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbNarzutPoziom1.Name = "lbNarzutPoziom1";
            this.lbNarzutPoziom1.Size = new System.Drawing.Size(100, 16);
            this.lbNarzutPoziom1.TabIndex = 0;
            this.lbNarzutPoziom1.Text = "Narzut 1 (%):";
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSSBar,
            this.tSSLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 1025);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1347, 26);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tSSBar
            // 
            this.tSSBar.Name = "tSSBar";
            this.tSSBar.Size = new System.Drawing.Size(133, 18);
            // 
            // tSSLabel
            // 
            this.tSSLabel.Name = "tSSLabel";
            this.tSSLabel.Size = new System.Drawing.Size(29, 20);
            this.tSSLabel.Text = "...";
            // 
            // bWLoad
            // 
            this.bWLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWLoad_DoWork);
            this.bWLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWLoad_RunWorkerCompleted);
            // 
            // bWeksport
            // 
            this.bWeksport.WorkerReportsProgress = true;
            this.bWeksport.WorkerSupportsCancellation = true;
            this.bWeksport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWeksport_DoWork);
            this.bWeksport.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bWeksport_ProgressChanged);
            this.bWeksport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWeksport_RunWorkerCompleted);
            // 
            // a2c_kategoria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1347, 1051);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "a2c_kategoria";
            this.Text = "Opis kategorii";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.a2c_kategoria_FormClosing);
            this.Load += new System.EventHandler(this.a2c_kategoria_Load);
            this.panelMain.ResumeLayout(false);
            this.tLPanel.ResumeLayout(false);
            this.gBdrzewo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcNoEntry)).EndInit();
            this.cMSdrzewo.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.gBedycja.ResumeLayout(false);
            this.gBedycja.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
