namespace lormeVan.Set.Kontrahent
{
    /// <summary>
    /// An address of a contractor as the shop order gives it, to be written to the ERP.
    /// </summary>
    public class Adres
    {
        public int Id { get; set; }
        public int MiejsceDostawyId { get; set; }
        public string Symbol { get; set; }
        public string Nazwa { get; set; }
        public string PelnaNazwa { get; set; }
        public string NIP { get; set; }
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string NrLokalu { get; set; }
        public string KodPocztowy { get; set; }
        public string Miasto { get; set; }
        public string Wojewodztwo { get; set; }
        public string Kraj { get; set; }
        public string Telefon { get; set; }
        public string Osoba { get; set; }
        public string DeliveryPoint { get; set; }
    }

    /// <summary>
    /// A phone number of a contractor's address.
    /// </summary>
    public class Telefon
    {
        public int IdKontrahenta { get; set; }
        public int IdAdresu { get; set; }
        public string Nazwa { get; set; }
        public string Numer { get; set; }
        public bool CzyPodstawowy { get; set; }
        public int RodzajTelefonu { get; set; }
    }

    /// <summary>
    /// A contact person of a contractor.
    /// </summary>
    public class Pracownik
    {
        public int Kontrahent { get; set; }
        public int FirmaId { get; set; }
        public string Imie { get; set; }
        public string Nazwisko { get; set; }
        public string Telefon { get; set; }
        public string TelefonKomorkowy { get; set; }
        public string Mail { get; set; }
    }
}
