/*
 * Picks the order writer by program number: 2 gives Nexo, 3 WFMAG, 6 Navireo, and any other value,
 * 0 included, gives Subiekt GT.
 */
namespace lormeVan.Set.Zamowienia
{
    public static partial class Fabryka
    {
        public static IZamowienia GetZamowienia(int Program)
        {
            switch (Program)
            {
                case 2: return new Nexo();
                case 3: return new WFMAG();
                case 6: return new Navireo();
                default: return new SubiektGT();
            }
        }
    }
}
