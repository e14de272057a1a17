using System.Data.Linq;

namespace erp_api
{
    /// <summary>
    /// Operation mode for a business record; members are Dodaj, Modify, Usun.
    /// </summary>
    public enum TrybPracy
    {
        Dodaj,
        Modify,
        Usun
    }
}
