/*
 * Exposes one settings group as typed properties read from and written to the database through
 * HelpersRejestry. The constructor opens a SqlConnection and switches to the given database. Every
 * property accessor then reuses that one open connection, keyed by database, IdUstawienia, the
 * rejestry string and a fixed setting name. Callers should call Close when finished, because the
 * connection stays open for the object's lifetime.
 */
using System;
using System.Data.SqlClient;

namespace calbetro.Core.Rejestry.Helpers
{
	public class eBay
	{
		public int IdUstawienia { get; private set; } = 0;

		private readonly SqlConnection Conn;
		private readonly string Rejestry;
		private readonly string Baza;

		/// <summary>
		/// Opens the connection immediately, so the object is usable only after the constructor
		/// succeeds and until Close is called.
		/// </summary>
		public eBay(string connStr, string rejestry, string baza, int idUstawienia)
		{
			Conn = new SqlConnection(connStr);
			Conn.Open();
			Conn.ChangeDatabase(baza);
			Rejestry = rejestry;
			Baza = baza;
			IdUstawienia = idUstawienia;
		}

		public void Close()
		{
			if (Conn != null)
				Conn.Close();
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Booleans are stored via ToString() as "True" or "False" and read back by exact
		/// comparison with "True", so a stored "true", an empty value or any other text reads as
		/// false.
		/// </summary>
		public bool DaneSandBox { get { return HelpersRejestry.Get(Conn, Baza, IdUstawienia, Rejestry, "Dane_SandBox", true, false) == "True"; } set { HelpersRejestry.Set(Conn, Baza, IdUstawienia, Rejestry, "Dane_SandBox", true, value.ToString()); } }
		/// <summary>
		/// The Dane_ settings pass true as the sixth argument to Get and Set, while the Zamówienia_
		/// settings below pass false.
		/// </summary>
		public string DaneToken { get { return HelpersRejestry.Get(Conn, Baza, IdUstawienia, Rejestry, "Dane_Token", true, false); } set { HelpersRejestry.Set(Conn, Baza, IdUstawienia, Rejestry, "Dane_Token", true, value); } }
		public string DaneSiteCode { get { return HelpersRejestry.Get(Conn, Baza, IdUstawienia, Rejestry, "Dane_SiteCode", true, false); } set { HelpersRejestry.Set(Conn, Baza, IdUstawienia, Rejestry, "Dane_SiteCode", true, value); } }

		/// <summary>
		/// Date bounds are kept as raw strings, and no parsing or format check is done here.
		/// </summary>
		public string ZamowieniaDataOd { get { return HelpersRejestry.Get(Conn, Baza, IdUstawienia, Rejestry, "Zamówienia_DataOd", false, false); } set { HelpersRejestry.Set(Conn, Baza, IdUstawienia, Rejestry, "Zamówienia_DataOd", false, value); } }
		public string ZamowieniaDataDo { get { return HelpersRejestry.Get(Conn, Baza, IdUstawienia, Rejestry, "Zamówienia_DataDo", false, false); } set { HelpersRejestry.Set(Conn, Baza, IdUstawienia, Rejestry, "Zamówienia_DataDo", false, value); } }
		public bool ZamowieniaAktualnaData { get { return HelpersRejestry.Get(Conn, Baza, IdUstawienia, Rejestry, "Zamówienia_AktualnaData", false, false) == "True"; } set { HelpersRejestry.Set(Conn, Baza, IdUstawienia, Rejestry, "Zamówienia_AktualnaData", false, value.ToString()); } }
		/// <summary>
		/// TryParse leaves res at 0 for missing or non-numeric text, so such a value reads as 0,
		/// the same as a stored "0".
		/// </summary>
		public int ZamowieniaTyp { get { int res = 0; int.TryParse(HelpersRejestry.Get(Conn, Baza, IdUstawienia, Rejestry, "Zamówienia_Typ", false, false), out res); return res; } set { HelpersRejestry.Set(Conn, Baza, IdUstawienia, Rejestry, "Zamówienia_Typ", false, value.ToString()); } }
		public int ZamowieniaStatus { get { int res = 0; int.TryParse(HelpersRejestry.Get(Conn, Baza, IdUstawienia, Rejestry, "Zamówienia_Status", false, false), out res); return res; } set { HelpersRejestry.Set(Conn, Baza, IdUstawienia, Rejestry, "Zamówienia_Status", false, value.ToString()); } }

	}
}
