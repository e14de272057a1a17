/*
 * Imports two shop orders into the Subiekt_Demo database inside one transaction and compares the
 * symbols given to their buyers. Each order is built by Zamowienie and imported by a new
 * ImportDokumentu. The buyer's symbol is then read through the payer of the created document. The
 * whole run is rolled back at the end.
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
    /// Two shop orders of two new buyers imported by ImportDokumentu.Make into Subiekt GT: each buyer
    /// gets the symbol GetNewSKU numbers from the program's own customer table (emo kontrahenci).
    /// </summary>
    [Collection("Database")]
    public class NowiNabywcyTests
    {
        /// <summary>
        /// Shared through the Database collection. FirstRunError is empty when its setup succeeded.
        /// </summary>
        private readonly DatabaseFixture fx;
        public NowiNabywcyTests(DatabaseFixture fx) { this.fx = fx; }

        private static dok Zamowienie(string symbol, string kto, int id)
        {
            // kto changes the buyer's name and mail, so each order has a different buyer, and the
            // Id keeps the two orders apart.
            dok zDok = new dok { Id = id, Numer = "WEB-" + kto, F_Nazwa = "Anna " + kto, F_Mail = kto + "@example.com", Waluta = "PLN", Data = "2026-12-01" };
            zDok.Uzytkownik.Imie = "Anna";
            zDok.Uzytkownik.Nazwisko = kto;
            zDok.Adresy.Add(new adres { Typ = 0, Nazwa = "Anna " + kto, Ulica = "Polna", Numer = "5", Kod = "00-001", Miasto = "Warszawa", Kraj = "PL" });
            // The order carries two identical addresses of Typ 0.
            zDok.Adresy.Add(new adres { Typ = 0, Nazwa = "Anna " + kto, Ulica = "Polna", Numer = "5", Kod = "00-001", Miasto = "Warszawa", Kraj = "PL" });
            zDok.Linie.Add(new dok_line { Id = 1, Symbol = symbol, Nazwa = "Kubek", Ilosc = 1, CenaBrutto = 12.30m, CenaNetto = 10.00m, VatW = 0.23m, VatS = "23", Rabat = "0" });
            return zDok;
        }

        [DatabaseFact]
        public void Each_new_buyer_gets_its_own_symbol()
        {
            Assert.Equal(string.Empty, fx.FirstRunError);
            // Ticks without their first eight digits: the fast-changing tail gives a symbol that
            // is new on each run.
            string symbol = "N" + DateTime.Now.Ticks.ToString().Substring(8);
            using (SqlConnection c = new SqlConnection(DatabaseFixture.Baza("Subiekt_Demo")))
            {
                c.Open();
                // NowyTowar returns the open transaction t. While t is open, SqlClient rejects
                // commands on c that do not carry it, so the import and the lookup below both run
                // inside it.
                SqlTransaction t = ImportDokumentuTests.NowyTowar(c, symbol);
                Polaczenie.SubiektGT conn = new Polaczenie.SubiektGT { Dane = new Polaczenie.Wejcie { Conn = c, Trans = t } };
                // Products are looked up by Tw_Symbol and prices are taken as gross.
                DaneInput d = new DaneInput { IdProgramu = 1, IdUstawienia = 1, EmoBaza = "emo", MagazynGlowny = 1, PoCzymSzykacProduktu = "Tw_Symbol", CzyBrutto = true };

                string[] symbole = new string[2];
                for (int i = 0; i < 2; i++)
                {
                    DaneOut o;
                    // A new ImportDokumentu per order, disposed before the next one starts.
                    using (ImportDokumentu import = new ImportDokumentu())
                    {
                        Assert.True(import.Make(Zamowienie(symbol, symbol + "k" + i, 200 + i), conn, d, out o), import.ErrMsg);
                        Assert.Equal(string.Empty, import.ErrMsg);
                    }
                    // The created document's dok_PlatnikId leads to the buyer's row, whose
                    // kh_Symbol is read.
                    SqlCommand kh = new SqlCommand("SELECT kh_Symbol FROM kh__Kontrahent JOIN dok__Dokument ON dok_PlatnikId = kh_Id WHERE dok_Id = @w", c, t);
                    kh.Parameters.AddWithValue("@w", o.Id);
                    symbole[i] = (string)kh.ExecuteScalar();
                }

                // The symbol is the ERP prefix and the buyer's number in the program's customer table.
                Assert.Matches("^[0-9]{9,}$", symbole[0]);
                Assert.Matches("^[0-9]{9,}$", symbole[1]);
                // The two buyers must not share a symbol.
                Assert.NotEqual(symbole[0], symbole[1]);
                // Undoes everything written inside t.
                t.Rollback();
            }
        }
    }
}
