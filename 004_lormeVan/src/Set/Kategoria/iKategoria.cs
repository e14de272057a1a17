/*
 * Declares category operations, most of which take a Dane record. Two return an int and the rest a
 * bool, with error text and untyped connection and transaction properties.
 */
using System.Data.SqlClient;

namespace lormeVan.Set.Kategoria
{
    public interface iKategoria
    {
        string ErrMsg { get; set; }
        object Conn { get; set; }
        object Trans { get; set; }

        int SprawdzDodajZmien(Dane dane);
        bool UsunMasowo();
        bool UsunCecha(int Cecha);
        bool PrzypiszKategorieProdukt(Dane dane);
        bool UsunKategorieProdukt(Dane dane);
        int Check(Dane dane);
    }
}
