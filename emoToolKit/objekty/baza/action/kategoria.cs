using System.Data.SqlClient;

namespace emoToolKit.objekty.baza.action
{
    public static partial class kategoria
    {
        /// <summary>Sets whether the category (kategorie.kat_Id) is exported to the shop.</summary>
        public static bool ZmienEksport(int id, bool eksport, SqlConnection conn)
        {
            return (int)Polecenie.Wykonaj(conn, false, "UPDATE kategorie SET kat_Eksport = @Eksport, kat_Modyfikacja = GETDATE() WHERE kat_Id = @Id", "@Eksport", eksport, "@Id", id) > 0;
        }
    }
}
