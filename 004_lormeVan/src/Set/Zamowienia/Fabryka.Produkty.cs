/*
 * Picks the product handler by ERP program number: 2 gives Nexo, 3 gives WFMAG, and any other
 * value, 6 included, gives Subiekt GT.
 */
namespace lormeVan.Set.Zamowienia
{
    public static partial class Fabryka
    {
        public static Produkty.iProdukty GetProdukt(int Program)
        {
            switch (Program)
            {
                case 2: return new Produkty.Nexo();
                case 3: return new Produkty.WFMAG();
                default: return new Produkty.SubiektGT();
            }
        }
    }
}
