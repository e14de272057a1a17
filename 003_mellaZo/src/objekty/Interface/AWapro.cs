using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using crc32;
using subiekt_api;
using erp_api;
using erp_api.wapro;
using erp_api.wapro.kontrahenci;
using erp_api.wapro.produkt;
using emoToolKit.objekty.Action;
using emoToolKit.objekty.Raport;
using calbetro.Core.Rejestry.Helpers;
using System.IO;
using Telerik.WinControls.UI;
using calbetro.Core.Helpers;
using System.Diagnostics;
using System.Linq;
using mellaZo.model;
using produkty = erp_api.wapro.produkt.produkty;
using Obrazki = emoToolKit.objekty.Raport.Obrazki;

namespace mellaZo.objekty.Interface
{
    class AWapro : IProgram
    {
        #region Parametry

        private Ustawienia m_config;
        private bool m_error;

        private string m_prefiksDystrybutora;
        private string m_symbol;
        private string m_errMsg;
        private int m_sklep;
        private int m_firma;
        private int m_idProduktu;
        private int m_idPamietane;
        private List<UpdateAtrybut> m_doBazy;

        private opis m_opis;
        private List<parametr> m_technika;


        private DataTable m_dt;
        private List<Warianty> m_dsTmpRoz;
        private object m_connERP;

        private SqlConnection m_conn;
        private SqlConnection m_trans;



        private bool m_aCena = false;
        private bool m_aNazwa = false;
        private bool m_aOpis = false;
        private bool m_aSpecyfikacja = false;
        private bool m_aGrupa = false;
        private bool m_aZdjecia = false;
        private bool m_aSklep = false;
        private bool m_aData = false;
        private bool m_eksportParametrow = false;
        private bool m_parametryMojaKonfiguracja = false;

        private string m_idPola;

        private EventLogHelper m_evLog;


        private Produkty m_uProdukty;
        private List<RaportBledowDefinicja> m_raportBledow;
        private List<decimal> m_magazyny;
        private List<produkty_Zdjecia> m_dtZdjecia;


        public Ustawienia config

        {
            get { return m_config; }
            set { m_config = value; }
        }
        public bool Error
        {
            get { return m_error; }
            set { m_error = value; }
        }
        public string PrefiksDystrybutora
        {
            get { return m_prefiksDystrybutora; }
            set { m_prefiksDystrybutora = value; }
        }
        public string Symbol
        {
            get { return m_symbol; }
            set { m_symbol = value; }
        }
        public string errMsg
        {
            get { return m_errMsg; }
            set { m_errMsg = value; }
        }

        public int sklep
        {
            get { return m_sklep; }
            set { m_sklep = value; }
        }
        public int Firma
        {
            get { return m_firma; }
            set { m_firma = value; }
        }
        public int idProduktu
        {
            get { return m_idProduktu; }
            set { m_idProduktu = value; }
        }
        public int idPamietane
        {
            get { return m_idPamietane; }
            set { m_idPamietane = value; }
        }

        public List<UpdateAtrybut> doBazy
        {
            get { return m_doBazy; }
            set { m_doBazy = value; }
        }
        public opis _opis
        {
            get { return m_opis; }
            set { m_opis = value; }
        }
        public List<parametr> _technika
        {
            get { return m_technika; }
            set { m_technika = value; }
        }
        public DataTable _dt
        {
            get { return m_dt; }
            set { m_dt = value; }
        }
        public List<Warianty> dsTmpRoz
        {
            get { return m_dsTmpRoz; }
            set { m_dsTmpRoz = value; }
        }
        public object ConnERP
        {
            get { return m_connERP; }
            set { m_connERP = value; }
        }
        private SqlConnection Conn
        {
            get { return m_conn; }
            set { m_conn = value; }
        }
        public SqlConnection Trans
        {
            get { return m_trans; }
            set { m_trans = value; }
        }
        public bool _aCena
        {
            get { return m_aCena; }
            set { m_aCena = value; }
        }
        public bool _aNazwa
        {
            get { return m_aNazwa; }
            set { m_aNazwa = value; }
        }
        public bool _aOpis
        {
            get { return m_aOpis; }
            set { m_aOpis = value; }
        }
        public bool _aSpecyfikacja
        {
            get { return m_aSpecyfikacja; }
            set { m_aSpecyfikacja = value; }
        }
        public bool _aGrupa
        {
            get { return m_aGrupa; }
            set { m_aGrupa = value; }
        }
        public bool _aZdjecia
        {
            get { return m_aZdjecia; }
            set { m_aZdjecia = value; }
        }
        public bool _aSklep
        {
            get { return m_aSklep; }
            set { m_aSklep = value; }
        }
        public bool _aData
        {
            get { return m_aData; }
            set { m_aData = value; }
        }
        public bool _eksportParametrow
        {
            get { return m_eksportParametrow; }
            set { m_eksportParametrow = value; }
        }
        public bool _parametryMojaKonfiguracja
        {
            get { return m_parametryMojaKonfiguracja; }
            set { m_parametryMojaKonfiguracja = value; }
        }
        public string _idPola
        {
            get { return m_idPola; }
            set { m_idPola = value; }
        }
        public EventLogHelper evLog
        {
            get { return m_evLog; }
            set { m_evLog = value; }
        }
        public Produkty uProdukty
        {
            get { return m_uProdukty; }
            set { m_uProdukty = value; }
        }
        public List<RaportBledowDefinicja> RaportBledow
        {
            get { return m_raportBledow; }
            set { m_raportBledow = value; }
        }
        public List<Decimal> magazyny
        {
            get { return m_magazyny; }
            set { m_magazyny = value; }
        }
        public List<produkty_Zdjecia> dtZdjecia
        {
            get { return m_dtZdjecia; }
            set { m_dtZdjecia = value; }
        }
        #endregion



        /// <summary>
        /// Mehoda wejścia pozwalająca na wszystkie połączenia z bazam i etc...
        /// </summary>
        public void Open()
        {

            Conn = (SqlConnection)ConnERP;
        }

        /// <summary>
        /// Wszelkie działania na elementach przed edytowaniem
        /// danch produktu.
        /// </summary>
        /// <param name="MagazynId"></param>
        /// <param name="ProductIds"></param>
        public void MetodyWejscia(int MagazynId, List<int?> ProductIds)
        {
            //Czy musimy ukrywać (wyświetlać tylko te aktualizowane)?
            if (config.ogolne.UkryjNieaktualizowane == true)
            {
                string inputDate = string.Empty;
                // The mode picks which date must be older than today for a product to be hidden;
                // other values add no date condition.
                switch (config.ogolne.UkryjPoWapro)
                {
                    case 1:
                        inputDate = @" AND cast(cast(DateCreatedER as date) AS datetime)<cast(cast(getdate() as date) AS datetime) ";
                        break;
                    case 2:
                        inputDate = @" AND cast(cast((select tw_zmiana from vwTowary where tw_id=idproduct) as date) AS datetime)<cast(cast(getdate() as date) AS datetime) ";
                        break;
                    case 3:
                        inputDate = @" AND cast(cast(LastCheckDate as date) AS datetime)<cast(cast(getdate() as date) AS datetime) ";
                        break;
                }
                // With this option a product is hidden only when its stock in the program record
                // is zero.
                string StanFaktyczny = config.ogolne.NieUkrywajJezeliStan ? " AND (Select IdStan from produkty where IdProduktu=produkty_Magazyn.IdProdukt and produkty_Magazyn.IdMagazyn=@MagazynId AND NOT idProgram=0)=0 " : string.Empty;
                SqlCommand cmd = new SqlCommand(string.Format(@"UPDATE produkty_Magazyn SET idUkryteWMagazynie=1 WHERE IdMagazyn=@MagazynId and idProgram=@MagazynProgramu AND idUkryteWMagazynie=0 {0} " + StanFaktyczny, inputDate), Conn);
                cmd.Parameters.Add("@MagazynId", SqlDbType.Int).Value = MagazynId;
                cmd.Parameters.Add("@MagazynProgramu", SqlDbType.Int).Value = config.magazyn.MagazynProgramu;
                cmd.CommandTimeout = 500;
                cmd.ExecuteNonQuery();
            }

            //Ustawienie na 0 wszystkich stanów produktów.
            if (config.ogolne.ZerujWirtualny && MagazynId > 0)
            {
                SqlCommand cmd = new SqlCommand(string.Format(@"UPDATE produkty_Magazyn SET IdStan=0 WHERE IdMagazyn=@MagazynId AND idProgram=0 "), Conn);
                cmd.Parameters.Add("@MagazynId", SqlDbType.Int).Value = MagazynId;
                cmd.CommandTimeout = 500;
                cmd.ExecuteNonQuery();
            }
        }

        public void ParametryAktualizacji()
        {
            _aCena = true;
            _aNazwa = true;
            _aOpis = true;
            // The specification is updated unless descriptions are disabled; all other parts are
            // always updated.
            _aSpecyfikacja = !config.ogolne.DisableDescription;
            _aZdjecia = true;
            _aSklep = true;
            _aData = true;
            _aGrupa = true;
        }

        public bool Dokladnie(ProductModelView dr, string fieldSKU, int MagazynId)
        {
            return Dodaj(dr, null, string.Empty, string.Empty, MagazynId);
        }

