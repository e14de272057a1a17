/*
 * Integration tests for ImportDokumentu.Make, which writes a shop order object into Subiekt_Demo
 * as a customer order. Each test calls NowyTowar to seed lookup rows and a goods item and to open
 * a transaction. It then hands that transaction to Make through a Polaczenie.SubiektGT wrapper and
 * checks the saved document with scalar queries on the same transaction before rolling back. The
 * first test checks buyer, delivery address, quantity and total. The other two check that Make
 * keeps the order's gross total exactly when service lines or an order discount would otherwise
 * cause rounding.
 */
using System;
using System.Data.SqlClient;
using calbetro.Core.web;
using Polaczenie = lormeVan.Set.Connection;
using lormeVan.Set.Zamowienia;
using mellaZo.Tests.Database;
using Xunit;

namespace mellaZo.Tests.Orders
{
    /// <summary>
    /// ImportDokumentu.Make turns a shop order into a Subiekt GT customer order: the buyer is
    /// added with the delivery address, the lines found by symbol, the order written through the Subiekt GT IZamowienia.
    /// </summary>
    [Collection("Database")]
    public class ImportDokumentuTests
    {
        /// <summary>
        /// Supplied through the Database collection; only the first test reads it, for
        /// FirstRunError.
        /// </summary>
        private readonly DatabaseFixture fx;
        public ImportDokumentuTests(DatabaseFixture fx) { this.fx = fx; }

        private static object Jedno(SqlConnection c, SqlTransaction t, string sql, object wartosc)
        {
            SqlCommand cmd = new SqlCommand(sql, c, t);
            cmd.Parameters.AddWithValue("@w", wartosc);
            return cmd.ExecuteScalar();
        }

        /// <summary>
        /// Subiekt_Demo made ready for a new order: warehouse 1 and a 23% rate, a transaction whose
        /// document counters start past what other tests saved, and a goods item of the given symbol.
        /// </summary>
        internal static SqlTransaction NowyTowar(SqlConnection c, string symbol)
        {
            // Runs before the transaction starts, so the warehouse and rate rows persist across
            // runs.
            new SqlCommand("IF NOT EXISTS (SELECT 1 FROM sl_Magazyn WHERE mag_Id = 1) INSERT INTO sl_Magazyn (mag_Id, mag_Symbol, mag_Nazwa) VALUES (1, 'MAG', 'Główny'); " +
                "IF NOT EXISTS (SELECT 1 FROM sl_StawkaVAT WHERE vat_Stawka = 23) INSERT INTO sl_StawkaVAT (vat_Id, vat_Nazwa, vat_Stawka, vat_Symbol) VALUES (100, '23%', 23, '23')", c).ExecuteNonQuery();
            SqlTransaction t = c.BeginTransaction();
            // Inside the transaction, resets the pd_Pelna and dok_NowaPozycja counters in
            // ins_ident to the current highest document and line ids, so new ids start past rows
            // other tests saved. The rollback undoes the reset.
            new SqlCommand("DELETE FROM ins_ident WHERE ido_nazwa IN ('pd_Pelna', 'dok_NowaPozycja'); " +
                "INSERT INTO ins_ident (ido_nazwa, ido_wartosc) SELECT 'pd_Pelna', ISNULL(MAX(dok_Id), 0) FROM dok__Dokument; " +
                "INSERT INTO ins_ident (ido_nazwa, ido_wartosc) SELECT 'dok_NowaPozycja', ISNULL(MAX(ob_Id), 0) FROM dok_Pozycja", c, t).ExecuteNonQuery();
            // tw_IdVatSp 100 matches the vat_Id given to the seeded rate row.
            SqlCommand towar = new SqlCommand("INSERT INTO tw__Towar (tw_Id, tw_Symbol, tw_Nazwa, tw_IdVatSp) VALUES (@tw, @s, 'Kubek', 100)", c, t);
            towar.Parameters.AddWithValue("@tw", subiekt_api.sys.Identity("sl_TowarPodstawowy", c, t));
            towar.Parameters.AddWithValue("@s", symbol);
            towar.ExecuteNonQuery();
            // The caller owns the returned transaction and must roll it back.
            return t;
        }

