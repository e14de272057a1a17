/*
 * Shows a window listing the photos of one product and previews the selected one. On Load a
 * background worker fills a DataSet from the stored procedure a2p_get_produkt_zdjecia, using
 * Produkt and the connection given to the constructor. The completion handler then binds the
 * "zdjecia" table to the grid or shows the error. Selecting a row resolves the image file through
 * an external helper and shows a thumbnail of it. Produkt, Nazwa and Sklep must be set before the
 * form loads, because Load and the handlers read them.
 */
using emoToolKit.objekty;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace mellaZo.Formatki.Cennik
{
    public class a2c_zdjecia : Form
    {
        private long produkt;
        public long Produkt { get { return produkt; } set { produkt = value; } }
        private string nazwa;
        public string Nazwa { get { return nazwa; } set { nazwa = value; } }
        private int sklep;
        public int Sklep { get { return sklep; } set { sklep = value; } }
        DataSet ds;
        /// <summary>
        /// Carries the worker's outcome to the completion handler; an empty string means the load
        /// succeeded.
        /// </summary>
        string errMsg;
        private readonly SqlConnection Conn;

        private IContainer components;
        private DataGridView dGpar;
        private TableLayoutPanel tableLayoutPanel1;
        private ToolStripProgressBar tSPBar;
        private ToolStripStatusLabel tSSLabel;
        private StatusStrip statusStrip1;
        private Panel panel1;
        private BackgroundWorker bWload;
        private GroupBox groupBox1;
        private PictureBox pBimg;

        public a2c_zdjecia(SqlConnection ConnEmo)
        {
            errMsg = string.Empty;
            InitializeComponent();
            Conn = ConnEmo;
        }

        private void a2c_zdjecia_Load(object sender, EventArgs e)
        {
            HelpProvider hp = new HelpProvider();
            hp.HelpNamespace = "Push.chm";
            hp.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            hp.SetHelpKeyword(this, "Push_Zdjecia_produktu.htm");
            // The title is replaced by just the product name in parentheses, e.g. " (Chair)".
            this.Text = string.Format(" ({0})", nazwa);
            tSPBar.Style = ProgressBarStyle.Marquee;
            tSSLabel.Text = "Ładowanie...";
            bWload.RunWorkerAsync();
        }

        private void bWload_DoWork(object sender, DoWorkEventArgs e)
        {
            // Cleared first so a failure from an earlier run does not carry over into this one.
            errMsg = string.Empty;
            try
            {
                ds = new DataSet();
                SqlCommand sqlComm = new SqlCommand("a2p_get_produkt_zdjecia", Conn);
                sqlComm.CommandType = CommandType.StoredProcedure;
                sqlComm.Parameters.Add("produkt",
                    SqlDbType.BigInt).Value = produkt;
                SqlDataAdapter da = new SqlDataAdapter(sqlComm);
                da.Fill(ds, "zdjecia");
                // Leaving here keeps errMsg empty, which the completion handler reads as success.
                return;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }
            finally {  }
        }

        private void bWload_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        private void bWload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Success is judged only by errMsg, which is set in DoWork's catch block.
            if (errMsg == string.Empty)
            {
                dGpar.DataSource = ds.Tables["zdjecia"].DefaultView;
                tSSLabel.Text = "Gotowe.";
                // Hides columns by position, so this depends on the column order the stored
                // procedure returns.
                dGpar.Columns[5].Visible = false;
                dGpar.Columns[6].Visible = false;
            }
            else
            {
                MessageBox.Show(this, errMsg, "Push: Błąd: Zdjęcia produktu",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Stops the marquee in both branches, so the bar stops animating after an error as
            // well.
            tSPBar.Style = ProgressBarStyle.Continuous;
        }

        private void dGpar_SelectionChanged(object sender, EventArgs e)
        {
            // MultiSelect is off, so this loop runs at most once. It also fires when binding
            // selects the first row.
            foreach (DataGridViewRow row in dGpar.SelectedRows)
            {
                // If the Id cell does not parse, id stays 0 and is passed on as 0.
                int id; int.TryParse(row.Cells["Id"].Value.ToString(), out id);
                string fName = emoToolKit.objekty.a2c_zdjecia.GetProduktFile(
                    row.Cells["symbol"].Value.ToString(),
                    row.Cells["zdjeciepelneURI"].Value.ToString(),
                     id,
                    row.Cells["modelproducenta"].Value.ToString(),
                    sklep,
                    row.Cells["producent"].Value.ToString(),
                "",
                Conn,
                "",
                "1900-01-01",
                "<azure-blob-connection-string>",
                "<azure-blob-container>");
                // Each selection creates a new temporary file, which serves as the output path for
                // the thumbnail.
                string name = System.IO.Path.GetTempFileName();
                pBimg.Image = mellaZo.Formatki.Cennik.a2c_produkty.makeMiniatura(fName, name, 400);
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(a2c_zdjecia));
            this.dGpar = new DataGridView();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tSPBar = new ToolStripProgressBar();
            this.tSSLabel = new ToolStripStatusLabel();
            this.statusStrip1 = new StatusStrip();
            this.panel1 = new Panel();
            this.bWload = new BackgroundWorker();
            this.groupBox1 = new GroupBox();
            this.pBimg = new PictureBox();
            ((ISupportInitialize)(this.dGpar)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.pBimg)).BeginInit();
            this.SuspendLayout();
            // 
            // dGpar
            // 
            this.dGpar.AllowUserToAddRows = false;
            this.dGpar.AllowUserToDeleteRows = false;
            this.dGpar.AllowUserToOrderColumns = true;
            this.dGpar.BorderStyle = BorderStyle.None;
            this.dGpar.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGpar.Dock = DockStyle.Fill;
            this.dGpar.Location = new Point(3, 3);
            this.dGpar.MultiSelect = false;
            this.dGpar.Name = "dGpar";
            this.dGpar.ReadOnly = true;
            this.dGpar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dGpar.Size = new Size(586, 206);
            this.dGpar.TabIndex = 0;
            this.dGpar.SelectionChanged += new EventHandler(this.dGpar_SelectionChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.dGpar, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 34.25197F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 65.74803F));
            this.tableLayoutPanel1.Size = new Size(592, 620);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tSPBar
            // 
            this.tSPBar.Name = "tSPBar";
            this.tSPBar.Size = new Size(100, 16);
            // 
            // tSSLabel
            // 
            this.tSSLabel.Name = "tSSLabel";
            this.tSSLabel.Size = new Size(23, 17);
            this.tSSLabel.Text = "...";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.tSPBar,
            this.tSSLabel});
            this.statusStrip1.Location = new Point(0, 598);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(592, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(592, 620);
            this.panel1.TabIndex = 2;
            // 
            // bWload
            // 
            this.bWload.DoWork += new DoWorkEventHandler(this.bWload_DoWork);
            this.bWload.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bWload_RunWorkerCompleted);
            this.bWload.ProgressChanged += new ProgressChangedEventHandler(this.bWload_ProgressChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pBimg);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(3, 215);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(586, 402);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Zdjęcie";
            // 
            // pBimg
            // 
            this.pBimg.Dock = DockStyle.Fill;
            this.pBimg.Location = new Point(3, 16);
            this.pBimg.Name = "pBimg";
            this.pBimg.Size = new Size(580, 383);
            this.pBimg.TabIndex = 0;
            this.pBimg.TabStop = false;
            // 
            // a2c_zdjecia
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(592, 620);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "a2c_zdjecia";
            this.Text = "Zdjęcia produktu";
            this.Load += new EventHandler(this.a2c_zdjecia_Load);
            ((ISupportInitialize)(this.dGpar)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.pBimg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