        /// <summary>
        /// Sprawdza czy istnieje magazyn.
        /// </summary>
        /// <param name="_firma"></param>
        /// <param name="Warehouse"></param>
        /// <returns></returns>
        public int SprawdzMagazyn(int _firma, string Warehouse)
        {
            bool Done = false;
            int iN = 0;

            SqlTransaction Trans = Conn.BeginTransaction();

            erp_api.wapro.slownik.magazyn dm = null;
            try
            {
                dm = new erp_api.wapro.slownik.magazyn(Conn, Trans);
                dm.Conn = Conn;
                dm.Transaction = Trans;
                dm.Mag_nazwa = Warehouse;
                dm.Mag_opis = Warehouse;
                dm.Mag_status = 1;
                dm.Mag_symbol = Warehouse;
                dm.Mag_glowny = false;

                // A result of 0 means no warehouse with this symbol exists for the firm, and a new
                // one is added.
                dm.Mag_id = (int)erp_api.wapro.slownik.magazyn.Sprawdz(_firma, Warehouse, Conn, Trans);
                dm.FirmaId = _firma;
                if (dm.Mag_id == 0)
                {
                    if (!dm.Dodaj())
                    {
                        Done = true;
                    }
                }

                iN = dm.Mag_id;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                Done = true;
            }
            finally
            {
                dm = null;
            }

            // A failed insert or exception rolls back, and the returned id is 0 or the id known
            // before the failure.
            if (Done == true)
            {
                Trans.Rollback();
            }
            else
            {
                Trans.Commit();
            }

            Trans = null;
            return iN;

        }

        /// <summary>
        /// Sprawdza czy produkt istnieje.
        /// </summary>
        /// <param name="_PN"></param>
        /// <param name="_Symbol"></param>
        /// <param name="_ean"></param>
        /// <param name="fieldSKU"></param>
        /// <param name="MagazynId"></param>
        /// <param name="symbolDostawcyERP"></param>
        /// <returns></returns>
        public int SprawdzProdukt(string _PN, string _Symbol, string _ean, string fieldSKU, int MagazynId, string symbolDostawcyERP)
        {
            int _ReturnValue = 0;

            produkty p = new produkty(Conn, null);
            //Sprawdzanie po indeksie producenta. (TakNieAll=TakNie)
            if (config.ogolne.poIndeksieProducenta)
            {
                // Matching by producer index ignores the part number and EAN.
                _ReturnValue = p.znajdzTowarIndeksProducent8s(_Symbol, MagazynId);
            }
            else if (!config.ogolne.poSymbolu && !config.ogolne.poIndeksieProducenta && config.ogolne.SprawdzajPoEan == false && _PN != string.Empty && _PN.Length < 21)
            {
                _ReturnValue = p.znajdzTowar8s(_Symbol, _PN, MagazynId);
            }
            else if (config.ogolne.SprawdzajPoEan == true && config.ogolne.poIndeksieProducenta == false && config.ogolne.poSymbolu == false && !string.IsNullOrWhiteSpace(_ean))
            {
                _ReturnValue = p.znajdzTowarPodstawowyKodKreskowy(_ean, MagazynId);
            }
            // With a distributor prefix, a product missing in the target is copied from the
            // program warehouse with its stock.
            if (_ReturnValue < 1 && PrefiksDystrybutora != string.Empty)
            {
                _ReturnValue = p.znajdzTowar8s(_Symbol, MagazynId);
                if (_ReturnValue < 1)
                {
                    int _MagazynProgramu = p.znajdzTowar8s(_Symbol, config.magazyn.MagazynProgramu);
                    int _iDane = 0;
                    if (p.SkopiujRekord8s(_MagazynProgramu, config.magazyn.MagazynProgramu, MagazynId, true, ref _iDane))
                    {
                        _ReturnValue = p.znajdzTowar8s(_Symbol, MagazynId);
                    }
                }
            }
            // If still not found, the program warehouse is searched and the record copied into the
            // target warehouse.
            if (_ReturnValue < 1 && !config.ogolne.poIndeksieProducenta)
            {
                //Szukanie w magazynie programu i kopiowanie do magazynu docelowego.
                if (!config.ogolne.poSymbolu && _PN != string.Empty && _PN.Length < 21)
                {
                    _ReturnValue = p.znajdzTowar8s(_Symbol, _PN, config.magazyn.MagazynProgramu);
                }
                else
                {
                    _ReturnValue = p.znajdzTowar8s(_Symbol, config.magazyn.MagazynProgramu);
                }
                if (_ReturnValue > 0)
                {
                    //Wszystkie dane kopiowane ze stanem.
                    int _iDane = 0;
                    if (p.SkopiujRekord8s(_ReturnValue, config.magazyn.MagazynProgramu, MagazynId, true, ref _iDane))
                    {
                        _ReturnValue = p.znajdzTowar8s(_Symbol, MagazynId);
                    }
                }
            }

            p = null;

            return _ReturnValue;
        }


