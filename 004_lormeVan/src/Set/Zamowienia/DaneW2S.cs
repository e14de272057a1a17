using System.Data.SqlClient;
using Z = lormeVan.IZamowienia;
using calbetro.Core.ERP.Dokumenty;
using calbetro.Core.Interface;

using calbetro.Core;
using System.Data.Linq;
using EmoConnection = calbetro.Connection.Model;
using lormeVan.Koszt;
using calbetro.Core.Drukowanie;
using System.Linq.Expressions;
using System.Net.Mail;
using calbetro.Core.ERP;
using lormeVan.RegulyZamien;
using calbetro.Core.Identyfikacja;
using lormeVan.Zalaczniki;


namespace lormeVan.Set.Zamowienia
{
  public class DaneW2S
  {
    public int FirmaId { get; set; }
    public int UzytkownikId { get; set; }
    public bool PrzeliczajNaDomyslnaJednostke { get; set; }
    public bool PrzeliczajNaGlownaJednostke { get; set; }
    /// <summary>
    /// The connection is stored as given. This class neither opens nor disposes it, so the owner
    /// must manage its lifetime.
    /// </summary>
    public SqlConnection W2SConnection { get; set; }
    public DaneW2S()
    {
    }
  }
}
