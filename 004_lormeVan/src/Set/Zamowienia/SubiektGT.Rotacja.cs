/*
 * Computes per-warehouse rotation coefficients for order lines and then creates warehouse transfer
 * documents from those coefficients through stored procedures in the Subiekt GT database.
 * ObliczRotacjeWeryfikacja fills each line's current stock and WspolczynnikRotacji entries. A
 * caller picks entries and passes them to DodajMMDoKolejki, which queues them in the shared
 * RotacjaMM queue. WykonajMMPoRotacji then drains that queue, groups the entries by warehouse and
 * calls the transfer procedures on a separate thread that it waits for. The file also holds the
 * flag, payment and status members of IZamowienia.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Data;
using System.Data.SqlClient;
using calbetro.Context;
using subiekt_api;

namespace lormeVan.Set.Zamowienia {
    public partial class SubiektGT : IZamowienia, IDisposable {
        /// <summary>
        /// For every line it fills two lists. AktualnyStanMagazynowy gets free stock per configured
        /// warehouse. WspolczynnikRotacji gets one coefficient for each warehouse whose free stock
        /// covers the ordered quantity. Returns false with ErrMsg set when no MM warehouse order is
        /// configured, or on the first line whose lookups throw. Lines handled before that keep
        /// their results.
        /// </summary>
        public bool ObliczRotacjeWeryfikacja(List<calbetro.Core.ERP.Dokumenty.Linia> linie, Opcje.Linia ustawienia, Opcje.Dokument ustawieniaDokument)
        {
            bool check = true;

            // Without a warehouse order no stock row could pass CheckMagazyn, so the method fails
            // early instead of producing empty results.
            if (ustawieniaDokument.KolejnoscMagazynowMM.Count == 0)
            {
                ErrMsg = "Nie skonfigurowano kolejnosci Magazynów";
                return false;
            }

            foreach (calbetro.Core.ERP.Dokumenty.Linia l in linie)
            {
                // Free stock is rebuilt from scratch on every call. WspolczynnikRotacji is not
                // cleared, so repeated calls append to it.
                l.AktualnyStanMagazynowy = new List<calbetro.Core.ERP.Dokumenty.AktualnyStanMagazyn>();
                try
                {
                    bool useSyntezator;
                    string Dostawca;

                    // The product id found here keys both the stock procedure and the two
                    // per-warehouse procedures below.
                    int TowarId = SzukajSymbolu(1, l, ustawienia, out useSyntezator, out Dostawca);

                    // The stock query runs on its own data context built from the connection
                    // string, so it does not go through the Trans transaction that the later
                    // commands use.
                    using (calbetro.Context.dcDataContext _dc = new calbetro.Context.dcDataContext(((SqlConnection)Conn).ConnectionString))
                    {
                        string SQL = "exec emo_uRotation {0}";

                        foreach (ProductRotation p in _dc.ExecuteQuery<ProductRotation>(SQL, TowarId).ToList())
                        {
                            // Only warehouses that CheckMagazyn accepts against the configured MM
                            // warehouse list are kept. Stock in other warehouses is ignored for
                            // this line.
                            if (CheckMagazyn(ustawieniaDokument.KolejnoscMagazynowMM.Select(c => c.Magazyn).ToList(), p.Magazyn.ToString()))
                            {
                                calbetro.Core.ERP.Dokumenty.AktualnyStanMagazyn am = new calbetro.Core.ERP.Dokumenty.AktualnyStanMagazyn();
                                am.Magazyn = p.Magazyn;
                                // Free stock is stock minus reservations, clamped at zero. For
                                // example, Stan 5 with Rezerwacja 8 gives 0, not -3.
                                if (p.Stan - p.Rezerwacja < 0) am.Stan = 0;
                                else am.Stan = p.Stan - p.Rezerwacja;

                                l.AktualnyStanMagazynowy.Add(am);
                            }
                        }
                    }

                    // Each warehouse is handled once even if the procedure returned it on several
                    // rows.
                    foreach (int _magazyn in l.AktualnyStanMagazynowy.Select(a => a.Magazyn).Distinct())
                    {
                        // Only the first stock entry of the warehouse is compared. A warehouse
                        // gets a coefficient only when that free stock is at least the line
                        // quantity. For example, 4 free against Ilosc 5 is skipped.
                        if (CheckMagazyn(ustawieniaDokument.KolejnoscMagazynowMM.Select(a => a.Magazyn).ToList(), _magazyn.ToString()) && l.AktualnyStanMagazynowy.Where(a => a.Magazyn == _magazyn).FirstOrDefault().Stan >= l.Ilosc)
                        {

                            List<TwSprzedaz> _historiaSprzedaży = new List<TwSprzedaz>();
                            // Sales history covers the last 90 days up to today.
                            string SQL_SprzedazHistoria = "EXEC emo_uSalesHistoryDaysGrouped @IDTOWARU = @pIdTowaru, @ID_MAGAZYN = @pIdMagazyn, @DataOd = @pDataOd, @DataDo = @pDataDo";

                            using (SqlCommand cmd_SprzedazHistoria = new SqlCommand(SQL_SprzedazHistoria, (SqlConnection)Conn))
                            {
                                cmd_SprzedazHistoria.Transaction = (SqlTransaction)Trans;
                                cmd_SprzedazHistoria.Parameters.Add("@pIdTowaru", SqlDbType.Int).Value = TowarId;
                                cmd_SprzedazHistoria.Parameters.Add("@pIdMagazyn", SqlDbType.Int).Value = _magazyn;
                                // The procedure takes dates as 8-character yyyyMMdd strings, not
                                // as date parameters.
                                cmd_SprzedazHistoria.Parameters.Add("@pDataOd", SqlDbType.VarChar, 8).Value = DateTime.Now.AddDays(-90).ToString("yyyyMMdd");
                                cmd_SprzedazHistoria.Parameters.Add("@pDataDo", SqlDbType.VarChar, 8).Value = DateTime.Now.ToString("yyyyMMdd");
                                using (DataTable dt = new DataTable())
                                {
                                    using (SqlDataAdapter sda = new SqlDataAdapter(cmd_SprzedazHistoria))
                                    {
                                        sda.Fill(dt);
                                        foreach (DataRow dr in dt.Rows)
                                        {
                                            TwSprzedaz a = new TwSprzedaz();
                                            a.adrh_Nazwa = dr.Field<string>("adrh_Nazwa");
                                            // Cena and CenaNetto arrive as nullable doubles and
                                            // are converted to decimal, with null read as 0. The
                                            // other price columns are read as decimals.
                                            a.Cena = (decimal)(dr.Field<double?>("Cena") ?? 0);
                                            a.CenaNetto = (decimal)(dr.Field<double?>("CenaNetto") ?? 0);
                                            a.CenaNettoPrzedRabatem = dr.Field<decimal>("CenaNettoPrzedRabatem");
                                            a.CenaPrzedRabatem = dr.Field<decimal>("CenaPrzedRabatem");
                                            a.dok_DataWyst = dr.Field<DateTime>("dok_DataWyst");
                                            a.dok_Id = dr.Field<int>("dok_Id");
                                            a.dok_IloscMag = dr.Field<decimal>("dok_IloscMag");
                                            a.dok_NrPelny = dr.Field<string>("dok_NrPelny");
                                            a.kat_Nazwa = dr.Field<string>("kat_Nazwa");
                                            a.Nazwa = dr.Field<string>("Nazwa");
                                            a.NrPelnyFSd = dr.Field<string>("NrPelnyFSd");
                                            a.Rabat = dr.Field<decimal?>("Rabat") ?? 0;
                                            a.Wartosc = dr.Field<decimal?>("Wartosc") ?? 0;
                                            a.WartoscBruttoPrzedRabatem = dr.Field<decimal?>("WartoscBruttoPrzedRabatem") ?? 0;
                                            a.WartoscNetto = dr.Field<decimal?>("WartoscNetto") ?? 0;
                                            a.WartoscNettoPrzedRabatem = dr.Field<decimal?>("WartoscNettoPrzedRabatem") ?? 0;

                                            _historiaSprzedaży.Add(a);
                                        }
                                    }
                                }
                            }

                            // Stock movements are read only to find the date of the most recent
                            // movement for this product and warehouse.
                            string SQL_RuchMagazynowy = "EXEC emo_uMagazineMovements @IDTOWARU = @pIdTowaru, @ID_MAGAZYN = @pIdMagazyn";

                            using (SqlCommand cmd_RuchMagazynowy = new SqlCommand(SQL_RuchMagazynowy, (SqlConnection)Conn))
                            {
                                cmd_RuchMagazynowy.Transaction = (SqlTransaction)Trans;
                                cmd_RuchMagazynowy.Parameters.Add("@pIdTowaru", SqlDbType.Int).Value = TowarId;
                                cmd_RuchMagazynowy.Parameters.Add("@pIdMagazyn", SqlDbType.Int).Value = _magazyn;
                                using (DataTable dt = new DataTable())
                                {
                                    using (SqlDataAdapter sda = new SqlDataAdapter(cmd_RuchMagazynowy))
                                    {
                                        sda.Fill(dt);
                                        List<TwRuch> RuchMagazynowy = new List<TwRuch>();
                                        foreach (DataRow dr in dt.Rows)
                                        {
                                            TwRuch ruch = new TwRuch();
                                            ruch.adrh_nazwa = dr.Field<string>("adrh_nazwa");
                                            ruch.dok_han = dr.Field<string>("dok_han");
                                            ruch.dok_id = dr.Field<int>("dok_id");
                                            ruch.dok_nrpelny = dr.Field<string>("dok_nrpelny");
                                            ruch.mr_data = dr.Field<DateTime>("mr_data");
                                            ruch.mr_id = dr.Field<int>("mr_id");
                                            ruch.Narastajaco = dr.Field<decimal?>("Narastajaco") ?? 0;
                                            ruch.ob_CenaBrutto = dr.Field<decimal?>("ob_CenaBrutto") ?? 0;
                                            ruch.ob_CenaMag = dr.Field<decimal?>("ob_CenaMag") ?? 0;
                                            ruch.ob_CenaNetto = dr.Field<decimal?>("ob_CenaNetto") ?? 0;
                                            ruch.ob_NumerSeryjny = dr.Field<string>("ob_NumerSeryjny");
                                            ruch.ob_Opis = dr.Field<string>("ob_Opis");
                                            ruch.ob_WartMag = dr.Field<decimal?>("ob_WartMag") ?? 0;
                                            ruch.przychod = dr.Field<decimal?>("przychod") ?? 0;
                                            ruch.rozchod = dr.Field<decimal?>("rozchod") ?? 0;

                                            RuchMagazynowy.Add(ruch);
                                        }

                                        // The list is created on first use, so coefficients from
                                        // earlier warehouses of the same line are kept.
                                        l.WspolczynnikRotacji = l.WspolczynnikRotacji ?? new List<calbetro.Core.ERP.Dokumenty.WspolczynnikRotacji>();

                                        // Rounding decimal.MaxValue to 0 places leaves it
                                        // unchanged. With no sales history, or with total sold
                                        // quantity not above zero, the coefficient stays at this
                                        // maximum value.
                                        decimal _wspolczynnik = Math.Round(decimal.MaxValue, 0);

                                        DateTime _data = DateTime.Now;

                                        // Summing is skipped on an empty history. A non-positive
                                        // total is excluded so the division below never divides by
                                        // zero.
                                        if (_historiaSprzedaży.Count > 0)
                                        {
                                            if (_historiaSprzedaży.Sum(a => a.dok_IloscMag) > 0)
                                            {
                                                decimal? iloscMagazyn = l.AktualnyStanMagazynowy.Where(a => a.Magazyn == _magazyn).Select(a => a.Stan).FirstOrDefault();
                                                if (iloscMagazyn != null)
                                                {
                                                    decimal IloscSprzedazy = _historiaSprzedaży.Sum(i => i.dok_IloscMag);

                                                    // The coefficient is free stock as a percentage of
                                                    // 90-day sales, rounded to a whole number. For
                                                    // example, 30 in stock against 120 sold gives 30/120
                                                    // = 0.25, stored as 25.
                                                    _wspolczynnik = iloscMagazyn.Value / IloscSprzedazy;
                                                    _wspolczynnik = Math.Round(_wspolczynnik * 100, 0);
                                                }
                                                else 
                                                {
                                                    _wspolczynnik = new decimal(0.0);
                                                }
                                            }
                                        }
                                        // The move date defaults to now when no movement
                                        // row is found.
                                        var ostatniRuch = RuchMagazynowy.OrderByDescending(a => a.mr_data).FirstOrDefault();
                                        if (ostatniRuch != null) _data = ostatniRuch.mr_data;

                                        // One entry per product and warehouse records the
                                        // coefficient, the ordered quantity and the last movement
                                        // date. These are the objects later queued with
                                        // DodajMMDoKolejki.
                                        calbetro.Core.ERP.Dokumenty.WspolczynnikRotacji rotacja = new calbetro.Core.ERP.Dokumenty.WspolczynnikRotacji();
                                        rotacja.Magazyn = _magazyn;
                                        rotacja.Wspolczynnik = _wspolczynnik;
                                        rotacja.TowarId = TowarId;
                                        rotacja.Ilosc = l.Ilosc;
                                        rotacja.DataRuchu = _data;

                                        l.WspolczynnikRotacji.Add(rotacja);
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Any failure in lookup, queries or column reads ends the whole method, not
                    // just this line, and names the line's symbol in ErrMsg.
                    ErrMsg = string.Format("Blad podczas pobierania stanów dla symbolu magazynowego {0}: {1}", l.Symbol, e.Message);
                    return false;
                }
            }

            // check is never changed, so reaching this point always means success.
            return check;
        }

        #region DodajDoListyWykonaniaMM
        /// <summary>
        /// Queued entries stay in RotacjaMM until the next WykonajMMPoRotacji call drains them.
        /// </summary>
        public void DodajMMDoKolejki(calbetro.Core.ERP.Dokumenty.WspolczynnikRotacji rotacja)
        {

            RotacjaMM.Enqueue(rotacja);

        }

        /// <summary>
        /// The attribute has no effect on an ordinary instance method. The work that needs a
        /// single-threaded apartment runs on the thread created below.
        /// </summary>
        [STAThread]
        public bool WykonajMMPoRotacji(Opcje.MM Ustawienia, string numerZamowienia)
        {
            // Nothing is done and the queue is left untouched when the connection was not handed
            // over.
            if (!this.ConnectionInfo.Przekazano) return false;

            // The first warehouse in KolejnoscMagazynow is the transfer destination, so an empty
            // list leaves no target.
            if (Ustawienia.KolejnoscMagazynow.Count == 0)
            {
                ErrMsg = "Brak ustawionego Magazynu docelowego";
                return false;
            }

            bool _check = true;

            Dictionary<int, List<calbetro.Core.ERP.Dokumenty.WspolczynnikRotacji>> _magazyny = new Dictionary<int, List<calbetro.Core.ERP.Dokumenty.WspolczynnikRotacji>>();

            List<calbetro.Core.ERP.Dokumenty.WspolczynnikRotacji> _rotacja = new List<calbetro.Core.ERP.Dokumenty.WspolczynnikRotacji>();

            // The queue is emptied before any transfer runs, so queued entries are consumed even
            // if the procedures later fail.
            while (RotacjaMM.Count > 0)
            {
                _rotacja.Add(RotacjaMM.Dequeue());
            }

            // Entries are grouped by warehouse. Each key comes from the list itself, so every
            // group is non-empty and becomes one dictionary entry.
            foreach (var _mag in _rotacja.Select(a => a.Magazyn).Distinct())
            {
                var _selectedRotacja = _rotacja.Where(a => a.Magazyn == _mag).ToList();
                if (_selectedRotacja.Count > 0)
                {
                    _magazyny.Add(_mag, _selectedRotacja);
                }
            }

            // All procedure calls run inside this thread. Exceptions are caught inside it and
            // passed back through ErrMsg and _check, which the caller reads after Join.
            Thread thread = new Thread(new ThreadStart(() =>
            {
                try
                {
                if (_magazyny.Count > 0)
                {
                    int _magazynZrodlowyId = 0;

                    foreach (var _magazyn in _magazyny)
                    {
                        // Every group shares the same destination, the first configured warehouse.
                        int _magazynIdDocelowy = Ustawienia.KolejnoscMagazynow.Select(m => m.Magazyn).FirstOrDefault();

                        using (dcDataContext _dc = new dcDataContext(((SqlConnection)Conn).ConnectionString))
                        {
                            // The source is the group's warehouse if it appears in the configured
                            // list. Otherwise FirstOrDefault yields 0.
                            int magazynsubiektIdZrodlowy = Ustawienia.KolejnoscMagazynow.Where(m => m.Magazyn == _magazyn.Key).Select(m => m.Magazyn).FirstOrDefault();
                            // The source warehouse of the current group is stored for the
                            // comparison below.
                            _magazynZrodlowyId = magazynsubiektIdZrodlowy;

                            // No transfer is made from the destination to itself. For example,
                            // with order [3, 1] a group for warehouse 3 is skipped and a group for
                            // warehouse 1 produces a transfer from 1 to 3.
                            if (_magazynIdDocelowy != _magazynZrodlowyId)
                            {
                                // The procedures take warehouse codes (MgKod), so both ids are
                                // mapped through EMO_DodajSpolki.
                                var magazynDocelowy = _dc.EMO_DodajSpolki.Where(m => m.ID_MAGAZYN == _magazynIdDocelowy).Select(m => m.MgKod).FirstOrDefault();
                                var magazynZrodlowy = _dc.EMO_DodajSpolki.Where(m => m.ID_MAGAZYN == magazynsubiektIdZrodlowy).Select(m => m.MgKod).FirstOrDefault();
                                // ErrMsg is overwritten by each call, so after the loop it holds
                                // the result of the last procedure call.
                                ErrMsg = _dc.flow_dokuumentMM(numerZamowienia, magazynZrodlowy, magazynDocelowy);
                                // A 100 ms pause separates consecutive transfer procedure calls.
                                Thread.Sleep(100);
                            }
                        }
                    }

                    // After all transfers, a single move document is created for the order in the
                    // destination warehouse. Its result replaces ErrMsg.
                    using (dcDataContext _dc = new dcDataContext(((SqlConnection)Conn).ConnectionString))
                    {
                        int _magazynIdDocelowy = Ustawienia.KolejnoscMagazynow.Select(m => m.Magazyn).FirstOrDefault();

                        var magazynDocelowy = _dc.EMO_DodajSpolki.Where(m => m.ID_MAGAZYN == _magazynIdDocelowy).Select(m => m.MgKod).FirstOrDefault();

                        ErrMsg = _dc.flow_dokuumentPrzesuniecia(numerZamowienia, magazynDocelowy);
                    }
                }
                }
                catch (Exception e)
                {
                    ErrMsg = e.Message;
                    _check = false;
                }

            }));

            // With no queued entries the thread is never started and the method returns true.
            if (_magazyny.Count > 0)
            {
                // The thread runs as a foreground STA thread, and Join blocks the caller until all
                // procedure calls have finished.
                thread.SetApartmentState(ApartmentState.STA);
                thread.IsBackground = false;
                thread.Start();
                thread.Join();
            }


            // True once past the checks above unless a procedure call throws; results of the
            // procedures are reported through ErrMsg.
            return _check;
        }
        #endregion

        #region Implementacja interfejsu IZamowienia

        /// <summary>
        /// The full document number is read first, in the current transaction, and returned
        /// regardless of whether saving the flag succeeds.
        /// </summary>
        public bool ZmienFlage(int dokId, int status, int idUstawienia, int UzytkownikId, string Dostawa, string Platnosc, int FlagaId, out string numer)
        {
            numer = subiekt_api.sys.zzNumerPelny(dokId, (SqlConnection)Conn, (SqlTransaction)Trans);
            return ZapiszFlage(dokId, status, idUstawienia, UzytkownikId, Platnosc, Dostawa, FlagaId, "");
        }

        /// <summary>
        /// Each custom field is saved separately, and check is overwritten each time. Only the last
        /// field's result is returned, and an empty list returns true.
        /// </summary>
        public bool ZmienPlatnosc(int dokId, List<UwagiPolaWlasne> pola, out string numer)
        {
            bool check = true;
            foreach (UwagiPolaWlasne uwagiPolaWlasne in pola)
            {
                string numerPola = uwagiPolaWlasne.Pole;
                string wartoscPola = uwagiPolaWlasne.Wartosc;
                check = ZapisPlatnosc(dokId, numerPola, wartoscPola);
            }

            numer = subiekt_api.sys.zzNumerPelny(dokId, (SqlConnection)Conn, (SqlTransaction)Trans);
            return check;
        }

        /// <summary>
        /// Always fails for this ERP and reports it through ErrMsg.
        /// </summary>
        public bool ZmienStatusERP(int dokId, string status)
        {
            ErrMsg = "Nie zaimplementowane dla Subiekta GT";
            return false;
        }

        /// <summary>
        /// Returns the flag id from the procedure's output parameter, 0 when that value does not
        /// parse as an integer, and -1 when executing the command throws.
        /// </summary>
        public int GetFlag(int dokId)
        {

            string sql = "exec emo_uFlagaZamowienia @dokId, @flagaId OUTPUT";
            try
            {
                using (SqlCommand cmd = new SqlCommand(sql, (SqlConnection)Conn))
                {
                    cmd.Transaction = (SqlTransaction)Trans;

                    cmd.Parameters.Add("@dokId", SqlDbType.Int).Value = dokId;
                    // The parameter is input-output and starts at 0, so the procedure receives a
                    // defined value even if it never assigns one.
                    cmd.Parameters.Add("@flagaId", SqlDbType.Int);
                    cmd.Parameters["@flagaId"].Direction = ParameterDirection.InputOutput;
                    cmd.Parameters["@flagaId"].Value = 0;

                    cmd.ExecuteNonQuery();

                    int flagId = 0;
                    // Reading the value through ToString and TryParse lets a database null come
                    // back as 0 instead of throwing.
                    Int32.TryParse(cmd.Parameters["@flagaId"].Value.ToString(), out flagId);

                    return flagId;
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }
        #endregion

        #region class
        /// <summary>
        /// Exchange-rate data holder whose constructor sets neutral defaults: rate 0, current time,
        /// bank 0, no error, rate kind 1 and 1 unit.
        /// </summary>
        class DaneDoKursu
        {
            public Decimal Kurs { get; set; }
            public DateTime Data { get; set; }
            public int IdBanku { get; set; }
            public string errMsg { get; set; }
            public int WalutaRodzajKursu { get; set; }
            public int WalutaLiczbaJednostek { get; set; }

            public DaneDoKursu()
            {
                this.Kurs = 0M;
                this.Data = DateTime.Now;
                this.IdBanku = 0;
                this.errMsg = string.Empty;
                this.WalutaRodzajKursu = 1;
                this.WalutaLiczbaJednostek = 1;
            }
        }

        public partial class Stany
        {
            /// <summary>
            /// Plain stock row of item id, warehouse id and quantity.
            /// </summary>
            public int Item { get; set; }
            public int Warehouse { get; set; }
            public decimal Qty { get; set; }
        }
        #endregion
    }
}
