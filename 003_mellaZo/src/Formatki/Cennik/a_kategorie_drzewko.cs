/*
 * Builds a category tree from the "kategoria" table of the DataSet handed in through DS and lets
 * the user pick one node. On load one top node is made and Rekurencja fills it level by level from
 * the rodzic, poziom and id columns. Clicking a node copies its id, text and up to two ancestor
 * tags into properties the caller reads, and Zapisz only closes the form. If DS lacks a
 * "kategoria" table, loading fails into the error box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using calbetro.Core;
using lormeVan;
using System.Data.SqlClient;
using subiekt_api;

namespace mellaZo.Formatki.Cennik
{
    public partial class a_kategorie_drzewko : Form
    {
        /// <summary>
        /// Source data for the tree; only its "kategoria" table is read by the shown methods.
        /// </summary>
        private DataSet ds;
        public DataSet DS
        {
            set { ds = value; }
            get { return ds; }
        }
        private DataSet ds2;
        public DataSet DS2
        {
            set { ds2 = value; }
            get { return ds2; }
        }
        private string id;
        public string Id
        {
            set { id = value; }
            get { return id; }
        }
        private string nazwa;
        public string Nazwa
        {
            set { nazwa = value; }
            get { return nazwa; }
        }
        private string rodzic;
        public string Rodzic
        {
            set { rodzic = value; }
            get { return rodzic; }
        }
        private string rodzic2;
        public string Rodzic2
        {
            set { rodzic2 = value; }
            get { return rodzic2; }
        }

        private string typWebserwisu;

        public string TypWebserwisu
        {
            set { typWebserwisu = value; }
            get { return typWebserwisu; }
        }

        private bool ckr;
        public bool KategoriaSklepuAllegro
        {
            set { ckr = value; }
            get { return ckr; }
        }

        private string cks;
        public string AppEmo
        {
            get { return cks; }
            set { cks = value; }
        }

        /// <summary>
        /// "-1" and "Nie ma" are what Id and Nazwa return if the form is closed without any node
        /// being clicked.
        /// </summary>
        public a_kategorie_drzewko()
        {
            InitializeComponent();
            ds = new DataSet();
            ds2 = new DataSet();
            this.id = "-1";
            this.nazwa = "Nie ma";
            this.typWebserwisu = string.Empty;
            this.KategoriaSklepuAllegro = false;
        }

        private void a_kategorie_drzewko_Load(object sender, EventArgs e)
        {
            string _kat_id = string.Empty;
            string _kat_nazwa = string.Empty;
            try
            {
                // Rows come sorted by id and each one overwrites the previous, so the top node
                // takes the name and id of the last top-level row; with no such row the fallback
                // text and "-1" are used.
                foreach(DataRow dr in ds.Tables["kategoria"].Select("rodzic=''", "id"))
                {
                    _kat_nazwa = dr["nazwa"].ToString();
                    _kat_id=dr["id"].ToString();
                }
                if (_kat_nazwa == string.Empty)
                    _kat_nazwa = "Brak nadrzędnej kategorii";
                if (_kat_id == string.Empty)
                    _kat_id = "-1";

                TreeNode r = new TreeNode(_kat_nazwa);
                r.Tag = _kat_id;
                // Starts at level 1 with an empty parent and offset 0, so the top-level rows are
                // added again as children of this node.
                this.Rekurencja(r, string.Empty, 0, 1);
                tVSklepKat.Nodes.Add(r);
                 this.tVSklepKat.FullRowSelect = false;

            }
            catch (Exception ex)
            {
                MessageBox.Show(this,"Wystąpił błąd w czasie wczytywania kategorii! \nSyst. zg.:\n\n"+ex.Message,"Błąd",MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
        }

        public void rekurencja(int _rodzic, TreeNode _node)
        {
            try
            {
                // The parent is matched as a number; each child shows "name [id]" and is checked
                // and bold when waga parses above zero, with non-numeric waga counting as 0.
                foreach (DataRow dr in ds.Tables["kategoria"].Select(string.Format("rodzic={0}",_rodzic)))
                {
                    TreeNode node = _node.Nodes.Add(string.Format("{0} [{1}]", dr["nazwa"].ToString(),dr["id"].ToString()));
                    node.Tag = dr["id"].ToString();                    

                    int _waga = 0;
                    int.TryParse(dr["waga"].ToString(), out _waga);

                    if (_waga>0)
                    {
                        node.Checked = true;
                        node.NodeFont = new Font("Arial", 8,FontStyle.Bold);
                        
                    }
                    else
                    {
                        node.Checked = false;
                        node.NodeFont = new Font("Arial", 8, FontStyle.Regular);

                    }
                    
                    int _id=0;
                    // A non-numeric id parses to 0, so the recursion then looks for rows whose
                    // rodzic is 0.
                    int.TryParse(dr["id"].ToString(),out _id);

                     rekurencja(_id, node);

                   
                }
            }
            catch (Exception ex)
            {
                // An exception shows its message and ends only this level; the calling level
                // carries on with its remaining rows.
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// _ile is how many leading characters of rodzic are compared with the parent id and grows
        /// by 3 per level (0, 3, 6 and so on), while _poziom must equal the row's poziom column.
        /// </summary>
        private void Rekurencja(TreeNode _kat, string _rodzic, int _ile, int _poziom)
        {
            string filter = string.Empty;
            if (_poziom == 1)
            {
                filter = "rodzic=''";
            }
            else
            {
                filter = string.Format("rodzic='{0}' and LEN(rodzic)={1} and poziom={2}",_rodzic.Trim(),_ile,_poziom);
                // Only the parent text is filtered here; the length and level checks are made per
                // row below.
                filter = "rodzic='" + _rodzic.Trim() + "'";
            }
              
            try
            {
                foreach (DataRow dr in ds.Tables["kategoria"].Select(filter, "Id"))
                {
                    int _poziomBazy = 0;
                    int.TryParse(dr["poziom"].ToString(), out _poziomBazy);

                    // Example: at level 2 _ile is 3, so a row whose rodzic is "7" (length 1) fails
                    // the length test and is skipped even though the filter matched it; at level 1
                    // every row with an empty rodzic is added.
                    if ((dr["rodzic"].ToString().Length > _ile && dr["rodzic"].ToString().Substring(0, _ile).Trim() == _rodzic.Trim() && _poziom == _poziomBazy) || (_rodzic.Trim() == string.Empty && _poziom==1))
                    {
                        TreeNode r = _kat.Nodes.Add(dr["nazwa"].ToString());
                        r.Tag = dr["id"].ToString();
                        r.ExpandAll();
                        Rekurencja(r, dr["id"].ToString(), _ile + 3, _poziom + 1);
                    }
                   

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public void rekurencja(int _dystrybutor, int _rodzic,int _poziom, TreeNode _node)
        {
            try
            {
                foreach (DataRow dr in ds.Tables["kategoria"].Select(string.Format("rodzic={0} and poziom={1} and dystrybutor={2}", _rodzic,_poziom, _dystrybutor)))
                {
                    TreeNode node;


                     // Only distributor 17 gets the id in brackets after the name.
                     if(_dystrybutor==17)
                       node = _node.Nodes.Add(string.Format("{0} [{1}]", dr["nazwa"].ToString(),dr["id"].ToString()));
                     else
                       node = _node.Nodes.Add(dr["nazwa"].ToString());

                     node.Tag = dr["id"].ToString();

                     bool _waga = false;
                     // waga must read "true" or "false" in any letter case; anything else, such as
                     // "1", leaves the node unchecked.
                     bool.TryParse(dr["waga"].ToString(),out _waga);
                   

                    node.Checked = _waga;
                    int _id = 0;
                    int.TryParse(dr["id"].ToString(), out _id);

                     rekurencja(_dystrybutor,_id,_poziom + 1, node);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tVSklepKat_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // The group box title shows the node texts from the root down, joined by the tree's
            // path separator.
            this.gBKat.Text = e.Node.FullPath;
            this.nazwa = e.Node.Text;
            this.id = e.Node.Tag.ToString();
            // Rodzic and Rodzic2 are set to null when the clicked node has no such ancestor.
            this.rodzic = e.Node.Parent != null ? e.Node.Parent.Tag.ToString() : null;
            this.rodzic2 = (e.Node.Parent != null && e.Node.Parent.Parent != null) ? e.Node.Parent.Parent.Tag.ToString() : null;
        }

        private void butZapisz_Click(object sender, EventArgs e)
        {
            // The selection was already stored by the click handler, so callers read Id, Nazwa,
            // Rodzic and Rodzic2 after the form closes.
            this.Close();
        }

        
    }
}
