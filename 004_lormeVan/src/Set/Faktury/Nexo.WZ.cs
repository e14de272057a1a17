/*
 * Creates an external goods-issue (WZ) document in Subiekt Nexo through the InsERT Sfera API from
 * an Invoice, and reports the outcome as a Message with the result flag, document id, full
 * signature and issue date. The warehouse must match doc.Magazyn and AddCustomer must return a
 * positive id; otherwise no document is created. When doc.ErpId names an existing customer order,
 * the WZ is filled from that order's lines and delivery data. If that order's status is named
 * "Zrealizowane", the first document already realising it is returned instead. Otherwise the
 * header is built from the invoice fields and each line goes through AddProduct. On both paths
 * custom fields are then applied, the document is saved, and any save errors are gathered into
 * ErrMsg.
 */
using lormeVan.Set.Zamowienia;
using InsERT;
using InsERT.Moria.Asortymenty;
using InsERT.Moria.CennikiICeny;
using InsERT.Moria.Dokumenty;
using InsERT.Moria.Dokumenty.Logistyka;
using InsERT.Moria.Klienci;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.ModelOrganizacyjny;
using InsERT.Moria.PolaWlasne2;
using InsERT.Moria.Sfera;
using InsERT.Moria.Waluty;
using InsERT.Mox.ObiektyBiznesowe;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace lormeVan.Set.Faktury
{
    internal partial class Nexo : IFaktura
    {
        /// <summary>
        /// Returns a Message whose Result is true only when a WZ was saved or an existing realising
        /// document was found. Id, Msg (the full signature) and DocumentDate then describe that
        /// document. On failure Result is false and Msg holds the reason. The whole body sits in a
        /// try block, so exceptions are turned into a failed Message rather than thrown.
        /// </summary>
        public Message AddWZ(Invoice doc)
        {
            // Starting with Result false means any path that does not set success explicitly
            // reports failure. ErrMsg is cleared so save errors from an earlier call never appear
            // in this call's message.
            Message mResult = new Message { Result = false, Msg = string.Empty };
            ErrMsg = string.Empty;
            Magazyn mag = null;
            try
            {
                // These status defaults are resolved once and used by both status switches below,
                // which pick a status according to SkutekMagazynowy.
                var status = ((Uchwyt)Conn).PodajObiektTypu<IStatusyDokumentow>();
                var plMZ = ((Uchwyt)Conn).PodajObiektTypu<IWydaniaZewnetrzne>();
                // The default WZ settings from the configuration object are passed to Utworz, so
                // every new document starts from them before any field is overwritten.
                var ust = ((Uchwyt)Conn).PodajObiektTypu<IKonfiguracje>().DaneDomyslne.WydanieZewnetrzne;

                // FirstOrDefault gives null when no warehouse has the id doc.Magazyn. In that case
                // no document is created and the call ends with the error message in the final
                // else branch.
                mag = ((Uchwyt)Conn).PodajObiektTypu<IMagazyny>().Dane.Wszystkie().Where(x => x.Id == doc.Magazyn).FirstOrDefault();
                var plPod = ((Uchwyt)Conn).PodajObiektTypu<IPodmioty>();
                Podmiot paramPodmiot = null;

                if (paramPodmiot != null)
                {
                    mResult = new Message { Result = false, Id = 0, Msg = "Nie odnaleziono klienta w programie Subiekt Nexo, prosze ustawic sesje zgodnie z ustawieniami w polu Kod operatora, Domyslny uzytkownik lub ustawic wlasciwe parametry sesji na karcie Sesja.", StackTrace = string.Empty };
                }
                else
                {
                    bool available = false;
                    if (mag != null)
                    {
                        // AddCustomer's result is judged only by its Id. A positive Id is later
                        // used to load the Podmiot entity; any other value returns the customer's
                        // Msg and StackTrace unchanged.
                        var customer = AddCustomer(doc.Customer);
                        if (customer.Id > 0)
                        {
                            // The using block disposes the business object on every exit,
                            // including the early returns inside the line loop and the order
                            // branch.
                            using (var oWydanieZK = plMZ.Utworz(ust))
                            {
                                DokumentZK od = null;
                                // Only a positive ErpId selects the order-based path. A null or
                                // non-positive value leaves od null, so the manual path below
                                // runs.
                                if ((doc.ErpId != null) && (doc.ErpId > 0))
                                {

                                        var statusy = (IStatusyDokumentow)((Uchwyt)Conn).PodajObiektTypu<IStatusyDokumentow>();
                                        var zkd = ((Uchwyt)Conn).PodajObiektTypu<IZamowieniaOdKlientow>();
                                        // When no order has this id, od stays null and the
                                        // document is built from the invoice fields instead, so an
                                        // unknown ErpId does not cause an error.
                                        od = zkd.Dane.Wszystkie().Where(x => x.Id == doc.ErpId).FirstOrDefault();
                                        if (od != null)
                                        {
                                            // The order counts as fulfilled when its status
                                            // display name equals this exact string. In that case
                                            // the first realising document is returned as success
                                            // and nothing is saved, so repeated calls for the same
                                            // order give back the same document. If
                                            // DokumentyRealizujace is empty, the loop does nothing
                                            // and a new WZ is filled from the order.
                                            if (od.StatusDokumentu.Nazwa == "Zrealizowane")
                                            {
                                                foreach (var item in od.DokumentyRealizujace)
                                                {
                                                    mResult.Result = true;
                                                    mResult.Id = item.Id;
                                                    mResult.Msg = item.NumerWewnetrzny.PelnaSygnatura;
                                                    mResult.DocumentDate = item.DataWystawienia();
                                                    return mResult;
                                                }
                                            }
                                            // Delivery place, buyer, recipient and recalculation
                                            // operations are copied from the order so the WZ
                                            // header mirrors it. Immediate payments and
                                            // prepayments are carried over.
                                            ParametryGrupowaniaDS parametryGrupowaniaDS = new ParametryGrupowaniaDS()
                                            {
                                                MetodaGrupowaniaPozycji = MetodaGrupowaniaPozycji.NaPodstawieIloscPartiiIKontrachtu,
                                                MetodaWyliczeniaCen = MetodaWyliczeniaCen.PoZmianieIlosci,
                                                MiejsceDostawy = od.MiejsceDostawy,
                                                MiejsceDostawyTyp = MiejsceDostawyTyp.KH,
                                                NabywcaSprzedawca = od.NabywcaSprzedawcaWybrany,
                                                OdbiorcaDostawca = od.OdbiorcaWybrany,
                                                PrzeniesNatychmiastowe = PrzenoszeniePlatnosciNatychmiastowych.Przenies,
                                                PrzeniesPrzedplaty = PrzenoszeniePrzedplat.Przenies,
                                                OperacjePrzeliczaniaDokumentu = od.OperacjePrzeliczaniaDokumentu
                                            };
                                            // Lines come from every position of the order. On this
                                            // path doc.Lines, PriceId, Currency and Oddzial are
                                            // not read.
                                            oWydanieZK.WypelnijNaPodstawieZK(od.Pozycje, od, parametryGrupowaniaDS);
                                            // An empty message leaves Uwagi as the fill step set
                                            // it. The manual path, by contrast, assigns
                                            // doc.Message even when it is empty.
                                            if (!String.IsNullOrEmpty(doc.Message))
                                                oWydanieZK.Dane.Uwagi = doc.Message;
                                            if (doc.Category > 0)
                                            {
                                                // When GetKategoria returns null, the document keeps
                                                // the category it already has.
                                                var kategoria = GetKategoria(doc.Category);
                                                if (kategoria != null)
                                                    oWydanieZK.Dane.KategoriaDokumentu = kategoria;
                                            }
                                            // In mode 4, available starts true. Any non-service
                                            // line with no stock record in this warehouse, or with
                                            // less available quantity than the line quantity, sets
                                            // it to false. For example, a line quantity of 5
                                            // against IloscDostepna of 3 gives false, which leads
                                            // to the deferred status.
                                            if (doc.SkutekMagazynowy == 4)
                                            {
                                                //wydaj ze stanu
                                                available = true;
                                                foreach (var poz in oWydanieZK.Dane.Pozycje)
                                                {
                                                    if (!poz.AsortymentAktualny.Rodzaj.CzyUsluga())
                                                    {
                                                        // The stock record is matched against the warehouse
                                                        // entity loaded at the start, by reference.
                                                        var stanMag = poz.AsortymentAktualny.StanyMagazynowe.Where(z => z.Magazyn == mag).FirstOrDefault();
                                                        if (stanMag != null)
                                                        {
                                                            if (stanMag.IloscDostepna < poz.Ilosc)
                                                            {
                                                                available = false;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            available = false;
                                                        }
                                                    }
                                                }
                                            }
                                            // Status mapping: 1 and any unlisted value give issued
                                            // goods; 2 and 3 give deferred; 4 gives issued goods
                                            // only if every stocked line was covered, otherwise
                                            // deferred; 5 gives a partial delivery reservation.
                                            // The manual path repeats the same mapping.
                                            switch (doc.SkutekMagazynowy)
                                            {
                                                case 1:
                                                    oWydanieZK.Dane.StatusDokumentu = status.DaneDomyslne.Rozchod_WydanyTowar;
                                                    break;
                                                case 2:
                                                    oWydanieZK.Dane.StatusDokumentu = status.DaneDomyslne.Rozchod_Odlozony;
                                                    break;
                                                case 3:
                                                    oWydanieZK.Dane.StatusDokumentu = status.DaneDomyslne.Rozchod_Odlozony;
                                                    break;
                                                case 4:
                                                    if (available)
                                                        oWydanieZK.Dane.StatusDokumentu = status.DaneDomyslne.Rozchod_WydanyTowar;
                                                    else
                                                        oWydanieZK.Dane.StatusDokumentu = status.DaneDomyslne.Rozchod_Odlozony;
                                                    break;
                                                case 5:
                                                    oWydanieZK.Dane.StatusDokumentu = status.DaneDomyslne.Rozchod_CzesciowaRezerwacjaDostawy;
                                                    break;
                                                default:
                                                    oWydanieZK.Dane.StatusDokumentu = status.DaneDomyslne.Rozchod_WydanyTowar;
                                                    break;
                                            }
                                        }

                                }
                                // The manual path runs when there was no usable ErpId or when no
                                // order matched it.
                                if (od == null)
                                {
                                    if (doc.Category > 0)
                                    {
                                        var kategoria = GetKategoria(doc.Category);
                                        if (kategoria != null)
                                            oWydanieZK.Dane.KategoriaDokumentu = kategoria;
                                    }
                                    if (doc.PriceId > 0)
                                    {
                                        // The price level is chosen by id. If no level matches,
                                        // the level set by Utworz stays in place.
                                        var prices = ((Uchwyt)Conn).PodajObiektTypu<IPoziomyCen>().Dane.Wszystkie();
                                        if (prices != null)
                                        {
                                            var price = prices.Where(x => x.Id == doc.PriceId).FirstOrDefault();
                                            if (price != null)
                                                oWydanieZK.Dane.PoziomCen = price;
                                        }
                                    }
                                    oWydanieZK.Dane.Magazyn = mag;
                                    // The currency comes from getWaluta for the invoice's currency
                                    // value.
                                    oWydanieZK.Dane.Waluta = getWaluta(doc.Currency);
                                    // This is assigned unconditionally, so a null or empty message
                                    // replaces any default remark.
                                    oWydanieZK.Dane.Uwagi = doc.Message;
                                    // A positive branch id sets the sales place. The entry place
                                    // is then taken from that sales place's organisational unit.
                                    if (doc.Oddzial > 0)
                                    {
                                        oWydanieZK.Dane.MiejsceSprzedazy = ((Uchwyt)Conn).PodajObiektTypu<IMiejscaSprzedazy>().Dane.Wszystkie().Where(x => x.Id == doc.Oddzial).FirstOrDefault();
                                        oWydanieZK.Dane.MiejsceWprowadzenia = oWydanieZK.Dane.MiejsceSprzedazy.JednostkaOrganizacyjna;
                                    }
                                    // The customer is reloaded by the id that AddCustomer
                                    // returned, so the document references an entity read through
                                    // this connection.
                                    var podmiot = plPod.Dane.Wszystkie().Where(p => p.Id == customer.Id).FirstOrDefault();
                                    oWydanieZK.Dane.Podmiot = podmiot;
                                    // The calculation mode must match the price fields set on each
                                    // line below: net fields when CenyNetto is set, gross fields
                                    // otherwise.
                                    if (doc.CenyNetto)
                                        oWydanieZK.Dane.OperacjePrzeliczaniaPozycji = OperacjePrzeliczaniaPozycji.Netto_ID;
                                    else
                                        oWydanieZK.Dane.OperacjePrzeliczaniaPozycji = OperacjePrzeliczaniaPozycji.Brutto_ID;
                                    var asorts = ((Uchwyt)Conn).PodajObiektTypu<IAsortymenty>();
                                    // Running gross value of the lines. With gross prices each
                                    // line adds Qty × Gross. With net prices each line adds Qty ×
                                    // Net × (1 + VAT/100), rounded to 2 places; for example, Qty
                                    // 2, Net 10.00 and VAT 23 add 24.60.
                                    decimal totalItems = 0;
                                    // Mode 4 starts from "all in stock". Any line whose stock is
                                    // short or missing clears this flag in the loop.
                                    available = true;
                                    foreach (var item in doc.Lines)
                                    {
                                        Message p = null;
                                        InsERT.Moria.ModelDanych.PozycjaDokumentu pd = null;
                                        // A line with neither EAN nor SKU stops the whole call
                                        // before AddProduct runs. Failure is returned with the
                                        // item's name, and lines already added are dropped because
                                        // Zapisz is never reached.
                                        if (String.IsNullOrEmpty(item.EAN) && String.IsNullOrEmpty(item.SKU))
                                        {
                                            mResult.Result = false;
                                            mResult.Id = 0;
                                            mResult.Msg = $"Artykuł \"{item.Name}\" nie ma numeru EAN ani SKU!";
                                            return mResult;
                                        }
                                        // The product is resolved through AddProduct, with the
                                        // invoice's block flag passed on. A non-positive Id leaves
                                        // pd null, and the else branch below returns p.Msg as a
                                        // failure.
                                        p = AddProduct(item, doc.BlockDocumentsiIfProductNotExist);
                                        if (p.Id > 0)
                                        {
                                            var assort = asorts.Dane.Wszystkie().Where(a => a.Id == p.Id).FirstOrDefault();
                                            // Services are skipped in the stock check, so they
                                            // never make the document deferred.
                                            if (doc.SkutekMagazynowy == 4 && !assort.Rodzaj.CzyUsluga())
                                            {
                                                var stanMag = assort.StanyMagazynowe.Where(z => z.Magazyn == mag).FirstOrDefault();

                                                if (stanMag != null)
                                                {
                                                    if (stanMag.IloscDostepna < item.Qty)
                                                    {
                                                        available = false;
                                                    }
                                                }
                                                else
                                                {
                                                    available = false;
                                                }
                                            }
                                            // The line uses the invoice quantity and the product's
                                            // sales unit.
                                            pd = oWydanieZK.Pozycje.Dodaj(assort, item.Qty, assort.JednostkaSprzedazy);
                                        }
                                        if (pd != null)
                                        {
                                            if (!doc.CenyNetto)
                                            {
                                                // The before-discount and after-discount prices are
                                                // set to the same value, so the line carries no
                                                // discount. The same applies to the net fields
                                                // below.
                                                pd.Cena.BruttoPrzedRabatem = item.Gross;
                                                pd.Cena.BruttoPoRabacie = item.Gross;
                                                totalItems = totalItems + (item.Qty * item.Gross);
                                            }
                                            else
                                            {
                                                pd.Cena.NettoPrzedRabatem = item.Net;
                                                pd.Cena.NettoPoRabacie = item.Net;
                                                totalItems = totalItems + Math.Round(item.Qty * (item.Net * (1 + (item.VAT / 100))), 2);
                                            }
                                        }
                                        else
                                        {
                                            return new Message { Result = false, Id = 0, Msg = p.Msg, StackTrace = string.Empty };
                                        }
                                    }
                                    //wydaj ze stanu
                                    switch (doc.SkutekMagazynowy)
                                    {
                                        case 1:
                                            oWydanieZK.Dane.StatusDokumentu = status.DaneDomyslne.Rozchod_WydanyTowar;
                                            break;
                                        case 2:
                                            oWydanieZK.Dane.StatusDokumentu = status.DaneDomyslne.Rozchod_Odlozony;
                                            break;
                                        case 3:
                                            oWydanieZK.Dane.StatusDokumentu = status.DaneDomyslne.Rozchod_Odlozony;
                                            break;
                                        case 4:
                                            if (available)
                                                oWydanieZK.Dane.StatusDokumentu = status.DaneDomyslne.Rozchod_WydanyTowar;
                                            else
                                                oWydanieZK.Dane.StatusDokumentu = status.DaneDomyslne.Rozchod_Odlozony;
                                            break;
                                        case 5:
                                            oWydanieZK.Dane.StatusDokumentu = status.DaneDomyslne.Rozchod_CzesciowaRezerwacjaDostawy;
                                            break;
                                        default:
                                            oWydanieZK.Dane.StatusDokumentu = status.DaneDomyslne.Rozchod_WydanyTowar;
                                            break;
                                    }
                                    // Przelicz runs after all lines and the status are set, and
                                    // before the custom fields and the save.
                                    oWydanieZK.Przelicz();

                                }

                                // Custom fields apply on both paths. Each entry's Opis is matched
                                // against a field Nazwa, and entries with no matching field are
                                // ignored.
                                if (doc.PolaWlasne != null)
                                {
                                    if (doc.PolaWlasne.Count > 0)
                                    {
                                        var zpw = ((Uchwyt)Conn).PodajObiektTypu<IZaawansowanePolaWlasne>();
                                        IEnumerable<InsERT.Moria.PolaWlasne2.IZaawansowanePoleWlasne> pendingToRelease;
                                        // If the advanced field definitions for DokumentWZ cannot
                                        // be read, all custom fields are skipped without any
                                        // error.
                                        if (zpw.SprobujPobracZaawansowanePolaWlasne<DokumentWZ>(out pendingToRelease))
                                        {
                                            foreach (var f in doc.PolaWlasne)
                                            {
                                                var temp = pendingToRelease.Where(m => m.Nazwa == f.Opis).FirstOrDefault();
                                                if (temp != null)
                                                {
                                                    // An accessor bound to the document data is created
                                                    // for each matched field before its value is
                                                    // written.
                                                    var paw = ((Uchwyt)Conn).UtworzPolaWlasneAdv2Accessor(oWydanieZK.Dane, true);
                                                    string val;
                                                    DateTime resultData;
                                                    decimal resultCurr;
                                                    // The value is converted according to the field
                                                    // type. Dates and numbers use TryParse with the
                                                    // current culture, so values that fail to parse are
                                                    // skipped silently; field types not listed here are
                                                    // ignored.
                                                    switch (temp.Typ)
                                                    {
                                                        case InsERT.Moria.PolaWlasne2.TypSkalarnyZaawansowanegoPolaWlasnego.TypTekstowy:
                                                            val = f.Wartosc;
                                                            // Text longer than 255 characters is cut to its
                                                            // first 255. A null value is passed through as null.
                                                            if (val != null)
                                                                if (val.Length > 255)
                                                                    val = f.Wartosc.Substring(0, 255);
                                                            paw.UstawWartoscTypuTekst(temp.Nazwa, val);
                                                            break;
                                                        case InsERT.Moria.PolaWlasne2.TypSkalarnyZaawansowanegoPolaWlasnego.TypData:
                                                            if (DateTime.TryParse(f.Wartosc, out resultData))
                                                                paw.UstawWartoscTypuData(temp.Nazwa, resultData);
                                                            break;
                                                        case InsERT.Moria.PolaWlasne2.TypSkalarnyZaawansowanegoPolaWlasnego.TypLiczbaRzeczywista:
                                                            resultCurr = 0;
                                                            if (decimal.TryParse(f.Wartosc, out resultCurr))
                                                                paw.UstawWartoscTypuLiczbaRzeczywista(temp.Nazwa, resultCurr);
                                                            break;
                                                        case InsERT.Moria.PolaWlasne2.TypSkalarnyZaawansowanegoPolaWlasnego.TypLiczbaCalkowita:
                                                            int result = 0;
                                                            if (int.TryParse(f.Wartosc, out result))
                                                                paw.UstawWartoscTypuLiczbaCalkowita(temp.Nazwa, result);
                                                            break;
                                                        default:
                                                            break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }


                                // When Zapisz returns false, each error from PodajBledy is
                                // appended as "Symbol-Waznosc-Tresc", or as "Waznosc-Tresc ()"
                                // when there is no symbol. Entries are joined with no separator
                                // between them.
                                if (!oWydanieZK.Zapisz())
                                {
                                    ErrMsg = string.Empty;
                                    mResult.Result = false;
                                    var blad = Rozszerzenia.PodajBledy((Uchwyt)Conn, oWydanieZK);
                                    foreach (var x in blad)
                                    {
                                        if (!String.IsNullOrEmpty(x.Symbol))
                                            ErrMsg = ErrMsg + String.Format("{2}-{0}-{1}", x.Waznosc.ToString(), x.Tresc, x.Symbol);
                                        else
                                            ErrMsg = ErrMsg + String.Format("{0}-{1} ()", x.Waznosc.ToString(), x.Tresc);
                                    }
                                    // When no error text was collected, a generic failure message
                                    // is used; otherwise the collected text is appended to it.
                                    if (ErrMsg == String.Empty)
                                        mResult.Msg = "Dokument nie został wprowadzony!";
                                    else
                                        mResult.Msg = "Dokument nie został wprowadzony." + ErrMsg;
                                }
                                else
                                {
                                    // On success the Id, full signature and issue date are read
                                    // back from the saved document.
                                    mResult.Result = true;
                                    mResult.Id = oWydanieZK.Dane.Id;
                                    mResult.Msg = oWydanieZK.Dane.NumerWewnetrzny.PelnaSygnatura;
                                    mResult.DocumentDate = oWydanieZK.Dane.DataWystawienia();
                                }
                            };
                        }
                        else
                        {
                            // When the customer step fails, its message and stack trace are
                            // returned without creating a document.
                            mResult = new Message { Result = false, Msg = customer.Msg, StackTrace = customer.StackTrace };
                        }
                    }
                    else
                    {
                        // This branch is reached only when no warehouse matched doc.Magazyn.
                        mResult = new Message { Result = false, Msg = "Błędny identyfikator oddziału", StackTrace = string.Empty };
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception becomes a failure whose stack trace is prefixed with the method
                // label. An exception inside the using block also disposes the document first.
                mResult = new Message { Result = false, Msg = ex.Message, StackTrace = "Subiekt Nexo - AddWZ:" + ex.StackTrace };
            }

            return mResult;
        }
    }
}
