using System.Data.SqlClient;

namespace lormeVan.Set.Atrybut
{
    /// <summary>
    /// Interfejs służący do zarządzania cechami "Atrybutami"
    /// </summary>
    public interface iAtrybut
    {
        /// <summary>
        /// The methods return bool, so the reason for a false result has to be read from ErrMsg.
        /// </summary>
        string ErrMsg { get; set; }
        /// <summary>
        /// Conn and Trans are typed object, so the contract accepts any value. What the
        /// implementation expects is not enforced by the compiler.
        /// </summary>
        object Conn { get; set; }
        object Trans { get; set; }

        /// <summary>
        /// Przypisanie atrybutu(cechy) do danego produktu
        /// </summary>
        /// <param name="Towar">Subiektowa encja typu Towar</param>
        /// <param name="IdCechy">Id przypisywanej cechy</param>
        bool DodajAtrybut(object Towar, int IdCechy);

        /// <summary>
        /// Odebranie cechy (atrybutu) o danym Id przypisanej do produktu
        /// </summary>
        /// <param name="Towar">Subiektowa encja typu Towar</param>
        /// <param name="IdCechy">Id atrybutu (cechy)</param>
        bool UsunAtrybut(object Towar, int IdCechy);

        /// <summary>
        /// Dodaje nową cechę o podanej nazwie i zwraca jej Id
        /// </summary>
        /// <param name="Nazwa">Nazwa dodawanego atrybutu</param>
        /// <param name="IdCecha">Id dodanej cechy</param>
        bool Dodaj(string Nazwa, out int IdCecha);
    }
}
