/*
 * Starts a Subiekt GT session through the InsERT.GT COM object for the iConnection contract and
 * keeps the result in the shared Wejcie object held in Dane. Open builds settings through
 * DbConnectionConfiguration and opens a helper SqlConnection to master. It then either reuses the
 * static Wejcie.ConnStat object or launches Subiekt on a separate MTA thread and waits for the
 * outcome through a TaskCompletionSource. Before launching, RemoveAllLog ends surplus SQL sessions
 * from this host. After a failed launch, RemoveLog runs and GetError turns the COM error text into
 * a message from Error.GetError.
 */
using System;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using calbetro.Connection.Connection;
using calbetro.Connection.Connection.Configuration;
using calbetro.Connection.Connection.Helpers;
using calbetro.Context;
using InsERT;

namespace lormeVan.Set.Connection
{
    /// <summary>
    /// Session to Subiekt GT through the InsERT.GT COM object, started on its own thread.
    /// </summary>
    public class SferaGT : iConnection, IDisposable
    {

    #region Prywatne Pola

            private String _ErrMsg;
            private String _ConnStr;
            private Wejcie _Dane;

            private InsERT.GT _mp;

            private InsERT.Subiekt _danePolaczenia;

    #endregion

    #region Prywatne Właściwości

        public string ErrMsg
        {
            get { return _ErrMsg; }
            set { _ErrMsg = value; }
        }
        public string ConnStr
        {
            get { return _ConnStr; }
            set { _ConnStr = value; }
        }
        public Wejcie Dane
        {
            get { return _Dane; }
            set { _Dane = value; }
        }

        private InsERT.GT mp
        {
            get { return _mp; }
            set { _mp = value; }
        }

        private InsERT.Subiekt danePolaczenia
        {
            get { return _danePolaczenia; }
            set { _danePolaczenia = value; }
        }
    #endregion

    #region iConnection Members

        /// <summary>
        /// No transaction is started in Subiekt; BeginTransaction only clears Dane.Trans, and
        /// Commit and Rollback are empty.
        /// </summary>
        public void BeginTransaction()
        {
            Dane.Trans = null;
        }

        /// <summary>
        /// This overload ignores its argument, sets a fixed ErrMsg and always returns false.
        /// </summary>
        public bool Open(string ConnStr)
        {
            ErrMsg = emoTools.Ogolne.decrystf("<d0>1,L9î¢<d0>0VÚë°<d0>0?¦ûä¢");
            return false;
        }

        /// <summary>
        /// Switches only the helper connection, so Open must have opened Dane.sqlConn first.
        /// </summary>
        public void ChangeDatabase(string dbName)
        {
            Dane.sqlConn.ChangeDatabase(dbName);
        }

        public void Commit()
        {

        }

        /// <summary>
        /// Dane.sqlConn is closed only when Open created the helper connection.
        /// </summary>
        public void Dispose()
        {
            // Wejcie.ConnStat keeps the Subiekt object, so a later Open with TrzymajPolaczenie
            // reuses it after this instance is disposed.
            if (Dane.sqlConn != null)
                Dane.sqlConn.Close();
            Dane.sqlConn = null;
            mp = null;
            danePolaczenia = null;
            Dane.Conn = null;
            Dane.Trans = null;
        }

        /// <summary>
        /// Both getters return the same helper connection to master, which may be null when the
        /// test connection failed or after Dispose.
        /// </summary>
        public SqlConnection GetSQLConn()
        {
            return Dane.sqlConn;
        }

        public SqlConnection GetSQLConnORG()
        {
            return Dane.sqlConn;
        }

