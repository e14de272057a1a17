/*
 * Holds online shop settings along with FTP and SQL connection settings. Only the first seven
 * properties are paired with database columns by the map list built in the constructor. The
 * constructor computes a registry value from the map's second entry. It then passes the connection
 * string, settings id, map and the object to HelperBase.Open, and Save passes the same input to
 * HelperBase.Save.
 */
using System;
using System.Collections.Generic;

namespace calbetro.Core.Rejestry.Helpers
{
	/// <summary>
	/// Sklep
	/// </summary>
	public class Shop
	{
		//zmienne
		private readonly string ConnStr;
		private readonly string Rejestry;
		private readonly int IdUstawienia;
		internal List<HelpersRejestry.MapRegistry> Maps;

		#region KONSTRUKTOR
		public Shop(string connStr, string programName, int idUstawienia)
		{
			// Every entry has Koduj set and WithOutTrim false; ShopEngine is the only System.Int32
			// entry, matching its int property.
			Maps = new List<HelpersRejestry.MapRegistry>()
			{
				new HelpersRejestry.MapRegistry{Name="ShopEngine", DBName="Silnik_sklepu", Koduj = true, WithOutTrim=false, TypeValue="System.Int32"},
				new HelpersRejestry.MapRegistry{Name="ShopLogin", DBName="login_do_sklepu", Koduj = true, WithOutTrim=false, TypeValue="System.String"},
				new HelpersRejestry.MapRegistry{Name="ShopPwd", DBName="haslo_do_sklepu", Koduj = true, WithOutTrim=false, TypeValue="System.String"},
				new HelpersRejestry.MapRegistry{Name="ShopUrl", DBName="sciezka_do_sklepu", Koduj = true, WithOutTrim=false, TypeValue="System.String"},
				new HelpersRejestry.MapRegistry{Name="FTPType", DBName="FTP_Typ", Koduj = true, WithOutTrim=false, TypeValue="System.String"},
				new HelpersRejestry.MapRegistry{Name="FTPImagePath", DBName="FTP_Sciezka_obrazka", Koduj = true, WithOutTrim=false, TypeValue="System.String"},
				new HelpersRejestry.MapRegistry{Name="FTPImageAvgPath", DBName="FTP_Sciezka_obrazka_mini", Koduj = true, WithOutTrim=false, TypeValue="System.String"}
			};

			// Maps[1] is the ShopLogin entry, so "login_do_sklepu" feeds GetRegistry rather than
			// the first entry's column.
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
			// Builds a fresh Input from the same fields as the constructor, so any entries added
			// to the internal Maps list after construction are included.
			HelperBase.Save(new HelperBase.Input{ConnStr = ConnStr, IdUstawienia = IdUstawienia, Maps = Maps, Rejestry = Rejestry}, this);
		}

		/// <summary>Destruktor klasy musi istnieć i na poziomie publiczny, żeby dało się wywołać z innego projektu.</summary>
		public void Close2()
		{
			System.GC.SuppressFinalize(this);
		}
		#endregion

		//pola/właściwości
		public int ShopEngine { get; set; }
		public string ShopLogin { get; set; }
		public string ShopPwd { get; set; }
		public string ShopUrl { get; set; }
		public string FTPType { get; set; }
		public string FTPImagePath { get; set; }
		public string FTPImageAvgPath { get; set; }
		/// <summary>
		/// From here down, no property has an entry in Maps, so none of them is named in the Input
		/// given to Open or Save.
		/// </summary>
		public string FTPImageMinPath { get; set; }
		public string FTPServer { get; set; }
		public string FTPUser { get; set; }
		public string FTPPwd { get; set; }
		public string FTPWebPath { get; set; }
		public int FTPPort { get; set; }
		public int SQLPort { get; set; }
		public string SQLServer { get; set; }
		public string SQLUser { get; set; }
		public string SQLPwd { get; set; }
		public string SQLDBName { get; set; }
		public string SQLPrefix { get; set; }
		public bool FTPPassiveMode { get; set; }
		public bool ShopDisableModRewrite { get; set; }
	}
}
