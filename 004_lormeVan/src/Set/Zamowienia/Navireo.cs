/*
 * Implements an order interface against an ERP SQL Server database, working through the
 * SqlConnection and SqlTransaction that callers place in Conn and Trans before any call. Small
 * helpers look up categories and exchange rates and write extra fields on documents. AddPZ builds
 * a document from a warehouse document through SfApi on its own STA thread: it adds positions,
 * saves and transfers the document, then attaches split-payment fields and payments.
 * KompletacjaZamowienia checks stock for an order or a product list and turns shortfalls into
 * drop-shipping entries. Dodaj routes a request to order removal or to order creation. Most
 * methods report outcomes through ErrMsg and EventID instead of throwing, and the
 * warehouse-substitution helpers pick a fallback warehouse in KolejnoscMagazynow order.
 */
using calbetro.Context;
using calbetro.Core.ERP.Dokumenty;
using lormeVan.Get.Query;
using lormeVan.Set.Kontrahent;
using static lormeVan.Set.Zamowienia.ImportDokumentu;
using InsERT;
using Newtonsoft.Json.Linq;
using subiekt_api;
using subiekt_api.Pola;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace lormeVan.Set.Zamowienia
{
    public partial class Navireo : IZamowienia, IDisposable
    {
        /// <summary>
        /// Numeric outcome code that each operation overwrites as it runs (7/8, 9/10 and 27 in
        /// Dodaj, 11 in RemoveOrder, 12, 13 and 15 in AddPZ, 1 in IsCompleted), so a caller only
        /// sees the last value set.
        /// </summary>
        private int eventId;
        public int EventID { get { return eventId; } set { eventId = value; } }

        private List<Linia> noweLinie;
        public List<Linia> NoweLinie { get { return noweLinie; } set { noweLinie = value; } }

        /// <summary>
        /// Held as object, but every SQL path casts it to SqlConnection, so any other type fails
        /// with InvalidCastException at first use; Trans is cast the same way to SqlTransaction,
        /// and a null Trans makes commands run outside a transaction.
        /// </summary>
        private object conn;
        public object Conn { get { return conn; } set { conn = value; } }
        private object trans;
        public object Trans { get { return trans; } set { trans = value; } }
        /// <summary>
        /// Last error text; methods overwrite it on failure, and Dodaj and RemoveOrder clear it at
        /// the start, so it must be read right after the call that set it.
        /// </summary>
        private string errMsg;
        public string ErrMsg { get { return errMsg; } set { errMsg = value; } }

        /// <summary>
        /// Priority list joined in PrzygotujMagazynyKolejnosc; it must be non-null whenever
        /// warehouse substitution runs, because the LINQ Join throws ArgumentNullException on a
        /// null source.
        /// </summary>
        public List<WarehouseOrder> KolejnoscMagazynow { get; set; }

        /// <summary>
        /// Passed to the Magazyn and Platnosci helpers in AddPZ, which read document data with it
        /// rather than through Conn.
        /// </summary>
        private ConnectionInfo connectionInfo;
        public ConnectionInfo ConnectionInfo
        {
            get
            {
                return connectionInfo;
            }
            set
            {
                connectionInfo = value;
            }
        }

        /// <summary>
        /// Static, so these queues are shared by every instance and every thread in the process.
        /// </summary>
        private static Queue<TowarDoRW> TowaryDoRW;
        private static Queue<TowarDoPW> TowaryDoPW;
        private static Queue<WspolczynnikRotacji> RotacjaMM;

        /// <summary>
        /// Not supported by this ERP path: it always returns false with an empty number and a fixed
        /// error message.
        /// </summary>
        public bool ZmienNumerPrzesylki(SetPaczka dane, out string numer)
        {
            numer = string.Empty;
            ErrMsg = "Metoda nie obsługiwana przez ERP";
            return false;
        }

        /// <summary>
        /// Only suppresses finalization; Conn and Trans are not closed here and stay the caller's
        /// to dispose.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Returns the id of the category with the given name, or 0. When no row matches,
        /// ExecuteScalar gives null and the ToString call throws, so the catch records the message
        /// in ErrMsg and 0 is returned.
        /// </summary>
        private int GetKategoria(string Kategoria)
        {
            int zwrot = 0;

            try
            {
                using (SqlCommand cmd = new SqlCommand("SELECT id_kategorii FROM tw_DodKategorie WHERE kategoria = @kategoria", (SqlConnection)Conn))
                {
                    cmd.Transaction = (SqlTransaction)Trans;
                    cmd.Parameters.Add("@kategoria", SqlDbType.NVarChar, 50).Value = Kategoria;
                    int idKategorii = 0;
                    int.TryParse(cmd.ExecuteScalar().ToString(), out idKategorii);
                    if (idKategorii > 0)
                    {
                        zwrot = idKategorii;
                    }
                }
            }
            catch (Exception e)
            {
                ErrMsg = e.Message;
            }

            return zwrot;
        }

        /// <summary>
        /// Existence check by id: it returns the same id when the category row exists and 0
        /// otherwise, including when a lookup error lands in ErrMsg.
        /// </summary>
        private int GetKategoriaId(int KategoriaId)
        {
            int zwrot = 0;

            try
            {
                using (SqlCommand cmd = new SqlCommand("SELECT id_kategorii FROM tw_DodKategorie WHERE id_kategorii = @IdKategorii", (SqlConnection)Conn))
                {
                    cmd.Transaction = (SqlTransaction)Trans;
                    cmd.Parameters.Add("@IdKategorii", SqlDbType.Int).Value = KategoriaId;
                    int idKategorii = 0;
                    int.TryParse(cmd.ExecuteScalar().ToString(), out idKategorii);
                    if (idKategorii > 0)
                    {
                        zwrot = idKategorii;
                    }
                }
            }
            catch (Exception e)
            {
                ErrMsg = e.Message;
            }

            return zwrot;
        }

        private DaneDoKursu GetKurs(string Waluta, DateTime data, int IdProgramu)
        {
            DaneDoKursu zwrot = new DaneDoKursu();
            decimal tmpKurs = 0;
            int tmpBank = 0;
            int liczbaWaluty = 1;

            try
            {
                foreach (string tmpSQL in new string[]{
                    string.Format(ConfigurationManager.GetWartosc(IdProgramu, "Query.GetKursWaluty"), Waluta),
                    string.Format(ConfigurationManager.GetWartosc(IdProgramu, "Query.GetKursWaluty2000"), Waluta)
                })
                {
                    // This guard is what makes the second query a fallback: once a positive rate
                    // is found, the remaining query text is skipped.
                    if (zwrot.Kurs == 0)
                    {
                        SqlCommand cmd = new SqlCommand(tmpSQL, (SqlConnection)Conn);
                        try
                        {
                            cmd.Parameters.Add("@data", SqlDbType.Date).Value = data;
                            cmd.Transaction = (SqlTransaction)Trans;
                            DataTable dt = new DataTable();
                            // The nested try/finally blocks dispose the adapter, table and command
                            // in reverse order of creation, even when Fill throws.
                            try
                            {
                                SqlDataAdapter da = new SqlDataAdapter(cmd);
                                try
                                {
                                    da.Fill(dt);
                                    foreach (DataRow r in dt.Rows)
                                    {
                                        decimal.TryParse(r["kurs"].ToString(), out tmpKurs);
                                        DateTime.TryParse(r["dataod"].ToString(), out DateTime tmpDataOd);
                                        int.TryParse(r["bank_id"].ToString(), out tmpBank);
                                        int.TryParse(r["jeden"].ToString(), out liczbaWaluty);
                                        // Only rows with a positive rate are copied, so if several
                                        // rows qualify the last one read wins.
                                        if (tmpKurs > 0)
                                        {
                                            zwrot.Kurs = tmpKurs;
                                            zwrot.Data = tmpDataOd;
                                            zwrot.IdBanku = tmpBank;
                                            zwrot.WalutaLiczbaJednostek = liczbaWaluty;
                                        }
                                    }
                                }
                                finally
                                {
                                    if (da != null) ((IDisposable)da).Dispose();
                                }
                            }
                            finally
                            {
                                if (dt != null) ((IDisposable)dt).Dispose();
                            }
                        }
                        finally
                        {
                            if (cmd != null) ((IDisposable)cmd).Dispose();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                zwrot.Kurs = 0;
                zwrot.errMsg = e.Message;
            }

            return zwrot;
        }

        /// <summary>
        /// Stores a text value under the named extra field of the document dokId through pw_Dane;
        /// on failure it returns false and prefixes ErrMsg so the field write can be told apart
        /// from other errors.
        /// </summary>
        private bool ZapisPlatnosc(int dokId, string pole, string platnoscTekst)
        {
            bool zwrot = true;
            pw_Dane platnoscDanePole = new pw_Dane();
            platnoscDanePole.Conn = (SqlConnection)Conn;
            platnoscDanePole.Trans = (SqlTransaction)Trans;
            platnoscDanePole.TypObiektu = -8;
            platnoscDanePole.IdObiektu = dokId;
            platnoscDanePole.Wartosc = platnoscTekst;
            platnoscDanePole.PoleDodatkowe = pole;
            if (!platnoscDanePole.Dodaj())
            {
                zwrot = false;
                ErrMsg = "Error platnosc: " + platnoscDanePole.ErrMsg;
            }
            return zwrot;
        }

        /// <summary>
        /// Runs the whole workflow on a new thread and blocks until it ends, passing the outcome
        /// through a TaskCompletionSource. Each exit path inside the thread calls SetResult once,
        /// so the caller's Result never waits on an unset task. When DodajDokument fails, returns
        /// stays null and null is what the caller receives.
        /// </summary>
        public lormeVan.Set.Faktury.Message AddPZ(int warehousePZ, bool obliczNetto, int cenaId, string waluta)
        {
            var source = new TaskCompletionSource<lormeVan.Set.Faktury.Message>();
            Thread thread = new Thread(() =>
            {
                // Conn and Trans are copied into locals before use, so SfApi and the split-payment
                // commands get the values present when the thread started.
                object sqlConn = Conn;
                object sqlTrans = Trans;
                lormeVan.Set.Faktury.Message returns = null;
                SfApi sfApi = null;
                try
                {
                    // The connection is opened on demand; a caller may pass it closed.
                    if (((SqlConnection)conn).State != ConnectionState.Open)
                    {
                        ((SqlConnection)conn).Open();
                    }
                    sfApi = new SfApi((SqlConnection)sqlConn, (SqlTransaction)sqlTrans);
                    decimal kwota = 0m;
                    // Creates the new document header from the warehouse document warehousePZ; its
                    // InsertedId is the id used by every later SfApi call.
                    var result = sfApi.DodajDokument(new SfApi.sfDokument
                    {
                        DocType = 2,
                        Date = DateTime.Now,
                        Config_id = 1,
                        WarehouseDocId = warehousePZ

                    });
                    // Set before the success check, so 12 remains the code when document creation
                    // fails.
                    EventID = 12;
                    bool dodanoPozycje = false;
                    if (result.Success)
                    {
                        returns = new lormeVan.Set.Faktury.Message();
                        int dokId = (int)result.InsertedId;
                        // Lines, number, date and prices are all read for document kind 2 and
                        // warehousePZ through ConnectionInfo, outside the SfApi transaction.
                        List<Linia> linie = Magazyn.LinieDokumentu(2, warehousePZ, ConnectionInfo);
                        returns.Numer = Magazyn.NumerPelny(2, warehousePZ, ConnectionInfo);
                        returns.Data = Magazyn.DataWystawienia(2, warehousePZ, ConnectionInfo);
                        returns.CenaSprzedazyNetto = Magazyn.CenaSprzedazyNetto(2, warehousePZ, ConnectionInfo);
                        returns.CenaSprzedazyBrutto = Magazyn.CenaSprzedazyBrutto(2, warehousePZ, ConnectionInfo);
                        returns.CenaZakupuNetto = Magazyn.CenaZakupuNetto(2, warehousePZ, ConnectionInfo);
                        returns.CenaZakupuBrutto = Magazyn.CenaZakupuBrutto(2, warehousePZ, ConnectionInfo);
                        foreach (Linia linia in linie)
                        {
                            int pozycjaId = 0;
                            // Any line with a quantity below 1 stops the whole run: Adnotacja
                            // becomes for example "ilosc=0.5 < 1", the document is deleted only if
                            // a position was already added, and the message goes back with no
                            // further saving or transfer.
                            if (linia.Ilosc < 1m)
                            {
                                returns.Adnotacja = string.Concat(new object[]
                                {
                                        "ilosc=",
                                        linia.Ilosc,
                                        " < 1"
                                });
                                if (dodanoPozycje)
                                {
                                    sfApi.UsunDokument(dokId);
                                }
                                source.SetResult(returns);
                                return;
                            }
                            // Item lines are added by their print code. For Dokument 2 the net
                            // purchase price is read from the active product row, copied into
                            // kwota and used as the position price.
                            if (linia.Typ == 1)
                            {
                                string symbol = linia.PelnyKodWydruku;
                                if (linia.Dokument == 2)
                                {
                                    decimal cenaZakupuNetto = 0m;
                                    SqlCommand cmdCena = new SqlCommand("SELECT TOP 1 CenaZakuNetto FROM [dbo].[tw__Towar] (NOLOCK) WHERE tw_Symbol = @symbol AND tw_Aktywny = 1", (SqlConnection)Conn);
                                    cmdCena.Parameters.Add("@symbol", SqlDbType.NVarChar, 50).Value = symbol ?? string.Empty;
                                    string cenaTekst = cmdCena.ExecuteScalar().ToString();
                                    decimal.TryParse(cenaTekst, out cenaZakupuNetto);
                                    decimal.TryParse(cenaZakupuNetto.ToString(), out kwota);
                                    if (cenaZakupuNetto > 0m)
                                    {
                                        pozycjaId = sfApi.DodajPozycje(dokId, symbol, linia.Ilosc, new decimal?(kwota), new decimal?(linia.WartoscNetto), null, null, null, null, null);
                                    }
                                    else
                                    {
                                        pozycjaId = sfApi.DodajPozycje(dokId, symbol, linia.Ilosc, new decimal?(kwota), new decimal?(linia.WartoscNetto), null, null, null, null, null);
                                    }
                                    // When Going is set, a second position is added under that
                                    // symbol at the line's retail gross price; its id is not
                                    // recorded, so it does not set dodanoPozycje.
                                    if (!string.IsNullOrEmpty(linia.Going))
                                    {
                                        symbol = linia.Going;
                                        sfApi.DodajPozycje(dokId, symbol, linia.Ilosc, new decimal?(linia.CenaDetalicznaBrutto), new decimal?(linia.WartoscNetto), null, null, null, null, null);
                                    }
                                }
                                else if (linia.Dokument == 3)
                                {
                                    if (linia.WartoscNetto > 0m)
                                    {
                                        pozycjaId = sfApi.DodajPozycje(dokId, symbol, linia.Ilosc, null, null, null, null, null, null, null);
                                    }
                                    kwota = linia.WartoscNetto;
                                }
                            }
                            else if (linia.Typ == 2 && linia.WartoscNetto > 0m)
                            {
                                pozycjaId = sfApi.DodajPozycje(dokId, string.Empty, linia.Ilosc, new decimal?(linia.WartoscNetto), null, linia.PelnaNazwa, null, null, null, null);
                                kwota = 0m;
                            }
                            // kwota keeps the value from the last line that set it, and that value
                            // later picks the payment list at the kwota > 0 check. Example: a last
                            // Typ 2 line leaves kwota 0, so ListaGet is used.
                            if (pozycjaId > 0)
                            {
                                dodanoPozycje = true;
                            }
                        }
                        if (result.Success)
                        {
                            // Totals are recalculated first. When a position was added, the
                            // document is saved, its dok_Status is read back, and on status 6 it
                            // is transferred and EventID becomes 15. This branch returns right
                            // away, so the split-payment and payment steps below run only when no
                            // position was added.
                            sfApi.AktualizujSume(dokId);
                            if (dodanoPozycje)
                            {
                                sfApi.ZapiszDokument(dokId, false);
                                SqlCommand cmdStatus = new SqlCommand();
                                string format = "SELECT dok_Status FROM [dbo].[dok__Dokument] (NOLOCK) WHERE [dok_Id] = {0}";
                                object[] args = new object[]
                                {
                                        dokId
                                };
                                cmdStatus = new SqlCommand(string.Format(format, args), (SqlConnection)conn);
                                int status = int.Parse(cmdStatus.ExecuteScalar().ToString());
                                if (status == 6)
                                {
                                    sfApi.Transfer(dokId, true, false);
                                    EventID = 15;
                                }
                                else
                                {
                                    returns.Success = false;
                                    returns.Error = "Nie udało się zatwierdzić faktury";
                                    returns.Success = false;
                                    returns.Error = "Nie udało się rozliczyć pozycji dokumentu";
                                }
                                dodanoPozycje = false;
                                source.SetResult(returns);
                                return;
                            }
                            // No position was added: the error is recorded but the run continues
                            // into the payment section.
                            returns.Success = false;
                            returns.Error = "Nie udało się dopisac pozycji do dokumentu";
                        }
                        else
                        {
                            returns.Success = false;
                            returns.Error = "Nie udało się utworzyc faktury";
                        }
                        // Split-payment form ids are looked up in SplitPayment by git_id = cenaId;
                        // a stored value of 0 or one that does not parse falls back to 1 for the
                        // main form and 2 for the SC form.
                        int zaplataPwId = 0;
                        int zaplataScId = 0;
                        int liczbaPlatnosci = 0;
                        SqlCommand cmdZaplataPw = new SqlCommand(string.Format("SELECT id_zaplaty_pw FROM [emo2].[dbo].[SplitPayment] WHERE git_id = '{0}'",cenaId), (SqlConnection)conn);
                        cmdZaplataPw.Transaction = (SqlTransaction)sqlTrans;
                        int.TryParse(cmdZaplataPw.ExecuteScalar().ToString(),out zaplataPwId);
                        SqlCommand cmdZaplataSc = new SqlCommand(string.Format("SELECT id_zaplaty_sc FROM [emo2].[dbo].[SplitPayment] WHERE git_id = '{0}'",cenaId), (SqlConnection)conn);
                        cmdZaplataSc.Transaction = (SqlTransaction)sqlTrans;
                        int.TryParse(cmdZaplataSc.ExecuteScalar().ToString(),out zaplataScId);
                        zaplataPwId = ((zaplataPwId > 0) ? zaplataPwId : 1);
                        zaplataScId = ((zaplataScId > 0) ? zaplataScId : 2);
                        // Counts SplitPayment rows that use either id; a count of 0 sends the run
                        // to the plain transfer branch.
                        SqlCommand cmdLiczba = new SqlCommand("SELECT COUNT(*) FROM [emo2].[dbo].[SplitPayment] WHERE id_zaplaty_pw = @id_zaplaty_pw OR id_zaplaty_sc = @id_zaplaty_sc", (SqlConnection)conn);
                        cmdLiczba.Parameters.Add("@id_zaplaty_pw",SqlDbType.Int).Value = zaplataPwId;
                        cmdLiczba.Parameters.Add("@id_zaplaty_sc",SqlDbType.Int).Value = zaplataScId;
                        cmdLiczba.Transaction = (SqlTransaction)sqlTrans;
                        int.TryParse(cmdLiczba.ExecuteScalar().ToString(),out liczbaPlatnosci);
                        // The due amounts for both forms are read from Platnosc as text with
                        // CONVERT style 3 and stored as the "platnosc" and "platnoscSC" fields.
                        // Transfer(dokId, false) is used when both saves succeed, or when the main
                        // one does and the SC id is the default 2; otherwise the three-argument
                        // transfer is used.
                        if (liczbaPlatnosci > 0 && result.Success)
                        {
                            SqlCommand cmdKwotaPw = new SqlCommand("SELECT CONVERT(nvarchar(50) , kwota_nal, 3) FROM [emo2].[dbo].[Platnosc] WHERE id_zaplaty = @id_zaplaty_pw AND id_dokumentu = 2", (SqlConnection)conn);
                            cmdKwotaPw.Parameters.Add("@id_zaplaty_pw",SqlDbType.Int).Value = zaplataPwId;
                            cmdKwotaPw.Transaction = (SqlTransaction)sqlTrans;
                            bool zapisanoPlatnosc = ZapisPlatnosc(dokId,"platnosc", cmdKwotaPw.ExecuteScalar().ToString());
                            SqlCommand cmdKwotaSc = new SqlCommand("SELECT CONVERT(nvarchar(50) , kwota_nal, 3) FROM [emo2].[dbo].[Platnosc] WHERE id_zaplaty = @id_zaplaty_sc AND id_dokumentu = 2", (SqlConnection)conn);
                            cmdKwotaSc.Parameters.Add("@id_zaplaty_sc",SqlDbType.Int).Value = zaplataScId;
                            cmdKwotaSc.Transaction = (SqlTransaction)sqlTrans;
                            bool zapisanoPlatnoscSC = ZapisPlatnosc(dokId,"platnoscSC", cmdKwotaSc.ExecuteScalar().ToString());
                          if ((zapisanoPlatnosc && zapisanoPlatnoscSC) | (zapisanoPlatnosc && zaplataScId == 2))
                            {
                                sfApi.Transfer(dokId, false);
                            }
                            else
                            {
                                sfApi.Transfer(dokId, true, false);
                            }
                        }
                        else
                        {
                            sfApi.Transfer(dokId, true, false);
                            if (!result.Success)
                            {
                                returns.Success = false;
                                returns.Error = "Nie udało się przekonwertować faktury";
                            }
                        }
                        if (result.Success)
                        {
                            List<Zaplata> zaplaty;
                            // A positive kwota takes the payment list from ListaGetNoGMAGADV as
                            // is; otherwise ListaGet is filtered, keeping payments whose Status is
                            // already true and creating a linked document for the rest.
                            if (kwota > 0m)
                            {
                                zaplaty = Platnosci.ListaGetNoGMAGADV(dokId, 2, ConnectionInfo);
                            }
                            else
                            {
                                List<Zaplata> wszystkieZaplaty = Platnosci.ListaGet(dokId, 2, ConnectionInfo);
                                zaplaty = new List<Zaplata>();
                                using (List<Zaplata>.Enumerator enumerator = wszystkieZaplaty.GetEnumerator())
                                    while (enumerator.MoveNext())
                                    {
                                        Zaplata zaplata = enumerator.Current;
                                        if (zaplata.Status)
                                        {
                                            zaplaty.Add(zaplata);
                                        }
                                        else
                                        {
                                            // PaymentId is 1 for any currency symbol other than
                                            // "PLN" and 2 for "PLN"; the rate and currency come
                                            // from the payment's defaults.
                                            Faktury.Message message = Faktury.Navireo.AddGMAGADV(zaplata.Wartosc, waluta, new faktura.Dane
                                            {
                                                Typ = 2,
                                                OdbiorcaId = 3323775L,
                                                Data = DateTime.Now,
                                                WalDate = DateTime.Now,
                                                WalCurrencyRate = zaplata.DefaultKurs,
                                                WalCurrency = zaplata.DefaultWalSymbol,
                                                PaymentId = ((zaplata.DefaultWalSymbol != "PLN") ? 1 : 2)
                                            }, this);
                                            // A failed linked document ends the run right away,
                                            // without saving the document or setting FakturaId.
                                            if (!message.Success)
                                            {
                                                returns.Success = false;
                                                returns.Error = "Nie udało się utworzyć Zwiazanego dokumentu: " + message.Error;
                                                source.SetResult(returns);
                                                return;
                                            }
                                            // The payment name is stored as FkRodzajBon on the id
                                            // from GetAdvId, not on dokId. FormbramaId.Value
                                            // throws if the message carries no id, which lands in
                                            // the outer catch.
                                            ZapisPlatnosc(Faktury.Navireo.GetAdvId(), "FkRodzajBon", zaplata.Nazwa);
                                            returns.FormbramaId = new int?(message.FormbramaId.Value);
                                            zaplata.LinkedGuid = message.LinkedGuid;
                                            zaplata.Status = true;
                                            zaplaty.Add(zaplata);
                                        }
                                    }
                            }
                            if (zaplaty.Count > 0)
                            {
                                foreach (Zaplata platnosc in zaplaty)
                                {
                                    // When the booked amount and the value differ by more than
                                    // 0.1, the document total is set to KwotaPraw before the
                                    // payment is added. Example: KwotaPraw 100.00 and Wartosc
                                    // 99.85 differ by 0.15, so the total becomes 100.00.
                                    double roznica = Math.Abs((double)(platnosc.KwotaPraw - platnosc.Wartosc));
                                    if (roznica > 0.1)
                                    {
                                        sfApi.UstawRazem(dokId, new decimal?(platnosc.KwotaPraw), null, null, null);
                                    }
                                    int platnoscId = sfApi.DodajPlatnosc(new SfApi.sfPlatnosc
                                    {
                                        DokId = dokId,
                                        Kwota = new decimal?(platnosc.Wartosc),
                                        KwotaPraw = new decimal?(platnosc.KwotaPraw),
                                        FormaPlatnosciId = platnosc.Typ,
                                        Guid = platnosc.LinkedGuid,
                                        PlaTerminPlatnosci = platnosc.DataTermin,
                                        RachunekBankowyId = 3
                                    });
                                    // A failed payment marks the message as failed, but the loop
                                    // goes on and the document is still saved below.
                                    if (platnoscId < 1)
                                    {
                                        returns.Success = false;
                                        returns.Error = "Nie udało się dodac płatnosci do faktury";
                                    }
                                }
                            }
                            // Final save with true; EventID 13 marks that this point was reached.
                            sfApi.ZapiszDokument(dokId, true);
                            EventID = 13;
                        }
                        // FakturaId is set whenever the header was created, even if errors were
                        // recorded on the way.
                        returns.FakturaId = new int?((int)result.InsertedId);
                        dodanoPozycje = false;
                    }
                    source.SetResult(returns);
                }
                catch (Exception ex)
                {
                    // A partly filled message is kept, and its earlier Error is appended after the
                    // exception text: "Wystapil wyjatek ex: <message> dla: <previous error>".
                    returns = returns ?? new lormeVan.Set.Faktury.Message();
                    returns.Success = false;
                    returns.Error = "Wystapil wyjatek ex: " + ex.Message + " dla: " + returns.Error;
                    source.SetResult(returns);
                }
            });
            // The work runs on its own single-threaded-apartment thread, and Join blocks the
            // caller until it ends, so the call is synchronous; by then the task is complete and
            // Result returns without waiting.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            return source.Task.Result;
        }
        #region Realizacja Sprzedaż/Zakup
        /// <summary>
        /// Static check of stock availability using the given connection and transaction rather
        /// than instance state. A non-zero zamowienieId reads that order's lines, while 0 checks
        /// the towary list in orderWareHouse. Any line whose available quantity falls short clears
        /// Complete. When a matching input line and distributor exist, the shortfall becomes a
        /// DropShippingOrder to receiptWarehouse.
        /// </summary>
        public static CompleteOrder KompletacjaZamowienia(int zamowienieId, bool rezerwacja, bool receiptOne2One, int receiptWarehouse, string orderNumber, int orderWareHouse, List<CheckTowar> towary, SqlConnection Conn, SqlTransaction Trans, List<Linia> linie = null, List<DistributorSearch> distributors = null, long? SklepId = null)
        {
            CompleteOrder result = new CompleteOrder();
            #region Sprawdzanie
            try
            {
                bool allProducts = true;
                // The order's lines ({0} the order id) with the stock, reservation and purchase price
                // of their product in the line's warehouse.
                string where = "SELECT ob_TowId AS Item, st_MagId AS Warehouse, ob_Ilosc AS Qty, st_StanRez AS Reservation, st_Stan AS CurrentQty, tw_Symbol AS SKU, ISNULL(tc_CenaNetto0, 0) AS PurchasePrice FROM dok_Pozycja INNER JOIN tw__Towar ON tw_Id = ob_TowId INNER JOIN tw_Stan ON st_TowId = ob_TowId AND st_MagId = ob_MagId LEFT JOIN tw_Cena ON tc_IdTowar = tw_Id WHERE ob_DokHanId = {0}";
                List<object> wartosciTowarow = new List<object>();
                if (zamowienieId == 0)
                {
                    allProducts = false;
                    where = string.Empty;
                    // One SELECT a product, joined by UNION ALL: {0} is the warehouse, and each
                    // product's id and quantity go in as the next two parameters.
                    foreach (CheckTowar item in towary)
                    {
                        if (!string.IsNullOrEmpty(where))
                        {
                            where += " UNION ALL ";
                        }

                        where += "SELECT tw_Id AS Item, st_MagId AS Warehouse, {" + (wartosciTowarow.Count + 3) + "} AS Qty, st_StanRez AS Reservation, st_Stan AS CurrentQty, tw_Symbol AS SKU, ISNULL(tc_CenaNetto0, 0) AS PurchasePrice FROM tw__Towar INNER JOIN tw_Stan ON st_TowId = tw_Id LEFT JOIN tw_Cena ON tc_IdTowar = tw_Id WHERE st_MagId = {0} AND tw_Id = {" + (wartosciTowarow.Count + 2) + "}";
                        wartosciTowarow.Add(item.Towar);
                        wartosciTowarow.Add(item.Qty);
                    }
                }
                using (dcDataContext db = new dcDataContext(Conn) { Transaction = Trans })
                {
                    List<Stany> stany = null;
                    if (allProducts)
                    {
                        stany = db.ExecuteQuery<Stany>(where, zamowienieId).ToList<Stany>();
                    }
                    else
                    {
                        // The argument array is warehouse at index 0 and the short date string at
                        // index 1, then the id/quantity pairs, which is why the pairs start at
                        // index 2. ExecuteQuery sends each {n} value as a SQL parameter.
                        stany = db.ExecuteQuery<Stany>(where, new object[] { orderWareHouse, DateTime.Now.ToShortDateString() }.Concat(wartosciTowarow).ToArray()).ToList<Stany>();
                    }
                    foreach (Stany p in stany)
                    {
                        Linia xLine = null;
                        DistributorSearch distributor = null;
                        if (linie != null && linie.Count > 0)
                        {
                            // An input line matches only when both the product id and the quantity
                            // are equal; the first such line is taken, and its KontrahentId
                            // selects the distributor.
                            xLine = linie.Where<Linia>(l => l.erpId == p.Item && l.Ilosc == p.Qty).FirstOrDefault();
                            if (xLine != null && distributors != null && distributors.Count > 0)
                            {
                                distributor = distributors.Where<DistributorSearch>(d => d.Id == xLine.KontrahentId).FirstOrDefault();
                            }
                        }
                        // With rezerwacja the order's own quantity is taken out of the reservation
                        // before the check. Example: Reservation 5, Qty 2 and CurrentQty 4 give
                        // reservation 3 and accessible 1, which is below 2, so the order is
                        // incomplete with a shortfall of 1.
                        decimal reservation = rezerwacja ? p.Reservation - p.Qty : p.Reservation;
                        decimal accessibleQTY = p.CurrentQty - reservation;
                        if (accessibleQTY < 0) { accessibleQTY = 0; }
                        // Complete is only ever cleared in this loop, never set back, so a single
                        // short line marks the whole order incomplete.
                        if (accessibleQTY == 0 || accessibleQTY < p.Qty)
                        {
                            if (result.Complete)
                            {
                                result.Complete = false;
                            }
                        }
                        if (accessibleQTY < p.Qty)
                        {
                            // accessibleQTY is below Qty here, so the absolute value is the
                            // missing amount. Without both a matched line and a distributor, the
                            // shortage only clears Complete and adds no receipt.
                            decimal xQty = Math.Abs(accessibleQTY - p.Qty);
                            if (xLine != null && distributor != null)
                            {
                                // The line's purchase price is used unless it is 0, in which case
                                // the database net price is used; ShopId becomes 0 when SklepId is
                                // null.
                                result.WarehouseReceipt.Add(new DropShippingOrder
                                {
                                    ShopId = SklepId ?? 0,
                                    Distributor = distributor.Name,
                                    DistributoraTaxID = distributor.TaxID,
                                    PurchasePrice = xLine.CenaZakupu == 0 ? p.PurchasePrice : xLine.CenaZakupu,
                                    Item = p.Item,
                                    OrderNumber = receiptOne2One ? orderNumber : orderNumber,
                                    OrderWarehouse = orderWareHouse,
                                    SKU = p.SKU,
                                    Warehouse = receiptWarehouse,
                                    Qty = xQty
                                });
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception throws away receipts gathered so far and returns an incomplete
                // result with an empty list.
                result = new CompleteOrder { Complete = false, WarehouseReceipt = new List<DropShippingOrder>() };
            }
            #endregion
            return result;
        }
        /// <summary>
        /// With a positive flaga, a non-zero personelId is required and the object is marked
        /// through prcBase_OznaczObiekt with that value. Otherwise the document's payment
        /// description, sync source and creator are updated, and then the flags are written through
        /// prcMoria_UpdateFlagi. Any exception returns false with its message in ErrMsg.
        /// </summary>
        private bool ZapiszFlage(int dokId, int status, int sklep, int personelId, string PlatnoscTekst, string DostawaTekst, int flaga, string komentarz)
        {
            bool zwrot = true;
            try
            {
                if (flaga > 0)
                {
                    if (personelId == 0)
                    {
                        zwrot = false;
                        ErrMsg = "Identyfikator personelu nie może być równy 0";
                    }
                    else
                    {
                        #region Ustaw flagę
                        using (SqlCommand cmd = new SqlCommand("prcBase_OznaczObiekt", (SqlConnection)Conn))
                        {
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Transaction = (SqlTransaction)Trans;
                            cmd.Parameters.Add("@TypObiektu", SqlDbType.Int).Value = 8;
                            cmd.Parameters.Add("@PersonelId", SqlDbType.Int).Value = personelId;
                            cmd.Parameters.Add("@ObiektId", SqlDbType.Int).Value = dokId;
                            cmd.Parameters.Add("@Wartosc", SqlDbType.Int).Value = flaga;
                            cmd.Parameters.Add("@ObiektNazwa", SqlDbType.NVarChar, 50).Value = "Zamówienie_Identyfikator";
                            cmd.ExecuteNonQuery();

                        }
                        #endregion
                    }
                }
                else
                {
                    using (SqlCommand cmd = new SqlCommand(@"UPDATE [dbo].[dok__Dokument] SET [dok_PlatnoscOpis] = @PlatnoscTekst, [dok_ZrodloSynchronizacji] = @Source, [dok_WytworzyłUserId] = @OperatorId WHERE dok_Id = @DokId", (SqlConnection)Conn))
                    {
                        cmd.Transaction = (SqlTransaction)Trans;
                        cmd.Parameters.Add("@PlatnoscTekst", SqlDbType.NVarChar, 255).Value = PlatnoscTekst;
                        cmd.Parameters.Add("@DostawaTekst", SqlDbType.NVarChar, 255).Value = DostawaTekst;
                        cmd.Parameters.Add("@Status", SqlDbType.Int).Value = status;
                        cmd.Parameters.Add("@Sklep", SqlDbType.Int).Value = sklep;
                        cmd.Parameters.Add("@Source", SqlDbType.NVarChar, 50).Value = komentarz;
                        cmd.Parameters.Add("@OperatorId", SqlDbType.Int).Value = personelId;
                        // @DokId is InputOutput and read back after the UPDATE; the statement does
                        // not assign it, so the value read equals the dokId passed in and acts as
                        // a positive-id check before the flag procedure runs.
                        cmd.Parameters.Add("@DokId", SqlDbType.Int);
                        cmd.Parameters["@DokId"].Direction = ParameterDirection.InputOutput;
                        cmd.Parameters["@DokId"].Value = dokId;
                        cmd.ExecuteNonQuery();

                        int dokumentId = 0;
                        int.TryParse(cmd.Parameters["@DokId"].Value.ToString(), out dokumentId);
                        if (dokumentId > 0 && personelId > 0)
                        {
                            using (SqlCommand cmd2 = new SqlCommand("prcMoria_UpdateFlagi", (SqlConnection)Conn))
                            {
                                cmd2.CommandType = CommandType.StoredProcedure;
                                cmd2.Transaction = (SqlTransaction)Trans;
                                cmd2.Parameters.Add("@TypObiektu", SqlDbType.Int).Value = 8;
                                cmd2.Parameters.Add("@PersonelId", SqlDbType.Int).Value = personelId;
                                cmd2.Parameters.Add("@DokumentId", SqlDbType.Int).Value = dokId;
                                cmd2.Parameters.Add("@FlagaId", SqlDbType.Int).Value = dokumentId;
                                cmd2.Parameters.Add("@Identyfikator", SqlDbType.NVarChar, 50).Value = komentarz;
                                cmd2.ExecuteNonQuery();
                            }
                        }
                        else if (personelId == 0)
                        {
                            zwrot = false;
                            ErrMsg = "Identyfikator personelu nie może być równy 0";
                        }
                    }
                }
            }
            catch (Exception e)
            {
                zwrot = false;
                ErrMsg = e.Message;
            }
            return zwrot;
        }

        /// <summary>
        /// Returns the warehouse to use for the lines' stock products. When the current warehouse
        /// differs from the requested one, the current one is checked, otherwise the requested one;
        /// if not every product is available there, the other allowed warehouses are tried in
        /// priority order. Magazyn is returned when none qualifies.
        /// </summary>
        private int PodmienMagazyn(int Magazyn, List<Linia> linie, string JakieMagazyny, Opcje.Linia Ustawienia, int MagazynAktualny)
        {
            int noweMagazyn = Magazyn;
            List<int> idTowarow = WczytajIdTowarow(linie, Ustawienia);
            List<int> magazynyId = WczytajAktywneMagazyny(JakieMagazyny);
            List<sys.Stany> stany = sys.CheckStanMagazyn(idTowarow, magazynyId, (SqlConnection)Conn, (SqlTransaction)Trans, Ustawienia.UwzglednijRezerwacjePrzyPodmianie);
            if (Magazyn != MagazynAktualny)
            {
                if (!CzyProduktySaDostepneNaMagazynie(stany, MagazynAktualny, idTowarow))
                {
                    noweMagazyn = WyszukajMagazynZDostepnymiProduktami(magazynyId, idTowarow, Magazyn, stany);
                }
            }
            else if (!CzyProduktySaDostepneNaMagazynie(stany, Magazyn, idTowarow))
            {
                noweMagazyn = WyszukajMagazynZDostepnymiProduktami(magazynyId, idTowarow, Magazyn, stany);
            }
            return noweMagazyn;
        }

        /// <summary>
        /// Splits a comma-separated list and keeps only positive integers. Example: "3,x,0,5" gives
        /// [3, 5].
        /// </summary>
        private List<int> WczytajAktywneMagazyny(string listaMagazynowStr)
        {
            List<int> magazynyId = new List<int>();
            var magazyny = listaMagazynowStr.Split(',');
            foreach (var m in magazyny)
            {
                int id = 0;
                int.TryParse(m, out id);
                if (id > 0)
                {
                    magazynyId.Add(id);
                }
            }
            return magazynyId;
        }

        /// <summary>
        /// Each line is resolved to a product id through SzukajSymbolu; ids of 0 or less are
        /// skipped, and ids whose symbol CzyUsluga accepts are left out, so only stock products are
        /// checked.
        /// </summary>
        private List<int> WczytajIdTowarow(IEnumerable<Linia> linieZamowienia, Opcje.Linia ustawienia)
        {
            List<int> idTowarow = new List<int>();
            foreach (var linia in linieZamowienia)
            {
                bool zwrot = false;
                string Kod = string.Empty;
                int idTowaru = SzukajSymbolu(1, linia, ustawienia, out zwrot, out Kod);
                if (idTowaru > 0)
                {
                    var symbolTowaru = sys.znajdzSymbolTowarupoId(ustawienia.poCzymSzykacProduktu, idTowaru, (SqlConnection)Conn, (SqlTransaction)Trans);
                    if (!CzyUsluga(symbolTowaru))
                    {
                        idTowarow.Add(idTowaru);
                    }
                }
            }
            return idTowarow;
        }

        /// <summary>
        /// Counts the warehouse's stock rows whose reservations are below the available quantity
        /// and compares that count with the number of product ids. Products are not matched by id:
        /// only counts are compared. Example: 3 ids but 2 qualifying rows gives false, and an empty
        /// id list with no rows gives true.
        /// </summary>
        private bool CzyProduktySaDostepneNaMagazynie(IEnumerable<sys.Stany> stany, int magazynId, IEnumerable<int> idTowarow)
        {
            return stany.Where(s => s.Magazyn == magazynId)
                   .Where(s => s.Rezerwacje < s.IloscDostepna)
                   .Count() == idTowarow.Count();
        }

        /// <summary>
        /// Takes the first warehouse in priority order where every product is available, and
        /// returns the default when none is.
        /// </summary>
        private int WyszukajMagazynZDostepnymiProduktami(IEnumerable<int> magazynyId, IEnumerable<int> towaryId, int domyslnyMagazyn, IEnumerable<sys.Stany> stanyMagazynowe)
        {
            int magazynId = domyslnyMagazyn;
            var nowaKolejnoscMagazynow = PrzygotujMagazynyKolejnosc(magazynyId, domyslnyMagazyn);

            foreach (var magazyn in nowaKolejnoscMagazynow)
            {
                if (CzyProduktySaDostepneNaMagazynie(stanyMagazynowe, magazyn, towaryId))
                {
                    magazynId = magazyn;
                    break;
                }
            }
            return magazynId;
        }

        /// <summary>
        /// The inner join drops warehouses missing from KolejnoscMagazynow, orders the rest by
        /// Order and removes the default. Example: ids [1,3,5] with orders {1:2, 3:1} and default 1
        /// give [3]. The query is deferred and only runs when enumerated.
        /// </summary>
        private IEnumerable<int> PrzygotujMagazynyKolejnosc(IEnumerable<int> magazynyId, int domyslnyMagazyn)
        {
            return magazynyId
                .Join(KolejnoscMagazynow, m => m, wo => wo.Magazyn, (m, wo) => new { WarehouseId = m, Position = wo.Order })
                .OrderBy(m => m.Position)
                .Select(m => m.WarehouseId)
                .Where(m => m != domyslnyMagazyn);
        }

        #region Dodatkowe polecenia
        /// <summary>
        /// Entry point for one order request. Removal sets EventID 7 or 8 and turns off the shop
        /// status update. Otherwise, after the order is made, a stock shortage without Kompletacja
        /// overrides the result with false and EventID 27. A requested RW document goes through
        /// AddRW, which always returns false in this class, so that path ends with EventID 10.
        /// </summary>
        public bool Dodaj(Dane dane, Kontrahent.Adres adrDostawy)
        {
            
            ErrMsg = string.Empty;
            bool zwrot = true;
            if (dane.RemoveOrder)
            {
                zwrot = RemoveOrder(dane, adrDostawy);
                dane.IsUpdateShopStatus = false;
                if (zwrot)
                {
                    EventID = 7;
                }
                else
                {
                    EventID = 8;
                }
            }
            else
            {
                zwrot = MakeOrder(dane, adrDostawy);
                if (dane.WithoutStockOnWarehouse && !dane.Kompletacja)
                {
                    EventID = 27;
                    ErrMsg = string.Format("Operacja niemozliwa.Braki Zamówienia nr {0}", dane.NrShop);
                    zwrot = false;
                }
                else if (dane.MakeRW & zwrot)
                {
                    zwrot = AddRW(dane.Id, dane.NrPelnyOryg);
                    dane.IsUpdateShopStatus = false;
                    if (zwrot)
                    {
                        EventID = 9;
                    }
                    else
                    {
                        EventID = 10;
                    }
                }
            }
            return zwrot;
        }

        /// <summary>
        /// Runs on its own STA thread and blocks with Join until it ends; zwrot is captured by the
        /// lambda and read after Join. If no order with shop number NrShop is found, nothing
        /// changes and true is returned. Otherwise the order is opened for editing, its party data
        /// is reset with operator 5, and it is saved. Cash payments force warehouse 1, or
        /// CashRegisterMagId when that is positive.
        /// </summary>
        private bool RemoveOrder(Dane dane, Kontrahent.Adres adrDostawy)
        {
            ErrMsg = string.Empty;
            bool zwrot = true;

            Thread removeOrderT = new Thread(() =>
            {
                try
                {
                    if (((SqlConnection)conn).State != ConnectionState.Open) { ((SqlConnection)conn).Open(); }

                    subiekt_api.dok.dokument myDok = new subiekt_api.dok.dokument();
                    myDok.Conn = (SqlConnection)Conn;
                    myDok.Trans = (SqlTransaction)Trans;

                    int idZam = myDok.SzukajPoId(8, dane.NrShop, 1);

                    if (idZam > 0)
                    {
                        idZam = myDok.EditDoc(idZam);

                        subiekt_api.dok.dokument.DaneDokumentu daneDokumentu = new subiekt_api.dok.dokument.DaneDokumentu();
                        daneDokumentu.Typ = dane.Typ;
                        daneDokumentu.SprzedawcaId = null;
                        if (Platnosci.Gotowka(dane.PaymentType))
                        {
                            daneDokumentu.MagazynId = 1;
                            if (dane.CashRegisterMagId > 0)
                            {
                                daneDokumentu.MagazynId = dane.CashRegisterMagId;
                            }
                        }
                        daneDokumentu.OperatorId = 5;
                        daneDokumentu.Id = idZam;

                        zwrot = myDok.Ustaw_PodmiotFoto(daneDokumentu, (SqlConnection)Conn, (SqlTransaction)Trans, null, null);

                        if (zwrot)
                        {
                            zwrot = myDok.Save();
                            // Dodaj overwrites EventID with 7 or 8 after this method returns, so
                            // the 11 set here does not reach Dodaj's caller.
                            EventID = 11;
                        }
                        else
                        {
                            ErrMsg = myDok.ErrMsg;
                        }
                    }
                }
                catch (Exception e)
                {
                    ErrMsg = e.Message;
                    zwrot = false;
                }
            });
            removeOrderT.SetApartmentState(ApartmentState.STA);
            removeOrderT.Start();
            removeOrderT.Join();
            return zwrot;
        }

        /// <summary>
        /// Not supported by this ERP path: it always returns false with a fixed error message.
        /// </summary>
        private bool AddRW(int Id, string numer)
        {
            ErrMsg = "Metoda nie obsługiwana przez ERP";
            return false;
        }

        /// <summary>
        /// Returns true, with an error naming the order number and EventID 1, when the order status
        /// is neither DO_REALIZACJI nor ZREALIZOWANE or when SprawdzStatusEx is positive; otherwise
        /// it returns false and leaves ErrMsg and EventID alone.
        /// </summary>
        public bool IsCompleted(int ID, string Numer)
        {
            bool zwrot = false;

            subiekt_api.dok.dokument myDok = new subiekt_api.dok.dokument();
            myDok.Conn = (SqlConnection)Conn;
            myDok.Trans = (SqlTransaction)Trans;
            int status = myDok.SprawdzStatus(ID);

            if ((status != (int)STATUS_ZAMOWIENIE.DO_REALIZACJI && status != (int)STATUS_ZAMOWIENIE.ZREALIZOWANE) || myDok.SprawdzStatusEx(ID) > 0)
            {
                zwrot = true;
                ErrMsg = "Zamówienie nie jest zrealizowane Nr: " + Numer;
                EventID = 1;

            }
            return zwrot;
        }
        #endregion
        #endregion
    }
}
