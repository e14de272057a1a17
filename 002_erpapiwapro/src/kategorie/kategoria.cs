/*
 * Reads and writes rows of the article category tree through a LINQ data context opened on the
 * caller's connection and transaction. Each public method opens its own context through Kontekst,
 * catches any exception into ErrMsg, and returns false or an empty string instead of throwing.
 * Lookups go through Znajdz, which matches by WAPRO id when Kat_Wapro is positive and otherwise by
 * company, warehouse, level and name. A successful check writes the found id into Kat_Wapro, so a
 * later Zmien reaches the same row by id. Dodaj assigns the next id itself and leaves it in
 * Kat_LastId, and GetTree builds the branch code a child category should carry.
 */
using System;
using System.Data.SqlClient;
using System.Linq;

namespace erp_api.wapro.kategorie
{
    /// <summary>
    /// Kategoria drzewa artykułów (KATEGORIA_ARTYKULU_TREE) firmy Kat_FirmaId w magazynie
    /// Kat_MagId. Kat_Wapro to id kategorii w WAPRO, gdy jest znane; Kat_KodTree to kod
    /// gałęzi (pusty dla kategorii pierwszego poziomu).
    /// </summary>
    public partial class kategoria
    {
        public SqlConnection Conn { get; set; }
        public SqlTransaction Trans { get; set; }
        /// <summary>
        /// Holds the message of the last failure; no method here clears it, so a successful call
        /// can leave an older message in place.
        /// </summary>
        public string ErrMsg { get; set; } = string.Empty;

        public int Kat_FirmaId { get; set; }
        public int Kat_MagId { get; set; }
        public string Nazwa { get; set; } = string.Empty;
        public int Kat_Poziom { get; set; }
        /// <summary>
        /// Zero or negative means the id is unknown and lookups fall back to name matching;
        /// Istnieje overwrites it with the id it finds.
        /// </summary>
        public int Kat_Wapro { get; set; }
        /// <summary>
        /// Written unchanged by Dodaj and Zmien; GetTree produces the value expected for a child of
        /// a given parent.
        /// </summary>
        public string Kat_KodTree { get; set; } = string.Empty;
        /// <summary>Id kategorii dodanej ostatnio przez Dodaj.</summary>
        public int Kat_LastId { get; set; }

        public kategoria(SqlConnection conn, SqlTransaction trans)
        {
            Conn = conn;
            Trans = trans;
        }

        private WaproDataContext Kontekst()
        {
            // Setting Transaction makes every command of this context run inside the caller's
            // transaction, so nothing written here is committed until the caller commits.
            return new WaproDataContext(Conn) { Transaction = Trans };
        }

        private KATEGORIA_ARTYKULU_TREE Znajdz(WaproDataContext db)
        {
            // When the id is known it alone decides the match and name, level, company and
            // warehouse are ignored, which is what lets Zmien rename a row.
            if (Kat_Wapro > 0)
                return db.KATEGORIA_ARTYKULU_TREEs.Where(k => k.ID_KATEGORII_TREE == Kat_Wapro).FirstOrDefault();
            // KOD_TREE is not compared, so two categories with the same name on the same level
            // under different parents both match and whichever row the query yields first is
            // returned.
            return db.KATEGORIA_ARTYKULU_TREEs.Where(k => k.ID_FIRMY == Kat_FirmaId && k.ID_MAGAZYNU == Kat_MagId && k.POZIOM == Kat_Poziom && k.NAZWA == Nazwa).FirstOrDefault();
        }

        private bool Istnieje()
        {
            try
            {
                using (WaproDataContext db = Kontekst())
                {
                    var k = Znajdz(db);
                    if (k == null)
                        return false;
                    // The explicit decimal-to-int cast throws if the id is out of int range; that
                    // lands in the catch and reads as "not found".
                    Kat_Wapro = (int)k.ID_KATEGORII_TREE;
                    return true;
                }
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                // A failed query and a missing row both return false; only ErrMsg tells them
                // apart.
                return false;
            }
        }

        /// <summary>Czy kategoria pierwszego poziomu istnieje (po id WAPRO albo po nazwie).</summary>
        public bool Sprawdz()
        {
            // Sprawdz and Sprawdz3 both run the same check, so the lookup mode depends on
            // Kat_Wapro and Kat_Poziom, not on which one is called.
            return Istnieje();
        }

        /// <summary>Czy kategoria głębszego poziomu istnieje (po id WAPRO albo po nazwie i poziomie).</summary>
        public bool Sprawdz3()
        {
            return Istnieje();
        }

        /// <summary>Kod gałęzi dziecka kategorii _rodzic: kod rodzica z dopisanym jego id.</summary>
        public string GetTree(int _rodzic)
        {
            try
            {
                using (WaproDataContext db = Kontekst())
                {
                    // First throws when the parent id does not exist, which ends in the catch and
                    // an empty string.
                    string kod = db.KATEGORIA_ARTYKULU_TREEs.Where(k => k.ID_KATEGORII_TREE == _rodzic).Select(k => k.KOD_TREE).First();
                    // A null parent code counts as empty. For example parent 3 with an empty code
                    // gives "3.", and parent 12 with code "3." gives "3.12.".
                    return string.Format("{0}{1}.", kod ?? string.Empty, _rodzic);
                }
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return string.Empty;
            }
        }

        /// <summary>Dodaje kategorię; jej id trafia do Kat_LastId.</summary>
        public bool Dodaj()
        {
            try
            {
                using (WaproDataContext db = Kontekst())
                {
                    // The nullable cast makes Max return null on an empty table instead of
                    // throwing, so the first category gets id 1; otherwise the new id is the
                    // highest one plus 1.
                    decimal id = db.KATEGORIA_ARTYKULU_TREEs.Select(k => (decimal?)k.ID_KATEGORII_TREE).Max() ?? 0;
                    var k = new KATEGORIA_ARTYKULU_TREE
                    {
                        ID_KATEGORII_TREE = id + 1,
                        ID_FIRMY = Kat_FirmaId,
                        ID_MAGAZYNU = Kat_MagId,
                        POZIOM = Kat_Poziom,
                        KOD_TREE = Kat_KodTree,
                        NAZWA = Nazwa
                    };
                    db.KATEGORIA_ARTYKULU_TREEs.InsertOnSubmit(k);
                    db.SubmitChanges();
                    // Read back from the inserted object after SubmitChanges, which is the id
                    // assigned on the line above.
                    Kat_LastId = (int)k.ID_KATEGORII_TREE;
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>Zmienia nazwę, poziom i kod gałęzi kategorii znalezionej przez Sprawdz.</summary>
        public bool Zmien()
        {
            try
            {
                using (WaproDataContext db = Kontekst())
                {
                    // Without a known Kat_Wapro the lookup uses the new name and level, so a
                    // rename only finds its row if Kat_Wapro was set first, for example by
                    // Sprawdz.
                    var k = Znajdz(db);
                    if (k == null)
                    {
                        ErrMsg = "Nie znaleziono kategorii: " + Nazwa;
                        return false;
                    }
                    k.NAZWA = Nazwa;
                    k.POZIOM = Kat_Poziom;
                    k.KOD_TREE = Kat_KodTree;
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
