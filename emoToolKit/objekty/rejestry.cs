namespace emoToolKit.objekty
{
    /// <summary>The program whose settings are read (its name, Konfiguracja.A2C_Soft).</summary>
    public partial class rejestry
    {
        public string Soft { get; set; }
    }
}
