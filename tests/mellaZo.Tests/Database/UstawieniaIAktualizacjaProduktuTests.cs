using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using lormeVan.Get.Ustawienia;
using mellaZo.model;
using mellaZo.objekty.Interface;
using mellaZo.Tests.Database;
using Xunit;

namespace mellaZo.Tests.Database
{
    /// <summary>004's settings reader and 003's product update on the demo Subiekt GT database.</summary>
    [Collection("Database")]
    public class UstawieniaIAktualizacjaProduktuTests
    {
        private readonly DatabaseFixture fx;
        public UstawieniaIAktualizacjaProduktuTests(DatabaseFixture fx) { this.fx = fx; }

        /// <summary>
        /// As Main's price-settings menu does: the program number picks the settings reader, which
        /// lists the non-currency price levels of the ERP database.
        /// </summary>
        [DatabaseFact]
        public void SettingsReaderOfTheProgramLoadsThePriceLevels()
        {
            // An empty configuration table in the program's database: the installed system is Subiekt GT.
            Assert.Equal(1, lormeVan.Get.Fabryka.GetProgram(DatabaseFixture.Baza("emo")));
            Assert.Equal("Nexo", lormeVan.Get.Fabryka.GetUstawienia(2).GetType().Name);
            Assert.Equal("WFMAG", lormeVan.Get.Fabryka.GetUstawienia(3).GetType().Name);

            DatabaseFixture.Wykonaj("Subiekt_Demo", "DELETE FROM CDN.TwrCeny; INSERT INTO CDN.TwrCeny (tw_Id, tw_Nazwa, tw_Walutowa) VALUES (1, 'Detaliczna', 0), (2, 'Hurtowa', 0), (3, 'W euro', 1)");
            IUstawienia ust = lormeVan.Get.Fabryka.GetUstawienia(1);
            Assert.Equal("SubiektGT", ust.GetType().Name);
            using (SqlConnection c = new SqlConnection(DatabaseFixture.Baza("Subiekt_Demo")))
            {
                c.Open();
                ust.IdUstawienia = 1;
                ust.Conn = c;
                DataTable dt = ust.LadowaniePoziomowCen("1", true, true);
                Assert.Equal(string.Empty, ust.ErrMsg);
                Assert.Equal("1", dt.TableName);
                Assert.Equal(new[] { "Detaliczna", "Hurtowa" }, dt.Rows.Cast<DataRow>().OrderBy(r => r["Id"]).Select(r => (string)r["Nazwa"]));
            }
        }

        /// <summary>The Subiekt GT adapter's price names are the ERP's price level names (tw_Parametr), in level order.</summary>
        [DatabaseFact]
        public void SubiektGTPriceNamesAreTheErpsLevelNames()
        {
            string[] nazwy = { "Detaliczna", "Hurtowa", "Specjalna", "Cena 4", "Cena 5", "Cena 6", "Cena 7", "Cena 8", "Cena 9", "Cena 10" };
            DatabaseFixture.Wykonaj("Subiekt_Demo", "DELETE FROM tw_Parametr; INSERT INTO tw_Parametr (twp_Id, twp_NazwaCeny1, twp_NazwaCeny2, twp_NazwaCeny3, twp_NazwaCeny4, twp_NazwaCeny5, " +
                "twp_NazwaCeny6, twp_NazwaCeny7, twp_NazwaCeny8, twp_NazwaCeny9, twp_NazwaCeny10) VALUES (1, '" + string.Join("', '", nazwy) + "')");
            try
            {
                using (SqlConnection c = new SqlConnection(DatabaseFixture.Baza("Subiekt_Demo")))
                {
                    c.Open();
                    ASubiekt gt = new ASubiekt { ConnERP = c };
                    gt.Open();
                    Assert.Equal(nazwy, gt.NazwyCen());
                }
            }
            finally { DatabaseFixture.Wykonaj("Subiekt_Demo", "DELETE FROM tw_Parametr"); }
        }

