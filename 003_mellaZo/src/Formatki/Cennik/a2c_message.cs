/*
 * Shows the rows of table message in a read-only grid, newest first, with the selected message's
 * text in a text box below. The list is loaded on the form's Load event. Selecting a row that is
 * not yet read runs an UPDATE on the caller's connection, then sets the flag in the bound
 * DataTable, so the check box changes without a reload. Failures in either step are written to the
 * status label, not shown in a dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace mellaZo.Formatki.Cennik
{
    /// <summary>
    /// Komunikaty: the messages the program received (table message). The list shows date, title
    /// and whether a message was read; choosing one shows its text and marks it read.
    /// </summary>
    public class a2c_message : Form
    {
        /// <summary>
        /// Used as given, with no Open or Close here. Dispose frees only the designer components,
        /// not this connection.
        /// </summary>
        private readonly SqlConnection Conn;
        private DataTable dtMessage = new DataTable("message");

        private IContainer components = null;
        private SplitContainer splitContainer1;
        private DataGridView dGVmes;
        private TextBox txtTresc;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel tSSLabel;
        private DataGridViewTextBoxColumn mes_Id;
        private DataGridViewTextBoxColumn mes_Data;
        private DataGridViewTextBoxColumn mes_Tytul;
        private DataGridViewCheckBoxColumn mes_Czytano;

        /// <summary>The caller owns the connection (open), as with the other list forms.</summary>
        public a2c_message(SqlConnection ConnEmo)
        {
            InitializeComponent();
            Conn = ConnEmo;
        }

        private void a2c_message_Load(object sender, EventArgs e)
        {
            Zaladuj();
        }

        private void Zaladuj()
        {
            try
            {
                // A fresh table on each load keeps the rows of an earlier fill from being added to
                // again.
                dtMessage = new DataTable("message");
                // mes_Id DESC breaks ties between messages with the same date. mes_Text is loaded
                // but has no grid column; it is read through the bound row.
                using (SqlDataAdapter da = new SqlDataAdapter("SELECT mes_Id, mes_Data, mes_Tytul, mes_Text, mes_Czytano FROM message ORDER BY mes_Data DESC, mes_Id DESC", Conn))
                {
                    da.Fill(dtMessage);
                }
                // Binding to DefaultView makes each grid row's DataBoundItem a DataRowView, which
                // the selection handler relies on.
                dGVmes.DataSource = dtMessage.DefaultView;
                tSSLabel.Text = string.Format("Komunikatów: {0}", dtMessage.Rows.Count);
            }
            catch (Exception ex)
            {
                tSSLabel.Text = ex.Message;
            }
        }

        /// <summary>Shows the text of the chosen message and marks it read.</summary>
        private void dGVmes_SelectionChanged(object sender, EventArgs e)
        {
            // This runs during binding and when the grid is emptied too. Rows that are not
            // DataRowView are ignored.
            if (dGVmes.CurrentRow == null || !(dGVmes.CurrentRow.DataBoundItem is DataRowView row)) return;
            txtTresc.Text = row["mes_Text"].ToString();
            // A NULL mes_Czytano counts as unread, so such a message is updated on its first
            // selection.
            if (row["mes_Czytano"] != DBNull.Value && (bool)row["mes_Czytano"]) return;
            try
            {
                using (SqlCommand cmd = new SqlCommand("UPDATE message SET mes_Czytano = 1 WHERE mes_Id = @Id", Conn))
                {
                    cmd.Parameters.Add("@Id", SqlDbType.Int).Value = row["mes_Id"];
                    cmd.ExecuteNonQuery();
                }
                // The local flag is set only after the UPDATE succeeds. A failed update leaves the
                // message unread, and it is tried again on the next selection.
                row["mes_Czytano"] = true;
            }
            catch (Exception ex)
            {
                tSSLabel.Text = ex.Message;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dGVmes = new System.Windows.Forms.DataGridView();
            this.mes_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mes_Data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mes_Tytul = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mes_Czytano = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.txtTresc = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tSSLabel = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGVmes)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.dGVmes);
            this.splitContainer1.Panel2.Controls.Add(this.txtTresc);
            this.splitContainer1.Size = new System.Drawing.Size(684, 439);
            this.splitContainer1.SplitterDistance = 250;
            this.splitContainer1.TabIndex = 0;
            // 
            // dGVmes
            // 
            this.dGVmes.AllowUserToAddRows = false;
            this.dGVmes.AllowUserToDeleteRows = false;
            this.dGVmes.AutoGenerateColumns = false;
            this.dGVmes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dGVmes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGVmes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mes_Id,
            this.mes_Data,
            this.mes_Tytul,
            this.mes_Czytano});
            this.dGVmes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGVmes.MultiSelect = false;
            this.dGVmes.Name = "dGVmes";
            this.dGVmes.ReadOnly = true;
            this.dGVmes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGVmes.TabIndex = 0;
            this.dGVmes.SelectionChanged += new System.EventHandler(this.dGVmes_SelectionChanged);
            // 
            // mes_Id
            // 
            this.mes_Id.DataPropertyName = "mes_Id";
            this.mes_Id.HeaderText = "Id";
            this.mes_Id.Name = "mes_Id";
            this.mes_Id.Visible = false;
            // 
            // mes_Data
            // 
            this.mes_Data.DataPropertyName = "mes_Data";
            this.mes_Data.FillWeight = 25F;
            this.mes_Data.HeaderText = "Data";
            this.mes_Data.Name = "mes_Data";
            // 
            // mes_Tytul
            // 
            this.mes_Tytul.DataPropertyName = "mes_Tytul";
            this.mes_Tytul.HeaderText = "Tytuł";
            this.mes_Tytul.Name = "mes_Tytul";
            // 
            // mes_Czytano
            // 
            this.mes_Czytano.DataPropertyName = "mes_Czytano";
            this.mes_Czytano.FillWeight = 15F;
            this.mes_Czytano.HeaderText = "Przeczytany";
            this.mes_Czytano.Name = "mes_Czytano";
            // 
            // txtTresc
            // 
            this.txtTresc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTresc.Multiline = true;
            this.txtTresc.Name = "txtTresc";
            this.txtTresc.ReadOnly = true;
            this.txtTresc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTresc.TabIndex = 1;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSSLabel});
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.TabIndex = 1;
            // 
            // tSSLabel
            // 
            this.tSSLabel.Name = "tSSLabel";
            // 
            // a2c_message
            // 
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Name = "a2c_message";
            this.Text = "Komunikaty";
            this.Load += new System.EventHandler(this.a2c_message_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGVmes)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
