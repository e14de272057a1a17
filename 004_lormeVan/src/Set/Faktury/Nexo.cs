/*
 * Works with documents and assortment through the InsERT.Moria object model, reaching it via the
 * handle stored in Conn, which every method casts to Uchwyt, so Conn must be set before any call.
 * AddFlag attaches a user-defined flag to a customer order or a sales invoice. getWaluta turns a
 * currency symbol into a currency entity, falling back to PLN. AddProduct finds an assortment item
 * by barcode or symbol and can create one when none matches. AddFlag and AddProduct report
 * outcomes in a Message instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using lormeVan.Set.Zamowienia;
using InsERT.Mox;
using InsERT.Mox.ObiektyBiznesowe;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Moria.Flagi;
using InsERT.Mox.DatabaseAccess;
using System.Data.SqlClient;
using System.Data.Common;
using lormeVan.Set.Produkty;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using InsERT.Moria.Klienci;
using InsERT.Mox.Validation;
using Newtonsoft.Json;
using lormeVan.Set.Connection;
using InsERT.Moria.Waluty;

namespace lormeVan.Set.Faktury
{
    partial class Nexo : IFaktura
    {
        private ConnectionInfo _conInfo;
        public ConnectionInfo ConnectionInfo
        {
            set { _conInfo = value; }
            get { return _conInfo; }
        }
        private string _errMsg;
        public string ErrMsg
        {
            set { _errMsg = value; }
            get { return _errMsg; }
        }
        /// <summary>
        /// Holds the Uchwyt handle. A value of another type surfaces as a caught error in AddFlag
        /// and AddProduct, but escapes getWaluta, whose cast sits outside its try.
        /// </summary>
        private object _conn;
        public object Conn
        {
            set { _conn = value; }
            get { return _conn; }
        }
        private object _trans;
        public object Trans
        {
            set { _trans = value; }
            get { return _trans; }
        }
        private Wejcie dane;
        public Wejcie Dane
        {
            get { return dane; }
            set { dane = value; }
        }
        List<EndFiscal> isFiscal;
        /// <summary>
        /// Result becomes true only when the flag exists and the document type is handled. An
        /// unknown flag Id or an unhandled document type both leave the default "invalid data"
        /// message with Result false. FlagID of zero or below gets its own message.
        /// </summary>
        public Message AddFlag(FlagInput input)
        {
            Message czyDodanoFlage = new Message { Msg = "Wysłano nieprawidłowe dane", Result = false };

            try
            {
                if (input.FlagID > 0)
                {
                    var flagi = ((Uchwyt)Conn).PodajObiektTypu<IFlagiWlasne>();
                    var infos = flagi.Dane.Wszystkie().FirstOrDefault(x => x.Id == input.FlagID);
                    if (infos != null)
                    {
                        switch (input.TypeDocument)
                        {
                            // A customer order is flagged as a DokumentZK entity, while both VAT
                            // sales invoice kinds are flagged as DokumentDS.
                            case TypDokumentu.ZamowienieOdbiorcy:
                                flagi.NadajFlage(infos.Id, typeof(InsERT.Moria.ModelDanych.DokumentZK), input.DocumentId);
                                czyDodanoFlage.Result = true;
                                break;
                            case TypDokumentu.FakturaSprzedazyVAT:
                            case TypDokumentu.FakturaSprzedazyVATmp:
                                flagi.NadajFlage(infos.Id, typeof(InsERT.Moria.ModelDanych.DokumentDS), input.DocumentId);
                                czyDodanoFlage.Result = true;
                                break;
                        }
                    }
                }
                else
                {
                    czyDodanoFlage.Msg = "Wysłano nieprawidłowy identyfikator flagi";
                    czyDodanoFlage.Result = false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the flag service are returned as a failed Message, with the
                // exception text prefixed, rather than rethrown.
                czyDodanoFlage.Msg = "Dodawanie flagi: " + ex.Message;
                czyDodanoFlage.Result = false;
            }

            return czyDodanoFlage;
        }

        /// <summary>
        /// Only symbols on the fixed list are looked up in the database; any other value, including
        /// null, yields the default PLN. For example, "usd" is looked up as "USD", while "XYZ"
        /// returns PLN.
        /// </summary>
        private InsERT.Moria.ModelDanych.Waluta getWaluta(string waluta)
        {
            var uchwyt = (Uchwyt)Conn;
            string[] currencies = null;
            if (currencies == null)
                currencies = new string[]{"PLN", "EUR", "USD", "AUD", "CAD", "CHF", "CZK", "DKK", "GBP", "HKD",
                                           "HUF", "JPY", "NOK", "NZD", "SEK" };
            
            IWaluty walutyOL = null;
            InsERT.Moria.ModelDanych.Waluta waluteZam = null;
            try
            {
                walutyOL = uchwyt.PodajObiektTypu<IWaluty>();
                if (currencies.Contains(waluta, StringComparer.OrdinalIgnoreCase))
                {
                    // The list check ignores case and the lookup compares against
                    // waluta.ToUpper(), so "eur" and "EUR" are both looked up;
                    // a listed symbol missing from the database yields null, not PLN.
                    waluteZam = walutyOL.Dane.Wszystkie().FirstOrDefault(e => e.Symbol == waluta.ToUpper());
                }
                else
                    waluteZam = walutyOL.DaneDomyslne.PLN;
            }
            catch
            {
                // Any failure during the lookup falls back to PLN through a freshly obtained
                // currency service; an exception thrown here is not caught.
                walutyOL = uchwyt.PodajObiektTypu<IWaluty>();
                waluteZam = walutyOL.DaneDomyslne.PLN;
            }
            finally
            {
                walutyOL = null;
            }
            return waluteZam;
        }

        /// <summary>
        /// On success, Id holds the existing or newly created assortment Id. When blockIfNotExist
        /// is true, no item is created and a failure is returned instead.
        /// </summary>
        private Message AddProduct(Lines l, bool blockIfNotExist)
        {
            Message ret = new Message { Msg = "", Result = false, StackTrace = "", Id = 0 };

            Asortyment ass = null;
            InsERT.Moria.Asortymenty.IRodzajeAsortymentu rodzajAsortymentu = null;
            try
            {
                // Because && binds tighter than ||, an item matches when its base unit's primary
                // barcode equals a non-empty EAN or when its Symbol equals SKU; the SKU test
                // applies even when an EAN is given, and the first match wins.
                ass = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Asortymenty.IAsortymenty>().Dane.Wszystkie().FirstOrDefault(e => (!string.IsNullOrEmpty(l.EAN) && e.PodstawowaJednostkaMiaryAsortymentu.PodstawowyKodKreskowy.Kod == l.EAN || e.Symbol == l.SKU));
                if (ass == null)
                {
                    if (!blockIfNotExist)
                    {
                        var uchwyt = (Uchwyt)Conn;
                        var asDom = uchwyt.PodajObiektTypu<InsERT.Moria.Asortymenty.IAsortymenty>();
                        // The base unit of measure is resolved from the line's Unit text before
                        // the new item is built.
                        var jm = Produkty.Nexo.GetJM(l.Unit, uchwyt);
                        // The using block disposes the business object after the save attempt,
                        // whether or not the save succeeds.
                        using (var asOb = asDom.Utworz())
                        {
                            asOb.Dane.Symbol = l.SKU;
                            asOb.Dane.Nazwa = l.Name;
                            asOb.JednostkiMiary.DodajPodstawowaJednostkeMiary(jm);

                            if (!string.IsNullOrEmpty(l.EAN))
                            {
                                var unit = asOb.JednostkiMiary.PobierzPodstawowaJednostkaMiary();
                                // The EAN is added to the unit's barcode collection and also set
                                // as its primary barcode, but only when the new base unit has no
                                // primary barcode yet.
                                if (unit.PodstawowyKodKreskowy == null)
                                {
                                    var kod = new KodKreskowy();
                                    kod.Kod = l.EAN;
                                    unit.KodyKreskowe.Add(kod);
                                    unit.PodstawowyKodKreskowy = kod;
                                }
                            }
                            asOb.Dane.SklepInternetowy = false;
                            rodzajAsortymentu = uchwyt.PodajObiektTypu<InsERT.Moria.Asortymenty.IRodzajeAsortymentu>();
                            // Services get the service kind and SposobRozbiciaNaPartie set to 0;
                            // all other lines become goods.
                            if (l.IsService)
                            {
                                asOb.Dane.Rodzaj = rodzajAsortymentu.DaneDomyslne.Usluga;
                                asOb.Dane.SposobRozbiciaNaPartie = 0;
                            }
                            else
                            {
                                asOb.Dane.Rodzaj = rodzajAsortymentu.DaneDomyslne.Towar;
                            }

                            // When saving fails, every member error key is appended to Msg,
                            // prefixed with "<br>" and the SKU, while Id stays 0.
                            if (!asOb.Zapisz())
                            {
                                ret.Result = false;
                                foreach (var itemFisk in asOb.Bledy)
                                    foreach (var val in itemFisk.MemberErrors)
                                        ret.Msg += string.Format("<br> Błąd dodawnia asortymentu [{0}]: {1}", l.SKU, val.Key);
                            }
                            else
                            {
                                ret.Id = asOb.Dane.Id;
                                ret.Result = true;
                                ret.Msg = "Operacje ok";
                                ret.StackTrace = "";
                            }
                        }
                    }
                    else
                    {
                        ret.Result = false;
                        ret.Msg = string.Format("Błąd dodawnia asortymentu [{0}]: nie istnieje asortyment na podstawie wysłanych danych", l.SKU);
                        ret.StackTrace = "";
                        ret.Id = 0;
                    }
                }
                else
                {
                    ret.Result = true;
                    ret.Msg = "Operacje ok";
                    ret.StackTrace = "";
                    ret.Id = ass.Id;
                }
            }
            catch (Exception ex)
            {
                // Any exception yields Result false and Id 0, keeping the exception's message and
                // stack trace for the caller.
                ret.Result = false;
                ret.Msg = ex.Message;
                ret.StackTrace = ex.StackTrace;
                ret.Id = 0;
            }
            return ret;
        }

    }

}
