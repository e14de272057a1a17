/*
 * Looks up and maintains contractor records through the business-object API reached via the Uchwyt
 * handle kept in Conn. It can find a contractor by symbol, NIP, e-mail or phone, create a company
 * or a person with contacts, add or change addresses, and update names, NIP, e-mail, phone and
 * representatives. Conn must hold a Uchwyt before most methods are called, because each of them
 * casts it and fetches IPodmioty or another collection from it. Results come back as 0, false or a
 * default object, with the reason written to ErrMsg and, for over-long postal codes, to EventID.
 * Changes are persisted by each business object's Zapisz, and its validation errors are read from
 * Bledy; the helpers getPanstwo, getWaluta, setAdres and the static Zamowienia.Nexo helpers
 * resolve countries, currencies and address records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using InsERT.Moria.Klienci;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Mox.ObiektyBiznesowe;
using InsERT.Mox.Validation;

namespace lormeVan.Set.Kontrahent
{
    /// <summary>
    /// Implementation of iKontrahent whose behaviour is driven by the public properties below. A
    /// caller sets Conn and the flags first, then reads ErrMsg and EventID after each call, because
    /// those two are shared state that any method may overwrite.
    /// </summary>
    public class Nexo : iKontrahent
    {
        //Subiek Nexo
        public bool ReplaceCompanyName { get; set; } = false;
        /// <summary>
        /// Assigned only by DodajAdres and ZmienAdres when a postal code is longer than 10
        /// characters. No method in this class resets it, so a later successful call leaves the old
        /// value in place.
        /// </summary>
        public int EventID { get; set; } = 0;
        public bool IsCompany { get; set; } = false;
        public int CountryId { get; set; } = 0;
        /// <summary>
        /// Most mutating methods clear this at entry. GetJednorazowy, both GetKontrahent overloads
        /// and GetMailTelefon do not clear it, so text from an earlier call can remain, and
        /// GetJednorazowy appends to it.
        /// </summary>
        public string ErrMsg { get; set; }
        /// <summary>
        /// Expected to be an InsERT.Moria.Sfera.Uchwyt. In most methods the cast sits before the
        /// try block, so an object of another type raises an InvalidCastException that escapes the
        /// method. A null value casts to null and then fails inside the try, where it is turned
        /// into ErrMsg.
        /// </summary>
        public object Conn { get; set; } = null;
        public object Trans { get; set; } = null;
        /// <summary>
        /// Read only by ZmienAdres. When true and the address type is dostawy, an identical
        /// existing delivery address is reused, or a new one is added, instead of the default
        /// delivery address being overwritten.
        /// </summary>
        public bool AlwaysAddNewDeliveryAddress { get; set; } = false;

        /// <summary>
        /// Returns the Id of the contractor with this symbol, or creates a person from dane and
        /// returns the new Id. It returns 0 when saving fails or an exception occurs.
        /// </summary>
        public Int32 GetJednorazowy(string symbol, Dane dane, Adres adres, int FirmaId = 0)
        {
            Int32 ret = 0;
            InsERT.Moria.Klienci.IPodmioty podmioty = null;
            IPodmiot Kontrahent = null;
            var conn = (Uchwyt)Conn;
            try
            {
                podmioty = conn.PodajObiektTypu<IPodmioty>();

                // A non-null result means the symbol is already in use, so its Id is returned and
                // the record is left unchanged.
                Kontrahent = podmioty.Znajdz(symbol);
                if (Kontrahent != null)
                {
                    ret = Kontrahent.Dane.Id;
                }
                else
                {
                    // The using block disposes the new business object once it has been saved. For
                    // that reason the new Id is read inside the block.
                    using (IPodmiot jednorazowyPodmiot = podmioty.UtworzOsobe())
                    {

                        // With SymbolAutoSubiekt the symbol argument is ignored and numbering
                        // comes from AutoSymbol. A later call with the same symbol may then not
                        // find this person and would create another one.
                        if (dane.SymbolAutoSubiekt)
                        {
                            jednorazowyPodmiot.AutoSymbol();
                        }
                        else
                        {
                            jednorazowyPodmiot.Dane.Sygnatura.PelnaSygnatura = symbol;
                        }

                        // Trim throws on a null Imie or Nazwisko. The catch below turns that into
                        // ErrMsg and a return value of 0.
                        jednorazowyPodmiot.Dane.Osoba.Imie = dane.Imie.Trim();
                        jednorazowyPodmiot.Dane.Osoba.Nazwisko = dane.Nazwisko.Trim();
                        // The short name joins the trimmed parts with one space. For example, "
                        // Jan " and "Kowalski" become "Jan Kowalski".
                        jednorazowyPodmiot.Dane.NazwaSkrocona = dane.Imie.Trim() + " " + dane.Nazwisko.Trim();


                        //Zapisanie nowego podmiotu do bazy (zapisywany jest podmiot i wszystkie przypisane mu zależności) 
                        if (!jednorazowyPodmiot.Zapisz())
                        {
                            ret = 0;
                            // Each member error key is appended on its own line to whatever ErrMsg
                            // already holds, because this method never clears it.
                            foreach (ITypedDataErrorInfo bladyZapisuPlatnosci in jednorazowyPodmiot.Bledy)
                            {
                                foreach (IGrouping<IDataError, string> bladZapisuPlatnosci in bladyZapisuPlatnosci.MemberErrors)
                                {
                                    ErrMsg += bladZapisuPlatnosci.Key + Environment.NewLine;
                                }
                            }
                        }
                        else
                        {
                            ret = jednorazowyPodmiot.Dane.Id;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception replaces any error text accumulated so far rather than appending to
                // it.
                ErrMsg = ex.Message;
                ret = 0;
            }
            finally
            {
                // Clearing these locals does not release anything. The created person is disposed
                // by the using block above.
                podmioty = null;
                Kontrahent = null;
            }
            return ret;
        }

        /// <summary>
        /// Searches in a fixed priority order: the symbol if one is given, otherwise the NIP,
        /// otherwise phone and then e-mail. The result has Id 0 and an empty Symbol when nothing
        /// matches.
        /// </summary>
        public KontrahentSKU GetKontrahent(string nip, string mail, SearchType szukaj, string symbol, string telefon, string nazwa, bool withOutPhone, int FirmaId = 0)
        {
            // This default result is what the caller receives for "not found" and also, with Id
            // reset, for an exception.
            KontrahentSKU ret = new KontrahentSKU() { Id = 0, Symbol = "" };
            InsERT.Moria.Klienci.IPodmioty podmioty = null;
            Podmiot kontrahent = null;
            var conn = (Uchwyt)Conn;

            try
            {
                podmioty = conn.PodajObiektTypu<IPodmioty>();

                // A non-empty symbol takes precedence: nip, mail, telefon and nazwa are then
                // ignored entirely.
                if (!string.IsNullOrEmpty(symbol))
                {
                    IPodmiot Kontrahent = podmioty.Znajdz(symbol);
                    if (Kontrahent != null)
                    {
                        ret.Id = Kontrahent.Dane.Id;
                        ret.Symbol = Kontrahent.Dane.Sygnatura.PelnaSygnatura;
                    }
                }
                else if (!string.IsNullOrEmpty(nip))
                {
                    #region KontrahentSpérawdzKontrahenta_all
                    // The query is built against all contractors, but only active ones (Aktywny)
                    // are matched below.
                    IQueryable<Podmiot> wszystkichPodmiotow = podmioty.Dane.Wszystkie();
                    List<Podmiot> kontrahenci = null;
                    // Dashes and spaces are stripped from the input and from the stored NIP, but
                    // the stored NIPUE is compared as it is. For example, "PL 123-456-78-90"
                    // becomes "PL1234567890", which matches a NIPUE of "PL1234567890" but not a
                    // NIP of "123-456-78-90".
                    kontrahenci = wszystkichPodmiotow.Where(p => p.Aktywny == true && (p.NIPUE == nip.Replace("-", string.Empty).Replace(" ", string.Empty) || p.NIP.Replace("-", string.Empty).Replace(" ", string.Empty) == nip.Replace("-", string.Empty).Replace(" ", string.Empty))).ToList();

                    // Narrowing by e-mail happens only when more than one contractor shares the
                    // NIP. The new query runs on the whole table, requires Typ 2, ignores NIPUE,
                    // and needs a primary contact whose value equals mail. If none qualifies, the
                    // result stays at Id 0 even though NIP matches existed.
                    if (szukaj == SearchType.czyNIPEmail && !string.IsNullOrEmpty(mail) && kontrahenci.Count > 1)
                    {
                        // Contains over the first matching contact is true only when the
                        // contractor has at least one primary contact with exactly this value.
                        IQueryable<Podmiot> wszystkichKontrahentow = podmioty.Dane.Wszystkie(); kontrahent = wszystkichKontrahentow.Where(p => p.Aktywny == true && (int)p.Typ == 2 && p.NIP.Replace("-", string.Empty).Replace(" ", string.Empty) == nip.Replace("-", string.Empty).Replace(" ", string.Empty) && p.Kontakty.Contains(p.Kontakty.Where(c => c.Wartosc == mail && c.Podstawowy == true).FirstOrDefault())).FirstOrDefault();
                    }
                    else if (szukaj == SearchType.czyNIPName && !string.IsNullOrEmpty(nazwa) && kontrahenci.Count > 1)
                    {
                        // The name-based narrowing requires NazwaSkrocona to equal nazwa exactly,
                        // together with the same NIP or NIPUE rule as the first query.
                        IQueryable<Podmiot> wszystkichKontrahentow = podmioty.Dane.Wszystkie(); kontrahent = wszystkichKontrahentow.Where(p => p.Aktywny == true && p.NazwaSkrocona == nazwa && (p.NIPUE == nip.Replace("-", string.Empty).Replace(" ", string.Empty) || p.NIP.Replace("-", string.Empty).Replace(" ", string.Empty) == nip.Replace("-", string.Empty).Replace(" ", string.Empty))).FirstOrDefault();
                    }
                    else
                    {
                        // With a single match, or when narrowing does not apply, the first listed
                        // contractor is used. Because there is no ordering, which of several
                        // matches is taken depends on the query's own order.
                        kontrahent = kontrahenci.FirstOrDefault();
                    }

                    if (kontrahent != null)
                    {
                        ret.Id = kontrahent.Id;
                        ret.Symbol = kontrahent.Sygnatura.PelnaSygnatura;
                    }
                    #endregion
                }
                else
                {
                    #region KontrahentMail
                    // The phone search runs only when withOutPhone is false, telefon is non-empty
                    // and mail contains "@". A null mail throws here, and the catch below then
                    // returns Id 0.
                    if (!withOutPhone && !string.IsNullOrEmpty(telefon) && mail.Contains("@"))
                    {
                        IQueryable<Podmiot> wszystkichKontrahentow = podmioty.Dane.Wszystkie();
                        // Spaces are removed from both phone numbers before comparison, so "600
                        // 100 200" matches "600100200". Only active contractors of Typ 1 with the
                        // number as a primary contact qualify.
                        kontrahent = wszystkichKontrahentow.Where(p => p.Aktywny == true && (int)p.Typ == 1 && p.Kontakty.Contains(p.Kontakty.Where(k => k.Wartosc.Replace(" ", string.Empty).Trim() == telefon.Replace(" ", string.Empty).Trim() && k.Podstawowy == true).FirstOrDefault())).FirstOrDefault();

                        if (kontrahent != null)
                        {
                            ret.Id = kontrahent.Id;
                            ret.Symbol = kontrahent.Sygnatura.PelnaSygnatura;
                        }

                    }
                    #endregion

                    // The e-mail fallback runs when the phone search was skipped or found nothing.
                    // It matches only Typ 1 contractors whose NIP is exactly an empty string and
                    // who have mail as a primary contact.
                    if (kontrahent == null && mail != string.Empty)
                    {
                        IQueryable<Podmiot> wszystkichKontrahentow = podmioty.Dane.Wszystkie();
                        kontrahent = wszystkichKontrahentow.Where(p => p.Aktywny == true && (int)p.Typ == 1 && p.NIP == string.Empty && p.Kontakty.Contains(p.Kontakty.Where(k => k.Wartosc == mail && k.Podstawowy == true).FirstOrDefault())).FirstOrDefault();

                        if (kontrahent != null)
                        {
                            ret.Id = kontrahent.Id;
                            ret.Symbol = kontrahent.Sygnatura.PelnaSygnatura;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only Id is reset here; Symbol keeps whatever it already held.
                ErrMsg = ex.Message;
                ret.Id = 0;
            }
            finally
            {
                podmioty = null;
                kontrahent = null;
            }
            return ret;
        }

        /// <summary>
        /// Copies the primary-address fields and the country of the contractor with the given Id
        /// into a new Adresy. Id and MiejsceDostawyId stay 0 when the contractor or its primary
        /// address is missing.
        /// </summary>
        public Adresy GetAdres(int kontrahent, TypAdresu typ, OpcjaSzukaj opcja = null)
        {
            Adresy ret = new Adresy();
            ret.Id = 0;
            ret.MiejsceDostawyId = 0;
            ErrMsg = string.Empty;

            InsERT.Moria.Klienci.IPodmioty podmioty = null;
            IPodmiot firma = null;
            Podmiot podmiot = null;
            var conn = (Uchwyt)Conn;
            try
            {
                podmioty = conn.PodajObiektTypu<IPodmioty>();
                IQueryable<Podmiot> wszystkiePodmioty = podmioty.Dane.Wszystkie();
                // The entity is located by Id in the full table first. Znajdz then wraps it in the
                // business object whose Dane is read below.
                podmiot = wszystkiePodmioty.Where(p => p.Id == kontrahent).FirstOrDefault();
                if (podmiot != null)
                {
                    firma = podmioty.Znajdz(podmiot);
                    // Without a primary address none of the name, NIP or address fields are
                    // filled, but Kraj can still be set below.
                    if (firma.Dane.AdresPodstawowy != null)
                    {
                        ret.Id = firma.Dane.AdresPodstawowy.Id;
                        // Both Nazwa and NazwaPelna take the short name; the full company name is
                        // not read here.
                        ret.Nazwa = firma.Dane.NazwaSkrocona;
                        ret.NazwaPelna = firma.Dane.NazwaSkrocona;
                        ret.NIP = firma.Dane.NIP;
                        // A null Panstwo or Szczegoly throws part-way through. The fields already
                        // assigned stay in ret, which is still returned, with ErrMsg set.
                        ret.KrajISO = firma.Dane.AdresPodstawowy.Panstwo.KodPanstwaUE;
                        ret.Miejscowosc = firma.Dane.AdresPodstawowy.Szczegoly.Miejscowosc;
                        ret.NrLokalu = firma.Dane.AdresPodstawowy.Szczegoly.NrLokalu;
                        ret.NrDomu = firma.Dane.AdresPodstawowy.Szczegoly.NrDomu;
                        ret.KodPocztowy = firma.Dane.AdresPodstawowy.Szczegoly.KodPocztowy;
                        // The phone comes from the entity's Telefon field, not from its contact
                        // list.
                        ret.Telefon = firma.Dane.Telefon;
                        ret.Ulica = firma.Dane.AdresPodstawowy.Szczegoly.Ulica;
                    }
                    // The registration country takes priority. Otherwise the primary address's
                    // country is used, but only if its Id is positive; if neither applies, Kraj
                    // keeps its default.
                    if (firma.Dane.PanstwoRejestracji != null)
                    {
                        ret.Kraj = firma.Dane.PanstwoRejestracji.Id;
                    }
                    else if (firma.Dane.AdresPodstawowy != null && firma.Dane.AdresPodstawowy.Panstwo != null && firma.Dane.AdresPodstawowy.Panstwo.Id > 0)
                    {
                        ret.Kraj = firma.Dane.AdresPodstawowy.Panstwo.Id;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
            }
            finally
            {
                podmioty = null;
                firma = null;
            }
            return ret;
        }

        /// <summary>
        /// Creates a company or a person from d, including contacts and optional defaults. On
        /// success the new Id is written back into d.Id; otherwise it returns false and the reason
        /// is in ErrMsg.
        /// </summary>
        public bool Dodaj(Dane d)
        {
            Boolean ret = true;
            ErrMsg = string.Empty;
            InsERT.Moria.Klienci.IPodmioty podmioty = null;
            var conn = (Uchwyt)Conn;
            InsERT.Moria.Klienci.IRodzajeKontaktu iKont = null;
            Kontakt kontakt = null;
            try
            {
                podmioty = conn.PodajObiektTypu<InsERT.Moria.Klienci.IPodmioty>();

                // OnlyCompany forces the company path even when CzyFirma is false. A person record
                // is created only when both are false.
                if (d.CzyFirma || d.Ustawienia.OnlyCompany)
                {
                    using (IPodmiot firma = podmioty.UtworzFirme())
                    {
                        #region Ustawienia

                        if (d.SymbolAutoSubiekt)
                        {
                            firma.AutoSymbol();
                        }
                        else
                        {
                            firma.Dane.Sygnatura.PelnaSygnatura = d.Symbol;
                        }
                        // New companies and new persons are both created with price negotiation
                        // allowed.
                        firma.Dane.MozliwoscNegocjacjiCeny = true;

                        firma.Dane.Firma.Nazwa = d.Firma;
                        // The full name goes into Firma.Nazwa, while the short name is cut to its
                        // first 45 characters. For example, a 50-character name keeps only 45 in
                        // NazwaSkrocona. A null Firma throws and is reported through ErrMsg.
                        if (d.Firma.Length > 45)
                        {
                            firma.Dane.NazwaSkrocona = d.Firma.Substring(0, 45);
                        }
                        else
                        {
                            firma.Dane.NazwaSkrocona = d.Firma;
                        }
                        // getPanstwo falls back to the default PL country when the name or code is
                        // unknown, so Kraj is never null unless that default itself is missing.
                        Boolean isEU = Zamowienia.Nexo.IsEUCountry(d.Kraj, conn);
                        Panstwo Kraj = getPanstwo(d.Kraj);
                        // The EU country code is prepended unless it already occurs anywhere in
                        // the raw NIP. For example, with code "DE" and NIP "123 456-789", NIPUE
                        // becomes "DE123456789"; if the NIP already contains "DE", only dashes and
                        // spaces are removed.
                        if (isEU && !d.NIP.Contains(Kraj.KodPanstwaUE))
                        {
                            firma.Dane.NIPUE = string.Format("{0}{1}",
                                                                       Kraj.KodPanstwaUE,
                                                                       d.NIP.Replace("-", string.Empty)
                                                                            .Replace(" ", string.Empty)
                                                                            .Trim());
                        }
                        else
                        {
                            firma.Dane.NIPUE = d.NIP.Replace("-", string.Empty).Replace(" ", string.Empty).Trim();
                        }
                        firma.Dane.PodatnikUE = isEU;
                        firma.Dane.PanstwoRejestracji = Zamowienia.Nexo.getKraj(d.Kraj, conn);
                        // NIP is always stored without dashes and spaces, so for an EU company it
                        // differs from NIPUE only by the prefix.
                        firma.Dane.NIP = d.NIP.Replace("-", string.Empty).Replace(" ", string.Empty).Trim();
                        firma.Dane.Telefon = d.Telefon;
                        #region Ustawienia_DefaultReport
                        WzorzecWydruku wzorzec = null;
                        InsERT.Moria.ModelDanych.Konfiguracja konfiguracjaZk = null;
                        // The value "0" means no default print template is configured. Any other
                        // text is parsed as a template Id, and TryParse leaves 0 for non-numeric
                        // text, so the lookup then searches for Id 0.
                        if (d.Ustawienia.DefaultReport != "0")
                        {
                            int wzorzecId = 0;
                            int.TryParse(d.Ustawienia.DefaultReport, out wzorzecId);
                            InsERT.Moria.Dokumenty.Logistyka.IKonfiguracje dokumentyKonfiguracjaIKonfiguracje = conn.PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IKonfiguracje>();
                            InsERT.Moria.Wydruki.IWzorceWydruku wzroceWydrukuIWzorceWydruku = conn.PodajObiektTypu<InsERT.Moria.Wydruki.IWzorceWydruku>();
                            IQueryable<WzorzecWydruku> wszystkieWydruki = wzroceWydrukuIWzorceWydruku.Dane.Wszystkie();
                            wzorzec = wszystkieWydruki.Where(w => w.Id == wzorzecId).FirstOrDefault();

                            IQueryable<InsERT.Moria.ModelDanych.Konfiguracja> konfiguracje = dokumentyKonfiguracjaIKonfiguracje.Dane.Wszystkie();
                            // Selects the document configuration identified by
                            // ZamowienieOdKlienta_ID. If it is not found, the following lines
                            // throw, and the catch returns false before anything is saved.
                            konfiguracjaZk = konfiguracje.Where(k => k.Id == InsERT.Moria.Dokumenty.Logistyka.KonfiguracjeDokumentow.ZamowienieOdKlienta_ID).FirstOrDefault();
                            _ = firma.OperacjePodmiotuDlaDokumentu[konfiguracjaZk].WzorzecWydruku;
                            firma.Dane.OperacjePodmiotuDlaDokumentu.FirstOrDefault(o => o.Konfiguracja.Id == konfiguracjaZk.Id);
                            // A new operation bound to that configuration is added to the company.
                            // The template is then assigned through a query for the first
                            // operation with the same configuration Id.
                            InsERT.Moria.ModelDanych.OperacjePodmiotuDlaDokumentu operacja = new InsERT.Moria.ModelDanych.OperacjePodmiotuDlaDokumentu();
                            firma.Dane.OperacjePodmiotuDlaDokumentu.Add(operacja);
                            operacja.Konfiguracja = konfiguracjaZk;
                            (from o in firma.Dane.OperacjePodmiotuDlaDokumentu where o.Konfiguracja.Id == konfiguracjaZk.Id select o).FirstOrDefault().WzorzecWydruku = wzorzec;
                        }
                        #endregion
                        #region Ustawienia_DefaultCurency
                        // The comparison with "PLN" is case-sensitive. Any other value goes
                        // through getWaluta, which upper-cases it and falls back to PLN, so "eur"
                        // resolves to EUR and "pln" still ends up as PLN.
                        if (d.Ustawienia.DefaultCurency != "PLN")
                        {
                            firma.Dane.DomyslnaWalutaSprzedazy = getWaluta(d.Ustawienia.DefaultCurency);
                        }
                        #endregion
                        #region Ustawienie_CennikKontrahenta
                        // The price level is assigned only if an entry with that Id exists. An
                        // unknown Id is skipped without any error.
                        if (d.CennikKontrahenta > 0)
                        {
                            IQueryable<PoziomCen> poziomyCen = ((InsERT.Mox.ObiektyBiznesowe.IObiektyBiznesowe<PoziomCen, InsERT.Moria.CennikiICeny.IPoziomyCenDane>)conn.PodajObiektTypu<InsERT.Moria.CennikiICeny.IPoziomyCen>()).Dane.Wszystkie();
                            if (poziomyCen != null)
                            {
                                PoziomCen poziomCen = poziomyCen.Where(p => p.Id == d.CennikKontrahenta).FirstOrDefault();
                                if (poziomCen != null)
                                {
                                    firma.Dane.PoziomCen = poziomCen;
                                }
                            }
                        }
                        #endregion
                        InsERT.Moria.Klienci.IRodzajeKontaktu iRodzajKontaktu = conn.PodajObiektTypu<InsERT.Moria.Klienci.IRodzajeKontaktu>();
                        if (!string.IsNullOrWhiteSpace(d.Mail))
                        {
                            // The e-mail and the phone each become a primary contact of their own
                            // kind, which is why both carry Podstawowy = true.
                            kontakt = new Kontakt();
                            firma.Dane.Kontakty.Add(kontakt);
                            kontakt.Wartosc = d.Mail;
                            kontakt.Podstawowy = true;
                            kontakt.Rodzaj = iRodzajKontaktu.DaneDomyslne.Email;
                            // The extra usage place is looked up by the exact name "Faktura
                            // elektroniczna" and is attached only to the e-mail contact.
                            if (d.UzyjMiejsceUzyciaKontaktu)
                            {
                                MiejsceUzyciaKontaktu miejscaUzyciaKontakt = ((IObiektBiznesowy<MiejsceUzyciaKontaktu>)UchwytRozszerzenia.MiejscaUzyciaKontaktu(conn).Znajdz("Faktura elektroniczna")).Dane;
                                kontakt.MiejscaUzyciaKontaktu.Add(miejscaUzyciaKontakt);
                            }
                        }
                        if (!string.IsNullOrWhiteSpace(d.Telefon))
                        {
                            kontakt = new Kontakt();
                            firma.Dane.Kontakty.Add(kontakt);
                            kontakt.Wartosc = d.Telefon;
                            kontakt.Podstawowy = true;
                            kontakt.Rodzaj = iRodzajKontaktu.DaneDomyslne.Telefon;
                        }

                        #endregion

                        // Zapisz stores the company together with the contacts and settings
                        // attached above. The message names d.Symbol and d.NIP as passed in, which
                        // is not the stored symbol when AutoSymbol was used.
                        if (!firma.Zapisz())
                        {
                            ErrMsg = string.Format("Wystąpił problem z dodaniem firmy (id: {0}, NIP: {1})", d.Symbol, d.NIP);
                            ret = false;
                            foreach (ITypedDataErrorInfo bladyZapisuPlatnosci in firma.Bledy)
                            {
                                foreach (IGrouping<IDataError, string> bladZapisuPlatnosci in bladyZapisuPlatnosci.MemberErrors)
                                {
                                    ErrMsg += bladZapisuPlatnosci.Key + Environment.NewLine;
                                }
                            }
                        }
                        else
                        {
                            // The caller reads the created Id back from the same Dane instance.
                            d.Id = firma.Dane.Id;
                        }

                    }
                }
                else
                {
                    using (IPodmiot osoba = podmioty.UtworzOsobe())
                    {
                        #region Ustawienia


                        if (d.SymbolAutoSubiekt)
                        {
                            osoba.AutoSymbol();
                        }
                        else
                        {
                            osoba.Dane.Sygnatura.PelnaSygnatura = d.Symbol;
                        }

                        // When the surname is empty and the first name splits into exactly two
                        // parts, the name is split into first name and surname. For example, "Jan
                        // Kowalski" gives Jan / Kowalski, while "Jan Maria Kowalski" (three parts)
                        // is left as is with an empty surname.
                        String imieString = d.Imie.Trim();
                        String nazwiskoString = d.Nazwisko.Trim();
                        String[] result = imieString.Trim().Split(' ');
                        if (String.IsNullOrEmpty(nazwiskoString) && result.Length == 2)
                        {
                            imieString = result[0].Trim();
                            nazwiskoString = result[1].Trim();
                        }
                        osoba.Dane.MozliwoscNegocjacjiCeny = true;
                        osoba.Dane.Telefon = d.Telefon;
                        osoba.Dane.Osoba.Imie = imieString;
                        // For a person only the registration country is set; no NIP or EU fields
                        // are written.
                        osoba.Dane.PanstwoRejestracji = Zamowienia.Nexo.getKraj(d.Kraj, conn);

                        // First name and surname are kept within 32 characters in total. With a
                        // first name of 20 and a surname of 20, the surname is cut to 12. A first
                        // name over 32 becomes 16 characters and the surname at most 15. A first
                        // name of exactly 32 leaves an empty surname.
                        if (osoba.Dane.Osoba.Imie.Length + nazwiskoString.Length > 32)
                        {
                            if (osoba.Dane.Osoba.Imie.Length > 32)
                            {
                                osoba.Dane.Osoba.Imie = osoba.Dane.Osoba.Imie.Substring(0, 16);
                                if (nazwiskoString.Length > 15)
                                {
                                    osoba.Dane.Osoba.Nazwisko = nazwiskoString.Substring(0, 15);
                                }
                                else
                                {
                                    osoba.Dane.Osoba.Nazwisko = nazwiskoString;
                                }
                            }
                            else
                            {
                                osoba.Dane.Osoba.Nazwisko = nazwiskoString.Substring(0, 32 - osoba.Dane.Osoba.Imie.Length);
                            }
                        }
                        else
                        {
                            osoba.Dane.Osoba.Nazwisko = nazwiskoString;
                        }
                        #region Rodzaj kontaktu

                        iKont = conn.PodajObiektTypu<InsERT.Moria.Klienci.IRodzajeKontaktu>();

                        if (!string.IsNullOrWhiteSpace(d.Mail))
                        {
                            kontakt = new Kontakt();
                            osoba.Dane.Kontakty.Add(kontakt);
                            kontakt.Wartosc = d.Mail;
                            kontakt.Podstawowy = true;
                            kontakt.Rodzaj = iKont.DaneDomyslne.Email;
                        }
                        if (!string.IsNullOrWhiteSpace(d.Telefon))
                        {
                            kontakt = new Kontakt();
                            osoba.Dane.Kontakty.Add(kontakt);
                            kontakt.Wartosc = d.Telefon;
                            kontakt.Podstawowy = true;
                            kontakt.Rodzaj = iKont.DaneDomyslne.Telefon;
                        }
                        // A delivery phone is stored as an extra phone contact that is not
                        // primary, next to the primary phone.
                        if (!string.IsNullOrWhiteSpace(d.TelefonDostawa))
                        {
                            kontakt = new Kontakt();
                            osoba.Dane.Kontakty.Add(kontakt);
                            kontakt.Wartosc = d.TelefonDostawa;
                            kontakt.Podstawowy = false;
                            kontakt.Rodzaj = iKont.DaneDomyslne.Telefon;
                        }

                        #endregion
                        #endregion

                        
                        // A failed save yields false and an ErrMsg that starts with the symbol and
                        // short name, followed by every validation key on its own line.
                        if (!osoba.Zapisz())
                        {
                            ErrMsg = string.Format("Wystąpił problem z dodaniem osoby (id: {0}, imię: {1})", d.Symbol, osoba.Dane.NazwaSkrocona);
                            ret = false;
                            foreach (ITypedDataErrorInfo bladyZapisuPlatnosci in osoba.Bledy)
                            {
                                foreach (IGrouping<IDataError, string> bladZapisuPlatnosci in bladyZapisuPlatnosci.MemberErrors)
                                {
                                    ErrMsg += bladZapisuPlatnosci.Key + Environment.NewLine;
                                }
                            }
                        }
                        else
                        {
                            d.Id = osoba.Dane.Id;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a null Imie, Nazwisko or NIP, leaves d.Id unchanged.
                ret = false; ErrMsg = ex.Message;
            }
            finally
            {
                podmioty = null;
                iKont = null;
                kontakt = null;
            }
            return ret;
        }

        /// <summary>
        /// Resolves a currency by upper-cased symbol and returns the default PLN entry when the
        /// symbol is unknown or the lookup throws.
        /// </summary>
        private Waluta getWaluta(String waluta)
        {
            var conn = (Uchwyt)Conn;
            InsERT.Moria.Waluty.IWaluty dostepneWaluty = null;
            Waluta ret = null;
            try
            {
                dostepneWaluty = conn.PodajObiektTypu<InsERT.Moria.Waluty.IWaluty>();
                IQueryable<Waluta> walutas = (dostepneWaluty.Dane.Wszystkie());
                ret = walutas.Where(w => w.Symbol == waluta.ToUpper()).FirstOrDefault();
                if (ret == null)
                {
                    ret = dostepneWaluty.DaneDomyslne.PLN;
                }
            }
            catch (Exception)
            {
                // The collection is fetched again here because the exception may have come from
                // the first fetch, before dostepneWaluty was assigned.
                dostepneWaluty = conn.PodajObiektTypu<InsERT.Moria.Waluty.IWaluty>();
                ret = dostepneWaluty.DaneDomyslne.PLN;
            }
            finally
            {
                dostepneWaluty = null;
            }
            return ret;

        }

        /// <summary>
        /// Always adds a new address record to the contractor and gives it the role chosen by typ.
        /// Unlike ZmienAdres, it never reuses or overwrites an existing address.
        /// </summary>
        public bool DodajAdres(int kontrahent, Adres adr, TypAdresu typ)
        {
            ErrMsg = string.Empty;
            Boolean ret = true;
            InsERT.Moria.Klienci.IPodmioty podmioty = null;
            InsERT.Moria.Klienci.IPodmiot firma = null;
            Podmiot podmiot = null;
            var conn = (Uchwyt)Conn;
            InsERT.Moria.Klienci.ITypyAdresu iTAdr = null;
            try
            {
                // An over-long postal code is rejected before any database access, with EventID
                // and ErrMsg set. A null or empty code passes this check.
                if (!string.IsNullOrEmpty(adr.KodPocztowy) && adr.KodPocztowy.Length > 10)
                {
                    #region ErrorKodPocztowy
                    EventID = (int)EventNamesErrors.KodPocztowyLength;
                    ErrMsg = string.Format("Error not added address! -> Incorrect lenth of postal code {0}: {1}", adr.KodPocztowy.Length, adr.KodPocztowy);
                    return false;
                    #endregion
                }
                podmioty = conn.PodajObiektTypu<InsERT.Moria.Klienci.IPodmioty>();
                IQueryable<Podmiot> wszystkiePodmioty = podmioty.Dane.Wszystkie();
                podmiot = wszystkiePodmioty.Where(p => p.Id == kontrahent).FirstOrDefault();
                if (podmiot != null)
                {

                    firma = podmioty.Znajdz(podmiot);
                    // The name is copied without the 128-character cut that ZmienAdres applies.
                    // The country is resolved through Zamowienia.Nexo.getKraj rather than through
                    // this class's getPanstwo.
                    InsERT.Moria.ModelDanych.AdresPodmiotu adresPodmiotu = firma.DodajAdres(null);
                    adresPodmiotu.Nazwa = adr.Nazwa;
                    adresPodmiotu.Panstwo = Zamowienia.Nexo.getKraj(adr.Kraj, conn);
                    #region CutupLine
                    
                    // When the house number is long and a street is given, the street text is
                    // removed from the number. For example, "Long Street 12A" with street "Long
                    // Street" becomes " 12A", which then fits the 10-character test. A null NrDomu
                    // throws and is reported.
                    if (adr.NrDomu.Length > 10 && !string.IsNullOrEmpty(adr.Ulica))
                    {
                        adr.NrDomu = adr.NrDomu.Replace(adr.Ulica, string.Empty);
                    }


                    // A street over 64 characters or a house number still over 10 switches to the
                    // free-form lines Linia1 and Linia2. In that case no voivodeship or structured
                    // details are written.
                    if (adr.Ulica.Length > 64 ||
                        adr.NrDomu.Length > 10)
                    {
                        if (adr.NrLokalu == string.Empty && adr.NrDomu != string.Empty)
                        {
                            adresPodmiotu.Linia1 = string.Format("{0} {1}", adr.Ulica, adr.NrDomu);
                        }
                        else if (adr.NrLokalu != string.Empty && adr.NrDomu != string.Empty)
                        {
                            // For example, Ulica "Main", NrDomu "12345678901" and NrLokalu "3"
                            // give "Main 12345678901/3". An empty NrDomu makes Linia1 just the
                            // street, even when a flat number is present.
                            adresPodmiotu.Linia1 = string.Format("{0} {1}/{2}", adr.Ulica, adr.NrDomu, adr.NrLokalu);
                        }
                        else
                        {
                            adresPodmiotu.Linia1 = adr.Ulica;
                        }
                        adresPodmiotu.Linia2 = string.Format("{0} {1}", adr.KodPocztowy, adr.Miasto);
                    }
                    else
                    {
                        
                        // The voivodeship is resolved against the country already set on this
                        // address, so the country must be assigned first, as it is above.
                        if (!string.IsNullOrEmpty(adr.Wojewodztwo))
                        {
                            adresPodmiotu.Szczegoly.Wojewodztwo = Zamowienia.Nexo.getWojewodztwo(adr.Wojewodztwo, adresPodmiotu.Panstwo, conn);
                        }
                        adresPodmiotu.Szczegoly.Miejscowosc = adr.Miasto;
                        adresPodmiotu.Szczegoly.KodPocztowy = adr.KodPocztowy;
                        adresPodmiotu.Szczegoly.NrDomu = adr.NrDomu;
                        adresPodmiotu.Szczegoly.NrLokalu = adr.NrLokalu;
                        adresPodmiotu.Szczegoly.Ulica = adr.Ulica;
                    }
                    #endregion
                    
                    // For glowny the address becomes the primary one and links back to the entity.
                    // For dostawy it gets the delivery type and becomes the default delivery
                    // address. Any other typ adds the address with neither role.
                    if (typ == TypAdresu.glowny)
                    {
                        adresPodmiotu.PodmiotAdresuPodstawowego = podmiot;
                        firma.Dane.AdresPodstawowy = adresPodmiotu;
                    }
                    else if (typ == TypAdresu.dostawy)
                    {
                        iTAdr = conn.PodajObiektTypu<InsERT.Moria.Klienci.ITypyAdresu>();
                        adresPodmiotu.TypAdresu = iTAdr.DaneDomyslne.DoWysylki;
                        firma.Dane.DomyslnyAdresDostaw = adresPodmiotu;
                    }

                    if (!firma.Zapisz())
                    {
                        ret = false;
                        foreach (ITypedDataErrorInfo bladyZapisuJednostki in firma.Bledy)
                        {
                            foreach (IGrouping<IDataError, string> bladZapisuJednostki in bladyZapisuJednostki.MemberErrors)
                            {
                                // Each error overwrites ErrMsg, so only the last validation key
                                // remains, prefixed with the company's short name.
                                ErrMsg = string.Format("{0} -> {1}", firma.Dane.NazwaSkrocona, bladZapisuJednostki.Key);
                            }
                        }
                    }
                }
                else
                {
                    ret = false;
                    // Returned when no contractor has the given Id; nothing is added in that case.
                    ErrMsg = "User not found";
                }
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                ret = false;
            }
            finally
            {
                podmioty = null;
                firma = null;
                podmiot = null;
                iTAdr = null;
            }
            return ret;
        }

        /// <summary>
        /// Creates a person and attaches it as a representative of the company whose Id is
        /// p.Kontrahent. Only companies are searched, so an Id that is not a company finds nothing,
        /// and the method returns true without any change.
        /// </summary>
        public Boolean DodajPracownika(Pracownik p)
        {
            ErrMsg = string.Empty;
            Boolean ret = true;
            InsERT.Moria.Klienci.IPodmioty podmioty = null;
            Podmiot podmiot = null;
            var conn = (Uchwyt)Conn;
            InsERT.Moria.Klienci.IRodzajeKontaktu iKont = null;
            Kontakt kontakt = null;
            try
            {
                podmioty = conn.PodajObiektTypu<InsERT.Moria.Klienci.IPodmioty>();
                IQueryable<Podmiot> wszystkichPodmiotowFirma = podmioty.Dane.WszystkieFirmy();
                podmiot = wszystkichPodmiotowFirma.Where(p1 => p1.Id == p.Kontrahent).FirstOrDefault();
                if (podmiot != null)
                {
                    using (IPodmiot firma = podmioty.Znajdz(podmiot))
                    {
                        // The person is saved on its own first. Only after that succeeds is it
                        // added to the company's representatives and the company saved. If the
                        // company save then fails, the person stays stored.
                        IPodmiot pracownik = podmioty.UtworzOsobe();
                        pracownik.Dane.Telefon = p.Telefon;
                        pracownik.Dane.Osoba.Imie = p.Imie;
                        pracownik.Dane.Osoba.Nazwisko = p.Nazwisko;

                        #region Rodzaj kontaktu

                        iKont = conn.PodajObiektTypu<InsERT.Moria.Klienci.IRodzajeKontaktu>();

                        // The e-mail is added as a non-primary contact of the company, not of the
                        // person. It is stored only if the later company save runs.
                        if (!string.IsNullOrWhiteSpace(p.Mail))
                        {
                            kontakt = new Kontakt();
                            firma.Dane.Kontakty.Add(kontakt);
                            kontakt.Wartosc = p.Mail;
                            kontakt.Podstawowy = false;
                            kontakt.Rodzaj = iKont.DaneDomyslne.Email;
                        }

                        #endregion

                        if (!pracownik.Zapisz())
                        {
                            ret = false;
                            foreach (ITypedDataErrorInfo bladyZapisuJednostki in pracownik.Bledy)
                            {
                                foreach (IGrouping<IDataError, string> bladZapisuJednostki in bladyZapisuJednostki.MemberErrors)
                                {
                                    // Errors are prefixed with the company name and joined without
                                    // line breaks.
                                    ErrMsg += string.Format("{0} -> {1}",firma.Dane.NazwaSkrocona, bladZapisuJednostki.Key);
                                }
                            }
                        }
                        else
                        {
                            ret = true;
                            InsERT.Moria.ModelDanych.Podmiot przedstawiciel = pracownik.Dane;
                            firma.Przedstawiciele.Dodaj(przedstawiciel);
                            if (!firma.Zapisz())
                            {
                                ret = false;
                                foreach (ITypedDataErrorInfo bladyZapisuJednostki in firma.Bledy)
                                {
                                    foreach (IGrouping<IDataError, string> bladZapisuJednostki in bladyZapisuJednostki.MemberErrors)
                                    {
                                        ErrMsg += bladZapisuJednostki.Key + Environment.NewLine;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ret = false;
                ErrMsg = ex.Message;
            }
            finally
            {
                podmioty = null;
                podmiot = null;
                iKont = null;
                kontakt = null;
            }
            return ret;
        }
        public Boolean DodajTelefon(Telefon t)
        {
            return true;
        }

        /// <summary>
        /// Returns the address record that ZmienAdres will fill in. For glowny or dostawy this is
        /// the existing primary or default delivery address, or a newly added one if none exists.
        /// For any other type it is the primary address, which may be null.
        /// </summary>
        private AdresPodmiotu setAdres(IPodmiot firma, TypAdresu typ)
        {
            AdresPodmiotu adres = null;
            if (typ == TypAdresu.glowny)
            {
                if (firma.Dane.AdresPodstawowy == null)
                {
                    adres = firma.DodajAdres(null);
                }
                else
                {
                    adres = firma.Dane.AdresPodstawowy;
                }
            }
            else if (typ == TypAdresu.dostawy)
            {
                if (firma.Dane.DomyslnyAdresDostaw == null)
                {
                    adres = firma.DodajAdres(null);
                }
                else
                {
                    adres = firma.Dane.DomyslnyAdresDostaw;
                }
            }
            else
            {
                adres = firma.Dane.AdresPodstawowy;
            }
            return adres;
        }

        /// <summary>
        /// Resolves a country from a name or an EU code, falling back to the default PL entry. The
        /// collection is fetched outside the try block, so a failure there escapes to the caller,
        /// which catches it itself.
        /// </summary>
        private Panstwo getPanstwo(String kraj)
        {
            Panstwo ret = null;
            var conn = (Uchwyt)Conn;
            InsERT.Moria.Klienci.IPanstwa getPanstwa = conn.PodajObiektTypu<InsERT.Moria.Klienci.IPanstwa>();
            try
            {
                IQueryable<Panstwo> panstwas = getPanstwa.Dane.Wszystkie();
                // Name matching ignores case and is attempted only for inputs longer than 2
                // characters. For example, "Poland" matches by name, while "de" skips this step
                // and is matched by code below.
                ret = panstwas.Where(p => p.Nazwa.ToLower() == kraj.ToLower() && kraj.Length > 2).FirstOrDefault();
                if (ret == null)
                {
                    IQueryable<Panstwo> panstwas2 = getPanstwa.Dane.Wszystkie();
                    ret = panstwas2.Where(p => p.KodPanstwaUE.ToLower() == kraj.ToLower()).FirstOrDefault();
                }
                if (ret == null)
                {
                    ret = getPanstwa.DaneDomyslne.PL;
                }
            }
            catch (Exception)
            {
                ret = getPanstwa.DaneDomyslne.PL;
            }
            finally
            {
                getPanstwa = null;
            }
            return ret;
        }

        /// <summary>
        /// Updates an existing address of the contractor or adds a new one, depending on typ and
        /// AlwaysAddNewDeliveryAddress. Everything is then saved in one Zapisz call.
        /// </summary>
        public Boolean ZmienAdres(int kontrahent, Adres adr, TypAdresu typ)
        {
            ErrMsg = string.Empty;
            Boolean ret = true;
            InsERT.Moria.Klienci.IPodmioty podmioty = null;
            Podmiot podmiot = null;
            var conn = (Uchwyt)Conn;
            InsERT.Moria.Klienci.ITypyAdresu iTAdr = null;
            try
            {
                podmioty = conn.PodajObiektTypu<InsERT.Moria.Klienci.IPodmioty>();
                IQueryable<Podmiot> wszystkiePodmioty = podmioty.Dane.Wszystkie();
                podmiot = wszystkiePodmioty.Where(p => p.Id == kontrahent).FirstOrDefault();
                if (podmiot != null)
                {
                    using (IPodmiot firma = podmioty.Znajdz(podmiot))
                    {
                        iTAdr = conn.PodajObiektTypu<InsERT.Moria.Klienci.ITypyAdresu>();
                        // The number of delivery-type addresses is counted before any change. It
                        // later decides whether a new delivery address becomes the default.
                        int countAdr = firma.Dane.Adresy.Where(a => a.TypAdresu.Id == iTAdr.DaneDomyslne.DoWysylki.Id).Count();
                        // The same postal-code limit as in DodajAdres applies. Returning here
                        // still disposes firma through the using block.
                        if (!string.IsNullOrEmpty(adr.KodPocztowy) && adr.KodPocztowy.Length > 10)
                        {
                            EventID = (int)EventNamesErrors.KodPocztowyLength;
                            ErrMsg = string.Format("Error not added address! -> Incorrect lenth of postal code {0}: {1}", adr.KodPocztowy.Length, adr.KodPocztowy);
                            return false;
                        }

                        AdresPodmiotu adresPodmiotu = null;
                        if (typ == TypAdresu.dostawy && AlwaysAddNewDeliveryAddress)
                        {
                            // A delivery address is reused only when its name, city, postal code,
                            // street, house number and flat number all match after trimming and
                            // ignoring case. For example, " main st " matches "Main St". Otherwise
                            // a new delivery-type address is added.
                            adresPodmiotu = firma.Dane.Adresy.Where(a => a.TypAdresu.Id == iTAdr.DaneDomyslne.DoWysylki.Id
                                                                    && a.Nazwa.ToLower().Trim() == adr.Nazwa.ToLower().Trim()
                                                                    && a.Szczegoly.Miejscowosc.ToLower().Trim() == adr.Miasto.ToLower().Trim()
                                                                    && a.Szczegoly.KodPocztowy.ToLower().Trim() == adr.KodPocztowy.ToLower().Trim()
                                                                    && a.Szczegoly.Ulica.ToLower().Trim() == adr.Ulica.ToLower().Trim()
                                                                    && a.Szczegoly.NrDomu.ToLower().Trim() == adr.NrDomu.ToLower().Trim()
                                                                    && a.Szczegoly.NrLokalu.ToLower().Trim() == adr.NrLokalu.ToLower().Trim()).FirstOrDefault();
                            if (adresPodmiotu == null)
                            {
                                adresPodmiotu = firma.DodajAdres(null);
                                adresPodmiotu.TypAdresu = iTAdr.DaneDomyslne.DoWysylki;
                            }
                        }
                        else
                        {
                            // Without the flag, or for a main address, the current primary or
                            // default delivery address is overwritten in place, or created if it
                            // is missing.
                            adresPodmiotu = setAdres(firma, typ);
                        }

                        if (adr.Nazwa.Length > 128)
                        {
                            // Address names longer than 128 characters are cut to their first 128
                            // characters.
                            adresPodmiotu.Nazwa = adr.Nazwa.Substring(0, 128);
                        }
                        else
                        {
                            adresPodmiotu.Nazwa = adr.Nazwa;
                        }
                        // The country is resolved once with getPanstwo and reused by both the
                        // free-form and the structured branch.
                        Panstwo Kraj = getPanstwo(adr.Kraj);

                        #region CutupLine
                        // The same street-stripping and free-form rules as in DodajAdres apply
                        // here. The difference is that this branch also sets the country
                        // explicitly.
                        if (adr.NrDomu.Length > 10 && !string.IsNullOrEmpty(adr.Ulica))
                        {
                            adr.NrDomu = adr.NrDomu.Replace(adr.Ulica, string.Empty);
                        }
                        if (adr.Ulica.Length > 64 ||
                            adr.NrDomu.Length > 10)
                        {
                            if (adr.NrLokalu == string.Empty && adr.NrDomu != string.Empty)
                            {
                                adresPodmiotu.Linia1 = string.Format("{0} {1}", adr.Ulica, adr.NrDomu);
                            }
                            else if (adr.NrLokalu != string.Empty && adr.NrDomu != string.Empty)
                            {
                                adresPodmiotu.Linia1 = string.Format("{0} {1}/{2}", adr.Ulica, adr.NrDomu, adr.NrLokalu);
                            }
                            else
                            {
                                adresPodmiotu.Linia1 = adr.Ulica;
                            }
                            adresPodmiotu.Linia2 = string.Format("{0} {1}", adr.KodPocztowy, adr.Miasto);
                            adresPodmiotu.Panstwo = Kraj;
                        }
                        else
                        {
                            adresPodmiotu.Szczegoly.Miejscowosc = adr.Miasto;
                            adresPodmiotu.Szczegoly.KodPocztowy = adr.KodPocztowy;
                            adresPodmiotu.Szczegoly.NrDomu = adr.NrDomu;
                            adresPodmiotu.Szczegoly.NrLokalu = adr.NrLokalu;
                            adresPodmiotu.Szczegoly.Ulica = adr.Ulica;
                            // With a voivodeship the country is set through Szczegoly.Adres after
                            // the voivodeship is resolved for it. Without one, the country is set
                            // unless it is named "Poland" and the address already has a
                            // voivodeship.
                            if (!string.IsNullOrEmpty(adr.Wojewodztwo))
                            {
                                adresPodmiotu.Szczegoly.Wojewodztwo = Zamowienia.Nexo.getWojewodztwo(adr.Wojewodztwo, Kraj, conn);
                                adresPodmiotu.Szczegoly.Adres.Panstwo = Kraj;
                            }
                            else if (Kraj.Nazwa != "Poland" || (adresPodmiotu.Szczegoly.Wojewodztwo) == null)
                            {
                                adresPodmiotu.Szczegoly.Adres.Panstwo = Kraj;
                            }
                        }
                        #endregion
                        if (typ == TypAdresu.glowny)
                        {
                            adresPodmiotu.PodmiotAdresuPodstawowego = podmiot;
                            firma.Dane.AdresPodstawowy = adresPodmiotu;
                        }
                        else if (typ == TypAdresu.dostawy)
                        {
                            // With the flag on, the address becomes the default delivery address
                            // only if the company had no delivery addresses before this call, i.e.
                            // countAdr was 0. Otherwise the default is left untouched.
                            if (AlwaysAddNewDeliveryAddress == false || countAdr == 0)
                            {
                                adresPodmiotu.TypAdresu = iTAdr.DaneDomyslne.DoWysylki;
                                firma.Dane.DomyslnyAdresDostaw = adresPodmiotu;
                            }
                        }

                        if (!firma.Zapisz())
                        {
                            ret = false;
                            foreach (ITypedDataErrorInfo bladyZapisuJednostki in firma.Bledy)
                            {
                                foreach (IGrouping<IDataError, string> bladZapisuJednostki in bladyZapisuJednostki.MemberErrors)
                                {
                                    // As in DodajAdres, only the last validation key survives in
                                    // ErrMsg.
                                    ErrMsg = string.Format("{0} -> {1}", firma.Dane.NazwaSkrocona, bladZapisuJednostki.Key);
                                }
                            }
                        }
                    }
                }
                else
                {
                    ret = false;
                    ErrMsg = "User not found";
                }
            }
            catch (Exception ex)
            {
                // The message holds the exception text, then "Nazwa: " with the address name, then
                // the inner exception's message or an empty string.
                ErrMsg = string.Format("{1}\nNazwa: {0}\nInform: {2}", adr.Nazwa, (ex.Message), !string.IsNullOrEmpty(ex.InnerException?.Message) ? ex.InnerException?.Message : "");
                ret = false;
            }
            finally
            {
                podmioty = null;
                podmiot = null;
                iTAdr = null;
            }
            return ret;
        }

        /// <summary>
        /// Changes the contractor with the given Id. For a company it updates the name, NIPUE and
        /// optionally the primary e-mail; otherwise it updates a person's first name and surname. A
        /// single Zapisz at the end stores either branch.
        /// </summary>
        public Boolean ZmienKontrahenta(int kontrahent, Dane d)
        {
            ErrMsg = string.Empty;
            Boolean ret = true;
            InsERT.Moria.Klienci.IPodmioty podmioty = null;
            IPodmiot firma = null;
            Podmiot podmiot = null;
            var conn = (Uchwyt)Conn;
            try
            {
                podmioty = conn.PodajObiektTypu<InsERT.Moria.Klienci.IPodmioty>();
                IQueryable<Podmiot> wszystkiePodmioty = podmioty.Dane.Wszystkie();
                podmiot = wszystkiePodmioty.Where(p => p.Id == kontrahent).FirstOrDefault();


                // The company branch runs only when d.CzyFirma is true. Every other call takes the
                // person branch.
                if (podmiot != null && d.CzyFirma)
                {
                    firma = podmioty.Znajdz(podmiot);
                    firma.Dane.Firma.Nazwa = d.Firma;
                    if (d.Firma.Length > 45)
                    {
                        firma.Dane.NazwaSkrocona = d.Firma.Substring(0, 45);
                    }
                    else
                    {
                        firma.Dane.NazwaSkrocona = d.Firma;
                    }
                    Boolean isEU = Zamowienia.Nexo.IsEUCountry(d.Kraj, conn);
                    Panstwo Kraj = getPanstwo(d.Kraj);
                    // NIPUE is rewritten only for an EU country whose code does not already appear
                    // in the NIP. The plain NIP field is not changed by this method.
                    if (isEU && !d.NIP.Contains(Kraj.KodPanstwaUE))
                    {
                        firma.Dane.NIPUE = string.Format("{0}{1}",
                                                                   Kraj.KodPanstwaUE,
                                                                   d.NIP.Replace("-", string.Empty)
                                                                        .Replace(" ", string.Empty)
                                                                        .Trim());
                    }
                    #region EMAIL
                    // With ChangeEmail set, the contacts are scanned first. The e-invoice usage
                    // place is removed from all of them when requested, and the current primary
                    // e-mail and any e-mail contact equal to d.Mail are recorded.
                    if (d.ChangeEmail)
                    {
                        InsERT.Moria.Klienci.IRodzajeKontaktu iTAdr = conn.PodajObiektTypu<InsERT.Moria.Klienci.IRodzajeKontaktu>();
                        Boolean czyKontaktIstniejeDomyslny = false;
                        Kontakt kont = null;
                        Kontakt kontSwoj = null;

                        List<Kontakt> kontaktList = firma.Dane.Kontakty.ToList();
                        MiejsceUzyciaKontaktu miejscaUzyciaKontakt = ((IObiektBiznesowy<MiejsceUzyciaKontaktu>)UchwytRozszerzenia.MiejscaUzyciaKontaktu(conn).Znajdz("Faktura elektroniczna")).Dane;
                        foreach (Kontakt k in kontaktList)
                        {
                            if (d.UzyjMiejsceUzyciaKontaktu)
                            {
                                // The usage places are copied to a list so that Remove on the live
                                // collection does not disturb the loop over it.
                                List<InsERT.Moria.ModelDanych.MiejsceUzyciaKontaktu> miejscaLista = k.MiejscaUzyciaKontaktu.ToList();
                                foreach (InsERT.Moria.ModelDanych.MiejsceUzyciaKontaktu m in miejscaLista)
                                {
                                    if (m.Id == miejscaUzyciaKontakt.Id)
                                    {
                                        k.MiejscaUzyciaKontaktu.Remove(miejscaUzyciaKontakt);
                                    }
                                }
                            }

                            if (k.Rodzaj.Id == iTAdr.DaneDomyslne.Email.Id)
                            {
                                if (k.Podstawowy)
                                {
                                    kont = k;
                                }
                                // The match is exact. If several e-mail contacts are primary or
                                // equal d.Mail, the last one seen is kept.
                                if (k.Wartosc == d.Mail)
                                {
                                    czyKontaktIstniejeDomyslny = true;
                                    kontSwoj = k;
                                }
                            }
                        }

                        // When d.Mail is not among the e-mail contacts, the old primary is demoted
                        // and a new primary contact is added. When it exists, only the usage place
                        // is re-attached, and its Podstawowy flag is left as it was.
                        if (!czyKontaktIstniejeDomyslny)
                        {
                            if (kont != null && kont.Podstawowy) //Jeżeli istnieje kontakt z domyślnym mail ustaw go jako nie podstawowy
                                kont.Podstawowy = false;

                            Kontakt kontakt = new InsERT.Moria.ModelDanych.Kontakt();
                            firma.Dane.Kontakty.Add(kontakt);
                            kontakt.Wartosc = d.Mail;
                            kontakt.Podstawowy = true;
                            kontakt.Rodzaj = iTAdr.DaneDomyslne.Email;

                            if (d.UzyjMiejsceUzyciaKontaktu)
                            {
                                kontakt.MiejscaUzyciaKontaktu.Add(miejscaUzyciaKontakt);
                            }
                        }
                        else if (kontSwoj != null && d.UzyjMiejsceUzyciaKontaktu)
                        {
                            kontSwoj.MiejscaUzyciaKontaktu.Add(miejscaUzyciaKontakt);
                        }
                    }
                    #endregion
                }
                else
                {
                    #region Osoba
                    // Unlike Dodaj, the name is not trimmed before splitting. " Jan Kowalski"
                    // therefore gives three parts and stays unsplit.
                    String imieString = d.Imie;
                    String nazwiskoString = d.Nazwisko;
                    String[] result = imieString.Split(' ');
                    if (String.IsNullOrEmpty(nazwiskoString) && result.Length == 2)
                    {
                        imieString = result[0].Trim();
                        nazwiskoString = result[1].Trim();
                    }

                    firma = podmioty.Znajdz(podmiot);
                    // A record without Osoba data is a company. It is rejected before any change
                    // is saved.
                    if (firma.Dane.Osoba == null)
                    {
                        ErrMsg = "Not a human!!!";
                        return false;
                    }
                    firma.Dane.Osoba.Imie = imieString;
                    // The same 32-character limit for first name plus surname as in Dodaj applies
                    // here.
                    if (firma.Dane.Osoba.Imie.Length + nazwiskoString.Length > 32)
                    {
                        if (firma.Dane.Osoba.Imie.Length > 32)
                        {
                            firma.Dane.Osoba.Imie = firma.Dane.Osoba.Imie.Substring(0, 16);
                            if (nazwiskoString.Length > 15)
                            {
                                firma.Dane.Osoba.Nazwisko = nazwiskoString.Substring(0, 15);
                            }
                            else
                            {
                                firma.Dane.Osoba.Nazwisko = nazwiskoString;
                            }
                        }
                        else
                        {
                            firma.Dane.Osoba.Nazwisko = nazwiskoString.Substring(0, 32 - firma.Dane.Osoba.Imie.Length);
                        }
                    }
                    else
                    {
                        firma.Dane.Osoba.Nazwisko = nazwiskoString;
                    }
                    #endregion

                }

                if (!firma.Zapisz())
                {
                    ret = false;
                    foreach (ITypedDataErrorInfo bladyZapisuPlatnosci in firma.Bledy)
                    {
                        foreach (IGrouping<IDataError, string> bladZapisuPlatnosci in bladyZapisuPlatnosci.MemberErrors)
                        {
                            ErrMsg += bladZapisuPlatnosci.Key + Environment.NewLine;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ret = false;
                // Exception text is prefixed with "Error: ", unlike the other methods.
                ErrMsg = ("Error: " + ex.Message);
            }
            finally
            {
                podmioty = null;
                firma = null;
                podmiot = null;
            }
            return ret;
        }

        /// <summary>
        /// Makes t.Numer the primary phone of contractor t.IdKontrahenta unless that number is
        /// already stored as a phone contact. The record is saved in every case.
        /// </summary>
        public Boolean ZmienTelefon(Telefon t)
        {
            ErrMsg = string.Empty;
            Boolean ret = true;
            InsERT.Moria.Klienci.IPodmioty podmioty = null;
            IPodmiot firma = null;
            Podmiot podmiot = null;
            var conn = (Uchwyt)Conn;
            InsERT.Moria.Klienci.IRodzajeKontaktu iTAdr = null;
            Kontakt kont = null;
            try
            {
                podmioty = conn.PodajObiektTypu<InsERT.Moria.Klienci.IPodmioty>();
                IQueryable<Podmiot> wszystkiePodmioty = podmioty.Dane.Wszystkie();
                podmiot = wszystkiePodmioty.Where(p => p.Id == t.IdKontrahenta).SingleOrDefault();

                firma = podmioty.Znajdz(podmiot);
                iTAdr = conn.PodajObiektTypu<InsERT.Moria.Klienci.IRodzajeKontaktu>();
                List<Kontakt> kontaktList = firma.Dane.Kontakty.ToList();

                Boolean czyPodstawowy = false;
                // Numbers are compared after removing "+" only. For example, "+48600100200" equals
                // "48600100200", but a difference in spaces still counts as a different number.
                foreach (Kontakt k in kontaktList)
                {
                    if (k.Rodzaj.Id == iTAdr.DaneDomyslne.Telefon.Id)
                    {
                        if (k.Podstawowy)
                        {
                            kont = k;
                        }
                        if (k.Wartosc.Replace("+", string.Empty) == t.Numer.Replace(@"+", string.Empty))
                        {
                            czyPodstawowy = true;
                        }
                    }
                }
                // A found number is not promoted, so an existing non-primary entry stays
                // non-primary. A blank t.Numer adds nothing, but Zapisz still runs.
                if (!czyPodstawowy && !string.IsNullOrWhiteSpace(t.Numer))
                {
                    // The previous primary phone loses its flag so that the new contact is the
                    // only primary phone.
                    if (kont != null && kont.Podstawowy)
                    {
                        kont.Podstawowy = false;
                    }
                    Kontakt kontakt = new InsERT.Moria.ModelDanych.Kontakt();
                    firma.Dane.Kontakty.Add(kontakt);
                    kontakt.Wartosc = t.Numer;
                    kontakt.Podstawowy = true;
                    kontakt.Rodzaj = iTAdr.DaneDomyslne.Telefon;
                }

                if (!firma.Zapisz())
                {
                    ret = false;
                    foreach (ITypedDataErrorInfo bladyZapisuPlatnosci in firma.Bledy)
                    {
                        foreach (IGrouping<IDataError, string> bladZapisuPlatnosci in bladyZapisuPlatnosci.MemberErrors)
                        {
                            ErrMsg += bladZapisuPlatnosci.Key + Environment.NewLine;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                ret = false;
                ErrMsg = ("Error: " + ex.Message);
            }
            finally
            {
                podmioty = null;
                firma = null;
                podmiot = null;
                iTAdr = null;
                kont = null;
            }
            return ret;
        }

        public Int32 GetIdGrupy(string NazwaGrupy)
        {
            return 0;
        }

        public Boolean ZmienPoleDodatkowe(string pole, string wartosc, Int32 kontrahent)
        {
            ErrMsg = string.Empty;
            return true;
        }

        /// <summary>
        /// Returns the value of the contractor's primary contact with kind Id 3 as Mail and kind Id
        /// 1 as Telefon. It returns empty strings when there is none, and the last match wins if
        /// several exist.
        /// </summary>
        public MailTelefon GetMailTelefon(Int32 kontrahent, Int32 adresHistoria)
        {
            MailTelefon ret = new MailTelefon(){ Mail = "", Telefon = "" };
            try
            {
                IQueryable<Podmiot> Kontrahenci = ((IObiektyBiznesowe<InsERT.Moria.ModelDanych.Podmiot, InsERT.Moria.Klienci.IPodmiotyDane>)((InsERT.Moria.Sfera.Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Klienci.IPodmioty>()).Dane.Wszystkie();
                Podmiot k = Kontrahenci.Where(p => p.Id == kontrahent).FirstOrDefault();
                if (k != null)
                {
                    foreach (var o in k.Kontakty)
                    {
                        if (o.Podstawowy && o.Rodzaj.Id == 3)
                            ret.Mail = o.Wartosc;
                        else if (o.Podstawowy && o.Rodzaj.Id == 1)
                            ret.Telefon = o.Wartosc;
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure, whatever was already copied into ret is still returned.
                ErrMsg = ex.Message;
            }
            return ret;
        }

        /// <summary>
        /// Returns the Id of the contractor with this symbol, or 0. The cast happens inside the try
        /// block, so here even a Conn of the wrong type ends in ErrMsg.
        /// </summary>
        public Int32 GetKontrahent(string symbol, int FirmaId = 0)
        {
            Int32 ret = 0;
            try
            {
                IPodmiot Kontrahent = ((InsERT.Moria.Sfera.Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Klienci.IPodmioty>().Znajdz(symbol);

                if (Kontrahent != null)
                {
                    ret = Kontrahent.Dane.Id;
                }
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                ret = 0;
            }
            return ret;
        }
    }
}
