/*
 * Exercises `produkty` and the static `sys` lookups on article 501 in the demo database. Most
 * tests add the article through the `Dodaj` helper on a fresh transaction, run one job, read
 * `dbo.ARTYKUL` back with SQL on the same transaction, and roll back. The producer-index test
 * builds its own article instead. The lookup test checks several search routes for the same
 * article, and shows that a miss returns id 0 and that the multi-article search depends on stock.
 */
using System.Data.SqlClient;
using erp_api.wapro;
using erp_api.wapro.produkt;
using mellaZo.Tests.Database;
using Xunit;

namespace mellaZo.Tests.Wapro
{
    /// <summary>erp_api's article jobs on the WAPRO demo database of the SQL Server stand-in; each test rolls back.</summary>
    public class WaproDbTests
    {
        /// <summary>
        /// This 47-character name is long enough to be split into two name columns.
        /// </summary>
        private const string Nazwa = "Zestaw srub montazowych nierdzewnych M8 x 40 mm";

        /// <summary>Adds article 501 to warehouse 1 as the caller of Dodaj does: in its own open transaction.</summary>
        private static produkty Dodaj(SqlConnection c, SqlTransaction t)
        {
            // The article is 501 in warehouse 1, with symbol ZS-M8 and EAN 5901234123457, which
            // the lookup test searches by.
            var p = new produkty(c, t) { Tw_id = 501, Tw_IdMagazynu = 1, Tw_nazwa = Nazwa, Tw_symbol = "ZS-M8", Tw_kodtowaru = "5901234123457" };
            Assert.True(p.Dodaj(), p.ErrMsg);
            return p;
        }

        [DatabaseFact]
        public void Dodaj_adds_the_article_with_a_long_name_split_at_a_whole_word()
        {
            using (var c = new SqlConnection(DatabaseFixture.Baza("WAPRO_Demo")))
            {
                c.Open();
                SqlTransaction t = c.BeginTransaction();
                Dodaj(c, t);
                using (SqlDataReader r = new SqlCommand("SELECT NAZWA, NAZWA2, NAZWA_ORYG, INDEKS_HANDLOWY, KOD_KRESKOWY FROM dbo.ARTYKUL WHERE ID_ARTYKULU = 501", c, t).ExecuteReader())
                {
                    Assert.True(r.Read());
                    // The split falls at the space before "x": the first part is 40 characters
                    // ending in that space, and the rest, "x 40 mm", gets a trailing space too.
                    Assert.Equal("Zestaw srub montazowych nierdzewnych M8 ", r.GetString(0));
                    Assert.Equal("x 40 mm ", r.GetString(1));
                    // `NAZWA_ORYG` keeps the whole name unsplit.
                    Assert.Equal(Nazwa, r.GetString(2));
                    Assert.Equal("ZS-M8", r.GetString(3));
                    Assert.Equal("5901234123457", r.GetString(4));
                }
                t.Rollback();
            }
        }

        [DatabaseFact]
        public void Dodaj_writes_the_producer_index_the_caller_set()
        {
            using (var c = new SqlConnection(DatabaseFixture.Baza("WAPRO_Demo")))
            {
                c.Open();
                SqlTransaction t = c.BeginTransaction();
                var p = new produkty(c, t) { Tw_id = 501, Tw_IdMagazynu = 1, Tw_nazwa = "Kubek", Tw_symbol = "KUBEK", INDEKS_PRODUCENTA = "PRD-7" };
                Assert.True(p.Dodaj(), p.ErrMsg);
                Assert.Equal("PRD-7", new SqlCommand("SELECT INDEKS_PRODUCENTA FROM dbo.ARTYKUL WHERE ID_ARTYKULU = 501", c, t).ExecuteScalar());
                t.Rollback();
            }
        }

        [DatabaseFact]
        public void Renaming_to_a_short_name_clears_the_second_part_of_the_old_name()
        {
            using (var c = new SqlConnection(DatabaseFixture.Baza("WAPRO_Demo")))
            {
                c.Open();
                SqlTransaction t = c.BeginTransaction();
                produkty p = Dodaj(c, t);
                // The arguments are the new name, warehouse 1 and article 501.
                Assert.True(p.MellaZoZmienNazweProduktu("Zestaw srub M8", 1, 501), p.ErrMsg);
                using (SqlDataReader r = new SqlCommand("SELECT NAZWA, NAZWA2 FROM dbo.ARTYKUL WHERE ID_ARTYKULU = 501", c, t).ExecuteReader())
                {
                    Assert.True(r.Read());
                    Assert.Equal("Zestaw srub M8", r.GetString(0));
                    // `GetString` would throw on NULL, so the second part must be cleared to an
                    // empty string.
                    Assert.Equal(string.Empty, r.GetString(1));
                }
                t.Rollback();
            }
        }

        [DatabaseFact]
        public void Article_is_found_by_its_EAN_and_symbol_in_its_warehouse_only()
        {
            using (var c = new SqlConnection(DatabaseFixture.Baza("WAPRO_Demo")))
            {
                c.Open();
                SqlTransaction t = c.BeginTransaction();
                produkty p = Dodaj(c, t);

                // The later layouts (ARTYKUL8, ARTYKUL84) see the same article.
                Assert.Equal(501, p.znajdzTowarPodstawowyKodKreskowy("5901234123457", 1));
                Assert.Equal(501, p.znajdzTowar8s("ZS-M8", 1));
                Assert.Equal(501, p.MellaZoZnajdzTowar("ZS-M8", 1, string.Empty, string.Empty, "0"));
                sys.SearchSKU wynik = sys.SearchEAN("5901234123457", 1, c, t);
                Assert.Equal(501, wynik.Id);
                Assert.Equal("ZS-M8", wynik.Symbol);
                // The same EAN in warehouse 2 is not found, which is reported as id 0.
                Assert.Equal(0, sys.SearchEAN("5901234123457", 2, c, t).Id);
                Assert.Equal(501, sys.znajdzTowarEAN("5901234123457", 1, c, t));
                // An unknown EAN also gives 0 rather than an exception.
                Assert.Equal(0, sys.znajdzTowarEAN("5900000000000", 1, c, t));
                Assert.Equal(501, sys.FindProduct("indeks_handlowy", "ZS-M8", 1, c, t));
                // The column name is accepted in lower and upper case.
                Assert.Equal(501, sys.FindProduct("INDEKS_HANDLOWY", "ZS-M8", 1, c, t, true));

                // The many-article search gives only articles in stock.
                Assert.Empty(sys.znajdzTowarMultiple("ZS-M8", 1, c, t));
                new SqlCommand("UPDATE dbo.ARTYKUL SET STAN = 4 WHERE ID_ARTYKULU = 501", c, t).ExecuteNonQuery();
                Assert.Equal(4m, Assert.Single(sys.znajdzTowarMultiple("ZS-M8", 1, c, t)).Qty);
                t.Rollback();
            }
        }
    }
}
