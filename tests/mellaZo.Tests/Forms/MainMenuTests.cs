using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using calbetro.Connection.Formatka;
using mellaZo.objekty;
using mellaZo.Tests.Database;
using Xunit;

namespace mellaZo.Tests.Forms
{
    /// <summary>
    /// Each form the main window opens from its menu opens, on the database a first run
    /// makes. Left out: Kategorie, Pliki and Produkty (behind the licence check, which refuses with a
    /// MessageBox), Połączenie (dbConfig), Dokumenty (an OpenFileDialog), DropShipping's Zamówienia
    /// (behind the licence's rights, else a MessageBox) and Pomoc (the help viewer).
    /// </summary>
    [Collection("Database")]
    public class MainMenuTests
    {
        [DatabaseFact]
        public void EachMenuItemOpensItsForm()
        {
            DatabaseFixture.PolaczProgram();
            // A dialog (an error MessageBox) would block the click: the timer closes it and it counts as a failure.
            List<string> dialogi = new List<string>();
            System.Windows.Forms.Timer straz = new System.Windows.Forms.Timer { Interval = 200 };
            straz.Tick += (s, e) =>
            {
                foreach (Form d in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { dialogi.Add(d.Text); d.Close(); }
            };
            try
            {
                // The database a first run makes on the program's connection, as in StartUpTests.
                Assert.Equal(string.Empty, DatabaseFixture.ZalozEmo(Main.GetConnStr()));
                Main.FirstRun = false;
                Main.IsConnection = false;
                using (Main m = new Main())
                {
                    Assert.False(Main.FirstRun);
                    Assert.True(Main.IsConnection);
                    Assert.Equal(1, Main.SklepId);
                    m.Show();
                    straz.Start();
                    string[][] menu =
                    {
                        new[] { "Cennik", "Błędy", "Dystrybutorzy", "Komunikaty", "Marże", "Parametry", "Producenci", "Słownik wykluczeń" },
                        new[] { "Sklep", "Ustawienia", "Obrazki" },
                        new[] { "Automat", "Logowanie", "Zadania" },
                        new[] { "Serwis", "Kopia bazy danych", "Odtworzenie bazy danych", "Kompaktowanie bazy danych" },
                        new[] { "O programie", "Licencja", "Wersja", "Kontakt" },
                    };
                    foreach (string[] grupa in menu)
                    {
                        ToolStripMenuItem top = m.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == grupa[0]);
                        foreach (string pozycja in grupa.Skip(1))
                        {
                            List<Form> przed = m.MdiChildren.Concat(Application.OpenForms.Cast<Form>()).ToList();
                            top.DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == pozycja).PerformClick();
                            Form nowa = m.MdiChildren.Concat(Application.OpenForms.Cast<Form>()).Except(przed).FirstOrDefault();
                            Assert.True(nowa != null, pozycja + " opened no form");
                            Assert.True(nowa.Visible, pozycja);

                            // As a user, wait until the form's loading is done (a worker running refuses the close), then close it.
                            List<BackgroundWorker> bw = nowa.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                                .Where(f => f.FieldType == typeof(BackgroundWorker)).Select(f => (BackgroundWorker)f.GetValue(nowa)).Where(w => w != null).ToList();
                            DateTime koniec = DateTime.Now.AddSeconds(30);
                            do { Application.DoEvents(); Thread.Sleep(50); } while (bw.Any(w => w.IsBusy) && DateTime.Now < koniec);
                            Assert.True(dialogi.Count == 0, pozycja + " showed a dialog: " + string.Join(" | ", dialogi));
                            nowa.Close();
                            Application.DoEvents();
                            Assert.True(nowa.IsDisposed || !nowa.Visible, pozycja + " did not close");
                        }
                    }
                }
            }
            finally
            {
                straz.Dispose();
                DbConfigParameters.cmdServer = DbConfigParameters.cmdUser = DbConfigParameters.cmdPwd = DbConfigParameters.cmdDatabase = null;
                DbConfigParameters.cmdIsAuth = null;
            }
        }
    }
}
