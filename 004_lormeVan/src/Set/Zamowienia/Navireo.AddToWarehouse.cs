/*
 * Turns outstanding orders for kit products into warehouse issue and receipt documents, sharing
 * work through the class's TowaryDoRW and TowaryDoPW queues. SetZamowieniaDoRealizacji runs first:
 * it reads open orders via SQL, checks that each active kit's components are in stock, and
 * enqueues component issues (RW) and a kit receipt (PW). AddToWarehouse then drains both queues
 * into one RW document and one PW document, and deletes the RW again if the PW cannot be saved.
 * Both methods do their work on the thread pool and report the outcome in a Message instead of
 * throwing.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using lormeVan.Set.Faktury;
using InsERT;
using System.Threading.Tasks;
using System.Data;

namespace lormeVan.Set.Zamowienia
{
    public partial class Navireo : IZamowienia, IDisposable
    {
		/// <summary>
		/// Consumes the whole content of both queues, but only entries whose SklepId is in
		/// zamDodane become document lines.
		/// </summary>
		public Task<Message> AddToWarehouse(List<long> zamDodane, int magazyn)
        {
			// Exceptions inside the worker are caught and written into msg, so the task ends with
			// a Message rather than faulting.
			var source = new TaskCompletionSource<Message>();

			Task.Run(() =>
			{
				Message msg = new Message { Msg = "Np_Zamowienia.AddToWarehouse", Result = true, Id = 0, StackTrace = string.Empty };
				InsERT.Navireo SZ = null;

				try
				{
					SZ = SetConnection();

					if (SZ != null)
					{
						// Set on the connection object before either document is created below.
						SZ.MagazynId = magazyn;

						// The PW queue also needs a matching entry. When either queue has none for
						// these ids, both queues are replaced with empty ones and their pending
						// entries are dropped.
						if (TowaryDoRW.Where(a => zamDodane.Contains(a.SklepId)).Count() > 0)
						{
							if (TowaryDoPW.Where(a => zamDodane.Contains(a.SklepId)).Count() > 0)
							{
								int docRWId = 0;
								string docRWNum = string.Empty;

								var DocRW = SZ.SuDokumentyManager.DodajRW();
								DocRW.Uwagi = "Synchronizacja ze sklepem";

								// The queue is known to be non-empty here because the check above
								// found a matching entry.
								var towarDoRW = TowaryDoRW.Dequeue();
								try
								{
									// Drains the whole queue, discarding entries for other ids.
									// For example, SklepIds 5, 7, 5 with zamDodane {5} give two
									// lines and leave the queue empty.
									do
									{
										if (zamDodane.Contains(towarDoRW.SklepId))
										{
											(DocRW.Pozycje.Dodaj(towarDoRW.Towar)).IloscJm = towarDoRW.Ilosc;
										}

										if (TowaryDoRW.Count > 0)
										{
											towarDoRW = TowaryDoRW.Dequeue();
										}
										else
										{
											towarDoRW = null;
										}
									} while (towarDoRW != null);

									// The identifier and full number are read after saving; the PW
									// remark and the rollback below use them.
									DocRW.Zapisz();

									docRWId = DocRW.Identyfikator;
									docRWNum = DocRW.NumerPelny;
								}
								catch (Exception ex)
								{
									msg.Result = false;
									msg.Msg = "Wystąpił błąd zapisu dokumentu RW: " + ex.Message;
								}

								// The PW is attempted only if the RW saved.
								if (msg.Result)
								{
									var DocPW = SZ.SuDokumentyManager.DodajPW();
									DocPW.Uwagi = string.Format("Synchronizacja ze sklepem. Numer dokumentu RW [{0}]", docRWNum);

									var towarDoPW = TowaryDoPW.Dequeue();
									try
									{
										do
										{
											if (zamDodane.Contains(towarDoPW.SklepId))
											{
												(DocPW.Pozycje.Dodaj(towarDoPW.Towar)).IloscJm = towarDoPW.Ilosc;
											}

											if (TowaryDoPW.Count > 0)
											{
												towarDoPW = TowaryDoPW.Dequeue();
											}
											else
											{
												towarDoPW = null;
											}
										} while (towarDoPW != null);

										DocPW.Zapisz();
									}
									catch (Exception ex)
									{
										msg.Result = false;
										msg.Msg = "Wystąpił błąd zapisu dokumentu PW: " + ex.Message;
									}

									// A failed PW deletes the already saved RW by its identifier.
									// If that delete fails too, the reason is appended to the
									// message.
									if (!msg.Result)
									{
										try
										{
											// Usunięcie dokumentu RW
											SZ.SuDokumentyManager.WczytajDokument(docRWId).Usun(false);
										}
										catch (Exception ex)
										{
											msg.Msg += string.Format("Nie udało się usunąć dokumentu RW [{0}]. [{1}]", docRWNum, ex.Message);
										}
									}
								}
							}
							else
							{
								TowaryDoPW = new Queue<TowarDoPW>();
								TowaryDoRW = new Queue<TowarDoRW>();
							}
						}
						else
						{
							TowaryDoPW = new Queue<TowarDoPW>();
							TowaryDoRW = new Queue<TowarDoRW>();
						}

						// Releases the COM reference; an exception earlier skips this call.
						Marshal.ReleaseComObject(SZ);
					}
					else
					{
						msg.Result = false;
						msg.Msg = "Brak połączenia z bazą danych!";
					}
				}
				catch (Exception ex)
				{
					msg.Result = false;
					// Exception text is passed through GetError before being returned.
					msg.Msg = Connection.SferaGT.GetError(ex.Message);
				}

				source.SetResult(msg);
			});

			return source.Task;
		}

		/// <summary>
		/// Fills the RW and PW queues that AddToWarehouse later turns into documents. The queues
		/// are never cleared here, so repeated calls accumulate entries.
		/// </summary>
		public Task SetZamowieniaDoRealizacji(Opcje.Linia Ustawienia, int magazyn, int dokumentSklepId)
        {
			var source = new TaskCompletionSource<object>();

			Task.Run(() =>
			{
				Message msg = new Message { Msg = "Np_Zamowienia.AddToWarehouse", Result = true, Id = 0, StackTrace = string.Empty };
				InsERT.Navireo SZ = null;

				try
				{
					SZ = SetConnection();

					if (SZ != null)
					{
						List<KompletLinia> listaKompletowTowarow = new List<KompletLinia>();

						// Realized quantity is ZM_IloscZrealizowana plus accepted history
						// quantity, times IlProdWE unless TW_Rodzaj is 6. For example, realized 2,
						// history 1 and IlProdWE 3 give 9.
						using (SqlCommand cmd = new SqlCommand(@"SELECT
	TW_Id AS Identyfikator_produktu,
	(SELECT id from SL_Sklepy WHERE SL_Sklepy.MagazynId = @magazyn) as Sklep,
	CAST(ISNULL(((ZP.ZM_IloscZrealizowana + 
	(
		SELECT
			ISNULL(SUM(ZWP_IloscPrzyjeta),0) 
		FROM
			CDN.ZamNrHistoria
			inner join cdn.PozZamNrHistoria on ZMH_Id=ZWP_ZMHId
		WHERE
			ZWP_ZMAId=ZM_Id
	)) * (CASE WHEN DefinicjaKomponentu = 6 THEN 1 ELSE ZP.IlProdWE END)),0) as float) AS Ilosc_realizacji,
	ISNULL((ZP.ZM_Ilosc),0.0) AS Ilosc_zamowiona,
	CASE WHEN DefinicjaKomponentu = 6 THEN 1 ELSE ZP.IlProdWE END AS produkty_ile_lacznie_z_ilosci
FROM
(
SELECT
	Z.ZM_Id AS ID_zamowienia,
	Z.TW_Id AS TW_ID,
	Z.ZM_Ilosc AS ZM_Ilosc,
	Z.ZM_IloscZrealizowana AS ZM_IloscZrealizowana,
	CASE WHEN TWS.Sl_ZreDef = 6 THEN TWS.SL_Ilosc ELSE 1 END AS IlProdWE,
	(
		SELECT
			TOP 1 CDN.TwrKarty.TW_Rodzaj 
		FROM
			CDN.TwrKarty 
		WHERE
			CDN.TwrKarty.TW_Id = Z.TW_Id
	) AS DefinicjaKomponentu
FROM
	CDN.ZamNag AS Z
	LEFT JOIN (
	SELECT
		CDN.TwrSkladniki.SL_ZreDef,
		CDN.TwrSkladniki.SL_Ilosc, 
		CDN.TwrSkladniki.TW_IdTwr
	FROM
		CDN.TwrSkladniki
	) AS TWS ON (Z.TW_Id = TWS.TW_IdTwr)
WHERE
	Z.ZM_Typ = 2
	AND Z.ZM_DokumentStatus = 3
	AND Z.ZM_Bufor = 0
	AND Z.ZM_ZamStatus = 1
) AS ZP group by ZM_Ilosc, ZM_IloscZrealizowana, IlProdWE, TW_Id, DefinicjaKomponentu, ZM_Id", (SqlConnection)Conn))
						{
							// Runs on the class's shared connection and transaction.
							cmd.Transaction = (SqlTransaction)Trans;
							cmd.Parameters.AddWithValue("@magazyn", magazyn);

							using (var ds = new DataTable())
							using (var adapter = new SqlDataAdapter(cmd))
							{
								adapter.Fill(ds);

								foreach (DataRow row in ds.Rows)
								{
									decimal Ilosc_realizacji, Ilosc_zamowiona;
									Ilosc_realizacji = default(decimal); Ilosc_zamowiona = default(decimal);
									long Identyfikator_produktu = 0;

									// A value that fails to parse stays 0.
									decimal.TryParse(row["Ilosc_realizacji"].ToString(), out Ilosc_realizacji);
									decimal.TryParse(row["Ilosc_zamowiona"].ToString(), out Ilosc_zamowiona);

									long.TryParse(row["Identyfikator_produktu"].ToString(), out Identyfikator_produktu);
									int.TryParse(row["Sklep"].ToString(), out magazyn);

									KompletLinia kTw = new KompletLinia();
									kTw.Produkt = Identyfikator_produktu;
									// Remaining quantity: 10 ordered minus 9 realized gives 1.
									kTw.Ilosc = Ilosc_zamowiona - Ilosc_realizacji;
									listaKompletowTowarow.Add(kTw);
								}
							}
						}

						foreach (var kTw in listaKompletowTowarow)
						{
							long IdTowaru = kTw.Produkt;

							int MontazKomplet = 0;

							// Reads TW_RodzajKomponentu. It stays 0 if no row matches, and the
							// last row read wins.
							using (SqlCommand cmd = new SqlCommand(@"select isnull(TW_RodzajKomponentu,0) as rodzaj from cdn.TwrKarty WHERE TW_Id = @idTowaru and isnull(CA_ID, @idUstawienia) = @idUstawienia", (SqlConnection)Conn, (SqlTransaction)Trans))
							{
								cmd.Parameters.AddWithValue("@idTowaru", IdTowaru);
								cmd.Parameters.AddWithValue("@idUstawienia", Ustawienia.IdUstawienia);

								SqlDataReader reader = cmd.ExecuteReader();

								while (reader.Read())
								{
									MontazKomplet = reader.GetInt32(0);
								}
								reader.Close();
							}

							// With MontazKompletowPodKonfig on, only products whose flag is 1 are
							// assembled.
							if (IdTowaru > 0 && (!Ustawienia.MontazKompletowPodKonfig || (Ustawienia.MontazKompletowPodKonfig && MontazKomplet == 1)))
							{
								Towar towar = SZ.TowaryManager.Wczytaj(IdTowaru);

								// Only active goods of the kit kind are processed.
								if (towar.Rodzaj == (int)TowarRodzajEnum.gtaTowarRodzajKomplet && towar.Aktywny)
								{
									bool zdolnoscProdukcjiWE = true; // sprawdzam czy składniki komplety są dostępne
									List<TowarDoRW> towaryDoRW = new List<TowarDoRW>();

									// Sprawdzenie dostępności towarów w komplecie
									for (int s = 1; s <= towar.Skladniki.Liczba; s++)
									{
										TwSkladnik skladnik = towar.Skladniki.Wczytaj(s);

										TowarDoRW towDoRW = new TowarDoRW();
										// Component need is the per-kit amount times the kit
										// count. For example, 2 per kit times 3 kits gives 6.
										towDoRW.Ilosc = skladnik.Ilosc * kTw.Ilosc;
										towDoRW.Towar = skladnik.TowarId;
										towDoRW.SklepId = dokumentSklepId;

										// 1. Sprawdzam stan dostępności towaru na magazynie
										decimal IloscTowarNaMagazynie = CheckStan(skladnik.TowarId, Ustawienia.Magazyn, (SqlConnection)Conn, (SqlTransaction)Trans);

										// Quantities already queued for this component count
										// against stock, so two kits cannot claim the same units.
										// With stock 10, 6 queued and a need of 6, the check 10 <
										// 12 rejects the kit.
										decimal IloscTowarUsuniecta = TowaryDoRW.Where(a => a.Towar == skladnik.TowarId).Sum(a => a.Ilosc);

										Towar towarNaMagazynie = SZ.TowaryManager.Wczytaj(skladnik.TowarId);

										var czyAktywny = towarNaMagazynie.Aktywny;

										// One inactive or short component rejects the whole kit.
										if (!czyAktywny || (IloscTowarNaMagazynie < towDoRW.Ilosc + IloscTowarUsuniecta)) // sprawdzam czy ilość na magazynie jest mniejsza od ilości potrzebnej do złożenia kompletów
										{
											zdolnoscProdukcjiWE = false;
											break;
										}
										else
										{
											towaryDoRW.Add(towDoRW);
										}
									}

									// All or nothing: component lines are queued only if every
									// component passed, followed by one PW line for the kit
									// quantity.
									if (zdolnoscProdukcjiWE)
									{
										foreach (TowarDoRW towarDoRW in towaryDoRW)
										{
											TowaryDoRW.Enqueue(towarDoRW);
										}

										TowarDoPW towPW = new TowarDoPW();
										towPW.Ilosc = kTw.Ilosc;
										towPW.Towar = IdTowaru;
										towPW.SklepId = dokumentSklepId;

										TowaryDoPW.Enqueue(towPW);
									}
								}
							}
						}

						// Releases the COM reference once every kit has been processed.
						Marshal.ReleaseComObject(SZ);
					}
					else
					{
						msg.Result = false;
						msg.Msg = "Brak połączenia z bazą danych!";
					}
				}
				catch (Exception ex)
				{
					msg.Result = false;
					msg.Msg = Connection.SferaGT.GetError(ex.Message);
				}

				source.SetResult(msg);
			});

			return source.Task;
		}
    }
}
