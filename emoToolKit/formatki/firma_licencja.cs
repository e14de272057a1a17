/*
 * Shows the licence login fields and this machine's key; on Sprawdź it stores the entered login in
 * uLicencja, asks licencje.GetDate for the server's date and compares that date with the licence's
 * stored date. The caller sets Soft_ID, uLicencja and UserKey before the form loads, and Load only
 * copies them into the controls. Failures of the check, a missing uLicencja among them, are shown
 * in the result label, not thrown.
 */
using System;
using System.Windows.Forms;
using calbetro.Core.Rejestry.Helpers;
using emoToolKit.objekty;

namespace emoToolKit.formatki
{
    /// <summary>
    /// O programie / Licencja: the licence of program Soft_ID. The user enters the licence server
    /// login (address, user, password); the licence date itself is shown only, and changes only by
    /// the server's answer to "Sprawdź".
    /// </summary>
    public partial class firma_licencja : Form
    {
        /// <summary>
        /// The password box masks its text with the system password character.
        /// </summary>
        private readonly TextBox txtWebserwis = new TextBox(), txtUser = new TextBox(), txtPwd = new TextBox { UseSystemPasswordChar = true };
        private readonly Label lbData = new Label { AutoSize = true }, lbKlucz = new Label { AutoSize = true }, lbWynik = new Label { AutoSize = true };
        private readonly Button butSprawdz = new Button { Text = "Sprawdź", Width = 90 };

        public int Soft_ID { get; set; }
        public Licencja uLicencja { get; set; }
        public Webserwis uWebserwis { get; set; }

        /// <summary>The key of this machine the licence is bound to.</summary>
        public string UserKey { get; set; }

        public firma_licencja()
        {
            Text = "Licencja";
            ClientSize = new System.Drawing.Size(460, 230);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            TableLayoutPanel t = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            t.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140));
            t.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            foreach (TextBox tb in new[] { txtWebserwis, txtUser, txtPwd }) tb.Dock = DockStyle.Fill;
            t.Controls.Add(new Label { Text = "Serwer licencji", AutoSize = true }); t.Controls.Add(txtWebserwis);
            t.Controls.Add(new Label { Text = "Użytkownik", AutoSize = true }); t.Controls.Add(txtUser);
            t.Controls.Add(new Label { Text = "Hasło", AutoSize = true }); t.Controls.Add(txtPwd);
            t.Controls.Add(new Label { Text = "Licencja ważna do", AutoSize = true }); t.Controls.Add(lbData);
            t.Controls.Add(new Label { Text = "Klucz komputera", AutoSize = true }); t.Controls.Add(lbKlucz);
            t.Controls.Add(butSprawdz); t.Controls.Add(lbWynik);
            Controls.Add(t);
            Load += firma_licencja_Load;
            butSprawdz.Click += butSprawdz_Click;
        }

        private void firma_licencja_Load(object sender, EventArgs e)
        {
            lbKlucz.Text = UserKey;
            // Without a licence object the login fields stay empty; the key has already been
            // shown.
            if (uLicencja == null) return;
            txtWebserwis.Text = uLicencja.Webserwis;
            txtUser.Text = uLicencja.User;
            txtPwd.Text = uLicencja.Pwd;
            // The date sits in a label, so the user can't edit it here.
            lbData.Text = uLicencja.Data;
        }

        /// <summary>Saves the login and asks the licence server whether the licence holds.</summary>
        private void butSprawdz_Click(object sender, EventArgs e)
        {
            try
            {
                // The login is set and saved first, so GetDate works with what was just entered,
                // and the login is kept even if the server call fails.
                uLicencja.Webserwis = txtWebserwis.Text.Trim();
                uLicencja.User = txtUser.Text.Trim();
                uLicencja.Pwd = txtPwd.Text;
                uLicencja.Save();
                DateTime data = licencje.GetDate(Soft_ID, uLicencja);
                // Stamped as year-month-day text only after the server has answered, so a failed
                // check leaves the previous stamp in place.
                uLicencja.DataCheck = DateTime.Now.ToString("yyyy-MM-dd");
                uLicencja.Save();
                // Valid when the stored date is on or after the date the server returns; stored
                // text that isn't a date makes Convert.ToDateTime throw, and the catch reports it.
                bool legal = Convert.ToDateTime(uLicencja.Data) >= data;
                lbWynik.Text = legal ? "Licencja jest ważna." : "Licencja wygasła.";
            }
            catch (Exception ex)
            {
                // Any failure above, including either save, ends here.
                lbWynik.Text = "Serwer licencji nie potwierdził licencji: " + ex.Message;
            }
        }
    }
}