        public NewResult DodajProdukt(int NumerNaMagazynie, int MagazynID, ProductModelView dr, string wyroznik, decimal _stanProduktu, decimal dbWersja, int _ID_ARTYKULU_PROD, SqlTransaction Trans, string atrybutSymbol)
        {
            NewResult _nRst = new NewResult();

            produkty ERP = new produkty(Conn, Trans);
            ERP.Tw_dostsymbol = dr.PartNo == string.Empty ? dr.Symbol : dr.PartNo;
            ERP.Tw_symbol = atrybutSymbol == string.Empty ? dr.Symbol : atrybutSymbol;
            ERP.Tw_podstkodkresk = dr.EAN;
            ERP.Tw_RodziajSlownie = ERP.MellaZoPobierzRodzajNazwa(true);
            if (ERP.Tw_dostsymbol == string.Empty)
                ERP.Tw_dostsymbol = dr.Symbol;
            ERP.Tw_nazwa = dr.Nazwa;

            if (_aNazwa)
            {
                ERP.Tw_nazwa = dr.Nazwa;
            }

            if (wyroznik != string.Empty)
            {
                ERP.Tw_Wyroznki = wyroznik;
            }

            if (_aOpis)
            {
                if (_opis == null)
                    _opis = new opis();
                try
                {
                    if (config.ogolne.Nazwa2Opis)
                    {
                        ERP.Tw_opis = dr.Nazwa;
                    }
                    else
                    {
                        ERP.Tw_opis = _opis.KrotkiOpis.Replace("&lt;div id=\"specyfikacja\"&gt;", string.Empty).Replace("&lt;/div&gt;", string.Empty);
                    }
                }
                catch
                {
                    ERP.Tw_opis = string.Empty;
                }
            }

            if (_aSpecyfikacja)
            {
                try
                {
                    ERP.Tw_charakter = _opis.OpisHTML;
                }
                catch
                {
                    _opis.OpisHTML = string.Empty;
                }
            }

            decimal _masa = dr.Waga;
            decimal _cenaBrutto = decimal.Zero;
            if (dr.CenaZakupu == decimal.Zero)
            {
                // The gross price is computed only when the net purchase price is zero, so it
                // always comes out as zero; with any other price it stays zero.
                _cenaBrutto = System.Convert.ToDecimal(dr.CenaZakupu * (decimal.One + (dr.VAT / new decimal(100))));
            }
            // Net purchase price is taken as given from the feed.
            decimal _cenaNetto = dr.CenaZakupu;

            decimal _cb = decimal.Zero;
            decimal _cn = decimal.Zero;

            ERP.Tw_masa = _masa;
            // These zero assignments are overwritten two lines below.
            ERP.Tw_cena_zakupu_brutto = _cb;
            ERP.Tw_cena_zakupu_netto = _cn;
            ERP.Tw_cena_zakupu_brutto = _cenaBrutto;
            ERP.Tw_cena_zakupu_netto = _cenaNetto;

            ERP.Tw_IdJednostki = erp_api.wapro.sys.znajdzJednostke(Firma, "szt.", Conn, Trans);
            ERP.Tw_jednmiary = "szt.";
            ERP.Tw_jednmiarysprz = "szt.";
            ERP.Tw_jednmiaryzak = "szt.";

            // A product with no stock is shown in the online shop only when availability is not
            // checked; otherwise the flag is cleared.
            if (_stanProduktu > 0 || config.ceny.CzyDostepnosc == false)
            {
                if (_aSklep)
                {
                    ERP.Tw_sklepinternet = Ustawienia.activeConfiguration.ogolne.ActiveOnCreate;
                }
            }
            else
            {
                ERP.Tw_sklepinternet = false;
            }
            ERP.Tw_rodzaj = Ustawienia.activeConfiguration.ogolne.RodzajProduktu;
            // A price id of 0 or less means none is configured, and the default price id is read
            // from the ERP instead.
            ERP.Tw_IdCenyDom = (config.ceny.Id > 0 ? config.ceny.Id : 0);
            ERP.FirmaId = Firma;
            if (ERP.Tw_IdCenyDom == 0)
            {
                ERP.Tw_IdCenyDom = ERP.MellaZoPobierzIdCenaDomyslna();
            }

            int _VAT = (int)erp_api.wapro.sys.znajdzVAT(dr.VAT, Conn, Trans);

            ERP.Tw_idvatsp = _VAT;
            ERP.Tw_idvatzak = _VAT;

            ERP.Tw_ProducentNazwa = dr.Producent;
            if (config.ogolne.bezKategorii)
            {
                ERP.Tw_IdKategoriiTree = 0;
                ERP.Tw_IdKategorii = 0;
            }
            else
            {
                if (ERP.Tw_IdKategorii == 0)
                {
                    ERP.Tw_IdKategorii = ERP.GetDefaultKat(MagazynID);
                }
                // A missing map id becomes 0; when the group is updated that 0 is written too,
                // clearing the category tree link.
                int mid = dr.MapaId.GetValueOrDefault();
                if (_aGrupa)
                {
                    ERP.Tw_IdKategoriiTree = mid;
                }
                else
                {
                    if (mid > 0)
                    {
                        ERP.Tw_IdKategoriiTree = mid;
                    }
                }
            }
            // A positive number means the record already exists and is updated; otherwise a new
            // one is added and its id comes back through the ref argument.
            if (NumerNaMagazynie > 0)
            {
                if (!ERP.MellaZoAktualizujRekordNaMagazyn(NumerNaMagazynie, MagazynID))
                {
                    _nRst.Errors.Add(new RaportBledowDefinicja() { Miejsce = "(M2)", Opis = "MellaZoAktualizujRekordNaMagazyn", Symbol = dr.Symbol });
                    _nRst.Produkt = NumerNaMagazynie;
                    _nRst.Error = true;
                }
                else
                {
                    _nRst.Produkt = NumerNaMagazynie;
                    _nRst.Error = false;
                }
            }
            else
            {
                if (!ERP.MellaZoDodajRekordNaMagazyn(NumerNaMagazynie, MagazynID, ref NumerNaMagazynie, _ID_ARTYKULU_PROD))
                {
                    _nRst.Errors.Add(new RaportBledowDefinicja() { Miejsce = "(M3)", Opis = "MellaZoDodajRekordNaMagazyn", Symbol = dr.Symbol });
                    _nRst.Produkt = NumerNaMagazynie;
                    _nRst.Error = true;
                }
                else
                {
                    _nRst.Produkt = NumerNaMagazynie;
                }
            }

            if (NumerNaMagazynie > 0)
            {

                if (dr.EAN != string.Empty && config.ogolne.ZmianaEAN2)
                {
                    if (!ERP.MellaZoDodajKodKreskowy(dr.EAN, MagazynID, NumerNaMagazynie))
                    {
                        _nRst.Errors.Add(new RaportBledowDefinicja() { Miejsce = "(M8)", Opis = "MellaZoDodajKodKreskowy", Symbol = dr.Symbol });
                        _nRst.Produkt = NumerNaMagazynie;
                        _nRst.Error = true;
                    }
                }

                if (config.ogolne.ZmianaNazwy)
                {
                    if (!ERP.MellaZoZmienNazweProduktu(dr.Nazwa, MagazynID, NumerNaMagazynie))
                    {
                        _nRst.Errors.Add(new RaportBledowDefinicja() { Miejsce = "(M19)", Opis = "MellaZoZmienNazweProduktu", Symbol = dr.Symbol });
                        _nRst.Produkt = NumerNaMagazynie;
                        _nRst.Error = true;
                    }
                }

                if (!ERP.SetOpis(_opis.OpisHTML, MagazynID, NumerNaMagazynie))
                {
                    _nRst.Errors.Add(new RaportBledowDefinicja() { Miejsce = "(M9)", Opis = "SetOpis", Symbol = dr.Symbol });
                    _nRst.Produkt = NumerNaMagazynie;
                    _nRst.Error = true;
                }
                else
                {
                    if (_nRst.Error == false)
                    {
                        string db = this.Conn.Database;
                        // The header text lives in the ERP database the connection is on.
                        this.Conn.ChangeDatabase(db);
                        int[] ids;
                        if (NumerNaMagazynie > 0)
                        {
                            // NumerNaMagazynie is always positive here, so both the ERP object id
                            // and the warehouse record id are updated.
                            ids = new int[2];
                            ids[0] = ERP.Tw_id;
                            ids[1] = NumerNaMagazynie;
                        }
                        else
                        {
                            ids = new int[1];
                            ids[0] = ERP.Tw_id;
                        }

                        foreach (int i in ids)
                        {
                            try
                            {
                                SqlCommand cmd = new SqlCommand("UPDATE [@TOWARY_TK] SET twt_naglowek = @descriptionHtml WHERE twt_id=@Tw_id", this.Conn);
                                cmd.Transaction = Trans;
                                // The command type is StoredProcedure although the text is an
                                // UPDATE statement; errors from it are caught and reported per id.
                                cmd.CommandType = CommandType.StoredProcedure;
                                cmd.Parameters.Add("@Tw_id", SqlDbType.Int).Value = i;
                                cmd.Parameters.Add("@descriptionHtml", SqlDbType.NText).Value = _opis.OpisHTML;
                                cmd.ExecuteNonQuery();
                            }
                            catch (Exception)
                            {
                                _nRst.Errors.Add(new RaportBledowDefinicja() { Miejsce = "(M9)", Opis = "SetOpis", Symbol = dr.Symbol });
                                _nRst.Produkt = NumerNaMagazynie;
                                _nRst.Error = true;
                            }
                        }
                        // If an exception escaped the loop the connection would stay on the other
                        // database; the catch inside the loop keeps that from happening for the
                        // update itself.
                        this.Conn.ChangeDatabase(db);
                    }
                }


                if (ERP.Tw_IdKategoriiTree > 0)
                {
                    if (!ERP.SetKategoriaTREE(ERP.Tw_IdKategoriiTree, MagazynID, NumerNaMagazynie))
                    {
                        errMsg = ERP.ErrMsg;
                        Error _er = new Error();
                        _er.Miejsce = "(M10)";
                        _er.Opis = ERP.ErrMsg;

                        _nRst.Errors.Add(new RaportBledowDefinicja() { Miejsce = "(M10)", Opis = "SetKategoriaTREE", Symbol = dr.Symbol });
                        _nRst.Produkt = NumerNaMagazynie;
                        _nRst.Error = true;
                    }
                }


                if (config.dostepnosc.PoleDostepnosc != string.Empty)
                {
                    if (dr.SklepStatus != "SKLEP JEST OBSŁUGIWANY W DRZEWIE KATEGORII")
                    {
                        if (!ERP.MellaZoSetPoleDodatkowe(MagazynID, config.dostepnosc.PoleDostepnosc, dr.SklepStatus, NumerNaMagazynie))
                        {
                            _nRst.Errors.Add(new RaportBledowDefinicja() { Miejsce = "(M11)", Opis = "MellaZoSetPoleDodatkowe@DOSTEPNOSC", Symbol = dr.Symbol });
                            _nRst.Produkt = NumerNaMagazynie;
                            _nRst.Error = true;
                        }
                    }
                }

                if (config.dostepnosc.PoleZakupMinimalny != string.Empty)
                {
                    if (dr.SprzedazMinimalna >= 1)
                    {
                        if (!ERP.MellaZoSetPoleDodatkowe(MagazynID, config.dostepnosc.PoleZakupMinimalny, dr.SprzedazMinimalna.ToString(), NumerNaMagazynie))
                        {
                            _nRst.Errors.Add(new RaportBledowDefinicja() { Miejsce = "(M11)", Opis = "MellaZoSetPoleDodatkowe@Zakup min", Symbol = dr.Symbol });
                            _nRst.Produkt = NumerNaMagazynie;
                            _nRst.Error = true;
                        }
                    }
                }

                long _IdKh_Producenta = 0;
                // Producer and supplier are resolved only while no earlier step failed, so one
                // error skips all later contractor work.
                if (_nRst.Error == false)
                {
                    erp_api.wapro.kontrahenci.kontrahent k = new erp_api.wapro.kontrahenci.kontrahent(Conn, Trans);
                    string KontrahentNazwa = string.Empty;
                    KontrahentNazwa = dr.Producent;
                    // The producer name is cut to at most 50 characters; for example a 63
                    // character name keeps its first 50. The same cut name is used for lookup,
                    // creation and linking so they stay consistent.
                    string KontrahentNazwa2 = KontrahentNazwa.Substring(0, KontrahentNazwa.Length >= 50 ? 50 : KontrahentNazwa.Length);
                    _IdKh_Producenta = k.znajdzKontrahenta2(KontrahentNazwa2, Firma);
                    if (_IdKh_Producenta == 0)
                    {
                        // A new contractor gets its id from the ERP identity helper before
                        // insertion, and is then looked up again by name to confirm.
                        k.Kh_Id = erp_api.wapro.sys.IdentityKh(Conn, Trans);
                        k.Kh_Symbol = KontrahentNazwa2;
                        k.Kh_Rodzaj = 0;
                        k.Kh_Producent = true;
                        k.Kh_IdFirmy = Firma;
                        if (!k.Dodaj())
                        {
                            _nRst.Errors.Add(new RaportBledowDefinicja() { Miejsce = "(M19)", Opis = "Kh_Id", Symbol = dr.Symbol });
                            _nRst.Produkt = NumerNaMagazynie;
                            _nRst.Error = true;
                        }
                        else if (!_nRst.Error)
                        {
                            _IdKh_Producenta = k.znajdzKontrahenta2(KontrahentNazwa2, Firma);
                        }
                        // An address row is added only for a freshly created contractor, using the
                        // contractor id as the address id.
                        if (_IdKh_Producenta > 0)
                        {
                            erp_api.wapro.kontrahenci.adres d = new erp_api.wapro.kontrahenci.adres(Conn, Trans);
                            d.Adr_Id = (int)_IdKh_Producenta;
                            d.Adr_Nazwa = KontrahentNazwa2;
                            d.Adr_NazwaPelna = d.Adr_Nazwa;
                            d.Adr_TypAdresu = 1;
                            if (!d.Dodaj3())
                            {
                                _nRst.Errors.Add(new RaportBledowDefinicja() { Miejsce = "(M13)", Opis = "Kontrahent_Adres", Symbol = dr.Symbol });
                                _nRst.Produkt = NumerNaMagazynie;
                                _nRst.Error = true;
                            }
                        }
                    }
                    if (_IdKh_Producenta > 0)
                    {
                        if (!_nRst.Error)
                        {
                            if (config.baza != null)
                            {
                                if (!config.baza.Kolumna_IDProducenta.HasValue)
                                {
                                    config.baza.Kolumna_IDProducenta = ERP.CheckColumn("produkty", "Tw_IdProducenta");
                                }
                            }
                            if (!ERP.MellaZoSetProducent(NumerNaMagazynie, MagazynID, KontrahentNazwa2, (int)_IdKh_Producenta))
                            {
                                errMsg = "SetProducent(" + KontrahentNazwa2 + "):" + ERP.ErrMsg;
                                Error _er = new Error();
                                _er.Miejsce = "(M14)";
                                _er.Opis = ERP.ErrMsg;

                                _nRst.Errors.Add(new RaportBledowDefinicja() { Miejsce = "(M14)", Opis = "SetProducent(" + KontrahentNazwa2 + ")", Symbol = dr.Symbol });
                                _nRst.Produkt = NumerNaMagazynie;
                                _nRst.Error = true;
                            }
                        }
                    }
                }

                long _IdKh_Dostawcy = 0;
                if (_nRst.Error == false)
                {
                    erp_api.wapro.kontrahenci.kontrahent k = new erp_api.wapro.kontrahenci.kontrahent(Conn, Trans);
                    // The distributor name is used without shortening, unlike the producer name.
                    _IdKh_Dostawcy = k.znajdzKontrahenta2(dr.Dystrybutor, Firma);
                    if (_IdKh_Dostawcy == 0)
                    {
                        k.Kh_Id = erp_api.wapro.sys.IdentityKh(Conn, Trans);
                        k.Kh_Symbol = dr.Dystrybutor;
                        k.Kh_Rodzaj = 0;
                        k.Kh_Producent = true;
                        k.Kh_IdFirmy = Firma;
                        if (!k.Dodaj())
                        {
                            _nRst.Errors.Add(new RaportBledowDefinicja() { Miejsce = "(M15)", Opis = "Kontrahent_Id", Symbol = dr.Symbol });
                            _nRst.Produkt = NumerNaMagazynie;
                            _nRst.Error = true;
                        }
                        else if (!_nRst.Error)
                        {
                            _IdKh_Dostawcy = k.znajdzKontrahenta2(dr.Dystrybutor, Firma);
                        }

                        if (_IdKh_Dostawcy > 0)
                        {
                            erp_api.wapro.kontrahenci.adres d = new erp_api.wapro.kontrahenci.adres(Conn, Trans);
                            d.Conn = Conn;
                            d.Trans = Trans;
                            d.Adr_Id = (int)_IdKh_Dostawcy;
                            d.Adr_Nazwa = dr.Dystrybutor;
                            d.Adr_NazwaPelna = d.Adr_Nazwa;
                            d.Adr_TypAdresu = 1;
                            if (!d.Dodaj3())
                            {
                                _nRst.Errors.Add(new RaportBledowDefinicja() { Miejsce = "(M17)", Opis = "Adres_Kontrahent", Symbol = dr.Symbol });
                                _nRst.Produkt = NumerNaMagazynie;
                                _nRst.Error = true;
                            }
                        }
                    }
                    if (_IdKh_Dostawcy > 0)
                    {
                        if (!_nRst.Error)
                        {
                            if (!ERP.MellaZoSetDostawca(NumerNaMagazynie, MagazynID, (int)_IdKh_Dostawcy))
                            {
                                Error _er = new Error();
                                _er.Miejsce = "(M18)";
                                _er.Opis = ERP.ErrMsg;

                                _nRst.Errors.Add(new RaportBledowDefinicja() { Miejsce = "(M18)", Opis = "SetDostawcaVendor:", Symbol = dr.Symbol });
                                _nRst.Produkt = NumerNaMagazynie;
                                _nRst.Error = true;
                            }
                        }
                    }
                }


                if (_eksportParametrow == true)
                {
                    if (NumerNaMagazynie > 0)
                    {
                        foreach (parametr t in _technika.Where(a => (a.Pole != string.Empty)))
                        {
                            // A field must have exactly three dot-separated parts, as in a.b.c;
                            // other fields are skipped silently.
                            string[] strPole = t.Pole.Split('.');
                            if (strPole.Length == 3)
                            {
                                if (!ERP.SetParametr(NumerNaMagazynie, strPole[0], strPole[1], t.Opis, strPole[2]))
                                {
                                    _nRst.Errors.Add(new RaportBledowDefinicja() { Miejsce = "(M181)", Opis = "SetParametr:", Symbol = dr.Symbol });
                                    _nRst.Produkt = NumerNaMagazynie;
                                    _nRst.Error = true;
                                }
                            }
                        }
                    }
                }

                //"Weryfikuj dodatkowe kody" nie dziala dla produktu. Wystarczy wysyac dodatkowe kody i nie wazne czy jest wlaczony "Weryfikuj dodatkowe kody"
                if (config.ogolne.WyslijDodatkoweKodyDoProduktu && dbWersja >= 24.85m)
                {
                    ERP.Tw_CN = dr.CN;
                    ERP.Tw_pkwiu = dr.PKWiU;
                    ERP.Tw_GTUJPK = dr.GTU;
                    if (!ERP.MellaZoSetDodatkoweKody(NumerNaMagazynie, MagazynID, ERP.Tw_pkwiu, ERP.Tw_GTUJPK, ERP.Tw_CN))
                    {
                        _nRst.Errors.Add(new RaportBledowDefinicja() { Miejsce = "(M182)", Opis = "MellaZoSetDodatkoweKody:", Symbol = dr.Symbol });
                        _nRst.Produkt = NumerNaMagazynie;
                        _nRst.Error = true;
                    }
                }

                //Stawka vat dla produktow aktualizowana zawsze (" Synchronizuj stawkę podatkową")
                if (!ERP.MellaZoSetStawkaVAT(NumerNaMagazynie, MagazynID, ERP.Tw_idvatsp.Value))
                {
                    _nRst.Errors.Add(new RaportBledowDefinicja() { Miejsce = "(M184)", Opis = "MellaZoSetStawkaVAT:", Symbol = dr.Symbol });
                    _nRst.Produkt = NumerNaMagazynie;
                    _nRst.Error = true;
                }
            }

            return _nRst;
        }


