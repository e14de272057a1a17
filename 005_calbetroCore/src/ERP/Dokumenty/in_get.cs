namespace calbetro.Core.ERP.Dokumenty
{
    /// <summary>What an order takes from its payer for the VAT map: country, company or person, group.</summary>
    public partial class in_get
    {
        public int Country { get; set; }
        public bool IsCompany { get; set; }
        public int Category { get; set; }
    }
}
