/*
 * Turns queued component issues and finished-set receipts for selected shop orders into two
 * Subiekt GT warehouse documents: an RW that issues the components and a PW that receives the
 * assembled sets. The work runs on a thread-pool task, and its outcome is handed back through a
 * TaskCompletionSource, so callers just await a Message. Both shared queues of the partial class
 * are consumed here. The RW pass must run first because it totals component values per set, which
 * the PW pass turns into unit prices. If the PW fails, the saved RW is deleted again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

using calbetro.Context;
using InsERT;                 // subiekt_api
using lormeVan.Set.Faktury;
using lormeVan.Set.Zamowienia;
using lormeVan.Set.Connection;

namespace lormeVan.Set.Zamowienia
{
    public partial class SubiektGT : IZamowienia, IDisposable
    {
        /// <summary>
        /// zamDodane holds the SklepId values to process, and magazyn is the warehouse id set on
        /// the Subiekt session before any document is created.
        /// </summary>
        public async Task<Message> AddToWarehouse(List<long> zamDodane, int magazyn)
        {
            var source = new TaskCompletionSource<Message>();
            Task.Run(delegate
            {
                // Starts as success and is switched to failure by any step below; it is always
                // delivered through SetResult, even after an exception.
                Message result = new Message
                {
                    Msg = "Utworzono dokumenty",
                    Result = true,
                    Id = 0,
                    StackTrace = ""
                };

                InsERT.Subiekt subiekt = null;
                try
                {
                    List<SumaSkladnikow> ceny = new List<SumaSkladnikow>();
                    subiekt = SetConnection();
                    if (subiekt != null)
                    {
                        subiekt.MagazynId = magazyn;

                        // Documents are built only when each queue holds at least one entry for a
                        // listed order; otherwise both queues are emptied without creating
                        // anything.
                        if (TowaryDoRW.Where(t => zamDodane.Contains(t.SklepId)).Count() > 0 && TowaryDoPW.Where(t => zamDodane.Contains(t.SklepId)).Count() > 0)
                        {
                            TowarDoRW twRW = null;
                            int dokumentRwId = 0;
                            var dokRW = subiekt.SuDokumentyManager.DodajRW();
                            dokRW.Uwagi = "Rozchód na potrzeby realizacji zamówień sklepowych.";
                            var RwNumer = "";

                            // The whole queue is drained, not just the matching entries: entries
                            // for orders outside zamDodane are dequeued and dropped.
                            twRW = TowaryDoRW.Dequeue();
                            try
                            {
                                do
                                {
                                    if (zamDodane.Contains(twRW.SklepId))
                                    {
                                        var poz = dokRW.Pozycje.Dodaj(twRW.Towar);
                                        poz.IloscJm = twRW.Ilosc;
                                        // Sums the net value per set (Komplet), so components with
                                        // the same Komplet add up. For example, 2 × 10.00 and 1 ×
                                        // 5.50 give 25.50.
                                        decimal wart = poz.CenaNettoPoRabacie * (decimal)twRW.Ilosc;
                                        var op = ceny.Where(a => a.Komplet == twRW.Komplet).FirstOrDefault();
                                        if (op != null)
                                            op.Suma += wart;
                                        else
                                            ceny.Add(new SumaSkladnikow { Suma = wart, Komplet = twRW.Komplet });
                                    }
                                    if (TowaryDoRW.Count > 0)
                                        twRW = TowaryDoRW.Dequeue();
                                    else
                                        twRW = null;
                                } while (twRW != null);

                                // The id and full number are kept so the PW remarks can cite the
                                // RW and the RW can be reloaded for deletion if the PW fails.
                                dokRW.Zapisz();
                                dokumentRwId = dokRW.Identyfikator;
                                RwNumer = dokRW.NumerPelny;
                            }
                            catch (Exception e)
                            {
                                // A failed RW is not saved, so the PW stage below is skipped and
                                // there is nothing to delete.
                                result.Result = false;
                                result.Msg = "Ups... coś poszło nie tak podczas tworzenia dokumentu RW. Opis błędu: " + e.Message;
                            }

                            if (result.Result)
                            {
                                // PW

                                TowarDoPW twPW = null;
                                var dokPW = subiekt.SuDokumentyManager.DodajPW();
                                dokPW.Uwagi = string.Format("Przyjęcie towaru na magazyn na podstawie dokumentu RW {0}", RwNumer);
                                twPW = TowaryDoPW.Dequeue();
                                try
                                {
                                    do
                                    {
                                        if (zamDodane.Contains(twPW.SklepId))
                                        {
                                            var poz = dokPW.Pozycje.Dodaj(twPW.Towar);
                                            poz.IloscJm = twPW.Ilosc;
                                            // The PW item's Towar is matched against the Komplet
                                            // collected from RW items. With the 25.50 total above
                                            // and a PW quantity of 3, the net price becomes 8.50.
                                            // A set with no total, or a total of zero, keeps the
                                            // price Subiekt assigns.
                                            var op = ceny.Where(a => a.Komplet == twPW.Towar).FirstOrDefault();
                                            if (op != null)
                                                if (op.Suma > 0)
                                                    poz.CenaNettoPrzedRabatem = Math.Round(op.Suma / twPW.Ilosc, 2);
                                        }
                                        if (TowaryDoPW.Count > 0)
                                            twPW = TowaryDoPW.Dequeue();
                                        else
                                            twPW = null;
                                    } while (twPW != null);
                                    dokPW.Zapisz();
                                }
                                catch (Exception e)
                                {
                                    // This includes a zero PW quantity, since the division above
                                    // would throw and land here.
                                    result.Result = false;
                                    result.Msg = "Ups... coś poszło nie tak podczas tworzenia dokumentu PW. Opis błędu: " + e.Message;
                                }

                                if (!result.Result)
                                {
                                    // usuwanie dokumentu RW (jezeli wystapil blad)
                                    try
                                    {
                                        // Reloads the RW saved above by its identifier and deletes
                                        // it, so an RW is not left without its matching PW.
                                        subiekt.SuDokumentyManager.WczytajDokument(dokumentRwId)
                                               .Usun(false);
                                    }
                                    catch (Exception e)
                                    {
                                        // Appended to the existing message, so the caller sees
                                        // both the PW failure and the failed deletion.
                                        result.Msg += string.Format("Wystąpił błąd podczas usówania dokumenu RW nr {0}.Informacja: {1}", RwNumer, e.Message);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Resets both queues so entries that belong to no listed order do not
                            // carry over to later calls.
                            TowaryDoPW = new Queue<TowarDoPW>();
                            TowaryDoRW = new Queue<TowarDoRW>();
                        }

                        // Releases the COM reference to the Subiekt session once the document work
                        // has finished.
                        Marshal.ReleaseComObject(subiekt);
                    }
                    else
                    {
                        result.Result = false;
                        result.Msg = "Połączenie z programem Subiekt zakończone niepowodzeniem.";
                    }
                }
                catch (Exception e)
                {
                    result.Result = false;
                    // Connection or API exceptions are translated by SferaGT.GetError into the
                    // message returned to the caller.
                    result.Msg = SferaGT.GetError(e.Message);

                }
                source.SetResult(result);
            });
            return await source.Task;
        }
    }
}
