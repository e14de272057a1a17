using System;
using System.Data.SqlClient;

namespace subiekt_api.pro
{
    /// <summary>
    /// The price row of a product written level by level: check it, add it whole, or change one
    /// chosen level (its net price and its gross price, as set on this object).
    /// </summary>
    public partial class Ceny
    {
        private SqlCommand cmdSprawdz;

        /// <summary>Prepares the check of the product's price row for repeated use.</summary>
        public void Prepare()
        {
            cmdSprawdz = new SqlCommand("SELECT COUNT(*) FROM tw_Cena WHERE tc_IdTowar = @towar", Conn, Transaction);
            cmdSprawdz.Parameters.Add("@towar", System.Data.SqlDbType.Int);
        }

        /// <summary>Does product Tc_idtowar have its price row?</summary>
        public bool SprawdzPrepare()
        {
            if (cmdSprawdz == null)
                Prepare();
            cmdSprawdz.Parameters["@towar"].Value = Tc_idtowar;
            return Convert.ToInt32(cmdSprawdz.ExecuteScalar()) > 0;
        }

        /// <summary>Adds the price row Tc_id of product Tc_idtowar (as Dodaj).</summary>
        public bool DodajPrepare()
        {
            return Dodaj();
        }

        /// <summary>
        /// Writes the level named by its column (Tc_cenanetto0 to Tc_cenanetto10): its net and
        /// gross price of this object, into the price row of product Tc_idtowar.
        /// </summary>
        public bool ZmienWybranaCene(string poziom)
        {
            int numer;
            if (poziom == null || !poziom.StartsWith("Tc_cenanetto", StringComparison.OrdinalIgnoreCase)
                || !int.TryParse(poziom.Substring("Tc_cenanetto".Length), out numer) || numer < 0 || numer > 10)
            {
                ErrMsg = "Nieznany poziom ceny: " + poziom;
                return false;
            }
            try
            {
                using (var cmd = new SqlCommand(string.Format("UPDATE tw_Cena SET tc_CenaNetto{0} = @netto, tc_CenaBrutto{0} = @brutto WHERE tc_IdTowar = @towar", numer), Conn, Transaction))
                {
                    cmd.Parameters.AddWithValue("@netto", GetType().GetProperty("Tc_cenanetto" + numer).GetValue(this));
                    cmd.Parameters.AddWithValue("@brutto", GetType().GetProperty("Tc_cenabrutto" + numer).GetValue(this));
                    cmd.Parameters.AddWithValue("@towar", Tc_idtowar);
                    if (cmd.ExecuteNonQuery() == 0)
                    {
                        ErrMsg = "Brak cen towaru " + Tc_idtowar;
                        return false;
                    }
                }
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
