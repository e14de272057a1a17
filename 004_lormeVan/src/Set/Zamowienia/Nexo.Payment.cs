/*
 * Records a customer prepayment through the InsERT nexo Sfera objects. It creates a non-cash
 * incoming cash operation under the given number, then looks up a settlement whose source document
 * is that number for the same customer. That settlement's first schedule position is attached to
 * the order as a prepayment. If the link cannot be made, the operation is deleted again. Save
 * errors are appended to the class's ErrMsg, while exceptions are returned in the result itself.
 */
using InsERT.Moria.Dokumenty.Logistyka;
using InsERT.Moria.Klienci;
using InsERT.Moria.Kasa;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Rozrachunki;
using InsERT.Moria.Sfera;
using InsERT.Mox.ObiektyBiznesowe;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using InsERT.Moria.Dokumenty;

namespace lormeVan.Set.Zamowienia
{
    public partial class Nexo : IZamowienia, IDisposable
    {
        public ResultDocument SetPayment(Waluta wal, decimal kwota, string opis, Podmiot kontrahent, FormaPlatnosci forma, InsERT.Moria.Dokumenty.Logistyka.IZamowienieOdKlienta dok, string numerPlatnosci)
        {
            // This default is returned unchanged when an operation with numerPlatnosci already
            // exists, so a repeated call with the same number creates nothing and reports ID 0
            // with Error false.
            ResultDocument result = new ResultDocument()
            {
                ID = 0,
                Numer = string.Empty,
                TypeID = TypeDocument.KP,
                Error = false
            };

            try
            {
                Uchwyt ucht = (Uchwyt)Conn;

                var _kasa = ucht.PodajObiektTypu<IOperacjeKasowe>();
                // The first of all cash stations is taken, and it is null when none exist.
                var stanowiska = ucht.PodajObiektTypu<IStanowiskaKasowe>().Dane.Wszystkie().FirstOrDefault();
                // Looks for an existing operation by number, which is what makes a repeated call
                // skip creation.
                var doc = _kasa.Dane.Wszystkie().FirstOrDefault(p => p.Numer == numerPlatnosci);
                IRozrachunki rozrachunki = ucht.PodajObiektTypu<IRozrachunki>();

                if (doc == null)
                {
                    using (var oper = _kasa.Utworz())
                    {
                        oper.Dane.Gotowkowa = false;
                        oper.Dane.Stanowisko = stanowiska;
                        oper.Dane.Numer = numerPlatnosci;
                        oper.Dane.Wplyw = true;
                        oper.Dane.Waluta = wal;
                        oper.Dane.Kwota = kwota;
                        oper.UstawPodmiot(kontrahent);
                        oper.Dane.FormaPlatnosci = forma;
                        oper.Dane.Tytul = $"Przedpłata na {dok.Dane.NumerWewnetrzny.PelnaSygnatura}";
                        oper.Dane.Opis = opis;

                        // When saving fails, the result keeps ID 0 and Error false; the messages
                        // are concatenated into ErrMsg with no separator between them.
                        if (!oper.Zapisz())
                        {
                            result.ID = 0;
                            foreach (Rozszerzenia.BladInfo blad in Rozszerzenia.PodajBledy(ucht, oper))
                            {
                                if (!string.IsNullOrEmpty(blad.Symbol))
                                {
                                    ErrMsg += $"Błąd operacji kasowej: {blad.Waznosc.ToString()} - {blad.Tresc} - {blad.Symbol}";
                                }
                                else
                                {
                                    ErrMsg += $"Błąd operacji kasowej: {blad.Waznosc.ToString()} - {blad.Tresc}";
                                }
                            }
                        }
                        else
                        {
                            PozycjaHarmonogramuRozrachunku ph = null;
                            var dok2 = rozrachunki.Dane.Wszystkie();
                            // Each match overwrites ph, so with several matching settlements the
                            // first position of the last one wins. A last match with no positions
                            // leaves ph null.
                            foreach (var r in dok2.Where(p => p.DokumentZrodlowy == numerPlatnosci && p.Podmiot.Id == kontrahent.Id).ToList())
                            {
                                ph = r.Pozycje.FirstOrDefault();
                            }
                            if (ph != null)
                            {
                                // Adds the schedule position as a prepayment, and it only takes
                                // effect once the order is saved below.
                                dok.Platnosci.DodajPrzedplate(ph);
                                if (!dok.Zapisz())
                                {
                                    foreach (Rozszerzenia.BladInfo blad in Rozszerzenia.PodajBledy(ucht, dok))
                                    {
                                        if (!string.IsNullOrEmpty(blad.Symbol))
                                        {
                                            ErrMsg += $"Błąd przypisania harmonogramu: {blad.Waznosc.ToString()} - {blad.Tresc} - {blad.Symbol}";
                                        }
                                        else
                                        {
                                            ErrMsg += $"Błąd przypisania harmonogramu: {blad.Waznosc.ToString()} - {blad.Tresc}";
                                        }
                                    }
                                }
                                else
                                {
                                    // Only this branch gives result a non-zero ID, taken from the
                                    // saved operation.
                                    result = new ResultDocument()
                                    {
                                        ID = oper.Dane.Id,
                                        Numer = oper.Dane.Numer,
                                        Error = false,
                                        TypeID = TypeDocument.KP
                                    };
                                }
                            }
                            // For example, if no settlement matched or dok.Zapisz() returned
                            // false, result.ID is still 0 and the just-saved cash operation is
                            // removed.
                            if (result.ID == 0) oper.Usun();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown while casting Conn or querying, replaces the
                // result with Error true and the exception message.
                result = new ResultDocument()
                {
                    ID = 0,
                    Numer = string.Empty,
                    Error = true,
                    TypeID = TypeDocument.KP,
                    ErrorMsg = "Błąd operacji kasowej: " + ex.Message
                };
            }
            return result;
        }
    }
}
