/*
 * Builds a SQL Server connection string from the settings carried by Dane, opens the connection
 * and stores it in Dane.Conn, and stores any transaction begun on it in Dane.Trans, where other
 * code sharing that Wejcie object finds them. Calls follow the order Open, then BeginTransaction,
 * then Commit or Rollback, and Dispose last. Dane must be assigned first.
 */
namespace lormeVan.Set.Connection {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using InsERT.Moria.Sfera;

    public class SubiektGT: iConnection, IDisposable {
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
        /// Never opens anything: it sets ErrMsg and reports false, so callers must use the other
        /// Open overload.
        /// </summary>
        public bool Open(string ConnStr) {
            ErrMsg = "Niezaimplementowana metoda.";
            return false;
        }

        /// <summary>
        /// When dbName is given, it is turned into text and overrides Dane.Parametry.DBName; with
        /// null the stored name is used. Exceptions, including one from a null Dane, end in a false
        /// result with their message in ErrMsg.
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
                // On a failed check the method returns false without setting ErrMsg, so its text
                // may come from an earlier call.
                if (calbetro.Connection.Connection.Helpers.ConnectionHelper.CheckConnection(ConnStr, out errorMsg)) {
                    SqlConnection conn = new SqlConnection(ConnStr);
                    conn.Open();

                    // Only an open connection is published to Dane.Conn. In the other branch
                    // ErrMsg names the database chosen by the configuration.
                    if (conn.State == ConnectionState.Open) {
                        Dane.Conn = conn;
                        ret = true;
                    } else {
                        ErrMsg = "Nie udało się otworzyć połączenia do bazy: " + config.DatabaseName;
                        ret = false;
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
                    // SqlConnection allows one transaction at a time, so a second call before
                    // Commit or Rollback throws.
                    Dane.Trans = ((SqlConnection)Dane.Conn).BeginTransaction();
                }
        }

        public void Commit() {
            if (Dane.Trans != null)
                if (Dane.Trans is SqlTransaction) {
                    ((SqlTransaction)Dane.Trans).Commit();
                    Dane.Trans = null;
                }
        }

        public void Rollback() {
            if (Dane.Trans != null)
                if (Dane.Trans is SqlTransaction) {
                    ((SqlTransaction)Dane.Trans).Rollback();
                    // Nulling Dane.Trans after Commit or Rollback makes a repeated call do
                    // nothing.
                    Dane.Trans = null;
                }
        }

        /// <summary>
        /// Skips closing the connection when Dane.Conn is null, for example after a failed Open or
        /// a second Dispose.
        /// </summary>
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
            return (SqlConnection)Dane.Conn;
        }

        /// <summary>
        /// Switches the database on the already open Dane.Conn. It throws if Open has not
        /// succeeded.
        /// </summary>
        public void ChangeDatabase(string dbName) {
            ((SqlConnection)Dane.Conn).ChangeDatabase(dbName);
        }
    }
}
