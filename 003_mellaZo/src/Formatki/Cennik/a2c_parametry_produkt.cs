/*
 * Loads one product's parameter rows through a stored procedure on a background worker, shows them
 * in a read-only grid, and renders the column at index 4 of the chosen row as HTML in the browser
 * pane below. Callers must set Produkt, and Nazwa for the title, before showing the form, because
 * Load starts the query at once with whatever id is stored. DoWork fills the shared ds and errMsg,
 * and RunWorkerCompleted reads them back on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace mellaZo.Formatki.Cennik
{
    public class a2c_parametry_produkt : Form
    {
        private long produkt;
        private string nazwa;
        DataSet ds;
        /// <summary>
        /// An empty string means the last load succeeded. DoWork clears it first, so an earlier
        /// failure cannot block binding.
        /// </summary>
        string errMsg;
        private readonly SqlConnection Conn;

        private IContainer components;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel1;
        private StatusStrip statusStrip1;
        private DataGridView dGpar;
        private WebBrowser wBwartosc;
        private BackgroundWorker bWload;
        private ToolStripProgressBar tSPBar;
        private ToolStripStatusLabel tSSLabel;

        public long Produkt
        {
            get
            {
                return produkt;
            }

            set
            {
                produkt = value;
            }
        }

        public string Nazwa
        {
            get
            {
                return nazwa;
            }

            set
            {
                nazwa = value;
            }
        }

        /// <summary>
        /// The caller owns the connection, and the form never opens, closes or disposes it.
        /// SqlDataAdapter.Fill opens a closed connection for the call and closes it again.
        /// </summary>
        public a2c_parametry_produkt( SqlConnection ConnEmo )
        {
            errMsg = string.Empty;

            InitializeComponent();

            Conn = ConnEmo;
        }

        private void a2c_parametry_produkt_Load( object sender, EventArgs e )
        {
            HelpProvider hp = new HelpProvider();
            hp.SetShowHelp( dGpar, true );
            string hrt = string.Format( "p.1 Typ/Kolor{0}Wiersze, które mają na typ kolor kursywą nie posiadają definicji produktu startowego w parametrach wyrobu nie posiad18{1}", Environment.NewLine, Environment.NewLine );
            hp.SetHelpString( dGpar, hrt );

            Text = string.Format( "Parametry produktu {0}", nazwa );

            tSPBar.Style = ProgressBarStyle.Marquee;
            tSSLabel.Text = "Zmieniam TD/TN";
            // RunWorkerAsync throws if the worker is still busy. Load fires once, so each form
            // runs one query.
            bWload.RunWorkerAsync();
        }

        /// <summary>
        /// This runs on a pool thread, so it touches no controls. Exceptions go into errMsg instead
        /// of e.Error.
        /// </summary>
        private void bWload_DoWork( object sender, DoWorkEventArgs e )
        {
            errMsg = string.Empty;
            try
            {
                ds = new DataSet();
                SqlCommand cmd = new SqlCommand( "[dbo].[a2c_parametry_produkt]", Conn )
                {
                    CommandType = CommandType.StoredProcedure,
                };
                cmd.Parameters.Add( "@produkt_id", SqlDbType.BigInt ).Value = produkt;
                SqlDataAdapter sda = new SqlDataAdapter( cmd );
                // The first result set is stored as table "produkty", the name RunWorkerCompleted
                // looks up.
                sda.Fill( ds, "produkty" );
            }
            catch( Exception ex )
            {
                errMsg = ex.Message;
            }
            finally
            {

            }
        }

        private void bWload_ProgressChanged( object sender, ProgressChangedEventArgs e )
        {

        }

        private void bWload_RunWorkerCompleted( object sender, RunWorkerCompletedEventArgs e )
        {
            if( errMsg == string.Empty )
            {
                dGpar.DataSource = ds.Tables[ "produkty" ].DefaultView;
                tSSLabel.Text = "dane pobrane";
                // Index 4 is hidden but still holds the HTML that the browser pane displays.
                dGpar.Columns[ 1 ].Visible = false;
                dGpar.Columns[ 4 ].Visible = false;


                // With no rows, the browser keeps its earlier content.
                if( dGpar.Rows.Count > 0 )
                {
                    wBwartosc.DocumentText = dGpar.Rows[ 0 ].Cells[ 4 ].Value.ToString();
                }
            }
            else
            {
                MessageBox.Show( this, errMsg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error );
            }

            // The marquee stops whether the load succeeded or failed.
            tSPBar.Style = ProgressBarStyle.Continuous;
        }

        private void dGpar_SelectionChanged(object sender, EventArgs e)
        {
            // MultiSelect is false, so this loop runs at most once.
            foreach( DataGridViewRow row in dGpar.SelectedRows )
            {
                wBwartosc.DocumentText = row.Cells[ 4 ].Value.ToString();
            }
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager( typeof( a2c_parametry_produkt ) );
            panel1 = new Panel();
            tableLayoutPanel1 = new TableLayoutPanel();
            dGpar = new DataGridView();
            wBwartosc = new WebBrowser();
            statusStrip1 = new StatusStrip();
            tSPBar = new ToolStripProgressBar();
            tSSLabel = new ToolStripStatusLabel();
            bWload = new BackgroundWorker();
            panel1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ( (ISupportInitialize)dGpar ).BeginInit();
            statusStrip1.SuspendLayout();
            SuspendLayout();

            panel1.Controls.Add( tableLayoutPanel1 );
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point( 0, 0 );
            panel1.Name = "panel1";
            panel1.Size = new Size( 658, 425 );
            panel1.TabIndex = 0;

            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 50F ) );
            tableLayoutPanel1.Controls.Add( dGpar, 0, 0 );
            tableLayoutPanel1.Controls.Add( wBwartosc, 0, 1 );
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point( 0, 0 );
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add( new RowStyle( SizeType.Percent, 50F ) );
            tableLayoutPanel1.RowStyles.Add( new RowStyle( SizeType.Percent, 50F ) );
            tableLayoutPanel1.Size = new Size( 658, 425 );
            tableLayoutPanel1.TabIndex = 0;

            dGpar.AllowUserToAddRows = false;
            dGpar.AllowUserToDeleteRows = false;
            dGpar.AllowUserToOrderColumns = true;
            dGpar.BorderStyle = BorderStyle.None;
            dGpar.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dGpar.Dock = DockStyle.Fill;
            dGpar.Location = new Point( 3, 3 );
            dGpar.MultiSelect = false;
            dGpar.Name = "dGpar";
            dGpar.ReadOnly = true;
            dGpar.Size = new Size( 652, 206 );
            dGpar.TabIndex = 0;
            dGpar.SelectionChanged += new EventHandler( dGpar_SelectionChanged );

            wBwartosc.Dock = DockStyle.Fill;
            wBwartosc.Location = new Point( 3, 215 );
            wBwartosc.MinimumSize = new Size( 20, 20 );
            wBwartosc.Name = "wBwartosc";
            wBwartosc.Size = new Size( 652, 207 );
            wBwartosc.TabIndex = 1;

            statusStrip1.Items.AddRange( new ToolStripItem[] { tSPBar, tSSLabel } );
            statusStrip1.Location = new Point( 0, 403 );
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size( 658, 22 );
            statusStrip1.TabIndex = 1;
            statusStrip1.Text = "statusStrip1";

            tSPBar.Name = "tSPBar";
            tSPBar.Size = new Size( 100, 16 );

            tSSLabel.Name = "tSSLabel";
            tSSLabel.Size = new Size( 23, 17 );
            tSSLabel.Text = "-";

            bWload.DoWork += new DoWorkEventHandler( bWload_DoWork );
            bWload.RunWorkerCompleted += new RunWorkerCompletedEventHandler( bWload_RunWorkerCompleted );
            bWload.ProgressChanged += new ProgressChangedEventHandler( bWload_ProgressChanged );

            ClientSize = new Size( 658, 425 );
            Controls.Add( statusStrip1 );
            Controls.Add( panel1 );
            Icon = (Icon)resources.GetObject( "$this.Icon" );
            Name = "a2c_parametry_produkt";
            Text = "Parametry produktu";
            Load += new EventHandler( a2c_parametry_produkt_Load );
            panel1.ResumeLayout( false );
            tableLayoutPanel1.ResumeLayout( false );
            ( (ISupportInitialize)dGpar ).EndInit();
            statusStrip1.ResumeLayout( false );
            statusStrip1.PerformLayout();
            ResumeLayout( false );
            PerformLayout();
        }
    }
}
