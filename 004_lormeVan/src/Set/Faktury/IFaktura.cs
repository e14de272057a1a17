using System.Collections.Generic;
using System.Data.SqlClient;
using InsERTInterop = InsERT;

namespace lormeVan.Set.Faktury
{
    using ConnectionInfo = Zamowienia.ConnectionInfo;
    using Wejcie = Set.Connection.Wejcie;

    /// <summary>
    /// Interfejs zarządzający niezbędnymi operacjami na dokumentach z bazy danych.
    /// </summary>
    public interface IFaktura
    {
        /// <summary>
        /// Instancja struktury informacji wymaganych do utworzenia połączenia.
        /// </summary>
        ConnectionInfo ConnectionInfo { get; set; }
        /// <summary>
        /// Methods return Message, and ErrMsg is declared separately. A failure may be reported in
        /// either place.
        /// </summary>
        string ErrMsg { get; set; }
        /// <summary>
        /// Conn and Trans are object-typed, unlike the SqlConnection used by IProdukty. Assigning
        /// the wrong type is caught only at run time.
        /// </summary>
        object Conn { get; set; }
        object Trans { get; set; }
        /// <summary>
        /// Dane wejściowe zawierające informacje o połączeniu z bazą danych.
        /// </summary>
        Wejcie Dane { get; set; }

        /// <summary>
        /// Dodaje fakturę na podstawie podanego dokumentu.
        /// </summary>
        /// <param name="doc">Instancja struktury Invoice.</param>
        /// <returns>Instancja klasy Message.</returns>
        Message AddInvoice(Invoice doc);
        /// <summary>
        /// Dodaje paragon na podstawie podanego dokumentu.
        /// </summary>
        /// <param name="doc">Instancja struktury Invoice.</param>
        /// <returns>Instancja klasy Message.</returns>
        Message AddReceipt(Invoice doc);
        /// <summary>
        /// Druk paragonu.
        /// </summary>
        /// <param name="input">Instancja struktury ReceiptPrintInput.</param>
        /// <returns>Instancja klasy Message.</returns>
        Message PrintReceipt(ReceiptPrintInput input);
        /// <summary>
        /// Druk faktury.
        /// </summary>
        /// <param name="input">Instancja struktury InvoicePrintInput.</param>
        /// <returns>Instancja klasy Message.</returns>
        Message PrintInvoice(IvoicePrintInput input);
        /// <summary>
        /// AddFlag returns a Message like the add and print methods, so its result is checked the
        /// same way.
        /// </summary>
        Message AddFlag(FlagInput input);

        /// <summary>
        /// ProcessAll returns a list rather than one Message. A batch can report several outcomes,
        /// and an empty list reports none.
        /// </summary>
        List<Message> ProcessAll(string guid, string pathToFile, string typeDoc);
    }
}
