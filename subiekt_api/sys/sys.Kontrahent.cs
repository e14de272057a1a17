/*
 * Finds contractors, addresses, countries and provinces with single-value queries run through
 * KhSkalar, which binds arguments in order as @p0, @p1 and turns DBNull into null. KhId then maps
 * null to 0 and anything else to an int. NIP lookups strip hyphens and spaces only from the stored
 * main-address NIP, not from the argument, so "12-34" stored matches "1234" but not "12-34".
 * znajdzCalyAdres is the one lookup that uses a reader.
 */
using System;
using System.Data.SqlClient;

namespace subiekt_api
{
    /// <summary>
    /// Lookups of contractors, their addresses, countries and provinces in the Subiekt GT database
    /// (kh__Kontrahent, adr__Ewid, tel__Ewid, kh_Pracownik, sl_Panstwo, sl_Wojewodztwo), on the
    /// caller's connection and transaction. A lookup that finds nothing returns 0 or "".
    /// </summary>
    public static partial class sys
    {
        /// <summary>The whole address of a contractor, as znajdzCalyAdres reads it.</summary>
        public partial class Adres
        {
            public string Nazwa { get; set; } = string.Empty;
            public string NazwaPelna { get; set; } = string.Empty;
            public string NIP { get; set; } = string.Empty;
            public string Ulica { get; set; } = string.Empty;
            public string NrDomu { get; set; } = string.Empty;
            public string NrLokalu { get; set; } = string.Empty;
            public string KodPocztowy { get; set; } = string.Empty;
            public string Miejscowosc { get; set; } = string.Empty;
            public string Telefon { get; set; } = string.Empty;
            /// <summary>EU code of the country.</summary>
            public string Panstwo { get; set; } = string.Empty;
        }

        internal static object KhSkalar(string sql, SqlConnection conn, SqlTransaction trans, params object[] wartosci)
        {
            using (SqlCommand cmd = new SqlCommand(sql, conn, trans))
            {
                for (int i = 0; i < wartosci.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, wartosci[i] ?? DBNull.Value);
                object o = cmd.ExecuteScalar();
                return o == DBNull.Value ? null : o;
            }
        }

        /// <summary>
        /// Maps null to 0, so callers read 0 as not found.
        /// </summary>
        private static int KhId(string sql, SqlConnection conn, SqlTransaction trans, params object[] wartosci)
        {
            object o = KhSkalar(sql, conn, trans, wartosci);
            return o == null ? 0 : Convert.ToInt32(o);
        }

        private const string NipGlowny = "REPLACE(REPLACE(a.adr_NIP, '-', ''), ' ', '') = @p0";

        public static int znajdzKontrahentaSymbol(string symbol, SqlConnection conn, SqlTransaction trans)
        {
            // There is no ORDER BY here, so when symbols are duplicated, which row comes first is
            // left to the server.
            return KhId("SELECT TOP 1 kh_Id FROM kh__Kontrahent WHERE kh_Symbol = @p0", conn, trans, symbol);
        }

        public static string GetSymbolKontrahenta(int id, SqlConnection conn, SqlTransaction trans)
        {
            // Convert.ToString turns the null of an unknown id into "", so a missing contractor
            // gives an empty symbol.
            return Convert.ToString(KhSkalar("SELECT kh_Symbol FROM kh__Kontrahent WHERE kh_Id = @p0", conn, trans, id));
        }

        /// <summary>How many contractors have this NIP on their main address.</summary>
        public static int znajdzKontrahentaCount(string nip, SqlConnection conn, SqlTransaction trans)
        {
            // adr_TypAdresu = 1 limits the match to main addresses, so a NIP found only on a
            // mailing or delivery address is not counted.
            return KhId("SELECT COUNT(*) FROM kh__Kontrahent k INNER JOIN adr__Ewid a ON a.adr_IdObiektu = k.kh_Id AND a.adr_TypAdresu = 1 WHERE " + NipGlowny, conn, trans, nip);
        }

        public static int znajdzKontrahenta(string nip, SqlConnection conn, SqlTransaction trans)
        {
            // When several contractors share a NIP, the lowest kh_Id wins; znajdzKontrahentaCount
            // shows whether there was more than one.
            return KhId("SELECT TOP 1 k.kh_Id FROM kh__Kontrahent k INNER JOIN adr__Ewid a ON a.adr_IdObiektu = k.kh_Id AND a.adr_TypAdresu = 1 WHERE " + NipGlowny + " ORDER BY k.kh_Id", conn, trans, nip);
        }

        public static int znajdzKontrahentaNIPEmail(string nip, string mail, SqlConnection conn, SqlTransaction trans)
        {
            return KhId("SELECT TOP 1 k.kh_Id FROM kh__Kontrahent k INNER JOIN adr__Ewid a ON a.adr_IdObiektu = k.kh_Id AND a.adr_TypAdresu = 1 WHERE " + NipGlowny + " AND k.kh_EMail = @p1 ORDER BY k.kh_Id", conn, trans, nip, mail);
        }

        /// <summary>The contractor whose main address has this phone number.</summary>
        public static int znajdzKontrahentaTelefon(string telefon, SqlConnection conn, SqlTransaction trans)
        {
            // Spaces are removed on both sides, so "600 100 200" matches "600100200"; hyphens and
            // other separators are kept.
            return KhId("SELECT TOP 1 a.adr_IdObiektu FROM tel__Ewid t INNER JOIN adr__Ewid a ON a.adr_Id = t.tel_IdAdresu AND a.adr_TypAdresu = 1 WHERE REPLACE(t.tel_Numer, ' ', '') = REPLACE(@p0, ' ', '') ORDER BY a.adr_IdObiektu", conn, trans, telefon);
        }

