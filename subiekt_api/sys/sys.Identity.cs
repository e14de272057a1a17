using System;
using System.Data.SqlClient;

namespace subiekt_api
{
    /// <summary>
    /// Lookups on the Subiekt GT database.
    /// </summary>
    public static partial class sys
    {
        /// <summary>
        /// Next id of the counter named <paramref name="Nazwa"/>, kept in the database's counter
        /// table ins_ident (ido_nazwa, ido_wartosc), on the caller's connection and transaction.
        /// </summary>
        public static int Identity(string Nazwa, SqlConnection Conn, SqlTransaction Trans)
        {
            using (SqlCommand cmd = new SqlCommand(
                "UPDATE ins_ident SET ido_wartosc = ido_wartosc + 1 WHERE ido_nazwa = @nazwa; " +
                "IF @@ROWCOUNT = 0 INSERT INTO ins_ident (ido_nazwa, ido_wartosc) VALUES (@nazwa, 1); " +
                "SELECT ido_wartosc FROM ins_ident WHERE ido_nazwa = @nazwa", Conn, Trans))
            {
                cmd.Parameters.AddWithValue("@nazwa", Nazwa);
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }
    }
}
