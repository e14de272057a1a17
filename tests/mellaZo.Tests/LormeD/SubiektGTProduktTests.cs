using System;
using System.Data.SqlClient;
using lormeVan.Set.Produkty;
using mellaZo.Tests.Database;
using Xunit;

namespace mellaZo.Tests.LormeD
{
    /// <summary>A shop product written into the Subiekt GT demo database through Set.Produkty.SubiektGT.</summary>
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
            string symbol = "D" + DateTime.Now.Ticks.ToString().Substring(8);
            using (SqlConnection c = new SqlConnection(DatabaseFixture.Baza("Subiekt_Demo")))
            {
                c.Open();
                new SqlCommand("IF NOT EXISTS (SELECT 1 FROM sl_Magazyn) INSERT INTO sl_Magazyn (mag_Id, mag_Symbol, mag_Nazwa) VALUES (1, 'MAG', 'Główny'); " +
                    "IF NOT EXISTS (SELECT 1 FROM sl_StawkaVAT WHERE vat_Stawka = 23) INSERT INTO sl_StawkaVAT (vat_Id, vat_Nazwa, vat_Stawka, vat_Symbol) VALUES (100, '23%', 23, '23')", c).ExecuteNonQuery();
                SqlTransaction t = c.BeginTransaction();
                SubiektGT gt = new SubiektGT
                {
                    Conn = c,
                    Trans = t,
                    Konfiguracja = new Ustawienia { poCzymSzukacProduktu = "Tw_Symbol", PoziomCenyDetal = "Tc_cenanetto1", CzyAktualizowacProdukty = true, CzyAktualizowacCeny = true }
                };
                Produkt p = new Produkt { Symbol = symbol, Nazwa = "Kubek", EAN = "5900000000017", JM = "szt", StawkaVAT = 23, Ceny = new Cena { Detal = 100 } };

                Assert.True(gt.Dodaj(p), gt.ErrMsg);
                int id = gt.Szukaj(symbol, string.Empty, "Tw_Symbol", false);
                Assert.True(id > 0);
                Assert.Equal(symbol, gt.SzukajEAN("5900000000017", 1).Symbol);
                Assert.Equal(123m, Convert.ToDecimal(Jedno(c, t, "SELECT tc_CenaBrutto1 FROM tw_Cena JOIN tw__Towar ON tw_Id = tc_IdTowar WHERE tw_Symbol = @s", symbol)));
                Assert.Equal(Convert.ToInt32(Jedno(c, t, "SELECT COUNT(*) FROM sl_Magazyn", symbol)),
                    Convert.ToInt32(Jedno(c, t, "SELECT COUNT(*) FROM tw_Stan JOIN tw__Towar ON tw_Id = st_TowId WHERE tw_Symbol = @s", symbol)));

                p.Nazwa = "Kubek duży";
                p.Ceny = new Cena { Detal = 200 };
                Assert.True(gt.Dodaj(p), gt.ErrMsg);
                Assert.Equal(id, gt.Szukaj(symbol, string.Empty, "Tw_Symbol", false));
                Assert.Equal("Kubek duży", Jedno(c, t, "SELECT tw_Nazwa FROM tw__Towar WHERE tw_Symbol = @s", symbol));
                Assert.Equal(246m, Convert.ToDecimal(Jedno(c, t, "SELECT tc_CenaBrutto1 FROM tw_Cena JOIN tw__Towar ON tw_Id = tc_IdTowar WHERE tw_Symbol = @s", symbol)));
                t.Rollback();
            }
        }
    }
}