        [DatabaseFact]
        public void Shop_order_becomes_a_customer_order_of_a_new_buyer()
        {
            // The fixture must have recorded no error on its first run.
            Assert.Equal(string.Empty, fx.FirstRunError);
            string symbol = "M" + DateTime.Now.Ticks.ToString().Substring(8);
            using (SqlConnection c = new SqlConnection(DatabaseFixture.Baza("Subiekt_Demo")))
            {
                c.Open();
                SqlTransaction t = NowyTowar(c, symbol);

                // The order number and the mail are unique to this run through the symbol.
                dok zDok = new dok { Id = 100, Numer = "WEB-" + symbol, F_Nazwa = "Jan Kowalski", F_Mail = symbol + "@example.com", Waluta = "PLN", Data = "2026-12-01" };
                zDok.Uzytkownik.Imie = "Jan";
                zDok.Uzytkownik.Nazwisko = "Kowalski";
                zDok.Adresy.Add(new adres { Typ = 0, Nazwa = "Jan Kowalski", Ulica = "Polna", Numer = "5", Kod = "00-001", Miasto = "Warszawa", Kraj = "PL" });
                zDok.Adresy.Add(new adres { Typ = 0, Nazwa = "Jan Kowalski", Ulica = "Polna", Numer = "5", Kod = "00-001", Miasto = "Warszawa", Kraj = "PL" });
                // Two identical Typ 0 addresses and one Typ 1 address; the Kraków check below
                // shows the delivery address comes from the Typ 1 row.
                zDok.Adresy.Add(new adres { Typ = 1, Nazwa = "Jan Kowalski", Ulica = "Leśna", Numer = "2", Kod = "30-001", Miasto = "Kraków", Kraj = "PL" });
                // Two units at 12.30 gross give the 24.60 total checked below.
                zDok.Linie.Add(new dok_line { Id = 1, Symbol = symbol, Nazwa = "Kubek", Ilosc = 2, CenaBrutto = 12.30m, CenaNetto = 10.00m, VatW = 0.23m, VatS = "23", Rabat = "0" });
                Polaczenie.SubiektGT conn = new Polaczenie.SubiektGT { Dane = new Polaczenie.Wejcie { Conn = c, Trans = t } };
                // CzyBrutto makes this order gross-based; the later tests leave it unset.
                DaneInput d = new DaneInput { IdProgramu = 1, IdUstawienia = 1, EmoBaza = "emo", MagazynGlowny = 1, PoCzymSzykacProduktu = "Tw_Symbol", CzyBrutto = true };
                DaneOut o;

                // Make returns success and passes the new document out through o; the importer is
                // disposed right after.
                using (ImportDokumentu import = new ImportDokumentu())
                    Assert.True(import.Make(zDok, conn, d, out o), import.ErrMsg);

                Assert.True(o.Id > 0);
                // The shop's order number is kept as the document's original full number.
                Assert.Equal("WEB-" + symbol, Jedno(c, t, "SELECT dok_NrPelnyOryg FROM dok__Dokument WHERE dok_Id = @w", o.Id));
                // The payer on the document is the contractor created with the order's mail.
                Assert.Equal(symbol + "@example.com", Jedno(c, t, "SELECT kh_EMail FROM kh__Kontrahent JOIN dok__Dokument ON dok_PlatnikId = kh_Id WHERE dok_Id = @w", o.Id));
                Assert.Equal("Kraków", Jedno(c, t, "SELECT adrh_Miejscowosc FROM adr_Historia JOIN dok__Dokument ON adrh_Id = dok_AdresDostawyAdreshId WHERE dok_Id = @w", o.Id));
                Assert.Equal(2m, Convert.ToDecimal(Jedno(c, t, "SELECT ob_Ilosc FROM dok_Pozycja WHERE ob_DokHanId = @w", o.Id)));
                Assert.Equal(24.60m, Convert.ToDecimal(Jedno(c, t, "SELECT dok_WartBrutto FROM dok__Dokument WHERE dok_Id = @w", o.Id)));
                t.Rollback();
            }
        }

