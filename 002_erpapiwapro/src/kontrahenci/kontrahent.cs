/*
 * Looks up, inserts, updates and deletes contractor rows through a LINQ context opened on the
 * caller's connection and transaction. WybierzAkcje takes a mode: Dodadj builds a new row with the
 * caller's Kh_Id and sets the fields fixed at creation, Aktualizuj loads the existing row and sets
 * PRACOWNIK, and any other mode deletes the row and returns. Adding and updating then share one
 * block that copies names, flags and custom fields, where some blank inputs keep the stored value.
 * Dodaj goes through WybierzAkcje with the version from sys.ZnajdzWersje. Errors are caught into
 * ErrMsg and reported as false or -1.
 */
using System;
using System.Data.SqlClient;
using System.Linq;

namespace erp_api.wapro.kontrahenci
{
    /// <summary>
    /// Kontrahent WAPRO (KONTRAHENT) o identyfikatorze Kh_Id w firmie Kh_IdFirmy. Kh_Symbol to
    /// nazwa skrócona (NAZWA). Zapis idzie przez połączenie i transakcję wołającego.
    /// </summary>
    public partial class kontrahent
    {
        public SqlConnection Conn { get; set; }
        public SqlTransaction Trans { get; set; }
        public string ErrMsg { get; set; } = string.Empty;

        public int Kh_Id { get; set; }
        public int Kh_IdFirmy { get; set; }
        public string Kh_Symbol { get; set; } = string.Empty;
        public string Kh_PelnaNazwa { get; set; } = string.Empty;
        public string Kh_Nip { get; set; } = string.Empty;
        public string Kh_EMail { get; set; } = string.Empty;
        public string Kh_Telefon { get; set; } = string.Empty;
        public string Kh_Imie { get; set; } = string.Empty;
        public string Kh_Nazwisko { get; set; } = string.Empty;
        public string Kh_Kontakt { get; set; } = string.Empty;
        public string Kh_Pracownik { get; set; } = string.Empty;
        public bool Kh_Osoba { get; set; }
        public bool Kh_OdbDet { get; set; }
        public bool Kh_PlatnikVat { get; set; }
        public bool Kh_Producent { get; set; }
        public bool Kh_AdresDostawy { get; set; }
        public int Kh_Rodzaj { get; set; }
        public int Kh_Cena { get; set; }
        public int Kh_IdFormaP { get; set; }
        public int Kh_IdRabat { get; set; }
        public int Kh_IdGrupa { get; set; }
        public string Waluta { get; set; } = string.Empty;
        public string LoginAllegro { get; set; } = string.Empty;
        /// <summary>
        /// The ten custom fields default to null, unlike the other strings; null keeps the stored
        /// value, while an empty string overwrites it.
        /// </summary>
        public string Kh_Pole1 { get; set; }
        public string Kh_Pole2 { get; set; }
        public string Kh_Pole3 { get; set; }
        public string Kh_Pole4 { get; set; }
        public string Kh_Pole5 { get; set; }
        public string Kh_Pole6 { get; set; }
        public string Kh_Pole7 { get; set; }
        public string Kh_Pole8 { get; set; }
        public string Kh_Pole9 { get; set; }
        public string Kh_Pole10 { get; set; }

        public kontrahent(SqlConnection conn, SqlTransaction trans)
        {
            Conn = conn;
            Trans = trans;
        }

        /// <summary>
        /// Converts a bool to the byte flag stored in the flag columns: true to 1, false to 0.
        /// </summary>
        private static byte Znacznik(bool b) => b ? (byte)1 : (byte)0;

