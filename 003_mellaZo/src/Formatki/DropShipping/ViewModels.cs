using System;

namespace mellaZo.Formatki.DropShipping
{
    /// <summary>
    /// A shop order waiting in the drop-shipping queue, as the order grid shows it; Import marks
    /// the orders the user chose to bring into the ERP.
    /// </summary>
    public class OrderViewModel
    {
        public bool Import { get; set; }
        public string Sell_Id { get; set; }
        public string Oferta { get; set; }
        public string Lokalizacja { get; set; }
        public string Nick { get; set; }
        public DateTime? Data { get; set; }
        public string Status { get; set; }
        public bool Importowano { get; set; }
    }

    /// <summary>A line of the drop-shipping report.</summary>
    public class ReportViewModel
    {
        public string Sell_Id { get; set; }
        public string Status { get; set; }
        public string Opis { get; set; }
    }
}
