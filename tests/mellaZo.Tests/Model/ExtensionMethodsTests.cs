/*
 * Unit tests for the pricing, status and translation extension methods in mellaZo.model, run
 * entirely on in-memory lists. Wejscie builds one input that most tests share: category 7 with the
 * given margin and a wholesale margin of 10, one price band from 0 to 1000 with a margin of 50,
 * and no category-band rows. Individual tests then change single fields on it. The status tests
 * share a pair of distributor status rows from Statusy.
 */
using System.Collections.Generic;
using mellaZo.model;
using mellaZo.objekty;
using Xunit;

namespace mellaZo.Tests.Model
{
    public class ExtensionMethodsTests
    {
        /// <summary>
        /// round and grosik default to false, so prices stay exact unless a test asks for rounding.
        /// </summary>
        static ExtensionMethods.input Wejscie(decimal? katMarza, decimal vat, bool round = false, bool grosik = false) =>
            new ExtensionMethods.input
            {
                kategoria = 7,
                xKategorie = new List<kategorie> { new kategorie { kat_Id = 7, kat_Marza = katMarza, kat_MarzaHurt = 10 } },
                xMarze = new List<marza> { new marza { mar_CenaOd = 0, mar_CenaDo = 1000, mar_Marza = 50 } },
                xKategorieMarze = new List<kategorie_Marza>(),
                vat = vat,
                round = round,
                grosik = grosik,
            };

        [Fact]
        public void PriceTakesCategoryMarginAndRoundsGrossUp()
        {
            // Category margin 25 on 100 gives 100 × 1.25 = 125 net.
            Assert.Equal(125.00m, 100m.GetPrice(Wejscie(25, 23)));
            // 125 net gives 153.75 gross, rounded up to 154 gross: 154 / 1.23 net.
            Assert.Equal(125.20m, 100m.GetPrice(Wejscie(25, 23, round: true)));
            // Rounded gross 154 less one grosz gives 153.99.
            Assert.Equal(153.99m, 100m.GetPriceBrutto(Wejscie(25, 23, round: true, grosik: true)));
            // No category margin: the price-range margin applies; a margin above 100 is a multiplier.
            Assert.Equal(150.00m, 100m.GetPrice(Wejscie(null, 23)));
            // A margin of 250 gives 100 × 2.5 = 250.
            Assert.Equal(250.00m, 100m.GetPrice(Wejscie(250, 23)));
        }

        [Fact]
        public void GrosikNeverCutsBelowExactGross()
        {
            // At 0% VAT, 80 + 25% = 100 is already a whole gross value, so the grosik step leaves
            // it at 100 and does not cut it to 99.99.
            Assert.Equal(100m, 80m.GetPriceBrutto(Wejscie(25, 0, round: true, grosik: true)));
        }

        [Fact]
        public void WholesaleNetTakesLevelMarginOrFixedPrice()
        {
            // Level 2 takes the category's wholesale margin of 10: 100 × 1.10 = 110.
            Assert.Equal(110m, 100m.GetNettoHurt(Wejscie(25, 23), 2));
            var w = Wejscie(25, 23);
            // A fixed price set in ustalona replaces the computed wholesale net.
            w.ustalona = 99;
            Assert.Equal(99m, 100m.GetNettoHurt(w, 2));
            // No category margin at level 3: the price band's level-3 margin applies.
            var b = Wejscie(25, 23);
            b.xMarze[0].mar_Marza3 = 30;
            // 100 × 1.30 = 130.
            Assert.Equal(130m, 100m.GetNettoHurt(b, 3));
        }

        /// <summary>
        /// Two rows for shop 1 and distributor 2 with adjacent quantity ranges 0–5 and 5–100; the
        /// first row's status has a trailing space.
        /// </summary>
        static List<dystrybutor_status> Statusy() => new List<dystrybutor_status>
        {
            new dystrybutor_status { dyss_Sklep = 1, dyss_Dystrybutor = 2, dyss_Status = "dostepny ", dyss_Od = 0, dyss_Do = 5, dyss_SklepStatus = "3", dyss_SklepCzasRealizacji = 7 },
            new dystrybutor_status { dyss_Sklep = 1, dyss_Dystrybutor = 2, dyss_Status = "dostepny", dyss_Od = 5, dyss_Do = 100, dyss_SklepStatus = "4", dyss_SklepCzasRealizacji = 1 },
        };

        [Fact]
        public void RealizationTimeComesFromTheQuantityRange()
        {
            var w = new ExtensionMethods.inputRealizacja { Sklep = 1, Dystrybutor = 2, Status = "dostepny", Ilosc = 5, TypSklepu = consts.sklep_www, xStatus = Statusy() };
            // Quantity 5 sits on the shared boundary and selects the second row, time 1.
            Assert.Equal(1, ExtensionMethods.GetRealizacja(w));
            w.Ilosc = 4;
            // Quantity 4 selects the first row, time 7, so its status matches despite the trailing
            // space.
            Assert.Equal(7, ExtensionMethods.GetRealizacja(w));
            w.Ilosc = 100;
            Assert.Equal(99, ExtensionMethods.GetRealizacja(w));
            w.TypSklepu = "inny";
            // A shop type other than sklep_www yields 0.
            Assert.Equal(0, ExtensionMethods.GetRealizacja(w));
        }

        [Fact]
        public void StatusIsTheShopStatusOrItsForeignId()
        {
            var sklepStatus = new List<sl_sklep_status> { new sl_sklep_status { stat_id = 4, stat_ObceId = "X4" } };
            var w = new ExtensionMethods.inputStatus { Sklep = 1, Dystrybutor = 2, Status = "dostepny", Ilosc = 10, TypSklepu = consts.sklep_www };
            // A www shop gets the row's own shop status, "4".
            Assert.Equal("4", ExtensionMethods.GetStatus(w, Statusy(), sklepStatus));
            w.TypSklepu = "inny";
            // Any other shop type maps status 4 through sl_sklep_status to its foreign id X4.
            Assert.Equal("X4", ExtensionMethods.GetStatus(w, Statusy(), sklepStatus));
            w.Ilosc = 1;
            // Quantity 1 falls in the first row's range, whose shop status 3 has no entry in
            // sklepStatus, and the expected result is status_Nieznany.
            Assert.Equal(consts.status_Nieznany, ExtensionMethods.GetStatus(w, Statusy(), sklepStatus));
        }

        [Fact]
        public void AttributeNameIsTranslatedIntoTheAskedLanguage()
        {
            var nazwy = new List<atrybuty_nazwa> { new atrybuty_nazwa { atrn_Id = 3, atrn_Nazwa = "Kolor" } };
            var tlumaczenia = new List<atrybuty_nazwa_lang>
            {
                new atrybuty_nazwa_lang { atrnLang_Atrybut = 3, atrnLang_Lang = 1, atrnLang_Nazwa = "Colour" },
                new atrybuty_nazwa_lang { atrnLang_Atrybut = 3, atrnLang_Lang = 2, atrnLang_Nazwa = "Farbe" },
            };
            // Language 2 has a translation for attribute 3, so the German name is returned.
            Assert.Equal("Farbe", "Kolor".GetAtrybutNazwa(2, nazwy, tlumaczenia));
            // Language 0 has no translation, so the name is returned unchanged.
            Assert.Equal("Kolor", "Kolor".GetAtrybutNazwa(0, nazwy, tlumaczenia));
        }
    }
}
