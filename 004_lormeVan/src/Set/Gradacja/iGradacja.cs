/*
 * Declares bulk-removal calls that take a name and return bool, with error text and untyped
 * connection and transaction slots.
 */
using System.Data.SqlClient;

namespace lormeVan.Set.Gradacja
{
    public interface iGradacja
    {
        string ErrMsg { get; set; }
        object Conn { get; set; }
        object Trans { get; set; }

        bool UsunMasowoProdukty(string Nazwa);
        bool UsunMasowoCechy(string Nazwa);
    }
}
