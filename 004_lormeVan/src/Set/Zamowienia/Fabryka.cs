namespace lormeVan.Set.Zamowienia
{
    /// <summary>
    /// Builds the order, product, warehouse and kit handlers of an ERP program, numbered as in
    /// Get.Fabryka: 2 nexo, 3 WFMAG, 6 Navireo, any other Subiekt GT.
    /// </summary>
    public static partial class Fabryka
    {
        public static Magazyny.IMagazyn GetMagazyn(int Program)
        {
            switch (Program)
            {
                case 2: return new Magazyny.Nexo();
                case 3: return new Magazyny.WFMAG();
                default: return new Magazyny.SubiektGT();
            }
        }

        /// <summary>
        /// The kit reader by where the kit is described: 0 the shop's data sent with the order,
        /// 1 Subiekt GT, 2 nexo, 3 WFMAG.
        /// </summary>
        public static Zestaw.iZestaw GetZestaw(int Rodzaj)
        {
            switch (Rodzaj)
            {
                case 0: return new Zestaw.Sklep();
                case 2: return new Zestaw.NEXO();
                case 3: return new Zestaw.WFMAG();
                default: return new Zestaw.Subiekt();
            }
        }
    }
}
