/*
 * Holds the state for one session against a Subiekt GT database and runs the steps that prepare
 * product updates. The caller fills in the settings and the connection object, then calls Open,
 * which keeps ConnERP both as a raw SqlConnection and as the source for a GT data context; later
 * methods use these. MetodyWejscia hides the shop flag for the given products and zeroes one
 * warehouse's stock, and records any failure in errMsg and Error instead of throwing.
 * ParametryAktualizacji sets the per-product update flags for idProduktu, and Dokladnie hands its
 * arguments on to Dodaj.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ServiceModel;
using System.Net.Mail;
using System.Collections.Generic;
using System.Security.Cryptography;
using Telerik.WinControls.UI;
using System.Linq;
using mellaZo.model.ERP.GT;
using mellaZo.model;
using Z.EntityFramework.Extensions;

namespace mellaZo.objekty.Interface
{
    partial class ASubiekt : IProgram
    {
        /// <summary>
        /// Must be set before MetodyWejscia or ParametryAktualizacji runs, since both read
        /// config.ogolne without a null check.
        /// </summary>
        private Ustawienia ustawienia;
        public Ustawienia config
        {
            get { return ustawienia; }
            set { ustawienia = value; }
        }
        /// <summary>
        /// MetodyWejscia sets this to true when it catches an exception, and no code here sets it
        /// back to false.
        /// </summary>
        private bool error;
        public bool Error
        {
            get { return error; }
            set { error = value; }
        }
        private string prefiksDystrybutora;
        public string PrefiksDystrybutora
        {
            get { return prefiksDystrybutora; }
            set { prefiksDystrybutora = value; }
        }
        /// <summary>
        /// Built from the connection string in Open, and null until Open has been called.
        /// </summary>
        private GT kontekstSubiekt;
        private GT dcSubiekt
        {
            get { return kontekstSubiekt; }
            set { kontekstSubiekt = value; }
        }
        private string bladKomunikat;
        public string errMsg
        {
            get { return bladKomunikat; }
            set { bladKomunikat = value; }
        }
        private int sklepId;
        public int sklep
        {
            get { return sklepId; }
            set { sklepId = value; }
        }
        private int firma;
        public int Firma
        {
            get { return firma; }
            set { firma = value; }
        }
        private int produktId;
        public int idProduktu
        {
            get { return produktId; }
            set { produktId = value; }
        }
        private int pamietaneId;
        public int idPamietane
        {
            get { return pamietaneId; }
            set { pamietaneId = value; }
        }
        private List<UpdateAtrybut> atrybutyDoBazy;
        public List<UpdateAtrybut> doBazy
        {
            get { return atrybutyDoBazy; }
            set { atrybutyDoBazy = value; }
        }
        private emoToolKit.objekty.Action.opis opis;
        public emoToolKit.objekty.Action.opis _opis
        {
            get { return opis; }
            set { opis = value; }
        }
        private List<parametr> technika;
        public List<parametr> _technika
        {
            get { return technika; }
            set { technika = value; }
        }
        private DataTable tabela;
        public DataTable _dt
        {
            get { return tabela; }
            set { tabela = value; }
        }
        private List<Warianty> warianty;
        public List<Warianty> dsTmpRoz
        {
            get { return warianty; }
            set { warianty = value; }
        }

        /// <summary>
        /// Must hold a SqlConnection, because Open casts it directly and any other type throws
        /// InvalidCastException.
        /// </summary>
        private object connErp;
        public object ConnERP
        {
            get { return connErp; }
            set { connErp = value; }
        }

        /// <summary>
        /// After Open this is the same object as ConnERP, and ParametryAktualizacji hands it to the
        /// parameter reader.
        /// </summary>
        SqlConnection conn;
        private SqlConnection Conn
        {
            get { return conn; }
            set { conn = value; }
        }

        /// <summary>
        /// Each _a* flag says whether that part of the current product may be overwritten;
        /// ParametryAktualizacji resets them all to true and then clears those that product
        /// parameters lock.
        /// </summary>
        bool aCena;
        public bool _aCena
        {
            get { return aCena; }
            set { aCena = value; }
        }
        private bool aNazwa;
        public bool _aNazwa
        {
            get { return aNazwa; }
            set { aNazwa = value; }
        }
        private bool aGrupa;
        public bool _aGrupa
        {
            get { return aGrupa; }
            set { aGrupa = value; }
        }
        private bool aOpis;
        public bool _aOpis
        {
            get { return aOpis; }
            set { aOpis = value; }
        }
        private bool aSpecyfikacja;
        public bool _aSpecyfikacja
        {
            get { return aSpecyfikacja; }
            set { aSpecyfikacja = value; }
        }
        private bool aZdjecia;
        public bool _aZdjecia
        {
            get { return aZdjecia; }
            set { aZdjecia = value; }
        }
        private bool aSklep;
        public bool _aSklep
        {
            get { return aSklep; }
            set { aSklep = value; }
        }
        private bool aData;
        public bool _aData
        {
            get { return aData; }
            set { aData = value; }
        }
        private bool eksportParametrow;
        public bool _eksportParametrow
        {
            get { return eksportParametrow; }
            set { eksportParametrow = value; }
        }
        private bool parametryMojaKonfiguracja;
        public bool _parametryMojaKonfiguracja
        {
            get { return parametryMojaKonfiguracja; }
            set { parametryMojaKonfiguracja = value; }
        }

        /// <summary>
        /// Holds the id of the edi_edata custom field when that field already has a value, and is
        /// empty otherwise.
        /// </summary>
        private string idPola;
        public string _idPola
        {
            get { return idPola; }
            set { idPola = value; }
        }
        private calbetro.Core.Helpers.EventLogHelper eventLog;
        public calbetro.Core.Helpers.EventLogHelper evLog
        { 
            get { return eventLog; } 
            set { eventLog = value; } 
        }
        private calbetro.Core.Rejestry.Helpers.Produkty produkty;
        public calbetro.Core.Rejestry.Helpers.Produkty uProdukty 
        { 
            get { return produkty; } 
            set { produkty = value; }
        }

        private List<RaportBledowDefinicja> raportBledow;
        public List<RaportBledowDefinicja> RaportBledow
        {
            get { return raportBledow; }
            set { raportBledow = value; }
        }

        /// <summary>
        /// Each call to Open resets this to null.
        /// </summary>
        tw__Towar CurrentItem = null;
        private string sku;
        private string SKU
        {
            get { return sku; }
            set { sku = value; }
        }

        private List<produkty_Zdjecia> zdjecia;
        public List<produkty_Zdjecia> dtZdjecia
        {
            get { return zdjecia; }
            set { zdjecia = value; }
        }

        public void Open()
        {
            // The one connection object is kept as a raw connection, and its connection string
            // also builds a separate GT context, so both work on the same database.
            Conn = (SqlConnection)ConnERP;
            dcSubiekt = new GT(((SqlConnection)ConnERP).ConnectionString);
            CurrentItem = null;
        }

        public void MetodyWejscia(int MagazynId, List<int?> ProductIds)
        {
            string metoda = string.Empty;

            try
            {
                if (config.ogolne.UkryjNieaktualizowane)
                {
                    metoda = "Reset sklepu";
                    // Loads every shop-visible item into memory, then inner-joins it with
                    // ProductIds so that only items whose tw_Id is in the list stay; with visible
                    // items 5, 7 and 9 and ids {7, 9, 12}, items 7 and 9 remain. A null ProductIds
                    // throws inside Join and ends in the catch block.
                    var zw = dcSubiekt.tw__Towar.Where(z => z.tw_SklepInternet == true)
                        .ToList().Join(ProductIds, z => (int?)z.tw_Id, c => c, (z, c) => z);
                    // zw is never null, and Count is what runs the join; a repeated id in
                    // ProductIds puts the same item into zw twice.
                    if (zw != null && zw.Count() > 0)
                    {
                        foreach (var item in zw)
                        {
                            item.tw_SklepInternet = false;
                        }
                        // Writes all the changed items in one bulk operation instead of through
                        // SaveChanges.
                        dcSubiekt.BulkUpdate(zw);
                    }
                }

                // Skipped when MagazynId is 0 or negative.
                if (config.ogolne.ZerujWirtualny && MagazynId > 0)
                {
                    metoda = "Reset wirtualnego";
                    // Sets st_Stan to 0 in the database for every stock row of that warehouse
                    // without loading the rows.
                    dcSubiekt.tw_Stan.Where(z => z.st_MagId == MagazynId).UpdateFromQuery(x => new tw_Stan
                    {
                        st_Stan = 0,
                    });
                }
            }
            catch (Exception er)
            {
                // metoda names the step that failed, and it is empty if the failure came before
                // either step began, for example when config is null.
                errMsg = string.Format("Metoda: {0}\r\nWystąpił błąd: {1}", metoda, er.Message);
                Error = true;
            }
        }

        /// <summary>
        /// All flags start true on each call, so a lock from an earlier product never carries over;
        /// product parameters can only turn flags off, and _aData stays true.
        /// </summary>
        public void ParametryAktualizacji()
        {
            _aCena = true;
            _aNazwa = true;
            _aOpis = true;
            _aSpecyfikacja = true;
            _aZdjecia = true;
            _aSklep = true;
            _aData = true;
            _aGrupa = true;
            _idPola = string.Empty;

            // With idProduktu at 0 or below no parameters are read, and only the
            // DisableDescription rule below applies.
            if (idProduktu > 0)
            {
                DataSet ds = null;
                subiekt_api.pro.Produkt wl = null;
                try
                {
                    ds = new DataSet();
                    wl = new subiekt_api.pro.Produkt();
                    wl.Conn = Conn;

                    ds = wl.Parametry(idProduktu);
                    // Expects the result to contain a table named parametry; if ErrMsg is not
                    // empty or no table came back, every flag stays true.
                    if (wl.ErrMsg == string.Empty && ds.Tables.Count > 0)
                    {
                        foreach (DataRow dr in ds.Tables["parametry"].Rows)
                        {
                            // Names are compared in lower case, so EDI_ECENA also matches, but
                            // tekst must be exactly empty to leave a flag on, so a single space
                            // locks the field.
                            if (dr["nazwa"].ToString().ToLower() == "edi_ecena" && dr["tekst"].ToString() != string.Empty)
                            {
                                _aCena = false;
                            }
                            if (dr["nazwa"].ToString().ToLower() == "edi_enazwa" && dr["tekst"].ToString() != string.Empty)
                            {
                                _aNazwa = false;
                            }
                            if (dr["nazwa"].ToString().ToLower() == "edi_eopis" && dr["tekst"].ToString() != string.Empty)
                            {
                                _aOpis = false;
                            }
                            if (dr["nazwa"].ToString().ToLower() == "edi_especyfikacja" && dr["tekst"].ToString() != string.Empty)
                            {
                                _aSpecyfikacja = false;
                            }
                            if (dr["nazwa"].ToString().ToLower() == "edi_ezdjecia" && dr["tekst"].ToString() != string.Empty)
                            {
                                _aZdjecia = false;
                            }
                            if (dr["nazwa"].ToString().ToLower() == "edi_esklep" && dr["tekst"].ToString() != string.Empty)
                            {
                                _aSklep = false;
                            }
                            if (dr["nazwa"].ToString().ToLower() == "edi_egrupa" && dr["tekst"].ToString() != string.Empty)
                            {
                                _aGrupa = false;
                            }
                            // edi_edata never blocks an update: an empty value is filled in the
                            // ERP with today's date, and a filled one has its field id kept in
                            // _idPola.
                            if (dr["nazwa"].ToString().ToLower() == "edi_edata")
                            {
                                _aData = true;
                                if (dr["tekst"].ToString() == string.Empty)
                                {
                                    // The date text follows the current culture's short date
                                    // format.
                                    wl.ZmienPoleWlasne(idProduktu, dr["id"].ToString(), DateTime.Now.ToShortDateString());
                                }
                                else
                                {
                                    _idPola = dr["id"].ToString();
                                }
                            }
                        }
                    }
                }
                finally
                {
                    // Only drops the references; with no catch block, exceptions from Parametry or
                    // ZmienPoleWlasne still reach the caller.
                    ds = null;
                    wl = null;
                }
            }
            // Runs after the product parameters, so it turns off specification updates even when
            // idProduktu is 0 or the product has no edi_especyfikacja lock.
            if (config.ogolne.DisableDescription)
            {
                _aSpecyfikacja = false;
            }
        }

        /// <summary>
        /// Passes null and an empty string as the second and third arguments of Dodaj and returns
        /// its result unchanged.
        /// </summary>
        public bool Dokladnie(ProductModelView dr, string fieldSKU, int MagazynId)
        {
            return Dodaj(dr, null, string.Empty, fieldSKU, MagazynId);
        }
    }
}
