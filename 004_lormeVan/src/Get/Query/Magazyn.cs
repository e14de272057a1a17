using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using calbetro.Core.ERP.Dokumenty;
using lormeVan.Set.Zamowienia;

namespace lormeVan.Get.Query
{
    /// <summary>
    /// A warehouse document of the ERP (dok__Dokument, dok_Pozycja) read on its own connection from
    /// the connection data: its lines, number, issue date and purchase and sale values. It reads
    /// without waiting for the caller's open transaction (NOLOCK).
    /// </summary>
    public static partial class Magazyn
    {
        internal static SqlConnection Polacz(ConnectionInfo ci)
        {
            var csb = new SqlConnectionStringBuilder { DataSource = ci.Server, InitialCatalog = ci.DatabaseName, PersistSecurityInfo = true };
            if (ci.IsWindowsAuthentication)
                csb.IntegratedSecurity = true;
            else
            {
                csb.UserID = ci.UserName;
                csb.Password = ci.Password;
            }
            var conn = new SqlConnection(csb.ToString());
            conn.Open();
            return conn;
        }

        private static object Wartosc(string sql, int dokId, ConnectionInfo ci)
        {
            using (SqlConnection conn = Polacz(ci))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.AddWithValue("@id", dokId);
                object w = cmd.ExecuteScalar();
                return w == DBNull.Value ? null : w;
            }
        }

        /// <summary>
        /// The goods (Typ 1) and service (Typ 2) lines of document <paramref name="dokId"/>, each
        /// marked with the kind of document <paramref name="typ"/> made from them (Dokument).
        /// </summary>
        public static List<Linia> LinieDokumentu(int typ, int dokId, ConnectionInfo ci)
        {
            List<Linia> linie = new List<Linia>();
            using (SqlConnection conn = Polacz(ci))
            using (SqlCommand cmd = new SqlCommand(@"SELECT ob_TowId, ob_TowRodzaj, tw_Symbol, tw_Nazwa, ob_Ilosc, ob_WartNetto, ob_CenaBrutto
FROM dok_Pozycja WITH (NOLOCK) LEFT JOIN tw__Towar WITH (NOLOCK) ON tw_Id = ob_TowId
WHERE ob_DokMagId = @id ORDER BY ob_Id", conn))
            {
                cmd.Parameters.AddWithValue("@id", dokId);
                using (SqlDataReader r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        string symbol = r.IsDBNull(2) ? string.Empty : r.GetValue(2).ToString();
                        string nazwa = r.IsDBNull(3) ? string.Empty : r.GetValue(3).ToString();
                        linie.Add(new Linia
                        {
                            erpId = r.IsDBNull(0) ? 0 : Convert.ToInt32(r.GetValue(0)),
                            Typ = r.IsDBNull(1) ? 1 : Convert.ToInt32(r.GetValue(1)),
                            Symbol = symbol,
                            PelnyKodWydruku = symbol,
                            Nazwa = nazwa,
                            PelnaNazwa = nazwa,
                            Ilosc = r.IsDBNull(4) ? 0m : Convert.ToDecimal(r.GetValue(4)),
                            WartoscNetto = r.IsDBNull(5) ? 0m : Convert.ToDecimal(r.GetValue(5)),
                            CenaDetalicznaBrutto = r.IsDBNull(6) ? 0m : Convert.ToDecimal(r.GetValue(6)),
                            Dokument = typ
                        });
                    }
                }
            }
            return linie;
        }

        public static string NumerPelny(int typ, int dokId, ConnectionInfo ci)
        {
            return Convert.ToString(Wartosc("SELECT dok_NrPelny FROM dok__Dokument WITH (NOLOCK) WHERE dok_Id = @id", dokId, ci)) ?? string.Empty;
        }

        public static DateTime? DataWystawienia(int typ, int dokId, ConnectionInfo ci)
        {
            object w = Wartosc("SELECT dok_DataWyst FROM dok__Dokument WITH (NOLOCK) WHERE dok_Id = @id", dokId, ci);
            return w == null ? (DateTime?)null : Convert.ToDateTime(w);
        }

        /// <summary>The lines' value at the products' first price level (tw_Cena), net.</summary>
        public static decimal CenaSprzedazyNetto(int typ, int dokId, ConnectionInfo ci)
        {
            return Convert.ToDecimal(Wartosc("SELECT ISNULL(SUM(ob_Ilosc * tc_CenaNetto1), 0) FROM dok_Pozycja WITH (NOLOCK) JOIN tw_Cena WITH (NOLOCK) ON tc_IdTowar = ob_TowId WHERE ob_DokMagId = @id", dokId, ci) ?? 0m);
        }

        /// <summary>The lines' value at the products' first price level (tw_Cena), gross.</summary>
        public static decimal CenaSprzedazyBrutto(int typ, int dokId, ConnectionInfo ci)
        {
            return Convert.ToDecimal(Wartosc("SELECT ISNULL(SUM(ob_Ilosc * tc_CenaBrutto1), 0) FROM dok_Pozycja WITH (NOLOCK) JOIN tw_Cena WITH (NOLOCK) ON tc_IdTowar = ob_TowId WHERE ob_DokMagId = @id", dokId, ci) ?? 0m);
        }

        /// <summary>The lines' value on the document itself (what was paid for them), net.</summary>
        public static decimal CenaZakupuNetto(int typ, int dokId, ConnectionInfo ci)
        {
            return Convert.ToDecimal(Wartosc("SELECT ISNULL(SUM(ob_WartNetto), 0) FROM dok_Pozycja WITH (NOLOCK) WHERE ob_DokMagId = @id", dokId, ci) ?? 0m);
        }

        /// <summary>The lines' value on the document itself (what was paid for them), gross.</summary>
        public static decimal CenaZakupuBrutto(int typ, int dokId, ConnectionInfo ci)
        {
            return Convert.ToDecimal(Wartosc("SELECT ISNULL(SUM(ob_WartBrutto), 0) FROM dok_Pozycja WITH (NOLOCK) WHERE ob_DokMagId = @id", dokId, ci) ?? 0m);
        }
    }
}
