/*
 * Shows the rows that the stored procedure k2a_wyklucz returns for sklep and the search text, and
 * writes the user's grid edits back one row at a time. Loading runs on bWload: Szukaj fills ds on
 * the worker thread and records any error in errMsg, and RunWorkerCompleted then binds the table
 * "stan" to dGVpro or shows the error. Each stored edit of the word or of one of the two flags
 * goes through dGVpro_CellValueChanged. That handler first adds a row that has no id through
 * DodajWiersz, then saves the edited column with a static wykluczenia call. The form will not
 * close while a load is running.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;

namespace mellaZo.Formatki.Cennik
{
    public class a2c_slownik : Form
    {
        /// <summary>
        /// errMsg carries an error from the worker thread to RunWorkerCompleted, and an empty value
        /// means the load worked. szukaj holds the search text, copied on the UI thread before the
        /// worker starts.
        /// </summary>
        string errMsg = "", szukaj = "";
        /// <summary>
        /// Replaced by every load. The grid binds to its "stan" table, and the edit handler changes
        /// that table's rows directly.
        /// </summary>
        DataSet ds;
        public int sklep = 0;
        HelpProvider helpProvider;
        /// <summary>
        /// Passed in by the caller and shared by the worker and every wykluczenia call. This form
        /// calls no Open or Close on it, and SqlDataAdapter.Fill opens and closes it itself when it
        /// is closed.
        /// </summary>
        readonly SqlConnection Conn;

        private IContainer components;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel1;
        private DataGridView dGVpro;
        private Panel panel2;
        private Label label1;
        private Button butSzukaj;
        private TextBox txtSzukaj;
        private StatusStrip statusStrip1;
        private ToolStripProgressBar tSPBar;
        private ToolStripStatusLabel tSSLabel;
        private BackgroundWorker bWload;
        private ContextMenuStrip cMSusun;
        private ToolStripMenuItem usuńWierszToolStripMenuItem;

        public a2c_slownik(SqlConnection ConnEmo)
        {
            errMsg = szukaj = String.Empty;
            InitializeComponent();
            Conn = ConnEmo;
        }

        #region "Formatki - Procedury"

        private void a2c_slownik_Load(object sender, EventArgs e)
        {
            bWload.RunWorkerAsync();

            butSzukaj.Enabled = false;
            tSPBar.Style = ProgressBarStyle.Marquee;
            tSSLabel.Text = "Pobieram dane...";
            // F1 on the form opens a topic in a compiled help file, found by a path relative to
            // the working directory.
            HelpProvider helpProvider = new HelpProvider
            {
                HelpNamespace = @".\Help\emerpPOMOC.chm"
            };
            helpProvider.SetHelpNavigator(this, HelpNavigator.Topic);
            helpProvider.SetHelpKeyword(this, "emo.net.SLownik_licytacji_i_opisow.htm");
        }

        #endregion

        #region "Wyszukiwanie"

        private void bWload_DoWork(object sender, DoWorkEventArgs e)
        {
            Szukaj();
        }

        /// <summary>
        /// Runs on the worker thread, so errors are only stored in errMsg. Message boxes and
        /// controls are handled later, by RunWorkerCompleted on the UI thread.
        /// </summary>
        private void Szukaj()
        {
            errMsg = String.Empty;
            try
            {
                // A new DataSet each time, so rows from an earlier search are not merged into the
                // new result.
                ds = new DataSet();
                SqlCommand cmd = new SqlCommand("k2a_wyklucz", Conn) { CommandType = CommandType.StoredProcedure };
                cmd.Parameters.Add("@wyklucz_sklep", SqlDbType.Int).Value = sklep;
                // Declared as NVarChar(255); an empty search box sends an empty string.
                cmd.Parameters.Add("@find", SqlDbType.NVarChar, 255).Value = $"{szukaj}";
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds, "stan");
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }
            finally { }
        }

        /// <summary>
        /// Runs on the UI thread after Szukaj. On an error the grid keeps its earlier binding; on
        /// success it is rebound to the new table's DefaultView.
        /// </summary>
        private void bWload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (errMsg != String.Empty)
            {
                MessageBox.Show(this, errMsg, "Wykluczenie pozycji", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tSSLabel.Text = "";
            }
            else
            {
                tSSLabel.Text = "gotowe.";
                // Detach the edit handler while rebinding. Otherwise setting DataSource could
                // raise CellValueChanged for the loaded rows and send inserts or updates to the
                // database.
                dGVpro.CellValueChanged -= dGVpro_CellValueChanged;
                dGVpro.DataSource = ds.Tables["stan"].DefaultView;
                // Only wyk_id is read-only, because the edit handler and delete both use it as the
                // row key. DodajWiersz fills it for new rows.
                foreach (DataGridViewColumn dc in dGVpro.Columns)
                {
                    if (dc.Name == "wyk_id")
                    {
                        dc.ReadOnly = true;
                    }
                    else
                    {
                        dc.ReadOnly = false;
                    }
                }
                dGVpro.CellValueChanged += dGVpro_CellValueChanged;
            }
            // Runs in both branches, so a failed load never leaves searching disabled.
            butSzukaj.Enabled = true;
            tSPBar.Style = ProgressBarStyle.Blocks;
        }
        private void butSzukaj_Click(object sender, EventArgs e)
        {
            // Disabling the button keeps a second click from calling RunWorkerAsync while the
            // worker is busy. BackgroundWorker rejects such a call with InvalidOperationException.
            szukaj = txtSzukaj.Text;
            butSzukaj.Enabled = false;
            tSPBar.Style = ProgressBarStyle.Marquee;
            bWload.RunWorkerAsync();
        }
        #endregion

        #region "Zamknij"
        /// <summary>
        /// Cancels closing while the worker runs, so RunWorkerCompleted never updates controls of a
        /// closed form.
        /// </summary>
        private void a2c_producent_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bWload.IsBusy == true)
            {
                MessageBox.Show(this, "Trwa operacja. Spróbuj ponownie za chwilę.", "Proszę czekać...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
        }
        #endregion

        #region "usuń wiersz"

        /// <summary>
        /// Asks for confirmation for each selected row on its own, and reloads the list after each
        /// successful Usun. A row whose id is not a positive number gets an error message instead
        /// of a delete call.
        /// </summary>
        private void usuńWierszToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dGVpro.SelectedRows.Count > 0)
            {
                try
                {
                    // One wykluczenia object serves all selected rows; only Wyk_id changes between
                    // calls.
                    emoToolKit.objekty.baza.action.wykluczenia KaDel = new emoToolKit.objekty.baza.action.wykluczenia
                    {
                        Conn = this.Conn
                    };
                    foreach (DataGridViewRow dr in dGVpro.SelectedRows)
                    {
                        // An empty or non-numeric cell leaves wyk_id at 0, which the check below
                        // treats as an unidentified row.
                        int.TryParse(dr.Cells["wyk_id"].Value.ToString(), out int wyk_id);
                        if (MessageBox.Show(this, "Czy na pewno cofnąć operację INSERT?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            KaDel.Wyk_id = wyk_id;
                            if (wyk_id > 0)
                            {
                                if (KaDel.Usun() == false)
                                {
                                    MessageBox.Show(this, KaDel.ErrMsg, "INSERT może nie być wykonany - Usuwanie reguły z d2sklep.dbo.dostawca_detal", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    bWload.RunWorkerAsync();
                                }
                            }
                            else
                            {
                                MessageBox.Show(this, "Nie udało się zidentyfikować wiersza do wykonania tej akcji.", "Cofanie INSERT'a", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An exception ends the loop, so the rows after the failing one are not
                    // handled.
                    MessageBox.Show(this, ex.Message, "Nie udało się usunąć wybranego wiersza", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show(this, "Nie wybrano wiersza do usunięcia.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region "Modyfikacje z dGV"
        /// <summary>
        /// Adds a row typed into the grid's new row, once: the first stored edit of a row that has
        /// no id yet (CellValueChanged) hands it here. UserAddedRow can't tell that row: under
        /// Mono's grid its current row is another one than the row being typed in.
        /// </summary>
        private void DodajWiersz(DataGridViewRow CRow)
        {
            emoToolKit.objekty.baza.action.wykluczenia InsertDel;
            try
            {
                // The row's cell values are read as they are at that moment.
                InsertDel = new emoToolKit.objekty.baza.action.wykluczenia
                {
                    Conn = Conn
                };
                // The new row takes the form's sklep, not a value from the grid.
                InsertDel.Wyk_sklep = sklep;
                bool tenWierzcholek = false, wyklucz = false ;
                // bool.TryParse accepts the "True"/"False" that ToString gives for a bool cell. An
                // empty or DBNull cell leaves the flag false.
                bool.TryParse(CRow.Cells["wyk_wyklucz"].Value.ToString(), out wyklucz);
                bool.TryParse(CRow.Cells["wyk_wyjatek"].Value.ToString(), out tenWierzcholek);
                InsertDel.Wyk_wyklucz = wyklucz;
                InsertDel.Wyk_wyjatek = tenWierzcholek;
                InsertDel.Wyk_slowo = CRow.Cells["wyk_slowo"].Value.ToString();
                if (InsertDel.Dodaj() == false)
                {
                    MessageBox.Show(this, InsertDel.ErrMsg, "Dodawanie wykluczenia (dostawca_detal)", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Writing the id back makes later edits of this row take the update path
                    // instead of adding it again. The write raises CellValueChanged for wyk_id,
                    // which the handler skips because that column is not one it watches.
                    CRow.Cells["wyk_id"].Value = InsertDel.Wyk_id;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Dodawanie pozycji (występuje również przy sortowaniu)", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                InsertDel = null;
            }
        }

        /// <summary>
        /// Reacts only to wyk_wyjatek, wyk_wyklucz and wyk_slowo, and keeps the two flags opposite.
        /// Setting one flag sets the other to its negation, both in the local values sent to the
        /// database and in each table row with the same wyk_id. Those rows' changes are then
        /// accepted, so the table keeps no pending edits.
        /// </summary>
        private void dGVpro_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            Regex rx;
            DataGridView dgv;
            bool tenWierzcholek = false, wyklucz = false;
            string wyk_slowo = String.Empty;
            int wyk_id = 0;

            try
            {
                // Allows one or more letters, digits, underscores, whitespace, dots or hyphens.
                // For example "abc-1" passes, while "a,b" and an empty word fail.
                rx = new Regex(@"^[\w\s.-]+$", RegexOptions.IgnoreCase);
                dgv = (DataGridView)sender;
                DataGridViewColumn dGVC = dgv.Columns[e.ColumnIndex];
                if (dGVC.Name == "wyk_wyjatek" || dGVC.Name == "wyk_wyklucz" || dGVC.Name == "wyk_slowo")
                {
                    bool.TryParse(dgv.Rows[e.RowIndex].Cells["wyk_wyklucz"].Value.ToString(), out wyklucz);
                    bool.TryParse(dgv.Rows[e.RowIndex].Cells["wyk_wyjatek"].Value.ToString(), out tenWierzcholek);
                    wyk_slowo = dgv.Rows[e.RowIndex].Cells["wyk_slowo"].Value.ToString();
                    int.TryParse(dgv.Rows[e.RowIndex].Cells["wyk_id"].Value.ToString(), out wyk_id);

                    if (dGVC.Name == "wyk_wyjatek")
                    {
                        // Example: ticking wyk_wyjatek gives tenWierzcholek = true and wyklucz =
                        // false, and ZmienWyjatek below is passed wyklucz = false.
                        wyklucz = !tenWierzcholek;
                        foreach (DataRow dr in ds.Tables["stan"].Select($"wyk_id = {wyk_id}"))
                        {
                            dr["wyk_wyklucz"] = !tenWierzcholek;
                            dr["wyk_wyjatek"] = tenWierzcholek;
                            dr["wyk_slowo"] = wyk_slowo;
                            dr.AcceptChanges();
                        }
                    }
                    else if (dGVC.Name == "wyk_wyklucz")
                    {
                        // Mirror of the branch above: ZmienWyklucz below is passed tenWierzcholek,
                        // which is !wyklucz.
                        tenWierzcholek = !wyklucz;
                        foreach (DataRow dr in ds.Tables["stan"].Select($"wyk_id = {wyk_id}"))
                        {
                            dr["wyk_wyklucz"] = wyklucz;
                            dr["wyk_wyjatek"] = !wyklucz;
                            dr["wyk_slowo"] = wyk_slowo;
                            dr.AcceptChanges();
                        }
                    }
                    else if (dGVC.Name == "wyk_slowo")
                    {
                        // An invalid word becomes an empty string, and that empty string is what
                        // goes to the table, the cell and ZmienSlowo.
                        if (rx.IsMatch(wyk_slowo) == false)
                        {
                            wyk_slowo = "";
                            MessageBox.Show(this, "Słowo nie jest poprawne", "Poprawność słowa", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        foreach (DataRow dr in ds.Tables["stan"].Select($"wyk_id = {wyk_id}"))
                        {
                            dr["wyk_slowo"] = wyk_slowo;
                            dr.AcceptChanges();
                            dgv.Rows[e.RowIndex].Cells["wyk_slowo"].Value = wyk_slowo;
                        }
                    }
                    // A row typed into the new row is added first, then updated like any other.
                    if (wyk_id == 0)
                    {
                        DodajWiersz(dgv.Rows[e.RowIndex]);
                        // Reads the id back from the cell that DodajWiersz has just set, so the
                        // update below targets the new row.
                        int.TryParse(dgv.Rows[e.RowIndex].Cells["wyk_id"].Value.ToString(), out wyk_id);
                    }
                    // Makes one database call per edit, chosen by the column that was changed.
                    switch (dGVC.Name)
                    {
                        case "wyk_wyjatek":
                            emoToolKit.objekty.baza.action.wykluczenia.ZmienWyjatek(wyk_id, wyklucz, Conn);
                            break;
                        case "wyk_wyklucz":
                            emoToolKit.objekty.baza.action.wykluczenia.ZmienWyklucz(wyk_id, tenWierzcholek, Conn);
                            break;
                        case "wyk_slowo":
                            emoToolKit.objekty.baza.action.wykluczenia.ZmienSlowo(wyk_id, wyk_slowo, Conn);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Sprawdź czy modyfikowany wiersz nie ma się już takiego opisu", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                dgv = null;
                rx = null;
            }


        }
        #endregion

        /// <summary>
        /// Disposes components, which owns the context menu. Conn came from the caller and is not
        /// disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the search bar in a fixed 45-pixel top row, the grid in the remaining space and
        /// the status strip at the bottom. It also wires grid edits, the delete menu item, the
        /// worker, Load and FormClosing to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(a2c_slownik));
            this.panel1 = new Panel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.dGVpro = new DataGridView();
            this.cMSusun = new ContextMenuStrip(this.components);
            this.usuńWierszToolStripMenuItem = new ToolStripMenuItem();
            this.panel2 = new Panel();
            this.label1 = new Label();
            this.butSzukaj = new Button();
            this.txtSzukaj = new TextBox();
            this.statusStrip1 = new StatusStrip();
            this.tSPBar = new ToolStripProgressBar();
            this.tSSLabel = new ToolStripStatusLabel();
            this.bWload = new BackgroundWorker();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.dGVpro)).BeginInit();
            this.cMSusun.SuspendLayout();
            this.panel2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(540, 299);
            this.panel1.TabIndex = 2;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.dGVpro, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(540, 299);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // dGVpro
            // 
            this.dGVpro.AllowUserToDeleteRows = false;
            this.dGVpro.AllowUserToOrderColumns = true;
            this.dGVpro.BorderStyle = BorderStyle.None;
            this.dGVpro.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGVpro.ContextMenuStrip = this.cMSusun;
            this.dGVpro.Dock = DockStyle.Fill;
            this.dGVpro.Location = new Point(3, 48);
            this.dGVpro.Name = "dGVpro";
            this.dGVpro.Size = new Size(534, 248);
            this.dGVpro.TabIndex = 0;
            this.dGVpro.CellValueChanged += new DataGridViewCellEventHandler(this.dGVpro_CellValueChanged);
            // 
            // cMSusun
            // 
            this.cMSusun.Items.AddRange(new ToolStripItem[] {
            this.usuńWierszToolStripMenuItem});
            this.cMSusun.Name = "cMSusun";
            this.cMSusun.Size = new Size(143, 26);
            // 
            // usuńWierszToolStripMenuItem
            // 
            this.usuńWierszToolStripMenuItem.Image = ((Image)(resources.GetObject("usuńWierszToolStripMenuItem.Image")));
            this.usuńWierszToolStripMenuItem.Name = "usuńWierszToolStripMenuItem";
            this.usuńWierszToolStripMenuItem.Size = new Size(142, 22);
            this.usuńWierszToolStripMenuItem.Text = "Usuń wiersz";
            this.usuńWierszToolStripMenuItem.Click += new EventHandler(this.usuńWierszToolStripMenuItem_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.butSzukaj);
            this.panel2.Controls.Add(this.txtSzukaj);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(534, 39);
            this.panel2.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(9, 13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(38, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Szukaj:";
            // 
            // butSzukaj
            // 
            this.butSzukaj.Location = new Point(240, 8);
            this.butSzukaj.Name = "butSzukaj";
            this.butSzukaj.Size = new Size(75, 23);
            this.butSzukaj.TabIndex = 1;
            this.butSzukaj.Text = "Szukaj";
            this.butSzukaj.UseVisualStyleBackColor = true;
            this.butSzukaj.Click += new EventHandler(this.butSzukaj_Click);
            // 
            // txtSzukaj
            // 
            this.txtSzukaj.Location = new Point(55, 10);
            this.txtSzukaj.Name = "txtSzukaj";
            this.txtSzukaj.Size = new Size(166, 20);
            this.txtSzukaj.TabIndex = 0;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.tSPBar,
            this.tSSLabel});
            this.statusStrip1.Location = new Point(0, 299);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(540, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tSPBar
            // 
            this.tSPBar.Name = "tSPBar";
            this.tSPBar.Size = new Size(100, 16);
            // 
            // tSSLabel
            // 
            this.tSSLabel.Name = "tSSLabel";
            this.tSSLabel.Size = new Size(21, 17);
            this.tSSLabel.Text = "...";
            // 
            // bWload
            // 
            this.bWload.DoWork += new DoWorkEventHandler(this.bWload_DoWork);
            this.bWload.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bWload_RunWorkerCompleted);
            // 
            // a2c_slownik
            // 
            this.ClientSize = new Size(540, 321);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "a2c_slownik";
            this.Text = "Słownik wykluczeń";
            this.Load += new EventHandler(this.a2c_slownik_Load);
            this.FormClosing += new FormClosingEventHandler(this.a2c_producent_FormClosing);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((ISupportInitialize)(this.dGVpro)).EndInit();
            this.cMSusun.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
