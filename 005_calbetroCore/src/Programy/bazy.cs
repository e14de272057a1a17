namespace calbetro.Core.Programy
{
    /// <summary>
    /// Program identifiers in lowercase form; some match entries in calbetro but differ in case or
    /// spelling, so the two sets are not interchangeable.
    /// </summary>
    public class bazy
    {
        public const string emos2s = "emos2s";
        public const string emow2s = "emow2s";
        public const string emoa2c = "emoa2c";
        public const string emoa2sgt = "emoa2sgt";
        public const string emoe2sgt = "emoe2sgt";
        public const string shop2base = "shop2base";
        public const string MigrationShop = "MigrationShop";
        public const string ImportDokumentow = "ImportDokumentow";
    }
}
