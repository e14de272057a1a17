/*
 * Holds SMS settings in five properties and ties each one to a database column through a map list
 * built in the constructor. The constructor derives a registry value from the map's second entry.
 * It then hands the connection string, settings id, map and the object itself to HelperBase.Open.
 * Save later passes the same four values to HelperBase.Save.
 */
using System;
using System.Collections.Generic;

namespace calbetro.Core.Rejestry.Helpers
{
	/// <summary>
	/// SMS
	/// </summary>
	public class SMS
	{
		//zmienne
		private readonly string ConnStr;
		private readonly string Rejestry;
		private readonly int IdUstawienia;
		internal List<HelpersRejestry.MapRegistry> Maps;

		#region KONSTRUKTOR
		public SMS(string connStr, string programName, int idUstawienia)
		{
			// Each entry's Name matches a property below, and its TypeValue matches that
			// property's declared type; only Numer has Koduj set, and WithOutTrim is false in
			// every entry.
			Maps = new List<HelpersRejestry.MapRegistry>()
			{
				new HelpersRejestry.MapRegistry{Name="Login", DBName="login", Koduj = false, WithOutTrim=false, TypeValue="System.String"},
				new HelpersRejestry.MapRegistry{Name="Name", DBName="name", Koduj = false, WithOutTrim=false, TypeValue="System.String"},
				new HelpersRejestry.MapRegistry{Name="Numer", DBName="numer", Koduj = true, WithOutTrim=false, TypeValue="System.String"},
				new HelpersRejestry.MapRegistry{Name="Eco", DBName="eco", Koduj = false, WithOutTrim=false, TypeValue="System.Boolean"},
				new HelpersRejestry.MapRegistry{Name="On", DBName="sms_on", Koduj = false, WithOutTrim=false, TypeValue="System.Boolean"}
			};

			// Maps[1] is the Name entry, so its column "name" feeds GetRegistry; reordering the
			// list changes this value.
			Rejestry = HelpersRejestry.GetRegistry(programName, Maps[1].DBName);

			IdUstawienia = idUstawienia;
			ConnStr = connStr;

			HelperBase.Open(new HelperBase.Input{ConnStr = ConnStr, IdUstawienia = IdUstawienia, Maps = Maps, Rejestry = Rejestry}, this);
		}
		#endregion

		#region METODY

		/// <summary>Zapisuje ustawienia w bazie danych</summary>
		public void Save()
		{
			HelperBase.Save(new HelperBase.Input{ConnStr = ConnStr, IdUstawienia = IdUstawienia, Maps = Maps, Rejestry = Rejestry}, this);
		}

		/// <summary>Destruktor klasy musi istnieć i na poziomie publiczny, żeby dało się wywołać z innego projektu.</summary>
		public void Close2()
		{
			System.GC.SuppressFinalize(this);
		}
		#endregion

		//pola/właściwości
		public string Name { get; set; }
		public string Numer { get; set; }
		public string Login { get; set; }
		public bool On { get; set; }
		public bool Eco { get; set; }
	}
}
