/*
 * Part of the Nexo partial class that edits existing customer orders (DokumentZK) through the
 * connection handle Conn, which must be a Uchwyt. ZmienPlatnosc and GetFlag follow the same path:
 * they find the order by id in dokOG.Dane, open it with Znajdz inside a using block, then either
 * write custom field values and save it, or read its FlagaWlasna. Failures come back through the
 * return value: ZmienPlatnosc returns false and fills ErrMsg, and GetFlag returns -1. A static
 * constructor creates the queues that all instances share.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using InsERT.Mox.DatabaseAccess;
using InsERT.Moria.Sfera;
using InsERT.Moria.Dokumenty.Logistyka;
using InsERT.Moria.ModelDanych;
using System.Reflection.Emit;
using System.Linq.Expressions;
using System.Linq;
using System.Data.SqlClient;
using calbetro.Core.web;
using calbetro.Core.ERP;
using calbetro.Connection;
using static lormeVan.Set.Zamowienia.ImportDokumentu;
using static lormeVan.Set.Zamowienia.Nexo;
using InsERT.Moria.CennikiICeny;
using calbetro.Core;
using subiekt_api;
using InsERT.Moria.PolaWlasne2;
using Newtonsoft.Json;
using System.Data.Linq;
using calbetro.Context;

namespace lormeVan.Set.Zamowienia
{
    public partial class Nexo : IZamowienia, System.IDisposable
    {
        public class Komplety
        {
            public InsERT.Moria.ModelDanych.Asortyment Komplet { get; set; }
            public decimal PoRabacie { get; set; }
            public decimal PrzedRabatem { get; set; }
        }

        /// <summary>
        /// One queued goods line holding a product, its unit, quantity, the Komplet item it is tied
        /// to and a SklepId; elements of the static TowaryDoRW queue have this type.
        /// </summary>
        public class TowarDoRW
        {
            public InsERT.Moria.ModelDanych.Asortyment Komplet { get; set; }
            public InsERT.Moria.ModelDanych.JednostkaMiaryAsortymentu JM { get; set; }
            public InsERT.Moria.ModelDanych.Asortyment Towar { get; set; }
            public decimal Ilosc { get; set; }
            public long SklepId { get; set; }
        }

        /// <summary>
        /// Adds no members, so it carries the same fields as TowarDoRW but gives the TowaryDoPW
        /// queue its own element type.
        /// </summary>
        public class TowarDoPW : TowarDoRW
        {
        }

        /// <summary>
        /// Returns true only when the save succeeds. numer is set as soon as the order is opened,
        /// so it holds the signature even when the save fails. ErrMsg is cleared first so messages
        /// from a previous call don't carry over.
        /// </summary>
        public bool ZmienPlatnosc(int dokId, List<UwagiPolaWlasne> UserField, out string numer)
        {
            int Id = dokId;
            numer = string.Empty;
            bool ok = true;
            ErrMsg = string.Empty;
            DokumentZK zk = null;
            IStatusyDokumentow stat = (IStatusyDokumentow)((Uchwyt)Conn).PodajObiektTypu<IStatusyDokumentow>();
            IZamowieniaOdKlientow dokOG = (IZamowieniaOdKlientow)((Uchwyt)Conn).PodajObiektTypu<IZamowieniaOdKlientow>();
            IKonfiguracje konfig = ((Uchwyt)Conn).PodajObiektTypu<IKonfiguracje>();
            var doc = konfig.DaneDomyslne.ZamowienieOdKlienta;

            try
            {
                // FirstOrDefault yields null when no order has this id, which the next check turns
                // into an error.
                zk = dokOG.Dane.Wszystkie().Where(dokum => dokum.Id == Id).FirstOrDefault();

                if (zk == null)
                {
                    ErrMsg = "Nie znaleziono zamówienia.";
                    return false;
                }

                // Znajdz opens the order for editing; the using block disposes it even when a
                // field setter or Zapisz throws.
                using (IZamowienieOdKlienta dokMag = (IZamowienieOdKlienta)dokOG.Znajdz(zk))
                {                    
                    numer = dokMag.Dane.NumerWewnetrzny.PelnaSygnatura;
                    // Custom fields are written only when the list has entries and the advanced
                    // field definitions for DokumentZK can be read; otherwise the order is saved
                    // unchanged.
                    if (UserField != null && UserField.Count > 0 && ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.PolaWlasne2.IZaawansowanePolaWlasne>().SprobujPobracZaawansowanePolaWlasne<DokumentZK>(out IEnumerable< IZaawansowanePoleWlasne > pola))
                    {
                        foreach (UwagiPolaWlasne p in UserField)
                        {
                            // Names are compared after Trim and ToLower, so " Termin " matches
                            // "termin"; entries with no matching field are skipped without error.
                            var pole = pola.Where(a => a.Nazwa.Trim().ToLower() == p.Pole.Trim().ToLower()).FirstOrDefault();
                            if (pole != null)
                            {
                                // A new accessor bound to dokMag.Dane is created for each matched
                                // field.
                                IPolaWlasneAdv2Accessor accessor = ((Uchwyt)Conn).UtworzPolaWlasneAdv2Accessor(dokMag.Dane, true);
                                switch (pole.Typ)
                                {
                                    case TypSkalarnyZaawansowanegoPolaWlasnego.Tekst:
                                        string wartosc = p.Wartosc;
                                        // Text longer than 4000 characters is cut to its first
                                        // 4000, e.g. a 4500-character value keeps characters 0 to
                                        // 3999.
                                        if (wartosc != null && wartosc.Length > 4000) wartosc = p.Wartosc.Substring(0, 4000);
                                        accessor.UstawWartoscTypuTekst(pole.Nazwa,  wartosc);
                                        break;
                                    case TypSkalarnyZaawansowanegoPolaWlasnego.TekstowyKlasyfikator:
                                        string wartoscKlasyfikatora = p.Wartosc;
                                        // Classifier text is capped at 255 characters in the same
                                        // way.
                                        if (wartoscKlasyfikatora != null && wartoscKlasyfikatora.Length > 255) wartoscKlasyfikatora = p.Wartosc.Substring(0, 255);
                                        accessor.UstawWartoscTypuTekst(pole.Nazwa, wartoscKlasyfikatora);
                                        break;
                                    case TypSkalarnyZaawansowanegoPolaWlasnego.DataCzasowy:
                                        DateTime tempDate;
                                        // Values that fail to parse are skipped without any
                                        // message; parsing uses the current culture.
                                        if (DateTime.TryParse(p.Wartosc, out tempDate))
                                            accessor.UstawWartoscTypuData(pole.Nazwa, tempDate);
                                        break;
                                    case TypSkalarnyZaawansowanegoPolaWlasnego.Kwota:
                                        decimal decValue = 0;
                                        if (decimal.TryParse(p.Wartosc, out decValue))
                                            accessor.UstawWartoscTypuLiczbaRzeczywista(pole.Nazwa, decValue);
                                        break;
                                    case TypSkalarnyZaawansowanegoPolaWlasnego.NumerycznyKlasyfikator:
                                        int intValue = 0;
                                        if (int.TryParse(p.Wartosc, out intValue))
                                            accessor.UstawWartoscTypuLiczbaCalkowita(pole.Nazwa, intValue);
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }

                    // Zapisz returning false means the order was not stored; the errors attached
                    // to dokMag are then gathered into ErrMsg.
                    if (!dokMag.Zapisz())
                    {
                        ok = false;
                        var platnosci = dokMag.Platnosci;
                        IEnumerable<Rozszerzenia.BladInfo> bledy = Rozszerzenia.PodajBledy((Uchwyt)Conn, dokMag);
                        foreach (var blad in bledy)
                        {
                            if (!String.IsNullOrEmpty(blad.Symbol))
                            {
                                // Messages are appended with no separator between them.
                                ErrMsg += string.Format("{0} {1}, identyfikator {2}", blad.Waznosc.ToString(), blad.Tresc, blad.Symbol);
                            }
                            else
                            {
                                ErrMsg += string.Format("{0} {1}", blad.Waznosc.ToString(), blad.Tresc);
                            }
                        }

                        // Covers a failed save that reports no error details, so the caller never
                        // gets false with an empty ErrMsg.
                        if (ErrMsg == string.Empty)
                        {
                            ErrMsg = "Nie udało się zapisać dokumentu";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from the lookup or a field setter, overwrites
                // messages gathered so far and makes the method return false.
                ErrMsg = "Utworzenie dokumentu. Błąd: " + ex.Message;
                ok = false;
            }

            return ok;
        }

        /// <summary>
        /// Always returns false with a fixed message and does not touch the document.
        /// </summary>
        public bool ZmienStatusERP(int dokId, string status)
        {
            ErrMsg = "Nieptrzebna edytacja w tej wersji.";
            return false;
        }

        /// <summary>
        /// Returns the Id of the order's custom flag, 0 when no flag is set, and -1 when the order
        /// is not found or any exception occurs.
        /// </summary>
        public int GetFlag(int dokId)
        {
            int Id = dokId;
            int flaga = 0;
            DokumentZK zk = null;
            IStatusyDokumentow stat = (IStatusyDokumentow)((Uchwyt)Conn).PodajObiektTypu<IStatusyDokumentow>();
            IZamowieniaOdKlientow dokOG = (IZamowieniaOdKlientow)((Uchwyt)Conn).PodajObiektTypu<IZamowieniaOdKlientow>();
            IKonfiguracje konfig = ((Uchwyt)Conn).PodajObiektTypu<IKonfiguracje>();
            var doc = konfig.DaneDomyslne.ZamowienieOdKlienta;

            try
            {
                zk = dokOG.Dane.Wszystkie().Where(dokum => dokum.Id == Id).FirstOrDefault();

                if (zk == null)
                {
                    return -1;
                }

                using (IZamowienieOdKlienta dokMag = (IZamowienieOdKlienta)dokOG.Znajdz(zk))
                {
                    // FlagaWlasna is read through a cast of dokMag.Dane to Dokument; a null flag
                    // leaves the result at 0.
                    if (((Dokument)dokMag.Dane).FlagaWlasna != null)
                    {
                        flaga = ((Dokument)dokMag.Dane).FlagaWlasna.Id;
                    }
                }
            }
            catch (Exception)
            {
                flaga = -1;
            }

            return flaga;
        }

        /// <summary>
        /// Each instance gets its own ConnectionInfo.
        /// </summary>
        public Nexo()
        {
            connectionInfo = new ConnectionInfo();
        }

        /// <summary>
        /// Runs once, before the first use of Nexo, so the three static queues exist before any
        /// instance method runs; every instance shares them.
        /// </summary>
        static Nexo()
        {
            TowaryDoRW = new Queue<TowarDoRW>();
            TowaryDoPW = new Queue<TowarDoPW>();
            RotacjaMM = new Queue<calbetro.Core.ERP.Dokumenty.WspolczynnikRotacji>();
        }
    }
}
