/*
 * Finds stock and writes Subiekt GT documents through the shared Conn and Trans: transfers (MM),
 * delivery documents and bundle assembly. DodajMMPrzezSfere reads stock per ordered item with
 * CheckStan and plans which other warehouses cover any shortfall as LiniaMM lines. It then writes
 * the MM header, every line and the closing AddMM call, in that order, on a separate STA thread.
 * DodajDostawe writes a header and its lines directly on the calling thread. The bundle methods
 * likewise run on a foreground STA thread, block on Join and pass the result back through a
 * TaskCompletionSource. Failures come back as false or as a Message, with the detail in the shared
 * ErrMsg field rather than as exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Runtime.InteropServices;
using subiekt_api;
using System.Data;
using System.Data.SqlClient;
using calbetro.Core.ERP.Dokumenty;
using Newtonsoft.Json;

namespace lormeVan.Set.Zamowienia
{
    public partial class SubiektGT : IZamowienia, IDisposable
    {
        /// <summary>
        /// Returns stock rows for every warehouse holding the product matched by _symbol, ordered
        /// by warehouse id, in _trans. _magazyn and _ilosc are not used by the query. On any exception
        /// it returns null, so callers can tell a failed read from "no stock" (an empty list).
        /// </summary>
        public static List<MagazynyStan> CheckStan(string _symbol, int _magazyn, decimal _ilosc, SqlConnection _conn, SqlTransaction _trans, string poleSymbol)
        {
            // Starts as an empty list, so a symbol that matches no product returns an empty list
            // rather than null.
            var rtn = new List<MagazynyStan>();
            try
            {
                using (var dc = new calbetro.Context.dcDataContext(_conn))
                {
                    // The command must join the caller's open transaction; a SqlCommand on a
                    // connection with a pending local transaction fails unless its Transaction is
                    // set.
                    dc.Transaction = _trans;
                    // Only the column name is formatted into the SQL. The doubled braces leave
                    // "{0}" in place for ExecuteQuery, so the symbol value itself is passed as a
                    // parameter. poleSymbol must be a valid column name, and it falls back to
                    // tw_Symbol when it is null or empty.
                    var query = string.Format(@"
	                SELECT tw_Symbol AS Symbol
                        ,st_Stan
                        ,st_StanRez
                        ,ISNULL((
                                SELECT TOP 1
                                    CAST(pc_Ean AS nvarchar(100)) AS pc_Ean
                                FROM tw_PozCechy
                                WHERE pc_IdTowar = tw_Id
                                    AND pc_PcN_Id = 3
                                ), '') AS ean
                        ,ISNUll((
                        SELECT SUM(jdma_PrzedZlac - jdma_PrzedZlacWyd)
                        FROM dbo.bs_JestDokMa
                        INNER JOIN dbo.tw__Towar ON tw_Id = st_TowId
                        WHERE jdma_PrzedZlac - jdma_PrzedZlacWyd > 0
                            AND st_TowId = tw_Id
                            AND st_MagId = jdma_MagId
                         ), 0) AS pa
                        ,st_MagId
                        ,tw_Id
                        ,tw_IdVatSp
                        ,tc_CenaNetto0
                        ,vat_Stawka
                    FROM tw__Towar
                    LEFT JOIN tw_Stan ON tw_Id = st_TowId
                    LEFT JOIN tw_Cena ON tc_IdTowar = tw_Id
                    LEFT JOIN sl_StawkaVAT ON vat_Id = tw_IdVatSp
                    WHERE {0} = {{0}}
                    ORDER BY st_MagId 
                ", string.IsNullOrEmpty(poleSymbol) ? "tw_Symbol" : poleSymbol);
                    // ExecuteQuery maps result columns to MagazynyStan members by name. Members
                    // the SELECT does not return keep their default values.
                    rtn = dc.ExecuteQuery<MagazynyStan>(query, _symbol).ToList();
                }
            }
            catch
            {
                // DodajMMPrzezSfere treats null as a read error and stops. Any other caller must
                // also tell null apart from an empty list.
                rtn = null;
            }
            return rtn;
        }

        /// <summary>
        /// Builds transfer (MM) lines for ordered items that the main warehouse cannot cover from
        /// free stock (stock minus reserved). The shortfall is taken from other configured
        /// warehouses in their KolejnoscSprawdzania order. It returns true when nothing needs
        /// transferring.
        /// </summary>
        private bool DodajMMPrzezSfere(List<Dokument> zam, Opcje.MM Ustawienia)
        {
            // Cleared so that a message from an earlier call is not reported again. The early
            // return below leaves it empty, so false with an empty ErrMsg means no connection
            // parameters were passed.
            ErrMsg = string.Empty;

            if (!ConnectionInfo.Przekazano)
                return false;

            var _przedmioty = new MM();
            _przedmioty.OneToOne = Ustawienia.OneToOne;
            // ZebranieDanych fills _przedmioty from the orders. Its main warehouse keys drive the
            // outer loop and its item list drives the inner loop.
            ZebranieDanych(zam, Ustawienia, _przedmioty);
            // Collects lines across every main warehouse and item. Nothing is written until both
            // loops finish, and then everything goes into a single MM document.
            List<calbetro.Core.ERP.Dokumenty.LiniaMM> _pozycjeMM = new List<calbetro.Core.ERP.Dokumenty.LiniaMM>();
            foreach (var magazynGlownyS in _przedmioty.PobierzMagazynyGlowne())
            {
                int magazynGlowny = 0;
                // A main-warehouse key that does not parse leaves magazynGlowny at 0, which then
                // matches no st_MagId.
                int.TryParse(magazynGlownyS, out magazynGlowny);

                // Entries with the symbol "_emo_dostawa" never take part in stock checks or
                // transfers.
                foreach (var erpDokument in _przedmioty.Pobierz().Where(p=>p.symbol!="_emo_dostawa").ToList())
                {
                    // One query per item returns rows for all warehouses. Rows are then split by
                    // st_MagId into the main warehouse's own row and the candidate source
                    // warehouses.
                    var magazynyStan = CheckStan(erpDokument.symbol, magazynGlowny, erpDokument.ilosc, (SqlConnection)Conn, (SqlTransaction)Trans, Ustawienia.poCzymSzykacProduktu);
                    if (magazynyStan == null)
                    {
                        ErrMsg = $"Błąd odczytu stanów magazynowych towaru {erpDokument.symbol}.";
                        // Returns before anything is written, so lines already planned for earlier
                        // items are dropped as well.
                        return false;
                    }
                    
                    // czyMM decides whether other warehouses are searched. If the product has no
                    // row for the main warehouse, neither loop below runs, so czyMM stays false
                    // unless AlwaysMM sets it.
                    bool czyMM = false;

                    var zrodlo = erpDokument.ilosc;
                    // The main warehouse's own configuration entry. Its Wykluczenia lists
                    // warehouses this product must not be taken from. It is null when the main
                    // warehouse is not configured, and then nothing is excluded.
                    var item = Ustawienia.KolejnoscMagazynow.Where(x => x.Magazyn == magazynGlowny).FirstOrDefault();


                    // AlwaysMM forces a transfer even when the main warehouse has enough stock. In
                    // that case pozostalo is not reduced here, so the full remaining quantity is
                    // sourced elsewhere.
                    if (erpDokument.AlwaysMM)
                    {
                        czyMM = true;
                        foreach (var m in magazynyStan.Where(m => m.st_MagId == magazynGlowny))
                        {
                            // A null stock or reservation counts as 0, so a row without values
                            // shows no free stock.
                            var st_stan = m.st_Stan.GetValueOrDefault();
                            var st_stanRez = m.st_StanRez.GetValueOrDefault();
                            // Clearing item drops the per-warehouse exclusion list for this
                            // product, so every configured warehouse may be used as a source.
                            if ((st_stan - st_stanRez) < erpDokument.ilosc)
                                item = null;
                        }
                    }
                    else
                        foreach (var m in magazynyStan.Where(m => m.st_MagId == magazynGlowny))
                        {
                            var st_stan = m.st_Stan.GetValueOrDefault();
                            var st_stanRez = m.st_StanRez.GetValueOrDefault();
                            // Example: 10 ordered, 8 in stock, 3 reserved. Free stock is 5, which
                            // is below 10, so pozostalo drops by 5 and a transfer is needed.
                            if ((st_stan - st_stanRez) < erpDokument.ilosc)
                            {
                                czyMM = true;

                                // Math.Max keeps reservations above stock from adding to the
                                // remainder. For example, stock 2 with 5 reserved gives -3, so 0
                                // is subtracted instead of adding 3.
                                erpDokument.pozostalo -= Math.Max(0m, st_stan - st_stanRez);
                            }
                        }



                    // Reached only when a shortfall was found or AlwaysMM is set. Otherwise the
                    // item is left out of the transfer completely.
                    if (czyMM)
                    {
                        // The configuration is copied first so that removing exclusions does not
                        // change Ustawienia.KolejnoscMagazynow for the next items.
                        List<ImportDokumentu.WarehouseOrder> konfiguracja = new List<ImportDokumentu.WarehouseOrder>();
                        // Only the list is copied, and its entries are the same WarehouseOrder
                        // objects. Removing an entry from konfiguracja leaves the shared settings
                        // untouched.
                        foreach (var t in Ustawienia.KolejnoscMagazynow)
                        {
                            konfiguracja.Add(t);
                        }
                        if (item != null)
                            if (!string.IsNullOrEmpty(item.Wykluczenia))
                            {
                                // Wykluczenia is a ';'-separated list of warehouse ids, compared
                                // as text against Magazyn.ToString(). An id that is not configured
                                // gives a null x, and Remove(null) removes nothing.
                                var WykluczoneMagazynySymbol = item.Wykluczenia.Split(';');
                                // The parts are not trimmed, so "2; 3" leaves " 3", which matches
                                // no Magazyn.ToString() value and excludes nothing.
                                for (int i = 0; i < WykluczoneMagazynySymbol.Count(); i++)
                                {
                                    var WykluczoneMagazynySymbol_ = WykluczoneMagazynySymbol[i];
                                    var x = konfiguracja.FirstOrDefault(y => y.Magazyn.ToString() == WykluczoneMagazynySymbol_);
                                    konfiguracja.Remove(x);
                                }
                            }


                        /*magazyny z tym co w konfiguracji 
                         * magazyny czy spełniają wymagania
                         * z konfiguracji posortowane we właściwej kolejności sprawdzam magazyny
                        */
                        var magazynyOCenie =
                            (from m in magazynyStan
                             where m.st_MagId != magazynGlowny
                             select m)
                             .Join(
                             konfiguracja,
                             m => m.st_MagId,
                             k => k.Magazyn,
                             (m, k) => new
                             {
                                 // This is an inner join. Warehouses that are not in konfiguracja,
                                 // or that were just excluded, drop out here. The main warehouse
                                 // itself is filtered out before the join.
                                 erp = m,
                                 konfiguracja = k
                             }
                             )
                             .Where(w => w.erp.st_Stan - w.erp.st_StanRez > 0)
                             .OrderBy(o => o.konfiguracja.Order).ToList();

                        // Candidates are visited in ascending Order. For example, with Order 1
                        // holding 3 free and Order 2 holding 10 free, a remainder of 5 takes 3
                        // from the first and 2 from the second.
                        foreach (var magazynyOCenieErp in magazynyOCenie)
                        {
                            int magazyn = magazynyOCenieErp.erp.st_MagId;
                            int Towar = magazynyOCenieErp.erp.tw_Id;
                            int VAT = magazynyOCenieErp.erp.tw_IdVatSp;
                            decimal st_Stan = magazynyOCenieErp.erp.st_Stan.GetValueOrDefault();
                            decimal st_StanRez = magazynyOCenieErp.erp.st_StanRez.GetValueOrDefault();
                            decimal tc_CenaNetto0 = magazynyOCenieErp.erp.tc_CenaNetto0.GetValueOrDefault();
                            decimal vat_Stawka = magazynyOCenieErp.erp.vat_Stawka.GetValueOrDefault();
                            // In the Where above, a null st_Stan or st_StanRez makes the
                            // difference null and the comparison false, so such rows never get
                            // here. This check repeats the same condition on the non-null values.
                            if ((st_Stan - st_StanRez) > 0)
                            {
                                // Numer is empty when OneToOne is off. Ordering by Numer in the
                                // writer then keeps insertion order, because OrderBy is stable.
                                LiniaMM pozycja = new LiniaMM()
                                {
                                    Magazyn = magazyn,
                                    Towar = Towar,
                                    VAT = VAT,
                                    VATStawka = vat_Stawka,
                                    Cena = tc_CenaNetto0,
                                    Ilosc = 0,
                                    Numer = (Ustawienia.OneToOne) ? erpDokument.NumerZam : "",
                                    MagazynGlowny = magazynGlowny
                                };

                                //pozostaje na magazynie
                                if ((st_Stan - st_StanRez) >= erpDokument.pozostalo)
                                {
                                    // This warehouse covers the rest. For example, a remainder of
                                    // 5 with 7 free takes 5, and the break stops any further
                                    // warehouse from being used for this item.
                                    pozycja.Ilosc = erpDokument.pozostalo;
                                    // The net value is price times quantity, and the gross adds
                                    // the VAT percentage. For example, price 10 and quantity 5
                                    // give netto 50, and a rate of 23 gives brutto 61.5.
                                    var mag = new mmMagazyn()
                                    {
                                        netto = tc_CenaNetto0 * erpDokument.pozostalo,
                                        brutto = tc_CenaNetto0 * erpDokument.pozostalo * (1 + (decimal)(vat_Stawka / 100)),
                                        mag_Id = magazyn,
                                        mag_Nazwa = magazynyOCenieErp.erp.mag_Nazwa
                                    };

                                    erpDokument.pozostalo = 0;
                                    _pozycjeMM.Add(pozycja);
                                    // Records the chosen source warehouse and its value under the
                                    // order number in _przedmioty.
                                    _przedmioty.DodajMagazyn(mag, erpDokument.NumerZam);
                                    break;
                                }
                                else
                                {
                                    // Otherwise the warehouse's whole free stock is transferred
                                    // and the remainder carries on to the next warehouse in order.
                                    // Any quantity still left after the last one is not
                                    // transferred.
                                    pozycja.Ilosc = (st_Stan - st_StanRez);
                                    var mag = new mmMagazyn()
                                    {
                                        netto = tc_CenaNetto0 * (st_Stan - st_StanRez),
                                        brutto = tc_CenaNetto0 * (st_Stan - st_StanRez) * (1 + (decimal)(vat_Stawka / 100)),
                                        mag_Id = magazyn,
                                        mag_Nazwa = magazynyOCenieErp.erp.mag_Nazwa
                                    };

                                    // For example, a remainder of 10 with 4 free drops to 6, and
                                    // the loop moves on to the next candidate warehouse.
                                    erpDokument.pozostalo -= (st_Stan - st_StanRez);
                                    _pozycjeMM.Add(pozycja);
                                    _przedmioty.DodajMagazyn(mag, erpDokument.NumerZam);
                                }
                            }
                        }

                    }
                }
            }
            // The document is written on a separate foreground STA thread, which the Sfera window
            // requires. Join blocks the caller until it finishes, and the TaskCompletionSource
            // carries the result back.
            if (_pozycjeMM.Count > 0)
            {
                var source = new TaskCompletionSource<bool>();
                var thread = new System.Threading.Thread(new System.Threading.ThreadStart(() =>
                {
                    erp_sgt.startMainWindow();
                    var sprawdzenieZgodnosci = true;
                    if (sprawdzenieZgodnosci)
                    {
                        //Dodanie nagłówka MM
                        var NumerMMDok = subiekt_api.sys.NumerMM((SqlConnection)Conn, (SqlTransaction)Trans);
                        int liczbaMM = NumerMMDok.Item1;
                        string rokMM = NumerMMDok.Item2;

                        MM mm = new MM();

                        // Only the first distinct main warehouse goes into the header. Every line
                        // still carries its own MagazynGlowny as the source warehouse.
                        var magGl = _pozycjeMM.Select(fg => fg.MagazynGlowny).Distinct().First();
                        // The header must come first, because each line below takes its document
                        // id from mm.Dok_Id.
                        var producingResult1 = new subiekt_api.cdn().AddMMHeader(mm, liczbaMM, rokMM, DateTime.Now, "", "", magGl, "", (SqlConnection)Conn, (SqlTransaction)Trans);
                        if (!producingResult1.CzyPoprawny)
                        {
                            // A header failure is appended to ErrMsg. A failure on a line or on
                            // AddMM replaces ErrMsg instead.
                            ErrMsg += @"
" + producingResult1.ErrMsg;
                            // Returning here ends the thread, so Join returns and the caller gets
                            // false with no lines written.
                            source.SetResult(false);
                            return;
                        }

                        int lpPozycji = 1;
                        // Lines are ordered by order number so that lines from the same order get
                        // consecutive Lp values. Lp only advances for lines that are actually
                        // added.
                        foreach (var pozycja in _pozycjeMM.OrderBy(x => x.Numer))
                        {
                            // A line with zero or negative quantity is skipped and does not use up
                            // an Lp number.
                            if (pozycja.Ilosc <= 0)
                                continue;

                            int iloscPozycji = _pozycjeMM.Count;

                            subiekt_api.cdn.LinieMM lin = new subiekt_api.cdn.LinieMM();

                            int _idTowaru = pozycja.Towar;

                            int _stawkaVat = pozycja.VAT;

                            int _idMagazynCel = pozycja.Magazyn;
                            int _idMagazynZrod = pozycja.MagazynGlowny;

                            lin.Conn = (SqlConnection)Conn;
                            lin.Trans = (SqlTransaction)Trans;

                            decimal netto = pozycja.Cena;

                            lin.Mm_DokId = mm.Dok_Id;
                            // Each line gets its own new id from subiekt_api.sys.Identity. The id
                            // is taken before AddLinieMM_ is called.
                            lin.Mm_Id = subiekt_api.sys.Identity("mm__Dokument", (SqlConnection)Conn, (SqlTransaction)Trans);
                            lin.Mm_Znak = 1;
                            lin.Mm_MagIdZrod = _idMagazynZrod;
                            lin.Mm_MagIdCel = _idMagazynCel;
                            lin.Mm_TowId = _idTowaru;
                            lin.Mm_TowRodzaj = 0; // Zwarty
                            lin.Mm_DokMagLp = lpPozycji;

                            lin.Mm_Ilosc = pozycja.Ilosc;
                            // The quantity is also stored as OdIlosc, so the two always match on
                            // lines written here.
                            lin.Mm_OdIlosc = pozycja.Ilosc;
                            lin.Mm_Jm = "szt";
                            lin.Mm_CenaNetto = netto;
                            // The rate pozycja.VATStawka is divided by 100m, not the VAT id. For
                            // example, 23 / 100m is 0.23.
                            lin.Mm_CenaBrutto = Math.Round((decimal)netto * (decimal)(1 + pozycja.VATStawka / 100m), 2);
                            // The line value is netto × quantity with no rounding. Only the gross
                            // values are rounded to 2 places.
                            lin.Mm_WartNetto = (decimal)netto * pozycja.Ilosc; // suma liczona bez zaokrąglenia
                            // For example, netto 10 and quantity 3 give WartNetto 30. At 23% that
                            // is WartBrutto 36.90 and WartVat 6.90.
                            lin.Mm_WartBrutto = Math.Round((decimal)lin.Mm_WartNetto * (decimal)(1 + pozycja.VATStawka / 100m), 2);
                            lin.Mm_WartVat = lin.Mm_WartBrutto - lin.Mm_WartNetto;
                            lin.Mm_VatId = 3;
                            lin.Mm_VatProc = pozycja.VATStawka;

                            // AddLinieMM_ also receives the LiniaMM itself. The first failure
                            // stops the loop, and lines already added stay in the transaction.
                            var producingResult = subiekt_api.sys.AddLinieMM_(mm, lin, pozycja, (SqlConnection)Conn, (SqlTransaction)Trans);
                            if (!producingResult.CzyPoprawny)
                            {
                                ErrMsg = "Dodanie linii MM nastąpiło z wyjątkiem. "
                                + Environment.NewLine + "Klasa powodująca błąd: " + producingResult.TypClasy
                                + Environment.NewLine + "Treść błędu: " + producingResult.ErrMsg;
                                source.SetResult(false);
                                return;
                            }
                            lpPozycji++;
                        }

                        // AddMM runs only after every line has been added, and its result becomes
                        // the method's result.
                        var producingResult2 = new subiekt_api.cdn().AddMM(mm, (SqlConnection)Conn, (SqlTransaction)Trans);
                        if (!producingResult2.CzyPoprawny)
                        {
                            ErrMsg = "Dodanie Przesunięć MM nastąpiło z wyjątkiem. "
                            + Environment.NewLine + "Klasa powodująca błąd: " + producingResult2.TypClasy
                            + Environment.NewLine + "Treść błędu: " + producingResult2.ErrMsg;
                            source.SetResult(false);
                            return;
                        }

                        // SetResult may be called only once. The later TrySetResult(false) is a
                        // no-op when a result has already been set, and it covers only the case
                        // where nothing was set.
                        source.SetResult(producingResult2.CzyPoprawny);
                    }


                    source.TrySetResult(false);
                }));
                thread.SetApartmentState(System.Threading.ApartmentState.STA);
                thread.IsBackground = false;
                thread.Start();
                thread.Join();
                // Every return path in the thread body sets a result. After Join the task has
                // therefore completed, and reading Result does not wait.
                return source.Task.Result;
            }



            // Reached when no item needed a transfer, or when none of the candidate warehouses had
            // free stock.
            return true;
        }


        /// <summary>
        /// These three read a document's full number through the shared connection and transaction.
        /// They differ only in which subiekt_api helper they call.
        /// </summary>
        public string GetNumber(int DokId)
        {
            return subiekt_api.sys.zzNumerPelny(DokId, (SqlConnection)Conn, (SqlTransaction)Trans);
        }

        public string GetNumberFa(int dokId)
        {
            return subiekt_api.sys.zzNumerPelnyFA(dokId, (SqlConnection)Conn, (SqlTransaction)Trans);
        }
        public string GetNumberZam(int dokId)
        {
            return subiekt_api.sys.zzNumerPelnyZam(dokId, (SqlConnection)Conn, (SqlTransaction)Trans);
        }

        public bool Zmien(Dane dane)
        {
            return true;
        }


        /// <summary>
        /// Writes a type-15 document header followed by one line per position whose Rodzaj is not
        /// 9. The header totals come from Konfiguracja and are not recomputed from the lines.
        /// </summary>
        public bool DodajDostawe(Opcje.Dostawa Konfiguracja, List<Dostawa> dtPozycje)
        {
            ErrMsg = string.Empty;
            // Stays true until either the header or one of the lines fails. It is the value
            // returned.
            bool czyPoprawny = true;

            subiekt_api.dok.dokument dokument = new subiekt_api.dok.dokument();
            dokument.Conn = (SqlConnection)Conn;
            dokument.Trans = (SqlTransaction)Trans;

            // The new id is also written back to Konfiguracja.DokId for the caller.
            Konfiguracja.DokId = dokument.Dok_Id = subiekt_api.sys.Identity("dok__Dokument", (SqlConnection)Conn, (SqlTransaction)Trans);
            dokument.Dok_Typ = 15;
            dokument.Dok_NrRoz = string.Empty;
            dokument.Dok_NrPelny = string.Empty;
            // Example: on 5 March with SymbolID "X" this gives "2024/3/5/X". Month and day are not
            // zero-padded.
            dokument.Dok_NrPelnyOryg = string.Format("{0}/{1}/{2}/{3}", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, Konfiguracja.SymbolID);
            dokument.Dok_MscWyst = Konfiguracja.MiejsceWystawienia;
            dokument.Dok_DataWyst = DateTime.Now;
            dokument.Dok_DataMag = DateTime.Now;
            // The contractor is found by NIP. The same contractor is used as both payer and
            // recipient below.
            int idKontrahenta = subiekt_api.sys.znajdzKontrahenta(Konfiguracja.NIP, (SqlConnection)Conn, (SqlTransaction)Trans);

            int idAdresuObj = subiekt_api.sys.znajdzAdres(idKontrahenta, (int)Erp.TypAdresu.Podstawowy, (SqlConnection)Conn, (SqlTransaction)Trans);
            dokument.Dok_PlatnikId = idKontrahenta;
            // The contractor's basic address id is turned into its address-history id, which is
            // what the document stores.
            dokument.Dok_PlatnikAdreshId = subiekt_api.sys.znajdzAdresHistoria(idAdresuObj, (SqlConnection)Conn, (SqlTransaction)Trans);

            dokument.Dok_OdbiorcaId = dokument.Dok_PlatnikId;
            dokument.Dok_OdbiorcaAdreshId = dokument.Dok_PlatnikAdreshId;
            dokument.Dok_PlatId = 1; // póki co płacone
            dokument.Dok_PlatTermin = DateTime.Now;
            // The issuer name is filled in only when an employee id is given. Otherwise it is left
            // empty, while PersonelId falls back as shown below.
            if (Konfiguracja.Pracownik != 0)
            {
                dokument.Dok_Wystawil = Konfiguracja.PracownikName;
            }
            else
            {
                dokument.Dok_Wystawil = "";
            }
            dokument.Dok_Odebral = string.Empty;
            // When no employee is given, personnel id 1 is used.
            dokument.Dok_PersonelId = Konfiguracja.Pracownik == 0 ? 1 : Konfiguracja.Pracownik;
            dokument.Dok_CenyPoziom = -1;
            dokument.Dok_CenyTyp = 1;
            // The currency is fixed at PLN with a rate of 1 for both the document and its prices.
            dokument.Dok_Waluta = "PLN";
            dokument.Dok_WalutaKurs = 1;
            dokument.Dok_WalutaRodzajKursu = 1;
            dokument.Dok_CenyRodzajKursu = 1;
            dokument.Dok_CenyKurs = 1;
            dokument.Dok_CenyNarzut = 0;
            dokument.Dok_RabatProc = 0;
            dokument.Dok_WartUsNetto = 0;
            dokument.Dok_WartUsBrutto = 0;
            dokument.Dok_WartTwNetto = Konfiguracja.sumaNetto;
            dokument.Dok_WartTwBrutto = Konfiguracja.sumaBrutto;
            // Only the net and VAT totals are rounded, and the other totals are stored as given.
            // Math.Round rounds a midpoint to the even digit, so 12.345 becomes 12.34.
            dokument.Dok_WartNetto = Math.Round(Konfiguracja.sumaNetto, 2);
            dokument.Dok_WartVat = Math.Round(Konfiguracja.sumaVat, 2);
            dokument.Dok_WartBrutto = Konfiguracja.sumaBrutto;
            dokument.Dok_KwWartosc = Konfiguracja.sumaBrutto;
            dokument.Dok_KwGotowka = 0;
            dokument.Dok_Status = 6;
            dokument.Dok_JestRuchMag = false;
            dokument.Dok_JestVatAuto = true;
            dokument.Dok_TerminRealizacji = DateTime.Now;

            // The header warehouse is also written on every line as Ob_MagId.
            dokument.Dok_MagId = Konfiguracja.Magazyn;

            //dodawanie naglowka
            if (czyPoprawny && !dokument.Dodaj())
            {
                // czyPoprawny is still true before this check, so only Dodaj's result decides.
                // When it fails, the else branch is skipped and no lines are written.
                czyPoprawny = false;
                ErrMsg = "Dodanie dokumentu nastąpiło z wyjątkiem. " + dokument.ErrMsg;
            }
            else
            {
                // Lp starts at 1 and is used for both the trade and the warehouse line numbers.
                int lpPozycji = 1;
                // Positions of Rodzaj 9 are skipped without using up an Lp number, so the numbers
                // stay consecutive.
                foreach (var item in dtPozycje.Where(x => x.Rodzaj != 9))
                {
                    int _idTowaru = item.Id;
                    int _textoweId = item.Rodzaj;

                    int _stawkaVat = item.VAT;
                    decimal price_netto = item.CenaZakupu;

                    decimal _towarStawkaVat = item.VATStawka;
                    decimal _ilosc = item.Ilosc;
                    decimal _stan = item.Stan;
                    decimal _wyslaneZamowienia = item.WyslaneZamowienia;
                    decimal wymagane = item.Wymagane;

                    subiekt_api.dok.linie linie = new subiekt_api.dok.linie();
                    linie.Conn = (SqlConnection)Conn;
                    linie.Trans = (SqlTransaction)Trans;

                    linie.Ob_DokId = dokument.Dok_Id;
                    // Each line gets a new id from the dok__Ment identity before it is added.
                    linie.Ob_Id = subiekt_api.sys.Identity("dok__Ment", (SqlConnection)Conn, (SqlTransaction)Trans);
                    linie.Ob_Znak = 1;
                    // The line's trade document is the same document it belongs to.
                    linie.Ob_DokHanId = dokument.Dok_Id;
                    linie.Ob_TowId = _idTowaru;
                    linie.Ob_TowRodzaj = _textoweId;

                    linie.Ob_DokHanLp = lpPozycji;
                    linie.Ob_DokMagLp = lpPozycji;
                    // The line quantity is Wymagane, not Ilosc.
                    linie.Ob_Ilosc = wymagane;
                    linie.Ob_IloscMag = wymagane;
                    linie.Ob_Jm = item.JM.ToString();
                    linie.Ob_CenaNetto = price_netto;
                    // For example, price 10 at 8% gives a unit gross of 10.80. The division is
                    // done in decimal, so the fraction is kept.
                    linie.Ob_CenaBrutto = Math.Round(price_netto * (1 + _towarStawkaVat / 100), 2);
                    // For example, price 10 with Wymagane 2.5 gives net 25, gross 27.00 at 8%, and
                    // VAT 2.00.
                    linie.Ob_WartNetto = price_netto * wymagane;
                    linie.Ob_WartBrutto = Math.Round(linie.Ob_WartNetto * (1 + _towarStawkaVat / 100), 2);
                    linie.Ob_WartVat = linie.Ob_WartBrutto - linie.Ob_WartNetto;
                    linie.Ob_VatId = _stawkaVat;
                    linie.Ob_VatProc = _towarStawkaVat;
                    linie.Ob_MagId = dokument.Dok_MagId;
                    // After the first failure no further lines are written, but the loop still
                    // runs to the end. ErrMsg keeps the first failing Lp.
                    if (czyPoprawny && !linie.Dodaj())
                    {
                        czyPoprawny = false;
                        ErrMsg = "Dodanie linii zakupu nr " + lpPozycji.ToString() + " nastąpiło z wyjątkiem. " + linie.ErrMsg;
                    }

                    // Lp advances even after a failure. It is only used in the first error
                    // message, because later lines are not written.
                    lpPozycji++;
                }
            }


            // When a line fails, the header and earlier lines stay written in Trans. Rolling them
            // back is left to whoever owns the transaction.
            return czyPoprawny;
        }

        /// <summary>
        /// Two overloads of the same lookup: a warehouse name gives its id, and an id gives a
        /// string.
        /// </summary>
        public int ZnajdzMagazyn(string nazwaMagazynu)
        {
            return subiekt_api.sys.znajdzMagazyn(nazwaMagazynu, (SqlConnection)Conn, (SqlTransaction)Trans);
        }
        public string ZnajdzMagazynId(int idMagazynu)
        {
            return subiekt_api.sys.znajdzMagazyn(idMagazynu, (SqlConnection)Conn, (SqlTransaction)Trans);
        }

        /// <summary>
        /// Reads stock through the sfGetStock function. The two ints are formatted straight into
        /// the SQL. A null result or any error gives 0.
        /// </summary>
        public static decimal CheckStan(int towarId, int magazynId, SqlConnection _Conn, SqlTransaction _Trans)
        {
            // 0 is both the default and the error value, so a real stock of 0 looks the same as a
            // failure.
            decimal ret = 0;
            var cmdText = string.Format(@"select [dbo].[sfGetStock] ({0},{1})", towarId, magazynId);
            try
            {
                using (SqlCommand cmd = new SqlCommand(cmdText, _Conn, _Trans))
                {
                    // A DBNull result turns into an empty string, which TryParse rejects, so ret
                    // stays 0. TryParse uses the current culture.
                    decimal.TryParse(cmd.ExecuteScalar().ToString(), out ret);
                };
            }
            catch (Exception)
            {
                ret = 0;
            }
            return ret;
        }
        private decimal GetQty(int towarId, int magazynId)
        {
            decimal ret = 0;
            try
            {
                // The command text names a stored procedure and runs it as one. Any exception
                // leaves the result at 0.
                using (SqlCommand cmd = new SqlCommand("SPtw_GetStan", (SqlConnection)Conn))
                {
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Transaction = (SqlTransaction)Trans;
                        cmd.Parameters.Add("@tw_Id", SqlDbType.Int).Value = towarId;
                        cmd.Parameters.Add("@st_MagId", SqlDbType.Int).Value = magazynId;
                        // @Stan is declared as money and sent in as 0. If the procedure never
                        // assigns it, the 0 comes back.
                        cmd.Parameters.Add("@Stan", SqlDbType.Money);
                        cmd.Parameters["@Stan"].Direction = ParameterDirection.InputOutput;
                        cmd.Parameters["@Stan"].Value = 0;

                        cmd.ExecuteNonQuery();
                        // A DBNull output becomes an empty string, so TryParse fails and ret stays
                        // 0.
                        decimal.TryParse(cmd.Parameters["@Stan"].Value.ToString(), out ret);
                    }
                };
            }
            catch (Exception)
            {
            }
            return ret;
        }

        /// <summary>
        /// STAThread affects only an entry point. The STA apartment here comes from the thread
        /// created below.
        /// </summary>
        [STAThread]
        private lormeVan.Set.Faktury.Message MontazKompletow(List<calbetro.Core.ERP.Dokumenty.Linia> linie, Opcje.Linia Ustawienia, long dokumentSklepId)
        {
            // With assembly turned off, the method returns "Ok" without checking the connection or
            // starting a thread.
            if (Ustawienia.MontazKompletow)
            {
                if (!ConnectionInfo.Przekazano)
                    return new lormeVan.Set.Faktury.Message() { Msg = "Nieprawidłowe parametry połączenia", Result = false };


                var source = new TaskCompletionSource<lormeVan.Set.Faktury.Message>();
                var thread = new System.Threading.Thread(new System.Threading.ThreadStart(() =>
                {
                    erp_sgt.startMainWindow();
                    // Result is always true. When ErrMsg is not empty, only Msg is replaced: for
                    // example, an ErrMsg of "x" gives Result true with Msg "x".
                    var result = new lormeVan.Set.Faktury.Message() { Result=true, Msg="Zakończono montaż kompletów" };

                    // Nothing in this method resets ErrMsg, so it holds whatever an earlier call
                    // on this object left there.
                    if (ErrMsg != "")
                        result.Msg = ErrMsg;
                    source.SetResult(result);
                }));
                thread.SetApartmentState(System.Threading.ApartmentState.STA);
                thread.IsBackground = false;
                thread.Start();
                thread.Join();
                return source.Task.Result;
            }

            return new Faktury.Message() { Result = true, Msg = "Ok" };
        }


        [STAThread]
        public lormeVan.Set.Faktury.Message ZmontujKomplety(List<long> zamDodane, int magazyn)
        {
            if (!ConnectionInfo.Przekazano)
                return new Faktury.Message() { Msg = "Nieprawidłowe parametry połączenia", Result = false };

            var source = new TaskCompletionSource<Faktury.Message>();
            var thread = new System.Threading.Thread(new System.Threading.ThreadStart(() =>
            {
                erp_sgt.startMainWindow();
                // -1 is passed as the shop document id both to the related-documents query and to
                // GetBundlesData.
                long dokumentSklepId = -1;
                // A default Opcje.Linia is what every CreateBundle call in this method receives.
                var Ustawienia = new Opcje.Linia();

                // Reads the bundles to build for the given orders in the given warehouse. Each
                // bundle carries its source orders, its type and its optional parent ZZ.
                var items = GetOrderForBundles((SqlConnection)Conn, (SqlTransaction)Trans, zamDodane, magazyn);

                // Lists each order with the documents linked to it through bs_ZwiazaneDokMagDok.
                // It keeps only orders that appear, not deleted, in emo_OrderInfoData under the
                // shop document passed as {0}.
                var q = @"
SELECT zam.dn_Id AS ZamID
    ,zam.dn_NumerPelny AS ZamNumerPelny
    ,zs.dn_Id AS DokID
       ,zs.dn_NumerPelny AS DokNumerPelny
    ,zs.dn_TotalWeight AS suma_Wag
FROM dbo.dok__Dokument zam
INNER JOIN bs_ZwiazaneDokMagDok zs ON (
        zam.dn_Id = zs.dok_idMag
        OR zam.dn_Id = zs.dok_idMag_1
        )
INNER JOIN bs_ZwiazaneDokMag pzam ON zam.dn_Id = pzam.dok_id
WHERE pzam.dok_IdNideal IN (
        SELECT pd.idt_ZamowId
        FROM emo_OrderInfoData pd
        WHERE pd.idt_DokSklepId = {0}
            AND EXISTS (
                SELECT TOP 1 1
                FROM dbo.bs_ZwiazaneDokMag x
                WHERE x.dok_IdNideal = idt_ZamowId
                    AND dok_id = zs.dn_Id
                )
            AND pd.Usuniety = 0
        )
";
                // Read once before the loop. The third alternative in the condition below counts
                // its rows whose ZamID belongs to one of a bundle's source orders.
                var bundlesInfo = GetData<dynamic>((SqlConnection)Conn, (SqlTransaction)Trans, q, dokumentSklepId);

                var result = new Faktury.Message();
                if (items.Count > 0)
                {
                    // One random reference is shared by every bundle in this run and is returned
                    // as Mdc.
                    var refMdc = this.GetRandomName();
                    // newErr starts from whatever ErrMsg already holds, and newRes becomes false
                    // as soon as any order or bundle fails.
                    var newErr = ErrMsg;
                    var newRes = true;

                    // The bodies run one at a time because they write to the shared ErrMsg,
                    // newErr and newRes.
                    Parallel.ForEach(items, new ParallelOptions { MaxDegreeOfParallelism = 1 }, pww =>
                    {
                        // ErrMsg is cleared for each bundle. After the loop it holds only what the
                        // last bundle left, and only that is appended to newErr.
                        ErrMsg = "";
                        // A bundle is processed when it has no code and is not SetOrPack, when its
                        // code is PRODUCE or BUILD, or when it has a validation URL and offset
                        // type, has no parent, and its matched row count differs from its number
                        // of source orders. For example, 2 source orders with 1 matching row gives
                        // 1 ≠ 2, so the bundle is processed.
                        if ((string.IsNullOrEmpty(pww.BundleType.code) && pww.BundleType.bundleType != BundleType.SetOrPack)
                        || (pww.BundleType.code == "PRODUCE"
                        || pww.BundleType.code == "BUILD")
                        || (!string.IsNullOrEmpty(pww.BundleType.validationBuildUrl)
                        && !string.IsNullOrEmpty(pww.BundleType.offsetType)
                        && pww.ParentZZ == null
                        && bundlesInfo.Result.Count(z => pww.SourceOrders.Any(y => y.idInt == Convert.ToInt64(z.ZamID))) != pww.SourceOrders.Count))
                        {
                            foreach (OrdersForBundle o in pww.SourceOrders)
                            {
                                var msgs = new Faktury.Message();
                                // An id that does not parse leaves idZam at 0, and that 0 is what
                                // GetDPZZama is then asked about.
                                long.TryParse(o.id, out long idZam);
                                o.idNumeric = idZam;

                                // A nonzero result from GetDPZZama counts as success: the order
                                // already has a ZZ, and its id is recorded as erpDocumentId.
                                msgs.Result = GetDPZZama((SqlConnection)Conn, (SqlTransaction)Trans, o.idNumeric) != 0;

                                if (msgs.Result)
                                {
                                    o.erpDocumentId = o.id;
                                    msgs.Msg = "ZZ już istnieje";
                                    msgs.Mdc = refMdc;
                                }

                                // For an order without a ZZ, Msg is still null, so only a line
                                // break is added to newErr while newRes becomes false.
                                if (!msgs.Result)
                                    newErr += msgs.Msg + "\r\n";
                                newRes = newRes && msgs.Result;
                            }


                            // A bundle document is created only when no source order already
                            // carries the bundle's own number.
                            if (!pww.SourceOrders.Any(y => y.id == pww.NumberDocument))
                            {
                                var messageCreateBundle = new Faktury.Message();
                                // Bundle data is read again for each bundle, always with the shop
                                // id -1.
                                var bundlesData = GetBundlesData((SqlConnection)Conn, (SqlTransaction)Trans, dokumentSklepId);
                                // The source order ids are joined with commas into one string for
                                // ParseDocumentForBundle.
                                ZZZamow doc = ParseDocumentForBundle(string.Join(",", pww.SourceOrders.Select(x => x.id)), bundlesData.Result);
                                // Random suffixes are appended to the original number, including
                                // the "K:" marker.
                                doc.dok_NrPelnyOryg = pww.NumberDocument + " | " + doc.dok_NrPelnyOryg.Trim() + " | " + GetRandomName();
                                doc.dok_NrPelnyOryg = doc.dok_NrPelnyOryg + " | K:" + GetRandomName();
                                doc.SourceBundle = pww.NumberDocument;
                                // A child bundle records the ERP id of its parent ZZ.
                                if (pww.ParentZZ != null)
                                    doc.ParentZZID = pww.ParentZZ.erpDocumentId;
                                messageCreateBundle = CreateBundle(pww.BundleType, doc, Ustawienia);

                                newRes = newRes && messageCreateBundle.Result;
                                if (!messageCreateBundle.Result)
                                    newErr += messageCreateBundle.Msg + "\r\n";
                            }
                        }
                    });

                    // After the loop, only the last bundle's ErrMsg is added to the collected
                    // messages.
                    if (!string.IsNullOrEmpty(ErrMsg))
                        newErr += ErrMsg;



                    result.Result = newRes;
                    result.Msg = newErr;
                    result.Mdc = refMdc;
                }
                else
                {
                    // Result keeps its default of false, and no Mdc is set when there are no
                    // items.
                    result.Msg = "Nie znaleziono przedmiotów do stworzenia pakietu lub kompletu";
                }

                source.SetResult(result);
            }));
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.IsBackground = false;
            thread.Start();
            thread.Join();
            return source.Task.Result;
        }

        /// <summary>
        /// Creates the InsERT.GT COM object from its class id and fills in server, database, login
        /// and operator from ConnectionInfo. It then starts Subiekt through Uruchom. Any failure
        /// returns null with ErrMsg set from SferaGT.GetError.
        /// UtworzDokumentyMagazynoweNaPodstawieSprzedazy releases the returned object with
        /// Marshal.ReleaseComObject.
        /// </summary>
        private InsERT.Subiekt SetConnection()
        {
            InsERT.Subiekt Subiekt = null;
            try
            {
                var _goldObj = Activator.CreateInstance(System.Type.GetTypeFromCLSID(new Guid("DEA7C546-6F02-455C-8C22-8DD56321916F")));
                var gold = ((InsERT.GT)(_goldObj));

                gold.Produkt = InsERT.ProduktEnum.gtaProduktSubiekt;
                // A SQL user and password are set only for mixed authentication. With Windows
                // authentication, neither is set.
                if (!ConnectionInfo.IsWindowsAuthentication)
                {
                    gold.Autentykacja = InsERT.AutentykacjaEnum.gtaAutentykacjaMieszana;
                    gold.Uzytkownik = ConnectionInfo.UserName;
                    gold.UzytkownikHaslo = ConnectionInfo.Password;
                }
                else
                    gold.Autentykacja = InsERT.AutentykacjaEnum.gtaAutentykacjaWindows;


                gold.Serwer = ConnectionInfo.Server;
                gold.Baza = ConnectionInfo.DatabaseName;
                // The operator is the Subiekt application user and is separate from the SQL login
                // above.
                gold.Operator = ConnectionInfo.AppUserName;
                gold.OperatorHaslo = ConnectionInfo.AppPassword;




                Subiekt = (InsERT.Subiekt)gold.Uruchom(0, 4);
            }
            catch (Exception ex)
            {
                // The exception is swallowed here. Callers learn of it only through the null
                // return and ErrMsg.
                ErrMsg = lormeVan.Set.Connection.SferaGT.GetError(ex.Message);

                Subiekt = null;
            }

            return Subiekt;
        }

        /// <summary>
        /// Assembles bundles for items that do not come from specific orders. The result is true
        /// only when at least one emo_OrderInfoData row carries the sfera_ref generated for this
        /// run.
        /// </summary>
        [STAThread]
        public lormeVan.Set.Faktury.Message MontazKompletowSpozaZamowien(Opcje.Linia Ustawienia, int magazyn)
        {
            if (!ConnectionInfo.Przekazano)
                return new Faktury.Message() { Result = false, Msg = "Nieprawidłowe parametry połączenia" };

            // -1 is passed as the shop document id to GetBundlesData for every item.
            long dokumentSklepId = -1;
            var source = new TaskCompletionSource<object>();
            var thread = new System.Threading.Thread(new System.Threading.ThreadStart(() =>
            {
                erp_sgt.startMainWindow();
                // SaveQuantitiToIDT runs before the items are read, inside the same transaction.
                SaveQuantitiToIDT((SqlConnection)Conn, (SqlTransaction)Trans);
                // An empty order list asks GetOrderForBundles for bundles that are not tied to
                // particular orders.
                var items = GetOrderForBundles((SqlConnection)Conn, (SqlTransaction)Trans, new List<long> { }, magazyn);
                if (items.Count > 0)
                {
                    // A random reference for this run. It is returned as Mdc and also looked up
                    // afterwards to decide Result.
                    var rand = this.GetRandomName();
                    var newErr = ErrMsg;
                    foreach (var pww in items)
                    {
                        // Bundle data is read again for each item, before that item's document is
                        // built.
                        var bundlesInfo = GetBundlesData((SqlConnection)Conn, (SqlTransaction)Trans, dokumentSklepId);
                        ZZZamow doc = ParseDocumentForBundle(string.Join(",", pww.SourceOrders.Select(x => x.id)), bundlesInfo.Result);

                        // Bundles with a net total of zero or less are skipped and reported in the
                        // message.
                        if (doc.dok_SumaNetto > 0)
                        {
                            var messageCreateBundle = CreateBundle(pww.BundleType, doc, Ustawienia);

                            if (!messageCreateBundle.Result)
                                newErr += messageCreateBundle.Msg + "\r\n";
                        }
                        else
                            newErr += "Suma netto na pakiecie nie może wynosić 0\r\n";
                    }

                    if (!string.IsNullOrEmpty(ErrMsg))
                        newErr += ErrMsg;
                    bool rezultat = false;
                    // Quotes in rand are doubled so it stays inside the SQL literal. For example,
                    // O'x becomes O''x.
                    var q = @"
SELECT COUNT(*)
 FROM [dbo].[emo_OrderInfoData] 
	WHERE sfera_ref='" + (rand ?? string.Empty).Replace("'", "''") + @"'
";
                    // Result is taken only from this query. Errors gathered in newErr do not
                    // change it, so Msg may list failures while Result is true.
                    rezultat = this.Exists((SqlConnection)Conn, (SqlTransaction)Trans, q);
                    source.SetResult(new Faktury.Message() { Result = rezultat, Msg = newErr, Typ = Faktury.Typ.Wz, Mdc = rand });
                }
                else
                {
                    // Result keeps its default of false, and neither Mdc nor Typ is set.
                    source.SetResult(new Faktury.Message() { Msg = "Nie znaleziono przedmiotów do stworzenia pakietu lub kompletu" });
                }
            }));
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.IsBackground = false;
            thread.Start();
            thread.Join();
            // The task result is typed as object, so it is cast back to Message here.
            return (Faktury.Message)source.Task.Result;
        }

        /// <summary>
        /// Passes its arguments unchanged to ObliczRotacjeWeryfikacja and returns that method's
        /// result.
        /// </summary>
        public bool ObliczRotacje(List<calbetro.Core.ERP.Dokumenty.Linia> linie, Opcje.Linia ustawienia, Opcje.Dokument ustawieniaDokument)
        {
            return ObliczRotacjeWeryfikacja(linie, ustawienia, ustawieniaDokument);
        }
    }
}
