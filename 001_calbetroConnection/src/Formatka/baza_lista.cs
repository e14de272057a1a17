/*
 * Shows a dialog that lists the databases on a SQL Server matching an application type and lets
 * the user pick one; it also offers a static check of whether a named database is on that list.
 * The constructor stores the connection string and application type. The Load handler opens a
 * connection, picks one of the Queries batches by application type and fills the grid. A click on
 * a data row stores its name in dbName and closes the form, so callers read dbName after the
 * dialog closes. CheckDB runs the same query selection without any form and answers by exact name
 * match.
 */
using calbetro.Connection.Connection.Configuration;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace calbetro.Connection.Formatka
{
    public class baza_lista : Form
    {
        #region Private Fields

        /// <summary>
        /// Set once by the constructor and read only when Load opens the connection.
        /// </summary>
        private readonly string ConnStr = string.Empty;
        /// <summary>
        /// Chooses the query batch: "Wapro" and "WaproMag" share one, "Subiekt" and "A2S" have
        /// their own, "Symfonia" gets an empty string, and anything else falls back to the Subiekt
        /// batch.
        /// </summary>
        private readonly string Aplikacja = string.Empty;

        /// <summary>
        /// Backing store for dbName; it stays null unless a data row is clicked, so it is still
        /// null if the form closes without a choice.
        /// </summary>
        private string m;

        /// <summary>
        /// Created in the constructor and filled in Load; its DefaultView is the grid's data
        /// source.
        /// </summary>
        private DataTable dt;

        private IContainer components;
        private Panel panel1;
        private DataGridView dgvBaza;

        #endregion Private Fields

        #region Public Properties

        public string dbName
        {
            get
            {
                return m;
            }
            set
            {
                m = value;
            }
        }

        /// <summary>
        /// Opens its own connection, runs the query chosen from Aplikacja, and returns true only if
        /// some row's "Baza danych" value equals dbName. The comparison is ordinal and
        /// case-sensitive: with rows "FIRMA" and "Firma2", "FIRMA" gives true and "firma" gives
        /// false. Any exception, including a failed Open or query, yields false instead of
        /// propagating.
        /// </summary>
        public static Boolean CheckDB(string ConnStr, string Aplikacja, string dbName)
        {
            bool Mam_Baza = false;

            string query = string.Empty;
            try
            {
                using (SqlConnection conn = new SqlConnection(ConnStr))
                {
                    conn.Open();
                    if (conn.State == ConnectionState.Open)
                    {
                        // Same selection as in the Load handler; the two must stay in step so that
                        // the check and the listed choices agree.
                        if (Aplikacja == ("Wapro") || Aplikacja == ("WaproMag"))
                        {
                            query = (Queries.Wapro);
                        }
                        else if (Aplikacja == ("Subiekt"))
                        {
                            query = (Queries.Subiekt);
                        }
                        else if (Aplikacja == ("A2S"))
                        {
                            query = (Queries.A2S);
                        }
                        else if (Aplikacja == ("Symfonia"))
                        {
                            query = ("");
                        }
                        else
                        {
                            query = (Queries.Subiekt);
                        }


                        DataTable dt = new DataTable();
                        using (SqlCommand cmd = new SqlCommand(query, conn))
                        {
                            using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                            {
                                sda.Fill(dt);
                            }
                        }
                        // Each row is wrapped in a DBName for the match below; only the "Baza
                        // danych" column that every Queries batch returns is read.
                        List<DBName> DBlist = new List<DBName>();
                        foreach (DataRow row in dt.Rows)
                        {
                            DBlist.Add(new DBName { Nazwa = row["Baza danych"].ToString() });
                        }
                        Mam_Baza = DBlist.Where(i => i.Nazwa == dbName).Count() > 0 ? true : false;
                    }
                }
            }
            catch (Exception)
            {
                Mam_Baza = false;
            }
            return Mam_Baza;
        }

        #endregion Public Properties

        #region Public Constructors

        /// <summary>
        /// The table is created before InitializeComponent, and the connection details are stored
        /// after it; this works because nothing reads them until the Load event.
        /// </summary>
        public baza_lista(string ConnStr, string Aplikacja)
        {
            dt = new DataTable();
            InitializeComponent();
            this.ConnStr = ConnStr;
            this.Aplikacja = Aplikacja;
        }

        private void baza_lista_Load(object sender, EventArgs e)
        {
            // A failed Open leaves the connection closed, so the message below is shown.
            using (SqlConnection conn = new SqlConnection(ConnStr))
            {
                try { conn.Open(); } catch (Exception) { }
                if (conn.State == ConnectionState.Open)
                {
                    try
                    {
                        string query = string.Empty;
                        if (Aplikacja == ("Wapro") || Aplikacja == ("WaproMag"))
                        {
                            query = (Queries.Wapro);
                        }
                        else if (Aplikacja == ("Subiekt"))
                        {
                            query = (Queries.Subiekt);
                        }
                        else if (Aplikacja == ("A2S"))
                        {
                            query = (Queries.A2S);
                        }
                        else if (Aplikacja == ("Symfonia"))
                        {
                            query = ("");
                        }
                        else
                        {
                            query = (Queries.Subiekt);
                        }

                        using (SqlCommand cmd = new SqlCommand(query, conn))
                        {
                            using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                            {
                                sda.Fill(dt);
                            }
                        }
                        // Binding the view shows the single "Baza danych" column the query
                        // returns, which Fill then stretches across the grid width.
                        dgvBaza.DataSource = dt.DefaultView;
                        dgvBaza.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(this, ("Wystąpił błąd podczas pobierania bazy danych" + ex.Message), ("Błąd"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    conn.Close();
                }
                else
                {
                    MessageBox.Show(this, ("Nie można połączyc się z wybraną bazą danych!"), ("Błąd"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Closing from inside Load ends the dialog with dbName still null.
                    Close();
                }
            }
        }

        #endregion Public Constructors

        #region Private Methods

        /// <summary>
        /// Ignores clicks on the column header, where RowIndex is -1. With MultiSelect off and
        /// full-row selection, at most one row is selected, so the loop takes the clicked row's
        /// name and closes the form at once.
        /// </summary>
        private void dgvBaza_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            foreach (DataGridViewRow row in dgvBaza.SelectedRows)
            {
                dbName = row.Cells[("Baza danych")].Value.ToString();
                this.Close();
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(baza_lista));
            this.panel1 = new Panel();
            this.dgvBaza = new DataGridView();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.dgvBaza)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvBaza);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(390, 258);
            this.panel1.TabIndex = 0;
            // 
            // dgvBaza
            // 
            this.dgvBaza.AllowUserToAddRows = false;
            this.dgvBaza.AllowUserToDeleteRows = false;
            this.dgvBaza.BorderStyle = BorderStyle.None;
            this.dgvBaza.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBaza.Dock = DockStyle.Fill;
            this.dgvBaza.Location = new Point(0, 0);
            this.dgvBaza.MultiSelect = false;
            this.dgvBaza.Name = "dgvBaza";
            this.dgvBaza.ReadOnly = true;
            this.dgvBaza.RowTemplate.Height = 24;
            this.dgvBaza.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvBaza.Size = new Size(390, 258);
            this.dgvBaza.TabIndex = 0;
            this.dgvBaza.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dgvBaza_CellMouseClick);
            // 
            // baza_lista
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(390, 258);
            this.Controls.Add(this.panel1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "baza_lista";
            this.Text = "Wybierz bazę danych";
            this.Load += new EventHandler(this.baza_lista_Load);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvBaza)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Holder for one database name read from the query result; in this form only CheckDB's
        /// match uses it.
        /// </summary>
        public class DBName
        {
            private string n;
            public string Nazwa
            {
                get
                {
                    return n;
                }
                set
                {
                    n = value;
                }
            }
        }
        #endregion Private Methods
    }
}
