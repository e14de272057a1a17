/*
 * Holds one login setting, found under the "Logowanie" section of the program's registry. The
 * value goes through HelperBase.Open when the object is built and through HelperBase.Save when
 * Save is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using static calbetro.Core.Rejestry.Helpers.HelpersRejestry;

namespace calbetro.Core.Rejestry.Helpers
{
    public class Logowanie
    {

		private readonly string ConnStr;
		private readonly int IdUstawienia;
		internal List<HelpersRejestry.MapRegistry> Maps = new List<HelpersRejestry.MapRegistry>
		{
			new HelpersRejestry.MapRegistry { Name = "Matterhorn", DBName = "Matterhorn", Koduj = false, WithOutTrim = false, TypeValue = "string" }
		};

		public Logowanie(string connStr, string programName, int idUstawienia)
		{
			// Unlike the readonly fields, Rejestry is a public settable property. A caller can
			// change it after construction, and Save then uses the new value.
			Rejestry = HelpersRejestry.GetRegistry(programName, "Logowanie");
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
		public void Close2()
		{

			GC.SuppressFinalize(this);
		}


		public string Rejestry {  get; set; }
		public string UMatterhorn { get; set; }
    }
}
