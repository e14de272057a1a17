/*
 * Builds a customer order document through the InsERT.Moria business objects from a Dane payload:
 * it creates a new one, updates one found by Id or external number, or reports that one already
 * exists. The method resolves the warehouse, fills the header, rebuilds the lines through
 * DodajLinie, adds a payment, sets custom fields and saves. After saving it registers external
 * payments and collects missing-product and drop-shipping data. Results go back through the shared
 * ErrMsg and EventID fields and through Id, number and lists written into dane. The flag update
 * through ZapiszFlage runs last, only when every earlier step succeeded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Dokumenty.Logistyka;
using InsERT.Moria.Klienci;
using InsERT.Moria.Kasa;
using InsERT.Moria.ModelOrganizacyjny;
using InsERT.Moria.Sfera;
using InsERT.Mox.ObiektyBiznesowe;
using InsERT.Moria.Dokumenty;
using InsERT.Mox.DatabaseAccess;

namespace lormeVan.Set.Zamowienia
{
    public partial class Nexo : IZamowienia
    {
        #region Tworzenie zamówienia

        /// <summary>
        /// Returns true when the order was saved and the flag step passed, and also when a matching
        /// order already exists (EventID 12). Returns false on a missing or closed order, line
        /// failure, save failure, payment-registration failure, flag failure or any exception. The
        /// early returns after saving (payment errors, EventID 29) leave the order saved but skip
        /// the flag update and the write-back of Id and number into dane. Callers read ErrMsg and
        /// EventID for details. EventID is not reset here, so a value from an earlier call survives
        /// a success.
        /// </summary>
        private bool MakeOrder(Dane dane, lormeVan.Set.Kontrahent.Adres adrDostawy)
        {
            // Cleared first because save errors further down are appended with +=, so text from a
            // previous call would otherwise be prefixed to the new messages.
            ErrMsg = string.Empty;
            // Single result flag; it is turned to false by a DodajLinie failure, a failed Zapisz,
            // a failed ZapiszFlage or a caught exception, while other failures return false
            // directly.
            bool OK = true;

            // Declared outside the try so the finally block can reset them; only the order
            // business object itself is disposed, by the using block further down.
            Konfiguracja config = null;
            Magazyn magazyn = null;
            DokumentZK zam = null;

            IZamowieniaOdKlientow orig = null;
            IPodmioty kh = null;
            Podmiot platnik = null;
            IStatusyDokumentow stat = null;

            try
            {
                // Source of the default document statuses; they are used to pick the reservation
                // status before the lines are added and may be switched again after the completion
                // check.
                stat = (IStatusyDokumentow)((Uchwyt)Conn).PodajObiektTypu<IStatusyDokumentow>();

                // Entry point for customer orders: used to search existing documents by Id or
                // external number and to open (Znajdz) or create (Utworz) the business object.
                orig = (IZamowieniaOdKlientow)((Uchwyt)Conn).PodajObiektTypu<IZamowieniaOdKlientow>();

                var konfDoc = (IKonfiguracje)((Uchwyt)Conn).PodajObiektTypu<IKonfiguracje>();
                // Default customer-order configuration, passed to Utworz only when a new document
                // is created; an opened existing document keeps its own.
                config = konfDoc.DaneDomyslne.ZamowienieOdKlienta;

                //podmiana magazynu
                if (dane.Ustawienia.PodmienMagazyn && !String.IsNullOrEmpty(dane.Ustawienia.jakieMagazyny))
                {
                    // When substitution is enabled and the list of warehouses is not empty,
                    // PodmienMagazyn picks a warehouse id from the current warehouse, the order
                    // lines, that list and the line settings.
                    var nowyMagazyn = PodmienMagazyn(dane.Magazyn, dane.Linie, dane.Ustawienia.jakieMagazyny, dane.UstawieniaLinia);
                    // The chosen id is looked up among all warehouses; its Id and Nazwa are copied
                    // into dane and into dane.UstawieniaLinia so DodajLinie and the drop-shipping
                    // records later use the same warehouse as the header.
                    magazyn = ((Uchwyt)Conn).PodajObiektTypu<IMagazyny>().Dane.Wszystkie().Where(x => x.Id == nowyMagazyn).FirstOrDefault();
                    dane.Magazyn = magazyn.Id;
                    dane.MagazynNazwa = magazyn.Nazwa;
                    dane.UstawieniaLinia.Magazyn = magazyn.Id;
                }
                else
                {
                    // A Magazyn of zero or less skips the lookup and leaves magazyn null, so the
                    // fallback below picks a warehouse instead.
                    if (dane.Magazyn > 0)
                    {
                        // The explicitly requested warehouse is loaded and its id and name are
                        // copied back into dane in the same way as in the substitution branch.
                        magazyn = ((Uchwyt)Conn).PodajObiektTypu<IMagazyny>().Dane.Wszystkie().Where(x => x.Id == dane.Magazyn).FirstOrDefault();
                        dane.Magazyn = magazyn.Id;
                        dane.MagazynNazwa = magazyn.Nazwa;
                        dane.UstawieniaLinia.Magazyn = magazyn.Id;
                    }
                }

                // Fallback to the first warehouse returned by Wszystkie; if there is none at all,
                // magazyn stays null and dane keeps its original values.
                if (magazyn == null)
                {
                    magazyn = ((Uchwyt)Conn).PodajObiektTypu<IMagazyny>().Dane.Wszystkie().FirstOrDefault();
                    if (magazyn != null)
                    {
                        dane.Magazyn = magazyn.Id;
                        dane.MagazynNazwa = magazyn.Nazwa;
                        dane.UstawieniaLinia.Magazyn = magazyn.Id;
                    }
                }

                // edit is true only when an existing order was found by its Id; it later decides
                // whether payments and the flag may be left untouched.
                bool edit = false;
                // Update by Id requires both the update switch and a positive Id; with Id 0 in
                // update mode the search falls through to the external number below.
                if (dane.CzyAktualizowac && dane.Id > 0)
                {
                    // Looked up by primary key among all customer orders; a miss here is a hard
                    // error, unlike the lookup by external number.
                    zam = orig.Dane.Wszystkie().Where(x => x.Id == dane.Id).FirstOrDefault();
                    if (zam == null)
                    {
                        // The message starts with the dictionary text for "DokNr" followed by the
                        // original number, and the method stops with EventID 11 before anything is
                        // changed.
                        ErrMsg = string.Format(lormeVanStrona.Dictionary("DokNr") + "{0} nie istnieje lub została wykonana nieprawidłowa operacja", dane.NrPelnyOryg);
                        EventID = 11;
                        return false;
                    }
                    else
                    {
                        // A document for which CzyZamkniety returns true is refused with EventID
                        // 13, quoting both the external number and the internal full signature.
                        if (zam != null && zam.CzyZamkniety())
                        {
                            ErrMsg = string.Format("Zamówienie {0} ({1}) nie może być aktualizowane, ponieważ jest zablokowane.", dane.NrPelnyOryg, zam.NumerWewnetrzny.PelnaSygnatura);
                            EventID = 13;
                            return false;
                        }
                        edit = true;
                    }
                }

                // For new orders the external number is searched unless NoCheckOryginal is set;
                // with NoCheckOryginal, zam stays null and a new document is always created.
                if (!dane.CzyAktualizowac)
                {
                    if (!dane.NoCheckOryginal)
                    {
                        zam = orig.Dane.Wszystkie().Where(x => x.NumerZewnetrzny == dane.NrPelnyOryg).FirstOrDefault();
                    }
                }
                else if (dane.CzyAktualizowac && zam == null)
                {
                    // Update mode without a usable Id: the order is matched by external number,
                    // and if nothing is found zam stays null, so a new document is created even
                    // though an update was requested.
                    zam = orig.Dane.Wszystkie().Where(x => x.NumerZewnetrzny == dane.NrPelnyOryg).FirstOrDefault();
                }

                // Duplicate guard for new orders: an existing order with the same external number
                // is not changed. The call returns true with EventID 12, and dane.Id and
                // dane.NrPelnyOryg are replaced by that order's Id and internal signature.
                // Example: importing the same shop order twice yields the first order's internal
                // number both times.
                if (!dane.NoCheckOryginal && !dane.CzyAktualizowac)
                {
                    if (zam != null)
                    {
                        ErrMsg = string.Format("Zamówienie klienta o numerze {0} w systemie istnieje.", dane.NrPelnyOryg);
                        dane.Id = zam.Id;
                        dane.NrPelnyOryg = zam.NumerWewnetrzny.PelnaSygnatura;
                        EventID = 12;
                        return true;
                    }
                }

                // istnieje marks that an existing document is being rewritten; it keeps the issuer
                // and receiver persons of such a document unchanged. The document is then opened
                // with Znajdz when zam is set, otherwise created with Utworz(config), and disposed
                // at the end of the using block.
                bool istnieje = false;
                if (zam != null)
                {
                    istnieje = true;
                }

                //tworzymy zamówienie
                using (IZamowienieOdKlienta zamow = zam != null ? orig.Znajdz(zam) : orig.Utworz(config))
                {
                    //dodatkowe pola
                    KategoriaDokumentu kat = GetKategoria(dane.Kategoria, dane.KategoriaId);

                    // Automatic promotions are switched off on the document before any lines are
                    // added, so the promotion engine does not run on this order.
                    zamow.Promocje.WylaczAutoPromocje = true;
                    // GetKategoria resolves the category from name or id; the document category is
                    // set only when one is found, and it may be overwritten later by the category
                    // from the VAT map for the delivery country.
                    if (kat != null)
                    {
                        zamow.Dane.KategoriaDokumentu = kat;
                    }

                    kh = ((Uchwyt)Conn).PodajObiektTypu<IPodmioty>();
                    // The payer is found by dane.PlatnikId and becomes the document subject; its
                    // addresses, persons and payment settings are read several times below.
                    platnik = kh.Dane.Wszystkie().Where(x => x.Id == dane.PlatnikId).FirstOrDefault();
                    zamow.Dane.Podmiot = platnik;

                    // A FakturaCzyParagon of true selects the default VAT invoice configuration
                    // for the realizing document; false or no value selects the named receipt
                    // configuration.
                    zamow.Dane.KonfiguracjaRealizujacego = dane.Ustawienia.FakturaCzyParagon.HasValue && dane.Ustawienia.FakturaCzyParagon.Value ? ((Uchwyt)Conn).PodajObiektTypu<IKonfiguracje>().DaneDomyslne.FakturaVAT : ((Uchwyt)Conn).PodajObiektTypu<IKonfiguracje>().DaneDomyslne.ParagonImienny;

                    // Dates, remarks and title are copied on every call, so an update overwrites
                    // them with the incoming values.
                    zamow.Dane.DataWprowadzenia = dane.DataWyst;
                    zamow.Dane.TerminRealizacji = dane.TerminRealizacji;
                    zamow.Dane.Uwagi = dane.Uwaga;
                    zamow.Dane.Tytul = dane.Tytul;

                    // The issuing person is set only on new documents and only for a positive
                    // WystawilId; that id is looked up among the same subjects as the payer.
                    if (!istnieje && dane.WystawilId.HasValue && dane.WystawilId.Value > 0)
                    {
                        Podmiot user = kh.Dane.Wszystkie().Where(x => x.Id == dane.WystawilId).FirstOrDefault();
                        if (user != null)
                        {
                            if (user.Osoba != null)
                            {
                                // The assignment is wrapped in an empty catch, so a person the
                                // document refuses as issuer is ignored and the order is still
                                // built.
                                try
                                {
                                    zamow.Dane.WystawilaOsoba = user.Osoba;
                                }
                                catch { }
                            }
                        }
                    }

                    bool isCompany = false;
                    Panstwo kraj = null;

                    // For a private-person payer the receiving person is the payer itself. For a
                    // company it is the first representative that has a person attached. In both
                    // cases it is set only on new documents. The country comes from the payer's
                    // primary address when present.
                    if (platnik.JestOsoba())
                    {
                        if (!istnieje)
                        {
                            zamow.Dane.OdebralaOsoba = platnik.Osoba;
                        }
                        if (platnik.AdresPodstawowy != null && platnik.AdresPodstawowy.Panstwo != null)
                        {
                            kraj = platnik.AdresPodstawowy.Panstwo;
                        }
                    }
                    else
                    {
                        isCompany = true;
                        if (platnik.AdresPodstawowy != null && platnik.AdresPodstawowy.Panstwo != null)
                        {
                            kraj = platnik.AdresPodstawowy.Panstwo;
                        }

                        if (!istnieje)
                        {
                            if (platnik.Firma?.Przedstawiciele != null)
                            {
                                foreach (var p in platnik.Firma.Przedstawiciele)
                                {
                                    if (p.Osoba != null)
                                    {
                                        zamow.Dane.OdebralaOsoba = p.Osoba;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // Without a country from the payer, the default Poland entry is used; kraj
                    // must not be null from here on, because later steps read kraj.Id.
                    if (kraj == null)
                    {
                        var panstwa = (InsERT.Moria.Klienci.IPanstwa)((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Klienci.IPanstwa>();
                        kraj = panstwa.DaneDomyslne.PL;
                    }

                    // The external number and the warehouse resolved above are written on both new
                    // and updated documents.
                    zamow.Dane.NumerZewnetrzny = dane.NrPelnyOryg;
                    zamow.Dane.Magazyn = magazyn;

                    // A positive Oddzial selects the sales place by id, and the place of entry is
                    // set to that sales place's organizational unit.
                    if (dane.Oddzial > 0)
                    {
                        zamow.Dane.MiejsceSprzedazy = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.ModelOrganizacyjny.IMiejscaSprzedazy>().Dane.Wszystkie().Where(x => x.Id == (int)dane.Oddzial).FirstOrDefault();
                        zamow.Dane.MiejsceWprowadzenia = zamow.Dane.MiejsceSprzedazy.JednostkaOrganizacyjna;
                    }

                    //waluta
                    zamow.Dane.Waluta = getWaluta(dane.Waluta);

                    //typ adresu
                    ITypyAdresu typ = (ITypyAdresu)((Uchwyt)Conn).PodajObiektTypu<ITypyAdresu>();
                    var typyAdresow = typ.DaneDomyslne;

                    //pobieranie adresu dostawy 
                    AdresPodmiotu adresKhDost = platnik.Adresy.Where(x => x.Typ.Symbol == InsERT.Moria.Klienci.TypyAdresu.Ustawowy).FirstOrDefault();
                    // With AdresDostawyzKontrahenta and a payer address of type Ustawowy, delivery
                    // type 8 uses the current version of that address, and its country replaces
                    // kraj. Otherwise type 64 is set, and a free-form address may be built from
                    // adrDostawy further down.
                    if (dane.AdresDostawyzKontrahenta && adresKhDost != null)
                    {
                        zamow.Dane.MiejsceDostawyTyp = 8;
                        zamow.Dane.MiejsceDostawyZewnetrzne = adresKhDost.Aktualny;
                        kraj = adresKhDost.Panstwo;
                    }
                    else
                    {
                        zamow.Dane.MiejsceDostawyTyp = 64;
                    }

                    //status dokumentu
                    if (dane.CzyRezerwujemy || dane.CzyRezerwujemyDostawa || dane.CzyCzesciowaDostawa)
                    {
                        // Status priority: delivery reservation wins, then partial delivery
                        // reservation, then stock reservation. Example: CzyRezerwujemy and
                        // CzyCzesciowaDostawa both true gives the partial delivery reservation
                        // status. With none of the three switches set, the order gets the
                        // no-reservation status.
                        if (dane.CzyRezerwujemyDostawa)
                        {
                            zamow.Dane.StatusDokumentu = stat.DaneDomyslne.ZamowienieOdKlienta_RezerwacjaDostawy;
                        }
                        else if (dane.CzyCzesciowaDostawa)
                        {
                            zamow.Dane.StatusDokumentu = stat.DaneDomyslne.ZamowienieOdKlienta_CzesciowaRezerwacjaDostawy;
                        }
                        else
                        {
                            zamow.Dane.StatusDokumentu = stat.DaneDomyslne.ZamowienieOdKlienta_RezerwacjaStanu;
                        }
                    }
                    else
                    {
                        zamow.Dane.StatusDokumentu = stat.DaneDomyslne.ZamowienieOdKlienta_BezRezerwacji;
                    }

                    //dostawa
                    SposobDostawy dost = getDostawa(dane.Ustawienia.DostawaTekst);
                    // The delivery method is resolved from its text and assigned even when
                    // getDostawa returns null.
                    zamow.Dane.SposobDostawy = dost;

                    //numer przesylki
                    if (dost != null && dost.WidocznyNumerPrzesylki == 1 && !String.IsNullOrEmpty(dane.Ustawienia.NumerPrzesylki))
                    {
                        // The shipment number is stored only when the delivery method has
                        // WidocznyNumerPrzesylki equal to 1 and a non-empty number is given.
                        zamow.Dane.NumerPrzesylki = dane.Ustawienia.NumerPrzesylki;
                    }

                    //poziom ceny

                    int priceLevel = 0;

                    // A non-empty settings string takes precedence over dane.CenyPoziom even if it
                    // does not parse. Example: "3" gives level 3, while "abc" gives 0, so no price
                    // level is set. A null string also reaches TryParse and gives 0.
                    if (dane.Ustawienia.CenyPoziom != string.Empty)
                    {
                        int.TryParse(dane.Ustawienia.CenyPoziom, out priceLevel);
                    }
                    else if (dane.CenyPoziom > 0)
                    {
                        priceLevel = dane.CenyPoziom;
                    }

                    // The price level is applied only for a positive number that matches an
                    // existing level Id; otherwise the document keeps its default.
                    if (priceLevel > 0)
                    {
                        var poziomyCen = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.CennikiICeny.IPoziomyCen>().Dane.Wszystkie();
                        if (poziomyCen != null)
                        {
                            var level = poziomyCen.Where(x => x.Id == priceLevel).FirstOrDefault();
                            if (level != null)
                            {
                                zamow.Dane.PoziomCen = level;
                            }
                        }
                    }

                    // A free-form delivery address is built only when one was passed and the
                    // payer's registered address is not being used.
                    if (adrDostawy != null && !dane.AdresDostawyzKontrahenta)
                    {
                        string miasto = String.Empty;
                        // Street line assembly. Example: street "Main", house "5", flat "" gives
                        // "Main 5"; with flat "2" it gives "Main 5/2". An empty house number gives
                        // the street alone, ignoring any flat number.
                        if (adrDostawy.NrLokalu == String.Empty && adrDostawy.NrDomu != String.Empty)
                        {
                            miasto = String.Format("{0} {1}", adrDostawy.Ulica, adrDostawy.NrDomu);
                        }
                        else if (adrDostawy.NrLokalu != String.Empty && adrDostawy.NrDomu != String.Empty)
                        {
                            miasto = String.Format("{0} {1}/{2}", adrDostawy.Ulica, adrDostawy.NrDomu, adrDostawy.NrLokalu);
                        }
                        else
                        {
                            miasto = adrDostawy.Ulica;
                        }

                        var panstwa = (InsERT.Moria.Klienci.IPanstwa)((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Klienci.IPanstwa>();
                        // The country is matched case-insensitively against either the country
                        // name or its EU code, then falls back to Poland; this kraj also drives
                        // the VAT map lookup and DodajLinie below.
                        kraj = panstwa.Dane.Wszystkie().Where(x => x.Nazwa.ToLower() == adrDostawy.Kraj.ToLower() || x.KodPanstwaUE.ToLower() == adrDostawy.Kraj.ToLower()).FirstOrDefault();
                        if (kraj == null)
                        {
                            kraj = panstwa.DaneDomyslne.PL;
                        }

                        zamow.Dane.MiejsceDostawy = new AdresHistoria();
                        zamow.Dane.MiejsceDostawy.Nazwa = adrDostawy.Nazwa;
                        zamow.Dane.MiejsceDostawy.Panstwo = kraj;
                        zamow.Dane.MiejsceDostawy.Linia1 = adrDostawy.Nazwa;
                        zamow.Dane.MiejsceDostawy.Linia2 = miasto;
                        // The third line holds the postal code and city, then a CRLF break, then
                        // the resolved country name.
                        zamow.Dane.MiejsceDostawy.Linia3 = String.Format("{0} {1}\r\n{2}", adrDostawy.KodPocztowy, adrDostawy.Miasto, kraj.Nazwa);
                    }

                    //operacje przeliczania cen
                    if (dane.CenyTyp == 0)
                    {
                        // CenyTyp 0 means line prices are recalculated from gross values; any
                        // other value selects net-based recalculation.
                        zamow.Dane.OperacjePrzeliczaniaPozycji = OperacjePrzeliczaniaPozycji.Brutto_ID;
                    }
                    else
                    {
                        zamow.Dane.OperacjePrzeliczaniaPozycji = OperacjePrzeliczaniaPozycji.Netto_ID;
                    }

                    //transakcja handlowa
                    var th = ((Uchwyt)Conn).PodajObiektTypu<ITransakcjeHandlowe>();
                    if (th != null)
                    {
                        // The VAT map entry for the delivery country can override the document
                        // category, but only with a positive category id that GetKategoria
                        // resolves.
                        VatMap checkTransaction = dane.VatMaps.Where(x => x.Country == kraj.Id).FirstOrDefault();
                        if (checkTransaction != null)
                        {
                            if (checkTransaction.Category.HasValue && checkTransaction.Category.Value > 0)
                            {
                                KategoriaDokumentu kate = GetKategoria(string.Empty, checkTransaction.Category.Value);
                                if (kate != null)
                                {
                                    zamow.Dane.KategoriaDokumentu = kate;
                                }
                            }
                        }

                        if (checkTransaction != null && !String.IsNullOrWhiteSpace(checkTransaction.Transakcja))
                        {
                            // Transakcja must be a GUID string; a malformed value makes new Guid
                            // throw while the list is searched, which lands in the outer catch and
                            // fails the whole call with that message.
                            TransakcjaHandlowa tra = th.Dane.Wszystkie().Where(x => x.Id == new Guid(checkTransaction.Transakcja)).FirstOrDefault();
                            if (tra != null)
                            {
                                zamow.Dane.TransakcjaHandlowa = tra;
                            }
                        }
                    }

                    //pozycje zamówienia, waluta i przeliczanie
                    Wartosci war = new Wartosci();

                    //czy dokument kompletny
                    bool komp = false;
                    // Reset before the lines are rebuilt; it becomes true only when the completed
                    // quantity equals the total ordered quantity.
                    dane.Kompletacja = false;

                    //usuwanie pozycji i płatności zamówień aktualizowanych
                    bool otwartyDokument = false;

                    // Existing documents are cleared before new lines are added, and
                    // otwartyDokument tells DodajLinie it works on an already saved order.
                    if (zam != null)
                    {
                        otwartyDokument = true;
                        System.Collections.Generic.ICollection<PozycjaDokumentu> colPoz = zamow.Dokument.Pozycje;
                        List<PozycjaDokumentu> usunPoz = new List<PozycjaDokumentu>();
                        // With OrdersOnlyUpdateWithoutRemoveLines set, the current lines stay and
                        // DodajLinie receives the same switch; otherwise every line is removed.
                        if (!dane.OrdersOnlyUpdateWithoutRemoveLines)
                        {
                            // Lines are first copied into a separate list, because removing items
                            // from the collection being enumerated would break the enumeration.
                            foreach (PozycjaDokumentu poz in colPoz)
                            {
                                usunPoz.Add(poz);
                            }

                            foreach (var poz in usunPoz)
                            {
                                // The reservation held by each line is released before the line is
                                // removed from the document.
                                zamow.ObslugaRezerwacji.ZwolnijRezerwacje(poz);
                                zamow.Dokument.Pozycje.Remove(poz);
                            }
                        }

                        //usuwanie platnosci
                        if (!dane.UpdateOrderWithoutPayments)
                        {
                            // Payments are removed with the same copy-then-remove pattern, unless
                            // UpdateOrderWithoutPayments asks to keep the existing ones.
                            List<PlatnoscDokumentu> dod = new List<PlatnoscDokumentu>();
                            foreach (PlatnoscDokumentu item in zamow.Dane.PlatnosciDokumentow)
                            {
                                dod.Add(item);
                            }
                            foreach (var item in dod)
                            {
                                zamow.Dane.PlatnosciDokumentow.Remove(item);
                            }
                        }
                    }

                    // DodajLinie adds the input lines and returns their totals in war (Brutto,
                    // SumaIlosci), using the VAT maps and the delivery country id. A false result
                    // skips payment, custom fields and saving, and through OK also the flag
                    // update, so nothing is saved.
                    if (!DodajLinie(zamow, dane.Linie, dane.UstawieniaLinia, dane.SklepId, out war, dane.BruttoRabat, dane.Kompensata, dane.CzyRezerwujemyDostawa, dane.VatMaps, kraj.Id, otwartyDokument, dane.OrdersOnlyUpdateWithoutRemoveLines))
                    {
                        OK = false;
                    }
                    else
                    {
                        // First estimate of the amount due from the lines' gross total; it is
                        // recalculated by Przelicz before any payment amount is taken.
                        zamow.Dane.KwotaDoZaplaty = war.Brutto;

                        //generowanie platności
                        FormaPlatnosci forma = null;
                        IFormyPlatnosci formy = (IFormyPlatnosci)((Uchwyt)Conn).PodajObiektTypu<IFormyPlatnosci>();

                        //chyba bierze płatność z kontrahenta

                        if (dane.Ustawienia.PlatnoscKontrahenta && platnik.ZezwalajNaKredytKupiecki && platnik.DomyslnaFormaOdroczona()?.FormaPlatnosci != null)
                        {
                            forma = platnik.DomyslnaFormaOdroczona()?.FormaPlatnosci;
                        }
                        else
                        {
                            if (formy.Dane.Wszystkie().Where(x => x.Id == dane.Ustawienia.FormaPlatnosciSklep && x.Aktywna == true).Count() > 0)
                            {
                                forma = formy.Dane.Wszystkie().Where(x => x.Id == dane.Ustawienia.FormaPlatnosciSklep && x.Aktywna == true).FirstOrDefault();
                            }
                            else if (formy.Dane.Wszystkie().Where(x => x.Nazwa == dane.Ustawienia.PlatnosciTekst && x.Aktywna == true).Count() > 0)
                            {
                                forma = formy.Dane.Wszystkie().Where(x => x.Nazwa == dane.Ustawienia.PlatnosciTekst && x.Aktywna == true).FirstOrDefault();
                            }
                            else
                            {
                                forma = formy.Dane.Wszystkie().Where(x => x.Id == dane.Ustawienia.FormaPlatnosci && x.Aktywna == true).FirstOrDefault();
                            }
                        }

                        // generujPlatnosc governs the external payment registration after saving;
                        // a form that generates only settlements turns it off.
                        bool generujPlatnosc = dane.Ustawienia.AddPayment;
                        if (generujPlatnosc && forma?.GenerujTylkoSplate == true)
                        {
                            generujPlatnosc = false;
                        }

                        // && binds tighter than ||, so this reads !bezPlatnosci ||
                        // (generujPlatnosc && no payments). Example: bezPlatnosci true,
                        // generujPlatnosc true and an empty Payments list still adds a payment.
                        // The same case with payments listed adds none here and leaves them to the
                        // registration after saving.
                        if (!dane.Ustawienia.bezPlatnosci || generujPlatnosc && dane.Payments.Count == 0)
                        {
                            // When an existing order is updated with UpdateOrderWithoutPayments,
                            // its old payments were kept above, so no new payment is added.
                            if (!edit || !dane.UpdateOrderWithoutPayments)
                            {
                                if (forma != null)
                                {
                                    // Przelicz runs before KwotaDoZaplaty is read so the payment
                                    // covers the recalculated total; the currency is assigned
                                    // again right after.
                                    zamow.Przelicz();
                                    zamow.Dane.Waluta = getWaluta(dane.Waluta);
                                    decimal platnosc = zamow.Dane.KwotaDoZaplaty;

                                    if (dane.InsertPaid)
                                    {
                                        // With InsertPaid, the payment uses the amount already
                                        // paid instead of the full due amount, and a missing value
                                        // counts as 0.
                                        platnosc = dane.Zaplacono ?? 0m;
                                    }

                                    // The exchange rate from dane replaces the document rate only
                                    // when kurszSubiekta is off, the rate is positive and the
                                    // currency is not PLN.
                                    if (!dane.Ustawienia.kurszSubiekta && dane.WalutaKurs > 0m && dane.Waluta != "PLN")
                                    {
                                        zamow.Dane.KursWalutyDokumentu.Kurs = dane.WalutaKurs;
                                    }

                                    // The form's payment type decides between a deferred payment,
                                    // which returns a collection, and an immediate one, which
                                    // returns a single entry.
                                    if (forma.TypPlatnosci.Odroczony)
                                    {
                                        ICollection<PlatnoscDokumentu> platnoscDok = zamow.Platnosci.DodajPlatnoscOdroczona(forma, platnosc);
                                        if (dane.Waluta != "PLN" && platnoscDok != null)
                                        {
                                            var p = platnoscDok.FirstOrDefault();
                                            p.KwotaDokumentu = zamow.Dane.KwotaDoZaplaty;
                                            // For foreign currency, the document amount is the due
                                            // total, and the payment amount is the normalized rate
                                            // times platnosc, rounded to the currency precision
                                            // away from zero. Example: 4.2537 × 10 = 42.537, which
                                            // becomes 42.54 at precision 2.
                                            p.KwotaPlatnosci = Math.Round(p.KursWalutyDokumentu.ZnormalizujKurs() * platnosc, (int)p.Waluta().Precyzja, MidpointRounding.AwayFromZero);
                                        }
                                    }
                                    else
                                    {
                                        PlatnoscDokumentu platnoscDok = zamow.Platnosci.DodajPlatnoscNatychmiastowa(forma, platnosc);
                                        if (dane.Waluta != "PLN")
                                        {
                                            platnoscDok.KwotaDokumentu = zamow.Dane.KwotaDoZaplaty;
                                            // Same conversion as for deferred payments:
                                            // document-currency amount from the total due, payment
                                            // amount from the normalized rate, rounded away from
                                            // zero.
                                            platnoscDok.KwotaPlatnosci = Math.Round(platnoscDok.KursWalutyDokumentu.ZnormalizujKurs() * platnosc, (int)platnoscDok.Waluta().Precyzja, MidpointRounding.AwayFromZero);
                                        }
                                    }
                                }
                            }
                        }

                        // Custom fields are matched by exact name against the advanced custom
                        // fields defined for DokumentZK; an accessor on the document data is
                        // created for each matched field.
                        if (dane.PolaWlasne != null && dane.PolaWlasne.Count > 0)
                        {
                            var pwua = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.PolaWlasne2.IZaawansowanePolaWlasne>();
                            if (pwua.SprobujPobracZaawansowanePolaWlasne<InsERT.Moria.ModelDanych.DokumentZK>(out IEnumerable<InsERT.Moria.PolaWlasne2.IZaawansowanePoleWlasne> polaWlasne))
                            {
                                foreach (var p in dane.PolaWlasne)
                                {
                                    var pole = polaWlasne.Where(x => x.Nazwa == p.Pole).FirstOrDefault();
                                    if (pole != null)
                                    {
                                        var accessor = ((Uchwyt)Conn).UtworzPolaWlasneAdv2Accessor(zamow.Dane, true);

                                        switch (pole.Typ)
                                        {
                                            case InsERT.Moria.PolaWlasne2.TypSkalarnyZaawansowanegoPolaWlasnego.Memo:
                                                //Obsługa dludzeglo tekstu
                                                string memo = p.Wartosc;
                                                // Memo values are cut to their first 4000 characters
                                                // and Text values to 255, so longer input is stored
                                                // truncated rather than rejected.
                                                if (memo != null && memo.Length > 4000)
                                                {
                                                    memo = p.Wartosc.Substring(0, 4000);
                                                }
                                                accessor.UstawWartoscTypuTekst(pole.Nazwa, memo);
                                                break;
                                            case InsERT.Moria.PolaWlasne2.TypSkalarnyZaawansowanegoPolaWlasnego.Text:
                                                //Obsługa dludzeglo tekstu
                                                string tekst = p.Wartosc;
                                                if (tekst != null && tekst.Length > 255)
                                                {
                                                    tekst = p.Wartosc.Substring(0, 255);
                                                }
                                                accessor.UstawWartoscTypuTekst(pole.Nazwa, tekst);
                                                break;
                                            case InsERT.Moria.PolaWlasne2.TypSkalarnyZaawansowanegoPolaWlasnego.Date:
                                                DateTime dt = new DateTime();

                                                // Date, decimal and integer values are parsed with
                                                // the current thread culture; a value that fails to
                                                // parse is skipped and the field keeps its previous
                                                // content.
                                                if (DateTime.TryParse(p.Wartosc, out dt))
                                                {
                                                    accessor.UstawWartoscTypuData(pole.Nazwa, dt);
                                                }
                                                break;
                                            case InsERT.Moria.PolaWlasne2.TypSkalarnyZaawansowanegoPolaWlasnego.Decimal:
                                                decimal wartDecimal = 0.0m;

                                                if (Decimal.TryParse(p.Wartosc, out wartDecimal))
                                                {
                                                    accessor.UstawWartoscTypuLiczbaRzeczywista(pole.Nazwa, wartDecimal);
                                                }
                                                break;
                                            case InsERT.Moria.PolaWlasne2.TypSkalarnyZaawansowanegoPolaWlasnego.Integer:
                                                int value = 0;

                                                if (int.TryParse(p.Wartosc, out value))
                                                {
                                                    accessor.UstawWartoscTypuLiczbaCalkowita(pole.Nazwa, value);
                                                }
                                                break;
                                            default:
                                                // Inside the foreach, continue moves straight to the
                                                // next custom field, so field types not listed here
                                                // are ignored.
                                                continue;
                                        }
                                    }
                                    else
                                    {
                                        //nazwy pol w emo sa po lowercase, w nexo pewnie nie jest to zachowane
                                        if (p.Pole.ToLower() == "tytuł")
                                        {
                                            // Names with no matching custom field are compared in
                                            // lowercase, so "tytuł" and "podtytuł" in any letter
                                            // case set the document title and subtitle.
                                            zamow.Dane.Tytul = p.Wartosc;
                                        }
                                        else if (p.Pole.ToLower() == "podtytuł")
                                        {
                                            zamow.Dane.Podtytul = p.Wartosc;
                                        }
                                    }
                                }
                            }
                        }

                        // Completion check before saving: if the total line quantity equals the
                        // completed quantity, the order counts as complete. A null completed
                        // quantity never matches.
                        decimal? skomp = zamow.Dane.StanRealizacjiZamowienia.SkompletowanaIlosc;
                        dane.PZ = new List<DropShippingOrder>();
                        //jeżeli ilość skompletowana jest taka sama jak ilość ogólna
                        if (war.SumaIlosci == skomp)
                        {
                            //ustawiamy że dokument jest kompletny
                            komp = true;
                            // Marks the order as complete; komp later prevents the alternative
                            // missing-products flag from replacing the input flag.
                            dane.Kompletacja = true;
                        }
                        //ustawiaie statusu realizowane przy dostawach
                        else
                        {
                            if (dane.CzyRezerwujemyDostawa)
                            {
                                // An order set for delivery reservation that is not fully
                                // completed is switched to the partial delivery reservation status
                                // before saving.
                                zamow.Dane.StatusDokumentu = stat.DaneDomyslne.ZamowienieOdKlienta_CzesciowaRezerwacjaDostawy;
                            }
                        }

                        //zapis
                        if (!zamow.Zapisz())
                        {
                            // A failed save yields EventID 3, and every error reported for the
                            // document is appended to ErrMsg as severity and text, plus "dla
                            // 'symbol'" when a symbol is present.
                            OK = false;
                            var colPla = zamow.Platnosci;
                            this.EventID = 3;

                            foreach (var item in Rozszerzenia.PodajBledy((Uchwyt)Conn, zamow))
                            {
                                if (!String.IsNullOrEmpty(item.Symbol))
                                {
                                    ErrMsg += String.Format(" {0} {1} dla '{2}'", item.Waznosc.ToString(), item.Tresc, item.Symbol);
                                }
                                else
                                {
                                    ErrMsg += String.Format(" {0} {1}", item.Waznosc.ToString(), item.Tresc);
                                }
                            }
                            if (ErrMsg == String.Empty)
                            {
                                // The dictionary message errorCreateOrder is used only when no
                                // error details were collected.
                                ErrMsg = lormeVanStrona.Dictionary("errorCreateOrder");
                            }
                        }
                        else
                        {

                            //enova nie zgłasza błędu gdy nie uda się dodać płatności.
                            //Wniosek - jeżeli dokument zostanie zapisany, zostanie zapisany zawsze. Dlatego teraz płatności tworzone po zapisaniu. 

                            if (generujPlatnosc && dane.Payments.Count > 0)
                            {
                                // After saving, only payments marked External are handled; the
                                // first is registered through SetPayment with its After amount and
                                // an "OrderID - Comment" description. Because every entry here is
                                // external, its own ID is used as the key. A registration result
                                // with a positive ID is added to dane.KP.
                                if (forma != null)
                                {
                                    var payments = dane.Payments.Where(x => x.External == true).ToList();
                                    if (payments.Count > 0)
                                    {
                                        var payment = payments.FirstOrDefault();

                                        decimal platnosc = payment.After;

                                        var ret = SetPayment(zamow.Dane.Waluta, platnosc, string.Format("{0} - {1}", payment.OrderID, payment.Comment), zamow.Dane.Podmiot, forma, zamow, payment.External ? payment.ID : string.Format("{0}_{1}", payment.OrderID, payment.ID) );
                                        if (ret.Error)
                                        {
                                            ErrMsg = ret.ErrorMsg;
                                            // A registration error returns false right away,
                                            // leaving the saved order in place and skipping the
                                            // flag update and the write-back into dane.
                                            return false;
                                        }
                                        else
                                        {
                                            if (ret.ID > 0)
                                            {
                                                dane.KP.Add(ret);
                                            }
                                        }

                                        payments.Remove(payment);
                                        // Every other external payment is passed to DeletePayment
                                        // with its key, and positive results are also added to
                                        // dane.KP; the first error stops the method.
                                        if (payments.Count > 0)
                                        {
                                            foreach (var item in payments)
                                            {
                                                var ret2 = DeletePayment(zamow.Dane.Podmiot, item.External ? item.ID : string.Format("{0}_{1}", item.OrderID, item.ID));
                                                if (ret2.Error)
                                                {
                                                    ErrMsg = ret2.ErrorMsg;
                                                    return false;
                                                }
                                                else
                                                {
                                                    if (ret2.ID > 0)
                                                    {
                                                        dane.KP.Add(ret2);
                                                    }
                                                }
                                            }
                                        }
                                    }

                                }
                                else
                                {
                                    // With external payments to register but no payment form
                                    // resolved, the call stops with EventID 29 after the order is
                                    // already saved.
                                    EventID = 29;
                                    ErrMsg = "Nie skonfigurowano płatności";
                                    return false;
                                }
                            }

                            string missingProducts = string.Empty;

                            //jeżeli ilość skompletowana jest taka sama jak ilość ogólna
                            skomp = zamow.Dane.StanRealizacjiZamowienia.SkompletowanaIlosc;
                            // The completion state is read again after saving and the check
                            // repeated; dane.PZ is reset again so it holds only records built in
                            // this pass.
                            dane.PZ = new List<DropShippingOrder>();
                            if (war.SumaIlosci == skomp)
                            {
                                //ustawiamy że dokument jest kompletny
                                komp = true;
                                dane.Kompletacja = true;
                            }
                            else
                            {
                                foreach (var poz in zamow.Dane.Pozycje)
                                {
                                    // With FlagazProduktow, a product whose own flag equals
                                    // FlagaBrakiProdukty on a line that is not fully completed
                                    // sets FlagIdInputAlternative, which later replaces the input
                                    // flag for incomplete orders.
                                    if (dane.UstawieniaLinia.FlagazProduktow && poz.Ilosc != poz.StanRealizacjiZamowienia.SkompletowanaIlosc && poz.AsortymentAktualny.FlagaWlasna != null)
                                    {
                                        if (dane.UstawieniaLinia.FlagaBrakiProdukty > 0 && dane.UstawieniaLinia.FlagaBrakiProdukty == poz.AsortymentAktualny.FlagaWlasna.Id)
                                        {
                                            dane.FlagIdInputAlternative = poz.AsortymentAktualny.FlagaWlasna.Id;
                                        }
                                    }

                                    // BrakiZwrot builds a report for goods lines ("Towar") that
                                    // are not fully completed. Each entry is identified by the EAN
                                    // of the input line with the same Id; without one, the first
                                    // barcode of the line's unit is used, else the product symbol.
                                    if (dane.BrakiZwrot && poz.RodzajAsortymentu.Nazwa == "Towar" && poz.Ilosc != poz.StanRealizacjiZamowienia.SkompletowanaIlosc)
                                    {
                                        var xLine = dane.Linie.Where(x => x.Id == poz.Id).FirstOrDefault();
                                        if (xLine != null && !string.IsNullOrEmpty(xLine.EAN))
                                        {
                                            missingProducts += string.Format("{0}" + Environment.NewLine, string.IsNullOrEmpty(xLine.EAN) ? xLine.Symbol : xLine.EAN);
                                        }
                                        else
                                        {
                                            var xjm = poz.AsortymentAktualny.JednostkiMiar.Where(x => x.Id == poz.JednostkaMiaryAsortymentAktualny.Id).FirstOrDefault();
                                            if (xjm.KodyKreskowe.Count > 0)
                                            {
                                                var xean = xjm.KodyKreskowe.FirstOrDefault();
                                                if (xean != null)
                                                {
                                                    missingProducts += string.Format("{0}" + Environment.NewLine, xean.Kod);
                                                }
                                                else
                                                {
                                                    missingProducts += string.Format("{0}" + Environment.NewLine, poz.AsortymentAktualny.Symbol);
                                                }
                                            }
                                            else
                                            {
                                                missingProducts += string.Format("{0}" + Environment.NewLine,  poz.AsortymentAktualny.Symbol);
                                            }

                                        }

                                        bool jakbysmiehznalezli = false;
                                        // Each document line of the product whose document type
                                        // value is 2 is appended. Example format: "X 12, Ilość: 5,
                                        // Termin dostawy: - " for no date and no flag. Errors
                                        // inside an entry are swallowed.
                                        foreach (PozycjaDokumentu poz2 in poz.AsortymentAktualny.PozycjeDokumentu.Where(x => x.Dokument.Typ.Wartosc == 2))
                                        {
                                            try
                                            {
                                                jakbysmiehznalezli = true;
                                                missingProducts += string.Format("{0} {1}, Ilość: {2}, Termin dostawy: {3} {4}" + Environment.NewLine, poz2.Dokument.NumerWewnetrzny.SygnaturaPrzedNr, poz2.Dokument.NumerWewnetrzny.Numer, poz2.Ilosc.Formatuj(), poz2.Termin != null ? poz2.Termin.Value.ToShortDateString() : "-", poz2.Dokument.FlagaWlasna != null ? poz2.Dokument.FlagaWlasna.Nazwa : "");
                                            }
                                            catch (Exception ex) { }
                                        }

                                        // An extra blank line is added when no such document line
                                        // exists, and a blank line always ends the entry, so
                                        // entries stay separated.
                                        if (!jakbysmiehznalezli)
                                        {
                                            missingProducts += Environment.NewLine;
                                        }

                                        missingProducts += Environment.NewLine;
                                    }

                                    // Service lines ("Usługa") that are not fully completed
                                    // produce drop-shipping records when PZWarehouse is positive.
                                    // Example: ordered 5, completed 2 gives Qty 3. The input line
                                    // is looked up in NoweLinie by position Id.
                                    if (dane.PZWarehouse > 0 && poz.RodzajAsortymentu.Nazwa == "Usługa" && poz.Ilosc != poz.StanRealizacjiZamowienia.SkompletowanaIlosc)
                                    {
                                        decimal? quantity = poz.Ilosc - poz.StanRealizacjiZamowienia.SkompletowanaIlosc;

                                        var xLine = NoweLinie.Where(x => x.Id == poz.Id).FirstOrDefault();

                                        if (xLine != null)
                                        {
                                            if (dane.Distributors != null && dane.Distributors.Count > 0)
                                            {
                                                // With a distributor list, the entry matching the
                                                // line Id must have a tax id. Its purchase price is
                                                // the input line's price, or the product's
                                                // CenaEwidencyjna when the input price is 0.
                                                DistributorSearch item = dane.Distributors.Where(x => x.ItemID == xLine.Id).FirstOrDefault();

                                                if (quantity > 0 && item != null && !string.IsNullOrEmpty(item.TaxID))
                                                {
                                                    decimal purchasePriceAka = poz.AsortymentAktualny?.CenaEwidencyjna ?? 0m; 

                                                    //generate PZ
                                                    dane.PZ.Add(new DropShippingOrder()
                                                    {
                                                        ShopId = dane.SklepId,
                                                        Distributor = item.Name,
                                                        DistributoraTaxID = item.TaxID,
                                                        PurchasePrice = xLine.CenaZakupu == 0m ? purchasePriceAka : xLine.CenaZakupu,
                                                        Item = poz.AsortymentAktualny.Id,
                                                        OrderNumber = zamow.Dane.NumerZewnetrzny,
                                                        OrderWarehouse = dane.Magazyn,
                                                        SKU = poz.AsortymentAktualny.Symbol,
                                                        Warehouse = dane.PZWarehouse,
                                                        Qty = quantity.GetValueOrDefault(0m),
                                                    });

                                                }
                                            }
                                            else
                                            {
                                                // Without a distributor list, the product's primary
                                                // supplier is used, but only when it has a short
                                                // name and a positive id; its name, NIP and id go
                                                // into the record.
                                                if (!String.IsNullOrEmpty(poz.AsortymentAktualny?.DaneAsortymentuDostawcyPodstawowego?.Podmiot?.NazwaSkrocona)
                                                    && poz.AsortymentAktualny?.DaneAsortymentuDostawcyPodstawowego?.Podmiot?.Id > 0)
                                                {
                                                    if (quantity > 0)
                                                    {
                                                        decimal zakupAkaDeklFh = poz.AsortymentAktualny?.DaneAsortymentuDostawcyPodstawowego?.CenaDeklarowana ?? 0m;

                                                        if (zakupAkaDeklFh > 0m)
                                                        {
                                                            zakupAkaDeklFh = poz.CenaEwidencyjna;
                                                        }

                                                        dane.PZ.Add(new DropShippingOrder()
                                                        {
                                                            ShopId = dane.SklepId,
                                                            Distributor = poz.AsortymentAktualny?.DaneAsortymentuDostawcyPodstawowego?.Podmiot?.NazwaSkrocona,
                                                            DistributoraTaxID = poz.AsortymentAktualny?.DaneAsortymentuDostawcyPodstawowego?.Podmiot?.NIP,
                                                            DistributorId = poz.AsortymentAktualny?.DaneAsortymentuDostawcyPodstawowego?.Podmiot?.Id ?? 0,
                                                            PurchasePrice = xLine == null || xLine.CenaZakupu == 0m ? zakupAkaDeklFh : xLine.CenaZakupu,
                                                            Item = poz.AsortymentAktualny.Id,
                                                            OrderNumber = zamow.Dane.NumerZewnetrzny,
                                                            OrderWarehouse = dane.Magazyn,
                                                            SKU = poz.AsortymentAktualny.Symbol,
                                                            Warehouse = dane.PZWarehouse,
                                                            Qty = quantity.GetValueOrDefault(0m),
                                                        });

                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // On a successful save, the document Id, its internal full signature
                            // and the missing-products text are written back into dane for the
                            // caller.
                            dane.Id = zamow.Dane.Id;
                            dane.NrPelnyOryg = zamow.Dane.NumerWewnetrzny.PelnaSygnatura;
                            dane.MsgBrakiZwrot = missingProducts;
                        }
                    }

                    //aktualizacja flagi
                    if (OK)
                    {
                        // For an incomplete order, a flag chosen from the missing products takes
                        // the place of the input flag.
                        if (!komp)
                        {
                            if (dane.FlagIdInputAlternative > 0)
                            {
                                dane.FlagIdInput = dane.FlagIdInputAlternative;
                            }
                        }

                        // For updates with FlagInputUpdateWithOut the flag is left as it is;
                        // otherwise, when FlagInput is set, ZapiszFlage writes it using status,
                        // settings id, payment and delivery texts and flag id.
                        if (!edit || !dane.FlagInputUpdateWithOut)
                        {
                            if (OK && dane.FlagInput)
                            {
                                if (!ZapiszFlage(zamow, dane.StatusZamowienia, dane.Konfiguracja.IdUstawienia, dane.Ustawienia.PlatnosciTekst, dane.Ustawienia.DostawaTekst, dane.FlagIdInput))
                                {
                                    OK = false;
                                    // A failed flag write turns the result to false with EventID
                                    // 15 and the ChangeFlagErr dictionary message, even though the
                                    // order itself was saved.
                                    EventID = 15;
                                    ErrMsg = lormeVanStrona.Dictionary("ChangeFlagErr");
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the call with its message in ErrMsg and a false result;
                // EventID keeps whatever value it had.
                this.ErrMsg = ex.Message;
                OK = false;
            }
            finally
            {
                // Only the local references are cleared here; the order business object was
                // already disposed when the using block ended.
                config = null;
                magazyn = null;
                zam = null;

                orig = null;
                kh = null;
                platnik = null;
            }
            return OK;
        }

        #endregion

    }
}
