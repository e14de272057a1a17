/*
 * Holds one margin row of kategorie_Marza and inserts or updates it through Polecenie on Conn,
 * which must already be open. Both methods clear ErrMsg first, then return false and put the
 * exception message in ErrMsg instead of throwing, so callers check the result and read ErrMsg.
 */
using System;
using System.Data.SqlClient;

namespace emoToolKit.objekty.baza.action
{
    /// <summary>
    /// A category's margin for a price range (table kategorie_Marza: katm_Id, katm_Kategoria,
    /// katm_Od, katm_Do, katm_Marza, katm_Marza2); col_* name the grid columns showing them.
    /// </summary>
    public partial class kategorie_marza
    {
        /// <summary>
        /// Column names of the margin grid, matching the table's columns.
        /// </summary>
        public const string col_ID = "katm_Id";
        public const string col_Od = "katm_Od";
        public const string col_Do = "katm_Do";
        public const string col_Narzut1 = "katm_Marza";
        public const string col_Narzut2 = "katm_Marza2";

        public SqlConnection Conn { get; set; }
        public int Katm_id { get; set; }
        public int Katm_kategoria { get; set; }
        public decimal Katm_od { get; set; }
        public decimal Katm_do { get; set; }
        public decimal Katm_marza { get; set; }
        public decimal Katm_marza2 { get; set; }
        public string ErrMsg { get; set; } = string.Empty;

        /// <summary>Adds the range; Katm_id gets the new row's id.</summary>
        public bool Dodaj()
        {
            ErrMsg = string.Empty;
            try
            {
                // The inserted id is cast to int in SQL, and Convert turns the scalar result into
                // Katm_id.
                Katm_id = Convert.ToInt32(Polecenie.Wykonaj(Conn, true,
                    "INSERT INTO kategorie_Marza (katm_Kategoria, katm_Od, katm_Do, katm_Marza, katm_Marza2) VALUES (@Kategoria, @Od, @Do, @Marza, @Marza2); SELECT CAST(SCOPE_IDENTITY() AS int)",
                    "@Kategoria", Katm_kategoria, "@Od", Katm_od, "@Do", Katm_do, "@Marza", Katm_marza, "@Marza2", Katm_marza2));
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>Saves the changed range and margins of row Katm_id.</summary>
        public bool ZmienSubiekt()
        {
            ErrMsg = string.Empty;
            try
            {
                // The row is matched by Katm_id. An id with no row updates nothing and still
                // returns true.
                Polecenie.Wykonaj(Conn, false,
                    "UPDATE kategorie_Marza SET katm_Kategoria = @Kategoria, katm_Od = @Od, katm_Do = @Do, katm_Marza = @Marza, katm_Marza2 = @Marza2 WHERE katm_Id = @Id",
                    "@Kategoria", Katm_kategoria, "@Od", Katm_od, "@Do", Katm_do, "@Marza", Katm_marza, "@Marza2", Katm_marza2, "@Id", Katm_id);
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }
    }
}
