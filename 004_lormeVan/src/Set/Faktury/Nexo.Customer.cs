/*
 * Finds or creates a customer in the Sfera data model for an incoming Customer and returns its Id
 * and country Id in a Message. When a tax ID is given, it looks for a company (Typ 2) by
 * normalized NIP or NIPUE and creates one if none matches. Without a tax ID, it looks for a person
 * by primary e-mail, then by primary phone for some e-mails, then by signature, and creates one if
 * all of these miss. A new entity is saved once to get an Id, then saved again with contacts and a
 * primary address linked to that saved record. Country values come from getKraj and IsEUCountry on
 * the Zamowienia Nexo class, and any exception becomes a failed Message.
 */
using InsERT.Moria.Dokumenty;
using InsERT.Moria.Klienci;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Rozrachunki;
using InsERT.Moria.Sfera;
using InsERT.Moria.Waluty;
using InsERT.Mox.ObiektyBiznesowe;
using InsERT.Mox.Validation;
using System;
using System.Linq;
using Newtonsoft.Json;
using erp_api;

namespace lormeVan.Set.Faktury
{
    internal partial class Nexo : IFaktura
    {
        /// <summary>
        /// Returns a Message whose Id is the matched or created entity and whose Kraj is its
        /// country Id. Result is true only when an existing match is found or both saves succeed.
        /// </summary>
        private Message AddCustomer(Customer d) {
            // Starts as a failure with Id and Kraj at 0, so every early return that does not set
            // them reports no entity.
            Message result = new Message() { Msg = string.Empty, Result = false, StackTrace = string.Empty, Id = 0, Kraj = 0 };
            IPodmioty firma = null;
            try {
                // Conn must be a Uchwyt. Otherwise the cast throws, and the catch below turns it
                // into a failed result.
                firma = ((Uchwyt)Conn).PodajObiektTypu<IPodmioty>();
                // The fallback signature pads the numeric Id to 15 digits, e.g. Id 42 gives
                // "NEXO000000000000042". A non-empty TAXID replaces it as the signature.
                string SKU = "NEXO" + d.Id.ToString().PadLeft(15, '0');
                if (!string.IsNullOrEmpty(d.TAXID)) {
                    SKU = d.TAXID;
                }
                if (!string.IsNullOrEmpty(d.TAXID)) {
                    // Both sides of the NIP comparison drop "PL" and spaces, e.g. "PL 123 456"
                    // becomes "123456". NIPUE is compared raw against the normalized TAXID, so it
                    // matches only if stored without prefix or spaces. The first match wins.
                    Podmiot _firma = firma.Dane.Wszystkie().Where(p => p.Typ == 2 && (p.NIPUE == d.TAXID.Replace("PL", string.Empty).Replace(" ", string.Empty) || p.NIP.Replace("PL", string.Empty).Replace(" ", string.Empty) == d.TAXID.Replace("PL", string.Empty).Replace(" ", string.Empty))).FirstOrDefault();
                    if (_firma != null) {
                        result.Result = true;
                        result.Msg = "OK";
                        result.Id = _firma.Id;
                        // Prefers the country of the stored primary address. It falls back to
                        // resolving d.Country when the address or its country is missing.
                        result.Kraj = _firma?.AdresPodstawowy?.Panstwo?.Id ?? 0;
                        if (result.Kraj == 0) {
                            Panstwo kraj = lormeVan.Set.Zamowienia.Nexo.getKraj(d.Country, (Uchwyt)Conn);
                            result.Kraj = kraj.Id;
                        }
                    } else {
                        int kraj = 0;
                        // The using block disposes the business object whether the method returns
                        // early, completes, or throws.
                        using (var _firma_ = firma.UtworzFirme()) {
                            _firma_.Dane.MozliwoscNegocjacjiCeny = true;
                            _firma_.Dane.Sygnatura.PelnaSygnatura = SKU;
                            _firma_.Dane.Firma.Nazwa = d.CompanyName;
                            _firma_.Dane.NazwaSkrocona = d.CompanyName;
                            _firma_.Dane.NIP = d.TAXID.Replace("PL", string.Empty);
                            var isUe = lormeVan.Set.Zamowienia.Nexo.IsEUCountry(d.Country, (Uchwyt)Conn);
                            var v = lormeVan.Set.Zamowienia.Nexo.getKraj(d.Country, (Uchwyt)Conn);
                            // For an EU country whose code is not already in the tax ID, the code
                            // is prefixed. For example, with code "DE" and TAXID "123456789",
                            // NIPUE becomes "DE123456789". Otherwise the cleaned ID is stored
                            // unprefixed.
                            if (isUe && !d.TAXID.Contains(v.KodPanstwaUE)) {
                                _firma_.Dane.NIPUE = string.Format("{0}{1}", v.KodPanstwaUE, d.TAXID.Replace("PL", string.Empty).Replace("N/A", string.Empty).Trim());
                            }
                            else {
                                _firma_.Dane.NIPUE = d.TAXID.Replace("PL", string.Empty).Replace("N/A", string.Empty).Trim();
                            }
                            _firma_.Dane.PodatnikUE = isUe;
                            _firma_.Dane.PanstwoRejestracji = lormeVan.Set.Zamowienia.Nexo.getKraj(d.Country, (Uchwyt)Conn);
                            // This overwrites the NIP set above and also removes "N/A" and
                            // surrounding whitespace.
                            _firma_.Dane.NIP = d.TAXID.Replace("PL", string.Empty).Replace("N/A", string.Empty).Trim();
                            _firma_.Dane.Telefon = d.Phone;
                            // The first save gives the company an Id, which the address needs (see
                            // PodmiotAdresuPodstawowego below). If it fails, the errors from every field are appended to
                            // Msg and nothing more is created.
                            if (!_firma_.Zapisz()) {
                                // Msg is appended to, not replaced. Only the keys of member errors
                                // (the failing field names) are added, one per line.
                                result.Msg += string.Format("Błąd podczas zapisywania firmy po NIP {0}", d.TAXID);
                                result.Result = false;
                                foreach (ITypedDataErrorInfo data in _firma_.Bledy) {
                                    foreach (var p in data.MemberErrors) {
                                        result.Msg += p.Key + System.Environment.NewLine;
                                    }
                                }
                                return result;
                            }
                            // Contact kinds (e-mail, phone) come from the default contact-kind
                            // settings. The e-mail contact is added even when d.Email is empty.
                            IRodzajeKontaktu _rk = ((Uchwyt)Conn).PodajObiektTypu<IRodzajeKontaktu>();
                            var email = new Kontakt();
                            // Both the e-mail and phone contacts are marked primary. The person
                            // lookup of the no-tax-ID branch depends on that flag.
                            _firma_.Dane.Kontakty.Add(email);
                            email.Wartosc = d.Email;
                            email.Podstawowy = true;
                            email.Rodzaj = _rk.DaneDomyslne.Email;
                            if (!string.IsNullOrWhiteSpace(d.Phone)) {
                                var t = new Kontakt();
                                _firma_.Dane.Kontakty.Add(t);
                                t.Wartosc = d.Phone;
                                t.Podstawowy = true;
                                t.Rodzaj = _rk.DaneDomyslne.Telefon;
                            }
                            // DodajAdres is called only after the first save, so the address can
                            // point at the saved company.
                            AdresPodmiotu adres = _firma_.DodajAdres();
                            adres.Nazwa = d.CompanyName;
                            adres.Panstwo = lormeVan.Set.Zamowienia.Nexo.getKraj(d.Country, (Uchwyt)Conn);
                            adres.Szczegoly.Miejscowosc = d.City;
                            adres.Szczegoly.KodPocztowy = d.PostalCode;
                            adres.Szczegoly.Ulica = d.Address;
                            kraj = adres.Panstwo.Id;
                            // Reloads the just-saved company from the data set by its new Id. The
                            // address is linked to this persisted Podmiot rather than to the
                            // business object.
                            Podmiot f_ = firma.Dane.Wszystkie().Where(p => p.Id == _firma_.Dane.Id).FirstOrDefault();
                            adres.PodmiotAdresuPodstawowego = f_;
                            _firma_.Dane.AdresPodstawowy = adres;
                            // The second save stores the contacts and address. On failure the
                            // company from the first save remains, and the method still returns
                            // Result false.
                            if (!_firma_.Zapisz()) {
                                result.Msg += string.Format("Błąd podczas zapisywania firmy po NIP {0}", d.TAXID);
                                result.Result = false;
                                foreach (ITypedDataErrorInfo data in _firma_.Bledy) {
                                    foreach (var p in data.MemberErrors) {
                                        result.Msg += p.Key + System.Environment.NewLine;
                                    }
                                }
                                return result;
                            }
                            result.Result = true;
                            result.Msg = "OK";
                            result.Id = _firma_.Dane.Id;
                            // In this branch _firma is the null lookup result, so this yields 0.
                            // The country Id taken from the new address, held in kraj, then fills
                            // Kraj.
                            result.Kraj = _firma?.AdresPodstawowy?.Panstwo?.Id ?? 0;
                            if (result.Kraj == 0 && kraj > 0) {
                                result.Kraj = kraj;
                            }
                        }
                    }
                } else {
                    // Matches a person who has a primary contact whose value equals the e-mail.
                    // The first person found is used.
                    Podmiot _firma = firma.Dane.Wszystkie().Where(p =>
                    p.Typ == (int)ETypPodmiotu.Osoba
                    && p.Kontakty.Contains((from m1 in p.Kontakty where m1.Wartosc == d.Email && m1.Podstawowy == true select m1).FirstOrDefault())
                    ).FirstOrDefault();
                    // The phone lookup runs only when the e-mail lookup missed, both e-mail and
                    // phone are non-empty, and the e-mail contains "amazon".
                    if (_firma == null && (!string.IsNullOrEmpty(d.Email) && !string.IsNullOrEmpty(d.Phone) && d.Email.Contains("amazon"))) {
                        _firma = firma.Dane.Wszystkie().Where(p =>
                        p.Typ == (int)ETypPodmiotu.Osoba
                        && p.Kontakty.Contains((from m1 in p.Kontakty where m1.Wartosc == d.Phone && m1.Podstawowy == true select m1).FirstOrDefault())
                        ).FirstOrDefault();
                    }
                    // The last lookup uses the signature, which here is always the padded "NEXO"
                    // form built at the start.
                    if (_firma == null) {
                        _firma = firma.Dane.Wszystkie().Where(p =>
                        p.Typ == (int)ETypPodmiotu.Osoba
                        && p.Sygnatura.PelnaSygnatura == SKU
                        ).FirstOrDefault();
                    }
                    if (_firma == null) {

                        using (var _firma_ = firma.UtworzOsobe()) {
                            var firstName = d.FirstName; var lastName = d.LastName;
                            if (string.IsNullOrEmpty(d.FirstName)) {
                                 // Without a first name, FullName is split on single spaces.
                                 // "first second third" gives "first" and "second"; the third word
                                 // is dropped. A one-word FullName leaves firstName empty, which
                                 // blocks creation below.
                                 var tmp = d.FullName.Split(' ');

                                if (tmp.Length >= 2) {
                                    firstName = tmp[0].Trim();
                                    lastName = tmp[1].Trim();
                                }
                            }
                            // Both names are required. If either is missing, nothing is saved and
                            // the else branch below reports Id 0.
                            if (!string.IsNullOrEmpty(firstName) && !string.IsNullOrEmpty(lastName)) {

                            _firma_.Dane.MozliwoscNegocjacjiCeny = true;
                            _firma_.Dane.Sygnatura.PelnaSygnatura = SKU;
                            _firma_.Dane.Osoba.Imie = firstName;
                            _firma_.Dane.Osoba.Nazwisko = lastName;
                            // This first save assigns the person's Id, which the address link
                            // (PodmiotAdresuPodstawowego) needs.
                            if (!_firma_.Zapisz()) {
                                // On this failure the save message goes to ErrMsg, and result.Msg
                                // receives only the field-name keys.
                                ErrMsg = string.Format("Błąd podczas zapisywania klienta {0}", _firma_.Dane.NazwaSkrocona);
                                result.Result = false;
                                foreach (ITypedDataErrorInfo data in _firma_.Bledy) {
                                    foreach (var p in data.MemberErrors) {
                                        result.Msg += p.Key + System.Environment.NewLine;
                                    }
                                }
                                return result;
                            }
                            IRodzajeKontaktu _rk = ((Uchwyt)Conn).PodajObiektTypu<IRodzajeKontaktu>();

                                // Unlike the company branch, an e-mail contact is added only when
                                // an e-mail is present. The phone contact follows the same
                                // whitespace check as before.
                                if (!string.IsNullOrEmpty(d.Email)) {
                                    var email = new Kontakt();
                                    _firma_.Dane.Kontakty.Add(email);
                                    email.Wartosc = d.Email;
                                    email.Podstawowy = true;
                                    email.Rodzaj = _rk.DaneDomyslne.Email;
                                }

                            if (!string.IsNullOrWhiteSpace(d.Phone)) {
                                var t = new Kontakt();
                                _firma_.Dane.Kontakty.Add(t);
                                t.Wartosc = d.Phone;
                                t.Podstawowy = true;
                                t.Rodzaj = _rk.DaneDomyslne.Telefon;
                            }

                            // The address name is the full name as given, even when the first and
                            // last names came from splitting it.
                            AdresPodmiotu adres = _firma_.DodajAdres();
                            adres.Nazwa = d.FullName;
                            adres.Panstwo = lormeVan.Set.Zamowienia.Nexo.getKraj(d.Country, (Uchwyt)Conn);
                            adres.Szczegoly.Miejscowosc = d.City;
                            adres.Szczegoly.KodPocztowy = d.PostalCode;
                            adres.Szczegoly.Ulica = d.Address;
                            // As in the company branch, the address is linked to the persisted
                            // record found by the Id from the first save.
                            Podmiot f_ = firma.Dane.Wszystkie().Where(p => p.Id == _firma_.Dane.Id).FirstOrDefault();
                            adres.PodmiotAdresuPodstawowego = f_;
                            _firma_.Dane.AdresPodstawowy = adres;
                            if (!_firma_.Zapisz()) {
                                result.Msg += string.Format("Błąd podczas zapisywania firmy po NIP {0}", d.TAXID);
                                result.Result = false;
                                foreach (ITypedDataErrorInfo data in _firma_.Bledy) {
                                    foreach (var p in data.MemberErrors) {
                                        result.Msg += p.Key + System.Environment.NewLine;
                                    }
                                }
                                return result;
                            }
                            result.Result = true;
                            result.Msg = "OK";
                            result.Id = _firma_.Dane.Id;
                            // Kraj comes directly from the country assigned to the new address, or
                            // 0 if getKraj gave none.
                            result.Kraj = adres.Panstwo?.Id ?? 0;
                        }
                        else {
                                // Reached when no usable first and last name could be found. The
                                // result fails with Id 0 while Msg still reads "OK".
                                result.Result = false;
                                result.Msg = "OK";
                                result.Id = 0;
                        }
                        }
                    } else {
                        // An existing person was matched. Its stored address country is preferred,
                        // with d.Country resolved only when that is missing.
                        result.Result = true;
                        result.Msg = "OK";
                        result.Id = _firma.Id;
                        result.Kraj = _firma.AdresPodstawowy?.Panstwo?.Id ?? 0;
                        if (result.Kraj == 0) {
                            Panstwo kraj = lormeVan.Set.Zamowienia.Nexo.getKraj(d.Country, (Uchwyt)Conn);
                            result.Kraj = kraj.Id;
                        }
                    }
                }
            } catch (Exception e) {
                // Any exception, from lookups, casts or saves, produces a failed result carrying
                // the exception message and stack trace, with Id reset to 0.
                result.Result = false;
                result.Msg = e.Message;
                result.StackTrace = e.StackTrace;
                result.Id = 0;
            } finally {
                // Only the local reference to the IPodmioty service is cleared; nothing is
                // disposed here.
                firma = null;
            }
            // Reached after a successful match or creation, after the no-name case, or after an
            // exception. The save-failure paths return earlier.
            return result;
        }
    }
}
