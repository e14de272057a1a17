/*
 * Opens a SQL Server connection from the program's settings and keeps it, with any transaction, on
 * the shared Wejcie object in Dane, so code holding the same Dane uses the same connection. Dane
 * must be set before any call. Open must succeed before BeginTransaction, and Commit or Rollback
 * end what BeginTransaction started. Dispose closes the connection and clears both Dane.Conn and
 * Dane.Trans.
 */
namespace lormeVan.Set.Connection {
    using System;
    using System.Data;
    using System.Data.SqlClient;

    internal class A2C: iConnection, IDisposable {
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
        /// Always fails: it sets ErrMsg and returns false, leaving ConnStr and Dane unchanged.
        /// </summary>
        public bool Open(string ConnStr) {
            ErrMsg = "Niezaimplementowana metoda.";
            return false;
        }

        /// <summary>
        /// A non-null dbName replaces Dane.Parametry.DBName through its ToString, so Open(5) asks
        /// for database "5" while Open() uses the stored name. Any exception is caught and reported
        /// through ErrMsg and a false result, including one from a null Dane.
        /// </summary>
        public bool Open(object dbName = null) {
            bool ret = false;

            try {
                calbetro.Connection.Connection.Configuration.ApplicationParameters parameters = new calbetro.Connection.Connection.Configuration.ApplicationParameters() {
                    AppName = "lormeVan",
                    BazaEmo = this.Dane.Parametry.BazaEmo,
                    DB = this.Dane.Parametry.DB,
                    dbMultiple = this.Dane.Parametry.dbMultiple,
                    DBName = dbName != null ? dbName.ToString() : this.Dane.Parametry.DBName,
                    IdUstawienia = this.Dane.IdUstawienia
                };
                calbetro.Connection.Connection.Configuration.DbConnectionConfiguration config = new calbetro.Connection.Connection.Configuration.DbConnectionConfiguration(Dane.AppConfig, Dane.DefaultConfig, parameters);
                calbetro.Connection.Connection.Helpers.ConnectionStringHelper connHelper = new calbetro.Connection.Connection.Helpers.ConnectionStringHelper(config, parameters);

                // ConnStr is assigned before the check, so it keeps this string even when the
                // connection then fails.
                ConnStr = connHelper.BuildConnectionString(0);

                string errorMsg = string.Empty;
                // When the check fails, Open returns false and ErrMsg keeps its earlier value.
                if (calbetro.Connection.Connection.Helpers.ConnectionHelper.CheckConnection(ConnStr, out errorMsg)) {
                    SqlConnection conn = new SqlConnection(ConnStr);
                    conn.Open();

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
                    Dane.Trans = ((SqlConnection)Dane.Conn).BeginTransaction();
                }
        }

        public void Commit() {
            if (Dane.Trans != null)
                if (Dane.Trans is SqlTransaction) {
                    ((SqlTransaction)Dane.Trans).Commit();
                    // Clearing the field lets a later BeginTransaction store a new transaction. It
                    // also makes a second Commit or a Rollback do nothing.
                    Dane.Trans = null;
                }
        }

        public void Rollback() {
            if (Dane.Trans != null)
                if (Dane.Trans is SqlTransaction) {
                    ((SqlTransaction)Dane.Trans).Rollback();
                    Dane.Trans = null;
                }
        }

        /// <summary>
        /// Unlike the other connection classes, this does not call GC.SuppressFinalize. A null
        /// Dane.Conn is not closed here.
        /// </summary>
        public void Dispose() {
            if (Dane.Conn != null)
                ((SqlConnection)Dane.Conn).Close();
            Dane.Conn = null;
            Dane.Trans = null;
        }

        /// <summary>
        /// Both getters cast Dane.Conn. They return null before Open and throw InvalidCastException
        /// if Dane.Conn holds another connection type.
        /// </summary>
        public SqlConnection GetSQLConn() {
            return (SqlConnection)Dane.Conn;
        }

        public SqlConnection GetSQLConnORG() {
            return (SqlConnection)Dane.Conn;
        }

        /// <summary>
        /// Requires an open connection in Dane.Conn. With none, the cast yields null and the call
        /// throws NullReferenceException.
        /// </summary>
        public void ChangeDatabase(string dbName) {
            ((SqlConnection)Dane.Conn).ChangeDatabase(dbName);
        }
    }
}
