using System;
using System.ComponentModel;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using calbetro.Connection.Connection.Helpers;
using calbetro.Connection.Formatka;
using calbetro.Core.Rejestry.Helpers;
using Xunit;

namespace mellaZo.Tests.Database
{
    /// <summary>A test that needs the SQL Server stand-in; skipped when MELLAZO_SQL (its connection string) is unset.</summary>
    public sealed class DatabaseFactAttribute : FactAttribute
    {
        public DatabaseFactAttribute()
        {
            if (string.IsNullOrEmpty(DatabaseFixture.Server)) Skip = "MELLAZO_SQL is not set (start stubs/SqlServer/start.sh)";
        }
    }

    /// <summary>
    /// The program's own database made once, as on a first start: FirstRun runs the contextType
    /// script of 003's App.config on a connection to master.
    /// </summary>
    public sealed class DatabaseFixture
    {
        public static readonly string Server = Environment.GetEnvironmentVariable("MELLAZO_SQL");
        public readonly string FirstRunError;

        public static string Baza(string name) => new SqlConnectionStringBuilder(Server) { InitialCatalog = name }.ConnectionString;

        public static void Wykonaj(string baza, string sql)
        {
            using (SqlConnection c = new SqlConnection(Baza(baza)))
            {
                c.Open();
                new SqlCommand(sql, c).ExecuteNonQuery();
            }
        }

        public DatabaseFixture()
        {
            if (string.IsNullOrEmpty(Server)) return;
            DatabaseFixture.Wykonaj("master", "DROP DATABASE IF EXISTS emo");
            string dir = AppContext.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "003_mellaZo"))) dir = Path.GetDirectoryName(dir);
            Configuration cfg = ConfigurationManager.OpenMappedExeConfiguration(
                new ExeConfigurationFileMap { ExeConfigFilename = Path.Combine(dir, "003_mellaZo", "App.config") }, ConfigurationUserLevel.None);
            using (FirstRun fr = new FirstRun(Baza("master"), cfg.AppSettings.Settings["contextType"].Value))
            {
                typeof(FirstRun).GetMethod("bWinstall_DoWork", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fr, new object[] { null, new DoWorkEventArgs(null) });
                FirstRunError = fr.ErrMsg;
            }
        }
    }

    // Not run beside other tests: Mono's drawing library is not safe when forms are made on two threads at once.
    [CollectionDefinition("Database", DisableParallelization = true)]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture> { }

    /// <summary>The program's jobs on SQL Server, through the stand-in.</summary>
    [Collection("Database")]
    public class DatabaseTests
    {
        private readonly DatabaseFixture fx;
        public DatabaseTests(DatabaseFixture fx) { this.fx = fx; }

        [DatabaseFact]
        public void FirstRunCreatesTheProgramDatabase()
        {
            Assert.Equal(string.Empty, fx.FirstRunError);
            // The start-up check of the program (Main.SprawdzanieBazy) on the database it connects to.
            using (SqlConnection c = new SqlConnection(DatabaseFixture.Baza("master")))
            {
                c.Open();
                SqlCommand cmd = new SqlCommand("declare @Count varchar(50) exec @Count = A2WCB_Error @Count OUTPUT select @Count as 'IsServer'", c);
                Assert.True(int.Parse(cmd.ExecuteScalar().ToString()) > 0);
            }
        }

        [DatabaseFact]
        public void ConnectionCheckAcceptsTheLoginAndRefusesAWrongPassword()
        {
            Assert.True(ConnectionHelper.CheckConnection(DatabaseFixture.Baza("master"), out string blad));
            Assert.Equal(string.Empty, blad);

            string zle = new SqlConnectionStringBuilder(DatabaseFixture.Baza("master")) { Password = "zle-haslo" }.ConnectionString;
            Assert.False(ConnectionHelper.CheckConnection(zle, out blad));
            Assert.Contains("Login failed", blad);
        }

        /// <summary>The demo databases of stubs/SqlServer/erp.sql, loaded by start.sh.</summary>
        [DatabaseFact]
        public void DatabaseScanFindsTheDatabasesOfTheErp()
        {
            string master = DatabaseFixture.Baza("master");
            Assert.True(baza_lista.CheckDB(master, "Subiekt", "Subiekt_Demo"));
            Assert.True(baza_lista.CheckDB(master, "Subiekt", "Nexo_Demo"));
            Assert.False(baza_lista.CheckDB(master, "Subiekt", "WAPRO_Demo"));
            Assert.True(baza_lista.CheckDB(master, "Wapro", "WAPRO_Demo"));
            Assert.False(baza_lista.CheckDB(master, "Wapro", "Subiekt_Demo"));
            Assert.True(baza_lista.CheckDB(master, "A2S", "WAPRO_Demo"));
            Assert.False(baza_lista.CheckDB(master, "Symfonia", "Subiekt_Demo"));
        }

        [DatabaseFact]
        public void SettingsAreSavedAndLoadedThroughHelperBase()
        {
            Assert.Equal(string.Empty, fx.FirstRunError);
            string emo = DatabaseFixture.Baza("emo");
            FTP ftp = new FTP(emo, "mellaZo", 1) { Host = "ftp.example.test", Port = 2121, Pasive = true, Path = "/ceny" };
            ftp.Save();
            ftp.Port = 21;
            ftp.Save();

            FTP wczytane = new FTP(emo, "mellaZo", 1);
            Assert.Equal("ftp.example.test", wczytane.Host);
            Assert.Equal(21, wczytane.Port);
            Assert.True(wczytane.Pasive);
            Assert.Equal("/ceny", wczytane.Path);
            Assert.Equal(string.Empty, new FTP(emo, "mellaZo", 2).Host ?? string.Empty);

            using (SqlConnection c = new SqlConnection(emo))
            {
                c.Open();
                // One row per key, the coded ones not stored as plain text.
                Assert.Equal(1, (int)new SqlCommand("SELECT COUNT(*) FROM sklepy_ustawienia WHERE su_Sklep = 1 AND su_Name = 'port'", c).ExecuteScalar());
                Assert.NotEqual("ftp.example.test", new SqlCommand("SELECT su_Value FROM sklepy_ustawienia WHERE su_Sklep = 1 AND su_Name = 'host'", c).ExecuteScalar());
                Assert.Equal("/ceny", new SqlCommand("SELECT su_Value FROM sklepy_ustawienia WHERE su_Sklep = 1 AND su_Name = 'path'", c).ExecuteScalar());
            }
        }
    }
}
