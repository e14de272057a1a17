using System;
using System.ComponentModel;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using calbetro.Connection.Formatka;
using mellaZo.objekty;
using Xunit;

namespace mellaZo.Tests.Database
{
    /// <summary>
    /// The start of the program (Main's constructor: OdpalParametry, ZaladujUstawieniaDomyslne,
    /// SprawdzanieBazy, OdpalUstawienia) on the connection a user gives with the -server=/-db=
    /// switches: without the emo database it is a first run; after FirstRun it connects, finds the
    /// default shop and loads its settings.
    /// </summary>
    [Collection("Database")]
    public class StartUpTests
    {
        [DatabaseFact]
        public void StartUpChecksPassOnTheNewDatabase()
        {
            DatabaseFixture.PolaczProgram();
            try
            {
                DatabaseFixture.Wykonaj("master", "DROP DATABASE IF EXISTS emo");
                Main.FirstRun = false;
                using (new Main()) { }
                Assert.True(Main.FirstRun);

                // Main_Load then runs FirstRun on the program's connection.
                Assert.Equal(string.Empty, DatabaseFixture.ZalozEmo(Main.GetConnStr()));

                Main.FirstRun = false;
                Main.IsConnection = false;
                using (Main m = new Main())
                {
                    Assert.False(Main.FirstRun);
                    Assert.True(Main.IsConnection);
                    Assert.Equal(1, Main.SklepId);
                    Assert.Equal(string.Empty, m.uInstall.Sciezka);

                    // Main_Load enables the menu and starts bWwersja (install check, SprawdzanieUstawienia,
                    // version), which puts the default shop's name in the title when done.
                    m.Show();
                    Assert.True(m.MainMenuStrip.Enabled);
                    DateTime koniec = DateTime.Now.AddSeconds(60);
                    while (!m.Text.EndsWith("| Sklep") && DateTime.Now < koniec) { Application.DoEvents(); Thread.Sleep(50); }
                    Assert.EndsWith("| Sklep", m.Text);
                }
            }
            finally
            {
                DbConfigParameters.cmdServer = DbConfigParameters.cmdUser = DbConfigParameters.cmdPwd = DbConfigParameters.cmdDatabase = null;
                DbConfigParameters.cmdIsAuth = null;
            }
        }

        /// <summary>A password given with -pwd= is taken whole, an equals sign in it too.</summary>
        [DatabaseFact]
        public void APasswordWithAnEqualsSignIsTakenWhole()
        {
            DatabaseFixture.PolaczProgram();
            try
            {
                using (Main m = new Main())
                {
                    typeof(Main).GetMethod("OdpalParametry", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(m, new object[] { new[] { "mellaZo.exe", "-pwd=Ab=12" } });
                    Assert.Equal("Ab=12", DbConfigParameters.cmdPwd);
                }
            }
            finally
            {
                DbConfigParameters.cmdServer = DbConfigParameters.cmdUser = DbConfigParameters.cmdPwd = DbConfigParameters.cmdDatabase = null;
                DbConfigParameters.cmdIsAuth = null;
            }
        }
    }
}
