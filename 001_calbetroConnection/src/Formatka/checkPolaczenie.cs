/*
 * Tests a database connection on a background thread while a marquee bar runs, and lets the user
 * open a configuration dialog when the test fails. Load starts the worker; DoWork builds a
 * connection string from the configuration and records the outcome in Error and Msg. The
 * completion handler, back on the UI thread, either closes the form or shows the error and leaves
 * the Konfiguruj button enabled. A configuration attempt either closes the form at once or reruns
 * the same check, and a later success then shows a confirmation before closing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace calbetro.Connection.Formatka
{
    public class checkPolaczenie : Form
    {
        #region Private Fields

        private bool q;
        /// <summary>
        /// Set once the user has gone through the configuration dialog without a confirmed
        /// connection; it makes a later successful check show a success message before closing.
        /// </summary>
        private bool pPrzejscie;

        private string r;
        private bool s;
        private bool t;

        #endregion Private Fields

        #region Public Properties

        public bool Polaczenie
        {
            get
            {
                return q;
            }
            set
            {
                q = value;
            }
        }

        public string Msg
        {
            get
            {
                return r;
            }
            set
            {
                r = value;
            }
        }
        /// <summary>
        /// True when the last check failed; false when the form closes after a passing check or a
        /// confirmed configuration.
        /// </summary>
        public bool Error
        {
            get
            {
                return s;
            }
            set
            {
                s = value;
            }
        }
        public bool HelpSubiekt 
        {
            get
            {
                return t;
            }
            set
            {
                t = value;
            }
        }

        #endregion Public Properties

        #region Public Constructors

        public checkPolaczenie(string ConnStr, Connection.Configuration.IDbConnectionConfiguration appConfig, Connection.Configuration.ApplicationParameters appParameters)
        {
            InitializeComponent();
            this.ConnStr = ConnStr;
            this.appConfig = appConfig;
            this.appParameters = appParameters;
        }

        #endregion Public Constructors

        #region Private Methods

        private void checkPolaczenie_Load(object sender, EventArgs e)
        {
            pBbaza.Style = ProgressBarStyle.Marquee;
            bWCheck.RunWorkerAsync();

        }

        /// <summary>
        /// Shows dbConfig modally and passes HelpSubiekt on. A confirmed connection closes this
        /// form with Error false and no recheck. Otherwise the check reruns, and the button is
        /// disabled so it cannot start the worker again while it is busy, which BackgroundWorker
        /// rejects with an exception.
        /// </summary>
        private void butKonf_Click(object sender, EventArgs e)
        {
            var o = new dbConfig(appConfig, appParameters) {
               HelpSubiekt = HelpSubiekt
            };

            o.ShowDialog();

            if (o.IsConnectionCorrect)
            {
                Error = false;
                this.Close();
            }
            else
            {
                pPrzejscie = true;
                bWCheck.RunWorkerAsync();
                butKonf.Enabled = false;
                lbText.Text = ("Weryfikowanie ustawień połączenia...");
            }
        }

        /// <summary>
        /// Runs on a worker thread, so it only sets Error and Msg and touches no controls. The
        /// check fails when the connection test fails, and also when the configured database name
        /// is empty even though the server answers.
        /// </summary>
        private void bWCheck_DoWork(object sender, DoWorkEventArgs e)
        {
            var connStr = Connection.Helpers.ConnectionStringHelper.BuildConnectionString(appConfig, appParameters, 10);
            string message = string.Empty;

            if (!Connection.Helpers.ConnectionHelper.CheckConnection(connStr, out message) || appConfig.DatabaseName == string.Empty)
            { 
                Msg = ("Przy testowaniu połączenia wystąpił błąd");
                Error = true;
            }
            else
            {
                Error = false; 
                Msg = string.Empty;
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork; an exception thrown in DoWork arrives as e.Error and
        /// counts as a failed check. On failure the form stays open with the button enabled. On
        /// success it closes, announcing the success first only if the configuration dialog was
        /// used.
        /// </summary>
        private void bWCheck_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            butKonf.Enabled = true;
            pBbaza.Style = ProgressBarStyle.Blocks;

            if (e.Error != null)
            {
                Msg = ("Przy testowaniu połączenia wystąpił błąd");
                Error = true;
            }

            if (Error)
            {
                MessageBox.Show(this, Msg, ("Błąd"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                lbText.Text = (" ");
            }
            else
            {
                if (!Error && pPrzejscie)
                {
                    MessageBox.Show(this, ("Pomyślnie zaloguwano do wybranej bazy danych."), ("Sukces"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }
                else
                {
                    if (!Error)
                    {
                        Close();
                    }
                }
            }
        }

        private readonly Connection.Configuration.IDbConnectionConfiguration appConfig;
        private readonly Connection.Configuration.ApplicationParameters appParameters;

        private readonly string ConnStr;

        private IContainer components;
        private Button butKonf;
        private GroupBox groupBox1;
        private Label lbText;
        private ProgressBar pBbaza;
        private BackgroundWorker bWCheck;

        /// <summary>
        /// Sets the window back to 308 by 175 pixels after any resize, so its size cannot be
        /// changed.
        /// </summary>
        private void checkPolaczenie_Resize(object sender, EventArgs e)
        {
            this.Size = new Size(308, 175);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.butKonf = new Button();
            this.groupBox1 = new GroupBox();
            this.lbText = new Label();
            this.pBbaza = new ProgressBar();
            this.bWCheck = new BackgroundWorker();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // butKonf
            // 
            this.butKonf.Enabled = false;
            this.butKonf.Location = new Point(133, 110);
            this.butKonf.Margin = new Padding(4, 4, 4, 4);
            this.butKonf.Name = "butKonf";
            this.butKonf.Size = new Size(100, 28);
            this.butKonf.TabIndex = 2;
            this.butKonf.Text = "Konfiguruj";
            this.butKonf.UseVisualStyleBackColor = true;
            this.butKonf.Click += new EventHandler(this.butKonf_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.butKonf);
            this.groupBox1.Controls.Add(this.lbText);
            this.groupBox1.Controls.Add(this.pBbaza);
            this.groupBox1.Location = new Point(9, 15);
            this.groupBox1.Margin = new Padding(4, 4, 4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(4, 4, 4, 4);
            this.groupBox1.Size = new Size(371, 145);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Połączenie z bazą danych";
            // 
            // lbText
            // 
            this.lbText.AutoSize = true;
            this.lbText.Location = new Point(20, 79);
            this.lbText.Margin = new Padding(4, 0, 4, 0);
            this.lbText.Name = "lbText";
            this.lbText.Size = new Size(238, 17);
            this.lbText.TabIndex = 1;
            this.lbText.Text = "Weryfikowanie ustawień połączenia...";
            // 
            // pBbaza
            // 
            this.pBbaza.Location = new Point(24, 36);
            this.pBbaza.Margin = new Padding(4, 4, 4, 4);
            this.pBbaza.Name = "pBbaza";
            this.pBbaza.Size = new Size(319, 28);
            this.pBbaza.TabIndex = 0;
            // 
            // bWCheck
            // 
            this.bWCheck.DoWork += new DoWorkEventHandler(this.bWCheck_DoWork);
            this.bWCheck.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bWCheck_RunWorkerCompleted);
            // 
            // checkPolaczenie
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ClientSize = new Size(389, 171);
            this.Controls.Add(this.groupBox1);
            this.Margin = new Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "checkPolaczenie";
            this.ShowIcon = false;
            this.Text = "Sprawdzanie połączenia";
            this.Load += new EventHandler(this.checkPolaczenie_Load);
            this.Resize += new EventHandler(this.checkPolaczenie_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Private Methods
    }
}
