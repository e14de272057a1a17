/*
 * Sends drop-shipping order lines to the receipt writer lormeVan.Set.PZ.Nexo over an in-memory
 * Uchwyt and checks what AddPZ stores. It stores one DokumentPZ per order into the supplier's
 * warehouse, then one DokumentMM moving the goods to the ordering warehouse. AddPZ returns
 * Messages told apart by DocumentType. The third test shows that one failing line keeps every
 * document out and leaves stock untouched. The constructor seeds two warehouses, the product, and
 * the supplier matched by tax number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using lormeVan.Set.PZ;
using lormeVan.Set.Zamowienia;
using Xunit;

namespace mellaZo.Tests.Lorme
{
    public class PzNexoTests
    {
        private readonly Uchwyt uchwyt = new Uchwyt();
        /// <summary>
        /// Warehouse 1, the Warehouse of each line, where the goods are received.
        /// </summary>
        private readonly Magazyn dostawcy = new Magazyn { Id = 1, Symbol = "DOS" };
        /// <summary>
        /// Warehouse 2, the OrderWarehouse the goods are moved to.
        /// </summary>
        private readonly Magazyn glowny = new Magazyn { Id = 2, Symbol = "MAG" };
        private readonly Asortyment kubek = new Asortyment { Id = 7, Symbol = "KUBEK", JednostkaSprzedazy = new JednostkaMiaryAsortymentu() };

        public PzNexoTests()
        {
            uchwyt.Zbior<Magazyn>().AddRange(new[] { dostawcy, glowny });
            uchwyt.Zbior<Asortyment>().Add(kubek);
            uchwyt.Zbior<Podmiot>().Add(new Podmiot { Id = 3, Typ = (int)ETypPodmiotu.Firma, NIP = "5250000000" });
        }

        private IPZ Pz()
        {
            // Built without nonPublic, so the type needs a public parameterless constructor.
            IPZ pz = (IPZ)Activator.CreateInstance(typeof(IPZ).Assembly.GetType("lormeVan.Set.PZ.Nexo"));
            pz.Conn = uchwyt;
            return pz;
        }

        private static DropShippingOrder Linia(string zamowienie, decimal ilosc, string nip)
        {
            // SKU holds the product id 7 as text, and the supplier is found by DistributoraTaxID.
            return new DropShippingOrder { OrderNumber = zamowienie, Distributor = "Hurt", DistributoraTaxID = nip, SKU = "7", Qty = ilosc, PurchasePrice = 4.5m, Warehouse = 1, OrderWarehouse = 2 };
        }

        private decimal Stan(Magazyn magazyn)
        {
            // Adds up every stock entry of the product for that warehouse, giving 0 when there is
            // none.
            return kubek.StanyMagazynowe.Where(s => s.Magazyn == magazyn).Sum(s => s.Ilosc);
        }

        [Fact]
        public void Receipts_one_per_order_then_one_transfer_to_the_ordering_warehouse()
        {
            List<Message> wynik = Pz().AddPZ(new List<DropShippingOrder> { Linia("ZK 1", 2m, "5250000000"), Linia("ZK 2", 3m, "5250000000") }, true);

            Assert.All(wynik, m => Assert.True(m.Result, m.Msg));
            // One receipt per order, numbered in order: ZK 1 gives PZ 1 and ZK 2 gives PZ 2.
            Assert.Equal(new[] { "PZ 1", "PZ 2" }, wynik.Where(m => m.DocumentType == 3).Select(m => m.Msg));
            // There are two messages of DocumentType 4, though only one DokumentMM is stored
            // below.
            Assert.Equal(2, wynik.Count(m => m.DocumentType == 4));
            Assert.Equal(4.5m, uchwyt.Zbior<DokumentPZ>()[0].Pozycje.Single().Cena.NettoPoRabacie);
            // 2 + 3 received into the supplier's warehouse give 5.
            Assert.Equal(5m, Stan(dostawcy));
            DokumentMM mm = uchwyt.Zbior<DokumentMM>().Single();
            Assert.Same(dostawcy, mm.DokumentMMW.Magazyn);
            Assert.Same(glowny, mm.Magazyn);
            Assert.Equal(5m, mm.Pozycje.Sum(p => p.Ilosc));
        }

        [Fact]
        public void Lines_of_one_order_with_two_price_lists_are_received_once()
        {
            DropShippingOrder druga = Linia("ZK 1", 3m, "5250000000");
            // The second line of the same order uses another price list.
            druga.Cennik = 2;

            List<Message> wynik = Pz().AddPZ(new List<DropShippingOrder> { Linia("ZK 1", 2m, "5250000000"), druga }, true);

            Assert.All(wynik, m => Assert.True(m.Result, m.Msg));
            // 2 + 3 = 5 over all receipts, so neither line is counted twice.
            Assert.Equal(5m, uchwyt.Zbior<DokumentPZ>().SelectMany(d => d.Pozycje).Sum(p => p.Ilosc));
        }

        [Fact]
        public void Unknown_supplier_fails_and_keeps_no_receipt()
        {
            List<Message> wynik = Pz().AddPZ(new List<DropShippingOrder> { Linia("ZK 1", 2m, "5250000000"), Linia("ZK 2", 1m, "0000000000") }, true);

            Assert.True(wynik[0].Result);
            // The second line's tax number matches no supplier, so its message fails and names the
            // supplier.
            Assert.False(wynik[1].Result);
            Assert.Contains("dostawcy", wynik[1].Msg);
            // Even though the first line succeeded, no receipt, transfer or stock change is kept.
            Assert.Empty(uchwyt.Zbior<DokumentPZ>());
            Assert.Empty(uchwyt.Zbior<DokumentMM>());
            Assert.Equal(0m, Stan(dostawcy));
        }
    }
}
