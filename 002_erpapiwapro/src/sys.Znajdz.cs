using System;
using System.Data.SqlClient;
using System.Linq;

namespace erp_api.wapro
{
    public static partial class sys
    {
        /// <summary>
        /// Kontrahent firmy po telefonie firmowym: jego id, 0 gdy brak, -1 gdy zapytanie zawiedzie.
        /// </summary>
        public static int ZnajdzKontrahentaTelefon(string _telefon, int _firmaId, SqlConnection _conn, SqlTransaction _trans)
        {
            try
            {
                using (WaproDataContext waproBase = new WaproDataContext(_conn))
                {
                    waproBase.Transaction = _trans;
                    return (Int32)waproBase.KONTRAHENTs.Where(p => p.ID_FIRMY == _firmaId && p.TELEFON_FIRMOWY.Trim() == _telefon.Trim())
                                                    .Select(p => p.ID_KONTRAHENTA).FirstOrDefault();
                }
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Kontrahent firmy po adresie e-mail (bez względu na wielkość liter): id, 0 gdy brak, -1 przy błędzie.
        /// </summary>
        public static int ZnajdzKontrahentaEmail(string _email, int _firmaId, SqlConnection _conn, SqlTransaction _trans)
        {
            try
            {
                using (WaproDataContext waproBase = new WaproDataContext(_conn))
                {
                    waproBase.Transaction = _trans;
                    return (Int32)waproBase.KONTRAHENTs.Where(p => p.ID_FIRMY == _firmaId && p.ADRES_EMAIL.Trim().ToLower() == _email.Trim().ToLower())
                                                    .Select(p => p.ID_KONTRAHENTA).FirstOrDefault();
                }
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Kontrahent firmy po symbolu (nazwie skróconej NAZWA): id, 0 gdy brak, -1 przy błędzie.
        /// </summary>
        public static int ZnajdzKontrahentaSymbol(string _symbol, int _firmaId, SqlConnection _conn, SqlTransaction _trans)
        {
            try
            {
                using (WaproDataContext waproBase = new WaproDataContext(_conn))
                {
                    waproBase.Transaction = _trans;
                    return (Int32)waproBase.KONTRAHENTs.Where(p => p.ID_FIRMY == _firmaId && p.NAZWA == _symbol)
                                                    .Select(p => p.ID_KONTRAHENTA).FirstOrDefault();
                }
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Adres kontrahenta: typ 1 to adres główny (id kontrahenta, gdy istnieje), typ 3 miejsce
        /// dostawy o tej ulicy i kodzie pocztowym. 0 gdy brak, -1 przy błędzie.
        /// </summary>
        public static int znajdzAdres(int _kontrahent, int _typ, string _ulicaLokal, string _kodPocztowy, SqlConnection _conn, SqlTransaction _trans)
        {
            try
            {
                using (WaproDataContext waproBase = new WaproDataContext(_conn))
                {
                    waproBase.Transaction = _trans;
                    switch (_typ)
                    {
                        case 1:
                            return (Int32)waproBase.KONTRAHENTs.Where(p => p.ID_KONTRAHENTA == _kontrahent)
                                                    .Select(p => p.ID_KONTRAHENTA).FirstOrDefault();
                        case 3:
                            return (Int32)waproBase.MIEJSCE_DOSTAWies.Where(p => p.ID_KONTRAHENTA == _kontrahent && p.ULICA_LOKAL == _ulicaLokal && p.KOD_POCZTOWY == _kodPocztowy)
                                                    .Select(p => p.ID_MIEJSCA_DOSTAWY).FirstOrDefault();
                        default:
                            return 0;
                    }
                }
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Wariant towaru w magazynie: kartoteka o indeksie katalogowym symbol/... (symbol bazowy
        /// z dopiskiem wariantu) i wyróżniku równym nazwie cechy. Klucz cechy (_cecha) nie zawęża
        /// wyszukiwania w WAPRO. Id, 0 gdy brak, -1 przy błędzie.
        /// </summary>
        public static int znajdzTowarCecha(string _cecha, string _symbol, string _nazwa, int _magID, SqlConnection _conn, SqlTransaction _trans)
        {
            return znajdzTowarWyroznik(_symbol, _nazwa, _magID, _conn, _trans);
        }

        /// <summary>
        /// Jak wyżej dla wariantu o dwóch cechach: wyróżnik to "nazwa/nazwa2".
        /// </summary>
        public static int znajdzTowarCecha(string _cecha, string _symbol, string _nazwa, string _nazwa2, int _magID, SqlConnection _conn, SqlTransaction _trans)
        {
            return znajdzTowarWyroznik(_symbol, string.Format("{0}/{1}", _nazwa, _nazwa2), _magID, _conn, _trans);
        }

        private static int znajdzTowarWyroznik(string _symbol, string _wyroznik, int _magID, SqlConnection _conn, SqlTransaction _trans)
        {
            try
            {
                using (WaproDataContext db = new WaproDataContext(_conn))
                {
                    db.Transaction = _trans;
                    string prefiks = _symbol + "/";
                    return (int)db.ARTYKULs.Where(a => a.ID_MAGAZYNU == _magID && a.WYROZNIK == _wyroznik && a.INDEKS_KATALOGOWY.StartsWith(prefiks))
                                           .Select(a => a.ID_ARTYKULU).FirstOrDefault();
                }
            }
            catch
            {
                return -1;
            }
        }
    }
}
