using System;
using System.Data.SqlClient;

namespace emoToolKit.objekty.baza.action
{
    /// <summary>The dictionary of exclusion words of a shop (table wykluczenia: wyk_Id, wyk_Sklep, wyk_Slowo, wyk_Wyklucz, wyk_Wyjatek).</summary>
    public partial class wykluczenia
    {
        public SqlConnection Conn { get; set; }
        public int Wyk_id { get; set; }
        public int Wyk_sklep { get; set; }
        public string Wyk_slowo { get; set; }
        public bool Wyk_wyklucz { get; set; }
        public bool Wyk_wyjatek { get; set; }
        public string ErrMsg { get; set; } = string.Empty;

        /// <summary>Adds the word; Wyk_id gets the new row's id.</summary>
        public bool Dodaj()
        {
            ErrMsg = string.Empty;
            try
            {
                Wyk_id = Convert.ToInt32(Polecenie.Wykonaj(Conn, true,
                    "INSERT INTO wykluczenia (wyk_Sklep, wyk_Slowo, wyk_Wyklucz, wyk_Wyjatek) VALUES (@Sklep, @Slowo, @Wyklucz, @Wyjatek); SELECT CAST(SCOPE_IDENTITY() AS int)",
                    "@Sklep", Wyk_sklep, "@Slowo", Wyk_slowo, "@Wyklucz", Wyk_wyklucz, "@Wyjatek", Wyk_wyjatek));
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }

        public bool Usun()
        {
            ErrMsg = string.Empty;
            try
            {
                Polecenie.Wykonaj(Conn, false, "DELETE FROM wykluczenia WHERE wyk_Id = @Id", "@Id", Wyk_id);
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// The exception was ticked or cleared: the form passes the exclusion that follows from it
        /// (a word is either excluded or an exception), so both flags are written.
        /// </summary>
        public static bool ZmienWyjatek(int id, bool wyklucz, SqlConnection conn)
        {
            return (int)Polecenie.Wykonaj(conn, false, "UPDATE wykluczenia SET wyk_Wyklucz = @Wyklucz, wyk_Wyjatek = @Wyjatek WHERE wyk_Id = @Id", "@Wyklucz", wyklucz, "@Wyjatek", !wyklucz, "@Id", id) > 0;
        }

        /// <summary>
        /// The exclusion was ticked or cleared: the form passes the exception that follows from it,
        /// so both flags are written.
        /// </summary>
        public static bool ZmienWyklucz(int id, bool wyjatek, SqlConnection conn)
        {
            return (int)Polecenie.Wykonaj(conn, false, "UPDATE wykluczenia SET wyk_Wyklucz = @Wyklucz, wyk_Wyjatek = @Wyjatek WHERE wyk_Id = @Id", "@Wyklucz", !wyjatek, "@Wyjatek", wyjatek, "@Id", id) > 0;
        }

        public static bool ZmienSlowo(int id, string slowo, SqlConnection conn)
        {
            return (int)Polecenie.Wykonaj(conn, false, "UPDATE wykluczenia SET wyk_Slowo = @Wartosc WHERE wyk_Id = @Id", "@Wartosc", slowo, "@Id", id) > 0;
        }
    }
}
