/*
 * Deletes one shop's products that are linked to one distributor. It works in batches, and each
 * batch runs in its own database transaction and reports progress through the bwUsuwanie worker.
 * The first pass takes the products priced by this distributor and removes that distributor's
 * price rows and category links. A product is then deleted with its dependent rows only if it has
 * no price and no category link left. The second pass deletes, in the same way but without that
 * check, every product of the shop that had no price row when the method started. The fields
 * dystrybutor and sklep choose the data, and errors end up in errMsg instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace mellaZo.Formatki.Cennik
{
  public partial class a2c_dystrybutorzy : Form
  {
    private void UsuwanieProduktow()
    {
      // Cleared first, so after the run an empty errMsg means no exception was caught during this
      // call.
      this.errMsg = string.Empty;
      try
      {
        model.mellazo dc = new model.mellazo(Main.GetConnemoDB().ConnectionString);
        try
        {
          // A timeout of 0 is handed to the underlying ADO.NET commands, where it means no time
          // limit. The bulk deletes may run for a long time.
          dc.Database.CommandTimeout = new int?(0);
          List<model.produkty> produktyDystrybutora = dc.produkty_Ceny.Where(w => w.pc_Dystrybutor == this.dystrybutor && w.produkty.p_Sklep == this.sklep).Select(w => w.produkty).ToList();
          // The GroupJoin with FirstOrDefault keeps only shop products that have no price row from
          // any distributor. This list is built before anything is deleted, so products that lose
          // their prices in the first pass are not in it.
          List<model.produkty> produktyBezCen = dc.produkties.Where(w => w.p_Sklep == this.sklep).GroupJoin(dc.produkty_Ceny, i => (long?) i.p_Id, o => o.pc_Produkt, (p, c) => new { pro = p, ceny = c.FirstOrDefault() }).Where(w => w.ceny == null).Select(w => w.pro).ToList();
          // Each list returned by ChunkBy(1000) becomes one transaction and one progress step.
          List<List<model.produkty>> paczki = produktyDystrybutora.ChunkBy<model.produkty>(1000);
          int nrPaczki = 1;
          DateTime start = DateTime.Now;
          TimeSpan czas = DateTime.Now - start;
          foreach (List<model.produkty> paczka in paczki)
          {
            DbContextTransaction transakcja = dc.Database.BeginTransaction();
            try
            {
              // The in-memory batch is joined to the filtered price query, so only this
              // distributor's prices for batch products are picked.
              List<model.produkty_Ceny> list = paczka.Join(dc.produkty_Ceny.Where(w => w.pc_Dystrybutor == this.dystrybutor && w.produkty.p_Sklep == this.sklep), i => (long?) i.p_Id, o => o.pc_Produkt, (p, o) => new { pro = p, ceny = o }).Select(w => w.ceny).ToList();
              dc.BulkDelete<model.produkty_Ceny>(list);
              // Products in the batch that still have any price after the delete are taken out of the batch, so they are kept.
              List<model.produkty> list2 = paczka.Join(dc.produkty_Ceny, i => (long?) i.p_Id, o => o.pc_Produkt, (p, o) => new { pro = p, ceny = o }).Select(w => w.pro).ToList();
              if (list2.Count > 0)
                list2.ForEach(p => paczka.Remove(p));
              // Only category links whose category belongs to this distributor are deleted.
              List<model.produkty_Kategoria> list3 = paczka.Join(dc.produkty_Kategoria.Where(w => w.produkty.p_Sklep == this.sklep && w.kategorie.kat_Dystrybutor == this.dystrybutor), i => (long?) i.p_Id, o => (long?) o.produkty.p_Id, (p, o) => new { pro = p, pro_kat = o }).Select(w => w.pro_kat).ToList();
              dc.BulkDelete<model.produkty_Kategoria>(list3);
              // With no distributor filter, links to other distributors' categories still count. A
              // product that has one is dropped from the batch and survives.
              List<model.produkty> list4 = paczka.Join(dc.produkty_Kategoria.Where(w => w.produkty.p_Sklep == this.sklep), i => (long?) i.p_Id, o => (long?) o.produkty.p_Id, (p, o) => new { pro = p, pro_kat = o }).Select(w => w.pro).ToList();
              if (list4.Count > 0)
                list4.ForEach(p => paczka.Remove(p));
              List<model.produkty_Rozmiary> list5 = paczka.Join(dc.produkty_Rozmiary.Where(w => w.pr_Dystrybutor == this.dystrybutor && w.produkty.p_Sklep == this.sklep), i => (long?) i.p_Id, o => (long?) o.produkty.p_Id, (p, o) => new { pro = p, pro_roz = o }).Select(w => w.pro_roz).ToList();
              List<model.produkty_Parametr> xProductsParameters = new List<model.produkty_Parametr>();
              List<model.parametry_Wartosci> xParametersValues = new List<model.parametry_Wartosci>();
              List<model.parametry> xParameters = new List<model.parametry>();
              // Each product's attribute values are gathered for deletion with the product.
              paczka.ForEach(p => xProductsParameters.AddRange(dc.produkty_Parametr.Where(w => w.pp_Produkt == p.p_Id)));
              List<model.produkty_sklep> list7 = paczka.Join(dc.produkty_sklep.Where(w => w.psk_Dystrybutor == this.dystrybutor && w.psk_Sklep == this.sklep), i => (long?) i.p_Id, o => o.psk_Produkt, (p, o) => new { pro = p, pro_psk = o }).Select(w => w.pro_psk).ToList();
              List<model.produkty_Zdjecia> list9 = paczka.Join(dc.produkty_Zdjecia.Where(w => w.pz_Dystrybutor == this.dystrybutor && w.produkty.p_Sklep == this.sklep), i => (long?) i.p_Id, o => (long?) o.produkty.p_Id, (p, o) => new { pro = p, pro_zdj = o }).Select(w => w.pro_zdj).ToList();
              // This query is lazy, so it runs only when the BulkDelete of produktyWlasnes below enumerates it.
              IEnumerable<model.produkty_wlasne> produktyWlasnes = paczka.Join(dc.produkty_wlasne, o => o.p_Id, w => w.pw_Produkt, (p, o) => new { prw = o, pro = p }).Select(w => w.prw);
              // Dependent rows are deleted before the produkty rows, so none of these tables is
              // left pointing at a product removed in the same transaction.
              dc.BulkDelete<model.produkty_Rozmiary>(list5);
              dc.BulkDelete<model.produkty_Parametr>(xProductsParameters);
              dc.BulkDelete<model.parametry_Wartosci>(xParametersValues);
              dc.BulkDelete<model.parametry>(xParameters);
              dc.BulkDelete<model.produkty_Zdjecia>(list9);
              dc.BulkDelete<model.produkty_wlasne>(produktyWlasnes);
              dc.BulkDelete<model.produkty_sklep>(list7);
              // By now the batch holds only products with no remaining price and no remaining
              // category link.
              dc.BulkDelete<model.produkty>(paczka);
              transakcja.Commit();
            }
            catch (Exception ex)
            {
              // Only the failing batch is undone. The loop goes on with the next batch, and errMsg
              // keeps just the last failure.
              transakcja.Rollback();
              this.errMsg = "Błąd produkt:" + ex.Message;
            }
            czas = DateTime.Now - start;
            // The batch number is passed as the progress value. Minutes and Seconds are components
            // of the elapsed span, so 125 s shows as 2m:5s.
            this.bwUsuwanie.ReportProgress(nrPaczki, string.Format("Usuwanie:Paczka{0}/{1},Czas:{2}m:{3}s.", nrPaczki, paczki.Count, czas.Minutes, czas.Seconds));
            ++nrPaczki;
          }
          // These products have no prices at all, so every one of them is deleted, with no keep
          // check.
          List<List<model.produkty>> paczkiBezCen = produktyBezCen.ChunkBy<model.produkty>(1000);
          // The timer restarts, so times in this pass count from the start of this pass.
          DateTime startBezCen = DateTime.Now;
          TimeSpan czasBezCen = DateTime.Now - startBezCen;
          int nrPaczkiBezCen = 1;
          foreach (List<model.produkty> paczka2 in paczkiBezCen)
          {
            DbContextTransaction transakcja = dc.Database.BeginTransaction();
            try
            {
              // Unlike the first pass, this removes every category link of the product in the
              // shop, whatever distributor the category belongs to.
              List<model.produkty_Kategoria> list11 = paczka2.Join(dc.produkty_Kategoria.Where(w => w.produkty.p_Sklep == this.sklep), i => (long?) i.p_Id, o => (long?) o.produkty.p_Id, (p, o) => new { pro = p, pro_kat = o }).Select(w => w.pro_kat).ToList();
              dc.BulkDelete<model.produkty_Kategoria>(list11);
              // Sizes, shop rows and photos are still limited to this distributor. Rows of the
              // same product that belong to other distributors are not collected here.
              List<model.produkty_Rozmiary> list13 = paczka2.Join(dc.produkty_Rozmiary.Where(w => w.pr_Dystrybutor == this.dystrybutor && w.produkty.p_Sklep == this.sklep), i => (long?) i.p_Id, o => (long?) o.produkty.p_Id, (p, o) => new { pro = p, pro_roz = o }).Select(w => w.pro_roz).ToList();
              List<model.produkty_Parametr> xProductsParameters = new List<model.produkty_Parametr>();
              List<model.parametry_Wartosci> xParametersValues = new List<model.parametry_Wartosci>();
              List<model.parametry> xParameters = new List<model.parametry>();
              paczka2.ForEach(p => xProductsParameters.AddRange(dc.produkty_Parametr.Where(w => w.pp_Produkt == p.p_Id)));
              List<model.produkty_sklep> list15 = paczka2.Join(dc.produkty_sklep.Where(w => w.psk_Dystrybutor == this.dystrybutor && w.psk_Sklep == this.sklep), i => (long?) i.p_Id, o => o.psk_Produkt, (p, o) => new { pro = p, pro_psk = o }).Select(w => w.pro_psk).ToList();
              List<model.produkty_Zdjecia> list17 = paczka2.Join(dc.produkty_Zdjecia.Where(w => w.pz_Dystrybutor == this.dystrybutor && w.produkty.p_Sklep == this.sklep), i => (long?) i.p_Id, o => (long?) o.produkty.p_Id, (p, o) => new { pro = p, pro_zdj = o }).Select(w => w.pro_zdj).ToList();
              IEnumerable<model.produkty_wlasne> produktyWlasnes = paczka2.Join(dc.produkty_wlasne, o => o.p_Id, w => w.pw_Produkt, (p, o) => new { prw = o, pro = p }).Select(w => w.prw);
              dc.BulkDelete<model.produkty_Rozmiary>(list13);
              dc.BulkDelete<model.produkty_Parametr>(xProductsParameters);
              dc.BulkDelete<model.parametry_Wartosci>(xParametersValues);
              dc.BulkDelete<model.parametry>(xParameters);
              dc.BulkDelete<model.produkty_Zdjecia>(list17);
              dc.BulkDelete<model.produkty_wlasne>(produktyWlasnes);
              dc.BulkDelete<model.produkty_sklep>(list15);
              dc.BulkDelete<model.produkty>(paczka2);
              transakcja.Commit();
            }
            catch (Exception ex)
            {
              // As in the first pass, a failed batch is rolled back and the next batch still runs.
              transakcja.Rollback();
              this.errMsg = "Błąd2, " + ex.Message;
            }
            czasBezCen = DateTime.Now - startBezCen;
            // Progress numbering starts again at 1 for this pass.
            this.bwUsuwanie.ReportProgress(nrPaczkiBezCen, string.Format("Dodanie kat.:Paczka{0}/{1},Czas:{2}m:{3}s.", nrPaczkiBezCen, paczkiBezCen.Count, czasBezCen.Minutes, czasBezCen.Seconds));
            ++nrPaczkiBezCen;
          }
        }
        finally
        {
          // Disposing the context here closes the connection even when a query or a loop fails.
          if (dc != null)
            dc.Dispose();
        }
      }
      catch (Exception ex)
      {
        // Catches failures outside the per-batch handlers, such as opening the context or running
        // the two initial product queries. In that case no batch is processed.
        this.errMsg = "Błąd: " + ex.Message;
      }
    }
  }
}