        /// <summary>
        /// The attribute has no effect on an ordinary method; the COM objects are made on the
        /// thread built below.
        /// </summary>
        [STAThread]
        public Boolean Open(Object dbName = null)
        {
            bool zwrot = false;
            // The thread's lambda captures appConnStr and fills it; RemoveAllLog and RemoveLog
            // then read it on that thread.
            var appConnStr = string.Empty;

            try
            {
                var appParams = new ApplicationParameters()
                {
                    AppName = emoTools.Ogolne.decrystf("<d0>0Öò_þúÞ<d0>0>á÷ôú!<d0>1I¯"),
                    BazaEmo = emoTools.Ogolne.decrystf("<d0>11+@°É<d0>15éÚ¨Ç<d0>10;?þå"),
                    DB = emoTools.Ogolne.decrystf("<d0>08q÷íÔ<d0>16\u007fÕêñ<d0>0MÜ¡½"),
                    dbMultiple = emoTools.Ogolne.decrystf("<d0>1HR\u007f§þ\u000b<d0>1@]emérqe"),
                    DBName = emoTools.Ogolne.decrystf("<d0>1DÐRj°<d0>1JE\u000eRMC\u000e<d0>1HW~´úq<d0>1IÀØÒæÔ<d0>0E×é"),
                    IdUstawienia = Dane.IdUstawienia
                };

                var dbConfig = new DbConnectionConfiguration(Dane.AppConfig, Dane.DefaultConfig, appParams);
                BaseConnectionStringHelper connStrHelper = new ConnectionStringHelper(dbConfig, appParams);
                ConnStr = connStrHelper.BuildConnectionString();

                string fError = string.Empty;
                // Here the helper connection always targets master and is opened only when the
                // test connection succeeds.
                if ((ConnectionHelper.CheckConnection(connStrHelper.BuildConnectionString("master"), out fError)) == true)
                {
                    Dane.sqlConn = new SqlConnection(connStrHelper.BuildConnectionString("master"));
                    Dane.sqlConn.Open();
                }

                // With TrzymajPolaczenie set, a Subiekt object cached by any earlier successful
                // Open is reused, and neither the thread nor the session cleanup runs.
                if (Dane.TrzymajPolaczenie && Wejcie.ConnStat != null) //Zwracamy połączenie z cache
                {
                    Dane.Conn = Wejcie.ConnStat;
                    zwrot = true;
                }
                else
                {
                    // The thread reports through this source: true for a started Subiekt, false
                    // for a null result, or the thrown exception.
                    var source = new TaskCompletionSource<object>();

                    

                    // The thread joins the MTA, which outlives it, so the COM objects created here
                    // (an apartment-threaded one in COM's host STA) stay usable when the caller
                    // uses the stored handle after the thread has ended.
                    Thread t1 = new Thread(() =>
                    {
                        try
                        {
                            InsERT.GT gt = new InsERT.GT();

                            gt.Produkt = ProduktEnum.gtaProduktSubiekt;
                            // SQL authentication sets user and password on the GT object and
                            // formats appConnStr with server, user, password and database; Windows
                            // authentication formats it with server and database only.
                            if (!dbConfig.IsWindowsAuthentication)
                            {
                                gt.Autentykacja = AutentykacjaEnum.gtaAutentykacjaMieszana;
                                gt.Uzytkownik = dbConfig.UserName;
                                gt.UzytkownikHaslo = dbConfig.Password;
                                appConnStr = string.Format(emoTools.Ogolne.decrystf("<d0>1ID¬çü½+<d0>08Ê4=Ø'<d0>0!<d0>1&\n\n\n\n;-\t<d0>14r[.HÇâ\n³/<d0>0<2<d0>17þÛ¿ñ\nEY<d0>1Eáà¯@"), 
                                    dbConfig.Server, dbConfig.UserName, dbConfig.Password, dbConfig.DatabaseName);
                            }
                            else
                            {
                                gt.Autentykacja = AutentykacjaEnum.gtaAutentykacjaWindows;
                                appConnStr = string.Format(emoTools.Ogolne.decrystf("<d0>0_<d0>0!<d0>1;¶Ô<d0>0.¥<d0>1\t£½¢\n2Òç\n\n\nO2N<d0>1Oåë©e<d0>0DâÇ,<d0>0C"), 
                                    dbConfig.Server, dbConfig.DatabaseName);
                            }
                            gt.Serwer = dbConfig.Server;
                            gt.Baza = dbConfig.DatabaseName;
                            gt.Operator = dbConfig.AppUserName;
                            gt.OperatorHaslo = dbConfig.AppPassword;

                            // Runs before Uruchom, so the sessions it ends cannot include the one
                            // Subiekt is about to open.
                            RemoveAllLog(appConnStr);

                            int connURI = 6;
                            // If Uruchom returns null, source gets false and Open fails.
                            Subiekt subiekt = (Subiekt)gt.Uruchom(2, connURI);

                            if (subiekt != null)
                            {
                                string wersja = subiekt.Wersja;
                                // The main window is hidden if Uruchom left it visible.
                                if (subiekt.Okno.Widoczne == true) subiekt.Okno.Widoczne = false;

                                var baza = subiekt.Baza.Nazwa;

                                // SetResult comes before the stores to Dane.Conn and ConnStat, but
                                // the caller reads the result only after Join, so both stores are
                                // done by then.
                                source.SetResult(true);

                                Dane.Conn = subiekt;
                                Wejcie.ConnStat = subiekt;

                                zwrot = true;
                            }
                            else source.SetResult(false);

                        }
                        catch (Exception e)
                        {
                            // RemoveLog runs with the same appConnStr. The exception goes into
                            // source, so Task.Result rethrows it after Join, and ErrMsg gets the
                            // text parsed by GetError.
                            RemoveLog(appConnStr);
                            source.SetException(e);
                            zwrot = false;
                            ErrMsg = GetError(e.Message);
                        }
                        

                    });

                    // Join blocks the caller until the thread ends, keeping Open synchronous; the
                    // zwrot set inside the thread is then replaced by the source result.
                    t1.SetApartmentState(ApartmentState.MTA);
                    t1.Start();
                    t1.Join();

                    // A faulted source makes Task.Result throw an AggregateException wrapping the
                    // thread's exception, which the outer catch handles.
                    zwrot = (bool)source.Task.Result;
                }
                
            }
            catch (Exception e)
            {
                zwrot = false;
                // An ErrMsg already set by the thread's catch is kept; otherwise the inner
                // exception's text is parsed only when it contains the '->' marker that GetError
                // looks for.
                if (String.IsNullOrEmpty(ErrMsg))
                {
                    if (e.InnerException != null)
                    {
                        if (!String.IsNullOrEmpty(e.InnerException.Message))
                        {
                            if (e.InnerException.Message.Contains("->"))
                            {
                                ErrMsg = GetError(e.InnerException.Message);
                            }
                        }
                    }

                    // With no message parsed from the inner exception, the exception's own
                    // message is used.
                    if (String.IsNullOrEmpty(ErrMsg))
                    {
                        ErrMsg = e.Message;
                    }
                }
                
            }
            return zwrot;
        }

