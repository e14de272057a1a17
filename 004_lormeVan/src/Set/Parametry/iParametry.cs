/*
 * Declares a single Dodaj call that takes an int Towar and three strings and returns bool, with
 * error and connection slots.
 */
using System.Data.SqlClient;

namespace lormeVan.Set.Parametry
{
    public interface iParametry
    {
        string ErrMsg { get; set; }
        object Conn { get; set; }
        object Trans { get; set; }

        bool Dodaj(int Towar, string Symbol, string Parametr, string Wartosc);
    }
}
