using System;
using System.Windows.Forms;
using calbetro.Core.Rejestry.Helpers;

namespace emoToolKit.formatki
{
    /// <summary>
    /// Automat / Logowanie: the logins to the distributors' services that the unattended runs use
    /// (the Logowanie settings of program app for the shop configuration), edited and saved.
    /// </summary>
    public partial class aut_logowanie2 : Form
    {
        private readonly PropertyGrid pgLogowanie = new PropertyGrid { Dock = DockStyle.Fill };
        private readonly Button butZapisz = new Button { Text = "Zapisz", Dock = DockStyle.Bottom };
        private readonly string app, baza, connStr, klucz;
        private readonly int sklep;
        private Logowanie uLogowanie;

        /// <param name="app">program name</param>
        /// <param name="baza">the program's database</param>
        /// <param name="connStr">connection to it</param>
        /// <param name="klucz">key of the program's login section</param>
        /// <param name="sklep">shop configuration id</param>
        public aut_logowanie2(string app, string baza, string connStr, string klucz, int sklep)
        {
            this.app = app; this.baza = baza; this.connStr = connStr; this.klucz = klucz; this.sklep = sklep;
            Text = "Logowanie do dystrybutorów";
            ClientSize = new System.Drawing.Size(520, 480);
            Controls.Add(pgLogowanie);
            Controls.Add(butZapisz);
            Load += aut_logowanie2_Load;
            butZapisz.Click += butZapisz_Click;
        }

        private void aut_logowanie2_Load(object sender, EventArgs e)
        {
            try
            {
                uLogowanie = new Logowanie(connStr, app, sklep);
                pgLogowanie.SelectedObject = uLogowanie;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Logowanie", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void butZapisz_Click(object sender, EventArgs e)
        {
            try
            {
                uLogowanie.Save();
                MessageBox.Show(this, "Zapisano ustawienia.", "Logowanie", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Logowanie", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