        public NewResult ZmienCene(int produktID, int magazynID, ProductModelView dr, SqlTransaction Trans)
        {
            NewResult _nRst = new NewResult();

            produkty ERP = new produkty(Conn, Trans);
            decimal _cenaDostawy = dr.CenaZakupu;
            decimal _CenaDetaliczna = dr.CenaSprzedazy;
            decimal _CenaHurtowa = dr.Netto2;
            decimal _CenaSRP = dr.CenaSRP;
            if (_CenaSRP > 0)
            {
                // The gross SRP computed here is not used afterwards.
                decimal _SRPBrutto = Math.Round(_CenaSRP * (decimal.One + (dr.VAT / new decimal(100))), 2);
            }

            Dictionary<int, decimal> dicTP = new Dictionary<int, decimal>();

            // Each configured price id must parse as a positive integer; "0", blanks and text are
            // skipped. Two settings with the same id would make Add throw.
            if (!string.IsNullOrWhiteSpace(uProdukty.SklepCenaDetal) && uProdukty.SklepCenaDetal != "0")
            {
                int c = 0;
                if (int.TryParse(uProdukty.SklepCenaDetal, out c) && c > 0)
                {
                    dicTP.Add(c, _CenaDetaliczna);
                }
            }

            if (!string.IsNullOrWhiteSpace(uProdukty.SklepCenaHurt) && uProdukty.SklepCenaHurt != "0")
            {
                int c = 0;
                if (int.TryParse(uProdukty.SklepCenaHurt, out c) && c > 0)
                {
                    dicTP.Add(c, _CenaHurtowa);
                }
            }

            if (!string.IsNullOrWhiteSpace(uProdukty.SklepCenaSRP) && uProdukty.SklepCenaSRP != "0")
            {
                int c = 0;
                if (int.TryParse(uProdukty.SklepCenaSRP, out c) && c > 0)
                {
                    dicTP.Add(c, _CenaSRP);
                }
            }

            if (!ERP.MellaZoSetCenaZakupu(produktID, magazynID, _cenaDostawy))
            {
                _nRst.Errors.Add(new RaportBledowDefinicja() { Miejsce = "(M5)", Opis = "SetCenaDostawy", Symbol = dr.Symbol });
                _nRst.Produkt = produktID;
                _nRst.Error = true;
            }

            //Update Ceny -> Ceny
            foreach (KeyValuePair<int, decimal> iL in dicTP)
            {
                ceny pcInsertOutput = new ceny(Conn, Trans);
                pcInsertOutput.Tc_idtowar = produktID;
                pcInsertOutput.IdCeny = iL.Key;
                // A new price row id is drawn for every price even when an existing row is
                // changed.
                pcInsertOutput.Tc_id = erp_api.wapro.sys.IdentityCena(Conn, Trans);
                pcInsertOutput.Tc_cenanetto0 = _cenaDostawy;

                //Wymagane
                pcInsertOutput.IdFirmy = Firma;

                // With margins disabled every price equals the delivery price; gross is net times
                // (1 + VAT/100), for example 100 at 23% gives 123.
                if (config.ceny.NieNaliczajMarz)
                {
                    pcInsertOutput.Tc_cenanetto1 = _cenaDostawy;
                }
                else
                {
                    pcInsertOutput.Tc_cenanetto1 = iL.Value;
                }
                pcInsertOutput.Tc_cenabrutto1 = pcInsertOutput.Tc_cenanetto1 * (decimal.One + (dr.VAT / new decimal(100)));
                // A price row is inserted only when the purchase price step failed and no row
                // exists; otherwise the existing row is changed.
                if (_nRst.Error)
                {
                    if (!pcInsertOutput.Sprawdz())
                    {
                        pcInsertOutput.Tc_ZamKat = (int)ERP.Tw_IdKategoriiTree;
                        pcInsertOutput.Dodaj2(magazynID);
                    }
                }
                else
                {
                    if (!pcInsertOutput.Zmien2(magazynID))
                    {
                        _nRst.Errors.Add(new RaportBledowDefinicja() { Miejsce = "(M7)", Opis = "Zmien2", Symbol = dr.Symbol });
                        _nRst.Produkt = produktID;
                        _nRst.Error = true;
                    }
                }
                pcInsertOutput = null;
            }
            return _nRst;
        }

