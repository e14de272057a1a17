/*
 * Adds one product through AWapro.Dokladnie on the WAPRO_Demo database and finds it with
 * SprawdzProdukt in warehouses 2 and 1. It then reads back the stored row and the two contractors
 * created for its producer and distributor. The adapter is set up by hand: config, connection,
 * Open, company, product register, update parameters, event log and description. The writes are
 * not rolled back, so the symbol and the names built from it differ on each run.
 */
using System;
using System.Data.SqlClient;
using emoToolKit.objekty.Action;
using mellaZo.objekty.Interface;
using mellaZo.Tests.Database;
using Xunit;
using ProductModelView = mellaZo.model.ProductModelView;

namespace mellaZo.Tests.Wapro
{
    /// <summary>
    /// AWapro's full add of a product on the WAPRO demo database (Dokladnie: Dodaj in its own
    /// transaction, one record per warehouse), then found by its symbol as Aktualizuj finds it.
    /// </summary>
    [Collection("Database")]
    public class WaproArtykulTests
    {
        private readonly DatabaseFixture fx;
        public WaproArtykulTests(DatabaseFixture fx) { this.fx = fx; }

        [DatabaseFact]
        public void Product_is_added_to_both_warehouses_and_found_by_its_symbol()
        {
            Assert.Equal(string.Empty, fx.FirstRunError);
            // Ticks without their first eight digits make the symbol new on each run, and the
            // producer and distributor names carry it too.
            string symbol = "AW" + DateTime.Now.Ticks.ToString().Substring(8);
            using (var c = new SqlConnection(DatabaseFixture.Baza("WAPRO_Demo")))
            {
                c.Open();
                // MagazynProgramu 1 is the program's warehouse. PoleDostepnosc names the ARTYKUL
                // column that receives SklepStatus, checked as POLE1 below.
                Ustawienia config = new Ustawienia
                {
                    ceny = new Ustawienia.Ceny(),
                    magazyn = new Ustawienia.Magazyn { MagazynProgramu = 1 },
                    ogolne = new Ustawienia.Ogolne { ZmianaNazwy = true, bezKategorii = true },
                    obrazek = new Ustawienia.Obrazek(),
                    dostepnosc = new Ustawienia.Dostepnosc { PoleDostepnosc = "POLE1", PoleZakupMinimalny = string.Empty }
                };
                // Program number 2 gives an AWapro, as FabrykaTests also checks.
                AWapro w = (AWapro)Fabryka.GetProgram(2);
                w.config = config;
                w.ConnERP = c;
                w.Open();
                w.Firma = 1;
                w.PrefiksDystrybutora = string.Empty;
                w.uProdukty = new calbetro.Core.Rejestry.Helpers.Produkty(DatabaseFixture.Baza("emo"), "mellaZo", 1);
                w.ParametryAktualizacji();
                w.evLog = new calbetro.Core.Helpers.EventLogHelper(DatabaseFixture.Baza("emo"), 1, "mellaZo", true, false);
                w._opis = new opis { OpisHTML = "<p>Kubek</p>", KrotkiOpis = "Kubek" };
                // PartNo and EAN are empty, so the symbol alone identifies the product. Dostepnosc
                // 5 and CenaZakupu 10 are read back below.
                ProductModelView dr = new ProductModelView { Symbol = symbol, PartNo = string.Empty, EAN = string.Empty, Nazwa = "Kubek ceramiczny", VAT = 23, CenaZakupu = 10, Dostepnosc = 5, Producent = "Ceramika " + symbol, Dystrybutor = "Hurt " + symbol, SklepStatus = "dostępny" };

                w.Dokladnie(dr, string.Empty, 2);

                config.ogolne.poIndeksieProducenta = true;
                // The fifth argument picks the warehouse: 2 and 1 give two different positive ids
                // for the same symbol, one ARTYKUL record each.
                int wMagazynie = w.SprawdzProdukt(dr.PartNo, symbol, dr.EAN, string.Empty, 2, string.Empty);
                int wProgramie = w.SprawdzProdukt(dr.PartNo, symbol, dr.EAN, string.Empty, 1, string.Empty);
                Assert.True(wMagazynie > 0 && wProgramie > 0 && wMagazynie != wProgramie);

                // The add's setters wrote the extra field, the producer, the purchase price, the stock
                // of the shop's warehouse and the description.
                SqlCommand cmd = new SqlCommand("SELECT NAZWA, POLE1, CECHA17, CENA_ZAKUPU_NETTO, STAN_MINIMALNY, OPIS FROM dbo.ARTYKUL WHERE ID_ARTYKULU = @id AND ID_MAGAZYNU = 2", c);
                // The row in warehouse 2, where the producer goes into CECHA17 and the
                // availability into STAN_MINIMALNY.
                cmd.Parameters.AddWithValue("@id", wMagazynie);
                using (SqlDataReader r = cmd.ExecuteReader())
                {
                    Assert.True(r.Read());
                    Assert.Equal("Kubek ceramiczny", r.GetString(0));
                    Assert.Equal("dostępny", r.GetString(1));
                    Assert.Equal("Ceramika " + symbol, r.GetString(2));
                    Assert.Equal(10m, r.GetDecimal(3));
                    Assert.Equal(5m, r.GetDecimal(4));
                    Assert.Equal("<p>Kubek</p>", r.GetString(5));
                }
                // The producer and the distributor are each stored as a contractor flagged
                // PRODUCENT = 1. Both names are unique to this run, so the count is exactly 2.
                cmd = new SqlCommand("SELECT COUNT(*) FROM dbo.KONTRAHENT WHERE NAZWA IN (@p, @d) AND PRODUCENT = 1", c);
                cmd.Parameters.AddWithValue("@p", dr.Producent);
                cmd.Parameters.AddWithValue("@d", dr.Dystrybutor);
                Assert.Equal(2, Convert.ToInt32(cmd.ExecuteScalar()));
            }
        }
    }
}
