using System.Collections.Generic;
using System.ComponentModel;

namespace lormeVan.Set.Produkty
{
    /// <summary>
    /// Writes shop products into an ERP (nexo, Subiekt GT, WAPRO): adds or updates a product, its
    /// pictures and goods-received documents, and finds products by symbol or EAN. Conn and Trans
    /// are the ERP connection the caller opened; ErrMsg holds the reason of the last failure.
    /// </summary>
    public partial interface iProdukty
    {
        string ErrMsg { get; set; }
        object Conn { get; set; }
        object Trans { get; set; }
        Ustawienia Konfiguracja { get; set; }

        List<int> GetGrupa(List<string> skus);
        bool Dodaj(Produkt produkt);
        string GetTax(string symbol, decimal tax);
        bool DodajPW(Contener ds, BackgroundWorker bw);
        bool DodajZdjecie(int TowarId, DaneZdjecia dane);
        bool SetSklepInternet(int TowarId, bool znacznik);
        SearchSKU SzukajEAN(string EAN, int magazyn);
        bool CzyUsluga(string symbol, string poCzymSzukac, int magazyn);
        bool ZmienPoleDodatkowe(string pole, string wartosc, int produkt);
        int Szukaj(string symbol, string EAN, string poCzymSzkac, bool wyszukajproduktEAN);
    }
}