        public NewResult ZmienStan(int produktID, int magazynID, decimal stanProduktu, ProductModelView dr, SqlTransaction Trans)
        {
            NewResult _nRst = new NewResult();
            produkty ERP = new produkty(Conn, Trans);
            if (produktID > 0)
            {
                if (!ERP.A2sGTSSetStanWirtualny(stanProduktu, magazynID, produktID))
                {
                    _nRst.Errors.Add(new RaportBledowDefinicja() { Miejsce = "(M3)", Opis = "A2sGTSSetStanWirtualny", Symbol = dr.Symbol });
                    _nRst.Produkt = produktID;
                    _nRst.Error = true;
                }
            }
            return _nRst;
        }

        public NewResult ZmienOpis(int produktID, int magazynID, ProductModelView dr, SqlTransaction Trans)
        {
            NewResult _nRst = new NewResult();

            produkty ERP = new produkty(Conn, Trans);
            if (_aOpis)
            {
                if (_opis == null)
                    _opis = new opis();
                try
                {
                    if (config.ogolne.Nazwa2Opis)
                    {
                        ERP.Tw_opis = dr.Nazwa;
                    }
                    else
                    {
                        ERP.Tw_opis = _opis.KrotkiOpis.Replace("&lt;div id=\"specyfikacja\"&gt;", string.Empty).Replace("&lt;/div&gt;", string.Empty);
                    }
                }
                catch
                {
                    ERP.Tw_opis = string.Empty;
                }
            }

            if (_aSpecyfikacja)
            {
                try
                {
                    ERP.Tw_charakter = _opis.OpisHTML;
                }
                catch
                {
                    _opis.OpisHTML = string.Empty;
                }
            }

            if (produktID > 0)
            {
                if (!ERP.SetOpis(_opis.OpisHTML, magazynID, produktID))
                {
                    _nRst.Errors.Add(new RaportBledowDefinicja() { Miejsce = "(M3)", Opis = "SetOpis", Symbol = dr.Symbol });
                    _nRst.Produkt = produktID;
                    _nRst.Error = true;
                }
                else
                {
                    if (_nRst.Error == false)
                    {
                        string db = this.Conn.Database;
                        this.Conn.ChangeDatabase(db);
                        int[] ids;
                        if (produktID > 0)
                        {
                            ids = new int[2];
                            ids[0] = ERP.Tw_id;
                            ids[1] = produktID;
                        }
                        else
                        {
                            ids = new int[1];
                            ids[0] = ERP.Tw_id;
                        }

                        foreach (int i in ids)
                        {
                            try
                            {
                                SqlCommand cmd = new SqlCommand("UPDATE [@TOWARY_TK] SET twt_naglowek = @descriptionHtml WHERE twt_id=@Tw_id", this.Conn);
                                cmd.Transaction = Trans;
                                cmd.CommandType = CommandType.StoredProcedure;
                                cmd.Parameters.Add("@Tw_id", SqlDbType.Int).Value = i;
                                cmd.Parameters.Add("@descriptionHtml", SqlDbType.NText).Value = _opis.OpisHTML;
                                cmd.ExecuteNonQuery();
                            }
                            catch
                            {
                                _nRst.Errors.Add(new RaportBledowDefinicja() { Miejsce = "(M3)", Opis = "SetOpis", Symbol = dr.Symbol });
                                _nRst.Produkt = produktID;
                                _nRst.Error = true;
                            }
                        }
                        this.Conn.ChangeDatabase(db);
                    }
                }
            }
            return _nRst;
        }

        public NewResult ZmienZdjecie(int produktID, int magazynID, ProductModelView dr, SqlTransaction Trans)
        {
            NewResult _nRst = new NewResult();
            produkty ERP = new produkty(Conn, Trans);
            if (produktID > 0)
            {
                // The condition is true for any value other than 0, so values 1 and 2 add nothing
                // to it.
                if (config.obrazek.Aktualizuj != 0 || config.obrazek.Aktualizuj == 1 || config.obrazek.Aktualizuj == 2)
                {
                    if (_aZdjecia)
                    {
                        #region Zdjecia
                        foreach (produkty_Zdjecia pz in dtZdjecia)
                        {
                            try
                            {
                                Obrazki obr = new Obrazki();
                                obr.Nazwa = pz.pz_Plik;
                                zdjecia _z = new zdjecia(Conn, Trans);
                                _z.Conn = Conn;
                                _z.Transaction = Trans;

                                // Each picture is shrunk into a temporary file whose CRC
                                // identifies it; the file is deleted after use.
                                string tnp = System.IO.Path.GetTempFileName().ToString();

                                _z.Zd_id = (long)erp_api.wapro.sys.IdentityZdjecie(Conn, Trans);
                                _z.Zd_idtowar = (int)produktID;
                                _z.Zd_Symbol = dr.Symbol;

                                // A missing picture file skips the entry, leaving the temporary
                                // file in place.
                                if (!File.Exists(obr.Nazwa))
                                {
                                    continue;
                                }

                                _z.Zd_zdjecie = Formatki.Cennik.a2c_produkty.makeMiniatura3(pz.pz_Plik, config.obrazek.Max, tnp);
                                _z.Zd_Nazwa = string.Format("Nazwa: {0}, ID={1}.jpg", dr.Nazwa, pz.pz_Id.ToString());
                                // Names longer than 50 characters switch to the product symbol
                                // instead of the product name.
                                if (_z.Zd_Nazwa.Length > 50)
                                {
                                    _z.Zd_Nazwa = string.Format("Nazwa:{0}, ID={1}.jpg", _z.Zd_Symbol, pz.pz_Id.ToString());
                                }
                                ushort _iCrc = 0;
                                // Only the low 16 bits of the CRC32 are kept, so different
                                // pictures may share a value.
                                _iCrc = (ushort)Crc32.GetFileCRC32(tnp);
                                obr.Crc = _iCrc.ToString();

                                bool _glo = false;
                                bool.TryParse(pz.pz_Domyslne.ToString(), out _glo);

                                _z.Zd_crc = (uint)_iCrc;
                                _z.Zd_glowne = _glo;

                                // A picture already present by this check is marked as skipped and
                                // not inserted again.
                                if (!_z.Sprawdz2())
                                {
                                    if (!_z.Dodaj())
                                    {
                                        obr.OK = false; obr.Pominiety = false; obr.Error = _z.ErrMsg;
                                        _nRst.Errors.Add(new RaportBledowDefinicja() { Miejsce = "(M6)", Opis = "Zdjecie_" + obr.Nazwa, Symbol = dr.Symbol });
                                        _nRst.Produkt = produktID;
                                        _nRst.Error = true;
                                    }
                                    else
                                    {
                                        obr.Pominiety = false; obr.OK = true;
                                    }
                                }
                                else
                                {
                                    obr.Pominiety = true; obr.OK = true;
                                }

                                if (File.Exists(tnp))
                                {
                                    File.Delete(tnp);
                                }
                                _z = null;
                            }
                            catch (Exception ex)
                            {
                                errMsg = ex.Message;
                            }
                        }
                        #endregion
                    }
                }
            }
            return _nRst;
        }

