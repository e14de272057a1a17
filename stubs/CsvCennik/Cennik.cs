// Stand-in for a distributor's price-file parser, the outside assembly that emoToolKit's ac_pliki
// (Cennik > Pliki) loads by dystrybutor_assembly.dysta_Assembly and whose methods it calls as
// dystrybutor_plik_assembly names them, each with (connection string, shop, distributor, file).
// This one reads a plain CSV price file, one product a line: symbol; name; EAN; net price; stock.
// Produkty writes the shop's products (produkty, by symbol p_PN), Ceny then the distributor's
// price and stock of each (produkty_Ceny), the tables Cennik > Produkty lists.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Text;

namespace CsvCennik
{
    public static class Cennik
    {
        private static List<string[]> Wiersze(string plik)
        {
            List<string[]> wiersze = new List<string[]>();
            foreach (string linia in File.ReadAllLines(plik, Encoding.UTF8))
            {
                if (linia.Trim() == string.Empty) continue;
                string[] pola = linia.Split(';');
                if (pola.Length < 5) throw new FormatException("Wiersz cennika bez 5 pól: " + linia);
                for (int i = 0; i < pola.Length; i++) pola[i] = pola[i].Trim();
                wiersze.Add(pola);
            }
            return wiersze;
        }

        private static decimal Liczba(string pole)
        {
            return decimal.Parse(pole.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture);
        }

        private static object Skalar(SqlConnection conn, SqlTransaction tran, string sql, params object[] wartosci)
        {
            using (SqlCommand cmd = new SqlCommand(sql, conn, tran))
            {
                for (int i = 0; i < wartosci.Length; i++) cmd.Parameters.AddWithValue("@p" + i, wartosci[i] ?? DBNull.Value);
                object wynik = cmd.ExecuteScalar();
                return wynik == DBNull.Value ? null : wynik;
            }
        }

        /// <summary>Adds the shop's products the file names and are new (by symbol), and renames the others and sets their EAN.</summary>
        public static void Produkty(string connStr, int sklep, int dystrybutor, string plik)
        {
            List<string[]> wiersze = Wiersze(plik);
            using (SqlConnection conn = new SqlConnection(connStr))
            {
                conn.Open();
                using (SqlTransaction tran = conn.BeginTransaction())
                {
                    object jednostka = Skalar(conn, tran, "SELECT MIN(jed_Id) FROM sl_jednostki");
                    if (jednostka == null)
                    {
                        jednostka = Skalar(conn, tran, "INSERT INTO sl_jednostki (jed_Nazwa) VALUES (@p0); SELECT CAST(SCOPE_IDENTITY() AS int)", "szt.");
                    }
                    foreach (string[] w in wiersze)
                    {
                        object id = Skalar(conn, tran, "SELECT p_Id FROM produkty WHERE p_Sklep = @p0 AND p_PN = @p1", sklep, w[0]);
                        if (id == null)
                        {
                            Skalar(conn, tran, "INSERT INTO produkty (p_Sklep, p_PN, p_Nazwa, p_Ean, p_Nowosc, p_Jednostka, p_Dodanie, p_Modyfikacja) VALUES (@p0, @p1, @p2, @p3, 0, @p4, GETDATE(), GETDATE())",
                                sklep, w[0], w[1], w[2], jednostka);
                        }
                        else
                        {
                            Skalar(conn, tran, "UPDATE produkty SET p_Nazwa = @p0, p_Ean = @p1, p_Modyfikacja = GETDATE() WHERE p_Id = @p2", w[1], w[2], id);
                        }
                    }
                    tran.Commit();
                }
            }
        }

        /// <summary>Writes the distributor's net price and stock of each product of the file (added by Produkty).</summary>
        public static void Ceny(string connStr, int sklep, int dystrybutor, string plik)
        {
            List<string[]> wiersze = Wiersze(plik);
            using (SqlConnection conn = new SqlConnection(connStr))
            {
                conn.Open();
                using (SqlTransaction tran = conn.BeginTransaction())
                {
                    foreach (string[] w in wiersze)
                    {
                        object produkt = Skalar(conn, tran, "SELECT p_Id FROM produkty WHERE p_Sklep = @p0 AND p_PN = @p1", sklep, w[0]);
                        if (produkt == null) throw new InvalidOperationException("Brak produktu " + w[0] + ": Produkty nie został wywołany przed Ceny.");
                        object cena = Skalar(conn, tran, "SELECT pc_Id FROM produkty_Ceny WHERE pc_Produkt = @p0 AND pc_Dystrybutor = @p1", produkt, dystrybutor);
                        if (cena == null)
                        {
                            Skalar(conn, tran, "INSERT INTO produkty_Ceny (pc_Produkt, pc_Dystrybutor, pc_KodDostawcy, pc_Cena, pc_Dostepnosc, pc_Widok, pc_Dodanie, pc_Modyfikacja) VALUES (@p0, @p1, @p2, @p3, @p4, 1, GETDATE(), GETDATE())",
                                produkt, dystrybutor, w[0], Liczba(w[3]), Liczba(w[4]));
                        }
                        else
                        {
                            Skalar(conn, tran, "UPDATE produkty_Ceny SET pc_KodDostawcy = @p0, pc_Cena = @p1, pc_Dostepnosc = @p2, pc_Modyfikacja = GETDATE() WHERE pc_Id = @p3",
                                w[0], Liczba(w[3]), Liczba(w[4]), cena);
                        }
                    }
                    tran.Commit();
                }
            }
        }
    }
}