        /// <summary>
        /// As a2c_produkty runs it: a quick update (type 2) of a remembered Subiekt GT product, with
        /// the price mapping saved in the program's database, writes the stock of the named
        /// warehouse and the retail price; a product it does not find is left alone.
        /// </summary>
        [DatabaseFact]
        public void ProductUpdateWritesStockAndPriceOfARememberedProduct()
        {
            Assert.Equal(string.Empty, fx.FirstRunError);
            int id = 470000 + (int)(DateTime.Now.Ticks % 10000);
            DatabaseFixture.Wykonaj("Subiekt_Demo", string.Format(
                "IF NOT EXISTS (SELECT 1 FROM sl_Magazyn WHERE mag_Nazwa = 'JobsDb') INSERT INTO sl_Magazyn (mag_Id, mag_Symbol, mag_Nazwa) VALUES (4700, 'JDB', 'JobsDb'); " +
                "INSERT INTO tw__Towar (tw_Id, tw_Symbol, tw_Nazwa) VALUES ({0}, 'JDB{0}', 'Kubek'); " +
                "INSERT INTO tw_Stan (st_TowId, st_MagId, st_Stan) VALUES ({0}, 4700, 0); " +
                "INSERT INTO tw_Cena (tc_Id, tc_IdTowar, tc_CenaNetto0, tc_CenaNetto1, tc_CenaBrutto1, tc_WalutaJedn, tc_IdWaluta0, tc_IdWaluta1, tc_IdWaluta2, tc_IdWaluta3, tc_IdWaluta4, tc_IdWaluta5, tc_IdWaluta6, tc_IdWaluta7, tc_IdWaluta8, tc_IdWaluta9, tc_IdWaluta10) " +
                "VALUES ({0}, {0}, 0, 0, 0, 'PLN', 'PLN', 'PLN', 'PLN', 'PLN', 'PLN', 'PLN', 'PLN', 'PLN', 'PLN', 'PLN', 'PLN')", id));

            string emo = DatabaseFixture.Baza("emo");
            calbetro.Core.Rejestry.Helpers.Produkty zapis = new calbetro.Core.Rejestry.Helpers.Produkty(emo, "mellaZo", 1) { SklepCenaDetal = "1", SklepCenaNetto3 = "3", PrzeliczBruttoNaNetto = true };
            zapis.Save();

            // The ERP connection as lormeVan's Set.Connection builds it (security info kept), so the
            // adapter's EF context can open its own connection from it.
            using (SqlConnection c = new SqlConnection(new SqlConnectionStringBuilder(DatabaseFixture.Baza("Subiekt_Demo")) { PersistSecurityInfo = true }.ConnectionString))
            {
                c.Open();
                Ustawienia config = new Ustawienia
                {
                    ceny = new Ustawienia.Ceny { CzyDostepnosc = true, NieNaliczajMarz = true },
                    magazyn = new Ustawienia.Magazyn(),
                    ogolne = new Ustawienia.Ogolne { poSymbolu = true },
                    obrazek = new Ustawienia.Obrazek(),
                    dostepnosc = new Ustawienia.Dostepnosc { PoleDostepnosc = string.Empty }
                };
                AktualizacjaProduktu akt = new AktualizacjaProduktu
                {
                    Conn = c,
                    ConnSQL = c,
                    ConnStrEmo = emo,
                    idPamietane = id,
                    Program = 1,
                    Sklep = 1,
                    TypAktualizacji = 2,
                    uProdukty = new calbetro.Core.Rejestry.Helpers.Produkty(emo, "mellaZo", 1),
                    config = config
                };
                ProductModelView produkt = new ProductModelView { Symbol = "JDB" + id, Nazwa = "Kubek", Dostepnosc = 5, CenaSprzedazy = 100, Netto3 = 50, VAT = 23, SklepStatus = string.Empty };
                akt.Aktualizuj(produkt, "JobsDb", string.Empty, new List<int?>(), new List<Warianty>());

                Assert.False(akt.Error, akt.errMsg);
                Assert.Equal(id, akt.idProduktu);
                Assert.Equal(4700, config.magazyn.MagazynEMO);
                object Jedno(string sql) => new SqlCommand(string.Format(sql, id), c).ExecuteScalar();
                Assert.Equal(5m, Convert.ToDecimal(Jedno("SELECT st_Stan FROM tw_Stan WHERE st_TowId = {0} AND st_MagId = 4700")));
                Assert.Equal(123m, Convert.ToDecimal(Jedno("SELECT tc_CenaBrutto1 FROM tw_Cena WHERE tc_IdTowar = {0}")));
                // Gross to net recalculation gives level 3 back its net price, not the net divided by VAT once more.
                Assert.Equal(50m, Convert.ToDecimal(Jedno("SELECT tc_CenaNetto3 FROM tw_Cena WHERE tc_IdTowar = {0}")));

                // Not remembered and not found by its symbol: a quick update only logs it, no error.
                akt.idPamietane = 0;
                akt.Aktualizuj(new ProductModelView { Symbol = "JDB-BRAK" + id, Nazwa = "Brak", SklepStatus = string.Empty }, "JobsDb", string.Empty, new List<int?>(), new List<Warianty>());
                Assert.False(akt.Error, akt.errMsg);
                Assert.Equal(0, akt.idProduktu);
            }
        }
    }
}
