/*
 * Builds stock documents in an InsERT Moria database from drop-shipping order lines and reports
 * each outcome as a Message. All of this works through the Uchwyt handle held in Conn. AddPZ
 * groups the lines and has AddPrzyjecie create one external receipt per group. It then has DodajMM
 * move the goods into the ordering warehouse with one-step inter-warehouse transfers, and deletes
 * the saved receipts again if anything fails. B2BPZ instead writes each group as a JSON Document
 * to a temporary file, runs an external program against the destination connection and reads its
 * Message back from the same file, and on success records a matching purchase document locally
 * through AddPurchaseInvoice. Conn must hold a logged-in Uchwyt before the document-building
 * methods run, because each of them casts it on first use.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;

namespace lormeVan.Set.PZ
{
    class Nexo : IPZ
    {
        private Zamowienia.ConnectionInfo sourceConnectionInfo;
        /// <summary>
        /// Connection details of the destination database. B2BPZ passes them to the external
        /// program on its command line, and AddInvoice opens its own handle with them through
        /// SetConnection.
        /// </summary>
        private Zamowienia.ConnectionInfo destinationConnectionInfo;
        /// <summary>
        /// Set only by SetConnection when connecting or operator login fails. The document-building
        /// methods report their errors through Message instead.
        /// </summary>
        private string errMsg;
        /// <summary>
        /// Held as object but cast to InsERT.Moria.Sfera.Uchwyt at every use. If it holds any other
        /// type, those casts throw, and the calling methods' catch blocks turn that into a failed
        /// Message. If it is null, the first member call throws the same way.
        /// </summary>
        private object conn;
        private object trans;
        private Connection.Wejcie dane;

        public Zamowienia.ConnectionInfo SourceConnectionInfo { get => sourceConnectionInfo; set => sourceConnectionInfo = value; }
        public Zamowienia.ConnectionInfo DestinationConnectionInfo { get => destinationConnectionInfo; set => destinationConnectionInfo = value; }
        public string ErrMsg { get => errMsg; set => errMsg = value; }
        public object Conn { get => conn; set => conn = value; }
        public object Trans { get => trans; set => trans = value; }
        public Connection.Wejcie Dane { get => dane; set => dane = value; }

        /// <summary>
        /// Maps a currency symbol to the database's Waluta record. Only PLN, EUR, USD and GBP are
        /// looked up, ignoring case; null or any other symbol yields the default PLN. A listed
        /// symbol with no matching record yields null. Any exception during the lookup falls back
        /// to PLN from a freshly obtained IWaluty service, so an exception leaves this method only
        /// if that second call fails as well.
        /// </summary>
        private InsERT.Moria.ModelDanych.Waluta getWaluta(string waluta)
        {
            string[] mojeWaluty = { "PLN", "EUR", "USD", "GBP" };
            InsERT.Moria.Waluty.IWaluty wlt = null;
            InsERT.Moria.ModelDanych.Waluta walutaSygnatura = null;

            try
            {
                wlt = ((InsERT.Moria.Sfera.Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Waluty.IWaluty>();

                // The check ignores case, and the lookup below compares against the upper-case
                // symbol, so "eur" and "EUR" are both looked up.
                if (mojeWaluty.Contains(waluta, StringComparer.OrdinalIgnoreCase))
                {
                    // Compares against the upper-cased input, so "usd" matches a record whose
                    // Symbol is "USD".
                    walutaSygnatura = wlt.Dane.Wszystkie().Where(p => p.Symbol == waluta.ToUpper()).FirstOrDefault();
                }
                else
                {
                    // An unlisted symbol, for example "CHF", is never searched for; the document
                    // simply gets PLN.
                    walutaSygnatura = wlt.DaneDomyslne.PLN;
                }
            }
            catch
            {
                // The service is requested again because the failure may have come from the first
                // request, before wlt was assigned.
                wlt = ((InsERT.Moria.Sfera.Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Waluty.IWaluty>();
                walutaSygnatura = wlt.DaneDomyslne.PLN;
            }
            finally
            {
                // Drops only the local reference; the Waluta record being returned is unaffected.
                wlt = null;
            }
            return walutaSygnatura;
        }

        /// <summary>
        /// Creates and saves one external receipt (DocumentType 3) that holds every given line,
        /// booked into warehouse magazyn. The partner is found by distributorID or by taxID, and
        /// numerWewnetrzny becomes the receipt's external number. Returns a Message carrying the
        /// saved document's Id and full signature. On failure Result is false and Msg holds the
        /// save errors, a missing-assortment text, or the exception text.
        /// </summary>
        private Message AddPrzyjecie(List<Zamowienia.DropShippingOrder> lines, string numer, long shopId, string numerWewnetrzny, string taxID, int distributorID, int magazyn, bool isNetto, int cennikId, int skutekMagazynowy, string waluta)
        {
            // Starts out as success; every path below either overwrites these values or returns a
            // different Message.
            Message result = new Message() { Result = true, Msg = "" };
            InsERT.Moria.ModelDanych.Konfiguracja cnfg;
            InsERT.Moria.ModelDanych.Magazyn mgz = null;
            InsERT.Moria.Dokumenty.Logistyka.IPrzyjeciaZewnetrzne przyjeciaZewn = null;
            InsERT.Moria.Klienci.IPodmioty kl = null;
            InsERT.Moria.ModelDanych.Podmiot pdm = null;
            InsERT.Moria.Dokumenty.Logistyka.IStatusyDokumentow sd = null;

            try
            {
                sd = ((InsERT.Moria.Sfera.Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IStatusyDokumentow>();
                przyjeciaZewn = ((InsERT.Moria.Sfera.Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IPrzyjeciaZewnetrzne>();
                // Default configuration for external receipts, which Utworz uses below to create
                // the new document.
                cnfg = ((InsERT.Moria.Sfera.Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IKonfiguracje>().DaneDomyslne.PrzyjecieZewnetrzne;
                // A warehouse Id with no match leaves mgz null, and that null is assigned to the
                // document as is.
                mgz = ((InsERT.Moria.Sfera.Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.ModelOrganizacyjny.IMagazyny>().Dane.Wszystkie().Where(p => p.Id == magazyn).FirstOrDefault();
                kl = ((InsERT.Moria.Sfera.Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Klienci.IPodmioty>();

                // The partner is searched by Id first. Ids of zero or below skip straight to the
                // tax-number search; for example, distributorID 0 looks only at NIP and NIPUE.
                if (distributorID > 0)
                {
                    pdm = kl.Dane.WszystkieFirmy().Where(p => p.Id == distributorID).FirstOrDefault();
                }

                if (pdm == null)
                {
                    // Also runs when a positive Id found no company. The same taxID is compared
                    // with both the domestic NIP and the EU NIPUE; if both miss, pdm stays null
                    // and the receipt is built without a partner.
                    pdm = kl.Dane.WszystkieFirmy().Where(p => p.NIP == taxID || p.NIPUE == taxID).FirstOrDefault();
                }

                // The using block disposes the document on every exit, including the early returns
                // inside the line loop, so an unsaved receipt is dropped without being written.
                using (var pz = przyjeciaZewn.Utworz(cnfg))
                {
                    pz.Dane.NumerZewnetrzny = numerWewnetrzny;
                    pz.Dane.Magazyn = mgz;
                    pz.Dane.Waluta = this.getWaluta(waluta);
                    // The remarks list the order number of every line, repeated once per line. For
                    // example, two lines of order A and one of order B give "Pozycje zamówienia:
                    // A, A, B".
                    pz.Dane.Uwagi = $"Pozycje zamówienia: {string.Join(", ", lines.Select(p => p.OrderNumber))}";

                    // A price level is set only when cennikId is positive and such a level exists;
                    // otherwise the document keeps whatever Utworz gave it from the configuration.
                    if (cennikId > 0)
                    {
                        var poziomyCen = ((InsERT.Moria.Sfera.Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.CennikiICeny.IPoziomyCen>().Dane.Wszystkie();

                        if (poziomyCen != null)
                        {
                            InsERT.Moria.ModelDanych.PoziomCen cennik = poziomyCen.Where(p => p.Id == cennikId).FirstOrDefault();

                            if (cennik != null)
                            {
                                pz.Dane.PoziomCen = cennik;
                            }
                        }
                    }

                    pz.Dane.Podmiot = pdm;

                    // Decides whether the prices set on the lines below are read as net or as
                    // gross when the document is recalculated.
                    if (isNetto)
                    {
                        pz.Dane.OperacjePrzeliczaniaPozycji = InsERT.Moria.ModelDanych.OperacjePrzeliczaniaPozycji.Netto_ID;
                    }
                    else
                    {
                        pz.Dane.OperacjePrzeliczaniaPozycji = InsERT.Moria.ModelDanych.OperacjePrzeliczaniaPozycji.Brutto_ID;
                    }

                    // 1 books the goods as received and 2 books them as deferred. Any other value,
                    // including 0, behaves like 1.
                    switch (skutekMagazynowy)
                    {
                        case 1:
                            pz.Dane.StatusDokumentu = sd.DaneDomyslne.Przychod_PrzyjetyTowar;
                            break;
                        case 2:
                            pz.Dane.StatusDokumentu = sd.DaneDomyslne.Przychod_Odlozony;
                            break;
                        default:
                            pz.Dane.StatusDokumentu = sd.DaneDomyslne.Przychod_PrzyjetyTowar;
                            break;
                    }

                    var asorty = ((InsERT.Moria.Sfera.Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Asortymenty.IAsortymenty>();

                    // A line whose SKU matches no assortment, or which cannot be added, ends the
                    // method at once with a failure, and no receipt is saved for the group.
                    foreach (var line in lines)
                    {
                        InsERT.Moria.ModelDanych.PozycjaDokumentu linia = null;
                        // SKU must equal the assortment Id written as text. For example, Id 1234
                        // matches SKU "1234" but not "01234".
                        InsERT.Moria.ModelDanych.Asortyment asort = asorty.Dane.Wszystkie().Where(p => p.Id.ToString() == line.SKU).FirstOrDefault();
                        if (asort != null)
                        {
                            // The quantity is taken in the assortment's sales unit.
                            linia = pz.Pozycje.Dodaj(asort, line.Qty, asort.JednostkaSprzedazy);

                            if (linia != null)
                            {
                                // The price before and after discount are both set to the purchase
                                // price, so every line carries no discount.
                                if (!isNetto)
                                {
                                    linia.Cena.BruttoPrzedRabatem = line.PurchasePrice;
                                    linia.Cena.BruttoPoRabacie = line.PurchasePrice;
                                }
                                else
                                {
                                    linia.Cena.NettoPrzedRabatem = line.PurchasePrice;
                                    linia.Cena.NettoPoRabacie = line.PurchasePrice;
                                }
                            }
                            else
                            {
                                // These early failures carry no DocumentType or ShopId, unlike the
                                // save results further down.
                                return new Message() { Result = false, Id = 0, Msg = "Błąd dodawania pozycji do PZ", StackTrace = string.Empty };
                            }
                        }
                        else
                        {
                            return new Message() { Result = false, Id = 0, Msg = $"Błąd dodawania pozycji do PZ. Nie znaleziono asortymentu/usługi {line.SKU} w bazie docelowej.", StackTrace = string.Empty };
                        }
                    }

                    // Recomputes the document's values from the prices set above before it is
                    // saved.
                    pz.Przelicz();

                    // When saving fails, each error reported by the Rozszerzenia helper is
                    // appended as " | severity | text", followed by its symbol when it has one.
                    if (!pz.Zapisz())
                    {
                        string errors = string.Empty;
                        result.Result = false;
                        foreach (var err in Zamowienia.Rozszerzenia.PodajBledy(((InsERT.Moria.Sfera.Uchwyt)Conn), pz))
                        {
                            if (!string.IsNullOrEmpty(err.Symbol))
                            {
                                errors += $" | {err.Waznosc} | {err.Tresc} {err.Symbol}";
                            }
                            else
                            {
                                errors += $" | {err.Waznosc} | {err.Tresc}";
                            }
                        }

                        if (errors == string.Empty)
                        {
                            result.Msg = "Nie udało się zapisać dokumentu przyjęcia zewnętrznego.";
                        }
                        else
                        {
                            result.Msg = $"Nie udało się zapisać dokumentu przyjęcia zewnętrznego. Szczegóły: {errors}";
                        }

                        result.DocumentType = 3;
                    }
                    else
                    {
                        // On success Msg carries the document's full signature instead of an error
                        // text, and ShopId records which shop the receipt belongs to.
                        result.Result = true;
                        result.Id = pz.Dane.Id;
                        result.Msg = pz.Dane.NumerWewnetrzny.PelnaSygnatura;
                        result.DocumentType = 3;
                        result.ShopId = shopId;
                    }
                }
            }
            catch (Exception exc)
            {
                // Any exception is reported here with its stack trace kept, including one from
                // casting Conn or from getWaluta's fallback.
                result.Result = false;
                result.Msg = $"Nie udało się zapisać dokumentu przyjęcia zewnętrznego. Szczegóły: {exc.Message}";
                result.StackTrace = exc.StackTrace;
                result.DocumentType = 3;
            }


            return result;
        }

        /// <summary>
        /// Creates goods receipts for the lines, then one transfer per warehouse into the ordering
        /// warehouse. With one2one, there is one receipt per order number. Otherwise there is one
        /// receipt per distributor, warehouse, currency and document settings, whatever the order. If any receipt or
        /// the transfer fails, every receipt that was saved (Id &gt; 0) is deleted again.
        /// Exceptions end up as one extra failed Message.
        /// </summary>
        public List<Message> AddPZ(List<Zamowienia.DropShippingOrder> lines, bool one2one)
        {
            List<Message> result = new List<Message>();
            InsERT.Moria.Dokumenty.Logistyka.IPrzyjeciaZewnetrzne przyjeciaZewn = null;
            InsERT.Moria.ModelDanych.Konfiguracja cnfg;

            try
            {
                // Needed only for the rollback below, which looks up saved receipts by Id and
                // deletes them.
                przyjeciaZewn = ((InsERT.Moria.Sfera.Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IPrzyjeciaZewnetrzne>();
                cnfg = ((InsERT.Moria.Sfera.Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IKonfiguracje>().DaneDomyslne.PrzyjecieZewnetrzne;

                // In one2one mode each distinct order gets its own receipt and exactly one Message
                // per group, even when other fields are the same. Without it, one receipt can
                // cover several orders and shops.
                if (one2one)
                {
                    // The filter below uses every field of the group key, so each key selects
                    // only its own lines.
                    foreach (var k in lines.GroupBy(p => new
                    {
                        p.OrderNumber,
                        p.ShopId,
                        p.Distributor,
                        p.DistributoraTaxID,
                        p.DistributorId,
                        p.Warehouse,
                        p.SkutekMagazynowy,
                        p.Cennik,
                        p.CenyNetto,
                        p.Waluta
                    }).Select(g => g.Key).ToList())
                    {
                        // Takes the lines that match every field of this key.
                        List<Zamowienia.DropShippingOrder> _lins = lines.Where(p => p.OrderNumber == k.OrderNumber && p.ShopId == k.ShopId && p.Distributor == k.Distributor && p.DistributoraTaxID == k.DistributoraTaxID && p.DistributorId == k.DistributorId && p.Warehouse == k.Warehouse && p.SkutekMagazynowy == k.SkutekMagazynowy && p.Cennik == k.Cennik && p.CenyNetto == k.CenyNetto && p.Waluta == k.Waluta).ToList();
                        var _line = _lins.FirstOrDefault();
                        // The external number is the order number and the distributor joined by a
                        // slash; for example, order "Z1" from distributor "D" gives "Z1/D".
                        Message addpz = AddPrzyjecie(_lins, k.OrderNumber, k.ShopId, $"{k.OrderNumber}/{k.Distributor}", k.DistributoraTaxID, k.DistributorId, k.Warehouse, k.CenyNetto, k.Cennik, k.SkutekMagazynowy, k.Waluta);

                        result.Add(addpz);
                    }
                }
                else
                {
                    // The same grouping without OrderNumber and ShopId in the key, so lines of
                    // several orders and shops can share one receipt.
                    foreach (var k in lines.GroupBy(p => new
                    {
                        p.Distributor,
                        p.DistributoraTaxID,
                        p.DistributorId,
                        p.Warehouse,
                        p.SkutekMagazynowy,
                        p.Cennik,
                        p.CenyNetto,
                        p.Waluta
                    }).Select(g => g.Key).ToList())
                    {
                        // The filter repeats every field of the key, so it selects exactly this
                        // group's lines.
                        List<Zamowienia.DropShippingOrder> _lins = lines.Where(p => p.Distributor == k.Distributor && p.DistributoraTaxID == k.DistributoraTaxID && p.DistributorId == k.DistributorId && p.Warehouse == k.Warehouse && p.SkutekMagazynowy == k.SkutekMagazynowy && p.Cennik == k.Cennik && p.CenyNetto == k.CenyNetto && p.Waluta == k.Waluta).ToList();
                        // The group's first line stands for the whole group in the receipt's order
                        // number, shop Id and external number. For example, lines of orders A then
                        // B from distributor D give "A/D".
                        var _line = _lins.FirstOrDefault();
                        Message pzDodaj = AddPrzyjecie(_lins, _line.OrderNumber, _line.ShopId, $"{_line.OrderNumber}/{k.Distributor}", k.DistributoraTaxID, k.DistributorId, k.Warehouse, k.CenyNetto, k.Cennik, k.SkutekMagazynowy, k.Waluta);
                        // Adds one Message per line, each a copy of the receipt's result with that
                        // line's own ShopId, so every shop sees the shared receipt. Because these
                        // copies share one Id, the rollback groups by Id before deleting.
                        List<Message> pzs = _lins.Select(p => new Message() { DocumentType = pzDodaj.DocumentType, Id = pzDodaj.Id, Msg = pzDodaj.Msg, Result = pzDodaj.Result, ShopId = p.ShopId, StackTrace = pzDodaj.StackTrace }).ToList();
                        result.AddRange(pzs);
                    }
                }

                // Transfers are created only when no receipt result failed. DodajMM receives all
                // the lines, not the lines of a single group.
                if (result.Where(p => !p.Result).Count() == 0)
                {
                    Message mmDodaj = DodajMM(lines);
                    if (mmDodaj.Result)
                    {
                        // The transfer result is reported the same way as the receipts: one copy
                        // per input line, each with that line's ShopId.
                        var newPz = lines.Select(p => new Message() { DocumentType = mmDodaj.DocumentType, Id = mmDodaj.Id, Msg = mmDodaj.Msg, Result = mmDodaj.Result, ShopId = p.ShopId, StackTrace = mmDodaj.StackTrace }).ToList();
                        result.AddRange(newPz);
                    }
                    else
                    {
                        // The transfers could not be completed, so each distinct receipt Id above
                        // zero is deleted again. Entries with Id 0 are skipped.
                        foreach (var removePZ in result.Where(p => p.Id > 0).GroupBy(p => p.Id).Select(g => g.First()))
                        {
                            // Each receipt is looked up again by its Id and then deleted through
                            // the receipts service.
                            var pz = przyjeciaZewn.Dane.Wszystkie().Where(p => p.Id == removePZ.Id).FirstOrDefault();
                            przyjeciaZewn.Znajdz(pz).Usun();
                        }
                    }
                }
                else
                {
                    // At least one receipt failed, so the receipts that did save are deleted and
                    // no partial set of documents is left behind.
                    foreach (var removePZ in result.Where(p => p.Id > 0).GroupBy(p => p.Id).Select(g => g.First()))
                    {
                        var pz = przyjeciaZewn.Dane.Wszystkie().Where(p => p.Id == removePZ.Id).FirstOrDefault();
                        przyjeciaZewn.Znajdz(pz).Usun();
                    }
                }
            }
            catch (Exception exc)
            {
                // The messages already collected stay in the list, and this failure is appended
                // after them.
                result.Add(new Message()
                {
                    Id = 0,
                    Result = false,
                    Msg = exc.Message,
                    StackTrace = exc.StackTrace
                });
            }

            return result;
        }

        /// <summary>
        /// Creates one one-step inter-warehouse transfer (DocumentType 4) for each distinct source
        /// warehouse among the lines. Each transfer moves that warehouse's lines into the ordering
        /// warehouse of the first line. Transfers are saved one after another; if one fails, those
        /// saved before it are deleted and the loop stops. On success the Message holds the Id and
        /// signature of the last transfer saved.
        /// </summary>
        private Message DodajMM(List<Zamowienia.DropShippingOrder> lines)
        {
            Message result = new Message() { Result = true, Msg = "" };
            InsERT.Moria.Asortymenty.IAsortymenty asorty = null;
            InsERT.Moria.ModelDanych.Asortyment asort = null;
            try
            {
                // Every line is taken to share the first line's OrderWarehouse. An empty list
                // makes FirstOrDefault return null, so this line throws and the call ends in the
                // catch as a failure.
                var magazynGlowny = lines.FirstOrDefault().OrderWarehouse;
                asorty = ((InsERT.Moria.Sfera.Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Asortymenty.IAsortymenty>();
                var glowny = ((InsERT.Moria.Sfera.Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.ModelOrganizacyjny.IMagazyny>().Dane.Wszystkie().Where(p => p.Id == magazynGlowny).FirstOrDefault();
                // Ids of the transfers saved in this call, kept so that a later failure can delete
                // them.
                List<int> zapisaneMM = new List<int>();


                // Distinct source warehouses in order of first appearance. For example, lines from
                // warehouses 2, 5, 2 produce two transfers: from 2 first, then from 5.
                foreach (var _magMM in lines.GroupBy(p => p.Warehouse).Select(g => g.Key).ToList())
                {
                    var mm = ((InsERT.Moria.Sfera.Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.ModelOrganizacyjny.IMagazyny>().Dane.Wszystkie().Where(p => p.Id == _magMM).FirstOrDefault();
                    InsERT.Moria.ModelDanych.Konfiguracja cnfg = ((InsERT.Moria.Sfera.Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IKonfiguracje>().DaneDomyslne.PrzyjecieMiedzymagazynowe;

                    using (var przyjecie = ((InsERT.Moria.Sfera.Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IPrzyjeciaMiedzymagazynowe>().Utworz(
                    cnfg))
                    {
                        // Turns the document into a one-step move. The next line sets the issuing
                        // side (DokumentMMW) to the source warehouse, and Dane.Magazyn is the
                        // receiving ordering warehouse.
                        przyjecie.UtworzJakoPrzesuniecieJednokrokowe();
                        przyjecie.Dane.DokumentMMW.Magazyn = mm;
                        przyjecie.Dane.Magazyn = glowny;
                        // The remarks list the order numbers of all lines, including lines that
                        // belong to other source warehouses.
                        przyjecie.Dane.Uwagi = $"Pozycje zamówienia: {string.Join(", ", lines.Select(p => p.OrderNumber))}";
                        foreach (var lmm in lines.Where(p => p.Warehouse == _magMM))
                        {
                            // An SKU with no matching assortment leaves asort null. The next line
                            // then throws and the call ends in the catch.
                            asort = asorty.Dane.Wszystkie().Where(p => p.Id.ToString() == lmm.SKU).FirstOrDefault();

                            var line = przyjecie.Pozycje.Dodaj(asort, lmm.Qty, asort.JednostkaSprzedazy);
                            // A positive purchase price becomes the net price before discount.
                            // Zero or a negative price falls back to the line's record price,
                            // CenaEwidencyjna, converted to decimal.
                            if (lmm.PurchasePrice > 0)
                            {
                                line.Cena.NettoPrzedRabatem = lmm.PurchasePrice;
                            }
                            else
                            {
                                line.Cena.NettoPrzedRabatem = (decimal)line.CenaEwidencyjna;
                            }
                        }

                        // A failed save collects the reported errors after a text that names the
                        // receiving warehouse's symbol.
                        if (!przyjecie.Zapisz())
                        {
                            result.Result = false;
                            string errors = $"Nie udało się zapisać dokumentu przesunięcia miedzymagazynowego do magazynu {glowny.Symbol}.";
                            foreach (var err in Zamowienia.Rozszerzenia.PodajBledy(((InsERT.Moria.Sfera.Uchwyt)Conn), przyjecie))
                            {
                                if (!string.IsNullOrEmpty(err.Symbol))
                                {
                                    errors += $" | {err.Waznosc} | {err.Tresc} {err.Symbol}";
                                }
                                else
                                {
                                    errors += $" | {err.Waznosc} | {err.Tresc}";
                                }
                            }

                            if (errors == string.Empty)
                            {
                                errors = $"Nie udało się zapisać dokumentu przesunięcia miedzymagazynowego do magazynu {glowny.Symbol}.";
                            }
                            result.Msg = errors;
                            result.DocumentType = 4;

                            // Transfers already saved for other warehouses are deleted again, and
                            // no further warehouse is processed.
                            var mmy = ((InsERT.Moria.Sfera.Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IPrzyjeciaMiedzymagazynowe>();
                            // Deletes every transfer saved earlier in this call, looking each one
                            // up again by Id.
                            foreach (var idMM in zapisaneMM)
                            {
                                var dokMM = mmy.Dane.Wszystkie().Where(p => p.Id == idMM).FirstOrDefault();
                                mmy.Znajdz(dokMM).Usun();
                            }
                            // No further source warehouses are processed; the result already
                            // carries Result false.
                            break;
                        }
                        else
                        {
                            // Each success overwrites the result, so after the loop it holds the
                            // last transfer's Id and signature.
                            result.Result = true;
                            result.Id = przyjecie.Dane.Id;
                            zapisaneMM.Add(przyjecie.Dane.Id);
                            result.Msg = przyjecie.Dane.NumerWewnetrzny.PelnaSygnatura;
                            result.DocumentType = 4;
                        }
                    }
                }

            }
            catch (Exception exc)
            {
                // Any exception, such as an unknown SKU, becomes a failed Message with
                // DocumentType 4 and the stack trace kept.
                result.Result = false;
                result.Msg = $"Nie udało się zapisać dokumentu przyjęcia zewnętrznego. Szczegóły: {exc.Message}";
                result.StackTrace = exc.StackTrace;
                result.DocumentType = 4;
            }
            finally
            {
                asorty = null;
                asort = null;
            }
            return result;
        }

        /// <summary>
        /// Builds and saves one sales VAT invoice (DocumentType 5) from the lines. It uses the same
        /// partner, currency, price-level and line-price rules as AddPrzyjecie, but sales statuses
        /// instead of receipt statuses. The document statuses and the invoice service come from a
        /// separate handle opened to the destination through SetConnection. The configuration,
        /// warehouse, partners, price levels, assortments and error list are read through Conn.
        /// </summary>
        private Message AddInvoice(List<Zamowienia.DropShippingOrder> lines, string numer, long shopId, string numerWewnetrzny, string taxID, int distributorID, int magazyn, bool isNetto, int cennikId, int skutekMagazynowy, string waluta, Dane dane)
        {

            // Starts out as success with DocumentType 5 already set; the save and catch paths
            // below overwrite it.
            Message result = new Message() { Msg = "", Result = true, Id = 0, StackTrace = string.Empty, DocumentType = 5 };

            try
            {
                // SetConnection returns null when connecting or login fails. The next call then
                // throws into the catch below, while ErrMsg keeps the connection error.
                InsERT.Moria.Sfera.Uchwyt cel = SetConnection(this.destinationConnectionInfo);
                InsERT.Moria.Dokumenty.Logistyka.IStatusyDokumentow sd = cel.PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IStatusyDokumentow>();
                InsERT.Moria.Dokumenty.Logistyka.IDokumentySprzedazy faktury = cel.PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IDokumentySprzedazy>();

                InsERT.Moria.ModelDanych.Konfiguracja cnfg = ((InsERT.Moria.Sfera.Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IKonfiguracje>().DaneDomyslne.FakturaVAT;
                var mgz = ((InsERT.Moria.Sfera.Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.ModelOrganizacyjny.IMagazyny>().Dane.Wszystkie().Where(p => p.Id == magazyn).FirstOrDefault();
                InsERT.Moria.Klienci.IPodmioty kl = ((InsERT.Moria.Sfera.Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Klienci.IPodmioty>();

                InsERT.Moria.ModelDanych.Podmiot pdm = null;

                // Partner lookup is the same as for receipts: by Id when it is positive,
                // otherwise, or when nothing is found, by NIP or NIPUE.
                if (distributorID > 0)
                {
                    pdm = kl.Dane.WszystkieFirmy().Where(p => p.Id == distributorID).FirstOrDefault();
                }

                if (pdm == null)
                {
                    pdm = kl.Dane.WszystkieFirmy().Where(p => p.NIP == taxID || p.NIPUE == taxID).FirstOrDefault();
                }

                using (var faktura = faktury.Utworz(cnfg))
                {
                    faktura.Dane.NumerZewnetrzny = numerWewnetrzny;
                    faktura.Dane.Magazyn = mgz;
                    faktura.Dane.Waluta = this.getWaluta(waluta);
                    // The remarks repeat each line's order number, exactly as on the receipts.
                    faktura.Dane.Uwagi = $"Pozycje zamówienia: {string.Join(", ", lines.Select(p => p.OrderNumber))}";

                    if (cennikId > 0)
                    {
                        var poziomyCen = ((InsERT.Moria.Sfera.Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.CennikiICeny.IPoziomyCen>().Dane.Wszystkie();

                        if (poziomyCen != null)
                        {
                            InsERT.Moria.ModelDanych.PoziomCen cennik = poziomyCen.Where(p => p.Id == cennikId).FirstOrDefault();

                            if (cennik != null)
                            {
                                faktura.Dane.PoziomCen = cennik;
                            }
                        }
                    }

                    faktura.Dane.Podmiot = pdm;

                    if (isNetto)
                    {
                        faktura.Dane.OperacjePrzeliczaniaPozycji = InsERT.Moria.ModelDanych.OperacjePrzeliczaniaPozycji.Netto_ID;
                    }
                    else
                    {
                        faktura.Dane.OperacjePrzeliczaniaPozycji = InsERT.Moria.ModelDanych.OperacjePrzeliczaniaPozycji.Brutto_ID;
                    }
                    // 1 marks the sale as issued and done and 2 as deferred; any other value
                    // behaves like 1.
                    switch (skutekMagazynowy)
                    {
                        case 1:
                            faktura.Dane.StatusDokumentu = sd.DaneDomyslne.Sprzedaz_WydanoWykonano;
                            break;
                        case 2:
                            faktura.Dane.StatusDokumentu = sd.DaneDomyslne.Sprzedaz_OdlozoneWykonanie;
                            break;
                        default:
                            faktura.Dane.StatusDokumentu = sd.DaneDomyslne.Sprzedaz_WydanoWykonano;
                            break;
                    }

                    var asorty = ((InsERT.Moria.Sfera.Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Asortymenty.IAsortymenty>();

                    foreach (var line in lines)
                    {
                        InsERT.Moria.ModelDanych.PozycjaDokumentu linia = null;
                        // SKU must be the assortment Id as text; a mismatch returns a failure
                        // before anything is saved.
                        InsERT.Moria.ModelDanych.Asortyment asort = asorty.Dane.Wszystkie().Where(p => p.Id.ToString() == line.SKU).FirstOrDefault();
                        if (asort != null)
                        {
                            linia = faktura.Pozycje.Dodaj(asort, line.Qty, asort.JednostkaSprzedazy);

                            if (linia != null)
                            {
                                // Gross or net prices are set before and after discount to the
                                // same purchase price, so no discount appears.
                                if (!isNetto)
                                {
                                    linia.Cena.BruttoPrzedRabatem = line.PurchasePrice;
                                    linia.Cena.BruttoPoRabacie = line.PurchasePrice;
                                }
                                else
                                {
                                    linia.Cena.NettoPrzedRabatem = line.PurchasePrice;
                                    linia.Cena.NettoPoRabacie = line.PurchasePrice;
                                }
                            }
                            else
                            {
                                // Early failures here leave DocumentType and ShopId unset, unlike
                                // the result built further down.
                                return new Message() { Result = false, Id = 0, Msg = "Błąd dodawania pozycji do dokumentu", StackTrace = string.Empty };
                            }
                        }
                        else
                        {
                            return new Message() { Result = false, Id = 0, Msg = $"Błąd dodawania pozycji do dokumentu. Nie znaleziono asortymentu/usługi {line.SKU} w bazie docelowej.", StackTrace = string.Empty };
                        }
                    }

                    faktura.Przelicz();

                    if (!faktura.Zapisz())
                    {
                        string errors = string.Empty;
                        result.Result = false;
                        // The save errors are collected through Conn and joined into one text, the
                        // same way as for receipts.
                        foreach (var err in Zamowienia.Rozszerzenia.PodajBledy(((InsERT.Moria.Sfera.Uchwyt)Conn), faktura))
                        {
                            if (!string.IsNullOrEmpty(err.Symbol))
                            {
                                errors += $" | {err.Waznosc} | {err.Tresc} {err.Symbol}";
                            }
                            else
                            {
                                errors += $" | {err.Waznosc} | {err.Tresc}";
                            }
                        }

                        if (errors == string.Empty)
                        {
                            result.Msg = "Nie udało się zapisać dokumentu.";
                        }
                        else
                        {
                            result.Msg = $"Nie udało się zapisać dokumentu. Szczegóły: {errors}";
                        }

                        result.DocumentType = 5;
                    }
                    else
                    {
                        // On success Msg carries the invoice's full signature and ShopId the shop
                        // it was made for.
                        result.Result = true;
                        result.Id = faktura.Dane.Id;
                        result.Msg = faktura.Dane.NumerWewnetrzny.PelnaSygnatura;
                        result.DocumentType = 5;
                        result.ShopId = shopId;
                    }
                }
            }
            catch (Exception exc)
            {
                result.Result = false;
                result.Msg = $"Nie udało się zapisać dokumentu. Szczegóły: {exc.Message}";
                result.DocumentType = 5;
                result.StackTrace = exc.StackTrace;
            }


            return result;
        }

        /// <summary>
        /// Records locally the document the external program created: a purchase VAT invoice, or an
        /// external receipt when type is 2, with DocumentType 6 or 3 to match. Unlike AddPrzyjecie,
        /// it refuses to build a document without a partner. The external number and the remarks
        /// carry numerOryginalny, which is the number returned by the external program. Every
        /// outcome except the early returns from the line loop sets OrderNumber to that number.
        /// </summary>
        private Message AddPurchaseInvoice(List<Zamowienia.DropShippingOrder> lines, string numer, long shopId, string numerWewnetrzny, string taxID, int distributorID, int magazyn, bool isNetto, int cennikId, int skutekMagazynowy, string waluta, Dane dane, string numerOryginalny, int type)
        {

            Message result = new Message() { Msg = "", Result = true, Id = 0, StackTrace = string.Empty, DocumentType = 6 };


            try
            {
                // Uses the handle in Conn directly; no second connection is opened here.
                InsERT.Moria.Sfera.Uchwyt cel = (InsERT.Moria.Sfera.Uchwyt)Conn;
                InsERT.Moria.Dokumenty.Logistyka.IStatusyDokumentow sd = cel.PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IStatusyDokumentow>();
                InsERT.Moria.Dokumenty.Logistyka.IPrzyjeciaZewnetrzne faktury = cel.PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IPrzyjeciaZewnetrzne>();

                InsERT.Moria.ModelDanych.Konfiguracja cnfg = ((InsERT.Moria.Sfera.Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IKonfiguracje>().DaneDomyslne.FakturaZakupuVAT;
                // type 2 switches to the external receipt configuration; any other value keeps the
                // purchase invoice configuration.
                if (type == 2)
                {
                    cnfg = ((InsERT.Moria.Sfera.Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IKonfiguracje>().DaneDomyslne.PrzyjecieZewnetrzne;
                }
                var mgz = ((InsERT.Moria.Sfera.Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.ModelOrganizacyjny.IMagazyny>().Dane.Wszystkie().Where(p => p.Id == magazyn).FirstOrDefault();
                InsERT.Moria.Klienci.IPodmioty kl = ((InsERT.Moria.Sfera.Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Klienci.IPodmioty>();

                InsERT.Moria.ModelDanych.Podmiot pdm = null;

                // Same partner lookup as elsewhere: by Id when it is positive, then by NIP or
                // NIPUE.
                if (distributorID > 0)
                {
                    pdm = kl.Dane.WszystkieFirmy().Where(p => p.Id == distributorID).FirstOrDefault();
                }

                if (pdm == null)
                {
                    pdm = kl.Dane.WszystkieFirmy().Where(p => p.NIP == taxID || p.NIPUE == taxID).FirstOrDefault();
                }

                // Neither the Id nor the tax number found a company, so nothing is created and the
                // failure names the tax number searched.
                if (pdm == null)
                {
                    result.Result = false;
                    result.Msg = $"Nie znaleziono firmy posiadającej w docelowej bazie podany numer NIP: {taxID}";
                    result.DocumentType = type == 2 ? 3 : 6;
                    result.StackTrace = string.Empty;
                    result.OrderNumber = numerOryginalny;
                }
                else
                {
                    using (var faktura = faktury.Utworz(cnfg))
                    {
                        // The external number is numerOryginalny, not numerWewnetrzny.
                        faktura.Dane.NumerZewnetrzny = numerOryginalny;
                        faktura.Dane.Magazyn = mgz;
                        faktura.Dane.Waluta = this.getWaluta(waluta);
                        // The remarks list each line's order number, then add the original number
                        // on a new line.
                        faktura.Dane.Uwagi = $"Pozycje zamówienia: {string.Join(", ", lines.Select(p => p.OrderNumber))}{Environment.NewLine}Numer oryginalny: {numerOryginalny}";

                        if (cennikId > 0)
                        {
                            var poziomyCen = ((InsERT.Moria.Sfera.Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.CennikiICeny.IPoziomyCen>().Dane.Wszystkie();

                            if (poziomyCen != null)
                            {
                                InsERT.Moria.ModelDanych.PoziomCen cennik = poziomyCen.Where(p => p.Id == cennikId).FirstOrDefault();

                                if (cennik != null)
                                {
                                    faktura.Dane.PoziomCen = cennik;
                                }
                            }
                        }

                        faktura.Dane.Podmiot = pdm;

                        if (isNetto)
                        {
                            faktura.Dane.OperacjePrzeliczaniaPozycji = InsERT.Moria.ModelDanych.OperacjePrzeliczaniaPozycji.Netto_ID;
                        }
                        else
                        {
                            faktura.Dane.OperacjePrzeliczaniaPozycji = InsERT.Moria.ModelDanych.OperacjePrzeliczaniaPozycji.Brutto_ID;
                        }

                        // Same mapping as the receipts: 2 defers the stock effect, and anything
                        // else books the goods as received.
                        switch (skutekMagazynowy)
                        {
                            case 1:
                                faktura.Dane.StatusDokumentu = sd.DaneDomyslne.Przychod_PrzyjetyTowar;
                                break;
                            case 2:
                                faktura.Dane.StatusDokumentu = sd.DaneDomyslne.Przychod_Odlozony;
                                break;
                            default:
                                faktura.Dane.StatusDokumentu = sd.DaneDomyslne.Przychod_PrzyjetyTowar;
                                break;
                        }

                        var asorty = ((InsERT.Moria.Sfera.Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Asortymenty.IAsortymenty>();

                        foreach (var line in lines)
                        {
                            InsERT.Moria.ModelDanych.PozycjaDokumentu linia = null;
                            // The lines come from the external program's result, so their SKUs
                            // must also match assortment Ids in this database.
                            InsERT.Moria.ModelDanych.Asortyment asort = asorty.Dane.Wszystkie().Where(p => p.Id.ToString() == line.SKU).FirstOrDefault();
                            if (asort != null)
                            {
                                linia = faktura.Pozycje.Dodaj(asort, line.Qty, asort.JednostkaSprzedazy);

                                if (linia != null)
                                {
                                    if (!isNetto)
                                    {
                                        linia.Cena.BruttoPrzedRabatem = line.PurchasePrice;
                                        linia.Cena.BruttoPoRabacie = line.PurchasePrice;
                                    }
                                    else
                                    {
                                        linia.Cena.NettoPrzedRabatem = line.PurchasePrice;
                                        linia.Cena.NettoPoRabacie = line.PurchasePrice;
                                    }
                                }
                                else
                                {
                                    return new Message() { Result = false, Id = 0, Msg = "Błąd dodawania pozycji do dokumentu", StackTrace = string.Empty };
                                }
                            }
                            else
                            {
                                // Early failures here carry neither DocumentType nor OrderNumber.
                                return new Message() { Result = false, Id = 0, Msg = $"Błąd dodawania pozycji do dokumentu. Nie znaleziono asortymentu/usługi {line.SKU} w bazie docelowej.", StackTrace = string.Empty };
                            }
                        }

                        faktura.Przelicz();

                        if (!faktura.Zapisz())
                        {
                            string errors = string.Empty;
                            result.Result = false;
                            foreach (var err in Zamowienia.Rozszerzenia.PodajBledy(((InsERT.Moria.Sfera.Uchwyt)Conn), faktura))
                            {
                                if (!string.IsNullOrEmpty(err.Symbol))
                                {
                                    errors += $" | {err.Waznosc} | {err.Tresc} {err.Symbol}";
                                }
                                else
                                {
                                    errors += $" | {err.Waznosc} | {err.Tresc}";
                                }
                            }

                            if (errors == string.Empty)
                            {
                                result.Msg = "Nie udało się zapisać dokumentu.";
                            }
                            else
                            {
                                result.Msg = $"Nie udało się zapisać dokumentu. Szczegóły: {errors}";
                            }

                            result.DocumentType = type == 2 ? 3 : 6;
                            result.OrderNumber = numerOryginalny;
                        }
                        else
                        {
                            result.Result = true;
                            result.Id = faktura.Dane.Id;
                            result.Msg = faktura.Dane.NumerWewnetrzny.PelnaSygnatura;
                            // DocumentType follows type: 3 for a receipt and 6 for a purchase
                            // invoice.
                            result.DocumentType = type == 2 ? 3 : 6;
                            result.ShopId = shopId;
                            result.OrderNumber = numerOryginalny;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                result.Result = false;
                result.Msg = $"Nie udało się zapisać dokumentu. Szczegóły: {exc.Message}";
                result.DocumentType = type == 2 ? 3 : 6;
                result.StackTrace = exc.StackTrace;
                result.OrderNumber = numerOryginalny;
            }


            return result;
        }

        /// <summary>
        /// Weryfikacja połączenia podanego w pliku konfiguracyjnym
        /// </summary>
        /// <param name="connectionInfo"></param>
        /// <returns></returns>
        private InsERT.Moria.Sfera.Uchwyt SetConnection(Zamowienia.ConnectionInfo connectionInfo)
        {
            // Stays null on every failure path, so callers must check for null and read ErrMsg.
            InsERT.Moria.Sfera.Uchwyt _polaczenie = null;
            // The connection is always opened for the Subiekt product.
            InsERT.Mox.Product.ProductId idProduct = InsERT.Mox.Product.ProductId.Subiekt;
            try
            {
                // Loads the API library from the bytes of a file in the current working directory.
                // A missing file throws, and the catch turns that into a null handle with ErrMsg
                // set.
                Assembly.Load(File.ReadAllBytes(@".\subiekt_api.dll"));

                InsERT.Moria.Sfera.DanePolaczenia danePolaczenia;
                // The chosen authentication decides whether the database user name and password
                // are passed at all.
                if (connectionInfo.IsWindowsAuthentication)
                {
                    // logowanie dla uwierzytelniania systemu Windows
                    danePolaczenia = InsERT.Moria.Sfera.DanePolaczenia.Jawne(connectionInfo.Server, connectionInfo.DatabaseName, isWindowsAuthentication: true);
                }
                else
                {
                    // logowanie dla uwierzytelniania sql server
                    danePolaczenia = InsERT.Moria.Sfera.DanePolaczenia.Jawne(connectionInfo.Server, connectionInfo.DatabaseName, isWindowsAuthentication: false, userName: connectionInfo.UserName, password: connectionInfo.Password);
                }


                var menedzerPolaczen = new InsERT.Moria.Sfera.MenedzerPolaczen() { DostepDoUI = false };
                // Opens the connection for the product chosen above; the operator login follows as
                // a separate step.
                _polaczenie = menedzerPolaczen.Polacz(danePolaczenia, idProduct);

                // logowanie operatora - bez wyświetlania okna logowania
                if (!_polaczenie.ZalogujOperatora(connectionInfo.AppUserName, connectionInfo.AppPassword))
                {
                    // A rejected operator login discards the handle. The message names the
                    // operator, the database and the database user, but neither password.
                    _polaczenie = null;
                    ErrMsg = $"Logowanie do programu Subiekt GT o użytkowniku: {connectionInfo.AppUserName}, bazie danych: {connectionInfo.DatabaseName} oraz userze bazy danych {connectionInfo.UserName} nieudane. Niepoprawny login lub hasło.";
                }
            }
            catch (Exception exc)
            {
                // Any exception, such as an unreachable server, is reduced to its message text.
                ErrMsg = exc.Message;
                _polaczenie = null;
            }

            return _polaczenie;
        }

        /// <summary>
        /// Sends the lines to the destination database through an external program, with one JSON
        /// file and one process run per group. For each successful run it records the resulting
        /// document locally with AddPurchaseInvoice. dane.One2One chooses between per-order groups
        /// and groups that span orders with quantities merged by SKU. Runs are sequential, and each
        /// waits for the program to exit. For each group the list receives the local document's
        /// Message when the run succeeded, then the program's own Message, or a single failure when
        /// no result file is found.
        /// </summary>
        public List<Message> B2BPZ(List<Zamowienia.DropShippingOrder> lines, Dane dane)
        {
            List<Message> result = new List<Message>();

            try
            {
                // The working files live under the common application data folder in
                // DropShipping\temp\pz; each level is created if it is missing.
                string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "DropShipping");
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                path = Path.Combine(path, "temp");
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                path = Path.Combine(path, "pz");
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                if (dane.One2One)
                {
                    foreach (var grupa in lines.GroupBy(p => new
                    {
                        p.OrderNumber,
                        p.ShopId,
                        p.Distributor,
                        p.DistributoraTaxID,
                        p.DistributorId,
                        p.Warehouse,
                        p.SkutekMagazynowy,
                        p.Cennik,
                        p.CenyNetto,
                        p.Waluta
                    }).ToList())
                    {
                        var k = grupa.Key;
                        // The group's own lines are used directly, so no second filtering pass is
                        // needed.
                        List<Zamowienia.DropShippingOrder> _lins = grupa.ToList();

                        // A new GUID names the exchange file, so each group gets a file of its
                        // own.
                        var token = Guid.NewGuid();
                        string fileName = token.ToString();

                        string filepath = $@"{path}\{fileName}";

                        // A dane.PriceList that parses to a positive number overrides the price
                        // list of every line in the group. A value that does not parse, or parses
                        // to 0 or less, leaves the lines as they are and sends CennikId 0.
                        int cennikID = 0;
                        int.TryParse(dane.PriceList, out cennikID);

                        if (cennikID > 0)
                        {
                            // Changes the caller's line objects themselves, not copies of them.
                            _lins.ForEach(p => p.Cennik = cennikID);
                        }

                        // The Document carries dane.SourceTaxID rather than the distributor's tax
                        // number, together with the destination payment Id.
                        string l = JsonConvert.SerializeObject(new Document() { Lines = _lins, OrderNumber = k.OrderNumber, ShopId = k.ShopId, NumerWewnetrzny = $"{k.OrderNumber}/{k.Distributor}", DistributorId = k.DistributorId, Warehouse = k.Warehouse, CenyNetto = k.CenyNetto, CennikId = cennikID, SkutekMagazynowy = k.SkutekMagazynowy, TaxID = dane.SourceTaxID, Waluta = k.Waluta, PaymentId = dane.DestinationPaymentId });

                        File.WriteAllText(filepath, l);

                        ProcessStartInfo startInfo = new ProcessStartInfo();
                        startInfo.FileName = $@"{dane.DeploymentsPath}\emo.DropShippingDocument.exe";
                        // Passes nine quoted arguments: the destination's authentication flag
                        // formatted as True or False, the server, database, database user and
                        // password, the operator name and password, the bare exchange file name,
                        // and the document type.
                        startInfo.Arguments = string.Format(@"""{0}"""
                                                + @" ""{1}"""
                                                + @" ""{2}"""
                                                + @" ""{3}"""
                                                + @" ""{4}"""
                                                + @" ""{5}"""
                                                + @" ""{6}"""
                                                + @" ""{7}"""
                                                + @" ""{8}"""
                            , new object[]
                            {
                                DestinationConnectionInfo.IsWindowsAuthentication,
                                DestinationConnectionInfo.Server,
                                DestinationConnectionInfo.DatabaseName,
                                DestinationConnectionInfo.UserName,
                                DestinationConnectionInfo.Password,
                                DestinationConnectionInfo.AppUserName,
                                DestinationConnectionInfo.AppPassword,
                                fileName,
                                dane.TypeDoc
                            });

                        // .NET requires UseShellExecute to be false before standard output can be
                        // redirected.
                        startInfo.UseShellExecute = false;

                        startInfo.RedirectStandardOutput = true;
                        startInfo.CreateNoWindow = true;
                        startInfo.WorkingDirectory = dane.DeploymentsPath;

                        using (Process backUpProcces = Process.Start(startInfo))
                        {
                            // Blocks until the program exits, with no timeout.
                            backUpProcces.WaitForExit();
                        }

                        // The result is read from the same path the request was written to, so
                        // after the run that file is deserialized as a Message.
                        string resultPath = $@"{path}\{fileName}";

                        if (File.Exists(resultPath))
                        {
                            Message ms = JsonConvert.DeserializeObject<Message>(File.ReadAllText(resultPath));

                            if (ms.Result)
                            {
                                // The program's Message supplies the lines it used, and Msg
                                // supplies the number of the document it created, which becomes
                                // the local document's external number. k.Cennik is the group
                                // key's value, captured before the price-list override above.
                                var add = AddPurchaseInvoice(ms.Lines, k.OrderNumber, k.ShopId, $"{k.OrderNumber}/{k.Distributor}", k.DistributoraTaxID, k.DistributorId, k.Warehouse, k.CenyNetto, k.Cennik, k.SkutekMagazynowy, k.Waluta, dane, ms.Msg, dane.TypeDoc);
                                result.Add(add);
                            }
                            // The program's own Message is added whether it succeeded or not,
                            // after the local document's result.
                            result.Add(ms);

                            // In Debug mode the exchange file is left on disk.
                            if (!dane.Debug)
                            {
                                File.Delete(resultPath);
                            }
                        }
                        else
                        {
                            // No result file: DocumentType is 5 when TypeDoc is 1, and 7
                            // otherwise.
                            result.Add(new Message() { DocumentType = dane.TypeDoc == 1 ? 5 : 7, Id = 0, Result = false, Msg = $"Błąd komunikacji z bazą instalacyjną Subiekt GT podczas dodawania zamówienia. Nie znaleziono pliku wynikowego w lokazycji: {resultPath}", ShopId = k.ShopId, StackTrace = string.Empty });
                        }
                        if (!dane.Debug)
                        {
                            // File.Delete does not throw for a file that is already gone, so
                            // deleting again after the result was read raises no error.
                            File.Delete($@"{path}\{fileName}");
                        }
                    }
                }
                else
                {
                    foreach (var grupa in lines.GroupBy(p => new
                    {
                        p.Distributor,
                        p.DistributoraTaxID,
                        p.DistributorId,
                        p.Warehouse,
                        p.SkutekMagazynowy,
                        p.Cennik,
                        p.CenyNetto,
                        p.Waluta
                    }).ToList())
                    {
                        // The lines of all orders for this distributor, warehouse, currency and
                        // document settings go to the partner as one document.
                        var k = grupa.Key;
                        List<Zamowienia.DropShippingOrder> _lins = grupa.ToList();
                        // _linsSum merges the group's lines by SKU. The first line of each SKU is
                        // kept as the object and later quantities are added to it, so that line in
                        // the caller's list also ends up holding the summed quantity.
                        List<Zamowienia.DropShippingOrder> _linsSum = new List<Zamowienia.DropShippingOrder>();

                        var tokenWz = Guid.NewGuid();
                        string fileNameWz = tokenWz.ToString();

                        string filepathWz = $@"{path}\{fileNameWz}";

                        // numer joins the distinct order numbers in first-seen order, and
                        // numeroryginalny is the last of them. For example, orders A, B, A give
                        // numer "A, B" and numeroryginalny "B".
                        string numer = string.Join(", ", _lins.GroupBy(s => s.OrderNumber).Select(o => o.Key).ToList());
                        string numeroryginalny = _lins.GroupBy(s => s.OrderNumber).Last().Key;

                        int cennikID = 0;
                        int.TryParse(dane.PriceList, out cennikID);

                        if (cennikID > 0)
                        {
                            _lins.ForEach(p => p.Cennik = cennikID);
                        }

                        foreach (var line in _lins)
                        {
                            // A linear search over the lines merged so far, keyed by SKU alone.
                            var istniejaca = _linsSum.Where(p => p.SKU == line.SKU).FirstOrDefault();
                            if (istniejaca == null)
                            {
                                _linsSum.Add(line);
                            }
                            else
                            {
                                // For example, SKU "10" with quantities 2 and 3 leaves one line
                                // with quantity 5.
                                istniejaca.Qty += line.Qty;
                            }
                        }

                        // ShopId comes from dane rather than from the lines, because the group may
                        // span several shops.
                        string l = JsonConvert.SerializeObject(new Document() { Lines = _linsSum, OrderNumber = numer, ShopId = dane.ShopId, NumerWewnetrzny = $"{numeroryginalny}/{k.Distributor}", DistributorId = k.DistributorId, Warehouse = k.Warehouse, CenyNetto = k.CenyNetto, CennikId = cennikID, SkutekMagazynowy = k.SkutekMagazynowy, TaxID = dane.SourceTaxID, Waluta = k.Waluta, PaymentId = dane.DestinationPaymentId });

                        File.WriteAllText(filepathWz, l);

                        ProcessStartInfo startInfo = new ProcessStartInfo();
                        startInfo.FileName = $@"{dane.DeploymentsPath}\emo.DropShippingDocument.exe";
                        startInfo.Arguments = string.Format(@"""{0}"""
                                                + @" ""{1}"""
                                                + @" ""{2}"""
                                                + @" ""{3}"""
                                                + @" ""{4}"""
                                                + @" ""{5}"""
                                                + @" ""{6}"""
                                                + @" ""{7}"""
                                                + @" ""{8}"""
                            , new object[]
                            {
                                DestinationConnectionInfo.IsWindowsAuthentication,
                                DestinationConnectionInfo.Server,
                                DestinationConnectionInfo.DatabaseName,
                                DestinationConnectionInfo.UserName,
                                DestinationConnectionInfo.Password,
                                DestinationConnectionInfo.AppUserName,
                                DestinationConnectionInfo.AppPassword,
                                fileNameWz,
                                dane.TypeDoc
                            });

                        startInfo.UseShellExecute = false;

                        startInfo.RedirectStandardOutput = true;
                        startInfo.CreateNoWindow = true;
                        startInfo.WorkingDirectory = dane.DeploymentsPath;

                        using (Process backUpProcces = Process.Start(startInfo))
                        {
                            backUpProcces.WaitForExit();
                        }

                        string resultPath = $@"{path}\{fileNameWz}";

                        if (File.Exists(resultPath))
                        {
                            Message ms = JsonConvert.DeserializeObject<Message>(File.ReadAllText(resultPath));

                            if (ms.Result)
                            {
                                // The local document is created once. Its Message is then copied
                                // once for each distinct ShopId in the group, and the program's
                                // Message is copied the same way below.
                                var addInvoice = AddPurchaseInvoice(ms.Lines, numer, dane.ShopId, $"{numeroryginalny}/{k.Distributor}", k.DistributoraTaxID, k.DistributorId, k.Warehouse, k.CenyNetto, k.Cennik, k.SkutekMagazynowy, k.Waluta, dane, ms.Msg, dane.TypeDoc);

                                foreach (var gr in _lins.GroupBy(p => p.ShopId))
                                {
                                    result.Add(new Message() { DocumentType = addInvoice.DocumentType, Id = addInvoice.Id, Lines = addInvoice.Lines, Msg = addInvoice.Msg, OrderNumber = addInvoice.OrderNumber, Result = addInvoice.Result, ShopId = gr.Key, StackTrace = addInvoice.StackTrace });
                                }
                            }
                            foreach (var gr in _lins.GroupBy(p => p.ShopId))
                            {
                                result.Add(new Message() { DocumentType = ms.DocumentType, Id = ms.Id, Lines = ms.Lines, Msg = ms.Msg, OrderNumber = ms.OrderNumber, Result = ms.Result, ShopId = gr.Key, StackTrace = ms.StackTrace });
                            }

                            if (!dane.Debug)
                            {
                                File.Delete(resultPath);
                            }
                        }
                        else
                        {
                            // The failure carries dane.ShopId and the last order number of the
                            // group.
                            result.Add(new Message() { DocumentType = dane.TypeDoc == 1 ? 5 : 7, Id = 0, Result = false, Msg = $"Błąd komunikacji z bazą instalacyjną Subiekt GT podczas dodawania zamówienia. Nie znaleziono pliku wynikowego w lokazycji: {resultPath}", ShopId = dane.ShopId, StackTrace = string.Empty, OrderNumber = numeroryginalny });
                        }

                        if (!dane.Debug)
                        {
                            File.Delete($@"{path}\{fileNameWz}");
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Any exception ends the whole run. Results gathered for earlier groups are kept,
                // and this failure's DocumentType follows TypeDoc as above.
                result.Add(new Message() { Result = false, Msg = $"Błąd wykonania serwisu z bazą instalacyjną Subiekt GT podczas dodawania dokumentu - {exc.Message}", StackTrace = exc.StackTrace, DocumentType = dane.TypeDoc == 1 ? 5 : 7 });
            }

            return result;
        }

        /// <summary>
        /// The JSON payload written to the exchange file for the external program. It holds the
        /// group's lines and the header values: order number, shop, external number, distributor,
        /// warehouse, net or gross pricing, price list, stock effect, tax number, currency and
        /// payment Id. The constructor starts the list and the string fields empty, so values never
        /// set serialize as an empty list or text instead of null.
        /// </summary>
        public class Document
        {
            private List<Zamowienia.DropShippingOrder> lines;
            private string orderNumber;
            private long shopId;
            private string numerWewnetrzny;
            private string taxId;
            private int distributorId;
            private int warehouse;
            private bool cenyNetto;
            private int cennikId;
            private int skutekMagazynowy;
            private string waluta;
            private int paymentId;

            public List<Zamowienia.DropShippingOrder> Lines { get => lines; set => lines = value; }
            public string OrderNumber { get => orderNumber; set => orderNumber = value; }
            public long ShopId { get => shopId; set => shopId = value; }
            public string NumerWewnetrzny { get => numerWewnetrzny; set => numerWewnetrzny = value; }
            public string TaxID { get => taxId; set => taxId = value; }
            public int DistributorId { get => distributorId; set => distributorId = value; }
            public int Warehouse { get => warehouse; set => warehouse = value; }
            public bool CenyNetto { get => cenyNetto; set => cenyNetto = value; }
            public int CennikId { get => cennikId; set => cennikId = value; }
            public int SkutekMagazynowy { get => skutekMagazynowy; set => skutekMagazynowy = value; }
            public string Waluta { get => waluta; set => waluta = value; }
            public int PaymentId { get => paymentId; set => paymentId = value; }

            public Document()
            {
                this.lines = new List<Zamowienia.DropShippingOrder>();
                this.orderNumber = string.Empty;
                this.numerWewnetrzny = string.Empty;
                this.taxId = string.Empty;
                this.waluta = string.Empty;
            }
        }
    }
}
