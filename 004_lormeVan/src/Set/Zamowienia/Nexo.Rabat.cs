/*
 * Looks up a contractor's percentage discount through the Nexo connection's subject list and
 * returns 0 whenever no such discount can be read.
 */
namespace lormeVan.Set.Zamowienia
{
  using calbetro.Connection;
  using erp_api;
  using calbetro.Context;
  using InsERT.Mox.DatabaseAccess;
  using subiekt_api;
  using System;
  using System.Collections.Generic;
  using System.Data.SqlClient;
  using System.Linq;
  using InsERT.Mox.ObiektyBiznesowe;
  using InsERT.Moria.ModelDanych;
  using InsERT.Moria.Sfera;
  using InsERT.Moria.Klienci;
  using System.Data;

  public partial class Nexo : IZamowienia, IDisposable
  {
    private decimal GetRabatKontrahenata(int Kontrahent)
    {
      decimal rabat = 0M;
      try
      {
        Uchwyt conn = (Uchwyt)this.Conn;
        IQueryable<Podmiot> queryable = conn.PodajObiektTypu<IPodmioty>().Dane.Wszystkie(new string[0]);
        // An Id with no match gives null here, so the Rabat check below throws and the method
        // returns 0.
        Podmiot podmiot = queryable.Where(p => p.Id == Kontrahent).FirstOrDefault<Podmiot>();
        // Only percentage discounts count; a null Procent also gives 0.
        if (podmiot.Rabat != null && podmiot.Rabat.Procentowy)
          rabat = podmiot.Rabat.Procent.GetValueOrDefault();
      }
      catch (Exception ex)
      {
        // The caller gets 0 and the message stays in ErrMsg.
        this.ErrMsg = ex.Message;
      }
      return rabat;
    }
  }
}
