/*
 * A Windows Forms dialog that lists the status rows of one shop for one distributor and lets the
 * user edit, add and delete them in the database. Loading runs on a BackgroundWorker: the Load
 * handler starts it, DoWork fills a fresh DataSet with three queries over the shared connection,
 * and RunWorkerCompleted copies one of those tables into the grid on the UI thread. Editing a cell
 * writes that one column back with an UPDATE. The context menu opens a separate add dialog or
 * deletes selected rows, and both actions then clear the grid and reload it. Dystrybutor, SklepId
 * and NazwaDyst should be set before the form is shown, because Load and the worker read them.
 */
using calbetro.Connection;
using calbetro.Core.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace mellaZo.Formatki.Cennik
{
    public class a2c_status_sklep : Form
    {
        #region zmienne

        /// <summary>
        /// Optional logger. When it is null, errors raised while loading are swallowed without any
        /// trace.
        /// </summary>
        EventLogHelper _evLog;

        /// <summary>
        /// Zdarzenie do logów zewnętrznych
        /// </summary>
        public EventLogHelper evLog
        {
            get { return _evLog; }
            set { _evLog = value; }
        }

        int _dystrybutor;

        public int Dystrybutor
        {
            get { return _dystrybutor; }
            set { _dystrybutor = value; }
        }

        /// <summary>
        /// Identifies the shop in all three load queries, in the add dialog, and in the grid rows
        /// that are shown.
        /// </summary>
        int _sklepId;

        public int SklepId
        {
            get { return _sklepId; }
            set { _sklepId = value; }
        }

        string _dystrybutorNazwa;

        public string NazwaDyst
        {
            get { return _dystrybutorNazwa; }
            set { _dystrybutorNazwa = value; }
        }

        /// <summary>
        /// Replaced by a new DataSet on every load. It is written on the worker thread and read
        /// afterwards in RunWorkerCompleted and in the add-status handler.
        /// </summary>
        private DataSet DSA;

        /// <summary>
        /// Forwarded unchanged to the add dialog as its _webserwis.
        /// </summary>
        string webserwis = string.Empty;

        /// <summary>
        /// Supplied by the caller and never opened here. SqlDataAdapter.Fill opens and closes a
        /// closed connection by itself, but the UPDATE and DELETE use ExecuteNonQuery, which needs
        /// the connection to be open already.
        /// </summary>
        private readonly System.Data.SqlClient.SqlConnection Conn;

        #endregion zmienne

        #region kontrolki

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripMenuItem usuwanieDystrybutoraToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvStatus;
        private System.Windows.Forms.ContextMenuStrip cMS;
        private System.Windows.Forms.ToolStripMenuItem nowyTSMI;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dgvRozmiary2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tSSLabel;
        private System.ComponentModel.BackgroundWorker bWload;
        private System.Windows.Forms.DataGridViewTextBoxColumn dyss_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dyss_Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn dyss_SklepStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn dyss_Od;
        private System.Windows.Forms.DataGridViewTextBoxColumn dyss_Do;

        #endregion kontrolki

        public a2c_status_sklep(System.Data.SqlClient.SqlConnection ConnEmo)
        {
            InitializeComponent();


            DSA = new DataSet();


            Conn = ConnEmo;

        }

        private void a2c_status_sklep_Load(object sender, EventArgs e)
        {

            // The designer sets the title to "Status sklepu - ", so the distributor name is
            // appended after the dash.
            this.Text += NazwaDyst;

            tSSLabel.Text = "Pobieram dane. Proszę czekać...";

            // DoWork runs on a pool thread and RunWorkerCompleted comes back on the UI thread. The
            // label text set just above stays until the grid is filled.
            bWload.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread. Its parameter hides the field of the same name. An exception
        /// stops the remaining queries and is only logged, so the worker reports success and DSA
        /// holds whichever tables were filled before the failure.
        /// </summary>
        private void Zaladuj(int _sklepId)
        {
            try
            {
                DSA = new DataSet();

                // STRING_AGG joins the shop's status codes in sorted order with ';', and REPLACE
                // then turns the separators into spaces. For example, codes C, A, B become "A;B;C"
                // and then "A B C". With no matching rows the aggregate yields NULL.
                string querySklep = "SELECT REPLACE(STRING_AGG(dyspSto_StatusSklepDYST, ';') within group(order by dyspSto_StatusSklepDYST),';',' ') AS sklep_Status FROM dyspStatusSklep WHERE dyspSto_dyspSkl_Id=@1;";


                #region nazwa_sklep

                using (SqlCommand cGetSklepName = new SqlCommand(@"SELECT dyspSkl_NazwaSklepu FROM [dyspSklep] WHERE dyspSkl_Id=@1;", Conn))
                {
                    cGetSklepName.CommandType = CommandType.Text;
                    cGetSklepName.Parameters.Add("1", SqlDbType.Int).Value = _sklepId;
                    using (SqlDataAdapter daGetSklepName = new SqlDataAdapter(cGetSklepName))
                    {
                        daGetSklepName.Fill(DSA, "nazwa_sklep");
                    }
                }
                #endregion nazwa_sklep


                #region statusSklep
                using (SqlCommand cGetStatusSklep = new SqlCommand(querySklep, Conn))
                {
                    cGetStatusSklep.CommandType = CommandType.Text;
                    cGetStatusSklep.Parameters.Add("1", SqlDbType.Int).Value = _sklepId;
                    using (SqlDataAdapter daGetStatusSklep = new SqlDataAdapter(cGetStatusSklep))
                    {
                        // Stored under the table name "nazwa_dyst".
                        daGetStatusSklep.Fill(DSA, "nazwa_dyst");
                    }
                }
                #endregion statusSklep

                #region statusySklep
                // The result set of this stored procedure must expose dyss_Id, dyss_Status,
                // dyss_SklepStatus, dyss_Od and dyss_Do, because the completion handler reads them
                // by name.
                using (SqlCommand cGetStatusySklep = new SqlCommand("dys_StatusSklepuRead", Conn))
                {
                    cGetStatusySklep.CommandType = CommandType.StoredProcedure;
                    cGetStatusySklep.Parameters.Add("@dys_id", SqlDbType.Int).Value = Dystrybutor;
                    cGetStatusySklep.Parameters.Add("@dyspSkl_Id", SqlDbType.Int).Value = _sklepId;
                    using (SqlDataAdapter daGetStatusySklep = new SqlDataAdapter(cGetStatusySklep))
                    {
                        daGetStatusySklep.Fill(DSA, "dysStatusySklep");
                    }
                }
                #endregion statusySklep

            }
            catch (Exception EX)
            {
                if (this.evLog != null)
                {
                    this.evLog.WriteEntry("a2c_status_sklep >> " + EX.Message, EventLogEntryType.Error);
                }
            }
        }

        private void bWload_DoWork(object sender, DoWorkEventArgs e)
        {
            Zaladuj(SklepId);
        }

        /// <summary>
        /// If the status table is missing because loading failed earlier, the grid stays empty and
        /// the label keeps its "please wait" text. Each value is converted with ToString, so DBNull
        /// shows as an empty cell and dates appear as text.
        /// </summary>
        private void bWload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (DSA.Tables.Contains("dysStatusySklep"))
            {
                foreach (DataRow dr in DSA.Tables["dysStatusySklep"].Rows)
                {
                    DataGridViewRow dgvr = new DataGridViewRow();

                    DataGridViewTextBoxCell dt_Lp = new DataGridViewTextBoxCell();
                    dt_Lp.Value = dr["dyss_Id"].ToString();
                    dgvr.Cells.Add(dt_Lp);

                    dt_Lp = new DataGridViewTextBoxCell();
                    dt_Lp.Value = dr["dyss_Status"].ToString();
                    dgvr.Cells.Add(dt_Lp);

                    dt_Lp = new DataGridViewTextBoxCell();
                    dt_Lp.Value = dr["dyss_SklepStatus"].ToString();
                    dgvr.Cells.Add(dt_Lp);

                    dt_Lp = new DataGridViewTextBoxCell();
                    dt_Lp.Value = dr["dyss_Od"].ToString();
                    dgvr.Cells.Add(dt_Lp);

                    dt_Lp = new DataGridViewTextBoxCell();
                    dt_Lp.Value = dr["dyss_Do"].ToString();
                    dgvr.Cells.Add(dt_Lp);
                    // Cells are added in the grid's column order (Id, Status, Status sklepu, Od,
                    // Do), so reordering the columns in the designer would shift values into the
                    // wrong columns.
                    dgvStatus.Rows.Add(dgvr);
                }
                tSSLabel.Text = "";
            }
        }

        /// <summary>
        /// Obsluga błędu przy modyfikacji danych w tabeli
        /// </summary>
        private void dgvStatus_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Shows conversion errors raised by the grid itself instead of the default error
            // dialog.
            MessageBox.Show(e.Exception.Message);
        }

        /// <summary>
        /// Aktualizacja bazy danych
        /// </summary>
        private void dgvStatus_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1 and are skipped.
            if (e.RowIndex > -1 & e.ColumnIndex > -1)
            {
                DataGridView dgv = null;
                DataGridViewCell dgvC = null;
                DataGridViewColumn dgvColumn = null;
                try
                {
                    int Id = 0;
                    string Wartosc = string.Empty;
                    string Pole = string.Empty;

                    dgv = (DataGridView)sender;
                    dgvC = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dgvColumn = dgv.Columns[e.ColumnIndex];

                    // The designer marks Id and Status read-only, so only the shop status, Od and
                    // Do columns reach the UPDATE.
                    if (dgvColumn.ReadOnly == false)
                    {
                        // If the Id text does not parse, Id stays 0 and the UPDATE targets
                        // dyspSto_Id_Status = 0.
                        int.TryParse(dgv.Rows[e.RowIndex].Cells["dyss_Id"].Value.ToString(), out Id);

                        // Text cells send their text as edited (Mono raises CellValidated before it
                        // commits the edit into Value). Checkbox cells send "1" or "0". Any other
                        // cell type sends an empty string.
                        switch (dgvColumn.CellType.FullName)
                        {
                            case "System.Windows.Forms.DataGridViewTextBoxCell": Wartosc = dgvC.EditedFormattedValue.ToString(); break;
                            case "System.Windows.Forms.DataGridViewCheckBoxCell": Wartosc = dgvC.Value.ToString() == "True" ? "1" : "0"; break;
                        }

                        // The grid column's Name becomes the column name in the SET clause, so
                        // every editable grid column must be named like a column of
                        // dyspStatusSklep.
                        Pole = dgvColumn.Name.Trim();

                        if (Pole == "idTW_Nr")
                        {
                            Pole = "idTW_SubNrCentrala";
                        }

                        using (SqlCommand cmd = new SqlCommand(String.Format("UPDATE dyspStatusSklep SET {0} = @2 WHERE dyspSto_Id_Status = @1", Pole, Wartosc), this.Conn))
                        {
                            cmd.Parameters.Add("1", SqlDbType.Int).Value = Id;
                            // Every value is sent as NVarChar and SQL Server converts it to the
                            // column's type. A date typed into Od or Do that cannot be converted
                            // fails here and is reported below.
                            cmd.Parameters.Add("2", SqlDbType.NVarChar).Value = Wartosc;
                            cmd.CommandType = CommandType.Text;
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                catch (Exception EX)
                {
                    // On failure the grid keeps the edited text even though the database row is
                    // unchanged.
                    MessageBox.Show("Błąd: " + EX.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    dgv = null;
                    dgvC = null;
                    dgvColumn = null;
                }
            }
        }

        /// <summary>
        /// Opens the add dialog modally. The reload below runs only once the dialog has closed.
        /// </summary>
        private void nowyTSMI_Click(object sender, EventArgs e)
        {
            a_nowy_status frmAdd = new a_nowy_status(Conn)
            {
                Dystrybutor = DSA.Tables["dystStat"],
                _webserwis = webserwis,
                DystrybutorID = Dystrybutor,
                SklepId = SklepId
            };
            frmAdd.ShowDialog();

            // While a load is still running the grid is not refreshed and keeps its current rows.
            if (!bWload.IsBusy)
            {
                // The handler is detached around Rows.Clear so that validating the current cell
                // while rows are removed does not write to the database.
                this.dgvStatus.CellValidated -= new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStatus_CellValidated);
                dgvStatus.Rows.Clear();
                tSSLabel.Text = "Pobieram dane. Proszę czekać...";
                bWload.RunWorkerAsync();
                this.dgvStatus.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStatus_CellValidated);
            }
        }

        private void usuwanieDystrybutoraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each selected row is confirmed on its own. Its ID is taken from the first cell.
            if (dgvStatus.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow dgvr in dgvStatus.SelectedRows)
                {
                    if (MessageBox.Show("Potwierdź usunięcie wybranej linii - ID: " + dgvr.Cells[0].Value.ToString() + ".", "Potwierdź", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        try
                        {
                            using (SqlCommand cmd = new SqlCommand(@"DELETE FROM dyspStatusSklep WHERE dyspSto_Id_Status=@1;", Conn))
                            {
                                // A non-numeric ID makes Convert.ToInt32 throw, and the catch
                                // below reports it.
                                cmd.Parameters.Add("1", SqlDbType.Int).Value = Convert.ToInt32(dgvr.Cells[0].Value.ToString());
                                cmd.ExecuteNonQuery();
                            }

                        }
                        catch (Exception EX)
                        {
                            MessageBox.Show("Błąd: " + EX.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally { }

                        // The reload runs after every confirmed row, even when the DELETE failed.
                        if (!bWload.IsBusy)
                        {
                            this.dgvStatus.CellValidated -= new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStatus_CellValidated);
                            dgvStatus.Rows.Clear();
                            tSSLabel.Text = "Pobieram dane. Proszę czekać...";
                            bWload.RunWorkerAsync();
                            this.dgvStatus.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStatus_CellValidated);
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Proszę wybrać linię do usunięcia.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// The components container owns the context menu, so disposing it here releases the menu
        /// too.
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
        /// Builds five grid columns, of which only Id and Status are read-only, and gives both date
        /// columns the short-date format "d". It also wires the context menu, the worker events and
        /// CellValidated, which the reload code later detaches and reattaches.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(a2c_status_sklep));
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvStatus = new System.Windows.Forms.DataGridView();
            this.dyss_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dyss_Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dyss_SklepStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dyss_Od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dyss_Do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMS = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.nowyTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.usuwanieDystrybutoraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvRozmiary2 = new System.Windows.Forms.DataGridView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tSSLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.bWload = new System.ComponentModel.BackgroundWorker();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStatus)).BeginInit();
            this.cMS.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRozmiary2)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvStatus);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(732, 368);
            this.panel1.TabIndex = 6;
            // 
            // dgvStatus
            // 
            this.dgvStatus.AllowUserToAddRows = false;
            this.dgvStatus.AllowUserToDeleteRows = false;
            this.dgvStatus.AllowUserToOrderColumns = true;
            this.dgvStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStatus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dyss_Id,
            this.dyss_Status,
            this.dyss_SklepStatus,
            this.dyss_Od,
            this.dyss_Do});
            this.dgvStatus.ContextMenuStrip = this.cMS;
            this.dgvStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStatus.Location = new System.Drawing.Point(0, 0);
            this.dgvStatus.Margin = new System.Windows.Forms.Padding(4);
            this.dgvStatus.Name = "dgvStatus";
            this.dgvStatus.Size = new System.Drawing.Size(732, 368);
            this.dgvStatus.TabIndex = 0;
            this.dgvStatus.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStatus_CellValidated);
            this.dgvStatus.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvStatus_DataError);
            // 
            // dyss_Id
            // 
            this.dyss_Id.HeaderText = "Id";
            this.dyss_Id.Name = "dyss_Id";
            this.dyss_Id.ReadOnly = true;
            // 
            // dyss_Status
            // 
            this.dyss_Status.HeaderText = "Status";
            this.dyss_Status.Name = "dyss_Status";
            this.dyss_Status.ReadOnly = true;
            // 
            // dyss_SklepStatus
            // 
            this.dyss_SklepStatus.HeaderText = "Status sklepu";
            this.dyss_SklepStatus.Name = "dyss_SklepStatus";
            // 
            // dyss_Od
            // 
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = "";
            this.dyss_Od.DefaultCellStyle = dataGridViewCellStyle1;
            this.dyss_Od.HeaderText = "Od";
            this.dyss_Od.Name = "dyss_Od";
            // 
            // dyss_Do
            // 
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = null;
            this.dyss_Do.DefaultCellStyle = dataGridViewCellStyle2;
            this.dyss_Do.HeaderText = "Do";
            this.dyss_Do.Name = "dyss_Do";
            // 
            // cMS
            // 
            this.cMS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nowyTSMI,
            this.usuwanieDystrybutoraToolStripMenuItem});
            this.cMS.Name = "cMS";
            this.cMS.Size = new System.Drawing.Size(162, 52);
            // 
            // nowyTSMI
            // 
            this.nowyTSMI.Image = ((System.Drawing.Image)(resources.GetObject("nowyTSMI.Image")));
            this.nowyTSMI.Name = "nowyTSMI";
            this.nowyTSMI.Size = new System.Drawing.Size(161, 24);
            this.nowyTSMI.Text = "Nowy status";
            this.nowyTSMI.Click += new System.EventHandler(this.nowyTSMI_Click);
            // 
            // usuwanieDystrybutoraToolStripMenuItem
            // 
            this.usuwanieDystrybutoraToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("usuwanieDystrybutoraToolStripMenuItem.Image")));
            this.usuwanieDystrybutoraToolStripMenuItem.Name = "usuwanieDystrybutoraToolStripMenuItem";
            this.usuwanieDystrybutoraToolStripMenuItem.Size = new System.Drawing.Size(161, 24);
            this.usuwanieDystrybutoraToolStripMenuItem.Text = "Usuń status";
            this.usuwanieDystrybutoraToolStripMenuItem.Click += new System.EventHandler(this.usuwanieDystrybutoraToolStripMenuItem_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvRozmiary2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(732, 368);
            this.panel2.TabIndex = 7;
            // 
            // dgvRozmiary2
            // 
            this.dgvRozmiary2.AllowUserToAddRows = false;
            this.dgvRozmiary2.AllowUserToDeleteRows = false;
            this.dgvRozmiary2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvRozmiary2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRozmiary2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRozmiary2.Location = new System.Drawing.Point(0, 0);
            this.dgvRozmiary2.Margin = new System.Windows.Forms.Padding(4);
            this.dgvRozmiary2.Name = "dgvRozmiary2";
            this.dgvRozmiary2.ReadOnly = true;
            this.dgvRozmiary2.Size = new System.Drawing.Size(732, 368);
            this.dgvRozmiary2.TabIndex = 0;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSSLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 368);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statusStrip1.Size = new System.Drawing.Size(732, 25);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tSSLabel
            // 
            this.tSSLabel.Name = "tSSLabel";
            this.tSSLabel.Size = new System.Drawing.Size(29, 20);
            this.tSSLabel.Text = "...";
            // 
            // bWload
            // 
            this.bWload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWload_DoWork);
            this.bWload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWload_RunWorkerCompleted);
            // 
            // a2c_status_sklep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(732, 393);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "a2c_status_sklep";
            this.Text = "Status sklepu - ";
            this.Load += new System.EventHandler(this.a2c_status_sklep_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStatus)).EndInit();
            this.cMS.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRozmiary2)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
