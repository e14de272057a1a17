namespace lormeVan.Set
{
    /// <summary>
    /// Builds the objects of the Set namespace for an ERP program.
    /// </summary>
    public static partial class Fabryka
    {
        /// <summary>
        /// The connection class of a program, numbered as the shops' applications are: 1 Subiekt GT,
        /// 2 WAPRO (WFMAG), 3 nexo, 4 A2C; any other number falls back to Subiekt GT, as in
        /// Get.Fabryka.
        /// </summary>
        public static Connection.iConnection GetConn(int Program)
        {
            Connection.iConnection ret = null;
            switch (Program)
            {
                case 2: ret = new Connection.WFMAG(); break;
                case 3: ret = new Connection.Nexo(); break;
                case 4: ret = new Connection.A2C(); break;
                default: ret = new Connection.SubiektGT(); break;
            }
            return ret;
        }
    }
}
