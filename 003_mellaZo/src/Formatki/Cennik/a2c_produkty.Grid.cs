/*
 * Saves edits made in the product grid. When a cell in one of twelve listed columns changes, the
 * handler reads the row's key cells and finds the matching ProductModelView in xProdukty.
 * Depending on the column, it writes the new value to the produkty, produkty_sklep or
 * produkty_wlasne tables through a fresh mellazo context. Most cases also update the in-memory
 * view object, and margin or fixed-price edits recompute its selling and gross prices. Shop-link
 * errors go to evLog when it is set, and any other failure ends in a message box.
 */
using lormeVan;
using erp_api;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using mellaZo.model;
using mellaZo.objekty;
using static mellaZo.objekty.ExtensionMethods;
using mellaZo.Formatki.Cennik;
using System.Diagnostics;

namespace mellaZo.Formatki.Cennik
{
    public partial class a2c_produkty : Form
    {
		/// <summary>
		/// Runs after a grid cell value changes. The edited row and column come from e, and the
		/// rest of the row is read by cell name, so the grid needs cells named Produkt, Eksport,
		/// Sklep, Atrybut, Program, Cena, Ilosc, ID and Name.
		/// </summary>
		private void dGProdukty_CellValueChanged(object sender, GridViewCellEventArgs e)
		{
			// Rows with a negative index are ignored, so only rows with a real index are saved.
			if (e.RowIndex > -1)
			{
				// Every exception below ends in the message box at the bottom, including those the
				// inner catches rethrow when evLog is null. The edited value stays in the grid
				// either way.
				try
				{
					RadGridView dg = dGProdukty;
					// The cast throws if the edited column is not a GridViewDataColumn, and that
					// also lands in the outer catch.
					GridViewDataColumn dc = (GridViewDataColumn)dg.Columns[e.ColumnIndex];

					// Edits in any other column do nothing, and no database context is opened for
					// them.
					if (dc.Name == "Eksport" ||
						dc.Name == "Sklep" ||
						dc.Name == "Status" ||
						dc.Name == "Promocja" ||
						dc.Name == "Nowosc" ||
						dc.Name == "Pudej" ||
						dc.Name == "EAN" ||
						dc.Name == "Importer" ||
						dc.Name == "Marza" ||
						dc.Name == "VAT" ||
						dc.Name == "CenaUstalona" ||
						dc.Name == "IdS")
					{
						// A new context is opened for each edit and disposed at the end of the
						// using block.
						using (mellazo DbM = new mellazo(Main.GetConnemoDB().ConnectionString))
						{
							bool status = true;
							int produkt = 0;
							int atrybutId = 0;
							int wirtualny = 0;
							int programId = 0;
							int pSklepID = 0;
							decimal cenaUstaloan = 0;
							decimal vatNowy = 0;
							// Each TryParse writes 0 or false when the text doesn't parse, so the
							// initial values above are replaced either way: status becomes false,
							// not true, for unreadable text. A cell whose Value is null throws on
							// ToString before any parsing happens.
							int.TryParse(dg.Rows[e.RowIndex].Cells["Produkt"].Value.ToString(), out produkt);
							bool.TryParse(dg.Rows[e.RowIndex].Cells["Eksport"].Value.ToString(), out status);
							int.TryParse(dg.Rows[e.RowIndex].Cells["Sklep"].Value.ToString(), out pSklepID);
							int.TryParse(dg.Rows[e.RowIndex].Cells["Atrybut"].Value.ToString(), out atrybutId);
							int.TryParse(dg.Rows[e.RowIndex].Cells["Program"].Value.ToString(), out programId);
							decimal.TryParse(dg.Rows[e.RowIndex].Cells["Cena"].Value.ToString(), out cenaUstaloan);
							// vatNowy first holds the Ilosc cell. The Sklep and Status cases use
							// it as the quantity of a new link row, and only the VAT case
							// overwrites it with the edited VAT.
							decimal.TryParse(dg.Rows[e.RowIndex].Cells["Ilosc"].Value.ToString(), out vatNowy);

							// If no item in xProdukty has this Id, produktView is null. Every case
							// that sets one of its properties then throws, and the outer catch
							// reports it.
							ProductModelView produktView = xProdukty.Where(v => v.Id == produkt).FirstOrDefault();
							// marza stays 0 unless the Marza case parses it or the CenaUstalona
							// case copies the product's margin into it.
							decimal marza = 0;
							switch (dc.Name)
							{
								case "Eksport":
									// The view's Eksport is set twice: first from the parsed
									// status, then from the cell value converted with
									// Convert.ToBoolean. The second value is the one that reaches
									// the database.
									xProdukty.Where(v => v.Id == produkt).FirstOrDefault().Eksport = status;
									produktView.Eksport = Convert.ToBoolean(dg.Rows[e.RowIndex].Cells[dc.Name].Value);

									// The flag is written to p_Eksport of the produkty row whose
									// p_Id matches, through UpdateFromQuery, followed by
									// SaveChanges.
									DbM.produkties
																	.Where(b => b.p_Id == ((long)produkt))
																	.UpdateFromQuery(b => new produkty
																	{
																		p_Eksport = Convert.ToBoolean(dg.Rows[e.RowIndex].Cells[dc.Name].Value),
																	});
									DbM.SaveChanges();

									break;
								case "Sklep":

									try
									{
										// The link row is found by product and the form's Sklep
										// only; unlike the Status case, the attribute is not part
										// of this lookup.
										var productShop = DbM.produkty_sklep.Where(product => product.psk_Produkt == (long?)produkt && product.psk_Sklep == this.Sklep).FirstOrDefault();
										// There are three outcomes. With no link row, one is
										// inserted with the row's price, quantity, code and name.
										// With a link row and a Sklep cell of 0, that row is
										// deleted. Otherwise the row gets the new shop id and
										// attribute, and its price and quantity are set to 0.
										// Example: changing Sklep to 0 on a linked product deletes
										// its link row.
										if (productShop == null)
										{
											productShop = new produkty_sklep
											{
												psk_Atrybut = atrybutId,
												psk_Cena = cenaUstaloan,
												psk_Dystrybutor = 0,
												psk_IdSklepu = pSklepID,
												psk_Ilosc = vatNowy,
												psk_Kod = dg.Rows[e.RowIndex].Cells["ID"].Value.ToString(),
												psk_Modyfikacja = DateTime.Now,
												psk_Nazwa = dg.Rows[e.RowIndex].Cells["Name"].Value.ToString(),
												psk_Paczka = string.Empty,
												psk_Produkt = produkt,
												psk_Sklep = Sklep,
												psk_Status = true,
												psk_Wirtualny = wirtualny
											};
											DbM.SingleInsert(productShop);
										}
										else if (productShop != null && pSklepID == 0)
										{
											DbM.SingleDelete(productShop);
										}
										else
										{
											productShop.psk_IdSklepu = pSklepID;
											productShop.psk_Modyfikacja = DateTime.Now;
											productShop.psk_Atrybut = atrybutId;
											productShop.psk_Cena = 0;
											productShop.psk_Ilosc = 0;
										}
										DbM.SaveChanges();
									}
									catch (Exception ex)
									{
										// Errors here are written to the event log when evLog is
										// set and shown to the user otherwise. The grid keeps the
										// new value even if the save failed.
										if (evLog != null)
										{
											evLog.WriteEntry(string.Format("{0}{1}{0}{2}",
																		   Environment.NewLine,
																		   ex.Message,
																		   dg.Rows[e.RowIndex].Cells["ID"].Value.ToString()),
											EventLogEntryType.Error
											);
										}
										else
										{
											// Without evLog the exception is rethrown to the outer
											// catch, which shows it in a message box.
											throw;
										}
									}


									xProdukty.Where(v => v.Id == produkt).FirstOrDefault();
									break;

								case "Status":

									try
									{
										// This lookup also matches psk_Atrybut, so a product with
										// several attributes gets or updates only the row for this
										// row's attribute.
										var productShop = DbM.produkty_sklep.Where(product => product.psk_Produkt == (long?)produkt && product.psk_Atrybut == atrybutId && product.psk_Sklep == this.Sklep).FirstOrDefault();
										// A missing row is inserted with psk_Status true. An
										// existing row gets the new shop id and attribute, with
										// price and quantity zeroed, and this case never deletes
										// it.
										if (productShop == null)
										{
											productShop = new produkty_sklep
											{
												psk_Atrybut = atrybutId,
												psk_Cena = cenaUstaloan,
												psk_Dystrybutor = 0,
												psk_IdSklepu = pSklepID,
												psk_Ilosc = vatNowy,
												psk_Kod = dg.Rows[e.RowIndex].Cells["ID"].Value.ToString(),
												psk_Modyfikacja = DateTime.Now,
												psk_Nazwa = dg.Rows[e.RowIndex].Cells["Name"].Value.ToString(),
												psk_Paczka = string.Empty,
												psk_Produkt = produkt,
												psk_Sklep = Sklep,
												psk_Status = true,
												psk_Wirtualny = wirtualny
											};
											DbM.SingleInsert(productShop);
										}
										else
										{
											productShop.psk_IdSklepu = pSklepID;
											productShop.psk_Modyfikacja = DateTime.Now;
											productShop.psk_Atrybut = atrybutId;
											productShop.psk_Cena = 0;
											productShop.psk_Ilosc = 0;
										}
										DbM.SaveChanges();
									}
									catch (Exception ex)
									{
										if (evLog != null)
										{
											evLog.WriteEntry(string.Format("{0}{1}{0}{2}",
																		   Environment.NewLine,
																		   ex.Message,
																		   dg.Rows[e.RowIndex].Cells["ID"].Value.ToString()),
											EventLogEntryType.Error
											);
										}
										else
										{
											throw;
										}
									}

									var produktyw = xProdukty.Where(v => v.Id == produkt).FirstOrDefault();
									break;

								// Promocja, Nowosc and Pudej share one pattern: set the view flag
								// from the cell, write the same converted value to one column of
								// the produkty row, then save. Pudej maps to Bestseller and
								// p_BestSeller.
								case "Promocja":
									produktView.Promocja = Convert.ToBoolean(dg.Rows[e.RowIndex].Cells[dc.Name].Value);
									DbM.produkties.Where(b => b.p_Id == (long)produkt).UpdateFromQuery(b => new produkty
									{
										p_Promocja = Convert.ToBoolean(dg.Rows[e.RowIndex].Cells[dc.Name].Value),
									});
									DbM.SaveChanges();
									break;

								case "Nowosc":
									produktView.Nowosc = Convert.ToBoolean(dg.Rows[e.RowIndex].Cells[dc.Name].Value);
									DbM.produkties.Where(b => b.p_Id == (long)produkt).UpdateFromQuery(b => new produkty
									{
										p_Nowosc = Convert.ToBoolean(dg.Rows[e.RowIndex].Cells[dc.Name].Value),
									});
									DbM.SaveChanges();
									break;

								case "Pudej":
									produktView.Bestseller = Convert.ToBoolean(dg.Rows[e.RowIndex].Cells[dc.Name].Value);
									DbM.produkties.Where(b => b.p_Id == (long)produkt).UpdateFromQuery(b => new produkty
									{
										p_BestSeller = Convert.ToBoolean(dg.Rows[e.RowIndex].Cells[dc.Name].Value),

									});
									DbM.SaveChanges();
									break;

								case "Importer":
									// The Importer column carries a name: it sets the view's Nazwa
									// and pw_Nazwa in produkty_wlasne.
									produktView.Nazwa = dg.Rows[e.RowIndex].Cells[dc.Name].Value.ToString();
									var produktw = DbM.produkty_wlasne.Where(pr => pr.pw_Produkt == produkt).FirstOrDefault();
									// A product without a produkty_wlasne row gets a new one
									// carrying only this value, with the other fields null. The
									// EAN and VAT cases follow the same insert-or-update pattern.
									if (produktw == null)
									{
										DbM.produkty_wlasne.Add(new produkty_wlasne
										{
											pw_EAN = null,
											pw_Nazwa = dg.Rows[e.RowIndex].Cells[dc.Name].Value.ToString(),
											pw_Opis = null,
											pw_Produkt = produkt,
											pw_VAT = null,
										});
									}
									else
									{
										produktw.pw_Nazwa = dg.Rows[e.RowIndex].Cells[dc.Name].Value.ToString();
									}
									DbM.SaveChanges();
									break;

								case "EAN":
									produktView.EAN = dg.Rows[e.RowIndex].Cells[dc.Name].Value.ToString();
									var produktwE = DbM.produkty_wlasne.Where(pr => pr.pw_Produkt == produkt).FirstOrDefault();
									if (produktwE == null)
									{
										DbM.produkty_wlasne.Add(new produkty_wlasne { pw_EAN = dg.Rows[e.RowIndex].Cells[dc.Name].Value.ToString(), pw_Nazwa = null, pw_Opis = null, pw_Produkt = produkt, pw_VAT = null });
									}
									else
									{
										produktwE.pw_EAN = dg.Rows[e.RowIndex].Cells[dc.Name].Value.ToString();
									}
									DbM.SaveChanges();
									break;

								case "Marza":

									// Unparseable text gives a margin of 0, which is then saved
									// and used for the price.
									decimal.TryParse(dg.Rows[e.RowIndex].Cells[dc.Name].Value.ToString(), out marza);

									DbM.produkties.Where(b => b.p_Id == (long)produkt).UpdateFromQuery(b => new produkty
									{
										p_Marza = marza,
									});
									DbM.SaveChanges();

									produktView.Marza = marza;

									// The selling and gross prices are recomputed from CenaZakupu.
									// The inputs are the new margin, the category (0 when
									// KategoriaId is null), Oplata, CenaUstalona, VAT, the form's
									// akt settings, Sklep, and empty category and margin lists.
									// Only the view object receives the results.
									produktView.CenaSprzedazy = produktView.CenaZakupu.GetPrice(
										new input
										{
											grosik = this.aktZaokraglenieGrosik,
											marza = marza,
											kategoria = produktView.KategoriaId ?? 0,
											large = this.aktOplataLarge,
											oplata = produktView.Oplata,
											round = this.aktZaokraglenie,
											sklep = this.Sklep,
											ustalona = produktView.CenaUstalona,
											vat = produktView.VAT,
											xKategorie = new List<kategorie>(),
											xKategorieMarze = new List<kategorie_Marza>(),
											xMarze = new List<marza>()
										}
									);

									produktView.CenaBrutto = produktView.CenaZakupu.GetPriceBrutto(
											new input
											{
												grosik = this.aktZaokraglenieGrosik,
												marza = marza,
												kategoria = produktView.KategoriaId ?? 0,
												large = this.aktOplataLarge,
												oplata = produktView.Oplata,
												round = this.aktZaokraglenie,
												sklep = this.Sklep,
												ustalona = produktView.CenaUstalona,
												vat = produktView.VAT,
												xKategorie = new List<kategorie>(),
												xKategorieMarze = new List<kategorie_Marza>(),
												xMarze = new List<marza>()
											}
									);

									break;

								case "VAT":
									// The VAT case acts only when the text parses; otherwise
									// nothing is saved and no confirmation appears.
									if (decimal.TryParse(dg.Rows[e.RowIndex].Cells[dc.Name].Value.ToString(), out vatNowy))
									{
										produktView.VAT = vatNowy;

										var produktwV = DbM.produkty_wlasne.Where(pr => pr.pw_Produkt == produkt).FirstOrDefault();
										if (produktwV == null)
										{
											DbM.produkty_wlasne.Add(new produkty_wlasne { pw_EAN = null, pw_Nazwa = null, pw_Opis = null, pw_Produkt = produkt, pw_VAT = vatNowy });
										}
										else
										{
											produktwV.pw_VAT = vatNowy;
										}
										DbM.SaveChanges();

										// The confirmation appears only after SaveChanges returns,
										// because a failed save throws past it to the outer catch.
										MessageBox.Show(this, "Zmieniono VAT dla produktu.", "Potwierdzenie", MessageBoxButtons.OK, MessageBoxIcon.Information);
									}
									break;

								case "CenaUstalona":
									decimal _cenaProduktu = 0;
									_cenaProduktu = 0;
									// An unparseable fixed price becomes 0 and is saved as such
									// into p_CenaStala.
									decimal.TryParse(dg.Rows[e.RowIndex].Cells[dc.Name].Value.ToString(), out _cenaProduktu);
									produktView.CenaUstalona = _cenaProduktu;

									DbM.produkties.Where(pTemp => pTemp.p_Id == (long)produkt).UpdateFromQuery(pTemp => new produkty
									{
										p_CenaStala = _cenaProduktu
									});
									DbM.SaveChanges();

									// The price is recalculated with the new fixed price and the
									// product's margin.
									marza = Convert.ToDecimal(produktView.Marza);
									// This is the same recomputation as the Marza case, but it
									// uses the stored margin and passes the new CenaUstalona as
									// ustalona.
									produktView.CenaSprzedazy = produktView.CenaZakupu.GetPrice(
										new input
										{
											grosik = this.aktZaokraglenieGrosik,
											marza = marza,
											kategoria = produktView.KategoriaId ?? 0,
											large = this.aktOplataLarge,
											oplata = produktView.Oplata,
											round = this.aktZaokraglenie,
											sklep = this.Sklep,
											ustalona = produktView.CenaUstalona,
											vat = produktView.VAT,
											xKategorie = new List<kategorie>(),
											xKategorieMarze = new List<kategorie_Marza>(),
											xMarze = new List<marza>()
										}
									);




									produktView.CenaBrutto = produktView.CenaZakupu.GetPriceBrutto(
											new input
											{
												grosik = this.aktZaokraglenieGrosik,
												marza = marza,
												kategoria = produktView.KategoriaId ?? 0,
												large = this.aktOplataLarge,
												oplata = produktView.Oplata,
												round = this.aktZaokraglenie,
												sklep = this.Sklep,
												ustalona = produktView.CenaUstalona,
												vat = produktView.VAT,
												xKategorie = new List<kategorie>(),
												xKategorieMarze = new List<kategorie_Marza>(),
												xMarze = new List<marza>()
											}
									);
									break;

								case "IdS":
									try
									{
										// pSklepID is re-read from the IdS cell, replacing the
										// value parsed from the Sklep cell above.
										int.TryParse(dg.Rows[e.RowIndex].Cells["IdS"].Value.ToString(), out pSklepID);
										produktView.IdS = pSklepID;
										// The update matches every link row of the product in
										// this shop, regardless of attribute.
										DbM.produkty_sklep.Where(product => product.psk_Produkt == (long?)produkt && product.psk_Sklep == this.Sklep).UpdateFromQuery(product => new produkty_sklep
										{
											psk_IdSklepu = pSklepID,
										});
										DbM.SaveChanges();
									}
									catch (Exception ex)
									{
										if (evLog != null)
										{
											evLog.WriteEntry(string.Format("{0}{1}{0}{2}",
																		   Environment.NewLine,
																		   ex.Message,
																		   dg.Rows[e.RowIndex].Cells["ID"].Value.ToString()),
											EventLogEntryType.Error
											);
										}
										else
										{
											throw;
										}
									}
									break;

								default:
									break;
							}
						}
					}
				}
				catch (Exception ex)
				{
					// Any failure is shown to the user with its message: a cast, a null cell or
					// lookup, or a database error. The grid value is not reverted.
					MessageBox.Show(this, ex.Message, "Problem", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}


	}


}
