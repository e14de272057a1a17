/*
 * Reads and writes order rows of a WAPRO database through WaproDataContext, inside a connection
 * and transaction that the caller opens and owns. Each operation creates its own data context over
 * that connection with Transaction set, sends its changes with SubmitChanges, and leaves the
 * commit or rollback to the caller. The instance classes take the connection and transaction in
 * their constructor and take their values as properties set before the call. They report failure
 * by returning false with the exception text in ErrMsg, while the static ZmienStatus returns false
 * without a message.
 */
using System;
using System.Data.SqlClient;
using System.Linq;

namespace erp_api.wapro.dokumenty.zamowienia
{
    /// <summary>Nagłówek zamówienia (ZAMOWIENIE).</summary>
    public static partial class dokument
    {
        /// <summary>
        /// Ustawia status zamówienia: status użytkownika (STATUS_ZAM), gdy _statusUzytkownika,
        /// inaczej stan realizacji (STAN_REALIZ). Zwraca false, gdy zamówienia nie ma lub zapis zawiedzie.
        /// </summary>
        public static bool ZmienStatus(bool _statusUzytkownika, string _status, int _zamowienie, SqlConnection _conn, SqlTransaction _trans)
        {
            // Any exception, including one from SubmitChanges, turns into false with no message,
            // so the caller cannot tell a missing order from a failed write.
            try
            {
                using (WaproDataContext db = new WaproDataContext(_conn) { Transaction = _trans })
                {
                    // FirstOrDefault gives null when no order has this id, and the method then
                    // returns false without writing anything.
                    var zam = db.ZAMOWIENIEs.Where(z => z.ID_ZAMOWIENIA == _zamowienie).FirstOrDefault();
                    if (zam == null)
                        return false;
                    // Only one of the two columns changes; the other keeps its stored value.
                    if (_statusUzytkownika)
                        zam.STATUS_ZAM = _status;
                    else
                        zam.STAN_REALIZ = _status;
                    db.SubmitChanges();
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }
    }

    /// <summary>Dostawa zamówienia: forma i miejsce dostawy (DOSTAWA).</summary>
    public partial class dostawa
    {
        private SqlConnection conn;
        private SqlTransaction trans;

        /// <summary>
        /// Keeps the text of the last failure; a later successful call does not clear it.
        /// </summary>
        public string ErrMsg { get; set; } = string.Empty;
        public int IdZamowienia { get; set; }
        public int IdDokMagazynowego { get; set; }
        public decimal IdFormyDostawy { get; set; }
        public int IdMiejscaDostawy { get; set; }

        public dostawa(SqlConnection conn, SqlTransaction trans)
        {
            this.conn = conn;
            this.trans = trans;
        }

        /// <summary>
        /// Dopisuje dostawę zamówienia albo zmienia już zapisaną; false i ErrMsg przy błędzie.
        /// </summary>
        public bool WybierzAkcje(decimal _wersja)
        {
            try
            {
                using (WaproDataContext db = new WaproDataContext(conn) { Transaction = trans })
                {
                    // Works as update or insert: an existing delivery row of the order is reused
                    // (the first one if several match); otherwise a row holding only the order id
                    // is queued for insert.
                    var d = db.DOSTAWAs.Where(x => x.ID_ZAMOWIENIA == IdZamowienia).FirstOrDefault();
                    if (d == null)
                    {
                        d = new DOSTAWA { ID_ZAMOWIENIA = IdZamowienia };
                        db.DOSTAWAs.InsertOnSubmit(d);
                    }
                    // These three values are written in both cases, so on update any property the
                    // caller left unset overwrites the stored value with 0.
                    d.ID_DOK_MAGAZYNOWEGO = IdDokMagazynowego;
                    d.ID_FORMY_DOSTAWY = IdFormyDostawy;
                    d.ID_MIEJSCA_DOSTAWY = IdMiejscaDostawy;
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

    /// <summary>Forma dostawy firmy (FORMA_DOSTAWY); WybierzAkcje dodaje ją i oddaje jej id.</summary>
    public partial class formaDostawy
    {
        private SqlConnection conn;
        private SqlTransaction trans;

        public string ErrMsg { get; set; } = string.Empty;
        public int IdFirmy { get; set; }
        public string Nazwa { get; set; } = string.Empty;
        public decimal IdFormyDostawy { get; set; }

        public formaDostawy(SqlConnection conn, SqlTransaction trans)
        {
            this.conn = conn;
            this.trans = trans;
        }

        /// <summary>Dodaje formę dostawy Nazwa; jej id trafia do IdFormyDostawy.</summary>
        public bool WybierzAkcje(decimal _wersja)
        {
            try
            {
                using (WaproDataContext db = new WaproDataContext(conn) { Transaction = trans })
                {
                    // Each call inserts a new row, even for a name already present. IdFormyDostawy
                    // is read from f after SubmitChanges, which is the point where LINQ to SQL
                    // writes back values the database generates.
                    var f = new FORMA_DOSTAWY { ID_FIRMY = IdFirmy, NAZWA = Nazwa };
                    db.FORMA_DOSTAWies.InsertOnSubmit(f);
                    db.SubmitChanges();
                    IdFormyDostawy = f.ID_FORMY_DOSTAWY;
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

    /// <summary>Pozycje zamówienia (POZYCJA_ZAMOWIENIA).</summary>
    public partial class linie
    {
        private SqlConnection conn;
        private SqlTransaction trans;

        public string ErrMsg { get; set; } = string.Empty;
        public string Typtransakcji { get; set; } = string.Empty;
        public bool Rezerwuj { get; set; }
        public DateTime DataDodania { get; set; }
        public string WalutaSymbol { get; set; } = string.Empty;
        /// <summary>Po Dodaj: czy artykuł pozycji jest produktem (RODZAJ "Produkt").</summary>
        public bool IsProdukt { get; private set; }

        /// <summary>
        /// The Ob_ properties are copied one to one into the new POZYCJA_ZAMOWIENIA row by Dodaj,
        /// except Ob_VatId, which is stored as text in KOD_VAT.
        /// </summary>
        public int Ob_Id { get; set; }
        public int Ob_DokId { get; set; }
        public int Ob_DokHanId { get; set; }
        public int Ob_DokHanLp { get; set; }
        public int Ob_DokMagLp { get; set; }
        public int Ob_Znak { get; set; }
        public int Ob_TowId { get; set; }
        public int Ob_TowRodzaj { get; set; }
        public int Ob_MagId { get; set; }
        public string Ob_Opis { get; set; } = string.Empty;
        public string Ob_Jm { get; set; } = string.Empty;
        public decimal Ob_Przelicznik { get; set; } = 1;
        public decimal Ob_Ilosc { get; set; }
        public decimal Ob_IloscMag { get; set; }
        public decimal Ob_Rabat { get; set; }
        public decimal Ob_CenaNetto { get; set; }
        public decimal Ob_CenaBrutto { get; set; }
        public decimal Ob_CenaWaluta { get; set; }
        public decimal Ob_WartNetto { get; set; }
        public decimal Ob_WartBrutto { get; set; }
        public decimal Ob_WartVat { get; set; }
        public int Ob_VatId { get; set; }
        public decimal Ob_VatProc { get; set; }

        public linie(SqlConnection conn, SqlTransaction trans)
        {
            this.conn = conn;
            this.trans = trans;
        }

        /// <summary>Usuwa wszystkie pozycje zamówienia; false i ErrMsg przy błędzie.</summary>
        public bool UsunPozycjeZamowienie(int _zamowienie)
        {
            try
            {
                using (WaproDataContext db = new WaproDataContext(conn) { Transaction = trans })
                {
                    // DeleteAllOnSubmit queues one delete for each matching row; an order without
                    // lines deletes nothing and still returns true.
                    db.POZYCJA_ZAMOWIENIAs.DeleteAllOnSubmit(db.POZYCJA_ZAMOWIENIAs.Where(p => p.ID_ZAMOWIENIA == _zamowienie));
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
        /// Dopisuje pozycję Ob_Id do zamówienia Ob_DokId; przy rezerwacji cała ilość idzie do
        /// rezerwacji. Data dodania zapisywana jest jako liczba dni (jak DATA zamówienia).
        /// </summary>
        public bool Dodaj()
        {
            try
            {
                using (WaproDataContext db = new WaproDataContext(conn) { Transaction = trans })
                {
                    // The line id comes from Ob_Id and is not generated here. For DO_REZERWACJI,
                    // Rezerwuj with Ob_Ilosc 5 gives 5, and without Rezerwuj it gives 0. For
                    // DATA_DODANIA, Math.Floor drops the time of day from the OLE Automation value
                    // of DataDodania and 36161 is added: 45000.75 gives 45000 + 36161 = 81161.
                    // KOD_VAT holds Ob_VatId as text, so 7 becomes "7".
                    db.POZYCJA_ZAMOWIENIAs.InsertOnSubmit(new POZYCJA_ZAMOWIENIA
                    {
                        ID_POZYCJI_ZAMOWIENIA = Ob_Id,
                        ID_ZAMOWIENIA = Ob_DokId,
                        ID_ARTYKULU = Ob_TowId,
                        ID_MAGAZYNU = Ob_MagId,
                        ID_DOKUMENTU_HANDLOWEGO = Ob_DokHanId,
                        LP = Ob_DokHanLp,
                        LP_MAG = Ob_DokMagLp,
                        ZNAK = Ob_Znak,
                        RODZAJ_ARTYKULU = Ob_TowRodzaj,
                        ILOSC = Ob_Ilosc,
                        ILOSC_MAG = Ob_IloscMag,
                        PRZELICZNIK = Ob_Przelicznik,
                        JEDNOSTKA = Ob_Jm,
                        OPIS = Ob_Opis,
                        CENA_NETTO = Ob_CenaNetto,
                        CENA_BRUTTO = Ob_CenaBrutto,
                        CENA_WALUTA = Ob_CenaWaluta,
                        RABAT = Ob_Rabat,
                        WARTOSC_NETTO = Ob_WartNetto,
                        WARTOSC_BRUTTO = Ob_WartBrutto,
                        WARTOSC_VAT = Ob_WartVat,
                        KOD_VAT = Ob_VatId.ToString(),
                        STAWKA_VAT = Ob_VatProc,
                        DO_REZERWACJI = Rezerwuj ? Ob_Ilosc : 0,
                        DATA_DODANIA = Convert.ToInt32(Math.Floor(DataDodania.ToOADate())) + 36161,
                        WALUTA = WalutaSymbol,
                        TRANSAKCJA = Typtransakcji
                    });
                    // The line is submitted before the article lookup. If the lookup throws, the
                    // line is already written in the transaction, yet Dodaj returns false. If the
                    // insert itself throws, IsProdukt keeps its previous value.
                    db.SubmitChanges();
                    string rodzaj = db.ARTYKULs.Where(a => a.ID_ARTYKULU == Ob_TowId).Select(a => a.RODZAJ).FirstOrDefault();
                    // A missing article gives null, which is treated as empty, so IsProdukt is
                    // false. The match ignores case and surrounding spaces, so " produkt " counts.
                    IsProdukt = string.Equals((rodzaj ?? string.Empty).Trim(), "Produkt", StringComparison.OrdinalIgnoreCase);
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
