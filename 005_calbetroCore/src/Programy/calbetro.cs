/*
 * Program names as string constants; shop2base and MigrationShop share member names with bazy but
 * hold different values, Shop2Base and migration.shop.
 */
namespace calbetro.Core.Programy
{
    public class calbetro
    {
        public const string s2s = "s2s";
        public const string Action2osc = "Action2osCommerce";              // Action2osCommerce
        public const string Action2sGT = "Action2sGT";
        public const string Excel2sGT = "Excel2sGT";
        public const string wapro2sklep = "Wapro2sklep";
        public const string shop2base = "Shop2Base";
        public const string MigrationShop = "migration.shop";
    }
}