        /// <summary>
        /// Dodaje produkt do magazynu wybranego
        /// </summary>
        /// <param name="dr">Produkt</param>
        /// <param name="_iloscProduktu">Ilość produktów</param>
        /// <param name="atrybutSymbol">Symbol z atrybutu.</param>
        /// <param name="wyroznik">Oznaczenie do tego którego atrybutu przypisany</param>
        /// <param name="MagazynId">Magazyn docelowy</param>
        /// <returns></returns>
        public bool Dodaj(ProductModelView dr, decimal? _iloscProduktu, string atrybutSymbol, string wyroznik, int MagazynId)
        {

            // Always returns true; failures inside are written to the event log and undo the whole
            // transaction, so callers cannot detect them from the result.
            bool Done = true;
            //Find
            int iDane = 0;
            int iDaneW = 0;

            int _magazynProgramu = config.magazyn.MagazynProgramu;
            int _magazynEmo = MagazynId;

            // One transaction covers both warehouse records, prices, stock, description, pictures
            // and the parameter copy procedures; any collected error rolls all of them back
            // together.
            SqlTransaction Trans = Conn.BeginTransaction();
            produkty ERP = new produkty(Conn, Trans);
            List<RaportBledowDefinicja> _tp = new List<RaportBledowDefinicja>();
            //TWORZENIE

            decimal _version;

            _version = erp_api.wapro.sys.ZnajdzWersje(Conn, Trans);
            ERP.Tw_dostsymbol = dr.PartNo == string.Empty ? dr.Symbol : dr.PartNo;
            ERP.Tw_symbol = atrybutSymbol == string.Empty ? dr.Symbol : atrybutSymbol;
            ERP.Tw_podstkodkresk = dr.EAN;
            if (ERP.Tw_dostsymbol == string.Empty)
                ERP.Tw_dostsymbol = dr.Symbol;

            //Sprawdzanie po indeksie producenta. (TakNieAll=TakNie)
            if (config.ogolne.poIndeksieProducenta && _version >= 24.85m)
            {
                iDane = ERP.MellaZoZnajdzTowar(ERP.Tw_symbol, _magazynProgramu, string.Empty, string.Empty, "0");
                iDaneW = ERP.MellaZoZnajdzTowar(ERP.Tw_symbol, _magazynEmo, string.Empty, string.Empty, "0");
            }
            else if (atrybutSymbol != string.Empty)
            {
                iDane = ERP.MellaZoZnajdzTowar(atrybutSymbol, _magazynProgramu, ERP.Tw_dostsymbol, string.Empty, "1");
                iDaneW = ERP.MellaZoZnajdzTowar(atrybutSymbol, _magazynEmo, ERP.Tw_dostsymbol, string.Empty, "1");
            }
            else if (config.ogolne.SprawdzajPoEan == true && !string.IsNullOrWhiteSpace(ERP.Tw_podstkodkresk))
            {
                iDane = ERP.MellaZoZnajdzTowar(string.Empty, _magazynProgramu, string.Empty, ERP.Tw_podstkodkresk, "3");
                iDaneW = ERP.MellaZoZnajdzTowar(string.Empty, _magazynEmo, string.Empty, ERP.Tw_podstkodkresk, "3");
            }
            else if (!config.ogolne.poSymbolu && ERP.Tw_dostsymbol != string.Empty && ERP.Tw_dostsymbol.Length < 21)
            {
                iDane = ERP.MellaZoZnajdzTowar(ERP.Tw_symbol, _magazynProgramu, ERP.Tw_dostsymbol, string.Empty, "2");
                // The target warehouse lookup here uses mode "3" while the program warehouse
                // lookup uses "2"; the two searches are not symmetric.
                iDaneW = ERP.MellaZoZnajdzTowar(ERP.Tw_symbol, _magazynEmo, ERP.Tw_dostsymbol, string.Empty, "3");
            }
            else
            {
                iDane = ERP.MellaZoZnajdzTowar(ERP.Tw_symbol, _magazynProgramu, string.Empty, string.Empty, "2");
                iDaneW = ERP.MellaZoZnajdzTowar(ERP.Tw_symbol, _magazynEmo, string.Empty, string.Empty, "2");
            }

            decimal stan = dr.Dostepnosc;

            // An explicit quantity, as passed for a variant, overrides the availability read from
            // the feed row.
            if (_iloscProduktu != null)
                stan = Convert.ToDecimal(_iloscProduktu);

            int _NumerNaMagazynie = 0;
            int _NumerNaMagazynieW = 0;

            // When the product exists only in the program warehouse, its id is passed on so the
            // target warehouse record is created from it rather than from nothing.
            if (iDaneW == 0 && iDane > 0)
            {
                _NumerNaMagazynie = iDane;
                _NumerNaMagazynieW = iDane;
            }

            // The target warehouse record is written first so that its new id can be handed to the
            // program warehouse call below as the linked record.
            NewResult _rstR = DodajProdukt(iDaneW, _magazynEmo, dr, wyroznik, stan, _version, _NumerNaMagazynie, Trans, atrybutSymbol);
            if (_rstR.Error == true)
            {
                _tp.AddRange(_rstR.Errors);
            }
            else
            {
                if (_NumerNaMagazynieW == 0)
                    _NumerNaMagazynieW = _rstR.Produkt;
                if (iDaneW == 0)
                    iDaneW = _rstR.Produkt;
            }

            // The program warehouse record gets the target warehouse id as its link, so this call
            // must follow the one above.
            NewResult _rstW = DodajProdukt(iDane, _magazynProgramu, dr, wyroznik, stan, _version, _NumerNaMagazynieW, Trans, atrybutSymbol);
            if (_rstW.Error == true)
            {
                _tp.AddRange(_rstW.Errors);
            }
            else
            {
                if (iDane == 0)
                    iDane = _rstW.Produkt;
            }

            NewResult _cnR = ZmienCene(iDane, _magazynProgramu, dr, Trans);
            if (_cnR.Error == true)
            {
                _tp.AddRange(_cnR.Errors);
            }
            NewResult _cnW = ZmienCene(iDaneW, _magazynEmo, dr, Trans);
            if (_cnW.Error == true)
            {
                _tp.AddRange(_cnW.Errors);
            }

            // Stock is set only in the target warehouse; the program warehouse keeps its own
            // stock.
            NewResult _sn = ZmienStan(iDaneW, _magazynEmo, stan, dr, Trans);
            if (_sn.Error == true)
            {
                _tp.AddRange(_sn.Errors);
            }

            // Description and pictures are written only to the program warehouse record.
            NewResult _op = ZmienOpis(iDane, _magazynProgramu, dr, Trans);
            if (_op.Error == true)
            {
                _tp.AddRange(_op.Errors);
            }

            NewResult _zd = ZmienZdjecie(iDane, _magazynProgramu, dr, Trans);
            if (_zd.Error == true)
            {
                _tp.AddRange(_zd.Errors);
            }
            // A failure of the copy procedures only sets errMsg and does not add to the error
            // list, so it alone never causes a rollback.
            try
            {
                SqlCommand cmd = new SqlCommand("procEMO_KopiujProduktParametry", Conn);
                cmd.Transaction = Trans;
                cmd.Parameters.Add("@idMagazynStart", SqlDbType.Int).Value = _magazynProgramu;
                cmd.Parameters.Add("@idProduktuStart", SqlDbType.Int).Value = iDane;
                cmd.CommandTimeout = 500;
                cmd.ExecuteNonQuery();

                SqlCommand cmd1 = new SqlCommand("procEMO_KopiujProduktParametryStan", Conn);
                cmd1.Transaction = Trans;
                cmd1.Parameters.Add("@idMagazynStart", SqlDbType.Int).Value = _magazynEmo;
                cmd1.Parameters.Add("@idProduktuStart", SqlDbType.Int).Value = iDaneW;
                cmd1.CommandTimeout = 500;
                cmd1.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }
            // Each collected error is logged separately before rollback, so one bad step still
            // records every reason.
            if (_tp.Count > 0)
            {
                foreach (RaportBledowDefinicja error in _tp)
                {
                    evLog.WriteEntry("Błąd tworzenia towaru symbolem producenta:" + error.Symbol + Environment.NewLine + "Opis błędu:" + error.Opis + Environment.NewLine + "Miejsce:" + error.Miejsce, EventLogEntryType.Error);
                }
                Trans.Rollback();
            }
            else
            {
                Trans.Commit();
            }


            return Done;
        }

