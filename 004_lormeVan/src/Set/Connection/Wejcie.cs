/*
 * Holds the per-session state that Navireo reads and fills: configuration sources and IdUstawienia
 * for its connection strings, the reuse flag, the open SqlConnection and the automation object in
 * Conn. ConnStat is static, so the object a successful login stores there is shared by every
 * instance in the application domain and survives Navireo.Dispose, which clears only instance
 * fields.
 */
using System.Data.SqlClient;
using calbetro.Connection.Connection.Configuration;

namespace lormeVan.Set.Connection
{
	public class Wejcie
	{
		private SqlConnection _sqlConn;

		private string ERPdb;

		private string EMOdb;

		/// <summary>
		/// Typed as object; Navireo.Open stores its InsERT.Navireo COM object here, or the one from
		/// ConnStat when reusing.
		/// </summary>
		private object conn;

		private object trans;

		private IDbConnectionConfigurationParameters DBAppConfig;

		private IDbConnectionConfigurationParameters DBDefaultConfig;

		/// <summary>
		/// False from the constructor, so Open logs in anew each time unless a caller sets
		/// TrzymajPolaczenie.
		/// </summary>
		private bool TrzymajPol;

		private static object connStat;

		private int _idUsMagazyn;

		private int orderId;

		private ApplicationParameters parametry;

		public SqlConnection sqlConn
		{
			get
			{
				return _sqlConn;
			}
			set
			{
				_sqlConn = value;
			}
		}

		public string ErpDB
		{
			get
			{
				return ERPdb;
			}
			set
			{
				ERPdb = value;
			}
		}

		public string EmoDB
		{
			get
			{
				return EMOdb;
			}
			set
			{
				EMOdb = value;
			}
		}

		public object Conn
		{
			get
			{
				return conn;
			}
			set
			{
				conn = value;
			}
		}

		public object Trans
		{
			get
			{
				return trans;
			}
			set
			{
				trans = value;
			}
		}

		public IDbConnectionConfigurationParameters AppConfig
		{
			get
			{
				return DBAppConfig;
			}
			set
			{
				DBAppConfig = value;
			}
		}

		public IDbConnectionConfigurationParameters DefaultConfig
		{
			get
			{
				return DBDefaultConfig;
			}
			set
			{
				DBDefaultConfig = value;
			}
		}

		public bool TrzymajPolaczenie
		{
			get
			{
				return TrzymajPol;
			}
			set
			{
				TrzymajPol = value;
			}
		}

		public static object ConnStat
		{
			get
			{
				return connStat;
			}
			set
			{
				connStat = value;
			}
		}

		public int IdUstawienia
		{
			get
			{
				return _idUsMagazyn;
			}
			set
			{
				_idUsMagazyn = value;
			}
		}

		public int OrderId
		{
			get
			{
				return orderId;
			}
			set
			{
				orderId = value;
			}
		}

		/// <summary>
		/// Starts with no connection, no automation object and no reuse. Open then either logs in
		/// from scratch or picks up ConnStat.
		/// </summary>
		/// <summary>
		/// Names of the ERP and link databases (BazaEmo, DB, dbMultiple, DBName) the connection
		/// classes build their connection string from.
		/// </summary>
		public ApplicationParameters Parametry
		{
			get
			{
				return parametry;
			}
			set
			{
				parametry = value;
			}
		}

		public Wejcie()
		{
			OrderId = 0;
			sqlConn = null;
			Conn = (Trans = null);
			TrzymajPolaczenie = false;
			// Navireo.Open builds its own ApplicationParameters instead of reading this one.
			Parametry = new ApplicationParameters();
		}
	}
}
