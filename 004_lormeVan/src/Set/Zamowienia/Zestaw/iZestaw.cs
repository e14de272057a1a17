using System.Collections.Generic;

namespace lormeVan.Set.Zamowienia.Zestaw
{
    /// <summary>
    /// Reads the components of a kit (from the shop's data or from the ERP) and their prices.
    /// </summary>
    public partial interface iZestaw
    {
        object Conn { get; set; }
        object Trans { get; set; }
        object Cennik { get; set; }
        object CennikText { get; set; }
        string PoleLokalizacja { get; set; }
        decimal Netto { get; set; }
        decimal Brutto { get; set; }
        bool BreakTheKitByPrice { get; set; }
        calbetro.Core.web.Zestaw WithXML { get; set; }

        List<calbetro.Core.web.ZestawProdukt> GetComponent(string poCzymSzukacProduktu, int zestaw, decimal? cenaKompletu = null);
    }
}
