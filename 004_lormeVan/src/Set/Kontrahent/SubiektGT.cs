/*
 * Finds, creates and updates contractor records and their addresses, contact persons, phones and
 * an extra field through the subiekt_api helpers, all on the connection and transaction the caller
 * puts in Conn and Trans before any call. Lookups return ids, and code here treats a non-positive
 * id as "not found". Writers return true or false and leave a message in ErrMsg on failure. Dodaj
 * stores the new contractor id back into the Dane object so DodajAdres can attach addresses to it.
 * Adding or changing a main address also creates blank invoice and delivery addresses when the
 * contractor has none, and DodajAdres records the matched country in CountryId.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using subiekt_api;
using subiekt_api.kontr;
using System.Text.RegularExpressions;

namespace lormeVan.Set.Kontrahent
{
    /// <summary>
    /// Implements iKontrahent. The caller owns Conn and Trans and decides whether the transaction
    /// is committed. Every write below only runs commands inside that transaction.
    /// </summary>
    public class SubiektGT : iKontrahent
    {
        private bool pReplaceCompanyName = false;
        public bool ReplaceCompanyName
        {
            set
            {
                pReplaceCompanyName = value;
            }
            get
            {
                return pReplaceCompanyName;
            }
        }

        private bool pAlwaysAddNewDeliveryAddress = false;
        public bool AlwaysAddNewDeliveryAddress
        {
            set
            {
                pAlwaysAddNewDeliveryAddress = value;
            }
            get
            {
                return pAlwaysAddNewDeliveryAddress;
            }
        }

        /// <summary>
        /// Dodaj sets this to 30 when the contractor symbol already exists. Nothing in this class
        /// resets it, so the value stays after later calls.
        /// </summary>
        private int pEventID = 0;
        public int EventID
        {
            get
            {
                return pEventID;
            }
            set
            {
                pEventID = value;
            }
        }

        private bool pCompany = false;
        public bool IsCompany
        {
            get
            {
                return pCompany;
            }

            set
            {
                pCompany = value;
            }
        }

        /// <summary>
        /// DodajAdres sets this to the country id it resolved for the last inserted address.
        /// ZmienAdres resolves a country but does not update it.
        /// </summary>
        private int pCountryId = 0;
        public int CountryId
        {
            get
            {
                return pCountryId;
            }

            set
            {
                pCountryId = value;
            }
        }

        /// <summary>
        /// Most writer methods clear this on entry and fill it on failure, so read it right after a
        /// call returns false.
        /// </summary>
        private string pErrMsg;
        public string ErrMsg
        {
            get
            {
                return pErrMsg;
            }

            set
            {
                pErrMsg = value;
            }
        }

        /// <summary>
        /// Stored as object but cast to SqlConnection on every use. Any other type here makes each
        /// method throw InvalidCastException.
        /// </summary>
        private object pConn = null;
        public object Conn
        {
            get
            {
                return pConn;
            }
            set
            {
                pConn = value;
            }
        }

        /// <summary>
        /// Cast to SqlTransaction on every use and attached to every command and subiekt_api
        /// object. A non-transaction value throws InvalidCastException the same way as Conn.
        /// </summary>
        private object pTrans = null;
        public object Trans
        {
            get
            {
                return pTrans;
            }
            set
            {
                pTrans = value;
            }
        }
        /// <summary>
        /// Creates a one-time contractor from dane plus a one-time address. When Dodaj and
        /// DodajAdres both succeed it returns the new contractor id. Otherwise it returns whatever
        /// the symbol lookup gave, or 0 when that lookup was skipped.
        /// </summary>
        public int GetJednorazowy(string symbol, Dane dane, Adres adres, int FirmaId = 0)
        {
            int id = 0;
            // For one fixed symbol value the lookup by symbol is skipped, so id stays 0 until the
            // add succeeds.
            if (dane.Symbol != SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1995911065 ^ 1995917241))
            {
                id = sys.znajdzKontrahentaSymbol(symbol, ((SqlConnection)Conn), (SqlTransaction)Trans);
            }
            // Dodaj writes the new id into dane.Id. DodajAdres needs that id to link the address
            // to the contractor, so the order matters.
            if (Dodaj(dane))
            {
                if (DodajAdres(dane.Id, adres, TypAdresu.jednorazowy))
                {
                    id = dane.Id;
                }
            }
            return id;
        }
        /// <summary>
        /// Searches in a fixed priority order: symbol first, then NIP, then phone and email. Only
        /// the first non-empty key among symbol and NIP is used. The result starts as Id 0 with an
        /// empty Symbol, and Symbol is filled only when a positive id is found.
        /// </summary>
        public KontrahentSKU GetKontrahent(string nip, string mail, SearchType szukaj, string symbol, string telefon, string nazwa, bool withOutPhone, int FirmaId = 0)
        {
            KontrahentSKU k = new KontrahentSKU();
            k.Id = 0;
            k.Symbol = string.Empty;

            if (!string.IsNullOrEmpty(symbol))
            {
                // A symbol, when given, settles the search; NIP, phone and mail are not consulted
                // at all.
                k.Id = sys.znajdzKontrahentaSymbol(symbol, ((SqlConnection)Conn), (SqlTransaction)Trans);
                if (k.Id > 0)
                {
                    k.Symbol = sys.GetSymbolKontrahenta(k.Id, ((SqlConnection)Conn), (SqlTransaction)Trans);
                }
            }
            else if (!string.IsNullOrEmpty(nip))
            {
                // The NIP is normalised by removing two fixed substrings and trimming; the same
                // normalisation is repeated before each NIP lookup. The count decides whether NIP
                // alone is ambiguous.
                int count = sys.znajdzKontrahentaCount(nip.Replace(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1396512596 - 987359983) ^ 409154571), string.Empty).Replace(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1805489156 ^ 1805514235), string.Empty).Trim(), ((SqlConnection)Conn), (SqlTransaction)Trans);
                // The email narrows the search only when more than one contractor shares the NIP,
                // the mode is czyNIPEmail and a mail is given. Example: count 3 with a mail leads
                // to the NIP and email lookup; count 1 falls through to the plain NIP lookup.
                if (szukaj == SearchType.czyNIPEmail && !string.IsNullOrEmpty(mail) && count > 1)
                {
                    k.Id = sys.znajdzKontrahentaNIPEmail(nip.Replace(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1827483600 ^ -1827485602), string.Empty).Replace(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1446824641 ^ 1446816568), string.Empty).Trim(), mail, ((SqlConnection)Conn), (SqlTransaction)Trans);
                    if (k.Id > 0)
                    {
                        k.Symbol = sys.GetSymbolKontrahenta(k.Id, ((SqlConnection)Conn), (SqlTransaction)Trans);
                    }
                }
                else if (szukaj == SearchType.czyNIPName && !string.IsNullOrEmpty(nazwa) && count > 1)
                {
                    
                }
                else
                {
                    // Reached when the NIP matches at most one contractor, when no mail or name is
                    // given, or for any other search mode.
                    k.Id = sys.znajdzKontrahenta(nip.Replace(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(2049989449 - 1980764935) ^ 69226540), string.Empty).Replace(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2107430142 ^ -2107421959), string.Empty).Trim(), ((SqlConnection)Conn), (SqlTransaction)Trans);
                    if (k.Id > 0)
                    {
                        k.Symbol = sys.GetSymbolKontrahenta(k.Id, ((SqlConnection)Conn), (SqlTransaction)Trans);
                    }   
                }
            }
            else
            {
                // The phone lookup runs only when withOutPhone is false, a phone is given and mail
                // contains a fixed substring. In that case mail must not be null, because Contains
                // is called on it.
                if (!withOutPhone && !string.IsNullOrEmpty(telefon) && mail.Contains(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1481728535 ^ 1481851549)))
                {
                    k.Id = sys.znajdzKontrahentaTelefon(telefon, ((SqlConnection)Conn), (SqlTransaction)Trans);
                }
                // Falls back to the email of a contact person when the phone was not tried or
                // found nothing (id below 1).
                if (k.Id < 1 && !string.IsNullOrEmpty(mail))
                {
                    k.Id = sys.znajdzKontrahentaEmailOsoba(mail, ((SqlConnection)Conn), (SqlTransaction)Trans);
                }

                if (k.Id > 0)
                {
                    k.Symbol = sys.GetSymbolKontrahenta(k.Id, ((SqlConnection)Conn), (SqlTransaction)Trans);
                }
            }


            return k;
        }
        /// <summary>
        /// Reads one stored address of the contractor. glowny maps to the Podstawowy type and
        /// dostawy to Dostawy. Any other type, korepondencyjny included, returns the object with
        /// only Id and MiejsceDostawyId set to 0.
        /// </summary>
        public Adresy GetAdres(int kontrahent, TypAdresu typ, OpcjaSzukaj opcja = null)
        {
            Adresy addr = new Adresy();
            addr.Id = 0;
            addr.MiejsceDostawyId = 0;

            if (typ == TypAdresu.glowny)
            {
                // The address id, the country and the full address come from three separate
                // lookups of the same type. Kraj is taken from znajdzAdresKraj, while KrajISO
                // comes from the Panstwo field of the full address.
                addr.Id = subiekt_api.sys.znajdzAdres(kontrahent, (int)Erp.TypAdresu.Podstawowy, (SqlConnection)Conn, (SqlTransaction)Trans);
                addr.Kraj = subiekt_api.sys.znajdzAdresKraj(kontrahent, (int)Erp.TypAdresu.Podstawowy, (SqlConnection)Conn, (SqlTransaction)Trans);
                subiekt_api.sys.Adres tmpAdr = subiekt_api.sys.znajdzCalyAdres(kontrahent, (int)Erp.TypAdresu.Podstawowy, (SqlConnection)Conn, (SqlTransaction)Trans);
                addr.NrDomu = tmpAdr.NrDomu;
                addr.NIP = tmpAdr.NIP;
                addr.Ulica = tmpAdr.Ulica;
                addr.Miejscowosc = tmpAdr.Miejscowosc;
                addr.NrLokalu = tmpAdr.NrLokalu;
                addr.NrDomu = tmpAdr.NrDomu;
                addr.KodPocztowy = tmpAdr.KodPocztowy;
                addr.Nazwa = tmpAdr.Nazwa;
                addr.NazwaPelna = tmpAdr.NazwaPelna;
                addr.Telefon = tmpAdr.Telefon;
                addr.KrajISO = tmpAdr.Panstwo;
            }
            else if (typ == TypAdresu.dostawy)
            {
                // The delivery branch gets its id from znajdzAdres2, not znajdzAdres; the rest
                // mirrors the main-address branch.
                addr.Id = subiekt_api.sys.znajdzAdres2(kontrahent, (int)Erp.TypAdresu.Dostawy, (SqlConnection)Conn, (SqlTransaction)Trans);
                addr.Kraj = subiekt_api.sys.znajdzAdresKraj(kontrahent, (int)Erp.TypAdresu.Dostawy, (SqlConnection)Conn, (SqlTransaction)Trans);
                subiekt_api.sys.Adres tmpAdr = subiekt_api.sys.znajdzCalyAdres(kontrahent, (int)Erp.TypAdresu.Dostawy, (SqlConnection)Conn, (SqlTransaction)Trans);
                addr.NrDomu = tmpAdr.NrDomu;
                addr.NIP = tmpAdr.NIP;
                addr.Ulica = tmpAdr.Ulica;
                addr.Miejscowosc = tmpAdr.Miejscowosc;
                addr.NrLokalu = tmpAdr.NrLokalu;
                addr.NrDomu = tmpAdr.NrDomu;
                addr.KodPocztowy = tmpAdr.KodPocztowy;
                addr.Nazwa = tmpAdr.Nazwa;
                addr.NazwaPelna = tmpAdr.NazwaPelna;
                addr.Telefon = tmpAdr.Telefon;
                addr.KrajISO = tmpAdr.Panstwo;
            }
            return addr;
        }
        /// <summary>
        /// Runs a fixed SQL command inside the transaction to produce an automatic contractor
        /// symbol. An empty string means none, either because the flag came back false, an integer
        /// was not positive, or the command threw.
        /// </summary>
        private string GetAutoSubiekt()
        {
            string retVal = string.Empty;

            try
            {
                using (SqlCommand myoCommand = new SqlCommand(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-397708126 >> 6 ^ -6092072), (SqlConnection)Conn))
                {
                    myoCommand.Transaction = (SqlTransaction)Trans;
                    myoCommand.CommandType = CommandType.Text;

                    // All three parameters are InputOutput and start as false, 0 and 0. The
                    // command is expected to overwrite them, and their values are read back after
                    // ExecuteNonQuery.
                    myoCommand.Parameters.Add(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-775951818 >> 4 ^ -48638441), SqlDbType.Bit).Value = false;
                    myoCommand.Parameters[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-124579043 ^ -124699735)].Direction = ParameterDirection.InputOutput;
                    myoCommand.Parameters.Add(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1182305545 ^ 1182442955), SqlDbType.Int).Value = 0;
                    myoCommand.Parameters[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-731477397 << 3 ^ -1556710502)].Direction = ParameterDirection.InputOutput;
                    myoCommand.Parameters.Add(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1545319806 ^ -2095416845 ^ 553393063), SqlDbType.Int).Value = 0;
                    myoCommand.Parameters[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2107430142 ^ -2107571241)].Direction = ParameterDirection.InputOutput;

                    myoCommand.ExecuteNonQuery();

                    bool k = false;

                    // The value goes through ToString and TryParse. A DBNull comes back as an
                    // empty string, so parsing fails and k stays false.
                    bool.TryParse(myoCommand.Parameters[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1563249018 << 2 ^ 1958153564)].Value.ToString(), out k);

                    if (k)
                    {
                        int g = 0;
                        int ks = 0;
                        
                        int.TryParse(myoCommand.Parameters[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263694541 ^ -263553039)].Value.ToString(), out g);
                        int.TryParse(myoCommand.Parameters[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1927793747 ^ 1927668869)].Value.ToString(), out ks);

                        // Both integers must be positive. The first is then left-padded with zeros
                        // to the width of the second. Example: g 42, ks 6 gives "000042". When g
                        // already has more digits than ks, PadLeft leaves it unchanged: g 1234567,
                        // ks 3 gives "1234567".
                        if (ks > 0 && g > 0)
                        {
                            retVal = g.ToString().PadLeft(ks, '0');
                        }
                    }
                }
            }
            catch (Exception ks)
            {
                // Any exception is turned into an ErrMsg entry plus an empty result, so Dodaj
                // keeps the caller's symbol instead of failing.
                ErrMsg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1741646346 << 2 ^ 1623228210) + ks.Message;
                retVal = string.Empty;
            }
            return retVal;
        }
        /// <summary>
        /// Builds a subiekt_api Kontrahent from d and inserts it. It returns false when the chosen
        /// symbol already exists (EventID 30) or when the insert fails. On success d.Id holds the
        /// new id. The method also writes back to d.Symbol when an automatic symbol is produced.
        /// </summary>
        public bool Dodaj(Dane d)
        {
            bool returnValue = true;// TRUE - UDANE; FALSE - BŁĄD
            ErrMsg = string.Empty;
            subiekt_api.kontr.Kontrahent kontr = new subiekt_api.kontr.Kontrahent();
            kontr.Conn = (SqlConnection)Conn;
            kontr.Trans = (SqlTransaction)Trans;

            // The id is reserved before the insert so that it can be copied into d.Id once the
            // insert succeeds.
            kontr.Kh_Id = sys.Identity(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1481728535 ^ 1481712737), (SqlConnection)Conn, (SqlTransaction)Trans);
            kontr.Kh_EMail = d.Mail;
            kontr.Kh_PESEL = d.PESEL;
            kontr.Kh_REGON = d.REGON;

            // The automatic symbol replaces d.Symbol only when GetAutoSubiekt returns a non-empty
            // value, and this change is visible to the caller's Dane object.
            if (d.SymbolAutoSubiekt == true)
            {
                string myoAutoSymbol = GetAutoSubiekt();

                if (!String.IsNullOrEmpty(myoAutoSymbol))
                {
                    d.Symbol = myoAutoSymbol;
                }
            }
            // One fixed symbol value marks a one-time contractor that is never retail. Otherwise
            // the retail flag is chosen in priority order: OnlyCompany gives false, nowyDetal
            // gives true, pustyNipDetal with an empty NIP gives true, and anything else gives the
            // inverse of CzyFirma. Example: OnlyCompany false, nowyDetal true, CzyFirma true gives
            // retail true.
            if (d.Symbol == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1403198743 ^ 1403221302))
            {
                kontr.Kh_OdbDet = false;
                kontr.Kh_Jednorazowy = true;
            }
            else
            {
                if (d.Ustawienia.OnlyCompany)
                {
                    kontr.Kh_OdbDet = false;
                }
                else if (d.Ustawienia.nowyDetal)
                {
                    kontr.Kh_OdbDet = true;
                }
                else if (d.Ustawienia.pustyNipDetal && d.NIP == string.Empty)
                {
                    kontr.Kh_OdbDet = true;
                }
                else
                {
                    kontr.Kh_OdbDet = !d.CzyFirma;
                }
            }
            
            // The contact name is filled only when both an employee id above 0 and a non-empty
            // employee name are configured.
            if (d.Ustawienia.Pracownik > 0 && d.Ustawienia.PracownikName != string.Empty)
            {
                kontr.Kh_Kontakt = d.Ustawienia.PracownikName;
            }
            // Person names are copied only for non-companies and only when OnlyCompany is off. The
            // person flag is additionally withheld for one fixed symbol value.
            if (!d.CzyFirma && !d.Ustawienia.OnlyCompany)
            {
                if (d.Symbol != SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2137433311 << 1 ^ 20110946))
                {
                    kontr.Kh_Osoba = true;
                }
                kontr.Kh_Imie = d.Imie;
                kontr.Kh_Nazwisko = d.Nazwisko;
            }
            // The EU VAT flag always mirrors czyNIPEU, so it is set explicitly to false as well as
            // to true.
            if (d.Ustawienia.czyNIPEU)
            {
                kontr.Kh_PodVATZarejestrowanyWUE = true;
            }
            else
            {
                kontr.Kh_PodVATZarejestrowanyWUE = false;
            }
            kontr.Kh_Cena = d.CennikKontrahenta;
            // The contractor kind is Kontrahent when DostawcaOdbiorca is set or the symbol equals
            // a fixed value; otherwise it is Odbiorca.
            if (d.DostawcaOdbiorca || d.Symbol == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-120428972 >> 4 ^ -7516603))
            {
                kontr.Kh_Rodzaj = (int)Erp.TypKontr.Kontrahent;
            }
            else
            {
                kontr.Kh_Rodzaj = (int)Erp.TypKontr.Odbiorca;
            }
            // In automatic-symbol mode d.Symbol is used, and it may still be the caller's own
            // symbol if GetAutoSubiekt returned empty. Otherwise a company gets its NIP as symbol
            // and a person keeps d.Symbol. Example: automatic mode off, CzyFirma true, NIP
            // "1234567890" gives symbol "1234567890".
            kontr.Kh_Symbol = d.SymbolAutoSubiekt == true ? d.Symbol : (d.CzyFirma ? d.NIP : d.Symbol);

            // An existing contractor with the same symbol blocks the insert, except for two fixed
            // symbol values that are allowed to repeat.
            if (sys.znajdzKontrahentaSymbol(kontr.Kh_Symbol, (SqlConnection)Conn, (SqlTransaction)Trans) > 0 &&
                kontr.Kh_Symbol != SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(306931588 ^ 306909092) &&
                kontr.Kh_Symbol != SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-124579043 ^ -124700159))
            {
                returnValue = false;
                EventID = 30;
                ErrMsg = string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1263244608 ^ -1263123466), kontr.Kh_Symbol);
            }
            else
            {
                // The delivery-address flag is only ever switched on here and is otherwise left at
                // the object's default.
                if (d.CzyAdresDostawy)
                {
                    kontr.Kh_AdresDostawy = true;
                }
                // A configured payment form of 0 is stored as 0. Otherwise d.Platnosci is filtered
                // by a fixed expression built from the id, and a column from the last matching row
                // is parsed into Forma.
                if (d.Ustawienia.FormaPlatnosci == 0)
                {
                    kontr.Kh_IdFormaP = 0;
                }
                else
                {
                    int Forma = 0;
                    bool isRow = false;
                    foreach (DataRow rows in d.Platnosci.Select(string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2017798302 ^ 2017815520), d.Ustawienia.FormaPlatnosci)))
                    {
                        isRow = true;
                        int.TryParse(rows[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1182305545 ^ 1182322333)].ToString(), out Forma);
                    }
                    // The configured form is applied only when at least one row matched and the
                    // parsed value is 0. A failed parse also yields 0. Example: form 5 with one
                    // row reading 0 gives 5; a row reading 1, or no rows at all, gives 0.
                    if (isRow == true && Forma == 0)
                    {
                        kontr.Kh_IdFormaP = d.Ustawienia.FormaPlatnosci;
                    }
                    else
                    {
                        kontr.Kh_IdFormaP = 0;
                    }
                }

                // The group is set only for a positive id; otherwise the Kontrahent default stays.
                if (d.Ustawienia.Grupa > 0)
                {
                    kontr.Kh_IdGrupa = d.Ustawienia.Grupa;
                }
                kontr.Kh_IdRabat = 0;
                // kontr.ErrMsg is appended to a fixed prefix so the caller sees the library's
                // reason.
                if (!kontr.Dodaj())
                {
                    returnValue = false;
                    ErrMsg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1135647060 ^ 1135784772) + kontr.ErrMsg;
                }
                else
                {
                    // The reserved id becomes d.Id only after a successful insert. GetJednorazowy
                    // and callers of DodajAdres rely on this value.
                    d.Id = kontr.Kh_Id;
                }
            }
            kontr = null;
            return returnValue;
        }
        /// <summary>
        /// Maps the local address type to the Erp address type. Any value not listed falls back to
        /// Podstawowy through the initial assignment.
        /// </summary>
        private int GetTypAdresu(TypAdresu typ)
        {
            int typ_adresu = (int)Erp.TypAdresu.Podstawowy;// glowny
            switch (typ)
            {
                case TypAdresu.glowny:
                    typ_adresu = (int)Erp.TypAdresu.Podstawowy;
                    break;
                case TypAdresu.korepondencyjny:
                    typ_adresu = (int)Erp.TypAdresu.Faktury;
                    break;
                case TypAdresu.dostawy:
                    typ_adresu = (int)Erp.TypAdresu.Dostawy;
                    break;
            }
            return typ_adresu;
        }
        /// <summary>
        /// Inserts one address of the given type for contractor id kontrahent. adr.Nazwa must not
        /// be null, because its Length is read. On success the new id goes back into adr.Id, except
        /// for the invoice type. A main address also triggers blank invoice and delivery addresses
        /// when these are missing.
        /// </summary>
        public bool DodajAdres(int kontrahent, Adres adr, TypAdresu typ)
        {
            ErrMsg = string.Empty;
            bool returnValue = true;// TRUE - UDANE; FALSE - BŁĄD
            subiekt_api.kontr.Adres obiekt = new subiekt_api.kontr.Adres();
            obiekt.Conn = (SqlConnection)Conn;
            obiekt.Trans = (SqlTransaction)Trans;
            obiekt.Adr_Id = sys.Identity(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2107430142 ^ -2107413151), (SqlConnection)Conn, (SqlTransaction)Trans);
            obiekt.Adr_IdObiektu = kontrahent;
            obiekt.Adr_Kod = adr.KodPocztowy;
            obiekt.Adr_Miejscowosc = adr.Miasto;
            // The short name is cut to its first 50 characters; the full name is passed unchanged.
            if (adr.Nazwa.Length > 50)
            {
                obiekt.Adr_Nazwa = adr.Nazwa.Substring(0, 50);
            }
            else
            {
                obiekt.Adr_Nazwa = adr.Nazwa;
            }
            obiekt.Adr_NazwaPelna = adr.PelnaNazwa;
            obiekt.Adr_NIP = adr.NIP;
            obiekt.Adr_TypAdresu = GetTypAdresu(typ);
            obiekt.Adr_Symbol = adr.Symbol;
            obiekt.Adr_Ulica = adr.Ulica;
            obiekt.Adr_NrDomu = adr.NrDomu;
            obiekt.Adr_NrLokalu = adr.NrLokalu;
            obiekt.Adr_Telefon = adr.Telefon;
            // The province is looked up by its name and set only when an id above 0 is found;
            // otherwise the field keeps its default.
            if (!string.IsNullOrEmpty(adr.Wojewodztwo))
            {
                int ss = sys.znajdzWojewodztwo(adr.Wojewodztwo, (SqlConnection)Conn, (SqlTransaction)Trans);
                if (ss > 0)
                {
                    obiekt.Adr_IdWojewodztwo = ss;
                }
            }
            // The country is matched first with znajdzPanstwo and then with znajdzPanstwoSymbol
            // when that finds nothing. Only a positive id is stored, both in the address and in
            // CountryId.
            if (adr.Kraj != string.Empty)
            {
                string kraj_iso = adr.Kraj;
                int kraj_id = sys.znajdzPanstwo(kraj_iso, ((SqlConnection)Conn), ((SqlTransaction)Trans));
                if (kraj_id < 1)
                {
                    kraj_id = sys.znajdzPanstwoSymbol(kraj_iso, ((SqlConnection)Conn), ((SqlTransaction)Trans));
                }
                if (kraj_id > 0)
                {
                    obiekt.Adr_IdPanstwo = kraj_id;
                    CountryId = kraj_id;
                }
            }
            // The street line depends on the numbers present. A house number without a flat uses a
            // two-argument format. Both numbers use a three-argument format. No house number gives
            // the street alone, even when a flat number is present. Example: NrDomu "", NrLokalu
            // "5" gives just Ulica.
            if (adr.NrLokalu == string.Empty && adr.NrDomu != string.Empty)
            {
                obiekt.Adr_adres = String.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1545319806 ^ -2095416845 ^ 553526959), adr.Ulica, adr.NrDomu);
            }
            else if (adr.NrLokalu != string.Empty && adr.NrDomu != string.Empty)
            {
                obiekt.Adr_adres = String.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1751986719 + -2094994620) ^ 447982805), adr.Ulica, adr.NrDomu, adr.NrLokalu);
            }
            else
            {
                obiekt.Adr_adres = adr.Ulica;
            }


            if (!obiekt.Dodaj())
            {
                returnValue = false;
                ErrMsg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1318517837 << 5 ^ 757226498) + obiekt.ErrMsg;
            }
            else
            {
                // The invoice-type id is not copied back, so the blank address inserted below does
                // not change the adr object of the outer call.
                if (typ != TypAdresu.korepondencyjny)
                {
                    adr.Id = obiekt.Adr_Id;
                }
                // After a main address, a blank invoice address is added if the contractor has
                // none. The recursive call uses another type, so it does not recurse again. A
                // failure there makes this call return false, but the main address stays inserted
                // unless the caller rolls back Trans.
                if (typ == TypAdresu.glowny && sys.znajdzAdres(kontrahent, (int)Erp.TypAdresu.Faktury, (SqlConnection)Conn, (SqlTransaction)Trans) <= 0)
                {
                    // Every string of the blank address is set to empty so that the Length and
                    // empty checks in the recursive call see empty strings. Wojewodztwo is left
                    // unset, which IsNullOrEmpty accepts.
                    if (!DodajAdres(kontrahent, new Adres() { KodPocztowy = string.Empty, Kraj = string.Empty, Symbol = string.Empty, Miasto = string.Empty, Nazwa = string.Empty, NIP = string.Empty, NrDomu = string.Empty, NrLokalu = string.Empty, PelnaNazwa = string.Empty, Telefon = string.Empty, Ulica = string.Empty }, TypAdresu.korepondencyjny))
                    {
                        returnValue = false;
                        ErrMsg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1541740415 ^ 1541881312) + obiekt.ErrMsg;
                    }
                }
                // Same rule for the delivery address: it is added blank only when no delivery
                // address exists yet.
                if (typ == TypAdresu.glowny && sys.znajdzAdres(kontrahent, (int)Erp.TypAdresu.Dostawy, (SqlConnection)Conn, (SqlTransaction)Trans) <= 0)
                {
                    if (!DodajAdres(kontrahent, new Adres() { KodPocztowy = string.Empty, Kraj = string.Empty, Symbol = string.Empty, Miasto = string.Empty, Nazwa = string.Empty, NIP = string.Empty, NrDomu = string.Empty, NrLokalu = string.Empty, PelnaNazwa = string.Empty, Telefon = string.Empty, Ulica = string.Empty }, TypAdresu.dostawy))
                    {
                        returnValue = false;
                        ErrMsg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(2049989449 - 1980764935) ^ 69362498) + obiekt.ErrMsg;
                    }
                }
            }
            return returnValue;
        }
        /// <summary>
        /// Inserts a contact person under contractor p.Kontrahent using a newly reserved id. It
        /// returns false with the library's message appended to ErrMsg when the insert fails.
        /// </summary>
        public bool DodajPracownika(Pracownik p)
        {
            ErrMsg = string.Empty;
            bool returnValue = true;// TRUE - UDANE; FALSE - BŁĄD
            subiekt_api.kontr.Pracownik obiekt = new subiekt_api.kontr.Pracownik();
            obiekt.Conn = (SqlConnection)Conn;
            obiekt.Trans = (SqlTransaction)Trans;
            obiekt.Pk_Id = sys.Identity(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1098807615 >> 2 ^ -274576644), (SqlConnection)Conn, (SqlTransaction)Trans);
            obiekt.Pk_khId = p.Kontrahent;
            obiekt.Pk_Imie = p.Imie;
            obiekt.Pk_Nazwisko = p.Nazwisko;
            obiekt.Pk_Telefon = p.Telefon;
            obiekt.Pk_TelKomorka = p.TelefonKomorkowy;
            obiekt.Pk_EMail = p.Mail;
            if (!obiekt.Dodaj())
            {
                returnValue = false;
                ErrMsg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1608452100 << 2 ^ -2138966888) + obiekt.ErrMsg;
            }
            
            return returnValue;
        }
        /// <summary>
        /// Inserts a phone for address t.IdAdresu using a newly reserved id. The fax flag is always
        /// false, and the primary flag and phone kind come straight from t.
        /// </summary>
        public bool DodajTelefon(Telefon t)
        {
            ErrMsg = string.Empty;
            bool returnValue = true;// TRUE - UDANE; FALSE - BŁĄD
            subiekt_api.kontr.Telefon obiekt = new subiekt_api.kontr.Telefon();
            obiekt.Conn = (SqlConnection)Conn;
            obiekt.Transaction = (SqlTransaction)Trans;
            obiekt.Tel_id = sys.Identity(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(611111090 ^ 611253016), (SqlConnection)Conn, (SqlTransaction)Trans);
            obiekt.Tel_faks = false;
            obiekt.Tel_idadresu = t.IdAdresu;
            obiekt.Tel_nazwa = t.Nazwa;
            obiekt.Tel_numer = t.Numer;
            obiekt.Tel_podstawowy = t.CzyPodstawowy;
            obiekt.Tel_rodzaj = t.RodzajTelefonu;
            if (!obiekt.Dodaj())
            {
                returnValue = false;
                ErrMsg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(306931588 ^ 306793540) + obiekt.ErrMsg;
            }

            return returnValue;
        }
        /// <summary>
        /// Writes an address of the given type by calling Zmien. The address id is reused when the
        /// existing one found is greater than 1; otherwise a fresh id is reserved. That id is
        /// written to adr.Id before the write, so adr.Id changes even if Zmien fails.
        /// </summary>
        public bool ZmienAdres(int kontrahent, Adres adr, TypAdresu typ)
        {
            ErrMsg = string.Empty;
            bool returnValue = true;// TRUE - UDANE; FALSE - BŁĄD
            subiekt_api.kontr.Adres obiekt = new subiekt_api.kontr.Adres();
            obiekt.Conn = (SqlConnection)Conn;
            obiekt.Trans = (SqlTransaction)Trans;
            // szukam czy jest aktulany adres tego typu
            int adres_id = subiekt_api.sys.znajdzAdres(kontrahent, GetTypAdresu(typ), (SqlConnection)Conn, (SqlTransaction)Trans);
            // jak jest to bierzemy jego id, a jak nie ma to nowe id
            adr.Id = obiekt.Adr_Id = adres_id > 1 ? adres_id : sys.Identity(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2137433311 << 1 ^ 20115490), (SqlConnection)Conn, (SqlTransaction)Trans);

            obiekt.Adr_IdObiektu = kontrahent;
            obiekt.Adr_Kod = adr.KodPocztowy;
            obiekt.Adr_Miejscowosc = adr.Miasto;
            if (adr.Nazwa.Length > 50)
            {
                obiekt.Adr_Nazwa = adr.Nazwa.Substring(0, 50);
            }
            else
            {
                obiekt.Adr_Nazwa = adr.Nazwa;
            }
            obiekt.Adr_NazwaPelna = adr.PelnaNazwa;
            obiekt.Adr_NIP = adr.NIP;
            obiekt.Adr_TypAdresu = GetTypAdresu(typ);
            obiekt.Adr_Symbol = adr.Symbol;
            obiekt.Adr_Ulica = adr.Ulica;
            obiekt.Adr_NrDomu = adr.NrDomu;
            obiekt.Adr_NrLokalu = adr.NrLokalu;
            obiekt.Adr_Telefon = adr.Telefon;
            // Builds the same street line as DodajAdres, with the same three cases.
            if (adr.NrLokalu == string.Empty && adr.NrDomu != string.Empty)
            {
                obiekt.Adr_adres = String.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(309826856 ^ 309821686), adr.Ulica, adr.NrDomu);
            }
            else if (adr.NrLokalu != string.Empty && adr.NrDomu != string.Empty)
            {
                obiekt.Adr_adres = String.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1545319806 ^ -2095416845 ^ 553526913), adr.Ulica, adr.NrDomu, adr.NrLokalu);
            }
            else
            {
                obiekt.Adr_adres = adr.Ulica;
            }
            // Province and country are resolved the same way as in DodajAdres, but CountryId is
            // not updated here.
            if (!string.IsNullOrEmpty(adr.Wojewodztwo))
            {
                int ss = sys.znajdzWojewodztwo(adr.Wojewodztwo, (SqlConnection)Conn, (SqlTransaction)Trans);
                if (ss > 0)
                {
                    obiekt.Adr_IdWojewodztwo = ss;
                }
            }
            if (adr.Kraj != string.Empty)
            {
                string kraj_iso = adr.Kraj;
                int kraj_id = sys.znajdzPanstwo(kraj_iso, ((SqlConnection)Conn), ((SqlTransaction)Trans));
                if (kraj_id < 1)
                {
                    kraj_id = sys.znajdzPanstwoSymbol(kraj_iso, ((SqlConnection)Conn), ((SqlTransaction)Trans));
                }
                if (kraj_id > 0)
                {
                    obiekt.Adr_IdPanstwo = kraj_id;
                }
            }


           

            if (!obiekt.Zmien())
            {
                returnValue = false;
                ErrMsg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1920643903)) ^ -1920506077) + obiekt.ErrMsg;
            }
            else
            {
                // As in DodajAdres, a main address also gets blank invoice and delivery addresses
                // when either is missing. These are added through DodajAdres, which clears and may
                // overwrite ErrMsg.
                if (typ == TypAdresu.glowny && sys.znajdzAdres(kontrahent, (int)Erp.TypAdresu.Faktury, (SqlConnection)Conn, (SqlTransaction)Trans) <= 0)
                {
                    if (!DodajAdres(kontrahent, new Adres() { KodPocztowy = string.Empty, Kraj = string.Empty, Symbol = string.Empty, Miasto = string.Empty, Nazwa = string.Empty, NIP = string.Empty, NrDomu = string.Empty, NrLokalu = string.Empty, PelnaNazwa = string.Empty, Telefon = string.Empty, Ulica = string.Empty }, TypAdresu.korepondencyjny))
                    {
                        returnValue = false;
                        ErrMsg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(395150159 ^ 395291089) + obiekt.ErrMsg;
                    }
                }
                if (typ == TypAdresu.glowny && sys.znajdzAdres(kontrahent, (int)Erp.TypAdresu.Dostawy, (SqlConnection)Conn, (SqlTransaction)Trans) <= 0)
                {
                    if (!DodajAdres(kontrahent, new Adres() { KodPocztowy = string.Empty, Kraj = string.Empty, Symbol = string.Empty, Miasto = string.Empty, Nazwa = string.Empty, NIP = string.Empty, NrDomu = string.Empty, NrLokalu = string.Empty, PelnaNazwa = string.Empty, Telefon = string.Empty, Ulica = string.Empty }, TypAdresu.dostawy))
                    {
                        returnValue = false;
                        ErrMsg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-991618426 << 6 ^ 960793216) + obiekt.ErrMsg;
                    }
                }
            }
            return returnValue;
        }
        /// <summary>
        /// Updates contractor kontrahent from d on top of what Przypisz puts into obiekt. Only the
        /// fields handled below are overridden before Zmien writes the record.
        /// </summary>
        public bool ZmienKontrahenta(int kontrahent, Dane d)
        {
            ErrMsg = string.Empty;
            bool returnValue = true;// TRUE - UDANE; FALSE - BŁĄD
            subiekt_api.kontr.Kontrahent obiekt = new subiekt_api.kontr.Kontrahent();
            obiekt.Conn = (SqlConnection)Conn;
            obiekt.Trans = (SqlTransaction)Trans;
            obiekt.Kh_Id = kontrahent;
            // Przypisz receives the id, the object, the transaction and ErrMsg before any
            // override, so the assignments below apply on top of what it fills in.
            subiekt_api.kontr.Kontrahent.Przypisz(kontrahent, obiekt, (SqlConnection)Conn, (SqlTransaction)Trans, ErrMsg);
            // The email changes only for a company with ChangeEmail set and a non-empty mail that
            // differs from the stored one.
            if (d.CzyFirma && d.ChangeEmail && d.Mail != string.Empty && d.Mail != obiekt.Kh_EMail)
            {
                obiekt.Kh_EMail = d.Mail;
            }
            // REGON and PESEL are overwritten only by values that are not empty strings; an empty
            // value keeps the stored one.
            if (d.REGON != string.Empty)
            {
                obiekt.Kh_REGON = d.REGON;
            }
            if (d.PESEL != string.Empty)
            {
                obiekt.Kh_PESEL = d.PESEL;
            }
            if (d.Ustawienia.czyNIPEU)
            {
                obiekt.Kh_PodVATZarejestrowanyWUE = true;
            }
            else
            {
                obiekt.Kh_PodVATZarejestrowanyWUE = false;
            }
            // A person is marked as both retail and person and gets its names. A company is only
            // marked as not retail, and its person flag is left as loaded.
            if (!d.CzyFirma)
            {
                obiekt.Kh_OdbDet = true;
                obiekt.Kh_Osoba = true;
                obiekt.Kh_Imie = d.Imie;
                obiekt.Kh_Nazwisko = d.Nazwisko;
            }
            else
            {
                obiekt.Kh_OdbDet = false;
            }
            // The recipient id is set to the contractor's own id on every update.
            obiekt.Kh_IdOdbiorca = kontrahent;
            // As in Dodaj, the delivery flag is only switched on and never cleared by an update.
            if (d.CzyAdresDostawy)
            {
                obiekt.Kh_AdresDostawy = true;
            }
            if (!obiekt.Zmien())
            {
                returnValue = false;
                ErrMsg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-607515625 ^ 607641586) + obiekt.ErrMsg;
            }

            return returnValue;
        }
        /// <summary>
        /// Updates the phone matching t.Numer on t.IdAdresu, or adds it through DodajTelefon when
        /// the search returns 0.
        /// </summary>
        public bool ZmienTelefon(Telefon t)
        {
            ErrMsg = string.Empty;
            bool returnValue = true;// TRUE - UDANE; FALSE - BŁĄD
            subiekt_api.kontr.Telefon obiekt = new subiekt_api.kontr.Telefon();
            obiekt.Conn = (SqlConnection)Conn;
            obiekt.Transaction = (SqlTransaction)Trans;
            // For a primary phone, WyczyscPodstawowy runs for the address before the search and
            // before the phone is saved.
            if (t.CzyPodstawowy)
            {
                obiekt.WyczyscPodstawowy(t.IdAdresu);
            }
            // The search uses both the number and the address, so the same number on another
            // address counts as new and is added.
            obiekt.Tel_id = obiekt.Szukaj(t.Numer, t.IdAdresu);
            if (obiekt.Tel_id == 0)
            {
                returnValue = DodajTelefon(t);
            }
            else
            {
                obiekt.Tel_faks = false;
                obiekt.Tel_idadresu = t.IdAdresu;
                obiekt.Tel_nazwa = t.Nazwa;
                obiekt.Tel_numer = t.Numer;
                obiekt.Tel_podstawowy = t.CzyPodstawowy;
                obiekt.Tel_rodzaj = t.RodzajTelefonu;
                returnValue = obiekt.Zmien();
            }
            return returnValue;
        }
        /// <summary>
        /// Delegates the group-name lookup to subiekt_api within the current transaction.
        /// </summary>
        public int GetIdGrupy(string NazwaGrupy)
        {
            return subiekt_api.kontr.Kontrahent.GetIdGrupy(NazwaGrupy, (SqlConnection)Conn, (SqlTransaction)Trans);
        }
        /// <summary>
        /// Sets one extra field of contractor kontrahent to wartosc. It returns false with ErrMsg
        /// set when the field name is rejected or the command throws.
        /// </summary>
        public bool ZmienPoleDodatkowe(string pole, string wartosc, int kontrahent)
        {
            ErrMsg = string.Empty;
            bool returnValue = false;
            // The field name is formatted into the command text, so it must be non-empty and
            // consist only of regex word characters. Example: "Pole1" passes, while "Pole 1" or an
            // empty name is rejected before any command runs.
            if (string.IsNullOrEmpty(pole) || !Regex.IsMatch(pole, @"^\w+$"))
            {
                ErrMsg = "Nieprawidłowa nazwa pola: " + pole;
                return false;
            }
            try
            {
                using (var myoCmd = new SqlCommand(String.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-120428972 >> 4 ^ -7402945), pole), (SqlConnection)Conn))
                {
                    myoCmd.Transaction = (SqlTransaction)Trans;
                    myoCmd.CommandType = CommandType.Text;
                    // The value goes in as an NVarChar parameter of size 50, which cuts longer
                    // input to 50 characters; the contractor id is passed as an Int parameter.
                    myoCmd.Parameters.Add(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1406865591 ^ 1406875279), SqlDbType.NVarChar, 50).Value = wartosc;
                    myoCmd.Parameters.Add(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(279721919 ^ 279845725), SqlDbType.Int).Value = kontrahent;
                    myoCmd.ExecuteNonQuery();
                }
                returnValue = true;
            }
            catch (Exception ex)
            {
                // Exceptions are not rethrown; the message goes to ErrMsg after a fixed prefix.
                ErrMsg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(769601008 ^ 769539246) + ex.Message;
                returnValue = false;
            }
            return returnValue;
        }
        /// <summary>
        /// Makes two independent lookups. The mail comes from the contractor id, and the phone
        /// comes from the address-history id in adresHistoria, not from the contractor.
        /// </summary>
        public MailTelefon GetMailTelefon(int kontrahent, int adresHistoria)
        {
            MailTelefon mailtelefon = new MailTelefon();
            mailtelefon.Mail = string.Empty;
            mailtelefon.Telefon = string.Empty;
            mailtelefon.Mail = subiekt_api.kontr.Kontrahent.GetMail(kontrahent, (SqlConnection)Conn, (SqlTransaction)Trans);
            mailtelefon.Telefon = subiekt_api.kontr.Telefon.GetNumer(adresHistoria, (SqlConnection)Conn, (SqlTransaction)Trans);
            return mailtelefon;
        }
        /// <summary>
        /// Returns the id from the symbol lookup directly, without the symbol read-back done by the
        /// larger GetKontrahent overload.
        /// </summary>
        public int GetKontrahent(string symbol, int FirmaId = 0)
        {
            return subiekt_api.sys.znajdzKontrahentaSymbol(symbol, ((SqlConnection)Conn), (SqlTransaction)Trans);
        }
    }
}
