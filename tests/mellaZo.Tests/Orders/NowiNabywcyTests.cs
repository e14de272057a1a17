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
        private readonly DatabaseFixture fx;
        public NowiNabywcyTests(DatabaseFixture fx) { this.fx = fx; }

        private static dok Zamowienie(string symbol, string kto, int id)
        {
            dok zDok = new dok { Id = id, Numer = "WEB-" + kto, F_Nazwa = "Anna " + kto, F_Mail = kto + "@example.com", Waluta = "PLN", Data = "2026-12-01" };
            zDok.Uzytkownik.Imie = "Anna";
            zDok.Uzytkownik.Nazwisko = kto;
            zDok.Adresy.Add(new adres { Typ = 0, Nazwa = "Anna " + kto, Ulica = "Polna", Numer = "5", Kod = "00-001", Miasto = "Warszawa", Kraj = "PL" });
            zDok.Adresy.Add(new adres { Typ = 0, Nazwa = "Anna " + kto, Ulica = "Polna", Numer = "5", Kod = "00-001", Miasto = "Warszawa", Kraj = "PL" });
            zDok.Linie.Add(new dok_line { Id = 1, Symbol = symbol, Nazwa = "Kubek", Ilosc = 1, CenaBrutto = 12.30m, CenaNetto = 10.00m, VatW = 0.23m, VatS = "23", Rabat = "0" });
            return zDok;
        }

        [DatabaseFact]
        public void Each_new_buyer_gets_its_own_symbol()
        {
            Assert.Equal(string.Empty, fx.FirstRunError);
            string symbol = "N" + DateTime.Now.Ticks.ToString().Substring(8);
            using (SqlConnection c = new SqlConnection(DatabaseFixture.Baza("Subiekt_Demo")))
            {
                c.Open();
                new SqlCommand("IF NOT EXISTS (SELECT 1 FROM sl_Magazyn WHERE mag_Id = 1) INSERT INTO sl_Magazyn (mag_Id, mag_Symbol, mag_Nazwa) VALUES (1, 'MAG', 'Główny'); " +
                    "IF NOT EXISTS (SELECT 1 FROM sl_StawkaVAT WHERE vat_Stawka = 23) INSERT INTO sl_StawkaVAT (vat_Id, vat_Nazwa, vat_Stawka, vat_Symbol) VALUES (100, '23%', 23, '23')", c).ExecuteNonQuery();
                SqlTransaction t = c.BeginTransaction();
                new SqlCommand("DELETE FROM ins_ident WHERE ido_nazwa IN ('pd_Pelna', 'dok_NowaPozycja'); " +
                    "INSERT INTO ins_ident (ido_nazwa, ido_wartosc) SELECT 'pd_Pelna', ISNULL(MAX(dok_Id), 0) FROM dok__Dokument; " +
                    "INSERT INTO ins_ident (ido_nazwa, ido_wartosc) SELECT 'dok_NowaPozycja', ISNULL(MAX(ob_Id), 0) FROM dok_Pozycja", c, t).ExecuteNonQuery();
                SqlCommand towar = new SqlCommand("INSERT INTO tw__Towar (tw_Id, tw_Symbol, tw_Nazwa, tw_IdVatSp) VALUES (@tw, @s, 'Kubek', 100)", c, t);
                towar.Parameters.AddWithValue("@tw", subiekt_api.sys.Identity("sl_TowarPodstawowy", c, t));
                towar.Parameters.AddWithValue("@s", symbol);
                towar.ExecuteNonQuery();
                Polaczenie.SubiektGT conn = new Polaczenie.SubiektGT { Dane = new Polaczenie.Wejcie { Conn = c, Trans = t } };
                DaneInput d = new DaneInput { IdProgramu = 1, IdUstawienia = 1, EmoBaza = "emo", MagazynGlowny = 1, PoCzymSzykacProduktu = "Tw_Symbol", CzyBrutto = true };

                string[] symbole = new string[2];
                for (int i = 0; i < 2; i++)
                {
                    DaneOut o;
                    using (ImportDokumentu import = new ImportDokumentu())
                    {
                        Assert.True(import.Make(Zamowienie(symbol, symbol + "k" + i, 200 + i), conn, d, out o), import.ErrMsg);
                        Assert.Equal(string.Empty, import.ErrMsg);
                    }
                    SqlCommand kh = new SqlCommand("SELECT kh_Symbol FROM kh__Kontrahent JOIN dok__Dokument ON dok_PlatnikId = kh_Id WHERE dok_Id = @w", c, t);
                    kh.Parameters.AddWithValue("@w", o.Id);
                    symbole[i] = (string)kh.ExecuteScalar();
                }

                // The symbol is the ERP prefix and the buyer's number in the program's customer table.
                Assert.Matches("^[0-9]{9,}$", symbole[0]);
                Assert.Matches("^[0-9]{9,}$", symbole[1]);
                Assert.NotEqual(symbole[0], symbole[1]);
                t.Rollback();
            }
        }
    }
}
