using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using lormeVan.Set.Zamowienia;

namespace lormeVan.Get.Query
{
    /// <summary>
    /// A payment of a document: its form (1 cash, 2 transfer, 3 card, 4 credit), amount, term and
    /// currency; Status when it is paid at once (cash, card), LinkedGuid the document tied to it.
    /// </summary>
    public partial class Zaplata
    {
        public int Typ { get; set; }
        public string Nazwa { get; set; } = string.Empty;
        public decimal Wartosc { get; set; }
        public decimal KwotaPraw { get; set; }
        public DateTime? DataTermin { get; set; }
        public string DefaultWalSymbol { get; set; } = "PLN";
        public decimal DefaultKurs { get; set; } = 1m;
        public bool Status { get; set; }
        public Guid? LinkedGuid { get; set; }
    }

    /// <summary>
    /// The payments of a document, read from its amounts by payment form (dok__Dokument
    /// dok_KwGotowka, dok_KwPrzelew, dok_KwKarta, dok_KwKredyt) on a connection of its own.
    /// </summary>
    public static partial class Platnosci
    {
        private static readonly string[] Formy = { "dok_KwGotowka", "dok_KwPrzelew", "dok_KwKarta", "dok_KwKredyt" };
        private static readonly string[] Nazwy = { "Gotówka", "Przelew", "Karta", "Kredyt" };

        /// <summary>Is the shop's payment form cash?</summary>
        public static bool Gotowka(string formaPlatnosci)
        {
            string f = (formaPlatnosci ?? string.Empty).Trim().ToLowerInvariant();
            return f == "gotówka" || f == "gotowka" || f == "cash";
        }

        /// <summary>Every payment of document <paramref name="dokId"/> (kind <paramref name="typ"/>).</summary>
        public static List<Zaplata> ListaGet(int dokId, int typ, ConnectionInfo ci)
        {
            List<Zaplata> zaplaty = new List<Zaplata>();
            using (SqlConnection conn = Magazyn.Polacz(ci))
            using (SqlCommand cmd = new SqlCommand("SELECT " + string.Join(", ", Formy) + ", dok_PlatTermin, dok_Waluta, dok_WalutaKurs FROM dok__Dokument WITH (NOLOCK) WHERE dok_Id = @id", conn))
            {
                cmd.Parameters.AddWithValue("@id", dokId);
                using (SqlDataReader r = cmd.ExecuteReader())
                {
                    if (!r.Read())
                        return zaplaty;
                    for (int i = 0; i < Formy.Length; i++)
                    {
                        decimal kwota = r.IsDBNull(i) ? 0m : Convert.ToDecimal(r.GetValue(i));
                        if (kwota == 0m)
                            continue;
                        zaplaty.Add(new Zaplata
                        {
                            Typ = i + 1,
                            Nazwa = Nazwy[i],
                            Wartosc = kwota,
                            KwotaPraw = kwota,
                            DataTermin = r.IsDBNull(4) ? (DateTime?)null : Convert.ToDateTime(r.GetValue(4)),
                            DefaultWalSymbol = r.IsDBNull(5) || r.GetValue(5).ToString().Trim() == string.Empty ? "PLN" : r.GetValue(5).ToString().Trim(),
                            DefaultKurs = r.IsDBNull(6) ? 1m : Convert.ToDecimal(r.GetValue(6)),
                            Status = i == 0 || i == 2
                        });
                    }
                }
            }
            return zaplaty;
        }

        /// <summary>The payments that need no advance document (those paid at once).</summary>
        public static List<Zaplata> ListaGetNoGMAGADV(int dokId, int typ, ConnectionInfo ci)
        {
            return ListaGet(dokId, typ, ci).FindAll(z => z.Status);
        }
    }
}