        /// <summary>Id kontrahenta firmy o tej nazwie skróconej; 0 gdy brak, -1 przy błędzie.</summary>
        public long znajdzKontrahenta2(string _nazwa, int _firmaId)
        {
            try
            {
                using (WaproDataContext db = new WaproDataContext(Conn) { Transaction = Trans })
                {
                    // FirstOrDefault yields the default id 0 when no contractor matches, so 0
                    // means "not found" and -1 is reserved for exceptions, which the caller must
                    // check separately.
                    return (long)db.KONTRAHENTs.Where(k => k.ID_FIRMY == _firmaId && k.NAZWA == _nazwa).Select(k => k.ID_KONTRAHENTA).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return -1;
            }
        }

        /// <summary>Dodaje kontrahenta Kh_Id.</summary>
        public bool Dodaj()
        {
            // Adding is the Dodadj mode of WybierzAkcje, with the version read on the same
            // connection and transaction.
            return WybierzAkcje(sys.ZnajdzWersje(Conn, Trans), TrybPracy.Dodadj);
        }

        /// <summary>
        /// Dodaje (Dodadj) albo zmienia (Aktualizuj) kontrahenta Kh_Id. Przy zmianie pusty e-mail
        /// zostawia zapisany, a pola własne zmieniają się tylko podane.
        /// </summary>
        public bool WybierzAkcje(decimal _wersja, TrybPracy _tryb)
        {
            try
            {
                using (WaproDataContext db = new WaproDataContext(Conn) { Transaction = Trans })
                {
                    KONTRAHENT k;
                    if (_tryb == TrybPracy.Dodadj)
                    {
                        // The type, producer flag, price, payment form, discount, group, contact
                        // person, currency and company phone are set only here, so later updates
                        // never change them.
                        k = new KONTRAHENT
                        {
                            ID_KONTRAHENTA = Kh_Id,
                            ID_FIRMY = Kh_IdFirmy,
                            RODZAJ = Kh_Rodzaj,
                            PRODUCENT = Znacznik(Kh_Producent),
                            ID_CENY = Kh_Cena,
                            ID_FORMY_PLATNOSCI = Kh_IdFormaP,
                            ID_RABATU = Kh_IdRabat,
                            ID_GRUPY = Kh_IdGrupa,
                            OSOBA_KONTAKTOWA = Kh_Kontakt,
                            SYM_WALUTY = Waluta,
                            TELEFON_FIRMOWY = Kh_Telefon
                        };
                        db.KONTRAHENTs.InsertOnSubmit(k);
                    }
                    else if (_tryb == TrybPracy.Aktualizuj)
                    {
                        // Single throws when the contractor does not exist; the exception ends in
                        // the catch and a false result.
                        k = db.KONTRAHENTs.Single(x => x.ID_KONTRAHENTA == Kh_Id);
                        k.PRACOWNIK = Kh_Pracownik;
                    }
                    else
                    {
                        // Every mode other than Dodadj and Aktualizuj deletes the row and returns
                        // before the shared copy; a missing contractor makes Single throw and the
                        // call return false.
                        db.KONTRAHENTs.DeleteOnSubmit(db.KONTRAHENTs.Single(x => x.ID_KONTRAHENTA == Kh_Id));
                        db.SubmitChanges();
                        return true;
                    }

                    k.NAZWA = Kh_Symbol;
                    k.NAZWA_PELNA = Kh_PelnaNazwa;
                    // In both modes an empty NIP keeps what is stored, or leaves the column unset
                    // on a new row.
                    if (!string.IsNullOrEmpty(Kh_Nip))
                        k.NIP = Kh_Nip;
                    // A new row always takes the e-mail, even when it is empty; an update changes
                    // it only when one is given, so an update with "" leaves the stored address.
                    if (_tryb == TrybPracy.Dodadj || !string.IsNullOrEmpty(Kh_EMail))
                        k.ADRES_EMAIL = Kh_EMail;
                    // Names, flags and the Allegro login are copied unconditionally, so empty
                    // input clears them on update.
                    k.IMIE = Kh_Imie;
                    k.NAZWISKO = Kh_Nazwisko;
                    k.OSOBA_FIZYCZNA = Znacznik(Kh_Osoba);
                    k.ODBIORCA_DETALICZNY = Znacznik(Kh_OdbDet);
                    k.PLATNIK_VAT = Znacznik(Kh_PlatnikVat);
                    k.ADRES_DOSTAWY = Znacznik(Kh_AdresDostawy);
                    k.LOGIN_ALLEGRO = LoginAllegro;
                    // The null-coalescing keeps the current column value when the input is null;
                    // an empty string still overwrites it.
                    k.POLE1 = Kh_Pole1 ?? k.POLE1;
                    k.POLE2 = Kh_Pole2 ?? k.POLE2;
                    k.POLE3 = Kh_Pole3 ?? k.POLE3;
                    k.POLE4 = Kh_Pole4 ?? k.POLE4;
                    k.POLE5 = Kh_Pole5 ?? k.POLE5;
                    k.POLE6 = Kh_Pole6 ?? k.POLE6;
                    k.POLE7 = Kh_Pole7 ?? k.POLE7;
                    k.POLE8 = Kh_Pole8 ?? k.POLE8;
                    k.POLE9 = Kh_Pole9 ?? k.POLE9;
                    k.POLE10 = Kh_Pole10 ?? k.POLE10;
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
