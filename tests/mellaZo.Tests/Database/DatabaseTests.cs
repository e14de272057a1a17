/*
 * One DatabaseFixture is shared through the xUnit collection "Database". Its constructor drops emo
 * and recreates it by calling FirstRun's private DoWork handler, and it keeps the error text for
 * each test to assert is empty. Both DatabaseFact and the fixture do nothing when MELLAZO_SQL is
 * empty, so no test reaches a server. Baza builds every connection from that variable, changing
 * only the catalog. The program's forms are driven by invoking their DoWork handlers directly, so
 * each job runs synchronously on the test thread.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using calbetro.Connection.Connection.Configuration;
using calbetro.Connection.Connection.Helpers;
using calbetro.Connection.Formatka;
using calbetro.Core.Rejestry.Helpers;
using mellaZo.objekty;
using Xunit;

namespace mellaZo.Tests.Database
{
    /// <summary>A test that needs the SQL Server stand-in; skipped when MELLAZO_SQL (its connection string) is unset.</summary>
    public sealed class DatabaseFactAttribute : FactAttribute
    {
        /// <summary>
        /// Setting Skip in the constructor makes every test marked with this attribute skip when no
        /// server is configured.
        /// </summary>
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
        /// <summary>
        /// Read once when the type initializes, and null when the variable is unset.
        /// </summary>
        public static readonly string Server = Environment.GetEnvironmentVariable("MELLAZO_SQL");
        /// <summary>
        /// Stays null when no server is set; the tests assert string.Empty, but they are skipped in
        /// that case.
        /// </summary>
        public readonly string FirstRunError;

        /// <summary>
        /// Keeps the server, user and password from MELLAZO_SQL and replaces only the Initial
        /// Catalog, as in Baza("emo").
        /// </summary>
        public static string Baza(string name) => new SqlConnectionStringBuilder(Server) { InitialCatalog = name }.ConnectionString;

        /// <summary>
        /// Each call opens and disposes its own connection. The drops here run against master,
        /// because SQL Server cannot drop the database a connection is using.
        /// </summary>
        public static void Wykonaj(string baza, string sql)
        {
            using (SqlConnection c = new SqlConnection(Baza(baza)))
            {
                c.Open();
                new SqlCommand(sql, c).ExecuteNonQuery();
            }
        }

        /// <summary>The program's connection as the -server/-user/-pwd/-db switches give it, to the demo Subiekt GT database.</summary>
        public static void PolaczProgram()
        {
            SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder(Server);
            // A new GUID-named path under the temp folder on each call, so calls never share this
            // file.
            DbConfigParameters.Plik = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            DbConfigParameters.cmdServer = sb.DataSource;
            DbConfigParameters.cmdUser = sb.UserID;
            DbConfigParameters.cmdPwd = sb.Password;
            DbConfigParameters.cmdIsAuth = false;
            // These are static, process-wide values, so every caller clears them in a finally
            // block.
            DbConfigParameters.cmdDatabase = "Subiekt_Demo";
        }

        /// <summary>emo dropped and made anew by FirstRun on the given connection; FirstRun's error text.</summary>
        public static string ZalozEmo(string connStr)
        {
            // Dropping first means FirstRun always starts with no emo database; IF EXISTS keeps
            // the first run from failing.
            Wykonaj("master", "DROP DATABASE IF EXISTS emo");
            string dir = AppContext.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "003_mellaZo"))) dir = Path.GetDirectoryName(dir);
            // Reads that App.config as a mapped file, without it being this process's own
            // configuration.
            Configuration cfg = ConfigurationManager.OpenMappedExeConfiguration(
                new ExeConfigurationFileMap { ExeConfigFilename = Path.Combine(dir, "003_mellaZo", "App.config") }, ConfigurationUserLevel.None);
            using (FirstRun fr = new FirstRun(connStr, cfg.AppSettings.Settings["contextType"].Value))
            {
                // Calls the private handler with a null sender so the install runs synchronously
                // here; if the method is renamed, GetMethod returns null and Invoke throws.
                typeof(FirstRun).GetMethod("bWinstall_DoWork", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fr, new object[] { null, new DoWorkEventArgs(null) });
                // ErrMsg is read before the using block disposes the form.
                return fr.ErrMsg;
            }
        }

        public DatabaseFixture()
        {
            if (string.IsNullOrEmpty(Server)) return;
            // Connects to master, because emo does not exist yet.
            FirstRunError = ZalozEmo(Baza("master"));
        }
    }

    /// <summary>
    /// The same collection name on the other test classes shares this one fixture and its single
    /// install.
    /// </summary>
    [CollectionDefinition("Database")]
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
                // Runs A2WCB_Error on a master connection, with @Count as an nvarchar(50) output
                // that starts as 'SERVER', then selects @Count; the result must parse as an
                // integer above zero.
                SqlCommand cmd = new SqlCommand("exec @Count = A2WCB_Error @Count OUTPUT select @Count as 'IsServer'", c);
                cmd.Parameters.Add("@Count", System.Data.SqlDbType.NVarChar, 50).Value = "SERVER";
                Assert.True(int.Parse(cmd.ExecuteScalar().ToString()) > 0);
            }
        }

        /// <summary>Stored connection settings held in memory.</summary>
        private class Parametry : IDbConnectionConfigurationParameters
        {
            public string Server { get; set; } = string.Empty;
            public string DatabaseName { get; set; } = string.Empty;
            public string SecondDatabaseName { get; set; } = string.Empty;
            public string UserName { get; set; } = string.Empty;
            public string Password { get; set; } = string.Empty;
            public string AppUserName { get; set; } = string.Empty;
            public string AppPassword { get; set; } = string.Empty;
            public bool IsWindowsAuthentication { get; set; }
            public bool IsNavireo { get; set; }
            /// <summary>
            /// Save does nothing, so no stored settings are written.
            /// </summary>
            public void Save() { }
        }

        /// <summary>The start-up connection check (checkPolaczenie) on settings as the user enters them.</summary>
        private static bool Polaczono(string haslo, string baza)
        {
            SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder(DatabaseFixture.Server);
            // Points every database name at emo, with master as DB, as the check expects after an
            // install.
            ApplicationParameters app = new ApplicationParameters { AppName = "mellaZo", DB = "master", BazaEmo = "emo", DBName = "emo", dbMultiple = "emo", IdUstawienia = 1 };
            DbConnectionConfiguration c = new DbConnectionConfiguration(new Parametry(), new Parametry(), app)
            {
                Server = sb.DataSource, UserName = sb.UserID, Password = haslo, DatabaseName = baza, IsWindowsAuthentication = false
            };
            using (checkPolaczenie f = new checkPolaczenie(string.Empty, c, app))
            {
                // Runs the check's DoWork synchronously; the outcome is only the form's Error
                // flag.
                typeof(checkPolaczenie).GetMethod("bWCheck_DoWork", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, new DoWorkEventArgs(null) });
                return !f.Error;
            }
        }

        [DatabaseFact]
        public void ConnectionCheckAcceptsTheLoginAndRefusesAWrongPasswordOrDatabase()
        {
            string haslo = new SqlConnectionStringBuilder(DatabaseFixture.Server).Password;
            Assert.True(Polaczono(haslo, "Subiekt_Demo"));
            Assert.False(Polaczono("zle-haslo", "Subiekt_Demo"));
            // The right login on a database that does not exist must also be refused.
            Assert.False(Polaczono(haslo, "Nie_Ma_Takiej"));

            // The message of a refused login is SQL Server's.
            string zle = new SqlConnectionStringBuilder(DatabaseFixture.Baza("master")) { Password = "zle-haslo" }.ConnectionString;
            Assert.False(ConnectionHelper.CheckConnection(zle, out string blad));
            Assert.Contains("Login failed", blad);
        }

        /// <summary>The demo databases of stubs/SqlServer/erp.sql, loaded by start.sh.</summary>
        [DatabaseFact]
        public void DatabaseScanFindsTheDatabasesOfTheErp()
        {
            string master = DatabaseFixture.Baza("master");
            // Each call asks whether one database fits one ERP name. Subiekt accepts Subiekt_Demo
            // and Nexo_Demo, Wapro accepts only WAPRO_Demo, A2S also accepts WAPRO_Demo, and
            // Symfonia rejects Subiekt_Demo.
            Assert.True(baza_lista.CheckDB(master, "Subiekt", "Subiekt_Demo"));
            Assert.True(baza_lista.CheckDB(master, "Subiekt", "Nexo_Demo"));
            Assert.False(baza_lista.CheckDB(master, "Subiekt", "WAPRO_Demo"));
            Assert.True(baza_lista.CheckDB(master, "Wapro", "WAPRO_Demo"));
            Assert.False(baza_lista.CheckDB(master, "Wapro", "Subiekt_Demo"));
            Assert.True(baza_lista.CheckDB(master, "A2S", "WAPRO_Demo"));
            Assert.False(baza_lista.CheckDB(master, "Symfonia", "Subiekt_Demo"));
        }

        /// <summary>
        /// The later starts (Main.bWwersja_DoWork, ZaladujUstawieniaDomyslne): the install finds the
        /// database in place and runs nothing; the default shop is the script's default row.
        /// </summary>
        [DatabaseFact]
        public void StartUpFindsTheInstalledDatabaseAndItsDefaultShop()
        {
            Assert.Equal(string.Empty, fx.FirstRunError);
            emoToolKit.objekty.data dana = new emoToolKit.objekty.data(DatabaseFixture.Baza("emo")) { App = "mellaZo" };
            // The script raises a severity-16 error if it runs, so an empty ErrMsg proves Install
            // skipped it on an existing database.
            dana.Install("RAISERROR('the script must not run again', 16, 1)", "emo");
            Assert.Equal(string.Empty, dana.ErrMsg);
            Assert.False(dana.FirstInstall);

            using (SqlConnection c = new SqlConnection(DatabaseFixture.Baza("emo")))
            {
                c.Open();
                Assert.Equal(1, emoToolKit.objekty.baza.sklepy.GetDefault(c, null));
                // "Sklep" is the name the start-up test expects at the end of the window title.
                Assert.Equal("Sklep", emoToolKit.objekty.baza.sklepy.GetDefaultName(c));
            }
        }

        [DatabaseFact]
        public void SettingsAreSavedAndLoadedThroughHelperBase()
        {
            Assert.Equal(string.Empty, fx.FirstRunError);
            string emo = DatabaseFixture.Baza("emo");
            FTP ftp = new FTP(emo, "mellaZo", 1) { Host = "ftp.example.test", Port = 2121, Pasive = true, Path = "/ceny" };
            ftp.Save();
            ftp.Port = 21;
            // The second Save must update the port row in place; the COUNT check below requires a
            // single row for it.
            ftp.Save();

            FTP wczytane = new FTP(emo, "mellaZo", 1);
            Assert.Equal("ftp.example.test", wczytane.Host);
            Assert.Equal(21, wczytane.Port);
            Assert.True(wczytane.Pasive);
            Assert.Equal("/ceny", wczytane.Path);
            // Shop 2 has nothing stored, and ?? covers a Host left null.
            Assert.Equal(string.Empty, new FTP(emo, "mellaZo", 2).Host ?? string.Empty);

            using (SqlConnection c = new SqlConnection(emo))
            {
                c.Open();
                // One row per key, the coded ones not stored as plain text.
                object Wartosc(string sql, string klucz)
                {
                    SqlCommand cmd = new SqlCommand(sql, c);
                    cmd.Parameters.AddWithValue("@sklep", 1);
                    cmd.Parameters.AddWithValue("@klucz", klucz);
                    return cmd.ExecuteScalar();
                }
                Assert.Equal(1, (int)Wartosc("SELECT COUNT(*) FROM sklepy_ustawienia WHERE su_Sklep = @sklep AND su_Name = @klucz", "port"));
                // The host is stored coded, so the raw column must differ from the plain text.
                Assert.NotEqual("ftp.example.test", Wartosc("SELECT su_Value FROM sklepy_ustawienia WHERE su_Sklep = @sklep AND su_Name = @klucz", "host"));
                Assert.Equal("/ceny", Wartosc("SELECT su_Value FROM sklepy_ustawienia WHERE su_Sklep = @sklep AND su_Name = @klucz", "path"));
            }
        }
    }
}
