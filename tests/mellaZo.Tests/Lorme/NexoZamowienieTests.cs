/*
 * Writes shop orders through the order writer the factory returns for program 2 into an Uchwyt
 * seeded by the constructor with one VAT rate, warehouse 1 holding 5 KUBEK, customer 3 and payment
 * form 4. Zamowienie builds a baseline order of 2 KUBEK at 12.30 gross that each test alters
 * before calling Dodaj; the tests then read the created documents back and check the writer's
 * EventID. The later tests drive DodajMM, which writes transfers (DokumentMM) into the order's
 * warehouse 1 from a ranked list of source warehouses, with Zrodlo adding a source warehouse and
 * Przesun running one order through.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using calbetro.Core.ERP.Dokumenty;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.PolaWlasne2;
using InsERT.Moria.Sfera;
using lormeVan.Set.Zamowienia;
using Xunit;
using DokumentMMZamowienia = calbetro.Core.ERP.Dokumenty.Dokument;

namespace mellaZo.Tests.Lorme
{
    /// <summary>A shop order written into nexo by the nexo IZamowienia through the SDK stand-in.</summary>
    public class NexoZamowienieTests
    {
        /// <summary>
        /// xUnit creates a new instance of this class for each test, so each test starts with its
        /// own Uchwyt and sees no other test's documents.
        /// </summary>
        private readonly Uchwyt uchwyt = new Uchwyt();
        private readonly Magazyn magazyn = new Magazyn { Id = 1, Symbol = "MAG", Nazwa = "Główny" };
        private readonly Podmiot klient = new Podmiot { Id = 3, Typ = (int)ETypPodmiotu.Firma, NIP = "5250000000", Sygnatura = new Sygnatura { PelnaSygnatura = "KLIENT" } };
        /// <summary>
        /// Assigned in the constructor because it needs the VAT rate, unit and warehouse built
        /// there.
        /// </summary>
        private readonly Asortyment kubek;

        public NexoZamowienieTests()
        {
            StawkaVat vat23 = new StawkaVat { Id = Guid.NewGuid(), Symbol = "23", Stawka = 0.23m };
            JednostkaMiaryAsortymentu szt = new JednostkaMiaryAsortymentu { JednostkaMiary = new JednostkaMiary { Symbol = "szt", Nazwa = "sztuka" } };
            kubek = new Asortyment { Id = 7, Symbol = "KUBEK", Nazwa = "Kubek", Rodzaj = new RodzajAsortymentu { Nazwa = "Towar" }, StawkaVatSprzedaz = vat23, JednostkaSprzedazy = szt };
            kubek.JednostkiMiar.Add(szt);
            // 5 available in warehouse 1; the transfer tests lower this to create a shortage.
            kubek.StanyMagazynowe.Add(new StanMagazynowy { Magazyn = magazyn, Asortyment = kubek, IloscDostepna = 5m });
            uchwyt.Zbior<StawkaVat>().Add(vat23);
            uchwyt.Zbior<Magazyn>().Add(magazyn);
            uchwyt.Zbior<Asortyment>().Add(kubek);
            uchwyt.Zbior<Podmiot>().Add(klient);
            uchwyt.Zbior<FormaPlatnosci>().Add(new FormaPlatnosci { Id = 4, Nazwa = "Przelew", Aktywna = true });
        }

        private Dane Zamowienie()
        {
            // PlatnikId 3, Magazyn 1 and FormaPlatnosci 4 point at the customer, warehouse and
            // payment form the constructor seeded.
            return new Dane
            {
                NrPelnyOryg = "WEB-100", NrShop = "100", PlatnikId = 3, Magazyn = 1, Waluta = "PLN",
                DataWyst = new DateTime(2026, 12, 1), TerminRealizacji = new DateTime(2026, 12, 8),
                Konfiguracja = new Stale { IdUstawienia = 1 },
                Ustawienia = new lormeVan.Opcje.Dokument { CenyPoziom = string.Empty, DostawaTekst = "Kurier", FormaPlatnosci = 4, PlatnosciTekst = "Przelew" },
                UstawieniaLinia = new lormeVan.Opcje.Linia { CzyBrutto = true, poCzymSzykacProduktu = "Symbol", separatorAtrybutu = string.Empty, Magazyn = 1 },
                Linie = new List<Linia> { new Linia { Symbol = "KUBEK", Nazwa = "Kubek", JMs = "szt", Ilosc = 2m, CenaBrutto = 12.30m, VatS = "23", VatW = 23m } },
            };
        }

        private IZamowienia Zamowienia()
        {
            // Each call gives a separately configured writer on the shared Uchwyt, so a test can
            // write twice and the second write sees the first one's documents.
            IZamowienia zamowienia = Fabryka.GetZamowienia(2);
            zamowienia.Conn = uchwyt;
            return zamowienia;
        }

        [Fact]
        public void Shop_order_is_saved_as_a_customer_order_with_its_lines_and_payment()
        {
            IZamowienia zamowienia = Zamowienia();
            Dane dane = Zamowienie();

            // On success Dodaj sets dane.Id to the id of the new document.
            Assert.True(zamowienia.Dodaj(dane, null), zamowienia.ErrMsg);

            DokumentZK zk = uchwyt.Zbior<DokumentZK>().Single();
            Assert.Equal(zk.Id, dane.Id);
            // NrPelnyOryg receives the document's own number, while the shop number WEB-100 goes
            // to NumerZewnetrzny.
            Assert.Equal(zk.NumerWewnetrzny.PelnaSygnatura, dane.NrPelnyOryg);
            Assert.Equal("WEB-100", zk.NumerZewnetrzny);
            Assert.Same(klient, zk.Podmiot);
            Assert.Same(magazyn, zk.Magazyn);
            PozycjaDokumentu pozycja = zk.Pozycje.Single();
            Assert.Same(kubek, pozycja.AsortymentAktualny);
            Assert.Equal(2m, pozycja.Ilosc);
            Assert.Equal(12.30m, pozycja.Cena.BruttoPoRabacie);
            // The payment is quantity times gross price: 2 × 12.30 = 24.60.
            Assert.Equal(24.60m, zk.PlatnosciDokumentow.Single().KwotaPlatnosci);
            // The delivery method comes from DostawaTekst.
            Assert.Equal("Kurier", zk.SposobDostawy.Nazwa);
        }

        [Fact]
        public void Order_with_an_internal_issue_gets_its_RW_from_the_order_lines()
        {
            IZamowienia zamowienia = Zamowienia();
            Dane dane = Zamowienie();
            dane.MakeRW = true;

            Assert.True(zamowienia.Dodaj(dane, null), zamowienia.ErrMsg);

            // EventID 9 is what the writer reports once the order and its RW are written.
            Assert.Equal(9, zamowienia.EventID);
            DokumentRW rw = uchwyt.Zbior<DokumentRW>().Single();
            Assert.Same(magazyn, rw.Magazyn);
            Assert.Equal("Rozchód - wydany towar", rw.StatusDokumentu.Nazwa);
            PozycjaDokumentu pozycja = rw.Pozycje.Single();
            Assert.Same(kubek, pozycja.AsortymentAktualny);
            Assert.Equal(2m, pozycja.Ilosc);
        }

        [Fact]
        public void The_same_shop_order_is_not_written_twice()
        {
            Assert.True(Zamowienia().Dodaj(Zamowienie(), null));
            IZamowienia zamowienia = Zamowienia();
            Dane dane = Zamowienie();

            Assert.True(zamowienia.Dodaj(dane, null));

            // The repeat returns true with EventID 12, gives dane the existing document's Id and
            // adds no second document.
            Assert.Equal(12, zamowienia.EventID);
            DokumentZK zk = uchwyt.Zbior<DokumentZK>().Single();
            Assert.Equal(zk.Id, dane.Id);
        }

        [Fact]
        public void Update_of_an_order_replaces_its_lines_and_payment()
        {
            Dane dane = Zamowienie();
            Assert.True(Zamowienia().Dodaj(dane, null));
            IZamowienia zamowienia = Zamowienia();
            Dane zmiana = Zamowienie();
            // The same Id together with CzyAktualizowac turns this write into an update of that
            // document.
            zmiana.Id = dane.Id;
            zmiana.CzyAktualizowac = true;
            zmiana.Linie[0].Ilosc = 3m;

            Assert.True(zamowienia.Dodaj(zmiana, null), zamowienia.ErrMsg);

            DokumentZK zk = uchwyt.Zbior<DokumentZK>().Single();
            Assert.Equal(3m, zk.Pozycje.Single().Ilosc);
            // The lines are replaced, not added: one line of 3, paid 3 × 12.30 = 36.90.
            Assert.Equal(36.90m, zk.PlatnosciDokumentow.Single().KwotaPlatnosci);
        }

        [Fact]
        public void Update_without_removing_lines_matches_one_shop_line_to_one_position()
        {
            Dane dane = Zamowienie();
            // The first write carries two KUBEK lines, of 2 and of 1.
            dane.Linie.Add(new Linia { Symbol = "KUBEK", Nazwa = "Kubek", JMs = "szt", Ilosc = 1m, CenaBrutto = 12.30m, VatS = "23", VatW = 23m });
            Assert.True(Zamowienia().Dodaj(dane, null));
            IZamowienia zamowienia = Zamowienia();
            Dane zmiana = Zamowienie();
            zmiana.Id = dane.Id;
            zmiana.CzyAktualizowac = true;
            zmiana.OrdersOnlyUpdateWithoutRemoveLines = true;

            Assert.True(zamowienia.Dodaj(zmiana, null), zamowienia.ErrMsg);

            DokumentZK zk = uchwyt.Zbior<DokumentZK>().Single();
            // After the update, which has one line of 2, the order holds one position of 2, paid 2
            // × 12.30 = 24.60.
            Assert.Equal(2m, zk.Pozycje.Single().Ilosc);
            Assert.Equal(24.60m, zk.PlatnosciDokumentow.Single().KwotaPlatnosci);
        }

        [Fact]
        public void Unknown_product_stops_the_order_when_new_products_are_blocked()
        {
            IZamowienia zamowienia = Zamowienia();
            Dane dane = Zamowienie();
            dane.Linie[0].Symbol = "TALERZ";
            // With both flags set, the unknown symbol TALERZ makes Dodaj return false with EventID
            // 5, and no order is written.
            dane.UstawieniaLinia.niedodawajProZam = true;
            dane.UstawieniaLinia.blokujNowyProdukt = true;

            Assert.False(zamowienia.Dodaj(dane, null));

            Assert.Equal(5, zamowienia.EventID);
            Assert.Empty(uchwyt.Zbior<DokumentZK>());
        }

        [Fact]
        public void Cancelled_shop_order_removes_the_customer_order()
        {
            Assert.True(Zamowienia().Dodaj(Zamowienie(), null));
            IZamowienia zamowienia = Zamowienia();
            Dane dane = Zamowienie();
            // RemoveOrder on the same shop order deletes the document and reports EventID 7.
            dane.RemoveOrder = true;

            Assert.True(zamowienia.Dodaj(dane, null), zamowienia.ErrMsg);
            Assert.Equal(7, zamowienia.EventID);
            Assert.Empty(uchwyt.Zbior<DokumentZK>());

            dane = Zamowienie();
            dane.RemoveOrder = true;
            // Removing again, with no such order left, returns false with EventID 28.
            Assert.False(zamowienia.Dodaj(dane, null));
            Assert.Equal(28, zamowienia.EventID);
        }

        [Fact]
        public void Parcel_number_flag_and_payment_field_are_set_on_the_order()
        {
            // Flag 9 and a text field named Płatność on DokumentZK are seeded for ZmienFlage and
            // ZmienPlatnosc to find.
            uchwyt.Zbior<FlagaWlasna>().Add(new FlagaWlasna { Id = 9, Nazwa = "Wysłane" });
            uchwyt.Zbior<ZaawansowanePoleWlasne>().Add(new ZaawansowanePoleWlasne { Encja = typeof(DokumentZK), Nazwa = "Płatność", Typ = TypSkalarnyZaawansowanegoPolaWlasnego.Tekst });
            IZamowienia zamowienia = Zamowienia();
            Dane dane = Zamowienie();
            Assert.True(zamowienia.Dodaj(dane, null), zamowienia.ErrMsg);
            string numer;

            // Each change call writes numer; the check below reads the value left by the last
            // call.
            Assert.True(zamowienia.ZmienNumerPrzesylki(new SetPaczka { DokId = dane.Id, Dostawca = "Kurier", NumerPaczki = "PX-1" }, out numer), zamowienia.ErrMsg);
            Assert.True(zamowienia.ZmienFlage(dane.Id, 0, 1, 0, "Kurier", "Przelew", 9, out numer), zamowienia.ErrMsg);
            // The field is given with surrounding spaces and in lower case, yet the value must
            // land in the field Płatność.
            Assert.True(zamowienia.ZmienPlatnosc(dane.Id, new List<UwagiPolaWlasne> { new UwagiPolaWlasne { Pole = " płatność ", Wartosc = "opłacone" } }, out numer), zamowienia.ErrMsg);

            DokumentZK zk = uchwyt.Zbior<DokumentZK>().Single();
            Assert.Equal(dane.NrPelnyOryg, numer);
            Assert.Equal("PX-1", zk.NumerPrzesylki);
            Assert.Equal(9, zamowienia.GetFlag(dane.Id));
            Assert.Equal("opłacone", uchwyt.UtworzPolaWlasneAdv2Accessor(zk, false).PodajWartosc("Płatność"));
        }

        [Fact]
        public void Goods_short_in_the_order_warehouse_are_moved_there_from_the_next_warehouse()
        {
            Magazyn zapas = new Magazyn { Id = 2, Symbol = "ZAP", Nazwa = "Zapas" };
            uchwyt.Zbior<Magazyn>().Add(zapas);
            // Warehouse 1 now has none, and warehouse 2 has 5, so both ordered units come from
            // warehouse 2.
            kubek.StanyMagazynowe.Single().IloscDostepna = 0m;
            kubek.StanyMagazynowe.Add(new StanMagazynowy { Magazyn = zapas, Asortyment = kubek, IloscDostepna = 5m });
            DokumentMMZamowienia zamowienie = new DokumentMMZamowienia { Naglowek = new Naglowek { Numer = "ZK 1", Magazyn = 1 } };
            zamowienie.Linie.Add(new Linia { Id = 1, Symbol = "KUBEK", Ilosc = 2m });
            lormeVan.Opcje.MM ustawienia = new lormeVan.Opcje.MM { OneToOne = true, poCzymSzykacProduktu = "Symbol", separatorAtrybutu = string.Empty };
            ustawienia.KolejnoscMagazynow.Add(new ImportDokumentu.WarehouseOrder { Magazyn = 2, AlwaysMM = true, Order = 1 });
            IZamowienia zamowienia = Zamowienia();

            Assert.True(zamowienia.DodajMM(new List<DokumentMMZamowienia> { zamowienie }, ustawienia), zamowienia.ErrMsg);

            DokumentMM mm = uchwyt.Zbior<DokumentMM>().Single();
            // The transfer's Magazyn is the order warehouse 1, and DokumentMMW.Magazyn is the
            // source warehouse 2.
            Assert.Same(magazyn, mm.Magazyn);
            Assert.Same(zapas, mm.DokumentMMW.Magazyn);
            Assert.Equal(2m, mm.Pozycje.Single().Ilosc);
        }

        /// <summary>
        /// Adds a warehouse with its KUBEK stock, available and reserved; its symbol is the name in
        /// upper case.
        /// </summary>
        private Magazyn Zrodlo(int id, string nazwa, decimal dostepna, decimal zarezerwowana = 0m)
        {
            Magazyn zrodlo = new Magazyn { Id = id, Symbol = nazwa.ToUpper(), Nazwa = nazwa };
            uchwyt.Zbior<Magazyn>().Add(zrodlo);
            kubek.StanyMagazynowe.Add(new StanMagazynowy { Magazyn = zrodlo, Asortyment = kubek, IloscDostepna = dostepna, IloscZarezerwowanaIlosciowo = zarezerwowana });
            return zrodlo;
        }

        /// <summary>Moves the order's KUBEK into warehouse 1 from the given warehouses, in that order.</summary>
        private List<DokumentMM> Przesun(decimal ilosc, lormeVan.Opcje.MM ustawienia, bool zawszeMM, params int[] zrodla)
        {
            // Sources get Order 1, 2, … in the order passed, each marked AlwaysMM.
            for (int i = 0; i < zrodla.Length; i++)
                ustawienia.KolejnoscMagazynow.Add(new ImportDokumentu.WarehouseOrder { Magazyn = zrodla[i], AlwaysMM = true, Order = i + 1 });
            // zawszeMM sets the order header's AllwaysMM flag.
            DokumentMMZamowienia zamowienie = new DokumentMMZamowienia { Naglowek = new Naglowek { Numer = "ZK 1", Magazyn = 1, AllwaysMM = zawszeMM } };
            zamowienie.Linie.Add(new Linia { Id = 1, Symbol = "KUBEK", Ilosc = ilosc });
            IZamowienia zamowienia = Zamowienia();

            Assert.True(zamowienia.DodajMM(new List<DokumentMMZamowienia> { zamowienie }, ustawienia), zamowienia.ErrMsg);
            // Returns every transfer in the Uchwyt after the call.
            return uchwyt.Zbior<DokumentMM>().ToList();
        }

        private static lormeVan.Opcje.MM UstawieniaMM(bool oneToOne = true)
        {
            return new lormeVan.Opcje.MM { OneToOne = oneToOne, poCzymSzykacProduktu = "Symbol", separatorAtrybutu = string.Empty };
        }

        [Fact]
        public void Only_the_order_warehouse_shortage_is_moved_though_other_warehouses_are_short_too()
        {
            kubek.StanyMagazynowe.First().IloscDostepna = 0m;
            // Only warehouse 2 is passed as a source, and its 5 cover the 2 ordered, so warehouse
            // 3 is not touched.
            Magazyn zapas = Zrodlo(2, "Zapas", 5m);
            Zrodlo(3, "Trzeci", 1m);

            DokumentMM mm = Przesun(2m, UstawieniaMM(), false, 2).Single();

            Assert.Same(zapas, mm.DokumentMMW.Magazyn);
            Assert.Equal(2m, mm.Pozycje.Single().Ilosc);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void Order_split_across_two_warehouses_gets_one_transfer_from_each_with_its_own_line(bool oneToOne)
        {
            kubek.StanyMagazynowe.First().IloscDostepna = 0m;
            Magazyn zapas = Zrodlo(2, "Zapas", 5m);
            Magazyn trzeci = Zrodlo(3, "Trzeci", 5m);

            // 7 ordered and none in warehouse 1: warehouse 2 gives its 5 and warehouse 3 the other
            // 2, one transfer each, with OneToOne on or off.
            List<DokumentMM> mm = Przesun(7m, UstawieniaMM(oneToOne), false, 2, 3);

            Assert.Equal(2, mm.Count);
            Assert.Equal(5m, mm.Single(d => d.DokumentMMW.Magazyn == zapas).Pozycje.Single().Ilosc);
            Assert.Equal(2m, mm.Single(d => d.DokumentMMW.Magazyn == trzeci).Pozycje.Single().Ilosc);
        }

        [Fact]
        public void Neither_the_order_warehouse_nor_one_without_free_stock_gives_goods()
        {
            kubek.StanyMagazynowe.First().IloscDostepna = 1m;
            Zrodlo(2, "Zapas", 1m, 3m);
            Magazyn trzeci = Zrodlo(3, "Trzeci", 5m);

            // Warehouse 1 covers 1 of the 3 but, though listed, does not supply itself; warehouse
            // 2 has 1 available against 3 reserved and gives nothing; warehouse 3 supplies the
            // remaining 2.
            DokumentMM mm = Przesun(3m, UstawieniaMM(), false, 1, 2, 3).Single();

            Assert.Same(trzeci, mm.DokumentMMW.Magazyn);
            Assert.Equal(2m, mm.Pozycje.Single().Ilosc);
        }

        [Fact]
        public void Forced_transfer_keeps_the_order_warehouse_exclusions_when_it_has_the_goods()
        {
            kubek.StanyMagazynowe.First().IloscDostepna = 5m;
            Zrodlo(2, "Zapas", 5m);
            Magazyn trzeci = Zrodlo(3, "Trzeci", 5m);
            Zrodlo(4, "Czwarty", 0m);
            lormeVan.Opcje.MM ustawienia = UstawieniaMM();
            // An entry for the order warehouse itself lists, separated by semicolons, source
            // warehouses it may not take from.
            ustawienia.KolejnoscMagazynow.Add(new ImportDokumentu.WarehouseOrder { Magazyn = 1, Wykluczenia = "2;4" });

            // Warehouse 1 holds all 5, but AllwaysMM forces a transfer, and the exclusions of 2
            // and 4 leave warehouse 3 to supply the 2.
            DokumentMM mm = Przesun(2m, ustawienia, true, 2, 3).Single();

            Assert.Same(trzeci, mm.DokumentMMW.Magazyn);
            Assert.Equal(2m, mm.Pozycje.Single().Ilosc);
        }

        [Theory]
        [InlineData("2")]
        [InlineData("2;")]
        public void A_single_excluded_warehouse_gives_no_goods(string wykluczenia)
        {
            kubek.StanyMagazynowe.First().IloscDostepna = 0m;
            Zrodlo(2, "Zapas", 5m);
            Magazyn trzeci = Zrodlo(3, "Trzeci", 5m);
            lormeVan.Opcje.MM ustawienia = UstawieniaMM();
            ustawienia.KolejnoscMagazynow.Add(new ImportDokumentu.WarehouseOrder { Magazyn = 1, Wykluczenia = wykluczenia });

            // With or without a trailing semicolon, excluding 2 sends the request to warehouse 3.
            Assert.Same(trzeci, Przesun(2m, ustawienia, false, 2, 3).Single().DokumentMMW.Magazyn);
        }

        [Fact]
        public void Forced_transfer_short_of_one_item_keeps_the_exclusions_for_the_next_item()
        {
            kubek.StanyMagazynowe.First().IloscDostepna = 0m;
            Magazyn zapas = Zrodlo(2, "Zapas", 5m);
            Magazyn trzeci = Zrodlo(3, "Trzeci", 5m);
            // TALERZ shares KUBEK's kind, VAT rate and unit, and gets 5 in each of warehouses 1, 2
            // and 3.
            Asortyment talerz = new Asortyment { Id = 8, Symbol = "TALERZ", Nazwa = "Talerz", Rodzaj = kubek.Rodzaj, StawkaVatSprzedaz = kubek.StawkaVatSprzedaz, JednostkaSprzedazy = kubek.JednostkaSprzedazy };
            foreach (Magazyn m in new[] { magazyn, zapas, trzeci })
                talerz.StanyMagazynowe.Add(new StanMagazynowy { Magazyn = m, Asortyment = talerz, IloscDostepna = 5m });
            uchwyt.Zbior<Asortyment>().Add(talerz);
            lormeVan.Opcje.MM ustawienia = UstawieniaMM();
            ustawienia.KolejnoscMagazynow.Add(new ImportDokumentu.WarehouseOrder { Magazyn = 1, Wykluczenia = "2;4" });
            ustawienia.KolejnoscMagazynow.Add(new ImportDokumentu.WarehouseOrder { Magazyn = 2, AlwaysMM = true, Order = 1 });
            ustawienia.KolejnoscMagazynow.Add(new ImportDokumentu.WarehouseOrder { Magazyn = 3, AlwaysMM = true, Order = 2 });
            DokumentMMZamowienia zamowienie = new DokumentMMZamowienia { Naglowek = new Naglowek { Numer = "ZK 1", Magazyn = 1, AllwaysMM = true } };
            zamowienie.Linie.Add(new Linia { Id = 1, Symbol = "KUBEK", Ilosc = 2m });
            zamowienie.Linie.Add(new Linia { Id = 2, Symbol = "TALERZ", Ilosc = 2m });
            IZamowienia zamowienia = Zamowienia();

            Assert.True(zamowienia.DodajMM(new List<DokumentMMZamowienia> { zamowienie }, ustawienia), zamowienia.ErrMsg);
            List<DokumentMM> mm = uchwyt.Zbior<DokumentMM>().ToList();
            // KUBEK, which warehouse 1 lacks, is taken from warehouse 2 despite the exclusion,
            // while TALERZ, which warehouse 1 holds, still obeys the exclusions and comes from
            // warehouse 3.
            Assert.Same(kubek, mm.Single(d => d.DokumentMMW.Magazyn == zapas).Pozycje.Single().AsortymentAktualny);
            Assert.Same(talerz, mm.Single(d => d.DokumentMMW.Magazyn == trzeci).Pozycje.Single().AsortymentAktualny);
        }
    }
}