        /// <summary>
        /// Aktualizuje dane produktów na magazyn programowy
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="MagazynId"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        public bool Szybko(ProductModelView dr, int MagazynId, ChangeFields fields)
        {
            bool Done = true;

            //Find
            int iDane = 0;
            int iDaneW = 0;

            SqlTransaction Trans = Conn.BeginTransaction();
            try
            {
                produkty ERP = new produkty(Conn, Trans);
                ERP.Conn = Conn;
                ERP.Transaction = Trans;

                ERP.Tw_dostsymbol = dr.PartNo == string.Empty ? dr.Symbol : dr.PartNo;
                ERP.Tw_symbol = dr.Symbol;
                ERP.Tw_podstkodkresk = dr.EAN;

                //Sprawdzanie po indeksie producenta.
                if (config.ogolne.poIndeksieProducenta)
                {
                    iDane = ERP.znajdzTowarIndeksProducent8s(ERP.Tw_symbol, config.magazyn.MagazynProgramu);
                    iDaneW = ERP.znajdzTowarIndeksProducent8s(ERP.Tw_symbol, MagazynId);
                }
                else if (config.ogolne.SprawdzajPoEan && !string.IsNullOrWhiteSpace(ERP.Tw_podstkodkresk))
                {
                    iDane = ERP.znajdzTowarPodstawowyKodKreskowy(ERP.Tw_podstkodkresk, config.magazyn.MagazynProgramu);
                    iDaneW = ERP.znajdzTowarPodstawowyKodKreskowy(ERP.Tw_podstkodkresk, MagazynId);
                }
                else if (!config.ogolne.poSymbolu && ERP.Tw_dostsymbol != string.Empty && ERP.Tw_dostsymbol.Length < 21)
                {
                    iDane = ERP.znajdzTowar8s(ERP.Tw_symbol, ERP.Tw_dostsymbol, config.magazyn.MagazynProgramu);
                    iDaneW = ERP.znajdzTowar8s(ERP.Tw_symbol, ERP.Tw_dostsymbol, MagazynId);
                }
                else
                {
                    iDane = ERP.znajdzTowar8s(ERP.Tw_symbol, config.magazyn.MagazynProgramu);
                    iDaneW = ERP.znajdzTowar8s(ERP.Tw_symbol, MagazynId);
                }
                // Tw_id is taken from the idProduktu property, not from the lookup results above.
                ERP.Tw_id = idProduktu;


                decimal stan = dr.Dostepnosc;
                // The result of the stock update is discarded; a failure there does not change the
                // return value.
                ZmienStan(iDaneW, MagazynId, stan, dr, Trans);
                //Dostępność i Zakup Min
                if (config.dostepnosc.PoleDostepnosc != string.Empty && config.dostepnosc.PoleDostepnosc != "0")
                {
                    if (dr.SklepStatus != "SKLEP JEST OBSŁUGIWANY W DRZEWIE KATEGORII")
                    {
                        ERP.SetPole(config.magazyn.MagazynProgramu, MagazynId, config.dostepnosc.PoleDostepnosc, dr.SklepStatus, iDane);
                    }
                }
                if (config.dostepnosc.PoleZakupMinimalny != string.Empty && config.dostepnosc.PoleZakupMinimalny != "0")
                {
                    // Minimum purchase is written only above 1 here, whereas DodajProdukt writes
                    // it from 1 upwards.
                    if (dr.SprzedazMinimalna > 1)
                    {
                        ERP.SetPole(config.magazyn.MagazynProgramu, MagazynId, config.dostepnosc.PoleZakupMinimalny, dr.SprzedazMinimalna.ToString(), iDane);
                    }
                }


                //Update Pola:
                decimal _cenaDostawy = dr.CenaZakupu;
                decimal _CenaDetaliczna = dr.CenaSprzedazy;
                decimal _VAT = dr.VAT;

                decimal _CenaHurtowa = dr.Netto2;
                decimal _CenaSRP = dr.CenaSRP;
                if (_CenaSRP > 0)
                {
                    decimal _SRPBrutto = Math.Round(_CenaSRP * (decimal.One + (_VAT / new decimal(100))), 2);
                }

                Dictionary<int, decimal> dicTP = new Dictionary<int, decimal>();

                if (!string.IsNullOrWhiteSpace(uProdukty.SklepCenaDetal) && uProdukty.SklepCenaDetal != "0")
                {
                    int c = 0;
                    if (int.TryParse(uProdukty.SklepCenaDetal, out c) && c > 0)
                    {
                        dicTP.Add(c, _CenaDetaliczna);
                    }
                }

                if (!string.IsNullOrWhiteSpace(uProdukty.SklepCenaHurt) && uProdukty.SklepCenaHurt != "0")
                {
                    int c = 0;
                    if (int.TryParse(uProdukty.SklepCenaHurt, out c) && c > 0)
                    {
                        dicTP.Add(c, _CenaHurtowa);
                    }
                }

                if (!string.IsNullOrWhiteSpace(uProdukty.SklepCenaSRP) && uProdukty.SklepCenaSRP != "0")
                {
                    int c = 0;
                    if (int.TryParse(uProdukty.SklepCenaSRP, out c) && c > 0)
                    {
                        dicTP.Add(c, _CenaSRP);
                    }
                }

                bool _cnst = true;

                _cnst = config.ceny.stanCena;
                // With this option the retail price replaces the purchase price, which then flows
                // into every price written below.
                if (config.ceny.tylkoZakupuNarzut == true)
                {
                    _cenaDostawy = _CenaDetaliczna;
                }

                if (_cnst == false)
                {
                    if (!ERP.SetCenaZakupu(_cenaDostawy, config.magazyn.MagazynProgramu, iDane))
                    {
                        errMsg = ERP.ErrMsg;
                        Error _er = new Error();
                        _er.Miejsce = "(M17)";
                        _er.Opis = ERP.ErrMsg;
                    }
                    // The second purchase price update uses MagazynEMO from the settings rather
                    // than the MagazynId argument.
                    if (!ERP.SetCenaZakupu(_cenaDostawy, config.magazyn.MagazynEMO, iDaneW))
                    {
                        errMsg = ERP.ErrMsg;
                        Error _er = new Error();
                        _er.Miejsce = "(M17)";
                        _er.Opis = ERP.ErrMsg;
                    }
                }

                //Update Ceny -> Ceny
                ceny pcInsertOutput;
                foreach (KeyValuePair<int, decimal> iL in dicTP)
                {
                    // Price id 9999 is a marker for the purchase price and is written as such
                    // rather than as a price row.
                    if (iL.Key == 9999)
                    {
                        if (_cnst == false)
                        {
                            if (!ERP.SetCenaZakupu(iL.Value, config.magazyn.MagazynProgramu, iDane))
                            {
                                errMsg = ERP.ErrMsg;
                                Error _er = new Error();
                                _er.Miejsce = "(M17)";
                                _er.Opis = ERP.ErrMsg;
                            }
                        }
                    }
                    else if (!config.ceny.tylkoZakupu)
                    {
                        pcInsertOutput = new ceny(Conn, Trans);
                        pcInsertOutput.Transaction = Trans;
                        pcInsertOutput.Tc_idtowar = iDane;
                        pcInsertOutput.IdCeny = iL.Key;
                        pcInsertOutput.Tc_id = erp_api.wapro.sys.IdentityCena(Conn, Trans);
                        pcInsertOutput.Tc_cenanetto0 = _cenaDostawy;

                        if (config.ceny.NieNaliczajMarz)
                        {
                            pcInsertOutput.Tc_cenanetto1 = _cenaDostawy;
                        }
                        else
                        {
                            pcInsertOutput.Tc_cenanetto1 = iL.Value;
                        }
                        pcInsertOutput.Tc_cenabrutto1 = pcInsertOutput.Tc_cenanetto1 * (decimal.One + (_VAT / new decimal(100)));
                        // The result of Zmien2 is ignored, and the row always targets the program
                        // warehouse product id.
                        pcInsertOutput.Zmien2(MagazynId);
                    }
                }

            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                Done = false;
            }
            // Commit runs even when the try block above caught an exception, so any writes done
            // before the failure are kept.
            Trans.Commit();
            Trans = null;
            // These procedures run after the commit, outside any transaction, so their effects
            // stay even if they fail partway.
            try
            {
                SqlCommand cmd = new SqlCommand("procEMO_KopiujProduktParametry", Conn);
                cmd.Parameters.Add("@idMagazynStart", SqlDbType.Int).Value = config.magazyn.MagazynProgramu;
                cmd.Parameters.Add("@idProduktuStart", SqlDbType.Int).Value = iDane;
                cmd.CommandTimeout = 500;
                cmd.ExecuteNonQuery();

                SqlCommand cmd1 = new SqlCommand("procEMO_KopiujProduktParametryStan", Conn);
                cmd1.Parameters.Add("@idMagazynStart", SqlDbType.Int).Value = MagazynId;
                cmd1.Parameters.Add("@idProduktuStart", SqlDbType.Int).Value = iDaneW;
                cmd1.CommandTimeout = 500;
                cmd1.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                Done = false;
            }

            return Done;
        }



