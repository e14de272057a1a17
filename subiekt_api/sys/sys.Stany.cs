/*
 * Reads the stock rows of tw_Stan for a set of product ids and warehouse ids in one parameterised
 * query, and keeps only the rows that have something available. The query runs on the caller's
 * connection and transaction. Null or empty id lists return an empty list without querying the
 * database.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace subiekt_api
{
    public static partial class sys
    {
        /// <summary>The stock of a product in a warehouse (tw_Stan).</summary>
        public partial class Stany
        {
            public int Towar { get; set; }
            public int Magazyn { get; set; }
            /// <summary>
            /// Holds st_Stan as read. Reservations are not subtracted from it, even when they were
            /// used to decide whether the row is kept.
            /// </summary>
            public decimal IloscDostepna { get; set; }
            public decimal Rezerwacje { get; set; }
        }

        /// <summary>
        /// The stock of the products in the warehouses, one row per product and warehouse that
        /// has some available (less the reservations when <paramref name="zRezerwacjami"/>).
        /// </summary>
        public static List<Stany> CheckStanMagazyn(List<int> towary, List<int> magazyny, SqlConnection conn, SqlTransaction trans, bool zRezerwacjami)
        {
            List<Stany> stany = new List<Stany>();
            if (towary == null || magazyny == null || towary.Count == 0 || magazyny.Count == 0)
                return stany;
            using (SqlCommand cmd = new SqlCommand { Connection = conn, Transaction = trans })
            {
                // Each id gets its own parameter, so the IN lists grow with the inputs. For
                // example, products [5, 9] give "st_TowId IN (@t0, @t1)".
                cmd.CommandText = string.Format("SELECT st_TowId, st_MagId, st_Stan, st_StanRez FROM tw_Stan WHERE st_TowId IN ({0}) AND st_MagId IN ({1})",
                    string.Join(", ", towary.Select((t, i) => "@t" + i)), string.Join(", ", magazyny.Select((m, i) => "@m" + i)));
                for (int i = 0; i < towary.Count; i++)
                    cmd.Parameters.AddWithValue("@t" + i, towary[i]);
                for (int i = 0; i < magazyny.Count; i++)
                    cmd.Parameters.AddWithValue("@m" + i, magazyny[i]);
                using (SqlDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        // A null stock counts as 0. Reservations count only when zRezerwacjami is
                        // set and st_StanRez is not null.
                        decimal stan = r.IsDBNull(2) ? 0m : Convert.ToDecimal(r.GetValue(2));
                        decimal rezerwacje = zRezerwacjami && !r.IsDBNull(3) ? Convert.ToDecimal(r.GetValue(3)) : 0m;
                        // With stan 10 and rezerwacje 10 the row is dropped. With stan 10 and
                        // rezerwacje 4 it is kept, and IloscDostepna stays 10, not 6.
                        if (stan - rezerwacje > 0m)
                            stany.Add(new Stany { Towar = Convert.ToInt32(r.GetValue(0)), Magazyn = Convert.ToInt32(r.GetValue(1)), IloscDostepna = stan, Rezerwacje = rezerwacje });
                    }
            }
            return stany;
        }
    }
}
