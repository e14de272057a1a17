/*
 * Assembles bundle items for customer orders in two steps. MontazKompletow takes one order's lines
 * and checks each line that resolves to an active bundle against warehouse stock. When every
 * component is available, it queues the components on TowaryDoRW and the bundle itself on
 * TowaryDoPW, both tagged with the order's SklepId. ZmontujKomplety later drains both queues for a
 * chosen set of order IDs: it saves one internal issue (RW) with the components, then one internal
 * receipt (PW) with the bundles priced from the issued component values, and deletes the issue
 * again if the receipt cannot be saved. ZmienFlage opens a customer order by Id and hands it to
 * ZapiszFlage.
 */
using calbetro.Core;
using calbetro.Core.ERP.Dokumenty;
using lormeVan.Set.Faktury;
using InsERT.Moria.Asortymenty;
using InsERT.Moria.CennikiICeny;
using InsERT.Moria.Dokumenty.Logistyka;
using InsERT.Moria.Klienci;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.ModelOrganizacyjny;
using InsERT.Moria.Sfera;
using InsERT.Mox.DatabaseAccess;
using InsERT.Mox.ObiektyBiznesowe;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace lormeVan.Set.Zamowienia
{
    public partial class Nexo : IZamowienia, IDisposable
    {
        /// <summary>
        /// Returns a Message that starts as OK/true and is set to false with collected error text
        /// on a failed save or an exception. The RW loop dequeues every entry of TowaryDoRW,
        /// including entries whose SklepId is not in zamDodane; those are dropped without a
        /// document line. The PW loop does the same for TowaryDoPW, but it runs only after the RW
        /// saved.
        /// </summary>
        public Message ZmontujKomplety(List<long> zamDodane, int magazyn)
        {
            Message rMsg = new Message
            {
                Msg = "OK",
                Result = true
            };

            // Cleared here so that an ErrMsg left by an earlier call, for example from
            // MontazKompletow, does not carry over. Errors of this method go into the returned
            // Message instead.
            ErrMsg = string.Empty;

            Konfiguracja rwDomyslnyProfil, pwDomyslnyProfil;
            InsERT.Moria.ModelDanych.Magazyn mag = null;
            IRozchodyWewnetrzne rwView;
            // Per-bundle running totals of component net values taken from the RW lines; the PW
            // step reads them back by bundle Id to price each assembled bundle.
            List<Komplety> kpy = new List<Komplety>();
            try
            {
                // Both queues must hold at least one entry for the selected orders; otherwise
                // nothing is created and both queues are reset. This also guarantees that the
                // first Dequeue of each queue below has an element.
                if (TowaryDoRW.Where(t => zamDodane.Contains(t.SklepId)).Count() > 0 && TowaryDoPW.Where(t => zamDodane.Contains(t.SklepId)).Count() > 0 )
                {
                    ((Uchwyt)Conn).PodajObiektTypu<IStatusyDokumentow>();


                    int idRw = 0;
                    //Dokumenty RW - Towary.
                    rwView = ((Uchwyt)Conn).PodajObiektTypu<IRozchodyWewnetrzne>();
                    rwDomyslnyProfil = ((Uchwyt)Conn).PodajObiektTypu<IKonfiguracje>().DaneDomyslne.RozchodWewnetrzny;

                    // Looked up by Id among all warehouses; the same instance is set on both
                    // documents, so components leave and bundles arrive in one warehouse.
                    // FirstOrDefault yields null if no warehouse has this Id.
                    mag = ((Uchwyt)Conn).PodajObiektTypu<IMagazyny>().Dane.Wszystkie().FirstOrDefault(m => m.Id == magazyn);

                    string nrRw = string.Empty;
                    ((Uchwyt)Conn).PodajObiektTypu<IPodmioty>();

                    using (var document = rwView.Utworz(rwDomyslnyProfil))
                    {

                        document.Dane.Magazyn = mag;
                        document.Dane.Uwagi = "Utworzono automatycznie na podstawie pozycji zamówienie od klienta wymagających montażu kompletów.";
                        document.Dane.FunkcjaWyliczaniaCenyZeStanami = FunkcjeWyliczaniaCenyBazowej.FunkcjaWyliczaniaCenyBazowejWgSredniejWazonejCenyZIstnejacychDostaw_ID;
                        // Dequeued before the loop because the do-while body needs a current
                        // entry; the end of the loop fetches the next entry, or sets null to stop.
                        TowarDoRW tnRW = TowaryDoRW.Dequeue();
                        do
                        {
                            if (zamDodane.Contains(tnRW.SklepId))
                            {
                                var item = document.Pozycje.Dodaj(tnRW.Towar, tnRW.Ilosc, tnRW.JM);
                                // Component lines are totalled by the bundle they belong to, not
                                // by component. For example, two components of bundle X worth 30
                                // and 20 net leave one Komplety entry for X holding 50.
                                var pominKomplet = kpy.Where(k => k.Komplet.Id == tnRW.Komplet.Id).FirstOrDefault();
                                if (pominKomplet != null)
                                {
                                    var w = item.PodajWartosc();
                                    pominKomplet.PoRabacie += w.NettoPoRabacie;
                                    pominKomplet.PrzedRabatem += w.NettoPrzedRabatem;
                                }
                                else
                                {
                                    var w = item.PodajWartosc();
                                    kpy.Add(new Komplety { Komplet = tnRW.Komplet, PoRabacie = w.NettoPoRabacie, PrzedRabatem = w.NettoPrzedRabatem });
                                }
                            }
                            if (TowaryDoRW.Count > 0)
                            {
                                tnRW = TowaryDoRW.Dequeue();
                            }
                            else
                            {
                                tnRW = null;
                            }
                        }
                        while (tnRW != null);


                        // On failure rMsg.Result becomes false, so the PW step is skipped and
                        // TowaryDoPW keeps its entries.
                        if (!document.Zapisz())
                        {
                            rMsg.Msg = string.Empty;
                            string errKlucze = string.Empty;

                            // Each error is appended as "OK", a tab and 0, then the severity, a
                            // tab and the text, then the symbol or an empty line. If the save
                            // reported no errors, a generic message is used instead.
                            foreach (Rozszerzenia.BladInfo blad in Rozszerzenia.PodajBledy(((Uchwyt)Conn), document))
                            {
                                if (!string.IsNullOrEmpty(blad.Symbol))
                                {
                                    errKlucze += $"OK\t0\n{blad.Waznosc}\t{blad.Tresc}\n{blad.Symbol}\n";
                                }
                                else
                                {
                                    errKlucze += $"OK\t0\n{blad.Waznosc}\t{blad.Tresc}\n\n";
                                }
                            }
                            if (errKlucze == string.Empty)
                            {
                                rMsg.Msg = "Zapis nie powiódł się";
                                rMsg.Result = false;
                            }
                            else
                            {
                                rMsg.Msg = $"Zapis nie powiódł się.\nInformacje:\n" + errKlucze;
                                rMsg.Result = false;
                            }
                        }
                        else
                        {
                            // The RW number is quoted in the PW remarks, and its Id is kept so the
                            // RW can be found and deleted if the PW fails.
                            nrRw = document.Dane.NumerWewnetrzny.PelnaSygnatura;

                            idRw = document.Dane.Id;
                        }
                    }

                    //Dokument PW - Komplety.
                    if (rMsg.Result)
                    {
                        var pwView = ((Uchwyt)Conn).PodajObiektTypu<IPrzychodyWewnetrzne>();
                        {
                            pwDomyslnyProfil = ((Uchwyt)Conn).PodajObiektTypu<IKonfiguracje>().DaneDomyslne
                                .PrzychodWewnetrzny;
                            using (var pwDocument = pwView.Utworz(pwDomyslnyProfil))
                            {
                                pwDocument.Dane.Magazyn = mag;

                                pwDocument.Dane.Uwagi =
                                    $"Utworzono automatycznie na podstawie pozycji zamówienie od klienta wymagających montażu kompletów z dokumentu magazynowego nr: {nrRw}.";

                                // Total bundle quantity per bundle Id across the selected orders;
                                // for example, orders with 1 and 2 of bundle X give 3. It is built
                                // before the queue is drained, since the loop below empties it.
                                var iloscKompletow = TowaryDoPW.Where(t => zamDodane.Contains(t.SklepId)).GroupBy(t => t.Towar.Id).ToDictionary(g => g.Key, g => g.Sum(t => t.Ilosc));
                                TowarDoPW tnPW = TowaryDoPW.Dequeue();
                                do
                                {
                                    if (zamDodane.Contains(tnPW.SklepId))
                                    {
                                        var item = pwDocument.Pozycje
                                        .Dodaj(tnPW.Towar, tnPW.Ilosc, tnPW.JM);
                                        // PW lines are matched to kpy by their own Towar Id, which
                                        // MontazKompletow sets to the same bundle it stores as
                                        // Komplet on the component entries. A bundle line with no
                                        // kpy entry gets no price set here.
                                        var komplet = kpy.Where(k => k.Komplet.Id == tnPW.Towar.Id).FirstOrDefault();
                                        if (komplet != null)
                                        {
                                            // The summed component value is split per unit, e.g.
                                            // 50 over quantity 2 gives 25. If two lines of the
                                            // same bundle exist, each line divides the shared
                                            // total by the bundle's combined quantity.
                                            item.Cena.NettoPrzedRabatem = komplet.PrzedRabatem / iloscKompletow[tnPW.Towar.Id];
                                            item.Cena.NettoPoRabacie = komplet.PoRabacie / iloscKompletow[tnPW.Towar.Id];
                                        }
                                    }
                                    if (TowaryDoPW.Count > 0)
                                    {
                                        tnPW = TowaryDoPW.Dequeue();
                                    }
                                    else
                                    {
                                        tnPW = null;
                                    }
                                }
                                while (tnPW != null);

                                // A failure here both sets the message and triggers the deletion
                                // of the already saved RW below.
                                if (!pwDocument.Zapisz())
                                {
                                    string errKlucze = string.Empty;

                                    foreach (Rozszerzenia.BladInfo blad in Rozszerzenia.PodajBledy(((Uchwyt)Conn), pwDocument))
                                    {
                                        if (!string.IsNullOrEmpty(blad.Symbol))
                                        {
                                            errKlucze += $"OK\t0\n{blad.Waznosc}\t{blad.Tresc}\n{blad.Symbol}\n";
                                        }
                                        else
                                        {
                                            errKlucze += $"OK\t0\n{blad.Waznosc}\t{blad.Tresc}\n\n";
                                        }
                                    }
                                    if (errKlucze == string.Empty)
                                    {
                                        rMsg.Msg = "Zapis nie powiódł się";
                                        rMsg.Result = false;
                                    }
                                    else
                                    {
                                        rMsg.Msg = $"Zapis nie powiódł się.\nInformacje:\n" + errKlucze;
                                        rMsg.Result = false;
                                    }
                                }

                                //eksport pw rollback
                                if (!rMsg.Result)
                                {
                                    // Undoes the saved RW by finding it by Id among all RW
                                    // documents, opening it and deleting it. If the deletion
                                    // fails, rollback text is appended to the PW error message.
                                    var dokRW = rwView.Dane.Wszystkie()
                                    .FirstOrDefault(d => d.Id == idRw);

                                    var dok = rwView.Znajdz(dokRW);
                                        if (!dok.Usun())
                                        {
                                            string errKlucze = string.Empty;

                                            foreach (Rozszerzenia.BladInfo blad in Rozszerzenia.PodajBledy(((Uchwyt)Conn), pwDocument))
                                            {
                                                if (!string.IsNullOrEmpty(blad.Symbol))
                                                {
                                                    errKlucze += $"OK\t0\n{blad.Waznosc}\t{blad.Tresc}\n{blad.Symbol}\n";
                                                }
                                                else
                                                {
                                                    errKlucze += $"OK\t0\n{blad.Waznosc}\t{blad.Tresc}\n\n";
                                                }
                                            }
                                            rMsg.Msg += $"Błąd rollback: PW:\n{nrRw}\nInformacje:\n{errKlucze}";
                                        }
                                }
                            }
                        }
                    }
                }
                else //żadne pozycje z ZO nie ą złożone z kilku towarów
                {
                    // Reached when either queue has no entry for the selected orders. The new
                    // empty queues drop everything queued so far, including entries of orders not
                    // in zamDodane.
                    TowaryDoPW = new Queue<TowarDoPW>();
                    TowaryDoRW = new Queue<TowarDoRW>();
                }
            }
            catch (Exception ex)
            {
                // Any exception from the lookups, the document creation or the saves ends here,
                // with Result false and the stack trace kept in the Message.
                rMsg.Result = false;
                rMsg.Msg = "Błąd połączenia: " + ex.Message;
                rMsg.StackTrace = ex.StackTrace;
            }

            return rMsg;
        }

        /// <summary>
        /// Does anything only when MontazKompletow is enabled in the line settings. For each order
        /// line that resolves to an active bundle, it collects all components first and queues them
        /// only together, followed by the bundle on TowaryDoPW. Every entry carries
        /// dokumentSklepId, which ZmontujKomplety later filters on.
        /// </summary>
        private void MontazKompletow(List<Linia> Linie, Opcje.Linia Ustawienia, long dokumentSklepId)
        {
            if (Ustawienia.MontazKompletow)
            {
                var sfAsort = ((Uchwyt)Conn).PodajObiektTypu<IAsortymenty>();
                var rodzajeAsortymentuView = ((Uchwyt)Conn).PodajObiektTypu<IRodzajeAsortymentu>();

                try
                {
                    // Inactive assortments, loaded once; a bundle or component found in this list
                    // is not assembled.
                    List<Asortyment> asorty = sfAsort.Dane.Nieaktywne().ToList();
                    // The loop below runs only if this connection, switched to EprDB, is open.
                    using (var _conn = new SqlConnection(Ustawienia.ConnStr))
                    {
                        _conn.Open();
                        _conn.ChangeDatabase(Ustawienia.EprDB);
                        if (_conn.State == ConnectionState.Open)
                        {
                            foreach (Linia itm in Linie)
                            {
                                bool nieAktywny = false;
                                string nieaktywnyMsg = string.Empty;
                                // Resolves the order line to an assortment; lines with no match
                                // are skipped.
                                Asortyment item = SzukajSymbolu(1, itm, sfAsort, Ustawienia, out nieAktywny, out nieaktywnyMsg);
                                if (item != null)
                                {
                                    // nrOfRows stays 0, so when MontazKompletowPodKonfig is set
                                    // the condition below is false and the line is not assembled.
                                    int nrOfRows = 0;
                                    Asortyment test = asorty.Where(a => a.Id == item.Id).FirstOrDefault();
                                    // Only assortments of the default bundle kind that are not in
                                    // the inactive list are assembled.
                                    if (item.Rodzaj.Id == rodzajeAsortymentuView.DaneDomyslne.Komplet.Id && test == null)
                                    {
                                        if (!Ustawienia.MontazKompletowPodKonfig || nrOfRows == 1)
                                        {
                                            bool complete = true;
                                            List<TowarDoRW> _towaryDoRW = new List<TowarDoRW>();

                                            foreach (SkladnikKompletu s in item.SkladnikiKompletu)
                                            {
                                                Asortyment sktest = asorty.Where(a => a.Id == s.Skladnik.Id).FirstOrDefault();
                                                // The needed component quantity is the per-bundle
                                                // quantity times the number of bundles ordered; for
                                                // example, 2 per bundle and 3 ordered give 6.
                                                TowarDoRW towRW = new TowarDoRW()
                                                {
                                                    Ilosc = s.Ilosc * itm.Ilosc,

                                                    JM = s.JednostkaMiaryAsortymentu,

                                                    Towar = s.Skladnik,

                                                    Komplet = item,

                                                    SklepId = dokumentSklepId
                                                };

                                                // Stock is summed over the stock records of the
                                                // warehouse in Ustawienia.Magazyn, and quantities of
                                                // this component already queued by earlier lines or
                                                // documents count against it. For example, stock 10
                                                // with 6 already queued cannot cover another 6,
                                                // since 10 < 12.
                                                var skladnikIloscNaMagazynie = s.Skladnik.StanyMagazynowe.Where(s1 => s1.Magazyn.Id == Ustawienia.Magazyn).Sum(s2 => s2.Ilosc);

                                                decimal QtyWQueue = TowaryDoRW.Where(t => t.Towar.Id == s.Skladnik.Id).Sum(t1 => t1.Ilosc);

                                                // One inactive or short component stops the check
                                                // and marks the whole bundle as not assemblable, so
                                                // none of its components are queued.
                                                if ((sktest != null) || skladnikIloscNaMagazynie < (towRW.Ilosc + QtyWQueue))
                                                {
                                                    complete = false;
                                                    break;
                                                }
                                                _towaryDoRW.Add(towRW);
                                            }

                                            if (complete)
                                            {
                                                foreach (TowarDoRW tw in _towaryDoRW)
                                                {
                                                    TowaryDoRW.Enqueue(tw);
                                                }


                                                // The PW line uses the order line's unit only when
                                                // the bundle defines a unit with that symbol,
                                                // CzyJednostkaSubiekta is off and that unit differs
                                                // from the sales unit; otherwise it uses the sales
                                                // unit. The quantity is taken unchanged from the
                                                // order line in both cases.
                                                JednostkaMiaryAsortymentu jm = item.JednostkiMiar.Where(j => j.Symbol == itm.JMs).FirstOrDefault();

                                                if (jm != null && !Ustawienia.CzyJednostkaSubiekta && item.JednostkaSprzedazy.JednostkaMiary.Symbol != itm.JMs)
                                                {
                                                    TowaryDoPW.Enqueue(new TowarDoPW
                                                    {
                                                        JM = jm,
                                                        Ilosc = itm.Ilosc,
                                                        Towar = item,
                                                        SklepId = dokumentSklepId
                                                    });
                                                }
                                                else
                                                {
                                                    TowaryDoPW.Enqueue(new TowarDoPW
                                                    {
                                                        JM = item.JednostkaSprzedazy,
                                                        Ilosc = itm.Ilosc,
                                                        Towar = item,
                                                        SklepId = dokumentSklepId
                                                    });
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are recorded in ErrMsg rather than thrown; entries enqueued for
                    // earlier lines stay in the queues.
                    ErrMsg = "Fail in IZamowia: " + ex.Message;
                }
            }
        }

        public Message MontazKompletowSpozaZamowien(Opcje.Linia Ustawienia, int magazyn)
        {
            return new Message
            {
                Result = false,
                Msg = "Brak lub Błąd ustawień"
            };
        }

        public bool ObliczRotacje(List<Linia> linie, Opcje.Linia ustawienia, Opcje.Dokument ustawieniaDokument)
        {
            return true;
        }
        public void DodajMMDoKolejki(WspolczynnikRotacji rotacja) { }

        public bool WykonajMMPoRotacji(Opcje.MM Ustawienia, string numerZamowienia)
        {
            return true;
        }

        /// <summary>
        /// Returns false with ErrMsg set when no customer order has this Id or when an exception
        /// occurs; otherwise it returns what ZapiszFlage returns. numer is filled from the order's
        /// full number before the order is opened, so it can be set even when the result is false.
        /// </summary>
        public bool ZmienFlage(int dokId, int status, int idUstawienia, int UzytkownikId, string Dostawa, string Platnosc, int FlagaId, out string numer)
        {
            InsERT.Moria.Dokumenty.Logistyka.IZamowieniaOdKlientow view = null;
            InsERT.Moria.ModelDanych.DokumentZK element = null;
            bool result = false;
            numer = string.Empty;
            try
            {
                view = ((Uchwyt)Conn).PodajObiektTypu<IZamowieniaOdKlientow>();
                element = view.Dane.Wszystkie().FirstOrDefault(d => d.Id == dokId);
                if (element == null)
                {
                    ErrMsg = "Brak dokumentu o Id: " + dokId;
                    result = false;
                }
                else
                {
                    numer = element.NumerWewnetrzny.PelnaSygnatura;
                    // The opened order object is disposed when ZapiszFlage finishes, even if it
                    // throws.
                    using (var doc = view.Znajdz(element))
                    {
                        result = ZapiszFlage(doc, status, idUstawienia, Platnosc, Dostawa, FlagaId);
                    }
                }
            }
            catch (Exception ex)
            {
                result = false;
                ErrMsg = "Fail in IZamowenia: " + ex.Message;
            }
            finally
            {
                view = null;
                element = null;
            }

            return result;
        }
    }


}
