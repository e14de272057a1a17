using System;
using System.Linq;
using subiekt_api.pro;

namespace erp_api.wapro.produkt
{
    public partial class produkty : Produkt
    {
        /// <summary>
        /// Słowna nazwa rodzaju artykułu, zapisywana w kolumnie RODZAJ: towar albo usługa.
        /// </summary>
        public string MellaZoPobierzRodzajNazwa(bool _towar)
        {
            return _towar ? "Towar" : "Usługa";
        }

        /// <summary>
        /// Szuka artykułu w magazynie wg trybu: "0" po indeksie producenta, "1" po indeksie
        /// katalogowym i handlowym, "2" po indeksie katalogowym (i handlowym, gdy _pn podano),
        /// "3" po kodzie kreskowym. Zwraca id, 0 gdy brak, -1 przy błędzie.
        /// </summary>
        public int MellaZoZnajdzTowar(string _symbol, int _magID, string _pn, string _kodKreskowy, string _tryb)
        {
            try
            {
                using (WaproDataContext db = new WaproDataContext(conn))
                {
                    db.Transaction = trans;
                    switch (_tryb)
                    {
                        case "0":
                            return (int)db.ARTYKUL84s.Where(a => a.INDEKS_PRODUCENTA == _symbol && a.ID_MAGAZYNU == _magID).Select(a => a.ID_ARTYKULU).FirstOrDefault();
                        case "1":
                            return (int)db.ARTYKULs.Where(a => a.INDEKS_KATALOGOWY == _symbol && a.INDEKS_HANDLOWY == _pn && a.ID_MAGAZYNU == _magID).Select(a => a.ID_ARTYKULU).FirstOrDefault();
                        case "2":
                            if (string.IsNullOrEmpty(_pn))
                                return (int)db.ARTYKULs.Where(a => a.INDEKS_KATALOGOWY == _symbol && a.ID_MAGAZYNU == _magID).Select(a => a.ID_ARTYKULU).FirstOrDefault();
                            return (int)db.ARTYKULs.Where(a => a.INDEKS_KATALOGOWY == _symbol && a.INDEKS_HANDLOWY == _pn && a.ID_MAGAZYNU == _magID).Select(a => a.ID_ARTYKULU).FirstOrDefault();
                        case "3":
                            return (int)db.ARTYKULs.Where(a => a.KOD_KRESKOWY == _kodKreskowy && a.ID_MAGAZYNU == _magID).Select(a => a.ID_ARTYKULU).FirstOrDefault();
                        default:
                            return 0;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// Artykuł (ARTYKUL84) o tym indeksie producenta w magazynie; -1 gdy brak lub przy błędzie.
        /// </summary>
        public int znajdzTowarIndeksProducent8s(string _indeks, int _magID)
        {
            try
            {
                using WaproDataContext waproDataContext = new WaproDataContext(conn);
                waproDataContext.Transaction = trans;
                return (int)(waproDataContext.ARTYKUL84s.Where((ARTYKUL84 arty) => arty.INDEKS_PRODUCENTA == _indeks && (decimal?)arty.ID_MAGAZYNU == _magID).Select(arty => arty.ID_ARTYKULU).First());
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Artykuł (ARTYKUL8) o tym podstawowym kodzie kreskowym w magazynie; -1 gdy brak lub przy błędzie.
        /// </summary>
        public int znajdzTowarPodstawowyKodKreskowy(string _kodKreskowy, int _magID)
        {
            try
            {
                using WaproDataContext waproDataContext = new WaproDataContext(conn);
                waproDataContext.Transaction = trans;
                return (int)(waproDataContext.ARTYKUL8s.Where((ARTYKUL8 arty) => arty.KOD_KRESKOWY == _kodKreskowy && (decimal?)arty.ID_MAGAZYNU == _magID).Select(arty => arty.ID_ARTYKULU).First());
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>Cena zakupu netto (brutto wg stawki VAT zakupu) artykułu w magazynie.</summary>
        public bool SetCenaZakupu(decimal _cenaZakupu, int _magazynID, int _IdProduktu)
        {
            return MellaZoSetCenaZakupu(_IdProduktu, _magazynID, _cenaZakupu);
        }

        /// <summary>Zapisuje opis (OPIS) artykułu w magazynie; false i ErrMsg, gdy żaden wiersz się nie zmienił.</summary>
        public bool SetOpis(string _opis, int _magazynID, int _IdProduktu)
        {
            return Ustaw("UPDATE ARTYKUL SET OPIS = {0} WHERE ID_ARTYKULU = {1} AND ID_MAGAZYNU = {2}", _opis ?? string.Empty, _IdProduktu, _magazynID);
        }

        /// <summary>Przypisuje artykuł w magazynie do kategorii drzewa (ID_KATEGORII_TREE).</summary>
        public bool SetKategoriaTREE(decimal _idKategoriiTree, int _magazynID, int _IdProduktu)
        {
            return Ustaw("UPDATE ARTYKUL SET ID_KATEGORII_TREE = {0} WHERE ID_ARTYKULU = {1} AND ID_MAGAZYNU = {2}", _idKategoriiTree, _IdProduktu, _magazynID);
        }

        /// <summary>Zapisuje stawkę VAT sprzedaży i zakupu artykułu w magazynie.</summary>
        public bool MellaZoSetStawkaVAT(int _IdProduktu, int _magazynID, int _stawkaVAT)
        {
            string stawka = _stawkaVAT.ToString();
            return Ustaw("UPDATE ARTYKUL SET VAT_SPRZEDAZY = {0}, VAT_ZAKUPU = {0} WHERE ID_ARTYKULU = {1} AND ID_MAGAZYNU = {2}", stawka, _IdProduktu, _magazynID);
        }

        private bool Ustaw(string strSql, params object[] wartosci)
        {
            this.ErrMsg = string.Empty;
            try
            {
                using (WaproDataContext SQLcontext = new WaproDataContext(this.conn))
                {
                    SQLcontext.Transaction = this.trans;
                    if (SQLcontext.ExecuteCommand(strSql, wartosci) > 0)
                        return true;
                    this.ErrMsg = "Niepoprawny zapis do SQL";
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.ErrMsg = ex.Message;
                return false;
            }
        }
    }
}
