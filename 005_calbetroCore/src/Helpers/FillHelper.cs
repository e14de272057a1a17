/*
 * Runs a query on a connection it opens from a connection string, optionally in another database,
 * and loads the rows into a DataTable named dtName, returning true on success.
 */
using System.Data;
using System.Data.SqlClient;

namespace calbetro.Core.Helpers
{
    public class FillHelper
    {
        /// <summary>
        /// dt is created before the try, so callers always get a non-null table. On false the cause
        /// is lost, because the catch keeps no exception or message.
        /// </summary>
        public static bool FillDataTable(string ConnStr, string database, string query, string dtName, out DataTable dt)
        {
            bool wyjscie = false;
            dt = new DataTable(dtName);
            try
            {
                using (SqlConnection Conn = new SqlConnection(ConnStr))
                {
                    Conn.Open();

                    if (Conn.State == System.Data.ConnectionState.Open)
                    {
                        string dbPrev = string.Empty;

                        if(!string.IsNullOrEmpty(database))
                        {
                            if(Conn.Database!=database)
                            {
                                // The previous database is remembered so it can be restored below
                                // before the connection closes.
                                dbPrev= Conn.Database;
                                Conn.ChangeDatabase(database);
                            }
                        }

                        using (SqlDataAdapter sda = new SqlDataAdapter(query, Conn))
                        {
                            //wypełnienie danym datatable
                            sda.Fill(dt);
                        }

                        if(!string.IsNullOrEmpty(dbPrev))
                        {
                            Conn.ChangeDatabase(dbPrev);
                        }

                        Conn.Close();

                        wyjscie = true;
                    }
                }
            }
            catch
            {
                wyjscie = false;
            }

            return wyjscie;
        }
    }
}
