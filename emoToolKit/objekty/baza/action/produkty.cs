/*
 * Deletes and changes a product's rows in the price list database and reads a shop's switches,
 * running each SQL statement through Polecenie.Wykonaj on the caller's connection. The changing
 * methods report failure as a false result with the exception's message in the ref err string
 * instead of throwing, either through the private Wykonaj wrapper or through their own try/catch.
 * The setting readers catch nothing, so a database error reaches their caller. NowaKategoria
 * chains a lookup, an optional insert and a relink, so a category id exists before the product's
 * category rows are rewritten.
 */
using System;
using System.Data.SqlClient;

namespace emoToolKit.objekty.baza.action
{
    /// <summary>Changes to the products of the price list (table produkty and its produkty_* tables).</summary>
    public static partial class produkty
    {
        /// <summary>
        /// Used where only success matters. On any exception it stores the message in err and
        /// returns false. On success err is left as it was, so a caller reusing one err across
        /// calls sees the last failure.
        /// </summary>
        private static bool Wykonaj(SqlConnection conn, ref string err, string sql, params object[] parametry)
        {
            try
            {
                Polecenie.Wykonaj(conn, false, sql, parametry);
                return true;
            }
            catch (Exception ex)
            {
                err = ex.Message;
                return false;
            }
        }

        /// <summary>Deletes the product with its prices, sizes, attributes, categories, pictures, shop rows, own data and export rows.</summary>
        public static bool Usun(long id, SqlConnection conn, ref string err)
        {
            // The product's rows in the produkty_* tables are deleted before the produkty row
            // itself, all in one batch. If a later statement fails, this method does not undo the
            // deletes that already ran.
            return Wykonaj(conn, ref err,
                "DELETE FROM produkty_Ceny WHERE pc_Produkt = @Id; DELETE FROM produkty_Rozmiary WHERE pr_Produkt = @Id; " +
                "DELETE FROM produkty_Parametr WHERE pp_Produkt = @Id; DELETE FROM produkty_Kategoria WHERE pk_Produkt = @Id; " +
                "DELETE FROM produkty_Zdjecia WHERE pz_Produkt = @Id; DELETE FROM produkty_sklep WHERE psk_Produkt = @Id; " +
                "DELETE FROM produkty_wlasne WHERE pw_Produkt = @Id; DELETE FROM produkty_Eksport WHERE pe_Produkt = @Id; " +
                "DELETE FROM produkty WHERE p_Id = @Id", "@Id", id);
        }

        /// <summary>
        /// Clears only this one table of the product and leaves the product row in place; the same
        /// holds for the next two methods.
        /// </summary>
        public static bool UsunCeny(long id, SqlConnection conn, ref string err)
        {
            return Wykonaj(conn, ref err, "DELETE FROM produkty_Ceny WHERE pc_Produkt = @Id", "@Id", id);
        }

        public static bool UsunRozmiary(long id, SqlConnection conn, ref string err)
        {
            return Wykonaj(conn, ref err, "DELETE FROM produkty_Rozmiary WHERE pr_Produkt = @Id", "@Id", id);
        }

        public static bool UsunParametry(long id, SqlConnection conn, ref string err)
        {
            return Wykonaj(conn, ref err, "DELETE FROM produkty_Parametr WHERE pp_Produkt = @Id", "@Id", id);
        }

        /// <summary>An excluded product (its name holds a word of the exclusion dictionary) is not exported.</summary>
        public static bool ZmienWykluczenie(long id, bool wykluczenie, SqlConnection conn, ref string err)
        {
            // The flag is stored inverted: excluding (true) writes p_Eksport = 0, and including
            // writes 1.
            return Wykonaj(conn, ref err, "UPDATE produkty SET p_Eksport = @Eksport WHERE p_Id = @Id", "@Eksport", !wykluczenie, "@Id", id);
        }

        /// <summary>
        /// Puts the product in the shop's category of this name under the parent category
        /// nadKategoria, adding the category when the shop has none such.
        /// </summary>
        public static bool NowaKategoria(int sklep, long id, int nadKategoria, string nazwa, SqlConnection conn, ref string err)
        {
            try
            {
                // The category is matched on shop, name and parent together; when there are
                // duplicates, the lowest kat_Id wins.
                object kat = Polecenie.Wykonaj(conn, true, "SELECT TOP 1 kat_Id FROM kategorie WHERE kat_Sklep = @Sklep AND kat_Nazwa = @Nazwa AND kat_Rodzic = @Rodzic ORDER BY kat_Id",
                    "@Sklep", sklep, "@Nazwa", nazwa, "@Rodzic", nadKategoria);
                // A missing row comes back as null and a NULL column as DBNull; either one adds
                // the category with kat_Eksport set to 1.
                if (kat == null || kat == DBNull.Value)
                {
                    // SCOPE_IDENTITY gives the id inserted by this batch. Convert.ToInt32 below
                    // accepts the value from either path.
                    kat = Polecenie.Wykonaj(conn, true,
                        "INSERT INTO kategorie (kat_Sklep, kat_Nazwa, kat_Rodzic, kat_Eksport, kat_Dodanie, kat_MarzaHurt) VALUES (@Sklep, @Nazwa, @Rodzic, 1, GETDATE(), 0); SELECT CAST(SCOPE_IDENTITY() AS int)",
                        "@Sklep", sklep, "@Nazwa", nazwa, "@Rodzic", nadKategoria);
                }
                // The product's existing category links are removed first, so the found or new
                // category becomes its only link, marked pk_Default 1.
                Polecenie.Wykonaj(conn, false, "DELETE FROM produkty_Kategoria WHERE pk_Produkt = @Id; INSERT INTO produkty_Kategoria (pk_Produkt, pk_Kategoria, pk_Default) VALUES (@Id, @Kategoria, 1)",
                    "@Id", id, "@Kategoria", Convert.ToInt32(kat));
                return true;
            }
            catch (Exception ex)
            {
                err = ex.Message;
                return false;
            }
        }

        /// <summary>Whether the shop's setting of this name (sklepy_ustawienia) allows the change.</summary>
        public static bool CzyZmienicNazwe(string nazwa, SqlConnection conn, int sklep)
        {
            // All three CzyZmienic methods run the same check; the name passed in, not the method
            // called, picks the setting that is read.
            return Ustawienie(nazwa, conn, sklep);
        }

        public static bool CzyZmienicEAN(string nazwa, SqlConnection conn, int sklep)
        {
            return Ustawienie(nazwa, conn, sklep);
        }

        public static bool CzyZmienicVAT(string nazwa, SqlConnection conn, int sklep)
        {
            return Ustawienie(nazwa, conn, sklep);
        }

        /// <summary>
        /// Reads the first su_Value stored under the name for the shop, lowest su_Id first. A
        /// missing or NULL value gives false. The trimmed text is parsed as a boolean in any letter
        /// case; anything else counts as true only when it is "1", so " 1 " gives true while "yes"
        /// or "0" give false.
        /// </summary>
        private static bool Ustawienie(string nazwa, SqlConnection conn, int sklep)
        {
            object o = Polecenie.Wykonaj(conn, true, "SELECT TOP 1 su_Value FROM sklepy_ustawienia WHERE su_Sklep = @Sklep AND su_Name = @Nazwa ORDER BY su_Id", "@Sklep", sklep, "@Nazwa", nazwa);
            if (o == null || o == DBNull.Value) return false;
            string v = o.ToString().Trim();
            bool b;
            return bool.TryParse(v, out b) ? b : v == "1";
        }
    }
}
