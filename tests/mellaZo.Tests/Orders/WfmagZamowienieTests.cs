using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using calbetro.Core.ERP.Dokumenty;
using lormeVan.Set.Zamowienia;
using mellaZo.Tests.Database;
using Xunit;

namespace mellaZo.Tests.Orders
{
    /// <summary>A shop order's lines written into the WAPRO demo database by the WFMAG IZamowienia.</summary>
    public class WfmagZamowienieTests
    {
        [DatabaseFact]
        public void Line_converted_to_the_default_sales_unit_keeps_its_value()
        {
            using (SqlConnection c = new SqlConnection(DatabaseFixture.Baza("WAPRO_Demo")))
            {
                c.Open();
                SqlTransaction t = c.BeginTransaction();
                new SqlCommand("INSERT INTO ZAMOWIENIE (ID_ZAMOWIENIA, ID_FIRMY, ID_MAGAZYNU, STAN_REALIZ) VALUES (9401, 1, 1, 'N'); " +
                    "INSERT INTO JEDNOSTKA (ID_JEDNOSTKI, ID_FIRMY, SKROT, PRZELICZNIK) VALUES (9401, 1, 'op', 12); " +
                    "INSERT INTO ARTYKUL (ID_ARTYKULU, ID_MAGAZYNU, INDEKS_KATALOGOWY, ID_JEDNOSTKI_SPRZ) VALUES (9401, 1, 'KUBEK', 9401)", c, t).ExecuteNonQuery();
                IZamowienia zamowienia = Fabryka.GetZamowienia(3);
                zamowienia.Conn = c;
                zamowienia.Trans = t;
                Dane dane = new Dane
                {
                    Id = 9401, CzyAktualizowac = true, FirmaId = 1, Magazyn = 1, Waluta = "PLN", DataWyst = new DateTime(2026, 12, 1), TerminRealizacji = new DateTime(2026, 12, 1),
                    Ustawienia = new lormeVan.Opcje.Dokument { DaneW2S = new DaneW2S { PrzeliczajNaDomyslnaJednostke = true } },
                    UstawieniaLinia = new lormeVan.Opcje.Linia { poCzymSzykacProduktu = "INDEKS_KATALOGOWY", separatorAtrybutu = string.Empty, Magazyn = 1 },
                    Linie = new List<Linia> { new Linia { Symbol = "KUBEK", Nazwa = "Kubek", JMs = "szt", Ilosc = 2m, CenaNetto = 24m, VatS = "23", VatW = 0.23m } },
                };

                // The order's lines are rewritten; the numbering that follows needs what the demo lacks, so Dodaj's answer is not asked.
                zamowienia.Dodaj(dane, new lormeVan.Set.Kontrahent.Adres());

                // 2 packs of 12 at 24 net become 24 units at 2 net: the line is still worth 48.
                Assert.Equal(48m, Convert.ToDecimal(new SqlCommand("SELECT WARTOSC_NETTO FROM POZYCJA_ZAMOWIENIA WHERE ID_ZAMOWIENIA = 9401", c, t).ExecuteScalar()));
                t.Rollback();
            }
        }
    }
}
