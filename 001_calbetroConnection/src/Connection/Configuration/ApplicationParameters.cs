/*
 * Holds application-level settings as plain get/set properties with no validation.
 * ConnectionStringHelper reads AppName, BazaEmo, IdUstawienia, DB, dbMultiple and DBName from it
 * to build connection strings and to look up settings through HelpersRejestry.
 */
namespace calbetro.Connection.Connection.Configuration;

public class ApplicationParameters
{
	private string appName;

	private string dbName;

	private string db;

	private string dbMultipleValue;

	private int idUstawienia;

	private string bazaEmo;

	public string AppName
	{
		get
		{
			return appName;
		}
		set
		{
			appName = value;
		}
	}

	public string DBName
	{
		get
		{
			return dbName;
		}
		set
		{
			dbName = value;
		}
	}

	public string DB
	{
		get
		{
			return db;
		}
		set
		{
			db = value;
		}
	}

	public string dbMultiple
	{
		get
		{
			return dbMultipleValue;
		}
		set
		{
			dbMultipleValue = value;
		}
	}

	/// <summary>
	/// Stays 0 until set, and is passed unchanged to HelpersRejestry as the setting identifier.
	/// </summary>
	public int IdUstawienia
	{
		get
		{
			return idUstawienia;
		}
		set
		{
			idUstawienia = value;
		}
	}

	public string BazaEmo
	{
		get
		{
			return bazaEmo;
		}
		set
		{
			bazaEmo = value;
		}
	}

	public ApplicationParameters()
	{
		j3AmrhgkCleVTGdEwA.TKW1L3mlUyvXmg29jA.cpD1bC7EXp();
	}
}
