/*
 * Imports one web-shop order into the ERP as one or more order documents, all inside the
 * transaction carried by the connection. It first normalises the buyer's tax number and e-mail and
 * picks a customer symbol. Then it finds, creates or updates the customer, its main and delivery
 * addresses and phones through the client object for the selected program. Next it builds the
 * order's notes and custom fields with Uwagi, chooses the warehouse, and turns every shop line
 * into an ERP line while summing product and service totals. Last, it splits the lines into groups
 * by company and warehouse and creates one document per group through IZamowienia, filling
 * DaneOut. Failures set ErrMsg and return false, and any exception is caught and reported the same
 * way.
 */
#region using

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

#endregion

namespace lormeVan.Set.Zamowienia
{
    public partial class ImportDokumentu : IDisposable
    {
        /// <summary>
        /// Runs the whole import for zDok using the connection's SQL connection and transaction,
        /// with d as the import settings. On success o receives the first created document's id,
        /// number and warehouse data, plus any new lines and cash documents from every group. On
        /// failure the method returns false, ErrMsg holds the reason, and o.EventID may carry a
        /// code from the client or document layer. zDok is changed in place: its tax number,
        /// e-mail, document type, line symbols and prices, and package count are all rewritten.
        /// </summary>
        public bool Make(calbetro.Core.web.dok zDok, lormeVan.Set.Connection.iConnection Conn, DaneInput d, out DaneOut o)
        {
            // o is created before the try block, so it is non-null on every return path, including
            // the catch at the end.
            o = new DaneOut();
            // ErrMsg is cleared at the start, so any message present afterwards comes from this
            // call. A symbol-generation error can still remain in it when the method succeeds.
            ErrMsg = string.Empty;
            bool result = true;

            try
            {
                // A gross after-discount value that differs from the order sum means the shop
                // applied a discount. Prices are recalculated by PrzeliczRabat, and the document
                // is switched to gross pricing. CzyBrutto later selects TypCen.Brutto for the
                // document and is passed into the line options.
                if (zDok.WartoscPoRabacieBrutto > 0 && zDok.Suma != zDok.WartoscPoRabacieBrutto)
                {
                    d.CzyBrutto = true;
                    PrzeliczRabat(ref zDok, d.IdProgramu, d.Kompensata, d.BezRabatu);
                }

                // The payment table is loaded once and stored in the shared dtPlatnosci field.
                // Both the customer data and the document options reuse it further down.
                dtPlatnosci = GetPlatnosc(Conn.GetSQLConn(), (SqlTransaction)Conn.Dane.Trans, d.IdProgramu);

                // blad is the failure flag for the customer and document steps. Most writes below
                // are skipped once it is set, and ErrMsg keeps the message of the most recent
                // failing step.
                bool blad = false;
                ErrMsg = string.Empty;

                // Tax-number clean-up runs only when the order has an address of type 0. Without
                // one, F_NIP is left exactly as received.
                if (zDok.Adresy.Cast<calbetro.Core.web.adres>().Where(w => w.Typ == 0).FirstOrDefault() != null)
                {
                    if (zDok.F_NIP.Contains("PL"))
                    {
                        // Replace removes every "PL" in the string, not only a leading prefix. For
                        // example, "PL 123-456-78-90" becomes " 123-456-78-90", and the dashes and
                        // spaces are kept in the stored value.
                        zDok.F_NIP = zDok.F_NIP.Replace("PL", string.Empty);
                    }

                    // Validation checks a copy with dashes and spaces removed. An invalid number
                    // is dropped, and the document type is set to "PARAGON", so the order is
                    // treated as having no tax number from here on.
                    if (d.ValidateTAXNumber && !string.IsNullOrEmpty(zDok.F_NIP) && !IsValidNIP(zDok.F_NIP.Replace("-", string.Empty).Replace(" ", string.Empty).Trim()))
                    {
                        zDok.F_NIP = string.Empty;
                        zDok.Dok_Dokument = "PARAGON";
                    }
                    else if (!string.IsNullOrEmpty(zDok.F_NIP) && zDok.F_NIP.Contains("EU"))
                    {
                        zDok.F_NIP = zDok.F_NIP.Replace("EU", string.Empty).Trim();
                    }
                }

                if (zDok.F_NIP == string.Empty && zDok.F_Mail == string.Empty)
                {
                    zDok.F_Mail = string.Format("sklep_{0}@nomail.pl", zDok.Id);
                }

                // The customer symbol is chosen in priority order. An explicit ERP symbol from the
                // shop comes first, then the shop customer id when CompanyShopId is on and the id
                // is positive, then the company name when CzyNazwaDoSkrotu is set, and finally a
                // generated symbol.
                string KontrahentSKU = string.Empty;

                if (!string.IsNullOrEmpty(zDok.F_Subiekt))
                {
                    KontrahentSKU = zDok.F_Subiekt;
                }
                else if (d.CompanyShopId && zDok.F_Id > 0)
                {
                    KontrahentSKU = zDok.F_Id.ToString();
                }
                else if (d.CzyNazwaDoSkrotu == true)
                {
                    KontrahentSKU = zDok.F_Nazwa;
                }
                else
                {
                    string error = string.Empty;
                    KontrahentSKU = GetNewSKU(zDok.F_Nazwa, zDok.F_NIP, zDok.F_Mail, d.CzyNIPemail, Conn.GetSQLConnORG(), (SqlTransaction)Conn.Dane.Trans, d.IdUstawienia, d.EmoBaza, out error);
                    // A generation error is only recorded in ErrMsg. The import continues with
                    // whatever symbol GetNewSKU returned.
                    if (!string.IsNullOrEmpty(error))
                    {
                        ErrMsg = error;
                    }
                }

                bool zmienicSymbolKontrahenta = false;
                bool nieZmieniacAdresuDlaWymuszonegoKontr = d.CzyNieZmieniacAdresuDlaWymuszonegoKontr;

                // A forced customer symbol applies only when the option is on and a symbol is
                // configured. In "without tax number" mode it is used only for buyers with a blank
                // F_NIP; buyers with a tax number keep their own symbol, and address changes for
                // them are allowed again.
                if (d.CzyWymusicSymbolKontrahenta && !string.IsNullOrWhiteSpace(d.SymbolWymuszonegoKontrahenta))
                {
                    if (d.CzyWymusicSymbolBezNip == false || string.IsNullOrWhiteSpace(zDok.F_NIP))
                    {
                        zmienicSymbolKontrahenta = true;
                        KontrahentSKU = d.SymbolWymuszonegoKontrahenta;
                    }
                    else
                    {
                        nieZmieniacAdresuDlaWymuszonegoKontr = false;
                    }
                }

                int adres = 0;
                int adresDostawy = 0;
                string panstwo = string.Empty;
                // The client implementation is selected by program id. It works on the same SQL
                // connection and transaction as the rest of the import, so customer and document
                // changes share one transaction.
                lormeVan.Set.Kontrahent.iKontrahent Klient = Kontrahent.Fabryka.GetKlient(d.IdProgramu);
                Klient.AlwaysAddNewDeliveryAddress = d.AlwaysAddNewDeliveryAddress;
                Klient.ReplaceCompanyName = d.ReplaceCompanyName;
                Klient.Conn = Conn.Dane.Conn;
                Klient.Trans = Conn.Dane.Trans;

                int kontrId = 0;
                int kraj = 0;

                Kontrahent.Adresy adr = null;
                Kontrahent.Adresy adr2 = null;
                calbetro.Core.web.adres adresKlienta = null;
                calbetro.Core.web.adres aDostawy = null;
                Kontrahent.Adres doc = null;
                Kontrahent.Adres docDostawa = null;
                Kontrahent.OpcjaSzukaj opcjeAdresDostawy = null;

                // At least two address entries and one line are required. Index 1 serves as the
                // fallback customer address below, and index 2 as the delivery address when there
                // are three entries. An order with only one address entry also ends the import
                // here.
                if (zDok.Adresy.Count == 0)
                {
                    ErrMsg = "Brak adresów dla " + zDok.Numer;
                    return false;
                }
                else if (zDok.Adresy.Count == 1)
                {
                    ErrMsg = "Brak list produktów dla " + zDok.Numer;
                    return false;
                }
                else if (zDok.Linie.Count == 0)
                {
                    ErrMsg = "Brak list produktów dla " + zDok.Numer;
                    return false;
                }
                int idPlatnosciSklep = 0;

                // The shop's payment text, currency and delivery text are mapped to a payment-form
                // id. The id is used as the customer's default payment form and as the document's
                // shop payment form. It stays 0 when the text is empty.
                if (zDok.PlatnoscTekst != string.Empty)
                {
                    idPlatnosciSklep = GetMapaPlatnosci(Conn.GetSQLConnORG(), (SqlTransaction)Conn.Dane.Trans, d.IdUstawienia, d.EmoBaza, zDok.PlatnoscTekst, zDok.Waluta, zDok.Dok_DostawaTekst, 1);
                }

                // One-time customer mode creates a customer through GetJednorazowy instead of
                // looking one up. In this branch no delivery address is built: docDostawa stays
                // null and adresDostawy stays 0.
                if (d.KontrahentJednorazowy)
                {
                    calbetro.Core.web.adres adresJednorazwy;

                    // When company-register data with a tax number is present, the customer
                    // address comes from that data with Kraj "PL". The register supplies the
                    // street as one text, so house and flat numbers are left empty. Type, person,
                    // phone and region are still taken from address entry 1.
                    if (d.GUS != null && !string.IsNullOrEmpty(d.GUS.Nip))
                    {
                        adresJednorazwy = (calbetro.Core.web.adres)zDok.Adresy[1];
                        adresKlienta = new calbetro.Core.web.adres
                        {
                            Company = true,
                            Nazwa = d.GUS.Nazwa,
                            Kod = d.GUS.KodPocztowy,
                            Miasto = d.GUS.Miejscowosc,
                            Ulica = d.GUS.Adres,
                            Kraj = "PL",
                            NIP = d.GUS.Nip,
                            Typ = adresJednorazwy.Typ,
                            Dokument = adresJednorazwy.Dokument,
                            Id = adresJednorazwy.Id,
                            Imie = adresJednorazwy.Imie,
                            Nazwisko = adresJednorazwy.Nazwisko,
                            Lokal = string.Empty,
                            Numer = string.Empty,
                            Telefon = adresJednorazwy.Telefon,
                            Wojewodztwo = adresJednorazwy.Wojewodztwo
                        };
                    }
                    else
                    {
                        adresKlienta = (calbetro.Core.web.adres)zDok.Adresy[1];
                    }

                    // The one-time customer gets the fixed symbol "AutoSubiekt". The company name
                    // is filled only when a tax number is present, and the new-retail and
                    // empty-tax-number flags are set on.
                    kontrId = Klient.GetJednorazowy("SklepInternetowy", new Kontrahent.Dane { Id = 0, CzyAdresDostawy = false, CzyFirma = false, Imie = zDok.Uzytkownik.Imie, Firma = zDok.F_NIP != string.Empty ? zDok.F_Nazwa : string.Empty, FirmaId = 0, Mail = zDok.F_Mail, Nazwisko = zDok.Uzytkownik.Nazwisko, NIP = zDok.F_NIP, PESEL = zDok.Dok_PESEL, REGON = string.Empty, Symbol = "AutoSubiekt", Telefon = zDok.F_Telefon, Ustawienia = new Kontrahent.Opcja { CustomerField = d.CustomerField, FirstName = d.FirstName, czyNIPEU = false, Grupa = 0, FormaPlatnosci = 0, nowyDetal = true, PoziomCeny = 0, Pracownik = 0, PracownikName = string.Empty, pustyNipDetal = true } }, new Kontrahent.Adres { KodPocztowy = adresKlienta.Kod, Kraj = adresKlienta.Kraj, Miasto = adresKlienta.Miasto, Nazwa = adresKlienta.Nazwa, PelnaNazwa = adresKlienta.Nazwa, NIP = adresKlienta.NIP, NrDomu = adresKlienta.Numer, NrLokalu = adresKlienta.Lokal, Telefon = adresKlienta.Telefon, Ulica = adresKlienta.Ulica, Symbol = "AutoSubiekt", Wojewodztwo = adresKlienta.Wojewodztwo }, 0);
                    // The document's main address id and the country id are read back from the
                    // client after the one-time customer is created.
                    adres = Klient.GetAdres(kontrId, Kontrahent.TypAdresu.glowny, null).Id;
                    kraj = Klient.CountryId;
                }
                else
                {
                    // For regular customers, company-register data also replaces the order's
                    // company name, so the later lookup, customer data and notes all use the
                    // registered name.
                    if (d.GUS != null && !string.IsNullOrEmpty(d.GUS.Nip))
                    {
                        calbetro.Core.web.adres adresJednorazwy = (calbetro.Core.web.adres)zDok.Adresy[1];
                        zDok.F_Nazwa = d.GUS.Nazwa;
                        adresKlienta = new calbetro.Core.web.adres
                        {
                            Company = true,
                            Nazwa = d.GUS.Nazwa,
                            Kod = d.GUS.KodPocztowy,
                            Miasto = d.GUS.Miejscowosc,
                            Ulica = d.GUS.Adres,
                            Kraj = "PL",
                            NIP = d.GUS.Nip,
                            Typ = adresJednorazwy.Typ,
                            Dokument = adresJednorazwy.Dokument,
                            Id = adresJednorazwy.Id,
                            Imie = adresJednorazwy.Imie,
                            Nazwisko = adresJednorazwy.Nazwisko,
                            Lokal = string.Empty,
                            Numer = string.Empty,
                            Telefon = adresJednorazwy.Telefon,
                            Wojewodztwo = adresJednorazwy.Wojewodztwo
                        };
                    }
                    else
                    {
                        // Without register data, the first type 0 address is used; when there is
                        // none, entry 1 is used instead.
                        adresKlienta = zDok.Adresy.Cast<calbetro.Core.web.adres>().Where(w => w.Typ == 0).FirstOrDefault();

                        if (adresKlienta == null)
                        {
                            adresKlienta = (calbetro.Core.web.adres)zDok.Adresy[1];
                        }
                    }

                    aDostawy = null;
                    Kontrahent.SearchType searchType = Kontrahent.SearchType.Brak;

                    // The customer search mode is chosen here. Tax number plus e-mail takes
                    // precedence over tax number plus name, and with neither option set the search
                    // type is Brak.
                    if (d.CzyNIPemail)
                    {
                        searchType = Kontrahent.SearchType.czyNIPEmail;
                    }
                    else if (d.CzyNIPName)
                    {
                        searchType = Kontrahent.SearchType.czyNIPName;
                    }

                    // The lookup uses the shop's tax number, e-mail, ERP symbol, phone and name.
                    // FirmaId comes from DaneW2S, or is 0 when DaneW2S is null.
                    Kontrahent.KontrahentSKU kontrSKU = Klient.GetKontrahent(zDok.F_NIP, zDok.F_Mail, searchType, zDok.F_Subiekt, zDok.F_Telefon, zDok.F_Nazwa, d.WithOutPhone, (d.DaneW2S ?? new DaneW2S()).FirmaId);

                    kontrId = kontrSKU.Id;

                    // When an existing customer is found with a symbol, that symbol replaces the
                    // one chosen earlier. Addresses written later then carry the customer's real
                    // symbol.
                    if (kontrId > 0 && !(string.IsNullOrEmpty(kontrSKU.Symbol)))
                    {
                        KontrahentSKU = kontrSKU.Symbol;
                    }

                    // A forced symbol replaces the found customer id with the customer that owns
                    // the forced symbol.
                    if (zmienicSymbolKontrahenta)
                    {
                        kontrId = Klient.GetKontrahent(d.SymbolWymuszonegoKontrahenta, (d.DaneW2S ?? new DaneW2S()).FirmaId);
                    }
                    else if (d.CzyZamienicAdresPodstawowyKontrahenta)
                    {
                        kontrId = Klient.GetKontrahent(d.SymbolWymuszonegoKontrahenta, (d.DaneW2S ?? new DaneW2S()).FirmaId);
                        Kontrahent.Adresy adrGlowny = Klient.GetAdres(kontrId, Kontrahent.TypAdresu.glowny, null);

                        if (adrGlowny != null && !string.IsNullOrEmpty(adrGlowny.Nazwa))
                        {
                            zDok.F_Nazwa = adrGlowny.Nazwa;
                            zDok.F_NIP = adrGlowny.NIP;

                            adresKlienta = zDok.Adresy.Cast<calbetro.Core.web.adres>().Where(w => w.Typ == 0).FirstOrDefault() ?? (calbetro.Core.web.adres)zDok.Adresy[1];

                            adresKlienta.Imie = string.Empty;
                            adresKlienta.Nazwisko = string.Empty;
                            adresKlienta.DeliveryPoint = string.Empty;
                            adresKlienta.Kod = adrGlowny.KodPocztowy;
                            adresKlienta.Kraj = adrGlowny.KrajISO;
                            adresKlienta.Lokal = adrGlowny.NrLokalu;
                            adresKlienta.Ulica = adrGlowny.Ulica;
                            adresKlienta.Miasto = adrGlowny.Miejscowosc;
                            adresKlienta.Nazwa = adrGlowny.Nazwa;
                            adresKlienta.NIP = adrGlowny.NIP;
                        }
                    }

                    int grupa = 0;

                    // A group name sent by the shop takes precedence. If the name is not found in
                    // the ERP, the group stays 0 and the configured default group is not used.
                    if (zDok.Dok_Grupa != string.Empty)
                    {
                        int grupaId = Klient.GetIdGrupy(zDok.Dok_Grupa);

                        if (grupaId > 0)
                        {
                            grupa = grupaId;
                        }
                    }
                    else if (d.GrupaKontrahenta > 0)
                    {
                        grupa = d.GrupaKontrahenta;
                    }

                    // This is the customer record used for both creation and update. It counts as
                    // a company when F_NIP is non-empty, has a delivery address only when the
                    // order has exactly three address entries, and is marked as an EU tax number
                    // when Dok_NIPUE is "Yes".
                    Kontrahent.Dane daneKontrahenta = new Kontrahent.Dane { UzyjMiejsceUzyciaKontaktu = d.UzyjMiejsceUzyciaKontakt, ChangeEmail = d.ChangeEmail, Kraj = adresKlienta.Kraj, LoginAllegro = zDok.Allegro_nick, Waluta = zDok.Waluta, NIP = zDok.F_NIP, Mail = zDok.F_Mail, PESEL = zDok.Dok_PESEL, Platnosci = dtPlatnosci, REGON = zDok.F_REGON, Telefon = zDok.F_Telefon, Imie = zDok.Uzytkownik.Imie, Nazwisko = zDok.Uzytkownik.Nazwisko, CzyAdresDostawy = zDok.Adresy.Count == 3, Ustawienia = new Kontrahent.Opcja { OnlyCompany = d.OnlyCompany, DefaultReport = d.DefaultReport, DefaultCurency = d.DefaultCurrency, CustomerField = d.CustomerField, FirstName = d.FirstName, Pracownik = d.Pracownik, nowyDetal = d.NowyDetal, PracownikName = d.PracownikName, pustyNipDetal = d.PustyNipDetal, czyNIPEU = zDok.Dok_NIPUE == "Yes" ? true : false, Grupa = grupa, FormaPlatnosci = idPlatnosciSklep, PoziomCeny = d.CennikKontrahenta }, SymbolAutoSubiekt = d.SymbolAutoSubiekt, CzyFirma = zDok.F_NIP != string.Empty ? true : false, Symbol = KontrahentSKU, Firma = zDok.F_NIP != string.Empty ? zDok.F_Nazwa : string.Empty, FirmaId = (d.DaneW2S ?? new DaneW2S()).FirmaId, DostawcaOdbiorca = d.DostawcaOdbiorca, CennikKontrahenta = d.CennikKontrahenta };

                    // The contact person is built before the customer exists. Its Kontrahent is
                    // set again from daneKontrahenta.Id once Klient.Dodaj has produced an id.
                    Kontrahent.Pracownik kp = new Kontrahent.Pracownik
                    {
                        Imie = zDok.Uzytkownik.Imie,
                        Kontrahent = daneKontrahenta.Id,
                        Mail = zDok.F_Mail,
                        TelefonKomorkowy = zDok.F_Telefon,
                        Nazwisko = zDok.Uzytkownik.Nazwisko
                    };

                    // The main address takes the person from the chosen address's first and last
                    // name, but the tax number from the order, which may have been cleaned or
                    // replaced above.
                    doc = new Kontrahent.Adres { KodPocztowy = adresKlienta.Kod, Kraj = adresKlienta.Kraj, Miasto = adresKlienta.Miasto, Nazwa = adresKlienta.Nazwa, PelnaNazwa = adresKlienta.Nazwa, NIP = zDok.F_NIP, NrDomu = adresKlienta.Numer, NrLokalu = adresKlienta.Lokal, Symbol = KontrahentSKU, Telefon = adresKlienta.Telefon, Ulica = adresKlienta.Ulica, Osoba = string.Format("{0} {1}", adresKlienta.Imie, adresKlienta.Nazwisko), Wojewodztwo = adresKlienta.Wojewodztwo };

                    // A second phone from the shop becomes the delivery phone. The
                    // delivery-address branch below only fills it when it is still blank.
                    if (!string.IsNullOrWhiteSpace(zDok.F_Telefon2))
                    {
                        daneKontrahenta.TelefonDostawa = zDok.F_Telefon2;
                    }

                    // With the pickup-point option on and a pickup point given, the delivery
                    // address is named after the trimmed point id plus " - dostawa", and that id
                    // is stored as DeliveryPoint. Other fields come from the delivery address when
                    // the order has three entries. Otherwise they are blank and the country
                    // defaults to "PL".
                    if (d.PaczkomatAdres && zDok.Dok_Paczkomat != null && !string.IsNullOrWhiteSpace(zDok.Dok_Paczkomat.Trim()))
                    {
                        if (zDok.Adresy.Count == 3)
                        {
                            aDostawy = zDok.Adresy.Cast<calbetro.Core.web.adres>().Where(w => w.Typ == 1).FirstOrDefault();

                            if (aDostawy == null)
                            {
                                aDostawy = (calbetro.Core.web.adres)zDok.Adresy[2];
                            }
                        }
                        else
                        {
                            aDostawy = null;
                        }

                        docDostawa = new Kontrahent.Adres();
                        docDostawa.KodPocztowy = aDostawy != null ? aDostawy.Kod : string.Empty;
                        docDostawa.Kraj = aDostawy != null ? aDostawy.Kraj : "PL";
                        docDostawa.Miasto = aDostawy != null ? aDostawy.Miasto : string.Empty;
                        docDostawa.Nazwa = string.Format("{0} - dostawa", zDok.Dok_Paczkomat.Trim());
                        docDostawa.PelnaNazwa = string.Format("{0} - dostawa", zDok.Dok_Paczkomat.Trim());
                        docDostawa.NIP = string.Empty;
                        docDostawa.NrDomu = string.Empty;
                        docDostawa.NrLokalu = string.Empty;
                        docDostawa.Symbol = KontrahentSKU;
                        docDostawa.Telefon = aDostawy != null ? aDostawy.Telefon : string.Empty;
                        docDostawa.Ulica = aDostawy != null ? aDostawy.Ulica : string.Empty;
                        docDostawa.Osoba = aDostawy != null ? string.Format("{0} {1}", aDostawy.Imie, aDostawy.Nazwisko) : string.Empty;
                        docDostawa.DeliveryPoint = zDok.Dok_Paczkomat.Trim();
                        docDostawa.Wojewodztwo = aDostawy != null ? aDostawy.Wojewodztwo : string.Empty;
                    }
                    else if (zDok.Adresy.Count == 3)
                    {
                        // With three address entries, the first type 1 address is the delivery
                        // address, with entry 2 as the fallback.
                        aDostawy = zDok.Adresy.Cast<calbetro.Core.web.adres>().Where(w => w.Typ == 1).FirstOrDefault();

                        if (aDostawy == null)
                        {
                            aDostawy = (calbetro.Core.web.adres)zDok.Adresy[2];
                        }

                        string nazwaDostawy = aDostawy.Nazwa;

                        // For company orders, with the option on, the contact person is appended
                        // to the delivery name unless the name already equals the person. For
                        // example, Nazwa "Shop" with Imie "I" and Nazwisko "N" becomes "Shop - I
                        // N".
                        if (zDok.F_NIP != string.Empty || aDostawy.Company)
                        {
                            if (d.KontrahentFirmaImieNazwisko)
                            {
                                if (aDostawy.Nazwa != string.Format("{0} {1}", aDostawy.Imie, aDostawy.Nazwisko))
                                {
                                    nazwaDostawy = string.Format("{0} - {1} {2}", aDostawy.Nazwa, aDostawy.Imie, aDostawy.Nazwisko);
                                }
                            }
                        }

                        docDostawa = new Kontrahent.Adres { KodPocztowy = aDostawy.Kod, Kraj = aDostawy.Kraj, Miasto = aDostawy.Miasto, Nazwa = nazwaDostawy, PelnaNazwa = nazwaDostawy, NIP = string.Empty, NrDomu = aDostawy.Numer, NrLokalu = aDostawy.Lokal, Symbol = KontrahentSKU, Telefon = aDostawy.Telefon, Ulica = aDostawy.Ulica, Osoba = string.Format("{0} {1}", aDostawy.Imie, aDostawy.Nazwisko), DeliveryPoint = aDostawy.DeliveryPoint, Wojewodztwo = aDostawy.Wojewodztwo };

                        if (string.IsNullOrWhiteSpace(daneKontrahenta.TelefonDostawa) && !string.IsNullOrWhiteSpace(aDostawy.Telefon))
                        {
                            daneKontrahenta.TelefonDostawa = docDostawa.Telefon;
                        }
                    }
                    else
                    {
                        // Without a separate delivery address, the delivery address is a copy of
                        // the customer address, but without a tax number.
                        docDostawa = new Kontrahent.Adres { KodPocztowy = adresKlienta.Kod, Kraj = adresKlienta.Kraj, Miasto = adresKlienta.Miasto, Nazwa = adresKlienta.Nazwa, PelnaNazwa = adresKlienta.Nazwa, NIP = string.Empty, NrDomu = adresKlienta.Numer, NrLokalu = adresKlienta.Lokal, Symbol = KontrahentSKU, Telefon = adresKlienta.Telefon, Ulica = adresKlienta.Ulica, Osoba = string.Format("{0} {1}", adresKlienta.Imie, adresKlienta.Nazwisko), Wojewodztwo = adresKlienta.Wojewodztwo };
                    }

                    // An ERP symbol sent by the shop must match an existing customer. A missing
                    // match is an error; no new customer is created in that case.
                    if (!string.IsNullOrEmpty(zDok.F_Subiekt))
                    {
                        if (kontrId <= 0)
                        {
                            blad = true;
                            ErrMsg = string.Format("Nie ma kontrahenta w programie z symbolem: {0}", zDok.F_Subiekt);
                        }
                    }
                    else if (kontrId <= 0)
                    {
                        // Creating the customer is the only step in this path that returns at once
                        // on failure. EventID comes from the client, or is 32 when the message
                        // mentions a linked server.
                        if (blad == false && Klient.Dodaj(daneKontrahenta) == false)
                        {
                            blad = true;
                            ErrMsg = Klient.ErrMsg;

                            if (Klient.EventID > 0)
                            {
                                o.EventID = Klient.EventID;
                            }
                            else if (Klient.ErrMsg.Contains("link server"))
                            {
                                o.EventID = 32;
                            }
                            return false;
                        }

                        // The shop's extra fields are written only when both the value and the
                        // configured field name are present. These calls are not guarded by blad.
                        if (!string.IsNullOrEmpty(zDok.Ebay_nick) && !string.IsNullOrEmpty(d.ebayNick) && !Klient.ZmienPoleDodatkowe(d.ebayNick, zDok.Ebay_nick, daneKontrahenta.Id))
                        {
                            blad = true;
                            ErrMsg = Klient.ErrMsg;
                        }

                        if (!string.IsNullOrEmpty(zDok.Ebay_kraj) && !string.IsNullOrEmpty(d.ebayPochodzenie) && !Klient.ZmienPoleDodatkowe(d.ebayPochodzenie, zDok.Ebay_kraj, daneKontrahenta.Id))
                        {
                            blad = true;
                            ErrMsg = Klient.ErrMsg;
                        }

                        // From here on, the new customer's id is used both as the document's
                        // customer and as the contact person's owner.
                        kontrId = daneKontrahenta.Id;
                        kp.Kontrahent = daneKontrahenta.Id;

                        if (!d.WithOutEmployee && !blad && Klient.DodajPracownika(kp) == false)
                        {
                            blad = true;
                            ErrMsg = Klient.ErrMsg;
                        }

                        // The main address is added only when nothing has failed so far. On
                        // success its id becomes the document's main address, and the primary
                        // phone is attached to it.
                        if (blad == false && Klient.DodajAdres(daneKontrahenta.Id, doc, Kontrahent.TypAdresu.glowny) == false)
                        {
                            if (Klient.EventID > 0)
                            {
                                o.EventID = Klient.EventID;
                            }

                            ErrMsg = Klient.ErrMsg;
                            blad = true;
                        }
                        else
                        {
                            adres = doc.Id;

                            if (!string.IsNullOrWhiteSpace(zDok.F_Telefon) && !blad)
                            {
                                if (!Klient.DodajTelefon(new Kontrahent.Telefon { IdAdresu = adres, Numer = zDok.F_Telefon, RodzajTelefonu = 2, Nazwa = "Podstawowy", CzyPodstawowy = true }))
                                {
                                    ErrMsg = Klient.ErrMsg;
                                    blad = true;
                                }
                            }

                            if (docDostawa != null)
                            {
                                // The delivery address is written with ZmienAdres of the delivery
                                // type, not DodajAdres. Its id becomes adresDostawy only when no
                                // earlier step failed.
                                if (blad == false && Klient.ZmienAdres(daneKontrahenta.Id, docDostawa, Kontrahent.TypAdresu.dostawy) == false)
                                {
                                    if (Klient.EventID > 0)
                                    {
                                        o.EventID = Klient.EventID;
                                    }

                                    ErrMsg = Klient.ErrMsg;
                                    blad = true;
                                }
                                else if (!blad)
                                {
                                    adresDostawy = docDostawa.Id;
                                }

                                if (!string.IsNullOrWhiteSpace(docDostawa.Telefon) && !blad)
                                {
                                    // The delivery phone is attached to the main address id, as a
                                    // second, non-primary phone.
                                    if (!Klient.DodajTelefon(new Kontrahent.Telefon { IdAdresu = adres, Numer = docDostawa.Telefon, RodzajTelefonu = 2, Nazwa = "Dostawy", CzyPodstawowy = false }))
                                    {
                                        ErrMsg = Klient.ErrMsg;
                                        blad = true;
                                    }
                                }
                            }
                        }
                    }
                    else if (kontrId > 0 && d.EdytujKontr == false && !nieZmieniacAdresuDlaWymuszonegoKontr)
                    {
                        if (blad == false && Klient.ZmienKontrahenta(kontrId, daneKontrahenta) == false)
                        {
                            blad = true;
                            ErrMsg = Klient.ErrMsg;

                            // An update failure caused by the linked server is reported with
                            // EventID 32.
                            if (Klient.ErrMsg.Contains("link server"))
                            {
                                o.EventID = 32;
                            }
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(zDok.Ebay_nick) && !string.IsNullOrEmpty(d.ebayNick) && !Klient.ZmienPoleDodatkowe(d.ebayNick, zDok.Ebay_nick, kontrId))
                            {
                                blad = true;
                                ErrMsg = Klient.ErrMsg;
                            }

                            if (!string.IsNullOrEmpty(zDok.Ebay_kraj) && !string.IsNullOrEmpty(d.ebayPochodzenie) && !Klient.ZmienPoleDodatkowe(d.ebayPochodzenie, zDok.Ebay_kraj, kontrId))
                            {
                                blad = true;
                                ErrMsg = Klient.ErrMsg;
                            }

                            // With AdresNoChange set, the main address update is skipped, and the
                            // else branch still records doc.Id and goes on to phones and the
                            // delivery address.
                            if (blad == false && !d.AdresNoChange && Klient.ZmienAdres(kontrId, doc, Kontrahent.TypAdresu.glowny) == false)
                            {
                                if (Klient.EventID > 0)
                                {
                                    o.EventID = Klient.EventID;
                                }

                                blad = true;
                                ErrMsg = Klient.ErrMsg;
                            }
                            else
                            {
                                adres = doc.Id;
                                string zastosowanyTelefon = string.Empty;

                                // zastosowanyTelefon remembers the primary phone just written, so
                                // an identical delivery phone is not written a second time below.
                                if (d.AktualizujTelefon && !blad)
                                {
                                    if (Klient.ZmienTelefon(new Kontrahent.Telefon { IdKontrahenta = kontrId, IdAdresu = adres, Numer = zDok.F_Telefon, RodzajTelefonu = 2, Nazwa = "Podstawowy", CzyPodstawowy = true }) == false)
                                    {
                                        blad = true;
                                        ErrMsg = Klient.ErrMsg;
                                    }
                                    else
                                    {
                                        zastosowanyTelefon = zDok.F_Telefon;
                                    }
                                }

                                // Adres2NoChange keeps the stored delivery address. The delivery
                                // phone update inside is not guarded by blad.
                                if (docDostawa != null && !d.Adres2NoChange)
                                {
                                    if (blad == false && Klient.ZmienAdres(kontrId, docDostawa, Kontrahent.TypAdresu.dostawy) == false)
                                    {
                                        if (Klient.EventID > 0)
                                        {
                                            o.EventID = Klient.EventID;
                                        }

                                        blad = true;
                                        ErrMsg = Klient.ErrMsg;
                                    }
                                    else if (!blad)
                                    {
                                        adresDostawy = docDostawa.Id;
                                    }

                                    if (!string.IsNullOrEmpty(docDostawa.Telefon) && docDostawa.Telefon != zastosowanyTelefon && d.AktualizujTelefon)
                                    {
                                        if (Klient.ZmienTelefon(new Kontrahent.Telefon { IdKontrahenta = kontrId, IdAdresu = adres, Numer = docDostawa.Telefon, RodzajTelefonu = 2, Nazwa = "Dostawa", CzyPodstawowy = false }) == false)
                                        {
                                            ErrMsg = Klient.ErrMsg;
                                            blad = true;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Any failure in the customer steps ends the import before a document is
                    // built.
                    if (blad)
                    {
                        return false;
                    }

                    // The stored delivery address is searched by the postal code and street of the
                    // address just written, so the matching delivery address is picked when the
                    // customer has several.
                    if (docDostawa != null)
                    {
                        opcjeAdresDostawy = new Kontrahent.OpcjaSzukaj();
                        opcjeAdresDostawy.KodPocztowy = docDostawa.KodPocztowy;
                        opcjeAdresDostawy.UlicaLokal = docDostawa.Ulica;
                    }

                    // Address ids are re-read from the client after the writes. The main address
                    // also supplies the country id later used for the document and returned in
                    // o.Country.
                    adr = Klient.GetAdres(kontrId, Kontrahent.TypAdresu.glowny, null);
                    adr2 = Klient.GetAdres(kontrId, Kontrahent.TypAdresu.dostawy, opcjeAdresDostawy);
                    adres = adr.Id;
                    adresDostawy = adr2.Id;
                    kraj = adr.Kraj;

                    // A delivery point id held by the stored delivery address is copied onto the
                    // delivery address passed to the document.
                    if (adr2.MiejsceDostawyId > 0)
                    {
                        docDostawa.MiejsceDostawyId = adr2.MiejsceDostawyId;
                    }

                    // When no delivery address was found, the document uses the main address for
                    // delivery too.
                    if (adresDostawy < 1)
                    {
                        adresDostawy = adres;
                    }
                }

                if (blad)
                {
                    return false;
                }

                // The client is no longer needed; the rest of the work goes through the order
                // object.
                Klient = null;

                // Both dates start from the order date. The completion date moves forward by
                // DeliveryTime days when that is positive; for example, 3 gives three days after
                // the order date. Otherwise it is replaced by DataRealizacji when that is given.
                DateTime dataWys = calbetro.Core.Helpers.DateTimeHelper.ParseString(zDok.Data);
                DateTime dataRealiz = calbetro.Core.Helpers.DateTimeHelper.ParseString(zDok.Data);

                if (zDok.DeliveryTime != null && zDok.DeliveryTime > 0)
                {
                    dataRealiz = dataRealiz.AddDays((double)zDok.DeliveryTime);
                }
                else if (!string.IsNullOrEmpty(zDok.DataRealizacji))
                {
                    dataRealiz = calbetro.Core.Helpers.DateTimeHelper.ParseString(zDok.DataRealizacji);
                }

                int idSKU = calbetro.Core.Helpers.IntHelper.ParseString(zDok.KluczObcy);
                int operacjaVat = calbetro.Core.Helpers.IntHelper.ParseString(zDok.Dok_RodzajOperacjiVat);
                int docTyp = calbetro.Core.Helpers.IntHelper.ParseString(zDok.Typ);
                int docKat = calbetro.Core.Helpers.IntHelper.ParseString(zDok.Dok_KatId);
                int magShop = d.MagazynGlowny;
                string uwagi = string.Empty;
                int warehouseToChange = 0;
                string messageWarehouseToChange = string.Empty;

                // With this option, an order asking for an invoice but having a blank tax number
                // is turned into a receipt. Dok_Dokument then decides FakturaCzyParagon in the
                // document options.
                if (d.FakturaCzyParagonJesliBrakNIPU && string.IsNullOrWhiteSpace(zDok.F_NIP) && zDok.Dok_Dokument.ToLower() == "faktura")
                {
                    zDok.Dok_Dokument = "PARAGON";
                }

                if (zDok.PlatnoscTekst != string.Empty)
                {
                    uwagi += string.Format("Metoda płatności: {0}{1}{2}", zDok.PlatnoscTekst, (uwagi != string.Empty ? "\n" : string.Empty), Environment.NewLine);
                }

                if (zDok.Uwaga != string.Empty)
                {
                    uwagi += string.Format("Informacje od klienta: {0}{1}{2}", zDok.Uwaga, (uwagi != string.Empty ? "\n" : string.Empty), Environment.NewLine);
                }

                // Uwagi collects custom-field values by key through DodajElement. Stworz later
                // turns them into the note text, and UwagiPoleWlasne exposes them as custom fields
                // for the document.
                Uwagi uwagiZam = new Uwagi(Conn.GetSQLConnORG(), (SqlTransaction)Conn.Dane.Trans, d.IdUstawienia, d.EmoBaza);

                if (zDok.AdditionalFields != null && zDok.AdditionalFields.Count > 0)
                {
                    uwagiZam.AdditionalValues = zDok.AdditionalFields;
                }

                // With three address entries, the delivery address of entry 2 is stored as one
                // field. The street is joined with the house number and, when present, "/flat".
                // Then come postal code, city, tax number, name and country; for example, "Main
                // 5/2/00-001 City/" followed by two new lines.
                if (zDok.Adresy.Count == 3)
                {
                    string daneAdres = string.Empty;
                    calbetro.Core.web.adres adresDane = (calbetro.Core.web.adres)zDok.Adresy[2];

                    if (adresDane.Lokal == string.Empty && adresDane.Numer != string.Empty)
                    {
                        daneAdres = string.Format("{0} {1}", adresDane.Ulica, adresDane.Numer);
                    }
                    else if (adresDane.Lokal != string.Empty && adresDane.Numer != string.Empty)
                    {
                        daneAdres = string.Format("{0} {1}/{2}", adresDane.Ulica, adresDane.Numer, adresDane.Lokal);
                    }
                    else
                    {
                        daneAdres = adresDane.Ulica;
                    }

                    panstwo = adresDane.Kraj;

                    uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_AdresDostawyUlica, string.Format("{0}/{1} {2}/{3}{3}{4}{5}{6}", daneAdres, adresDane.Kod, adresDane.Miasto, Environment.NewLine, adresDane.NIP, zDok.F_NIP != string.Empty && d.KontrahentFirmaImieNazwisko == true ? string.Format("{0} {1} {2}", adresDane.Nazwa, adresDane.Imie, adresDane.Nazwisko) : adresDane.Nazwa, adresDane.Kraj));
                }

                // Without a delivery text, the delivery description is taken from lines. Lines
                // with Id 999999 use their name with "koszt udostępni" removed and the first 15
                // characters dropped when longer than 15. Other lines whose name contains
                // "udostępni" go to the delivery field.
                if (zDok.Dok_DostawaTekst == string.Empty)
                {
                    foreach (calbetro.Core.web.dok_line linia in zDok.Linie)
                    {
                        string udostawa = linia.Nazwa.ToLower().Replace("koszt udostępni", string.Empty).Trim();

                        if (linia.Id == 999999 && udostawa.Length > 15 && udostawa.Length > 0)
                        {
                            uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_OpisKosztowDostawy, udostawa.Substring(15));
                        }
                        else if (linia.Id == 999999 && udostawa.Length > 0)
                        {
                            uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_OpisKosztowDostawy, udostawa);
                        }
                        else if (linia.Nazwa.ToLower().Contains("udostępni") && udostawa.Length > 0)
                        {
                            uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_Dostawa, udostawa);
                        }
                    }
                }
                else
                {
                    uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_OpisKosztowDostawy, zDok.Dok_DostawaTekst);
                }

                // A delayed shipping date is added only when its year is after 2000.
                if (zDok.ShippingDateDelayed != null && zDok.ShippingDateDelayed?.Year > 2000)
                {
                    uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_DataGodzinaPrzekazaniaPrzesylkiPrzewoznikowi, ((DateTime)zDok.ShippingDateDelayed).ToShortDateString());
                }

                uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_FirmowegoCzasyOtwarcia, zDok.CompanyOpenHours);
                uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_OpisPrzesylkiKuriera, zDok.UwagaShipping);
                uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_OpisPlatnosci, zDok.PlatnoscTekst);
                uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_GitMetody, zDok.KGO);
                uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_NumerListuPrzewozowego, zDok.Dok_NumerPrzesylki);
                uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_ZapytanieDotyczaceZamowienia, zDok.Uwaga);
                uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_UwagaDoZamowienia_Cala, zDok.UwagaHandlowiec);
                uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_Telefon, zDok.F_Telefon);
                uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_DokumentSprzedazySklepu, zDok.Dok_Dokument);
                uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_KwotaZaplaty, zDok.Dok_Zaplacono.ToString());
                uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_Paczkomat, zDok.Dok_Paczkomat);
                uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_NumerPaczkiOneBox, zDok.Dok_AllegroOneBox);
                uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_NumerPunktuAllegroOne, zDok.Dok_AllegroOnePunkt);
                uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_Email, zDok.F_Mail);
                uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_DotpayStatusPlatnosci, zDok.PlatnoscStatus);
                uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_PrzedstawiłSięJako, zDok.Allegro_nick);
                uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_MetodaOdbioruPunktuOdbioruOneCourier, zDok.Dok_PunktOdbioru);

                // A package count of 0 is stored as 1, both in the notes and on zDok.
                if (zDok.Dok_IloscPaczek == 0)
                {
                    zDok.Dok_IloscPaczek = 1;
                }

                uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_LiczbaPaczek, zDok.Dok_IloscPaczek.ToString());
                uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_NumerTransakcjiPayU, zDok.NumerTransakcji);
                uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_NumerTransakcjiPayUPayPal, zDok.PlatnoscTransakcja);
                uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_ZrodloZamowieniaNP_Allegro_Kaufland, zDok.ZrodloDokumentu);
                uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_NipSklep, zDok.F_NIP);
                uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_PlatnoscZaPobraniem, zDok.KosztyDostawy.ToString());

                if (zDok.IdKontaSprzedajacego != 0)
                {
                    uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_KontoSprzedajacego, GetLoginAllegro(Conn.GetSQLConnORG(), (SqlTransaction)Conn.Dane.Trans, d.IdUstawienia, d.EmoBaza, zDok.IdKontaSprzedajacego));
                }

                uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_DanableskpOneDataContinued, zDok.DataTransakcji.ToString());

                // The other order numbers are, in order of preference: the replacement number, the
                // merged orders' numbers joined with ", " (for example "A1, A2"), or the order's
                // own number.
                if (!string.IsNullOrEmpty(zDok.NumerReplace))
                {
                    uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_PozostaleNumery, zDok.NumerReplace);
                }
                else if (zDok.ManyOrders != null && zDok.ManyOrders.Count() > 0)
                {
                    uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_PozostaleNumery, string.Join(", ", zDok.ManyOrders.Select(s => s.Number)));
                }
                else
                {
                    uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_PozostaleNumery, zDok.Numer);
                }

                // The shop field joins the order number and delivery text with no separator; for
                // example, "123" and "Courier" give "123Courier".
                uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_Sklep, string.Format("{0}{1}", zDok.Numer, zDok.Dok_DostawaTekst));

                if (!string.IsNullOrEmpty(zDok.GUID))
                {
                    uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_DanebskpMarketplacePaymentId, zDok.GUID);
                }
                else
                {
                    uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_DanebskpMarketplacePaymentId, zDok.Id.ToString());
                }

                uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_Status, GetStatusName(Conn.GetSQLConnORG(), (SqlTransaction)Conn.Dane.Trans, d.IdUstawienia, d.EmoBaza, zDok.Status));
                uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_PoleDodatkowe1, zDok.PoleDodatkowe1);
                uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_PoleDodatkowe2, zDok.PoleDodatkowe2);
                uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_DostawaNaPobranie, zDok.CzyDostawaPobranie);
                uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_NazwaPodmiotuDostawyDostawcyPlatnosci, zDok.F_Nazwa);
                uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_WalutaPobrania, panstwo);
                uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_KwotaPobrania, zDok.Suma.ToString());
                uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_Attribut2, zDok.Attribut2Field);

                // A positive cash-on-delivery amount is added under the same key as the order sum
                // added just above.
                if (zDok.Dok_KwotaPobrania != null)
                {
                    if (zDok.Dok_KwotaPobrania > 0)
                    {
                        uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_KwotaPobrania, zDok.Dok_KwotaPobrania.ToString());
                    }
                }

                // The unpaid remainder is noted only when the paid amount differs from the sum;
                // for example, a sum of 200 with 150 paid gives 50.
                if (zDok.Dok_Zaplacono != zDok.Suma)
                {
                    uwagiZam.DodajElement(calbetro.Core.UwagiItem.poleWlasne_KwotaPozostala, (zDok.Suma - zDok.Dok_Zaplacono).ToString());
                }

                // From here, uwagi holds the text produced by Stworz from the elements collected
                // above.
                uwagi = uwagiZam.Stworz(d.IdUstawienia, d.UwagiWithoutNewLine, false, false);
                var lPolaWlasneUwagi = uwagiZam.UwagiPoleWlasne;

                // For program id 1, the custom-field list is passed through ReplaceFields with -8
                // before it reaches the document.
                if (d.IdProgramu == 1)
                {
                    lPolaWlasneUwagi = ReplaceFields(Conn.ConnStr, lPolaWlasneUwagi, -8);
                }

                // The order object comes from the same factory key as the client and shares its
                // connection, transaction and ConnectionInfo.
                IZamowienia Zam = Set.Zamowienia.Fabryka.GetZamowienia(d.IdProgramu);
                Zam.Conn = Conn.Dane.Conn;
                Zam.Trans = Conn.Dane.Trans;
                Zam.ConnectionInfo = this.ConnectionInfo;

                // Symbols like "ABC.3", whose last dot part is a configured warehouse id, are cut
                // to their first part ("ABC"), and the warehouse is recorded. "A.B.3" becomes "A".
                // The list has one entry per matching line, not per distinct warehouse, so the
                // order warehouse changes only when exactly one line matched.
                if (d.IsMultiplicationWarehouse)
                {
                    List<int> listProductsMainWarehouses = new List<int>();

                    foreach (calbetro.Core.web.dok_line item in zDok.Linie)
                    {
                        if (item.Symbol.Contains("."))
                        {
                            string[] listSymbol = item.Symbol.Split(new string[] { "." }, StringSplitOptions.None);

                            if (listSymbol.Length > 1)
                            {
                                string symbol = listSymbol.LastOrDefault();

                                if (!string.IsNullOrEmpty(symbol))
                                {
                                    int chekmagId = 0;

                                    if (int.TryParse(symbol, out chekmagId))
                                    {
                                        if (d.MultiplicationWarehouse.Where(w => w == chekmagId).Count() > 0)
                                        {
                                            listProductsMainWarehouses.Add(chekmagId);
                                            item.Symbol = listSymbol.FirstOrDefault();
                                        }
                                    }
                                }
                            }
                        }
                    }

                    if (listProductsMainWarehouses.Count == 1)
                    {
                        zDok.Dok_Magazyn = listProductsMainWarehouses.FirstOrDefault().ToString();
                    }
                }

                List<WarehouseOrder> KolejnoscMagazynow = GetKolejnosc(Conn.GetSQLConnORG(), (SqlTransaction)Conn.Dane.Trans, d.IdUstawienia, d.EmoBaza);

                int mshop = 0;

                // A numeric warehouse from the shop is used when positive, in either branch. A
                // non-numeric value, including an empty one, is looked up by name and used only
                // when that warehouse appears in the configured warehouse order.
                if (int.TryParse(zDok.Dok_Magazyn, out mshop) == true)
                {
                    mshop = calbetro.Core.Helpers.IntHelper.ParseString(zDok.Dok_Magazyn);

                    if (mshop > 0)
                    {
                        if (mshop > 1 && KolejnoscMagazynow.Where(w => w.Magazyn == mshop).Count() > 0)
                        {
                            magShop = mshop;
                        }
                        else
                        {
                            magShop = mshop;
                        }
                    }
                }
                else
                {
                    int magName = Zam.ZnajdzMagazyn(zDok.Dok_Magazyn);

                    if (magName > 0 && KolejnoscMagazynow.Where(w => w.Magazyn == magName).Count() > 0)
                    {
                        magShop = magName;
                    }
                }

                if (d.PodmienMagazyn)
                {
                    Zam.KolejnoscMagazynow = KolejnoscMagazynow;
                }

                // jakieMagazyny lists the configured warehouses as comma-separated ids, for
                // example "1,3,5". When none are configured it falls back to the chosen warehouse
                // alone, and it is later passed to GetMagazyn and the document options.
                string jakieMagazyny = string.Join(",", KolejnoscMagazynow.Select(s => s.Magazyn));

                if (string.IsNullOrEmpty(jakieMagazyny))
                {
                    jakieMagazyny = magShop.ToString();
                }

                // With attribute export, a "Magazyn" attribute naming a known warehouse sets the
                // document warehouse; the last such attribute across all lines wins. The line and
                // attribute symbols are cut at the first separator; for example, "SHIRT-RED" with
                // '-' gives "SHIRT". Convert.ToChar throws when the separator is not exactly one
                // character, and that ends in the outer catch.
                if (d.ExpAtrybuty && d.CzyAtrybutMagazyn)
                {
                    foreach (calbetro.Core.web.dok_line item in zDok.Linie)
                    {
                        foreach (calbetro.Core.web.dok_cecha cecha in item.Cechy)
                        {
                            if (cecha.Nazwa == "Magazyn" && cecha.Wartosc != string.Empty)
                            {
                                int magId = Zam.ZnajdzMagazyn(cecha.Wartosc);

                                if (magId > 0)
                                {
                                    magShop = magId;

                                    string[] sku = item.Symbol.Split(Convert.ToChar(d.SeparatorAtrybutu));
                                    cecha.Symbol = sku[0];
                                    item.Symbol = sku[0];
                                }
                            }
                        }
                    }
                }

                List<calbetro.Core.ERP.Dokumenty.Linia> Linie = new List<calbetro.Core.ERP.Dokumenty.Linia>();
                decimal sumaBruttoProd = 0;
                decimal sumaBruttoUsl = 0;
                decimal sumaNettoProd = 0;
                decimal sumaNettoUsl = 0;
                int pkt = 1;
                bool rozbicOstatnia = false;
                decimal kwotaDoDodania = 0;
                calbetro.Core.web.dok_line ostatnia = null;

                // Spreading delivery cost moves the first positive line with Id 999999 and "koszt
                // udostępni" in its name into the other lines' gross prices, in proportion to
                // their share of the remaining sum. Any exception here, such as division by zero
                // when the remaining sum or a quantity is 0, ends the import with a message.
                if (d.RozbijKosztyTransportu)
                {
                    try
                    {
                        calbetro.Core.web.dok_line koszt = zDok.Linie.Cast<calbetro.Core.web.dok_line>().Where(w => w.Id == 999999 && w.Nazwa.ToLower().Contains("koszt udostępni") && w.CenaBrutto > 0).FirstOrDefault();

                        if (koszt != null && koszt.CenaBrutto > 0)
                        {
                            decimal sumaKosztow = koszt.CenaBrutto;
                            decimal sumaPoKosztach = zDok.Suma - sumaKosztow;
                            zDok.Linie.Remove(koszt);
                            decimal nowaSuma = 0;

                            foreach (calbetro.Core.web.dok_line linia in zDok.Linie)
                            {
                                // With a sum of 117, a delivery cost of 7, A as 3×10 and B as
                                // 1×80, the remaining sum is 110. A's share is 0.2727, giving 0.64
                                // per unit (1.92 in total), and B's is 0.7273, giving 5.09. Net
                                // price is recomputed from the new gross and VatW, rounded to 4
                                // places.
                                decimal procent = Math.Round((linia.Ilosc * linia.CenaBrutto) / sumaPoKosztach, 4);
                                decimal kosztProdukt = Math.Round(sumaKosztow * procent / linia.Ilosc, 2);
                                linia.CenaBrutto += kosztProdukt;
                                linia.CenaNetto = Math.Round(linia.CenaBrutto / (1 + linia.VatW), 4);
                                linia.Wartosc = linia.CenaBrutto * linia.Ilosc;
                                nowaSuma += kosztProdukt * linia.Ilosc;
                            }

                            // Rounding can leave a remainder; in the example, 7 - 7.01 = -0.01. It
                            // is added to the unit price of the first line that is not 999998 or
                            // 999999 and has no "PUNKTY" symbol. A's unit price then becomes
                            // 10.63.
                            if (sumaKosztow != nowaSuma)
                            {
                                decimal doDodania = sumaKosztow - nowaSuma;
                                calbetro.Core.web.dok_line analyzedLine = zDok.Linie.Cast<calbetro.Core.web.dok_line>().Where(w => (w.Id != 999998 && w.Id != 999999) && !w.Symbol.Contains("PUNKTY")).FirstOrDefault();

                                if (analyzedLine != null)
                                {
                                    analyzedLine.CenaBrutto += doDodania;
                                    analyzedLine.CenaNetto = Math.Round(analyzedLine.CenaBrutto / (1 + analyzedLine.VatW), 4);
                                    analyzedLine.Wartosc = analyzedLine.CenaBrutto * analyzedLine.Ilosc;
                                }
                                else
                                {
                                    ostatnia = zDok.Linie.Cast<calbetro.Core.web.dok_line>().FirstOrDefault();
                                    kwotaDoDodania = doDodania;
                                    rozbicOstatnia = true;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrMsg = string.Format("Nie udało się rozbić kosztów transportu na towary: {0}", ex.Message);
                        return false;
                    }
                }

                foreach (calbetro.Core.web.dok_line linia in zDok.Linie)
                {
                    if (linia.Symbol == null)
                    {
                        linia.Symbol = string.Empty;
                    }

                    // The maximum symbol length for the program and search mode is used both to
                    // mark over-long symbols as one-off services and for the length check further
                    // down.
                    int DlugoscSymbol = GetSymbolLength(d.IdProgramu, d.PoCzymSzykacProduktu, Conn.Dane.Conn, Conn.Dane.Trans);

                    // With SymbolToId, every line not recognised as a service by its lowercased
                    // symbol is matched by its shop product id instead of its symbol.
                    if (d.SymbolToId && !CzyUsluga(linia.Symbol.ToLower()))
                    {
                        linia.Symbol = linia.Produkt.ToString();
                    }

                    long IdAukcji = calbetro.Core.Helpers.LongHelper.ParseString(linia.Aukcja);
                    decimal iRabat = calbetro.Core.Helpers.DecimalHelper.ParseString(linia.Rabat);

                    calbetro.Core.ERP.Dokumenty.Atrybuty atrybut = null;
                    lormeVan.Set.Produkty.SearchSKU sch = null;

                    // The first attribute becomes the line's main attribute with all its fields.
                    // Each later attribute adds its first and second name/value pairs as
                    // additional attributes, and a pair is added only when both its name and value
                    // are non-blank.
                    if (linia.Cechy.Count > 0)
                    {
                        foreach (calbetro.Core.web.dok_cecha cecha in linia.Cechy.Cast<calbetro.Core.web.dok_cecha>())
                        {
                            if (atrybut == null)
                            {
                                int subId = 0;
                                int.TryParse(cecha.SubiektId, out subId);

                                atrybut = new calbetro.Core.ERP.Dokumenty.Atrybuty
                                {
                                    EAN = cecha.EAN,
                                    Nazwa = cecha.Nazwa,
                                    Nazwa2 = cecha.Nazwa2,
                                    SubiektId = subId,
                                    Symbol = cecha.Symbol,
                                    Wartosc = cecha.Wartosc,
                                    Wartosc2 = cecha.Wartosc2,
                                    AdditionalAttribute = new List<calbetro.Core.ERP.Dokumenty.Atrybuty>()
                                };
                            }
                            else
                            {
                                if (!string.IsNullOrWhiteSpace(cecha.Nazwa) && !string.IsNullOrWhiteSpace(cecha.Wartosc))
                                {
                                    atrybut.AdditionalAttribute.Add(new calbetro.Core.ERP.Dokumenty.Atrybuty
                                    {
                                        Nazwa = cecha.Nazwa,
                                        Wartosc = cecha.Wartosc
                                    });
                                }

                                if (!string.IsNullOrWhiteSpace(cecha.Nazwa2) && !string.IsNullOrWhiteSpace(cecha.Wartosc2))
                                {
                                    atrybut.AdditionalAttribute.Add(new calbetro.Core.ERP.Dokumenty.Atrybuty
                                    {
                                        Nazwa = cecha.Nazwa2,
                                        Wartosc = cecha.Wartosc2
                                    });
                                }
                            }
                        }
                    }

                    List<calbetro.Core.web.Zestaw> zestawy = new List<calbetro.Core.web.Zestaw>();

                    // Only the first set attached to the line is passed on.
                    if (linia.Zestawy != null && linia.Zestawy.Count > 0)
                    {
                        zestawy.Add((calbetro.Core.web.Zestaw)linia.Zestawy[0]);
                    }

                    // A blank symbol, with BezSymbolu on, or an over-long symbol, with
                    // ExceededSymbol on, makes the line a one-off service. For program id 3, the
                    // line also gets a generated symbol from DataRz with hyphens, colons, commas
                    // and spaces removed, followed by the line counter.
                    if (d.BezSymbolu && string.IsNullOrWhiteSpace(linia.Symbol))
                    {
                        linia.CzyUslugaJednorazowa = true;

                        if (d.IdProgramu == 3)
                        {
                            linia.Symbol = string.Format("BEZ.SKU.{0}.{1}", zDok.DataRz.Replace("-", string.Empty).Replace(":", string.Empty).Replace(",", string.Empty).Replace(" ", string.Empty), pkt);
                        }
                    }
                    else if (d.ExceededSymbol && linia.Symbol.Length > DlugoscSymbol)
                    {
                        linia.CzyUslugaJednorazowa = true;

                        if (d.IdProgramu == 3)
                        {
                            linia.Symbol = string.Format("za dlugi.SKU.{0}.{1}", zDok.DataRz.Replace("-", string.Empty).Replace(":", string.Empty).Replace(",", string.Empty).Replace(" ", string.Empty), pkt);
                        }
                    }
                    else if (d.SzukajPoEAN && !string.IsNullOrWhiteSpace(linia.EAN))
                    {
                        sch = SearchEAN(linia.EAN, magShop, d.IdProgramu, Conn.Dane.Conn, Conn.Dane.Trans);

                        if (sch.Id > 0)
                        {
                            linia.Symbol = sch.Symbol;
                            linia.ERP_ID = sch.Id;
                        }
                    }

                    // The B2B distributor tax id is set only on lines that are neither services
                    // nor one-off services.
                    if (!linia.CzyUsluga && !linia.CzyUslugaJednorazowa)
                    {
                        if (d.EnableB2B == true)
                        {
                            linia.Dystrybutor = d.B2BTaxID;
                        }
                    }

                    // The ERP line is built with Order set to the running counter pkt, and the
                    // current document warehouse as its default. A line counts as a service if the
                    // shop says so, or if either CzyUsluga overload recognises it.
                    calbetro.Core.ERP.Dokumenty.Linia towar = new calbetro.Core.ERP.Dokumenty.Linia
                    {
                        Order = pkt,
                        Producent = !string.IsNullOrEmpty(linia.Producent) ? linia.Producent : string.Empty,
                        CenaBrutto = linia.CenaBrutto,
                        CenaNetto = linia.CenaNetto,
                        CenaZakupu = linia.CenaZakupu,
                        CzyWirtualny = false,
                        Aukcja = IdAukcji,
                        EAN = linia.EAN,
                        erpId = (sch != null && sch.Id > 0 ? sch.Id : 0),
                        Id = linia.Id,
                        Ilosc = linia.Ilosc,
                        JM = linia.JM,
                        JMs = linia.Jms,
                        Nazwa = linia.Nazwa,
                        Opis = linia.Opis,
                        Pomin = linia.Pomin,
                        Produkt = linia.Produkt,
                        Rabat = iRabat,
                        Symbol = linia.Symbol,
                        Vat = linia.Vat,
                        VatS = linia.VatS,
                        VatW = linia.VatW,
                        Wartosc = linia.Wartosc,
                        Atrybut = atrybut,
                        Zestaw = zestawy,
                        ShortDescription = (string.IsNullOrEmpty(linia.ShortDescription) ? string.Empty : linia.ShortDescription),
                        CzyUslugaJednorazowa = linia.CzyUslugaJednorazowa,
                        Warehouse = magShop,
                        Company = (3 == d.IdProgramu ? d.DaneW2S.FirmaId : 0),
                        CzyUsluga = (linia.CzyUsluga == true || CzyUsluga(linia) || CzyUsluga(linia, d.PoCzymSzykacProduktu, magShop, d.IdProgramu, Conn.Dane.Conn, Conn.Dane.Trans)),
                        Dystrybutor = linia.Dystrybutor
                    };

                    // Lines whose symbol contains "transport" or "dzien.sku" are delivery lines.
                    // The configured template gets the delivery and payment method ids; for
                    // example, "DOST-{IdSposobuWysylki}-{IdSposobuPlatnosci}" with 4 and 2 gives
                    // "DOST-4-2". Without a template, the symbol is looked up from the delivery
                    // text, the original symbol, the VAT rate and, optionally, the payment text.
                    if (linia.Symbol.ToLower().Contains("transport") || linia.Symbol.ToLower().Contains("dzien.sku"))
                    {
                        towar.IsDelivery = true;

                        if (!string.IsNullOrEmpty(d.SymbolKosztowDostawy))
                        {
                            towar.Symbol = d.SymbolKosztowDostawy.Replace("{IdSposobuWysylki}", zDok.Dok_DostawaId.ToString()).Replace("{IdSposobuPlatnosci}", zDok.Platnosc.ToString());
                        }
                        else
                        {
                            string vat = GetVAT(linia.VatS, linia.VatW, d.IdProgramu, Conn.Dane.Conn, Conn.Dane.Trans);
                            towar.Symbol = GetDeliverySKU(Conn.GetSQLConnORG(), (SqlTransaction)Conn.Dane.Trans, d.IdUstawienia, d.EmoBaza, zDok.Dok_DostawaTekst, linia.Symbol, vat, d.DeliveryWithPayments ? zDok.PlatnoscTekst : string.Empty);
                        }
                    }

                    if (!towar.CzyUsluga)
                    {
                        // With grouped orders, each product line gets the warehouse and company
                        // chosen by GetMagazyn. For program id 3 the company comes from DaneW2S
                        // and the database name from the result; other programs use "LINK0". These
                        // values later decide which document the line lands in.
                        if (d.GroupOrders == true)
                        {
                            lormeVan.Set.Magazyny.CheckMagazyn sm = null;

                            if (3 == d.IdProgramu)
                            {
                                sm = GetMagazyn(linia.Symbol, towar.EAN, d.PoCzymSzykacProduktu, magShop, d.DaneW2S.FirmaId, jakieMagazyny, KolejnoscMagazynow, d.IdProgramu, Conn.Dane.Conn, Conn.Dane.Trans);
                            }
                            else
                            {
                                sm = GetMagazyn(linia.Symbol, towar.EAN, d.PoCzymSzykacProduktu, magShop, 0, jakieMagazyny, KolejnoscMagazynow, d.IdProgramu, Conn.Dane.Conn, Conn.Dane.Trans);
                            }

                            towar.Warehouse = sm.Magazyn;
                            towar.Company = sm.Firma;

                            if (3 == d.IdProgramu)
                            {
                                towar.DbName = sm.NazwaBazy;
                            }
                            else
                            {
                                towar.DbName = "LINK0";
                            }
                        }
                    }

                    decimal linRabat = 0;

                    // A discount containing "%" is parsed with "%" as the marker, and any other
                    // discount with "ZZZ".
                    if (linia.Rabat.Contains("%"))
                    {
                        linRabat = linia.Rabat.ToDecimal("%");
                    }
                    else
                    {
                        linRabat = linia.Rabat.ToDecimal("ZZZ");
                    }

                    // Each line adds its discounted unit price, rounded to 2 places and then
                    // multiplied by quantity, to either the service or the product total. For
                    // example, a gross price of 19.99 with discount 10 and quantity 3 adds
                    // round(17.991, 2) × 3 = 53.97.
                    if (towar.CzyUsluga || towar.CzyUslugaJednorazowa)
                    {
                        sumaBruttoUsl += Math.Round(linia.CenaBrutto * (1 - linRabat / 100), 2) * linia.Ilosc;
                        sumaNettoUsl += Math.Round(linia.CenaNetto * (1 - linRabat / 100), 2) * linia.Ilosc;
                    }
                    else
                    {
                        sumaBruttoProd += Math.Round(linia.CenaBrutto * (1 - linRabat / 100), 2) * linia.Ilosc;
                        sumaNettoProd += Math.Round(linia.CenaNetto * (1 - linRabat / 100), 2) * linia.Ilosc;
                    }

                    bool czyWirtualnyProdukt = false;

                    // Lines with "PUNKTY" in the symbol are checked as virtual products.
                    // CheckWirtualne may change the ERP line through ref, and a virtual line skips
                    // the length check.
                    if (linia.Symbol.Contains("PUNKTY"))
                    {
                        czyWirtualnyProdukt = CheckWirtualne(Conn.GetSQLConnORG(), (SqlTransaction)Conn.Dane.Trans, d.IdUstawienia, d.EmoBaza, ref towar);
                    }

                    // The length check is skipped with SymbolToId, for one-off services, for
                    // virtual lines, and for "+" symbols when KompletPlus is on. Otherwise an
                    // over-long symbol stops the import with EventID 25.
                    if (!d.SymbolToId && !towar.CzyUslugaJednorazowa && !czyWirtualnyProdukt)
                    {
                        if (!d.KompletPlus || !linia.Symbol.Contains("+"))
                        {
                            if (linia.Symbol.Length > DlugoscSymbol)
                            {
                                ErrMsg = $"Symbol {linia.Symbol} jest za długi ({linia.Symbol.Length}), można wprowadzić maksymalnie {DlugoscSymbol}";
                                o.EventID = 25;
                                return false;
                            }
                        }
                    }

                    // A blank unit of measure from the shop is sent as "szt.".
                    if (string.IsNullOrWhiteSpace(linia.Jms))
                    {
                        towar.JMs = "szt.";
                    }

                    // A line that is not a one-off service must have a symbol by now; otherwise
                    // the import stops with EventID 22.
                    if (!towar.CzyUslugaJednorazowa && string.IsNullOrWhiteSpace(linia.Symbol))
                    {
                        ErrMsg = $"Brak symbolu produktu dla {linia.Id}";
                        o.EventID = 22;
                        return false;
                    }

                    // The split line keeps its quantity minus one at the original price. An extra
                    // line with quantity 1 carries the price plus the remainder, and it is added
                    // before the original line with the same Order. For example, 2×10.64 with a
                    // remainder of -0.01 gives 1×10.64 and 1×10.63.
                    if (rozbicOstatnia && linia == ostatnia)
                    {
                        towar.Ilosc = towar.Ilosc - 1;
                        towar.Wartosc = towar.CenaBrutto * towar.Ilosc;

                        decimal nowaCena = linia.CenaBrutto + kwotaDoDodania;
                        decimal nowaCena2 = Math.Round(linia.CenaBrutto / (1 + linia.VatW), 4);

                        calbetro.Core.ERP.Dokumenty.Linia towar2 = new calbetro.Core.ERP.Dokumenty.Linia
                        {
                            Order = pkt,
                            Producent = !string.IsNullOrEmpty(linia.Producent) ? linia.Producent : string.Empty,
                            CenaBrutto = nowaCena,
                            CenaNetto = nowaCena2,
                            CenaZakupu = linia.CenaZakupu,
                            CzyWirtualny = false,
                            Aukcja = IdAukcji,
                            EAN = linia.EAN,
                            erpId = (sch != null && sch.Id > 0 ? sch.Id : 0),
                            Id = linia.Id,
                            Ilosc = 1,
                            JM = linia.JM,
                            JMs = linia.Jms,
                            Nazwa = linia.Nazwa,
                            Opis = linia.Opis,
                            Pomin = linia.Pomin,
                            Produkt = linia.Produkt,
                            Rabat = iRabat,
                            Symbol = linia.Symbol,
                            Vat = linia.Vat,
                            VatS = linia.VatS,
                            VatW = linia.VatW,
                            Wartosc = nowaCena,
                            Atrybut = atrybut,
                            Zestaw = zestawy,
                            ShortDescription = (string.IsNullOrEmpty(linia.ShortDescription) ? string.Empty : linia.ShortDescription),
                            CzyUslugaJednorazowa = linia.CzyUslugaJednorazowa,
                            Warehouse = magShop,
                            Company = (3 == d.IdProgramu ? d.DaneW2S.FirmaId : 0),
                            CzyUsluga = (linia.CzyUsluga == true || CzyUsluga(linia) || CzyUsluga(linia, d.PoCzymSzykacProduktu, magShop, d.IdProgramu, Conn.Dane.Conn, Conn.Dane.Trans)),
                            Dystrybutor = linia.Dystrybutor
                        };

                        Linie.Add(towar2);
                    }

                    Linie.Add(towar);
                    pkt++;
                }

                // A branch mapped from the order status takes precedence over the configured
                // branch when it is positive.
                int oddzial = GetOddzial(Conn.GetSQLConnORG(), (SqlTransaction)Conn.Dane.Trans, d.IdUstawienia, d.EmoBaza, zDok.Status);

                bool remove = false;

                // Removing the order and creating the RW document are each enabled only when the
                // status is positive and appears exactly once in the matching configured list.
                if (zDok.Status > 0 && d.StatusRemove != null && d.StatusRemove.Where(whereS => whereS == zDok.Status).Count() == 1)
                {
                    remove = true;
                }

                bool make = false;

                if (zDok.Status > 0 && d.StatusRW != null && d.StatusRW.Where(whereR => whereR == zDok.Status).Count() == 1)
                {
                    make = true;
                }

                Dane pDane = new Dane { Payments = zDok.Payments, UpdateOrderWithoutPayments = d.UpdateOrderWithoutPayments, IsCompany = (zDok.F_NIP != string.Empty ? true : false), OrdersOnlyUpdateWithoutRemoveLines = d.ZamUpdateWithOutRemoveLines, MakeTheProductionOrder = d.MakeTheProductionOrder, BrakiZwrot = d.BrakiZwrot, OrderPurchisePrice = d.OrderPurchisePrice, Distributors = d.Distributors, PZOne2One = d.PZOne2One, PZWarehouse = d.PZWarehouse, PZPurchasePrice = d.PZPurchasePrice };

                // The document country comes from the stored main address, then from the id saved
                // earlier, and is 0 when neither is positive.
                pDane.Kraj = (adr != null && adr.Kraj > 0) ? adr.Kraj : (kraj > 0 ? kraj : 0);
                pDane.VatMaps = d.VatMaps;
                pDane.RemoveOrder = remove;
                pDane.MakeRW = make;
                pDane.StatusAktualizacjiProgram = d.StatusAktualizacjiProgram;
                pDane.CzyKodKreskowy = d.CzyKodKreskowy;
                pDane.KodKreskowyZamowienie = zDok.KodKreskowy;
                pDane.NoCheckOryginal = d.NoCheckOryginal;
                // Incoming flags are switched on when either the shop sends a positive flag id or
                // the setting is on.
                pDane.FlagInput = zDok.FlagaWejscie > 0 ? true : (d.FlagInput == true ? true : false);
                pDane.FlagInputUpdateWithOut = d.FlagInputUpdateWithOut;
                pDane.FlagIdInput = zDok.FlagaWejscie;
                pDane.FlagIdInputAlternative = zDok.FlagaWejscieAlternative;
                pDane.NumerTransakcji = zDok.NumerTransakcji;
                pDane.AdresDostawyzKontrahenta = d.AdresDostawyZKontrahenta;
                pDane.OrdersOnlyUpdatePackage = d.OrdersOnlyUpdatePackage;
                pDane.Kompensata = zDok.Kompensata;
                pDane.BruttoRabat = zDok.WartoscPoRabacieBrutto;
                pDane.PolaWlasne = lPolaWlasneUwagi;
                pDane.StatusZamowienia = zDok.Status;
                pDane.StatusERP = zDok.StatusERP;
                pDane.StatusERP2 = zDok.StatusERP2;

                pDane.Konfiguracja = new Stale
                {
                    emoBaza = d.EmoBaza,
                    IdUstawienia = d.IdUstawienia
                };

                pDane.BruttoTW = sumaBruttoProd;
                pDane.BruttoUS = sumaBruttoUsl;
                pDane.NettoTW = sumaNettoProd;
                pDane.NettoUS = sumaNettoUsl;
                pDane.Zaplacono = zDok.Dok_Zaplacono;
                pDane.InsertPaid = d.OrderInsertPaid;

                Dane doUstawienia = pDane;
                Opcje.Dokument opcjeDokumentu = new Opcje.Dokument
                {
                    AddPayment = d.AddOrderPayment,
                    Adres = adres,
                    AdresDostawy = adresDostawy,
                    TylkoAdresGlowny = d.TylkoAdresGlowny,
                    PoziomKontrahenta = d.PoziomKontrahenta,
                    CenyPoziom = zDok.Dok_CenyPoziom,
                    FormaPlatnosci = d.FormaPlatnosci,
                    FormaPlatnosciSklep = idPlatnosciSklep,
                    IdProgramu = d.IdProgramu,
                    kurszSubiekta = d.KurszSubiekta,
                    PlatnosciTekst = zDok.PlatnoscTekst,
                    Platnosci = dtPlatnosci,
                    PlatnoscKontrahenta = d.PlatnoscKontrahenta,
                    DostawaTekst = zDok.Dok_DostawaTekst,
                    polePlatnosci = d.PolePlatnosci,
                    jakieMagazyny = jakieMagazyny,
                    PodmienMagazyn = d.PodmienMagazyn,
                    bezPlatnosci = d.ZamBezPlatnosci,
                    DaneW2S = d.DaneW2S,
                    Dieta = d.Dieta,
                    NumeracjaNaMagazyn = d.NumeracjaNaMagazyn,
                    FakturaCzyParagon = (!string.IsNullOrWhiteSpace(zDok.Dok_Dokument) ? (zDok.Dok_Dokument.ToLower().Contains("faktura") ? true : false) : (bool?)null),
                    NumerPrzesylki = (string.IsNullOrWhiteSpace(zDok.Dok_NumerPrzesylki) ? null : zDok.Dok_NumerPrzesylki),
                    DomyslnaJednostka = d.DomyslnaJednostka,
                    TranslacjaJednostkiMiar = d.TranslacjaJednostkiMiar
                };
                doUstawienia.Ustawienia = opcjeDokumentu;

                pDane.Id = idSKU;
                pDane.Dieta = string.IsNullOrEmpty(zDok.Dok_Dieta) ? string.Empty : zDok.Dok_Dieta;
                pDane.CzyAktualizowac = d.ZamUpdate;
                pDane.Kategoria = zDok.Dok_Kategoria;
                pDane.KategoriaId = (docKat > 0 ? docKat : d.KategoriaZam);
                // The document type is fixed at 16. PodTyp is 1 only when ZamZaliczka is set, and
                // the title is "Zamówienie" only when the shop type parses to 4.
                pDane.Typ = 16;
                pDane.PodTyp = d.ZamZaliczka != false ? 1 : 0;
                pDane.Tytul = (docTyp == 4 ? "Zamówienie" : "Faktura zaliczkowa");
                pDane.NrRoz = string.Empty;
                pDane.NrPelny = string.Empty;
                pDane.MiejsceWystawienia = d.Miejsce;
                // The original number is the shop number, or "number/sub-prefix" when prefixing is
                // off and a sub-prefix name is set. For example, "123" with "WEB" gives "123/WEB".
                pDane.NrPelnyOryg = (d.CzyPrefiks ? zDok.Numer : (!string.IsNullOrWhiteSpace(d.SubPrefiksNazwa) ? string.Format("{0}/{1}", zDok.Numer, d.SubPrefiksNazwa) : zDok.Numer));
                pDane.NrShop = zDok.Numer;
                pDane.DataMag = dataWys;
                pDane.DataWyst = dataWys;
                pDane.TerminRealizacji = dataRealiz;
                pDane.OdbiorcaId = kontrId;
                pDane.PlatnikId = kontrId;
                // The issuer name falls back from the shop value to the configured employee name,
                // and then to "ADMIN". Employee ids of 0 become 1 for the personnel fields.
                pDane.Wystawil = zDok.Dok_Wystawiajacy != string.Empty ? zDok.Dok_Wystawiajacy : (d.Pracownik != 0 ? d.PracownikName : "ADMIN");
                pDane.WystawilId = d.Pracownik;
                pDane.Odebral = string.Empty;
                pDane.PersonelId = (d.Pracownik == 0 ? 1 : d.Pracownik);
                pDane.CenyPoziom = (d.PoziomCeny > 0 ? d.PoziomCeny : 1);
                pDane.CenyPoziomText = d.PoziomCenyText;
                pDane.CenyTyp = (d.CzyBrutto == true ? TypCen.Brutto : TypCen.Netto);
                pDane.Waluta = (zDok.Waluta != string.Empty ? zDok.Waluta : "PLN");
                pDane.JestVatAuto = true;
                pDane.WalutaKurs = zDok.Kurs;
                // Reserving stock selects status 7 and enables warehouse movement; without
                // reservation the status is 6.
                pDane.Status = (d.CzyRezerwowac == true ? 7 : 6);
                pDane.JestRuchMag = (d.CzyRezerwowac ? true : false);
                pDane.WalutaRodzajKursu = 1;
                pDane.RodzajOperacjiVat = operacjaVat;
                pDane.CenyRodzajKursu = 1;
                pDane.CenyKurs = 1;
                pDane.CenyNarzut = 0;
                pDane.RabatProc = 0;
                pDane.WartUsNetto = 0;
                pDane.WartUsBrutto = 0;
                // Document totals are the line sums collected above, and VAT is gross minus net.
                // For example, product totals of 123/100 and service totals of 12.30/10 give
                // 135.30 gross and 25.30 VAT.
                pDane.KwDoZaplaty = sumaBruttoProd + sumaBruttoUsl;
                pDane.WartBrutto = sumaBruttoProd + sumaBruttoUsl;
                pDane.KwWartosc = sumaBruttoProd + sumaBruttoUsl;
                pDane.WartNetto = sumaNettoProd + sumaNettoUsl;
                pDane.WartVat = (sumaBruttoProd + sumaBruttoUsl) - (sumaNettoProd + sumaNettoUsl);
                pDane.Magazyn = magShop;
                pDane.CzyDodacMM = false;
                pDane.KompletacjaZawsze = d.KompletacjaZawsze;
                pDane.CzyRezerwujemy = d.CzyRezerwowac;
                pDane.CzyRezerwujemyDostawa = d.CzyRezerwowacDostawe;
                pDane.CzyCzesciowaDostawa = d.CzyCzesciowaDostawa;
                pDane.WartTwNetto = sumaNettoProd;
                pDane.WartTwBrutto = sumaBruttoProd;
                pDane.PracownikWystawil = (d.Pracownik == 0 ? 1 : d.Pracownik);
                pDane.Uwaga = uwagi;
                pDane.Oddzial = (oddzial > 0 ? oddzial : d.Oddzial);
                pDane.SklepId = zDok.Id;
                pDane.WithoutStockOnWarehouse = d.WithoutStockOnWarehouse;

                Dane uDane = pDane;
                // The line options carry the connection string and both database names, plus every
                // line-level setting. Kontrahent and Magazyn are set from the customer and
                // warehouse chosen above.
                Opcje.Linia lnOpcje = new Opcje.Linia
                {
                    PoleLokalizacja = d.PoleLokalizacja,
                    KompletPlus = d.KompletPlus,
                    KompletPlusBlock = d.KompletPlusBlock,
                    PobierzZamiennik = d.PodmienZamiennik,
                    BreakTheKitByPrice = d.BreakTheKitByPrice,
                    BreakTheKitByPercentage = d.BreakTheKitByPercentage,
                    VATzZestawu = d.VATzZestawu,
                    OrderUpdatePurchasePrice = d.OrderUpdatePurchasePrice,
                    QtyGreaterThanZero = d.QtyGreaterThanZero,
                    UwzglednijRezerwacjePrzyPodmianie = d.UwzglednijRezerwacjePrzyPodmianie,
                    ZestawJezeliNieMa = d.ZestawJezeliNieMa,
                    PrefixProdukt = d.PrefixProdukt,
                    ConnStr = Conn.GetSQLConn().ConnectionString,
                    EprDB = Conn.Dane.ErpDB,
                    EmoDB = Conn.Dane.EmoDB
                };

                lnOpcje.PoziomCen = d.PoziomCeny.ToString();
                lnOpcje.PoziomCenText = d.PoziomCenyText;
                lnOpcje.CennikLEO = d.CennikLEO;
                lnOpcje.CzyAtrybuty = d.ExpAtrybuty;
                lnOpcje.CzyAtrybutyModel = d.CzyAtrybutyModel;
                lnOpcje.FlagazProduktow = d.FlagazProduktow;
                lnOpcje.FlagaBrakiProdukty = d.FlagaBrakiProdukty;
                lnOpcje.CzyAtrybutyzPolaWlasnego = d.ExpAtrybutyPola;
                lnOpcje.CzyBrutto = d.CzyBrutto;
                lnOpcje.CzyJednostkaSubiekta = d.CzyJednostkaSubiekta;
                lnOpcje.CzyRabatLEO = d.CzyRabatLEO;
                lnOpcje.DiscountPriceLevel = d.DiscountPriceLevel;
                lnOpcje.CzyRezerwacja = d.CzyRezerwowac;
                lnOpcje.IdUstawienia = d.IdUstawienia;
                lnOpcje.Kontrahent = kontrId;
                lnOpcje.Magazyn = magShop;
                lnOpcje.niedodawajProZam = d.NiedodawajProZam;
                lnOpcje.poCzymSzykacProduktu = d.PoCzymSzykacProduktu;
                lnOpcje.RabatUst = d.RabatUst;
                lnOpcje.RodzajOperacjiVat = operacjaVat;
                lnOpcje.rozbijKomplet = d.RozbijKomplet;
                lnOpcje.rozbijSKU = d.RozbijSKU;
                lnOpcje.KompletMergeLines = d.KompletMergeLines;
                lnOpcje.wykluczeniaRozbijania = d.WykluczeniaSkladnikow;
                lnOpcje.separatorAtrybutu = d.SeparatorAtrybutu;
                lnOpcje.SymbolToId = d.SymbolToId;
                lnOpcje.szukajPoEAN = d.SzukajPoEAN;
                lnOpcje.VATzSubiektGT = d.VATzSubiektGT;
                lnOpcje.Waluta = (zDok.Waluta != string.Empty ? zDok.Waluta : "PLN");
                lnOpcje.zamSklepInternetowy = d.ZamSklepInternetowy;
                lnOpcje.Rabat = false;
                lnOpcje.blokujNowyProdukt = d.BlokujZamProdukt;
                lnOpcje.UslugaJednorazowaJezeliNieMa = d.UslugaJednorazowaJezeliNieMa;
                lnOpcje.JednorazowaSymboldoOpisu = d.JednorazowaSymboldoOpisu;
                lnOpcje.MontazKompletow = d.MontazKompletow;
                lnOpcje.MontazKompletowPodKonfig = d.MontazKompletowPodKonfig;
                lnOpcje.CzyNieZmieniacAdresuDlaWymuszonegoKontr = nieZmieniacAdresuDlaWymuszonegoKontr;
                lnOpcje.CzyWymusicSymbolKontrahenta = d.CzyWymusicSymbolKontrahenta;
                lnOpcje.SymbolWymuszonegoKontrahenta = d.SymbolWymuszonegoKontrahenta;
                lnOpcje.CzyRabatZawyzajacyCene = d.CzyRabatZawyzajacyCene;

                uDane.UstawieniaLinia = lnOpcje;

                Dane PDaneNowe = pDane;

                // Advanced rotation computes rotation data for every line with the MM warehouse
                // order. Failure ends the import with the order object's message.
                if (d.RozbijZamNaPodstawieZaawansRotacji)
                {
                    List<WarehouseOrder> kolejnoscMM = GetKolejnoscMM(Conn.GetSQLConnORG(), (SqlTransaction)Conn.Dane.Trans, d.IdUstawienia, d.EmoBaza);
                    PDaneNowe.Ustawienia.KolejnoscMagazynowMM = kolejnoscMM;

                    if (!Zam.ObliczRotacje(Linie, PDaneNowe.UstawieniaLinia, PDaneNowe.Ustawienia))
                    {
                        ErrMsg = Zam.ErrMsg;
                        return false;
                    }
                }

                warehouseToChange = 0;

                if (d.RozbijZamNaPodstawieZaawansRotacji)
                {
                    warehouseToChange = CzySpelniaWarunekMagazynuOdbioru(zDok, Conn.GetSQLConnORG(), (SqlTransaction)Conn.Dane.Trans, d.IdUstawienia, d.EmoBaza);
                }

                // When a pickup warehouse applies, every line moves to it. A line without rotation
                // data for that warehouse queues a transfer from its worst-rotation warehouse for
                // the missing quantity; for example, 5 ordered with 2 in stock queues 3, and with
                // no stock entry the full quantity is queued.
                if (warehouseToChange > 0)
                {
                    magShop = warehouseToChange;
                    PDaneNowe.Magazyn = warehouseToChange;
                    messageWarehouseToChange = "Zmieniono magazyn zamówienia";

                    foreach (calbetro.Core.ERP.Dokumenty.Linia item in Linie)
                    {
                        if (item.WspolczynnikRotacji.Where(whereWR => whereWR.Magazyn == warehouseToChange).Count() == 0)
                        {
                            calbetro.Core.ERP.Dokumenty.WspolczynnikRotacji wspWyliczenieMM = ZwrocNajgorszaRotacje(item.WspolczynnikRotacji);

                            if (wspWyliczenieMM != null)
                            {
                                messageWarehouseToChange = "Uwaga! Stworzono zmianę magazynu";
                                wspWyliczenieMM.MagazynOdbiorczy = warehouseToChange;

                                calbetro.Core.ERP.Dokumenty.AktualnyStanMagazyn stanOdbiorczy = wspWyliczenieMM.AktualnyStanMagazynowy.Where(w => w.Magazyn == warehouseToChange).FirstOrDefault();

                                if (stanOdbiorczy != null)
                                {
                                    wspWyliczenieMM.StanPrzeliczonyPodMM = wspWyliczenieMM.Ilosc - stanOdbiorczy.Stan;
                                }
                                else
                                {
                                    wspWyliczenieMM.StanPrzeliczonyPodMM = wspWyliczenieMM.Ilosc;
                                }

                                Zam.DodajMMDoKolejki(wspWyliczenieMM);
                            }
                        }

                        item.Warehouse = warehouseToChange;
                    }
                }
                else if (d.RozbijZamNaPodstawieZaawansRotacji && CzySpelniaWarunekRotacji(zDok, Conn.GetSQLConnORG(), (SqlTransaction)Conn.Dane.Trans, d.IdUstawienia, d.EmoBaza))
                {
                    messageWarehouseToChange = "Tworzenie magazynu dla maksymalnego współczynnika";

                    foreach (calbetro.Core.ERP.Dokumenty.Linia item in Linie)
                    {
                        calbetro.Core.ERP.Dokumenty.WspolczynnikRotacji wspWyliczenieMM = ZwrocNajgorszaRotacje(item.WspolczynnikRotacji);

                        if (wspWyliczenieMM != null)
                        {
                            messageWarehouseToChange = "Tworzenie magazynu dla koszyka";
                            item.Warehouse = wspWyliczenieMM.Magazyn;
                        }
                        else
                        {
                            item.Warehouse = uDane.Magazyn;
                        }
                    }
                }

                // The warehouse-change message is appended to the document note, so the created
                // document records why its warehouse differs.
                if (!string.IsNullOrWhiteSpace(messageWarehouseToChange))
                {
                    if (string.IsNullOrWhiteSpace(uDane.Uwaga))
                    {
                        uDane.Uwaga = string.Empty;
                    }

                    uDane.Uwaga += string.Format("{0}{1}", messageWarehouseToChange, Environment.NewLine);
                }

                // Positive-quantity lines are grouped by company and warehouse, and each group
                // becomes one document. If no line has a positive quantity, all lines are grouped
                // instead. Lines with zero or negative quantity reach a document only when their
                // pair matches a group.
                var portitions = Linie.Where(w => w.Ilosc > 0).GroupBy(g => new { Company = g.Company, Warehouse = g.Warehouse }).Select(s => new { Company = s.Key.Company, Warehouse = s.Key.Warehouse }).ToList();

                if (portitions == null || portitions.Count == 0)
                {
                    portitions = Linie.GroupBy(g => new { Company = g.Company, Warehouse = g.Warehouse }).Select(s => new { Company = s.Key.Company, Warehouse = s.Key.Warehouse }).ToList();
                }

                if (portitions.Count == 1)
                {
                    foreach (calbetro.Core.ERP.Dokumenty.Linia pozycja in Linie.Where(w => w.Ilosc > 0))
                    {
                        pozycja.Warehouse = portitions.First().Warehouse;
                        pozycja.Company = portitions.First().Company;
                    }
                }

                int DokId = 0;
                int EventId = 0;
                int MagazynId = 0;
                string Magazyn = string.Empty;
                string DokNumer = string.Empty;

                // Each group is sent through Zam.Dodaj with only its own lines. From the second
                // group on, the first document's number is appended to the note, so later
                // documents refer back to it.
                foreach (var r in portitions)
                {
                    PDaneNowe.Magazyn = r.Warehouse;
                    PDaneNowe.FirmaId = r.Company;

                    if (DokId > 0)
                    {
                        PDaneNowe.Uwaga += "\n" + DokNumer;
                    }

                    PDaneNowe.UstawieniaLinia.Magazyn = r.Warehouse;
                    PDaneNowe.Linie = Linie.Where(whereL => whereL.Warehouse == r.Warehouse && whereL.Company == r.Company).ToList();

                    // A failing group stops the loop. The id and number then read are whatever
                    // Dodaj left on the data, and they are returned together with the order
                    // object's message and event code.
                    if (!Zam.Dodaj(PDaneNowe, docDostawa))
                    {
                        blad = true;
                        DokId = PDaneNowe.Id;
                        DokNumer = PDaneNowe.NrPelnyOryg;
                        ErrMsg = Zam.ErrMsg;
                        EventId = Zam.EventID;
                        break;
                    }

                    if (Zam.NoweLinie != null)
                    {
                        o.Lines.AddRange(Zam.NoweLinie);
                    }

                    // Id, number, event code and warehouse are taken from the first successful
                    // document only. New lines and cash documents are collected from every group.
                    if (DokId == 0)
                    {
                        DokId = PDaneNowe.Id;
                        DokNumer = PDaneNowe.NrPelnyOryg;
                        EventId = Zam.EventID;
                        MagazynId = PDaneNowe.Magazyn;
                        Magazyn = Zam.ZnajdzMagazynId(PDaneNowe.Magazyn);
                    }

                    if (PDaneNowe.KP.Count > 0)
                    {
                        o.KP.AddRange(PDaneNowe.KP);
                    }

                    // With several groups, Id is cleared after each document, so the next call
                    // does not start with the id just written by Dodaj.
                    if (portitions.Count > 1 && DokId > 0)
                    {
                        PDaneNowe.Id = 0;
                    }
                }

                // On failure, the caller gets the event code and the id captured at the failing
                // group. On success, it also gets the number, warehouse names, PZ, kit and
                // return-shortage data, and the country id.
                if (blad)
                {
                    result = false;
                    o.EventID = EventId;
                    o.Id = DokId;
                }
                else
                {
                    result = true;
                    o.Numer = DokNumer;
                    o.Id = DokId;
                    o.IsUpdateShopStatus = pDane.IsUpdateShopStatus;
                    o.MagazynId = MagazynId;
                    o.Magazyn = Magazyn;
                    o.MagazynDocelowy = pDane.MagazynNazwa;
                    o.PZ = pDane.PZ;
                    o.Kompletacja = pDane.Kompletacja;
                    o.Country = kraj;
                    o.MsgZwrotBraki = pDane.MsgBrakiZwrot;
                    o.EventID = EventId;
                }
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                result = false;
            }

            return result;
        }
    }
}
