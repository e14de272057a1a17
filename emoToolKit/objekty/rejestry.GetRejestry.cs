using System;
using System.Data.SqlClient;

namespace emoToolKit.objekty
{
    /// <summary>
    /// A shop's settings in the program's database (sklepy_ustawienia: su_Sklep, su_Path, su_Name,
    /// su_Value).
    /// </summary>
    public partial class rejestry
    {
        /// <summary>
        /// The value stored for the shop under section <paramref name="path"/> and name
        /// <paramref name="name"/>, trimmed; empty when there is none.
        /// </summary>
        public static string GetRejestry(int sklep, string path, string name, bool koduj, SqlConnection conn)
        {
            using (var cmd = new SqlCommand("SELECT su_Value FROM sklepy_ustawienia WHERE su_Sklep = @sklep AND su_Path = @path AND su_Name = @name", conn))
            {
                cmd.Parameters.AddWithValue("@sklep", sklep);
                cmd.Parameters.AddWithValue("@path", path);
                cmd.Parameters.AddWithValue("@name", name);
                object value = cmd.ExecuteScalar();
                return value == null || value == DBNull.Value ? string.Empty : value.ToString().Trim();
            }
        }
    }
}
