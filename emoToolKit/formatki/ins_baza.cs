/*
 * A form base that runs one SQL Server maintenance command on a BackgroundWorker, with three
 * subclasses that back up, restore and shrink the database named EmoBaza. The constructor builds
 * the controls and wires the worker. Start hands the file box's text to the subclass's Wykonaj,
 * and its returned message, or the exception's, goes to the label and, when evLog is set, to the
 * event log. Polecenie is the shared runner: it points the connection at a given database and
 * passes EmoBaza as @Baza and the file as @Plik.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;
using calbetro.Core.Helpers;

namespace emoToolKit.formatki
{
    /// <summary>
    /// Common frame of the Serwis forms: a file (or none), a start button, a moving bar while the
    /// job runs on a worker, and the outcome shown and written to evLog.
    /// </summary>
    public abstract partial class ins_baza : Form
    {
        protected readonly string ConnStr;
        protected readonly TextBox txtPlik = new TextBox { Dock = DockStyle.Fill };
        private readonly Button butPlik = new Button { Text = "...", Width = 30, Dock = DockStyle.Right };
        private readonly Button butStart = new Button { Dock = DockStyle.Bottom, Height = 30 };
        private readonly ProgressBar pBar = new ProgressBar { Dock = DockStyle.Bottom, Style = ProgressBarStyle.Continuous };
        private readonly Label lbInfo = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
        /// <summary>
        /// Reports no progress, so the bar only moves as a marquee while the job runs.
        /// </summary>
        private readonly BackgroundWorker bWpraca = new BackgroundWorker();

        public EventLogHelper evLog { get; set; }

        /// <summary>The program's database the job works on.</summary>
        public string EmoBaza { get; set; }

        public string App { get; set; }

        protected ins_baza(string connStr, string tytul, string start, bool zPlikiem)
        {
            ConnStr = connStr;
            Text = tytul;
            butStart.Text = start;
            ClientSize = new System.Drawing.Size(460, 150);
            Controls.Add(lbInfo);
            // Only forms built with zPlikiem get the file row; the others still pass the box's
            // empty text to Wykonaj.
            if (zPlikiem)
            {
                Panel p = new Panel { Dock = DockStyle.Top, Height = 26, Padding = new Padding(6, 3, 6, 0) };
                p.Controls.Add(txtPlik);
                p.Controls.Add(butPlik);
                Controls.Add(p);
                butPlik.Click += (s, e) => WybierzPlik();
            }
            Controls.Add(pBar);
            Controls.Add(butStart);
            butStart.Click += butStart_Click;
            // Runs on the worker thread: what Wykonaj returns becomes e.Result, and what it throws
            // becomes e.Error.
            bWpraca.DoWork += (s, e) => e.Result = Wykonaj(txtPlik.Text);
            bWpraca.RunWorkerCompleted += bWpraca_RunWorkerCompleted;
            // Closing is refused while the job runs, so the completion handler still finds its
            // controls.
            FormClosing += (s, e) => { if (bWpraca.IsBusy) e.Cancel = true; };
        }

        protected abstract void WybierzPlik();

        /// <summary>Runs the job; returns the message for the user.</summary>
        protected abstract string Wykonaj(string plik);

        protected void Polecenie(string baza, string sql, string plik)
        {
            // Same server and login, another database: for example, backup and shrink connect to
            // master.
            SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder(ConnStr) { InitialCatalog = baza };
            using (SqlConnection conn = new SqlConnection(sb.ConnectionString))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    // 3600 seconds lets one command run for up to an hour before the client gives
                    // up.
                    cmd.CommandTimeout = 3600;
                    cmd.Parameters.AddWithValue("@Baza", EmoBaza);
                    // Callers without a file pass null, and their SQL then must not use @Plik.
                    if (plik != null) cmd.Parameters.AddWithValue("@Plik", plik);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        private void butStart_Click(object sender, EventArgs e)
        {
            // Keeps a second run from starting while the first is still going.
            if (bWpraca.IsBusy) return;
            butStart.Enabled = false;
            pBar.Style = ProgressBarStyle.Marquee;
            lbInfo.Text = "Proszę czekać...";
            bWpraca.RunWorkerAsync();
        }

        private void bWpraca_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pBar.Style = ProgressBarStyle.Continuous;
            butStart.Enabled = true;
            bool blad = e.Error != null;
            // e.Error is set when Wykonaj threw; e.Result is read only otherwise, since reading it
            // after an error throws.
            lbInfo.Text = blad ? e.Error.Message : (string)e.Result;
            // The entry type follows the outcome: Error when the job threw, Information otherwise.
            if (evLog != null) evLog.WriteEntry(Text + ": " + lbInfo.Text, blad ? EventLogEntryType.Error : EventLogEntryType.Information);
        }
    }

    /// <summary>Serwis / Kopia bazy danych: a full backup of the program's database to a file.</summary>
    public partial class ins_backup : ins_baza
    {
        public ins_backup(string connStr) : base(connStr, "Kopia bazy danych", "Wykonaj kopię", true) { }

        protected override void WybierzPlik()
        {
            // Suggests EmoBaza, an underscore and today's date as year, month and day, with the
            // .bak extension.
            using (SaveFileDialog d = new SaveFileDialog { Filter = "Kopia bazy *.bak|*.bak", FileName = EmoBaza + "_" + DateTime.Now.ToString("yyyyMMdd") + ".bak" })
                if (d.ShowDialog(this) == DialogResult.OK) txtPlik.Text = d.FileName;
        }

        protected override string Wykonaj(string plik)
        {
            // WITH INIT overwrites any backup sets already in the file instead of adding to them.
            Polecenie("master", "BACKUP DATABASE @Baza TO DISK = @Plik WITH INIT", plik);
            return "Kopia bazy danych wykonana: " + plik;
        }
    }

    /// <summary>Serwis / Odtworzenie bazy danych: the program's database replaced from a backup file, run on the master database Mssql.</summary>
    public partial class ins_restore : ins_baza
    {
        public ins_restore(string connStr) : base(connStr, "Odtworzenie bazy danych", "Odtwórz bazę", true) { }

        public string Mssql { get; set; }

        protected override void WybierzPlik()
        {
            using (OpenFileDialog d = new OpenFileDialog { Filter = "Kopia bazy *.bak|*.bak" })
                if (d.ShowDialog(this) == DialogResult.OK) txtPlik.Text = d.FileName;
        }

        protected override string Wykonaj(string plik)
        {
            // Runs from database Mssql rather than the one being replaced; WITH REPLACE lets the
            // restore overwrite the existing database.
            Polecenie(Mssql, "RESTORE DATABASE @Baza FROM DISK = @Plik WITH REPLACE", plik);
            return "Baza danych odtworzona z pliku: " + plik;
        }
    }

    /// <summary>Serwis / Kompaktowanie bazy danych: the program's database shrunk.</summary>
    public partial class ins_kompaktowanie : ins_baza
    {
        public ins_kompaktowanie(string connStr) : base(connStr, "Kompaktowanie bazy danych", "Kompaktuj bazę", false) { }

        /// <summary>
        /// This form has no file row, so there is nothing to pick.
        /// </summary>
        protected override void WybierzPlik() { }

        protected override string Wykonaj(string plik)
        {
            // null keeps @Plik off the command, and the empty file text is ignored.
            Polecenie("master", "DBCC SHRINKDATABASE (@Baza)", null);
            return "Baza danych skompaktowana.";
        }
    }
}
