namespace emoToolKit.Data.A2C.ADuserProfisellt
{
    /// <summary>A product's description as the online description service gives it.</summary>
    public partial class ProfisellDescription
    {
        public string Ean { get; set; }
        public string Description { get; set; }
    }
}
