/*
 * Performs order operations against the ERP through an Sfera handle held in Conn: changing a
 * customer order's shipment number, resolving document categories, assigning custom flags to
 * orders, and looking up countries and provinces. Every instance method casts Conn to Uchwyt, so
 * Conn must be set before any of them runs; ZapiszFlage also casts Trans to a SqlTransaction for
 * its SQL command. Instance methods report outcomes through ErrMsg, overwriting or appending to
 * it, so a caller should read it right after the call it cares about. The country and province
 * lookups are static and take the handle as an argument.
 */
using calbetro.Context;
using calbetro.Core.ERP.Dokumenty;
using static lormeVan.Set.Zamowienia.ImportDokumentu;
using InsERT.Moria.Dokumenty.Logistyka;
using InsERT.Moria.Klienci;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Mox.DatabaseAccess;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;

namespace lormeVan.Set.Zamowienia
{
    public partial class Nexo : IZamowienia, IDisposable
    {
        #region [ #PROPERTIES# ]

        /// <summary>
        /// Static, so these queues are shared by every Nexo instance rather than owned by one.
        /// </summary>
        private static Queue<TowarDoRW> TowaryDoRW;
        private static Queue<TowarDoPW> TowaryDoPW;
        private static Queue<WspolczynnikRotacji> RotacjaMM;
        private int eventID;
        /// <summary>
        /// ID Zdarzenia, na potrzeby procedury DodajNoweLinie
        /// </summary>
        public int EventID
        {
            get { return eventID; }
            set { eventID = value; }
        }

        private List<Linia> noweLinie;
        /// <summary>
        /// Przekazuje listę nowych linii do zapisu na zamówieniu na podstawie eventa #id# - stanowi uzupełnienie procedury DodajNoweLinie
        /// </summary>
        public List<Linia> NoweLinie
        {
            get { return noweLinie; }
            set { noweLinie = value; }
        }

        /// <summary>
        /// Held as object; each instance method here casts it to Uchwyt inside its try block, so
        /// any other type ends that method with an invalid cast reported through ErrMsg.
        /// </summary>
        private object conn;
        public object Conn
        {
            get { return conn; }
            set { conn = value; }
        }

        /// <summary>
        /// Cast to SqlTransaction in ZapiszFlage and attached to its command; a null value leaves
        /// the command without a transaction.
        /// </summary>
        private object trans;
        public object Trans
        {
            get { return trans; }
            set { trans = value; }
        }

        private string errMsg;
        public string ErrMsg
        {
            get { return errMsg; }
            set { errMsg = value; }
        }

        private List<WarehouseOrder> kolejnoscMagazynow;
        /// <summary>
        /// Jeżeli dokument posiada poniższą flagę na wartość uwzględnij -> procedura wypełnia przygotowaną klasę kolejnością magazynową
        /// Procedura nie zapisuje dokumentu w systemie erp, dlatego należy obsłużyć tą właściwość w wypadku gdy procedura będzie go zapisywać w swoim zakresie.
        /// </summary>
        public List<WarehouseOrder> KolejnoscMagazynow
        {
            get { return kolejnoscMagazynow; }
            set { kolejnoscMagazynow = value; }
        }

        private ConnectionInfo connectionInfo;
        public ConnectionInfo ConnectionInfo
        {
            get { return connectionInfo; }
            set { connectionInfo = value; }
        }

        #endregion [ #PROPERTIES# ]

