/*
 * Writes a log message to up to two sinks: a database row through the stored procedure
 * dbo.dodajDziennik, tagged with the IdUstawienia given to the constructor, and an entry in the
 * Windows event log under the AppName source. Each sink runs in its own try block, so a failure in
 * one does not stop the other. Exceptions are not thrown to the caller; their messages are stored
 * in ErrMsg instead. The two flags work inverted: ErrCalbetro true skips the database write, and
 * ErrSystem true skips the event log. The SqlConnection is held for the object's lifetime and
 * closed by Dispose or Close.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Threading.Tasks;

namespace calbetro.Core.Helpers
{
    public class EventLogHelper : IDisposable
    {
        /// <summary>
        /// Shared by both write methods. The string constructor opens it and the other constructor
        /// takes it as given. Dispose or Close closes it even when the caller supplied it.
        /// </summary>
        private SqlConnection Conn;
        private readonly int IdUstawienia;
        private readonly string AppName;
        /// <summary>
        /// True skips the database write in both WriteEntry and WriteEntryAsync.
        /// </summary>
        private readonly bool ErrCalbetro;
        /// <summary>
        /// True switches the Windows event log write off, the same inverted way as ErrCalbetro.
        /// </summary>
        private readonly bool ErrSystem;
        /// <summary>
        /// Holds only the message of the most recent caught exception. Nothing in this class clears
        /// it, so an earlier error stays visible after later writes succeed.
        /// </summary>
        public string ErrMsg { get; private set; }

        /// <summary>
        /// Opens the connection at once, so a bad connection string throws from the constructor
        /// rather than being stored in ErrMsg.
        /// </summary>
        public EventLogHelper(string connStr, int idUstawienia, string appName, bool errSystem, bool errCalbetro)
        {
            Conn = new SqlConnection(connStr);
            Conn.Open();
            AppName = appName;
            IdUstawienia = idUstawienia;
            ErrCalbetro = errCalbetro;
            ErrSystem = errSystem;
        }

        /// <summary>
        /// Uses the caller's connection without opening it; WriteEntry opens it later if it is
        /// closed.
        /// </summary>
        public EventLogHelper(SqlConnection conn, int idUstawienia, string appName, bool errSystem, bool errCalbetro)
        {
            Conn = conn;
            AppName = appName;
            IdUstawienia = idUstawienia;
            ErrCalbetro = errCalbetro;
            ErrSystem = errSystem;
        }

        public void Dispose()
        {
            Conn?.Close();
            GC.SuppressFinalize(this);
        }

        public void Close()
        {
            Conn?.Close();
            GC.SuppressFinalize(this);
        }

        public void WriteEntry(string _komunikat, EventLogEntryType _type)
        {
            if (!ErrCalbetro)
            {
                try
                {
                    // Reopens a connection closed by Close or elsewhere, so the helper can keep
                    // logging after Close. A null Conn fails at ExecuteNonQuery, and that error
                    // lands in ErrMsg.
                    if (Conn != null && Conn.State == System.Data.ConnectionState.Closed)
                        Conn.Open();

                    using (SqlCommand cmd = new SqlCommand("dbo.dodajDziennik", Conn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;

                        cmd.Parameters.Add("@opis", System.Data.SqlDbType.Text).Value = _komunikat;
                        // The timestamp is local time on the client, taken when the command is
                        // built.
                        cmd.Parameters.Add("@data_czas", System.Data.SqlDbType.DateTime).Value = DateTime.Now;
                        cmd.Parameters.Add("@idUstawienia", System.Data.SqlDbType.Int).Value = IdUstawienia;

                        cmd.ExecuteNonQuery();
                    }
                }
                catch (Exception ex)
                {
                    // zapisanie wyjątku do zmiennej 
                    //aby można było obsłużyc go poza bibliotekami
                    ErrMsg = ex.Message;
                }
            }

            if (!ErrSystem)
            {
                try
                {
                    using (var log = new EventLog())
                    {
                        log.Source = AppName;
                        log.WriteEntry(_komunikat, _type);
                    }
                }
                catch (Exception ex)
                {
                    // zapisanie wyjątku do zmiennej 
                    //aby można było obsłużyc go poza bibliotekami
                    ErrMsg = ex.Message;
                }
            }
        }

        /// <summary>
        /// Runs the same two writes on a thread-pool thread, so ErrMsg is set from that thread.
        /// Unlike WriteEntry, it does not reopen a closed connection; a closed Conn makes the
        /// database call throw, and only ErrMsg records it.
        /// </summary>
        public async Task WriteEntryAsync(string _komunikat, EventLogEntryType _type)
        {
            await Task.Run(() =>
            {
                if (!ErrCalbetro)
                {
                    try
                    {
                        using (SqlCommand cmd = new SqlCommand("dbo.dodajDziennik", Conn))
                        {
                            cmd.CommandType = System.Data.CommandType.StoredProcedure;

                            cmd.Parameters.Add("@opis", System.Data.SqlDbType.Text).Value = _komunikat;
                            cmd.Parameters.Add("@data_czas", System.Data.SqlDbType.DateTime).Value = DateTime.Now;
                            cmd.Parameters.Add("@idUstawienia", System.Data.SqlDbType.Int).Value = IdUstawienia;

                            // This task is waited for here, so errors from it reach the catch
                            // below, and the using block disposes the command only after it
                            // finishes.
                            cmd.ExecuteNonQueryAsync().GetAwaiter().GetResult();
                        }
                    }
                    catch (Exception ex)
                    {
                        // zapisanie wyjątku do zmiennej 
                        //aby można było obsłużyc go poza bibliotekami
                        ErrMsg = ex.Message;
                    }
                }

                if (!ErrSystem)
                {
                    try
                    {
                        using (var log = new EventLog())
                        {
                            log.Source = AppName;
                            log.WriteEntry(_komunikat, _type);
                        }
                    }
                    catch (Exception ex)
                    {
                        // zapisanie wyjątku do zmiennej 
                        //aby można było obsłużyc go poza bibliotekami
                        ErrMsg = ex.Message;
                    }
                }
            });
        }
    }
}
