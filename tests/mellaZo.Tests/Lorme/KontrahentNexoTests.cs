/*
 * Adds a company through the customer writer from Fabryka.GetKlient(2), bound to an in-memory
 * Uchwyt. The result is read back both from the Podmiot set and through GetKontrahent. Dodaj must
 * run before DodajAdres, which takes the id that Dodaj set on the Dane. Each test makes its own
 * Uchwyt seeded with the country PL, so nothing carries over between tests.
 */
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
            // The company name has 56 characters, more than the 45 kept for the short name, and
            // the tax number comes with dashes.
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
            // Dashes are dropped and the country code is put in front: 525-000-00-00 becomes
            // PL5250000000.
            Assert.Equal("PL5250000000", zapisany.NIPUE);
            Assert.Equal(45, zapisany.NazwaSkrocona.Length);
            // The lookup number uses spaces instead of dashes and still finds the same company.
            KontrahentSKU znaleziony = kontrahenci.GetKontrahent("525 000 00 00", "", SearchType.Brak, "", "", "", true);
            Assert.Equal(firma.Id, znaleziony.Id);
            Assert.Equal(zapisany.Sygnatura.PelnaSygnatura, znaleziony.Symbol);
            // An unknown tax number returns an entry with Id 0 rather than null.
            Assert.Equal(0, kontrahenci.GetKontrahent("1111111111", "", SearchType.Brak, "", "", "", true).Id);
        }

        [Fact]
        public void Address_with_a_long_house_number_and_no_street_is_added()
        {
            Uchwyt uchwyt = new Uchwyt();
            uchwyt.Zbior<Panstwo>().Add(new Panstwo { Id = 1, Nazwa = "Polska", KodPanstwaUE = "PL", CzlonekUE = true });
            iKontrahent kontrahenci = Fabryka.GetKlient(2);
            kontrahenci.Conn = uchwyt;
            Dane firma = Firma("525-000-00-00");
            Assert.True(kontrahenci.Dodaj(firma), kontrahenci.ErrMsg);
            // An address with no street and a long house number.
            Adres adres = new Adres { Nazwa = "Magazyn", Ulica = "", NrDomu = "Zabudowa 12 hala C", NrLokalu = "", KodPocztowy = "00-001", Miasto = "Kłudno", Kraj = "PL" };

            Assert.True(kontrahenci.DodajAdres(firma.Id, adres, lormeVan.Set.Kontrahent.TypAdresu.dostawy), kontrahenci.ErrMsg);

            // The first address line joins the empty street and the house number with a space, so
            // it starts with one.
            Assert.Equal(" Zabudowa 12 hala C", uchwyt.Zbior<Podmiot>().Single().DomyslnyAdresDostaw.Linia1);
        }
    }
}
