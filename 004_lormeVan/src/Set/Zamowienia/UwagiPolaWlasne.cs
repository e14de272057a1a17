namespace lormeVan.Set.Zamowienia
{
    /// <summary>
    /// A custom field of an order (name and value, with its unit) to write to the ERP document.
    /// </summary>
    public partial class UwagiPolaWlasne
    {
        public string Pole { get; set; } = string.Empty;
        public string Wartosc { get; set; } = string.Empty;
        public string Jednostka { get; set; } = string.Empty;
    }
}
