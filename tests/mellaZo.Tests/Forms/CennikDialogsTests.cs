/*
 * Tests the Cennik dialogs against the emo and Subiekt_Demo databases. Each test body runs inside
 * Uruchom. Uruchom points the program's static connection settings (the cmd switches of
 * DbConfigParameters, a temporary settings file, shop 1) at the test server and starts a UI timer
 * that answers modal dialogs; it restores the settings afterwards. Forms are shown and their
 * background workers awaited with Czekaj; private fields and handlers are reached through Pole and
 * Wywolaj. Rows are seeded with DatabaseFixture.Wykonaj and checked with Liczba, and the dialog
 * texts gathered in okna are also asserted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using calbetro.Connection.Connection.Configuration;
using calbetro.Connection.Formatka;
using emoToolKit.objekty.help;
using mellaZo.Formatki.Cennik;
using mellaZo.objekty;
using mellaZo.Tests.Database;
using Telerik.WinControls.UI;
using Xunit;

namespace mellaZo.Tests.Forms
{
    /// <summary>
    /// The Cennik dialogs, each made as Main makes it, on the program's connection to the
    /// SQL Server stand-in. A timer answers the message boxes: "Yes" where asked, else closes them.
    /// </summary>
    [Collection("Database")]
    public class CennikDialogsTests
    {
        /// <summary>
        /// Holds the text of every modal dialog the timer met, including the text of each control
        /// inside it. xUnit makes a new instance for each test, so the list starts empty in every
        /// test.
        /// </summary>
        private readonly List<string> okna = new List<string>();

        [DatabaseFact]
        public void DistributorAddedInTheDialogIsListedReportedAndDeleted()
        {
            // The random suffix keeps the name unique across runs, so Single below finds exactly
            // this distributor.
            string nazwa = "Hurtownia " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Fixed ids of 914 let the two combo boxes select the seeded file type and branch.
            // Deleting them first keeps a rerun from adding a second copy.
            DatabaseFixture.Wykonaj("emo", "DELETE FROM sl_pliki WHERE plt_Id = 914; INSERT INTO sl_pliki (plt_Id, plt_Nazwa) VALUES (914, 'CSV'); " +
                "DELETE FROM dystrybutor_branza WHERE dystb_Id = 914; INSERT INTO dystrybutor_branza (dystb_Id, dystb_Nazwa) VALUES (914, 'AGD')");
            Uruchom(() =>
            {
                // As the distributors form's "dodaj nowego dystrybutora" opens it.
                a2c_nowy_dystrybutor nowy = new a2c_nowy_dystrybutor(Main.GetConnemoDB());
                nowy.Show();
                Czekaj(nowy, "bwLoad");
                Pole<TextBox>(nowy, "txtNazwaDystrybutora").Text = nazwa;
                Pole<TextBox>(nowy, "txtLink").Text = "http://127.0.0.1/cennik.csv";
                Pole<ComboBox>(nowy, "cbTypPliku").SelectedValue = 914;
                Pole<ComboBox>(nowy, "cbBranza").SelectedValue = 914;
                // On success the add handler disposes the dialog. On failure, the assertion
                // message shows the dialog texts, joined by " | ".
                Wywolaj(nowy, "butDodajDystrybutora_Click", null, EventArgs.Empty);
                Assert.True(nowy.IsDisposed, string.Join(" | ", okna));

                using (a2c_dystrybutorzy f = new a2c_dystrybutorzy(Main.GetConnStr(Konfiguracja.emoDB)) { sklep = 1, IdProgramu = 1, Firma = 1 })
                {
                    f.Show();
                    Czekaj(f, "bWload");
                    RadGridView grid = Pole<RadGridView>(f, "dgvDystrybutorzy");
                    // Single fails if the new name is listed zero times or twice.
                    GridViewRowInfo wiersz = grid.Rows.Single(r => nazwa.Equals(r.Cells["Nazwa"].Value));
                    int id = (int)wiersz.Cells["ID"].Value;
                    Assert.Equal(id, wiersz.Cells["Dystrybutor"].Value);
                    // A distributor just added is listed as not active.
                    Assert.Equal(false, wiersz.Cells["dystr_Aktywny"].Value);

                    // The report: the distributor's products not updated (status 98/99 left out), from the first selected cell.
                    DatabaseFixture.Wykonaj("Subiekt_Demo", "INSERT INTO products (twr_kod, name, status_akt, category_id, sklep_id, dystrybutor_id) VALUES ('R-1', 'Kabel', 1, 7, 1, " + id + ")");
                    wiersz.IsSelected = true;
                    // Making the row's first cell current puts it first in SelectedCells; its
                    // value is cast to int below as the distributor id.
                    Pole<DataGridView>(grid, "grid").CurrentCell = Pole<DataGridView>(grid, "grid").Rows[wiersz.Index].Cells[0];
                    string plik = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
                    // The worker's inputs, the distributor and the output path, are set by
                    // reflection in place of the menu that would set them.
                    typeof(a2c_dystrybutorzy).GetField("dystrybutor", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, (int)grid.SelectedCells[0].Value);
                    typeof(a2c_dystrybutorzy).GetField("filePathLocation", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, plik);
                    // DoWork runs synchronously on this thread with a null sender, so errMsg and
                    // the file can be checked at once.
                    Wywolaj(f, "bWimport_DoWork", null, new DoWorkEventArgs(null));
                    Assert.Equal(string.Empty, Pole<string>(f, "errMsg"));
                    Assert.True(File.Exists(plik));
                    File.Delete(plik);

                    // Deleting asks (answered "Yes"), removes it, its parameters too, and reloads the list.
                    DatabaseFixture.Wykonaj("emo", "INSERT INTO parametry (par_Nazwa, par_Sklep) VALUES ('" + nazwa + "', 1); INSERT INTO parametry_Wartosci (parw_Parametr, parw_Wartosc, parw_JM, parw_Typ, parw_Dystrybutor) SELECT par_Id, 'czarny', '', 'T', " + id + " FROM parametry WHERE par_Nazwa = '" + nazwa + "'");
                    // The timer answers the confirmation with Yes. The deletion worker is awaited
                    // first, then the list reload it starts.
                    Wywolaj(f, "usuwanieDystrybutoraToolStripMenuItem_Click", null, EventArgs.Empty);
                    Czekaj(f, "bwUsuwanie");
                    Czekaj(f, "bWload");
                    Assert.DoesNotContain(grid.Rows, r => nazwa.Equals(r.Cells["Nazwa"].Value));
                    Assert.Equal(0, Liczba("emo", "SELECT COUNT(*) FROM sl_dystrybutor WHERE dyst_Id = " + id));
                    // The parameter row seeded under the distributor's name is removed as well.
                    Assert.Equal(0, Liczba("emo", "SELECT COUNT(*) FROM parametry WHERE par_Nazwa = '" + nazwa + "'"));
                }
            });
        }

        [DatabaseFact]
        public void ErrorDescriptionShowsTheMessage()
        {
            string komunikat = "Konflikt klucza " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // A unique message, so finding it in okna proves this row's description was shown.
            DatabaseFixture.Wykonaj("emo", "INSERT INTO error (e_Nr, e_Proc, e_Message) VALUES ('547', 'p', '" + komunikat + "')");
            Uruchom(() =>
            {
                using (a2c_error f = new a2c_error(Main.GetConnemoDB()))
                {
                    f.Show();
                    Czekaj(f, "bWLoad");
                    // The newest error is the first row; a double click on its third column opens the description.
                    Wywolaj(f, "dgvEV_CellDoubleClick", null, new DataGridViewCellEventArgs(2, 0));
                    // Contains compares whole items, so some control in the description dialog has
                    // exactly this text.
                    Assert.Contains(komunikat, okna);
                }
            });
        }

        [DatabaseFact]
        public void MarginTypedIntoTheNewRowIsAddedAndKept()
        {
            // Clears shop 1's margins so the count below can be exactly 1.
            DatabaseFixture.Wykonaj("emo", "DELETE FROM marza WHERE mar_Sklep = 1");
            Uruchom(() =>
            {
                using (a2c_marze f = new a2c_marze(Main.GetConnemoDB()) { sklep = 1 })
                {
                    f.Show();
                    Czekaj(f, "bWLoad");
                    DataGridView grid = Pole<DataGridView>(Pole<RadGridView>(f, "dGMarze"), "grid");
                    // Price from, price to and the margin, typed into the new-row line, then the row is left.
                    int wiersz = grid.Rows.Count - 1;
                    Wpisz(grid, wiersz, 1, "100");
                    Wpisz(grid, wiersz, 2, "500");
                    Wpisz(grid, wiersz, 3, "15");
                    // Once the row is typed, a fresh new-row line is last. Moving the current cell
                    // there leaves the typed row.
                    grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells[1];
                    Application.DoEvents();
                }
                // Checked after the form is disposed, so the row was saved while the form was
                // open.
                Assert.Equal(1, Liczba("emo", "SELECT COUNT(*) FROM marza WHERE mar_Sklep = 1 AND mar_CenaOd = 100 AND mar_CenaDo = 500 AND mar_Marza = 15"));
                using (a2c_marze f = new a2c_marze(Main.GetConnemoDB()) { sklep = 1 })
                {
                    f.Show();
                    Czekaj(f, "bWLoad");
                    // A reopened form lists only the saved margin.
                    Assert.Equal(1, Pole<RadGridView>(f, "dGMarze").Rows.Count);
                }
            });
        }

        [DatabaseFact]
        public void ParametersAreEditedAndDeletedWithF8()
        {
            // Shop 914 gets two parameters of its own, so the deletion below touches no other
            // shop.
            DatabaseFixture.Wykonaj("emo", "DELETE FROM A2C_parametry WHERE sklep_id = 914; INSERT INTO A2C_parametry (sklep_id, par_symbol, par_nazwa, par_nazwa_www) VALUES (914, 'KOL', 'Kolor', 'Kolor'), (914, 'ROZ', 'Rozmiar', 'Rozmiar')");
            Uruchom(() =>
            {
                using (a2c_parametry f = new a2c_parametry(Main.GetConnStr(Konfiguracja.emoDB)) { sklep = 914 })
                {
                    f.Show();
                    Czekaj(f, "bWload");
                    RadGridView grid = Pole<RadGridView>(f, "dGProdukty");
                    grid.Rows.Single(r => "KOL".Equals(r.Cells["Symbol"].Value)).Cells["NazwaEksportowana"].Value = "Barwa";
                    // Editing the cell alone saves the new export name; no other action comes
                    // between the edit and this check.
                    Assert.Equal(1, Liczba("emo", "SELECT COUNT(*) FROM A2C_parametry WHERE sklep_id = 914 AND par_nazwa_www = 'Barwa'"));

                    // F8 on the grid deletes every listed parameter once confirmed.
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Pole<DataGridView>(grid, "grid"), new object[] { new KeyEventArgs(Keys.F8) });
                    Czekaj(f, "bWusuwanie");
                    Czekaj(f, "bWload");
                    Assert.Equal(0, Liczba("emo", "SELECT COUNT(*) FROM A2C_parametry WHERE sklep_id = 914"));
                    // The reload after deletion leaves the grid empty.
                    Assert.Equal(0, grid.Rows.Count);
                }
            });
        }

        [DatabaseFact]
        public void ConnectionSettingsAreStoredOnlyWhenTheyConnect()
        {
            SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder(DatabaseFixture.Server);
            string plik = DbConfigParameters.Plik;
            // The current settings file path is kept and a fresh temporary file used, so the
            // dialog saves there. The finally block puts the path back.
            DbConfigParameters.Plik = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            try
            {
                // Builds the connection dialog as the menu does, fills in server, user, password
                // and database, clicks save, and returns whether the dialog judged the connection
                // correct.
                Func<string, bool> zapisz = baza =>
                {
                    // As Main's "Połączenie" makes it.
                    ApplicationParameters app = new ApplicationParameters { AppName = Konfiguracja.A2C_Soft, DB = "master", dbMultiple = "emo", IdUstawienia = 1, BazaEmo = "emo", DBName = "emo" };
                    DbConfigParameters par = new DbConfigParameters();
                    using (dbConfig f = new dbConfig(new DbConnectionConfiguration(par, new DbConfigParametersDefault(), app), app, par, null, true))
                    {
                        Pole<TextBox>(f, "tbServer").Text = sb.DataSource;
                        Pole<TextBox>(f, "tbUser").Text = sb.UserID;
                        Pole<TextBox>(f, "tbPwd").Text = sb.Password;
                        Pole<TextBox>(f, "tbBaza").Text = baza;
                        Wywolaj(f, "butZapisz_Click", null, EventArgs.Empty);
                        return f.IsConnectionCorrect;
                    }
                };
                Assert.True(zapisz("Subiekt_Demo"));
                // A new DbConfigParameters reports the saved database name.
                Assert.Equal("Subiekt_Demo", new DbConfigParameters().DatabaseName);
                // The database name emptied: the dialog stays and the stored settings keep the name.
                Assert.False(zapisz(string.Empty));
                // The failed save left the earlier name in place.
                Assert.Equal("Subiekt_Demo", new DbConfigParameters().DatabaseName);
            }
            finally
            {
                if (File.Exists(DbConfigParameters.Plik)) File.Delete(DbConfigParameters.Plik);
                DbConfigParameters.Plik = plik;
            }
        }

        [DatabaseFact]
        public void ExclusionWordIsKeptAsTypedAndItsTickedFlagSavedAndANewRowsWordAddedOnce()
        {
            string slowo = "tablet" + Guid.NewGuid().ToString("N").Substring(0, 6), nowe = "laptop" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // The word starts with wyk_Wyklucz 0 and wyk_Wyjatek 1. SCOPE_IDENTITY returns its id
            // through Liczba.
            int id = Liczba("emo", "INSERT INTO wykluczenia (wyk_Sklep, wyk_Slowo, wyk_Wyklucz, wyk_Wyjatek) VALUES (1, '" + slowo + "', 0, 1); SELECT CAST(SCOPE_IDENTITY() AS int)");
            Uruchom(() =>
            {
                using (a2c_slownik f = new a2c_slownik(Main.GetConnemoDB()) { sklep = 1 })
                {
                    f.Show();
                    Czekaj(f, "bWload");
                    DataGridView grid = Pole<DataGridView>(f, "dGVpro");
                    DataGridViewRow wiersz = grid.Rows.Cast<DataGridViewRow>().Single(r => id.Equals(r.Cells["wyk_id"].Value));
                    wiersz.Cells["wyk_wyklucz"].Value = true;
                    Assert.Equal(true, wiersz.Cells["wyk_wyklucz"].Value);
                    // Ticking "wyklucz" clears "wyjatek" in the same row.
                    Assert.Equal(false, wiersz.Cells["wyk_wyjatek"].Value);
                    wiersz.Cells["wyk_slowo"].Value = "telefon komórkowy";

                    // A word typed into the new row, clicked as a user does (Mono's grid adds the row on the first click, the second edits it), then ticked.
                    int nowy = grid.NewRowIndex, przed = Liczba("emo", "SELECT COUNT(*) FROM wykluczenia WHERE wyk_Sklep = 1");
                    grid.CurrentCell = grid.Rows[nowy].Cells["wyk_slowo"];
                    Wpisz(grid, nowy, grid.Columns["wyk_slowo"].Index, nowe);
                    grid.Rows[nowy].Cells["wyk_wyjatek"].Value = true;
                    Assert.Equal(przed + 1, Liczba("emo", "SELECT COUNT(*) FROM wykluczenia WHERE wyk_Sklep = 1"));
                    // The grid's new row carries the id of the row written to the database.
                    Assert.Equal(Liczba("emo", "SELECT wyk_Id FROM wykluczenia WHERE wyk_Slowo = '" + nowe + "' AND wyk_Wyklucz = 0 AND wyk_Wyjatek = 1"), grid.Rows[nowy].Cells["wyk_id"].Value);
                    Assert.Empty(okna);
                }
                // After the form closes, the edited row holds the retyped word and the swapped
                // flags.
                Assert.Equal(1, Liczba("emo", "SELECT COUNT(*) FROM wykluczenia WHERE wyk_Id = " + id + " AND wyk_Slowo = 'telefon komórkowy' AND wyk_Wyklucz = 1 AND wyk_Wyjatek = 0"));
            });
        }

        [DatabaseFact]
        public void ExclusionDictionaryClosedWhileLoadingStaysOpenUntilItsRowsAreIn()
        {
            Uruchom(() =>
            {
                using (a2c_slownik f = new a2c_slownik(Main.GetConnemoDB()) { sklep = 1 })
                {
                    f.Show();
                    f.Close();
                    // Closing while the list loads is refused: the form stays, and the "Proszę
                    // czekać..." dialog is shown.
                    Assert.False(f.IsDisposed);
                    Assert.Contains("Proszę czekać...", okna);
                    Czekaj(f, "bWload");
                    // Once the loading worker is done, the status label reads "gotowe.".
                    Assert.Equal("gotowe.", Pole<ToolStripStatusLabel>(f, "tSSLabel").Text);
                }
            });
        }

        /// <summary>Runs a try on the program's settings pointed at the stand-in (as MainMenuTests), answering dialogs.</summary>
        private void Uruchom(Action proba)
        {
            SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder(DatabaseFixture.Server);
            string plik = DbConfigParameters.Plik;
            DbConfigParameters.Plik = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            // The program's static cmd switches take the server, user and password from the test
            // server's connection string, with SQL authentication and the Subiekt_Demo database.
            DbConfigParameters.cmdServer = sb.DataSource;
            DbConfigParameters.cmdUser = sb.UserID;
            DbConfigParameters.cmdPwd = sb.Password;
            DbConfigParameters.cmdIsAuth = false;
            DbConfigParameters.cmdDatabase = "Subiekt_Demo";
            Main.SklepId = 1;
            System.Windows.Forms.Timer straz = new System.Windows.Forms.Timer { Interval = 200 };
            straz.Tick += (s, e) =>
            {
                foreach (Form d in Application.OpenForms.Cast<Form>().Where(o => o.Modal).ToList())
                {
                    okna.AddRange(Teksty(d));
                    // Mono's message box gives its "Yes" button no DialogResult.
                    Button tak = Kontrolki(d).OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.Yes || b.Text == "Yes");
                    if (tak != null) tak.PerformClick(); else d.Close();
                }
            };
            straz.Start();
            // The finally block runs even when an assertion fails, so the timer, the switches and
            // the settings path never leak into the next test.
            try { proba(); }
            finally
            {
                straz.Dispose();
                DbConfigParameters.cmdServer = DbConfigParameters.cmdUser = DbConfigParameters.cmdPwd = DbConfigParameters.cmdDatabase = null;
                DbConfigParameters.cmdIsAuth = null;
                DbConfigParameters.Plik = plik;
            }
        }

        /// <summary>
        /// Yields the control's own text, then the texts of all nested controls, depth first.
        /// </summary>
        private static IEnumerable<string> Teksty(Control c) => new[] { c.Text }.Concat(c.Controls.Cast<Control>().SelectMany(Teksty));

        private static IEnumerable<Control> Kontrolki(Control c) => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(Kontrolki));

        /// <summary>Waits, as a user does, until the form's worker is done.</summary>
        private static void Czekaj(object forma, string worker)
        {
            BackgroundWorker w = Pole<BackgroundWorker>(forma, worker);
            DateTime koniec = DateTime.Now.AddSeconds(30);
            // Gives up silently after 30 seconds with the worker still busy; a later assertion
            // then fails. The last DoEvents handles messages still queued when the loop stops.
            do { Application.DoEvents(); Thread.Sleep(20); } while (w.IsBusy && DateTime.Now < koniec);
            Application.DoEvents();
        }

        /// <summary>Types a value into a cell as the user does (edit, text, leave the editor).</summary>
        private static void Wpisz(DataGridView grid, int wiersz, int kolumna, string tekst)
        {
            grid.CurrentCell = grid.Rows[wiersz].Cells[kolumna];
            // BeginEdit(true) opens the cell's editor with its text selected. The typed text is
            // marked dirty and committed by EndEdit.
            grid.BeginEdit(true);
            grid.EditingControl.Text = tekst;
            grid.NotifyCurrentCellDirty(true);
            grid.EndEdit();
            Application.DoEvents();
        }

        /// <summary>
        /// Finds a public or non-public instance field on the object's runtime type. If the name is
        /// not found, GetField returns null and the call throws.
        /// </summary>
        private static T Pole<T>(object o, string nazwa) =>
            (T)o.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        private static void Wywolaj(object o, string metoda, params object[] argumenty) =>
            o.GetType().GetMethod(metoda, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, argumenty);

        /// <summary>
        /// Opens a new connection for each query. A query returning no row gives 0, since
        /// Convert.ToInt32 maps null to 0.
        /// </summary>
        private static int Liczba(string baza, string sql)
        {
            using (SqlConnection c = new SqlConnection(DatabaseFixture.Baza(baza)))
            {
                c.Open();
                return Convert.ToInt32(new SqlCommand(sql, c).ExecuteScalar());
            }
        }
    }
}