        /// <summary>The contractor with this e-mail, its own or one of its contact persons'.</summary>
        public static int znajdzKontrahentaEmailOsoba(string mail, SqlConnection conn, SqlTransaction trans)
        {
            // The contractor's own e-mail is tried first. Only when it finds nothing are contact
            // persons searched, and the lowest pk_IdKh among them is returned.
            int id = KhId("SELECT TOP 1 kh_Id FROM kh__Kontrahent WHERE kh_EMail = @p0 ORDER BY kh_Id", conn, trans, mail);
            if (id < 1)
                id = KhId("SELECT TOP 1 pk_IdKh FROM kh_Pracownik WHERE pk_Email = @p0 ORDER BY pk_IdKh", conn, trans, mail);
            return id;
        }

        /// <summary>Id of the contractor's address of type <paramref name="typ"/> (1 main, 2 mailing, 11 delivery).</summary>
        public static int znajdzAdres(int kontrahent, int typ, SqlConnection conn, SqlTransaction trans)
        {
            // The lowest adr_Id gives the first address of that type; znajdzAdres2 takes the
            // highest.
            return KhId("SELECT TOP 1 adr_Id FROM adr__Ewid WHERE adr_IdObiektu = @p0 AND adr_TypAdresu = @p1 ORDER BY adr_Id", conn, trans, kontrahent, typ);
        }

        /// <summary>Id of the contractor's latest address of type <paramref name="typ"/>.</summary>
        public static int znajdzAdres2(int kontrahent, int typ, SqlConnection conn, SqlTransaction trans)
        {
            return KhId("SELECT TOP 1 adr_Id FROM adr__Ewid WHERE adr_IdObiektu = @p0 AND adr_TypAdresu = @p1 ORDER BY adr_Id DESC", conn, trans, kontrahent, typ);
        }

        public static int znajdzAdresKraj(int kontrahent, int typ, SqlConnection conn, SqlTransaction trans)
        {
            // Reads the same first address as znajdzAdres; a NULL adr_IdPanstwo and a missing
            // address both give 0.
            return KhId("SELECT TOP 1 adr_IdPanstwo FROM adr__Ewid WHERE adr_IdObiektu = @p0 AND adr_TypAdresu = @p1 ORDER BY adr_Id", conn, trans, kontrahent, typ);
        }

        public static Adres znajdzCalyAdres(int kontrahent, int typ, SqlConnection conn, SqlTransaction trans)
        {
            Adres adres = new Adres();
            // The LEFT JOIN keeps an address that has no country, and Panstwo is then "".
            using (SqlCommand cmd = new SqlCommand("SELECT TOP 1 a.adr_Nazwa, a.adr_NazwaPelna, a.adr_NIP, a.adr_Ulica, a.adr_NrDomu, a.adr_NrLokalu, a.adr_Kod, a.adr_Miejscowosc, a.adr_Telefon, p.pa_KodPanstwaUE " +
                "FROM adr__Ewid a LEFT JOIN sl_Panstwo p ON p.pa_Id = a.adr_IdPanstwo WHERE a.adr_IdObiektu = @p0 AND a.adr_TypAdresu = @p1 ORDER BY a.adr_Id", conn, trans))
            {
                cmd.Parameters.AddWithValue("@p0", kontrahent);
                cmd.Parameters.AddWithValue("@p1", typ);
                using (SqlDataReader r = cmd.ExecuteReader())
                {
                    // With no matching address, an Adres whose fields are all "" is returned,
                    // never null.
                    if (r.Read())
                    {
                        // Reads by position, so the assignments below must follow the order of the
                        // SELECT list.
                        Func<int, string> s = i => r.IsDBNull(i) ? string.Empty : r.GetValue(i).ToString();
                        adres.Nazwa = s(0);
                        adres.NazwaPelna = s(1);
                        adres.NIP = s(2);
                        adres.Ulica = s(3);
                        adres.NrDomu = s(4);
                        adres.NrLokalu = s(5);
                        adres.KodPocztowy = s(6);
                        adres.Miejscowosc = s(7);
                        adres.Telefon = s(8);
                        adres.Panstwo = s(9);
                    }
                }
            }
            return adres;
        }

        /// <summary>Country id by its EU code.</summary>
        public static int znajdzPanstwo(string kodUE, SqlConnection conn, SqlTransaction trans)
        {
            return KhId("SELECT TOP 1 pa_Id FROM sl_Panstwo WHERE pa_KodPanstwaUE = @p0", conn, trans, kodUE);
        }

        /// <summary>Country id by its name.</summary>
        public static int znajdzPanstwoSymbol(string symbol, SqlConnection conn, SqlTransaction trans)
        {
            return KhId("SELECT TOP 1 pa_Id FROM sl_Panstwo WHERE pa_Nazwa = @p0", conn, trans, symbol);
        }

        public static int znajdzWojewodztwo(string nazwa, SqlConnection conn, SqlTransaction trans)
        {
            return KhId("SELECT TOP 1 woj_Id FROM sl_Wojewodztwo WHERE woj_Nazwa = @p0", conn, trans, nazwa);
        }
    }
}
