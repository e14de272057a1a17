namespace lormeVan.Set.Zamowienia
{
    /// <summary>
    /// The names the invoice writers give the custom field's name (Nazwa, Opis): both stand for
    /// Pole.
    /// </summary>
    public partial class UwagiPolaWlasne
    {
        public string Nazwa { get => Pole; set => Pole = value; }
        public string Opis { get => Pole; set => Pole = value; }
    }
}
