/*
 * Opens a SQL Server connection, either from a ready connection string or from one built out of
 * Dane's settings, and shares it with other code through Dane.Conn. Only the settings-based Open
 * also remembers the connection in connOrginal, which GetSQLConnORG returns regardless of what
 * Dane.Conn holds later. Transactions live in Dane.Trans between BeginTransaction and Commit or
 * Rollback. Dispose closes Dane.Conn and clears Dane.Conn and Dane.Trans.
 */
namespace lormeVan.Set.Connection {
    using System;
    using System.Data;
    using System.Data.SqlClient;

    public class WFMAG: iConnection, IDisposable {
        /// <summary>
        /// Set only by Open(object). Dispose does not clear it, so after Dispose GetSQLConnORG
        /// still returns the closed connection. After only Open(string), GetSQLConnORG returns
        /// null.
        /// </summary>
        private object connOrginal;

        /// <summary>
        /// Obiekt wyjątku.
        /// </summary>
        public string ErrMsg {
            get;
            set;
        }

        public string ConnStr {
            get;
            set;
        }

        public Wejcie Dane {
            get;
            set;
        }

        /// <summary>
        /// ConnStr is changed only after the check passes, so a rejected string leaves the previous
        /// ConnStr in place. A failed check returns false and sets no ErrMsg.
        /// </summary>
        public bool Open(string connString) {
            bool ret = false;
            try {
                string errorMsg = string.Empty;

                if (calbetro.Connection.Connection.Helpers.ConnectionHelper.CheckConnection(connString, out errorMsg)) {
                    this.ConnStr = connString;

                    SqlConnection conn = new SqlConnection(ConnStr);
                    conn.Open();

                    if (conn.State == ConnectionState.Open) {
                        Dane.Conn = conn;
                        ret = true;
                    }
                }
            } catch (Exception ex) {
                ret = false;
                ErrMsg = ex.Message;
            }

            return ret;
        }

        /// <summary>
        /// A non-null dbName overrides Dane.Parametry.DBName via ToString; for example, 5 gives
        /// "5". Unlike the string overload, this one sets ConnStr before the check. A connection
        /// that is not open is dropped, and the method returns false without setting ErrMsg.
        /// </summary>
        public bool Open(object dbName = null) {
            bool ret = false;
            try {
                calbetro.Connection.Connection.Configuration.ApplicationParameters parameters = new calbetro.Connection.Connection.Configuration.ApplicationParameters { AppName = "lormeVan",
                BazaEmo = Dane.Parametry.BazaEmo, DB = Dane.Parametry.DB, dbMultiple = Dane.Parametry.dbMultiple, DBName = dbName != null ? dbName.ToString() : Dane.Parametry.DBName, IdUstawienia = Dane.IdUstawienia };
                calbetro.Connection.Connection.Configuration.DbConnectionConfiguration config = new calbetro.Connection.Connection.Configuration.DbConnectionConfiguration(Dane.AppConfig, Dane.DefaultConfig, parameters);
                calbetro.Connection.Connection.Helpers.ConnectionStringHelper connHelper = new calbetro.Connection.Connection.Helpers.ConnectionStringHelper(config, parameters);

                ConnStr = connHelper.BuildConnectionString(0);

                string errorMsg = string.Empty;
                if (calbetro.Connection.Connection.Helpers.ConnectionHelper.CheckConnection(ConnStr, out errorMsg)) {
                    SqlConnection conn = new SqlConnection(ConnStr);
                    conn.Open();

                    if (conn.State == ConnectionState.Open) {
                        // Kept apart from Dane.Conn so GetSQLConnORG can still reach this
                        // connection if Dane.Conn is reassigned.
                        connOrginal = conn;
                        Dane.Conn = conn;
                        ret = true;
                    }
                }
            } catch (Exception ex) {
                ret = false;
                ErrMsg = ex.Message;
            }
            return ret;
        }

        public void BeginTransaction() {
            if (Dane.Conn != null)
                if (Dane.Conn is SqlConnection) {
                    Dane.Trans = ((SqlConnection)Dane.Conn).BeginTransaction();
                }
        }

        /// <summary>
        /// Dane.Trans is not cleared here or in Rollback, so it keeps the finished transaction
        /// until Dispose or the next BeginTransaction. A second Commit or Rollback on it throws
        /// from SqlClient.
        /// </summary>
        public void Commit() {
            if (Dane.Trans != null)
                if (Dane.Trans is SqlTransaction) {
                    ((SqlTransaction)Dane.Trans).Commit();
                }
        }

        public void Rollback() {
            if (Dane.Trans != null)
                if (Dane.Trans is SqlTransaction) {
                    ((SqlTransaction)Dane.Trans).Rollback();
                }
        }

        public void Dispose() {
            if (Dane.Conn != null)
                ((SqlConnection)Dane.Conn).Close();
            Dane.Conn = null;
            Dane.Trans = null;
            GC.SuppressFinalize(this);
        }

        public SqlConnection GetSQLConn() {
            return (SqlConnection)Dane.Conn;
        }

        public SqlConnection GetSQLConnORG() {            
            return (SqlConnection)connOrginal;
        }

        public void ChangeDatabase(string dbName) {
            ((SqlConnection)Dane.Conn).ChangeDatabase(dbName);
        }
    }
}
