/*
 * Writes contractor addresses and contact persons through LINQ contexts opened on the caller's
 * connection and transaction. An adres holds one address in flat fields, and WybierzAkcje routes
 * it by Adr_TypAdresu: type 3 goes to a delivery place row and every other value goes onto the
 * contractor row's own address columns. Dodaj3 sets only the contractor's short and full names.
 * The private Kontrahent property picks the target contractor id for both methods. pracownik
 * inserts one contact row whose id the caller supplies. Every failure is caught into ErrMsg and
 * reported as false.
 */
using System;
using System.Data.SqlClient;
using System.Linq;

namespace erp_api.wapro.kontrahenci
{
    /// <summary>
    /// Adres kontrahenta Adr_IdObiektu (Adr_Id): typ 1 to adres główny w wierszu KONTRAHENT,
    /// typ 3 to miejsce dostawy (MIEJSCE_DOSTAWY). Adr_adres to ulica z numerem domu i lokalu.
    /// </summary>
    public partial class adres
    {
        public SqlConnection Conn { get; set; }
        public SqlTransaction Trans { get; set; }
        public string ErrMsg { get; set; } = string.Empty;
        /// <summary>Przy zmianie adresu głównego nadpisuje też nazwę kontrahenta.</summary>
        public bool ReplaceCompanyName { get; set; }

        public int Adr_Id { get; set; }
        public int Adr_IdObiektu { get; set; }
        /// <summary>
        /// Only 3 is treated specially; 0, 1 or any other value writes to the contractor row.
        /// </summary>
        public int Adr_TypAdresu { get; set; }
        public string Adr_Nazwa { get; set; } = string.Empty;
        public string Adr_NazwaPelna { get; set; } = string.Empty;
        public string Adr_Symbol { get; set; } = string.Empty;
        /// <summary>
        /// Also the match key for delivery places in update mode, so it must equal the stored
        /// ULICA_LOKAL exactly for an existing place to be found.
        /// </summary>
        public string Adr_adres { get; set; } = string.Empty;
        public string Adr_Ulica { get; set; } = string.Empty;
        public string Adr_NrDomu { get; set; } = string.Empty;
        public string Adr_NrLokalu { get; set; } = string.Empty;
        public string Adr_Kod { get; set; } = string.Empty;
        public string Adr_Miejscowosc { get; set; } = string.Empty;
        public string Adr_KrajSybmol { get; set; } = string.Empty;
        public string Adr_Telefon { get; set; } = string.Empty;
        public string Adr_NIP { get; set; } = string.Empty;
        public string Adr_Osoba { get; set; } = string.Empty;
        public string DeliveryPoint { get; set; } = string.Empty;

        public adres(SqlConnection conn, SqlTransaction trans)
        {
            Conn = conn;
            Trans = trans;
        }

        /// <summary>
        /// Falls back to Adr_Id when no object id is set, e.g. Adr_IdObiektu 0 and Adr_Id 57 target
        /// contractor 57.
        /// </summary>
        private int Kontrahent => Adr_IdObiektu > 0 ? Adr_IdObiektu : Adr_Id;

