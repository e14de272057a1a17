using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace subiekt_api.kontr
{
    /// <summary>
    /// Makes sure a contractor has an address of a kind (e.g. 11, delivery) holding the given data,
    /// with a history entry a document can point at (adr__Ewid, adr_Historia).
    /// </summary>
    public partial class Adres
    {
        /// <summary>The address data CheckAdres looks for.</summary>
        public partial class AdresCheck
        {
            public int IdObiektu { get; set; }
            public int TypAdresu { get; set; }
            public string Nazwa { get; set; }
            public string NazwaPelna { get; set; }
            public string NIP { get; set; }
            public string Ulica { get; set; }
            public string NrDomu { get; set; }
            public string NrLokalu { get; set; }
            public string Kod { get; set; }
            public string Miejscowosc { get; set; }
        }

        /// <summary>
        /// Keeps the object's newest address of that kind when it holds these data, else adds a new
        /// one; <paramref name="idHistorii"/> gets the address's newest history entry, added when
        /// it has none.
        /// </summary>
        public static bool CheckAdres(ref int idHistorii, SqlConnection conn, SqlTransaction trans, AdresCheck a)
        {
            string blad;
            object[] dane = { a.Nazwa ?? string.Empty, a.NazwaPelna ?? string.Empty, a.NIP ?? string.Empty, a.Ulica ?? string.Empty,
                a.NrDomu ?? string.Empty, a.NrLokalu ?? string.Empty, a.Kod ?? string.Empty, a.Miejscowosc ?? string.Empty };
            int idAdresu = sys.znajdzAdres2(a.IdObiektu, a.TypAdresu, conn, trans);
            if (idAdresu < 1 || Convert.ToInt32(sys.KhSkalar("SELECT COUNT(*) FROM adr__Ewid WHERE adr_Id = @p8 AND ISNULL(adr_Nazwa, '') = @p0 AND ISNULL(adr_NazwaPelna, '') = @p1 " +
                "AND ISNULL(adr_NIP, '') = @p2 AND ISNULL(adr_Ulica, '') = @p3 AND ISNULL(adr_NrDomu, '') = @p4 AND ISNULL(adr_NrLokalu, '') = @p5 AND ISNULL(adr_Kod, '') = @p6 " +
                "AND ISNULL(adr_Miejscowosc, '') = @p7", conn, trans, dane[0], dane[1], dane[2], dane[3], dane[4], dane[5], dane[6], dane[7], idAdresu)) == 0)
            {
                idAdresu = sys.Identity("adr__Ewid", conn, trans);
                if (!Wiersz.Dodaj("adr__Ewid", new List<KeyValuePair<string, object>>
                {
                    Wiersz.K("adr_Id", idAdresu), Wiersz.K("adr_IdObiektu", a.IdObiektu), Wiersz.K("adr_TypAdresu", a.TypAdresu),
                    Wiersz.K("adr_Nazwa", dane[0]), Wiersz.K("adr_NazwaPelna", dane[1]), Wiersz.K("adr_NIP", dane[2]), Wiersz.K("adr_Ulica", dane[3]),
                    Wiersz.K("adr_NrDomu", dane[4]), Wiersz.K("adr_NrLokalu", dane[5]), Wiersz.K("adr_Kod", dane[6]), Wiersz.K("adr_Miejscowosc", dane[7])
                }, conn, trans, out blad))
                    return false;
            }
            idHistorii = sys.znajdzAdresHistoria(idAdresu, conn, trans);
            if (idHistorii > 0)
                return true;
            idHistorii = sys.Identity("adr_Historia", conn, trans);
            return Wiersz.Dodaj("adr_Historia", new List<KeyValuePair<string, object>>
            {
                Wiersz.K("adrh_Id", idHistorii), Wiersz.K("adrh_IdAdresu", idAdresu),
                Wiersz.K("adrh_Nazwa", dane[0]), Wiersz.K("adrh_NazwaPelna", dane[1]), Wiersz.K("adrh_NIP", dane[2]), Wiersz.K("adrh_Ulica", dane[3]),
                Wiersz.K("adrh_NrDomu", dane[4]), Wiersz.K("adrh_NrLokalu", dane[5]), Wiersz.K("adrh_Kod", dane[6]), Wiersz.K("adrh_Miejscowosc", dane[7])
            }, conn, trans, out blad);
        }
    }
}
