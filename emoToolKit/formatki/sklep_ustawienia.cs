/*
 * Edits the shop configurations kept in table sklepy and the settings objects of the chosen one.
 * The constructor builds the layout and wires the events. On Load, the three price-level lists are
 * filled from dtDetal, dtHurt and dtSRP, the configuration list is read from the database, and the
 * settings objects set by the caller are shown in property grids. Picking another configuration
 * replaces uProdukty, uUstawienia and uSMTP with objects loaded for its id; Nowa... inserts a row
 * and switches to it. Zapisz copies the chosen price levels into uProdukty, saves the three
 * objects and writes the default flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using calbetro.Core.Rejestry.Helpers;

namespace emoToolKit.formatki
{
    /// <summary>
    /// Sklep / Ustawienia: the shop configurations (table sklepy) and the settings of the chosen
    /// one - products (with the ERP price levels dtDetal, dtHurt, dtSRP that feed the shop's
    /// prices), general settings and e-mail. ChangeIdUstawienia is the configuration chosen when
    /// the form closes.
    /// </summary>
    public partial class sklep_ustawienia : Form
    {
        /// <summary>
        /// connStr is used by every query here and is handed to the settings objects loaded when
        /// the configuration changes.
        /// </summary>
        private readonly string connStr, bazaErp;
        /// <summary>
        /// Company id written into s_IdFirmy of each configuration created with Nowa....
        /// </summary>
        private readonly int firma;
        private readonly ComboBox cbSklep = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 220 };
        private readonly CheckBox chkDomyslny = new CheckBox { Text = "Domyślna", AutoSize = true };
        private readonly Button butNowy = new Button { Text = "Nowa...", AutoSize = true };
        private readonly ComboBox cbDetal = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 180 };
        private readonly ComboBox cbHurt = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 180 };
        private readonly ComboBox cbSRP = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 180 };
        private readonly PropertyGrid pgProdukty = new PropertyGrid { Dock = DockStyle.Fill };
        private readonly PropertyGrid pgUstawienia = new PropertyGrid { Dock = DockStyle.Fill };
        private readonly PropertyGrid pgSMTP = new PropertyGrid { Dock = DockStyle.Fill };
        private readonly Button butZapisz = new Button { Text = "Zapisz", Dock = DockStyle.Bottom, Height = 28 };
        /// <summary>
        /// True while ZaladujSklepy rebinds cbSklep, so the SelectedIndexChanged events raised by
        /// the binding do not reload the settings objects.
        /// </summary>
        private bool ladowanie;

        public sklep_ustawienia(string connStr, string dbName, string erpDatabase, int sklepId, int firma)
        {
            this.connStr = connStr;
            DBname = dbName;
            bazaErp = erpDatabase;
            // Starting configuration; ZaladujSklepy selects it in cbSklep, and it moves whenever
            // another configuration is picked or created.
            ChangeIdUstawienia = sklepId;
            this.firma = firma;
            Text = "Ustawienia sklepu";
            ClientSize = new System.Drawing.Size(640, 600);

            FlowLayoutPanel gora = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34, Padding = new Padding(4) };
            gora.Controls.AddRange(new Control[] { new Label { Text = "Konfiguracja", AutoSize = true, Padding = new Padding(0, 6, 0, 0) }, cbSklep, chkDomyslny, butNowy });
            FlowLayoutPanel ceny = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 62, Padding = new Padding(4) };
            ceny.Controls.AddRange(new Control[] { new Label { Text = "Cena detal", AutoSize = true }, cbDetal, new Label { Text = "Cena hurt", AutoSize = true }, cbHurt, new Label { Text = "Cena SRP", AutoSize = true }, cbSRP });
            TabControl tab = new TabControl { Dock = DockStyle.Fill };
            TabPage tpProdukty = new TabPage("Produkty");
            // The fill grid is added before the top-docked price panel so that it docks last and
            // takes the space below the panel.
            tpProdukty.Controls.Add(pgProdukty);
            tpProdukty.Controls.Add(ceny);
            TabPage tpUstawienia = new TabPage("Ustawienia");
            tpUstawienia.Controls.Add(pgUstawienia);
            TabPage tpSMTP = new TabPage("E-mail");
            tpSMTP.Controls.Add(pgSMTP);
            tab.TabPages.AddRange(new[] { tpProdukty, tpUstawienia, tpSMTP });
            // tab is added first so that it docks last and fills what is left between gora at the
            // top and butZapisz at the bottom.
            Controls.Add(tab);
            Controls.Add(gora);
            Controls.Add(butZapisz);

            Load += sklep_ustawienia_Load;
            cbSklep.SelectedIndexChanged += cbSklep_SelectedIndexChanged;
            butNowy.Click += butNowy_Click;
            butZapisz.Click += butZapisz_Click;
        }

        public Produkty uProdukty { get; set; }
        public Ustawienia uUstawienia { get; set; }
        public SMTP uSMTP { get; set; }
        /// <summary>
        /// ERP price levels with the id in the first column and the name in the second; they are
        /// read only on Load.
        /// </summary>
        public DataTable dtDetal { get; set; }
        public DataTable dtHurt { get; set; }
        public DataTable dtSRP { get; set; }
        public string App { get; set; }
        public string DBname { get; set; }
        public int ChangeIdUstawienia { get; private set; }

        // Which option groups the calling program offers.
        public bool Tab_Zaokraglij { get; set; }
        public bool Mag_lista { get; set; }
        public bool Nazwa2opis { get; set; }
        public bool StanCena { get; set; }
        public bool StanMini { get; set; }
        public bool PoSymbolu { get; set; }
        public bool NieNaliczajMarzVisible { get; set; }

        private void sklep_ustawienia_Load(object sender, EventArgs e)
        {
            // The lists must be filled before Pokaz, because Wybierz searches their items for the
            // stored level.
            WypelnijPoziom(cbDetal, dtDetal);
            WypelnijPoziom(cbHurt, dtHurt);
            WypelnijPoziom(cbSRP, dtSRP);
            ZaladujSklepy();
            Pokaz();
        }

        /// <summary>
        /// The ERP's price levels (id in the first column of the table, shown by the name in the
        /// second) and "Brak" for none; the id is what is stored.
        /// </summary>
        private static void WypelnijPoziom(ComboBox cb, DataTable dt)
        {
            cb.DisplayMember = "Value";
            cb.Items.Clear();
            // "Brak" at index 0 is the fallback Wybierz chooses for an empty or unknown value, and
            // its key "Brak" is what gets saved when no level is chosen.
            cb.Items.Add(new KeyValuePair<string, string>("Brak", "Brak"));
            if (dt != null && dt.Columns.Count > 0)
                foreach (DataRow r in dt.Rows) cb.Items.Add(new KeyValuePair<string, string>(r[0].ToString(), r[dt.Columns.Count > 1 ? 1 : 0].ToString()));
        }

        private static void Wybierz(ComboBox cb, string wartosc)
        {
            // A stored "5" selects the item keyed "5", while null or "" looks for "Brak". A value
            // that is no longer in the list gives -1, so index 0 ("Brak") is chosen.
            int i = cb.Items.Cast<KeyValuePair<string, string>>().ToList().FindIndex(p => p.Key == (string.IsNullOrEmpty(wartosc) ? "Brak" : wartosc));
            cb.SelectedIndex = i < 0 ? 0 : i;
        }

        /// <summary>
        /// Key of the selected pair, which is the level id or "Brak", the value written back to
        /// uProdukty.
        /// </summary>
        private static string Poziom(ComboBox cb) => ((KeyValuePair<string, string>)cb.SelectedItem).Key;

        private void ZaladujSklepy()
        {
            // Set before binding, because assigning DataSource and SelectedValue raises
            // SelectedIndexChanged.
            ladowanie = true;
            try
            {
                DataTable dt = new DataTable("sklepy");
                using (SqlDataAdapter da = new SqlDataAdapter("SELECT s_Id, s_Nazwa, s_Default FROM sklepy ORDER BY s_Id", connStr))
                {
                    da.Fill(dt);
                }
                cbSklep.DisplayMember = "s_Nazwa";
                cbSklep.ValueMember = "s_Id";
                cbSklep.DataSource = dt;
                cbSklep.SelectedValue = ChangeIdUstawienia;
                DataRow[] wybrany = dt.Select("s_Id = " + ChangeIdUstawienia);
                // A NULL s_Default counts as not default; no matching row leaves the box
                // unchecked.
                chkDomyslny.Checked = wybrany.Length > 0 && wybrany[0]["s_Default"] != DBNull.Value && (bool)wybrany[0]["s_Default"];
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Ustawienia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Cleared in finally so the selection handler works again even after a failed
                // query.
                ladowanie = false;
            }
        }

        private void Pokaz()
        {
            pgProdukty.SelectedObject = uProdukty;
            pgUstawienia.SelectedObject = uUstawienia;
            pgSMTP.SelectedObject = uSMTP;
            // Without a products object the price lists keep their current selection.
            if (uProdukty == null) return;
            Wybierz(cbDetal, uProdukty.SklepCenaDetal);
            Wybierz(cbHurt, uProdukty.SklepCenaHurt);
            Wybierz(cbSRP, uProdukty.SklepCenaSRP);
        }

        /// <summary>Another configuration chosen: its settings are loaded for editing.</summary>
        private void cbSklep_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored while rebinding and while SelectedValue is not an int id.
            if (ladowanie || !(cbSklep.SelectedValue is int id)) return;
            ChangeIdUstawienia = id;
            // Fresh objects are loaded for the new id, so unsaved edits made to the previous
            // configuration's objects are dropped.
            uProdukty = new Produkty(connStr, App, id);
            uUstawienia = new Ustawienia(connStr, App, id);
            uSMTP = new SMTP(connStr, App, id);
            DataRowView row = cbSklep.SelectedItem as DataRowView;
            chkDomyslny.Checked = row != null && row["s_Default"] != DBNull.Value && (bool)row["s_Default"];
            Pokaz();
        }

        private void butNowy_Click(object sender, EventArgs e)
        {
            string nazwa = Microsoft.VisualBasic.Interaction.InputBox("Nazwa nowej konfiguracji", "Nowa konfiguracja", string.Empty);
            // InputBox returns an empty string on Cancel, so Cancel or a blank name adds nothing.
            if (nazwa.Trim() == string.Empty) return;
            try
            {
                using (SqlConnection conn = new SqlConnection(connStr))
                using (SqlCommand cmd = new SqlCommand("INSERT INTO sklepy (s_Nazwa, s_Default, s_IdFirmy) VALUES (@Nazwa, 0, @Firma); SELECT CAST(SCOPE_IDENTITY() AS int)", conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("@Nazwa", nazwa.Trim());
                    cmd.Parameters.AddWithValue("@Firma", firma);
                    ChangeIdUstawienia = Convert.ToInt32(cmd.ExecuteScalar());
                }
                ZaladujSklepy();
                // The reload runs with ladowanie set, so the handler is called directly to load
                // the new configuration's settings and default flag.
                cbSklep_SelectedIndexChanged(cbSklep, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Ustawienia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void butZapisz_Click(object sender, EventArgs e)
        {
            try
            {
                if (uProdukty != null)
                {
                    // The price levels live in the combo boxes, not in the grid, so they are
                    // copied into the object before it is saved.
                    uProdukty.SklepCenaDetal = Poziom(cbDetal);
                    uProdukty.SklepCenaHurt = Poziom(cbHurt);
                    uProdukty.SklepCenaSRP = Poziom(cbSRP);
                    uProdukty.Save();
                }
                if (uUstawienia != null) uUstawienia.Save();
                if (uSMTP != null) uSMTP.Save();
                using (SqlConnection conn = new SqlConnection(connStr))
                using (SqlCommand cmd = new SqlCommand(chkDomyslny.Checked
                    ? "UPDATE sklepy SET s_Default = CASE WHEN s_Id = @Id THEN 1 ELSE 0 END"
                    : "UPDATE sklepy SET s_Default = 0 WHERE s_Id = @Id", conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("@Id", ChangeIdUstawienia);
                    cmd.ExecuteNonQuery();
                }
                MessageBox.Show(this, "Zapisano ustawienia.", "Ustawienia", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Ustawienia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
