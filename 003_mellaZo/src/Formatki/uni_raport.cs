/*
 * Shows report rows in a read-only grid, loaded from one of two sources chosen by Typ. With 0,
 * Path names an XML file, and its second table is bound directly during Load. Otherwise a
 * BackgroundWorker queries the database with Path as the @plik parameter, then binds the resulting
 * table "Raport" when the worker completes. Typ and Path must be set before the form loads,
 * because Load reads them to pick the source. On both paths, failures reach the user as a message
 * box.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace mellaZo.Formatki
{
    public class uni_raport : Form
    {
        private string path;
        private int typ;
        /// <summary>
        /// An empty string means the worker finished without error. DoWork catches its own
        /// exception and stores the message here, so RunWorkerCompleted tests this field rather
        /// than e.Error.
        /// </summary>
        private string errMsg;
        /// <summary>
        /// DoWork replaces this with a new DataSet, so the worker's fill starts with no tables.
        /// </summary>
        private DataSet ds;
        private readonly string ConnStr;
        private IContainer components;
        private DataGridView dGVrap;
        private BackgroundWorker bWload;
        public string Path { get => path; set => path = value; }
        public int Typ { get => typ; set => typ = value; }

        public uni_raport(string connStr)
        {
            errMsg = string.Empty;
            ds = new DataSet();
            InitializeComponent();
            ConnStr = connStr;
        }

        private void uni_raport_Load(object sender, EventArgs e)
        {
            if (typ == 0)
            {
                try
                {
                    ds.ReadXml(path);
                    // Index 1 takes the second table read from the file. A file that yields fewer
                    // than two tables throws here and ends up in the catch below.
                    dGVrap.DataSource = ds.Tables[1].DefaultView;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "Błąd otwarcia raportu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // The query runs off the UI thread so the form stays responsive. The grid is bound
                // later, in RunWorkerCompleted.
                bWload.RunWorkerAsync();
            }
        }

        private void bWload_DoWork(object sender, DoWorkEventArgs e)
        {
            string sql = string.Empty;
            try
            {
                using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(ConnStr))
                {
                    conn.Open();
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        // The query runs against the database named by Strings.AproDB.Name, not
                        // the one in the connection string.
                        conn.ChangeDatabase(Strings.AproDB.Name);
                        ds = new DataSet();
                        if (typ == 1)
                        {
                            // Typ 1: the category export's log, Path being its batch key (lk_Paczka).
                            sql = "SELECT k.kat_Nazwa AS nazwa, l.lk_Wyslano, l.lk_Aktualizacja, l.lk_Error, l.lk_ErrMsg, l.lk_Czas FROM log_kategorie l JOIN kategorie k ON k.kat_Id = l.lk_Kategoria WHERE l.lk_Paczka = @plik ORDER BY l.lk_Id";
                        }

                        using (System.Data.SqlClient.SqlCommand comm = new System.Data.SqlClient.SqlCommand(sql, conn))
                        {
                            comm.CommandType = System.Data.CommandType.Text;
                            comm.Parameters.Add("@plik", System.Data.SqlDbType.NVarChar, 50).Value = path;
                            using (System.Data.SqlClient.SqlDataAdapter sda = new System.Data.SqlClient.SqlDataAdapter(comm))
                            {
                                // Naming the table "Raport" lets RunWorkerCompleted look it up by
                                // name instead of by index.
                                sda.Fill(ds, "Raport");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }
        }

        private void bWload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // This handler runs on the UI thread, which is why binding and column sizing happen
            // here and not in DoWork.
            if (errMsg == string.Empty)
            {
                dGVrap.DataSource = ds.Tables["Raport"].DefaultView;
                foreach (DataGridViewColumn item in dGVrap.Columns)
                {
                    // DisplayedCells fits each column to its header and the rows currently
                    // visible, instead of measuring every row.
                    item.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                }
            }
            else
            {
                MessageBox.Show(this, errMsg, "Błąd otwarcia raportu", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(uni_raport));
            dGVrap = new DataGridView();
            bWload = new BackgroundWorker();
            ((ISupportInitialize)dGVrap).BeginInit();
            SuspendLayout();
            dGVrap.AllowUserToAddRows = false;
            dGVrap.AllowUserToDeleteRows = false;
            dGVrap.AllowUserToOrderColumns = true;
            dGVrap.BorderStyle = BorderStyle.None;
            dGVrap.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dGVrap.Dock = DockStyle.Fill;
            dGVrap.Location = new Point(0, 0);
            dGVrap.Name = "dGVrap";
            dGVrap.ReadOnly = true;
            dGVrap.Size = new Size(493, 348);
            dGVrap.TabIndex = 0;
            bWload.DoWork += new DoWorkEventHandler(bWload_DoWork);
            bWload.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bWload_RunWorkerCompleted);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(493, 348);
            Controls.Add(dGVrap);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "uni_raport";
            Text = "Raport";
            Load += new EventHandler(uni_raport_Load);
            ((ISupportInitialize)dGVrap).EndInit();
            ResumeLayout(false);
        }
    }
}
