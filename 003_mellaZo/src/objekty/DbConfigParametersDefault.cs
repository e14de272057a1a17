using calbetro.Connection.Connection.Configuration;

namespace mellaZo.objekty
{
    /// <summary>
    /// The connection settings before any are saved: no server and no database (so the program
    /// starts with the connection dialog), SQL Server login, nothing else. Read-only: Save keeps nothing.
    /// </summary>
    public partial class DbConfigParametersDefault : IDbConnectionConfigurationParameters
    {
        public string Server { get { return string.Empty; } set { } }
        public string DatabaseName { get { return string.Empty; } set { } }
        public string SecondDatabaseName { get { return string.Empty; } set { } }
        public string UserName { get { return string.Empty; } set { } }
        public string Password { get { return string.Empty; } set { } }
        public string AppUserName { get { return string.Empty; } set { } }
        public string AppPassword { get { return string.Empty; } set { } }
        public bool IsWindowsAuthentication { get { return false; } set { } }
        public bool IsNavireo { get { return false; } set { } }

        public void Save()
        {
        }
    }
}
