/*
 * End-to-end tests run against the program's database through the main window. ZMenu builds Main,
 * hands the test an opener that clicks a menu item and returns the new MDI child once its
 * background workers finish, and a timer closes the open modal dialogs while recording their
 * captions. The first test fills the task form, saves tasks into a temporary folder named by the
 * MELLAZO_TASKS variable, reads each saved Exec element back and passes its command line to Main's
 * private OdpalParametry through Odpal, then counts the log rows the runs leave. Main and
 * DbConfigParameters keep static state across these steps, so Odpal clears it before each run and
 * ZMenu resets it when it ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using mellaZo.objekty;
using mellaZo.Tests.Database;
using Xunit;

namespace mellaZo.Tests.Forms
{
    /// <summary>
    /// Through the main window's menu, on the program's database: Automat > Zadania
    /// saves a task whose command lines Main.OdpalParametry reads back into the chosen unattended runs
    /// on the task's shop (which stop at the licence check); Sklep > Ustawienia lists a Subiekt GT shop's price levels;
    /// O programie > Wersja shows the database version.
    /// </summary>
    [Collection("Database")]
    public class ZadaniaTests
    {
        /// <summary>
        /// Reads a named instance field, public or not, cast to T; an unknown name throws a
        /// NullReferenceException.
        /// </summary>
        static T Pole<T>(object o, string nazwa) =>
            (T)o.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        /// <summary>
        /// Polls the condition while pumping the message loop and gives up without error after 30
        /// seconds, leaving the assertion that follows to report the failure.
        /// </summary>
        static void Czekaj(Func<bool> gotowe)
        {
            DateTime koniec = DateTime.Now.AddSeconds(30);
            // DoEvents runs the messages that the dialog timer and any worker completion posted to
            // this thread need; sleeping alone would hold them back.
            while (!gotowe() && DateTime.Now < koniec) { Application.DoEvents(); Thread.Sleep(50); }
        }

        /// <summary>Main as the program starts it on the given connection; each dialog it shows is closed and its caption kept.</summary>
        static void ZMenu(Action<Main, Func<string, string, Form>, List<string>> co)
        {
            // Runs before Main is constructed, so the window starts with the connection this
            // fixture sets up.
            DatabaseFixture.PolaczProgram();
            List<string> dialogi = new List<string>();
            // A WinForms timer ticks on this thread's message loop, so it fires only while
            // messages are pumped; every 200 ms it closes each modal form that is open and keeps
            // its caption in order.
            System.Windows.Forms.Timer straz = new System.Windows.Forms.Timer { Interval = 200 };
            straz.Tick += (s, e) =>
            {
                // ToList copies the open forms first, because closing one changes
                // Application.OpenForms while it is being enumerated.
                foreach (Form d in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { dialogi.Add(d.Text); d.Close(); }
            };
            try
            {
                // Both statics are set before Main is built, since they persist across tests in
                // the same process.
                Main.FirstRun = false;
                Main.IsConnection = false;
                using (Main m = new Main())
                {
                    m.Show();
                    straz.Start();
                    co(m, (grupa, pozycja) =>
                    {
                        List<Form> przed = m.MdiChildren.ToList();
                        // Both captions are matched exactly, so Single throws if either menu item
                        // is missing or appears twice.
                        m.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == grupa)
                            .DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == pozycja).PerformClick();
                        // The opened form is the one MDI child absent before the click; Single
                        // fails if the click opened none or several.
                        Form nowa = m.MdiChildren.Except(przed).Single();
                        // Every BackgroundWorker field of the new form is collected, so the opener
                        // returns only after their loads have finished.
                        List<BackgroundWorker> bw = nowa.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                            .Where(f => f.FieldType == typeof(BackgroundWorker)).Select(f => (BackgroundWorker)f.GetValue(nowa)).Where(w => w != null).ToList();
                        Czekaj(() => !bw.Any(w => w.IsBusy));
                        return nowa;
                    }, dialogi);
                }
            }
            finally
            {
                // Runs even when an assertion fails, so a later test does not start with this
                // one's server, credentials or sqlCmd flag.
                straz.Dispose();
                Main.sqlCmd = false;
                DbConfigParameters.cmdServer = DbConfigParameters.cmdUser = DbConfigParameters.cmdPwd = DbConfigParameters.cmdDatabase = null;
                DbConfigParameters.cmdIsAuth = null;
            }
        }

        /// <summary>A scheduled action's command line as the program receives it; Main.OdpalParametry reads it as at the start, its run awaited.</summary>
        static void Odpal(Main m, XElement exec)
        {
            // Cleared first so the assertions that follow see only what this command line sets.
            DbConfigParameters.cmdServer = DbConfigParameters.cmdUser = DbConfigParameters.cmdPwd = DbConfigParameters.cmdDatabase = null;
            DbConfigParameters.cmdIsAuth = null;
            // Rebuilds argv: the Command path without its surrounding quotes, then each
            // double-quoted token of Arguments in order; for Arguments "-a" "x" this gives [path,
            // -a, x], and any unquoted text is dropped.
            string[] arg = new[] { exec.Element("Command").Value.Trim('"') }
                .Concat(Regex.Matches(exec.Element("Arguments").Value, "\"([^\"]*)\"").Cast<Match>().Select(x => x.Groups[1].Value)).ToArray();
            // The array is wrapped in object[] so that it reaches OdpalParametry as its single
            // parameter instead of being spread into separate arguments.
            typeof(Main).GetMethod("OdpalParametry", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(m, new object[] { arg });
            // Every task saved in this test belongs to shop 951, so each command line must select
            // it.
            Assert.True(Main.sqlCmd);
            Assert.Equal(951, Main.SklepId);
            BackgroundWorker bw = Pole<BackgroundWorker>(m, "bWaktualizacja");
            // Waiting on bWaktualizacja lets the run reach the licence check and write its log
            // entry before the next step.
            Czekaj(() => !bw.IsBusy);
        }

        [DatabaseFact]
        public void ASavedTasksCommandLinesMakeOdpalParametryRunThatDistributorsFilesAndTheShopsUpdateUpToTheLicenceCheck()
        {
            // A second shop configuration (not the default one) with two distributors' files.
            DatabaseFixture.Wykonaj("emo", "DELETE FROM pliki WHERE pl_Sklep = 951; DELETE FROM sklepy_ustawienia WHERE su_Sklep = 951; DELETE FROM sklepy WHERE s_Id = 951;"
                + " DELETE FROM sl_dystrybutor WHERE dyst_Id IN (951, 952); DELETE FROM sl_pliki WHERE plt_Id = 951; DELETE FROM adm__Logi;"
                + " SET IDENTITY_INSERT sklepy ON; INSERT INTO sklepy (s_Id, s_Nazwa, s_Default) VALUES (951, 'Sklep zadań', 0); SET IDENTITY_INSERT sklepy OFF;"
                + " INSERT INTO sl_dystrybutor (dyst_Id, dyst_Nazwa) VALUES (951, 'Hurtownia A'), (952, 'Hurtownia B'); INSERT INTO sl_pliki (plt_Id, plt_Nazwa) VALUES (951, 'Cennik XML');"
                + " INSERT INTO pliki (pl_Nazwa, pl_Plik, pl_Dystrybutor, pl_Sklep, pl_Przetworzony, pl_Typ) VALUES ('A', 'http://127.0.0.1:9/a.xml', 951, 951, 0, 951), ('B', 'http://127.0.0.1:9/b.xml', 952, 951, 0, 951)");
            // The shop's journal on, so the unattended run's outcome is written down.
            new calbetro.Core.Rejestry.Helpers.Produkty(DatabaseFixture.Baza("emo"), "mellaZo", 951) { errDB = false }.Save();
            // A fresh folder per run; it exists only after the first save that succeeds.
            string katalog = Path.Combine(Path.GetTempPath(), "zadania-" + Guid.NewGuid());
            Environment.SetEnvironmentVariable("MELLAZO_TASKS", katalog);
            // Parsed so the server, user and password carried by the saved command line can be
            // compared.
            SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder(DatabaseFixture.Server);
            // Exec elements in saved order: index 0 is the files action, 1 the full products
            // update and 2 the fast one.
            List<XElement> akcje = new List<XElement>();
            try
            {
                ZMenu((m, otworz, dialogi) =>
                {
                    Main.SklepId = 951; // the configuration chosen in Sklep > Ustawienia
                    Form f = otworz("Automat", "Zadania");
                    Pole<TextBox>(f, "tBTaskName").Text = "Cenniki";
                    Pole<TextBox>(f, "tBUserPassword").Text = "haslo";
                    Pole<CheckBox>(f, "cBDownloadFilesFromDistributors").Checked = true;
                    ComboBox dostawca = Pole<ComboBox>(f, "cbDystrybutor");
                    // The distributor shown first is chosen as loaded, without picking it again.
                    Assert.Equal(dostawca.SelectedValue, Pole<List<mellaZo.Formatki.Automat.TaskScheduler.DystrybutorPlikNazwa>>(f, "xSelectedDistributorFileName").Single().Dystrybutor);
                    // Clearing the selection first makes setting 952 a real change, so
                    // SelectedIndexChanged fires even if 952 was already shown.
                    dostawca.SelectedIndex = -1;
                    dostawca.SelectedValue = 952;
                    // The files combo now holds distributor 952's file, whose value is 951.
                    Assert.Equal(951, Pole<ComboBox>(f, "cbPliki").SelectedValue);
                    Pole<Button>(f, "butAddDistributor").PerformClick();
                    // The same task updates the shop's products in the full mode.
                    Pole<CheckBox>(f, "cBUpdateProducts").Checked = true;
                    Pole<RadioButton>(f, "rBUpdateFull").Checked = true;

                    // An empty time unit is refused: nothing is registered and the password stays as typed.
                    Pole<ComboBox>(f, "cBTimeUnit").Text = string.Empty;
                    Pole<Button>(f, "butZapisz").PerformClick();
                    // The refused save showed two dialogs, in this order, both closed by the
                    // timer.
                    Assert.Equal(new[] { "Informacja", "Błąd" }, dialogi);
                    Assert.False(Directory.Exists(katalog));
                    Assert.Equal("haslo", Pole<TextBox>(f, "tBUserPassword").Text);

                    // With a valid unit the save goes through, and Single expects exactly one task
                    // file in the folder afterwards.
                    Pole<ComboBox>(f, "cBTimeUnit").SelectedItem = "godzin";
                    Pole<Button>(f, "butZapisz").PerformClick();
                    akcje.AddRange(XDocument.Load(Directory.GetFiles(katalog).Single()).Root.Element("Actions").Elements("Exec"));

                    // A second task of the shop: its products alone, in the fast mode.
                    f = otworz("Automat", "Zadania");
                    Pole<TextBox>(f, "tBTaskName").Text = "Szybka";
                    Pole<TextBox>(f, "tBUserPassword").Text = "haslo";
                    Pole<CheckBox>(f, "cBUpdateProducts").Checked = true;
                    Pole<RadioButton>(f, "rBUpdateFast").Checked = true;
                    Pole<Button>(f, "butZapisz").PerformClick();
                    // Each task file name ends with an underscore and the task name, which is how
                    // this task's file is picked out.
                    akcje.Add(XDocument.Load(Directory.GetFiles(katalog, "*_Szybka.xml").Single()).Root.Element("Actions").Element("Exec"));

                    // A task repeated every week, and one every month.
                    foreach (string[] j in new[] { new[] { "tygodni", "P7D" }, new[] { "miesięcy", "P30D" } })
                    {
                        f = otworz("Automat", "Zadania");
                        Pole<TextBox>(f, "tBTaskName").Text = j[0];
                        Pole<TextBox>(f, "tBUserPassword").Text = "haslo";
                        Pole<ComboBox>(f, "cBTimeUnit").SelectedItem = j[0];
                        Pole<Button>(f, "butZapisz").PerformClick();
                        Assert.Equal(j[1], XDocument.Load(Directory.GetFiles(katalog, "*_" + j[0] + ".xml").Single()).Root.Element("Triggers").Element("DailyTrigger").Element("Repetition").Element("Interval").Value);
                    }

                    // The program started as the files action says, with no settings of its own.
                    Odpal(m, akcje[0]);
                    Assert.Equal(sb.DataSource, DbConfigParameters.cmdServer);
                    Assert.Equal("Subiekt_Demo", DbConfigParameters.cmdDatabase);
                    Assert.Equal(sb.UserID, DbConfigParameters.cmdUser);
                    Assert.Equal(sb.Password, DbConfigParameters.cmdPwd);
                    // The action carries the second distributor chosen and its file type.
                    Assert.Equal(952, Pole<int>(m, "typDystrybutora"));
                    Assert.Equal(951, Pole<int>(m, "typPliku"));
                    // The files action alone does not start the shop update.
                    Assert.False(Pole<bool>(m, "aktSklep"));
                });
                // The products actions: the update of the task's shop, full (AktTyp 1) and quick (AktTyp 2).
                foreach (int typ in new[] { 1, 2 })
                    ZMenu((m, otworz, dialogi) =>
                    {
                        Odpal(m, akcje[typ]);
                        Assert.True(Pole<bool>(m, "aktSklep"));
                        Assert.Equal(typ, Pole<int>(m, "typAktualizacji"));
                    });
                using (SqlConnection c = new SqlConnection(DatabaseFixture.Baza("emo")))
                {
                    c.Open();
                    // Three runs in all, one files action and two products actions, and three
                    // licence-refusal entries for shop 951; adm__Logi was emptied at the start, so
                    // the count is exact.
                    Assert.Equal(3, new SqlCommand("SELECT COUNT(*) FROM adm__Logi WHERE IdUstawienia = 951 AND Opis LIKE 'Aktywacja programu jest nieprawid%'", c).ExecuteScalar());
                }
            }
            finally
            {
                // Clears the variable and removes the folder even when the test fails, so later
                // tests do not write into it.
                Environment.SetEnvironmentVariable("MELLAZO_TASKS", null);
                if (Directory.Exists(katalog)) Directory.Delete(katalog, true);
            }
        }

        [DatabaseFact]
        public void UstawieniaListTheSubiektGTPriceLevelsAndWersjaTheDatabaseVersion()
        {
            // Replaces the price levels: three plain ones and one with tw_Walutowa set to 1.
            DatabaseFixture.Wykonaj("Subiekt_Demo", "DELETE FROM CDN.TwrCeny; INSERT INTO CDN.TwrCeny (tw_Id, tw_Nazwa, tw_Walutowa) VALUES (1, 'Detaliczna', 0), (2, 'Hurtowa', 0), (3, 'Specjalna', 0), (4, 'W euro', 1)");
            ZMenu((m, otworz, dialogi) =>
            {
                emoToolKit.formatki.sklep_ustawienia u = (emoToolKit.formatki.sklep_ustawienia)otworz("Sklep", "Ustawienia");
                // Each of the three tables lists only the three non-currency levels, in this
                // order; the currency level is left out.
                foreach (System.Data.DataTable dt in new[] { u.dtDetal, u.dtHurt, u.dtSRP })
                    Assert.Equal(new[] { "Detaliczna", "Hurtowa", "Specjalna" }, dt.Rows.Cast<System.Data.DataRow>().Select(r => r["Nazwa"].ToString()));
                u.Close();

                Form w = otworz("O programie", "Wersja");
                using (SqlConnection c = new SqlConnection(DatabaseFixture.Baza("emo")))
                {
                    c.Open();
                    // The version box must show Meta's version value exactly.
                    Assert.Equal(new SqlCommand("SELECT [version] FROM Meta", c).ExecuteScalar(), Pole<TextBox>(w, "txtMsSQL").Text);
                }
                // Neither form may have raised a dialog for the timer to close.
                Assert.Empty(dialogi);
            });
        }
    }
}
