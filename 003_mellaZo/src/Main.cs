/*
 * Main MDI window of a Windows Forms application that works with two SQL Server databases: the ERP
 * database reached through GetConnStr(), and the emo settings database reached through
 * GetConnStr(Konfiguracja.emoDB). The constructor reads the command-line arguments, picks the
 * current shop (SklepId) and builds the shared settings objects before the form loads; Main_Load
 * then either asks for a connection or starts the background workers. bWtemp clears old log rows
 * and temp files, while bWwersja installs or updates the emo schema, checks for a newer release
 * and refreshes currency rates. bWaktualizacja performs the unattended export or file download and
 * closes the window when it completes. Menu handlers open child forms, each given the connection
 * strings and settings objects of the current shop, and several of them reload SklepId and the
 * settings when their child form closes. Static fields such as SklepId, IsConnection, FirstRun and
 * sqlCmd carry state between these steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using mellaZo.Formatki.Automat;
using mellaZo.objekty;
using calbetro.Connection.Connection.Configuration;
using calbetro.Connection.Formatka;
using calbetro.Core.Helpers;
using calbetro.Core.Rejestry.Helpers;
using lormeVan.Get;
using lormeVan.Set.Connection;
using lormeVan.Set.Narzedzia;
using emoToolKit.formatki;
using emoToolKit.formatki.ListaPlikow;
using emoToolKit.objekty;
using emoToolKit.objekty.baza;
using emoToolKit.objekty.waluty;
using subiekt_api.dok;
using subiekt_api.pro;
using subiekt_api.slownik;
using InOut = calbetro.Core.Rejestry.Helpers.Ustawienia;
using Konfiguracja = emoToolKit.objekty.help.Konfiguracja;

namespace mellaZo
{
    public class Main : Form
    {
        private string[] pathDoPlikow;
        private string[] plikiWXML;
        private string[] kategoriaXML;
        /// <summary>
        /// Display name of the current shop, appended to the window title by
        /// bWwersja_RunWorkerCompleted. It is set by ZaladujUstawieniaDomyslne from the default or
        /// first shop, or by a PriceListCB argument whose name resolves to an id above 0.
        /// </summary>
        private string SklepKonfiguracja = string.Empty;

        //Sprawdza czy baza jest w odpowiedniej wersji
        private bool checkDataBase;

        //Sprawdza czy w bazie jest pozycja w definicjach dla podanej aplikacji
        private bool checkUstawienia;

        //Sprawdza czy doszlo do aktualizacji.
        private bool czyNowaWersja;

        /// <summary>
        /// Latest version string reported through licencje.GetVersion in NowaWersja, in
        /// dot-separated form; it also names the folder the downloaded installer files are copied
        /// into.
        /// </summary>
        private string wersja = string.Empty;
        /// <summary>
        /// Version of the running assembly as Major.Minor.Build (for example 2.5.9), built in
        /// NowaWersja and shown in the title and in the new-version message.
        /// </summary>
        private string MyVersion = string.Empty;

        //Czy jest nowa wersja do instalacji
        private bool nowaInstalacja = true;

        /// <summary>
        /// Set only when the user answers Yes to the install prompt in Main_Load; together with
        /// nowaInstalacja it makes Main_FormClosing start the stored installer.
        /// </summary>
        private bool zgodaNaInstalacje;
        private string sciezkaInstalacji = string.Empty;
        /// <summary>
        /// Every connection returned by GetConnemoDB and GetConnERP is appended here; callers that
        /// wrap those connections in using still dispose them, and the list keeps its reference
        /// afterwards.
        /// </summary>
        private static List<SqlConnection> lConnections = new List<SqlConnection>();
        /// <summary>
        /// Builds a new EventLogHelper on each call, bound to the emo connection string, the
        /// current SklepId and the application name. After OdpalUstawienia has run, uProdukty
        /// supplies the two switches errSystem and errDB; before that, both switches are passed as
        /// true.
        /// </summary>
        internal EventLogHelper evLog()
        {
            if (uProdukty != null)
            {
                return new EventLogHelper(GetConnStr(Konfiguracja.emoDB), SklepId, Konfiguracja.A2C_Soft,
                    uProdukty.errSystem,
                    uProdukty.errDB);
            }
            return new EventLogHelper(GetConnStr(Konfiguracja.emoDB), SklepId, Konfiguracja.A2C_Soft, true, true);
        }

        /// <summary>
        /// Image mode for the setImg export, taken from the command line: 0 by default or with
        /// cmdTXML, 1 with cmdAllegro, 2 with cmdallegro2b. It is passed to a2c_produkty as
        /// AktImgUpdate.
        /// </summary>
        private int obrazkiAktualizacja;
        /// <summary>
        /// Distributor number parsed from a TypDystrybut argument; stays 0 when none is given or
        /// its value does not parse. It is passed to ac_pliki as Dystrybutor.
        /// </summary>
        private int typDystrybutora;
        /// <summary>
        /// Update type for the setImg export: 2 by default and with cmdReset, 1 with cmdAlleGr, 3
        /// with cmdallegrold33. It is passed to a2c_produkty as AktTyp.
        /// </summary>
        private int typAktualizacji;
        /// <summary>
        /// File type code for the ac_pliki run, set by a TXML: argument or by one of the exact
        /// switches such as cmdXML or cmdCSV; 0 when none applies.
        /// </summary>
        private int typPliku;
        /// <summary>
        /// True only with the setImg argument; it makes bWaktualizacja_DoWork run the product
        /// export instead of the distributor file download.
        /// </summary>
        private bool aktSklep;
        /// <summary>
        /// Text log of every command-line argument, one "Parametr" line each, appended to the
        /// event-log entries written after an unattended run.
        /// </summary>
        private string uzyteParametry = string.Empty;

        /// <summary>
        /// Id of the shop whose settings are in use. ZaladujUstawieniaDomyslne returns 0 when no
        /// shop is found and -1 when connecting throws; menu handlers open shop forms only for
        /// values above 0.
        /// </summary>
        public static int SklepId = 0;
        /// <summary>
        /// Becomes true when an argument asks for an unattended run: setImg, cmdAlleGr, cmdReset,
        /// cmdallegrold33, or a parsed TypDystrybut or TXML: prefix. OdpalParametry then starts
        /// bWaktualizacja.
        /// </summary>
        private bool zamknij;

        /// <summary>
        /// Set to true at the start of the setImg export path in bWaktualizacja_DoWork and never
        /// reset in this class.
        /// </summary>
        public static bool Reload = false;

        //Czy doszlo do polaczenia
        public static bool IsConnection = false;

        /// <summary>
        /// True while the window runs in unattended command-line mode. Main_Load then shows no
        /// connection dialog, starts no workers and does not close the window itself;
        /// bWaktualizacja_RunWorkerCompleted closes it.
        /// </summary>
        public static bool sqlCmd = false;

        //Czy pierwsze odpalenie z tego nowego utowrzonego MSSQL
        public static bool FirstRun = false;

        /// <summary>
        /// This flag and EksportTylkoDoPlikuAlternatywa are set as a pair by cmdExportToCsvLocal or
        /// the alternative switch, so at most one of them is true; both are copied into
        /// a2c_produkty before the export.
        /// </summary>
        public static bool EksportTylkoDoPliku = false;

        public static bool EksportTylkoDoPlikuAlternatywa = false;

        /// <summary>
        /// Static guard for GetConnERP2, so the Nexo preparation step runs at most once per process
        /// after it succeeds.
        /// </summary>
        public static bool LoadDll = false;

        #region Rejestry

        /// <summary>
        /// Settings objects for the current shop, all created together by OdpalUstawienia from the
        /// emo connection string, the application name and SklepId. They stay null until that
        /// method first runs, and are replaced whenever SklepId changes.
        /// </summary>
        internal Logowanie uLogowanie;
        internal InOut uUstawienia;
        internal SMTP uSMTP;
        internal SMS uSMS;
        internal DB uDB;
        internal Obrazki uObrazki;
        internal Webserwis uWebserwis;
        internal Licencja uLicencja;
        internal Produkty uProdukty;
        internal Install uInstall;

        /// <summary>
        /// Creates all ten settings objects from one emo connection string and the current SklepId,
        /// so they always refer to the same shop. It must run again after every change of SklepId,
        /// which is why the shop-changing close handlers and Main_Load call it right after
        /// assigning SklepId.
        /// </summary>
        public void OdpalUstawienia()
        {
            string conn = GetConnStr(Konfiguracja.emoDB);
            uWebserwis = new Webserwis(conn, Konfiguracja.A2C_Soft, SklepId);
            uLicencja = new Licencja(conn, Konfiguracja.A2C_Soft, SklepId);
            uProdukty = new Produkty(conn, Konfiguracja.A2C_Soft, SklepId);
            uDB = new DB(conn, Konfiguracja.A2C_Soft, SklepId);
            uSMS = new SMS(conn, Konfiguracja.A2C_Soft, SklepId);
            uInstall = new Install(conn, Konfiguracja.A2C_Soft, SklepId);
            uSMTP = new SMTP(conn, Konfiguracja.A2C_Soft, SklepId);
            uUstawienia = new InOut(conn, Konfiguracja.A2C_Soft, SklepId);
            uObrazki = new Obrazki(conn, Konfiguracja.A2C_Soft, SklepId);
            uLogowanie = new Logowanie(conn, Konfiguracja.A2C_Soft, SklepId);
        }

        #endregion Rejestry

        #region "Pobieranie aplikacji"

        /// <summary>
        /// Sprawdza typ programu, na którym zainstalowano emo.
        /// </summary>
        /// <returns></returns>
        public static int GetProgram()
        {
            // Asks Fabryka for the ERP program type using the default ERP connection string.
            return Fabryka.GetProgram(GetConnStr());
        }

        #endregion "Pobieranie aplikacji"

        #region "GetConnStr do bazy"

        /// <summary>
        /// Zwraca nazwê bazy danych
        /// </summary>
        /// <returns></returns>
        public static string GetERPDatabase()
        {
            // Opens a real connection to read the database name the ERP connection string resolves
            // to. A server that cannot be reached throws from Open instead of returning; the empty
            // string is returned only if Open returns without the state being Open.
            string sERPBaza = String.Empty;
            using (SqlConnection connTemp = new SqlConnection(GetConnStr()))
            {
                connTemp.Open();
                if (connTemp.State == System.Data.ConnectionState.Open)
                {
                    sERPBaza = connTemp.Database;
                    connTemp.Close();
                }
            }
            return sERPBaza;
        }

        /// <summary>
        /// Pobiera po³¹czenie do bazy emo.
        /// </summary>
        /// <returns></returns>
        public static SqlConnection GetConnemoDB()
        {
            // Returns an already opened connection to the emo database that the caller owns and
            // must dispose; the instance is also kept in lConnections.
            SqlConnection connTemp = new SqlConnection(GetConnStr(Konfiguracja.emoDB));
            connTemp.Open();
            lConnections.Add(connTemp);
            return connTemp;
        }
        /// <summary>
        /// Pobiera po³¹czenie do ERP.
        /// </summary>
        /// <returns></returns>
        public static object GetConnERP2()
        {
            // The preparation step runs once per process. LoadDll becomes true only after Wykonaj
            // returns without throwing, so a failed attempt is tried again on the next call.
            if (!LoadDll)
            {
                using (SqlConnection connTemp = new SqlConnection(GetConnStr()))
                {
                    connTemp.Open();
                    if (connTemp.State == System.Data.ConnectionState.Open)
                    {
                        using (SqlTransaction myTrans = connTemp.BeginTransaction())
                        {
                            // Runs the lormeVan Nexo tool inside a transaction on a fresh ERP
                            // connection, with the current shop id as IdUstawienia.
                            new lormeVan.Set.Narzedzia.Nexo { Conn = connTemp, Trans = myTrans }.Wykonaj(new lormeVan.Set.Narzedzia.Dane { IdUstawienia = SklepId });
                            LoadDll = true;
                        }
                    }
                }
            }

            // Opens the connection through lormeVan using the emo database name and returns its
            // Conn, or null when Open reports failure. The return type is object, so callers must
            // cast it.
            lormeVan.Set.Connection.Nexo NEXO = new lormeVan.Set.Connection.Nexo();
            NEXO.Dane = new Wejcie
            {
                AppConfig = new DbConfigParameters(),
                DefaultConfig = new DbConfigParametersDefault(),
                IdUstawienia = SklepId
            };

            bool open = NEXO.Open(Konfiguracja.emoDB);
            if (open) return NEXO.Dane.Conn;
            return null;
        }

        public static SqlConnection GetConnERP()
        {
            // Same contract as GetConnemoDB, but for the ERP database: opened here, disposed by
            // the caller, and also appended to lConnections.
            SqlConnection connTemp = new SqlConnection(GetConnStr());
            connTemp.Open();
            lConnections.Add(connTemp);
            return connTemp;
        }

        public static string GetConnStr(int TimeOut = 0)
        {
            // Builds the ERP connection string from the configured parameters plus a fixed set of
            // application values (master as DB, emo as the emo database names, current SklepId).
            // TimeOut is passed unchanged to the builder; 0 is the default when callers give none,
            // and several callers pass 10.
            ApplicationParameters appConfig = new ApplicationParameters
            {
                AppName = Konfiguracja.A2C_Soft,
                DB = "master",
                dbMultiple = "emo",
                IdUstawienia = SklepId,
                BazaEmo = "emo",
                DBName = "emo"
            };
            DbConfigParameters dbConfigPar = new DbConfigParameters();
            IDbConnectionConfigurationParameters dbConfigParDef = new DbConfigParametersDefault();

            DbConnectionConfiguration dbConnectionConfiguration = new DbConnectionConfiguration(dbConfigPar, dbConfigParDef, appConfig);
            string nazwaBazyDanych = calbetro.Connection.Connection.Helpers.ConnectionStringHelper.GetDataBaseName(dbConnectionConfiguration, appConfig, 10);
            return calbetro.Connection.Connection.Helpers.ConnectionStringHelper.BuildConnectionString(dbConnectionConfiguration, appConfig, TimeOut);
        }

        public static string GetConnStr(string database, int TimeOut = 0)
        {
            ApplicationParameters appConfig = new ApplicationParameters
            {
                AppName = Konfiguracja.A2C_Soft,
                DB = "master",
                dbMultiple = "emo",
                IdUstawienia = SklepId,
                BazaEmo = "emo",
                DBName = "emo"
            };
            DbConfigParameters dbConfigPar = new DbConfigParameters();
            IDbConnectionConfigurationParameters dbConfigParDef = new DbConfigParametersDefault();

            DbConnectionConfiguration dbConnectionConfiguration = new DbConnectionConfiguration(dbConfigPar, dbConfigParDef, appConfig);
            string nazwaBazyDanych = calbetro.Connection.Connection.Helpers.ConnectionStringHelper.GetDataBaseName(dbConnectionConfiguration, appConfig, 10);
            // Differs from the other overload only in the explicit database name handed to the
            // builder. Callers pass Konfiguracja.emoDB to reach the settings database on the same
            // server.
            return calbetro.Connection.Connection.Helpers.ConnectionStringHelper.BuildConnectionString(dbConnectionConfiguration, appConfig, database, TimeOut);
        }

        #endregion "GetConnStr do bazy"

        #region "Konstruktor"

        public Main()
        {
            pathDoPlikow = new string[2];
            plikiWXML = new string[2];
            kategoriaXML = new string[2];

            // InitializeComponent must run before OdpalParametry, because argument handling can
            // disable menuStrip1, change tSPBar and sSaktualizacja, and start bWaktualizacja, all
            // of which are created by the designer code.
            InitializeComponent();

            string[] param = Environment.GetCommandLineArgs();
            OdpalParametry(param);

            // nowaInstalacja stays true only when the connection works, this is not a first run,
            // and uInstall holds an installer path stored by an earlier NowaWersja download.
            // uInstall is read only in that branch, because OdpalParametry creates the settings
            // objects only when connected and not on a first run.
            if (IsConnection)
            {
                if (!FirstRun)
                {
                    if (uInstall.Sciezka != string.Empty)
                    {
                        nowaInstalacja = true;
                        sciezkaInstalacji = uInstall.Sciezka;
                    }
                    else
                    {
                        nowaInstalacja = false;
                    }
                }
                else
                {
                    nowaInstalacja = false;
                }
            }
            else
            {
                nowaInstalacja = false;
            }
        }

        #endregion "Konstruktor"

        #region "ZDARZENIA"

        private void Main_Load(object sender, EventArgs e)
        {
            // Attaches the compiled help file Help.chm to the form so F1 opens its index.html
            // topic.
            HelpProvider help = new HelpProvider();
            help.HelpNamespace = "Help.chm";
            help.SetHelpNavigator(this, HelpNavigator.Topic);
            help.SetHelpKeyword(this, "index.html");

            // The menu stays disabled until a working connection is confirmed below; in unattended
            // mode it is never enabled.
            menuStrip1.Enabled = false;

            DbConfigParameters configPar = new DbConfigParameters();
            bool wTrybieAutomatu = false;
            // A connection dialog is needed when no connection was made or when no database name
            // or server is configured. In unattended mode (sqlCmd) the dialog is skipped entirely.
            if (!IsConnection || configPar.DatabaseName == string.Empty || configPar.Server == string.Empty)
            {
                if (!sqlCmd)
                {
                    wTrybieAutomatu = true;
                    ApplicationParameters appConfig = new ApplicationParameters
                    {
                        AppName = Konfiguracja.A2C_Soft,
                        DB = "master",
                        dbMultiple = "emo",
                        IdUstawienia = SklepId,
                        BazaEmo = "emo",
                        DBName = Konfiguracja.emoDB
                    };
                    IDbConnectionConfigurationParameters dbConfigParDef = new DbConfigParametersDefault();

                    DbConnectionConfiguration dbConnectionConfiguration = new DbConnectionConfiguration(configPar, dbConfigParDef, appConfig);
                    // Shows the connection dialog modally; its Error flag decides IsConnection, so
                    // closing it with an error leads to the window closing further down.
                    checkPolaczenie formaPolaczenia = new checkPolaczenie(GetConnStr(), dbConnectionConfiguration, appConfig);
                    formaPolaczenia.ShowDialog();
                    IsConnection = !formaPolaczenia.Error;
                    if (IsConnection)
                    {
                        // With a connection but a failed SprawdzanieBazy check, the FirstRun
                        // dialog prepares the database, and the check is repeated to decide
                        // whether the first-run state remains.
                        if (!SprawdzanieBazy())
                        {
                            calbetro.Connection.Formatka.FirstRun fr = new calbetro.Connection.Formatka.FirstRun(GetConnStr(),
                                ConfigurationManager.AppSettings["contextType"].ToString());
                            fr.ShowDialog();
                            FirstRun = !SprawdzanieBazy();
                        }
                    }
                }
            }
            // Uses the non-short-circuit & and |, so both sides are evaluated; the behaviour is
            // the same as with && and ||.
            if (IsConnection & !sqlCmd)
            {
                // The shop is reloaded when the connection dialog was just used, or when SklepId
                // is above 1. A shop with id 1 keeps the value chosen during construction.
                if (SklepId > 1 | (wTrybieAutomatu))
                {
                    SklepId = ZaladujUstawieniaDomyslne();
                    OdpalUstawienia();
                }
                // Starts the cleanup worker, which deletes old log rows and temp files, before the
                // menu becomes usable.
                bWtemp.RunWorkerAsync();
                menuStrip1.Enabled = true;

                bool czyNowaInstalacja = uInstall.czyNowaInstalacja;
                // The question is asked only when the constructor found a stored installer path.
                // Yes records consent and closes the form so Main_FormClosing can start the
                // installer; any other outcome clears the stored path, and it stays empty until
                // NowaWersja stores a new one.
                if (nowaInstalacja && MessageBox.Show(this, "Jest nowa wersja programu do instalacji. Czy zamkn¹æ ten program i zainstalowaæ nowy ?", "emo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    zgodaNaInstalacje = true;
                    this.Close();
                }
                else
                {
                    uInstall.Sciezka = string.Empty;
                }
                // bWwersja starts after the install decision, so an installer it downloads during
                // this run is offered only at the next start; in this run it only triggers the
                // message in bWwersja_RunWorkerCompleted.
                bWwersja.RunWorkerAsync();
            }
            else
            {
                // Without a connection the window closes, except in unattended mode, where
                // bWaktualizacja_RunWorkerCompleted closes it instead.
                if (!sqlCmd)
                {
                    this.Close();
                }
            }
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Starts the stored installer through the shell with the Open verb, then clears the
            // stored path so the same installer is not offered at the next start.
            if (nowaInstalacja && zgodaNaInstalacje)
            {
                sciezkaInstalacji = uInstall.Sciezka;
                System.Diagnostics.ProcessStartInfo processStartInfo = new System.Diagnostics.ProcessStartInfo();
                processStartInfo.FileName = sciezkaInstalacji;
                processStartInfo.Verb = "Open";
                processStartInfo.UseShellExecute = true;
                System.Diagnostics.Process.Start(processStartInfo);

                uInstall.Sciezka = string.Empty;
            }
        }

        private void TSMIdystrybutorzy_Click(object sender, EventArgs e)
        {
            // Maps the platform of the current shop to the program number passed to the
            // distributor form: SubiektGT gives 1, Nexo gives 2, Inny gives 3, and anything else
            // keeps 0. toolStripMenuItem3_Click uses the same mapping.
            aplikacjeFirma apli = GetAplikacja(SklepId);
            int prog = 0;
            if (apli.Aplikacja == (int)Formatki.ActivePlatform.SubiektGT)
                prog = 1;
            else if (apli.Aplikacja == (int)Formatki.ActivePlatform.Inny)
                prog = 3;
            else if (apli.Aplikacja == (int)Formatki.ActivePlatform.Nexo)
                prog = 2;

            Formatki.Cennik.a2c_dystrybutorzy form = new Formatki.Cennik.a2c_dystrybutorzy(GetConnStr(Konfiguracja.emoDB))
            {
                sklep = SklepId,
                IdProgramu = prog,
                MdiParent = this,
                Firma = apli.Firma
            };
            form.Show();
        }

        private void fakturaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new rejestry().Soft = Konfiguracja.A2C_Soft;
            bool blad = false;
            string Blad = "";
            SqlCommand cmd;
            int dok_typ = 1;
            // Both document menu items share this handler and are told apart by their Name:
            // tsmiDokFZ gives document type 1, and any other sender, here tsmiDokZdD, gives 15.
            // The type also chooses Dok_Status further down: 3 for type 1, 6 otherwise.
            if ((((ToolStripMenuItem)sender).Name == "tsmiDokFZ"))
                dok_typ = 1;
            else
                dok_typ = 15;

            try
            {
                // The whole import runs only with a valid license; otherwise only an activation
                // error message is shown.
                if (SprawdzLicencje())
                {
                    // Reads from licencje_system the value used below as the contractor tax number
                    // (ksiegowaNIP); an empty or null result stops with a configuration message
                    // before any file dialog opens.
                    cmd = new SqlCommand("select od from licencje_system where System_ID=3", GetConnemoDB());
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@System_ID", SqlDbType.Int).Value = 1;
                    string ksiegowaNIP = string.Empty;
                    if (cmd.ExecuteScalar() != null)
                        ksiegowaNIP = (cmd.ExecuteScalar().ToString());
                    if (ksiegowaNIP != string.Empty)
                    {
                        OpenFileDialog saveFileDialog1 = new OpenFileDialog();
                        saveFileDialog1.Filter = "Comma Separated Values files *.CSV|*.csv";
                        saveFileDialog1.FilterIndex = 2;
                        saveFileDialog1.RestoreDirectory = true;

                        if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            List<sub_zam> zamowienia = new List<sub_zam>();

                            using (SqlConnection conn = new SqlConnection(GetConnStr()))
                            {
                                conn.Open();
                                if (conn.State == System.Data.ConnectionState.Open)
                                {
                                    // Everything below runs in one ERP transaction: document
                                    // headers, products created on the fly, their stock rows,
                                    // prices and document lines all commit together, or all roll
                                    // back when blad is true at the end.
                                    using (SqlTransaction trans = conn.BeginTransaction())
                                    {
                                        int row = 1;

                                        int kontrahentId = subiekt_api.sys.znajdzKontrahenta(ksiegowaNIP, conn, trans);
                                        int kontrahentIdAdres = subiekt_api.sys.znajdzAdres(kontrahentId, (int)subiekt_api.Erp.TypAdresu.Podstawowy, conn, trans);
                                        // A contractor id below 1 sets the error and skips the
                                        // document loop, so the transaction is rolled back and the
                                        // message names the tax number that was not found.
                                        if (kontrahentId < 1)
                                        {
                                            blad = true;
                                            Blad = "Nie znaleziono w bazie kontrahenta z NIP : " + ksiegowaNIP;
                                        }
                                        else
                                        {
                                            if (!blad)
                                            {
                                                foreach (var item in zamowienia)
                                                {
                                                    dokument dok = new dokument();
                                                    dok.Conn = conn;
                                                    dok.Trans = trans;

                                                    // Each new row id is taken from
                                                    // subiekt_api.sys.Identity for the named table
                                                    // inside the same transaction, and the same call is
                                                    // used for products, prices and lines.
                                                    dok.Dok_Id = subiekt_api.sys.Identity("dok__Dokument", conn, trans);
                                                    dok.Dok_Typ = dok_typ;
                                                    dok.Dok_Podtyp = 0;
                                                    dok.Dok_MagId = magazyn.Default(conn, trans);
                                                    dok.Dok_NrRoz = string.Empty;
                                                    dok.Dok_NrPelny = string.Empty;
                                                    dok.Dok_PlatnikId = kontrahentId;
                                                    dok.Dok_NrPelnyOryg = item.Faktura;
                                                    dok.Dok_DataWyst = item.Data;
                                                    dok.Dok_DataMag = item.Data;
                                                    dok.Dok_PlatnikId = kontrahentId;
                                                    dok.Dok_PlatnikAdreshId = subiekt_api.sys.znajdzAdresHistoria(kontrahentIdAdres, conn, trans);
                                                    dok.Dok_OdbiorcaId = dok.Dok_PlatnikId;
                                                    dok.Dok_OdbiorcaAdreshId = dok.Dok_PlatnikAdreshId;
                                                    dok.Dok_PlatId = 1;
                                                    dok.Dok_Wystawil = "ERP";
                                                    dok.Dok_Odebral = string.Empty;
                                                    dok.Dok_PersonelId = 1;
                                                    dok.Dok_CenyPoziom = Convert.ToInt32(1);
                                                    dok.Dok_CenyTyp = 1;
                                                    dok.Dok_CenyKurs = 1;
                                                    dok.Dok_CenyNarzut = 0m;
                                                    dok.Dok_RabatProc = 0m;
                                                    dok.Dok_WartUsNetto = 0m;
                                                    dok.Dok_WartUsBrutto = 0m;
                                                    dok.Dok_WartTwNetto = item.Suma;
                                                    dok.Dok_WartTwBrutto = item.SumaBrutto;
                                                    dok.Dok_WartNetto = item.Suma;
                                                    // VAT is derived as gross minus net; for example
                                                    // SumaBrutto 123.00 and Suma 100.00 give Dok_WartVat
                                                    // 23.00.
                                                    dok.Dok_WartVat = item.SumaBrutto - item.Suma;
                                                    dok.Dok_WartBrutto = item.SumaBrutto;
                                                    dok.Dok_KwWartosc = item.SumaBrutto;
                                                    dok.Dok_Uwagi = item.Faktura;
                                                    dok.Dok_Status = (dok_typ == 1 ? 3 : 6);
                                                    dok.Dok_JestRuchMag = false;
                                                    dok.Dok_JestVatAuto = true;
                                                    dok.Dok_TerminRealizacji = item.Data;
                                                    dok.Dok_Tytul = "Faktura wystawiona w programie ERP";

                                                    // Every Dodaj call is followed by this pattern. Once
                                                    // blad is true, every later step takes the else
                                                    // branch whatever Dodaj returns, so Blad ends up
                                                    // holding the ErrMsg of the last step processed, and
                                                    // processing continues until the loops end.
                                                    if (dok.Dodaj() && !blad) blad = false;
                                                    else
                                                    {
                                                        blad = true;
                                                        Blad = "Dokument: " + dok.ErrMsg;
                                                    }
                                                    row = 1;

                                                    foreach (var lines in item.Linie)
                                                    {
                                                        linie lin = new linie();
                                                        lin.Conn = conn;
                                                        lin.Trans = trans;

                                                        // znajdzTowar returns -1 for an unknown symbol; in
                                                        // that case a product, a zero stock row in the
                                                        // default warehouse and a price record are created
                                                        // inside the same transaction, and id is then taken
                                                        // from the new product so the line links to it.
                                                        int id = subiekt_api.sys.znajdzTowar(lines.Symbol, conn, trans);
                                                        int vatId = subiekt_api.sys.znajdzVAT(lines.VAT, conn, trans);

                                                        if (id == -1)
                                                        {
                                                            Produkt produkt = new Produkt();
                                                            produkt.Conn = conn;
                                                            produkt.Transaction = trans;
                                                            produkt.Tw_id = subiekt_api.sys.Identity("tw__Towar", conn, trans);
                                                            produkt.Tw_symbol = lines.Symbol;
                                                            produkt.Tw_sklepinternet = false;
                                                            produkt.Tw_cenaotwarta = false;
                                                            produkt.Tw_idvatsp = vatId;
                                                            produkt.Tw_idvatzak = vatId;
                                                            produkt.Tw_jednmiary = "szt.";
                                                            produkt.Tw_jednmiarysprz = "szt.";
                                                            produkt.Tw_jednmiaryzak = "szt.";
                                                            produkt.Tw_kodtowaru = lines.Symbol;
                                                            produkt.Tw_nazwa = lines.Nazwa;
                                                            produkt.Tw_dostsymbol = lines.Symbol;
                                                            // The symbol USLUGA gives product kind 2 and every
                                                            // other symbol gives 1; the document line below
                                                            // applies the same rule to Ob_TowRodzaj so product
                                                            // and line agree.
                                                            if (lines.Symbol == "USLUGA")
                                                                produkt.Tw_rodzaj = 2;
                                                            else
                                                                produkt.Tw_rodzaj = 1;
                                                            produkt.Tw_idpodstdostawca = 3;
                                                            produkt.Tw_urznazwa = lines.Symbol;

                                                            if (produkt.Dodaj() && !blad) blad = false;
                                                            else
                                                            {
                                                                blad = true;
                                                                Blad = "Znaleziono brak produktu w bazie, Linia " + row.ToString() + " : " + produkt.ErrMsg;
                                                            }
                                                            id = produkt.Tw_id;
                                                            #region "Stan"

                                                            Stan stan = new Stan();
                                                            stan.Conn = conn;
                                                            stan.Transaction = trans;
                                                            stan.St_magid = magazyn.Default(conn, trans);
                                                            stan.St_stan = 0;
                                                            stan.St_stanmax = 0;
                                                            stan.St_stanmin = 0;
                                                            stan.St_stanrez = 0;
                                                            stan.St_towid = produkt.Tw_id;

                                                            if (stan.Dodaj() && !blad) blad = false;
                                                            else
                                                            {
                                                                blad = true;
                                                                Blad = "Produkt wymaga uzupe³nienia - " + row.ToString() + " : " + stan.ErrMsg;
                                                            }

                                                            #endregion "Stan"

                                                            #region "Cena"

                                                            Ceny ceny = new Ceny();
                                                            ceny.Transaction = trans;
                                                            ceny.Conn = conn;
                                                            ceny.Tc_id = subiekt_api.sys.Identity("tw__Cena", conn, trans);
                                                            ceny.Tc_idtowar = produkt.Tw_id;
                                                            ceny.Tc_cenabrutto0 = lines.Cena * Convert.ToDecimal(1 + (lines.VAT / 100));
                                                            ceny.Tc_cenabrutto1 = lines.Cena * Convert.ToDecimal(1 + (lines.VAT / 100));
                                                            ceny.Tc_cenanetto0 = lines.Cena;
                                                            ceny.Tc_cenanetto1 = lines.Cena;
                                                            ceny.Tc_idwaluta0 = "PLN";
                                                            ceny.Tc_idwaluta1 = "PLN";
                                                            ceny.Tc_kurswaluty1 = 1;
                                                            ceny.Tc_marza1 = 10;

                                                            if (ceny.Dodaj() && !blad) blad = false;
                                                            else
                                                            {
                                                                blad = true;
                                                                Blad = "Produkt wymaga uzupe³nienia Ceny - " + row.ToString() + " : " + ceny.ErrMsg;
                                                            }

                                                            #endregion "Cena"
                                                        }
                                                        // Both Ob_DokId and Ob_DokHanId point at the
                                                        // document created above, tying each line to its
                                                        // header.
                                                        lin.Ob_DokId = dok.Dok_Id;
                                                        lin.Ob_Id = subiekt_api.sys.Identity("dok__Linia", conn, trans);
                                                        lin.Ob_Znak = 1;

                                                        lin.Ob_DokHanId = dok.Dok_Id;
                                                        lin.Ob_TowId = id;
                                                        if (lines.Symbol == "USLUGA")
                                                            lin.Ob_TowRodzaj = 2;
                                                        else
                                                            lin.Ob_TowRodzaj = 1;
                                                        // row numbers the lines of one document 1, 2, 3 and
                                                        // so on; it is reset to 1 after each header, and the
                                                        // trade and warehouse positions both use the same
                                                        // number.
                                                        lin.Ob_DokHanLp = row;
                                                        lin.Ob_DokMagLp = row;
                                                        lin.Ob_Ilosc = lines.Ilosc;
                                                        lin.Ob_IloscMag = lines.Ilosc;
                                                        lin.Ob_Jm = "szt.";
                                                        lin.Ob_NumerSeryjny = lines.SN;
                                                        lin.Ob_CenaNetto = lines.Cena;
                                                        lin.Ob_CenaBrutto = lines.CenaBrutto;
                                                        lin.Ob_CenaWaluta = lines.Cena;
                                                        lin.Ob_Rabat = 0m;
                                                        lin.Ob_WartNetto = lines.Wartosc;
                                                        lin.Ob_WartBrutto = lines.WartoscBrutto;
                                                        // Line VAT is gross minus net, e.g. WartoscBrutto
                                                        // 24.60 and Wartosc 20.00 give 4.60.
                                                        lin.Ob_WartVat = lin.Ob_WartBrutto - lin.Ob_WartNetto;
                                                        lin.Ob_VatId = vatId;
                                                        lin.Ob_VatProc = lines.VAT;
                                                        lin.Ob_MagId = 1;
                                                        if (lin.Dodaj() && !blad) blad = false;
                                                        else
                                                        {
                                                            blad = true;
                                                            Blad = "Wystapi³ b³¹d podczas dodawania pozycji do Faktury, Linia " + row.ToString() + " : " + lin.ErrMsg;
                                                        }
                                                        row++;
                                                    }
                                                }
                                            }
                                        }
                                        // The flag decides the outcome for the whole batch: any
                                        // failure rolls back every document, otherwise all are
                                        // committed.
                                        if (blad)
                                        {
                                            trans.Rollback();
                                            MessageBox.Show(this, "Wyst¹pi³ b³¹d podczas importu dokumentów executeNonQuery() : " + Environment.NewLine + Blad, "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                        else
                                        {
                                            trans.Commit();
                                            MessageBox.Show(this, "Zakoñczono dodawanie dokumentów.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(this, "Nie skonfigurowano programu Ksiêgowej, ustawienia", "Informacja", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                }
                else
                    MessageBox.Show(this, "Aktywacja programu jest nieprawid³owa, skontaktuj siê z producentem programu.", "Problem", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Error during import : " + ex.Message, "Problem", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the platform and company id configured for a shop in the emo configuration
        /// tables. On any error the problem is logged and the partly or fully default object is
        /// returned, so callers always receive an instance.
        /// </summary>
        public aplikacjeFirma GetAplikacja(int _sklep)
        {
            aplikacjeFirma apli = new aplikacjeFirma();
            try
            {
                using (SqlConnection conn = GetConnemoDB())
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        // After opening through GetConnemoDB, the connection is switched to the
                        // database literally named emo before the query runs.
                        conn.ChangeDatabase("emo");
                        using (DataTable dt = new DataTable())
                        {
                            using (SqlCommand blComm = new SqlCommand("SELECT Aplikacja_Nazwa, Firma_Id FROM cfg__Aplikacje, cfg__AplikacjeFirmy WHERE cfg__Aplikacje.Aplikacja_Id=cfg__AplikacjeFirmy.Aplikacja_Id AND Sklep_Id=@Sklep_Id", conn))
                            {
                                blComm.Parameters.Add("@Sklep_Id", SqlDbType.Int).Value = _sklep;
                                using (SqlDataAdapter blAdapter = new SqlDataAdapter(blComm))
                                {
                                    blAdapter.Fill(dt);
                                    // Each row overwrites apli, so with several matching rows the
                                    // last one read decides. WAPRO maps to Inny and is the only
                                    // case that stores Firma_Id (0 when it does not parse);
                                    // Subiekt Nexo maps to Nexo; any other name maps to SubiektGT.
                                    // No rows leaves apli as constructed.
                                    foreach (DataRow row in dt.Rows)
                                    {
                                        int _firma = 0;
                                        int.TryParse(row["Firma_Id"].ToString(), out _firma);
                                        switch (row["Aplikacja_Nazwa"].ToString())
                                        {
                                            case "WAPRO":
                                                apli.Aplikacja = (int)Formatki.ActivePlatform.Inny;
                                                apli.Firma = _firma;
                                                break;

                                            case "Subiekt Nexo":
                                                apli.Aplikacja = (int)Formatki.ActivePlatform.Nexo;
                                                break;

                                            default:
                                                apli.Aplikacja = (int)Formatki.ActivePlatform.SubiektGT;
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        conn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                evLog().WriteEntry("Problem z otwarciem aplikacji : " + ex.Message, EventLogEntryType.Error);
            }
            return apli;
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            DataTable dtHurtt = new DataTable();
            DataTable dtSRP = new DataTable();
            int firma = 0;

            try
            {
                aplikacjeFirma apli = GetAplikacja(SklepId);
                int prog = 0;
                if (apli.Aplikacja == (int)Formatki.ActivePlatform.SubiektGT)
                    prog = 1;
                else if (apli.Aplikacja == (int)Formatki.ActivePlatform.Inny)
                    prog = 3;
                else if (apli.Aplikacja == (int)Formatki.ActivePlatform.Nexo)
                    prog = 2;

                // Fabryka returns the settings reader for the program number; it is then loaded
                // with price levels "1", "3" and "4" into the retail, wholesale and SRP tables
                // handed to the settings form.
                lormeVan.Get.Ustawienia.IUstawienia ust = Fabryka.GetUstawienia(prog);

                ust.IdUstawienia = SklepId;
                ust.IdFirmy = apli.Firma;
                ust.Conn = GetConnERP();
                dt = ust.LadowaniePoziomowCen("1", true, true);
                dtHurtt = ust.LadowaniePoziomowCen("3", true, true);
                dtSRP = ust.LadowaniePoziomowCen("4", true, true);

                firma = apli.Firma;
            }
            catch (Exception)
            {
                // Any failure while reading the platform or price levels still opens the settings
                // form, with company 0 and whatever tables were filled before the exception.
                firma = 0;
            }

            sklep_ustawienia f = new sklep_ustawienia(GetConnStr(Konfiguracja.emoDB), Konfiguracja.emoDB, GetERPDatabase(), SklepId, firma)
            {
                MdiParent = this,
                dtDetal = dt,
                dtHurt = dtHurtt,
                dtSRP = dtSRP,
                uProdukty = uProdukty,
                Tab_Zaokraglij = true,
                App = Konfiguracja.A2C_Soft,
                DBname = Konfiguracja.emoDB,
                uUstawienia = uUstawienia,
                uSMTP = uSMTP,
                Mag_lista = true,
                Nazwa2opis = true,
                StanCena = true,
                StanMini = true,
                PoSymbolu = true,
                NieNaliczajMarzVisible = true
            };
            f.Show();
            // When the settings form closes, Ust_FormClosed takes over its possibly changed shop
            // id.
            f.FormClosed += new FormClosedEventHandler(Ust_FormClosed);
        }

        private void Ust_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The settings form may switch to another shop; its ChangeIdUstawienia becomes the new
            // SklepId as given, and every settings object is rebuilt for that shop.
            sklep_ustawienia sa = ((sklep_ustawienia)(sender));
            SklepId = sa.ChangeIdUstawienia;
            OdpalUstawienia();
        }

        private void obrazkiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            sklep_zdjecia sk = new sklep_zdjecia
            {
                uObrazki = uObrazki,
                MdiParent = this
            };
            sk.Show();
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            // Opens the automated login form for the current shop, with the emo connection string
            // and the application and database names.
            aut_logowanie2 f = new aut_logowanie2(Konfiguracja.A2C_Soft, Konfiguracja.emoDB,
                GetConnStr(Konfiguracja.emoDB), "11E0A1FC-3932-4169-96FF-23ADF8424E4C", SklepId)
            {
                MdiParent = this
            };
            f.Show();
        }

        private void zadaniaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mellaZo.Formatki.Automat.TaskScheduler tsForm = new mellaZo.Formatki.Automat.TaskScheduler();
            tsForm.MdiParent = this;
            tsForm.IdUstawienia = SklepId;
            tsForm.evLog = evLog();
            tsForm.SklepId = SklepId;
            tsForm.uProdukty = uProdukty;
            // The scheduler gets the ERP connection string built with TimeOut 10 and the emo one;
            // the shop display name is looked up through the emo string.
            tsForm.ConnStr = GetConnStr(10);
            tsForm.ConnStrEmo = GetConnStr(Konfiguracja.emoDB);
            tsForm.NazwaUstawienia = emoToolKit.objekty.baza.sklepy.GetName(SklepId, tsForm.ConnStrEmo);
            tsForm.Show();
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            new Formatki.o_wersja
            {
                MdiParent = this
            }.Show();
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            firma_licencja f = new emoToolKit.formatki.firma_licencja();
            // Soft_ID 3 is the same constant that this class passes to licencje.GetDate,
            // GetVersion, GetWebserwis2 and GetInstall. The processor id from GetInfo.GetCPUId is
            // passed as the user key.
            f.Soft_ID = 3;
            f.uLicencja = uLicencja;
            f.uWebserwis = uWebserwis;
            f.MdiParent = this;
            f.UserKey = emoToolKit.objekty.GetInfo.GetCPUId();
            f.Show();
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            firma_kontakt f = new firma_kontakt
            {
                MdiParent = this
            };
            f.Show();
        }

        private void pomocToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens Help.chm directly, unlike the F1 binding set up in Main_Load, which targets
            // its index.html topic.
            Help.ShowHelp(this, "Help.chm");
        }

        #endregion "ZDARZENIA"

        #region "PARAMETRY"

        /// <summary>
        /// Reads the command line in three passes. The first stores connection overrides, then the
        /// default shop is loaded; only with a working connection and no first run do the second
        /// pass (prefix arguments) and third pass (exact switches) run, followed by building the
        /// settings objects and, when requested, starting the unattended worker.
        /// </summary>
        private void OdpalParametry(string[] arg)
        {
            zamknij = false;
            typDystrybutora = 0;
            obrazkiAktualizacja = 0;
            typAktualizacji = 2;
            typPliku = 0;

            foreach (string par in arg)
            {
                // Each argument is matched with Contains, so the option key may appear anywhere in
                // it, and only the first matching key in this else-if chain applies. The value is
                // the text after the first '='; Split('=')[1] stops at a second '=', and an
                // argument with no '=' throws here outside any try.
                if (par.Contains(DbConfigParameters.kOption_User4))
                {
                    DbConfigParameters.cmdUser = par.Split('=')[1];
                }
                else if (par.Contains(DbConfigParameters.kOption_Pwd4))
                {
                    // The password split is limited to two parts, so a password containing '='
                    // stays whole: key=x=y gives x=y. Setting a password also turns cmdIsAuth off.
                    var p = par.Split(new[] { '=' }, 2);
                    DbConfigParameters.cmdIsAuth = false;
                    DbConfigParameters.cmdPwd = p[1];
                }
                else if (par.Contains(DbConfigParameters.kOption_DB4))
                {
                    DbConfigParameters.cmdDatabase = par.Split('=')[1];
                }
                else if (par.Contains(DbConfigParameters.kOption_Server4))
                {
                    DbConfigParameters.cmdServer = par.Split('=')[1];
                }
                else if (par.Contains(DbConfigParameters.kOption_IsAuth4))
                {
                    // Turning on integrated authentication clears the user and password set by
                    // earlier arguments; Convert.ToBoolean accepts true or false in any letter
                    // case and throws on other text.
                    DbConfigParameters.cmdIsAuth = Convert.ToBoolean(par.Split('=')[1]);
                    DbConfigParameters.cmdUser = null;
                    DbConfigParameters.cmdPwd = null;
                }
            }

            // Loads the default shop after the overrides are stored; this call also sets
            // IsConnection, or FirstRun when the database check fails, and those two flags decide
            // whether the remaining passes run.
            SklepId = ZaladujUstawieniaDomyslne();

            if (!FirstRun)
            {
                if (IsConnection)
                {
                    foreach (string par in arg)
                    {
                        // PriceListCB selects a shop by name: for PriceListCB:Sklep A the name is
                        // Sklep A. The name replaces SklepId and SklepKonfiguracja only when its
                        // id in emo is above 0; an argument without ':' throws inside the try and
                        // is logged.
                        if (par.Length > 12 && par.Substring(0, 11) == @"PriceListCB")
                        {
                            try
                            {
                                string name = par.Split(Convert.ToChar(@":"))[1];
                                int id = emoToolKit.objekty.baza.sklepy.GetId(name, GetConnStr(Konfiguracja.emoDB), null);

                                if (id > 0)
                                {
                                    SklepKonfiguracja = name;
                                    SklepId = id;
                                }
                            }
                            catch (Exception myEx)
                            {
                                evLog().WriteEntry(String.Format("B³¹d formatu nadanych parametrów wywo³ania: {0}", myEx.Message), System.Diagnostics.EventLogEntryType.Error);
                            }
                        }
                        else if (par.Length > 13 && par.Substring(0, 12) == @"TypDystrybut")
                        {
                            // For TypDystrybut:Nr5 the text after ':' loses its Nr and parses to
                            // 5. A failed parse leaves typDystrybutora at 0 but still sets
                            // zamknij; an argument without ':' throws before zamknij is set, and
                            // the exception is discarded.
                            string[] param = par.Split(Convert.ToChar(@":"));
                            try
                            {
                                int.TryParse(param[1].Replace("Nr", "").ToString(), out typDystrybutora);
                                zamknij = true;
                            }
                            catch (Exception ex)
                            {
                                string Error = ex.Message;
                            }
                        }
                        else if (par.Length > 5 && par.Substring(0, 5) == @"TXML:")
                        {
                            // TXML:Nr4 gives typPliku 4 in the same way; since the prefix already
                            // contains ':', index 1 is the text after it.
                            string[] param = par.Split(Convert.ToChar(@":"));
                            try
                            {
                                int.TryParse(param[1].Replace("Nr", "").ToString(), out typPliku);
                                zamknij = true;
                            }
                            catch (Exception ex)
                            {
                                string Error = ex.Message;
                            }
                        }
                    }

                    foreach (string par in arg)
                    {
                        uzyteParametry += String.Format("\nParametr : '{0}'", par);
                        // Exact switches are applied after the prefix pass, so a switch such as
                        // cmdXML overrides a TXML: file type wherever it appears; among the
                        // switches, the later argument wins. The program path, which
                        // GetCommandLineArgs returns first, is also recorded in uzyteParametry.
                        switch (par)
                        {
                            case "setImg":
                                aktSklep = true;
                                zamknij = true;
                                break;

                            case "cmdXML":
                                typPliku = 1;
                                break;

                            case "cmdCSV":
                                typPliku = 2;
                                break;

                            case "cmdXHTML":
                                typPliku = 5;
                                break;

                            case "cmdAlleGr":
                                typAktualizacji = 1;
                                zamknij = true;
                                break;

                            case "cmdAllegro":
                                obrazkiAktualizacja = 1;
                                break;

                            case "cmdPozycja":
                                typPliku = 7;
                                break;

                            case "cmdTXML":
                                obrazkiAktualizacja = 0;
                                break;

                            case "cmdOKAZJE":
                                typPliku = 3;
                                break;

                            case "cmdOGOLO":
                                typPliku = 8;
                                break;

                            case "cmdReset":
                                typAktualizacji = 2;
                                zamknij = true;
                                break;

                            case "cmdallegrold33":
                                typAktualizacji = 3;
                                zamknij = true;
                                break;

                            case "cmdallegro2b":
                                obrazkiAktualizacja = 2;
                                break;

                            case "cmdpebkateg":
                                typPliku = 6;
                                break;

                            case "cmdeprice":
                                typPliku = 4;
                                break;

                            // cmdExportToCsvLocal and the next case set the two export flags as an
                            // exclusive pair; when both appear, the later argument decides.
                            case "cmdExportToCsvLocal":
                                EksportTylkoDoPliku = true;
                                EksportTylkoDoPlikuAlternatywa = false;
                                break;

                            case "TylkoTworzyPlikAlt8000b7340cd85f4":
                                EksportTylkoDoPlikuAlternatywa = true;
                                EksportTylkoDoPliku = false;
                                break;
                        }
                    }
                    // The settings objects are built only after a PriceListCB argument may have
                    // replaced SklepId, so they bind to the chosen shop.
                    OdpalUstawienia();

                    // Unattended mode: sqlCmd tells Main_Load to skip its dialogs and workers, the
                    // menu stays disabled, the status strip shows a marquee bar, and
                    // bWaktualizacja runs; its completion handler closes the window.
                    if (zamknij)
                    {
                        sqlCmd = true;
                        menuStrip1.Enabled = false;
                        tSPBar.Style = ProgressBarStyle.Marquee;
                        sSaktualizacja.Visible = true;
                        bWaktualizacja.RunWorkerAsync();
                    }
                }
            }
        }

        #endregion "PARAMETRY"

        #region "Sprawdzanie"

        /// <summary>
        /// The license counts as valid when uLicencja.Data, read as a date, is on or after
        /// licencje.GetDate(3, uLicencja). Any exception, such as an unparsable date or settings
        /// not yet built, gives false.
        /// </summary>
        private bool SprawdzLicencje()
        {
            bool Legal = false;

            try
            {
                if (Convert.ToDateTime(uLicencja.Data) >= licencje.GetDate(3, uLicencja))
                    Legal = true;
            }
            catch
            {
                Legal = false;
            }
            return Legal;
        }

        /// <summary>
        /// Worker body for unattended runs. setImg runs the product export, and any other
        /// unattended run downloads and processes distributor files; both require a valid license,
        /// and the results and errors go to the event log because no dialog is shown.
        /// </summary>
        private void bWaktualizacja_DoWork(object sender, DoWorkEventArgs e)
        {
            Thread.Sleep(1000);
            ac_pliki formatka = null;
            try
            {
                // SklepId 0 means no shop was found: the worker logs and returns, and
                // RunWorkerCompleted still closes the window. Only 0 is checked here; -1 from a
                // failed connection goes on to the license check.
                if (SklepId == 0)
                {
                    evLog().WriteEntry("Brak ustawieñ programu", EventLogEntryType.Error);
                    return;
                }
                if (aktSklep)
                {
                    Reload = true;

                    //Sprawdzanie czy nie brakuje przedluzenia
                    if (SprawdzLicencje())
                    {
                        // The product form is created but never shown; the worker drives it in
                        // this order: settings, data, exclusion dictionary, then export, with the
                        // image mode and update type set just before Eksportuj.
                        Formatki.Cennik.a2c_produkty f = new Formatki.Cennik.a2c_produkty(GetConnStr(), GetConnStr(Konfiguracja.emoDB), false)
                        {
                            Sklep = SklepId,
                            evLog = evLog(),
                            uObrazki = uObrazki,
                            uProdukty = uProdukty,
                            uUstawienia = uUstawienia
                        };
                        bWaktualizacja.ReportProgress(1, Konfiguracja.B03T081);
                        f.Sklep = SklepId;
                        f.AplikacjaId = GetAplikacja(SklepId);
                        f.EksportTylkoDoPliku = EksportTylkoDoPliku;
                        f.EksportTylkoDoPlikuAlternatywa = EksportTylkoDoPlikuAlternatywa;
                        f.GetUstawienia();
                        f.GetDane(null);
                        f.SetDictionaryExclusion(bWaktualizacja);
                        f.AktImgUpdate = obrazkiAktualizacja;
                        f.AktTyp = typAktualizacji;
                        f.Eksportuj(bWaktualizacja);
                    }
                    else
                    {
                        evLog().WriteEntry("Aktywacja programu jest nieprawid³owa, skontaktuj siê z producentem programu.", EventLogEntryType.Error);
                    }
                }
                else
                {
                    //Sprawdzanie czy nie brakuje przedluzenia
                    if (SprawdzLicencje())
                    {
                        // Distributor run: ac_pliki downloads the files and then processes them,
                        // reporting progress through this worker. A non-empty ErrMsg afterwards
                        // produces an error entry, otherwise an information entry with the
                        // processing and download times, both including the recorded arguments.
                        formatka = new ac_pliki(new MellaZoDystrybutorzyFormCreator());
                        formatka.Soft = Konfiguracja.A2C_Soft;
                        formatka.Dystrybutor = typDystrybutora;
                        formatka.ConnStr = GetConnStr(Konfiguracja.emoDB);
                        formatka.Sklep = SklepId;
                        formatka.TypPliku = typPliku;
                        formatka.uLogowanie = uLogowanie;
                        formatka.uProdukty = uProdukty;

                        bWaktualizacja.ReportProgress(1, Konfiguracja.AktPobieram);
                        formatka.Download(bWaktualizacja);
                        formatka.Przetwarzanie(bWaktualizacja);

                        if (formatka.ErrMsg != string.Empty)
                        {
                            evLog().WriteEntry(string.Format("LogError ...{0}{1}Parametr(y) wywo³ania: {2}", formatka.ErrMsg, Environment.NewLine, uzyteParametry), EventLogEntryType.Error);
                        }
                        else
                        {
                            evLog().WriteEntry(string.Format("LogInfo ...Parametr(y) wywo³ania: {0}{2}Czas pobierania danych i przelicznia cen {1}{2}Czas pobierania plików {3}", new object[]{uzyteParametry, formatka.Czas, Environment.NewLine,
                            formatka.CzasPobierania}), EventLogEntryType.Information);
                        }
                    }
                    else evLog().WriteEntry("Aktywacja programu jest nieprawid³owa, skontaktuj siê z producentem programu.", EventLogEntryType.Error);
                }
            }
            catch (Exception ex)
            {
                evLog().WriteEntry(String.Format("Wyst¹pi³ b³¹d podczas aktualizacji : {0}", ex.Message), EventLogEntryType.Error);
            }
            finally
            {
                formatka = null;
            }
        }

        private void bWaktualizacja_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread; UserState is the text passed to ReportProgress, for example
            // Konfiguracja.AktPobieram, and it is shown in the status label.
            tSSLabel.Text = e.UserState.ToString();
        }

        private void bWaktualizacja_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closing after the worker finishes ends every unattended run, whether it succeeded,
            // failed or returned early.
            this.Close();
        }

        /// <summary>
        /// Zwraca wersjê MSSQL
        /// </summary>
        /// <returns></returns>
        private string GetSQLversion()
        {
            // Returns the full @@version text of the emo server, or a fixed Polish message when
            // the query throws.
            string wynik = string.Empty;
            try
            {
                using (SqlCommand cmdComm = new SqlCommand("SELECT @@version", GetConnemoDB()))
                {
                    wynik = cmdComm.ExecuteScalar().ToString();
                }
            }
            catch
            {
                wynik = "Problem z pobraniem wersji MS SQL";
            }
            return wynik;
        }

        /// <summary>
        /// Startup maintenance run on the bWwersja thread: reports the SQL Server version with the
        /// license request and runs any SQL statements returned, compares the published version
        /// with the assembly version, downloads a newer installer, and refreshes currency rates in
        /// emo.
        /// </summary>
        private void NowaWersja()
        {
            licencje lica;
            try
            {
                // The published version is expected to have at least three dot-separated numbers;
                // fewer parts or non-numeric parts throw at the comparison below, and the outer
                // catch then skips the installer download and the currency-rate update as well.
                wersja = licencje.GetVersion(3, uLicencja);
                string[] Wersja = wersja.Split(Convert.ToChar(@"."));

                Version wersjaAssembly = Assembly.GetExecutingAssembly().GetName().Version;
                this.MyVersion = String.Format(@"{0}.{1}.{2}", wersjaAssembly.Major.ToString(), wersjaAssembly.Minor.ToString(), wersjaAssembly.Build.ToString());

                string SQL = GetSQLversion();
                lica = new licencje(uLicencja);
                lica.Wersja = SQL;
                // The SQL Server version text is sent with the license web-service request; its
                // reply may include a list of SQL statements in lica.SQL to run against the emo
                // database.
                bool fNew = lica.GetWebserwis2(3, 10);
                string Wiadomosc = string.Empty;
                if (lica.SQL != null && lica.SQL.Length > 0)
                {
                    using (SqlConnection conn = GetConnemoDB())
                    {
                        using (SqlTransaction trans = conn.BeginTransaction())
                        {
                            try
                            {
                                // All returned statements run in one transaction, each with a
                                // 180-second timeout; the first failure rolls back the whole batch
                                // and logs the error together with the failing statement kept in
                                // Wiadomosc.
                                foreach (string item in lica.SQL)
                                {
                                    Wiadomosc = String.Format("SQL : {0}{1}", item, Environment.NewLine);
                                    SqlCommand cmd = new SqlCommand(item, conn);
                                    cmd.Transaction = trans;
                                    cmd.CommandTimeout = 180;
                                    cmd.ExecuteNonQuery();
                                }
                                trans.Commit();
                            }
                            catch (Exception e)
                            {
                                trans.Rollback();
                                evLog().WriteEntry(String.Format("B³¹d wykonania zapytania SQL {0}e=>{1}{2}", System.Environment.NewLine, e.Message, Wiadomosc), EventLogEntryType.Error);
                            }
                        }
                    }
                }

                // A newer version is detected field by field. Published 2.5.10 against assembly
                // 2.5.9: majors equal, minors equal, 10 > 9, so it is new. 3.0.0 against 2.5.9
                // passes through the major comparison at every level. 2.5.9 against 2.5.9 and
                // 1.9.9 against 2.5.9 are not new.
                if (Convert.ToInt32(Wersja[0]) >= wersjaAssembly.Major)
                {
                    if (Convert.ToInt32(Wersja[1]) >= wersjaAssembly.Minor || Convert.ToInt32(Wersja[0]) > wersjaAssembly.Major)
                    {
                        if (Convert.ToInt32(Wersja[2]) > wersjaAssembly.Build || Convert.ToInt32(Wersja[1]) > wersjaAssembly.Minor || Convert.ToInt32(Wersja[0]) > wersjaAssembly.Major)
                        {
                            czyNowaWersja = true;
                            emoToolKit.objekty.licencje lictmp = new licencje(uLicencja);
                            lictmp.Wersja = wersja;
                            // The download happens only when no installer path is stored yet, so a
                            // pending installer is not fetched again at every start.
                            if (uInstall.Sciezka == String.Empty)
                            {
                                string url = lictmp.GetInstall(3);
                                string safeFilename = Path.GetTempFileName();
                                WebClient Client = new WebClient();
                                Client.DownloadFile(url, safeFilename);
                                // The archive is unpacked into a new folder under the temp path
                                // named from the current tick count, so repeated downloads do not
                                // share a folder.
                                string safeDestination = Path.GetTempPath() + DateTime.Now.Ticks.ToString() + ".a2sTmp";
                                emoToolKit.objekty.rozpakuj.Rozpakuj(safeDestination, safeFilename);

                                string[] dir = Directory.GetFiles(safeDestination);
                                foreach (var item in dir)
                                {
                                    // The files go into a folder named after the new version under
                                    // the application folder; existing files there are kept. Any
                                    // .exe file becomes the stored installer path used by the
                                    // constructor and Main_FormClosing, and with several .exe
                                    // files the last one enumerated wins.
                                    string katalog = Application.StartupPath + "\\" + wersja;
                                    if (!Directory.Exists(katalog))
                                    {
                                        Directory.CreateDirectory(katalog);
                                    }
                                    FileInfo f = new FileInfo(item);
                                    string destPlik = katalog + "\\" + f.Name;
                                    if (f.Extension == ".exe")
                                    {
                                        uInstall.Sciezka = destPlik;
                                    }
                                    if (!File.Exists(destPlik))
                                    {
                                        File.Copy(item, destPlik);
                                    }
                                }
                            }
                        }
                    }
                }

                using (SqlConnection conn = new SqlConnection(GetConnStr(Konfiguracja.emoDB)))
                {
                    conn.Open();
                    if (conn.State == ConnectionState.Open)
                    {
                        // kurs.GetKursy(null) supplies the current rates; one kurs action object
                        // is reused and its fields are overwritten for each currency, and a failed
                        // insert is logged before the loop moves on to the next currency.
                        List<kurs.waluty> kursy = kurs.GetKursy(null);
                        emoToolKit.objekty.baza.action.kurs komendy = new emoToolKit.objekty.baza.action.kurs(conn);
                        foreach (var item in kursy)
                        {
                            komendy.Nazwa = item.Nazwa;
                            komendy.ISO = item.ISO;
                            komendy.Kurs_sredni = item.Kurs;
                            komendy.Przelicznik = item.Przelicznik;
                            if (!komendy.Dodaj())
                            {
                                using (EventLogHelper EvLog = this.evLog())
                                {
                                    EvLog.WriteEntry("B³¹d podczas pobierania kursów : " + komendy.ErrMsg, System.Diagnostics.EventLogEntryType.Error);
                                }
                            }
                        }
                        conn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the steps above ends the method here without a log entry;
                // lica is cleared in finally.
                string myError = ex.Message;
            }
            finally
            {
                lica = null;
            }
        }

        /// <summary>
        /// Asks emo, through the stored procedure named in Konfiguracja.A2C_FN_Ustawienia, whether
        /// the settings entry for this application exists. The bit parameter goes in as false and
        /// is read back, and a value that is not a boolean, e.g. DBNull, leaves the result false.
        /// Errors are logged and also give false.
        /// </summary>
        private bool SprawdzanieUstawienia()
        {
            bool Dobrze = false;
            try
            {
                using (SqlCommand cmd = new SqlCommand(Konfiguracja.A2C_FN_Ustawienia, GetConnemoDB()))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add(Konfiguracja.A2C_FN_Ustawienia_P, SqlDbType.Bit).Value = false;
                    cmd.Parameters[Konfiguracja.A2C_FN_Ustawienia_P].Direction = ParameterDirection.InputOutput;
                    cmd.ExecuteNonQuery();
                    bool.TryParse(cmd.Parameters[Konfiguracja.A2C_FN_Ustawienia_P].Value.ToString(), out Dobrze);
                }
            }
            catch (Exception ex)
            {
                evLog().WriteEntry(String.Format("Wyst¹pi³ b³¹d podczas sprawdzania ustawieñ : {0}", ex.Message), EventLogEntryType.Error);
            }
            return Dobrze;
        }

        private bool SprawdzanieBazy()
        {
            bool Dobrze = false;
            int counted = 0;
            try
            {
                using (SqlConnection conn = new SqlConnection(GetConnStr(10)))
                {
                    conn.Open();
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        using (SqlCommand cmd = new SqlCommand("exec @Count = A2WCB_Error @Count OUTPUT select @Count as 'IsServer'", conn))
                        {
                            cmd.CommandType = System.Data.CommandType.Text;
                            cmd.Parameters.Add("@Count", SqlDbType.NVarChar, 50).Value = "SERVER";
                            int.TryParse(cmd.ExecuteScalar().ToString(), out counted);
                        }
                        if (counted > 0) Dobrze = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors here go straight to the Windows Application event log under the source
                // Konfiguracja.A2C_Soft, not through evLog.
                using (System.Diagnostics.EventLog myEventLog = new System.Diagnostics.EventLog())
                {
                    myEventLog.Log = "Application";
                    myEventLog.Source = Konfiguracja.A2C_Soft;
                    myEventLog.WriteEntry(String.Format("Wyst¹pi³ b³¹d podczas pobierania ustawieñ pocz¹tkowych : {0}", ex.Message), EventLogEntryType.Error);
                }
            }
            return Dobrze;
        }

        /// <summary>
        /// Sprawdza domyœlne ustawienia weryfikuje pocz¹tkow¹ konfiguracjê.
        /// </summary>
        /// <returns></returns>
        private int ZaladujUstawieniaDomyslne()
        {
            // Picks the shop to work with and sets the connection flags. Outcomes: an id from emo
            // when the ERP check passes; 0 with FirstRun set when the check fails; 0 when no shop
            // exists; -1 with IsConnection false when opening a connection throws.
            int Zwrot = 0;
            try
            {
                using (SqlConnection conn = new SqlConnection(GetConnStr(10)))
                {
                    conn.Open();
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        // SprawdzanieBazy opens its own ERP connection; conn here only proves that
                        // the server can be reached before the check.
                        if (SprawdzanieBazy())
                        {
                            using (SqlConnection conn2 = new SqlConnection(GetConnStr(Konfiguracja.emoDB, 10)))
                            {
                                conn2.Open();
                                if (conn2.State == System.Data.ConnectionState.Open)
                                {
                                    IsConnection = true;
                                    // The default shop is preferred; when GetDefault gives an id
                                    // below 1, the first shop and its name are used instead, e.g.
                                    // no default but a shop with id 4 gives 4.
                                    Zwrot = emoToolKit.objekty.baza.sklepy.GetDefault(conn2, null);
                                    if (Zwrot < 1)
                                    {
                                        Zwrot = emoToolKit.objekty.baza.sklepy.GetFirst(conn2, null);
                                        SklepKonfiguracja = emoToolKit.objekty.baza.sklepy.GetFirstName(conn2, null);
                                    }
                                    else
                                    {
                                        SklepKonfiguracja = emoToolKit.objekty.baza.sklepy.GetDefaultName(conn2);
                                    }
                                    conn2.Close();
                                }
                            }
                        }
                        else
                        {
                            // A failed database check marks a first run and leaves IsConnection
                            // unchanged, which makes the constructor and OdpalParametry skip
                            // argument handling and the settings objects.
                            FirstRun = true;
                        }
                    }
                }
            }
            catch
            {
                Zwrot = -1;
                IsConnection = false;
            }
            return Zwrot;
        }

        #endregion "Sprawdzanie"

        #region "BW metody pomocnicze"

        /// <summary>
        /// Runs after the window loads: data.Install installs or updates the emo database for the
        /// contextType from the application settings, the two checks are refreshed, and NowaWersja
        /// is called last.
        /// </summary>
        private void bWwersja_DoWork(object sender, DoWorkEventArgs e)
        {
            string stos = String.Empty;
            data dana = new data(GetConnStr(Konfiguracja.emoDB));
            {
                dana.App = Konfiguracja.A2C_Soft;
                dana.Install(ConfigurationManager.AppSettings["contextType"].ToString(), Konfiguracja.emoDB);
                if (dana.ErrMsg != string.Empty)
                {
                    stos = dana.ErrMsg;
                }
                else
                {
                    // On a first install the default shop and settings are reloaded; the returned
                    // shop id is not assigned here, so SklepId keeps its value while IsConnection
                    // and SklepKonfiguracja are refreshed.
                    if (dana.FirstInstall)
                    {
                        ZaladujUstawieniaDomyslne();
                        OdpalUstawienia();
                    }
                }
                // After a first install both checks are taken as passed without querying;
                // otherwise each is read from the database.
                if (dana.FirstInstall)
                {
                    checkDataBase = true;
                    checkUstawienia = true;
                }
                else
                {
                    checkDataBase = SprawdzanieBazy();
                    checkUstawienia = SprawdzanieUstawienia();
                }
                NowaWersja();
            }
        }

        private void bWwersja_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (czyNowaWersja)
                MessageBox.Show(this, String.Format(@"Jest dostêpna nowa wersja programu {0} , zainstalowano wersjê obecn¹ : {1}, zamknij program aby aktualizowaæ wersjê.", wersja, MyVersion), @"Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Appends the running version and shop name to the title, e.g. a title T becomes T
            // 2.5.9 | Sklep A.
            this.Text = this.Text + String.Format(@" {0} | {1}", MyVersion, SklepKonfiguracja);
        }

        #endregion "BW metody pomocnicze"

        #region "Ustawienia"

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // The license is checked before the connection flag; when either fails, the message
            // names a missing connection first and otherwise the activation problem.
            if (SprawdzLicencje() && IsConnection)
            {
                if (SklepId > 0)
                {
                    ac_pliki f = new ac_pliki(new MellaZoDystrybutorzyFormCreator())
                    {
                        Soft = Konfiguracja.A2C_Soft,
                        ConnStr = GetConnStr(Konfiguracja.emoDB),
                        uLogowanie = uLogowanie,
                        uProdukty = uProdukty,
                        Sklep = SklepId,
                        MdiParent = this
                    };
                    f.Show();
                }
                else
                {
                    MessageBox.Show(this, "Bark zadeklarowanego sklepu.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                if (!IsConnection)
                {
                    MessageBox.Show("Nie skonfigurowano programu, uzupe³nij prawid³owe po³¹czenie.", "Konfiguracja", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show("Aktywacja programu jest nieprawid³owa, skontaktuj siê z producentem programu.", "Problem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void polaczenieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ApplicationParameters appConfig = new ApplicationParameters
            {
                AppName = Konfiguracja.A2C_Soft,
                DB = "master",
                dbMultiple = "emo",
                IdUstawienia = SklepId,
                BazaEmo = "emo",
                DBName = "emo"
            };
            DbConfigParameters dbConfigPar = new DbConfigParameters();
            IDbConnectionConfigurationParameters dbConfigParDef = new DbConfigParametersDefault();

            DbConnectionConfiguration dbConnectionConfiguration = new DbConnectionConfiguration(dbConfigPar, dbConfigParDef, appConfig);
            // Opens the connection settings form; when it closes, FormMssql_FormClosed reloads the
            // default shop and the settings objects, so a changed server or database takes effect
            // at once.
            dbConfig form = new dbConfig(dbConnectionConfiguration, appConfig, dbConfigPar, uProdukty, true) { MdiParent = this };
            form.Show();
            form.FormClosed += new FormClosedEventHandler(FormMssql_FormClosed);
        }

        private void FormMssql_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The shop chosen by ZaladujUstawieniaDomyslne replaces SklepId even when it is 0 or
            // -1, and the settings objects are rebuilt for that value.
            SklepId = ZaladujUstawieniaDomyslne();
            OdpalUstawienia();
        }

        private void marzeToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (SklepId > 0)
            {
                // The margins form receives an open emo connection from GetConnemoDB rather than a
                // connection string.
                mellaZo.Formatki.Cennik.a2c_marze f = new Formatki.Cennik.a2c_marze(GetConnemoDB())
                {
                    sklep = SklepId,
                    MdiParent = this
                };
                f.Show();
            }
            else
            {
                MessageBox.Show(this, "Bark zadeklarowanego sklepu.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion "Ustawienia"

        #region "Cennik"

        private void kategorieToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // Same gate as the files menu: license, then connection, then a shop id above 0,
            // before the category form opens with both connection strings.
            if (SprawdzLicencje() && IsConnection)
            {
                if (SklepId > 0)
                {
                    mellaZo.Formatki.Cennik.a2c_kategoria f = new Formatki.Cennik.a2c_kategoria(GetConnStr(),
                        GetConnStr(Konfiguracja.emoDB))
                    {
                        sklep = SklepId,
                        uUstawienia = uUstawienia,
                        MdiParent = this
                    };
                    f.Show();
                }
                else
                {
                    MessageBox.Show(this, "Bark zadeklarowanego sklepu.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                if (!IsConnection)
                {
                    MessageBox.Show("Nie skonfigurowano programu, uzupe³nij prawid³owe po³¹czenie.", "Konfiguracja", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show("Aktywacja programu jest nieprawid³owa, skontaktuj siê z producentem programu.", "Problem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void błędyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The errors form needs no shop and receives an open emo connection.
            mellaZo.Formatki.Cennik.a2c_error f = new Formatki.Cennik.a2c_error(GetConnemoDB())
            {
                MdiParent = this
            };
            f.Show();
        }

        private void komunikatyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mellaZo.Formatki.Cennik.a2c_message f = new Formatki.Cennik.a2c_message(GetConnemoDB())
            {
                MdiParent = this
            };
            f.Show();
        }

        private void parametryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Parameters, producers and the exclusion dictionary all require a shop id above 0 but
            // no license check.
            if (SklepId > 0)
            {
                mellaZo.Formatki.Cennik.a2c_parametry f = new Formatki.Cennik.a2c_parametry(GetConnStr(Konfiguracja.emoDB))
                {
                    sklep = SklepId,
                    MdiParent = this
                };
                f.Show();
            }
            else
            {
                MessageBox.Show(this, "Bark zadeklarowanego sklepu.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (SklepId > 0)
            {
                mellaZo.Formatki.Cennik.a2c_producent f = new Formatki.Cennik.a2c_producent(GetConnemoDB())
                {
                    sklep = SklepId,
                    MdiParent = this
                };
                f.Show();
            }
            else
            {
                MessageBox.Show(this, "Bark zadeklarowanego sklepu.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void słowikWykluczeńToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SklepId > 0)
            {
                mellaZo.Formatki.Cennik.a2c_slownik f = new Formatki.Cennik.a2c_slownik(GetConnemoDB())
                {
                    sklep = SklepId,
                    MdiParent = this
                };
                f.Show();
            }
            else
            {
                MessageBox.Show(this, "Bark zadeklarowanego sklepu.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void produktyToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            if (SprawdzLicencje() && IsConnection)
            {
                if (SklepId > 0)
                {
                    // Opens the interactive product form, passing true as the third constructor
                    // argument where the unattended export passes false, together with the
                    // settings objects and a log helper.
                    mellaZo.Formatki.Cennik.a2c_produkty f = new Formatki.Cennik.a2c_produkty(GetConnStr(),
                        GetConnStr(Konfiguracja.emoDB), true)
                    {
                        Sklep = SklepId,
                        uProdukty = uProdukty,
                        uUstawienia = uUstawienia,
                        uObrazki = uObrazki,
                        MdiParent = this,
                        evLog = evLog()
                    };
                    f.Show();
                }
                else
                {
                    MessageBox.Show(this, "Bark zadeklarowanego sklepu.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                if (!IsConnection)
                {
                    MessageBox.Show("Nie skonfigurowano programu, uzupe³nij prawid³owe po³¹czenie.", "Konfiguracja", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show("Aktywacja programu jest nieprawid³owa, skontaktuj siê z producentem programu.", "Problem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Sets every MDI child to the Normal window state; the maintenance handlers call it before
        /// opening their own forms.
        /// </summary>
        private void Minimalizuj()
        {
            foreach (Form child in this.MdiChildren)
            {
                child.WindowState = FormWindowState.Normal;
            }
        }

        #endregion "Cennik"

        #region "Webserwis"

        private void kopiaBazyDanychToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Minimalizuj();
            // The backup form works on the ERP connection string and receives the emo database
            // name separately.
            ins_backup ins = new ins_backup(GetConnStr())
            {
                MdiParent = this,
                evLog = evLog(),
                EmoBaza = Konfiguracja.emoDB,
                App = Konfiguracja.A2C_Soft
            };
            ins.Show();
        }

        private void odtworzenieBazyDanychToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Minimalizuj();
            ins_restore ins = new ins_restore(GetConnStr())
            {
                MdiParent = this,
                evLog = evLog(),
                EmoBaza = Konfiguracja.emoDB,
                Mssql = Konfiguracja.MasterDB,
                App = Konfiguracja.A2C_Soft
            };
            ins.Show();
            // A restore can replace the settings database, so FRest_FormClosed reloads the shop
            // and settings after the restore form closes.
            ins.FormClosed += new FormClosedEventHandler(FRest_FormClosed);
        }

        private void FRest_FormClosed(object sender, FormClosedEventArgs e)
        {
            SklepId = ZaladujUstawieniaDomyslne();
            OdpalUstawienia();
        }

        private void kompaktowanieBazyDanychToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Minimalizuj();
            ins_kompaktowanie ins = new ins_kompaktowanie(GetConnStr())
            {
                MdiParent = this,
                evLog = evLog(),
                EmoBaza = Konfiguracja.emoDB,
                App = Konfiguracja.A2C_Soft
            };
            ins.Show();
        }

        #endregion "Webserwis"

        #region "Akcje na temat. logów"

        /// <summary>
        /// Deletes adm__Logi rows older than five days counted from now: run at noon on day 10,
        /// rows added before noon on day 5 are removed. The command timeout is 6000 seconds, and
        /// errors are logged.
        /// </summary>
        private void akcjaStareLogi()
        {
            try
            {
                using (SqlCommand cmd = new SqlCommand("DELETE FROM adm__Logi WHERE Data_Dodania<@Data", GetConnemoDB()))
                {
                    cmd.CommandTimeout = 6000;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Parameters.Add("@Data", SqlDbType.DateTime).Value = DateTime.Now.AddDays(-5);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                evLog().WriteEntry(String.Format("Wyst¹pi³ b³¹d podczas usuwania starych logów z bazy : {0}", ex.Message), EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Deletes files matching *.a2sTmp directly in the temp folder when they were last accessed
        /// more than two hours ago: accessed at 10:00 and checked at 12:30, 12:00 &lt; 12:30, so
        /// the file is deleted. A file that cannot be deleted is skipped, and the method returns
        /// nothing.
        /// </summary>
        private static void UsuwanieTempow()
        {
            string plik = String.Empty;
            int zliczanie = 0;
            int blad = 0;
            int usuniete = 0;
            int dzisiejsze = 0;
            foreach (string d in Directory.GetFiles(Path.GetTempPath().ToString(), "*.a2sTmp"))
            {
                zliczanie++;
                if (File.Exists(d))
                {
                    var fileInfo = new FileInfo(d);
                    if (fileInfo.LastAccessTime.AddHours(2) < DateTime.Now)
                    {
                        try
                        {
                            File.Delete(d);
                            usuniete++;
                        }
                        catch (Exception ex)
                        {
                            plik = ex.Message;

                            blad++;
                        }
                    }
                    else
                    {
                        dzisiejsze++;
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread started in Main_Load: first the old-log deletion, then the
        /// temp-file cleanup.
        /// </summary>
        private void bWtemp_DoWork(object sender, DoWorkEventArgs e)
        {
            akcjaStareLogi();

            UsuwanieTempow();
        }

        /// <summary>
        /// Runs the stored procedure A2CW_Vat on the emo database with a 600-second timeout and
        /// logs any failure.
        /// </summary>
        private void akcjaNowyVAT()
        {
            try
            {
                using (SqlCommand cmd = new SqlCommand("A2CW_Vat", GetConnemoDB()))
                {
                    cmd.CommandTimeout = 600;
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                evLog().WriteEntry(String.Format("Wyst¹pi³ b³¹d podczas aktualizacji ustawieñ procentów przeliczenia stawek : {0}", ex.Message), EventLogEntryType.Error);
            }
        }

        private void bWtemp_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        #endregion "Akcje na temat. logów"

        /// <summary>
        /// With a valid license, opens the drop-shipping orders form using an open emo connection
        /// and the license user and password; otherwise shows a permissions warning.
        /// </summary>
        private void zamowieniaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SprawdzLicencje())
            {
                mellaZo.Formatki.DropShipping.mellazo_dropshipping drop = new Formatki.DropShipping.mellazo_dropshipping(GetConnemoDB(), uLicencja.User, uLicencja.Pwd, SklepId)
                {
                    IdUstawienia = SklepId,
                    uProdukty = uProdukty
                };
                drop.MdiParent = this;
                drop.Show();
            }
            else
            {
                MessageBox.Show("Brak uprawnieñ do u¿ycia tej funkcji.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #region "Designer"

        /// <summary>
        /// Designer container holding components such as nIakt; it is disposed together with the
        /// form in Dispose.
        /// </summary>
        private IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem sGTToolStripMenuItem;
        private ToolStripMenuItem oProgramieToolStripMenuItem;
        private BackgroundWorker bWwersja;
        private ToolStripMenuItem automatToolStripMenuItem;
        private ToolStripMenuItem zadaniaToolStripMenuItem;
        private NotifyIcon nIakt;
        private ToolStripMenuItem cennikToolStripMenuItem;
        private ToolStripMenuItem błędyToolStripMenuItem;
        private ToolStripMenuItem kategorieToolStripMenuItem4;
        private ToolStripMenuItem komunikatyToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem marzeToolStripMenuItem2;
        private ToolStripMenuItem parametryToolStripMenuItem;
        private ToolStripMenuItem polaczenieToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem produktyToolStripMenuItem5;
        private ToolStripMenuItem słowikWykluczeńToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem obrazkiToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem dokumentyToolStripMenuItem;
        private ToolStripMenuItem TSMIdystrybutorzy;
        private BackgroundWorker bWaktualizacja;
        private StatusStrip sSaktualizacja;
        private ToolStripProgressBar tSPBar;
        private ToolStripStatusLabel tSSLabel;
        private ToolStripMenuItem tsmiDokFZ;
        private ToolStripMenuItem tsmiDokZdD;
        private BackgroundWorker bWtemp;
        private ToolStripMenuItem pomocToolStripMenuItem;
        private ToolStripMenuItem webserwisToolStripMenuItem;
        private ToolStripMenuItem kopiaBazyDanychToolStripMenuItem;
        private ToolStripMenuItem odtworzenieBazyDanychToolStripMenuItem;
        private ToolStripMenuItem kompaktowanieBazyDanychToolStripMenuItem;
        private ToolStripMenuItem dropShippingToolStripMenuItem;
        private ToolStripMenuItem zamowieniaToolStripMenuItem;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a maximized MDI container with six top menus and a hidden status strip.
        /// The Dokumenty submenu and the DropShipping menu are created hidden, both document items
        /// share fakturaToolStripMenuItem_Click, and only bWaktualizacja and bWtemp report
        /// progress.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.cennikToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.błędyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIdystrybutorzy = new System.Windows.Forms.ToolStripMenuItem();
            this.kategorieToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.komunikatyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.marzeToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.parametryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.polaczenieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.produktyToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.słowikWykluczeńToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dokumentyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDokFZ = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDokZdD = new System.Windows.Forms.ToolStripMenuItem();
            this.sGTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.obrazkiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.automatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.zadaniaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dropShippingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zamowieniaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webserwisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kopiaBazyDanychToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odtworzenieBazyDanychToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kompaktowanieBazyDanychToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oProgramieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.pomocToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bWwersja = new System.ComponentModel.BackgroundWorker();
            this.nIakt = new System.Windows.Forms.NotifyIcon(this.components);
            this.bWaktualizacja = new System.ComponentModel.BackgroundWorker();
            this.sSaktualizacja = new System.Windows.Forms.StatusStrip();
            this.tSPBar = new System.Windows.Forms.ToolStripProgressBar();
            this.tSSLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.bWtemp = new System.ComponentModel.BackgroundWorker();
            this.menuStrip1.SuspendLayout();
            this.sSaktualizacja.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cennikToolStripMenuItem,
            this.sGTToolStripMenuItem,
            this.automatToolStripMenuItem,
            this.dropShippingToolStripMenuItem,
            this.webserwisToolStripMenuItem,
            this.oProgramieToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(797, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // cennikToolStripMenuItem
            // 
            this.cennikToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.błędyToolStripMenuItem,
            this.TSMIdystrybutorzy,
            this.kategorieToolStripMenuItem4,
            this.komunikatyToolStripMenuItem,
            this.toolStripMenuItem2,
            this.marzeToolStripMenuItem2,
            this.parametryToolStripMenuItem,
            this.polaczenieToolStripMenuItem,
            this.toolStripMenuItem1,
            this.produktyToolStripMenuItem5,
            this.słowikWykluczeńToolStripMenuItem,
            this.dokumentyToolStripMenuItem});
            this.cennikToolStripMenuItem.Name = "cennikToolStripMenuItem";
            this.cennikToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.cennikToolStripMenuItem.Text = "Cennik";
            // 
            // błędyToolStripMenuItem
            // 
            this.błędyToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("błędyToolStripMenuItem.Image")));
            this.błędyToolStripMenuItem.Name = "błędyToolStripMenuItem";
            this.błędyToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.błędyToolStripMenuItem.Text = "Błędy";
            this.błędyToolStripMenuItem.Click += new System.EventHandler(this.błędyToolStripMenuItem_Click);
            // 
            // TSMIdystrybutorzy
            // 
            this.TSMIdystrybutorzy.Image = ((System.Drawing.Image)(resources.GetObject("TSMIdystrybutorzy.Image")));
            this.TSMIdystrybutorzy.Name = "TSMIdystrybutorzy";
            this.TSMIdystrybutorzy.Size = new System.Drawing.Size(173, 22);
            this.TSMIdystrybutorzy.Text = "Dystrybutorzy";
            this.TSMIdystrybutorzy.Click += new System.EventHandler(this.TSMIdystrybutorzy_Click);
            // 
            // kategorieToolStripMenuItem4
            // 
            this.kategorieToolStripMenuItem4.Image = ((System.Drawing.Image)(resources.GetObject("kategorieToolStripMenuItem4.Image")));
            this.kategorieToolStripMenuItem4.Name = "kategorieToolStripMenuItem4";
            this.kategorieToolStripMenuItem4.Size = new System.Drawing.Size(173, 22);
            this.kategorieToolStripMenuItem4.Text = "Kategorie";
            this.kategorieToolStripMenuItem4.Click += new System.EventHandler(this.kategorieToolStripMenuItem4_Click);
            // 
            // komunikatyToolStripMenuItem
            // 
            this.komunikatyToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("komunikatyToolStripMenuItem.Image")));
            this.komunikatyToolStripMenuItem.Name = "komunikatyToolStripMenuItem";
            this.komunikatyToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.komunikatyToolStripMenuItem.Text = "Komunikaty";
            this.komunikatyToolStripMenuItem.Click += new System.EventHandler(this.komunikatyToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem2.Image")));
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(173, 22);
            this.toolStripMenuItem2.Text = "Pliki";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // marzeToolStripMenuItem2
            // 
            this.marzeToolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("marzeToolStripMenuItem2.Image")));
            this.marzeToolStripMenuItem2.Name = "marzeToolStripMenuItem2";
            this.marzeToolStripMenuItem2.Size = new System.Drawing.Size(173, 22);
            this.marzeToolStripMenuItem2.Text = "Marże";
            this.marzeToolStripMenuItem2.Click += new System.EventHandler(this.marzeToolStripMenuItem2_Click);
            // 
            // parametryToolStripMenuItem
            // 
            this.parametryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("parametryToolStripMenuItem.Image")));
            this.parametryToolStripMenuItem.Name = "parametryToolStripMenuItem";
            this.parametryToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.parametryToolStripMenuItem.Text = "Parametry";
            this.parametryToolStripMenuItem.Click += new System.EventHandler(this.parametryToolStripMenuItem_Click);
            // 
            // polaczenieToolStripMenuItem
            // 
            this.polaczenieToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("polaczenieToolStripMenuItem.Image")));
            this.polaczenieToolStripMenuItem.Name = "polaczenieToolStripMenuItem";
            this.polaczenieToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.polaczenieToolStripMenuItem.Text = "Połączenie";
            this.polaczenieToolStripMenuItem.Click += new System.EventHandler(this.polaczenieToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(173, 22);
            this.toolStripMenuItem1.Text = "Producenci";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // produktyToolStripMenuItem5
            // 
            this.produktyToolStripMenuItem5.Image = ((System.Drawing.Image)(resources.GetObject("produktyToolStripMenuItem5.Image")));
            this.produktyToolStripMenuItem5.Name = "produktyToolStripMenuItem5";
            this.produktyToolStripMenuItem5.Size = new System.Drawing.Size(173, 22);
            this.produktyToolStripMenuItem5.Text = "Produkty";
            this.produktyToolStripMenuItem5.Click += new System.EventHandler(this.produktyToolStripMenuItem5_Click);
            // 
            // słowikWykluczeńToolStripMenuItem
            // 
            this.słowikWykluczeńToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("słowikWykluczeńToolStripMenuItem.Image")));
            this.słowikWykluczeńToolStripMenuItem.Name = "słowikWykluczeńToolStripMenuItem";
            this.słowikWykluczeńToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.słowikWykluczeńToolStripMenuItem.Text = "Słownik wykluczeń";
            this.słowikWykluczeńToolStripMenuItem.Click += new System.EventHandler(this.słowikWykluczeńToolStripMenuItem_Click);
            // 
            // dokumentyToolStripMenuItem
            // 
            this.dokumentyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiDokFZ,
            this.tsmiDokZdD});
            this.dokumentyToolStripMenuItem.Image = global::mellaZo.Properties.Resources.ac0063_16;
            this.dokumentyToolStripMenuItem.Name = "dokumentyToolStripMenuItem";
            this.dokumentyToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.dokumentyToolStripMenuItem.Text = "Dokumenty";
            this.dokumentyToolStripMenuItem.Visible = false;
            // 
            // tsmiDokFZ
            // 
            this.tsmiDokFZ.Image = ((System.Drawing.Image)(resources.GetObject("tsmiDokFZ.Image")));
            this.tsmiDokFZ.Name = "tsmiDokFZ";
            this.tsmiDokFZ.Size = new System.Drawing.Size(210, 22);
            this.tsmiDokFZ.Text = "Faktura zakupu";
            this.tsmiDokFZ.Click += new System.EventHandler(this.fakturaToolStripMenuItem_Click);
            // 
            // tsmiDokZdD
            // 
            this.tsmiDokZdD.Image = ((System.Drawing.Image)(resources.GetObject("tsmiDokZdD.Image")));
            this.tsmiDokZdD.Name = "tsmiDokZdD";
            this.tsmiDokZdD.Size = new System.Drawing.Size(210, 22);
            this.tsmiDokZdD.Text = "Zamówienie do dostawcy";
            this.tsmiDokZdD.Click += new System.EventHandler(this.fakturaToolStripMenuItem_Click);
            // 
            // sGTToolStripMenuItem
            // 
            this.sGTToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.obrazkiToolStripMenuItem});
            this.sGTToolStripMenuItem.Name = "sGTToolStripMenuItem";
            this.sGTToolStripMenuItem.Size = new System.Drawing.Size(71, 20);
            this.sGTToolStripMenuItem.Text = "Sklep";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem3.Image")));
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(131, 22);
            this.toolStripMenuItem3.Text = "Ustawienia";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // obrazkiToolStripMenuItem
            // 
            this.obrazkiToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("obrazkiToolStripMenuItem.Image")));
            this.obrazkiToolStripMenuItem.Name = "obrazkiToolStripMenuItem";
            this.obrazkiToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.obrazkiToolStripMenuItem.Text = "Obrazki";
            this.obrazkiToolStripMenuItem.Click += new System.EventHandler(this.obrazkiToolStripMenuItem_Click);
            // 
            // automatToolStripMenuItem
            // 
            this.automatToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem7,
            this.zadaniaToolStripMenuItem});
            this.automatToolStripMenuItem.Name = "automatToolStripMenuItem";
            this.automatToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.automatToolStripMenuItem.Text = "Automat";
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem7.Image")));
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(193, 26);
            this.toolStripMenuItem7.Text = "Logowanie";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // zadaniaToolStripMenuItem
            // 
            this.zadaniaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("zadaniaToolStripMenuItem.Image")));
            this.zadaniaToolStripMenuItem.Name = "zadaniaToolStripMenuItem";
            this.zadaniaToolStripMenuItem.Size = new System.Drawing.Size(193, 26);
            this.zadaniaToolStripMenuItem.Text = "Zadania";
            this.zadaniaToolStripMenuItem.Click += new System.EventHandler(this.zadaniaToolStripMenuItem_Click);
            // 
            // dropShippingToolStripMenuItem
            // 
            this.dropShippingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zamowieniaToolStripMenuItem});
            this.dropShippingToolStripMenuItem.Name = "dropShippingToolStripMenuItem";
            this.dropShippingToolStripMenuItem.Size = new System.Drawing.Size(92, 20);
            this.dropShippingToolStripMenuItem.Text = "DropShipping";
            this.dropShippingToolStripMenuItem.Visible = false;
            // 
            // zamowieniaToolStripMenuItem
            // 
            this.zamowieniaToolStripMenuItem.Name = "zamowieniaToolStripMenuItem";
            this.zamowieniaToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.zamowieniaToolStripMenuItem.Text = "Zamówienia";
            this.zamowieniaToolStripMenuItem.Click += new System.EventHandler(this.zamowieniaToolStripMenuItem_Click);
            // 
            // webserwisToolStripMenuItem
            // 
            this.webserwisToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kopiaBazyDanychToolStripMenuItem,
            this.odtworzenieBazyDanychToolStripMenuItem,
            this.kompaktowanieBazyDanychToolStripMenuItem});
            this.webserwisToolStripMenuItem.Name = "webserwisToolStripMenuItem";
            this.webserwisToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.webserwisToolStripMenuItem.Text = "Serwis";
            // 
            // kopiaBazyDanychToolStripMenuItem
            // 
            this.kopiaBazyDanychToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("kopiaBazyDanychToolStripMenuItem.Image")));
            this.kopiaBazyDanychToolStripMenuItem.Name = "kopiaBazyDanychToolStripMenuItem";
            this.kopiaBazyDanychToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.kopiaBazyDanychToolStripMenuItem.Text = "Kopia bazy danych";
            this.kopiaBazyDanychToolStripMenuItem.Click += new System.EventHandler(this.kopiaBazyDanychToolStripMenuItem_Click);
            // 
            // odtworzenieBazyDanychToolStripMenuItem
            // 
            this.odtworzenieBazyDanychToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("odtworzenieBazyDanychToolStripMenuItem.Image")));
            this.odtworzenieBazyDanychToolStripMenuItem.Name = "odtworzenieBazyDanychToolStripMenuItem";
            this.odtworzenieBazyDanychToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.odtworzenieBazyDanychToolStripMenuItem.Text = "Odtworzenie bazy danych";
            this.odtworzenieBazyDanychToolStripMenuItem.Click += new System.EventHandler(this.odtworzenieBazyDanychToolStripMenuItem_Click);
            // 
            // kompaktowanieBazyDanychToolStripMenuItem
            // 
            this.kompaktowanieBazyDanychToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("kompaktowanieBazyDanychToolStripMenuItem.Image")));
            this.kompaktowanieBazyDanychToolStripMenuItem.Name = "kompaktowanieBazyDanychToolStripMenuItem";
            this.kompaktowanieBazyDanychToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.kompaktowanieBazyDanychToolStripMenuItem.Text = "Kompaktowanie bazy danych";
            this.kompaktowanieBazyDanychToolStripMenuItem.Click += new System.EventHandler(this.kompaktowanieBazyDanychToolStripMenuItem_Click);
            // 
            // oProgramieToolStripMenuItem
            // 
            this.oProgramieToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.pomocToolStripMenuItem});
            this.oProgramieToolStripMenuItem.Name = "oProgramieToolStripMenuItem";
            this.oProgramieToolStripMenuItem.Size = new System.Drawing.Size(86, 20);
            this.oProgramieToolStripMenuItem.Text = "O programie";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem4.Image")));
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(117, 22);
            this.toolStripMenuItem4.Text = "Licencja";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem5.Image")));
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(117, 22);
            this.toolStripMenuItem5.Text = "Wersja";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem6.Image")));
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(117, 22);
            this.toolStripMenuItem6.Text = "Kontakt";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // pomocToolStripMenuItem
            // 
            this.pomocToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pomocToolStripMenuItem.Image")));
            this.pomocToolStripMenuItem.Name = "pomocToolStripMenuItem";
            this.pomocToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.pomocToolStripMenuItem.Text = "Pomoc";
            this.pomocToolStripMenuItem.Click += new System.EventHandler(this.pomocToolStripMenuItem_Click);
            // 
            // bWwersja
            // 
            this.bWwersja.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWwersja_DoWork);
            this.bWwersja.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWwersja_RunWorkerCompleted);
            // 
            // nIakt
            // 
            this.nIakt.Icon = ((System.Drawing.Icon)(resources.GetObject("nIakt.Icon")));
            this.nIakt.Text = Konfiguracja.A2C_Soft;
            // 
            // bWaktualizacja
            // 
            this.bWaktualizacja.WorkerReportsProgress = true;
            this.bWaktualizacja.WorkerSupportsCancellation = true;
            this.bWaktualizacja.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWaktualizacja_DoWork);
            this.bWaktualizacja.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bWaktualizacja_ProgressChanged);
            this.bWaktualizacja.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWaktualizacja_RunWorkerCompleted);
            // 
            // sSaktualizacja
            // 
            this.sSaktualizacja.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.sSaktualizacja.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSPBar,
            this.tSSLabel});
            this.sSaktualizacja.Location = new System.Drawing.Point(0, 438);
            this.sSaktualizacja.Name = "sSaktualizacja";
            this.sSaktualizacja.Size = new System.Drawing.Size(797, 22);
            this.sSaktualizacja.TabIndex = 4;
            this.sSaktualizacja.Text = "sSaktualizacja";
            this.sSaktualizacja.Visible = false;
            // 
            // tSPBar
            // 
            this.tSPBar.Name = "tSPBar";
            this.tSPBar.Size = new System.Drawing.Size(100, 16);
            // 
            // tSSLabel
            // 
            this.tSSLabel.Name = "tSSLabel";
            this.tSSLabel.Size = new System.Drawing.Size(23, 17);
            this.tSSLabel.Text = "...";
            // 
            // bWtemp
            // 
            this.bWtemp.WorkerReportsProgress = true;
            this.bWtemp.WorkerSupportsCancellation = true;
            this.bWtemp.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWtemp_DoWork);
            this.bWtemp.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWtemp_RunWorkerCompleted);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(797, 460);
            this.Controls.Add(this.sSaktualizacja);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Main";
            this.Text = Konfiguracja.A2C_Soft;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.sSaktualizacja.ResumeLayout(false);
            this.sSaktualizacja.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion "Designer"
    }
}
