using System;
using System.Data.SqlClient;
using System.Linq;
using calbetro.Context;

namespace lormeVan.Set.Zamowienia
{
    public partial class ImportDokumentu
    {
        /// <summary>
        /// Runs <paramref name="zapytanie"/> on the program's database (bazaEMO) and switches the
        /// connection back; a failure leaves ErrMsg and gives <paramref name="domyslna"/>.
        /// </summary>
        private T ZBazyEmo<T>(SqlConnection lConn, SqlTransaction lTrans, string bazaEMO, Func<dcDataContext, T> zapytanie, T domyslna)
        {
            T wynik = domyslna;
            var currentDb = lConn.Database;
            lConn.ChangeDatabase(bazaEMO);
            try
            {
                using (dcDataContext m = new dcDataContext(lConn))
                {
                    m.Transaction = lTrans;
                    wynik = zapytanie(m);
                }
            }
            catch (Exception e)
            {
                this.ErrMsg = e.Message;
            }
            lConn.ChangeDatabase(currentDb);
            return wynik;
        }

        /// <summary>
        /// The ERP payment form the shop's payment text maps to, for its currency and delivery
        /// (an entry without currency or delivery fits any); 0 when unmapped.
        /// </summary>
        private int GetMapaPlatnosci(SqlConnection lConn, SqlTransaction lTrans, int idUstawienia, string bazaEMO, string platnosc, string waluta, string dostawa, int typ)
        {
            return ZBazyEmo(lConn, lTrans, bazaEMO, m => m.platnosci_mapas
                .Where(a => a.pm_Sklep == idUstawienia && a.pm_Typ == typ && a.pm_Nazwa == platnosc
                    && (a.pm_Waluta == null || a.pm_Waluta == "" || a.pm_Waluta == waluta)
                    && (a.pm_Dostawa == null || a.pm_Dostawa == "" || a.pm_Dostawa == dostawa))
                .OrderByDescending(a => a.pm_Dostawa).ThenByDescending(a => a.pm_Waluta)
                .Select(a => a.pm_PlatnoscId).FirstOrDefault(), 0);
        }

        /// <summary>The login of the shop's marketplace seller account; empty when unknown.</summary>
        private string GetLoginAllegro(SqlConnection lConn, SqlTransaction lTrans, int idUstawienia, string bazaEMO, long idKonta)
        {
            return ZBazyEmo(lConn, lTrans, bazaEMO, m => m.allegro_kontas
                .Where(a => a.ak_Id == idKonta && a.ak_Sklep == idUstawienia)
                .Select(a => a.ak_Login).FirstOrDefault() ?? string.Empty, string.Empty);
        }

        /// <summary>The name of the shop's order status; empty when unknown.</summary>
        private string GetStatusName(SqlConnection lConn, SqlTransaction lTrans, int idUstawienia, string bazaEMO, int status)
        {
            return ZBazyEmo(lConn, lTrans, bazaEMO, m => m.statusies
                .Where(a => a.st_Sklep == idUstawienia && a.st_SklepId == status)
                .Select(a => a.st_Nazwa).FirstOrDefault() ?? string.Empty, string.Empty);
        }

        /// <summary>
        /// The ERP service symbol the delivery maps to, for the line's VAT and (when payments are
        /// mapped too) the payment; the line's own symbol when unmapped.
        /// </summary>
        private string GetDeliverySKU(SqlConnection lConn, SqlTransaction lTrans, int idUstawienia, string bazaEMO, string dostawa, string symbol, string vat, string platnosc)
        {
            string wynik = ZBazyEmo(lConn, lTrans, bazaEMO, m => m.dostawy_mapas
                .Where(a => a.dm_Sklep == idUstawienia && a.dm_Nazwa == dostawa
                    && (a.dm_Vat == null || a.dm_Vat == "" || a.dm_Vat == vat)
                    && (a.dm_Platnosc == null || a.dm_Platnosc == "" || a.dm_Platnosc == platnosc))
                .OrderByDescending(a => a.dm_Platnosc).ThenByDescending(a => a.dm_Vat)
                .Select(a => a.dm_Symbol).FirstOrDefault(), (string)null);
            return string.IsNullOrEmpty(wynik) ? symbol : wynik;
        }
    }
}
