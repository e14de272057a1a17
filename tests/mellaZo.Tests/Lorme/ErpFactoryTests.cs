using lormeVan.Get;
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
            // Program 4 reads settings through SubiektGT, yet its queries go to A2C (below).
            Assert.Equal("lormeVan.Get.Ustawienia.SubiektGT", Fabryka.GetUstawienia(4).GetType().FullName);

            Assert.Equal("lormeVan.Get.Query.Nexo", Fabryka.GetQuery(2).GetType().FullName);
            Assert.Equal("lormeVan.Get.Query.WFMAG", Fabryka.GetQuery(3).GetType().FullName);
            Assert.Equal("lormeVan.Get.Query.A2C", Fabryka.GetQuery(4).GetType().FullName);
            // 7 also gives the SubiektGT query.
            Assert.Equal("lormeVan.Get.Query.SubiektGT", Fabryka.GetQuery(7).GetType().FullName);

            Assert.Equal("lormeVan.Get.Produkty.Nexo", Fabryka.GetProdukt(2).GetType().FullName);
            Assert.Equal("lormeVan.Get.Produkty.WFMAG", Fabryka.GetProdukt(3).GetType().FullName);
            // Program 4's products are read through SubiektGT as well.
            Assert.Equal("lormeVan.Get.Produkty.SubiektGT", Fabryka.GetProdukt(4).GetType().FullName);
        }

        [Fact]
        public void GetProgramFallsBackToSubiektWhenTheDatabaseCannotBeRead()
        {
            // Port 1 and a one-second timeout make the connection fail fast; the failure yields 1
            // rather than an exception.
            Assert.Equal(1, Fabryka.GetProgram("Data Source=localhost,1;Initial Catalog=brak;Integrated Security=True;Connect Timeout=1"));
        }
    }
}
