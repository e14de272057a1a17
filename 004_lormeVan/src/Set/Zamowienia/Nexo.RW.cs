/*
 * Creates an internal issue (RW) document from a customer order, checks whether an order is
 * closed, and deletes a cash operation by its number, using Nexo business objects obtained by
 * casting the connection to Uchwyt. AddRW and IsCompleted report problems through the shared
 * ErrMsg field and a Boolean, while DeletePayment returns a ResultDocument with its own error flag
 * and message. AddRW finds the order by Id, copies its positions and parties into a new RW, marks
 * it as issued goods and saves it, joining any save errors into one message.
 */
using System;
using System.Linq;

using calbetro.Connection;
using calbetro.Core;

using InsERT.Moria.Dokumenty.Logistyka;
using InsERT.Moria.Klienci;
using InsERT.Moria.Sfera;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.ModelOrganizacyjny;
using InsERT.Mox.ObiektyBiznesowe;

using InsERT.Moria.Kasa;

namespace lormeVan.Set.Zamowienia
{
    public partial class Nexo : IZamowienia, IDisposable
    {
        /// <summary>
        /// Returns true only when the RW was saved. On a failed lookup, a failed save or an
        /// exception it returns false with ErrMsg set, and numer appears only in those messages.
        /// </summary>
        private Boolean AddRW(Int32 Id, string numer)
        {
            DokumentZK mDok = null;
            // Cleared first so a message from an earlier call does not survive a successful run.
            this.ErrMsg = string.Empty;
            bool mResult = true;

            IStatusyDokumentow stat = null;

            IRozchodyWewnetrzne rwy = null;
            Konfiguracja mKonfiguracja;

            {
                try
                {
                    stat = (this.Conn as Uchwyt).PodajObiektTypu<IStatusyDokumentow>();
                    rwy = (this.Conn as Uchwyt).PodajObiektTypu<IRozchodyWewnetrzne>();

                    mKonfiguracja = (this.Conn as Uchwyt).PodajObiektTypu<IKonfiguracje>().DaneDomyslne.RozchodWewnetrzny;
                    var fZK = (this.Conn as Uchwyt).PodajObiektTypu<IZamowieniaOdKlientow>();
                    var fPodmioty = (this.Conn as Uchwyt).PodajObiektTypu<IPodmioty>();

                    var pSerialNo = string.Empty;

                    // An Id of zero or less skips the query, which leaves mDok null so the
                    // not-found branch below is taken.
                    if (Id > 0)
                    {
                        mDok = fZK.Dane.Wszystkie().FirstOrDefault(x => x.Id == Id);
                    }

                    if (mDok == null)
                    {
                        this.ErrMsg = string.Format("Błąd dodawania rozchodu wewnętrznego z zamówienia. Nieodnaleziono zamówienia {0}.", numer);
                        return false;
                    }

                    {
                        Magazyn mag = (this.Conn as Uchwyt).PodajObiektTypu<IMagazyny>().Dane.
                            Wszystkie().FirstOrDefault(x => x.Id == mDok.MagazynId);
                    }

                    // The RW is created from the default internal-issue configuration and is
                    // disposed when the block ends, whether or not saving succeeded.
                    using (var fRW = rwy.Utworz(mKonfiguracja))
                    {
                        ParametryGrupowaniaDS dp = new ParametryGrupowaniaDS();
                        // Positions are grouped with prices taken into account, so the same goods
                        // at different prices stay on separate lines.
                        dp.MetodaGrupowaniaPozycji = MetodaGrupowaniaPozycji.UwzglednijCeny;
                        dp.MetodaWyliczeniaCen = MetodaWyliczeniaCen.UzyjWartosciDrozejWgIlosci;
                        dp.MiejsceDostawy = mDok.MiejsceDostawy;
                        // The delivery place, buyer and recipient are copied from the order, and
                        // the delivery place is treated as the contractor's.
                        dp.MiejsceDostawyTyp = MiejsceDostawyTyp.MiejsceDostawyKontrahenta;
                        dp.NabywcaSprzedawca = mDok.NabywcaSprzedawcaWybrany;
                        dp.OdbiorcaDostawca = mDok.OdbiorcaWybrany;

                        dp.PrzeniesNatychmiastowe = PrzenoszeniePlatnosciNatychmiastowych.Przenies;
                        dp.PrzeniesPrzedplaty = PrzenoszeniePrzedplat.Przenies;

                        dp.OperacjePrzeliczaniaDokumentu = mDok.OperacjePrzeliczaniaDokumentu;

                        // The status is assigned after filling from the order, so the issued-goods
                        // status is the one that gets saved.
                        fRW.WypelnijNaPodstawieZK(mDok.Pozycje, mDok, dp);
                        fRW.Dane.StatusDokumentu = stat.DaneDomyslne.Rozchod_WydanyTowar;

                        //zapisz dokument z numerem
                        if (!fRW.Zapisz())
                        {
                            this.ErrMsg = string.Empty;
                            string sb = string.Empty;
                            // Each reported error becomes one tab-indented line. For example,
                            // severity Blad, text X and symbol S give "\n\t[Blad] X (S).", and the
                            // bracketed symbol is left out when it is empty.
                            foreach (var e in Rozszerzenia.PodajBledy(this.Conn as Uchwyt, fRW))
                            {
                                if (!String.IsNullOrEmpty(e.Symbol))
                                {
                                    sb += string.Format("\n\t[{0}] {1} ({2}).", e.Waznosc.ToString(), e.Tresc, e.Symbol);
                                }
                                else
                                {
                                    sb += string.Format("\n\t[{0}] {1}.", e.Waznosc.ToString(), e.Tresc);
                                }
                            }

                            // If the save failed but no errors were reported, a generic message
                            // naming the order is used instead.
                            if (sb == string.Empty)
                            {
                                this.ErrMsg = string.Format("Błąd dodawania rozchodu wewnętrznego z zamówienia {0}.", numer);
                                mResult = false;
                            }
                            else
                            {
                                this.ErrMsg = string.Format("Błąd dodawania rozchodu wewnętrznego z zamówienia {0} ({1})", numer, sb);
                                mResult = false;
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Exceptions from any step, including the object lookups, end here and give a
                    // false result with the exception text in ErrMsg.
                    this.ErrMsg = string.Format("Błąd dodawania rozchodu wewnętrznego z zamówienia {0} ({1})", numer, e.Message);
                    mResult = false;
                }
            }
            return mResult;
        }

        /// <summary>
        /// Returns true when the order with the given ID exists and is closed, and then sets ErrMsg
        /// to say the order cannot be reopened, naming its full internal signature. A missing order
        /// or any exception returns false.
        /// </summary>
        public Boolean IsCompleted(Int32 ID, String Numer)
        {
            Boolean mRetValue = false;
            IZamowieniaOdKlientow fZK = null;

            try
            {
                fZK = (this.Conn as Uchwyt).PodajObiektTypu<IZamowieniaOdKlientow>();
                DokumentZK s = fZK.Dane.Wszystkie().FirstOrDefault(p => p.Id == ID);

                if ((s != null) && (s.CzyZamkniety()))
                {
                    using (var mDokument = fZK.Znajdz(s))
                    {
                        this.ErrMsg = string.Format("Nie można anulować wykonania zamówienia {0}. Utworzono: {1}.", Numer, s.NumerWewnetrzny.PelnaSygnatura);
                        mRetValue = true;
                    }
                }
            }
            catch (Exception) { }

            return mRetValue;
        }

        /// <summary>
        /// Looks up the cash operation by its number alone and deletes the first match. ID and
        /// Numer in the result are read from the found record before it is deleted.
        /// </summary>
        public ResultDocument DeletePayment(Podmiot kontrahent, String numerPlatnosci)
        {
            // Starts with ID 0 and an empty Numer, which stay in the result when no matching
            // operation is found.
            var retVal = new ResultDocument() { ID = 0, Numer = string.Empty, TypeID = TypeDocument.RemoveKP };
            try
            {
                var fOperacje = (this.Conn as Uchwyt).PodajObiektTypu<IOperacjeKasowe>();

                var s = fOperacje.Dane.Wszystkie(p => p.Numer == numerPlatnosci).FirstOrDefault();

                if (s != null)
                {
                    var mOpKasowa = fOperacje.Znajdz(s);

                    retVal.Numer = mOpKasowa.Dane.Numer;
                    retVal.ID = mOpKasowa.Dane.Id;

                    mOpKasowa.Usun();
                    retVal.Error = false;
                }
                else
                {
                    //kontrahent nie ma płatności o takim numerze, więc nie ma czego usuwać, zwracam TRUE
                    retVal.Error = false;
                }

            }
            catch (Exception ex)
            {
                // An exception sets Error and a message prefixed with the system name, while ID
                // and Numer keep whatever was filled in before the failure.
                retVal.ErrorMsg = "InsERT Nexo: " + ex.Message;
                retVal.Error = true;
            }
            return retVal;
        }
    }
}
