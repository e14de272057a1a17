/*
 * A dialog that adds one row to dyspStatusSklep, linking a distributor status to a shop status and
 * a delivery range in days. On Load it fills the status list from the caller's Dystrybutor table,
 * or from a query on Conn when that table can't be used. butZapisz_Click checks the inputs, then
 * runs a parameterized INSERT on the same connection and closes with OK. The caller must set
 * DystrybutorID, SklepId and optionally Dystrybutor before showing the form, because Load and the
 * save handler read them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace mellaZo.Formatki.Cennik
{
    /// <summary>
    /// Adds a status of the shop SklepId for a status of the distributor DystrybutorID (table
    /// dyspStatusSklep): the distributor's status, the shop's status shown for it and its
    /// delivery time range Od-Do in days. Dystrybutor may hold the distributor's statuses
    /// (dyss_Id, dyss_Status); when it holds none they are read from dystrybutor_status.
    /// </summary>
    public class a_nowy_status : Form
    {
        /// <summary>
        /// Not opened or closed here. Both Load and the save handler run commands on it.
        /// </summary>
        private readonly SqlConnection Conn;

        public DataTable Dystrybutor { get; set; }
        public int DystrybutorID { get; set; }
        public int SklepId { get; set; }
        public string _webserwis = string.Empty;

        private IContainer components = null;
        private Label lbStatus;
        private ComboBox cbStatus;
        private Label lbSklepStatus;
        private TextBox txtSklepStatus;
        private Label lbOd;
        private NumericUpDown nudOd;
        private Label lbDo;
        private NumericUpDown nudDo;
        private Button butZapisz;
        private Button butAnuluj;

        /// <summary>The caller owns the connection (open).</summary>
        public a_nowy_status(SqlConnection ConnEmo)
        {
            InitializeComponent();
            Conn = ConnEmo;
        }

        private void a_nowy_status_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable statusy = Dystrybutor;
                // The fallback query runs unless the table has rows and both columns. For example,
                // a table with only dyss_Status is replaced, because binding needs both column
                // names.
                if (statusy == null || statusy.Rows.Count == 0 || !statusy.Columns.Contains("dyss_Id") || !statusy.Columns.Contains("dyss_Status"))
                {
                    statusy = new DataTable("dystStat");
                    using (SqlCommand cmd = new SqlCommand("SELECT dyss_Id, dyss_Status FROM dystrybutor_status WHERE dyss_Dystrybutor = @Dystrybutor ORDER BY dyss_Status", Conn))
                    {
                        cmd.Parameters.Add("@Dystrybutor", SqlDbType.Int).Value = DystrybutorID;
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.Fill(statusy);
                        }
                    }
                }
                // These are set before DataSource so binding uses the columns at once.
                // SelectedValue then gives dyss_Id and Text gives dyss_Status of the chosen row.
                cbStatus.DisplayMember = "dyss_Status";
                cbStatus.ValueMember = "dyss_Id";
                cbStatus.DataSource = statusy;
            }
            catch (Exception ex)
            {
                // After a load error the form stays open with an empty list, so SelectedValue is
                // null and a later save stops at the first check.
                MessageBox.Show(this, ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void butZapisz_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty.
            if (cbStatus.SelectedValue == null || txtSklepStatus.Text.Trim() == string.Empty)
            {
                MessageBox.Show(this, "Wybierz status dystrybutora i wpisz status sklepu.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Equal limits pass: from 3 to 3 is accepted, but from 5 to 2 is rejected. Both
            // controls are limited to 0–365 by the designer settings.
            if (nudOd.Value > nudDo.Value)
            {
                MessageBox.Show(this, "Minimalna wartość musi być mniejsza niż maksymalna!", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                using (SqlCommand cmd = new SqlCommand("INSERT INTO dyspStatusSklep (dyspSto_Id_Status, dyspSto_dyspSkl_Id, dyspSto_StatusSklepDYST, dyss_SklepStatus, dyss_Od, dyss_Do) VALUES (@Status, @Sklep, @StatusDyst, @SklepStatus, @Od, @Do)", Conn))
                {
                    // Both the id and the shown text of the distributor status are stored.
                    cmd.Parameters.Add("@Status", SqlDbType.Int).Value = Convert.ToInt32(cbStatus.SelectedValue);
                    cmd.Parameters.Add("@Sklep", SqlDbType.Int).Value = SklepId;
                    cmd.Parameters.Add("@StatusDyst", SqlDbType.NVarChar).Value = cbStatus.Text;
                    cmd.Parameters.Add("@SklepStatus", SqlDbType.NVarChar).Value = txtSklepStatus.Text.Trim();
                    cmd.Parameters.Add("@Od", SqlDbType.Int).Value = (int)nudOd.Value;
                    cmd.Parameters.Add("@Do", SqlDbType.Int).Value = (int)nudDo.Value;
                    cmd.ExecuteNonQuery();
                }
                // OK is returned only after the insert succeeds. On an exception the dialog stays
                // open so the user can correct the input and retry.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Escape runs this too, because the form's CancelButton points to this button.
        /// </summary>
        private void butAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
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
        /// Enter triggers the save through AcceptButton. The Click and Load handlers are wired
        /// here, so Load runs only after this method has built the controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbStatus = new System.Windows.Forms.Label();
            this.cbStatus = new System.Windows.Forms.ComboBox();
            this.lbSklepStatus = new System.Windows.Forms.Label();
            this.txtSklepStatus = new System.Windows.Forms.TextBox();
            this.lbOd = new System.Windows.Forms.Label();
            this.nudOd = new System.Windows.Forms.NumericUpDown();
            this.lbDo = new System.Windows.Forms.Label();
            this.nudDo = new System.Windows.Forms.NumericUpDown();
            this.butZapisz = new System.Windows.Forms.Button();
            this.butAnuluj = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudOd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDo)).BeginInit();
            this.SuspendLayout();
            // 
            // lbStatus
            // 
            this.lbStatus.AutoSize = true;
            this.lbStatus.Location = new System.Drawing.Point(12, 15);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Text = "Status dystrybutora";
            // 
            // cbStatus
            // 
            this.cbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatus.Location = new System.Drawing.Point(140, 12);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.Size = new System.Drawing.Size(220, 21);
            this.cbStatus.TabIndex = 0;
            // 
            // lbSklepStatus
            // 
            this.lbSklepStatus.AutoSize = true;
            this.lbSklepStatus.Location = new System.Drawing.Point(12, 45);
            this.lbSklepStatus.Name = "lbSklepStatus";
            this.lbSklepStatus.Text = "Status w sklepie";
            // 
            // txtSklepStatus
            // 
            this.txtSklepStatus.Location = new System.Drawing.Point(140, 42);
            this.txtSklepStatus.Name = "txtSklepStatus";
            this.txtSklepStatus.Size = new System.Drawing.Size(220, 20);
            this.txtSklepStatus.TabIndex = 1;
            // 
            // lbOd
            // 
            this.lbOd.AutoSize = true;
            this.lbOd.Location = new System.Drawing.Point(12, 75);
            this.lbOd.Name = "lbOd";
            this.lbOd.Text = "Realizacja od (dni)";
            // 
            // nudOd
            // 
            this.nudOd.Location = new System.Drawing.Point(140, 72);
            this.nudOd.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
            this.nudOd.Name = "nudOd";
            this.nudOd.Size = new System.Drawing.Size(70, 20);
            this.nudOd.TabIndex = 2;
            // 
            // lbDo
            // 
            this.lbDo.AutoSize = true;
            this.lbDo.Location = new System.Drawing.Point(220, 75);
            this.lbDo.Name = "lbDo";
            this.lbDo.Text = "do";
            // 
            // nudDo
            // 
            this.nudDo.Location = new System.Drawing.Point(250, 72);
            this.nudDo.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
            this.nudDo.Name = "nudDo";
            this.nudDo.Size = new System.Drawing.Size(70, 20);
            this.nudDo.TabIndex = 3;
            // 
            // butZapisz
            // 
            this.butZapisz.Location = new System.Drawing.Point(204, 108);
            this.butZapisz.Name = "butZapisz";
            this.butZapisz.Size = new System.Drawing.Size(75, 23);
            this.butZapisz.TabIndex = 4;
            this.butZapisz.Text = "Zapisz";
            this.butZapisz.Click += new System.EventHandler(this.butZapisz_Click);
            // 
            // butAnuluj
            // 
            this.butAnuluj.Location = new System.Drawing.Point(285, 108);
            this.butAnuluj.Name = "butAnuluj";
            this.butAnuluj.Size = new System.Drawing.Size(75, 23);
            this.butAnuluj.TabIndex = 5;
            this.butAnuluj.Text = "Anuluj";
            this.butAnuluj.Click += new System.EventHandler(this.butAnuluj_Click);
            // 
            // a_nowy_status
            // 
            this.AcceptButton = this.butZapisz;
            this.CancelButton = this.butAnuluj;
            this.ClientSize = new System.Drawing.Size(374, 143);
            this.Controls.Add(this.lbStatus);
            this.Controls.Add(this.cbStatus);
            this.Controls.Add(this.lbSklepStatus);
            this.Controls.Add(this.txtSklepStatus);
            this.Controls.Add(this.lbOd);
            this.Controls.Add(this.nudOd);
            this.Controls.Add(this.lbDo);
            this.Controls.Add(this.nudDo);
            this.Controls.Add(this.butZapisz);
            this.Controls.Add(this.butAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "a_nowy_status";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nowy status";
            this.Load += new System.EventHandler(this.a_nowy_status_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudOd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
