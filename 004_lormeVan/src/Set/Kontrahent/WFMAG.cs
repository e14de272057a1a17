/*
 * Handles contractor records in the ERP database through the erp_api.wapro helpers. It finds
 * contractors and their addresses, and inserts or updates contractor, address and contact-person
 * rows. Every database call casts the object-typed Conn and Trans properties to SqlConnection and
 * SqlTransaction. So the caller must set both, with those types, before calling any method that
 * reaches the database. Each operation first clears ErrMsg; on failure it returns false and sets
 * ErrMsg to a method-specific prefix plus the record object's own message. Contractor and address
 * writes go through WybierzAkcje, with the schema version read by ZnajdzWersje in the same
 * transaction and a TrybPracy mode (Dodadj to insert, Aktualizuj to update).
 */
using erp_api.wapro.kontrahenci;
using System;
using System.Linq;
using subiekt_api.kontr;

namespace lormeVan.Set.Kontrahent
{
    public class WFMAG : iKontrahent
    {
        /// <summary>
        /// ReplaceCompanyName is handed to the address object only in ZmienAdres; DodajAdres and
        /// the contractor methods do not read it.
        /// </summary>
        private bool replaceCompanyName;
        private bool alwaysAddNewDeliveryAddress;
        private int eventID;
        private string _errMsg;
        /// <summary>
        /// Conn and Trans are stored as object but cast to SqlConnection and SqlTransaction at each
        /// use, so a value of any other type makes the first database call throw
        /// InvalidCastException.
        /// </summary>
        private object conn;
        private object trans;
        private bool isCompany;
        private int countryId;

        public WFMAG()
        {
        }

        public bool ReplaceCompanyName { get => replaceCompanyName; set => replaceCompanyName = value; }
        public bool AlwaysAddNewDeliveryAddress { get => alwaysAddNewDeliveryAddress; set => alwaysAddNewDeliveryAddress = value; }
        public int EventID { get => eventID; set => eventID = value; }
        public string ErrMsg { get => _errMsg; set => _errMsg = value; }
        public object Conn { get => conn; set => conn = value; }
        public object Trans { get => trans; set => trans = value; }
        public bool IsCompany { get => isCompany; set => isCompany = value; }
        public int CountryId { get => countryId; set => countryId = value; }

