/*
 * Pushes product variant rows into the ERP database and finds or creates the warehouse and product
 * records they depend on. AktualizujAtrybuty walks the rows in dsTmpRoz. A row with no usable
 * IdProgram gets one or two feature names built from its name, colour and size; the product is
 * then created through Dodaj and linked to those features. A row with a valid IdProgram has its
 * prices and quantity updated through Szybko. Each row's outcome is appended to doBazy. The
 * methods share instance state (idProduktu, errMsg, Error, CurrentItem, SKU), so SprawdzProdukt's
 * lookup result in CurrentItem is what the later Dodaj call sees.
 */
using mellaZo.model.ERP;
using mellaZo.model.ERP.GT;
using Subiekt = mellaZo.model.ERP.GT;
using Microsoft.Win32.TaskScheduler;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using mellaZo.model;
using System.Data.Entity;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Web;
using calbetro.Core.Helpers;
using mellaZo.objekty.Interface;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using subiekt_api.kat;
using subiekt_api.pro;
using System.Data.Entity.Infrastructure;

namespace mellaZo.objekty.Interface
{
   internal partial class ASubiekt : mellaZo.objekty.Interface.IProgram
   {
      #region publiczne

      /// <summary>
      /// Returns true whether or not individual rows fail; per-row failures are visible only as
      /// Error and ErrMsg on the UpdateAtrybut entries collected in doBazy. With a null or empty
      /// dsTmpRoz, nothing runs and doBazy is left as it was.
      /// </summary>
      public bool AktualizujAtrybuty(mellaZo.model.ProductModelView dr, string fieldSKU, int MagazynId)
      {
         Boolean ret = true;

         if ((dsTmpRoz != null) && dsTmpRoz.Count > 0)
         {
            // The caller's idProduktu is saved here and restored after the loop, because each
            // iteration overwrites it; the saved value is also stored as Produkt on every entry.
            int _id = this.idProduktu;
            this.doBazy = new List<UpdateAtrybut>();

            foreach (var item in this.dsTmpRoz)
            {
               // Resetting per row keeps an id found for an earlier row from leaking into this
               // one.
               this.idProduktu = 0;
               long _IdAtrybutu = item.pr_Id;
               int IdProgram = item.IdProgram;
               Decimal Ilosc = item.pr_Ilosc;
               dr.CenaZakupu = dr.CenaZakupu;
               dr.CenaSprzedazy = item.Netto1;
               dr.Netto2 = item.Netto2;
               dr.Netto3 = item.Netto3;
               dr.Netto4 = item.Netto4;
               dr.Netto5 = item.Netto5;

               String _symbol = String.Empty;
               string _EAN = string.Empty;

               UpdateAtrybut _bz = new UpdateAtrybut();
               // Rows with IdProgram 0, or whose IdProgram fails CheckAtrybut, take the create
               // path; all others take the quick price and quantity update in the else branch.
               if (IdProgram == 0 || !CheckAtrybut(IdProgram))
               {
                  bool atrybut = false; ;
                  String nazwaKat = String.Empty;
                  String nazwaPodKat = String.Empty;
                  int rows = 0;
                  var _symbol_ = dr.Symbol;
                  var pr_Nazwa = item.pr_Nazwa;
                  var pr_Nazwa2 = item.pr_Nazwa2;
                  var pr_Kolor = item.pr_Kolor;
                  var pr_Rozmiar = item.pr_Rozmiar;
                  var pr_EAN = item.pr_EAN;
                  _EAN = pr_EAN;

                  // Placeholder names keep the composed feature names from starting with an empty
                  // part when the source row has no name.
                  if (pr_Nazwa == String.Empty)
                  {
                     pr_Nazwa = "Nazwa kategorii";
                  }
                  if (pr_Nazwa2 == String.Empty)
                  {
                     pr_Nazwa2 = "Nazwa podkategorii";
                  }

                  atrybut = true;
                  #region nowy warinat
                  // Size and colour decide how many feature names are built. With size empty or
                  // BRAK and colour Red, nazwaKat is "Name Red" and rows is 1. With size M and
                  // colour BRAK, nazwaKat is "Name2 M" and rows is 1. With colour Red and size M,
                  // both names are set and rows is 2.
                  if (pr_Rozmiar == String.Empty || pr_Rozmiar == "BRAK")
                  {
                     nazwaKat = String.Format("{0} {1}", pr_Nazwa, pr_Kolor);
                     rows = 1;
                  }
                  else
                  {
                     if (pr_Kolor == String.Empty || pr_Kolor == "BRAK")
                     {
                        nazwaKat = String.Format("{0} {1}", pr_Nazwa2, pr_Rozmiar);
                        rows = 1;
                     }
                     else
                     {
                        nazwaKat = String.Format("{0} {1}", pr_Nazwa, pr_Kolor);
                        nazwaPodKat = String.Format("{0} {1}", pr_Nazwa2, pr_Rozmiar);
                        rows = 2;
                     }
                  }
                  #endregion

                  _symbol = item.Symbol;
                  int id_nazw = 0;
                  int id_nazw2 = 0;

                  subiekt_api.kat.Kategoria c = new subiekt_api.kat.Kategoria();
                  c.Conn = Conn;
                  c.Nazwa = nazwaKat;
                  // A result below 1 is treated as "name not found", so the name is inserted and
                  // then queried again to get the id it received. If the insert fails, id_nazw
                  // stays below 1 and no feature link is created later.
                  id_nazw = c.SprawdzNazwa(nazwaKat);
                  if (id_nazw < 1)
                  {
                     if (!c.DodajNazwa())
                     {
                        if (evLog != null)
                           evLog.WriteEntry("Nie dodano nazwy kat. \n" + c.ErrMsg, EventLogEntryType.Error);
                     }
                     else
                     {
                        id_nazw = c.SprawdzNazwa(nazwaKat);
                     }
                  }

                  // The subcategory name exists only in the two-name case; otherwise id_nazw2
                  // stays 0.
                  if (nazwaPodKat != string.Empty)
                  {
                     c.Nazwa = nazwaPodKat;

                     id_nazw2 = c.SprawdzNazwa(nazwaPodKat);
                     if (id_nazw2 < 1)
                     {
                        if (!c.DodajNazwa())
                        {
                           if (evLog != null)
                              evLog.WriteEntry("Nie dodano nazwy kat. \n" + c.ErrMsg, EventLogEntryType.Error);
                        }
                        else
                        {
                           id_nazw2 = c.SprawdzNazwa(nazwaPodKat);
                        }
                     }
                  }

                  c = null;

                  // The product lookup matches the parent symbol against one or both feature
                  // names, depending on rows, and the result becomes the row's product id.
                  if (atrybut && rows == 2)
                  {
                     idProduktu = subiekt_api.sys.znajdzTowarCecha("TOWAR_CECHA", _symbol_, nazwaKat, nazwaPodKat, this.Conn, null);
                  }
                  else if (atrybut && rows == 1)
                  {
                     idProduktu = subiekt_api.sys.znajdzTowarCecha("TOWAR_CECHA", _symbol_, nazwaKat, this.Conn, null);
                  }

                  dr.EAN = _EAN;
                  // Runs the lookup so that CurrentItem and SKU reflect this row before Dodaj
                  // runs; the returned id is not used here.
                  this.SprawdzProdukt(dr.PartNo, _symbol, dr.EAN, fieldSKU, MagazynId, dr.SymbolDostawcywERP);

                  // Feature links are written only after Dodaj succeeds. On failure, the entry
                  // takes over the current errMsg.
                  if (this.Dodaj(dr, Ilosc, _symbol, fieldSKU, MagazynId))
                  {
                     _bz.ErrMsg = string.Empty;
                     _bz.Error = false;

                     //cecha-kategoria
                     subiekt_api.pro.Cecha ceKat = new subiekt_api.pro.Cecha();
                     ceKat.Conn = this.Conn;
                     ceKat.IdCecha = id_nazw;
                     ceKat.IdTowar = idProduktu;
                     // Sprawdz tests whether the link already exists, so repeated runs do not
                     // duplicate it. A new link id is drawn from the cCecha identity only when the
                     // category id is positive.
                     if (!ceKat.Sprawdz())
                     {
                        if (id_nazw > 0)
                        {
                           ceKat.Id = subiekt_api.sys.Identity("cCecha", Conn, null);
                           if (!ceKat.Dodaj())
                           {
                              if (evLog != null)
                                 evLog.WriteEntry("Nie dodano cechy KAT. \n" + ceKat.ErrMsg, EventLogEntryType.Error);
                           }
                        }
                     }

                     //cecha-podkategoria
                     ceKat.IdCecha = id_nazw2;
                     // The same Cecha object is reused with only IdCecha changed, so IdTowar still
                     // points at this product. With a single name, id_nazw2 is 0 and no second
                     // link is added.
                     if (!ceKat.Sprawdz())
                     {
                        if (id_nazw2 > 0)
                        {
                           ceKat.Id = subiekt_api.sys.Identity("cCecha", Conn, null);
                           if (!ceKat.Dodaj())
                           {
                              if (evLog != null)
                                 evLog.WriteEntry("Nie dodano cechy PODKAT. \n" + ceKat.ErrMsg, EventLogEntryType.Error);
                           }
                        }
                     }

                     ceKat = null;
                  }
                  else
                  {
                     _bz.ErrMsg = this.errMsg;
                     _bz.Error = true;
                  }

                  _bz.Atrybut = idProduktu;
               }
               else
               {
                  _bz.Atrybut = IdProgram;
                  idProduktu = IdProgram;

                  _bz.Error = false;
                  // The row already has an ERP id, so only the changed prices and quantity are
                  // sent. A false result marks the entry as failed, with the current errMsg.
                  if (!this.Szybko(dr, MagazynId, new ChangeFields
                   {
                      ChangeId = item.IdProgram,
                      Netto1 = item.Netto1,
                      Netto2 = item.Netto2,
                      Netto3 = item.Netto3,
                      Netto4 = item.Netto4,
                      Netto5 = item.Netto5,
                      Qty = item.pr_Ilosc
                   }
                 ))
                  {
                     _bz.ErrMsg = this.errMsg;
                     _bz.Error = true;
                  }
                  _symbol = item.Symbol;
               }

               _bz.Produkt = _id;
               _bz.Symbol = _symbol;
               _bz.Ilosc = Ilosc;
               _bz.Cena = item.Netto1;
               _bz.IdAtrybutu = _IdAtrybutu;

               this.doBazy.Add(_bz);
            }


            this.idProduktu = _id;
            // errMsg is cleared after the loop because per-row messages have already been copied
            // into the doBazy entries.
            this.errMsg = String.Empty;
         }
         return ret;
      }

