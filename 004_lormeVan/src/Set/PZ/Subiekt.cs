/*
 * Creates paired documents in two ERP databases for drop-shipping order lines, using the InsERT
 * COM objects plus one SQL stored procedure. B2BPZ groups the lines and, for each group, first
 * creates a sales-side document in the destination database (AddWZ or AddInvoice, chosen by
 * dane.TypeDoc). Only if that succeeds does it create a purchase-side document in the source
 * database (AddPZ or AddPurchaseInvoice), which stores the first document's number. Each document
 * method does its COM work on its own STA thread, opens a session with SetConnection and blocks on
 * Join until one Message comes back. SetConnection also stores a SQL connection string that GetQty
 * later reads to check stock. The sales-side methods trim and edit the shared line objects, and
 * the purchase-side call then receives those edited lines.
 */
using lormeVan.Set.Connection;
using lormeVan.Set.Faktury;
using lormeVan.Set.Zamowienia;
using InsERT;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;

namespace lormeVan.Set.PZ
{
    /// <summary>
    /// Implements IPZ on top of InsERT COM sessions, and keeps per-instance connection state. That
    /// state makes an instance unsuitable for overlapping calls: AppConnStr is overwritten by every
    /// SetConnection, and GetQty reads whatever was written last.
    /// </summary>
    internal class Subiekt : IPZ
    {
        /// <summary>
        /// Backing field for SourceConnectionInfo, which AddPZ and AddPurchaseInvoice use to open
        /// their sessions.
        /// </summary>
        private ConnectionInfo connectionInfo4;
        /// <summary>
        /// Backing field for DestinationConnectionInfo, which AddInvoice and AddWZ use to open
        /// their sessions, so their stock checks in GetQty run against this database.
        /// </summary>
        private ConnectionInfo connectionInfo0;
        /// <summary>
        /// Filled by SetConnection with the exception text when a session cannot be started. The
        /// document methods report their own fixed text instead of reading it.
        /// </summary>
        private string m_errMsg;
        object conn = null;
        object trans = null;

        private Wejcie dane;
        private string strConnection;

        public ConnectionInfo SourceConnectionInfo { get => connectionInfo4; set => connectionInfo4 = value; }
        public ConnectionInfo DestinationConnectionInfo { get => connectionInfo0; set => connectionInfo0 = value; }
        public string ErrMsg { get => m_errMsg; set => m_errMsg = value; }

        public object Conn { get => conn; set => conn = value; }
        public object Trans { get => trans; set => trans = value; }
        public Wejcie Dane { get => dane; set => dane = value; }

        /// <summary>
        /// Holds the SQL connection string built by the latest SetConnection call. GetQty depends
        /// on it being set first, so a stock check before any connection has been opened has no
        /// usable string.
        /// </summary>
        private string AppConnStr { get => strConnection; set => strConnection = value; }

        /// <summary>
        /// Interface entry point that ignores both arguments and returns a one-element list with a
        /// failed Message and a fixed text. Document creation in this class goes through B2BPZ
        /// instead.
        /// </summary>
        public List<Message> AddPZ(List<lormeVan.Set.Zamowienia.DropShippingOrder> lines, bool one2one)
        {
            List<Message> messages = new List<Message>() { new Message() { Result = false, Msg = "Funkcjonalność nieaktywna." } };
            return messages;
        }

        /// <summary>
        /// Looks up a counterparty by the given tax id, using the gtaKontrahentWgNip search mode.
        /// Any exception from the lookup is swallowed and turned into null, and every caller treats
        /// null as "counterparty not found" and fails the document without saving it.
        /// </summary>
        private InsERT.Kontrahent GetCustomer(string nip, InsERT.Subiekt oSub)
        {
            InsERT.Kontrahent kontrahent = null;
            try
            {
                kontrahent = oSub.KontrahenciManager.WczytajKontrahentaWg(nip, KontrahentParamWyszukEnum.gtaKontrahentWgNip);
            }
            catch (Exception)
            {
                kontrahent = null;
            }
            return kontrahent;
        }

        /// <summary>
        /// Builds the plain SQL connection string that GetQty uses, for the same server and
        /// database as the COM session. With isNT true, integrated security is used and the user
        /// name and password arguments are ignored.
        /// </summary>
        private string ConnStringBuilder(bool isNT, string server, string databaseName, string userName, string pwd)
        {
            System.Data.SqlClient.SqlConnectionStringBuilder builder = new System.Data.SqlClient.SqlConnectionStringBuilder();
            builder.DataSource = server;
            // PersistSecurityInfo true keeps the password in the connection string after the
            // connection is opened, instead of stripping it out.
            builder.PersistSecurityInfo = true;
            builder.InitialCatalog = databaseName;
            builder.ApplicationName = "Moria";
            // In SqlClient a ConnectTimeout of 0 means there is no time limit, so Open waits for
            // as long as it takes to reach the server.
            builder.ConnectTimeout = 0;
            if (isNT)
            {
                builder.IntegratedSecurity = true;
            }
            else
            {
                builder.IntegratedSecurity = false;
                builder.UserID = userName;
                builder.Password = pwd;
            }
            return builder.ToString();
        }

        /// <summary>
        /// Starts a COM session against the database described by connectionInfo and returns it, or
        /// null on any failure. As a side effect it rebuilds AppConnStr for the same server and
        /// database, which GetQty relies on. Callers must release the returned object and call
        /// Zakoncz on it.
        /// </summary>
        private InsERT.Subiekt SetConnection(ConnectionInfo connectionInfo)
        {
            InsERT.Subiekt subiektObj = null;
            try
            {
                // Creates the COM object from its registered CLSID through late binding, so the
                // type must be registered on the machine or this throws and the method returns
                // null.
                InsERT.GT gt = (InsERT.GT)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("9F411035-FD50-4EFF-8E7C-4212B8AD58B6")));
                gt.Produkt = InsERT.ProduktEnum.gtaProduktSubiekt;
                // Mixed authentication passes the SQL login to both the COM object and the
                // connection string. The Windows branch below passes empty credentials, which
                // ConnStringBuilder ignores once integrated security is on.
                if (!connectionInfo.IsWindowsAuthentication)
                {
                    gt.Autentykacja = InsERT.AutentykacjaEnum.gtaAutentykacjaMieszana;
                    gt.Uzytkownik = connectionInfo.UserName;
                    gt.UzytkownikHaslo = connectionInfo.Password;
                    this.AppConnStr = ConnStringBuilder(false, connectionInfo.Server, connectionInfo.DatabaseName, connectionInfo.UserName, connectionInfo.Password);
                }
                else
                {
                    this.AppConnStr = ConnStringBuilder(true, connectionInfo.Server, connectionInfo.DatabaseName, string.Empty, string.Empty);
                    gt.Autentykacja = InsERT.AutentykacjaEnum.gtaAutentykacjaWindows;
                }

                gt.Serwer = connectionInfo.Server;
                gt.Baza = connectionInfo.DatabaseName;
                // Operator and OperatorHaslo are the application-level login, separate from the
                // SQL login set above.
                gt.Operator = connectionInfo.AppUserName;
                gt.OperatorHaslo = connectionInfo.AppPassword;
                // This value is passed as the second argument to Uruchom below.
                int connectionTimeOut = 6;
                DateTime dtConnectionStart = DateTime.Now;

