/*
 * Bundles two integer ids, two boolean flags and a SqlConnection. Nothing here opens, closes or
 * disposes that connection.
 */
using System.Data.SqlClient;
namespace lormeVan.Set.Zamowienia
{
  public class DaneW2S
  {
    public int FirmaId { get; set; }
    public int UzytkownikId { get; set; }
    public bool PrzeliczajNaDomyslnaJednostke { get; set; }
    public bool PrzeliczajNaGlownaJednostke { get; set; }
    public SqlConnection W2SConnection { get; set; }
    public DaneW2S()
    {
    }
  }
}
