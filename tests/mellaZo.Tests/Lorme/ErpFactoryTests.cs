/*
 * Checks the read-side factory: which settings, query and product reader each program number
 * yields, compared by full type name; how the WFMAG product reader puts a warehouse of another
 * database into the SQL it builds for Allegro; and that GetProgram returns 1 when the database
 * cannot be read.
 */
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using lormeVan.Get;
using lormeVan.Get.Produkty;
using Xunit;

namespace mellaZo.Tests.Lorme
{
    public class ErpFactoryTests
    {
        [Fact]
        public void GetFabrykaGivesTheReadersOfEachProgram()
        {
            Assert.Equal("lormeVan.Get.Ustawienia.Nexo", Fabryka.GetUstawienia(2).GetType().FullName);
            Assert.Equal("lormeVan.Get.Ustawienia.WFMAG", Fabryka.GetUstawienia(3).GetType().FullName);
            Assert.Equal("lormeVan.Get.Ustawienia.SubiektGT", Fabryka.GetUstawienia(1).GetType().FullName);
            // Number 4 gets the SubiektGT settings reader, although GetQuery gives it the A2C
            // query class.
            Assert.Equal("lormeVan.Get.Ustawienia.SubiektGT", Fabryka.GetUstawienia(4).GetType().FullName);

            Assert.Equal("lormeVan.Get.Query.Nexo", Fabryka.GetQuery(2).GetType().FullName);
            Assert.Equal("lormeVan.Get.Query.WFMAG", Fabryka.GetQuery(3).GetType().FullName);
            Assert.Equal("lormeVan.Get.Query.A2C", Fabryka.GetQuery(4).GetType().FullName);
            // Number 7 is served by the SubiektGT query class.
            Assert.Equal("lormeVan.Get.Query.SubiektGT", Fabryka.GetQuery(7).GetType().FullName);

            Assert.Equal("lormeVan.Get.Produkty.Nexo", Fabryka.GetProdukt(2).GetType().FullName);
            Assert.Equal("lormeVan.Get.Produkty.WFMAG", Fabryka.GetProdukt(3).GetType().FullName);
            Assert.Equal("lormeVan.Get.Produkty.SubiektGT", Fabryka.GetProdukt(4).GetType().FullName);
        }

        [Fact]
        public void WfmagStockOfAWarehouseInAnotherDatabaseCountsInEveryQuantityItBuilds()
        {
            IProdukty produkty = Fabryka.GetProdukt(3);
            produkty.Conn = new SqlConnection("Data Source=localhost,1;Initial Catalog=WAPRO_Demo");
            // stanWieleBaz together with jakieBazyStan Filia makes the reader take stock from the
            // database Filia as well.
            produkty.Wlasciwosci = new lormeVan.Get.Produkty.Properties { stanWieleBaz = true, jakieBazyStan = "Filia" };
            // Warehouse 2 of the database Filia: its id times the sum of the name's characters (485) times 100000.
            produkty.Wlasciwosci.W2S.JakieMagazyny = "1,97000000";
            produkty.Wlasciwosci.Magazyny.Add(new calbetro.Context.magazyny_kolejnosc { mag_MagazynId = 97000000, mag_NazwaMagazynu = "Sklep #Filia" });

            string sql = produkty.Allegro(new DaneAllegro());

            // The Allegro export builds the stock twice: for its quantity table and for its kits.
            Assert.Equal(2, Regex.Matches(sql, @"\[Filia\]\.dbo\.STAN_MAGAZYNU s\d+ WHERE s\d+\.sts_ArtId = ar_ArtId AND s\d+\.sts_MagId = 2\)").Count);
        }

        [Fact]
        public void GetProgramFallsBackToSubiektWhenTheDatabaseCannotBeRead()
        {
            // Port 1 and a one-second timeout make the read fail quickly, and GetProgram then
            // returns 1.
            Assert.Equal(1, Fabryka.GetProgram("Data Source=localhost,1;Initial Catalog=brak;Integrated Security=True;Connect Timeout=1"));
        }
    }
}
