/*
 * Writes shop orders into the ERP database through one caller-supplied SQL connection and
 * transaction, which must be assigned through Conn and Trans before any other call. Dodaj either
 * deletes an order or runs MakeOrder. MakeOrder finds or creates the header, rebuilds its lines in
 * DodajLinieZamowienia, confirms it with a stored procedure picked by database version, then
 * applies custom fields, completeness, status and payment form. Completeness comes from
 * KompletacjaZamowienia and can lead Dodaj into SetSetup, which starts production of sets. Results
 * come back as a bool plus the shared ErrMsg and EventID fields, and the Dane object passed in is
 * updated in place.
 */
using calbetro.Core.ERP.Dokumenty;
using erp_api;
using erp_api.wapro.produkt;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using lormeVan.Set.Kontrahent;
using erp_api.wapro.dokumenty.zamowienia;
using erp_api.wapro.dokumenty;
using subiekt_api.dok;
using calbetro.Core;
using calbetro.Context;
using lormeVan.Set.Faktury;
using System.Globalization;
using System.Data;
using calbetro.Core.Helpers;


namespace lormeVan.Set.Zamowienia
{
    /// <summary>
    /// One instance keeps the connection, the transaction, the last error text, the event code and
    /// the written lines between calls. Each call overwrites ErrMsg, EventID and NoweLinie, so read
    /// them right after the call that set them and before the next order is processed on the same
    /// instance.
    /// </summary>
    public class WFMAG : IZamowienia, IDisposable
    {
        #region Var
        /// <summary>
        /// Backing list for NoweLinie. DodajLinieZamowienia replaces it on every run with the lines
        /// it actually processed. When sets were split, it also holds the original lines, appended
        /// last and flagged Pomin.
        /// </summary>
        private List<calbetro.Core.ERP.Dokumenty.Linia> _noweLinie;
        public List<calbetro.Core.ERP.Dokumenty.Linia> NoweLinie { get { return _noweLinie; } set { _noweLinie = value; } }
        /// <summary>
        /// Every data context built in this class runs on this connection and sets its Transaction
        /// to sqlTrans, so commit or rollback of all order work is left to the caller that supplied
        /// both objects.
        /// </summary>
        private SqlConnection sqlConn;
        private SqlTransaction sqlTrans;

        /// <summary>
        /// The setter casts with 'as', so assigning any object that is not a SqlConnection leaves
        /// sqlConn null instead of throwing.
        /// </summary>
        public Object Conn 
        { 
            get { return sqlConn; }
            set { sqlConn = value as SqlConnection; }
        }
        /// <summary>
        /// As with Conn, a value that is not a SqlTransaction becomes null. KompletacjaZamowienia
        /// and several lookups receive this same object cast back to SqlTransaction.
        /// </summary>
        public Object Trans
        {
            get { return sqlTrans; }
            set { sqlTrans = value as SqlTransaction; }
        }

        /// <summary>
        /// Cleared at the start of Dodaj, RemoveOrder and MakeOrder. Some paths set it while still
        /// returning true, for example a delivery form that could not be created, so a non-empty
        /// ErrMsg does not by itself mean the call failed.
        /// </summary>
        private string _ErrMsg;
        public string ErrMsg { get { return _ErrMsg; } set { _ErrMsg = value; } }
        private List<ImportDokumentu.WarehouseOrder> _KolejnoscMagazynow;
        public List<ImportDokumentu.WarehouseOrder> KolejnoscMagazynow
        {
            get { return _KolejnoscMagazynow; }
            set { _KolejnoscMagazynow = value; }
        }

        // Info o polaczeniu do bazy danych - info wykorzystane w zapisie loga
        private ConnectionInfo _connectionInfo;

        public ConnectionInfo ConnectionInfo
        {
            get
            {
                return _connectionInfo;
            }

            set
            {
                _connectionInfo = value;
            }
        }

        /// <summary>
        /// Codes set in this class: 1 for a finished or advance-payment order, 2, 3 and 4 for
        /// lookup, update and duplicate failures in MakeOrder, 5 for a missing product, 6 for
        /// failed production, 7 and 8 for a delete, 27 for missing stock and 28 for a missing order
        /// to delete. Nothing here resets it to 0, so a successful call can leave an older value in
        /// place.
        /// </summary>
        private int _EventID;
        public int EventID { get { return _EventID; } set { _EventID = value; } }

        /// <summary>
        /// Only ConnectionInfo is created. The connection and transaction stay null until Conn and
        /// Trans are assigned.
        /// </summary>
        public WFMAG()
        {
            _connectionInfo = new ConnectionInfo();
        }

        #endregion

        #region Procedures


        /// <summary>
        /// One order line as read by the second query in SetSetup. ExecuteQuery maps result columns
        /// to members by name, so each property name must equal a column alias there. By those
        /// aliases, ID_ARTYKULU holds the line's ID_TOWARU and ID_ARTYKULU_PROD holds its
        /// ID_ARTYKULU.
        /// </summary>
        public class Zestaw
        {
            private string _JM;
            private decimal _Przelicznik;
            private int _ArtykulId;
            private int _ArtykulProdId;
            private int _WariantId;
            private decimal _Qty;
            private string _Sku;

            public string JM
            {
                get { return _JM; }
                set { _JM = value; }
            }
            public decimal Przelicznik
            {
                get { return _Przelicznik; }
                set { _Przelicznik = value; }
            }
            public int ID_ARTYKULU
            {
                get { return _ArtykulId; }
                set { _ArtykulId = value; }
            }
            public int ID_ARTYKULU_PROD
            {
                get { return _ArtykulProdId; }
                set { _ArtykulProdId = value; }
            }
            public int ID_WARIANTU
            {
                get { return _WariantId; }
                set { _WariantId = value; }
            }
            public decimal Qty
            {
                get { return _Qty; }
                set { _Qty = value; }
            }
            public string SKU
            {
                get { return _Sku; }
                set { _Sku = value; }
            }
        }
        /// <summary>
        /// Component row of type 2 read by SetSetup's first query. SetSetup looks only at how many
        /// rows come back, to decide whether the order contains any set. The property name
        /// ID_ARTUKULU matches the alias in that query and must keep its spelling.
        /// </summary>
        public class SetItems
        {
            private int _ArtykulId;
            private string _Sku;
            private decimal _Qty;
            private string _Typ;
            public int ID_ARTUKULU
            {
                get { return _ArtykulId; }
                set { _ArtykulId = value; }
            }
            public string SKU
            {
                get { return _Sku; }
                set { _Sku = value; }
            }
            public decimal Qty
            {
                get { return _Qty; }
                set { _Qty = value; }
            }
            public string Typ
            {
                get { return _Typ; }
                set { _Typ = value; }
            }
        }
        /// <summary>
        /// Per-component stock check row in SetSetup. Qty is the stock on the order's warehouse,
        /// and QtyRequire is the amount needed for one set, which SetSetup multiplies by the
        /// ordered quantity of sets.
        /// </summary>
        public class CheckItems
        {
            private int _ArtykulId;
            private string _Sku;
            private decimal _Qty;
            private decimal _QtyRequire;
            public int ID_ARTUKULU
            {
                get { return _ArtykulId; }
                set { _ArtykulId = value; }
            }
            public string SKU
            {
                get { return _Sku; }
                set { _Sku = value; }
            }
            public decimal Qty
            {
                get { return _Qty; }
                set { _Qty = value; }
            }
            public decimal QtyRequire
            {
                get { return _QtyRequire; }
                set { _QtyRequire = value; }
            }
        }
        /// <summary>
        /// First row returned by JL_PRM_NUM_UstawNumerProdukcja_F. SetSetup passes its four values
        /// unchanged to JL_PRM_NUM_UstawNumerDokument_F, so the column names of that procedure must
        /// match these property names.
        /// </summary>
        public class oNumeracja
        {
            private string _format_num;
            private byte _okresnumeracji;
            private byte _num_auto;
            private byte _num_niezalezny;
            public string format_num
            {
                get { return _format_num; }
                set { _format_num = value; }
            }
            public byte okresnumeracji
            {
                get { return _okresnumeracji; }
                set { _okresnumeracji = value; }
            }
            public byte num_auto
            {
                get { return _num_auto; }
                set { _num_auto = value; }
            }
            public byte num_niezalezny
            {
                get { return _num_niezalezny; }
                set { _num_niezalezny = value; }
            }
        }
        /// <summary>
        /// Outcome of SetSetup. Result says whether production went through, or carries the
        /// caller's argument when nothing was produced. Kompletacja says whether, after production,
        /// every order line is covered by stock.
        /// </summary>
        public class Produkcja
        {
            private bool _Result = false;
            private bool _Kompletacja = false;
            public bool Result
            {
                get { return _Result; }
                set { _Result = value; }
            }
            public bool Kompletacja
            {
                get { return _Kompletacja; }
                set { _Kompletacja = value; }
            }
        }
        /// <summary>
        /// One order line passed to KompletacjaZamowienia in always-check mode. Only Towar, Qty and
        /// SKU are formatted into the procedure parameter; EAN is not read there.
        /// </summary>
        public class CheckTowar
        {
            public CheckTowar()
            {
                EAN = String.Empty;
                SKU = String.Empty;
            }
            private string _EAN;
            private string _SKU;
            private int _TowarId;
            private decimal _Qty;
            public string EAN
            {
                get { return _EAN; }
                set { _EAN = value; }
            }
            public string SKU
            {
                get { return _SKU; }
                set { _SKU = value; }
            }
            public int Towar
            {
                get { return _TowarId; }
                set { _TowarId = value; }
            }
            public decimal Qty
            {
                get { return _Qty; }
                set { _Qty = value; }
            }
        }


        /// <summary>
        /// Starts as complete with an empty receipt list. KompletacjaZamowienia only switches
        /// Complete to false and appends one DropShippingOrder per item that falls short, so an
        /// order with no short items keeps the defaults.
        /// </summary>
        public class CompleteOrder
        {
            public CompleteOrder()
            {
                Complete = true;
                WarehouseReceipt = new List<DropShippingOrder>();
            }
            private Boolean _Complete;
            private List<DropShippingOrder> _WarehouseReceipt;
            public Boolean Complete { get { return _Complete; } set { _Complete = value; } }
            public List<DropShippingOrder> WarehouseReceipt { get { return _WarehouseReceipt; } set { _WarehouseReceipt = value; } }
        };
        /// <summary>
        /// Row of stock compared with demand, used by KompletacjaZamowienia and by the last check
        /// in SetSetup. In SetSetup, Qty is stock capped at the ordered amount and Reservation is
        /// the ordered total. The other rows come from stored procedures whose columns are matched
        /// to these names.
        /// </summary>
        public class Stany
        {
            private string _SKU;
            private int _TowarId;
            private int _MagazynId;
            private decimal _Qty;
            private decimal _Rezerwacja;
            private decimal _aktStan;
            public string SKU
            {
                get { return _SKU; }
                set { _SKU = value; }
            }
            public int Item
            {
                get { return _TowarId; }
                set { _TowarId = value; }
            }
            public int Warehouse
            {
                get { return _MagazynId; }
                set { _MagazynId = value; }
            }
            public decimal Qty
            {
                get { return _Qty; }
                set { _Qty = value; }
            }
            public decimal Reservation
            {
                get { return _Rezerwacja; }
                set { _Rezerwacja = value; }
            }
            public decimal CurrentQty
            {
                get { return _aktStan; }
                set { _aktStan = value; }
            }
        }
        /// <summary>
        /// Row of KONFIGURACJA_OPCJE read by GetStatus. KOD is a status code, and Automatyczny
        /// comes from STATUS_ZAMOWIENIA. SprawdzStatusZam treats the values 1 and 0 differently.
        /// </summary>
        private class Status
        {
            private string _kod;
            private int _automatyczny;

            public string KOD
            {
                get { return _kod; }
                set { _kod = value; }
            }
            public int Automatyczny
            {
                get { return _automatyczny; }
                set { _automatyczny = value; }
            }
        }
        /// <summary>
        /// Mirrors the KWKU_ columns selected in GetKursy. Only KURS_SREDNI is read afterwards; the
        /// other members are filled but not used by the shown code.
        /// </summary>
        public class Kursy_walut
        {
            private decimal? _kurssredni;
            private decimal? _kurszakupu;
            private decimal? _kurssprzedazy;
            private string _symwaluty;
            private decimal? _idkursu;
            private decimal? _iddaty;
            private int? _przelicznik;
            private int? _datanot;
            public decimal? KURS_SREDNI
            {
                get { return _kurssredni; }
                set { _kurssredni = value; }
            }
            public decimal? KURS_ZAKUPU
            {
                get { return _kurszakupu; }
                set { _kurszakupu = value; }
            }
            public decimal? KURS_SPRZEDAZY
            {
                get { return _kurssprzedazy; }
                set { _kurssprzedazy = value; }
            }
            public string SYM_WALUTY
            {
                get { return _symwaluty; }
                set { _symwaluty = value; }
            }
            public decimal? ID_KURSU
            {
                get { return _idkursu; }
                set { _idkursu = value; }
            }
            public decimal? ID_DATY
            {
                get { return _iddaty; }
                set { _iddaty = value; }
            }
            public int? PRZELICZNIK
            {
                get { return _przelicznik; }
                set { _przelicznik = value; }
            }
            public int? DATA_NOT
            {
                get { return _datanot; }
                set { _datanot = value; }
            }
        }
        /// <summary>
        /// Filled by ref from JL_PobierzFormatNumeracji_Server in WczytajDaneNumeracji. MakeOrder
        /// trims format before passing it on, and passes okresNumeracji as it is.
        /// </summary>
        private struct DaneNumeracji
        {
            public string format;
            public byte? okresNumeracji;
        }
        #endregion
        #region IZamowienia Members


