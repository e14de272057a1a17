using System;
using System.IO;
using System.Xml.Linq;
using calbetro.Connection.Connection.Configuration;

namespace mellaZo.objekty
{
    /// <summary>
    /// The connection settings of the program, kept between runs in an XML file in the user's
    /// application data folder (user name and password as the connection configuration stores
    /// them, DES-encrypted). The command-line switches read by Main.OdpalParametry (kOption_*4)
    /// fill the static cmd* fields, which take the place of the stored values for this run.
    /// </summary>
    public partial class DbConfigParameters : IDbConnectionConfigurationParameters
    {
        public const string kOption_User4 = "-user=";
        public const string kOption_Pwd4 = "-pwd=";
        public const string kOption_DB4 = "-db=";
        public const string kOption_Server4 = "-server=";
        public const string kOption_IsAuth4 = "-auth=";

        public static string cmdUser;
        public static string cmdPwd;
        public static string cmdDatabase;
        public static string cmdServer;
        public static bool? cmdIsAuth;

        /// <summary>The settings file; another file can be set before the first use.</summary>
        public static string Plik = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "mellaZo", "polaczenie.xml");

        /// <summary>Every connection string built saves the settings, from the forms' workers too: one reader or writer at a time.</summary>
        private static readonly object plikLock = new object();

        private string server, databaseName, secondDatabaseName, userName, password, appUserName, appPassword;
        private bool isWindowsAuthentication, isNavireo;

        public DbConfigParameters()
        {
            IDbConnectionConfigurationParameters d = new DbConfigParametersDefault();
            server = d.Server; databaseName = d.DatabaseName; secondDatabaseName = d.SecondDatabaseName;
            userName = d.UserName; password = d.Password; appUserName = d.AppUserName; appPassword = d.AppPassword;
            isWindowsAuthentication = d.IsWindowsAuthentication; isNavireo = d.IsNavireo;
            XElement x;
            lock (plikLock)
            {
                if (!File.Exists(Plik)) return;
                x = XDocument.Load(Plik).Root;
            }
            server = (string)x.Element("Server") ?? server;
            databaseName = (string)x.Element("DatabaseName") ?? databaseName;
            secondDatabaseName = (string)x.Element("SecondDatabaseName") ?? secondDatabaseName;
            userName = (string)x.Element("UserName") ?? userName;
            password = (string)x.Element("Password") ?? password;
            appUserName = (string)x.Element("AppUserName") ?? appUserName;
            appPassword = (string)x.Element("AppPassword") ?? appPassword;
            isWindowsAuthentication = (bool?)x.Element("IsWindowsAuthentication") ?? isWindowsAuthentication;
            isNavireo = (bool?)x.Element("IsNavireo") ?? isNavireo;
        }

        public string Server { get { return cmdServer ?? server; } set { server = value; } }
        public string DatabaseName { get { return cmdDatabase ?? databaseName; } set { databaseName = value; } }
        public string SecondDatabaseName { get { return secondDatabaseName; } set { secondDatabaseName = value; } }

        /// <summary>Encrypted as the connection configuration keeps it; a user given on the command line is encrypted the same way.</summary>
        public string UserName
        {
            get { return cmdUser != null ? calbetro.Core.Cryptography.CryptoDES.Encrypt(cmdUser, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(533735114 >> 5 ^ 16687356)) : userName; }
            set { userName = value; }
        }

        public string Password
        {
            get { return cmdPwd != null ? calbetro.Core.Cryptography.CryptoDES.Encrypt(cmdPwd, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1665801723 ^ 1665809456)) : password; }
            set { password = value; }
        }

        public string AppUserName { get { return appUserName; } set { appUserName = value; } }
        public string AppPassword { get { return appPassword; } set { appPassword = value; } }
        public bool IsWindowsAuthentication { get { return cmdIsAuth ?? isWindowsAuthentication; } set { isWindowsAuthentication = value; } }
        public bool IsNavireo { get { return isNavireo; } set { isNavireo = value; } }

        /// <summary>Writes the stored values (not the command-line ones) to the settings file.</summary>
        public void Save()
        {
            lock (plikLock)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Plik));
                new XElement("Polaczenie",
                    new XElement("Server", server ?? string.Empty),
                    new XElement("DatabaseName", databaseName ?? string.Empty),
                    new XElement("SecondDatabaseName", secondDatabaseName ?? string.Empty),
                    new XElement("UserName", userName ?? string.Empty),
                    new XElement("Password", password ?? string.Empty),
                    new XElement("AppUserName", appUserName ?? string.Empty),
                    new XElement("AppPassword", appPassword ?? string.Empty),
                    new XElement("IsWindowsAuthentication", isWindowsAuthentication),
                    new XElement("IsNavireo", isNavireo)).Save(Plik);
            }
        }
    }
}