        [DatabaseFact]
        public void Order_of_services_only_keeps_its_total_without_compensation()
        {
            string symbol = "U" + DateTime.Now.Ticks.ToString().Substring(8);
            using (SqlConnection c = new SqlConnection(DatabaseFixture.Baza("Subiekt_Demo")))
            {
                c.Open();
                SqlTransaction t = NowyTowar(c, symbol);
                // A delivery of 15.00 in an order of 15.01: one unit of it is split off at the missing cent.
                dok zDok = new dok { Id = 101, Numer = "WEB-" + symbol, F_Nazwa = "Jan Kowalski", F_Mail = symbol + "@example.com", Waluta = "PLN", Data = "2026-12-01", WartoscPoRabacieBrutto = 15.01m };
                // Two identical Typ 0 addresses; there is no separate delivery address.
                for (int i = 0; i < 2; i++)
                    zDok.Adresy.Add(new adres { Typ = 0, Nazwa = "Jan Kowalski", Ulica = "Polna", Numer = "5", Kod = "00-001", Miasto = "Warszawa", Kraj = "PL" });
                // The only line is a one-time service, so the order contains no goods.
                zDok.Linie.Add(new dok_line { Id = 1, Symbol = "DOSTAWA", Nazwa = "Dostawa", Ilosc = 1, CenaBrutto = 15.00m, CenaNetto = 12.20m, VatW = 0.23m, VatS = "23", Rabat = "0", CzyUsluga = true, CzyUslugaJednorazowa = true });
                Polaczenie.SubiektGT conn = new Polaczenie.SubiektGT { Dane = new Polaczenie.Wejcie { Conn = c, Trans = t } };
                DaneInput d = new DaneInput { IdProgramu = 1, IdUstawienia = 1, EmoBaza = "emo", MagazynGlowny = 1, PoCzymSzykacProduktu = "Tw_Symbol" };
                DaneOut o;

                using (ImportDokumentu import = new ImportDokumentu())
                    Assert.True(import.Make(zDok, conn, d, out o), import.ErrMsg);

                // The saved gross total equals the order's 15.01, not the line's 15.00.
                Assert.Equal(15.01m, Convert.ToDecimal(Jedno(c, t, "SELECT dok_WartBrutto FROM dok__Dokument WHERE dok_Id = @w", o.Id)));
                t.Rollback();
            }
        }

        [DatabaseFact]
        public void Order_discount_of_a_fraction_of_a_percent_keeps_the_order_total()
        {
            string symbol = "R" + DateTime.Now.Ticks.ToString().Substring(8);
            using (SqlConnection c = new SqlConnection(DatabaseFixture.Baza("Subiekt_Demo")))
            {
                c.Open();
                SqlTransaction t = NowyTowar(c, symbol);
                // Lines of 100.00 in an order of 80.02: a discount of about 20% spread over both lines.
                dok zDok = new dok { Id = 102, Numer = "WEB-" + symbol, F_Nazwa = "Jan Kowalski", F_Mail = symbol + "@example.com", Waluta = "PLN", Data = "2026-12-01", WartoscPoRabacieBrutto = 80.02m };
                for (int i = 0; i < 2; i++)
                    zDok.Adresy.Add(new adres { Typ = 0, Nazwa = "Jan Kowalski", Ulica = "Polna", Numer = "5", Kod = "00-001", Miasto = "Warszawa", Kraj = "PL" });
                // 33.33 + 66.67 = 100.00 gross before the order-level discount.
                zDok.Linie.Add(new dok_line { Id = 1, Symbol = symbol, Nazwa = "Kubek", Ilosc = 1, CenaBrutto = 33.33m, CenaNetto = 27.10m, VatW = 0.23m, VatS = "23", Rabat = "0" });
                zDok.Linie.Add(new dok_line { Id = 2, Symbol = symbol, Nazwa = "Kubek", Ilosc = 1, CenaBrutto = 66.67m, CenaNetto = 54.20m, VatW = 0.23m, VatS = "23", Rabat = "0" });
                Polaczenie.SubiektGT conn = new Polaczenie.SubiektGT { Dane = new Polaczenie.Wejcie { Conn = c, Trans = t } };
                DaneInput d = new DaneInput { IdProgramu = 1, IdUstawienia = 1, EmoBaza = "emo", MagazynGlowny = 1, PoCzymSzykacProduktu = "Tw_Symbol" };
                DaneOut o;

                using (ImportDokumentu import = new ImportDokumentu())
                    Assert.True(import.Make(zDok, conn, d, out o), import.ErrMsg);

                // After the discount is spread over both lines and rounded per line, the saved
                // total still equals the order's 80.02.
                Assert.Equal(80.02m, Convert.ToDecimal(Jedno(c, t, "SELECT dok_WartBrutto FROM dok__Dokument WHERE dok_Id = @w", o.Id)));
                t.Rollback();
            }
        }
    }
}
