/*
 * Edits the producers of one shop in a grid bound to a DataTable that is filled on Load. The id,
 * symbol and producer name columns are read-only. A change to any other cell runs a one-column
 * UPDATE, which writes the new value, stamps pro_Modyfikacja and is limited to that row's id and
 * the shop. Check box edits are committed on the click, so their update runs at once, while text
 * cells wait until editing ends. Failed updates and values the grid cannot convert are shown in a
 * message box.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace mellaZo.Formatki.Cennik
{
    /// <summary>
    /// Producenci: the producers of the shop sklep (table producent). Their name in the shop,
    /// margin and export flag are edited in the grid and saved as each cell is changed.
    /// </summary>
    public class a2c_producent : Form
    {
        private readonly SqlConnection Conn;
        private DataTable dtProducent = new DataTable("producent");

        /// <summary>
        /// Must be set before the form loads: it filters the SELECT and every UPDATE. Left at 0, it
        /// loads only producers stored with pro_Sklep 0.
        /// </summary>
        public int sklep { get; set; }

        private IContainer components = null;
        private DataGridView dGVpro;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel tSSLabel;
        private DataGridViewTextBoxColumn pro_Id;
        private DataGridViewTextBoxColumn pro_Symbol;
        private DataGridViewTextBoxColumn pro_Nazwa;
        private DataGridViewTextBoxColumn pro_NazwaSklep;
        private DataGridViewTextBoxColumn pro_Marza;
        private DataGridViewCheckBoxColumn pro_Eksport;

        /// <summary>The caller owns the connection (open), as with the other list forms.</summary>
        public a2c_producent(SqlConnection ConnEmo)
        {
            InitializeComponent();
            Conn = ConnEmo;
        }

        private void a2c_producent_Load(object sender, EventArgs e)
        {
            try
            {
                using (SqlCommand cmd = new SqlCommand("SELECT pro_Id, pro_Symbol, pro_Nazwa, pro_NazwaSklep, pro_Marza, pro_Eksport FROM producent WHERE pro_Sklep = @Sklep ORDER BY pro_Nazwa", Conn))
                {
                    cmd.Parameters.Add("@Sklep", SqlDbType.Int).Value = sklep;
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        // The fill runs before the grid is bound, so CellValueChanged does not
                        // fire for the loaded values.
                        da.Fill(dtProducent);
                    }
                }
                dGVpro.DataSource = dtProducent.DefaultView;
                tSSLabel.Text = string.Format("Producentów: {0}", dtProducent.Rows.Count);
            }
            catch (Exception ex)
            {
                tSSLabel.Text = ex.Message;
            }
        }

        /// <summary>Saves the changed cell; only the editable columns reach here.</summary>
        private void dGVpro_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A negative index means a header cell, which has no row to save.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            DataGridViewColumn column = dGVpro.Columns[e.ColumnIndex];
            // The id, symbol and name columns are read-only and stop here, so only pro_NazwaSklep,
            // pro_Marza and pro_Eksport reach the UPDATE.
            if (column.ReadOnly) return;
            try
            {
                // An emptied cell has a null Value and is written as SQL NULL.
                object wartosc = dGVpro.Rows[e.RowIndex].Cells[e.ColumnIndex].Value ?? DBNull.Value;
                // The column being set is the grid column's DataPropertyName. Each editable grid
                // column must therefore carry the exact database column name.
                using (SqlCommand cmd = new SqlCommand(string.Format("UPDATE producent SET {0} = @Wartosc, pro_Modyfikacja = GETDATE() WHERE pro_Id = @Id AND pro_Sklep = @Sklep", column.DataPropertyName), Conn))
                {
                    // AddWithValue takes the SQL type from the value's runtime type, for example a
                    // bool for the Eksport check box.
                    cmd.Parameters.AddWithValue("@Wartosc", wartosc);
                    // The key is read from the hidden pro_Id cell of the same row, so that column
                    // must stay in the grid even though it is invisible.
                    cmd.Parameters.Add("@Id", SqlDbType.Int).Value = dGVpro.Rows[e.RowIndex].Cells["pro_Id"].Value;
                    cmd.Parameters.Add("@Sklep", SqlDbType.Int).Value = sklep;
                    cmd.ExecuteNonQuery();
                }
                tSSLabel.Text = "Zapisano.";
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Text cells are not committed here. Their UPDATE waits until the user leaves the cell or
        /// ends the edit.
        /// </summary>
        private void dGVpro_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A check box is saved as soon as it is clicked, not only when the cell is left.
            if (dGVpro.CurrentCell is DataGridViewCheckBoxCell)
                dGVpro.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Raised when the grid cannot push a cell's text into the bound column's type. The message
        /// is shown and the edit is not saved.
        /// </summary>
        private void dGVpro_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(this, e.Exception.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
            this.dGVpro = new System.Windows.Forms.DataGridView();
            this.pro_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_Symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_Nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_NazwaSklep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_Marza = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_Eksport = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tSSLabel = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dGVpro)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dGVpro
            // 
            this.dGVpro.AllowUserToAddRows = false;
            this.dGVpro.AllowUserToDeleteRows = false;
            this.dGVpro.AutoGenerateColumns = false;
            this.dGVpro.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dGVpro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGVpro.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pro_Id,
            this.pro_Symbol,
            this.pro_Nazwa,
            this.pro_NazwaSklep,
            this.pro_Marza,
            this.pro_Eksport});
            this.dGVpro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGVpro.Name = "dGVpro";
            this.dGVpro.TabIndex = 0;
            this.dGVpro.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGVpro_CellValueChanged);
            this.dGVpro.CurrentCellDirtyStateChanged += new System.EventHandler(this.dGVpro_CurrentCellDirtyStateChanged);
            this.dGVpro.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dGVpro_DataError);
            // 
            // pro_Id
            // 
            this.pro_Id.DataPropertyName = "pro_Id";
            this.pro_Id.HeaderText = "Id";
            this.pro_Id.Name = "pro_Id";
            this.pro_Id.ReadOnly = true;
            this.pro_Id.Visible = false;
            // 
            // pro_Symbol
            // 
            this.pro_Symbol.DataPropertyName = "pro_Symbol";
            this.pro_Symbol.FillWeight = 50F;
            this.pro_Symbol.HeaderText = "Symbol";
            this.pro_Symbol.Name = "pro_Symbol";
            this.pro_Symbol.ReadOnly = true;
            // 
            // pro_Nazwa
            // 
            this.pro_Nazwa.DataPropertyName = "pro_Nazwa";
            this.pro_Nazwa.HeaderText = "Producent";
            this.pro_Nazwa.Name = "pro_Nazwa";
            this.pro_Nazwa.ReadOnly = true;
            // 
            // pro_NazwaSklep
            // 
            this.pro_NazwaSklep.DataPropertyName = "pro_NazwaSklep";
            this.pro_NazwaSklep.HeaderText = "Nazwa w sklepie";
            this.pro_NazwaSklep.Name = "pro_NazwaSklep";
            // 
            // pro_Marza
            // 
            this.pro_Marza.DataPropertyName = "pro_Marza";
            this.pro_Marza.FillWeight = 30F;
            this.pro_Marza.HeaderText = "Marża";
            this.pro_Marza.Name = "pro_Marza";
            // 
            // pro_Eksport
            // 
            this.pro_Eksport.DataPropertyName = "pro_Eksport";
            this.pro_Eksport.FillWeight = 20F;
            this.pro_Eksport.HeaderText = "Eksport";
            this.pro_Eksport.Name = "pro_Eksport";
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
            // a2c_producent
            // 
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.dGVpro);
            this.Controls.Add(this.statusStrip1);
            this.Name = "a2c_producent";
            this.Text = "Producenci";
            this.Load += new System.EventHandler(this.a2c_producent_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dGVpro)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
