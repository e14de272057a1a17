/*
 * Holds the output of an operation: event and error codes, document id and number, warehouse names
 * and id, flags, and three lists. The lists start empty so callers can add to them without a null
 * check.
 */
using calbetro.Core.ERP.Dokumenty;
using System.Collections.Generic;
namespace lormeVan.Set.Zamowienia
{

  /// <summary>
  /// Klasa reprezentująca zmienną Out.
  /// </summary>
  public class DaneOut
  {
    public int EventID { get; set; }
    public int ErrorNo { get; set; }
    public int Country { get; set; }
    public bool IsUpdateShopStatus { get; set; }
    public bool Kompletacja { get; set; }
    /// <summary>
    /// KP is a public field, not a property, and is created empty with each instance.
    /// </summary>
    public List<ResultDocument> KP = new List<ResultDocument>();
    public int Id { get; set; }
    public string Numer { get; set; }
    public string Magazyn { get; set; }
    public string MsgZwrotBraki { get; set; }
    public string MagazynDocelowy { get; set; }
    public int MagazynId { get; set; }
    public List<Linia> Lines { get; set; } = new List<Linia>();
    public List<DropShippingOrder> PZ { get; set; } = new List<DropShippingOrder>();

    /// <summary>
    /// Numer starts as an empty string, not null. Magazyn and the other strings stay null until
    /// set.
    /// </summary>
    public DaneOut()
    {
      Id = 0;
      Numer = string.Empty;
    }
  }
}
