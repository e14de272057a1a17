/*
 * Wraps a stored parameter set. Reads fall back to a default set whenever the stored one throws,
 * and writes persist through Save() with any exception swallowed. Credential properties are kept
 * as CryptoDES ciphertext in storage and are returned decrypted. DatabaseName prefers
 * SecondDatabaseName when one is set, and writing it in that mode also pushes the new name into
 * the settings registry through ConnectionStringHelper.SetDataBaseName.
 */
namespace calbetro.Connection.Connection.Configuration;

public class DbConnectionConfiguration : IDbConnectionConfiguration
{
	private readonly IDbConnectionConfigurationParameters parameters;

	/// <summary>
	/// Read only from catch blocks in getters, and never written after construction.
	/// </summary>
	private readonly IDbConnectionConfigurationParameters defaultParemeters;

	private readonly ApplicationParameters appParameters;

	public string Server
	{
		get
		{
			try
			{
				return parameters.Server;
			}
			catch
			{
				return defaultParemeters.Server;
			}
		}
		// Like the other plain setters, this assigns and then calls Save(); an exception from
		// either is caught and not reported to the caller.
		set
		{
			try
			{
				parameters.Server = value;
				parameters.Save();
			}
			catch
			{
			}
		}
	}

	public string DatabaseName
	{
		get
		{
			try
			{
				// A non-empty second name wins: with SecondDatabaseName "Firma2" and DatabaseName
				// "Main", this returns "Firma2".
				if (parameters.SecondDatabaseName != string.Empty)
				{
					return parameters.SecondDatabaseName;
				}
				return parameters.DatabaseName;
			}
			catch
			{
				return defaultParemeters.DatabaseName;
			}
		}
		set
		{
			try
			{
				// Uses the same test as the getter, so the write goes to whichever name reads
				// currently come from.
				if (parameters.SecondDatabaseName != string.Empty)
				{
					// Builds a fresh configuration over the same parameters, so the helper
					// connects with the current settings and updates the registry value named by
					// appParameters.DBName before the local name changes. Depending on the
					// dbMultiple flag, it writes either the new name or an empty string.
					calbetro.Connection.Connection.Helpers.ConnectionStringHelper.SetDataBaseName(new DbConnectionConfiguration(parameters, defaultParemeters, appParameters), appParameters, value);
					parameters.SecondDatabaseName = value;
				}
				else
				{
					parameters.DatabaseName = value;
					parameters.Save();
				}
			}
			catch
			{
			}
		}
	}

	public string SecondDatabaseName
	{
		get
		{
			try
			{
				return parameters.SecondDatabaseName;
			}
			catch
			{
				return defaultParemeters.SecondDatabaseName;
			}
		}
		set
		{
			try
			{
				parameters.SecondDatabaseName = value;
				parameters.Save();
			}
			catch
			{
			}
		}
	}

	public string UserName
	{
		get
		{
			try
			{
				// If decryption throws, the stored text is returned as-is rather than the default
				// value.
				return calbetro.Core.Cryptography.CryptoDES.Decrypt(parameters.UserName, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1427651657 ^ -1427643779));
			}
			catch
			{
				return parameters.UserName;
			}
		}
		set
		{
			try
			{
				// Encrypts before storing, so the getter's Decrypt call can read the value back.
				string text = calbetro.Core.Cryptography.CryptoDES.Encrypt(value, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(533735114 >> 5 ^ 16687356));
				parameters.UserName = text;
				parameters.Save();
			}
			catch
			{
			}
		}
	}

	public string Password
	{
		get
		{
			try
			{
				// Unlike UserName, a failed decryption here falls back to the default password.
				return calbetro.Core.Cryptography.CryptoDES.Decrypt(parameters.Password, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-943812445 ^ -943804055));
			}
			catch
			{
				return defaultParemeters.Password;
			}
		}
		set
		{
			try
			{
				string text = calbetro.Core.Cryptography.CryptoDES.Encrypt(value, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1665801723 ^ 1665809456));
				parameters.Password = text;
				parameters.Save();
			}
			catch
			{
			}
		}
	}

	public string AppUserName
	{
		get
		{
			try
			{
				return calbetro.Core.Cryptography.CryptoDES.Decrypt(parameters.AppUserName, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1568918645 ^ -1568927167));
			}
			catch
			{
				return defaultParemeters.AppUserName;
			}
		}
		set
		{
			try
			{
				string text = calbetro.Core.Cryptography.CryptoDES.Encrypt(value, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-996951840 ^ -996959958));
				parameters.AppUserName = text;
				parameters.Save();
			}
			catch
			{
			}
		}
	}

	public string AppPassword
	{
		get
		{
			try
			{
				return calbetro.Core.Cryptography.CryptoDES.Decrypt(parameters.AppPassword, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1152851592 ^ 1900746711 ^ -905717915));
			}
			catch
			{
				return defaultParemeters.AppPassword;
			}
		}
		set
		{
			try
			{
				string text = calbetro.Core.Cryptography.CryptoDES.Encrypt(value, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~858181658 ^ -858190289));
				parameters.AppPassword = text;
				parameters.Save();
			}
			catch
			{
			}
		}
	}

	public bool IsWindowsAuthentication
	{
		get
		{
			try
			{
				return parameters.IsWindowsAuthentication;
			}
			catch
			{
				return defaultParemeters.IsWindowsAuthentication;
			}
		}
		set
		{
			try
			{
				parameters.IsWindowsAuthentication = value;
				parameters.Save();
			}
			catch
			{
			}
		}
	}

	public bool IsNavireo
	{
		get
		{
			try
			{
				return parameters.IsNavireo;
			}
			catch
			{
				return defaultParemeters.IsNavireo;
			}
		}
		set
		{
			try
			{
				parameters.IsNavireo = value;
				parameters.Save();
			}
			catch
			{
			}
		}
	}

	/// <summary>
	/// appParameters is kept only to pass on to ConnectionStringHelper when DatabaseName is set in
	/// second-database mode.
	/// </summary>
	public DbConnectionConfiguration(IDbConnectionConfigurationParameters parameters, IDbConnectionConfigurationParameters defaultParemeters, ApplicationParameters appParameters)
	{
		j3AmrhgkCleVTGdEwA.TKW1L3mlUyvXmg29jA.cpD1bC7EXp();
		this.parameters = parameters;
		this.defaultParemeters = defaultParemeters;
		this.appParameters = appParameters;
	}
}
