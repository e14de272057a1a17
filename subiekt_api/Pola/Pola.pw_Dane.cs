using System;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

namespace subiekt_api.Pola
{
    /// <summary>
    /// A custom field value of an object (e.g. type -8, a document) in pw_Dane: the field named
    /// PoleDodatkowe (its column pwd_... as defined in poleWlasnePodstawowe, or the column itself)
    /// set to Wartosc, in the object's row, added when it has none.
    /// </summary>
    public partial class pw_Dane
    {
        public SqlConnection Conn { get; set; }
        public SqlTransaction Trans { get; set; }
        public string ErrMsg { get; set; } = string.Empty;

        public int TypObiektu { get; set; }
        public int IdObiektu { get; set; }
        public string PoleDodatkowe { get; set; }
        public string Wartosc { get; set; }

        public bool Dodaj()
        {
            ErrMsg = string.Empty;
            try
            {
                string kolumna = PoleDodatkowe ?? string.Empty;
                if (!Regex.IsMatch(kolumna, "^pwd_[A-Za-z0-9]+$"))
                    kolumna = Convert.ToString(sys.KhSkalar("SELECT TOP 1 pwp_Pole FROM poleWlasnePodstawowe WHERE pwp_Typ = @p0 AND pwp_Nazwa = @p1", Conn, Trans, TypObiektu, PoleDodatkowe));
                if (kolumna == null || !Regex.IsMatch(kolumna, "^pwd_[A-Za-z0-9]+$"))
                {
                    ErrMsg = "Brak pola własnego: " + PoleDodatkowe;
                    return false;
                }
                using (SqlCommand cmd = new SqlCommand("UPDATE pw_Dane SET " + kolumna + " = @wartosc WHERE pwd_TypObiektu = @typ AND pwd_IdObiektu = @id; " +
                    "IF @@ROWCOUNT = 0 INSERT INTO pw_Dane (pwd_TypObiektu, pwd_IdObiektu, " + kolumna + ") VALUES (@typ, @id, @wartosc)", Conn, Trans))
                {
                    cmd.Parameters.AddWithValue("@wartosc", (object)Wartosc ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@typ", TypObiektu);
                    cmd.Parameters.AddWithValue("@id", IdObiektu);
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
