/*
 * Turns a shop Invoice into a receipt document in InsERT Moria, saves it, and reports the outcome
 * in a Message that also echoes the shop's own identifiers. Invoices with an additional type are
 * handed off to AddWZ or AddRW before any receipt work starts. Otherwise the warehouse and, for
 * named receipts, the customer must resolve first. The receipt is then filled either from the
 * linked customer order named by ErpId or from the shop lines, which are resolved to products
 * through AddProduct. A payment form or a linked order is required before Zapisz is called.
 * Validation errors are collected into the class-level ErrMsg, and exceptions are caught and
 * returned as message and stack trace.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Data;
using InsERT.Moria.ModelDanych;
using InsERT.Mox.ObiektyBiznesowe;
using InsERT.Moria.Sfera;
using InsERT.Moria.Dokumenty.Logistyka;
using InsERT.Moria.Asortymenty;
using InsERT.Moria.Kasa;
using InsERT.Moria.Klienci;
using System.Data.Linq;

namespace lormeVan.Set.Faktury
{
    internal partial class Nexo : IFaktura
    {
        /// <summary>
        /// Returns a Message whose Result is true only when a receipt was saved, or when an already
        /// fulfilled order's realizing document is found. In that case Id holds the document id and
        /// Msg its full signature. On every failure Result is false and Msg explains why.
        /// </summary>
        public Message AddReceipt(Invoice doc)
        {
            // Prefills the reply with the shop's data so that every return path, early ones
            // included, carries the shop id, total, currency, number and customer name back to the
            // caller.
            Message msg = new Message
            {
                Result = false,
                Msg = string.Empty,
                ShopId = doc.InvoiceId,
                ShopTotal = doc.Total,
                ShopCurrency = doc.Currency,
                ShopOrderID = doc.OrderID ?? 0,
                ShopNumer = doc.Numer,
                IsAdditionalType = doc.IsAdditionalType,
                ShopCustomer = doc.Customer.FullName,
                InputPayment = doc.Payment,
                ContentFile = null,
                ContentWZ = null,
                DocumentDate = null,
                IsExist = false,
                Kraj = 0,
                KrajISO = string.Empty,
                NumerWZ = string.Empty,
                PaymentDate = null,
                StackTrace = string.Empty,
                SUId = 0,
                WZId = 0
            };

            // ErrMsg is shared class state, so it is cleared here to keep text from an earlier
            // call out of this call's validation message.
            ErrMsg = string.Empty;
            Magazyn mag = null;



            IDokumentySprzedazy docSpr = null;
            IPodmioty _podmioty = null;
            Podmiot _customer = null;
            IStatusyDokumentow statusy = null;
            int docId = 0;

            // Any exception thrown below, including from the Moria lookups, ends in the catch at
            // the bottom and becomes a failed Message rather than propagating.
            try
            {
                statusy = ((Uchwyt)Conn).PodajObiektTypu<IStatusyDokumentow>();
                docSpr = ((Uchwyt)Conn).PodajObiektTypu<IDokumentySprzedazy>();

                // Additional document types bypass the receipt path completely, so no warehouse or
                // customer check runs for them.
                if (doc.IsAdditionalType > 0)
                {
                    // Type 5 goes to AddWZ, and type 6 as well as any other positive value goes to
                    // AddRW.
                    switch (doc.IsAdditionalType)
                    {
                        case 5:
                            {
                                return AddWZ(doc);
                            }
                        case 6:
                            {
                                return AddRW(doc);
                            }
                        default:
                            {
                                return AddRW(doc);
                            }
                    }
                }

                Konfiguracja konfigurracja;
                // ReceiptType 1 selects the named-receipt configuration and, further down,
                // requires a customer record. Any other value uses the plain receipt
                // configuration.
                if (doc.ReceiptType == 1)
                {
                    konfigurracja = ((Uchwyt)Conn).PodajObiektTypu<IKonfiguracje>().DaneDomyslne.ParagonImienny;
                }
                else
                {
                    konfigurracja = ((Uchwyt)Conn).PodajObiektTypu<IKonfiguracje>().DaneDomyslne.Paragon;
                }

                // Looks the warehouse up by the Invoice's Magazyn id. A null here is reported as a
                // warehouse error near the end rather than raising an exception.
                mag = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.ModelOrganizacyjny.IMagazyny>().Dane.Wszystkie().FirstOrDefault(x => x.Id == doc.Magazyn);

                _podmioty = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Klienci.IPodmioty>();

                // The leading part of the shop number becomes the internal document number. For
                // example "125/A" gives docId 125. If that part is not an integer, TryParse leaves
                // docId at 0 and no number is reserved.
                if (!string.IsNullOrEmpty(doc.Numer))
                {
                    Int32.TryParse(doc.Numer.Split('/')[0], out docId);
                }

                if (mag != null)
                {
                    // Starts with Id 0, so for non-named receipts the check below passes through
                    // the ReceiptType test alone.
                    var _customerMessage = new Message { Id = 0 };
                    if (doc.ReceiptType == 1)
                    {
                        _customerMessage = AddCustomer(doc.Customer);
                    }

                    // A named receipt continues only if AddCustomer returned a positive Id.
                    // Otherwise AddCustomer's message and stack trace are returned.
                    if (_customerMessage.Id > 0 || doc.ReceiptType != 1)
                    {
                        // The receipt is disposed when this block exits, including through the
                        // early returns inside it.
                        using (IDokumentSprzedazy paragon = docSpr.Utworz(konfigurracja))
                        {
                            DokumentZK currentOrder = null;
                            FormaPlatnosci payment = null;


                            // When ErpId is given, the receipt is built from the matching customer
                            // order (ZK). Everything in this block after the order lookup runs
                            // even if no order matches.
                            if (doc.ErpId != null && doc.ErpId > 0)
                            {
                                var _statusyy = ((Uchwyt)Conn).PodajObiektTypu<IStatusyDokumentow>();

                                currentOrder = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IZamowieniaOdKlientow>().Dane.Wszystkie().FirstOrDefault(x => (Int32?)x.Id == doc.ErpId);
                                if (currentOrder != null)
                                {
                                    // The order is considered already fulfilled by the exact
                                    // status name. The loop returns on its first realizing
                                    // document, so that document is reported as the result and no
                                    // new receipt is saved. An order with no realizing documents
                                    // falls through and is filled again.
                                    if (currentOrder.StatusDokumentu.Nazwa == "ZAREALIZOWANE")
                                    {
                                        foreach (var realizacja in currentOrder.DokumentyRealizujace)
                                        {
                                            msg.Result = true;
                                            msg.Id = realizacja.Id;
                                            msg.Msg = realizacja.NumerWewnetrzny.PelnaSygnatura;
                                            msg.DocumentDate = realizacja.DataWystawienia();
                                            return msg;
                                        }
                                    }

                                    if (currentOrder.SposobDostawy != null)
                                    {
                                        paragon.Dane.SposobDostawy = currentOrder.SposobDostawy;

                                    }

                                    // Copies the order's positions and header into the receipt.
                                    // The positions read in the stock check below come from here.
                                    paragon.WypelnijNaPodstawieZK(currentOrder.Pozycje, currentOrder);
                                }

                                //Zmiana nazwy nabywcy
                                if (doc.ReceiptType != 1)
                                    if (!string.IsNullOrEmpty(doc.TAXID))
                                    {
                                        // With no named customer, a non-empty TAXID identifies the
                                        // buyer. The value 2 for the identification mode is passed
                                        // as is.
                                        paragon.Dane.SposobWskazaniaKontrahenta = 2;
                                        paragon.Dane.IdentyfikatorKontrahenta = doc.TAXID;
                                    }

                                if (doc.Oddzial > 0)
                                {
                                    paragon.Dane.MiejsceSprzedazy = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.ModelOrganizacyjny.IMiejscaSprzedazy>().Dane.Wszystkie().FirstOrDefault(x => (Int32?)x.Id == doc.Oddzial);
                                    // The entry place is taken from the organisational unit of the
                                    // sales place just found, so it depends on that lookup
                                    // returning a place.
                                    paragon.Dane.MiejsceWprowadzenia = paragon.Dane.MiejsceSprzedazy.JednostkaOrganizacyjna;
                                }

                                if (!string.IsNullOrEmpty(doc.Message))
                                {
                                    paragon.Dane.Uwagi = doc.Message;
                                }

                                if (doc.Category > 0)
                                {
                                    var kategoria = GetKategoria(doc.Category);
                                    if (kategoria != null)
                                    {
                                        paragon.Dane.KategoriaDokumentu = kategoria;
                                    }
                                }

                                // For SkutekMagazynowy 4, the receipt is issued from stock only if
                                // every non-service position has a stock record in the chosen
                                // warehouse with enough available quantity. One short or missing
                                // record makes the whole receipt a no-issue sale.
                                bool isStock = false;
                                if (doc.SkutekMagazynowy == 4)
                                {
                                    isStock = true;
                                    foreach (var pozycja in paragon.Dane.Pozycje)
                                    {
                                        if (!pozycja.AsortymentAktualny.Rodzaj.CzyUsluga())
                                        {
                                            StanMagazynowy stan = pozycja.AsortymentAktualny.StanyMagazynowe.Where(x => x.Magazyn == mag).FirstOrDefault();
                                            if (stan != null)
                                            {
                                                if (stan.IloscDostepna < pozycja.Ilosc)
                                                    isStock = false;
                                            }
                                            else
                                                isStock = false;
                                        }

                                    }
                                }

                                // Maps SkutekMagazynowy to a document status: 0, 1 and unknown
                                // values mean issued, 2 means deferred execution, 3 means no
                                // issue, 4 depends on the stock check, and 5 means partial
                                // delivery reservation.
                                switch (doc.SkutekMagazynowy)
                                {
                                    case 0:
                                        paragon.Dane.StatusDokumentu = statusy.DaneDomyslne.Sprzedaz_WydanoWykonano;
                                        break;
                                    case 1:

                                        paragon.Dane.StatusDokumentu = statusy.DaneDomyslne.Sprzedaz_WydanoWykonano;
                                        break;
                                    case 2:

                                        paragon.Dane.StatusDokumentu = statusy.DaneDomyslne.Sprzedaz_OdlozoneWykonanie;
                                        break;
                                    case 3:

                                        paragon.Dane.StatusDokumentu = statusy.DaneDomyslne.Sprzedaz_BezWydania;
                                        break;
                                    case 4:
                                        if (isStock)
                                        {

                                            paragon.Dane.StatusDokumentu = statusy.DaneDomyslne.Sprzedaz_WydanoWykonano;
                                        }
                                        else
                                        {

                                            paragon.Dane.StatusDokumentu = statusy.DaneDomyslne.Sprzedaz_BezWydania;
                                        }
                                        break;
                                    case 5:

                                        paragon.Dane.StatusDokumentu = statusy.DaneDomyslne.Sprzedaz_CzesciowaRezerwacjaDostawy;
                                        break;
                                    default:

                                        paragon.Dane.StatusDokumentu = statusy.DaneDomyslne.Sprzedaz_WydanoWykonano;
                                        break;
                                }
                            }

                            // Builds the receipt from the shop lines whenever no order was found,
                            // which also covers an ErpId that matched nothing. In that case header
                            // fields such as category and sales place are set a second time.
                            if (currentOrder == null)
                            {
                                if (doc.Category > 0)
                                {
                                    var kategoria = GetKategoria(doc.Category);
                                    if (kategoria != null)
                                    {
                                        paragon.Dane.KategoriaDokumentu = kategoria;
                                    }
                                }

                                // A price level is applied only when one exists with PriceId.
                                // Otherwise the configuration's default stays in place.
                                if (doc.PriceId > 0)
                                {
                                    var cenaPozycji = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.CennikiICeny.IPoziomyCen>().Dane.Wszystkie();
                                    if (cenaPozycji != null)
                                    {
                                        PoziomCen poziomCenyDok = cenaPozycji.Where(x => x.Id == doc.PriceId).FirstOrDefault();
                                        if (poziomCenyDok != null)
                                        {
                                            paragon.Dane.PoziomCen = poziomCenyDok;
                                        }
                                    }
                                }

                                paragon.Dane.Magazyn = mag;
                                // The number is both set and reserved, so the receipt keeps the
                                // shop's numeric prefix instead of receiving the next free number.
                                if (docId > 0)
                                {
                                     paragon.Dane.NumerWewnetrzny.Numer = docId;
                                    paragon.ZarezerwujNumer(docId);
                                }
                                paragon.Dane.Waluta = getWaluta(doc.Currency);
                                // Unlike the order path, remarks are assigned even when the shop
                                // message is empty.
                                paragon.Dane.Uwagi = doc.Message;


                                if (doc.Oddzial > 0)
                                {
                                    paragon.Dane.MiejsceSprzedazy = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.ModelOrganizacyjny.IMiejscaSprzedazy>().Dane.Wszystkie().FirstOrDefault(x => (Int32?)x.Id == doc.Oddzial);
                                    paragon.Dane.MiejsceWprowadzenia = paragon.Dane.MiejsceSprzedazy.JednostkaOrganizacyjna;
                                }

                                if (doc.ReceiptType == 1)
                                {
                                    // The named customer is fetched again by the Id that
                                    // AddCustomer returned, so the receipt points at the stored
                                    // entity.
                                    _customer = _podmioty.Dane.Wszystkie().FirstOrDefault(x => x.Id == _customerMessage.Id);
                                    paragon.Dane.Podmiot = _customer;
                                }
                                else if (doc.ReceiptType != 1)
                                {
                                    if (!string.IsNullOrEmpty(doc.TAXID))
                                    {
                                        paragon.Dane.SposobWskazaniaKontrahenta = 2;
                                        paragon.Dane.IdentyfikatorKontrahenta = doc.TAXID;
                                    }
                                }

                                // Positions are recalculated from gross prices. This is set before
                                // the lines are added, so both the gross and net price branches
                                // below are recalculated in this mode.
                                paragon.Dane.OperacjePrzeliczaniaPozycji = OperacjePrzeliczaniaPozycji.Brutto_ID;

                                IAsortymenty produkty = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Asortymenty.IAsortymenty>();


                                decimal totalnetto = 0;
                                // Starts as true and is cleared by any stocked line that is short
                                // or has no record in the warehouse. It is only read when
                                // SkutekMagazynowy is 4.
                                bool isStock = true;
                                foreach (var item_id in doc.Lines)
                                {
                                    var _product = new Message();

                                    // A line with neither EAN nor SKU cannot be matched to a
                                    // product, so the whole receipt is rejected. The partly filled
                                    // receipt is disposed without being saved.
                                    if (string.IsNullOrEmpty(item_id.EAN) && string.IsNullOrEmpty(item_id.SKU))
                                    {
                                        msg.Result = false;
                                        msg.Id = 0;
                                        msg.Msg = $"Brak towarów o nazwie {item_id.Name} w magazynie.";
                                        return msg;
                                    }

                                    // AddProduct resolves or creates the product. A non-positive
                                    // Id aborts the receipt with AddProduct's message.
                                    _product = AddProduct(item_id, doc.BlockDocumentsiIfProductNotExist);

                                    if (_product.Id > 0)
                                    {
                                        Asortyment cp = produkty.Dane.Wszystkie().FirstOrDefault(x => x.Id == _product.Id);

                                        if (doc.SkutekMagazynowy == 4)
                                        {
                                            if (!cp.Rodzaj.CzyUsluga())
                                            {
                                                StanMagazynowy stan = cp.StanyMagazynowe.Where(x => x.Magazyn == mag).FirstOrDefault();
                                                if (stan != null)
                                                {
                                                    if (stan.IloscDostepna < item_id.Qty)
                                                        isStock = false;
                                                }
                                                else
                                                    isStock = false;
                                            }
                                        }

                                        // Adds the line in the product's sales unit, with the shop
                                        // quantity.
                                        PozycjaDokumentu item = paragon.Pozycje.Dodaj(cp, item_id.Qty, cp.JednostkaSprzedazy);

                                        // The same price is written before and after discount, so
                                        // no discount appears on the line. Prices are written as
                                        // gross or net depending on CenyNetto.
                                        if (!doc.CenyNetto)
                                        {
                                            item.Cena.BruttoPrzedRabatem = item_id.Gross;
                                            item.Cena.BruttoPoRabacie = item_id.Gross;


                                            totalnetto += item_id.Qty * item_id.Gross;
                                        }
                                        else
                                        {
                                            item.Cena.NettoPrzedRabatem = item_id.Net;
                                            item.Cena.NettoPoRabacie = item_id.Net;

                                            totalnetto += Math.Round(item_id.Qty * (item_id.Net * (1 + item_id.VAT / 100)), 2);
                                        }

                                    }
                                    else
                                    {
                                        msg.Result = false;
                                        msg.Msg = _product.Msg;
                                        msg.StackTrace = string.Empty;

                                        return msg;
                                    }
                                }

                                // Status is chosen after the loop because case 4 needs the stock
                                // result collected across all lines. The mapping is the same as in
                                // the order path.
                                switch (doc.SkutekMagazynowy)
                                {
                                    case 0:

                                        paragon.Dane.StatusDokumentu = statusy.DaneDomyslne.Sprzedaz_WydanoWykonano;
                                        break;
                                    case 1:

                                        paragon.Dane.StatusDokumentu = statusy.DaneDomyslne.Sprzedaz_WydanoWykonano;
                                        break;
                                    case 2:

                                        paragon.Dane.StatusDokumentu = statusy.DaneDomyslne.Sprzedaz_OdlozoneWykonanie;
                                        break;
                                    case 3:

                                        paragon.Dane.StatusDokumentu = statusy.DaneDomyslne.Sprzedaz_BezWydania;
                                        break;
                                    case 4:
                                        if (isStock)
                                        {

                                            paragon.Dane.StatusDokumentu = statusy.DaneDomyslne.Sprzedaz_WydanoWykonano;
                                        }
                                        else
                                        {

                                            paragon.Dane.StatusDokumentu = statusy.DaneDomyslne.Sprzedaz_BezWydania;
                                        }
                                        break;
                                    case 5:

                                        paragon.Dane.StatusDokumentu = statusy.DaneDomyslne.Sprzedaz_CzesciowaRezerwacjaDostawy;
                                        break;
                                    default:

                                        paragon.Dane.StatusDokumentu = statusy.DaneDomyslne.Sprzedaz_WydanoWykonano;
                                        break;
                                }


                                // Recalculates the document totals after the lines and the status
                                // are in place and before the payment is attached.
                                paragon.Przelicz();

                                IFormyPlatnosci _paymentDane = ((Uchwyt)Conn).PodajObiektTypu<IFormyPlatnosci>();
                                // Payment form fallback order: the explicit PaymentId, then a form
                                // whose name equals the shop's payment text, then DefaultPayment.
                                // The first match wins.
                                if (doc.PaymentId > 0)
                                {
                                    payment = _paymentDane.Dane.Wszystkie().FirstOrDefault(x => x.Id == doc.PaymentId);
                                }


                                if (payment == null)
                                {
                                    payment = _paymentDane.Dane.Wszystkie().FirstOrDefault(x => x.Nazwa == doc.Payment);
                                }

                                if (payment == null)
                                {
                                    payment = _paymentDane.Dane.Wszystkie().FirstOrDefault(x => x.Id == doc.DefaultPayment);
                                }

                            }


                            // Saving needs either a resolved payment form or a linked order. If
                            // neither is present, the reply names the shop's payment text instead.
                            if (payment != null || currentOrder != null)
                            {
                                // Shop payment data is attached only to receipts built from shop
                                // lines. Order-based receipts keep what WypelnijNaPodstawieZK
                                // copied.
                                if (currentOrder == null)
                                    PaymentFromShop(currentOrder, paragon, doc, payment);

                                if (!paragon.Zapisz())
                                {
                                    msg.Result = false;

                                    ErrMsg = string.Empty;

                                    // Collects the business object's validation messages. Each
                                    // line gives the severity and content, plus the offending
                                    // parameter value when a symbol is present.
                                    lormeVan.Set.Zamowienia.Rozszerzenia.BladInfo[] bladInfo =
                                      lormeVan.Set.Zamowienia.Rozszerzenia.PodajBledy((Uchwyt)Conn, paragon).ToArray();
                                    for (int i = 0; i < bladInfo.Length; i++)
                                    {
                                        var add = bladInfo[i];
                                        if (!string.IsNullOrEmpty(add.Symbol))
                                        {
                                            ErrMsg += string.Format("Ostrzeżenie: {0}, \r\n szczegóły:{1}. \r\nWartość parametru przekazanego do metody:{2}\r\n", add.Waznosc.ToString(), add.Tresc, add.Symbol);
                                        }
                                        else
                                        {
                                            ErrMsg += string.Format("Ostrzeżenie: {0}, \r\n szczegóły:{1}. \r\n\r\n", add.Waznosc.ToString(), add.Tresc);
                                        }
                                    }

                                    // Falls back to a bare "Validation error" when the error list
                                    // yielded no text.
                                    if (ErrMsg == string.Empty)
                                    {
                                        msg.Msg = "Validation error";
                                    }
                                    else
                                    {
                                        msg.Msg = "Validation error: \r\n" + ErrMsg;
                                    }
                                }
                                else
                                {
                                    // On success the reply carries the stored receipt's id and its
                                    // full internal signature.
                                    msg.Result = true;
                                    msg.Id = paragon.Dane.Id;
                                    msg.Msg = paragon.Dane.NumerWewnetrzny.PelnaSygnatura;
                                }
                            }
                            else
                            {
                                msg.Result = false;
                                msg.Msg = string.Format("Para metoda: {0}", doc.Payment);
                            }

                        }
                    }
                    else
                    {
                        msg.Result = false;
                        msg.Msg = _customerMessage.Msg;
                        msg.StackTrace = _customerMessage.StackTrace;
                    }
                }
                else
                {
                    // Reached when the warehouse id matched no warehouse, before any customer or
                    // document is created.
                    msg.Result = false;
                    msg.Msg = "Błąd magazynu - nieprawidłowe spersonalizowanie dokumentu (magazyn).";
                    msg.StackTrace = string.Empty;
                }

            }
            catch (Exception ex)
            {
                // The exception text and stack trace are returned to the caller, and nothing is
                // rethrown.
                msg.Result = false;
                msg.Msg = ex.Message;
                msg.StackTrace = ex.StackTrace;
            }
            return msg;
        }
    }
}
