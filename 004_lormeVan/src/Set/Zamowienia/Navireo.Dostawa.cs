/*
 * Handles the warehouse side of orders: inter-warehouse transfer lines (MM), a header-plus-lines
 * document written straight through subiekt_api, document-number and warehouse lookups, stock
 * checks, and kit assembly through the InsERT.Navireo COM object. DodajMMPrzezSfere groups
 * collected items by main warehouse and reads each item's stock in every warehouse with CheckStan.
 * It works out any shortage and takes it from other warehouses in the configured order, then hands
 * all transfer lines to WykonajMM. Every method that reaches the database uses the shared Conn and
 * Trans of the class and reports failures through ErrMsg. Work that needs the COM object runs on a
 * dedicated STA thread that the caller joins, so each such call blocks until that thread ends.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using calbetro.Context;
using calbetro.Core;
using calbetro.Core.ERP.Dokumenty;
using static lormeVan.Set.Zamowienia.ImportDokumentu;
using InsERT;
using subiekt_api;

namespace lormeVan.Set.Zamowienia
{
    public partial class Navireo : IZamowienia, IDisposable
    {
        #region mm check

        /// <summary>
        /// Sprawdzanie dostępnych magazynów z oferty w zależności od kolejności
        /// </summary>
        /// <param name="_symbol">Symbol produktu</param>
        /// <param name="_magazyn">Numer magazynu</param>
        /// <param name="_ilosc">Ilsoc na zamównieniu</param>
        /// <param name="_conn">Obiekt połączenia</param>
        /// <param name="_trans">Obiekt Transakcji</param>
        /// <returns>Lista magazynów zawierająca ilość</returns>
        public static List<MagazynyStan> CheckStan(string _symbol, int _magazyn, decimal _ilosc, SqlConnection _conn, SqlTransaction _trans, string poleSymbol)
        {
            // Replaced by the query result below; it stays an empty list only if the query returns
            // no rows.
            List<MagazynyStan> Magazyny = new List<MagazynyStan>();

            // A query failure gives null, so the caller can tell it from "no stock anywhere"
            // (an empty list).
            try
            {
                using (dcDataContext dc = new dcDataContext(_conn))
                {
                    dc.Transaction = _trans;
                    // Returns one row per warehouse that holds a product matching the symbol.
                    // Because of LIKE, any wildcard characters in the symbol widen the match. {0}
                    // is the column to compare, and the symbol itself is bound as @p0 by
                    // ExecuteQuery.
                    string query = "SELECT MagazynyStan.st_MagId, MagazynyStan.st_TowId AS tw_Id, Towar.tw_IdVatSp, Magazyny.mag_Nazwa, MagazynyStan.st_Stan, MagazynyStan.st_StanRez, Towar.tw_CenaNetto AS tc_CenaNetto0, VATStawka.vat_Stawka FROM Towar INNER JOIN MagazynyStan ON Towar.tw_Id = MagazynyStan.st_TowId INNER JOIN Magazyny ON MagazynyStan.st_MagId = Magazyny.mag_Id INNER JOIN VATStawka ON Towar.tw_IdVatSp = VATStawka.vat_Id WHERE(Towar.{0} LIKE @p0)";
                    // The column name is written into the SQL text before execution. With no name
                    // given it is tw_Symbol; otherwise the name is bracket-quoted, and each ']' is
                    // doubled so the whole value stays one identifier, e.g. "a]b" becomes
                    // "[a]]b]".
                    query = string.Format(query, string.IsNullOrEmpty(poleSymbol) ? "tw_Symbol" : "[" + poleSymbol.Replace("]", "]]") + "]");
                    Magazyny = dc.ExecuteQuery<MagazynyStan>(query, _symbol).ToList();
                }
            }
            catch { Magazyny = null; }

            return Magazyny;
        }

        #endregion

        /// <summary>
        /// Dodaje MM
        /// </summary>
        /// <param name="zam">Dodawane zamównienia</param>
        /// <param name="Ustawienia">Ustawienia</param>
        /// <returns></returns>
        private bool DodajMMPrzezSfere(List<Dokument> zam, Opcje.MM Ustawienia)
        {
            // Cleared first so that any message read after this call belongs to this call only.
            this.ErrMsg = String.Empty;

            // With no connection data it returns false and leaves ErrMsg empty.
            if (!ConnectionInfo.Przekazano)
                return false;

            // OneToOne decides whether transfer lines carry each order's number or the shared
            // number "mm" (see the LiniaMM built below).
            MM przedmioty = new MM {OneToOne = Ustawienia.OneToOne};
            ZebranieDanych(zam, Ustawienia, przedmioty);

            // Collects transfer lines for every main warehouse; they are only executed after all
            // items have been checked.
            List<LiniaMM> _pozycjeMM = new List<LiniaMM>();
            foreach (string magG in przedmioty.PobierzMagazynyGlowne())
            {
                #region mm
                int magGl = 0;
                // A key that is not a number leaves magGl at 0. Items are still matched against
                // the key as text, through magazynGlowny.ToString().
                int.TryParse(magG, out magGl);
                foreach (mmItem p in przedmioty.Pobierz().Where(i => i.magazynGlowny.ToString() == magG).ToList())
                {


                    // One stock query per item, run inside the shared transaction.
                    List<MagazynyStan> stany = CheckStan(p.symbol, magGl, p.ilosc, (SqlConnection) Conn,
                        (SqlTransaction) Trans, Ustawienia.poCzymSzykacProduktu);
                    if (stany == null)
                    {
                        ErrMsg = $"Błąd odczytu stanów magazynowych towaru {p.symbol}.";
                        return false;
                    }
                    bool magNiewystarcza = false;

                    // The ordering entry for the item's own main warehouse, used only for its
                    // exclusion list; it is null when that warehouse is not in the ordering.
                    WarehouseOrder magazyn = Ustawienia.KolejnoscMagazynow
                        .Where(w => w.Magazyn == magGl)
                        .FirstOrDefault();

                    // AlwaysMM items always go to the transfer step and pozostalo is not reduced
                    // by local stock. If local free stock is below the ordered quantity, magazyn
                    // is cleared, so no exclusions apply for this item.
                    if (p.AlwaysMM)
                    {
                        magNiewystarcza = true;
                        foreach (var stan in stany.Where(w => w.st_MagId == magGl))
                        {
                            decimal st_Stan = stan.st_Stan ?? 0;
                            decimal st_stanRez = stan.st_StanRez ?? 0;
                            if (st_Stan - st_stanRez < p.ilosc)
                                magazyn = null;
                        }
                    }
                    else
                        foreach (var stan in stany.Where(w => w.st_MagId == magGl))
                        {
                            // Free stock is st_Stan minus st_StanRez, with missing values read as
                            // 0.
                            decimal st_Stan = stan.st_Stan ?? 0;
                            decimal st_stanRez = stan.st_StanRez ?? 0;
                            if (st_Stan - st_stanRez < p.ilosc)
                            {
                                magNiewystarcza = true;
                                // Only positive free stock is deducted. For example, with stock 7,
                                // reserved 3 and pozostalo 10, the deduction is 4 and pozostalo
                                // becomes 6; with stock 2 and reserved 5 nothing is deducted.
                                p.pozostalo -= Math.Max(0m, st_Stan - st_stanRez);
                            }
                        }

                    if (magNiewystarcza)
                    {
                        // Copied so that removing exclusions does not change the settings list.
                        List<WarehouseOrder> order = new List<WarehouseOrder>();
                        foreach (var w in Ustawienia.KolejnoscMagazynow)
                        {
                            order.Add(w);
                        }

                        if (magazyn != null && !string.IsNullOrEmpty(magazyn.Wykluczenia))
                        {
                            string[] wyklucz = magazyn.Wykluczenia.Split(';');
                            // Each entry is a warehouse number; a single one needs no ";".
                            foreach (string z in wyklucz)
                            {
                                // An entry that matches no warehouse gives null, and removing null
                                // leaves the list unchanged.
                                var mag = order.Where(w => w.Magazyn.ToString() == z).FirstOrDefault();
                                order.Remove(mag);
                            }
                        }

                        // Only stock rows of warehouses other than magGl that also appear in the
                        // remaining ordering are used. They are visited in ascending OrderNumber,
                        // and rows with a null reserved quantity are skipped.
                        foreach (var stan in stany.Where(w => w.st_MagId != magGl).ToList()
                           .Join(order, j => j.st_MagId, i => i.Magazyn, (erp, ord) => new
                           {
                               erp,
                               ord
                           }).Where(j => j.erp.st_StanRez != null)
                           .OrderBy(o => o.ord.Order))
                        {
                            int st_magid = stan.erp.st_MagId;
                            int tw_id = stan.erp.tw_Id;
                            int tw_IdVatSp = stan.erp.tw_IdVatSp;
                            decimal st_stan = stan.erp.st_Stan ?? 0;
                            decimal st_stanrez = stan.erp.st_StanRez ?? 0;
                            decimal cena = stan.erp.tc_CenaNetto0 ?? 0;
                            decimal vat_stawka = stan.erp.vat_Stawka ?? 0;


                            // Warehouses with no free stock give no line.
                            if (st_stan - st_stanrez > 0)
                            {
                                // Ilosc is filled in by one of the two branches below.
                                // MagazynGlowny records the warehouse the goods are moved to.
                                LiniaMM pm = new LiniaMM()
                                {
                                    Magazyn = st_magid,
                                    Towar = tw_id,
                                    VAT = tw_IdVatSp,
                                    Cena = cena,
                                    Ilosc = 0,
                                    Numer = Ustawienia.OneToOne ? p.NumerZam : "mm",
                                    MagazynGlowny = magGl
                                };

                                mmMagazyn mmMag;

                                // This warehouse covers the rest, so it supplies only pozostalo
                                // and the loop stops. For example, with pozostalo 6 and free stock
                                // 4 then 5, the lines are 4 and 2. If all warehouses run out
                                // first, pozostalo stays above zero and no error is raised.
                                if (st_stan - st_stanrez >= p.pozostalo)
                                {
                                    pm.Ilosc = p.pozostalo;
                                    mmMag = new mmMagazyn()
                                    {
                                        netto = cena * p.pozostalo,
                                        brutto = cena * p.pozostalo * (1 + vat_stawka / 100),
                                        mag_Id = st_magid,
                                        mag_Nazwa = stan.erp.mag_Nazwa
                                    };

                                    p.pozostalo = 0;
                                    _pozycjeMM.Add(pm);
                                    przedmioty.DodajMagazyn(mmMag, p.NumerZam);
                                    break;
                                }

                                // Otherwise the whole free stock of this warehouse is taken, and
                                // the search continues with the next one.
                                pm.Ilosc = (st_stan - st_stanrez);
                                mmMag = new mmMagazyn()
                                {
                                    netto = cena * (st_stan - st_stanrez),
                                    brutto = cena * (st_stan - st_stanrez) * (1 + vat_stawka / 100),
                                    mag_Id = st_magid,
                                    mag_Nazwa = stan.erp.mag_Nazwa
                                };

                                p.pozostalo -= st_stan - st_stanrez;
                                _pozycjeMM.Add(pm);
                                przedmioty.DodajMagazyn(mmMag, p.NumerZam);
                            }
                        }
                    }
                }
                #endregion
            }
            #region Operacje MM
            // When no transfer lines were produced, nothing is executed and the method returns
            // true.
            if (_pozycjeMM.Count > 0)
            {
                var source = new TaskCompletionSource<bool>();

                // WykonajMM runs on its own STA foreground thread, and Join blocks until that
                // thread ends. WykonajMM must set the source before the thread ends; otherwise
                // reading Task.Result waits without end.
                var t = new Thread(() => WykonajMM(_pozycjeMM, przedmioty, Ustawienia, source));
                t.SetApartmentState(ApartmentState.STA);
                t.IsBackground = false;
                t.Start();
                t.Join();

                return source.Task.Result;
            }
            #endregion

            return true;
        }

        public string GetNumber(int DokId)
        {
            // This method and the two below return full document numbers through subiekt_api,
            // using the current connection and transaction.
            return subiekt_api.sys.zzNumerPelny(DokId, (SqlConnection) this.Conn, (SqlTransaction) this.Trans);
        }

        public string GetNumberFa(int dokId)
        {
            return subiekt_api.sys.zzNumerPelnyFA(dokId, (SqlConnection) this.Conn, (SqlTransaction) this.Trans);
        }

        public string GetNumberZam(int dokId)
        {
            return subiekt_api.sys.zzNumerPelnyZam(dokId, (SqlConnection) this.Conn, (SqlTransaction) this.Trans);
        }

        public bool Zmien(Dane dane)
        {
            return true;
        }

        /// <summary>
        /// Writes one document header and then its lines in the current transaction. It returns
        /// false and sets ErrMsg if the header insert or any line insert fails.
        /// </summary>
        public bool DodajDostawe(Opcje.Dostawa Konfiguracja, List<Dostawa> dtPozycje)
        {
            this.ErrMsg = String.Empty;
            bool flag = true;

            #region Dokument

            subiekt_api.dok.dokument dokument = new subiekt_api.dok.dokument();
            dokument.Conn = (SqlConnection) Conn;
            dokument.Trans = (SqlTransaction) Trans;

            // The new document id is also stored in Konfiguracja.DokId, so the caller can find the
            // document afterwards.
            Konfiguracja.DokId = dokument.Dok_Id = sys.Identity("dok_handlowy", (SqlConnection) Conn, (SqlTransaction) Trans);
            dokument.Dok_Typ = 15;
            dokument.Dok_NrRoz = string.Empty;
            dokument.Dok_NrPelny = string.Empty;
            // The original number is year/month/day/SymbolID from the local clock; month and day
            // are not zero-padded.
            dokument.Dok_NrPelnyOryg = $"{DateTime.Now.Year}/{DateTime.Now.Month}/{DateTime.Now.Day}/{Konfiguracja.SymbolID}";
            dokument.Dok_MscWyst = Konfiguracja.MiejsceWystawienia;
            dokument.Dok_DataWyst = DateTime.Now;
            dokument.Dok_DataMag = DateTime.Now;

            // The contractor is found by NIP, then its basic address, then that address's history
            // record. The same contractor and address are used for payer and recipient.
            var kontrahent =
                sys.znajdzKontrahenta(Konfiguracja.NIP, (SqlConnection) Conn, (SqlTransaction) Trans);
            var akontrahent =
                sys.znajdzAdres(kontrahent, (int)Erp.TypAdresu.Podstawowy, (SqlConnection) Conn, (SqlTransaction) Trans);
            dokument.Dok_PlatnikId = kontrahent;
            dokument.Dok_PlatnikAdreshId = sys.znajdzAdresHistoria(akontrahent, (SqlConnection) Conn, (SqlTransaction) Trans);
            dokument.Dok_OdbiorcaId = dokument.Dok_PlatnikId;
            dokument.Dok_OdbiorcaAdreshId = dokument.Dok_PlatnikAdreshId;
            dokument.Dok_PlatId = 1;
            dokument.Dok_PlatTermin = DateTime.Now;

            // With no employee id, a fixed account string is used as the issuer.
            if (Konfiguracja.Pracownik != 0)
            {
                dokument.Dok_Wystawil = Konfiguracja.PracownikName;
            }
            else
            {
                dokument.Dok_Wystawil = "moria@mox.com.pl";
            }

            dokument.Dok_Odebral = string.Empty;
            // An employee id of 0 becomes personnel id 1.
            dokument.Dok_PersonelId = Konfiguracja.Pracownik == 0 ? 1 : Konfiguracja.Pracownik;
            dokument.Dok_CenyPoziom = -1;
            dokument.Dok_CenyTyp = 1;
            dokument.Dok_Waluta = "PLN";
            dokument.Dok_WalutaKurs = 1;
            dokument.Dok_WalutaRodzajKursu = 1;
            dokument.Dok_CenyRodzajKursu = 1;
            dokument.Dok_CenyKurs = 1;
            dokument.Dok_CenyNarzut = 0;
            dokument.Dok_RabatProc = 0;
            dokument.Dok_WartUsNetto = 0;
            dokument.Dok_WartUsBrutto = 0;
            // Totals come from Konfiguracja. Net and VAT are rounded to two places, while the
            // gross values are stored as given.
            dokument.Dok_WartTwNetto = Konfiguracja.sumaNetto;
            dokument.Dok_WartTwBrutto = Konfiguracja.sumaBrutto;
            dokument.Dok_WartNetto = Math.Round(Konfiguracja.sumaNetto, 2);
            dokument.Dok_WartVat = Math.Round(Konfiguracja.sumaVat, 2);
            dokument.Dok_WartBrutto = (Konfiguracja.sumaBrutto);
            dokument.Dok_KwWartosc = (Konfiguracja.sumaBrutto);
            dokument.Dok_KwGotowka = 0;
            dokument.Dok_Status = 6;
            dokument.Dok_JestRuchMag = false;
            dokument.Dok_JestVatAuto = true;
            dokument.Dok_TerminRealizacji = DateTime.Now;

            dokument.Dok_MagId = Konfiguracja.Magazyn;

            if (flag)
            {
                // Lines are added only after the header insert succeeds, because each line refers
                // to dokument.Dok_Id.
                if (dokument.Dodaj())
                {
                    #region pozycje

                    int index = 1;
                    // Items of kind 16 are skipped, and index counts only the lines that are
                    // added, so line numbers are consecutive from 1.
                    foreach (var pozycja in dtPozycje.Where(w => w.Rodzaj != 16))
                    {
                        int int_productId = Convert.ToInt32(pozycja.Id);
                        int int_productType = pozycja.Rodzaj;
                        int int_VatId = pozycja.VAT;

                        decimal cena = pozycja.CenaZakupu;

                        decimal VATProcent = pozycja.VATStawka;

                        decimal wym = pozycja.Wymagane;

                        subiekt_api.dok.linie linie = new subiekt_api.dok.linie();
                        linie.Conn = (SqlConnection) Conn;
                        linie.Trans = (SqlTransaction) Trans;
                        linie.Ob_DokId = dokument.Dok_Id;
                        // Each line takes its own identity value for ob_DokHan.
                        linie.Ob_Id = sys.Identity("ob_DokHan", (SqlConnection)Conn, (SqlTransaction)Trans);
                        linie.Ob_Znak = 1;
                        linie.Ob_DokHanId = dokument.Dok_Id;
                        linie.Ob_TowId = int_productId;
                        linie.Ob_TowRodzaj = int_productType;
                        linie.Ob_DokHanLp = index;
                        linie.Ob_DokMagLp = index;
                        linie.Ob_Ilosc = wym;
                        linie.Ob_IloscMag = wym;
                        linie.Ob_Jm = pozycja.JM.ToString();

                        linie.Ob_CenaNetto = cena;
                        // Unit gross is rounded on its own. Line gross is rounded from the
                        // unrounded line net, and VAT is the difference. For example, price 12.34,
                        // quantity 3 and rate 23 give net 37.02, gross 45.53 and VAT 8.51.
                        linie.Ob_CenaBrutto = Math.Round(cena*(1+VATProcent/100), 2);
                        
                        linie.Ob_WartNetto = cena * wym;
                        linie.Ob_WartBrutto = Math.Round(linie.Ob_WartNetto * (1 + VATProcent / 100), 2);

                        linie.Ob_WartVat = (linie.Ob_WartBrutto - linie.Ob_WartNetto);
                        linie.Ob_VatId = int_VatId;
                        linie.Ob_VatProc = VATProcent;
                        linie.Ob_MagId = dokument.Dok_MagId;

                        // After the first failure, later lines are not inserted, but index still
                        // advances; ErrMsg names the first failed position.
                        if (flag)
                            if (!linie.Dodaj())
                            {
                                flag = false;
                                ErrMsg = "Nastąpił błąd podczas dodania pozycji " + index.ToString() + ":" +
                                         linie.ErrMsg;
                            }

                        index++;
                    }

                    #endregion
                }
                else
                {
                    flag = false;
                    ErrMsg = "Nastąpił błąd: " + dokument.ErrMsg;
                }
            }

            #endregion

            return flag;

        }

        public int ZnajdzMagazyn(string nazwaMagazynu)
        {
            // Turns a warehouse name into its id; the overload below goes from id to name.
            return sys.znajdzMagazyn(nazwaMagazynu, (SqlConnection) Conn, (SqlTransaction) Trans);
        }

        public string ZnajdzMagazynId(int idMagazynu)
        {
            return sys.znajdzMagazyn(idMagazynu, (SqlConnection) Conn, (SqlTransaction) Trans);
        }

        #region CheckStan

        /// <summary>
        /// Returns the raw st_Stan with reserved stock not subtracted. NOLOCK reads without waiting
        /// for locks and may see uncommitted rows. A missing row makes ExecuteScalar return null,
        /// so ToString throws and the result is 0. A database error also gives 0, so 0 does not
        /// tell these cases from real zero stock.
        /// </summary>
        public static decimal CheckStan(int towarId, int magazynId, SqlConnection _Conn, SqlTransaction _Trans)
        {
            decimal stan = 0;
            string query =
                "SELECT st_Stan FROM MagazynyStan WITH (NOLOCK) WHERE st_TowId = @towarId AND st_MagId = @magazynId";

            try
            {
                using (SqlCommand _cmd = new SqlCommand(query, _Conn, _Trans))
                {
                    _cmd.Parameters.AddWithValue("@towarId", towarId);
                    _cmd.Parameters.AddWithValue("@magazynId", magazynId);
                    decimal.TryParse(_cmd.ExecuteScalar().ToString(), out stan);
                }
            }
            catch (Exception)
            {
                stan = 0;
            }

            return stan;
        }

        #endregion

        /// <summary>
        /// Montaż kompletów bezpośrednio przez Navireo
        /// </summary>
        /// <param name="linie">Lista linii z Maklerki</param>
        /// <param name="Ustawienia">Ustawienia</param>
        /// <param name="dokumentSklepId">Numer dokumentu sklepu</param>
        /// <returns></returns>
        [STAThread]
        private Faktury.Message MontazKompletow(List<Linia> linie, Opcje.Linia Ustawienia, long dokumentSklepId)
        {
            // When kit assembly is switched off, it reports success with the message "brak" and
            // does nothing.
            if (Ustawienia.MontazKompletow)
            {
                if (!ConnectionInfo.Przekazano)
                    return new Faktury.Message {Msg = "Nie przekazano danych do połączenia z Navireo", Result = false};

                var source = new TaskCompletionSource<Faktury.Message>();

                // Same STA-thread pattern as for transfers: Montuj must set the source, or the
                // read of Task.Result below never returns.
                var t = new Thread(() => Montuj(linie, Ustawienia, dokumentSklepId, source));
                t.SetApartmentState(ApartmentState.STA);
                t.IsBackground = false;
                t.Start();
                t.Join();

                return source.Task.Result;
            }

            return new Faktury.Message {Result = true, Msg = "brak" };
        }

        /// <summary>
        /// Montaż kompletów spoza Maklerki. W skrócie montaż wszystkich kompletów, które mogą zostać zmontowane
        /// </summary>
        /// <param name="zamDodane">Dodane zamównienia</param>
        /// <param name="magazyn">Numer magazynu</param>
        /// <returns></returns>
        [STAThread]
        public Faktury.Message ZmontujKomplety(List<long> zamDodane, int magazyn)
        {
            if (!ConnectionInfo.Przekazano)
                return new Faktury.Message {Msg = "Nie przekazano danych do połączenia z NAVIREO", Result = false};

            var source = new TaskCompletionSource<Faktury.Message>();

            // The STA thread blocks on AddToWarehouse(...).Result and passes that message into the
            // source.
            var t = new Thread(() => source.SetResult(AddToWarehouse(zamDodane, magazyn).Result));
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = false;
            t.Start();
            t.Join();

            return source.Task.Result;

        }

        private string SetSQLConnStr(string dbName)
        {
            // Builds the SQL connection string from ConnectionInfo. PersistSecurityInfo keeps the
            // password in the built string, and ConnectTimeout 0 makes opening wait without a time
            // limit.
            var sqlconn = new SqlConnectionStringBuilder();
            sqlconn.DataSource = ConnectionInfo.Server;
            sqlconn.PersistSecurityInfo = true;
            sqlconn.InitialCatalog = dbName;
            sqlconn.ApplicationName = "MorPlus";
            sqlconn.ConnectTimeout = 0;

            if (ConnectionInfo.IsWindowsAuthentication)
            {
                sqlconn.IntegratedSecurity = true;
            }
            else
            {
                sqlconn.IntegratedSecurity = false;
                sqlconn.UserID = ConnectionInfo.UserName;
                sqlconn.Password = ConnectionInfo.Password;
            }

            return sqlconn.ToString();
        }

        /// <summary>
        /// Returns a logged-in COM object, or null with ErrMsg set. The application user must first
        /// resolve to an id above zero; any exception during creation or login also yields null.
        /// </summary>
        private InsERT.Navireo SetConnection()
        {
            InsERT.Navireo Navireo = null;
            try
            {
                int uzytkownik = 0;
                uzytkownik = Faktury.Navireo.GetUserId(ConnectionInfo.AppUserName, SetSQLConnStr(ConnectionInfo.DatabaseName));
                if (uzytkownik <= 0)
                {
                    this.ErrMsg = $"Uzytkownik {ConnectionInfo.AppUserName} nie istnieje w ustawieniach programu Navireo.";
                }
                else
                {
                    Navireo = (InsERT.Navireo)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("3ABE0734-B73C-45A7-8007-A9C354A17F93")));

                    // The server login uses mixed mode unless Windows authentication is set. The
                    // resolved user id is passed boxed as an object, together with the application
                    // password.
                    Navireo.Zaloguj(ConnectionInfo.Server, !ConnectionInfo.IsWindowsAuthentication ? AutentykacjaEnum.gtaAutentykacjaMieszana : AutentykacjaEnum.gtaAutentykacjaWindows, ConnectionInfo.UserName,
                        ConnectionInfo.Password, ConnectionInfo.DatabaseName, string.Empty, string.Empty, AutentykacjaEnum.gtaAutentykacjaMieszana, (object)uzytkownik, ConnectionInfo.AppPassword);

                    if (Navireo != null)
                    {
                        var wersja = Navireo.Wersja;
                        // The program window is hidden if it is visible.
                        if (Navireo.Okno.Widoczne)
                            Navireo.Okno.Widoczne = false;

                        var dbName = Navireo.Baza.Nazwa;
                    }

                }
            }
            catch (Exception e)
            {
                this.ErrMsg = e.Message;
                Navireo = null;
            }

            return Navireo;
        }

        /// <summary>
        /// Montaż kompletów spoza Maklerki
        /// </summary>
        /// <param name="Ustawienia"></param>
        /// <param name="magazyn">Numer magazynu</param>
        /// <returns></returns>
        [STAThread]
        public Faktury.Message MontazKompletowSpozaZamowien(Opcje.Linia Ustawienia, int magazyn)
        {
            if (!ConnectionInfo.Przekazano)
                return new Faktury.Message {Result = false, Msg = "Nie przekazano danych do połączenia z Navireo"};

            // -1 is passed as the shop document id because this assembly is not tied to an order.
            long dokumentSklepId = -1;
            var source = new TaskCompletionSource<object>();

            var t = new Thread(() => MKzZ(Ustawienia, magazyn, dokumentSklepId, source));
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = false;
            t.Start();
            t.Join();

            // MKzZ must set the source with a Faktury.Message, or this cast throws.
            return (Faktury.Message)source.Task.Result;
        }

        public bool ObliczRotacje(List<Linia> linie, Opcje.Linia ustawienia, Opcje.Dokument ustawieniaDokument)
        {
            // Delegates entirely to ObliczRotacjeWeryfikacja.
            return ObliczRotacjeWeryfikacja(linie, ustawienia, ustawieniaDokument);
        }
    }
}
