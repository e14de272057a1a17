using System;
using System.Data.SqlClient;
using calbetro.Core.Cryptography;

namespace calbetro.Core.Rejestry.Helpers
{
    /// <summary>
    /// The settings store: each value is one row of the table sklepy_ustawienia (of the program's
    /// database, baza, when the connection is open on another one), found by the shop
    /// (su_Sklep = IdUstawienia), the section path (su_Path, from GetRegistry) and the stored key
    /// (su_Name = MapRegistry.DBName). Values with Koduj set are kept DES-encrypted.
    /// </summary>
    public static partial class HelpersRejestry
    {
        public const string TypeValueString = "System.String";
        public const string TypeValueInt = "System.Int32";

        /// <summary>Key of the coded (Koduj) values.</summary>
        internal const string KluczDES = "KLUCZ_DES_PLACEHOLDER";

        /// <summary>
        /// Links the property named Name to the stored key DBName. Koduj: stored encrypted;
        /// WithOutTrim: the text is kept with its spaces; TypeValue: the name of the stored type.
        /// </summary>
        public partial class MapRegistry
        {
            public string Name { get; set; }
            public string DBName { get; set; }
            public bool Koduj { get; set; }
            public bool WithOutTrim { get; set; }
            public string TypeValue { get; set; }
        }

        /// <summary>The section path of a program's settings: program name and section.</summary>
        public static string GetRegistry(string programName, string section)
        {
            return programName + "\\" + section;
        }

        /// <summary>The settings table, in database baza when one is named.</summary>
        private static string Tabela(string baza)
        {
            return string.IsNullOrEmpty(baza) ? "sklepy_ustawienia" : "[" + baza.Replace("]", "]]") + "].dbo.sklepy_ustawienia";
        }

        /// <summary>Reads one value; an absent value reads as an empty text.</summary>
        public static string Get(SqlConnection conn, string baza, int idUstawienia, string rejestry, string name, bool koduj, bool withOutTrim)
        {
            using (SqlCommand cmd = new SqlCommand("SELECT su_Value FROM " + Tabela(baza) + " WHERE su_Sklep = @sklep AND su_Path = @path AND su_Name = @name", conn))
            {
                cmd.Parameters.AddWithValue("@sklep", idUstawienia);
                cmd.Parameters.AddWithValue("@path", rejestry);
                cmd.Parameters.AddWithValue("@name", name);
                object value = cmd.ExecuteScalar();
                string text = value == null || value == DBNull.Value ? string.Empty : Convert.ToString(value);
                return Decode(text, koduj, withOutTrim);
            }
        }

        /// <summary>Writes one value, adding its row when there is none.</summary>
        public static void Set(SqlConnection conn, string baza, int idUstawienia, string rejestry, string name, bool koduj, string value)
        {
            string text = Encode(value, koduj, false);
            using (SqlCommand cmd = new SqlCommand("UPDATE " + Tabela(baza) + " SET su_Value = @value WHERE su_Sklep = @sklep AND su_Path = @path AND su_Name = @name", conn))
            {
                cmd.Parameters.AddWithValue("@value", (object)text ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@sklep", idUstawienia);
                cmd.Parameters.AddWithValue("@path", rejestry);
                cmd.Parameters.AddWithValue("@name", name);
                if (cmd.ExecuteNonQuery() > 0)
                    return;
                cmd.CommandText = "INSERT INTO " + Tabela(baza) + " (su_Sklep, su_Path, su_Name, su_Value) VALUES (@sklep, @path, @name, @value)";
                cmd.ExecuteNonQuery();
            }
        }

        internal static string Decode(string text, bool koduj, bool withOutTrim)
        {
            if (text == null)
                return null;
            if (koduj)
                text = CryptoDES.Decrypt(text, KluczDES);
            return withOutTrim ? text : text.Trim();
        }

        internal static string Encode(string text, bool koduj, bool withOutTrim)
        {
            if (text != null && !withOutTrim)
                text = text.Trim();
            return koduj ? CryptoDES.Encrypt(text, KluczDES) : text;
        }
    }
}
