/*
 * Logs an application session into the InsERT GT automation server. Open(object) builds connection
 * strings from the configuration in Dane, opens a SqlConnection to the _Emo database when it
 * answers, looks up the operator id, then either reuses the object in static Wejcie.ConnStat or
 * logs in a new COM object on a worker thread. Dane is the shared state: Open fills it,
 * ChangeDatabase and the Get methods read it, and Dispose empties it. Failures return false with
 * text in ErrMsg, shaped by GetError.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using calbetro.Connection.Connection.Configuration;
using calbetro.Connection.Connection.Helpers;
using calbetro.Context;
using InsERT;

namespace lormeVan.Set.Connection
{
	public class Navireo : iConnection, IDisposable
	{
		public class HostSpid
		{
			private int _spid;

			private string _Host;

			public int spid
			{
				get
				{
					return _spid;
				}
				set
				{
					_spid = value;
				}
			}

			public string Host
			{
				get
				{
					return _Host;
				}
				set
				{
					_Host = value;
				}
			}
		}

		/// <summary>
		/// Last failure text. Open(object) does not reset it, and its outer catch writes a message
		/// only while this is empty.
		/// </summary>
		private string errMsg;

		private string _connStr;

		/// <summary>
		/// Shared session state; ChangeDatabase, Dispose and the Get methods dereference it without
		/// a null check, so it must be assigned first.
		/// </summary>
		private Wejcie m_Dane;

		private GT mp;

		private InsERT.Navireo danePolaczenia;

		public string ErrMsg
		{
			get
			{
				return errMsg;
			}
			set
			{
				errMsg = value;
			}
		}

		public string ConnStr
		{
			get
			{
				return _connStr;
			}
			set
			{
				_connStr = value;
			}
		}

		public Wejcie Dane
		{
			get
			{
				return m_Dane;
			}
			set
			{
				m_Dane = value;
			}
		}

		private GT _mp
		{
			get
			{
				return mp;
			}
			set
			{
				mp = value;
			}
		}

		private InsERT.Navireo danePol
		{
			get
			{
				return danePolaczenia;
			}
			set
			{
				danePolaczenia = value;
			}
		}

		public void BeginTransaction()
		{
			Dane.Trans = null;
		}

		public bool Open(string ConnStr)
		{
			ErrMsg = "Błąd połączenia";
			return false;
		}

		/// <summary>
		/// Works only after Open(object) created sqlConn; if the _Emo check failed, that call did
		/// not set sqlConn and it may be null here.
		/// </summary>
		public void ChangeDatabase(string dbName)
		{
			Dane.sqlConn.ChangeDatabase(dbName);
		}

		public void Commit()
		{
		}

		/// <summary>
		/// Closes sqlConn when Open created it. The shared Wejcie.ConnStat is not cleared here, so
		/// a later Open with reuse enabled can still pick it up.
		/// </summary>
		public void Dispose()
		{
			if (Dane.sqlConn != null)
				Dane.sqlConn.Close();
			Dane.sqlConn = null;
			_mp = null;
			danePol = null;
			Dane.Conn = null;
			Dane.Trans = null;
		}

		public SqlConnection GetSQLConn()
		{
			return Dane.sqlConn;
		}

		public SqlConnection GetSQLConnORG()
		{
			return Dane.sqlConn;
		}

		[STAThread]
		public bool Open(object dbName = null)
		{
			bool zwrot = false;
			string AppConnStr = string.Empty;
			try
			{
				ApplicationParameters parametry = new ApplicationParameters
				{
					AppName = "lormeVan",
					BazaEmo = "emoSet",
					DB = "InsERT GT",
					dbMultiple = "nexo",
					DBName = "Bufor",
					IdUstawienia = Dane.IdUstawienia
				};
				DbConnectionConfiguration dbConfig = new DbConnectionConfiguration(Dane.AppConfig, Dane.DefaultConfig, parametry);
				ConnectionStringHelper connectionString = new ConnectionStringHelper((IDbConnectionConfiguration)dbConfig, parametry);
				ConnStr = connectionString.BuildConnectionString(0);
				string err;
				// Targets the configured database name plus _Emo, e.g. Firma gives Firma_Emo. When
				// the check fails, err is dropped, Dane.sqlConn is left as it was and login still
				// goes ahead.
				if (ConnectionHelper.CheckConnection(connectionString.BuildConnectionString($"{dbConfig.DatabaseName}_Emo", 0), out err))
				{
					Dane.sqlConn = new SqlConnection(connectionString.BuildConnectionString($"{dbConfig.DatabaseName}_Emo", 0));
					Dane.sqlConn.Open();
				}
				// GetUserId returns 0 when no operator has this login, so the check below stops
				// Open before any COM object is created or reused.
				int UserId = GetUserId(dbConfig.AppUserName, ConnStr);
				if (UserId <= 0)
				{
					ErrMsg = $"Brak operatora o nazwie {dbConfig.AppUserName}";
					return false;
				}
				// Reuse path: with TrzymajPolaczenie set and an object already stored by an
				// earlier login, Open returns true without logging in again.
				if (Dane.TrzymajPolaczenie && Wejcie.ConnStat != null)
				{
					Dane.Conn = Wejcie.ConnStat;
					zwrot = true;
				}
				else
				{
					// The COM server is created on a dedicated thread that is joined at once. The
					// thread joins the MTA, which outlives it, so the stored object (an
					// apartment-threaded one in COM's host STA) stays usable after the thread ends.
					// Its outcome comes back through the TaskCompletionSource, so exceptions
					// thrown on that thread reach the caller.
					TaskCompletionSource<object> source = new TaskCompletionSource<object>();
					Thread thread = new Thread((ThreadStart)delegate
					{
						try
						{
							// Type.GetTypeFromCLSID returns a type even when the class is not
							// registered; CreateInstance then throws and the catch below handles
							// it.
							Type typeFromCLSID = Type.GetTypeFromCLSID(new Guid("E27B3ACC-0D53-45A5-9A61-2417927E22BC"));
							InsERT.Navireo navireo = (InsERT.Navireo)Activator.CreateInstance(typeFromCLSID);
							navireo.Zaloguj(dbConfig.Server, (!dbConfig.IsWindowsAuthentication) ? AutentykacjaEnum.gtaAutentykacjaMieszana : AutentykacjaEnum.gtaAutentykacjaWindows, dbConfig.UserName, dbConfig.Password, dbConfig.DatabaseName, string.Empty, string.Empty, AutentykacjaEnum.gtaAutentykacjaMieszana, UserId, dbConfig.AppPassword);
							if (navireo != null)
							{
								// Both reads discard their values; a COM failure in either, or
								// while hiding the window, lands in the catch, so the object is
								// stored only after all succeed.
								_ = navireo.Wersja;
								if (navireo.Okno.Widoczne)
								{
									navireo.Okno.Widoczne = false;
								}
								_ = navireo.Baza.Nazwa;
								// The result is set before Dane.Conn and ConnStat are assigned,
								// but the caller waits on Join rather than on the task, so both
								// assignments finish before it reads the result.
								source.SetResult(true);
								Dane.Conn = navireo;
								Wejcie.ConnStat = navireo;
								zwrot = true;
							}
						}
						catch (Exception exception)
						{
							// RemoveLog swallows its own failures, so the login exception is still
							// what propagates.
							RemoveLog(AppConnStr);
							// Makes source.Task.Result below throw an AggregateException whose
							// InnerException is this exception; the outer catch reads it there.
							source.SetException(exception);
							zwrot = false;
							ErrMsg = GetError(exception.Message);
						}
					});
					thread.SetApartmentState(ApartmentState.MTA);
					thread.Start();
					thread.Join();
					zwrot = (bool)source.Task.Result;
				}
			}
			catch (Exception ex2)
			{
				zwrot = false;
				// ErrMsg set on the login thread takes priority. The outer handler fills it only
				// when it is still empty.
				if (string.IsNullOrEmpty(ErrMsg))
				{
					// Only an inner message containing COM is mapped; otherwise ErrMsg falls back
					// to the outer message, which for a faulted task is the AggregateException
					// text.
					if (ex2.InnerException != null && !string.IsNullOrEmpty(ex2.InnerException.Message) && ex2.InnerException.Message.Contains("COM"))
					{
						ErrMsg = GetError(ex2.InnerException.Message);
					}
					if (string.IsNullOrEmpty(ErrMsg))
					{
						ErrMsg = ex2.Message;
					}
				}
			}
			return zwrot;
		}

		/// <summary>
		/// LINQ to SQL sends user as a parameter in place of {0}. With matching ids 7 and 3, the
		/// order by puts 3 first and 3 is returned; with no match the result is 0.
		/// </summary>
		private int GetUserId(string user, string ConnStr)
		{
			int result = 0;
			string query = "select IdOperatora from operator where login = {0} order by IdOperatora ";
			using (dcDataContext dcDataContext = new dcDataContext(ConnStr))
			{
				List<int> list = dcDataContext.ExecuteQuery<int>(query, user).ToList();
				if (list != null && list.Count > 0)
				{
					result = list.FirstOrDefault();
				}
			}
			return result;
		}

		private void RemoveAllLog(string ConnStr)
		{
			string bledy = string.Empty;
			try
			{
				int spid = 0;
				string query = "SELECT  spid, hostname  as Host FROM sysprocesses  WHERE DB_NAME(dbid) = 'InsERT GT_Emo' and  hostname = {0} order by spid ";
				using (dcDataContext dcDataContext = new dcDataContext(ConnStr))
				{
					List<HostSpid> list = dcDataContext.ExecuteQuery<HostSpid>(query).ToList();
					IEnumerator<string> enumerator = (from x in list.GroupBy((HostSpid a) => a.Host).Where((IGrouping<string, HostSpid> a) => a.Count() > 5)
						select x.Key).ToList().GetEnumerator();
					while (enumerator.MoveNext())
					{
						string g = enumerator.Current;
						if (Environment.MachineName == g)
						{
							spid = list.Where((HostSpid a) => a.Host == g).Max((HostSpid a) => a.spid);
						}
						foreach (HostSpid item in list.Where((HostSpid a) => a.Host == g))
						{
							if (item.spid != spid)
							{
								try
								{
									dcDataContext.ExecuteCommand($"kill {item.spid}");
								}
								catch (Exception ex)
								{
									bledy = bledy + " " + ex.Message;
								}
								try
								{
									dcDataContext.ExecuteCommand($"KILL '{item.spid}' WITH STATUSONLY");
								}
								catch (Exception ex2)
								{
									bledy = bledy + " " + ex2.Message;
								}
							}
						}
					}
				}
			}
			catch (Exception ex3)
			{
				bledy = bledy + " " + ex3.Message;
			}
		}

		/// <summary>
		/// Kills sessions on database InsERT GT_Emo from this client host whose last batch is over
		/// 60 minutes old: at 12:00, a session last active at 10:30 is killed, one at 11:30 is
		/// kept. Every failure is caught, so the method never throws.
		/// </summary>
		private void RemoveLog(string ConnStr)
		{
			string bledy = string.Empty;
			try
			{
				string query = "SELECT  spid   FROM sysprocesses  WHERE DB_NAME(dbid) = 'InsERT GT_Emo' and hostname = HOST_NAME() and last_batch < DATEADD(mi, -60, GETDATE()) order by spid ";
				using (dcDataContext dcDataContext = new dcDataContext(ConnStr))
				{
					foreach (int item in dcDataContext.ExecuteQuery<int>(query).ToList())
					{
						try
						{
							dcDataContext.ExecuteCommand($"kill {item}");
						}
						catch (Exception ex)
						{
							bledy = bledy + " " + ex.Message;
						}
					}
				}
			}
			catch (Exception ex2)
			{
				bledy = bledy + " " + ex2.Message;
			}
		}

		/// <summary>
		/// Messages containing "COM" are mapped through Error.GetError using the first run of
		/// digits, or the text after the first colon when there is none. All other messages are
		/// returned unchanged, including null or empty ones.
		/// </summary>
		public static string GetError(string message)
		{
			string result = message;
			if (!string.IsNullOrEmpty(message) && message.Contains("COM"))
			{
				// The first run of digits wins and is capped at nine: "COM 1234567890" yields
				// 123456789.
				if (Regex.IsMatch(message, "\\d{1,9}", RegexOptions.IgnoreCase))
				{
					result = Error.GetError(Regex.Match(message, "\\d{1,9}", RegexOptions.IgnoreCase).Groups[0].Value.Trim());
				}
				else
				{
					// Needs at least one colon: "COM: busy" gives busy, while a message with no
					// colon makes [1] throw IndexOutOfRangeException.
					result = Error.GetError(message.Split(':')[1].Trim());
				}
			}
			return result;
		}

		public void Rollback()
		{
		}
	}
}
