/*
 * Writes shop orders through the `IZamowienia` that `Fabryka` gives for selector 1, then checks
 * with plain SQL what reached the document, line and extra-data tables. The main test reuses one
 * `Dane` for six `Dodaj` calls and changes the original number and settings before each one. Each
 * call uses a new original number, except the one repeat that must be refused. The two
 * `SubiektGT.CheckStan` tests depend on each other's setup only through the transaction: the first
 * creates the extra tables inside it, so after `Rollback` the second again finds them missing.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using calbetro.Core.ERP.Dokumenty;
using lormeVan.Set.Zamowienia;
using mellaZo.Tests.Database;
using Xunit;

namespace mellaZo.Tests.Orders
{
    /// <summary>A shop order written into the Subiekt GT demo database by the Subiekt GT IZamowienia.</summary>
    public class SubiektGTZamowienieTests
    {
        private static object Jedno(SqlConnection c, SqlTransaction t, string sql, object wartosc)
        {
            SqlCommand cmd = new SqlCommand(sql, c, t);
            cmd.Parameters.AddWithValue("@w", wartosc);
            return cmd.ExecuteScalar();
        }

        [DatabaseFact]
        public void Shop_order_is_saved_as_a_customer_order_with_its_lines_once()
        {
            // The symbol is the tick count's digits after the eighth, so each run uses a fresh
            // product, customer and order number.
            string symbol = "Z" + DateTime.Now.Ticks.ToString().Substring(8);
            using (SqlConnection c = new SqlConnection(DatabaseFixture.Baza("Subiekt_Demo")))
            {
                c.Open();
                // Warehouse 1 and a 23% VAT rate with id 100, which the product below points to,
                // are added on the bare connection before the transaction. They are therefore
                // committed and kept, and IF NOT EXISTS makes later runs skip them.
                new SqlCommand("IF NOT EXISTS (SELECT 1 FROM sl_Magazyn WHERE mag_Id = 1) INSERT INTO sl_Magazyn (mag_Id, mag_Symbol, mag_Nazwa) VALUES (1, 'MAG', 'Główny'); " +
                    "IF NOT EXISTS (SELECT 1 FROM sl_StawkaVAT WHERE vat_Stawka = 23) INSERT INTO sl_StawkaVAT (vat_Id, vat_Nazwa, vat_Stawka, vat_Symbol) VALUES (100, '23%', 23, '23')", c).ExecuteNonQuery();
                SqlTransaction t = c.BeginTransaction();
                // The writer numbers headers and lines from its own counters: they start past what the other tests saved.
                new SqlCommand("DELETE FROM ins_ident WHERE ido_nazwa IN ('pd_Pelna', 'dok_NowaPozycja'); " +
                    "INSERT INTO ins_ident (ido_nazwa, ido_wartosc) SELECT 'pd_Pelna', ISNULL(MAX(dok_Id), 0) FROM dok__Dokument; " +
                    "INSERT INTO ins_ident (ido_nazwa, ido_wartosc) SELECT 'dok_NowaPozycja', ISNULL(MAX(ob_Id), 0) FROM dok_Pozycja", c, t).ExecuteNonQuery();
                // Both ids come from `subiekt_api.sys.Identity` inside the transaction, and the
                // product and customer rows are inserted under them with the run's symbol.
                int towar = subiekt_api.sys.Identity("sl_TowarPodstawowy", c, t);
                int klient = subiekt_api.sys.Identity("kh_Kontrahent", c, t);
                SqlCommand nowe = new SqlCommand("INSERT INTO tw__Towar (tw_Id, tw_Symbol, tw_Nazwa, tw_IdVatSp) VALUES (@tw, @s, 'Kubek', 100); " +
                    "INSERT INTO kh__Kontrahent (kh_Id, kh_Symbol) VALUES (@kh, @s)", c, t);
                nowe.Parameters.AddWithValue("@tw", towar);
                nowe.Parameters.AddWithValue("@kh", klient);
                nowe.Parameters.AddWithValue("@s", symbol);
                nowe.ExecuteNonQuery();
                // `Conn` and `Trans` are set before `Dodaj`, so its writes join the transaction
                // and roll back with it.
                IZamowienia zamowienia = Fabryka.GetZamowienia(1);
                zamowienia.Conn = c;
                zamowienia.Trans = t;
                // One line of 2 units at 12.30 gross. `polePlatnosci` names `pwd_Tekst01` as the
                // place for the payment text Przelew.
                Dane dane = new Dane
                {
                    NrPelnyOryg = "WEB-" + symbol, NrShop = symbol, PlatnikId = klient, Magazyn = 1, Waluta = "PLN", Typ = 16,
                    DataWyst = new DateTime(2026, 12, 1), DataMag = new DateTime(2026, 12, 1), TerminRealizacji = new DateTime(2026, 12, 8),
                    Tytul = "Zamówienie", Wystawil = "ADMIN", PersonelId = 1, CenyPoziom = 1, CenyTyp = TypCen.Brutto, CenyKurs = 1, CenyRodzajKursu = 1, WalutaRodzajKursu = 1, Status = 6, JestVatAuto = true,
                    Konfiguracja = new Stale { IdUstawienia = 1 },
                    Ustawienia = new lormeVan.Opcje.Dokument { CenyPoziom = string.Empty, polePlatnosci = "pwd_Tekst01", PlatnosciTekst = "Przelew" },
                    UstawieniaLinia = new lormeVan.Opcje.Linia { CzyBrutto = true, poCzymSzykacProduktu = "Tw_Symbol", separatorAtrybutu = string.Empty, Magazyn = 1 },
                    Linie = new List<Linia> { new Linia { Symbol = symbol, Nazwa = "Kubek", JMs = "szt", Ilosc = 2m, CenaBrutto = 12.30m, VatS = "23", VatW = 23m } },
                };

                // `Dodaj` fills `dane.Id` with the new document's id, which every query below
                // looks up.
                Assert.True(zamowienia.Dodaj(dane, null), zamowienia.ErrMsg);

                Assert.Equal("WEB-" + symbol, Jedno(c, t, "SELECT dok_NrPelnyOryg FROM dok__Dokument WHERE dok_Id = @w", dane.Id));
                Assert.Equal(klient, Convert.ToInt32(Jedno(c, t, "SELECT dok_PlatnikId FROM dok__Dokument WHERE dok_Id = @w", dane.Id)));
                Assert.Equal(2m, Convert.ToDecimal(Jedno(c, t, "SELECT ob_Ilosc FROM dok_Pozycja WHERE ob_DokHanId = @w", dane.Id)));
                // Gross value: 2 × 12.30 = 24.60.
                Assert.Equal(24.60m, Convert.ToDecimal(Jedno(c, t, "SELECT dok_WartBrutto FROM dok__Dokument WHERE dok_Id = @w", dane.Id)));
                Assert.Equal("Przelew", Jedno(c, t, "SELECT pwd_Tekst01 FROM pw_Dane WHERE pwd_TypObiektu = -8 AND pwd_IdObiektu = @w", dane.Id));

                // The same shop order again is refused (EventID 12) and nothing more is written.
                dane.NrPelnyOryg = "WEB-" + symbol;
                Assert.False(zamowienia.Dodaj(dane, null));
                Assert.Equal(12, zamowienia.EventID);
                // Counting by the shop number confirms that the refused call left only the first
                // document.
                Assert.Equal(1, Convert.ToInt32(Jedno(c, t, "SELECT COUNT(*) FROM dok__Dokument WHERE dok_NrPelnyOryg = @w", "WEB-" + symbol)));

                // A kit sent with the order is written as its components; a component of quantity 0 is left out.
                dane.NrPelnyOryg = "WEB-K-" + symbol;
                // `rozbijKomplet` turns kit splitting on, with an empty exclusion string.
                dane.UstawieniaLinia.rozbijKomplet = true;
                dane.UstawieniaLinia.wykluczeniaRozbijania = string.Empty;
                calbetro.Core.web.ZestawProdukt kubek = new calbetro.Core.web.ZestawProdukt { Symbol = symbol, Nazwa = "Kubek", JM = "szt", Ilosc = 2m, CenaNetto = 10m, CenaBrutto = 12.30m, VAT = 23m, VATNazwa = "23" };
                calbetro.Core.web.ZestawProdukt brak = new calbetro.Core.web.ZestawProdukt { Symbol = "BRAK", Nazwa = "Brak", JM = "szt", Ilosc = 0m, CenaNetto = 1m, CenaBrutto = 1.23m, VAT = 23m, VATNazwa = "23" };
                dane.Linie = new List<Linia> { new Linia { Symbol = "K" + symbol, Nazwa = "Komplet", JMs = "szt", Ilosc = 1m, CenaBrutto = 24.60m, VatS = "23", VatW = 23m,
                    Zestaw = new List<calbetro.Core.web.Zestaw> { new calbetro.Core.web.Zestaw { Produkty = new[] { kubek, brak } } } } };
                Assert.True(zamowienia.Dodaj(dane, null), zamowienia.ErrMsg);
                // The expected 2 is the mug component's own quantity under a kit quantity of 1.
                Assert.Equal(2m, Convert.ToDecimal(Jedno(c, t, "SELECT ob_Ilosc FROM dok_Pozycja WHERE ob_DokHanId = @w", dane.Id)));
                // A one-off service (delivery) has no product: it is written as a line with product id 0.
                dane.NrPelnyOryg = "WEB-D-" + symbol;
                dane.Linie = new List<Linia> { new Linia { Symbol = "DOSTAWA", Nazwa = "Dostawa", JMs = "szt", Ilosc = 1m, CenaBrutto = 15m, VatS = "23", VatW = 23m, CzyUslugaJednorazowa = true } };
                Assert.True(zamowienia.Dodaj(dane, null), zamowienia.ErrMsg);
                Assert.Equal(0, Convert.ToInt32(Jedno(c, t, "SELECT ob_TowId FROM dok_Pozycja WHERE ob_DokHanId = @w", dane.Id)));
                // The buyer's own payment form is taken with no payment mapping table set.
                Jedno(c, t, "UPDATE kh__Kontrahent SET kh_IdFormaP = 1 WHERE kh_Id = @w", klient);
                dane.NrPelnyOryg = "WEB-P-" + symbol;
                dane.Ustawienia.PlatnoscKontrahenta = true;
                // With `PlatnoscKontrahenta` on, only the success of `Dodaj` is checked.
                Assert.True(zamowienia.Dodaj(dane, null), zamowienia.ErrMsg);
                // In net prices a line's gross value is kept in cents: 10.01 net at 23% is 12.31 gross.
                dane.NrPelnyOryg = "WEB-N-" + symbol;
                dane.UstawieniaLinia.CzyBrutto = false;
                // In net prices the rate is passed as the fraction 0.23, where the gross lines
                // above pass 23.
                dane.Linie = new List<Linia> { new Linia { Symbol = symbol, Nazwa = "Kubek", JMs = "szt", Ilosc = 1m, CenaNetto = 10.01m, VatS = "23", VatW = 0.23m } };
                Assert.True(zamowienia.Dodaj(dane, null), zamowienia.ErrMsg);
                Assert.Equal(12.31m, Convert.ToDecimal(Jedno(c, t, "SELECT ob_WartBrutto FROM dok_Pozycja WHERE ob_DokHanId = @w", dane.Id)));
                // `Rollback` undoes the orders, product, customer and counter rows. Only the
                // warehouse and VAT rows written before `BeginTransaction` remain.
                t.Rollback();
            }
        }

        [DatabaseFact]
        public void Transfer_stock_check_reads_every_warehouse_inside_the_open_transaction()
        {
            string symbol = "S" + DateTime.Now.Ticks.ToString().Substring(8);
            using (SqlConnection c = new SqlConnection(DatabaseFixture.Baza("Subiekt_Demo")))
            {
                c.Open();
                SqlTransaction t = c.BeginTransaction();
                // The two tables the stock query reads besides the demo's are made in the transaction.
                new SqlCommand("CREATE TABLE tw_PozCechy (pc_IdTowar int, pc_PcN_Id int, pc_Ean varchar(20)); " +
                    "CREATE TABLE bs_JestDokMa (jdma_MagId int, jdma_PrzedZlac money, jdma_PrzedZlacWyd money)", c, t).ExecuteNonQuery();
                int towar = subiekt_api.sys.Identity("sl_TowarPodstawowy", c, t);
                // Warehouse 1 holds 1 unit of the product; warehouse 2 holds 5 units with 1
                // reserved.
                SqlCommand nowy = new SqlCommand("INSERT INTO tw__Towar (tw_Id, tw_Symbol, tw_Nazwa, tw_IdVatSp) VALUES (@tw, @s, 'Kubek', 100); " +
                    "INSERT INTO tw_Stan (st_TowId, st_MagId, st_Stan, st_StanRez) VALUES (@tw, 1, 1, 0); INSERT INTO tw_Stan (st_TowId, st_MagId, st_Stan, st_StanRez) VALUES (@tw, 2, 5, 1)", c, t);
                nowy.Parameters.AddWithValue("@tw", towar);
                nowy.Parameters.AddWithValue("@s", symbol);
                nowy.ExecuteNonQuery();

                // The result must list both warehouses, not just warehouse 1.
                List<SubiektGT.MagazynyStan> stany = SubiektGT.CheckStan(symbol, 1, 2m, c, t, null);

                Assert.Equal(new[] { 1, 2 }, stany.ConvertAll(s => s.st_MagId));
                // The previous assertion fixes the order, so index 1 is warehouse 2, with 5 − 1 =
                // 4 free.
                Assert.Equal(4m, stany[1].st_Stan - stany[1].st_StanRez);
                t.Rollback();
            }
        }

        [DatabaseFact]
        public void Transfer_stock_check_that_cannot_read_the_stock_says_so_rather_than_no_stock()
        {
            using (SqlConnection c = new SqlConnection(DatabaseFixture.Baza("Subiekt_Demo")))
            {
                c.Open();
                // No tables are created here, unlike the previous test, so the stock read has
                // nothing to query.
                SqlTransaction t = c.BeginTransaction();
                // The stock query reads tw_PozCechy and bs_JestDokMa, which the demo lacks, so the read fails.
                Assert.Null(SubiektGT.CheckStan("KUBEK", 1, 2m, c, t, null));
                t.Rollback();
            }
        }
    }
}
