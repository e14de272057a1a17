/*
 * Creates and prints sales documents through a COM object of type InsERT.Navireo, and uses a SQL
 * Server database alongside it for the user id, country, VAT and completion lookups. AddInvoice,
 * AddReceipt, PrintReceipt and PrintInvoice each run their work on a new STA thread, wait for it
 * with Join and return the Message through a TaskCompletionSource. Inside that thread,
 * SetConnection resolves an application user id with GetUserId, then creates the COM object and
 * logs it in. The document methods then call SetSQLConn, which opens Dane.sqlConn for the lookups,
 * and close that connection at the end. ConnectionInfo and Dane are shared state read by most
 * steps, so both must be assigned before any of these calls. Each threaded operation ends the COM
 * session with Zakoncz and releases the object with Marshal.ReleaseComObject.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using calbetro.Connection.Connection.Configuration;
using calbetro.Connection.Connection.Helpers;
using lormeVan.Set.Connection;

namespace lormeVan.Set.Faktury
{
    partial class Navireo : IFaktura
    {
        /// <summary>
        /// Login data read by SetConnection. AppUserName and AppPassword identify the application
        /// user, and Server, UserName, Password and IsWindowsAuthentication form the server login.
        /// DatabaseName serves both as the database for Zaloguj and as the input to the connection
        /// string used for the user-id lookup.
        /// </summary>
        private Zamowienia.ConnectionInfo _connectionInfo;

        public Zamowienia.ConnectionInfo ConnectionInfo
        {
            get { return this._connectionInfo; }
            set { this._connectionInfo = value; }
        }

        /// <summary>
        /// Written only by SetConnection: when the user id is not found, or when login throws
        /// anything other than the license message. The threaded operations do not copy it into
        /// their Message. When SetConnection returns null they report their own fixed text instead.
        /// </summary>
        private string _errMsg;
        public string ErrMsg
        {
            get { return this._errMsg; }
            set { this._errMsg = value; }
        }

        private object _conn;
        public object Conn
        {
            get { return this._conn; }
            set { this._conn = value; }
        }

        private object _trans;
        public object Trans
        {
            get { return this._trans; }
            set { this._trans = value; }
        }

        /// <summary>
        /// Input shared across calls. IdUstawienia, AppConfig and DefaultConfig feed both
        /// connection-string builders. sqlConn holds the SqlConnection that SetSQLConn opens and
        /// that the country, VAT and completion lookups use during one document operation.
        /// </summary>
        private Wejcie _dane;
        public Wejcie Dane
        {
            get { return this._dane; }
            set { this._dane = value; }
        }

        /// <summary>
        /// Reset to an empty string at the start of every SetConnection call, and passed to
        /// RemoveLog when login fails with the license message.
        /// </summary>
        private string AppConnStr = string.Empty;

        /// <summary>
        /// Runs the scalar SQL function through a LINQ to SQL DataContext. ExecuteQuery turns {0}
        /// into a command parameter, so user is sent as a value and is not spliced into the SQL
        /// text. The context is disposed by the using block. If the query returns no rows, the
        /// result stays 0, which SetConnection treats as an unknown user. A positive id is passed
        /// on to the COM login as its SpidId argument.
        /// </summary>
        static public int GetUserId(string user, string ConnStr)
        {
            int result = 0;
            string sql = @"SELECT dbo.emoFc_GetSubUserId({0})";

            using (calbetro.Context.dcDataContext dc = new calbetro.Context.dcDataContext(ConnStr))
            {
                List<int> list = dc.ExecuteQuery<int>(sql, new object[] { user }).ToList();
                if (list != null && list.Count > 0)
                {
                    result = list.FirstOrDefault();
                }
            }

            return result;
        }

        /// <summary>
        /// Does no work. Every call returns a Message with Result false and a fixed text, and
        /// nothing is read from input or written anywhere.
        /// </summary>
        public Message AddFlag(FlagInput input)
        {
            return new Message { Msg = @"Brak możliwości dodenia flag w wersji Subiekt GT", Result = false };
        }

        /// <summary>
        /// Returns a logged-in COM session, or null. The user id is looked up first, through the
        /// connection string that SetSQLConnStr builds for ConnectionInfo.DatabaseName. An id of 0
        /// or below stops here with ErrMsg set, and no COM object is created. Otherwise the class
        /// is created from its fixed CLSID and Zaloguj is called. Each caller ends the session with
        /// Zakoncz and releases the object with Marshal.ReleaseComObject, as the four threaded
        /// operations do.
        /// </summary>
        private InsERT.Navireo SetConnection()
        {
            InsERT.Navireo _subiektGTAPI = null;
            AppConnStr = string.Empty;
            try
            {
                int SpidId = GetUserId(ConnectionInfo.AppUserName, SetSQLConnStr(ConnectionInfo.DatabaseName));
                if (SpidId <= 0)
                {
                    ErrMsg = string.Format(@"Brak użytkownika do programu: {0}", ConnectionInfo.AppUserName);

                    return null;
                }

                DateTime _loginstart = DateTime.Now;

                string _typ_w = @"286961c9-656e-11d3-81fe-0000b493a56e";

                // GetTypeFromCLSID gets the COM type for the GUID above. Activator.CreateInstance
                // then starts the server, so a class that is not registered shows up as an
                // exception from CreateInstance, which the catch below handles.
                Type _type = Marshal.GetTypeFromCLSID(new Guid(_typ_w));
                
                _subiektGTAPI = (InsERT.Navireo)Activator.CreateInstance(_type);

                // The authentication value for the server credentials follows
                // IsWindowsAuthentication. The remaining arguments are two empty strings, a fixed
                // mixed-mode value, the SpidId resolved above and ConnectionInfo.AppPassword. A
                // failed login surfaces as an exception and goes to the catch below.
                _subiektGTAPI.Zaloguj(ConnectionInfo.Server, ConnectionInfo.IsWindowsAuthentication ? InsERT.AutentykacjaEnum.gtaAutentykacjaWindows : InsERT.AutentykacjaEnum.gtaAutentykacjaMieszana, ConnectionInfo.UserName, ConnectionInfo.Password, ConnectionInfo.DatabaseName, string.Empty, string.Empty, InsERT.AutentykacjaEnum.gtaAutentykacjaMieszana, SpidId, ConnectionInfo.AppPassword);

                if (_subiektGTAPI != null)
                {
                    string ver = _subiektGTAPI.Wersja;
                    // Hides the program window after login. The property is written only when it
                    // is currently true.
                    if (_subiektGTAPI.Okno.Widoczne)
                    {
                        _subiektGTAPI.Okno.Widoczne = false;
                    }
                    string baza = _subiektGTAPI.Baza.Nazwa;
                }
            }
            catch (Exception ex)
            {
                // A failure whose message contains the license text goes to RemoveLog. On this
                // path ErrMsg is left as it was, and the method returns whatever _subiektGTAPI
                // held when the exception was raised. Any other exception stores its message in
                // ErrMsg, and the method returns null.
                if (ex.Message.Contains("Could not acquire developer license"))
                {
                    RemoveLog(AppConnStr);
                }
                else
                {
                    ErrMsg = ex.Message;
                    _subiektGTAPI = null;
                }
            }

            return _subiektGTAPI;
        }

        /// <summary>
        /// Selects the ids in dbo.emo360SpidHost that have Spid_AppTyp 0 and whose Spid_Id equals a
        /// spid in sys.sysprocesses with program_name '.Net SqlClient Data Provider'. It then
        /// deletes those rows with one statement per id. ToList reads the whole id list before the
        /// first delete, so the deletes never run while a reader on the same context is still open.
        /// </summary>
        private void RemoveLog(string ConnStr)
        {
            string msg = string.Empty;
            try
            {
                string sql = @"Select Spid_Id FROM dbo.emo360SpidHost WHERE Spid_AppTyp=0 AND Spid_Id IN (SELECT spid FROM sys.sysprocesses WHERE program_name='.Net SqlClient Data Provider')";

                using (calbetro.Context.dcDataContext dc = new calbetro.Context.dcDataContext(ConnStr))
                {
                    foreach (int spid in dc.ExecuteQuery<int>(sql).ToList())
                    {
                        // Each delete has its own try, so a row that fails does not stop the
                        // remaining ids. The outer catch covers the select and the context.
                        // Neither catch rethrows, so RemoveLog never throws back into the catch
                        // block of SetConnection.
                        try
                        {
                            // The id is an int, so string.Format writes a plain number into the
                            // statement: id 57 gives 'DELETE FROM dbo.emo360SpidHost WHERE
                            // Spid_Id=57'. The empty object array supplies no parameters.
                            dc.ExecuteCommand(string.Format(@"DELETE FROM dbo.emo360SpidHost WHERE Spid_Id={0}", spid), new object[] {  });
                        }
                        catch (Exception ex)
                        {
                            msg = msg + Environment.NewLine + ex.Message;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                msg = msg + Environment.NewLine + ex.Message;
            }
        }

        public class HostSpid
        {
            public int spid { get; set; }
            public string Host { get; set; }
        }

        /// <summary>
        /// Builds the connection string that SetConnection uses for the user-id lookup. The fixed
        /// names, dbName as BazaEmo and Dane.IdUstawienia go into ApplicationParameters.
        /// DbConnectionConfiguration merges these with Dane.AppConfig and Dane.DefaultConfig, and
        /// BuildConnectionString(0) produces the string. Dane must be assigned before this runs,
        /// because three of its members are read here.
        /// </summary>
        private string SetSQLConnStr(string dbName)
        {
            ApplicationParameters appInfo = new ApplicationParameters
            {
                AppName = @"SET some",
                BazaEmo = dbName,
                dbMultiple = @"emo_system",
                DB = @"emo_data",
                DBName = @"emo",
                IdUstawienia = Dane.IdUstawienia
            };
            IDbConnectionConfiguration connConfig = new DbConnectionConfiguration(Dane.AppConfig, Dane.DefaultConfig, appInfo);
            ConnectionStringHelper connHelper = new ConnectionStringHelper(connConfig, appInfo);

            return connHelper.BuildConnectionString(0);
        }
        /// <summary>
        /// Opens the SqlConnection stored in Dane.sqlConn for the lookups that the document code
        /// runs next. The parameters match SetSQLConnStr, but the string comes from the overload
        /// that takes dbName, which callers pass as the session's Baza.Nazwa.
        /// ConnectionHelper.CheckConnection runs first. A new connection is created and opened only
        /// when the check reports success. If the check fails, nothing is assigned, and
        /// Dane.sqlConn keeps its previous value.
        /// </summary>
        private void SetSQLConn(string dbName)
        {
            ApplicationParameters appInfo = new ApplicationParameters
            {
                AppName = @"SET some",
                BazaEmo = dbName,
                dbMultiple = @"emo_system",
                DB = @"emo_data",
                DBName = @"emo",
                IdUstawienia = Dane.IdUstawienia
            };
            IDbConnectionConfiguration connConfig = new DbConnectionConfiguration(Dane.AppConfig, Dane.DefaultConfig, appInfo);
            ConnectionStringHelper connHelper = new ConnectionStringHelper(connConfig, appInfo);
            connHelper.BuildConnectionString(0);
            string error = string.Empty;
            if (ConnectionHelper.CheckConnection(connHelper.BuildConnectionString(dbName, 0), out error))
            {
                Dane.sqlConn = new System.Data.SqlClient.SqlConnection(connHelper.BuildConnectionString(dbName, 0));

                // Opened here. AddInvoice and AddReceipt close it after their work. Nothing in
                // between closes it, so all lookups in one operation share this open connection.
                Dane.sqlConn.Open();
            }
        }
        /// <summary>
        /// Finds an existing contractor for a receipt's customer. When TAXID is empty and Email is
        /// not, the contractor collection is filtered on kho_Email and the first item is taken.
        /// When TAXID is non-empty, the contractor is loaded by NIP instead, even if an email is
        /// also given. With both fields empty, neither branch runs and null is returned, so the
        /// callers create a new contractor. Exceptions from the COM calls are swallowed and also
        /// return null.
        /// </summary>
        private InsERT.Kontrahent GetCustomer(Invoice doc, InsERT.Navireo oSub)
        {
            InsERT.Kontrahent result = null;

            try
            {
                if (string.IsNullOrEmpty(doc.Customer.TAXID) && !string.IsNullOrEmpty(doc.Customer.Email))
                {
                    InsERT.KontrahenciKolekcja _ret = oSub.KontrahenciManager.OtworzKolekcje(string.Format(@"kho_Email='{0}'", doc.Customer.Email.Replace("'", "''")), @"kho_Email");
                    if (_ret != null)
                    {
                        // The foreach only pulls the first element out of the COM collection, and
                        // the break ends it after one item. When several contractors match, the
                        // first one enumerated is used.
                        if (_ret.Liczba > 0)
                        {
                            foreach (InsERT.Kontrahent kh in _ret)
                            {
                                result = kh;
                                break;
                            }
                        }
                    }
                }
                else if(!string.IsNullOrEmpty(doc.Customer.TAXID))
                {
                    result = oSub.KontrahenciManager.WczytajKontrahentaWg(doc.Customer.TAXID, InsERT.KontrahentParamWyszukEnum.gtaKontrahentWgNip);
                }
            }
            catch (Exception ex)
            {
                result = null;
            }

            return result;
        }
        /// <summary>
        /// Resolves an order line to a goods record in two passes. When EAN is present, the first
        /// pass matches tw_Ean to the EAN or tw_Symbol to the SKU, and takes the first result
        /// without checking Aktywny. If that finds nothing, or EAN is empty, the second pass
        /// matches tw_Symbol to the SKU only. It takes the first result whose Aktywny is true and
        /// skips inactive ones. Any exception, including a null collection, returns null, so the
        /// caller then creates an item or fails the line.
        /// </summary>
        private InsERT.Towar GetItem(Lines line, InsERT.Navireo oSub)
        {
            InsERT.Towar result = null;
            InsERT.TowaryKolekcja _ret = null;
            try
            {
                if (!string.IsNullOrEmpty(line.EAN))
                {
                    // A null SKU becomes an empty string before quotes are doubled. For EAN 123
                    // with SKU null, the filter reads tw_Ean='123' or tw_Symbol=''.
                    _ret = oSub.TowaryManager.OtworzKolekcje(string.Format(@"tw_Ean='{0}' or tw_Symbol='{1}'", line.EAN.Replace("'", "''"), (line.SKU ?? string.Empty).Replace("'", "''")), @"tw_Ean");
                    if (_ret.Liczba > 0)
                    {
                        foreach (InsERT.Towar tw in _ret)
                        {
                            result = tw;
                            break;
                        }
                    }
                }

                if (result == null)
                {
                    _ret = oSub.TowaryManager.OtworzKolekcje(string.Format(@"tw_Symbol='{0}'", (line.SKU ?? string.Empty).Replace("'", "''")), @"tw_Symbol");
                    if (_ret.Liczba > 0)
                    {
                        foreach (InsERT.Towar tw in _ret)
                        {
                            // Aktywny comes back as an object and is cast to bool. If the cast
                            // throws, the catch returns null. When an SKU exists only on inactive
                            // records, this pass finds nothing.
                            if ((bool)tw.Aktywny)
                            {
                                result = tw;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                result = null;
                _ret = null;
            }

            return result;
        }


        /// <summary>
        /// Sets KontrolaRezerwacjiTowaru from two codes. For isAdditionalType 1, 2, 4, 5, 6 or 7
        /// the value is gtaKontrolaRezerwacjiPomin, whatever kontrolaRezerwacji is. Other positive
        /// types, such as 3 or 8, and types of 0 or below use the kontrolaRezerwacji mapping: 0
        /// gives Pomin, 2 gives Blokuj, 3 gives WgUstawienParametrow. Any other code, for example
        /// 1, assigns nothing, so the document keeps its current value. Example: type 3 with code 2
        /// gives Blokuj, and type 5 with code 2 gives Pomin.
        /// </summary>
        private void SetKotrolaRezerwacji(InsERT.SuDokument _document, int isAdditionalType, int kontrolaRezerwacji)
        {
            if (isAdditionalType > 0)
            {
                switch (isAdditionalType)
                {
                    case 1:
                        _document.KontrolaRezerwacjiTowaru = InsERT.KontrolaRezerwacjiTowaruEnum.gtaKontrolaRezerwacjiPomin;
                        break;
                    case 2:
                        _document.KontrolaRezerwacjiTowaru = InsERT.KontrolaRezerwacjiTowaruEnum.gtaKontrolaRezerwacjiPomin;
                        break;
                    case 4:
                        _document.KontrolaRezerwacjiTowaru = InsERT.KontrolaRezerwacjiTowaruEnum.gtaKontrolaRezerwacjiPomin;
                        break;
                    case 5:
                        _document.KontrolaRezerwacjiTowaru = InsERT.KontrolaRezerwacjiTowaruEnum.gtaKontrolaRezerwacjiPomin;
                        break;
                    case 6:
                        _document.KontrolaRezerwacjiTowaru = InsERT.KontrolaRezerwacjiTowaruEnum.gtaKontrolaRezerwacjiPomin;
                        break;
                    case 7:
                        _document.KontrolaRezerwacjiTowaru = InsERT.KontrolaRezerwacjiTowaruEnum.gtaKontrolaRezerwacjiPomin;
                        break;
                    default:
                        // Reached for positive types other than 1, 2, 4, 5, 6 and 7. This inner
                        // switch is identical to the one in the else branch, so both paths read
                        // kontrolaRezerwacji the same way.
                        switch (kontrolaRezerwacji)
                        {
                            case 0:
                                _document.KontrolaRezerwacjiTowaru = InsERT.KontrolaRezerwacjiTowaruEnum.gtaKontrolaRezerwacjiPomin;
                                break;
                            case 2:
                                _document.KontrolaRezerwacjiTowaru = InsERT.KontrolaRezerwacjiTowaruEnum.gtaKontrolaRezerwacjiBlokuj;
                                break;
                            case 3:
                                _document.KontrolaRezerwacjiTowaru = InsERT.KontrolaRezerwacjiTowaruEnum.gtaKontrolaRezerwacjiWgUstawienParametrow;
                                break;
                        }
                        break;
                }
            }
            else
            {
                switch (kontrolaRezerwacji)
                {
                    case 0:
                        _document.KontrolaRezerwacjiTowaru = InsERT.KontrolaRezerwacjiTowaruEnum.gtaKontrolaRezerwacjiPomin;
                        break;
                    case 2:
                        _document.KontrolaRezerwacjiTowaru = InsERT.KontrolaRezerwacjiTowaruEnum.gtaKontrolaRezerwacjiBlokuj;
                        break;
                    case 3:
                        _document.KontrolaRezerwacjiTowaru = InsERT.KontrolaRezerwacjiTowaruEnum.gtaKontrolaRezerwacjiWgUstawienParametrow;
                        break;
                }
            }
        }
        /// <summary>
        /// Sets StatusDokumentu from the type code and skutekMagazynowy. Types 1, 2, 5, 6 and 7 get
        /// gtaSubiektDokumentStatusWywolany, and type 4 leaves the status untouched. Other positive
        /// types, and types of 0 or below, use skutekMagazynowy: 1 gives Wywolany, 2 Odlozony, 3
        /// Wycofany, 4 depends on czyJestTowar, and any other value gives Wywolany. Example: type 0
        /// with code 4 and czyJestTowar false gives Wycofany. Type 4 with the same values changes
        /// nothing.
        /// </summary>
        private void SetSkutekMagazynowy(InsERT.SuDokument _document, int isAdditionalType, int skutekMagazynowy, bool czyJestTowar)
        {
            if (isAdditionalType > 0)
            {
                switch (isAdditionalType)
                {
                    case 1:
                        _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;
                        break;
                    case 2:
                        _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;
                        break;
                    // Type 4 is the only listed type that writes no status, so the document keeps
                    // the status it already had.
                    case 4:

                        break;
                    case 5:
                        _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;
                        break;
                    case 6:
                        _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;
                        break;
                    case 7:
                        _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;
                        break;
                    default:
                        switch (skutekMagazynowy)
                        {
                            case 1:
                                _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;
                                break;
                            case 2:
                                _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusOdlozony;
                                break;
                            case 3:
                                _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWycofany;
                                break;
                            // Code 4 is the only case that reads czyJestTowar: true gives
                            // Wywolany, false gives Wycofany. This matches the switch on _inout in
                            // AddInvoice and AddReceipt.
                            case 4:
                                if (czyJestTowar)
                                {
                                    _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;
                                }
                                else
                                {
                                    _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWycofany;
                                }
                                break;
                            default:
                                _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;
                                break;
                        }
                        break;
                }
            }
            else
            {
                switch (skutekMagazynowy)
                {
                    case 1:
                        _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;
                        break;
                    case 2:
                        _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusOdlozony;
                        break;
                    case 3:
                        _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWycofany;
                        break;
                    case 4:
                        if (czyJestTowar)
                        {
                            _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;
                        }
                        else
                        {
                            _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWycofany;
                        }
                        break;
                    default:
                        _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;
                        break;
                }
            }
        }


        /// <summary>
        /// Creates a new, empty document through the Dodaj factory on SuDokumentyManager that the
        /// type code selects. Codes 1 to 8 map to DodajPAi, DodajPA, DodajFS, DodajFSzal, DodajWZ,
        /// DodajRW, DodajFSzalkonc and DodajFSd, in that order. Any other positive code falls back
        /// to DodajFS. For codes of 0 or below, isRetailInvoice chooses between DodajFSd and
        /// DodajFS. Example: code 9 gives DodajFS, and code 0 with isRetailInvoice true gives
        /// DodajFSd.
        /// </summary>
        private InsERT.SuDokument GetTypeDoc(InsERT.Navireo oSub, int isAdditionalType, bool isRetailInvoice)
        {
            InsERT.SuDokument result = null;

            if (isAdditionalType > 0)
            {
                switch (isAdditionalType)
                {
                    case 1:
                        result = oSub.SuDokumentyManager.DodajPAi();
                        break;
                    case 2:
                        result = oSub.SuDokumentyManager.DodajPA();
                        break;
                    case 3:
                        result = oSub.SuDokumentyManager.DodajFS();
                        break;
                    case 4:
                        result = oSub.SuDokumentyManager.DodajFSzal();
                        break;
                    case 5:
                        result = oSub.SuDokumentyManager.DodajWZ();
                        break;
                    case 6:
                        result = oSub.SuDokumentyManager.DodajRW();
                        break;
                    case 7:
                        result = oSub.SuDokumentyManager.DodajFSzalkonc();
                        break;
                    case 8:
                        result = oSub.SuDokumentyManager.DodajFSd();
                        break;
                    default:
                        result = oSub.SuDokumentyManager.DodajFS();
                        break;
                }
            }
            else if(isRetailInvoice)
            {
                result = oSub.SuDokumentyManager.DodajFSd();
            }
            else
            {
                result = oSub.SuDokumentyManager.DodajFS();
            }

            return result;
        }
        /// <summary>
        /// Metoda tworzy nowy dokument sprzedaży - paragon lub fakturę
        /// </summary>
        /// <param name="doc">Klasa Invoice</param>
        /// <returns>Message z szablonów</returns>
        public Message AddInvoice(Invoice doc)
        {
            DateTime _addInvoicestart = DateTime.Now;
            TimeSpan invoiceAdd = DateTime.Now - _addInvoicestart;

            // Completed by SetResult at the end of the thread body. Join returns only after the
            // thread ends, so reading Task.Result at the end of the method does not wait.
            TaskCompletionSource<Message> source = new TaskCompletionSource<Message>();

            Thread t = new Thread((ThreadStart)(() =>
            {
                // Result starts as true and acts as the running success flag. Each failing step
                // sets it to false, and the final save runs only while it is still true. Msg
                // starts as a generic failure text. On success it is replaced by the saved
                // document's number.
                Message result = new Message()
                {
                    Msg = "Nie powiodło się wykonanie operacji.",
                    Result = true,
                    Id = 0,
                    StackTrace = string.Empty
                };

                InsERT.Navireo oSub = null;
                try
                {
                    // A null session means the user id was missing or login failed. The else
                    // branch further down then reports a fixed text, not ErrMsg.
                    oSub = SetConnection();
                    if (oSub != null)
                    {
                        // Called only after login, because the database name it needs comes from
                        // the logged-in session's Baza.Nazwa. The lookups below depend on the
                        // connection it opens.
                        SetSQLConn(oSub.Baza.Nazwa);
                        // Warehouse for new documents. The source-document path below replaces it
                        // with the source's MagazynNadawczyId.
                        oSub.MagazynId = doc.Magazyn;
                        InsERT.SuDokument _document = null;
                        // With no ErpId, the receipt is created here, before the inner try:
                        // DodajPAi for ReceiptType 1 and DodajPA otherwise. With a positive ErpId,
                        // it is created later, linked to the loaded source document. Both paths
                        // then set reservation control to WgUstawienParametrow.
                        if (doc.ErpId == null || doc.ErpId == 0)
                        {
                            if (doc.ReceiptType == 1)
                            {
                                _document = oSub.SuDokumentyManager.DodajPAi();
                            }
                            else
                            {
                                _document = oSub.SuDokumentyManager.DodajPA();
                            }
                            _document.KontrolaRezerwacjiTowaru = InsERT.KontrolaRezerwacjiTowaruEnum.gtaKontrolaRezerwacjiWgUstawienParametrow;
                        }

                        try
                        {
                            // Holds the Complete flag from the completion check. It matters only
                            // when SkutekMagazynowy is 4, and stays false in every other case.
                            bool _inout = false;
                            if (doc.ErpId != null && doc.ErpId > 0)
                            {
                                // Loads the source document by ErpId. A null result fails the
                                // operation with a message naming the id, and nothing is saved.
                                InsERT.SuDokument _rw = oSub.SuDokumentyManager.Wczytaj(doc.ErpId);
                                if(_rw == null)
                                {
                                    result.Result = false;
                                    result.Msg = string.Format(@"Brak dokumentu o Id={0}.", doc.ErpId);
                                }
                                else
                                {
                                    if (doc.SkutekMagazynowy == 4)
                                    {
                                        // Runs only for SkutekMagazynowy 4. The check receives the
                                        // source's Identifikator, whether its StatusDokumentu
                                        // equals 7, MagazynNadawczyId twice, NumerOryginalny, an
                                        // empty goods list and Dane.sqlConn. Only the Complete
                                        // flag of the result is kept.
                                        _inout = lormeVan.Set.Zamowienia.SubiektGT.KompletacjaZamowienia(_rw.Identyfikator, _rw.StatusDokumentu == 7, false, _rw.MagazynNadawczyId, _rw.NumerOryginalny, _rw.MagazynNadawczyId, new List<Zamowienia.SubiektGT.CheckTowar>(), Dane.sqlConn, null).Complete;
                                    }
                                    // The new receipt takes the source's warehouse, which
                                    // overrides doc.Magazyn. This must happen before the Dodaj
                                    // call below so the new document is created for that
                                    // warehouse.
                                    oSub.MagazynId = _rw.MagazynNadawczyId;
                                    if (doc.ReceiptType == 1)
                                    {
                                        _document = oSub.SuDokumentyManager.DodajPAi();
                                    }
                                    else
                                    {
                                        _document = oSub.SuDokumentyManager.DodajPA();
                                    }
                                    // Links the new receipt to its source through
                                    // DokumentZrodlowyId. On this path no lines are added from
                                    // doc.Lines, and neither Przelicz nor setPlatnosc runs before
                                    // the save.
                                    _document.DokumentZrodlowyId = _rw.Identyfikator;
                                    _document.KontrolaRezerwacjiTowaru = InsERT.KontrolaRezerwacjiTowaruEnum.gtaKontrolaRezerwacjiWgUstawienParametrow;
                                    // Uwagi is written only when a message is given. The
                                    // new-document path, by contrast, assigns doc.Message even
                                    // when it is empty or null.
                                    if (!string.IsNullOrEmpty(doc.Message))
                                    {
                                        _document.Uwagi = doc.Message;
                                    }

                                    // The buyer NIP is set only when ReceiptType is not 1 and
                                    // TAXID is present. Type 1 receipts get no buyer identifier
                                    // here.
                                    if (doc.ReceiptType != 1 && !string.IsNullOrEmpty(doc.TAXID))
                                    {
                                        _document.IdentyfikatorNabywcyTyp = InsERT.SuDokumentIdNabywcyTypEnum.gtaSuDokumentIdNabywcyTypNIP;
                                        _document.IdentyfikatorNabywcy = doc.TAXID;
                                    }
                                    // All three dates take the time of the call, each from its own
                                    // DateTime.Now read.
                                    _document.DataWystawienia = DateTime.Now;
                                    _document.DataMagazynowa = DateTime.Now;
                                    _document.DataOtrzymania = DateTime.Now;
                                    if (doc.Category > 0)
                                    {
                                        _document.KategoriaId = doc.Category;
                                    }

                                    // Status from SkutekMagazynowy: 1 gives Wywolany, 2 Odlozony,
                                    // 3 Wycofany. Code 4 gives Wywolany when the completion check
                                    // returned Complete and Wycofany when it did not. Any other
                                    // value gives Wywolany. Example: code 4 with Complete false
                                    // gives Wycofany.
                                    switch (doc.SkutekMagazynowy)
                                    {
                                        case 1:
                                            _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;
                                            break;
                                        case 2:
                                            _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusOdlozony;
                                            break;
                                        case 3:
                                            _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWycofany;
                                            break;
                                        case 4:
                                            if (_inout)
                                            {
                                                _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;
                                            }
                                            else
                                            {
                                                _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWycofany;
                                            }
                                            break;
                                        default:
                                            _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;
                                            break;
                                    }
                                }
                            }
                            else
                            {
                                if (doc.ReceiptType != 1 && !string.IsNullOrEmpty(doc.TAXID))
                                {
                                    _document.IdentyfikatorNabywcyTyp = InsERT.SuDokumentIdNabywcyTypEnum.gtaSuDokumentIdNabywcyTypNIP;
                                    _document.IdentyfikatorNabywcy = doc.TAXID;
                                }

                                _document.Tytul = (doc.ReceiptType == 1) ? "Paragon" : "Faktura";
                                _document.Uwagi = doc.Message;
                                _document.PoziomCenyId = doc.PriceId;
                                // Exactly one of the two flags is set to true. The line loop below
                                // writes the net or gross price field according to the same
                                // CenyNetto test, so the document and its lines use the same
                                // basis.
                                if (doc.CenyNetto)
                                {
                                    _document.LiczonyOdCenNetto = true;
                                    _document.LiczonyOdCenBrutto = false;
                                }
                                else
                                {
                                    _document.LiczonyOdCenNetto = false;
                                    _document.LiczonyOdCenBrutto = true;
                                }
                                // A positive FiscalDevice assigns that fiscal printer and turns on
                                // RejestrujNaUF. A value of 0 or below leaves both as the document
                                // was created.
                                if (doc.FiscalDevice > 0)
                                {
                                    _document.DrukarkaFiskalnaId = doc.FiscalDevice;
                                    _document.RejestrujNaUF = true;
                                }
                                _document.DataWystawienia = DateTime.Now;
                                _document.DataMagazynowa = DateTime.Now;
                                _document.DataOtrzymania = DateTime.Now;
                                if (doc.Category > 0)
                                {
                                    _document.KategoriaId = doc.Category;
                                }

                                // The currency symbol comes from doc. The rate is fixed at 1 for
                                // every symbol.
                                _document.WalutaSymbol = doc.Currency;
                                _document.WalutaKurs = 1;

                                _document.TerminRealizacji = DateTime.Now;

                                // Only ReceiptType 1 attaches a contractor, which is either found
                                // by GetCustomer or created here. Other types get no KontrahentId
                                // on this path; their buyer is identified only by the NIP above,
                                // when one is present.
                                if (doc.ReceiptType == 1)
                                {
                                    InsERT.Kontrahent _kh = GetCustomer(doc, oSub);
                                    if (_kh == null)
                                    {
                                        // The new contractor's symbol is 'AS' plus the customer
                                        // Id, left-padded with zeros to 15 digits: Id 42 gives
                                        // AS000000000000042. PadLeft never truncates, so an Id
                                        // longer than 15 digits is kept whole and the symbol
                                        // grows.
                                        string symbol = @"AS" + doc.Customer.Id.ToString().PadLeft(15, '0');

                                        _kh = oSub.KontrahenciManager.DodajKontrahenta();
                                        _kh.Email = doc.Customer.Email;
                                        // CompanyName is used when it is non-empty, otherwise
                                        // FullName. Nazwa and CrmNazwa are cut to the first 50
                                        // characters, while NazwaPelna keeps the whole text: a
                                        // 62-character name stores 50 characters in the first two
                                        // fields and 62 in NazwaPelna.
                                        string name = (!string.IsNullOrEmpty(doc.Customer.CompanyName)) ? doc.Customer.CompanyName : doc.Customer.FullName;
                                        if (name.Length > 50)
                                        {
                                            _kh.Nazwa = name.Substring(0, 50);
                                            _kh.CrmNazwa = name.Substring(0, 50);
                                        }
                                        else
                                        {
                                            _kh.Nazwa = name;
                                            _kh.CrmNazwa = name;
                                        }
                                        _kh.NazwaPelna = name;
                                        _kh.NIP = doc.Customer.TAXID;
                                        // The country is looked up by name first, then by symbol
                                        // when the first lookup returns below 1. Only an id above
                                        // 1 is assigned to Panstwo. Any other result, including 1,
                                        // stores gtaBrak.
                                        int country = subiekt_api.sys.znajdzPanstwo(doc.Customer.Country, Dane.sqlConn, null);
                                        if (country < 1)
                                        {
                                            country = subiekt_api.sys.znajdzPanstwoSymbol(doc.Customer.Country, Dane.sqlConn, null);
                                        }
                                        if (country > 1)
                                        {
                                            _kh.Panstwo = country;
                                        }
                                        else
                                        {
                                            _kh.Panstwo = InsERT.SlownikEnum.gtaBrak;
                                        }
                                        _kh.Wojewodztwo = InsERT.SlownikEnum.gtaBrak;
                                        _kh.CrmNrDomu = string.Empty;
                                        _kh.CrmNrLokalu = string.Empty;
                                        _kh.CrmMiejscowosc = doc.Customer.City;
                                        _kh.CrmKodPocztowy = doc.Customer.PostalCode;
                                        _kh.CrmUlica = doc.Customer.Address;
                                        _kh.NrDomu = string.Empty;
                                        _kh.NrLokalu = string.Empty;
                                        _kh.Miejscowosc = doc.Customer.City;
                                        _kh.KodPocztowy = doc.Customer.PostalCode;
                                        _kh.Ulica = doc.Customer.Address;
                                        _kh.KhSklepuInternetowego = true;

                                        // With no CompanyName, the contractor is a person. When
                                        // FirstName or PostalCode is empty, FullName is split on
                                        // spaces. The first token becomes OsobaImie and the second
                                        // OsobaNazwisko, and later tokens are dropped: 'Ab Cd Ef'
                                        // gives Ab and Cd. A single token leaves the surname
                                        // empty. Otherwise FirstName and LastName are copied as
                                        // given.
                                        if (string.IsNullOrEmpty(doc.Customer.CompanyName))
                                        {
                                            _kh.Osoba = true;
                                            if (string.IsNullOrEmpty(doc.Customer.FirstName) || string.IsNullOrEmpty(doc.Customer.PostalCode))
                                            {
                                                string[] fullName = doc.Customer.FullName.Split(' ');
                                                _kh.OsobaImie = fullName[0];
                                                _kh.OsobaNazwisko = fullName.Length > 1 ? fullName[1] : string.Empty;
                                            }
                                            else
                                            {
                                                _kh.OsobaImie = doc.Customer.FirstName;
                                                _kh.OsobaNazwisko = doc.Customer.LastName;
                                            }
                                        }

                                        _kh.Symbol = symbol;
                                        // The contractor is saved before its Identifikator is read
                                        // for the document's KontrahentId.
                                        _kh.Zapisz();
                                    }

                                    _document.KontrahentId = _kh.Identyfikator;
                                }
                                // payment adds up WartoscBruttoPrzedRabatem over the added
                                // positions and becomes the amount passed to setPlatnosc. _lt
                                // collects goods ids and quantities for the completion check after
                                // the loop.
                                decimal payment = 0.00M;
                                List<Zamowienia.SubiektGT.CheckTowar> _lt = new List<Zamowienia.SubiektGT.CheckTowar>();
                                foreach (Lines l in doc.Lines)
                                {
                                    // A line with neither EAN nor SKU fails the document and ends
                                    // the loop at once. Positions already added stay on the
                                    // document object, but it is never saved.
                                    if (string.IsNullOrEmpty(l.EAN) && string.IsNullOrEmpty(l.SKU))
                                    {
                                        result.Result = false;
                                        result.Id = 0;
                                        result.Msg = string.Format(@"Pozycja {0} nie ma kodu EAN ani SKU .", l.Name);
                                        break;
                                    }

                                    InsERT.SuPozycja _pozycja;
                                    InsERT.Towar towar = GetItem(l, oSub);

                                    // When GetItem finds nothing, BlockDocumentsiIfProductNotExist
                                    // decides what happens. If it is false, a new service
                                    // (IsService) or goods record is created and saved. If it is
                                    // true, the document fails with the SKU named in the message,
                                    // and the loop stops.
                                    if (towar == null)
                                    {
                                        if (!doc.BlockDocumentsiIfProductNotExist)
                                        {
                                            if (l.IsService)
                                            {
                                                towar = oSub.TowaryManager.DodajUsluge();
                                            }
                                            else
                                            {
                                                towar = oSub.TowaryManager.DodajTowar();
                                            }

                                            // The new record's Symbol is the SKU, which can be
                                            // null or empty when the line carried only an EAN.
                                            // Names longer than 50 characters are cut for Nazwa
                                            // and kept whole in Opis. Shorter names leave Opis
                                            // unset.
                                            towar.Symbol = l.SKU;
                                            if (l.Name.Length > 50)
                                            {
                                                towar.Nazwa = l.Name.Substring(0, 50);
                                                towar.Opis = l.Name;
                                            }
                                            else
                                            {
                                                towar.Nazwa = l.Name;
                                            }
                                            towar.SprzedazJm = l.Unit;
                                            towar.ZakupJm = l.Unit;
                                            towar.Aktywny = true;
                                            towar.DoSklepuInternetowego = true;

                                            towar.Zapisz();
                                        }
                                        else
                                        {
                                            result.Result = false;
                                            result.Id = 0;
                                            result.Msg = string.Format(@"Nie ma towaru o kodzie SKU: {0}.", l.SKU);
                                            break;
                                        }
                                    }

                                    if (result.Result)
                                    {
                                        // The position is added before the VAT lookup. A missing
                                        // rate therefore leaves a position without a VatId on the
                                        // document. The loop then breaks, and the document is not
                                        // saved.
                                        _pozycja = _document.Pozycje.DodajTowar(towar.Identyfikator);
                                        _lt.Add(new Zamowienia.SubiektGT.CheckTowar { Towar = towar.Identyfikator, Qty = l.Qty });

                                        // znajdzVAT maps the line's VAT value to a rate id through
                                        // Dane.sqlConn. A result below 1 means no rate matched.
                                        int vat = subiekt_api.sys.znajdzVAT(l.VAT, Dane.sqlConn, null);
                                        if (vat < 1)
                                        {
                                            result.Result = false;
                                            result.Msg = string.Format(@"Nie ma stawki VAT {0} dla pozycji SKU {1}.", l.VAT, l.SKU);
                                            break;
                                        }

                                        _pozycja.VatId = vat;
                                        _pozycja.IloscJm = l.Qty;
                                        _pozycja.Jm = l.Unit;
                                        // Only the price field that matches CenyNetto is written,
                                        // and the discount percentage is set to 0 in both
                                        // branches.
                                        if(doc.CenyNetto)
                                        {
                                            _pozycja.CenaNettoPrzedRabatem = l.Net;
                                            _pozycja.RabatProcent = 0;
                                        }
                                        else
                                        {
                                            _pozycja.CenaBruttoPrzedRabatem = l.Gross;
                                            _pozycja.RabatProcent = 0;
                                        }

                                        // The value is read after price, quantity and VAT are set,
                                        // so it is the position's own computed gross. Example: two
                                        // positions of 12.30 and 7.70 give a payment of 20.00.
                                        payment += _pozycja.WartoscBruttoPrzedRabatem;
                                    }
                                }

                                // For SkutekMagazynowy 4, the completion check runs on the
                                // collected goods list with id 0, the doc.Magazyn warehouse twice
                                // and an empty number. It also runs after a failed loop, though a
                                // failed document is never saved.
                                if (doc.SkutekMagazynowy == 4)
                                {
                                    _inout = lormeVan.Set.Zamowienia.SubiektGT.KompletacjaZamowienia(0, false, false, doc.Magazyn, string.Empty, doc.Magazyn, _lt, Dane.sqlConn, null).Complete;
                                }

                                // Same status mapping as on the source-document path. Here _inout
                                // comes from the check on the lines collected in _lt.
                                switch (doc.SkutekMagazynowy)
                                {
                                    case 1:
                                        _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;
                                        break;
                                    case 2:
                                        _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusOdlozony;
                                        break;
                                    case 3:
                                        _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWycofany;
                                        break;
                                    case 4:
                                        if (_inout)
                                        {
                                            _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;
                                        }
                                        else
                                        {
                                            _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWycofany;
                                        }
                                        break;
                                    default:
                                        _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;
                                        break;
                                }

                                // Przelicz recalculates the document before the payment is
                                // assigned. The payment code is PaymentId when it is positive and
                                // DefaultPayment otherwise, and the amount is the sum collected in
                                // the loop.
                                if (result.Result)
                                {
                                    _document.Przelicz();

                                    setPlatnosc((doc.PaymentId > 0) ? doc.PaymentId : doc.DefaultPayment, payment, _document, doc.CurrentPaymens);
                                }
                            }

                            // Shared save step for both paths. Zapisz stores the document,
                            // Identifikator and NumerPelny go into Id and Msg, and Zamknij closes
                            // the document. When Result is false, nothing is saved and Id stays 0.
                            if (result.Result)
                            {
                                _document.Zapisz();
                                result.Id = _document.Identyfikator;
                                result.Msg = _document.NumerPelny;
                                _document.Zamknij();

                                result.Result = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            result.Result = false;
                            // For this message, the words are scanned for one that contains
                            // 'utwierdzenia' and is followed by 'poprawności'. The word after that
                            // pair becomes Msg, and Result is set back to true with Id 0. With no
                            // such pair, Result stays false and Msg keeps its earlier text.
                            if (ex.Message.Contains("Could not connect to database Emo"))
                            {
                                string[] ms = ex.Message.Split(' ');
                                int cnt = 0;
                                foreach (string m in ms)
                                {
                                    if (m.Contains("utwierdzenia") && ms[cnt + 1] == "poprawności")
                                    {
                                        result.Msg = ms[cnt + 2];
                                        result.Result = true;
                                        result.Id = 0;
                                    }
                                    cnt++;
                                }
                            }
                            else if (ex.Message.Contains("800A03EC"))
                            {
                                // COM errors that contain 800A03EC are looked up through
                                // Error.GetError, using the text between the first and second
                                // colon, trimmed. For example, 'x: abc' looks up 'abc'. An empty
                                // lookup result falls back to the full exception message.
                                string emoMsg = Error.GetError(ex.Message.Split(':')[1].Trim());
                                if (string.IsNullOrEmpty(emoMsg))
                                {
                                    result.Msg = ex.Message;
                                }
                                else
                                {
                                    result.Msg = emoMsg;
                                }
                            }
                            else
                            {
                                result.Msg = ex.Message;
                            }

                            // The stack trace is stored in every branch, including the one that
                            // sets Result back to true.
                            result.StackTrace = ex.StackTrace;
                        }

                        // Ends the COM session after both success and a handled failure. If
                        // Zakoncz throws, the outer catch records it.
                        oSub.Zakoncz();
                    }
                    else
                    {
                        result.Result = false;
                        result.Msg = "Nie można polączyć się do programu Sfera przez obiekt programistyczny.";
                    }
                }
                catch (Exception ex)
                {
                    // Handles failures from login, SetSQLConn or Zakoncz. The 800A03EC lookup
                    // works as in the inner catch, but the database-message case is not checked
                    // here.
                    result.Result = false;
                    if (ex.Message.Contains("800A03EC"))
                    {
                        string emoMsg = Error.GetError(ex.Message.Split(':')[1].Trim());
                        if (string.IsNullOrEmpty(emoMsg))
                        {
                            result.Msg = ex.Message;
                        }
                        else
                        {
                            result.Msg = emoMsg;
                        }
                    }
                    else
                    {
                        result.Msg = ex.Message;
                    }

                    result.StackTrace = ex.StackTrace;
                }

                // Runs after both catches, so it runs on success and after a handled failure. The
                // SQL connection is closed when it is open, the COM reference is released, and
                // only then is the result published.
                if (Dane != null)
                {
                    if (Dane.sqlConn != null)
                    {
                        if (Dane.sqlConn.State == System.Data.ConnectionState.Open)
                        {
                            Dane.sqlConn.Close();
                        }
                    }
                }
                
                if (oSub != null)
                {
                    Marshal.ReleaseComObject(oSub);
                }

                source.SetResult(result);
            }));

            // The apartment state must be set before Start. Each call creates its own thread, so
            // no COM object is shared between calls.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();

            TimeSpan timespa = DateTime.Now - _addInvoicestart;

            return source.Task.Result;
        }

        /// <summary>
        /// Writes the full amount suma into one payment field of the document. platnosc -2 uses
        /// PlatnoscPrzelewKwota, and any other value below 1 (0, -1, -5) uses PlatnoscGotowkaKwota.
        /// A positive value is looked up by fp_Id in payments, and fp_Typ picks the field: 0
        /// Kredyt, 1 or 2 Karta, 3 Raty (each with the id), anything else Gotowka. An id missing
        /// from the list sets no payment. Example: platnosc 7 with fp_Typ 2 fills PlatnoscKartaId 7
        /// and PlatnoscKartaKwota.
        /// </summary>
        public void setPlatnosc(int platnosc, decimal suma, InsERT.SuDokument doc, List<Faktury.ERPPayment> payments)
        {
            if (platnosc < 1)
            {
                if (platnosc == -2)
                {
                    doc.PlatnoscPrzelewKwota = suma;
                    return;
                }
                else
                {
                    doc.PlatnoscGotowkaKwota = suma;
                    return;
                }
            }
            else
            {
                // FirstOrDefault takes the first entry with that id, so duplicate ids in payments
                // resolve to the earlier entry.
                ERPPayment cp = payments.Where(p => p.fp_Id == platnosc).FirstOrDefault();
                if (cp != null)
                {
                    switch (cp.fp_Typ)
                    {
                        case 0:
                            doc.PlatnoscKredytKwota = suma;
                            doc.PlatnoscKredytId = cp.fp_Id;
                            break;
                        case 1:
                            doc.PlatnoscKartaId = cp.fp_Id;
                            doc.PlatnoscKartaKwota = suma;
                            break;
                        case 2:
                            doc.PlatnoscKartaId = cp.fp_Id;
                            doc.PlatnoscKartaKwota = suma;
                            break;
                        case 3:
                            doc.PlatnoscRatyId = cp.fp_Id;
                            doc.PlatnoscRatyKwota = suma;
                            break;
                        default:
                            doc.PlatnoscGotowkaKwota = suma;
                            break;
                    }
                }
                return;
            }
        }

        /// <summary>
        /// Metoda tworzy nowy dokument sprzedaży - paragon 
        /// </summary>
        /// <param name="doc">Klasa Invoice</param>
        /// <returns>Message z szablonów</returns>
        public Message AddReceipt(Invoice doc)
        {
            // Follows the same steps and branches as AddInvoice: STA thread, login, SQL
            // connection, the source-document or new-document path, save, then cleanup. The
            // receipt type is again chosen by ReceiptType, so the rules described there hold for
            // this body too.
            TaskCompletionSource<Message> source = new TaskCompletionSource<Message>();

            Thread t = new Thread((ThreadStart)(() =>
            {
                Message result = new Message()
                {
                    Msg = "Nie powiodło się wykonanie operacji.",
                    Result = true,
                    Id = 0,
                    StackTrace = string.Empty
                };

                InsERT.Navireo oSub = null;
                try
                {
                    oSub = SetConnection();
                    if (oSub != null)
                    {
                        SetSQLConn(oSub.Baza.Nazwa);
                        oSub.MagazynId = doc.Magazyn;
                        InsERT.SuDokument _document = null;
                        // With no ErpId, a new receipt is created before the inner try. A positive
                        // ErpId leaves _document unset until the source document has been loaded.
                        if (doc.ErpId == null || doc.ErpId == 0)
                        {
                            if (doc.ReceiptType == 1)
                            {
                                _document = oSub.SuDokumentyManager.DodajPAi();
                            }
                            else
                            {
                                _document = oSub.SuDokumentyManager.DodajPA();
                            }
                            _document.KontrolaRezerwacjiTowaru = InsERT.KontrolaRezerwacjiTowaruEnum.gtaKontrolaRezerwacjiWgUstawienParametrow;
                        }

                        try
                        {
                            bool _inout = false;
                            // A positive ErpId builds a receipt linked to the loaded source and
                            // ignores doc.Lines. Otherwise the new-document path fills the header,
                            // the contractor and the lines from doc.
                            if (doc.ErpId != null && doc.ErpId > 0)
                            {
                                InsERT.SuDokument _rw = oSub.SuDokumentyManager.Wczytaj(doc.ErpId);
                                if(_rw == null)
                                {
                                    result.Result = false;
                                    result.Msg = string.Format(@"Brak dokumentu o Id={0}.", doc.ErpId);
                                }
                                else
                                {
                                    if (doc.SkutekMagazynowy == 4)
                                    {
                                        // The completion check reads the source document's own
                                        // data and Dane.sqlConn, so it must run after SetSQLConn
                                        // and before the warehouse is switched below.
                                        _inout = lormeVan.Set.Zamowienia.SubiektGT.KompletacjaZamowienia(_rw.Identyfikator, _rw.StatusDokumentu == 7, false, _rw.MagazynNadawczyId, _rw.NumerOryginalny, _rw.MagazynNadawczyId, new List<Zamowienia.SubiektGT.CheckTowar>(), Dane.sqlConn, null).Complete;
                                    }
                                    oSub.MagazynId = _rw.MagazynNadawczyId;
                                    if (doc.ReceiptType == 1)
                                    {
                                        _document = oSub.SuDokumentyManager.DodajPAi();
                                    }
                                    else
                                    {
                                        _document = oSub.SuDokumentyManager.DodajPA();
                                    }
                                    _document.DokumentZrodlowyId = _rw.Identyfikator;
                                    _document.KontrolaRezerwacjiTowaru = InsERT.KontrolaRezerwacjiTowaruEnum.gtaKontrolaRezerwacjiWgUstawienParametrow;
                                    if (!string.IsNullOrEmpty(doc.Message))
                                    {
                                        _document.Uwagi = doc.Message;
                                    }

                                    if (doc.ReceiptType != 1 && !string.IsNullOrEmpty(doc.TAXID))
                                    {
                                        _document.IdentyfikatorNabywcyTyp = InsERT.SuDokumentIdNabywcyTypEnum.gtaSuDokumentIdNabywcyTypNIP;
                                        _document.IdentyfikatorNabywcy = doc.TAXID;
                                    }
                                    _document.DataWystawienia = DateTime.Now;
                                    _document.DataMagazynowa = DateTime.Now;
                                    _document.DataOtrzymania = DateTime.Now;
                                    if (doc.Category > 0)
                                    {
                                        _document.KategoriaId = doc.Category;
                                    }

                                    switch (doc.SkutekMagazynowy)
                                    {
                                        case 1:
                                            _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;
                                            break;
                                        case 2:
                                            _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusOdlozony;
                                            break;
                                        case 3:
                                            _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWycofany;
                                            break;
                                        case 4:
                                            if (_inout)
                                            {
                                                _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;
                                            }
                                            else
                                            {
                                                _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWycofany;
                                            }
                                            break;
                                        default:
                                            _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;
                                            break;
                                    }
                                }
                            }
                            else
                            {
                                if (doc.ReceiptType != 1 && !string.IsNullOrEmpty(doc.TAXID))
                                {
                                    _document.IdentyfikatorNabywcyTyp = InsERT.SuDokumentIdNabywcyTypEnum.gtaSuDokumentIdNabywcyTypNIP;
                                    _document.IdentyfikatorNabywcy = doc.TAXID;
                                }

                                _document.Tytul = (doc.ReceiptType == 1) ? "Paragon" : "Faktura";
                                _document.Uwagi = doc.Message;
                                _document.PoziomCenyId = doc.PriceId;
                                if (doc.CenyNetto)
                                {
                                    _document.LiczonyOdCenNetto = true;
                                    _document.LiczonyOdCenBrutto = false;
                                }
                                else
                                {
                                    _document.LiczonyOdCenNetto = false;
                                    _document.LiczonyOdCenBrutto = true;
                                }
                                if (doc.FiscalDevice > 0)
                                {
                                    _document.DrukarkaFiskalnaId = doc.FiscalDevice;
                                    _document.RejestrujNaUF = true;
                                }
                                _document.DataWystawienia = DateTime.Now;
                                _document.DataMagazynowa = DateTime.Now;
                                _document.DataOtrzymania = DateTime.Now;
                                if (doc.Category > 0)
                                {
                                    _document.KategoriaId = doc.Category;
                                }

                                _document.WalutaSymbol = doc.Currency;
                                _document.WalutaKurs = 1;

                                _document.TerminRealizacji = DateTime.Now;

                                // A contractor is found with GetCustomer, or created and saved on
                                // the spot, only for ReceiptType 1. For other types, only the NIP
                                // set above identifies the buyer.
                                if (doc.ReceiptType == 1)
                                {
                                    InsERT.Kontrahent _kh = GetCustomer(doc, oSub);
                                    if (_kh == null)
                                    {
                                        string symbol = @"AS" + doc.Customer.Id.ToString().PadLeft(15, '0');

                                        _kh = oSub.KontrahenciManager.DodajKontrahenta();
                                        _kh.Email = doc.Customer.Email;
                                        string name = (!string.IsNullOrEmpty(doc.Customer.CompanyName)) ? doc.Customer.CompanyName : doc.Customer.FullName;
                                        if (name.Length > 50)
                                        {
                                            _kh.Nazwa = name.Substring(0, 50);
                                            _kh.CrmNazwa = name.Substring(0, 50);
                                        }
                                        else
                                        {
                                            _kh.Nazwa = name;
                                            _kh.CrmNazwa = name;
                                        }
                                        _kh.NazwaPelna = name;
                                        _kh.NIP = doc.Customer.TAXID;
                                        int country = subiekt_api.sys.znajdzPanstwo(doc.Customer.Country, Dane.sqlConn, null);
                                        if (country < 1)
                                        {
                                            country = subiekt_api.sys.znajdzPanstwoSymbol(doc.Customer.Country, Dane.sqlConn, null);
                                        }
                                        if (country > 1)
                                        {
                                            _kh.Panstwo = country;
                                        }
                                        else
                                        {
                                            _kh.Panstwo = InsERT.SlownikEnum.gtaBrak;
                                        }
                                        _kh.Wojewodztwo = InsERT.SlownikEnum.gtaBrak;
                                        _kh.CrmNrDomu = string.Empty;
                                        _kh.CrmNrLokalu = string.Empty;
                                        _kh.CrmMiejscowosc = doc.Customer.City;
                                        _kh.CrmKodPocztowy = doc.Customer.PostalCode;
                                        _kh.CrmUlica = doc.Customer.Address;
                                        _kh.NrDomu = string.Empty;
                                        _kh.NrLokalu = string.Empty;
                                        _kh.Miejscowosc = doc.Customer.City;
                                        _kh.KodPocztowy = doc.Customer.PostalCode;
                                        _kh.Ulica = doc.Customer.Address;
                                        _kh.KhSklepuInternetowego = true;

                                        if (string.IsNullOrEmpty(doc.Customer.CompanyName))
                                        {
                                            _kh.Osoba = true;
                                            if (string.IsNullOrEmpty(doc.Customer.FirstName) || string.IsNullOrEmpty(doc.Customer.PostalCode))
                                            {
                                                string[] fullName = doc.Customer.FullName.Split(' ');
                                                _kh.OsobaImie = fullName[0];
                                                _kh.OsobaNazwisko = fullName.Length > 1 ? fullName[1] : string.Empty;
                                            }
                                            else
                                            {
                                                _kh.OsobaImie = doc.Customer.FirstName;
                                                _kh.OsobaNazwisko = doc.Customer.LastName;
                                            }
                                        }

                                        _kh.Symbol = symbol;
                                        _kh.Zapisz();
                                    }

                                    _document.KontrahentId = _kh.Identyfikator;
                                }
                                decimal payment = 0.00M;
                                List<Zamowienia.SubiektGT.CheckTowar> _lt = new List<Zamowienia.SubiektGT.CheckTowar>();
                                // Each line must resolve to goods, found or newly created, and to
                                // a VAT rate. The first line that fails stops the loop, and the
                                // document is then not saved.
                                foreach (Lines l in doc.Lines)
                                {
                                    if (string.IsNullOrEmpty(l.EAN) && string.IsNullOrEmpty(l.SKU))
                                    {
                                        result.Result = false;
                                        result.Id = 0;
                                        result.Msg = string.Format(@"Pozycja {0} nie ma kodu EAN ani SKU .", l.Name);
                                        break;
                                    }

                                    InsERT.SuPozycja _pozycja;
                                    InsERT.Towar towar = GetItem(l, oSub);

                                    if (towar == null)
                                    {
                                        if (!doc.BlockDocumentsiIfProductNotExist)
                                        {
                                            if (l.IsService)
                                            {
                                                towar = oSub.TowaryManager.DodajUsluge();
                                            }
                                            else
                                            {
                                                towar = oSub.TowaryManager.DodajTowar();
                                            }
                                            towar.Symbol = l.SKU;
                                            if (l.Name.Length > 50)
                                            {
                                                towar.Nazwa = l.Name.Substring(0, 50);
                                                towar.Opis = l.Name;
                                            }
                                            else
                                            {
                                                towar.Nazwa = l.Name;
                                            }
                                            towar.SprzedazJm = l.Unit;
                                            towar.ZakupJm = l.Unit;
                                            towar.Aktywny = true;
                                            towar.DoSklepuInternetowego = true;

                                            towar.Zapisz();
                                        }
                                        else
                                        {
                                            result.Result = false;
                                            result.Id = 0;
                                            result.Msg = string.Format(@"Nie ma towaru o kodzie SKU: {0}.", l.SKU);
                                            break;
                                        }

                                    }

                                    if (result.Result)
                                    {
                                        _pozycja = _document.Pozycje.DodajTowar(towar.Identyfikator);
                                        _lt.Add(new Zamowienia.SubiektGT.CheckTowar { Towar = towar.Identyfikator, Qty = l.Qty });

                                        int vat = subiekt_api.sys.znajdzVAT(l.VAT, Dane.sqlConn, null);
                                        if (vat < 1)
                                        {
                                            result.Result = false;
                                            result.Msg = string.Format(@"Nie ma stawki VAT {0} dla pozycji SKU {1}.", l.VAT, l.SKU);
                                            break;
                                        }

                                        _pozycja.VatId = vat;
                                        _pozycja.IloscJm = l.Qty;
                                        _pozycja.Jm = l.Unit;
                                        if(doc.CenyNetto)
                                        {
                                            _pozycja.CenaNettoPrzedRabatem = l.Net;
                                            _pozycja.RabatProcent = 0;
                                        }
                                        else
                                        {
                                            _pozycja.CenaBruttoPrzedRabatem = l.Gross;
                                            _pozycja.RabatProcent = 0;
                                        }

                                        payment += _pozycja.WartoscBruttoPrzedRabatem;
                                    }
                                }

                                // The completion result affects the status only when
                                // SkutekMagazynowy is 4. For any other code, the switch below
                                // ignores _inout.
                                if (doc.SkutekMagazynowy == 4)
                                {
                                    _inout = lormeVan.Set.Zamowienia.SubiektGT.KompletacjaZamowienia(0, false, false, doc.Magazyn, string.Empty, doc.Magazyn, _lt, Dane.sqlConn, null).Complete;
                                }

                                switch (doc.SkutekMagazynowy)
                                {
                                    case 1:
                                        _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;
                                        break;
                                    case 2:
                                        _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusOdlozony;
                                        break;
                                    case 3:
                                        _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWycofany;
                                        break;
                                    case 4:
                                        if (_inout)
                                        {
                                            _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;
                                        }
                                        else
                                        {
                                            _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWycofany;
                                        }
                                        break;
                                    default:
                                        _document.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;
                                        break;
                                }

                                if (result.Result)
                                {
                                    _document.Przelicz();

                                    // Recalculation must come first so the document's totals are
                                    // current when the payment amount is written.
                                    setPlatnosc((doc.PaymentId > 0) ? doc.PaymentId : doc.DefaultPayment, payment, _document, doc.CurrentPaymens);
                                }
                            }

                            // Id and Msg return the saved receipt's Identifikator and NumerPelny
                            // to the caller.
                            if (result.Result)
                            {
                                _document.Zapisz();
                                result.Id = _document.Identyfikator;
                                result.Msg = _document.NumerPelny;
                                _document.Zamknij(); 

                                result.Result = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            result.Result = false;
                            // Same handling as in AddInvoice: the word after the matched pair
                            // becomes Msg with Result true. 800A03EC codes go through
                            // Error.GetError, and any other exception keeps its raw message.
                            if (ex.Message.Contains("Could not connect to database Emo"))
                            {
                                string[] ms = ex.Message.Split(' ');
                                int cnt = 0;
                                foreach (string m in ms)
                                {
                                    if (m.Contains("utwierdzenia") && ms[cnt + 1] == "poprawności")
                                    {
                                        result.Msg = ms[cnt + 2];
                                        result.Result = true;
                                        result.Id = 0;
                                    }
                                    cnt++;
                                }
                            }
                            else if (ex.Message.Contains("800A03EC"))
                            {
                                string emoMsg = Error.GetError(ex.Message.Split(':')[1].Trim());
                                if (string.IsNullOrEmpty(emoMsg))
                                {
                                    result.Msg = ex.Message;
                                }
                                else
                                {
                                    result.Msg = emoMsg;
                                }
                            }
                            else
                            {
                                result.Msg = ex.Message;
                            }

                            result.StackTrace = ex.StackTrace;
                        }

                        oSub.Zakoncz();
                    }
                    else
                    {
                        result.Result = false;
                        result.Msg = "Nie można polączyć się do programu Sfera przez obiekt programistyczny.";
                    }
                }
                catch (Exception ex)
                {
                    result.Result = false;
                    if (ex.Message.Contains("800A03EC"))
                    {
                        string emoMsg = Error.GetError(ex.Message.Split(':')[1].Trim());
                        if (string.IsNullOrEmpty(emoMsg))
                        {
                            result.Msg = ex.Message;
                        }
                        else
                        {
                            result.Msg = emoMsg;
                        }
                    }
                    else
                    {
                        result.Msg = ex.Message;
                    }

                    result.StackTrace = ex.StackTrace;
                }

                // Dane.sqlConn stays on the shared Dane object after it is closed. The next
                // SetSQLConn replaces it when its connection check succeeds.
                if (Dane != null)
                {
                    if (Dane.sqlConn != null)
                    {
                        if (Dane.sqlConn.State == System.Data.ConnectionState.Open)
                        {
                            Dane.sqlConn.Close();
                        }
                    }
                }

                if (oSub != null)
                {
                    Marshal.ReleaseComObject(oSub);
                }

                source.SetResult(result);
            }));

            // STA is required before Start. Join makes the caller wait until SetResult has run.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            return source.Task.Result;
        }

        public Message PrintReceipt(ReceiptPrintInput input)
        {
            // Optionally prints a saved document on a fiscal printer, and optionally renders it to
            // a PDF whose bytes are returned. Both run on an STA thread like the other operations.
            // This method does not call SetSQLConn, so it does no SQL cleanup.
            TaskCompletionSource<Message> source = new TaskCompletionSource<Message>();

            Thread t = new Thread((ThreadStart)(() =>
            {
                Message result = new Message()
                {
                    Msg = "Nie powiodło się wykonanie operacji.",
                    Result = true,
                    Id = 0,
                    StackTrace = string.Empty
                };

                InsERT.Navireo oSub = null;
                try
                {
                    // DokId 0 returns Result true with a fixed message, and no login is attempted.
                    if (input.DokId == 0)
                    {
                        result.Result = true;
                        result.Msg = "Paragon nie jest sprzeydany.";
                    }
                    else
                    {
                        oSub = SetConnection();

                        try
                        {
                            // When Printer is above 0, the document is loaded, given that fiscal
                            // printer with RejestrujNaUF on, saved and printed with Drukuj(false).
                            // A positive Time then pauses the thread for that many milliseconds
                            // before the PDF step; 2000 waits two seconds.
                            if (input.Printer > 0)
                            {
                                InsERT.SuDokument _document = ((InsERT.SuDokumentyManager)oSub.SuDokumentyManager).Wczytaj(input.DokId);
                                _document.DrukarkaFiskalnaId = input.Printer;
                                _document.RejestrujNaUF = true;
                                _document.Zapisz();
                                _document.Drukuj(false);
                                if (input.Time > 0)
                                {
                                    Thread.Sleep(input.Time);
                                }
                            }

                            // The PDF step runs when PrintName is neither empty nor "0". It loads
                            // the document again with WczytajDokument, separately from the fiscal
                            // step.
                            if (!string.IsNullOrEmpty(input.PrintName) && input.PrintName != "0")
                            {
                                InsERT.SuDokument _document = ((InsERT.SuDokumentyManager)oSub.SuDokumentyManager).WczytajDokument(input.DokId);
                                string tmpPath = Path.GetTempPath();
                                // The file goes in the user's temp folder under a name built from
                                // DokId: DokId 15 gives Wydruk_15_.pdf.
                                string filename = string.Format(@"Wydruk_{0}_.pdf", input.DokId);
                                string fullname = Path.Combine(tmpPath, filename);
                                // A template is considered only when WybranyWzorzec has entries
                                // and KontrahentId converts to a non-empty string. If the
                                // contractor's Panstwo is DBNull, kraj stays null and no template
                                // can match. Otherwise the first entry whose Kraj equals kraj is
                                // used: a non-null Wzorzec prints through DrukujDoPlikuWgWzorca, a
                                // null one through plain DrukujDoPliku.
                                if (input.WybranyWzorzec != null && input.WybranyWzorzec.Select(p => p).Count() > 0 && !string.IsNullOrEmpty(_document.KontrahentId.ToString()))
                                {
                                    InsERT.Kontrahent customer = ((InsERT.KontrahenciManager)oSub.KontrahenciManager).Wczytaj(_document.KontrahentId);
                                    int? kraj = null;
                                    if(!(customer.Panstwo is DBNull))
                                    {
                                        kraj = (int)customer.Panstwo;
                                    }
                                    WzorzecWydruku ww = null;

                                    if (kraj != null)
                                    {
                                        // Only the first matching entry is kept. Later entries for
                                        // the same country are passed over.
                                        foreach (WzorzecWydruku ws in input.WybranyWzorzec.Where(p => p.Kraj == kraj))
                                        {
                                            if(ww == null)
                                            {
                                                ww = ws;
                                            }
                                        }
                                    }

                                    if(ww != null)
                                    {
                                        if(ww.Wzorzec != null)
                                        {
                                            _document.DrukujDoPlikuWgWzorca(ww.Wzorzec.Value, fullname, InsERT.TypPlikuEnum.gtaTypPlikuPDF);
                                        }
                                        else
                                        {
                                            _document.DrukujDoPliku(fullname, InsERT.TypPlikuEnum.gtaTypPlikuPDF);
                                        }
                                    }
                                    else
                                    {
                                        _document.DrukujDoPliku(fullname, InsERT.TypPlikuEnum.gtaTypPlikuPDF);
                                    }
                                }
                                else
                                {
                                    _document.DrukujDoPliku(fullname, InsERT.TypPlikuEnum.gtaTypPlikuPDF);
                                }
                                result.Result = true;
                                result.Msg = @"Faktura jest wysłana do klienta.";
                                // The PDF is read into ContentFile before the file is deleted, so
                                // the returned bytes are the full rendered document.
                                result.ContentFile = File.ReadAllBytes(fullname);
                                if (File.Exists(fullname))
                                {
                                    File.Delete(fullname);
                                }
                                _document = null;
                            }
                        }
                        catch (Exception ex)
                        {
                            result.Result = false;
                            if (ex.Message.Contains("800A03EC"))
                            {
                                string emoMsg = Error.GetError(ex.Message.Split(':')[1].Trim());
                                if (string.IsNullOrEmpty(emoMsg))
                                {
                                    result.Msg = ex.Message;
                                }
                                else
                                {
                                    result.Msg = emoMsg;
                                }
                            }
                            else
                            {
                                result.Msg = ex.Message;
                            }
                            result.StackTrace = ex.StackTrace;
                        }

                        // Runs after the inner try and catch, whether or not printing succeeded.
                        oSub.Zakoncz();
                    }
                }
                catch (Exception ex)
                {
                    result.Result = false;
                    if (ex.Message.Contains("800A03EC"))
                    {
                        string emoMsg = Error.GetError(ex.Message.Split(':')[1].Trim());
                        if (string.IsNullOrEmpty(emoMsg))
                        {
                            result.Msg = ex.Message;
                        }
                        else
                        {
                            result.Msg = emoMsg;
                        }
                    }
                    else
                    {
                        result.Msg = ex.Message;
                    }
                    result.StackTrace = ex.StackTrace;
                }

                // Releases the COM reference on every path that created one. The DokId 0 shortcut
                // never creates a reference.
                if (oSub != null)
                {
                    Marshal.ReleaseComObject(oSub);
                }

                source.SetResult(result);
            }));

            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();

            return source.Task.Result;
        }

        public Message PrintInvoice(IvoicePrintInput input)
        {
            // Renders one document to a PDF and returns its bytes. Unlike PrintReceipt, it always
            // produces the PDF, has no fiscal printing step and no DokId 0 shortcut, and reports a
            // null session with a fixed message.
            TaskCompletionSource<Message> source = new TaskCompletionSource<Message>();

            Thread t = new Thread((ThreadStart)(() =>
            {
                Message result = new Message()
                {
                    Msg = "Nie powiodło się wykonanie operacji.",
                    Result = true,
                    Id = 0,
                    StackTrace = string.Empty
                };

                InsERT.Navireo oSub = null;
                try
                {
                    oSub = SetConnection();
                    if (oSub != null)
                    {
                        try
                        {
                            // The document is loaded by DokId with WczytajDokument. An unknown id
                            // surfaces as an exception in the inner catch, where 800A03EC codes
                            // are looked up through Error.GetError.
                            InsERT.SuDokument _document = ((InsERT.SuDokumentyManager)oSub.SuDokumentyManager).WczytajDokument(input.DokId);
                            string tmpPath = Path.GetTempPath();
                            string filename = string.Format(@"Wydruk_{0}_.pdf", input.DokId);
                            string fullname = Path.Combine(tmpPath, filename);
                            // The template choice follows PrintReceipt, without its KontrahentId
                            // check. Panstwo is cast to int? here, and DBNull still leaves kraj
                            // null, so no template matches.
                            if (input.WybranyWzorzec != null && input.WybranyWzorzec.Select(p => p).Count() > 0)
                            {
                                InsERT.Kontrahent customer = ((InsERT.KontrahenciManager)oSub.KontrahenciManager).Wczytaj(_document.KontrahentId);
                                int? kraj = null;
                                if (!(customer.Panstwo is DBNull))
                                {
                                    kraj = (int?)customer.Panstwo;
                                }
                                WzorzecWydruku ww = null;

                                if (kraj != null)
                                {
                                    foreach (WzorzecWydruku ws in input.WybranyWzorzec.Where(p => p.Kraj == kraj))
                                    {
                                        if (ww == null)
                                        {
                                            ww = ws;
                                        }
                                    }
                                }

                                if (ww != null)
                                {
                                    if (ww.Wzorzec != null)
                                    {
                                        _document.DrukujDoPlikuWgWzorca(ww.Wzorzec.Value, fullname, InsERT.TypPlikuEnum.gtaTypPlikuPDF);
                                    }
                                    else
                                    {
                                        _document.DrukujDoPliku(fullname, InsERT.TypPlikuEnum.gtaTypPlikuPDF);
                                    }
                                }
                                else
                                {
                                    _document.DrukujDoPliku(fullname, InsERT.TypPlikuEnum.gtaTypPlikuPDF);
                                }
                            }
                            else
                            {
                                _document.DrukujDoPliku(fullname, InsERT.TypPlikuEnum.gtaTypPlikuPDF);
                            }
                            result.Result = true;
                            result.Msg = @"Faktura jest wysłana do klienta.";
                            // The bytes are read before the temp file is removed. Msg is set to a
                            // fixed text on success.
                            result.ContentFile = File.ReadAllBytes(fullname);
                            if (File.Exists(fullname))
                            {
                                File.Delete(fullname);
                            }
                            _document = null;
                        }
                        catch(Exception ex)
                        {
                            result.Result = false;
                            if (ex.Message.Contains("800A03EC"))
                            {
                                string emoMsg = Error.GetError(ex.Message.Split(':')[1].Trim());
                                if (string.IsNullOrEmpty(emoMsg))
                                {
                                    result.Msg = ex.Message;
                                }
                                else
                                {
                                    result.Msg = emoMsg;
                                }
                            }
                            else
                            {
                                result.Msg = ex.Message;
                            }
                            result.StackTrace = ex.StackTrace;
                        }

                        oSub.Zakoncz();
                    }
                    else
                    {
                        result.Result = false;
                        result.Msg = "Nie można polączyć się do programu Sfera przez obiekt programistyczny.";
                    }
                }
                catch (Exception ex)
                {
                    // The outer catch wraps the DokId and the exception text into one message. It
                    // does not do the 800A03EC lookup that the inner catch uses.
                    result.Result = false;
                    result.StackTrace = ex.StackTrace;
                    result.Msg = string.Format(@"Nie udała się wydrukować dokumentu {0}. Message: {1}", input.DokId, ex.Message);
                }

                if (oSub != null)
                {
                    Marshal.ReleaseComObject(oSub);
                }

                source.SetResult(result);
            }));

            // Set before Start. Join blocks until the thread has published its result.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();

            return source.Task.Result;
        }

        public List<Message> ProcessAll(string guid, string pathToFile, string typeDoc)
        {
            List<Message> _ret = new List<Message>();

            return _ret;
        }
    }
}
