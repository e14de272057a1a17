/*
 * Runs as a BackgroundWorker's DoWork handler, choosing one job from the integer field typUsuwania
 * and running it on the worker thread. Values 1–4, 6–10 and 12 each call one helper and return.
 * Value 5, and any value without a branch, does nothing. Value 11 is done inline: it deletes every
 * row tied to the current dystrybutor in the current sklep in one database context, and reports
 * failure through errMsg instead of throwing.
 */
using mellaZo.model;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace mellaZo.Formatki.Cennik
{
    public partial class a2c_dystrybutorzy : Form
    {
        private void bwUsuwanie_DoWork(object sender, DoWorkEventArgs e)
        {
            if (typUsuwania == 1)
            {
                UsuwanieKategorii();
                return;
            }
            else if (typUsuwania == 2)
            {
                UsuwanieProduktow();
                return;
            }
            else if (typUsuwania == 3)
            {
                UsuwanieDystrybutora();
                return;
            }
            else if (typUsuwania == 4)
            {
                KopiowanieZdjecDystrybutora();
                return;
            }
            else if(typUsuwania == 5)
            {
                return;
            }
            else if (typUsuwania == 6)
            {
                UsuwanieZdjecProduktow();
                return;
            }
            else if (typUsuwania == 7)
            {
                UsuwanieAtrybutowProduktow();
                return;
            }
            else if (typUsuwania == 8)
            {
                PorzadkowanieZdjecProduktow();
                return;
            }
            else if (typUsuwania == 9)
            {
                UsuwanieKategoriiProduktow();
                return;
            }
            else if (typUsuwania == 10)
            {
                CzyszczenieProduktow();
                return;
            }
            else if (typUsuwania == 11)
            {
                // Cleared first so that a message left over from an earlier run is not read as
                // this run's failure.
                errMsg = "";
                try
                {
                    using (mellazo db = new mellazo(Main.GetConnemoDB().ConnectionString))
                    {
                        // A value of 0 removes the command time limit, so long bulk deletes over
                        // many rows are not cut off.
                        db.Database.CommandTimeout = 0;

                        var dCeny = db.produkty_Ceny;
                        // The products are found through their price rows and loaded into a list
                        // now, because those price rows are deleted later. Run after that
                        // deletion, this query would find no products.
                        List<produkty> xProduct = (dCeny.Where(cx => cx.pc_Dystrybutor == dystrybutor && cx.produkty.p_Sklep == sklep)).Select(cx => cx.produkty).ToList();
                        List<string> xProductKodDostawcy = (dCeny.Where(cx => cx.pc_Dystrybutor == dystrybutor && cx.produkty.p_Sklep == sklep)).Select(cx => cx.pc_KodDostawcy).ToList();

                        var dKat = db.produkty_Kategoria;
                        List<produkty_Kategoria> xKat = dKat.Where(kx => kx.produkty.p_Sklep == sklep && kx.kategorie.kat_Dystrybutor == dystrybutor).ToList();
                        // This in-memory join keeps only the category links whose pk_Produkt
                        // belongs to a product in xProduct.
                        List<produkty_Kategoria> xProductKat = (from px in xProduct
                                                                join cx in xKat on (long?)px.p_Id equals cx.pk_Produkt
                                                                select cx).ToList();

                        var dKatg = db.kategories;
                        IQueryable<kategorie> zKat = dKatg.Where(kx => kx.kat_Sklep == sklep && kx.kat_Dystrybutor == dystrybutor);

                        var dRoz = db.produkty_Rozmiary;
                        var xRoz = dRoz.Where(rxl => rxl.pr_Dystrybutor == dystrybutor && rxl.produkty.p_Sklep == sklep);

                        var dPar = db.produkty_Parametr;
                        // Contains over the list of supplier codes becomes an IN filter. The join
                        // that follows then keeps only parameters whose pp_Produkt is one of the
                        // loaded products.
                        List<produkty_Parametr> xPar = dPar.Where(px => px.Product.p_Sklep == sklep && xProductKodDostawcy.Contains(px.pp_KodDostawcy)).ToList();
                        var xPar2 = ((from p in xPar
                                      join x in xProduct on p.pp_Produkt equals (long?)x.p_Id
                                      select p)
                                               );
                        var dParW = db.parametry_Wartosci;
                        var xPWx = dParW.Where(cx => cx.parw_Dystrybutor == dystrybutor && cx.parametry.par_Sklep == sklep);
                        // The parent parametry rows are loaded into a list before xPWx is deleted.
                        // Evaluated after that deletion, the query would come back empty.
                        var xPw = dParW.Where(cx => cx.parw_Dystrybutor == dystrybutor && cx.parametry.par_Sklep == sklep)
                                    .Select(px => px.parametry).ToList();
                        var dCen = db.produkty_Ceny;
                        var xCen = dCen.Where(cx => cx.pc_Dystrybutor == dystrybutor && cx.produkty.p_Sklep == sklep);

                        var dSkl = db.produkty_sklep;
                        var xSkl = dSkl.Where(sx => sx.psk_Dystrybutor == dystrybutor && sx.psk_Sklep == sklep);

                        var dZdj = db.produkty_Zdjecia;
                        IQueryable<produkty_Zdjecia> xZdj = dZdj.Where(zx => zx.pz_Dystrybutor == dystrybutor && zx.produkty.p_Sklep == sklep);

                        var xProdWlas = (from p in xProduct
                                         join pw in db.produkty_wlasne on p.p_Id equals pw.pw_Produkt
                                         select pw);

                        // The order matters: rows that point to products, categories or parameters
                        // through their navigation properties go first. Products and categories
                        // are deleted only after the rows that refer to them. Queries that are not
                        // yet lists are evaluated when their delete runs.
                        db.BulkDelete(xProductKat);
                        db.BulkDelete(xRoz);
                        db.BulkDelete(xPar2);
                        db.BulkDelete(xZdj);
                        db.BulkDelete(xProdWlas);
                        db.BulkDelete(xSkl);
                        db.BulkDelete(xCen);
                        db.BulkDelete(xPWx);
                        db.BulkDelete(xPw);
                        db.BulkDelete(xProduct);
                        db.BulkDelete(zKat);
                    }
                }
                catch (Exception exu)
                {
                    // Any error in a query or delete stops the remaining deletes. Only the message
                    // is kept for the caller to read after the worker finishes.
                    errMsg = "Error: " + exu.Message;
                }
            }
            else if (typUsuwania == 12)
            {
                UsuwanieParametrow();
                return;
            }
        }
    }
}
