/*
 * Builds one sample order with two addresses and one line carrying one feature, then checks three
 * things about it. The order must survive an XmlSerializer round trip inside the zamowienia
 * envelope. Its amounts and nicks must hold what was set while the thread culture is pl-PL.
 * dok.Clone must give an independent copy whose CalculateMD5Hash and JSON match the source until
 * the copy is changed. Each test calls the builder afresh, so no test sees another's edits.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Serialization;
using calbetro.Core.web;
using Newtonsoft.Json;
using Xunit;

namespace mellaZo.Tests.CalbetroCore
{
    /// <summary>
    /// A shop order (dok) travels in the envelope zamowienia as XML, is deep-copied by Clone and
    /// fingerprinted from its JSON by CalculateMD5Hash.
    /// </summary>
    public class OrderDocumentTests
    {
        private static dok Zamowienie()
        {
            dok d = new dok { Numer = "ZK 12/2024", F_Nazwa = "Jan Kowalski", F_NIP = "5250001009", WartoscPoRabacieBrutto = 246.00m };
            d.Uzytkownik.Imie = "Jan";
            d.Uzytkownik.Nazwisko = "Kowalski";
            // Typ 0 here and Typ 1 below must stay distinct, because the round-trip test picks the
            // delivery address with Single(a => a.Typ == 1).
            d.Adresy.Add(new adres { Typ = 0, Nazwa = "Jan Kowalski", Ulica = "Polna", Numer = "5", Kod = "00-001", Miasto = "Warszawa", Kraj = "PL" });
            d.Adresy.Add(new adres { Typ = 1, Nazwa = "Paczkomat", Miasto = "Kraków", DeliveryPoint = "KRA01M" });
            // 2 pieces at CenaBrutto 123.00 (CenaNetto 100.00 plus VatW 0.23) make the header's
            // 246.00.
            dok_line linia = new dok_line { Id = 7, Symbol = "KUB-01", Nazwa = "Kubek", Ilosc = 2, CenaBrutto = 123.00m, CenaNetto = 100.00m, VatW = 0.23m, VatS = "23", Rabat = "0" };
            linia.Cechy.Add(new dok_cecha { Nazwa = "Kolor", Wartosc = "czerwony", SubiektId = "15" });
            d.Linie.Add(linia);
            return d;
        }

        [Fact]
        public void OrderRoundTripsThroughTheXmlEnvelope()
        {
            zamowienia koperta = new zamowienia { Webserwis = "sklep" };
            koperta.Dokumenty.Add(Zamowienie());

            XmlSerializer xs = new XmlSerializer(typeof(zamowienia));
            StringWriter sw = new StringWriter();
            xs.Serialize(sw, koperta);
            // The text must contain a koperta element, and only the XML mapping of zamowienia can
            // put that name in the output.
            Assert.Contains("<koperta", sw.ToString());
            // Deserializing gives a new object graph, so the assertions below read only what came
            // through the XML.
            zamowienia wynik = (zamowienia)xs.Deserialize(new StringReader(sw.ToString()));

            // Single also fails if the envelope came back with other than exactly one document.
            dok d = (dok)wynik.Dokumenty.Cast<object>().Single();
            Assert.Equal("ZK 12/2024", d.Numer);
            Assert.Equal(246.00m, d.WartoscPoRabacieBrutto);
            Assert.Equal("Kowalski", d.Uzytkownik.Nazwisko);
            adres dostawa = d.Adresy.Cast<adres>().Single(a => a.Typ == 1);
            Assert.Equal("KRA01M", dostawa.DeliveryPoint);
            dok_line linia = d.Linie.Cast<dok_line>().Single();
            Assert.Equal(2, linia.Ilosc);
            Assert.Equal(0.23m, linia.VatW);
            Assert.Equal("czerwony", linia.Cechy.Cast<dok_cecha>().Single().Wartosc);
        }

        [Fact]
        public void AmountsAndNicksAreKeptAsSetUnderPolishSettings()
        {
            // The culture is thread state, so it is saved here and restored in finally for later
            // tests on this thread.
            CultureInfo poprzednia = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            try
            {
                dok d = new dok { Suma = 246.50m, Kurs = 4.2875m, KosztyDostawy = 15.99m, Allegro_nick = "kupujacy_pl", Ebay_nick = "buyer_uk" };
                Assert.Equal(246.50m, d.Suma);
                Assert.Equal(4.2875m, d.Kurs);
                Assert.Equal(15.99m, d.KosztyDostawy);
                // KosztyDostawy takes null, so it must stay a nullable amount.
                d.KosztyDostawy = null;
                Assert.Null(d.KosztyDostawy);
                Assert.Equal("kupujacy_pl", d.Allegro_nick);
                Assert.Equal("buyer_uk", d.Ebay_nick);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = poprzednia;
            }
        }

        [Fact]
        public void CloneIsADeepCopyWithTheSameHash()
        {
            dok d = Zamowienie();
            dok kopia = dok.Clone(d);

            Assert.Equal(d.CalculateMD5Hash(), kopia.CalculateMD5Hash());
            // 32 characters is a 128-bit MD5 digest written as two hex digits per byte.
            Assert.Equal(32, d.CalculateMD5Hash().Length);
            ((dok_line)kopia.Linie[0]).Ilosc = 5;
            // The source keeps 2 after the copy's line was set to 5, so the copy does not share
            // Linie or its items.
            Assert.Equal(2, ((dok_line)d.Linie[0]).Ilosc);
            Assert.NotEqual(d.CalculateMD5Hash(), kopia.CalculateMD5Hash());
            // Equal JSON strings mean the clone matches the source in everything Json.NET writes
            // out.
            Assert.Equal(JsonConvert.SerializeObject(d), JsonConvert.SerializeObject(dok.Clone(d)));
        }
    }
}
