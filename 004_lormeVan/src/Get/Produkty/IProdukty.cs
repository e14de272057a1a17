using System.Collections.Generic;
using System.Data.SqlClient;
using calbetro.Core.Helpers;

namespace lormeVan.Get.Produkty
{
    /// <summary>
    /// Interfejs, ktory odpowiada za pobieranie poszczegolnych produktow z bazy danych i przypisanie ich do listy. 
    /// </summary>
    public interface IProdukty
    {
        /// <summary>
        /// Produkty returns only a list, with no success flag. ErrMsg is therefore the only place
        /// this contract gives for a failure message.
        /// </summary>
        string ErrMsg { get; set; }
        /// <summary>
        /// Conn and Trans are typed SqlConnection and SqlTransaction here, while the Set interfaces
        /// declare the same pair as object.
        /// </summary>
        SqlConnection Conn { get; set; }
        SqlTransaction Trans { get; set; }
        Properties Wlasciwosci { get; set; }

        /// <summary>
        /// Metoda, która tworzy zapytanie do bazy danych wykorzystujące zainicjowane wartości.
        /// </summary>
        /// <param name="Query">Jako parametr przyjmuje sztywną wartość poleceń SQL. W tej metodzie do tych poleceń dołączane są wartości ustalone wcześniej.</param>
        List<ProductViewModel> Produkty(string Query);

        EventLogHelper evLog { get; set; }
        /// <summary>
        /// Allegro and getZnacznik return plain strings, so this contract cannot tell an empty
        /// result from a failure.
        /// </summary>
        string Allegro(DaneAllegro dane);
        string getZnacznik(string typ);
    }
}
