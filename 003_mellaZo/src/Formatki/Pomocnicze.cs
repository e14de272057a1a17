using System.Diagnostics;
using Konfiguracja = emoToolKit.objekty.help.Konfiguracja;

namespace mellaZo.Formatki
{
    /// <summary>The help file of the program and the topic of the distributors window.</summary>
    internal static class Happ
    {
        internal const string ReturnHelpFileName = "Help.chm";
        internal const string ReturnHelpZone = "dystrybutorzy.html";
        internal const string ReturnHelpZoneProdukty = "produkty.html";
    }

    /// <summary>The running program.</summary>
    internal static class Win32
    {
        /// <summary>The path of the running program's file.</summary>
        internal static string Nazwa()
        {
            return Process.GetCurrentProcess().MainModule.FileName;
        }
    }

    /// <summary>Queries the forms share.</summary>
    internal static class Usefull
    {
        /// <summary>
        /// Name, symbol and part number of the products of category {0} in shop configuration {1}
        /// (the program's database); with wszystkie false only the products marked for export.
        /// </summary>
        internal static string SklepInit(bool wszystkie)
        {
            return "SELECT p.p_Nazwa AS Name, p.p_PN AS Symbol, p.p_PN AS PN FROM " + Konfiguracja.emoDB + ".dbo.produkty p " +
                "JOIN " + Konfiguracja.emoDB + ".dbo.produkty_Kategoria pk ON pk.pk_Produkt = p.p_Id " +
                "WHERE pk.pk_Kategoria = {0} AND p.p_Sklep = {1}" + (wszystkie ? string.Empty : " AND p.p_Eksport = 1");
        }
    }

    /// <summary>Names of the databases the reports run in.</summary>
    internal static class Strings
    {
        internal static class AproDB
        {
            internal const string Name = Konfiguracja.emoDB;
        }
    }
}

namespace mellaZo.Formatki
{
    internal static class ListExtensions
    {
        /// <summary>The list cut into consecutive parts of at most rozmiar items (2500 by 1000: 1000, 1000, 500).</summary>
        internal static System.Collections.Generic.List<System.Collections.Generic.List<T>> ChunkBy<T>(this System.Collections.Generic.List<T> lista, int rozmiar)
        {
            System.Collections.Generic.List<System.Collections.Generic.List<T>> wynik = new System.Collections.Generic.List<System.Collections.Generic.List<T>>();
            for (int i = 0; i < lista.Count; i += rozmiar)
                wynik.Add(lista.GetRange(i, System.Math.Min(rozmiar, lista.Count - i)));
            return wynik;
        }
    }
}

namespace mellaZo.Formatki
{
    /// <summary>The ERP of a shop configuration, as aplikacjeFirma.Aplikacja numbers it.</summary>
    internal enum ActivePlatform
    {
        SubiektGT = 1,
        Inny = 2,
        Nexo = 3
    }
}

namespace mellaZo.objekty
{
    /// <summary>Where a shop configuration's own data is kept.</summary>
    internal static class SklepSql
    {
        /// <summary>The database holding the shop configuration's settings and tracking tables (the program's database).</summary>
        internal static string GetBazaSklepu(int sklep, bool erp, System.Data.SqlClient.SqlConnection conn)
        {
            return erp ? conn.Database : emoToolKit.objekty.help.Konfiguracja.emoDB;
        }
    }
}
