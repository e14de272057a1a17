namespace lormeVan.Get.Query
{
    /// <summary>
    /// Configured values (mostly SQL texts) per ERP program. A value is read from the application's
    /// appSettings under "{program}.{key}" and, when the program has none, under "{key}"; null when
    /// neither is set.
    /// </summary>
    public static partial class ConfigurationManager
    {
        public static string GetWartosc(int program, string klucz)
        {
            var ustawienia = System.Configuration.ConfigurationManager.AppSettings;
            return ustawienia[program + "." + klucz] ?? ustawienia[klucz];
        }

        public static string GetWartosc(int program, Enums.ConfigurationManager klucz)
        {
            return GetWartosc(program, klucz.ToString());
        }
    }

    public static partial class Enums
    {
        /// <summary>Keys of ConfigurationManager named by the code.</summary>
        public enum ConfigurationManager
        {
            SKLEMO_KATEGORIA_SQL
        }
    }
}
