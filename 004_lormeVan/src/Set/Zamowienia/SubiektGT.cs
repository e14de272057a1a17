/*
 * Carries out order operations against the ERP database through a connection and a transaction
 * that the caller stores in the object-typed Conn and Trans properties; every helper casts them to
 * SqlConnection and SqlTransaction and enlists its commands in that transaction. Dodaj is the
 * entry point: it sends a request to MakeOrder or RemoveOrder and records the outcome as a numeric
 * EventID plus ErrMsg, rather than throwing. PodmienMagazyn picks a warehouse that holds every
 * ordered product. It tries the candidates in the order given by KolejnoscMagazynow.
 * KompletacjaZamowienia compares stock with reservations and turns shortages into drop-shipping
 * lines. Several operations are not supported here and only report that.
 */
using calbetro.Context;

using calbetro.Core.ERP.Dokumenty;

using erp_api;



using InsERT;

using static lormeVan.Set.Zamowienia.ImportDokumentu;

using Newtonsoft.Json;

using lormeVan.Get.Query;

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace lormeVan.Set.Zamowienia
{
	public partial class SubiektGT : IZamowienia, IDisposable
	{
		/// <summary>
		/// Outcome code read by callers after Dodaj and IsCompleted; the values set in this class
		/// are 1, 7, 8, 9, 10 and 27, and Dodaj keeps a prior 28.
		/// </summary>
		private int eventId;

		private List<Linia> noweLinie;

		/// <summary>
		/// Must hold a SqlConnection: every query method casts it, and a different type throws
		/// InvalidCastException.
		/// </summary>
		private object conn;

		/// <summary>
		/// Must hold the SqlTransaction open on Conn, since every command here is enlisted in it.
		/// </summary>
		private object trans;

		/// <summary>
		/// Last error text; several methods overwrite it and Dodaj and RemoveOrder clear it at the
		/// start.
		/// </summary>
		private string errMsg;

		/// <summary>
		/// Priority list joined in PrzygotujMagazynyKolejnosc; it must be set before a warehouse
		/// search, because a null list makes the Join throw.
		/// </summary>
		private List<WarehouseOrder> kolejnoscMagazynow;

		private ConnectionInfo connectionInfo;

		private static Queue<TowarDoRW> TowaryDoRW;

		private static Queue<TowarDoPW> TowaryDoPW;

		private static Queue<WspolczynnikRotacji> RotacjaMM;

		public int EventID
		{
			get
			{
				return this.eventId;
			}
			set
			{
				this.eventId = value;
			}
		}

		public List<Linia> NoweLinie
		{
			get
			{
				return this.noweLinie;
			}
			set
			{
				this.noweLinie = value;
			}
		}

		public object Conn
		{
			get
			{
				return this.conn;
			}
			set
			{
				this.conn = value;
			}
		}

		public object Trans
		{
			get
			{
				return this.trans;
			}
			set
			{
				this.trans = value;
			}
		}

		public string ErrMsg
		{
			get
			{
				return this.errMsg;
			}
			set
			{
				this.errMsg = value;
			}
		}

		public List<WarehouseOrder> KolejnoscMagazynow
		{
			get
			{
				return this.kolejnoscMagazynow;
			}
			set
			{
				this.kolejnoscMagazynow = value;
			}
		}

		public ConnectionInfo ConnectionInfo
		{
			get
			{
				return this.connectionInfo;
			}
			set
			{
				this.connectionInfo = value;
			}
		}

		/// <summary>
		/// Only suppresses finalization; Conn and Trans are neither closed nor disposed here and
		/// stay owned by the caller.
		/// </summary>
		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Returns the category id for a name, or 0 when the name is unknown or the query fails.
		/// </summary>
		private int GetKategoria(string Kategoria)
		{
			int wynik;
			try
			{
				using (SqlCommand sqlCommand = new SqlCommand("SELECT TOP 1 tw_Id FROM [dbo].[tw_Kategoria] WHERE tw_Nazwa=@Kategoria", (SqlConnection)this.Conn))
				{
					sqlCommand.Transaction = (SqlTransaction)this.Trans;
					sqlCommand.Parameters.Add("@Kategoria", SqlDbType.NVarChar, 50).Value = Kategoria;
					int znalezioneId = 0;
					// When no row matches, ExecuteScalar returns null and ToString throws, so an
					// unknown name ends in the catch branch with ErrMsg set.
					int.TryParse(sqlCommand.ExecuteScalar().ToString(), out znalezioneId);
					if (znalezioneId > 0)
					{
						wynik = znalezioneId;
					}
					else
					{
						wynik = 0;
					}
				}
			}
			catch (Exception exception)
			{
				this.ErrMsg = exception.Message;
				wynik = 0;
			}
			return wynik;
		}

		/// <summary>
		/// Not supported: always returns false with an empty number and a message in ErrMsg.
		/// </summary>
		public bool ZmienNumerPrzesylki(SetPaczka dane, out string numer)
		{
			numer = string.Empty;
			this.ErrMsg = "Ta funkcja nie jest obsługiwana dla systemu SubiektGT";
			return false;
		}

		/// <summary>
		/// Echoes the id back when the category exists, otherwise 0; an unknown id goes through the
		/// catch path like GetKategoria, because ExecuteScalar yields null.
		/// </summary>
		private int GetKategoriaId(int KategoriaId)
		{
			int wynik;
			try
			{
				using (SqlCommand sqlCommand = new SqlCommand("SELECT TOP 1 tw_Id FROM [dbo].[tw_Kategoria] WHERE tw_Id=@KategoriaId", (SqlConnection)this.Conn))
				{
					sqlCommand.Transaction = (SqlTransaction)this.Trans;
					sqlCommand.Parameters.Add("@KategoriaId", SqlDbType.Int).Value = KategoriaId;
					int znalezioneId = 0;
					int.TryParse(sqlCommand.ExecuteScalar().ToString(), out znalezioneId);
					if (znalezioneId > 0)
					{
						wynik = znalezioneId;
					}
					else
					{
						wynik = 0;
					}
				}
			}
			catch (Exception exception)
			{
				this.ErrMsg = exception.Message;
				wynik = 0;
			}
			return wynik;
		}

		/// <summary>
		/// Looks up an exchange rate by running two configured SQL templates in turn. The second
		/// runs only if the first produced no positive rate. Within one result set, the last row
		/// with a positive rate wins: for rates 4.10, 0, 4.30 the result is 4.30. Any exception
		/// returns Kurs 0 with the message in errMsg.
		/// </summary>
		private SubiektGT.DaneDoKursu GetKurs(string Waluta, DateTime data, int IdProgramu)
		{
			SubiektGT.DaneDoKursu daneDoKursu = new SubiektGT.DaneDoKursu();
			decimal kurs = 0M;
			int idBanku = 0;
			int liczbaJednostek = 1;
			try
			{
				foreach (string zapytanie in new string[2]
				{
					SubiektGT.ZapytanieKursu(ConfigurationManager.GetWartosc(IdProgramu, "tryb_pobierania_kursow_sql")),
					SubiektGT.ZapytanieKursu(ConfigurationManager.GetWartosc(IdProgramu, "tryb_pobierania_kursow_sql_subgt"))
				})
				{
					// Skips the fallback query once a positive rate has been stored.
					if (daneDoKursu.Kurs != 0M)
					{
						continue;
					}
					SqlCommand sqlCommand = new SqlCommand(zapytanie, (SqlConnection)this.Conn);
					try
					{
						// A Date parameter drops the time part, so any time of day on data matches
						// the same rate date.
						sqlCommand.Parameters.Add("@Data", SqlDbType.Date).Value = data;
						sqlCommand.Parameters.Add("@Waluta", SqlDbType.NVarChar).Value = Waluta ?? string.Empty;
						sqlCommand.Transaction = (SqlTransaction)this.Trans;
						DataTable dataTable = new DataTable();
						try
						{
							SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
							try
							{
								sqlDataAdapter.Fill(dataTable);
								foreach (DataRow row in dataTable.Rows)
								{
									// A failed parse leaves kurs at 0, which makes the row skipped
									// by the check below; the other fields are copied only
									// together with a positive rate.
									decimal.TryParse(row["Kurs"].ToString(), out kurs);
									DateTime.TryParse(row["Data"].ToString(), out var dateTime);
									int.TryParse(row["IdBanku"].ToString(), out idBanku);
									int.TryParse(row["WalutaLiczbaJednostek"].ToString(), out liczbaJednostek);
									if (!(kurs > 0M))
									{
										continue;
									}
									daneDoKursu.Kurs = kurs;
									daneDoKursu.Data = dateTime;
									daneDoKursu.IdBanku = idBanku;
									daneDoKursu.WalutaLiczbaJednostek = liczbaJednostek;
								}
							}
							finally
							{
								if (sqlDataAdapter != null)
								{
									sqlDataAdapter.Dispose();
								}
							}
						}
						finally
						{
							if (dataTable != null)
							{
								dataTable.Dispose();
							}
						}
					}
					finally
					{
						if (sqlCommand != null)
						{
							sqlCommand.Dispose();
						}
					}
				}
			}
			catch (Exception exception)
			{
				daneDoKursu.Kurs = 0M;
				daneDoKursu.errMsg = exception.Message;
			}
			return daneDoKursu;
		}

		private static string ZapytanieKursu(string szablon)
		{
			return string.Format(szablon.Replace("N'{0}'", "{0}").Replace("'{0}'", "{0}"), "@Waluta");
		}

		/// <summary>
		/// Saves the payment text as an additional field of the document dokId through pw_Dane; on
		/// failure returns false with the library's message appended to ErrMsg.
		/// </summary>
		private bool ZapisPlatnosc(int dokId, string pole, string platnoscTekst)
		{
			bool wynik = true;
			subiekt_api.Pola.pw_Dane pwDane = new subiekt_api.Pola.pw_Dane
			{
				Conn = (SqlConnection)this.Conn,
				Trans = (SqlTransaction)this.Trans,
				TypObiektu = -8,
				IdObiektu = dokId,
				Wartosc = platnoscTekst,
				PoleDodatkowe = pole
			}
			;
			if (!pwDane.Dodaj())
			{
				wynik = false;
				this.ErrMsg = "Wystąpił błąd podczas zapisu pola dodatkowego: " + pwDane.ErrMsg;
			}
			return wynik;
		}

		/// <summary>
		/// Not supported: shows a notice and returns a failed Message. The dialog runs on its own
		/// STA thread, and Join blocks until the user closes it, so the result is already set when
		/// Task.Result is read.
		/// </summary>
		public lormeVan.Set.Faktury.Message AddPZ(int warehousePZ, bool obliczNetto, int cenaId, string waluta)
		{
			TaskCompletionSource<lormeVan.Set.Faktury.Message> source = new TaskCompletionSource<lormeVan.Set.Faktury.Message>();
			Thread thread = new Thread(() =>
			{
				MessageBox.Show("Ta funkcja nie jest dostępna dla programu \"Subiekt GT\"");
				source.TrySetResult(new lormeVan.Set.Faktury.Message()
				{
					Result = false,
					Msg = "Ta funkcja nie jest dostępna dla programu \"Subiekt GT\""
				}
				);
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			thread.Join();
			return source.Task.Result;
		}

		/// <summary>
		/// Checks whether stock covers an order and collects drop-shipping lines for shortages.
		/// With zamowienieId nonzero, it reads quantities from the reservation rows of that order.
		/// With zero, it builds one query per entry in towary. Each row of the result is checked,
		/// and any failure returns an incomplete result with an empty list and no message.
		/// </summary>
		public static SubiektGT.CompleteOrder KompletacjaZamowienia(int zamowienieId, bool rezerwacja, bool receiptOne2One, int receiptWarehouse, string orderNumber, int orderWareHouse, List<SubiektGT.CheckTowar> towary, SqlConnection Conn, SqlTransaction Trans, List<Linia> linie = null, List<DistributorSearch> distributors = null, long? SklepId = null)
		{
			SubiektGT.CompleteOrder completeOrder = new SubiektGT.CompleteOrder();
			try
			{
				bool poZamowieniu = true;
				string zapytanie = "SELECT ts_TowId 'Item', ts_MagId 'Warehouse', ts_Stan 'Stock', tr_IloscZarezerw 'Reservation',tw_Symbol 'SKU', tw_Rodzaj 'Type', tw_CenaZakMag 'PurchasePrice', tr_Ilosc 'Qty' FROM tw_Stan INNER JOIN tw_Towar ON tw_id = ts_TowId INNER JOIN tw_towarmag ON tm_twid = tw_id AND tm_magId = ts_MagID LEFT JOIN tw_Rezerwacja ON ts_TowId = tr_TowId AND tr_RelDokTyp = 1028 AND tr_RelDokId=@Id WHERE ts_MagId = (SELECT rm_MagID FROM dbo.Rezerwacja_Towary WHERE rt_Id =@Id AND ts_Data<=@Today ) AND ts_TowId IN (SELECT rt_TowId FROM dbo.Rezerwacja_Towary WHERE rt_Id = @Id)";
				if (zamowienieId == 0)
				{
					poZamowieniu = false;
					zapytanie = string.Empty;
					foreach (SubiektGT.CheckTowar towar in towary)
					{
						if (!string.IsNullOrEmpty(zapytanie))
						{
							zapytanie = string.Concat(zapytanie, " UNION ");
						}
						// The escaped {{0}} leaves a {0} placeholder that ExecuteQuery fills with
						// orderWareHouse, while the item id and quantity are embedded as literals.
						// UNION removes duplicate rows, so two identical entries in towary with
						// the same Qty collapse into one.
						zapytanie = string.Concat(zapytanie, string.Format("SELECT ts_TowId, {{0}} as ts_MagId, ts_Stan, tr_IloscZarezerw, tw_Symbol, tw_Rodzaj, tw_CenaZakMag, {1} FROM tw_Stan INNER JOIN tw_Towar ON tw_id = ts_TowId INNER JOIN tw_towarmag ON tm_twid = tw_id AND tm_magId = ts_MagID LEFT JOIN tw_Rezerwacja ON ts_TowId = tr_TowId AND tr_RelDokTyp = 1028 AND tr_RelDokId=@Id  WHERE ts_MagId = @Id2 AND ts_TowId = {0} AND ts_Data<=@Today", towar.Towar, towar.Qty));
					}
				}
				using (dcDataContext dc = new dcDataContext(Conn))
				{
					dc.Transaction = (System.Data.Common.DbTransaction)Trans;
					List<SubiektGT.Stany> list = (poZamowieniu ? dc.ExecuteQuery<SubiektGT.Stany>(zapytanie, new object[]
					{
						zamowienieId,
						DateTime.Now.ToShortDateString()
					})
					.ToList<SubiektGT.Stany>() : dc.ExecuteQuery<SubiektGT.Stany>(zapytanie, new object[]
					{
						orderWareHouse,
						DateTime.Now.ToShortDateString()
					})
					.ToList<SubiektGT.Stany>());
					foreach (SubiektGT.Stany stany in list)
					{
						Linia xLine = null;
						DistributorSearch distributorSearch = null;
						if (linie != null && linie.Count > 0)
						{
							xLine = (
								from x in linie
								where x.erpId == stany.Item
								select x).FirstOrDefault<Linia>();
							if (xLine != null && distributors != null && distributors.Count > 0)
							{
								distributorSearch = (
									from x in distributors
									where x.SKU == xLine.Symbol
									select x).FirstOrDefault<DistributorSearch>();
							}
						}
						// With rezerwacja set, this order's own reserved quantity is taken out of
						// the total reservation so that it counts as available. For example, with
						// Reservation 10, Qty 4 and stock 12, it gives 12-6=6, which covers the
						// order. Without the flag it gives 12-10=2, which leaves a shortage of 2.
						decimal reservation = (rezerwacja ? stany.Reservation - stany.Qty : stany.Reservation);
						decimal currentQty = stany.CurrentQty - reservation;
						// Over-reserved stock is clamped to zero so the shortage below never
						// exceeds the ordered quantity.
						if (currentQty < decimal.Zero)
						{
							currentQty = decimal.Zero;
						}
						if (currentQty == decimal.Zero || currentQty < stany.Qty)
						{
							if (completeOrder.Complete)
							{
								completeOrder.Complete = false;
							}
						}
						if (currentQty < stany.Qty)
						{
							// Equals Qty minus the available amount; for 2 available of 4 ordered
							// it is 2.
							decimal brakujaca = Math.Abs(currentQty - stany.Qty);
							// A shortage becomes a drop-shipping line only when an order line
							// matches by erpId and a distributor matches that line's Symbol;
							// otherwise it only clears Complete.
							if (xLine != null && distributorSearch != null)
							{
								completeOrder.WarehouseReceipt.Add(new DropShippingOrder()
								{
									ShopId = SklepId.GetValueOrDefault(),
									Distributor = distributorSearch.Name,
									DistributoraTaxID = distributorSearch.TaxID,
									PurchasePrice = (xLine.CenaZakupu == decimal.Zero ? stany.PurchasePrice : xLine.CenaZakupu),
									Item = stany.Item,
									OrderNumber = orderNumber,
									OrderWarehouse = orderWareHouse,
									SKU = stany.SKU,
									Warehouse = receiptWarehouse,
									Qty = brakujaca
								}
								);
							}
						}
					}
				}
			}
			catch (Exception)
			{
				completeOrder = new SubiektGT.CompleteOrder()
				{
					Complete = false,
					WarehouseReceipt = new List<DropShippingOrder>()
				}
				;
			}
			return completeOrder;
		}

		/// <summary>
		/// With a positive flaga, it sets that flag directly, which needs a nonzero personelId, and
		/// it sends an empty comment rather than komentarz. Otherwise it asks a stored procedure
		/// for a flag value based on delivery, payment, status and shop. It sets that flag with
		/// komentarz only when both the value and personelId are positive. Exceptions return false
		/// with the message.
		/// </summary>
		private bool ZapiszFlage(int dokId, int status, int sklep, int personelId, string PlatnoscTekst, string DostawaTekst, int flaga, string komentarz)
		{
			bool wynik = true;
			try
			{
				if (flaga > 0)
				{
					if (personelId == 0)
					{
						wynik = false;
						this.ErrMsg = "Ustawiono komentarz flagi bez przypisania operatora";
					}
					else
					{
						using (SqlCommand sqlCommand = new SqlCommand("dbo.[PW_InsEraDokumenty_ZapiszFlageemo]", (SqlConnection)this.Conn))
						{
							sqlCommand.CommandType = CommandType.StoredProcedure;
							sqlCommand.Transaction = (SqlTransaction)this.Trans;
							sqlCommand.Parameters.Add("@IdPulpitu", SqlDbType.Int).Value = 8;
							sqlCommand.Parameters.Add("@IdUzytkownika", SqlDbType.Int).Value = personelId;
							sqlCommand.Parameters.Add("@IdObiektu", SqlDbType.Int).Value = dokId;
							sqlCommand.Parameters.Add("@KolorFlagi", SqlDbType.Int).Value = flaga;
							sqlCommand.Parameters.Add("@Komentarz", SqlDbType.NVarChar, 50).Value = "";
							sqlCommand.ExecuteNonQuery();
						}
					}
				}
				else
				{
					using (SqlCommand sqlCommand1 = new SqlCommand("EXEC dbo.[PW_InsEraDokumenty_PodajZamowienie] @Dostawa, @Platnosc, @Status, @IdSklepu, @IdDokumentu, @IdKosztu", (SqlConnection)this.Conn))
					{
						sqlCommand1.Transaction = (SqlTransaction)this.Trans;
						sqlCommand1.Parameters.Add("@Dostawa", SqlDbType.NVarChar, 255).Value = DostawaTekst;
						sqlCommand1.Parameters.Add("@Platnosc", SqlDbType.NVarChar, 255).Value = PlatnoscTekst;
						sqlCommand1.Parameters.Add("@Status", SqlDbType.Int).Value = status;
						sqlCommand1.Parameters.Add("@IdSklepu", SqlDbType.Int).Value = sklep;
						sqlCommand1.Parameters.Add("@IdKosztu", SqlDbType.Int);
						sqlCommand1.Parameters["@IdKosztu"].Direction = ParameterDirection.InputOutput;
						sqlCommand1.Parameters["@IdKosztu"].Value = 0;
						sqlCommand1.ExecuteNonQuery();
						int kolorFlagi = 0;
						int.TryParse(sqlCommand1.Parameters["@IdKosztu"].Value.ToString(), out kolorFlagi);
						// A nonpositive flag value with a nonzero operator returns true without
						// setting any flag; only personelId 0 is reported as an error.
						if (kolorFlagi <= 0 || personelId <= 0)
						{
							if (personelId == 0)
							{
								wynik = false;
								this.ErrMsg = "Flaga zamowienia nie zostala ustawiona, uzytkownik nie istnieje.";
							}
						}
						else
						{
							using (SqlCommand sqlCommand2 = new SqlCommand("dbo.[GT_IntraemoOperatorzy_AktualizujIdFlagi]", (SqlConnection)this.Conn))
							{
								sqlCommand2.CommandType = CommandType.StoredProcedure;
								sqlCommand2.Transaction = (SqlTransaction)this.Trans;
								sqlCommand2.Parameters.Add("@IdPulpitu", SqlDbType.Int).Value = 8;
								sqlCommand2.Parameters.Add("@IdUzytkownika", SqlDbType.Int).Value = personelId;
								sqlCommand2.Parameters.Add("@IdObiektu", SqlDbType.Int).Value = dokId;
								sqlCommand2.Parameters.Add("@KolorFlagi", SqlDbType.Int).Value = kolorFlagi;
								sqlCommand2.Parameters.Add("@Komentarz", SqlDbType.NVarChar, 50).Value = komentarz;
								sqlCommand2.ExecuteNonQuery();
							}
						}
					}
				}
			}
			catch (Exception exception1)
			{
				wynik = false;
				this.ErrMsg = exception1.Message;
			}
			return wynik;
		}

		/// <summary>
		/// Chooses the warehouse for the order lines. If the requested warehouse is the current one
		/// and it cannot supply every product, or if the current warehouse cannot supply them, it
		/// searches the other active warehouses. If none qualifies, Magazyn is returned unchanged.
		/// </summary>
		private int PodmienMagazyn(int Magazyn, List<Linia> linie, string JakieMagazyny, Opcje.Linia Ustawienia, int MagazynAktualny)
		{
			int nowyMagazyn = Magazyn;
			List<int> towaryId = this.WczytajIdTowarow(linie, Ustawienia);
			List<int> magazynyId = this.WczytajAktywneMagazyny(JakieMagazyny);
			List<subiekt_api.sys.Stany> stany = subiekt_api.sys.CheckStanMagazyn(towaryId, magazynyId, (SqlConnection)this.Conn, (SqlTransaction)this.Trans, Ustawienia.UwzglednijRezerwacjePrzyPodmianie);
			if (Magazyn == MagazynAktualny)
			{
				if (!this.CzyProduktySaDostepneNaMagazynie(stany, Magazyn, towaryId))
				{
					nowyMagazyn = this.WyszukajMagazynZDostepnymiProduktami(magazynyId, towaryId, Magazyn, stany);
				}
			}
			else if (!this.CzyProduktySaDostepneNaMagazynie(stany, MagazynAktualny, towaryId))
			{
				nowyMagazyn = this.WyszukajMagazynZDostepnymiProduktami(magazynyId, towaryId, Magazyn, stany);
			}
			return nowyMagazyn;
		}

		/// <summary>
		/// Parses a comma-separated id list and keeps only positive numbers: "3, x,0,5" gives [3,
		/// 5], since int.TryParse accepts surrounding spaces. Duplicates are kept, and a null
		/// string throws.
		/// </summary>
		private List<int> WczytajAktywneMagazyny(string listaMagazynowStr)
		{
			List<int> magazynyId = new List<int>();
			string[] magazyny = listaMagazynowStr.Split(new char[] { ',' });
			for (int i = 0; i < magazyny.Length; i++)
			{
				string m = magazyny[i];
				int id = 0;
				int.TryParse(m, out id);
				if (id > 0)
				{
					magazynyId.Add(id);
				}
			}
			return magazynyId;
		}

		/// <summary>
		/// Resolves each order line to a product id. It drops lines with no match and lines whose
		/// symbol CzyUsluga marks as a service, so only stocked goods take part in the availability
		/// check.
		/// </summary>
		private List<int> WczytajIdTowarow(IEnumerable<Linia> linieZamowienia, Opcje.Linia ustawienia)
		{
			List<int> towaryId = new List<int>();
			foreach (Linia linia in linieZamowienia)
			{
				int towarId = this.SzukajSymbolu(1, linia, ustawienia, out _, out _);
				if (towarId <= 0)
				{
					continue;
				}
				string symbol = subiekt_api.sys.znajdzSymbolTowarupoId(ustawienia.poCzymSzykacProduktu, towarId, (SqlConnection)this.Conn, (SqlTransaction)this.Trans);
				if (CzyUsluga(symbol))
				{
					continue;
				}
				towaryId.Add(towarId);
			}
			return towaryId;
		}

		/// <summary>
		/// Availability is a count comparison. The number of stany rows for the warehouse with
		/// Towar &gt; 0 must equal the number of ids, and the ids themselves are not compared. An
		/// empty id list with no rows counts as available.
		/// </summary>
		private bool CzyProduktySaDostepneNaMagazynie(IEnumerable<subiekt_api.sys.Stany> stany, int magazynId, IEnumerable<int> idTowarow)
		{
			IEnumerable<subiekt_api.sys.Stany> stanies = stany.Where<subiekt_api.sys.Stany>(s => s.Magazyn == magazynId);
			return stanies.Where<subiekt_api.sys.Stany>(s => s.Towar > 0).Count<subiekt_api.sys.Stany>() == idTowarow.Count<int>();
		}

		/// <summary>
		/// Returns the first warehouse in priority order that passes the availability check, or
		/// domyslnyMagazyn when none does.
		/// </summary>
		private int WyszukajMagazynZDostepnymiProduktami(IEnumerable<int> magazynyId, IEnumerable<int> towaryId, int domyslnyMagazyn, IEnumerable<subiekt_api.sys.Stany> stanyMagazynowe)
		{
			int wynik = domyslnyMagazyn;
			foreach (int magazyn in this.PrzygotujMagazynyKolejnosc(magazynyId, domyslnyMagazyn))
			{
				if (!this.CzyProduktySaDostepneNaMagazynie(stanyMagazynowe, magazyn, towaryId))
				{
					continue;
				}
				wynik = magazyn;
				break;
			}
			return wynik;
		}

		/// <summary>
		/// The inner join drops active warehouses that have no entry in KolejnoscMagazynow, and the
		/// default warehouse is excluded. For example, ids [2,5,7] with orders 5:1, 7:2, 2:3 and
		/// default 2 give [5,7].
		/// </summary>
		private IEnumerable<int> PrzygotujMagazynyKolejnosc(IEnumerable<int> magazynyId, int domyslnyMagazyn)
		{
			return magazynyId
				.Join(this.KolejnoscMagazynow, x => x, h => h.Magazyn, (x, h) => new { Magazyn = x, Kolejnosc = h.Order })
				.OrderBy(x => x.Kolejnosc)
				.Select(x => x.Magazyn)
				.Where(x => x != domyslnyMagazyn);
		}

		public bool IsCompleted(int ID, string Numer)
		{
			bool zrealizowane = false;
			subiekt_api.dok.dokument dokument = new subiekt_api.dok.dokument()
			{
				Conn = (SqlConnection)this.Conn,
				Trans = (SqlTransaction)this.Trans
			}
			;
			int status = dokument.SprawdzStatus(ID);
			// The document must exist. It then counts as processed when its status is neither
			// DO_REALIZACJI nor ZREALIZOWANE, or when SprawdzStatusEx reports a positive value.
			if (dokument.Exists(ID) > 0 && (status != (int)STATUS_ZAMOWIENIE.DO_REALIZACJI && status != (int)STATUS_ZAMOWIENIE.ZREALIZOWANE || dokument.SprawdzStatusEx(ID) > 0))
			{
				zrealizowane = true;
				this.ErrMsg = "Zamówienie zostało zrealizowane na podstawie dokumentu:" + Numer;
				this.EventID = 1;
			}
			return zrealizowane;
		}

		/// <summary>
		/// Runs MakeOrder unless RemoveOrder is requested. A created order continues when stock is
		/// not skipped, completion is requested, or MakeOrder set an EventID. Otherwise the result
		/// is event 27 and false, even if MakeOrder succeeded. The RW step sets 9 or 10, and since
		/// AddRW here always fails, it yields 10.
		/// </summary>
		public bool Dodaj(Dane dane, lormeVan.Set.Kontrahent.Adres adrDostawy)
		{
			this.ErrMsg = string.Empty;
			bool wynik = true;
			if (!dane.RemoveOrder)
			{
				wynik = this.MakeOrder(dane, adrDostawy);
				if (!dane.WithoutStockOnWarehouse || dane.Kompletacja || this.EventID != 0)
				{
					if (dane.MakeRW & wynik)
					{
						wynik = this.AddRW(dane.Id, dane.NrPelnyOryg);
						dane.IsUpdateShopStatus = false;
						if (!wynik)
						{
							this.EventID = 10;
						}
						else
						{
							this.EventID = 9;
						}
					}
				}
				else
				{
					this.EventID = 27;
					this.ErrMsg = string.Format("Brak stanu magazynowego na wskazanym magazynie dla produktów z zamówienia {0}.", dane.NrShop);
					wynik = false;
				}
			}
			else
			{
				wynik = this.RemoveOrder(dane, adrDostawy);
				dane.IsUpdateShopStatus = true;
				if (wynik)
				{
					this.EventID = 7;
				}
				else if (this.EventID != 28)
				{
					this.EventID = 8;
				}
			}
			return wynik;
		}

		/// <summary>
		/// Not supported: shows a notice on an STA thread and returns false once the user closes
		/// it. Join makes the captured zwrot written by the thread visible here.
		/// </summary>
		private bool RemoveOrder(Dane dane, lormeVan.Set.Kontrahent.Adres adrDostawy)
		{
			this.ErrMsg = string.Empty;
			bool zwrot = true;
			Thread thread = new Thread(() =>
			{
				zwrot = true;
				MessageBox.Show("Ta funkcja nie jest dostępna dla programu \"Subiekt GT\"");
				zwrot = false;
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			thread.Join();
			return zwrot;
		}

		/// <summary>
		/// Not supported: always returns false, which makes Dodaj record event 10 whenever MakeRW
		/// is requested.
		/// </summary>
		private bool AddRW(int Id, string numer)
		{
			this.ErrMsg = "Ta funkcja nie jest obsługiwana dla systemu SubiektGT";
			return false;
		}
	}
}
