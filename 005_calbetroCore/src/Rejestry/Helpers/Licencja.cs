/*
 * Holds license settings, seven strings and an IsDemo flag, and describes each one with a
 * MapRegistry entry. Each constructor stores the connection string, the setting id and the
 * registry name. It then passes them, with Maps and the object itself, to HelperBase.Open. Save
 * sends the same input to HelperBase.Save. Dispose and Close2 only suppress finalization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using static calbetro.Core.Rejestry.Helpers.HelpersRejestry;

namespace calbetro.Core.Rejestry.Helpers
{
    public class Licencja : IDisposable
	{
		private readonly string ConnStr;
		private readonly string Rejestry;
		private readonly int IdUstawienia;
		/// <summary>
		/// DataSpr maps to the column Data_Spr, and every other entry uses its Name as its DBName.
		/// Every entry except TypeSklepu and IsDemo has Koduj set, and IsDemo is the only one with
		/// TypeValue bool.
		/// </summary>
		internal List<HelpersRejestry.MapRegistry> Maps = new List<HelpersRejestry.MapRegistry>
		{
			new HelpersRejestry.MapRegistry { Name = "Data", DBName = "Data", Koduj = true, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry { Name = "DataSpr", DBName = "Data_Spr", Koduj = true, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry { Name = "User", DBName = "User", Koduj = true, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry { Name = "Pwd", DBName = "Pwd", Koduj = true, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry { Name = "Webserwis", DBName = "Webserwis", Koduj = true, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry { Name = "TypSklepu", DBName = "TypSklepu", Koduj = false, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry { Name = "DataCheck", DBName = "DataCheck", Koduj = true, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry { Name = "IsDemo", DBName = "IsDemo", Koduj = false, WithOutTrim = false, TypeValue = "bool" }
		};

		/// <summary>
		/// Takes the registry name from the caller as it is, instead of working it out with
		/// GetRegistry.
		/// </summary>
		public Licencja(string connStr, string programName, int idUstawienia, string rejestry)
		{
			Rejestry = rejestry;
			IdUstawienia = idUstawienia;
			ConnStr = connStr;
            HelperBase.Open(new HelperBase.Input
            {
                ConnStr = ConnStr,
                IdUstawienia = IdUstawienia,
                Maps = Maps,
                Rejestry = Rejestry
            }, this);
		}
		public Licencja(string connStr, string programName, int idUstawienia)
		{
			// Works out the registry name from programName and the "Ustawienia" section, not a
			// section of its own.
			Rejestry = HelpersRejestry.GetRegistry(programName, "Ustawienia");
			IdUstawienia = idUstawienia;
			ConnStr = connStr;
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

		/// <summary>
		/// Because the class is IDisposable, a using block calls this at its end. Nothing is closed
		/// or freed here.
		/// </summary>
		public void Dispose()
		{

			GC.SuppressFinalize(this);
		}

		public void Close2()
		{

			GC.SuppressFinalize(this);
		}

		public string Data { get; set; }
		public string DataSpr { get; set; }
		public string User { get; set; }
		public string Pwd { get; set; }
		public string Webserwis { get; set; }
		public string TypSklepu { get; set; }
		public string DataCheck { get; set; }

		public bool IsDemo { get; set; }
	}

}
