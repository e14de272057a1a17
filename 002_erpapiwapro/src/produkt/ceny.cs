using System;
using System.Data.SqlClient;
using System.Linq;

namespace erp_api.wapro.produkt
{
    /// <summary>
    /// Ceny artykułu (CENA_ARTYKULU): wiersz ceny Tc_id artykułu Tc_idtowar w cenniku IdCeny.
    /// Zapis idzie przez połączenie i transakcję wołającego; błąd trafia do ErrMsg.
    /// </summary>
    public partial class ceny
    {
        private SqlConnection conn;

        public SqlTransaction Transaction { get; set; }
        public string ErrMsg { get; set; } = string.Empty;

        public int Tc_id { get; set; }
        public int Tc_idtowar { get; set; }
        /// <summary>Cennik (ID_CENY); 0 oznacza cenę domyślną firmy IdFirmy.</summary>
        public int IdCeny { get; set; }
        public int IdFirmy { get; set; }
        public decimal Tc_cenanetto0 { get; set; }
        public decimal Tc_cenabrutto0 { get; set; }
        public decimal Tc_cenanetto1 { get; set; }
        public decimal Tc_cenabrutto1 { get; set; }
        public string Tc_idwaluta0 { get; set; } = string.Empty;
        public decimal Tc_kurswaluty1 { get; set; }
        /// <summary>Kategoria drzewa artykułu, którego dotyczy cena.</summary>
        public int Tc_ZamKat { get; set; }

        public ceny(SqlConnection conn, SqlTransaction trans)
        {
            this.conn = conn;
            this.Transaction = trans;
        }

        private WaproDataContext Kontekst()
        {
            return new WaproDataContext(conn) { Transaction = Transaction };
        }

        private decimal Cennik(WaproDataContext db)
        {
            if (IdCeny > 0)
                return IdCeny;
            return db.CENAs.Where(c => c.ID_FIRMY == IdFirmy).OrderBy(c => c.KOLEJNOSC).Select(c => c.ID_CENY).First();
        }

        /// <summary>Czy artykuł ma już wiersz w cenniku IdCeny.</summary>
        public bool Sprawdz()
        {
            try
            {
                using (WaproDataContext db = Kontekst())
                {
                    return db.CENA_ARTYKULUs.Any(c => c.ID_ARTYKULU == Tc_idtowar && c.ID_CENY == IdCeny);
                }
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>Dodaje cenę (netto0/brutto0) w cenniku IdCeny, a bez niego w cenie domyślnej firmy.</summary>
        public bool Dodaj()
        {
            return Zapisz(Tc_cenanetto0, Tc_cenabrutto0);
        }

        /// <summary>Dodaje cenę (netto1/brutto1) w cenniku IdCeny dla artykułu w magazynie.</summary>
        public bool Dodaj2(int magazyn)
        {
            return Zapisz(Tc_cenanetto1, Tc_cenabrutto1);
        }

        private bool Zapisz(decimal netto, decimal brutto)
        {
            try
            {
                using (WaproDataContext db = Kontekst())
                {
                    db.CENA_ARTYKULUs.InsertOnSubmit(new CENA_ARTYKULU
                    {
                        ID_CENA_ARTYKULU = Tc_id,
                        ID_ARTYKULU = Tc_idtowar,
                        ID_CENY = Cennik(db),
                        CENA_NETTO = netto,
                        CENA_BRUTTO = brutto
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

        /// <summary>Zmienia cenę (netto1/brutto1) artykułu w cenniku IdCeny; false, gdy wiersza nie ma.</summary>
        public bool Zmien2(int magazyn)
        {
            try
            {
                using (WaproDataContext db = Kontekst())
                {
                    var wiersze = db.CENA_ARTYKULUs.Where(c => c.ID_ARTYKULU == Tc_idtowar && c.ID_CENY == IdCeny).ToList();
                    foreach (var w in wiersze)
                    {
                        w.CENA_NETTO = Tc_cenanetto1;
                        w.CENA_BRUTTO = Tc_cenabrutto1;
                    }
                    db.SubmitChanges();
                    return wiersze.Count > 0;
                }
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }
    }
}
