/*
 * Makes sure the program's database is installed, and reports through ErrMsg and FirstInstall
 * instead of throwing. Install connects to master and, when a database named baza exists, switches
 * to it and stops if a sklepy table is already there. Otherwise it runs the script's '#'-separated
 * batches in order, and FirstInstall becomes true only after the last one has run.
 */
using System;
using System.Data.SqlClient;

namespace emoToolKit.objekty
{
    /// <summary>
    /// Installs the program's own database: when the emo database or its tables are missing it
    /// creates them by running the install script (T-SQL batches separated by '#').
    /// </summary>
    public partial class data
    {
        private readonly string connStr;

        public data(string connStr)
        {
            this.connStr = connStr;
            ErrMsg = string.Empty;
        }

        public string App { get; set; }
        public string ErrMsg { get; set; }

        /// <summary>True when this call created the database's tables.</summary>
        public bool FirstInstall { get; private set; }

        public void Install(string skrypt, string baza)
        {
            ErrMsg = string.Empty;
            FirstInstall = false;
            try
            {
                // Only the catalog is replaced, because the target database may not exist yet;
                // server and login stay as connStr gives them.
                SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder(connStr) { InitialCatalog = "master" };
                using (SqlConnection conn = new SqlConnection(sb.ConnectionString))
                {
                    conn.Open();
                    using (SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM sys.databases WHERE name = @Baza", conn))
                    {
                        cmd.Parameters.AddWithValue("@Baza", baza);
                        if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
                        {
                            conn.ChangeDatabase(baza);
                            cmd.CommandText = "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'sklepy'";
                            if (Convert.ToInt32(cmd.ExecuteScalar()) > 0) return;
                        }
                    }
                    // Batches run on this same connection: in master when the database was
                    // missing, in baza when only the table was. A null script runs nothing but
                    // still sets FirstInstall.
                    foreach (string batch in (skrypt ?? string.Empty).Split('#'))
                    {
                        if (batch.Trim().Length == 0) continue;
                        using (SqlCommand cmd = new SqlCommand(batch, conn))
                        {
                            cmd.CommandTimeout = 600;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    FirstInstall = true;
                }
            }
            catch (Exception ex)
            {
                // A failing batch ends the loop with the earlier batches already applied, and
                // FirstInstall stays false.
                ErrMsg = ex.Message;
            }
        }
    }
}
