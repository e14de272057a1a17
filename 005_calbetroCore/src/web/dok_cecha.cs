using System;

namespace calbetro.Core.web
{
    /// <summary>
    /// A feature of an order line (dok_line.Cechy): up to two name/value pairs, with the
    /// variant's symbol, EAN and its id in the ERP (SubiektId, as text).
    /// </summary>
    [Serializable]
    public partial class dok_cecha
    {
        public string SubiektId { get; set; } = string.Empty;
        public string Symbol { get; set; } = string.Empty;
        public string EAN { get; set; } = string.Empty;
        public string Nazwa { get; set; } = string.Empty;
        public string Wartosc { get; set; } = string.Empty;
        public string Nazwa2 { get; set; } = string.Empty;
        public string Wartosc2 { get; set; } = string.Empty;
    }
}
