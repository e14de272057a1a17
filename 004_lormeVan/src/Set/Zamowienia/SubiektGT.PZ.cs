/*
 * Creates and removes documents in Subiekt GT through its COM automation objects: a PZ receipt,
 * deletion of an existing document, and MM transfers grouped by main warehouse. DodajPZ and
 * DeleteOrder get a session from SetConnection, work on a SuDokument, then call Zakoncz and
 * release the COM object. TransMM instead builds its own GT launcher from ConnectionInfo and
 * starts the session itself. Outcomes come back as a Faktury.Message, a bool, or a task that is
 * already completed, and error text is stored in the class members ErrMsg and EventID.
 */
using calbetro.Core.ERP.Dokumenty;
using InsERT;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace lormeVan.Set.Zamowienia
{
    /// <summary>
    /// Obsługa Subiekta
    /// </summary>
    public partial class SubiektGT : IZamowienia, IDisposable
    {
        /// <summary>
        /// Builds one PZ in warehouse warehousePZ at price level cenaId, in currency waluta at rate
        /// 1, saves it and reports its id and full number. All work runs synchronously before
        /// returning, and errors are never thrown: they are written into the returned message.
        /// </summary>
        public Task<Faktury.Message> DodajPZ(int warehousePZ, int cenaId, bool obliczNetto, string waluta)
        {
            // The result is set once at the end, so callers get a task that is already completed.
            var source = new TaskCompletionSource<Faktury.Message>();

            // The message starts as a success with Id 0; only a save or a recovered existing
            // document changes Id.
            var msg = new Faktury.Message { Msg = "DodajPZ", Result = true, Id = 0, StackTrace = string.Empty };

            Subiekt subiekt = null;

            try
            {
                subiekt = SetConnection();
                if (subiekt != null)
                {
                    // The session's warehouse is set before the PZ is created through the
                    // documents manager.
                    subiekt.MagazynId = warehousePZ;
                    SuDokument suDok = null;
                    suDok = (SuDokument)subiekt.SuDokumentyManager.DodajPZ();

                    try
                    {
                        suDok.Tytul = "emo World";
                        suDok.Uwagi = string.Empty;
                        suDok.PoziomCenyId = cenaId;
                        // Exactly one of the net and gross flags is set true, chosen by
                        // obliczNetto, and both are always assigned.
                        if (obliczNetto)
                        {
                            suDok.LiczonyOdCenNetto = true;
                            suDok.LiczonyOdCenBrutto = false;
                        }
                        else
                        {
                            suDok.LiczonyOdCenNetto = false;
                            suDok.LiczonyOdCenBrutto = true;
                        }
                        suDok.DataWystawienia = DateTime.Now;
                        suDok.DataMagazynowa = DateTime.Now;
                        suDok.DataOtrzymania = DateTime.Now;
                        suDok.WalutaSymbol = waluta;
                        suDok.WalutaKurs = 1;
                        suDok.TerminRealizacji = DateTime.Now;
                        // Both optional COM arguments are omitted with Type.Missing. The loop
                        // takes only the first contractor and breaks. If the collection is null or
                        // empty, kontrahent stays null, so reading Identyfikator on the next step
                        // throws and the inner catch reports it.
                        KontrahenciKolekcja kon = subiekt.KontrahenciManager.OtworzKolekcje(Type.Missing, Type.Missing);
                        InsERT.Kontrahent kontrahent = null;
                        if (kon != null)
                        {
                            if (kon.Liczba > 0)
                            {
                                foreach (InsERT.Kontrahent kk in kon)
                                {
                                    kontrahent = kk;
                                    break;
                                }
                            }
                        }
                        suDok.KontrahentId = kontrahent.Identyfikator;
                        suDok.StatusDokumentu = SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;
                        // Przelicz recalculates the document before it is saved.
                        if (msg.Result) suDok.Przelicz();

                        if (msg.Result)
                        {
                            // Identifier, number and dates are read after Zapisz and before
                            // Zamknij. Msg is replaced by the document's full number, and both
                            // DocumentDate and PaymentDate take the issue date.
                            suDok.Zapisz();
                            msg.Id = (int)suDok.Identyfikator;
                            msg.Msg = suDok.NumerPelny;
                            msg.DocumentDate = suDok.DataWystawienia;
                            msg.PaymentDate = suDok.DataWystawienia;
                            suDok.Zamknij();
                            msg.Result = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        msg.Result = false;
                        // This case handles an error whose text carries the Sprzedawca filter. The
                        // message is split on spaces and scanned for a token containing
                        // "Following" followed by "PrimaryId". The token after that is used as the
                        // key. For example, "... Following PrimaryId K7 ..." gives Msg "K7". If a
                        // document with that key loads, the call is reported as a success with
                        // that document's id.
                        if (ex.Message.Contains("-2147217900") && ex.Message.Contains("[Sprzedawca] = N'subiekt'"))
                        {
                            string[] es = ex.Message.Split(' ');
                            // i tracks the index of s so the neighbouring tokens can be read.
                            int i = 0;
                            foreach (string s in es)
                            {
                                if (s.Contains("Following"))
                                {
                                    if (es[i + 1] == "PrimaryId")
                                    {
                                        msg.Msg = es[i + 2];
                                        SuDokument suDokIstniejacy = (SuDokument)subiekt.SuDokumentyManager.Wczytaj(string.Format("[Sprzedawca] = N'{0}'", msg.Msg));
                                        if (suDokIstniejacy != null)
                                        {
                                            msg.Result = true;
                                            msg.Id = (int)suDokIstniejacy.Identyfikator;
                                        }
                                        else
                                        {
                                            msg.Result = false;
                                            msg.Msg = ex.Message;
                                        }
                                    }
                                }
                                i++;
                            }
                        }
                        else if (ex.Message.Contains("0x800402"))
                        {
                            // The text after the first colon, trimmed, is looked up with
                            // Error.GetError. For "x: y", the lookup gets "y". An empty or null
                            // lookup keeps the raw exception message.
                            string error = lormeVan.Set.Connection.Error.GetError(ex.Message.Split(':')[1].Trim());

                            if (string.IsNullOrEmpty(error))
                            {
                                msg.Msg = ex.Message;
                            }
                            else
                            {
                                msg.Msg = error;
                            }
                        }
                        else
                        {
                            msg.Msg = ex.Message;
                        }

                        // Every error branch also stores the stack trace.
                        msg.StackTrace = ex.StackTrace;
                    }
                    // Zakoncz runs after a saved document or a handled document error. It is not
                    // reached when SetConnection, the warehouse assignment or DodajPZ throws.
                    subiekt.Zakoncz();
                }
                else
                {
                    msg.Result = false;
                    msg.Msg = "Brak połączenia";
                }
            }
            catch (Exception ex)
            {
                // Same error mapping as the inner handler, for failures outside document editing,
                // including Zakoncz.
                msg.Result = false;

                if (ex.Message.Contains("0x800402"))
                {
                    string error = lormeVan.Set.Connection.Error.GetError(ex.Message.Split(':')[1].Trim());

                    if (string.IsNullOrEmpty(error))
                    {
                        msg.Msg = ex.Message;
                    }
                    else
                    {
                        msg.Msg = error;
                    }
                }
                else
                {
                    msg.Msg = ex.Message;
                }

                msg.StackTrace = ex.StackTrace;
            }

            // The COM object is released on every path where a session was obtained.
            if (subiekt != null) Marshal.ReleaseComObject(subiekt);

            source.SetResult(msg);

            return source.Task;
        }

        /// <summary>
        /// Loads the document by dane.Id in warehouse dane.Magazyn and deletes it with Usun(false).
        /// Returns true only when that succeeds. Otherwise it returns false and leaves the reason
        /// in ErrMsg.
        /// </summary>
        public bool DeleteOrder(Dane dane)
        {
            bool zwrot = true;

            Subiekt subiekt = null;
            try
            {
                subiekt = SetConnection();
                if (subiekt != null)
                {
                    subiekt.MagazynId = dane.Magazyn;
                    SuDokument suDok = null;

                    suDok = (SuDokument)subiekt.SuDokumentyManager.Wczytaj(dane.Id);

                    // When nothing loads, EventID 28 is set. The else branch below then overwrites
                    // ErrMsg with the Id-based text.
                    if (suDok == null)
                    {
                        zwrot = false;
                        EventID = 28;
                        ErrMsg = string.Format("Zamówienie: {0} nie istnieje w Subiekcie", dane.NrPelnyOryg);
                    }

                    // Only a positive Id leads to deletion. Zero or a negative Id falls to the
                    // else branch.
                    if (dane.Id > 0)
                        suDok = (SuDokument)subiekt.SuDokumentyManager.Wczytaj(dane.Id);

                    if (dane.Id > 0 && suDok != null)
                    {
                        suDok.Usun(false);
                    }
                    else
                    {
                        zwrot = false;
                        ErrMsg = string.Format("Zamówienie: {0} nie istnieje w Subiekcie", dane.Id);
                    }

                    subiekt.Zakoncz();
                }
                else
                {
                    zwrot = false;
                    // The Id is prefixed to whatever ErrMsg already held.
                    ErrMsg = string.Format("Zamówienie: {0} {1}, ", dane.Id, ErrMsg);
                }
            }
            catch (Exception ex)
            {
                ErrMsg = string.Format("Nr zamówienia: {0}, błąd: {1}", dane.NrPelnyOryg, ex.Message);
                zwrot = false;
                if (subiekt != null)
                {
                    // A second failure in Zakoncz is swallowed so that the original error message
                    // is kept.
                    try { subiekt.Zakoncz(); } catch (Exception) { }
                }
            }

            if (subiekt != null) Marshal.ReleaseComObject(subiekt);

            return zwrot;
        }

        /// <summary>
        /// For each main warehouse listed by _przedmioty, and for each of its source warehouses,
        /// builds one MM from the matching lines, sending from the source warehouse to the main
        /// one. Groups without lines are skipped. Returns a completed task that is false on any
        /// exception, with ErrMsg set. MM documents saved before a later failure are not undone
        /// here.
        /// </summary>
        public Task<bool> TransMM(MM _przedmioty, List<LiniaMM> _pozycjeMM, Opcje.MM Ustawienia)
        {
            TaskCompletionSource<bool> source = new TaskCompletionSource<bool>();

            bool msg = true;

            try
            {
                // The launcher is created from its CLSID. Mixed authentication passes the SQL user
                // and password from ConnectionInfo; otherwise Windows authentication is used.
                GT gt = (GT)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("88DFC554-055D-45CD-946F-A2A8990E7A40")));
                gt.Produkt = ProduktEnum.gtaProduktSubiekt;
                if (!ConnectionInfo.IsWindowsAuthentication)
                {
                    gt.Autentykacja = AutentykacjaEnum.gtaAutentykacjaMieszana;
                    gt.Uzytkownik = ConnectionInfo.UserName;
                    gt.UzytkownikHaslo = ConnectionInfo.Password;
                }
                else
                {
                    gt.Autentykacja = AutentykacjaEnum.gtaAutentykacjaWindows;
                }
                gt.Serwer = ConnectionInfo.Server;
                gt.Baza = ConnectionInfo.DatabaseName;
                gt.Operator = ConnectionInfo.AppUserName;
                gt.OperatorHaslo = ConnectionInfo.AppPassword;

                int IdUprawnienWystawianiaMM = 6;

                // This session is launched from the gt configured above, not from SetConnection.
                Subiekt subiekt = (Subiekt)gt.Uruchom(2, IdUprawnienWystawianiaMM); //obiekt Subiekta

                try
                {
                    List<string> l = _przedmioty.PobierzMagazynyGlowne();

                    foreach (string magazynGlownyS in l)
                    {
                        int magazynGlowny = 0;
                        // An entry that is not a number parses to 0 and is still used as a
                        // warehouse id.
                        int.TryParse(magazynGlownyS, out magazynGlowny);

                        List<mmMagazyn> magazyny = _przedmioty.PobierzMagazyny(magazynGlowny);

                        foreach (mmMagazyn _magMM in magazyny)
                        {
                            // A line belongs to this MM only if all three keys match. For example,
                            // main warehouse 1, mag_Id 3 and NumerZam "Z1" select only lines with
                            // MagazynGlowny 1, Magazyn 3 and Numer "Z1".
                            List<LiniaMM> l1 = _pozycjeMM.Where(a => a.MagazynGlowny == magazynGlowny && a.Magazyn == _magMM.mag_Id && a.Numer == _magMM.NumerZam).ToList();

                            if (l1.Count > 0)
                            {
                                SuDokument suDok = (SuDokument)subiekt.SuDokumentyManager.DodajMM();

                                suDok.MagazynNadawczyId = _magMM.mag_Id;
                                // The receiver id and the receiving warehouse are both set to the
                                // main warehouse id.
                                suDok.OdbiorcaId = magazynGlowny;
                                suDok.MagazynOdbiorczyId = magazynGlowny;
                                suDok.Tytul = "emo World";
                                suDok.Podtytul = "MM z Emo";
                                suDok.Uwagi = "";

                                // With OneToOne, the remarks carry the order number that the
                                // document was grouped by.
                                if (Ustawienia.OneToOne)
                                {
                                    suDok.Uwagi = "Zam nr: " + _magMM.NumerZam;
                                }

                                suDok.KategoriaId = 10;
                                suDok.MiejsceWystawienia = Ustawienia.MiejsceWystawienia;
                                suDok.DataWystawienia = DateTime.Now;
                                suDok.DataMagazynowa = DateTime.Now;
                                suDok.DataOtrzymania = DateTime.Now;
                                suDok.Wystawil = "emo_World";
                                suDok.Odebral = "GARRARIX";
                                suDok.WalutaSymbol = "PLN";
                                suDok.WalutaKurs = 1;
                                suDok.TerminRealizacji = DateTime.Now;

                                // Deferred status wins over the status with effect on the source
                                // warehouse. If neither option is set, the plain status is used,
                                // so when both options are set the document is deferred.
                                if(Ustawienia.MMOdlozonySkutekMagazynowy)
                                    suDok.StatusDokumentu = SubiektDokumentStatusEnum.gtaSubiektDokumentStatusOdlozony;
                                else if(Ustawienia.MMZeSkutkiemNaZrodlowym)
                                    suDok.StatusDokumentu = SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolanyNa;
                                else
                                    suDok.StatusDokumentu = SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;

                                foreach (LiniaMM d in l1)
                                {
                                    // Each line adds its item with its net price before discount,
                                    // its quantity in units and its VAT id, and with the discount
                                    // forced to zero.
                                    SuPozycja s = (SuPozycja)suDok.Pozycje.Dodaj(d.Towar);
                                    s.CenaNettoPrzedRabatem = d.Cena;
                                    s.IloscJm = d.Ilosc;
                                    s.VatId = d.VAT;
                                    s.RabatProcent = 0M;
                                }
                                suDok.Zapisz();
                            }
                        }
                    }

                    msg = true;
                }
                catch (Exception ex)
                {
                    msg = false;
                    ErrMsg = ex.Message;
                }
                // Zakoncz and both releases run after the loop finishes or after a document error
                // has been caught.
                subiekt.Zakoncz();

                Marshal.ReleaseComObject(subiekt);
                Marshal.ReleaseComObject(gt);
            }
            catch (Exception ex)
            {
                msg = false;
                ErrMsg = ex.Message;
            }

            source.SetResult(msg);

            return source.Task;

        }
    }
}
