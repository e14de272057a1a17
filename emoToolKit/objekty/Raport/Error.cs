namespace emoToolKit.objekty.Raport
{
    /// <summary>One error of a product's update report: where it happened and what it says.</summary>
    public partial class Error
    {
        public string Miejsce { get; set; }
        public string Opis { get; set; }
        public string Symbol { get; set; }
    }
}
