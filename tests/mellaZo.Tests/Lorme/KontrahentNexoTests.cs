using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using lormeVan.Set.Kontrahent;
using System.Linq;
using Xunit;

namespace mellaZo.Tests.Lorme
{
    public class KontrahentNexoTests
    {
        private static Dane Firma(string nip)
        {
            return new Dane { CzyFirma = true, SymbolAutoSubiekt = true, Firma = "Hurtownia Kubków Spółka z ograniczoną odpowiedzialnością", NIP = nip, Kraj = "PL", Mail = "biuro@hurt.pl", Ustawienia = new Opcja { DefaultReport = "0", DefaultCurency = "PLN" } };
        }

        [Fact]
        public void Company_added_once_is_found_by_its_tax_number()
        {
            Uchwyt uchwyt = new Uchwyt();
            uchwyt.Zbior<Panstwo>().Add(new Panstwo { Id = 1, Nazwa = "Polska", KodPanstwaUE = "PL", CzlonekUE = true });
            iKontrahent kontrahenci = Fabryka.GetKlient(2);
            kontrahenci.Conn = uchwyt;
            Dane firma = Firma("525-000-00-00");

            Assert.True(kontrahenci.Dodaj(firma), kontrahenci.ErrMsg);

            Podmiot zapisany = uchwyt.Zbior<Podmiot>().Single();
            Assert.Equal(firma.Id, zapisany.Id);
            Assert.Equal("PL5250000000", zapisany.NIPUE);
            Assert.Equal(45, zapisany.NazwaSkrocona.Length);
            KontrahentSKU znaleziony = kontrahenci.GetKontrahent("525 000 00 00", "", SearchType.Brak, "", "", "", true);
            Assert.Equal(firma.Id, znaleziony.Id);
            Assert.Equal(zapisany.Sygnatura.PelnaSygnatura, znaleziony.Symbol);
            Assert.Equal(0, kontrahenci.GetKontrahent("1111111111", "", SearchType.Brak, "", "", "", true).Id);
        }
    }
}
