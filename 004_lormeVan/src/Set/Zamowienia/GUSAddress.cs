/*
 * Holds twelve string fields for an address and its identifiers, plus an untyped Typ. A new
 * instance starts with every string empty rather than null.
 */
namespace lormeVan.Set.Zamowienia
{
  public class GUSAddress
  {
    public object Typ { get; set; }

    public string Gmina { get; set; }

    public string Powiat { get; set; }

    public string Adres { get; set; }

    public string Nazwa { get; set; }

    public string KodPocztowy { get; set; }

    public string Nip { get; set; }

    public string Miejscowosc { get; set; }

    public string Ulica { get; set; }

    public string Regon { get; set; }

    public string NrLokalu { get; set; }

    public string NrNieruchomosci { get; set; }

    public string Wojewodztwo { get; set; }

    public GUSAddress()
    {
      string str;
      // The chained assignment passes string.Empty outward from NrLokalu to each string property.
      // Typ stays null.
      Wojewodztwo = NrNieruchomosci = (Ulica = (Regon = (Miejscowosc = (Nip = (KodPocztowy = (Nazwa = (Adres = (Powiat = (Gmina = str = (NrLokalu = string.Empty))))))))));
    }
  }
}