        public bool AktualizujAtrybuty(ProductModelView dr, string fieldSKU, int MagazynId)
        {
            bool Done = true;
            // Without variants nothing is done and the method returns true.
            if (dsTmpRoz != null && dsTmpRoz.Count > 0)
            {
                // idProduktu is reused per variant and restored at the end to the parent product
                // id.
                int _idPod = idProduktu;

                doBazy = new List<UpdateAtrybut>();
                foreach (Warianty va in dsTmpRoz)
                {
                    idProduktu = 0;
                    long _id = va.pr_Id;
                    int IdAtrybutu = va.IdProgram;

                    decimal ilosc = va.pr_Ilosc;
                    string _sym = string.Empty;

                    UpdateAtrybut _dt = new UpdateAtrybut();
                    // A variant is created or searched for when it has no id yet or its id no
                    // longer exists; otherwise it is updated directly.
                    if (IdAtrybutu == 0 || !CheckAtrybut(IdAtrybutu))
                    {
                        bool _tcf = false;

                        string _Nazwa = string.Empty;
                        string _Nazwa2 = string.Empty;
                        string _nazwaCechySymbol = string.Empty;
                        int _Int2Z1 = 0;

                        string _sym2 = dr.Symbol;
                        string NazwaA = va.pr_Nazwa;
                        string NazwaB = va.pr_Nazwa2;
                        string Wariant2 = va.pr_Kolor;
                        string Wariant1 = va.pr_Rozmiar;
                        if (NazwaA == string.Empty)
                        {
                            NazwaA = "cecha";
                        }
                        if (NazwaB == string.Empty)
                        {
                            NazwaB = "nazwa cechy";
                        }

                        _tcf = true;
                        // A variant value of empty or "0" counts as absent, and the name is built
                        // from the remaining one only.
                        if (Wariant1 == string.Empty || Wariant1 == "0")
                        {
                            _Nazwa = string.Format("{0} {1}", NazwaA, Wariant2);
                            _Int2Z1 = 1;
                            _nazwaCechySymbol = _Nazwa;
                        }
                        else if (Wariant2 == string.Empty || Wariant2 == "0")
                        {
                            _Nazwa = string.Format("{0} {1}", NazwaB, Wariant1);
                            _Int2Z1 = 1;
                            _nazwaCechySymbol = _Nazwa;
                        }
                        else
                        {
                            _Nazwa = string.Format("{0} {1}", NazwaA, Wariant2);
                            _Nazwa2 = string.Format("{0} {1}", NazwaB, Wariant1);
                            _Int2Z1 = 2;
                            _nazwaCechySymbol = string.Format("{0}/{1}", _Nazwa, _Nazwa2);
                        }


                        int _B = 0;

                        int _XX;//Ilosc znakow
                        int _Ydd = 0;
                        int _Yda = 0;

                        int _ddZ;
                        int _daZ;

                        if (_Int2Z1 == 2)
                        {
                            _B = (Wariant2.Length + Wariant1.Length);

                            foreach (char vc in Wariant2.ToCharArray())
                            {
                                _Ydd = _Ydd + (int)vc;
                            }

                            foreach (char vc in Wariant1.ToCharArray())
                            {
                                _Yda = _Yda + (int)vc;
                            }

                        }
                        else
                        {
                            _B = (Wariant2 == "0" || Wariant2 == string.Empty ? Wariant1.Length : Wariant2.Length);
                            foreach (char vc in (Wariant2 == "0" || Wariant2 == string.Empty ? Wariant1.ToCharArray() : Wariant2.ToCharArray()))
                            {
                                _Ydd = _Ydd + (int)vc;
                            }
                        }

                        // The variant symbol may hold 18 characters; when the variant text does
                        // not fit after the base symbol, the sums of character codes mod 256 are
                        // used instead. Example: base "ABC12" leaves 13, so "RED"+"XL" fit and
                        // give ABC12/RED/XL.
                        _XX = (18 - _sym2.Length);
                        // Sum of character codes modulo 256; "AB" gives 65+66=131.
                        _ddZ = _Ydd % 256;
                        _daZ = _Yda % 256;

                        if (_tcf == true)
                        {

                            string _ddV = string.Empty;
                            string _daV = string.Empty;

                            if (_XX - _B < 0)
                            {
                                _ddV = _ddZ.ToString();
                                _daV = _daZ.ToString();

                            }
                            else
                            {
                                _ddV = Wariant2.ToUpper();
                                _daV = Wariant1.ToUpper();
                            }

                            if (Wariant2 != string.Empty && Wariant2 != "0" && Wariant1 != string.Empty && Wariant1 != "0")
                            {
                                _sym = string.Format("{0}/{1}/{2}", _sym2, _ddV, _daV);
                            }
                            else if (Wariant2 != string.Empty && Wariant2 != "0" && (Wariant1 == string.Empty || Wariant1 == "0"))
                            {
                                _sym = string.Format("{0}/{1}", _sym2, _ddV);
                            }
                            else
                            {
                                _sym = string.Format("{0}/{1}", _sym2, _daV);
                            }
                        }
                        // The feature lookup key depends on whether products are matched by
                        // producer index.
                        string zapodaj1 = "20942";
                        if (config.ogolne.poIndeksieProducenta)
                        {
                            zapodaj1 = "twc_indeks2";
                        }

                        //AKTUALIZACJA ATRYBUTU
                        if (_tcf == true)
                        {
                            if (_Int2Z1 == 2)
                            {
                                idProduktu = erp_api.wapro.sys.znajdzTowarCecha(zapodaj1, _sym2, _Nazwa, _Nazwa2, config.magazyn.MagazynEMO, Conn, null);
                            }
                            else if (_tcf == true && _Int2Z1 == 1)
                            {
                                idProduktu = erp_api.wapro.sys.znajdzTowarCecha(zapodaj1, _sym2, _Nazwa, config.magazyn.MagazynEMO, Conn, null);
                            }
                        }
                        if (idProduktu > 0)
                        {
                            ChangeFields _sz = new ChangeFields();
                            _sz.ChangeId = va.IdProgram;
                            _sz.Netto1 = va.Netto1;
                            _sz.Netto2 = va.Netto2;
                            _sz.Netto3 = va.Netto3;
                            _sz.Netto4 = va.Netto4;
                            _sz.Netto5 = va.Netto5;
                            _sz.Qty = va.pr_Ilosc;

                            // An existing variant found by its features is updated quickly; its
                            // result is not stored in the report entry.
                            Szybko(dr, MagazynId, _sz);
                        }
                        else
                        {
                            // A new variant is added with its own symbol and quantity, and the
                            // feature text serves as the distinguishing mark.
                            if (Dodaj(dr, ilosc, _sym, _nazwaCechySymbol, MagazynId))
                            {
                                _dt.ErrMsg = string.Empty;
                                _dt.Error = false;
                            }
                            else
                            {
                                _dt.ErrMsg = errMsg;
                                _dt.Error = true;
                            }

                        }
                        _dt.Atrybut = idProduktu;
                    }
                    else
                    {
                        _dt.Atrybut = IdAtrybutu;
                        idProduktu = IdAtrybutu;
                        _dt.Error = false;

                        ChangeFields _sz = new ChangeFields();
                        _sz.ChangeId = va.IdProgram;
                        _sz.Netto1 = va.Netto1;
                        _sz.Netto2 = va.Netto2;
                        _sz.Netto3 = va.Netto3;
                        _sz.Netto4 = va.Netto4;
                        _sz.Netto5 = va.Netto5;
                        _sz.Qty = va.pr_Ilosc;

                        if (!Szybko(dr, MagazynId, _sz))
                        {
                            _dt.ErrMsg = errMsg;
                            _dt.Error = true;
                        }
                        _sym = va.Symbol;
                    }

                    _dt.Produkt = _idPod;
                    _dt.Symbol = _sym;
                    _dt.Ilosc = ilosc;
                    _dt.IdAtrybutu = _id;
                    doBazy.Add(_dt);
                }
                idProduktu = _idPod;
                // errMsg is cleared here, so messages from individual variants remain only in
                // doBazy.
                errMsg = string.Empty;
            }
            return Done;
        }

        /// <summary>
        /// Pobrania nazwy dodatkowych cen
        /// </summary>
        /// <returns></returns>
        public string[] NazwyCen()
        {
            // Ten default names are used; they are replaced in order by the firm's price names
            // from the ERP, up to ten.
            string[] Nazwy = new string[10];
            Nazwy[0] = "BRUTTO Z1";
            Nazwy[1] = "DOSTAWA";
            Nazwy[2] = "BRUTTO Z4";
            Nazwy[3] = "SRP (CENA OGÓLNA)";
            Nazwy[4] = "NETTO Z1";
            Nazwy[5] = "NETTO Z4";
            Nazwy[6] = "NETTO Z4 pomniejszone o Narzut 1";
            Nazwy[7] = "POMNIEJ CENĘ HURTOWĄ O WŁĄSNY NARZUT";
            Nazwy[8] = "NETTO Z1 pomniejszone o Narzut 1";
            Nazwy[9] = "NETTO pomniejszone o Narzut 1";

            try
            {
                DataTable dt11 = new DataTable();
                using (SqlCommand cmd = new SqlCommand(@"select ec_Nazwa AS Nazwa from wa_ErpCeny where ec_FirmaId=@FirmaId And ec_Nazwa>'' order by ec_Id", Conn))
                {
                    cmd.Parameters.Add("@FirmaId", SqlDbType.Int).Value = Firma;
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        da.Fill(dt11);
                    }
                }
                int i = 0;
                foreach (DataRow dr in dt11.Rows)
                {
                    if (i < Nazwy.Length)
                        Nazwy[i++] = dr["Nazwa"].ToString();
                }
            }
            catch (Exception ex)
            {
                // A failed read keeps the defaults, or the names already replaced, and is only
                // logged.
                if (evLog != null)
                    evLog.WriteEntry("Nazwy cen ->" + ex.Message, EventLogEntryType.Error);
            }
            return Nazwy;
        }

        /// <summary>
        /// Sprawdzenie czy atrybut istnieje
        /// </summary>
        /// <param name="idAtrybutu">Id tabeli atrybutu</param>
        /// <returns></returns>
        public bool CheckAtrybut(int idAtrybutu)
        {
            bool Found = false;
            Found = subiekt_api.pro.Produkt.IsExists(idAtrybutu, Conn, null);
            return Found;
        }

        /// <summary>
        /// Dodanie nowego magazynu.
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Symbol"></param>
        /// <returns></returns>
        public Message AddWarehouse(string Name, string Symbol)
        {
            Message mg = new Message();
            mg.Description = "Wprowadzić rozwiązanie/procedurę wprowadzania magazynów do erp.";
            mg.Result = false;
            return mg;
        }

        public class NewResult
        {
            private bool _Error;
            private int _Produkt;
            private List<RaportBledowDefinicja> _Errors;

            public bool Error
            {
                get { return _Error; }
                set { _Error = value; }
            }
            public int Produkt
            {
                get { return _Produkt; }
                set { _Produkt = value; }
            }

            public List<RaportBledowDefinicja> Errors
            {
                get { return _Errors; }
                set { _Errors = value; }
            }

            public NewResult()
            {
                Error = false;
                Errors = new List<RaportBledowDefinicja>();
                Produkt = 0;
            }
        }



    }
}
