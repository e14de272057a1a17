/*
 * Holds three install settings, two path strings and a bool, and describes each one with a
 * MapRegistry entry. The constructor takes the registry name from the program name and the
 * "Install" section. It then passes that name, the connection string, the setting id, Maps and the
 * object itself to HelperBase.Open. Save sends the same input to HelperBase.Save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace calbetro.Core.Rejestry.Helpers
{
    public class Install
    {

		private readonly string ConnStr;
		private readonly string Rejestry;
		private readonly int IdUstawienia;
		/// <summary>
		/// The field initializer runs before the constructor body, so the list is already filled
		/// when Open receives it.
		/// </summary>
		internal List<HelpersRejestry.MapRegistry> Maps = new List<HelpersRejestry.MapRegistry>
		{
			new HelpersRejestry.MapRegistry { Name = "Sciezka", DBName = "Sciezka", Koduj = false, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry { Name = "SciezkaDLL", DBName = "SciezkaDLL", Koduj = false, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry { Name = "czyNowaInstalacja", DBName = "czyNowaInstalacja", Koduj = false, WithOutTrim = false, TypeValue = "bool" }
		};
		public Install(string connStr, string programName, int idUstawienia)
		{
			Rejestry = HelpersRejestry.GetRegistry(programName, "Install");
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
		/// Releases nothing; it only suppresses finalization.
		/// </summary>
		public void Close2()
		{

			GC.SuppressFinalize(this);
		}


		public string Sciezka { get; set; }
		public string SciezkaDLL { get; set; }
		public bool czyNowaInstalacja { get; set; }
	}
}
