using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace subiekt_api.dok
{
    /// <summary>
    /// A stock movement of a document line (dok_MagRuch): a quantity of a product coming into a
    /// warehouse at a stock price; it raises the product's stock (tw_Stan) and its stock value.
    /// </summary>
    public partial class ruchMag
    {
        public SqlConnection Conn { get; set; }
        public SqlTransaction Trans { get; set; }
        public string ErrMsg { get; set; } = string.Empty;

        public int Mr_Id { get; set; }
        public int Mr_PozId { get; set; }
        public int Mr_TowId { get; set; }
        public int Mr_MagId { get; set; }
        public int Mr_SeriaId { get; set; }
        public decimal Mr_Ilosc { get; set; }
        public decimal Mr_Pozostalo { get; set; }
        public decimal Mr_Cena { get; set; }
        /// <summary>Expiry date; DateTime.MinValue for none.</summary>
        public DateTime Mr_Termin { get; set; }

        public bool Dodaj()
        {
            string blad;
            var kolumny = new List<KeyValuePair<string, object>>
            {
                Wstaw.K("mr_Id", Mr_Id), Wstaw.K("mr_PozId", Mr_PozId), Wstaw.K("mr_TowId", Mr_TowId), Wstaw.K("mr_MagId", Mr_MagId),
                Wstaw.K("mr_SeriaId", Mr_SeriaId), Wstaw.K("mr_Ilosc", Mr_Ilosc), Wstaw.K("mr_Pozostalo", Mr_Pozostalo), Wstaw.K("mr_Cena", Mr_Cena)
            };
            // No expiry date leaves the column empty.
            if (Mr_Termin != DateTime.MinValue)
                kolumny.Add(Wstaw.K("mr_Termin", Mr_Termin));
            bool ok = Wstaw.Wiersz("dok_MagRuch", kolumny, Conn, Trans, out blad);
            ErrMsg = blad;
            return ok;
        }

        /// <summary>Raises the product's stock in the warehouse by the quantity (adding its stock row when missing).</summary>
        public bool Zwieksz_stany()
        {
            return Wykonaj("UPDATE tw_Stan SET st_Stan = st_Stan + @ilosc WHERE st_TowId = @tow AND st_MagId = @mag; " +
                "IF @@ROWCOUNT = 0 INSERT INTO tw_Stan (st_TowId, st_MagId, st_Stan, st_StanMin, st_StanMax, st_StanRez) VALUES (@tow, @mag, @ilosc, 0, 0, 0)");
        }

        /// <summary>Raises the value of the product's stock in the warehouse by quantity × stock price.</summary>
        public bool Mag_Wartosc()
        {
            return Wykonaj("UPDATE tw_Stan SET st_Wartosc = ISNULL(st_Wartosc, 0) + @ilosc * @cena WHERE st_TowId = @tow AND st_MagId = @mag");
        }

        private bool Wykonaj(string sql)
        {
            try
            {
                using (var cmd = new SqlCommand(sql, Conn, Trans))
                {
                    cmd.Parameters.AddWithValue("@ilosc", Mr_Ilosc);
                    cmd.Parameters.AddWithValue("@cena", Mr_Cena);
                    cmd.Parameters.AddWithValue("@tow", Mr_TowId);
                    cmd.Parameters.AddWithValue("@mag", Mr_MagId);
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
    }
}
