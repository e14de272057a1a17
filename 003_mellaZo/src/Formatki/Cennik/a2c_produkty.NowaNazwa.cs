/*
 * Rebuilds the name of every product in xProdukty from the name template in uUstawienia, on a
 * BackgroundWorker. Each name is the lowercased template with placeholders filled in three passes:
 * the product's database name, its string properties, and its parameter values joined from the
 * database. Unfilled placeholders are then stripped. The result is written to produkty_wlasne and
 * to the in-memory product.
 */
using mellaZo.model;
using calbetro.Connection;
using calbetro.Context;
using calbetro.Core;
using emoToolKit;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Data.OleDb;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

namespace mellaZo.Formatki.Cennik
{
	public partial class a2c_produkty : Form
	{
      private void NowaNazwa(BackgroundWorker _bw)
      {
         try
         {
            using (mellazo xDC = new mellazo(ConnStr))
            {
               // The template is lowercased once, so every placeholder matched later is in
               // lowercase form. An empty template leaves every name unchanged.
               string _novaNazwa = uUstawienia.NowaNazwa.ToLower();
               if (_novaNazwa != string.Empty)
               {
                  // These are only composed queries filtered to the current Sklep. Each use inside
                  // the loop below sends its own query to the database.
                  var prodPasujeDoSklepu = xDC.produkties.Where(w => w.p_Sklep == Sklep).Select(s => new { s.p_Id, s.p_Nazwa });
                  var paryProdParam = (from p in xDC.produkties.Where(w => w.p_Sklep == Sklep)
                                       join pp in xDC.produkty_Parametr on p.p_Id equals pp.pp_Produkt
                                       select new { produkt = p, parProdukt = pp });
                  var paryProdParamPar = (from pp in paryProdParam
                                          join p in xDC.parametries on pp.parProdukt.pp_Parametr equals p.par_Id
                                          select new { pp.produkt, pp.parProdukt, param = p });
                  var paryProdParamParWar = (from ppp in paryProdParamPar
                                             join pw in xDC.parametry_Wartosci on ppp.parProdukt.pp_Wartosc equals pw.parw_Id
                                             select new { ppp.produkt, ppp.parProdukt, ppp.param, wartosc = pw });
                  // Flattens the product, parameter and value joins into rows of product Id,
                  // parameter name, value and supplier code.
                  var tabelaProdParamWartBaza = paryProdParamParWar.Select(s => new { Id = s.produkt.p_Id, Parametr = s.param.par_Nazwa, Wartosc = s.wartosc.parw_Wartosc, Symbol = s.parProdukt.pp_KodDostawcy });

                  int _licznik = xProdukty.Count;
                  int _licz = 0;
                  // ToList copies the collection, so assigning prod.Nazwa below does not change
                  // the sequence being iterated.
                  xProdukty.ToList().ForEach(prod =>
                  {
                     string _nazwa = _novaNazwa;
                     var p = prodPasujeDoSklepu.FirstOrDefault(f => f.p_Id == prod.Id);

                     if (p != null)
                     {
                        _nazwa = _novaNazwa.Replace("@Nazwa", p.p_Nazwa);
                     }

                     // Reflection turns every string or nullable-string property of
                     // ProductModelView into a placeholder "@name@" with the lowercased property
                     // name.
                     foreach (PropertyInfo prodInfo in typeof(ProductModelView).GetProperties())
                     {
                        Type type = prodInfo.PropertyType;
                        if (type.Name.Contains("Nullable"))
                        {
                           type = Nullable.GetUnderlyingType(type);
                        }

                        if (type.Name == "String" && _nazwa.Contains(prodInfo.Name.ToLower()))
                        {
                           _nazwa = _nazwa.Replace(@"@" + prodInfo.Name.ToLower() + "@", Convert.ToString(prodInfo.GetValue(prod)).Trim());
                        }
                     }

                     // A parameter applies only when both the product Id and the supplier code
                     // match prod.Symbol.
                     foreach (var p_ in tabelaProdParamWartBaza.Where(w => w.Id == prod.Id && w.Symbol == prod.Symbol))
                     {
                        _nazwa = _nazwa.Replace(@"@" + p_.Parametr.ToLower().Trim() + "@", p_.Wartosc.Trim());
                     }
                     // The non-greedy pattern removes each leftover @...@ pair. For example, "abc
                     // @x@ red" becomes "abc  red", and Trim then clears only the outer spaces.
                     _nazwa = Regex.Replace(_nazwa, @"@.*?@", string.Empty, RegexOptions.IgnoreCase).Trim();

                     // Writes the finished name to every produkty_wlasne row of this product as a
                     // query-based update.
                     xDC.produkty_wlasne.Where(w => w.pw_Produkt == prod.Id).UpdateFromQuery
                       (
                          s => new produkty_wlasne
                          {
                             pw_Nazwa = _nazwa
                          }
                       );

                     prod.Nazwa = _nazwa;

                     _licz++;
                     _bw.ReportProgress(_licz, string.Format("Poprawa nazwy dla {0} towarów na - {1}", _licz, _licznik));

                  });
               }
            }
         }
         catch (Exception ex)
         {
            // The first exception ends the whole run, so products after it keep their old names.
            // It is only logged when evLog exists.
            if (evLog != null) evLog.WriteEntry(string.Format("Błąd - {0}", ex.Message), EventLogEntryType.Error);
         }
      }


   }
}
