/*
 * Tests DbConnectionConfiguration backed by in-memory stored parameters, covering encrypted
 * credentials with a fallback to default parameters. Also tests the connection strings the helpers
 * build from those settings, the connection check against a server that cannot be reached, and
 * that two forms load their icons.
 */
using System.Data.SqlClient;
using calbetro.Connection.Connection;
using calbetro.Connection.Connection.Configuration;
using calbetro.Connection.Connection.Helpers;
using calbetro.Connection.Formatka;
using Xunit;

namespace mellaZo.Tests.CalbetroConnection
{
    /// <summary>
    /// The connection settings: credentials kept encrypted in the stored parameters, and the
    /// connection string the helpers build from them.
    /// </summary>
    public class ConnectionConfigurationTests
    {
        /// <summary>Stored parameters held in memory; Save counts the writes.</summary>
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
            /// Counts the Save calls, so a test can check that each credential set writes the
            /// stored parameters once.
            /// </summary>
            public int Zapisy;
            public void Save() => Zapisy++;
        }

        /// <summary>
        /// Shared by the tests. AppName is the value expected back as the connection string's
        /// Application Name.
        /// </summary>
        private static ApplicationParameters App() => new ApplicationParameters { AppName = "mellaZo", DB = "master", BazaEmo = "emo", DBName = "emo", dbMultiple = "emo", IdUstawienia = 1 };

        [Fact]
        public void CredentialsAreStoredEncryptedAndReadBack()
        {
            Parametry p = new Parametry();
            // The second Parametry is the default set. Its Password "domyslne" is what c.Password
            // falls back to further down.
            DbConnectionConfiguration c = new DbConnectionConfiguration(p, new Parametry { Password = "domyslne" }, App());

            c.UserName = "sa";
            c.Password = "Tajne!123";
            c.AppPassword = "operator";

            Assert.NotEqual("sa", p.UserName);
            Assert.NotEqual("Tajne!123", p.Password);
            // Three property sets on c give three saves.
            Assert.Equal(3, p.Zapisy);
            Assert.Equal("sa", c.UserName);
            Assert.Equal("Tajne!123", c.Password);
            Assert.Equal("operator", c.AppPassword);

            // A stored value that does not decrypt: the user name reads as stored, the password
            // falls back to the default parameters.
            p.UserName = "jawny";
            p.Password = "jawne";
            Assert.Equal("jawny", c.UserName);
            Assert.Equal("domyslne", c.Password);
        }

        [Fact]
        public void ConnectionStringIsBuiltFromTheSettings()
        {
            Parametry p = new Parametry { Server = "sql01\\SUBIEKT", DatabaseName = "Firma" };
            DbConnectionConfiguration c = new DbConnectionConfiguration(p, new Parametry(), App()) { UserName = "sa", Password = "Tajne!123" };
            BaseConnectionStringHelper h = new ConnectionStringHelper(c, App());

            // The result is parsed with SqlConnectionStringBuilder, so the checks don't depend on
            // key order or spelling. The argument 15 shows up as ConnectTimeout.
            SqlConnectionStringBuilder b = new SqlConnectionStringBuilder(h.BuildConnectionString(15));
            Assert.Equal("sql01\\SUBIEKT", b.DataSource);
            Assert.Equal("Firma", b.InitialCatalog);
            Assert.Equal("mellaZo", b.ApplicationName);
            Assert.Equal(15, b.ConnectTimeout);
            Assert.False(b.IntegratedSecurity);
            Assert.Equal("sa", b.UserID);
            Assert.Equal("Tajne!123", b.Password);
            Assert.Equal("master", new SqlConnectionStringBuilder(h.BuildConnectionString("master")).InitialCatalog);

            c.IsWindowsAuthentication = true;
            // With Windows authentication on, the static overload gives integrated security and no
            // user id, even though UserName is still set.
            b = new SqlConnectionStringBuilder(ConnectionStringHelper.BuildConnectionString(c, App()));
            Assert.True(b.IntegratedSecurity);
            Assert.Equal(string.Empty, b.UserID);

            p.DatabaseName = string.Empty;
            // An empty database name makes the helper return an empty string instead of a
            // connection string.
            Assert.Equal(string.Empty, h.BuildConnectionString());
        }

        [Fact]
        public void AnUnreachableServerFailsTheCheckWithItsMessage()
        {
            string msg;
            // This points at localhost port 1 with a two-second timeout. The check must return
            // false and put a non-empty message in msg.
            Assert.False(ConnectionHelper.CheckConnection("Data Source=localhost,1;Initial Catalog=emo;Integrated Security=false;User ID=sa;Password=x;Connect Timeout=2", out msg));
            Assert.False(string.IsNullOrEmpty(msg));
        }

        [Fact]
        public void FormsLoadTheirIcons()
        {
            // The forms are built with empty arguments and disposed by using. Each must come out
            // with an icon assigned.
            using (FirstRun f = new FirstRun(string.Empty, string.Empty))
                Assert.NotNull(f.Icon);
            using (baza_lista b = new baza_lista(string.Empty, "Subiekt"))
                Assert.NotNull(b.Icon);
        }
    }
}
