/*
 * Writes products through Set.Produkty.Nexo into an Uchwyt seeded with a supplier, price lists and
 * features, then inspects the resulting Asortyment. Dodaj both inserts and updates: a second call
 * for the same symbol changes the existing record instead of adding one, and the update type in
 * Konfiguracja decides what is written, from the full product down to just the name or the
 * categories. The last test calls the static DodajRozmiar directly to attach size and colour
 * features.
 */
using System.Linq;
using InsERT.Moria.Asortymenty;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using lormeVan.Set.Produkty;
using Xunit;

namespace mellaZo.Tests.Lorme
{
    /// <summary>A shop product written into nexo through Set.Produkty.Nexo and the SDK stand-in.</summary>
    public class NexoProduktTests
    {
        [Fact]
        public void New_product_is_added_then_found_by_symbol_and_updated()
        {
            Uchwyt uchwyt = new Uchwyt();
            // Produkt.Dostawca below gives Hurtownia, which must resolve to this Podmiot.
            Podmiot hurtownia = new Podmiot { Id = 1, Typ = (int)TypPodmiotu.Firma, NazwaSkrocona = "Hurtownia", Firma = new Firma { Nazwa = "Hurtownia Sp. z o.o." } };
            hurtownia.Sygnatura.PelnaSygnatura = "HURTOWNIA";
            uchwyt.Zbior<Podmiot>().Add(hurtownia);
            uchwyt.Zbior<Cennik>().Add(new Cennik { Id = 1, Tytul = "Detaliczny" });
            Nexo nexo = new Nexo
            {
                Conn = uchwyt,
                Konfiguracja = new Ustawienia { Typ = TypAktualizacji.Full, CzyAktualizowacProdukty = true, CzyAktualizowacCeny = true, PoziomCenyDetal = "1" }
            };
            Produkt p = new Produkt { Symbol = "KUBEK", Nazwa = "Kubek", JM = "szt", EAN = "5900000000017", StawkaVAT = 23, Ceny = new Cena { Detal = 100, Zakupu = 50 },
                Dostawca = "Hurtownia", SymbolDostawcy = "H-1", SymbolDostawcywERP = "", Producent = "", Opis = "", KrotkiOpis = "", ProductUrl = "" };

            Assert.True(nexo.Dodaj(p), nexo.ErrMsg);
            Asortyment kubek = Assert.Single(uchwyt.Zbior<Asortyment>());
            Assert.Equal("Kubek", kubek.Nazwa);
            // CenaEwidencyjna takes the purchase price Zakupu (50), while the price list gets the
            // retail price Detal (100).
            Assert.Equal(50m, kubek.CenaEwidencyjna);
            Assert.Equal("5900000000017", kubek.PodstawowaJednostkaMiaryAsortymentu.PodstawowyKodKreskowy.Kod);
            Assert.Equal(100m, Assert.Single(kubek.PozycjeCennika).CenaNetto);
            DaneAsortymentuDlaPodmiotu dostawca = Assert.Single(kubek.Dostawcy());
            Assert.Same(hurtownia, dostawca.Podmiot);
            Assert.Equal("H-1", dostawca.Symbol);

            p.Nazwa = "Kubek duży";
            p.Ceny = new Cena { Detal = 200, Zakupu = 60 };
            // Same symbol, so this is an update: still one Asortyment, the same object, now
            // carrying 60 and 200.
            Assert.True(nexo.Dodaj(p), nexo.ErrMsg);
            Assert.Same(kubek, Assert.Single(uchwyt.Zbior<Asortyment>()));
            Assert.Equal(60m, kubek.CenaEwidencyjna);
            Assert.Equal(200m, Assert.Single(kubek.PozycjeCennika).CenaNetto);
            // Wysokosc is text; 12 must arrive as the decimal 12 on the base unit.
            p.Wysokosc = "12";
            Assert.True(nexo.Dodaj(p), nexo.ErrMsg);
            Assert.Equal(12m, kubek.PodstawowaJednostkaMiaryAsortymentu.RozmiarWysokosc);
        }

        [Fact]
        public void Name_only_update_of_a_product_known_by_its_erp_id_renames_it()
        {
            Uchwyt uchwyt = new Uchwyt();
            Asortyment kubek = new Asortyment { Id = 7, Symbol = "KUBEK", Nazwa = "Kubek" };
            uchwyt.Zbior<Asortyment>().Add(kubek);
            Nexo nexo = new Nexo { Conn = uchwyt, Konfiguracja = new Ustawienia { Typ = TypAktualizacji.TylkoNazwa } };
            // ProgramId 7 matches the existing Asortyment's Id.
            Produkt p = new Produkt { ProgramId = 7, Symbol = "KUBEK", Nazwa = "Kubek duży", JM = "szt", StawkaVAT = 23, Ceny = new Cena() };

            Assert.True(nexo.Dodaj(p), nexo.ErrMsg);
            Assert.Equal("Kubek duży", kubek.Nazwa);
        }

        [Fact]
        public void Category_update_attaches_the_feature_of_exactly_that_category_number()
        {
            Uchwyt uchwyt = new Uchwyt();
            Asortyment kubek = new Asortyment { Id = 7, Symbol = "KUBEK", Nazwa = "Kubek" };
            uchwyt.Zbior<Asortyment>().Add(kubek);
            // NR-123 begins with NR-12, so category 12 must pick NR-12 by exact number and not by
            // prefix.
            uchwyt.Zbior<CechaAsortymentu>().Add(new CechaAsortymentu { Id = 1, Nazwa = "NR-123 Talerze" });
            uchwyt.Zbior<CechaAsortymentu>().Add(new CechaAsortymentu { Id = 2, Nazwa = "NR-12 Kubki" });
            Nexo nexo = new Nexo { Conn = uchwyt, Konfiguracja = new Ustawienia { Typ = TypAktualizacji.TylkoKategorie } };
            Produkt p = new Produkt { Symbol = "KUBEK", Nazwa = "Kubek", JM = "szt", StawkaVAT = 23, Ceny = new Cena(), Kategoria = 12 };

            Assert.True(nexo.Dodaj(p), nexo.ErrMsg);
            Assert.Equal("NR-12 Kubki", Assert.Single(kubek.Cechy).Nazwa);
        }

        [Fact]
        public void Size_and_colour_attach_the_features_named_by_feature_and_value()
        {
            Uchwyt uchwyt = new Uchwyt();
            Asortyment kubek = new Asortyment { Id = 7, Symbol = "KUBEK", Nazwa = "Kubek" };
            uchwyt.Zbior<Asortyment>().Add(kubek);
            IAsortyment towar = uchwyt.PodajObiektTypu<IAsortymenty>().Znajdz(kubek);
            string blad = string.Empty;

            // Two feature and value pairs are passed; each becomes a feature named by the feature,
            // a colon and a space, then the value.
            Assert.True(Nexo.DodajRozmiar(towar, new Atrybut { Cecha = "Rozmiar", Wartosc = "XL", Cecha2 = "Kolor", Wartosc2 = "Czerwony" }, 1, uchwyt, null, ref blad), blad);
            Assert.Equal(new[] { "Rozmiar: XL", "Kolor: Czerwony" }, kubek.Cechy.Select(c => c.Nazwa));
        }
    }
}
