/*
 * Turns one shop invoice into a sales document through the InsERT Moria API over the shared
 * connection `Conn`, and reports the outcome in a `Message`. `AddInvoice` first picks the document
 * template from `IsAdditionalType`. Some type codes are handed off to `AddWZ`, `AddRW` or
 * `RemoveWZ` instead. It then resolves the warehouse and the customer. If the invoice carries an
 * `ErpId`, the document is filled by realizing a customer order, or an existing realizing document
 * is reported back. Otherwise positions are built one by one from `doc.Lines`. Status, payment
 * form and custom fields are then set and the document is saved, and the shared `ErrMsg` field
 * collects any save errors. Failures come back in the result with `Result` false rather than being
 * thrown.
 */
using calbetro.Core.Rejestry;
using InsERT.Moria.Asortymenty;
using InsERT.Moria.CennikiICeny;
using InsERT.Moria.Dokumenty;
using InsERT.Moria.Dokumenty.Logistyka;
using InsERT.Moria.Klienci;
using InsERT.Moria.Kasa;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.ModelOrganizacyjny;
using InsERT.Moria.PolaWlasne2;
using InsERT.Mox.ObiektyBiznesowe;
using InsERT.Moria.Sfera;
using Microsoft.SqlServer.Server;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace lormeVan.Set.Faktury
{
    partial class Nexo : IFaktura
    {
        /// <summary>
        /// Returns a `Message` whose `Id` is the saved or already existing document id and whose
        /// `Msg` holds its full number on success. On failure `Id` is 0, `Result` is false and
        /// `Msg` carries the reason.
        /// </summary>
        public Message AddInvoice(Invoice doc)
        {
            // Every result field is pre-filled from the shop data up front, so each early return
            // still echoes the shop id, total, currency, order number and customer name.
            // `doc.Customer` must not be null, because `FullName` is read here before the try
            // block starts.
            var res = new Message { Id = 0, Result = false, Msg = string.Empty, ShopId = doc.InvoiceId, ShopTotal = doc.Total, ShopCurrency = doc.Currency, 
                ShopOrderID = doc.OrderID ?? 0, ShopNumer = doc.Numer, IsAdditionalType=doc.IsAdditionalType, ShopCustomer = doc.Customer.FullName, 
                InputPayment=doc.Payment, ContentFile = null, ContentWZ=null, DocumentDate=null, IsExist=false, Kraj=0, KrajISO="", NumerWZ="", 
                PaymentDate=null, StackTrace="", SUId=0, WZId=0 };
            // `ErrMsg` is shared class state, so it is cleared at the start of each call;
            // otherwise errors from an earlier call would leak into this result.
            ErrMsg = string.Empty;
            // These handles are declared outside the try block. They are filled inside it, so that
            // any exception thrown while obtaining them still falls into the single catch.
            Magazyn mag = null;
            InsERT.Moria.Dokumenty.Logistyka.IDokumentySprzedazy inDs = null;
            InsERT.Moria.Klienci.IPodmioty inCon = null;
            Podmiot ctr = null;
            InsERT.Moria.Dokumenty.Logistyka.IStatusyDokumentow inSd = null;
            try
            {
                // Document statuses are fetched once here, and the status defaults are assigned
                // from this object near the end, on both the order-based path and the line-by-line
                // path.
                inSd = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IStatusyDokumentow>();
                inDs = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IDokumentySprzedazy>();
                // `dp` is the configuration (template) handed to `Utworz`. Every branch below
                // either assigns it or returns, so it is always set before use.
                InsERT.Moria.ModelDanych.Konfiguracja dp;
                // A positive `IsAdditionalType` selects the template, or a whole different
                // operation. Zero or negative values fall back to a retail or a standard VAT
                // invoice.
                if (doc.IsAdditionalType > 0)
                {
                    // Codes 5, 6, 8 and 9 leave this method entirely and return whatever the
                    // delegated method produces. Codes 4 and 7 share the same advance-invoice
                    // template and differ later only in the `Zaliczkowy`/`ZaliczkowyKoncowy` call,
                    // the fill method and the status. Any unknown positive code behaves like 3.
                    switch (doc.IsAdditionalType)
                    {
                        case 1:
                            dp = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IKonfiguracje>().DaneDomyslne.ParagonImienny;
                            break;
                        case 2:
                            dp = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IKonfiguracje>().DaneDomyslne.Paragon;
                            break;
                        case 3:
                            dp = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IKonfiguracje>().DaneDomyslne.FakturaVAT;
                            break;
                        case 4:
                            dp = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IKonfiguracje>().DaneDomyslne.FakturaVATZaliczkowa;
                            break;
                        case 5:
                            // Delegated before the warehouse and customer are looked up, so none
                            // of the later checks apply to this code.
                            return AddWZ(doc);
                        case 6:
                        case 8:
                            // Codes 6 and 8 are routed to the same method; any difference between
                            // them has to be handled inside it.
                            return AddRW(doc);
                        case 7:
                            dp = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IKonfiguracje>().DaneDomyslne.FakturaVATZaliczkowa;
                            break;
                        case 9:
                            return RemoveWZ(doc);
                        default:
                            dp = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IKonfiguracje>().DaneDomyslne.FakturaVAT;
                            break;
                    }
                }
                else
                {
                    // `IsRetailInvoice` only matters when no additional type is given; on this
                    // path it chooses the retail invoice template over the VAT one.
                    if (doc.IsRetailInvoice)
                    {
                        dp = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IKonfiguracje>().DaneDomyslne.FakturaDetaliczna;
                    }
                    else
                    { 
                        dp = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IKonfiguracje>().DaneDomyslne.FakturaVAT;
                    }
                }
                
                // Matches the warehouse by id against the full warehouse list. A missing id
                // produces the error result below instead of an exception.
                mag = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.ModelOrganizacyjny.IMagazyny>().Dane.Wszystkie().Where(x => x.Id == doc.Magazyn).FirstOrDefault();
                inCon = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Klienci.IPodmioty>();
                
                // With no warehouse, nothing is created and the prepared error result falls
                // through to the final return.
                if (mag == null)
                {
                    res.Id = 0;
                    res.Result = false;
                    res.Msg = "Nie znaleziono magazynu ewidencji handlowej.";
                    res.StackTrace = string.Empty;
                }
                else
                {
                    // `esm` becomes true only when stock-effect mode 4 finds enough available
                    // stock for every non-service item. It decides between the issued status and
                    // the no-issue status.
                    bool esm = false;

                    // The customer is created or matched before the document exists. A
                    // non-positive id means that step failed, and its message and stack trace are
                    // passed on unchanged.
                    var invoicecustomer = AddCustomer(doc.Customer);
                    if (invoicecustomer.Id > 0)
                    {
                        // The document object lives inside `using`, so it is disposed after saving
                        // and also on every early return from inside this block.
                        using (InsERT.Moria.Dokumenty.Logistyka.IDokumentSprzedazy idoc = inDs.Utworz(dp))
                        {
                            // `fp` is the payment form, `zdoc` the customer order being realized,
                            // and `dczs` an existing sales document used as a source. The last two
                            // stay null when there is no `ErpId`.
                            InsERT.Moria.ModelDanych.FormaPlatnosci fp = null;
                            InsERT.Moria.ModelDanych.DokumentZK zdoc = null;
                            InsERT.Moria.ModelDanych.DokumentDS dczs = null;
                            // Marks the new document as an advance invoice (code 4) or as a final
                            // invoice that settles advances (code 7), before it is filled.
                            if (doc.IsAdditionalType == 4)
                            {
                                idoc.Dane.Zaliczkowy();
                            }
                            else
                            if (doc.IsAdditionalType == 7)
                            {
                                idoc.Dane.ZaliczkowyKoncowy();
                            }

                            // An ERP id means the invoice refers to a document that already exists
                            // in the system. Without it, the document is built from the shop lines
                            // further down.
                            if (doc.ErpId.HasValue && doc.ErpId>0)
                            {
                                ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IStatusyDokumentow>();
                                InsERT.Moria.Dokumenty.Logistyka.IZamowieniaOdKlientow izl = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IZamowieniaOdKlientow>();
                                InsERT.Moria.Dokumenty.Logistyka.IDokumentySprzedazy ids = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IDokumentySprzedazy>();
                                // For retail invoices, `OrderID` identifies the customer order and
                                // `ErpId` an existing sales document. Together they make `dczs`
                                // the fill source when both are found.
                                if (doc.IsRetailInvoice)
                                {
                                    zdoc = izl.Dane.Wszystkie().Where(x => x.Id == (int?)doc.OrderID).FirstOrDefault();
                                    dczs = ids.Dane.Wszystkie().Where(x => x.Id == (int?)doc.ErpId).FirstOrDefault();
                                }
                                else
                                {
                                    // For a final invoice, `ErpId` is the customer order. Only the
                                    // first document that realizes that order is taken as the
                                    // advance invoice to close.
                                    if (doc.IsAdditionalType == 7)
                                    {
                                        zdoc = izl.Dane.Wszystkie().Where(x => x.Id == (int?)doc.ErpId).FirstOrDefault();
                                        int realizujacy = 0;
                                        if (zdoc != null)
                                        {
                                            // The loop breaks after its first item, so
                                            // `realizujacy` ends up as the first realizing
                                            // document's id, or stays 0 when there are none.
                                            foreach (Dokument item in zdoc.DokumentyRealizujace)
                                            {
                                                realizujacy = item.Id;
                                                break;
                                            }

                                            dczs = ids.Dane.Wszystkie().Where(x => x.Id == realizujacy).FirstOrDefault();
                                        }

                                        // A final invoice cannot be closed without an advance
                                        // invoice behind it, so the method stops here and nothing
                                        // is saved.
                                        if (dczs == null)
                                        {
                                            res.Result = false;
                                            res.Id = 0;
                                            res.Msg = "Faktura zaliczkowa, nie utworzono ewidencji handlowej dla ewidencji zaliczkowej.";
                                            return res;
                                        }
                                    }
                                    else
                                    {
                                        // For ordinary invoices `ErpId` is the customer order. If
                                        // that order already has the status named below, it counts
                                        // as fulfilled and is not invoiced again.
                                        zdoc = izl.Dane.Wszystkie().Where(x => x.Id == (int?)doc.ErpId).FirstOrDefault();
                                        if (zdoc != null && zdoc.StatusDokumentu.Nazwa == "Wydany lub wykonany")
                                        {
                                            // Reports the first realizing document as the result
                                            // and returns without saving anything new. If the
                                            // order has no realizing documents, the loop body
                                            // never runs and processing continues.
                                            foreach (Dokument item in zdoc.DokumentyRealizujace)
                                            {
                                                res.Result = true;
                                                res.Id = item.Id;
                                                res.Msg = item.NumerWewnetrzny.PelnaSygnatura;
                                                res.DocumentDate = item.DataWystawienia();
                                                return res;
                                            }
                                        }
                                    }
                                    
                                }

                                // From here the new document is filled from the order, not from
                                // the shop lines. That is why the shop prices, quantities and
                                // currency are not used on this path.
                                if (zdoc != null)
                                {
                                    // The grouping parameters merge positions for the same item
                                    // and keep the order's prices, and they carry delivery place,
                                    // parties, payments and conversion settings over from the
                                    // order.
                                    InsERT.Moria.Dokumenty.Logistyka.ParametryGrupowaniaDS parametryrealizacji = new InsERT.Moria.Dokumenty.Logistyka.ParametryGrupowaniaDS();
                                    parametryrealizacji.MetodaGrupowaniaPozycji = MetodaGrupowaniaPozycji.GrupujTwory;
                                    parametryrealizacji.MetodaWyliczeniaCen = MetodaWyliczeniaCen.ZachowajCeny;
                                    // The delivery place type is stored as a byte on the order and
                                    // compared against the enum values. Only the buyer and
                                    // external types are copied across.
                                    if (zdoc.MiejsceDostawyTyp == (byte)MiejsceDostawyTyp.Nabywca)
                                    {
                                        parametryrealizacji.MiejsceDostawy = zdoc.MiejsceDostawy;
                                        parametryrealizacji.MiejsceDostawyTyp = MiejsceDostawyTyp.Nabywca;
                                    }
                                    else
                                    if (zdoc.MiejsceDostawyTyp == (byte)MiejsceDostawyTyp.Zewnetrzne)
                                        {
                                            parametryrealizacji.MiejsceDostawy = zdoc.MiejsceDostawyZewnetrzne;
                                            parametryrealizacji.MiejsceDostawyTyp = MiejsceDostawyTyp.Zewnetrzne;
                                        }
                                    else
                                        {
                                            // Any other delivery type only sets an error message
                                            // and does not return. The rest of the method runs on,
                                            // and a later success assignment can overwrite this
                                            // message.
                                            res.Result = false;
                                            res.Id = 0;
                                            res.Msg = "Nie znaleziono MiejsceDostawyTyp = " + zdoc.MiejsceDostawyTyp;
                                            res.StackTrace = string.Empty;
                                        }

                                    // The buyer and recipient are taken from the order, so the
                                    // customer matched earlier is not assigned on this path.
                                    parametryrealizacji.NabywcaSprzedawca = zdoc.NabywcaSprzedawcaWybrany;
                                    parametryrealizacji.OdbiorcaDostawca = zdoc.OdbiorcaWybrany;
                                    // Immediate payments and prepayments recorded on the order are
                                    // moved onto the new document.
                                    parametryrealizacji.PrzeniesNatychmiastowe = PrzenoszeniePlatnosciNatychmiastowych.Przenies;
                                    parametryrealizacji.PrzeniesPrzedplaty = PrzenoszeniePrzedplat.Przenies;
                                    parametryrealizacji.OperacjePrzeliczaniaDokumentu = zdoc.OperacjePrzeliczaniaDokumentu;


                                    // Fills from the order when there is no source sales document,
                                    // and also for final invoices, even though `dczs` is set for
                                    // those. For final invoices, `dczs` is used later only to
                                    // close the advance. In all other cases the positions are
                                    // copied from the existing sales document.
                                    if (dczs == null || (dczs != null && doc.IsAdditionalType == 7))
                                    {
                                        idoc.WypelnijNaPodstawieZK(zdoc.Pozycje, zdoc, parametryrealizacji);
                                    }
                                    else
                                    {
                                        idoc.WypelnijNaPodstawieDS(dczs.Pozycje, dczs, parametryrealizacji); 
                                    }                                    

                                    // A delivery method is copied only when the order has one, so
                                    // the template's default is not replaced by null.
                                    if (zdoc.SposobDostawy != null)
                                    {
                                        idoc.Dane.SposobDostawy = zdoc.SposobDostawy;
                                    }

                                    // The shop message replaces the notes only when it is
                                    // non-empty, keeping whatever the fill produced otherwise.
                                    if (!String.IsNullOrEmpty(doc.Message))
                                    {
                                        idoc.Dane.Uwagi = doc.Message;
                                    }

                                    // The order's category wins only when the shop asks for it
                                    // through `InvoiceOrderCategory`. Otherwise a positive
                                    // `Category` id is looked up, and a failed lookup leaves the
                                    // category unchanged.
                                    if (zdoc.KategoriaDokumentu != null && doc.InvoiceOrderCategory == true)
                                    {
                                        idoc.Dane.KategoriaDokumentu = zdoc.KategoriaDokumentu;
                                    }
                                    else
                                    if (doc.Category > 0)
                                    {
                                        var cat = GetKategoria(doc.Category);
                                        if (cat != null) {
                                            idoc.Dane.KategoriaDokumentu = cat;
                                        }
                                    }

                                    // Stock-effect mode 4 means "issue only if all of it is
                                    // available". Each non-service position filled from the order
                                    // is checked against the stock row for the chosen warehouse,
                                    // and a single shortfall or missing stock row clears `esm`.
                                    // For example, a position for 5 units against 3 available
                                    // switches the document to no-issue.
                                    if (doc.SkutekMagazynowy == 4)
                                    {
                                        esm = true;
                                        foreach (InsERT.Moria.ModelDanych.PozycjaDokumentu pd in idoc.Dane.Pozycje)
                                        {
                                            if (!pd.AsortymentAktualny.Rodzaj.CzyUsluga())
                                            {
                                                InsERT.Moria.ModelDanych.StanMagazynowy sm = pd.AsortymentAktualny.StanyMagazynowe.Where(x => x.Magazyn.Id == (int?)doc.Magazyn).FirstOrDefault();
                                                if (sm != null)
                                                {
                                                    if (sm.IloscDostepna < pd.Ilosc)
                                                    {
                                                        esm = false;
                                                    }
                                                }
                                                else
                                                {
                                                    esm = false;
                                                }
                                            }
                                        }                                            
                                    }
                                    
                                    // For an advance invoice, each position's advance equals its
                                    // gross value after discount, and the header advance is their
                                    // sum. For example, positions of 100.00 and 23.00 give a
                                    // header advance of 123.00. After that the order's payments
                                    // are carried over by `PaymentFromOrder`.
                                    if (doc.IsAdditionalType == 4)
                                    {
                                        decimal c = 0;
                                        foreach (var pz in idoc.Dane.Pozycje)
                                        {
                                            pz.AspektZaliczkiPozycji.Zaliczka.Brutto = pz.Wartosc.BruttoPoRabacie;
                                            c +=  pz.Wartosc.BruttoPoRabacie;
                                        }
                                        idoc.Dane.AspektZaliczki.Zaliczka = c;
                                        PaymentFromOrder(zdoc, idoc, doc);
                                    }

                                    // Advance invoices get the sale-without-issue status and final
                                    // invoices the issued-goods status. Every other type is mapped
                                    // from `SkutekMagazynowy`: 1 issued, 2 deferred, 3 no issue, 4
                                    // depends on the stock check, 5 partial delivery reservation,
                                    // and anything else issued.
                                    if (doc.IsAdditionalType == 4)
                                    {
                                        idoc.Dane.StatusDokumentu = inSd.DaneDomyslne.Sprzedaz_BezWydania;
                                    }
                                    else
                                    if (doc.IsAdditionalType == 7)
                                    {
                                        idoc.Dane.StatusDokumentu = inSd.DaneDomyslne.Rozchod_WydanyTowar;
                                    }
                                    else
                                    switch (doc.SkutekMagazynowy)
                                    {
                                        case 1:
                                            idoc.Dane.StatusDokumentu = inSd.DaneDomyslne.Sprzedaz_WydanoWykonano;
                                            break;
                                        case 2:
                                            idoc.Dane.StatusDokumentu = inSd.DaneDomyslne.Sprzedaz_OdlozoneWykonanie;
                                            break;
                                        case 3:
                                            idoc.Dane.StatusDokumentu = inSd.DaneDomyslne.Sprzedaz_BezWydania;
                                            break;
                                        case 4:
                                            if (esm)
                                            {
                                                idoc.Dane.StatusDokumentu = inSd.DaneDomyslne.Sprzedaz_WydanoWykonano;
                                            }
                                            else
                                            {
                                                idoc.Dane.StatusDokumentu = inSd.DaneDomyslne.Sprzedaz_BezWydania;
                                            }
                                            break;
                                        case 5:
                                            idoc.Dane.StatusDokumentu = inSd.DaneDomyslne.Sprzedaz_CzesciowaRezerwacjaDostawy;
                                            break;
                                        default:
                                            idoc.Dane.StatusDokumentu = inSd.DaneDomyslne.Sprzedaz_WydanoWykonano;
                                            break;
                                    }
                                    
                                }
                            }

                            // With no order found, whether or not an `ErpId` was given, the
                            // document is built from the shop data: category, price level,
                            // warehouse, currency, notes, branch, customer and then each shop
                            // line.
                            if(zdoc==null)
                            {
                                if (doc.Category > 0)
                                {
                                    var cat = GetKategoria(doc.Category);
                                    if (cat != null)
                                    {
                                        idoc.Dane.KategoriaDokumentu = cat;
                                    }
                                }
                                // A price level is applied only if a level with this id exists;
                                // otherwise the template's default level stays.
                                if ( doc.PriceId > 0 )
                                {
                                    var pds = ((Uchwyt)Conn).PodajObiektTypu<IPoziomyCen>().Dane.Wszystkie();
                                    if (pds != null)
                                    {
                                        var pd = pds.Where(x => x.Id == doc.PriceId ).FirstOrDefault();
                                        if (pd != null)
                                        {
                                            idoc.Dane.PoziomCen = pd;
                                        }
                                    }
                                }

                                idoc.Dane.Magazyn = mag;
                                // The currency is resolved by `getWaluta` from the shop's currency
                                // code.
                                idoc.Dane.Waluta = getWaluta(doc.Currency);

                                idoc.Dane.Uwagi = doc.Message;
                                // A positive branch id sets the place of sale, and the entry unit
                                // is taken from that place's organizational unit. A branch id with
                                // no matching place leaves `MiejsceSprzedazy` null before its unit
                                // is read.
                                if (doc.Oddzial > 0)
                                {
                                    idoc.Dane.MiejsceSprzedazy = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.ModelOrganizacyjny.IMiejscaSprzedazy>().Dane.Wszystkie().Where(x => x.Id == doc.Oddzial).FirstOrDefault();
                                    idoc.Dane.MiejsceWprowadzenia = idoc.Dane.MiejsceSprzedazy.JednostkaOrganizacyjna;
                                }

                                // The customer returned by `AddCustomer` is fetched again by id so
                                // that the document gets the entity from this connection's data
                                // set.
                                var cx = inCon.Dane.Wszystkie().Where(x => x.Id == invoicecustomer.Id).FirstOrDefault();
                                idoc.Dane.Podmiot = cx;
                                // `CenyNetto` decides whether line prices are entered and
                                // recalculated from net or from gross. The price fields set per
                                // line below follow the same choice.
                                if (doc.CenyNetto)
                                {
                                    idoc.Dane.OperacjePrzeliczaniaPozycji = OperacjePrzeliczaniaPozycji.Netto_ID;
                                }
                                else
                                {
                                    idoc.Dane.OperacjePrzeliczaniaPozycji = OperacjePrzeliczaniaPozycji.Brutto_ID;
                                }

                                var ias = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Asortymenty.IAsortymenty>();
                                decimal ic = 0;

                                // `esm` is reset to true before the lines are checked, so the same
                                // all-or-nothing stock rule as on the order path applies to the
                                // shop lines.
                                esm = true;
                                foreach (Lines items in doc.Lines)
                                {
                                    InsERT.Moria.ModelDanych.PozycjaDokumentu pdoc = null;
                                    // A line with neither EAN nor SKU aborts the whole document
                                    // with a message naming the product. No partial document is
                                    // saved.
                                    if (string.IsNullOrEmpty(items.EAN) && string.IsNullOrEmpty(items.SKU))
                                    {
                                        res.Result = false;
                                        res.Id = 0;
                                        res.Msg = String.Format("Produkt {0} nie ma kodu EAN ani SKU.", items.Name);
                                        return res;
                                    }

                                    // `AddProduct` returns the matched or created product. The
                                    // `BlockDocumentsiIfProductNotExist` flag is passed through to
                                    // it, and a non-positive id leaves `pdoc` null, which triggers
                                    // the abort below with the product's message.
                                    var prod = AddProduct(items, doc.BlockDocumentsiIfProductNotExist);
                                    if (prod.Id > 0)
                                    {
                                        var lp = ias.Dane.Wszystkie().Where(x => x.Id == prod.Id).FirstOrDefault();
                                        // In mode 4 only goods are stock-checked; services are
                                        // skipped. A missing stock row for the warehouse counts as
                                        // unavailable, just like a quantity shortfall.
                                        if ( doc.SkutekMagazynowy == 4 && (!lp.Rodzaj.CzyUsluga()) )
                                        {                                             
                                            var sm = lp.StanyMagazynowe.Where(x => x.Magazyn.Id == (int?)doc.Magazyn).FirstOrDefault();
                                            if (sm != null)
                                            {
                                                if (sm.IloscDostepna < items.Qty)
                                                {
                                                    esm = false;
                                                }
                                            }
                                            else
                                            {
                                                esm = false;
                                            }
                                        }
                                        // Adds the position in the product's sales unit with the
                                        // shop quantity. The prices are overwritten right after,
                                        // so the price level's prices do not remain.
                                        pdoc = idoc.Pozycje.Dodaj(lp, items.Qty, lp.JednostkaSprzedazy);
                                    }

                                    if (pdoc != null)
                                    {
                                        // The shop price is written both before and after
                                        // discount, so the position carries no discount of its
                                        // own. `ic` collects the line totals; for example, a gross
                                        // line of 3 × 12.50 adds 37.50.
                                        if (!doc.CenyNetto)
                                        {
                                            pdoc.Cena.BruttoPrzedRabatem = items.Gross;
                                            pdoc.Cena.BruttoPoRabacie = items.Gross;
                                            ic += (items.Qty * items.Gross);
                                        }
                                        else
                                        {
                                            pdoc.Cena.NettoPrzedRabatem = items.Net;
                                            pdoc.Cena.NettoPoRabacie = items.Net;
                                            // In net mode the line total is the net price grossed
                                            // up by the VAT percentage, multiplied by the quantity
                                            // and rounded to two decimals.
                                            ic += Math.Round((items.Qty * (items.Net * (1 + (items.VAT / 100)))), 2);
                                        }
                                    }
                                    else
                                    {
                                        res.Result = false;
                                        res.Id = 0;
                                        res.Msg = prod.Msg;
                                        res.StackTrace = string.Empty;
                                        return res;
                                    }
                                }

                                // Same status mapping as on the order path, with code 4 resolved
                                // by the stock check over the shop lines.
                                switch (doc.SkutekMagazynowy)
                                {
                                    case 1:
                                        idoc.Dane.StatusDokumentu = inSd.DaneDomyslne.Sprzedaz_WydanoWykonano;
                                        break;
                                    case 2:
                                        idoc.Dane.StatusDokumentu = inSd.DaneDomyslne.Sprzedaz_OdlozoneWykonanie;
                                        break;
                                    case 3:
                                        idoc.Dane.StatusDokumentu = inSd.DaneDomyslne.Sprzedaz_BezWydania;
                                        break;
                                    case 4:
                                        if (esm)
                                        {
                                            idoc.Dane.StatusDokumentu = inSd.DaneDomyslne.Sprzedaz_WydanoWykonano;
                                        }
                                        else
                                        {
                                            idoc.Dane.StatusDokumentu = inSd.DaneDomyslne.Sprzedaz_BezWydania;
                                        }
                                        break;
                                    case 5:
                                        idoc.Dane.StatusDokumentu = inSd.DaneDomyslne.Sprzedaz_CzesciowaRezerwacjaDostawy;
                                        break;
                                    default:
                                        idoc.Dane.StatusDokumentu = inSd.DaneDomyslne.Sprzedaz_WydanoWykonano;
                                        break;
                                }
                                // Recalculates totals and taxes after all positions and prices are
                                // set. The payment and save steps that follow rely on these
                                // totals.
                                idoc.Przelicz();
                            }

                            // Payment form lookup runs in three steps: first by the shop's id,
                            // then by the exact name in `Payment`, and finally the configured
                            // `DefaultPayment`. Each step runs only if the previous one found
                            // nothing.
                            InsERT.Moria.Kasa.IFormyPlatnosci kasa = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Kasa.IFormyPlatnosci>();

                            if (doc.PaymentId > 0)
                            {
                                fp = kasa.Dane.Wszystkie().Where(x => x.Id == doc.PaymentId).FirstOrDefault();
                            }

                            if (fp == null)
                            {
                                fp = kasa.Dane.Wszystkie().Where(x => x.Nazwa == doc.Payment).FirstOrDefault();
                            }

                            if (fp == null)
                            {
                                fp = kasa.Dane.Wszystkie().Where(x => x.Id == doc.DefaultPayment).FirstOrDefault();
                            }

                           
                            

                            // A document filled from an order may proceed without a payment form,
                            // because its payments were carried over. A shop-built document needs
                            // one, or it ends with the "payment form not found" message.
                            if (fp != null || zdoc != null)
                            {
                                if(zdoc == null)
                                {
                                    // Payments from the shop are applied only on the shop-built
                                    // path, where `zdoc` is always null here.
                                    PaymentFromShop(zdoc, idoc, doc, fp);
                                }

                                // Custom fields are written only when the shop sent some and the
                                // advanced custom field definitions for sales documents can be
                                // obtained. The `out` list is used to match fields by exact name.
                                if (doc.PolaWlasne != null && doc.PolaWlasne.Count > 0 && ((Uchwyt)Conn).PodajObiektTypu<IZaawansowanePolaWlasne>().SprobujPobracZaawansowanePolaWlasne<InsERT.Moria.ModelDanych.DokumentDS>(out IEnumerable<IZaawansowanePoleWlasne> polawlasnec))
                                {
                                    foreach (lormeVan.Set.Zamowienia.UwagiPolaWlasne p in doc.PolaWlasne)
                                    {
                                        IZaawansowanePoleWlasne pww = polawlasnec.Where(x => (x.Nazwa == p.Nazwa)).FirstOrDefault();

                                        if (pww != null)
                                        {
                                            // A new accessor is created for each matched field, on
                                            // the unsaved document (`isNew: true`).
                                            IPolaWlasneAdv2Accessor polawlasneadvaccessor = null;
                                            polawlasneadvaccessor = ((Uchwyt)Conn).UtworzPolaWlasneAdv2Accessor((EntityDataObjectBase)idoc.Dane, isNew: true);
                                            string tmpstr = "";
                                            DateTime data;
                                            int tmpint = 0;
                                            // Values arrive as strings and are converted to the
                                            // field's type. Text is cut to 255 characters. Dates
                                            // and numbers are set only when parsing succeeds,
                                            // otherwise the field is silently skipped, and field
                                            // types not listed are ignored.
                                            switch (pww.Typ)
                                            {
                                                case TypSkalarnyZaawansowanegoPolaWlasnego.TekstWymaganieMax255Znakow:
                                                    tmpstr = p.Wartosc;
                                                    if (tmpstr != null)
                                                    {
                                                        if (tmpstr.Length > 255)
                                                        {
                                                            tmpstr = p.Wartosc.Substring(0, 255);
                                                        }
                                                    }
                                                    polawlasneadvaccessor.UstawWartoscTypuTekst(pww.Nazwa, tmpstr);
                                                    break;
                                                case TypSkalarnyZaawansowanegoPolaWlasnego.Data:
                                                    // `DateTime.TryParse` and `decimal.TryParse` without
                                                    // a culture use the current thread culture, so the
                                                    // accepted date and decimal formats depend on the
                                                    // host settings.
                                                    if (DateTime.TryParse(p.Wartosc, out data))
                                                    {
                                                        polawlasneadvaccessor.UstawWartoscTypuData(pww.Nazwa, data);
                                                    }
                                                    break;
                                                case TypSkalarnyZaawansowanegoPolaWlasnego.LiczbaRzeczywista:
                                                    decimal tmpdecs = 0;
                                                    if (decimal.TryParse(p.Wartosc, out tmpdecs))
                                                    {
                                                        polawlasneadvaccessor.UstawWartoscTypuLiczbaRzeczywista(pww.Nazwa, tmpdecs);
                                                    }
                                                    break;
                                                case TypSkalarnyZaawansowanegoPolaWlasnego.LiczbaCalkowita:
                                                    tmpint = 0;
                                                    if (int.TryParse(p.Wartosc, out tmpint))
                                                    {
                                                        polawlasneadvaccessor.UstawWartoscTypuLiczbaCalkowita(pww.Nazwa,tmpint);
                                                    }
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }

                                }

                                // A failed save does not throw. The validation messages are
                                // gathered from the document into the shared `ErrMsg`, each
                                // prefixed with a line break and including its severity, text and,
                                // when present, its symbol.
                                if (idoc.Zapisz() == false)
                                {
                                    ErrMsg = string.Empty;
                                    res.Result = false;
                                    foreach (var item in lormeVan.Set.Zamowienia.Rozszerzenia.PodajBledy((Uchwyt)Conn, idoc))
                                    {
                                        if (!string.IsNullOrEmpty(item.Symbol))
                                        {
                                            ErrMsg += "\n\r" + String.Format("Ważność:{0} , Treść: {1}, Symbol:{2}", item.Waznosc.ToString(), item.Tresc, item.Symbol);
                                        }
                                        else
                                        {
                                            ErrMsg += "\n\r" + String.Format("Ważność:{0} , Treść: {1}", item.Waznosc.ToString(), item.Tresc);
                                        }
                                    };

                                    // An empty `ErrMsg` means the save failed with no reported
                                    // validation errors, and a separate fixed message is returned
                                    // for that case.
                                    if (ErrMsg == string.Empty)
                                    {
                                        res.Msg = "Nie znaleziono błędów... restart serwisu Subiekta i Bridelin Api";
                                    }
                                    else
                                    {
                                        res.Msg = "Błądy: " + ErrMsg;
                                    }
                                }
                                else
                                {
                                    // A final invoice is linked to its advance invoice only after
                                    // the first save succeeds, and is then saved a second time. If
                                    // that second save fails, the document keeps its first-save
                                    // state and the error is returned.
                                    if (dczs != null && doc.IsAdditionalType == 7)
                                    {
                                        (idoc as InsERT.Moria.Dokumenty.Logistyka.IDokumentZaliczkowy).ZamknijNaPodstawieZaliczkowej(dczs);
                                        if (idoc.Zapisz() == false)
                                        {
                                            res.Result = false;
                                            res.Id = 0;
                                            res.Msg = "Faktura zaliczkowa, nie zapisano powiązania z ewidencją zaliczkową.";
                                            return res;
                                        }
                                    }
                                    
                                    res.Result = true;
                                    // The id, full number and issue date are read after saving.
                                    // The payment date is taken from the document's first payment
                                    // entry, if it has any.
                                    res.Id = idoc.Dane.Id;
                                    res.Msg = idoc.Dane.NumerWewnetrzny.PelnaSygnatura;
                                    res.DocumentDate = idoc.Dane.DataWystawienia();
                                    var dh = idoc.Dane.PlatnosciDokumentow.FirstOrDefault();
                                    if (dh != null)
                                    {
                                        res.PaymentDate = dh.Data;
                                    }
                                }
                            }
                            else
                            {
                                // Reached only on the shop-built path when all three payment form
                                // lookups fail. `Payment` is echoed so the missing name is
                                // visible.
                                res.Result = false;
                                res.Msg = "Nie znaleziono formy płatności: " + doc.Payment;
                            }
                        }
                    }
                    else
                    {
                        res.Result = false;
                        res.Msg = invoicecustomer.Msg;
                        res.StackTrace = invoicecustomer.StackTrace;
                    }
                }
            }
            catch (Exception ex)
            {
                res.Result = false;
                res.Msg = ex.Message;
                res.StackTrace = String.Concat("\n\r", ex.StackTrace);
            }

            // A single exit for the non-returning paths: the warehouse error, a customer failure,
            // a payment form failure, a save failure, success, or a caught exception.
            return res;
        }
    }
}
