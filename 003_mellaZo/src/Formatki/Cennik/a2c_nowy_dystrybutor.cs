/*
 * A Windows Forms dialog that adds one distributor row to a2PartnerDystrybutorDB over a connection
 * supplied by the caller. On load it starts a background worker that fills a DataSet with file
 * types and industries, and when the worker completes it binds both combo boxes to those tables.
 * The add button counts rows with the same trimmed name, checks that link and name are filled, and
 * only then runs a parameterized INSERT using the selected combo values. Errors from loading and
 * inserting are kept in the shared errMsg field and shown in a message box rather than rethrown.
 */
namespace mellaZo.Formatki.Cennik
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class a2c_nowy_dystrybutor : Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The connection is only stored; this form never opens or closes it, so ExecuteScalar and
        /// ExecuteNonQuery need it already open, while the adapters in bwLoad_DoWork open and close
        /// a closed connection themselves.
        /// </summary>
        public a2c_nowy_dystrybutor(SqlConnection ConnEmo)
        {
            this.errMsg = string.Empty;
            this.ds = new DataSet();
            this.InitializeComponent();
            this.Conn = ConnEmo;
        }

        private void a2c_nowy_dystrybutor_Load(object sender, EventArgs e)
        {
            HelpProvider provider1 = new HelpProvider();
            provider1.HelpNamespace = "mellaZo.pdf";
            provider1.SetHelpNavigator(this, HelpNavigator.Topic);
            provider1.SetHelpKeyword(this, "partner_a2c_distributor.htm");
            this.tSPBar.Style = ProgressBarStyle.Marquee;
            this.tSSLabel.Text = "Formatki.Cennik.Partner.Nowy dystrybutor - Ładowanie danych";
            // The marquee bar keeps running until bwLoad_RunWorkerCompleted switches it back to
            // Blocks.
            this.bwLoad.RunWorkerAsync();
        }

        /// <summary>
        /// Returns true when the name counts as free: a count of 0 gives true, a count of 1 gives
        /// false, and a count of 2 also gives true, since only exactly one match blocks the name.
        /// </summary>
        private bool CheckDystrybutor(string _nazwa)
        {
            bool nazwaWolna = true;
            try
            {
                int liczba = 0;
                SqlCommand command1 = new SqlCommand("SELECT COUNT(*) FROM a2PartnerDystrybutorDB WHERE _Nazwa = @nazwa", this.Conn);
                command1.CommandType = CommandType.Text;
                command1.Parameters.Add("@nazwa", SqlDbType.NVarChar, 50).Value = _nazwa;
                // If the scalar does not parse, TryParse leaves liczba at 0, which reads as no
                // duplicate.
                int.TryParse(command1.ExecuteScalar().ToString(), out liczba);
                return (liczba != 1);
            }
            catch (Exception ex)
            {
                this.errMsg = ex.Message;
            }
            finally
            {
            }
            // Reached only after an exception, so a failed query reports the name as free and
            // leaves the message in errMsg.
            return nazwaWolna;
        }

        private void butDodajDystrybutora_Click(object sender, EventArgs e)
        {
            // The name query runs before the empty-field checks, so it hits the database even when
            // both boxes are blank.
            bool nazwaWolna = this.CheckDystrybutor(this.txtNazwaDystrybutora.Text.Trim());
            // & binds tighter than &&, so this is link && (name & nazwaWolna); nazwaWolna is computed above
            // either way, so no check is skipped.
            if (
                this.txtLink.Text.Trim() != string.Empty 
                && this.txtNazwaDystrybutora.Text.Trim() != string.Empty 
                & nazwaWolna
                )
            {
                // Clearing here means an error left by the load or by CheckDystrybutor is not
                // shown after a successful insert.
                this.errMsg = string.Empty;
                try
                {
                    SqlCommand command1 = new SqlCommand(
                        "INSERT INTO a2PartnerDystrybutorDB ([_Typ], [_Lokalizacja], [_Nazwa], [_Link], [_Branza]) VALUES(@typ, N'', @nazwa, @link, @branza)",
                        this.Conn);
                    command1.CommandType = CommandType.Text;
                    // SelectedValue is the _Wartosc value of the chosen row, available only after
                    // bwLoad_RunWorkerCompleted has bound the list.
                    command1.Parameters.Add("@typ", SqlDbType.Int).Value = this.cbTypPliku.SelectedValue;
                    command1.Parameters.Add("@link", SqlDbType.NVarChar, 0xff).Value = this.txtLink.Text.Trim();
                    command1.Parameters.Add("@nazwa", SqlDbType.NVarChar, 50).Value = this.txtNazwaDystrybutora.Text.Trim();
                    command1.Parameters.Add("@dokladne", SqlDbType.Bit).Value = (!string.IsNullOrEmpty(this.txtLink.Text.Trim()) ? 1 : 0);
                    command1.Parameters.Add("@branza", SqlDbType.Int).Value = this.cbBranza.SelectedValue;
                    command1.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    this.errMsg = ex.Message;
                }
                finally
                {
                }
                if (this.errMsg != string.Empty)
                {
                    MessageBox.Show(this, this.errMsg, "Formatki.Cennik.Partner.Nowy dystrybutor.Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.tSSLabel.Text = "";
                }
                else
                {
                    MessageBox.Show(this, string.Format("Dodano poprawnie dystrybutorem: {0}", this.txtNazwaDystrybutora.Text), "Ekran: Formatki.Cennik.Partner.Nowy dystrybutor", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.tSSLabel.Text = "Nie rób tego. ;)";
                    base.Close();
                }
            }
            else
            {
                // Messages follow a fixed priority: a taken name first, then an empty link, and
                // otherwise the empty name field.
                if (!nazwaWolna)
                {
                    MessageBox.Show(this, "Podana dystrybutora już istnieje.", "Formatki.Cennik.Partner.Nowy dystrybutor.Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else if (this.txtLink.Text.Trim() == string.Empty)
                {
                    MessageBox.Show(this, "Wypełnij pole z linkiem", "Formatki.Cennik.Partner.Nowy dystrybutor.Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    MessageBox.Show(this, "Wypełnij pole z nazwą zakładki", "Formatki.Cennik.Partner.Nowy dystrybutor.Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Runs on a worker thread and touches only ds and errMsg, never controls. The table names
        /// "TypyPlikow" and "Branze" must match those read in bwLoad_RunWorkerCompleted.
        /// </summary>
        private void bwLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                this.ds = new DataSet();
                SqlDataAdapter adapter1 = new SqlDataAdapter(new SqlCommand("EXEC a2PartnerDystrybutorTypyPlikow_getData", this.Conn) { CommandType = CommandType.Text });
                adapter1.Fill(this.ds, "TypyPlikow");
                SqlDataAdapter adapter2 = new SqlDataAdapter(new SqlCommand("SELECT * FROM a2PartnerDystrybutorBranze_getData", this.Conn) { CommandType = CommandType.Text });
                adapter2.Fill(this.ds, "Branze");
            }
            catch (Exception ex)
            {
                this.errMsg = ex.Message;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs after DoWork. On error the combo boxes stay unbound, so a later insert would send
        /// their empty SelectedValue. The progress bar is reset on both paths.
        /// </summary>
        private void bwLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (this.errMsg != string.Empty)
            {
                MessageBox.Show(this, this.errMsg, "Formatki.Cennik.Partner.Nowy dystrybutor.Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.tSSLabel.Text = "";
            }
            else
            {
                // The bound views must contain the _Nazwa, _Wartosc and _ID columns named below,
                // or binding fails at run time.
                this.cbTypPliku.DataSource = this.ds.Tables["TypyPlikow"].DefaultView;
                this.cbTypPliku.DisplayMember = "_Nazwa";
                this.cbTypPliku.ValueMember = "_Wartosc";
                this.cbBranza.DataSource = this.ds.Tables["Branze"].DefaultView;
                this.cbBranza.DisplayMember = "_Nazwa";
                this.cbBranza.ValueMember = "_ID";
                this.tSSLabel.Text = "";
            }
            this.tSPBar.Style = ProgressBarStyle.Blocks;
        }

        /// <summary>
        /// Disposes the designer container when present. The SQL connection is not disposed here,
        /// since the caller supplies it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the Load, Click, DoWork and RunWorkerCompleted handlers that
        /// drive the flow above. Sizes and positions are given in hexadecimal.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(a2c_nowy_dystrybutor));
            this.gbNowyDystrybutor = new GroupBox();
            this.cbBranza = new ComboBox();
            this.label1 = new Label();
            this.cbTypPliku = new ComboBox();
            this.lblLink = new Label();
            this.txtLink = new TextBox();
            this.lblTypPliku = new Label();
            this.lblNazwaDystrybutora = new Label();
            this.txtNazwaDystrybutora = new TextBox();
            this.butDodajDystrybutora = new Button();
            this.tSS = new ToolStripStatusLabel();
            this.tSSLabel = new ToolStripStatusLabel();
            this.tSPBar = new ToolStripProgressBar();
            this.statusStrip1 = new StatusStrip();
            this.bwLoad = new BackgroundWorker();
            this.gbNowyDystrybutor.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            base.SuspendLayout();
            this.gbNowyDystrybutor.Controls.Add(this.cbBranza);
            this.gbNowyDystrybutor.Controls.Add(this.label1);
            this.gbNowyDystrybutor.Controls.Add(this.cbTypPliku);
            this.gbNowyDystrybutor.Controls.Add(this.lblLink);
            this.gbNowyDystrybutor.Controls.Add(this.txtLink);
            this.gbNowyDystrybutor.Controls.Add(this.lblTypPliku);
            this.gbNowyDystrybutor.Controls.Add(this.lblNazwaDystrybutora);
            this.gbNowyDystrybutor.Controls.Add(this.txtNazwaDystrybutora);
            this.gbNowyDystrybutor.Controls.Add(this.butDodajDystrybutora);
            this.gbNowyDystrybutor.Location = new Point(0x10, 7);
            this.gbNowyDystrybutor.Margin = new Padding(4);
            this.gbNowyDystrybutor.Name = "gbNowyDystrybutor";
            this.gbNowyDystrybutor.Padding = new Padding(4);
            this.gbNowyDystrybutor.Size = new Size(0x1d3, 0x10c);
            this.gbNowyDystrybutor.TabIndex = 2;
            this.gbNowyDystrybutor.TabStop = false;
            this.cbBranza.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbBranza.FormattingEnabled = true;
            this.cbBranza.Location = new Point(0xb5, 0x2f);
            this.cbBranza.Margin = new Padding(4);
            this.cbBranza.Name = "cbBranza";
            this.cbBranza.Size = new Size(0x114, 0x18);
            this.cbBranza.TabIndex = 12;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(8, 0x33);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x35, 0x11);
            this.label1.TabIndex = 11;
            this.label1.Text = "Branza:";
            this.cbTypPliku.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTypPliku.FormattingEnabled = true;
            this.cbTypPliku.Location = new Point(0xb5, 0x4f);
            this.cbTypPliku.Margin = new Padding(4);
            this.cbTypPliku.Name = "cbTypPliku";
            this.cbTypPliku.Size = new Size(0x114, 0x18);
            this.cbTypPliku.TabIndex = 10;
            this.lblLink.AutoSize = true;
            this.lblLink.Location = new Point(8, 0x76);
            this.lblLink.Margin = new Padding(4, 0, 4, 0);
            this.lblLink.Name = "lblLink";
            this.lblLink.Size = new Size(0x5b, 0x11);
            this.lblLink.TabIndex = 9;
            this.lblLink.Text = "Link ściągania:";
            this.txtLink.Location = new Point(0xb5, 0x72);
            this.txtLink.Margin = new Padding(4);
            this.txtLink.Multiline = true;
            this.txtLink.Name = "txtLink";
            this.txtLink.Size = new Size(0x114, 0x33);
            this.txtLink.TabIndex = 8;
            this.lblTypPliku.AutoSize = true;
            this.lblTypPliku.Location = new Point(8, 0x53);
            this.lblTypPliku.Margin = new Padding(4, 0, 4, 0);
            this.lblTypPliku.Name = "lblTypPliku";
            this.lblTypPliku.Size = new Size(0x45, 0x11);
            this.lblTypPliku.TabIndex = 6;
            this.lblTypPliku.Text = "Typ pliku:";
            this.lblNazwaDystrybutora.AutoSize = true;
            this.lblNazwaDystrybutora.Location = new Point(8, 20);
            this.lblNazwaDystrybutora.Margin = new Padding(4, 0, 4, 0);
            this.lblNazwaDystrybutora.Name = "lblNazwaDystrybutora";
            this.lblNazwaDystrybutora.Size = new Size(0x8b, 0x11);
            this.lblNazwaDystrybutora.TabIndex = 2;
            this.lblNazwaDystrybutora.Text = "Nazwa dystrybutora:";
            this.txtNazwaDystrybutora.Location = new Point(0xb5, 0x10);
            this.txtNazwaDystrybutora.Margin = new Padding(4);
            this.txtNazwaDystrybutora.Name = "txtNazwaDystrybutora";
            this.txtNazwaDystrybutora.Size = new Size(0x114, 0x16);
            this.txtNazwaDystrybutora.TabIndex = 1;
            this.butDodajDystrybutora.Location = new Point(0x15b, 0xad);
            this.butDodajDystrybutora.Margin = new Padding(4);
            this.butDodajDystrybutora.Name = "butDodajDystrybutora";
            this.butDodajDystrybutora.Size = new Size(0x70, 0x37);
            this.butDodajDystrybutora.TabIndex = 0;
            this.butDodajDystrybutora.Text = "Dodaj dystrybutora";
            this.butDodajDystrybutora.UseVisualStyleBackColor = true;
            this.butDodajDystrybutora.Click += new EventHandler(this.butDodajDystrybutora_Click);
            this.tSS.Name = "tSS";
            this.tSS.Size = new Size(0, 0x15);
            this.tSSLabel.Name = "tSSLabel";
            this.tSSLabel.Size = new Size(0x1d, 0x15);
            this.tSSLabel.Text = "tSSLabel";
            this.tSPBar.Name = "tSPBar";
            this.tSPBar.Size = new Size(0x85, 20);
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.tSPBar, this.tSS, this.tSSLabel });
            this.statusStrip1.Location = new Point(0, 0x141);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new Padding(1, 0, 0x13, 0);
            this.statusStrip1.Size = new Size(520, 0x1a);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            this.bwLoad.DoWork += new DoWorkEventHandler(this.bwLoad_DoWork);
            this.bwLoad.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bwLoad_RunWorkerCompleted);
            base.AutoScaleDimensions = new SizeF(8f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            base.ClientSize = new Size(520, 0x15b);
            base.Controls.Add(this.gbNowyDystrybutor);
            base.Controls.Add(this.statusStrip1);
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.Name = "a2c_nowy_dystrybutor";
            this.Text = "Dystrybutor";
            base.Load += new EventHandler(this.a2c_nowy_dystrybutor_Load);
            this.gbNowyDystrybutor.ResumeLayout(false);
            this.gbNowyDystrybutor.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Shared by the worker and the UI handlers. An empty string means no error is pending.
        /// </summary>
        private string errMsg;
        private DataSet ds;
        private readonly SqlConnection Conn;
        private GroupBox gbNowyDystrybutor;
        private ComboBox cbBranza;
        private Label label1;
        private ComboBox cbTypPliku;
        private Label lblLink;
        private TextBox txtLink;
        private Label lblTypPliku;
        private Label lblNazwaDystrybutora;
        private TextBox txtNazwaDystrybutora;
        private Button butDodajDystrybutora;
        private ToolStripStatusLabel tSS;
        private ToolStripStatusLabel tSSLabel;
        private ToolStripProgressBar tSPBar;
        private StatusStrip statusStrip1;
        private BackgroundWorker bwLoad;
    }
}
