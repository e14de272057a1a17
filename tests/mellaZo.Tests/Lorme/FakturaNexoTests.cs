/*
 * Drives the invoice writer lormeVan.Set.Faktury.Nexo against an in-memory Uchwyt. Each test
 * builds one Invoice, passes it to AddInvoice, and then reads the sets behind Zbior<T>() to check
 * the saved DokumentDS, its payment, the customer match, the stock change or a changed DokumentWZ.
 * The constructor seeds the warehouse, product, country, customer and payment form that the
 * invoice refers to by id, symbol, tax number and name. xUnit builds a new instance per test, so
 * every test starts from this seed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using lormeVan.Set.Faktury;
using Xunit;

namespace mellaZo.Tests.Lorme
{
    public class FakturaNexoTests
    {
        /// <summary>
        /// Holds one collection per entity type, reached through Zbior&lt;T&gt;(). The writer gets
        /// it as Conn.
        /// </summary>
        private readonly Uchwyt uchwyt = new Uchwyt();
        private readonly Magazyn magazyn = new Magazyn { Id = 1, Symbol = "MAG" };
        /// <summary>
        /// The product has no stock entry at first, so an issue of 2 leaves its stock at -2.
        /// </summary>
        private readonly Asortyment kubek = new Asortyment { Id = 7, Symbol = "KUBEK", Rodzaj = new RodzajAsortymentu { Nazwa = "Towar" }, JednostkaSprzedazy = new JednostkaMiaryAsortymentu() };

        public FakturaNexoTests()
        {
            uchwyt.Zbior<Magazyn>().Add(magazyn);
            uchwyt.Zbior<Asortyment>().Add(kubek);
            uchwyt.Zbior<Panstwo>().Add(new Panstwo { Id = 1, Nazwa = "Polska", KodPanstwaUE = "PL", CzlonekUE = true });
            // TAXID 5250000000 on the invoice finds this company, and the saved document must
            // carry its signature HURT.
            uchwyt.Zbior<Podmiot>().Add(new Podmiot { Id = 3, Typ = (int)ETypPodmiotu.Firma, NIP = "5250000000", Sygnatura = new Sygnatura { PelnaSygnatura = "HURT" } });
            uchwyt.Zbior<FormaPlatnosci>().Add(new FormaPlatnosci { Id = 4, Nazwa = "Gotówka" });
        }

        private IFaktura Faktury()
        {
            // The writer type is found by name in the assembly of IFaktura and built with
            // nonPublic set to true, so a non-public constructor is accepted.
            IFaktura faktury = (IFaktura)Activator.CreateInstance(typeof(IFaktura).Assembly.GetType("lormeVan.Set.Faktury.Nexo"), true);
            faktury.Conn = uchwyt;
            return faktury;
        }

        private static Invoice Faktura(string sku)
        {
            // Magazyn 1 and Payment must match the seeded warehouse id and payment form name, and
            // the line's SKU is compared with product symbols.
            return new Invoice
            {
                InvoiceId = 100, IsAdditionalType = 3, Magazyn = 1, Payment = "Gotówka", SkutekMagazynowy = 1,
                Customer = new Customer { TAXID = "5250000000", FullName = "Hurt", Country = "PL" },
                Lines = new List<Lines> { new Lines { SKU = sku, Name = "Kubek", Qty = 2m, Gross = 12.30m, Net = 10m, VAT = 23m } }
            };
        }

        [Fact]
        public void Vat_invoice_for_a_known_customer_and_product_is_saved_and_issues_the_goods()
        {
            Message wynik = Faktury().AddInvoice(Faktura("KUBEK"));

            Assert.True(wynik.Result, wynik.Msg);
            DokumentDS faktura = uchwyt.Zbior<DokumentDS>().Single();
            Assert.Equal(faktura.Id, wynik.Id);
            Assert.Equal(faktura.NumerWewnetrzny.PelnaSygnatura, wynik.Msg);
            Assert.Equal("HURT", faktura.Podmiot.Sygnatura.PelnaSygnatura);
            // 2 pieces at a gross price of 12.30 give 24.60 to pay, booked as a single payment.
            Assert.Equal(24.60m, faktura.KwotaDoZaplaty);
            Assert.Equal(24.60m, faktura.PlatnosciDokumentow.Single().KwotaPlatnosci);
            Assert.Equal(-2m, kubek.StanyMagazynowe.Single(s => s.Magazyn == magazyn).Ilosc);
        }

        [Fact]
        public void Invoice_with_a_smaller_quantity_trims_its_goods_issue_instead_of_deleting_it()
        {
            // An existing goods issue with id 9 for 2 mugs. The invoice names it through CurrentWZ
            // and asks for only 1.
            DokumentWZ wz = new DokumentWZ { Id = 9, Magazyn = magazyn, Podmiot = uchwyt.Zbior<Podmiot>().Single() };
            wz.Pozycje.Add(new PozycjaDokumentu { AsortymentAktualny = kubek, Ilosc = 2m });
            uchwyt.Zbior<DokumentWZ>().Add(wz);
            Invoice faktura = Faktura("KUBEK");
            faktura.IsAdditionalType = 9;
            faktura.CurrentWZ = 9;
            faktura.Lines[0].Qty = 1m;

            Message wynik = Faktury().AddInvoice(faktura);

            Assert.True(wynik.Result, wynik.Msg);
            // The same document stays in the set, with its position cut from 2 to 1.
            Assert.Equal(1m, uchwyt.Zbior<DokumentWZ>().Single().Pozycje.Single().Ilosc);
        }

        [Fact]
        public void Unknown_product_stops_the_invoice_when_products_must_exist()
        {
            Invoice faktura = Faktura("TALERZ");
            // TALERZ is not among the product symbols. With this flag set, the writer reports
            // failure and saves no invoice.
            faktura.BlockDocumentsiIfProductNotExist = true;

            Message wynik = Faktury().AddInvoice(faktura);

            Assert.False(wynik.Result);
            Assert.Empty(uchwyt.Zbior<DokumentDS>());
        }
    }
}
