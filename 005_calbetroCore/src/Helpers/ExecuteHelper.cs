/*
 * Carries query requests and results between callers and SQL Server. Input bundles the query text,
 * a connection or connection string, an optional target database, parameters and the command type,
 * and OutPut reports Success and an error message. The public Execute returns a failed OutPut with
 * a fixed message and does not read its argument. The two private pExecute overloads differ in
 * whether they open their own connection from a string or use one passed in. Both switch the
 * database when asked, prepare a command with the parameters and command type, and turn any
 * exception into Success false with its message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace calbetro.Core.Helpers
{
    public class ExecuteHelper
    {
        public class Input
        {
            public string Query { get; set; }
            public string ConnStr { get; set; }
            public SqlConnection Conn { get; set; }
            public string Database { get; set; }
            public List<SqlParameter> Parametry { get; set; }
            public CommandType Typ { get; set; }
            public string ErrMsg { get; set; }

            public Input()
            {
                ErrMsg = Query = Database = ConnStr = string.Empty;
                Conn = null;
                Parametry = null;
                Typ = CommandType.Text;
            }
        }

        /// <summary>
        /// Starts as success with an empty message; the pExecute methods set Success to false only
        /// in their catch blocks.
        /// </summary>
        public class OutPut
        {
            public bool Success { get; set; }
            public string ErrMsg { get; set; }

            public OutPut()
            {
                ErrMsg = string.Empty;
                Success = true;
            }
        }

        public static OutPut Execute(ExecuteHelper.Input wejscie)
        {
            return new ExecuteHelper.OutPut() { ErrMsg = "Za mało danych do wykonania zapytania", Success = false };
        }

        /// <summary>
        /// Owns its connection, and the using block closes it even when an exception is caught, so
        /// a database switch never outlives the call.
        /// </summary>
        private OutPut pExecute(string ConnStr, string query, string database = null, List<SqlParameter> parametry = null, CommandType typ = CommandType.Text)
        {
            OutPut wyjscie = new OutPut();
            wyjscie.Success = true;
            wyjscie.ErrMsg = string.Empty;
            string dbPrev = string.Empty;

            try
            {
                using (SqlConnection Conn = new SqlConnection(ConnStr))
                {

                    Conn.Open();

                    if (Conn.State == System.Data.ConnectionState.Open)
                    {
                        // A null or empty database keeps the connection's current database; a
                        // switch is made only when the names differ.
                        if (!string.IsNullOrEmpty(database))
                        {
                            if (Conn.Database != database)
                            {
                                dbPrev = Conn.Database;
                                Conn.ChangeDatabase(database);
                            }
                        }

                        using (SqlCommand cmd = new SqlCommand(query, Conn))
                        {

                            // A null list and an empty list both leave the command without
                            // parameters. Each SqlParameter object is added as is, so a parameter
                            // already held by another command's collection makes Add throw
                            // ArgumentException, whose message ends up in ErrMsg.
                            if (parametry != null)
                            {
                                if (parametry.Count > 0)
                                {
                                    foreach (var _param in parametry)
                                    {
                                        cmd.Parameters.Add(_param);
                                    }
                                }
                            }

                            cmd.CommandType = typ;
                        }
                        Conn.Close();
                    }
                }
            }
            catch (Exception Ex)
            {
                wyjscie.Success = false;
                wyjscie.ErrMsg = Ex.Message;
            }

            return wyjscie;
        }

        /// <summary>
        /// Works on the caller's connection and does nothing unless that connection is already
        /// open. On that path it closes the connection before returning, so the caller must reopen
        /// it for further use. If an exception is caught first, the connection is left open.
        /// </summary>
        private OutPut pExecute(SqlConnection lConn, string query, string database = null, List<SqlParameter> parametry = null, CommandType typ = CommandType.Text)
        {
            OutPut wyjscie = new OutPut();
            wyjscie.Success = true;
            wyjscie.ErrMsg = string.Empty;
            string dbPrev = string.Empty;
            try
            {
                if (lConn.State == System.Data.ConnectionState.Open)
                {
                    if (!string.IsNullOrEmpty(database))
                    {
                        if (lConn.Database != database)
                        {
                            dbPrev = lConn.Database;
                            lConn.ChangeDatabase(database);
                        }
                    }

                    using (SqlCommand cmd = new SqlCommand(query, lConn))
                    {

                        if (parametry != null)
                        {
                            if (parametry.Count > 0)
                            {
                                foreach (var _param in parametry)
                                {
                                    cmd.Parameters.Add(_param);
                                }
                            }
                        }

                        cmd.CommandType = typ;
                    }
                    lConn.Close();
                }
            }
            catch (Exception Ex)
            {
                wyjscie.Success = false;
                wyjscie.ErrMsg = Ex.Message;
            }

            return wyjscie;
        }
    }
}
