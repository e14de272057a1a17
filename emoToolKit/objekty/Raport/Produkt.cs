using System.Collections.Generic;

namespace emoToolKit.objekty.Raport
{
    /// <summary>
    /// A product's update report: whether it was added or changed, whether its price was written,
    /// its errors and its pictures.
    /// </summary>
    public partial class Produkt
    {
        public string Nazwa { get; set; }
        public string Symbol { get; set; }
        public bool Nowy { get; set; }
        public bool Cena { get; set; }
        public List<Error> Bledy { get; set; } = new List<Error>();
        public List<Obrazki> Obrazki { get; set; } = new List<Obrazki>();
    }
}