        /// <summary>
        /// Kills this host's sessions, except the one in spidMaster, when the host holds more than
        /// five connections; other hosts' sessions are not listed, so they are not touched. Errors
        /// are gathered in zwrot and never returned.
        /// </summary>
        private void RemoveAllLog(string ConnStr)
        {
            string zwrot = string.Empty;

            try
            {
                int spidMaster = 0;
                // host_name() is the workstation name sent by this client, so only this host's
                // sessions come back, and the grouping yields at most one host.
                string spidQuery = "select spid, hostname as Host from sys.sysprocesses where hostname = host_name()";

                using (var db = new dcDataContext(ConnStr))
                {
                    var listSpids = db.ExecuteQuery<HostSpid>(spidQuery).ToList();

                    // A host qualifies only with more than five sessions: six rows lead to kills,
                    // five lead to none.
                    var listHosts = listSpids.GroupBy(x => x.Host).Where(y => y.Count() > 5).Select(z => z.Key).ToList();

                    foreach (var g in listHosts)
                    {
                        // When the host name equals Environment.MachineName, the highest spid is
                        // spared; for example, spids 51 to 57 leave 57 running and kill 51 to 56.
                        // When the names differ, spidMaster stays 0 and every listed spid is
                        // targeted.
                        if (System.Environment.MachineName == g)
                        {
                            spidMaster = listSpids.Where(x => x.Host == g).Max(z => z.spid);
                        }

                        foreach (var a in listSpids.Where(x => x.Host == g))
                        {
                            if (a.spid != spidMaster)
                            {
                                try
                                {
                                    // This method's own session is also listed; unless it is the
                                    // spared one, SQL Server refuses that KILL, and the error is
                                    // only gathered.
                                    db.ExecuteCommand(string.Format("kill {0}", a.spid));
                                }
                                catch (Exception ex)
                                {
                                    zwrot = zwrot + "\r\n" + ex.Message;
                                }
                                try
                                {
                                    // The STATUSONLY form follows each kill and only reports
                                    // rollback progress; its errors are appended as well.
                                    db.ExecuteCommand(string.Format("kill {0} with statusonly", a.spid));
                                }
                                catch (Exception ex)
                                {
                                    zwrot = zwrot + "\r\n" + ex.Message;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e) { zwrot = zwrot + "\r\n" + e.Message; }

        }

        private void RemoveLog(string ConnStr)
        {
            string zwrot = string.Empty;

            try
            {
                // @@spid excludes the session running this query, and the join keeps only sessions
                // whose dbid matches a row in sysdatabases.
                string spidQuery = "SELECT p.spid as id FROM sys.sysdatabases d JOIN sys.sysprocesses p ON d.[dbid] = p.dbid WHERE p.hostname = host_name() and p.spid <> @@spid";

                using (var db = new dcDataContext(ConnStr))
                {
                    var listSpids = db.ExecuteQuery<int>(spidQuery).ToList();

                    foreach (var a in listSpids)
                    {
                        try
                        {
                            // Only the STATUSONLY form is sent here; any error is appended to
                            // zwrot, which is never returned.
                            db.ExecuteCommand(string.Format("kill {0} with statusonly", a));
                        }
                        catch(Exception ex)
                        {
                            zwrot = zwrot + "\r\n" + ex.Message;
                        }
                    }
                }
            }
            catch (Exception e) { zwrot = zwrot + "\r\n" + e.Message + "\r\n"; }
        }

        /// <summary>
        /// Null, empty and any message without '-&gt;' come back unchanged.
        /// </summary>
        public static String GetError(String message)
        {
            String zwrot = message;
            if (!String.IsNullOrEmpty(message))
            {
                if (message.Contains("->"))
                {
                    // The lookahead is tried at each start position, so this branch is taken only
                    // when some 'error = a,b,c,X' sequence has no CRITICAL_ERROR anywhere after
                    // it.
                    if (Regex.IsMatch(message, @"(?!.*CRITICAL_ERROR)(error = (\w+,){3}([A-Za-z0-9]+))", RegexOptions.IgnoreCase))
                    {
                        zwrot = Error.GetError(Regex.Match(message, @"(error = (\w+,){3}([A-Za-z0-9]+))", RegexOptions.IgnoreCase).Groups[0].Value.Split(':')[1].Trim());
                    }
                    else
                    {
                        // Otherwise the piece between the first and second ':' is trimmed and
                        // passed on; for example, 'x -> code: 123: detail' passes '123'.
                        zwrot = Error.GetError(message.Split(':')[1].Trim());
                    }
                }
            }
            return zwrot;
        }

        public void Rollback() { }

        #endregion

        /// <summary>
        /// Row shape for ExecuteQuery in RemoveAllLog; LINQ to SQL maps result columns to members
        /// by name, so spid and Host must match the query's column and alias.
        /// </summary>
        public class HostSpid
        {
            public int spid { get; set; }
            public String Host { get; set; }
        }
    }
}
