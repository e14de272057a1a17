/*
 * Lists a shop's distributor files from table pliki, downloads each address into a per-shop
 * temporary folder and hands each downloaded file to parser methods that the database names for
 * its distributor and file type. Pliki is the one query that the grid and both steps read,
 * filtered by Sklep, Dystrybutor and TypPliku. Download and Przetwarzanie run in that order on one
 * BackgroundWorker and share ErrMsg, CzasPobierania and Czas: Download clears ErrMsg and
 * Przetwarzanie adds to it. The only link between the two steps is the file name, the row's pl_Id,
 * in the folder that Katalog gives.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using calbetro.Core.Helpers;
using calbetro.Core.Rejestry.Helpers;

namespace emoToolKit.formatki.ListaPlikow
{
    /// <summary>
    /// Cennik / Pliki: the distributors' data files of the shop configuration Sklep (table pliki:
    /// pl_Nazwa, pl_Plik = address, pl_Dystrybutor, pl_Typ, pl_Przetworzony). Download fetches
    /// them into the temporary folder and Przetwarzanie takes them in through each distributor's
    /// parser; both also run unattended (Main's TypDystrybut/TXML switches narrow them to one
    /// distributor and one file type).
    /// </summary>
    public partial class ac_pliki : Form
    {
        private readonly IDystrybutorzyFormCreator creator;
        private readonly DataGridView dGVpliki = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        private readonly ToolStrip tS = new ToolStrip();
        private readonly StatusStrip sS = new StatusStrip();
        private readonly ToolStripStatusLabel tSSLabel = new ToolStripStatusLabel();
        /// <summary>
        /// Both public steps send their status text through ReportProgress, so any worker passed to
        /// them needs WorkerReportsProgress set, as this one has it.
        /// </summary>
        private readonly BackgroundWorker bWpobierz = new BackgroundWorker { WorkerReportsProgress = true };
        private DataTable dtPliki = new DataTable("pliki");

        public ac_pliki(IDystrybutorzyFormCreator creator)
        {
            this.creator = creator;
            ErrMsg = string.Empty;
            Text = "Pliki dystrybutorów";
            ClientSize = new System.Drawing.Size(780, 460);
            // A second click while the worker runs is ignored, since RunWorkerAsync on a busy
            // worker throws.
            tS.Items.Add(new ToolStripButton("Pobierz i przetwórz", null, (s, e) => { if (!bWpobierz.IsBusy) bWpobierz.RunWorkerAsync(); }));
            tS.Items.Add(new ToolStripButton("Dystrybutorzy", null, (s, e) => PokazDystrybutorow()));
            sS.Items.Add(tSSLabel);
            Controls.Add(dGVpliki);
            Controls.Add(tS);
            Controls.Add(sS);
            Load += (s, e) => Zaladuj();
            // Runs off the UI thread: Download has to finish before Przetwarzanie looks for files,
            // and neither step touches the controls; both only report text.
            bWpobierz.DoWork += (s, e) => { Download((BackgroundWorker)s); Przetwarzanie((BackgroundWorker)s); };
            // Every ReportProgress call in this form passes a status string as its UserState.
            bWpobierz.ProgressChanged += (s, e) => tSSLabel.Text = e.UserState.ToString();
            // Runs back on the UI thread: the grid is reloaded to show the new pl_Przetworzony
            // values, and any gathered error text is shown in place of the time.
            bWpobierz.RunWorkerCompleted += (s, e) => { Zaladuj(); tSSLabel.Text = ErrMsg != string.Empty ? ErrMsg : "Gotowe. Czas: " + Czas; };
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
            // One folder per shop configuration under the user's temp path, for example shop 3
            // gets a folder whose name ends in _3.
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
            // A failed query keeps the old table in the grid and puts the message in the status
            // bar.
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
            // Opens as a sibling MDI child under this form's MdiParent; when this form has none,
            // it opens as an ordinary window.
            f.MdiParent = MdiParent;
            f.Show();
        }

        /// <summary>Downloads every file of the list into Katalog(Sklep) as {pl_Id}{extension}; failures are gathered in ErrMsg.</summary>
        public void Download(BackgroundWorker worker)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // Cleared only here; Przetwarzanie adds to it, so after a full run it holds the errors
            // of both steps.
            ErrMsg = string.Empty;
            try
            {
                DataTable dt = Pliki();
                // Creates the folder when it is missing; files already in it stay until a download
                // of the same name overwrites them.
                Directory.CreateDirectory(Katalog(Sklep));
                int i = 0;
                foreach (DataRow r in dt.Rows)
                {
                    i++;
                    worker.ReportProgress(i, string.Format("Pobieranie {0}/{1}: {2}", i, dt.Rows.Count, r["pl_Nazwa"]));
                    string adres = r["pl_Plik"].ToString();
                    try
                    {
                        // Named by pl_Id plus the extension of the address's path: pl_Id 12 at an
                        // address ending in /ceny.xml becomes 12.xml, and a path with no extension
                        // gives a bare 12. An address that isn't absolute makes new Uri throw,
                        // which counts as this file's failure.
                        string cel = Path.Combine(Katalog(Sklep), r["pl_Id"] + Path.GetExtension(new Uri(adres).AbsolutePath));
                        using (WebClient client = new WebClient()) client.DownloadFile(adres, cel);
                    }
                    catch (Exception ex)
                    {
                        // One failed file doesn't stop the rest; its name and message go on their
                        // own line of ErrMsg.
                        ErrMsg += string.Format("{0}: {1}{2}", r["pl_Nazwa"], ex.Message, Environment.NewLine);
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached when the list or the folder can't be had; then no file is downloaded.
                ErrMsg += ex.Message + Environment.NewLine;
            }
            CzasPobierania = sw.Elapsed;
            // Holds only the download time until Przetwarzanie adds its own.
            Czas = sw.Elapsed;
        }

        /// <summary>
        /// Takes in each downloaded file of the list through its distributor's parser: the assembly
        /// dystrybutor_assembly.dysta_Assembly (in the program's folder) and, for the file's type, the
        /// methods dystrybutor_plik_assembly names ("Namespace.Type.Method": dystpa_Metoda, then
        /// dystpa_Metoda2), row by row in dystpa_Kolejnosc order, each called with (connection string,
        /// shop, distributor, file). A file taken in is marked pl_Przetworzony; one not downloaded,
        /// without a parser or whose parser failed is not, and the last two say why in ErrMsg.
        /// </summary>
        public void Przetwarzanie(BackgroundWorker worker)
        {
            Stopwatch sw = Stopwatch.StartNew();
            try
            {
                // The list is read again, so the grid's rows play no part here; files are matched
                // to rows by pl_Id alone.
                DataTable dt = Pliki();
                using (SqlConnection conn = new SqlConnection(ConnStr))
                {
                    conn.Open();
                    int i = 0;
                    foreach (DataRow r in dt.Rows)
                    {
                        i++;
                        string plik = null;
                        if (Directory.Exists(Katalog(Sklep)))
                        {
                            // The pattern for pl_Id 12 matches 12.xml but not 120.xml, and of
                            // several matches the last one listed is kept; a file named just 12
                            // then takes precedence through the second loop.
                            foreach (string f in Directory.GetFiles(Katalog(Sklep), r["pl_Id"] + ".*")) plik = f;
                            foreach (string f in Directory.GetFiles(Katalog(Sklep), r["pl_Id"].ToString())) plik = f;
                        }
                        // Stays false for a file not downloaded, for a missing parser and for a
                        // failed parser, and that value is what the update writes.
                        bool jest = false;
                        if (plik != null)
                        {
                            // Progress is reported only for files that were found, so the shown
                            // count can skip numbers.
                            worker.ReportProgress(i, string.Format("Przetwarzanie {0}/{1}: {2}", i, dt.Rows.Count, r["pl_Nazwa"]));
                            try
                            {
                                jest = Przetworz(conn, r, plik);
                                if (!jest) ErrMsg += string.Format("{0}: brak parsera dystrybutora - plik nie został przetworzony{1}", r["pl_Nazwa"], Environment.NewLine);
                            }
                            catch (Exception ex)
                            {
                                // Reflection's Invoke wraps whatever the parser throws in
                                // TargetInvocationException; the inner exception carries the
                                // parser's own message.
                                if (ex is TargetInvocationException && ex.InnerException != null) ex = ex.InnerException;
                                ErrMsg += string.Format("{0}: {1}{2}", r["pl_Nazwa"], ex.Message, Environment.NewLine);
                            }
                        }
                        // Written for every listed row, so a file absent in this run is marked
                        // unprocessed even if an earlier run took it in. A failing update ends the
                        // loop through the outer catch.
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
            // If Download did not run just before, CzasPobierania still holds its earlier value,
            // zero at first.
            Czas = CzasPobierania + sw.Elapsed;
        }

        /// <summary>Runs the distributor's parser methods on one file; false when the distributor has no parser for the file's type.</summary>
        private bool Przetworz(SqlConnection conn, DataRow r, string plik)
        {
            object assembly;
            using (SqlCommand cmd = new SqlCommand("SELECT dysta_Assembly FROM dystrybutor_assembly WHERE dysta_Dystrybutor = @Dystrybutor", conn))
            {
                cmd.Parameters.AddWithValue("@Dystrybutor", r["pl_Dystrybutor"]);
                // ExecuteScalar gives null when the distributor has no row and DBNull when the
                // column is NULL; both, like a blank name, are caught by the check below.
                assembly = cmd.ExecuteScalar();
            }
            DataTable metody = new DataTable();
            using (SqlCommand cmd = new SqlCommand("SELECT dystpa_Metoda, dystpa_Metoda2 FROM dystrybutor_plik_assembly WHERE dystpa_Dystrybutor = @Dystrybutor AND dystpa_Typ = @Typ ORDER BY dystpa_Kolejnosc", conn))
            {
                cmd.Parameters.AddWithValue("@Dystrybutor", r["pl_Dystrybutor"]);
                cmd.Parameters.AddWithValue("@Typ", r["pl_Typ"]);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd)) da.Fill(metody);
            }
            // Nothing is loaded unless there is both an assembly name and at least one method row.
            if (assembly == null || assembly == DBNull.Value || assembly.ToString().Trim() == string.Empty || metody.Rows.Count == 0)
            {
                return false;
            }

            Assembly parser = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, assembly.ToString().Trim()));
            // The same four arguments go to every method, so each must take a string, two ints and
            // a string in that order: connection string, shop, distributor, file path.
            object[] argumenty = { ConnStr, Sklep, Convert.ToInt32(r["pl_Dystrybutor"]), plik };
            foreach (DataRow m in metody.Rows)
            {
                // Metoda runs before Metoda2 of the same row, and both before the next row.
                foreach (string metoda in new[] { m["dystpa_Metoda"].ToString().Trim(), m["dystpa_Metoda2"].ToString().Trim() })
                {
                    if (metoda == string.Empty) continue;
                    // Split at the last dot: Ns.Parser.Import gives type Ns.Parser and method
                    // Import. A name without a dot, an unknown type or an unknown method throws;
                    // Przetwarzanie records it for this file, and the later methods don't run.
                    int kropka = metoda.LastIndexOf('.');
                    Type typ = parser.GetType(metoda.Substring(0, kropka), true);
                    MethodInfo mi = typ.GetMethod(metoda.Substring(kropka + 1));
                    // Static methods are called without an object; an instance method gets a fresh
                    // object from the type's parameterless constructor at each call.
                    mi.Invoke(mi.IsStatic ? null : Activator.CreateInstance(typ), argumenty);
                }
            }
            // Reached only when every named method ran without throwing.
            return true;
        }
    }
}
