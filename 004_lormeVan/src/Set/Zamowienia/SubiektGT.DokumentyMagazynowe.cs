/*
 * For each sales line, finds the product and, if it is an active kit with no stock in the
 * configured warehouse, checks that every component has enough free stock. Free stock is counted
 * after quantities already waiting in the shared TowaryDoRW queue. When all components pass, it
 * queues one issue item per component in TowaryDoRW and one receipt item for the kit in
 * TowaryDoPW. The queued items are left for other code to turn into stock documents. The work runs
 * on its own thread, and the returned task finishes with a Message holding the outcome.
 */
using calbetro.Connection;
using calbetro.Core;
using calbetro.Core.ERP.Dokumenty;
using lormeVan.Set.Connection;
using erp_api;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;

namespace lormeVan.Set.Zamowienia
{
    public partial class SubiektGT : IZamowienia, IDisposable
    {
        /// <summary>
        /// The task completes with a Message and is never faulted. Errors show up as Result set to
        /// false and a text in Msg, so callers must check Result rather than catch exceptions.
        /// </summary>
        public Task UtworzDokumentyMagazynoweNaPodstawieSprzedazy(List<Linia> linie, Opcje.Linia Ustawienia, long dokumentSklepId)
        {
            TaskCompletionSource<lormeVan.Set.Faktury.Message> source = new TaskCompletionSource<lormeVan.Set.Faktury.Message>();
            // The returned task only finishes when SetResult runs at the end of this thread body.
            new Thread(() =>
            {
                lormeVan.Set.Faktury.Message message = new lormeVan.Set.Faktury.Message { Msg = $"{MessageC.MontazInformacja} {MessageC.OptDod}", Result = true, Id = 0, StackTrace = string.Empty };
                InsERT.Subiekt subiekt = null;
                try
                {
                    subiekt = SetConnection();
                    if (subiekt != null)
                    {
                        foreach (Linia linia in linie)
                        {
                            bool czyCecha = false;
                            string cechaSymbol = string.Empty;
                            // A result of zero or below means the product was not found, and the
                            // line is skipped by the check further down.
                            int towarId = SzukajSymbolu(1, linia, Ustawienia, out czyCecha, out cechaSymbol);
                            int towarIdKomplet = 0;
                            // Returns the product's own id only when it has a conversion unit
                            // whose unit id is one of the two listed, its base unit is the one
                            // named 'szt.', and its setting id is -1 or the current one. Otherwise
                            // towarIdKomplet stays 0. The query runs on the shared connection and
                            // transaction.
                            using (SqlCommand komm = new SqlCommand(string.Format("SELECT tw.tw_Id FROM tw__Towar tw " +
                                                                              "LEFT JOIN dbo.tw_Przelicznik przel ON tw.tw_Id = przel.tw_Id " +
                                                                              "cross apply(select top 1 tj_JednId from dbo.tj_Jednostka where tj_Nazwa = przel.tp_JmJednostkaPrzel) as tj_Jednostka " +
                                                                              "WHERE tw.tw_Id = {0} AND tj_Jednostka.tj_JednId in (50011, 50012) " +
                                                                              "AND tw_JednMiary IN(SELECT TOP(1) tj_JednId FROM dbo.tj_Jednostka WHERE tj_Nazwa = 'szt.') " +
                                                                              "AND sgt_UstId in (-1,{1})",
                                                                              towarId, Ustawienia.IdUstawienia), (SqlConnection)Conn, (SqlTransaction)Trans))
                            {
                                var dr = komm.ExecuteReader();
                                while (dr.Read())
                                {
                                    towarIdKomplet = dr.GetInt32(0);
                                }
                                dr.Close();
                            }
                            if (towarId > 0)
                            {
                                // With the option off, every product found is checked; with it on,
                                // only when the query above found the product.
                                if (!Ustawienia.MontazKompletowPodKonfig || towarIdKomplet == towarId)
                                {
                                    InsERT.Towar komplet = subiekt.Towary.Wczytaj(towarId);
                                    // Only kits with zero or negative stock in the configured
                                    // warehouse are assembled. A kit already in stock is left
                                    // alone.
                                    decimal stanKompletu = PobierzStan(komplet.Identyfikator, Ustawienia.Magazyn);
                                    if (komplet.Rodzaj == (int)InsERT.TowarRodzajEnum.gtaTowarRodzajKomplet && komplet.Aktywny && stanKompletu <= 0m)
                                    {
                                        bool skladnikiDostepne = true;
                                        List<TowarDoRW> list = new List<TowarDoRW>();
                                        // Components are read by a 1-based index up to Liczba.
                                        for (int nr = 1; nr <= komplet.Skladniki.Liczba; nr++)
                                        {
                                            InsERT.TwSkladnik skladnik = komplet.Skladniki.Wczytaj(nr);
                                            TowarDoRW item = new TowarDoRW();
                                            // The need is the per-kit amount times the sold
                                            // amount. For example, 2 per kit and 3 sold gives 6.
                                            item.Ilosc = skladnik.Ilosc * linia.Ilosc;
                                            item.Towar = skladnik.TowarId;
                                            item.Komplet = komplet.Identyfikator;
                                            item.SklepId = dokumentSklepId;
                                            decimal stanDostepny = PobierzStanDostepny(skladnik.TowarId, Ustawienia.Magazyn, (SqlConnection)Conn, (SqlTransaction)Trans);
                                            // This subtracts what earlier lines or earlier calls
                                            // already queued for the same component, so the same
                                            // stock is not promised twice. For example, with 10
                                            // available, 6 queued and 6 needed, 10 - 6 = 4 < 6, so
                                            // the component is short.
                                            decimal wKolejce = Enumerable.Sum(Enumerable.Where<TowarDoRW>(TowaryDoRW, (TowarDoRW a) => a.Towar == skladnik.TowarId), (TowarDoRW a) => a.Ilosc);
                                            InsERT.Towar towarSkladnika = subiekt.Towary.Wczytaj(skladnik.TowarId);
                                            bool brakSkladnika = !towarSkladnika.Aktywny || stanDostepny - wKolejce < item.Ilosc;
                                            if (brakSkladnika)
                                            {
                                                // One short or inactive component cancels the whole
                                                // kit. The partly built list is thrown away and
                                                // nothing is queued for this line.
                                                skladnikiDostepne = false;
                                                break;
                                            }
                                            list.Add(item);
                                        }
                                        if (skladnikiDostepne)
                                        {
                                            // Components are queued only after all of them passed.
                                            // The kit receipt uses the sold quantity of the line.
                                            foreach (TowarDoRW item2 in list)
                                            {
                                                TowaryDoRW.Enqueue(item2);
                                            }
                                            TowarDoPW item3 = new TowarDoPW();
                                            item3.Ilosc = linia.Ilosc;
                                            item3.Towar = towarId;
                                            item3.SklepId = dokumentSklepId;
                                            TowaryDoPW.Enqueue(item3);
                                        }
                                    }
                                }
                            }
                        }
                        Marshal.ReleaseComObject(subiekt);
                    }
                    else
                    {
                        // SetConnection returned null, so no line is processed.
                        message.Result = false;
                        message.Msg = $"Problem z połączeniem do programu Subiekt GT.";
                    }
                }
                catch (Exception ex)
                {
                    message.Result = false;
                    // Any exception stops the remaining lines, but items already queued for
                    // earlier lines stay in the queues.
                    message.Msg = SferaGT.GetError(ex.Message);
                }
                // Reached on every path, so the caller always gets a message.
                source.SetResult(message);
            }).Start();
            return source.Task;
        }
    }
}
