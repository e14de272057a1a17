/*
 * Changes, reads and extends tw__Towar rows on the instance's Conn and Transaction. Writes are
 * built by Komenda and run by Zapisz, which disposes the command and turns any exception into
 * false with the message in ErrMsg; Zmien, ZmienPoleWlasne and MellaZoSetDodatkoweKody all take
 * this path. Own fields tw_Pole1-8 are paired with their names by NazwyPol, so Parametry and the
 * name lookup in ZmienPoleWlasne depend on that tw_Parametr row. The static Przypisz and IsExists
 * take their own connection and transaction and load or test a product by id.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace subiekt_api.pro
{
    /// <summary>
    /// What the product adapter needs of a Subiekt GT product besides adding it: changing it, its
    /// own fields (tw_Pole1-8, named in tw_Parametr twp_Nazwa1-8), its extra codes, its sizes.
    /// </summary>
    public partial class Produkt
    {
        /// <summary>
        /// Holds the message of the last failure. Only Parametry clears it first, so after a
        /// successful call to any other method an older message can still be here.
        /// </summary>
        public string ErrMsg { get; set; } = string.Empty;

        /// <summary>
        /// Binding the connection and the transaction here makes every statement run inside the
        /// caller's transaction.
        /// </summary>
        private SqlCommand Komenda(string sql)
        {
            return new SqlCommand(sql, Conn, Transaction);
        }

        /// <summary>
        /// Disposes the command whether or not it fails. The row count is ignored, so an UPDATE on
        /// a missing id returns true.
        /// </summary>
        private bool Zapisz(SqlCommand cmd)
        {
            try
            {
                using (cmd)
                    cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>Writes the product Tw_id's data back (what Dodaj writes, but the id).</summary>
        public bool Zmien()
        {
            // Writes back every column Przypisz reads, except tw_Id, which only selects the row. A
            // product loaded with Przypisz and changed in memory therefore keeps all its other
            // values.
            SqlCommand cmd = Komenda("UPDATE tw__Towar SET tw_Rodzaj = @rodzaj, tw_Symbol = @symbol, tw_Nazwa = @nazwa, tw_Opis = @opis, tw_IdVatSp = @vatsp, tw_IdVatZak = @vatzak, " +
                "tw_JednMiary = @jm, tw_JednMiarySprz = @jmsprz, tw_JednMiaryZak = @jmzak, tw_PKWiU = @pkwiu, tw_SWW = @sww, tw_IdPodstDostawca = @dostawca, tw_DostSymbol = @dostsymbol, " +
                "tw_UrzNazwa = @urznazwa, tw_PodstKodKresk = @kodkresk, tw_CenaOtwarta = @cenaotwarta, tw_IdGrupa = @grupa, tw_SklepInternet = @sklep, tw_Masa = @masa, " +
                "tw_Charakter = @charakter, tw_KodTowaru = @kodtowaru, tw_IdProducenta = @producent WHERE tw_Id = @id");
            cmd.Parameters.AddWithValue("@id", Tw_id);
            cmd.Parameters.AddWithValue("@rodzaj", Tw_rodzaj);
            // The (object) cast lets ?? combine a string with DBNull, so a null string is stored
            // as SQL NULL and an empty string stays empty.
            cmd.Parameters.AddWithValue("@symbol", (object)Tw_symbol ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@nazwa", (object)Tw_nazwa ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@opis", (object)Tw_opis ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@vatsp", (object)Tw_idvatsp ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@vatzak", (object)Tw_idvatzak ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@jm", (object)Tw_jednmiary ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@jmsprz", (object)Tw_jednmiarysprz ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@jmzak", (object)Tw_jednmiaryzak ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@pkwiu", (object)Tw_pkwiu ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@sww", (object)Tw_sww ?? DBNull.Value);
            // An id of 0 or below is stored as NULL, so 0 means no supplier, while for example 17
            // is stored as 17. The Int type is set explicitly because the value can be DBNull.
            cmd.Parameters.Add("@dostawca", SqlDbType.Int).Value = Tw_idpodstdostawca > 0 ? (object)Tw_idpodstdostawca : DBNull.Value;
            cmd.Parameters.AddWithValue("@dostsymbol", (object)Tw_dostsymbol ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@urznazwa", (object)Tw_urznazwa ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@kodkresk", (object)Tw_podstkodkresk ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@cenaotwarta", Tw_cenaotwarta);
            // Przypisz reads a NULL group as 0, and 0 is written back as NULL, so a product
            // without a group stays without one after a round trip.
            cmd.Parameters.Add("@grupa", SqlDbType.Int).Value = Tw_idgrupa > 0 ? (object)Tw_idgrupa : DBNull.Value;
            cmd.Parameters.AddWithValue("@sklep", Tw_sklepinternet);
            cmd.Parameters.AddWithValue("@masa", Tw_masa);
            cmd.Parameters.AddWithValue("@charakter", (object)Tw_charakter ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@kodtowaru", (object)Tw_kodtowaru ?? DBNull.Value);
            // Same rule for the producer: 0 or below becomes NULL.
            cmd.Parameters.Add("@producent", SqlDbType.Int).Value = Tw_idproducenta > 0 ? (object)Tw_idproducenta : DBNull.Value;
            return Zapisz(cmd);
        }

        /// <summary>Hides the product's sizes in the online shop (HideSizes).</summary>
        public bool UkryjRozmiary()
        {
            return HideSizes();
        }

        /// <summary>
        /// The product's own fields as table "parametry" (id: the field's number 1-8, nazwa: its
        /// name from tw_Parametr, tekst: the product's value).
        /// </summary>
        public DataSet Parametry(int id)
        {
            // Cleared first because the DataSet is returned whether or not the call fails, so
            // ErrMsg is the only sign of an error.
            ErrMsg = string.Empty;
            var ds = new DataSet();
            var tabela = ds.Tables.Add("parametry");
            // Columns added by name only are of type string, so id holds "1" to "8" as text.
            tabela.Columns.Add("id");
            tabela.Columns.Add("nazwa");
            tabela.Columns.Add("tekst");
            try
            {
                // NazwyPol opens and closes its own reader on the same connection before the
                // product reader opens.
                string[] nazwy = NazwyPol();
                using (SqlCommand cmd = Komenda("SELECT tw_Pole1, tw_Pole2, tw_Pole3, tw_Pole4, tw_Pole5, tw_Pole6, tw_Pole7, tw_Pole8 FROM tw__Towar WHERE tw_Id = @id"))
                {
                    cmd.Parameters.AddWithValue("@id", id);
                    using (SqlDataReader r = cmd.ExecuteReader())
                    {
                        // A missing product leaves the table empty and does not set ErrMsg. A
                        // found product always gives 8 rows; row 3, for example, is ("3", the name
                        // in twp_Nazwa3, the value of tw_Pole3 or "").
                        if (r.Read())
                            for (int i = 0; i < 8; i++)
                                tabela.Rows.Add((i + 1).ToString(), nazwy[i], r.IsDBNull(i) ? string.Empty : r.GetValue(i).ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // Any rows added before the failure stay in the returned set.
                ErrMsg = ex.Message;
            }
            return ds;
        }

        /// <summary>
        /// Sets own field <paramref name="pole"/> (its number 1-8, or its name) of product
        /// <paramref name="id"/> to <paramref name="wartosc"/>.
        /// </summary>
        public bool ZmienPoleWlasne(int id, string pole, string wartosc)
        {
            try
            {
                int numer;
                // A numeric pole is taken as the field number. Otherwise it is matched
                // case-insensitively against the field names, and FindIndex's -1 for no match
                // becomes 0, which the range check rejects. Example: if twp_Nazwa5 is "Kolor",
                // then "kolor" gives index 4 and numer 5. An empty pole matches the first unnamed
                // field, because NazwyPol returns "" for those.
                if (!int.TryParse(pole, out numer))
                    numer = Array.FindIndex(NazwyPol(), n => string.Equals(n, pole, StringComparison.OrdinalIgnoreCase)) + 1;
                // Only tw_Pole1 to tw_Pole8 exist. This check also bounds the number that is
                // joined into the SQL text below.
                if (numer < 1 || numer > 8)
                {
                    ErrMsg = "Nieznane pole własne: " + pole;
                    return false;
                }
                // Only the number, limited to 1-8, is joined into the statement text; the value
                // goes in as a parameter.
                SqlCommand cmd = Komenda("UPDATE tw__Towar SET tw_Pole" + numer + " = @wartosc WHERE tw_Id = @id");
                cmd.Parameters.AddWithValue("@wartosc", (object)wartosc ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@id", id);
                return Zapisz(cmd);
            }
            catch (Exception ex)
            {
                // Catches failures from NazwyPol; failures of the UPDATE itself are caught in
                // Zapisz.
                ErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Writes the product's PKWiU, CN code and, where the database has the column, its JPK GTU
        /// group.
        /// </summary>
        public bool MellaZoSetDodatkoweKody(int id, string pkwiu, string gtu, string cn)
        {
            // When zGtu is false, the tw_GTU assignment is left out of the statement, so the same
            // call works on databases with and without that column.
            bool zGtu = CheckColumn("tw__Towar", "tw_GTU");
            // The cn argument is written to tw_KodTowaru.
            SqlCommand cmd = Komenda("UPDATE tw__Towar SET tw_PKWiU = @pkwiu, tw_KodTowaru = @cn" + (zGtu ? ", tw_GTU = @gtu" : string.Empty) + " WHERE tw_Id = @id");
            cmd.Parameters.AddWithValue("@pkwiu", (object)pkwiu ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@cn", (object)cn ?? DBNull.Value);
            // @gtu is bound in both cases and simply goes unused when the statement does not
            // contain it.
            cmd.Parameters.AddWithValue("@gtu", (object)gtu ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@id", id);
            return Zapisz(cmd);
        }

        /// <summary>
        /// Returns 8 trimmed names taken from one tw_Parametr row (TOP 1, no ORDER BY). With no
        /// row, or a NULL name, that entry is "". Exceptions are not caught here.
        /// </summary>
        private string[] NazwyPol()
        {
            var nazwy = new string[8];
            using (SqlCommand cmd = Komenda("SELECT TOP 1 twp_Nazwa1, twp_Nazwa2, twp_Nazwa3, twp_Nazwa4, twp_Nazwa5, twp_Nazwa6, twp_Nazwa7, twp_Nazwa8 FROM tw_Parametr"))
            using (SqlDataReader r = cmd.ExecuteReader())
            {
                bool jest = r.Read();
                for (int i = 0; i < 8; i++)
                    nazwy[i] = jest && !r.IsDBNull(i) ? r.GetString(i).Trim() : string.Empty;
            }
            return nazwy;
        }

        /// <summary>Loads product <paramref name="id"/> into <paramref name="obiekt"/>; false when it is not there.</summary>
        public static bool Przypisz(int id, Produkt obiekt, SqlConnection conn, SqlTransaction trans, string errMsg)
        {
            try
            {
                using (var cmd = new SqlCommand("SELECT * FROM tw__Towar WHERE tw_Id = @id", conn, trans))
                {
                    cmd.Parameters.AddWithValue("@id", id);
                    using (SqlDataReader r = cmd.ExecuteReader())
                    {
                        // A missing id is reported through obiekt.ErrMsg and returns false,
                        // leaving obiekt's fields untouched.
                        if (!r.Read())
                        {
                            obiekt.ErrMsg = "Brak towaru " + id;
                            return false;
                        }
                        // Columns are read by name, so the column order of SELECT * does not
                        // matter. NULL text becomes "" and NULL numbers become 0; Zmien later
                        // stores those "" strings as "", but the 0 ids as NULL.
                        Func<string, string> tekst = k => r[k] == DBNull.Value ? string.Empty : r[k].ToString();
                        Func<string, int> liczba = k => r[k] == DBNull.Value ? 0 : Convert.ToInt32(r[k]);
                        obiekt.Tw_id = id;
                        obiekt.Tw_rodzaj = liczba("tw_Rodzaj");
                        obiekt.Tw_symbol = tekst("tw_Symbol");
                        obiekt.Tw_nazwa = tekst("tw_Nazwa");
                        obiekt.Tw_opis = tekst("tw_Opis");
                        obiekt.Tw_idvatsp = liczba("tw_IdVatSp");
                        obiekt.Tw_idvatzak = liczba("tw_IdVatZak");
                        obiekt.Tw_jednmiary = tekst("tw_JednMiary");
                        obiekt.Tw_jednmiarysprz = tekst("tw_JednMiarySprz");
                        obiekt.Tw_jednmiaryzak = tekst("tw_JednMiaryZak");
                        obiekt.Tw_pkwiu = tekst("tw_PKWiU");
                        obiekt.Tw_sww = tekst("tw_SWW");
                        obiekt.Tw_idpodstdostawca = liczba("tw_IdPodstDostawca");
                        obiekt.Tw_dostsymbol = tekst("tw_DostSymbol");
                        obiekt.Tw_urznazwa = tekst("tw_UrzNazwa");
                        obiekt.Tw_podstkodkresk = tekst("tw_PodstKodKresk");
                        // A NULL bit column reads as false; the same applies to tw_SklepInternet.
                        obiekt.Tw_cenaotwarta = r["tw_CenaOtwarta"] != DBNull.Value && Convert.ToBoolean(r["tw_CenaOtwarta"]);
                        obiekt.Tw_idgrupa = liczba("tw_IdGrupa");
                        obiekt.Tw_sklepinternet = r["tw_SklepInternet"] != DBNull.Value && Convert.ToBoolean(r["tw_SklepInternet"]);
                        obiekt.Tw_masa = r["tw_Masa"] == DBNull.Value ? 0 : Convert.ToDecimal(r["tw_Masa"]);
                        obiekt.Tw_charakter = tekst("tw_Charakter");
                        obiekt.Tw_kodtowaru = tekst("tw_KodTowaru");
                        obiekt.Tw_idproducenta = liczba("tw_IdProducenta");
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Fields assigned before the failure, such as an unreadable column, stay set on
                // obiekt.
                obiekt.ErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>Is there a product with this id?</summary>
        public static bool IsExists(int id, SqlConnection conn, SqlTransaction trans)
        {
            // COUNT(*) always returns one row, so ExecuteScalar is not null here, and any count
            // above 0 gives true.
            using (var cmd = new SqlCommand("SELECT COUNT(*) FROM tw__Towar WHERE tw_Id = @id", conn, trans))
            {
                cmd.Parameters.AddWithValue("@id", id);
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }
    }
}
