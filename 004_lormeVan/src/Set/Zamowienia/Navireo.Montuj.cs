/*
 * Decides which kit products in a list of order lines can be assembled from warehouse stock, and
 * queues stock-out (RW) entries for their components and stock-in (PW) entries for the kits. Each
 * line's product number comes from SzukajSymbolu. Its Konfigurowalny flag is read from tw_Towar
 * over the shared Conn and Trans. The kit and its components are then loaded through the Navireo
 * COM object. The TowaryDoRW and TowaryDoPW queues persist on the instance, so quantities queued
 * by earlier lines or calls count against stock in later checks. The outcome is always handed back
 * through the TaskCompletionSource rather than thrown.
 */
using System;
using System.Collections.Generic;
using InsERT;
using System.Data.SqlClient;
using System.Linq;
using calbetro.Core.ERP.Dokumenty;
using lormeVan.Set.Faktury;
using lormeVan.Set.Connection;
using System.Threading.Tasks;

namespace lormeVan.Set.Zamowienia
{
    public partial class Navireo : IZamowienia, IDisposable
    {
        #region Montaż PW/RW

        public void Montuj(List<calbetro.Core.ERP.Dokumenty.Linia> linie, Opcje.Linia Ustawienia, long dokumentSklepId, TaskCompletionSource<Message> source)
        {
            // The message starts as success; only a failed connection or a caught exception turns
            // Result to false.
            Message msg = new Message { Msg = $"{MessageC.MontazInformacja} {MessageC.OptDod}", Result = true, Id = 0, StackTrace = string.Empty };
            InsERT.Navireo Navireo = null;
            try
            {
                Navireo = SetConnection();
                if (Navireo != null)
                {
                    foreach (var itemL in linie)
                    {
                        bool towarKomp = false;
                        string symbolProdukt = string.Empty;
                        // A positive number means the product was found; zero or less skips the
                        // line.
                        int whereOperator = SzukajSymbolu(1, itemL, Ustawienia, out towarKomp, out symbolProdukt);
                        int? Konfigurowalny = 0;
                        using (var command = new SqlCommand(@"SELECT	Konfigurowalny FROM tw_Towar WHERE Numer = @Numer", (SqlConnection)Conn, (SqlTransaction)Trans))
                        {
                            command.Parameters.AddWithValue("@Numer", whereOperator);
                            command.Parameters.AddWithValue("@IdUstawienia", Ustawienia.IdUstawienia);
                            // When there are several rows, the last one wins; when there are none,
                            // Konfigurowalny stays 0.
                            SqlDataReader reader = command.ExecuteReader();
                            while (reader.Read())
                            {
                                Konfigurowalny = reader.GetInt32(0);
                            }
                            reader.Close();
                        }
                        // Jeżeli znajdzie produkt po symbolu z Sfery
                        if (whereOperator > 0)
                        {
                            // With MontazKompletowPodKonfig off, every found product goes on; with
                            // it on, only products flagged Konfigurowalny == 1 do.
                            if (!Ustawienia.MontazKompletowPodKonfig || Konfigurowalny == 1)
                            {
                                var towar = (InsERT.Towar)Navireo.TowaryManager.Wczytaj(whereOperator);
                                if (towar.Rodzaj == (int)TowarRodzajEnum.gtaTowarRodzajKomplet && towar.Aktywny)
                                {
                                    var towaryDozap = true;
                                    var towaryDoRW = new List<TowarDoRW>();
                                    // Components are read by a 1-based index up to Liczba.
                                    for (int i = 1; i <= towar.Skladniki.Liczba; i++)
                                    {
                                        var skladnik = (TwSkladnik)towar.Skladniki.Wczytaj(i);
                                        var towarDoRW = new TowarDoRW();
                                        // The demand scales with the line, e.g. 2 of a component
                                        // per kit times 3 kits gives 6.
                                        towarDoRW.Ilosc = skladnik.Ilosc * itemL.Ilosc;
                                        towarDoRW.Towar = skladnik.TowarId;
                                        towarDoRW.SklepId = dokumentSklepId;
                                        var ilosc = (decimal)CheckStan(skladnik.TowarId, Ustawienia.Magazyn, (SqlConnection)Conn, (SqlTransaction)Trans);
                                        // Counts what is already queued for RW for this component,
                                        // so stock is checked against the cumulative demand, not
                                        // just this line.
                                        var dodanyTowar = TowaryDoRW.Where(x => x.Towar == skladnik.TowarId).Sum(x => x.Ilosc);
                                        var towarT = (InsERT.Towar)Navireo.TowaryManager.Wczytaj(skladnik.TowarId);
                                        // E.g. stock 10, need 6, already queued 5: 10 < 11, so the
                                        // kit is rejected. One inactive or short component stops
                                        // the loop.
                                        if (!towarT.Aktywny || ilosc < towarDoRW.Ilosc + dodanyTowar)
                                        {
                                            towaryDozap = false;
                                            break;
                                        }
                                        else
                                            towaryDoRW.Add(towarDoRW);
                                    }

                                    #region Towary do RW

                                    // The whole kit is queued or none of it is: components go to
                                    // RW and the kit itself goes to PW.
                                    if (towaryDozap)
                                    {
                                        foreach(var itemT in towaryDoRW)
                                        {
                                            TowaryDoRW.Enqueue(itemT);
                                        }
                                        // The PW entry is the kit product with the order line's
                                        // quantity.
                                        TowaryDoPW.Enqueue(new TowarDoPW() 
                                        { 
                                            Ilosc = itemL.Ilosc, 
                                            Towar = whereOperator, 
                                            SklepId = dokumentSklepId 
                                        });
                                    }
                                    #endregion
                                }
                            }
                        }
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(Navireo);
                }
                else
                {
                    msg.Result = false;
                    msg.Msg = MessageC.ErrorConnection;
                }
            }
            catch (Exception ex)
            {
                msg.Result = false;
                msg.Msg = SferaGT.GetError(ex.Message);
            }
            // Runs after success, connection failure or a caught exception, so the awaiting side
            // always gets a message.
            source.SetResult(msg);
        }

        #endregion
    }
}
