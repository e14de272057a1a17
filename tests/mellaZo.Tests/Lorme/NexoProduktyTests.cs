/*
 * Runs the product writer lormeVan.Set.Produkty.Nexo on an in-memory Uchwyt holding one product
 * with a main barcode. DodajZdjecie attaches pictures to that product by its id, and Szukaj
 * returns a product id found by symbol or by barcode, or 0 when nothing matches.
 */
using System.Linq;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using lormeVan.Set.Produkty;
using Xunit;

namespace mellaZo.Tests.Lorme
{
    /// <summary>The nexo product writer's picture and lookup jobs through the SDK stand-in.</summary>
    public class NexoProduktyTests
    {
        private readonly Uchwyt uchwyt = new Uchwyt();
        private readonly Asortyment kubek = new Asortyment { Id = 7, Symbol = "KUBEK", Nazwa = "Kubek",
            PodstawowaJednostkaMiaryAsortymentu = new JednostkaMiaryAsortymentu { PodstawowyKodKreskowy = new KodKreskowy { Kod = "5900000000017" } } };

        /// <summary>
        /// Puts the product into the set and binds a writer to it. Call it only once per test,
        /// since a second call adds the product again.
        /// </summary>
        private lormeVan.Set.Produkty.Nexo Produkty()
        {
            uchwyt.Zbior<Asortyment>().Add(kubek);
            return new lormeVan.Set.Produkty.Nexo { Conn = uchwyt };
        }

        [Fact]
        public void Picture_is_added_as_the_main_one_once_per_format()
        {
            lormeVan.Set.Produkty.Nexo produkty = Produkty();
            // An existing main JPG picture, which must give up the main flag to the new one.
            kubek.Zdjecia.Add(new MediaDokument { Id = 1, Nazwa = "stare.jpg", FormatZdjecia = "jpg", Glowne = true });
            DaneZdjecia zdjecie = new DaneZdjecia { Zdjecie = new byte[] { 1, 2, 3 }, Nazwa = "kubek.png", Typ = "PNG", Format = "PNG", Domyslne = true };

            Assert.True(produkty.DodajZdjecie(7, zdjecie), produkty.ErrMsg);
            // The same PNG is sent twice, and the Single below asserts that only one png picture
            // results.
            Assert.True(produkty.DodajZdjecie(7, zdjecie), produkty.ErrMsg);

            // The format is stored in lower case, so PNG is found as png.
            MediaDokument png = kubek.Zdjecia.Single(z => z.FormatZdjecia == "png");
            Assert.Equal(new byte[] { 1, 2, 3 }, png.Zawartosc);
            Assert.True(png.Glowne);
            Assert.False(kubek.Zdjecia.Single(z => z.FormatZdjecia == "jpg").Glowne);
        }

        [Fact]
        public void Product_is_found_by_symbol_or_by_barcode()
        {
            lormeVan.Set.Produkty.Nexo produkty = Produkty();

            Assert.Equal(7, produkty.Szukaj("KUBEK", string.Empty, "Symbol", false));
            // With an empty symbol and the last flag true, the product is found by the barcode of
            // its basic unit.
            Assert.Equal(7, produkty.Szukaj(string.Empty, "5900000000017", "Symbol", true));
            // An unknown symbol returns 0.
            Assert.Equal(0, produkty.Szukaj("TALERZ", string.Empty, "Symbol", false));
        }
    }
}
