namespace lormeVan.Set
{
    /// <summary>
    /// Builds the objects of the Set namespace for an ERP program.
    /// </summary>
    public static partial class Fabryka
    {
        /// <summary>
        /// The connection class of a program, numbered as in Get.Fabryka and Zamowienia.Fabryka:
        /// 2 nexo, 3 WFMAG, 4 A2C, 6 Navireo; any other number falls back to Subiekt GT.
        /// </summary>
        public static Connection.iConnection GetConn(int Program)
        {
            Connection.iConnection ret = null;
            switch (Program)
            {
                case 2: ret = new Connection.Nexo(); break;
                case 3: ret = new Connection.WFMAG(); break;
                case 4: ret = new Connection.A2C(); break;
                case 6: ret = new Connection.Navireo(); break;
                default: ret = new Connection.SubiektGT(); break;
            }
            return ret;
        }
    }
}
