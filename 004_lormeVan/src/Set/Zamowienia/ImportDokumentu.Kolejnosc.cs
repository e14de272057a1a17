/*
 * Merges order lines by EAN, finds or creates a customer record and builds a SKU code from its id,
 * and reads the ordered warehouse lists for a shop setting. Each database method saves the
 * connection's current database name, switches to bazaEMO, and runs a data context on the caller's
 * transaction. It then switches back to the saved database. Exceptions inside are caught and their
 * message is put in ErrMsg instead of being thrown.
 */
using calbetro.Context;
using calbetro.Connection;
using calbetro.Core.ERP.Dokumenty;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace lormeVan.Set.Zamowienia
{
	public partial class ImportDokumentu : IDisposable
	{
		/// <summary>
		/// Static, so one list is shared by every instance; it starts as null.
		/// </summary>
		public static List<Event> Events = null;

		/// <summary>
		/// Lines not marked Pomin are folded into the first unskipped line with the same EAN. That
		/// line object itself is changed, so the caller's input lines are modified too. Skipped
		/// lines pass through unchanged. Example: two lines with one EAN, quantities 2 and 3 at net
		/// price 10, become one line with quantity 5 and value 50.
		/// </summary>
		public static List<Linia> MergeLinie(List<Linia> inLine)
		{
			List<Linia> lResult = new List<Linia>();

			foreach (var line in inLine)
			{
				if (!line.Pomin)
				{
					Linia existLine = lResult.Where(a => a.EAN == line.EAN && a.Pomin == false).FirstOrDefault();
					if (existLine == null)
					{
						lResult.Add(line);
					}
					else
					{
						existLine.Ilosc = existLine.Ilosc + line.Ilosc;
						existLine.Wartosc = existLine.Ilosc * existLine.CenaNetto;
					}
				}
				else
				{
					lResult.Add(line);
				}
			}
			return lResult;
		}

		/// <summary>
		/// Backing field of ErrMsg, set by GetKolejnosc and GetKolejnoscMM when their query fails.
		/// </summary>
		string bau;

		public string ErrMsg
		{
			get { return bau; }
			set { bau = value; }
		}

		DataTable dtPlatnosci;

		ConnectionInfo connectionInfo;

		public ConnectionInfo ConnectionInfo
		{
			get { return connectionInfo; }
			set { connectionInfo = value; }
		}

		/// <summary>
		/// NIP values are compared after removing "NL", "EE", "CI" and spaces on both sides. With
		/// CzyNIPemail the mail must match as well. Without a NIP, only records with an empty NIP
		/// and the same mail match. On an exception the result is an empty string.
		/// </summary>
		public static string GetNewSKU(string Nazwa, string NIP, string Mail, bool CzyNIPemail, SqlConnection lConn, SqlTransaction lTrans, int idUstawienia, string bazaEMO, out string ErrMsg)
		{
			ErrMsg = string.Empty;
			string result = string.Empty;
			long newId = 0;

			string isErp = lConn.Database;
			lConn.ChangeDatabase(bazaEMO);
			try
			{
				using (calbetro.Context.dcDataContext lCont = new dcDataContext(lConn))
				{
					// Binding the context to the caller's transaction makes the lookup and any
					// insert part of that transaction.
					lCont.Transaction = lTrans;
					calbetro.Context.kontrahenci lKontrahenci;
					if (CzyNIPemail && !string.IsNullOrEmpty(NIP))
					{
						lKontrahenci = lCont.kontrahencis.Where(a => a.kh_NIP.Replace("NL", String.Empty).Replace("EE", String.Empty).Replace("CI", String.Empty).Replace(" ", String.Empty) == NIP.Replace("NL", String.Empty).Replace("EE", String.Empty).Replace("CI", String.Empty).Replace(" ", string.Empty)
							&& a.kh_Mail == Mail).FirstOrDefault();
					}
					else
					{
						if (!string.IsNullOrEmpty(NIP))
						{
							lKontrahenci = lCont.kontrahencis.Where(a => a.kh_NIP.Replace("NL", String.Empty).Replace("EE", String.Empty).Replace("CI", String.Empty).Replace(" ", String.Empty) == NIP.Replace("NL", String.Empty).Replace("EE", String.Empty).Replace("CI", String.Empty).Replace(" ", string.Empty)).FirstOrDefault();
						}
						else
						{
							lKontrahenci = lCont.kontrahencis.Where(a => (a.kh_NIP == null || a.kh_NIP == "") && a.kh_Mail == Mail).FirstOrDefault();
						}
					}
					if (lKontrahenci == null)
					{
						lKontrahenci = new kontrahenci
						{
							kh_Mail = Mail,
							kh_Nazwa = Nazwa,
							kh_NIP = NIP,
							kh_SK = calbetro.Core.Helpers.Tools.MD5(Mail),
							kh_Sklep = idUstawienia
						};
						lCont.kontrahencis.InsertOnSubmit(lKontrahenci);
						// SubmitChanges is needed before reading kh_Id, which is filled in only
						// after the insert.
						lCont.SubmitChanges();
						newId = lKontrahenci.kh_Id;

					}
					else
					{
						newId = lKontrahenci.kh_Id;
					}
					// The SKU is the integer value of SKUModel.Erp followed by the id padded to
					// eight digits; for example, id 42 gives that value followed by 00000042.
					result = string.Format("{0}{1}", ((int)Helpers.Enums.SKUModel.Erp).ToString(), newId.ToString().PadLeft(8, '0'));
				}
			}
			catch (Exception ex)
			{
				ErrMsg = ex.Message;
			}
			// This runs after both success and a caught exception, so later ERP work uses the
			// original database.
			lConn.ChangeDatabase(isErp);
			return result;
		}

		/// <summary>
		/// Returns warehouses flagged mag_Orders for this setting, sorted by mag_Order; on failure
		/// it returns an empty list.
		/// </summary>
		private List<WarehouseOrder> GetKolejnosc(SqlConnection lConn, SqlTransaction lTrans, int idUstawienia, string bazaEMO)
		{
			List<WarehouseOrder> result = new List<WarehouseOrder>();
			string isErp = lConn.Database;
			lConn.ChangeDatabase(bazaEMO);
			try
			{
				using (calbetro.Context.dcDataContext lCont = new dcDataContext(lConn))
				{
					lCont.Transaction = lTrans;

					result.AddRange(
						lCont.magazyny_kolejnoscs.Where(a => a.mag_SklepId == idUstawienia && a.mag_Orders == true).OrderBy(a => a.mag_Order).Select(a => new WarehouseOrder()
						{
							Magazyn = a.mag_MagazynId,
							Order = a.mag_Order,
							Nazwa = a.mag_NazwaMagazynu
						}).ToList());
				}
			}
			catch (Exception ex)
			{
				ErrMsg = ex.Message;
			}
			lConn.ChangeDatabase(isErp);

			return result;
		}

		/// <summary>
		/// Same as GetKolejnosc but selects warehouses flagged mag_MM and leaves Nazwa unset.
		/// </summary>
		private List<WarehouseOrder> GetKolejnoscMM(SqlConnection lConn, SqlTransaction lTrans, int idUstawienia, string bazaEMO)
		{
			List<WarehouseOrder> result = new List<WarehouseOrder>();
			string isErp = lConn.Database;
			lConn.ChangeDatabase(bazaEMO);
			try
			{
				using (calbetro.Context.dcDataContext lCont = new dcDataContext(lConn))
				{
					lCont.Transaction = lTrans;

					result.AddRange(
						lCont.magazyny_kolejnoscs.Where(a => a.mag_SklepId == idUstawienia && a.mag_MM == true).OrderBy(a => a.mag_Order).Select(a => new WarehouseOrder()
						{
							Magazyn = a.mag_MagazynId,
							Order = a.mag_Order
						}).ToList());
				}
			}
			catch (Exception ex)
			{
				ErrMsg = ex.Message;
			}
			lConn.ChangeDatabase(isErp);

			return result;
		}
	}

}
