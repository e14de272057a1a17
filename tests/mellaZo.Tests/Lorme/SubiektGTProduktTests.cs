/*
 * Integration tests that drive the SubiektGT product writer against the Subiekt_Demo database over
 * a live SqlConnection, then read the written rows back with plain SQL. Each test makes its own
 * product symbol from the current tick count, seeds the lookup rows it needs, configures SubiektGT
 * through an Ustawienia object and calls Dodaj or DodajPW. The first two tests give SubiektGT the
 * test's own transaction and read back through that same transaction, so the checks see
 * uncommitted rows that are later rolled back. The third test works without a transaction, so its
 * rows stay in the database.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using calbetro.Core.web.ProduktyPomoc;
using lormeVan.Set.Produkty;
using mellaZo.Tests.Database;
using Xunit;

namespace mellaZo.Tests.Lorme
{
    /// <summary>Shop products written into the Subiekt GT demo database through Set.Produkty.SubiektGT.</summary>
    public class SubiektGTProduktTests
    {
        private static object Jedno(SqlConnection c, SqlTransaction t, string sql, string symbol)
        {
            SqlCommand cmd = new SqlCommand(sql, c, t);
            cmd.Parameters.AddWithValue("@s", symbol);
            return cmd.ExecuteScalar();
        }

        [DatabaseFact]
        public void New_product_is_added_with_prices_and_stock_then_found_and_updated()
        {
            // Keeps the tick-count digits after the eighth, the fast-changing part, so each run
            // gets a symbol unlikely to clash with rows left by earlier runs.
            string symbol = "D" + DateTime.Now.Ticks.ToString().Substring(8);
            using (SqlConnection c = new SqlConnection(DatabaseFixture.Baza("Subiekt_Demo")))
            {
                c.Open();
                // Seeds warehouse 1 and a 23% VAT rate before the transaction starts, so these
                // rows persist between runs; the IF NOT EXISTS guards let every run repeat this
                // safely. The product below uses StawkaVAT 23.
                new SqlCommand("IF NOT EXISTS (SELECT 1 FROM sl_Magazyn WHERE mag_Id = 1) INSERT INTO sl_Magazyn (mag_Id, mag_Symbol, mag_Nazwa) VALUES (1, 'MAG', 'Główny'); " +
                    "IF NOT EXISTS (SELECT 1 FROM sl_StawkaVAT WHERE vat_Stawka = 23) INSERT INTO sl_StawkaVAT (vat_Id, vat_Nazwa, vat_Stawka, vat_Symbol) VALUES (100, '23%', 23, '23')", c).ExecuteNonQuery();
                // Every write by gt and every read by Jedno goes through this transaction, and the
                // rollback at the end discards all of it.
                SqlTransaction t = c.BeginTransaction();
                // The writer shares the test's connection and transaction. It finds products by
                // Tw_Symbol, maps the retail price to net level 1, and may update both product
                // data and prices; the second Dodaj call below depends on that.
                SubiektGT gt = new SubiektGT
                {
                    Conn = c,
                    Trans = t,
                    Konfiguracja = new Ustawienia { poCzymSzukacProduktu = "Tw_Symbol", PoziomCenyDetal = "Tc_cenanetto1", CzyAktualizowacProdukty = true, CzyAktualizowacCeny = true }
                };
                // Retail net 100 at 23% VAT gives the gross values checked below.
                Produkt p = new Produkt { Symbol = symbol, Nazwa = "Kubek", EAN = "5900000000017", JM = "szt", StawkaVAT = 23, Ceny = new Cena { Detal = 100 } };

                // ErrMsg becomes the assertion message, so a false result shows the writer's own
                // error text.
                Assert.True(gt.Dodaj(p), gt.ErrMsg);
                // Szukaj returns the product id found by symbol; a positive id means the insert is
                // visible inside the transaction.
                int id = gt.Szukaj(symbol, string.Empty, "Tw_Symbol", false);
                Assert.True(id > 0);
                Assert.Equal(symbol, gt.SzukajEAN("5900000000017", 1).Symbol);
                // Gross at level 1 is net 100 × 1.23 = 123.
                Assert.Equal(123m, Convert.ToDecimal(Jedno(c, t, "SELECT tc_CenaBrutto1 FROM tw_Cena JOIN tw__Towar ON tw_Id = tc_IdTowar WHERE tw_Symbol = @s", symbol)));
                Assert.Equal(100m, Convert.ToDecimal(Jedno(c, t, "SELECT tc_CenaNetto10 FROM tw_Cena JOIN tw__Towar ON tw_Id = tc_IdTowar WHERE tw_Symbol = @s", symbol)));
                // Stock rows must match warehouse rows one for one: the product gets a tw_Stan row
                // for each sl_Magazyn row. The symbol is bound but unused in the first count.
                Assert.Equal(Convert.ToInt32(Jedno(c, t, "SELECT COUNT(*) FROM sl_Magazyn", symbol)),
                    Convert.ToInt32(Jedno(c, t, "SELECT COUNT(*) FROM tw_Stan JOIN tw__Towar ON tw_Id = st_TowId WHERE tw_Symbol = @s", symbol)));

                // Dodaj with the same symbol again must update the existing product, not insert a
                // second one, as the unchanged id below shows.
                p.Nazwa = "Kubek duży";
                p.Ceny = new Cena { Detal = 200 };
                Assert.True(gt.Dodaj(p), gt.ErrMsg);
                Assert.Equal(id, gt.Szukaj(symbol, string.Empty, "Tw_Symbol", false));
                Assert.Equal("Kubek duży", Jedno(c, t, "SELECT tw_Nazwa FROM tw__Towar WHERE tw_Symbol = @s", symbol));
                // The new net 200 × 1.23 = 246 shows the price was rewritten, not kept.
                Assert.Equal(246m, Convert.ToDecimal(Jedno(c, t, "SELECT tc_CenaBrutto1 FROM tw_Cena JOIN tw__Towar ON tw_Id = tc_IdTowar WHERE tw_Symbol = @s", symbol)));
                t.Rollback();
            }
        }

        [DatabaseFact]
        public void Price_only_update_with_a_missing_variant_writes_no_price_set_for_product_0()
        {
            // Same tick-based symbol scheme as above, with its own prefix.
            string symbol = "C" + DateTime.Now.Ticks.ToString().Substring(8);
            using (SqlConnection c = new SqlConnection(DatabaseFixture.Baza("Subiekt_Demo")))
            {
                c.Open();
                // Creates an SL_PUBLIC database holding a stub WlasciwoscCecha_Dodaj procedure
                // whose output parameter is always 7. The finally block drops the database even
                // when an assertion fails.
                new SqlCommand("IF DB_ID('SL_PUBLIC') IS NULL CREATE DATABASE SL_PUBLIC", c).ExecuteNonQuery();
                // The procedure must be created inside SL_PUBLIC, so the connection switches there
                // and back before the transaction begins on Subiekt_Demo.
                c.ChangeDatabase("SL_PUBLIC");
                new SqlCommand("IF OBJECT_ID('dbo.WlasciwoscCecha_Dodaj', 'P') IS NULL EXEC('CREATE PROCEDURE dbo.WlasciwoscCecha_Dodaj @Nazwa nvarchar(50), @Wartosc nvarchar(50), @Identyfikator int, @Cecha bigint OUTPUT AS SET @Cecha = 7')", c).ExecuteNonQuery();
                c.ChangeDatabase("Subiekt_Demo");
                try
                {
                    // The transaction is never committed; disposing an uncommitted SqlTransaction
                    // rolls it back.
                    using (SqlTransaction t = c.BeginTransaction())
                    {
                        // Inserts the base product directly, with an id from
                        // subiekt_api.sys.Identity for sl_TowarPodstawowy, so only a price update
                        // is left for the writer.
                        SqlCommand nowy = new SqlCommand("INSERT INTO tw__Towar (tw_Id, tw_Symbol, tw_Nazwa) VALUES (@id, @s, 'Kubek')", c, t);
                        nowy.Parameters.AddWithValue("@id", subiekt_api.sys.Identity("sl_TowarPodstawowy", c, t));
                        nowy.Parameters.AddWithValue("@s", symbol);
                        nowy.ExecuteNonQuery();
                        // TylkoCena limits Dodaj to prices. The separator "-" is set for attribute
                        // handling.
                        SubiektGT gt = new SubiektGT { Conn = c, Trans = t, Konfiguracja = new Ustawienia { Typ = TypAktualizacji.TylkoCena, poCzymSzukacProduktu = "Tw_Symbol", PoziomCenyDetal = "Tc_cenanetto1", SeperatorAtrybutu = "-" } };
                        Produkt p = new Produkt { Symbol = symbol, Nazwa = "Kubek", StawkaVAT = 23, Ceny = new Cena { Detal = 100 } };
                        // The attribute has an empty Symbol and EAN, so the writer cannot resolve
                        // it to a variant product.
                        p.Atrybuty = new List<Atrybut> { new Atrybut { Cecha = "Kolor", Wartosc = "Czerwony", Symbol = string.Empty, EAN = string.Empty, Cena = new Cena() } };

                        Assert.True(gt.Dodaj(p), gt.ErrMsg);
                        // The base product's net level 1 still receives the retail price of 100.
                        Assert.Equal(100m, Convert.ToDecimal(Jedno(c, t, "SELECT tc_CenaNetto1 FROM tw_Cena JOIN tw__Towar ON tw_Id = tc_IdTowar WHERE tw_Symbol = @s", symbol)));
                        // No tw_Cena row may point at product id 0, so the unresolved variant
                        // wrote no price set. The symbol is bound but unused.
                        Assert.Equal(0, Convert.ToInt32(Jedno(c, t, "SELECT COUNT(*) FROM tw_Cena WHERE tc_IdTowar = 0", symbol)));
                    }
                }
                finally
                {
                    // The connection is back on Subiekt_Demo at this point, so it does not hold
                    // SL_PUBLIC open when the drop runs.
                    new SqlCommand("DROP DATABASE SL_PUBLIC", c).ExecuteNonQuery();
                }
            }
        }

        [DatabaseFact]
        public void Goods_received_document_books_lines_and_raises_stock()
        {
            string symbol = "P" + DateTime.Now.Ticks.ToString().Substring(8);
            using (SqlConnection c = new SqlConnection(DatabaseFixture.Baza("Subiekt_Demo")))
            {
                c.Open();
                // Warehouse 1 must exist because the goods-received document below books into it
                // through magazynPW.
                new SqlCommand("IF NOT EXISTS (SELECT 1 FROM sl_Magazyn WHERE mag_Id = 1) INSERT INTO sl_Magazyn (mag_Id, mag_Symbol, mag_Nazwa) VALUES (1, 'MAG', 'Główny')", c).ExecuteNonQuery();
                // Without a transaction this goods item stays in the database after the test.
                SqlCommand nowy = new SqlCommand("INSERT INTO tw__Towar (tw_Id, tw_Symbol, tw_Nazwa) VALUES (@id, @s, 'Kubek')", c);
                nowy.Parameters.AddWithValue("@id", subiekt_api.sys.Identity("sl_TowarPodstawowy", c, null));
                nowy.Parameters.AddWithValue("@s", symbol);
                nowy.ExecuteNonQuery();
                // SubiektGT gets no Trans here, so DodajPW writes and commits outside any test
                // transaction.
                SubiektGT gt = new SubiektGT { Conn = c, Konfiguracja = new Ustawienia { poCzymSzukacProduktu = "Tw_Symbol", magazynPW = 1, miejsceWystawienia = "Kraków" } };
                Contener pw = new Contener();
                // One exported line of 3 units at a purchase price of 10 and 23% VAT.
                pw.Products.Add(new Produkty { Id = 1, Eksport = true, Symbol = symbol, Ilosc = 3, CenaZakup = 10, StawkaVAT = 23 });

                Assert.True(gt.DodajPW(pw, null), gt.ErrMsg);
                SqlCommand stan = new SqlCommand("SELECT st_Stan FROM tw_Stan JOIN tw__Towar ON tw_Id = st_TowId WHERE tw_Symbol = @s AND st_MagId = 1", c);
                stan.Parameters.AddWithValue("@s", symbol);
                // The product is new, so after the document its stock in warehouse 1 equals the
                // booked quantity of 3.
                Assert.Equal(3m, Convert.ToDecimal(stan.ExecuteScalar()));
            }
        }
    }
}
