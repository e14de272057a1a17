/*
 * Declares one Wykonaj call on a Dane record, plus a CzyTrigery flag, error text and connection
 * slots.
 */
using System.Data.SqlClient;

namespace lormeVan.Set.Narzedzia
{
    public interface iNarzedzia
    {
        string ErrMsg { get; set; }
        object Conn { get; set; }
        object Trans { get; set; }

        bool CzyTrigery { get; set; }
        bool Wykonaj(Dane d);
    }
}
