namespace emoToolKit.objekty.Raport
{
    /// <summary>One picture of a product's update report: the file, its checksum and the outcome.</summary>
    public partial class Obrazki
    {
        public string Nazwa { get; set; }
        public string Crc { get; set; }
        public bool OK { get; set; }
        public bool Pominiety { get; set; }
        public string Error { get; set; }
    }
}
