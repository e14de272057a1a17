/*
 * Holds SMTP mail settings in eleven properties, each paired with a database column by a map list
 * built in the constructor. The constructor computes a registry value from the map's second entry.
 * It then passes the connection string, settings id, map and the object to HelperBase.Open. Save
 * hands the same values to HelperBase.Save, so both calls work from one map.
 */
using System;
using System.Collections.Generic;

namespace calbetro.Core.Rejestry.Helpers
{
	/// <summary>
	/// SMTP
	/// </summary>
	public class SMTP
	{
		//zmienne
		private readonly string ConnStr;
		private readonly string Rejestry;
		private readonly int IdUstawienia;
		internal List<HelpersRejestry.MapRegistry> Maps;

		#region KONSTRUKTOR
		public SMTP(string connStr, string programName, int idUstawienia)
		{
			// Koduj is set for Host, User, Pwd, Mail, To and Port. Port is the only entry typed
			// System.Int32, matching its int property, and the other TypeValue strings likewise
			// match their property types.
			Maps = new List<HelpersRejestry.MapRegistry>()
			{
				new HelpersRejestry.MapRegistry{Name="Handlowiec", DBName="ultima_wysylka_statystyki", Koduj = false, WithOutTrim=false, TypeValue="System.Boolean"},
				new HelpersRejestry.MapRegistry{Name="Host", DBName="host_smtp", Koduj = true, WithOutTrim=false, TypeValue="System.String"},
				new HelpersRejestry.MapRegistry{Name="User", DBName="user_smtp", Koduj = true, WithOutTrim=false, TypeValue="System.String"},
				new HelpersRejestry.MapRegistry{Name="Pwd", DBName="pwd_smtp", Koduj = true, WithOutTrim=false, TypeValue="System.String"},
				new HelpersRejestry.MapRegistry{Name="Mail", DBName="mail_from_smtp", Koduj = true, WithOutTrim=false, TypeValue="System.String"},
				new HelpersRejestry.MapRegistry{Name="Signature", DBName="ogon_smtp", Koduj = false, WithOutTrim=false, TypeValue="System.String"},
				new HelpersRejestry.MapRegistry{Name="To", DBName="mail_do_smtp", Koduj = true, WithOutTrim=false, TypeValue="System.String"},
				new HelpersRejestry.MapRegistry{Name="SMTPSSL", DBName="SMTP_SSL", Koduj = false, WithOutTrim=false, TypeValue="System.Boolean"},
				new HelpersRejestry.MapRegistry{Name="SMTPTLS", DBName="SMTP_TLS", Koduj = false, WithOutTrim=false, TypeValue="System.Boolean"},
				new HelpersRejestry.MapRegistry{Name="Port", DBName="SMTP_Port", Koduj = true, WithOutTrim=false, TypeValue="System.Int32"},
				new HelpersRejestry.MapRegistry{Name="InnyPriorytetWysylkiEmail", DBName="InnyPriorytetWysylkiEmail", Koduj = false, WithOutTrim=false, TypeValue="System.Boolean"}
			};

			// Maps[1] is the Host entry, so "host_smtp" feeds GetRegistry; inserting an entry
			// ahead of it changes the registry value.
			Rejestry = HelpersRejestry.GetRegistry(programName, Maps[1].DBName);

			IdUstawienia = idUstawienia;
			ConnStr = connStr;

			// ConnStr and IdUstawienia are assigned just above because the Input built here reads
			// the fields, not the constructor parameters.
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
			// Only asks the runtime not to run a finalizer for this object; it changes no property
			// and writes nothing to the database.
			System.GC.SuppressFinalize(this);
		}
		#endregion

		//pola/właściwości
		public string Host { get; set; }
		public string User { get; set; }
		public string Pwd { get; set; }
		public string Mail { get; set; }
		public string Signature { get; set; }
		public string To { get; set; }
		public bool Handlowiec { get; set; }
		public bool SMTPSSL { get; set; }
		public bool SMTPTLS { get; set; }
		public int Port { get; set; }
		public bool InnyPriorytetWysylkiEmail { get; set; }
	}
}