        /// <summary>Nadaje nazwy adresu głównego kontrahenta Adr_Id (nazwa skrócona i pełna).</summary>
        public bool Dodaj3()
        {
            try
            {
                using (WaproDataContext db = new WaproDataContext(Conn) { Transaction = Trans })
                {
                    // Single throws when no contractor or more than one has this id; the exception
                    // ends in the catch and a false result.
                    var k = db.KONTRAHENTs.Single(x => x.ID_KONTRAHENTA == Kontrahent);
                    k.NAZWA = Adr_Nazwa;
                    k.NAZWA_PELNA = Adr_NazwaPelna;
                    db.SubmitChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Zapisuje adres: typ 1 w wierszu kontrahenta (nazwę tylko przy dodaniu albo gdy
        /// ReplaceCompanyName), typ 3 jako miejsce dostawy: przy dodaniu nowe, przy zmianie to o
        /// tej ulicy i kodzie (albo nowe, gdy go nie ma).
        /// </summary>
        public bool WybierzAkcje(decimal _wersja, TrybPracy _tryb)
        {
            try
            {
                using (WaproDataContext db = new WaproDataContext(Conn) { Transaction = Trans })
                {
                    if (Adr_TypAdresu == 3)
                    {
                        MIEJSCE_DOSTAWY m = null;
                        // Only update mode searches for an existing place, matching contractor,
                        // full street line and postal code and taking the first hit; any other
                        // mode always inserts a new place.
                        if (_tryb == TrybPracy.Aktualizuj)
                            m = db.MIEJSCE_DOSTAWies.Where(x => x.ID_KONTRAHENTA == Kontrahent && x.ULICA_LOKAL == Adr_adres && x.KOD_POCZTOWY == Adr_Kod).FirstOrDefault();
                        if (m == null)
                        {
                            // The nullable cast lets Max return null on an empty table, so the
                            // first place gets id 1, otherwise the highest id plus 1.
                            decimal id = db.MIEJSCE_DOSTAWies.Select(x => (decimal?)x.ID_MIEJSCA_DOSTAWY).Max() ?? 0;
                            m = new MIEJSCE_DOSTAWY { ID_MIEJSCA_DOSTAWY = id + 1, ID_KONTRAHENTA = Kontrahent };
                            db.MIEJSCE_DOSTAWies.InsertOnSubmit(m);
                        }
                        // From here the same copy runs for new and found rows, and every field is
                        // written even when empty, so an update clears columns whose input is
                        // blank.
                        m.FIRMA = Adr_Nazwa;
                        m.FIRMA_PELNA = Adr_NazwaPelna;
                        m.ODBIORCA = Adr_Osoba;
                        m.TELEFON = Adr_Telefon;
                        m.NIP = Adr_NIP;
                        m.SYMBOL = Adr_Symbol;
                        m.PUNKT_ODBIORU = DeliveryPoint;
                        // The two match columns are rewritten with the values just used to find
                        // the row, so the same input finds this place again on the next update.
                        m.ULICA_LOKAL = Adr_adres;
                        m.ULICA = Adr_Ulica;
                        m.NR_DOMU = Adr_NrDomu;
                        m.NR_LOKALU = Adr_NrLokalu;
                        m.KOD_POCZTOWY = Adr_Kod;
                        m.MIEJSCOWOSC = Adr_Miejscowosc;
                        m.SYM_KRAJU = Adr_KrajSybmol;
                    }
                    else
                    {
                        // A main address can only be written to an existing contractor; a missing
                        // one makes Single throw and the call return false.
                        var k = db.KONTRAHENTs.Single(x => x.ID_KONTRAHENTA == Kontrahent);
                        // The full name is set when adding, and on update only when the caller
                        // asks for it.
                        if (_tryb == TrybPracy.Dodadj || ReplaceCompanyName)
                        {
                            k.NAZWA_PELNA = Adr_NazwaPelna;
                        }
                        k.ULICA_LOKAL = Adr_adres;
                        k.ULICA = Adr_Ulica;
                        k.NR_DOMU = Adr_NrDomu;
                        k.NR_LOKALU = Adr_NrLokalu;
                        k.KOD_POCZTOWY = Adr_Kod;
                        k.MIEJSCOWOSC = Adr_Miejscowosc;
                        k.SYM_KRAJU = Adr_KrajSybmol;
                        // An empty phone keeps the stored company phone instead of clearing it.
                        if (!string.IsNullOrEmpty(Adr_Telefon))
                            k.TELEFON_FIRMOWY = Adr_Telefon;
                    }
                    // One SubmitChanges saves whichever branch ran, inside the caller's
                    // transaction.
                    db.SubmitChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }
    }

    /// <summary>Osoba kontaktowa kontrahenta (KONTAKT).</summary>
    public partial class pracownik
    {
        public SqlConnection Conn { get; set; }
        public SqlTransaction Trans { get; set; }
        public string ErrMsg { get; set; } = string.Empty;

        /// <summary>
        /// Not generated here: the caller must pass an unused id, otherwise the insert fails in
        /// SubmitChanges and Dodaj returns false.
        /// </summary>
        public int Pk_Id { get; set; }
        public int Pk_khId { get; set; }
        public int Pk_IdFirmy { get; set; }
        public string Pk_Imie { get; set; } = string.Empty;
        public string Pk_Nazwisko { get; set; } = string.Empty;
        public string Pk_Telefon { get; set; } = string.Empty;
        public string Pk_TelKomorka { get; set; } = string.Empty;
        public string Pk_EMail { get; set; } = string.Empty;

        public pracownik(SqlConnection conn, SqlTransaction trans)
        {
            Conn = conn;
            Trans = trans;
        }

        /// <summary>Dodaje osobę kontaktową Pk_Id kontrahenta Pk_khId.</summary>
        public bool Dodaj()
        {
            try
            {
                using (WaproDataContext db = new WaproDataContext(Conn) { Transaction = Trans })
                {
                    db.KONTAKTs.InsertOnSubmit(new KONTAKT
                    {
                        ID_KONTAKTU = Pk_Id,
                        ID_KONTRAHENTA = Pk_khId,
                        ID_FIRMY = Pk_IdFirmy,
                        IMIE = Pk_Imie,
                        NAZWISKO = Pk_Nazwisko,
                        TELEFON = Pk_Telefon,
                        TEL_KOMORKOWY = Pk_TelKomorka,
                        E_MAIL = Pk_EMail
                    });
                    db.SubmitChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }
    }
}
