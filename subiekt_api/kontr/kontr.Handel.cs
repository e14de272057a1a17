using System;
using System.Data.SqlClient;
using calbetro.Core.ERP.Dokumenty;

namespace subiekt_api.kontr
{
    /// <summary>
    /// The trade settings of a contractor an order takes over: country, kind and group for the VAT
    /// map, price level, discount and payment form with its shares (kh__Kontrahent, adr__Ewid).
    /// </summary>
    public partial class Kontrahent
    {
        private static object Skalar(string sql, long id, SqlConnection conn, SqlTransaction trans)
        {
            using (SqlCommand cmd = new SqlCommand(sql, conn, trans))
            {
                cmd.Parameters.AddWithValue("@id", id);
                object o = cmd.ExecuteScalar();
                return o == DBNull.Value ? null : o;
            }
        }

        /// <summary>Country of the main address, company or person, and group of the contractor.</summary>
        public static in_get GetTransaction(int id, SqlConnection conn, SqlTransaction trans)
        {
            in_get dane = new in_get();
            using (SqlCommand cmd = new SqlCommand("SELECT k.kh_Osoba, k.kh_IdGrupa, (SELECT TOP 1 a.adr_IdPanstwo FROM adr__Ewid a WHERE a.adr_IdObiektu = k.kh_Id AND a.adr_TypAdresu = 1 ORDER BY a.adr_Id) " +
                "FROM kh__Kontrahent k WHERE k.kh_Id = @id", conn, trans))
            {
                cmd.Parameters.AddWithValue("@id", id);
                using (SqlDataReader r = cmd.ExecuteReader())
                {
                    if (r.Read())
                    {
                        dane.IsCompany = r.IsDBNull(0) || !Convert.ToBoolean(r.GetValue(0));
                        dane.Category = r.IsDBNull(1) ? 0 : Convert.ToInt32(r.GetValue(1));
                        dane.Country = r.IsDBNull(2) ? 0 : Convert.ToInt32(r.GetValue(2));
                    }
                }
            }
            return dane;
        }

        /// <summary>Price level of the contractor (kh_Cena), 0 when it has none.</summary>
        public static int GetPoziom(int id, SqlConnection conn, SqlTransaction trans)
        {
            object o = Skalar("SELECT kh_Cena FROM kh__Kontrahent WHERE kh_Id = @id", id, conn, trans);
            return o == null ? 0 : Convert.ToInt32(o);
        }

        /// <summary>Discount of the contractor in percent, 0 when it has none.</summary>
        public static decimal GetRabat(long id, SqlConnection conn, SqlTransaction trans)
        {
            object o = Skalar("SELECT kh_Rabat FROM kh__Kontrahent WHERE kh_Id = @id", id, conn, trans);
            return o == null ? 0m : Convert.ToDecimal(o);
        }

        /// <summary>Payment form of the contractor and its shares of cash, card, credit, transfer and the rest.</summary>
        public static dok.KontrahentPlatnosc GetIdFormaP(int id, SqlConnection conn, SqlTransaction trans)
        {
            dok.KontrahentPlatnosc platnosc = new dok.KontrahentPlatnosc();
            using (SqlCommand cmd = new SqlCommand("SELECT kh_IdFormaP, kh_ProcGotowka, kh_ProcKarta, kh_ProcKredyt, kh_ProcPrzelew, kh_ProcPozostalo FROM kh__Kontrahent WHERE kh_Id = @id", conn, trans))
            {
                cmd.Parameters.AddWithValue("@id", id);
                using (SqlDataReader r = cmd.ExecuteReader())
                {
                    if (r.Read())
                    {
                        Func<int, decimal> d = i => r.IsDBNull(i) ? 0m : Convert.ToDecimal(r.GetValue(i));
                        platnosc.kh_IdFormaP = r.IsDBNull(0) ? 0 : Convert.ToInt32(r.GetValue(0));
                        platnosc.kh_ProcGotowka = d(1);
                        platnosc.kh_ProcKarta = d(2);
                        platnosc.kh_ProcKredyt = d(3);
                        platnosc.kh_ProcPrzelew = d(4);
                        platnosc.kh_ProcPozostalo = d(5);
                    }
                }
            }
            return platnosc;
        }
    }
}
