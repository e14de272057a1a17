/*
 * Adds payments to a sales document 'dok' in the InsERT nexo model, built either from the shop
 * invoice or from a source order 'mDok'. PaymentFromShop adds one payment for the whole amount
 * due, deferred or immediate depending on the payment form's type. For a currency other than "PLN"
 * it sets the document currency and recomputes the payment amount from the document exchange rate.
 * PaymentFromOrder copies the order's prepayments, immediate payments and day-term payments, and
 * hands foreign-currency ones to PrzepiszPlatnoscZKursem together with the system currency.
 */
using lormeVan.Set.Connection;
using InsERT;
using InsERT.Moria.ModelDanych;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using InsERT.Moria.Dokumenty.Logistyka;
using calbetro.Connection;
using InsERT.Moria.Dokumenty;
using InsERT.Mox.ObiektyBiznesowe;
using InsERT.Mox.DatabaseAccess;
using InsERT.Moria.Waluty;
using System.Data.SqlClient;
using InsERT.Moria.Sfera;
using InsERT.Moria.Rozrachunki;

namespace lormeVan.Set.Faktury
{
    partial class Nexo : IFaktura
    {
        /// <summary>
        /// Dodanie metody płatności dla dokumentu
        /// </summary>
        private void PaymentFromShop(DokumentZK mDok, IDokumentSprzedazy dok, Invoice doc, FormaPlatnosci xFormaPlatnosci)
        {
            // Only the exact string "PLN" counts as the home currency; any other code, including a
            // lowercase "pln", takes the foreign path.
            if (doc.Currency != "PLN")
            {
                dok.Dane.Waluta = getWaluta(doc.Currency);
            }

            if (xFormaPlatnosci.TypPlatnosci.Odroczony == true)
            {
                var platnoscOdroczona = dok.Platnosci.DodajPlatnoscOdroczona
                    (
                    xFormaPlatnosci,
                    dok.Dane.KwotaDoZaplaty
                    );
                if (doc.Currency != "PLN")
                {
                    // DodajPlatnoscOdroczona returns a collection here, and only its first element
                    // gets the currency amounts.
                    var platnosc_ = platnoscOdroczona.FirstOrDefault();
                    platnosc_.KwotaDokumentu = dok.Dane.KwotaDoZaplaty;
                    // The amount due is converted with the normalised document rate and rounded to
                    // the payment currency's precision. For example, 4.3217 × 123.45 = 533.513865,
                    // which becomes 533.51 at two decimals; an exact half rounds away from zero.
                    platnosc_.KwotaPlatnosci = decimal.Round(platnosc_.KursWalutyDokumentu.ZnormalizujKurs() * dok.Dane.KwotaDoZaplaty, (int)platnosc_.Waluta().Precyzja, MidpointRounding.AwayFromZero);
                }
                
            }
            else
            {
                var platnosc = dok.Platnosci.DodajPlatnoscNatychmiastowa(xFormaPlatnosci, dok.Dane.KwotaDoZaplaty);

                if (doc.Currency != "PLN")
                {
                    // This repeats the deferred branch's conversion for the single immediate
                    // payment.
                    platnosc.KwotaDokumentu = dok.Dane.KwotaDoZaplaty;
                    platnosc.KwotaPlatnosci = decimal.Round(platnosc.KursWalutyDokumentu.ZnormalizujKurs() * dok.Dane.KwotaDoZaplaty, (int)platnosc.Waluta().Precyzja, MidpointRounding.AwayFromZero);
                }
            }
        }
        /// <summary>
        /// Dodanie płatności z oryginalnego zamówienia
        /// </summary>
        /// <param name="mDok">Dokument</param>
        /// <param name="dok">Dokument</param>
        private void PaymentFromOrder(DokumentZK mDok, IDokumentSprzedazy dok, Invoice doc)
        {

            // Payments are copied only when the flag is false or null; an order with a financial
            // aspect adds nothing here.
            if (!mDok.PosiadaAspektFinansowy.GetValueOrDefault(false))
            {
                // The system currency is fetched once and reused by every foreign-currency copy in
                // the loops below.
                var parametryWalut = ((Uchwyt)Conn).PodajObiektTypu<IParametryWalut>();


                // ToList fixes the selected order payments before the loop body adds payments to
                // 'dok'.
                foreach (var platnoscPrzedplata in mDok.PlatnosciDokumentow.Where((a) => a.PozycjaHarmonogramuRozrachunku.TerminPlatnosci is InsERT.Moria.Rozrachunki.TerminPlatnosciPrzedplata).ToList())
                {
                    // The prepayment stays linked to the order's settlement schedule item and
                    // keeps the order's amount.
                    var przedplata = dok.Platnosci.DodajPrzedplate(platnoscPrzedplata.PozycjaHarmonogramuRozrachunku, platnoscPrzedplata.KwotaPlatnosci);
                    if (doc.Currency != "PLN")
                    {
                        PrzepiszPlatnoscZKursem(platnoscPrzedplata, przedplata, parametryWalut.WalutaSystemowa);
                    }
                }
                // A non-prepayment with no day term is copied as immediate and one with a day term as
                // deferred, so each order payment falls into exactly one of these three loops.
                foreach (var platnosciNatychmiastowe in mDok.PlatnosciDokumentow.Where((a) => a.TerminDni == null && !(a.PozycjaHarmonogramuRozrachunku.TerminPlatnosci is InsERT.Moria.Rozrachunki.TerminPlatnosciPrzedplata)).ToList())
                {
                    var natychmiastowa = dok.Platnosci.DodajPlatnoscNatychmiastowa(platnosciNatychmiastowe.FormaPlatnosci, platnosciNatychmiastowe.KwotaPlatnosci);

                    if (doc.Currency != "PLN")
                    {
                        PrzepiszPlatnoscZKursem(platnosciNatychmiastowe, natychmiastowa, parametryWalut.WalutaSystemowa);
                    }
                }


                // Day-term payments are added only with their amount and day count, so no payment
                // form or exchange-rate copy is carried over. The cast cannot meet null because of
                // the filter.
                foreach (var platnosciOdroczone in mDok.PlatnosciDokumentow.Where((a) => a.TerminDni != null).ToList())
                {
                    dok.Platnosci.DodajPlatnoscOdroczona(platnosciOdroczone.KwotaPlatnosci, (int)platnosciOdroczone.TerminDni);
                }

            }
        }
    }
}
