/*
 * Checks `Zestawy.RozbijKomplety` on an order that mixes a kit with a plain product, using rows
 * seeded in a rolled-back transaction. The kit's component list in `CDN.TwrKpl` supplies each
 * component's multiplicity. The result replaces the kit line with component lines tagged by
 * `ParentSymbol`, and passes the plain line through.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using calbetro.Core.ERP.Dokumenty;
using lormeVan.Set.Zamowienia;
using mellaZo.Tests.Database;
using Xunit;

namespace mellaZo.Tests.Orders
{
    /// <summary>A WFMAG order's kits split into their components (Zestawy.RozbijKomplety) on the WAPRO demo database.</summary>
    public class WfmagZestawyTests
    {
        [DatabaseFact]
        public void Kit_is_split_into_its_components_by_their_multiplicity_and_a_product_stays_whole()
        {
            using (SqlConnection c = new SqlConnection(DatabaseFixture.Baza("WAPRO_Demo")))
            {
                c.Open();
                SqlTransaction t = c.BeginTransaction();
                // Kit KPL-1 (9101) is made of 4 SRUBA and 2 NAKRETKA. Both articles get a
                // `TwrDostEANy` row and share VAT id 923.
                new SqlCommand("INSERT INTO CDN.Vat (VAT_VatId, VAT_Nazwa, VAT_Wartosc) VALUES (923, '23', 23); " +
                    "INSERT INTO CDN.Towary (TW_TwId, TW_Symbol, TW_Nazwa, TW_VatSp, TW_VatID, TW_PrzelicznikMag, TW_JednMiarSymbol, TW_PodstCena) VALUES " +
                    "(9101, 'KPL-1', 'Komplet', 23, 923, 1, 'kpl', 10), (9102, 'SRUBA', 'Sruba', 23, 923, 1, 'szt', 0.5); " +
                    "INSERT INTO CDN.TwrDostEANy (TD_TwID) VALUES (9101), (9102); " +
                    "INSERT INTO CDN.TwrKpl (TK_TwrIDKpl, TK_Symbol, TK_Krotnosc, TK_Cena) VALUES (9101, 'SRUBA', 4, 0.5), (9101, 'NAKRETKA', 2, 0.2)", c, t).ExecuteNonQuery();
                Zestawy.Dane dane = new Zestawy.Dane { wykluczeniaRozbijania = string.Empty };
                dane.searchItem.poCzymSzykacProduktu = "INDEKS_KATALOGOWY";
                List<Linia> linie = new List<Linia>
                {
                    new Linia { Symbol = "KPL-1", Nazwa = "Komplet", Ilosc = 3m, erpId = 9101 },
                    new Linia { Symbol = "SRUBA", Nazwa = "Sruba", Ilosc = 5m, erpId = 9102 },
                };

                // The currency and today's date are passed for the component lines.
                List<Linia> wynik = Zestawy.RozbijKomplety(linie, dane, c, t, "PLN", System.DateTime.Today);

                // The kit's line gives way to its components, each multiplicity times the kit's quantity.
                Assert.Equal(3, wynik.Count);
                // SRUBA appears twice in the result: as a component, told apart by `ParentSymbol`
                // KPL-1 and quantity 4 × 3 = 12, and as the separate line of 5.
                Assert.Equal(12m, wynik.Single(l => l.Symbol == "SRUBA" && l.ParentSymbol == "KPL-1").Ilosc);
                // NAKRETKA: 2 × 3 = 6.
                Assert.Equal(6m, wynik.Single(l => l.Symbol == "NAKRETKA" && l.ParentSymbol == "KPL-1").Ilosc);
                // The plain product's line is the same object that was passed in, not a copy.
                Assert.Same(linie[1], wynik.Single(l => l.ParentSymbol == null));
                t.Rollback();
            }
        }
    }
}
