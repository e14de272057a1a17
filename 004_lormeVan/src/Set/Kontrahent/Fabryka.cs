namespace lormeVan.Set.Kontrahent
{
    /// <summary>
    /// Builds the contractor handler of an ERP program, numbered as in Get.Fabryka: 2 nexo,
    /// 3 WFMAG, any other Subiekt GT (Navireo works on a Subiekt GT database).
    /// </summary>
    public static partial class Fabryka
    {
        public static iKontrahent GetKlient(int Program)
        {
            switch (Program)
            {
                case 2: return new Nexo();
                case 3: return new WFMAG();
                default: return new SubiektGT();
            }
        }
    }
}
