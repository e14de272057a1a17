/*
 * Builds SQL Server connection strings from an IDbConnectionConfiguration plus
 * ApplicationParameters. It uses them to read or write a database name kept in a settings registry
 * reached through HelpersRejestry. Four BuildConnectionString variants, two instance and two
 * static, share one recipe: server, catalog, application name, timeout, then Windows or SQL login.
 * GetDataBaseName and SetDataBaseName first probe with ConnectionHelper.CheckConnection. They then
 * open a second connection and consult the registry flag named by appParameters.dbMultiple to
 * decide whether a second database is in use.
 */
using System;
using System.Data.SqlClient;
using calbetro.Connection.Connection.Configuration;
using calbetro.Core.Rejestry.Helpers;

namespace calbetro.Connection.Connection.Helpers;

public class ConnectionStringHelper : BaseConnectionStringHelper, IDisposable
{
	private readonly IDbConnectionConfiguration configuration;

	private readonly ApplicationParameters appParameters;

	public ConnectionStringHelper(IDbConnectionConfiguration configuration, ApplicationParameters appParameters)
	{
		j3AmrhgkCleVTGdEwA.TKW1L3mlUyvXmg29jA.cpD1bC7EXp();
		this.configuration = configuration;
		this.appParameters = appParameters;
	}

