/*
 * Clears or rearranges one distributor's product data in the database for the shop held in
 * `sklep`. The distributor is read from the `dystrybutor` field. The operations remove category
 * links, photos and size rows, mark one default photo per product, copy the distributor's photos,
 * and delete the distributor row. Each method works in its own `mellazo` context and first clears
 * the shared `errMsg`. On an exception it stores a message in `errMsg` instead of throwing.
 * Callers learn of failure only by checking `errMsg` afterwards, as `UsuwanieDystrybutora` does
 * between its steps.
 */
using mellaZo.model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms.VisualStyles;
using Telerik.WinControls;
using System.Security.Cryptography;
using DocumentFormat.OpenXml.Office.CustomUI;
using Telerik.WinControls.Data;

namespace mellaZo.Formatki.Cennik
{
    public partial class a2c_dystrybutorzy : Form
    {
        private void UsuwanieKategoriiProduktow()
        {
            errMsg = string.Empty;
            try
            {
                using (mellazo mellazo = new mellazo(Main.GetConnemoDB().ConnectionString))
                {
                    // A timeout of 0 lets the command run without a time limit, so large bulk
                    // deletes are not cut short.
                    mellazo.Database.CommandTimeout = 0;
                    // Loads into memory every product in this shop that has a price row for the
                    // distributor.
                    List<produkty> first = mellazo.produkty_Ceny.Where((produkty_Ceny dc) => dc.pc_Dystrybutor == dystrybutor && dc.produkty.p_Sklep == sklep).Select((produkty_Ceny sc) => sc.produkty).ToList();
                    // Joins those products, in memory, to the shop's category links whose category
                    // belongs to the distributor, matching on product id. The id is cast to long?
                    // to match the type of `pk_Produkt`. Only the link rows are kept and then
                    // deleted.
                    var source = first.Join(mellazo.produkty_Kategoria.Where((produkty_Kategoria c) => c.produkty.p_Sklep == sklep && c.kategorie.kat_Dystrybutor == dystrybutor).ToList(), (produkty sc) => (long?)sc.p_Id, (produkty_Kategoria c) => c.pk_Produkt, (produkty sc, produkty_Kategoria c) => c).ToList();
                    mellazo.BulkDelete(source);
                }
            }
            catch (Exception ex)
            {
                errMsg = "Problem z kategoriami dystrybutora nie został usunięty. Błąd: " + ex.Message;
            }
        }
        private void UsuwanieZdjecProduktow()
        {
            errMsg = string.Empty;
            try
            {
                using (mellazo mellazo = new mellazo(Main.GetConnemoDB().ConnectionString))
                {
                    mellazo.Database.CommandTimeout = 0;
                    // The query stays unmaterialized and is handed as is to `BulkDelete`.
                    IQueryable<produkty_Zdjecia> entities = from z in mellazo.produkty_Zdjecia
                                                            where z.pz_Dystrybutor == (int?)dystrybutor && z.produkty.p_Sklep == sklep
                                                            select z;
                    mellazo.BulkDelete(entities);
                }
            }
            catch (Exception ex)
            {
                errMsg = "Problem ze zdjęciami produktów dystrybutora. Błąd: " + ex.Message;
            }
        }
        private void PorzadkowanieZdjecProduktow()
        {
            errMsg = string.Empty;
            try
            {
                // Unlike the delete methods, this context keeps the default command timeout.
                using (mellazo baza = new mellazo(ConnStr))
                {
                    List<produkty_Zdjecia> zdjecia = (from pz in baza.produkty_Zdjecia
                                                      where pz.pz_Dystrybutor == (int?)dystrybutor && pz.produkty.p_Sklep == sklep
                                                      orderby pz.pz_Produkt
                                                      select pz).ToList();
                    // Starting at 0 makes the first photo start a new run, unless its product id
                    // is 0. Example: products 5, 5, 7 give defaults true, false, true.
                    long? zmianaID = 0L;
                    foreach (produkty_Zdjecia item in zdjecia)
                    {
                        // Nullable equality: true when both values are null, or both are set and
                        // equal. The first photo of each run of pz_Produkt becomes the default and
                        // later ones do not. This relies on photos of one product arriving next to
                        // each other, which the query's ordering by product ensures.
                        if (item.pz_Produkt == zmianaID)
                        {
                            item.pz_Domyslne = false;
                        }
                        else
                        {
                            item.pz_Domyslne = true;
                        }
                        zmianaID = item.pz_Produkt;
                    }
                    // Every loaded photo is written back in one call, including those whose flag
                    // did not change.
                    baza.BulkUpdate(zdjecia);
                }
            }
            catch (Exception ex2)
            {
                // The raw exception message is stored here, with no prefix.
                errMsg = ex2.Message;
            }
        }

        private void UsuwanieAtrybutowProduktow()
        {
            errMsg = string.Empty;
            try
            {
                using (mellazo mellazo = new mellazo(Main.GetConnemoDB().ConnectionString))
                {
                    mellazo.Database.CommandTimeout = 0;
                    // Same pattern as the photo delete, applied to the distributor's
                    // `produkty_Rozmiary` rows in this shop.
                    IQueryable<produkty_Rozmiary> entities = from r in mellazo.produkty_Rozmiary
                                                             where r.pr_Dystrybutor == (int?)dystrybutor && r.produkty.p_Sklep == sklep
                                                             select r;
                    mellazo.BulkDelete(entities);
                }
            }
            catch (Exception ex)
            {
                errMsg = "Problem z atrybutami produktów dystrybutora nie został usunięty. Błąd: " + ex.Message;
            }
        }

        private void KopiowanieZdjecDystrybutora()
        {
            errMsg = string.Empty;
            try
            {
                using (mellazo baza = new mellazo(ConnStr))
                {
                    // Takes every photo of the distributor with no shop filter. Each becomes a new
                    // entity with distributor 0 and a fresh date, keeping the file, product,
                    // default flag and `pz_SK`.
                    List<produkty_Zdjecia> dc = (from c in baza.produkty_Zdjecia
                                                 where c.pz_Dystrybutor == (int?)dystrybutor
                                                 select c into z
                                                 select new produkty_Zdjecia
                                                 {
                                                     pz_Data = DateTime.Now,
                                                     pz_Domyslne = z.pz_Domyslne,
                                                     pz_Dystrybutor = 0,
                                                     pz_Plik = z.pz_Plik,
                                                     pz_Produkt = z.pz_Produkt,
                                                     pz_SK = z.pz_SK
                                                 }).ToList();
                    // Inserts the copies as new rows; the source photos stay in place.
                    baza.BulkInsert(dc);
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }
        }
        private void UsuwanieDystrybutora()
        {
            errMsg = string.Empty;
            try
            {
                // The three removals run before the distributor row is deleted. If one of them
                // reports an error, the later steps and the delete are skipped and errMsg holds the message.
                UsuwanieKategorii();
                if (!string.IsNullOrEmpty(errMsg)) return;
                UsuwanieParametrow();
                if (!string.IsNullOrEmpty(errMsg)) return;
                UsuwanieProduktow();
                if (!string.IsNullOrEmpty(errMsg)) return;
                using (mellazo mellazo = new mellazo(ConnStr))
                {
                    // Deletes through a query without loading rows. Only rows whose `dyst_System`
                    // equals false match, so rows with true or null are kept.
                    mellazo.sl_dystrybutor.Where((sl_dystrybutor c) => c.dyst_Id == dystrybutor && c.dyst_System == (bool?)false).DeleteFromQuery();
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }
        }
    }
}
