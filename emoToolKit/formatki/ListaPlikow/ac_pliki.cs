using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using calbetro.Core.Helpers;
using calbetro.Core.Rejestry.Helpers;

namespace emoToolKit.formatki.ListaPlikow
{
    /// <summary>
    /// Cennik / Pliki: the distributors' data files of the shop configuration Sklep (table pliki:
    /// pl_Nazwa, pl_Plik = address, pl_Dystrybutor, pl_Typ, pl_Przetworzony). Download fetches
    /// them into the temporary folder and Przetwarzanie marks them taken in; both also run
    /// unattended (Main's TypDystrybut/TXML switches narrow them to one distributor and one file type).
    /// </summary>
    public partial class ac_pliki : Form
    {
        private readonly IDystrybutorzyFormCreator creator;
        private readonly DataGridView dGVpliki = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        private readonly ToolStrip tS = new ToolStrip();
        private readonly StatusStrip sS = new StatusStrip();
        private readonly ToolStripStatusLabel tSSLabel = new ToolStripStatusLabel();
        private readonly BackgroundWorker bWpobierz = new BackgroundWorker { WorkerReportsProgress = true };
        private DataTable dtPliki = new DataTable("pliki");

        public ac_pliki(IDystrybutorzyFormCreator creator)
        {
            this.creator = creator;
            ErrMsg = string.Empty;
            Text = "Pliki dystrybutorów";
            ClientSize = new System.Drawing.Size(780, 460);
            tS.Items.Add(new ToolStripButton("Pobierz i przetwórz", null, (s, e) => { if (!bWpobierz.IsBusy) bWpobierz.RunWorkerAsync(); }));
            tS.Items.Add(new ToolStripButton("Dystrybutorzy", null, (s, e) => PokazDystrybutorow()));
            sS.Items.Add(tSSLabel);
            Controls.Add(dGVpliki);
            Controls.Add(tS);
            Controls.Add(sS);
            Load += (s, e) => Zaladuj();
            bWpobierz.DoWork += (s, e) => { Download((BackgroundWorker)s); Przetwarzanie((BackgroundWorker)s); };
            bWpobierz.ProgressChanged += (s, e) => tSSLabel.Text = e.UserState.ToString();
            bWpobierz.RunWorkerCompleted += (s, e) => { tSSLabel.Text = ErrMsg != string.Empty ? ErrMsg : "Gotowe. Czas: " + Czas; Zaladuj(); };
        }

        public string Soft { get; set; }
        public string ConnStr { get; set; }
        public int Sklep { get; set; }

        /// <summary>Only this distributor's files (0: all).</summary>
        public int Dystrybutor { get; set; }

        /// <summary>Only files of this type (pl_Typ; 0: all).</summary>
        public int TypPliku { get; set; }

        public Logowanie uLogowanie { get; set; }
        public Produkty uProdukty { get; set; }
        public string ErrMsg { get; private set; }

        /// <summary>How long the download and the processing took.</summary>
        public TimeSpan Czas { get; private set; }

        /// <summary>How long the download took.</summary>
        public TimeSpan CzasPobierania { get; private set; }

        /// <summary>Folder the files are downloaded into.</summary>
        public static string Katalog(int sklep)
        {
            return Path.Combine(Path.GetTempPath(), "mellaZo_pliki_" + sklep);
        }

        private DataTable Pliki()
        {
            DataTable dt = new DataTable("pliki");
            using (SqlConnection conn = new SqlConnection(ConnStr))
            using (SqlCommand cmd = new SqlCommand("SELECT pl_Id, pl_Nazwa, pl_Plik, pl_Dystrybutor, pl_Typ, pl_Przetworzony FROM pliki WHERE pl_Sklep = @Sklep AND (@Dystrybutor = 0 OR pl_Dystrybutor = @Dystrybutor) AND (@Typ = 0 OR pl_Typ = @Typ) ORDER BY pl_Dystrybutor, pl_Nazwa", conn))
            {
                cmd.Parameters.AddWithValue("@Sklep", Sklep);
                cmd.Parameters.AddWithValue("@Dystrybutor", Dystrybutor);
                cmd.Parameters.AddWithValue("@Typ", TypPliku);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd)) da.Fill(dt);
            }
            return dt;
        }

        private void Zaladuj()
        {
            try
            {
                dtPliki = Pliki();
                dGVpliki.DataSource = dtPliki.DefaultView;
                tSSLabel.Text = string.Format("Plików: {0}", dtPliki.Rows.Count);
            }
            catch (Exception ex)
            {
                tSSLabel.Text = ex.Message;
            }
        }

        private void PokazDystrybutorow()
        {
            Form f = creator.CreateDystrybutorzyForm(ConnStr, Sklep, new EventLogHelper(ConnStr, Sklep, Soft, true, true));
            f.MdiParent = MdiParent;
            f.Show();
        }

        /// <summary>Downloads every file of the list into Katalog(Sklep) as {pl_Id}{extension}; failures are gathered in ErrMsg.</summary>
        public void Download(BackgroundWorker worker)
        {
            Stopwatch sw = Stopwatch.StartNew();
            ErrMsg = string.Empty;
            try
            {
                DataTable dt = Pliki();
                Directory.CreateDirectory(Katalog(Sklep));
                int i = 0;
                foreach (DataRow r in dt.Rows)
                {
                    i++;
                    worker.ReportProgress(i, string.Format("Pobieranie {0}/{1}: {2}", i, dt.Rows.Count, r["pl_Nazwa"]));
                    string adres = r["pl_Plik"].ToString();
                    try
                    {
                        string cel = Path.Combine(Katalog(Sklep), r["pl_Id"] + Path.GetExtension(new Uri(adres).AbsolutePath));
                        using (WebClient client = new WebClient()) client.DownloadFile(adres, cel);
                    }
                    catch (Exception ex)
                    {
                        ErrMsg += string.Format("{0}: {1}{2}", r["pl_Nazwa"], ex.Message, Environment.NewLine);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrMsg += ex.Message + Environment.NewLine;
            }
            CzasPobierania = sw.Elapsed;
            Czas = sw.Elapsed;
        }

        /// <summary>Marks each downloaded file of the list as taken in (pl_Przetworzony) and the others as not.</summary>
        public void Przetwarzanie(BackgroundWorker worker)
        {
            Stopwatch sw = Stopwatch.StartNew();
            try
            {
                DataTable dt = Pliki();
                using (SqlConnection conn = new SqlConnection(ConnStr))
                {
                    conn.Open();
                    foreach (DataRow r in dt.Rows)
                    {
                        bool jest = Directory.Exists(Katalog(Sklep)) && Directory.GetFiles(Katalog(Sklep), r["pl_Id"] + ".*").Length + Directory.GetFiles(Katalog(Sklep), r["pl_Id"].ToString()).Length > 0;
                        using (SqlCommand cmd = new SqlCommand("UPDATE pliki SET pl_Przetworzony = @Przetworzony WHERE pl_Id = @Id", conn))
                        {
                            cmd.Parameters.AddWithValue("@Przetworzony", jest);
                            cmd.Parameters.AddWithValue("@Id", r["pl_Id"]);
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                worker.ReportProgress(100, "Przetwarzanie zakończone.");
            }
            catch (Exception ex)
            {
                ErrMsg += ex.Message + Environment.NewLine;
            }
            Czas = CzasPobierania + sw.Elapsed;
        }
    }
}