	/// <summary>
	/// Returns an empty string when no database name is configured, so CheckConnection fails for
	/// callers in this class. A TimeOut of 0 becomes ConnectTimeout 0, which SqlClient treats as no
	/// time limit.
	/// </summary>
	public override string BuildConnectionString(int TimeOut = 0)
	{
		if (string.IsNullOrWhiteSpace(configuration.DatabaseName))
		{
			return string.Empty;
		}
		SqlConnectionStringBuilder sqlConnectionStringBuilder = new SqlConnectionStringBuilder();
		sqlConnectionStringBuilder.DataSource = configuration.Server;
		sqlConnectionStringBuilder.PersistSecurityInfo = true;
		// MARS is switched on only for one specific application name; every other name keeps the
		// builder's default.
		if (appParameters.AppName == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1920508349 ^ 47406118 ^ -1890316225))
		{
			sqlConnectionStringBuilder.MultipleActiveResultSets = true;
		}
		// With DbConnectionConfiguration, DatabaseName already yields SecondDatabaseName when that
		// is set, so the catalog follows the active database.
		sqlConnectionStringBuilder.InitialCatalog = configuration.DatabaseName;
		sqlConnectionStringBuilder.ApplicationName = appParameters.AppName;
		sqlConnectionStringBuilder.ConnectTimeout = TimeOut;
		// Windows authentication leaves UserID and Password unset. Otherwise they come from the
		// configuration; with DbConnectionConfiguration they arrive already decrypted.
		if (configuration.IsWindowsAuthentication)
		{
			sqlConnectionStringBuilder.IntegratedSecurity = true;
		}
		else
		{
			sqlConnectionStringBuilder.IntegratedSecurity = false;
			sqlConnectionStringBuilder.UserID = configuration.UserName;
			sqlConnectionStringBuilder.Password = configuration.Password;
		}
		return sqlConnectionStringBuilder.ToString();
	}

	/// <summary>
	/// The guard still tests the configured name rather than the argument, so an empty configured
	/// name returns an empty string whatever DatabaseName holds.
	/// </summary>
	public override string BuildConnectionString(string DatabaseName, int TimeOut = 0)
	{
		if (string.IsNullOrWhiteSpace(configuration.DatabaseName))
		{
			return string.Empty;
		}
		SqlConnectionStringBuilder sqlConnectionStringBuilder = new SqlConnectionStringBuilder();
		sqlConnectionStringBuilder.DataSource = configuration.Server;
		sqlConnectionStringBuilder.InitialCatalog = DatabaseName;
		sqlConnectionStringBuilder.PersistSecurityInfo = true;
		if (appParameters.AppName == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1655640404 + 1834804235) ^ -804526331))
		{
			sqlConnectionStringBuilder.MultipleActiveResultSets = true;
		}
		sqlConnectionStringBuilder.ApplicationName = appParameters.AppName;
		sqlConnectionStringBuilder.ConnectTimeout = TimeOut;
		if (configuration.IsWindowsAuthentication)
		{
			sqlConnectionStringBuilder.IntegratedSecurity = true;
		}
		else
		{
			sqlConnectionStringBuilder.IntegratedSecurity = false;
			sqlConnectionStringBuilder.UserID = configuration.UserName;
			sqlConnectionStringBuilder.Password = configuration.Password;
		}
		return sqlConnectionStringBuilder.ToString();
	}

	/// <summary>
	/// Same steps as the parameterless instance overload, but configuration and appParameters are
	/// taken as arguments.
	/// </summary>
	public static string BuildConnectionString(IDbConnectionConfiguration configuration, ApplicationParameters appParameters, int TimeOut = 0)
	{
		if (string.IsNullOrWhiteSpace(configuration.DatabaseName))
		{
			return string.Empty;
		}
		SqlConnectionStringBuilder sqlConnectionStringBuilder = new SqlConnectionStringBuilder();
		sqlConnectionStringBuilder.DataSource = configuration.Server;
		sqlConnectionStringBuilder.PersistSecurityInfo = true;
		if (appParameters.AppName == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(775344447 ^ 775340901))
		{
			sqlConnectionStringBuilder.MultipleActiveResultSets = true;
		}
		sqlConnectionStringBuilder.InitialCatalog = configuration.DatabaseName;
		sqlConnectionStringBuilder.ApplicationName = appParameters.AppName;
		sqlConnectionStringBuilder.ConnectTimeout = TimeOut;
		if (configuration.IsWindowsAuthentication)
		{
			sqlConnectionStringBuilder.IntegratedSecurity = true;
		}
		else
		{
			sqlConnectionStringBuilder.IntegratedSecurity = false;
			sqlConnectionStringBuilder.UserID = configuration.UserName;
			sqlConnectionStringBuilder.Password = configuration.Password;
		}
		return sqlConnectionStringBuilder.ToString();
	}

	/// <summary>
	/// Static form with an explicit catalog; the guard again tests the configured name, not
	/// DatabaseName.
	/// </summary>
	public static string BuildConnectionString(IDbConnectionConfiguration configuration, ApplicationParameters appParameters, string DatabaseName, int TimeOut = 0)
	{
		if (string.IsNullOrWhiteSpace(configuration.DatabaseName))
		{
			return string.Empty;
		}
		SqlConnectionStringBuilder sqlConnectionStringBuilder = new SqlConnectionStringBuilder();
		sqlConnectionStringBuilder.DataSource = configuration.Server;
		sqlConnectionStringBuilder.PersistSecurityInfo = true;
		if (appParameters.AppName == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1331238572 << 1 ^ -1632485630))
		{
			sqlConnectionStringBuilder.MultipleActiveResultSets = true;
		}
		sqlConnectionStringBuilder.InitialCatalog = DatabaseName;
		sqlConnectionStringBuilder.ApplicationName = appParameters.AppName;
		sqlConnectionStringBuilder.ConnectTimeout = TimeOut;
		if (configuration.IsWindowsAuthentication)
		{
			sqlConnectionStringBuilder.IntegratedSecurity = true;
		}
		else
		{
			sqlConnectionStringBuilder.IntegratedSecurity = false;
			sqlConnectionStringBuilder.UserID = configuration.UserName;
			sqlConnectionStringBuilder.Password = configuration.Password;
		}
		return sqlConnectionStringBuilder.ToString();
	}

	/// <summary>
	/// The default TimeOut of 10 seconds applies to both the probe and the real connection. Returns
	/// the name read from the registry, or an empty string when the probe fails, the flag does not
	/// match, or anything throws.
	/// </summary>
	public static string GetDataBaseName(IDbConnectionConfiguration configuration, ApplicationParameters appParameters, int TimeOut = 10)
	{
		string result = string.Empty;
		try
		{
			using ConnectionStringHelper connectionStringHelper = new ConnectionStringHelper(configuration, appParameters);
			// CheckConnection opens and closes a probe connection first, so an unreachable server
			// ends here without writing anything to the configuration.
			if (calbetro.Connection.Connection.Helpers.ConnectionHelper.CheckConnection(connectionStringHelper.BuildConnectionString(TimeOut), out var _))
			{
				using SqlConnection sqlConnection = new SqlConnection(connectionStringHelper.BuildConnectionString(TimeOut));
				sqlConnection.Open();
				// Reads the registry value named by dbMultiple without encoding. Only an exact
				// match with a fixed marker string turns on second-database mode.
				if ((GetWartosc(sqlConnection, appParameters.BazaEmo, appParameters.IdUstawienia, appParameters.DB, appParameters.dbMultiple, koduj: false) == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1680336098 ^ 1680328016)) ? true : false)
				{
					result = GetWartosc(sqlConnection, appParameters.BazaEmo, appParameters.IdUstawienia, appParameters.DB, appParameters.DBName, koduj: false);
					// With DbConnectionConfiguration this saves the parameters, and a non-empty
					// result then becomes what DatabaseName returns.
					configuration.SecondDatabaseName = result;
				}
				else
				{
					// Clearing the second name makes DbConnectionConfiguration.DatabaseName fall
					// back to the primary name.
					configuration.SecondDatabaseName = string.Empty;
				}
			}
		}
		catch
		{
		}
		return result;
	}

	/// <summary>
	/// Counterpart of GetDataBaseName for writing. It stores DataBaseName under the DBName key when
	/// the dbMultiple flag matches, and an empty string otherwise. No timeout is passed, so
	/// ConnectTimeout is 0. Failures are swallowed and nothing is returned.
	/// </summary>
	public static void SetDataBaseName(IDbConnectionConfiguration configuration, ApplicationParameters appParameters, string DataBaseName)
	{
		try
		{
			using ConnectionStringHelper connectionStringHelper = new ConnectionStringHelper(configuration, appParameters);
			if (calbetro.Connection.Connection.Helpers.ConnectionHelper.CheckConnection(connectionStringHelper.BuildConnectionString(), out var _))
			{
				using SqlConnection sqlConnection = new SqlConnection(connectionStringHelper.BuildConnectionString());
				sqlConnection.Open();
				if ((GetWartosc(sqlConnection, appParameters.BazaEmo, appParameters.IdUstawienia, appParameters.DB, appParameters.dbMultiple, koduj: false) == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(374612446 ^ 374603872)) ? true : false)
				{
					SetWartosc(sqlConnection, appParameters.BazaEmo, appParameters.IdUstawienia, appParameters.DB, appParameters.DBName, koduj: false, DataBaseName);
				}
				else
				{
					SetWartosc(sqlConnection, appParameters.BazaEmo, appParameters.IdUstawienia, appParameters.DB, appParameters.DBName, koduj: false, string.Empty);
				}
			}
		}
		catch
		{
		}
	}

	/// <summary>
	/// koduj is passed through, and the final argument to HelpersRejestry.Get is fixed at false for
	/// every caller.
	/// </summary>
	public static string GetWartosc(SqlConnection Conn, string baza, int IdUstawienia, string Rejestry, string Nazwa, bool koduj)
	{
		return HelpersRejestry.Get(Conn, baza, IdUstawienia, Rejestry, Nazwa, koduj, false);
	}

	public static void SetWartosc(SqlConnection Conn, string baza, int IdUstawienia, string Rejestry, string Nazwa, bool koduj, string wartosc)
	{
		HelpersRejestry.Set(Conn, baza, IdUstawienia, Rejestry, Nazwa, koduj, wartosc);
	}

	/// <summary>
	/// Holds nothing to release; it exists so the helper can sit in the using blocks of
	/// GetDataBaseName and SetDataBaseName.
	/// </summary>
	public void Dispose()
	{
	}
}
