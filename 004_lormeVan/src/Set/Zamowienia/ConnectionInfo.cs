using System;

namespace lormeVan.Set.Zamowienia
{
    /// <summary>
    /// What an order handler needs to open its own session on the ERP (Sfera, Navireo, the
    /// emoDb.exe helper): server, database, SQL login and the ERP operator.
    /// </summary>
    public class ConnectionInfo
    {
        public string Server { get; set; }
        public string DatabaseName { get; set; }
        public bool IsWindowsAuthentication { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string AppUserName { get; set; }
        public string AppPassword { get; set; }
        /// <summary>Folder of the helper programs (emoDb.exe).</summary>
        public string PathDeploy { get; set; }
        /// <summary>Names the file the helper program writes its answer to.</summary>
        public Guid FileID { get; set; }

        /// <summary>Were the connection data passed (server and database given)?</summary>
        public bool Przekazano
        {
            get { return !string.IsNullOrEmpty(Server) && !string.IsNullOrEmpty(DatabaseName); }
        }

        public ConnectionInfo()
        {
            FileID = Guid.NewGuid();
        }
    }
}
