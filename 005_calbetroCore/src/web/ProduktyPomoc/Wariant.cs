namespace calbetro.Core.web.ProduktyPomoc
{
    /// <summary>
    /// A variant of an exported product (Produkty.Id): its symbol, up to two features with their
    /// values, and its quantity.
    /// </summary>
    public partial class Wariant
    {
        public long Produkt { get; set; }
        public string Symbol { get; set; }
        public string Cecha { get; set; }
        public string Wartosc { get; set; }
        public string Cecha2 { get; set; }
        public string Wartosc2 { get; set; }
        public decimal Ilosc { get; set; }
    }
}
