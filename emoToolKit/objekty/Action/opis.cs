namespace emoToolKit.objekty.Action
{
    /// <summary>
    /// A product's description as the update builds it: the HTML text, the short text (plain and
    /// HTML), the author, and the variants as XML with their summed quantity.
    /// </summary>
    public partial class opis
    {
        public string OpisHTML { get; set; }
        public string KrotkiOpis { get; set; }
        public string KrotkiOpisHTML { get; set; }
        public string Autor { get; set; }
        public string XMLrozmiary { get; set; }
        public decimal IloscRozmiar { get; set; }
    }
}
