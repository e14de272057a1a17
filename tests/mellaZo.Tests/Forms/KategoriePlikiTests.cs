/*
 * Two database tests drive the Cennik category and file forms as Main creates them, pumping the
 * WinForms message loop while the forms' background workers run. Uruchomienie shows Main on a
 * newly made database and owns a Dialogi whose timer reads and closes each modal dialog, sorting
 * what it saw into tree pickers, reports and anything else. Pole reads private fields, Czekaj
 * pumps events until a condition holds, and Wykonaj and Wiersze run SQL on a named database.
 * Checks look at the form's controls, at the collected dialog texts, and, once the program is
 * disposed, at the emo and Subiekt_Demo tables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using calbetro.Connection.Formatka;
using emoToolKit.formatki.ListaPlikow;
using emoToolKit.objekty.help;
using mellaZo.Formatki;
using mellaZo.Formatki.Cennik;
using mellaZo.objekty;
using mellaZo.Tests.Database;
using Xunit;

namespace mellaZo.Tests.Forms
{
    /// <summary>
    /// Cennik > Kategorie and Cennik > Pliki, their forms made as Main makes them behind
    /// the licence check, on a Subiekt GT shop of a first-run database.
    /// </summary>
    [Collection("Database")]
    public class KategoriePlikiTests
    {
        [DatabaseFact]
        public void CategoryTreeShowsPicksAnErpCategoryAndExportsToSubiektGTWithItsReport()
        {
            // Leaving this block stops the dialog timer and disposes Main before the Subiekt GT
            // groups are queried below.
            using (Uruchomienie p = new Uruchomienie())
            {
                Main m = p.Main;
                Dialogi dialogi = p.Dialogi;
                // Distributor 1301 has Elektronika on level 1 and Telefony under it, with the
                // parent id found by name; both are marked for export. Distributor 1302 has an
                // empty-named category and AGD, neither marked. The two Slownik_Dostawca rows are
                // what the ERP category picker lists.
                Wykonaj(@"INSERT INTO sl_dystrybutor (dyst_Id, dyst_Nazwa) VALUES (1301, 'Hurtownia K1'), (1302, 'Hurtownia K2');
                    INSERT INTO Slownik_Dostawca (Dostawca_Id, Sado_Opis) VALUES (0, '(brak)'), (7, 'Dostawca Alfa');
                    INSERT INTO kategorie (kat_Sklep, kat_Dystrybutor, kat_Nazwa, kat_Rodzic, kat_Poziom, kat_Eksport, kat_Mapa, kat_MarzaHurt) VALUES (1, 1301, 'Elektronika', 0, 1, 1, 0, 0);
                    INSERT INTO kategorie (kat_Sklep, kat_Dystrybutor, kat_Nazwa, kat_Rodzic, kat_Poziom, kat_Eksport, kat_Mapa, kat_MarzaHurt)
                        SELECT 1, 1301, 'Telefony', kat_Id, 2, 1, 0, 0 FROM kategorie WHERE kat_Nazwa = 'Elektronika';
                    INSERT INTO kategorie (kat_Sklep, kat_Dystrybutor, kat_Nazwa, kat_Rodzic, kat_Poziom, kat_Eksport, kat_Mapa, kat_MarzaHurt) VALUES (1, 1302, '', 0, 1, 0, 0, 0), (1, 1302, 'AGD', 0, 1, 0, 0, 0)");

                // As kategorieToolStripMenuItem4_Click makes it after the licence check.
                a2c_kategoria f = new a2c_kategoria(Main.GetConnStr(), Main.GetConnStr(Konfiguracja.emoDB)) { sklep = Main.SklepId, uUstawienia = m.uUstawienia, MdiParent = m };
                // Showing the form starts bWLoad, and the tree is read only after that worker is
                // idle.
                f.Show();
                Czekaj(() => !Pole<BackgroundWorker>(f, "bWLoad").IsBusy);
                TreeNode root = Pole<TreeView>(f, "tVKategorie").Nodes.Cast<TreeNode>().Single();
                Assert.Equal("Wszystkie kategorie", root.Text);
                TreeNode k1 = root.Nodes.Cast<TreeNode>().Single(n => n.Text == "Hurtownia K1");
                Assert.Equal("Telefony", k1.Nodes.Cast<TreeNode>().Single(n => n.Text == "Elektronika").Nodes.Cast<TreeNode>().Single().Text);
                // The empty-named category still gets its own node; sorting puts it before AGD.
                Assert.Equal(new[] { "", "AGD" }, root.Nodes.Cast<TreeNode>().Single(n => n.Text == "Hurtownia K2").Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t));

                // The ERP category combo opens its tree picker: the ERP list under its root; the root picked.
                ComboBox kategoriaErp = Pole<ComboBox>(f, "cBkategoria");
                // OnDropDown is protected, so it is invoked by reflection to raise DropDown as
                // opening the list would. The modal tree picker that opens is handled by the
                // Dialogi timer, which records it and clicks its root.
                typeof(ComboBox).GetMethod("OnDropDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(kategoriaErp, new object[] { EventArgs.Empty });
                // The recorded form is "root: children", so the picker's root is Dostawca Alfa
                // with both supplier rows under it. Picking that root sets the combo to 7, that
                // supplier's id.
                Assert.Equal("Dostawca Alfa: (brak), Dostawca Alfa", Assert.Single(dialogi.Drzewka));
                Assert.Equal(7, kategoriaErp.SelectedValue);

                Pole<CheckBox>(f, "chkRaport").Checked = true;
                Pole<Button>(f, "butEksport").PerformClick();
                // The report dialog is caught by the timer, so the wait also needs one report
                // collected, not just the export worker finished.
                Czekaj(() => !Pole<BackgroundWorker>(f, "bWeksport").IsBusy && dialogi.Raporty.Count > 0);
                // An error MessageBox during the export would have landed in Inne.
                Assert.Empty(dialogi.Inne);
                // The export's log: each group added (or found from an earlier export and changed).
                List<string> raport = dialogi.Raporty.Single();
                // Dialogi builds each row as "nazwa: lk_ErrMsg". Only the two 1301 categories
                // marked for export are listed, the parent first.
                Assert.Equal(new[] { "Elektronika", "Telefony" }, raport.Select(r => r.Split(':')[0]));
                Assert.All(raport, r => Assert.StartsWith("Kategoria ", r.Split(':')[1].Trim()));

                // "Zmień marżę dla wszystkich" closed without a value leaves the margins as they are.
                Wykonaj("UPDATE kategorie SET kat_Marza = 25 WHERE kat_Sklep = 1");
                // The handler is private and is called with a null sender. Invoke blocks while its
                // prompt is modal, and the timer closes that prompt because the modal loop keeps
                // pumping messages.
                typeof(a2c_kategoria).GetMethod("zmieńMarżeDlaWszystkichToolStripMenuItem_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, EventArgs.Empty });
                Assert.Empty(Wiersze("emo", "SELECT kat_Id FROM kategorie WHERE kat_Sklep = 1 AND kat_Marza <> 25"));
                f.Close();
            }

            // The groups are Subiekt GT's, the parent path in the child's name; the categories keep their ids.
            Dictionary<string, int> grupy = Wiersze("Subiekt_Demo", "SELECT grt_Nazwa, grt_Id FROM sl_GrupaTw WHERE grt_Nazwa IN ('Elektronika', 'Elektronika->Telefony')").ToDictionary(r => (string)r[0], r => (int)r[1]);
            // ToDictionary throws on a repeated name, so this also shows each group was created
            // once.
            Assert.Equal(2, grupy.Count);
            // Ordered by kat_Poziom, the mapped ids come as Elektronika then Telefony. The join
            // keeps only rows where kat_Mapa equals the stored shop category, so both places hold
            // the Subiekt GT group id.
            Assert.Equal(new object[] { grupy["Elektronika"], grupy["Elektronika->Telefony"] },
                Wiersze("emo", "SELECT Kato_KategoriaSklepu FROM kategorie_Sklepu JOIN kategorie ON kat_Id = kato_Kategoria AND kat_Mapa = Kato_KategoriaSklepu WHERE kat_Dystrybutor = 1301 ORDER BY kat_Poziom").Select(r => r[0]));
        }

        [DatabaseFact]
        public void PlikiDownloadsTakesTheCsvInThroughItsDistributorsParserAndShowsWhatFailed()
        {
            int port;
            // Port 0 lets the system pick a free port. The listener is stopped at once so
            // HttpListener can bind that port.
            TcpListener wolny = new TcpListener(IPAddress.Loopback, 0);
            wolny.Start();
            port = ((IPEndPoint)wolny.LocalEndpoint).Port;
            wolny.Stop();
            using (HttpListener serwer = new HttpListener())
            using (Uruchomienie p = new Uruchomienie())
            {
                Main m = p.Main;
                // HttpListener prefixes must end with a slash.
                serwer.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
                serwer.Start();
                // The serving thread ends when GetContext throws after the listener closes. As a
                // background thread it does not keep the process alive.
                new Thread(() =>
                {
                    while (serwer.IsListening)
                    {
                        HttpListenerContext c;
                        try { c = serwer.GetContext(); } catch { return; }
                        // Each line holds code, name, EAN, price and stock. The prices use both a
                        // comma and a dot as the decimal separator.
                        byte[] tresc = Encoding.UTF8.GetBytes("H13-001;Telefon Alfa;5901234123457;499,90;12\nH13-002;Ładowarka Beta;5901234123458;39.5;0\nH13-003;Kabel Gamma;5901234123459;9,99;250\n");
                        // Only /cennik.csv gets 200 and the body; any other path gets 404 with an
                        // empty body.
                        c.Response.StatusCode = c.Request.Url.AbsolutePath == "/cennik.csv" ? 200 : 404;
                        if (c.Response.StatusCode == 200) c.Response.OutputStream.Write(tresc, 0, tresc.Length);
                        c.Response.Close();
                    }
                }) { IsBackground = true }.Start();
                string adres = string.Format("http://127.0.0.1:{0}/", port);
                // Cennik CSV is a good file whose distributor 1305 has a parser assembly and both
                // methods. Cennik brak asks for a path the server answers with 404. Cennik B is a
                // good file, but its distributor 1306 has no assembly row. @a is bound to the
                // server address by Wykonaj.
                Wykonaj(@"INSERT INTO sl_dystrybutor (dyst_Id, dyst_Nazwa) VALUES (1305, 'Hurtownia CSV'), (1306, 'Hurtownia bez parsera');
                    INSERT INTO sl_pliki (plt_Id, plt_Nazwa) VALUES (2, 'CSV');
                    INSERT INTO pliki (pl_Nazwa, pl_Plik, pl_Dystrybutor, pl_Sklep, pl_Typ) VALUES ('Cennik CSV', @a + 'cennik.csv', 1305, 1, 2), ('Cennik brak', @a + 'brak.csv', 1305, 1, 2), ('Cennik B', @a + 'cennik.csv', 1306, 1, 2);
                    INSERT INTO dystrybutor_assembly (dysta_Dystrybutor, dysta_Assembly) VALUES (1305, 'CsvCennik.dll');
                    INSERT INTO dystrybutor_plik_assembly (dystpa_Dystrybutor, dystpa_Typ, dystpa_Metoda, dystpa_Metoda2, dystpa_Kolejnosc) VALUES (1305, 2, 'CsvCennik.Cennik.Produkty', 'CsvCennik.Cennik.Ceny', 1)", adres);

                // As toolStripMenuItem2_Click makes it after the licence check.
                ac_pliki f = new ac_pliki(new MellaZoDystrybutorzyFormCreator()) { Soft = Konfiguracja.A2C_Soft, ConnStr = Main.GetConnStr(Konfiguracja.emoDB), uLogowanie = m.uLogowanie, uProdukty = m.uProdukty, Sklep = Main.SklepId, MdiParent = m };
                f.Show();
                // The status strip's first label collects the message for each file that failed.
                ToolStripStatusLabel status = (ToolStripStatusLabel)f.Controls.OfType<StatusStrip>().Single().Items[0];
                // StatusStrip derives from ToolStrip, so it is filtered out. The first item of the
                // remaining tool strip starts the download.
                f.Controls.OfType<ToolStrip>().Single(t => !(t is StatusStrip)).Items[0].PerformClick();
                Czekaj(() => !Pole<BackgroundWorker>(f, "bWpobierz").IsBusy);
                // One more pass over the queue lets pending messages reach the form before the
                // status text is read.
                Application.DoEvents();
                Assert.Empty(p.Dialogi.Inne);
                Assert.Contains("Cennik brak: ", status.Text);
                Assert.Contains("404", status.Text);
                Assert.Contains("Cennik B: brak parsera", status.Text);
                f.Close();
            }

            // Only the file that downloaded and had a parser is marked processed; the other two
            // stay false.
            Assert.Equal(new object[] { "Cennik B", false, "Cennik brak", false, "Cennik CSV", true },
                Wiersze("emo", "SELECT pl_Nazwa, pl_Przetworzony FROM pliki ORDER BY pl_Nazwa").SelectMany(r => r));
            // Price 39.5 and 499.90 both arrive as decimals, so the parser read both separators,
            // and a stock of 0 is kept.
            Assert.Equal(new object[] { "H13-001", "Telefon Alfa", "5901234123457", 499.90m, 12m, "H13-002", "Ładowarka Beta", "5901234123458", 39.5m, 0m, "H13-003", "Kabel Gamma", "5901234123459", 9.99m, 250m },
                Wiersze("emo", "SELECT p_PN, p_Nazwa, p_Ean, pc_Cena, pc_Dostepnosc FROM produkty JOIN produkty_Ceny ON pc_Produkt = p_Id AND pc_Dystrybutor = 1305 WHERE p_Sklep = 1 ORDER BY p_PN").SelectMany(r => r));
        }

        /// <summary>Modal dialogs the forms open: a timer reads and closes them, as a user would.</summary>
        private sealed class Dialogi : IDisposable
        {
            /// <summary>
            /// Drzewka gets one entry per tree picker, Raporty one list per bound report, and Inne
            /// the title and control texts of any other modal.
            /// </summary>
            public readonly List<string> Drzewka = new List<string>();
            public readonly List<List<string>> Raporty = new List<List<string>>();
            public readonly List<string> Inne = new List<string>();
            /// <summary>
            /// A WinForms timer ticks on the UI thread whenever messages are pumped, including
            /// inside a modal loop started by a blocking call.
            /// </summary>
            private readonly System.Windows.Forms.Timer straz = new System.Windows.Forms.Timer { Interval = 200 };

            public Dialogi()
            {
                straz.Tick += (s, e) =>
                {
                    // The list is copied first because closing a form changes OpenForms.
                    foreach (Form d in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        if (d is a_kategorie_drzewko drzewko)
                        {
                            // The root is picked (a click on it).
                            TreeNode root = Pole<TreeView>(drzewko, "tVSklepKat").Nodes[0];
                            Drzewka.Add(root.Text + ": " + string.Join(", ", root.Nodes.Cast<TreeNode>().Select(n => n.Text)));
                            typeof(a_kategorie_drzewko).GetMethod("tVSklepKat_NodeMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                                .Invoke(drzewko, new object[] { null, new TreeNodeMouseClickEventArgs(root, MouseButtons.Left, 1, 0, 0) });
                        }
                        else if (d is uni_raport raport)
                        {
                            DataGridView grid = raport.Controls.OfType<DataGridView>().Single();
                            // A report whose grid is not yet bound is left open and looked at
                            // again on a later tick, since continue skips the Close.
                            if (grid.DataSource == null) continue;
                            Raporty.Add(grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["nazwa"].Value + ": " + r.Cells["lk_ErrMsg"].Value).ToList());
                        }
                        else
                        {
                            Inne.Add(d.Text + " " + string.Join(" ", d.Controls.Cast<Control>().Select(c => c.Text)));
                        }
                        // Closing the dialog returns control to the code that showed it.
                        d.Close();
                    }
                };
                straz.Start();
            }

            /// <summary>
            /// Only the timer is stopped; any dialog still open stays open.
            /// </summary>
            public void Dispose() => straz.Dispose();
        }

        /// <summary>The program started on a first-run database with its Subiekt GT demo connection, as MainMenuTests starts it.</summary>
        private sealed class Uruchomienie : IDisposable
        {
            public readonly Main Main;
            /// <summary>
            /// The field initializer runs before the constructor body, so the watcher exists before
            /// Main is created.
            /// </summary>
            public readonly Dialogi Dialogi = new Dialogi();

            public Uruchomienie()
            {
                DatabaseFixture.PolaczProgram();
                Assert.Equal(string.Empty, DatabaseFixture.ZalozEmo(Main.GetConnStr()));
                // These are static, so they are reset before each new Main.
                Main.FirstRun = false;
                Main.IsConnection = false;
                Main = new Main();
                // The seeded rows use shop 1 in kat_Sklep, pl_Sklep and p_Sklep.
                Assert.Equal(1, Main.SklepId);
                Main.Show();
            }

            public void Dispose()
            {
                Dialogi.Dispose();
                Main.Dispose();
                // The static command-line overrides are cleared so later tests read the saved
                // settings.
                DbConfigParameters.cmdServer = DbConfigParameters.cmdUser = DbConfigParameters.cmdPwd = DbConfigParameters.cmdDatabase = null;
                DbConfigParameters.cmdIsAuth = null;
            }
        }

        /// <summary>
        /// Looks the field up on the object's runtime type. A private field declared in a base
        /// class is not found, and the cast then throws.
        /// </summary>
        private static T Pole<T>(object o, string nazwa) =>
            (T)o.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        /// <summary>
        /// Pumps messages every 50 ms until the condition holds or 60 seconds pass. The final check
        /// runs the condition again, so a timeout fails with "timed out".
        /// </summary>
        private static void Czekaj(Func<bool> gotowe)
        {
            DateTime koniec = DateTime.Now.AddSeconds(60);
            do { Application.DoEvents(); Thread.Sleep(50); } while (!gotowe() && DateTime.Now < koniec);
            Assert.True(gotowe(), "timed out");
        }

        private static void Wykonaj(string sql, string adres = null)
        {
            using (SqlConnection c = new SqlConnection(DatabaseFixture.Baza("emo")))
            {
                c.Open();
                SqlCommand cmd = new SqlCommand(sql, c);
                if (adres != null) cmd.Parameters.AddWithValue("@a", adres);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Reads every row into an object array per row; GetValues puts DBNull.Value for a NULL
        /// column.
        /// </summary>
        private static List<object[]> Wiersze(string baza, string sql)
        {
            List<object[]> wiersze = new List<object[]>();
            using (SqlConnection c = new SqlConnection(DatabaseFixture.Baza(baza)))
            {
                c.Open();
                using (SqlDataReader r = new SqlCommand(sql, c).ExecuteReader())
                {
                    while (r.Read())
                    {
                        object[] w = new object[r.FieldCount];
                        r.GetValues(w);
                        wiersze.Add(w);
                    }
                }
            }
            return wiersze;
        }
    }
}
