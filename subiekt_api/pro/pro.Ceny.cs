/*
 * Reads and writes the single price row a product has in tw_Cena, mirrored level by level in the
 * properties of this object. Kolumny is the one list of columns that both Dodaj and Przypisz walk.
 * Dodaj turns each name into a parameter whose value Wartosc supplies, and Przypisz copies each
 * non-null column back through Ustaw. Both map column names to properties with Wlasciwosc and
 * reflection. ZmienPojedynczo rewrites one sale level in place, and Sprawdz tells whether the row
 * exists at all.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace subiekt_api.pro
{
    /// <summary>
    /// The prices of a Subiekt GT product (tw_Cena: purchase price at level 0, sale levels 1-10 with
    /// their markups and margins), on the caller's connection and transaction.
    /// </summary>
    public partial class Ceny
    {
        public SqlConnection Conn { get; set; }
        public SqlTransaction Transaction { get; set; }
        /// <summary>
        /// Holds the message of the last failed write or load, and it is not cleared on success.
        /// </summary>
        public string ErrMsg { get; set; } = string.Empty;
        /// <summary>
        /// Tc_id is the key written as tc_Id, while every lookup and update here goes by Tc_idtowar
        /// instead.
        /// </summary>
        public int Tc_id { get; set; }
        public int Tc_idtowar { get; set; }
        public int Tc_walutaid { get; set; }
        /// <summary>
        /// Only two currencies are kept: Tc_idwaluta0 for the purchase level and Tc_idwaluta1 for
        /// every sale level from 1 to 10.
        /// </summary>
        public string Tc_idwaluta0 { get; set; } = "PLN";
        public string Tc_idwaluta1 { get; set; } = "PLN";
        /// <summary>
        /// One rate stands for all ten sale levels and is written into every tc_KursWaluty column.
        /// </summary>
        public int Tc_kurswaluty1 { get; set; } = 1;
        public decimal Tc_cenanetto0 { get; set; }
        public decimal Tc_cenanetto1 { get; set; }
        public decimal Tc_cenanetto2 { get; set; }
        public decimal Tc_cenanetto3 { get; set; }
        public decimal Tc_cenanetto4 { get; set; }
        public decimal Tc_cenanetto5 { get; set; }
        public decimal Tc_cenanetto6 { get; set; }
        public decimal Tc_cenanetto7 { get; set; }
        public decimal Tc_cenanetto8 { get; set; }
        public decimal Tc_cenanetto9 { get; set; }
        public decimal Tc_cenanetto10 { get; set; }
        public decimal Tc_cenabrutto0 { get; set; }
        public decimal Tc_cenabrutto1 { get; set; }
        public decimal Tc_cenabrutto2 { get; set; }
        public decimal Tc_cenabrutto3 { get; set; }
        public decimal Tc_cenabrutto4 { get; set; }
        public decimal Tc_cenabrutto5 { get; set; }
        public decimal Tc_cenabrutto6 { get; set; }
        public decimal Tc_cenabrutto7 { get; set; }
        public decimal Tc_cenabrutto8 { get; set; }
        public decimal Tc_cenabrutto9 { get; set; }
        public decimal Tc_cenabrutto10 { get; set; }
        public decimal Tc_marza1 { get; set; }
        public decimal Tc_marza2 { get; set; }
        public decimal Tc_marza3 { get; set; }
        public decimal Tc_marza4 { get; set; }
        public decimal Tc_marza5 { get; set; }
        public decimal Tc_marza6 { get; set; }
        public decimal Tc_marza7 { get; set; }
        public decimal Tc_marza8 { get; set; }
        public decimal Tc_marza9 { get; set; }
        public decimal Tc_marza10 { get; set; }
        public decimal Tc_narzut1 { get; set; }
        public decimal Tc_narzut2 { get; set; }
        public decimal Tc_narzut3 { get; set; }
        public decimal Tc_narzut4 { get; set; }
        public decimal Tc_narzut5 { get; set; }
        public decimal Tc_narzut6 { get; set; }
        public decimal Tc_narzut7 { get; set; }
        public decimal Tc_narzut8 { get; set; }
        public decimal Tc_narzut9 { get; set; }
        public decimal Tc_narzut10 { get; set; }

        /// <summary>
        /// Order and spelling matter, because each entry is a column name, the name of its SQL
        /// parameter after '@', and, through Wlasciwosc, the name of its property. A new entry
        /// therefore needs a matching Tc_ property unless Wartosc and Ustaw treat it specially.
        /// </summary>
        private static readonly string[] Kolumny = { "tc_Id", "tc_IdTowar", "tc_WalutaJedn", "tc_IdWaluta0", "tc_IdWaluta1", "tc_IdWaluta2", "tc_IdWaluta3", "tc_IdWaluta4", "tc_IdWaluta5", "tc_IdWaluta6", "tc_IdWaluta7", "tc_IdWaluta8", "tc_IdWaluta9", "tc_IdWaluta10", "tc_KursWaluty1", "tc_KursWaluty2", "tc_KursWaluty3", "tc_KursWaluty4", "tc_KursWaluty5", "tc_KursWaluty6", "tc_KursWaluty7", "tc_KursWaluty8", "tc_KursWaluty9", "tc_KursWaluty10", "tc_CenaNetto0", "tc_CenaNetto1", "tc_CenaNetto2", "tc_CenaNetto3", "tc_CenaNetto4", "tc_CenaNetto5", "tc_CenaNetto6", "tc_CenaNetto7", "tc_CenaNetto8", "tc_CenaNetto9", "tc_CenaNetto10", "tc_CenaBrutto0", "tc_CenaBrutto1", "tc_CenaBrutto2", "tc_CenaBrutto3", "tc_CenaBrutto4", "tc_CenaBrutto5", "tc_CenaBrutto6", "tc_CenaBrutto7", "tc_CenaBrutto8", "tc_CenaBrutto9", "tc_CenaBrutto10", "tc_Marza1", "tc_Marza2", "tc_Marza3", "tc_Marza4", "tc_Marza5", "tc_Marza6", "tc_Marza7", "tc_Marza8", "tc_Marza9", "tc_Marza10", "tc_Narzut1", "tc_Narzut2", "tc_Narzut3", "tc_Narzut4", "tc_Narzut5", "tc_Narzut6", "tc_Narzut7", "tc_Narzut8", "tc_Narzut9", "tc_Narzut10" };

        /// <summary>Does product Tc_idtowar have its price row?</summary>
        public bool Sprawdz()
        {
            using (var cmd = new SqlCommand("SELECT COUNT(*) FROM tw_Cena WHERE tc_IdTowar = @towar", Conn, Transaction))
            {
                cmd.Parameters.AddWithValue("@towar", Tc_idtowar);
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }

        /// <summary>Adds the price row Tc_id of product Tc_idtowar with every level set here.</summary>
        public bool Dodaj()
        {
            try
            {
                // For the first three columns the text reads INSERT INTO tw_Cena (tc_Id,
                // tc_IdTowar, tc_WalutaJedn ...) VALUES (@tc_Id, @tc_IdTowar, @tc_WalutaJedn ...),
                // so columns and parameters pair up by position.
                using (var cmd = new SqlCommand("INSERT INTO tw_Cena (" + string.Join(", ", Kolumny) + ") VALUES (@" + string.Join(", @", Kolumny) + ")", Conn, Transaction))
                {
                    foreach (string kolumna in Kolumny)
                        cmd.Parameters.AddWithValue("@" + kolumna, Wartosc(kolumna));
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Writes one sale level <paramref name="poziom"/> (1-10) of product Tc_idtowar: net and
        /// gross price, profit, markup and margin. <paramref name="opis"/> and
        /// <paramref name="typ"/> say why and how the price changed; the price row keeps no history.
        /// </summary>
        public bool ZmienPojedynczo(int poziom, decimal netto, decimal brutto, decimal zysk, decimal narzut, decimal marza, string opis, int typ)
        {
            // The level is checked before it is formatted into the SQL, so only column names
            // tc_CenaNetto1 to tc_CenaNetto10 and their matching columns can appear.
            if (poziom < 1 || poziom > 10)
            {
                ErrMsg = "Nieznany poziom ceny: " + poziom;
                return false;
            }
            try
            {
                using (var cmd = new SqlCommand(string.Format(
                    "UPDATE tw_Cena SET tc_CenaNetto{0} = @netto, tc_CenaBrutto{0} = @brutto, tc_Zysk{0} = @zysk, tc_Narzut{0} = @narzut, tc_Marza{0} = @marza WHERE tc_IdTowar = @towar", poziom), Conn, Transaction))
                {
                    cmd.Parameters.AddWithValue("@netto", netto);
                    cmd.Parameters.AddWithValue("@brutto", brutto);
                    cmd.Parameters.AddWithValue("@zysk", zysk);
                    cmd.Parameters.AddWithValue("@narzut", narzut);
                    cmd.Parameters.AddWithValue("@marza", marza);
                    cmd.Parameters.AddWithValue("@towar", Tc_idtowar);
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Loads the price row of product <paramref name="id"/> into <paramref name="obiekt"/>;
        /// false (the reason in obiekt.ErrMsg) when it has none or the read fails.
        /// </summary>
        public static bool Przypisz(int id, Ceny obiekt, SqlConnection conn, SqlTransaction trans, string errMsg)
        {
            try
            {
                // SELECT * lets the reader pick columns by name, so their order in the table does
                // not matter, and only the first row read is used.
                using (var cmd = new SqlCommand("SELECT * FROM tw_Cena WHERE tc_IdTowar = @towar", conn, trans))
                {
                    cmd.Parameters.AddWithValue("@towar", id);
                    using (SqlDataReader r = cmd.ExecuteReader())
                    {
                        if (!r.Read())
                        {
                            obiekt.ErrMsg = "Brak cen towaru " + id;
                            return false;
                        }
                        foreach (string kolumna in Kolumny)
                        {
                            object v = r[kolumna];
                            // A NULL column leaves the property of obiekt as it was, so its
                            // default or earlier value stays.
                            if (v != DBNull.Value)
                                obiekt.Ustaw(kolumna, v);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                obiekt.ErrMsg = ex.Message;
                return false;
            }
        }

        private object Wartosc(string kolumna)
        {
            // tc_WalutaJedn is always "1". The columns handled here skip reflection because most
            // have no property of their own; for example, tc_IdWaluta2 to tc_IdWaluta10 take
            // Tc_idwaluta1.
            if (kolumna == "tc_WalutaJedn")
                return "1";
            if (kolumna.StartsWith("tc_IdWaluta"))
                return kolumna == "tc_IdWaluta0" ? Tc_idwaluta0 : Tc_idwaluta1;
            if (kolumna.StartsWith("tc_KursWaluty"))
                return Tc_kurswaluty1;
            // All other columns are read from their property; for example, tc_Marza3 comes from
            // Tc_marza3.
            return GetType().GetProperty(Wlasciwosc(kolumna)).GetValue(this);
        }

        private void Ustaw(string kolumna, object wartosc)
        {
            // Columns with no property of their own are skipped on load, so only tc_IdWaluta0 and
            // tc_IdWaluta1 of the currencies, and none of the rates, are read back.
            if (kolumna == "tc_WalutaJedn" || kolumna.StartsWith("tc_KursWaluty") || (kolumna.StartsWith("tc_IdWaluta") && kolumna != "tc_IdWaluta0" && kolumna != "tc_IdWaluta1"))
                return;
            var p = GetType().GetProperty(Wlasciwosc(kolumna));
            // Strings are trimmed of surrounding white space first. Convert.ChangeType then turns
            // the value into the property's type, for example a database decimal into decimal or a
            // currency code into string.
            p.SetValue(this, Convert.ChangeType(wartosc is string s ? s.Trim() : wartosc, p.PropertyType));
        }

        /// <summary>tc_CenaNetto1 -> Tc_cenanetto1.</summary>
        private static string Wlasciwosc(string kolumna)
        {
            // Lowercasing is what lets tc_IdTowar reach Tc_idtowar, so a property with any other
            // casing would not be found.
            return "Tc_" + kolumna.Substring(3).ToLowerInvariant();
        }
    }
}
