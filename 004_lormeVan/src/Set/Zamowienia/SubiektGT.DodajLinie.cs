/*
 * Writes order lines as positions of a Subiekt GT document and gathers data for warehouse transfer
 * (MM) documents. DodajLinie can first split kits and SKUs. It then resolves or creates each
 * product, picks a VAT rate, prices the line net or gross, converts it to the document currency,
 * saves it through subiekt_api.dok.linie and sums the totals into a Wartosci. All database calls
 * share the class's Conn and Trans. Failures return false with ErrMsg, and sometimes EventID, set
 * on the instance. The NoweLinie field is replaced on every DodajLinie call and is left holding
 * the processed lines, and DodajMM only checks the MM settings before handing over to
 * DodajMMPrzezSfere.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;

using calbetro.Core.ERP.Dokumenty;
using InsERT.Moria.Sfera;
using asseco_subiekt_api = subiekt_api;
using erp_api;

namespace lormeVan.Set.Zamowienia
{
	public partial class SubiektGT : IZamowienia, IDisposable
	{
		/// <summary>
		/// The header in Dokument must already exist, because its Dok_Id, currency and rate are
		/// copied into every position. The method returns false on the first failing line and does
		/// not undo rows already passed to Dodaj. In that case wyjscie holds only partial sums.
		/// </summary>
		bool DodajLinie(subiekt_api.dok.dokument Dokument, int poziomCenowy, List<Linia> Linie, Opcje.Linia Ustawienia, out Wartosci wyjscie, List<VatMap> VatMaps, int kraj, bool orderPurchisePrice, DaneDoKursu jakiKursSubiekt, long dokumentSklepId = 0, decimal totalWithRabat = 0, bool kompensata = true, bool isUpdated = false, List<subiekt_api.dok.dokument.RemoveItem> removeItems = null)
		{
			wyjscie = new Wartosci();
			ErrMsg = string.Empty;
			bool list = true;
			NoweLinie = new List<Linia>();
			int _pozycja = 1;

			// Kit splitting replaces the caller's Linie with component lines. Any error text set
			// by RozbijKomplety or the merge stops the import with EventID 24 before anything is
			// written.
			if (Ustawienia.rozbijKomplet)
			{
				NoweLinie = RozbijKomplety(Linie, Ustawienia, jakiKursSubiekt, Dokument.Dok_Waluta);
				if (Ustawienia.KompletMergeLines)
				{
					NoweLinie = ImportDokumentu.MergeLinie(NoweLinie);
				}

				if (!string.IsNullOrEmpty(ErrMsg))
				{
					EventID = 24;
					return false;
				}
			}
			else
			{
				NoweLinie = Linie;
			}

			// SKU splitting runs on the result of kit splitting, so both options can apply to the
			// same line.
			if (Ustawienia.rozbijSKU)
			{
				NoweLinie = RozbijSKU(NoweLinie, Ustawienia,jakiKursSubiekt, Dokument.Dok_Waluta);
			}

			// Kit assembly is given the original Linie, not the split list, and its errors stop
			// the import with EventID 23.
			if (Ustawienia.MontazKompletow)
			{
				MontazKompletow(Linie, Ustawienia, dokumentSklepId);

				if (!string.IsNullOrEmpty(ErrMsg))
				{
					EventID = 23;
					return false;
                }
			}

            // Products created by DodajProdukt during this call are remembered here. A later line
            // with the same prefixed symbol then reuses that Id instead of querying the database
            // again.
            List<RememberItem> remember = new List<RememberItem>();

			if (ErrMsg == string.Empty)
			{
				int _licznikLinii = 1;

                var ostatniaLinia = NoweLinie.Where(x => x.TowarUnikalny == true).LastOrDefault();

				// Lines flagged Pomin are skipped. _pozycja only advances when a row is actually
				// added, so position numbers stay consecutive.
				foreach (Linia line in NoweLinie.Where(x => x.Pomin == false))
				{
					subiekt_api.dok.linie OrderLines = new subiekt_api.dok.linie();
					OrderLines.Conn = (SqlConnection)this.Conn;
					OrderLines.Trans = (SqlTransaction)this.Trans;

					// A line that is not a one-off service needs a symbol or an EAN to be searched
					// for; with both missing the import fails with EventID 22.
					if (!line.CzyUslugaJednorazowa && line.Symbol.Trim() == String.Empty && line.EAN == String.Empty)
					{
						ErrMsg = "Brak indeksu oraz brak EAN dla pozycji nr " + _pozycja.ToString() + "- produkt: " + line.Nazwa;
						EventID = 22;
						return false;
					}

					bool jestUsluga = false;
					bool zeroProduct = false;
					string atrybut = string.Empty;
					// SzukajSymbolu returns the product Id. Only the value -1 can later lead to
					// creating a new product; other values below 1 never do.
					int Id = this.SzukajSymbolu(_pozycja, line, Ustawienia, out zeroProduct, out atrybut);

					// When the plain symbol is not found, the prefixed symbol is tried, e.g.
					// prefix "X-" and symbol "100" give "X-100". Only a hit in remember rewrites
					// line.Symbol; a database hit keeps the original symbol on the line.
					if (Id <= 0)
					{
						if (!string.IsNullOrEmpty(Ustawienia.PrefixProdukt))
						{
							string prefixSymbol = string.Format("{0}{1}", Ustawienia.PrefixProdukt, line.Symbol);
							var rItem = remember.Where(x => x.Symbol == prefixSymbol).FirstOrDefault();

							if (rItem != null)
							{
								line.Symbol = prefixSymbol;
								Id = rItem.Id;
							}
							else
							{
								Id = subiekt_api.sys.znajdzTowar(Ustawienia.poCzymSzykacProduktu, prefixSymbol, (SqlConnection)Conn, (SqlTransaction)Trans);
							}
						}
					}

					int VAT = 0;
					decimal _proc = 0;

					// VAT comes from the product card when that option is on or the line has no
					// rate. In the second case the line's own symbol still wins if it maps to a
					// different VAT id, and the rate then becomes 0 because VatW is 0 on this
					// path.
					if ((Ustawienia.VATzSubiektGT || line.VatW == 0) && Id > 0)
					{
						VAT = subiekt_api.sys.znajdzVATProduktu(Id, (SqlConnection)Conn, (SqlTransaction)Trans);
						_proc = subiekt_api.sys.znajdzVATStawkaProduktu(Id, (SqlConnection)Conn, (SqlTransaction)Trans);

						if (!Ustawienia.VATzSubiektGT)
						{
							int alterVat = subiekt_api.sys.znajdzVATSymbol(line.VatS.Replace("+", string.Empty), (SqlConnection)Conn, (SqlTransaction)Trans);

							if (alterVat > 0 && alterVat != VAT)
							{
								_proc = Math.Round(line.VatW * 100, 2);
								VAT = alterVat;
							}
						}
					}
					else if (Ustawienia.RodzajOperacjiVat == 2)
					{
						// Operation type 2 forces the exempt symbol "ZW" with a 0 rate, whatever
						// the line says.
						VAT = subiekt_api.sys.znajdzVATSymbol("ZW", (SqlConnection)Conn, (SqlTransaction)Trans);
						_proc = 0M;
					}
					else if (Ustawienia.RodzajOperacjiVat > 0)
					{
						// Any other positive operation type takes both the symbol and the rate
						// from the line, e.g. VatW 0.23 gives 23.00.
						VAT = subiekt_api.sys.znajdzVATSymbol(line.VatS.Replace("+", string.Empty), (SqlConnection)Conn, (SqlTransaction)Trans);
						_proc = Math.Round(line.VatW * 100, 2);
					}
					else
					{
						// Default path: a zero rate is looked up by symbol with "+" removed.
						// Otherwise VAT is still 0 here, so the lookup goes by percentage, and
						// VatW 0.08 searches for 8.
						if (line.VatW == 0)
						{
							VAT = subiekt_api.sys.znajdzVATSymbol(line.VatS.Replace("+", string.Empty), (SqlConnection)Conn, (SqlTransaction)Trans);
							_proc = Math.Round(line.VatW * 100, 2);
						}

						if (VAT < 1)
						{
							VAT = subiekt_api.sys.znajdzVAT(Convert.ToDecimal(line.VatW) * 100, (SqlConnection)Conn, (SqlTransaction)Trans);
							_proc = Math.Round(line.VatW * 100, 2);
						}
					}

					// A mapping whose VAT matches the resolved id takes priority, and only without
					// one is a country mapping for kraj used. A NewVAT that does not parse leaves
					// VAT at 0, and the rate is reread for the new id.
					if (VatMaps != null && VatMaps.Count > 0)
					{
						VatMap mapujacy = VatMaps.Where(x => x.VAT == VAT.ToString()).FirstOrDefault();
						if (mapujacy != null)
						{
							int.TryParse(mapujacy.NewVAT, out VAT);
							_proc = subiekt_api.sys.znajdzVATStawke(VAT, (SqlConnection)Conn, (SqlTransaction)Trans);
                        }
						else
						{
							mapujacy = VatMaps.Where(x => x.Country == kraj).FirstOrDefault();
							if (mapujacy != null)
							{
								int.TryParse(mapujacy.NewVAT, out VAT);
								_proc = subiekt_api.sys.znajdzVATStawke(VAT, (SqlConnection)Conn, (SqlTransaction)Trans);
							}
						}
					}

					// A new product can only arise from Id -1 while the fallback to one-off
					// services is off. With niedodawajProZam off the product is created; otherwise
					// blokujNowyProdukt stops the import.
					if (Id < 1 && !line.CzyUslugaJednorazowa)
					{
						if (!Ustawienia.UslugaJednorazowaJezeliNieMa || Id >= 1)
						{
							if (Id == -1 && !Ustawienia.niedodawajProZam)
							{
								if (!DodajProdukt(_pozycja, VAT, zeroProduct, atrybut, line, Ustawienia, out Id,remember))
								{
									return false;
								}
							}
							else if (Id == -1 && Ustawienia.blokujNowyProdukt)
							{
								ErrMsg = string.Format("Nie znaleziono towaru: {0} w Subiekcie", line.Symbol);
								return false;
							}
						}
					}

					// A row is written for a found product or a one-off service. With the fallback
					// option, any missing product is also written, as a one-off service with TowId
					// 0. Every other line gets no row and raises no error.
					if (Id > 0 || line.CzyUslugaJednorazowa || (Ustawienia.UslugaJednorazowaJezeliNieMa && Id < 1))
					{
						// An inactive product stops the whole import rather than skipping the
						// line.
						if (subiekt_api.pro.Produkt.CzyAktwny(Id, (SqlConnection)Conn, (SqlTransaction)Trans))
						{
							if (Ustawienia.CzyRezerwacja)
							{
								OrderLines.Rezerwuj = true;
							}
							else
							{
								OrderLines.Rezerwuj = false;
							}

							OrderLines.Ob_DokId = Dokument.Dok_Id;
							// Each row takes a fresh position id from the database identity
							// generator within the same transaction.
							OrderLines.Ob_Id = subiekt_api.sys.Identity("dok_NowaPozycja", (SqlConnection)Conn, (SqlTransaction)Trans);
							OrderLines.Ob_Znak = 1;
							OrderLines.Ob_DokHanId = Dokument.Dok_Id;
							if (Ustawienia.UslugaJednorazowaJezeliNieMa && Id < 1)
							{
								OrderLines.Ob_TowId = 0;
							}
							else if (line.CzyUslugaJednorazowa)
							{
								OrderLines.Ob_TowId = 0;
							}
							else
							{
								OrderLines.Ob_TowId = Id;
							}

							// Descriptions longer than 255 characters are cut to their first 254.
							if (line.Opis.Length > 255)
							{
								OrderLines.Ob_Opis = line.Opis.Substring(0, 254);
							}
							else
							{
								OrderLines.Ob_Opis = line.Opis;
							}

							// The column check is repeated for every line. When the column exists,
							// the product's CN and PKWiU codes are copied onto the row.
							var isColumnExist0 = subiekt_api.sys.isExistTableColumn("tw_Towar", "tw_XmlWlasnyEnovaCodes", (SqlConnection)Conn, (SqlTransaction)Trans);

							if (isColumnExist0)
							{
								OrderLines.CNnPKWIuCodes = true;
							}
							else
							{
								OrderLines.CNnPKWIuCodes = false;
							}

							if (isColumnExist0)
							{
								string CN = string.Empty;
								string PKWiU = string.Empty;

								CN = subiekt_api.sys.GetCNProductCode(Id, (SqlConnection)Conn, (SqlTransaction)Trans);
								PKWiU = subiekt_api.sys.GetPKWiUProductCode(Id, (SqlConnection)Conn, (SqlTransaction)Trans);

								OrderLines.Ob_TowKodCN = CN;
								OrderLines.Ob_TowPkwiu = PKWiU;
							}

							OrderLines.Ob_DokHanLp = _pozycja;
							OrderLines.Ob_DokMagLp = _pozycja;
							OrderLines.Ob_Ilosc = line.Ilosc;

							// The product card's unit replaces the line's unit only for found
							// products with that option on. That unit also drives the warehouse
							// quantity conversion below.
							if (Id > 0 && Ustawienia.CzyJednostkaSubiekta)
							{
								OrderLines.Ob_Jm = subiekt_api.pro.Produkt.GetJednostka(Id, (SqlConnection)Conn, (SqlTransaction)Trans);
							}
							else
							{
								OrderLines.Ob_Jm = line.JMs;
							}

							// One-off service rows get kind 2, a warehouse quantity of 1 and no
							// cost. Their text is built from symbol, name and optional
							// description, with the name first when that option is set or the
							// symbol is empty.
							if (line.CzyUslugaJednorazowa || (Ustawienia.UslugaJednorazowaJezeliNieMa && Id < 1))
							{
								jestUsluga = true;
								OrderLines.Ob_TowRodzaj = 2;
								string _opis = string.Format("{0}, {1}{2}", line.Symbol.Trim(), line.Nazwa.Trim(), '\n');

								if (Ustawienia.JednorazowaSymboldoOpisu || string.IsNullOrEmpty(line.Symbol))
								{
									_opis = string.Format("{0}, {1}{2}", line.Nazwa.Trim(), line.Symbol.Trim(), '\n');
								}

								if (line.Opis.Trim().Length > 0)
								{
									if (Ustawienia.JednorazowaSymboldoOpisu)
									{
										_opis = string.Format("{0}, {1}, {2}{3}", line.Nazwa.Trim(), line.Symbol.Trim(), line.Opis.Trim(), '\n');
									}
									else
									{
										_opis = string.Format("{0}, {1}, {2}{3}", line.Symbol.Trim(), line.Nazwa.Trim(), line.Opis.Trim(), '\n');
									}
								}

								OrderLines.Ob_Opis = _opis;
								// Text over 50 characters is cut to 49, surrounding newlines are
								// trimmed and one is appended. A 70-character text therefore ends
								// as at most 49 characters plus "\n".
								if (OrderLines.Ob_Opis.Length > 50)
								{
									OrderLines.Ob_Opis = OrderLines.Ob_Opis.Substring(0, 49);
									OrderLines.Ob_Opis = String.Format("{0}{1}", OrderLines.Ob_Opis.Trim(new char[] { '\n' }), '\n');
								}

								OrderLines.Ob_IloscMag = 1M;
								OrderLines.Ob_CenaMag = 0M;
							}
							else
							{
								// Symbols that CzyUsluga recognises are stored as services with no
								// warehouse cost. Other products get their kind from the database
								// and the purchase price from the chosen warehouse.
								if (CzyUsluga(line.Symbol.ToLower()))
								{
									jestUsluga = true;
									OrderLines.Ob_TowRodzaj = 2;
									OrderLines.Ob_IloscMag = subiekt_api.pro.Produkt.PoliczIloscMagazynowa(Id, OrderLines.Ob_Jm, line.Ilosc, (SqlConnection)Conn, (SqlTransaction)Trans);
									OrderLines.Ob_CenaMag = 0M;
								}
								else
								{
									OrderLines.Ob_TowRodzaj = subiekt_api.sys.znajdzRodzajTowaru(Id, (SqlConnection)Conn, (SqlTransaction)Trans);
									OrderLines.Ob_IloscMag = subiekt_api.pro.Produkt.PoliczIloscMagazynowa(Id, OrderLines.Ob_Jm, line.Ilosc, (SqlConnection)Conn, (SqlTransaction)Trans);
									OrderLines.Ob_CenaMag = subiekt_api.sys.GetCenaZakupu(Id, Ustawienia.Magazyn, (SqlConnection)Conn, (SqlTransaction)Trans,orderPurchisePrice);
								}
							}

							OrderLines.Ob_VatId = VAT;
							OrderLines.Ob_VatProc = _proc;
							OrderLines.Ob_MagId = Ustawienia.Magazyn;

							// With RabatUst the contractor's discount replaces the line's own.
							// Otherwise the line discount is kept to four decimals.
							if (Ustawienia.RabatUst)
							{
								OrderLines.Ob_Rabat = subiekt_api.kontr.Kontrahent.GetRabat((long)Ustawienia.Kontrahent, (SqlConnection)Conn, (SqlTransaction)Trans);
							}
							else
							{
								OrderLines.Ob_Rabat = Math.Round(line.Rabat, 4);
							}

							decimal _value = 0;
							decimal _valueBrutto = 0;

							// LEO pricing applies only to found products that are not one-off
							// services. A positive LEO price is turned into a discount against the
							// line price: net 100.00 and LEO price 85.00 give 15.0000%, so 2
							// pieces are 200.00 less 15%, i.e. 170.00 net.
							if (!line.CzyUslugaJednorazowa && Ustawienia.CzyRabatLEO && Ustawienia.CennikLEO > 0 && Id > 0)
							{
								decimal _leoprice = subiekt_api.pro.Ceny.GetLeoRabat(Id, Ustawienia.Kontrahent, Ustawienia.CennikLEO, Ustawienia.Magazyn, Ustawienia.CzyBrutto ? 0 : 1, (SqlConnection)Conn, (SqlTransaction)Trans);

								if (_leoprice > 0 && !Ustawienia.CzyBrutto)
								{
									OrderLines.Ob_CenaNetto = Math.Round(line.CenaNetto, 2);
									OrderLines.Ob_CenaBrutto = Math.Round(line.CenaNetto * (1.0M + (_proc / 100M)), 2);
									OrderLines.Ob_CenaWaluta = OrderLines.Ob_CenaNetto;
									if (OrderLines.Ob_CenaNetto != 0)
									{
										OrderLines.Ob_Rabat = Math.Round((OrderLines.Ob_CenaNetto - _leoprice) / OrderLines.Ob_CenaNetto * 100M, 4);
									}
									_value = Math.Round(OrderLines.Ob_CenaNetto * OrderLines.Ob_Ilosc, 2);
									_value = Math.Round(_value - ((_value * OrderLines.Ob_Rabat) / 100), 2);
									_valueBrutto = _value * (1.0M + (_proc / 100M));
								}

								else if (_leoprice > 0 && Ustawienia.CzyBrutto)
								{
									OrderLines.Ob_CenaBrutto = Math.Round(line.CenaBrutto, 2);
									OrderLines.Ob_CenaNetto = Math.Round(line.CenaBrutto / (1.0M + (_proc / 100M)), 2);
									OrderLines.Ob_CenaWaluta = OrderLines.Ob_CenaBrutto;
									if (OrderLines.Ob_CenaBrutto != 0)
									{
										OrderLines.Ob_Rabat = Math.Round((OrderLines.Ob_CenaBrutto - _leoprice) / OrderLines.Ob_CenaBrutto * 100M, 4);
									}
									// The unit gross price is discounted and rounded before it is
									// multiplied by quantity. Gross 12.30 at 10% is 11.07, times 3
									// is 33.21, and net is 33.21 / 1.23 = 27.00 at 23%.
									_valueBrutto = Math.Round(OrderLines.Ob_CenaBrutto * (1 - OrderLines.Ob_Rabat / 100M), 2) * OrderLines.Ob_Ilosc;
									_value = Math.Round(_valueBrutto / (1.0M + (_proc / 100M)), 2);
								}

								else if (Ustawienia.CzyBrutto)
								{
									OrderLines.Ob_CenaNetto = Math.Round(line.CenaBrutto / (1.0M + (_proc / 100M)), 2);
									OrderLines.Ob_CenaBrutto = Math.Round(line.CenaBrutto, 2);
									OrderLines.Ob_CenaWaluta = OrderLines.Ob_CenaBrutto;
									_valueBrutto = Math.Round(OrderLines.Ob_CenaBrutto * OrderLines.Ob_Ilosc, 2);
									_value = Math.Round(_valueBrutto / (1.0M + (_proc / 100M)), 2);
								}

								else
								{
									// Net mode keeps the net price and derives gross from it. At
									// 23%, net 10.00 gives gross 12.30, and 3 pieces give a value
									// of 30.00 net and 36.90 gross. Gross is not rounded here; it
									// is rounded when the line values are set below.
									OrderLines.Ob_CenaNetto = Math.Round(line.CenaNetto, 2);
									OrderLines.Ob_CenaBrutto = Math.Round(line.CenaNetto * (1.0M + (_proc / 100M)), 2);
									OrderLines.Ob_CenaWaluta = OrderLines.Ob_CenaNetto;
									_value = Math.Round(OrderLines.Ob_CenaNetto * OrderLines.Ob_Ilosc, 2);
									_valueBrutto = _value * (1.0M + (_proc / 100M));
								}
							}
							else
							{
								// The two VATzSubiektGT branches compute the same values as the
								// two plain branches. The only difference is that the last branch
								// derives gross from the rounded net price rather than from the
								// line's own net price.
								if (Ustawienia.VATzSubiektGT && Ustawienia.CzyBrutto)
								{
									OrderLines.Ob_CenaNetto = Math.Round(line.CenaBrutto / (1.0M + (_proc / 100M)), 2);
									OrderLines.Ob_CenaBrutto = Math.Round(line.CenaBrutto, 2);
									OrderLines.Ob_CenaWaluta = OrderLines.Ob_CenaBrutto;
									_valueBrutto = Math.Round(OrderLines.Ob_CenaBrutto * OrderLines.Ob_Ilosc, 2);
									_value = Math.Round(_valueBrutto / (1.0M + (_proc / 100M)), 2);
								}

								else if (Ustawienia.VATzSubiektGT && !Ustawienia.CzyBrutto)
								{
									OrderLines.Ob_CenaNetto = Math.Round(line.CenaNetto, 2);
									OrderLines.Ob_CenaBrutto = Math.Round(line.CenaNetto * (1.0M + (_proc / 100M)), 2);
									OrderLines.Ob_CenaWaluta = OrderLines.Ob_CenaNetto;
									_value = Math.Round(OrderLines.Ob_CenaNetto * OrderLines.Ob_Ilosc, 2);
									_valueBrutto = _value * (1.0M + (_proc / 100M));
								}

								else if (Ustawienia.CzyBrutto)
								{
									OrderLines.Ob_CenaNetto = Math.Round(line.CenaBrutto / (1.0M + (_proc / 100M)), 2);
									OrderLines.Ob_CenaBrutto = Math.Round(line.CenaBrutto, 2);
									OrderLines.Ob_CenaWaluta = OrderLines.Ob_CenaBrutto;
									_valueBrutto = Math.Round(OrderLines.Ob_CenaBrutto * OrderLines.Ob_Ilosc, 2);
									_value = Math.Round(_valueBrutto / (1.0M + (_proc / 100M)), 2);
								}

								else
								{
									OrderLines.Ob_CenaNetto = Math.Round(line.CenaNetto, 2);
									OrderLines.Ob_CenaBrutto = Math.Round(OrderLines.Ob_CenaNetto * (1.0M + (_proc / 100M)), 2);
									OrderLines.Ob_CenaWaluta = OrderLines.Ob_CenaNetto;
									_value = Math.Round(OrderLines.Ob_CenaNetto * OrderLines.Ob_Ilosc, 2);
									_valueBrutto = _value * (1.0M + (_proc / 100M));
								}

								// The discount is applied after the base values. Gross mode
								// discounts the rounded unit gross, e.g. 12.30 less 10% is 11.07,
								// times 3 gives 33.21 gross and 27.00 net at 23%. Net mode takes
								// the percentage off the value, so 30.00 less 10% is 27.00.
								if (OrderLines.Ob_Rabat > 0 && Ustawienia.CzyBrutto)
								{
									_valueBrutto = Math.Round(OrderLines.Ob_CenaBrutto * (1 - OrderLines.Ob_Rabat / 100M), 2) * OrderLines.Ob_Ilosc;
									_value = Math.Round(_valueBrutto / (1.0M + (_proc / 100M)), 2);
								}
								else if (OrderLines.Ob_Rabat > 0)
								{
									_value = Math.Round(_value - ((_value * OrderLines.Ob_Rabat) / 100), 2);
									_valueBrutto = _value * (1.0M + (_proc / 100M));
								}
							}

							// For a foreign currency document, prices and values are multiplied by
							// the rate per unit count: rate 4.30 for 1 unit turns 10.00 into
							// 43.00. Ob_CenaWaluta stays unconverted, and VAT is the difference of
							// the rounded converted values.
							if(Dokument.Dok_Waluta != "PLN")
							{
								OrderLines.Ob_CenaNetto = Math.Round(OrderLines.Ob_CenaNetto * (Dokument.Dok_WalutaKurs / Dokument.dok_WalutaLiczbaJednostek), 2);
								OrderLines.Ob_CenaBrutto = Math.Round(OrderLines.Ob_CenaBrutto * (Dokument.Dok_WalutaKurs / Dokument.dok_WalutaLiczbaJednostek), 2);

								OrderLines.Ob_WartBrutto = Math.Round(_valueBrutto * (Dokument.Dok_WalutaKurs / Dokument.dok_WalutaLiczbaJednostek), 2);
								OrderLines.Ob_WartNetto = Math.Round(_value * (Dokument.Dok_WalutaKurs / Dokument.dok_WalutaLiczbaJednostek), 2);
								OrderLines.Ob_WartVat = Math.Round(OrderLines.Ob_WartBrutto - OrderLines.Ob_WartNetto, 2);
							}
							else
							{
								// In PLN the net value is already rounded and gross is rounded
								// only now. For example, 30.00 net at 23% gives 36.90 gross and
								// 6.90 VAT.
								OrderLines.Ob_WartBrutto = Math.Round(_valueBrutto, 2);
								OrderLines.Ob_WartNetto = _value;
								OrderLines.Ob_WartVat = Math.Round(OrderLines.Ob_WartBrutto - OrderLines.Ob_WartNetto, 2);
							}

							// Rows flagged as services add to the US totals and the rest to the TW
							// totals. Vat, Netto and Brutto sum every row.
							if (jestUsluga)
							{
								wyjscie.BruttoUS += OrderLines.Ob_WartBrutto;
								wyjscie.NettoUS += OrderLines.Ob_WartNetto;
							}
							else
							{
								wyjscie.BruttoTW += OrderLines.Ob_WartBrutto;
								wyjscie.NettoTW += OrderLines.Ob_WartNetto;
							}

							wyjscie.Vat += OrderLines.Ob_WartVat;
							wyjscie.Netto += OrderLines.Ob_WartNetto;
							wyjscie.Brutto += OrderLines.Ob_WartBrutto;

							list = true;

							if (isUpdated && removeItems != null && removeItems.Where(x => x.ProductId == line.Id).Count() > 0)
							{
								list = true;
							}

							// Dodaj writes the row. On failure its error text is returned together
							// with the position number.
							if (list && !OrderLines.Dodaj())
							{
								ErrMsg = "Błąd dodania towaru nr " + _pozycja.ToString() + "-" + OrderLines.ErrMsg;
								return false;
							}

							_pozycja++;
						}
						else
						{
							ErrMsg = string.Format("Wykryto nieaktwny produkt: {0}", line.Symbol);
							return false;
						}
					}

					_licznikLinii++;
				}
			}
			else
			{
				return false;
			}

			// Each original kit line with no identical split line (same symbol, quantity, net
			// price, discount and rate) is marked Pomin and appended to NoweLinie. That list then
			// holds both the written lines and the replaced originals, and the flag is set on the
			// caller's objects.
			if (Ustawienia.rozbijKomplet)
			{
				foreach (Linia d in Linie)
				{
					if (NoweLinie.Where(x => x.Symbol == d.Symbol && x.Ilosc == d.Ilosc && x.CenaNetto == d.CenaNetto && x.Rabat == d.Rabat && x.VatW == d.VatW).Count() == 0)
					{
						d.Pomin = true;
						NoweLinie.Add(d);
					}
				}

			}

			// Totals are rounded to 2 decimals. Brutto is rebuilt from the goods and service gross
			// sums rather than from its own running total, and Vat is left unrounded.
			wyjscie.NettoTW = Math.Round(wyjscie.NettoTW, 2);
			wyjscie.NettoUS = Math.Round(wyjscie.NettoUS, 2);
			wyjscie.BruttoTW = Math.Round(wyjscie.BruttoTW, 2);
			wyjscie.BruttoUS = Math.Round(wyjscie.BruttoUS, 2);
			wyjscie.Brutto = Math.Round(wyjscie.BruttoTW + wyjscie.BruttoUS, 2);
			wyjscie.Netto = Math.Round(wyjscie.Netto, 2);

			return list;
		}

		/// <summary>
		/// For each non-service line of each order, the product symbol is found through the MM
		/// search options. It is added to przedmioty with the order number, quantity, warehouse and
		/// AllwaysMM flag.
		/// </summary>
		void ZebranieDanych(List<Dokument> zam, Opcje.MM Ustawienia, MM przedmioty)
		{
			ErrMsg = string.Empty;
			foreach (Dokument d in zam)
			{
				foreach (Linia line in d.Linie)
				{
					if (!CzyUsluga(line.Symbol.ToLower()))
					{
						bool zeroProduct = false;
						string atrybut = string.Empty;
						int Id = this.SzukajSymbolu(1, line, new Opcje.Linia
						{
							SymbolToId = Ustawienia.SymbolToId,
							separatorAtrybutu = Ustawienia.separatorAtrybutu,
							CzyAtrybuty = Ustawienia.CzyAtrybut,
							szukajPoEAN = Ustawienia.szukajPoEAN,
							poCzymSzykacProduktu = Ustawienia.poCzymSzykacProduktu,
							CzyAtrybutyzPolaWlasnego = Ustawienia.CzyAtrybutzPolaWlasnego
						},
						out zeroProduct, out atrybut);
						// Lines whose product id gives no symbol are skipped without setting
						// ErrMsg.
						string Symbol = subiekt_api.sys.znajdzSymbolTowarupoId(Ustawienia.poCzymSzykacProduktu, Id, (SqlConnection)Conn, (SqlTransaction)Trans);

						if (Symbol != string.Empty)
						{
							przedmioty.Dodaj(d.Naglowek.Numer, Symbol, line.Ilosc, d.Naglowek.Magazyn, d.Naglowek.AllwaysMM,null);
						}
					}
				}
			}
		}

		/// <summary>
		/// Compares each warehouse id as text with _magazyn. The list [1, 3] with "3" gives true,
		/// while "03" or an empty list gives false.
		/// </summary>
		bool CheckMagazyn(List<int> _jakieMag, string _magazyn)
		{
			bool result = false;
			foreach (int i in _jakieMag)
			{
				if (i.ToString() == _magazyn)
				{
					result = true;
					break;
				}
			}

			return result;
		}

		/// <summary>
		/// Requires at least one warehouse in the order list and Sfera mode chosen, then returns
		/// the result of DodajMMPrzezSfere. Any other setting fails with ErrMsg set.
		/// </summary>
		public bool DodajMM(List<Dokument> zam, Opcje.MM Ustawienia)
		{
			if (Ustawienia.KolejnoscMagazynow.Count == 0)
			{
				ErrMsg = "Brak zdefiniowanych magazynów";
				return false;
			}

			if (!Ustawienia.WykonajMMPrzezSfere)
			{
				ErrMsg = "Brak wyboru opcji wykonania MM - przez Sferę";
				return false;
			}
			else
			{
				return DodajMMPrzezSfere(zam, Ustawienia);
			}
		}
	}
}