        /// <summary>
        /// Zmienia numer przesyłki dla dokumentu.
        /// </summary>
        /// <param name="dane">Dane.</param>
        /// <param name="numer">Numer.</param>
        /// <returns>Wynik operacji - prawda lub fałsz.</returns>
        public bool ZmienNumerPrzesylki(SetPaczka dane, out string numer)
        {
            // The out value and result start as empty and false so every exit returns a defined
            // state; the default message survives only when no branch below sets one, for example
            // a missing delivery definition combined with a non-empty parcel number.
            numer = string.Empty;
            bool rezultat = false;
            this.ErrMsg = "Brak komunikatu błędu.";

            try
            {
                var uchwyt = (Uchwyt)Conn;
                var zamowienie = uchwyt.PodajObiektTypu<IZamowieniaOdKlientow>();
                // Looks the order up by Id among all customer orders, then opens it for editing
                // with Znajdz; the using block releases the opened document whether or not it is
                // saved.
                var doc = zamowienie.Dane.Wszystkie().FirstOrDefault(w => w.Id == dane.DokId);
                if (null != doc)
                {
                    using (var dok = zamowienie.Znajdz(doc))
                    {
                        // The signature is written to numer before any check, so once the document
                        // exists the caller gets it even when the shipment number is not changed.
                        numer = dok.Dane.NumerWewnetrzny.PelnaSygnatura;
                        var dostawca = getDostawa(dane.Dostawca);
                        // The number is written only when the delivery definition exists, has
                        // WidocznyNumerPrzesylki equal to 1, and a parcel number was supplied;
                        // with that flag at 0, nothing is saved and the method returns false.
                        if (null != dostawca && dostawca.WidocznyNumerPrzesylki == 1 && !string.IsNullOrEmpty(dane.NumerPaczki))
                        {
                            dok.Dane.NumerPrzesylki = dane.NumerPaczki;
                            if (!dok.Zapisz())
                            {
                                // On a failed save each validation error is appended as its own
                                // line after the default text in ErrMsg, with the symbol included
                                // only when one is present.
                                var bledy = Rozszerzenia.PodajBledy(uchwyt, dok);
                                foreach (var blad in bledy)
                                {
                                    if (!string.IsNullOrEmpty(blad.Symbol))
                                        this.ErrMsg += string.Format("\nWażność: {0} | Treść: {1} | Symbol: {2} (Inicjator: ust.OZenN)", blad.Waznosc.ToString(), blad.Tresc, blad.Symbol);
                                    else
                                        this.ErrMsg += string.Format("\nWażność: {0} | Treść: {1} (Inicjator: ust.OZenN)", blad.Waznosc.ToString(), blad.Tresc);
                                }
                            }
                            else
                            {
                                this.ErrMsg = "Numer przesyłki został zmieniony. (Inicjator: ust.OZenN)";
                                rezultat = true;
                            }
                        }
                        else if (null != dostawca && dostawca.WidocznyNumerPrzesylki == 1)
                        {
                            this.ErrMsg = "Brak definicji dostawy. (Inicjator: ust.OZenN)";
                            rezultat = false;
                        }
                        else if (string.IsNullOrEmpty(dane.NumerPaczki))
                        {
                            this.ErrMsg = "Brak numeru przesyłki. (Inicjator: ust.OZenN)";
                            rezultat = false;
                        }
                    }
                }
                else
                {
                    this.ErrMsg = string.Format("Brak dokumentu o wskazanym id: {0}. (Inicjator: ust.OZenN)", dane.DokId);
                    rezultat = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including an invalid Conn cast, replaces all earlier messages
                // with the exception text and yields false.
                this.ErrMsg = string.Format("Nie udało się zmienić numeru przesyłki dla wskazanego dokumentu o id: {0}\nError: {1}", dane.DokId, ex.Message);
                rezultat = false;
            }

            return rezultat;
        }

        /// <summary>
        /// Resolves a document category by name first and falls back to the id when the name is
        /// empty or matches nothing; returns null when neither matches or the lookup throws, in
        /// which case ErrMsg holds the exception message.
        /// </summary>
        private KategoriaDokumentu GetKategoria(string Kategoria, int KategoriaId)
        {
            KategoriaDokumentu kategoria = null;
            IKategorieDokumentow kategorie = null;
            KategoriaDokumentu cat = null;
            try
            {
                kategorie = ((Uchwyt)Conn).PodajObiektTypu<IKategorieDokumentow>();
                if (!string.IsNullOrEmpty(Kategoria))
                {
                    cat = kategorie.Dane.Wszystkie().Where(w => w.Nazwa == Kategoria).FirstOrDefault();
                }
                if (cat != null)
                {
                    kategoria = cat;
                }
                else
                {
                    cat = kategorie.Dane.Wszystkie().Where(w => w.Id == KategoriaId).FirstOrDefault();
                    if (cat != null)
                        kategoria = cat;
                }
            }
            catch (Exception e)
            {
                kategoria = null;
                this.ErrMsg = e.Message;
            }
            finally
            {
                kategorie = null;
                cat = null;
            }
            return kategoria;
        }

        /// <summary>
        /// Assigns a custom flag to the order. A positive flaga is used directly as the flag id;
        /// otherwise a stored procedure chooses the flag id from status, shop and the payment and
        /// delivery texts. Returns true when no matching flag is found, and false when NadajFlage
        /// reports failure or anything throws.
        /// </summary>
        private bool ZapiszFlage(IZamowienieOdKlienta dok, int status, int sklep, string PlatnoscTekst, string DostawaTekst, int flaga)
        {
            bool rezultat = true;
            try
            {
                if (flaga > 0)
                {
                    var flagiWlasne = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Flagi.IFlagiWlasne>();
                    var f = flagiWlasne.Dane.Wszystkie().Where(w => w.Id == flaga).FirstOrDefault();
                    if (null != f)
                        rezultat = flagiWlasne.NadajFlage(f.Id, typeof(DokumentZK), dok.Dane.Id).Value;
                }
                else
                {
                    var connFactory = ((Uchwyt)Conn).PodajObiektTypu<IDbConnectionFactory>();
                    // This text references the parameters @Status, @Sklep, @DostawaTekst,
                    // @PlatnoscTekst and @flagaW, all of which are added to the command below.
                    string sqlp = @"if object_id('tempdb..#FLAGAW') is not null Drop Table #FLAGAW SELECT @flagaW flagaW INTO #FLAGAW EXEC Skrypty_IdodajFlage_Optidrive @id_typu = @Status, @en = @Sklep, @dostawa_tekst = @DostawaTekst, @platnosc_tekst = @PlatnoscTekst, @kolor = null, @waga = 0, @pojemnosc = 0, @iloscSku = 0, @flagaW = @flagaW OUTPUT
SELECT flagaW FROM #FLAGAW";

                    // A separate connection is created from the handle's connection factory
                    // instead of reusing Conn's session; the using block closes it even if the
                    // command throws.
                    using (DbConnection cn = connFactory.CreateConnection(DbConnectionFlags.ConcurrentConnection | DbConnectionFlags.GenerateTransactionScope | DbConnectionFlags.UseEnlistTransaction))
                    {
                        cn.Open();
                        using (var cmd = cn.CreateCommand())
                        {
                            cmd.CommandText = sqlp;
                            cmd.Transaction = (SqlTransaction)Trans;
                            var param = cmd.CreateParameter();
                            param.ParameterName = "DostawaTekst";
                            param.Value = DostawaTekst;
                            param.DbType = DbType.String;
                            cmd.Parameters.Add(param);
                            param = cmd.CreateParameter();
                            param.ParameterName = "PlatnoscTekst";
                            param.Value = PlatnoscTekst;
                            param.DbType = DbType.String;
                            cmd.Parameters.Add(param);
                            param = cmd.CreateParameter();
                            param.ParameterName = "Status";
                            param.Value = status;
                            param.DbType = DbType.Int32;
                            cmd.Parameters.Add(param);
                            param = cmd.CreateParameter();
                            param.ParameterName = "Sklep";
                            param.Value = sklep;
                            param.DbType = DbType.Int32;
                            cmd.Parameters.Add(param);
                            param = cmd.CreateParameter();
                            param.ParameterName = "FlagaW";
                            param.Value = 0;
                            // InputOutput, so the procedure's chosen flag id comes back in this
                            // parameter, starting from 0.
                            param.Direction = ParameterDirection.InputOutput;
                            param.DbType = DbType.Int32;

                            cmd.Parameters.Add(param);
                            cmd.ExecuteNonQuery();
                            var flagaW = 0;
                            // A DBNull or non-numeric output fails to parse and leaves flagaW at
                            // 0, so no flag is assigned and the result stays true.
                            int.TryParse(cmd.Parameters["FlagaW"].Value.ToString(), out flagaW);
                            if (flagaW > 0)
                            {
                                var flagiWlasne = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Flagi.IFlagiWlasne>();
                                var f = flagiWlasne.Dane.Wszystkie().Where(w => w.Id == flagaW).FirstOrDefault();
                                if (null != f)
                                    rezultat = flagiWlasne.NadajFlage(f.Id, typeof(DokumentZK), dok.Dane.Id).Value;
                            }
                        }
                        cn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                rezultat = false;
                ErrMsg = ex.Message;
            }

            return rezultat;
        }

        /// <summary>
        /// Matches the text against country names or EU country codes, ignoring case, so "pl" finds
        /// the country whose code is PL; an empty string or no match returns the default PL
        /// country.
        /// </summary>
        public static Panstwo getKraj(string Kraj, Uchwyt Conn)
        {
            var kraje = Conn.PodajObiektTypu<IPanstwa>();
            var kraj = kraje.DaneDomyslne.PL;
            if (Kraj != string.Empty)
            {
                kraj = kraje.Dane.Wszystkie().Where(w => (w.Nazwa.ToLower() == Kraj.ToLower() || w.KodPanstwaUE.ToLower() == Kraj.ToLower())).FirstOrDefault();
                if (kraj == null)
                    kraj = kraje.DaneDomyslne.PL;
            }
            return kraj;
        }

        /// <summary>
        /// Finds a province by name, ignoring case, only within the given country, comparing
        /// against panstwo.Id, so a country is needed; returns null for an empty name or when
        /// nothing matches.
        /// </summary>
        public static Wojewodztwo getWojewodztwo(string wojewodztwo, Panstwo panstwo, Uchwyt Conn)
        {
            var wojewodztwa = Conn.PodajObiektTypu<IWojewodztwa>();
            Wojewodztwo woj = null;
            if (wojewodztwo != string.Empty)
                woj = wojewodztwa.Dane.Wszystkie().Where(w => w.Panstwo.Id == panstwo.Id && w.Nazwa.ToLower() == wojewodztwo.ToLower()).FirstOrDefault();
            return woj;
        }

        /// <summary>
        /// Only suppresses finalization; Conn, Trans and the static queues are left untouched here
        /// and remain the caller's to release.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