        /// <summary>
        /// The SQL always returns one row: 1 when the first INFORMATION_SCHEMA row for that column
        /// and table name has a positive CHARACTER_MAXIMUM_LENGTH, otherwise 0. A missing column, a
        /// non-character column with a null length, or a max-length column reported as -1 all give
        /// false, and so does any exception. Only the character-column case passes.
        /// </summary>
        private bool CheckColumn(WaproDataContext db, string kolumna, string tabela)
        {
            bool result = true;
            try
            {
                IEnumerable<Int32> enumerable = db.ExecuteQuery<int>("if(select Top(1) CHARACTER_MAXIMUM_LENGTH from INFORMATION_SCHEMA.COLUMNS where COLUMN_NAME = {0} and table_name = {1}) > 0 Select 1 else Select 0", kolumna, tabela);
                // The result is taken from the last row read. Since the query yields exactly one
                // row, that row decides the result.
                foreach (Int32 item in enumerable)
                {
                    if (item > 0)
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                }
            }
            catch { result = false; }
            return result;
        }

        /// <summary>
        /// Copies the name and payment days of the given payment form onto the ZAMOWIENIE8 row, but
        /// only when that view has a character FORMA_PLATNOSCI column. An unknown form, an unknown
        /// order or a missing column all return true with nothing written. Only an exception
        /// returns false, and MakeOrder then marks the whole order as failed.
        /// </summary>
        private bool SetFormaPlatnosci(WaproDataContext db, int zamowienie, int formaPlatnosci)
        {
            bool result = true;
            try
            {
                if (CheckColumn(db, "FORMA_PLATNOSCI", "ZAMOWIENIE8"))
                {
                    var forma = (from c in db.FORMA_PLATNOSCIs
                                 where c.ID_FORMY == formaPlatnosci
                                 select c).FirstOrDefault();
                    if (forma != null)
                    {
                        var doc = (from c in db.ZAMOWIENIE8s
                                   where c.ID_ZAMOWIENIA == zamowienie
                                   select c).FirstOrDefault();
                        if (doc != null)
                        {
                            // The order stores the form's name, not its id. Payment days come from
                            // the form's DNI_NALEZNOSCI.
                            doc.FORMA_PLATNOSCI = forma.NAZWA;
                            doc.DNI_PLATNOSCI = forma.DNI_NALEZNOSCI;
                            db.SubmitChanges();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                result = false;
                ErrMsg = "LORMEVAN: Wystąpił problem podczas ustawienia formy płatności odczytanej ze sklepu. Szczegóły: " + ex.Message;
            }
            return result;
        }
        /// <summary>
        /// Only suppresses finalization. It does not close sqlConn or end sqlTrans; both stay with
        /// whoever assigned them through Conn and Trans.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Turns a field name returned by CheckCustomerField into an SQL assignment fragment, with
        /// value inserted as raw text. For example, "Pole8" with "{1}" gives "NUMERYCZNE_8 = {1}",
        /// which lets the caller keep an ExecuteCommand placeholder in place. Any name outside the
        /// ten cases gives an empty string.
        /// </summary>
        private string SetField(string name, string value)
        {
            string result = "";
            switch (name)
            {
                case "Pole1":
                    result = String.Format("NUMERYCZNE_1 = {0}", value);
                    break;
                case "Pole2":
                    result = String.Format("NUMERYCZNE_2 = {0}", value);
                    break;
                case "Pole3":
                    result = String.Format("NUMERYCZNE_3 = {0}", value);
                    break;
                case "Pole4":
                    result = String.Format("NUMERYCZNE_4 = {0}", value);
                    break;
                case "Pole5":
                    result = String.Format("NUMERYCZNE_5 = {0}", value);
                    break;
                case "Pole6":
                    result = String.Format("NUMERYCZNE_6 = {0}", value);
                    break;
                case "Pole7":
                    result = String.Format("NUMERYCZNE_7 = {0}", value);
                    break;
                case "Pole8":
                    result = String.Format("NUMERYCZNE_8 = {0}", value);
                    break;
                case "Pole9":
                    result = String.Format("NUMERYCZNE_9 = {0}", value);
                    break;
                case "PolaP":
                    result = String.Format("PPOLA_T = {0}", value);
                    break;
            }
            return result;
        }




        /// <summary>
        /// Produkcja setu.
        /// </summary>
        /// <param name="dane"></param>
        /// <returns></returns>
        private Produkcja SetSetup(Dane dane, bool kompletacja)
        {
            // This initial value is returned when the order has no set components. Dodaj calls
            // this method only while dane.Kompletacja is false and passes that value, so in that
            // case Result is false and Dodaj records EventID 6.
            Produkcja result = new Produkcja() { Kompletacja = true, Result = kompletacja };
            var msg = String.Empty;
            try
            {
                DateTime today = DateTime.Now;
                // Day number built like the other dates in this class: whole OLE Automation days
                // plus 36161. It is passed to the production order and to the numbering call.
                int date = Convert.ToInt32(Math.Floor(today.ToOADate())) + 36161;
                List<SetItems> skladniki = new List<SetItems>();
                List<Zestaw> zestawy = new List<Zestaw>();
                // The context runs on the shared connection and joins sqlTrans, so every
                // production step below is committed or rolled back together with the order.
                using (WaproDataContext db = new WaproDataContext(sqlConn))
                {
                    db.Transaction = sqlTrans;
                    db.CommandTimeout = 500;
                    // Lists components of type 2 for every product on the order. Only whether this
                    // list is empty matters below.
                    msg = @"SELECT pk.SKLADNIK_ID AS ID_ARTUKULU, tw.TPM_PRODUKT_7 AS SKU, pk.ILOSC AS Qty, pk.TYP AS Typ
                                        FROM TOWARY_PRODUKT pk
                                        JOIN TOWAR tw ON tw.ID_TOWARU = pk.SKLADNIK_ID
                                        WHERE pk.ID_TOWARU IN (SELECT oz.ID_TOWARU FROM ZAMOWIENIE_POZYCJA oz WHERE oz.ID_DOKUMENTU_HANDLOWEGO = {0}) AND pk.TYP = 2";
                    skladniki = db.ExecuteQuery<SetItems>(msg, dane.Id).ToList();
                    // Reads every order line together with its unit and conversion factor. The
                    // aliases must match the Zestaw property names for ExecuteQuery to fill them.
                    msg = @"SELECT oz.ID_ARTYKULU AS ID_ARTYKULU_PROD
                                        , oz.ID_TOWARU AS ID_ARTYKULU
                                        , oz.ID_WARIANTU AS ID_WARIANTU
                                        , oz.ILOSC AS Qty
                                        , oz.JM_ZAK AS JM
                                        , oz.PRZELICZNIK AS Przelicznik
                                        , oz.SYMBOL AS SKU
                                        FROM ZAMOWIENIE_POZYCJA oz WHERE oz.ID_DOKUMENTU_HANDLOWEGO = {0}";
                    zestawy = db.ExecuteQuery<Zestaw>(msg, dane.Id).ToList();
                    ErrMsg = String.Empty;

                    // Production runs only when the order has lines and at least one product on it
                    // has type-2 components. Otherwise the method falls through and returns the
                    // initial result.
                    if (zestawy.Count > 0 && skladniki.Count > 0)
                    {
                        bool isOk = true;
                        foreach (var zestaw in zestawy)
                        {
                            // For one line, lists its components with their stock on the order
                            // warehouse, which is placeholder {2}. The LEFT JOIN keeps components
                            // that have no stock row on that warehouse.
                            msg =
                                @"SELECT tw.ID_TOWARU AS ID_ARTUKULU
                                                    , tw.SYMBOL AS SKU
                                                    , mg.STAN AS Qty
                                                    , pk.ILOSC AS QtyRequire
                                                FROM TOWARY_PRODUKT pk
                                                JOIN TOWAR tw ON tw.ID_TOWARU = pk.SKLADNIK_ID
                                                LEFT JOIN MAGAZYN_STANY mg ON mg.ID_TOWARU = tw.ID_TOWARU AND mg.ID_MAGAZYNU = {2}
                                                WHERE pk.ID_TOWARU = {0} AND pk.TYP = 2";
                            foreach (var check in db.ExecuteQuery<CheckItems>(msg, zestaw.ID_ARTYKULU, zestaw.ID_WARIANTU, dane.Magazyn).ToList())
                            {
                                // Example: a component needed 2 per set on a line ordering 3 sets
                                // requires 6; with 5 in stock, 5 < 6 fails and the message reports
                                // 5 against 6.
                                if (check.Qty < check.QtyRequire * zestaw.Qty)
                                {
                                    isOk = false;
                                    ErrMsg += $"Brak składnika [{check.SKU}] do produkcji zestawu [{zestaw.SKU}] na magazynie w ilości {check.Qty}, wymagana ilość to {check.QtyRequire * zestaw.Qty} {Environment.NewLine}";
                                }
                            }
                        }
                        // Every line is checked before this return, so ErrMsg lists all missing
                        // components at once. Nothing has been written to the database yet when it
                        // returns with both flags false.
                        if (!isOk)
                            return new Produkcja() { Result = false, Kompletacja = false };
                        // Takes one new production order id from the identity sequence. All lines
                        // below are attached to this same id.
                        int prodId = (db.ExecuteQuery<int>("Exec IDENTITY_GET_NEXT_VALUE 'ZLECENIE_PROD'", dane.FirmaId, dane.Magazyn, date, dane.Ustawienia.DaneW2S.UzytkownikId)).ToList().FirstOrDefault();
                        foreach (var zestaw in zestawy)
                        {
                            // Each line gets its own process id from a second sequence, then the
                            // line procedure links product, variant, unit, factor and quantity to
                            // prodId.
                            int idProcesu = (db.ExecuteQuery<Int32>("Exec IDENTITY_GET_NEXT_VALUE 'ZLECENIE_PROC'")).ToList().FirstOrDefault();
                            db.ExecuteQuery<Int32>("Exec dbo.JL_WdrozenieProdukcja_F {0}, {1}, {2}, {3}, {4}, {5}, {6}",
                                prodId, zestaw.ID_ARTYKULU_PROD, zestaw.ID_WARIANTU, zestaw.JM, zestaw.Przelicznik, zestaw.Qty, idProcesu).ToList();

                        }
                        // Runs after all lines exist, with the user id and the production order
                        // id.
                        db.ExecuteQuery<Int32>("Exec dbo.JL_PROS_WdrozenieProdukcja {0}, {1}", dane.Ustawienia.DaneW2S.UzytkownikId, prodId).ToList();
                        var firmaId = (db.ExecuteQuery<int>("Exec dbo.REJESTR_GetIdOrFrimaId {0}, {1}", dane.Ustawienia.DaneW2S.UzytkownikId, dane.FirmaId)).ToList().FirstOrDefault();
                        var wersjaId = (db.ExecuteQuery<int>("Exec dbo.WERSJA_GetCurrent", dane.FirmaId)).ToList().FirstOrDefault();
                        // The numbering settings must be read before the number is set, because
                        // their four fields are arguments of the next call. If no row comes back,
                        // oNum is null, the next line throws, and the catch below records the
                        // error.
                        var oNum = (db.ExecuteQuery<oNumeracja>("Exec dbo.JL_PRM_NUM_UstawNumerProdukcja_F 1, 130, {1}, {0}, {2}", dane.FirmaId, wersjaId, dane.Magazyn)).ToList().FirstOrDefault();
                        // The document description is "Produkcja Set " followed by the original
                        // order number, which ties the production document to the order.
                        db.ExecuteQuery<object>("Exec dbo.JL_PRM_NUM_UstawNumerDokument_F {11}, {0}, 0, 130, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, 1",
                            wersjaId, oNum.format_num, oNum.okresnumeracji, oNum.num_auto, oNum.num_niezalezny, dane.FirmaId, dane.Magazyn, date, "Produkcja Set " + dane.NrPelnyOryg, dane.Ustawienia.DaneW2S.UzytkownikId, firmaId, prodId).ToList();
                        db.ExecuteQuery<int>("Exec dbo.JL_PROS_WdrozenieProdukcja {0}", dane.Ustawienia.DaneW2S.UzytkownikId);
                        // For each order line: Qty is the sum, over the product's stock rows on
                        // the order warehouse, of the stock capped at the line quantity;
                        // Reservation is the total ordered quantity of that product on this order.
                        // Example: 4 ordered with 3 in stock gives Qty 3 and Reservation 4.
                        msg = @"SELECT
                        (SELECT 
	                        SUM(
		                        CASE WHEN mg.STAN > zp.ILOSC THEN zp.ILOSC ELSE mg.STAN END
	                        )
                        FROM MAGAZYN_STANY mg 
                        WHERE mg.ID_TOWARU = tw.ID_TOWARU AND mg.ID_MAGAZYNU = nz.ID_MAGAZYNU) AS Qty
                        , (SELECT SUM(zp.ILOSC) FROM ZAMOWIENIE_POZYCJA zp WHERE zp.ID_TOWARU = tw.ID_TOWARU AND zp.ID_DOKUMENTU_HANDLOWEGO = {0}) AS Reservation
                        FROM NAG_ZAMOWIENIE nz
                        JOIN ZAMOWIENIE_POZYCJA zp ON zp.ID_DOKUMENTU_HANDLOWEGO = nz.DH_Id
                        JOIN TOWAR tw ON tw.ID_TOWARU = zp.ID_TOWARU
                        WHERE nz.DH_Id = {0}";
                        // One mismatching line is enough to mark the order incomplete. In the
                        // example of 3 against 4 the order stays incomplete, and Result is still
                        // true because production itself ran.
                        bool kompetacja = true;
                        foreach (var st in db.ExecuteQuery<Stany>(msg, dane.Id).ToList())
                        {
                            if (st.Reservation != st.Qty)
                                kompetacja = false;
                        }
                        result = new Produkcja() { Result = true, Kompletacja = kompetacja };
                    }
                }
            }
            catch (Exception ec)
            {
                // On an exception, Kompletacja is false and Result repeats the argument, which is
                // false when called from Dodaj. The message is prefixed so it can be told apart
                // from shortage messages.
                result = new Produkcja() { Kompletacja = false, Result = kompletacja };
                ErrMsg = "Exception SetSetup: " + ec.Message;
            }
            return result;
        }
        /// <summary>
        /// Entry point for one shop order, called after Conn and Trans are set. dane.RemoveOrder
        /// selects deletion; otherwise the order is built, checked for stock and, when allowed,
        /// followed by production of sets.
        /// </summary>
        public bool Dodaj(Dane dane, Adres adrDostawy)
        {
            ErrMsg = String.Empty;
            bool result = true;
            // Delete path. It always asks for a shop status update and sets EventID to 7 or 8,
            // which overwrites the 28 that RemoveOrder sets for a missing order.
            if (dane.RemoveOrder)
            {
                result = RemoveOrder(dane, adrDostawy);
                dane.IsUpdateShopStatus = true;
                if (result)
                    EventID = 7;
                else
                    EventID = 8;
            }
            else
            {
                result = MakeOrder(dane, adrDostawy);
                // Even after MakeOrder succeeds, an order flagged WithoutStockOnWarehouse that is
                // still incomplete becomes a failure with EventID 27. This check is made before
                // production, so production never runs for such an order.
                if (dane.WithoutStockOnWarehouse && dane.Kompletacja == false)
                {
                    EventID = 27;
                    ErrMsg = $"O ile udostępniony produkt {dane.NrShop} znajduje się w magazynie lub innym miejscu to nie został rozpoznany w odpowiedzi programu. Zaznacz w opcjach 'uwzględnij tranzyt' a nastepnie ponownie wykonaj synchronizację tego zamówienia";
                    result = false;
                }
                else if (dane.MakeTheProductionOrder && dane.IsMakeProduction && dane.Kompletacja == false && result)
                {
                    // Reached only when production is enabled, some written line was a product
                    // (DodajLinieZamowienia sets IsMakeProduction), the order is incomplete and
                    // MakeOrder succeeded. On success, dane.Kompletacja takes the value from
                    // SetSetup's final stock check.
                    Produkcja produkcja = SetSetup(dane, dane.Kompletacja);
                    if (produkcja.Result)
                    {
                        result = true;
                        dane.Kompletacja = produkcja.Kompletacja;
                    }
                    else
                    {
                        EventID = 6;
                        result = false;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Deletes the order with id dane.Id through ZAMOWIENIE_USUN_F. It returns false with a
        /// message when the order is missing, finished, or blocked by SEMAFOR or FLAGA_STANU.
        /// </summary>
        private bool RemoveOrder(Dane dane, Adres adrDostawy)
        {
            ErrMsg = String.Empty;
            bool result = true;
            try
            {
                using (WaproDataContext db = new WaproDataContext(sqlConn))
                {
                    db.Transaction = sqlTrans;
                    db.CommandTimeout = 500;

                    // Orders in state "Z" are filtered out here, so a finished order is treated
                    // the same as a missing one and ends in EventID 28.
                    var doc = (from z in db.ZAMOWIENIE80s where z.ID_ZAMOWIENIA == dane.Id && z.STAN_REALIZ != "Z" select z).FirstOrDefault();
                    if (doc != null)
                    {
                        // Deletion goes ahead only when SEMAFOR is null and FLAGA_STANU is 0; any
                        // other value refuses the deletion with a message.
                        if (doc.SEMAFOR == null && doc.FLAGA_STANU == 0)
                        {
                            // Passes the document's own TYP and AUTONUMER read above together with
                            // firm, warehouse and user. The literal 0 is passed unchanged.
                            db.ExecuteCommand("Exec ZAMOWIENIE_USUN_F {0}, {1}, {2}, {3}, {4}, {5}, {6}",
                                dane.Id, dane.FirmaId, dane.Magazyn, 0, doc.TYP, doc.AUTONUMER, dane.Ustawienia.DaneW2S.UzytkownikId);
                        }
                        else
                        {
                            ErrMsg = $"Nie można usunąć dokumentu występującego w innym module.";
                            result = false;
                        }
                    }
                    else
                    {
                        EventID = 28;
                        ErrMsg = $"Nie można usunąć dokumentu występującego w innym module lub już wcześniej został usunięty.";
                        result = false;
                    }

                }
            }
            catch (Exception ec)
            {
                ErrMsg = "Exception : " + ec.Message;
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Decides whether an order is covered by stock and collects the missing quantities as
        /// receipt proposals. By default one stored procedure is run by order id; with id 0 or
        /// kopletacjaZawsze, one check call is batched per item in towary. The method is static and
        /// uses only the connection and transaction passed in.
        /// </summary>
        public static CompleteOrder KompletacjaZamowienia(int zamowienieId, bool rezerwacja, bool kopletacjaZawsze, bool receiptOne2One, int receiptWarehouse, string orderNumber, int orderWareHouse, List<WFMAG.CheckTowar> towary,
            SqlConnection Conn, SqlTransaction Trans)
        {
            // Starts as complete, and the loop below can only switch it to false. An empty result
            // set therefore means complete with no receipts.
            CompleteOrder result = new CompleteOrder() { Complete = true }; ;
            try
            {
                bool sprawdGeneralne = true;
                // Default mode: a single procedure call with the order id as {0}. parametry is
                // used only in per-item mode.
                string sqlGetStany = "Exec  DOKUMENT_MAGAZYNOWY_POZYCJA_DODAJ_NEW_F_Stany {0}";
                List<object> parametry = new List<object>() { orderWareHouse };
                // The single '|' evaluates both sides. An unsaved order with id 0 has nothing to
                // read by id, so it falls into per-item mode.
                if (zamowienieId == 0 | kopletacjaZawsze)
                {
                    // en-US decimal format with no group separator, so a quantity like 1234.5 is
                    // written as "1234.5" rather than "1,234.5" or with a comma as the decimal
                    // mark.
                    NumberFormatInfo nfi = (new CultureInfo("en-US", false)).NumberFormat;
                    nfi.NumberGroupSeparator = "";
                    sprawdGeneralne = false;
                    sqlGetStany = String.Empty;
                    foreach (var towar in towary)
                    {
                        if (!String.IsNullOrEmpty(sqlGetStany))
                            sqlGetStany += ";";
                        // Placeholder numbers start at 1 because slot 0 already holds
                        // orderWareHouse. For two items the text is "Exec emo_CheckGeneralScript
                        // {1};Exec emo_CheckGeneralScript {2}".
                        sqlGetStany += String.Format("Exec emo_CheckGeneralScript {{{0}}}", parametry.Count);
                        // Each item becomes one string parameter such as "15, 2.5, ABC", holding
                        // id, quantity and SKU. In this mode the procedure receives the whole
                        // string as a single argument.
                        parametry.Add(String.Format("{0}, {1}, {2}", towar.Towar, towar.Qty.ToString(nfi), towar.SKU));
                    }
                }
                using (calbetro.Context.dcDataContext db = new calbetro.Context.dcDataContext(Conn))
                {
                    db.Transaction = Trans;
                    List<Stany> stany = null;
                    if (sprawdGeneralne)
                    {
                        // Both branches map the returned rows onto Stany by column name. The
                        // per-item batch can return several result sets, and the results are read
                        // through one ExecuteQuery call.
                        stany = db.ExecuteQuery<Stany>(sqlGetStany, zamowienieId).ToList();
                    }
                    else
                    {
                        stany = db.ExecuteQuery<Stany>(sqlGetStany, parametry.ToArray()).ToList();
                    }

                    foreach (var stan in stany)
                    {
                        // Saved order with reservation: the row is short whenever the reserved
                        // quantity differs from the needed one. Math.Abs makes the proposal
                        // positive either way; for example, Reservation 3 against Qty 5 proposes
                        // 2.
                        if (zamowienieId > 0 && rezerwacja != false)
                        {
                            if (stan.Reservation != stan.Qty)
                            {
                                result.Complete = false;
                                decimal qty = Math.Abs(stan.Qty - stan.Reservation);
                                // The order number is set only when receipts map one to one to
                                // orders; otherwise it is empty. A null SKU becomes an empty
                                // string.
                                result.WarehouseReceipt.Add(new DropShippingOrder() { Item = stan.Item, Qty = qty, OrderNumber = receiptOne2One ? orderNumber : String.Empty, Warehouse = receiptWarehouse, OrderWarehouse = orderWareHouse, SKU = !String.IsNullOrEmpty(stan.SKU) ? stan.SKU : String.Empty });
                            }
                        }
                        else
                        {
                            // Reservations held by others are taken off current stock. Without
                            // rezerwacja all of Reservation counts; with it, the part above the
                            // own need counts, or nothing when Reservation is 0. Example without
                            // rezerwacja: CurrentQty 10, Reservation 4 and Qty 8 give 6 available,
                            // which is short by 2.
                            decimal r = rezerwacja ? stan.Reservation == 0 ? 0 : stan.Reservation - stan.Qty : stan.Reservation;
                            decimal qty = stan.CurrentQty - r;
                            if (qty < 0)
                            {
                                qty = 0;
                            }
                            // Zero available also marks the order incomplete even when the row
                            // needs 0, but no receipt is added in that case because 0 < 0 is
                            // false.
                            if (qty == 0 || qty < stan.Qty)
                            {
                                if (result.Complete) result.Complete = false;
                            }
                            if (qty < stan.Qty)
                            {
                                decimal backQty = Math.Abs(qty - stan.Qty);
                                result.WarehouseReceipt.Add(new DropShippingOrder() { Item = stan.Item, Qty = backQty, OrderNumber = receiptOne2One ? orderNumber : String.Empty, Warehouse = receiptWarehouse, OrderWarehouse = orderWareHouse, SKU = !String.IsNullOrEmpty(stan.SKU) ? stan.SKU : String.Empty });
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception, including a failing procedure, reports the order as incomplete
                // with an empty receipt list.
                result = new CompleteOrder() { Complete = false, WarehouseReceipt = new List<DropShippingOrder>() }; ;
            }
            return result;
        }
        /// <summary>
        /// Picks the day whose exchange rate applies. Monday goes back 3 days and Sunday 2, both
        /// landing on the previous Friday. Tuesday to Saturday go back 1, so Saturday also lands on
        /// Friday.
        /// </summary>
        public static int GetDataKursu(DateTime dataWystawienia)
        {
            int result = Convert.ToInt32(Math.Floor(dataWystawienia.ToOADate())) + 36161;
            switch (dataWystawienia.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    result -= 3;
                    break;
                case DayOfWeek.Tuesday:
                case DayOfWeek.Wednesday:
                case DayOfWeek.Thursday:
                case DayOfWeek.Friday:
                case DayOfWeek.Saturday:
                    result -= 1;
                    break;
                case DayOfWeek.Sunday:
                    result -= 2;
                    break;

            }
            return result;
        }
        /// <summary>
        /// Builds or updates one order inside the shared transaction and fills dane.Id,
        /// dane.Kompletacja and dane.NrPelnyOryg. The shipment-number mode instead only updates an
        /// existing document. Any exception is caught here and turned into false with ErrMsg.
        /// </summary>
        private bool MakeOrder(Dane dane, Adres adrDostawy)
        {
            // Fixed value passed unchanged to every version of the confirm procedure.
            int ID_WALUTY = 2;
            ErrMsg = String.Empty;
            bool result = true;
            try
            {
                // When numbering is not per warehouse, WczytajDaneNumeracji reads the numbering
                // for warehouse 0, and the confirm call receives 2 instead of 1.
                bool bezWzgMag = !dane.Ustawienia.NumeracjaNaMagazyn;
                int cid = dane.FirmaId;

                string nr = String.Empty;
                using (WaproDataContext db = new WaproDataContext(sqlConn))
                {
                    db.Transaction = sqlTrans;
                    db.CommandTimeout = 500;
                    // Shipment-number mode: no order is created. Only the stored document found by
                    // the original order symbol is updated.
                    if (dane.OrdersOnlyUpdatePackage)
                    {
                        // Returns the configured field name for "Pole8", or an empty string when
                        // none is mapped.
                        string field = erp_api.wapro.sys.CheckCustomerField("Pole8", "Zamoweinie", sqlConn, sqlTrans);
                        if (!String.IsNullOrEmpty(field) && !String.IsNullOrEmpty(dane.NrPelnyOryg))
                        {
                            // Keeps {1} as a placeholder, so the shipment number is passed as a
                            // parameter in the UPDATE below.
                            var polef = SetField(field, "{1}");
                            if (!String.IsNullOrEmpty(dane.Ustawienia.NumerPrzesylki))
                            {
                                // With field "Pole8" the text becomes "UPDATE DOKUMENT_MAGAZYNOWY
                                // SET NUMERYCZNE_8 = {1}, DATA_MOD = ... where SYMBOL = {0} AND
                                // TYP_KONTRAHENTA <> 'M'". The doubled braces leave {0} for
                                // ExecuteCommand.
                                var sqlAtr = String.Format("UPDATE DOKUMENT_MAGAZYNOWY SET {0}, DATA_MOD = dbo.[JL_SYS_Date](getdate()) where SYMBOL = {{0}} AND TYP_KONTRAHENTA <> 'M'", polef);
                                // Success means at least one row matched the symbol. Rows whose
                                // TYP_KONTRAHENTA is 'M' never count.
                                if (db.ExecuteCommand(sqlAtr, dane.NrPelnyOryg, dane.Ustawienia.NumerPrzesylki) > 0)
                                {
                                    result = true;
                                    ErrMsg = String.Empty;
                                }
                                else
                                {
                                    result = false;
                                    ErrMsg = $"Niestety nie udało się odnaleźć numeru zamówienia: {dane.NrPelnyOryg} w bieżącej firmie.";
                                }
                            }
                            else
                            {
                                result = false;
                                ErrMsg = $"Nie udało się odnaleźć nuemru przesyłki.";
                            }

                        }
                        else
                        {
                            result = false;
                            if (String.IsNullOrEmpty(dane.NrPelnyOryg))
                            {
                                ErrMsg = $"Nie udało się odnaleźć symbolu zamówienia.";
                            }
                            else
                            {
                                ErrMsg = $"Nie udało się odnaleźć pola do wykonania aktualizacji nuemru przesyłki.";
                            }
                        }
                    }

                    else
                    {
                        // The two fixed strings select gross or net calculation. The value reaches
                        // DodajDokument and is written into OBLICZANIE_WG_CEN by ZmienDokument.
                        string ip = dane.UstawieniaLinia.CzyBrutto ? "127.0.0.1" : "0.0.0.0";
                        int DataWystawienia = Convert.ToInt32(Math.Floor(dane.DataWyst.ToOADate())) + 36161;
                        // The acceptance day equals the issue day unless the completion date
                        // differs from it.
                        int dataPrzyjecia = Convert.ToInt32(Math.Floor(dane.DataWyst.ToOADate())) + 36161;
                        if (dane.DataWyst != dane.TerminRealizacji)
                            dataPrzyjecia = Convert.ToInt32(Math.Floor(dane.TerminRealizacji.ToOADate())) + 36161;
                        // Pobranie Daty Kursu

                        int dataWystawieniaKursu = GetDataKursu(dane.DataWyst);
                        // GetKursy returns 0 when no rate exists or on error. 0 becomes null here,
                        // so the ?? 1.0m in the confirm calls falls back to a rate of 1.
                        decimal? kursWaluty = GetKursy(sqlConn.ConnectionString, dane.Waluta, dataWystawieniaKursu);
                        if (kursWaluty == 0)
                            kursWaluty = null;
                        int zamowienie = 0;
                        decimal waproVersion = erp_api.wapro.sys.ZnajdzWersje(sqlConn, sqlTrans);
                        // A new order (Id 0) is first looked up by the customer order number
                        // within firm and warehouse. Any match gives a nonzero id, which differs
                        // from the zero Id, so the method stops with EventID 2 before anything is
                        // written.
                        if (dane.Id == 0 && dane.NoCheckOryginal == false)
                        {
                            zamowienie = SprawdzDokument(db, dane.NrPelnyOryg, cid, dane.Magazyn);
                            if (zamowienie != dane.Id)
                            {
                                ErrMsg = $"Dokument {dane.NrPelnyOryg} nie został odnaleziony.";
                                EventID = 2;
                                return false;
                            }
                        }
                        else
                        {
                            // Checks that the given id exists. It yields 0 when the id is unknown,
                            // or when Id is 0 and the number check was skipped.
                            zamowienie = SprawdzDokument(db, dane.Id);
                        }

                        // Update path. Finished and advance-payment orders are refused with
                        // EventID 1 before the header is changed.
                        if (dane.CzyAktualizowac && zamowienie > 0)
                        {
                            if (SprawdzStatusZam(db, dane.Id, dane.StatusAktualizacjiProgram).ToLower() == "z")
                            {
                                ErrMsg = $"Zakończono - nie można automatycznie aktualizować.";
                                EventID = 1;
                                return false;
                            }
                            if (CzyJestZaliczkowa(db, dane.Id))
                            {
                                ErrMsg = $"Ingoruję - zaliczkowa.";
                                EventID = 1;
                                return false;
                            }
                            if (!ZmienDokument(db, dane.Id, cid, dane, DataWystawienia, ip))
                            {
                                ErrMsg = $"Błąd w trakcie aktualizacji";
                                EventID = 3;
                                return false;
                            }
                            // nr keeps the existing number on update. It stays empty for a new
                            // order, and the confirm call gets byte 1 for an empty nr and 2
                            // otherwise.
                            nr = NumerDokumentuHandlowego(db, dane.Id);
                        }
                        else
                        {
                            if (!dane.CzyAktualizowac && zamowienie > 0)
                            {
                                ErrMsg = $"Dokument {dane.NrPelnyOryg} został już wczesniej przetworzony";
                                EventID = 4;
                                return false;
                            }
                            // An existing order reached here without CzyAktualizowac is refused
                            // with EventID 4; otherwise a new header is created.
                            zamowienie = DodajDokument(db, cid, dane, DataWystawienia, ip, waproVersion);
                        }
                        // The real id must be in dane.Id before the lines are written, because
                        // each line stores it as Ob_DokHanId.
                        dane.Id = zamowienie;
                        // Confirmation, custom fields, completeness and status run only when every
                        // line was written; otherwise the result is just false.
                        if (DodajLinieZamowienia(db, adrDostawy.Kraj, zamowienie, dane, dane.UstawieniaLinia.CzyBrutto, DataWystawienia))
                        {
                            decimal idFormyDostawy = 0;
                            // A delivery text that is not yet a known form is created as a new
                            // form for this firm.
                            if (!String.IsNullOrWhiteSpace(dane.Ustawienia.DostawaTekst))
                            {
                                idFormyDostawy = erp_api.wapro.sys.SprawdzFormeDostawy(dane.Ustawienia.DostawaTekst, sqlConn, sqlTrans);
                                if (idFormyDostawy <= 0)
                                {
                                    formaDostawy newFormaDostawy = new formaDostawy(sqlConn, sqlTrans);
                                    newFormaDostawy.IdFirmy = cid;
                                    // Names are cut to 50 characters. The operator lookup below
                                    // uses the same cut, so repeated runs find the same rows.
                                    if (dane.Ustawienia.DostawaTekst.Length > 50)
                                    {
                                        newFormaDostawy.Nazwa = dane.Ustawienia.DostawaTekst.Substring(0, 50);
                                    }
                                    else
                                    {
                                        newFormaDostawy.Nazwa = dane.Ustawienia.DostawaTekst;
                                    }
                                    if (newFormaDostawy.WybierzAkcje(waproVersion))
                                    {
                                        idFormyDostawy = newFormaDostawy.IdFormyDostawy;
                                    }
                                    else
                                    {
                                        // A form that cannot be created does not fail the order:
                                        // result stays true with an explanatory ErrMsg, and no
                                        // delivery link is made.
                                        result = true;
                                        ErrMsg = $"Wybrana forma dostawy [{dane.Ustawienia.DostawaTekst}] nie istnieje w bazie danych, margines na niej został pominięty dla tego dokumentu, wymagana aktualizacja pliku na 2.2.8.0";
                                    }
                                }
                            }
                            // The delivery place link is written only when place, order and form
                            // ids are all positive. If it fails, result becomes false but
                            // processing continues.
                            if (adrDostawy.MiejsceDostawyId > 0 && zamowienie > 0 && idFormyDostawy > 0)
                            {
                                erp_api.wapro.dokumenty.zamowienia.dostawa newDostawa = new erp_api.wapro.dokumenty.zamowienia.dostawa(sqlConn, sqlTrans);
                                newDostawa.IdZamowienia = zamowienie;
                                newDostawa.IdDokMagazynowego = 0;
                                newDostawa.IdFormyDostawy = idFormyDostawy;
                                newDostawa.IdMiejscaDostawy = adrDostawy.MiejsceDostawyId;
                                if (!newDostawa.WybierzAkcje(waproVersion))
                                {
                                    result = false;
                                    ErrMsg = $"Nie udało dodać się miejsca dostawy do danego dokumentu.";
                                }
                            }
                            // First() inside throws when the firm has no "ZO" document type, and
                            // the outer catch turns that into false with the exception text.
                            DaneNumeracji daneNumeracji = WczytajDaneNumeracji(db, cid, dane.Magazyn, bezWzgMag);
                            decimal? vatid = null;
                            if (!String.IsNullOrWhiteSpace(dane.Ustawienia.DostawaTekst))
                            {
                                try
                                {
                                    var ocwDostawaTekst = dane.Ustawienia.DostawaTekst;
                                    if (dane.Ustawienia.DostawaTekst.Length > 50)
                                    {
                                        ocwDostawaTekst = dane.Ustawienia.DostawaTekst.Substring(0, 50);
                                    }
                                    // Finds or inserts the parcel operator named after the
                                    // delivery text. Its id goes into vatid and is passed to the
                                    // two newer confirm procedures.
                                    var mag_op = (from c in db.MAG_OPERATOR_PRZESYLKIs where c.NAZWA == ocwDostawaTekst select c).FirstOrDefault();
                                    if (mag_op != null)
                                    {
                                        vatid = mag_op.ID_OPERATORA_PRZESYLKI;
                                    }
                                    else
                                    {
                                        mag_op = new MAG_OPERATOR_PRZESYLKI()
                                        {
                                            ID_OPERATORA_AUKCJE = 0,
                                            NAZWA = ocwDostawaTekst,
                                            URL_SLEDZENIE = null
                                        };
                                        db.MAG_OPERATOR_PRZESYLKIs.InsertOnSubmit(mag_op);
                                        db.SubmitChanges();
                                        vatid = mag_op.ID_OPERATORA_PRZESYLKI;
                                    }
                                }
                                catch (Exception ec)
                                {
                                    ErrMsg = $"Ex: {ec.Message}";
                                    return false;
                                }
                            }

                            // The confirm procedure is chosen by database version: below 19, below
                            // 22.83, below 24.8511, and newer. The later variants take extra
                            // arguments such as payment text, document kind, shipment number and
                            // operator id.
                            if (waproVersion < 19)
                            {
                                // Conventions shared by all variants: for PLN or no currency, the
                                // rate is 1, the rate day is 0, the symbol is empty and the flag
                                // is 0; otherwise the looked-up rate or 1, the rate day, the
                                // symbol and 1. The reservation byte is 1 or 0.
                                db.RM_ZatwierdzZamowienieOld7v(zamowienie, dane.OdbiorcaId, ID_WALUTY, nr, daneNumeracji.format.Trim(), daneNumeracji.okresNumeracji, (nr == String.Empty) ? (byte)1 : (byte)2,
                                    bezWzgMag ? (byte)2 : (byte)1, 0, cid, dane.Magazyn, DataWystawienia, dataPrzyjecia, 0m, 2,
                                    dane.CzyRezerwujemy ? (byte)1 : (byte)0, dane.NrPelnyOryg, 1, dane.PersonelId, (dane.Waluta == "PLN" || dane.Waluta == String.Empty) ? 1 : kursWaluty ?? 1.0m, (dane.Waluta == "PLN" || dane.Waluta == String.Empty) ? 0 : dataWystawieniaKursu, (dane.Waluta == "PLN" || dane.Waluta == String.Empty) ? String.Empty : dane.Waluta, (dane.Waluta == "PLN" || dane.Waluta == String.Empty) ? (byte)0 : (byte)1, (byte)1, (byte)0, 0, (byte)0, dane.Uwaga, 0m, null);
                            }
                            else if (waproVersion < 22.83m)
                            {
                                db.RM_ZatwierdzZamowienieOld(zamowienie, dane.OdbiorcaId, ID_WALUTY, nr, daneNumeracji.format.Trim(), daneNumeracji.okresNumeracji, (nr == String.Empty) ? (byte)1 : (byte)2,
                                    bezWzgMag ? (byte)2 : (byte)1, 0, cid, dane.Magazyn, DataWystawienia, dataPrzyjecia, 0m, 2,
                                    dane.CzyRezerwujemy ? (byte)1 : (byte)0, dane.NrPelnyOryg, 1, dane.PersonelId, (dane.Waluta == "PLN" || dane.Waluta == String.Empty) ? 1 : kursWaluty ?? 1.0m, (dane.Waluta == "PLN" || dane.Waluta == String.Empty) ? 0 : dataWystawieniaKursu, (dane.Waluta == "PLN" || dane.Waluta == String.Empty) ? String.Empty : dane.Waluta, (dane.Waluta == "PLN" || dane.Waluta == String.Empty) ? (byte)0 : (byte)1, (byte)1, (byte)0, 0, (byte)0, dane.Uwaga, 0m, null, null, null, dane.Ustawienia.PlatnosciTekst, null);
                            }
                            else if (waproVersion < 24.8511m)
                            {
                                // FakturaCzyParagon maps true to 1, false to 2 and no value to 3.
                                db.RM_ZatwierdzZamowienieOld2_Server(zamowienie, dane.OdbiorcaId, ID_WALUTY, nr, daneNumeracji.format.Trim(), daneNumeracji.okresNumeracji, (nr == String.Empty) ? (byte)1 : (byte)2,
                                    bezWzgMag ? (byte)2 : (byte)1, 0, cid, dane.Magazyn, DataWystawienia, dataPrzyjecia, 0m, 2,
                                    dane.CzyRezerwujemy ? (byte)1 : (byte)0, dane.NrPelnyOryg, 1, dane.PersonelId, (dane.Waluta == "PLN" || dane.Waluta == String.Empty) ? 1 : kursWaluty ?? 1.0m, (dane.Waluta == "PLN" || dane.Waluta == String.Empty) ? 0 : dataWystawieniaKursu, (dane.Waluta == "PLN" || dane.Waluta == String.Empty) ? String.Empty : dane.Waluta, (dane.Waluta == "PLN" || dane.Waluta == String.Empty) ? (byte)0 : (byte)1, (byte)1, (byte)0, 0, (byte)0, dane.Uwaga, null, null, null, dane.Ustawienia.PlatnosciTekst, null, dane.Ustawienia.FakturaCzyParagon.HasValue ? dane.Ustawienia.FakturaCzyParagon.Value ? (byte)1 : (byte)2 : (byte)3, dane.Ustawienia.NumerPrzesylki, vatid);
                            }
                            else
                            {

                                string error = String.Empty;
                                // Only the newest variant reports errors back through the ref
                                // string. A non-empty value stops the method before custom fields
                                // and status are applied.
                                decimal? ZO_ID = 0m;
                                db.RM_ZatwierdzZamowienie_Server(zamowienie, dane.OdbiorcaId, ID_WALUTY, nr, daneNumeracji.format.Trim(), daneNumeracji.okresNumeracji, (nr == String.Empty) ? (byte)1 : (byte)2,
                                    bezWzgMag ? (byte)2 : (byte)1, 0, cid, dane.Magazyn, DataWystawienia, dataPrzyjecia, 0m, 2,
                                    dane.CzyRezerwujemy ? (byte)1 : (byte)0, dane.NrPelnyOryg, 1, dane.PersonelId, (dane.Waluta == "PLN" || dane.Waluta == String.Empty) ? 1 : kursWaluty ?? 1.0m, (dane.Waluta == "PLN" || dane.Waluta == String.Empty) ? 0 : dataWystawieniaKursu, (dane.Waluta == "PLN" || dane.Waluta == String.Empty) ? String.Empty : dane.Waluta, (dane.Waluta == "PLN" || dane.Waluta == String.Empty) ? (byte)0 : (byte)1, (byte)1, (byte)0, 0, (byte)0, dane.Uwaga, null, null, null, dane.Ustawienia.PlatnosciTekst, null, dane.Ustawienia.FakturaCzyParagon.HasValue ? dane.Ustawienia.FakturaCzyParagon.Value ? (byte)1 : (byte)2 : (byte)3, dane.Ustawienia.NumerPrzesylki, vatid, ref error, ZO_ID);

                                if (!String.IsNullOrEmpty(error))
                                {
                                    ErrMsg = error;
                                    return false;
                                }

                            }
                            // Pushes any changes still tracked by this context after the confirm
                            // call.
                            db.SubmitChanges();

                            // The order barcode is written only when barcodes are enabled and a
                            // value was given. A failed write returns false with the message from
                            // ZmienKodKreskowy.
                            if (dane.CzyKodKreskowy)
                            {
                                if (!String.IsNullOrEmpty(dane.KodKreskowyZamowienie))
                                {
                                    if (!ZmienKodKreskowy(db, zamowienie, dane.KodKreskowyZamowienie))
                                        return false;
                                }
                            }

                            // Each custom field name is mapped through CheckCustomerField.
                            // Unmapped names and empty values are skipped, and the first failed
                            // write stops the method.
                            if (dane.PolaWlasne != null && dane.PolaWlasne.Count > 0)
                            {
                                foreach (UwagiPolaWlasne pw in dane.PolaWlasne)
                                {
                                    string polaWaproTemp = erp_api.wapro.sys.CheckCustomerField(pw.Pole, "Zamoweinie", sqlConn, sqlTrans);
                                    if (!String.IsNullOrEmpty(polaWaproTemp))
                                    {
                                        if (!String.IsNullOrEmpty(pw.Wartosc))
                                        {
                                            if (!ZmienPoleWlasne(db, zamowienie, polaWaproTemp, pw.Wartosc))
                                            {
                                                ErrMsg = $"Cos poszlo nie tak z {polaWaproTemp} i wartościa {pw.Wartosc}.";
                                                return false;
                                            }
                                        }
                                    }
                                }
                            }
                            List<CheckTowar> towary = new List<CheckTowar>();
                            // The per-item list is filled only for the always-check case. In every
                            // other case KompletacjaZamowienia reads the stock by order id.
                            if (dane.KompletacjaZawsze)
                            {
                                towary = db.ExecuteQuery<CheckTowar>("SELECT ID_TOWARU AS Towar, ILOSC AS Qty, SYMBOL as SKU FROM ZAMOWIENIE_POZYCJA WHERE ID_DOKUMENTU_HANDLOWEGO = {0}", zamowienie).ToList();
                            }
                            // Conn and Trans return the same objects as sqlConn and sqlTrans, so
                            // the check runs inside the order's transaction and sees the lines
                            // just written.
                            var kompletacja = KompletacjaZamowienia(zamowienie, dane.CzyRezerwujemy, dane.KompletacjaZawsze, dane.PZOne2One, dane.PZWarehouse, dane.NrPelnyOryg, dane.Magazyn, towary,
                                (SqlConnection)Conn, (SqlTransaction)Trans);
                            dane.Kompletacja = kompletacja.Complete;
                            // Written only when CheckColumn reports a character column ID_SKLEPU
                            // on ZAMOWIENIE.
                            if (CheckColumn(db, "ID_SKLEPU", "ZAMOWIENIE"))
                            {
                                db.ExecuteCommand("Update ZAMOWIENIE set ID_SKLEPU = {0} where ID_ZAMOWIENIA = {1}", dane.SklepId, zamowienie);
                            }
                            // StatusERP is applied to complete orders and StatusERP2 to incomplete
                            // ones; an empty status leaves the order as it is.
                            if (dane.Kompletacja)
                            {
                                if (!String.IsNullOrEmpty(dane.StatusERP))
                                {
                                    erp_api.wapro.dokumenty.zamowienia.dokument.ZmienStatus(true, dane.StatusERP, zamowienie, sqlConn, sqlTrans);
                                }
                            }
                            else
                            {
                                if (!String.IsNullOrEmpty(dane.StatusERP2))
                                {
                                    erp_api.wapro.dokumenty.zamowienia.dokument.ZmienStatus(true, dane.StatusERP2, zamowienie, sqlConn, sqlTrans);
                                }

                            }

                            // The shop's payment form wins when its id is positive. On success,
                            // dane.NrPelnyOryg is replaced by the ERP order number, so callers see
                            // that number afterwards.
                            if (SetFormaPlatnosci(db, zamowienie, dane.Ustawienia.FormaPlatnosciSklep > 0 ? dane.Ustawienia.FormaPlatnosciSklep : dane.Ustawienia.FormaPlatnosci))
                            {
                                dane.NrPelnyOryg = getNumerZamowienia(db, zamowienie);
                            }
                            else
                            {
                                result = false;
                            }
                        }
                        else
                        {
                            result = false;
                        }
                    }
                }
            }
            catch (Exception ec)
            {
                ErrMsg = ec.Message;
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Returns null when no order has this id.
        /// </summary>
        private string getNumerZamowienia(WaproDataContext WfMagContext, int id)
        {
            return (from c in WfMagContext.ZAMOWIENIEs where c.ID_ZAMOWIENIA == id select c.NUMER).FirstOrDefault();
        }

        /// <summary>
        /// Dodanie dokumentu.
        /// </summary>
        /// <param name="WfMagContext">db</param>
        /// <param name="firmaId">Id firmy.</param>
        /// <param name="dane">Ustawienia dokumentu.</param>
        /// <param name="dataWystawienia">Data wystawienia dokumentu.</param>
        /// <param name="obliczWedlugCen">Kalkulacja na podstawie cen netto, lub brutto.</param>
        /// <param name="dbWersja">Wersja bazy danych.</param>
        /// <returns>Id dokumentu (0 - błąd).</returns>
        private int DodajDokument(WaproDataContext WfMagContext, int firmaId, Dane dane, int dataWystawienia, string obliczWedlugCen, decimal dbWersja)
        {
            // Older databases: the procedure does not return the id, so the newest order is taken
            // as the highest ID_ZAMOWIENIA in the table after submitting.
            if (dbWersja < 24.8511m)
            {
                WfMagContext.RM_DodajZamowienie(
                        firmaId,
                        dane.OdbiorcaId,
                        dane.Magazyn,
                        1,
                        dataWystawienia,
                        dane.Ustawienia.DaneW2S.UzytkownikId,
                        0,
                        obliczWedlugCen);
                WfMagContext.SubmitChanges();
                var docId = (from c in WfMagContext.ZAMOWIENIEs
                             orderby c.ID_ZAMOWIENIA descending
                             select Convert.ToInt32(c.ID_ZAMOWIENIA)).First();
                return docId;
            }
            else
            {
                // Newer databases return the id through the ref argument. A null there makes
                // .Value throw, and MakeOrder's catch handles it.
                decimal? doc = 0;
                WfMagContext.RM_DodajZamowienie_Server(
                       firmaId,
                       dane.OdbiorcaId,
                       dane.Magazyn,
                       1,
                       dataWystawienia,
                       dane.Ustawienia.DaneW2S.UzytkownikId,
                       0,
                       obliczWedlugCen, 1, ref doc, 1);
                return (int)doc.Value;
            }
        }
        /// <summary>
        /// Writes one custom column of the order. The column name comes from CheckCustomerField and
        /// goes into the SQL text, while value and id stay parameters. Errors return false with
        /// ErrMsg.
        /// </summary>
        private bool ZmienPoleWlasne(WaproDataContext db, int idDokumentu, string pole, string wartosc)
        {
            bool result = false;
            try
            {
                // The doubled braces survive interpolation. For pole "NUMERYCZNE_3" the command is
                // "Update ZAMOWIENIE Set NUMERYCZNE_3 = {0} where ID_ZAMOWIENIA = {1}".
                db.ExecuteCommand($"Update ZAMOWIENIE Set {pole} = {{0}} where ID_ZAMOWIENIA = {{1}}", wartosc, idDokumentu);
                result = true;
            }
            catch (Exception ec)
            {
                ErrMsg = "Exception : " + ec.Message;
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Stores the barcode in PPOLA_V of the order. Errors return false with ErrMsg.
        /// </summary>
        private bool ZmienKodKreskowy(WaproDataContext db, int idDokumentu, string kodKreskowy)
        {
            bool result = false;
            try
            {
                db.ExecuteCommand("Update ZAMOWIENIE Set PPOLA_V = {0} where ID_ZAMOWIENIA = {1}", kodKreskowy, idDokumentu);
                result = true;
            }
            catch (Exception ec)
            {
                ErrMsg = "Exception : " + ec.Message;
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Reads all status codes of configuration tab 1. On error ErrMsg is set and an empty list
        /// is returned, which SprawdzStatusZam then searches.
        /// </summary>
        private List<Status> GetStatus(WaproDataContext db)
        {
            List<Status> result = new List<Status>();
            try
            {
                result = (from c in db.ExecuteQuery<Status>("SELECT KOD, STATUS_ZAMOWIENIA AS Automatyczny FROM KONFIGURACJA_OPCJE WHERE ID_ZAKLADKI = {0}", 1) select c).ToList();
            }
            catch (Exception ec)
            {
                ErrMsg = "Exception GetStatus: " + ec.Message;
            }
            return result;
        }

        /// <summary>
        /// Zmien dokument.
        /// </summary>
        /// <param name="WfMagContext">db</param>
        /// <param name="idDokumentu">Id dokumentu handlowego.</param>
        /// <param name="firmaId">Id firmy.</param>
        /// <param name="dane">Ustawienia dokumentu.</param>
        /// <param name="dataWystawienia">Data wystawienia dokumentu.</param>
        /// <param name="obliczWedlugCen">Kalkulacja na podstawie cen netto, lub brutto.</param>
        /// <returns>True - poprawnie wykonane.</returns>
        public bool ZmienDokument(WaproDataContext WfMagContext, int idDokumentu, int firmaId, Dane dane, int dataWystawienia, string obliczWedlugCen)
        {
            bool result = true;
            try
            {
                // Single throws unless exactly one order has this id, and the catch turns that
                // into false. Only customer, warehouse, date, user and calculation mode are
                // rewritten; the lines are rebuilt separately by DodajLinieZamowienia.
                var doc = (from z in WfMagContext.ZAMOWIENIEs where z.ID_ZAMOWIENIA == idDokumentu select z).Single();
                doc.ID_KONTRAHENTA = dane.OdbiorcaId;
                doc.ID_MAGAZYNU = dane.Magazyn;
                doc.DATA = dataWystawienia;
                doc.ID_UZYTKOWNIKA = dane.Ustawienia.DaneW2S.UzytkownikId;
                doc.OBLICZANIE_WG_CEN = obliczWedlugCen;
                WfMagContext.SubmitChanges();
            }
            catch
            {
                result = false;
            }


            return result;
        }

        /// <summary>
        /// Numer dokumentu.
        /// </summary>
        /// <param name="WfMagContext">db</param>
        /// <param name="idDokumentu">Id dokumentu.</param>
        /// <returns></returns>
        public string NumerDokumentuHandlowego(WaproDataContext WfMagContext, int idDokumentu)
        {
            // Empty string when the order is missing or the query fails.
            string result = "";
            try
            {
                var zamowienie = (from z in WfMagContext.ZAMOWIENIEs where z.ID_ZAMOWIENIA == idDokumentu select z).FirstOrDefault();
                if (zamowienie != null)
                    result = zamowienie.NUMER;
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// True means the order should not receive a status: it is finished or has a payment
        /// schedule. Exceptions return false with ErrMsg set.
        /// </summary>
        public bool IsCompleted(int ID, string Numer)
        {
            bool result = false;
            try
            {

                using (WaproDataContext WfMagContext = new WaproDataContext(sqlConn))
                {
                    WfMagContext.Transaction = sqlTrans;
                    WfMagContext.CommandTimeout = 500;

                    // With an empty code list, SprawdzStatusZam returns "z" only for state "Z";
                    // any other state passes.
                    if (SprawdzStatusZam(WfMagContext, ID, new List<string>()).ToLower() == "z")
                    {
                        ErrMsg = "Dokument jest zakończony, nie można mu wysłać statusu: " + Numer;
                        EventID = 1;
                        result = true;
                    }
                    // When both checks match, this message replaces the first one. EventID is 1
                    // either way.
                    if (CzyJestZaliczkowa(WfMagContext, ID))
                    {
                        ErrMsg = $"Ingoruję aktualizację statusu dla zaliczkowej";
                        EventID = 1;
                        result = true;
                    }
                }
            }

            catch (Exception ec)
            {
                ErrMsg = ec.Message;
            }
            return result;
        }

        /// <summary>
        /// True when PLATNOSCI_SCHEMAT has a row whose ID_SCHEMATU equals the given order id.
        /// </summary>
        private bool CzyJestZaliczkowa(WaproDataContext WfMagContext, int nrZam)
        {
            return (WfMagContext.ExecuteQuery<Int32>("SELECT CASE WHEN EXISTS (SELECT * FROM PLATNOSCI_SCHEMAT WHERE ID_SCHEMATU = {0}) THEN 1 ELSE 0 END", nrZam).FirstOrDefault()) != 0;
        }

        /// <summary>
        /// Returns "z" for a finished order. Otherwise, for the first code in noUpdated that
        /// matches, it returns "n" (automatic code equal to STAN_REALIZ with STATUS_ZAM empty) or
        /// "s" (manual code equal to STATUS_ZAM), else STAN_REALIZ itself. A missing order or any
        /// exception gives an empty string.
        /// </summary>
        private string SprawdzStatusZam(WaproDataContext WfMagContext, int nrZam, List<string> noUpdated)
        {
            try
            {
                List<Status> status = GetStatus(WfMagContext);
                var Zam = WfMagContext.ZAMOWIENIEs.Where(z => z.ID_ZAMOWIENIA == nrZam).FirstOrDefault();
                if (Zam != null)
                {
                    if (Zam.STAN_REALIZ == "Z")
                        return "z";
                    if (noUpdated.Count > 0)
                    {
                        foreach (var s in noUpdated)
                        {
                            // A code absent from GetStatus leaves st null, and the access below
                            // throws; the catch then returns an empty string.
                            Status st = status.Where(f => f.KOD == s).FirstOrDefault();
                            if (st.Automatyczny == 1 && s == Zam.STAN_REALIZ && String.IsNullOrEmpty(Zam.STATUS_ZAM))
                            {
                                return "n";
                            }
                            if (st.Automatyczny == 0 && s == Zam.STATUS_ZAM)
                            {
                                return "s";
                            }

                        }
                    }
                    return Zam.STAN_REALIZ;
                }
                else
                {
                    return String.Empty;
                }
            }
            catch
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Sprawdzenie czy dokument istnieje w systemie.
        /// </summary>
        /// <param name="WfMagContext">db</param>
        /// <param name="dokument">Nr dokumentu.</param>
        /// <returns>*0 - bład,  > 0 Id Dokumnetu)</returns>
        private int SprawdzDokument(WaproDataContext WfMagContext, decimal dokument)
        {
            // FirstOrDefault yields 0 for an unknown id, so the result is either the same id or 0;
            // errors also give 0.
            try
            {
                var idzam = WfMagContext.ZAMOWIENIEs.Where(z => z.ID_ZAMOWIENIA == dokument).Select(z => z.ID_ZAMOWIENIA).FirstOrDefault();
                int result = (int)idzam;
                return result;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Sprawdzenie czy dokument istnieje w systemie.
        /// </summary>
        /// <param name="WfMagContext">db</param>
        /// <param name="numerZamowienia">Numer dokumentu.</param>
        /// <param name="idFirmy">Id firmy.</param>
        /// <param name="idMagazynu">Id magazynu.</param>
        /// <returns>Id dokumentu.</returns>
        private int SprawdzDokument(WaproDataContext WfMagContext, string numerZamowienia, int idFirmy, int idMagazynu)
        {
            // Matches on customer order number, firm and warehouse together, and returns 0 when
            // none matches or the query fails.
            try
            {
                var idzam = WfMagContext.ZAMOWIENIEs.Where(z => z.NR_ZAMOWIENIA_KLIENTA == numerZamowienia && z.ID_FIRMY == idFirmy && z.ID_MAGAZYNU == idMagazynu).Select(z => z.ID_ZAMOWIENIA).FirstOrDefault();
                int result = (int)idzam;
                return result;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Numer numeracji dokumentu.
        /// </summary>
        /// <param name="WfMagContext">db</param>
        /// <param name="firmaId">Id firmy.</param>
        /// <param name="idMagazynu">Id magazynu</param>
        /// <returns>Format, Okres numeracji.</returns>
        private DaneNumeracji WczytajDaneNumeracji(WaproDataContext WfMagContext, int firmaId, int idMagazynu, bool bezWzgledduMagazyn)
        {
            // First() throws when the firm has no document type with signature "ZO"; this method
            // does not catch it.
            var rodzajid = WfMagContext.TYP_DOKUMENTU_MAGAZYNOWEGOs.Where(f => f.ID_FIRMY == firmaId && f.SYGNATURA.Trim() == "ZO").Select(f => Convert.ToInt32(f.ID_TYPU)).First();
            DaneNumeracji result = new DaneNumeracji();
            byte? c = null;
            byte? okr = null;
            // Warehouse 0 asks for numbering that does not depend on a warehouse.
            if (bezWzgledduMagazyn)
                idMagazynu = 0;
            // Format and period are written straight into the struct fields through ref. The two
            // other out values are discarded.
            WfMagContext.JL_PobierzFormatNumeracji_Server(firmaId, (byte)2, rodzajid, idMagazynu, ref result.format, ref result.okresNumeracji, ref c, ref okr);
            return result;
        }

        /// <summary>
        /// Returns the average rate for the currency on the given day number, or 0 when there is no
        /// row, the average is null, or the query fails. It builds its own context from the
        /// connection string instead of using sqlConn and sqlTrans.
        /// </summary>
        public static decimal? GetKursy(string Conn, string symbolwaluty, int dataWystawienia)
        {
            decimal? result = null;
            try
            {
                using (dcDataContext db = new dcDataContext(Conn))
                {
                    var w = db.ExecuteQuery<Kursy_walut>("SELECT KWKU_KursSredni as KURS_SREDNI, KWKU_KursZakupu as KURS_ZAKUPU, KWKU_KursSprzedazy as KURS_SPRZEDAZY, KWKU_SymWaluty as SYM_WALUTY, KWKU_IdKursu as ID_KURSU, KWKU_IdDaty as ID_DATY, KWKU_Przelicznik as PRZELICZNIK, KWKU_DataNot as DATA_NOT FROM KURSY_WALUT WHERE KWKU_SymWaluty = {0} AND KWKU_DataNot = {1}", symbolwaluty, dataWystawienia).FirstOrDefault();
                    if (w != null)
                    {
                        if (w.KURS_SREDNI != null)
                            result = (decimal?)w.KURS_SREDNI;
                        else
                            result = 0m;
                    }
                    else
                    {
                        result = 0m;
                    }
                }
            }
            catch
            {
                result = 0m;
            }
            return result;
        }

        /// <summary>
        /// Pobieranie Id dla cechy z pola korzystajac z dodatkowej procedury.
        /// </summary>
        /// <param name="w2sConnection">Connection</param>
        /// <param name="cecha">Dane cechy.</param>
        /// <param name="idUstawien">Id Ustawien w Kategorii.</param>
        /// <returns>Id wartości cechy.</returns>
        private int GetIdWartosciCechy(SqlConnection w2sConnection, Zestawy.Cecha cecha, int idUstawien)
        {
            int result = 0;
            // Runs on the W2S connection from the settings, not on sqlConn, and assigns no
            // transaction to the command.
            using (var cmd = new SqlCommand("dbo.RM_CECHA_DodajCecheWB_F", w2sConnection))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@wb_nazwa", SqlDbType.NVarChar, 50).Value = cecha.Nazwa;
                cmd.Parameters.Add("@wsp_nazwa", SqlDbType.NVarChar, 50).Value = cecha.Wartosc;
                cmd.Parameters.Add("@idUstawien", SqlDbType.Int).Value = idUstawien;
                cmd.Parameters.Add("@idTowar", SqlDbType.BigInt).Value = null;
                cmd.Parameters.Add("@id", SqlDbType.Int);
                cmd.Parameters["@id"].Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // The output @id is read as text and parsed by IntHelper.ParseString, which the
                // symbol builder then appends.
                result = calbetro.Core.Helpers.IntHelper.ParseString(cmd.Parameters["@id"].Value.ToString());
            }
            return result;
        }
        /// <summary>
        /// Exact, case-sensitive match against five fixed symbols.
        /// </summary>
        public bool CzyUsluga(string symbol)
        {
            bool result = false;
            switch (symbol)
            {
                case "koszty przesyłki":
                case "koszty przesylki":
                case "Koszty przesyłki059000":
                case "Koszty przesylki059000":
                case "Dostawa Promo zestaw6170":
                    result = true;
                    break;
                default:
                    result = false;
                    break;
            }
            return result;
        }

        /// <summary>
        /// CreateProduct.
        /// </summary>
        /// <param name="liniaZamowienia">Symbol nowego artykułu.</param>
        /// <returns></returns>
        private produkty CreateAndFillWFMagProduct(Linia liniaZamowienia, List<Zestawy.Cecha> cechy, int vat, Dane dane)
        {
            string newSymbol;
            string opisCechy;
            // The symbol and HTML feature description are built before the product fields; see
            // WypelnijSymbolOrazOpisCechy.
            WypelnijSymbolOrazOpisCechy(liniaZamowienia, cechy, dane, out newSymbol, out opisCechy);
            produkty result = new produkty(sqlConn, sqlTrans);
            // Product and producer ids are taken from identity helpers up front; the row itself is
            // written only when the caller calls Dodaj.
            result.Tw_id = erp_api.wapro.sys.IdentityTw(sqlConn, sqlTrans);
            result.Tw_symbol = newSymbol;
            result.Tw_pole8 = liniaZamowienia.Symbol;
            result.Tw_sklepinternet = true;
            result.Tw_cenaotwarta = false;
            result.Tw_idvatsp = vat;
            result.Tw_idvatzak = vat;
            result.Tw_kodtowaru = liniaZamowienia.Symbol;
            result.Tw_nazwa = liniaZamowienia.Nazwa;
            result.Tw_opis = $"{liniaZamowienia.Nazwa}{opisCechy}";
            result.Tw_Wyroznki = opisCechy;
            result.Tw_IdProd = erp_api.wapro.sys.IdentityTwProd(sqlConn, sqlTrans);
            result.Tw_IdKategorii = dane.KategoriaId;
            result.Tw_IdKategoriiTree = erp_api.wapro.sys.GetKat(dane.FirmaId, dane.Magazyn, sqlConn, sqlTrans);
            result.Tw_IdCenyDom = dane.CenyPoziom;
            result.Tw_IdJednostki = erp_api.wapro.sys.znajdzJednostke(dane.FirmaId, liniaZamowienia.JMs, sqlConn, sqlTrans);
            result.Tw_jednmiary = liniaZamowienia.JMs;
            result.Tw_jednmiarysprz = liniaZamowienia.JMs;
            result.Tw_jednmiaryzak = liniaZamowienia.JMs;
            if (liniaZamowienia.CenaZakupu > 0)
            {
                result.Tw_cena_zakupu_netto = liniaZamowienia.CenaZakupu;
                // Gross purchase price is net times one plus the VAT fraction, rounded to 2
                // places: 10.00 at 0.23 gives 12.30.
                result.Tw_cena_zakupu_brutto = Math.Round(liniaZamowienia.CenaZakupu * (1 + liniaZamowienia.VatW), 2);
            }
            else
            {
                result.Tw_cena_zakupu_netto = 0;
                result.Tw_cena_zakupu_brutto = 0;
            }
            result.Tw_IdMagazynu = dane.Magazyn;
            result.INDEKS_PRODUCENTA = String.Empty;
            // A line flagged as a service becomes a service sold per "opak." only when it has a
            // symbol; with an empty symbol it stays goods.
            if (liniaZamowienia.CzyUslugaJednorazowa || liniaZamowienia.CzyUsluga)
            {
                if (liniaZamowienia.Symbol.Length > 0)
                {
                    result.Tw_rodzaj = 2;
                    result.Tw_RodziajSlownie = "Usługa";
                    result.Tw_jednmiarysprz = "opak.";
                }
                else
                {
                    result.Tw_rodzaj = 1;
                    result.Tw_RodziajSlownie = "Towar";
                }
            }
            else if (CzyUsluga(liniaZamowienia.Symbol.ToLower()))
            {
                // The symbol is lower-cased before CzyUsluga matches it, and a matching product
                // becomes a service sold per "szt".
                result.Tw_rodzaj = 2;
                result.Tw_RodziajSlownie = "Usługa";
                result.Tw_jednmiarysprz = "szt";
            }
            else
            {
                result.Tw_rodzaj = 1;
                result.Tw_RodziajSlownie = "Towar";
            }
            result.Tw_idpodstdostawca = 3;
            result.Tw_urznazwa = liniaZamowienia.Nazwa;
            return result;
        }

        /// <summary>
        /// /Wypenienie symbolu oraz opisu na podstawie cech.
        /// </summary>
        /// <param name="liniaZamowienia">Produkt z ERP w którym jest lista cech.</param>
        /// <param name="cechy">Lista cech:kolor:niebieski, rozmiar:XXL.</param>
        /// <param name="dane">Ustawienia dokumentu.</param>
        /// <param name="nowySymbol">nowySymbol produktu</param>
        /// <param name="opisCechy">Opis z cechami, Dodatkowe informacje: kolor, niebieski.</param>
        private void WypelnijSymbolOrazOpisCechy(Linia liniaZamowienia, List<Zestawy.Cecha> cechy, Dane dane, out string nowySymbol, out string opisCechy)
        {
            // An attribute symbol, when present, is used as it is and no description is built.
            // Without features the plain line symbol is used.
            nowySymbol = String.Empty;
            opisCechy = String.Empty;
            if (liniaZamowienia.Atrybut != null && !String.IsNullOrWhiteSpace(liniaZamowienia.Atrybut.Symbol))
            {
                nowySymbol = liniaZamowienia.Atrybut.Symbol;
                return;
            }
            if (cechy.Count > 0)
            {
                nowySymbol = liniaZamowienia.Symbol;
                foreach (var cecha in cechy)
                {
                    int id = GetIdWartosciCechy((SqlConnection)dane.Ustawienia.DaneW2S.W2SConnection, cecha, dane.UstawieniaLinia.IdUstawienia);
                    // Example: symbol "ABC", separator "-" and features returning ids 12 and 7
                    // give "ABC-12-7". The description gets " <strong>name</strong>: value" per
                    // feature.
                    nowySymbol += dane.UstawieniaLinia.separatorAtrybutu + id.ToString();
                    opisCechy += $" <strong>{cecha.Nazwa}</strong>: {cecha.Wartosc}";
                }
            }
            else
            {
                nowySymbol = liniaZamowienia.Symbol;
            }
        }

        /// <summary>
        /// Dodanie pozycji zamówienia.
        /// </summary>
        /// <param name="WfMagContext">db</param>
        /// <param name="kraj">Kraj Dostawy</param>
        /// <param name="idDokumentu">Id dokumentu.</param>
        /// <param name="dane">Ustawienia dokumentu.</param>
        /// <param name="czyBrutto">Ceny w pozycjach są brutto: true.</param>
        /// <param name="dataWystawienia">Data wystawienia dokumentu.</param>
        /// <returns>Dodanie pozycji powiodło się: true.</returns>
        private bool DodajLinieZamowienia(WaproDataContext WfMagContext, string kraj, int idDokumentu, Dane dane, bool czyBrutto, int dataWystawienia)
        {
            // Existing lines of the document are deleted first, so running this again on an
            // updated order rebuilds the lines instead of adding to them.
            var linie = new erp_api.wapro.dokumenty.zamowienia.linie(sqlConn, sqlTrans);
            linie.UsunPozycjeZamowienie(idDokumentu);
            NoweLinie = new List<Linia>();
            // With set splitting, Zestawy.RozbijKomplety decides the lines written; the originals
            // are appended flagged Pomin at the end of the method.
            if (dane.UstawieniaLinia.rozbijKomplet)
            {
                NoweLinie = Zestawy.RozbijKomplety(dane.Linie, new Zestawy.Dane
                {
                    searchItem = new Zestawy.SearchItem
                    {
                        CzyAtrybuty = dane.UstawieniaLinia.CzyAtrybuty,
                        Magazyn = dane.Magazyn,
                        poCzymSzykacProduktu = dane.UstawieniaLinia.poCzymSzykacProduktu,
                        separatorAtrybutu = dane.UstawieniaLinia.separatorAtrybutu
                    },
                    QtyGreaterThanZero = dane.UstawieniaLinia.QtyGreaterThanZero,
                    szukajPoEAN = dane.UstawieniaLinia.szukajPoEAN,
                    wykluczeniaRozbijania = dane.UstawieniaLinia.wykluczeniaRozbijania
                }, Conn, Trans, dane.Waluta, dane.DataWyst);
                if (dane.UstawieniaLinia.KompletMergeLines)
                {
                    NoweLinie = ImportDokumentu.MergeLinie(NoweLinie);
                }
            }
            else
            {
                NoweLinie = dane.Linie;
            }
            // When stock must be positive, a line whose symbol matches several stock records is
            // spread over them, largest first.
            if (dane.UstawieniaLinia.QtyGreaterThanZero)
            {
                var newLines = new List<Linia>();
                foreach (var line in NoweLinie)
                {
                    var inventories = erp_api.wapro.sys.znajdzTowarMultiple(line.Symbol, dane.Magazyn, sqlConn, sqlTrans);
                    // A symbol with one record or none keeps its line unchanged.
                    if (inventories.Count > 1)
                    {
                        var restQty = line.Ilosc;
                        bool isFirst = true;
                        foreach (var inventory in inventories.OrderByDescending(f => f.Qty))
                        {
                            // Example: 10 ordered, records with 6, 5 and 3. The first takes 6,
                            // leaving 4; 5 covers 4, so a copy with 4 is added and the loop ends.
                            // If the records together hold less than the order, the rest is not
                            // carried into any line.
                            if (inventory.Qty >= restQty)
                            {
                                if (!isFirst)
                                {
                                    var nl = new Linia()
                                    {
                                        AktualnyStanMagazynowy = line.AktualnyStanMagazynowy,
                                        Atrybut = line.Atrybut,
                                        Aukcja = line.Aukcja,
                                        CenaBrutto = line.CenaBrutto,
                                        CenaNetto = line.CenaNetto,
                                        CenaZakupu = line.CenaZakupu,
                                        Company = line.Company,
                                        CzyUsluga = line.CzyUsluga,
                                        CzyUslugaJednorazowa = line.CzyUslugaJednorazowa,
                                        CzyWirtualny = line.CzyWirtualny,
                                        EAN = line.EAN,
                                        erpId = inventory.ID,
                                        Id = line.Id,
                                        Ilosc = restQty,
                                        JM = line.JM,
                                        JMs = line.JMs,
                                        Nazwa = line.Nazwa,
                                        Opis = line.Opis,
                                        Order = line.Order,
                                        Pomin = line.Pomin,
                                        Produkt = line.Produkt,
                                        Rabat = line.Rabat,
                                        ShortDescription = line.ShortDescription,
                                        Symbol = line.Symbol,
                                        Vat = line.Vat,
                                        VatS = line.VatS,
                                        VatW = line.VatW,
                                        Warehouse = line.Warehouse,
                                        Wartosc = restQty * line.CenaNetto,
                                        WspolczynnikRotacji = line.WspolczynnikRotacji,
                                        Zestaw = line.Zestaw
                                    };
                                    newLines.Add(nl);
                                }
                                break;
                            }
                            // The first record changes the original line in place, setting its
                            // quantity, record id and net value; later records add copies.
                            if (isFirst)
                            {
                                line.Ilosc = inventory.Qty;
                                line.erpId = inventory.ID;
                                line.Wartosc = line.Ilosc * line.CenaNetto;
                            }
                            else
                            {
                                var nl = new Linia()
                                {
                                    AktualnyStanMagazynowy = line.AktualnyStanMagazynowy,
                                    Atrybut = line.Atrybut,
                                    Aukcja = line.Aukcja,
                                    CenaBrutto = line.CenaBrutto,
                                    CenaNetto = line.CenaNetto,
                                    CenaZakupu = line.CenaZakupu,
                                    Company = line.Company,
                                    CzyUsluga = line.CzyUsluga,
                                    CzyUslugaJednorazowa = line.CzyUslugaJednorazowa,
                                    CzyWirtualny = line.CzyWirtualny,
                                    EAN = line.EAN,
                                    erpId = inventory.ID,
                                    Id = line.Id,
                                    Ilosc = inventory.Qty,
                                    JM = line.JM,
                                    JMs = line.JMs,
                                    Nazwa = line.Nazwa,
                                    Opis = line.Opis,
                                    Order = line.Order,
                                    Pomin = line.Pomin,
                                    Produkt = line.Produkt,
                                    Rabat = line.Rabat,
                                    ShortDescription = line.ShortDescription,
                                    Symbol = line.Symbol,
                                    Vat = line.Vat,
                                    VatS = line.VatS,
                                    VatW = line.VatW,
                                    Warehouse = line.Warehouse,
                                    Wartosc = inventory.Qty * line.CenaNetto,
                                    WspolczynnikRotacji = line.WspolczynnikRotacji,
                                    Zestaw = line.Zestaw
                                };
                                newLines.Add(nl);
                            }
                            restQty = restQty - inventory.Qty;
                            isFirst = false;
                        }
                    }
                }
                // The copies are added after the loop, because adding to NoweLinie while it is
                // being enumerated would throw.
                if (newLines.Count > 0)
                {
                    NoweLinie.AddRange(newLines);
                }
            }
            // Reset for this order; any line whose Dodaj reports IsProdukt sets it, and Dodaj
            // reads it afterwards.
            dane.IsMakeProduction = false;
            bool result = true;
            // lp advances for every line, including skipped ones, so numbering can have gaps.
            int lp = 1;
            foreach (var lineP in NoweLinie)
            {
                // The lookup is done with the rate in percent: VatW 0.23 is sent as 23.
                int vat = (int)erp_api.wapro.sys.znajdzVAT(lineP.VatW * 100, sqlConn, sqlTrans);
                string transakcja = "Normalny";
                bool isNet = false;
                var vatIN = vat;
                bool isFind = false;
                if (dane.VatMaps != null && dane.VatMaps.Count > 0)
                {
                    // Matches an entry whose VAT, with the "{CountryISO}_" prefix removed, equals
                    // vat, or whose VAT is "0--", for the delivery country and company flag. For
                    // example "DE_23" becomes "23".
                    var find = dane.VatMaps.Where(a => (a.VAT.Replace($"{a.CountryISO}_", String.Empty).Trim() == vat.ToString() || a.VAT == "0--") && a.CountryISO == kraj && a.IsCompany == dane.IsCompany).FirstOrDefault();
                    if (find != null)
                    {
                        isFind = true;
                        isNet = find.IsNet;
                        transakcja = find.Transakcja;
                        // NewVAT "DE_19" and "19" both give 19; a value that fails to parse leaves
                        // vat at 0.
                        if (find.NewVAT.Contains("_"))
                        {
                            string[] strs = find.NewVAT.Trim().Split('_');
                            if (strs.Length == 2)
                                Int32.TryParse(strs[1].Trim(), out vat);
                        }
                        else
                        {
                            Int32.TryParse(find.NewVAT.Trim(), out vat);
                        }
                        // When the map changed the rate, VatW follows it, so 19 gives 0.19, and
                        // the prices below use the new rate.
                        if (vatIN != vat)
                        {
                            lineP.VatW = decimal.Parse(vat.ToString()) / 100;
                        }
                    }
                }

                List<Zestawy.Cecha> cechy = Zestawy.ZbierzCechy(lineP.Atrybut);
                int idTowaru = 0;

                // EAN lookup is tried first when enabled; symbol and feature lookup runs only when
                // it finds nothing.
                if (dane.UstawieniaLinia.szukajPoEAN && !String.IsNullOrEmpty(lineP.EAN))
                {
                    idTowaru = erp_api.wapro.sys.znajdzTowarEAN(lineP.EAN, dane.Magazyn, sqlConn, sqlTrans);
                }

                if (idTowaru < 1)
                    idTowaru = Zestawy.ZnajdzIdTowaru(cechy, lineP, new Zestawy.SearchItem { CzyAtrybuty = dane.UstawieniaLinia.CzyAtrybuty, Magazyn = dane.Magazyn, poCzymSzykacProduktu = dane.UstawieniaLinia.poCzymSzykacProduktu, separatorAtrybutu = dane.UstawieniaLinia.separatorAtrybutu }, dane.UstawieniaLinia.QtyGreaterThanZero, sqlConn, sqlTrans);

                // Services: a missing item is created unless niedodawajProZam is set, in which
                // case the order fails with EventID 5.
                if (lineP.CzyUslugaJednorazowa || lineP.CzyUsluga)
                {
                    if (idTowaru < 1)
                    {
                        // DodajProduktDoBazy returns 0 on failure and sets its own ErrMsg, which
                        // this return keeps.
                        if (idTowaru < 1 && !dane.UstawieniaLinia.niedodawajProZam)
                        {
                            idTowaru = DodajProduktDoBazy(dane, lp, lineP, vat, cechy);
                            if (idTowaru == 0)
                                return false;
                        }
                        else if (idTowaru < 1 && dane.UstawieniaLinia.niedodawajProZam)
                        {
                            ErrMsg = $"Nie udało się odnaleźć towaru {lineP.Symbol} w systemie. Uaktualnij hurtownie lub wyłącz niedodawaj";
                            EventID = 5;

                            return false;
                        }
                    }
                }
                else
                {
                    // Goods: a missing item is created unless niedodawajProZam is set. It fails
                    // with EventID 5 only if blokujNowyProdukt is also set; otherwise the line is
                    // left out without an error.
                    if (idTowaru < 1 && !dane.UstawieniaLinia.niedodawajProZam)
                    {
                        idTowaru = DodajProduktDoBazy(dane, lp, lineP, vat, cechy);
                        if (idTowaru == 0)
                            return false;
                    }
                    else if (idTowaru < 1 && dane.UstawieniaLinia.blokujNowyProdukt)
                    {
                        ErrMsg = $"Wystąpił błąd przy zapisie pozycji towaru SKU: {lineP.Symbol} nie istnieje";
                        EventID = 5;

                        return false;
                    }
                }


                // Lines without a product id are not written but still use up a number.
                if (idTowaru > 0)
                {

                    // The product's purchase prices are updated from the line: net as given, and
                    // gross rounded to 2 places with the line's VAT.
                    if (dane.UstawieniaLinia.OrderUpdatePurchasePrice && lineP.CenaZakupu > 0)
                    {
                        decimal priceZakupu = Math.Round(lineP.CenaZakupu * (1 + lineP.VatW),2);
                        erp_api.wapro.sys.ChangePurchasePrice(idTowaru, lineP.CenaZakupu, priceZakupu, (SqlConnection)Conn, (SqlTransaction)Trans);
                    }

                    // Without a VAT map match, the product's own VAT is taken when the option
                    // requires it, or for a PLN line with 0% VAT.
                    if (!isFind)
                    {
                        if (dane.UstawieniaLinia.VATzSubiektGT || (lineP.VatW == 0 && dane.Waluta == "PLN"))
                        {
                            vat = (int)erp_api.wapro.sys.znajdzVATProduktu(idTowaru, (SqlConnection)Conn, (SqlTransaction)Trans);
                            lineP.VatW = decimal.Parse(vat.ToString()) / 100;
                        }
                    }

                    var newLinia = new erp_api.wapro.dokumenty.zamowienia.linie(sqlConn, sqlTrans);
                    newLinia.Typtransakcji = transakcja;
                    newLinia.Ob_DokId = idDokumentu;
                    // Reservation is requested only when dane.Status equals 7.
                    newLinia.Rezerwuj = (dane.Status == 7 ? true : false);
                    newLinia.Ob_Id = erp_api.wapro.sys.IdentityZamPoz(sqlConn, sqlTrans);
                    newLinia.Ob_Znak = 1;
                    newLinia.Ob_DokHanId = dane.Id;
                    newLinia.Ob_TowId = idTowaru;
                    newLinia.Ob_Opis = lineP.Opis;
                    newLinia.DataDodania = dane.DataWyst;
                    newLinia.WalutaSymbol = dane.Waluta;

                    // Shipping symbols and service lines are written with kind 2, everything else
                    // with kind 1.
                    if (lineP.Symbol.ToLower() == "koszty_przesyłki" || lineP.Symbol.ToLower() == "koszty_przesylki" || lineP.Symbol.ToLower() == "wysyłka" || lineP.Symbol.ToLower() == "wysylka" || lineP.CzyUsluga || lineP.CzyUslugaJednorazowa)
                    {
                        newLinia.Ob_TowRodzaj = 2;
                    }
                    else
                    {
                        newLinia.Ob_TowRodzaj = 1;
                    }
                    // Three unit modes: convert to the default sales unit, convert from it to the
                    // main unit, or only take the base unit's short name.
                    if (dane.Ustawienia.DaneW2S.PrzeliczajNaDomyslnaJednostke)
                    {
                        var jednostka = dane.Ustawienia.DaneW2S.PrzeliczajNaDomyslnaJednostke ? erp_api.wapro.sys.znajdzDomyslnaJednostkeSprzedazy(dane.FirmaId, idTowaru, dane.Ustawienia.DomyslnaJednostka, sqlConn, sqlTrans) : null;
                        if (jednostka != null)
                        {
                            if (!String.IsNullOrEmpty(jednostka.SKROT))
                            {
                                lineP.JMs = jednostka.SKROT;
                                // The quantity is scaled by the unit factor and both prices are
                                // divided by it, so the line value stays the same. Example: 2
                                // packs at 24 with factor 12 give 24 at 2.
                                lineP.Ilosc = lineP.Ilosc * jednostka.PRZELICZNIK.Value;
                                lineP.CenaBrutto = lineP.CenaBrutto / jednostka.PRZELICZNIK.Value;
                                lineP.CenaNetto = lineP.CenaNetto / jednostka.PRZELICZNIK.Value;
                                newLinia.Ob_Przelicznik = jednostka.PRZELICZNIK.Value;
                            }
                        }
                    }
                    else
                    {
                        // Converts only when the line already uses the default unit, compared
                        // case-insensitively. Quantity and prices are scaled as in the
                        // default-unit mode, but no factor is stored on the line.
                        if (dane.Ustawienia.DaneW2S.PrzeliczajNaGlownaJednostke)
                        {
                            var jednostkaDomyslna = erp_api.wapro.sys.znajdzDomyslnaJednostkeSprzedazy(dane.FirmaId, idTowaru, dane.Ustawienia.DomyslnaJednostka, sqlConn, sqlTrans);
                            var jednostkaGlowna = erp_api.wapro.sys.znajdzDomyslnaJednostkeSprzedazy(dane.FirmaId, idTowaru, sqlConn, sqlTrans);
                            if (jednostkaDomyslna != null && jednostkaGlowna != null)
                            {
                                if (!String.IsNullOrEmpty(jednostkaDomyslna.SKROT))
                                {
                                    if (lineP.JMs.ToLower() == jednostkaDomyslna.SKROT.ToLower())
                                    {
                                        lineP.JMs = jednostkaGlowna.SKROT;
                                        lineP.Ilosc = lineP.Ilosc * jednostkaDomyslna.PRZELICZNIK.Value;
                                        lineP.CenaBrutto = lineP.CenaBrutto / jednostkaDomyslna.PRZELICZNIK.Value;
                                        lineP.CenaNetto = lineP.CenaNetto / jednostkaDomyslna.PRZELICZNIK.Value;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Only renames the unit to the short name of the "podstawowa" unit;
                            // quantity and prices stay unchanged.
                            if (dane.UstawieniaLinia.CzyJednostkaSubiekta)
                            {
                                var jednostkaSprzedazy = erp_api.wapro.sys.znajdzDomyslnaJednostkeSprzedazy(dane.FirmaId, idTowaru, "podstawowa", sqlConn, sqlTrans);
                                if (jednostkaSprzedazy != null)
                                {
                                    if (!String.IsNullOrEmpty(jednostkaSprzedazy.SKROT))
                                    {
                                        lineP.JMs = jednostkaSprzedazy.SKROT;
                                    }
                                }
                            }
                        }
                    }
                    // The same number is used for the commercial and the warehouse line position.
                    newLinia.Ob_DokHanLp = lp;
                    newLinia.Ob_DokMagLp = lp;
                    newLinia.Ob_IloscMag = lineP.Ilosc;
                    newLinia.Ob_Ilosc = lineP.Ilosc;
                    newLinia.Ob_Jm = lineP.JMs;
                    // Discounts keep their amount but get a fixed sign: never negative when
                    // discounts may raise the price, and never positive otherwise, so 5 becomes
                    // -5. With RabatUst set, no discount is written.
                    if (!dane.UstawieniaLinia.RabatUst)
                    {
                        if (dane.UstawieniaLinia.CzyRabatZawyzajacyCene)
                        {
                            if(lineP.Rabat< 0)
                                newLinia.Ob_Rabat = lineP.Rabat * -1;
                            else
                                newLinia.Ob_Rabat = lineP.Rabat;
                        }
                        else
                        {
                            if (lineP.Rabat > 0)
                                newLinia.Ob_Rabat = lineP.Rabat * -1;
                            else
                                newLinia.Ob_Rabat = lineP.Rabat;
                        }
                    }
                    // Gross mode: 12.30 gross at 0.23 and quantity 3 gives net price 10.00, gross
                    // value 36.90, net value 30.00 and VAT 6.90. A VAT map entry marked as net
                    // forces the net branch even for gross orders.
                    if (czyBrutto && !isNet)
                    {
                        newLinia.Ob_CenaBrutto = Math.Round(lineP.CenaBrutto, 2);
                        newLinia.Ob_CenaNetto = Math.Round(newLinia.Ob_CenaBrutto / (1 + lineP.VatW), 2);
                        newLinia.Ob_CenaWaluta = newLinia.Ob_CenaBrutto;
                        newLinia.Ob_WartBrutto = Math.Round(newLinia.Ob_CenaBrutto * lineP.Ilosc, 2);
                        newLinia.Ob_WartNetto = Math.Round(newLinia.Ob_WartBrutto / (1 + lineP.VatW), 2);
                    }
                    else
                    {
                        // Net mode computes the same figures the other way: net price 10.00 gives
                        // gross 12.30, net value 30.00 and gross value 36.90.
                        newLinia.Ob_CenaNetto = Math.Round(lineP.CenaNetto, 2);
                        newLinia.Ob_CenaBrutto = Math.Round(newLinia.Ob_CenaNetto * (1 + lineP.VatW), 2);
                        newLinia.Ob_CenaWaluta = newLinia.Ob_CenaNetto;
                        newLinia.Ob_WartNetto = Math.Round((newLinia.Ob_CenaNetto * newLinia.Ob_Ilosc), 2);
                        newLinia.Ob_WartBrutto = Math.Round((newLinia.Ob_WartNetto * (1 + lineP.VatW)), 2);
                    }
                    // VAT value is the difference of the two rounded values, so net plus VAT
                    // always equals gross.
                    newLinia.Ob_WartVat = Math.Round(newLinia.Ob_WartBrutto - newLinia.Ob_WartNetto, 2);
                    newLinia.Ob_VatId = vat;
                    // The percentage comes from VatW after any VAT map or product VAT change
                    // above.
                    newLinia.Ob_VatProc = Convert.ToDecimal(lineP.VatW) * 100;
                    newLinia.Ob_MagId = dane.Magazyn;
                    // A failed line stops the method with the line number and symbol in ErrMsg.
                    // Lines written before it stay in the transaction.
                    if (!newLinia.Dodaj())
                    {
                        ErrMsg = $"Wystąpił błąd przy zapisie pozycji dokumentu(błąd ten nie mogąc powodować zatrzymania proceduru): {lp}. Symbol: {lineP.Symbol} - {newLinia.ErrMsg}";
                        return false;
                    }
                    if (!dane.IsMakeProduction && newLinia.IsProdukt)
                    {
                        dane.IsMakeProduction = true;
                    }

                }
                lp++;
            }
            // Originals of split sets are added flagged Pomin after writing, so NoweLinie keeps
            // both the written lines and their sources.
            if (dane.UstawieniaLinia.rozbijKomplet)
            {
                foreach (var l in dane.Linie)
                {
                    l.Pomin = true;
                }
                NoweLinie.AddRange(dane.Linie);
            }
            return result;
        }

        /// <summary>
        /// Dodanie produktu do bazy.
        /// </summary>
        /// <param name="dane">Ustawienia dokumentu.</param>
        /// <param name="numerLinii">Numer linii w zamówieniu.</param>
        /// <param name="liniaZamowienia">Sku</param>
        /// <param name="vat">Id Vat w bazie.</param>
        /// <param name="cechy">Lista cech</param>
        /// <returns>Id towaru w wyniku dodania.</returns>
        private int DodajProduktDoBazy(Dane dane, int numerLinii, Linia liniaZamowienia, int vat, List<Zestawy.Cecha> cechy)
        {
            int result = 0;
            // Without attribute-based lookup, symbols longer than 20 characters are refused before
            // anything is created, and 0 is returned.
            if (!dane.UstawieniaLinia.poCzymSzykacProduktu.ToLower().Contains("atrybut"))
            {
                if (liniaZamowienia.Symbol.Length > 20)
                {
                    ErrMsg = $"nie można dodać produktu, celem tego aby można było odnaleźć produkt w programie symbol nie może mieć więcej niż 19 znaków, symbol:{liniaZamowienia.Symbol}, ilość:{liniaZamowienia.Symbol.Length}.";
                    return result;
                }
            }

            // Assigns the external-systems flag before Dodaj writes the product.
            produkty newProdukt = CreateAndFillWFMagProduct(liniaZamowienia, cechy, vat, dane);
            newProdukt.AktywnyWSystemachZewnetrznych = dane.UstawieniaLinia.zamSklepInternetowy;
            if (newProdukt.Dodaj())
            {
                // In attribute mode, the original shop symbol is written to the TOWAR column named
                // by poCzymSzykacProduktu, so later lookups by that column find the new product.
                if (dane.UstawieniaLinia.poCzymSzykacProduktu.ToLower().Contains("atrybut"))
                {
                    try
                    {
                        using (WaproDataContext WfMagContext = new WaproDataContext(sqlConn))
                        {
                            WfMagContext.Transaction = sqlTrans;
                            // The column name goes into the text; the doubled braces leave {0} for
                            // the symbol and {1} for the product id.
                            string SQL = $"UPDATE TOWAR SET {dane.UstawieniaLinia.poCzymSzykacProduktu} = {{0}} WHERE ID_TOWARU = {{1}}";
                            WfMagContext.ExecuteCommand(SQL, liniaZamowienia.Symbol, newProdukt.Tw_id);
                            WfMagContext.SubmitChanges();
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrMsg = $"nie można ustawić nowego symbolu aby mógł być rozpoznany przez ERP: {liniaZamowienia.Symbol}. Exception:{ ex.Message}";
                        return 0;
                    }
                }
                // A price row with the line's gross and net prices, the order currency and a rate
                // of 1 is added; only when it succeeds is the product id returned.
                erp_api.wapro.produkt.ceny newCena = new erp_api.wapro.produkt.ceny(sqlConn, sqlTrans);
                newCena.Tc_id = erp_api.wapro.sys.IdentityCena(sqlConn, sqlTrans);
                newCena.Tc_idtowar = newProdukt.Tw_id;
                newCena.Tc_cenabrutto0 = liniaZamowienia.CenaBrutto;
                newCena.Tc_cenanetto0 = liniaZamowienia.CenaNetto;
                newCena.Tc_idwaluta0 = dane.Waluta;
                newCena.Tc_kurswaluty1 = 1;
                // Uses the category tree id found for the product in CreateAndFillWFMagProduct.
                newCena.Tc_ZamKat = (int)newProdukt.Tw_IdKategoriiTree;
                if (newCena.Dodaj())
                {
                    result = newProdukt.Tw_id;
                }
                else
                {
                    ErrMsg = "Błąd podczas dodania pozycji z zamówienia, pozycja:" + numerLinii.ToString() + " cena nie została dodana: " + newCena.ErrMsg;
                }
            }
            else
            {
                ErrMsg = "Błąd podczas dodania pozycji z zamówienia, pozycja:" + numerLinii.ToString() + " produkt nie został dodany: " + newProdukt.ErrMsg;
            }
            return result;
        }

        /// <summary>
        /// Wystawienie dokumentu MM (Przesunięcie międzymagazynowe), na podstawie zamówienia.
        /// </summary>
        /// <param name="zam">Zamówienie odbiorcy.</param>
        /// <param name="Ustawienia">Ustawienia MM.</param>
        /// <returns>
        /// — Dodano MM: true.
        /// </returns>
        public bool DodajMM(List<Dokument> zam, Opcje.MM Ustawienia)
        {
            ErrMsg = "Nie realizowane, dedykowane pod wersje InsERT Nexo.";
            return false;
        }

        public bool DodajDostawe(Opcje.Dostawa Konfiguracja, List<Dostawa> dtPozycje)
        {
            ErrMsg = "Dostawy nie dedykowane.";
            return false;
        }

        /// <summary>
        /// Numer dokumentu.
        /// </summary>
        /// <param name="dokId">Id dokumentu.</param>
        /// <returns>Pusta wartość</returns>
        public string GetNumber(int dokId)
        {
            return String.Empty;
        }
        /// <summary>
        /// Numer Faktury (WFMAG).
        /// </summary>
        /// <param name="dokId">Id Faktury</param>
        /// <returns>Pusta wartość</returns>
        public string GetNumberFa(int dokId)
        {
            return String.Empty;
        }
        /// <summary>
        /// Numer Zamówienia (WFMAG)
        /// </summary>
        /// <param name="dokId">Id Zamówienia</param>
        /// <returns>Pusta wartość</returns>
        public string GetNumberZam(int dokId)
        {
            return String.Empty;
        }
        public bool ZmienStatusERP(int dokId, string status)
        {
            // Passes the status through to the ERP order helper on the shared connection and
            // transaction, and returns its result.
            return erp_api.wapro.dokumenty.zamowienia.dokument.ZmienStatus(true, status, dokId, sqlConn, sqlTrans);
        }

        public bool Zmien(Dane dane)
        {
            return true;
        }


        /// <summary>
        /// Pobieranie Id magazynu.
        /// </summary>
        /// <param name="nazwaMagazynu">Nazwa magazynu.</param>
        /// <returns>Id: int</returns>
        public int ZnajdzMagazyn(string nazwaMagazynu)
        {
            // Looks up the warehouse by name on the shared connection and transaction.
            return erp_api.wapro.sys.znajdzMagazyn(nazwaMagazynu, (SqlConnection)Conn, (SqlTransaction)Trans);
        }

        /// <summary>
        /// Pobieranie nazwy magazynu.
        /// </summary>
        /// <param name="idMagazynu">Id magazynu.</param>
        /// <returns>Nazwa magazynu: string</returns>
        public string ZnajdzMagazynId(int idMagazynu)
        {
            return erp_api.wapro.sys.znajdzMagazyn(idMagazynu, (SqlConnection)Conn, (SqlTransaction)Trans);
        }

        public Message ZmontujKomplety(List<long> zamDodane, int magazyn)
        {
            return new Message() { Msg = "Null", Result = false };
        }

        public Message MontazKompletowSpozaZamowien(Opcje.Linia Ustawienia, int magazyn)
        {
            return new Message() { Msg = "Null", Result = false };
        }

        public bool ObliczRotacje(List<Linia> linie, Opcje.Linia ustawienia, Opcje.Dokument ustawieniaDokument)
        {
            return true;
        }

        public void DodajMMDoKolejki(WspolczynnikRotacji rotacja)
        {
        }

        public bool WykonajMMPoRotacji(Opcje.MM Ustawienia, string numerZamowienia)
        {
            return true;
        }

        public bool ZmienFlage(int dokId, int status, int idUstawienia, int UzytkownikId, string Dostawa, string Platnosc, int FlagaId, out string numer)
        {
            numer = String.Empty;
            ErrMsg = "Nie zaimplementowane!";
            return false;
        }

        public bool ZmienNumerPrzesylki(SetPaczka dane, out string numer)
        {
            numer = String.Empty;
            ErrMsg = "Nie zaimplementowane!";
            return false;
        }

        public bool ZmienPlatnosc(int dokId, List<UwagiPolaWlasne> pola, out string numer)
        {
            numer = String.Empty;
            ErrMsg = "Nie zaimplementowane!";
            return false;
        }

        public int GetFlag(int dokId)
        {
            return 0;
        }
        #endregion

    }
}
