/*
 * Writes and reads contractors, their addresses, contact persons and phone numbers in Subiekt GT
 * tables on the caller's connection and transaction. Each entity class lists its columns as
 * name/value pairs, and the shared Wiersz helper turns a list into a parameterised INSERT or
 * UPDATE, binding the values as @p0, @p1 and so on in list order. The writers report success as
 * bool and put the error text in ErrMsg rather than throwing. Nothing here generates ids, so the
 * caller sets Kh_Id, Adr_Id, Pk_Id or Tel_id before Dodaj. Optional foreign keys left at 0 are
 * written as NULL, and Przypisz reads a contractor's NULL ids back as 0.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace subiekt_api.kontr
{
    /// <summary>
    /// Writes one row of a Subiekt GT table from named values, on the caller's connection and
    /// transaction; the error text goes to <paramref name="blad"/>.
    /// </summary>
    internal static class Wiersz
    {
        public static bool Dodaj(string tabela, IList<KeyValuePair<string, object>> kolumny, SqlConnection conn, SqlTransaction trans, out string blad)
        {
            string sql = string.Format("INSERT INTO {0} ({1}) VALUES ({2})", tabela,
                string.Join(", ", kolumny.Select(k => k.Key)),
                string.Join(", ", kolumny.Select((k, i) => "@p" + i)));
            return Wykonaj(sql, kolumny.Select(k => k.Value).ToArray(), conn, trans, out blad);
        }

        public static bool Zmien(string tabela, string klucz, IList<KeyValuePair<string, object>> kolumny, SqlConnection conn, SqlTransaction trans, out string blad)
        {
            // The first entry is the key. It binds as @p0 in the WHERE clause and is skipped from
            // SET, while the rest keep their list positions as @p1, @p2 and so on. For example,
            // [kh_Id=7, kh_Symbol="A", kh_Rodzaj=2] gives UPDATE kh__Kontrahent SET kh_Symbol =
            // @p1, kh_Rodzaj = @p2 WHERE kh_Id = @p0. Every Kolumny list must therefore start with
            // its key, and the column name in klucz is used as given, not read from that entry.
            string sql = string.Format("UPDATE {0} SET {1} WHERE {2} = @p0", tabela,
                string.Join(", ", kolumny.Skip(1).Select((k, i) => k.Key + " = @p" + (i + 1))), klucz);
            // All values, the key included, are passed so that the parameter numbers line up with
            // the placeholders built above.
            return Wykonaj(sql, kolumny.Select(k => k.Value).ToArray(), conn, trans, out blad);
        }

        private static bool Wykonaj(string sql, object[] wartosci, SqlConnection conn, SqlTransaction trans, out string blad)
        {
            // Cleared first so that a caller copying blad into ErrMsg after a success does not
            // keep an older error.
            blad = string.Empty;
            try
            {
                using (SqlCommand cmd = new SqlCommand(sql, conn, trans))
                {
                    for (int i = 0; i < wartosci.Length; i++)
                        cmd.Parameters.AddWithValue("@p" + i, wartosci[i] ?? DBNull.Value);
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, whether from the connection, the SQL or a constraint, becomes false
                // with its message and is not rethrown. The transaction is not touched here and
                // stays with the caller to commit or roll back.
                blad = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Shorthand for one column/value pair of the lists above.
        /// </summary>
        public static KeyValuePair<string, object> K(string kolumna, object wartosc)
        {
            return new KeyValuePair<string, object>(kolumna, wartosc);
        }
    }

    /// <summary>A contractor (kh__Kontrahent).</summary>
    public partial class Kontrahent
    {
        public SqlConnection Conn { get; set; }
        public SqlTransaction Trans { get; set; }
        /// <summary>
        /// Holds the error text of the last Dodaj or Zmien, and is empty after a success.
        /// </summary>
        public string ErrMsg { get; set; }

        public int Kh_Id { get; set; }
        public string Kh_Symbol { get; set; }
        public int Kh_Rodzaj { get; set; }
        public string Kh_EMail { get; set; }
        public string Kh_PESEL { get; set; }
        public string Kh_REGON { get; set; }
        public bool Kh_Jednorazowy { get; set; }
        public bool Kh_OdbDet { get; set; }
        public string Kh_Kontakt { get; set; }
        public bool Kh_Osoba { get; set; }
        public string Kh_Imie { get; set; }
        public string Kh_Nazwisko { get; set; }
        public bool Kh_PodVATZarejestrowanyWUE { get; set; }
        public int Kh_Cena { get; set; }
        public bool Kh_AdresDostawy { get; set; }
        public int Kh_IdFormaP { get; set; }
        public int Kh_IdGrupa { get; set; }
        public int Kh_IdRabat { get; set; }
        public int Kh_IdOdbiorca { get; set; }

        /// <summary>
        /// kh_Id goes first because Zmien treats the first entry as the key. Ids at 0 or below
        /// become null and are stored as NULL: Kh_IdGrupa = 0 leaves kh_IdGrupa empty, while
        /// Kh_IdGrupa = 3 writes 3. String properties left null also store NULL.
        /// </summary>
        private List<KeyValuePair<string, object>> Kolumny()
        {
            return new List<KeyValuePair<string, object>>
            {
                Wiersz.K("kh_Id", Kh_Id), Wiersz.K("kh_Symbol", Kh_Symbol), Wiersz.K("kh_Rodzaj", Kh_Rodzaj),
                Wiersz.K("kh_EMail", Kh_EMail), Wiersz.K("kh_PESEL", Kh_PESEL), Wiersz.K("kh_REGON", Kh_REGON),
                Wiersz.K("kh_Jednorazowy", Kh_Jednorazowy), Wiersz.K("kh_OdbDet", Kh_OdbDet), Wiersz.K("kh_Kontakt", Kh_Kontakt),
                Wiersz.K("kh_Osoba", Kh_Osoba), Wiersz.K("kh_Imie", Kh_Imie), Wiersz.K("kh_Nazwisko", Kh_Nazwisko),
                Wiersz.K("kh_PodVATZarejestrowanyWUE", Kh_PodVATZarejestrowanyWUE), Wiersz.K("kh_Cena", Kh_Cena),
                Wiersz.K("kh_AdresDostawy", Kh_AdresDostawy),
                Wiersz.K("kh_IdFormaP", Kh_IdFormaP > 0 ? (object)Kh_IdFormaP : null),
                Wiersz.K("kh_IdGrupa", Kh_IdGrupa > 0 ? (object)Kh_IdGrupa : null),
                Wiersz.K("kh_IdRabat", Kh_IdRabat > 0 ? (object)Kh_IdRabat : null),
                Wiersz.K("kh_IdOdbiorca", Kh_IdOdbiorca > 0 ? (object)Kh_IdOdbiorca : null),
            };
        }

        public bool Dodaj()
        {
            string blad;
            // Kh_Id must be set beforehand, because it is inserted as given.
            bool wynik = Wiersz.Dodaj("kh__Kontrahent", Kolumny(), Conn, Trans, out blad);
            ErrMsg = blad;
            return wynik;
        }

        public bool Zmien()
        {
            string blad;
            // Every listed column is overwritten, so any property not filled in beforehand, for
            // example by Przypisz, resets its stored value to NULL, 0 or false.
            bool wynik = Wiersz.Zmien("kh__Kontrahent", "kh_Id", Kolumny(), Conn, Trans, out blad);
            ErrMsg = blad;
            return wynik;
        }

        /// <summary>Reads the contractor <paramref name="id"/> into <paramref name="obiekt"/>.</summary>
        public static bool Przypisz(int id, Kontrahent obiekt, SqlConnection conn, SqlTransaction trans, string errMsg)
        {
            using (SqlCommand cmd = new SqlCommand("SELECT kh_Symbol, kh_Rodzaj, kh_EMail, kh_PESEL, kh_REGON, kh_Jednorazowy, kh_OdbDet, kh_Kontakt, kh_Osoba, kh_Imie, kh_Nazwisko, " +
                "kh_PodVATZarejestrowanyWUE, kh_Cena, kh_AdresDostawy, kh_IdFormaP, kh_IdGrupa, kh_IdRabat, kh_IdOdbiorca FROM kh__Kontrahent WHERE kh_Id = @id", conn, trans))
            {
                cmd.Parameters.AddWithValue("@id", id);
                using (SqlDataReader r = cmd.ExecuteReader())
                {
                    // When no row has this id, it returns false and leaves obiekt as it was.
                    if (!r.Read())
                        return false;
                    // NULL columns read as an empty string, 0 or false. For the id columns this
                    // matches Kolumny, which writes 0 back as NULL, so a read followed by Zmien
                    // keeps them NULL.
                    Func<int, string> s = i => r.IsDBNull(i) ? string.Empty : Convert.ToString(r.GetValue(i));
                    Func<int, int> n = i => r.IsDBNull(i) ? 0 : Convert.ToInt32(r.GetValue(i));
                    Func<int, bool> b = i => !r.IsDBNull(i) && Convert.ToBoolean(r.GetValue(i));
                    // Kh_Id is taken from the argument, not from the row.
                    obiekt.Kh_Id = id;
                    obiekt.Kh_Symbol = s(0); obiekt.Kh_Rodzaj = n(1); obiekt.Kh_EMail = s(2); obiekt.Kh_PESEL = s(3);
                    obiekt.Kh_REGON = s(4); obiekt.Kh_Jednorazowy = b(5); obiekt.Kh_OdbDet = b(6); obiekt.Kh_Kontakt = s(7);
                    obiekt.Kh_Osoba = b(8); obiekt.Kh_Imie = s(9); obiekt.Kh_Nazwisko = s(10); obiekt.Kh_PodVATZarejestrowanyWUE = b(11);
                    obiekt.Kh_Cena = n(12); obiekt.Kh_AdresDostawy = b(13); obiekt.Kh_IdFormaP = n(14); obiekt.Kh_IdGrupa = n(15);
                    obiekt.Kh_IdRabat = n(16); obiekt.Kh_IdOdbiorca = n(17);
                    return true;
                }
            }
        }

        /// <summary>Id of the contractor group named <paramref name="nazwa"/> (sl_GrupaKh), 0 when none.</summary>
        public static int GetIdGrupy(string nazwa, SqlConnection conn, SqlTransaction trans)
        {
            // A null result from the lookup gives 0.
            object o = sys.KhSkalar("SELECT TOP 1 grk_Id FROM sl_GrupaKh WHERE grk_Nazwa = @p0", conn, trans, nazwa);
            return o == null ? 0 : Convert.ToInt32(o);
        }

        public static string GetMail(int id, SqlConnection conn, SqlTransaction trans)
        {
            // Convert.ToString turns a null result into an empty string.
            return Convert.ToString(sys.KhSkalar("SELECT kh_EMail FROM kh__Kontrahent WHERE kh_Id = @p0", conn, trans, id));
        }
    }

    /// <summary>An address of a contractor (adr__Ewid).</summary>
    public partial class Adres
    {
        public SqlConnection Conn { get; set; }
        public SqlTransaction Trans { get; set; }
        public string ErrMsg { get; set; }

        public int Adr_Id { get; set; }
        public int Adr_IdObiektu { get; set; }
        public int Adr_TypAdresu { get; set; }
        public string Adr_Symbol { get; set; }
        public string Adr_Nazwa { get; set; }
        public string Adr_NazwaPelna { get; set; }
        public string Adr_NIP { get; set; }
        public string Adr_Ulica { get; set; }
        public string Adr_NrDomu { get; set; }
        public string Adr_NrLokalu { get; set; }
        public string Adr_adres { get; set; }
        public string Adr_Kod { get; set; }
        public string Adr_Miejscowosc { get; set; }
        public string Adr_Telefon { get; set; }
        public int Adr_IdWojewodztwo { get; set; }
        public int Adr_IdPanstwo { get; set; }

        /// <summary>
        /// adr_Id comes first as the key for Zmien. Province and country ids at 0 are written as
        /// NULL.
        /// </summary>
        private List<KeyValuePair<string, object>> Kolumny()
        {
            return new List<KeyValuePair<string, object>>
            {
                Wiersz.K("adr_Id", Adr_Id), Wiersz.K("adr_IdObiektu", Adr_IdObiektu), Wiersz.K("adr_TypAdresu", Adr_TypAdresu),
                Wiersz.K("adr_Symbol", Adr_Symbol), Wiersz.K("adr_Nazwa", Adr_Nazwa), Wiersz.K("adr_NazwaPelna", Adr_NazwaPelna),
                Wiersz.K("adr_NIP", Adr_NIP), Wiersz.K("adr_Ulica", Adr_Ulica), Wiersz.K("adr_NrDomu", Adr_NrDomu),
                Wiersz.K("adr_NrLokalu", Adr_NrLokalu), Wiersz.K("adr_Adres", Adr_adres), Wiersz.K("adr_Kod", Adr_Kod),
                Wiersz.K("adr_Miejscowosc", Adr_Miejscowosc), Wiersz.K("adr_Telefon", Adr_Telefon),
                Wiersz.K("adr_IdWojewodztwo", Adr_IdWojewodztwo > 0 ? (object)Adr_IdWojewodztwo : null),
                Wiersz.K("adr_IdPanstwo", Adr_IdPanstwo > 0 ? (object)Adr_IdPanstwo : null),
            };
        }

        public bool Dodaj()
        {
            string blad;
            bool wynik = Wiersz.Dodaj("adr__Ewid", Kolumny(), Conn, Trans, out blad);
            ErrMsg = blad;
            return wynik;
        }

        public bool Zmien()
        {
            string blad;
            // As with the contractor, every column is rewritten from the properties, so unset ones
            // become NULL or 0.
            bool wynik = Wiersz.Zmien("adr__Ewid", "adr_Id", Kolumny(), Conn, Trans, out blad);
            ErrMsg = blad;
            return wynik;
        }
    }

    /// <summary>A contact person of a contractor (kh_Pracownik).</summary>
    public partial class Pracownik
    {
        public SqlConnection Conn { get; set; }
        public SqlTransaction Trans { get; set; }
        public string ErrMsg { get; set; }

        public int Pk_Id { get; set; }
        public int Pk_khId { get; set; }
        public string Pk_Imie { get; set; }
        public string Pk_Nazwisko { get; set; }
        public string Pk_Telefon { get; set; }
        public string Pk_TelKomorka { get; set; }
        public string Pk_EMail { get; set; }

        public bool Dodaj()
        {
            string blad;
            // pk_Id comes from Pk_Id as set, and the contractor link from Pk_khId. Null strings
            // store NULL.
            bool wynik = Wiersz.Dodaj("kh_Pracownik", new List<KeyValuePair<string, object>>
            {
                Wiersz.K("pk_Id", Pk_Id), Wiersz.K("pk_IdKh", Pk_khId), Wiersz.K("pk_Imie", Pk_Imie), Wiersz.K("pk_Nazwisko", Pk_Nazwisko),
                Wiersz.K("pk_Telefon", Pk_Telefon), Wiersz.K("pk_TelKomorka", Pk_TelKomorka), Wiersz.K("pk_Email", Pk_EMail),
            }, Conn, Trans, out blad);
            ErrMsg = blad;
            return wynik;
        }
    }

    /// <summary>A phone number of an address (tel__Ewid).</summary>
    public partial class Telefon
    {
        public SqlConnection Conn { get; set; }
        /// <summary>
        /// In this class the transaction property is named Transaction rather than Trans, and every
        /// command here runs on it.
        /// </summary>
        public SqlTransaction Transaction { get; set; }
        public string ErrMsg { get; set; }

        public int Tel_id { get; set; }
        public int Tel_idadresu { get; set; }
        public string Tel_nazwa { get; set; }
        public string Tel_numer { get; set; }
        public bool Tel_podstawowy { get; set; }
        public int Tel_rodzaj { get; set; }
        public bool Tel_faks { get; set; }

        private List<KeyValuePair<string, object>> Kolumny()
        {
            // tel_Id comes first so that Zmien uses it as the key.
            return new List<KeyValuePair<string, object>>
            {
                Wiersz.K("tel_Id", Tel_id), Wiersz.K("tel_IdAdresu", Tel_idadresu), Wiersz.K("tel_Nazwa", Tel_nazwa),
                Wiersz.K("tel_Numer", Tel_numer), Wiersz.K("tel_Podstawowy", Tel_podstawowy), Wiersz.K("tel_Rodzaj", Tel_rodzaj),
                Wiersz.K("tel_Faks", Tel_faks),
            };
        }

        public bool Dodaj()
        {
            string blad;
            bool wynik = Wiersz.Dodaj("tel__Ewid", Kolumny(), Conn, Transaction, out blad);
            ErrMsg = blad;
            return wynik;
        }

        public bool Zmien()
        {
            string blad;
            bool wynik = Wiersz.Zmien("tel__Ewid", "tel_Id", Kolumny(), Conn, Transaction, out blad);
            ErrMsg = blad;
            return wynik;
        }

        /// <summary>Id of the number <paramref name="numer"/> of the address, 0 when none.</summary>
        public int Szukaj(string numer, int idAdresu)
        {
            // The number must match exactly and belong to this address. A null result gives 0.
            object o = sys.KhSkalar("SELECT TOP 1 tel_Id FROM tel__Ewid WHERE tel_Numer = @p0 AND tel_IdAdresu = @p1", Conn, Transaction, numer, idAdresu);
            return o == null ? 0 : Convert.ToInt32(o);
        }

        /// <summary>No number of the address stays the main one.</summary>
        public void WyczyscPodstawowy(int idAdresu)
        {
            // Clears the flag on every number of the address, so a number saved afterwards with
            // Tel_podstawowy true is its only main one. Unlike the writers, this method lets
            // exceptions through.
            using (SqlCommand cmd = new SqlCommand("UPDATE tel__Ewid SET tel_Podstawowy = 0 WHERE tel_IdAdresu = @p0", Conn, Transaction))
            {
                cmd.Parameters.AddWithValue("@p0", idAdresu);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>The main number of the address <paramref name="idAdresu"/>.</summary>
        public static string GetNumer(int idAdresu, SqlConnection conn, SqlTransaction trans)
        {
            // Ordering by tel_Podstawowy DESC, then tel_Id, returns the main number when there is
            // one and otherwise the lowest-id number. Convert.ToString turns a missing result into
            // an empty string.
            return Convert.ToString(sys.KhSkalar("SELECT TOP 1 tel_Numer FROM tel__Ewid WHERE tel_IdAdresu = @p0 ORDER BY tel_Podstawowy DESC, tel_Id", conn, trans, idAdresu));
        }
    }
}
