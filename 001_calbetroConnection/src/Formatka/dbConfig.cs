/*
 * Edits the SQL Server connection settings of an IDbConnectionConfiguration in a dialog. The
 * constructor first builds the controls in InitializeComponent, and then Wczytaj copies the stored
 * values into them. The test, save and database-list buttons each build a connection string from
 * the current text boxes through ConnStr and check it with Testuj, which also reports the outcome
 * in lbStatus. Only butZapisz_Click writes back into the configuration, and only after that check
 * passes.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using calbetro.Connection.Connection.Configuration;
using calbetro.Connection.Connection.Helpers;
using calbetro.Core.Rejestry.Helpers;

namespace calbetro.Connection.Formatka
{
    /// <summary>
    /// The database connection settings: server, Windows or SQL login, database (picked from the
    /// server's list in baza_lista) and the program operator. "Testuj" checks the connection as
    /// entered; "Zapisz" checks it and writes it into the configuration (stored encrypted) only when
    /// it connects, and IsConnectionCorrect tells the caller whether the saved settings connect.
    /// </summary>
    public partial class dbConfig : Form
    {
        private readonly IDbConnectionConfiguration appConfig;
        private readonly ApplicationParameters appParameters;
        private readonly IDbConnectionConfigurationParameters parameters;
        private readonly Produkty produkty;
        private readonly bool zMenu;

        private TextBox tbServer;
        private CheckBox cbWindows;
        private TextBox tbUser;
        private TextBox tbPwd;
        private TextBox tbBaza;
        private Button butBaza;
        private TextBox tbAppUser;
        private TextBox tbAppPwd;
        private Label lbHelp;
        private Label lbStatus;
        private Button butTest;
        private Button butZapisz;
        private Button butAnuluj;

        public bool HelpSubiekt
        {
            // lbHelp starts hidden in InitializeComponent, so the hint below the operator fields
            // shows only after a caller sets this to true.
            get { return lbHelp.Visible; }
            set { lbHelp.Visible = value; }
        }

        /// <summary>
        /// Set only in butZapisz_Click, the one path that closes the form after a passing check, so
        /// once the dialog has closed it is true exactly when the settings were saved.
        /// </summary>
        public bool IsConnectionCorrect { get; private set; }

        public dbConfig(IDbConnectionConfiguration appConfig, ApplicationParameters appParameters)
        {
            // Must run first: it creates the controls that Wczytaj writes to and attaches
            // cbWindows_CheckedChanged.
            InitializeComponent();
            this.appConfig = appConfig;
            this.appParameters = appParameters;
            Wczytaj();
        }

        /// <summary>
        /// Opened from the program's menu (zMenu) with the stored parameters and the product
        /// settings of the shop.
        /// </summary>
        public dbConfig(IDbConnectionConfiguration appConfig, ApplicationParameters appParameters, IDbConnectionConfigurationParameters parameters, Produkty produkty, bool zMenu)
            : this(appConfig, appParameters)
        {
            this.parameters = parameters;
            this.produkty = produkty;
            this.zMenu = zMenu;
        }

        private void Wczytaj()
        {
            tbServer.Text = appConfig.Server;
            cbWindows.Checked = appConfig.IsWindowsAuthentication;
            tbUser.Text = appConfig.UserName;
            tbPwd.Text = appConfig.Password;
            tbBaza.Text = appConfig.DatabaseName;
            tbAppUser.Text = appConfig.AppUserName;
            tbAppPwd.Text = appConfig.AppPassword;
            // Setting Checked raises CheckedChanged only when its value changes, so a stored false
            // would not run the handler. The direct call sets the enabled state of the login
            // fields in both cases.
            cbWindows_CheckedChanged(cbWindows, EventArgs.Empty);
        }

        /// <summary>The connection string of the settings as entered, to database baza.</summary>
        private string ConnStr(string baza)
        {
            // A 10-second ConnectTimeout bounds how long a test against a wrong server waits.
            SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder
            {
                DataSource = tbServer.Text.Trim(),
                InitialCatalog = baza,
                ApplicationName = appParameters.AppName ?? string.Empty,
                ConnectTimeout = 10,
                IntegratedSecurity = cbWindows.Checked
            };
            if (!cbWindows.Checked)
            {
                sb.UserID = tbUser.Text;
                sb.Password = tbPwd.Text;
            }
            return sb.ToString();
        }

        private bool Testuj(string connStr)
        {
            string msg;
            bool ok = ConnectionHelper.CheckConnection(connStr, out msg);
            lbStatus.ForeColor = ok ? Color.Green : Color.Red;
            lbStatus.Text = ok ? "Połączenie poprawne." : "Błąd połączenia: " + msg;
            return ok;
        }

        private void cbWindows_CheckedChanged(object sender, EventArgs e)
        {
            tbUser.Enabled = !cbWindows.Checked;
            tbPwd.Enabled = !cbWindows.Checked;
        }

        private void butBaza_Click(object sender, EventArgs e)
        {
            // The database list is read through master, so the server and login are tested there
            // first, and baza_lista opens only when that connection works.
            if (!Testuj(ConnStr("master")))
                return;
            // using disposes the list form, because a form shown with ShowDialog is only hidden
            // when it closes.
            using (baza_lista f = new baza_lista(ConnStr("master"), appParameters.AppName))
            {
                f.ShowDialog(this);
                // An empty dbName, for example when the list is closed without a choice, keeps the
                // database name typed before.
                if (!string.IsNullOrEmpty(f.dbName))
                    tbBaza.Text = f.dbName;
            }
        }

        private void butTest_Click(object sender, EventArgs e)
        {
            Testuj(ConnStr(tbBaza.Text.Trim()));
        }

        private void butZapisz_Click(object sender, EventArgs e)
        {
            // The configuration saves each value as it is set: only settings that connect are stored.
            IsConnectionCorrect = tbBaza.Text.Trim() != string.Empty && Testuj(ConnStr(tbBaza.Text.Trim()));
            // An empty name is refused before Testuj runs, because an empty Initial Catalog can
            // still connect to the login's default database.
            if (!IsConnectionCorrect)
                return;
            // The server and database name are stored trimmed, as ConnStr used them; the login,
            // password and operator fields are stored as typed.
            appConfig.Server = tbServer.Text.Trim();
            appConfig.IsWindowsAuthentication = cbWindows.Checked;
            appConfig.UserName = tbUser.Text;
            appConfig.Password = tbPwd.Text;
            appConfig.DatabaseName = tbBaza.Text.Trim();
            appConfig.AppUserName = tbAppUser.Text;
            appConfig.AppPassword = tbAppPwd.Text;
            Close();
        }

        private void butAnuluj_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The loop pairs etykiety, pola and y by index, so the three arrays must keep the same
        /// length and order. tbBaza is narrowed to 185 so it ends at 140 + 185 = 325, which leaves
        /// butBaza at 330 to 360, where the other fields end.
        /// </summary>
        private void InitializeComponent()
        {
            tbServer = new TextBox();
            cbWindows = new CheckBox();
            tbUser = new TextBox();
            tbPwd = new TextBox();
            tbBaza = new TextBox();
            butBaza = new Button();
            tbAppUser = new TextBox();
            tbAppPwd = new TextBox();
            lbHelp = new Label();
            lbStatus = new Label();
            butTest = new Button();
            butZapisz = new Button();
            butAnuluj = new Button();
            SuspendLayout();

            string[] etykiety = { "Serwer:", "Użytkownik:", "Hasło:", "Baza danych:", "Operator:", "Hasło operatora:" };
            TextBox[] pola = { tbServer, tbUser, tbPwd, tbBaza, tbAppUser, tbAppPwd };
            int[] y = { 15, 75, 105, 135, 180, 210 };
            for (int i = 0; i < pola.Length; i++)
            {
                Controls.Add(new Label { Text = etykiety[i], Location = new Point(12, y[i] + 3), Size = new Size(120, 20) });
                pola[i].Location = new Point(140, y[i]);
                pola[i].Size = new Size(220, 22);
                Controls.Add(pola[i]);
            }
            tbPwd.PasswordChar = '*';
            tbAppPwd.PasswordChar = '*';
            tbBaza.Size = new Size(185, 22);
            butBaza.Text = "...";
            butBaza.Location = new Point(330, 134);
            butBaza.Size = new Size(30, 24);
            butBaza.Click += butBaza_Click;
            cbWindows.Text = "Uwierzytelnianie systemu Windows";
            cbWindows.Location = new Point(140, 45);
            cbWindows.Size = new Size(260, 22);
            cbWindows.CheckedChanged += cbWindows_CheckedChanged;
            lbHelp.Text = "Operator i hasło to dane logowania do programu Subiekt GT.";
            lbHelp.Location = new Point(12, 240);
            lbHelp.Size = new Size(360, 20);
            lbHelp.Visible = false;
            lbStatus.Location = new Point(12, 265);
            lbStatus.Size = new Size(360, 36);
            butTest.Text = "Testuj";
            butTest.Location = new Point(12, 305);
            butTest.Click += butTest_Click;
            butZapisz.Text = "Zapisz";
            butZapisz.Location = new Point(200, 305);
            butZapisz.Click += butZapisz_Click;
            butAnuluj.Text = "Anuluj";
            butAnuluj.Location = new Point(285, 305);
            butAnuluj.Click += butAnuluj_Click;
            Controls.AddRange(new Control[] { butBaza, cbWindows, lbHelp, lbStatus, butTest, butZapisz, butAnuluj });

            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(380, 340);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "dbConfig";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Połączenie z bazą danych";
            ResumeLayout(false);
        }
    }
}
