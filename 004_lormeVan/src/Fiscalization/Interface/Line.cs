/*
 * Holds one receipt item: name, SKU, VAT label as text, and a decimal price and quantity. A list
 * of these is passed to IKasa.AddReceipt.
 */
namespace lormeVan.Fiscalization.Interface
{
    [System.Reflection.Obfuscation()]
    public class Line
    {
        public string Name { get; set; }
        public string SKU { get; set; }
        public string VAT { get; set; }
        public decimal Price { get; set; }
        public decimal Qty { get; set; }
        public string JM { get; set; }
    }
}
