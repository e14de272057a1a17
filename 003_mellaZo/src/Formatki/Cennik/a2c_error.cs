/*
 * A form that lists error rows returned by stored procedure sp_ERROR_Choose in a read-only grid.
 * F5 reloads the grid, and F8 runs sp_ERROR_Delete and then reloads. Both operations run on
 * BackgroundWorkers and share errMsg and ds. Each DoWork fills these fields, and the matching
 * RunWorkerCompleted reads them on the UI thread. The marquee progress bar marks a running
 * operation, and closing is refused while either worker is busy. Double-clicking a cell in column
 * 2 opens its text in a2c_errorOpis.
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
    public class a2c_error : Form
    {
        # region errMsg
        /// <summary>
        /// An empty string means the last background operation succeeded. Otherwise it holds the
        /// exception message shown by the completion handler.
        /// </summary>
        private string errMsg;

        #endregion

        # region helpProvider
        private HelpProvider helpProvider;
        #endregion

        # region ds
        /// <summary>
        /// Replaced on every load, and the grid is bound to its ev_ERRORS table's DefaultView.
        /// </summary>
        private DataSet ds;
        #endregion

        # region Conn
        /// <summary>
        /// Supplied by the caller. Fill opens a closed connection by itself, but ExecuteNonQuery in
        /// the delete worker needs it already open, otherwise the error path reports the failure.
        /// </summary>
        private readonly SqlConnection Conn;
        #endregion

        private System.ComponentModel.IContainer components;
        private System.ComponentModel.BackgroundWorker bWLoad;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tSSLabel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvEV;
        private System.ComponentModel.BackgroundWorker bWdel;
        private System.Windows.Forms.ToolStripProgressBar tSPBar;

        public a2c_error(SqlConnection ConnEmo)
        {
            errMsg = string.Empty;
            ds = new DataSet();
            InitializeComponent();
            Conn = ConnEmo;
        }


        /// <summary>
        /// Starts the first load as soon as the form loads, so the grid fills without pressing F5.
        /// </summary>
        private void a2c_error_Load(object sender, EventArgs e)
        {
            tSPBar.Style = ProgressBarStyle.Marquee;
            tSSLabel.Text = "ŁADOWANIE";
            bWLoad.RunWorkerAsync();

            HelpProvider helpProvider = new HelpProvider();
            helpProvider.HelpNamespace = "LanviRen_Gt_Help.chm";
            helpProvider.SetHelpNavigator(this, HelpNavigator.Topic);
            helpProvider.SetHelpKeyword(this, "013_Propozycja_cen.htm");


        }

        private void dgvEV_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                // Deleting is allowed only when neither worker runs, because both write errMsg.
                if (!bWdel.IsBusy && !bWLoad.IsBusy)
                {
                    tSPBar.Style = ProgressBarStyle.Marquee;
                    tSSLabel.Text = "LADOWANIE";
                    bWdel.RunWorkerAsync();
                }
                else
                {
                    MessageBox.Show(this, "Trwa Kasowanie błędów\r\nSpróbuj za chwilę...", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            if (e.KeyCode == Keys.F5)
            {
                if (!bWLoad.IsBusy)
                {
                    tSSLabel.Text = "ŁADOWANIE";
                    tSPBar.Style = ProgressBarStyle.Marquee;
                    bWLoad.RunWorkerAsync();
                }
                else
                {
                    MessageBox.Show(this, "Trwa załadowanie błędów\r\nSpróbuj za chwilę...", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void a2c_error_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bWLoad.IsBusy || bWdel.IsBusy)
            {
                MessageBox.Show(this, "Trwa operacja. Nie można zamknąć okna.", " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Only data rows (RowIndex 0 or more, excluding the header at -1) in the third column open
        /// the detail window.
        /// </summary>
        private void dgvEV_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == 2)
            {
                a2c_errorOpis errOpis = new a2c_errorOpis();
                errOpis.ErrMsg = dgvEV.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                errOpis.ShowDialog();
            }
        }

        /// <summary>
        /// Exceptions are caught and stored in errMsg rather than rethrown, so RunWorkerCompleted
        /// decides what to show.
        /// </summary>
        private void bWLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            errMsg = string.Empty;
            ds = new DataSet();
            try
            {

                SqlCommand cmd = new SqlCommand("sp_ERROR_Choose", Conn);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                sda.Fill(ds, "ev_ERRORS");


            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }
            finally
            {
            }
        }

        private void bWLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (errMsg != string.Empty)
            {
                MessageBox.Show(this, "Wystąpił błąd podczas zczytywania danych.\r\n\r\n" + errMsg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tSSLabel.Text = "";

            }
            else
            {

                // Reached only when Fill succeeded, so the ev_ERRORS table exists. The status
                // label shows its row count, for example "Odnaleziono błędów: 12" for 12 rows.
                dgvEV.DataSource = ds.Tables["ev_ERRORS"].DefaultView;
                int count = ds.Tables["ev_ERRORS"].Rows.Count;

                tSSLabel.Text = string.Format("Odnaleziono błędów: {0}", count);
            }

            tSPBar.Style = ProgressBarStyle.Blocks;

        }

        /// <summary>
        /// Runs the delete procedure with no parameters, and its result count is not read.
        /// </summary>
        private void bWdel_DoWork(object sender, DoWorkEventArgs e)
        {
            errMsg = string.Empty;
            try
            {
                SqlCommand cmd = new SqlCommand("sp_ERROR_Delete", Conn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.ExecuteNonQuery();


            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }
            finally
            {
            }
        }

        /// <summary>
        /// After a successful delete, the grid is reloaded unless a load is already running. The
        /// reload's completion later replaces this status text with the new row count.
        /// </summary>
        private void bWdel_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (errMsg != string.Empty)
            {
                MessageBox.Show(this, "Wystąpił błąd podczas kasowania błędów.\r\n\r\n" + errMsg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tSSLabel.Text = "";

            }
            else
            {
                if (!bWLoad.IsBusy)
                {
                    bWLoad.RunWorkerAsync();
                }
                tSSLabel.Text = "Skasowano wszystkie błędy.";

            }

            tSPBar.Style = ProgressBarStyle.Blocks;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires both workers' DoWork and RunWorkerCompleted handlers and the grid's key and
        /// double-click handlers. Sizes, text and layout come from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(a2c_error));
            this.bWLoad = new System.ComponentModel.BackgroundWorker();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tSPBar = new System.Windows.Forms.ToolStripProgressBar();
            this.tSSLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvEV = new System.Windows.Forms.DataGridView();
            this.bWdel = new System.ComponentModel.BackgroundWorker();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEV)).BeginInit();
            this.SuspendLayout();
            // 
            // bWLoad
            // 
            this.bWLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWLoad_DoWork);
            this.bWLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWLoad_RunWorkerCompleted);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSPBar,
            this.tSSLabel});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // tSPBar
            // 
            this.tSPBar.Name = "tSPBar";
            resources.ApplyResources(this.tSPBar, "tSPBar");
            // 
            // tSSLabel
            // 
            this.tSSLabel.Name = "tSSLabel";
            resources.ApplyResources(this.tSSLabel, "tSSLabel");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvEV);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // dgvEV
            // 
            this.dgvEV.AllowUserToAddRows = false;
            this.dgvEV.AllowUserToDeleteRows = false;
            this.dgvEV.AllowUserToOrderColumns = true;
            this.dgvEV.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvEV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgvEV, "dgvEV");
            this.dgvEV.MultiSelect = false;
            this.dgvEV.Name = "dgvEV";
            this.dgvEV.ReadOnly = true;
            this.dgvEV.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEV_CellDoubleClick);
            this.dgvEV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvEV_KeyDown);
            // 
            // bWdel
            // 
            this.bWdel.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWdel_DoWork);
            this.bWdel.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWdel_RunWorkerCompleted);
            // 
            // a2c_error
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Name = "a2c_error";
            this.Load += new System.EventHandler(this.a2c_error_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.a2c_error_FormClosing);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
