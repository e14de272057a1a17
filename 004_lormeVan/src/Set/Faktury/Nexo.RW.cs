/*
 * Creates an internal issue (RW) document through the Sfera handle in Conn from an incoming
 * Invoice, and reports the outcome in a Message instead of throwing. The warehouse is resolved
 * first and the customer is then ensured through AddCustomer. Then the document is filled in one
 * of two ways: realizing the customer order whose Id equals doc.ErpId, or building positions from
 * doc.Lines through AddProduct. Both paths set a status derived from SkutekMagazynowy, then custom
 * fields are applied and the document is saved, with save errors collected into the shared ErrMsg
 * member.
 */
using calbetro.Connection;
using InsERT.Mox.ObiektyBiznesowe;
using InsERT.Moria.Asortymenty;
using InsERT.Moria.CennikiICeny;
using InsERT.Moria.Dokumenty.Logistyka;
using InsERT.Moria.Klienci;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.ModelOrganizacyjny;
using InsERT.Moria.PolaWlasne2;
using InsERT.Moria.Sfera;
using System;
using System.Collections.Generic;
using System.Linq;
using lormeVan.Set.Zamowienia;

namespace lormeVan.Set.Faktury
{
    partial class Nexo : IFaktura
    {
        /// <summary>
        /// Returns Result true with the saved or already existing document's Id, full signature and
        /// issue date. Otherwise it returns Result false with a message, and for exceptions also
        /// the stack trace. Every failure exits through toReturn rather than an exception.
        /// </summary>
        public Message AddRW(Invoice doc)
        {
            Message toReturn = new Message();
            toReturn.Result = false;
            toReturn.Msg = string.Empty;

            // ErrMsg is class-level state, so it is cleared here to keep text from an earlier call
            // from leaking into this call's save-error report.
            ErrMsg = string.Empty;

            Magazyn mag = null;

            Konfiguracja defaultConfig = null;
            IRozchodyWewnetrzne rw = null;
            IPodmioty customers = null;
            Podmiot customer = null;

            IStatusyDokumentow statuses = null;

            try
            {
                statuses = ((Uchwyt)Conn).PodajObiektTypu<IStatusyDokumentow>();
                defaultConfig = ((Uchwyt)Conn).PodajObiektTypu<IKonfiguracje>().DaneDomyslne.RozchodWewnetrzny;
                rw = ((Uchwyt)Conn).PodajObiektTypu<IRozchodyWewnetrzne>();
                // All warehouses are loaded and filtered in memory by doc.Magazyn. A missing match
                // leaves mag null, which skips all work and yields the warehouse-not-found message
                // at the end.
                mag = ((Uchwyt)Conn).PodajObiektTypu<IMagazyny>().Dane.Wszystkie(new string[0]).Where(x => x.Id == doc.Magazyn).FirstOrDefault();
                customers = ((Uchwyt)Conn).PodajObiektTypu<IPodmioty>();

                // Tracks whether every non-service item has enough available stock in the chosen
                // warehouse. It only matters when SkutekMagazynowy is 4.
                bool had = false;
                if (mag != null)
                {
                    // AddCustomer signals success with a positive Id. On failure its Msg and
                    // StackTrace are passed back unchanged in the else branch below.
                    var xCustomer = AddCustomer(doc.Customer);
                    if (xCustomer.Id > 0)
                    {
                        // The document object is disposed when the block ends, including on the
                        // early returns inside it, so an abandoned document is never saved.
                        using (var x = rw.Utworz(defaultConfig))
                        {
                            DokumentZK baseDocument = null;
                            // A positive ErpId selects the order path. If no order with that Id
                            // exists, baseDocument stays null and the code falls back to building
                            // the document from doc.Lines.
                            if (doc.ErpId != null && doc.ErpId > 0)
                            {
                                var rwStatus = ((Uchwyt)Conn).PodajObiektTypu<IStatusyDokumentow>();
                                baseDocument = ((Uchwyt)Conn).PodajObiektTypu<IZamowieniaOdKlientow>().Dane.Wszystkie()
                                .Where(a => a.Id == doc.ErpId)
                                .FirstOrDefault();
                                if (baseDocument != null)
                                {
                                    // For an order in this fixed status, the loop returns the
                                    // first document already realizing the order instead of
                                    // creating a new one. If the order has no realizing documents,
                                    // the loop body never runs and a new RW is still built.
                                    if (baseDocument.StatusDokumentu.Nazwa == "Z zamówienia na jeden dokument RW")
                                    {
                                        foreach (var item in baseDocument.DokumentyRealizujace)
                                        {
                                            toReturn.Result = true;
                                            toReturn.Id = item.Id;
                                            toReturn.Msg = item.NumerWewnetrzny.PelnaSygnatura;
                                            toReturn.DocumentDate = item.DataWystawienia();
                                            return toReturn;
                                        }
                                    }

                                    // Grouping parameters copy the delivery place, buyer,
                                    // recipient and recalculation operations from the order, so
                                    // the RW's positions and prices follow the order rather than
                                    // doc.Lines.
                                    var parameters = new ParametryGrupowaniaDS();
                                    parameters.MetodaGrupowaniaPozycji = InsERT.Moria.Dokumenty.Logistyka.MetodaGrupowaniaPozycji.PowtorzPozycjeRealizowane;
                                    parameters.MetodaWyliczeniaCen = InsERT.Moria.Dokumenty.Logistyka.MetodaWyliczeniaCen.TakNettoJakWDokumencieRealizowanymPrzezNettoIBruttoZPozycjiBruttoAGdyBrakBrutto;

                                    parameters.MiejsceDostawy = baseDocument.MiejsceDostawy;
                                    parameters.MiejsceDostawyTyp = InsERT.Moria.Dokumenty.Logistyka.MiejsceDostawyTyp.Odbiorca;
                                    parameters.NabywcaSprzedawca = baseDocument.NabywcaSprzedawcaWybrany;
                                    parameters.OdbiorcaDostawca = baseDocument.OdbiorcaWybrany;
                                    parameters.PrzeniesNatychmiastowe = InsERT.Moria.Dokumenty.Logistyka.PrzenoszeniePlatnosciNatychmiastowych.PrzenoscWbrutto;
                                    parameters.PrzeniesPrzedplaty = InsERT.Moria.Dokumenty.Logistyka.PrzenoszeniePrzedplat.PrzenoscWBrutto;
                                    parameters.OperacjePrzeliczaniaDokumentu = baseDocument.OperacjePrzeliczaniaDokumentu;
                                    x.WypelnijNaPodstawieZK(baseDocument.Pozycje, baseDocument, parameters);
                                    // On this path the order's remarks are only replaced when a
                                    // message was sent. The line-based path below always assigns
                                    // doc.Message.
                                    if (!string.IsNullOrEmpty(doc.Message))
                                        x.Dane.Uwagi = doc.Message;

                                    // The stock check runs over the positions copied from the
                                    // order. Services are skipped. A goods item with no stock
                                    // record for the warehouse, or with less available quantity
                                    // than its position quantity, clears the flag.
                                    if (doc.SkutekMagazynowy == 4)
                                    {
                                        had = true;
                                        foreach (var item in x.Dane.Pozycje)
                                        {
                                            if (!item.AsortymentAktualny.Rodzaj.CzyUsluga())
                                            {
                                                var stan = item.AsortymentAktualny.StanyMagazynowe.Where(a => a.Magazyn.Id == doc.Magazyn).FirstOrDefault();
                                                if (stan != null)
                                                {
                                                    if (stan.IloscDostepna < item.Ilosc)
                                                        had = false;
                                                }
                                                else had = false;
                                            }
                                        }
                                    }

                                    // Example: SkutekMagazynowy 4 with one goods position of
                                    // quantity 5 and 3 available leaves had false, so the status
                                    // becomes Rozchod_Odlozony. Values 2 and 3 both give that
                                    // status, 5 gives partial delivery reservation, and 1 or any
                                    // other value gives Rozchod_WydanyTowar.
                                    switch (doc.SkutekMagazynowy)
                                    {
                                        case 1: x.Dane.StatusDokumentu = statuses.DaneDomyslne.Rozchod_WydanyTowar; break;
                                        case 2: x.Dane.StatusDokumentu = statuses.DaneDomyslne.Rozchod_Odlozony; break;
                                        case 3: x.Dane.StatusDokumentu = statuses.DaneDomyslne.Rozchod_Odlozony; break;
                                        case 4: if (had) x.Dane.StatusDokumentu = statuses.DaneDomyslne.Rozchod_WydanyTowar; else x.Dane.StatusDokumentu = statuses.DaneDomyslne.Rozchod_Odlozony; break;
                                        case 5: x.Dane.StatusDokumentu = statuses.DaneDomyslne.Rozchod_CzesciowaRezerwacjaDostawy; break;
                                        default: x.Dane.StatusDokumentu = statuses.DaneDomyslne.Rozchod_WydanyTowar; break;
                                    }
                                }
                            }
                            // Line-based path, used when no ErpId was given or the order was not
                            // found.
                            if (baseDocument == null)
                            {
                                // Category and price level are optional. Non-positive ids or ids
                                // with no match leave the document's defaults in place.
                                if (doc.Category > 0)
                                {
                                    var cat = GetKategoria(doc.Category);
                                    if (cat != null) x.Dane.KategoriaDokumentu = cat;
                                }
                                if (doc.PriceId > 0)
                                {
                                    var priceList = ((Uchwyt)Conn).PodajObiektTypu<IPoziomyCen>().Dane.Wszystkie();
                                    if (priceList != null)
                                    {
                                        var prce = priceList.Where(a => a.Id == doc.PriceId).FirstOrDefault();
                                        if (prce != null) x.Dane.PoziomCen = prce;
                                    }
                                }

                                x.Dane.Magazyn = mag;

                                x.Dane.Waluta = getWaluta(doc.Currency);
                                x.Dane.Uwagi = doc.Message;
                                // The sales place is looked up by doc.Oddzial, and its
                                // organizational unit also becomes the place where the document
                                // was entered.
                                if (doc.Oddzial > 0)
                                {
                                    x.Dane.MiejsceSprzedazy = ((Uchwyt)Conn).PodajObiektTypu<IMiejscaSprzedazy>().Dane.Wszystkie(new string[0]).Where(a => a.Id == doc.Oddzial).FirstOrDefault();
                                    x.Dane.MiejsceWprowadzenia = x.Dane.MiejsceSprzedazy.JednostkaOrganizacyjna;
                                }
                                customer = customers.Dane.Wszystkie(new string[0]).Where(a => a.Id == xCustomer.Id).FirstOrDefault();
                                x.Dane.Podmiot = customer;
                                // The recalculation mode decides which price fields are
                                // authoritative. The per-line code below writes net prices in net
                                // mode and gross prices otherwise, so the two must stay in step.
                                if (doc.CenyNetto)
                                {
                                    x.Dane.OperacjePrzeliczaniaPozycji = OperacjePrzeliczaniaPozycji.Netto_ID;
                                }
                                else
                                {
                                    x.Dane.OperacjePrzeliczaniaPozycji = OperacjePrzeliczaniaPozycji.Brutto_ID;
                                }

                                IAsortymenty productsAccess = ((Uchwyt)Conn).PodajObiektTypu<IAsortymenty>();
                                // Running total of line values. Gross lines add Qty times Gross,
                                // and net lines add the net price grossed up by VAT percent and
                                // rounded to two decimals.
                                decimal totalSum = 0;
                                // Unlike the order path, the flag starts true here regardless of
                                // SkutekMagazynowy. It is only cleared by the stock check, which
                                // runs only for value 4.
                                had = true;
                                foreach (var item in doc.Lines)
                                {
                                    PozycjaDokumentu o = null;

                                    // Each line needs an EAN or an SKU. The first line with
                                    // neither aborts the whole call with an error naming the
                                    // product, and nothing is saved.
                                    if (string.IsNullOrEmpty(item.EAN) && string.IsNullOrEmpty(item.SKU))
                                    {
                                        toReturn.Result = false;
                                        toReturn.Id = 0;
                                        toReturn.Msg = $"Nieprawidłowy kod produktu (EAN lub SKU) dla produktu o nazwie '{item.Name}'";
                                        return toReturn;
                                    }

                                    // AddProduct gets the block flag, which is passed through so
                                    // it can decide whether an unknown product may be created. A
                                    // non-positive Id leaves the position null, and the product's
                                    // Msg is returned below.
                                    var product = AddProduct(item, doc.BlockDocumentsiIfProductNotExist);

                                    if (product.Id > 0)
                                    {
                                        var sss = productsAccess.Dane.Wszystkie(new string[0]).Where(z => z.Id == product.Id).FirstOrDefault();
                                        // Same availability rule as the order path, but compared
                                        // against the incoming line quantity and the product's
                                        // stock record for doc.Magazyn.
                                        if (doc.SkutekMagazynowy == 4 && !sss.Rodzaj.CzyUsluga())
                                        {
                                            var stan = sss.StanyMagazynowe.Where(a => a.Magazyn.Id == doc.Magazyn).FirstOrDefault();
                                            if (stan != null)
                                            {
                                                if (stan.IloscDostepna < item.Qty)
                                                    had = false;
                                            }
                                            else had = false;
                                        }

                                        // Positions are added in the product's sales unit, so
                                        // item.Qty is read in that unit.
                                        o = x.Pozycje.Dodaj(sss, item.Qty, sss.JednostkaSprzedazy);
                                    }
                                    if (o != null)
                                    {
                                        if (!doc.CenyNetto)
                                        {
                                            // Price before and after discount are set to the same
                                            // value, so no discount is applied on these positions.
                                            o.Cena.BruttoPrzedRabatem = item.Gross;
                                            o.Cena.BruttoPoRabacie = item.Gross;
                                            totalSum += item.Qty * item.Gross;
                                        }
                                        else
                                        {
                                            o.Cena.NettoPrzedRabatem = item.Net;
                                            o.Cena.NettoPoRabacie = item.Net;

                                            totalSum += Convert.ToDecimal(Math.Round(item.Qty * (item.Net * (1 + (item.VAT / 100))), 2));
                                        }
                                    }
                                    else
                                    {
                                        // A line whose product could not be resolved stops
                                        // processing. Lines added so far are discarded with the
                                        // unsaved document.
                                        toReturn = new Message { Result = false, Id = 0, Msg = product.Msg, StackTrace = string.Empty };
                                        return toReturn;
                                    }
                                }

                                switch (doc.SkutekMagazynowy)
                                {
                                    case 1: x.Dane.StatusDokumentu = statuses.DaneDomyslne.Rozchod_WydanyTowar; break;
                                    case 2: x.Dane.StatusDokumentu = statuses.DaneDomyslne.Rozchod_Odlozony; break;
                                    case 3: x.Dane.StatusDokumentu = statuses.DaneDomyslne.Rozchod_Odlozony; break;
                                    case 4: if (had) x.Dane.StatusDokumentu = statuses.DaneDomyslne.Rozchod_WydanyTowar; else x.Dane.StatusDokumentu = statuses.DaneDomyslne.Rozchod_Odlozony; break;
                                    case 5: x.Dane.StatusDokumentu = statuses.DaneDomyslne.Rozchod_CzesciowaRezerwacjaDostawy; break;
                                    default: x.Dane.StatusDokumentu = statuses.DaneDomyslne.Rozchod_WydanyTowar; break;
                                }

                                // Recalculation runs only on the line-based path, after all
                                // positions and prices are set, so document totals reflect the
                                // prices written above.
                                x.Przelicz();
                            }
                            IEnumerable<IZaawansowanePoleWlasne> advancedUserFieldsList;
                            // Custom fields apply to both paths, but only when some were sent and
                            // the field definitions for the RW document type can be fetched.
                            // Fields are matched by name, and names with no definition are
                            // skipped.
                            if (doc.PolaWlasne != null && doc.PolaWlasne.Count > 0 && ((Uchwyt)Conn).PodajObiektTypu<IZaawansowanePolaWlasne>().SprobujPobracZaawansowanePolaWlasne<DokumentRW>(out advancedUserFieldsList))
                            {
                                foreach (var item in doc.PolaWlasne)
                                {
                                    var fieldsList = advancedUserFieldsList.Where(z => z.Nazwa == item.Nazwa).FirstOrDefault();
                                    if (fieldsList != null)
                                    {
                                        // A separate accessor is created for each matched field
                                        // and bound to the document's data.
                                        IPolaWlasneAdv2Accessor wlasnePolaReport2 = ((Uchwyt)Conn).UtworzPolaWlasneAdv2Accessor(x.Dane, true);
                                        switch (fieldsList.Typ)
                                        {
                                            case TypSkalarnyZaawansowanegoPolaWlasnego.Tekst:
                                                {
                                                    var text = item.Wartosc;
                                                    // Text values longer than 255 characters are cut.
                                                    // For example, a 300-character value keeps its first
                                                    // 255 characters.
                                                    if (text != null && text.Length > 255)
                                                        text = item.Wartosc.Substring(0, 255);

                                                    wlasnePolaReport2.UstawWartoscTypuTekst(fieldsList.Nazwa, text);
                                                }
                                                break;
                                            case TypSkalarnyZaawansowanegoPolaWlasnego.LiczbaCalkowita:
                                                {
                                                    int xInt = 0;
                                                    // Numeric and date values that fail to parse are
                                                    // silently skipped, leaving the field unset.
                                                    // DateTime.TryParse and decimal.TryParse use the
                                                    // current culture.
                                                    if (int.TryParse(item.Wartosc, out xInt))
                                                        wlasnePolaReport2.UstawWartoscTypuLiczbaCalkowita(fieldsList.Nazwa, xInt);
                                                }
                                                break;
                                            case TypSkalarnyZaawansowanegoPolaWlasnego.Data:
                                                {
                                                    var dtm = new DateTime();
                                                    if (DateTime.TryParse(item.Wartosc, out dtm))
                                                        wlasnePolaReport2.UstawWartoscTypuData(fieldsList.Nazwa, dtm);
                                                }
                                                break;
                                            case TypSkalarnyZaawansowanegoPolaWlasnego.LiczbaRzeczywista:
                                                {
                                                    decimal xDec = 0;
                                                    if (decimal.TryParse(item.Wartosc, out xDec))
                                                        wlasnePolaReport2.UstawWartoscTypuLiczbaRzeczywista(fieldsList.Nazwa, xDec);
                                                }
                                                break;
                                        }
                                    }
                                }
                            }

                            // When saving fails, each error reported for the document is appended
                            // to ErrMsg as a line of the form "- [severity] text 'symbol'", with
                            // the symbol part present only when the error has one.
                            if (!x.Zapisz())
                            {
                                ErrMsg = string.Empty;
                                toReturn.Result = false;

                                foreach (var el in Rozszerzenia.PodajBledy((Uchwyt)Conn, x))
                                {
                                    if (!string.IsNullOrEmpty(el.Symbol))
                                        ErrMsg += $"- [{el.Waznosc.ToString()}] {el.Tresc} '{el.Symbol}'\r\n";
                                    else
                                        ErrMsg += $"- [{el.Waznosc.ToString()}] {el.Tresc}'\r\n";
                                }
                                // Result remains false in both branches here. When no error lines
                                // were produced, Msg gets a fixed text instead of the error list.
                                if (ErrMsg == string.Empty)
                                    toReturn.Msg = "Zapis zakończony powodzeniem.";
                                else toReturn.Msg = $"Błąd zapisu lub przetwarzania dokumentu / {ErrMsg}";
                            }
                            else
                            {
                                // The success result has the same shape as the early return for an
                                // order that was already realized: Id, full signature and issue
                                // date.
                                toReturn.Result = true;
                                toReturn.Id = x.Dane.Id;
                                toReturn.Msg = x.Dane.NumerWewnetrzny.PelnaSygnatura;
                                toReturn.DocumentDate = x.Dane.DataWystawienia();
                            }
                        }
                    }
                    else
                    {
                        toReturn = new Message { Result = false, Msg = xCustomer.Msg, StackTrace = xCustomer.StackTrace };
                    }
                }
                else
                {
                    toReturn = new Message { Result = false, Msg = "Błąd - nie odnaleziono magazynu o podanym identyfikatorze", StackTrace = string.Empty };
                }
            }
            catch (Exception E)
            {
                toReturn = new Message { Result = false, Msg = E.Message, StackTrace = $"Szczegóły: {E.StackTrace}" };
            }
            return toReturn;
        }
    }
}