        public int GetJednorazowy(string symbol, Dane dane, Adres adres, int FirmaId = 0)
        {
            int id = 0;
            return id;
        }
        /// <summary>
        /// Search order is symbol first, then NIP, then phone, then e-mail, and only one of the
        /// symbol and NIP paths runs. Id starts at 0 and stays 0 when no branch performs a lookup.
        /// </summary>
        public KontrahentSKU GetKontrahent(string nip, string mail, SearchType szukaj, string symbol, string telefon, string nazwa, bool withOutPhone, int FirmaId = 0)
        {
            ErrMsg = string.Empty;
            KontrahentSKU kontrahent = new KontrahentSKU { Id = 0, Symbol = string.Empty };
            if (!string.IsNullOrEmpty(symbol))
            {
                kontrahent.Id = erp_api.wapro.sys.ZnajdzKontrahenta(symbol, string.Empty, FirmaId, (System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans);
            }
            else
            {
                if (!string.IsNullOrEmpty(nip))
                {
                    // Counts how many contractors share this NIP in the given company, so the
                    // branches below can tell a unique match from a shared one.
                    int cnt = erp_api.wapro.sys.ZnajdzKontrahentaCount(nip, FirmaId, (System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans);
                    // In czyNIPEmail mode with a mail given and more than one contractor on the
                    // NIP, no lookup runs and Id stays 0. Example: cnt 2, mail "x@y" returns Id 0;
                    // cnt 1 falls through to the plain NIP lookup.
                    if (!(szukaj == SearchType.czyNIPEmail && !string.IsNullOrEmpty(mail) && cnt > 1))
                    {
                        // With czyNIPName mode, a non-empty name and several contractors on the
                        // NIP, the name narrows the match. Symbol is set to the name passed in,
                        // not to a value read back from the database.
                        if (szukaj == SearchType.czyNIPName && !string.IsNullOrEmpty(nazwa) && cnt > 1)
                        {
                            kontrahent.Id = erp_api.wapro.sys.ZnajdzKontrahentaNazwa(nip, nazwa, FirmaId, (System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans);
                            kontrahent.Symbol = nazwa;
                        }
                        else
                        {
                            // A unique or absent NIP, or any other search mode, uses the NIP as
                            // the key for the same helper that the symbol path uses.
                            kontrahent.Id = erp_api.wapro.sys.ZnajdzKontrahenta(nip, string.Empty, FirmaId, (System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans);
                        }
                    }
                }
                else
                {
                    // The phone lookup runs only when withOutPhone is false, a phone is given and
                    // mail contains "@". Any one of these failing leaves Id at 0 for the e-mail
                    // fallback below.
                    if (!withOutPhone)
                    {
                        if (!string.IsNullOrEmpty(telefon))
                        {
                            if (mail.Contains("@"))
                            {
                                kontrahent.Id = erp_api.wapro.sys.ZnajdzKontrahentaTelefon(telefon, FirmaId, (System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans);
                            }
                        }
                    }
                    // The e-mail fallback applies only when the phone step did not yield a
                    // positive id.
                    if (kontrahent.Id < 1)
                    {
                        if (mail != string.Empty)
                        {
                            // This check passes only when nip is exactly the empty string; a null
                            // nip reaches this branch but skips the e-mail lookup.
                            if (nip == string.Empty)
                            {
                                kontrahent.Id = erp_api.wapro.sys.ZnajdzKontrahentaEmail(mail, FirmaId, (System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans);
                            }
                        }
                    }
                }
            }
            return kontrahent;
        }
        /// <summary>
        /// For the main address type, the id comes from znajdzAdres with type code 1 and goes into
        /// Id. For other types, a lookup with code 3 by street/unit and postal code runs only when
        /// opcja is given, and its result goes into MiejsceDostawyId. Otherwise both stay 0.
        /// </summary>
        public Adresy GetAdres(int kontrahent, TypAdresu typ, OpcjaSzukaj opcja = null)
        {
            Adresy adr = new Adresy();
            adr.Id = 0;
            adr.MiejsceDostawyId = 0;
            ErrMsg = string.Empty;
            if (typ == TypAdresu.glowny)
            {
                adr.Id = erp_api.wapro.sys.znajdzAdres(kontrahent, 1, null, null, (System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans);
            }
            else if (opcja != null)
            {
                adr.MiejsceDostawyId = erp_api.wapro.sys.znajdzAdres(kontrahent, 3, opcja.UlicaLokal, opcja.KodPocztowy, (System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans);
            }
            return adr;
        }
        /// <summary>
        /// Maps a column name returned by CheckCustomerField onto one of the ten Kh_Pole
        /// properties. A name outside Kh_Pole1 to Kh_Pole10 is ignored without any error.
        /// </summary>
        private void SetField(string name, string value, erp_api.wapro.kontrahenci.kontrahent klient)
        {
            switch (name)
            {
                case "Kh_Pole1":
                    klient.Kh_Pole1 = value;
                    break;
                case "Kh_Pole2":
                    klient.Kh_Pole2 = value;
                    break;
                case "Kh_Pole3":
                    klient.Kh_Pole3 = value;
                    break;
                case "Kh_Pole4":
                    klient.Kh_Pole4 = value;
                    break;
                case "Kh_Pole5":
                    klient.Kh_Pole5 = value;
                    break;
                case "Kh_Pole6":
                    klient.Kh_Pole6 = value;
                    break;
                case "Kh_Pole7":
                    klient.Kh_Pole7 = value;
                    break;
                case "Kh_Pole8":
                    klient.Kh_Pole8 = value;
                    break;
                case "Kh_Pole9":
                    klient.Kh_Pole9 = value;
                    break;
                case "Kh_Pole10":
                    klient.Kh_Pole10 = value;
                    break;
            }
        }
        /// <summary>
        /// Inserts a new contractor. Kh_Id is allocated up front by IdentityKh, and on success it
        /// is copied back into d.Id, which callers can then pass as the contractor id to DodajAdres
        /// or as Pracownik.Kontrahent.
        /// </summary>
        public bool Dodaj(Dane d)
        {
            ErrMsg = string.Empty;
            bool ret = false;
            erp_api.wapro.kontrahenci.kontrahent klient = new erp_api.wapro.kontrahenci.kontrahent((System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans);
            klient.Conn = (System.Data.SqlClient.SqlConnection)Conn;
            klient.Trans = (System.Data.SqlClient.SqlTransaction)Trans;
            klient.Kh_Id = erp_api.wapro.sys.IdentityKh((System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans);
            klient.Kh_EMail = d.Mail;
            klient.Kh_OdbDet = d.CzyFirma;
            klient.Kh_IdFirmy = d.FirmaId;
            klient.Kh_Cena = d.Ustawienia.PoziomCeny;
            klient.Kh_Rodzaj = 2;
            klient.Kh_AdresDostawy = d.CzyAdresDostawy;
            klient.Kh_OdbDet = d.Ustawienia.nowyDetal;
            // A payment form of 0 is treated as unset and becomes 1; any other value is used as
            // given.
            klient.Kh_IdFormaP = d.Ustawienia.FormaPlatnosci == 0 ? 1 : d.Ustawienia.FormaPlatnosci;
            klient.Kh_IdRabat = 0;
            klient.Kh_IdGrupa = d.Ustawienia.Grupa;
            klient.Kh_Telefon = d.Telefon;
            klient.Waluta = d.Waluta;
            klient.LoginAllegro = d.LoginAllegro;
            // Each CheckCustomerField call takes a field label plus "Kh_Pole1" and returns a
            // column name, or an empty string when nothing matches. Only non-empty names are
            // written. If two labels resolve to the same column, the later one in this sequence
            // wins.
            if (d.Ustawienia.CustomerField == true)
            {
                string polePlec = erp_api.wapro.sys.CheckCustomerField("płeć", "Kh_Pole1", (System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans);
                if (!String.IsNullOrEmpty(polePlec))
                {
                    SetField(polePlec, "M", klient);
                }
                string poleAccountUUID = erp_api.wapro.sys.CheckCustomerField("accountUUID", "Kh_Pole1", (System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans);
                if (!String.IsNullOrEmpty(poleAccountUUID))
                {
                    SetField(poleAccountUUID, "TAK", klient);
                }
                string polePhoneId = erp_api.wapro.sys.CheckCustomerField("phoneId", "Kh_Pole1", (System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans);
                if (!String.IsNullOrEmpty(polePhoneId))
                {
                    SetField(polePhoneId, "NIE", klient);
                }
                string poleWWWID = erp_api.wapro.sys.CheckCustomerField("WWWID", "Kh_Pole1", (System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans);
                if (!String.IsNullOrEmpty(poleWWWID))
                {
                    SetField(poleWWWID, "MAG/", klient);
                }
            }
            // A contact name is written only when a positive Pracownik id is configured.
            if (d.Ustawienia.Pracownik > 0)
            {
                klient.Kh_Kontakt = d.Ustawienia.PracownikName;
            }
            // For a private person, both symbol and full name are built from the two name parts,
            // ordered by the FirstName setting. Example: Imie "A", Nazwisko "B" gives "A B" when
            // FirstName is true and "B A" otherwise.
            if (!d.CzyFirma)
            {
                klient.Kh_Osoba = true;
                klient.Kh_Imie = d.Imie;
                klient.Kh_Nazwisko = d.Nazwisko;
                if (d.Ustawienia.FirstName)
                {
                    klient.Kh_Symbol = string.Format("{0} {1}", d.Imie, d.Nazwisko);
                    klient.Kh_PelnaNazwa = string.Format("{0} {1}", d.Imie, d.Nazwisko);
                }
                else
                {
                    klient.Kh_Symbol = string.Format("{0} {1}", d.Nazwisko, d.Imie);
                    klient.Kh_PelnaNazwa = string.Format("{0} {1}", d.Nazwisko, d.Imie);
                }
            }
            else
            {
                klient.Kh_Symbol = d.Symbol;
                // When the company name is null or whitespace, the full name falls back to "Imie
                // Nazwisko" in that fixed order, whatever the FirstName setting.
                klient.Kh_PelnaNazwa = !string.IsNullOrWhiteSpace(d.Firma) ? d.Firma : string.Format("{0} {1}", d.Imie, d.Nazwisko);
            }
            // NIP and the VAT-payer flag are set only for companies; a private person keeps
            // whatever defaults the kontrahent object has.
            if (d.CzyFirma == true)
            {
                klient.Kh_Nip = d.NIP;
                klient.Kh_PlatnikVat = true;
            }
            // The schema version is read inside the current transaction on every call and passed
            // to WybierzAkcje with the insert mode.
            decimal ver = erp_api.wapro.sys.ZnajdzWersje((System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans);
            if (klient.WybierzAkcje(ver, erp_api.TrybPracy.Dodadj))
            {
                ret = true;
                d.Id = klient.Kh_Id;
            }
            else
            {
                ret = false;
                ErrMsg = "Dodaj - kontrahent: " + klient.ErrMsg;
            }
            return ret;
        }
        /// <summary>
        /// Builds an address row for contractor id kontrahent and inserts it. Adr_IdObiektu ties
        /// the row to the contractor, and the TypAdresu chooses between a delivery row and a main
        /// row.
        /// </summary>
        public bool DodajAdres(int kontrahent, Adres adr, TypAdresu typ)
        {
            ErrMsg = string.Empty;
            bool ret = true;
            erp_api.wapro.kontrahenci.adres adres = new erp_api.wapro.kontrahenci.adres((System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans);
            adres.Conn = (System.Data.SqlClient.SqlConnection)Conn;
            adres.Trans = (System.Data.SqlClient.SqlTransaction)Trans;
            adres.Adr_Id = kontrahent;
            adres.Adr_IdObiektu = kontrahent;
            adres.Adr_Kod = adr.KodPocztowy;
            adres.Adr_Miejscowosc = adr.Miasto;
            adres.Adr_Nazwa = adr.Nazwa;
            adres.Adr_NazwaPelna = adr.PelnaNazwa;
            adres.Adr_TypAdresu = typ == TypAdresu.dostawy ? 3 : 1; //3- adres dostawy, 1-podstawowy
            adres.Adr_Symbol = adr.Symbol;
            adres.Adr_Ulica = adr.Ulica;
            adres.Adr_NrDomu = adr.NrDomu;
            adres.Adr_NrLokalu = adr.NrLokalu;
            adres.Adr_Telefon = adr.Telefon;
            adres.Adr_NIP = adr.NIP;
            adres.Adr_Osoba = adr.Osoba;
            adres.DeliveryPoint = adr.DeliveryPoint;
            // A two-character Kraj is used as the country code unchanged. Any other non-empty
            // value is resolved by SymbolKraju, with "PL" when that lookup returns empty. An empty
            // Kraj leaves Adr_KrajSybmol as the adres object set it. Example: "Polska" goes to the
            // lookup, while "DE" is copied directly.
            if (adr.Kraj != string.Empty && adr.Kraj.Length != 2)
            {
                adres.Adr_KrajSybmol = erp_api.wapro.sys.SymbolKraju(adr.Kraj, (System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans);
                if (adres.Adr_KrajSybmol == string.Empty)
                {
                    adres.Adr_KrajSybmol = "PL";
                }
            }
            else if (adr.Kraj != string.Empty && adr.Kraj.Length == 2)
            {
                adres.Adr_KrajSybmol = adr.Kraj;
            }
            // Builds the one-line street address. Example: Ulica "Lipowa", NrDomu "5" and NrLokalu
            // "2" give "Lipowa 5/2"; without a unit it is "Lipowa 5". Without a house number the
            // street alone is used, even when a unit is given.
            if (adr.NrLokalu == string.Empty && adr.NrDomu != string.Empty)
            {
                adres.Adr_adres = string.Format("{0} {1}", adr.Ulica, adr.NrDomu);
            }
            else if (adr.NrLokalu != string.Empty && adr.NrDomu != string.Empty)
            {
                adres.Adr_adres = string.Format("{0} {1}/{2}", adr.Ulica, adr.NrDomu, adr.NrLokalu);
            }
            else
            {
                adres.Adr_adres = adr.Ulica;
            }
            decimal ver = erp_api.wapro.sys.ZnajdzWersje((System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans);
            if (adres.WybierzAkcje(ver, erp_api.TrybPracy.Dodadj))
            {
                ret = true;
            }
            else
            {
                ret = false;
                ErrMsg = "Dodaj adres - kontrahent: " + adres.ErrMsg;
            }
            adres = null;
            return ret;
        }
        /// <summary>
        /// Inserts a contact person under contractor p.Kontrahent, with Pk_Id allocated by
        /// IdentityPrac. The save goes through prac.Dodaj rather than WybierzAkcje, so no schema
        /// version is read here.
        /// </summary>
        public bool DodajPracownika(Pracownik p)
        {
            ErrMsg = string.Empty;
            bool ret = true;
            erp_api.wapro.kontrahenci.pracownik prac = new erp_api.wapro.kontrahenci.pracownik((System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans);
            prac.Conn = (System.Data.SqlClient.SqlConnection)Conn;
            prac.Trans = (System.Data.SqlClient.SqlTransaction)Trans;
            prac.Pk_Id = erp_api.wapro.sys.IdentityPrac((System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans);
            prac.Pk_khId = p.Kontrahent;
            prac.Pk_Imie = p.Imie;
            prac.Pk_Nazwisko = p.Nazwisko;
            prac.Pk_Telefon = p.Telefon;
            prac.Pk_TelKomorka = p.TelefonKomorkowy;
            prac.Pk_EMail = p.Mail;
            prac.Pk_IdFirmy = p.FirmaId;
            if (prac.Dodaj())
            {
                ret = true;
            }
            else
            {
                ret = false;
                ErrMsg = "Dodaj pracownika - kontrahent: " + prac.ErrMsg;
            }
            return ret;
        }
        /// <summary>
        /// Clears ErrMsg and reports success without any database call; ZmienTelefon below behaves
        /// the same way.
        /// </summary>
        public bool DodajTelefon(Telefon t)
        {
            ErrMsg = string.Empty;
            return true;
        }
        public bool ZmienTelefon(Telefon t)
        {
            ErrMsg = string.Empty;
            return true;
        }
        /// <summary>
        /// Uses the same field mapping, country rule and street formatting as DodajAdres, but
        /// passes ReplaceCompanyName and saves in update mode. A change to those shared rules has
        /// to be made in both methods.
        /// </summary>
        public bool ZmienAdres(int kontrahent, Adres adr, TypAdresu typ)
        {
            ErrMsg = string.Empty;
            bool ret = true;
            erp_api.wapro.kontrahenci.adres adres = new erp_api.wapro.kontrahenci.adres((System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans);
            adres.ReplaceCompanyName = ReplaceCompanyName;
            adres.Conn = (System.Data.SqlClient.SqlConnection)Conn;
            adres.Trans = (System.Data.SqlClient.SqlTransaction)Trans;
            adres.Adr_Id = kontrahent;
            adres.Adr_IdObiektu = kontrahent;
            adres.Adr_Kod = adr.KodPocztowy;
            adres.Adr_Miejscowosc = adr.Miasto;
            adres.Adr_Nazwa = adr.Nazwa;
            adres.Adr_NazwaPelna = adr.PelnaNazwa;
            adres.Adr_TypAdresu = typ == TypAdresu.dostawy ? 3 : 1; //3- adres dostawy, 1-podstawowy
            adres.Adr_Symbol = adr.Symbol;
            adres.Adr_Ulica = adr.Ulica;
            adres.Adr_NrDomu = adr.NrDomu;
            adres.Adr_NrLokalu = adr.NrLokalu;
            adres.Adr_Telefon = adr.Telefon;
            adres.Adr_NIP = adr.NIP;
            adres.Adr_Osoba = adr.Osoba;
            adres.DeliveryPoint = adr.DeliveryPoint;
            if (adr.Kraj != string.Empty && adr.Kraj.Length != 2)
            {
                adres.Adr_KrajSybmol = erp_api.wapro.sys.SymbolKraju(adr.Kraj, (System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans);
                if (adres.Adr_KrajSybmol == string.Empty)
                {
                    adres.Adr_KrajSybmol = "PL";
                }
            }
            else if (adr.Kraj != string.Empty && adr.Kraj.Length == 2)
            {
                adres.Adr_KrajSybmol = adr.Kraj;
            }
            if (adr.NrLokalu == string.Empty && adr.NrDomu != string.Empty)
            {
                adres.Adr_adres = string.Format("{0} {1}", adr.Ulica, adr.NrDomu);
            }
            else if (adr.NrLokalu != string.Empty && adr.NrDomu != string.Empty)
            {
                adres.Adr_adres = string.Format("{0} {1}/{2}", adr.Ulica, adr.NrDomu, adr.NrLokalu);
            }
            else
            {
                adres.Adr_adres = adr.Ulica;
            }
            decimal ver = erp_api.wapro.sys.ZnajdzWersje((System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans);
            if (adres.WybierzAkcje(ver, erp_api.TrybPracy.Aktualizuj))
            {
                ret = true;
            }
            else
            {
                ret = false;
                ErrMsg = "Zmien Adres - kontrahent: " + adres.ErrMsg;
            }
            adres = null;
            return ret;
        }
        /// <summary>
        /// Updates an existing contractor identified by kontrahent. Fields not assigned here are
        /// left at the kontrahent object's defaults when WybierzAkcje runs.
        /// </summary>
        public bool ZmienKontrahenta(int kontrahent, Dane d)
        {
            ErrMsg = string.Empty;
            bool ret = true;
            erp_api.wapro.kontrahenci.kontrahent klient = new erp_api.wapro.kontrahenci.kontrahent((System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans);
            klient.Conn = (System.Data.SqlClient.SqlConnection)Conn;
            klient.Trans = (System.Data.SqlClient.SqlTransaction)Trans;
            klient.Kh_Id = kontrahent;
            klient.Kh_Symbol = d.Symbol;
            // The e-mail is sent only when d.ChangeEmail is true; otherwise an empty string is
            // passed in its place.
            if (d.ChangeEmail)
            {
                klient.Kh_EMail = d.Mail;
            }
            else
            {
                klient.Kh_EMail = string.Empty;
            }
            // The contact name is always "Nazwisko Imie", regardless of the company flag or the
            // FirstName setting that Dodaj uses.
            klient.Kh_Pracownik = string.Format("{0} {1}", d.Nazwisko, d.Imie);
            klient.Kh_AdresDostawy = d.CzyAdresDostawy;
            klient.LoginAllegro = d.LoginAllegro;
            // A private person gets the full name "Nazwisko Imie", the retail and person flags,
            // and VAT payer false. A company gets d.Firma as its full name with no fallback,
            // unlike Dodaj, plus the VAT-payer flag and NIP.
            if (!d.CzyFirma)
            {
                klient.Kh_PelnaNazwa = string.Format("{0} {1}", d.Nazwisko, d.Imie);
                klient.Kh_OdbDet = true;
                klient.Kh_Osoba = true;
                klient.Kh_PlatnikVat = false;
                klient.Kh_Imie = d.Imie;
                klient.Kh_Nazwisko = d.Nazwisko;
            }
            else
            {
                klient.Kh_OdbDet = false;
                klient.Kh_PelnaNazwa = d.Firma;
                klient.Kh_PlatnikVat = true;
                klient.Kh_Nip = d.NIP;
            }
            decimal ver = erp_api.wapro.sys.ZnajdzWersje((System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans);
            if (klient.WybierzAkcje(ver, erp_api.TrybPracy.Aktualizuj))
            {
                ret = true;
            }
            else
            {
                ret = false;
                ErrMsg = "Zmiana kontrahent: " + klient.ErrMsg;
            }
            return ret;
        }
        public int GetIdGrupy(string NazwaGrupy)
        {
            int id = 0;
            return id;
        }
        /// <summary>
        /// Always returns false with ErrMsg set, so a caller checking the result sees this as a
        /// failed change.
        /// </summary>
        public bool ZmienPoleDodatkowe(string pole, string wartosc, int kontrahent)
        {
            ErrMsg = "Nie obsługiwane";
            return false;
        }
        /// <summary>
        /// Returns a MailTelefon whose mail and phone are both empty strings, whatever ids are
        /// passed in.
        /// </summary>
        public MailTelefon GetMailTelefon(int kontrahent, int adresHistoria)
        {
            MailTelefon mt = new MailTelefon();
            mt.Mail = string.Empty;
            mt.Telefon = string.Empty;
            return mt;
        }
        /// <summary>
        /// A symbol-only lookup through ZnajdzKontrahentaSymbol that returns the bare id from the
        /// helper instead of a KontrahentSKU.
        /// </summary>
        public int GetKontrahent(string symbol, int FirmaId = 0)
        {
            ErrMsg = string.Empty;
            return erp_api.wapro.sys.ZnajdzKontrahentaSymbol(symbol, FirmaId, (System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans);
        }
    }
}
