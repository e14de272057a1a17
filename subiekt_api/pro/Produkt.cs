/*
 * Reads and writes Subiekt GT product rows (tw__Towar) through the connection and transaction the
 * caller sets in Conn and Transaction. Each write method builds a command with Polecenie, binds
 * this object's Tw_ properties as typed parameters and returns a bool. Any exception is turned
 * into false, and no reason is kept; DodajPrepare in the other part wraps Dodaj to add a message.
 * Conn, Transaction and Tw_id must be set before any write, because every statement targets the
 * row with id Tw_id.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace subiekt_api.pro
{
    /// <summary>
    /// Towar (tw__Towar) bazy Subiekta GT. Zapis idzie przez połączenie i transakcję podane przez
    /// wołającego (Conn, Transaction); nic tu nie jest zatwierdzane ani wycofywane.
    /// </summary>
    public partial class Produkt
    {
        /// <summary>
        /// Polecenie gives every command this connection and the transaction below, so all writes
        /// here succeed or fail together with the caller's other work.
        /// </summary>
        public SqlConnection Conn { get; set; }
        public SqlTransaction Transaction { get; set; }

        /// <summary>Magazyn, w którym zakładana jest kartoteka.</summary>
        public int WarehouseId { get; set; }

        /// <summary>
        /// Dodaj inserts this id as given instead of letting the database assign one, so it must be
        /// a fresh id, such as the one DodajModel takes from sys.Identity.
        /// </summary>
        public int Tw_id { get; set; }
        /// <summary>
        /// The string fields default to empty, so Dodaj writes '' rather than NULL unless a caller
        /// sets one to null.
        /// </summary>
        public string Tw_symbol { get; set; } = string.Empty;
        public string Tw_nazwa { get; set; } = string.Empty;
        public string Tw_opis { get; set; } = string.Empty;
        public string Tw_charakter { get; set; } = string.Empty;
        public string Tw_dostsymbol { get; set; } = string.Empty;
        public string Tw_kodtowaru { get; set; } = string.Empty;
        public string Tw_podstkodkresk { get; set; } = string.Empty;
        public string Tw_pkwiu { get; set; } = string.Empty;
        public string Tw_sww { get; set; } = string.Empty;
        public string Tw_urznazwa { get; set; } = string.Empty;
        public string Tw_jednmiary { get; set; } = string.Empty;
        public string Tw_jednmiarysprz { get; set; } = string.Empty;
        public string Tw_jednmiaryzak { get; set; } = string.Empty;
        public string Tw_CN { get; set; } = string.Empty;
        public string Tw_GTUJPK { get; set; } = string.Empty;
        /// <summary>
        /// Written to tw_Rodzaj unchanged.
        /// </summary>
        public int Tw_rodzaj { get; set; } = 1;
        /// <summary>
        /// A null VAT id becomes a NULL column in Dodaj.
        /// </summary>
        public int? Tw_idvatsp { get; set; }
        public int? Tw_idvatzak { get; set; }
        /// <summary>
        /// This id and the two below become NULL in Dodaj when 0 or less, so 0 means none.
        /// </summary>
        public int Tw_idgrupa { get; set; }
        public int Tw_idpodstdostawca { get; set; }
        public int Tw_idproducenta { get; set; }
        /// <summary>
        /// Sent as SQL money, so it keeps at most four decimal places.
        /// </summary>
        public decimal Tw_masa { get; set; }
        public bool Tw_sklepinternet { get; set; }
        public bool Tw_cenaotwarta { get; set; }
        /// <summary>
        /// Dodaj writes all eight own fields, including empty ones, while ZmienPrepare writes only
        /// the non-empty ones.
        /// </summary>
        public string Tw_pole1 { get; set; } = string.Empty;
        public string Tw_pole2 { get; set; } = string.Empty;
        public string Tw_pole3 { get; set; } = string.Empty;
        public string Tw_pole4 { get; set; } = string.Empty;
        public string Tw_pole5 { get; set; } = string.Empty;
        public string Tw_pole6 { get; set; } = string.Empty;
        public string Tw_pole7 { get; set; } = string.Empty;
        public string Tw_pole8 { get; set; } = string.Empty;

        /// <summary>
        /// Returns a new command on each call; the callers in this file dispose it with using.
        /// </summary>
        private SqlCommand Polecenie(string sql)
        {
            return new SqlCommand(sql, Conn, Transaction);
        }

        /// <summary>
        /// Zakłada kartotekę towaru o identyfikatorze Tw_id. Zwraca false, gdy zapis się nie uda.
        /// </summary>
        public virtual bool Dodaj()
        {
            // Any exception, such as a failed constraint on the insert, ends in the catch and
            // returns false without a message.
            try
            {
                // tw_Zablokowany and tw_Usuniety are fixed at 0, so a new product starts neither
                // blocked nor deleted.
                using (SqlCommand cmd = Polecenie(
                    "INSERT INTO tw__Towar (tw_Id, tw_Zablokowany, tw_Rodzaj, tw_Symbol, tw_Nazwa, tw_Opis, tw_IdVatSp, tw_IdVatZak, tw_JednMiary, tw_JednMiarySprz, tw_JednMiaryZak, tw_PKWiU, tw_SWW, tw_IdPodstDostawca, tw_DostSymbol, tw_UrzNazwa, tw_PodstKodKresk, tw_CenaOtwarta, tw_IdGrupa, tw_SklepInternet, tw_Masa, tw_Charakter, tw_KodTowaru, tw_IdProducenta, tw_Pole1, tw_Pole2, tw_Pole3, tw_Pole4, tw_Pole5, tw_Pole6, tw_Pole7, tw_Pole8, tw_Usuniety) " +
                    "VALUES (@id, 0, @rodzaj, @symbol, @nazwa, @opis, @vatsp, @vatzak, @jm, @jmsprz, @jmzak, @pkwiu, @sww, @dostawca, @dostsymbol, @urznazwa, @kodkresk, @cenaotwarta, @grupa, @sklep, @masa, @charakter, @kodtowaru, @producent, @pole1, @pole2, @pole3, @pole4, @pole5, @pole6, @pole7, @pole8, 0)"))
                {
                    cmd.Parameters.Add("@id", SqlDbType.Int).Value = Tw_id;
                    cmd.Parameters.Add("@rodzaj", SqlDbType.Int).Value = Tw_rodzaj;
                    cmd.Parameters.Add("@symbol", SqlDbType.VarChar).Value = (object)Tw_symbol ?? DBNull.Value;
                    cmd.Parameters.Add("@nazwa", SqlDbType.VarChar).Value = (object)Tw_nazwa ?? DBNull.Value;
                    cmd.Parameters.Add("@opis", SqlDbType.VarChar).Value = (object)Tw_opis ?? DBNull.Value;
                    cmd.Parameters.Add("@vatsp", SqlDbType.Int).Value = (object)Tw_idvatsp ?? DBNull.Value;
                    cmd.Parameters.Add("@vatzak", SqlDbType.Int).Value = (object)Tw_idvatzak ?? DBNull.Value;
                    cmd.Parameters.Add("@jm", SqlDbType.VarChar).Value = (object)Tw_jednmiary ?? DBNull.Value;
                    cmd.Parameters.Add("@jmsprz", SqlDbType.VarChar).Value = (object)Tw_jednmiarysprz ?? DBNull.Value;
                    cmd.Parameters.Add("@jmzak", SqlDbType.VarChar).Value = (object)Tw_jednmiaryzak ?? DBNull.Value;
                    cmd.Parameters.Add("@pkwiu", SqlDbType.VarChar).Value = (object)Tw_pkwiu ?? DBNull.Value;
                    cmd.Parameters.Add("@sww", SqlDbType.VarChar).Value = (object)Tw_sww ?? DBNull.Value;
                    // A supplier id of 0 gives NULL, and an id of 12 is written as 12; the group
                    // and producer ids follow the same rule.
                    cmd.Parameters.Add("@dostawca", SqlDbType.Int).Value = Tw_idpodstdostawca > 0 ? (object)Tw_idpodstdostawca : DBNull.Value;
                    cmd.Parameters.Add("@dostsymbol", SqlDbType.VarChar).Value = (object)Tw_dostsymbol ?? DBNull.Value;
                    cmd.Parameters.Add("@urznazwa", SqlDbType.VarChar).Value = (object)Tw_urznazwa ?? DBNull.Value;
                    cmd.Parameters.Add("@kodkresk", SqlDbType.VarChar).Value = (object)Tw_podstkodkresk ?? DBNull.Value;
                    cmd.Parameters.Add("@cenaotwarta", SqlDbType.Bit).Value = Tw_cenaotwarta;
                    cmd.Parameters.Add("@grupa", SqlDbType.Int).Value = Tw_idgrupa > 0 ? (object)Tw_idgrupa : DBNull.Value;
                    cmd.Parameters.Add("@sklep", SqlDbType.Bit).Value = Tw_sklepinternet;
                    cmd.Parameters.Add("@masa", SqlDbType.Money).Value = Tw_masa;
                    cmd.Parameters.Add("@charakter", SqlDbType.VarChar).Value = (object)Tw_charakter ?? DBNull.Value;
                    cmd.Parameters.Add("@kodtowaru", SqlDbType.VarChar).Value = (object)Tw_kodtowaru ?? DBNull.Value;
                    cmd.Parameters.Add("@producent", SqlDbType.Int).Value = Tw_idproducenta > 0 ? (object)Tw_idproducenta : DBNull.Value;
                    // The array follows the column order, so index i binds @pole(i+1): index 0
                    // binds @pole1, and index 7 binds @pole8.
                    string[] pola = { Tw_pole1, Tw_pole2, Tw_pole3, Tw_pole4, Tw_pole5, Tw_pole6, Tw_pole7, Tw_pole8 };
                    for (int i = 0; i < pola.Length; i++)
                        cmd.Parameters.Add("@pole" + (i + 1), SqlDbType.VarChar).Value = (object)pola[i] ?? DBNull.Value;
                    // True only when the row was inserted.
                    return cmd.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Ustawia znacznik sklepu internetowego towaru Tw_id.</summary>
        public virtual bool ZmienSklep()
        {
            try
            {
                // If no product has id Tw_id, no row changes and the method returns false, the
                // same as on an exception.
                using (SqlCommand cmd = Polecenie("UPDATE tw__Towar SET tw_SklepInternet = @sklep WHERE tw_Id = @id"))
                {
                    cmd.Parameters.Add("@sklep", SqlDbType.Bit).Value = Tw_sklepinternet;
                    cmd.Parameters.Add("@id", SqlDbType.Int).Value = Tw_id;
                    return cmd.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Zapisuje opis (charakterystykę) towaru Tw_id.</summary>
        public virtual bool ZmienOpis()
        {
            try
            {
                // This writes tw_Charakter, while ZmienOpisSkrocony in the other part writes
                // tw_Opis.
                using (SqlCommand cmd = Polecenie("UPDATE tw__Towar SET tw_Charakter = @charakter WHERE tw_Id = @id"))
                {
                    cmd.Parameters.Add("@charakter", SqlDbType.VarChar).Value = (object)Tw_charakter ?? DBNull.Value;
                    cmd.Parameters.Add("@id", SqlDbType.Int).Value = Tw_id;
                    return cmd.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Ukrywa w sklepie internetowym rozmiary towaru: kartoteki o symbolu Tw_symbol + "-...".
        /// </summary>
        public virtual bool HideSizes()
        {
            try
            {
                using (SqlCommand cmd = Polecenie("UPDATE tw__Towar SET tw_SklepInternet = 0 WHERE tw_Symbol LIKE @wzor ESCAPE '\\'"))
                {
                    // Backslashes are doubled first, so the escapes added after them are not
                    // escaped again. For example, "AB_1" becomes "AB\_1", and the pattern
                    // "AB\_1-%" matches "AB_1-M" but not "ABX1-M" or "AB_1" itself.
                    string symbol = (Tw_symbol ?? string.Empty).Replace("\\", "\\\\").Replace("%", "\\%").Replace("_", "\\_").Replace("[", "\\[");
                    cmd.Parameters.Add("@wzor", SqlDbType.VarChar).Value = symbol + "-%";
                    // The number of rows changed is ignored, so a product with no sizes still
                    // returns true.
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// True, gdy tabela ma kolumnę o tej nazwie; brak kolumny albo błąd daje false.
        /// </summary>
        public bool CheckColumn(string tabela, string kolumna)
        {
            try
            {
                // The table name is matched in every schema, so a table of that name in any schema
                // counts.
                using (SqlCommand cmd = Polecenie("SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @tabela AND COLUMN_NAME = @kolumna"))
                {
                    cmd.Parameters.Add("@tabela", SqlDbType.NVarChar).Value = tabela;
                    cmd.Parameters.Add("@kolumna", SqlDbType.NVarChar).Value = kolumna;
                    // COUNT(*) always gives a number, so only an exception can reach the false in
                    // the catch.
                    return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
