/*
 * Checks the attribute writer and the parameter writer of the Set layer against an Uchwyt seeded
 * with one product, KUBEK. Adding the same attribute name twice yields one id, attaching or
 * detaching it a second time still succeeds without duplicating or failing, and importing the same
 * parameter twice leaves a single feature named feature, colon, value.
 */
using InsERT.Moria.Asortymenty;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using Xunit;

namespace mellaZo.Tests.Lorme
{
    public class AtrybutNexoTests
    {
        [Fact]
        public void Attribute_is_created_once_and_attached_and_detached_once()
        {
            Uchwyt uchwyt = new Uchwyt();
            Asortyment kubek = new Asortyment { Id = 1, Symbol = "KUBEK" };
            uchwyt.Zbior<Asortyment>().Add(kubek);
            IAsortyment towar = uchwyt.PodajObiektTypu<IAsortymenty>().Znajdz(kubek);
            lormeVan.Set.Atrybut.Nexo atrybut = new lormeVan.Set.Atrybut.Nexo { Conn = uchwyt };

            Assert.True(atrybut.Dodaj("Kolor:Czerwony", out int id));
            // The second add of the same name returns the existing id rather than a new attribute.
            Assert.True(atrybut.Dodaj("Kolor:Czerwony", out int znowu));
            Assert.Equal(id, znowu);

            Assert.True(atrybut.DodajAtrybut(towar, id));
            // Attaching again returns true and adds no second feature.
            Assert.True(atrybut.DodajAtrybut(towar, id));
            Assert.Single(kubek.Cechy);

            Assert.True(atrybut.UsunAtrybut(towar, id));
            Assert.Empty(kubek.Cechy);
            // Detaching an attribute that is no longer attached still returns true and leaves the
            // reason in ErrMsg.
            Assert.True(atrybut.UsunAtrybut(towar, id));
            Assert.Equal("Atrybut nie istnieje w tabeli [CechyAsortymentu]", atrybut.ErrMsg);
        }

        [Fact]
        public void Parameter_linked_again_on_a_repeated_import_still_succeeds()
        {
            Uchwyt uchwyt = new Uchwyt();
            Asortyment kubek = new Asortyment { Id = 1, Symbol = "KUBEK" };
            uchwyt.Zbior<Asortyment>().Add(kubek);
            // The Nexo parameters class is looked up by name in iParametry's assembly, created by
            // reflection and then used only through iParametry.
            var parametry = (lormeVan.Set.Parametry.iParametry)System.Activator.CreateInstance(typeof(lormeVan.Set.Parametry.iParametry).Assembly.GetType("lormeVan.Set.Parametry.Nexo"));
            parametry.Conn = uchwyt;

            Assert.True(parametry.Dodaj(1, "KUBEK", "Kolor", "Czerwony"), parametry.ErrMsg);
            // The repeated import succeeds, and only one feature remains afterwards.
            Assert.True(parametry.Dodaj(1, "KUBEK", "Kolor", "Czerwony"), parametry.ErrMsg);
            Assert.Equal("Kolor:Czerwony", Assert.Single(kubek.Cechy).Nazwa);
        }
    }
}
