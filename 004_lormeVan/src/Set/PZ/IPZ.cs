using System.Collections.Generic;
using System.Data.SqlClient;
using InsERTInterop = InsERT;

namespace lormeVan.Set.PZ
{
    using ConnectionInfo = Zamowienia.ConnectionInfo;
    using DropShippingOrder = Zamowienia.DropShippingOrder;
    using Wejcie = Set.Connection.Wejcie;

    /// <summary>
    /// Interfejs zarzadzający przyjęciami zewnętrznymi.
    /// </summary>
    public interface IPZ
    {
        /// <summary>
        /// Instancja struktury informacji wymaganych do utworzenia połączenia z bazą danych źródłowych.
        /// </summary>
        ConnectionInfo SourceConnectionInfo { get; set; }

        /// <summary>
        /// Instancja struktury informacji wymaganych do utworzenia połączenia z bazą danych docelowej.
        /// </summary>
        ConnectionInfo DestinationConnectionInfo { get; set; }
        string ErrMsg { get; set; }
        /// <summary>
        /// Conn and Trans are object-typed. Source and destination are described separately by the
        /// two ConnectionInfo properties.
        /// </summary>
        object Conn { get; set; }
        object Trans { get; set; }
        /// <summary>
        /// Dane wejściowe zawierające informacje o połączeniu z bazą danych.
        /// </summary>
        Wejcie Dane { get; set; }

        /// <summary>
        /// Metoda tworzy dokumenty PZ na składzie docelowym.
        /// </summary>
        /// <param name="lines">Lista struktur DropShippingOrder, które zawierają wszystkie dane źródłowe potrzebne do stworzenia PZ.</param>
        /// <param name="one2one">Określa, czy dokumenty tworzone są jeden do jednego względem linii.</param>
        /// <returns>Lista instancji klasy Message.</returns>
        List<Message> AddPZ(List<DropShippingOrder> lines, bool one2one);
        /// <summary>
        /// B2BPZ takes Dane in place of the one2one flag. Like AddPZ, it returns one Message per
        /// outcome in a list.
        /// </summary>
        List<Message> B2BPZ(List<DropShippingOrder> lines, Dane dane);
    }
}