      /// <summary>
      /// Returns the id of the warehouse named Warehouse, creating it if needed. With no name, it
      /// uses the warehouse with symbol 00001. It returns 0 on failure and sets Error and errMsg.
      /// </summary>
      public int SprawdzMagazyn(int _firma, String Warehouse)
      {
         int _ret = 0;
         String _symbol = "00001";

         Boolean _error = false;

         subiekt_api.slownik.magazyn mg;
         System.Data.SqlClient.SqlTransaction trans;
         // Every lookup, identity call and insert below shares this transaction, so a failed
         // address insert also rolls back the warehouse insert.
         trans = this.Conn.BeginTransaction();

         try
         {
            mg = new subiekt_api.slownik.magazyn();
            mg.Conn = this.Conn;
            mg.Transaction = trans;
            mg.Mag_nazwa = "LOCAL WAREHOUSE";
            mg.Mag_opis = "LOCAL WAREHOUSE";
            mg.Mag_status = 1;
            mg.Mag_symbol = _symbol;
            mg.Mag_glowny = false;

            if (!String.IsNullOrEmpty(Warehouse))
            {
               mg.Mag_id = subiekt_api.slownik.magazyn.SprawdzName(Warehouse, this.Conn, trans);
               if (mg.Mag_id == 0)
               {
                  // The new symbol is the warehouse count padded to five digits: 7 gives 00007 and
                  // 42 gives 00042. A count of four or more digits matches no case, and the symbol
                  // stays 00001.
                  int ile = subiekt_api.slownik.magazyn.SprawdzIle(this.Conn, trans);

                  switch (ile.ToString().Length)
                  {
                     case 1:
                        _symbol = String.Format("0000{0}", ile);
                        break;
                     case 2:
                        _symbol = String.Format("000{0}", ile);
                        break;
                     case 3:
                        _symbol = String.Format("00{0}", ile);
                        break;
                  }

                  mg.Mag_nazwa = Warehouse;
                  mg.Mag_symbol = _symbol;
               }
               else
               {
                  _ret = mg.Mag_id;
               }
            }
            else
            {
               mg.Mag_id = subiekt_api.slownik.magazyn.Sprawdz(_symbol, this.Conn, trans);
            }

            if (mg.Mag_id == 0)
            {
               // The id comes from the cMagazyn identity before the insert. The warehouse is
               // returned only if its address row (type 7, owner id set to the warehouse id) is
               // also inserted.
               mg.Mag_id = subiekt_api.sys.Identity("cMagazyn", this.Conn, trans);
               if (mg.Dodaj())
               {
                  subiekt_api.kontr.Adres adres = new subiekt_api.kontr.Adres();
                  adres.Conn = this.Conn;
                  adres.Trans = trans;
                  adres.Adr_Id = subiekt_api.sys.Identity("cAdresKontrahenta", Conn, trans);
                  adres.Adr_IdObiektu = mg.Mag_id;
                  adres.Adr_Nazwa = mg.Mag_nazwa;
                  adres.Adr_NazwaPelna = mg.Mag_nazwa;
                  adres.Adr_TypAdresu = 7;

                  if (adres.Dodaj())
                  {
                     _ret = mg.Mag_id;
                  }
                  else
                  {
                     _error = true;
                     this.Error = true;
                     this.errMsg = mg.ErrMsg;
                  }
               }
               else
               {
                  this.errMsg = mg.ErrMsg;
                  this.Error = true;
                  _error = true;
               }
            }
            else
            {
               _ret = mg.Mag_id;
            }


         }
         catch (Exception ex)
         {
            this.errMsg = ex.Message;
            this.Error = true;
            _error = true;
         }
         finally
         {
            mg = null;
         }
         // Commit or rollback is decided by _error, which every failure path above sets, including
         // a caught exception.
         if (_error)
         {
            trans.Rollback();
         }
         else
         {
            trans.Commit();
         }
         trans.Dispose();
         trans = null;
         return _ret;
      }
      /// <summary>
      /// Returns the tw_Id of the first tw__Towar row matched for this item, or 0 if none matches,
      /// the field name is rejected, or an exception occurs. The matched row is left in
      /// CurrentItem.
      /// </summary>
      public int SprawdzProdukt(string _pn, string _symbol, string _EAN, string fieldSKU, int MagazynId, string symbolDostawcyERP)
      {
         var _ret = 0;
         // CurrentItem and SKU are cleared first, so a failed or empty lookup never leaves the
         // previous item's data behind.
         this.CurrentItem = null;
         SKU = string.Empty;
         try
         {
            if (!string.IsNullOrEmpty(fieldSKU))
            {            
               SKU = _symbol;
               // fieldSKU is placed into the SQL text itself rather than passed as a parameter.
               // Only names made of word characters, dots and square brackets are accepted;
               // anything else returns 0.
               if (!Regex.IsMatch(fieldSKU, @"^[\w\.\[\]]+$"))
               {
                  return _ret;
               }
               // The symbol column is compared directly. Any other field is converted to
               // nvarchar(50) so that it can be compared with the string parameter. The doubled
               // braces leave a literal {0}, which SqlQuery fills with _symbol as a parameter.
               if (fieldSKU.Contains(Subiekt.tw__Towar.colTowarSymbol))
               {
                  CurrentItem = dcSubiekt.tw__Towar.SqlQuery($@"select * from tw__Towar where {fieldSKU}={{0}}", _symbol)
                              .FirstOrDefault();
               } else
               {
                  CurrentItem = dcSubiekt.tw__Towar.SqlQuery($@"select * from tw__Towar where convert(nvarchar(50), {fieldSKU})={{0}}", _symbol)
                              .FirstOrDefault();
               }
               if (CurrentItem != null)
               {
                  _ret = CurrentItem.tw_Id;
               }
            }
            else
            {
               // Without fieldSKU, the configuration flags are tried in this order and the first
               // true one decides the match. For example, with poSymbolu and SprawdzajPoEan both
               // set, only the symbol is compared.
               if (config.ogolne.poSymbolu)
               {
                  this.CurrentItem = (from a in dcSubiekt.tw__Towar
                                      where a.tw_Symbol == _symbol
                                      select a).FirstOrDefault();
               }
               else if (config.ogolne.poPN)
               {
                  // In this mode, the part number is compared against tw_Symbol.
                  this.CurrentItem = (from a in dcSubiekt.tw__Towar
                                      where a.tw_Symbol == _pn
                                      select a).FirstOrDefault();
               }
               else if (!string.IsNullOrWhiteSpace(_EAN) && config.ogolne.SprawdzajPoEan)
               {
                  // EAN matching applies only when an EAN is present; a blank EAN falls through to
                  // the later branches.
                  this.CurrentItem = (from a in dcSubiekt.tw__Towar
                                      where a.tw_PodstKodKresk == _EAN
                                      select a).FirstOrDefault();
               }
               else if (config.ogolne.PoSymboluPartNumberDoDostawcy)
               {
                  this.CurrentItem = (from a in dcSubiekt.tw__Towar
                                      where a.tw_Symbol == _symbol
                                      select a).FirstOrDefault();
               }
               else
               {
                  // If no flag is set, the symbol is compared against the supplier symbol column
                  // tw_DostSymbol.
                  this.CurrentItem = (from a in dcSubiekt.tw__Towar
                                      where a.tw_DostSymbol == _symbol
                                      select a).FirstOrDefault();
               }

               if (CurrentItem != null)
               {
                  _ret = CurrentItem.tw_Id;
               }
            }
         }
         catch (Exception)
         {
            // Errors are only flagged, without a message. _ret is assigned last in the try block,
            // so it is still 0 here.
            this.Error = true;
         }
         return _ret;
      }   
      #endregion
   }

}