                // The object returned by Uruchom is cast to the session type used everywhere else
                // in this class. A failed cast lands in the catch below and yields null.
                subiektObj = (InsERT.Subiekt)gt.Uruchom(2, connectionTimeOut);
                if (subiektObj != null)
                {
                    var wersja = subiektObj.Wersja;
                    // Hides the application window if the session opened with it visible, so
                    // document work runs without showing any UI.
                    if (subiektObj.Okno.Widoczne)
                    {
                        subiektObj.Okno.Widoczne = false;
                    }
                    var nazwa = subiektObj.Baza.Nazwa;
                }
            }
            catch (Exception ex)
            {
                // Records the reason and returns null. Callers only check for null, and they
                // report a generic "no connection" text.
                this.m_errMsg = ex.Message;
                subiektObj = null;
            }
            return subiektObj;
        }

        /// <summary>
        /// Finds a product by EAN or code and returns the first match, or null if nothing matches
        /// or any call throws. Single quotes are doubled before they go into the filter text, so an
        /// SKU of O'K becomes O''K inside the quoted value.
        /// </summary>
        private Towar GetItem(string SKU, string EAN, InsERT.Subiekt oSub)
        {
            Towar towar = null;
            InsERT.TowaryKolekcja itemCol = null;
            try
            {
                // The EAN-or-code query runs only when an EAN is given. Every caller in this class
                // passes an empty EAN, so in practice only the code-only query below runs.
                if (!string.IsNullOrEmpty(EAN))
                {
                    itemCol = oSub.TowaryManager.OtworzKolekcje(string.Format("(twr_ean='{0}' OR twr_kod='{1}')", EAN.Replace("'", "''"), (SKU ?? string.Empty).Replace("'", "''")), "");
                    if (itemCol.Liczba > 0)
                    {
                        // Only the first element of the collection is used, so if several products
                        // share a code, the first one the collection returns wins.
                        foreach (Towar t in itemCol)
                        {
                            towar = t;
                            break;
                        }
                    }
                }
                // Fallback, which also runs when the EAN query found nothing. A null SKU is
                // treated as an empty string, so it searches for an empty code.
                if (towar == null)
                {
                    itemCol = oSub.TowaryManager.OtworzKolekcje(string.Format("(twr_kod='{0}')", (SKU ?? string.Empty).Replace("'", "''")), "");
                    if (itemCol.Liczba > 0)
                    {
                        foreach (Towar t in itemCol)
                        {
                            towar = t;
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any failure in either query is reported as "not found", and AddPZ and
                // AddPurchaseInvoice turn that into a failed document.
                towar = null;
                itemCol = null;
            }
            return towar;
        }

        private decimal GetQty(int towarId, int magazynId)
        {
            decimal result;
            result = 0;

            try
            {
                using (SqlConnection conn = new SqlConnection(this.AppConnStr))
                {
                    conn.Open();
                    using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("dbo.mox_prc_WydajZasobyTowaru", conn))
                    {
                        // CommandType.StoredProcedure binds the @ parameters below to the
                        // procedure's own parameters, including the output value.
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add("@twr_Id", SqlDbType.Int).Value = towarId;
                        cmd.Parameters.Add("@mag_Id", SqlDbType.Int).Value = magazynId;

                        // @wydane is sent as InputOutput with a starting value of 0, and the
                        // procedure's value replaces it after the call.
                        cmd.Parameters.Add("@wydane", SqlDbType.Money);
                        cmd.Parameters["@wydane"].Direction = ParameterDirection.InputOutput;
                        cmd.Parameters["@wydane"].Value = 0;

                        cmd.ExecuteNonQuery();
                        // If the procedure leaves @wydane as DBNull, ToString yields an empty
                        // string, TryParse fails and result is set to 0. That 0 makes the
                        // sales-side methods drop the line.
                        Decimal.TryParse(cmd.Parameters["@wydane"].Value.ToString(), out result);
                    }
                    conn.Close();
                }
            }
            catch (Exception)
            {

            }
            // Connection and execution errors are swallowed, so every failure looks like zero
            // stock to the callers.
            return result;
        }

        /// <summary>
        /// Creates a purchase-side warehouse document in the source database for the given lines
        /// and returns one Message with DocumentType 6. A line without an SKU, or one whose product
        /// cannot be found, stops the loop and fails the whole document, so nothing is saved. The
        /// numer, shopId, distributorID, isNetto and skutekMagazynowy parameters play no part in
        /// the body.
        /// </summary>
        private Message AddPZ(List<DropShippingOrder> lines, string numer, long shopId, string numerWewnetrzny, string taxID, int distributorID, int magazyn, bool isNetto, int cennikId, int skutekMagazynowy, string waluta, Dane dane, string numerOryginalny)
        {
            // Taken before any processing, so OrderNumber in the result is the order number of the
            // last line as passed in.
            string lastNumer = lines.Select(a => a.OrderNumber).LastOrDefault();
            var start = DateTime.Now;
            var elapsed = DateTime.Now - start;// this many ms have elapsed since you started
            // The worker thread puts its Message here, and the calling thread reads it after Join.
            var source = new TaskCompletionSource<Message>();
            // All COM objects are created, used and released inside this thread, so none of them
            // leaks to the caller's thread.
            Thread staThread = new Thread(() =>
            {
                // Starts as success. Each failure path below sets Result to false, and the save
                // block runs only while Result is still true.
                Message message = new Message() { Msg = "Sukces", Result = true, Id = 0, StackTrace = string.Empty, DocumentType = 6 };
                InsERT.Subiekt oSub = null;

                try
                {
                    bool error = false;

                    // Uses SourceConnectionInfo, which also points AppConnStr at the source
                    // database.
                    oSub = this.SetConnection(this.SourceConnectionInfo);

                    if (oSub != null)
                    {
                        // The warehouse comes from the first line's OrderWarehouse, not from the
                        // magazyn argument. An empty list makes FirstOrDefault return null, and
                        // the exception that follows is caught by the outer handler as a failed
                        // Message.
                        oSub.MagazynId = lines.FirstOrDefault().OrderWarehouse;

                        InsERT.SuDokument doc = oSub.SuDokumentyManager.DodajPZ();
                        doc.KontrolaRezerwacjiTowaru = InsERT.KontrolaRezerwacjiTowaruEnum.gtaKontrolaRezerwacjiWgUstawienParametrow;
                        try
                        {
                            // B2BPZ passes the sales-side result's Msg here, which on success is
                            // that document's full number. This links the two documents.
                            doc.NumerOryginalny = numerOryginalny;
                            // The internal number built by B2BPZ is kept in the remarks with a
                            // fixed prefix.
                            doc.Uwagi = $"Wewn. nr: {numerWewnetrzny}";
                            doc.PoziomCenyId = cennikId;
                            doc.LiczonyOdCenNetto = false;
                            doc.LiczonyOdCenBrutto = true;
                            doc.DataWystawienia = DateTime.Now;
                            doc.DataMagazynowa = DateTime.Now;
                            doc.DataOtrzymania = DateTime.Now;
                            doc.WalutaSymbol = waluta;
                            // The exchange rate is fixed at 1, whatever currency symbol is set
                            // above.
                            doc.WalutaKurs = 1;
                            doc.TerminRealizacji = DateTime.Now;

                            // The counterparty is found by the tax id passed in. B2BPZ passes the
                            // distributor's tax id for the purchase side.
                            InsERT.Kontrahent kontr = GetCustomer(taxID, oSub);
                            if (kontr == null)
                            {
                                message.Result = false;
                                message.Msg = "Nie znaleziono działu handlowego o Id = " + taxID;
                            }
                            else
                            {
                                doc.KontrahentId = kontr.Identyfikator;
                                // The counterparty id is also set as the receiving party
                                // (OdbiorcaId).
                                doc.OdbiorcaId = kontr.Identyfikator;

                                decimal wartoscBrutto = 0;
                                List<lormeVan.Set.Zamowienia.SubiektGT.CheckTowar> lstTowaryObcyDostawca = new List<lormeVan.Set.Zamowienia.SubiektGT.CheckTowar>();
                                foreach (DropShippingOrder l in lines)
                                {
                                    /* found item in erp */
                                    if (string.IsNullOrEmpty(l.SKU))
                                    {
                                        // Fails the document on the first line without an SKU.
                                        // Items added for earlier lines are not saved, because the
                                        // save block below requires Result to be true.
                                        message.Result = false;
                                        message.Id = 0;
                                        message.Msg = string.Format("Brak identyfikatora towaru SKU do Id = {0}", l.SKU);
                                        break;
                                    }

                                    // Looks the product up by SKU alone, because an empty EAN
                                    // skips the EAN query in GetItem.
                                    InsERT.Towar product = GetItem(l.SKU, string.Empty, oSub);
                                    if (product == null)
                                    {
                                        // Unlike AddInvoice and AddWZ, an unknown product fails
                                        // the whole document instead of skipping the line.
                                        message.Result = false;
                                        message.Id = 0;
                                        message.Msg = string.Format("Nie znaleziono towaru o SKU = {0}", l.SKU);
                                        break;
                                    }
                                    // Reached only with a non-null product, because the null case
                                    // broke out of the loop above.
                                    if (product != null)
                                    {
                                        InsERT.SuPozycja item = doc.Pozycje.DodajPozycjeRzeczowa(product.Identyfikator);
                                        // VAT rate and unit are taken from the product's sales
                                        // settings, and the quantity from the line.
                                        item.VatId = product.SprzedazVatId;
                                        item.IloscJm = l.Qty;
                                        item.Jm = product.SprzedazJm;
                                        // The line's CenyNetto flag decides whether PurchasePrice
                                        // is entered as a net or a gross unit price. The discount
                                        // is forced to 0 either way.
                                        if (l.CenyNetto)
                                        {
                                            item.CenaNettoPrzedRabatem = l.PurchasePrice;
                                            item.RabatProcent = 0;
                                        }
                                        else
                                        {
                                            item.CenaBruttoPrzedRabatem = l.PurchasePrice;
                                            item.RabatProcent = 0;
                                        }
                                        // Running gross total of the items. Here it is only
                                        // accumulated. AddPurchaseInvoice passes the same total to
                                        // setPlatnosc.
                                        wartoscBrutto += item.WartoscBruttoPrzedRabatem;
                                    }
                                }

                                // The status is set on every path that reaches here, but it is
                                // persisted only if the save block below runs.
                                doc.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;
                                if (message.Result)
                                {
                                    // Przelicz runs only on success and before Zapisz, so the
                                    // saved totals include every item added above.
                                    doc.Przelicz();
                                }
                                if (message.Result)
                                {
                                    // After Zapisz, Identyfikator and NumerPelny are read into the
                                    // message, and Zamknij runs last. B2BPZ treats Msg as the
                                    // document number on success.
                                    doc.Zapisz();
                                    message.Id = doc.Identyfikator;
                                    message.Msg = doc.NumerPelny;
                                    message.OrderNumber = lastNumer;
                                    doc.Zamknij();
                                    message.Result = true;

                                }

                            }
                        }
                        catch (Exception dx)
                        {
                            // Any COM failure while filling or saving the document lands here. The
                            // message text decides whether the failure is recovered, translated or
                            // passed through.
                            message.Result = false;
                            // Handles error -20001 with the text saying a document is already
                            // settled and cannot be changed. The document number is taken from the
                            // message and that existing document is reported instead of a failure.
                            if (dx.Message.Contains("Kod błędu: -20001") && dx.Message.Contains("jest już rozliczony i nie może być zmieniony."))
                            {
                                string[] messageSplited = dx.Message.Split(' ');
                                int i = 0;
                                foreach (string m in messageSplited)
                                {
                                    // Looks for the token sequence "Opis:", "Ten", number. For
                                    // text like "Opis: Ten ABC jest już rozliczony", the token
                                    // after "Ten" is "ABC", so Msg becomes "ABC".
                                    if (m.Contains("Opis:") && messageSplited[i + 1] == "Ten")
                                    {
                                        message.Msg = messageSplited[i + 2];
                                        // The extracted token is loaded as a document. If it
                                        // loads, the call reports success with that document's Id,
                                        // and B2BPZ then continues as if the document had just
                                        // been created.
                                        InsERT.SuDokument dok = oSub.SuDokumentyManager.Wczytaj($"{message.Msg}");
                                        if (dok != null)
                                        {
                                            message.Result = true;
                                            message.Id = dok.Identyfikator;
                                        }
                                        else
                                        {
                                            message.Result = false;
                                            message.Msg = dx.Message;
                                        }
                                    }
                                    i++;
                                }
                            }
                            else if (dx.Message.Contains("Description:"))
                            {
                                // Split(':')[1] is the text between the first and second colon of
                                // the whole message, not necessarily the text after
                                // "Description:". For "Err: X9: detail" it is "X9". Error.GetError
                                // maps that text, and an empty or null result falls back to the
                                // full message.
                                string errorCode = Error.GetError(dx.Message.Split(':')[1].Trim());
                                if (string.IsNullOrEmpty(errorCode))
                                {
                                    message.Msg = dx.Message;
                                }
                                else
                                {
                                    message.Msg = errorCode;
                                }
                            }
                            else
                            {
                                message.Msg = dx.Message;
                            }
                            message.StackTrace = dx.StackTrace;
                        }
                        // Ends the COM session after document handling, whether it succeeded or
                        // failed. An exception before the inner try skips this line and goes to
                        // the outer catch.
                        oSub.Zakoncz();

                    }
                    else
                    {
                        // SetConnection returned null. Its error text is only kept in ErrMsg.
                        message.Result = false;
                        message.Msg = "Brak połączenia z Subiekt GT";
                    }
                }
                catch (Exception ex)
                {
                    // Catches failures outside document handling, such as an empty list or a
                    // failing DodajPZ, and maps "Description:" messages the same way as the inner
                    // handler.
                    message.Result = false;
                    if (ex.Message.Contains("Description:"))
                    {
                        string errorCode = Error.GetError(ex.Message.Split(':')[1].Trim());
                        if (string.IsNullOrEmpty(errorCode))
                        {
                            message.Msg = ex.Message;
                        }
                        else
                        {
                            message.Msg = errorCode;
                        }
                    }
                    else
                    {
                        message.Msg = ex.Message;
                    }
                    message.StackTrace = ex.StackTrace;
                }

                if (oSub != null)
                {
                    // Releases the runtime callable wrapper on this thread, whether or not the
                    // session was ended with Zakoncz.
                    Marshal.ReleaseComObject(oSub);
                }

                // Completes the task that the calling thread reads after Join. It is the last
                // step, so the Message is final.
                source.SetResult(message);
            });

            // The thread must be marked STA before Start, because the apartment state cannot be
            // changed once the thread runs.
            staThread.SetApartmentState(ApartmentState.STA);
            staThread.Start();
            // Blocks the caller until the worker finishes, so the method is synchronous and the
            // line edits are done before it returns.
            staThread.Join();
            elapsed = DateTime.Now - start;
            // The task was completed before Join returned, so reading Result returns at once.
            return source.Task.Result;
        }

        /// <summary>
        /// Same flow as the private AddPZ, but it creates a purchase invoice through DodajFZ in the
        /// source database. It does not set OdbiorcaId, and it fills in the payment with
        /// setPlatnosc from the source payment settings in dane. It returns one Message with
        /// DocumentType 6. An unknown SKU still fails the whole document.
        /// </summary>
        private Message AddPurchaseInvoice(List<DropShippingOrder> lines, string numer, long shopId, string numerWewnetrzny, string taxID, int distributorID, int magazyn, bool isNetto, int cennikId, int skutekMagazynowy, string waluta, Dane dane, string numerOryginalny)
        {
            string lastNumer = lines.Select(a => a.OrderNumber).LastOrDefault();
            var start = DateTime.Now;
            // elapsed is recomputed after Join and stays local, like start.
            var elapsed = DateTime.Now - start;// this many ms have elapsed since you started
            var source = new TaskCompletionSource<Message>();
            Thread staThread = new Thread(() =>
            {
                Message message = new Message() { Msg = "Sukces", Result = true, Id = 0, StackTrace = string.Empty, DocumentType = 6 };
                InsERT.Subiekt oSub = null;

                try
                {
                    bool error = false;

                    // Source database session, which also points AppConnStr at the source
                    // database.
                    oSub = this.SetConnection(this.SourceConnectionInfo);

                    if (oSub != null)
                    {
                        // As in AddPZ, the warehouse comes from the first line, and an empty list
                        // ends in the outer catch.
                        oSub.MagazynId = lines.FirstOrDefault().OrderWarehouse;

                        // A purchase invoice is created here where AddPZ uses DodajPZ. The header
                        // fields below are the same.
                        InsERT.SuDokument doc = oSub.SuDokumentyManager.DodajFZ();
                        doc.KontrolaRezerwacjiTowaru = InsERT.KontrolaRezerwacjiTowaruEnum.gtaKontrolaRezerwacjiWgUstawienParametrow;
                        try
                        {
                            doc.NumerOryginalny = numerOryginalny;
                            doc.Uwagi = $"Wewn. nr: {numerWewnetrzny}";
                            doc.PoziomCenyId = cennikId;
                            doc.LiczonyOdCenNetto = false;
                            doc.LiczonyOdCenBrutto = true;
                            doc.DataWystawienia = DateTime.Now;
                            doc.DataMagazynowa = DateTime.Now;
                            doc.DataOtrzymania = DateTime.Now;
                            doc.WalutaSymbol = waluta;
                            doc.WalutaKurs = 1;
                            doc.TerminRealizacji = DateTime.Now;

                            InsERT.Kontrahent kontr = GetCustomer(taxID, oSub);
                            if (kontr == null)
                            {
                                message.Result = false;
                                // The not-found text names a supplier here, because the
                                // counterparty is the distributor on the purchase side.
                                message.Msg = "Nie znaleziono dostawcy o Id = " + taxID;
                            }
                            else
                            {
                                // Only KontrahentId is set, and the receiving party is left as the
                                // document sets it.
                                doc.KontrahentId = kontr.Identyfikator;

                                decimal wartoscBrutto = 0;
                                List<lormeVan.Set.Zamowienia.SubiektGT.CheckTowar> lstTowaryObcyDostawca = new List<lormeVan.Set.Zamowienia.SubiektGT.CheckTowar>();
                                foreach (DropShippingOrder l in lines)
                                {
                                    /* found item in erp */
                                    if (string.IsNullOrEmpty(l.SKU))
                                    {
                                        message.Result = false;
                                        message.Id = 0;
                                        message.Msg = string.Format("Brak identyfikatora towaru SKU do Id = {0}", l.SKU);
                                        break;
                                    }

                                    // Product lookup by SKU alone, with the same all-or-nothing
                                    // rule as in AddPZ.
                                    InsERT.Towar product = GetItem(l.SKU, string.Empty, oSub);
                                    if (product == null)
                                    {
                                        message.Result = false;
                                        message.Id = 0;
                                        message.Msg = string.Format("Nie znaleziono towaru o SKU = {0}", l.SKU);
                                        break;
                                    }
                                    if (product != null)
                                    {
                                        InsERT.SuPozycja item = doc.Pozycje.DodajPozycjeRzeczowa(product.Identyfikator);
                                        item.VatId = product.SprzedazVatId;
                                        item.IloscJm = l.Qty;
                                        item.Jm = product.SprzedazJm;
                                        if (l.CenyNetto)
                                        {
                                            item.CenaNettoPrzedRabatem = l.PurchasePrice;
                                            item.RabatProcent = 0;
                                        }
                                        else
                                        {
                                            item.CenaBruttoPrzedRabatem = l.PurchasePrice;
                                            item.RabatProcent = 0;
                                        }
                                        // This total becomes the payment amount passed to
                                        // setPlatnosc after Przelicz.
                                        wartoscBrutto += item.WartoscBruttoPrzedRabatem;
                                    }
                                }

                                doc.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;
                                if (message.Result)
                                {
                                    doc.Przelicz();
                                    // Payment is assigned after Przelicz and before Zapisz, using
                                    // the source payment id and list from dane. The amount is the
                                    // summed gross value of all items added above.
                                    this.setPlatnosc(dane.SourcePaymentId, wartoscBrutto, doc, dane.SourcePayments);
                                }
                                if (message.Result)
                                {
                                    // The document is saved only if every line was found and no
                                    // step above failed.
                                    doc.Zapisz();
                                    message.Id = doc.Identyfikator;
                                    message.Msg = doc.NumerPelny;
                                    message.OrderNumber = lastNumer;
                                    doc.Zamknij();
                                    message.Result = true;
                                }

                            }
                        }
                        catch (Exception dx)
                        {
                            message.Result = false;
                            // Same recovery for an already settled document as in AddPZ: the
                            // reported Id and Msg come from the existing document named in the
                            // error text.
                            if (dx.Message.Contains("Kod błędu: -20001") && dx.Message.Contains("jest już rozliczony i nie może być zmieniony."))
                            {
                                string[] messageSplited = dx.Message.Split(' ');
                                int i = 0;
                                foreach (string m in messageSplited)
                                {
                                    if (m.Contains("Opis:") && messageSplited[i + 1] == "Ten")
                                    {
                                        message.Msg = messageSplited[i + 2];
                                        InsERT.SuDokument dok = oSub.SuDokumentyManager.Wczytaj($"{message.Msg}");
                                        if (dok != null)
                                        {
                                            message.Result = true;
                                            message.Id = dok.Identyfikator;
                                        }
                                        else
                                        {
                                            message.Result = false;
                                            message.Msg = dx.Message;
                                        }
                                    }
                                    i++;
                                }
                            }
                            else if (dx.Message.Contains("Description:"))
                            {
                                // Same colon-based extraction as in AddPZ, with fallback to the
                                // raw message when GetError returns nothing.
                                string errorCode = Error.GetError(dx.Message.Split(':')[1].Trim());
                                if (string.IsNullOrEmpty(errorCode))
                                {
                                    message.Msg = dx.Message;
                                }
                                else
                                {
                                    message.Msg = errorCode;
                                }
                            }
                            else
                            {
                                message.Msg = dx.Message;
                            }
                            message.StackTrace = dx.StackTrace;
                        }
                        // Ends the source session once the document has been handled or its error
                        // recorded.
                        oSub.Zakoncz();

                    }
                    else
                    {
                        message.Result = false;
                        message.Msg = "Brak połączenia z Subiekt GT";
                    }
                }
                catch (Exception ex)
                {
                    message.Result = false;
                    if (ex.Message.Contains("Description:"))
                    {
                        string errorCode = Error.GetError(ex.Message.Split(':')[1].Trim());
                        if (string.IsNullOrEmpty(errorCode))
                        {
                            message.Msg = ex.Message;
                        }
                        else
                        {
                            message.Msg = errorCode;
                        }
                    }
                    else
                    {
                        message.Msg = ex.Message;
                    }
                    message.StackTrace = ex.StackTrace;
                }

                if (oSub != null)
                {
                    Marshal.ReleaseComObject(oSub);
                }

                source.SetResult(message);
            });

            // Same STA start and blocking join as the other document methods, so the COM work runs
            // on a fresh apartment thread for each call.
            staThread.SetApartmentState(ApartmentState.STA);
            staThread.Start();
            staThread.Join();
            elapsed = DateTime.Now - start;
            return source.Task.Result;
        }

        /// <summary>
        /// Puts the whole amount suma on one payment form of the document, chosen by platnosc.
        /// Values below 1 pick a fixed form: -2 selects the przelew amount, and anything else below
        /// 1 (0, -1, -5) selects the gotowka amount. A positive value is looked up by fp_Id in
        /// payments, and if it is not found, nothing is set.
        /// </summary>
        public void setPlatnosc(int platnosc, decimal suma, InsERT.SuDokument doc, List<ERPPayment> payments)
        {
            if (platnosc < 1)
            {
                // -2 is the only value below 1 with its own branch.
                if (platnosc == -2)
                {
                    doc.PlatnoscPrzelewKwota = suma;
                }
                else
                {
                    doc.PlatnoscGotowkaKwota = suma;
                }
            }
            else
            {
                // Only the first payment with a matching fp_Id is used.
                ERPPayment p = payments.Where(a => a.fp_Id == platnosc).FirstOrDefault();
                if (p != null)
                {
                    // fp_Typ picks the field pair. For platnosc 7 with fp_Typ 3, PlatnoscRatyId
                    // becomes 7 and PlatnoscRatyKwota becomes suma.
                    switch (p.fp_Typ)
                    {
                        case 0:
                            doc.PlatnoscKredytKwota = suma;
                            doc.PlatnoscKredytId = p.fp_Id;
                            break;
                        // Types 1 and 2 both fill the karta fields.
                        case 1:
                            doc.PlatnoscKartaId = p.fp_Id;
                            doc.PlatnoscKartaKwota = suma;
                            break;
                        case 2:
                            doc.PlatnoscKartaId = p.fp_Id;
                            doc.PlatnoscKartaKwota = suma;
                            break;
                        case 3:
                            doc.PlatnoscRatyId = p.fp_Id;
                            doc.PlatnoscRatyKwota = suma;
                            break;
                        // Any other type puts the amount on the gotowka field without setting an
                        // id.
                        default:
                            doc.PlatnoscGotowkaKwota = suma;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Creates a sales invoice through DodajFS in the destination database and returns one
        /// Message with DocumentType 5. Unlike the purchase side, lines whose product is unknown or
        /// has no stock are skipped and removed from the caller's list, and quantities are capped
        /// at stock. The same list is then passed to the purchase-side call.
        /// </summary>
        private Message AddInvoice(List<DropShippingOrder> lines, string numer, long shopId, string numerWewnetrzny, string taxID, int distributorID, int magazyn, bool isNetto, int cennikId, int skutekMagazynowy, string waluta, Dane dane)
        {
            // Taken before lines are removed, so OrderNumber reflects the last original line even
            // if that line is dropped later.
            string lastNumer = lines.Select(a => a.OrderNumber).LastOrDefault();
            var start = DateTime.Now;
            var elapsed = DateTime.Now - start;// this many ms have elapsed since you started
            var source = new TaskCompletionSource<Message>();
            Thread staThread = new Thread(() =>
            {
                Message message = new Message() { Msg = "Sukces", Result = true, Id = 0, StackTrace = string.Empty, DocumentType = 5 };
                InsERT.Subiekt oSub = null;

                try
                {
                    bool error = false;

                    // Destination session. It also makes GetQty below read stock from the
                    // destination database.
                    oSub = this.SetConnection(this.DestinationConnectionInfo);

                    if (oSub != null)
                    {
                        // The warehouse here is the magazyn argument, the same id that GetQty
                        // checks stock against.
                        oSub.MagazynId = magazyn;

                        InsERT.SuDokument doc = oSub.SuDokumentyManager.DodajFS();
                        doc.KontrolaRezerwacjiTowaru = InsERT.KontrolaRezerwacjiTowaruEnum.gtaKontrolaRezerwacjiWgUstawienParametrow;
                        try
                        {
                            // The title comes from dane.TypeName, while AddWZ uses a fixed title.
                            doc.Tytul = dane.TypeName;
                            doc.Uwagi = $"Wewn. nr: {numerWewnetrzny}";
                            doc.PoziomCenyId = cennikId;
                            doc.LiczonyOdCenNetto = false;
                            doc.LiczonyOdCenBrutto = true;
                            doc.DataWystawienia = DateTime.Now;
                            doc.DataMagazynowa = DateTime.Now;
                            doc.DataOtrzymania = DateTime.Now;
                            doc.WalutaSymbol = waluta;
                            doc.WalutaKurs = 1;
                            doc.TerminRealizacji = DateTime.Now;

                            InsERT.Kontrahent kontr = GetCustomer(taxID, oSub);
                            if (kontr == null)
                            {
                                message.Result = false;
                                // The counterparty for this document is looked up by
                                // dane.SourceTaxID, which B2BPZ passes in.
                                message.Msg = "Nie znaleziono działu handlowego o Id = " + taxID;
                            }
                            else
                            {
                                doc.KontrahentId = kontr.Identyfikator;

                                decimal wartoscBrutto = 0;
                                List<lormeVan.Set.Zamowienia.SubiektGT.CheckTowar> lstTowaryObcyDostawca = new List<lormeVan.Set.Zamowienia.SubiektGT.CheckTowar>();
                                // Becomes true once any line with stock has been added. Without
                                // one, no document is saved and a coded message is returned.
                                bool hasItem = false;
                                // Lines to drop are collected here and removed after the loop,
                                // because removing from a List during foreach makes the enumerator
                                // throw InvalidOperationException.
                                List<DropShippingOrder> linesToRemove = new List<DropShippingOrder>();
                                foreach (DropShippingOrder l in lines)
                                {
                                    /* found item in erp */
                                    if (string.IsNullOrEmpty(l.SKU))
                                    {
                                        message.Result = false;
                                        message.Id = 0;
                                        message.Msg = string.Format("Brak identyfikatora towaru SKU do Id = {0}", l.SKU);
                                        break;
                                    }

                                    InsERT.Towar product = GetItem(l.SKU, string.Empty, oSub);
                                    // An unknown product is not an error here. The line is queued
                                    // for removal and the loop goes on.
                                    if (product != null)
                                    {
                                        //ilość na magazynie

                                        decimal qty = GetQty(product.Identyfikator, magazyn);
                                        // Zero or negative stock, including the 0 that GetQty
                                        // returns on any error, drops the line.
                                        if (qty > 0)
                                        {
                                            // Caps the requested quantity at stock on the caller's
                                            // line object. With stock 3 and Qty 5, the line
                                            // becomes 3 and so does the item, and the later
                                            // purchase-side document also uses 3.
                                            if (qty < l.Qty)
                                            {
                                                l.Qty = qty;
                                            }

                                            hasItem = true;
                                            InsERT.SuPozycja item = doc.Pozycje.DodajPozycjeRzeczowa(product.Identyfikator);
                                            item.VatId = product.SprzedazVatId;
                                            item.IloscJm = l.Qty;
                                            item.Jm = product.SprzedazJm;

                                            // A zero price is replaced on the line itself with the
                                            // product's CenaKartotekowa when that is positive. The
                                            // purchase-side document then receives the filled-in
                                            // price.
                                            if (l.PurchasePrice == 0 && product.CenaKartotekowa > 0)
                                            {
                                                l.PurchasePrice = product.CenaKartotekowa;
                                            }

                                            if (l.CenyNetto)
                                            {
                                                item.CenaNettoPrzedRabatem = l.PurchasePrice;
                                                item.RabatProcent = 0;
                                            }
                                            else
                                            {
                                                item.CenaBruttoPrzedRabatem = l.PurchasePrice;
                                                item.RabatProcent = 0;
                                            }
                                            // The total of item gross values becomes the payment
                                            // amount passed to setPlatnosc.
                                            wartoscBrutto += item.WartoscBruttoPrzedRabatem;
                                        }
                                        else
                                        {
                                            // The product exists but has no stock, so the line is
                                            // dropped.
                                            linesToRemove.Add(l);
                                        }
                                    }
                                    else
                                    {
                                        linesToRemove.Add(l);
                                    }
                                }
                                // Removal edits the list B2BPZ passes in, so the purchase-side
                                // document only sees the lines that made it onto this invoice.
                                if (linesToRemove.Count > 0)
                                {
                                    foreach (DropShippingOrder line in linesToRemove)
                                    {
                                        lines.Remove(line);
                                    }
                                }

                                doc.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;
                                // The save path is taken only when at least one item was added. If
                                // every line was dropped, the document is not saved and a coded
                                // failure with OrderNumber is returned.
                                if (hasItem)
                                {
                                    if (message.Result)
                                    {
                                        doc.Przelicz();
                                        // Payment uses the destination payment id and list from
                                        // dane, applied after Przelicz so it follows the
                                        // recalculated document.
                                        this.setPlatnosc(dane.DestinationPaymentId, wartoscBrutto, doc, dane.DestinationPayments);
                                    }
                                    if (message.Result)
                                    {

                                        doc.Zapisz();
                                        message.Id = doc.Identyfikator;
                                        message.Msg = doc.NumerPelny;
                                        message.OrderNumber = lastNumer;
                                        doc.Zamknij();
                                        message.Result = true;
                                    }
                                }
                                else
                                {
                                    message.Result = false;
                                    message.OrderNumber = lastNumer;
                                    // The fixed text begins with the code 01-MSG, which callers
                                    // receive unchanged in Msg.
                                    message.Msg = "Kod: 01-MSG, Opis: Żadna z pozycji nie występuje na magazynie, lub została niewłaściwie skojarzona z artykułem.";
                                }
                            }
                        }
                        catch (Exception fs)
                        {
                            message.Result = false;
                            // Same error handling as the purchase-side methods: recovery for an
                            // already settled document, colon-based translation, or the raw text.
                            if (fs.Message.Contains("Kod błędu: -20001") && fs.Message.Contains("jest już rozliczony i nie może być zmieniony."))
                            {
                                string[] messageSplited = fs.Message.Split(' ');
                                int i = 0;
                                foreach (string m in messageSplited)
                                {
                                    if (m.Contains("Opis:") && messageSplited[i + 1] == "Ten")
                                    {
                                        message.Msg = messageSplited[i + 2];
                                        InsERT.SuDokument dok = oSub.SuDokumentyManager.Wczytaj($"{message.Msg}");
                                        if (dok != null)
                                        {
                                            message.Result = true;
                                            message.Id = dok.Identyfikator;
                                        }
                                        else
                                        {
                                            message.Result = false;
                                            message.Msg = fs.Message;
                                        }
                                    }
                                    i++;
                                }
                            }
                            else if (fs.Message.Contains("Description:"))
                            {
                                string errorCode = Error.GetError(fs.Message.Split(':')[1].Trim());
                                if (string.IsNullOrEmpty(errorCode))
                                {
                                    message.Msg = fs.Message;
                                }
                                else
                                {
                                    message.Msg = errorCode;
                                }
                            }
                            else
                            {
                                message.Msg = fs.Message;
                            }
                            message.StackTrace = fs.StackTrace;
                        }
                        // Ends the destination session after the invoice has been handled or its
                        // error recorded.
                        oSub.Zakoncz();

                    }
                    else
                    {
                        message.Result = false;
                        message.Msg = "Brak połączenia z Subiekt GT";
                    }
                }
                catch (Exception ex)
                {
                    message.Result = false;
                    if (ex.Message.Contains("Description:"))
                    {
                        string errorCode = Error.GetError(ex.Message.Split(':')[1].Trim());
                        if (string.IsNullOrEmpty(errorCode))
                        {
                            message.Msg = ex.Message;
                        }
                        else
                        {
                            message.Msg = errorCode;
                        }
                    }
                    else
                    {
                        message.Msg = ex.Message;
                    }
                    message.StackTrace = ex.StackTrace;
                }

                if (oSub != null)
                {
                    Marshal.ReleaseComObject(oSub);
                }
                source.SetResult(message);
            });

            // Same STA thread, join and result hand-off as the other document methods.
            staThread.SetApartmentState(ApartmentState.STA);
            staThread.Start();
            staThread.Join();
            elapsed = DateTime.Now - start;
            return source.Task.Result;
        }

        /// <summary>
        /// Creates a sales-side warehouse document through DodajWZ in the destination database,
        /// with the same line filtering, stock capping and price fill-in as AddInvoice. It sets a
        /// fixed title, sets the receiving party and does not assign a payment. It returns one
        /// Message with DocumentType 5.
        /// </summary>
        private Message AddWZ(List<DropShippingOrder> lines, string numer, long shopId, string numerWewnetrzny, string taxID, int distributorID, int magazyn, bool isNetto, int cennikId, int skutekMagazynowy, string waluta, Dane dane)
        {
            string lastNumer = lines.Select(a => a.OrderNumber).LastOrDefault();
            var start = DateTime.Now;
            var elapsed = DateTime.Now - start;// this many ms have elapsed since you started
            var source = new TaskCompletionSource<Message>();
            Thread staThread = new Thread(() =>
            {
                Message message = new Message() { Msg = "Sukces", Result = true, Id = 0, StackTrace = string.Empty, DocumentType = 5 };
                InsERT.Subiekt oSub = null;

                try
                {
                    bool error = false;

                    // Destination session. GetQty below reads stock from this database.
                    oSub = this.SetConnection(this.DestinationConnectionInfo);

                    if (oSub != null)
                    {
                        // As in AddInvoice, the document warehouse and the stock check both use
                        // the magazyn argument.
                        oSub.MagazynId = magazyn;

                        InsERT.SuDokument doc = oSub.SuDokumentyManager.DodajWZ();
                        doc.KontrolaRezerwacjiTowaru = InsERT.KontrolaRezerwacjiTowaruEnum.gtaKontrolaRezerwacjiWgUstawienParametrow;
                        try
                        {
                            // A fixed title is used here rather than dane.TypeName.
                            doc.Tytul = "Wydanie zewnetrzne";
                            doc.Uwagi = $"Wewn. nr: {numerWewnetrzny}";
                            doc.PoziomCenyId = cennikId;
                            doc.LiczonyOdCenNetto = false;
                            doc.LiczonyOdCenBrutto = true;
                            doc.DataWystawienia = DateTime.Now;
                            doc.DataMagazynowa = DateTime.Now;
                            doc.DataOtrzymania = DateTime.Now;
                            doc.WalutaSymbol = waluta;
                            doc.WalutaKurs = 1;
                            doc.TerminRealizacji = DateTime.Now;

                            InsERT.Kontrahent kontr = GetCustomer(taxID, oSub);
                            if (kontr == null)
                            {
                                message.Result = false;
                                message.Msg = "Nie znaleziono działu handlowego o Id = " + taxID;
                            }
                            else
                            {
                                doc.KontrahentId = kontr.Identyfikator;
                                // As in AddPZ, the counterparty is also set as the receiving
                                // party.
                                doc.OdbiorcaId = kontr.Identyfikator;

                                decimal wartoscBrutto = 0;
                                List<lormeVan.Set.Zamowienia.SubiektGT.CheckTowar> lstTowaryObcyDostawca = new List<lormeVan.Set.Zamowienia.SubiektGT.CheckTowar>();
                                bool hasItem = false;
                                List<DropShippingOrder> linesToRemove = new List<DropShippingOrder>();
                                // Same loop as AddInvoice: an empty SKU breaks and fails, while an
                                // unknown product or no stock queues the line for removal.
                                foreach (DropShippingOrder l in lines)
                                {
                                    /* found item in erp */
                                    if (string.IsNullOrEmpty(l.SKU))
                                    {
                                        message.Result = false;
                                        message.Id = 0;
                                        message.Msg = string.Format("Brak identyfikatora towaru SKU do Id = {0}", l.SKU);
                                        break;
                                    }

                                    InsERT.Towar product = GetItem(l.SKU, string.Empty, oSub);
                                    if (product != null)
                                    {
                                        // Stock is read for the same warehouse that the document
                                        // uses.
                                        decimal qty = GetQty(product.Identyfikator, magazyn);
                                        if (qty > 0)
                                        {
                                            if (qty < l.Qty)
                                            {
                                                // Same in-place cap as in AddInvoice: stock 2 with
                                                // Qty 4 leaves the line and the item at 2.
                                                l.Qty = qty;
                                            }

                                            // The price fill-in happens before the item is created
                                            // here. The effect on the line matches AddInvoice.
                                            if (l.PurchasePrice == 0 && product.CenaKartotekowa > 0)
                                            {
                                                l.PurchasePrice = product.CenaKartotekowa;
                                            }

                                            hasItem = true;
                                            InsERT.SuPozycja item = doc.Pozycje.DodajPozycjeRzeczowa(product.Identyfikator);
                                            item.VatId = product.SprzedazVatId;
                                            item.IloscJm = l.Qty;
                                            item.Jm = product.SprzedazJm;
                                            if (l.CenyNetto)
                                            {
                                                item.CenaNettoPrzedRabatem = l.PurchasePrice;
                                                item.RabatProcent = 0;
                                            }
                                            else
                                            {
                                                item.CenaBruttoPrzedRabatem = l.PurchasePrice;
                                                item.RabatProcent = 0;
                                            }
                                            // The gross total is only accumulated here, because
                                            // this method assigns no payment.
                                            wartoscBrutto += item.WartoscBruttoPrzedRabatem;
                                        }
                                        else
                                        {
                                            linesToRemove.Add(l);
                                        }

                                    }
                                    else
                                    {
                                        // An unknown product is dropped instead of failing the
                                        // document.
                                        linesToRemove.Add(l);
                                    }
                                }
                                // The removal edits the caller's list, and AddPZ later receives
                                // the shortened list from B2BPZ.
                                if (linesToRemove.Count > 0)
                                {
                                    foreach (DropShippingOrder line in linesToRemove)
                                    {
                                        lines.Remove(line);
                                    }
                                }

                                doc.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;

                                // Without any stocked item, no document is saved and the coded
                                // 01-MSG failure is returned with OrderNumber.
                                if (hasItem)
                                {
                                    if (message.Result)
                                    {
                                        doc.Przelicz();
                                    }
                                    if (message.Result)
                                    {
                                        // On save, Msg becomes the document's full number. B2BPZ
                                        // passes it to AddPZ as the original number.
                                        doc.Zapisz();
                                        message.Id = doc.Identyfikator;
                                        message.Msg = doc.NumerPelny;
                                        message.OrderNumber = lastNumer;
                                        doc.Zamknij();
                                        message.Result = true;
                                    }
                                }
                                else
                                {
                                    message.Result = false;
                                    message.OrderNumber = lastNumer;
                                    message.Msg = "Kod: 01-MSG, Opis: Żadna z pozycji nie występuje na magazynie, lub została niewłaściwie skojarzona z artykułem.";
                                }
                            }
                        }
                        catch (Exception dx)
                        {
                            message.Result = false;
                            // Same recovery, translation and fallback error handling as the other
                            // three document methods.
                            if (dx.Message.Contains("Kod błędu: -20001") && dx.Message.Contains("jest już rozliczony i nie może być zmieniony."))
                            {
                                string[] messageSplited = dx.Message.Split(' ');
                                int i = 0;
                                foreach (string m in messageSplited)
                                {
                                    if (m.Contains("Opis:") && messageSplited[i + 1] == "Ten")
                                    {
                                        message.Msg = messageSplited[i + 2];
                                        InsERT.SuDokument dok = oSub.SuDokumentyManager.Wczytaj($"{message.Msg}");
                                        if (dok != null)
                                        {
                                            message.Result = true;
                                            message.Id = dok.Identyfikator;
                                        }
                                        else
                                        {
                                            message.Result = false;
                                            message.Msg = dx.Message;
                                        }
                                    }
                                    i++;
                                }
                            }
                            else if (dx.Message.Contains("Description:"))
                            {
                                string errorCode = Error.GetError(dx.Message.Split(':')[1].Trim());
                                if (string.IsNullOrEmpty(errorCode))
                                {
                                    message.Msg = dx.Message;
                                }
                                else
                                {
                                    message.Msg = errorCode;
                                }
                            }
                            else
                            {
                                message.Msg = dx.Message;
                            }
                            message.StackTrace = dx.StackTrace;
                        }
                        // Ends the destination session once the document has been handled or its
                        // error recorded.
                        oSub.Zakoncz();

                    }
                    else
                    {
                        message.Result = false;
                        message.Msg = "Brak połączenia z Subiekt GT";
                    }
                }
                catch (Exception ex)
                {
                    message.Result = false;
                    if (ex.Message.Contains("Description:"))
                    {
                        string errorCode = Error.GetError(ex.Message.Split(':')[1].Trim());
                        if (string.IsNullOrEmpty(errorCode))
                        {
                            message.Msg = ex.Message;
                        }
                        else
                        {
                            message.Msg = errorCode;
                        }
                    }
                    else
                    {
                        message.Msg = ex.Message;
                    }
                    message.StackTrace = ex.StackTrace;
                }

                if (oSub != null)
                {
                    Marshal.ReleaseComObject(oSub);
                }
                source.SetResult(message);
            });

            // Same STA thread, join and result hand-off as the other document methods.
            staThread.SetApartmentState(ApartmentState.STA);
            staThread.Start();
            staThread.Join();
            elapsed = DateTime.Now - start;
            return source.Task.Result;
        }

        /// <summary>
        /// Main entry: turns drop-shipping lines into pairs of sales-side and purchase-side
        /// documents and returns their Messages. dane.One2One chooses between one pair per order
        /// and one pair per distributor group with merged quantities. The purchase side is
        /// attempted only when the sales side succeeded, and any exception ends processing with one
        /// extra failed Message appended after those already collected.
        /// </summary>
        public List<Message> B2BPZ(List<DropShippingOrder> lines, Dane dane)
        {
            List<Message> messages = new List<Message>();
            try
            {
                // One-to-one mode: one document pair for each distinct combination of order
                // number, shop and the distributor and pricing fields.
                if (dane.One2One)
                {
                    foreach (var k in lines.GroupBy(a => new { a.OrderNumber, a.ShopId, a.Distributor, a.DistributoraTaxID, a.DistributorId, a.Warehouse, a.SkutekMagazynowy, a.Cennik, a.CenyNetto, a.Waluta }).Select(a => a.Key).ToList())
                    {
                        // Lines are matched on every grouping key, so each line belongs to
                        // exactly one group and one document pair.
                        List<DropShippingOrder> costsLines = lines.Where(a => a.OrderNumber == k.OrderNumber && a.ShopId == k.ShopId && a.Distributor == k.Distributor && a.DistributoraTaxID == k.DistributoraTaxID && a.DistributorId == k.DistributorId && a.Warehouse == k.Warehouse && a.SkutekMagazynowy == k.SkutekMagazynowy && a.Cennik == k.Cennik && a.CenyNetto == k.CenyNetto && a.Waluta == k.Waluta).ToList();
                        Message wzMsg;
                        // TypeDoc 2 selects the warehouse pair (AddWZ then AddPZ), and any other
                        // value selects the invoice pair (AddInvoice then AddPurchaseInvoice).
                        if (dane.TypeDoc == 2)
                        {
                            // The sales side runs first and uses dane.SourceTaxID as its
                            // counterparty. It can remove lines and edit quantities and prices in
                            // costsLines, and those edits carry over to the purchase call.
                            wzMsg = this.AddWZ(costsLines, k.OrderNumber, k.ShopId, $"WZ: {k.OrderNumber} Odbiorca: {k.Distributor}", dane.SourceTaxID, k.DistributorId, k.Warehouse, k.CenyNetto, k.Cennik, k.SkutekMagazynowy, k.Waluta, dane);
                        }
                        else
                        {
                            wzMsg = this.AddInvoice(costsLines, k.OrderNumber, k.ShopId, $"SPR: {k.OrderNumber} Odbiorca: {k.Distributor}", dane.SourceTaxID, k.DistributorId, k.Warehouse, k.CenyNetto, k.Cennik, k.SkutekMagazynowy, k.Waluta, dane);
                        }

                        // The purchase-side document depends on the sales side. If the sales side
                        // failed, only wzMsg is reported for this group.
                        if (wzMsg.Result)
                        {
                            Message pzMsg;
                            if (dane.TypeDoc == 2)
                            {
                                // wzMsg.Msg, the sales document's number on success, becomes the
                                // purchase document's original number. The distributor's tax id
                                // selects the counterparty.
                                pzMsg = this.AddPZ(costsLines, k.OrderNumber, k.ShopId, $"PZ: {k.OrderNumber} Dostawca: {k.Distributor}", k.DistributoraTaxID, k.DistributorId, k.Warehouse, k.CenyNetto, k.Cennik, k.SkutekMagazynowy, k.Waluta, dane, wzMsg.Msg);
                            }
                            else
                            {
                                pzMsg = this.AddPurchaseInvoice(costsLines, k.OrderNumber, k.ShopId, $"ZAK: {k.OrderNumber} Dostawca1: {k.Distributor}", k.DistributoraTaxID, k.DistributorId, k.Warehouse, k.CenyNetto, k.Cennik, k.SkutekMagazynowy, k.Waluta, dane, wzMsg.Msg);
                            }
                            // The purchase message is added before the sales message of the same
                            // group.
                            messages.Add(pzMsg);
                        }
                        messages.Add(wzMsg);
                    }
                }
                else
                {
                    // Aggregated mode: one document pair per distributor, warehouse and pricing
                    // combination, across all orders.
                    foreach (var k in lines.GroupBy(a => new { a.Distributor, a.DistributoraTaxID, a.DistributorId, a.Warehouse, a.SkutekMagazynowy, a.Cennik, a.CenyNetto, a.Waluta }).Select(a => a.Key).ToList())
                    {
                        // As in one-to-one mode, lines are filtered on every field of the
                        // grouping key, so groups do not overlap.
                        List<DropShippingOrder> docLines = lines.Where(a => a.Distributor == k.Distributor && a.DistributoraTaxID == k.DistributoraTaxID && a.DistributorId == k.DistributorId && a.Warehouse == k.Warehouse && a.SkutekMagazynowy == k.SkutekMagazynowy && a.Cennik == k.Cennik && a.CenyNetto == k.CenyNetto && a.Waluta == k.Waluta).ToList();
                        // Merges lines with the same SKU by adding their Qty onto the first such
                        // line object, which belongs to the caller. For SKU X with Qty 2 and 3 and
                        // SKU Y with Qty 1, costsLines holds X with Qty 5 and Y with Qty 1.
                        List<DropShippingOrder> costsLines = new List<DropShippingOrder>();
                        foreach (var line in docLines)
                        {
                            var item = costsLines.Where(a => a.SKU == line.SKU).FirstOrDefault();
                            if (item == null)
                            {
                                costsLines.Add(line);
                            }
                            else
                            {
                                // This changes the caller's first line for that SKU. The other
                                // lines keep their own quantities but are not passed on.
                                item.Qty += line.Qty;
                            }
                        }
                        // Distinct order numbers of the group joined by spaces: lines from orders
                        // A1, A1 and B7 give "A1 B7". The string goes into the internal number and
                        // remarks text.
                        string orderNumber = string.Join(" ", docLines.GroupBy(a => a.OrderNumber).Select(a => a.Key));
                        Message wzMsg;
                        if (dane.TypeDoc == 2)
                        {
                            // In this mode the shop id comes from dane rather than from the lines,
                            // because a group can span several shops.
                            wzMsg = this.AddWZ(costsLines, orderNumber, dane.ShopId, $"WZ: {orderNumber} Odbiorca: {k.Distributor}", dane.SourceTaxID, k.DistributorId, k.Warehouse, k.CenyNetto, k.Cennik, k.SkutekMagazynowy, k.Waluta, dane);
                        }
                        else
                        {
                            wzMsg = this.AddInvoice(costsLines, orderNumber, dane.ShopId, $"SPR: {orderNumber} Odbiorca: {k.Distributor}", dane.SourceTaxID, k.DistributorId, k.Warehouse, k.CenyNetto, k.Cennik, k.SkutekMagazynowy, k.Waluta, dane);
                        }

                        if (wzMsg.Result)
                        {
                            Message pzMsg;
                            if (dane.TypeDoc == 2)
                            {
                                // As in one-to-one mode, the sales document number links the
                                // purchase document.
                                pzMsg = this.AddPZ(costsLines, orderNumber, dane.ShopId, $"PZ: {orderNumber} Dostawca: {k.Distributor}", k.DistributoraTaxID, k.DistributorId, k.Warehouse, k.CenyNetto, k.Cennik, k.SkutekMagazynowy, k.Waluta, dane, wzMsg.Msg);
                            }
                            else
                            {
                                pzMsg = this.AddPurchaseInvoice(costsLines, orderNumber, dane.ShopId, $"ZAK: {orderNumber} Dostawca2: {k.Distributor}", k.DistributoraTaxID, k.DistributorId, k.Warehouse, k.CenyNetto, k.Cennik, k.SkutekMagazynowy, k.Waluta, dane, wzMsg.Msg);
                            }
                            // Copies the purchase result once per distinct ShopId in the group.
                            // Lines from shops 1 and 2 give two copies, with ShopId 1 and 2 and
                            // the same Id and Msg.
                            foreach (var filteredOrderItems in docLines.GroupBy(a => a.ShopId))
                            {
                                messages.Add(new Message()
                                {
                                    DocumentType = pzMsg.DocumentType,
                                    Id = pzMsg.Id,
                                    Lines = pzMsg.Lines,
                                    Msg = pzMsg.Msg,
                                    OrderNumber = pzMsg.OrderNumber,
                                    Result = pzMsg.Result,
                                    ShopId = filteredOrderItems.Key,
                                    StackTrace = pzMsg.StackTrace
                                });
                            }
                        }
                        // The sales result is copied per shop the same way, and it is added
                        // whether it succeeded or not.
                        foreach (var filteredOrderItems in docLines.GroupBy(a => a.ShopId))
                        {
                            messages.Add(new Message()
                            {
                                DocumentType = wzMsg.DocumentType,
                                Id = wzMsg.Id,
                                Lines = wzMsg.Lines,
                                Msg = wzMsg.Msg,
                                OrderNumber = wzMsg.OrderNumber,
                                Result = wzMsg.Result,
                                ShopId = filteredOrderItems.Key,
                                StackTrace = wzMsg.StackTrace
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Messages added before the exception are kept, and this one carries the exception
                // text and stack trace.
                messages.Add(new Message()
                {
                    Id = 0,
                    Result = false,
                    Msg = ex.Message,
                    StackTrace = ex.StackTrace,
                });
            }
            return messages;
        }
    }
}
