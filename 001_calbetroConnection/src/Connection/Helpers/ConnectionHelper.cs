/*
 * Tests whether a SQL Server connection string can open a connection. It returns true or false and
 * reports the failure text through errorMessage.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace calbetro.Connection.Connection.Helpers;

public class ConnectionHelper
{
	public static bool CheckConnection(string connectionString, out string errorMessage)
	{
		errorMessage = string.Empty;
		try
		{
			using SqlConnection sqlConnection = new SqlConnection(connectionString);
			sqlConnection.Open();
			if (sqlConnection.State == ConnectionState.Open)
			{
				sqlConnection.Close();
				return true;
			}
			// Reached only if Open() returns without throwing but the state is not Open; a fixed
			// message is reported in that case.
			errorMessage = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(433814425 ^ 433806063);
			return false;
		}
		catch (Exception ex)
		{
			errorMessage = ex.Message;
			return false;
		}
	}

	public ConnectionHelper()
	{
		j3AmrhgkCleVTGdEwA.TKW1L3mlUyvXmg29jA.cpD1bC7EXp();
	}
}
