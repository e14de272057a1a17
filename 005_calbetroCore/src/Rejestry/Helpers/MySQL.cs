/*
 * Holds MySQL connection settings: host, schema, password, user, prefix, a key and a port. The
 * constructor takes the registry name from the "MySQL" section. It passes that name, the
 * connection string, the setting id, Maps and the object itself to HelperBase.Open. Save hands the
 * same input to HelperBase.Save, and Close2 only suppresses finalization.
 */
using System;
using System.Collections.Generic;
using static calbetro.Core.Rejestry.Helpers.HelpersRejestry;

namespace calbetro.Core.Rejestry.Helpers
{
    public class MySQL
    {

		private readonly string ConnStr;
		private readonly string Rejestry;
		private readonly int IdUstawienia;
		/// <summary>
		/// Each Name carries a MySQL prefix, and its DBName puts an underscore after that prefix,
		/// so MySQLHost maps to MySQL_Host. Every entry has Koduj set, including MySQLPort, the
		/// only entry with TypeValue int.
		/// </summary>
		internal List<HelpersRejestry.MapRegistry> Maps = new List<HelpersRejestry.MapRegistry>
		{
			new HelpersRejestry.MapRegistry { Name = "MySQLHost", DBName = "MySQL_Host", Koduj = true, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry { Name = "MySQLSchema", DBName = "MySQL_Schema", Koduj = true, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry { Name = "MySQLPwd", DBName = "MySQL_Pwd", Koduj = true, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry { Name = "MySQLUser", DBName = "MySQL_User", Koduj = true, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry { Name = "MySQLPrefix", DBName = "MySQL_Prefix", Koduj = true, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry { Name = "MySQLKluczSote", DBName = "MySQL_KluczSote", Koduj = true, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry { Name = "MySQLPort", DBName = "MySQL_Port", Koduj = true, WithOutTrim = false, TypeValue = "int" }
		};

		public MySQL(string connStr, string programName, int idUstawienia)
		{
			Rejestry = HelpersRejestry.GetRegistry(programName, "MySQL");
			IdUstawienia = idUstawienia;
			ConnStr = connStr;
			// ConnStr, IdUstawienia and Rejestry must be set before this call, because the Input
			// initializer reads them here.
			HelperBase.Open(new HelperBase.Input
			{
				ConnStr = ConnStr,
				IdUstawienia = IdUstawienia,
				Maps = Maps,
				Rejestry = Rejestry
			}, this);
		}

		public void Save()
		{
			HelperBase.Save(new HelperBase.Input
			{
				ConnStr = ConnStr,
				IdUstawienia = IdUstawienia,
				Maps = Maps,
				Rejestry = Rejestry
			}, this);
		}
		public void Close2()
		{

			GC.SuppressFinalize(this);
		}


		public string Host { get; set; }
		public string Schema { get; set; }
		public string Pwd { get; set; }
		public string User { get; set; }
		public string Prefix { get; set; }
		public string KluczSote { get; set; }
		public int Port { get; set; }
	}
}
