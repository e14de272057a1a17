using System;

namespace emoToolKit.Data.A2C
{
    /// <summary>A product row of the price comparison written to a file instead of the shop.</summary>
    public partial class ToFileProductModelView
    {
        public string symbol { get; set; }
        public string nazwa { get; set; }
        public string Nazwa { get; set; }
        public string EAN { get; set; }
        public string Dystrybutor { get; set; }
        public int? DystrybutorId { get; set; }
        public string Producent { get; set; }
        public decimal Dostepnosc { get; set; }
        public decimal SumaDostpenosci { get; set; }
        public DateTime? data_aktualizacji { get; set; }
    }

    /// <summary>A row of the alternative export file: symbol, description and date of update.</summary>
    public partial class EksportProductListAlternative
    {
        public string symbol { get; set; }
        public string opis { get; set; }
        public string data_aktualizacji { get; set; }
    }

    /// <summary>An attribute of the shop whose export flag is changed.</summary>
    public partial class parametry
    {
        public int Id { get; set; }
        public bool Eksport { get; set; }
    }
}
