/*
 * Holds one order address as plain settable properties; the Serializable mark lets it be
 * serialized with its order, and every text starts as an empty string, so a new address gives
 * empty texts rather than null.
 */
using System;

namespace calbetro.Core.web
{
    /// <summary>
    /// One address of a shop order (dok.Adresy): Typ 0 the buyer's address, 1 the delivery
    /// address.
    /// </summary>
    [Serializable]
    public partial class adres
    {
        public int Id { get; set; }
        public int Dokument { get; set; }
        /// <summary>
        /// Kept as a plain int, so a value other than 0 or 1 is stored as given.
        /// </summary>
        public int Typ { get; set; }
        public bool Company { get; set; }
        public string Nazwa { get; set; } = string.Empty;
        public string Imie { get; set; } = string.Empty;
        public string Nazwisko { get; set; } = string.Empty;
        public string NIP { get; set; } = string.Empty;
        public string Ulica { get; set; } = string.Empty;
        public string Numer { get; set; } = string.Empty;
        public string Lokal { get; set; } = string.Empty;
        public string Kod { get; set; } = string.Empty;
        public string Miasto { get; set; } = string.Empty;
        public string Wojewodztwo { get; set; } = string.Empty;
        public string Kraj { get; set; } = string.Empty;
        public string Telefon { get; set; } = string.Empty;
        public string DeliveryPoint { get; set; } = string.Empty;
    }
}
